/*
 * This partial class holds the report, bulk-edit and Excel-upload handlers of the 지출기록 form.
 * PrintType3, PrintType4 and PrintType7 each clone the column layout of a sample detail table and
 * fill it with one row per code or grid row. Each row joins grid values with the code's row in the
 * per-year table and a summed MONEY total, then goes to a 새레포트출력 form. btnAllSave_Click hands the
 * selected rows to the 지출일괄수정 dialog after a lock check and a history write, then refreshes the
 * form. btnExcelUpload_Click walks the sheet's rows through the _t fields and SetAddExpenditure,
 * and runs the collected _listSqlString statements only after every row has been read and
 * confirmed.
 */
using System;
using System.Collections;
using System.Data;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;

namespace BraneVex.Forms.재정
{
    public partial class 지출기록 : DimodeBaseSDI
    {
        #region 레포트 파일 출력 유형
        /// <summary>
        /// Builds one report row per distinct CODE of the chosen grid rows into the _printTable
        /// field and opens spanlist_vote_lorritro.frx. Its HEAP total runs from the period start
        /// day to the end picker's date.
        /// </summary>
        private void PrintType4()
        {
            try
            {
                // stringSQL and strYesterDay are computed but are not read later in this method.
                string stringSQL = string.Empty;
                // The 월 character is removed from CASHDAY before the value goes to
                // GetStartDayType1 with the year and input settings.
                string strDay = Constants.Cash.CASHDAY.Replace("월", "");
                // strStartDate is the lower bound of the HEAP sum below and is quoted as a string
                // in that SQL.
                string strStartDate = DimodeDate.GetStartDayType1(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, _year, strDay, Constants.Cash.INPUTMETHOD);
                string strYesterDay = DimodeDate.GetYesterDayType2(timeIODateStart.Value);
                StringBuilder stringBuilderSql = new StringBuilder();
                // This query is run only for its schema, because Clone copies the table's columns
                // and constraints but none of its rows.
                stringBuilderSql.AppendLine(" SELECT * ");
                stringBuilderSql.AppendLine(" FROM " + IxveNix.Win.Constants.TableNames.SAMPLE_CASH_IODETAIL1D);

                DataSet dataset = DataAccess.GetDataSet(stringBuilderSql.ToString());
                DataTable table = dataset.Tables[0];
                // _printTable is a field, so the table built here stays referenced after the
                // method returns and is handed to the report form by reference.
                _printTable = table.Clone();

                // ord is never incremented, so every report row gets ORD 1.
                int ord = 1;

                ArrayList codeList = new ArrayList();
                DataGridViewRowCollection gridRows = ((DataGridView)detail1DataGridView).Rows;
                DataGridViewSelectedRowCollection selectedRows = ((DataGridView)detail1DataGridView).SelectedRows;

                // With "selected only" checked, only the highlighted rows count; otherwise every
                // row in the grid does, in grid order.
                int rowSelCount;
                if (chkSelectedPrint.Checked)
                {
                    rowSelCount = selectedRows.Count;
                }
                else
                {
                    rowSelCount = gridRows.Count;
                }

                // The chosen rows are copied into one array so the dedupe loop below can run the
                // same way in both modes.
                DataGridViewRow[] query = new DataGridViewRow[rowSelCount];
                for (int intRowCnt = 0; intRowCnt < rowSelCount; intRowCnt++)
                {
                    if (chkSelectedPrint.Checked)
                    {
                        query[intRowCnt] = selectedRows[intRowCnt];
                    }
                    else
                    {
                        query[intRowCnt] = gridRows[intRowCnt];
                    }
                }

                // ArrayList.Contains is a linear search, so this keeps each code once in
                // first-seen order. For example, the codes 101, 205, 101 give the list 101, 205. A
                // null CODE cell throws on ToString and ends in the catch block.
                foreach (DataGridViewRow row in query)
                {
                    if (!codeList.Contains(row.Cells["CODE"].Value.ToString()))
                    {
                        codeList.Add(row.Cells["CODE"].Value.ToString());
                    }
                }

                foreach (string code in codeList)
                {
                    Console.WriteLine(code);

                    // The new row takes _printTable's columns, so each column named below must
                    // exist in the sample table or the indexer throws.
                    DataRow newrow = _printTable.NewRow();
                    newrow["CODE"] = Code.GetZero(code);
                    newrow["ORD"] = ord;
                    newrow["IO"] = 1;

                    stringBuilderSql = new StringBuilder();
                    stringBuilderSql.AppendLine(" SELECT * ");
                    // The per-year table's name is CASHGUBUN and CASHGUBUNBASIC joined by an
                    // underscore. CODE is written unquoted through ToSqlNumber, while YEAR is
                    // compared as a quoted string.
                    stringBuilderSql.AppendLine(" FROM " + Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC);
                    stringBuilderSql.AppendLine(" WHERE CODE = " + ToSqlNumber(Code.GetZero(code)));
                    stringBuilderSql.AppendLine(" AND YEAR = '" + Code.GetZero(_year) + "'");
                    DataSet ds = DataAccess.GetDataSet(stringBuilderSql.ToString());
                    // When no row exists for this code and year, the section and BEFORE columns
                    // stay at their defaults, but the row is still added.
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        newrow["IOSECTION"] = ds.Tables[0].Rows[0]["IOSECTION"].ToString();
                        newrow["IOSECTIONS"] = ds.Tables[0].Rows[0]["IOSECTIONS"].ToString();
                        newrow["SECTION1"] = ds.Tables[0].Rows[0]["SECTION1"].ToString();
                        newrow["SECTION2"] = ds.Tables[0].Rows[0]["SECTION2"].ToString();
                        newrow["SECTION3"] = ds.Tables[0].Rows[0]["SECTION3"].ToString();
                        newrow["SECTION4"] = ds.Tables[0].Rows[0]["SECTION4"].ToString();
                        newrow["SEC1"] = Code.GetZero(ds.Tables[0].Rows[0]["SEC1"].ToString());
                        newrow["SEC2"] = Code.GetZero(ds.Tables[0].Rows[0]["SEC2"].ToString());
                        newrow["SEC3"] = Code.GetZero(ds.Tables[0].Rows[0]["SEC3"].ToString());
                        newrow["SEC4"] = Code.GetZero(ds.Tables[0].Rows[0]["SEC4"].ToString());
                        newrow["BEFORE"] = Code.GetZero(ds.Tables[0].Rows[0]["BEFORE"].ToString());
                        // The INOUTETC column of the per-year table is stored under the report
                        // column G.
                        newrow["G"] = Code.GetZero(ds.Tables[0].Rows[0]["INOUTETC"].ToString());
                    }

                    // MONEY and ETC come from GetGridMoney and GetGridEtc, which look up by code,
                    // so duplicate grid rows of one code still give a single report row.
                    decimal money = GetGridMoney(code);
                    string type = GetGridEtc(code);
                    newrow["MONEY"] = money;
                    newrow["ETC"] = type;
                    // The amount is formatted with group separators and at most two decimals
                    // before NumberToKorean. In an invariant or en-US culture, 1234567.5 becomes
                    // "1,234,567.5".
                    newrow["IOPERS"] = NumberToKorean(string.Format("{0:#,##0.##}", money));
                    newrow["YEAR"] = Code.GetZero(_year);
                    // The start picker's text has its dashes removed and is parsed as Int32, so
                    // any other non-digit character makes Convert throw.
                    newrow["IODATE1"] = Convert.ToInt32(timeIODateStart.Value.Replace("-", "").ToString());

                    stringBuilderSql = new StringBuilder();
                    // HEAP sums MONEY over every row of this code, from the period start day to
                    // the end picker's date. The end bound is written as an integer inside quotes.
                    stringBuilderSql.AppendLine(" SELECT sum(money) as tMoney ");
                    stringBuilderSql.AppendLine(" FROM " + Constants.Cash.CASHGUBUN);
                    stringBuilderSql.AppendLine(" WHERE CODE = " + ToSqlNumber(Code.GetZero(code)));
                    stringBuilderSql.AppendLine(" AND IODATE1 BETWEEN '" + strStartDate + "' AND '" + Convert.ToInt32(timeIODateEnd.Value.Replace("-", "").ToString()) + "'");
                    DataSet heapds = DataAccess.GetDataSet(stringBuilderSql.ToString());
                    // heapds.Tables[0].Rows[0] is read without a count check; an aggregate query
                    // with no GROUP BY returns one row even when nothing matches.
                    newrow["HEAP"] = Code.GetZero(heapds.Tables[0].Rows[0]["tMoney"].ToString());

                    _printTable.Rows.Add(newrow);
                }

                Console.WriteLine(_printTable.Rows.Count.ToString());

                // When USEFASTREPORT is off, the table is still built but no report is shown.
                if (IxveNix.Win.Constants.USEFASTREPORT)
                {
                    Forms.공통.새레포트출력 _rptForm = new 공통.새레포트출력();

                    // A single day is shown as one formatted date; otherwise the span is the two
                    // formatted dates joined by " ~ ".
                    if (timeIODateStart.Value.ToString().Equals(timeIODateEnd.Value.ToString()))
                    {
                        _rptForm._span = DimodeDate.GetTimeType2(timeIODateStart.Value.ToString());
                    }
                    else
                    {
                        _rptForm._span = DimodeDate.GetTimeType2(timeIODateStart.Value.ToString()) + " ~ " + DimodeDate.GetTimeType2(timeIODateEnd.Value.ToString());
                    }

                    _rptForm._reportName = "spanlist_vote_lorritro.frx";

                    // _printMode is false here, as in the other two print methods, before Show
                    // opens the report form modelessly.
                    _rptForm._printMode = false;

                    _rptForm._dataTable = _printTable;

                    _rptForm.Show();
                }
            }
            catch (Exception fe)
            {
                // Any exception from the queries, parsing or cell access lands here, and no report
                // form is shown.
                DisplayError(Name, fe.Message, fe);
            }

