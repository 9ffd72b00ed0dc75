/*
 * Handles code entry and settings for the 지출기록 form, in five parts: registry-backed options, an
 * incremental code search, conversion of amounts to Korean numerals, and resize layout. Typing
 * into comboInputCode sets _blSearching, so comboInputCode_TextChanged queries matching leaf codes
 * into the popup grid dvCode. Enter or a double-click there calls SelectCode, which resolves the
 * code through comboInputCodeSearch into txtCode and txtIosection, then moves comboInputCode to
 * the same index. SelectedValueChanged then loads sub-sections and, when chkBudget is checked, the
 * budget. Opening the drop-down clears _blSearching so its resets do not start a search.
 */
#region Using Derictives

using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
using static IxveNix.Win.Constants;
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

#endregion

namespace BraneVex.Forms.재정
{
	public partial class 지출기록 : DimodeBaseSDI
	{
        #region GetReistryInformation, SetReistryInformation
        /// <summary>
        /// Restores the options that SetReistryInformation saved under the "EXPENDITUREINPUT"
        /// section, using the same key names. A stored "1" only ever checks a box; "0" or a missing
        /// value leaves the designer state. A non-numeric ORDERINDEX value makes Convert.ToInt32
        /// throw, which skips every later read (title, sheet, budget) and goes to DisplayError.
        /// </summary>
        private void GetReistryInformation()
        {
            try
            {
                string strDateNoCertification = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "DATENOCERTIFICATION");
                string strRadioSelect = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "RADIOSELECT");
                string strSumToday = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "SUMTODAY");
                if (strSumToday.Equals("1")) chkSumToday.Checked = true;
                if (strDateNoCertification.Equals("1")) chkDateNoCertification.Checked = true;
                // RADIOSELECT is "1" to "4", matching the four radio buttons; any other value
                // leaves the radios as they are.
                if (strRadioSelect.Equals("1")) radioMoney.Checked = true;
                if (strRadioSelect.Equals("2")) radioEtc.Checked = true;
                if (strRadioSelect.Equals("3")) radioName.Checked = true;
                if (strRadioSelect.Equals("4")) radioChongguin.Checked = true;
                // An empty string means the key was never saved, so the combo keeps its default
                // index; a saved "-1" is accepted and leaves the combo with no selection.
                if (!DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "ORDERINDEX1").Equals(""))
                    comboOrder1.SelectedIndex = Convert.ToInt32(DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "ORDERINDEX1"));
                if (!DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "ORDERINDEX2").Equals(""))
                    comboOrder2.SelectedIndex = Convert.ToInt32(DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "ORDERINDEX2"));
                if (!DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "ORDERINDEX3").Equals(""))
                    comboOrder3.SelectedIndex = Convert.ToInt32(DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "ORDERINDEX3"));

                txtTitle.Text = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "TITLE");
                string sheetname = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "SHEET");
                // With no saved sheet name, the field falls back to "sheet1"; a saved name is
                // trimmed.
                if (sheetname.Equals(""))
                {
                    txtSheet.Text = "sheet1";
                }
                else
                {
                    txtSheet.Text = sheetname.Trim(); 
                }

                string strBudget = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "BUDGET");
                if (strBudget.Equals("1")) chkBudget.Checked = true;
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Writes the current options back with the keys GetReistryInformation reads. Check boxes
        /// always store "1" or "0". RADIOSELECT is written only when one of the four radios is
        /// checked, so with none checked the previous value stays in the registry.
        /// </summary>
        private void SetReistryInformation()
        {
            try
            {
                if (chkDateNoCertification.Checked) DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "DATENOCERTIFICATION", "1");
                else DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "DATENOCERTIFICATION", "0");
                if (radioMoney.Checked) DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "RADIOSELECT", "1");
                if (radioEtc.Checked) DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "RADIOSELECT", "2");
                if (radioName.Checked) DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "RADIOSELECT", "3");
                if (radioChongguin.Checked) DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "RADIOSELECT", "4");
                // SelectedIndex is stored as text, so an empty selection is saved as "-1".
                DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "ORDERINDEX1", comboOrder1.SelectedIndex.ToString());
                DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "ORDERINDEX2", comboOrder2.SelectedIndex.ToString());
                DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "ORDERINDEX3", comboOrder3.SelectedIndex.ToString());
                DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "TITLE", txtTitle.Text);
                DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "SHEET", txtSheet.Text);
                if (chkSumToday.Checked) DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "SUMTODAY", "1");
                else DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "SUMTODAY", "0");
                if (chkBudget.Checked) DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "BUDGET", "1");
                else DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "BUDGET", "0");
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }
        #endregion

        #region Ralvinex Control Event
        #region comboInputCode_KeyDown : 정보구분을 나타내는 Combobox에서 키를 다운했을 때 발생하는 이벤트
        /// <summary>
        /// Keyboard driver for the code combo. It sets _blSearching first so that later text
        /// changes run the search in comboInputCode_TextChanged. Right and Down hand focus to the
        /// dvCode popup, Delete and Back clear the resolved code fields, and Return either takes
        /// the highlighted popup row or resolves the typed text.
        /// </summary>
        private void comboInputCode_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                _blSearching = true;
                if (e.KeyData == Keys.Right)
                {
                    dvCode.Focus();
                    return;
                }
                // Handled stops the combo from also moving its own selection. TextChanged leaves
                // row 0 current, so this Down press steps to row 1 when the grid has more than one
                // row.
                if (e.KeyData == Keys.Down && dvCode.Visible)
                {
                    e.Handled = true;                
                    dvCode.Focus();
                    if (dvCode.CurrentCell.RowIndex == 0)
                    {
                        if (dvCode.Rows.Count > 1)
                            dvCode.CurrentCell = dvCode.Rows[1].Cells["FULLNAME"];
                    }
                    return;
                }
                //  하단의 Grid에 그 전의 데이터가 Display되어지지 않도록 추가
                if (e.KeyData == Keys.Delete)
                {
                    txtCode.Text = "";
                    txtIosection.Text = "";
                    return;
                }
                if (e.KeyData == Keys.Back)
                {
                    txtCode.Text = "";
                    txtIosection.Text = "";
                    return;
                }
                if (e.KeyData == Keys.Return)
                {
                    // An open popup takes priority: its current row is passed to SelectCode and
                    // nothing else is evaluated.
                    if (dvCode.Visible)
                    {
                        dvCode.Visible = false;
                        if (dvCode.CurrentRow != null)
                        {
                            SelectCode(dvCode.CurrentRow.Index);
                            return;
                        }
                    }

                    if (comboInputCode.Text.Equals(""))
                    {
                        txtCode.Text = "";
                        txtIosection.Text = "";
                        return;
                    }
                    string sectionstring = comboInputCode.Text;
                    int index = -1;
                    string fcode = txtCode.Text;
                    string ciosection = txtIosection.Text;
                    // When a code and name are already filled in, the bound table is searched for
                    // a row with that FULLNAME and CODE. An exact single match is selected and
                    // focus moves on with TAB, skipping the prefix search below.
                    if (fcode.Trim() != string.Empty && ciosection.Trim() != string.Empty)
                    {
                        DataTable dt = comboInputCode.DataSource as DataTable;
                        DataRow[] Rows = dt.Select(String.Format("FULLNAME = '{0}' AND CODE = '{1}'", ciosection, fcode));
                        if (Rows.Length == 1)
                        {
                            comboInputCode.SelectedItem = Rows[0];
                            SendKeys.Send("{TAB}");
                            return;
                        }
                    }
                    // Scans comboInputCodeSearch for the first leaf item (HASCHILD "0") whose
                    // trimmed SECTION, cut by GetLeft to the typed length, equals the typed text.
                    // Each pass sets SelectedIndex, so the search combo ends on the match or on
                    // its last item.
                    for (int i = 0; i < comboInputCodeSearch.Items.Count; i++)
                    {
                        comboInputCodeSearch.SelectedIndex = i;  
                        DataRowView rowview2 = (DataRowView)comboInputCodeSearch.SelectedItem;
                        if (ExtUtil.GetLeft(rowview2.Row["SECTION"].ToString().Trim(), sectionstring.Trim().Length).Equals(sectionstring.Trim()))
                        {
                            if (rowview2.Row["HASCHILD"].ToString().Equals("0"))
                            {
                                index = i;
                                DataTable dt = comboInputCode.DataSource as DataTable;
                                DataRow[] Rows = dt.Select(String.Format("FULLNAME = '{0}' AND CODE = '{1}'", ciosection, fcode));
                                if (Rows.Length == 1)
                                {
                                    comboInputCode.SelectedItem = Rows[0];
                                }
                                comboInputCode.Text = rowview2.Row["SECTION"].ToString();
                                comboInputCode.SelectedValue = rowview2.Row["CODE"].ToString();
                                txtCode.Text = rowview2.Row["CODE"].ToString();
                                txtIosection.Text = rowview2.Row["FULLNAME"].ToString();
                                break;
                            }
                        }
                    }
                    // No leaf match clears the code fields and keeps focus; a match sends TAB to
                    // move on.
                    if (index < 0)
                    {
                        txtCode.Text = "";
                        txtIosection.Text = "";
                    }
                    else
                    {
                        SendKeys.Send("{TAB}");
                    }
                    dvCode.Hide();
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }
        #endregion

        /// <summary>
        /// KeyValue 13 is Enter. The checked radio decides the next step: radioName starts a new
        /// record through btnNew_Click, radioChongguin jumps to txtiopers0, and any other choice
        /// moves to the next control.
        /// </summary>
        private void txtName_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == 13)
                {
                    if (radioName.Checked) btnNew_Click(sender, e);
                    else if (radioChongguin.Checked)
                    {
                        txtiopers0.Select();
                    }
                    else
                        SendKeys.Send("{TAB}");
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Rebuilds _whereCondition from the start date and IO = 2, the same IO value the code
        /// search filters on. Hyphens are removed from the date text so Convert.ToInt32 can read it
        /// as one number; text it cannot parse is reported through DisplayError and leaves the
        /// previous condition in place.
        /// </summary>
        private void timeIODateStart_Leave(object sender, EventArgs e)
        {
            try
            {
                ArrayList where = new ArrayList();
                where.Add(new DictionaryEntry("IODATE1", Convert.ToInt32(timeIODateStart.Value.Replace("-", ""))));
                where.Add(new DictionaryEntry("IO", 2));
                _whereCondition = SQLStringBuilder.GetWhere(where, SQLStringBuilder.AndOr.And);
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        #region comboInputCode Related EventHandler - DropDown, SelectedValueChanged, TextChanged, KeyDown, KeyPress
        /// <summary>
        /// Clearing _blSearching before the resets keeps the TextChanged events they raise from
        /// running a search. The main combo and its code fields are cleared unless C_ENV equals
        /// "pyungchon". The search, sub-section and buseo combos are always cleared.
        /// </summary>
        private void comboInputCode_DropDown(object sender, EventArgs e)
        {
            try
            {
                _blSearching = false;
                dvCode.Visible = false;

                if (!IxveNix.Win.Constants.LanroTec.C_ENV.Equals("pyungchon"))
                {
                    comboInputCode.SelectedIndex = -1;

                    comboInputCode.Text = string.Empty;
                    txtCode.Text = string.Empty;
                    txtIosection.Text = string.Empty;
                }
                comboInputCodeSearch.SelectedIndex = -1;
                comboInputCodeSearch.Text = string.Empty;
                cboSubSection.SelectedIndex = -1;
                cboSubSection.Text = string.Empty;
                cboBuseo.SelectedIndex = -1;
                cboBuseo.Text = string.Empty;
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Runs only for a real selection whose SelectedValue is a string; other value types skip
        /// the lookup but still reach FillBudget and SubSectionRead. For a leaf item with the same
        /// trimmed CODE, txtCode and txtIosection get its code and FULLNAME and the loop stops.
        /// </summary>
        private void comboInputCode_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                string tag = string.Empty;
                string sectionCode = string.Empty;
                int index = -1;
                if (comboInputCode.SelectedIndex > -1)
                {
                    if (comboInputCode.SelectedValue.GetType() == typeof(string))
                    {
                        sectionCode = comboInputCode.SelectedValue.ToString();
                        for (int i = 0; i < comboInputCodeSearch.Items.Count; i++)
                        {
                            comboInputCodeSearch.SelectedIndex = i;
                            DataRowView rowview2 = (DataRowView)comboInputCodeSearch.Items[i];
                            tag = rowview2.Row["CODE"].ToString().Trim();
                            if (sectionCode.Equals(tag))
                            {
                                if (rowview2.Row["HASCHILD"].ToString().Equals("0"))
                                {
                                    index = i;
                                    txtCode.Text = rowview2.Row["CODE"].ToString();
                                    txtIosection.Text = rowview2.Row["FULLNAME"].ToString();
                                    break;
                                }
                            }
                            else
                            {
                                txtCode.Text = sectionCode;
                                txtIosection.Text = "세부항목이 아닙니다! 조회만 가능합니다";
                            }
                        }
                    }
                    // The budget is reloaded only when chkBudget is checked; sub-sections are
                    // reloaded for every selection.
                    if (chkBudget.Checked)
                    {
                        FillBudget();
                    }
                    SubSectionRead();
                }
                else comboInputCode.Text = string.Empty;
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Builds the popup list from the typed text. The grid is emptied on every change, even
        /// when _blSearching is false, so stale rows never stay visible. Blank text hides the grid.
        /// </summary>
        private void comboInputCode_TextChanged(object sender, EventArgs e)
        {
            try
            {
                dvCode.Rows.Clear();
                dvCode.Columns.Clear();
                if (!_blSearching) return;
                if (comboInputCode.Text.GetType() != typeof(string)) return;
                if (comboInputCode.Text.Trim().Equals(""))
                {
                    dvCode.Visible = false;
                    return;
                }
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("SELECT [SECTION], [YEAR], [SEC1], [SEC2]");
                sb.AppendLine(",[SEC3], [SEC4], [SECTION1], [SECTION2], [SECTION3], [SECTION4]");
                sb.AppendLine(",[HASCHILD], [DEPTH], [IO], '' FULLNAME, [CODE]  ");
                sb.AppendLine(" FROM " + Constants.Cash.CASHGUBUNBASIC);
                // 차기년도 추가되어 지출만 검색되도록.
                sb.AppendLine(" WHERE IO = 2 AND HASCHILD = 0 AND [YEAR] = " + _year + " AND CODE <   " + Constants.RdnameDef.OUTGUGU00);
                // A contains-match on SECTION. Single quotes are doubled so the typed text stays
                // inside the SQL string literal.
                sb.AppendLine(" AND SECTION LIKE '%" + comboInputCode.Text.Trim().Replace("'", "''") + "%' ");
                sb.AppendLine(" ORDER BY CODE ");
                DataSet ds = DataAccess.GetDataSet(sb.ToString());
                dvCode.SuspendLayout();
                // Creates 15 string columns named after the query fields, then hides them all
                // except FULLNAME (shown first, 480 wide) and CODE (100 wide).
                String[] szColumn = { "SECTION", "YEAR", "SEC1", "SEC2", "SEC3", "SEC4", "SECTION1", "SECTION2", "SECTION3", "SECTION4", "HASCHILD", "DEPTH", "IO", "FULLNAME", "CODE" };
                String[] szType = { "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", 
                        "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String"};
                foreach (DataColumn column in ExtUtil.GetTable(szColumn, szType).Columns) dvCode.Columns.Add(column.ColumnName, column.ColumnName);
                dvCode.SortDisable();
                dvCode.ColumnsInvisibleAll();
                dvCode.Columns["FULLNAME"].HeaderText = "계정항목";
                dvCode.Columns["FULLNAME"].Visible = true;
                dvCode.Columns["FULLNAME"].DisplayIndex = 0;
                dvCode.Columns["FULLNAME"].Width = 480;
                dvCode.Columns["CODE"].HeaderText = "코드";
                dvCode.Columns["CODE"].Visible = true;
                dvCode.Columns["CODE"].DisplayIndex = 1;
                dvCode.Columns["CODE"].Width = 100;
                if (ds.Tables[0].Rows.Count == 0)
                {
                    dvCode.ResumeLayout();
                    dvCode.Visible = false;
                    return;
                }
                int nRealIndex = 0;
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Each row is indented by one Code.TabValue per level below DEPTH 1. FULLNAME
                    // joins SECTION1 to SECTIONn with two spaces: a DEPTH 3 row with SECTION1 "A",
                    // SECTION2 "B" and SECTION3 "C" gets FULLNAME "A  B  C". Rows whose DEPTH is
                    // not 1 to 4 are not added.
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        if (dr["DEPTH"].ToString().Equals("1"))
                        {
                            dvCode.Rows.Add(new object[] { dr["SECTION"].ToString(), dr["YEAR"].ToString(), dr["SEC1"].ToString(), dr["SEC2"].ToString(), dr["SEC3"].ToString(),
							dr["SEC4"].ToString(), dr["SECTION1"].ToString(), dr["SECTION2"].ToString(), dr["SECTION3"].ToString(), dr["SECTION4"].ToString(), dr["HASCHILD"].ToString(),
							dr["DEPTH"].ToString(), dr["IO"].ToString(), dr["SECTION1"].ToString(), dr["CODE"].ToString() });
                        }
                        else if (dr["DEPTH"].ToString().Equals("2"))
                        {
                            dvCode.Rows.Add(new object[] { Code.TabValue + dr["SECTION"].ToString(), dr["YEAR"].ToString(), dr["SEC1"].ToString(), dr["SEC2"].ToString(), dr["SEC3"].ToString(),
							dr["SEC4"].ToString(), dr["SECTION1"].ToString(), dr["SECTION2"].ToString(), dr["SECTION3"].ToString(), dr["SECTION4"].ToString(), dr["HASCHILD"].ToString(),
							dr["DEPTH"].ToString(), dr["IO"].ToString(), dr["SECTION1"].ToString() + "  " + dr["SECTION2"].ToString(), dr["CODE"].ToString() });
                        }
                        else if (dr["DEPTH"].ToString().Equals("3"))
                        {
                            dvCode.Rows.Add(new object[] { Code.TabValue + Code.TabValue + dr["SECTION"].ToString(), dr["YEAR"].ToString(), dr["SEC1"].ToString(), dr["SEC2"].ToString(), dr["SEC3"].ToString(),
							dr["SEC4"].ToString(), dr["SECTION1"].ToString(), dr["SECTION2"].ToString(), dr["SECTION3"].ToString(), dr["SECTION4"].ToString(), dr["HASCHILD"].ToString(),
							dr["DEPTH"].ToString(), dr["IO"].ToString(), dr["SECTION1"].ToString() + "  " + dr["SECTION2"].ToString() + "  " + dr["SECTION3"].ToString(), dr["CODE"].ToString() });
                        }
                        else if (dr["DEPTH"].ToString().Equals("4"))
                        {
                            dvCode.Rows.Add(new object[] { Code.TabValue + Code.TabValue + Code.TabValue + dr["SECTION"].ToString(), dr["YEAR"].ToString(), dr["SEC1"].ToString(), dr["SEC2"].ToString(), dr["SEC3"].ToString(),
							dr["SEC4"].ToString(), dr["SECTION1"].ToString(), dr["SECTION2"].ToString(), dr["SECTION3"].ToString(), dr["SECTION4"].ToString(), dr["HASCHILD"].ToString(),
							dr["DEPTH"].ToString(), dr["IO"].ToString(), dr["SECTION1"].ToString() + "  " + dr["SECTION2"].ToString() + "  " + dr["SECTION3"].ToString() + "  " + dr["SECTION4"].ToString(), dr["CODE"].ToString() });
                        }
                        nRealIndex++;
                    }
                    dvCode.ResumeLayout();
                    // The popup is placed 40 pixels below the combo's top edge, and row 0's CODE
                    // cell becomes current so Enter or Down has a starting row.
                    dvCode.Location = new Point(comboInputCode.Location.X, comboInputCode.Location.Y + 40);
                    dvCode.Visible = true;
                    if (dvCode.Rows.Count > 0)
                    {
                        dvCode.CurrentCell = dvCode.Rows[0].Cells["CODE"];
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }
        #endregion

        /// <summary>
        /// A double-click takes the current row rather than the clicked cell's row, so both the
        /// mouse and the keyboard go through SelectCode.
        /// </summary>
        private void dvCode_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (dvCode.CurrentRow != null)
                {
                    SelectCode(dvCode.CurrentRow.Index);
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        private void dvCode_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Return)
                {
                    if (dvCode.CurrentRow != null)
                    {
                        SelectCode(dvCode.CurrentRow.Index);
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Resolves the popup row's CODE against comboInputCodeSearch, accepting only a leaf item
        /// (HASCHILD "0"). The index found there is then applied to comboInputCode, so both combos
        /// must list the same rows in the same order. Setting that index can raise
        /// SelectedValueChanged, which fills the fields again and loads sub-sections.
        /// </summary>
        private void SelectCode(int rowNumber)
        {
            try
            {
                int nRowNum = rowNumber;
                string act_code = Code.GetFd(dvCode.Rows[nRowNum].Cells["CODE"].Value);
                int index = -1;
                for (int i = 0; i < comboInputCodeSearch.Items.Count; i++)
                {
                    comboInputCodeSearch.SelectedIndex = i;
                    DataRowView rowview = (DataRowView)comboInputCodeSearch.Items[i];
                    if (act_code.Equals(rowview.Row["CODE"].ToString().Trim()))
                    {
                        if (rowview.Row["HASCHILD"].ToString().Equals("0"))
                        {
                            index = i;
                            txtCode.Text = rowview.Row["CODE"].ToString();
                            txtIosection.Text = rowview.Row["FULLNAME"].ToString();
                            txtEtc.Focus();
                            break;
                        }
                    }
                }
                if (index > -1)
                {
                    comboInputCode.SelectedIndex = index;
                    dvCode.Visible = false;
                    txtEtc.Focus();
                }
                else
                {
                    comboInputCode.SelectedIndex = -1;
                    txtCode.Text = "";
                    txtIosection.Text = "";
                    dvCode.Visible = false;
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Tab moves focus to txtEtc and then to dvCode, so both Tab and Enter finish with focus on
        /// the popup grid. Every key press turns searching back on.
        /// </summary>
        private void comboInputCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                _blSearching = true;
                if (e.KeyChar == '\t')
                {
                    txtEtc.Focus();
                }
                if (e.KeyChar == '\t' || e.KeyChar == '\r')
                {
                    dvCode.Focus();
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }
        #endregion

        #region NumberToKorean
        /// <summary>
        /// Spells a digit string, commas allowed, as Korean numerals in groups of four digits, up
        /// to 12 digits. Each digit gets its place unit (십, 백, 천), and a group with any non-zero
        /// digit gets its group unit (억, 만, or none). For 12345, the padded string 000000012345
        /// gives groups 0000, 0001 and 2345, and the result is "일만이천삼백사십오". A digit 1 is always
        /// spelled out, so 10 becomes "일십". Zero returns "영". The empty finally lets a parse
        /// exception go to the caller.
        /// </summary>
        private string NumberToKorean(string strNumberMoney)
        {
            string result = string.Empty;
            try
            {
                long iNum = long.Parse(strNumberMoney.Replace(",", string.Empty));
                string[] units = { "", "일", "이", "삼", "사", "오", "육", "칠", "팔", "구" };
                string[] sunit = { "", "십", "백", "천" };
                string[] bunit = { "", "만", "억" };
                int strLen = 0;
                bool phf = false;
                if (iNum == 0)
                {
                    return "영";
                }
                // Padding to 12 characters gives exactly three groups, one for each bunit entry.
                string numString = iNum.ToString().PadLeft(12, '0');
                for (int i = 0; i < numString.Length / 4; i++)
                {
                    string strPart = numString.Substring(i * 4, 4);
                    // phf is reset for each group, so an all-zero group, such as the middle group
                    // of 100000000, adds no 만 and the result is "일억".
                    phf = false;
                    for (int j = 0; j < strPart.Length; j++)
                    {
                        // strLen is the digit's place within its group, counted from the right (4
                        // = 천, 1 = ones), and selects the sunit entry.
                        strLen = strPart.Length - j;
                        if (strPart[j].ToString() == "0")
                        {
                        }
                        else
                        {
                            switch (strPart[j].ToString())
                            {
                                case "1":
                                    result += units[1];
                                    phf = true;
                                    break;
                                case "2":
                                    result += units[2];
                                    phf = true;
                                    break;
                                case "3":
                                    result += units[3];
                                    phf = true;
                                    break;
                                case "4":
                                    result += units[4];
                                    phf = true;
                                    break;
                                case "5":
                                    result += units[5];
                                    phf = true;
                                    break;
                                case "6":
                                    result += units[6];
                                    phf = true;
                                    break;
                                case "7":
                                    result += units[7];
                                    phf = true;
                                    break;
                                case "8":
                                    result += units[8];
                                    phf = true;
                                    break;
                                case "9":
                                    result += units[9];
                                    phf = true;
                                    break;
                            }
                            if (phf)
                            {
                                result += sunit[(strLen - 1) % 4];
                            }
                        }
                    }
                    if (phf)
                    {
                        // Group i = 0 is the 억 group, 1 the 만 group and 2 the ones group, hence 2
                        // - i.
                        result += bunit[(2 - i)];
                    }
                }
                // The sign is taken from the input text and put back in front of the spelled
                // result.
                if (strNumberMoney.Substring(0, 1).Equals("-"))
                {
                    result = "-" + result;
                }
            }
            finally
            {
            }
            return result;
        }
        #endregion

        /// <summary>
        /// Fits the layout to the new size. The grid gets the form height minus the caption,
        /// dimodeGroupBox2, the footer and a 30-pixel margin: 800 - 23 - 150 - 60 - 30 = 537. It is
        /// also made 25 pixels narrower than the form, and gbFooter is placed 5 pixels below it.
        /// </summary>
        private void 지출기록_Resize(object sender, EventArgs e)
        {
            try
            {
                detail1DataGridView.Height = Height - SystemInformation.CaptionHeight - dimodeGroupBox2.Height - gbFooter.Height - 30;
                detail1DataGridView.Width = (Width - 25);
                Point p = detail1DataGridView.Location;
                p.Y = detail1DataGridView.Location.Y + detail1DataGridView.Height + 5;
                gbFooter.Location = p;
                // frmFinaceCode is resized to this form's height only while it sits at (Width, 0);
                // once moved elsewhere it keeps its size.
                if (frmFinaceCode != null)
                {
                    if (frmFinaceCode.Location == new Point(this.Width, 0)) 
                        frmFinaceCode.Size = new Size(frmFinaceCode.Size.Width, this.Height);
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

	}
}
