/*
 * Runs the event handlers and helpers of a personal offering entry form for income records (IO =
 * 1). The date range comes from the year and month combos or from a period-picker window. It sets
 * the shared fields _cashYear and _isExistGroupDonationCodeManage, which SetResAll and the code
 * lookup use. Three input paths fill txtCode and txtIosection: the reference dialog, typed text
 * and combo selection. Each does so by scanning comboInputCodeSearch for a leaf row, meaning
 * HASCHILD is "0". A search builds SQL for income rows with no IOPERSID, binds the result to the
 * grid and stores its WHERE clause in _whereCondition. Sort and radio choices are saved to the
 * registry and loaded back from it.
 */
using System;
using System.Data;
using System.Collections;
using System.Data.SqlClient;
using System.Drawing.Printing;
using System.Text;
using IxveNix.Win.DimodeUtils;
using System.Windows.Forms;
using DataAccess = IxveNix.Win.DataAccess;

namespace BraneVex.Forms.수입기록
{
    public partial class 개인헌금바코드입력 : DimodeBaseSDI
    {
        /// <summary>
        /// Rebuilds the year's summary rows (TYPE '1') in CASHGUBUN from the detail rows in
        /// CASHGUBUNEACH. It deletes first and then inserts, so a second run replaces the rows
        /// rather than doubling them. _cashYear must already be set, as btnReference_Click or
        /// comboYear_SelectedIndexChanged do.
        /// </summary>
        private void SetResAll()
        {
            try
            {
                // A year that is not exactly four characters, such as an empty one before any year
                // is set, makes the method return silently without touching the tables.
                if (_cashYear.Length != 4)
                    return;

                string deleteQuery;
                deleteQuery = "DELETE FROM " + Constants.Cash.CASHGUBUN + " WHERE [YEAR] = " + _cashYear +
                               " AND TYPE = '1'";

                // When group donation code management exists for the year, both the delete and the
                // insert are narrowed to the group's income codes. The two filters must stay the
                // same, or the delete and the insert would cover different code sets.
                if (_isExistGroupDonationCodeManage)
                {
                    deleteQuery = deleteQuery +
                    " AND CODE IN (SELECT CODE FROM GROUPDONATIONCODEMANAGE WHERE IO = 1 AND JANGBUGUBUN ='" + Constants.Cash.CASHGUBUNBASIC + "' AND MENUGROUPINFOINFOIDX ='" + Constants.Login.GROUPNO + "' AND [YEAR] = '" + _cashYear + "')";
                }
                // The row count returned here and after the insert is not checked. Only an
                // exception stops the run, and the catch block reports it.
                int result = DataAccess.Execute(deleteQuery, this.Name, "삭제");

                string span = ExtUtil.GetChangeData(timeIODateStart.Value, "-", "");
                string cashyearmonth = ExtUtil.GetChangeData(timeIODateStart.Value, "-", "").Substring(0, 6);

                StringBuilder insertQuery = new StringBuilder();
                insertQuery.AppendLine(" INSERT INTO [" + Constants.Cash.CASHGUBUN  + "] ");
                insertQuery.AppendLine(" ([ID],[CODE],[IOSECTION],IOSECTIONS,ORD,SEC1, SEC2,SEC3,SEC4,WEEKS ");
                insertQuery.AppendLine(",[IO], [IOPERSID],[MONEY], IOWRITEDATE, [TYPE], [IODATE1], [MONTH], [YEAR] )");

                // Each group of date, code and section columns becomes one summary row. The COUNT
                // of detail rows goes into IOPERSID and the SUM of MONEY goes into MONEY. MONTH
                // takes the first six characters of IODATE1, so an eight-digit yyyyMMdd value
                // yields yyyyMM.
                insertQuery.AppendLine(" SELECT CODE,CODE,IOSECTION,IOSECTIONS,ORD,SEC1,SEC2,SEC3,SEC4,[WEEKS]");
                insertQuery.AppendLine(",[IO],COUNT(CODE) AS TCOUNT,Sum(MONEY) AS TSUMMONEY, convert(float, getDate()), '1', IODATE1, substring(convert(nvarchar,iodate1), 1,6) , '" + _cashYear + "'");
                insertQuery.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH + " where [YEAR]  = " + _cashYear + " ");
                if (this._isExistGroupDonationCodeManage)
                {
                    insertQuery.AppendLine(" AND CODE IN (SELECT CODE FROM GROUPDONATIONCODEMANAGE WHERE IO = 1 AND JANGBUGUBUN ='" + Constants.Cash.CASHGUBUNBASIC + "' AND MENUGROUPINFOINFOIDX ='" + Constants.Login.GROUPNO + "' AND [YEAR] = '" + _cashYear + "')");
                }
                // The GROUP BY list must match the non-aggregated columns in the SELECT above, or
                // SQL Server rejects the insert.
                insertQuery.AppendLine(" GROUP BY IODATE1, CODE,IOSECTION,IOSECTIONS,ORD,SEC1,SEC2,SEC3,SEC4, WEEKS, IO");

                result = DataAccess.Execute(insertQuery.ToString(), this.Name, "결산");


                this.InformationMessage("전체 결산을 완료 하였습니다.");

            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }


        }

