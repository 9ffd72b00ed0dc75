/*
 * Records expenditure entries on a WinForms screen and keeps the entry and search controls in step
 * with the chosen date and fiscal year. The Load handler fills the lists, sets the default dates,
 * applies the admin and environment layout, and runs the first query. btnNew_Click validates the
 * inputs and builds one list of column/value pairs from the controls. That list is written to the
 * cash history and then inserted into _tableName, after which the grid, totals and budget are
 * refilled. The year, month and date handlers share _year, so the code-list combos are reloaded
 * only when the fiscal year of the entry date changes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;

using Constants = BraneVex.Constants;
using DataAccess = IxveNix.Win.DataAccess;
using DimodeUtils = IxveNix.Win.DimodeUtils;
using SQLStringBuilder = IxveNix.Win.DimodeUtils.SQLStringBuilder;
using IxveNix.Win.Controls;

namespace BraneVex.Forms.재정
{
    public partial class 동도지출기록 : DimodeBaseSDI
    {
        /// <summary>
        /// Checks run in order and the first failure shows a message and returns, so nothing is
        /// written until every check has passed.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            try
            {
                // An item code must be chosen, so both an empty code and the code "0" are
                // rejected, and txtIosection must not be empty.
                if ((txtCode.Text.Equals("") || txtCode.Text.Equals("0")) || txtIosection.Text == string.Empty)
                {
                    InformationMessage("세부항목을 설정하십시오.", IsSound);
                    return;
                }

                // Also rejects the case where txtIosection holds the message text meaning the
                // chosen code can only be looked up and cannot take entries.
                if ((txtCode.Text.Equals("") || txtCode.Text.Equals("0")) || txtIosection.Text.Equals("세부항목이 아닙니다! 조회만 가능합니다"))
                {
                    InformationMessage("세부항목을 설정하십시오.", IsSound);
                    return;
                }


                // A selection is required because the selected item's row supplies SEC1 to SEC4
                // and FULLNAME further down.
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


                // 마감일자 체크
                if (Constants.LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
                {
                    // This check only runs when CASHLOCKYN is "Y" in any letter case. A date that
                    // isEndData reports as closed is refused.
                    if (DimodeUtils.CashCode.isEndData(timeIODateStart.Value))
                    {
                        InformationMessage("마감일자에 해당되는 날짜입니다. 다시 확인해 주세요.", IsSound);
                        return;
                    }
                }

                // 금액을 입력하지 않으면
                if (txtMoney.Text.Equals(""))
                {
                    // An empty amount only needs confirmation. Cancel puts focus back on txtMoney;
                    // continuing stores MONEY as 0.
                    if (ConfirmMessage("금액을 입력하지 않았습니다. 계속 진행하시겠습니까?") == DialogResult.Cancel)
                    {
                        txtMoney.Focus();
                        return;
                    }
                }


                // 지출내역에서 주를 사용하면서
                if (Constants.LanroTec.CHK_OUTPUT_JU.Equals("Y"))
                {
                    // 주가 입력이 되지 않으면
                    if (comboWeeks.Text.Equals(""))
                    {
                        // A week is required only when CHK_OUTPUT_JU is exactly "Y". Unlike the
                        // closing check above, this comparison is case-sensitive.
                        InformationMessage("주를 입력하지 않으셨습니다.", IsSound);
                        comboWeeks.Focus();
                        return;
                    }
                }


                String sToday = DimodeUtils.DimodeDate.GetTodayType1();
                //전표입력없는 날짜입력을 체크하지 않으면
                if (!(chkDateNoCertification.Checked))
                {
                    //입력하고자 하는 날짜와 오늘날짜를 비교해서
                    if (!timeIODateStart.Text.Equals(DimodeUtils.DimodeDate.GetTodayType1()))
                    {
                        // Unless chkDateNoCertification is checked, an entry date other than today
                        // needs confirmation. Cancel moves focus to txtMoney.
                        if (ConfirmMessage("입력을 원하시는 날짜와 오늘날짜가 같지 않습니다. 계속 진행하시겠습니까?") == DialogResult.Cancel)
                        {
                            txtMoney.Focus();
                            return;
                        }
                    }
                }

                int idx = comboInputCode.SelectedIndex;
                // The combo items are DataRowView objects, so the chosen code's section numbers
                // and full name are read from the bound row.
                DataRowView drv = (DataRowView)comboInputCode.Items[idx];

                // The fiscal year of the entry date is worked out with the same settings used
                // everywhere else in this file, and it is stored as YEAR.
                String sYear = DimodeUtils.DimodeDate.GetCashYear(Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC,
                    timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);

                // 이제 저장
                ArrayList arrayNew = new ArrayList();

                // Each DictionaryEntry pairs a column name with its value. The same list later
                // produces both the history text and the INSERT statement. IO 2 marks the row as
                // an expenditure.
                arrayNew.Add(new DictionaryEntry("IO", 2)); // 지출			
                // Any dashes are removed from the date text and the digits are parsed as an
                // integer. MONTH is the first six of those digits, the year followed by the
                // two-digit month.
                arrayNew.Add(new DictionaryEntry("IODATE1", Convert.ToInt32(timeIODateStart.Value.Replace("-", "").ToString()))); //지출일자

                arrayNew.Add(new DictionaryEntry("MONTH", timeIODateStart.Value.Replace("-", "").Substring(0, 6).ToString())); // YY + 월(2)
                arrayNew.Add(new DictionaryEntry("CODE", Convert.ToInt32(txtCode.Text.ToString()))); // 코드
                arrayNew.Add(new DictionaryEntry("SEC1", Convert.ToInt32(drv.Row["SEC1"].ToString())));
                arrayNew.Add(new DictionaryEntry("SEC2", Convert.ToInt32(drv.Row["SEC2"].ToString())));
                arrayNew.Add(new DictionaryEntry("SEC3", Convert.ToInt32(drv.Row["SEC3"].ToString())));
                arrayNew.Add(new DictionaryEntry("SEC4", Convert.ToInt32(drv.Row["SEC4"].ToString())));
                // The client clock is stored as an OLE Automation date number. The 입력순 sort option
                // in FillCode orders rows by this column.
                arrayNew.Add(new DictionaryEntry("IOWRITEDATE", DateTime.Now.ToOADate()));


                // An empty amount or "0" becomes 0. Otherwise commas are stripped before parsing,
                // so "1,250,000" becomes 1250000. Text that does not parse throws and lands in the
                // catch block before anything is written.
                if (txtMoney.Text.Equals("") || txtMoney.Text.Equals("0"))
                    arrayNew.Add(new DictionaryEntry("MONEY", 0)); // 收入/支出
                else
                    arrayNew.Add(new DictionaryEntry("MONEY", Convert.ToDecimal(txtMoney.Text.Replace(",", "").ToString()))); // 收入/支出

                arrayNew.Add(new DictionaryEntry("ETC", txtEtc.Text.ToString()));

                arrayNew.Add(new DictionaryEntry("IOSECTION", drv.Row["FULLNAME"].ToString())); // 분류코드
                arrayNew.Add(new DictionaryEntry("IOSECTIONS", comboInputCode.Text.ToString().Trim())); // 분류코드명칭
                arrayNew.Add(new DictionaryEntry("YEAR", Convert.ToInt32(sYear))); //회계연도 

                arrayNew.Add(new DictionaryEntry("WEEKS", comboWeeks.Text.ToString())); //주일

                // An empty sub-code becomes 0. txtSubCode is hidden at load, so this is normally
                // 0.
                int iSubcode = (txtSubCode.Text.Equals("") ? 0 : Convert.ToInt32(txtSubCode.Text));

                arrayNew.Add(new DictionaryEntry("SUBCODE", iSubcode)); //보조항목코드

                arrayNew.Add(new DictionaryEntry("BUSEO", cboBuseo.Text)); //부서(ex:본당)
                arrayNew.Add(new DictionaryEntry("IOPERS", txtName.Text)); //원입 (ex:출금/입금)

                arrayNew.Add(new DictionaryEntry("USRNAME", Constants.Login.USERNAME));	//사용자
                arrayNew.Add(new DictionaryEntry("OBANKNAME", cboOBankName.Text)); //입금/출금계좌명
                // ORD comes from GetNewOrd. The grid can be sorted by it through the first two
                // comboOrder1 options.
                arrayNew.Add(new DictionaryEntry("ORD", GetNewOrd())); // 정렬순서필드, 화면에서 ORD를 배열 순서대로 정렬 

                // The counter-account columns are added only when cboOffName has text. Typed text
                // that matches no list item stops the save here, before any write.
                if (!cboOffName.Text.Trim().Equals(""))
                {
                    if (cboOffName.SelectedIndex == -1)
                    {
                        InformationMessage("받으실분계좌를 다시 확인해주세요.");
                        return;
                    }
                    arrayNew.Add(new DictionaryEntry("OFFCODE", Convert.ToInt32(cboOffName.SelectedItemKey.ToString()))); // 상대계좌코드
                    arrayNew.Add(new DictionaryEntry("OFFNAME", cboOffName.SelectedItemValue.ToString())); // 상대계좌명칭
                }


                // There are three cases. With a selection and non-empty text, both the code and
                // its integer key are stored. With no selection, an empty code and order 99 are
                // stored. With a selection but empty text, neither column is added.
                if (cboOutCashCode.SelectedIndex > -1)
                {
                    if (!cboOutCashCode.Text.Equals(""))
                    {
                        arrayNew.Add(new DictionaryEntry("OUTCASHCODE", cboOutCashCode.SelectedItemValue.ToString())); // 지출구분 
                        arrayNew.Add(new DictionaryEntry("OUTCASHORD", Convert.ToInt32(cboOutCashCode.SelectedItemKey.ToString()))); // 지출구분순번 

                    }
                }
                else
                {
                    arrayNew.Add(new DictionaryEntry("OUTCASHCODE", "")); // 지출구분 
                    arrayNew.Add(new DictionaryEntry("OUTCASHORD", 99)); // 지출구분순번 
                }


                // The slip number is parsed the same way as the amount: empty or "0" becomes 0,
                // otherwise commas are removed and the text is converted to decimal.
                if (txtSlip.Text.Equals("") || txtSlip.Text.Equals("0"))
                    arrayNew.Add(new DictionaryEntry("SLIP", 0)); // 전표
                else
                    arrayNew.Add(new DictionaryEntry("SLIP", Convert.ToDecimal(txtSlip.Text.Replace(",", "").ToString()))); // 전표

                // The update time is passed as the text getdate(), not as a client-side DateTime
                // value.
                arrayNew.Add(new DictionaryEntry("UPDATEDATE", "getdate()"));

                // The day and time strings are passed only to the history write below.
                string sDay = DimodeUtils.DimodeDate.GetServerYearMonthDay10();
                string sWriteTime = DimodeUtils.DimodeDate.GetCurrentDateTimeType5();

                ArrayList arrayLica = new System.Collections.ArrayList();
                // arrayLica holds a single entry, key "-1" with value "없음", and is handed to
                // WriteHistoryCash.
                arrayLica.Add(new DictionaryEntry("-1", "없음"));

                // The column list is turned into AND-joined condition text with the word WHERE
                // removed. This text is written to the cash history before the insert runs.
                String sWheres = SQLStringBuilder.GetWhereChangeEasyText(arrayNew, SQLStringBuilder.AndOr.AND).Replace("WHERE", "") ?? "";
                DataAccess.WriteHistoryCash(sWheres, this.Name, "등록", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arrayLica, sDay, sWriteTime);

                // sWheres is reused to hold the INSERT statement built from the same column list.
                sWheres = SQLStringBuilder.GetInsertClause(_tableName, arrayNew);

                int iRtn = DataAccess.Execute(sWheres, this.Name, "등록");
                // The refresh runs only when Execute does not throw. Selecting the first cell of
                // the last row afterwards moves the grid to its end.
                ReFillCashGubun();
                FillTotalCashGubun();
                FillBudget();
                if (detail1DataGridView.Rows.Count > 0)
                    detail1DataGridView.CurrentCell = detail1DataGridView.Rows[detail1DataGridView.Rows.Count - 1].Cells[0];
                // Only the sub-code, amount, name and note are cleared. The code, date, week,
                // department and account choices stay set for the next entry, unlike
                // ClearControlType1.
                ClearControlType2();

                // The flag is set back to false after each save; it is set to true in the Load
                // handler.
                _blSearching = false;
                // Where focus goes next depends on a registry value keyed by the cash type: "2"
                // sends focus to txtCode, and "1", any other value or an empty value sends it to
                // comboInputCode.
                String cTypeIn = DimodeUtils.DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "ENV", "OOORDER_" + Constants.Cash.CASHGUBUN);
                if (cTypeIn.Equals("1"))
                {
                    comboInputCode.Focus();
                }
                else if (cTypeIn.Equals("2"))
                {
                    txtCode.Focus();
                }
                else
                {
                    comboInputCode.Focus();
                }

                // Reached only after a successful insert and refresh.
                AskSoundPlay();
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            {
                // Runs on every exit path, including the early returns after a failed check.
                NumberEntered = false;
            }
        }


        /// <summary>
        /// _year is recomputed from the start date before the query. The refresh then follows the
        /// same FillCashGubun, ApplyStyle, FillTotalCashGubun order used at load.
        /// </summary>
        private void btnRangeSearch_Click(object sender, EventArgs e)
        {
            NumberEntered = false;
            _year = DimodeUtils.DimodeDate.GetCashYear(Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
            FillCashGubun();
            ApplyStyle();
            FillTotalCashGubun();
        }

        /// <summary>
        /// Clears every entry field, including the code and account choices that ClearControlType2
        /// keeps.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            NumberEntered = false;
            ClearControlType1();
        }


        /// <summary>
        /// The trimmed, lower-cased C_ENV setting is compared with a fixed list of three names. A
        /// match makes the form larger and shows the sheet box and the Excel upload buttons;
        /// otherwise the form uses a smaller size and hides them.
        /// </summary>
        private void 동도지출기록C_ENV()
        {
            ArrayList apTown = new System.Collections.ArrayList();
            apTown.Add("cs_eunpyung");
            apTown.Add("sscch");
            apTown.Add("chamchurch");

            bool isHas = false;
            foreach (object eachO in apTown)
            {
                if (Constants.LanroTec.C_ENV.Trim().ToLower().Equals(eachO))
                {
                    isHas = true;
                    break;
                }
            }
            if (isHas)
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

        /// <summary>
        /// The order matters: FillCode re-attaches the date and month handlers, so the date
        /// assignments further down run timeIODateStart_ValueChanged.
        /// </summary>
        private void 동도지출기록_Load(object sender, EventArgs e)
        {
            try
            {
                txtSumToday.ReadOnly = true;
                InitData();
                InitData1();

                this.Text = Constants.Cash.CASHGUBUNNAME + " 지출기록(비고,금액)";

                동도지출기록C_ENV();

                // 항목코드
                FillCode();
                // Both combos are loaded with items for the current fiscal year, using the same
                // "2" argument that the date handler uses when it reloads them for another year.
                DimodeUtils.CashCode.FillCashCode(ref comboInputCode, Constants.Cash.CASHGUBUNBASIC, "2", Constants.Cash.CASHTHISYEAR, Constants.RdnameDef.COMGUGU00);
                DimodeUtils.CashCode.FillCashCode(ref comboInputCodeSearch, Constants.Cash.CASHGUBUNBASIC, "2", Constants.Cash.CASHTHISYEAR, Constants.RdnameDef.COMGUGU00);
                comboInputCode.SelectedIndex = -1;
                comboInputCodeSearch.SelectedIndex = -1;

                // 입력 및 조회 한개 구간을 디폴트로 설정
                timeIODateStart.Value = DimodeUtils.DimodeDate.GetTodayType1();
                // Setting the start date above already runs the date handler, which copies the
                // start date to the end date. This line sets the end date to today directly as
                // well.
                timeIODateEnd.Value = DimodeUtils.DimodeDate.GetTodayType1();

                // The cash-type name is kept in _cashlist, while the control that shows it is
                // hidden.
                check.Text = Constants.Cash.CASHGUBUNNAME;
                _cashlist = check.Text;
                check.Visible = false;
                cboSubSection.Visible = false;
                txtSubCode.Visible = false;

                // 레지스트리 정보 가져오기
                GetReistryInformation();

                // Set before the first query and cleared again after each save in btnNew_Click.
                _blSearching = true;

                // 관리자일때 만
                if (Constants.Login.IS_CASHADMIN)
                {
                    // The bulk-save, bank-definition, bankbook and account buttons are shown only
                    // to cash administrators.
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


                // Entry starts with no code chosen, so a save attempt stops at the first check
                // until a code is picked.
                txtCode.Text = "";
                txtIosection.Text = "";

                // 기본 쿼리 전송
                FillCashGubun();
                // The first query runs here with the date range set above.
                ApplyStyle();
                FillTotalCashGubun();

                btnSetup.Visible = false;
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            {

            }
        }

        /// <summary>
        /// 코드,년,월,정렬 기본조회
        /// </summary>
        private void FillCode()
        {

            // Event handlers are detached while the lists are filled so that setting values in
            // code does not run them. They are re-attached before the method returns.
            try
            {
                comboYear.SelectedIndexChanged -= new System.EventHandler(this.comboYear_SelectedIndexChanged);
                DimodeUtils.DefineLists.FillYears(ref comboYear);
                comboYear.Text = Constants.Cash.CASHTHISYEAR;
                comboYear.SelectedIndexChanged += new System.EventHandler(this.comboYear_SelectedIndexChanged);

                comboOrder1.Items.Clear();

                // In this sort table, CODE is the label shown in the combo, CODENAME is the column
                // to sort by, and ORDERING is the sort direction.
                string[] findcolum = new string[3] { "CODE", "CODENAME", "ORDERING" };
                string[] findcolumTy = new string[3] { "System.String", "System.String", "System.String" };


                System.Data.DataTable jTable = DimodeUtils.ExtUtil.GetTable(findcolum, findcolumTy);

                jTable.Rows.Add(new object[] { "순서오름", "ORD", "ASC" });
                jTable.Rows.Add(new object[] { "순서내림", "ORD", "DESC" });
                jTable.Rows.Add(new object[] { "금액오름", "MONEY", "ASC" }); // 금액오름
                jTable.Rows.Add(new object[] { "금액내림", "MONEY", "DESC" }); // 금액내림
                jTable.Rows.Add(new object[] { "날짜", "IODATE1", "ASC" });
                jTable.Rows.Add(new object[] { "항목코드", "CODE", "ASC" });
                jTable.Rows.Add(new object[] { "항목이름", "IOSECTIONs", "ASC" });
                jTable.Rows.Add(new object[] { "항목전체이름", "IOSECTION", "ASC" });
                jTable.Rows.Add(new object[] { "보조항목", "SUBCODE", "ASC" });
                jTable.Rows.Add(new object[] { "입력순", "IOWRITEDATE", "ASC" });
                jTable.Rows.Add(new object[] { "비고", "ETC", "ASC" });
                jTable.Rows.Add(new object[] { "전표번호", "SLIP", "ASC" });
                jTable.Rows.Add(new object[] { "지출구분", "OUTCASHCODE", "ASC" });
                jTable.Rows.Add(new object[] { "수령인", "IOPERS", "ASC" });
                jTable.Rows.Add(new object[] { "지출부서명칭", "BUSEO", "ASC" });


                comboOrder1.DataSource = jTable;
                comboOrder1.DisplayMember = "CODE";
                // Index 1 selects 순서내림, which sorts ORD in descending order.
                comboOrder1.SelectedIndex = 1;
                // Both handlers are detached because setting the month would run
                // cboMonth_SelectedIndexChanged. That handler rewrites the dates, which would in
                // turn run timeIODateStart_ValueChanged.
                timeIODateStart.ValueChanged -= new System.EventHandler(timeIODateStart_ValueChanged);
                comboMonth.SelectedIndexChanged -= new System.EventHandler(cboMonth_SelectedIndexChanged);
                DimodeUtils.DefineLists.FillBungi(ref comboMonth);
                comboMonth.SelectedItem = DimodeUtils.DimodeDate.GetCurrentMonthType1();
                comboMonth.SelectedIndexChanged += new System.EventHandler(this.cboMonth_SelectedIndexChanged);
                timeIODateStart.ValueChanged += new System.EventHandler(timeIODateStart_ValueChanged);

                // 기타항목	
                DimodeUtils.DefineLists.FillWeeks(ref comboWeeks);
                // 부서
                DimodeUtils.CashCode.FillCashBuseo(ref cboBuseo);
                // -1 leaves no department chosen; a save then stores whatever text is in the
                // combo.
                cboBuseo.SelectedIndex = -1;
                // 입출금처구분명칭
                DimodeUtils.DefineLists.FillBankDef(ref cboOBankName);
                // 지출구분
                DimodeUtils.DefineLists.FillOutCashCode(ref cboOutCashCode);
                // With no selection, a save stores the fallback values: an empty code and order
                // 99.
                cboOutCashCode.SelectedIndex =-1;
                // 내부계좌
                DimodeUtils.DefineLists.FillCashOuter(ref cboOffName);
                // With no selection and no text, a save adds no counter-account columns.
                cboOffName.SelectedIndex = -1;
                

                // 지출 양식종 구분
                comboPrintType.Items.Clear();
                // Seven print layouts are offered, and index 0 makes the first one the default.
                comboPrintType.Items.Add("지출내역서");
                comboPrintType.Items.Add("지출내역서(수령인포함)");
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
        }


        /// <summary>
        /// 입력한 자료만 지우기		
        /// </summary>
        private void ClearControlType1()
        {
            // Resets every entry field, including the code, week, slip and account combos. Both
            // SelectedIndex and Text are cleared so that no typed text is left behind.
            try
            {

                comboInputCode.SelectedIndex = -1;
                comboInputCode.Text = string.Empty;
                txtCode.Text = "";
                txtIosection.Text = "";
                cboSubSection.SelectedIndex = -1;
                txtSubCode.Text = "";

                cboBuseo.SelectedIndex = -1;

                txtMoney.Text = "";         // 수입/지출
                txtName.Text = "";          // 원입      
                txtEtc.Text = "";
                comboWeeks.Text = "";

                txtSlip.Text = string.Empty;  // 전표
                cboOBankName.SelectedIndex = -1;
                cboOBankName.Text = string.Empty;
                cboOutCashCode.SelectedIndex = -1;
                cboOutCashCode.Text = string.Empty;
                cboOffName.SelectedIndex = -1;
                cboOffName.Text = string.Empty;

            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            {

            }
        }

        /// <summary>
        /// 입력한 자료만 지우기		
        /// </summary>
        private void ClearControlType2()
        {
            try
            {

                // Leaves the code, date and account choices as they are so that similar entries
                // can be typed in a row.
                cboSubSection.SelectedIndex = -1;
                txtSubCode.Text = "";
                txtMoney.Text = "";         // 수입/지출
                txtName.Text = "";          // 원입      
                txtEtc.Text = "";

            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            {

            }
        }



        /// <summary>
        /// The date range is rebuilt from the year text and the month, where the month is the combo
        /// index plus one, so index 0 means month 1. The code selection is then cleared, and _year
        /// is taken from the year text without any fiscal-year calculation.
        /// </summary>
        private void cboYear_Leave(object sender, System.EventArgs e)
        {
            try
            {
                DimodeUtils.DimodeDate.MakeDayFromTo8(Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, comboYear.Text, comboMonth.SelectedIndex + 1,
                    Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD, ref timeIODateStart, ref timeIODateEnd);

                comboInputCode.SelectedIndex = -1;
                comboInputCode.Text = string.Empty;
                txtCode.Text = "";
                txtIosection.Text = "";
                _year = comboYear.Text;
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            {

            }
        }

        /// <summary>
        /// 월(comboMonth) 선택 변경시 조회 기간과 회계연도를 다시 설정하는 event 함수.
        /// </summary>
        /// <param name="sender">comboMonth</param>
        /// <param name="e">발생 Argument</param>
        private void cboMonth_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            try
            {
                // The range is rebuilt only when both combos have a selection, but _year is always
                // recomputed from the start date.
                if (comboYear.SelectedIndex > -1 && comboMonth.SelectedIndex > -1)
                {
                    DimodeUtils.DimodeDate.MakeDayFromTo8(Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, comboYear.Text, comboMonth.SelectedIndex + 1,
                        Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD, ref timeIODateStart, ref timeIODateEnd);
                }
                _year = DimodeUtils.DimodeDate.GetCashYear(Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            {

            }
        }


        /// <summary>
        /// When fiscal-year spans are in use and none covers the new date, the user is offered the
        /// span setup dialog. The handler then returns without reloading codes or changing the end
        /// date.
        /// </summary>
        private void timeIODateStart_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (Constants.LanroTec.CASHYEARSPANUSEYN.Equals("Y"))
                {
                    if (!DimodeUtils.DimodeDate.isExistCashYearSpan(Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value))
                    {
                        if (ConfirmMessage("회계년도별 시작일과 종료일자를 설정을 해 주셔야 합니다. 설정화면으로 이동하시겠습니까?") == DialogResult.OK)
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

                String sYear = DimodeUtils.DimodeDate.GetCashYear(Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);

                // The code combos are reloaded and the code fields cleared only when the date
                // moves into a different fiscal year; a date inside the same year leaves them as
                // they are.
                if (_year.Equals(sYear)) { }
                else
                {

                    DimodeUtils.CashCode.FillCashCode(ref comboInputCode, Constants.Cash.CASHGUBUNBASIC, "2", sYear, Constants.RdnameDef.COMGUGU00);
                    DimodeUtils.CashCode.FillCashCode(ref comboInputCodeSearch, Constants.Cash.CASHGUBUNBASIC, "2", sYear, Constants.RdnameDef.COMGUGU00);
                    comboInputCode.SelectedIndex = -1;
                    comboInputCode.Text = string.Empty;
                    comboInputCodeSearch.SelectedIndex = -1;
                    comboInputCodeSearch.Text = string.Empty;
                    txtCode.Text = "";
                    txtIosection.Text = "";

                    _year = sYear;
                }
                // The end date always follows the start date, so a single-day range results until
                // the user changes the end date.
                timeIODateEnd.Value = timeIODateStart.Value;
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            {

            }
        }

    }
}
