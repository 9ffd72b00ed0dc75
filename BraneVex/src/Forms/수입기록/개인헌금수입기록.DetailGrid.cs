/*
 * Drives the detail grid and the entry controls of this form. Clicking a grid row copies its cells
 * into the edit boxes and combos through FillDetail1Content, which finds codes by scanning the
 * combo lists. The money box, the chk000 and chk0000 boxes and txt000 work together so an amount
 * can be shown or typed without its trailing 000 or 0000, while txtMoney_TextChanged adds
 * thousands separators. The range search refreshes the summaries. The Excel export first loads the
 * year's basic item table into _dt_iodetailinout, then writes one sheet row per grid row in a
 * column layout chosen by LanroTec.C_ENV, ending in a SUM of the money column.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Reflection;

using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using Excel = Microsoft.Office.Interop.Excel;
using IxveNix.Win.DimodeUtils;
using DimodeUtils = IxveNix.Win.DimodeUtils;
using IxveNix.Win;

namespace BraneVex.Forms.수입기록
{
    ///<summary>
    ///단일 문서 인터페이스를 통해 지원되는 기본 명세서
    ///</summary>
    public partial class 개인헌금수입기록 : DimodeBaseSDI
    {
        /// <summary>
        /// Runs on every edit of the name box but acts only when the trimmed text is empty; any
        /// other text, including one that differs from the loaded donor's name, leaves the id
        /// fields as they are.
        /// </summary>
        private void txtName_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (txtName.Text.Trim().Equals(""))
                {
                    if (LanroTec.C_ENV.Equals("telvevel")) //성결 - 임의로 신규등록한경우는 아이디보관을 한다.
                    {
                        // Only the exact strings "1", "2" and "3" are kept; an id such as "01" or
                        // " 1" is cleared like any other.
                        if (txtId.Text.Equals("1") || txtId.Text.Equals("2") || txtId.Text.Equals("3"))
                        {
                            return;
                        }
                    }

                    // A blank name never keeps an earlier donor's id, hid, partner or cash id,
                    // except for the telvevel ids 1 to 3 kept above.
                    ClearEtcInfo();
                    txtId.Text = "";
                    txtHid.Text = "";
                    txtPartner.Text = "";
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
        /// The person id and name are read before FillDetail1Content rewrites the edit boxes, so
        /// the person summary uses the clicked row's values even if loading the row fails partway.
        /// </summary>
        private void detail1DataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (detail1DataGridView.CurrentRow == null) return;
                // Cleared on every row click, so a row picked by hand is no longer treated as part
                // of a search.
                _blSearching = false;

                //인명요약을 위해서
                string persid = detail1DataGridView.CurrentRow.Cells["IOPERSID"].Value.ToString();
                string persname = detail1DataGridView.CurrentRow.Cells["IOPERS"].Value.ToString();

                // The cash code combo is emptied first, so the row's INCASHCODE value is written
                // onto a blank selection rather than onto the previous row's choice.
                cboinCashCode.SelectedIndex = -1;
                cboinCashCode.Text = string.Empty;



                // Errors inside FillDetail1Content are caught and shown there, so the person
                // summary below still runs after a failed load.
                FillDetail1Content();

                //인명요약을 위해서.
                if (tabSummaryGrids.SelectedIndex == 2) FillSumPersonGroupCode(persid, persname);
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
        /// Copies the grid's current row into the edit controls. It reads CurrentRow without a null
        /// check, so it relies on its caller to return early when no row is current. Setting
        /// txtMoney.Text here also runs txtMoney_TextChanged, which adds thousands separators to
        /// each value shown.
        /// </summary>
        private void FillDetail1Content()
        {
            try
            {
                
                string tCode;
                bool blCodeIn;
                int pos;
                string tCHURCH;
                bool blCHURCHIn;



                timeIODateStart.Value = DimodeDate.GetShortDateString(detail1DataGridView.CurrentRow.Cells["IODATE1"].Value.ToString());
                txtName.Text = detail1DataGridView.CurrentRow.Cells["IOPERS"].Value.ToString();
                // With the range option on, the donor name is also put into comboAreaLv3.
                if (chkRange.Checked)
                {
                    comboAreaLv3.Text = detail1DataGridView.CurrentRow.Cells["IOPERS"].Value.ToString();
                }
                txtId.Text = detail1DataGridView.CurrentRow.Cells["IOPERSID"].Value.ToString();
                txtHid.Text = detail1DataGridView.CurrentRow.Cells["IOPERSHID"].Value.ToString();
                cboOBankName.Text = detail1DataGridView.CurrentRow.Cells["OBANKNAME"].Value.ToString();
                cboinCashCode.Text = detail1DataGridView.CurrentRow.Cells["INCASHCODE"].Value.ToString();
                txtCashId.Text = detail1DataGridView.CurrentRow.Cells["IOPERSCASHID"].Value.ToString();
                txtSlip.Text = detail1DataGridView.CurrentRow.Cells["SLIP"].Value.ToString();

                // Example with chk000 on: MONEY 50000 gives "50000", which is longer than 3 and
                // ends in "000", so the box shows 50 and txt000 ",000". MONEY 500 is only 3 long,
                // so it falls to the else branch and is shown whole.
                if (chk000.Checked)
                {
                    string tt = Convert.ToDouble(detail1DataGridView.CurrentRow.Cells["MONEY"].Value).ToString();
                    if (tt.Length > 3 && tt.EndsWith("000"))
                    {
                        txtMoney.Text = tt.Substring(0, tt.Length - 3);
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
                else if (chk0000.Checked)
                {
                    string tt = Convert.ToDouble(detail1DataGridView.CurrentRow.Cells["MONEY"].Value).ToString();
                    // Example with chk0000 on: MONEY 30000 gives "3" in the money box and "0000"
                    // (no comma) in txt000. MONEY 5000 is only 4 long and is shown whole with
                    // chk0000 turned off.
                    if (tt.Length > 4 && tt.EndsWith("0000"))
                    {
                        txtMoney.Text = tt.Substring(0, tt.Length - 4);
                        txt000.Text = "0000";
                    }
                    else
                    {
                        // This fires chk0000_CheckedChanged. It can append "0000" to the money
                        // box, but the money box and txt000 are then overwritten on the next two
                        // lines.
                        chk0000.Checked = false;
                        txtMoney.Text = tt;
                        txt000.Text = "";
                    }
                }
                else
                    txtMoney.Text = Convert.ToDouble(detail1DataGridView.CurrentRow.Cells["MONEY"].Value).ToString();

                object obj = detail1DataGridView.CurrentRow.Cells["PARTNER"].Value.ToString();
                txtPartner.Text = detail1DataGridView.CurrentRow.Cells["PARTNER"].Value.ToString();
                txtEtc.Text = detail1DataGridView.CurrentRow.Cells["ETC"].Value.ToString();
                comboCountMan.Text = detail1DataGridView.CurrentRow.Cells["COUNTMAN"].Value.ToString();
                comboCountPart.Text = detail1DataGridView.CurrentRow.Cells["COUNTPART"].Value.ToString();
                comboWeeks.Text = detail1DataGridView.CurrentRow.Cells["WEEKS"].Value.ToString();
                comboPart.Text = detail1DataGridView.CurrentRow.Cells["PART"].Value.ToString();

                //수입항목선택
                tCode = detail1DataGridView.CurrentRow.Cells["CODE"].Value.ToString();
                blCodeIn = false;
                pos = -1;
                // Finds the row's CODE by comparing it with the first column of each item in the
                // search combo's list.
                for (int i = 0; i < comboInputCodeSearch.Items.Count; i++)
                {
                    // Each step moves the search combo's selection. After the loop it rests on the
                    // matching item, or on the last item when nothing matches.
                    comboInputCodeSearch.SelectedIndex = i;
                    DataRowView drvView2 = (DataRowView)comboInputCodeSearch.Items[i];

                    if (drvView2.Row.ItemArray[0].ToString().Equals(tCode))
                    {
                        pos = i;
                        blCodeIn = true;
                        break;
                    }
                }

                if (blCodeIn)
                {
                    // The position found in comboInputCodeSearch is applied to comboInputCode, so
                    // the two combos must list the same codes in the same order for the right item
                    // to be chosen.
                    comboInputCode.SelectedIndex = pos;
                }
                else
                {
                    // An unknown code leaves no item chosen and blanks the code and section boxes,
                    // so nothing from the previous row remains there.
                    comboInputCode.SelectedIndex = -1;  //수입항목
                    txtCode.Text = "";
                    txtIosection.Text = "";
                }

                //교적부_부서선택
                pos = -1;
                tCHURCH = detail1DataGridView.CurrentRow.Cells["CHURCHCODE"].Value.ToString();
                blCHURCHIn = false;
                pos = -1;
                // Same scan as for the item code, but it matches on the combo's SelectedItemKey;
                // no match leaves comboChurch with no selection.
                for (int i = 0; i < comboChurch.Items.Count; i++)
                {
                    comboChurch.SelectedIndex = i;

                    if (comboChurch.SelectedItemKey.Equals(tCHURCH))
                    {
                        pos = i;
                        blCHURCHIn = true;
                        break;
                    }
                }

                if (blCHURCHIn)
                {
                    comboChurch.SelectedIndex = pos;
                }
                else
                {
                    comboChurch.SelectedIndex = -1;
                }

                //교적부_요약
                txtCASHINCOMEOPTION1.Text = "";

                //교적부_소속
                if (LanroTec.C_ENV.Equals("valvivel")) //경건회의 경우
                {
                    // Only for the valvivel setting, the row's OFFCODE is matched against
                    // cboOffName's keys. The loop's last assignment is what stays selected: the
                    // match, or the final item when no key matches.
                    tCHURCH = detail1DataGridView.CurrentRow.Cells["OFFCODE"].Value.ToString();
                    blCHURCHIn = false;
                    pos = -1;
                    for (int i = 0; i < cboOffName.Items.Count; i++)
                    {
                        cboOffName.SelectedIndex = i;

                        if (cboOffName.SelectedItemKey.Equals(tCHURCH))
                        {
                            pos = i;
                            blCHURCHIn = true;
                            break;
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
        /// Moves the last three digits of the amount into txt000 and back. Checking with "50,000"
        /// gives "50" and ",000"; unchecking while txt000 holds ",000" gives "50000", shown as
        /// "50,000". The cut does not check that the digits are zeros, so "51,234" becomes "51". A
        /// value of three digits or fewer keeps its text, and only the label is set.
        /// </summary>
        private void chk000_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Unchecking chk0000 runs its handler first. If txt000 held "0000", that handler
                // restores the zeros. For example, "3" becomes "30000", and this handler then cuts
                // it to "30" with ",000".
                if (chk000.Checked) chk0000.Checked = false;

                int tLength = txtMoney.Text.Replace(",", "").Length;
                string temp = txtMoney.Text.Replace(",", "");

                if (chk000.Checked)
                {
                    if (tLength > 3)
                    {
                        txtMoney.Text = temp.Substring(0, tLength - 3);
                        txt000.Text = ",000";
                    }
                    else
                        txt000.Text = ",000";
                }
                else
                {
                    // The zeros are restored only when txt000 holds this box's own marker. A
                    // "0000" marker left by the other box is just cleared.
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
            finally
            {
            }
        }

        /// <summary>
        /// Same scheme as chk000_CheckedChanged, but with four digits and the marker "0000". For
        /// example, "120,000" becomes "12" when checked and "120,000" again when unchecked. A value
        /// of four digits or fewer keeps its text.
        /// </summary>
        private void chk0000_CheckedChanged(object sender, EventArgs e)
        {
            try
            {

                // Turning chk000 off here runs its handler, which restores three zeros when txt000
                // holds ",000". That happens before this handler removes four digits.
                if (chk0000.Checked) chk000.Checked = false;

                int tLength = txtMoney.Text.Replace(",", "").Length;
                string temp = txtMoney.Text.Replace(",", "");

                if (chk0000.Checked)
                {
                    if (tLength > 4)
                    {
                        txtMoney.Text = temp.Substring(0, tLength - 4);
                        txt000.Text = "0000";
                    }
                    else
                        txt000.Text = "0000";
                }
                else
                {
                    // Only this box's own "0000" marker adds zeros back to the amount. A ",000"
                    // marker is only cleared.
                    if (txt000.Text.Equals("0000"))
                    {
                        txtMoney.Text = txtMoney.Text + "0000";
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
            finally
            {
            }

        }

        /// <summary>
        /// Formats the money box as it is typed. Commas are removed, then shorthand is expanded.
        /// Each "." becomes "00" and each "+" becomes "000", so "12." gives "1,200" and "6+" gives
        /// "6,000". A text with no digit at all is left untouched.
        /// </summary>
        private void txtMoney_TextChanged(object sender, EventArgs e)
        {
            try
            {
                System.Text.RegularExpressions.Regex isNumber = new System.Text.RegularExpressions.Regex("[0-9]");//.+도 들어가면 .00 -000처럼 특정기호가 들어갔을때 변환이 안됨.
                bool isVaild = isNumber.IsMatch(txtMoney.Text);
                if (!isVaild)
                {                    
                    return;
                }

                if (txtMoney.Text.Trim() != "")
                {
                    //*******원이천원이하만 입금시.**********
                    string temp = txtMoney.Text.Replace(",", "");
                    temp = temp.Replace(".", "00");
                    temp = temp.Replace("+", "000");     //600000+ : 600원
                    //*******원이천원이하만 입금시.**********

                    txtMoney.Text = string.Format("{0:#,##0}", Convert.ToDouble(temp));
                    // The caret is put back at the end, since replacing the text would otherwise
                    // move it to the start while the user keeps typing.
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
        /// 기간으로 조회
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnRangeSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // While this is false, txtMoney_KeyPress swallows every typed key in the money
                // box.
                NumberEntered = false;

                FillCashGubunEach();
                ApplyStyle();
                // The searched start and end dates are kept in the pickers' Tag properties,
                // separate from the values the user may change next.
                timeIODateStart.Tag = timeIODateStart.Value;
                timeIODateEnd.Tag = timeIODateEnd.Value;

                // Calling the tab handler directly with null arguments refreshes whichever summary
                // tab is currently selected.
                tabSummaryGrids_SelectedIndexChanged(null, null);

                //그룹별계전자
                if (chkGbn.Checked)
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
        /// Exports the grid rows to a new Excel workbook. The header is written to sheet row 1 and
        /// the data from row 2, with a total row after the data. Header and data columns are chosen
        /// by the same C_ENV tests, so both blocks must change together. Later tests overwrite
        /// earlier cells; for example, ixlelix replaces column 16 with the church.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                if (detail1DataGridView.Rows.Count == 0) return;

                // _dt_iodetailinout must be loaded for the chosen year before the rows are
                // written, since each row looks up its code's SECTION1 to SECTION4 there.
                Getiodetailinout(comboYear.Text);

                int i = 1;

                Excel._Application xlApp = new Microsoft.Office.Interop.Excel.ApplicationClass();
                Excel._Workbook xlWorkBook = xlApp.Workbooks.Add(Type.Missing);
                Excel._Worksheet xlWorkSheet = (Excel._Worksheet)xlWorkBook.ActiveSheet;

                // The form is disabled while Excel is filled and is turned back on both on success
                // and in the catch.
                Enabled = false;

                

                if (LanroTec.C_ENV.Equals("dratatra"))
                {
                    xlWorkSheet.Cells[i, 1] = "회계연도";
                }
                else
                {
                    xlWorkSheet.Cells[i, 1] = "년도";
                }
                xlWorkSheet.Cells[i, 2] = "전표번호";
                xlWorkSheet.Cells[i, 3] = "CODE";
                if (LanroTec.C_ENV.Equals("dratatra"))
                {
                    xlWorkSheet.Cells[i, 4] = "회계일자";
                    xlWorkSheet.Cells[i, 5] = "헌금종류";
                }
                else
                {
                    xlWorkSheet.Cells[i, 4] = "날짜";
                    xlWorkSheet.Cells[i, 5] = "전체항목";
                }
                xlWorkSheet.Cells[i, 6] = "분류항목";
                // USECASHID "Y" puts the cash id in column 7, while "" or "N" puts the person id
                // there. Any other value leaves column 7 empty in the header and every data row.
                if (LanroTec.USECASHID.Equals("Y")) { xlWorkSheet.Cells[i, 7] = "CASHID"; }
                else if (LanroTec.USECASHID.Equals("") || LanroTec.USECASHID.Equals("N")) { xlWorkSheet.Cells[i, 7] = "ID"; }

                // For dortaria the extra name-distinction column at 9 moves the money column to 10
                // (J) instead of 9 (I), and the total below follows that.
                if (LanroTec.C_ENV.Equals("dortaria"))
                {
                    xlWorkSheet.Cells[i, 8] = "이름";
                    xlWorkSheet.Cells[i, 9] = "동명이인구분";
                    xlWorkSheet.Cells[i, 10] = "금액";
                    xlWorkSheet.Cells[i, 11] = "배우자";
                    xlWorkSheet.Cells[i, 12] = "비고";
                    xlWorkSheet.Cells[i, 13] = "1단계명칭";
                    xlWorkSheet.Cells[i, 14] = "2단계명칭";
                    xlWorkSheet.Cells[i, 15] = "3단계명칭";
                    xlWorkSheet.Cells[i, 16] = "4단계명칭";
                    xlWorkSheet.Cells[i, 17] = "나이";
                    xlWorkSheet.Cells[i, 18] = "교구";
                }
                else
                {
                    xlWorkSheet.Cells[i, 8] = "이름";
                    xlWorkSheet.Cells[i, 9] = "금액";
                    xlWorkSheet.Cells[i, 10] = "배우자";
                    xlWorkSheet.Cells[i, 11] = "비고";
                    if (LanroTec.C_ENV.Equals("dratatra"))
                    {
                        xlWorkSheet.Cells[i, 12] = "부";
                        xlWorkSheet.Cells[i, 13] = "계전자";
                        xlWorkSheet.Cells[i, 14] = "계전구분";
                        xlWorkSheet.Cells[i, 15] = "주";
                        xlWorkSheet.Cells[i, 16] = "은행";
                        xlWorkSheet.Cells[i, 17] = "입금받은계좌";
                    }
                    else
                    {
                        xlWorkSheet.Cells[i, 12] = "1단계명칭";
                        xlWorkSheet.Cells[i, 13] = "2단계명칭";
                        xlWorkSheet.Cells[i, 14] = "3단계명칭";
                        xlWorkSheet.Cells[i, 15] = "4단계명칭";
                        xlWorkSheet.Cells[i, 16] = "수입구분";
                    }
                    if (LanroTec.C_ENV.Equals("ixlelix")) xlWorkSheet.Cells[i, 16] = "교회";
                    if (LanroTec.C_ENV.Equals("bradeLin"))
                    {
                        xlWorkSheet.Cells[i, 16] = "부";
                        xlWorkSheet.Cells[i, 17] = "주";
                        xlWorkSheet.Cells[i, 18] = "은행";
                    }
                    if (LanroTec.C_ENV.Equals("elleto") || LanroTec.C_ENV.Equals("dratetra") || LanroTec.C_ENV.Equals("fenleria"))
                    {
                        xlWorkSheet.Cells[i, 16] = "주";
                        xlWorkSheet.Cells[i, 17] = "예배";
                    }
                    if (LanroTec.C_ENV.Equals("velritix") || LanroTec.C_ENV.Equals("daltavio"))
                    {
                        xlWorkSheet.Cells[i, 16] = "부";
                        xlWorkSheet.Cells[i, 17] = "계전자";
                        xlWorkSheet.Cells[i, 18] = "주";
                        xlWorkSheet.Cells[i, 19] = "계전그룹";
                        xlWorkSheet.Cells[i, 20] = "코드명칭";
                        xlWorkSheet.Cells[i, 21] = "수입구분";
                        xlWorkSheet.Cells[i, 22] = "은행";
                    }
                }

                i++;

                StringBuilder sb = new StringBuilder();

                foreach (DataGridViewRow drv in detail1DataGridView.Rows)
                {
                    xlWorkSheet.Cells[i, 1] = drv.Cells["YEAR"].Value.ToString();
                    xlWorkSheet.Cells[i, 2] = drv.Cells["SLIP"].Value.ToString();
                    xlWorkSheet.Cells[i, 3] = drv.Cells["CODE"].Value.ToString();
                    xlWorkSheet.Cells[i, 4] = drv.Cells["IODATE1"].Value.ToString();
                    xlWorkSheet.Cells[i, 5] = drv.Cells["IOSECTION"].Value.ToString();
                    xlWorkSheet.Cells[i, 6] = drv.Cells["IOSECTIONS"].Value.ToString();
                    if (LanroTec.USECASHID.Equals("Y")) { xlWorkSheet.Cells[i, 7] = drv.Cells["IOPERSCASHID"].Value.ToString(); }
                    else if (LanroTec.USECASHID.Equals("") || LanroTec.USECASHID.Equals("N")) { xlWorkSheet.Cells[i, 7] = drv.Cells["IOPERSID"].Value.ToString(); }

                    if (LanroTec.C_ENV.Equals("dortaria"))
                    {
                        string tCODE = DimodeUtils.Code.GetFd(drv.Cells["CODE"].Value.ToString());
                        // The first table row with the same code supplies the section names. When
                        // none matches, columns 13 to 16 stay empty.
                        DataRow[] r = _dt_iodetailinout.Select(string.Format("CODE = '{0}'", tCODE));

                        xlWorkSheet.Cells[i, 8] = drv.Cells["IOPERS"].Value.ToString();
                        xlWorkSheet.Cells[i, 9] = drv.Cells["NAMEDISTINCT"].Value.ToString();
                        xlWorkSheet.Cells[i, 10] = drv.Cells["MONEY"].Value.ToString();
                        xlWorkSheet.Cells[i, 11] = drv.Cells["PARTNER"].Value.ToString();
                        xlWorkSheet.Cells[i, 12] = drv.Cells["ETC"].Value.ToString();
                        if (r.Length > 0)
                        {
                            xlWorkSheet.Cells[i, 13] = DimodeUtils.Code.GetFd(r[0]["SECTION1"]);
                            xlWorkSheet.Cells[i, 14] = DimodeUtils.Code.GetFd(r[0]["SECTION2"]);
                            xlWorkSheet.Cells[i, 15] = DimodeUtils.Code.GetFd(r[0]["SECTION3"]);
                            xlWorkSheet.Cells[i, 16] = DimodeUtils.Code.GetFd(r[0]["SECTION4"]);
                        }
                        xlWorkSheet.Cells[i, 17] = drv.Cells["AGE"].Value.ToString();
                        // A leading apostrophe makes Excel store the value as text, so values such
                        // as these keep their leading zeros and are not turned into numbers.
                        xlWorkSheet.Cells[i, 18] = "'" + drv.Cells["RANGES"].Value.ToString();
                    }
                    else
                    {
                        xlWorkSheet.Cells[i, 8] = drv.Cells["IOPERS"].Value.ToString();
                        xlWorkSheet.Cells[i, 9] = drv.Cells["MONEY"].Value.ToString();
                        xlWorkSheet.Cells[i, 10] = drv.Cells["PARTNER"].Value.ToString();
                        xlWorkSheet.Cells[i, 11] = drv.Cells["ETC"].Value.ToString();

                        string tCODE = DimodeUtils.Code.GetFd(drv.Cells["CODE"].Value.ToString());
                        DataRow[] r = _dt_iodetailinout.Select(string.Format("CODE = '{0}'", tCODE));

                        if (LanroTec.C_ENV.Equals("dratatra"))
                        {
                            xlWorkSheet.Cells[i, 12] = drv.Cells["PART"].Value.ToString();
                            xlWorkSheet.Cells[i, 13] = "'" + drv.Cells["COUNTMAN"].Value.ToString();
                            xlWorkSheet.Cells[i, 14] = drv.Cells["COUNTPART"].Value.ToString();
                            xlWorkSheet.Cells[i, 15] = "'" + drv.Cells["WEEKS"].Value.ToString();
                            xlWorkSheet.Cells[i, 16] = drv.Cells["OBANKNAME"].Value.ToString();
                        }
                        else
                        {
                            // Without a matching code row, columns 12 to 15 stay blank; column 16
                            // still gets the income cash code.
                            if (r.Length > 0)
                            {
                                //계전자계전구분
                                xlWorkSheet.Cells[i, 12] = DimodeUtils.Code.GetFd(r[0]["SECTION1"]);
                                xlWorkSheet.Cells[i, 13] = DimodeUtils.Code.GetFd(r[0]["SECTION2"]);
                                xlWorkSheet.Cells[i, 14] = DimodeUtils.Code.GetFd(r[0]["SECTION3"]);
                                xlWorkSheet.Cells[i, 15] = DimodeUtils.Code.GetFd(r[0]["SECTION4"]);
                            }

                            xlWorkSheet.Cells[i, 16] = drv.Cells["INCASHCODE"].Value.ToString();
                        }
                        if (LanroTec.C_ENV.Equals("ixlelix")) xlWorkSheet.Cells[i, 16] = drv.Cells["CHURCH"].Value.ToString();
                        if (LanroTec.C_ENV.Equals("bradeLin"))
                        {
                            xlWorkSheet.Cells[i, 16] = drv.Cells["PART"].Value.ToString();
                            xlWorkSheet.Cells[i, 17] = "'" + drv.Cells["WEEKS"].Value.ToString();
                            xlWorkSheet.Cells[i, 18] = drv.Cells["OBANKNAME"].Value.ToString();
                        }
                        if (LanroTec.C_ENV.Equals("elleto") || LanroTec.C_ENV.Equals("dratetra") || LanroTec.C_ENV.Equals("fenleria"))
                        {
                            xlWorkSheet.Cells[i, 16] = drv.Cells["WEEKS"].Value.ToString();
                            xlWorkSheet.Cells[i, 17] = "'" + drv.Cells["PART"].Value.ToString();
                        }
                        if (LanroTec.C_ENV.Equals("velritix") || LanroTec.C_ENV.Equals("daltavio"))
                        {
                            xlWorkSheet.Cells[i, 16] = drv.Cells["PART"].Value.ToString();
                            xlWorkSheet.Cells[i, 17] = "'" + drv.Cells["COUNTMAN"].Value.ToString();
                            xlWorkSheet.Cells[i, 18] = drv.Cells["WEEKS"].Value.ToString();
                            xlWorkSheet.Cells[i, 19] = "'" + drv.Cells["COUNTPART"].Value.ToString();
                            xlWorkSheet.Cells[i, 20] = drv.Cells["IOSECTIONS"].Value.ToString();
                            xlWorkSheet.Cells[i, 21] = "'" + drv.Cells["INCASHCODE"].Value.ToString();
                            xlWorkSheet.Cells[i, 22] = drv.Cells["OBANKNAME"].Value.ToString();
                        }
                    }
                    // After the loop, i points one row past the last data row, where the total is
                    // written.
                    i++;
                }

                if (LanroTec.C_ENV.Equals("dortaria"))
                {
                    xlWorkSheet.get_Range("J" + i.ToString(), Type.Missing).Formula = "=SUM(J2:J" + (i - 1).ToString() + ")";
                    xlWorkSheet.get_Range("J" + i.ToString(), Type.Missing).Calculate();
                }
                else
                {
                    // Example: three grid rows fill sheet rows 2 to 4, so i is 5 and I5 gets
                    // "=SUM(I2:I4)".
                    xlWorkSheet.get_Range("I" + i.ToString(), Type.Missing).Formula = "=SUM(I2:I" + (i - 1).ToString() + ")";
                    xlWorkSheet.get_Range("I" + i.ToString(), Type.Missing).Calculate();
                }

                Enabled = true;
                // The workbook is shown to the user unsaved; nothing here writes it to disk.
                xlApp.Visible = true;
                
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
        /// Replaces _dt_iodetailinout with the code and four section columns of the basic item
        /// table for one year, limited to IO = '1'. A null year becomes an empty string, and single
        /// quotes are doubled before they go into the SQL text. There is no catch, so a failure
        /// reaches the caller's handler.
        /// </summary>
        private void Getiodetailinout(string tYear)
        {
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.AppendLine(" SELECT CODE, YEAR, SECTION1, SECTION2, SECTION3, SECTION4 ");
                sb.AppendLine(" FROM " + Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC);
                sb.AppendLine(" WHERE IO = '1' ");
                sb.AppendLine(" AND YEAR = '" + (tYear ?? string.Empty).Replace("'", "''") + "'");

                // Only the first table of the returned data set is kept.
                _dt_iodetailinout = (DataTable)DataAccess.GetDataSet(sb.ToString()).Tables[0];//기본항목테이블

            }
            finally
            {
            }
        }

        private void txtId_TextChanged(object sender, EventArgs e)
        {
            try
            {
                System.Text.RegularExpressions.Regex isNumber = new System.Text.RegularExpressions.Regex("[0-9]");
                bool isVaild = isNumber.IsMatch(txtId.Text);
                if (!isVaild)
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
        /// Lets through only digit characters and backspace. char.IsDigit also accepts decimal
        /// digits from other Unicode scripts.
        /// </summary>
        private void txtId_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8) //8은 백스페이스 (backspace) 백스페이스를 입력하지 않으면 키패드의 숫자가 입력되지않는다.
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
        /// Swallows every key typed into the money box while NumberEntered is false. btnRangeSearch
        /// sets it to false.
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
    }
}
