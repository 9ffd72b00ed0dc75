/*
 * Runs the button, key and selection events of an expenditure record form. The largest handler
 * uploads an Excel sheet in three passes over rows 2 onward. The first pass checks dates and lock
 * days and maps each date to its fiscal year. The second checks each code against the code table
 * for that year. The third fills the shared _t* fields, calls SetAddExpenditure once per row and
 * runs the queued statements from _listSqlString after the user confirms. The other handlers write
 * the upload template, total grid and daily amounts, audit the year's records, open helper dialogs
 * and keep the date range, _year and the department filter in step.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
using System.Text;
using static IxveNix.Win.Constants;
using BraneVex.Forms.공통;
using BraneVex.Forms.설치;
using Excel = Microsoft.Office.Interop.Excel;
using System.Diagnostics;

namespace BraneVex.Forms.재정
{
    /// <summary>
    /// 동도지출기록
    /// </summary>
    public partial class 동도지출기록 : DimodeBaseSDI
    {
        #region 엑셀올리기
        /// <summary>
        /// 엑셀로 데이터 올리기
        /// </summary>
        private void btnExcelUpload1_Click(object sender, EventArgs e)
        {
            // Declared outside the try so the finally block can read it. It stays null when the
            // file dialog is cancelled, and then no Excel process is killed.
            List<int> excelIdsBefore = null;
            try
            {
                NumberEntered = false;
                InformationMessage("반드시 엑셀올리기 양식 뽑으셔서 그 안에 데이터 넣으신 후" +
                    " 엑셀올리기 작업을 진행하십시오." + Environment.NewLine + " 사용방법이 궁금하시면 회사로 연락주시기바랍니다");

                // Set by the third pass when any row falls on a locked date. It is checked only
                // after every row has been read, so no statement runs for a file that has one
                // locked row.
                bool isLimitLockYn = false;
                openFileDialog1.Filter = "엑셀파일(*.xls, *.xlsx) |*.xls;*.xlsx";
                if (openFileDialog1.ShowDialog() != DialogResult.OK) { return; }

                // The ids of Excel processes already running are recorded before the interop
                // instance starts. The finally block can then tell which processes this upload
                // created.
                excelIdsBefore = new List<int>();
                foreach (Process p in Process.GetProcessesByName("EXCEL"))
                    excelIdsBefore.Add(p.Id);
                app = new Excel.ApplicationClass();
                workbook = app.Workbooks.Open(
                            openFileDialog1.FileName, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                            Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing,
                            Type.Missing, Type.Missing, Type.Missing, Type.Missing);
                // Only the active sheet is read. Row 1 is the header row that
                // btnExcelUploadLayout_Click writes, so every pass starts at row 2.
                worksheet = (Excel._Worksheet)workbook.ActiveSheet;

                int cnt = 0;
                List<DictionaryEntry> yearOfDates = new List<DictionaryEntry>();
                ArrayList yearCondition = new ArrayList();
                string sql = string.Empty;
                DataTable dtCode;

                #region 날짜 및 마감일자 체크로직
                // The first pass returns on the first row with a blank date or a locked date.
                // Nothing has been queued or executed yet, so the database is left unchanged.
                for (int i = 2; i <= worksheet.Rows.CurrentRegion.Rows.Count; i++)
                {
                    string ioDate = Code.GetFd(((Excel.Range)worksheet.Cells[i, ExcelCol.IODATE1]).Rows.Value2);
                    _tiopers = Code.GetFd(((Excel.Range)worksheet.Cells[i, ExcelCol.IOPERS]).Rows.Value2);

                    if (ioDate == string.Empty)
                    {
                        InformationMessage(string.Format("{0}번 줄 날짜값이 들어가있지않습니다.", i));
                        return;
                    }

                    // When the lock option is Y, a locked date stops the whole upload here and
                    // names the row and date.
                    if (LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
                    {
                        string sLockyn = CashCode.GetLockYn(Constants.Cash.CASHGUBUNEACH, ioDate);
                        if (sLockyn.Equals("Y"))
                        {
                            InformationMessage(string.Format("{0}번 줄 날짜값 '{1}'이 마감일에 해당되어있어 삽입하지 못합니다.", i, ioDate));
                            return;
                        }
                    }

                    // 날짜별 회기년도 구하기
                    if (!yearOfDates.Exists(x => x.Value.ToString() == ioDate))
                    {
                        // yearOfDates keeps one entry per distinct date string, with the fiscal
                        // year as Key and the date as Value, so GetCashYear runs once per date.
                        // For example, rows dated 20150817, 20150817 and 20150901 produce two
                        // entries.
                        string cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC,
                            ioDate, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
                        yearOfDates.Add(new DictionaryEntry(cashYear, ioDate));

                        // yearCondition gets each fiscal year only once, even when several dates
                        // map to the same year. It becomes the YEAR condition of the code lookup
                        // query.
                        bool isExists = false;
                        foreach (DictionaryEntry entry in yearCondition)
                        {
                            if (entry.Key.ToString() == cashYear)
                            {
                                isExists = true;
                                break;
                            }
                        }

                        if (!isExists)
                        {
                            yearCondition.Add(new DictionaryEntry("YEAR", cashYear));
                        }
                    }
                }
                #endregion 날짜 및 마감일자 체크로직

                #region 재정코드 맞는 지 체크로직
                // 재정코드 맞는 지 체크로직
                yearCondition.Add(new DictionaryEntry("IO", "2"));

                // Only YEAR and CODE are selected, because the check below matches rows on both
                // columns.
                ArrayList codeAttribute = new ArrayList();
                codeAttribute.Add(new DictionaryEntry("YEAR", ""));
                codeAttribute.Add(new DictionaryEntry("CODE", ""));

                sql = SQLStringBuilder.GetSelectClause(codeAttribute, Constants.Cash.CASHGUBUNBASIC, yearCondition);
                // The code table is read once for all years involved and then filtered in memory
                // for each row, rather than queried once per row.
                dtCode = DataAccess.GetDataSet(sql).Tables[0];

                // The second pass checks each row's code against the fiscal year of that row's own
                // date. The same code can therefore pass on one row and fail on a row from another
                // year.
                for (int i = 2; i <= worksheet.Rows.CurrentRegion.Rows.Count; i++)
                {
                    //코드
                    string strcode = Code.GetFd(((Excel.Range)worksheet.Cells[i, ExcelCol.CODE]).Rows.Value2);

                    if (strcode == string.Empty)
                    {
                        InformationMessage(string.Format("{0}번 줄 코드값이 들어가있지않습니다.", i));
                        return;
                    }

                    try
                    {
                        // The date is read raw here. If no yearOfDates entry matches it, Find
                        // returns a default entry whose Key is null, so ToString throws and the
                        // catch reports the row as a fiscal-year error.
                        string ioDate = ((Excel.Range)worksheet.Cells[i, ExcelCol.IODATE1]).Rows.Value2.ToString();
                        DictionaryEntry found = yearOfDates.Find(x => x.Value.ToString() == ioDate);
                        string cashYear = found.Key.ToString();

                        // Single quotes are doubled so that a quote in a year or code stays
                        // literal inside the DataTable.Select filter expression.
                        DataRow[] rows = dtCode.Select(string.Format("YEAR = '{0}' AND CODE = '{1}'",
                            cashYear.Replace("'", "''"), strcode.Replace("'", "''")));
                        if (rows.Length == 0)
                        {
                            InformationMessage(string.Format("{0}번 줄 코드값 {1}이 {2}년도 지출항목에 존재하지않습니다.", i, strcode, cashYear));
                            return;
                        }
                    }
                    catch
                    {
                        InformationMessage(string.Format("{0}번 줄 날짜로 회기년도를 찾는 중 에러가 발생했습니다.", i));
                        return;
                    }
                }
                #endregion 재정코드 맞는 지 체크로직

                #region 엑셀 -> 자료 업로드
                // Cleared so that statements queued by an earlier upload are not executed again.
                _listSqlString.Clear();

                for (int i = 2; i <= worksheet.Rows.CurrentRegion.Rows.Count; i++)
                {
                    // The _t* fields are the form state that SetAddExpenditure reads. They are
                    // cleared and then refilled from the current row's cells before each call.
                    _tyear = 0;
                    _tcode = "";
                    _tweek = "";
                    _tiodate1 = "";
                    _tmoney = 0;
                    _tiopers = "";
                    _tetc = "";
                    _toutCashGbn = "";

                    _tcode = Code.GetFd(((Excel.Range)worksheet.Cells[i, ExcelCol.CODE]).Rows.Value2);
                    _tweek = Code.GetFd(((Excel.Range)worksheet.Cells[i, ExcelCol.WEEK]).Rows.Value2);
                    _tiodate1 = Code.GetFd(((Excel.Range)worksheet.Cells[i, ExcelCol.IODATE1]).Rows.Value2);

                    try
                    {
                        // When the date has no yearOfDates entry, the Key is null and
                        // Convert.ToDecimal returns 0 instead of throwing. Such a row is skipped
                        // by the check below; only a year that is not a number reaches this catch.
                        _tyear = Convert.ToDecimal(yearOfDates.Find(x => x.Value.ToString() == _tiodate1).Key);
                    }
                    catch
                    {
                        InformationMessage(string.Format("{0}번 줄 날짜로 회기년도를 찾는 중 에러가 발생했습니다.", i));
                        return;
                    }

                    // In this pass a locked date only sets the flag. The refusal comes after the
                    // loop, before the confirmation and before any statement executes.
                    if (LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
                    {
                        string sLockyn = CashCode.GetLockYn(Constants.Cash.CASHGUBUNEACH, _tiodate1);
                        if (sLockyn.Equals("Y"))
                        {
                            isLimitLockYn = true;
                        }
                    }

                    _tmoney = Convert.ToDecimal(Code.GetZero(((Excel.Range)worksheet.Cells[i, ExcelCol.MONEY]).Rows.Value2));
                    _tiopers = Code.GetFd(((Excel.Range)worksheet.Cells[i, ExcelCol.IOPERS]).Rows.Value2);
                    _tetc = Code.GetFd(((Excel.Range)worksheet.Cells[i, ExcelCol.ETC]).Rows.Value2);
                    _toutCashGbn = Code.GetFd(((Excel.Range)worksheet.Cells[i, ExcelCol.OutCashGbn]).Rows.Value2);

                    // Only rows with a nonzero fiscal year and a non-blank date are queued and
                    // counted. cnt is the number shown in the confirmation.
                    if (_tyear != 0 && !_tiodate1.Equals(""))
                    {
                        SetAddExpenditure();
                        cnt++;
                    }
                }

                if (LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
                {
                    if (isLimitLockYn)
                    {
                        InformationMessage("마감일자에 해당되는 날짜입니다. 다시 확인해 주세요.");
                        return;
                    }
                }
                #endregion 엑셀 -> 자료 업로드

                #region 자료 업로드
                // Statements run only when at least one row was queued and the user confirms. With
                // three queued rows, for example, the prompt shows [3].
                if (cnt > 0)
                {
                    if (ConfirmMessage("[" + cnt.ToString() + "]건을 업로드합니다.") == DialogResult.Cancel)
                    {
                        return;
                    }
                    if (_listSqlString.Count > 0)
                    {
                        // Each queued statement is executed on its own, in list order. If one
                        // throws, the outer catch reports the error and the remaining statements
                        // do not run.
                        foreach (string cmd in _listSqlString)
                        {
                            int i = DataAccess.Execute(cmd, Name, "엑셀업로드");
                        }
                    }
                }
                #endregion 자료 업로드
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
                // Quit is called before the references are dropped. The fields are then nulled, so
                // the next upload starts from a clean state.
                if (app != null)
                {
                    app.Quit();
                }

                if (workbook != null)
                {
                    workbook = null;
                }

                if (worksheet != null)
                {
                    worksheet = null;
                }

                if (app != null)
                {
                    app = null;
                }

                // Only the Excel processes without a main window title that were started during this
                // upload are killed; a hidden Excel run by another program is left alone.
                foreach (Process proc in Process.GetProcessesByName("EXCEL"))
                    if (excelIdsBefore != null && !excelIdsBefore.Contains(proc.Id) && proc.MainWindowTitle == "")
                        proc.Kill();
            }
        }
        #endregion

        #region 그리드의 금액 가져오기
        /// <summary>
        /// 그리드의 금액 가져오기
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        private decimal GetGridMoney(string code)
        {
            // Adds up MONEY over every grid row whose CODE equals the given code exactly,
            // including case. For example, rows (A,1000), (B,500) and (A,250) with code A give
            // 1250.
            decimal money = 0;

            foreach (DataGridViewRow dr in detail1DataGridView.Rows)
            {
                if (code.Equals(dr.Cells["CODE"].Value.ToString()))
                {
                    money += Convert.ToDecimal(Code.GetZero(dr.Cells["MONEY"].Value));
                }
            }

            return money;
        }

        /// <summary>
        /// 그리드의 비고 가져오기
        /// </summary>
        /// <param name="code"></param>
        /// <returns></returns>
        private string GetGridEtc(string code)
        {
            // Builds a numbered list of the ETC text of the matching rows, each followed by a
            // blank line. The amount uses #,##0.##, so 1250.5 prints as "1,250.5" and 1000 as
            // "1,000".
            string etc = string.Empty;

            int cnt = 0;
            foreach (DataGridViewRow dr in detail1DataGridView.Rows)
            {
                if (code.Equals(dr.Cells["CODE"].Value.ToString()))
                {
                    etc += (cnt + 1) + ". " + dr.Cells["ETC"].Value.ToString() + "    (" +
                        string.Format("{0:#,##0.##}", dr.Cells["MONEY"].Value) + " 원) \r\n \r\n";
                    cnt++;
                }
            }

            return etc;
        }
        #endregion

        #region txtCode_KeyPress
        /// <summary>
        /// txtCode_KeyPress
        /// </summary>
        private void txtCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Any key pressed while the code box is blank is ignored, so Enter on an empty
                // code does nothing.
                if (txtCode.Text.Trim().Equals("")) { return; }

                if (e.KeyChar == 13)
                {
                    e.Handled = true;             // 'EnterKey 막기
                    // The search list is hidden and its searching flag cleared before the typed
                    // code is looked up.
                    _blSearching = false;
                    dvCode.Visible = false;

                    CallBackGetCode(txtCode.Text.Trim(), "");
                    // The four comparison boxes are cleared so figures from the previous code do
                    // not stay next to the new one.
                    txtHeap.Text = "";
                    txtBefore.Text = "";
                    txtDifference.Text = "";
                    txtPercent.Text = "";

                    // FillBudget runs only when the code box is blank after CallBackGetCode has
                    // returned.
                    if (chkBudget.Checked && txtCode.Text.Trim().Equals(""))
                    {
                        FillBudget();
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
        #endregion

        #region 신은행코드정의 호출
        /// <summary>
        /// 신은행코드정의 호출
        /// </summary>
        private void btnBankDef_Click(object sender, EventArgs e)
        {
            NumberEntered = false;
            신은행코드정의 frm = new 신은행코드정의();
            frm.ShowDialog();
        }
        #endregion

        #region 현금출납용옵션정의 호출
        /// <summary>
        /// 현금출납용옵션정의 호출
        /// </summary>
        private void bntTong_Click(object sender, EventArgs e)
        {
            NumberEntered = false;
            현금출납용코드정의 frm = new 현금출납용코드정의();
            frm.ShowDialog();
        }
        #endregion

        #region btnAccount_Click
        /// <summary>
        /// btnAccount_Click
        /// </summary>
        private void btnAccount_Click(object sender, EventArgs e)
        {
            예금주등록 frm = new 예금주등록();
            frm.ShowDialog();
        }
        #endregion

        #region 숫자만되도록하기
        /// <summary>
        /// 숫자만되도록하기
        /// </summary>		
        private void 숫자만되도록하기Event_Keypress(object sender, KeyPressEventArgs e)
        {
            // Only digits and Backspace get through. Every other character, including control
            // characters, is marked handled and never reaches the text box.
            if (!char.IsDigit(e.KeyChar) && (e.KeyChar != Convert.ToChar(Keys.Back)))
            {
                e.Handled = true; //이렇게 하면 키보드에서 숫자 말고는 입력하지 못하게 됨
            }
        }
        #endregion

        #region 부서변경시
        /// <summary>
        /// 부서변경시
        /// </summary>
        private void cboBuseo_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Does nothing until the finance code form exists. With no department selected, an
                // empty key is passed. _year is the value the year handler last computed.
                if (frmFinaceCode != null)
                {
                    if (cboBuseo.SelectedIndex > -1)
                    {
                        frmFinaceCode.SetEnv(_year, cboBuseo.SelectedItemKey);
                    }
                    else
                    {
                        frmFinaceCode.SetEnv(_year, "");
                    }
                    frmFinaceCode.FillOut();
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
        #endregion

        #region comboYear_SelectedIndexChanged
        /// <summary>
        /// comboYear_SelectedIndexChanged
        /// </summary>
        private void comboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The date range is rebuilt only when both a year and a month are selected, and
                // SelectedIndex + 1 turns index 0 into month 1. _year is then computed from the
                // start date whether or not the range changed.
                if (comboYear.SelectedIndex > -1 && comboMonth.SelectedIndex > -1)
                {
                    DimodeDate.MakeDayFromTo8(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC,
                    comboYear.Text, comboMonth.SelectedIndex + 1, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD,
                        ref timeIODateStart, ref timeIODateEnd);
                }

                _year = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC,
                    timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }
        #endregion

        #region btnDaySelect_Click
        /// <summary>
        /// btnDaySelect_Click
        /// </summary>
        private void btnDaySelect_Click(object sender, EventArgs e)
        {
            try
            {
                // Only one period picker stays open: the previous one is closed before a new one
                // is created. Its selection comes back through CallBackSelectDay.
                if (_frmSpanSelect != null)
                {
                    _frmSpanSelect.Close();
                }
                _frmSpanSelect = new 기간선택();
                _frmSpanSelect.FormSendEvent += new 기간선택.FormSendDataHandler(CallBackSelectDay);
                _frmSpanSelect.MdiParent = ParentForm;
                _frmSpanSelect.StartPosition = FormStartPosition.Manual;
                // The picker is placed 70 pixels below the start-date control's position.
                _frmSpanSelect.Location = new Point(timeIODateStart.Location.X, timeIODateStart.Location.Y + 70);
                _frmSpanSelect.Show();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// CallBackSelectDay
        /// </summary>
        private void CallBackSelectDay(string day1, string day2)
        {
            try
            {
                // Both dates must be non-empty; otherwise the current range is left unchanged.
                if (!day1.Equals("") && !day2.Equals(""))
                {
                    timeIODateStart.Value = day1;
                    timeIODateEnd.Value = day2;
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally { }
        }
        #endregion

        #region 일일계
        /// <summary>
        /// 일일계
        /// </summary>
        private void SumToday()
        {
            try
            {
                // Cleared first, so the box stays empty if no section applies or the queries
                // throw.
                txtSumToday.Text = string.Empty;

                string icode = txtCode.Text.Trim();
                if (icode.Equals(""))
                {
                    // When no code is typed, a fixed code literal is queried instead, so the
                    // lookup still runs. In that case the box shows totals only if that code
                    // exists.
                    icode = "9898981";
                }

                // The fiscal year comes from the range start date, and every daily sum below uses
                // that same date.
                string year = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC,
                    timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);

                StringBuilder s1 = new StringBuilder();

                //index 의 그 해 sec1, 2, 3, 4 를 가져오는 sql
                StringBuilder cmdCode = new StringBuilder();
                cmdCode.AppendLine(" SELECT SEC1, SEC2, SEC3, SEC4 ");
                cmdCode.AppendLine(" FROM " + Constants.Cash.CASHGUBUNBASIC);
                cmdCode.AppendLine(" WHERE IO = 2 AND [YEAR] = '" + year.Replace("'", "''") + "'");
                cmdCode.AppendLine(" AND CODE = '" + icode.Replace("'", "''") + "'");
                cmdCode.AppendLine(" ORDER BY IO, CODE ");
                DataSet dsCode = DataAccess.GetDataSet(cmdCode.ToString());

                decimal index1;
                index1 = 0;

                decimal index2;
                index2 = 0;

                decimal index3;
                index3 = 0;

                decimal index4;
                index4 = 0;

                // When the code is not found for that year, all four SEC values stay 0 and no
                // total line is produced.
                if (dsCode.Tables[0].Rows.Count > 0)
                {
                    index1 = Convert.ToDecimal(Code.GetZero(dsCode.Tables[0].Rows[0]["SEC1"]));

                    index2 = Convert.ToDecimal(Code.GetZero(dsCode.Tables[0].Rows[0]["SEC2"]));

                    index3 = Convert.ToDecimal(Code.GetZero(dsCode.Tables[0].Rows[0]["SEC3"]));

                    index4 = Convert.ToDecimal(Code.GetZero(dsCode.Tables[0].Rows[0]["SEC4"]));

                    // Each SEC value above zero adds one line: the money summed over that day's
                    // rows with the same section value. The date "2015-08-17" becomes 20150817 for
                    // the IODATE1 comparison.
                    if (index1 > 0)
                    {
                        //index1
                        cmdCode = new StringBuilder();
                        cmdCode.AppendLine("SELECT sum(money) as tsummoney");
                        cmdCode.AppendLine("FROM " + Constants.Cash.CASHGUBUN);
                        cmdCode.AppendLine("WHERE IODATE1 = " + Convert.ToInt32(timeIODateStart.Value.Replace("-", "").ToString()));
                        cmdCode.AppendLine("AND SEC1 = " + index1);
                        double nSum1 = Code.GetNumberFromDataBase(cmdCode.ToString());

                        //index1 세부항목 명 가져오기
                        string ILNAM1 = CashCode.GetSectionsYear(Constants.Cash.CASHGUBUNBASIC, index1.ToString(), year);

                        // Each line reads "name : amount" with thousands separators. The Trim at
                        // the end removes the trailing spaces and line break of the last line.
                        s1.AppendLine(ILNAM1.Trim() + " : " + String.Format("{0:#,##0.##}", nSum1) + "   ");
                    }

                    if (index2 > 0)
                    {
                        //index2
                        cmdCode = new StringBuilder();
                        cmdCode.AppendLine("SELECT sum(money) as tsummoney");
                        cmdCode.AppendLine("FROM " + Constants.Cash.CASHGUBUN);
                        cmdCode.AppendLine("WHERE IODATE1 = " + Convert.ToInt32(timeIODateStart.Value.Replace("-", "").ToString()));
                        cmdCode.AppendLine("AND SEC2 = " + index2);
                        double nSum2 = Code.GetNumberFromDataBase(cmdCode.ToString());

                        //index2 세부항목 명 가져오기
                        string ILNAM2 = CashCode.GetSectionsYear(Constants.Cash.CASHGUBUNBASIC, index2.ToString(), year);

                        s1.AppendLine(ILNAM2.Trim() + " : " + String.Format("{0:#,##0.##}", nSum2) + "   ");
                    }

                    if (index3 > 0)
                    {
                        //index3
                        cmdCode = new StringBuilder();
                        cmdCode.AppendLine("SELECT sum(money) as tsummoney");
                        cmdCode.AppendLine("FROM " + Constants.Cash.CASHGUBUN);
                        cmdCode.AppendLine("WHERE IODATE1 = " + Convert.ToInt32(timeIODateStart.Value.Replace("-", "").ToString()));
                        cmdCode.AppendLine("AND SEC3 = " + index3);
                        double nSum3 = Code.GetNumberFromDataBase(cmdCode.ToString());

                        //index3 세부항목 명 가져오기
                        string ILNAM3 = CashCode.GetSectionsYear(Constants.Cash.CASHGUBUNBASIC, index3.ToString(), year);

                        s1.AppendLine(ILNAM3.Trim() + " : " + String.Format("{0:#,##0.##}", nSum3) + "   ");
                    }

                    if (index4 > 0)
                    {
                        //index4
                        cmdCode = new StringBuilder();
                        cmdCode.AppendLine("SELECT sum(money) as tsummoney");
                        cmdCode.AppendLine("FROM " + Constants.Cash.CASHGUBUN);
                        cmdCode.AppendLine("WHERE IODATE1 = " + Convert.ToInt32(timeIODateStart.Value.Replace("-", "").ToString()));
                        cmdCode.AppendLine("AND SEC4 = " + index4);
                        double nSum4 = Code.GetNumberFromDataBase(cmdCode.ToString());

                        //index4 세부항목 명 가져오기
                        string ILNAM4 = CashCode.GetSectionsYear(Constants.Cash.CASHGUBUNBASIC, index4.ToString(), year);

                        s1.AppendLine(ILNAM4.Trim() + " : " + String.Format("{0:#,##0.##}", nSum4) + "   ");
                    }
                }

                txtSumToday.Text = s1.ToString().Trim();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally { }
        }
        #endregion

        #region btnExcelUploadLayout_Click 엑셀양식
        /// <summary>
        /// btnExcelUploadLayout_Click 엑셀양식
        /// </summary>
        private void btnExcelUploadLayout_Click(object sender, EventArgs e)
        {
            NumberEntered = false;
            // The headers go in row 1, in the same ExcelCol columns the upload reads, so the
            // user's data begins at row 2 as the upload expects.
            int rowCnt = 1;
            Excel.Application app = new Excel.ApplicationClass();
            Excel._Workbook workBook = app.Workbooks.Add(Type.Missing);
            Excel._Worksheet workSheet = (Excel._Worksheet)workBook.ActiveSheet;

            // The form is disabled while the header cells are written, so it takes no input during
            // the interop calls.
            this.Enabled = false;

            workSheet.Cells[rowCnt, ExcelCol.CODE] = "CODE(항목코드값확인하여 넣기)";
            workSheet.Cells[rowCnt, ExcelCol.WEEK] = "주(1~5 값을 입력)";
            workSheet.Cells[rowCnt, ExcelCol.IODATE1] = "날짜(예를들면 : 20150817)";
            workSheet.Cells[rowCnt, ExcelCol.MONEY] = "금액";
            workSheet.Cells[rowCnt, ExcelCol.IOPERS] = "수령인";
            workSheet.Cells[rowCnt, ExcelCol.ETC] = "비고";
            workSheet.Cells[rowCnt, ExcelCol.OutCashGbn] = "지출구분";

            this.Enabled = true;

            // The new workbook is only made visible for the user to fill in and save. This handler
            // neither saves it nor quits Excel.
            app.Visible = true;
            InformationMessage("완료하였습니다. 날짜, CODE 는 필수 입력항목이니 반드시 입력해주시기 바랍니다.", IsSound);
        }
        #endregion

        #region btnSetup_Click 지출기록 설치
        /// <summary>
        /// btnSetup_Click 지출기록 설치
        /// </summary>
        private void btnSetup_Click(object sender, EventArgs e)
        {
            try
            {
                지출기록시작순서설정 frm = new 지출기록시작순서설정();
                frm.ShowDialog();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally { }
        }
        #endregion

        #region btnSaveCode_Click 점검
        /// <summary>
        /// btnSaveCode_Click
        /// </summary>
        private void btnSaveCode_Click(object sender, EventArgs e)
        {
            try
            {
                if (ConfirmMessage("코드 점검을 시작합니다. 계속 진행하시겠습니까?") == DialogResult.OK)
                {
                    // codeCheck becomes true once the user confirms the audit and is not reset
                    // here.
                    if (!codeCheck)
                    {
                        codeCheck = true;
                    }

                    #region 1번째 점검
                    //1번째 점검
                    lstCodeSearch.Items.Clear();
                    StringBuilder cmd = new StringBuilder();
                    // The first check lists the year's expenditure rows (io = 2) whose code is
                    // missing from the code table for the same year.
                    cmd.AppendLine("select iodate1, u, code from " + Constants.Cash.CASHGUBUN);
                    cmd.AppendLine("where year = '" + comboYear.Text.Replace("'", "''") + "' and io = 2 and code not in ");
                    cmd.AppendLine("( select code from " + Constants.Cash.CASHGUBUNBASIC + " where year = '" + comboYear.Text.Replace("'", "''") + "' and io = 2 ) ");
                    cmd.AppendLine("order by iodate1, code ");
                    DataSet ds = DataAccess.GetDataSet(cmd.ToString());

                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {
                            // Each entry is IODATE1/U/message. lstCodeSearch_Click splits on '/'
                            // and uses the second part, U, to load that record.
                            lstCodeSearch.Items.Add(dr["IODATE1"].ToString() + "/" + dr["U"].ToString() + "/과목코드없음");
                            lstCodeSearch.SelectedIndex = lstCodeSearch.Items.Count - 1;

                            // DoEvents lets the list repaint and scroll to the newest entry while
                            // rows are still being added.
                            Application.DoEvents();
                        }
                    }
                    #endregion 1번째 점검

                    #region 2번째 점검
                    //2번째 점검
                    cmd = new StringBuilder();
                    cmd.AppendLine("select iodate1, u, code from " + Constants.Cash.CASHGUBUN);
                    // The second check flags dates whose length is not 8. isnull turns a missing
                    // date into '', so it counts as length 0 and is listed.
                    cmd.AppendLine("where year = '" + comboYear.Text.Replace("'", "''") + "' and io = 2 and len(isnull(iodate1, '')) <> 8 ");
                    ds = DataAccess.GetDataSet(cmd.ToString());

                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {
                            lstCodeSearch.Items.Add(dr["IODATE1"].ToString() + "/" + dr["U"].ToString() + "/없는 날짜");
                            lstCodeSearch.SelectedIndex = lstCodeSearch.Items.Count - 1;

                            Application.DoEvents();
                        }
                    }
                    #endregion 2번째 점검

                    InformationMessage("검색 완료하였습니다.");
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally { }
        }
        #endregion

        #region lstCodeSearch_Click 점검리스트 클릭
        /// <summary>
        /// lstCodeSearch_Click 점검리스트 클릭
        /// </summary>
        private void lstCodeSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // The input controls are cleared before any record is loaded, even when nothing is
                // selected.
                ClearControlType1();
                if (lstCodeSearch.SelectedIndex > -1)
                {
                    string[] str = lstCodeSearch.SelectedItem.ToString().Split(new char[] { '/' });

                    // An entry needs at least two '/'-separated parts, because the U value is the
                    // second one.
                    if (str.Length > 1)
                    {
                        string sql = string.Empty;
                        ArrayList orAttribute = new ArrayList();
                        ArrayList groupAttribute = new ArrayList();

                        ArrayList sortAttribute = new ArrayList();

                        // The query is limited to the record whose U matches the clicked entry,
                        // sorted by the first sort combo.
                        orAttribute.Add(new DictionaryEntry("U", str[1]));

                        sortAttribute.Add(comboOrder1);

                        // The where and order conditions are kept in form fields as well as used
                        // for this query.
                        _whereCondition = SQLStringBuilder.GetWhere(orAttribute, SQLStringBuilder.AndOr.And);
                        _orderCondition = SQLStringBuilder.GetOrder(sortAttribute);

                        InitData1();

                        //// Search 조건에 따른 SQL 문 생성
                        sql = SQLStringBuilder.GetSelectClause(_selectAttribute
                        , _tableName, orAttribute, sortAttribute);
                        //실행
                        DataSet ds = DataAccess.GetDataSet(sql.ToString());
                        // The grid is bound to the result and its selection cleared. Styles and
                        // cash totals are applied only after binding, since they work on the bound
                        // rows.
                        detail1DataGridView.DataSource = ds.Tables[0];
                        detail1DataGridView.ClearSelection();

                        ApplyStyle();
                        FillTotalCashGubun();
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally { }
        }
        #endregion

        /// <summary>
        /// On Ctrl+V, the box text is replaced by only the digits of the clipboard text; for
        /// example, "12-34 a5" becomes "12345". Clipboard data that is not text is ignored.
        /// </summary>
        private void txtSlip_KeyDown(object sender, KeyEventArgs e)
        {
            //전표번호 숫자만 허용하기
            if (e.Control && e.KeyCode == Keys.V)
            {
                string cliptext = string.Empty;
                object txt = Clipboard.GetData(DataFormats.Text);
                if (txt is string)
                {
                    foreach (char c in ((string)txt).ToCharArray())
                    {
                        if (char.IsDigit(c)) cliptext += c.ToString();
                    }
                    txtSlip.Text = cliptext;
                }
            }
        }

        private void txtMoney_Leave(object sender, EventArgs e)
        {

            try
            {
                // The selected item is cast to DataRowView. A different item type throws, which
                // the catch reports.
                DataRowView drv = (DataRowView)comboInputCode.SelectedItem;
                // The budget check runs only when the budget box is ticked and an input code is
                // selected. An overrun only shows a message and does not stop focus from leaving.
                if (chkBudget.Checked && drv != null)
                {
                    if (isOverBefore())
                    {
                        InformationMessage("입력하시고자 하시는 항목의 지출 금액은 예산안을 초과합니다.");
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally { }
        }
    }
}
