/*
 * Runs the expense-entry screen: it sets up lookup lists and controls on load, checks and saves a
 * new expense row, searches a date range, and keeps the date pickers and the year-dependent item
 * lists in step. On load, FillCode fills the combos with some change handlers detached.
 * FillCashGubun, ApplyStyle and FillTotalCashGubun then load the grid and totals, the same
 * sequence the search button runs. Saving builds one ordered list of column/value pairs, writes a
 * history entry from it, inserts it into _tableName, then refreshes the grid, totals and budget.
 * The shared _year field records the cash year whose item codes are in the item combos, and the
 * month and date handlers reload those combos when it changes.
 */
#region Namespace

using FastReport;
using Newtonsoft.Json;
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;


#endregion Namespace

namespace BraneVex.Forms.재정
{
    /// <summary>
    ///  지출기록 입력화면
    /// </summary>
    public partial class 지출기록 : DimodeBaseSDI
    {
        // 지출 저장 버튼
        private void btnNew_Click(object sender, EventArgs e)
        {
            try
            {                
                // The Visible state of the new button serves as the register-permission check, so
                // a hidden button stops the save before any validation.
                if (!btnNew.Visible)
                {
                    InformationMessage("등록권한이 없습니다.");
                    return;
                }

                // An item code of "" or "0", or an empty section text, means no item has been
                // chosen. Each failed check shows a message and returns without saving.
                if ((txtCode.Text.Equals("") || txtCode.Text.Equals("0")) || (txtIosection.Text == string.Empty))
                {
                    InformationMessage("세부항목을 설정하십시오.", IsSound);
                    return;
                }

                // This also rejects the save when txtIosection holds the fixed notice text shown
                // for a view-only, non-detail item.
                if ((txtCode.Text.Equals("") || txtCode.Text.Equals("0")) || (txtIosection.Text.Equals("세부항목이 아닙니다! 조회만 가능합니다")))
                {
                    InformationMessage("세부항목을 설정하십시오.", IsSound);
                    return;
                }

                // A selection is required because the selected DataRowView supplies SEC1–SEC4 and
                // FULLNAME below. With index -1 the Items lookup would throw.
                if (comboInputCode.SelectedIndex < 0)
                {
                    InformationMessage("세부항목을 설정하십시오.", IsSound);
                    return;
                }

                if (timeIODateStart.Value.Equals(""))
                {
                    InformationMessage("날짜를 입력하세요.", IsSound);
                    return;
                }
                
                // When cash locking is on (CASHLOCKYN is "Y", case-insensitive), a date that
                // CashCode.isEndData reports as closed is refused.
                if (Constants.LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
                {
                    
                    if (CashCode.isEndData(timeIODateStart.Value))
                    {
                        InformationMessage("마감일자에 해당되는 날짜입니다. 다시 확인해 주세요.", IsSound);
                        return;
                    }
                }
                
                // An empty amount is accepted after the user confirms, and is stored as MONEY 0
                // further down. Cancel puts the focus back on the amount box.
                if (txtMoney.Text.Equals(""))
                {
                    if (ConfirmMessage("금액을 입력하지 않았습니다. 계속 진행하시겠습니까?") == DialogResult.Cancel)
                    {
                        txtMoney.Focus();
                        return;
                    }
                }

                // Week entry is mandatory only when CHK_OUTPUT_JU is "Y".
                if (Constants.LanroTec.CHK_OUTPUT_JU.Equals("Y"))
                {
                    if (comboWeeks.Text.Equals(""))
                    {
                        InformationMessage("주를 입력하지 않으셨습니다.", IsSound);
                        comboWeeks.Focus();
                        return;
                    }
                }

                string strToday = DimodeDate.GetTodayType1();

                // Unless chkDateNoCertification is checked, a start date whose text differs from
                // DimodeDate.GetTodayType1 asks for confirmation. Load fills the pickers with that
                // same format.
                if (!chkDateNoCertification.Checked)
                {
                    if (!timeIODateStart.Text.Equals(DimodeDate.GetTodayType1()))
                    {
                        if (ConfirmMessage("입력을 원하시는 날짜와 오늘날짜가 같지 않습니다. 계속 진행하시겠습니까?") == DialogResult.Cancel)
                        {
                            txtMoney.Focus();
                            return;
                        }
                    }
                }

                int intComboSelectedValue = comboInputCode.SelectedIndex;
                DataRowView drv = (DataRowView)comboInputCode.Items[intComboSelectedValue];

                // YEAR comes from the entry date and the cash settings through GetCashYear, not
                // from comboYear, so the stored year follows the date that was picked.
                string getCashYear = DimodeDate.GetCashYear(
                                                            Constants.LanroTec.CASHYEARSPANUSEYN,
                                                            Constants.Cash.CASHGUBUNBASIC,
                                                            timeIODateStart.Value,
                                                            Constants.Cash.CASHDAY,
                                                            Constants.Cash.INPUTMETHOD);


                // htCode is an ordered list of column/value pairs. It feeds both the history text
                // and the INSERT statement, so a pair added here ends up in both. IO is fixed at
                // 2, the same kind code passed to FillCashCode when the item combos are filled.
                ArrayList htCode = new ArrayList();
                htCode.Add(new DictionaryEntry("IO", 2));
                // If the value has the form yyyy-MM-dd, removing the hyphens gives an eight-digit
                // yyyyMMdd integer for IODATE1. Its first six characters become MONTH as yyyyMM
                // text.
                htCode.Add(new DictionaryEntry("IODATE1", Convert.ToInt32(timeIODateStart.Value.Replace("-", "").ToString())));
                htCode.Add(new DictionaryEntry("MONTH", timeIODateStart.Value.Replace("-", "").Substring(0, 6).ToString()));
                // The code and SEC values go through Convert.ToInt32. Non-numeric text throws, and
                // the catch reports it before anything is written.
                htCode.Add(new DictionaryEntry("CODE", Convert.ToInt32(txtCode.Text.ToString())));
                htCode.Add(new DictionaryEntry("SEC1", Convert.ToInt32(drv.Row["SEC1"].ToString())));
                htCode.Add(new DictionaryEntry("SEC2", Convert.ToInt32(drv.Row["SEC2"].ToString())));
                htCode.Add(new DictionaryEntry("SEC3", Convert.ToInt32(drv.Row["SEC3"].ToString())));
                htCode.Add(new DictionaryEntry("SEC4", Convert.ToInt32(drv.Row["SEC4"].ToString())));
                // IOWRITEDATE is the client's current time as an OLE Automation date, which is a
                // double.
                htCode.Add(new DictionaryEntry("IOWRITEDATE", DateTime.Now.ToOADate()));                
                
                // Thousands separators are stripped before Convert.ToDecimal, so "1,250,000" is
                // stored as 1250000. Empty text and "0" are both stored as 0.
                if (txtMoney.Text.Equals("") || txtMoney.Text.Equals("0"))
                    htCode.Add(new DictionaryEntry("MONEY", 0));
                else
                    htCode.Add(new DictionaryEntry("MONEY", Convert.ToDecimal(txtMoney.Text.Replace(",", "").ToString())));
                
                htCode.Add(new DictionaryEntry("ETC", txtEtc.Text.ToString()));
                htCode.Add(new DictionaryEntry("IOSECTION", drv.Row["FULLNAME"].ToString()));
                htCode.Add(new DictionaryEntry("IOSECTIONS", comboInputCode.Text.ToString().Trim()));                
                htCode.Add(new DictionaryEntry("YEAR", Convert.ToInt32(getCashYear)));
                htCode.Add(new DictionaryEntry("WEEKS", comboWeeks.Text.ToString()));
                // An empty sub code is stored as 0. Any other text must parse as an integer.
                int subCode = txtSubCode.Text.Equals("") ? 0 : Convert.ToInt32(txtSubCode.Text);
                htCode.Add(new DictionaryEntry("SUBCODE", subCode));
                htCode.Add(new DictionaryEntry("BUSEO", cboBuseo.Text));
                htCode.Add(new DictionaryEntry("IOPERS", txtName.Text));
                htCode.Add(new DictionaryEntry("IOPERS0", txtiopers0.Text));
                htCode.Add(new DictionaryEntry("USRNAME", Constants.Login.USERNAME));

                htCode.Add(new DictionaryEntry("OBANKNAME", cboOBankName.Text));
                // A payee is optional. If text was typed without choosing a list item
                // (SelectedIndex -1), the save is aborted. Otherwise the selected key is stored as
                // integer OFFCODE and the selected value as OFFNAME.
                if (!cboOffName.Text.Trim().Equals(""))
                {
                    if (cboOffName.SelectedIndex == -1)
                    {
                        InformationMessage("받으실분계좌를 다시 확인해주세요.");
                        return;
                    }
                    htCode.Add(new DictionaryEntry("OFFCODE", Convert.ToInt32(cboOffName.SelectedItemKey.ToString())));
                    htCode.Add(new DictionaryEntry("OFFNAME", cboOffName.SelectedItemValue.ToString()));
                }

                // With an out-cash entry selected and non-empty text, its value and integer key
                // become OUTCASHCODE and OUTCASHORD. With nothing selected, "" and 99 are stored
                // instead.
                if (cboOutCashCode.SelectedIndex > -1)
                {
                    if (!cboOutCashCode.Text.Equals(""))
                    {
                        htCode.Add(new DictionaryEntry("OUTCASHCODE", cboOutCashCode.SelectedItemValue.ToString()));
                        htCode.Add(new DictionaryEntry("OUTCASHORD", Convert.ToInt32(cboOutCashCode.SelectedItemKey.ToString())));
                    }
                }
                else
                {
                    htCode.Add(new DictionaryEntry("OUTCASHCODE", ""));
                    htCode.Add(new DictionaryEntry("OUTCASHORD", 99));
                }

                // The slip number gets the same treatment as the amount: commas are removed, and
                // empty text or "0" is stored as 0.
                if (txtSlip.Text.Equals("") || txtSlip.Text.Equals("0"))
                    htCode.Add(new DictionaryEntry("SLIP", 0));
                else
                    htCode.Add(new DictionaryEntry("SLIP", Convert.ToDecimal(txtSlip.Text.Replace(",", "").ToString())));

                htCode.Add(new DictionaryEntry("UPDATEDATE", "getdate()"));

                // 수정자 로그
                string strDateTime = DimodeDate.GetServerYearMonthDay10();
                // The history entry carries a server date and a client date-time string. rtnAL
                // holds a single "-1" entry that is passed to WriteHistoryCash.
                string dateTime = DimodeDate.GetCurrentDateTimeType5();
                ArrayList rtnAL = new ArrayList();
                rtnAL.Add(new DictionaryEntry("-1", "없음"));

                // The history text is htCode rendered as an AND-joined WHERE clause with the
                // "WHERE" keyword removed, leaving only the column/value conditions.
                string writeSql = ((SQLStringBuilder.GetWhereChangeEasyText(htCode,
                    SQLStringBuilder.AndOr.And)).Replace("WHERE", "")) ?? "";

                // The history record is written before the INSERT statement runs.
                IxveNix.Win.DataAccess.WriteHistoryCash(writeSql, this.Name, "등록", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, rtnAL, 
                    strDateTime, dateTime);
                
                string sql = SQLStringBuilder.GetInsertClause(_tableName, htCode);
                // After the insert, the grid, totals and budget are reloaded so the new row and
                // its amounts show up.
                int intRtn = DataAccess.Execute(sql, this.Name, "등록");
                ReFillCashGubun();
                FillTotalCashGubun();
                FillBudget();

                // This selects the first cell of the last grid row, provided the grid has any
                // rows.
                if (detail1DataGridView.Rows.Count > 0) detail1DataGridView.CurrentCell = detail1DataGridView.Rows[detail1DataGridView.Rows.Count - 1].Cells[0];

                // ClearControlType2 clears only the sub code, amount, names and memo. The item,
                // date, week, department and account fields carry over to the next entry.
                ClearControlType2();
                _blSearching = false;
                
                // Focus after a save: C_ENV "namjung" always goes to the amount box. Otherwise the
                // registry value OOORDER_ plus the cash kind decides: "2" focuses txtCode, and "1"
                // or any other value focuses comboInputCode.
                string r1 = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "ENV", "OOORDER_" + Constants.Cash.CASHGUBUN);

                if (Constants.LanroTec.C_ENV.Equals("namjung"))
                {
                    txtMoney.Focus();
                }
                else if (r1.Equals("1"))
                {
                    comboInputCode.Focus();
                }
                else if (r1.Equals("2"))
                {
                    txtCode.Focus();
                }
                else
                {
                    comboInputCode.Focus();
                }
                AskSoundPlay();
                // For C_ENV "kj_shinan", the slip box is refilled from GetMaximnumSLIP for the
                // selected year after each save, just as it is on load.
                if (Constants.LanroTec.C_ENV.Trim().ToLower().Equals("kj_shinan"))
                {
                    txtSlip.Text = GetMaximnumSLIP(comboYear.Text);
                }
            }
            catch (Exception ex)
            {
                // Any exception from parsing, the dialogs or data access ends the save and is
                // shown through DisplayError.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
                // NumberEntered is reset whether the save succeeded, returned early or failed. The
                // search and clear handlers reset it too.
                NumberEntered = false;
            }
        }//지출 저장 버튼

