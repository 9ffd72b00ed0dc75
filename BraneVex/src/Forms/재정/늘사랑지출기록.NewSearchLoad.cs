/*
 * Adds and edits rows with IO set to 2 in the table named by _tableName, and drives the date, year
 * and combo controls that feed them. The new and modify handlers check the inputs and build one
 * ArrayList of DictionaryEntry column/value pairs from the controls. They pass that list to a cash
 * history writer and then to SQLStringBuilder for an insert, or for an update keyed on the grid's
 * "U" column, and then refill the grid, totals and budget. The date handlers keep the shared _year
 * field in step with the cash year of the start date, and reload both account combos when that
 * year changes.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;

using IxveNix.Win.DimodeUtils;
using IxveNix.Win.Controls;
using static IxveNix.Win.Constants;

using FastReport;
using DataAccess = IxveNix.Win.DataAccess;

namespace BraneVex.Forms.재정
{
    public partial class 늘사랑지출기록 : DimodeBaseSDI
    {
        #region - Control Events -

        // Click - btnModify
        private void btnModify_Click(object sender, System.EventArgs e)
        {
            // Holds the generated UPDATE text so it can be passed to DataAccess.Execute.
            string strQuery = string.Empty;

            try
            {
                #region --- Validation ---

                // Modify acts on the grid's current row; with no row there is no "U" key to put in
                // the WHERE clause.
                if (this.detail1DataGridView.CurrentRow == null)
                {
                    InformationMessage("수정할 내용을 선택해주세요.");
                    return;
                }

                // An empty code or "0" means no detail item has been picked, and both are refused.
                if (this.txtCode.Text.Equals("") || this.txtCode.Text.Equals("0"))
                {
                    InformationMessage("세부항목을 설정하십시오.");
                    return;
                }

                if (this.timeIODateStart.Value.Equals(""))
                {
                    InformationMessage("날짜를 입력하세요.");
                    return;
                }

                // An empty amount is allowed only after the user confirms, and it is then saved as
                // 0. The new-record handler refuses an empty amount outright.
                if (this.txtMoney.Text.Equals(""))
                {
                    if (ConfirmMessage("금액을 입력하지 않았습니다. 계속 진행하시겠습니까?") == DialogResult.Cancel)
                    {
                        this.txtMoney.Focus();
                        return;
                    }
                }

                // The week is required only when the CHK_OUTPUT_JU setting is "Y".
                if (LanroTec.CHK_OUTPUT_JU.Equals("Y"))
                {
                    if (this.comboWeeks.Text.Equals(""))
                    {
                        InformationMessage("주를 입력하지 않으셨습니다.");
                        this.comboWeeks.Focus();
                        return;
                    }
                }

                if (ConfirmMessage("선택된 지출 기록이 수정됩니다.") == DialogResult.Cancel)
                {
                    return;
                }

                #endregion

                #region --- Execute Modify ---

                // The SEC1–SEC4 levels and FULLNAME are read from the DataRowView behind the
                // selected account combo item, not from text boxes.
                int idx = this.comboInputCode.SelectedIndex;
                System.Data.DataRowView row = (System.Data.DataRowView)this.comboInputCode.Items[idx];
                // The YEAR column is the cash year that DimodeDate.GetCashYear derives from the
                // start date and the cash settings, so it can differ from the calendar year.
                string year = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);

                ArrayList updAl = new ArrayList();

                updAl.Add(new DictionaryEntry("IO", 2));
                // Removing the dashes turns a yyyy-MM-dd value into an eight-digit string. IODATE1
                // stores it as an int, and MONTH keeps its first six digits (yyyyMM).
                updAl.Add(new DictionaryEntry("IODATE1", Convert.ToInt32(this.timeIODateStart.Value.Replace("-", "").ToString())));
                updAl.Add(new DictionaryEntry("MONTH", this.timeIODateStart.Value.Replace("-", "").Substring(0, 6).ToString()));
                updAl.Add(new DictionaryEntry("CODE", Convert.ToInt32(this.txtCode.Text.ToString())));
                updAl.Add(new DictionaryEntry("SEC1", Convert.ToInt32(row.Row["SEC1"].ToString())));
                updAl.Add(new DictionaryEntry("SEC2", Convert.ToInt32(row.Row["SEC2"].ToString())));
                updAl.Add(new DictionaryEntry("SEC3", Convert.ToInt32(row.Row["SEC3"].ToString())));
                updAl.Add(new DictionaryEntry("SEC4", Convert.ToInt32(row.Row["SEC4"].ToString())));

                // Thousands separators are removed before parsing, so "1,234,000" is stored as the
                // decimal 1234000.
                if (this.txtMoney.Text.Equals(""))
                    updAl.Add(new DictionaryEntry("MONEY", 0));
                else
                    updAl.Add(new DictionaryEntry("MONEY", Convert.ToDecimal(this.txtMoney.Text.Replace(",", "").ToString())));

                updAl.Add(new DictionaryEntry("ETC", this.txtEtc.Text.ToString()));
                updAl.Add(new DictionaryEntry("ETC1", this.txtEtc1.Text.ToString()));
                updAl.Add(new DictionaryEntry("IOSECTION", row.Row["FULLNAME"].ToString()));
                updAl.Add(new DictionaryEntry("IOSECTIONS", this.comboInputCode.Text.ToString().Trim()));
                updAl.Add(new DictionaryEntry("YEAR", Convert.ToInt32(year)));
                updAl.Add(new DictionaryEntry("WEEKS", this.comboWeeks.Text.ToString()));

                // An empty sub code becomes 0. Any other text must parse as an int, or Convert
                // throws and the catch block shows the error.
                if (this.txtSubCode.Text.Equals(""))
                    updAl.Add(new DictionaryEntry("SUBCODE", 0));
                else
                    updAl.Add(new DictionaryEntry("SUBCODE", Convert.ToInt32(this.txtSubCode.Text)));

                updAl.Add(new DictionaryEntry("BUSEO", this.cboBuseo.Text));
                updAl.Add(new DictionaryEntry("IOPERS", this.txtName.Text));
                updAl.Add(new DictionaryEntry("USRNAME", Login.USERNAME));
                updAl.Add(new DictionaryEntry("OBANKNAME", this.cboOBankName.Text));
                // Unlike the insert, this adds OUTCASHCODE whenever an item is selected, without
                // checking the combo text. With no selection it writes an empty code and order 99.
                if (this.cboOutCashCode.SelectedIndex > -1)
                {
                    updAl.Add(new DictionaryEntry("OUTCASHCODE", this.cboOutCashCode.SelectedItemValue.ToString()));
                    updAl.Add(new DictionaryEntry("OUTCASHORD", Convert.ToInt32(this.cboOutCashCode.SelectedItemKey.ToString())));
                }
                else
                {
                    updAl.Add(new DictionaryEntry("OUTCASHCODE", ""));
                    updAl.Add(new DictionaryEntry("OUTCASHORD", 99));
                }
                // OFFCODE and OFFNAME are added only when an item is selected and its text is not
                // empty. Otherwise both columns are left out of the update.
                if (this.cboOffName.SelectedIndex > -1)
                {
                    if (!this.cboOffName.Text.Equals(""))
                    {
                        updAl.Add(new DictionaryEntry("OFFCODE", Convert.ToInt32(this.cboOffName.SelectedItemKey.ToString())));
                        updAl.Add(new DictionaryEntry("OFFNAME", this.cboOffName.SelectedItemValue.ToString()));
                    }
                }
                // Both an empty slip and "0" are written as 0. Commas are removed from any other
                // value before it is parsed as a decimal.
                if (this.txtSlip.Text.Equals("") || this.txtSlip.Text.Equals("0"))
                    updAl.Add(new DictionaryEntry("SLIP", 0));
                else
                    updAl.Add(new DictionaryEntry("SLIP", Convert.ToDecimal(this.txtSlip.Text.Replace(",", "").ToString())));
                // The update writes the client's current time from DimodeDate, while the insert
                // writes the text "getdate()".
                updAl.Add(new DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));

                string certDate = DimodeDate.GetServerYearMonthDay10();
                string certTime = DimodeDate.GetCurrentDateTimeType5();
                ArrayList arrConditions = new ArrayList();

                // This single "-1"/"없음" pair is the conditions list passed to the history writer.
                arrConditions.Add(new DictionaryEntry("-1", "없음"));

                // The column/value list is rendered as WHERE-style text, with the keyword removed,
                // to serve as the history entry's description of the change.
                string wClause = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhereChangeEasyText(updAl, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And).Replace("WHERE", "");
                // The history entry is written before the update runs. If it throws, control jumps
                // to the catch block and the update is never executed.
                IxveNix.Win.DataAccess.WriteHistoryCash(wClause, this.Name, "수정", Login.USERID, Login.USERPID, Login.USERNAME, arrConditions, certDate, certTime);
                
                #region 증빙

                ArrayList arrCondition = new ArrayList();

                // The update's WHERE clause matches only the grid row's "U" value, so exactly the
                // selected record is targeted.
                arrCondition.Add(new DictionaryEntry("U", detail1DataGridView.CurrentRow.Cells["U"].Value.ToString()));

                // The backup log for the row is also written before the update executes, using the
                // same "U" value.
                insertBckuUpLog(_tableName, detail1DataGridView.CurrentRow.Cells["U"].Value.ToString(), this.Name, "수정", "-1", "없음");

                #endregion

                strQuery = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetUpdateClause(_tableName, updAl, arrCondition, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And);

                int iReturnStatus = DataAccess.Execute(strQuery, this.Name, "수정");

                // The "U" value of the edited row is captured before the refills so that row can
                // be selected again afterwards.
                int curPos = this.detail1DataGridView.CurrentRow.Index;
                string curData = this.detail1DataGridView.CurrentRow.Cells["U"].Value.ToString();

                // The grid, totals and budget are reloaded in this order. _blSearching is cleared
                // only after all three have run.
                ReFillCashGubun();
                FillTotalCashGubun();
                FillBudget();
                _blSearching = false;

                // ColumnContainsIndex finds the reloaded row whose "U" matches the saved value,
                // and the current cell moves to its first column.
                if (this.detail1DataGridView.Rows.Count > 0)
                {
                    this.detail1DataGridView.CurrentCell = this.detail1DataGridView.Rows[detail1DataGridView.ColumnContainsIndex("U", curData)].Cells[0];
                }

                #endregion
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        // Click - btnNew
        private void btnNew_Click(object sender, System.EventArgs e)
        {
            try
            {
                #region --- validation ---

                // These checks match the modify handler, except that an empty amount here is
                // refused outright rather than confirmed.
                if (this.txtCode.Text.Equals("") || this.txtCode.Text.Equals("0"))
                {
                    InformationMessage("세부항목을 설정하십시오.");
                    return;
                }

                if (this.timeIODateStart.Value.Equals(""))
                {
                    InformationMessage("날짜를 입력하세요.");
                    return;
                }

                if (this.txtMoney.Text.Equals(""))
                {
                    InformationMessage("금액을 입력하지 않았습니다.");
                    this.txtMoney.Focus();
                    return;
                }

                if (LanroTec.CHK_OUTPUT_JU.Equals("Y"))
                {
                    if (this.comboWeeks.Text.Equals(""))
                    {
                        InformationMessage("주를 입력하지 않으셨습니다.");
                        this.comboWeeks.Focus();
                        return;
                    }
                }

                string today = DimodeDate.GetTodayType1();
                // Unless chkDateNoCertification is checked, a start date other than today needs
                // confirmation. Cancelling puts the focus back on the amount box.
                if (chkDateNoCertification.Checked == false)
                {
                    if (!this.timeIODateStart.Text.Equals(DimodeDate.GetTodayType1()))
                    {
                        if (ConfirmMessage("입력을 원하시는 날짜와 오늘날짜가 같지 않습니다. 계속 진행하시겠습니까?") == DialogResult.Cancel)
                        {
                            this.txtMoney.Focus();
                            return;
                        }
                    }
                }

                #endregion

                #region --- execute insert ---

                // The account levels, FULLNAME and cash year are derived the same way as in the
                // modify handler.
                int idx = this.comboInputCode.SelectedIndex;
                System.Data.DataRowView row = (System.Data.DataRowView)this.comboInputCode.Items[idx];
                string year = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);

                ArrayList arrColumnValues = new ArrayList();

                arrColumnValues.Add(new DictionaryEntry("IO", 2));
                arrColumnValues.Add(new DictionaryEntry("IODATE1", Convert.ToInt32(this.timeIODateStart.Value.Replace("-", "").ToString())));
                arrColumnValues.Add(new DictionaryEntry("MONTH", this.timeIODateStart.Value.Replace("-", "").Substring(0, 6).ToString()));
                arrColumnValues.Add(new DictionaryEntry("CODE", Convert.ToInt32(this.txtCode.Text.ToString())));
                arrColumnValues.Add(new DictionaryEntry("SEC1", Convert.ToInt32(row.Row["SEC1"].ToString())));
                arrColumnValues.Add(new DictionaryEntry("SEC2", Convert.ToInt32(row.Row["SEC2"].ToString())));
                arrColumnValues.Add(new DictionaryEntry("SEC3", Convert.ToInt32(row.Row["SEC3"].ToString())));
                arrColumnValues.Add(new DictionaryEntry("SEC4", Convert.ToInt32(row.Row["SEC4"].ToString())));
                // IOWRITEDATE is set only on insert. It holds the current local time as an OLE
                // Automation date, a double counting days.
                arrColumnValues.Add(new DictionaryEntry("IOWRITEDATE", DateTime.Now.ToOADate()));

                // Here "0" is also turned into 0 explicitly. Since an empty amount was already
                // refused, only "0" reaches the first branch.
                if (this.txtMoney.Text.Equals("") || this.txtMoney.Text.Equals("0"))
                    arrColumnValues.Add(new DictionaryEntry("MONEY", 0));
                else
                    arrColumnValues.Add(new DictionaryEntry("MONEY", Convert.ToDecimal(this.txtMoney.Text.Replace(",", "").ToString())));

                arrColumnValues.Add(new DictionaryEntry("ETC", this.txtEtc.Text.ToString()));
                arrColumnValues.Add(new DictionaryEntry("ETC1", this.txtEtc1.Text.ToString()));
                arrColumnValues.Add(new DictionaryEntry("IOSECTION", row.Row["FULLNAME"].ToString()));
                arrColumnValues.Add(new DictionaryEntry("IOSECTIONS", this.comboInputCode.Text.ToString().Trim()));
                arrColumnValues.Add(new DictionaryEntry("YEAR", Convert.ToInt32(year)));
                arrColumnValues.Add(new DictionaryEntry("WEEKS", this.comboWeeks.Text.ToString()));

                if (this.txtSubCode.Text.Equals(""))
                    arrColumnValues.Add(new DictionaryEntry("SUBCODE", 0));
                else
                    arrColumnValues.Add(new DictionaryEntry("SUBCODE", Convert.ToInt32(this.txtSubCode.Text)));

                arrColumnValues.Add(new DictionaryEntry("BUSEO", this.cboBuseo.Text));
                arrColumnValues.Add(new DictionaryEntry("IOPERS", this.txtName.Text));
                arrColumnValues.Add(new DictionaryEntry("USRNAME", Login.USERNAME));
                arrColumnValues.Add(new DictionaryEntry("OBANKNAME", this.cboOBankName.Text));
                if (this.cboOffName.SelectedIndex > -1)
                {
                    if (!this.cboOffName.Text.Equals(""))
                    {
                        arrColumnValues.Add(new DictionaryEntry("OFFCODE", Convert.ToInt32(this.cboOffName.SelectedItemKey.ToString())));
                        arrColumnValues.Add(new DictionaryEntry("OFFNAME", this.cboOffName.SelectedItemValue.ToString()));
                    }
                }
                // If an item is selected but its text is empty, neither OUTCASHCODE nor OUTCASHORD
                // is added. With no selection the pair is empty code and order 99.
                if (this.cboOutCashCode.SelectedIndex > -1)
                {
                    if (!this.cboOutCashCode.Text.Equals(""))
                    {
                        arrColumnValues.Add(new DictionaryEntry("OUTCASHCODE", this.cboOutCashCode.SelectedItemValue.ToString()));
                        arrColumnValues.Add(new DictionaryEntry("OUTCASHORD", Convert.ToInt32(this.cboOutCashCode.SelectedItemKey.ToString())));
                    }
                }
                else
                {
                    arrColumnValues.Add(new DictionaryEntry("OUTCASHCODE", ""));
                    arrColumnValues.Add(new DictionaryEntry("OUTCASHORD", 99));
                }
                if (this.txtSlip.Text.Equals("") || this.txtSlip.Text.Equals("0"))
                    arrColumnValues.Add(new DictionaryEntry("SLIP", 0));
                else
                    arrColumnValues.Add(new DictionaryEntry("SLIP", Convert.ToDecimal(this.txtSlip.Text.Replace(",", "").ToString())));
                // The literal text "getdate()" is passed as the value, and GetInsertClause decides
                // how it appears in the SQL.
                arrColumnValues.Add(new DictionaryEntry("UPDATEDATE", "getdate()"));

                string certDate = DimodeDate.GetServerYearMonthDay10();
                string certTime = DimodeDate.GetCurrentDateTimeType5();

                ArrayList arrConditions = new ArrayList();

                arrConditions.Add(new DictionaryEntry("-1", "없음"));

                // As in the modify handler, the history entry built from the column list is
                // written before the INSERT is generated and executed.
                string wClause = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhereChangeEasyText(arrColumnValues, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And).Replace("WHERE", "");
                IxveNix.Win.DataAccess.WriteHistoryCash(wClause, this.Name, "등록", Login.USERID, Login.USERPID, Login.USERNAME, arrConditions, certDate, certTime);

                // wClause is reused to hold the full INSERT statement for _tableName built from
                // the same column list.
                wClause = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetInsertClause(_tableName, arrColumnValues);

                int iReturnStatus = DataAccess.Execute(wClause, this.Name, "등록");

                ReFillCashGubun();
                FillTotalCashGubun();
                FillBudget();

                // After the refill the last grid row is selected, on the assumption that the new
                // record is listed last.
                if (this.detail1DataGridView.Rows.Count > 0)
                    this.detail1DataGridView.CurrentCell = this.detail1DataGridView.Rows[this.detail1DataGridView.Rows.Count - 1].Cells[0];

                // Only the per-entry fields are cleared. Account, date, week, department, bank and
                // payee stay as they were for the next entry.
                ClearControlType2();
                _blSearching = false;
                this.comboInputCode.Focus();

                #endregion
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        // Click - btnRangeSearch
        private void btnRangeSearch_Click(object sender, System.EventArgs e)
        {
            // _year is set to the cash year of the start date before the list and totals are
            // refilled.
            _year = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);

            FillCashGubun();
            ApplyStyle();
            FillTotalCashGubun();
        }

        // Click - btnClear
        private void btnClear_Click(object sender, System.EventArgs e)
        {
            // A full reset of the entry fields, including the account combo and the payee combos.
            ClearControlType1();
        }
        #endregion

        #region - Functions -

        private void 지출기록_Load(object sender, System.EventArgs e)
        {
            // Any failure during setup, including one from FillCode, which has no catch of its
            // own, ends up in this catch block.
            try
            {
                // The Excel upload controls are shown only when C_ENV, trimmed and lower-cased,
                // equals "cs_dorvitix".
                if (LanroTec.C_ENV.Trim().ToLower().Equals("cs_dorvitix"))
                {
                    this.btnExcelUpload.Visible = true;
                    this.txtSheet.Visible = true;
                    this.btnExcelUpload1.Visible = true;
                }
                else
                {
                    this.btnExcelUpload.Visible = false;
                    this.txtSheet.Visible = false;
                    this.btnExcelUpload1.Visible = false;
                }

                // FillCode runs first so the year, month, week and other combos are filled before
                // the account combos and the grid.
                FillCode();

                // Both account combos are first filled for CASHTHISYEAR with "2" as the type
                // argument. Their selection is then cleared so that nothing is picked at start.
                IxveNix.Win.DimodeUtils.CashCode.FillCashCode(ref this.comboInputCode, Constants.Cash.CASHGUBUNBASIC, "2", Constants.Cash.CASHTHISYEAR, Constants.RdnameDef.COMGUGU00);
                IxveNix.Win.DimodeUtils.CashCode.FillCashCode(ref this.comboInputCodeSearch, Constants.Cash.CASHGUBUNBASIC, "2", Constants.Cash.CASHTHISYEAR, Constants.RdnameDef.COMGUGU00);
                this.comboInputCode.SelectedIndex = -1;
                this.comboInputCodeSearch.SelectedIndex = -1;

                // Start and end dates both open on today.
                this.timeIODateStart.Value = DimodeDate.GetTodayType1();
                this.timeIODateEnd.Value = DimodeDate.GetTodayType1();
                this.cboSubSection.Visible = false;
                this.txtSubCode.Visible = false;

                // Registry settings are read before the first FillCashGubun, ApplyStyle and
                // FillTotalCashGubun. _blSearching is set only after these succeed.
                GetReistryInformation();
                FillCashGubun();
                ApplyStyle();
                FillTotalCashGubun();
                _blSearching = true;

                // The save-all button is shown only to users whose Login.IS_CASHADMIN is true.
                if (Login.IS_CASHADMIN)
                {
                    btnAllSave.Visible = true;
                }
                else
                {
                    btnAllSave.Visible = false;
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

        // Combo Fill
        private void FillCode()
        {
            try
            {
                // The year combo's SelectedIndexChanged handler is detached while the combo is
                // filled and set to CASHTHISYEAR, so setup does not run it, and it is attached
                // again afterwards.
                this.comboYear.SelectedIndexChanged -= new EventHandler(this.comboYear_SelectedIndexChanged);
                DefineLists.FillYears(ref this.comboYear);
                this.comboYear.Text = Constants.Cash.CASHTHISYEAR;
                this.comboYear.SelectedIndexChanged += new EventHandler(this.comboYear_SelectedIndexChanged);

                // The three order combos share one list and start at indexes 1, 3 and 0.
                CashCode.FillCashOrderListType3(ref this.comboOrder1);
                this.comboOrder1.SelectedIndex = 1;
                CashCode.FillCashOrderListType3(ref this.comboOrder2);
                this.comboOrder2.SelectedIndex = 3;
                CashCode.FillCashOrderListType3(ref this.comboOrder3);
                this.comboOrder3.SelectedIndex = 0;
                DefineLists.FillBungi(ref this.comboMonth);
                // The month combo starts on the current month as returned by
                // DimodeDate.GetCurrentMonthType1.
                this.comboMonth.SelectedItem = DimodeDate.GetCurrentMonthType1();

                DefineLists.FillWeeks(ref this.comboWeeks);

                IxveNix.Win.DimodeUtils.CashCode.FillCashBuseo(ref this.cboBuseo);
                // Department, out-cash code and payee combos start with no selection. The bank
                // combo keeps whatever FillBankDef leaves selected.
                this.cboBuseo.SelectedIndex = -1;

                DefineLists.FillBankDef(ref this.cboOBankName);
                DefineLists.FillOutCashCode(ref this.cboOutCashCode);
                this.cboOutCashCode.SelectedIndex = -1;

                DefineLists.FillCashOuter(ref this.cboOffName);
                this.cboOffName.SelectedIndex = -1;

                // The print-type list is cleared before its six fixed entries are added, so
                // calling FillCode again does not duplicate them, and the first entry is the
                // default.
                this.comboPrintType.Items.Clear();
                this.comboPrintType.Items.Add("지출내역서");
                this.comboPrintType.Items.Add("지출내역서(수령인포함)");
                this.comboPrintType.Items.Add("항목별지출내역서");
                this.comboPrintType.Items.Add("항목별지출내역서(수령인포함)");
                this.comboPrintType.Items.Add("지출결의서");
                this.comboPrintType.Items.Add("출금의뢰서");

                this.comboPrintType.SelectedIndex = 0;
            }
            finally
            {
            }
        }

        private void ClearControlType1()
        {
            try
            {
                // Editable combos have both SelectedIndex and Text reset so that no typed text
                // stays behind after the selection is cleared.
                this.comboInputCode.SelectedIndex = -1;
                this.comboInputCode.Text = string.Empty;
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
                this.cboOBankName.Text = string.Empty;
                this.cboOutCashCode.SelectedIndex = -1;
                this.cboOutCashCode.Text = string.Empty;
                this.cboOffName.SelectedIndex = -1;
                this.cboOffName.Text = string.Empty;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void ClearControlType2()
        {
            try
            {
                // Clears only the fields that change from one entry to the next. It is called
                // after a successful insert.
                this.cboSubSection.SelectedIndex = -1;
                this.txtSubCode.Text = "";
                this.txtMoney.Text = "";
                this.txtName.Text = "";
                this.txtEtc.Text = "";
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        // Leave - cboYear
        private void cboYear_Leave(object sender, EventArgs e)
        {
            try
            {
                // Builds the start and end dates from the year text and the month, where
                // SelectedIndex + 1 turns the combo position into month 1–12, applying the same
                // cash settings used by GetCashYear.
                DimodeDate.MakeDayFromTo8(
                                        LanroTec.CASHYEARSPANUSEYN,
                                        Constants.Cash.CASHGUBUNBASIC,
                                        this.comboYear.Text,
                                        this.comboMonth.SelectedIndex + 1,
                                        Constants.Cash.CASHDAY,
                                        Constants.Cash.INPUTMETHOD,
                                        ref this.timeIODateStart,
                                        ref this.timeIODateEnd);

                // The account selection and code fields are cleared, since the chosen account may
                // not belong to the new year.
                this.comboInputCode.SelectedIndex = -1;
                this.comboInputCode.Text = string.Empty;
                this.txtCode.Text = "";
                this.txtIosection.Text = "";

                // Here _year takes the year combo's text directly, while the month and date
                // handlers derive it with GetCashYear.
                _year = this.comboYear.Text;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        // SelectedIndexChanged - comboMonth
        private void cboMonth_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                // The range is rebuilt only when both a year and a month are selected. _year is
                // recomputed from the start date either way.
                if (this.comboYear.SelectedIndex > -1 && this.comboMonth.SelectedIndex > -1)
                {
                    DimodeDate.MakeDayFromTo8(
                        LanroTec.CASHYEARSPANUSEYN,
                                        Constants.Cash.CASHGUBUNBASIC,
                        this.comboYear.Text,
                        this.comboMonth.SelectedIndex + 1,
                                        Constants.Cash.CASHDAY,
                                        Constants.Cash.INPUTMETHOD,
                        ref this.timeIODateStart,
                        ref this.timeIODateEnd);
                }

                _year = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        // ValueChanged - timeIODateStart
        private void timeIODateStart_ValueChanged(object sender, System.EventArgs e)
        {
            try
            {
                // Computes the cash year of the new start date and compares it with the shared
                // _year.
                string year = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
                // When the cash year is unchanged, the account combos are left as they are.
                if (_year.Equals(year))
                {
                }
                else
                {
                    // A change of cash year reloads both account combos for the new year and
                    // clears their selection and the code fields, since accounts are loaded per
                    // year. Then _year is updated.
                    IxveNix.Win.DimodeUtils.CashCode.FillCashCode(ref this.comboInputCode, Constants.Cash.CASHGUBUNBASIC, "2", year, Constants.RdnameDef.COMGUGU00);
                    IxveNix.Win.DimodeUtils.CashCode.FillCashCode(ref this.comboInputCodeSearch, Constants.Cash.CASHGUBUNBASIC, "2", year, Constants.RdnameDef.COMGUGU00);
                    this.comboInputCode.SelectedIndex = -1;
                    this.comboInputCode.Text = string.Empty;
                    this.comboInputCodeSearch.SelectedIndex = -1;
                    this.comboInputCodeSearch.Text = string.Empty;
                    this.txtCode.Text = "";
                    this.txtIosection.Text = "";
                    _year = year;
                }

                // The end date is always set to the start date, whether or not the year changed.
                this.timeIODateEnd.Value = this.timeIODateStart.Value;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion
    }
}
