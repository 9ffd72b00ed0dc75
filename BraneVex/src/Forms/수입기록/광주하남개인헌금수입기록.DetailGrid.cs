/*
 * Looks up a person by typed name or ID and fills contact, group and partner fields from the
 * returned row. It also loads a clicked grid row back into the editing controls. txtName_Leave and
 * GetinfoByid share one fill pattern. Both set txtCOUNT1000 from GetCount1000 in their finally
 * blocks, which reads txtId and txtCode after the lookup has written them. The money box is shaped
 * by cooperating handlers: KeyPress limits keys, TextChanged expands shortcuts and adds commas,
 * and the two unit checkboxes move trailing zeros into txt000. The rest runs range searches,
 * exports the grid to a new Excel workbook and starts SetResAll behind year and lock checks.
 */
using System;
using System.Windows.Forms;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using System.Data;
using IxveNix.Win;

using BraneVex;
using BraneVex.Forms.공통;
using Excel = Microsoft.Office.Interop.Excel;

namespace BraneVex.Forms.수입기록
{
    public partial class 광주하남개인헌금수입기록 : DimodeBaseSDI
    {
        /// <summary>
        /// Returns the next COUNT1000 number for a person under the code in LanroTec.TENONE1, or an
        /// empty string. It queries only when id and that code are non-empty and the form's current
        /// txtCode equals the code; otherwise there is nothing to count.
        /// </summary>
        private String GetCount1000(string id)
        {
            if (id == string.Empty) return string.Empty;

            String cashcode = LanroTec.TENONE1;

            if(cashcode == string.Empty)
            {
                return string.Empty;
            }

            if(txtCode.Text != cashcode) return string.Empty;

            long number;
            // Both values must parse as long before they are formatted into the query text; the
            // parsed number itself is discarded.
            if (!long.TryParse(id, out number) || !long.TryParse(cashcode, out number)) return string.Empty;

            // A person with no earlier rows for this code makes MAX return NULL, which ISNULL
            // turns into 0, so the result is "1"; a highest saved count of 41 yields "42".
            String strsql = String.Format("SELECT ISNULL(MAX(COUNT1000), 0) + 1    FROM {0} WHERE CODE = {1} AND IOPERSID = {2} ", Constants.Cash.CASHGUBUNEACH, cashcode, id);
            System.Data.DataTable dt = DataAccess.GetDataSet(strsql).Tables[0];

            if (dt.Rows.Count != 0)
                return dt.Rows[0][0].ToString();
            else return string.Empty;

        }

