/*
 * Imports expenditure rows from an Excel workbook into the cash table and handles the expenditure
 * form's smaller events: grid totals per code, code lookup on Enter, digit-only input, department
 * and year changes, and helper dialogs. The upload reads the active sheet in three passes. The
 * first checks dates and closed periods and works out the fiscal year of each date. The second
 * checks every code against that year's expenditure codes. The third loads each row into the
 * shared _t* fields and calls SetAddExpenditure, which turns them into an INSERT statement queued
 * on _listSqlString. Queued statements run only after the user confirms; the period is then set to
 * the imported dates and the list is searched again.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;
using System.Linq;
using System.Text;

//EXCEL
using Excel = Microsoft.Office.Interop.Excel;

using BraneVex.Forms.공통;
using BraneVex.Forms.설치;

using static IxveNix.Win.Constants;

using Constants = global::BraneVex.Constants;
using DataAccess = IxveNix.Win.DataAccess;

namespace BraneVex.Forms.재정
{
    public partial class 지출기록 : DimodeBaseSDI
    {

        #region " 지출 삽입 "

        /// <summary>
        /// 지출액을 삽입한다.
        /// </summary>
        private void SetAddExpenditure()
        {
            // Builds the statement from the _t* fields set by the caller, so those fields must
            // hold one complete row before each call.
            try
            {
                // If the code is not found for the year, the section numbers stay 0 and both
                // section texts stay "없음", and the row is still queued with those values.
                decimal sec1 = 0;
                decimal sec2 = 0;
                decimal sec3 = 0;
                decimal sec4 = 0;
                String sqlAllString = "없음";
                String sqlAllStrings = "없음";

                //재정코드 계층 구조
                StringBuilder sbQuery = new StringBuilder();
                // Each depth below 1 indents the section name by three more spaces, so a depth 3
                // item gets six leading spaces; IO = 2 matches the value this method writes into
                // the inserted row.
                sbQuery.AppendLine(" SELECT ");
                sbQuery.AppendLine(" CASE WHEN DEPTH = 1 then [section] ");
                sbQuery.AppendLine("      WHEN DEPTH = 2 then '   '+[section] ");
                sbQuery.AppendLine("      WHEN DEPTH = 3 then '      '+[section] ");
                sbQuery.AppendLine("      WHEN DEPTH = 4 then '         '+[section]  ");
                sbQuery.AppendLine(" END AS [분류항목] ");
                sbQuery.AppendLine(" ,[UNIQUE] AS CODE ");
                sbQuery.AppendLine(" ,SEC1,SEC2,SEC3,SEC4 ");
                sbQuery.AppendLine(" ,[DEPTH] ");
                sbQuery.AppendLine(" ,[HASCHILD] ");
                // Joins the four section names with two spaces each; a null section becomes an
                // empty string, so missing levels leave only the separators.
                sbQuery.AppendLine(" , isnull(section1, '') + '  ' + isnull(section2, '') + '  ' + isnull(section3, '') + '  ' + isnull(section4, '') as [전체항목] ");
                sbQuery.AppendLine(" FROM " + Constants.Cash.CASHGUBUNBASIC);
                // The code goes through EscapeSql before it is embedded in the quoted literal.
                sbQuery.AppendLine(" WHERE IO = 2 AND [YEAR] = '" + _tyear + "' AND [CODE] = '" + EscapeSql(_tcode) + "' ");
                DataSet _dataSetCheck = DataAccess.GetDataSet(sbQuery.ToString());

                //재정 코드가 있을경우
                if (_dataSetCheck.Tables[0].Rows.Count > 0)
                {
                    // Only the first matching row is used; each SEC column is parsed from its
                    // string form.
                    sec1 = Convert.ToDecimal(_dataSetCheck.Tables[0].Rows[0]["SEC1"].ToString());
                    sec2 = Convert.ToDecimal(_dataSetCheck.Tables[0].Rows[0]["SEC2"].ToString());
                    sec3 = Convert.ToDecimal(_dataSetCheck.Tables[0].Rows[0]["SEC3"].ToString());
                    sec4 = Convert.ToDecimal(_dataSetCheck.Tables[0].Rows[0]["SEC4"].ToString());
                    sqlAllString = IxveNix.Win.DimodeUtils.Code.GetFd(_dataSetCheck.Tables[0].Rows[0]["전체항목"].ToString());
                    sqlAllStrings = IxveNix.Win.DimodeUtils.Code.GetFd(_dataSetCheck.Tables[0].Rows[0]["분류항목"].ToString());
                }

                // Column and value pairs, in this order, are handed to GetInsertClause to produce
                // the INSERT text.
                ArrayList array = new ArrayList();
                array.Add(new DictionaryEntry("TYPE", 5));
                array.Add(new DictionaryEntry("IO", 2));
                // Removing the dashes from a yyyy-MM-dd value gives the eight-digit yyyyMMdd
                // integer, and MONTH keeps its first six digits (yyyyMM).
                array.Add(new DictionaryEntry("IODATE1", Convert.ToInt32(_tiodate1.Replace("-", "").ToString())));
                array.Add(new DictionaryEntry("MONTH", _tiodate1.Replace("-", "").Substring(0, 6).ToString()));
                array.Add(new DictionaryEntry("CODE", Convert.ToDecimal(_tcode)));
                array.Add(new DictionaryEntry("OUTCASHCODE", _toutCashGbn));
                // The stored order value is derived from the cash type through GetOutCashCode.
                array.Add(new DictionaryEntry("OUTCASHORD", IxveNix.Win.DimodeUtils.CashCode.GetOutCashCode(_toutCashGbn)));
                array.Add(new DictionaryEntry("SEC1", sec1));
                array.Add(new DictionaryEntry("SEC2", sec2));
                array.Add(new DictionaryEntry("SEC3", sec3));
                array.Add(new DictionaryEntry("SEC4", sec4));
                // The write time is stored as an OLE Automation date (a double counting days),
                // taken from the local clock.
                array.Add(new DictionaryEntry("IOWRITEDATE", DateTime.Now.ToOADate()));
                array.Add(new DictionaryEntry("UPDATEDATE", "getdate()"));
                array.Add(new DictionaryEntry("MONEY", Convert.ToDecimal(_tmoney)));
                array.Add(new DictionaryEntry("ETC", _tetc));
                array.Add(new DictionaryEntry("IOSECTION", sqlAllString));
                // Trim removes the depth indentation that the query added to the indented item
                // name.
                array.Add(new DictionaryEntry("IOSECTIONS", sqlAllStrings.Trim()));
                array.Add(new DictionaryEntry("YEAR", Convert.ToInt32(_tyear)));
                array.Add(new DictionaryEntry("WEEKS", _tweek));
                array.Add(new DictionaryEntry("IOPERS", _tiopers));
                array.Add(new DictionaryEntry("IOPERS0", _tiopers0));
                array.Add(new DictionaryEntry("USRNAME", Constants.Login.USERNAME));
                array.Add(new DictionaryEntry("SLIP", _tslip));
                // The account code and detail columns are written only when the environment
                // setting, trimmed and lower-cased, matches the alternate layout.
                if (IxveNix.Win.Constants.LanroTec.C_ENV.Trim().ToLower().Equals("ddhanbit"))
                {
                    array.Add(new DictionaryEntry("OFFCODE", _toutAccountCode));
                    array.Add(new DictionaryEntry("OFFNAME", _toutAccountCodeDetail));
                }

                // Nothing is executed here; the statement is queued, and the upload runs the whole
                // queue after the user confirms.
                string sql = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInsertClause(Constants.Cash.CASHGUBUN, array);
                _listSqlString.Add(sql);
            }
            catch (Exception ex)
            {
                // On an error the message is shown and no statement is queued for this row; the
                // caller's loop still goes on and still counts the row.
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion

        #region " 엑셀업로드 "

        /// <summary>
        /// Runs the Excel upload. Any validation failure returns before the queue is executed, so a
        /// failed check writes no rows.
        /// </summary>
        private void btnExcelUpload1_Click(object sender, EventArgs e)
        {
            // Declared outside the try so the finally block can compare against it; it stays null
            // if the dialog is cancelled, and then no process is killed.
            List<int> excelIdsBefore = null;
            try
            {
                // Hold the smallest and largest date read, as digit strings compared numerically,
                // to set the search period after the upload.
                string minIODate = string.Empty;
                string maxIODate = string.Empty;

                NumberEntered = false;

                //엑셀 파일을 불러오시기 전에 반드시 엑셀올리기양식 컬럼을 그대로 맞추셔야 합니다.
                InformationMessage("반드시 엑셀올리기 양식 뽑으셔서 그 안에 데이터 넣으신 후 엑셀올리기 작업을 진행하십시오." + Environment.NewLine + " 사용방법이 궁금하시면 회사로 연락주시기바랍니다");

                // Set in the third pass when any row's date falls in a closed period; the upload
                // is refused after the loop.
                bool isLock = false;

                openFileDialog1.Filter = "엑셀파일(*.xls, *.xlsx) |*.xls;*.xlsx";
                if (openFileDialog1.ShowDialog() != DialogResult.OK) return;
                //EXCEL
                excelIdsBefore = new List<int>();
                // Records the EXCEL processes already running so the cleanup kills only an
                // instance started by this upload.
                foreach (Process p in Process.GetProcessesByName("EXCEL"))
                    excelIdsBefore.Add(p.Id);
                app = new Excel.ApplicationClass();
                workbook = app.Workbooks.Open(openFileDialog1.FileName,
                                               Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value,
                                               Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value,
                                               Missing.Value, Missing.Value, Missing.Value, Missing.Value);

                // Only the active sheet is read; row 1 is the header and data runs from row 2 to
                // the last row of the sheet's current region.
                worksheet = (Excel._Worksheet)workbook.ActiveSheet;

                int detailCount = 0;

                // list1 pairs each distinct date (Value) with its fiscal year (Key). alTotalList
                // gathers the YEAR filter entries for the code query below.
                List<DictionaryEntry> list1 = new List<DictionaryEntry> { };
                ArrayList alTotalList = new ArrayList();
                // First pass: checks dates and closed periods, finds fiscal years and tracks the
                // date range.
                for (int i = 2; i <= worksheet.Rows.CurrentRegion.Rows.Count; i++)
                {
                    var iodate1 = string.Empty;

                    //일부 환경은 다른 양식을 사용한다.

                    if (IxveNix.Win.Constants.LanroTec.C_ENV.Equals("ddhanbit"))
                    {
                        // The alternate environment reads column positions from _obsanorExcelCol
                        // and every other environment from ExcelCol; the same split repeats in
                        // each pass.
                        iodate1 = IxveNix.Win.DimodeUtils.Code.GetFd(((Excel.Range)worksheet.Cells[i, _obsanorExcelCol.IODATE1]).Rows.Value2);
                        _tiopers = IxveNix.Win.DimodeUtils.Code.GetFd(((Excel.Range)worksheet.Cells[i, _obsanorExcelCol.IOPERS]).Rows.Value2);
                        _tiopers0 = IxveNix.Win.DimodeUtils.Code.GetFd(((Excel.Range)worksheet.Cells[i, _obsanorExcelCol.IOPERS0]).Rows.Value2);
                    }
                    else
                    {
                        iodate1 = IxveNix.Win.DimodeUtils.Code.GetFd(((Excel.Range)worksheet.Cells[i, ExcelCol.IODATE1]).Rows.Value2);
                        _tiopers = IxveNix.Win.DimodeUtils.Code.GetFd(((Excel.Range)worksheet.Cells[i, ExcelCol.IOPERS]).Rows.Value2);
                        _tiopers0 = IxveNix.Win.DimodeUtils.Code.GetFd(((Excel.Range)worksheet.Cells[i, ExcelCol.IOPERS0]).Rows.Value2);
                    }

                    // An empty date aborts the whole upload and names the sheet row.
                    if (iodate1 == string.Empty)
                    {
                        InformationMessage(string.Format("{0}번 줄 날짜값이 들어가있지않습니다.", i));
                        return;
                    }

                    // When period locking is on, a date that falls in a closed period stops the
                    // upload at once.
                    if (IxveNix.Win.Constants.LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
                    {
                        string lockFlag = IxveNix.Win.DimodeUtils.CashCode.GetLockYn(Constants.Cash.CASHGUBUNEACH, iodate1);
                        if (lockFlag.Equals("Y"))
                        {
                            this.InformationMessage(string.Format("{0}번 줄 날짜값 '{1}'이 마감일에 해당되어있어 삽입하지 못합니다.", i, iodate1));
                            return;
                        }
                    }

                    // The fiscal year is computed once per distinct date; GetCashYear takes the
                    // year-span setting, cash day and input method into account.
                    if (!list1.Exists(x => x.Value.ToString() == iodate1))
                    {
                        string year1 = IxveNix.Win.DimodeUtils.DimodeDate.GetCashYear(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, iodate1, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
                        list1.Add(new DictionaryEntry(year1, iodate1));
                        bool isExist = false;
                        foreach (DictionaryEntry de in alTotalList)
                            if (de.Key.ToString() == year1)
                            {
                                isExist = true;
                                break;
                            }
                        if (!isExist) alTotalList.Add(new DictionaryEntry("YEAR", year1));
                    }

                    // The first date seeds both bounds.
                    if (maxIODate == string.Empty) maxIODate = iodate1;
                    if (minIODate == string.Empty) minIODate = iodate1;

                    // Both sides go through Convert.ToInt32, so a date that is not all digits
                    // throws and ends in the outer catch.
                    if (Convert.ToInt32(maxIODate) < Convert.ToInt32(iodate1)) maxIODate = iodate1;
                    if (Convert.ToInt32(iodate1) < Convert.ToInt32(minIODate)) minIODate = iodate1;
                }

                string sql1 = string.Empty;
                // Adds IO = 2 to the YEAR filters, so dt3 holds the YEAR and CODE pairs of the
                // expenditure codes for the years found.
                alTotalList.Add(new DictionaryEntry("IO", "2"));
                sql1 = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetSelectClause(new ArrayList { new DictionaryEntry("YEAR", ""), new DictionaryEntry("CODE", "") }, Constants.Cash.CASHGUBUNBASIC, alTotalList);
                DataTable dt3 = DataAccess.GetDataSet(sql1).Tables[0];

                // Second pass: every row's code must exist among the codes of its own fiscal year.
                for (int i = 2; i <= worksheet.Rows.CurrentRegion.Rows.Count; i++)
                {
                    var code = string.Empty;

                    //환경에 따라 다른 양식을 사용한다.

                    if (IxveNix.Win.Constants.LanroTec.C_ENV.Equals("ddhanbit"))
                    {
                        code = IxveNix.Win.DimodeUtils.Code.GetFd(((Excel.Range)worksheet.Cells[i, _obsanorExcelCol.CODE]).Rows.Value2);
                    }
                    else
                    {
                        code = IxveNix.Win.DimodeUtils.Code.GetFd(((Excel.Range)worksheet.Cells[i, ExcelCol.CODE]).Rows.Value2);
                    }

                    // An empty code aborts the upload and names the row.
                    if (code == string.Empty)
                    {
                        InformationMessage(string.Format("{0}번 줄 코드값이 들어가있지않습니다.", i));
                        return;
                    }

                    try
                    {
                        var iodate1 = string.Empty;

                        if (IxveNix.Win.Constants.LanroTec.C_ENV.Equals("ddhanbit"))
                        {
                            // Reads the raw cell text here rather than the GetFd form; a null cell
                            // throws and the catch reports the fiscal-year error.
                            iodate1 = ((Excel.Range)worksheet.Cells[i, _obsanorExcelCol.IODATE1]).Rows.Value2.ToString();
                        }
                        else
                        {
                            iodate1 = ((Excel.Range)worksheet.Cells[i, ExcelCol.IODATE1]).Rows.Value2.ToString();
                        }

                        // If no date from the first pass matches, Find returns a default entry
                        // with a null key, and the ToString call below throws into the catch.
                        DictionaryEntry de = list1.Find(x => x.Value.ToString() == iodate1);
                        string year2 = de.Key.ToString();

                        // The year and code are placed in quotes inside a DataTable.Select filter;
                        // no match means the code is not an expenditure code for that year.
                        DataRow[] dr = dt3.Select(string.Format("YEAR = '{0}' AND CODE = '{1}'", year2, code));
                        if (dr.Length == 0)
                        {
                            InformationMessage(string.Format("{0}번 줄 코드값 {1}이 {2}년도 지출항목에 존재하지않습니다.", i, code, year2));
                            return;
                        }
                    }
                    catch
                    {
                        InformationMessage(string.Format("{0}번 줄 날짜로 회기년도를 찾는 중 에러가 발생했습니다.", i));
                        return;
                    }
                }

                // Emptied just before the third pass so the queue holds only this upload's
                // statements.
                _listSqlString.Clear();

                for (int i = 2; i <= worksheet.Rows.CurrentRegion.Rows.Count; i++)
                {
                    // The shared row fields are reset for every row so no value from the previous
                    // row reaches SetAddExpenditure.
                    _tyear = 0;
                    _tcode = "";
                    _tweek = "";
                    _tiodate1 = "";
                    _tmoney = 0;
                    _tiopers = "";
                    _tiopers0 = "";
                    _tetc = "";
                    _toutCashGbn = "";
                    _tslip = "";
                    if (IxveNix.Win.Constants.LanroTec.C_ENV.Trim().ToLower().Equals("ddhanbit"))
                    {
                        _toutAccountHolder = "";
                        _toutBank = "";
                        _toutAccount = "";
                        _toutAccountCode = "";
                        _toutAccountCodeDetail = "";
                        _tcode = IxveNix.Win.DimodeUtils.Code.GetFd(((Excel.Range)worksheet.Cells[i, _obsanorExcelCol.CODE]).Rows.Value2);
                        _tweek = IxveNix.Win.DimodeUtils.Code.GetFd(((Excel.Range)worksheet.Cells[i, _obsanorExcelCol.WEEK]).Rows.Value2);
                        _tiodate1 = IxveNix.Win.DimodeUtils.Code.GetFd(((Excel.Range)worksheet.Cells[i, _obsanorExcelCol.IODATE1]).Rows.Value2);
                    }
                    else
                    {
                        _tcode = IxveNix.Win.DimodeUtils.Code.GetFd(((Excel.Range)worksheet.Cells[i, ExcelCol.CODE]).Rows.Value2);
                        _tweek = IxveNix.Win.DimodeUtils.Code.GetFd(((Excel.Range)worksheet.Cells[i, ExcelCol.WEEK]).Rows.Value2);
                        _tiodate1 = IxveNix.Win.DimodeUtils.Code.GetFd(((Excel.Range)worksheet.Cells[i, ExcelCol.IODATE1]).Rows.Value2);
                    }

                    try
                    {
                        // An unmatched date gives a null key, which Convert.ToDecimal turns into 0
                        // so the row is skipped below; a year text that is not numeric throws and
                        // aborts.
                        _tyear = Convert.ToDecimal(list1.Find(x => x.Value.ToString() == _tiodate1).Key);
                    }
                    catch
                    {
                        InformationMessage(string.Format("{0}번 줄 날짜로 회기년도를 찾는 중 에러가 발생했습니다.", i));
                        return;
                    }

                    // Here the lock only sets the flag; the upload is refused after the loop,
                    // before the confirmation prompt.
                    if (IxveNix.Win.Constants.LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
                    {
                        string lockFlag = IxveNix.Win.DimodeUtils.CashCode.GetLockYn(Constants.Cash.CASHGUBUNEACH, _tiodate1);
                        if (lockFlag.Equals("Y"))
                        {
                            isLock = true;
                        }
                    }

                    if (IxveNix.Win.Constants.LanroTec.C_ENV.Equals("ddhanbit"))
                    {
                        // GetZero is applied before the decimal conversion of the money cell.
                        _tmoney = Convert.ToDecimal(IxveNix.Win.DimodeUtils.Code.GetZero(((Excel.Range)worksheet.Cells[i, _obsanorExcelCol.MONEY]).Rows.Value2));
                        _tiopers = IxveNix.Win.DimodeUtils.Code.GetFd(((Excel.Range)worksheet.Cells[i, _obsanorExcelCol.IOPERS]).Rows.Value2);
                        _tiopers0 = IxveNix.Win.DimodeUtils.Code.GetFd(((Excel.Range)worksheet.Cells[i, _obsanorExcelCol.IOPERS0]).Rows.Value2);
                        _tetc = IxveNix.Win.DimodeUtils.Code.GetFd(((Excel.Range)worksheet.Cells[i, _obsanorExcelCol.ETC]).Rows.Value2);
                        _toutCashGbn = IxveNix.Win.DimodeUtils.Code.GetFd(((Excel.Range)worksheet.Cells[i, _obsanorExcelCol.OutCashGbn]).Rows.Value2);
                        _toutAccountHolder = IxveNix.Win.DimodeUtils.Code.GetFd(((Excel.Range)worksheet.Cells[i, _obsanorExcelCol.AccountHolder]).Rows.Value2);
                        _toutBank = IxveNix.Win.DimodeUtils.Code.GetFd(((Excel.Range)worksheet.Cells[i, _obsanorExcelCol.BANK]).Rows.Value2);
                        _toutAccount = IxveNix.Win.DimodeUtils.Code.GetFd(((Excel.Range)worksheet.Cells[i, _obsanorExcelCol.Account]).Rows.Value2);
                        // The account detail is "holder (bank account)" when any of the three
                        // parts is present; for holder A, bank B and account 1 it becomes "A (B
                        // 1)".
                        if (_toutAccountHolder.Equals("") && _toutBank.Equals("") && _toutAccount.Equals(""))
                        {
                            _toutAccountCodeDetail = "";
                        }
                        else
                        {
                            _toutAccountCodeDetail = _toutAccountHolder + " (" + _toutBank + " " + _toutAccount + ")";
                        }

                        //cashouter 테이블에 은행, 예금주, 계좌번호로 select하여 있으면 그 key 값을 가져온다.
                        if (!_toutAccountHolder.Equals("") && !_toutBank.Equals("") && !_toutAccount.Equals(""))
                        {
                            StringBuilder sbQuery1 = new StringBuilder();
                            sbQuery1.AppendLine(" SELECT CASHOUTERCODE FROM " + IxveNix.Win.Constants.TableNames.CASHOUTER + " ");
                            sbQuery1.AppendLine(" WHERE BANKPERSNAME = '" + EscapeSql(_toutAccountHolder) + "' AND BANKNAME = '" + EscapeSql(_toutBank) + "' AND BANKPERSID = '" + EscapeSql(_toutAccount) + "' ");
                            DataSet _dataSetCheck1 = DataAccess.GetDataSet(sbQuery1.ToString());
                            if (_dataSetCheck1.Tables[0].Rows.Count == 1)
                            {
                                _toutAccountCode = _dataSetCheck1.Tables[0].Rows[0]["CASHOUTERCODE"].ToString();
                            }
                        }
                    }
                    else
                    {
                        _tmoney = Convert.ToDecimal(IxveNix.Win.DimodeUtils.Code.GetZero(((Excel.Range)worksheet.Cells[i, ExcelCol.MONEY]).Rows.Value2));
                        _tiopers = IxveNix.Win.DimodeUtils.Code.GetFd(((Excel.Range)worksheet.Cells[i, ExcelCol.IOPERS]).Rows.Value2);
                        _tiopers0 = IxveNix.Win.DimodeUtils.Code.GetFd(((Excel.Range)worksheet.Cells[i, ExcelCol.IOPERS0]).Rows.Value2);
                        _tetc = IxveNix.Win.DimodeUtils.Code.GetFd(((Excel.Range)worksheet.Cells[i, ExcelCol.ETC]).Rows.Value2);
                        _toutCashGbn = IxveNix.Win.DimodeUtils.Code.GetFd(((Excel.Range)worksheet.Cells[i, ExcelCol.OutCashGbn]).Rows.Value2);
                        // SLIP is read only in the standard layout; the alternate layout leaves it
                        // empty.
                        _tslip = IxveNix.Win.DimodeUtils.Code.GetFd(((Excel.Range)worksheet.Cells[i, ExcelCol.SLIP]).Rows.Value2);
                    }

                    // Rows with no fiscal year or no date are skipped without a message;
                    // detailCount counts every row handed to SetAddExpenditure.
                    if (_tyear != 0 && !_tiodate1.Equals(""))
                    {
                        //지출에 대한 insert문을 ArrayList에 집어 넣는다.
                        SetAddExpenditure();
                        detailCount++;
                    }
                }

                // Any locked row refuses the whole upload, even though the statements are already
                // queued.
                if (IxveNix.Win.Constants.LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
                {
                    //마감에 해당되는 날짜인경우 업로드할 수 없다.
                    if (isLock)
                    {
                        InformationMessage("마감일자에 해당되는 날짜입니다. 다시 확인해 주세요.");
                        return;
                    }
                }

                if (detailCount > 0)
                {
                    // Cancel leaves the queue filled but unexecuted; the next upload clears it
                    // before use.
                    if (ConfirmMessage("[" + detailCount + "]건이 조회되었습니다." + Environment.NewLine + "업로드 진행할까요?.") == DialogResult.Cancel)
                    {
                        return;
                    }

                    if (_listSqlString.Count > 0)
                    {
                        // Statements run one at a time in queue order, with no shared transaction
                        // in this method.
                        foreach (string sqlString in _listSqlString)
                        {
                            //insert documents values
                            int k = DataAccess.Execute(sqlString, Name, "엑셀업로드");
                        }

                        InformationMessage("완료되었습니다.");

                        //삽입을 완료한 후, 삽입한 데이터의 제일 최소 날짜와 최대날짜를 기간 날짜에 지정해주고 재조회를 한다.
                        timeIODateStart.Value = IxveNix.Win.DimodeUtils.DimodeDate.GetShortDateString(minIODate);
                        timeIODateEnd.Value = IxveNix.Win.DimodeUtils.DimodeDate.GetShortDateString(maxIODate);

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
                // Quits the Excel instance and drops the form's references to it.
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

                // Comparing with the earlier snapshot keeps any Excel instance that was already
                // running before the upload alive.
                Process[] myProcesses = Process.GetProcessesByName("EXCEL");

                //Check to see that the MainWindowTitle is "".  
                //This indicates that the process is a background process.  
                for (int i = 0; i < myProcesses.Length; i++) if (excelIdsBefore != null && !excelIdsBefore.Contains(myProcesses[i].Id) && myProcesses[i].MainWindowTitle == "") { myProcesses[i].Kill(); }
            }
        }

        #endregion

        #region " 합계, 비목내용 계산기능 "

        /// <summary>
        /// 그리드에 있는 금액의 합을 반환한다.
        /// </summary>
        /// <param name="code">코드</param>
        /// <returns></returns>
        private decimal GetGridMoney(string code)
        {
            // Adds up the MONEY cells of the grid rows whose CODE equals the given code; rows
            // coded 100 with 1,000 and 2,500 return 3,500.
            decimal result = 0;
            foreach (DataGridViewRow row in detail1DataGridView.Rows)
            {
                if (code.Equals(row.Cells["CODE"].Value.ToString()))
                {
                    result += Convert.ToDecimal(IxveNix.Win.DimodeUtils.Code.GetZero(row.Cells["MONEY"].Value));
                }
            }
            return result;
        }

        /// <summary>
        /// 그리드에 있는 내용 꺼낸다.
        /// </summary>
        /// <param name="code">코드</param>
        /// <returns></returns>
        private string GetGridEtc(string code)
        {
            // Builds one numbered line per matching row, such as "1. note    (1,500 원)", each
            // followed by a blank line.
            string result = string.Empty;
            int idx = 0;
            foreach (DataGridViewRow row in detail1DataGridView.Rows)
            {
                if (code.Equals(row.Cells["CODE"].Value.ToString()))
                {
                    // The format drops trailing zero decimals: 1500 gives "1,500" and 1500.5 gives
                    // "1,500.5".
                    result += (idx + 1) + ". " + row.Cells["ETC"].Value.ToString() + "    (" + string.Format("{0:#,##0.##}", row.Cells["MONEY"].Value) + " 원) \r\n \r\n";
                    idx++;
                }
            }
            return result;
        }

        #endregion

        #region " 참조 키이벤트 에디트 온리 일 경우 "

        /// <summary>
        /// 참조 코드명 박스에서만 키이벤트발생, 엔터시 조회
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Reacts only to Enter, and only when the code box holds text.
            try
            {
                if (txtCode.Text.Trim().Equals("")) return;
                if (e.KeyChar == '\r')
                {
                    // Marks the key handled, clears the searching flag and hides the code list
                    // before looking up the typed code.
                    e.Handled = true;
                    _blSearching = false;
                    this.dvCode.Visible = false;
                    CallBackGetCode(txtCode.Text.Trim(), "");

                    //조회 안된 상태에서 예산정보보기를 이미 클릭한 상태일 경우
                    txtHeap.Text = "";
                    // Clears the budget figures so values from an earlier code are not left on
                    // screen.
                    txtBefore.Text = "";
                    txtDifference.Text = "";
                    txtPercent.Text = "";
                    if (chkBudget.Checked)
                    {
                        if (txtCode.Text.Trim().Equals(""))
                        {
                            FillBudget();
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
        #endregion

        /// <summary>
        /// Opens the bank code dialog modally after resetting NumberEntered.
        /// </summary>
        private void btnBankDef_Click(object sender, EventArgs e)
        {
            NumberEntered = false;
            Forms.설치.신은행코드정의 form = new Forms.설치.신은행코드정의();
            form.ShowDialog();
        }

        /// <summary>
        /// Opens the cash code dialog modally after resetting NumberEntered.
        /// </summary>
        private void bntTong_Click(object sender, EventArgs e)
        {
            NumberEntered = false;
            Forms.설치.현금출납용코드정의 form = new Forms.설치.현금출납용코드정의();
            form.ShowDialog();

        }

        /// <summary>
        /// Opens the account holder dialog modally.
        /// </summary>
        private void btnAccount_Click(object sender, EventArgs e)
        {
            Forms.설치.예금주등록 form = new Forms.설치.예금주등록();
            form.ShowDialog();
        }

        /// <summary>
        /// Accepts only digits and Backspace; every other key, Enter included, is consumed.
        /// </summary>
        private void 숫자만되도록하기Event_Keypress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(Keys.Back))
            {
                e.Handled = true;
            }
        }

        #region " 부서코드 선택 "

        /// <summary>
        /// Passes the year and the chosen department key to the code window and refills it; with no
        /// selection an empty department is passed.
        /// </summary>
        private void cboBuseo_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (frmFinaceCode != null)
                {
                    if (this.cboBuseo.SelectedIndex > -1)
                    {

                        frmFinaceCode.SetEnv(_year, this.cboBuseo.SelectedItemKey);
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

        #region " 연도 선택 "
        /// <summary>
        /// 연도 기준으로 월 카운팅
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The period is recalculated only when both year and month are selected; the month
                // index is zero-based, so index 2 means month 3.
                if (comboYear.SelectedIndex > -1 && comboMonth.SelectedIndex > -1)
                {
                    IxveNix.Win.DimodeUtils.DimodeDate.MakeDayFromTo8(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.comboYear.Text, comboMonth.SelectedIndex + 1, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD, ref this.timeIODateStart, ref this.timeIODateEnd);
                }
                // _year is always recomputed from the period start, even when the period was left
                // unchanged.
                _year = IxveNix.Win.DimodeUtils.DimodeDate.GetCashYear(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);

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

        #region " 팝업창 띄우기 "

        /// <summary>
        /// 일자 선택 팝업창 띄우기
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDaySelect_Click(object sender, EventArgs e)
        {
            // Any earlier popup is closed first so only one is open at a time.
            try
            {
                if (_frmSpanSelect != null)
                {
                    _frmSpanSelect.Close();
                }
                // The chosen period comes back through the FormSendEvent handler; the popup opens
                // 70 pixels below the start date picker, inside the same parent window.
                _frmSpanSelect = new 기간선택();
                _frmSpanSelect.FormSendEvent += new BraneVex.Forms.공통.기간선택.FormSendDataHandler(CallBackSelectDay);
                _frmSpanSelect.MdiParent = this.ParentForm;
                _frmSpanSelect.StartPosition = FormStartPosition.Manual;
                _frmSpanSelect.Location = new Point(timeIODateStart.Location.X, timeIODateStart.Location.Y + 70);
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

        /// <summary>
        /// 일자 선택한 것 받아옴
        /// </summary>
        /// <param name="day1"></param>
        /// <param name="day2"></param>
        private void CallBackSelectDay(string day1, string day2)
        {
            try
            {
                // The period changes only when both days are filled; otherwise the selection is
                // ignored.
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
    }
}