            finally
            {
            }
        }

        /// <summary>
        /// Same as PrintType4, except that HEAP ends at strYesterDay, the day before the start
        /// picker, and the report file is spanlist_vote_welvaren.frx.
        /// </summary>
        private void PrintType3()
        {
            try
            {
                string stringSQL = string.Empty;
                string strDay = Constants.Cash.CASHDAY.Replace("월", "");
                string strStartDate = DimodeDate.GetStartDayType1(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, _year, strDay, Constants.Cash.INPUTMETHOD);
                string strYesterDay = DimodeDate.GetYesterDayType2(timeIODateStart.Value);
                StringBuilder stringBuilderSql = new StringBuilder();
                stringBuilderSql.AppendLine(" SELECT * ");
                stringBuilderSql.AppendLine(" FROM " + IxveNix.Win.Constants.TableNames.SAMPLE_CASH_IODETAIL1D);

                DataSet dataset = DataAccess.GetDataSet(stringBuilderSql.ToString());
                DataTable table = dataset.Tables[0];
                _printTable = table.Clone();

                int ord = 1;

                int rowSelCount;
                if (chkSelectedPrint.Checked)
                {
                    rowSelCount = detail1DataGridView.SelectedRows.Count;
                }
                else
                {
                    rowSelCount = detail1DataGridView.Rows.Count;
                }

                DataGridViewRow[] query = new DataGridViewRow[rowSelCount];
                for (int intRowCnt = 0; intRowCnt < rowSelCount; intRowCnt++)
                {
                    if (chkSelectedPrint.Checked)
                    {
                        query[intRowCnt] = (DataGridViewRow)detail1DataGridView.SelectedRows[intRowCnt];
                    }
                    else
                    {
                        query[intRowCnt] = (DataGridViewRow)detail1DataGridView.Rows[intRowCnt];
                    }
                }

                // tempAL holds the distinct codes in first-seen order, so repeated codes are
                // queried once.
                ArrayList tempAL = new ArrayList();
                foreach (DataGridViewRow row in query)
                {
                    if (!tempAL.Contains(row.Cells["CODE"].Value.ToString()))
                    {
                        tempAL.Add(row.Cells["CODE"].Value.ToString());
                    }
                }

                foreach (var tempRow in tempAL)
                {
                    Console.WriteLine(tempRow);

                    // The ArrayList yields objects, so each entry is turned back into a string
                    // before its lookups.
                    string code = tempRow.ToString();

                    DataRow newrow = _printTable.NewRow();
                    newrow["CODE"] = Code.GetZero(code);
                    newrow["ORD"] = ord;
                    newrow["IO"] = 1;

                    stringBuilderSql = new StringBuilder();
                    stringBuilderSql.AppendLine(" SELECT * ");
                    stringBuilderSql.AppendLine(" FROM " + Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC);
                    stringBuilderSql.AppendLine(" WHERE CODE = " + ToSqlNumber(Code.GetZero(code)));
                    stringBuilderSql.AppendLine(" AND YEAR = '" + Code.GetZero(_year) + "'");
                    DataSet ds = DataAccess.GetDataSet(stringBuilderSql.ToString());
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        newrow["IOSECTION"] = ds.Tables[0].Rows[0]["IOSECTION"].ToString();
                        newrow["IOSECTIONS"] = ds.Tables[0].Rows[0]["IOSECTIONS"].ToString();
                        newrow["SECTION1"] = ds.Tables[0].Rows[0]["SECTION1"].ToString();
                        newrow["SECTION2"] = ds.Tables[0].Rows[0]["SECTION2"].ToString();
                        newrow["SECTION3"] = ds.Tables[0].Rows[0]["SECTION3"].ToString();
                        newrow["SECTION4"] = ds.Tables[0].Rows[0]["SECTION4"].ToString();
                        newrow["SEC1"] = Code.GetZero(ds.Tables[0].Rows[0]["SEC1"].ToString());
                        newrow["SEC2"] = Code.GetZero(ds.Tables[0].Rows[0]["SEC2"].ToString());
                        newrow["SEC3"] = Code.GetZero(ds.Tables[0].Rows[0]["SEC3"].ToString());
                        newrow["SEC4"] = Code.GetZero(ds.Tables[0].Rows[0]["SEC4"].ToString());
                        newrow["BEFORE"] = Code.GetZero(ds.Tables[0].Rows[0]["BEFORE"].ToString());
                        newrow["G"] = Code.GetZero(ds.Tables[0].Rows[0]["INOUTETC"].ToString());
                    }

                    decimal money = GetGridMoney(code);
                    string type = GetGridEtc(code);
                    newrow["MONEY"] = money;
                    newrow["ETC"] = type;
                    newrow["IOPERS"] = NumberToKorean(string.Format("{0:#,##0.##}", money));
                    newrow["YEAR"] = Code.GetZero(_year);
                    newrow["IODATE1"] = Convert.ToInt32(timeIODateStart.Value.Replace("-", "").ToString());

                    stringBuilderSql = new StringBuilder();
                    stringBuilderSql.AppendLine(" SELECT sum(money) as tMoney ");
                    stringBuilderSql.AppendLine(" FROM " + Constants.Cash.CASHGUBUN);
                    stringBuilderSql.AppendLine(" WHERE CODE = " + ToSqlNumber(Code.GetZero(code)));
                    // Ending the sum at the day before the start date keeps the period's own grid
                    // amounts out of HEAP, which is filled with Code.GetZero of the sum.
                    stringBuilderSql.AppendLine(" AND IODATE1 BETWEEN '" + strStartDate + "' AND '" + strYesterDay + "'");
                    DataSet heapds = DataAccess.GetDataSet(stringBuilderSql.ToString());
                    newrow["HEAP"] = Code.GetZero(heapds.Tables[0].Rows[0]["tMoney"].ToString());

                    _printTable.Rows.Add(newrow);
                }

                Console.WriteLine(_printTable.Rows.Count.ToString());

                // As in PrintType4, the report opens only when USEFASTREPORT is set.
                if (IxveNix.Win.Constants.USEFASTREPORT)
                {
                    Forms.공통.새레포트출력 _rptForm = new 공통.새레포트출력();

                    if (timeIODateStart.Value.ToString().Equals(timeIODateEnd.Value.ToString()))
                    {
                        _rptForm._span = DimodeDate.GetTimeType2(timeIODateStart.Value.ToString());
                    }
                    else
                    {
                        _rptForm._span = DimodeDate.GetTimeType2(timeIODateStart.Value.ToString()) + " ~ " + DimodeDate.GetTimeType2(timeIODateEnd.Value.ToString());
                    }

                    _rptForm._reportName = "spanlist_vote_welvaren.frx";

                    _rptForm._printMode = false;

                    _rptForm._dataTable = _printTable;

                    _rptForm.Show();
                }
            }
            catch (Exception fe)
            {
                // Errors are shown through DisplayError, and the partly filled _printTable is left
                // in the field.
                DisplayError(Name, fe.Message, fe);
            }

