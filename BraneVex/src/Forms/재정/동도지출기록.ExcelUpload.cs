/*
 * Builds two printed expenditure reports, opens a bulk-edit dialog for selected grid rows, and
 * imports expenditure rows from an Excel sheet. PrintType3 and PrintType4 reduce the detail grid
 * to its distinct codes and fill one print row per code from the category table, the grid and a
 * summed total from the cash table. They then hand that table to a report form. The Excel import
 * reads each sheet row into the _t* fields and calls SetAddExpenditure, which reads those fields
 * and queues an INSERT in _listSqlString. The queue runs only after every row is read, the lock
 * check passes and the user confirms.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win.Controls;
using BraneVex.Forms;
using BraneVex.Forms.공통;

namespace BraneVex.Forms.재정
{
    public partial class 동도지출기록 : DimodeBaseSDI
    {
        /// <summary>
        /// Builds one print row per distinct grid code and shows it in the lorritro report. HEAP is
        /// summed from the start of the cash year through the end date, so it includes the selected
        /// period; PrintType3 differs only in stopping the day before the start date and in its
        /// report file.
        /// </summary>
        private void PrintType4()
        {
            #region 일지
            try
            {
                // The configured cash day carries a 월 suffix, which is stripped before it is
                // passed to GetStartDayType1.
                string startDay = Constants.Cash.CASHDAY.Replace("월", "");
                // fullIncomeDate is the first day of the cash year for _year; it is the lower
                // bound of the HEAP sum below.
                string fullIncomeDate = DimodeDate.GetStartDayType1(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, _year, startDay, Constants.Cash.INPUTMETHOD);
                System.Text.StringBuilder sbSql = new System.Text.StringBuilder();
                sbSql.AppendLine(" SELECT * ");
                sbSql.AppendLine(" FROM " + IxveNix.Win.Constants.TableNames.SAMPLE_CASH_IODETAIL1D);
                // This query is used only for its column schema: Clone on the next lines copies
                // the structure without any rows, so _printTable starts empty with the detail
                // table's columns.
                System.Data.DataSet _dataSet = DataAccess.GetDataSet(sbSql.ToString());

                System.Data.DataTable _dataTable = _dataSet.Tables[0];
                _printTable = _dataTable.Clone();
                int ord = 1;

                ArrayList _aryList = new ArrayList();
                DataGridViewRowCollection rows = this.detail1DataGridView.Rows;
                DataGridViewSelectedRowCollection srows = this.detail1DataGridView.SelectedRows;

                // When chkSelectedPrint is checked, only the selected rows are printed; otherwise
                // every grid row is printed. Copying them into one array lets the loop below
                // ignore which collection they came from.
                int arrCount = chkSelectedPrint.Checked ? srows.Count : rows.Count;
                DataGridViewRow[] arrRows = new DataGridViewRow[arrCount];

                for (int q = 0; q < arrCount; q++)
                {
                    arrRows[q] = chkSelectedPrint.Checked ? srows[q] : rows[q];
                }

                // Codes are kept in first-seen order and duplicates are dropped, so several grid
                // rows with the same CODE yield a single print row. A row with a null CODE cell
                // throws here, and the catch reports it.
                foreach (DataGridViewRow _row in arrRows)
                {
                    if (!_aryList.Contains(_row.Cells["CODE"].Value.ToString()))
                    {
                        _aryList.Add(_row.Cells["CODE"].Value.ToString());
                    }
                }



                // Each distinct code costs two database queries: one for its category row and one
                // for its running total.
                foreach (string code in _aryList)
                {
                    Console.WriteLine(code);

                    DataRow _newRow = _printTable.NewRow();

                    _newRow["CODE"] = Code.GetZero(code);

                    _newRow["ORD"] = ord;
                    _newRow["IO"] = 1;

                    sbSql = new System.Text.StringBuilder();
                    sbSql.AppendLine(" SELECT * ");
                    // The category table name is CASHGUBUN and CASHGUBUNBASIC joined by an
                    // underscore. ToSqlNumber turns the code into a plain numeric literal before
                    // it is placed in the WHERE clause.
                    sbSql.AppendLine(" FROM " + Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC);
                    sbSql.AppendLine(" WHERE CODE = " + ToSqlNumber(code));
                    sbSql.AppendLine(" AND YEAR = '" + Code.GetZero(_year) + "'");
                    System.Data.DataSet _dataSet1 = DataAccess.GetDataSet(sbSql.ToString());

                    // If no category row exists for the code and year, the section columns of the
                    // print row are left unset and the row is still printed.
                    if (_dataSet1.Tables[0].Rows.Count > 0)
                    {
                        _newRow["IOSECTION"] = _dataSet1.Tables[0].Rows[0]["IOSECTION"].ToString();
                        _newRow["IOSECTIONS"] = _dataSet1.Tables[0].Rows[0]["IOSECTIONS"].ToString();
                        _newRow["SECTION1"] = _dataSet1.Tables[0].Rows[0]["SECTION1"].ToString();
                        _newRow["SECTION2"] = _dataSet1.Tables[0].Rows[0]["SECTION2"].ToString();
                        _newRow["SECTION3"] = _dataSet1.Tables[0].Rows[0]["SECTION3"].ToString();
                        _newRow["SECTION4"] = _dataSet1.Tables[0].Rows[0]["SECTION4"].ToString();
                        _newRow["SEC1"] = Code.GetZero(_dataSet1.Tables[0].Rows[0]["SEC1"].ToString());
                        _newRow["SEC2"] = Code.GetZero(_dataSet1.Tables[0].Rows[0]["SEC2"].ToString());
                        _newRow["SEC3"] = Code.GetZero(_dataSet1.Tables[0].Rows[0]["SEC3"].ToString());
                        _newRow["SEC4"] = Code.GetZero(_dataSet1.Tables[0].Rows[0]["SEC4"].ToString());
                        _newRow["BEFORE"] = Code.GetZero(_dataSet1.Tables[0].Rows[0]["BEFORE"].ToString());
                        _newRow["G"] = Code.GetZero(_dataSet1.Tables[0].Rows[0]["INOUTETC"].ToString());
                    }

                    // MONEY, ETC and the amount in words all come from the grid values for this
                    // code, not from the database.
                    decimal gridMoney = GetGridMoney(code);
                    string gridEtc = GetGridEtc(code);
                    _newRow["MONEY"] = gridMoney;
                    _newRow["ETC"] = gridEtc;
                    // The amount is formatted with thousands separators and at most two decimals
                    // before conversion; for example 1234567.5 becomes "1,234,567.5".
                    _newRow["IOPERS"] = NumberToKorean(string.Format("{0:#,##0.##}", gridMoney));
                    _newRow["YEAR"] = Code.GetZero(_year);
                    // IODATE1 holds the start date as an integer, with the dashes removed so that
                    // yyyy-MM-dd becomes yyyyMMdd.
                    _newRow["IODATE1"] = Convert.ToInt32(timeIODateStart.Value.Replace("-", "").ToString());

                    sbSql = new System.Text.StringBuilder();
                    sbSql.AppendLine(" SELECT sum(money) as tMoney ");
                    sbSql.AppendLine(" FROM " + Constants.Cash.CASHGUBUN);
                    sbSql.AppendLine(" WHERE CODE = " + ToSqlNumber(code));
                    // The end date goes through Convert.ToInt32 and is then quoted again, so both
                    // bounds are compared in the yyyyMMdd form.
                    sbSql.AppendLine(" AND IODATE1 BETWEEN '" + fullIncomeDate + "' AND '" + Convert.ToInt32(timeIODateEnd.Value.Replace("-", "").ToString()) + "'");
                    System.Data.DataSet _dataSet2 = DataAccess.GetDataSet(sbSql.ToString());
                    // An aggregate without GROUP BY always returns exactly one row, so Rows[0] is
                    // present. tMoney is NULL when no records match and reaches GetZero as an
                    // empty string.
                    _newRow["HEAP"] = Code.GetZero(_dataSet2.Tables[0].Rows[0]["tMoney"].ToString());

                    _printTable.Rows.Add(_newRow);
                }


            Console.WriteLine(_printTable.Rows.Count.ToString());

            //보고서 출력............................................................................
            if (IxveNix.Win.Constants.USEFASTREPORT)
            {
                새레포트출력 paperForm = new 새레포트출력();

                // A one-day range shows a single date; otherwise the report header shows "start ~
                // end".
                if (timeIODateStart.Value.ToString().Equals(timeIODateEnd.Value.ToString()))
                {
                    paperForm._span = DimodeDate.GetTimeType2(timeIODateStart.Value.ToString());
                }
                else
                {
                    paperForm._span = DimodeDate.GetTimeType2(timeIODateStart.Value.ToString()) + " ~ " + DimodeDate.GetTimeType2(timeIODateEnd.Value.ToString());
                }

                paperForm._reportName = "spanlist_vote_lorritro.frx";
                paperForm._printMode = false;
                paperForm._dataTable = _printTable;

                // The report form is shown only when USEFASTREPORT is set. Otherwise _printTable
                // is still rebuilt but nothing is displayed.
                paperForm.Show();
            }

            } catch (Exception ex) {
			    base.DisplayError(this.Name, ex.Message, ex);
            } finally {

            }
            #endregion
        }

        /// <summary>
        /// Uses the same steps as PrintType4, but HEAP covers only the part of the cash year before
        /// the start date. This gives the total carried into the selected period, printed with the
        /// welvaren report.
        /// </summary>
        private void PrintType3()
        {
            #region 일지
            try
            {
                string startDay = Constants.Cash.CASHDAY.Replace("월", "");
                string fullIncomeDate = DimodeDate.GetStartDayType1(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, _year, startDay, Constants.Cash.INPUTMETHOD);
                // This is the day before the start date, used as the upper bound of the HEAP sum.
                string yesterIncomeDate = DimodeDate.GetYesterDayType2(timeIODateStart.Value);

                System.Text.StringBuilder sbSql = new System.Text.StringBuilder();
                sbSql.AppendLine(" SELECT * ");
                sbSql.AppendLine(" FROM " + IxveNix.Win.Constants.TableNames.SAMPLE_CASH_IODETAIL1D);
                System.Data.DataSet _dataSet = DataAccess.GetDataSet(sbSql.ToString());

                System.Data.DataTable _dataTable = _dataSet.Tables[0];
                _printTable = _dataTable.Clone();
                int ord = 1;

                ArrayList _aryList = new ArrayList();
                DataGridViewRowCollection rows = this.detail1DataGridView.Rows;
                DataGridViewSelectedRowCollection srows = this.detail1DataGridView.SelectedRows;

                int arrCount = chkSelectedPrint.Checked ? srows.Count : rows.Count;
                DataGridViewRow[] arrRows = new DataGridViewRow[arrCount];

                for (int q = 0; q < arrCount; q++)
                {
                    arrRows[q] = chkSelectedPrint.Checked ? srows[q] : rows[q];
                }

                foreach (DataGridViewRow _row in arrRows)
                {
                    if (!_aryList.Contains(_row.Cells["CODE"].Value.ToString()))
                    {
                        _aryList.Add(_row.Cells["CODE"].Value.ToString());
                    }
                }



                foreach (string code in _aryList)
                {
                    Console.WriteLine(code);

                    DataRow _newRow = _printTable.NewRow();

                    _newRow["CODE"] = Code.GetZero(code);

                    _newRow["ORD"] = ord;
                    _newRow["IO"] = 1;

                    sbSql = new System.Text.StringBuilder();
                    sbSql.AppendLine(" SELECT * ");
                    sbSql.AppendLine(" FROM " + Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC);
                    sbSql.AppendLine(" WHERE CODE = " + ToSqlNumber(code));
                    sbSql.AppendLine(" AND YEAR = '" + Code.GetZero(_year) + "'");
                    System.Data.DataSet _dataSet1 = DataAccess.GetDataSet(sbSql.ToString());

                    if (_dataSet1.Tables[0].Rows.Count > 0)
                    {
                        _newRow["IOSECTION"] = _dataSet1.Tables[0].Rows[0]["IOSECTION"].ToString();
                        _newRow["IOSECTIONS"] = _dataSet1.Tables[0].Rows[0]["IOSECTIONS"].ToString();
                        _newRow["SECTION1"] = _dataSet1.Tables[0].Rows[0]["SECTION1"].ToString();
                        _newRow["SECTION2"] = _dataSet1.Tables[0].Rows[0]["SECTION2"].ToString();
                        _newRow["SECTION3"] = _dataSet1.Tables[0].Rows[0]["SECTION3"].ToString();
                        _newRow["SECTION4"] = _dataSet1.Tables[0].Rows[0]["SECTION4"].ToString();
                        _newRow["SEC1"] = Code.GetZero(_dataSet1.Tables[0].Rows[0]["SEC1"].ToString());
                        _newRow["SEC2"] = Code.GetZero(_dataSet1.Tables[0].Rows[0]["SEC2"].ToString());
                        _newRow["SEC3"] = Code.GetZero(_dataSet1.Tables[0].Rows[0]["SEC3"].ToString());
                        _newRow["SEC4"] = Code.GetZero(_dataSet1.Tables[0].Rows[0]["SEC4"].ToString());
                        _newRow["BEFORE"] = Code.GetZero(_dataSet1.Tables[0].Rows[0]["BEFORE"].ToString());
                        _newRow["G"] = Code.GetZero(_dataSet1.Tables[0].Rows[0]["INOUTETC"].ToString());
                    }

                    decimal gridMoney = GetGridMoney(code);
                    string gridEtc = GetGridEtc(code);
                    _newRow["MONEY"] = gridMoney;
                    _newRow["ETC"] = gridEtc;
                    _newRow["IOPERS"] = NumberToKorean(string.Format("{0:#,##0.##}", gridMoney));
                    _newRow["YEAR"] = Code.GetZero(_year);
                    _newRow["IODATE1"] = Convert.ToInt32(timeIODateStart.Value.Replace("-", "").ToString());

                    sbSql = new System.Text.StringBuilder();
                    sbSql.AppendLine(" SELECT sum(money) as tMoney ");
                    sbSql.AppendLine(" FROM " + Constants.Cash.CASHGUBUN);
                    sbSql.AppendLine(" WHERE CODE = " + ToSqlNumber(code));
                    sbSql.AppendLine(" AND IODATE1 BETWEEN '" + fullIncomeDate + "' AND '" + yesterIncomeDate + "'");
                    System.Data.DataSet _dataSet2 = DataAccess.GetDataSet(sbSql.ToString());
                    // As in PrintType4, the aggregate always returns one row; a NULL sum becomes
                    // an empty string before GetZero.
                    _newRow["HEAP"] = Code.GetZero(_dataSet2.Tables[0].Rows[0]["tMoney"].ToString());

                    _printTable.Rows.Add(_newRow);
                }


                Console.WriteLine(_printTable.Rows.Count.ToString());

                //보고서 출력............................................................................
                if (IxveNix.Win.Constants.USEFASTREPORT)
                {
                    새레포트출력 paperForm = new 새레포트출력();

                    if (timeIODateStart.Value.ToString().Equals(timeIODateEnd.Value.ToString()))
                    {
                        paperForm._span = DimodeDate.GetTimeType2(timeIODateStart.Value.ToString());
                    }
                    else
                    {
                        paperForm._span = DimodeDate.GetTimeType2(timeIODateStart.Value.ToString()) + " ~ " + DimodeDate.GetTimeType2(timeIODateEnd.Value.ToString());
                    }

                    // Only the report file and the HEAP upper bound distinguish this print from
                    // PrintType4; the rest of the table is filled the same way.
                    paperForm._reportName = "spanlist_vote_welvaren.frx";
                    paperForm._printMode = false;
                    paperForm._dataTable = _printTable;

                    paperForm.Show();
                }
            }
            catch (Exception ex)
            {
                base.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
            #endregion
        }

        private void comboPrintType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // SelectedIndex is -1 when nothing is selected; the title is then cleared instead
                // of taking the combo's free text.
                if (comboPrintType.SelectedIndex > -1)
                {
                    txtTitle.Text = comboPrintType.Text;
                }
                else
                {
                    txtTitle.Text = string.Empty;
                }
            }
            catch (Exception ex)
            {
                base.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Produces a culture-independent numeric literal for SQL. The value passes through
        /// Code.GetZero and Convert.ToDecimal, so "0012" becomes "12". With the invariant culture,
        /// 3.5 is written as "3.5" even where the UI culture uses a comma. Non-numeric input throws
        /// FormatException.
        /// </summary>
        private static string ToSqlNumber(string value)
        {
            return Convert.ToDecimal(Code.GetZero(value)).ToString(System.Globalization.CultureInfo.InvariantCulture);
        }

        private void btnAllSave_Click(object sender, EventArgs e)
        {
            #region [ 지출데이타 일괄저장/수정 ]
            try
            {
                NumberEntered = false;
                // _year is recomputed from the start date before the dialog opens, because the
                // bulk-edit form receives it below.
                this._year = DimodeDate.GetCashYear(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);

                bool isLock = false;

                // At least one selected row is required; with none, the method informs the user
                // and returns before building anything.
                if (((System.Windows.Forms.DataGridView)detail1DataGridView).SelectedRows.Count < 1)
                {
                    base.InformationMessage("수정할 내역을 선택해 주세요.", IsSound);
                    return;
                }

                // _arrStr and _arrVal are paired by position, so each column name takes the type
                // at the same index. Both arrays must keep the same length and order; here there
                // are 13 of each.
                string[] _arrStr = {"CODE"
																 ,"IOSECTION"
                                     ,"IODATE1"                                 
                                     ,"IOPERS"
                                     ,"IOPERSID"     
                                     ,"PARTNER"                                
                                     ,"MONEY"   
                                     ,"IO"                                 
                                     ,"ORD"                                 
                                     ,"ETC"
																 ,"IOSECTIONS"                                 
                                     ,"ID"
                                     ,"U"                                                                                                  
                                  };
                string[] _arrVal = { "System.String"
														  ,"System.String"
                                        ,"System.String" 
                                        ,"System.String"
                                        ,"System.Double"
                                        ,"System.String"
                                        ,"System.Double"
                                        ,"System.Int32"
                                        ,"System.Int32"
                                        ,"System.String"
														  ,"System.String"
                                        ,"System.String"
                                        ,"System.Double"                                       
                                  };

                DataTable _saveData = IxveNix.Win.DimodeUtils.ExtUtil.GetTable(_arrStr, _arrVal);
                ArrayList aryList = new ArrayList();

                foreach (DataGridViewRow _gridRow in ((System.Windows.Forms.DataGridView)detail1DataGridView).SelectedRows)
                {
                    DataRow _row = _saveData.NewRow();

                    // Only U and IOPERS are filled from the grid; the other columns stay empty in
                    // the table passed to the bulk-edit form. U is assigned as a decimal to a
                    // column typed System.Double.
                    _row["U"] = Convert.ToDecimal(Code.GetZero(_gridRow.Cells["U"].Value.ToString()));
                    _row["IOPERS"] = _gridRow.Cells["IOPERS"].Value.ToString();

                    _saveData.Rows.Add(_row);

                    aryList.Add(_gridRow.Cells["U"].Value.ToString());

                    // When lock checking is enabled, every selected row's U key is checked. A
                    // single locked row sets isLock, and the whole edit is refused after the loop.
                    if (IxveNix.Win.Constants.LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
                    {
                        string ln_yn = IxveNix.Win.DimodeUtils.CashCode.GetLockYn(Constants.Cash.CASHGUBUN, _gridRow.Cells["U"].Value.ToString());

                        if (ln_yn.Equals("Y")) { isLock = true; }
                    }
                }

                // The lock test runs after all rows are gathered, so the refusal message appears
                // once and the built table is discarded without opening the dialog.
                if (IxveNix.Win.Constants.LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
                {
                    if (isLock)
                    {
                        base.InformationMessage("마감된 데이터가 포함되어 있습니다. 확인해 보세요.", IsSound);
                        return;
                    }
                }

                string serverDate = DimodeDate.GetServerYearMonthDay10();
                string serverTime = DimodeDate.GetCurrentDateTimeType5();

                ArrayList _arrayList = new ArrayList();
                // The history call takes a list of key/value entries; this call passes one entry,
                // ("-1", "없음").
                _arrayList.Add(new System.Collections.DictionaryEntry("-1", "없음"));

                // History Save
                string details1Message = "일괄수정 화면 진입";
                // The entry into bulk edit is logged with the server date and time before the
                // dialog opens, so the log is written even if the user closes the dialog without
                // changes.
                IxveNix.Win.DataAccess.WriteHistoryCash(details1Message, this.Name, "일괄수정", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, _arrayList, serverDate, serverTime);

                지출일괄수정 paperForm = new 지출일괄수정();
                paperForm._printTable = _saveData;
                paperForm._year = _year;
                // ShowDialog blocks until the bulk-edit form closes. The three refresh calls below
                // therefore run after any edits it made.
                paperForm.ShowDialog();

                ReFillCashGubun();
                FillTotalCashGubun();
                FillBudget();
            }
            catch (Exception ex)
            {
                base.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
            #endregion
        }

        /// <summary>
        /// Reads the chosen sheet row by row and queues one INSERT per usable row through
        /// SetAddExpenditure. Nothing is written until every row has been read, no locked date was
        /// found and the user confirms the count.
        /// </summary>
        private void btnExcelUpload_Click(object sender, EventArgs e)
        {
            try
            {
                bool isLock = false;

                openFileDialog1.Filter = "엑셀파일(*.xls, *.xlsx) |*.xls;*.xlsx";

                // A cancelled file dialog exits before the sheet name is checked.
                if (openFileDialog1.ShowDialog() != System.Windows.Forms.DialogResult.OK) return;

                // The sheet name is checked only after a file is picked. Leading and trailing
                // spaces are removed before both the check and the open call.
                if (txtSheet.Text.Trim().Equals(""))
                {
                    base.InformationMessage("쉬트 이름을 입력해 주세요.");
                    return;
                }

                System.Data.DataSet _dataSet = DimodeOledbExcel.OpenExcelDB(openFileDialog1.FileName, txtSheet.Text.Trim());

                int _rowCount = 0;
                // _listSqlString is shared with SetAddExpenditure and is cleared first, so
                // statements queued by an earlier upload are not run again.
                _listSqlString.Clear();
                int j = 1;

                foreach (DataRow _row in _dataSet.Tables[0].Rows)
                {
                    // The _t* fields are the only channel to SetAddExpenditure. They are reset on
                    // every row so that values from the previous row cannot leak into this one.
                    _tyear = 0;
                    _tcode = "";
                    _tweek = "";
                    _tiodate1 = "";
                    _tmoney = 0;
                    _tiopers = "";
                    _tetc = "";
                    _toutCashGbn = "";



                    // Columns are read by position: 0 year, 1 code, 2 week, 3 date, 4 money, 5
                    // person, 6 note, 7 cash type. A sheet with fewer than 8 columns throws and
                    // aborts the whole upload before anything is queued for execution.
                    j = 0;

                    _tyear = Convert.ToDecimal(Code.GetZero(_row[j].ToString()));
                    j++;
                    _tcode = Code.GetFd(Code.GetZero(_row[j].ToString()));
                    j++;
                    _tweek = Code.GetFd(Code.GetZero(_row[j].ToString()));
                    j++;
                    _tiodate1 = Code.GetFd(Code.GetZero(_row[j].ToString()));
                    j++;

                    // The lock check runs on every row, including rows later skipped for a zero
                    // year or an empty date, so such a row can still block the upload.
                    if (IxveNix.Win.Constants.LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
                    {
                        string ln_yn = IxveNix.Win.DimodeUtils.CashCode.GetLockYn(Constants.Cash.CASHGUBUNEACH, _tiodate1);

                        if (ln_yn.Equals("Y")) { isLock = true; }
                    }

                    _tmoney = Convert.ToDecimal(Code.GetZero(_row[j].ToString()));
                    j++;
                    _tiopers = Code.GetFd(Code.GetZero(_row[j].ToString()));
                    j++;
                    _tetc = Code.GetFd(Code.GetZero(_row[j].ToString()));
                    j++;
                    _toutCashGbn = Code.GetFd(Code.GetZero(_row[j].ToString()));
                    j++;

                    // A row is uploaded only when it has a nonzero year and a date; others, such
                    // as blank trailing rows, are skipped silently and not counted.
                    if (_tyear != 0 && !_tiodate1.Equals(""))
                    {
                        SetAddExpenditure();

                        _rowCount++;
                    }
                }

                // A locked date found in any row cancels the whole upload. Since nothing has been
                // executed yet, no rows are written.
                if (IxveNix.Win.Constants.LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
                {
                    if (isLock)
                    {
                        base.InformationMessage("마감일자에 해당되는 날짜입니다. 다시 확인해 주세요.");
                        return;
                    }
                }

                // When no row qualifies, the method ends without a prompt. Cancel at the confirm
                // prompt likewise leaves the database untouched.
                if (_rowCount > 0)
                {
                    if (base.ConfirmMessage("[" + _rowCount.ToString() + "]건을 업로드합니다.") == System.Windows.Forms.DialogResult.Cancel)
                    {
                        return;
                    }

                    // SetAddExpenditure reports its own errors and returns without queuing a
                    // statement. The queue can therefore be empty even when rows were counted,
                    // hence this separate check.
                    if (_listSqlString.Count > 0)
                    {
                        // All rows are written in one transaction: a row that fails writes none of them,
                        // so the file can be uploaded again.
                        DataAccess.ExecuteMultiple(_listSqlString, this.Name, "엑셀업로드");
                    }
                }
            }
            catch (Exception ex)
            {
                base.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Turns the current _t* fields into one INSERT for the cash table and appends it to
        /// _listSqlString; it executes nothing. The category lookup supplies SEC1–SEC4 and two
        /// labels, and the defaults 0 and "없음" are used when the code has no category row for that
        /// year.
        /// </summary>
        private void SetAddExpenditure()
        {
            #region [ 지출데이타 신규저장 ]
            try
            {
                decimal _sec1 = 0;
                decimal _sec2 = 0;
                decimal _sec3 = 0;
                decimal _sec4 = 0;

                string _iosection_sub = "없음";
                string _iosections_sub = "없음";



                System.Text.StringBuilder sbSql = new System.Text.StringBuilder();
                sbSql.AppendLine(" SELECT ");
                // The category label is indented three spaces per level below depth 1, so a depth
                // 3 item gets six leading spaces. Depths outside 1–4 give NULL.
                sbSql.AppendLine(" CASE WHEN DEPTH = 1 then [section] ");
                sbSql.AppendLine("      WHEN DEPTH = 2 then '   '+[section] ");
                sbSql.AppendLine("      WHEN DEPTH = 3 then '      '+[section] ");
                sbSql.AppendLine("      WHEN DEPTH = 4 then '         '+[section]  ");
                sbSql.AppendLine(" END AS [분류항목] ");
                sbSql.AppendLine(" ,[UNIQUE] AS CODE ");
                sbSql.AppendLine(" ,SEC1,SEC2,SEC3,SEC4 ");
                sbSql.AppendLine(" ,[DEPTH] ");
                sbSql.AppendLine(" ,[HASCHILD] ");
                // The full label joins section1–section4 with two spaces, and a NULL section
                // counts as empty, so the separators remain even for missing levels.
                sbSql.AppendLine(" , isnull(section1, '') + '  ' + isnull(section2, '') + '  ' + isnull(section3, '') + '  ' + isnull(section4, '') as [전체항목] ");
                sbSql.AppendLine(" FROM " + Constants.Cash.CASHGUBUNBASIC);
                // Only expenditure categories (IO = 2) of the row's year are matched. Quotes in
                // the code are doubled so that a quote cannot end the string literal.
                sbSql.AppendLine(" WHERE IO = 2 AND [YEAR] = '" + _tyear.ToString() + "' AND [CODE] = '" + _tcode.ToString().Replace("'", "''") + "' ");
                System.Data.DataSet _dataSet = DataAccess.GetDataSet(sbSql.ToString());
                if (_dataSet.Tables[0].Rows.Count > 0)
                {
                    _sec1 = Convert.ToDecimal(_dataSet.Tables[0].Rows[0]["SEC1"].ToString());
                    _sec2 = Convert.ToDecimal(_dataSet.Tables[0].Rows[0]["SEC2"].ToString());
                    _sec3 = Convert.ToDecimal(_dataSet.Tables[0].Rows[0]["SEC3"].ToString());
                    _sec4 = Convert.ToDecimal(_dataSet.Tables[0].Rows[0]["SEC4"].ToString());
                    _iosection_sub = Code.GetFd(_dataSet.Tables[0].Rows[0]["전체항목"].ToString());
                    _iosections_sub = Code.GetFd(_dataSet.Tables[0].Rows[0]["분류항목"].ToString());
                }


                ArrayList _arrayList = new ArrayList();
                _arrayList.Add(new System.Collections.DictionaryEntry("TYPE", 5));
                _arrayList.Add(new System.Collections.DictionaryEntry("IO", Convert.ToInt32(2)));

                // yyyy-MM-dd becomes the integer yyyyMMdd, and MONTH takes its first six digits,
                // yyyyMM. A date that gives fewer than six digits throws in Substring, so the row
                // is reported and not queued.
                _arrayList.Add(new System.Collections.DictionaryEntry("IODATE1", Convert.ToInt32(_tiodate1.Replace("-", "").ToString())));
                _arrayList.Add(new System.Collections.DictionaryEntry("MONTH", _tiodate1.Replace("-", "").Substring(0, 6).ToString()));
                // CODE must be numeric here. A non-numeric code throws, the catch shows the error,
                // and this row adds no statement while the upload loop continues.
                _arrayList.Add(new System.Collections.DictionaryEntry("CODE", Convert.ToDecimal(_tcode)));

                _arrayList.Add(new System.Collections.DictionaryEntry("OUTCASHCODE", _toutCashGbn));
                _arrayList.Add(new System.Collections.DictionaryEntry("OUTCASHORD", IxveNix.Win.DimodeUtils.CashCode.GetOutCashCode(_toutCashGbn)));

                _arrayList.Add(new System.Collections.DictionaryEntry("SEC1", _sec1));
                _arrayList.Add(new System.Collections.DictionaryEntry("SEC2", _sec2));
                _arrayList.Add(new System.Collections.DictionaryEntry("SEC3", _sec3));
                _arrayList.Add(new System.Collections.DictionaryEntry("SEC4", _sec4));
                // IOWRITEDATE is the local time as an OLE Automation date, a double counting days
                // since 30 December 1899.
                _arrayList.Add(new System.Collections.DictionaryEntry("IOWRITEDATE", DateTime.Now.ToOADate()));
                _arrayList.Add(new System.Collections.DictionaryEntry("UPDATEDATE", "getdate()"));
                _arrayList.Add(new System.Collections.DictionaryEntry("MONEY", Convert.ToDecimal(_tmoney)));
                _arrayList.Add(new System.Collections.DictionaryEntry("ETC", _tetc));
                _arrayList.Add(new System.Collections.DictionaryEntry("IOSECTION", _iosection_sub));
                // Trim removes the depth indentation that the query added to the category label,
                // so the stored label has no leading spaces.
                _arrayList.Add(new System.Collections.DictionaryEntry("IOSECTIONS", _iosections_sub.Trim()));
                _arrayList.Add(new System.Collections.DictionaryEntry("YEAR", Convert.ToInt32(_tyear)));
                _arrayList.Add(new System.Collections.DictionaryEntry("WEEKS", _tweek));
                _arrayList.Add(new System.Collections.DictionaryEntry("IOPERS", _tiopers));
                _arrayList.Add(new System.Collections.DictionaryEntry("USRNAME", Constants.Login.USERNAME));
                string insertSql = SQLStringBuilder.GetInsertClause(Constants.Cash.CASHGUBUN, _arrayList);

                // Statements are only collected here; btnExcelUpload_Click runs the whole list at
                // once after confirmation.
                _listSqlString.Add(insertSql);
            }
            catch (Exception ex)
            {
                // Errors are shown per row and not rethrown, so the caller keeps reading the
                // remaining sheet rows.
                base.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
            #endregion
        }
    }
}
