/*
 * Keeps the options on this expenditure form in the registry and drives the account-code picker
 * beside comboInputCode. GetReistryInformation and SetReistryInformation read and write the same
 * EXPENDITUREINPUT values for the check boxes, radio buttons, sort combos, title and sheet name.
 * When _blSearching is true, typing in comboInputCode queries leaf expenditure accounts and shows
 * the matches in the dvCode grid. That flag is set by the combo's key handlers and cleared when
 * its drop-down opens. Enter, double-click or the combo's own selection then look the code up in
 * comboInputCodeSearch and fill txtCode and txtIosection. Amounts can also be spelled out in
 * Korean numerals, and the layout is recalculated when the form is resized.
 */
using CodeVendor.Controls;
using IxveNix.Common;
using IxveNix.DataAccess;
using IxveNix.Win.DimodeUtils;
using System;
using System.Collections;
using System.Data;
using System.Data.OleDb;
using System.Drawing;
using System.Management;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Windows.Input;

using ExcelClass = Microsoft.Office.Interop.Excel;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using System.Windows;
using Newtonsoft.Json;
using System.Diagnostics.PerformanceData;
using System.Runtime.Remoting.Messaging;
using System.Security.Policy;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;
using FastReport;
using FastReport.Utils;
using Exception = System.Exception;



namespace BraneVex.Forms.재정
{
    public partial class 도원동지출기록 : DimodeBaseSDI
    {
        /// <summary>
        /// Applies the saved form options to the controls. Check boxes are only ever switched on,
        /// by a stored "1", so a missing or different value leaves the designer state in place.
        /// </summary>
        private void GetReistryInformation()
        {
            try
            {
                string strDateNoCertifaction = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "DATENOCERTIFICATION");
                string radioSelect = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "RADIOSELECT");
                string sumToday = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "SUMTODAY");

