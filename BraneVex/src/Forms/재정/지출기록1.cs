/*
 * Entry and search screen for rows with IO = 2 in the cash table named by
 * Constants.Cash.CASHGUBUN; the form's own messages call these spending records. The upper panel
 * does two jobs: it edits one record, and its fields also act as search filters. The grid below
 * lists the rows that match. FillCashGubun turns the panel into a WHERE clause and a sort order
 * and keeps both as text in _whereCondition and _orderCondition. ReFillCashGubun and
 * FillTotalCashGubun reuse that text after each insert, update or delete. Picking a code flows
 * through comboInputCode, txtCode and the sub-section list by chained change events.
 * comboInputCode and the hidden comboInputCodeSearch are loaded with the same list, so an index
 * found in one is used to select the other.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Text;
using System.Collections;
using FastReport;
using System.Drawing;
using System.Text.RegularExpressions;

using IxveNix.Win.DimodeUtils;
using IxveNix.Win;
using IxveNix.Win.Controls;
using BraneVex;
using BraneVex.Forms.설치;

namespace BraneVex.Forms.재정
{
    public partial class 지출기록1 : DimodeBaseSDI
    {
        #region Private, Protected Property

        /// <summary>
        /// Column list for the grid SELECT. InitData1 rebuilds it before every query so that the
        /// SUBSECTION expression carries the current year.
        /// </summary>
        private ArrayList _selectAttribute = new ArrayList();
        /// <summary>
        /// Cash year that DimodeDate.GetCashYear computes from timeIODateStart. It stays empty
        /// until a date change, a month or year change, a search or a print sets it. Code lookups,
        /// the SUBSECTION year and FillBudget all read it, so they use whatever year was computed
        /// last.
        /// </summary>
        private string _cashYear = string.Empty;
        /// <summary>
        /// WHERE text from the last FillCashGubun, or from timeIODateStart_Leave if that ran later.
        /// ReFillCashGubun and FillTotalCashGubun append it as it stands, so the grid and totals
        /// after a save follow this stored filter, not the panel's current contents.
        /// </summary>
        private string _whereCondition = string.Empty;
        /// <summary>
        /// ORDER BY text from the last FillCashGubun, built from comboOrder1, comboOrder2 and
        /// comboOrder3 in that priority.
        /// </summary>
        private string _orderCondition = string.Empty;
        /// <summary>
        /// Table for the grid query, the insert, update and delete, and the backup copy. FillBudget
        /// and isOverBefore read other tables.
        /// </summary>
        private string _tableName = Constants.Cash.CASHGUBUN;
        /// <summary>
        /// Period-picker window. It is created here so that the null checks in btnDaySelect_Click
        /// and in FormClosed find an instance to close. Each btnDaySelect click replaces it with a
        /// fresh one.
        /// </summary>
        Forms.공통.기간선택 _frmSpanSelect = new Forms.공통.기간선택();

        #endregion
           
        #region Constructor Region

        public 지출기록1()
        {
            InitializeComponent();

            // Applies the permissions stored under this form's Name.
            base.SetPermissions(base.Name);

            // Binds an empty grid with labels, so the columns exist before the first query runs.
            this.InitData();

            // At this point _cashYear is empty and comboYear has no items yet, so this first
            // column list is only provisional. FillCashGubun and ReFillCashGubun rebuild it before
            // any query runs.
            this.InitData1();

            // The window title is prefixed with the category name from
            // Constants.Cash.CASHGUBUNNAME.
            this.Text = Constants.Cash.CASHGUBUNNAME + " 지출기록1(금액,비고)";
        }


        #endregion      

        #region Overridable Method Region

        /// <summary>
        /// Builds the 15 query columns. SUBSECTION is computed in SQL by dbo.ftnGetSubSectionType2
        /// from CODE, SUBCODE, a year and CASHGUBUNBASIC. The year is spliced into the text without
        /// quotes, so it must be plain digits. While _cashYear is empty the year comes from
        /// comboYear.Text instead. FillDetail1Content, btnPrint_Click and the edit buttons read
        /// grid cells by these column names.
        /// </summary>
        private void InitData1()
        {

            try
            {
                // The list is cleared first, so repeated calls replace the column list rather than
                // append to it.
                _selectAttribute.Clear();

                if (_cashYear.Equals(""))
                {
                    _selectAttribute.AddRange(new object[]{
            		 "YEAR", "CODE", "WEEKS", "IODATE1", "IOSECTION", "MONEY", 
            		 "SUBCODE", "dbo.ftnGetSubSectionType2(CODE,SUBCODE, " + comboYear.Text + " , '" + Constants.Cash.CASHGUBUNBASIC + "' ) as SUBSECTION", "IOPERS", "ETC", 
                     "U", "BUSEO", "SLIP", "OBANKNAME", "OUTCASHCODE"});
                }
                else
                {

                    _selectAttribute.AddRange(new object[]{
            		 "YEAR", "CODE", "WEEKS", "IODATE1", "IOSECTION", "MONEY", 
            		 "SUBCODE", "dbo.ftnGetSubSectionType2(CODE,SUBCODE, " + _cashYear + " , '" + Constants.Cash.CASHGUBUNBASIC + "' ) as SUBSECTION", "IOPERS", "ETC", 
                     "U", "BUSEO", "SLIP", "OBANKNAME", "OUTCASHCODE"});

                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// Creates an all-string DataTable with the same 15 column names the query returns and
        /// binds it to the grid. This lets labels, widths and hidden columns be set before any data
        /// arrives.
        /// </summary>
        private void InitData()
        {
            try
            {
                String[] names = { "YEAR", "CODE", "WEEKS", "IODATE1", "IOSECTION", "MONEY", "SUBCODE", "SUBSECTION", "IOPERS", "ETC", 
                                     "U", "BUSEO", "SLIP", "OBANKNAME", "OUTCASHCODE"};
                String[] datatype = { "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", 
                                      "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", 
                                      "System.String", "System.String", "System.String"};
                DataTable dt = ExtUtil.GetTable(names, datatype);

                this.detail1DataGridView.DataSource = dt;

                this.detail1DataGridView.SortDisable();
                // Header labels follow the order of the names array above, one label per column,
                // 15 in all.
                this.detail1DataGridView.ColumnsLabelText(new string[]{"년도", "CODE", "주", "날짜", "항목", "금액"		, "보조코드", 
                                                               "보조항목", "수령인", "비고", "일련번호", "부서", "전표번호", "은행", "지출구분"});
                // Widths match the same 15 positions. The last column, OUTCASHCODE, gets 1 pixel:
                // it stays in each row for btnPrint_Click to read but is practically invisible.
                this.detail1DataGridView.ColumnsSize(new Int32[]{40, 60, 30, 60, 180, 80, 60, 80, 70, 200, 60, 60, 60, 200, 1});
                // U and BUSEO stay in the data because the edit buttons and FillDetail1Content
                // read them, but they are not shown.
                this.detail1DataGridView.ColumnsInvisible(new string[] { "U", "BUSEO" });
                // Column 5 is MONEY. The pattern groups thousands and shows at most two decimals,
                // so 1234567.5 shows as 1,234,567.5.
                this.detail1DataGridView.Columns[5].DefaultCellStyle.Format = "###,###,###.##";
                this.detail1DataGridView.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // The custom header colour only takes effect because EnableHeadersVisualStyles is
                // turned off on the next line.
                this.detail1DataGridView.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(255, 224, 250, 255);
                this.detail1DataGridView.EnableHeadersVisualStyles = false;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Copies every grid row into a new report table and hands it to the report viewer,
        /// together with the grand total and the period text. The grid's current sort becomes the
        /// report's row order.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Refreshes _cashYear from the start date as a side effect; the report built below
                // does not read it.
                _cashYear = IxveNix.Win.DimodeUtils.DimodeDate.GetCashYear(
                         IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC,
                         this.timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);

                // Layout of the report table. PARTNER is declared but never filled, so it stays
                // null in every row.
                String[] names = {"CODE", "IOSECTION", "IODATE1", "IOPERS", "PARTNER", "MONEY", "IO", "ORD", "ETC", "OUTCASHCODE"};
                String[] datatype = {"System.String", "System.String", "System.String", "System.String", "System.String", "System.Double", "System.Int32", "System.Int32"
                                     , "System.String", "System.String"};
                DataTable dt = ExtUtil.GetTable(names, datatype);

                // ORD numbers the rows from 1 in grid order, so the report keeps the on-screen
                // order.
                int i = 1;
                foreach (DataGridViewRow dr in this.detail1DataGridView.Rows)
                {
                    DataRow newr = dt.NewRow();

                    // CODE and MONEY pass through Code.GetZero before they are stored. MONEY goes
                    // into a Double column, so its text must convert to a number.
                    newr["CODE"] = Code.GetZero(dr.Cells["CODE"].Value.ToString());
                    newr["IOSECTION"] = dr.Cells["IOSECTION"].Value.ToString();
                    newr["ORD"] = i;
                    // Every printed row gets IO = 1, whatever IO the stored record has.
                    newr["IO"] = 1;
                    newr["IODATE1"] = dr.Cells["IODATE1"].Value.ToString();
                    newr["IOPERS"] = dr.Cells["IOPERS"].Value.ToString();
                    newr["MONEY"] = Code.GetZero(dr.Cells["MONEY"].Value.ToString());
                    newr["ETC"] = dr.Cells["ETC"].Value.ToString();
                    newr["OUTCASHCODE"] = dr.Cells["OUTCASHCODE"].Value.ToString();

                    dt.Rows.Add(newr);
                    ++i;
                }

     
                // When the FastReport setting is off, the table is built and then dropped, and
                // nothing is shown.
                if (IxveNix.Win.Constants.USEFASTREPORT)
                {
                    Forms.공통.새레포트출력 radForm = new Forms.공통.새레포트출력();

                    radForm._title = "지출내역서";
                    // txtTotal holds the grouped sum from FillTotalCashGubun, and the commas are
                    // removed before conversion. FillTotalCashGubun leaves txtTotal empty when the
                    // sum is zero or missing. ToDecimal on an empty string throws, which sends the
                    // click to the catch below.
                    radForm._formulaTotalMoney = System.Convert.ToDecimal(this.txtTotal.Text.Replace(",",""));
           
                    // A one-day range prints a single date; otherwise the text is "start ~ end".
                    // Each date passes through DimodeDate.GetTimeType2.
                    if (this.timeIODateStart.Value.ToString().Equals(this.timeIODateEnd.Value.ToString()))
                    {
                        radForm._span = DimodeDate.GetTimeType2(this.timeIODateStart.Value.ToString());
                    }
                    else
                    {
                        radForm._span = DimodeDate.GetTimeType2(this.timeIODateStart.Value.ToString())
                                       + " ~ " + DimodeDate.GetTimeType2(this.timeIODateEnd.Value.ToString());
                    }

                    // chkIopers chooses the report layout file. Both layouts receive the same
                    // table.
                    if (this.chkIopers.Checked)
                    {
                        radForm._reportName = "spanlist_rp.frx";
                    }
                    else
                    {
                        radForm._reportName = "spanlist.frx";
                    }

                    radForm._printMode = false;
                    radForm._dataTable = dt;

                    radForm.Show(); 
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

        /// <summary>
        /// Opens the code lookup dialog. On OK, it applies the chosen leaf code to the panel, or
        /// clears the code fields if that code is not a leaf in the list.
        /// </summary>
        private void btnReference_Click(object sender, EventArgs e)
        {
            try
            {
                // The dialog is drawn for _cashYear, so it lists codes of whatever cash year was
                // computed last.
                Forms.공통.참조재정코드 referenceform = new Forms.공통.참조재정코드();
                referenceform.DrawOutCode(_cashYear);
                referenceform.ShowDialog();

                // Only an OK result that returns at least one row changes the panel, and only that
                // first row's CODE is used.
                DialogResult dlgresult = referenceform.DialogResult;
                if (dlgresult == DialogResult.OK)
                {
                    DataTable dt = new DataTable();
                    dt = referenceform.GetReturnData();
                    if (dt == null) return;
                    if (dt.Rows.Count == 0) return;

                    string referCode = dt.Rows[0]["CODE"].ToString();

                    // Scans the hidden comboInputCodeSearch. It holds the same rows in the same
                    // order as comboInputCode, so the index found here is then applied to
                    // comboInputCode.
                    int inputcodeIndex = -1;
                    for (int i = 0; i < this.comboInputCodeSearch.Items.Count; ++i)
                    {
                        this.comboInputCodeSearch.SelectedIndex = i;
                        DataRowView dv = (DataRowView)this.comboInputCodeSearch.Items[i];

                        if (referCode.Equals(dv.Row["CODE"].ToString().Trim()))
                        {
                            // Only a leaf code (HASCHILD = 0) is accepted. A match on a parent
                            // code is skipped, and if no leaf carries that code the panel is
                            // cleared below.
                            if (dv.Row["HASCHILD"].ToString().Equals("0"))
                            {
                                inputcodeIndex = i;
                                this.txtCode.Text = dv.Row["CODE"].ToString();
                                this.txtIosection.Text = dv.Row["FULLNAME"].ToString();
                                break;
                            }
                        }
                    }

                    if (inputcodeIndex > -1)
                    {
                        // Changing the selection can raise comboInputCode_SelectedValueChanged.
                        // That handler sets txtCode again, and txtCode_TextChanged then loads the
                        // sub-section list for the code.
                        this.comboInputCode.SelectedIndex = inputcodeIndex;
                    }
                    else
                    {
                        this.comboInputCode.SelectedIndex = -1;
                        this.txtCode.Text = "";
                        this.txtIosection.Text = "";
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

        /// <summary>
        /// Closing raises FormClosed, which saves the registry preferences and closes the period
        /// picker.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close(); 
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// An empty grid has nothing to export, so the method returns before creating the Excel
        /// object.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.detail1DataGridView.Rows.Count == 0) return;
                DimodeExcel ExcelObj = new DimodeExcel();
               
                ExcelObj.ShowExcel(this.detail1DataGridView);
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Deletes the selected record after a confirmation, a lock check and a backup, and writes
        /// a history line. It then refreshes the grid, totals and budget and reselects a
        /// neighbouring row.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {

            try
            {
                #region Check
                // CurrentRow is null when the grid is empty or no row is selected.
                if (this.detail1DataGridView.CurrentRow == null)
                {
                    this.InformationMessage("삭제할 내용을 선택해주세요");
                    return;
                }

                #endregion

                #region Question
                if (this.ConfirmMessage("선택된 지출 기록이 삭제됩니다.") == DialogResult.Cancel)
                {
                    return;
                }
                #endregion

                // The lock check runs only when CASHLOCKYN is Y, in any letter case. GetLockYn
                // looks up the selected row by its U value, and a result of Y blocks the delete.
                if (IxveNix.Win.Constants.LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
                {
                    string lockyn = CashCode.GetLockYn(Constants.Cash.CASHGUBUN , this.detail1DataGridView.CurrentRow.Cells["U"].Value.ToString());
                    if (lockyn.Equals("Y"))
                    {
                        this.InformationMessage("마감된 데이터는 삭제할 수 없습니다.");
                        return;
                    }
                }

                // The backup copies the row out of _tableName with INSERT ... SELECT, so it must
                // run while the row still exists, before the DELETE below.
                this.insertBckuUpLog(this._tableName, this.detail1DataGridView.CurrentRow.Cells["U"].Value.ToString(), this.Name, "삭제", "-1", "없음");

                string u = this.detail1DataGridView.CurrentRow.Cells["U"].Value.ToString();

                #region History Write


                string iodate1 = this.detail1DataGridView.CurrentRow.Cells["IODATE1"].Value.ToString();
                Double money = Convert.ToDouble(Code.GetZero(this.detail1DataGridView.CurrentRow.Cells["MONEY"].Value.ToString()));
                string iosection = this.detail1DataGridView.CurrentRow.Cells["IOSECTION"].Value.ToString();
                string etc = this.detail1DataGridView.CurrentRow.Cells["ETC"].Value.ToString();
                // compcode and compdatetime go to WriteHistoryCash together with the fixed
                // condition pair -1 / 없음.
                string compcode = DimodeDate.GetServerYearMonthDay10();
                string compdatetime = DimodeDate.GetCurrentDateTimeType5();
                ArrayList DeleteCondition = new ArrayList();
                DeleteCondition.Add(new DictionaryEntry("-1","없음"));

                // Deletes by the U value alone, with single quotes doubled inside the literal. The
                // history line below is written whatever row count comes back.
                int returnValue = DataAccess.Execute("DELETE " + _tableName + " WHERE [U] = '" + u.Replace("'", "''") + "'");
                // History text has the form table/U/item/amount/remark. For example, deleting row
                // U 77 of table T, item S, amount 5000, remark R gives T/77/S/5000/R.
                string condition = string.Format("{0}/{1}/{2}/{3}/{4}", _tableName, u, iosection, money, etc);
                IxveNix.Win.DataAccess.WriteHistoryCash(condition, this.Name,"삭제", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, DeleteCondition, compcode, compdatetime);
                #endregion

                // The index is read before the refill, while CurrentRow still points at the
                // deleted row's old position.
                int fIndex = this.detail1DataGridView.CurrentRow.Index;

                // Reruns the stored query, then recomputes the totals and the budget. All three
                // use the filter left by the last search.
                this.ReFillCashGubun();
                this.FillTotalCashGubun();
                this.FillBudget();

                if (this.detail1DataGridView.Rows.Count != 0)
                {
                    // Selects the row just above the removed one, or the first row if the first
                    // was removed. With n rows before the delete and index k removed, index k-1 is
                    // still valid because the grid now has n-1 rows.
                    if (fIndex == 0)
                        this.detail1DataGridView.CurrentCell = this.detail1DataGridView.Rows[0].Cells[0];
                    else
                        this.detail1DataGridView.CurrentCell = this.detail1DataGridView.Rows[fIndex - 1].Cells[0];

                    // Copies the newly selected row into the panel, which also restores its code
                    // and sub-section selections.
                    this.FillDetail1Content();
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

        /// <summary>
        /// Overwrites every editable column of the selected record with the panel's values, after
        /// validation, lock checks and confirmation. It records history and a backup, then
        /// refreshes and reselects the same record by its U value.
        /// </summary>
        private void btnModify_Click(object sender, EventArgs e)
        {
            string sqlCommand  = string.Empty;

            try
            {
                #region Check
                if (this.detail1DataGridView.CurrentRow == null)
                {
                    this.InformationMessage("수정할 내용을 선택해주세요.");
                    return;
                }

                // A code of 0 counts as unset, the same as an empty box.
                if (this.txtCode.Text.Equals("") || this.txtCode.Text.Equals("0"))
                {
                    this.InformationMessage("세부항목을 설정하십시오.");
                    return;
                }

                // Value is text in yyyy-MM-dd form; the picker's CustomFormat and the Replace
                // calls below depend on that.
                if ((this.timeIODateStart.Value).Equals(""))
                {
                    this.InformationMessage("날짜를 입력하세요.");
                    return;
                }

                #endregion

                #region 
                // Both the row's lock flag and the closed-period check on the new date apply only
                // when CASHLOCKYN is Y.
                if (IxveNix.Win.Constants.LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
                {
                    string lockyn = CashCode.GetLockYn(Constants.Cash.CASHGUBUN, this.detail1DataGridView.CurrentRow.Cells["U"].Value.ToString());
                    if (lockyn.Equals("Y"))
                    {
                        this.InformationMessage("마감된 데이터는 수정할 수 없습니다.");
                        return;
                    }
                    // isEndData tests the date being saved, so moving a record into a closed
                    // period is refused as well.
                    if (CashCode.isEndData(timeIODateStart.Value))
                    {
                        this.InformationMessage("마감일자에 해당되는 날짜입니다. 다시 확인해 주세요.");
                        return;
                    }
                }
                #endregion

                #region Question
                // Unlike btnNew_Click, an empty amount can be confirmed here. The record is then
                // saved with MONEY 0.
                if (this.txtMoney.Text.Equals(""))
                {
                    if (this.ConfirmMessage("금액을 입력하지 않았습니다. 계속 진행하시겠습니까?") == DialogResult.Cancel)
                    {
                        this.txtMoney.Focus();
                        return;
                    }
                }

                // When CHK_OUTPUT_JU is exactly Y a week is required. This comparison is
                // case-sensitive, unlike the CASHLOCKYN check.
                if (IxveNix.Win.Constants.LanroTec.CHK_OUTPUT_JU.Equals("Y"))
                {
                    if (this.comboWeeks.Text.Equals(""))
                    {
                        this.InformationMessage("주를 입력하지 않으셨습니다.");
                        this.comboWeeks.Focus();
                        return;
                    }
                }


                if (this.ConfirmMessage("선택된 지출 기록이 수정됩니다.") == DialogResult.Cancel)
                {
                    return;
                }
                #endregion


                #region Update的默认参数
                // SEC1 to SEC4 and FULLNAME come from the row behind comboInputCode's selection.
                // With no selection the index is -1, and Items[-1] throws into the catch.
                int inSelect = this.comboInputCode.SelectedIndex;
                DataRowView drInputCode = (DataRowView)this.comboInputCode.Items[inSelect];
                // YEAR is the cash year of the date being saved, not the year combo. Moving a date
                // across a cash-year boundary therefore changes YEAR.
                string cashyear = IxveNix.Win.DimodeUtils.DimodeDate.GetCashYear(
                          IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC,
                          this.timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
                #endregion

                #region update

                // Column and value pairs for GetUpdateClause. IO is set to 2, the value every
                // search filters on. A yyyy-MM-dd date loses its dashes: IODATE1 becomes the
                // integer yyyyMMdd and MONTH takes its first six digits, yyyyMM. IOSECTION comes
                // from the code row and IOSECTIONS from the combo's visible text.
                ArrayList values = new ArrayList();
                // IO
                values.Add(new DictionaryEntry("IO", 2));
                // IODATE1
                values.Add(new DictionaryEntry("IODATE1", Convert.ToInt32(this.timeIODateStart.Value.Replace("-", "").ToString())));
                // MONTH
                values.Add(new DictionaryEntry("MONTH", this.timeIODateStart.Value.Replace("-","").Substring(0,6).ToString()));
                // CODE
                values.Add(new DictionaryEntry("CODE", Convert.ToInt32(this.txtCode.Text.ToString())));
                // SEC1
                values.Add(new DictionaryEntry("SEC1", Convert.ToInt32(drInputCode.Row["SEC1"].ToString())));
                // SEC2
                values.Add(new DictionaryEntry("SEC2", Convert.ToInt32(drInputCode.Row["SEC2"].ToString())));
                // SEC3
                values.Add(new DictionaryEntry("SEC3", Convert.ToInt32(drInputCode.Row["SEC3"].ToString())));
                // SEC4
                values.Add(new DictionaryEntry("SEC4", Convert.ToInt32(drInputCode.Row["SEC4"].ToString())));
                // Commas are removed from the formatted amount before ToDecimal, so 1,250,000
                // becomes 1250000. SUBCODE below likewise falls back to 0 when its box is empty.
                if (this.txtMoney.Text.Equals(""))
                    values.Add(new DictionaryEntry("MONEY", 0));
                else
                    values.Add(new DictionaryEntry("MONEY", Convert.ToDecimal(this.txtMoney.Text.Replace(",","").ToString())));
                // ETC
                values.Add(new DictionaryEntry("ETC", this.txtEtc.Text.ToString()));
                // IOSECTION
                values.Add(new DictionaryEntry("IOSECTION", drInputCode.Row["FULLNAME"].ToString()));
                // IOSECTIONS
                values.Add(new DictionaryEntry("IOSECTIONS", this.comboInputCode.Text.ToString().Trim()));
                // YEAR
                values.Add(new DictionaryEntry("YEAR", Convert.ToInt32(cashyear)));
                // WEEKS
                values.Add(new DictionaryEntry("WEEKS", this.comboWeeks.Text.ToString()));
                // SUBCODE
                if (this.txtSubCode.Text.Equals(""))
                    values.Add(new DictionaryEntry("SUBCODE", 0));
                else
                    values.Add(new DictionaryEntry("SUBCODE", System.Convert.ToInt32(this.txtSubCode.Text)));
                // BUSEO
                values.Add(new DictionaryEntry("BUSEO", this.cboBuseo.Text));
                // IOPERS
                values.Add(new DictionaryEntry("IOPERS", this.txtName.Text));

                // USRNAME takes the logged-in user's name.
                values.Add(new DictionaryEntry("USRNAME", Constants.Login.USERNAME));
               
                values.Add(new DictionaryEntry("OBANKNAME", this.cboOBankName.Text));

                values.Add(new DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));

                #region HIstory Write

                string compcode = DimodeDate.GetServerYearMonthDay10();
                string compdatetime = DimodeDate.GetCurrentDateTimeType5();
                ArrayList UpdateCondition = new ArrayList();
                UpdateCondition.Add(new DictionaryEntry("-1","없음"));
                // History text is the value list rendered as a WHERE clause with the word WHERE
                // removed, so it reads as column = value pairs joined by AND.
                var i = SQLStringBuilder.GetWhereChangeEasyText(values, SQLStringBuilder.AndOr.And).Replace("WHERE","");
                IxveNix.Win.DataAccess.WriteHistoryCash(i, this.Name,"수정", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, UpdateCondition, compcode, compdatetime);
                
                // Backs up the row's current contents before the UPDATE below overwrites them.
                this.insertBckuUpLog(this._tableName, this.detail1DataGridView.CurrentRow.Cells["U"].Value.ToString(), this.Name, "삭제", "-1", "없음");
        
                #endregion

                // The update targets the row whose U equals the U of the selected grid row.
                ArrayList whereCondition = new ArrayList();

                // 코드
                whereCondition.Add(new DictionaryEntry("U", this.detail1DataGridView.CurrentRow.Cells["U"].Value.ToString()));

                sqlCommand = SQLStringBuilder.GetUpdateClause(this._tableName, values, whereCondition, SQLStringBuilder.AndOr.And);

                // The refresh below runs whatever row count this returns.
                int rowCount = DataAccess.Execute(sqlCommand, this.Name, "수정");
                #endregion


                #region LocalVariable
                // U is read before the refill because rebinding the grid replaces CurrentRow.
                int fIndex = this.detail1DataGridView.CurrentRow.Index;
                string cashguan = this.detail1DataGridView.CurrentRow.Cells["U"].Value.ToString();
                #endregion

                this.ReFillCashGubun();
                this.FillTotalCashGubun();
                this.FillBudget();

                if (this.detail1DataGridView.Rows.Count > 0)
                {
                    // Finds the edited row by U in the refilled grid. If the new values fall
                    // outside the stored filter, the row is absent, and the selection stays where
                    // the rebind left it.
                    int findIndex = this.detail1DataGridView.ColumnContainsIndex("U", cashguan);
                    if (!findIndex.Equals(-1))
                    {
                        this.detail1DataGridView.CurrentCell =this.detail1DataGridView.Rows[findIndex].Cells[0];
                    }
                }

            }
            catch(Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Validates the panel and inserts it as a new IO = 2 record, with a history line. It then
        /// refreshes the grid, clears the per-entry fields and moves focus to where the next entry
        /// starts.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            try
            {            
                // A hidden btnNew is treated as having no insert permission. Enter in txtMoney,
                // txtEtc or txtName also calls this method, so the check applies to those keys as
                // well.
                if (!btnNew.Visible)
                {
                    this.InformationMessage("등록권한이 없습니다.");
                    return; 
                }
                #region Check


                if (this.txtCode.Text.Equals("") || this.txtCode.Text.Equals("0"))
                {
                    this.InformationMessage("세부항목을 설정하십시오.");
                    return;
                }

                if ((this.timeIODateStart.Value).Equals(""))
                {
                    this.InformationMessage("날짜를 입력하세요.");
                    return;
                }

                // New rows get only the closed-period date check; there is no existing row whose
                // lock could be read.
                if (IxveNix.Win.Constants.LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
                {
                    if ( IxveNix.Win.DimodeUtils.CashCode.isEndData(timeIODateStart.Value))
                    {
                        InformationMessage("마감일자에 해당되는 날짜입니다. 다시 확인해 주세요.");
                        return;
                    }
                }

                // Unlike btnModify_Click, an empty amount is refused outright.
                if (this.txtMoney.Text.Equals(""))
                {
                    this.InformationMessage("금액을 입력하지 않았습니다.");
                    this.txtMoney.Focus();
                    return;
                }

                if (IxveNix.Win.Constants.LanroTec.CHK_OUTPUT_JU.Equals("Y"))
                {
                    if (this.comboWeeks.Text.Equals(""))
                    {
                        this.InformationMessage("주를 입력하지 않으셨습니다.");
                        this.comboWeeks.Focus();
                        return;
                    }
                }


                string keepdate = DimodeDate.GetTodayType1();

                // Unless chkDateNoCertification is on, a date other than today must be confirmed.
                // Cancelling sends focus back to the amount.
                if (!this.chkDateNoCertification.Checked)
                {
                    if (!this.timeIODateStart.Text.Equals(DimodeDate.GetTodayType1()))
                    {
                        if (this.ConfirmMessage("입력을 원하시는 날짜와 오늘날짜가 같지 않습니다. 계속 진행하시겠습니까?")
                            == DialogResult.Cancel)
                        {
                            this.txtMoney.Focus();
                            return;
                        }
                    }

                }
                #endregion

                #region Insert 를 위한 필드값
                // A code typed straight into txtCode with fewer than six characters is never
                // looked up, so comboInputCode may still be at -1 here. Items[-1] then throws into
                // the catch.
                int inSelect = this.comboInputCode.SelectedIndex;
                
                DataRowView drInputCode = (DataRowView)this.comboInputCode.Items[inSelect];

                // YEAR again follows the cash year of the chosen date.
                string cashyear = IxveNix.Win.DimodeUtils.DimodeDate.GetCashYear(
                          IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC,
                          this.timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);

                #endregion



                #region Values 변수

                // Same columns as the update, plus IOWRITEDATE from DateTime.Now.ToOADate(). That
                // value holds whole days as the integer part and the time of day as the fraction.
                ArrayList values = new ArrayList();

                // IO
                values.Add(new DictionaryEntry("IO", 2));
                // IODATE1
                values.Add(new DictionaryEntry("IODATE1", Convert.ToInt32(this.timeIODateStart.Value.Replace("-", "").ToString())));
                // MONTH
                values.Add(new DictionaryEntry("MONTH", this.timeIODateStart.Value.Replace("-", "").Substring(0,6).ToString()));
                // CODE
                values.Add(new DictionaryEntry("CODE", Convert.ToInt32(this.txtCode.Text.ToString())));
                // SEC1
                values.Add(new DictionaryEntry("SEC1", Convert.ToInt32(drInputCode.Row["SEC1"].ToString())));
                // SEC2
                values.Add(new DictionaryEntry("SEC2", Convert.ToInt32(drInputCode.Row["SEC2"].ToString())));
                // SEC3
                values.Add(new DictionaryEntry("SEC3", Convert.ToInt32(drInputCode.Row["SEC3"].ToString())));
                // SEC4
                values.Add(new DictionaryEntry("SEC4", Convert.ToInt32(drInputCode.Row["SEC4"].ToString())));
                // IOWRITEDATE

                values.Add(new DictionaryEntry("IOWRITEDATE", DateTime.Now.ToOADate()));

                // An empty amount or 0 is stored as the integer 0. Otherwise commas are removed
                // first, so 12,000 becomes 12000.
                if (this.txtMoney.Text.Equals("") || this.txtMoney.Text.Equals("0"))
                    values.Add(new DictionaryEntry("MONEY", 0));
                else
                    values.Add(new DictionaryEntry("MONEY", Convert.ToDecimal(this.txtMoney.Text.Replace(",", "").ToString())));
                // ETC
                values.Add(new DictionaryEntry("ETC", this.txtEtc.Text.ToString()));
                // IOSECTION
                values.Add(new DictionaryEntry("IOSECTION", drInputCode.Row["FULLNAME"].ToString()));
                // IOSECTIONS
                values.Add(new DictionaryEntry("IOSECTIONS", this.comboInputCode.Text.ToString().Trim()));
                // YEAR
                values.Add(new DictionaryEntry("YEAR", Convert.ToInt32(cashyear)));
                // WEEKS
                values.Add(new DictionaryEntry("WEEKS", this.comboWeeks.Text.ToString()));
    
                if (this.txtSubCode.Text.Equals(""))
                    values.Add(new DictionaryEntry("SUBCODE", 0));
                else
                    values.Add(new DictionaryEntry("SUBCODE", System.Convert.ToInt32(this.txtSubCode.Text)));
                // BUSEO
                values.Add(new DictionaryEntry("BUSEO", this.cboBuseo.Text));
                // IOPERS
                values.Add(new DictionaryEntry("IOPERS", this.txtName.Text));

                values.Add(new DictionaryEntry("USRNAME", Constants.Login.USERNAME));
                
                values.Add(new DictionaryEntry("OBANKNAME", this.cboOBankName.Text));

                values.Add(new DictionaryEntry("UPDATEDATE", "getdate()"));


                #region HIstory Write

                string compcode = DimodeDate.GetServerYearMonthDay10();
                string compdatetime = DimodeDate.GetCurrentDateTimeType5();
                ArrayList InsertCondition = new ArrayList();
                InsertCondition.Add(new DictionaryEntry("-1","없음"));
                // History text is built the same way as in the update and tagged 등록.
                var i = SQLStringBuilder.GetWhereChangeEasyText(values, SQLStringBuilder.AndOr.And ).Replace("WHERE","");
                IxveNix.Win.DataAccess.WriteHistoryCash(i, this.Name,"등록", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, InsertCondition, compcode, compdatetime);
            
                #endregion


                // The INSERT is built from the same value list the history line used, so both
                // record the same values.
                var sql = SQLStringBuilder.GetInsertClause(_tableName, values);
                int rowCount = DataAccess.Execute(sql, this.Name, "등록");

                #endregion

                // The refresh uses the last search's filter, so the new row appears only if it
                // matches that filter.
                this.ReFillCashGubun();
                this.FillTotalCashGubun();
                this.FillBudget();

                // Selects the last row. That row is the new record only when the current sort
                // places it last.
                if(this.detail1DataGridView.Rows.Count>0)
                this.detail1DataGridView.CurrentCell = this.detail1DataGridView.Rows[this.detail1DataGridView.Rows.Count-1].Cells[0];

                // Clears amount, remark, recipient, department and sub-section. Code, date, week,
                // slip and bank stay in place for the next entry.
                this.ClearControlType2();

                // The registry value under OOORDER_ plus the category chooses the next focus. A
                // value of 2 sends focus to txtCode; anything else, including 1 or empty, sends it
                // to comboInputCode.
                string RegistryString = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "ENV", "OOORDER_" + Constants.Cash.CASHGUBUN);

                if (RegistryString.Equals("1"))
                {
                    this.comboInputCode.Focus();
                }
                else if (RegistryString.Equals("2"))
                {
                    this.txtCode.Focus();
                }
                else
                {
                    this.comboInputCode.Focus();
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

        /// <summary>
        /// _cashYear is refreshed first so that InitData1 inside FillCashGubun uses the year of the
        /// searched start date. FillTotalCashGubun must come after FillCashGubun because it reads
        /// the _whereCondition that the search just stored.
        /// </summary>
        private void btnRangeSearch_Click(object sender, EventArgs e)
        {
            this._cashYear = DimodeDate.GetCashYear(
                IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN,
                Constants.Cash.CASHGUBUNBASIC,
                this.timeIODateStart.Value,Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
            FillCashGubun();
            FillTotalCashGubun();
        }

        /// <summary>
        /// Clears every entry and filter field, unlike ClearControlType2, which runs after an
        /// insert.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            this.ClearControlType1();
        }

        #endregion    

        #region Event

        /// <summary>
        /// Fills the lists, sets today's date, runs the first search and then applies the saved
        /// preferences. If any step throws, the remaining steps are skipped and the error is shown.
        /// </summary>
        private void 지출기록_Load(object sender, EventArgs e)
        {
            try
            {
                // The combos are filled first, because year, month and sort order must exist
                // before the dates and the first search use them.
                FillComboBox();

                // Both combos get the same list from the same call. This keeps their indexes
                // aligned for the lookups that copy an index from comboInputCodeSearch to
                // comboInputCode.
                CashCode.FillCashCode(ref this.comboInputCode, Constants.Cash.CASHGUBUNBASIC, "2", Constants.Cash.CASHTHISYEAR, Constants.RdnameDef.COMGUGU00);
                CashCode.FillCashCode(ref this.comboInputCodeSearch, Constants.Cash.CASHGUBUNBASIC, "2", Constants.Cash.CASHTHISYEAR, Constants.RdnameDef.COMGUGU00);

                this.comboInputCode.SelectedIndex = -1;
                this.comboInputCodeSearch.SelectedIndex = -1;

                // Setting the start date can raise timeIODateStart_ValueChanged. That handler
                // reloads both code lists for the date's cash year and sets the end date equal to
                // the start. The end date is then also set explicitly.
                this.timeIODateStart.Value = DimodeDate.GetTodayType1();
                this.timeIODateEnd.Value = DimodeDate.GetTodayType1();

                // The sub-section controls stay hidden until HideShowControl finds sub-sections
                // for a code.
                this.cboSubSection.Visible = false;
                this.txtSubCode.Visible = false;

                // First search, for today with an empty panel. It also stores _whereCondition and
                // _orderCondition for later refills.
                FillCashGubun();
                FillTotalCashGubun();

                // Preferences are applied after the first search, so restored sort indexes take
                // effect only from the next search.
                GetReistryInformation();

                // The three setup buttons are shown only to cash administrators.
                if (Constants.Login.IS_CASHADMIN)
                {
                    this.btnBankDef.Visible = true;
                    this.bntTong.Visible = true;
                    this.btnAccount.Visible = true;
                }
                else
                {
                    this.btnBankDef.Visible = false;
                    this.bntTong.Visible = false;
                    this.btnAccount.Visible = false;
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

        private void FillComboBox()
        {
            try
            {
                // 년도 채우기

                this.comboYear.SelectedIndexChanged -= new EventHandler(this.comboYear_SelectedIndexChanged);

                // comboYear's handler was detached just above, so filling the list and setting its
                // Text below do not recompute the date range.
                DefineLists.FillYears(ref comboYear);

                comboYear.Text = Constants.Cash.CASHTHISYEAR;

                // The designer's subscription was removed by the -= above, so this += leaves
                // exactly one subscription.
                this.comboYear.SelectedIndexChanged += new EventHandler(this.comboYear_SelectedIndexChanged);

                // 정렬순서

                CashCode.FillCashOrderListType3(ref this.comboOrder1);
                // Default sort priority uses item indexes 1, 2 and 0. GetReistryInformation may
                // later replace them with saved ones.
                this.comboOrder1.SelectedIndex = 1;
                CashCode.FillCashOrderListType3(ref this.comboOrder2);
                this.comboOrder2.SelectedIndex = 2;
                CashCode.FillCashOrderListType3(ref this.comboOrder3);
                this.comboOrder3.SelectedIndex = 0;


                // 기간(월)
                this.timeIODateStart.ValueChanged -= new System.EventHandler(this.timeIODateStart_ValueChanged);
                // The month and start-date handlers are both detached while the month list is
                // filled and the current month selected. This keeps setup from recalculating dates
                // or reloading codes.
                this.comboMonth.SelectedIndexChanged -= new System.EventHandler(this.cboMonth_SelectedIndexChanged);

                DefineLists.FillBungi(ref this.comboMonth);
                this.comboMonth.SelectedItem = DimodeDate.GetCurrentMonthType1();

                this.comboMonth.SelectedIndexChanged += new System.EventHandler(this.cboMonth_SelectedIndexChanged);
                this.timeIODateStart.ValueChanged += new System.EventHandler(this.timeIODateStart_ValueChanged);

                // 주
                DefineLists.FillWeeks(ref this.comboWeeks);

                // 부서 채우기
                CashCode.FillCashBuseo(ref this.cboBuseo);
                // No department is preselected, so BUSEO starts blank in the first search filter.
                this.cboBuseo.SelectedIndex = -1;

                DefineLists.FillBankDef(ref this.cboOBankName);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Resets every entry and filter field; dates, sort orders and checkboxes are left alone.
        /// </summary>
        private void ClearControlType1()
        {
            try
            {
                this.comboInputCode.SelectedIndex = -1;
                this.txtCode.Text = "";
                this.txtIosection.Text = "";

                this.cboSubSection.SelectedIndex = -1;
                this.txtSubCode.Text = "";
                this.cboBuseo.SelectedIndex = -1;

                this.txtMoney.Text = "";
                this.txtName.Text = "";
                this.txtEtc.Text = "";

                this.comboWeeks.Text = "";

                this.txtSlip.Text = string.Empty;
                this.cboOBankName.SelectedIndex = -1;
                // The bank combo accepts typed text, so its Text is cleared as well as its
                // selection.
                this.cboOBankName.Text = string.Empty;
                
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Partial reset after an insert. Code, week, slip and bank are kept.
        /// </summary>
        private void ClearControlType2()
        {
            try
            {
                this.cboSubSection.SelectedIndex = -1;
                this.txtSubCode.Text = "";
                this.cboBuseo.SelectedIndex = -1;

                this.txtMoney.Text = "";
                this.txtName.Text = "";
                this.txtEtc.Text = "";
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// When focus leaves the year combo, the period is rebuilt from year and month, where month
        /// index 0 is passed as month 1. The code selection is then cleared.
        /// </summary>
        private void cboYear_Leave(object sender, EventArgs e)
        {
            try
            {
                DimodeDate.MakeDayFromTo8(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, 
                    Constants.Cash.CASHGUBUNBASIC, this.comboYear.Text, this.comboMonth.SelectedIndex + 1, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD,
                    ref this.timeIODateStart, ref this.timeIODateEnd);
                this.comboInputCode.SelectedIndex = -1;
                this.txtCode.Text = "";
                this.txtIosection.Text = "";
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void cboMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Runs only when both year and month are selected; otherwise a -1 index would pass
                // month 0.
                if (this.comboYear.SelectedIndex > -1 && this.comboMonth.SelectedIndex > -1)
                {
                    DimodeDate.MakeDayFromTo8(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, 
                        Constants.Cash.CASHGUBUNBASIC,this.comboYear.Text, this.comboMonth.SelectedIndex + 1, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD,
                        ref this.timeIODateStart, ref this.timeIODateEnd);
                }

                // _cashYear follows the start date, whether or not the range was rebuilt above.
                this._cashYear = DimodeDate.GetCashYear(
                                 IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN,
                                 Constants.Cash.CASHGUBUNBASIC,
                                 this.timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);

            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void timeIODateStart_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // In year-span mode, a date with no configured span stops here. The span setup
                // form is offered, and in either case the code lists and _cashYear stay unchanged.
                if (IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN.Equals("Y"))
                {
                    if (!DimodeDate.isExistCashYearSpan(Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value))
                    {
                      if(  this.ConfirmMessage("회계년도별 시작일과 종료일자를 설정을 해 주셔야 합니다. 설정화면으로 이동하시겠습니까?") ==
                          System.Windows.Forms.DialogResult.OK )
                      {
                          회계년도별기간등록 frm = new 회계년도별기간등록();
                          frm.ShowDialog();
                      }
                          return;
                    }
                }

                // Both code lists depend on the cash year. They are reloaded together for it,
                // which keeps their indexes aligned.
                _cashYear = DimodeDate.GetCashYear(
                            IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN,
                            Constants.Cash.CASHGUBUNBASIC,
                            this.timeIODateStart.Value,Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);

                CashCode.FillCashCode(ref this.comboInputCode, Constants.Cash.CASHGUBUNBASIC, "2", this._cashYear, Constants.RdnameDef.COMGUGU00);
                CashCode.FillCashCode(ref this.comboInputCodeSearch, Constants.Cash.CASHGUBUNBASIC, "2", this._cashYear, Constants.RdnameDef.COMGUGU00);

                this.comboInputCode.SelectedIndex = -1;
                this.comboInputCodeSearch.SelectedIndex = -1;
                this.txtCode.Text = "";
                this.txtIosection.Text = "";
                // Collapses the range to a single day. CallBackSelectDay sets the start before the
                // end so that the end it assigns afterwards is kept.
                this.timeIODateEnd.Value = timeIODateStart.Value;
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// KeyPreview is on, so F1 reaches this handler from any control on the form.
        /// </summary>
        private void 지출기록_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F1)
                    btnReference_Click(sender, e);
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void cboInputCode_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        #endregion

        #region Method

        /// <summary>
        /// Builds the search from the panel. It stores the WHERE and ORDER text for later refills,
        /// rebuilds the column list, and binds the result to the grid.
        /// </summary>
        private void FillCashGubun()
        {
            try
            {
                string sqlCommand = string.Empty;
                ArrayList valueCondition = new ArrayList();

                // Where
                ArrayList whereCondition = new ArrayList();

                // Order
                ArrayList OrderValue = new ArrayList();


                // IODATE1 gets a pair of integers (start, end): each yyyy-MM-dd date loses its
                // dashes and becomes yyyyMMdd, giving a date range condition.
                whereCondition.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(Convert.ToInt32(this.timeIODateStart.Value.Replace("-", "")), Convert.ToInt32(this.timeIODateEnd.Value.Replace("-", "")))));

                // IO = 2 is part of every search this method runs.
                whereCondition.Add(new DictionaryEntry("IO", 2));
                // The entry fields double as filters, so any code, name, week, department, bank,
                // slip, sub-code, remark or amount typed in narrows the search.
                if (this.txtCode.Text.Length > 0) whereCondition.Add(new DictionaryEntry("CODE", System.Convert.ToInt32(this.txtCode.Text)));

                // Single quotes are removed from the name and the remark rather than escaped.
                whereCondition.Add(new DictionaryEntry("IOPERS", this.txtName.Text.Replace("'","")));
                whereCondition.Add(new DictionaryEntry("WEEKS" , this.comboWeeks.Text));
                whereCondition.Add(new DictionaryEntry("BUSEO", this.cboBuseo.Text));
                // Bank, slip, sub-code, remark and amount are added only when they are filled in.
                // Name, week and department are always passed.
                if (!this.cboOBankName.Text.Trim().Equals(string.Empty))
                {
                     whereCondition.Add(new DictionaryEntry("OBANKNAME", this.cboOBankName.Text));
                }
                if (this.txtSlip.Text.Length > 0) whereCondition.Add(new DictionaryEntry("SLIP",System.Convert.ToDecimal( this.txtSlip.Text.Replace(",","").ToString())));
               
                if (this.txtSubCode.Text.Length > 0) whereCondition.Add(new DictionaryEntry("SUBCODE" , System.Convert.ToInt32(this.txtSubCode.Text)));
                // The remark filter is wrapped in % on both sides, so a remark of rent becomes
                // %rent%.
                if (this.txtEtc.Text.Length > 0) whereCondition.Add(new DictionaryEntry("ETC", "%" + this.txtEtc.Text.Replace("'", "") + "%"));
                // The amount filter is the exact value after commas are removed.
                if (this.txtMoney.Text.Length > 0) whereCondition.Add(new DictionaryEntry("MONEY", System.Convert.ToDecimal(this.txtMoney.Text.Replace(",", "").ToString())));

                // The three sort combos are passed in priority order.
                OrderValue.Add(this.comboOrder1);
                OrderValue.Add(this.comboOrder2);
                OrderValue.Add(this.comboOrder3);

                // Both clauses are kept as text, so ReFillCashGubun and FillTotalCashGubun can
                // repeat this search without reading the panel again.
                this._whereCondition = SQLStringBuilder.GetWhere(whereCondition, SQLStringBuilder.AndOr.And);
                this._orderCondition = SQLStringBuilder.GetOrder(OrderValue);

                // Rebuilds the column list with the current _cashYear before the SELECT is
                // generated.
                this.InitData1();
                
                // The SELECT is built from the condition and order lists themselves, not from the
                // stored text.
                sqlCommand = SQLStringBuilder.GetSelectClause(_selectAttribute, _tableName, whereCondition, OrderValue);                

                DataSet cashGubunDs = DataAccess.GetDataSet(sqlCommand.ToString());

                this.detail1DataGridView.DataSource = cashGubunDs.Tables[0];
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }


        /// <summary>
        /// A click on any cell loads that row into the panel.
        /// </summary>
        private void detail1DataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (this.detail1DataGridView.CurrentRow == null)  return;


                this.FillDetail1Content();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void FillDetail1Content()
        {
            try
            {
                // The date is set first. Its ValueChanged handler can reload the code lists for
                // that date's cash year, and the code lookup below must run against the reloaded
                // lists.
                this.timeIODateStart.Value = DimodeDate.GetShortDateString(this.detail1DataGridView.CurrentRow.Cells["IODATE1"].Value.ToString());
                // MONEY is converted through Double so that txtMoney_TextChanged can regroup it
                // with commas.
                this.txtMoney.Text = Convert.ToDouble(this.detail1DataGridView.CurrentRow.Cells["MONEY"].Value).ToString();
                this.txtEtc.Text = this.detail1DataGridView.CurrentRow.Cells["ETC"].Value.ToString();
                this.comboWeeks.Text = this.detail1DataGridView.CurrentRow.Cells["WEEKS"].Value.ToString();
                this.cboBuseo.Text = this.detail1DataGridView.CurrentRow.Cells["BUSEO"].Value.ToString();
                this.txtName.Text = this.detail1DataGridView.CurrentRow.Cells["IOPERS"].Value.ToString();
                this.cboOBankName.Text = this.detail1DataGridView.CurrentRow.Cells["OBANKNAME"].Value.ToString();

                // Finds the row's CODE by comparing the first column of each search-list item.
                // Unlike the other lookups, this one does not require a leaf code.
                string code = this.detail1DataGridView.CurrentRow.Cells["CODE"].Value.ToString();
                bool isOK = false;
                int findIdx = -1;
                for (int i = 0; i < this.comboInputCodeSearch.Items.Count ; ++i)
                {
                    this.comboInputCodeSearch.SelectedIndex = i; 
                    DataRowView cmbItemRow = (DataRowView)this.comboInputCodeSearch.SelectedItem;
                    
                    if (cmbItemRow.Row.ItemArray[0].ToString().Equals(code))
                    {
                        findIdx = i;
                        isOK = true;
                        break;
                    }
                }

                if (isOK)
                {
                    // Selecting the index can raise comboInputCode_SelectedValueChanged, which
                    // sets txtCode and txtIosection. txtCode_TextChanged then reloads
                    // cboSubSection before the sub-code search below.
                    this.comboInputCode.SelectedIndex = findIdx;    
                }
                else
                {
                    this.comboInputCode.SelectedIndex = -1;
                    this.txtCode.Text = "";
                    this.txtIosection.Text = "";
                }

                // The row's SUBCODE is matched against each item's key. If nothing matches, the
                // sub-section is cleared.
                string subCode = this.detail1DataGridView.CurrentRow.Cells["SUBCODE"].Value.ToString();
                isOK = false;
                findIdx = -1;
                for (int i = 0; i < this.cboSubSection.Items.Count; ++i)
                {
                    this.cboSubSection.SelectedIndex = i;

                    if (this.cboSubSection.SelectedItemKey.Equals(subCode))
                    {
                        findIdx = i;
                        isOK = true;
                        break;
                    }
                }
                if (isOK)
                {
                    this.cboSubSection.SelectedIndex = findIdx;
                }
                else
                {
                    this.cboSubSection.SelectedIndex = -1;
                    this.txtSubCode.Text = "";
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

        /// <summary>
        /// Repeats the last stored query. It is a SELECT over the rebuilt column list with an empty
        /// condition list, followed by the stored WHERE and ORDER text, each on its own line.
        /// </summary>
        private void ReFillCashGubun()
        {
            try
            {
                System.Text.StringBuilder sqlCommand = new StringBuilder();

                ArrayList selectCondition = new ArrayList();
                ArrayList valueCondition = new ArrayList();
                DataSet cashGubunDs;

                // The column list is rebuilt so that SUBSECTION uses the current _cashYear.
                this.InitData1();

                sqlCommand.AppendLine(SQLStringBuilder.GetSelectClause(_selectAttribute, _tableName, selectCondition));
                sqlCommand.AppendLine(this._whereCondition);
                sqlCommand.AppendLine(this._orderCondition);
                cashGubunDs = DataAccess.GetDataSet(sqlCommand.ToString());

                this.detail1DataGridView.DataSource = cashGubunDs.Tables[0];
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }


        private void txtCode_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Clearing txtCode re-enters this handler and stops here at once, which ends the
                // clearing path below.
                if (this.txtCode.Text.Equals("")) return;

                // Only a six-character code is checked against the list. Shorter text skips the
                // check and still reloads the sub-section list below.
                if (this.txtCode.Text.Length == 6)
                {
                    string codeValue = this.txtCode.Text;
                    bool isOK = false;
                    int findIdx = -1;
                    for (int i = 0; i < this.comboInputCodeSearch.Items.Count; ++i)
                    {
                        this.comboInputCodeSearch.SelectedIndex = i;
                        DataRowView cmbItemRow = (DataRowView)this.comboInputCodeSearch.SelectedItem;

                        if (cmbItemRow.Row.ItemArray[0].ToString().Equals(codeValue))
                        {
                            findIdx = i;
                            isOK = true;
                            break;
                        }
                    }

                    if (isOK)
                    {
                        this.comboInputCode.SelectedIndex = findIdx;
                    }
                    else
                    {
                        // An unknown six-character code is rejected with a message, and the code
                        // fields are cleared.
                        this.InformationMessage("입력 항목에 해당하는 지출 항목이 없습니다.");
                        this.comboInputCode.SelectedIndex = -1;
                        this.txtCode.Text = "";
                        this.txtIosection.Text = "";
                        return;
                    }
                }

                // Loads the sub-sections for _cashYear and the entered code. HideShowControl then
                // shows the sub-section controls only if any were found.
                CashCode.FillSubdef(ref this.cboSubSection, _cashYear, this.txtCode.Text);
                this.HideShowControl();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// The sub-section combo and its code box are shown together, only while the combo has
        /// items.
        /// </summary>
        private void HideShowControl()
        {
            try
            {
                if (this.cboSubSection.Items.Count > 0)
                {
                    this.cboSubSection.Visible = true;
                    this.txtSubCode.Visible = true;
                }
                else
                {
                    this.cboSubSection.Visible = false;
                    this.txtSubCode.Visible = false;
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

        /// <summary>
        /// Regroups the amount with commas as it is typed and expands the . and + shorthands into
        /// zeros.
        /// </summary>
        private void txtMoney_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Text with no digit at all, such as a lone -, is left as typed so the user can
                // keep typing.
                Regex rx = new Regex("[0-9]");
                bool isOK = rx.IsMatch(this.txtMoney.Text);

                if (!isOK)
                {
                    return;
                }

                if (this.txtMoney.Text.Trim() != "")
                {

                    // After commas are removed, each . becomes 00 and each + becomes 000. So 5+
                    // gives 5000, shown as 5,000; 12. gives 1200, shown as 1,200; 3+. becomes 3+00
                    // and then 300000, shown as 300,000.
                    string inputNumStr = this.txtMoney.Text.Replace(",", "");
                    inputNumStr = inputNumStr.Replace(".", "00");
                    inputNumStr = inputNumStr.Replace("+", "000");
                    // Writing the formatted text moves the caret, so it is put back at the end. If
                    // the assignment raises TextChanged again, no . or + is left, and the text
                    // formats to the same value.
                    this.txtMoney.Text = string.Format("{0:#,##0}", Convert.ToDouble(inputNumStr));                   
                    this.txtMoney.SelectionStart = this.txtMoney.TextLength;
                    this.txtMoney.SelectionLength = 0;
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

        /// <summary>
        /// Allows digits, Backspace, -, . and +. The . and + are accepted only as shorthands that
        /// TextChanged expands, not as a decimal point or sign.
        /// </summary>
        private void txtMoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)Keys.Back
                    && e.KeyChar != '-' && e.KeyChar != '.' && e.KeyChar != '+')
                {
                    e.Handled = true;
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
      

        private void cboSubSection_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetSubSection();
        }

        /// <summary>
        /// txtSubCode mirrors the selected item's key. It is the value that insert, update and
        /// search read as SUBCODE.
        /// </summary>
        private void SetSubSection()
        {
            try
            {
                this.txtSubCode.Text = this.cboSubSection.SelectedItemKey;
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Shows the row count and the money total for the stored filter below the grid.
        /// </summary>
        private void FillTotalCashGubun()
        {
            try
            {
                DataSet ds = new DataSet();
                // Counts and sums rows using the WHERE text from the last search, or from
                // timeIODateStart_Leave if that ran later.
                string sql = " SELECT COUNT(*) AS TCOUNT , SUM(MONEY) AS TSUMMONEY " + 
                             " FROM  "+_tableName +" " +  _whereCondition;

                ds = DataAccess.GetDataSet(sql);

                // The boxes are cleared first, so an empty result leaves them blank.
                this.txtTotalCount.Text = "";
                this.txtTotal.Text = "";

                if (ds.Tables.Count == 0) return;
                if (ds.Tables[0].Rows.Count == 0) return;

                // A count of 0 is shown as an empty box.
                if (ds.Tables[0].Rows[0][0].ToString() == "" || ds.Tables[0].Rows[0][0].ToString() == "0")
                    this.txtTotalCount.Text = "";
                else
                {
                    decimal tc = System.Convert.ToDecimal(ds.Tables[0].Rows[0][0].ToString());
                    // Currency format followed by Substring(1) drops the first character. That
                    // character is the symbol when the culture puts a one-character symbol first,
                    // which leaves just the grouped number.
                    this.txtTotalCount.Text = tc.ToString("C").Substring(1);
                }

                // SUM over no rows is NULL, and its ToString is empty, so both no rows and a zero
                // total leave txtTotal empty. Otherwise 1234567.5 shows as 1,234,567.5.
                if (ds.Tables[0].Rows[0][1].ToString() == "" || ds.Tables[0].Rows[0][1].ToString() == "0")
                    this.txtTotal.Text = "";
                else
                {
                    decimal tt = System.Convert.ToDecimal(ds.Tables[0].Rows[0][1].ToString());
                    this.txtTotal.Text = string.Format("{0:#,##0.##}", tt);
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

        /// <summary>
        /// Fills the spent total, budget, difference and percent used for the selected code's cash
        /// year, and warns when spending exceeds the budget.
        /// </summary>
        private void FillBudget()
        {
            try
            {
                // With chkBudget off, the four budget boxes keep whatever they showed last.
                if (!this.chkBudget.Checked) return;
                this.txtHeap.Text = "";
                this.txtBefore.Text = "";
                this.txtDifference.Text = "";
                this.txtPercent.Text = "";

                #region ful_heap
                // Spending is summed from the table named CASHGUBUN + "_" + CASHGUBUNBASIC, not
                // from _tableName.
                string cashBaseTable = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;

                StringBuilder sql = new StringBuilder();
                DataSet ds = new DataSet();

                sql.AppendLine(" SELECT SUM(MONEY) AS TMONEY FROM " + cashBaseTable + " " );
                sql.AppendLine(" WHERE IO = 2 AND [YEAR] = " + this._cashYear);


                // With no selected code the boxes stay cleared and nothing is queried.
                DataRowView drInputCode = (DataRowView)this.comboInputCode.SelectedItem;
                if (drInputCode == null) return;
                // Positions 3 to 6 of the code row supply the filters on SEC1 to SEC4. SEC2 to
                // SEC4 are added only when not 0, so a 0 drops that level from the filter. A
                // change to the column order of the list that FillCashCode loads would shift these
                // filters.
                sql.AppendLine(" AND SEC1 = " + drInputCode.Row.ItemArray[3].ToString());
                
                if(!drInputCode.Row.ItemArray[4].ToString().Equals("0"))
                    sql.AppendLine(" AND SEC2 = " + drInputCode.Row.ItemArray[4].ToString());

                if(!drInputCode.Row.ItemArray[5].ToString().Equals("0"))
                    sql.AppendLine(" AND SEC3 = " + drInputCode.Row.ItemArray[5].ToString());

                if(!drInputCode.Row.ItemArray[6].ToString().Equals("0"))
                    sql.AppendLine(" AND SEC4 = " + drInputCode.Row.ItemArray[6].ToString());

                ds = DataAccess.GetDataSet(sql.ToString());

                // A NULL sum and an empty value both count as 0.
                double heap = 0;
                if (ds.Tables[0].Rows.Count > 0)
                {
                    if (ds.Tables[0].Rows[0][0] == DBNull.Value)
                        heap = 0;
                    else if (ds.Tables[0].Rows[0][0].Equals(""))
                        heap = 0;
                    else heap = Convert.ToDouble(ds.Tables[0].Rows[0][0]);
                }

                this.txtHeap.Text = heap.ToString();
                #endregion

                #region budget

                sql = new StringBuilder();
                ds = new DataSet();

                // The budget is SUM(BEFORE) from the CASHGUBUNBASIC table, for the exact code in
                // position 0 and the same year.
                sql.AppendLine(" SELECT SUM(BEFORE) AS TBEFORE FROM " + Constants.Cash.CASHGUBUNBASIC + " ");
                sql.AppendLine(" WHERE IO = 2 AND [YEAR] = " + this._cashYear);
                sql.AppendLine(" AND CODE = " + drInputCode.Row.ItemArray[0].ToString());

                ds = DataAccess.GetDataSet(sql.ToString());

                double budget = 0;
                if (ds.Tables[0].Rows.Count > 0)
                {
                    if (ds.Tables[0].Rows[0][0] == DBNull.Value)
                        budget = 0;
                    else if (ds.Tables[0].Rows[0][0].Equals(""))
                        budget = 0;
                    else budget = Convert.ToDouble(ds.Tables[0].Rows[0][0]);
                }

                this.txtBefore.Text = budget.ToString();
                #endregion

                #region 차액
                // Positive while money remains. A budget of 1,000,000 with 250,000 spent gives
                // 750,000.
                double difference = budget - heap;
                this.txtDifference.Text = difference.ToString();
                #endregion

                #region 비율
                double per = 0;
                // Percent used is computed only for a non-zero budget; the example above gives 25.
                // With a zero budget the box stays empty.
                if (budget != 0)
                {
                    per = (heap / budget) * 100;
                    this.txtPercent.Text = per.ToString();
                }
                #endregion

                // Codes whose Code.GetFd value is listed in BEFORECONTROLFREE skip the overspend
                // warning.
                string sectioncode = Code.GetFd(drInputCode.Row.ItemArray[0].ToString());
                if (!IxveNix.Win.DimodeUtils.CashCode.ixistControlCode(Constants.Cash.BEFORECONTROLFREE, sectioncode))
                {
                    if (difference < 0)
                        this.InformationMessage("예산을 초과했습니다. 확인하세요.");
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

        /// <summary>
        /// Enter saves a new record when radioEtc is the chosen submit field; otherwise it moves
        /// focus on with Tab. txtMoney and txtName follow the same rule with their own radio
        /// buttons.
        /// </summary>
        private void txtEtc_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == (char)Keys.Enter)
                {
                    if (this.radioEtc.Checked)
                        this.btnNew_Click(sender, e);
                    else
                    {
                        System.Windows.Forms.SendKeys.Send("{TAB}");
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

        /// <summary>
        /// Same Enter rule, tied to radioMoney.
        /// </summary>
        private void txtMoney_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == (char)Keys.Enter)
                {
                    if (this.radioMoney.Checked)
                        this.btnNew_Click(sender, e);
                    else
                    {
                        System.Windows.Forms.SendKeys.Send("{TAB}");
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

        /// <summary>
        /// Regroups the number with no decimals, so 25.6 shows as 26. Zero shows as empty because
        /// the #,### pattern prints nothing for 0. Stripping commas on re-entry gives back the same
        /// number, so the text settles.
        /// </summary>
        private void txtPercent_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.txtPercent.Text != "")
                {

                    string inputNumStr = this.txtPercent.Text.Replace(",", "");
                    this.txtPercent.Text = string.Format("{0:#,###}", Convert.ToDouble(inputNumStr));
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

        /// <summary>
        /// Same regrouping as txtPercent_TextChanged, so 1000000 shows as 1,000,000.
        /// </summary>
        private void txtBefore_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.txtBefore.Text != "")
                {

                    string inputNumStr = this.txtBefore.Text.Replace(",", "");
                    this.txtBefore.Text = string.Format("{0:#,###}", Convert.ToDouble(inputNumStr));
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

        /// <summary>
        /// Same regrouping for the spent total; a total of 0 shows as empty.
        /// </summary>
        private void txtHeap_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.txtHeap.Text != "")
                {

                    string inputNumStr = this.txtHeap.Text.Replace(",", "");
                    this.txtHeap.Text = string.Format("{0:#,###}", Convert.ToDouble(inputNumStr));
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

        /// <summary>
        /// A negative difference keeps its sign, so -1500 shows as -1,500. A zero difference shows
        /// as empty.
        /// </summary>
        private void txtDifference_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.txtDifference.Text != "")
                {

                    string inputNumStr = this.txtDifference.Text.Replace(",", "");
                    this.txtDifference.Text = string.Format("{0:#,###}", Convert.ToDouble(inputNumStr));
                    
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


        /// <summary>
        /// Preferences are saved when the form closes, and the period picker is closed so it does
        /// not stay open after this form.
        /// </summary>
        private void 지출기록_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.SetReistryInformation();

            if (_frmSpanSelect != null)
            {
                this._frmSpanSelect.Close();
            }
        }

        /// <summary>
        /// Reads the EXPENDITUREINPUT1 section that SetReistryInformation writes. Only the value 1
        /// turns a checkbox on, so a missing key keeps the designer default.
        /// </summary>
        private void GetReistryInformation()
        {
            try
            {
                string RegistryString = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT1", "DATENOCERTIFICATION");

                if (RegistryString.Equals("1")) this.chkDateNoCertification.Checked = true;

                RegistryString = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT1", "RADIOSELECT");

                // RADIOSELECT values 1, 2 and 3 choose radioMoney, radioEtc and radioName. Any
                // other value keeps radioEtc, which the designer checks.
                if (RegistryString.Equals("1")) this.radioMoney.Checked = true;

                if (RegistryString.Equals("2")) this.radioEtc.Checked = true;

                if (RegistryString.Equals("3")) this.radioName.Checked = true;

                // Each sort index is read twice, once to test for empty and once to convert. A
                // stored -1 leaves that sort combo without a selection.
                if (!DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT1", "ORDERINDEX1").Equals(""))
                 this.comboOrder1.SelectedIndex = System.Convert.ToInt32(DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT1", "ORDERINDEX1"));

                if (!DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT1", "ORDERINDEX2").Equals(""))
                    this.comboOrder2.SelectedIndex = System.Convert.ToInt32(DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT1", "ORDERINDEX2"));

                if (!DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT1", "ORDERINDEX3").Equals(""))
                    this.comboOrder3.SelectedIndex = System.Convert.ToInt32(DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT1", "ORDERINDEX3"));

                RegistryString = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT1", "BUDGET");

                if (RegistryString.Equals("1")) this.chkBudget.Checked = true;
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Writes the checkboxes as 0 or 1, the submit radio, and the three sort indexes.
        /// GetReistryInformation reads them back on the next load.
        /// </summary>
        private void SetReistryInformation()
        {
            try
            {
                if (this.chkDateNoCertification.Checked) DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT1", "DATENOCERTIFICATION", "1");
                else DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT1", "DATENOCERTIFICATION", "0");

                // RADIOSELECT is written only for whichever radio is checked.
                if (this.radioMoney.Checked) DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT1", "RADIOSELECT", "1");

                if (this.radioEtc.Checked) DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT1", "RADIOSELECT", "2");

                if (this.radioName.Checked) DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT1", "RADIOSELECT", "3");

                // Sort indexes are stored as text; -1 is stored when a combo has no selection.
                DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT1", "ORDERINDEX1", this.comboOrder1.SelectedIndex.ToString());
                DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT1", "ORDERINDEX2", this.comboOrder2.SelectedIndex.ToString());
                DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT1", "ORDERINDEX3", this.comboOrder3.SelectedIndex.ToString());

                if (this.chkBudget.Checked) DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT1", "BUDGET", "1");
                else DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT1", "BUDGET", "0");
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }

        }


        /// <summary>
        /// Keys in the code combo: Delete and Backspace reset the entry, and Enter resolves the
        /// typed text to a leaf code.
        /// </summary>
        private void comboInputCode_KeyDown(object sender, KeyEventArgs e)
        {

            try
            {
                // Delete and Backspace clear the whole code entry at once, not a single character.
                if (e.KeyValue == (char)Keys.Delete )
                {
                    this.comboInputCode.Text = "";
                    this.txtCode.Text = "";
                    this.txtIosection.Text = "";
                    return;
                }

                if (e.KeyValue == (char)Keys.Back)
                {
                    this.comboInputCode.Text = "";
                    this.txtCode.Text = "";
                    this.txtIosection.Text = "";
                    return;
                }

                // Enter looks up the typed text as a prefix of SECTION among the leaf codes.
                if (e.KeyValue == (char)Keys.Enter)
                {
                    if (this.comboInputCode.Text.Equals(""))
                    {
                        this.txtCode.Text = "";
                        this.txtIosection.Text = "";
                        return;
                    }
                    string cmbText = this.comboInputCode.Text;

                    int findIdx = -1;
                    // The first leaf whose SECTION starts with the typed text wins, in list order.
                    // Typing ab picks the first leaf beginning with ab, even if a later item is an
                    // exact match.
                    for (int i = 0; i < this.comboInputCodeSearch.Items.Count; ++i)
                    {
                        this.comboInputCodeSearch.SelectedIndex = i;
                        DataRowView cmbItemRow = (DataRowView)this.comboInputCodeSearch.SelectedItem;

                        if (ExtUtil.GetLeft(cmbItemRow.Row["SECTION"].ToString().Trim(), cmbText.Length).Equals(cmbText))
                        {
                            if (cmbItemRow.Row["HASCHILD"].ToString().Equals("0"))
                            {
                                findIdx = i;
                                this.comboInputCode.Text = cmbItemRow.Row["SECTION"].ToString();
                                this.txtCode.Text = cmbItemRow.Row["CODE"].ToString();
                                this.txtIosection.Text = cmbItemRow.Row["FULLNAME"].ToString();
                                break;
                            }
                        }
                    }

                    // With no match, the code fields are cleared but the typed text remains. A
                    // match moves focus on with Tab.
                    if (findIdx < 0)
                    {
                        this.txtCode.Text = "";
                        this.txtIosection.Text = "";
                    }
                    else
                    {
                        System.Windows.Forms.SendKeys.Send("{TAB}");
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

        /// <summary>
        /// Same Enter rule, tied to radioName.
        /// </summary>
        private void txtName_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == (char)Keys.Enter)
                {
                    if (this.radioName.Checked)
                        this.btnNew_Click(sender, e);
                    else
                    {
                        System.Windows.Forms.SendKeys.Send("{TAB}");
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

        /// <summary>
        /// Replaces the stored WHERE text with a one-day filter on the start date and IO = 2, with
        /// no other fields. A save or delete made after leaving the picker therefore refills the
        /// grid and totals for that day only, until the next search stores a new filter.
        /// </summary>
        private void timeIODateStart_Leave(object sender, EventArgs e)
        {
            try
            {
                ArrayList whereCondition = new ArrayList();

                whereCondition.Add(new DictionaryEntry("IODATE1", Convert.ToInt32(this.timeIODateStart.Value.Replace("-",""))));
                whereCondition.Add(new DictionaryEntry("IO", 2));

                this._whereCondition = SQLStringBuilder.GetWhere(whereCondition , SQLStringBuilder.AndOr.And);

            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Opening the list starts a fresh choice, so the code, its sub-section and the department
        /// are all cleared.
        /// </summary>
        private void comboInputCode_DropDown(object sender, EventArgs e)
        {
          
            try
            {
                this.comboInputCode.SelectedIndex = -1;
                this.comboInputCode.Text = string.Empty;
                this.txtCode.Text = string.Empty;
                this.txtIosection.Text = string.Empty;
                this.cboSubSection.SelectedIndex = -1;
                this.cboSubSection.Text = string.Empty;
                this.cboBuseo.SelectedIndex = -1;
                this.cboBuseo.Text = string.Empty;
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Copies a leaf code's CODE and FULLNAME into txtCode and txtIosection when the combo's
        /// selection changes.
        /// </summary>
        private void comboInputCode_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                string comText = string.Empty;
                int findIdx = -1;
                if (this.comboInputCode.SelectedIndex > -1)
                {
                    // Acts only when the selected value is a string. That value is compared with
                    // each search-list item's CODE.
                    if (this.comboInputCode.SelectedValue.GetType() == typeof(System.String))
                    {
                        comText = this.comboInputCode.SelectedValue.ToString();

                        for (int i = 0; i < this.comboInputCodeSearch.Items.Count; ++i)
                        {
                            this.comboInputCodeSearch.SelectedIndex = i;
                            DataRowView cmbItemRow = (DataRowView)this.comboInputCodeSearch.Items[i];

                            if (comText.Equals(cmbItemRow.Row["CODE"].ToString().Trim()))
                            {
                                if (cmbItemRow.Row["HASCHILD"].ToString().Equals("0"))
                                {
                                    findIdx = i;
                                    // Setting txtCode raises txtCode_TextChanged, which loads the
                                    // sub-section list for the code.
                                    this.txtCode.Text = cmbItemRow.Row["CODE"].ToString();
                                    this.txtIosection.Text = cmbItemRow.Row["FULLNAME"].ToString();
                                    break;
                                }
                            }
                        }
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


        /// <summary>
        /// 백업 및 로그 쌓는 메서드
        /// </summary>
        /// <param name="tagetTable">쌓는 대상 테이블</param>
        /// <param name="u">넣을 데이터 U</param>
        private void insertBckuUpLog(string tagetTable, string u, string gubun, string gubun1, string id, string name)
        {
            try
            {
                System.Text.StringBuilder sql = new StringBuilder();

                // Copies the row chosen by U from _tableName into COLLECT_BACKUP with one INSERT
                // ... SELECT. The insert column list and the select list must stay in the same
                // order, column for column.
                sql.AppendLine(" INSERT INTO COLLECT_BACKUP ");
                sql.AppendLine(" ( ");
                sql.AppendLine(" U, [ID]           ,[IO]           ,[IODATE]           ,[IOWRITEDATE]           ,[IOPERSID]           ,[IOPERS], ");
sql.AppendLine(" [IOPERSHID]           ,[SEC1]           ,[SEC2]           ,[SEC3]           ,[SEC4]           ,[MONEY]           ,[RECEIT], ");
sql.AppendLine(" [IOSECTION]           ,[ETC]           ,[IODATE1]           ,[YEAR]           ,[IOSECTIONS]           ,[ORD]           ,[MONTH], ");
sql.AppendLine(" [WEEKS]           ,[CODE]           ,[TYPE]           ,[inputdate]           ,[part]           ,[usrname]           ,[partner], ");
sql.AppendLine(" [countman]           ,[countpart]           ,[obankcode]           ,[obankaccount]           ,[ibankcode]           ,[ibankaccount]           ,[ICHEOKNOK], ");
sql.AppendLine(" [OBANKNAME]           ,[SLIP]           ,[IBANKNAME], [COLLECT_GUBUN], [WORKMAN] ");
sql.AppendLine(" ) "); 
sql.AppendLine(" SELECT U, [ID]           ,[IO]           ,[IODATE]           ,[IOWRITEDATE]           ,[IOPERSID]           ,[IOPERS], ");
sql.AppendLine(" [IOPERSHID]           ,[SEC1]           ,[SEC2]           ,[SEC3]           ,[SEC4]           ,[MONEY]           ,[RECEIT], ");
sql.AppendLine(" [IOSECTION]           ,[ETC]           ,[IODATE1]           ,[YEAR]           ,[IOSECTIONS]           ,[ORD]           ,[MONTH], ");
sql.AppendLine(" [WEEKS]           ,[CODE]           ,[TYPE]           ,[inputdate]           ,[part]           ,[usrname]           ,[partner], ");
sql.AppendLine(" [countman]           ,[countpart]           ,[obankcode]           ,[obankaccount]           ,[ibankcode]           ,[ibankaccount]           ,[ICHEOKNOK], ");
// The two extra values, COLLECT_GUBUN and WORKMAN, are quoted literals with their quotes doubled.
// A null user name is written as empty.
sql.AppendLine(" [OBANKNAME]           ,[SLIP]           ,[IBANKNAME], '" + tagetTable.Replace("'", "''") + "' , '" + (Constants.Login.USERNAME ?? "").Replace("'", "''") + "'");
// The source table is _tableName whatever tagetTable holds; tagetTable only fills COLLECT_GUBUN.
sql.AppendLine(" FROM " + this._tableName);
sql.AppendLine(" WHERE [U] = '" + u.Replace("'", "''") + "'");
                    
                // gubun, gubun1, id and name are passed to DataAccess.Execute along with the SQL.
                int retVal = DataAccess.Execute(sql.ToString(), gubun, gubun1, id, name);
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Modal setup dialog. This button and the next two are visible only when Form Load finds a
        /// cash administrator.
        /// </summary>
        private void btnBankDef_Click(object sender, EventArgs e)
        {
            Forms.설치.신은행코드정의 frm = new Forms.설치.신은행코드정의();
            frm.ShowDialog();
        }

        private void bntTong_Click(object sender, EventArgs e)
        {
            Forms.설치.현금출납용코드정의 frm = new Forms.설치.현금출납용코드정의();
            frm.ShowDialog();
        }

        private void btnAccount_Click(object sender, EventArgs e)
        {
            Forms.설치.예금주등록 frm = new Forms.설치.예금주등록();
            frm.ShowDialog();
        }

        /// <summary>
        /// Keypress filter for txtSlip: only digits and Backspace get through.
        /// </summary>
        private void 숫자만되도록하기Event_Keypress(object sender, KeyPressEventArgs e)
        {
            if (!Char.IsDigit(e.KeyChar) && !(e.KeyChar == Convert.ToChar(Keys.Back))) {
               e.Handled = 
                        true;
            }
        }

        /// <summary>
        /// Same period and _cashYear update as cboMonth_SelectedIndexChanged, triggered here by the
        /// year.
        /// </summary>
        private void comboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.comboYear.SelectedIndex > -1 && this.comboMonth.SelectedIndex > -1)
                {
                    DimodeDate.MakeDayFromTo8(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN,
                        Constants.Cash.CASHGUBUNBASIC, this.comboYear.Text, this.comboMonth.SelectedIndex + 1, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD,
                        ref this.timeIODateStart, ref this.timeIODateEnd);
                }

                this._cashYear = DimodeDate.GetCashYear(
                                 IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN,
                                 Constants.Cash.CASHGUBUNBASIC,
                                 this.timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);

            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btnDaySelect_Click(object sender, EventArgs e)
        {
            try
            {
                // Any earlier picker is closed before a new one is made, so only one is open at a
                // time.
                if (this._frmSpanSelect != null)
                {
                    this._frmSpanSelect.Close(); 
                }

                this._frmSpanSelect = new BraneVex.Forms.공통.기간선택();

                // The picker reports the chosen range through CallBackSelectDay.
                this._frmSpanSelect.FormSendEvent +=
                    new BraneVex.Forms.공통.기간선택.FormSendDataHandler(CallBackSelectDay);

                // Shown as a child of this form's MDI parent, 70 pixels below the start picker's
                // location. That location is relative to the picker's group box.
                this._frmSpanSelect.MdiParent = this.ParentForm;
                this._frmSpanSelect.StartPosition = FormStartPosition.Manual;
                this._frmSpanSelect.Location = new Point(this.timeIODateStart.Location.X, this.timeIODateStart.Location.Y + 70);
                this._frmSpanSelect.Show();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Receives the range from the period picker and copies it into the two date pickers.
        /// </summary>
        private void CallBackSelectDay(string day1, string day2)
        {
            try
            {
                // Both dates must be non-empty. Start is set before end because setting the start
                // can reset the end to the same day; the end assignment that follows then restores
                // the chosen range.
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

        private void btnSetup_Click(object sender, EventArgs e)
        {
            지출기록시작순서설정 frm = new 지출기록시작순서설정();
            frm.ShowDialog();
        }

        /// <summary>
        /// On leaving the amount field, warns when the amount would push the code over its budget.
        /// The amount is kept and nothing is blocked. Codes listed in BEFORECONTROLFREE get no
        /// warning.
        /// </summary>
        private void txtMoney_Leave(object sender, EventArgs e)
        {
            try
            {
                DataRowView drInputCode = (DataRowView)this.comboInputCode.SelectedItem;
                if (this.chkBudget.Checked && drInputCode != null)
                {
                    

                    string sectioncode = this.txtCode.Text.Trim();

                    if (!CashCode.ixistControlCode(Constants.Cash.BEFORECONTROLFREE, sectioncode))
                    {
                        if ( this.isOverBefore())
                        {
                            this.InformationMessage("입력하시고자 하시는 항목의 지출 금액은 예산안을 초과합니다.");
                            return;
                        }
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


        /// <summary>
        /// Works like FillBudget but includes the pending amount, adding txtMoney to the year's
        /// spending before comparing with the budget. For a budget of 500,000 with 480,000 spent
        /// and 30,000 entered, it compares 510,000 with 500,000, gets -10,000 and returns true. It
        /// has no catch, so query errors reach txtMoney_Leave's handler.
        /// </summary>
        private bool isOverBefore()
        {
            bool Returns = false;

            try
            {
                #region budget

                // The year comes from the current start date rather than _cashYear. It is
                // converted to int, so the SQL receives plain digits.
                string cashyear = IxveNix.Win.DimodeUtils.DimodeDate.GetCashYear(
                  IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC,
                  this.timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
                DataRowView drInputCode = (DataRowView)this.comboInputCode.SelectedItem;
                if (this.chkBudget.Checked && drInputCode != null)
                {
                    #region ful_heap
                    string cashBaseTable = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;

                    StringBuilder sql = new StringBuilder();
                    DataSet ds = new DataSet();

                    sql.AppendLine(" SELECT SUM(MONEY) AS TMONEY FROM " + cashBaseTable + " ");
                    sql.AppendLine(" WHERE IO = 2 AND [YEAR] = " + Convert.ToInt32(cashyear));

                    sql.AppendLine(" AND SEC1 = " + drInputCode.Row.ItemArray[3].ToString());

                    if (!drInputCode.Row.ItemArray[4].ToString().Equals("0"))
                        sql.AppendLine(" AND SEC2 = " + drInputCode.Row.ItemArray[4].ToString());

                    if (!drInputCode.Row.ItemArray[5].ToString().Equals("0"))
                        sql.AppendLine(" AND SEC3 = " + drInputCode.Row.ItemArray[5].ToString());

                    if (!drInputCode.Row.ItemArray[6].ToString().Equals("0"))
                        sql.AppendLine(" AND SEC4 = " + drInputCode.Row.ItemArray[6].ToString());

                    ds = DataAccess.GetDataSet(sql.ToString());

                    double heap = 0;
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        if (ds.Tables[0].Rows[0][0] == DBNull.Value)
                            heap = 0;
                        else if (ds.Tables[0].Rows[0][0].Equals(""))
                            heap = 0;
                        else heap = Convert.ToDouble(ds.Tables[0].Rows[0][0]);
                    }

                    heap += Convert.ToDouble(Code.GetZero(this.txtMoney.Text.Replace(",", "")));

                    #endregion

                    #region budget

                    sql = new StringBuilder();
                    ds = new DataSet();

                    sql.AppendLine(" SELECT SUM(BEFORE) AS TBEFORE FROM " + Constants.Cash.CASHGUBUNBASIC + " ");
                    sql.AppendLine(" WHERE IO = 2 AND [YEAR] = " + Convert.ToInt32(cashyear));
                    sql.AppendLine(" AND CODE = " + drInputCode.Row.ItemArray[0].ToString());

                    ds = DataAccess.GetDataSet(sql.ToString());

                    double budget = 0;
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        if (ds.Tables[0].Rows[0][0] == DBNull.Value)
                            budget = 0;
                        else if (ds.Tables[0].Rows[0][0].Equals(""))
                            budget = 0;
                        else budget = Convert.ToDouble(ds.Tables[0].Rows[0][0]);
                    }


                    #endregion

                    #region 차액
                    double difference = budget - heap;
                    #endregion

                    // A difference of exactly 0 does not count as over budget.
                    if (difference < 0) 
                        Returns = true;

                }
                #endregion
            }
            finally
            {

            }

            return Returns;
        }

        #endregion
    }
}
