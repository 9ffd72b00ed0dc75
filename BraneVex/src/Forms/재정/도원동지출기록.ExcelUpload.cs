/*
 * Builds printable expense summaries from the expense grid, sends spreadsheet rows to the database
 * as inserts, and opens the bulk-edit dialog for selected rows. Both print methods collect the
 * distinct CODE values from the grid and build one row per code in _printTable. Each row takes
 * budget columns from the yearly lookup table and a cumulative HEAP sum, and the table then goes
 * to a report window. The upload handler stores each sheet row in the _t* fields and calls
 * SetAddExpenditure, which reads those fields and appends an INSERT to _listSqlString. All queued
 * statements run in one call after a lock check and a confirmation, so the fields must be set
 * before each SetAddExpenditure call.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

using IxveNix.Win.DimodeUtils;

using BraneVex.Forms.공통;
using DataAccess = IxveNix.Win.DataAccess;

namespace BraneVex.Forms.재정
{
    public partial class 도원동지출기록 : DimodeBaseSDI
    {
        #region Method Private

        /// <summary>
        /// Turns a code into an unquoted numeric SQL literal: after GetZero it is parsed as decimal
        /// and printed with the invariant culture, so the decimal separator is always '.', e.g.
        /// "105" gives 105. A non-numeric code throws FormatException, which the calling method's
        /// catch reports.
        /// </summary>
        private static string GetCodeLiteral(string code)
        {
            return Convert.ToDecimal(code.GetZero()).ToString(System.Globalization.CultureInfo.InvariantCulture);
        }

        #region SetPrint...
        private void PrintType4()
        {
            try
            {
                string ErrMessage = string.Empty;

                // Strips the month character 월 from the configured cash day, leaving only the
                // number that GetStartDayType1 expects.
                string _startDay = Constants.Cash.CASHDAY.Replace("월", "");
                // Start of the accounting span for _year; it is the lower bound of every HEAP sum
                // below.
                string _realStartDay = IxveNix.Win.DimodeUtils.DimodeDate.GetStartDayType1(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this._year, _startDay, Constants.Cash.INPUTMETHOD);
                string _endDay = IxveNix.Win.DimodeUtils.DimodeDate.GetYesterDayType2(timeIODateStart.Value);

                System.Text.StringBuilder _query = new System.Text.StringBuilder();

                // The table is read only for its schema: Clone copies the columns but no rows, so
                // _printTable starts empty with the report's layout.
                _query.AppendLine(" SELECT * ");
                _query.AppendLine(" FROM " + IxveNix.Win.Constants.TableNames.SAMPLE_CASH_IODETAIL1D);

                DataSet _dataSet = DataAccess.GetDataSet(_query.ToString());

                DataTable _dataTable = _dataSet.Tables[0];

                _printTable = _dataTable.Clone();

                int _workCount = 1;

                System.Collections.ArrayList arr = new System.Collections.ArrayList();
                DataGridViewRowCollection rows = detail1DataGridView.Rows;
                DataGridViewSelectedRowCollection rowCollection = detail1DataGridView.SelectedRows;
                // With chkSelectedPrint checked only the selected grid rows are printed; otherwise
                // every row is.
                int rowCount = chkSelectedPrint.Checked ? rowCollection.Count : rows.Count;
                DataGridViewRow[] array = new DataGridViewRow[rowCount];

                for (int i = 0; i < rowCount; i++)
                {
                    array[i] = chkSelectedPrint.Checked ? rowCollection[i] : rows[i];
                }

                // Keeps the first occurrence of each CODE string in grid order, so codes 101, 102,
                // 101 give two print rows, 101 and 102; a null CODE cell throws and the catch
                // stops the whole print.
                foreach (DataGridViewRow item in array)
                {
                    if (!arr.Contains(item.Cells["CODE"].Value.ToString()))
                    {
                        arr.Add(item.Cells["CODE"].Value.ToString());
                    }
                }

                foreach (string re in arr)
                {
                    Console.WriteLine(re);
                    DataRow _newRow = _printTable.NewRow();

                    // ORD is always _workCount, which stays 1, and IO is fixed at 1 for every
                    // print row.
                    _newRow["CODE"] = re.GetZero();
                    _newRow["ORD"] = _workCount;
                    _newRow["IO"] = 1;

                    _query = new System.Text.StringBuilder();
                    _query.AppendLine(" SELECT * ");
                    // The budget lookup table name is CASHGUBUN and CASHGUBUNBASIC joined by an
                    // underscore, filtered by code and year.
                    _query.AppendLine(" FROM " + Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC);

                    _query.AppendLine(" WHERE CODE = " + GetCodeLiteral(re));
                    _query.AppendLine(" AND YEAR = '" + this._year.GetZero() + "'");

                    DataSet _itemDataSet = DataAccess.GetDataSet(_query.ToString());

                    // With no budget row for the code, the section, SEC, BEFORE and G columns stay
                    // DBNull and the row is still printed.
                    if (_itemDataSet.Tables[0].Rows.Count > 0)
                    {
                        _newRow["IOSECTION"] = _itemDataSet.Tables[0].Rows[0]["IOSECTION"].ToString();
                        _newRow["IOSECTIONS"] = _itemDataSet.Tables[0].Rows[0]["IOSECTIONS"].ToString();
                        _newRow["SECTION1"] = _itemDataSet.Tables[0].Rows[0]["SECTION1"].ToString();
                        _newRow["SECTION2"] = _itemDataSet.Tables[0].Rows[0]["SECTION2"].ToString();
                        _newRow["SECTION3"] = _itemDataSet.Tables[0].Rows[0]["SECTION3"].ToString();
                        _newRow["SECTION4"] = _itemDataSet.Tables[0].Rows[0]["SECTION4"].ToString();
                        _newRow["SEC1"] = _itemDataSet.Tables[0].Rows[0]["SEC1"].ToString().GetZero(); ;
                        _newRow["SEC2"] = _itemDataSet.Tables[0].Rows[0]["SEC2"].ToString().GetZero(); ;
                        _newRow["SEC3"] = _itemDataSet.Tables[0].Rows[0]["SEC3"].ToString().GetZero(); ;
                        _newRow["SEC4"] = _itemDataSet.Tables[0].Rows[0]["SEC4"].ToString().GetZero(); ;
                        _newRow["BEFORE"] = _itemDataSet.Tables[0].Rows[0]["BEFORE"].ToString().GetZero(); ;
                        _newRow["G"] = _itemDataSet.Tables[0].Rows[0]["INOUTETC"].ToString().GetZero(); ;
                    }


                    decimal _money = GetGridMoney(re);
                    string _etc = GetGridEtc(re);

                    _newRow["MONEY"] = _money;
                    _newRow["ETC"] = _etc;
                    // The amount is formatted with thousands separators and up to two decimals
                    // before conversion, e.g. 1234567.5 becomes "1,234,567.5" and 3000 becomes
                    // "3,000".
                    _newRow["IOPERS"] = NumberToKorean(string.Format("{0:#,##0.##}", _money));
                    _newRow["YEAR"] = this._year.GetZero();
                    // The start date with dashes removed is stored as a yyyyMMdd integer; a value
                    // with other non-digit characters makes Convert.ToInt32 throw.
                    _newRow["IODATE1"] = Convert.ToInt32(timeIODateStart.Value.Replace("-", "").ToString());


                    _query = new System.Text.StringBuilder();
                    _query.AppendLine(" SELECT sum(money) as tMoney ");
                    _query.AppendLine(" FROM " + Constants.Cash.CASHGUBUN);
                    _query.AppendLine(" WHERE CODE = " + GetCodeLiteral(re));
                    // Here HEAP runs from the span start through the end date, so the sum includes
                    // the printed period itself.
                    _query.AppendLine(" AND IODATE1 BETWEEN '" + _realStartDay + "' AND '" + Convert.ToInt32(timeIODateEnd.Value.Replace("-", "").ToString()) + "'");

                    DataSet _heapDataSet = DataAccess.GetDataSet(_query.ToString());

                    // SUM over no matching rows returns NULL, which becomes an empty string before
                    // GetZero.
                    _newRow["HEAP"] = _heapDataSet.Tables[0].Rows[0]["tMoney"].ToString().GetZero();

                    _printTable.Rows.Add(_newRow);

                }

                Console.WriteLine(_printTable.Rows.Count.ToString());
                // When the report flag is off, the table is built but no window opens.
                if (IxveNix.Win.Constants.USEFASTREPORT)
                {
                    새레포트출력 vfrmReport = new 새레포트출력();

                    // A single date is shown alone when start and end match; otherwise the label
                    // reads start ~ end.
                    if (timeIODateStart.Value.ToString().Equals(timeIODateEnd.Value.ToString()))
                    {
                        vfrmReport._span = IxveNix.Win.DimodeUtils.DimodeDate.GetTimeType2(timeIODateStart.Value.ToString());
                    }
                    else
                    {
                        vfrmReport._span = IxveNix.Win.DimodeUtils.DimodeDate.GetTimeType2(timeIODateStart.Value.ToString()) + " ~ " + IxveNix.Win.DimodeUtils.DimodeDate.GetTimeType2(timeIODateEnd.Value.ToString());
                    }


                    // This template is the only difference in the report setup from PrintType3.
                    vfrmReport._reportName = "spanlist_vote_lorritro.frx";
                    vfrmReport._printMode = false;
                    vfrmReport._dataTable = _printTable;

                    vfrmReport.Show();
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
        /// Same steps as PrintType4 with a different report template and a different HEAP range.
        /// </summary>
        private void PrintType3()
        {
            try
            {
                string ErrMessage = string.Empty;

                string _startDay = Constants.Cash.CASHDAY.Replace("월", "");
                string _realStartDay = IxveNix.Win.DimodeUtils.DimodeDate.GetStartDayType1(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this._year, _startDay, Constants.Cash.INPUTMETHOD);
                // _endDay comes from the start date through GetYesterDayType2 and is the upper
                // bound of HEAP in this method.
                string _endDay = IxveNix.Win.DimodeUtils.DimodeDate.GetYesterDayType2(timeIODateStart.Value);

                System.Text.StringBuilder _query = new System.Text.StringBuilder();

                _query.AppendLine(" SELECT * ");
                _query.AppendLine(" FROM " + IxveNix.Win.Constants.TableNames.SAMPLE_CASH_IODETAIL1D);

                DataSet _dataSet = DataAccess.GetDataSet(_query.ToString());

                DataTable _dataTable = _dataSet.Tables[0];

                _printTable = _dataTable.Clone();

                int _workCount = 1;

                DataGridViewRowCollection rows = detail1DataGridView.Rows;
                DataGridViewSelectedRowCollection rowCollection = detail1DataGridView.SelectedRows;
                int rowCount = chkSelectedPrint.Checked ? rowCollection.Count : rows.Count;
                DataGridViewRow[] array = new DataGridViewRow[rowCount];

                for (int i = 0; i < rowCount; i++)
                {
                    array[i] = chkSelectedPrint.Checked ? rowCollection[i] : rows[i];
                }

                // Distinct codes are kept in first-seen order, as in PrintType4.
                System.Collections.ArrayList arr = new System.Collections.ArrayList();
                foreach (DataGridViewRow item in array)
                {
                    if (!arr.Contains(item.Cells["CODE"].Value.ToString()))
                    {
                        arr.Add(item.Cells["CODE"].Value.ToString());
                    }
                }

                foreach (string re in arr)
                {
                    Console.WriteLine(re);
                    DataRow _newRow = _printTable.NewRow();

                    _newRow["CODE"] = re.GetZero();
                    _newRow["ORD"] = _workCount;
                    _newRow["IO"] = 1;

                    _query = new System.Text.StringBuilder();
                    _query.AppendLine(" SELECT * ");
                    _query.AppendLine(" FROM " + Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC);

                    _query.AppendLine(" WHERE CODE = " + GetCodeLiteral(re));
                    _query.AppendLine(" AND YEAR = '" + this._year.GetZero() + "'");

                    DataSet _itemDataSet = DataAccess.GetDataSet(_query.ToString());

                    if (_itemDataSet.Tables[0].Rows.Count > 0)
                    {
                        _newRow["IOSECTION"] = _itemDataSet.Tables[0].Rows[0]["IOSECTION"].ToString();
                        _newRow["IOSECTIONS"] = _itemDataSet.Tables[0].Rows[0]["IOSECTIONS"].ToString();
                        _newRow["SECTION1"] = _itemDataSet.Tables[0].Rows[0]["SECTION1"].ToString();
                        _newRow["SECTION2"] = _itemDataSet.Tables[0].Rows[0]["SECTION2"].ToString();
                        _newRow["SECTION3"] = _itemDataSet.Tables[0].Rows[0]["SECTION3"].ToString();
                        _newRow["SECTION4"] = _itemDataSet.Tables[0].Rows[0]["SECTION4"].ToString();
                        _newRow["SEC1"] = _itemDataSet.Tables[0].Rows[0]["SEC1"].ToString().GetZero(); ;
                        _newRow["SEC2"] = _itemDataSet.Tables[0].Rows[0]["SEC2"].ToString().GetZero(); ;
                        _newRow["SEC3"] = _itemDataSet.Tables[0].Rows[0]["SEC3"].ToString().GetZero(); ;
                        _newRow["SEC4"] = _itemDataSet.Tables[0].Rows[0]["SEC4"].ToString().GetZero(); ;
                        _newRow["BEFORE"] = _itemDataSet.Tables[0].Rows[0]["BEFORE"].ToString().GetZero(); ;
                        _newRow["G"] = _itemDataSet.Tables[0].Rows[0]["INOUTETC"].ToString().GetZero(); ;
                    }


                    decimal _money = GetGridMoney(re);
                    string _etc = GetGridEtc(re);

                    _newRow["MONEY"] = _money;
                    _newRow["ETC"] = _etc;
                    _newRow["IOPERS"] = NumberToKorean(string.Format("{0:#,##0.##}", _money));
                    _newRow["YEAR"] = this._year.GetZero();
                    _newRow["IODATE1"] = Convert.ToInt32(timeIODateStart.Value.Replace("-", "").ToString());


                    _query = new System.Text.StringBuilder();
                    _query.AppendLine(" SELECT sum(money) as tMoney ");
                    _query.AppendLine(" FROM " + Constants.Cash.CASHGUBUN);
                    _query.AppendLine(" WHERE CODE = " + GetCodeLiteral(re));
                    // Unlike PrintType4, HEAP ends at _endDay and not at the end date, so the two
                    // reports can give different cumulative totals for the same rows.
                    _query.AppendLine(" AND IODATE1 BETWEEN '" + _realStartDay + "' AND '" + _endDay + "'");

                    DataSet _heapDataSet = DataAccess.GetDataSet(_query.ToString());

                    _newRow["HEAP"] = _heapDataSet.Tables[0].Rows[0]["tMoney"].ToString().GetZero();

                    _printTable.Rows.Add(_newRow);

                }

                Console.WriteLine(_printTable.Rows.Count.ToString());
                if (IxveNix.Win.Constants.USEFASTREPORT)
                {
                    새레포트출력 vfrmReport = new 새레포트출력();

                    if (timeIODateStart.Value.ToString().Equals(timeIODateEnd.Value.ToString()))
                    {
                        vfrmReport._span = IxveNix.Win.DimodeUtils.DimodeDate.GetTimeType2(timeIODateStart.Value.ToString());
                    }
                    else
                    {
                        vfrmReport._span = IxveNix.Win.DimodeUtils.DimodeDate.GetTimeType2(timeIODateStart.Value.ToString()) + " ~ " + IxveNix.Win.DimodeUtils.DimodeDate.GetTimeType2(timeIODateEnd.Value.ToString());
                    }


                    // Report template for this print type; the table it receives has the same
                    // columns as in PrintType4.
                    vfrmReport._reportName = "spanlist_vote_welvaren.frx";
                    vfrmReport._printMode = false;
                    vfrmReport._dataTable = _printTable;

                    vfrmReport.Show();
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
        #endregion SetPrint...

        #region SetAddExpenditure...
        /// <summary>
        /// Turns the current upload row, held in the _t* fields, into one INSERT and queues it in
        /// _listSqlString without running it. If the budget lookup finds no row, SEC1–SEC4 stay 0
        /// and both section labels stay 없음. Any exception shows an error and queues nothing for
        /// this row, and the upload loop then moves on to the next row.
        /// </summary>
        private void SetAddExpenditure()
        {
            try
            {
                decimal _sec1 = 0;
                decimal _sec2 = 0;
                decimal _sec3 = 0;
                decimal _sec4 = 0;

                string _iosection = "없음";
                string _pgmName = "없음";

                System.Text.StringBuilder _query = new System.Text.StringBuilder();

                _query.AppendLine(" SELECT ");
                // Indents the section name by three spaces for each level below depth 1, so the
                // label shows the tree level; it is trimmed at IOSECTIONS.
                _query.AppendLine(" CASE WHEN DEPTH = 1 then [section] ");
                _query.AppendLine("      WHEN DEPTH = 2 then '   '+[section] ");
                _query.AppendLine("      WHEN DEPTH = 3 then '      '+[section] ");
                _query.AppendLine("      WHEN DEPTH = 4 then '         '+[section]  ");
                _query.AppendLine(" END AS [분류항목] ");
                _query.AppendLine(" ,[UNIQUE] AS CODE ");
                _query.AppendLine(" ,SEC1,SEC2,SEC3,SEC4 ");
                _query.AppendLine(" ,[DEPTH] ");
                _query.AppendLine(" ,[HASCHILD] ");
                // isnull keeps one missing section from turning the whole joined label into NULL;
                // the four parts are joined with two spaces.
                _query.AppendLine(" , isnull(section1, '') + '  ' + isnull(section2, '') + '  ' + isnull(section3, '') + '  ' + isnull(section4, '') as [전체항목] ");
                _query.AppendLine(" FROM " + Constants.Cash.CASHGUBUNBASIC);
                // Quotes in the code are doubled so the value stays inside its string literal; a
                // null code becomes an empty string.
                _query.AppendLine(" WHERE IO = 2 AND [YEAR] = '" + this._tyear + "' AND [CODE] = '" + (this._tcode ?? string.Empty).Replace("'", "''") + "' ");

                DataSet _dataSet = DataAccess.GetDataSet(_query.ToString());

                if (_dataSet.Tables[0].Rows.Count > 0)
                {
                    _sec1 = Convert.ToDecimal(_dataSet.Tables[0].Rows[0]["SEC1"].ToString());
                    _sec2 = Convert.ToDecimal(_dataSet.Tables[0].Rows[0]["SEC2"].ToString());
                    _sec3 = Convert.ToDecimal(_dataSet.Tables[0].Rows[0]["SEC3"].ToString());
                    _sec4 = Convert.ToDecimal(_dataSet.Tables[0].Rows[0]["SEC4"].ToString());

                    _iosection = _dataSet.Tables[0].Rows[0]["전체항목"].ToString().GetFd();
                    _pgmName = _dataSet.Tables[0].Rows[0]["분류항목"].ToString().GetFd();
                }

                System.Collections.ArrayList ht = new System.Collections.ArrayList();

                ht.Add(new System.Collections.DictionaryEntry("TYPE", 5));
                ht.Add(new System.Collections.DictionaryEntry("IO", 2));
                // IODATE1 is the date as an integer yyyyMMdd and MONTH is its first six
                // characters, yyyyMM; a date shorter than six digits throws in Substring.
                ht.Add(new System.Collections.DictionaryEntry("IODATE1", Convert.ToInt32(this._tiodate1.Replace("-", "").ToString())));
                ht.Add(new System.Collections.DictionaryEntry("MONTH", this._tiodate1.Replace("-", "").Substring(0, 6).ToString()));

                // The code must be numeric here, or Convert.ToDecimal throws and the row is not
                // queued.
                ht.Add(new System.Collections.DictionaryEntry("CODE", Convert.ToDecimal(this._tcode)));

                ht.Add(new System.Collections.DictionaryEntry("OUTCASHCODE", this._toutCashGbn));
                ht.Add(new System.Collections.DictionaryEntry("OUTCASHORD", this._toutCashGbn.GetOutCashCode()));


                ht.Add(new System.Collections.DictionaryEntry("SEC1", _sec1));
                ht.Add(new System.Collections.DictionaryEntry("SEC2", _sec2));
                ht.Add(new System.Collections.DictionaryEntry("SEC3", _sec3));
                ht.Add(new System.Collections.DictionaryEntry("SEC4", _sec4));
                // The write time is stored as an OLE Automation date, a double counting days since
                // 1899-12-30.
                ht.Add(new System.Collections.DictionaryEntry("IOWRITEDATE", DateTime.Now.ToOADate()));
                ht.Add(new System.Collections.DictionaryEntry("UPDATEDATE", "getdate()"));

                ht.Add(new System.Collections.DictionaryEntry("MONEY", Convert.ToDecimal(this._tmoney)));
                ht.Add(new System.Collections.DictionaryEntry("ETC", this._tetc));    // string
                ht.Add(new System.Collections.DictionaryEntry("IOSECTION", _iosection));    // string
                ht.Add(new System.Collections.DictionaryEntry("IOSECTIONS", _pgmName.Trim()));   // string
                ht.Add(new System.Collections.DictionaryEntry("YEAR", Convert.ToInt32(_tyear)));

                ht.Add(new System.Collections.DictionaryEntry("WEEKS", this._tweek));    // string
                ht.Add(new System.Collections.DictionaryEntry("IOPERS", this._tiopers));    // string
                ht.Add(new System.Collections.DictionaryEntry("IOPERS0", this._tiopers0));   // string
                ht.Add(new System.Collections.DictionaryEntry("USRNAME", Constants.Login.USERNAME));  // string

                // The key/value pairs are held in an ArrayList, so they reach GetInsertClause in
                // the order they were added.
                string _query2 = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInsertClause(Constants.Cash.CASHGUBUN, ht);
                _listSqlString.Add(_query2);
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }
        #endregion SetAddExpenditure...

        #region Event...(comboPrintType_SelectedIndexChanged)
        /// <summary>
        /// Copies the chosen print type's text into the title box and clears the title when nothing
        /// is selected (SelectedIndex -1).
        /// </summary>
        private void comboPrintType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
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
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }
        #endregion Event...(comboPrintType_SelectedIndexChanged)

        #region Event...(btnAllSave_Click)
        /// <summary>
        /// Opens the bulk-edit dialog for the selected grid rows and refreshes the screen after the
        /// dialog closes. No selection, or any locked row when locking is on, ends the method
        /// before the history entry and the dialog.
        /// </summary>
        private void btnAllSave_Click(object sender, EventArgs e)
        {
            try
            {
                this.NumberEntered = false;

                // _year is recomputed from the start date so that the dialog and later prints use
                // the accounting year of the date now shown.
                _year = DimodeDate.GetCashYear(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);

                bool _isLock = false;

                if (detail1DataGridView.SelectedRows.Count < 1)
                {
                    InformationMessage("수정할 내역을 선택해 주세요.", IsSound);
                    return;
                }

                // Column names and type names line up by position, 14 of each; a new column needs
                // an entry at the same index in both arrays.
                string[] _array = { "CODE", "IOSECTION", "IODATE1", "IOPERS", "IOPERS0", "IOPERSID", "PARTNER", "MONEY", "IO", "ORD", "ETC", "IOSECTIONS", "ID", "U" };
                string[] _typeString = { "System.String", "System.String", "System.String", "System.String", "System.String", "System.Double", "System.String", "System.Double", "System.Int32", "System.Int32", "System.String", "System.String", "System.String", "System.Double" };

                System.Data.DataTable _dataTable = ExtUtil.GetTable(_array, _typeString);

                System.Collections.ArrayList _selectKey = new System.Collections.ArrayList();

                foreach (DataGridViewRow DRow in detail1DataGridView.SelectedRows)
                {
                    DataRow _row = _dataTable.NewRow();

                    // Only the key U and the two IOPERS fields are filled; U is converted to a
                    // number to match its Double column.
                    _row["U"] = Convert.ToDecimal(DRow.Cells["U"].Value.ToString().GetZero());
                    _row["IOPERS"] = DRow.Cells["IOPERS"].Value.ToString();
                    _row["IOPERS0"] = DRow.Cells["IOPERS0"].Value.ToString();

                    _dataTable.Rows.Add(_row);

                    _selectKey.Add(DRow.Cells["U"].Value.ToString());

                    // CASHLOCKYN is compared without regard to case, so "y" and "Y" both turn on
                    // the lock check.
                    if (IxveNix.Win.Constants.LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
                    {
                        string _lockYn = IxveNix.Win.DimodeUtils.CashCode.GetLockYn(Constants.Cash.CASHGUBUN, DRow.Cells["U"].Value.ToString());

                        if (_lockYn.Equals("Y"))
                        {
                            _isLock = true;
                        }
                    }
                }

                // One locked row stops the whole bulk edit, and nothing is written to history.
                if (IxveNix.Win.Constants.LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
                {
                    if (_isLock)
                    {
                        InformationMessage("마감된 데이터가 포함되어 있습니다. 확인해 보세요.", IsSound);
                        return;
                    }
                }

                {
                    string date = IxveNix.Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10();
                    string time = IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType5();

                    System.Collections.ArrayList parameters = new System.Collections.ArrayList();

                    // The history call gets a single placeholder parameter, key "-1" with the
                    // value 없음.
                    parameters.Add(new System.Collections.DictionaryEntry("-1", "없음"));

                    IxveNix.Win.DataAccess.WriteHistoryCash("일괄수정 화면 진입", this.Name.ToString(), "일괄수정", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, parameters, date, time);
                }

                {
                    지출일괄수정 frmForm = new 지출일괄수정();
                    frmForm._printTable = _dataTable;
                    frmForm._year = _year;
                    // ShowDialog blocks until the dialog closes, so the three refresh calls below
                    // see its changes.
                    frmForm.ShowDialog();
                }
                this.ReFillCashGubun();
                this.FillTotalCashGubun();

                this.FillBudget();
            }
            catch (Exception ex)
            {
                base.DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }
        #endregion Event...(btnAllSave_Click)

        #region Event...(btnExcelUpload_Click)
        /// <summary>
        /// Reads a spreadsheet sheet into rows, queues one INSERT for each usable row, and then
        /// runs all of them together after confirmation.
        /// </summary>
        private void btnExcelUpload_Click(object sender, EventArgs e)
        {
            try
            {
                bool _isLock = false;

                openFileDialog1.Filter = "엑셀파일(*.xls, *.xlsx) |*.xls;*.xlsx";
                if (openFileDialog1.ShowDialog() != DialogResult.OK) return;

                // The sheet name is checked after the file is chosen, so an empty name means
                // choosing the file again.
                if (txtSheet.Text.Trim().Equals(""))
                {
                    InformationMessage("쉬트 이름을 입력해 주세요.");
                    return;
                }

                DataSet _dataSet = IxveNix.Win.DimodeUtils.DimodeOledbExcel.OpenExcelDB(openFileDialog1.FileName, txtSheet.Text.Trim());

                int iheap = 0;

                // Clearing the queue keeps statements from an earlier upload from running again
                // with this file.
                _listSqlString.Clear();

                int iCol = 1;
                //체크
                foreach (DataRow DRow in _dataSet.Tables[0].Rows)
                {
                    // The fields are reset for each row so that values from the previous row never
                    // reach SetAddExpenditure.
                    _tyear = 0;
                    _tcode = "";
                    _tweek = "";
                    _tiodate1 = "";
                    _tmoney = 0;
                    _tiopers = "";
                    _tiopers0 = "";
                    _tetc = "";
                    _toutCashGbn = "";

                    // Columns are read by position from 0: year, code, week, date, amount, IOPERS,
                    // IOPERS0, note, out-cash code; a sheet with fewer than nine columns throws.
                    iCol = 0;
                    _tyear = Convert.ToDecimal(DRow[iCol].ToString().GetZero());
                    iCol++;

                    _tcode = DRow[iCol].ToString().GetZero().GetFd();
                    iCol++;

                    _tweek = DRow[iCol].ToString().GetZero().GetFd();
                    iCol++;

                    _tiodate1 = DRow[iCol].ToString().GetZero().GetFd();
                    iCol++;

                    if (IxveNix.Win.Constants.LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
                    {
                        // Each row's date is checked against the lock table; one locked date stops
                        // the upload after the loop, before anything is written.
                        string _lockYn = IxveNix.Win.DimodeUtils.CashCode.GetLockYn(Constants.Cash.CASHGUBUNEACH, _tiodate1);

                        if (_lockYn.Equals("Y"))
                        {
                            _isLock = true;
                        }
                    }

                    // A non-numeric amount throws here, outside SetAddExpenditure, so the catch
                    // ends the upload and no queued statement runs.
                    _tmoney = Convert.ToDecimal(DRow[iCol].ToString().GetZero());
                    iCol++;

                    _tiopers = DRow[iCol].ToString().GetZero().GetFd();
                    iCol++;

                    _tiopers0 = DRow[iCol].ToString().GetZero().GetFd();
                    iCol++;

                    _tetc = DRow[iCol].ToString().GetZero().GetFd();
                    iCol++;

                    _toutCashGbn = DRow[iCol].ToString().GetZero().GetFd();
                    iCol++;

                    // Rows with year 0 or an empty date are skipped and not counted, which drops
                    // blank rows at the end of the sheet.
                    if (_tyear != 0 && !_tiodate1.Equals(""))
                    {
                        SetAddExpenditure();
                        iheap++;
                    }
                }

                // The lock check runs after every row is queued; an abort leaves the statements
                // unexecuted, and the next upload clears them.
                if (IxveNix.Win.Constants.LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
                {
                    if (_isLock)
                    {
                        InformationMessage("마감일자에 해당되는 날짜입니다. 다시 확인해 주세요.");
                        return;
                    }
                }

                // The confirmation shows the number of rows counted; cancelling writes nothing.
                if (iheap > 0)
                {
                    if (ConfirmMessage("[" + iheap.ToString() + "]건을 업로드합니다.") == DialogResult.Cancel) return;

                    if (_listSqlString.Count > 0)
                    {
                        // All rows are written in one transaction: a row that fails writes none of them,
                        // so the file can be uploaded again.
                        DataAccess.ExecuteMultiple(_listSqlString, base.Name, "엑셀업로드");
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
        #endregion Event...(btnExcelUpload_Click)

        #endregion Method Private
    }
}