                // Blank or "0" values fall through and leave each check box as it is.
                if (sumToday.Equals("1")) chkSumToday.Checked = true;
                if (strDateNoCertifaction.Equals("1")) chkDateNoCertification.Checked = true;
                // Codes 1 to 4 pick radioMoney, radioEtc, radioName and radioChongguin, the same
                // codes SetReistryInformation writes for these buttons.
                if (radioSelect.Equals("1")) radioMoney.Checked = true;
                if (radioSelect.Equals("2")) radioEtc.Checked = true;
                if (radioSelect.Equals("3")) radioName.Checked = true;
                if (radioSelect.Equals("4")) radioChongguin.Checked = true;
                /* 정렬 */
                if (!DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "ORDERINDEX1").Equals(""))
                    comboOrder1.SelectedIndex = Convert.ToInt32(DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "ORDERINDEX1"));
                // Blank sort entries are skipped. A non-numeric or out-of-range value throws, and
                // the catch below then leaves every later setting (title, sheet, budget)
                // unapplied.
                if (!DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "ORDERINDEX2").Equals(""))
                    comboOrder2.SelectedIndex = Convert.ToInt32(DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "ORDERINDEX2"));
                if (!DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "ORDERINDEX3").Equals(""))
                    comboOrder3.SelectedIndex = Convert.ToInt32(DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "ORDERINDEX3"));


                // The stored title is used as-is, so a missing value gives an empty title box.
                txtTitle.Text = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "TITLE");
                string sheet = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "SHEET");
                // With no saved sheet name the box falls back to "sheet1". A saved name is
                // trimmed, so "  data " becomes "data".
                if (sheet.Equals(""))
                {
                    txtSheet.Text = "sheet1";
                }
                else
                {
                    txtSheet.Text = sheet.Trim();
                }
                string budget = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "BUDGET");
                if (budget.Equals("1")) chkBudget.Checked = true;
            }
            catch (Exception ex)
            {
                // Any controls set before the failure keep their new values.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Writes the current form options back so GetReistryInformation can restore them next
        /// time. Check boxes always store "1" or "0". Only the checked radio button writes its
        /// code.
        /// </summary>
        private void SetReistryInformation()
        {
            try
            {
                if (chkDateNoCertification.Checked)
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "DATENOCERTIFICATION", "1");
                else
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "DATENOCERTIFICATION", "0");

                // At most one branch writes, because the four buttons share one group. If none is
                // checked, the previous RADIOSELECT value is left untouched.
                if (radioMoney.Checked)
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "RADIOSELECT", "1");
                if (radioEtc.Checked)
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "RADIOSELECT", "2");
                if (radioName.Checked)
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT1", "RADIOSELECT", "3");
                if (radioChongguin.Checked)
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT1", "RADIOSELECT", "4");

                /*정렬*/
                DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "ORDERINDEX1", comboOrder1.SelectedIndex.ToString());
                // SelectedIndex is stored as text, so a combo with no selection saves "-1", which
                // the reader converts back to -1, meaning no selection.
                DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "ORDERINDEX2", comboOrder2.SelectedIndex.ToString());
                DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "ORDERINDEX3", comboOrder3.SelectedIndex.ToString());

                // The sheet name is saved untrimmed. Trimming and the "sheet1" default happen only
                // when it is read back.
                DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "TITLE", txtTitle.Text);
                DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "SHEET", txtSheet.Text);

                // "0" is written explicitly so that unchecking survives a restart, rather than the
                // old "1" staying in the registry.
                if (chkSumToday.Checked)
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "SUMTODAY", "1");
                else
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "SUMTODAY", "0");

                if (chkBudget.Checked)
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "BUDGET", "1");
                else
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "EXPENDITUREINPUT", "BUDGET", "0");
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Keyboard handling for the account-code combo. Setting _blSearching here lets the
        /// following text changes run the search in comboInputCode_TextChanged. Right or Down move
        /// into the dvCode popup, Delete and Backspace clear the chosen code, and Enter resolves
        /// the typed text to a leaf account.
        /// </summary>
        private void comboInputCode_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // comboInputCode_DropDown clears this flag, so a search only runs after a key has
                // gone through this handler or KeyPress.
                _blSearching = true;

                if (e.KeyData == Keys.Right)
                {
                    dvCode.Focus();
                    return;
                }

                // TextChanged leaves the current cell on row 0. So when the popup opens, Down
                // lands on row 1, acting as one step down instead of being spent on the first row.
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

                // The key is not marked handled, so the combo still deletes its text. Only the
                // resolved code and name are cleared.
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

                // Enter is tried in order: the highlighted popup row, then an empty box, then the
                // code and name already shown, then a prefix scan of comboInputCodeSearch.
                if (e.KeyData == Keys.Enter)
                {
                    /* 보여줘야 할 리스트가 보이고 엔터자동이 팔성화 되어 있으면 */
                    if (dvCode.Visible)
                    {
                        dvCode.Visible = false;
                        // With a current row the choice goes through SelectCode. Otherwise the
                        // popup stays hidden and the typed text is resolved below.
                        if (dvCode.CurrentRow != null)
                        {
                            SelectCode(dvCode.CurrentRow.Index);
                            return;
                        }
                    }

                    // An empty box clears the code and name and does not move focus.
                    if (comboInputCode.Text.Equals(""))
                    {
                        txtCode.Text = "";
                        txtIosection.Text = "";
                        return;
                    }

                    // code and name are read before the scan, so they hold the previous selection,
                    // not the row the scan finds.
                    string searchCode = comboInputCode.Text;
                    int index = -1;
                    string code = txtCode.Text;
                    string name = txtIosection.Text;
                    //검색된것이 하나라면 해당 품목으로 선택한다.
                    if (code.Trim() != string.Empty && name.Trim() != string.Empty)
                    {
                        DataTable dt1 = comboInputCode.DataSource as DataTable;
                        DataRow[] drs = dt1.Select(string.Format("FULLNAME = '{0}' AND CODE = '{1}'", name, code));
                        if (drs.Length == 1)
                        {
                            comboInputCode.SelectedItem = drs[0];
                            SendKeys.Send("{TAB}");
                            return;
                        }
                    }

                    // Picks the first leaf item (HASCHILD "0") whose SECTION begins with the
                    // trimmed typed text, compared over the typed length. Typing "AB" matches
                    // "ABC" but not "XAB". Items that have children are passed over even when
                    // their prefix matches.
                    for (int i = 0; i < comboInputCodeSearch.Items.Count; i++)
                    {
                        // Moving SelectedIndex through every item changes the search combo's
                        // visible selection. It stays on the matched item, or on the last item
                        // when nothing matches.
                        comboInputCodeSearch.SelectedIndex = i;
                        DataRowView drv = (DataRowView)comboInputCodeSearch.SelectedItem;

                        if (ExtUtil.GetLeft(drv.Row["SECTION"].ToString().Trim(), searchCode.Trim().Length).Equals(searchCode.Trim()))
                        {
                            if (drv.Row["HASCHILD"].ToString().Equals("0"))
                            {
                                index = i;

                                DataTable dt = comboInputCode.DataSource as DataTable;
                                // This lookup repeats the earlier one with the previous code and
                                // name, not with the matched row.
                                DataRow[] drs = dt.Select(string.Format("FULLNAME = '{0}' AND CODE = '{1}'", name, code));
                                if (drs.Length == 1)
                                {
                                    comboInputCode.SelectedItem = drs[0];
                                }

                                // The matched row's SECTION, CODE and FULLNAME become the combo
                                // text and value and the two read-only fields.
                                comboInputCode.Text = drv.Row["SECTION"].ToString();
                                comboInputCode.SelectedValue = drv.Row["CODE"].ToString();
                                txtCode.Text = drv.Row["CODE"].ToString();
                                txtIosection.Text = drv.Row["FULLNAME"].ToString();
                                break;
                            }
                        }
                    }

                    // With no leaf match the fields are cleared and focus stays. With a match a
                    // Tab moves focus to the next control.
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
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Enter in the name box runs btnNew_Click when the name or radioChongguin mode is
        /// selected. In any other mode it only sends Tab to move to the next field.
        /// </summary>
        private void txtName_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == 13)
                {
                    if (radioName.Checked)
                        btnNew_Click(sender, e);
                    else if (radioChongguin.Checked)
                        btnNew_Click(sender, e);
                    else
                    {
                        SendKeys.Send("{TAB}");
                    }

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


        /// <summary>
        /// Builds the shared _whereCondition when the start-date box loses focus. The date's dashes
        /// are removed and the rest is parsed as an integer for IODATE1, joined with AND to IO = 2.
        /// </summary>
        private void timeIODateStart_Leave(object sender, EventArgs e)
        {
            try
            {
                ArrayList al = new ArrayList();
                // If the text without dashes is not numeric, Convert throws. The catch then
                // reports it, and _whereCondition keeps its earlier value.
                al.Add(new DictionaryEntry("IODATE1", Convert.ToInt32(timeIODateStart.Value.Replace("-", ""))));
                al.Add(new DictionaryEntry("IO", 2));

                _whereCondition = SQLStringBuilder.GetWhere(al, SQLStringBuilder.AndOr.And);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }


        /// <summary>
        /// Opening the list resets the picker. Clearing _blSearching stops the text set by choosing
        /// from the list from starting a popup search.
        /// </summary>
        private void comboInputCode_DropDown(object sender, EventArgs e)
        {
            try
            {
                _blSearching = false;
                dvCode.Visible = false;
                // When LanroTec.C_ENV equals "pyungchon" the current selection, code and name are
                // kept. Otherwise all three are cleared.
                if (LanroTec.C_ENV.Equals("pyungchon"))
                {
                }
                else
                {
                    comboInputCode.SelectedIndex = -1;
                    comboInputCode.Text = string.Empty;
                    txtCode.Text = string.Empty;
                    txtIosection.Text = string.Empty;
                }

                // The search combo, sub-section and cboBuseo are reset in every environment.
                this.comboInputCodeSearch.SelectedIndex = -1;
                this.comboInputCodeSearch.Text = string.Empty;
                cboSubSection.SelectedIndex = -1;
                cboSubSection.Text = string.Empty;
                cboBuseo.SelectedIndex = -1;
                cboBuseo.Text = string.Empty;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// When an item is chosen, finds the matching leaf in comboInputCodeSearch by exact trimmed
        /// CODE and fills the code and name. Then it refreshes the budget (only when chkBudget is
        /// checked) and calls SubSectionRead.
        /// </summary>
        private void comboInputCode_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                string sSearchSection = string.Empty;
                string sFSeleted = string.Empty;
                int iSelectedIndex = -1;
                if (comboInputCode.SelectedIndex > -1)
                {
                    // Only string values are looked up. Other value types skip the scan but still
                    // reach the budget and sub-section refresh.
                    if (comboInputCode.SelectedValue.GetType() == typeof(string))
                    {
                        sFSeleted = comboInputCode.SelectedValue.ToString();
                        for (int i = 0; i < comboInputCodeSearch.Items.Count; i++)
                        {
                            // As in the KeyDown scan, this leaves the search combo selected on the
                            // matched item, or on the last one.
                            comboInputCodeSearch.SelectedIndex = i;

                            DataRowView drv = (DataRowView)comboInputCodeSearch.Items[i];
                            sSearchSection = drv.Row["CODE"].ToString().Trim();

                            // Every non-matching item writes the selected code plus the Korean
                            // notice that this is not a detail item and can only be viewed. A
                            // matching leaf overwrites the notice and ends the loop. So the notice
                            // remains only when no leaf has this code.
                            if (sFSeleted.Equals(sSearchSection))
                            {
                                if (drv.Row["HASCHILD"].ToString().Equals("0"))
                                {
                                    iSelectedIndex = i;
                                    txtCode.Text = drv.Row["CODE"].ToString();
                                    txtIosection.Text = drv.Row["FULLNAME"].ToString();
                                    break;
                                }
                            }
                            else
                            {
                                txtCode.Text = sFSeleted;
                                txtIosection.Text = "세부항목이 아닙니다! 조회만 가능합니다";
                            }
                        }
                    }

                    if (chkBudget.Checked)
                    {
                        this.FillBudget();
                    }
                    this.SubSectionRead();
                }
                else
                {
                    // A cleared selection also clears the visible text.
                    comboInputCode.Text = string.Empty;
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

        /// <summary>
        /// Rebuilds the dvCode popup from the database on every text change. The grid is emptied
        /// first, even when no search will run, so stale rows never remain after a non-search edit.
        /// </summary>
        private void comboInputCode_TextChanged(object sender, EventArgs e)
        {
            try
            {
                dvCode.Rows.Clear();
                dvCode.Columns.Clear();
                if (!_blSearching)
                    return;

                if (comboInputCode.Text.GetType() != typeof(string))
                    return;

                // Blank or whitespace-only text hides the popup without querying.
                if (comboInputCode.Text.Trim().Equals(""))
                {
                    dvCode.Visible = false;
                    return;
                }

                StringBuilder sql = new StringBuilder();
                sql.AppendLine("SELECT [SECTION], [YEAR], [SEC1], [SEC2]");
                sql.AppendLine(",[SEC3], [SEC4], [SECTION1], [SECTION2], [SECTION3], [SECTION4]");
                sql.AppendLine(",[HASCHILD], [DEPTH], [IO], '' FULLNAME, [CODE]  ");
                sql.AppendLine(" FROM " + Constants.Cash.CASHGUBUNBASIC);
                // Only leaf expenditure accounts (IO = 2, HASCHILD = 0) are returned, for the
                // form's _year and with CODE below Constants.RdnameDef.OUTGUGU00, ordered by code.
                sql.AppendLine(" WHERE IO = 2 AND HASCHILD = 0 AND [YEAR] = " + this._year + " AND CODE <   " + Constants.RdnameDef.OUTGUGU00);
                // SECTION must contain the trimmed text anywhere, not just at the start.
                // Apostrophes are doubled so a typed "O'K" is searched as the literal O'K.
                sql.AppendLine(" AND SECTION LIKE '%" + comboInputCode.Text.Trim().Replace("'", "''") + "%' ");
                sql.AppendLine(" ORDER BY CODE ");
                DataSet reDataSet = DataAccess.GetDataSet(sql.ToString());

                dvCode.SuspendLayout();
                // These 15 names are added as grid columns in this order. Each row array below
                // must follow the same order.
                string[] columnName = new string[] { "SECTION", "YEAR", "SEC1", "SEC2", "SEC3", "SEC4", "SECTION1", "SECTION2", "SECTION3", "SECTION4", "HASCHILD", "DEPTH", "IO", "FULLNAME", "CODE" };
                string[] columnType = new string[] { "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String" };

                foreach (DataColumn dc in ExtUtil.GetTable(columnName, columnType).Columns)
                {
                    dvCode.Columns.Add(dc.ColumnName, dc.ColumnName);
                }

                // Every column is hidden, and then only FULLNAME (the account path) and CODE are
                // shown, in that order.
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

                // No matches hides the popup and leaves it empty.
                if (reDataSet.Tables[0].Rows.Count == 0)
                {
                    dvCode.ResumeLayout();
                    dvCode.Visible = false;
                    return;
                }

                int i = 0;
                if (reDataSet.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in reDataSet.Tables[0].Rows)
                    {
                        // DEPTH sets both the indent and the path. SECTION is prefixed with
                        // Code.TabValue once per level below 1, and FULLNAME joins SECTION1
                        // through SECTIONn with two spaces. At depth 3 with SECTION1 "A", SECTION2
                        // "B" and SECTION3 "C", FULLNAME is "A  B  C". Rows with any other DEPTH
                        // are not shown.
                        if (dr["DEPTH"].ToString().Equals("1"))
                        {
                            dvCode.Rows.Add(new object[] {dr["SECTION"].ToString(),
                                dr["YEAR"].ToString(),
                                dr["SEC1"].ToString(), 
                                dr["SEC2"].ToString(),
                                dr["SEC3"].ToString(),
                                dr["SEC4"].ToString(),
                                dr["SECTION1"].ToString(),
                                dr["SECTION2"].ToString(),
                                dr["SECTION3"].ToString(),
                                dr["SECTION4"].ToString(),
                                dr["HASCHILD"].ToString(),
                                dr["DEPTH"].ToString(),
                                dr["IO"].ToString(),
                                dr["SECTION1"].ToString() , 
                                dr["CODE"].ToString()});
                        }
                        else if (dr["DEPTH"].ToString().Equals("2"))
                        {
                            dvCode.Rows.Add(new object[] {Code.TabValue + dr["SECTION"].ToString(),
                                dr["YEAR"].ToString(),
                                dr["SEC1"].ToString(), 
                                dr["SEC2"].ToString(),
                                dr["SEC3"].ToString(),
                                dr["SEC4"].ToString(),
                                dr["SECTION1"].ToString(),
                                dr["SECTION2"].ToString(),
                                dr["SECTION3"].ToString(),
                                dr["SECTION4"].ToString(),
                                dr["HASCHILD"].ToString(),
                                dr["DEPTH"].ToString(),
                                dr["IO"].ToString(),
                                dr["SECTION1"].ToString() + "  " +  dr["SECTION2"].ToString(), 
                                dr["CODE"].ToString()});
                        }
                        else if (dr["DEPTH"].ToString().Equals("3"))
                        {
                            dvCode.Rows.Add(new object[] {Code.TabValue + Code.TabValue + dr["SECTION"].ToString(),
                                dr["YEAR"].ToString(),
                                dr["SEC1"].ToString(), 
                                dr["SEC2"].ToString(),
                                dr["SEC3"].ToString(),
                                dr["SEC4"].ToString(),
                                dr["SECTION1"].ToString(),
                                dr["SECTION2"].ToString(),
                                dr["SECTION3"].ToString(),
                                dr["SECTION4"].ToString(),
                                dr["HASCHILD"].ToString(),
                                dr["DEPTH"].ToString(),
                                dr["IO"].ToString(),
                                dr["SECTION1"].ToString() + "  " + dr["SECTION2"].ToString() + "  " + dr["SECTION3"].ToString(), 
                                dr["CODE"].ToString()});
                        }
                        else if (dr["DEPTH"].ToString().Equals("4"))
                        {
                            dvCode.Rows.Add(new object[] {Code.TabValue + Code.TabValue + Code.TabValue + dr["SECTION"].ToString(),
                                dr["YEAR"].ToString(),
                                dr["SEC1"].ToString(), 
                                dr["SEC2"].ToString(),
                                dr["SEC3"].ToString(),
                                dr["SEC4"].ToString(),
                                dr["SECTION1"].ToString(),
                                dr["SECTION2"].ToString(),
                                dr["SECTION3"].ToString(),
                                dr["SECTION4"].ToString(),
                                dr["HASCHILD"].ToString(),
                                dr["DEPTH"].ToString(),
                                dr["IO"].ToString(),
                                dr["SECTION1"].ToString() + "  " + dr["SECTION2"].ToString() + "  " + dr["SECTION3"].ToString()  + "  " + dr["SECTION4"].ToString(), 
                                dr["CODE"].ToString()});
                        }

                        i = i + 1;


                    }

                    dvCode.ResumeLayout();
                    // The popup is placed 40 pixels below the combo, in the form's coordinates.
                    dvCode.Location = new Point(comboInputCode.Location.X, comboInputCode.Location.Y + 40);
                    dvCode.Visible = true;

                    if (dvCode.Rows.Count > 0)
                    {
                        // Row 0 becomes current so Enter in the combo, or Down (which jumps to row
                        // 1), works at once.
                        dvCode.CurrentCell = dvCode.Rows[0].Cells["CODE"];
                    }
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

        /// <summary>
        /// Double-clicking any cell picks the current row through SelectCode, the same path Enter
        /// takes.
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
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Enter inside the popup grid picks the current row. Other keys keep the grid's default
        /// behaviour.
        /// </summary>
        private void dvCode_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.Enter)
                {
                    if (dvCode.CurrentRow != null)
                    {
                        SelectCode(dvCode.CurrentRow.Index);
                    }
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

        /// <summary>
        /// Turns a popup row into the form's selection. The row's CODE passes through Code.GetFd
        /// and is compared with the trimmed CODE of each comboInputCodeSearch item. The first leaf
        /// match fills the code and name and moves focus to txtEtc.
        /// </summary>
        private void SelectCode(int rowNumber)
        {
            try
            {
                int dgvIndex = rowNumber;
                string fd = Code.GetFd(dvCode.Rows[dgvIndex].Cells["CODE"].Value);

                int index = -1;
                for (int i = 0; i < this.comboInputCodeSearch.Items.Count; i++)
                {
                    this.comboInputCodeSearch.SelectedIndex = i;
                    DataRowView drvTemp = (DataRowView)comboInputCodeSearch.Items[i];
                    // Items whose code matches but that have children are passed over, so a code
                    // found only on a parent item ends as no selection.
                    if (fd.Equals(drvTemp.Row["CODE"].ToString().Trim()))
                    {
                        if (drvTemp.Row["HASCHILD"].ToString().Equals("0"))
                        {
                            index = i;
                            txtCode.Text = drvTemp.Row["CODE"].ToString();
                            txtIosection.Text = drvTemp.Row["FULLNAME"].ToString();

                            txtEtc.Focus();

                            break;
                        }
                    }
                }

                if (index > -1)
                {
                    // The position found in comboInputCodeSearch is applied to comboInputCode. So
                    // both lists must hold their items in the same order for the right entry to be
                    // picked. If this changes the selected value,
                    // comboInputCode_SelectedValueChanged runs and refills the fields.
                    comboInputCode.SelectedIndex = index;
                    dvCode.Visible = false;
                    txtEtc.Focus();
                }
                else
                {
                    // Without a leaf match, the selection, code and name are cleared and the popup
                    // is closed.
                    comboInputCode.SelectedIndex = -1;
                    txtCode.Text = "";
                    txtIosection.Text = "";
                    dvCode.Visible = false;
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

        /// <summary>
        /// Typed characters re-arm the search. For a tab both branches run, so focus passes through
        /// txtEtc and ends on dvCode. A carriage return moves straight into the grid.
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
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #region 숫자한글로 변경
        /// <summary>
        /// Spells an amount in Korean numerals. Commas are removed and the number is padded to 12
        /// characters and read as three groups of four digits, for 억, 만 and units. Each non-zero
        /// digit gets its word plus 천, 백 or 십 by position. A group's unit word is added after any
        /// group that has a non-zero digit. Parse errors are not caught here and reach the caller.
        /// </summary>
        private string NumberToKorean(string strNumberMoney)
        {
            string MoneyToKorean = string.Empty;
            try
            {
                long t = long.Parse(strNumberMoney.Replace(",", string.Empty));
                string[] han1 = new string[] { "", "일", "이", "삼", "사", "오", "육", "칠", "팔", "구" };
                string[] han2 = new string[] { "", "십", "백", "천" };
                string[] han3 = new string[] { "", "만", "억" };

                int cnt = 0;
                if (t == 0)
                {
                    // Zero is returned directly as "영" because the digit loop would produce an
                    // empty string.
                    return "영";
                }

                // 12,345 pads to 000000012345. Group "0001" gives "일만", group "2345" gives
                // "이천삼백사십오", so the result is "일만이천삼백사십오". A leading 1 is spoken, so 10 gives
                // "일십".
                string str1 = t.ToString().PadLeft(12, '0');
                bool check = false;

                // 4자리씩 끊어서 계산
                for (int i = 0; i < str1.Length / 4; i++)
                {
                    // The grouping assumes at most 12 digits. For a negative value the '-' takes
                    // one of the padded positions and no case of the switch matches it.
                    string str2 = str1.Substring(i * 4, 4);
                    check = false;
                    for (int n = 0; n < str2.Length; n++)
                    {

                        cnt = str2.Length - n;
                        if (str2[n].ToString() == "0")
                        {
                        }
                        else
                        {
                            switch (str2[n].ToString())
                            {
                                case "1": MoneyToKorean += "일"; check = true; break;
                                case "2": MoneyToKorean += "이"; check = true; break;
                                case "3": MoneyToKorean += "삼"; check = true; break;
                                case "4": MoneyToKorean += "사"; check = true; break;
                                case "5": MoneyToKorean += "오"; check = true; break;
                                case "6": MoneyToKorean += "육"; check = true; break;
                                case "7": MoneyToKorean += "칠"; check = true; break;
                                case "8": MoneyToKorean += "팔"; check = true; break;
                                case "9": MoneyToKorean += "구"; check = true; break;
                            }

                            if (check)
                            {
                                // cnt counts positions from the right within the group, so the
                                // first of four digits uses han2[3], "천", and the last uses
                                // han2[0], which adds nothing.
                                MoneyToKorean += han2[(cnt - 1) % 4];
                            }
                        }

                    }
                    if (check)
                    {
                        // i = 0, 1, 2 map to han3[2], han3[1], han3[0]: "억", "만", then nothing for
                        // the last group.
                        MoneyToKorean += han3[2 - i];
                    }
                }

                // The sign comes from the original text, so "-5" returns "-오".
                if (strNumberMoney.Substring(0, 1).Equals("-"))
                {
                    MoneyToKorean = "-" + MoneyToKorean;
                }
            }
            finally
            {
            }

            return MoneyToKorean;
        }
        #endregion

        /// <summary>
        /// Fits detail1DataGridView to the form. Its height is the form height minus the caption,
        /// the upper group box, the footer and a 30-pixel margin, and its width is the form width
        /// minus 25. The footer is moved to sit 5 pixels below the grid.
        /// </summary>
        private void 도원동지출기록_Resize(object sender, EventArgs e)
        {
            try
            {
                detail1DataGridView.Height = this.Height - SystemInformation.CaptionHeight - dimodeGroupBox2.Height - gbFooter.Height - 30;
                detail1DataGridView.Width = this.Width - 25;

                Point locationfooter = detail1DataGridView.Location;
                locationfooter.Y = detail1DataGridView.Location.Y + detail1DataGridView.Height + 5;
                gbFooter.Location = locationfooter;

                // frmFinaceCode is resized only when it sits exactly at (this.Width, 0). In that
                // case its height is set to the form's height and its width is kept.
                if (frmFinaceCode != null)
                {
                    if (frmFinaceCode.Location == new Point(this.Width, 0))
                        frmFinaceCode.Size = new Size(frmFinaceCode.Size.Width, this.Height);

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
    }
}