        // 조회 검색
        private void btnRangeSearch_Click(object sender, EventArgs e)
        {
           NumberEntered = false;
           // _year is recomputed from the start date before the grid and totals reload. This uses
           // the same call order as Load.
           _year = DimodeDate.GetCashYear(
                                        Constants.LanroTec.CASHYEARSPANUSEYN,
                                        Constants.Cash.CASHGUBUNBASIC,
                                        timeIODateStart.Value,
                                        Constants.Cash.CASHDAY,
                                        Constants.Cash.INPUTMETHOD);
            
            FillCashGubun();           
            ApplyStyle();
            FillTotalCashGubun();
        }//btnRangeSearch_Click

        // 지줄 클리어 버튼
        private void btnClear_Click(object sender, EventArgs e)
        {
            NumberEntered = false;
            // ClearControlType1 resets every entry field except year, month and dates, which is
            // more than the clear that follows a save.
            ClearControlType1();
        }

        /// <summary>
        /// The form is 1113x706 with the Excel upload controls shown only when OUTPUTEXCELUSEYN is
        /// "Y". Otherwise it is 1012x696 with those controls hidden.
        /// </summary>
        private void 지출기록C_ENV()
        {
            if (Constants.LanroTec.OUTPUTEXCELUSEYN.Equals("Y"))
            {
                this.Size = new System.Drawing.Size(1113, 706);
                txtSheet.Visible = true;
                btnExcelUpload.Visible = true;
                btnExcelUpload1.Visible = true;
                btnExcelUploadLayout.Visible = true;
            }
            else
            {
                this.Size = new System.Drawing.Size(1012, 696);
                txtSheet.Visible = false;
                btnExcelUpload.Visible = false;
                btnExcelUpload1.Visible = false;
                btnExcelUploadLayout.Visible = false;
            }
        }