        #region 이벤트 처리

        /// <summary>
        /// Opens the code reference dialog for the cash year of the current start date. A picked
        /// code is mapped back to a leaf item and filled into txtCode and txtIosection. Both
        /// _cashYear and _isExistGroupDonationCodeManage are refreshed here before the dialog is
        /// built.
        /// </summary>
        private void btnReference_Click(object sender, EventArgs e)
        {
            try
            {
                _cashYear = DimodeDate.GetCashYear(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, 
                                    this.timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
                _isExistGroupDonationCodeManage = CashCode.isExistGroupDonationCodeManage(_cashYear, "1", Constants.Cash.CASHGUBUNBASIC, Constants.Login.GROUPNO);

                BraneVex.Forms.공통.참조재정코드 reference = new BraneVex.Forms.공통.참조재정코드();
                // The dialog lists either the group-managed codes or the full code set, depending
                // on the group check made just above.
                if (_isExistGroupDonationCodeManage)
                {
                    reference.DrawInCodeByGroupCodeManageMent(_cashYear);
                }
                else
                {
                    reference.DrawInCode(_cashYear);
                }

                reference.ShowDialog();
                DialogResult referenceResult = reference.DialogResult;
                
                if (referenceResult == DialogResult.OK)
                {
                    DataTable codeTable = new DataTable();
                    codeTable = reference.GetReturnData();
                    // A null or empty result, such as when nothing was picked, leaves the current
                    // code fields unchanged.
                    if (codeTable == null)
                        return;
                    if (codeTable.Rows.Count == 0)
                        return;

                        // Only the first returned row is used, even when the dialog returns
                        // several.
                        String condition = codeTable.Rows[0]["CODE"].ToString();
                        int index = -1;

                        for (int i = 0; i < comboInputCodeSearch.Items.Count; i++)
                        {
                            // Selecting each item in turn moves the search combo's selection as a
                            // side effect. After the loop it rests on the match or on the last
                            // item.
                            comboInputCodeSearch.SelectedIndex = i;
                            DataRowView tempRow = (DataRowView)comboInputCodeSearch.Items[i];
                            // A code matches only if its row is a leaf (HASCHILD "0"). A matching
                            // parent row is skipped, so picking a parent code ends in the cleared
                            // branch below.
                            if (condition.Equals(tempRow.Row["CODE"].ToString().Trim()))
                            {                            
                                if (tempRow.Row["HASCHILD"].ToString().Equals("0"))
                                {
                                    index = i;
                                    this.txtCode.Text = tempRow.Row["CODE"].ToString();
                                    this.txtIosection.Text = tempRow.Row["FULLNAME"].ToString();
                                   break;
                                }
                            }
                        }

                        if (index > -1)
                        {
                            // The index found in comboInputCodeSearch is applied to
                            // comboInputCode, so both combos must list their items in the same
                            // order.
                            this.comboInputCode.SelectedIndex = index;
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

        }

        /// <summary>
        /// F1 opens the code reference dialog. Any other key is ignored here.
        /// </summary>
        private void 개인헌금수입기록_KeyDown(object sender, KeyEventArgs e)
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
        }

        /// <summary>
        /// Lists income rows in the date range that have no IOPERSID and whose IOPERS is not '무명'.
        /// The other field filters are added on top, the rows are bound to the grid and the totals
        /// are then refreshed.
        /// </summary>
        private void btnIdNullSearch_Click(object sender, EventArgs e)
        {
            try
            {
                string whereDate = string.Empty;
                string orderQuery = string.Empty;
                string selectQuery = string.Empty;
                ArrayList commandOrder = new ArrayList();
                ArrayList condition = new ArrayList();

                // The range is passed as a nested DictionaryEntry of two integers. Stripping the
                // dashes turns a "YYYY-MM-DD" value into an eight-digit yyyyMMdd number that
                // matches the numeric IODATE1 column.
                condition.Add(new System.Collections.DictionaryEntry("IODATE1", new System.Collections.DictionaryEntry(Convert.ToInt32(timeIODateStart.Value.Replace("-", "")), Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")))));

                // CODE is filtered only when txtCode has text. Non-numeric text makes
                // Convert.ToInt32 throw, which the catch block reports, and no search runs.
                if(this.txtCode.Text.Length > 0 )
                  condition.Add(new System.Collections.DictionaryEntry("CODE", Convert.ToInt32(this.txtCode.Text)));
                condition.Add(new System.Collections.DictionaryEntry("IOPERS", txtName.Text));

                // The remark filter is wrapped in % signs so that it matches the text anywhere
                // within ETC.
                if (txtEtc.Text.Length > 0)
                    condition.Add(new System.Collections.DictionaryEntry("ETC", "%" + txtEtc.Text + "%"));
                condition.Add(new System.Collections.DictionaryEntry("COUNTMAN", comboCountMan.Text));
                condition.Add(new System.Collections.DictionaryEntry("COUNTPART", comboCountPart.Text));
                condition.Add(new System.Collections.DictionaryEntry("PART", comboPart.Text));


                whereDate = SQLStringBuilder.GetWhere(condition, SQLStringBuilder.AndOr.AND);


                // An empty result from GetWhere means there is no WHERE keyword yet, so the fixed
                // filter must begin with WHERE. Otherwise the filter is appended with AND.
                if (whereDate.Equals(""))
                {
                    whereDate = " WHERE IO = 1 and (IOPERSID IS NULL OR IOPERSID = '') AND IOPERS <> '무명' ";
                    // _whereCondition keeps the full filter of the last search, so other code can
                    // reuse it. timeIODateStart_Leave later overwrites it.
                    _whereCondition = whereDate.ToString();
                }
                else
                {
                    whereDate += " AND [IO] = 1 AND ( IOPERSID IS NULL OR IOPERSID = '') AND IOPERS <> '무명' ";
                    _whereCondition = whereDate.ToString();
                }

                commandOrder.Add(comboOrder1);
                commandOrder.Add(comboOrder2);
                commandOrder.Add(comboOrder3);
                // The three order combos are passed in priority order: comboOrder1 first, then
                // comboOrder2, then comboOrder3.
                orderQuery = SQLStringBuilder.GetOrder(commandOrder);

                selectQuery = SQLStringBuilder.GetSelectClause(_selectAttribute, _tableName, (ArrayList)null);
                selectQuery += whereDate;
                selectQuery += orderQuery;

                DataSet ds = DataAccess.GetDataSet(selectQuery);
                this.detail1DataGridView.DataSource = ds.Tables[0];

                // The totals are refilled only after the grid is bound, so they reflect the new
                // search.
                FillTotalCashGubunEach();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }



        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                // SetResDay runs before closing when CASHRESYN is empty or "Y". Any other value
                // closes the form without it.
                if (IxveNix.Win.Constants.LanroTec.CASHRESYN.Equals("") || IxveNix.Win.Constants.LanroTec.CASHRESYN.Equals("Y"))
                {
                    SetResDay();
                }
                this.Close();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Recomputes the start and end dates from the typed year and the month. SelectedIndex + 1
        /// turns the zero-based index into a month from 1 to 12. The code fields are then cleared,
        /// since the selected code may not apply to the new period.
        /// </summary>
        private void cboYear_Leave(object sender, EventArgs e)
        {
            try
            {
                DimodeDate.MakeDayFromTo8(
                    IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN,
                    BraneVex.Constants.Cash.CASHGUBUN,
                    comboYear.Text, comboMonth.SelectedIndex + 1, 
                    BraneVex.Constants.Cash.CASHDAY, 
                    BraneVex.Constants.Cash.INPUTMETHOD, ref this.timeIODateStart, ref this.timeIODateEnd);

                this.comboInputCode.SelectedIndex = -1;
                this.txtCode.Text = "";
                this.txtIosection.Text = "";

            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void txtEtc_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Key value 13 is Enter. With chkEtc checked, Enter in the remark box calls
                // btnNew_Click. Without it, Enter sends Tab to move focus to the next control.
                if (e.KeyValue == 13)
                {
                    if (this.chkEtc.Checked)
                        btnNew_Click(sender, e);
                    else
                    {
                        SendKeys.Send("{TAB}");
                    }
                }

            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void comboInputCode_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Key value 46 is Delete and 8 is Backspace. Both clear the combo text and the
                // code fields outright instead of editing the text.
                if (e.KeyValue == 46)
                {
                    this.comboInputCode.Text = "";
                    this.txtCode.Text = "";
                    this.txtIosection.Text = "";
                    return;
                }

                if (e.KeyValue == 8)
                {
                    this.comboInputCode.Text = "";
                    this.txtCode.Text = "";
                    this.txtIosection.Text = "";
                    return;
                }

                // Enter looks up the typed text as a prefix of each row's SECTION. Typing "AB"
                // matches a SECTION of "ABC", and the first leaf row that matches wins.
                if (e.KeyValue == 13)
                {
                    // Enter on an empty combo clears the code fields and does nothing else.
                    if (this.comboInputCode.Text.Equals(""))
                    {
                        this.txtCode.Text = "";
                        this.txtIosection.Text = "";
                        return;
                    }

                    String condition = this.comboInputCode.Text;
                    int index = -1;
                    for (int i = 0; i < comboInputCodeSearch.Items.Count; i++)
                    {
                        comboInputCodeSearch.SelectedIndex = i;
                        DataRowView tempRow = (DataRowView)comboInputCodeSearch.SelectedItem;
                        if (ExtUtil.GetLeft(tempRow.Row["SECTION"].ToString().Trim(), condition.Length).Equals(condition))
                        {

                            if (tempRow.Row["HASCHILD"].ToString().Equals("0"))
                            {
                                index = i;
                                // The combo text is replaced by the full SECTION of the matched
                                // row, so a partial entry is completed.
                                this.comboInputCode.Text = tempRow.Row["SECTION"].ToString();
                                this.txtCode.Text = tempRow.Row["CODE"].ToString();
                                this.txtIosection.Text = tempRow.Row["FULLNAME"].ToString();
                                break;
                            }
                        }
                    }

                    // No leaf match clears the code fields but leaves the typed text in the combo.
                    if (index < 0)
                    {
                        this.txtCode.Text = "";
                        this.txtIosection.Text = "";
                    }
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }

        }

        /// <summary>
        /// Fills the code fields when an item is chosen from the combo. It uses the same
        /// exact-code, leaf-only scan as the reference dialog.
        /// </summary>
        private void comboInputCode_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                string code = string.Empty;
                int index = -1;

                if (this.comboInputCode.SelectedIndex > -1)
                {
                    // SelectedValue is used only when it is a string. Any other value type skips
                    // the lookup and leaves the fields as they were.
                    if (this.comboInputCode.SelectedValue.GetType() == typeof(string))
                    {
                        code = this.comboInputCode.SelectedValue.ToString();

                        for (int i = 0; i < comboInputCodeSearch.Items.Count; i++)
                        {
                            comboInputCodeSearch.SelectedIndex = i;
                            DataRowView tempRow = (DataRowView)comboInputCodeSearch.Items[i];
                            if (code.Equals(tempRow.Row["CODE"].ToString().Trim()))
                            {
                                if (tempRow.Row["HASCHILD"].ToString().Equals("0"))
                                {
                                    index = i;
                                    this.txtCode.Text = tempRow.Row["CODE"].ToString();
                                    this.txtIosection.Text = tempRow.Row["FULLNAME"].ToString();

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
        }

        /// <summary>
        /// Opening the list clears the selection and the text, so the user always starts from an
        /// empty choice.
        /// </summary>
        private void comboInputCode_DropDown(object sender, EventArgs e)
        {
            try
            {
                this.comboInputCode.SelectedIndex = -1;
                this.comboInputCode.Text = string.Empty;
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// When the start date loses focus, _whereCondition is replaced by a filter for income rows
        /// on that single day. This discards the filter stored by the last search.
        /// </summary>
        private void timeIODateStart_Leave(object sender, EventArgs e)
        {
            try
            {
                ArrayList condition = new ArrayList();

                condition.Add(new System.Collections.DictionaryEntry("IODATE1", Convert.ToInt32(timeIODateStart.Value.Replace("-", ""))));
                condition.Add(new System.Collections.DictionaryEntry("IO", 1));

                _whereCondition = SQLStringBuilder.GetWhere(condition, SQLStringBuilder.AndOr.AND);
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Copies the grid rows into a new table and opens a report preview of offering payers when
        /// USEFASTREPORT is on. When it is off, the table is built but nothing is shown.
        /// </summary>
        private void PrintDataFast()
        {
            try
            {
                //Data Make
                string[] columns = { "CODE", "IOSECTION", "IODATE1", "IOPERS", "IOPERSID", "PARTNER", "MONEY", "IO", "ORD", "ETC", "IOSECTIONS", "ID" };
                // Each type in this list pairs by position with the column name at the same
                // position in the columns list above.
                String[] columnTypes = { "System.String", "System.String", "System.String", "System.String", "System.Double", "System.String", "System.Double", "System.Int32", "System.Int32", "System.String", "System.String", "System.String" };
                DataTable mResultTable = ExtUtil.GetTable(columns, columnTypes);

                int index = 1;

                foreach (DataGridViewRow item in this.detail1DataGridView.Rows)
                {
                    DataRow newRow = mResultTable.NewRow();

                    // ID and CODE both take the grid's CODE value.
                    newRow["CODE"] = Code.GetZero(item.Cells["CODE"].Value.ToString());
                    newRow["ID"] = Code.GetZero(item.Cells["CODE"].Value.ToString());
                    newRow["IOSECTION"] = item.Cells["IOSECTION"].Value.ToString();
                    newRow["IOSECTIONS"] = item.Cells["IOSECTIONS"].Value.ToString();
                    newRow["PARTNER"] = item.Cells["PARTNER"].Value.ToString();
                    newRow["IOPERS"] = item.Cells["IOPERS"].Value.ToString();
                    newRow["IOPERSID"] = Convert.ToDecimal(Code.GetZero(item.Cells["IOPERSID"].Value.ToString()));
                    newRow["MONEY"] = Code.GetZero(item.Cells["MONEY"].Value.ToString());
                    // ORD is renumbered from 1 in grid order rather than copied from the grid. IO
                    // is always 1, because only income rows are listed.
                    newRow["ORD"] = index;
                    newRow["IO"] = 1;
                    newRow["IODATE1"] = item.Cells["IODATE1"].Value.ToString();
                    newRow["ETC"] = item.Cells["ETC"].Value.ToString();

                    mResultTable.Rows.Add(newRow);

                    index = index + 1;
                }

                //FAST REPORT
                if (IxveNix.Win.Constants.USEFASTREPORT)
                {
                    BraneVex.Forms.공통.새레포트출력 printSpanlist = new BraneVex.Forms.공통.새레포트출력();

                    printSpanlist._title = "헌금자리스트";
                    // A one-day range shows a single formatted date. Otherwise the span reads
                    // "start ~ end".
                    if (timeIODateStart.Value.ToString().Equals(timeIODateEnd.Value.ToString()))
                    {
                        printSpanlist._span = DimodeDate.GetTimeType2(timeIODateStart.Value.ToString());
                    }
                    else
                    {
                        printSpanlist._span = DimodeDate.GetTimeType2(timeIODateStart.Value.ToString()) + " ~ " + DimodeDate.GetTimeType2(timeIODateEnd.Value.ToString());
                    }

                    printSpanlist._reportName = "spanindetaillist.frx";
                    // _printMode is false, so the report opens through Show as a window that does
                    // not block this form.
                    printSpanlist._printMode = false;
                    printSpanlist._dataTable = mResultTable;
                    printSpanlist.Show();
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// When the year changes and both the year and the month are selected, the date range is
        /// recomputed. _cashYear is then derived from the new start date.
        /// </summary>
        private void comboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                //년이 바뀌면 시작일 종료일도 바뀐다.
                if (this.comboYear.SelectedIndex > -1 && this.comboMonth.SelectedIndex > -1)
                {
                    DimodeDate.MakeDayFromTo8(
                    IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN,
                    BraneVex.Constants.Cash.CASHGUBUN,
                    comboYear.Text, comboMonth.SelectedIndex + 1, 
                    BraneVex.Constants.Cash.CASHDAY, 
                    BraneVex.Constants.Cash.INPUTMETHOD, ref timeIODateStart, ref timeIODateEnd);
                }

                // _cashYear is recomputed here even when the date range was left unchanged because
                // no month was selected.
                _cashYear = ExtUtil.GetCashYear(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, BraneVex.Constants.Cash.CASHGUBUN,
                                    this.timeIODateStart.Value, BraneVex.Constants.Cash.CASHDAY, BraneVex.Constants.Cash.INPUTMETHOD);
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }

        }

        /// <summary>
        /// Only one period picker stays open at a time: any earlier one is closed before a new one
        /// is made. Its FormSendEvent is wired to CallBackSelectDay so the chosen dates flow back
        /// to this form.
        /// </summary>
        private void btnDaySelect_Click(object sender, EventArgs e)
        { 
            try
            {
                if (this._frmSpanSelect != null)
                {
                    this._frmSpanSelect.Close();
                }

                this._frmSpanSelect = new BraneVex.Forms.공통.기간선택();
                this._frmSpanSelect.FormSendEvent += new BraneVex.Forms.공통.기간선택.FormSendDataHandler(CallBackSelectDay);
                this._frmSpanSelect.MdiParent = this.ParentForm;
                this._frmSpanSelect.StartPosition = FormStartPosition.Manual;
                // The picker appears as an MDI child of this form's parent, placed 70 pixels below
                // the start date control.
                this._frmSpanSelect.Location = new System.Drawing.Point(this.timeIODateStart.Location.X, this.timeIODateStart.Location.Y + 70);
                
                this._frmSpanSelect.Show();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }
        /// <summary>
        /// Maps a code to the code combo, like the reference dialog does, but treats a non-leaf
        /// match differently. A matching row that has children also sets the index and the code,
        /// and shows a notice in txtIosection that the item can only be looked up. Unlike the leaf
        /// case, that branch does not break, so scanning goes on and a later leaf match replaces
        /// it.
        /// </summary>
        private void CallBackGetCode(String code, String section)
        {
            try
            {
                    int index = -1;

                    for (int i = 0; i < comboInputCodeSearch.Items.Count; i++)
                    {
                        comboInputCodeSearch.SelectedIndex = i;
                        DataRowView tempRow = (DataRowView)comboInputCodeSearch.Items[i];
                        if (code.Equals(tempRow.Row["CODE"].ToString().Trim()))
                        {                            
                            if (tempRow.Row["HASCHILD"].ToString().Equals("0"))
                            {
                                index = i;
                                this.txtCode.Text = tempRow.Row["CODE"].ToString();
                                this.txtIosection.Text = tempRow.Row["FULLNAME"].ToString();
                                break;
                            }
                              index = i;
                                this.txtCode.Text = tempRow.Row["CODE"].ToString();
                                this.txtIosection.Text = "세부항목이 아닙니다! 조회만 가능합니다";
                        }
                    }

                    if (index > -1)
                    {
                        this.comboInputCode.SelectedIndex = index;
                    }
                    else
                    {
                        this.comboInputCode.SelectedIndex = -1;
                        this.txtCode.Text = "";
                        this.txtIosection.Text = "";
                    }

                }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void CallBackSelectDay(string day1, string day2)
        {
            try
            {
                // The new range is applied only when both dates are non-empty. An empty date
                // leaves the current range in place.
                if (!day1.Equals("") && !day2.Equals(""))
                {
                    timeIODateStart.Value = day1;
                    timeIODateEnd.Value = day2;
                }

            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        #endregion

        /// <summary>
        /// On close, any open period picker is closed and the sort and radio choices are written to
        /// the registry.
        /// </summary>
        private void 개인헌금바코드입력_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                if (this._frmSpanSelect != null)
                {
                    this._frmSpanSelect.Close();
                }

                SetReistryInformation();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void chkCodeMoneyGet_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void btnCodeMoneySet_Click(object sender, EventArgs e)
        {
            BraneVex.Forms.설치.항목별금액기록설정 frm = new BraneVex.Forms.설치.항목별금액기록설정();
            frm.ShowDialog();
        }

        /// <summary>
        /// Saves the three sort combo indices and the chosen input mode (1 barcode, 2 money, 3
        /// money insert) under the user profile. If no radio button is checked, RADIOSELECT is not
        /// written and the earlier saved value stays.
        /// </summary>
        private void SetReistryInformation()
        {
            try
            {
                DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "BARCODEINPUT", "ORDERINDEX1", this.comboOrder1.SelectedIndex.ToString());
                DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "BARCODEINPUT", "ORDERINDEX2", this.comboOrder2.SelectedIndex.ToString());
                DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "BARCODEINPUT", "ORDERINDEX3", this.comboOrder3.SelectedIndex.ToString());

                if (this.rdoBarCode.Checked)
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "BACORDSELECT", "RADIOSELECT", "1");

                if (this.rdoMoney.Checked)
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "BACORDSELECT", "RADIOSELECT", "2");

                if (this.rdoMoneyInsert.Checked)
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "BACORDSELECT", "RADIOSELECT", "3");

            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void GetReistryInformation()
        {
            try
            {
                // Empty registry values are skipped so the combos keep their defaults. A
                // non-numeric stored value makes Convert.ToInt32 throw, and the settings after it
                // are then not loaded.
                if (!DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "BARCODEINPUT", "ORDERINDEX1").Equals(string.Empty))
                    this.comboOrder1.SelectedIndex = Convert.ToInt32(DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "BARCODEINPUT", "ORDERINDEX1"));

                if (!DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "BARCODEINPUT", "ORDERINDEX2").Equals(string.Empty))
                    this.comboOrder2.SelectedIndex = Convert.ToInt32(DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "BARCODEINPUT", "ORDERINDEX2"));

                if (!DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "BARCODEINPUT", "ORDERINDEX3").Equals(string.Empty))
                    this.comboOrder3.SelectedIndex = Convert.ToInt32(DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "BARCODEINPUT", "ORDERINDEX3"));

                // Only "1", "2" or "3" checks a radio button. Any other value, including an empty
                // one, leaves the radio buttons unchanged.
                string select = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "BACORDSELECT", "RADIOSELECT");

                if (select.Equals("1"))
                    this.rdoBarCode.Checked = true;

                if (select.Equals("2"))
                    this.rdoMoney.Checked = true;

                if (select.Equals("3"))
                    this.rdoMoneyInsert.Checked = true;
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Disposes the components container only on an explicit dispose and not during
        /// finalization, then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
