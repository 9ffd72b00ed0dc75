/*
 * Event handlers for a per-person offering income entry form. A range check box swaps name and
 * number entry for an area selector. A cash-number box resolves the giver by number, with reserved
 * codes in some environments. Two outputs are built from the detail grid: a semicolon-separated
 * file and a report table. Both look up each row's account record from the database, and the
 * report also adds running totals and a balance before passing the table to a FastReport viewer.
 * Much of the behaviour branches on configuration read at run time, such as
 * Constants.LanroTec.C_ENV, USECASHID, Win8Point1 and USEFASTREPORT.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using FastReport;
using System.IO;
using System.Text;

using BraneVex.Forms.공통;

using IxveNix.Win;

using Constants = BraneVex.Constants;
using IxveNix.Win.DimodeUtils;
using System.Text.RegularExpressions;

using DataAccess = IxveNix.Win.DataAccess;
using DimodeUtils = IxveNix.Win.DimodeUtils;

namespace BraneVex.Forms.수입기록
{
    /// <summary>
    /// MDI child
    /// </summary>
    public partial class 개인헌금수입기록 : DimodeBaseSDI
    {
        /// <summary>
        /// Toggles between range mode and single-giver mode. Checking the box shows comboAreaLv3,
        /// places it at a fixed point and turns off name, ID and cash-number entry. Unchecking
        /// hides the combo and turns those three boxes back on. Both branches clear the combo's
        /// text so an earlier area choice never carries into the other mode, and each branch also
        /// sets chkNoNameOk to the opposite of chkRange.
        /// </summary>
        private void chkRange_CheckedChanged(object sender, System.EventArgs e)
        {
            if (chkRange.Checked)
            {
                comboAreaLv3.Visible = true;
                comboAreaLv3.Text = "";
                chkNoNameOk.Checked = false;
                txtName.Enabled = false;
                txtId.Enabled = false;
                // The location is set only when the combo becomes visible, so it always opens at
                // (301, 89) whatever its designer position.
                comboAreaLv3.Location = new System.Drawing.Point(301, 89);
                txtCashId.Enabled = false;
            }
            else
            {
                comboAreaLv3.Visible = false;
                comboAreaLv3.Text = "";
                chkNoNameOk.Checked = true;
                txtName.Enabled = true;
                txtId.Enabled = true;
                txtCashId.Enabled = true;
            }
        }

        private void comboAreaLv3_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        }

        /// <summary>
        /// With txtName_Leave detached here, that handler no longer runs for any focus change made
        /// while the form is closing.
        /// </summary>
        private void 개인헌금수입기록_FormClosing(object sender, System.Windows.Forms.FormClosingEventArgs e)
        {
            txtName.Leave -= new EventHandler(txtName_Leave);
        }

        

        /// <summary>
        /// A new balloon ToolTip is created and attached to dimodeLabel12 on every hover.
        /// ShowAlways lets it appear even when the form is not the active window.
        /// </summary>
        private void dimodeLabel12_MouseHover(object sender, EventArgs e)
        {
            ToolTip t1 = new ToolTip();
            t1.ToolTipTitle = "이름구분자에 관하여-";
            t1.ToolTipIcon = ToolTipIcon.Info;
            t1.IsBalloon = true;
            t1.ShowAlways = true;

            // The text says the name separator is included in names only after it is switched on
            // in the installation environment settings.
            t1.SetToolTip(dimodeLabel12, "성명에 이름구분자도 포함하시려면 설치-환경설정-이름구분자 사용설정을 사용함으로 저장해주세요.");
        }

        /// <summary>
        /// Closes the previous video window, if any, before opening a new one, so these handlers
        /// keep at most one open through _frmYou. The new window sits just right of this form and
        /// 80 pixels lower. For example, a form at (100, 50) that is 800 wide puts it at (900,
        /// 130).
        /// </summary>
        private void lblYou_Click(object sender, EventArgs e)
        {
            if (this._frmYou != null) this._frmYou.Close();
            Point pp = this.Location;
            int dw = this.Width;
            int dh = this.Height;

            this._frmYou = new 유튜브1();
            // The video window takes this form's owner (or, opened from the menu, its MDI parent) as its MDI parent.
            this._frmYou.MdiParent = this.Owner ?? this.MdiParent;
            this._frmYou.StartPosition = FormStartPosition.Manual;
            this._frmYou.Location = new Point(pp.X + dw, pp.Y + 80);
            this._frmYou.Show();
            this._frmYou.BringToFront();
        }

        /// <summary>
        /// Exports the detail grid to a semicolon-separated file. An empty grid returns at once
        /// without a dialog or message. Each data line has the same field count as the header: 21
        /// fields, or 22 when USECASHID is "Y". Every field, including the last, ends with a
        /// semicolon. A database query runs for every exported row to add the four section names of
        /// its account.
        /// </summary>
        private void btnCsv_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.detail1DataGridView.Rows.Count == 0) return;
                SaveFileDialog sfd = new SaveFileDialog();

                sfd.DefaultExt = "csv";
                sfd.Filter = "csv (*.csv) | *.csv";
                sfd.AddExtension = true;
                sfd.RestoreDirectory = true;
                sfd.Title = "어디에 저장하시겠습니까?";

                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    // The field separator is a semicolon even though the variable is named for a
                    // comma. That is why each value below has ";" removed: a stray semicolon would
                    // split one field into two and shift every later column.
                    string cstrComma = ";";
                    string strPath = sfd.FileName;
                    FileStream m_fs = new FileStream(strPath, FileMode.Create, FileAccess.Write);
                    StreamWriter m_sw = new StreamWriter(m_fs, Encoding.Default);
                    m_sw.Write("년도" + cstrComma);
                    m_sw.Write("전표번호" + cstrComma);
                    m_sw.Write("CODE" + cstrComma);
                    m_sw.Write("날짜" + cstrComma);
                    m_sw.Write("전체항목" + cstrComma);
                    m_sw.Write("분류항목" + cstrComma);
                    m_sw.Write("ID" + cstrComma);
                    // The cash-number column appears only when cash numbers are in use. The
                    // matching row code writes an empty field in the same position, because the
                    // grid value is not exported, so the columns stay aligned.
                    if (Constants.LanroTec.USECASHID.Equals("Y"))
                    {
                        m_sw.Write("헌금번호" + cstrComma);
                    }
                    m_sw.Write("이름" + cstrComma);
                    m_sw.Write("금액" + cstrComma);
                    m_sw.Write("배우자" + cstrComma);
                    m_sw.Write("비고" + cstrComma);
                    m_sw.Write("주" + cstrComma);
                    m_sw.Write("부" + cstrComma);
                    m_sw.Write("계전자" + cstrComma);
                    m_sw.Write("계전그룹" + cstrComma);
                    m_sw.Write("수입구분" + cstrComma);
                    m_sw.Write("은행" + cstrComma);
                    m_sw.Write("1단계명칭" + cstrComma);
                    m_sw.Write("2단계명칭" + cstrComma);
                    m_sw.Write("3단계명칭" + cstrComma);
                    m_sw.Write("4단계명칭" + cstrComma);
                    m_sw.Write(Environment.NewLine);

                    StringBuilder sql3 = new StringBuilder();
                    // The cells are read by column name, and ToString() is called on each Value
                    // directly, so every listed column must exist in the grid and hold a non-null
                    // value in every row.
                    foreach (DataGridViewRow rows in this.detail1DataGridView.Rows)
                    {
                        m_sw.Write(rows.Cells["YEAR"].Value.ToString() + cstrComma);
                        m_sw.Write(rows.Cells["SLIP"].Value.ToString().Replace(";", "") + cstrComma);
                        m_sw.Write(rows.Cells["CODE"].Value.ToString().Replace(";", "") + cstrComma);
                        m_sw.Write(rows.Cells["IODATE1"].Value.ToString().Replace(";", "") + cstrComma);
                        m_sw.Write(rows.Cells["IOSECTION"].Value.ToString().Replace(";", "") + cstrComma);
                        m_sw.Write(rows.Cells["IOSECTIONS"].Value.ToString().Replace(";", "") + cstrComma);
                        m_sw.Write(rows.Cells["IOPERSID"].Value.ToString().Replace(";", "") + cstrComma);
                        if (Constants.LanroTec.USECASHID.Equals("Y"))
                        {
                            m_sw.Write(cstrComma);
                        }
                        m_sw.Write(rows.Cells["IOPERS"].Value.ToString().Replace(";", "") + cstrComma);
                        m_sw.Write(rows.Cells["MONEY"].Value.ToString().Replace(";", "") + cstrComma);
                        m_sw.Write(rows.Cells["PARTNER"].Value.ToString().Replace(";", "") + cstrComma);
                        m_sw.Write(rows.Cells["ETC"].Value.ToString().Replace(";", "") + cstrComma);
                        m_sw.Write(rows.Cells["WEEKS"].Value.ToString().Replace(";", "") + cstrComma);
                        m_sw.Write(rows.Cells["PART"].Value.ToString().Replace(";", "") + cstrComma);
                        m_sw.Write(rows.Cells["COUNTMAN"].Value.ToString().Replace(";", "") + cstrComma);
                        m_sw.Write(rows.Cells["COUNTPART"].Value.ToString().Replace(";", "") + cstrComma);
                        m_sw.Write(rows.Cells["INCASHCODE"].Value.ToString().Replace(";", "") + cstrComma);
                        m_sw.Write(rows.Cells["OBANKNAME"].Value.ToString().Replace(";", "") + cstrComma);
                        #region 해당계정
                        // A fresh builder is made for each row so the previous row's query text is
                        // not appended to.
                        sql3 = new StringBuilder();
                        sql3.AppendLine(" SELECT * ");
                        // The account table name is built from CASHGUBUN and CASHGUBUNBASIC joined
                        // by an underscore. The query is limited to IO = '1' and to the row's own
                        // code and year. Single quotes in the year are doubled so the string
                        // literal stays intact.
                        sql3.AppendLine(" FROM " + Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC);
                        sql3.AppendLine(" WHERE IO = '1' AND CODE = " + (DimodeUtils.Code.GetZero(rows.Cells["CODE"].Value.ToString())));
                        sql3.AppendLine(" AND YEAR = '" + rows.Cells["YEAR"].Value.ToString().Replace("'", "''") + "'");
                        DataSet dsHagod = DataAccess.GetDataSet(sql3.ToString());
                        // When no account record matches, four empty fields are written instead,
                        // so the line still has as many fields as the header.
                        if (dsHagod.Tables[0].Rows.Count > 0)
                        {
                            m_sw.Write(dsHagod.Tables[0].Rows[0]["SECTION1"].ToString().Replace(";", "") + cstrComma);
                            m_sw.Write(dsHagod.Tables[0].Rows[0]["SECTION2"].ToString().Replace(";", "") + cstrComma);
                            m_sw.Write(dsHagod.Tables[0].Rows[0]["SECTION3"].ToString().Replace(";", "") + cstrComma);
                            m_sw.Write(dsHagod.Tables[0].Rows[0]["SECTION4"].ToString().Replace(";", "") + cstrComma);
                        }
                        else
                        {
                            m_sw.Write(cstrComma);
                            m_sw.Write(cstrComma);
                            m_sw.Write(cstrComma);
                            m_sw.Write(cstrComma);
                        }
                        #endregion                        
                        m_sw.Write(Environment.NewLine);
                    }
                    m_sw.Flush();
                    m_sw.Close();
                    m_fs.Close();
                }
                // This runs whether a file was written or the dialog was cancelled.
                this.InformationMessage("완료하였습니다.");
            }
            catch (Exception E)
            {
                this.Enabled = true;
                DisplayError(this.Name, E.Message, E);
            }
            finally
            {
            }
        }

        private void detail1DataGridView_RowPostPaint(object sender, System.Windows.Forms.DataGridViewRowPostPaintEventArgs e)
        {
            // Only in the "telmevex" environment is the first cell overwritten with the 1-based row
            // number, each time a row is painted.
            if (Constants.LanroTec.C_ENV.Equals("telmevex"))
            {
                detail1DataGridView.Rows[e.RowIndex].Cells[0].Value = (e.RowIndex + 1).ToString();
            }
        }

        private void lblYou_MouseHover(object sender, EventArgs e)
        {
            if (this._frmYou != null) this._frmYou.Close();
            Point pp = this.Location;
            int dw = this.Width;
            int dh = this.Height;

            this._frmYou = new 유튜브1();
            this._frmYou.MdiParent = this.Owner ?? this.MdiParent;
            this._frmYou.StartPosition = FormStartPosition.Manual;
            this._frmYou.Location = new Point(pp.X + dw, pp.Y + 80);
            this._frmYou.Show();
            this._frmYou.BringToFront();
        }

        /// <summary>
        /// Opens the Excel offering input form modally. The two other Excel buttons further down
        /// route here as well.
        /// </summary>
        private void btnExcelUpload2_Click(object sender, EventArgs e)
        {
            엑셀헌금입력 frmExcelInput = new 엑셀헌금입력();
            frmExcelInput.ShowDialog();
        }

        private void txtCashId_TextChanged(object sender, EventArgs e)
        {
            try
            {
                Regex regex = new Regex("[0-9]");

                bool isMatch = regex.IsMatch(txtCashId.Text);
                if (!isMatch)
                {
                    return;
                }
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        #region KeyPress - 숫자검사
        /// <summary>
        /// Only digits and Backspace (character 8) reach the box. Every other key is marked handled
        /// and so is never inserted. char.IsDigit also accepts non-ASCII decimal digits such as
        /// full-width ones.
        /// </summary>
        private void txtCashId_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) && !(e.KeyChar == 8)) //숫자와 백스페이스를 제외한 나머지를 바로 처리
                {
                    e.Handled = true;
                }
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion
        /// <summary>
        /// Acts on Enter only, since key value 13 and Keys.Return are the same key, and only when
        /// the cash number is not blank after trimming. Outside "telvevel", the TAB sent after the
        /// lookup moves focus away, which then raises txtCashId_Leave.
        /// </summary>
        private void txtCashId_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == 13 || e.KeyCode == Keys.Return)
                {
                    if (!this.txtCashId.Text.Trim().Equals(""))
                    {
                        #region 환경별 처리
                        // In the "telvevel" environment, codes 1 to 3 are reserved. "1" fills the
                        // anonymous name and jumps to the amount. "2" and "3" clear the name for
                        // typing by hand. Any other number looks the giver up.
                        if (Constants.LanroTec.C_ENV.Equals("telvevel"))
                        {
                            if (this.txtCashId.Text.Trim().Equals("1"))
                            {
                                txtName.Text = "무명";
                                txtMoney.Focus();
                                txtId.Text = "";
                            }
                            else if (this.txtCashId.Text.Trim().Equals("2"))
                            {
                                txtName.Text = "";
                                txtName.Focus();
                                txtId.Text = "";
                            }
                            else if (this.txtCashId.Text.Trim().Equals("3"))
                            {
                                txtName.Text = "";
                                txtName.Focus();
                                txtId.Text = "";
                            }
                            else
                            {
                                // Any code other than 1–3 is resolved by GetinfoByid, and then the
                                // cursor goes to the amount.
                                GetinfoByid();
                                txtMoney.Focus();
                            }
                        }
                        else
                        {
                            if (!this.txtCashId.Text.Trim().Equals(""))
                            {
                                GetinfoByid();
                                // Outside "telvevel", after the lookup a TAB moves focus to the
                                // next field.
                                SendKeys.Send("{TAB}");
                            }
                        }
                        #endregion
                    }
                }
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Applies the same code mapping as txtCashId_KeyDown when focus leaves a non-blank
        /// cash-number box. Focus moves made by that handler, with Focus() or the sent TAB, also
        /// raise this one, so the two handlers must keep the same code meanings.
        /// </summary>
        private void txtCashId_Leave(object sender, EventArgs e)
        {
            try
            {
                if (!this.txtCashId.Text.Trim().Equals(""))
                {
                    #region 환경별 처리
                    if (Constants.LanroTec.C_ENV.Equals("telvevel"))
                    {
                        if (this.txtCashId.Text.Trim().Equals("1"))
                        {
                            txtName.Text = "무명";
                            txtMoney.Focus();
                            txtId.Text = "";
                        }
                        else if (this.txtCashId.Text.Trim().Equals("2"))
                        {
                            txtName.Text = "";
                            txtName.Focus();
                            txtId.Text = "";
                        }
                        else if (this.txtCashId.Text.Trim().Equals("3"))
                        {
                            txtName.Text = "";
                            txtName.Focus();
                            txtId.Text = "";
                        }
                        else
                        {
                            GetinfoByid();
                            txtMoney.Focus();
                        }
                    }
                    else
                    {
                        // Outside "telvevel", every non-blank number goes to GetinfoByid, with no
                        // reserved codes. Focus then moves to the amount.
                        GetinfoByid();                        
                        txtMoney.Focus();

                        #region 입력순서 확인
                        // In the "dratatra" environment, a registry input order of "8" starts a
                        // new entry as soon as the cash number is resolved.
                        if (Constants.LanroTec.C_ENV.Equals("dratatra"))
                        {
                            // The order is read from the registry under Constants.REGISTERNAME,
                            // section "ENV", with the key "IOORDER_" followed by the current
                            // CASHGUBUN. Each cash book therefore has its own setting.
                            string _cashOrder = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "ENV", "IOORDER_" + Constants.Cash.CASHGUBUN);
							if (_cashOrder.Equals("8"))
							{
                                btnNew_Click(sender, e);
								return;
							}
                        }
                        #endregion
                    }
                    #endregion
                }
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// On systems flagged Win8Point1, moving the mouse out of a combo that has text sends TAB.
        /// SendKeys goes to whichever control has focus at that moment, so focus advances from
        /// there. The same pattern repeats for the other combos below.
        /// </summary>
        private void comboCountPart_MouseLeave(object sender, EventArgs e)
        {
            if (Constants.Win8Point1)
            {
                if (!this.comboCountPart.Text.Trim().Equals(""))
                {
                    SendKeys.Send("{TAB}");
                }
            }
        }
        
        private void comboWeeks_MouseLeave(object sender, EventArgs e)
        {
            if (Constants.Win8Point1)
            {
                if (!this.comboWeeks.Text.Trim().Equals(""))
                {
                    SendKeys.Send("{TAB}");
                }
            }
        }
        
        private void comboPart_MouseLeave(object sender, EventArgs e)
        {
            if (Constants.Win8Point1)
            {
                if (!this.comboPart.Text.Trim().Equals(""))
                {
                    SendKeys.Send("{TAB}");
                }
            }
        }

        private void dimodeLabel20_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The new-style print button builds its report data through PrintType7.
        /// </summary>
        private void btnPrintNew_Click(object sender, EventArgs e)
        {
            PrintType7();
        }

        /// <summary>
        /// Builds the report table for the grid rows, or only for the selected rows when
        /// chkSelectedPrint is checked. For each row it copies grid values, reads the account
        /// record for the row's code and this form's year, and sums the cash book for that code
        /// from the period start up to the row's date. The balance is BEFORE minus that sum. An
        /// exception at any step ends the whole printout in the catch.
        /// </summary>
        private void PrintType7()
        {
            try
            {
                double preYTD = 0;
                double curYTD = 0;
                // The month suffix is removed from the cash day, so "3월" becomes "3", before the
                // period start date is worked out from it and the year settings.
                string cDay = Constants.Cash.CASHDAY.Replace("월", "");
                string startDt = DimodeDate.GetStartDayType1(Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this._cashYear, cDay, Constants.Cash.INPUTMETHOD);
                string endDt = "";
                StringBuilder sql = new StringBuilder();
                sql.AppendLine(" SELECT * ");
                sql.AppendLine(" FROM " + Constants.TableNames.SAMPLE_CASH_IODETAIL1D);
                // The sample table is queried only for its columns. Clone copies the schema
                // without rows, so dt2 starts empty with the layout the report expects.
                DataSet ds = DataAccess.GetDataSet(sql.ToString());
                DataTable dataTable = ds.Tables[0];
                DataTable dt2 = dataTable.Clone();
                DataGridViewRowCollection rows = this.detail1DataGridView.Rows;
                int i = 1;
                foreach (DataGridViewRow dr in rows)
                {
                    // A new row is made for every grid row, but a row skipped by the selection
                    // filter is simply never added.
                    DataRow tableRow = dt2.NewRow();
                    // preYTD is reset per row, so a row whose account record is missing gets a
                    // BEFORE of 0 instead of the previous row's value.
                    preYTD = 0;
                    if (chkSelectedPrint.Checked)
                    {
                        if (!dr.Selected) continue;
                    }
                    string code = dr.Cells["CODE"].Value.ToString();
                    tableRow["IOSECTION"] = dr.Cells["IOSECTION"].Value.ToString();
                    tableRow["CODE"] = DimodeUtils.Code.GetZero(dr.Cells["CODE"].Value.ToString());
                    tableRow["ORD"] = i;
                    tableRow["IO"] = 1;

                    #region Basic(Print)
                    sql = new StringBuilder();
                    sql.AppendLine(" SELECT * ");
                    sql.AppendLine(" FROM " + Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC);
                    sql.AppendLine(" WHERE CODE = " + DimodeUtils.Code.GetZero(code));
                    sql.AppendLine(" AND YEAR = '" + DimodeUtils.Code.GetZero(this._cashYear) + "'");
                    // Unlike the CSV export, this lookup does not filter on IO and uses the form's
                    // _cashYear instead of the row's YEAR.
                    DataSet dsHagod = DataAccess.GetDataSet(sql.ToString());
                    if (dsHagod.Tables[0].Rows.Count > 0)
                    {
                        tableRow["IOSECTION"] = dsHagod.Tables[0].Rows[0]["IOSECTION"].ToString();
                        tableRow["IOSECTIONS"] = dsHagod.Tables[0].Rows[0]["IOSECTIONS"].ToString();
                        tableRow["SECTION1"] = dsHagod.Tables[0].Rows[0]["SECTION1"].ToString();
                        tableRow["SECTION2"] = dsHagod.Tables[0].Rows[0]["SECTION2"].ToString();
                        tableRow["SECTION3"] = dsHagod.Tables[0].Rows[0]["SECTION3"].ToString();
                        tableRow["SECTION4"] = dsHagod.Tables[0].Rows[0]["SECTION4"].ToString();
                        tableRow["SEC1"] = DimodeUtils.Code.GetZero(dsHagod.Tables[0].Rows[0]["SEC1"].ToString());
                        tableRow["SEC2"] = DimodeUtils.Code.GetZero(dsHagod.Tables[0].Rows[0]["SEC2"].ToString());
                        tableRow["SEC3"] = DimodeUtils.Code.GetZero(dsHagod.Tables[0].Rows[0]["SEC3"].ToString());
                        tableRow["SEC4"] = DimodeUtils.Code.GetZero(dsHagod.Tables[0].Rows[0]["SEC4"].ToString());
                        preYTD = Convert.ToDouble(dsHagod.Tables[0].Rows[0]["BEFORE"].ToString());
                        tableRow["BEFORE"] = DimodeUtils.Code.GetZero(dsHagod.Tables[0].Rows[0]["BEFORE"].ToString());
                    }
                    #endregion

                    tableRow["MONEY"] = dr.Cells["MONEY"].Value.ToString();
                    tableRow["ETC"] = dr.Cells["ETC"].Value.ToString();
                    tableRow["IOPERS"] = dr.Cells["IOPERS"].Value.ToString();
                    tableRow["PARTNER"] = dr.Cells["PARTNER"].Value.ToString();
                    tableRow["YEAR"] = dr.Cells["YEAR"].Value.ToString();
                    tableRow["IODATE1"] = dr.Cells["IODATE1"].Value.ToString();
                    // The row's own date closes the summing range. Each row's HEAP is therefore
                    // the total for its code from the period start up to and including that date,
                    // compared as strings by BETWEEN.
                    endDt = dr.Cells["IODATE1"].Value.ToString();
                    tableRow["OBANKNAME"] = dr.Cells["OBANKNAME"].Value.ToString();
                    tableRow["OFFNAME"] = dr.Cells["OFFNAME"].Value.ToString();

                    #region 당기_해당계정
                    sql = new StringBuilder();
                    sql.AppendLine(" SELECT sum(money) as tMoney ");
                    sql.AppendLine(" FROM " + Constants.Cash.CASHGUBUN);
                    sql.AppendLine(" WHERE CODE = " + DimodeUtils.Code.GetZero(code));
                    // Single quotes in the end date are doubled to keep the literal intact. The
                    // start date is inserted as returned.
                    sql.AppendLine(" AND IODATE1 BETWEEN '" + startDt + "' AND '" + endDt.Replace("'", "''") + "'");
                    DataSet ds1 = DataAccess.GetDataSet(sql.ToString());
                    curYTD = Convert.ToDouble(DimodeUtils.Code.GetZero(ds1.Tables[0].Rows[0]["tMoney"].ToString()));   // no cash-book rows yet: 0
                    tableRow["HEAP"] = DimodeUtils.Code.GetZero(ds1.Tables[0].Rows[0]["tMoney"].ToString());
                    #endregion

                    #region Balance(월말잔액)
                    // Example: with BEFORE 1,000,000 and 300,000 summed so far this period, tMoney
                    // is 700,000.
                    tableRow["tMoney"] = Convert.ToDouble(preYTD - curYTD);
                    #endregion

                    dt2.Rows.Add(tableRow);
                }
                Console.WriteLine(dt2.Rows.Count.ToString());
                // The table is shown only when FastReport is in use. Otherwise the rows are built
                // and nothing is displayed.
                if (Constants.USEFASTREPORT)
                {
                    #region Common
                    BraneVex.Forms.공통.새레포트출력 frmPrintView = new BraneVex.Forms.공통.새레포트출력();

                    // The period label is a single date when start and end are equal. Otherwise it
                    // is "start ~ end", with both dates formatted by GetTimeType2.
                    if (this.timeIODateStart.Value.ToString().Equals(this.timeIODateEnd.Value.ToString()))
                    {
                        frmPrintView._span = DimodeDate.GetTimeType2(this.timeIODateStart.Value.ToString());
                    }
                    else
                    {
                        frmPrintView._span = DimodeDate.GetTimeType2(this.timeIODateStart.Value.ToString()) + " ~ " + DimodeDate.GetTimeType2(this.timeIODateEnd.Value.ToString());
                    }                    
                    #endregion

                    frmPrintView._reportName = "spanlist_vote_slc_in.frx";
                    frmPrintView._printMode = false;
                    frmPrintView._dataTable = dt2;
                    // The viewer is opened modelessly with the report file named above and the
                    // built table as its data.
                    frmPrintView.Show();
                }
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void cboOffName_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// 사용중인 리소스를 모두 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            // The designer-generated components container is disposed only on an explicit dispose.
            // The base class then releases its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // "엑셀업로드" and "엑셀샘플다운로드": the offerings' Excel upload (and its sample sheet) is 엑셀헌금입력.
        private void btnExcelUpload1_Click(object sender, EventArgs e)
        {
            btnExcelUpload2_Click(sender, e);
        }

        private void btnExcelUploadLayout_Click(object sender, EventArgs e)
        {
            btnExcelUpload2_Click(sender, e);
        }

        /// <summary>
        /// Same rule as the other MouseLeave handlers: with Win8Point1 set and text in the combo, a
        /// TAB is sent.
        /// </summary>
        private void comboCountMan_MouseLeave(object sender, EventArgs e)
        {
            if (Constants.Win8Point1 && !this.comboCountMan.Text.Trim().Equals("")) SendKeys.Send("{TAB}");
        }

        private void comboInputCode_MouseLeave(object sender, EventArgs e)
        {
            if (Constants.Win8Point1 && !this.comboInputCode.Text.Trim().Equals("")) SendKeys.Send("{TAB}");
        }

        private void chkAutoWeek_CheckedChanged(object sender, EventArgs e)
        {
            // With the week taken from the date (_curJu), the week box is not used.
            comboWeeks.Enabled = !chkAutoWeek.Checked;
        }

        private void bntTong_Click(object sender, EventArgs e)
        {
            // "통장명칭": the account names are defined in 현금출납용코드정의.
            new Forms.설치.현금출납용코드정의().ShowDialog();
        }

        /// <summary>
        /// A shared KeyPress filter with the same rule as txtCashId_KeyPress: digits and Backspace
        /// pass, and every other character is discarded. It can be attached to any text box that
        /// should take numbers only.
        /// </summary>
        private void 숫자만되도록하기Event_Keypress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back)) e.Handled = true;
        }
    }

}
