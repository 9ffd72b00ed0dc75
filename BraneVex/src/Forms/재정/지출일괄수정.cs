/*
 * Batch-edits expenditure records. Checkboxes and input fields choose which columns change, and
 * btnModify_Click applies them to every row of _printTable. For each row it writes a history entry
 * and then runs an UPDATE keyed by that row's U value. Account codes are chosen through
 * comboInputCode, which is paired with the hidden comboInputCodeSearch; both are loaded with the
 * same FillCashCode call, so an index found in one is valid in the other. The lookup handlers fill
 * txtCode and txtIosection, and the update reads them.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
using DimodeUtils = IxveNix.Win.DimodeUtils;

namespace BraneVex.Forms.재정
{
    public partial class 지출일괄수정 : DimodeBaseSDI
    {
        #region --- Field Area ---

        /// <summary>
        /// Cash year used to load the code combos and passed to the reference dialog. It starts
        /// empty and is only recomputed in timeIODateStart_ValueChanged while chkDate is checked.
        /// btnModify_Click declares a local of the same name that hides this field.
        /// </summary>
        public string _year = string.Empty;
        /// <summary>
        /// Each row of this table drives one history write and one update in btnModify_Click, keyed
        /// by its U column. While the table is empty, clicking the button writes nothing and only
        /// shows the closing message.
        /// </summary>
        public DataTable _printTable = new DataTable();

        #endregion

        #region --- Don't Touch area ---

        /// <summary> 

        /// 필수 디자이너 변수입니다.

        /// </summary>

        private System.ComponentModel.IContainer components = null;

        #endregion

        #region --- Constructor ---

        public 지출일괄수정()
        {
            InitializeComponent();
        }

        #endregion

        #region --- Overridden Area --
        /// <summary>
        /// Fills the year, week and department lists, defaults the picker to today, and warns the
        /// user that edits here apply in bulk.
        /// </summary>
        private void 일괄수정_Load(object sender, EventArgs e)
        {
            try
            {
                DefineLists.FillYears(ref comboYear);
                // Preselects the current cash year so that comboYear is ready if chkCashYear is
                // later checked.
                comboYear.Text = Constants.Cash.CASHTHISYEAR;

                timeIODateStart.Value = DimodeDate.GetTodayType1();
                DefineLists.FillWeeks(ref comboWeeks);

                CashCode.FillCashBuseo(ref cboBuseo);
                InformationMessage("입력된 데이터를 일괄 수정하는 메뉴 입니다. 주의하셔서 작업하시기 바랍니다!!");
            }
            catch (System.Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        #endregion

        #region --- Event Area ---

        /// <summary>
        /// 코드를 모르는 경우엔 재정코드참조 버튼을 클릭하시면 재정코드를 참조하실 수 있도록 지원합니다.
        /// </summary>
        private void btnReference_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the code reference dialog for the current _year and maps the chosen code
                // back onto comboInputCode.
                Forms.공통.참조재정코드 sForm = new Forms.공통.참조재정코드();

                sForm.DrawInOutCode(_year);
                sForm.ShowDialog();

                DialogResult result = sForm.DialogResult;
                if (result == DialogResult.OK)
                {
                    DataTable dt = new DataTable();
                    dt = sForm.GetReturnData();
                    if (dt == null) return;
                    if (dt.Rows.Count == 0) return;

                    // Only the first returned row is used; any further rows are ignored.
                    string code = dt.Rows[0]["CODE"].ToString();

                    int index = -1;
                    // Scans the hidden search combo, whose items are DataRowViews, for the
                    // returned code. Setting SelectedIndex on each pass leaves that combo on the
                    // last item visited.
                    for (int ii = 0; ii < this.comboInputCodeSearch.Items.Count; ii++)
                    {
                        this.comboInputCodeSearch.SelectedIndex = ii;
                        DataRowView dr = (DataRowView)comboInputCodeSearch.Items[ii];

                        if (code.Equals(dr.Row["CODE"].ToString().Trim()))
                        {
                            // Only a leaf item, one whose HASCHILD is "0", is accepted. A matching
                            // code that still has children is skipped, which ends in the not-found
                            // branch.
                            if (dr.Row["HASCHILD"].ToString().Equals("0"))
                            {
                                index = ii;
                                txtCode.Text = dr.Row["CODE"].ToString();
                                txtIosection.Text = dr.Row["FULLNAME"].ToString();
                                break;
                            }
                        }
                    }

                    if (index > -1)
                    {
                        // Reusing the search combo's index works only because both combos were
                        // filled by identical FillCashCode calls in timeIODateStart_ValueChanged.
                        comboInputCode.SelectedIndex = index;
                    }
                    else
                    {
                        // With no leaf match, the selection and both code fields are cleared so no
                        // stale code reaches the update.
                        comboInputCode.SelectedIndex = -1;
                        txtCode.Text = "";
                        txtIosection.Text = "";
                    }
                }
            }
            catch (System.Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }


        private void timeIODateStart_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // While chkDate is checked, the cash year follows the picked date. Otherwise the
                // combos are reloaded with whatever _year already holds, which is empty until a
                // checked change has set it.
                if (chkDate.Checked)
                {
                    _year = DimodeDate.GetCashYear(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN
                                                                 , Constants.Cash.CASHGUBUNBASIC
                                                                 , timeIODateStart.Value
                                                                 , Constants.Cash.CASHDAY
                                                                 , Constants.Cash.INPUTMETHOD);
                    // Loading both combos from the same source keeps their item lists
                    // index-aligned, which the lookup handlers depend on. Any previous selection
                    // is then cleared, because old indexes may no longer match the new list.
                    DimodeUtils.CashCode.FillCashCode(ref this.comboInputCode, Constants.Cash.CASHGUBUNBASIC, "2", _year, Constants.RdnameDef.COMGUGU00);
                    DimodeUtils.CashCode.FillCashCode(ref this.comboInputCodeSearch, Constants.Cash.CASHGUBUNBASIC, "2", _year, Constants.RdnameDef.COMGUGU00);
                    comboInputCode.SelectedIndex = -1;
                    comboInputCodeSearch.SelectedIndex = -1;
                    txtCode.Text = "";
                    txtIosection.Text = "";
                    comboYear.Text = _year;
                }
                else
                {
                    // Same reload as the checked branch, but without recomputing _year.
                    DimodeUtils.CashCode.FillCashCode(ref this.comboInputCode, Constants.Cash.CASHGUBUNBASIC, "2", _year, Constants.RdnameDef.COMGUGU00);
                    DimodeUtils.CashCode.FillCashCode(ref this.comboInputCodeSearch, Constants.Cash.CASHGUBUNBASIC, "2", _year, Constants.RdnameDef.COMGUGU00);
                    comboInputCode.SelectedIndex = -1;
                    comboInputCodeSearch.SelectedIndex = -1;
                    txtCode.Text = "";
                    txtIosection.Text = "";
                    comboYear.Text = _year;
                }
            }
            catch (System.Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        private void txtMoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Accepts only digits, Backspace and '-'; every other key is marked handled and
                // dropped.
                if (!Char.IsDigit(e.KeyChar) &&
                    e.KeyChar != (char)(Keys)Keys.Back &&
                    e.KeyChar != '-')
                {
                    e.Handled = true;
                }
            }
            catch (System.Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        private void btnModify_Click(object sender, EventArgs e)
        {
            try
            {
                // This local _year, computed from the picker date, is what the YEAR column
                // receives when the date changes. The _year field is left untouched.
                string _year = DimodeUtils.DimodeDate.GetCashYear(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN
                                                                 , Constants.Cash.CASHGUBUNBASIC
                                                                 , timeIODateStart.Value
                                                                 , Constants.Cash.CASHDAY
                                                                 , Constants.Cash.INPUTMETHOD);
                int index = this.comboInputCode.SelectedIndex;

                /// 변경사항을 묻는 부분
                if (this.chkCashYear.Checked && this.chkDate.Checked)
                {
                    // Both options would add a YEAR entry to the same column list, so checking
                    // both is refused before any prompt.
                    InformationMessage("회계년도와 날짜를 동시에 수정할 수는 없습니다.");
                    return;
                }

                // dr stays null when no code is selected. Every later use of it is guarded by
                // index > -1.
                DataRowView dr = null;
                if (index > -1)
                {
                    dr = (DataRowView)comboInputCode.Items[index];
                }

                if (chkDate.Checked)
                {
                    // Each enabled change gets its own confirmation, in order: date, cash year,
                    // note, code. A Cancel at any step returns before anything is written.
                    if (ConfirmMessage("선택된 항목의 날짜를 [" + timeIODateStart.Value.Replace("-", "").ToString() + "] 으로 수정하시겠습니까?") == DialogResult.Cancel)
                    {
                        return;
                    }
                }

                if (chkCashYear.Checked)
                {
                    if (ConfirmMessage("선택된 항목의 회계년도를 [" + this.comboYear.Text.Trim() + "] 으로 수정하시겠습니까?") == DialogResult.Cancel)
                    {
                        return;
                    }
                }

                if (!txtEtc.Text.Trim().Equals(""))
                {
                    if (ConfirmMessage("선택된 데이터의 비고를 [" + txtEtc.Text + "] 으로 수정하시겠습니까?") == DialogResult.Cancel)
                    {
                        return;
                    }
                }

                if (index > -1)
                {
                    if (ConfirmMessage("선택된 데이터의 항목를 [" + dr.Row["FULLNAME"].ToString() + "] 으로 수정하시겠습니까?") == DialogResult.Cancel)
                    {
                        return;
                    }
                }

                // This final confirmation is asked even when no optional change is enabled; in
                // that case only IOWRITEDATE, USRNAME and WEEKS can still be written.
                if (ConfirmMessage("선택된 기록이 수정됩니다. 정말 진행하시겠습니까?") == DialogResult.Cancel)
                {
                    return;
                }

                System.Collections.ArrayList cols = new System.Collections.ArrayList();
                // cols is rebuilt for every row, but its contents depend only on the form state,
                // so every row receives the same changes.
                foreach (DataRow dtRow in _printTable.Rows)
                {
                    cols = new System.Collections.ArrayList();

                    // 날짜를 변경할 경우
                    if (chkDate.Checked)
                    {
                        // For example, a picker value of "2009-11-02" loses its dashes to become
                        // "20091102", giving IODATE1 20091102 and MONTH "200911" from the first
                        // six characters.
                        cols.Add(new System.Collections.DictionaryEntry("IODATE1", Convert.ToInt32(timeIODateStart.Value.Replace("-", "").ToString())));
                        cols.Add(new System.Collections.DictionaryEntry("MONTH", timeIODateStart.Value.Replace("-", "").Substring(0, 6).ToString()));
                        cols.Add(new System.Collections.DictionaryEntry("YEAR", Convert.ToInt32(_year)));
                    }

                    // 쓴날짜는 항상 지금 변경되는 시간으로 바꾸어 준다.
                    cols.Add(new System.Collections.DictionaryEntry("IOWRITEDATE", System.DateTime.Now.ToOADate()));

                    // 비고를 변경할 경우
                    if (!txtEtc.Text.Trim().Equals(""))
                    {
                        // An all-blank note counts as no change, so the note can be replaced but
                        // not cleared from this form.
                        cols.Add(new System.Collections.DictionaryEntry("ETC", txtEtc.Text.ToString()));
                    }

                    // 회계년도
                    if (chkCashYear.Checked)
                    {
                        // comboYear is a drop-down list, so its text is one of the FillYears
                        // entries and is converted to int here.
                        cols.Add(new System.Collections.DictionaryEntry("YEAR", Convert.ToInt32(comboYear.Text)));
                    }

                    // 지출부서
                    if (chkBuseo.Checked && cboBuseo.Text != string.Empty)
                    {
                        // The department is written only when the box is checked and a name is
                        // selected.
                        cols.Add(new System.Collections.DictionaryEntry("BUSEO", cboBuseo.Text));
                    }

                    // 항목명칭을 변경할 경우
                    if (index > -1)
                    {
                        // CODE comes from txtCode, which only the lookup handlers set. If the text
                        // is not numeric, Convert.ToInt32 throws, the handler shows the error, and
                        // no later rows are processed.
                        cols.Add(new System.Collections.DictionaryEntry("CODE", Convert.ToInt32(txtCode.Text.ToString())));
                        cols.Add(new System.Collections.DictionaryEntry("IOSECTION", dr.Row["FULLNAME"].ToString()));
                        // IOSECTIONS takes the combo's visible text, while IOSECTION takes the
                        // FULLNAME of the selected item.
                        cols.Add(new System.Collections.DictionaryEntry("IOSECTIONS", comboInputCode.Text.ToString().Trim()));
                        cols.Add(new System.Collections.DictionaryEntry("SEC1", Convert.ToInt32(dr.Row["SEC1"].ToString())));
                        cols.Add(new System.Collections.DictionaryEntry("SEC2", Convert.ToInt32(dr.Row["SEC2"].ToString())));
                        cols.Add(new System.Collections.DictionaryEntry("SEC3", Convert.ToInt32(dr.Row["SEC3"].ToString())));
                        cols.Add(new System.Collections.DictionaryEntry("SEC4", Convert.ToInt32(dr.Row["SEC4"].ToString())));
                    }

                    // 주를 변경할 경우
                    if (!comboWeeks.Text.Trim().Equals(""))
                    {
                        // Any non-blank week text is written as it stands. comboWeeks is editable,
                        // so the value need not be one of the filled items.
                        cols.Add(new System.Collections.DictionaryEntry("WEEKS", comboWeeks.Text.ToString()));
                    }

                    // The editing user's name is stamped on every updated row.
                    cols.Add(new System.Collections.DictionaryEntry("USRNAME", Constants.Login.USERNAME));

                    System.Collections.ArrayList dics = new System.Collections.ArrayList();
                    // The history call receives this single fixed entry rather than a list built
                    // from the changes.
                    dics.Add(new System.Collections.DictionaryEntry("-1", "없음"));

                    // IOWRITEDATE and USRNAME are added unconditionally, so cols always has at
                    // least two entries and this branch runs for every row.
                    if (cols.Count > 0)
                    {
                        string sServerDayNo = DimodeDate.GetServerYearMonthDay10(); ;
                        string changeDate = DimodeDate.GetCurrentDateTimeType5();

                        // The change list is rendered as condition text with WHERE stripped,
                        // giving a readable summary that the history call stores.
                        string asWhereText = SQLStringBuilder.GetWhereChangeEasyText(cols, SQLStringBuilder.AndOr.And).Replace("WHERE", "");

                        // 변경사항을 히스토리 테이블에 입력을 해보도록한다.
                        DataAccess.WriteHistoryCash(asWhereText
                                                                    , Name
                                                                    , "지출일괄수정"
                                                                    , Constants.Login.USERID
                                                                    , Constants.Login.USERPID
                                                                    , Constants.Login.USERNAME
                                                                    , dics
                                                                    , sServerDayNo //  <- @DayNo 
                                                                    , changeDate);

                        // 상황에 맞게 업데이트하도록 한다.
                        System.Collections.ArrayList keys = new System.Collections.ArrayList();
                        // Each row is matched by its U value alone, so only the row that owns that
                        // key is updated.
                        keys.Add(new System.Collections.DictionaryEntry("U", dtRow["U"]));

                        // The same cols list serves as both the history text and the SET clause,
                        // so the two cannot drift apart.
                        string sql = SQLStringBuilder.GetUpdateClause(Constants.Cash.CASHGUBUN, cols, keys, SQLStringBuilder.AndOr.And);

                        int resultAffectRows = DataAccess.Execute(sql, Name, "수입일괄수정");
                    }

                }

                // The form does not reload anything after saving; the user has to search again to
                // see the result.
                InformationMessage("다시 검색하셔서 확인해 보세요.");
            }
            catch (System.Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        private void chkDate_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The date picker is shown only while a date change is requested, matching the
                // chkDate guard in btnModify_Click.
                if (chkDate.Checked)
                {
                    timeIODateStart.Visible = true;
                }
                else
                {
                    timeIODateStart.Visible = false;
                }
            }
            catch (System.Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        private void comboInputCode_DropDown(object sender, EventArgs e)
        {
            try
            {
                // Opening the list drops the current choice and both code fields, so a new pick
                // must go through the lookup again.
                comboInputCode.SelectedIndex = -1;
                comboInputCode.Text = String.Empty;
                txtCode.Text = String.Empty;
                txtIosection.Text = string.Empty;
            }
            catch (System.Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        private void comboInputCode_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Delete (46) empties the typed text and the derived code fields, and nothing else
                // runs for this key.
                if (e.KeyValue == 46)
                {
                    comboInputCode.Text = "";
                    txtCode.Text = "";
                    txtIosection.Text = "";
                    return;
                }

                // Backspace (8) also clears the whole entry, not just one character.
                if (e.KeyValue == 8)
                {
                    comboInputCode.Text = "";
                    txtCode.Text = "";
                    txtIosection.Text = "";
                    return;
                }

                // Enter (13) resolves the typed text against the hidden combo's SECTION column.
                if (e.KeyValue == 13)
                {
                    // 입력한 것이 없다면 그냥 넘어간다.
                    if (comboInputCode.Text.Equals(""))
                    {
                        txtCode.Text = "";
                        txtIosection.Text = "";
                        return;
                    }

                    // 입력한 문자열을 변수에 받아놓는다.
                    string str = comboInputCode.Text;
                    int index = -1;

                    // 검색용 콤보박스의 내용으로 찾아가면서 일치하는 녀석을 찾는다.
                    for (int ii = 0; ii < this.comboInputCodeSearch.Items.Count; ii++)
                    {
                        this.comboInputCodeSearch.SelectedIndex = ii;
                        DataRowView dr = (DataRowView)this.comboInputCodeSearch.SelectedItem;

                        // 숨겨진 칼럼에 코드만 가지고 있는 놈이 있다.
                        if (ExtUtil.GetLeft(dr.Row["SECTION"].ToString().Trim(), str.Trim().Length).Equals(str.Trim()))
                        {
                            if (dr.Row["HASCHILD"].ToString().Equals("0"))
                            {
                                index = ii;
                                // The entry is set through Text rather than SelectedIndex, so only
                                // txtCode and txtIosection carry the resolved code into the
                                // update.
                                comboInputCode.Text = dr.Row["SECTION"].ToString();
                                txtCode.Text = dr.Row["CODE"].ToString();
                                txtIosection.Text = dr.Row["FULLNAME"].ToString();
                                break;
                            }
                        }
                    }

                    // 찾지 못할 경우엔 입력창을 깔뜻 비웠다가 새로 입력을 하도록 하자.
                    if (index < 0)
                    {
                        txtCode.Text = "";
                        txtIosection.Text = "";
                    }
                    else
                    {
                        // Moves focus to the next control once a code has been resolved; on
                        // failure focus stays so the user can retype.
                        System.Windows.Forms.SendKeys.Send("{TAB}");
                    }
                }
            }
            catch (System.Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }


        private void comboInputCode_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                string str = string.Empty;

                // 검색용 콤보박스에 있는 놈인지 한번더 체크한다.
                // 왜냐하면 치다가 만것은 이놈으로 치료를 못함.
                int index = -1;
                if (comboInputCode.SelectedIndex > -1)
                {
                    // Only string SelectedValues are looked up. Other value types, such as a row
                    // object seen while the list is binding, leave the code fields unchanged.
                    if (comboInputCode.SelectedValue.GetType() == typeof(string))
                    {
                        str = comboInputCode.SelectedValue.ToString();
                        for (int ii = 0; ii < this.comboInputCodeSearch.Items.Count; ii++)
                        {
                            this.comboInputCodeSearch.SelectedIndex = ii;
                            DataRowView dr = (DataRowView)this.comboInputCodeSearch.Items[ii];

                            // The match is on the CODE column of a leaf item, the same rule
                            // btnReference_Click uses.
                            if (str.Equals(dr.Row["CODE"].ToString().Trim()))
                            {
                                if (dr.Row["HASCHILD"].ToString().Equals("0"))
                                {
                                    index = ii;
                                    txtCode.Text = dr.Row["CODE"].ToString();
                                    txtIosection.Text = dr.Row["FULLNAME"].ToString();
                                    break;
                                }
                            }
                        }
                    }
                }
            }
            catch (System.Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }


        private void chkCashYear_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkCashYear.Checked)
                {
                    // comboYear is visible only while a cash-year change is requested, matching
                    // the chkCashYear guard in btnModify_Click.
                    comboYear.Visible = true;
                }
                else
                {
                    comboYear.Visible = false;
                }
            }
            catch (System.Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        private void chkBuseo_CheckedChanged(object sender, EventArgs e)
        {
            // The department list is shown only while chkBuseo is checked, which is also the first
            // condition for writing BUSEO.
            cboBuseo.Visible = chkBuseo.Checked;
        }

        #endregion
    }
}
