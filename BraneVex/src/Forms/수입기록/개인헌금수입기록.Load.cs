/*
 * Sets up the individual offering income entry form when it loads, and sets the data-entry order
 * each time entry restarts. The Load handler shows, hides, moves and relabels controls using
 * global settings such as LanroTec.C_ENV, INPUTEXCELUSEYN, USECASHID and CASHRESYN, and the login
 * state. It then fills the offering-code combos, clears the input areas and applies style and
 * sums. InitFocusOrder and SetFocusOrder both read the registry value "IOORDER_" +
 * Constants.Cash.CASHGUBUN. The first uses it to set tab stops and the order caption on btnSetup.
 * The second uses it to clear the per-entry fields and focus the first control of that order.
 */
using Newtonsoft.Json;
using IxveNix.Win.DimodeUtils;
using System;
using System.Data.Common;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;
using CodeVendor.Controls;
using Newtonsoft.Json.Linq;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using FastReport;
using FastReport.Data;
using FastReport.Export.Pdf;
using _FExcel = Microsoft.Office.Interop.Excel;

namespace BraneVex.Forms.수입기록
{
    public partial class 개인헌금수입기록 : DimodeBaseSDI
    {
        /// <summary>
        /// The steps run in order inside one try block, so an exception in any of them skips every
        /// later step. For example, a failed code-combo fill leaves the tooltips, print type and
        /// button visibility unset; the only report is the error shown by DisplayError.
        /// </summary>
        private void 개인헌금수입기록_Load(object sender, EventArgs e)
        {
            try
            {
                // Captures the form width before any of the branches below hide, move or resize
                // controls.
                _firstWidth = Width;

                btnSearchSum.Visible = false;

                // When INPUTEXCELUSEYN is "Y", this branch wins and none of the C_ENV checks in
                // the else-if chain run, so the Excel flag overrides the environment.
                if (LanroTec.INPUTEXCELUSEYN.Equals("Y"))
                {
                    txtSheet.Visible = true;
                    btnExcelUpload1.Visible = true;
                    btnExcelUpload2.Visible = true;
                    btnExcelUpload.Visible = true;
                    btnExcelUploadLayout.Visible = false;
                }
                else if (LanroTec.C_ENV.Trim().ToLower().Equals("pspodowon"))
                {
                    txtSheet.Visible = false;
                    btnExcelUpload1.Visible = false;
                    btnExcelUpload.Visible = false;
                    btnExcelUploadLayout.Visible = false;
                    comboYear.Visible = false;
                    comboMonth.Visible = false;
                    chkNameDistinct.Visible = false;
                    dimodeLabel12.Visible = false;
                }
                else if (LanroTec.C_ENV.Trim().ToLower().Equals("sygc") ||
                        LanroTec.C_ENV.Trim().ToLower().Equals("jfpc81"))
                {
                    btnExcelUploadLayout.Visible = false;
                }
                else
                {
                    txtSheet.Visible = false;
                    btnExcelUpload1.Visible = false;
                    btnExcelUpload.Visible = false;
                    btnExcelUploadLayout.Visible = false;
                }

                // Unlike the chain above, this and several later checks compare C_ENV exactly,
                // without Trim or ToLower, so a value with different case or spacing will not
                // match.
                if (LanroTec.C_ENV.Equals("mplns"))
                {
                    btnResDay.Text = "선교재정 전입";
                }

                if (LanroTec.C_ENV.Equals("eunpyung"))
                {
                    TimeUpdate.Visible = true;
                }
                // The summary controls start hidden. chkGbn is hidden too, but its Checked state
                // still decides at the sums step below whether the per-type sums are filled.
                lblSumCash.Visible = false;
                cashDv1.Visible = false;
                txtSumCash.Visible = false;
                lblSumTong.Visible = false;
                tognDv1.Visible = false;
                txtSumTong.Visible = false;
                chkGbn.Visible = false;

                // These two calls run before the environment-specific assignments that follow, so
                // those assignments are applied on top of whatever these calls set.
                FillComboBox();
                GetReistryInformation();

                // When the flag is not "Y", the checkbox is only enabled and its checked state is
                // left as it was.
                if (LanroTec.INPUTEXNAMEDISTINCT.Equals("Y"))
                {
                    chkNameDistinct.Checked = true;
                }
                else
                {
                    chkNameDistinct.Enabled = true;
                }

                if (LanroTec.C_ENV == "lampv6")
                {
                    chkPARTNER.Checked = true;
                    chkNameDistinct.Checked = true;
                }
                if (LanroTec.C_ENV.Equals("doorae"))
                    comboCountMan.Text = Constants.Login.USERID; //ID 입력

                // In this environment, a non-cash-admin whose WORSHIP value is non-empty gets
                // comboPart fixed to that value and locked. Cash admins and users with an empty
                // WORSHIP keep a free choice.
                if(LanroTec.C_ENV.Equals("doorae"))
                {
                    if (Constants.Login.WORSHIP.Equals("") == false && Constants.Login.IS_CASHADMIN == false)
                    {
                        comboPart.Text = Constants.Login.WORSHIP.ToString();
                        comboPart.Enabled = false;
                    }
                }

                if(LanroTec.C_ENV.Equals("yslife"))
                    comboCountMan.Text = Constants.Login.USERNAME; //담당자 입력

                if (LanroTec.C_ENV.Trim().ToLower().Equals("ssjmc"))
                {
                    // Index 8 needs at least nine items in comboOrder1, otherwise the setter
                    // throws and the catch ends the rest of Load.
                    comboOrder1.SelectedIndex = 8;
                }

                if (LanroTec.C_ENV.Trim().ToLower().Equals("samchun"))
                {
                    chkRange.Visible = true;
                }

                //코드 Filling  
                _isExistGroupDonationCodeManage = CashCode.isExistGroupDonationCodeManage(_cashYear, "1", Constants.Cash.CASHGUBUNBASIC, Constants.Login.GROUPNO);
                // If group code management exists for _cashYear, both the entry and search code
                // combos are filled from the group's codes for that year. Otherwise they are
                // filled from the generic codes for CASHTHISYEAR.
                if (_isExistGroupDonationCodeManage)
                {
                    CashCode.FillCashCodeByGroupCodeManageMent(ref comboInputCode, Constants.Login.GROUPNO, Constants.Cash.CASHGUBUNBASIC, "1", _cashYear, Constants.RdnameDef.COMGUGU00);
                    CashCode.FillCashCodeByGroupCodeManageMent(ref comboInputCodeSearch, Constants.Login.GROUPNO, Constants.Cash.CASHGUBUNBASIC, "1", _cashYear, Constants.RdnameDef.COMGUGU00);
                }
                else
                {
                    CashCode.FillCashCode(ref comboInputCode, Constants.Cash.CASHGUBUNBASIC, "1", Constants.Cash.CASHTHISYEAR, Constants.RdnameDef.COMGUGU00);
                    CashCode.FillCashCode(ref comboInputCodeSearch, Constants.Cash.CASHGUBUNBASIC, "1", Constants.Cash.CASHTHISYEAR, Constants.RdnameDef.COMGUGU00);
                }
                // Clears the selection so that neither combo starts with a code chosen.
                comboInputCode.SelectedIndex = -1;
                comboInputCodeSearch.SelectedIndex = -1;

                // The clears run after the code combos are filled and before the dates, style and
                // sums are set up.
                ClearPersonInformation();
                ClearCodeInformation();
                ClearEtcInfo();

                // 컨트롤 초기화
                timeIODateStart.Value = DimodeDate.GetTodayType1();
                timeIODateStart.Value = DimodeDate.GetTodayType1();
                // With start and end both set to today, the first search range is a single day.
                timeIODateEnd.Value = DimodeDate.GetTodayType1();

                // 사용자 정의 코드 초기화
                FillCashGubunEachInit();

                // 디자인 스타일 적용
                ApplyStyle();

                // 합계 초기화
                FillSumGroupCode();

                //사용자 정의 포커스 이동
                InitFocusOrder();

                //헌금종류별 합계
                if (chkGbn.Checked)
                {
                    // The per-type cash and bank sums are filled only when chkGbn is checked at
                    // this point.
                    FillSumByCash();
                    FillSumByTong();
                }

                //TOOLTIP
                ToolTip toolGroupPart = new ToolTip();
                // Each tooltip is a separate ToolTip instance bound to one control.
                toolGroupPart.SetToolTip(this.TimeUpdate, "실제 헌금 기록한(수정한) 날짜를 선택해주세요.");
                ToolTip timeOfferTip4 = new ToolTip();
                timeOfferTip4.SetToolTip(this.chk000, "체크하시면 금액에 x1000을 합니다.");
                ToolTip chkComboCountPartTip = new ToolTip();
                chkComboCountPartTip.SetToolTip(this.comboCountPart, "계전자 그룹 정보입니다.");
                ToolTip chkComboCountPartTip2 = new ToolTip();
                chkComboCountPartTip2.SetToolTip(this.chkAutoWeek, "체크하시면 자동으로 주를 입력합니다.");

                ToolTip chkComboCountPartTip3 = new ToolTip();
                timeOfferTip4.SetToolTip(this.chkEtc, "체크하시면 비고내용이 고정됩니다.");

                // Fills the third-level area combo from the range codes between TRANGECODEFROM and
                // TRANGECODETO for the current cash year.
                DefineLists.FillGroup1Type2(ref comboAreaLv3, Constants.Cash.CASHTHISYEAR, Constants.RdnameDef.TRANGECODEFROM, Constants.RdnameDef.TRANGECODETO, "", "", "", "", 3);
                // The checkbox caption is built from the configured range name, so it follows that
                // setting.
                chkRange.Text = LanroTec.TRANGE2NAME + "헌금";

                // FindStringExact returns -1 when no item matches, which leaves the print type
                // unselected instead of failing.
                comboPrintType.SelectedIndex = comboPrintType.FindStringExact("명세서");

                // Set near the end of setup, after the combos are filled and their selections
                // cleared.
                _blSearching = true;

                // An empty setting and "Y" both show btnResAll and btnResDay; any other value
                // hides them.
                if(LanroTec.CASHRESYN.Equals("") || LanroTec.CASHRESYN.Equals("Y"))
                {
                    btnResAll.Visible = true;
                    btnResDay.Visible = true;
                } else {
                    btnResAll.Visible = false;
                    btnResDay.Visible = false;
                }

                if (Constants.Login.IS_CASHADMIN)
                {
                    // bntTong is shown only to cash admins.
                    bntTong.Visible = true;
                }
                else
                {
                    bntTong.Visible = false;
                }

                // Fetched once per form load and kept in _newid.
                _newid = DefineLists.GetNewid();

                ToolTip cashVideoTip = new ToolTip();
                cashVideoTip.SetToolTip(this.lblYou, "유트브 동영상 메뉴얼");

                if (LanroTec.C_ENV.Equals("wangsung"))
                {
                    // Per the chk000 tooltip, checking it makes amounts multiplied by 1000. This
                    // environment also exposes chkIDOrd, which SetFocusOrder reads.
                    chk000.Checked = true;
                    chkIDOrd.Visible = true;
                }

                if (LanroTec.C_ENV.Equals("ksjungang"))
                {
                    chkFix.Visible = true;
                    lblBirth.Visible = false;
                    txtADDR.Visible = false;
                    // These fixed positions and sizes fill the space left by the hidden birth
                    // label and address box.
                    txtTel.Location = new Point(9, 137);
                    txtTel.Size = new Size(200, 14);
                    txtRange.Location = new Point(53, 97);
                    txtRange.Size = new Size(85, 14);
                }

                // Empty or "N" hides txtCashId and moves the option box into a position at y 89.
                // "Y" shows txtCashId and puts the option box at y 55. Any other value leaves both
                // untouched.
                if (LanroTec.USECASHID.Equals("") || LanroTec.USECASHID.Equals("N"))
                {
                    txtCASHINCOMEOPTION1.Location = new Point(457, 89);
                    txtCashId.Visible = false;
                }
                else if (LanroTec.USECASHID.Equals("Y"))
                {
                    txtCASHINCOMEOPTION1.Location = new Point(469, 55);
                    txtCashId.Visible = true;
                }
                Church.SetChruchInfoCms(Constants.CMSKEY);

                // This block comes last, so its hiding of txtCashId, chkRange and
                // txtCASHINCOMEOPTION1 overrides what the earlier steps and InitFocusOrder set.
                if (LanroTec.C_ENV.Equals("slc"))
                {
                    dimodeLabel20.Text = "사업구분";
                    dimodeLabel6.Text = "수입처";
                    dimodeLabel14.Text = "청구목적";
                    txtId.Visible = false;
                    txtCashId.Visible = false;
                    chkPARTNER.Visible = false;
                    txtCASHINCOMEOPTION1.Visible = false;
                    chkRange.Visible = false;
                    dimodeLabel21.Visible = true;
                    cboOffName.Visible = true;
                    dimodeLabel20.Visible = true;
                    btnPrintNew.Visible = true;
                    chkSelectedPrint.Visible = true;
                    txtName.Width = 150;
                    txtPartner.Width = 187;
                    txtPartner.Left = 518;
                    dimodeLabel21.Left = 459;
                    dimodeLabel21.Top = 93;
                    btnPrintNew.Left = btnCsv.Left;

                    // Fills the outer-name combo, then clears its selection so that no name is
                    // chosen at first.
                    DefineLists.FillCashOuter(ref cboOffName);
                    cboOffName.SelectedIndex = -1;
                }
            }
            catch (Exception err)
            {
                // Reports the error under the form's Name; the steps after the failing one are not
                // retried.
                DisplayError(Name, err.Message, err);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Maps the saved order code to the tab stops of txtName, txtId and comboInputCode, and to
        /// the caption on btnSetup that shows the order to the user. Unknown or missing codes fall
        /// to the same settings as "5", the name-first order.
        /// </summary>
        private void InitFocusOrder()
        {
            try
            {
                // The key is per cash type. For example, a CASHGUBUN of "1" reads "IOORDER_1"
                // under ENV, so each cash type keeps its own order.
                var ioOrder = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "ENV", "IOORDER_" + Constants.Cash.CASHGUBUN);

                // In order 1, tabbing runs from the code combo to the amount, and the name and ID
                // boxes are skipped by Tab.
                if (ioOrder.Equals("1"))
                {
                    txtName.Visible = true;
                    txtName.Enabled = true;
                    // txtId.Enabled is not set in orders 1 and 3, so it keeps whatever state it
                    // already had.
                    txtName.TabStop = false;
                    txtId.Visible = true;
                    txtId.TabStop = false;
                    comboInputCode.TabStop = true;

                    btnSetup.Text = "항목 > 금액 > Enter";
                }
                else if (ioOrder.Equals("2"))
                {
                    txtName.Visible = true;
                    txtName.Enabled = true;
                    txtName.TabStop = false;
                    txtId.Visible = true;
                    txtId.Enabled = true;
                    txtId.TabStop = true;
                    comboInputCode.TabStop = true;

                    btnSetup.Text = "항목 > ID > 금액 > Enter";
                }
                else if (ioOrder.Equals("3"))
                {
                    txtName.Visible = true;
                    txtName.Enabled = true;
                    txtName.TabStop = true;
                    txtId.Visible = true;
                    txtId.TabStop = false;
                    comboInputCode.TabStop = true;

                    btnSetup.Text = "항목 > 이름 > 금액 > Enter";
                }
                else if (ioOrder.Equals("4"))
                {
                    txtName.Visible = true;
                    txtName.Enabled = true;
                    txtName.TabStop = false;
                    txtId.Visible = true;
                    txtId.Enabled = true;
                    txtId.TabStop = true;
                    comboInputCode.TabStop = false;

                    btnSetup.Text = "ID > 금액 > Enter";
                }
                else if (ioOrder.Equals("5"))
                {
                    txtName.Visible = true;
                    txtName.Enabled = true;
                    txtName.TabStop = true;
                    txtId.Visible = true;
                    txtId.Enabled = true;
                    txtId.TabStop = false;
                    comboInputCode.TabStop = false;

                    btnSetup.Text = "이름 > 금액 > Enter";
                }
                else if (ioOrder.Equals("6"))
                {
                    txtName.Visible = true;
                    txtName.Enabled = true;
                    txtName.TabStop = true;
                    txtId.Visible = true;
                    txtId.Enabled = true;
                    txtId.TabStop = false;
                    comboInputCode.TabStop = false;

                    btnSetup.Text = "이름 > Enter";
                }
                else if (ioOrder.Equals("7"))
                {
                    //전화번호로 찾아서 금액 입력이 바로 들어가도록 변경
                    txtName.Visible = true;
                    txtName.Enabled = true;
                    txtName.TabStop = true;
                    txtId.Visible = true;
                    txtId.Enabled = true;
                    txtId.TabStop = false;
                    comboInputCode.TabStop = false;

                    // The caption says the lookup is by phone, but the tab stops match the
                    // name-first orders. SetFocusOrder sends focus for this order to
                    // txtCASHINCOMEOPTION1.
                    btnSetup.Text = "핸드폰 > 금액 > Enter";
                }
                else if (ioOrder.Equals("8"))
                {
                    // Order 8 tabs only through the ID box, as in order 4.
                    txtName.Visible = true;
                    txtName.Enabled = true;
                    txtName.TabStop = false;
                    txtId.Visible = true;
                    txtId.Enabled = true;
                    txtId.TabStop = true;
                    comboInputCode.TabStop = false;

                    btnSetup.Text = "ID > Enter";
                }
                else
                {
                    //디폴트 입력으로 한다.
                    txtName.Visible = true;
                    // The default takes the name-first order shared with order 5.
                    txtName.Enabled = true;
                    txtName.TabStop = true;
                    txtId.Visible = true;
                    txtId.Enabled = true;
                    txtId.TabStop = false;
                    comboInputCode.TabStop = false;

                    btnSetup.Text = "이름 > 금액 > Enter";
                }

                //헌금옵션
                if (LanroTec.CASHINCOMEOPTION1.Equals("H4"))
                {
                    // With the "H4" option the option box is shown, and the partner checkbox and
                    // box shift right, by 60 and 50 pixels, to make room for it.
                    txtCASHINCOMEOPTION1.Visible = true;
                    chkPARTNER.Location = new Point(531, 91);
                    txtPartner.Location = new Point(610, 89);
                }
                else
                {
                    txtCASHINCOMEOPTION1.Visible = false;
                    chkPARTNER.Location = new Point(471, 91);
                    txtPartner.Location = new Point(560, 89);
                }

            }
            catch (Exception err)
            {
                DisplayError(Name, err.Message, err);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Uses the same registry code as InitFocusOrder to decide which fields to clear and which
        /// control gets focus, so that the next entry starts at the head of that order.
        /// </summary>
        private void SetFocusOrder()
        {
            try
            {
                var ioOrder = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "ENV", "IOORDER_" + Constants.Cash.CASHGUBUN);

                switch (ioOrder)
                {
                    // Order 1 clears only the last note and the amount, keeping name, ID and
                    // partner so that the same person can be entered again under another code.
                    case "1":

                        lblLastEtc.Text = "";
                        txtMoney.Text = "";

                        comboInputCode.Focus();

                        break;
                    case "2":

                        lblLastEtc.Text = "";
                        txtName.Text = "";
                        txtId.Text = "";
                        txtPartner.Text = "";
                        txtMoney.Text = "";
                        txtCASHINCOMEOPTION1.Text = "";

                        // Order 2 clears the person fields and the amount, then focuses the code
                        // combo.
                        comboInputCode.Focus();

                        break;
                    case "3":

                        lblLastEtc.Text = "";
                        txtId.Text = "";
                        txtName.Text = "";
                        txtPartner.Text = "";
                        txtMoney.Text = "";
                        txtCASHINCOMEOPTION1.Text = "";
                        comboInputCode.Focus();
                        break;
                    // Order 4 keeps the previous amount but selects all of its text, so typing
                    // replaces it while Enter alone reuses it.
                    case "4":

                        lblLastEtc.Text = "";
                        txtId.Text = "";
                        txtName.Text = "";
                        txtPartner.Text = "";
                        txtMoney.SelectionStart = 0;
                        txtMoney.SelectionLength = txtMoney.Text.Length;
                        txtCASHINCOMEOPTION1.Text = "";
                        txtId.Focus();
                        break;
                    case "5":
                        // Within order 5, this environment focuses the name without touching the
                        // amount. Other environments select the whole amount, and one environment
                        // clears it.
                        if (LanroTec.C_ENV.Equals("bluedongsan"))
                        {
                            lblLastEtc.Text = "";
                            txtId.Text = "";
                            txtName.Text = "";
                            txtPartner.Text = "";
                            txtCASHINCOMEOPTION1.Text = "";
                            txtName.Focus();
                        }
                        else
                        {
                            lblLastEtc.Text = "";
                            txtId.Text = "";
                            txtName.Text = "";
                            txtPartner.Text = "";
                            txtCASHINCOMEOPTION1.Text = "";
                            txtMoney.SelectionStart = 0;
                            txtMoney.SelectionLength = txtMoney.Text.Length;
                            if (LanroTec.C_ENV.Equals("doorae"))
                                txtMoney.Text = "";
                            txtName.Focus();
                        }
                        break;
                    case "6":

                        lblLastEtc.Text = "";
                        txtId.Text = "";
                        txtName.Text = "";
                        txtPartner.Text = "";
                        txtCASHINCOMEOPTION1.Text = "";
                        txtName.Focus();
                        break;
                    // Order 7 uses the same clearing as order 5 but focuses txtCASHINCOMEOPTION1
                    // instead of the name box.
                    case "7":

                        lblLastEtc.Text = "";
                        txtId.Text = "";
                        txtName.Text = "";
                        txtPartner.Text = "";
                        txtCASHINCOMEOPTION1.Text = "";
                        txtMoney.SelectionStart = 0;
                        txtMoney.SelectionLength = txtMoney.Text.Length;
                        if (LanroTec.C_ENV.Equals("doorae"))
                            txtMoney.Text = "";
                        txtCASHINCOMEOPTION1.Focus();
                        break;
                    case "8":

                        // Order 8 clears the person fields, leaves the amount untouched and
                        // focuses the ID box.
                        lblLastEtc.Text = "";
                        txtId.Text = "";
                        txtName.Text = "";
                        txtPartner.Text = "";
                        txtCASHINCOMEOPTION1.Text = "";
                        txtId.Focus();
                        break;
                    default:
                        //별도의 설정이 없을 경우 아래와 같은 순서대로 입력함.
                        lblLastEtc.Text = "";
                        // The default keeps the amount selected for overwrite and focuses the name
                        // box, like order 5 outside the special environments.
                        txtId.Text = "";
                        txtName.Text = "";
                        txtPartner.Text = "";
                        txtCASHINCOMEOPTION1.Text = "";
                        txtMoney.SelectionStart = 0;
                        txtMoney.SelectionLength = txtMoney.Text.Length;
                        txtName.Focus();
                        break;
                }

                //계속 이름입력을 위해.
                if (LanroTec.C_ENV.Equals("wangsung"))
                {
                    // This block runs after the switch for every order, so in this environment it
                    // overrides both the clearing and the focus. It also always empties the
                    // amount.
                    lblLastEtc.Text = "";
                    txtId.Text = "";
                    txtName.Text = "";
                    txtPartner.Text = "";
                    txtCASHINCOMEOPTION1.Text = "";
                    txtMoney.Text = "";

                    // chkIDOrd is made visible only for this environment at load; checked, it
                    // sends focus to the ID box instead of the name box.
                    if (chkIDOrd.Checked)
                    {
                        txtId.Focus();
                        txtId.Focus();
                    }
                    else
                        txtName.Focus();
                }

            }
            catch (Exception err)
            {
                // Errors are reported under the form's Name, and whatever clearing or focus was
                // already done stays in place.
                DisplayError(Name, err.Message, err);
            }
            finally
            {
            }
        }
    }
}
