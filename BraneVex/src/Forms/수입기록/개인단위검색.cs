/*
 * Searches income records for one person, or for a household when the family box is checked, over
 * a date range and an optional finance code, then shows the matching rows with a count and a
 * total. Name, ID and code controls feed FillCashList, which builds a WHERE clause, stores it in
 * _whereCondition and queries either a union of twenty detail tables or the single table in
 * _tableName. FillTotalCashList then reuses that stored clause for COUNT and SUM, so it has to run
 * after FillCashList. Two code lists are filled by identical calls, and several handlers rely on
 * an index in the hidden list naming the same row in the visible one. Printing copies the grid
 * into a schema-only table enriched with per-person details, and a separate period picker sends
 * dates back through a callback.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win;

namespace BraneVex.Forms.수입기록
{
    public partial class 개인단위검색 : DimodeBaseSDI
    {
        /// <summary>
        /// Container released by the Dispose override in the designer part; it stays null unless
        /// something assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Collections.ArrayList _selectAttribute = new System.Collections.ArrayList();
        /// <summary>
        /// Print table: InitPrintData gives it the columns of a sample detail query with no rows,
        /// and SetPrintDataFast then adds one row per grid row.
        /// </summary>
        private System.Data.DataTable _printData = null;

        /// <summary>
        /// Period picker created up front, so the first click on btnDaySelect and the FormClosed
        /// handler both have an instance to close; each click replaces it with a fresh one.
        /// </summary>
        private BraneVex.Forms.공통.기간선택 _frmSpanSelect = new BraneVex.Forms.공통.기간선택();

        /// <summary>
        /// Finance year derived from the start date by DimodeDate.GetCashYear; several handlers
        /// refresh it before it is used to fill the code lists or to open the code reference
        /// dialog.
        /// </summary>
        string _cashYear = string.Empty;
        /// <summary>
        /// Clause built by FillCashList and read back by FillTotalCashList, so the totals describe
        /// the same filter as the last grid fill.
        /// </summary>
        string _whereCondition = string.Empty;
        string _orderCondition = string.Empty;

        /// <summary>
        /// Single table queried in the 현재재정검색 mode instead of the twenty-table union.
        /// </summary>
        string _tableName = Constants.Cash.CASHGUBUNEACH;

        /// <summary>
        /// InitializeComponent must come first: it creates the controls and sets this.Name, which
        /// is passed to SetPermissions.
        /// </summary>
        public 개인단위검색()
        {
            InitializeComponent();

            this.SetPermissions(this.Name);

            this.InitData();
        }

        private void InitData()
        {
            try
            {
                
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// Prepares the form: fills the year and period lists, loads both code lists for the
        /// current finance year with nothing selected, and puts focus in the name box.
        /// </summary>
        private void 개인헌금수입기록_Load(object sender, EventArgs e)
        {
            try
            {
                this.FillComboBox();
                // The visible and hidden code lists are filled by the same call with the same
                // arguments, so they hold the same rows in the same order; btnReference_Click
                // depends on this when it copies an index from one list to the other.
                IxveNix.Win.DimodeUtils.CashCode.FillCashCode(ref this.comboInputCode, Constants.Cash.CASHGUBUNBASIC, "1", Constants.Cash.CASHTHISYEAR, Constants.RdnameDef.COMGUGU00);
                // Starting with no selection keeps txtCode empty, so FillCashList adds no code
                // condition until the user picks a code.
                this.comboInputCode.SelectedIndex = -1;
                IxveNix.Win.DimodeUtils.CashCode.FillCashCode(ref this.comboInputCodeSearch, Constants.Cash.CASHGUBUNBASIC, "1", Constants.Cash.CASHTHISYEAR, Constants.RdnameDef.COMGUGU00);
                this.comboInputCodeSearch.SelectedIndex = -1;
                this.txtCode.Text = "";
                this.txtIosection.Text = "";

                // Focus starts in the name box, whose Leave handler runs a lookup and then a
                // search.
                this.ActiveControl = txtName;

                // Year and period stay hidden, but their values still drive the date pickers
                // through the handlers below, and comboYear.Text is passed on in family searches.
                this.comboYear.Visible = false;
                this.comboMonth.Visible = false;

                // In this environment the third radio button gets a different label, and
                // FillCashList gives it a combined name-and-ID rule instead of a partial-name
                // match.
                if (IxveNix.Win.Constants.LanroTec.C_ENV.Equals("dratatra"))
                {
                    this.radioLike.Text = "無ID";
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// Fills the year list and selects the current finance year, then fills the period list and
        /// selects its 전체 entry.
        /// </summary>
        private void FillComboBox()
        {
            try
            {
                // The year handler is detached while the list is filled and the year text is set,
                // so those changes do not rebuild the date range; it is attached again afterwards
                // for user changes.
                this.comboYear.SelectedIndexChanged -= new System.EventHandler(comboYear_SelectedIndexChanged);
                DefineLists.FillYears(ref this.comboYear);
                this.comboYear.Text = Constants.Cash.CASHTHISYEAR;
                this.comboYear.SelectedIndexChanged += new System.EventHandler(comboYear_SelectedIndexChanged);

                DefineLists.FillBungi(ref this.comboMonth);
                // The period handler stays attached, so selecting this item can run
                // cboMonth_SelectedIndexChanged and reset the date pickers from the chosen year
                // and period.
                this.comboMonth.SelectedItem = "전체";
            }
            finally { }
        }

        private void cboInputCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// Clears only the total amount; the count box and the grid keep their contents.
        /// </summary>
        private void ClearToalInfo()
        {
            try
            {
                this.txtTotal.Text = "";
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// Builds print data from the grid and opens the print form; when USEFASTREPORT is off the
        /// click does nothing.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                if (IxveNix.Win.Constants.USEFASTREPORT)
                {
                    // Order matters: InitPrintData replaces _printData with an empty table that
                    // has the right columns, and SetPrintDataFast then appends the grid rows to
                    // it.
                    InitPrintData();
                    SetPrintDataFast();

                    BraneVex.Forms.인쇄.개인단위인쇄 frm = new BraneVex.Forms.인쇄.개인단위인쇄();
                    frm._dataTable = _printData;
                    // When start and end are equal the span is one formatted date; otherwise it
                    // reads start ~ end, each side formatted by GetTimeType2.
                    if (this.timeIODateStart.Value.ToString().Equals(this.timeIODateEnd.Value.ToString()))
                        frm._span = DimodeDate.GetTimeType2(this.timeIODateStart.Value.ToString());
                    else
                        frm._span = DimodeDate.GetTimeType2(this.timeIODateStart.Value.ToString()) + " ~ " + DimodeDate.GetTimeType2(this.timeIODateEnd.Value.ToString());

                    // The total box holds either nothing or text with thousands separators. An
                    // empty box means zero; otherwise the commas are removed before conversion, so
                    // 1,234,500 becomes 1234500.
                    if (this.txtTotal.Text.Equals(""))
                    {
                        frm._totalMoney = 0;
                    }
                    else
                    {
                        frm._totalMoney = Convert.ToDecimal(this.txtTotal.Text.Replace(",", ""));
                    }

                    // The print form's family or person option follows chkFam, matching the filter
                    // used by the last search.
                    if (this.chkFam.Checked)
                    {
                        frm.radioFam.Checked = true;
                    }
                    else
                    {
                        frm.radioPer.Checked = true;
                    }

                    // Modal, so the print form has finished with _printData before the click
                    // returns.
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// When both a year and a period are chosen, the date pickers are reset to that period. The
        /// list index is passed one-based, so index 0 is sent as 1 and index 2 as 3.
        /// </summary>
        private void cboMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.comboYear.SelectedIndex > -1 && this.comboMonth.SelectedIndex > -1)
                {
                    DimodeDate.MakeDayFromTo8(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.comboYear.Text, this.comboMonth.SelectedIndex + 1,
                        Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD, ref this.timeIODateStart, ref this.timeIODateEnd);
                }

                // _cashYear is refreshed from the start date in every case, even when the range
                // was not rebuilt.
                _cashYear = DimodeDate.GetCashYear(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty grid produces no export; otherwise the grid itself is handed to
                // DimodeExcel.
                if (this.cashListDataGridView.Rows.Count == 0) return;

                DimodeExcel excel = new DimodeExcel();
                excel.ShowExcel(this.cashListDataGridView);
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// Lets only digits and backspace through; any other key is marked handled, so it never
        /// reaches the text box.
        /// </summary>
        private void txtMoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != '\b')
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }
        
        /// <summary>
        /// A new start date can fall in another finance year, so both code lists are refilled for
        /// that year and any chosen code and its display are cleared.
        /// </summary>
        private void timeIODateStart_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                _cashYear = DimodeDate.GetCashYear(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
                // The same call with the same arguments fills both lists, which keeps their
                // indexes aligned as they are at load.
                IxveNix.Win.DimodeUtils.CashCode.FillCashCode(ref this.comboInputCode, Constants.Cash.CASHGUBUNBASIC, "1", _cashYear, Constants.RdnameDef.COMGUGU00);
                this.comboInputCode.SelectedIndex = -1;
                IxveNix.Win.DimodeUtils.CashCode.FillCashCode(ref this.comboInputCodeSearch, Constants.Cash.CASHGUBUNBASIC, "1", _cashYear, Constants.RdnameDef.COMGUGU00);
                this.comboInputCodeSearch.SelectedIndex = -1;
                this.txtCode.Text = "";
                this.txtIosection.Text = "";
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// Opens the code reference dialog for the start date's finance year and, on OK, selects
        /// the returned code if it is a leaf entry.
        /// </summary>
        private void btnReference_Click(object sender, EventArgs e)
        {
            try
            {
                _cashYear = DimodeDate.GetCashYear(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);

                BraneVex.Forms.공통.참조재정코드 frm = new BraneVex.Forms.공통.참조재정코드();
                frm.DrawInCode(_cashYear);
                frm.ShowDialog();
                // ShowDialog blocks until the dialog closes, so its DialogResult and return data
                // are final at this point.
                DialogResult dr = frm.DialogResult;

                if (dr == DialogResult.OK)
                {
                    DataTable dt = new DataTable();
                    dt = frm.GetReturnData();
                    // A missing or empty result leaves the current selection as it was.
                    if (dt == null) return;
                    if (dt.Rows.Count == 0) return;

                    // Only the first returned row is used.
                    string ddd = dt.Rows[0]["CODE"].ToString();
                    int selectIndex = -1;

                    // Scans the hidden list for the same CODE. Only rows whose HASCHILD is "0" are
                    // accepted, and the first such match wins. Selecting each item in turn leaves
                    // the hidden list on the last index visited.
                    for (int i = 0; i < this.comboInputCodeSearch.Items.Count; i++)
                    {
                        this.comboInputCodeSearch.SelectedIndex = i;
                        DataRowView drv = (DataRowView)this.comboInputCodeSearch.Items[i];

                        if (ddd.Equals(drv.Row["CODE"].ToString().Trim()))
                        {
                            if (drv.Row["HASCHILD"].ToString().Equals("0"))
                            {
                                selectIndex = i;
                                this.txtCode.Text = drv.Row["CODE"].ToString();
                                this.txtIosection.Text = drv.Row["FULLNAME"].ToString();
                                break;
                            }
                        }
                    }

                    // Because both lists hold the same rows, the hidden list's index is applied to
                    // the visible one; that selection change can also run
                    // comboInputCode_SelectedValueChanged.
                    if (selectIndex > -1)
                    {
                        this.comboInputCode.SelectedIndex = selectIndex;
                    }
                    else
                    {
                        // A code that has children, or is not found, clears the selection and both
                        // code boxes, so the next search uses no code condition.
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
            finally { }
        }

        /// <summary>
        /// Refreshes _cashYear from the start date, then searches.
        /// </summary>
        private void btnRangeSearch_Click(object sender, EventArgs e)
        {
            _cashYear = DimodeDate.GetCashYear(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
            SearchData();
        }

        /// <summary>
        /// Fills the grid and then the totals; this order is required because FillTotalCashList
        /// reads the clause that FillCashList stores.
        /// </summary>
        private void SearchData()
        {
            try
            {
                if (this.chkFam.Checked)
                {
                    // Family mode first calls SetIOPERSHID with the hidden year list's text. It
                    // then tells the user that family searches match only on the household head's
                    // member number.
                    BraneVex.Forms.설치.디비컨트롤.SetIOPERSHID(this.comboYear.Text);

                    this.InformationMessage("가족단위로 검색할 때에는 신앙세대주의 교번 조건으로만 검색을 합니다.");
                    FillCashList();
                    FillTotalCashList();
                }
                else
                {
                    FillCashList();
                    FillTotalCashList();
                }
            }
            finally { }
        }

        /// <summary>
        /// Builds the filter from the screen and stores it in _whereCondition, queries either all
        /// twenty detail tables or _tableName, then binds the result to the grid with labels,
        /// widths and money formatting.
        /// </summary>
        private void FillCashList()
        {
            try
            {
                System.Text.StringBuilder stb = new System.Text.StringBuilder();
                string wherecz = string.Empty;

                System.Collections.ArrayList wherecon = new System.Collections.ArrayList();
                // The date range is always the first entry. Dashes are dropped from each
                // yyyy-MM-dd picker value, giving an eight-digit yyyyMMdd integer, and the pair
                // becomes a from/to entry; since this entry is always present, the list given to
                // GetWhere is never empty.
                wherecon.Add(new System.Collections.DictionaryEntry("IODATE1", new System.Collections.DictionaryEntry(Convert.ToInt32(this.timeIODateStart.Value.Replace("-","")), Convert.ToInt32(this.timeIODateEnd.Value.Replace("-","")))));

                // A code condition is added only when txtCode has text. The marker text that
                // comboInputCode_SelectedValueChanged sets for a code with children switches the
                // match from CODE to SEC1 through SEC4. For example, code 12 gives (SEC1 = 12 OR
                // SEC2 = 12 OR SEC3 = 12 OR SEC4 = 12).
                if (this.txtCode.Text.Length > 0)
                {
                    if (!this.txtIosection.Text.Equals("세부항목이 아닙니다! 조회만 가능합니다"))
                    {
                        wherecon.Add(new System.Collections.DictionaryEntry("CODE", Convert.ToInt32(this.txtCode.Text)));
                    }
                    else
                    {
                        int code = Convert.ToInt32(this.txtCode.Text);
                        wherecon.Add(new System.Collections.DictionaryEntry("", "(SEC1 = " + code + " OR SEC2 = " + code + " OR SEC3 = " + code + " OR SEC4 = " + code + ")"));
                    }
                }

                // Family mode filters on the household head number in txtHid, which a name lookup
                // fills when it finds exactly one person; when txtHid is empty, the literal
                // -98989878 goes into IOPERSID instead.
                if (this.chkFam.Checked) //세대주
                {
                    if (this.txtHid.Text.Length > 0)
                    {
                        wherecon.Add(new System.Collections.DictionaryEntry("IOPERSHID", this.txtHid.Text));
                    }
                    else
                    {
                        wherecon.Add(new System.Collections.DictionaryEntry("IOPERSID", "-98989878"));
                    }
                }
                else
                {
                    // Person mode picks its condition from the radio buttons: exact ID, exact
                    // name, or the third option.
                    if (this.radioid.Checked)
                    {
                        if (this.txtId.Text.Length > 0)
                        {
                            // txtId accepts at most eight characters, so a numeric ID fits in an
                            // int. Text that is not numeric throws here and ends in DisplayError
                            // before the grid is rebound.
                            wherecon.Add(new System.Collections.DictionaryEntry("IOPERSID", Convert.ToInt32(this.txtId.Text)));
                        }
                        else
                        {
                            // An empty ID box still adds an IOPERSID entry, using the same literal
                            // as the family branch.
                            wherecon.Add(new System.Collections.DictionaryEntry("IOPERSID", "-98989878"));
                        }
                    }
                    else if (this.radioName.Checked)
                    {
                        // Exact name match. Single quotes are removed from the typed name first,
                        // and an empty name is still added as a condition.
                        wherecon.Add(new System.Collections.DictionaryEntry("IOPERS", this.txtName.Text.Replace("'", "")));
                    }
                    else if (this.radioLike.Checked)
                    {
                        // In this environment the third option matches the exact name and the
                        // exact ID together. An empty name is replaced by a fixed text, and an
                        // empty ID matches rows whose IOPERSID is 0, empty or NULL.
                        if (IxveNix.Win.Constants.LanroTec.C_ENV.Equals("dratatra"))
                        {
                            if (this.txtName.Text.Length > 0)
                            {
                                wherecon.Add(new System.Collections.DictionaryEntry("IOPERS", this.txtName.Text.Replace("'", "")));
                            }
                            else
                            {
                                wherecon.Add(new System.Collections.DictionaryEntry("IOPERS", "-없음"));
                            }

                            if (this.txtId.Text.Length > 0)
                            {
                                wherecon.Add(new System.Collections.DictionaryEntry("IOPERSID", Convert.ToInt32(this.txtId.Text)));
                            }
                            else
                            {
                                wherecon.Add(new System.Collections.DictionaryEntry("", "(IOPERSID IN ('0','') OR IOPERSID IS NULL)"));
                            }
                        }
                        else
                        {
                            // Elsewhere the third option wraps the quote-stripped name in % signs,
                            // so abc becomes %abc%; an empty name gets the same fixed text as
                            // above.
                            if (this.txtName.Text.Length > 0)
                            {
                                wherecon.Add(new System.Collections.DictionaryEntry("IOPERS", "%" + this.txtName.Text.Replace("'", "") + "%"));
                            }
                            else
                            {
                                wherecon.Add(new System.Collections.DictionaryEntry("IOPERS", "-없음"));
                            }
                        }
                    }
                }

                // All collected entries are joined with AND by GetWhere.
                wherecz = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhere(wherecon, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.And);
                
                // Rows are also limited to IO values 1 and 3. This text is appended to GetWhere's
                // output and is part of the stored clause, so the totals use it too.
                wherecz += " AND [IO] IN('1', '3')";

                _whereCondition = wherecz;

                if (this.radioAllCash.Checked)
                {
                    // All mode: the twenty detail tables are stacked with UNION ALL, each tagged
                    // with its table number as GUBUN, and the stored clause filters the combined
                    // set aliased a. Every branch selects the same columns in the same order, as
                    // UNION ALL requires.
                    stb.AppendLine(" SELECT IODATE1, [IOSECTION], IOPERSID, [IOPERS], [MONEY], [PARTNER], [ETC], [PART], OBANKNAME , [IOSECTIONS], CODE ");
                    stb.AppendLine(" FROM ");
                    stb.AppendLine(" (    ");
                    stb.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC,  [PARTNER], [PART],  IOSECTION, OBANKNAME, IOSECTIONS, IO, SEC1, SEC2, SEC3, SEC4, 1 AS GUBUN FROM " + IxveNix.Win.Constants.TableNames.IODETAIL1D);
                    stb.AppendLine("    UNION  ALL  ");
                    stb.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC,  [PARTNER], [PART],  IOSECTION, OBANKNAME, IOSECTIONS, IO, SEC1, SEC2, SEC3, SEC4, 2 AS GUBUN FROM " + IxveNix.Win.Constants.TableNames.IODETAIL2D);
                    stb.AppendLine("    UNION  ALL  ");
                    stb.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC,  [PARTNER], [PART],  IOSECTION, OBANKNAME, IOSECTIONS, IO, SEC1, SEC2, SEC3, SEC4, 3 AS GUBUN FROM " + IxveNix.Win.Constants.TableNames.IODETAIL3D);
                    stb.AppendLine("    UNION  ALL  ");
                    stb.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC,  [PARTNER], [PART],  IOSECTION, OBANKNAME, IOSECTIONS, IO, SEC1, SEC2, SEC3, SEC4, 4 AS GUBUN FROM " + IxveNix.Win.Constants.TableNames.IODETAIL4D);
                    stb.AppendLine("    UNION  ALL  ");
                    stb.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC,  [PARTNER], [PART],  IOSECTION, OBANKNAME, IOSECTIONS, IO, SEC1, SEC2, SEC3, SEC4, 5 AS GUBUN FROM " + IxveNix.Win.Constants.TableNames.IODETAIL5D);
                    stb.AppendLine("    UNION  ALL  ");
                    stb.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC,  [PARTNER], [PART],  IOSECTION, OBANKNAME, IOSECTIONS, IO, SEC1, SEC2, SEC3, SEC4, 6 AS GUBUN FROM " + IxveNix.Win.Constants.TableNames.IODETAIL6D);
                    stb.AppendLine("    UNION  ALL  ");
                    stb.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC,  [PARTNER], [PART],  IOSECTION, OBANKNAME, IOSECTIONS, IO, SEC1, SEC2, SEC3, SEC4, 7 AS GUBUN FROM " + IxveNix.Win.Constants.TableNames.IODETAIL7D);
                    stb.AppendLine("    UNION  ALL  ");
                    stb.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC,  [PARTNER], [PART],  IOSECTION, OBANKNAME, IOSECTIONS, IO, SEC1, SEC2, SEC3, SEC4, 8 AS GUBUN FROM " + IxveNix.Win.Constants.TableNames.IODETAIL8D);
                    stb.AppendLine("    UNION  ALL  ");
                    stb.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC,  [PARTNER], [PART],  IOSECTION, OBANKNAME, IOSECTIONS, IO, SEC1, SEC2, SEC3, SEC4, 9 AS GUBUN FROM " + IxveNix.Win.Constants.TableNames.IODETAIL9D);
                    stb.AppendLine("    UNION  ALL  ");
                    stb.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC,  [PARTNER], [PART],  IOSECTION, OBANKNAME, IOSECTIONS, IO, SEC1, SEC2, SEC3, SEC4, 10 AS GUBUN FROM " + IxveNix.Win.Constants.TableNames.IODETAIL10D);
                    stb.AppendLine("    UNION  ALL  ");
                    stb.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC,  [PARTNER], [PART],  IOSECTION, OBANKNAME, IOSECTIONS, IO, SEC1, SEC2, SEC3, SEC4, 11 AS GUBUN FROM " + IxveNix.Win.Constants.TableNames.IODETAIL11D);
                    stb.AppendLine("    UNION  ALL  ");
                    stb.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC,  [PARTNER], [PART],  IOSECTION, OBANKNAME, IOSECTIONS, IO, SEC1, SEC2, SEC3, SEC4, 12 AS GUBUN FROM " + IxveNix.Win.Constants.TableNames.IODETAIL12D);
                    stb.AppendLine("    UNION  ALL  ");
                    stb.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC,  [PARTNER], [PART],  IOSECTION, OBANKNAME, IOSECTIONS, IO, SEC1, SEC2, SEC3, SEC4, 13 AS GUBUN FROM " + IxveNix.Win.Constants.TableNames.IODETAIL13D);
                    stb.AppendLine("    UNION  ALL  ");
                    stb.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC,  [PARTNER], [PART],  IOSECTION, OBANKNAME, IOSECTIONS, IO, SEC1, SEC2, SEC3, SEC4, 14 AS GUBUN FROM " + IxveNix.Win.Constants.TableNames.IODETAIL14D);
                    stb.AppendLine("    UNION  ALL  ");
                    stb.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC,  [PARTNER], [PART],  IOSECTION, OBANKNAME, IOSECTIONS, IO, SEC1, SEC2, SEC3, SEC4, 15 AS GUBUN FROM " + IxveNix.Win.Constants.TableNames.IODETAIL15D);
                    stb.AppendLine("    UNION  ALL  ");
                    stb.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC,  [PARTNER], [PART],  IOSECTION, OBANKNAME, IOSECTIONS, IO, SEC1, SEC2, SEC3, SEC4, 16 AS GUBUN FROM " + IxveNix.Win.Constants.TableNames.IODETAIL16D);
                    stb.AppendLine("    UNION  ALL  ");
                    stb.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC,  [PARTNER], [PART],  IOSECTION, OBANKNAME, IOSECTIONS, IO, SEC1, SEC2, SEC3, SEC4, 17 AS GUBUN FROM " + IxveNix.Win.Constants.TableNames.IODETAIL17D);
                    stb.AppendLine("    UNION  ALL  ");
                    stb.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC,  [PARTNER], [PART],  IOSECTION, OBANKNAME, IOSECTIONS, IO, SEC1, SEC2, SEC3, SEC4, 18 AS GUBUN FROM " + IxveNix.Win.Constants.TableNames.IODETAIL18D);
                    stb.AppendLine("    UNION  ALL  ");
                    stb.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC,  [PARTNER], [PART],  IOSECTION, OBANKNAME, IOSECTIONS, IO, SEC1, SEC2, SEC3, SEC4, 19 AS GUBUN FROM " + IxveNix.Win.Constants.TableNames.IODETAIL19D);
                    stb.AppendLine("    UNION  ALL  ");
                    stb.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC,  [PARTNER], [PART],  IOSECTION, OBANKNAME, IOSECTIONS, IO, SEC1, SEC2, SEC3, SEC4, 20 AS GUBUN FROM " + IxveNix.Win.Constants.TableNames.IODETAIL20D);
                    stb.AppendLine(" ) a  ");
                    stb.AppendLine(wherecz);
                }
                else
                {
                    // Current mode reads only _tableName, with the same outer column list as the
                    // union, so the grid layout below fits both modes.
                    stb.AppendLine("SELECT IODATE1, [IOSECTION], IOPERSID, [IOPERS], [MONEY],[PARTNER], [ETC], [PART], OBANKNAME, [IOSECTIONS], CODE FROM " + _tableName + " ");  
                    stb.AppendLine(wherecz);
                }
                
                // Rows come back ordered by code, then by date.
                stb.AppendLine(" ORDER BY CODE, IODATE1 ");

                System.Data.DataSet ds = DataAccess.GetDataSet(stb.ToString());
                this.cashListDataGridView.DataSource = ds.Tables[0];
                this.cashListDataGridView.SortDisable();
                // The nine labels and nine widths line up with the first nine selected columns,
                // IODATE1 through OBANKNAME. IOSECTIONS and CODE come last and are hidden but can
                // still be read by SetPrintDataFast, so changing the SELECT column order means
                // changing these arrays as well.
                this.cashListDataGridView.ColumnsLabelText(new string[] { "날짜", "분류항목", "ID", "이름", "금액", "배우자", "비고", "예배", "은행" });
                this.cashListDataGridView.ColumnsSize(new int[] { 60, 180, 70, 70, 80, 100, 60, 90, 170 });
                this.cashListDataGridView.ColumnsInvisible(new string[] { "IOSECTIONS", "CODE" });

                // Money shows right-aligned with thousands separators and up to two decimals, so
                // 1234567.5 displays as 1,234,567.5.
                this.cashListDataGridView.Columns["MONEY"].DefaultCellStyle.Format = "###,###,###.##";
                this.cashListDataGridView.Columns["MONEY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.cashListDataGridView.Columns["IOSECTIONS"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                this.cashListDataGridView.Columns["IOSECTION"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// Counts and sums the rows matching _whereCondition over the same source as the grid, and
        /// shows both values in the bottom boxes.
        /// </summary>
        private void FillTotalCashList()
        {
            try
            {
                System.Text.StringBuilder stb = new System.Text.StringBuilder();
                DataSet ds = new DataSet();

                if (this.radioAllCash.Checked)
                {
                    // Same twenty-table union as FillCashList, without GUBUN, PARTNER and PART,
                    // which the count and sum do not need.
                    stb.AppendLine(" SELECT COUNT(*) AS TCOUNT , SUM(MONEY) AS TSUMMONEY ");
                    stb.AppendLine(" FROM ");
                    stb.AppendLine(" (    ");
                    stb.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, OBANKNAME, IOSECTIONS, IO, SEC1, SEC2, SEC3, SEC4 FROM " + IxveNix.Win.Constants.TableNames.IODETAIL1D);
                    stb.AppendLine("    UNION  ALL  ");
                    stb.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, OBANKNAME, IOSECTIONS, IO, SEC1, SEC2, SEC3, SEC4 FROM " + IxveNix.Win.Constants.TableNames.IODETAIL2D);
                    stb.AppendLine("    UNION  ALL  ");
                    stb.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, OBANKNAME, IOSECTIONS, IO, SEC1, SEC2, SEC3, SEC4 FROM " + IxveNix.Win.Constants.TableNames.IODETAIL3D);
                    stb.AppendLine("    UNION  ALL  ");
                    stb.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, OBANKNAME, IOSECTIONS, IO, SEC1, SEC2, SEC3, SEC4 FROM " + IxveNix.Win.Constants.TableNames.IODETAIL4D);
                    stb.AppendLine("    UNION  ALL  ");
                    stb.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, OBANKNAME, IOSECTIONS, IO, SEC1, SEC2, SEC3, SEC4 FROM " + IxveNix.Win.Constants.TableNames.IODETAIL5D);
                    stb.AppendLine("    UNION  ALL  ");
                    stb.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, OBANKNAME, IOSECTIONS, IO, SEC1, SEC2, SEC3, SEC4 FROM " + IxveNix.Win.Constants.TableNames.IODETAIL6D);
                    stb.AppendLine("    UNION  ALL  ");
                    stb.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, OBANKNAME, IOSECTIONS, IO, SEC1, SEC2, SEC3, SEC4 FROM " + IxveNix.Win.Constants.TableNames.IODETAIL7D);
                    stb.AppendLine("    UNION  ALL  ");
                    stb.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, OBANKNAME, IOSECTIONS, IO, SEC1, SEC2, SEC3, SEC4 FROM " + IxveNix.Win.Constants.TableNames.IODETAIL8D);
                    stb.AppendLine("    UNION  ALL  ");
                    stb.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, OBANKNAME, IOSECTIONS, IO, SEC1, SEC2, SEC3, SEC4 FROM " + IxveNix.Win.Constants.TableNames.IODETAIL9D);
                    stb.AppendLine("    UNION  ALL  ");
                    stb.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, OBANKNAME, IOSECTIONS, IO, SEC1, SEC2, SEC3, SEC4 FROM " + IxveNix.Win.Constants.TableNames.IODETAIL10D);
                    stb.AppendLine("    UNION  ALL  ");
                    stb.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, OBANKNAME, IOSECTIONS, IO, SEC1, SEC2, SEC3, SEC4 FROM " + IxveNix.Win.Constants.TableNames.IODETAIL11D);
                    stb.AppendLine("    UNION  ALL  ");
                    stb.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, OBANKNAME, IOSECTIONS, IO, SEC1, SEC2, SEC3, SEC4 FROM " + IxveNix.Win.Constants.TableNames.IODETAIL12D);
                    stb.AppendLine("    UNION  ALL  ");
                    stb.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, OBANKNAME, IOSECTIONS, IO, SEC1, SEC2, SEC3, SEC4 FROM " + IxveNix.Win.Constants.TableNames.IODETAIL13D);
                    stb.AppendLine("    UNION  ALL  ");
                    stb.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, OBANKNAME, IOSECTIONS, IO, SEC1, SEC2, SEC3, SEC4 FROM " + IxveNix.Win.Constants.TableNames.IODETAIL14D);
                    stb.AppendLine("    UNION  ALL  ");
                    stb.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, OBANKNAME, IOSECTIONS, IO, SEC1, SEC2, SEC3, SEC4 FROM " + IxveNix.Win.Constants.TableNames.IODETAIL15D);
                    stb.AppendLine("    UNION  ALL  ");
                    stb.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, OBANKNAME, IOSECTIONS, IO, SEC1, SEC2, SEC3, SEC4 FROM " + IxveNix.Win.Constants.TableNames.IODETAIL16D);
                    stb.AppendLine("    UNION  ALL  ");
                    stb.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, OBANKNAME, IOSECTIONS, IO, SEC1, SEC2, SEC3, SEC4 FROM " + IxveNix.Win.Constants.TableNames.IODETAIL17D);
                    stb.AppendLine("    UNION  ALL  ");
                    stb.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, OBANKNAME, IOSECTIONS, IO, SEC1, SEC2, SEC3, SEC4 FROM " + IxveNix.Win.Constants.TableNames.IODETAIL18D);
                    stb.AppendLine("    UNION  ALL  ");
                    stb.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, OBANKNAME, IOSECTIONS, IO, SEC1, SEC2, SEC3, SEC4 FROM " + IxveNix.Win.Constants.TableNames.IODETAIL19D);
                    stb.AppendLine("    UNION  ALL  ");
                    stb.AppendLine("    SELECT CODE, IODATE1, MONEY, IOPERS, IOPERSID, IOPERSHID, ETC, IOSECTION, OBANKNAME, IOSECTIONS, IO, SEC1, SEC2, SEC3, SEC4 FROM " + IxveNix.Win.Constants.TableNames.IODETAIL20D);
                    stb.AppendLine(" ) a  ");
                    stb.AppendLine(_whereCondition);
                }
                else
                {
                    stb.AppendLine(" SELECT COUNT(*) AS TCOUNT , SUM(MONEY) AS TSUMMONEY   ");
                    stb.AppendLine(" FROM " + _tableName);
                    stb.AppendLine(_whereCondition);
                }
                
                ds = DataAccess.GetDataSet(stb.ToString());

                // Both boxes are cleared before the result is checked, so a missing result leaves
                // them blank instead of showing the previous search.
                this.txtTotalCount.Text = "";
                this.txtTotal.Text = "";

                // With no table or no row the method returns, leaving both boxes blank.
                if (ds.Tables.Count == 0) return;
                if (ds.Tables[0].Rows.Count == 0) return;

                // A count of 0, or a NULL that reads as an empty string, shows as blank.
                if (ds.Tables[0].Rows[0][0].ToString() == "" || ds.Tables[0].Rows[0][0].ToString() == "0")
                    this.txtTotalCount.Text = "";
                else
                {
                    decimal cc = Convert.ToDecimal(ds.Tables[0].Rows[0][0].ToString());
                    // The count is formatted as currency and its first character is dropped. Under
                    // a culture that puts a one-character symbol first and shows no decimals,
                    // 1234567 becomes 1,234,567.
                    this.txtTotalCount.Text = cc.ToString("C").Substring(1);
                }

                // The sum follows the same rule; SUM over no rows yields NULL, which also shows
                // blank.
                if (ds.Tables[0].Rows[0][1].ToString() == "" || ds.Tables[0].Rows[0][1].ToString() == "0")
                    this.txtTotal.Text = "";
                else
                {
                    decimal cc = Convert.ToDecimal(ds.Tables[0].Rows[0][1].ToString());
                    this.txtTotal.Text = cc.ToString("C").Substring(1);
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// Leaving the name box runs a search. With the third option, a non-empty name searches at
        /// once. Otherwise the name is looked up: no match returns without searching, one match
        /// fills name, ID and household ID, and several matches search with whatever IDs the boxes
        /// already hold.
        /// </summary>
        private void txtName_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.radioLike.Checked)
                {
                    // A blank or whitespace-only name stops here without searching.
                    if (this.txtName.Text.Trim().Equals("")) return;

                    SearchData();
                }
                else
                {
                    if (this.txtName.Text.Trim().Equals("")) return;

                    BraneVex.Forms.공통.교인선택 frm = new BraneVex.Forms.공통.교인선택();
                    DataTable dt = new DataTable();
                    dt = frm.GetPersonInfomation(IxveNix.Win.Constants.LanroTec.USEENCYPTOPT, Constants.EVNKEY, this.txtName.Text, false);

                    if (dt.Rows.Count == 0) return;
                    
                    if (dt.Rows.Count == 1)
                    {
                        this.txtName.Text = dt.Rows[0]["NAME"].ToString();
                        this.txtId.Text = dt.Rows[0]["ID"].ToString();
                        this.txtHid.Text = dt.Rows[0]["HID"].ToString();
                    }

                    SearchData();
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// Clearing the name also clears the ID and the household ID, so a later search does not
        /// use the previous person's numbers.
        /// </summary>
        private void txtName_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.txtName.Text.Trim().Equals(""))
                {
                    this.txtId.Text = "";
                    this.txtHid.Text = "";
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// Looks the ID up in PTABLE. No match clears the name; exactly one match shows the name
        /// and moves focus to the search button; several matches change nothing.
        /// </summary>
        private void txtId_Leave(object sender, EventArgs e)
        {
            try
            {
                if (this.txtId.Text.Trim().Equals("")) return;

                BraneVex.Forms.공통.교인선택 frm = new BraneVex.Forms.공통.교인선택();

                DataTable dt = IxveNix.Win.DimodeUtils.PTable.GetPinfoByid(IxveNix.Win.Constants.LanroTec.USEENCYPTOPT, Constants.EVNKEY, this.txtId.Text, IxveNix.Win.Constants.TableNames.PTABLE);

                if (dt.Rows.Count == 0)
                {
                    this.txtName.Text = string.Empty;
                    return;
                }

                if (dt.Rows.Count == 1)
                {
                    this.txtName.Text = dt.Rows[0]["NAME"].ToString();

                    this.btnRangeSearch.Focus();
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        private void txtId_TextChanged(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// On leaving the year list the date range is rebuilt from year and period without the
        /// index checks used by the SelectedIndexChanged handlers, so a period index of -1 is
        /// passed as 0; the chosen code is cleared as well.
        /// </summary>
        private void cboYear_Leave(object sender, EventArgs e)
        {
            try
            {
                DimodeDate.MakeDayFromTo8(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.comboYear.Text, this.comboMonth.SelectedIndex + 1,
                    Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD, ref this.timeIODateStart, ref this.timeIODateEnd);

                this.comboInputCode.SelectedIndex = -1;
                this.txtCode.Text = "";
                this.txtIosection.Text = "";
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// Enter moves focus to the ID box, which raises txtName's Leave event and, through it, the
        /// lookup and search.
        /// </summary>
        private void txtName_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == (int)System.Windows.Forms.Keys.Enter)
                {
                    txtId.Focus();
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// Delete and Backspace both wipe the typed code and its display boxes. Enter resolves the
        /// typed text as the start of a SECTION name.
        /// </summary>
        private void comboInputCode_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == (int)System.Windows.Forms.Keys.Delete)
                {
                    this.comboInputCode.Text = "";
                    this.txtCode.Text = "";
                    this.txtIosection.Text = "";
                    return;
                }
                else if (e.KeyValue == (int)System.Windows.Forms.Keys.Back)
                {
                    this.comboInputCode.Text = "";
                    this.txtCode.Text = "";
                    this.txtIosection.Text = "";
                    return;
                }
                else if (e.KeyValue == (int)System.Windows.Forms.Keys.Enter)
                {
                    if (this.comboInputCode.Text.Equals(""))
                    {
                        this.txtCode.Text = "";
                        this.txtIosection.Text = "";
                        return;
                    }

                    string searchString = this.comboInputCode.Text;
                    int selectIndex = -1;

                    // Each hidden-list row's SECTION is cut by GetLeft to the typed length and
                    // compared, so typing ab matches a SECTION starting with ab. Only leaf rows
                    // (HASCHILD "0") qualify, and the first one fills the visible text, the code
                    // and the full name.
                    for (int i = 0; i < this.comboInputCodeSearch.Items.Count; i++)
                    {
                        this.comboInputCodeSearch.SelectedIndex = i;
                        DataRowView drv = (DataRowView)this.comboInputCodeSearch.SelectedItem;

                        if (IxveNix.Win.DimodeUtils.ExtUtil.GetLeft(drv.Row["SECTION"].ToString().Trim(), searchString.Length).Equals(searchString))
                        {
                            if (drv.Row["HASCHILD"].ToString().Equals("0"))
                            {
                                selectIndex = i;

                                this.comboInputCode.Text = drv.Row["SECTION"].ToString();
                                this.txtCode.Text = drv.Row["CODE"].ToString();
                                this.txtIosection.Text = drv.Row["FULLNAME"].ToString();
                                break;
                            }
                        }
                    }

                    // When no leaf matches, the code boxes are cleared but the typed text stays in
                    // the list.
                    if (selectIndex < 0)
                    {
                        this.txtCode.Text ="";
                        this.txtIosection.Text = "";
                    }
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// Runs the sample detail query only to get its columns. Clone copies the schema without
        /// rows, so each print starts from a new, empty _printData.
        /// </summary>
        private void InitPrintData() 
        {
            try
            {
                System.Data.DataSet ds = DataAccess.GetDataSet(IxveNix.Win.DimodeUtils.CashCode.GetSampleCashIodetail1d());
            
                DataTable dt = ds.Tables[0];
                this._printData = dt.Clone(); 
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// Copies each grid row into _printData, numbering the rows from 1 in U and adding person
        /// details looked up by ID.
        /// </summary>
        private void SetPrintDataFast()
        {
            try
            {
                int u = 1;
                foreach (DataGridViewRow dataGridViewRow in cashListDataGridView.Rows)
                {
                    DataRow dr = _printData.NewRow();
                    dr["U"] = u;
                    // CODE, IOPERSID and MONEY pass through Code.GetZero; IO is set to 1 for every
                    // row, since the grid carries no IO column.
                    dr["CODE"] = Code.GetZero(dataGridViewRow.Cells["CODE"].Value.ToString());
                    dr["IOSECTION"] = dataGridViewRow.Cells["IOSECTION"].Value.ToString();
                    dr["IOSECTIONS"] = dataGridViewRow.Cells["IOSECTIONS"].Value.ToString();
                    dr["IO"] = 1;
                    dr["IODATE1"] = dataGridViewRow.Cells["IODATE1"].Value.ToString();
                    dr["IOPERSID"] = Code.GetZero(dataGridViewRow.Cells["IOPERSID"].Value.ToString());
                    dr["IOPERS"] = dataGridViewRow.Cells["IOPERS"].Value.ToString();
                    dr["MONEY"] = Code.GetZero(dataGridViewRow.Cells["MONEY"].Value.ToString());
                    dr["ETC"] = dataGridViewRow.Cells["ETC"].Value.ToString();

                    // One PTABLE lookup per grid row. A person who is not found gets empty strings
                    // for all six detail fields.
                    System.Data.DataTable pTable = IxveNix.Win.DimodeUtils.PTable.GetPinfoByid(IxveNix.Win.Constants.LanroTec.USEENCYPTOPT, Constants.EVNKEY, dr["IOPERSID"].ToString(), IxveNix.Win.Constants.TableNames.PTABLE);

                    if (pTable.Rows.Count == 0)
                    {
                        dr["CVNAME"] = "";            
                        dr["CVNAME1"] = "";  
                        dr["RVNAME"] = "";   
                        dr["RANGE"] = "";
                        dr["RANGE1"] = "";
                        dr["RANGE2"] = "";
                    }
                    else
                    {
                        dr["CVNAME"] = pTable.Rows[0]["CVNAME"].ToString();
                        dr["CVNAME1"] = pTable.Rows[0]["CVNAME1"].ToString();
                        dr["RVNAME"] = pTable.Rows[0]["RVNAME"].ToString();
                        dr["RANGE"] = pTable.Rows[0]["RANGE"].ToString();
                        dr["RANGE1"] = pTable.Rows[0]["RANGE1"].ToString();
                        dr["RANGE2"] = pTable.Rows[0]["RANGE2"].ToString();
                    }

                    _printData.Rows.Add(dr);
                    u++;
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// Opening the list clears the selection and the code display, so an item is picked afresh.
        /// </summary>
        private void comboInputCode_DropDown(object sender, EventArgs e)
        {
            try
            {
                this.comboInputCode.SelectedIndex = -1;
                this.comboInputCode.Text = string.Empty;
                this.txtCode.Text = string.Empty;
                this.txtIosection.Text = string.Empty;
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// When a string code is selected, the hidden list is scanned for that CODE. A leaf row
        /// fills the code and full name and ends the scan. A row with children fills the code and
        /// puts the marker text in txtIosection, which FillCashList checks so it can match SEC1 to
        /// SEC4; values that are not strings are ignored.
        /// </summary>
        private void comboInputCode_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                string ddd = string.Empty;
                int selectIndex = -1;

                if (this.comboInputCode.SelectedIndex > -1)
                {
                    if (this.comboInputCode.SelectedValue.GetType() == typeof(string))
                    {
                        ddd = this.comboInputCode.SelectedValue.ToString();

                        for (int i = 0; i < this.comboInputCodeSearch.Items.Count; i++)
                        {
                            this.comboInputCodeSearch.SelectedIndex = i;
                            DataRowView drv = (DataRowView)this.comboInputCodeSearch.Items[i];

                            if (ddd.Equals(drv.Row["CODE"].ToString().Trim()))
                            {
                                if (drv.Row["HASCHILD"].ToString().Equals("0"))
                                {
                                    selectIndex = i;
                                    this.txtCode.Text = drv.Row["CODE"].ToString();
                                    this.txtIosection.Text = drv.Row["FULLNAME"].ToString();
                                    break;
                                }
                                else
                                {
                                    selectIndex = i;
                                    this.txtCode.Text = drv.Row["CODE"].ToString();
                                    this.txtIosection.Text = "세부항목이 아닙니다! 조회만 가능합니다";
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// Resets the code, the search mode and the name and ID boxes. Clearing the name also
        /// clears txtHid through txtName_TextChanged, while the grid and the totals keep their last
        /// values.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                this.comboInputCode.SelectedIndex = -1;
                this.comboInputCode.Text = string.Empty;
                this.txtCode.Text = "";
                this.txtIosection.Text = "";
                this.radioid.Checked = true;
                this.txtName.Text = string.Empty;
                this.txtId.Text = string.Empty;
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// Enter with a non-empty ID runs the ID lookup directly, so the name is filled before the
        /// search runs.
        /// </summary>
        private void txtId_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == (int)System.Windows.Forms.Keys.Enter)
                {
                    if (!this.txtId.Text.Trim().Equals(""))
                    {
                        this.txtId_Leave(sender, e);
                        SearchData();
                    }
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// Mirrors the period handler: with both a year and a period chosen the date range is
        /// rebuilt, and _cashYear is refreshed in every case.
        /// </summary>
        private void comboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.comboYear.SelectedIndex > -1 && this.comboMonth.SelectedIndex > -1)
                {
                    DimodeDate.MakeDayFromTo8(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.comboYear.Text, this.comboMonth.SelectedIndex + 1,
                        Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD, ref this.timeIODateStart, ref this.timeIODateEnd);
                }

                _cashYear = DimodeDate.GetCashYear(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// Keeps one period picker at a time: the previous one is closed, and a new one is wired to
        /// CallBackSelectDay, made an MDI child of this form's parent, and placed at the start
        /// picker's X and 70 pixels below its Y.
        /// </summary>
        private void btnDaySelect_Click(object sender, EventArgs e)
        {
            try
            {
                if (_frmSpanSelect != null)
                {
                    _frmSpanSelect.Close();
                }

                _frmSpanSelect = new BraneVex.Forms.공통.기간선택();
                _frmSpanSelect.FormSendEvent += new BraneVex.Forms.공통.기간선택.FormSendDataHandler(CallBackSelectDay);
                this._frmSpanSelect.MdiParent = this.ParentForm;
                this._frmSpanSelect.StartPosition = FormStartPosition.Manual;
                this._frmSpanSelect.Location = new Point(this.timeIODateStart.Location.X, this.timeIODateStart.Location.Y + 70);
                this._frmSpanSelect.Show();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// Applies the picked range only when both dates are non-empty; otherwise the pickers keep
        /// their values.
        /// </summary>
        private void CallBackSelectDay(string day1, string day2)
        {
            try
            {
                if (!day1.Equals("") && !day2.Equals(""))
                {
                    this.timeIODateStart.Value = day1;
                    this.timeIODateEnd.Value = day2;
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// Closes the period picker along with this form, so it is not left open in the MDI parent.
        /// </summary>
        private void 개인단위검색_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_frmSpanSelect != null)
            {
                _frmSpanSelect.Close();
            }
        }
    }
}