        private void 지출기록_Load(object sender, EventArgs e)
        {

            try
            {
                // InitData and InitData1 run first. The title is then built from the cash kind
                // name, and the layout is set before the lookup lists are filled.
                txtSumToday.ReadOnly = true;
                InitData();
                InitData1();

                this.Text = Constants.Cash.CASHGUBUNNAME + " 지출기록(비고,금액)";

                지출기록C_ENV();
                FillCode();
                // Both the entry and search item combos get kind "2" items for CASHTHISYEAR.
                // timeIODateStart_ValueChanged reloads them when the date moves into a different
                // cash year.
                CashCode.FillCashCode(ref comboInputCode, Constants.Cash.CASHGUBUNBASIC, "2", Constants.Cash.CASHTHISYEAR, Constants.RdnameDef.COMGUGU00);
                CashCode.FillCashCode(ref comboInputCodeSearch, Constants.Cash.CASHGUBUNBASIC, "2", Constants.Cash.CASHTHISYEAR, Constants.RdnameDef.COMGUGU00);
                
                comboInputCode.SelectedIndex = -1;
                comboInputCodeSearch.SelectedIndex = -1;
                timeIODateStart.Value = DimodeDate.GetTodayType1();
                timeIODateEnd.Value = DimodeDate.GetTodayType1();
                // check takes the cash kind name, which is copied into _cashlist, and is then
                // hidden.
                check.Text = Constants.Cash.CASHGUBUNNAME;
                _cashlist = check.Text;
                check.Visible = false;
                cboSubSection.Visible = false;
                txtSubCode.Visible = false;

                GetReistryInformation();

                _blSearching = true;

                // Only cash administrators see btnAllSave, btnBankDef, bntTong and btnAccount. For
                // everyone else they are hidden.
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

                txtCode.Text = "";
                txtIosection.Text = "";

                FillCashGubun();                
                ApplyStyle();
                FillTotalCashGubun();

                if (Constants.LanroTec.C_ENV.Trim().ToLower().Equals("kj_shinan"))
                {
                    txtSlip.Text = GetMaximnumSLIP(comboYear.Text);
                }

                ToolTip t1 = new ToolTip();
                t1.SetToolTip(lblYou, "유트브 동영상 메뉴얼");

                // For C_ENV "slc", labels are renamed, the out-cash combo is hidden, and the name
                // and payer boxes are moved and capped at 25 characters. radioChongguin is
                // preselected, and the print type is set by text to an item that FillCode added.
                if (Constants.LanroTec.C_ENV.Equals("slc"))
                {
                    dimodeLabel6.Text = "청구목적";
                    dimodeLabel1.Text = "지불처";
                    dimodeLabel14.Text = "사업구분";

                    dimodeLabel15.Visible = false;
                    cboOutCashCode.Visible = false;

                    txtName.Width = 155;
                    txtName.Left = 280;
                    radioName.Left = 440;

                    dimodeLabel1.Left = 453;
                    txtiopers0.Width = 155;
                    txtiopers0.Left = 495;
                    radioChongguin.Left = 654;

                    radioChongguin.Checked = true;
                    dimodeLabel14.Left = 33;

                    txtName.MaxLength = 25;
                    txtiopers0.MaxLength = 25;

                    // 프린트 타입 지출결의서로 표시.

                    comboPrintType.Text = "지출결의서";


                    
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }//지출기록_Load

        /// <summary>
        /// 콤보박스등 초기화
        /// </summary>
        private void FillCode()
        {
            try
            {
                // The year handler is detached while the list is filled and the current year set,
                // so the year-change logic doesn't run during setup. It is reattached afterwards.
                comboYear.SelectedIndexChanged -= new System.EventHandler(this.comboYear_SelectedIndexChanged);
                DefineLists.FillYears(ref comboYear);
                comboYear.Text = Constants.Cash.CASHTHISYEAR;
                comboYear.SelectedIndexChanged += new System.EventHandler(this.comboYear_SelectedIndexChanged);

                CashCode.FillCashOrderListType3(ref comboOrder1);
                // The order combos preselect indices 1, 3 and 0. The list from
                // FillCashOrderListType3 therefore needs at least four items, or setting index 3
                // throws ArgumentOutOfRangeException.
                comboOrder1.SelectedIndex = 1;
                CashCode.FillCashOrderListType3(ref comboOrder2);
                comboOrder2.SelectedIndex = 3;
                CashCode.FillCashOrderListType3(ref comboOrder3);
                comboOrder3.SelectedIndex = 0;

                // Both handlers are detached while the month list is filled and the current month
                // selected, so neither cboMonth_SelectedIndexChanged nor
                // timeIODateStart_ValueChanged runs here.
                timeIODateStart.ValueChanged -= new System.EventHandler(this.timeIODateStart_ValueChanged);
                comboMonth.SelectedIndexChanged -= new System.EventHandler(this.cboMonth_SelectedIndexChanged);
                DefineLists.FillBungi(ref comboMonth);
                comboMonth.SelectedItem = DimodeDate.GetCurrentMonthType1();
                comboMonth.SelectedIndexChanged += new System.EventHandler(this.cboMonth_SelectedIndexChanged);
                timeIODateStart.ValueChanged += new System.EventHandler(this.timeIODateStart_ValueChanged);

                DefineLists.FillWeeks(ref comboWeeks);

                CashCode.FillCashBuseo(ref cboBuseo);
                cboBuseo.SelectedIndex = -1;

                DefineLists.FillBankDef(ref cboOBankName);
                DefineLists.FillOutCashCode(ref cboOutCashCode);
                cboOutCashCode.SelectedIndex = -1;

                DefineLists.FillCashOuter(ref cboOffName);
                cboOffName.SelectedIndex = -1;


                // The print types are rebuilt in a fixed order and index 0 is selected. The "slc"
                // branch in Load later selects one by its text.
                comboPrintType.Items.Clear();
                comboPrintType.Items.Add("지출내역서");
                comboPrintType.Items.Add("지출내역서(수령인포함)");
                comboPrintType.Items.Add("지출항목 합계내역서");
                comboPrintType.Items.Add("항목별지출내역서");
                comboPrintType.Items.Add("항목별지출내역서(수령인포함)");
                comboPrintType.Items.Add("지출결의서");
                comboPrintType.Items.Add("출금의뢰서");
                comboPrintType.Items.Add("출금전표");

                comboPrintType.SelectedIndex = 0;

            }
            finally
            {

            }
        }//FillCode()

        /// <summary>
        ///  년,월, 주 제외
        /// </summary>
        private void ClearControlType1()
        {
            try
            {
                comboInputCode.SelectedIndex = -1;
                comboInputCode.Text = string.Empty;
                txtCode.Text = "";
                txtIosection.Text = "";
                cboSubSection.SelectedIndex = -1;
                txtSubCode.Text = "";
                cboBuseo.SelectedIndex = -1;
                txtMoney.Text = "";
                txtName.Text = "";
                txtEtc.Text = "";
                comboWeeks.Text = "";
                txtiopers0.Text = "";
                txtSlip.Text = string.Empty;
                cboOBankName.SelectedIndex = -1;
                cboOBankName.Text = string.Empty;
                cboOutCashCode.SelectedIndex = -1;
                cboOutCashCode.Text = string.Empty;
                cboOffName.SelectedIndex = -1;
                cboOffName.Text = string.Empty;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }//ClearControlType1()

        /// <summary>
        /// 금액 종류만 초기화
        /// </summary>
        private void ClearControlType2()
        {
            try
            {
                cboSubSection.SelectedIndex = -1;
                txtSubCode.Text = "";
                txtMoney.Text = "";
                txtName.Text = "";
                txtiopers0.Text = "";
                txtEtc.Text = "";
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }//ClearControlType2()

        private void cboYear_Leave(object sender, EventArgs e)
        {
            try
            {
                // Leaving the year combo resets both pickers to the range for the chosen year.
                // comboMonth.SelectedIndex + 1 is passed as a 1-based period number.
                DimodeDate.MakeDayFromTo8(
                                        Constants.LanroTec.CASHYEARSPANUSEYN,
                                        Constants.Cash.CASHGUBUNBASIC,
                                        comboYear.Text.ToString(),
                                        comboMonth.SelectedIndex + 1,
                                        Constants.Cash.CASHDAY,
                                        Constants.Cash.INPUTMETHOD,
                                        ref timeIODateStart,
                                        ref timeIODateEnd);

                // The item selection is cleared because item codes are loaded per year.
                comboInputCode.SelectedIndex = -1;
                comboInputCode.Text = string.Empty;
                txtCode.Text = "";
                txtIosection.Text = "";

                // Here _year takes the combo text directly, whereas the month and date handlers
                // derive it with GetCashYear.
                _year = comboYear.Text;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }//cboYear_Leave()

        private void cboMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The picker range is rebuilt only when both a year and a month are selected.
                // _year is recomputed from the start date either way.
                if (comboYear.SelectedIndex > -1 && comboMonth.SelectedIndex > -1)
                {
                    DimodeDate.MakeDayFromTo8(
                                            Constants.LanroTec.CASHYEARSPANUSEYN,
                                            Constants.Cash.CASHGUBUNBASIC,
                                            comboYear.Text.ToString(),
                                            comboMonth.SelectedIndex + 1,
                                            Constants.Cash.CASHDAY,
                                            Constants.Cash.INPUTMETHOD,
                                            ref timeIODateStart,
                                            ref timeIODateEnd);
                }

                _year = DimodeDate.GetCashYear(
                                            Constants.LanroTec.CASHYEARSPANUSEYN,
                                            Constants.Cash.CASHGUBUNBASIC,
                                            timeIODateStart.Value,
                                            Constants.Cash.CASHDAY,
                                            Constants.Cash.INPUTMETHOD);

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }//cboMonth_SelectedIndexChanged

        /// <summary>
        /// 재기계산하여 콤보박스 다시 보여줌.
        /// </summary>
        private void timeIODateStart_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // 수입,지출일자가 기수기간범위를 벗어나버린 경우를 따로 체크.

                if (Constants.LanroTec.CASHYEARSPANUSEYN.Equals("Y"))
                {
                    if (!DimodeDate.isExistCashYearSpan(Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value))
                    {
                        if (ConfirmMessage("회계년도별 시작일과 종료일자를 설정을 해 주셔야 합니다. 설정화면으로 이동하시겠습니까?") == DialogResult.OK)
                        {
                            BraneVex.Forms.설치.회계년도별기간등록 sfDefCashYearSpan = new BraneVex.Forms.설치.회계년도별기간등록();
                            sfDefCashYearSpan.ShowDialog();
                            return;
                        }
                        else
                        {
                            return;
                        }
                    }
                }

                string getCashYear = DimodeDate.GetCashYear(
                                                           Constants.LanroTec.CASHYEARSPANUSEYN,
                                                           Constants.Cash.CASHGUBUNBASIC,
                                                           timeIODateStart.Value,
                                                           Constants.Cash.CASHDAY,
                                                           Constants.Cash.INPUTMETHOD);

                // The item combos are reloaded only when the computed cash year differs from
                // _year. Selections and code text are cleared because an earlier code may not
                // exist in the new year, and then _year is updated.
                if (!_year.Equals(getCashYear))
                {
                    CashCode.FillCashCode(ref comboInputCode, Constants.Cash.CASHGUBUNBASIC, "2", getCashYear, Constants.RdnameDef.COMGUGU00);
                    CashCode.FillCashCode(ref comboInputCodeSearch, Constants.Cash.CASHGUBUNBASIC, "2", getCashYear, Constants.RdnameDef.COMGUGU00);

                    comboInputCode.SelectedIndex = -1;
                    comboInputCode.Text = string.Empty;
                    comboInputCodeSearch.SelectedIndex = -1;
                    comboInputCodeSearch.Text = string.Empty;
                    txtCode.Text = "";
                    txtIosection.Text = "";

                    _year = getCashYear;
                }

                // The end date follows the start date, so picking a start date narrows the range
                // to that single day.
                timeIODateEnd.Value = timeIODateStart.Value;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }//timeIODateStart_ValueChanged()
    }//public partial class 지출기록 : DimodeBaseSDI
}
