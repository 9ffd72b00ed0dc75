/*
 * Handles the entry panel and detail grid of a per-person income record form. A name or ID typed
 * in is looked up in the member table to fill ID, contact, range and spouse fields. A grid click
 * copies the chosen row back into those fields and loads that person's sums. The money box
 * reformats itself as it is typed, and two checkboxes keep its trailing thousand or ten-thousand
 * zeros in a separate suffix box. The Excel button exports the grid with a total, and a start-date
 * change reloads the cash codes and the week number, which are shared through _cashYear and
 * _curJu.
 */
using System;
using System.Data;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using Excel = Microsoft.Office.Interop.Excel;

namespace BraneVex.Forms.수입기록
{
    public partial class 한빛개인헌금수입기록 : DimodeBaseSDI
    {
        /// <summary>
        /// Looks a person up by name only when the ID box is blank, the name is not blank and
        /// chkNoId is off, so a typed ID always wins over a name. With no match the ID is cleared
        /// and a message shown. With exactly one match every info field is filled and GetLastEtc
        /// runs. With two or more matches no branch runs, so nothing is filled beyond the
        /// ClearEtcInfo call.
        /// </summary>
        private void txtName_Leave(object sender, EventArgs e)
        {
            try
            {
                if (!txtId.Text.Trim().Equals("")) return;
                if (txtName.Text.Trim().Equals("")) return;
                if (chkNoId.Checked) return;
                ClearEtcInfo();

                BraneVex.Forms.공통.교인선택 정보 = new BraneVex.Forms.공통.교인선택();
                DataTable ds = new DataTable();
                // Searches by the typed name. chkMember is passed through as a flag, and the
                // encryption option and key are handed on for the member table.
                ds = 정보.GetPersonInfomation(IxveNix.Win.Constants.LanroTec.USEENCYPTOPT, Constants.EVNKEY, txtName.Text, chkMember.Checked);
                if (ds.Rows.Count == 0)
                {
                    txtId.Text = "";
                    base.InformationMessage("입력자 [" + txtName.Text + "] 는 교적에 존재하지 않습니다.");
                    return;
                }
                else if (ds.Rows.Count == 1)
                {
                    txtId.Text = ds.Rows[0]["ID"].ToString();
                    // With chkNameDistinct on, the distinguishing suffix is glued to the name with
                    // no separator, e.g. NAME "A" and NAMEDISTINCT "2" give "A2".
                    if (chkNameDistinct.Checked)
                        txtName.Text = ds.Rows[0]["NAME"].ToString() + ds.Rows[0]["NAMEDISTINCT"].ToString();
                    else
                        txtName.Text = ds.Rows[0]["NAME"].ToString();
                    txtHid.Text = ds.Rows[0]["HID"].ToString();
                    lablId.Text = ds.Rows[0]["ID"].ToString();
                    // Mobile and landline numbers are joined by one space, so a person with
                    // neither shows a single space.
                    txtTel.Text = ds.Rows[0]["HANDPHONE"].ToString() + " " + ds.Rows[0]["TEL"].ToString();
                    txtADDR.Text = ds.Rows[0]["GUGUN"].ToString() + " " + ds.Rows[0]["DONG"].ToString() + " " + ds.Rows[0]["BUNJI"].ToString();
                    lblBirth.Text = ds.Rows[0]["BIRTH"].ToString();
                    lblCvname.Text = ds.Rows[0]["CVNAME1"].ToString();
                    // The three range columns are joined with spaces in RANGE, RANGE1, RANGE2
                    // order.
                    txtRange.Text = ds.Rows[0]["RANGE"].ToString() + " " + ds.Rows[0]["RANGE1"].ToString() + " " + ds.Rows[0]["RANGE2"].ToString();
                    //배우자 정보
                    if (chkPARTNER.Checked)
                    {
                        // When PARTNERREGYN is "Y", the spouse is shown only if IsPartnerRegman
                        // accepts this person's ID. Otherwise the spouse's own record, found
                        // through PARTNERID, decides.
                        if (IxveNix.Win.Constants.LanroTec.PARTNERREGYN.Equals("Y"))
                        {
                            if (IxveNix.Win.DimodeUtils.PTable.IsPartnerRegman(txtId.Text))
                            {
                                lblPartner.Text = ds.Rows[0]["PARTNER"].ToString();
                                txtPartner.Text = ds.Rows[0]["PARTNER"].ToString();
                            }
                            else
                            {
                                lblPartner.Text = string.Empty;
                                txtPartner.Text = string.Empty;
                            }
                        }
                        else
                        {
                            string partnerid = ds.Rows[0]["PARTNERID"].ToString();

                            // An empty PARTNERID or "0" means there is no linked spouse record to
                            // check, so the stored PARTNER text is shown as it is.
                            if (partnerid.Equals("") || partnerid.Equals("0"))
                            {
                                lblPartner.Text = ds.Rows[0]["PARTNER"].ToString();
                                txtPartner.Text = ds.Rows[0]["PARTNER"].ToString();
                            }
                            else
                            {
                                BraneVex.Forms.공통.교인선택 인적사항 = new BraneVex.Forms.공통.교인선택();
                                // Loads the spouse's own record by PARTNERID. Only when exactly
                                // one row comes back and its STATE is one of the three death words
                                // is the spouse blanked. Zero or several rows, or any other state,
                                // leave the stored PARTNER text shown.
                                DataTable dw = IxveNix.Win.DimodeUtils.PTable.GetPinfoByid(IxveNix.Win.Constants.LanroTec.USEENCYPTOPT, Constants.EVNKEY, partnerid, IxveNix.Win.Constants.TableNames.PTABLE);
                                if (dw.Rows.Count == 1)
                                {
                                    if (dw.Rows[0]["STATE"].ToString().Equals("별세") || dw.Rows[0]["STATE"].ToString().Equals("소천") || dw.Rows[0]["STATE"].ToString().Equals("사망"))
                                    {
                                        lblPartner.Text = string.Empty;
                                        txtPartner.Text = string.Empty;
                                    }
                                    else
                                    {
                                        lblPartner.Text = ds.Rows[0]["PARTNER"].ToString();
                                        txtPartner.Text = ds.Rows[0]["PARTNER"].ToString();
                                    }
                                }
                                else
                                {
                                    lblPartner.Text = ds.Rows[0]["PARTNER"].ToString();
                                    txtPartner.Text = ds.Rows[0]["PARTNER"].ToString();
                                }
                            }
                        }
                    }
                    // Runs only on the single-match path, after the ID and name are set.
                    GetLastEtc();
                }
            }
            catch (Exception ex)
            {
                // Each handler here ends the same way: an exception is shown through DisplayError
                // and not rethrown, so the form stays open.
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// A name that is empty or only whitespace clears the ID, HID and spouse boxes along with
        /// the ClearEtcInfo fields. This means txtName_Leave finds a blank ID the next time a name
        /// is typed.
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
        }

        /// <summary>
        /// Copies the clicked grid row into the entry fields and then loads the sums for that row's
        /// person ID and name.
        /// </summary>
        private void detail1DataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (detail1DataGridView.CurrentRow == null) return;
                // _blSearching is reset before the fields are rewritten below, and each rewrite
                // can raise its own change handler.
                _blSearching = false;
                string habnargId = detail1DataGridView.CurrentRow.Cells["IOPERSID"].Value.ToString();
                string habnarg = detail1DataGridView.CurrentRow.Cells["IOPERS"].Value.ToString();

                // The cash-code combo is emptied first, so a value left from an earlier row is not
                // kept when this row's INCASHCODE is written as text.
                cboinCashCode.SelectedIndex = -1;
                cboinCashCode.Text = string.Empty;
                FillDetail1Content();
                // Uses the ID and name read before FillDetail1Content ran, taken straight from the
                // grid cells.
                FillSumPersonGroupCode(habnargId, habnarg);
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Writes each cell of the current grid row into its entry control. Setting txtName, txtId
        /// and txtMoney raises their TextChanged handlers, so the money text is reformatted with
        /// commas as it is written.
        /// </summary>
        private void FillDetail1Content()
        {
            try
            {
                // IODATE1 is turned into a date through GetShortDateString. Changing the picker
                // raises timeIODateStart_ValueChanged, which reloads both code combos for that
                // date's year before the code match further down.
                timeIODateStart.Value = IxveNix.Win.DimodeUtils.DimodeDate.GetShortDateString(detail1DataGridView.CurrentRow.Cells["IODATE1"].Value.ToString());
                txtName.Text = detail1DataGridView.CurrentRow.Cells["IOPERS"].Value.ToString();
                txtId.Text = detail1DataGridView.CurrentRow.Cells["IOPERSID"].Value.ToString();
                txtHid.Text = detail1DataGridView.CurrentRow.Cells["IOPERSHID"].Value.ToString();
                cboOBankName.Text = detail1DataGridView.CurrentRow.Cells["OBANKNAME"].Value.ToString();
                cboinCashCode.Text = detail1DataGridView.CurrentRow.Cells["INCASHCODE"].Value.ToString();
                txtSlip.Text = detail1DataGridView.CurrentRow.Cells["SLIP"].Value.ToString();

                // With chk000 on, an amount ending in three zeros is split between two boxes, e.g.
                // 25000 becomes "25" in txtMoney and ",000" in txt000. An amount like 1500 does
                // not end in "000", so it falls to the else branch.
                if (chk000.Checked)
                {
                    string tmp = System.Convert.ToDouble(detail1DataGridView.CurrentRow.Cells["MONEY"].Value).ToString();
                    if (tmp.Length > 3 && tmp.EndsWith("000"))
                    {
                        this.txtMoney.Text = tmp.Substring(0, tmp.Length - 3);
                        this.txt000.Text = ",000";
                    }
                    else
                    {
                        // Shown whole, so the thousands box goes off: a save adds no "000" to it.
                        this.chk000.Checked = false;
                        this.txtMoney.Text = tmp;
                        this.txt000.Text = "";
                    }
                }
                else
                    this.txtMoney.Text = System.Convert.ToDouble(detail1DataGridView.CurrentRow.Cells["MONEY"].Value).ToString();

                // A non-empty PARTNER cell ticks chkPARTNER and copies the name. An empty one only
                // unticks the box.
                string s = this.detail1DataGridView.CurrentRow.Cells["PARTNER"].Value.ToString();

                if (!s.Equals(""))
                {
                    this.chkPARTNER.Checked = true;
                    txtPartner.Text = detail1DataGridView.CurrentRow.Cells["PARTNER"].Value.ToString();
                }
                else
                    this.chkPARTNER.Checked = false;
                txtEtc.Text = detail1DataGridView.CurrentRow.Cells["ETC"].Value.ToString();
                comboCountMan.Text = detail1DataGridView.CurrentRow.Cells["COUNTMAN"].Value.ToString();
                comboCountPart.Text = detail1DataGridView.CurrentRow.Cells["COUNTPART"].Value.ToString();
                comboWeeks.Text = detail1DataGridView.CurrentRow.Cells["WEEKS"].Value.ToString();
                comboPart.Text = detail1DataGridView.CurrentRow.Cells["PART"].Value.ToString();
                string code = detail1DataGridView.CurrentRow.Cells["CODE"].Value.ToString();
                // Finds the row's CODE by scanning comboInputCodeSearch, comparing the first
                // column of each bound DataRowView. The index found is then applied to
                // comboInputCode, which relies on both combos being filled from the same list, as
                // timeIODateStart_ValueChanged does.
                bool findcode = false;
                int codennum = -1;
                for (int i = 0; i < comboInputCodeSearch.Items.Count; i++)
                {
                    // The search combo's selection moves on each pass, so after the loop it rests
                    // on the match, or on the last item when there is none.
                    this.comboInputCodeSearch.SelectedIndex = i;
                    System.Data.DataRowView dr = (DataRowView)this.comboInputCodeSearch.Items[i];
                    if (dr.Row.ItemArray[0].ToString().Equals(code))
                    {
                        codennum = i;
                        findcode = true;
                        break;
                    }
                }
                if (findcode)
                {
                    comboInputCode.SelectedIndex = codennum;
                }
                else
                {
                    // With no matching code, the code combo is deselected and the code and section
                    // boxes are cleared instead of keeping an earlier row's values.
                    comboInputCode.SelectedIndex = -1;
                    txtCode.Text = "";
                    txtIosection.Text = "";
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Toggles the three-zero shortcut. Ticking it first unticks chk0000, and that handler runs
        /// at once and puts back any "0000" suffix. When ticked and there are more than three
        /// digits, the last three digits are cut into the ",000" suffix: "12,000" becomes "12" plus
        /// ",000". With three or fewer digits only the suffix is shown. When unticked, a ",000"
        /// suffix is appended back as "000", so "12" becomes "12000", and txtMoney_TextChanged then
        /// shows it as "12,000".
        /// </summary>
        private void chk000_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chk000.Checked) this.chk0000.Checked = false;
                int len = this.txtMoney.Text.Replace(",", "").Length;
                string num = this.txtMoney.Text.Replace(",", "");

                if (chk000.Checked)
                {
                    if (len > 3)
                    {
                        this.txtMoney.Text = num.Substring(0, len - 3);
                        this.txt000.Text = ",000";
                    }
                    else
                        this.txt000.Text = ",000";
                }
                else
                {
                    if (this.txt000.Text.Equals(",000"))
                    {
                        this.txtMoney.Text = this.txtMoney.Text + "000";
                        this.txt000.Text = "";
                    }
                    else
                        this.txt000.Text = "";
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Works the same way for the four-zero shortcut, with a "0000" suffix that has no comma.
        /// For example "350,000" has six digits, so it becomes "35" plus "0000", and unticking
        /// turns it back into "350000", shown as "350,000".
        /// </summary>
        private void chk0000_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chk0000.Checked) this.chk000.Checked = false;
                int len = this.txtMoney.Text.Replace(",", "").Length;
                string num = this.txtMoney.Text.Replace(",", "");
                if (chk0000.Checked)
                {
                    if (len > 4)
                    {
                        this.txtMoney.Text = num.Substring(0, len - 4);
                        this.txt000.Text = "0000";
                    }
                    else
                        this.txt000.Text = "0000";
                }
                else
                {
                    if (this.txt000.Text.Equals("0000"))
                    {
                        this.txtMoney.Text = this.txtMoney.Text + "0000";
                        this.txt000.Text = "";
                    }
                    else
                        this.txt000.Text = "";
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void txtMoney_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                Regex rgexp = new Regex(@"[0-9]");
                bool flag = rgexp.IsMatch(txtMoney.Text);
                if (flag == false)
                {
                    return;
                }
                if (this.txtMoney.Text.Trim() != "")
                {
                    string Money = txtMoney.Text.Replace(",", "");
                    Money = Money.Replace(".", "00");
                    Money = Money.Replace("+", "000");




                    txtMoney.Text = string.Format("{0:#,##0}", System.Convert.ToDouble(Money));
                    // Moves the caret to the end, because replacing Text would otherwise move it
                    // and the next typed digit would land in the wrong place.
                    this.txtMoney.SelectionStart = this.txtMoney.TextLength;
                    this.txtMoney.SelectionLength = 0;
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Refreshes the grid and the code and count-person sums for the chosen range.
        /// FillSumByCash and FillSumByTong run only when chkGbn is ticked.
        /// </summary>
        private void btnRangeSearch_Click(object sender, EventArgs e)
        {
            try
            {
                FillCashGubunEach();
                ApplyStyle();
                FillSumGroupCode();
                FillSumCountManGroupCode();

                if (chkGbn.Checked)
                {
                    FillSumByCash();
                    FillSumByTong();
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Opens a visible Excel workbook and writes the grid into it, with a header in row 1 and
        /// one grid row per sheet row from row 2. An empty grid returns before Excel is started.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                if (detail1DataGridView.Rows.Count == 0) return;
                int ol = 1;
                Excel.Application oApp = new Excel.ApplicationClass();
                Excel._Workbook oBook = (Excel._Workbook)(oApp.Workbooks.Add(System.Reflection.Missing.Value));
                Excel._Worksheet oSheet = (Excel._Worksheet)oBook.ActiveSheet;

                oApp.Visible = true;

                oSheet.Cells[ol, 1] = "년도";
                oSheet.Cells[ol, 2] = "전표번호";
                oSheet.Cells[ol, 3] = "CODE";
                oSheet.Cells[ol, 4] = "날짜";
                oSheet.Cells[ol, 5] = "분류항목";
                oSheet.Cells[ol, 6] = "ID";
                oSheet.Cells[ol, 7] = "이름";
                oSheet.Cells[ol, 8] = "금액";
                oSheet.Cells[ol, 9] = "배우자";
                oSheet.Cells[ol, 10] = "비고";
                ol++;
                foreach (DataGridViewRow row in detail1DataGridView.Rows)
                {
                    oSheet.Cells[ol, 1] = row.Cells["YEAR"].Value.ToString();
                    oSheet.Cells[ol, 2] = row.Cells["SLIP"].Value.ToString();
                    oSheet.Cells[ol, 3] = row.Cells["CODE"].Value.ToString();
                    oSheet.Cells[ol, 4] = row.Cells["IODATE1"].Value.ToString();
                    oSheet.Cells[ol, 5] = row.Cells["IOSECTION"].Value.ToString();
                    oSheet.Cells[ol, 6] = row.Cells["IOPERSID"].Value.ToString();
                    oSheet.Cells[ol, 7] = row.Cells["IOPERS"].Value.ToString();
                    oSheet.Cells[ol, 8] = row.Cells["MONEY"].Value.ToString();
                    oSheet.Cells[ol, 9] = row.Cells["PARTNER"].Value.ToString();
                    oSheet.Cells[ol, 10] = row.Cells["ETC"].Value.ToString();
                    ol++;
                }
                // After the loop, ol points one row past the last data row, and the total goes
                // there. For example, 3 grid rows fill rows 2 to 4, so ol is 5 and H5 gets
                // =SUM(H2:H4).
                oSheet.get_Range("H" + ol.ToString(), Type.Missing).Formula = "=SUM(H2:H" + (ol - 1).ToString() + ")";
                oSheet.get_Range("H" + ol.ToString(), Type.Missing).Calculate();
                base.InformationMessage("완료하였습니다.");

            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void txtId_TextChanged(object sender, System.EventArgs e)
        {
            try
            {
                Regex rgexp = new Regex(@"[0-9]");
                bool flag = rgexp.IsMatch(txtId.Text);
                if (flag == false)
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Lets only digits and backspace (0x8) be typed into the ID box.
        /// </summary>
        private void txtId_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 0x8)
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Besides digits and backspace, it allows '-' for negatives and '.' and '+', which
        /// txtMoney_TextChanged expands into "00" and "000".
        /// </summary>
        private void txtMoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 0x8 && e.KeyChar != '-' && e.KeyChar != '.' && e.KeyChar != '+')
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Looks a person up by the typed ID and fills the same info and spouse fields as
        /// txtName_Leave. It differs in that it rewrites the name rather than the ID and does not
        /// call GetLastEtc. A blank ID clears only HID. No match clears the name and shows a
        /// message. Several matches fill nothing.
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
                BraneVex.Forms.공통.교인선택 정보 = new BraneVex.Forms.공통.교인선택();
                DataTable ds = IxveNix.Win.DimodeUtils.PTable.GetPinfoByid(IxveNix.Win.Constants.LanroTec.USEENCYPTOPT, Constants.EVNKEY, txtId.Text, IxveNix.Win.Constants.TableNames.PTABLE);
                if (ds.Rows.Count == 0)
                {
                    txtName.Text = "";
                    base.InformationMessage("입력된 분이 교적에 존재하지 않습니다. 이름 확인 부탁드립니다.");
                    return;
                }
                else if (ds.Rows.Count == 1)
                {
                    if (this.chkNameDistinct.Checked)
                        txtName.Text = ds.Rows[0]["NAME"].ToString() + ds.Rows[0]["NAMEDISTINCT"].ToString();
                    else
                        txtName.Text = ds.Rows[0]["NAME"].ToString();
                    txtHid.Text = ds.Rows[0]["HID"].ToString();
                    lablId.Text = ds.Rows[0]["ID"].ToString();
                    txtTel.Text = ds.Rows[0]["HANDPHONE"].ToString() + " " + ds.Rows[0]["TEL"].ToString();
                    txtADDR.Text = ds.Rows[0]["GUGUN"].ToString() + " " + ds.Rows[0]["DONG"].ToString() + " " + ds.Rows[0]["BUNJI"].ToString();
                    lblBirth.Text = ds.Rows[0]["BIRTH"].ToString();
                    lblCvname.Text = ds.Rows[0]["CVNAME1"].ToString();
                    txtRange.Text = ds.Rows[0]["RANGE"].ToString() + " " + ds.Rows[0]["RANGE1"].ToString() + " " + ds.Rows[0]["RANGE2"].ToString();


                    //배우자 정보
                    if (chkPARTNER.Checked)
                    {
                        if (IxveNix.Win.Constants.LanroTec.PARTNERREGYN.Equals("Y"))
                        {
                            if (IxveNix.Win.DimodeUtils.PTable.IsPartnerRegman(txtId.Text))
                            {
                                lblPartner.Text = ds.Rows[0]["PARTNER"].ToString();
                                txtPartner.Text = ds.Rows[0]["PARTNER"].ToString();
                            }
                            else
                            {
                                lblPartner.Text = string.Empty;
                                txtPartner.Text = string.Empty;
                            }
                        }
                        else
                        {
                            string partnerid = ds.Rows[0]["PARTNERID"].ToString();

                            if (partnerid.Equals("") || partnerid.Equals("0"))
                            {
                                lblPartner.Text = ds.Rows[0]["PARTNER"].ToString();
                                txtPartner.Text = ds.Rows[0]["PARTNER"].ToString();
                            }
                            else
                            {
                                BraneVex.Forms.공통.교인선택 인적사항 = new BraneVex.Forms.공통.교인선택();
                                DataTable dw = IxveNix.Win.DimodeUtils.PTable.GetPinfoByid(IxveNix.Win.Constants.LanroTec.USEENCYPTOPT, Constants.EVNKEY, partnerid, IxveNix.Win.Constants.TableNames.PTABLE);
                                if (dw.Rows.Count == 1)
                                {
                                    if (dw.Rows[0]["STATE"].ToString().Equals("별세") || dw.Rows[0]["STATE"].ToString().Equals("소천") || dw.Rows[0]["STATE"].ToString().Equals("사망"))
                                    {
                                        lblPartner.Text = string.Empty;
                                        txtPartner.Text = string.Empty;
                                    }
                                    else
                                    {
                                        lblPartner.Text = ds.Rows[0]["PARTNER"].ToString();
                                        txtPartner.Text = ds.Rows[0]["PARTNER"].ToString();
                                    }
                                }
                                else
                                {
                                    lblPartner.Text = ds.Rows[0]["PARTNER"].ToString();
                                    txtPartner.Text = ds.Rows[0]["PARTNER"].ToString();
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// A blank ID skips the lookup, so clearing the box on leaving does not wipe the name.
        /// </summary>
        private void txtId_Leave(object sender, EventArgs e)
        {
            try
            {
                if (!this.txtId.Text.Trim().Equals(""))
                {
                    GetinfoByid();
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Enter (key value 13) on an empty amount only shows a message. Otherwise, with radioMoney
        /// ticked, Enter runs btnNew_Click directly. Without it, Enter moves on with a Tab.
        /// </summary>
        private void txtMoney_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == 13)
                {
                    if (txtMoney.Text.Equals(""))
                    {
                        base.InformationMessage("금액을 입력해 주세요.");
                        return;
                    }

                    if (this.radioMoney.Checked)
                    {
                        this.btnNew_Click(sender, e);
                    }
                    else
                    {
                        SendKeys.Send("{TAB}");
                    }
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void txtName_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Enter on a non-blank ID runs the lookup and then sends Tab. That focus change raises
        /// txtId_Leave, which runs GetinfoByid a second time.
        /// </summary>
        private void txtId_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == 13)
                {
                    if (!txtId.Text.Trim().Equals(""))
                    {
                        GetinfoByid();
                        SendKeys.Send("{TAB}");
                    }
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Recomputes _cashYear from the start date before checking anything. The action runs only
        /// when CASHRESYN is "" or "Y". When CASHLOCKYN is "Y" in any case, it stops without a
        /// message if isEndData is true for the start day of that cash year.
        /// </summary>
        private void btnResAll_Click(object sender, EventArgs e)
        {
            _cashYear = IxveNix.Win.DimodeUtils.DimodeDate.GetCashYear(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, 
                Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
            if (IxveNix.Win.Constants.LanroTec.CASHRESYN.Equals("") ||
                IxveNix.Win.Constants.LanroTec.CASHRESYN.Equals("Y"))
            {
                if (IxveNix.Win.Constants.LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
                {
                    string day = Constants.Cash.CASHDAY;
                    string date = DimodeDate.GetStartDayType1(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN,
                        Constants.Cash.CASHGUBUNBASIC, _cashYear, day, Constants.Cash.INPUTMETHOD);
                    if (IxveNix.Win.DimodeUtils.CashCode.isEndData(date))
                    {
                        return;
                    }
                }

                SetResAll();
            }
        }

        /// <summary>
        /// Follows the same rules as btnResAll, but the lock check is on the selected start date
        /// itself, not on the start of the cash year, and SetResDay1 runs at the end.
        /// </summary>
        private void btnResDay_Click(object sender, EventArgs e)
        {
            _cashYear = IxveNix.Win.DimodeUtils.DimodeDate.GetCashYear(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, 
                Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
            if (IxveNix.Win.Constants.LanroTec.CASHRESYN.Equals("") ||
                IxveNix.Win.Constants.LanroTec.CASHRESYN.Equals("Y"))
            {
                if (IxveNix.Win.Constants.LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
                {
                    if (IxveNix.Win.DimodeUtils.CashCode.isEndData(timeIODateStart.Value))
                    {
                        return;
                    }

                }
                SetResDay1();
            }
        }

        /// <summary>
        /// When cash-year spans are in use and none covers the picked date, it offers to open the
        /// span setup dialog and returns in either case, so the codes, end date and week are not
        /// reloaded. Otherwise it recomputes _cashYear, refills both code combos with the same
        /// arguments, clears the selections and code boxes, moves the end date to the start date
        /// and stores the week number in _curJu.
        /// </summary>
        private void timeIODateStart_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                int ju;
                if (IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN.Equals("Y"))
                {
                    if (IxveNix.Win.DimodeUtils.DimodeDate.isExistCashYearSpan(
                        Constants.Cash.CASHGUBUNBASIC, this.timeIODateStart.Value) == false)
                    {
                        if (base.ConfirmMessage("회계년도별 시작일과 종료일자를 설정을 해 주셔야 합니다. 설정화면으로 이동하시겠습니까?") ==
                            System.Windows.Forms.DialogResult.OK)
                        {
                            BraneVex.Forms.설치.회계년도별기간등록 form = new BraneVex.Forms.설치.회계년도별기간등록();
                            form.ShowDialog();
                        }
                        else { }
                        return; 
                    }
                }
                _cashYear = IxveNix.Win.DimodeUtils.DimodeDate.GetCashYear(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN,
                    Constants.Cash.CASHGUBUNBASIC, this.timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);

                IxveNix.Win.DimodeUtils.CashCode.FillCashCode(ref comboInputCode, Constants.Cash.CASHGUBUNBASIC, "1",
                    _cashYear, Constants.RdnameDef.COMGUGU00);
                IxveNix.Win.DimodeUtils.CashCode.FillCashCode(ref comboInputCodeSearch, Constants.Cash.CASHGUBUNBASIC, "1",
                    _cashYear, Constants.RdnameDef.COMGUGU00);
                this.comboInputCode.SelectedIndex = -1;
                this.comboInputCodeSearch.SelectedIndex = -1;
                this.txtCode.Text = "";
                this.txtIosection.Text = "";
                this.timeIODateEnd.Value = this.timeIODateStart.Value;

                // When GetMMJJ gives 0 for the date, the week is taken from the day before the
                // month's start date, that is, the last day of the previous month.
                ju = GetMMJJ(this.timeIODateStart.Text);
                if (ju == 0)
                {
                    string monStartDate = IxveNix.Win.DimodeUtils.DimodeDate.GetMonthStartDateType1(
                        this.timeIODateStart.Text);
                    DateTime dt = System.DateTime.Parse(monStartDate);
                    DateTime dt1 = dt.AddDays(-1);
                    ju = GetMMJJ(dt1.ToShortDateString());
                }
                _curJu = ju.ToString();

            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }
    }
}
