/*
 * Handles a form where individual offering records are entered by registration id or by name, and
 * where daily or yearly summary rows are rebuilt. A name or id lookup fills the person fields and
 * labels. An amount comes from typing, from a plan (barcode mode) or from a fixed-money list
 * (money mode), and is then saved through btnNew_Click. Grid rows can be loaded back into the
 * entry fields. _cashYear is shared state: it is recomputed from timeIODateStart before id entry,
 * settlement and code-combo refills, and SetResDay and SetResAll use it to delete the TYPE '1'
 * rows in CASHGUBUN and rebuild them from CASHGUBUNEACH.
 */
using System;
using System.Collections;
using System.Data;
using IxveNix.Win.Controls;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using BraneVex.Forms.공통;
using DataAccess = IxveNix.Win.DataAccess;

namespace BraneVex.Forms.수입기록
{
	public partial class 기둥개인헌금바코드입력 : DimodeBaseSDI
	{
		#region 이벤트 핸들러
		/// <summary>
		/// Resolves a typed name to a person only when no id has been entered. Zero matches clear
		/// txtId, one match fills every person field, and two or more matches leave the fields as
		/// they are.
		/// </summary>
		private void txtName_Leave(object sender, System.EventArgs e)
		{
            // ClearEtcInfo runs before the early returns, so it happens on every leave, even when
            // the lookup below is skipped.
            ClearEtcInfo();
            try
            {
                // An id already in the box takes priority over the name, and a blank name has
                // nothing to search for.
                if (!txtId.Text.Trim().Equals("")) return;
                if (txtName.Text.Trim().Equals("")) return;
                교인선택 ie = new 교인선택();
                DataTable dataTable = new DataTable();
                dataTable = ie.GetPersonInfomation(LanroTec.USEENCYPTOPT, Constants.EVNKEY, txtName.Text, false);
                if (dataTable.Rows.Count == 0)
                {
                    txtId.Text = "";
                    return;
                }
                // Only an unambiguous match fills the form, so a name shared by several people has
                // to be resolved through the id box.
                if (dataTable.Rows.Count == 1)
                {
                    // With chkNameDistinct on, the NAMEDISTINCT value is appended to NAME with no
                    // separator.
                    if (chkNameDistinct.Checked)
                        txtName.Text = dataTable.Rows[0]["NAME"].ToString() + dataTable.Rows[0]["NAMEDISTINCT"].ToString();
                    else
                        txtName.Text = dataTable.Rows[0]["NAME"].ToString();
                    txtId.Text = dataTable.Rows[0]["ID"].ToString();
                    txtHid.Text = dataTable.Rows[0]["HID"].ToString();
                    lablId.Text = dataTable.Rows[0]["ID"].ToString();
                    // The address joins GUGUN, DONG and BUNJI with single spaces; lblRange below
                    // joins its three parts the same way.
                    lblAddr.Text = dataTable.Rows[0]["GUGUN"].ToString() + " " + dataTable.Rows[0]["DONG"].ToString() + " " + dataTable.Rows[0]["BUNJI"].ToString();
                    lblBirth.Text = dataTable.Rows[0]["BIRTH"].ToString();
                    lblCvname.Text = dataTable.Rows[0]["CVNAME1"].ToString();
                    lblPartner.Text = dataTable.Rows[0]["PARTNER"].ToString();
                    lblRange.Text = dataTable.Rows[0]["RANGE"].ToString() + " " + dataTable.Rows[0]["RANGE1"].ToString() + " " + dataTable.Rows[0]["RANGE2"].ToString();
                    // lblPartner is always set, but the editable partner box is filled only while
                    // chkpartner is checked.
                    if (chkpartner.Checked)
                        txtPartner.Text = dataTable.Rows[0]["PARTNER"].ToString();
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally { };
		}

        /// <summary>
        /// 이름 입력창 내용 변경 이벤트
        /// </summary>
        /// <param name="sender">이름 입력창</param>
        /// <param name="e">이벤트 내용</param>
        private void txtName_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Emptying the name box resets the person, so no id, hid or partner from the
                // previous person stays next to a blank name.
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
                DisplayError(Name, ex.Message, ex);
            }
            finally { };
        }

