/*
 * Records new outgoing entries on a Windows Forms screen, together with the screen's load, clear
 * and date-handling logic. btnNew_Click checks the entry fields and builds a list of column/value
 * pairs. The same list feeds a history write through DataAccess.WriteHistoryCash and then an
 * insert into _tableName. After the insert it refreshes the lists, totals and budget and clears
 * the per-entry fields. The field _year records the cash year whose codes are loaded into
 * comboInputCode and comboInputCodeSearch; the date and year handlers compare against it to decide
 * when those combos must be refilled. FillCode detaches the date and month handlers while it
 * populates the combos, so filling them does not trigger recalculation.
 */
namespace BraneVex.Forms.재정
{
    using CodeVendor.Controls;
    using FastReport;
    using Newtonsoft.Json;
    using Newtonsoft.Json.Linq;
    using IxveNix.Common;
    using IxveNix.Win;
    using IxveNix.Win.Controls;
    using IxveNix.Win.DimodeUtils;
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using LanroTec = IxveNix.Win.Constants.LanroTec;
    using Constants = BraneVex.Constants;
    using Exception = System.Exception;

    public partial class 도원동지출기록 : DimodeBaseSDI
    {

        /// <summary>
        /// Validates the entry, builds the column list, logs it to history, inserts it, then
        /// refreshes the form and moves focus. Each early return leaves the database untouched. Any
        /// exception, such as a Convert failure on non-numeric text, is shown by DisplayError, and
        /// the finally block always resets NumberEntered.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            try
            {
                // A hidden New button is treated as lacking registration rights, so the click is
                // refused even if it is raised from code.
                if (!this.btnNew.Visible)
                {
                    base.InformationMessage("등록권한이 없습니다.");
                    return;
                }
                // An item code must be chosen. An empty text or "0" in txtCode, or an empty
                // txtIosection, means no detail item is selected.
                if ((this.txtCode.Text.Equals("") || this.txtCode.Text.Equals("0")) || (this.txtIosection.Text == string.Empty))
                {
                    base.InformationMessage("세부항목을 설정하십시오.", base.IsSound);
                    return;
                }
                // Also rejects the case where txtIosection holds the notice that the chosen code
                // is view-only rather than a detail item.
                if ((this.txtCode.Text.Equals("") || this.txtCode.Text.Equals("0")) || this.txtIosection.Text.Equals("세부항목이 아닙니다! 조회만 가능합니다"))
                {
                    base.InformationMessage("세부항목을 설정하십시오.", base.IsSound);
                    return;
                }
                // The selected combo row is read further down to supply SEC1..SEC4 and FULLNAME,
                // so a selection is required here.
                if (this.comboInputCode.SelectedIndex < 0)
                {
                    base.InformationMessage("세부항목을 설정하십시오.", base.IsSound);
                    return;
                }
                if (this.timeIODateStart.Value.Equals(""))
                {
                    base.InformationMessage("날짜를 입력하세요.", base.IsSound);
                    return;
                }
                // When the lock setting is "Y", dates that CashCode.isEndData reports as closed
                // cannot receive new entries.
                if (LanroTec.CASHLOCKYN.ToUpper().Equals("Y") && CashCode.isEndData(this.timeIODateStart.Value))
                {
                    base.InformationMessage("마감일자에 해당되는 날짜입니다. 다시 확인해 주세요.", base.IsSound);
                    return;
                }
                // An empty amount is allowed only after the user confirms. Cancel returns focus to
                // the amount box without inserting.
                if (this.txtMoney.Text.Equals("") && (base.ConfirmMessage("금액을 입력하지 않았습니다. 계속 진행하시겠습니까?") == DialogResult.Cancel))
                {
                    this.txtMoney.Focus();
                    return;
                }
                // When the week setting is "Y", the week combo must hold text before saving.
                if (LanroTec.CHK_OUTPUT_JU.Equals("Y") && this.comboWeeks.Text.Equals(""))
                {
                    base.InformationMessage("주를 입력하지 않으셨습니다.", base.IsSound);
                    this.comboWeeks.Focus();
                    return;
                }
                string str = DimodeDate.GetTodayType1();
                // Unless chkDateNoCertification is checked, an entry dated other than today needs
                // confirmation. The comparison uses the picker's Text against today's date in the
                // same format.
                if (!this.chkDateNoCertification.Checked && !this.timeIODateStart.Text.Equals(DimodeDate.GetTodayType1()))
                {
                    if (base.ConfirmMessage(
                        "입력을 원하시는 날짜와 오늘날짜가 같지 않습니다. 계속 진행하시겠습니까?") ==
                        DialogResult.Cancel)
                    {
                        this.txtMoney.Focus();
                        return;
                    }
                }
                int selectedIndex = this.comboInputCode.SelectedIndex;
                // The combo items are DataRowView objects, so the selected row gives access to the
                // SEC1..SEC4 and FULLNAME columns stored with each code.
                DataRowView view = (DataRowView)this.comboInputCode.Items[selectedIndex];
                // The cash year is derived from the entry date rather than from comboYear, and is
                // written as YEAR below.
                string cashYear = DimodeDate.GetCashYear(
                    LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.timeIODateStart.Value,
                    Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
                // Each DictionaryEntry pairs a column name with its value. The same list later
                // produces both the history text and the INSERT statement, so adding a column here
                // affects both.
                ArrayList clauses = new ArrayList();
                // IO is fixed at 2 for every row this form inserts.
                clauses.Add(
                    new DictionaryEntry(
                        "IO",
                        2));
                // A date in the form YYYY-MM-DD has its dashes removed and becomes the integer
                // YYYYMMDD. The next entry stores its first six characters, YYYYMM, as text.
                clauses.Add(
                    new DictionaryEntry(
                        "IODATE1",
                        Convert.ToInt32(this.timeIODateStart.Value.Replace("-", "").ToString())));
                clauses.Add(
                    new DictionaryEntry(
                        "MONTH",
                        this.timeIODateStart.Value.Replace("-", "").Substring(0, 6).ToString()));
                clauses.Add(
                    new DictionaryEntry(
                        "CODE",
                        Convert.ToInt32(this.txtCode.Text.ToString())));
                clauses.Add(
                    new DictionaryEntry(
                        "SEC1",
                        Convert.ToInt32(view.Row["SEC1"].ToString())));
                clauses.Add(
                    new DictionaryEntry(
                        "SEC2",
                        Convert.ToInt32(view.Row["SEC2"].ToString())));
                clauses.Add(
                    new DictionaryEntry(
                        "SEC3",
                        Convert.ToInt32(view.Row["SEC3"].ToString())));
                clauses.Add(
                    new DictionaryEntry(
                        "SEC4",
                        Convert.ToInt32(view.Row["SEC4"].ToString())));
                // The write time is the local clock converted to an OLE Automation date, a double
                // counting days.
                clauses.Add(
                    new DictionaryEntry(
                        "IOWRITEDATE",
                        DateTime.Now.ToOADate()));
                // The multiplier checkboxes append zeros to the typed digits after commas are
                // removed. For example, "1,250" with chk000 becomes "1250000", which is 1,250,000.
                // With chk0000, "12" becomes "120000". chk000 takes precedence if both are
                // checked.
                if (this.chk000.Checked)
                {
                    clauses.Add(
                        new DictionaryEntry(
                            "MONEY",
                            Convert.ToDecimal((this.txtMoney.Text.Replace(",", "").ToString() + "000"))));
                }
                else if (this.chk0000.Checked)
                {
                    clauses.Add(
                        new DictionaryEntry(
                            "MONEY",
                            Convert.ToDecimal((this.txtMoney.Text.Replace(",", "").ToString() + "0000"))));
                }
                else
                {
                    // Without a multiplier, empty or "0" stores 0. Any other text is parsed after
                    // its commas are removed, and non-numeric text throws into the catch block.
                    if (this.txtMoney.Text.Equals("") || this.txtMoney.Text.Equals("0"))
                    {
                        clauses.Add(
                            new DictionaryEntry(
                                                "MONEY",
                                                0));
                    }
                    else
                    {
                        clauses.Add(
                            new DictionaryEntry(
                                                "MONEY",
                                                Convert.ToDecimal(this.txtMoney.Text.Replace(",", "").ToString())));
                    }
                }
                clauses.Add(
                    new DictionaryEntry(
                        "ETC",
                        this.txtEtc.Text.ToString()));
                clauses.Add(
                    new DictionaryEntry(
                        "IOSECTION",
                        view.Row["FULLNAME"].ToString()));
                clauses.Add(
                    new DictionaryEntry(
                        "IOSECTIONS",
                        this.comboInputCode.Text.ToString().Trim()));
                clauses.Add(
                    new DictionaryEntry(
                        "YEAR",
                        Convert.ToInt32(cashYear)));
                clauses.Add(
                    new DictionaryEntry(
                                        "WEEKS",
                                        this.comboWeeks.Text.ToString()));
                // An empty sub-code is stored as 0. Otherwise the text must parse as an integer.
                int num3 = this.txtSubCode.Text.Equals("") ? 0 : Convert.ToInt32(this.txtSubCode.Text);
                clauses.Add(
                    new DictionaryEntry(
                                        "SUBCODE",
                                        num3));
                clauses.Add(
                    new DictionaryEntry(
                                        "BUSEO",
                                        this.cboBuseo.Text));
                clauses.Add(
                    new DictionaryEntry(
                                        "IOPERS",
                                        this.txtName.Text));
                clauses.Add(
                    new DictionaryEntry(
                        "IOPERS0",
                        this.txtiopers0.Text));
                clauses.Add(
                    new DictionaryEntry(
                        "USRNAME",
                        Constants.Login.USERNAME));
                clauses.Add(
                    new DictionaryEntry(
                                        "OBANKNAME",
                                        this.cboOBankName.Text));
                // A payee is optional. If text is typed but does not match a list item
                // (SelectedIndex is -1), the save stops so that no payee name is stored without
                // its code.
                if (!this.cboOffName.Text.Trim().Equals(""))
                {
                    if (this.cboOffName.SelectedIndex == -1)
                    {
                        base.InformationMessage("받으실분계좌를 다시 확인해주세요.");
                        return;
                    }
                    clauses.Add(
                        new DictionaryEntry(
                                            "OFFCODE",
                                            Convert.ToInt32(this.cboOffName.SelectedItemKey.ToString())));
                    clauses.Add(
                        new DictionaryEntry(
                                            "OFFNAME",
                                            this.cboOffName.SelectedItemValue.ToString()));
                }
                // With a selection and non-empty text, the item's value and key become OUTCASHCODE
                // and OUTCASHORD. With no selection, an empty code and order 99 are written. A
                // selection with empty text adds neither column.
                if (this.cboOutCashCode.SelectedIndex > -1)
                {
                    if (!this.cboOutCashCode.Text.Equals(""))
                    {
                        clauses.Add(
                            new DictionaryEntry(
                                                "OUTCASHCODE",
                                                this.cboOutCashCode.SelectedItemValue.ToString()));
                        clauses.Add(
                            new DictionaryEntry(
                                                "OUTCASHORD",
                                                Convert.ToInt32(this.cboOutCashCode.SelectedItemKey.ToString())));
                    }
                }
                else
                {
                    clauses.Add(
                        new DictionaryEntry(
                                            "OUTCASHCODE",
                                            ""));
                    clauses.Add(
                        new DictionaryEntry(
                                            "OUTCASHORD",
                                            99));
                }
                // The slip amount follows the same rule as the plain amount: empty or "0" gives 0,
                // and otherwise the comma-free text is parsed as a decimal.
                if (this.txtSlip.Text.Equals("") || this.txtSlip.Text.Equals("0"))
                {
                    clauses.Add(
                        new DictionaryEntry(
                                            "SLIP",
                                            0));
                }
                else
                {
                    clauses.Add(
                        new DictionaryEntry(
                                            "SLIP",
                                            Convert.ToDecimal(this.txtSlip.Text.Replace(",", "").ToString())));
                }
                // The value is the literal text getdate(), handed to SQLStringBuilder like every
                // other value.
                clauses.Add(
                    new DictionaryEntry(
                                        "UPDATEDATE",
                                        "getdate()"));
                // The server date and the current time stamp are taken just before the history
                // write and passed with it.
                string todayType = DimodeDate.GetServerYearMonthDay10();
                string currentDateTimeType = DimodeDate.GetCurrentDateTimeType5();
                // A single extra pair with key "-1" is passed to the history writer alongside the
                // clause text.
                ArrayList sWhereAdd = new ArrayList();
                sWhereAdd.Add(
                    new DictionaryEntry(
                                        "-1",
                                        "없음"));
                // The clauses are rendered as an AND-joined condition text, and the WHERE keyword
                // is then stripped. The result is logged as the content of this registration
                // before the insert runs.
                string whereChangeEasyText = SQLStringBuilder.GetWhereChangeEasyText(
                    clauses,
                    SQLStringBuilder.AndOr.AND);
                whereChangeEasyText = whereChangeEasyText.Replace("WHERE", "") 
                    ?? "";
                DataAccess.WriteHistoryCash(
                    whereChangeEasyText, this.Name, "등록", Constants.Login.USERID,
                    Constants.Login.USERPID, Constants.Login.USERNAME, sWhereAdd,
                    todayType, currentDateTimeType);
                // The same variable is reused for the INSERT statement built from the identical
                // clause list.
                whereChangeEasyText = SQLStringBuilder.GetInsertClause(this._tableName, clauses);
                int num4 = DataAccess.Execute(whereChangeEasyText, this.Name, "등록");
                // After inserting, the entry list, totals and budget are reloaded so the new row
                // and amounts appear.
                this.ReFillCashGubun();
                this.FillTotalCashGubun();
                this.FillBudget();
                // Selects the first cell of the last grid row, bringing the end of the list, where
                // a new row is expected, into view.
                if (this.detail1DataGridView.Rows.Count > 0)
                {
                    this.detail1DataGridView.CurrentCell = this.detail1DataGridView.Rows[
                        this.detail1DataGridView.Rows.Count - 1].Cells[0];
                }
                // Only the sub-section, amount, names and note are cleared. Code, date, week,
                // department, bank and payee stay set for the next entry.
                this.ClearControlType2();
                // Resets the searching flag that the load handler sets to true once loading
                // finishes.
                this._blSearching = false;
                // A per-cash-type registry setting chooses where focus goes next. "2" means the
                // code text box; "1", an empty value or anything else means the item combo.
                string rigistryProfile = IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile(
                    Constants.REGISTERNAME, "ENV", "OOORDER_" + Constants.Cash.CASHGUBUN);
                if (rigistryProfile.Equals("1"))
                {
                    this.comboInputCode.Focus();
                }
                else if (rigistryProfile.Equals("2"))
                {
                    this.txtCode.Focus();
                }
                else
                {
                    this.comboInputCode.Focus();
                }
                base.AskSoundPlay();
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
                this.NumberEntered = false;
            }
        }