        /// <summary>
        /// Resolves a typed name to one person when focus leaves the name box. It acts only while
        /// txtId is empty, the name is non-empty and chkNoId is off, so a person already chosen by
        /// ID or grid click is not searched again. Zero matches clear the ID and show a message.
        /// Exactly one match fills the person and partner fields and calls GetLastEtc. More than
        /// one match leaves the fields as ClearEtcInfo left them.
        /// </summary>
        private void txtName_Leave(object sender, EventArgs e)
        {
            try
            {
                if (!txtId.Text.Trim().Equals("")) return;
                if (txtName.Text.Trim().Equals("")) return;
                if (chkNoId.Checked) return;

                ClearEtcInfo();
                System.Data.DataTable dt = new System.Data.DataTable();

                // With LanroTec.CASHUSERPDELETEYN equal to "Y" the search goes through 교인보류선택,
                // otherwise through 교인선택; both take the same arguments and return a DataTable.
                if (LanroTec.CASHUSERPDELETEYN.Equals("Y"))
                {
                    교인보류선택 form = new 교인보류선택();
                    dt = form.GetPersonInfomation(LanroTec.USEENCYPTOPT, Constants.EVNKEY, txtName.Text, chkMember.Checked);
                }
                else
                {
                    교인선택 form = new 교인선택();
                    dt = form.GetPersonInfomation(LanroTec.USEENCYPTOPT, Constants.EVNKEY, txtName.Text, chkMember.Checked);
                }

                if (dt.Rows.Count == 0)
                {
                    txtId.Text = "";
                    InformationMessage("입력자 [" + txtName.Text + "] 는 교적에 존재하지 않습니다.");
                    return;
                }
                else if (dt.Rows.Count == 1)
                {
                    txtId.Text = dt.Rows[0]["ID"].ToString();
                    // With chkNameDistinct on, NAMEDISTINCT is appended directly to NAME with no
                    // separator.
                    if (chkNameDistinct.Checked) txtName.Text = dt.Rows[0]["NAME"].ToString() + dt.Rows[0]["NAMEDISTINCT"].ToString();
                    else txtName.Text = dt.Rows[0]["NAME"].ToString();
                    txtHid.Text = dt.Rows[0]["HID"].ToString();
                    lablId.Text = dt.Rows[0]["ID"].ToString();
                    // Phone, address and range texts join three columns with single spaces, so
                    // empty columns leave extra spaces in the box.
                    txtTel.Text = dt.Rows[0]["HANDPHONE"].ToString() + " " + dt.Rows[0]["TEL"].ToString() + " " + dt.Rows[0]["OFFTEL"].ToString();
                    txtADDR.Text = dt.Rows[0]["GUGUN"].ToString() + " " + dt.Rows[0]["DONG"].ToString() + " " + dt.Rows[0]["BUNJI"].ToString();
                    lblBirth.Text = dt.Rows[0]["BIRTH"].ToString();
                    lblCvname.Text = dt.Rows[0]["CVNAME1"].ToString();
                    txtRange.Text = dt.Rows[0]["RANGE"].ToString() + " " + dt.Rows[0]["RANGE1"].ToString() + " " + dt.Rows[0]["RANGE2"].ToString();

                    // Partner data is filled only with chkPARTNER on. Under PARTNERREGYN "Y" the
                    // partner name and phone appear only when PTable.IsPartnerRegman accepts the
                    // person's ID; otherwise the partner's own record decides what is shown.
                    if (chkPARTNER.Checked)
                    {
                        if (LanroTec.PARTNERREGYN.Equals("Y"))
                        {
                            if (PTable.IsPartnerRegman(txtId.Text))
                            {
                                lblPartner.Text = dt.Rows[0]["PARTNER"].ToString() + " " + PTable.GetCellPhoneById(Constants.EVNKEY, dt.Rows[0]["PARTNERID"].ToString());
                                txtPartner.Text = dt.Rows[0]["PARTNER"].ToString();
                            }
                            else
                            {
                                lblPartner.Text = string.Empty;
                                txtPartner.Text = string.Empty;
                            }
                        }
                        else
                        {

                            string pid = dt.Rows[0]["PARTNERID"].ToString();

                            // An empty or "0" PARTNERID means there is no partner record to check,
                            // so the stored partner name is shown without a phone number.
                            if (pid.Equals("") || pid.Equals("0"))
                            {
                                lblPartner.Text = dt.Rows[0]["PARTNER"].ToString();
                                txtPartner.Text = dt.Rows[0]["PARTNER"].ToString();
                            }
                            else
                            {

                                교인선택 form = new 교인선택();
                                DataTable idinfTable = PTable.GetPinfoByid(LanroTec.USEENCYPTOPT, Constants.EVNKEY, pid, TableNames.PTABLE);

                                // With exactly one partner record, a STATE equal to any of the
                                // three listed values clears the partner fields, and any other
                                // state shows name plus phone. Zero or several records fall back
                                // to the name alone.
                                if (idinfTable.Rows.Count == 1)
                                {
                                    if (idinfTable.Rows[0]["STATE"].ToString().Equals("별세") || idinfTable.Rows[0]["STATE"].ToString().Equals("소천")
                                        || idinfTable.Rows[0]["STATE"].ToString().Equals("사망"))
                                    {
                                        lblPartner.Text = string.Empty;
                                        txtPartner.Text = string.Empty;
                                    }
                                    else
                                    {
                                        lblPartner.Text = dt.Rows[0]["PARTNER"].ToString() + " " + PTable.GetCellPhoneById(Constants.EVNKEY, dt.Rows[0]["PARTNERID"].ToString());
                                        txtPartner.Text = dt.Rows[0]["PARTNER"].ToString();
                                    }
                                }
                                else
                                {
                                    lblPartner.Text = dt.Rows[0]["PARTNER"].ToString();
                                    txtPartner.Text = dt.Rows[0]["PARTNER"].ToString();
                                }
                            }
                        }
                    }
                    // GetLastEtc runs only on the single-match path, after txtId has been filled.
                    GetLastEtc();
                }
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            {
                // Runs after success, early return or error, so txtCOUNT1000 follows whatever
                // txtId the lookup left; an empty ID gives an empty count.
                txtCOUNT1000.Text = GetCount1000(txtId.Text);
            }
        }

        /// <summary>
        /// Emptying the name box drops the identity fields and ClearEtcInfo's fields, so the next
        /// txtName_Leave sees an empty txtId and searches afresh instead of keeping a stale person.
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
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally { }
        }

