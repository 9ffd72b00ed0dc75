/*
 * Turns the rows shown in the expense grid (detail1DataGridView) into report tables and opens a
 * report viewer, and also copies rows from `_tableName` into COLLECT_BACKUP. btnPrintNew_Click is
 * the entry point. It first sets `_year` from the start date, then picks a builder from the text
 * of comboPrintType, and for 지출결의서 also from the C_ENV setting. PrintType1, PrintType2 and
 * PrintType5 all work the same way. Each clones an empty schema from SAMPLE_CASH_IODETAIL1D and
 * copies grid cells into new rows. Each then looks up section names per row by CODE and YEAR, and
 * hands the table to 새레포트출력 with a report file name. PrintType2 and PrintType5 store their table
 * in the shared `_printTable` field, and PrintType5 reads `_year`, so it relies on the click
 * handler having run first.
 */
using System;
using System.Data;
using System.Windows.Forms;
using static IxveNix.Win.Constants;

namespace BraneVex.Forms.재정
{
    public partial class 지출기록 : DimodeBaseSDI
    {
        /// <summary>
        /// 실시간 대체
        /// </summary>
        /// <param name="tagetTable"></param>
        /// <param name="u"></param>
        /// <param name="gubun"></param>
        /// <param name="gubun1"></param>
        /// <param name="id"></param>
        /// <param name="name"></param>
        private void insertBckuUpLog(string tagetTable, string u, string gubun, string gubun1, string id, string name)
        {
            // Copies every row of `_tableName` whose U matches into COLLECT_BACKUP. Two extra
            // values are appended: the target table name goes into COLLECT_GUBUN and the logged-in
            // user name into WORKMAN. Any error is shown through DisplayError rather than thrown
            // to the caller.
            try
            {
                // The INSERT column list and the SELECT list are matched by position, not by name.
                // A column added to one list must be added at the same place in the other, or
                // values land in the wrong columns or the statement fails.
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.AppendLine(" INSERT INTO COLLECT_BACKUP ");
                sb.AppendLine(" ( ");
                sb.AppendLine(" U, [ID]           ,[IO]           ,[IODATE]           ,[IOWRITEDATE]           ,[IOPERSID]           ,[IOPERS], [IOPERS0],");
                sb.AppendLine(" [IOPERSHID]           ,[SEC1]           ,[SEC2]           ,[SEC3]           ,[SEC4]           ,[MONEY]           ,[RECEIT], ");
                sb.AppendLine(" [IOSECTION]           ,[ETC]           ,[IODATE1]           ,[YEAR]           ,[IOSECTIONS]           ,[ORD]           ,[MONTH], ");
                sb.AppendLine(" [WEEKS]           ,[CODE]           ,[TYPE]           ,[inputdate]           ,[part]           ,[usrname]           ,[partner], ");
                sb.AppendLine(" [countman]           ,[countpart]           ,[obankcode]           ,[obankaccount]           ,[ibankcode]           ,[ibankaccount]           ,[ICHEOKNOK], ");
                sb.AppendLine(" [OBANKNAME]           ,[SLIP]           ,[IBANKNAME], [COLLECT_GUBUN], [WORKMAN] ");
                sb.AppendLine(" ) ");
                sb.AppendLine(" SELECT U, [ID]           ,[IO]           ,[IODATE]           ,[IOWRITEDATE]           ,[IOPERSID]           ,[IOPERS], [IOPERS0],");
                sb.AppendLine(" [IOPERSHID]           ,[SEC1]           ,[SEC2]           ,[SEC3]           ,[SEC4]           ,[MONEY]           ,[RECEIT], ");
                sb.AppendLine(" [IOSECTION]           ,[ETC]           ,[IODATE1]           ,[YEAR]           ,[IOSECTIONS]           ,[ORD]           ,[MONTH], ");
                sb.AppendLine(" [WEEKS]           ,[CODE]           ,[TYPE]           ,[inputdate]           ,[part]           ,[usrname]           ,[partner], ");
                sb.AppendLine(" [countman]           ,[countpart]           ,[obankcode]           ,[obankaccount]           ,[ibankcode]           ,[ibankaccount]           ,[ICHEOKNOK], ");
                // Both appended values sit inside single-quoted literals, so they go through
                // EscapeSql. A null value concatenates as an empty string and yields the literal
                // ''.
                sb.AppendLine(" [OBANKNAME]           ,[SLIP]           ,[IBANKNAME], '" + EscapeSql(tagetTable) + "' , '" + EscapeSql(Constants.Login.USERNAME) + "'");
                // `_tableName` is inserted unquoted and unescaped as the source table, so it must
                // hold a plain table name.
                sb.AppendLine(" FROM " + _tableName);
                sb.AppendLine(" WHERE [U] = '" + EscapeSql(u) + "'");

                // gubun, gubun1, id and name are not part of the SQL text. They are handed to
                // DataAccess.Execute together with the statement.
                int f = IxveNix.Win.DataAccess.Execute(sb.ToString(), gubun, gubun1, id, name);
            }
            catch (Exception e)
            {
                DisplayError(this.Name, e.Message, e);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Doubles every single quote so the value stays one SQL string literal; for example,
        /// O'Neil becomes O''Neil. Null is returned as null.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        #region Print Handler

        /// <summary>
        /// Dispatches the print request on the exact text of comboPrintType. Each branch builds its
        /// own data or opens its own dialog, and any exception is shown with DisplayError.
        /// </summary>
        private void btnPrintNew_Click(object sender, EventArgs e)
        {
            try
            {
                NumberEntered = false;
                // `_year` is recomputed from the start date before the type check, so it changes
                // even when no print type is chosen. PrintType5 later uses it for its fiscal-year
                // bounds.
                _year = IxveNix.Win.DimodeUtils.DimodeDate.GetCashYear(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
                // No selection means nothing to print, so the handler returns silently.
                if (this.comboPrintType.SelectedIndex < 0)
                    return;

                // These five list-style types share PrintType1, which then picks a report file
                // from the same combo text.
                if (
                  this.comboPrintType.Text.Equals("지출내역서") ||
                  this.comboPrintType.Text.Equals("지출내역서(수령인포함)") ||
                  this.comboPrintType.Text.Equals("항목별지출내역서") ||
                  this.comboPrintType.Text.Equals("항목별지출내역서(수령인포함)")
                  ||
                  this.comboPrintType.Text.Equals("출금전표")
                  )
                {
                    // Only the total grid row count is checked here. With "selected only" checked
                    // and no rows selected, PrintType1 still runs and produces an empty table.
                    if (detail1DataGridView.Rows.Count == 0)
                    {
                        this.InformationMessage("출력할 내역이 없습니다.", IsSound);
                        return;
                    }
                    this.PrintType1();
                }
                else if (this.comboPrintType.Text.Equals("출금의뢰서"))
                {
                    //[ 출금의뢰서 인쇄 ]
                    var frm = new BraneVex.Forms.인쇄.출금의뢰서인쇄();
                    // The withdrawal request dialog gets the same date range and the MDI parent.
                    // It is modal, so this handler waits until it closes.
                    frm._startDay = this.timeIODateStart.Value;
                    frm._endDay = this.timeIODateEnd.Value;
                    // The cast throws if MdiParent is not an MDIForm, and the catch below reports
                    // it.
                    frm._mdiForm = (BraneVex.MDIForm)base.MdiParent;
                    frm.ShowDialog();
                }
                else if (this.comboPrintType.Text.Equals("지출결의서"))
                {
                    // This first key is compared as-is and is case-sensitive. The later keys are
                    // trimmed and lower-cased before comparing. Any other C_ENV value falls
                    // through to PrintType2.
                    if(IxveNix.Win.Constants.LanroTec.C_ENV.Equals("slc"))
                    {
                        this.PrintType7();
                    }
                    else if(IxveNix.Win.Constants.LanroTec.C_ENV.Trim().ToLower().Equals("godsarang"))
                    {
                        this.PrintType5();
                    }
                    else if (IxveNix.Win.Constants.LanroTec.C_ENV.Trim().ToLower().Equals("swyedarm"))
                    {
                        this.PrintType4();
                    }
                    else if(IxveNix.Win.Constants.LanroTec.C_ENV.Trim().ToLower().Equals("joychurch"))
                    {
                        this.PrintType3();
                    }
                    else
                    {
                        this.PrintType2();
                    }
                }
                else if (this.comboPrintType.Text.Equals("항목별 지출합계내역서"))
                {
                    // The spaced spelling 항목별 지출합계내역서 routes here, not to PrintType1.
                    this.PrintType6();
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 지출내역서
        /// </summary>
        private void PrintType1()
        {
            // Builds one print row per grid row, or per selected row when chkSelectedPrint is
            // checked, keeping grid order. It can pad the table with blank rows, then opens the
            // report viewer without waiting.
            try
            {

                // The query is used only for its schema: Clone copies the columns but no rows, so
                // dt starts empty with the report's expected layout.
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.AppendLine(" SELECT * ");
                sb.AppendLine(" FROM " + TableNames.SAMPLE_CASH_IODETAIL1D);
                DataSet ds = IxveNix.Win.DataAccess.GetDataSet(sb.ToString());
                DataTable dataTable = ds.Tables[0];
                DataTable dt = dataTable.Clone();

                // 로드된 데이터를 Print Datatable에 추가한다.
                DataGridViewRowCollection dgvRows = detail1DataGridView.Rows;
                // ORD numbers only the rows actually printed, starting at 1, so skipped unselected
                // rows leave no gaps.
                int ord = 1;

                foreach (DataGridViewRow dgvRow in dgvRows)
                {
                    if (chkSelectedPrint.Checked)
                    {
                        // Rows are filtered by their Selected flag while iterating the full
                        // collection, so the printed order follows the grid, not the selection
                        // order.
                        if (!dgvRow.Selected) continue;
                    }

                    DataRow drNew = dt.NewRow();
                    // Every cell is read with Value.ToString(), so a null cell value throws. The
                    // whole print then ends in the catch.
                    drNew["CODE"] = IxveNix.Win.DimodeUtils.Code.GetZero(dgvRow.Cells["CODE"].Value.ToString());
                    drNew["IOSECTION"] = dgvRow.Cells["IOSECTION"].Value.ToString();
                    drNew["IOSECTIONS"] = dgvRow.Cells["IOSECTIONS"].Value.ToString();
                    drNew["ORD"] = ord;
                    // Every row built here is marked IO = 1.
                    drNew["IO"] = 1; // 출금
                    drNew["IODATE1"] = dgvRow.Cells["IODATE1"].Value.ToString();
                    drNew["IOPERS"] = dgvRow.Cells["IOPERS"].Value.ToString();
                    drNew["IOPERS0"] = dgvRow.Cells["IOPERS0"].Value.ToString();
                    // MONEY is stored as decimal here, while PrintType2 and PrintType5 store
                    // GetZero's result directly.
                    drNew["MONEY"] = Convert.ToDecimal(IxveNix.Win.DimodeUtils.Code.GetZero(dgvRow.Cells["MONEY"].Value.ToString()));
                    drNew["ETC"] = dgvRow.Cells["ETC"].Value.ToString();
                    // The grid column BUSEO feeds the table column PART.
                    drNew["PART"] = dgvRow.Cells["BUSEO"].Value.ToString();
                    drNew["OUTCASHORD"] = IxveNix.Win.DimodeUtils.Code.GetZero(dgvRow.Cells["OUTCASHORD"].Value.ToString());
                    drNew["OUTCASHCODE"] = dgvRow.Cells["OUTCASHCODE"].Value.ToString();
                    drNew["OFFNAME"] = dgvRow.Cells["OFFNAME"].Value.ToString();

                    // One lookup query runs per printed row, against the table named CASHGUBUN +
                    // "_" + CASHGUBUNBASIC.
                    sb = new System.Text.StringBuilder();
                    sb.AppendLine(" SELECT * ");
                    sb.AppendLine(" FROM " + Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC);
                    // CODE is formatted with the invariant culture so the number in the SQL always
                    // uses '.' as its decimal separator, whatever the machine's locale.
                    sb.AppendLine(" WHERE CODE = " + Convert.ToDecimal(IxveNix.Win.DimodeUtils.Code.GetZero(dgvRow.Cells["CODE"].Value.ToString())).ToString(System.Globalization.CultureInfo.InvariantCulture));
                    sb.AppendLine(" AND YEAR = '" + EscapeSql(Convert.ToString(IxveNix.Win.DimodeUtils.Code.GetZero(dgvRow.Cells["YEAR"].Value.ToString()))) + "'");
                    DataSet ds2 = IxveNix.Win.DataAccess.GetDataSet(sb.ToString());
                    // Only the first matching row is used. With no match, the SECTION and SEC
                    // columns stay empty for that print row.
                    if (ds2.Tables[0].Rows.Count > 0)
                    {
                        drNew["SECTION1"] = ds2.Tables[0].Rows[0]["SECTION1"].ToString();
                        drNew["SECTION2"] = ds2.Tables[0].Rows[0]["SECTION2"].ToString();
                        drNew["SECTION3"] = ds2.Tables[0].Rows[0]["SECTION3"].ToString();
                        drNew["SECTION4"] = ds2.Tables[0].Rows[0]["SECTION4"].ToString();
                        drNew["SEC1"] = IxveNix.Win.DimodeUtils.Code.GetZero(ds2.Tables[0].Rows[0]["SEC1"].ToString());
                        drNew["SEC2"] = IxveNix.Win.DimodeUtils.Code.GetZero(ds2.Tables[0].Rows[0]["SEC2"].ToString());
                        drNew["SEC3"] = IxveNix.Win.DimodeUtils.Code.GetZero(ds2.Tables[0].Rows[0]["SEC3"].ToString());
                        drNew["SEC4"] = IxveNix.Win.DimodeUtils.Code.GetZero(ds2.Tables[0].Rows[0]["SEC4"].ToString());
                    }

                    dt.Rows.Add(drNew);
                    ord++;
                }

                // 지출내역서는 인쇄시 한 페이지 행 수에 맞춰 빈행을 추가한다.
                if (this.comboPrintType.Text.Equals("지출내역서") && IxveNix.Win.Constants.LanroTec.C_ENV == "peace1000")
                {
                    // Pads the table to a whole number of pages of JICHULONEPAGECNT rows. For
                    // example, with a page size of 20: 45 rows give divide 2 and remainder 5, so
                    // 15 blanks are added (60 in all). 40 rows give remainder 0, so none are
                    // added. 0 rows give a full page of 20 blanks. A page size of 0 makes the
                    // division throw.
                    int totalCount = dt.Rows.Count;
                    int divideCount = totalCount / Convert.ToInt32(IxveNix.Win.Constants.LanroTec.JICHULONEPAGECNT);
                    int remainCount = totalCount % Convert.ToInt32(IxveNix.Win.Constants.LanroTec.JICHULONEPAGECNT);
                    int maxCount = 0;

                    if (divideCount > 0)
                    {
                        maxCount = (remainCount > 0) ? Convert.ToInt32(IxveNix.Win.Constants.LanroTec.JICHULONEPAGECNT) - remainCount : 0;
                    }
                    else
                    {
                        maxCount = Convert.ToInt32(IxveNix.Win.Constants.LanroTec.JICHULONEPAGECNT) - remainCount;
                    }

                    for (int i = 0; i < maxCount; i++)
                    {
                        // Blank rows carry only ORD and IO, continuing the numbering after the
                        // last real row.
                        DataRow drNew = dt.NewRow();
                        drNew["ORD"] = ord;
                        drNew["IO"] = 1; // 출금
                        dt.Rows.Add(drNew);

                        ord++;
                    }
                }

                var frm = new BraneVex.Forms.공통.새레포트출력();
                frm._title = this.txtTitle.Text;
                frm._cashlistname = _cashlist;
                // Thousands separators are stripped before parsing. An empty or non-numeric total
                // throws FormatException, which is caught below.
                frm._formulaTotalMoney = Convert.ToDecimal(this.txtTotal.Text.Replace(",", ""));

                // The two dates are compared as strings. Equal values print a single date,
                // otherwise "start ~ end", both formatted by GetTimeType2.
                if (this.timeIODateStart.Value.ToString().Equals(this.timeIODateEnd.Value.ToString()))
                {
                    frm._span = IxveNix.Win.DimodeUtils.DimodeDate.GetTimeType2(this.timeIODateStart.Value.ToString());
                }
                else
                {
                    frm._span = IxveNix.Win.DimodeUtils.DimodeDate.GetTimeType2(this.timeIODateStart.Value.ToString()) + " ~ "
                            + IxveNix.Win.DimodeUtils.DimodeDate.GetTimeType2(this.timeIODateEnd.Value.ToString());
                }

                // The report file follows the combo text. If none of these texts match,
                // _reportName is left as the viewer sets it by default.
                if (this.comboPrintType.Text.Equals("지출내역서"))
                {
                    frm._reportName = "spanlist.frx";
                }
                else if (this.comboPrintType.Text.Equals("지출내역서(수령인포함)"))
                {
                    frm._reportName = "spanlist_rp.frx";
                }
                else if (this.comboPrintType.Text.Equals("항목별지출내역서"))
                {
                    frm._reportName = "spanlist_code.frx";
                }
                else if (this.comboPrintType.Text.Equals("항목별지출내역서(수령인포함)"))
                {
                    frm._reportName = "spanlist_rp_code.frx";
                }
                else if (this.comboPrintType.Text.Equals("항목별 지출합계내역서"))
                {
                    frm._reportName = "spanlist_summoney.frx";
                }
                else if (this.comboPrintType.Text.Equals("출금전표"))
                {
                    frm._reportName = "spanlist_cashout.frx";
                }

                // The viewer receives the table itself and is shown modelessly, so this method
                // returns while the report is still open.
                frm._printMode = false;
                frm._dataTable = dt;
                frm.Show();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// 민보고서
        /// </summary>
        private void PrintType2()
        {
            // Builds the print table for the default 지출결의서 into the shared `_printTable` field.
            // Each call replaces the previous table.
            try
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.AppendLine(" SELECT * ");
                sb.AppendLine(" FROM " + TableNames.SAMPLE_CASH_IODETAIL1D);
                DataSet ds = IxveNix.Win.DataAccess.GetDataSet(sb.ToString());
                DataTable dataTable = ds.Tables[0];

                // Clone gives an empty table with the SAMPLE_CASH_IODETAIL1D columns, as in
                // PrintType1.
                _printTable = dataTable.Clone();

                // 로드된 데이터를 Print Datatable에 추가한다.
                DataGridViewRowCollection dgvRows = detail1DataGridView.Rows;
                DataGridViewSelectedRowCollection dgvSelectedRows = detail1DataGridView.SelectedRows;
                // The rows to print are copied into an array first. With chkSelectedPrint checked,
                // they follow the order of the SelectedRows collection, which need not match the
                // grid's display order.
                int loopCount = chkSelectedPrint.Checked ? dgvSelectedRows.Count : dgvRows.Count;
                DataGridViewRow[] selectedDgvRows = new DataGridViewRow[loopCount];
                // 복사본을 생성한다.
                for (int i = 0; i < loopCount; i++)
                {
                    // An empty selection gives a zero-length array, so the loop adds nothing and
                    // an empty report is shown.
                    selectedDgvRows[i] = (chkSelectedPrint.Checked) ? dgvSelectedRows[i] : dgvRows[i];
                }
                // ORD restarts at 1 for each print and counts only the copied rows.
                int ord = 1;

                foreach (DataGridViewRow dgvRow in selectedDgvRows)
                {
                    DataRow drNew = _printTable.NewRow();
                    drNew["CODE"] = IxveNix.Win.DimodeUtils.Code.GetZero(dgvRow.Cells["CODE"].Value.ToString());
                    drNew["ORD"] = ord;
                    drNew["IO"] = 1; // 출금
                    drNew["IODATE1"] = dgvRow.Cells["IODATE1"].Value.ToString();
                    drNew["IOPERS"] = dgvRow.Cells["IOPERS"].Value.ToString();
                    drNew["IOPERS0"] = dgvRow.Cells["IOPERS0"].Value.ToString();
                    // MONEY keeps whatever GetZero returns and is not converted to decimal as in
                    // PrintType1.
                    drNew["MONEY"] = IxveNix.Win.DimodeUtils.Code.GetZero(dgvRow.Cells["MONEY"].Value.ToString());
                    drNew["ETC"] = dgvRow.Cells["ETC"].Value.ToString();
                    drNew["YEAR"] = dgvRow.Cells["YEAR"].Value.ToString();
                    drNew["WEEKS"] = dgvRow.Cells["WEEKS"].Value.ToString();
                    drNew["OUTCASHORD"] = IxveNix.Win.DimodeUtils.Code.GetZero(dgvRow.Cells["OUTCASHORD"].Value.ToString());
                    drNew["OUTCASHCODE"] = dgvRow.Cells["OUTCASHCODE"].Value.ToString();
                    drNew["IOSECTION"] = dgvRow.Cells["IOSECTION"].Value.ToString();
                    drNew["IOSECTIONS"] = dgvRow.Cells["IOSECTIONS"].Value.ToString();

                    // Per-row lookup of section names and codes by CODE and YEAR, with the same
                    // query shape as PrintType1.
                    sb = new System.Text.StringBuilder();
                    sb.AppendLine(" SELECT * ");
                    sb.AppendLine(" FROM " + Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC);
                    sb.AppendLine(" WHERE CODE = " + Convert.ToDecimal(IxveNix.Win.DimodeUtils.Code.GetZero(dgvRow.Cells["CODE"].Value.ToString())).ToString(System.Globalization.CultureInfo.InvariantCulture));
                    sb.AppendLine(" AND YEAR = '" + EscapeSql(Convert.ToString(IxveNix.Win.DimodeUtils.Code.GetZero(dgvRow.Cells["YEAR"].Value.ToString()))) + "'");
                    DataSet ds2 = IxveNix.Win.DataAccess.GetDataSet(sb.ToString());
                    // With no matching row the section fields stay empty; PART is still filled
                    // just after.
                    if (ds2.Tables[0].Rows.Count > 0)
                    {
                        drNew["SECTION1"] = ds2.Tables[0].Rows[0]["SECTION1"].ToString();
                        drNew["SECTION2"] = ds2.Tables[0].Rows[0]["SECTION2"].ToString();
                        drNew["SECTION3"] = ds2.Tables[0].Rows[0]["SECTION3"].ToString();
                        drNew["SECTION4"] = ds2.Tables[0].Rows[0]["SECTION4"].ToString();
                        drNew["SEC1"] = IxveNix.Win.DimodeUtils.Code.GetZero(ds2.Tables[0].Rows[0]["SEC1"].ToString());
                        drNew["SEC2"] = IxveNix.Win.DimodeUtils.Code.GetZero(ds2.Tables[0].Rows[0]["SEC2"].ToString());
                        drNew["SEC3"] = IxveNix.Win.DimodeUtils.Code.GetZero(ds2.Tables[0].Rows[0]["SEC3"].ToString());
                        drNew["SEC4"] = IxveNix.Win.DimodeUtils.Code.GetZero(ds2.Tables[0].Rows[0]["SEC4"].ToString());

                    }
                    drNew["PART"] = dgvRow.Cells["BUSEO"].Value.ToString();

                    _printTable.Rows.Add(drNew);
                    ord++;
                }

                // The viewer opens only when USEFASTREPORT is set. Otherwise `_printTable` is
                // filled and nothing is shown.
                if (IxveNix.Win.Constants.USEFASTREPORT)
                {
                    var frm = new BraneVex.Forms.공통.새레포트출력();
                    frm._title = this.txtTitle.Text.Trim();
                    if (this.timeIODateStart.Value.ToString().Equals(this.timeIODateEnd.Value.ToString()))
                    {
                        frm._span = IxveNix.Win.DimodeUtils.DimodeDate.GetTimeType2(this.timeIODateStart.Value.ToString());
                    }
                    else
                    {
                        frm._span = IxveNix.Win.DimodeUtils.DimodeDate.GetTimeType2(this.timeIODateStart.Value.ToString()) + " ~ "
                                    + IxveNix.Win.DimodeUtils.DimodeDate.GetTimeType2(this.timeIODateEnd.Value.ToString());
                    }
                    // Uses the same report file as PrintType5, so both must fill the columns that
                    // report reads.
                    frm._reportName = "spanlist_vote.frx";
                    frm._printMode = false;
                    frm._dataTable = _printTable;
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 지출결의서 양식 (항목별 누계 포함)
        /// </summary>
        private void PrintType5()
        {
            // Builds a 지출결의서 whose AFTER column is a running spending total per item code. It runs
            // in two passes: first a per-code base amount from the database, then that base plus
            // each printed row's MONEY in print order.
            try
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.AppendLine(" SELECT * ");
                sb.AppendLine(" FROM " + IxveNix.Win.Constants.TableNames.SAMPLE_CASH_IODETAIL1D);
                DataSet ds = IxveNix.Win.DataAccess.GetDataSet(sb.ToString());
                DataTable dataTable = ds.Tables[0];

                _printTable = dataTable.Clone();

                // The item codes come from comboInputCode's own DataTable. The extra columns added
                // below live on that table and persist after this call.
                DataTable dtInputCode = this.comboInputCode.DataSource as DataTable;

                if (dtInputCode == null)
                {
                    // Without that DataTable the method throws, and the catch shows this message
                    // to the user.
                    string errorMessage = @"
                        지출항목을 가져올 수 없습니다.
                        이 페이지는 2014-10-24 날짜로 소망나무 공동체 전용으로 개발된 페이지입니다.
                        개발자에게 문의해주시길 바랍니다.
                        ";

                    throw new Exception(errorMessage);
                }

                // 출력할 특정 항목의 집행 리스트
                DataRow[] drCurInputCode;

                // A non-empty txtCode limits the first pass to that code. The text goes into a
                // DataTable.Select expression, so a non-numeric value makes Select throw.
                if (this.txtCode.Text.Trim() != String.Empty)
                {
                    drCurInputCode = dtInputCode.Select("CODE = " + txtCode.Text);
                }
                else
                {
                    drCurInputCode = dtInputCode.Select();
                }

                // The two working columns are added only once, because later calls find AFTERTmp
                // already present. They are untyped string columns, so amounts are stored as text
                // and converted back with Convert.ToDecimal.
                if (!dtInputCode.Columns.Contains("AFTERTmp"))
                {
                    dtInputCode.Columns.Add("AFTERTmp");
                    dtInputCode.Columns.Add("SUMCount");
                }
                // 정상코드 지출금액 모두 누계한다. 결산에 필요!!
                string endDay;
                string curYearStartDay;
                string curYearEndDay;
                string periodStartDay;
                string periodEndDay;

                endDay = Constants.Cash.CASHDAY;
                // The fiscal-year start and end derive from `_year`, which btnPrintNew_Click sets
                // before calling here.
                curYearStartDay = IxveNix.Win.DimodeUtils.DimodeDate.GetStartDayType1(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, _year, endDay, Constants.Cash.INPUTMETHOD);
                curYearEndDay = IxveNix.Win.DimodeUtils.DimodeDate.GetEndDayType1(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, _year, endDay, Constants.Cash.INPUTMETHOD);
                // The period bounds use yyyyMMdd so they compare as strings against IODATE1 in the
                // BETWEEN clauses.
                periodStartDay = timeIODateStart.SelectedDay.ToString("yyyyMMdd");
                periodEndDay = timeIODateEnd.SelectedDay.ToString("yyyyMMdd");

                foreach (DataRow drCode in drCurInputCode)
                {
                    // The code is escaped because it is placed inside a quoted literal in all four
                    // queries.
                    var curCode = EscapeSql(drCode["CODE"].ToString());
                    //--(1) : 결산시작 -> 결산끝
                    //--(2) : 결산시작 -> 기간끝
                    //--(3) : 기간끝 -> 결산끝
                    //--(4) : 기간시작 -> 기간끝

                    sb = new System.Text.StringBuilder();
                    // Each of the four SELECTs is a plain aggregate without GROUP BY, so each
                    // returns exactly one row. UNION ALL keeps all four even when they are equal,
                    // so the row index identifies the range.
                    sb.AppendLine("SELECT '결산시작 -> 결산끝' AS 'Descrption', IsNull( SUM(MONEY), 0) 'SUMMONEY', Count(*) as 'CNT' FROM IODETAIL1");
                    // `_year` is inserted unquoted, so it must be numeric text.
                    sb.AppendLine("WHERE [YEAR] = " + _year);
                    sb.AppendLine("AND CODE = '" + curCode + "'");
                    sb.AppendLine("AND IODATE1 BETWEEN '" + curYearStartDay + "' AND '" + curYearEndDay + "'");

                    sb.AppendLine("UNION ALL");
                    sb.AppendLine("SELECT '결산시작 -> 기간끝' AS 'Descrption', IsNull( SUM(MONEY), 0) 'SUMMONEY', Count(*) as 'CNT' FROM IODETAIL1");
                    sb.AppendLine("WHERE [YEAR] = " + _year);
                    sb.AppendLine("AND CODE = '" + curCode + "'");
                    sb.AppendLine("AND IODATE1 BETWEEN '" + curYearStartDay + "' AND '" + periodEndDay + "'");

                    sb.AppendLine("UNION ALL");
                    sb.AppendLine("SELECT '기간끝 -> 결산끝' AS 'Descrption', IsNull( SUM(MONEY), 0) 'SUMMONEY', Count(*) as 'CNT' FROM IODETAIL1");
                    sb.AppendLine("WHERE [YEAR] = " + _year);
                    sb.AppendLine("AND CODE = '" + curCode + "'");
                    sb.AppendLine("AND IODATE1 BETWEEN '" + periodEndDay + "' AND '" + curYearEndDay + "'");

                    sb.AppendLine("UNION ALL");
                    sb.AppendLine("SELECT '기간시작 -> 기간끝' AS 'Descrption', IsNull( SUM(MONEY), 0) 'SUMMONEY', Count(*) as 'CNT' FROM IODETAIL1");
                    sb.AppendLine("WHERE [YEAR] = " + _year);
                    sb.AppendLine("AND CODE = '" + curCode + "'");
                    sb.AppendLine("AND IODATE1 BETWEEN '" + periodStartDay + "' AND '" + periodEndDay + "'");

                    DataTable newIDdt = IxveNix.Win.DataAccess.GetDataSet(sb.ToString()).Tables[0];

                    // The rows are read by position, so the four SELECTs must stay in this order.
                    if (newIDdt.Rows.Count == 4)
                    {
                        decimal curYearSalyeo = Convert.ToDecimal(newIDdt.Rows[0]["SUMMONEY"]);
                        decimal periodAfterMoney = Convert.ToDecimal(newIDdt.Rows[1]["SUMMONEY"]);
                        decimal periodBeforeMoney = Convert.ToDecimal(newIDdt.Rows[2]["SUMMONEY"]);
                        decimal inPeriodMoney = Convert.ToDecimal(newIDdt.Rows[3]["SUMMONEY"]);
                        // The base is the fiscal start to period end sum minus the in-period sum.
                        // For example, 500,000 up to the period end minus 120,000 inside the
                        // period gives 380,000 spent before the period, counting the period bounds
                        // as BETWEEN does.
                        drCode["AFTERTmp"] = (periodAfterMoney - inPeriodMoney);
                    }
                }

                // 여기서 부터는 Print Table 출력 단계 
                int ord = 1;

                DataGridViewRowCollection dgvRows = detail1DataGridView.Rows;
                DataGridViewSelectedRowCollection dgvSelectedRows = detail1DataGridView.SelectedRows;
                // The rows to print are collected the same way as in PrintType2: from SelectedRows
                // when chkSelectedPrint is checked, otherwise all rows in grid order.
                int loopCount = chkSelectedPrint.Checked ? dgvSelectedRows.Count : dgvRows.Count;
                DataGridViewRow[] selectedDgvRows = new DataGridViewRow[loopCount];

                for (int i = 0; i < loopCount; i++)
                {
                    if (chkSelectedPrint.Checked)
                    {
                        selectedDgvRows[i] = dgvSelectedRows[i];
                    }
                    else
                    {
                        selectedDgvRows[i] = dgvRows[i];
                    }
                }

                foreach (DataGridViewRow dgvRow in selectedDgvRows)
                {
                    DataRow drPrint = _printTable.NewRow();
                    object curCode = IxveNix.Win.DimodeUtils.Code.GetZero(dgvRow.Cells["CODE"].Value.ToString());
                    object curMoney = IxveNix.Win.DimodeUtils.Code.GetZero(dgvRow.Cells["MONEY"].Value.ToString());
                    string curYear = dgvRow.Cells["YEAR"].Value.ToString();
                    drPrint["CODE"] = curCode;
                    drPrint["ORD"] = ord;
                    drPrint["MONEY"] = curMoney;
                    drPrint["YEAR"] = curYear;
                    // Rows here are marked IO = 2, unlike the value 1 used in PrintType1 and
                    // PrintType2.
                    drPrint["IO"] = 2; // 지출
                    drPrint["IODATE1"] = dgvRow.Cells["IODATE1"].Value.ToString();
                    drPrint["IOPERS"] = dgvRow.Cells["IOPERS"].Value.ToString();
                    drPrint["IOPERS0"] = dgvRow.Cells["IOPERS0"].Value.ToString();
                    drPrint["ETC"] = dgvRow.Cells["ETC"].Value.ToString();
                    drPrint["WEEKS"] = dgvRow.Cells["WEEKS"].Value.ToString();
                    drPrint["OUTCASHORD"] = IxveNix.Win.DimodeUtils.Code.GetZero(dgvRow.Cells["OUTCASHORD"].Value.ToString());
                    drPrint["OUTCASHCODE"] = dgvRow.Cells["OUTCASHCODE"].Value.ToString();

                    // The code is matched in the combo table without quotes, so it must be numeric
                    // for the Select expression.
                    DataRow[] drAftMoney = dtInputCode.Select("CODE = " + curCode);
                    // The running total advances only when exactly one combo row has this code.
                    // Otherwise AFTER stays empty for this print row.
                    if (drAftMoney.Length == 1)
                    {
                        var newDr = (DataRow)drAftMoney[0];
                        // This adds the row's amount to the stored base and writes the sum back,
                        // so later rows with the same code build on it. For example, a base of
                        // 380,000 followed by rows of 50,000 and 20,000 prints AFTER values of
                        // 430,000 and then 450,000. A code skipped in the first pass still holds
                        // DBNull here, which Convert.ToDecimal rejects.
                        newDr["AFTERTmp"] = (Convert.ToDecimal(newDr["AFTERTmp"]) + Convert.ToDecimal(curMoney));

                        drPrint["AFTER"] = newDr["AFTERTmp"].ToString();
                    }

                    // Unlike PrintType1 and PrintType2, IOSECTION and IOSECTIONS come from this
                    // lookup, not from the grid. BEFORE is filled here too, and PART is not set.
                    sb = new System.Text.StringBuilder();
                    sb.AppendLine(" SELECT * FROM " + Constants.Cash.CASHGUBUN + "_"
                                + Constants.Cash.CASHGUBUNBASIC);
                    sb.AppendLine(" WHERE CODE = " + Convert.ToDecimal(IxveNix.Win.DimodeUtils.Code.GetZero(dgvRow.Cells["CODE"].Value.ToString())).ToString(System.Globalization.CultureInfo.InvariantCulture));
                    sb.AppendLine(" AND YEAR = '" + EscapeSql(Convert.ToString(IxveNix.Win.DimodeUtils.Code.GetZero(dgvRow.Cells["YEAR"].Value.ToString()))) + "'");
                    DataSet ds2 = IxveNix.Win.DataAccess.GetDataSet(sb.ToString());
                    if (ds2.Tables[0].Rows.Count > 0)
                    {
                        drPrint["IOSECTION"] = ds2.Tables[0].Rows[0]["IOSECTION"].ToString();
                        drPrint["IOSECTIONS"] = ds2.Tables[0].Rows[0]["IOSECTIONS"].ToString();
                        drPrint["SECTION1"] = ds2.Tables[0].Rows[0]["SECTION1"].ToString();
                        drPrint["SECTION2"] = ds2.Tables[0].Rows[0]["SECTION2"].ToString();
                        drPrint["SECTION3"] = ds2.Tables[0].Rows[0]["SECTION3"].ToString();
                        drPrint["SECTION4"] = ds2.Tables[0].Rows[0]["SECTION4"].ToString();
                        drPrint["BEFORE"] = ds2.Tables[0].Rows[0]["BEFORE"].ToString();
                        drPrint["SEC1"] = IxveNix.Win.DimodeUtils.Code.GetZero(ds2.Tables[0].Rows[0]["SEC1"].ToString());
                        drPrint["SEC2"] = IxveNix.Win.DimodeUtils.Code.GetZero(ds2.Tables[0].Rows[0]["SEC2"].ToString());
                        drPrint["SEC3"] = IxveNix.Win.DimodeUtils.Code.GetZero(ds2.Tables[0].Rows[0]["SEC3"].ToString());
                        drPrint["SEC4"] = IxveNix.Win.DimodeUtils.Code.GetZero(ds2.Tables[0].Rows[0]["SEC4"].ToString());
                    }

                    _printTable.Rows.Add(drPrint);
                    ord++;
                }

                // As in PrintType2, the viewer opens only when USEFASTREPORT is set.
                if (IxveNix.Win.Constants.USEFASTREPORT)
                {
                    var frm = new BraneVex.Forms.공통.새레포트출력();
                    frm._title = this.txtTitle.Text.Trim();
                    if (this.timeIODateStart.Value.ToString().Equals(this.timeIODateEnd.Value.ToString()))
                    {
                        frm._span = IxveNix.Win.DimodeUtils.DimodeDate.GetTimeType2(this.timeIODateStart.Value.ToString());
                    }
                    else
                    {
                        frm._span = IxveNix.Win.DimodeUtils.DimodeDate.GetTimeType2(this.timeIODateStart.Value.ToString()) + " ~ "
                                    + IxveNix.Win.DimodeUtils.DimodeDate.GetTimeType2(this.timeIODateEnd.Value.ToString());
                    }
                    frm._reportName = "spanlist_vote.frx";
                    frm._printMode = false;
                    frm._dataTable = _printTable;
                    frm.Show();
                }

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// 항목별 지출합계서
        /// </summary>
        private void PrintType6()
        {
            // The try block holds no statements, so choosing 항목별 지출합계내역서 builds and opens nothing.
            try
            {

            }
            catch (Exception ex)
            {
                // Any error message is prefixed with the method name before it is shown.
                DisplayError(this.Name, ("PrintType6" + ex.Message), ex);
            }
        }
        #endregion
    }
}