        /// <summary>
        /// Recomputes _year from the start date before reloading the list, styles and totals, so
        /// the list reflects the year of the chosen date.
        /// </summary>
        private void btnRangeSearch_Click(object sender, EventArgs e)
        {
            this.NumberEntered = false;
            this._year = DimodeDate.GetCashYear(
                LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.timeIODateStart.Value,
                Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
            this.FillCashGubun();
            this.ApplyStyle();
            this.FillTotalCashGubun();
        }

        /// <summary>
        /// Performs the full reset, unlike the partial clear used after a save.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            this.NumberEntered = false;
            this.ClearControlType1();
        }

        /// <summary>
        /// With the Excel option set to "Y", the window is 0x459 by 0x2c2 (1113 by 706) and the
        /// sheet box and three upload buttons are shown. Otherwise it is 0x3f4 by 0x2b8 (1012 by
        /// 696) with them hidden.
        /// </summary>
        private void 도원동지출기록C_ENV()
        {
            if (LanroTec.OUTPUTEXCELUSEYN.Equals("Y"))
            {
                base.Size = new Size(0x459, 0x2c2);
                this.txtSheet.Visible = true;
                this.btnExcelUpload.Visible = true;
                this.btnExcelUpload1.Visible = true;
                this.btnExcelUploadLayout.Visible = true;
            }
            else
            {
                base.Size = new Size(0x3f4, 0x2b8);
                this.txtSheet.Visible = false;
                this.btnExcelUpload.Visible = false;
                this.btnExcelUpload1.Visible = false;
                this.btnExcelUploadLayout.Visible = false;
            }
        }

