/*
 * Records and searches spending entries. The new-record handler checks the input controls, builds
 * a list of column/value pairs, writes a history entry, inserts a row into _tableName, and then
 * refreshes the grid and totals. Searching goes through FillCashGubun, which turns the date range,
 * the team and the filled-in controls into WHERE and ORDER clauses and binds the result to
 * detail1DataGridView. The load handler fills the drop-downs, sets both dates to today, applies
 * admin visibility, loads teams and runs the first search. The date, month and year handlers keep
 * timeIODateStart, timeIODateEnd and the shared _year field in step.
 */
namespace BraneVex.Forms.부서별재정;

using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using Constants = BraneVex.Constants;
using IxveNix.Win.DimodeUtils;

public partial class 부별지출기록 : DimodeBaseSDI
{
    #region 지출기록 추가

    /// <summary>
    /// Checks run in a fixed order and stop at the first failure with a message; nothing is written
    /// until all of them pass. The two confirm dialogs (blank amount, date other than today) let
    /// the user cancel. NumberEntered is reset in finally, so it is cleared on success, on an early
    /// return and on an exception.
    /// </summary>
    private void btnNew_Click(object sender, EventArgs e)
    {
        try
        {
            // A code of "" or "0", or an empty detail-item label, means no detail item has been
            // chosen yet.
            if (txtCode.Text.Equals("") == true || txtCode.Text.Equals("0") == true || this.txtIosection.Text == String.Empty)
            {
                this.InformationMessage("세부항목을 설정하십시오.", IsSound);
                return;
            }

            // This label text marks a code that can only be searched, not posted to. FillCashGubun
            // compares against the same text, so both must match exactly.
            if (txtCode.Text.Equals("") == true || txtCode.Text.Equals("0") == true || this.txtIosection.Text.Equals("세부항목이 아닙니다! 조회만 가능합니다"))
            {
                this.InformationMessage("세부항목을 설정하십시오.", IsSound);
                return;
            }
            // The row lookup below indexes comboInputCode.Items with this index, so -1 must be
            // stopped here.
            if (this.comboInputCode.SelectedIndex < 0)
            {
                this.InformationMessage("세부항목을 설정하십시오.", IsSound);
                return;
            }

            if (this.timeIODateStart.Value.Equals(""))
            {
                this.InformationMessage("날짜를 입력하세요.", IsSound);
                return;
            }

            if (txtTeamCode.Text.Equals(""))
            {
                this.InformationMessage("팀 코드를 선택해 주세요.");
                txtTeamCode.Focus();
                return;
            }

            // When LanroTec.CASHLOCKYN is "Y" in any letter case, a start date that
            // CashCode.isEndData reports as closed is refused.
            if (LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
            {
                if (IxveNix.Win.DimodeUtils.CashCode.isEndData(this.timeIODateStart.Value) == true)
                {
                    this.InformationMessage("마감일자에 해당되는 날짜입니다. 다시 확인해 주세요.", IsSound);
                    return;
                }
            }
            //금액 미입력시 알림 메세지
            if (this.txtMoney.Text.Equals(""))
            {
                // A blank amount goes through only after confirmation and is stored as 0 further
                // down.
                if (this.ConfirmMessage("금액을 입력하지 않았습니다. 계속 진행하시겠습니까?") == DialogResult.Cancel)
                {
                    this.txtMoney.Focus();
                    return;
                }
            }

            // A week is required only when LanroTec.CHK_OUTPUT_JU is exactly "Y".
            if (LanroTec.CHK_OUTPUT_JU.Equals("Y"))
            {
                if (this.comboWeeks.Text.Equals(""))
                {
                    this.InformationMessage("주를 입력하지 않으셨습니다.", IsSound);
                    this.comboWeeks.Focus();
                    return;
                }
            }

            //입력한 일자 검증 필요
            String today = DimodeDate.GetTodayType1();

            // Ticking chkDateNoCertification skips the confirmation. The check compares the
            // control's Text with the string from GetTodayType1.
            if (chkDateNoCertification.Checked == false)
            {
                if (this.timeIODateStart.Text.Equals(DimodeDate.GetTodayType1()) == false)
                {
                    if (this.ConfirmMessage("입력을 원하시는 날짜와 오늘날짜가 같지 않습니다. 계속 진행하시겠습니까?") ==
                        DialogResult.Cancel)
                    {
                        this.txtMoney.Focus();
                        return;
                    }
                }
            }

            //입력
            int inputNumber = this.comboInputCode.SelectedIndex;

            //세부항목
            DataRowView row = (DataRowView)comboInputCode.Items[inputNumber];

            // YEAR is whatever GetCashYear derives from the start date and the cash settings; it
            // is not taken from comboYear.
            String year = DimodeDate.GetCashYear(
                LanroTec.CASHYEARSPANUSEYN,
                Constants.Cash.CASHGUBUNBASIC,
                this.timeIODateStart.Value,
                Constants.Cash.CASHDAY,
                Constants.Cash.INPUTMETHOD);

            // Each DictionaryEntry is a column name and its value. The same list produces the
            // history text and the insert statement, so a column added here lands in both.
            ArrayList list = new ArrayList();
            list.Add(new DictionaryEntry("IO", 2));
            // IODATE1 is the start date with its dashes removed, parsed as an int. MONTH is the
            // first six characters of that same digit string.
            list.Add(new DictionaryEntry("IODATE1",
                Convert.ToInt32(this.timeIODateStart.Value.Replace("-", "").ToString())));
            list.Add(new DictionaryEntry("MONTH", timeIODateStart.Value.Replace("-", "").Substring(0, 6).ToString()));
            list.Add(new DictionaryEntry("CODE", Convert.ToInt32(txtCode.Text.ToString())));
            // SEC1 to SEC4 come from the data row behind the chosen comboInputCode item. A
            // non-numeric value throws, the catch reports it, and nothing is saved.
            list.Add(new DictionaryEntry("SEC1", Convert.ToInt32(row["SEC1"].ToString())));
            list.Add(new DictionaryEntry("SEC2", Convert.ToInt32(row["SEC2"].ToString())));
            list.Add(new DictionaryEntry("SEC3", Convert.ToInt32(row["SEC3"].ToString())));
            list.Add(new DictionaryEntry("SEC4", Convert.ToInt32(row["SEC4"].ToString())));
            // The write time is the local clock stored as an OLE Automation date (a double).
            list.Add(new DictionaryEntry("IOWRITEDATE", DateTime.Now.ToOADate()));

            //미기재시 0으로 대체
            if (this.txtMoney.Text.Equals("") || this.txtMoney.Text.Equals("0"))
                list.Add(new DictionaryEntry("MONEY", 0));
            else
                list.Add(new DictionaryEntry("MONEY", Convert.ToDecimal(this.txtMoney.Text.Replace(",", "").ToString())));
            // The memo is stored as typed. IOSECTION takes FULLNAME from the chosen row, while
            // IOSECTIONS takes the combo's visible text, trimmed.
            list.Add(new DictionaryEntry("ETC", txtEtc.Text.ToString()));
            list.Add(new DictionaryEntry("IOSECTION", row["FULLNAME"].ToString()));
            list.Add(new DictionaryEntry("IOSECTIONS", comboInputCode.Text.ToString().Trim()));
            list.Add(new DictionaryEntry("YEAR", Convert.ToInt32(year)));
            list.Add(new DictionaryEntry("WEEKS", this.comboWeeks.Text.ToString()));

            // A blank sub code is stored as 0, and any other text must parse as an int.
            int subCode = this.txtSubCode.Text.Equals("") ? 0 : Convert.ToInt32(this.txtSubCode.Text);

            list.Add(new DictionaryEntry("SUBCODE", subCode));
            list.Add(new DictionaryEntry("TEAMNAME", cboTeamName.Text));
            list.Add(new DictionaryEntry("TEAMCODE", txtTeamCode.Text));
            list.Add(new DictionaryEntry("IOPERS", this.txtName.Text));
            list.Add(new DictionaryEntry("USRNAME", Constants.Login.USERNAME));
            list.Add(new DictionaryEntry("OBANKNAME", this.cboOBankName.Text));
            // A recipient typed into cboOffName but not matched to a list item stops the save.
            // Nothing has been written yet, because the history and the insert come later.
            if (!this.cboOffName.Text.Trim().Equals(""))
            {
                if (cboOffName.SelectedIndex == -1)
                {
                    this.InformationMessage("받으실분계좌를 다시 확인해주세요.");
                    return;
                }

                // OFFCODE is the item key parsed as an int, and OFFNAME is the item value.
                list.Add(new DictionaryEntry("OFFCODE", Convert.ToInt32(cboOffName.SelectedItemKey.ToString())));
                list.Add(new DictionaryEntry("OFFNAME", cboOffName.SelectedItemValue.ToString()));
            }

            // With no out-cash item selected, an empty code and order 99 are stored. With one
            // selected, its value and its key (as an int) are stored.
            if (this.cboOutCashCode.SelectedIndex > -1)
            {
                if (!this.cboOutCashCode.Text.Equals(""))
                {
                    list.Add(new DictionaryEntry("OUTCASHCODE", cboOutCashCode.SelectedItemValue.ToString()));
                    list.Add(new DictionaryEntry("OUTCASHORD", Convert.ToInt32(cboOutCashCode.SelectedItemKey.ToString())));
                }
            }
            else
            {
                list.Add(new DictionaryEntry("OUTCASHCODE", ""));
                list.Add(new DictionaryEntry("OUTCASHORD", 99));
            }

            //전표번호에 잘못된 문자열이 입력되면 입력 자체가 불가
            if (txtSlip.Text.Equals("") || txtSlip.Text.Equals("0"))
                list.Add(new DictionaryEntry("SLIP", 0));
            else
                list.Add(new DictionaryEntry("SLIP", Convert.ToDecimal(this.txtSlip.Text.Replace(",", "").ToString())));
            list.Add(new DictionaryEntry("UPDATEDATE", "getdate()"));

            string nowDate = DimodeDate.GetServerYearMonthDay10();
            string nowDateTime = DimodeDate.GetCurrentDateTimeType5();
            // reqList holds a single entry ("-1", "없음") that is passed to WriteHistoryCash.
            ArrayList reqList = new ArrayList();
            reqList.Add(new DictionaryEntry("-1", "없음"));

            // The column list is rendered as condition text with the WHERE keyword stripped, and
            // that text is recorded as the history. History is written before the insert, so the
            // entry remains even if Execute then throws.
            String reqCol = SQLStringBuilder.GetWhereChangeEasyText(list, SQLStringBuilder.AndOr.None).Replace("WHERE", "");
            IxveNix.Win.DataAccess.WriteHistoryCash(reqCol, this.Name, "등록", Constants.Login.USERID, Constants.Login.USERPID,
                Constants.Login.USERNAME, reqList, nowDate,
                nowDateTime);
            reqCol = SQLStringBuilder.GetInsertClause(_tableName, list);

            // After the insert, the grid, totals and budget are reloaded. The last grid row
            // becomes current when the grid has any rows.
            int flag = DataAccess.Execute(reqCol, this.Name, "등록");
            this.ReFillCashGubun();
            this.FillTotalCashGubun();
            this.FillBudget();
            if (detail1DataGridView.Rows.Count > 0)
                detail1DataGridView.CurrentCell = detail1DataGridView.Rows[detail1DataGridView.Rows.Count - 1].Cells[0];
            // ClearControlType2 clears only the sub code, amount, name and memo. The detail item,
            // date, team and account fields stay filled for the next entry.
            this.ClearControlType2();
            _blSearching = false;
            // The registry value OOORDER_ plus CASHGUBUN picks where focus goes: "2" goes to
            // txtCode, while "1" or any other value goes to comboInputCode.
            string saveType =
                IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "ENV",
                    "OOORDER_" + Constants.Cash.CASHGUBUN);
            if (saveType.Equals("1"))
            {
                comboInputCode.Focus();
            }
            else if (saveType.Equals("2"))
            {
                txtCode.Focus();
            }
            else
            {
                comboInputCode.Focus();
            }

            AskSoundPlay();
        }
        catch (Exception eException)
        {
            DisplayError(this.Name, eException.Message, eException);
        }
        finally
        {
            NumberEntered = false;
        }
    }

