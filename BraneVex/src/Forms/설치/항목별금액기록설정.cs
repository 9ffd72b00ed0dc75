/*
 * Keeps a per-year table (TableNames.INOUT_P_FixedMoneyList) of records that tie a person, by ID
 * and name, to one leaf category code and an amount. The year combo drives both the category list
 * and the grid, which FillData reloads from the database after every insert, update or delete.
 * Choosing a category writes its code and full name into txtCode and txtIosection, and the save
 * handlers check those boxes rather than the combo. A person is resolved from a name (on leaving
 * the name box) or from an ID (on Enter), and Enter can register a record directly. Clicking a
 * grid row loads it back into the panel, and the hidden U column is the key that update and delete
 * use.
 */
using BraneVex.Forms.공통;

using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;

using System;
using IxveNix.Win;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace BraneVex.Forms.설치
{
    public partial class 항목별금액기록설정 : DimodeBaseSDI
    {
        #region Contorls
        private DimodeComboBox comboYear;
        private DimodeLabel lblYear;
        private DimodeGroupBoxFill dimodeGroupBoxFill2;
        private DimodeCheckBox chk0000;
        private DimodeCheckBox chk000;
        private DimodeLabel dimodeLabel7;
        private DimodeTextBox txtName;
        private DimodeTextBox txt000;
        private DimodeTextBox txtId;
        private DimodeTextBox txtMoney;
        private DimodeLabel dimodeLabel6;
        private DimodeDataGridView grdData;
        private DimodeButton btnClose;
        private DimodeButton btnExcel;
        private DimodeButton btnModify;
        private DimodeButton btnDelete;
        private DimodeButton btnNew;
        private DimodeRadioButton radioMoney;
        private DimodeRadioButton radioName;
        private DimodeButton btnRangeSearch;
        private DimodeButton btnReference;
        private DimodeComboBox comboInputCode;
        /// <summary>
        /// Holds the resolved category code, or an empty string when none is resolved; btnNew_Click
        /// and btnModify_Click reject empty or "0".
        /// </summary>
        private DimodeTextBox txtCode;
        /// <summary>
        /// Holds the category's full name, or the marker text that
        /// comboInputCode_SelectedValueChanged writes when the code is not a leaf.
        /// </summary>
        private DimodeTextBox txtIosection;
        private DimodeLabel dimodeLabel2;
        /// <summary>
        /// Hidden combo used only as a lookup table of category rows (CODE, HASCHILD, FULLNAME,
        /// SECTION), loaded for CASHTHISYEAR rather than the selected year.
        /// </summary>
        private DimodeComboBox comboInputCodeSearch;
        #endregion

        /// <summary>
        /// Year passed to FillCashCode when comboInputCode is loaded; the handlers copy it from
        /// comboYear.Text before they use it.
        /// </summary>
        string _cashYear = string.Empty;
        bool _blSearching = false;

        #region 생성자
        public 항목별금액기록설정()
        {
            InitializeComponent();
        }
        #endregion

        #region 이벤트
        /// <summary>
        /// Validates in a fixed order (category, then name, then amount), rejects a duplicate,
        /// builds the amount, inserts one row, then reloads the grid and clears the person fields.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            try
            {
                string strQuery = TableNames.INOUT_P_FixedMoneyList;

                _cashYear = comboYear.Text;

                // txtCode is empty or "0" when no category is resolved, and the marker sentence is
                // what comboInputCode_SelectedValueChanged writes for a non-leaf code, so only a
                // leaf category can be saved.
                if (txtCode.Text.Equals("") || txtCode.Text.Equals("0") || txtIosection.Text == "세부항목이 아닙니다! 조회만 가능합니다")
                {
                    this.InformationMessage("세부항목을 설정하십시오.");
                    return;
                }

                if (comboInputCode.SelectedIndex < 0)
                {
                    this.InformationMessage("세부항목을 설정하십시오.");
                    return;
                }

                if (txtName.Text.Equals(""))
                {
                    this.InformationMessage("이름을 입력하여주십시오.");
                    txtName.Focus();
                    return;
                }

                if (txtMoney.Text.Equals(""))
                {
                    this.InformationMessage("금액을 입력하여주십시오.");
                    txtMoney.Focus();
                    return;
                }

                //중복체크
                DataTable dt = grdData.DataSource as DataTable;

                // Checks only the rows bound to the grid, which are those loaded for the year of
                // the last FillData. A match needs CODE, PNAME and PID all equal, so the same
                // person under another category still passes.
                foreach (DataRow dr in dt.Rows)
                {
                    string code = dr["CODE"].ToString();
                    string name = dr["PNAME"].ToString();
                    string id = dr["PID"].ToString();

                    if (code == txtCode.Text && name == txtName.Text && id == txtId.Text)
                    {
                        this.InformationMessage("해당 정보가 이미 존재합니다.");
                        return;
                    }

                }

                // Builds the amount from the digits plus a suffix: "1,234" with chk000 checked
                // becomes "1234000", and "5" with chk0000 checked becomes "50000". The checkbox
                // handlers keep at most one box checked, so at most one suffix is added.
                string strMoney = txtMoney.Text.Replace(",", "");

                if (chk000.Checked)
                {
                    strMoney = strMoney + "000";
                }

                if (chk0000.Checked)
                {
                    strMoney = strMoney + "0000";
                }

                ArrayList a = new ArrayList();
                a.Add(new DictionaryEntry("YEAR", comboYear.Text));
                a.Add(new DictionaryEntry("PID", txtId.Text.Replace(",", "")));
                a.Add(new DictionaryEntry("PNAME", txtName.Text));
                a.Add(new DictionaryEntry("IOSECTIONS", txtIosection.Text));
                a.Add(new DictionaryEntry("CODE", txtCode.Text));
                a.Add(new DictionaryEntry("CASHGUBUN", Constants.Cash.CASHGUBUNBASIC));
                // Convert.ToInt32 throws on text outside the Int32 range, for example
                // "3000000000". The catch then reports the error and nothing is inserted.
                a.Add(new DictionaryEntry("MONEY", Convert.ToInt32(strMoney)));

                string sql = SQLStringBuilder.GetInsertClause(strQuery, a);

                int intReturn = DataAccess.Execute(sql, this.Name, "등록");

                this.InformationMessage("자료처리가 완료되었습니다.");

                // The grid is reloaded before the fields are cleared, so the next duplicate check
                // sees the new row. ClearPannel leaves the category and amount in place for the
                // next entry.
                FillData();
                ClearPannel();
                txtName.Focus();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Clears only the ID and name; the category, the amount and the checkbox state stay.
        /// </summary>
        private void ClearPannel()
        {
            txtId.Text = string.Empty;
            txtName.Text = string.Empty;
        }

        /// <summary>
        /// Uses the same checks and amount building as btnNew_Click but skips the duplicate check.
        /// The update targets the row whose hidden U value is in the selected grid row.
        /// </summary>
        private void btnModify_Click(object sender, EventArgs e)
        {
            try
            {
                string strQuery = TableNames.INOUT_P_FixedMoneyList;

                _cashYear = comboYear.Text;

                if (txtCode.Text.Equals("") || txtCode.Text.Equals("0") || txtIosection.Text == "세부항목이 아닙니다! 조회만 가능합니다")
                {
                    this.InformationMessage("세부항목을 설정하십시오.");
                    return;
                }

                if (comboInputCode.SelectedIndex < 0)
                {
                    this.InformationMessage("세부항목을 설정하십시오.");
                    return;
                }

                if (txtName.Text.Equals(""))
                {
                    this.InformationMessage("이름을 입력하여주십시오.");
                    txtName.Focus();
                    return;
                }

                if (txtMoney.Text.Equals(""))
                {
                    this.InformationMessage("금액을 입력하여주십시오.");
                    txtMoney.Focus();
                    return;
                }

                string strMoney = txtMoney.Text.Replace(",", "");

                if (chk000.Checked)
                {
                    strMoney = strMoney + "000";
                }

                if (chk0000.Checked)
                {
                    strMoney = strMoney + "0000";
                }

                ArrayList a = new ArrayList();
                a.Add(new DictionaryEntry("YEAR", comboYear.Text));
                a.Add(new DictionaryEntry("PID", txtId.Text.Replace(",", "")));
                a.Add(new DictionaryEntry("PNAME", txtName.Text));
                a.Add(new DictionaryEntry("IOSECTIONS", txtIosection.Text));
                a.Add(new DictionaryEntry("CODE", txtCode.Text));
                a.Add(new DictionaryEntry("CASHGUBUN", Constants.Cash.CASHGUBUNBASIC));
                a.Add(new DictionaryEntry("MONEY", strMoney));

                ArrayList a2 = new ArrayList();
                // With no row selected, SelectedRows[0] throws, the catch reports it and nothing
                // is updated.
                int U = Convert.ToInt32(grdData.SelectedRows[0].Cells["U"].Value.ToString());
                a2.Add(new DictionaryEntry("U", U));

                string sql = SQLStringBuilder.GetUpdateClause(strQuery, a, a2);

                int intReturn = DataAccess.Execute(sql, this.Name, "수정");

                this.InformationMessage("선택된 데이터가 수정처리 완료되었습니다.");

                // Unlike btnNew_Click, the panel keeps its values after the reload.
                FillData();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Deletes the row whose hidden U value is in the selected grid row, then reloads the grid;
        /// with no selection it only shows a message.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            string strQuery = TableNames.INOUT_P_FixedMoneyList;

            if (grdData.SelectedRows.Count == 0)
            {
                this.InformationMessage("선택된 행이 존재하지 않습니다.");
            }
            else
            {
                ArrayList a = new ArrayList();
                a.Add(new DictionaryEntry("U", Convert.ToInt32(grdData.SelectedRows[0].Cells["U"].Value.ToString())));

                string sql = SQLStringBuilder.GetDeleteClause(strQuery, a);

                int intReturn = DataAccess.Execute(sql, this.Name, "삭제");

                this.InformationMessage("선택된 데이터가 정상삭제되었습니다..");

                FillData();

            }

        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            // Does nothing when the grid has no rows.
            if (grdData.Rows.Count == 0) return;
            DimodeExcel dimodeExcel = new DimodeExcel();
            dimodeExcel.ShowExcel(grdData);
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// This button is hidden at Load, so grid reloads come from the year combo and from the
        /// save, update and delete handlers.
        /// </summary>
        private void btnRangeSearch_Click(object sender, EventArgs e)
        {
            FillData();
        }
        #endregion

        #region 함수
        /// <summary>
        /// Selects eight columns where YEAR equals comboYear.Text and CASHGUBUN is CASHGUBUNBASIC,
        /// binds the result to the grid, then sets the width, header and display order of each
        /// column after every bind.
        /// </summary>
        private void FillData()
        {
            try
            {
                ArrayList c = new ArrayList();
                c.Add("YEAR");
                c.Add("PID");
                c.Add("PNAME");
                c.Add("MONEY");
                c.Add("CODE");
                c.Add("IOSECTIONS");
                c.Add("CASHGUBUN");
                c.Add("U");

                string strQuery = TableNames.INOUT_P_FixedMoneyList;

                ArrayList a = new ArrayList();
                a.Add(new DictionaryEntry("YEAR", comboYear.Text));
                a.Add(new DictionaryEntry("CASHGUBUN", Constants.Cash.CASHGUBUNBASIC));

                string sql = SQLStringBuilder.GetSelectClause(c, strQuery, a);

                // Tables[0] assumes GetDataSet returns at least one table; any exception is
                // reported through DisplayError and the grid keeps its old data.
                DataTable dt = DataAccess.GetDataSet(sql, this.Name, "검색").Tables[0];

                grdData.DataSource = dt;

                // intIndex++ gives the display order YEAR 0, PID 1, PNAME 2, MONEY 3, CODE 4 and
                // IOSECTIONS 5, with the hidden U 6 and CASHGUBUN 7 last.
                int intIndex = 0;

                grdData.Columns["YEAR"].Width = 60;
                grdData.Columns["YEAR"].HeaderText = "년도";
                grdData.Columns["YEAR"].DisplayIndex = intIndex++;

                grdData.Columns["PID"].Width = 60;
                grdData.Columns["PID"].HeaderText = "교번";
                grdData.Columns["PID"].DisplayIndex = intIndex++;

                grdData.Columns["PNAME"].Width = 80;
                grdData.Columns["PNAME"].HeaderText = "이름";
                grdData.Columns["PNAME"].DisplayIndex = intIndex++;

                grdData.Columns["MONEY"].Width = 80;
                grdData.Columns["MONEY"].HeaderText = "금액";
                grdData.Columns["MONEY"].DisplayIndex = intIndex++;
                // If MONEY is numeric, 1234567 shows as "1,234,567", and under this custom format
                // a zero shows as an empty cell.
                grdData.Columns["MONEY"].DefaultCellStyle.Format = "###,###,###.##";

                grdData.Columns["CODE"].Width = 85;
                grdData.Columns["CODE"].HeaderText = "코드";
                grdData.Columns["CODE"].DisplayIndex = intIndex++;
                grdData.Columns["CODE"].DefaultCellStyle.BackColor = Color.WhiteSmoke;

                grdData.Columns["IOSECTIONS"].Width = 500;
                grdData.Columns["IOSECTIONS"].HeaderText = "항목 ";
                grdData.Columns["IOSECTIONS"].DisplayIndex = intIndex++;

                // U is hidden but stays bound, because btnModify_Click, btnDelete_Click read it
                // from the selected row.
                grdData.Columns["U"].Visible = false;
                grdData.Columns["U"].DisplayIndex = intIndex++;

                grdData.Columns["CASHGUBUN"].Visible = false;
                grdData.Columns["CASHGUBUN"].DisplayIndex = intIndex++;

                System.Console.WriteLine("자료검색성공");

            }
            catch (Exception E)
            {
                this.DisplayError(this.Name, E.Message, E);
            }

        }

        #endregion

        /// <summary>
        /// The order matters: the years are filled and the current year is picked before _cashYear
        /// is read for the category list. The hidden lookup list is then loaded and the grid
        /// filled.
        /// </summary>
        private void 항목별금액기록설정_Load(object sender, EventArgs e)
        {
            DefineLists.FillYears(ref comboYear);
            comboYear.Text = DateTime.Now.Year.ToString();

            _cashYear = comboYear.Text;

            IxveNix.Win.DimodeUtils.CashCode.FillCashCode(ref comboInputCode, Constants.Cash.CASHGUBUNBASIC, "1", _cashYear, Constants.RdnameDef.COMGUGU00);
            IxveNix.Win.DimodeUtils.CashCode.FillCashCode(ref comboInputCodeSearch, Constants.Cash.CASHGUBUNBASIC, "1", Constants.Cash.CASHTHISYEAR, Constants.RdnameDef.COMGUGU00); // 이번해 검색용

            FillData();

            btnRangeSearch.Visible = false;
        }

        #region 이름 & ID 로딩

        /// <summary>
        /// Blanking the name also blanks the ID, so txtName_Leave, which looks a name up only while
        /// the ID is empty, runs again for the next name.
        /// </summary>
        private void txtName_TextChanged(object sender, EventArgs e)
        {
            if (txtName.Text.Trim().Equals("")) txtId.Text = "";
        }

        private void txtName_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyValue 13 is Enter. With a name present, Enter sends Tab to move to the next
            // control in tab order, which is txtId.
            if (e.KeyValue == 13)
            {
                if (txtName.Text.Equals(""))
                {
                    this.InformationMessage("이름을 입력해 주세요.");
                }
                else
                    System.Windows.Forms.SendKeys.Send("{TAB}");
            }
        }

        /// <summary>
        /// Looks the name up only when the ID is empty and the name is not. No match clears the ID,
        /// and exactly one match fills the name and ID. With several matches both boxes are left as
        /// typed, for the user to enter the ID.
        /// </summary>
        private void txtName_Leave(object sender, EventArgs e)
        {
            if (!txtId.Text.Trim().Equals("")) return;
            if (txtName.Text.Trim().Equals("")) return;

            BraneVex.Forms.공통.교인선택 ip = new BraneVex.Forms.공통.교인선택();
            DataTable dt = new DataTable();

            dt = ip.GetPersonInfomation(LanroTec.USEENCYPTOPT, Constants.EVNKEY, txtName.Text, false);

            if (dt.Rows.Count == 0)
            {
                txtId.Text = "";
            }
            else if (dt.Rows.Count == 1)
            {
                // The stored name is NAME followed by NAMEDISTINCT. The duplicate check in
                // btnNew_Click compares PNAME with this full text.
                txtName.Text = dt.Rows[0]["NAME"].ToString() + dt.Rows[0]["NAMEDISTINCT"].ToString();
                txtId.Text = dt.Rows[0]["ID"].ToString();
            }

        }

        private void txtId_TextChanged(object sender, EventArgs e)
        {
            System.Text.RegularExpressions.Regex Reg = new System.Text.RegularExpressions.Regex("[0-9]");
            bool IsMatch = Reg.IsMatch(txtId.Text);

            if (!IsMatch)
            {
            }

        }

        /// <summary>
        /// Clears ID, name and amount; FillPersonInformation calls it when an ID matches nobody.
        /// </summary>
        private void ClearPersonInformation()
        {
            try
            {
                txtId.Text = "";
                txtName.Text = "";
                txtMoney.Text = "";
            }
            catch (Exception E)
            {
                this.DisplayError(this.Name, E.Message, E);
            }
            finally
            { }
        }

        /// <summary>
        /// Looks the ID up in TableNames.PTABLE. No match shows a message and clears the person
        /// fields; one match replaces the name. Several matches leave the name unchanged.
        /// </summary>
        private void FillPersonInformation()
        {
            try
            {
                BraneVex.Forms.공통.교인선택 ip = new BraneVex.Forms.공통.교인선택();

                DataTable dt = PTable.GetPinfoByid(LanroTec.USEENCYPTOPT, Constants.EVNKEY, txtId.Text, TableNames.PTABLE);

                if (dt.Rows.Count == 0)
                {
                    this.InformationMessage("해당 교인이 없습니다.");
                    ClearPersonInformation();
                    return;
                }

                if (dt.Rows.Count == 1)
                {
                    txtName.Text = dt.Rows[0]["NAME"].ToString() + dt.Rows[0]["NAMEDISTINCT"].ToString();
                }

            }
            catch (Exception E)
            {
                this.DisplayError(this.Name, E.Message, E);
            }
            finally
            {
            }

        }

        /// <summary>
        /// Enter in the ID box is a shortcut: it resolves the person from the ID and then registers
        /// the record at once through btnNew_Click. A category must already be resolved, which is
        /// checked first.
        /// </summary>
        private void txtId_KeyDown(object sender, KeyEventArgs e)
        {
            _cashYear = comboYear.Text;
            if (e.KeyValue == 13)
            {
                if (txtId.Text.Equals("")) return;
                if (txtCode.Text.Equals(""))
                {
                    this.InformationMessage("세부 항목을 설정해 주세요");
                    comboInputCode.Focus();

                }
                else
                {
                    FillPersonInformation();
                    // An empty name here means the lookup found nobody and ClearPersonInformation
                    // blanked it, so nothing is registered.
                    if (txtName.Text.Equals("")) { return; }

                    // Null sender and args are passed; btnNew_Click reads neither, and it still
                    // requires an amount.
                    btnNew_Click(null, null);
                }


            }
        }

        private void txtId_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Only digits and backspace (char 8) reach the ID box from the keyboard.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8)
            {
                e.Handled = true;
            }

        }
        #endregion

        /// <summary>
        /// On Enter with an amount, radioMoney decides the action: when checked (the designer
        /// default) the record is registered, otherwise focus moves on with Tab.
        /// </summary>
        private void txtMoney_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyValue == 13)
            {
                if (txtMoney.Text.Equals(""))
                {
                    this.InformationMessage("금액을 입력해 주세요.");
                }
                else if (radioMoney.Checked)
                    btnNew_Click(sender, e);
                else
                {
                    System.Windows.Forms.SendKeys.Send("{TAB}");
                }

            }
        }

        private void txtMoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Digits, backspace and '-' are allowed; the grouping commas come from
            // txtMoney_TextChanged, not from typing.
            if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != '-')
            {
                e.Handled = true;
            }

        }

        /// <summary>
        /// Moves the last three digits of the amount into the fixed ",000" suffix shown in txt000.
        /// Unchecking appends "000" back, and btnNew_Click or btnModify_Click add "000" when
        /// saving.
        /// </summary>
        private void chk000_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // This runs first, so switching from chk0000 restores its four zeros before the
                // trim below. For example, "5" with "0000" becomes "50,000", is trimmed to "50",
                // and txt000 becomes ",000".
                if (chk000.Checked) chk0000.Checked = false;

                int llength = txtMoney.Text.Replace(",", "").Length;
                string lStrvalue = txtMoney.Text.Replace(",", "");

                if (chk000.Checked)
                {
                    if (llength > 3)
                    {
                        // The trim drops the digits: "12,345" becomes "12", and unchecking gives
                        // "12,000", not "12,345". With three digits or fewer the text is kept and
                        // only the suffix is shown.
                        txtMoney.Text = lStrvalue.Substring(0, llength - 3);
                        txt000.Text = ",000";
                    }
                    else
                        txt000.Text = ",000";

                }
                else
                {
                    // txt000 records which trim is active, so zeros are appended back only when it
                    // still shows ",000".
                    if (txt000.Text.Equals(",000"))
                    {
                        txtMoney.Text = txtMoney.Text + "000";
                        txt000.Text = "";
                    }
                    else
                        txt000.Text = "";
                }
            }
            catch (Exception E)
            {
                this.DisplayError(this.Name, E.Message, E);
            }
            finally
            {  }
        }

        /// <summary>
        /// Works the same way as chk000_CheckedChanged with four digits: "123,456" becomes "12"
        /// with suffix "0000", and unchecking gives "120,000".
        /// </summary>
        private void chk0000_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chk0000.Checked) chk000.Checked = false;

                int llength = txtMoney.Text.Replace(",", "").Length;
                string lStrvalue = txtMoney.Text.Replace(",", "");

                if (chk0000.Checked)
                {
                    if (llength > 4)
                    {
                        txtMoney.Text = lStrvalue.Substring(0, llength - 4);
                        txt000.Text = "0000";
                    }
                    else
                        txt000.Text = "0000";

                }
                else
                {
                    // Zeros are appended back only when txt000 shows exactly "0000", the text the
                    // checked branch wrote.
                    if (txt000.Text.Equals("0000"))
                    {
                        txtMoney.Text = txtMoney.Text + "0000";
                        txt000.Text = "";
                    }
                    else
                        txt000.Text = "";
                }
            }
            catch (Exception E)
            {
                this.DisplayError(this.Name, E.Message, E);
            }
            finally
            { }
        }

        /// <summary>
        /// Opening the list clears the selection, code and full name. If the list closes without a
        /// pick, txtCode stays empty and both save handlers refuse.
        /// </summary>
        private void comboInputCode_DropDown(object sender, EventArgs e)
        {
            try
            {
                _blSearching = false;

                comboInputCode.SelectedIndex = -1;
                comboInputCode.Text = string.Empty;
                txtCode.Text = string.Empty;
                txtIosection.Text = string.Empty;
            }
            catch (Exception E)
            {
                this.DisplayError(this.Name, E.Message, E);
            }
            finally
            { }
        }

        private void comboInputCode_MouseLeave(object sender, EventArgs e)
        {
            // Acts only when Constants.Win8Point1 is set and the combo has text; it sends Tab to
            // move focus out.
            if (IxveNix.Win.Constants.Win8Point1)
            {
                if (comboInputCode.Text.Trim().Equals("")) return;

                System.Windows.Forms.SendKeys.Send("{TAB}");
            }
        }

        private void comboInputCode_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                string strValue = string.Empty;
                int RowIndex = -1;

                // Clearing the selection (index -1, as the DropDown handler does) skips the
                // lookup, and so does a SelectedValue that is not a string.
                if (comboInputCode.SelectedIndex > -1)
                {
                    if (comboInputCode.SelectedValue.GetType() == typeof(string))
                    {
                        strValue = comboInputCode.SelectedValue.ToString();



                        // Scans the hidden lookup list for the chosen code. A leaf match (HASCHILD
                        // "0") writes the code and full name and stops the loop. A row that does
                        // not match writes the chosen code with the marker sentence, so the marker
                        // is left only when no leaf match breaks the loop.
                        for (int i = 0; i < comboInputCodeSearch.Items.Count; i++)
                        {
                            comboInputCodeSearch.SelectedIndex = i;
                            DataRowView dv = (DataRowView)comboInputCodeSearch.Items[i];

                            if (strValue.Equals(dv.Row["CODE"].ToString().Trim()))
                            {
                                if (dv.Row["HASCHILD"].ToString().Equals("0"))
                                {
                                    RowIndex = i;
                                    this.txtCode.Text = dv.Row["CODE"].ToString();
                                    this.txtIosection.Text = dv.Row["FULLNAME"].ToString();
                                    break;
                                }
                            }
                            else
                            {

                                // The marker sentence is compared word for word in btnNew_Click
                                // and btnModify_Click to block saving.
                                txtCode.Text = strValue;
                                txtIosection.Text = "세부항목이 아닙니다! 조회만 가능합니다";

                            }
                        }
                    }

                }


            }
            catch (Exception E)
            {
                this.DisplayError(this.Name, E.Message, E);
            }
            finally
            {

            }

        }

        private void txtMoney_TextChanged(object sender, EventArgs e)
        {
            // Text with no digit, such as "-" alone, is left as typed.
            System.Text.RegularExpressions.Regex Reg = new System.Text.RegularExpressions.Regex("[0-9]");
            bool IsMatch = Reg.IsMatch(txtMoney.Text);

            if (!IsMatch)
            {

            }
            else
            {
                if (txtMoney.Text != "")
                {
                    string _oc = txtMoney.Text.Replace(",", "");
                    double _ov;
                    // Text that fails to parse, such as "12-3", is left unformatted.
                    if (!double.TryParse(_oc, out _ov)) return;
                    // Regroups the digits, for example "1234567" becomes "1,234,567" and "-5000"
                    // becomes "-5,000".
                    txtMoney.Text = string.Format("{0:#,##0}", _ov);
                    // Replacing the Text moves the caret, so it is put back at the end for typing
                    // to continue.
                    txtMoney.SelectionStart = txtMoney.TextLength;
                    txtMoney.SelectionLength = 0;
                }
            }
        }

        /// <summary>
        /// A year change reloads the category list and the grid for that year. The hidden lookup list stays
        /// on CASHTHISYEAR.
        /// </summary>
        private void comboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            // _cashYear is updated before the fill calls below read it.
            _cashYear = comboYear.Text;

            IxveNix.Win.DimodeUtils.CashCode.FillCashCode(ref comboInputCode, Constants.Cash.CASHGUBUNBASIC, "1", _cashYear, Constants.RdnameDef.COMGUGU00);
            IxveNix.Win.DimodeUtils.CashCode.FillCashCode(ref comboInputCodeSearch, Constants.Cash.CASHGUBUNBASIC, "1", Constants.Cash.CASHTHISYEAR, Constants.RdnameDef.COMGUGU00); // 이번해 검색용

            FillData();
        }

        #region 데이터그리드뷰를 클릭하였을 때. 패널에 정보 채움
        /// <summary>
        /// Fills the panel from a clicked row. Header clicks (RowIndex -1) are ignored. The
        /// category is restored only if the code exists as a leaf in comboInputCodeSearch.
        /// Otherwise the category is cleared. The shortcut checkboxes are unchecked.
        /// </summary>
        private void grdData_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            int intRowIndex = e.RowIndex;

            if (intRowIndex < 0) return;

            // A DBNull cell gives an empty string here.
            string strCode = grdData.Rows[intRowIndex].Cells["CODE"].Value.ToString();// CODE
            string strPid = grdData.Rows[intRowIndex].Cells["PID"].Value.ToString();  // PID
            string strPname = grdData.Rows[intRowIndex].Cells["PNAME"].Value.ToString();// PNAME
            // This is the raw cell value, not the grid's formatted text; txtMoney_TextChanged
            // regroups it when it is assigned below, so 50000 becomes "50,000".
            string strMoney = grdData.Rows[intRowIndex].Cells["MONEY"].Value.ToString();// MONEY


            int i = -1;
            // The lookup uses the CASHTHISYEAR list, so the category is cleared for a code missing
            // from that list, even if it is in the selected year's list.
            for (int a = 0; a < comboInputCodeSearch.Items.Count; a++)
            {
                comboInputCodeSearch.SelectedIndex = a;
                DataRowView dv = (DataRowView)comboInputCodeSearch.SelectedItem;

                if (dv.Row["CODE"].ToString() == strCode)
                {
                    if (dv.Row["HASCHILD"].ToString().Equals("0"))
                    {
                        i = a;
                        this.comboInputCode.Text = dv.Row["SECTION"].ToString();
                        this.txtCode.Text = dv.Row["CODE"].ToString();
                        this.txtIosection.Text = dv.Row["FULLNAME"].ToString();

                        break;
                    }
                }
            }

            if (i < 0)
            {
                comboInputCode.SelectedIndex = -1;
                comboInputCode.Text = string.Empty;
                txtCode.Text = string.Empty;
                txtIosection.Text = string.Empty;
            }

            // The checkboxes are cleared before the amount is set, because unchecking appends
            // zeros to txtMoney. Assigning the amount afterwards overwrites those zeros.
            chk000.Checked = false;
            chk0000.Checked = false;
            txtId.Text = strPid;
            // If the row's name is empty, txtName_TextChanged blanks the ID that was set just
            // above.
            txtName.Text = strPname;
            txtMoney.Text = strMoney;
        }
        #endregion
    }
}