        /// <summary>
        /// Loads the clicked row into the editing controls. cboinCashCode is reset first because
        /// FillDetail1Content only assigns its Text, so a row with an empty INCASHCODE would
        /// otherwise keep the previous selection. When the summary tab at index 2 is showing, it is
        /// refreshed for the clicked person's ID and name.
        /// </summary>
        private void detail1DataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (detail1DataGridView.CurrentRow == null) return;

                // DataGrdiVeiw에서 값을 읽어 올 때는 Searching중으로 보고, 값을 읽어 올 수 없음.
                _blSearching = false;
                string id = detail1DataGridView.CurrentRow.Cells["IOPERSID"].Value.ToString();
                string name = detail1DataGridView.CurrentRow.Cells["IOPERS"].Value.ToString();
                cboinCashCode.SelectedIndex = -1;
                cboinCashCode.Text = string.Empty;
                FillDetail1Content();

                if (tabSummaryGrids.SelectedIndex == 2)
                    FillSumPersonGroupCode(id, name);

            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally { }
        }

        /// <summary>
        /// Copies the current grid row into the editing controls by column name, so CurrentRow must
        /// be set; detail1DataGridView_CellClick checks this before calling. Assigning txtName.Text
        /// and txtMoney.Text raises their TextChanged handlers, so the amount ends up
        /// comma-formatted.
        /// </summary>
        private void FillDetail1Content()
        {
            try
            {
                txtCOUNT1000.Text = detail1DataGridView.CurrentRow.Cells["COUNT1000"].Value.ToString();
                // IODATE1 passes through DimodeDate.GetShortDateString before it is set on the
                // start date picker.
                timeIODateStart.Value = DimodeDate.GetShortDateString(detail1DataGridView.CurrentRow.Cells["IODATE1"].Value.ToString());
                txtName.Text = detail1DataGridView.CurrentRow.Cells["IOPERS"].Value.ToString();
                txtId.Text = detail1DataGridView.CurrentRow.Cells["IOPERSID"].Value.ToString();
                txtHid.Text = detail1DataGridView.CurrentRow.Cells["IOPERSHID"].Value.ToString();
                cboOBankName.Text = detail1DataGridView.CurrentRow.Cells["OBANKNAME"].Value.ToString();
                cboinCashCode.Text = detail1DataGridView.CurrentRow.Cells["INCASHCODE"].Value.ToString();
                txtSlip.Text = detail1DataGridView.CurrentRow.Cells["SLIP"].Value.ToString();

                if (chk000.Checked == true)
                {
                    // A MONEY of 15000 becomes "15" with a ",000" suffix when the thousand option
                    // is on; three digits or fewer, or an amount that is not a whole thousand, are shown whole.
                    string strmMoney = Convert.ToDouble(detail1DataGridView.CurrentRow.Cells["MONEY"].Value).ToString();
                    if (strmMoney.Length > 3 && strmMoney.EndsWith("000"))
                    {
                        txtMoney.Text = strmMoney.Substring(0, strmMoney.Length - 3);
                        txt000.Text = ",000";
                    }
                    else
                    {
                        // Shown whole, so the thousands box goes off: a save adds no "000" to it.
                        chk000.Checked = false;
                        // Unchecking chk000 above runs chk0000-free chk000_CheckedChanged, which
                        // may append "000" to the old money text; this line overwrites that with
                        // the full amount.
                        txtMoney.Text = Convert.ToDouble(detail1DataGridView.CurrentRow.Cells["MONEY"].Value).ToString();
                        txt000.Text = "";
                    }
                }
                else
                    txtMoney.Text = Convert.ToDouble(detail1DataGridView.CurrentRow.Cells["MONEY"].Value).ToString();

                // A non-empty PARTNER cell turns chkPARTNER on and copies the name; an empty one
                // only turns the box off and leaves txtPartner as it was.
                string strpatner = detail1DataGridView.CurrentRow.Cells["PARTNER"].Value.ToString();
                if (!strpatner.Equals(""))
                {
                    chkPARTNER.Checked = true;
                    txtPartner.Text = detail1DataGridView.CurrentRow.Cells["PARTNER"].Value.ToString();
                }
                else
                {
                    chkPARTNER.Checked = false;
                }

                txtEtc.Text = detail1DataGridView.CurrentRow.Cells["ETC"].Value.ToString();
                comboCountMan.Text = detail1DataGridView.CurrentRow.Cells["COUNTMAN"].Value.ToString();
                comboCountPart.Text = detail1DataGridView.CurrentRow.Cells["COUNTPART"].Value.ToString();
                comboWeeks.Text = detail1DataGridView.CurrentRow.Cells["WEEKS"].Value.ToString();
                comboPart.Text = detail1DataGridView.CurrentRow.Cells["PART"].Value.ToString();

                // The row's CODE is matched against the first column of each item's row in
                // comboInputCodeSearch.
                String code = detail1DataGridView.CurrentRow.Cells["CODE"].Value.ToString();
                Boolean before = false;
                int si = -1;

                for(int i = 0; i< comboInputCodeSearch.Items.Count; i++)
                {
                    // Selecting each item while scanning leaves comboInputCodeSearch on the
                    // matched item, or on the last item when none matches.
                    comboInputCodeSearch.SelectedIndex = i;
                    DataRowView dr = (DataRowView)comboInputCodeSearch.Items[i];

                    if (dr.Row.ItemArray[0].ToString().Equals(code))
                    {
                        // found
                        si = i;
                        before = true;
                        break;
                    }
                }

                // Load saved cash code.
                if(before)
                {
                    
                    // The index found in comboInputCodeSearch is applied to comboInputCode, so
                    // both combos must list the codes in the same order.
                    comboInputCode.SelectedIndex = si;
                }
                else // Not contained Cashcode case -> clear selection
                {
                    // An unknown code clears the code and section boxes, and the empty txtCode
                    // then makes GetCount1000 return an empty string.
                    comboInputCode.SelectedIndex = -1;
                    txtCode.Text = "";
                    txtIosection.Text = "";
                }

            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally { }
        }

        /// <summary>
        /// Switches the amount to thousand units. Turning it on first clears chk0000, whose handler
        /// restores any "0000" suffix into txtMoney before three digits are stripped here. Example:
        /// "15,000" gives "15000", length 5, so txtMoney becomes "15" and txt000 ",000". Unchecking
        /// appends "000", giving "15000", which txtMoney_TextChanged shows as "15,000". Three
        /// digits or fewer are kept whole and only the suffix is shown.
        /// </summary>
        private void chk000_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chk000.Checked) chk0000.Checked = false;
                int txtlength = txtMoney.Text.Replace(",", "").Length;
                string txt = txtMoney.Text.Replace(",", "");