    #endregion

    #region 범위검색

    /// <summary>
    /// A team is required. The fiscal year in _year is recomputed from the start date before
    /// FillCashGubun rebuilds and runs the query from the current controls; styling and totals
    /// follow the new grid data.
    /// </summary>
    private void btnRangeSearch_Click(object sender, EventArgs e)
    {
        if (txtTeamCode.Text.Equals(""))
        {
            this.InformationMessage("팀 코드를 선택해 주세요.");
            txtTeamCode.Focus();
            return;
        }

        NumberEntered = false;
        _year = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC,
            timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);

        FillCashGubun();
        ApplyStyle();
        FillTotalCashGubun();
    }

    #endregion

    #region 입력전체지움

    private void btnClear_Click(object sender, EventArgs e)
    {
        // The handler is detached so that clearing comboInputCode does not run its change logic.
        // ClearControlType1 catches its own exceptions, so the handler is reattached even when
        // clearing fails.
        this.comboInputCode.SelectedValueChanged -= new System.EventHandler(this.comboInputCode_SelectedValueChanged);
        NumberEntered = false;
        // This is the full reset, which also clears the detail item, team and accounts, unlike
        // ClearControlType2 used after saving.
        this.ClearControlType1();
        this.comboInputCode.SelectedValueChanged += new System.EventHandler(this.comboInputCode_SelectedValueChanged);
    }

    #endregion

    #region 현금별 분류

    private void 지출기록C_ENV()
    {
    }

    #endregion

    #region 화면Load

    /// <summary>
    /// FillCode fills the combos before the dates and team are set. The first search runs last,
    /// after the team list is loaded and txtCode is blank.
    /// </summary>
    private void 지출기록_Load(object sender, EventArgs e)
    {
        try
        {
            txtSumToday.ReadOnly = true;
            InitData();
            InitData1();
            this.Text = Constants.Cash.CASHGUBUNNAME + " 부별지출기록";
            지출기록C_ENV();
            this.FillCode();
            timeIODateStart.Value = DimodeDate.GetTodayType1();
            timeIODateEnd.Value = DimodeDate.GetTodayType1();

            // The check control holds the cash name, copied into _cashlist, and is then hidden
            // along with the sub-section controls.
            check.Text = Constants.Cash.CASHGUBUNNAME;
            _cashlist = check.Text;

            check.Visible = false;
            cboSubSection.Visible = false;
            txtSubCode.Visible = false;
            GetReistryInformation();
            _blSearching = true;
            //관리자권한 설정
            if (Constants.Login.IS_CASHADMIN == true)
            {
                this.btnAllSave.Visible = true;
                this.btnBankDef.Visible = true;
                this.bntTong.Visible = true;
                this.btnAccount.Visible = true;
            }
            else
            {
                this.btnAllSave.Visible = false;
                this.btnBankDef.Visible = false;
                this.bntTong.Visible = false;
                this.btnAccount.Visible = false;
            }

            if (Constants.Login.IS_CASHADMIN == true)
            {
                IxveNix.Win.DimodeUtils.DefineLists.FillTeamdef(ref cboTeamName, comboYear.Text);
            }
            else
            {
                IxveNix.Win.DimodeUtils.DefineLists.FillTeamdefMyteam(ref cboTeamName, comboYear.Text, Constants.Login.USERPID);
            }

            // The first team is selected when the list is non-empty, so the first search filters
            // by that team's key.
            if (cboTeamName.Items.Count > 0)
            {
                cboTeamName.SelectedIndex = 0;
            }

            //INIT
            txtCode.Text = "";

            txtIosection.Text = "";
            this.FillCashGubun();
            this.ApplyStyle();
            this.FillTotalCashGubun();
        }
        catch (Exception exception)
        {
            DisplayError(this.Name, exception.Message, exception);
        }
        finally
        {
        }
    }

    #endregion

    #region 공통

    #region FillCode

    private void FillCode()
    {
        try
        {
            // The year handler is detached while the list fills, so filling does not run the
            // year-change logic.
            this.comboYear.SelectedIndexChanged -= new System.EventHandler(this.comboYear_SelectedIndexChanged);
            DefineLists.FillYears(ref comboYear);
            this.comboYear.SelectedIndexChanged += new System.EventHandler(this.comboYear_SelectedIndexChanged);

            CashCode.FillCashOrderListType3(ref comboOrder1);
            // The default sort uses positions 1, 3 and 0 of the FillCashOrderListType3 list.
            // FillCashGubun turns these three combos into the ORDER BY.
            comboOrder1.SelectedIndex = 1;
            CashCode.FillCashOrderListType3(ref comboOrder2);
            comboOrder2.SelectedIndex = 3;
            CashCode.FillCashOrderListType3(ref comboOrder3);
            comboOrder3.SelectedIndex = 0;

            // The date and month handlers are detached while the month is set to the current
            // month, so neither one recomputes the date range or _year here.
            this.timeIODateStart.ValueChanged -= new System.EventHandler(this.timeIODateStart_ValueChanged);
            this.comboMonth.SelectedIndexChanged -= new System.EventHandler(this.cboMonth_SelectedIndexChanged);
            DefineLists.FillBungi(ref comboMonth);
            comboMonth.SelectedItem = DimodeDate.GetCurrentMonthType1();
            this.comboMonth.SelectedIndexChanged += new System.EventHandler(this.cboMonth_SelectedIndexChanged);
            this.timeIODateStart.ValueChanged += new System.EventHandler(this.timeIODateStart_ValueChanged);

            DefineLists.FillWeeks(ref comboWeeks);

            DefineLists.FillBankDef(ref cboOBankName);
            DefineLists.FillOutCashCode(ref cboOutCashCode);
            // The selections are cleared so that no out-cash or recipient value is used, in a save
            // or a search, until the user picks one.
            this.cboOutCashCode.SelectedIndex = -1;

            DefineLists.FillCashOuter(ref cboOffName);
            this.cboOffName.SelectedIndex = -1;

            // The print types are a fixed list, and the first one is preselected.
            this.comboPrintType.Items.Clear();
            this.comboPrintType.Items.Add("지출내역서");
            this.comboPrintType.Items.Add("지출내역서(수령인포함)");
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

    #endregion

    #region 컨트롤초기화1

    private void ClearControlType1()
    {
        try
        {
            // Setting SelectedIndex to -1 and then Text to empty clears both the selection and any
            // typed text of an editable combo.
            this.comboInputCode.SelectedIndex = -1;
            this.comboInputCode.Text = string.Empty;

            this.txtCode.Text = "";
            this.txtIosection.Text = "";
            this.cboSubSection.SelectedIndex = -1;
            this.txtSubCode.Text = "";
            this.cboTeamName.SelectedIndex = -1;
            this.cboTeamName.Text = "";
            this.txtTeamCode.Text = "";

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
        catch (Exception exception)
        {
            DisplayError(this.Name, exception.Message, exception);
        }

        finally
        {
        }
    }

    #endregion

    #region 컨트롤초기화2

    private void ClearControlType2()
    {
        try
        {
            // This is the partial reset run after each save. Only the per-entry fields are
            // cleared, and errors are reported rather than thrown.
            this.cboSubSection.SelectedIndex = -1;
            this.txtSubCode.Text = "";

            this.txtMoney.Text = "";
            this.txtName.Text = "";
            this.txtEtc.Text = "";
        }
        catch (Exception exception)
        {
            DisplayError(this.Name, exception.Message, exception);
        }

        finally
        {
        }
    }

    #endregion

    #region 회계년도선택

    private void cboYear_Leave(object sender, EventArgs e)
    {
        try
        {
            // Start and end dates are rebuilt from the year text and the month position.
            // comboMonth.SelectedIndex 0 is passed as month 1.
            DimodeDate.MakeDayFromTo8(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC,
                this.comboYear.Text,
                this.comboMonth.SelectedIndex + 1, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD, ref timeIODateStart,
                ref timeIODateEnd);
            //년이 변경되는 경우 세부항목 다시 셋팅
            this.comboInputCode.SelectedIndex = -1;
            // The detail item and code are cleared, and _year is set directly from the combo text,
            // not through GetCashYear.
            this.comboInputCode.Text = string.Empty;
            this.txtCode.Text = "";
            this.txtIosection.Text = "";
            _year = comboYear.Text;
        }
        catch (Exception eException)
        {
            DisplayError(this.Name, eException.Message, eException);
        }

        finally
        {
        }
    }

    #endregion

    #region 월 선택시

    private void cboMonth_SelectedIndexChanged(object sender, EventArgs e)
    {
        try
        {
            // The date range is rebuilt only when both a year and a month are selected. _year is
            // then recomputed from the start date either way.
            if (this.comboYear.SelectedIndex > -1 && this.comboMonth.SelectedIndex > -1)
                DimodeDate.MakeDayFromTo8(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC,
                    this.comboYear.Text, this.comboMonth.SelectedIndex + 1, Constants.Cash.CASHDAY,
                    Constants.Cash.INPUTMETHOD, ref timeIODateStart,
                    ref timeIODateEnd);

            _year = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC,
                this.timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
        }
        catch (Exception eException)
        {
            DisplayError(this.Name, eException.Message, eException);
        }
        finally
        {
        }
    }

    #endregion

    #region 날자선택

    private void timeIODateStart_ValueChanged(object sender, EventArgs e)
    {
        try
        {
            if (LanroTec.CASHYEARSPANUSEYN.Equals("Y"))
            {
                // When fiscal spans are in use and none covers the new start date, the setup form
                // can be opened modally. Either way the handler returns without touching _year or
                // the end date.
                if (DimodeDate.isExistCashYearSpan(Constants.Cash.CASHGUBUNBASIC, this.timeIODateStart.Value) == false)
                {
                    if (this.ConfirmMessage("회계년도별 시작일과 종료일자를 설정을 해 주셔야 합니다. 설정화면으로 이동하시겠습니까?") == DialogResult.OK)
                    {
                        BraneVex.Forms.설치.회계년도별기간등록 f = new BraneVex.Forms.설치.회계년도별기간등록();
                        f.ShowDialog();
                    }
                    else
                    {
                    }

                    return;
                }
            }

            String year = IxveNix.Win.DimodeUtils.DimodeDate.GetCashYear(
                LanroTec.CASHYEARSPANUSEYN,
                Constants.Cash.CASHGUBUNBASIC,
                this.timeIODateStart.Value,
                Constants.Cash.CASHDAY,
                Constants.Cash.INPUTMETHOD);

            // The item combos are refilled only when the derived fiscal year differs from _year.
            // Both are reloaded for the selected team's key and cleared, and _year is updated.
            // Date changes within the same year keep the current selection.
            if (false == _year.Equals(year))
            {
                //지정된 년도로 변경
                //년이 변경되는 경우 세부항목 다시 셋팅
                IxveNix.Win.DimodeUtils.CashCode.FillCashCodeByTeamCode(ref this.comboInputCode,
                    Constants.Cash.CASHGUBUNBASIC,
                    "2",
                    year,

                    cboTeamName.SelectedItemKey,
                    Constants.RdnameDef.COMGUGU00);


                IxveNix.Win.DimodeUtils.CashCode.FillCashCodeByTeamCode(ref this.comboInputCodeSearch,
                    Constants.Cash.CASHGUBUNBASIC,
                    "2",
                    year,
                    cboTeamName.SelectedItemKey,

                    Constants.RdnameDef.COMGUGU00);

                this.comboInputCode.SelectedIndex = -1;
                this.comboInputCode.Text = string.Empty;

                this.comboInputCodeSearch.SelectedIndex = -1;
                this.comboInputCodeSearch.Text = string.Empty;
                this.txtCode.Text = "";
                this.txtIosection.Text = "";
                _year = year;
            }

            // The end date follows the start date on each change that gets this far, which gives a
            // one-day range.
            this.timeIODateEnd.Value = this.timeIODateStart.Value;
        }
        catch (Exception exception)
        {
            DisplayError(this.Name, exception.Message, exception);
        }
        finally
        {
        }
    }


    #endregion

    #region 재정구분별 조건 Set

    /// <summary>
    /// 재정구분별 조건 Set
    /// </summary>
    private void FillCashGubun()
    {
        try
        {
            String sTeamCode = this.cboTeamName.SelectedItemKey;
            // With no team selected, a fixed placeholder code is used, so the TEAMCODE condition
            // is still added to the query.
            if (sTeamCode.Equals(""))
                sTeamCode = "-99887766";


            string query = string.Empty;

            //where condition selection start

            //날자.........
            //where condition list
            ArrayList listW = new ArrayList();
            ArrayList listO = new ArrayList();
            ArrayList listOrder = new ArrayList();

            // IODATE1 is given as a start/end pair of dash-free ints taken from the two date
            // controls.
            listW.Add(new DictionaryEntry("IODATE1",
                new DictionaryEntry(
                    Convert.ToInt32(this.timeIODateStart.Value.Replace("-", "")),
                    Convert.ToInt32(this.timeIODateEnd.Value.Replace("-", "")))));

            listW.Add(new DictionaryEntry("IO", 2));

            //항목검색..........

            if (txtCode.Text.Length > 0)
            {
                if (!this.txtIosection.Text.Equals("세부항목이 아닙니다! 조회만 가능합니다"))
                    listW.Add(new DictionaryEntry("CODE", Convert.ToInt32(txtCode.Text)));
            }

            // Single quotes are removed from the name before it goes into the condition list.
            listW.Add(new DictionaryEntry("IOPERS", this.txtName.Text.Replace("'", "")));

            listW.Add(new DictionaryEntry("WEEKS", this.comboWeeks.Text));

            listW.Add(new DictionaryEntry("TEAMCODE", sTeamCode));

            if (this.cboOffName.SelectedIndex > -1)
            {
                if (!this.cboOffName.Text.Equals(""))
                    listW.Add(new DictionaryEntry("OFFCODE", Convert.ToInt32(cboOffName.SelectedItemKey.ToString())));
            }

            if (this.cboOutCashCode.SelectedIndex > -1)
            {
                if (!this.cboOutCashCode.Text.Equals(""))
                {
                    listW.Add(new DictionaryEntry("OUTCASHCODE", this.cboOutCashCode.Text));
                }
            }

            if (this.cboOBankName.Text.Trim().Equals("") == false)
            {
                listW.Add(new DictionaryEntry("OBANKNAME", this.cboOBankName.Text));
            }

            if (this.txtSlip.Text.Length > 0)
                listW.Add(new DictionaryEntry("SLIP", Convert.ToDecimal(this.txtSlip.Text.Replace(",", "").ToString())));

            if (this.txtSubCode.Text.Length > 0)
                listW.Add(new DictionaryEntry("SUBCODE", Convert.ToInt32(this.txtSubCode.Text)));

            // The memo and amount become patterns with % on both sides after quotes are removed;
            // for example, amount text 500 becomes %500%.
            if (this.txtEtc.Text.Length > 0)
                listW.Add(
                    new DictionaryEntry("ETC", "%" + this.txtEtc.Text.Replace("'", "") + "%"));

            if (this.txtMoney.Text.Length > 0)
                listW.Add(
                    new DictionaryEntry("MONEY", "%" + this.txtMoney.Text.Replace("'", "") + "%"));

            //정렬조건
            listOrder.Add(this.comboOrder1);
            listOrder.Add(this.comboOrder2);
            listOrder.Add(this.comboOrder3);

            // The condition and order strings are kept in fields. The query itself is built
            // separately by GetSelectClause from the same lists.
            _whereCondition = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhere(listW,
                IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.None);
            _orderCondition = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetOrder(listOrder);

            InitData1();

            query = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetSelectClause(_selectAttribute, _tableName,
                listW, listOrder);
            if (this.txtCode.Text.Length > 0)
            {
                if (this.txtIosection.Text.Equals("세부항목이 아닙니다! 조회만 가능합니다"))
                {
                    // For a view-only item, every "WHERE" in the query is replaced by a
                    // SEC1/SEC2/SEC3 match joined with AND. For code 12 the text becomes "WHERE
                    // (SEC1 = 12 OR SEC2 = 12  OR SEC3 = 12) AND " followed by the original
                    // conditions.
                    string aString = string.Format("WHERE (SEC1 = {0} OR SEC2 = {0}  OR SEC3 = {0}) AND ",
                        Convert.ToInt32(this.txtCode.Text));
                    query = query.Replace("WHERE", aString);
                }
            }

            DataSet dsContinentCountry = DataAccess.GetDataSet(query.ToString());

            // The first table of the result is bound, and the selection is cleared so that no row
            // starts out selected.
            detail1DataGridView.DataSource = dsContinentCountry.Tables[0];
            detail1DataGridView.ClearSelection();
        }
        catch (Exception eException)
        {
            DisplayError(this.Name, eException.Message, eException);
        }
        finally
        {
        }
    }

    #endregion

    #endregion
}
