/*
 * Handles the keyboard, date and lookup events of the income entry form, turning typed or picked
 * account text into a leaf account code in txtCode and txtIosection. Changing the start date sets
 * _cashYear and refills comboInputCode and comboInputCodeSearch with the same arguments. The
 * reference dialog, the type-ahead grid dvCode, Enter in the combo and SelectCode all find the
 * wanted row by scanning comboInputCodeSearch and then copy that index into comboInputCode, so the
 * two lists must stay aligned item for item. _blSearching is set by key events in the combo and
 * cleared by the dropdown and the reference button, and it decides whether a text change runs the
 * dvCode query. _cashYear must be set before any lookup, because every query and dialog is keyed
 * by it.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;


using BraneVex.Forms.공통;

using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using DimodeUtils = IxveNix.Win.DimodeUtils;
using DataAccess = IxveNix.Win.DataAccess;

namespace BraneVex.Forms.재정
{
    /// <summary>
    /// 재정수입기록 Class입니다.
    /// </summary>
    public partial class 재정수입기록 : DimodeBaseSDI
    {
        #region 이벤트 처리부
        /// <summary>
        /// 금액입력 KeyDown이벤트 입니다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtMoney_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == 13) //13은 Enter
                {
                    // An empty amount stops here with a message, so Enter neither saves nor moves
                    // on; whitespace is not empty and passes this check.
                    if (this.txtMoney.Text.Equals(""))
                    {
                        this.InformationMessage("금액을 입력해 주세요.");
                        return;
                    }
                    // radioMoney decides whether Enter in the amount box finishes the entry
                    // through btnNew_Click, with the same sender and key args; otherwise a
                    // simulated Tab moves focus to the next control in tab order.
                    if (this.radioMoney.Checked)
                    {
                        this.btnNew_Click(sender, e);
                    }
                    else
                    {
                        SendKeys.Send("{TAB}");
                    }
                }
            }
            catch (Exception ex)
            {
                // Every handler here follows the same pattern: any exception is shown through
                // DisplayError with the form name, and the handler returns normally.
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }
        /// <summary>
        /// 금액 KeyPress이벤트 입니다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtMoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Only digits, backspace (8), '-', '.' and '+' get through; any other character is
                // marked Handled and never reaches the box. Typing "1,000" leaves "1000", because
                // the comma is dropped.
                if (!(char.IsDigit(e.KeyChar) || (e.KeyChar == 8) || (e.KeyChar == '-') || (e.KeyChar == '.') || (e.KeyChar == '+')))
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }
        /// <summary>
        /// ID keydown
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtId_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter in the ID box only moves to the next control by a simulated Tab.
                if (e.KeyValue == 13)
                {
                    SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }
        /// <summary>
        /// 출력일 시작을 바꿨을 때 재정년도에 따른 계정항목을 바인딩 해줍니다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void timeIODateStart_ValueChanged(object sender, EventArgs e)
        {
            try
            {

                // When year spans are in use, the chosen date must fall in a configured span.
                // Otherwise the user is offered the span setup dialog, and the method returns
                // without touching _cashYear or the combos, so they keep the previous year's
                // codes.
                if (LanroTec.CASHYEARSPANUSEYN.Equals("Y"))
                {
                    if (!DimodeDate.isExistCashYearSpan(Constants.Cash.CASHGUBUNBASIC, this.timeIODateStart.Value))
                    {
                        if (this.ConfirmMessage("회계년도별 시작일과 종료일자를 설정을 해 주셔야 합니다. 설정화면으로 이동하시겠습니까?") == DialogResult.OK)
                        {
                            BraneVex.Forms.설치.회계년도별기간등록 frmRegisterCash = new BraneVex.Forms.설치.회계년도별기간등록();
                            // The dialog is modal and the method still returns after it closes;
                            // codes are rebound only when the date changes again.
                            frmRegisterCash.ShowDialog();
                        }
                        else
                        {
                        }

                        return;
                    }
                }
                // _cashYear is derived from the start date and the span settings. The reference
                // dialog, the group check and the type-ahead SQL all use it afterwards.
                _cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);

                // The "1" passed here matches the IO = 1 filter in the type-ahead query, so both
                // work on the same income side.
                _isExistGroupDonationCodeManage = DimodeUtils.CashCode.isExistGroupDonationCodeManage(_cashYear, "1",Constants.Cash.CASHGUBUNBASIC, Constants.Login.GROUPNO);

                if (_isExistGroupDonationCodeManage)
                {
                    // Both combos are filled with identical arguments so that item i in one is
                    // item i in the other; the index copies in btnReference_Click,
                    // comboInputCode_KeyDown and SelectCode depend on this.
                    DimodeUtils.CashCode.FillCashCodeByGroupCodeManageMent(ref this.comboInputCode, Constants.Login.GROUPNO, Constants.Cash.CASHGUBUNBASIC, "1", _cashYear, Constants.RdnameDef.COMGUGU00);
                    DimodeUtils.CashCode.FillCashCodeByGroupCodeManageMent(ref this.comboInputCodeSearch, Constants.Login.GROUPNO, Constants.Cash.CASHGUBUNBASIC, "1", _cashYear, Constants.RdnameDef.COMGUGU00);
                }
                else
                {
                    DimodeUtils.CashCode.FillCashCode(ref this.comboInputCode, Constants.Cash.CASHGUBUNBASIC, "1", _cashYear, Constants.RdnameDef.COMGUGU00);
                    // Only the plain fill branch clears the selection afterwards; the group branch
                    // leaves whatever selection the fill produced.
                    this.comboInputCode.SelectedIndex = -1;
                    DimodeUtils.CashCode.FillCashCode(ref this.comboInputCodeSearch, Constants.Cash.CASHGUBUNBASIC, "1", _cashYear, Constants.RdnameDef.COMGUGU00);
                    this.comboInputCodeSearch.SelectedIndex = -1;
                }
                // The old code may not exist in the new year, so the code fields are cleared. The
                // end date is also set equal to the start date, which makes the range a single
                // day.
                this.txtCode.Text = "";
                this.txtIosection.Text = "";
                this.timeIODateEnd.Value = this.timeIODateStart.Value;
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }
        /// <summary>
        /// 계정참조 버튼을 클릭했을 때 계정참조 창을 띄어 줍니다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReference_Click(object sender, EventArgs e)
        {
            try
            {
                // Search mode is turned off so that text set on the combo while applying the
                // picked code does not open the type-ahead grid.
                this._blSearching = false;
                // The group setting is checked again here instead of reusing the flag from the
                // last date change, and the dialog fills its list in the matching mode.
                this._isExistGroupDonationCodeManage = DimodeUtils.CashCode.isExistGroupDonationCodeManage(_cashYear, "1",Constants.Cash.CASHGUBUNBASIC, Constants.Login.GROUPNO);
                BraneVex.Forms.공통.참조재정코드 frmResultCode = new BraneVex.Forms.공통.참조재정코드();
                if (_isExistGroupDonationCodeManage)
                {
                    frmResultCode.DrawInCodeByGroupCodeManageMent(this._cashYear);
                }
                else
                {
                    frmResultCode.DrawInCode(this._cashYear);
                }
                
                frmResultCode.ShowDialog();
                // The result is read only after ShowDialog returns; Cancel or close leaves every
                // field as it was.
                DialogResult reVal = frmResultCode.DialogResult;
                if (reVal == DialogResult.OK)
                {
                    DataTable dtReceiveCode = new DataTable();
                    dtReceiveCode = frmResultCode.GetReturnData();
                    // A null or empty result also leaves the fields unchanged.
                    if (dtReceiveCode == null) return;
                    if (dtReceiveCode.Rows.Count == 0) return;

                    // Only the first returned row is used; its CODE is compared untrimmed against
                    // each trimmed combo code.
                    string compCode = dtReceiveCode.Rows[0]["CODE"].ToString();
                    int resulrIndex = -1;
                    // This is a linear scan that sets SelectedIndex on each step, so the search
                    // combo ends on the match, or on its last item when nothing matches. A row
                    // counts only when its code is equal and HASCHILD is "0". If the dialog
                    // returns a parent code (HASCHILD "1"), nothing matches and the fields are
                    // cleared below.
                    for (int i = 0; i < this.comboInputCodeSearch.Items.Count; i++)
                    {
                        this.comboInputCodeSearch.SelectedIndex = i;
                        DataRowView resultView = (DataRowView)this.comboInputCodeSearch.Items[i];
                        if (compCode.Equals(resultView.Row["CODE"].ToString().Trim()))
                        {
                            if (resultView.Row["HASCHILD"].ToString().Equals("0"))
                            {
                                resulrIndex = i;
                                this.txtCode.Text = resultView.Row["CODE"].ToString();
                                this.txtIosection.Text = resultView.Row["FULLNAME"].ToString();
                                break;
                            }
                        }

                    }
                    // The index found in comboInputCodeSearch is applied to comboInputCode,
                    // relying on both lists being filled the same way.
                    if (resulrIndex > -1)
                    {
                        this.comboInputCode.SelectedIndex = resulrIndex;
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
        /// F1을 눌럿을 계정참조를 불러옵니다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 개인헌금수입기록_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // F1 reuses the reference button handler, so both paths behave the same way.
                if (e.KeyCode == Keys.F1)
                {
                    this.btnReference_Click(sender, e);
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }
        /// <summary>
        /// 기타 KeyDown이벤트 입니다.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtEtc_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == 13) //13은 Enter
                {
                    // radioEtc decides whether Enter in the memo box finishes the entry; otherwise
                    // focus goes to btnNew instead of saving.
                    if (this.radioEtc.Checked)
                    {
                        this.btnNew_Click(sender, e);
                    }
                    else
                    {
                        this.btnNew.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void cboYear_Leave(object sender, EventArgs e)
        {
            try
            {
                // The start and end pickers are rebuilt from the year text and month.
                // SelectedIndex + 1 turns index 0 into month 1. The code selection is then
                // cleared, because the period may now belong to another fiscal year.
                DimodeDate.MakeDayFromTo8(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.cboYear.Text, this.cboMonth.SelectedIndex + 1, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD, ref this.timeIODateStart, ref this.timeIODateEnd);
                this.comboInputCode.SelectedIndex = -1;
                this.txtCode.Text = "";
                this.txtIosection.Text = "";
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
                // Any key in the combo turns search mode on, so the next text change runs the
                // dvCode query.
                this._blSearching = true;
                // Down with the grid open sends focus into the grid, and Handled stops the combo
                // from moving its own selection. The grid's current cell starts on row 0, so when
                // more rows exist it steps to row 1, making Down act as one move down from the
                // first suggestion.
                if (e.KeyData == Keys.Down && this.dvCode.Visible)
                {
                    e.Handled = true;
                    this.dvCode.Focus();
                    if (this.dvCode.CurrentCell.RowIndex == 0)
                    {
                        if (this.dvCode.Rows.Count > 1)
                            this.dvCode.CurrentCell = this.dvCode.Rows[1].Cells["FULLNAME"];
                    }

                    return;
                }

                // Delete clears the whole combo text, not one character, and also clears the code
                // fields.
                if (e.KeyData == Keys.Delete)
                {
                    this.comboInputCode.Text = "";
                    this.txtCode.Text = "";
                    this.txtIosection.Text = "";
                    return;
                }
                // Backspace is treated exactly like Delete: the whole text and both code fields
                // are cleared.
                if (e.KeyData == Keys.Back)
                {
                    this.comboInputCode.Text = "";
                    this.txtCode.Text = "";
                    this.txtIosection.Text = "";
                    return;
                }

                // Enter is resolved in three stages: an open grid picks its current row; already
                // filled code fields are checked for an exact match; otherwise a leading-text
                // search over SECTION is run.
                if (e.KeyData == Keys.Return)
                {
                    //참조창이 열려 있으면 닫음.
                    if (this.dvCode.Visible)
                    {
                        // The grid is hidden first. If it has no current row, control falls
                        // through to the text-based stages below.
                        this.dvCode.Visible = false;
                        if (this.dvCode.CurrentRow != null)
                        {
                            SelectCode(this.dvCode.CurrentRow.Index);
                            return;
                        }
                    }


                    // An empty combo clears the code fields and keeps focus in place.
                    if (this.comboInputCode.Text.Equals(""))
                    {
                        this.txtCode.Text = "";
                        this.txtIosection.Text = "";
                        return;
                    }
                    string selectCode = this.txtCode.Text;
                    string selectSection = this.txtIosection.Text;
                    // When both fields are already filled, the combo's table must contain exactly
                    // one row with that FULLNAME and CODE. Zero or several matches fall through to
                    // the text search.
                    if (selectCode.Trim() != string.Empty && selectSection.Trim() != string.Empty)
                    {
                        DataTable dtComboInputCode = this.comboInputCode.DataSource as DataTable;
                        DataRow[] infoComboInputCode = dtComboInputCode.Select(string.Format("FULLNAME = '{0}' AND CODE = '{1}'", selectSection, selectCode));
                        if (infoComboInputCode.Length == 1)
                        {
                            this.comboInputCode.SelectedItem = infoComboInputCode[0];
                            SendKeys.Send("{TAB}");
                            return;
                        }
                    }

                    // Each SECTION is trimmed and cut by GetLeft to the trimmed typed length, then
                    // compared with the typed text. The first row with HASCHILD "0" that passes
                    // wins, and its SECTION and CODE are pushed into comboInputCode.
                    string cboSection = this.comboInputCode.Text;
                    int resulrIndex = -1;
                    for (int i = 0; i < this.comboInputCodeSearch.Items.Count; i++)
                    {
                        this.comboInputCodeSearch.SelectedIndex = i;
                        DataRowView resultView = (DataRowView)this.comboInputCodeSearch.SelectedItem;
                        if (DimodeUtils.ExtUtil.GetLeft(resultView.Row["SECTION"].ToString().Trim(), cboSection.Trim().Length).Equals(cboSection.Trim()))
                        {
                            if (resultView.Row["HASCHILD"].ToString().Equals("0"))
                            {
                                resulrIndex = i;
                                this.comboInputCode.Text = resultView.Row["SECTION"].ToString();
                                this.comboInputCode.SelectedValue = resultView.Row["CODE"].ToString();
                                int selectIndex = this.comboInputCode.SelectedIndex;

                                // If setting SelectedValue did not select an item, the code
                                // already in txtCode is looked up in the combo's table as a
                                // fallback. A missing table or code throws, and the outer catch
                                // shows the message.
                                if (selectIndex == -1)
                                {
                                    if (this.txtCode.Text != string.Empty)
                                    {
                                        DataTable dtCode = this.comboInputCode.DataSource as DataTable;
                                        if (dtCode == null) throw new Exception("[comboInputCode-KeyDown]데이터인식 오류입니다.");
                                        DataRow[] array = dtCode.Select("CODE = " + this.txtCode.Text);
                                        if (array.Length == 0) throw new Exception("[comboInputCode-KeyDown]데이터인식 오류입니다. - 코드를 찾지못하엿습니다." + Environment.NewLine + "예시소프트로 문의주시기바랍니다.");
                                        this.comboInputCode.SelectedItem = array[0];
                                        selectIndex = this.comboInputCode.SelectedIndex;
                                    }
                                    // If still nothing is selected, the user is told and the code
                                    // fields keep their previous values.
                                    if (selectIndex == -1)
                                    {
                                        this.InformationMessage("[comboInputCode-KeyDown]계쩡항목이 제대로 선택이 되지않았습니다." + Environment.NewLine + "상황이 반복되시면 예시소프트로 연락주시기 바랍니다.");
                                        return;
                                    }
                                }
                                // On success the code fields are always overwritten from the
                                // matched search row, whichever way the combo item was selected.
                                this.txtCode.Text = resultView.Row["CODE"].ToString();
                                this.txtIosection.Text = resultView.Row["FULLNAME"].ToString();
                                break;
                            }
                        }

                    }
                    // No match clears the code fields and keeps focus; a match moves on with a
                    // simulated Tab.
                    if (resulrIndex < 0)
                    {
                        this.txtCode.Text = "";
                        this.txtIosection.Text = "";
                    }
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
        #endregion

        #region 메소드 처리부
        /// <summary>
        /// 미리 저장되어지는 구분을 가지고 넘어가는 순서를 결정합니다.
        /// 이 로직은 레지스트리에서 설정을 읽어서 구해옵니다.
        /// </summary>
        private void SetFocusOrder()
        {
            try
            {
                // The IOORDER registry value picks where entry restarts. Values "1"–"3" clear the
                // amount and focus the code combo. "4", "5" and any other value select all the
                // amount text, so the next typing replaces it, without moving focus.
                switch (DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "ENV", "IOORDER"))
                {
                    //일자>구분>금액>기타
                    case "1":
                        this.txtMoney.Text = "";
                        this.comboInputCode.Focus();
                        break;
                    //일자>구분>기타>금액
                    case "2":
                        this.txtMoney.Text = "";
                        this.comboInputCode.Focus();
                        break;
                    //구분>일자>금액>기타
                    case "3":
                        this.txtMoney.Text = "";
                        this.comboInputCode.Focus();
                        break;
                    //금액>일자>구분>기타
                    case "4":
                        this.txtMoney.SelectionStart = 0;
                        this.txtMoney.SelectionLength = this.txtMoney.Text.Length;
                        break;
                    //금액>구분>일자>기타
                    case "5":
                        this.txtMoney.SelectionStart = 0;
                        this.txtMoney.SelectionLength = this.txtMoney.Text.Length;
                        break;
                    //금액>구분>기타>일자
                    default:
                        this.txtMoney.SelectionStart = 0;
                        this.txtMoney.SelectionLength = this.txtMoney.Text.Length;
                        break;
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void timeIODateStart_Leave(object sender, EventArgs e)
        {
            try
            {
                ArrayList oSearchArray = new ArrayList();
                // Hyphens are stripped from the start value, so a yyyy-MM-dd string becomes a
                // yyyyMMdd integer. A non-numeric value throws, is shown by the catch, and leaves
                // _whereCondition unchanged.
                oSearchArray.Add(new DictionaryEntry("IODATE1", Convert.ToInt32(this.timeIODateStart.Value.Replace("-", ""))));
                oSearchArray.Add(new DictionaryEntry("IO", 1));
                // The date entry and IO = 1 are joined with AND into _whereCondition.
                _whereCondition = DimodeUtils.SQLStringBuilder.GetWhere(oSearchArray, DimodeUtils.SQLStringBuilder.AndOr.And);
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }
        #endregion

        private void comboInputCode_DropDown(object sender, EventArgs e)
        {
            try
            {
                // Opening the list starts fresh: search mode off, grid hidden, and selection, text
                // and both code fields cleared.
                _blSearching = false;
                this.dvCode.Visible = false;
                this.comboInputCode.SelectedIndex = -1;
                this.comboInputCode.Text = string.Empty;
                this.txtCode.Text = string.Empty;
                this.txtIosection.Text = string.Empty;
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void comboInputCode_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // The grid's rows and columns are cleared on every text change, even outside
                // search mode, so no stale suggestions stay behind; columns are rebuilt below for
                // each query.
                this.dvCode.Rows.Clear();
                this.dvCode.Columns.Clear();

                if (!_blSearching)
                {
                    return;
                }

                if (this.comboInputCode.Text.GetType() != typeof(string))
                {
                    return;
                }

                // Blank or whitespace-only text hides the grid without querying.
                if (this.comboInputCode.Text.Trim().Equals(""))
                {
                    this.dvCode.Visible = false;
                    return;
                }

                StringBuilder sbScript = new StringBuilder();

                // The group setting is checked on each searching keystroke. The group branch adds
                // a subquery that limits codes to those registered for the current GROUPNO, ledger
                // table and _cashYear.
                bool isExistGrounpDonationManage = DimodeUtils.CashCode.isExistGroupDonationCodeManage(this._cashYear, "1", Constants.Cash.CASHGUBUNBASIC, Constants.Login.GROUPNO);
                if (isExistGrounpDonationManage)
                {
                    sbScript = new StringBuilder();
                    sbScript.AppendLine("SELECT [SECTION], [YEAR], [SEC1], [SEC2]");
                    sbScript.AppendLine(",[SEC3], [SEC4], [SECTION1], [SECTION2], [SECTION3], [SECTION4]");
                    sbScript.AppendLine(",[HASCHILD], [DEPTH], [IO], '' FULLNAME, [CODE]  ");
                    sbScript.AppendLine(" FROM " + Constants.Cash.CASHGUBUNBASIC);
                    // The query keeps only income rows (IO = 1), leaf rows (HASCHILD = 0), the
                    // current fiscal year and codes below INGUGU00. FULLNAME comes back as an
                    // empty literal and is built from SECTION1–SECTION4 when rows are added.
                    sbScript.AppendLine(" WHERE IO = 1 AND HASCHILD = 0 AND [YEAR] = " + this._cashYear + " AND CODE <  " + Constants.RdnameDef.INGUGU00);
                    sbScript.AppendLine(" AND CODE IN (SELECT CODE FROM GROUPDONATIONCODEMANAGE WHERE IO = 1 AND JANGBUGUBUN ='"+Constants.Cash.CASHGUBUNBASIC+"' AND MENUGROUPINFOINFOIDX ='" + Constants.Login.GROUPNO + "' AND [YEAR] = '" + this._cashYear + "')");
                    // Single quotes in the typed text are doubled for the SQL literal, and the %
                    // on both sides matches the text anywhere in SECTION.
                    sbScript.AppendLine(" AND SECTION LIKE '%" + this.comboInputCode.Text.Trim().Replace("'", "''") + "%' ");
                    sbScript.AppendLine(" ORDER BY CODE ");
                }
                else
                {
                    sbScript = new StringBuilder();
                    sbScript.AppendLine("SELECT [SECTION], [YEAR], [SEC1], [SEC2]");
                    sbScript.AppendLine(",[SEC3], [SEC4], [SECTION1], [SECTION2], [SECTION3], [SECTION4]");
                    sbScript.AppendLine(",[HASCHILD], [DEPTH], [IO], '' FULLNAME, [CODE]  ");
                    sbScript.AppendLine(" FROM " + Constants.Cash.CASHGUBUNBASIC);
                    sbScript.AppendLine(" WHERE IO = 1 AND HASCHILD = 0 AND [YEAR] = " + this._cashYear + " AND CODE <  " + Constants.RdnameDef.INGUGU00);
                    sbScript.AppendLine(" AND SECTION LIKE '%" + this.comboInputCode.Text.Trim().Replace("'", "''") + "%' ");
                    sbScript.AppendLine(" ORDER BY CODE ");
                }

                DataSet dsProject = DataAccess.GetDataSet(sbScript.ToString());

                this.dvCode.SuspendLayout();

                // dtQueryResult supplies only the 15 column names. Grid columns are added in this
                // order, so each Rows.Add call must pass its values in exactly this order.
                string[] fields = new string[] { "SECTION", "YEAR", "SEC1", "SEC2", "SEC3", "SEC4", "SECTION1", "SECTION2", "SECTION3", "SECTION4", "HASCHILD", "DEPTH", "IO", "FULLNAME", "CODE" };
                string[] types = new string[] { "System.String", "System.String", "System.String", "System.String", "System.String", "System.String"
                    , "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String" };
                DataTable dtQueryResult = DimodeUtils.ExtUtil.GetTable(fields, types);
                foreach (DataColumn column in dtQueryResult.Columns)
                {
                    this.dvCode.Columns.Add(column.ColumnName, column.ColumnName);
                }

                this.dvCode.SortDisable();

                // Every column is hidden, then only FULLNAME, labelled 계정항목 and shown first, and
                // CODE, shown second, are made visible.
                this.dvCode.ColumnsInvisibleAll();
                this.dvCode.Columns["FULLNAME"].HeaderText = "계정항목";
                this.dvCode.Columns["FULLNAME"].Visible = true;
                this.dvCode.Columns["FULLNAME"].DisplayIndex = 0;
                this.dvCode.Columns["FULLNAME"].Width = 480;
                this.dvCode.Columns["CODE"].HeaderText = "코드";
                this.dvCode.Columns["CODE"].Visible = true;
                this.dvCode.Columns["CODE"].DisplayIndex = 1;
                this.dvCode.Columns["CODE"].Width = 100;

                // With no result the grid is hidden, but its columns remain until the next text
                // change clears them.
                if (dsProject.Tables[0].Rows.Count == 0)
                {
                    this.dvCode.ResumeLayout();
                    this.dvCode.Visible = false;
                    return;
                }


                int viewRow = 0;
                if (dsProject.Tables[0].Rows.Count > 0)
                {
                    // Rows are indented with Code.TabValue once per level below depth 1. FULLNAME
                    // joins SECTION1 up to the row's depth with two spaces: a depth-3 row shows
                    // SECTION1 + "  " + SECTION2 + "  " + SECTION3. Rows whose DEPTH is not 1–4
                    // are not added.
                    foreach (DataRow drChild in dsProject.Tables[0].Rows)
                    {
                        if (drChild["DEPTH"].ToString().Equals("1"))
                        {
                            this.dvCode.Rows.Add(drChild["SECTION"].ToString()
                                                        , drChild["YEAR"].ToString()
                                                        , drChild["SEC1"].ToString()
                                                        , drChild["SEC2"].ToString()
                                                        , drChild["SEC3"].ToString()
                                                        , drChild["SEC4"].ToString()
                                                        , drChild["SECTION1"].ToString()
                                                        , drChild["SECTION2"].ToString()
                                                        , drChild["SECTION3"].ToString()
                                                        , drChild["SECTION4"].ToString()
                                                        , drChild["HASCHILD"].ToString()
                                                        , drChild["DEPTH"].ToString()
                                                        , drChild["IO"].ToString()
                                                        , drChild["SECTION1"].ToString()
                                                        , drChild["CODE"].ToString()
                                                        );
                        }
                        else if (drChild["DEPTH"].ToString().Equals("2"))
                        {
                            this.dvCode.Rows.Add(Code.TabValue + drChild["SECTION"].ToString()
                                                        , drChild["YEAR"].ToString()
                                                        , drChild["SEC1"].ToString()
                                                        , drChild["SEC2"].ToString()
                                                        , drChild["SEC3"].ToString()
                                                        , drChild["SEC4"].ToString()
                                                        , drChild["SECTION1"].ToString()
                                                        , drChild["SECTION2"].ToString()
                                                        , drChild["SECTION3"].ToString()
                                                        , drChild["SECTION4"].ToString()
                                                        , drChild["HASCHILD"].ToString()
                                                        , drChild["DEPTH"].ToString()
                                                        , drChild["IO"].ToString()
                                                        , drChild["SECTION1"].ToString() + "  " + drChild["SECTION2"].ToString()
                                                        , drChild["CODE"].ToString()
                                                        );
                        }
                        else if (drChild["DEPTH"].ToString().Equals("3"))
                        {
                            this.dvCode.Rows.Add(Code.TabValue + Code.TabValue + drChild["SECTION"].ToString()
                                                        , drChild["YEAR"].ToString()
                                                        , drChild["SEC1"].ToString()
                                                        , drChild["SEC2"].ToString()
                                                        , drChild["SEC3"].ToString()
                                                        , drChild["SEC4"].ToString()
                                                        , drChild["SECTION1"].ToString()
                                                        , drChild["SECTION2"].ToString()
                                                        , drChild["SECTION3"].ToString()
                                                        , drChild["SECTION4"].ToString()
                                                        , drChild["HASCHILD"].ToString()
                                                        , drChild["DEPTH"].ToString()
                                                        , drChild["IO"].ToString()
                                                        , drChild["SECTION1"].ToString() + "  " + drChild["SECTION2"].ToString() + "  " + drChild["SECTION3"].ToString()
                                                        , drChild["CODE"].ToString()
                                                        );
                        }
                        else if (drChild["DEPTH"].ToString().Equals("4"))
                        {
                            this.dvCode.Rows.Add(Code.TabValue + Code.TabValue + Code.TabValue + drChild["SECTION"].ToString()
                                                        , drChild["YEAR"].ToString()
                                                        , drChild["SEC1"].ToString()
                                                        , drChild["SEC2"].ToString()
                                                        , drChild["SEC3"].ToString()
                                                        , drChild["SEC4"].ToString()
                                                        , drChild["SECTION1"].ToString()
                                                        , drChild["SECTION2"].ToString()
                                                        , drChild["SECTION3"].ToString()
                                                        , drChild["SECTION4"].ToString()
                                                        , drChild["HASCHILD"].ToString()
                                                        , drChild["DEPTH"].ToString()
                                                        , drChild["IO"].ToString()
                                                        , drChild["SECTION1"].ToString() + "  " + drChild["SECTION2"].ToString() + "  " + drChild["SECTION3"].ToString() + "  " + drChild["SECTION4"].ToString()
                                                        , drChild["CODE"].ToString()
                                                        );
                        }
                        viewRow++;
                    }
                    this.dvCode.ResumeLayout();
                    // The grid is placed at the combo's X and 40 pixels below the combo's top
                    // edge.
                    this.dvCode.Location = new Point(this.comboInputCode.Location.X, this.comboInputCode.Location.Y + 40);
                    this.dvCode.Visible = true;

                    if (this.dvCode.Rows.Count > 0) 
                    {
                        // The first row's CODE cell becomes current, so Enter or a double-click
                        // with no further movement picks row 0.
                        this.dvCode.CurrentCell = this.dvCode.Rows[0].Cells["CODE"];
                    }
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void dvCode_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A double-click has already made the clicked row current, so that row is the one
                // selected.
                if (this.dvCode.CurrentRow != null)
                {
                    SelectCode(this.dvCode.CurrentRow.Index);
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void dvCode_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter in the grid picks the current row, the same way Enter in the combo does
                // when the grid is open.
                if (e.KeyCode == Keys.Enter)
                {
                    if (this.dvCode.CurrentRow != null)
                    {
                        SelectCode(this.dvCode.CurrentRow.Index);
                    }
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void SelectCode(int rowNumber)
        {
            try
            {
                int index = rowNumber;
                // The grid's CODE value passes through Code.GetFd before it is compared with each
                // trimmed code in comboInputCodeSearch; as in the reference handler, only a row
                // with HASCHILD "0" is accepted.
                string fdValue = Code.GetFd(this.dvCode.Rows[index].Cells["CODE"].Value);
                int resulrIndex = -1;
                for (int i = 0; i < this.comboInputCodeSearch.Items.Count; i++)
                {
                    this.comboInputCodeSearch.SelectedIndex = i;
                    DataRowView resultView = (DataRowView)this.comboInputCodeSearch.Items[i];
                    if (fdValue.Equals(resultView.Row["CODE"].ToString().Trim()))
                    {
                        if (resultView.Row["HASCHILD"].ToString().Equals("0"))
                        {
                            resulrIndex = i;
                            this.txtCode.Text = resultView.Row["CODE"].ToString();
                            this.txtIosection.Text = resultView.Row["FULLNAME"].ToString();
                            this.txtMoney.Focus();
                            break;
                        }
                    }

                }
                // On a match the same index is applied to comboInputCode, the grid is hidden and
                // focus goes to the amount box. Otherwise the selection and code fields are
                // cleared and the grid is hidden.
                if (resulrIndex > -1)
                {
                    this.comboInputCode.SelectedIndex = resulrIndex;
                    this.dvCode.Visible = false;
                    this.txtMoney.Focus();
                }
                else
                {
                    this.comboInputCode.SelectedIndex = -1;
                    this.txtCode.Text = "";
                    this.txtIosection.Text = "";
                    this.dvCode.Visible = false;
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void comboInputCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                this._blSearching = true;
                // Any key character turns search mode on. Tab (9) first focuses txtEtc, then Tab
                // or Enter (13) tries to focus the grid. A hidden grid cannot take focus in
                // WinForms, so after Tab focus stays on txtEtc when no suggestions are shown.
                if (e.KeyChar == 9)
                {
                    this.txtEtc.Focus();
                }

                if (e.KeyChar == 9 || e.KeyChar == 13)
                {
                    this.dvCode.Focus();
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }
    }
}