        /// <summary>
        /// 닫기 버튼 클릭
        /// </summary>
        /// <param name="sender">닫기 버튼</param>
        /// <param name="e">이벤트 내용</param>
        private void 닫기_Click(object sender, System.EventArgs e)
        {
            try
            {
                // An empty or "Y" CASHRESYN turns settlement on, so closing reruns SetResDay
                // first. Unlike btnResDay_Click, this does not recompute _cashYear or check
                // CASHLOCKYN; it uses the year from the last date change or id entry.
                if (LanroTec.CASHRESYN.Equals("") || LanroTec.CASHRESYN.Equals("Y"))
                {
                    SetResDay();
                }
                Close();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally { };
        }

        /// <summary>
        /// 수입기록 조회 결과 셀 클릭
        /// </summary>
        /// <param name="sender">수입기록 조회 결과</param>
        /// <param name="e">이벤트 내용</param>
        private void detail1DataGridView_CellClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            try
            {
                // With no current row, for example on an empty grid, there is nothing to copy into
                // the fields.
                if (detail1DataGridView.CurrentRow == null) return;
                FillDetail1Content();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally { };
        }

        /// <summary>
        /// 수입기록 정보를 화면에 채운다.
        /// </summary>
        private void FillDetail1Content()
        {
            // Cells are read by column name, so a missing column or null cell throws and is
            // reported through DisplayError, leaving the fields set so far filled.
            try
            {
                // The date is set first because a changed value raises
                // timeIODateStart_ValueChanged. That handler refills both code combos for the new
                // cash year and clears txtCode, and the code match at the end then searches the
                // refilled list.
                timeIODateStart.Value = DimodeDate.GetShortDateString(detail1DataGridView.CurrentRow.Cells["IODATE1"].Value.ToString());
                txtName.Text = detail1DataGridView.CurrentRow.Cells["IOPERS"].Value.ToString();
                txtId.Text = detail1DataGridView.CurrentRow.Cells["IOPERSID"].Value.ToString();
                txtHid.Text = detail1DataGridView.CurrentRow.Cells["IOPERSHID"].Value.ToString();
                // With chk000 on, amounts are shown in thousands. MONEY 25000 becomes "25000",
                // which has more than 3 characters and ends in "000", so txtMoney gets "25" and
                // txt000 gets ",000".
                if (chk000.Checked)
                {
                    string money = Convert.ToDouble(detail1DataGridView.CurrentRow.Cells["MONEY"].Value).ToString();
                    if (money.Length > 3 && money.EndsWith("000"))
                    {
                        txtMoney.Text = money.Substring(0, money.Length - 3);
                        txt000.Text = ",000";
                    }
                    else
                    {
                        // Shown whole, so the thousands box goes off: a save adds no "000" to it.
                        chk000.Checked = false;
                        txtMoney.Text = Convert.ToDouble(detail1DataGridView.CurrentRow.Cells["MONEY"].Value).ToString();
                        txt000.Text = "";
                    }
                }
                else
                    txtMoney.Text = Convert.ToDouble(detail1DataGridView.CurrentRow.Cells["MONEY"].Value).ToString();
                // A non-empty partner checks chkpartner. An empty one leaves the check box and
                // txtPartner as they were.
                string Partner = detail1DataGridView.CurrentRow.Cells["PARTNER"].Value.ToString();
                if (!Partner.Equals(""))
                {
                    chkpartner.Checked = true;
                    txtPartner.Text = detail1DataGridView.CurrentRow.Cells["PARTNER"].Value.ToString();
                }
                txtEtc.Text = detail1DataGridView.CurrentRow.Cells["ETC"].Value.ToString();
                comboCountMan.Text = detail1DataGridView.CurrentRow.Cells["COUNTMAN"].Value.ToString();
                comboCountPart.Text = detail1DataGridView.CurrentRow.Cells["COUNTPART"].Value.ToString();
                comboWeeks.Text = detail1DataGridView.CurrentRow.Cells["WEEKS"].Value.ToString();
                comboPart.Text = detail1DataGridView.CurrentRow.Cells["PART"].Value.ToString();
                txtcashid.Text = detail1DataGridView.CurrentRow.Cells["IOPERSCASHID"].Value.ToString();
                string code = detail1DataGridView.CurrentRow.Cells["CODE"].Value.ToString();

                // Looks for the item of comboInputCodeSearch whose first column equals CODE, then
                // selects the same index in comboInputCode. This depends on both combos being
                // filled by identical FillCashCode calls in timeIODateStart_ValueChanged, so their
                // positions line up.
                bool find = false;
                int selectIndex = -1;
                for (int i = 0; i < comboInputCodeSearch.Items.Count; i++)
                {
                    // Setting SelectedIndex during the scan moves the search combo's selection
                    // item by item, so it ends on the match or, with no match, on the last item.
                    comboInputCodeSearch.SelectedIndex = i;
                    DataRowView drv = (DataRowView)comboInputCodeSearch.Items[i];
                    if (drv.Row.ItemArray[0].ToString().Equals(code))
                    {
                        selectIndex = i;
                        find = true;
                        break;
                    }
                }
                if (find)
                {
                    comboInputCode.SelectedIndex = selectIndex;
                }

                else
                {
                    // With no matching code, the code fields are cleared so the previous record's
                    // code is not shown with this record's values.
                    comboInputCode.SelectedIndex = -1;
                    txtCode.Text = "";
                    txtIosection.Text = "";
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally { };
        }
        /// <summary>
        /// Switches the amount between whole and thousands display. Checking turns "25,000" into
        /// "25000", keeps the leading len - 3 digits ("25") and shows ",000". Unchecking appends
        /// "000" only if ",000" was showing, so "25" becomes "25000", which TextChanged formats as
        /// "25,000".
        /// </summary>
        private void chk000_CheckedChanged(object sender, System.EventArgs e)
		{
            try
            {
                // Commas are stripped before counting, because txtMoney_TextChanged keeps the text
                // grouped.
                int len = txtMoney.Text.Replace(",", "").Length;
                string money = txtMoney.Text.Replace(",", "");
                if (chk000.Checked)
                {
                    // Three or fewer digits are kept as they are while ",000" is still shown, so
                    // "500" then reads as 500,000.
                    if (len > 3)
                    {
                        txtMoney.Text = money.Substring(0, len - 3);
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
                DisplayError(Name, ex.Message, ex);
            }
            finally { };
		}

        private void btnRangeSearch_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Refreshes the range views in this order: the per-record list, its totals, then
                // the group sums.
                FillCashGubunEach(false);
                FillTotalCashGubunEach();
                FillSumGroupCode();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally { };
        }

		private void btnExcel_Click(object sender, System.EventArgs e)
		{
            try
            {
                // An empty grid exits before any export; otherwise DimodeExcel.ShowExcel receives
                // the grid itself.
                if (detail1DataGridView.Rows.Count == 0) return;
                DimodeExcel excel = new DimodeExcel();
                excel.ShowExcel(detail1DataGridView);
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally { };
  		}

        /// <summary>
        /// 등록번호 데이터 변경
        /// </summary>
        /// <param name="sender">등록번호 입력창</param>
        /// <param name="e">이벤트 내용</param>
        private void txtId_TextChanged(object sender, EventArgs e)
        {
            try
            {
                System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex("[0-9]");
                bool isValid = r.IsMatch(txtId.Text);
                if (!isValid)
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally { };
        }

        private void txtId_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            try
            {
                // Only digits and backspace (char 8) are accepted from the keyboard. Any other key
                // is marked handled and dropped.
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)8)
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally { };
        }

        private void txtId_Leave(object sender, System.EventArgs e)
        {
        }

		private void txtMoney_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
            try
            {
                // Minus is allowed alongside digits and backspace, so a negative amount can be
                // typed.
                if (!Char.IsDigit(e.KeyChar) && e.KeyChar != (char)8 && e.KeyChar != '-')
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally { };
		}
       

        /// <summary>
        /// 헌금금액 입력창 데이터 변경
        /// </summary>
        /// <param name="sender">헌금금액 입력창</param>
        /// <param name="e">이벤트 내용</param>
        private void txtMoney_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex("[0-9]");
                bool isValid = r.IsMatch(txtMoney.Text);
                if (!isValid)
                {
                    return;
                }
                if (txtMoney.Text != "")
                {
                    string sMoney = txtMoney.Text.Replace(",", "");
                    // Regroups the amount on every change: "1234567" becomes "1,234,567" and "-5"
                    // stays "-5".
                    txtMoney.Text = string.Format("{0:#,##0}", Convert.ToDouble(sMoney));
                    // Replacing Text moves the caret, so it is put back at the end to let typing
                    // continue.
                    txtMoney.SelectionStart = txtMoney.TextLength;
                    txtMoney.SelectionLength = 0;
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally { };
        }

        /// <summary>
        /// 금액 입력창 키 다운 이벤트
        /// </summary>
        /// <param name="sender">금액 입력창</param>
        /// <param name="e">이벤트 내용</param>
        private void txtMoney_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                // Enter (key value 13) on a non-empty amount saves through btnNew_Click when
                // radioMoney is checked; otherwise it just moves focus on with Tab.
                if (e.KeyValue == 13)
                {
                    if (txtMoney.Text.Equals(""))
                    {
                        InformationMessage("금액을 입력해 주세요.");
                        return;
                    }
                    if (radioMoney.Checked)
                        btnNew_Click(sender, e);
                    else
                    {
                        System.Windows.Forms.SendKeys.Send("{TAB}");
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally { };
        }

        /// <summary>
        /// 이름 입력창 키 다운 이벤트
        /// </summary>
        /// <param name="sender">이름 입력창</param>
        /// <param name="e">이벤트 내용</param>
        private void txtName_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                // Enter on a non-empty name sends Tab, and the focus leaving the box runs
                // txtName_Leave, which performs the name lookup.
                if (e.KeyValue == 13)
                {
                    if (txtName.Text.Equals(""))
                    {
                        InformationMessage("이름을 입력해 주세요.");
                        return;
                    }
                    System.Windows.Forms.SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally { };
        }

        /// <summary>
        /// 등록번호를 통한 교인 정보를 화면에 채운다.
        /// </summary>
        private void FillPersonInformation()
        {
            // Looks the person up by the id in txtId. No rows shows a message and calls
            // ClearPersonInformation. One row fills the same fields as txtName_Leave plus
            // txtcashid from CASHID. Several rows change nothing. txtId itself is never altered
            // here.
            try
            {
                교인선택 ie = new 교인선택();
                DataTable dataTable = PTable.GetPinfoByid(LanroTec.USEENCYPTOPT, Constants.EVNKEY, txtId.Text, TableNames.PTABLE);
                if (dataTable.Rows.Count == 0)
                {
                    this.InformationMessage("해당 교인이 없습니다.");
                    ClearPersonInformation();
                    return;
                }
                if (dataTable.Rows.Count == 1)
                {
                    if (chkNameDistinct.Checked)
                        txtName.Text = dataTable.Rows[0]["NAME"].ToString() + dataTable.Rows[0]["NAMEDISTINCT"].ToString();
                    else
                        txtName.Text = dataTable.Rows[0]["NAME"].ToString();
                    txtHid.Text = dataTable.Rows[0]["HID"].ToString();
                    lablId.Text = dataTable.Rows[0]["ID"].ToString();
                    lblAddr.Text = dataTable.Rows[0]["GUGUN"].ToString() + " " + dataTable.Rows[0]["DONG"].ToString() + " " + dataTable.Rows[0]["BUNJI"].ToString();
                    lblBirth.Text = dataTable.Rows[0]["BIRTH"].ToString();
                    lblCvname.Text = dataTable.Rows[0]["CVNAME1"].ToString();
                    lblPartner.Text = dataTable.Rows[0]["PARTNER"].ToString();
                    lblRange.Text = dataTable.Rows[0]["RANGE"].ToString() + " " + dataTable.Rows[0]["RANGE1"].ToString() + " " + dataTable.Rows[0]["RANGE2"].ToString();
                    if (chkpartner.Checked)
                        txtPartner.Text = dataTable.Rows[0]["PARTNER"].ToString();
                    txtcashid.Text = dataTable.Rows[0]["CASHID"].ToString();
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally { };
        }

        /// <summary>
        /// 등록번호 입력창 키 다운 이벤트
        /// </summary>
        /// <param name="sender">등록번호 입력창</param>
        /// <param name="e">이벤트 내용</param>
        private void txtId_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Main id or barcode entry path. On Enter it needs an id and a selected code, loads
            // the person, then gets an amount and saves through btnNew_Click when one is
            // available.
            try
            {
                // _cashYear is recomputed on every key down, before the Enter test, so GetPlanData
                // below uses the cash year of the date currently in the picker.
                _cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC,
                                        timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);

                if (e.KeyValue == 13)
                {
                    if (txtId.Text.Equals("")) return;
                    // txtCode is filled by the code combo, and without it no plan or fixed amount
                    // can be looked up, so focus is sent to comboInputCode.
                    if (txtCode.Text.Equals(""))
                    {
                        InformationMessage("세부 항목을 설정해 주세요");
                        comboInputCode.Focus();
                        return;
                    }
                    ClearEtcInfo();
                    FillPersonInformation();

                    // txtName is the caller's sign that FillPersonInformation found a person; an
                    // empty name stops here without saving.
                    if (txtName.Text.Equals(""))
                    {
                        return;
                    }
                    string etc = string.Empty;
                    double SumMoney = 0.0;

                    object[] objects = null;
                    // The result is read as objects[0], cast directly to double as the planned
                    // sum, and objects[1] as note text. GetPlanData is called in both modes
                    // because the note is used in money mode too.
                    objects = CashCode.GetPlanData(LanroTec.PLANMONTHUSEYWN, Constants.Cash.CASHGUBUNPLAN,_cashYear.Trim(),txtCode.Text,txtId.Text);
                    // Barcode mode saves the planned sum immediately. A zero sum instead shows a
                    // message and leaves focus in txtMoney for manual entry.
                    if (((DimodeRadioButton)rdoBarCode).Checked)
                    {
                        SumMoney = (double)objects[0];
                        // Only when C_ENV is "vallarex" is the plan's note copied into txtEtc;
                        // this happens in both modes.
                        if (LanroTec.C_ENV.Equals("vallarex"))
                        {
                            etc = objects[1].ToString();
                            txtEtc.Text = etc;
                        }
                        if (SumMoney == 0)
                        {
                            InformationMessage("작정 금액이 없습니다.");
                            txtMoney.Focus();
                        }
                        else
                        {
                            txtMoney.Text = SumMoney.ToString();
                            btnNew_Click(sender, e);
                        }
                    }
                    else if (((DimodeRadioButton)rdoMoney).Checked)
                    {
                        // In money mode with chkCodeMoneyGet checked, the amount comes from the
                        // fixed-money list. Unchecked, whatever is already in txtMoney is used.
                        if (chkCodeMoneyGet.Checked)
                        {
                            object o =  GetInout_P_FixedMoneyHistoryMoney(LanroTec.PLANMONTHUSEYWN, txtId.Text, txtCode.Text);
                            if (LanroTec.C_ENV.Equals("vallarex"))
                            {
                                etc = objects[1].ToString();
                                txtEtc.Text = etc;
                            }
                            if (o != null)
                            {

                                    txtMoney.Text = o.ToString();
                                
                            }
                            else
                            {
                                // A null result means no stored amount, so the box is emptied and
                                // the check below stops for manual entry.
                                txtMoney.Text = string.Empty;
                            }
                        }

                        // With no amount, focus goes to txtMoney; pressing Enter there saves
                        // through txtMoney_KeyDown when radioMoney is checked.
                        if (txtMoney.Text.Equals(""))
                        {
                            txtMoney.Focus();
                            return;
                        }
                        btnNew_Click(sender, e);
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally { };
        }

        /// <summary>
        /// Reads one stored amount from INOUT_P_FixedMoneyList. The filter uses the current txtId
        /// and txtCode text, and either being empty returns null. monthUseYn "Y" reads MONTHMONEY,
        /// any other value reads MONEY. Only the first row's first column is returned, as a string,
        /// and no rows gives null.
        /// </summary>
        private object GetInout_P_FixedMoneyHistoryMoney(string monthUseYn, string PID, string CODE)
        {
            if (txtId.Text == string.Empty) return null;
            if (txtCode.Text == string.Empty) return null;
            if (monthUseYn.Equals("Y"))
            {
                ArrayList arrSelect = new ArrayList();
                arrSelect.Add("MONTHMONEY");

                string fromTable = TableNames.INOUT_P_FixedMoneyList;
                ArrayList arrWhere = new ArrayList();
                arrWhere.Add(new System.Collections.DictionaryEntry("PID", txtId.Text));
                arrWhere.Add(new System.Collections.DictionaryEntry("CODE", txtCode.Text));

                DataTable dt = DataAccess.GetDataSet(SQLStringBuilder.GetSelectClause(arrSelect, fromTable, arrWhere)).Tables[0];
                if (dt.Rows.Count == 0) return null;
                else return dt.Rows[0][0].ToString();
            }
            else
            {
                ArrayList arrSelect = new ArrayList();
                arrSelect.Add("MONEY"); 

                string fromTable = TableNames.INOUT_P_FixedMoneyList;
                ArrayList arrWhere = new ArrayList();
                arrWhere.Add(new System.Collections.DictionaryEntry("PID", txtId.Text));
                arrWhere.Add(new System.Collections.DictionaryEntry("CODE", txtCode.Text));

                DataTable dt = DataAccess.GetDataSet(SQLStringBuilder.GetSelectClause(arrSelect, fromTable, arrWhere)).Tables[0];
                if (dt.Rows.Count == 0) return null;
                else return dt.Rows[0][0].ToString();
            }



        }

       

        /// <summary>
        /// 전체 결산 버튼 클릭
        /// </summary>
        /// <param name="sender">전체 결산 버튼</param>
        /// <param name="e">이벤트 내용</param>
        private void btnResAll_Click(object sender, System.EventArgs e)
        {
            // Recomputes _cashYear from the picker, then runs the full settlement if CASHRESYN is
            // empty or "Y".
            _cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC,
                                    timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
            if (LanroTec.CASHRESYN.Equals("") || LanroTec.CASHRESYN.Equals("Y"))
            {
                // With CASHLOCKYN "Y" in any case, the day from GetStartDayType1 is passed to
                // CashCode.isEndData; a true result stops the settlement without a message.
                if (LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
                {
                    string cashgubun = Constants.Cash.CASHDAY;
                    string endCashDay = DimodeDate.GetStartDayType1(LanroTec.CASHYEARSPANUSEYN,
                       Constants.Cash.CASHGUBUNBASIC, this._cashYear, cashgubun, Constants.Cash.INPUTMETHOD);
                    if (CashCode.isEndData(endCashDay))
                    {
                        return;
                    }
                }
                SetResAll();
            }
        }

        /// <summary>
        /// 일일 결산 버튼 클릭
        /// </summary>
        /// <param name="sender">일일 결산 버튼</param>
        /// <param name="e">이벤트 내용</param>
        private void btnResDay_Click(object sender, System.EventArgs e)
        {
            // Same gate as btnResAll_Click, except the lock check is made against the picker's own
            // date.
            _cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC,
                                timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
            if (LanroTec.CASHRESYN.Equals("") || LanroTec.CASHRESYN.Equals("Y"))
            {
                if (LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
                {
                    if (CashCode.isEndData(timeIODateStart.Value))
                    {
                        return;
                    }
                }

                SetResDay();
            }
        }
        private void timeIODateStart_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                // When cash-year spans are in use and none covers the chosen date, the user is
                // offered the span setup dialog. The handler then returns either way, leaving
                // _cashYear and the combos as they were.
                if (LanroTec.CASHYEARSPANUSEYN.Equals("Y"))
                {
                    if (DimodeDate.isExistCashYearSpan(Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value) == false)
                    {
                        if (ConfirmMessage("회계년도별 시작일과 종료일자를 설정을 해 주셔야 합니다. 설정화면으로 이동하시겠습니까?") == System.Windows.Forms.DialogResult.OK)
                        {
                            BraneVex.Forms.설치.회계년도별기간등록 f = new BraneVex.Forms.설치.회계년도별기간등록();
                            f.ShowDialog();
                        }
                        return;
                    }
                }
                // Both combos are refilled with identical arguments, which keeps their item
                // positions aligned for the index copy in FillDetail1Content.
                _cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC,
                                        timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
                //기본코드Combo를 Fill하는 구문
                CashCode.FillCashCode(ref comboInputCode, Constants.Cash.CASHGUBUNBASIC, "1", this._cashYear, Constants.RdnameDef.COMGUGU00);
                //기본코드검색Combo를 Fill하는 구문    
                CashCode.FillCashCode(ref comboInputCodeSearch, Constants.Cash.CASHGUBUNBASIC, "1", this._cashYear, Constants.RdnameDef.COMGUGU00);
                comboInputCode.SelectedIndex = -1;
                comboInputCodeSearch.SelectedIndex = -1;
                txtCode.Text = "";
                txtIosection.Text = "";
                // The end date follows the start, so a range search defaults to the single chosen
                // day.
                timeIODateEnd.Value = timeIODateStart.Value;
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally { };
        }
        #endregion
        #region 사용자 함수
        /// <summary>
        /// 일일 결산 로직
        /// </summary>
        private void SetResDay()
        {
            // Rebuilds the day's TYPE '1' summary rows. Every such row in CASHGUBUN for the
            // picker's day is deleted first, so running it again replaces rows instead of
            // duplicating them.
            try
            {
                string sql = "DELETE FROM " + Constants.Cash.CASHGUBUN + " WHERE IODATE1 = "
                            + ExtUtil.GetChangeData(timeIODateStart.Value, "-", "") + " AND TYPE = '1'";

                int ir = DataAccess.Execute(sql, this.Name, "삭제");
                // The insert runs only when _cashYear has exactly 4 characters. Otherwise the
                // day's summary rows stay deleted and are not rebuilt.
                if (_cashYear.Length == 4)
                {
                    string iodate1 = ExtUtil.GetChangeData(timeIODateStart.Value, "-", "");
                    // MONTH is the first six characters of the same day key that is stored in
                    // IODATE1.
                    string month = ExtUtil.GetChangeData(timeIODateStart.Value, "-", "").Substring(0, 6);
                    System.Text.StringBuilder query = new System.Text.StringBuilder();
                    query.AppendLine(" INSERT INTO [" + Constants.Cash.CASHGUBUN + "] ");
                    query.AppendLine("([ID],[CODE],[IOSECTION],IOSECTIONS,ORD,SEC1, SEC2,SEC3,SEC4,WEEKS");
                    query.AppendLine(",[IO], [IOPERSID],[MONEY], IOWRITEDATE, [TYPE], [IODATE1], [MONTH], [YEAR] )");
                    // Each group of CASHGUBUNEACH rows becomes one row, with ID set to CODE,
                    // IOPERSID to the row count and MONEY to the sum. For example, three rows of
                    // one code with 10,000, 20,000 and 5,000 yield IOPERSID 3 and MONEY 35,000.
                    query.AppendLine(" SELECT CODE, CODE,IOSECTION,IOSECTIONS,ORD,SEC1,SEC2,SEC3,SEC4,[WEEKS]");
                    query.AppendLine(",[IO],COUNT(CODE) AS TCOUNT,Sum(MONEY) AS TSUMMONEY, convert(float, getDate()), '1', '" + iodate1 + "', '" + month + "', '" + this._cashYear + "'");
                    query.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH + " where iodate1 = " + iodate1 + " ");
                    query.AppendLine(" GROUP BY CODE,IOSECTION,IOSECTIONS,ORD,SEC1,SEC2,SEC3,SEC4, WEEKS, IO");
                    ir = DataAccess.Execute(query.ToString(), this.Name, "결산");
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally { };
        }

        /// <summary>
        /// 전체 결산 로직
        /// </summary>
        private void SetResAll()
        {
            // Rebuilds TYPE '1' summary rows for the whole cash year. All rows with YEAR =
            // _cashYear are deleted, then regrouped.
            try
            {
                string sql = "DELETE FROM " + Constants.Cash.CASHGUBUN + " WHERE [YEAR] = " + this._cashYear + " AND TYPE = '1'";

                int ir = DataAccess.Execute(sql, this.Name, "삭제");
                // As in SetResDay, a _cashYear that is not 4 characters long leaves the year's
                // rows deleted, and no completion message appears.
                if (_cashYear.Length == 4)
                {
                    string iodate = ExtUtil.GetChangeData(timeIODateStart.Value, "-", "");
                    string month = ExtUtil.GetChangeData(timeIODateStart.Value, "-", "").Substring(0, 6);
                    System.Text.StringBuilder query = new System.Text.StringBuilder();
                    query.AppendLine(" INSERT INTO [" + Constants.Cash.CASHGUBUN + "] ");
                    query.AppendLine(" ([ID],[CODE],[IOSECTION],IOSECTIONS,ORD,SEC1, SEC2,SEC3,SEC4,WEEKS ");
                    query.AppendLine(",[IO], [IOPERSID],[MONEY], IOWRITEDATE, [TYPE], [IODATE1], [MONTH], [YEAR] )");
                    query.AppendLine(" SELECT CODE,CODE,IOSECTION,IOSECTIONS,ORD,SEC1,SEC2,SEC3,SEC4,[WEEKS]");
                    // Grouping also by IODATE1 gives one row per day per group. MONTH is taken in
                    // SQL from the first six characters of each row's IODATE1, not from the
                    // picker.
                    query.AppendLine(",[IO],COUNT(CODE) AS TCOUNT,Sum(MONEY) AS TSUMMONEY, convert(float, getDate()), '1', IODATE1, substring(convert(nvarchar,iodate1), 1,6) , '" + _cashYear + "'");
                    query.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH + " where [YEAR]  = " + _cashYear + " ");
                    query.AppendLine(" GROUP BY IODATE1, CODE,IOSECTION,IOSECTIONS,ORD,SEC1,SEC2,SEC3,SEC4, WEEKS, IO");
                    ir = DataAccess.Execute(query.ToString(), this.Name, "결산");
                    InformationMessage("전체 결산을 완료 하였습니다.");
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally { };
        }
        #endregion
	}
}