            finally
            {
            }
        }

        /// <summary>
        /// Builds one report row per grid row, with no merging of codes, into a local table for
        /// spanlist_vote_valvivel.frx. Each row gets a running total that ends at that row's own
        /// IODATE1 and a tMoney column equal to BEFORE minus that total.
        /// </summary>
        private void PrintType7()
        {
            try
            {
                // ioMoney and befMoney are declared outside the loop, so befMoney is reset for
                // each row and ioMoney is overwritten from each row's sum.
                double ioMoney = 0;
                double befMoney = 0;

                string strDay = Constants.Cash.CASHDAY.Replace("월", "");
                string strStartDate = DimodeDate.GetStartDayType1(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, _year, strDay, Constants.Cash.INPUTMETHOD);
                string strIODate = "";//입력일자

                StringBuilder stringBuilderSql = new StringBuilder();
                stringBuilderSql.AppendLine(" SELECT * ");
                stringBuilderSql.AppendLine(" FROM " + IxveNix.Win.Constants.TableNames.SAMPLE_CASH_IODETAIL1D);

                DataSet dataset = DataAccess.GetDataSet(stringBuilderSql.ToString());
                DataTable table = dataset.Tables[0];
                // This method uses a local table rather than the _printTable field that PrintType3
                // and PrintType4 fill.
                DataTable printTable = table.Clone();

                DataGridViewRowCollection gridRows = detail1DataGridView.Rows;

                int ord = 1;

                foreach (DataGridViewRow row in gridRows)
                {
                    DataRow newrow = printTable.NewRow();
                    // The condition reduces to "checkbox off, or row selected". Unlike the other
                    // print methods, rows are taken in grid order even in selected mode.
                    if (!chkSelectedPrint.Checked || (chkSelectedPrint.Checked && row.Selected))
                    {
                        string code = row.Cells["CODE"].Value.ToString();
                        // The reset keeps a previous row's BEFORE from leaking into a code with no
                        // per-year row, which then gets tMoney = 0 − ioMoney.
                        befMoney = 0;
                        // IOSECTION comes from the grid first and is overwritten below when the
                        // per-year row exists.
                        newrow["IOSECTION"] = row.Cells["IOSECTION"].Value.ToString();
                        newrow["CODE"] = Code.GetZero(row.Cells["CODE"].Value.ToString());
                        newrow["ORD"] = ord;
                        newrow["IO"] = 1;

                        stringBuilderSql = new StringBuilder();
                        stringBuilderSql.AppendLine(" SELECT * ");
                        stringBuilderSql.AppendLine(" FROM " + Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC);
                        stringBuilderSql.AppendLine(" WHERE CODE = " + ToSqlNumber(Code.GetZero(code)));
                        stringBuilderSql.AppendLine(" AND YEAR = '" + Code.GetZero(_year) + "'");
                        DataSet ds = DataAccess.GetDataSet(stringBuilderSql.ToString());
                        if (ds.Tables[0].Rows.Count > 0)
                        {
                            newrow["IOSECTION"] = ds.Tables[0].Rows[0]["IOSECTION"].ToString();
                            newrow["IOSECTIONS"] = ds.Tables[0].Rows[0]["IOSECTIONS"].ToString();
                            newrow["SECTION1"] = ds.Tables[0].Rows[0]["SECTION1"].ToString();
                            newrow["SECTION2"] = ds.Tables[0].Rows[0]["SECTION2"].ToString();
                            newrow["SECTION3"] = ds.Tables[0].Rows[0]["SECTION3"].ToString();
                            newrow["SECTION4"] = ds.Tables[0].Rows[0]["SECTION4"].ToString();
                            newrow["SEC1"] = Code.GetZero(ds.Tables[0].Rows[0]["SEC1"].ToString());
                            newrow["SEC2"] = Code.GetZero(ds.Tables[0].Rows[0]["SEC2"].ToString());
                            newrow["SEC3"] = Code.GetZero(ds.Tables[0].Rows[0]["SEC3"].ToString());
                            newrow["SEC4"] = Code.GetZero(ds.Tables[0].Rows[0]["SEC4"].ToString());

                            befMoney = Convert.ToDouble(ds.Tables[0].Rows[0]["BEFORE"].ToString());

                            newrow["BEFORE"] = Code.GetZero(ds.Tables[0].Rows[0]["BEFORE"].ToString());
                        }

                        // MONEY, ETC, IOPERS, IOPERS0, YEAR and IODATE1 are copied as the grid's
                        // cell text, and the DataRow converts each value to its column type.
                        newrow["MONEY"] = row.Cells["MONEY"].Value.ToString();
                        newrow["ETC"] = row.Cells["ETC"].Value.ToString();
                        newrow["IOPERS"] = row.Cells["IOPERS"].Value.ToString();
                        newrow["IOPERS0"] = row.Cells["IOPERS0"].Value.ToString();
                        newrow["YEAR"] = row.Cells["YEAR"].Value.ToString();
                        newrow["IODATE1"] = row.Cells["IODATE1"].Value.ToString();

                        strIODate = row.Cells["IODATE1"].Value.ToString();

                        newrow["OBANKNAME"] = row.Cells["OBANKNAME"].Value.ToString();
                        newrow["OFFNAME"] = row.Cells["OFFNAME"].Value.ToString();

                        stringBuilderSql = new StringBuilder();
                        stringBuilderSql.AppendLine(" SELECT sum(money) as tMoney ");
                        stringBuilderSql.AppendLine(" FROM " + Constants.Cash.CASHGUBUN);
                        stringBuilderSql.AppendLine(" WHERE CODE = " + ToSqlNumber(Code.GetZero(code)));
                        // The upper bound is the row's own IODATE1, normalised by ToSqlNumber and
                        // quoted, so each row's total covers the start day up to and including its
                        // date.
                        stringBuilderSql.AppendLine(" AND IODATE1 BETWEEN '" + strStartDate + "' AND '" + ToSqlNumber(strIODate) + "'");
                        DataSet heapds = DataAccess.GetDataSet(stringBuilderSql.ToString());
                        ioMoney = Convert.ToDouble(heapds.Tables[0].Rows[0]["tMoney"].ToString());
                        newrow["HEAP"] = Code.GetZero(heapds.Tables[0].Rows[0]["tMoney"].ToString());

                        // For example, BEFORE 500000 and a summed 120000 give a tMoney of 380000.
                        newrow["tMoney"] = Convert.ToDouble(befMoney - ioMoney);

                        printTable.Rows.Add(newrow);
                    }
                }
                Console.WriteLine(printTable.Rows.Count.ToString());

                // Report span and display settings follow the same rules as the other two print
                // methods.
                if (IxveNix.Win.Constants.USEFASTREPORT)
                {
                    Forms.공통.새레포트출력 _rptForm = new 공통.새레포트출력();

                    if (this.timeIODateStart.Value.ToString().Equals(this.timeIODateEnd.Value.ToString()))
                    {
                        _rptForm._span = DimodeDate.GetTimeType2(this.timeIODateStart.Value.ToString());
                    }
                    else
                    {
                        _rptForm._span = DimodeDate.GetTimeType2(this.timeIODateStart.Value.ToString()) + " ~ " + DimodeDate.GetTimeType2(this.timeIODateEnd.Value.ToString());
                    }

                    _rptForm._reportName = "spanlist_vote_valvivel.frx";

                    _rptForm._printMode = false;

                    _rptForm._dataTable = printTable;

                    _rptForm.Show();
                }
            }
            catch (Exception fe)
            {
                // A failure on any row discards the whole report, because printTable is only
                // handed over after the loop.
                DisplayError(Name, fe.Message, fe);
            }
            finally
            {
            }
        }
        #endregion

        /// <summary>
        /// Parses a numeric text with the invariant culture and writes it back without grouping, so
        /// it can be placed unquoted in SQL. NumberStyles.Number allows a sign, a decimal point and
        /// thousands separators, so " 1,234.50 " becomes "1234.50", because decimal keeps the
        /// trailing zero. A null value throws at Trim, and non-numeric text throws FormatException.
        /// </summary>
        private static string ToSqlNumber(string value)
        {
            return decimal.Parse(value.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture).ToString(CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Keeps txtTitle in step with the chosen print type, using the combo's displayed text as
        /// the title.
        /// </summary>
        private void comboPrintType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // SelectedIndex is -1 when nothing is chosen, and the title is then cleared.
                if (comboPrintType.SelectedIndex > -1)
                {
                    txtTitle.Text = comboPrintType.Text;
                }
                else
                {
                    txtTitle.Text = string.Empty;
                }
            }
            catch (Exception fe)
            {
                DisplayError(Name, fe.Message, fe);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Opens the 지출일괄수정 dialog for the selected grid rows, then refreshes the form's data once
        /// the dialog closes.
        /// </summary>
        private void btnAllSave_Click(object sender, EventArgs e)
        {
            try
            {
                NumberEntered = false;

                // _year is recomputed from the start picker before use, and the same value is
                // passed to the dialog below.
                _year = DimodeDate.GetCashYear(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);

                bool lockynCheck = false;

                // At least one selected row is required; with none, the method only shows a
                // message.
                if (((DataGridView)detail1DataGridView).SelectedRows.Count < 1)
                {
                    InformationMessage("수정할 내역을 선택해 주세요.", IsSound);
                    return;
                }
                // storyFields2 and fieldTypes2 are paired by position, so both arrays must keep 14
                // entries in the same order.
                string[] storyFields2 = { "CODE", "IOSECTION", "IODATE1", "IOPERS", "IOPERS0", "IOPERSID", "PARTNER", "MONEY", "IO", "ORD", "ETC", "IOSECTIONS", "ID", "U" };
                string[] fieldTypes2 = { "System.String", "System.String", "System.String", "System.String", "System.String", "System.Double", "System.String", "System.Double", "System.Int32", "System.Int32", "System.String", "System.String", "System.String", "System.Double" };
                DataTable printTable = ExtUtil.GetTable(storyFields2, fieldTypes2);
                ArrayList rowU = new ArrayList();

                // Only the U, IOPERS and IOPERS0 cells are copied. U is parsed through
                // Code.GetZero and Convert.ToDecimal, which throws on a non-numeric value.
                foreach (DataGridViewRow row in ((DataGridView)detail1DataGridView).SelectedRows)
                {
                    DataRow tmpDr = printTable.NewRow();
                    tmpDr["U"] = Convert.ToDecimal(Code.GetZero(row.Cells["U"].Value.ToString()));

                    tmpDr["IOPERS"] = row.Cells["IOPERS"].Value.ToString();
                    tmpDr["IOPERS0"] = row.Cells["IOPERS0"].Value.ToString();

                    printTable.Rows.Add(tmpDr);

                    rowU.Add(row.Cells["U"].Value.ToString());

                    // The lock lookup runs only when CASHLOCKYN is "Y", compared
                    // case-insensitively. Every selected row is checked before the decision below.
                    if (IxveNix.Win.Constants.LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
                    {
                        string lockYn = CashCode.GetLockYn(Constants.Cash.CASHGUBUN, row.Cells["U"].Value.ToString());
                        if (lockYn.Equals("Y"))
                        {
                            lockynCheck = true;
                        }
                    }
                }

                // One locked row is enough to cancel the whole edit before any history is written
                // or the dialog opens.
                if (IxveNix.Win.Constants.LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
                {
                    if (lockynCheck)
                    {
                        InformationMessage("마감된 데이터가 포함되어 있습니다. 확인해 보세요.", IsSound);
                        return;
                    }
                }

                string serverYearMonthDay10 = DimodeDate.GetServerYearMonthDay10();
                string currentDateTimeType5 = DimodeDate.GetCurrentDateTimeType5();

                ArrayList alParameter = new ArrayList();
                // The history entry carries a single parameter pair with key "-1".
                alParameter.Add(new DictionaryEntry("-1", "없음"));

                string strDescription = "일괄수정 화면 진입";
                // The history record is written when the dialog is entered, before the user has
                // made any change.
                IxveNix.Win.DataAccess.WriteHistoryCash(strDescription, Name, "일괄수정", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, alParameter, serverYearMonthDay10, currentDateTimeType5);

                지출일괄수정 _rptForm30418111 = new 지출일괄수정();
                _rptForm30418111._printTable = printTable;
                _rptForm30418111._year = _year;
                // ShowDialog blocks until the dialog closes, so the three refreshes below run
                // afterwards, whatever the dialog's result.
                _rptForm30418111.ShowDialog();

                ReFillCashGubun();
                FillTotalCashGubun();
                FillBudget();
            }
            catch (Exception fe)
            {
                DisplayError(Name, fe.Message, fe);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Reads a chosen Excel sheet row by row, passes each usable row to SetAddExpenditure, and
        /// runs _listSqlString in one call after a lock check and a user confirmation.
        /// </summary>
        private void btnExcelUpload_Click(object sender, EventArgs e)
        {
            try
            {
                bool lockynCheck = false;

                // Both .xls and .xlsx files are offered in the open dialog.
                openFileDialog1.Filter = "엑셀파일(*.xls, *.xlsx) |*.xls;*.xlsx";
                if (openFileDialog1.ShowDialog() != DialogResult.OK) return;

                // The sheet name is checked only after a file has been picked, so a blank name
                // needs the file chosen again.
                if (txtSheet.Text.Trim().Equals(""))
                {
                    InformationMessage("쉬트 이름을 입력해 주세요.");
                    return;
                }

                DataSet dsExecel = DimodeOledbExcel.OpenExcelDB(openFileDialog1.FileName, txtSheet.Text.Trim());

                int eventCount = 0;

                // The list is cleared first so statements from an earlier upload on this form are
                // not run again.
                _listSqlString.Clear();

                int idx = 1;

                // Columns are read by position: year, code, week, IODATE1, money, IOPERS, IOPERS0,
                // ETC, and the value stored in _toutCashGbn. A row with fewer than nine columns
                // throws, and nothing is executed.
                foreach (DataRow row in dsExecel.Tables[0].Rows)
                {
                    // The _t fields are reset for each row so that no value carries over from the
                    // previous row.
                    _tyear = 0;
                    _tcode = "";
                    _tweek = "";
                    _tiodate1 = "";
                    _tmoney = 0;
                    _tiopers = "";
                    _tiopers0 = "";
                    _tetc = "";
                    _toutCashGbn = "";

                    // idx is reset to 0 for each row, so its starting value of 1 is never used.
                    idx = 0;

                    _tyear = Convert.ToDecimal(Code.GetZero(row[idx].ToString()));
                    idx++;

                    _tcode = Code.GetFd(Code.GetZero(row[idx].ToString()));
                    idx++;

                    _tweek = Code.GetFd(Code.GetZero(row[idx].ToString()));
                    idx++;

                    _tiodate1 = Code.GetFd(Code.GetZero(row[idx].ToString()));
                    idx++;

                    // The lock check runs on every row's date, including rows that the year/date
                    // test below will skip.
                    if (IxveNix.Win.Constants.LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
                    {
                        string lockYn = CashCode.GetLockYn(Constants.Cash.CASHGUBUNEACH, _tiodate1);
                        if (lockYn.Equals("Y"))
                        {
                            lockynCheck = true;
                        }
                    }

                    // The money cell goes through Code.GetZero and Convert.ToDecimal, which throws
                    // on non-numeric text.
                    _tmoney = Convert.ToDecimal(Code.GetZero(row[idx].ToString()));
                    idx++;

                    _tiopers = Code.GetFd(Code.GetZero(row[idx].ToString()));
                    idx++;

                    _tiopers0 = Code.GetFd(Code.GetZero(row[idx].ToString()));
                    idx++;

                    _tetc = Code.GetFd(Code.GetZero(row[idx].ToString()));
                    idx++;

                    _toutCashGbn = Code.GetFd(Code.GetZero(row[idx].ToString()));
                    idx++;

                    // A row counts only when its year is non-zero and its IODATE1 is non-empty.
                    // SetAddExpenditure takes no arguments and runs while the _t fields hold this
                    // row's values.
                    if (_tyear != 0 && !_tiodate1.Equals(""))
                    {
                        SetAddExpenditure();
                        eventCount++;
                    }
                }

                // A locked date anywhere in the sheet cancels the upload after the loop, so none
                // of the collected statements run.
                if (IxveNix.Win.Constants.LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
                {
                    if (lockynCheck)
                    {
                        InformationMessage("마감일자에 해당되는 날짜입니다. 다시 확인해 주세요.");
                        return;
                    }
                }

                // With no usable rows, the method ends without any message.
                if (eventCount > 0)
                {
                    // Only Cancel stops the upload; any other dialog result continues.
                    if (ConfirmMessage("[" + eventCount + "]건을 업로드합니다.") == DialogResult.Cancel)
                    {
                        return;
                    }

                    if (_listSqlString.Count > 0)
                    {
                        // All rows are written in one transaction: a row that fails writes none of them,
                        // so the file can be uploaded again.
                        DataAccess.ExecuteMultiple(_listSqlString, Name, "엑셀업로드");
                    }
                }
            }
            catch (Exception fe)
            {
                // Errors raised while reading the sheet or parsing a cell arrive here before
                // ExecuteMultiple is reached, so no statement is run.
                DisplayError(Name, fe.Message, fe);
            }
            finally
            {
            }
        }
    }
}