        /// <summary>
        /// Prepares the form: data initialisation, title, layout, combo lists, dates, role-based
        /// buttons, then the first fill of the list. FillCode runs before dates are assigned, so
        /// its handler wiring is in place when timeIODateStart.Value is set.
        /// </summary>
        private void 도원동지출기록_Load(object sender, EventArgs e)
        {
            try
            {
                this.txtSumToday.ReadOnly = true;
                InitData();
                InitData1();
                this.Text = Constants.Cash.CASHGUBUNNAME + " 도원동지출기록(비고,금액)";
                this.도원동지출기록C_ENV();
                this.FillCode();
                // Both the entry and search code combos are loaded for the current cash year and
                // then left unselected. That forces the user to choose an item before saving.
                CashCode.FillCashCode(
                    ref this.comboInputCode, Constants.Cash.CASHGUBUNBASIC, "2",
                    Constants.Cash.CASHTHISYEAR, Constants.RdnameDef.COMGUGU00);
                CashCode.FillCashCode(
                    ref this.comboInputCodeSearch, Constants.Cash.CASHGUBUNBASIC, "2",
                    Constants.Cash.CASHTHISYEAR, Constants.RdnameDef.COMGUGU00);
                this.comboInputCode.SelectedIndex = -1;
                this.comboInputCodeSearch.SelectedIndex = -1;
                // Start and end dates both begin at today. Setting the start date may raise its
                // ValueChanged handler, which is attached by this point.
                this.timeIODateStart.Value = DimodeDate.GetTodayType1();
                this.timeIODateEnd.Value = DimodeDate.GetTodayType1();
                this.check.Text = Constants.Cash.CASHGUBUNNAME;
                // The cash type name is kept in _cashlist. The check control that shows it is then
                // hidden along with the sub-section controls.
                this._cashlist = check.Text;
                this.check.Visible = false;
                this.cboSubSection.Visible = false;
                this.txtSubCode.Visible = false;
                this.GetReistryInformation();
                // Set once loading has finished. The insert handler clears it again after each
                // save.
                this._blSearching = true;
                // The bulk save, bank, account and related buttons are visible only to cash
                // administrators.
                if (Constants.Login.IS_CASHADMIN)
                {
                    btnAllSave.Visible = true;
                    btnBankDef.Visible = true;
                    bntTong.Visible = true;
                    btnAccount.Visible = true;
                }
                else
                {
                    btnAllSave.Visible = false;
                    btnBankDef.Visible = false;
                    bntTong.Visible = false;
                    btnAccount.Visible = false;
                }
                // The code boxes are blanked before the first list fill so no item is preselected.
                this.txtCode.Text = "";
                this.txtIosection.Text = "";
                this.FillCashGubun();
                this.ApplyStyle();
                this.FillTotalCashGubun();
                // The tooltip explains the x1000 option, which matches the "000" suffix applied in
                // the insert handler.
                ToolTip toolTip = new ToolTip();
                toolTip.SetToolTip(chk000, "체크하시면 금액에 x1000을 합니다.");
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Populates the lookup combos. The year, month and date handlers are detached around the
        /// assignments that would otherwise fire them, and reattached right after.
        /// </summary>
        private void FillCode()
        {
            try
            {
                // Without detaching, assigning comboYear.Text would run
                // comboYear_SelectedIndexChanged during load.
                this.comboYear.SelectedIndexChanged -= new EventHandler(this.comboYear_SelectedIndexChanged);
                DefineLists.FillYears(ref this.comboYear);
                this.comboYear.Text = Constants.Cash.CASHTHISYEAR;
                this.comboYear.SelectedIndexChanged += new EventHandler(this.comboYear_SelectedIndexChanged);
                // The three sort combos share one list and start at indexes 1, 3 and 0
                // respectively.
                CashCode.FillCashOrderListType3(ref this.comboOrder1);
                this.comboOrder1.SelectedIndex = 1;
                CashCode.FillCashOrderListType3(ref this.comboOrder2);
                this.comboOrder2.SelectedIndex = 3;
                CashCode.FillCashOrderListType3(ref this.comboOrder3);
                this.comboOrder3.SelectedIndex = 0;
                // Both the date and month handlers are detached while the month list is filled and
                // the current month selected. That prevents a date-range recalculation or code
                // reload during setup.
                this.timeIODateStart.ValueChanged -= new EventHandler(this.timeIODateStart_ValueChanged);
                this.comboMonth.SelectedIndexChanged -= new EventHandler(this.cboMonth_SelectedIndexChanged);
                DefineLists.FillBungi(ref this.comboMonth);
                this.comboMonth.SelectedItem = DimodeDate.GetCurrentMonthType1();
                this.comboMonth.SelectedIndexChanged += new EventHandler(this.cboMonth_SelectedIndexChanged);
                this.timeIODateStart.ValueChanged += new EventHandler(this.timeIODateStart_ValueChanged);
                DefineLists.FillWeeks(ref this.comboWeeks);
                CashCode.FillCashBuseo(ref this.cboBuseo);
                // Department, out-cash code and payee start unselected, so the insert handler
                // treats them as not chosen.
                this.cboBuseo.SelectedIndex = -1;
                DefineLists.FillBankDef(ref this.cboOBankName);
                DefineLists.FillOutCashCode(ref this.cboOutCashCode);
                this.cboOutCashCode.SelectedIndex = -1;
                DefineLists.FillCashOuter(ref this.cboOffName);
                this.cboOffName.SelectedIndex = -1;
                // The print list is cleared first so repeated calls do not duplicate items. It
                // defaults to the first report type.
                this.comboPrintType.Items.Clear();
                this.comboPrintType.Items.Add("지출내역서");
                this.comboPrintType.Items.Add("지출내역서(수령인포함)");
                this.comboPrintType.Items.Add("지출항목 합계내역서");
                this.comboPrintType.Items.Add("항목별지출내역서");
                this.comboPrintType.Items.Add("항목별지출내역서(수령인포함)");
                this.comboPrintType.Items.Add("지출결의서");
                this.comboPrintType.Items.Add("출금의뢰서");
                this.comboPrintType.Items.Add("출금전표");
                this.comboPrintType.SelectedIndex = 0;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Full reset of every entry field. Editable combos get both SelectedIndex -1 and empty
        /// Text, because a typed value can remain in Text even when nothing is selected.
        /// </summary>
        private void ClearControlType1()
        {
            try
            {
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
                this.txtiopers0.Text = "";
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
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Partial reset used after a successful insert. It keeps the item, date, week, department,
        /// bank and payee fields.
        /// </summary>
        private void ClearControlType2()
        {
            try
            {
                this.cboSubSection.SelectedIndex = -1;
                this.txtSubCode.Text = "";
                this.txtMoney.Text = "";
                this.txtName.Text = "";
                this.txtiopers0.Text = "";
                this.txtEtc.Text = "";
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// On leaving the year box, the start and end pickers are rebuilt from the year and month.
        /// The month number is SelectedIndex + 1, so index 0 gives month 1.
        /// </summary>
        private void cboYear_Leave(object sender, EventArgs e)
        {
            try
            {
                DimodeDate.MakeDayFromTo8(
                    LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.comboYear.Text,
                    this.comboMonth.SelectedIndex + 1, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD,
                    ref this.timeIODateStart, ref this.timeIODateEnd);
                // The item selection is cleared because the chosen code belonged to the previous
                // year. _year then takes the combo's text directly instead of being derived from
                // the date.
                this.comboInputCode.SelectedIndex = -1;
                this.comboInputCode.Text = string.Empty;
                this.txtCode.Text = "";
                this.txtIosection.Text = "";
                this._year = this.comboYear.Text;
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// The date range is rebuilt only when both a year and a month are selected. _year is
        /// recomputed from the start date in every case, including when the range is left
        /// unchanged.
        /// </summary>
        private void cboMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if ((this.comboYear.SelectedIndex > -1) && (this.comboMonth.SelectedIndex > -1))
                {
                    DimodeDate.MakeDayFromTo8(
                        LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.comboYear.Text,
                        this.comboMonth.SelectedIndex + 1, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD,
                        ref this.timeIODateStart, ref this.timeIODateEnd);
                }
                this._year = DimodeDate.GetCashYear(
                    LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.timeIODateStart.Value,
                    Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Reacts to a new start date by checking the fiscal span, switching code lists when the
        /// cash year changes, and copying the start date to the end date.
        /// </summary>
        private void timeIODateStart_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // When year spans are enabled and the date falls in no defined span, the user can
                // open the span setup dialog. Both branches return, so codes and the end date stay
                // as they were.
                if (LanroTec.CASHYEARSPANUSEYN.Equals("Y"))
                {
                    bool flag = DimodeDate.isExistCashYearSpan(Constants.Cash.CASHGUBUNBASIC, this.timeIODateStart.Value);
                    if (!flag)
                    {
                        if (base.ConfirmMessage("회계년도별 시작일과 종료일자를 설정을 해 주셔야 합니다. 설정화면으로 이동하시겠습니까?") == DialogResult.OK)
                        {
                            new BraneVex.Forms.설치.회계년도별기간등록().ShowDialog();
                            return;
                        }
                        return;
                    }
                }
                string cashYear = DimodeDate.GetCashYear(
                    LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.timeIODateStart.Value,
                    Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
                // The code combos are reloaded only when the date's cash year differs from _year.
                // Afterwards the selection and code boxes are cleared and _year is updated, so
                // later date changes within the same year skip the reload.
                if (!this._year.Equals(cashYear))
                {
                    CashCode.FillCashCode(
                        ref this.comboInputCode, Constants.Cash.CASHGUBUNBASIC, "2", cashYear,
                        Constants.RdnameDef.COMGUGU00);
                    CashCode.FillCashCode(
                        ref this.comboInputCodeSearch, Constants.Cash.CASHGUBUNBASIC, "2", cashYear,
                        Constants.RdnameDef.COMGUGU00);
                    this.comboInputCode.SelectedIndex = -1;
                    this.comboInputCode.Text = string.Empty;
                    this.comboInputCodeSearch.SelectedIndex = -1;
                    this.comboInputCodeSearch.Text = string.Empty;
                    this.txtCode.Text = "";
                    this.txtIosection.Text = "";
                    this._year = cashYear;
                }
                // The end date follows the start date on every change that passes the span check,
                // giving a one-day range until it is edited.
                this.timeIODateEnd.Value = this.timeIODateStart.Value;
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
    }
}
