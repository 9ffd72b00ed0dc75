/*
 * Event handlers and helpers for a partial form that records departmental expenditures: code
 * lookup on Enter, date-range and team-list refresh on year change, a per-section summary for one
 * day, an Excel header template, a scan for bad records, and a budget check on leaving the amount
 * box. The year handler fills timeIODateStart/timeIODateEnd and _year, and later queries read
 * those. The span-selection child window writes back into the same date controls through
 * CallBackSelectDay. btnSaveCode_Click fills lstCodeSearch with "IODATE1/U/label" strings, and
 * lstCodeSearch_Click splits them to load the matching rows into detail1DataGridView.
 * cboTeamName_SelectedIndexChanged detaches and reattaches comboInputCode's value-changed handler
 * around its refill.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DataAccess = IxveNix.Win.DataAccess;
using Win = IxveNix.Win;
using DimodeUtils = IxveNix.Win.DimodeUtils;
using Excel = Microsoft.Office.Interop.Excel;

namespace BraneVex.Forms.부서별재정   
{
    public partial class 부별지출기록 : BraneVex.Forms.DimodeBaseSDI
    {
        #region GetGridEtc(string code) : 적요 텍스트박스에 넣어줄 텍스트 추출하기
        /// <summary>
        /// GetGridEtc(string code) : 적요 텍스트박스에 넣어줄 텍스트 추출하기
        /// </summary>
        /// <param name="code">항목코드</param>
        /// <returns>추출된 텍스트</returns>
        private String GetGridEtc(String code)
        {
            // Walks every row of detail1DataGridView and collects the rows whose CODE cell equals
            // code. It returns an empty string when no row matches. code must not be null, because
            // Equals is called on it.
            String result = String.Empty;
            // Counts matches only, so the numbering runs 1, 2, 3 across matching rows wherever
            // they sit in the grid.
            int ii = 0;
            foreach (DataGridViewRow dr in detail1DataGridView.Rows)
            {
                // An exact, case-sensitive comparison with no trimming on either side, so a cell
                // holding extra spaces does not match.
                if (code.Equals(dr.Cells["CODE"].Value.ToString()))
                {
                    // For example, two matches with ETC "A", MONEY 1500 and ETC "B", MONEY 20.5
                    // give "1. A    (1,500 원) \r\n \r\n2. B    (20.5 원) \r\n \r\n". Each entry
                    // ends with a blank line.
                    result += (ii + 1) + ". " + dr.Cells["ETC"].Value.ToString() + "    (" + String.Format("{0:#,##0.##}", dr.Cells["MONEY"].Value) + " 원) \r\n \r\n";
                    ii++;
                }
            }

            return result;
        }
        #endregion

        #region txtCode_KeyPress(object sender, KeyPressEventArgs e) : 부별항목코드 텍스트변경시 이벤트(조회부분)
        /// <summary>
        /// txtCode_KeyPress(object sender, KeyPressEventArgs e) : 부별항목코드 텍스트변경시 이벤트(조회부분)
        /// </summary>
        /// <param name="sender">입력 개체</param>
        /// <param name="e">KeyPressEventArgs</param>
        private void txtCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Every key is ignored while the box is blank or holds only spaces, so Enter on an
                // empty code does nothing.
                if (!txtCode.Text.Trim().Equals(""))
                {
                    if (e.KeyChar == (char)(Keys.Return)) //엔터키 입력시
                    {
                        // Marking the key handled keeps the Enter character from being processed
                        // by the text box itself.
                        e.Handled = true;
                        // The searching flag is cleared and dvCode hidden before the lookup runs.
                        _blSearching = false;
                        dvCode.Visible = false;

                        // CallBackGetCode receives the trimmed code and an empty string as its
                        // second argument.
                        this.CallBackGetCode(txtCode.Text.Trim(), "");
                        // The four comparison boxes are emptied before the optional FillBudget
                        // call, so they stay empty when chkBudget is unchecked.
                        txtHeap.Text = "";
                        txtBefore.Text = "";
                        txtDifference.Text = "";
                        txtPercent.Text = "";

                        // The text is tested again after CallBackGetCode returns, so FillBudget
                        // runs only if the box is still non-blank at that point.
                        if (chkBudget.Checked && !txtCode.Text.Trim().Equals(""))
                            this.FillBudget();
                    }
                }
            }
            catch (Exception ex)
            {
                // Any exception is shown through DisplayError and not rethrown, so the key event
                // always completes.
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion
         
        #region btnBankDef_Click(object sender, EventArgs e) : 은행코드 정의하기 이벤트
        /// <summary>
        /// btnBankDef_Click(object sender, EventArgs e) : 은행코드 정의하기 이벤트
        /// </summary>
        /// <param name="sender">입력 개체</param>
        /// <param name="e">EventArgs</param>
        private void btnBankDef_Click(object sender, EventArgs e)
        {
            // NumberEntered is reset before the modal dialog opens. ShowDialog blocks this handler
            // until the dialog closes.
            NumberEntered = false;
            Forms.설치.신은행코드정의 frm = new Forms.설치.신은행코드정의();
            frm.ShowDialog();
        }
        #endregion

        #region bntTong_Click(object sender, EventArgs e) : 통계용 코드 이벤트
        /// <summary>
        /// bntTong_Click(object sender, EventArgs e) : 통계용 코드 이벤트
        /// </summary>
        /// <param name="sender">입력 개체</param>
        /// <param name="e">EventArgs</param>
        private void bntTong_Click(object sender, EventArgs e)
        {
            // Same pattern as btnBankDef_Click: reset NumberEntered, then block on a modal dialog.
            NumberEntered = false;
            Forms.설치.현금출납용코드정의 frm = new Forms.설치.현금출납용코드정의();
            frm.ShowDialog();
        }
        #endregion

        #region btnAccount_Click(object sender, EventArgs e) : 회계관리
        /// <summary>
        /// btnAccount_Click(object sender, EventArgs e) : 회계관리
        /// </summary>
        /// <param name="sender">입력 개체</param>
        /// <param name="e">EventArgs</param>
        private void btnAccount_Click(object sender, EventArgs e)
        {
            // Opens the dialog modally. Unlike the two handlers above, it leaves NumberEntered
            // untouched.
            Forms.설치.예금주등록 frm = new Forms.설치.예금주등록();
            frm.ShowDialog();
        }
        #endregion
        #region 숫자만되도록하기Event_Keypress(object sender, KeyPressEventArgs e) : 숫자만 입력되도록 하기
        /// <summary>
        /// 숫자만되도록하기Event_Keypress(object sender, KeyPressEventArgs e) : 숫자만 입력되도록 하기
        /// </summary>
        /// <param name="sender">입력 개체</param>
        /// <param name="e">KeyPressEventArgs</param>
        private void 숫자만되도록하기Event_Keypress(object sender, KeyPressEventArgs e)
        {
            //입력된값이 숫자인지 확인합니다.
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back)) //숫자와 백스페이스를 제외한 나머지를 바로 처리 취소 합니다.
            {
                // Swallows every character except digits and backspace. Char.IsDigit accepts any
                // Unicode decimal digit, not only 0–9. This only filters typed keys; pasted text
                // never reaches KeyPress, which is why txtSlip_KeyDown exists.
                e.Handled = true;
                return;
            }
        }
        #endregion

        #region cboBuseo_SelectedIndexChanged(object sender, EventArgs e) : 부서 콤보박스가 변경되었을 경우
        /// <summary>
        /// cboBuseo_SelectedIndexChanged(object sender, EventArgs e) : 부서 콤보박스가 변경되었을 경우
        /// </summary>
        /// <param name="sender">입력 개체</param>
        /// <param name="e">EventArgs</param>
        private void cboBuseo_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The finance-code window is refreshed only when the frmFinaceCode instance
                // exists; otherwise the change has no effect here.
                if (frmFinaceCode != null)
                    frmFinaceCode.FillOut();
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

        #region comboYear_SelectedIndexChanged(object sender, EventArgs e) : 연도변경 ComboBox 선택값 변경시
        /// <summary>
        /// comboYear_SelectedIndexChanged(object sender, EventArgs e) : 연도변경 ComboBox 선택값 변경시
        /// </summary>
        /// <param name="sender">입력 개체</param>
        /// <param name="e">EventArgs</param>
        private void comboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The range is rebuilt only when both a year and a month are selected.
                // SelectedIndex is zero-based, so index 0 becomes month 1. timeIODateStart and
                // timeIODateEnd are passed by ref and receive the computed range.
                if (comboYear.SelectedIndex > -1 && comboMonth.SelectedIndex > -1)
                {
                    DimodeUtils.DimodeDate.MakeDayFromTo8(Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, comboYear.Text, comboMonth.SelectedIndex + 1, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD, ref timeIODateStart, ref timeIODateEnd);

                    // The team selection is wiped because the team list is reloaded for the new
                    // year.
                    cboTeamName.SelectedIndex = -1;
                    txtTeamCode.Text = string.Empty;
                    cboTeamName.Text = string.Empty;

                    // Cash administrators get the full team list for the year; other users get the
                    // list that FillTeamdefMyteam builds from their USERPID.
                    if (Constants.Login.IS_CASHADMIN)
                    {
                        DimodeUtils.DefineLists.FillTeamdef(ref this.cboTeamName, this.comboYear.Text);
                    }
                    else
                    {
                        DimodeUtils.DefineLists.FillTeamdefMyteam(ref this.cboTeamName, this.comboYear.Text, Constants.Login.USERPID);
                    }

                }
                // _year is recomputed from the current start date even when the block above was
                // skipped, so it follows whatever start value the control already holds.
                _year = DimodeUtils.DimodeDate.GetCashYear(Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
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

        #region btnDaySelect_Click(object sender, EventArgs e) : 기간선택 버튼을 눌렀을 경우 해당 이벤트 처리
        /// <summary>
        /// btnDaySelect_Click(object sender, EventArgs e) : 기간선택 버튼을 눌렀을 경우 해당 이벤트 처리
        /// </summary>
        /// <param name="sender">입력 개체</param>
        /// <param name="e">EventArgs</param>
        private void btnDaySelect_Click(object sender, EventArgs e)
        {
            try
            {
                // Only one span-selection window is kept: an existing one is closed before a new
                // one is created and subscribed.
                if (_frmSpanSelect != null)
                {
                    _frmSpanSelect.Close();
                }
                _frmSpanSelect = new Forms.공통.기간선택();
                // The chosen dates come back through CallBackSelectDay, which writes them into the
                // start and end controls.
                _frmSpanSelect.FormSendEvent += new BraneVex.Forms.공통.기간선택.FormSendDataHandler(CallBackSelectDay);
                _frmSpanSelect.MdiParent = this.ParentForm;
                _frmSpanSelect.StartPosition = FormStartPosition.Manual;
                // The window is placed at timeIODateStart's X and 70 pixels below its Y, using
                // that control's own Location coordinates.
                _frmSpanSelect.Location = new System.Drawing.Point(this.timeIODateStart.Location.X, this.timeIODateStart.Location.Y + 70);
                _frmSpanSelect.Show();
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

        #region CallBackSelectDay 기간선택 버튼을 눌렀을 경우 해당 이벤트 처리
        /// <summary>
        /// 기간선택 버튼을 눌렀을 경우 해당 이벤트 처리
        /// </summary>
        /// <param name="day1"></param>
        /// <param name="day2"></param>
        private void CallBackSelectDay(String day1, String day2)
        {
            try
            {
                // Both dates must be non-empty; if either is empty, the current range is left
                // unchanged.
                if (!day1.Equals("") && !day2.Equals(""))
                {
                    this.timeIODateStart.Value = day1;
                    this.timeIODateEnd.Value = day2;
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
        #endregion

        #region SumToday() : 오늘 합산
        /// <summary>
        /// SumToday() : 오늘 합산
        /// </summary>
        private void SumToday()
        {
            try
            {
                // The box is cleared first, so it stays empty if any later query throws.
                this.txtSumToday.Text = string.Empty;

                String master_code = txtCode.Text.Trim();
                // A blank code is replaced with a fixed literal, so the lookup below still runs
                // with a non-empty CODE value.
                if (master_code.Equals(""))
                    master_code = "9898981"; //가정적인 코드
                // The cash year comes from the start date by the same rule that
                // comboYear_SelectedIndexChanged uses for _year.
                String masteryear = DimodeUtils.DimodeDate.GetCashYear(Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);

                StringBuilder result = new StringBuilder();

                StringBuilder sql = new StringBuilder();
                sql.AppendLine(" SELECT SEC1, SEC2, SEC3, SEC4 ");
                sql.AppendLine(" FROM " + Constants.Cash.CASHGUBUNBASIC);
                // Reads the IO = 2 definition row for this code and year; only the first returned
                // row is used.
                sql.AppendLine(" WHERE IO = 2 AND [YEAR] = '" + masteryear + "'");
                // Single quotes in the code are doubled so the value stays inside the SQL string
                // literal.
                sql.AppendLine(" AND CODE = '" + master_code.Replace("'", "''") + "'");
                sql.AppendLine(" ORDER BY IO, CODE ");
                DataSet ds = DataAccess.GetDataSet(sql.ToString());

                decimal sec1 = 0, sec2 = 0, sec3 = 0, sec4 = 0;
                // With no definition row, all four section values stay 0, no block runs, and
                // txtSumToday ends up empty.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Each SEC column passes through GetZero before the decimal conversion.
                    sec1 = Convert.ToDecimal(DimodeUtils.Code.GetZero(ds.Tables[0].Rows[0]["SEC1"]));
                    sec2 = Convert.ToDecimal(DimodeUtils.Code.GetZero(ds.Tables[0].Rows[0]["SEC2"]));
                    sec3 = Convert.ToDecimal(DimodeUtils.Code.GetZero(ds.Tables[0].Rows[0]["SEC3"]));
                    sec4 = Convert.ToDecimal(DimodeUtils.Code.GetZero(ds.Tables[0].Rows[0]["SEC4"]));

                    // Only a positive section value is summed. The sum covers rows in CASHGUBUN
                    // dated exactly on the start date; the end date plays no part. The dashed date
                    // "YYYY-MM-DD" loses its dashes and becomes an 8-digit integer for IODATE1.
                    if (sec1 > 0)
                    {
                        sql = new StringBuilder();
                        sql.AppendLine("SELECT sum(money) as tsummoney");
                        sql.AppendLine("FROM " + Constants.Cash.CASHGUBUN);
                        sql.AppendLine("WHERE IODATE1 = " + System.Convert.ToInt32(this.timeIODateStart.Value.Replace("-", "").ToString()));
                        sql.AppendLine("AND SEC1 = " + sec1);
                        Double money = DimodeUtils.Code.GetNumberFromDataBase(sql.ToString());
                        String secName = DimodeUtils.CashCode.GetSectionsYear(Constants.Cash.CASHGUBUNBASIC, sec1.ToString(), masteryear);
                        // Each line reads "section name : amount" plus three trailing spaces. For
                        // example, 1234567.5 formats as "1,234,567.5" and 1000 as "1,000".
                        result.AppendLine(secName.Trim() + " : " + String.Format("{0:#,##0.##}", money) + "   ");
                    }

                    // Same as the SEC1 block, but matching rows on SEC2.
                    if (sec2 > 0)
                    {
                        sql = new StringBuilder();
                        sql.AppendLine("SELECT sum(money) as tsummoney");
                        sql.AppendLine("FROM " + Constants.Cash.CASHGUBUN);
                        sql.AppendLine("WHERE IODATE1 = " + System.Convert.ToInt32(this.timeIODateStart.Value.Replace("-", "").ToString()));
                        sql.AppendLine("AND SEC2 = " + sec2);
                        Double money = DimodeUtils.Code.GetNumberFromDataBase(sql.ToString());
                        String secName = DimodeUtils.CashCode.GetSectionsYear(Constants.Cash.CASHGUBUNBASIC, sec2.ToString(), masteryear);
                        result.AppendLine(secName.Trim() + " : " + String.Format("{0:#,##0.##}", money) + "   ");
                    }

                    // Same as the SEC1 block, but matching rows on SEC3.
                    if (sec3 > 0)
                    {
                        sql = new StringBuilder();
                        sql.AppendLine("SELECT sum(money) as tsummoney");
                        sql.AppendLine("FROM " + Constants.Cash.CASHGUBUN);
                        sql.AppendLine("WHERE IODATE1 = " + System.Convert.ToInt32(this.timeIODateStart.Value.Replace("-", "").ToString()));
                        sql.AppendLine("AND SEC3 = " + sec3);
                        Double money = DimodeUtils.Code.GetNumberFromDataBase(sql.ToString());
                        String secName = DimodeUtils.CashCode.GetSectionsYear(Constants.Cash.CASHGUBUNBASIC, sec3.ToString(), masteryear);
                        result.AppendLine(secName.Trim() + " : " + String.Format("{0:#,##0.##}", money) + "   ");
                    }

                    // Same as the SEC1 block, but matching rows on SEC4.
                    if (sec4 > 0)
                    {
                        sql = new StringBuilder();
                        sql.AppendLine("SELECT sum(money) as tsummoney");
                        sql.AppendLine("FROM " + Constants.Cash.CASHGUBUN);
                        sql.AppendLine("WHERE IODATE1 = " + System.Convert.ToInt32(this.timeIODateStart.Value.Replace("-", "").ToString()));
                        sql.AppendLine("AND SEC4 = " + sec4);
                        Double money = DimodeUtils.Code.GetNumberFromDataBase(sql.ToString());
                        String secName = DimodeUtils.CashCode.GetSectionsYear(Constants.Cash.CASHGUBUNBASIC, sec4.ToString(), masteryear);
                        result.AppendLine(secName.Trim() + " : " + String.Format("{0:#,##0.##}", money) + "   ");
                    }
                }
                // Trim drops the last line's trailing spaces and final line break before display.
                this.txtSumToday.Text = result.ToString().Trim();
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

        #region btnExcelUploadLayout_Click(object sender, EventArgs e) : 양식 다운하기
        /// <summary>
        /// btnExcelUploadLayout_Click(object sender, EventArgs e) : 양식 다운하기
        /// </summary>
        /// <param name="sender">입력 개체</param>
        /// <param name="e">EventArgs</param>
        private void btnExcelUploadLayout_Click(object sender, EventArgs e)
        {
            // Starts a new Excel instance with one blank workbook and writes only the header texts
            // into row 1. Each header's column number comes from the ExcelCol constants.
            NumberEntered = false;

            int nRow = 1;
            Excel.Application excelApp = new Excel.Application();
            Excel._Workbook workBook = excelApp.Workbooks.Add(System.Reflection.Missing.Value);
            Excel._Worksheet workSheet = (Excel._Worksheet)workBook.ActiveSheet;

            // The form is disabled while the headers are written and re-enabled before Excel is
            // shown.
            this.Enabled = false;

            workSheet.Cells[nRow, ExcelCol.CODE] = "CODE(항목코드값확인하여 넣기)";
            workSheet.Cells[nRow, ExcelCol.WEEK] = "주(1~5 값을 입력)";            
            workSheet.Cells[nRow, ExcelCol.IODATE1] = "날짜(예를들면 : 20150817)";
            workSheet.Cells[nRow, ExcelCol.MONEY] = "금액";
            workSheet.Cells[nRow, ExcelCol.IOPERS] = "수령인";
            workSheet.Cells[nRow, ExcelCol.ETC] = "비고";
            workSheet.Cells[nRow, ExcelCol.OutCashGbn] = "지출구분";

            this.Enabled = true;
            // The workbook is only made visible, not saved; the user fills and saves it in Excel.
            // The message names the date and CODE as required columns.
            excelApp.Visible = true;
            InformationMessage("완료하였습니다. 날짜, CODE 는 필수 입력항목이니 반드시 입력해주시기 바랍니다.", this.IsSound);
        }
        #endregion

        #region btnSetup_Click(object sender, EventArgs e) : 용도설정
        /// <summary>
        /// btnSetup_Click(object sender, EventArgs e) : 용도설정
        /// </summary>
        /// <param name="sender">입력 개체</param>
        /// <param name="e">EventArgs</param>
        private void btnSetup_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the setup dialog modally; errors are reported through DisplayError.
                Forms.설치.지출기록시작순서설정 frm = new Forms.설치.지출기록시작순서설정();
                frm.ShowDialog();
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

        #region btnSaveCode_Click(object sender, EventArgs e) : 부별항목코드 유효한지 체크해주기 이벤트
        /// <summary>
        /// btnSaveCode_Click(object sender, EventArgs e) : 부별항목코드 유효한지 체크해주기 이벤트
        /// </summary>
        /// <param name="sender">입력 개체</param>
        /// <param name="e">EventArgs</param>
        private void btnSaveCode_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing runs unless the user answers OK to the confirmation.
                if (this.ConfirmMessage("코드 점검을 시작합니다. 계속 진행하시겠습니까?") == System.Windows.Forms.DialogResult.OK)
                {
                    // codeCheck is only ever set to true here, never back to false.
                    if (this.codeCheck == false)
                        this.codeCheck = true;

                    // Results from an earlier run are cleared so the two passes below start from
                    // an empty list.
                    lstCodeSearch.Items.Clear();

                    int year;
                    // If the year text does not parse, TryParse leaves year at 0 and both queries
                    // filter on year 0.
                    int.TryParse(this.comboYear.Text, out year);

                    StringBuilder sql = new StringBuilder();
                    // First pass: IO = 2 records of the year whose code has no IO = 2 definition
                    // in CASHGUBUNBASIC for the same year.
                    sql.AppendLine("select iodate1, u, code from " + Constants.Cash.CASHGUBUN);
                    sql.AppendLine("where year = " + year + " and io = 2 and code not in ");
                    sql.AppendLine("( select code from " + Constants.Cash.CASHGUBUNBASIC + " where year = " + year + " and io = 2 ) ");
                    sql.AppendLine("order by iodate1, code ");

                    DataSet ds = DataAccess.GetDataSet(sql.ToString());
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {
                            // Entries use the form "IODATE1/U/label"; lstCodeSearch_Click later
                            // reads U back from position 1 of a split on '/'.
                            lstCodeSearch.Items.Add(dr["IODATE1"].ToString() + "/" + dr["U"].ToString() + "/과목코드없음");
                            // Selecting the newest item keeps it in view. DoEvents lets the list
                            // repaint during the loop, and it also lets other queued UI events
                            // run.
                            lstCodeSearch.SelectedIndex = lstCodeSearch.Items.Count - 1;
                            Application.DoEvents();
                        }
                    }

                    // Second pass: records whose IODATE1 is null or not exactly 8 characters long.
                    // A record failing both checks is listed twice, once per pass.
                    sql = new StringBuilder();
                    sql.AppendLine("select iodate1, u, code from " + Constants.Cash.CASHGUBUN);
                    sql.AppendLine("where year = " + year + " and io = 2 and len(isnull(iodate1, '')) <> 8 ");

                    ds = DataAccess.GetDataSet(sql.ToString());
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {
                            lstCodeSearch.Items.Add(dr["IODATE1"].ToString() + "/" + dr["U"].ToString() + "/없는 날짜");
                            lstCodeSearch.SelectedIndex = lstCodeSearch.Items.Count - 1;
                            Application.DoEvents();
                        }
                    }

                    this.InformationMessage("검색 완료하였습니다.");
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
        #endregion

        #region lstCodeSearch_Click(object sender, EventArgs e) : 부별항목코드 수정 List의 SelectedItemIndex가 변경되었을때
        /// <summary>
        /// lstCodeSearch_Click(object sender, EventArgs e) : 부별항목코드 수정 List의 SelectedItemIndex가 변경되었을때
        /// </summary>
        /// <param name="sender">입력 개체</param>
        /// <param name="e">EventArgs</param>
        private void lstCodeSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // The input controls are cleared on every click, even when nothing is selected.
                ClearControlType1();
                if (lstCodeSearch.SelectedIndex > -1)
                {
                    // The item is split on '/', and values[1] is the U value written by
                    // btnSaveCode_Click. An item with fewer than two parts loads nothing.
                    String[] values = lstCodeSearch.SelectedItem.ToString().Split('/');
                    if (values.Length > 1)
                    {
                        String sql = String.Empty;

                        ArrayList parameters = new ArrayList();
                        ArrayList fields = new ArrayList();
                        ArrayList orders = new ArrayList();

                        // The rows are filtered on U alone.
                        parameters.Add(new DictionaryEntry("U", values[1]));

                        // The sort order comes from the three order combo boxes, taken in that
                        // order.
                        orders.Add(comboOrder1);
                        orders.Add(comboOrder2);
                        orders.Add(comboOrder3);

                        //where 구간
                        _whereCondition = DimodeUtils.SQLStringBuilder.GetWhere(parameters, DimodeUtils.SQLStringBuilder.AndOr.And);
                        // order by 구간
                        _orderCondition = DimodeUtils.SQLStringBuilder.GetOrder(orders);

                        // InitData1 runs before the new query and binding.
                        InitData1();
                        // select 
                        sql = DimodeUtils.SQLStringBuilder.GetSelectClause(_selectAttribute, _tableName, parameters, orders);
                        DataSet ds = DataAccess.GetDataSet(sql.ToString());
                        // The grid is bound to the new table and its default selection cleared, so
                        // no row starts selected. ApplyStyle and FillTotalCashGubun then run on
                        // the bound rows.
                        detail1DataGridView.DataSource = ds.Tables[0];
                        detail1DataGridView.ClearSelection();

                        this.ApplyStyle();
                        this.FillTotalCashGubun();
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
        #endregion

        #region txtSlip_KeyDown(object sender, KeyEventArgs e) : 텍스트박스에 붙여넣기 할 경우 숫자만 입력되도록 처리
        /// <summary>
        /// txtSlip_KeyDown(object sender, KeyEventArgs e) : 텍스트박스에 붙여넣기 할 경우 숫자만 입력되도록 처리
        /// </summary>
        /// <param name="sender">입력 개체</param>
        /// <param name="e">KeyEventArgs</param>
        private void txtSlip_KeyDown(object sender, KeyEventArgs e)
        {
            // Handles Ctrl+V itself because the digit-only KeyPress filter never sees pasted text.
            // The clipboard text is reduced to digits, so "12-34 a5" becomes "12345".
            if (e.Control && e.KeyCode == Keys.V)
            {
                string res = "";

                object data = System.Windows.Forms.Clipboard.GetData(System.Windows.Forms.DataFormats.Text);
                string s = data != null ? data.ToString() : null;
                
                // Without clipboard text, the key is left alone and the default paste proceeds.
                if (s != null && s.GetType() == typeof(string))
                {
                    foreach (char c in s.ToCharArray())
                    {
                        if (char.IsDigit(c))
                            res += c;
                    }
                
                    // The filtered digits replace the whole box rather than being inserted at the
                    // caret. SuppressKeyPress stops the control's own paste from also running.
                    this.txtSlip.Text = res;
                    e.Handled = true;
                    e.SuppressKeyPress = true;
                }
            }
        }
        #endregion

        #region txtMoney_Leave(object sender, EventArgs e) : 머니텍스트 박스에서 떠날경우
        /// <summary>
        /// txtMoney_Leave(object sender, EventArgs e) : 머니텍스트 박스에서 떠날경우
        /// </summary>
        /// <param name="sender">입력 개체</param>
        /// <param name="e">EventArgs</param>
        private void txtMoney_Leave(object sender, EventArgs e)
        {
            try
            {
                // The selected input code is read as a DataRowView and is null when nothing is
                // selected; the budget check runs only when one exists and chkBudget is checked.
                DataRowView drv = (DataRowView)comboInputCode.SelectedItem;
                if (chkBudget.Checked && drv != null)
                {
                    // An over-budget amount only produces a message; leaving the box is not
                    // cancelled and the amount stays as typed.
                    if (isOverBefore())
                    {
                        InformationMessage("입력하시고자 하시는 항목의 지출 금액은 예산안을 초과합니다.");
                        return;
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

        #endregion

        #region cboTeamName_SelectedIndexChanged(object sender, EventArgs e) : 팀 콤보박스 선택이벤트
        /// <summary>
        /// cboTeamName_SelectedIndexChanged(object sender, EventArgs e) : 팀 콤보박스 선택이벤트
        /// </summary>
        /// <param name="sender">개체</param>
        /// <param name="e">EventArgs</param>
        private void cboTeamName_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The value-changed handler is detached so that refilling and resetting
                // comboInputCode does not fire it; it is attached again at the end of the try
                // block.
                this.comboInputCode.SelectedValueChanged -= new EventHandler(this.comboInputCode_SelectedValueChanged);

                // Both code combos are loaded with IO "2" codes for CASHTHISYEAR and the selected
                // team key, not for the year chosen in comboYear.
                DimodeUtils.CashCode.FillCashCodeByTeamCode(ref this.comboInputCode, Constants.Cash.CASHGUBUNBASIC, "2", Constants.Cash.CASHTHISYEAR, cboTeamName.SelectedItemKey, Constants.RdnameDef.COMGUGU00);
                DimodeUtils.CashCode.FillCashCodeByTeamCode(ref this.comboInputCodeSearch, Constants.Cash.CASHGUBUNBASIC, "2", Constants.Cash.CASHTHISYEAR, cboTeamName.SelectedItemKey, Constants.RdnameDef.COMGUGU00);

                // Both combos are left with no selection, and txtCode is emptied along with them.
                comboInputCode.SelectedIndex = -1;
                comboInputCode.Text = "";

                comboInputCodeSearch.SelectedIndex = -1;
                comboInputCodeSearch.Text = "";

                txtCode.Text = "";
                // txtTeamCode is set to the selected team's key.
                txtTeamCode.Text = this.cboTeamName.SelectedItemKey;

                this.comboInputCode.SelectedValueChanged += new EventHandler(this.comboInputCode_SelectedValueChanged);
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
    }
}
