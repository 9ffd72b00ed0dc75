/*
 * Event handlers for a form that searches, totals and prints income records (IO = 1) within a date
 * range, and fills an income-code field from lookups. The lookup paths (reference dialog, F1,
 * Enter in comboInputCode, selection change) all scan comboInputCodeSearch for a row whose
 * HASCHILD is "0", then copy its CODE and FULLNAME into txtCode and txtIosection. The year, month
 * and span-select handlers write timeIODateStart and timeIODateEnd. Those two dates feed
 * _cashYear, the WHERE text kept in _whereCondition, and the query that fills detail1DataGridView;
 * PrintDataFast then copies that grid into a report table. Sort-combo indexes and the counter name
 * are written to the registry on close and read back by GetReistryInformation.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Collections;



using IxveNix.Win.Controls;
using DataAccess = IxveNix.Win.DataAccess;

namespace BraneVex.Forms.수입기록
{
	/// <summary>
	/// 수입기록1. FORM이다.
	/// </summary>
	public partial class 기둥개인헌금바코드입력 : DimodeBaseSDI
    {
        #region 참조버튼_클릭
        /// <summary>
        /// Opens the code picker modally and maps the code it returns onto a leaf entry. The index
        /// found in comboInputCodeSearch is applied directly to comboInputCode, so the two combos
        /// must list their items in the same order.
        /// </summary>
        private void btnReference_Click(System.Object sender, System.EventArgs e)
        {

            try
            {
                // _cashYear is recomputed from the current start date before the picker opens, so
                // the picker gets the year of the range now on screen even if the dates were
                // changed without touching the year combo. For example, a range moved by
                // CallBackSelectDay does not update _cashYear itself.
                _cashYear = IxveNix.Win.DimodeUtils.DimodeDate.GetCashYear(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);

                //수입부 선택화면 호출
                BraneVex.Forms.공통.참조재정코드 frmReference = new BraneVex.Forms.공통.참조재정코드();

                //수입부 소분류보내주기
                frmReference.DrawInCode(_cashYear);
                // ShowDialog blocks until the picker closes, so DialogResult is read only after
                // the choice is final.
                frmReference.ShowDialog();
                //화면 닫힘
                DialogResult dResult = frmReference.DialogResult;
                // Any result other than OK leaves the current code, combo and text boxes
                // untouched.
                if (dResult == DialogResult.OK)
                {
                    //이명번호,부서명
                    DataTable dataEach = new DataTable();
                    dataEach = frmReference.GetReturnData();
                    // A null or empty return table also keeps the previous selection; only the
                    // first row's CODE is used when several rows come back.
                    if (dataEach == null) return;
                    if (dataEach.Rows.Count == 0) return;
                    //이명번호
                    string tempCode = dataEach.Rows[0]["CODE"].ToString();

                    int intCurrent = -1;
                    for (int i = 0; i < this.comboInputCodeSearch.Items.Count; i++)
                    {
                        // Setting SelectedIndex on each pass moves comboInputCodeSearch's
                        // selection as a side effect; after a full scan with no match it is left
                        // on the last item.
                        this.comboInputCodeSearch.SelectedIndex = i;
                        DataRowView itemRow = (DataRowView)this.comboInputCodeSearch.Items[i];

                        // Only the combo side is trimmed, so the returned code must match the
                        // stored CODE exactly apart from the stored value's surrounding spaces.
                        if (tempCode.Equals(itemRow.Row["CODE"].ToString().Trim()))
                        {
                            // A matching code whose HASCHILD is not "0" does not count as a match,
                            // and the scan continues to later items.
                            if (itemRow.Row["HASCHILD"].ToString().Equals("0"))
                            {
                                intCurrent = i;
                                this.txtCode.Text = itemRow.Row["CODE"].ToString();
                                this.txtIosection.Text = itemRow.Row["FULLNAME"].ToString();
                                break;
                            }
                        }
                    }
                    if (intCurrent > -1)
                    {
                        this.comboInputCode.SelectedIndex = intCurrent;
                    }
                    else
                    {
                        // When no leaf entry matches, the combo and both text boxes are cleared so
                        // a stale code cannot remain beside the new picker choice.
                        this.comboInputCode.SelectedIndex = -1;
                        this.txtCode.Text = "";
                        this.txtIosection.Text = "";
                    }

                }
            }
            catch (Exception F)
            {
                DisplayError(this.Name, F.Message, F);
            }
            finally
            {

            }
        }
        #endregion   

        #region 개인헌금수입기록_KeyDown
        private void 개인헌금수입기록_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                // F1 runs the same code as the reference button; the handler does not read the
                // sender or key arguments it is passed.
                if (e.KeyCode.Equals(Keys.F1)) btnReference_Click(sender, e);
            }
            catch (Exception F)
            {
                DisplayError(this.Name, F.Message, F);
            }
            finally
            {

            }
        }

        #endregion        

        #region 이명번호없는자조회_클릭
        /// <summary>
        /// Lists the range's income records whose IOPERSID is null or empty, excluding IOPERS equal
        /// to the literal below, and refreshes the totals.
        /// </summary>
        private void btnIdNullSearch_Click(object sender, System.EventArgs e)
        {
            try
            {
                string whereClause = string.Empty;
                string order = string.Empty;
                string queryString = string.Empty;
                System.Collections.ArrayList orders = new System.Collections.ArrayList();
                System.Collections.ArrayList criteria = new System.Collections.ArrayList();

                // IODATE1 gets a start/end pair, each date turned into an integer by removing
                // dashes, so a "YYYY-MM-DD" value becomes YYYYMMDD. Text that is not numeric after
                // this throws, and the catch shows it.
                criteria.Add(new System.Collections.DictionaryEntry("IODATE1", new System.Collections.DictionaryEntry(System.Convert.ToInt32(this.timeIODateStart.Value.Replace("-", "")), System.Convert.ToInt32(this.timeIODateEnd.Value.Replace("-", "")))));
                // CODE is added only when txtCode has text. Non-numeric text makes Convert.ToInt32
                // throw, which goes to DisplayError and leaves the grid as it was.
                if (txtCode.Text.Length > 0) criteria.Add(new System.Collections.DictionaryEntry("CODE", System.Convert.ToInt32(this.txtCode.Text)));
                // IOPERS, COUNTMAN, COUNTPART and PART are added even when blank, unlike CODE and
                // ETC.
                criteria.Add(new System.Collections.DictionaryEntry("IOPERS", this.txtName.Text));
                // The typed ETC text is wrapped in percent signs for a contains-style match.
                if (txtEtc.Text.Length > 0) criteria.Add(new System.Collections.DictionaryEntry("ETC", "%" + this.txtEtc.Text + "%"));
                criteria.Add(new System.Collections.DictionaryEntry("COUNTMAN", this.comboCountMan.Text));
                criteria.Add(new System.Collections.DictionaryEntry("COUNTPART", this.comboCountPart.Text));
                criteria.Add(new System.Collections.DictionaryEntry("PART", this.comboPart.Text));
                whereClause = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhere(criteria, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.AND);

                // GetWhere can return an empty string. In that case the WHERE keyword is written
                // here; otherwise the same fixed filter is appended with AND. Both branches store
                // the final text in _whereCondition.
                if (whereClause.Equals(""))
                {
                    whereClause = " WHERE IO = 1 and (IOPERSID IS NULL OR IOPERSID = '') AND IOPERS <> '무명' ";
                    _whereCondition = whereClause.ToString();
                }
                else
                {
                    whereClause += " AND [IO] = 1 AND ( IOPERSID IS NULL OR IOPERSID = '') AND IOPERS <> '무명' ";
                    _whereCondition = whereClause.ToString();
                }
                // The three order combos are passed in priority order, so comboOrder1 becomes the
                // first sort key.
                orders.Add(this.comboOrder1);
                orders.Add(this.comboOrder2);
                orders.Add(this.comboOrder3);
                order = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetOrder(orders);
                // The query is the select clause, then the WHERE text, then the ORDER text. Each
                // appended piece supplies its own leading space.
                queryString = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetSelectClause(_selectAttribute, _tableName, null);
                queryString += whereClause;
                queryString += order;
                System.Data.DataSet datasetList = DataAccess.GetDataSet(queryString);
                // Only the first result table is bound. The totals are recomputed after binding so
                // they reflect the rows just loaded.
                this.detail1DataGridView.DataSource = datasetList.Tables[0];

                //합계처리
                FillTotalCashGubunEach();
            }
            catch (Exception F)
            {
                DisplayError(this.Name, F.Message, F);
            }
            finally
            {

            }

        }
        #endregion

        #region 닫기버튼_클릭
        private void btnClose_Click(System.Object sender, System.EventArgs e)
        {
            try
            {
                // SetResDay runs when CASHRESYN is empty or "Y"; any other value closes without
                // it. If SetResDay throws, the catch reports it and Close is skipped, so the form
                // stays open.
                if (IxveNix.Win.Constants.LanroTec.CASHRESYN.Equals("") || IxveNix.Win.Constants.LanroTec.CASHRESYN.Equals("Y"))
                {
                    SetResDay();
                }
                //화면은 닫아준다.
                this.Close();

            }
            catch (Exception F)
            {
                DisplayError(this.Name, F.Message, F);
            }
            finally
            {

            }
        }
        #endregion

        #region 년도_LeaveEvent
        private void cboYear_Leave(object sender, System.EventArgs e)
        {
            try
            {
                // Rebuilds both date controls through ref from the year text and a 1-based month,
                // where SelectedIndex 0 becomes month 1.
                IxveNix.Win.DimodeUtils.DimodeDate.MakeDayFromTo8(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.comboYear.Text, this.comboMonth.SelectedIndex + 1, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD, ref this.timeIODateStart, ref this.timeIODateEnd);

                // The chosen income code and its text boxes are cleared whenever the year field is
                // left, so a code chosen under the old range is not kept.
                this.comboInputCode.SelectedIndex = -1;
                this.txtCode.Text = "";
                this.txtIosection.Text = "";
            }
            catch (Exception F)
            {
                DisplayError(this.Name, F.Message, F);
            }
            finally
            {

            }
        }
        #endregion

        #region 텝스트비박스_기타란_엔터처리
        private void txtEtc_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                // KeyValue 13 is Enter. With chkEtc checked, Enter in the ETC box calls
                // btnNew_Click; otherwise a TAB keystroke moves focus to the next control.
                if (e.KeyValue == 13)
                {
                    if (this.chkEtc.Checked)
                        btnNew_Click(sender, e);
                    else
                        SendKeys.Send("{TAB}");
                }

            }
            catch (Exception F)
            {
                DisplayError(this.Name, F.Message, F);
            }
            finally
            {

            }
        }

        #endregion

        #region 수입항목콤보
        #region KeyDownEvent
        private void comboInputCode_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                // KeyValue 46 is Delete and 8 is Backspace. Either key clears the whole combo text
                // and both boxes, not a single character, and returns before the Enter branch
                // runs.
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

                // On Enter, the typed text is matched against the start of each item's SECTION.
                // GetLeft is applied to the trimmed SECTION at the typed length, and the first
                // leaf item that matches wins.
                if (e.KeyValue == 13)
                {
                    //수입항목값이 공백이면
                    if (this.comboInputCode.Text.Equals(""))
                    {
                        this.txtCode.Text = "";
                        this.txtIosection.Text = "";
                        return;
                    }

                    string codeEntry = this.comboInputCode.Text;
                    int intCurrent = -1;
                    for (int i = 0; i < this.comboInputCodeSearch.Items.Count; i++)
                    {
                        this.comboInputCodeSearch.SelectedIndex = i;
                        // Reading SelectedItem right after setting SelectedIndex gives the same
                        // row as Items[i].
                        DataRowView itemRow = (DataRowView)this.comboInputCodeSearch.SelectedItem;

                        if (IxveNix.Win.DimodeUtils.ExtUtil.GetLeft(itemRow.Row["SECTION"].ToString().Trim(), codeEntry.Length).Equals(codeEntry))
                        {
                            if (itemRow.Row["HASCHILD"].ToString().Equals("0")) //HASCHILD가 0이면 하위섹션이 없는 것임
                            {
                                intCurrent = i;
                                // The combo text is replaced by the full SECTION, which completes
                                // a partly typed entry.
                                this.comboInputCode.Text = itemRow.Row["SECTION"].ToString();
                                this.txtCode.Text = itemRow.Row["CODE"].ToString();
                                this.txtIosection.Text = itemRow.Row["FULLNAME"].ToString();
                                break;
                            }
                        }
                    }
                    // When no leaf matches, only the text boxes are cleared; the typed combo text
                    // is kept so it can be corrected.
                    if (intCurrent < 0)
                    {
                        this.txtCode.Text = "";
                        this.txtIosection.Text = "";
                    }
                }
            }
            catch (Exception F)
            {
                DisplayError(this.Name, F.Message, F);
            }
            finally
            {

            }
        }
        #endregion

        #region SelectedValueChanged
        private void comboInputCode_SelectedValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                string codeString = String.Empty;
                int intCurrent = -1;
                if (comboInputCode.SelectedIndex > -1)
                {
                    // SelectedValue can be a non-string object, such as a DataRowView while data
                    // binding is being set up. Those cases are skipped, and only string values are
                    // looked up by CODE.
                    if (comboInputCode.SelectedValue.GetType() == typeof(String))
                    {
                        codeString = comboInputCode.SelectedValue.ToString();

                        // If no leaf entry matches, txtCode and txtIosection keep their previous
                        // values; they are not cleared here.
                        for (int i = 0; i < this.comboInputCodeSearch.Items.Count; i++)
                        {
                            this.comboInputCodeSearch.SelectedIndex = i;
                            DataRowView itemRow = (DataRowView)this.comboInputCodeSearch.Items[i];

                            if (codeString.Equals(itemRow.Row["CODE"].ToString().Trim()))
                            {
                                if (itemRow.Row["HASCHILD"].ToString().Equals("0"))
                                {
                                    intCurrent = i;
                                    this.txtCode.Text = itemRow.Row["CODE"].ToString();
                                    this.txtIosection.Text = itemRow.Row["FULLNAME"].ToString();
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception F)
            {
                DisplayError(this.Name, F.Message, F);
            }
            finally
            {

            }
        }
        #endregion

        #region DropDownEvent
        private void comboInputCode_DropDown(object sender, System.EventArgs e)
        {
            try
            {
                // Opening the list clears the selection and text. Any SelectedValueChanged this
                // raises sees index -1 and does nothing, so the text boxes are left as they were.
                this.comboInputCode.SelectedIndex = -1;
                this.comboInputCode.Text = string.Empty;
            }
            catch (Exception F)
            {
                DisplayError(this.Name, F.Message, F);
            }
            finally
            {

            }
        }
        #endregion
        #endregion

        #region 그룹박스2_월요일시작일_LeaveEvent
        private void timeIODateStart_Leave(object sender, System.EventArgs e)
        {
            try
            {
                System.Collections.ArrayList criteria = new System.Collections.ArrayList();

                // Leaving the start date overwrites _whereCondition with a filter on that single
                // start date plus IO = 1. This replaces the range filter stored by the search
                // button.
                criteria.Add(new System.Collections.DictionaryEntry("IODATE1", System.Convert.ToInt32(this.timeIODateStart.Value.Replace("-", ""))));
                criteria.Add(new System.Collections.DictionaryEntry("IO", 1));
                _whereCondition = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhere(criteria, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.AND);
            }
            catch (Exception F)
            {
                DisplayError(this.Name, F.Message, F);
            }
            finally
            {

            }

        }
        #endregion

        #region 인쇄전에DB에서필요한것-Code,Money,Type마스터 DataSet가져옴
        /// <summary>
        /// Copies every grid row into a typed table and, only when USEFASTREPORT is set, opens it
        /// in a non-modal report window. The copy reads each cell with Value.ToString(), so any
        /// exception during it is reported by the catch and no report opens.
        /// </summary>
        private void PrintDataFast()
        {
            try
            {
                //임시DataTable의 헤더
                System.Data.DataTable tablePrint = new DataTable();
                System.Data.DataRow rowPrint;

                string[] tableHeader = new string[] { "CODE", "IOSECTION", "IODATE1", "IOPERS", "IOPERSID", "PARTNER", "MONEY", "IO", "ORD", "ETC", "IOSECTIONS", "ID" };
                // Types pair with tableHeader by position, so the two arrays must keep the same
                // length and order.
                string[] tableType = new string[] { "System.String", "System.String", "System.String", "System.String", "System.Double", "System.String", "System.Double", "System.Int32", "System.Int32", "System.String", "System.String", "System.String" };
                tablePrint = IxveNix.Win.DimodeUtils.ExtUtil.GetTable(tableHeader, tableType);

                // ORD numbers the rows in grid order starting at 1, so three grid rows get 1, 2
                // and 3.
                int intRows = 1;
                foreach (DataGridViewRow itemRow in this.detail1DataGridView.Rows)
                {
                    rowPrint = tablePrint.NewRow();
                    rowPrint["CODE"] = IxveNix.Win.DimodeUtils.Code.GetZero(itemRow.Cells["CODE"].Value.ToString());
                    // ID is filled from the same CODE cell as CODE, so the two columns hold the
                    // same value.
                    rowPrint["ID"] = IxveNix.Win.DimodeUtils.Code.GetZero(itemRow.Cells["CODE"].Value.ToString());
                    rowPrint["IOSECTION"] = itemRow.Cells["IOSECTION"].Value.ToString();
                    rowPrint["IOSECTIONS"] = itemRow.Cells["IOSECTIONS"].Value.ToString();
                    rowPrint["PARTNER"] = itemRow.Cells["PARTNER"].Value.ToString();
                    rowPrint["IOPERS"] = itemRow.Cells["IOPERS"].Value.ToString();
                    rowPrint["IOPERSID"] = System.Convert.ToDecimal(IxveNix.Win.DimodeUtils.Code.GetZero(itemRow.Cells["IOPERSID"].Value.ToString()));
                    rowPrint["MONEY"] = IxveNix.Win.DimodeUtils.Code.GetZero(itemRow.Cells["MONEY"].Value.ToString());
                    rowPrint["ORD"] = intRows;
                    // IO is fixed at 1, matching the income filter used to fill the grid.
                    rowPrint["IO"] = 1;
                    rowPrint["IODATE1"] = itemRow.Cells["IODATE1"].Value.ToString();
                    rowPrint["ETC"] = itemRow.Cells["ETC"].Value.ToString();

                    tablePrint.Rows.Add(rowPrint);
                    
                    intRows++;
                }


                if (IxveNix.Win.Constants.USEFASTREPORT)
                {
                    BraneVex.Forms.공통.새레포트출력 fReport = new BraneVex.Forms.공통.새레포트출력();
                    fReport._title = "헌금자리스트";
                    // When start and end are equal, the heading shows one formatted date;
                    // otherwise it shows "start ~ end", each part formatted by GetTimeType2.
                    if (this.timeIODateStart.Value.ToString().Equals(this.timeIODateEnd.Value.ToString()))
                    {
                        fReport._span = IxveNix.Win.DimodeUtils.DimodeDate.GetTimeType2(this.timeIODateStart.Value.ToString());
                    }
                    else
                    {
                        fReport._span = IxveNix.Win.DimodeUtils.DimodeDate.GetTimeType2(this.timeIODateStart.Value.ToString()) + " ~ " + IxveNix.Win.DimodeUtils.DimodeDate.GetTimeType2(this.timeIODateEnd.Value.ToString());
                    }
                    fReport._reportName = "spanindetaillist.frx";
                    // With _printMode false and Show() called rather than ShowDialog, the report
                    // opens as a separate window and this form stays usable.
                    fReport._printMode = false;
                    fReport._dataTable = tablePrint;

                    fReport.Show();
                }
            }
            catch (Exception F)
            {
                DisplayError(this.Name, F.Message, F);
            }
            finally
            {

            }

        }
        #endregion
             
        #region 연도_SelectedIndexChanged
        private void comboYear_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                // The dates are rebuilt only when both a year and a month are selected. _cashYear
                // is still recomputed from whatever start date is current.
                if (this.comboYear.SelectedIndex > -1 && this.comboMonth.SelectedIndex > -1)
                {
                    IxveNix.Win.DimodeUtils.DimodeDate.MakeDayFromTo8(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.comboYear.Text, this.comboMonth.SelectedIndex + 1, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD, ref this.timeIODateStart, ref this.timeIODateEnd);
                }
                _cashYear = IxveNix.Win.DimodeUtils.DimodeDate.GetCashYear(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
            }
            catch (Exception F)
            {
                DisplayError(this.Name, F.Message, F);
            }
            finally
            {

            }

        }
        #endregion

        #region 버튼_기간선택_클릭
        /// <summary>
        /// 기간선택하기
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnDaySelect_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Any span form opened earlier is closed before a new one is made, so one span
                // form at a time is tracked in _frmSpanSelect and has its callback wired.
                if ((_frmSpanSelect != null))
                {
                    _frmSpanSelect.Close();
                }

                _frmSpanSelect = new BraneVex.Forms.공통.기간선택();
                // The span form reports its chosen dates through FormSendEvent, which is handled
                // by CallBackSelectDay.
                _frmSpanSelect.FormSendEvent += new BraneVex.Forms.공통.기간선택.FormSendDataHandler(CallBackSelectDay);
                _frmSpanSelect.MdiParent = this.ParentForm;
                _frmSpanSelect.StartPosition = FormStartPosition.Manual; //지정한 위치에서 시작
                // The form is placed 70 pixels below the start-date control's position; Manual
                // start position is needed for Location to take effect.
                _frmSpanSelect.Location = new Point(this.timeIODateStart.Location.X, this.timeIODateStart.Location.Y + 70);
                _frmSpanSelect.Show();

            }
            catch (Exception F)
            {
                DisplayError(this.Name, F.Message, F);
            }
            finally
            {

            }
        }
        #endregion

        #region 기간선택폼에서의 리턴값 처리_CallBack
        /// <summary>
        /// 기간선택폼에서의 리턴값 처리_CallBack
        /// </summary>
        /// <param name="day1"></param>
        /// <param name="day2"></param>
        private void CallBackSelectDay(string day1, string day2)
        {
            try
            {
                // Both dates must be non-empty. If either is empty, both controls keep their old
                // values. _cashYear is not updated here; the reference button recomputes it before
                // use.
                if (!day1.Equals("") && !day2.Equals(""))
                {
                    this.timeIODateStart.Value = day1;
                    this.timeIODateEnd.Value = day2;
                }


            }
            catch (Exception F)
            {
                DisplayError(this.Name, F.Message, F);
            }
            finally
            {

            }

        }
        #endregion

        #region 개인헌금바코드입력_FormClosed
        private void 개인헌금바코드입력_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // The span form is closed before the settings are saved, so it does not outlive
                // this form.
                if ((_frmSpanSelect != null))
                {
                    _frmSpanSelect.Close();
                }

                // Saves the sort indexes and counter name that GetReistryInformation reads back
                // the next time the form is set up.
                SetReistryInformation();
            }
            catch (Exception F)
            {
                DisplayError(this.Name, F.Message, F);
            }
            finally
            {

            }

        }
        #endregion

        #region 항목별금액기록설정_CheckedChnaged

        private void chkCodeMoneyGet_CheckedChanged(object sender, System.EventArgs e)
        {

        }
        #endregion

        #region 항목별금액기록설정_버튼클릭
        private void btnCodeMoneySet_Click(object sender, System.EventArgs e)
        {
            //항목별금액기록 항목별 설정을 한다.
            BraneVex.Forms.설치.항목별금액기록설정 frmRecordCodeMoneySet = new BraneVex.Forms.설치.항목별금액기록설정();
            // Opens the per-item amount settings modally; its result is not read here.
            frmRecordCodeMoneySet.ShowDialog();
        }
        #endregion

        #region 메모리에기본설정값연계
        /// <summary>
        /// 메모리에기본설정값연계
    /// </summary>
        private void SetReistryInformation()
        {
            // Sort choices are stored as SelectedIndex text under "BARCODEINPUT", so an empty
            // combo is saved as "-1".
            try
            {
                //첫번째항목
                IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "BARCODEINPUT", "ORDERINDEX1", this.comboOrder1.SelectedIndex.ToString());
                //두번째항목
                IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "BARCODEINPUT", "ORDERINDEX2", this.comboOrder2.SelectedIndex.ToString());
                //세번째항목
                IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "BARCODEINPUT", "ORDERINDEX3", this.comboOrder3.SelectedIndex.ToString());
                IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "BARCODEINPUT", "ORDERINDEX3", this.comboOrder3.SelectedIndex.ToString());
                // The counter name is stored as text under a separate "OFFERINGINPUT" section.
                IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "COUNTMAN", this.comboCountMan.Text);

            }
            catch (Exception F)
            {
                DisplayError(this.Name, F.Message, F);
            }
            finally
            {

            }
        }
        #endregion

        #region 기본설정값가져와서 메모리에 연계
        /// <summary>
        /// 기본설정값가져와서 메모리에 연계
        /// </summary>
        private void GetReistryInformation()
        {
            try
            {
                // An empty registry value means nothing was saved yet, and the combo keeps its
                // default. A saved "-1" clears the selection. An index beyond the item count
                // throws; the catch reports it and every later step, including the counter name,
                // is skipped.
                if (!IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "BARCODEINPUT", "ORDERINDEX1").Equals(""))
                    this.comboOrder1.SelectedIndex = Convert.ToInt32(IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "BARCODEINPUT", "ORDERINDEX1"));
                if (!IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "BARCODEINPUT", "ORDERINDEX2").Equals(""))
                    this.comboOrder2.SelectedIndex = Convert.ToInt32(IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "BARCODEINPUT", "ORDERINDEX2"));
                if (!IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "BARCODEINPUT", "ORDERINDEX3").Equals(""))
                    this.comboOrder3.SelectedIndex = Convert.ToInt32(IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "BARCODEINPUT", "ORDERINDEX3"));
                if (!IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "BARCODEINPUT", "ORDERINDEX3").Equals(""))
                    this.comboOrder3.SelectedIndex = Convert.ToInt32(IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "BARCODEINPUT", "ORDERINDEX3"));
                //집행자
                this.comboCountMan.Text = IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "COUNTMAN").Trim();
                // Only when C_ENV is "gsvc" and no counter name was saved is the field filled with
                // the logged-in user's name.
                if (IxveNix.Win.Constants.LanroTec.C_ENV.Equals("gsvc") && this.comboCountMan.Text.Trim().Equals(string.Empty))
                {
                    this.comboCountMan.Text = Constants.Login.USERNAME;
                }
            }
            catch (Exception F)
            {
                DisplayError(this.Name, F.Message, F);
            }
            finally
            {

            }

        }
        #endregion

        #region Dispose
        /// <summary>
        /// The designer's components container is disposed only on an explicit dispose, not from a
        /// finalizer; the base form is disposed in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

    }
}
