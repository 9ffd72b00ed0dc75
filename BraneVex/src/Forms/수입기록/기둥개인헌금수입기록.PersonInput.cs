/*
 * Supports an income-entry form for individual people. It formats and gates typing in the amount
 * box, fills a person's name, phone, address, range and partner fields from an ID or cash ID,
 * exports the detail grid to Excel, runs the range search and closing actions, and refreshes the
 * code lists when the start date changes. txtMoney_KeyDown and txtMoney_KeyPress share the
 * NumberEntered flag: KeyDown decides for each key whether its character may go in, and KeyPress,
 * which fires after it, swallows the character when the flag is false. _cashYear is derived from
 * the start date picker and feeds the code combos and the closing checks.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Windows.Forms;
using System.Reflection;
using System.Data.SqlClient;
using System.Runtime.InteropServices;
using Excel=Microsoft.Office.Interop.Excel;
using System.Text;
using System.Text.RegularExpressions;
using CodeVendor.Controls;
using BraneVex.Forms.공통;
using BraneVex.Forms.수입기록;
using BraneVex.Forms.설치;
using FastReport;
using IxveNix.DataAccess;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;

namespace BraneVex.Forms.수입기록
{
    public partial class 기둥개인헌금수입기록 : DimodeBaseSDI
    {
        /// <summary>
        /// Rewrites the amount as a grouped integer each time the text changes. Commas are removed
        /// first, then "." becomes "00" and "+" becomes "000", so "12." reads as 1200 and shows
        /// "1,200", and "5+" reads as 5000 and shows "5,000".
        /// </summary>
        private void txtMoney_TextChanged(object sender, EventArgs e)
        {
            try
            {
                Regex re = new Regex("[0-9]");
                bool result = re.IsMatch(txtMoney.Text);

                if (!result)
                {
                    return;
                }

                if (!txtMoney.Text.Trim().Equals(""))
                {
                    string moneyPunctuationRemove = txtMoney.Text.Replace(",", "");
                    moneyPunctuationRemove = moneyPunctuationRemove.Replace(".", "00");
                    moneyPunctuationRemove = moneyPunctuationRemove.Replace("+", "000");
                    // The "#,##0" format drops any fraction and inserts thousands separators, so
                    // "1234567" shows as "1,234,567".
                    txtMoney.Text = string.Format("{0:#,##0}", Convert.ToDouble(moneyPunctuationRemove));

                    // Assigning Text moves the caret, so it is put back at the end and typing can
                    // continue after the last digit.
                    txtMoney.SelectionStart = txtMoney.TextLength;
                    txtMoney.SelectionLength = 0;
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
        /// Reruns the search for the chosen date range and refreshes the summaries.
        /// </summary>
        private void btnRangeSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Resets the amount-entry flag so no stray key is accepted into txtMoney before
                // the next KeyDown sets it again.
                NumberEntered = false;
                FillCashGubunEach();
                ApplyStyle();

                // Each picker's current value is stored in its Tag, recording the range this
                // search used.
                timeIODateStart.Tag = timeIODateStart.Value;
                timeIODateEnd.Tag = timeIODateEnd.Value;

                // Calling the tab handler with null arguments refreshes whichever summary grid is
                // currently selected.
                tabSummaryGrids_SelectedIndexChanged(null, null);
                // The cash and tong sums are only recalculated when chkGbn is ticked.
                if (chkGbn.Checked == true)
                {
                    FillSumByCash();
                    FillSumByTong();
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
        /// Copies every row of detail1DataGridView into a new visible Excel workbook and adds a
        /// total under the amount column.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty grid returns before Excel is started.
                if (this.detail1DataGridView.Rows.Count == 0) return;

                int rnum = 1;
                Excel.Application excelapp = new Excel.Application();
                Excel._Workbook xlWorkBook = excelapp.Workbooks.Add(Missing.Value);
                Excel._Worksheet xlWorkSheet = (Excel._Worksheet)xlWorkBook.ActiveSheet;


                // The form is disabled while cells are written one by one, and re-enabled at the
                // end or in the catch block.
                Enabled = false;

                // Row 1 holds the Korean header labels for columns 1 to 11, in the same order as
                // the grid columns read below.
                xlWorkSheet.Cells[rnum, 1] = "년도";
                xlWorkSheet.Cells[rnum, 2] = "전표번호";
                xlWorkSheet.Cells[rnum, 3] = "CODE";
                xlWorkSheet.Cells[rnum, 4] = "날짜";
                xlWorkSheet.Cells[rnum, 5] = "전체항목";
                xlWorkSheet.Cells[rnum, 6] = "분류항목";
                xlWorkSheet.Cells[rnum, 7] = "ID";
                xlWorkSheet.Cells[rnum, 8] = "이름";
                xlWorkSheet.Cells[rnum, 9] = "금액";
                xlWorkSheet.Cells[rnum, 10] = "헌금자";
                xlWorkSheet.Cells[rnum, 11] = "비고";

                // Column 16 is optional, and its header and per-row content depend on C_ENV:
                // "thecolumn" writes IOPERSCASHID, "spck" writes CHURCH, and any other value
                // leaves it empty.
                if (LanroTec.C_ENV.Equals("thecolumn"))
                {
                    xlWorkSheet.Cells[rnum, 16] = "헌금번호";
                }

                if (LanroTec.C_ENV.Equals("spck"))
                    xlWorkSheet.Cells[rnum, 16] = "교회";


                rnum++;
                StringBuilder query = new StringBuilder();
                // Any grid cell whose Value is null makes ToString throw. The catch then
                // re-enables the form and reports the error, leaving Excel open with the rows
                // written so far.
                foreach (DataGridViewRow row in detail1DataGridView.Rows)
                {
                    xlWorkSheet.Cells[rnum, 1] = row.Cells["YEAR"].Value.ToString();
                    xlWorkSheet.Cells[rnum, 2] = row.Cells["SLIP"].Value.ToString();
                    xlWorkSheet.Cells[rnum, 3] = row.Cells["CODE"].Value.ToString();
                    xlWorkSheet.Cells[rnum, 4] = row.Cells["IODATE1"].Value.ToString();
                    xlWorkSheet.Cells[rnum, 5] = row.Cells["IOSECTION"].Value.ToString();
                    xlWorkSheet.Cells[rnum, 6] = row.Cells["IOSECTIONS"].Value.ToString();
                    xlWorkSheet.Cells[rnum, 7] = row.Cells["IOPERSID"].Value.ToString();
                    xlWorkSheet.Cells[rnum, 8] = row.Cells["IOPERS"].Value.ToString();
                    xlWorkSheet.Cells[rnum, 9] = row.Cells["MONEY"].Value.ToString();
                    xlWorkSheet.Cells[rnum, 10] = row.Cells["PARTNER"].Value.ToString();
                    xlWorkSheet.Cells[rnum, 11] = row.Cells["ETC"].Value.ToString();

                    // For each row, the code's record for that year is looked up in the table
                    // named CASHGUBUN + "_" + CASHGUBUNBASIC, with IO fixed to '1'.
                    query = new StringBuilder();

                    query.AppendLine(" SELECT * ");
                    query.AppendLine(" FROM " + Constants.Cash.CASHGUBUN +
                                     "_" + Constants.Cash.CASHGUBUNBASIC);
                    query.AppendLine(" WHERE IO = '1' AND CODE = " + Code.GetZero(row.Cells["CODE"].Value.ToString()));
                    // Single quotes in YEAR are doubled so the value stays inside its SQL string
                    // literal.
                    query.AppendLine(" AND YEAR = '" + row.Cells["YEAR"].Value.ToString().Replace("'", "''") + "'");


                    DataSet ds = DataAccess.GetDataSet(query.ToString());

                    // SECTION1 to SECTION4 of the first matching record fill columns 12 to 15.
                    // When no record matches, those cells stay blank.
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        xlWorkSheet.Cells[rnum, 12] = ds.Tables[0].Rows[0]["SECTION1"].ToString(); //부서
                        xlWorkSheet.Cells[rnum, 13] = ds.Tables[0].Rows[0]["SECTION2"].ToString(); //단체
                        xlWorkSheet.Cells[rnum, 14] = ds.Tables[0].Rows[0]["SECTION3"].ToString(); //교구명[숫자]
                        xlWorkSheet.Cells[rnum, 15] = ds.Tables[0].Rows[0]["SECTION4"].ToString(); //교구명[지역]
                    }

                    if (LanroTec.C_ENV.Equals("spck"))
                        xlWorkSheet.Cells[rnum, 16] = row.Cells["CHURCH"].Value.ToString();

                    if (LanroTec.C_ENV.Equals("thecolumn"))
                        xlWorkSheet.Cells[rnum, 16] = row.Cells["IOPERSCASHID"].Value.ToString();


                    rnum++;
                }
                // After the loop, rnum is one past the last data row. For example, three data rows
                // occupy rows 2 to 4, rnum is 5, and I5 gets "=SUM(I2:I4)".
                xlWorkSheet.Range["I" + rnum.ToString(), Missing.Value].Formula = "=SUM(I2:I" + (rnum - 1).ToString() +
                                                                                  ")";
                xlWorkSheet.Range["I" + rnum.ToString(), Missing.Value].Calculate();
                Enabled = true;
                // The workbook is only shown to the user once all rows and the total are written.
                excelapp.Visible = true;
                InformationMessage("완료하였습니다.");
            }
            catch (Exception ex)
            {
                Enabled = true;
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Only checks whether the ID text contains a digit and returns either way; it changes no
        /// state.
        /// </summary>
        private void txtId_TextChanged(object sender, EventArgs e)
        {
            try
            {
                Regex re = new Regex("[0-9]");
                bool result = re.IsMatch(txtId.Text);

                if (!result)
                {
                    return;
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
        /// 숫자만 입력되록 자릿수 이외의 입력 막기
        /// </summary>
        /// <param name="sender">txtid 텍스트박스</param>
        /// <param name="e">키 입력 이벤트</param>
        private void txtId_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Any other key character is marked handled, so only digits and backspace reach
                // the ID box. Pasted text does not pass through this check.
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8)//8은 backspace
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
        /// Blocks the character of any key that txtMoney_KeyDown did not approve through
        /// NumberEntered.
        /// </summary>
        private void txtMoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (NumberEntered == false)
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
        /// Fills the person fields from the cash ID in txtcashid and then moves focus to the amount
        /// box. The finally block moves focus there on every path, including the early return for
        /// an empty cash ID.
        /// </summary>
        private void GetinfoByCashid()
        {
            try
            {
                // Clears the extra info before the lookup, so a failed or empty lookup does not
                // leave the previous person's details on screen.
                ClearEtcInfo();

                // A blank or whitespace-only cash ID clears the ID-related boxes instead of
                // querying.
                if (txtcashid.Text.Trim().Equals(""))
                {
                    txtcashid.Text = "";
                    txtId.Text = "";
                    txtHid.Text = "";
                    return;
                }

                교인선택 sel = new 교인선택();

                DataTable itemTable = new DataTable();

                itemTable =
                    sel.GetPersonInfomationByCashid(LanroTec.USEENCYPTOPT, Constants.EVNKEY,
                        txtcashid.Text.Trim(), false);

                // With no match, only the name is cleared and a message is shown. With more than
                // one match, neither branch runs and the fields stay as ClearEtcInfo left them.
                if (itemTable.Rows.Count == 0)
                {
                    txtName.Text = "";
                    InformationMessage("입력된 분이 교적에 존재하지 않습니다. 이름 확인 부탁드립니다.");
                }
                if (itemTable.Rows.Count == 1)
                {
                    // When chkNameDistinct is ticked, NAMEDISTINCT is appended directly to NAME
                    // with no separator.
                    if (chkNameDistinct.Checked)
                        txtName.Text = itemTable.Rows[0]["NAME"].ToString() + itemTable.Rows[0]["NAMEDISTINCT"].ToString();
                    else
                        txtName.Text = itemTable.Rows[0]["NAME"].ToString();
                    txtHid.Text = itemTable.Rows[0]["HID"].ToString();
                    // txtId is filled from the matched row, so the partner check below reads this
                    // person's ID.
                    txtId.Text = itemTable.Rows[0]["ID"].ToString();

                    txtTel.Text = itemTable.Rows[0]["HANDPHONE"].ToString() + " " +
                                  itemTable.Rows[0]["TEL"].ToString() + " " +
                                  itemTable.Rows[0]["OFFTEL"].ToString();

                    txtADDR.Text = itemTable.Rows[0]["GUGUN"].ToString() + " " +
                                   itemTable.Rows[0]["DONG"].ToString() + " " +
                                   itemTable.Rows[0]["BUNJI"].ToString();

                    lblBirth.Text = itemTable.Rows[0]["BIRTH"].ToString();

                    lblCvname.Text = itemTable.Rows[0]["CVNAME1"].ToString();

                    // RANGEDEPTH "4" shows four range levels. Any other setting shows three,
                    // dropping RANGE3.
                    if (LanroTec.RANGEDEPTH.Equals("4"))
                    {
                        txtRange.Text = itemTable.Rows[0]["RANGE"].ToString() + " " +
                                        itemTable.Rows[0]["RANGE1"].ToString() + " " +
                                        itemTable.Rows[0]["RANGE2"].ToString() + " " +
                                        itemTable.Rows[0]["RANGE3"].ToString();
                    }
                    else
                    {
                        txtRange.Text = itemTable.Rows[0]["RANGE"].ToString() + " " +
                                        itemTable.Rows[0]["RANGE1"].ToString() + " " +
                                        itemTable.Rows[0]["RANGE2"].ToString();
                    }

                    /*약정헌금을 보여줌*/
                    if (chkPlan.Checked)
                    {
                        GetPlanMoney();
                    }

                    // Partner details are only shown when chkPARTNER is ticked. The rules differ
                    // by whether partner registration (PARTNERREGYN) is enabled.
                    if (chkPARTNER.Checked)
                    {
                        if (LanroTec.PARTNERREGYN.Equals("Y"))
                        {
                            // With registration on, the partner's name and cell phone are shown
                            // only when IsPartnerRegman confirms the ID; otherwise both partner
                            // fields are cleared.
                            if (PTable.IsPartnerRegman(txtId.Text))
                            {
                                lblPartner.Text = itemTable.Rows[0]["PARTNER"].ToString() + " " +
                                                  PTable.GetCellPhoneById(Constants.EVNKEY, itemTable.Rows[0]["PARTNERID"].ToString());
                                txtPartner.Text = itemTable.Rows[0]["PARTNER"].ToString();
                            }
                            else
                            {
                                lblPartner.Text = string.Empty;
                                txtPartner.Text = string.Empty;
                            }
                        }
                        else
                        {
                            string partnerid = itemTable.Rows[0]["PARTNERID"].ToString();
                            // An empty or "0" PARTNERID shows the stored PARTNER name as is, with
                            // no phone lookup.
                            if (partnerid.Equals("") || partnerid.Equals("0"))
                            {
                                lblPartner.Text = itemTable.Rows[0]["PARTNER"].ToString();
                                txtPartner.Text = itemTable.Rows[0]["PARTNER"].ToString();
                            }
                            else
                            {
                                교인선택 pinfosel1 = new 교인선택();
                                sel.IsGyoinMan = chkMember.Checked;

                                // The partner is then looked up by PARTNERID in PTABLE.
                                DataTable itemTable1 =
                                    PTable.GetPinfoByid(LanroTec.USEENCYPTOPT, Constants.EVNKEY, partnerid,
                                        IxveNix.Win.Constants.TableNames.PTABLE);

                                // When exactly one partner record is found and its STATE is one of
                                // the three listed values, both partner fields are cleared. Any
                                // other state shows the name plus the cell phone from
                                // GetCellPhoneById.
                                if (itemTable1.Rows.Count == 1)
                                {
                                    if (itemTable1.Rows[0]["STATE"].ToString().Equals("별세") || itemTable1.Rows[0]["STATE"].ToString().Equals("소천") || itemTable1.Rows[0]["STATE"].ToString().Equals("사망"))
                                    {
                                        lblPartner.Text = string.Empty;
                                        txtPartner.Text = string.Empty;
                                    }
                                    else
                                    {
                                        lblPartner.Text = itemTable.Rows[0]["PARTNER"].ToString() + " " +
                                                          PTable.GetCellPhoneById(Constants.EVNKEY, itemTable.Rows[0]["PARTNERID"].ToString());
                                        txtPartner.Text = itemTable.Rows[0]["PARTNER"].ToString();
                                    }
                                }
                                else
                                {
                                    // When the partner lookup returns zero or several rows, only
                                    // the stored PARTNER name is shown.
                                    lblPartner.Text = itemTable.Rows[0]["PARTNER"].ToString();
                                    txtPartner.Text = itemTable.Rows[0]["PARTNER"].ToString();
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
                txtMoney.Focus();
            }
        }


        /// <summary>
        /// Does the same fill as GetinfoByCashid but is keyed by the ID in txtId. It writes the
        /// matched ID to lablId and does not move focus.
        /// </summary>
        private void GetinfoByid()
        {
            try
            {
                ClearEtcInfo();

                // A blank ID clears only txtHid; the other fields keep what ClearEtcInfo left.
                if (txtId.Text.Trim().Equals(""))
                {
                    txtHid.Text = "";
                    return;
                }

                DataTable itemTable = new DataTable();

                // CASHUSERPDELETEYN "Y" searches VW_P; any other value searches PTABLE. Which
                // records an ID can match depends on this setting.
                if (LanroTec.CASHUSERPDELETEYN.Equals("Y"))
                {
                    itemTable = PTable.GetPinfoByid(LanroTec.USEENCYPTOPT, Constants.EVNKEY, txtId.Text, IxveNix.Win.Constants.TableNames.VW_P);
                }
                else
                {
                    itemTable = PTable.GetPinfoByid(LanroTec.USEENCYPTOPT, Constants.EVNKEY, txtId.Text, IxveNix.Win.Constants.TableNames.PTABLE);
                }

                // No match clears the name and shows a message. Several matches leave the fields
                // cleared without a message.
                if (itemTable.Rows.Count == 0)
                {
                    txtName.Text = "";
                    InformationMessage("입력된 분이 교적에 존재하지 않습니다. 이름 확인 부탁드립니다.");
                }
                if (itemTable.Rows.Count == 1)
                {
                    if (chkNameDistinct.Checked)
                        txtName.Text = itemTable.Rows[0]["NAME"].ToString() + itemTable.Rows[0]["NAMEDISTINCT"].ToString();
                    else
                        txtName.Text = itemTable.Rows[0]["NAME"].ToString();
                    txtHid.Text = itemTable.Rows[0]["HID"].ToString();
                    lablId.Text = itemTable.Rows[0]["ID"].ToString();

                    txtTel.Text = itemTable.Rows[0]["HANDPHONE"].ToString() + " " +
                                  itemTable.Rows[0]["TEL"].ToString() + " " +
                                  itemTable.Rows[0]["OFFTEL"].ToString();

                    txtADDR.Text = itemTable.Rows[0]["GUGUN"].ToString() + " " +
                                   itemTable.Rows[0]["DONG"].ToString() + " " +
                                   itemTable.Rows[0]["BUNJI"].ToString();

                    lblBirth.Text = itemTable.Rows[0]["BIRTH"].ToString();

                    lblCvname.Text = itemTable.Rows[0]["CVNAME1"].ToString();

                    if (LanroTec.RANGEDEPTH.Equals("4"))
                    {
                        txtRange.Text = itemTable.Rows[0]["RANGE"].ToString() + " " +
                                        itemTable.Rows[0]["RANGE1"].ToString() + " " +
                                        itemTable.Rows[0]["RANGE2"].ToString() + " " +
                                        itemTable.Rows[0]["RANGE3"].ToString();
                    }
                    else
                    {
                        txtRange.Text = itemTable.Rows[0]["RANGE"].ToString() + " " +
                                        itemTable.Rows[0]["RANGE1"].ToString() + " " +
                                        itemTable.Rows[0]["RANGE2"].ToString();
                    }

                    /*약정헌금을 보여줌*/
                    if (chkPlan.Checked)
                    {
                        GetPlanMoney();
                    }

                    // The partner rules are the same as in GetinfoByCashid, checked against the ID
                    // typed in txtId.
                    if (chkPARTNER.Checked)
                    {
                        if (LanroTec.PARTNERREGYN.Equals("Y"))
                        {
                            if (PTable.IsPartnerRegman(txtId.Text))
                            {
                                lblPartner.Text = itemTable.Rows[0]["PARTNER"].ToString() + " " +
                                                  PTable.GetCellPhoneById(Constants.EVNKEY, itemTable.Rows[0]["PARTNERID"].ToString());
                                txtPartner.Text = itemTable.Rows[0]["PARTNER"].ToString();
                            }
                            else
                            {
                                lblPartner.Text = string.Empty;
                                txtPartner.Text = string.Empty;
                            }
                        }
                        else
                        {
                            // An empty or "0" PARTNERID shows the stored PARTNER name without a
                            // phone number.
                            string partnerid = itemTable.Rows[0]["PARTNERID"].ToString();
                            if (partnerid.Equals("") || partnerid.Equals("0"))
                            {
                                lblPartner.Text = itemTable.Rows[0]["PARTNER"].ToString();
                                txtPartner.Text = itemTable.Rows[0]["PARTNER"].ToString();
                            }
                            else
                            {
                                교인선택 pinfosel1 = new 교인선택();
                                교인선택 sel1 = new 교인선택();
                                sel1.IsGyoinMan = chkMember.Checked;

                                DataTable itemTable1 =
                                    PTable.GetPinfoByid(LanroTec.USEENCYPTOPT, Constants.EVNKEY, partnerid,
                                        IxveNix.Win.Constants.TableNames.PTABLE);

                                // Exactly one partner row is needed for the state check. A STATE
                                // matching one of the three listed values hides the partner, and
                                // any other value shows the name with the cell phone.
                                if (itemTable1.Rows.Count == 1)
                                {
                                    if (itemTable1.Rows[0]["STATE"].ToString().Equals("별세") || itemTable1.Rows[0]["STATE"].ToString().Equals("소천") || itemTable1.Rows[0]["STATE"].ToString().Equals("사망"))
                                    {
                                        lblPartner.Text = string.Empty;
                                        txtPartner.Text = string.Empty;
                                    }
                                    else
                                    {
                                        lblPartner.Text = itemTable.Rows[0]["PARTNER"].ToString() + " " +
                                                          PTable.GetCellPhoneById(Constants.EVNKEY, itemTable.Rows[0]["PARTNERID"].ToString());
                                        txtPartner.Text = itemTable.Rows[0]["PARTNER"].ToString();
                                    }
                                }
                                else
                                {
                                    lblPartner.Text = itemTable.Rows[0]["PARTNER"].ToString();
                                    txtPartner.Text = itemTable.Rows[0]["PARTNER"].ToString();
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
            }
        }


        /// <summary>
        /// Looks up the person when focus leaves a non-empty ID box, so tabbing or clicking away
        /// fills the details without pressing Enter.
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
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }


        /// <summary>
        /// Sets NumberEntered for the KeyPress that follows, and handles Enter as the end of an
        /// amount entry.
        /// </summary>
        private void txtMoney_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Key value 13 is Enter. It approves the keystroke, and then either refuses an
                // empty amount with a message or moves on.
                if (e.KeyValue == 13 || e.KeyData == Keys.Return)
                {
                    NumberEntered = true;
                    if (txtMoney.Text.Equals(""))
                    {
                        InformationMessage("금액을 입력해 주세요.", IsSound);
                        return;
                    }

                    // With radioMoney selected, Enter runs the same handler as the new button,
                    // passing this event's sender and args. Otherwise it tabs to the next control.
                    if (radioMoney.Checked) // 행이동
                    {
                        btnNew_Click(sender, e);
                    }
                    else
                    {
                        SendKeys.Send("{TAB}");
                    }
                }
                else
                {
                    // Every other key starts as rejected and is approved only by the cases below.
                    // Top-row digits are 48 to 57 and keypad digits are 96 to 105. Backspace,
                    // Delete, Ctrl+C, Ctrl+V, Ctrl+X and minus are also approved.
                    NumberEntered = false;
                    if ((int)e.KeyCode >= 48 && (int)e.KeyCode <= 57)
                        NumberEntered = true;
                    if ((int)e.KeyCode >= 96 && (int)e.KeyCode <= 105)
                        NumberEntered = true;
                    if (e.KeyCode == Keys.Back)
                        NumberEntered = true;
                    if (e.KeyCode == Keys.Delete)
                        NumberEntered = true;
                    if (e.Control && (e.KeyCode == Keys.C)) //copy
                        NumberEntered = true;
                    if (e.Control && (e.KeyCode == Keys.V)) //paste
                        NumberEntered = true;
                    if (e.Control && (e.KeyCode == Keys.X)) //cut
                        NumberEntered = true;
                    if ((e.KeyCode == Keys.OemMinus) || (e.KeyCode == Keys.Subtract))//음수입력 허용
                        NumberEntered = true;
                    // Shift is checked last, so Shift plus a digit, such as the characters above
                    // the top-row digits, is rejected even though the digit case approved it.
                    if (e.Shift) //입력하면 금액 입력 막기
                        NumberEntered = false;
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
        /// Enter on a non-empty ID runs the lookup and then sends TAB to move to the next control.
        /// An empty ID leaves focus where it is.
        /// </summary>
        private void txtId_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == 13 || e.KeyCode == Keys.Return)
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
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        #region 마감하기

        /// <summary>
        /// Runs the close-all action for the cash year that contains the start date.
        /// </summary>
        private void btnResAll_Click(object sender, EventArgs e)
        {

            NumberEntered = false;
            // _cashYear is recalculated here so the lock check and SetResAll use the year of the
            // date currently in the start picker.
            _cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
            // An empty CASHRESYN is treated the same as "Y". Any other value makes the button do
            // nothing.
            if (LanroTec.CASHRESYN.Equals("") || LanroTec.CASHRESYN.Equals("Y"))
            {
                // With locking on (compared case-insensitively), the start day of the cash year is
                // computed from CASHDAY. If isEndData reports that date as closed, the close is
                // abandoned.
                if (LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
                {
                    string rdate = Constants.Cash.CASHDAY;
                    string resdate = DimodeDate.GetStartDayType1(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, _cashYear, rdate, Constants.Cash.INPUTMETHOD);

                    if (CashCode.isEndData(resdate))
                    {
                        return;
                    }
                }
                // This handler has no try/catch, so an exception from the date or closing helpers
                // propagates to the caller.
                SetResAll();
            }
        }

        /// <summary>
        /// Runs the close-one-day action for the date in the start picker.
        /// </summary>
        private void btnResDay_Click(object sender, EventArgs e)
        {
            NumberEntered = false;
            _cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
            if (LanroTec.CASHRESYN.Equals("") || LanroTec.CASHRESYN.Equals("Y"))
            {
                // With locking on, the start picker's date itself is checked, not the cash-year
                // start used by btnResAll_Click.
                if (LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
                {
                    if (CashCode.isEndData(this.timeIODateStart.Value))
                    {
                        return;
                    }
                }
                SetResDay1();
            }
        }

        /// <summary>
        /// Resets the code lists, the end date and the current period value whenever the start date
        /// changes.
        /// </summary>
        private void timeIODateStart_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // When year spans are in use and none covers the new date, the user is offered the
                // span registration dialog. The method returns either way, leaving the codes, the
                // end date and _curJu unchanged.
                if (LanroTec.CASHYEARSPANUSEYN.Equals("Y"))
                {
                    if (!DimodeDate.isExistCashYearSpan(Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value))
                    {
                        if (ConfirmMessage("회계년도별 시작일과 종료일자를 설정을 해 주셔야 합니다. 설정화면으로 이동하시겠습니까?") == DialogResult.OK)
                        {
                            회계년도별기간등록 frm = new 회계년도별기간등록();
                            frm.ShowDialog();
                        }
                        return;
                    }
                }

                _cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);


                // Both code combos are refilled for the cash year of the new date. Their
                // selections and the code text boxes are then cleared, so no code from the
                // previous year stays selected.
                CashCode.FillCashCode(ref comboInputCode, Constants.Cash.CASHGUBUNBASIC, "1", this._cashYear, Constants.RdnameDef.COMGUGU00);
                CashCode.FillCashCode(ref comboInputCodeSearch, Constants.Cash.CASHGUBUNBASIC, "1", this._cashYear, Constants.RdnameDef.COMGUGU00);

                comboInputCode.SelectedIndex = -1;
                comboInputCodeSearch.SelectedIndex = -1;

                txtCode.Text = "";
                txtIosection.Text = "";

                // The end date follows the start date, so changing the start date always collapses
                // the range to a single day.
                timeIODateEnd.Value = timeIODateStart.Value;

                int mmjj = GetMMJJ(timeIODateStart.Text);

                // When GetMMJJ returns 0 for the start date, the value for the day before the
                // month start date from GetMonthStartDateType1 is used instead.
                if (mmjj == 0)
                {
                    string startday = DimodeDate.GetMonthStartDateType1(timeIODateStart.Text);

                    DateTime dateMonthStart = DateTime.Parse(startday);
                    DateTime dateMonthEnd = dateMonthStart.AddDays(-1);
                    mmjj = GetMMJJ(dateMonthEnd.ToShortDateString());
                }

                // _curJu holds the result as a string for use elsewhere in the form.
                _curJu = mmjj.ToString();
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

    #endregion
}
