/*
 * Fills a data-entry panel from grid rows and person lookups, and rebuilds daily totals in the
 * database. Clicking a row in detail1DataGridView copies its fields back into the input controls
 * and asks for person-level sums. Entering an ID fetches that person's name, address, birth and
 * partner details. Two check boxes split a typed amount into a shown part plus a fixed ",000" or
 * "0000" suffix held in txt000, and every money edit is reformatted with thousands separators.
 * Changing the start date refreshes _cashYear, refills both code combos and sets _curJu; daily
 * settlement replaces one day's TYPE '1' rows in CASHGUBUN with grouped totals from CASHGUBUNEACH.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using Excel = Microsoft.Office.Interop.Excel;
using IxveNix.Win;

namespace BraneVex.Forms.수입기록
{
    /// <summary>
    /// 늘사랑개인헌금수입기록
    /// </summary>
    public partial class 늘사랑개인헌금수입기록 : DimodeBaseSDI
    {
        #region 이벤트 오버라이딩
        /// <summary>
        /// A blank name (spaces only also count) drops the whole person context, so a name can't
        /// stay paired with another person's ID, HID or partner.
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
            catch (Exception ee)
            {
                DisplayError(Name, ee.Message, ee);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Row click: loads the clicked row into the input panel, then asks for sums for that row's
        /// person, passing the ID (IOPERSID) and the name (IOPERS).
        /// </summary>
        private void detail1DataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Guards clicks on the header or an empty grid, where there is no current row to
                // read cells from.
                if (detail1DataGridView.CurrentRow == null) return;

                _blSearching = false;

                // 현재 ROW와 같은 결산자료를 찾아서 종합정보에 뿌려준다.
                string strOrd = detail1DataGridView.CurrentRow.Cells["IOPERSID"].Value.ToString();
                string strSec1 = detail1DataGridView.CurrentRow.Cells["IOPERS"].Value.ToString();

                // The cash-code combo is blanked before FillDetail1Content sets its text from the
                // row.
                cboinCashCode.SelectedIndex = -1;
                cboinCashCode.Text = string.Empty;

                // The panel is filled first; the person sums come after it.
                FillDetail1Content();
                FillSumPersonGroupCode(strOrd, strSec1);

            }
            catch (Exception ee)
            {
                DisplayError(Name, ee.Message, ee);
            }
            finally
            {
            }
        }

        // 현재 누른 자료를 수입부분에 입력가능하도록 쿼리하여 준다.
        private void FillDetail1Content()
        {
            try
            {
                // Every value is read with Value.ToString(), so each listed column must exist in
                // the grid and hold a non-null value, or the catch below reports the error.
                timeIODateStart.Value = DimodeDate.GetShortDateString(detail1DataGridView.CurrentRow.Cells["IODATE1"].Value.ToString());
                // Name is set before ID and HID on purpose: setting txtName raises
                // txtName_TextChanged, which clears ID, HID and partner on an empty name, and the
                // next two lines then write the row's values back.
                txtName.Text = detail1DataGridView.CurrentRow.Cells["IOPERS"].Value.ToString();
                txtId.Text = detail1DataGridView.CurrentRow.Cells["IOPERSID"].Value.ToString();
                txtHid.Text = detail1DataGridView.CurrentRow.Cells["IOPERSHID"].Value.ToString();
                cboOBankName.Text = detail1DataGridView.CurrentRow.Cells["OBANKNAME"].Value.ToString();
                cboinCashCode.Text = detail1DataGridView.CurrentRow.Cells["INCASHCODE"].Value.ToString();
                txtSlip.Text = detail1DataGridView.CurrentRow.Cells["SLIP"].Value.ToString();
                // With the thousands box on, an amount ending in three zeros is shown without
                // them. For example MONEY 25000 becomes "25000", so txtMoney gets "25"
                // (re-formatted by txtMoney_TextChanged) and txt000 gets ",000".
                if (chk000.Checked)
                {
                    string strMoney = Convert.ToDouble(detail1DataGridView.CurrentRow.Cells["MONEY"].Value).ToString();
                    // The length test keeps "000" itself (zero) from being stripped to an empty
                    // box.
                    if (strMoney.Length > 3 && strMoney.EndsWith("000"))
                    {
                        txtMoney.Text = strMoney.Substring(0, strMoney.Length - 3);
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
                else txtMoney.Text = Convert.ToDouble(detail1DataGridView.CurrentRow.Cells["MONEY"].Value).ToString();
                string strPartner = detail1DataGridView.CurrentRow.Cells["PARTNER"].Value.ToString();
                // A non-empty PARTNER ticks chkPARTNER and fills the box; an empty one only
                // unticks it and leaves txtPartner's old text.
                if (!strPartner.Equals(""))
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

                // 그리드의 항목에 있는 소속 시작을 찾아 현재 디비의 종합정보상에서 
                // 제일처음 나오는  해당 Index를 찾아 COMBO에 대입한다.
                string strIosection = detail1DataGridView.CurrentRow.Cells["CODE"].Value.ToString();
                // Finds the position of the row's CODE by scanning comboInputCodeSearch, whose
                // items are DataRowViews with the code in column 0.
                bool blOk = false;
                int inRet = -1;
                for (int i = 0; i < comboInputCodeSearch.Items.Count; i++)
                {
                    // Each step moves the search combo's selection, so after the loop it rests on
                    // the match, or on the last item when nothing matched.
                    comboInputCodeSearch.SelectedIndex = i;
                    DataRowView drv = (DataRowView)comboInputCodeSearch.Items[i];
                    if (drv.Row.ItemArray[0].ToString().Equals(strIosection))
                    {
                        inRet = i;
                        blOk = true;
                        break;
                    }
                }
                // The index found in comboInputCodeSearch is applied to comboInputCode. This holds
                // only while both combos list the same items in the same order, as
                // timeIODateStart_ValueChanged fills them with the same call and arguments.
                if (blOk)
                {
                    comboInputCode.SelectedIndex = inRet;
                }
                else
                {
                    // No match for CODE: the code combo and both code text boxes are cleared so no
                    // earlier code stays shown.
                    comboInputCode.SelectedIndex = -1;
                    txtCode.Text = "";
                    txtIosection.Text = "";
                }
            }
            catch (Exception ee)
            {
                DisplayError(Name, ee.Message, ee);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Thousands toggle. Turning it on strips the last three digits of txtMoney into the ",000"
        /// suffix; turning it off puts "000" back. For example "12,345" becomes "12" with ",000",
        /// and unticking gives "12000", which txtMoney_TextChanged shows as "12,345"'s neighbour
        /// "12,000".
        /// </summary>
        private void chk000_CheckedChanged(object sender, EventArgs e)
        {
            try
            {

                // The two suffix boxes exclude each other. Unticking chk0000 here runs its own
                // handler first, which may add "0000" back to txtMoney before the length below is
                // read.
                if (chk000.Checked) chk0000.Checked = false;
                int inPLen = txtMoney.Text.Replace(",", "").Length;
                string strPData = txtMoney.Text.Replace(",", "");
                if (chk000.Checked)
                {
                    // With three digits or fewer the text is kept as is and only the suffix is
                    // set. "500" therefore keeps "500" with ",000", and unticking then gives
                    // "500000".
                    if (inPLen > 3)
                    {
                        txtMoney.Text = strPData.Substring(0, inPLen - 3);
                        txt000.Text = ",000";
                    }
                    else txt000.Text = ",000";
                }
                else
                {
                    // "000" is added back only when the suffix really is ",000", so unticking
                    // while the suffix is empty leaves the amount unchanged.
                    if (txt000.Text.Equals(",000"))
                    {
                        txtMoney.Text = txtMoney.Text + "000";
                        txt000.Text = "";
                    }
                    else txt000.Text = "";
                }
            }
            catch (Exception ee)
            {
                DisplayError(Name, ee.Message, ee);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Ten-thousands toggle, mirroring chk000_CheckedChanged with four digits and the suffix
        /// "0000": for example "123,456" becomes "12" with "0000", and unticking gives "120000".
        /// </summary>
        private void chk0000_CheckedChanged(object sender, EventArgs e)
        {
            try
            {

                // Unticking chk000 first lets its handler add back any ",000" suffix. The length
                // computed next then covers the full amount before four digits are split off.
                if (chk0000.Checked) chk000.Checked = false;
                int inPLen = txtMoney.Text.Replace(",", "").Length;
                string strPData = txtMoney.Text.Replace(",", "");
                if (chk0000.Checked)
                {
                    if (inPLen > 4)
                    {
                        txtMoney.Text = strPData.Substring(0, inPLen - 4);
                        txt000.Text = "0000";
                    }
                    else txt000.Text = "0000";
                }
                else
                {
                    // Only the "0000" suffix is added back; a ",000" left by the other box is not
                    // handled in this branch.
                    if (txt000.Text.Equals("0000"))
                    {
                        txtMoney.Text = txtMoney.Text + "0000"; ;
                        txt000.Text = "";
                    }
                    else txt000.Text = "";
                }
            }
            catch (Exception ee)
            {
                DisplayError(Name, ee.Message, ee);
            }
            finally
            {
            }
        }

        // 텍스트박스에 콤마를 넣어 준다.
        private void txtMoney_TextChanged(object sender, EventArgs e)
        {
            try
            {
                System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex("[0-9]");
                bool blRet = r.IsMatch(txtMoney.Text);
                if (!blRet)
                {
                    return;
                }
                if (!txtMoney.Text.Trim().Equals(""))
                {
                    string strMoney = txtMoney.Text.Replace(",", "");
                    // Shortcuts typed through txtMoney_KeyPress: "." becomes two zeros and "+"
                    // three. For example "12+" becomes "12000", shown as "12,000", and "3."
                    // becomes "300".
                    strMoney = strMoney.Replace(".", "00");
                    strMoney = strMoney.Replace("+", "000");
                    // Writing Text here raises TextChanged again. That second pass sees the commas
                    // it just added, strips them and rewrites the same value.
                    txtMoney.Text = string.Format("{0:#,##0}", Convert.ToDouble(strMoney));
                    // Replacing Text moves the caret to the start, so it is put back at the end to
                    // let typing go on naturally.
                    txtMoney.SelectionStart = txtMoney.TextLength;
                    txtMoney.SelectionLength = 0;
                }
            }
            catch (Exception ee)
            {
                DisplayError(Name, ee.Message, ee);
            }
            finally
            {
            }
        }

        #region 버튼이벤트

        // 조회
        private void btnRangeSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // The calls run in this order: per-entry list, grid styling, group sums and
                // counter sums. The two breakdown sums run only when chkGbn is ticked.
                FillCashGubunEach();        // 날짜 범위 헌금 지율
                ApplyStyle();
                FillSumGroupCode();

                FillSumCountManGroupCode();

                if (chkGbn.Checked)
                {
                    FillSumByCash();            // 구분 헌금
                    FillSumByTong();            // 종합 헌금
                }
            }
            catch (Exception ee)
            {
                DisplayError(Name, ee.Message, ee);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Copies the grid into a new, visible Excel workbook. Row 1 holds headers, each grid row
        /// goes on the next sheet row, and a total row follows.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty grid opens no workbook at all.
                if (detail1DataGridView.Rows.Count == 0) return;
                int inNo = 1;
                Excel.Application oXL = new Excel.Application();
                Excel._Workbook oWBook = oXL.Workbooks.Add(System.Reflection.Missing.Value);
                Excel._Worksheet oWSheet = (Excel._Worksheet)oWBook.ActiveSheet;
                oXL.Visible = true;
                oWSheet.Cells[inNo, 1] = "년도";
                oWSheet.Cells[inNo, 2] = "날짜";
                oWSheet.Cells[inNo, 3] = "CODE";
                oWSheet.Cells[inNo, 4] = "코드명칭";
                oWSheet.Cells[inNo, 5] = "분류항목";
                oWSheet.Cells[inNo, 6] = "ID";
                oWSheet.Cells[inNo, 7] = "이름";
                oWSheet.Cells[inNo, 8] = "금액";
                oWSheet.Cells[inNo, 9] = "수입구분";
                oWSheet.Cells[inNo, 10] = "비고";
                oWSheet.Cells[inNo, 11] = "배우자";
                // Data starts on sheet row 2, right under the header row written above.
                inNo++;
                foreach (DataGridViewRow row in detail1DataGridView.Rows)
                {
                    oWSheet.Cells[inNo, 1] = row.Cells["YEAR"].Value.ToString();
                    oWSheet.Cells[inNo, 2] = row.Cells["IODATE1"].Value.ToString();
                    oWSheet.Cells[inNo, 3] = row.Cells["CODE"].Value.ToString();
                    oWSheet.Cells[inNo, 4] = row.Cells["IOSECTIONS"].Value.ToString();
                    oWSheet.Cells[inNo, 5] = row.Cells["IOSECTION"].Value.ToString();
                    oWSheet.Cells[inNo, 6] = row.Cells["IOPERSID"].Value.ToString();
                    oWSheet.Cells[inNo, 7] = row.Cells["IOPERS"].Value.ToString();
                    oWSheet.Cells[inNo, 8] = row.Cells["MONEY"].Value.ToString();
                    oWSheet.Cells[inNo, 9] = row.Cells["INCASHCODE"].Value.ToString();
                    oWSheet.Cells[inNo, 10] = row.Cells["ETC"].Value.ToString();
                    oWSheet.Cells[inNo, 11] = row.Cells["PARTNER"].Value.ToString();
                    inNo++;
                }
                // inNo now points one row past the data. With 3 grid rows the data fills rows 2 to
                // 4, so G5 gets the label and H5 gets =SUM(H2:H4) over the amount column.
                oWSheet.get_Range("G" + inNo.ToString(), Type.Missing).Formula = "합계";
                oWSheet.get_Range("H" + inNo.ToString(), Type.Missing).Formula = "=SUM(H2:H" + (inNo - 1).ToString() + ")";
                oWSheet.get_Range("H" + inNo.ToString(), Type.Missing).Calculate();
                InformationMessage("완료하였습니다.");
            }
            catch (Exception ee)
            {
                DisplayError(Name, ee.Message, ee);
            }
            finally
            {
            }
        }

        #endregion

        private void txtId_TextChanged(object sender, EventArgs e)
        {
            try
            {

                System.Text.RegularExpressions.Regex r = new System.Text.RegularExpressions.Regex("[0-9]");
                bool blRet = r.IsMatch(txtId.Text);
                if (!blRet)
                {
                    return;
                }

            }
            catch (Exception ee)
            {
                DisplayError(Name, ee.Message, ee);
            }
            finally
            {
            }
        }

        /// <summary>
        /// ID box accepts only digits and backspace (char code 8); any other key is swallowed by
        /// setting Handled.
        /// </summary>
        private void txtId_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {

                if (!(Char.IsDigit(e.KeyChar)) && Convert.ToInt16(e.KeyChar) != 8)
                {
                    e.Handled = true;
                }
            }
            catch (Exception ee)
            {
                DisplayError(Name, ee.Message, ee);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Money box accepts digits, backspace (8), '-' (45), '.' (46) and '+' (43). The last two
        /// are the zero shortcuts that txtMoney_TextChanged expands.
        /// </summary>
        private void txtMoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {

                if (!(Char.IsDigit(e.KeyChar)) && Convert.ToInt16(e.KeyChar) != 8 && Convert.ToInt16(e.KeyChar) != 45 && Convert.ToInt16(e.KeyChar) != 46 && Convert.ToInt16(e.KeyChar) != 43)
                {
                    e.Handled = true;
                }
            }
            catch (Exception ee)
            {
                DisplayError(Name, ee.Message, ee);
            }
            finally
            {
            }
        }

        // 아이디를 입력시 홍성도, 부부정보를 찾아준다.
        private void GetinfoByid()
        {
            try
            {
                // Earlier details are cleared before the lookup, so every branch below starts from
                // an empty panel.
                ClearEtcInfo();

                if (txtId.Text.Trim().Equals(""))
                {
                    txtHid.Text = "";
                    return;
                }
                BraneVex.Forms.공통.교인선택 f = new BraneVex.Forms.공통.교인선택();
                DataTable dt = PTable.GetPinfoByid(LanroTec.USEENCYPTOPT, Constants.EVNKEY, txtId.Text, TableNames.PTABLE);
                // No match clears the name and shows a message. Exactly one match fills the panel.
                // More than one match fills nothing, leaving only what ClearEtcInfo reset.
                if (dt.Rows.Count == 0)
                {
                    txtName.Text = "";
                    InformationMessage("입력된 분이 교적에 존재하지 않습니다. 이름 확인 부탁드립니다.");
                    return;
                }
                else if (dt.Rows.Count == 1)
                {

                    // The shown name joins NAME and NAMEDISTINCT with no separator.
                    txtName.Text = dt.Rows[0]["NAME"].ToString() + dt.Rows[0]["NAMEDISTINCT"].ToString();
                    txtHid.Text = dt.Rows[0]["HID"].ToString();
                    lablId.Text = dt.Rows[0]["ID"].ToString();
                    txtADDR.Text = dt.Rows[0]["GUGUN"].ToString() + " " + dt.Rows[0]["DONG"].ToString() + " " + dt.Rows[0]["BUNJI"].ToString();
                    lblBirth.Text = dt.Rows[0]["BIRTH"].ToString();
                    lblCvname.Text = dt.Rows[0]["CVNAME1"].ToString();
                    lblRange.Text = dt.Rows[0]["RANGE"].ToString() + " " + dt.Rows[0]["RANGE1"].ToString() + " " + dt.Rows[0]["RANGE2"].ToString();
                    // Partner is filled only when chkPARTNER is ticked. When LanroTec.PARTNERREGYN
                    // is "Y", PTable.IsPartnerRegman must also be true for this ID, otherwise both
                    // partner fields are blanked.
                    if (chkPARTNER.Checked)
                    {
                        if (LanroTec.PARTNERREGYN.Equals("Y"))
                        {
                            if (PTable.IsPartnerRegman(txtId.Text))
                            {
                                lblPartner.Text = dt.Rows[0]["PARTNER"].ToString();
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
                            lblPartner.Text = dt.Rows[0]["PARTNER"].ToString();
                            txtPartner.Text = dt.Rows[0]["PARTNER"].ToString();
                        }
                    }
                }
            }
            catch (Exception ee)
            {
                DisplayError(Name, ee.Message, ee);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Leaving the ID box runs the lookup only for a non-blank ID, so an empty box does not
        /// clear the panel on focus loss.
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
            catch (Exception ee)
            {
                DisplayError(Name, ee.Message, ee);
            }
            finally
            {
            }
        }

        private void txtMoney_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Key value 13 is Enter.
                if (e.KeyValue == 13)
                {
                    // An empty amount stops here with a message. Only an exact empty string is
                    // caught, not spaces.
                    if (txtMoney.Text.Equals(""))
                    {
                        base.InformationMessage("금액을 입력해 주세요.");
                        return;
                    }
                    // With radioMoney ticked, Enter hands the same sender and args to
                    // btnNew_Click; otherwise focus moves on with a Tab keystroke.
                    if (radioMoney.Checked)
                    {
                        btnNew_Click(sender, e);
                    }
                    else
                    {
                        SendKeys.Send("{TAB}");        // 탭
                    }
                }
            }
            catch (Exception ee)
            {
                DisplayError(Name, ee.Message, ee);
            }
            finally
            {
            }
        }

        private void txtName_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void txtId_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter on a non-blank ID runs the lookup, then sends Tab to move focus to the
                // next control.
                if (e.KeyValue == 13)
                {
                    if (!txtId.Text.Trim().Equals(""))
                    {
                        GetinfoByid();
                        SendKeys.Send("{TAB}");        // 탭
                    }
                }
            }
            catch (Exception ee)
            {
                DisplayError(Name, ee.Message, ee);
            }
            finally
            {
            }
        }

        #endregion

        #region 메서드 오버라이딩
        private void btnResAll_Click(object sender, EventArgs e)
        {

            // _cashYear is recomputed from the current start date before the full settlement runs.
            _cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);

            // Settlement runs when LanroTec.CASHRESYN is empty or "Y"; any other value makes the
            // button do nothing.
            if (LanroTec.CASHRESYN.Equals("") || LanroTec.CASHRESYN.Equals("Y"))
            {
                SetResAll();
            }
        }

        private void btnResDay_Click(object sender, EventArgs e)
        {

            if (LanroTec.CASHRESYN.Equals("") || LanroTec.CASHRESYN.Equals("Y"))
            {
                SetResDay1();
            }
        }
        /// <summary>
        /// 현금미결산내역 결산자료오류가 나왔을때 실행한 날짜로만 결산을 해주는 부분이다.
        /// </summary>
        private void SetResDay2()
        {

            try
            {
                // Each date in _dayArrayList gets the same delete-then-insert pass as SetResDay1.
                // No completion message is shown here.
                foreach (string strMyDate in _dayArrayList)
                {
                    // The day's existing TYPE '1' rows are deleted first, so running settlement
                    // again for a date replaces its totals instead of doubling them. The date has
                    // its dashes removed and is compared unquoted, as a number.
                    string strSQLDel = "DELETE FROM " + Constants.Cash.CASHGUBUN + " WHERE IODATE1 = " + ExtUtil.GetChangeData(strMyDate, "-", "") + " AND TYPE = '1'";
                    int ret = DataAccess.Execute(strSQLDel, Name, "삭제");

                    string strMyIoDate = ExtUtil.GetChangeData(strMyDate, "-", "");
                    // The month is the first six characters of the dash-free date, so a date
                    // "YYYY-MM-DD" gives IODATE1 "YYYYMMDD" and MONTH "YYYYMM".
                    string strMyMonth = ExtUtil.GetChangeData(strMyDate, "-", "").Substring(0, 6);
                    string strMyYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, strMyDate, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);

                    StringBuilder sbSql2 = new StringBuilder();
                    sbSql2.AppendLine(" INSERT INTO [" + Constants.Cash.CASHGUBUN + "] ");
                    sbSql2.AppendLine("([ID],[CODE],[IOSECTION],IOSECTIONS,ORD,SEC1, SEC2,SEC3,SEC4,WEEKS");
                    sbSql2.AppendLine(",[IO], OBANKNAME, [IOPERSID],[MONEY], IOWRITEDATE, [TYPE], [IODATE1], [MONTH], [YEAR], INCASHCODE, INCASHORD )");
                    sbSql2.AppendLine(" SELECT CODE, CODE,IOSECTION,IOSECTIONS,ORD,SEC1,SEC2,SEC3,SEC4,[WEEKS]");
                    // Source and target columns pair up by position: ID and CODE both take CODE,
                    // IOPERSID takes the row count of the group and MONEY takes its sum.
                    // IOWRITEDATE is the current time as a float, and TYPE is '1'.
                    sbSql2.AppendLine(",[IO],OBANKNAME, COUNT(CODE) AS TCOUNT,Sum(MONEY) AS TSUMMONEY, convert(float, getDate()), '1', '" + strMyIoDate + "', '" + strMyMonth + "', '" + strMyYear + "', INCASHCODE, INCASHORD");
                    sbSql2.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH + " where iodate1 = " + strMyIoDate + " ");
                    // One total row is written per distinct combination of the grouped columns
                    // found for that day in CASHGUBUNEACH.
                    sbSql2.AppendLine(" GROUP BY CODE,IOSECTION,IOSECTIONS,ORD,SEC1,SEC2,SEC3,SEC4, WEEKS, IO, OBANKNAME, INCASHCODE, INCASHORD");
                    ret = DataAccess.Execute(sbSql2.ToString(), Name, "결산");
                }
            }
            catch (Exception ee)
            {
                DisplayError(Name, ee.Message, ee);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same delete-then-insert settlement as SetResDay2, but for timeIODateStart's date only,
        /// and it shows a message when done.
        /// </summary>
        private void SetResDay1()
        {

            try
            {
                // Deleting before inserting keeps one set of TYPE '1' totals per day, however
                // often it is run.
                string strSQLDel = "DELETE FROM " + Constants.Cash.CASHGUBUN + " WHERE IODATE1 = " + ExtUtil.GetChangeData(timeIODateStart.Value, "-", "") + " AND TYPE = '1'";
                int ret = DataAccess.Execute(strSQLDel, Name, "삭제");

                string strMyIoDate = ExtUtil.GetChangeData(timeIODateStart.Value, "-", "");
                string strMyMonth = ExtUtil.GetChangeData(timeIODateStart.Value, "-", "").Substring(0, 6);
                string strMyYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);


                StringBuilder sbSql2 = new StringBuilder();
                sbSql2.AppendLine(" INSERT INTO [" + Constants.Cash.CASHGUBUN + "] ");
                sbSql2.AppendLine("([ID],[CODE],[IOSECTION],IOSECTIONS,ORD,SEC1, SEC2,SEC3,SEC4,WEEKS");
                sbSql2.AppendLine(",[IO], OBANKNAME, [IOPERSID],[MONEY], IOWRITEDATE, [TYPE], [IODATE1], [MONTH], [YEAR], INCASHCODE, INCASHORD )");
                sbSql2.AppendLine(" SELECT CODE, CODE,IOSECTION,IOSECTIONS,ORD,SEC1,SEC2,SEC3,SEC4,[WEEKS]");
                sbSql2.AppendLine(",[IO],OBANKNAME, COUNT(CODE) AS TCOUNT,Sum(MONEY) AS TSUMMONEY, convert(float, getDate()), '1', '" + strMyIoDate + "', '" + strMyMonth + "', '" + strMyYear + "', INCASHCODE, INCASHORD");
                sbSql2.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH + " where iodate1 = " + strMyIoDate + " ");
                sbSql2.AppendLine(" GROUP BY CODE,IOSECTION,IOSECTIONS,ORD,SEC1,SEC2,SEC3,SEC4, WEEKS, IO, OBANKNAME, INCASHCODE, INCASHORD");
                ret = DataAccess.Execute(sbSql2.ToString(), Name, "결산");

                InformationMessage("일결산을 완료 하였습니다.");
            }
            catch (Exception ee)
            {
                DisplayError(Name, ee.Message, ee);
            }
            finally
            {
            }
        }
        #endregion

        #region 이벤트

        /// <summary>
        /// When fiscal-year spans are in use and none covers the new date, the user may open the
        /// span setup dialog. Either way the method returns early, leaving _cashYear, the combos
        /// and _curJu unchanged.
        /// </summary>
        private void timeIODateStart_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (LanroTec.CASHYEARSPANUSEYN.Equals("Y"))
                {
                    if (!DimodeDate.isExistCashYearSpan(Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value))
                    {
                        if (ConfirmMessage("회계년도별 시작일과 종료일자를 설정을 해 주셔야 합니다. 설정화면으로 이동하시겠습니까?") == DialogResult.OK)
                        {
                            BraneVex.Forms.설치.회계년도별기간등록 f = new BraneVex.Forms.설치.회계년도별기간등록();
                            f.ShowDialog();
                        }
                        else
                        {

                        }
                        return;
                    }
                }

                _cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);


                // Both combos are filled by the same call with the same arguments. That keeps
                // their item order identical, which the index transfer in FillDetail1Content
                // relies on.
                CashCode.FillCashCode(ref comboInputCode, Constants.Cash.CASHGUBUNBASIC, "1", _cashYear, Constants.RdnameDef.COMGUGU00);
                CashCode.FillCashCode(ref comboInputCodeSearch, Constants.Cash.CASHGUBUNBASIC, "1", _cashYear, Constants.RdnameDef.COMGUGU00);
                comboInputCode.SelectedIndex = -1;
                comboInputCodeSearch.SelectedIndex = -1;
                txtCode.Text = "";
                txtIosection.Text = "";
                // The end date follows the start date, so a new start date always begins as a
                // one-day range.
                timeIODateEnd.Value = timeIODateStart.Value;
                int intJu = GetMMJJ(timeIODateStart.Text);

                // When GetMMJJ returns 0 for the start date, the week is taken from the day before
                // the month's start date, which falls in the previous month.
                if (intJu == 0)
                {
                    string strDate = DimodeDate.GetMonthStartDateType1(timeIODateStart.Text);
                    DateTime dt = DateTime.Parse(strDate);
                    DateTime lactYear = dt.AddDays(-1);
                    intJu = GetMMJJ(lactYear.ToShortDateString());
                }
                _curJu = intJu.ToString();
            }
            catch (Exception ee)
            {
                DisplayError(Name, ee.Message, ee);
            }
            finally
            {
            }
        }

        #endregion
    }
}
