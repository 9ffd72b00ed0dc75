/*
 * Imports an expenditure sheet from Excel into the cash records, and handles the form's smaller
 * buttons, key filters, combo changes and checks. The upload reads the active sheet three times
 * from row 2, the row under the headers that the layout button writes. The first pass checks dates
 * and closing locks and maps each date to a fiscal year. The second pass checks each code against
 * that year's items. The third pass fills the shared _t* fields and calls SetAddExpenditure per
 * row. The queries collected in _listSqlString run only after the user confirms.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Text;

using System.Reflection;
using System.Diagnostics;

using Excel = Microsoft.Office.Interop.Excel;


using static IxveNix.Win.Constants;
using Constants = BraneVex.Constants;

using IxveNix.Win.DimodeUtils;
using DataAccess = IxveNix.Win.DataAccess;

namespace BraneVex.Forms.재정
{
    /// <summary>
    /// 그리드 상에서 Date_ (수입, 지출 기록)
    /// </summary>
    public partial class 도원동지출기록 : DimodeBaseSDI
    {
        #region 엑셀 업로드
        // 엑셀 업로드
        private void btnExcelUpload1_Click(object sender, EventArgs e)
        {
            // Stays null when the file dialog is cancelled, so the finally block then stops no
            // Excel process.
            List<int> excelIdsBefore = null;
            try
            {
                // Hold the earliest and latest sheet dates as yyyyMMdd strings; after a successful
                // upload they become the search range.
                string strMinDate = string.Empty;
                string strMaxDate = string.Empty;
                NumberEntered = false;

                InformationMessage("반드시 엑셀올리기 양식 뽑으셔서 그 안에 데이터 넣으신 후 엑셀올리기 작업을 진행하십시오." + Environment.NewLine + " 사용방법이 궁금하시면 회사로 연락주시기바랍니다");


                // Set in the third pass when any row falls on a closed date; checked after the
                // loop so the whole upload stops.
                bool lockYn = false;
                openFileDialog1.Filter = "엑셀파일(*.xls, *.xlsx) |*.xls;*.xlsx";
                if (openFileDialog1.ShowDialog() != DialogResult.OK)
                    return;




                // Excel process IDs that already exist are recorded before a new instance starts,
                // so the cleanup in finally can tell the ones this import started.
                excelIdsBefore = new List<int>();
                foreach (Process p in Process.GetProcessesByName("EXCEL"))
                    excelIdsBefore.Add(p.Id);
                app = new Excel.Application();


                workbook = app.Workbooks.Open(openFileDialog1.FileName, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value,
                                                 System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value,
                                                 System.Reflection.Missing.Value, System.Reflection.Missing.Value, System.Reflection.Missing.Value);


                Microsoft.Office.Interop.Excel._Worksheet worksheet = (Microsoft.Office.Interop.Excel._Worksheet)workbook.ActiveSheet;

                // Counts the rows passed to SetAddExpenditure; zero means nothing is offered for
                // upload.
                int nCount1 = 0;

                // Maps each distinct date to its fiscal year (Key = year, Value = date), so the
                // later passes can look up a row's year without recomputing it.
                List<DictionaryEntry> listTempEntry = new List<DictionaryEntry>();
                // Filter entries for the item query: one YEAR entry per fiscal year found, and
                // then IO = 2.
                ArrayList listDictionaryEntry = new ArrayList();

                // First pass: row 1 holds the headers, and the row count comes from the contiguous
                // block of filled cells.
                for (int r = 2; r <= worksheet.Rows.CurrentRegion.Rows.Count; r++)
                {
                    string strDate = Code.GetFd(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[r, (int)ExcelCol.IODATE1]).Rows.Value2);

                    _tiopers = Code.GetFd(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[r, (int)ExcelCol.IOPERS]).Rows.Value2);
                    _tiopers0 = Code.GetFd(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[r, (int)ExcelCol.IOPERS0]).Rows.Value2);


                    // An empty date stops the whole import before anything is queued or written.
                    if (strDate == string.Empty)
                    {

                        InformationMessage(string.Format("{0}번 줄 날짜값이 들어가있지않습니다.", r));
                        return;

                    }
                    //마감 체크
                    if (LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
                    {
                        string strLockYN = CashCode.GetLockYn(Constants.Cash.CASHGUBUNEACH, strDate);
                        if (strLockYN.Equals("Y"))
                        {
                            InformationMessage(string.Format("{0}번 줄 날짜값 '{1}'이 마감일에 해당되어있어 삽입하지 못합니다.", r, strDate));                            
                            return;
                        }
                    }


                    // The fiscal year is worked out only the first time a date appears; a repeated
                    // date reuses the entry already stored.
                    if (!listTempEntry.Exists(x => x.Value.ToString() == strDate))
                    {
                        string strYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, strDate, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
                        listTempEntry.Add(new DictionaryEntry(strYear, strDate));

                        bool haveKey = false;
                        foreach (DictionaryEntry de in listDictionaryEntry)
                            if (de.Key.ToString() == strYear)
                            {
                                haveKey = true;
                                break;
                            }

                        if (!haveKey)
                            listDictionaryEntry.Add(new DictionaryEntry("YEAR", strYear));
                    }

                    // The first row seeds both bounds, then they widen by integer compare: dates
                    // 20150817 and 20150803 give min 20150803 and max 20150817.
                    if (strMaxDate == string.Empty)
                        strMaxDate = strDate;

                    if (strMinDate == string.Empty)
                        strMinDate = strDate;

                    // Convert.ToInt32 throws on a date that is not all digits; the outer catch
                    // then reports the error.
                    if (Convert.ToInt32(strMaxDate) < Convert.ToInt32(strDate))
                        strMaxDate = strDate;

                    if (Convert.ToInt32(strDate) < Convert.ToInt32(strMinDate))
                        strMinDate = strDate;
                }

                string selectQuery = string.Empty;

                // IO = 2 limits the item lookup to expenditure items, matching the IO = 2 filters
                // used elsewhere in this form.
                listDictionaryEntry.Add(new DictionaryEntry("IO", "2"));
                // Loads the YEAR and CODE pairs for every fiscal year in the sheet in one query,
                // so each row can be checked in memory.
                selectQuery = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetSelectClause(new ArrayList() { new DictionaryEntry("YEAR", ""), new DictionaryEntry("CODE", "") }, Constants.Cash.CASHGUBUNBASIC, listDictionaryEntry);
                DataTable dt = DataAccess.GetDataSet(selectQuery).Tables[0];

                // Second pass: every row's code must exist for its own fiscal year; the first
                // missing one stops the import.
                for (int r = 2; r <= worksheet.Rows.CurrentRegion.Rows.Count; r++)
                {
                    //CODE
                    string strCode = Code.GetFd(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[r, (int)ExcelCol.CODE]).Rows.Value2);
                    if (strCode == string.Empty)
                    {

                        InformationMessage(string.Format("{0}번 줄 코드값이 들어가있지않습니다.", r));
                        return;

                    }
                    //날짜로 년도를 구한다.
                    try
                    {
                        // Reads the raw cell value directly; if no stored entry matches, Find
                        // returns an empty DictionaryEntry whose null Key makes ToString throw,
                        // and the catch reports the row.
                        string strDate = ((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[r, (int)ExcelCol.IODATE1]).Rows.Value2.ToString();
                        DictionaryEntry listTempEntryType = listTempEntry.Find(x => x.Value.ToString() == strDate);

                        string strYear = listTempEntryType.Key.ToString();

                        // Single quotes are doubled so a code or year that contains one stays a
                        // literal inside the DataTable filter.
                        DataRow[] dataRows = dt.Select(string.Format("YEAR = '{0}' AND CODE = '{1}'", strYear.Replace("'", "''"), strCode.Replace("'", "''")));
                        if (dataRows.Length == 0)
                        {

                            InformationMessage(string.Format("{0}번 줄 코드값 {1}이 {2}년도 지출항목에 존재하지않습니다.", r, strCode, strYear));
                            return;

                        }
                    }

                    catch
                    {
                        InformationMessage(string.Format("{0}번 줄 날짜로 회기년도를 찾는 중 에러가 발생했습니다.", r));
                        return;
                    }
                }
                // Cleared so that only queries queued for this sheet are run below.
                _listSqlString.Clear();

                // Third pass: builds each row's values and queues it through SetAddExpenditure.
                for (int r = 2; r <= worksheet.Rows.CurrentRegion.Rows.Count; r++)
                {
                    // The per-row fields are reset before each row is read, so a value from the
                    // previous row is not carried into the next.
                    _tyear = 0;
                    _tcode = "";
                    _tweek = "";
                    _tiodate1 = "";
                    _tmoney = 0;
                    _tiopers = "";
                    _tiopers0 = "";
                    _tetc = "";
                    _toutCashGbn = "";


                    //CODE
                    _tcode = Code.GetFd(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[r, (int)ExcelCol.CODE]).Rows.Value2);
                    _tweek = Code.GetFd(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[r, (int)ExcelCol.WEEK]).Rows.Value2);
                    _tiodate1 = Code.GetFd(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[r, (int)ExcelCol.IODATE1]).Rows.Value2);

                    try
                    {
                        // The stored key is the fiscal year string; Convert.ToDecimal turns it
                        // into the numeric _tyear.
                        _tyear = Convert.ToDecimal(listTempEntry.Find(x => x.Value.ToString() == _tiodate1).Key);

                    }
                    catch
                    {
                        InformationMessage(string.Format("{0}번 줄 날짜로 회기년도를 찾는 중 에러가 발생했습니다.", r));
                        return;
                    }

                    //마감 체크
                    if (LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
                    {
                        string strLockYN = CashCode.GetLockYn(Constants.Cash.CASHGUBUNEACH, _tiodate1);
                        if (strLockYN.Equals("Y"))
                        {
                            // Only noted here; the first pass already stops on a locked date, and
                            // the check after the loop stops the upload before the confirm prompt.
                            lockYn = true;

                        }
                    }

                    // An empty money cell becomes zero through GetZero before the conversion.
                    _tmoney = Convert.ToDecimal(Code.GetZero(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[r, (int)ExcelCol.MONEY]).Rows.Value2));
                    _tiopers = Code.GetFd(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[r, (int)ExcelCol.IOPERS]).Rows.Value2);
                    _tiopers0 = Code.GetFd(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[r, (int)ExcelCol.IOPERS0]).Rows.Value2);
                    _tetc = Code.GetFd(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[r, (int)ExcelCol.ETC]).Rows.Value2);
                    _toutCashGbn = Code.GetFd(((Microsoft.Office.Interop.Excel.Range)worksheet.Cells[r, (int)ExcelCol.OutCashGbn]).Rows.Value2);

                    // Rows without a year or a date are skipped and are not counted.
                    if (_tyear != 0 && !_tiodate1.Equals(""))
                    {
                        SetAddExpenditure();
                        nCount1++;
                    }
                }

                if (LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
                {
                    if (lockYn)
                    {
                        InformationMessage("마감일자에 해당되는 날짜입니다. 다시 확인해 주세요.");
                        return; //아예 나가는 행위로..
                    }
                }

                // 엑셀에서 가져온 수가 0이면 진행하지 않음
                if (nCount1 > 0)
                {
                    // Cancelling here leaves the queued queries unexecuted, so the database is
                    // unchanged.
                    if (ConfirmMessage("[" + nCount1 + "]건이 조회되었습니다." + Environment.NewLine + "업로드 진행할까요?.") == DialogResult.Cancel)
                    {
                        return;
                    }

                    if (_listSqlString.Count > 0)
                    {

                        foreach (string strQuery in _listSqlString)
                        {
                            // Each queued statement is run separately with the form name and an
                            // "엑셀업로드" label.
                            int nRow = DataAccess.Execute(strQuery, Name, "엑셀업로드");
                        }
                        InformationMessage("완료되었습니다.");

                        // The search range is moved to the uploaded span so the re-search shows
                        // the new rows: min 20150803 and max 20150817 give that pair as short
                        // dates.
                        timeIODateStart.Value = DimodeDate.GetShortDateString(strMinDate);
                        timeIODateEnd.Value = DimodeDate.GetShortDateString(strMaxDate);

                        btnClear_Click(null, null);
                        btnRangeSearch_Click(null, null);
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
                // Quits the Excel instance started for the import; the references are then dropped
                // before the leftover process cleanup.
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
                // Only the EXCEL processes without a main window title that were started during this
                // import are killed.
                System.Diagnostics.Process[] prs = System.Diagnostics.Process.GetProcessesByName("EXCEL");
                for (int i = 0; i < prs.Length; i++)
                {
                    if (excelIdsBefore != null && !excelIdsBefore.Contains(prs[i].Id) && prs[i].MainWindowTitle == "")
                    {
                        prs[i].Kill();
                    }

                }


            }
        }
        #endregion





        /// <summary>
        /// 그리드 가져오기
        /// </summary>
        private decimal GetGridMoney(string code)
        {
            // Adds up the MONEY of every detail row whose CODE equals the given code: two rows of
            // code 101 with 1000 and 2500 return 3500.
            decimal decime = 0;
            foreach (DataGridViewRow dgvr in detail1DataGridView.Rows)
            {
                // Compares with the cell's ToString, so the code must match the displayed text
                // exactly.
                if (code.Equals(dgvr.Cells["CODE"].Value.ToString()))
                {
                    decime += Convert.ToDecimal(Code.GetZero(dgvr.Cells["MONEY"].Value));
                }
            }
            return decime;
        }

        /// <summary>
        /// 그리드 데이터 가져오기
        /// </summary>
        private string GetGridEtc(string code)
        {
            // Builds a numbered list of the ETC notes of rows with the given code, each followed
            // by its money in brackets and a blank line.
            string etc = string.Empty;
            int n = 0;
            foreach (DataGridViewRow dgvr in detail1DataGridView.Rows)
            {
                if (code.Equals(dgvr.Cells["CODE"].Value.ToString()))
                {
                    // Money is grouped with up to two decimals: 1234.5 becomes "(1,234.5 원)" and
                    // 1000 becomes "(1,000 원)".
                    etc += (n + 1).ToString() + ". " + dgvr.Cells["ETC"].Value.ToString() +
                            "    (" + string.Format("{0:#,##0.##}", dgvr.Cells["MONEY"].Value) + " 원) " + "\r\n" + " " + "\r\n";
                    n++;
                }
            }
            return etc;
        }


        #region txtCode_KeyPress : 그리드 상에 표출되지 않은 코드를 코드 텍스트에 입력후 엔터 입력
        private void txtCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // An empty or blank code box ignores every key, Enter included.
                if (txtCode.Text.Trim().Equals(""))
                    return;

                // Enter is consumed so it does not reach the text box; the code list is hidden and
                // the code is looked up through CallBackGetCode.
                if (e.KeyChar == '\r')
                {
                    e.Handled = true;
                    _blSearching = false;
                    dvCode.Visible = false;
                    // 콜백 함수로 과목 데이터 반환
                    CallBackGetCode(txtCode.Text.Trim(), "");
                    // Clears the comparison boxes so figures from the previous code are not shown
                    // with the new one.
                    txtHeap.Text = "";
                    txtBefore.Text = "";
                    txtDifference.Text = "";
                    txtPercent.Text = "";

                    // The budget is filled only if the budget box is ticked and the code box is
                    // blank after the callback.
                    if (chkBudget.Checked && txtCode.Text.Trim().Equals(""))
                        FillBudget();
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

        #region btnBankDef_Click : 은행코드 버튼

        private void btnBankDef_Click(object sender, EventArgs e)
        {
            // Clears the number-entry flag before opening the bank code dialog, as the other entry
            // buttons also do.
            NumberEntered = false;

            Forms.설치.신은행코드정의 frmCompanyData = new Forms.설치.신은행코드정의();
            frmCompanyData.ShowDialog();
        }
        #endregion

        #region bntTong_Click : 현금출납코드 버튼

        private void bntTong_Click(object sender, EventArgs e)
        {
            NumberEntered = false;

            Forms.설치.현금출납용코드정의 frmCompanyData = new Forms.설치.현금출납용코드정의();
            frmCompanyData.ShowDialog();
        }
        #endregion


        #region btnAccount_Click : 예금주 등록 버튼

        private void btnAccount_Click(object sender, EventArgs e)
        {
            Forms.설치.예금주등록 frmCompanyData = new Forms.설치.예금주등록();
            frmCompanyData.ShowDialog();
        }
        #endregion

        #region 숫자만되도록하기Event_Keypress : 숫자만되도록 하는 이벤트
        private void 숫자만되도록하기Event_Keypress(object sender, KeyPressEventArgs e)
        {
            // Only digits and Backspace get through; every other character is swallowed by setting
            // Handled.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back))
            {
                e.Handled = true;
            }
        }
        #endregion


        #region cboBuseo_SelectedIndexChanged : 부서 콤보 박스 셀렉트 체인지 인덱스
        private void cboBuseo_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Does nothing while the code form is not open; otherwise it gets the current year
                // and the selected department key, or an empty key when none is selected, and
                // refills.
                if (frmFinaceCode != null)
                {
                    if (cboBuseo.SelectedIndex > -1)
                        frmFinaceCode.SetEnv(_year, cboBuseo.SelectedItemKey);
                    else
                        frmFinaceCode.SetEnv(_year, "");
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

        #region comboYear_SelectedIndexChanged : 회기년도 선택
        /// <summary>
        /// 회기년도 컴보박스 선택시
        /// </summary>
        private void comboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                //회계 시작일 기준으로 회계월 보여주기
                if (comboYear.SelectedIndex > -1 && comboMonth.SelectedIndex > -1)
                {
                    DimodeDate.MakeDayFromTo8(
                                IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN,
                                Constants.Cash.CASHGUBUNBASIC,
                                comboYear.Text,
                                comboMonth.SelectedIndex + 1,
                                Constants.Cash.CASHDAY,
                                Constants.Cash.INPUTMETHOD,
                                ref timeIODateStart,
                                ref timeIODateEnd);
                }

                // _year is always recomputed from the start date, so it follows the date range
                // even when the range was not rebuilt.
                _year = DimodeDate.GetCashYear
                (
                    IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN,
                    Constants.Cash.CASHGUBUNBASIC,
                    timeIODateStart.Value,
                    Constants.Cash.CASHDAY,
                    Constants.Cash.INPUTMETHOD
                );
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

        #region btnDaySelect_Click : 달력 선택 버튼 

        /// <summary>
        /// 달력 선택 버튼 
        /// </summary>
        private void btnDaySelect_Click(object sender, EventArgs e)
        {
            try
            {
                // Any open period picker is closed first, so only one instance is tied to this
                // form.
                if (_frmSpanSelect != null)
                {
                    _frmSpanSelect.Close();
                }

                _frmSpanSelect = new BraneVex.Forms.공통.기간선택();

                // The picker sends its chosen range back through CallBackSelectDay.
                _frmSpanSelect.FormSendEvent
                    += new BraneVex.Forms.공통.기간선택.FormSendDataHandler(CallBackSelectDay);
                _frmSpanSelect.MdiParent = ParentForm;

                _frmSpanSelect.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
                // Places the picker 70 pixels below the start date control.
                _frmSpanSelect.Location = new System.Drawing.Point(timeIODateStart.Location.X, timeIODateStart.Location.Y + 70);

                _frmSpanSelect.Show();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
                
            }
        }

        #region CallBackSelectDay : 기간선택 폼으로 부터 받음
        /// <summary>
        /// 기간선택 폼으로 부터 받음
        /// </summary>
        private void CallBackSelectDay(string day1, string day2)
        {
            try
            {
                // The range changes only when both dates come back; an empty one leaves the
                // current range as it is.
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
            finally
            {
                
            }
        }
        #endregion
        #endregion




        #region SumToday() : 해당 날짜의 코드 합계를 구간별
        private void SumToday()
        {
            try
            {
                // Cleared first, so an empty result or an error leaves the box blank.
                txtSumToday.Text = string.Empty;
                string strCode = txtCode.Text.Trim();

                // An empty code box is replaced by a fixed literal code before the item lookup.
                if (strCode.Equals(""))
                    strCode = "9898981";

                // The fiscal year of the start date picks which year's item row supplies the
                // section numbers.
                string year = DimodeDate.GetCashYear
                               (
                                    LanroTec.CASHYEARSPANUSEYN,
                                    Constants.Cash.CASHGUBUNBASIC,
                                    timeIODateStart.Value,
                                    Constants.Cash.CASHDAY,
                                    Constants.Cash.INPUTMETHOD
                                );

                StringBuilder sb = new StringBuilder();
                StringBuilder sbSection = new StringBuilder();
                // Up to four section numbers are read for this expenditure code; each positive one
                // adds a line with that section's total for the start date.
                sbSection.AppendLine(" SELECT SEC1, SEC2, SEC3, SEC4 ");
                sbSection.AppendLine(" FROM " + Constants.Cash.CASHGUBUNBASIC);
                sbSection.AppendLine(" WHERE IO = 2 AND [YEAR] = '" + year + "'");
                sbSection.AppendLine(" AND CODE = '" + strCode.Replace("'", "''") + "'");
                sbSection.AppendLine(" ORDER BY IO, CODE ");

                DataSet ds = DataAccess.GetDataSet(sbSection.ToString());

                decimal sec1 = 0;
                decimal sec2 = 0;
                decimal sec3 = 0;
                decimal sec4 = 0;

                // If the code has no item row, no section query runs and the box stays empty.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    sec1 = Convert.ToDecimal(Code.GetZero(ds.Tables[0].Rows[0]["SEC1"]));
                    sec2 = Convert.ToDecimal(Code.GetZero(ds.Tables[0].Rows[0]["SEC2"]));
                    sec3 = Convert.ToDecimal(Code.GetZero(ds.Tables[0].Rows[0]["SEC3"]));
                    sec4 = Convert.ToDecimal(Code.GetZero(ds.Tables[0].Rows[0]["SEC4"]));

                    if (sec1 > 0)
                    {


                        sbSection = new StringBuilder();

                        sbSection.AppendLine("SELECT sum(money) as tsummoney");
                        // 회기년도로 들어가는게 아니고 날짜만으로 들어간다.
                        sbSection.AppendLine("FROM " + Constants.Cash.CASHGUBUN);
                        // The start date is turned into a yyyyMMdd integer: "2015-08-17" becomes
                        // 20150817.
                        sbSection.AppendLine("WHERE IODATE1 = " + Convert.ToInt32(timeIODateStart.Value.Replace("-", "").ToString()));
                        sbSection.AppendLine("AND SEC1 = " + sec1);


                        double nsum = Code.GetNumberFromDataBase(sbSection.ToString());

                        // Each output line is the section title, a colon and the total grouped
                        // with up to two decimals.
                        string strTitle = CashCode.GetSectionsYear(Constants.Cash.CASHGUBUNBASIC, sec1.ToString(), year);

                        sb.AppendLine(strTitle.Trim() + " : " + string.Format("{0:#,##0.##}", nsum) + "   "); ;
                    }

                    if (sec2 > 0)
                    {


                        sbSection = new StringBuilder();

                        sbSection.AppendLine("SELECT sum(money) as tsummoney");
                        // 회기년도로 들어가는게 아니고 날짜만으로 들어간다.
                        sbSection.AppendLine("FROM " + Constants.Cash.CASHGUBUN);
                        sbSection.AppendLine("WHERE IODATE1 = " + Convert.ToInt32(timeIODateStart.Value.Replace("-", "").ToString()));
                        sbSection.AppendLine("AND SEC2 = " + sec2);


                        double nsum = Code.GetNumberFromDataBase(sbSection.ToString());
                        string strTitle = CashCode.GetSectionsYear(Constants.Cash.CASHGUBUNBASIC, sec2.ToString(), year);
                        sb.AppendLine(strTitle.Trim() + " : " + string.Format("{0:#,##0.##}", nsum) + "   "); ;
                    }

                    if (sec3 > 0)
                    {


                        sbSection = new StringBuilder();

                        sbSection.AppendLine("SELECT sum(money) as tsummoney");
                        // 회기년도로 들어가는게 아니고 날짜만으로 들어간다.
                        sbSection.AppendLine("FROM " + Constants.Cash.CASHGUBUN);
                        sbSection.AppendLine("WHERE IODATE1 = " + Convert.ToInt32(timeIODateStart.Value.Replace("-", "").ToString()));
                        sbSection.AppendLine("AND SEC3 = " + sec3);


                        double nsum = Code.GetNumberFromDataBase(sbSection.ToString());
                        string strTitle = CashCode.GetSectionsYear(Constants.Cash.CASHGUBUNBASIC, sec3.ToString(), year);
                        sb.AppendLine(strTitle.Trim() + " : " + string.Format("{0:#,##0.##}", nsum) + "   "); ;
                    }


                    if (sec4 > 0)
                    {

                        sbSection = new StringBuilder();

                        sbSection.AppendLine("SELECT sum(money) as tsummoney");
                        // 회기년도로 들어가는게 아니고 날짜만으로 들어간다.
                        sbSection.AppendLine("FROM " + Constants.Cash.CASHGUBUN);
                        sbSection.AppendLine("WHERE IODATE1 = " + Convert.ToInt32(timeIODateStart.Value.Replace("-", "").ToString()));
                        sbSection.AppendLine("AND SEC4 = " + sec4);


                        double nsum = Code.GetNumberFromDataBase(sbSection.ToString());
                        string strTitle = CashCode.GetSectionsYear(Constants.Cash.CASHGUBUNBASIC, sec4.ToString(), year);
                        sb.AppendLine(strTitle.Trim() + " : " + string.Format("{0:#,##0.##}", nsum) + "   "); ;
                    }


                }                

                // Trim drops the trailing spaces and line break of the last section line.
                txtSumToday.Text = sb.ToString().Trim();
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

        #region btnExcelUploadLayout_Click : EXCEL 양식 버튼 클릭


        private void btnExcelUploadLayout_Click(object sender, EventArgs e)
        {

            // Writes only row 1 of a new workbook, using the same ExcelCol positions the upload
            // reads, so a filled sheet lines up with the import.
            NumberEntered = false;
            //엑셀 포맷을 만든다.
            //타이틀을 만든다.
            int nCtr = 1;

            //엑셀을 오픈한다.
            Excel.Application excelApp = new Excel.Application();
            Excel._Workbook excelWorkbook = excelApp.Workbooks.Add(System.Reflection.Missing.Value);
            Excel._Worksheet excelSheet = (Excel._Worksheet)excelWorkbook.ActiveSheet;
            // The form is disabled while the header cells are written.
            this.Enabled = false;

            //CODE
            excelSheet.Cells[nCtr, (int)ExcelCol.CODE] = "CODE(항목코드값확인하여 넣기)";

            //WEEK
            excelSheet.Cells[nCtr, (int)ExcelCol.WEEK] = "주(1~5 값을 입력)";

            //날짜
            excelSheet.Cells[nCtr, (int)ExcelCol.IODATE1] = "날짜(예를들면 : 20150817)";

            //금액
            excelSheet.Cells[nCtr, (int)ExcelCol.MONEY] = "금액";

            //수령인
            excelSheet.Cells[nCtr, (int)ExcelCol.IOPERS] = "수령인";

            //청구인
            excelSheet.Cells[nCtr, (int)ExcelCol.IOPERS0] = "청구인";

            //비고
            excelSheet.Cells[nCtr, (int)ExcelCol.ETC] = "비고";

            //구분
            excelSheet.Cells[nCtr, (int)ExcelCol.OutCashGbn] = "지출구분";


            this.Enabled = true;

            //엑셀로 보여준다.
            excelApp.Visible = true;
            base.InformationMessage("완료하였습니다. 날짜, CODE 는 필수 입력항목이니 반드시 입력해주시기 바랍니다.", IsSound);

        }
        #endregion

        private void btnSetup_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the setup dialog modally; any error is shown through DisplayError.
                Forms.설치.지출기록시작순서설정 frmSetOne = new Forms.설치.지출기록시작순서설정();
                frmSetOne.ShowDialog();

            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
                
            }
        }

        #region 과목 점검

        private void btnSaveCode_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.ConfirmMessage("코드 점검을 시작합니다. 계속 진행하시겠습니까?") == DialogResult.OK)
                {
                    // Code checking is switched on from here and is not switched back off in this
                    // method.
                    if (codeCheck == false)
                        codeCheck = true;
                    lstCodeSearch.Items.Clear();
                    StringBuilder sb = new StringBuilder();
                    // Throws on a non-numeric year text, which the catch reports.
                    int year = Convert.ToInt32(comboYear.Text);

                    // First check: records of the selected year with IO = 2 whose code has no
                    // matching expenditure item in the same year.
                    sb.AppendLine("select iodate1, u, code from " + Constants.Cash.CASHGUBUN);
                    sb.AppendLine("where year = " + year + " and io = 2 and code not in ");
                    sb.AppendLine("( select code from " + Constants.Cash.CASHGUBUNBASIC + " where year = " + year + " and io = 2 ) ");
                    sb.AppendLine("order by iodate1, code ");

                    DataSet ds = DataAccess.GetDataSet(sb.ToString());
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow r in ds.Tables[0].Rows)
                        {
                            // Each entry is "date/U/label"; lstCodeSearch_Click later splits on
                            // '/' and uses the middle part.
                            lstCodeSearch.Items.Add(r["IODATE1"].ToString() + "/" + r["U"].ToString() + "/" + "과목코드없음");
                            // Selecting the newest entry and calling DoEvents keeps the list
                            // scrolled to the end and the window repainting while rows are added.
                            lstCodeSearch.SelectedIndex = lstCodeSearch.Items.Count - 1;
                            Application.DoEvents();
                        }
                    }


                    sb = new StringBuilder();
                    // Second check: records of that year whose date is missing or not exactly
                    // eight characters long.
                    sb.AppendLine("select iodate1, u, code from " + Constants.Cash.CASHGUBUN);
                    sb.AppendLine("where year = " + year + " and io = 2 and len(isnull(iodate1, '')) <> 8 ");
                    ds = DataAccess.GetDataSet(sb.ToString());
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        foreach (DataRow r in ds.Tables[0].Rows)
                        {
                            lstCodeSearch.Items.Add(r["IODATE1"].ToString() + "/" + r["U"].ToString() + "/" + "없는 날짜");
                            lstCodeSearch.SelectedIndex = lstCodeSearch.Items.Count - 1;
                            Application.DoEvents();
                        }
                    }

                    InformationMessage("검색 완료하였습니다.");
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

        private void lstCodeSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // Clears the entry controls first, so an unusable entry leaves the form empty.
                ClearControlType1();
                if (lstCodeSearch.SelectedIndex > -1)
                {
                    // The middle part is the record's U value; an empty date still works, since
                    // "/17/없는 날짜" splits into "", "17" and the label.
                    string[] strU = lstCodeSearch.SelectedItem.ToString().Split('/');
                    if (strU.Length > 1)
                    {
                        string selectQuery = string.Empty;

                        ArrayList alWhere = new ArrayList();
                        ArrayList alIO = new ArrayList();
                        ArrayList alOrder = new ArrayList();

                        alWhere.Add(new DictionaryEntry("U", strU[1]));

                        alOrder.Add(comboOrder1);
                        alOrder.Add(comboOrder2);
                        alOrder.Add(comboOrder3);

                        // Keeps the U filter and the chosen sort order in shared fields before
                        // InitData1 runs, so later refreshes use this same record filter.
                        _whereCondition = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhere(alWhere, SQLStringBuilder.AndOr.And);
                        _orderCondition = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetOrder(alOrder);

                        InitData1();

                        // Loads only the record(s) with this U into the detail grid, then styles
                        // it and refreshes the totals.
                        selectQuery = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetSelectClause(_selectAttribute, _tableName, alWhere, alOrder);

                        DataSet ds = DataAccess.GetDataSet(selectQuery.ToString());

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
            finally
            {
                
            }
        }
        #endregion

        #region 정기분 컨트롤에서 너무 긴 값을 ctrl+v로 붙여넣기 했을 경우 Out of Range 예외가 발생한 것에 대해 예외처리
        private void txtSlip_KeyDown(object sender, KeyEventArgs e)
        {
            // On Ctrl+V the clipboard text is reduced to its digits and written into the box:
            // "12-34 5" becomes "12345".
            if (e.Control && e.KeyCode == Keys.V)
            {
                string strTemp = string.Empty;
                string strValue = Clipboard.GetData(DataFormats.Text) as string;

                // Clipboard data that is not text gives null, and the box is then left unchanged.
                if (strValue != null)
                {
                    foreach (char c in strValue.ToCharArray())
                    {
                        if (char.IsDigit(c))
                            strTemp += c.ToString();
                    }

                    txtSlip.Text = strTemp;
                }
            }
        }

        #endregion


    }
}