                if (chk000.Checked == true)
                {
                    if (txtlength > 3)
                    {
                        txtMoney.Text = txt.Substring(0, txtlength - 3);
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
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally { }        
        
        }

        /// <summary>
        /// Same scheme in ten-thousand units with a "0000" suffix: "150,000" has six digits, so
        /// txtMoney becomes "15", and unchecking restores "150000". Turning it on clears chk000,
        /// whose handler first puts back any ",000" digits.
        /// </summary>
        private void chk0000_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chk0000.Checked) chk000.Checked = false;
                int txtlength = txtMoney.Text.Replace(",", "").Length;
                string txt = txtMoney.Text.Replace(",", "");

                if (chk0000.Checked == true)
                {
                    if (txtlength > 4)
                    {
                        txtMoney.Text = txt.Substring(0, txtlength - 4);
                        txt000.Text = "0000";
                    }
                    else
                        txt000.Text = "0000";
                }
                else
                {
                    if (txt000.Text.Equals("0000"))
                    {
                        txtMoney.Text = txtMoney.Text + "0000";
                        txt000.Text = "";
                    }
                    else
                        txt000.Text = "";
                }
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally { }        
        }

 
        private void txtMoney_TextChanged(object sender, EventArgs e)
        {
            try
            {
                System.Text.RegularExpressions.Regex regularNumber = new System.Text.RegularExpressions.Regex(@"[0-9]");
                bool onlyNumber = regularNumber.IsMatch(txtMoney.Text);

                if (!onlyNumber)
                {
                    return;
                }

                if (txtMoney.Text.Trim() != "")
                {
                    String strNum = txtMoney.Text.Replace(",", "");
                    strNum = strNum.Replace(".", "00");
                    strNum = strNum.Replace("+", "000");
                    txtMoney.Text = String.Format("{0:#,##0}", Convert.ToDouble(strNum));
                    // Assigning Text moves the caret to the start, so it is put back at the end to
                    // let typing continue.
                    txtMoney.SelectionStart = txtMoney.TextLength;
                    txtMoney.SelectionLength = 0;
                }
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            {
            }        
        }


  
        /// <summary>
        /// Refills the grid and its style, stores the searched start and end dates in the pickers'
        /// Tag, and reruns the tab handler with null arguments to refresh the selected summary tab.
        /// The cash and tong sums are refilled only with chkGbn on.
        /// </summary>
        private void btnRangeSearch_Click(object sender, EventArgs e)
        {
            try
            {
                FillCashGubunEach();
                ApplyStyle();
                timeIODateStart.Tag = timeIODateStart.Value;
                timeIODateEnd.Tag = timeIODateEnd.Value;
                tabSummaryGrids_SelectedIndexChanged(null, null);

                if (chkGbn.Checked)
                {
                    FillSumByCash();
                    FillSumByTong();
                }
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally { }
        }

        /// <summary>
        /// Writes the grid to a new Excel workbook: headers in row 1, one row per grid row from row
        /// 2, and a SUM of column I, the MONEY column, under the last data row. With three grid
        /// rows, data fill rows 2 to 4, i ends at 5, and I5 gets =SUM(I2:I4). The form is disabled
        /// while cells are written and re-enabled on success or error; the workbook is shown, not
        /// saved.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                if (detail1DataGridView.Rows.Count == 0)
                    return;

                int i = 1;

                Excel.Application OEX = new
                       Excel.ApplicationClass();
                Excel._Workbook workbook =
                        OEX.Workbooks.Add(System.Reflection.Missing.Value);
                Excel._Worksheet worksheet =
                        (Excel._Worksheet)
                        workbook.ActiveSheet;

                this.Enabled = false;

                worksheet.Cells[i, 1] = "년도";
                worksheet.Cells[i, 2] = "전표번호";
                worksheet.Cells[i, 3] = "CODE";
                worksheet.Cells[i, 4] = "날짜";
                worksheet.Cells[i, 5] = "전체항목";
                worksheet.Cells[i, 6] = "분류항목";
                worksheet.Cells[i, 7] = "ID";
                worksheet.Cells[i, 8] = "이름";
                worksheet.Cells[i, 9] = "금액";
                worksheet.Cells[i, 10] = "배우자";
                worksheet.Cells[i, 11] = "비고";
                worksheet.Cells[i, 12] = "일천번째횟수";
                i++;
                foreach (DataGridViewRow dr in detail1DataGridView.Rows)
                {
                    worksheet.Cells[i, 1] = dr.Cells["YEAR"].Value.ToString();
                    worksheet.Cells[i, 2] = dr.Cells["SLIP"].Value.ToString();
                    worksheet.Cells[i, 3] = dr.Cells["CODE"].Value.ToString();
                    worksheet.Cells[i, 4] = dr.Cells["IODATE1"].Value.ToString();
                    worksheet.Cells[i, 5] = dr.Cells["IOSECTION"].Value.ToString();
                    worksheet.Cells[i, 6] = dr.Cells["IOSECTIONS"].Value.ToString();
                    worksheet.Cells[i, 7] = dr.Cells["IOPERSID"].Value.ToString();
                    worksheet.Cells[i, 8] = dr.Cells["IOPERS"].Value.ToString();
                    worksheet.Cells[i, 9] = dr.Cells["MONEY"].Value.ToString();
                    worksheet.Cells[i, 10] = dr.Cells["PARTNER"].Value.ToString();
                    worksheet.Cells[i, 11] = dr.Cells["ETC"].Value.ToString();
                    worksheet.Cells[i, 12] = dr.Cells["COUNT1000"].Value.ToString();
                    i++;
                }

                ////합계를 구함 
                worksheet.get_Range("I" + i.ToString()).Formula = "=SUM(I2:I" + (i - 1).ToString() + ")";
                worksheet.get_Range("I" + i.ToString()).Calculate();
                ////워크시트를 보여줌 
                this.Enabled = true;
                OEX.Visible = true;

                InformationMessage("완료하였습니다.");
            }
            catch (Exception err)
            {
                this.Enabled = true;
                DisplayError(this.Name, err.Message, err);
            }
            finally { }        
        }

        private void txtId_TextChanged(object sender, EventArgs e)
        {
            try
            {
                System.Text.RegularExpressions.Regex regularNumber = new System.Text.RegularExpressions.Regex(@"[0-9]");
                bool onlyNumber = regularNumber.IsMatch(txtId.Text);

                if (!onlyNumber)
                {
                    return;
                }
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally { }        
        }

        /// <summary>
        /// Only digits and backspace (character 8) reach txtId; any other key is marked handled and
        /// dropped.
        /// </summary>
        private void txtId_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally { }       
        }

        /// <summary>
        /// Besides digits and backspace, txtMoney accepts '-', '.' and '+'; '.' and '+' are the
        /// shortcuts expanded by txtMoney_TextChanged.
        /// </summary>
        private void txtMoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '-' && e.KeyChar != '.' && e.KeyChar != '+')
                {
                    e.Handled = true;
                }
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally { }        
        }

        /// <summary>
        /// Loads a person by the ID in txtId, the ID-side counterpart of txtName_Leave.
        /// ClearEtcInfo runs first, and an empty ID also clears txtHid. The lookup reads
        /// TableNames.VW_P when LanroTec.CASHUSERPDELETEYN is "Y", otherwise TableNames.PTABLE.
        /// Zero rows clear the name and show a message. One row fills the same fields and partner
        /// data as the name lookup but does not call GetLastEtc.
        /// </summary>
        private void GetinfoByid()
        {
            try
            {
                ClearEtcInfo();
                if (txtId.Text.Trim().Equals(""))
                {
                    txtHid.Text = "";
                    return;
                }

                System.Data.DataTable dt = new System.Data.DataTable();

                if (LanroTec.CASHUSERPDELETEYN.Equals("Y"))
                {
                    dt = PTable.GetPinfoByid(LanroTec.USEENCYPTOPT, Constants.EVNKEY, txtId.Text, TableNames.VW_P);
                }
                else
                {
                    dt = PTable.GetPinfoByid(LanroTec.USEENCYPTOPT, Constants.EVNKEY, txtId.Text, TableNames.PTABLE);
                }


                if (dt.Rows.Count == 0)
                {
                    txtName.Text = "";
                    InformationMessage("입력된 분이 교적에 존재하지 않습니다. 이름 확인 부탁드립니다.");
                    return;
                }
                else if (dt.Rows.Count == 1)
                {
                    if (chkNameDistinct.Checked) txtName.Text = dt.Rows[0]["NAME"].ToString() + dt.Rows[0]["NAMEDISTINCT"].ToString();
                    else txtName.Text = dt.Rows[0]["NAME"].ToString();
                    txtHid.Text = dt.Rows[0]["HID"].ToString();
                    lablId.Text = dt.Rows[0]["ID"].ToString();
                    txtTel.Text = dt.Rows[0]["HANDPHONE"].ToString() + " " + dt.Rows[0]["TEL"].ToString() + " " + dt.Rows[0]["OFFTEL"].ToString();
                    txtADDR.Text = dt.Rows[0]["GUGUN"].ToString() + " " + dt.Rows[0]["DONG"].ToString() + " " + dt.Rows[0]["BUNJI"].ToString();
                    lblBirth.Text = dt.Rows[0]["BIRTH"].ToString();
                    lblCvname.Text = dt.Rows[0]["CVNAME1"].ToString();
                    txtRange.Text = dt.Rows[0]["RANGE"].ToString() + " " + dt.Rows[0]["RANGE1"].ToString() + " " + dt.Rows[0]["RANGE2"].ToString();

                    if (chkPARTNER.Checked)
                    {
                        if (LanroTec.PARTNERREGYN.Equals("Y"))
                        {
                            if (PTable.IsPartnerRegman(txtId.Text))
                            {
                                lblPartner.Text = dt.Rows[0]["PARTNER"].ToString() + " " + PTable.GetCellPhoneById(Constants.EVNKEY, dt.Rows[0]["PARTNERID"].ToString());
                                txtPartner.Text = dt.Rows[0]["PARTNER"].ToString();
                            }
                            else
                            {
                                lblPartner.Text = string.Empty;
                                txtPartner.Text = string.Empty;
                            }
                        }
                        else
                        {

                            string pid = dt.Rows[0]["PARTNERID"].ToString();

                            if (pid.Equals("") || pid.Equals("0"))
                            {
                                lblPartner.Text = dt.Rows[0]["PARTNER"].ToString();
                                txtPartner.Text = dt.Rows[0]["PARTNER"].ToString();
                                // Returning here still runs the finally block, so txtCOUNT1000 is
                                // set on this path too.
                                return;
                            }
                            else
                            {

                                교인선택 form = new 교인선택();
                                DataTable idinfTable = PTable.GetPinfoByid(LanroTec.USEENCYPTOPT, Constants.EVNKEY, pid, TableNames.PTABLE);

                                if (idinfTable.Rows.Count == 1)
                                {
                                    if (idinfTable.Rows[0]["STATE"].ToString().Equals("별세") || idinfTable.Rows[0]["STATE"].ToString().Equals("소천")
                                        || idinfTable.Rows[0]["STATE"].ToString().Equals("사망"))
                                    {
                                        lblPartner.Text = string.Empty;
                                        txtPartner.Text = string.Empty;
                                    }
                                    else
                                    {
                                        lblPartner.Text = dt.Rows[0]["PARTNER"].ToString() + " " + PTable.GetCellPhoneById(Constants.EVNKEY, dt.Rows[0]["PARTNERID"].ToString());
                                        txtPartner.Text = dt.Rows[0]["PARTNER"].ToString();
                                    }
                                }
                                else
                                {
                                    lblPartner.Text = dt.Rows[0]["PARTNER"].ToString();
                                    txtPartner.Text = dt.Rows[0]["PARTNER"].ToString();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            {
                // Runs on every path, including the early returns and errors, so txtCOUNT1000
                // follows the current txtId.
                txtCOUNT1000.Text = GetCount1000(txtId.Text);
            }
        }

        /// <summary>
        /// Only a non-empty ID is looked up; leaving an empty ID box changes nothing here.
        /// </summary>
        private void txtId_Leave(object sender, EventArgs e)
        {
            try
            {
                if (!txtId.Text.Trim().Equals(""))
                {
                    GetinfoByid();
                }
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally { }        
        }

        /// <summary>
        /// Enter (key value 13) on the amount calls btnNew_Click when radioMoney is checked, or
        /// moves focus on with a Tab keystroke otherwise; an empty amount stops both with a
        /// message.
        /// </summary>
        private void txtMoney_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == 13)           // Enter Key
                {
                    if (txtMoney.Text.Equals(""))
                    {
                        InformationMessage("금액을 입력해 주세요.");
                        return;
                    }
                    if (radioMoney.Checked)// Retain Data
                    {
                        btnNew_Click(sender, e);
                    }
                    else
                    {
                        SendKeys.Send("{TAB}");
                    }
                }

            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally { }        
        }


        private void txtName_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Enter runs the ID lookup and then sends Tab; moving focus away also raises txtId_Leave,
        /// which runs GetinfoByid again for the same ID.
        /// </summary>
        private void txtId_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == 13)           // Enter Key
                {
                    if (!txtId.Text.Trim().Equals(""))
                    {
                        GetinfoByid();
                        SendKeys.Send("{TAB}");
                    }
                }

            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally { }        
        }

        /// <summary>
        /// Sets _cashYear from the start date, then runs SetResAll when LanroTec.CASHRESYN is empty
        /// or "Y". With CASHLOCKYN "Y" in any letter case, the start day of that cash year is
        /// computed first, and a true CashCode.isEndData result stops before SetResAll.
        /// </summary>
        private void btnResAll_Click(object sender, EventArgs e)
        {
            //년도 정하기
            _cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);

            if (LanroTec.CASHRESYN.Equals("") || LanroTec.CASHRESYN.Equals("Y"))
            {
                //수입, 지출 한글시작 날짜
                if (LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
                {
                    string gubuncode = Constants.Cash.CASHDAY;
                    string stDay = DimodeDate.GetStartDayType1(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, _cashYear, gubuncode, Constants.Cash.INPUTMETHOD);
                    if (CashCode.isEndData(stDay))
                    {
                        return;
                    }
                }
                SetResAll();
            }
        }
    }
}
