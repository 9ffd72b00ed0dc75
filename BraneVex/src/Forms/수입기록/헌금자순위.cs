/*
 * Ranks givers by their total income over a date range, either per person or per family, keeps
 * only the top N by total and drops totals under a minimum amount. The year and period combos, or
 * a separate range-picker form, set the two date pickers. The start date decides which year's
 * income codes fill the code combos and the reference dialog. A search runs a grouped SQL query
 * ordered by total descending and adds each ranked row to the grid, with person details looked up
 * where an ID exists. Excel export and printing both read back from the grid, so a search has to
 * run first; printing copies the grid into a report table and repeats the person lookups for extra
 * fields.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Text.RegularExpressions;


using IxveNix.Win.DimodeUtils;
using IxveNix.Win;
using BraneVex.Forms.공통;

namespace BraneVex.Forms.수입기록
{
    public partial class 헌금자순위 : DimodeBaseSDI
    {
        /// <summary>
        /// Year value that DimodeDate.GetCashYear derives from the start picker. The year, month
        /// and start-date handlers recompute it, and so do searches and code lookups; it decides
        /// which year's codes the code combos and the reference dialog list.
        /// </summary>
        private string _cashYear = string.Empty;

        /// <summary>
        /// Range-picker form. btnDaySelect_Click replaces this instance on every click, and the
        /// closed handler closes whichever instance is current.
        /// </summary>
        BraneVex.Forms.공통.기간선택 _frmSpanSelect = new BraneVex.Forms.공통.기간선택();
       
        /// <summary>
        /// Report table used for printing: InitPrintData gives it the columns of a sample query,
        /// and SetPrintData adds one row for each grid row.
        /// </summary>
        private DataTable _printData = null;
       
        ArrayList _selectAttribute = new ArrayList();

        public 헌금자순위()
        {
            // The designer controls must exist before InitData adds columns to the grid.
            InitializeComponent();
            SetPermissions(Name);
            InitData();
        }
        private void InitData()
        {
            try
            {
                // Columns are added in code. FillCashList fills them by position and SetPrintData
                // reads them by these names, so the seventeen values passed to Rows.Add must stay
                // in this order.
                cashListDataGridView.Columns.Add("ORD", "순번");
                cashListDataGridView.Columns.Add("IOPERSID", "ID");
                cashListDataGridView.Columns.Add("IOPERS", "이름");
                cashListDataGridView.Columns.Add("CVNAME", "직분");
                cashListDataGridView.Columns.Add("CVNAME1", "세부직분");
                cashListDataGridView.Columns.Add("RANGE", Constants.RdnameDef.TRANGENAME);
                cashListDataGridView.Columns.Add("RANGE1", Constants.RdnameDef.TRANGE1NAME);
                cashListDataGridView.Columns.Add("RANGE2", Constants.RdnameDef.TRANGE2NAME);
                cashListDataGridView.Columns.Add("PARTNER", "배우자");
                cashListDataGridView.Columns.Add("PARTNERCV", "배우자직분");
                cashListDataGridView.Columns.Add("PARTNERCV1", "배우자상세직분");
                cashListDataGridView.Columns.Add("BIRTH", "생년월일");
                cashListDataGridView.Columns.Add("REGDAY", "등록일");
                cashListDataGridView.Columns.Add("SEX", "성별");
                cashListDataGridView.Columns.Add("HANDPHONE", "핸드폰");
                cashListDataGridView.Columns.Add("MONEY", "금액");
                cashListDataGridView.Columns.Add("COUNT", "횟수");

                // The header color and height only take effect because header visual styles are
                // turned off on the next line.
                cashListDataGridView.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(255, 224, 250, 255);
                cashListDataGridView.EnableHeadersVisualStyles = false;
                cashListDataGridView.ColumnHeadersHeight = 35;
                cashListDataGridView.SortDisable();
                // One width per column, in the order the columns were added above, seventeen in
                // all.
                cashListDataGridView.ColumnsSize(new[] { 60,60,70,70, 80,80, 80, 80,80, 80,80, 80,80, 40,90, 80 ,40});
                // Totals show with thousands separators; for example 1234567.5 shows as
                // 1,234,567.5.
                cashListDataGridView.Columns["MONEY"].DefaultCellStyle.Format = "###,###,###.##";
                cashListDataGridView.Columns["MONEY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
               
            }
            finally
            {

            }
        }
        #region "이벤트" 

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }
        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {

                // There is nothing to export until a search has filled the grid.
                if (cashListDataGridView.Rows.Count == 0) return;

                DimodeExcel excel = new DimodeExcel();
                // Export reads straight from the grid, so only rows that passed the count and
                // minimum-amount limits appear in it.
                excel.ShowExcel(cashListDataGridView);
                

            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
               
                // The report table is rebuilt on every print, so rows from an earlier print don't
                // carry over.
                InitPrintData();
                SetPrintData();
                 
                var frmRefReport = new BraneVex.Forms.인쇄.헌금자순위인쇄();
                frmRefReport._dataTable = this._printData;
                // A one-day range prints as a single date; a longer range prints as "start ~ end".
                if (timeIODateStart.Value.ToString().Equals(timeIODateEnd.Value.ToString()))
                {
                    frmRefReport._span = DimodeDate.GetTimeType2(timeIODateStart.Value.ToString());
                }
                else
                {
                    frmRefReport._span = DimodeDate.GetTimeType2(timeIODateStart.Value.ToString())
                                                + " ~ " + DimodeDate.GetTimeType2(timeIODateEnd.Value.ToString());

                }
                frmRefReport.ShowDialog();
                
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }
        #endregion

        #region "콤보박스 초기화 & 데이터세팅" 

        private void 헌금자순위_Load(object sender, EventArgs e)
        {
            try
            {
                // FillComboBox runs first because selecting the current month there raises
                // cboMonth_SelectedIndexChanged, which sets _cashYear before the hidden search
                // combo is filled with it below.
                FillComboBox();

                // The visible combo is filled for the configured current year and the hidden
                // search combo for _cashYear. Later handlers reuse an index from one combo in the
                // other, which relies on both holding the same list.
                CashCode.FillCashCode(ref comboInputCode, Constants.Cash.CASHGUBUNBASIC, "1", Constants.Cash.CASHTHISYEAR, Constants.RdnameDef.COMGUGU00);
                // No code is preselected, so the first search runs without a code filter.
                comboInputCode.SelectedIndex = -1;
                CashCode.FillCashCode(ref comboInputCodeSearch, Constants.Cash.CASHGUBUNBASIC, "1", _cashYear, Constants.RdnameDef.COMGUGU00);
                comboInputCodeSearch.SelectedIndex = -1;

                txtCode.Text = "";
                 // Both pickers are set to today, replacing the period range the month selection
                 // set, so the first search covers a single day.
                 timeIODateStart.Value = DimodeDate.GetTodayType1();
                 timeIODateEnd.Value = DimodeDate.GetTodayType1();

                 // Default ranking size: the top 20 rows by total.
                 txtPersonCount.Text = "20";
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }
        private void FillComboBox()
        {
            try
            {
                // The handler is detached while the year list is filled and preset, so it doesn't
                // rebuild the date range during setup. The month selection below does that once
                // both combos hold values.
                comboYear.SelectedIndexChanged -= comboYear_SelectedIndexChanged;
                DefineLists.FillYears(ref comboYear);
                comboYear.Text = Constants.Cash.CASHTHISYEAR;
                comboYear.SelectedIndexChanged += comboYear_SelectedIndexChanged;

                DefineLists.FillBungi(ref comboMonth);
                // Selecting by item changes the index from -1, and that raises
                // cboMonth_SelectedIndexChanged.
                comboMonth.SelectedItem = DimodeDate.GetCurrentMonthType1();
            }
            finally
            {

            }
        }
        #endregion

        #region "날짜" 

        private void cboMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The range is rebuilt only when both a year and a period are chosen. The period
                // is passed as a 1-based number, so index 0 becomes 1.
                if (comboYear.SelectedIndex > -1 && comboMonth.SelectedIndex > -1)
                {
                    
                    DimodeDate.MakeDayFromTo8(Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, comboYear.Text, comboMonth.SelectedIndex + 1,Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD, ref timeIODateStart, ref timeIODateEnd);
                }
                // The year is recomputed even when the range was not rebuilt, from whatever the
                // start picker holds.
                _cashYear = DimodeDate.GetCashYear(Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value
                    , Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
                
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }

        }
        private void timeIODateStart_ValueChanged(object sender, EventArgs e)
        {
            try
            {

                // A new start date can fall in a different year, so both code combos are refilled
                // for it. Any code choice is cleared, which leaves the next search without a code
                // filter.
                _cashYear = DimodeDate.GetCashYear(Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value
                    , Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
                CashCode.FillCashCode(ref comboInputCode, Constants.Cash.CASHGUBUNBASIC, "1", _cashYear, Constants.RdnameDef.COMGUGU00);
                comboInputCode.SelectedIndex = -1;
                CashCode.FillCashCode(ref comboInputCodeSearch, Constants.Cash.CASHGUBUNBASIC, "1", _cashYear, Constants.RdnameDef.COMGUGU00);
                comboInputCodeSearch.SelectedIndex = -1;
                txtCode.Text = "";
                txtIosection.Text = "";
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }
        #endregion

        private void cboInputCode_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void btnReference_Click(object sender, EventArgs e)
        {
            try
            {
                // The year is recomputed from the start picker so the dialog lists the same year's
                // codes as the combos.
                _cashYear = DimodeDate.GetCashYear(Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value
                    , Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
                
                var frmRefReport = new BraneVex.Forms.공통.참조재정코드();
                frmRefReport.DrawInCode(_cashYear);
                frmRefReport.ShowDialog();

                DialogResult drRef = frmRefReport.DialogResult;

                if (drRef == DialogResult.OK)
                {
                    DataTable dt = new DataTable();
                    dt = frmRefReport.GetReturnData();
                    if (dt == null) return;
                    if (dt.Rows.Count == 0) return;

                    // Only the code in the first returned row is used.
                    string deFaultCode = dt.Rows[0]["CODE"].ToString();
                    int IdentifyIndex = -1;
                    // Scans the hidden search combo for a leaf entry (HASCHILD "0") whose trimmed
                    // CODE equals the returned code. Parent entries with the same code are
                    // skipped. Each step also moves the search combo's selection.
                    for (int i = 0; i < comboInputCodeSearch.Items.Count; i++)
                    {
                        comboInputCodeSearch.SelectedIndex = i;
                        DataRowView drv = (DataRowView)comboInputCodeSearch.Items[i];
                        if (deFaultCode.Equals(drv.Row["CODE"].ToString().Trim()))
                        {
                            if (drv.Row["HASCHILD"].ToString().Equals("0"))
                            {
                                IdentifyIndex = i;
                                txtCode.Text = drv.Row["CODE"].ToString();
                                txtIosection.Text = drv.Row["FULLNAME"].ToString();
                                break;
                            }
                        }
                    }
                    if (IdentifyIndex > -1)
                    {
                        // The index found in the search combo is applied to the visible combo.
                        // This assumes both were filled with the same rows in the same order, as
                        // timeIODateStart_ValueChanged fills them.
                        comboInputCode.SelectedIndex = IdentifyIndex;
                    }
                    else
                    {
                        // If the code is not listed, or only a parent entry matches, the selection
                        // and the code fields are cleared.
                        comboInputCode.SelectedIndex = -1;
                        txtCode.Text = "";
                        txtIosection.Text = "";

                    }

                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }
        private void 헌금자순위_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyPreview is on, so F1 reaches this handler whichever control has focus, and it
                // opens the code reference the same way the button does.
                if (e.KeyCode == Keys.F1) btnReference_Click(sender, e);
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        private void txtMinMoney_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Only digits and backspace (character 8) get through; every other typed character
                // is swallowed.
                if (!Char.IsDigit(e.KeyChar) && e.KeyChar != Convert.ToChar(8))
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }
        private void txtMinMoney_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Text with no digit at all is left unchanged. The pattern needs just one digit
                // somewhere, not digits only.
                Regex r = new Regex(@"[0-9]");
                Boolean isNum = r.IsMatch(txtMinMoney.Text);
                if (!isNum)
                {
                    return;
                }

                if (txtMinMoney.Text != "")
                { 
                    // Commas from the previous formatting are removed before parsing. For example,
                    // typing 5 after "1,234" gives "1,2345", which parses as 12345 and is shown as
                    // "12,345".
                    string str = txtMinMoney.Text.Replace(",", "");
                    txtMinMoney.Text = string.Format("{0:#,##0}", Convert.ToDouble(str));
                    // Rewriting Text moves the caret to the start, so it is put back at the end
                    // for continued typing.
                    txtMinMoney.SelectionStart = txtMinMoney.TextLength;
                    txtMinMoney.SelectionLength = 0; 
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        private void btnRangeSearch_Click(object sender, EventArgs e)
        {
            // The year is refreshed before searching. The query itself filters only on the date
            // range, the optional code and IO.
            _cashYear = DimodeDate.GetCashYear(Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value
                    , Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
            FillCashList();
        }

        private void FillCashList()
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                string sSQL = string.Empty;
                ArrayList af = new ArrayList();
                // A date shown as YYYY-MM-DD loses its dashes and becomes an 8-digit integer, and
                // the pair is compared as a range on IODATE1. This entry is always added, so the
                // built condition is never empty; the " AND IO = 1" appended below depends on
                // that.
                af.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(Convert.ToInt32(timeIODateStart.Value.Replace("-", "")), Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")))));
               
                 // A code filter is added only when a leaf code has been put into txtCode.
                 if (txtCode.Text.Length > 0) af.Add(new DictionaryEntry("CODE", Convert.ToInt32(txtCode.Text)));
                 sSQL = SQLStringBuilder.GetWhere(af, SQLStringBuilder.AndOr.AND);

                // Per-person mode groups the cash rows by name and ID and counts only rows with IO
                // = 1. Ordering by total descending makes the row order the rank.
                if (radioPerson.Checked)
                {
                    sb.AppendLine(" SELECT IOPERS, IOPERSID, SUM(" + Constants.Cash.CASHGUBUNEACH + ".MONEY) TSUM, COUNT(" + Constants.Cash.CASHGUBUNEACH + ".MONEY) TCOUNT ");
                    sb.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH);
                    sb.AppendLine(sSQL + " AND IO = 1  ");
                    sb.AppendLine(" GROUP BY IOPERS, IOPERSID ");
                    sb.AppendLine(" ORDER BY TSUM DESC ");
                }
                if (radioFamily.Checked)
                {
                    // Family mode reads another source and groups by CORE and HID, aliased to
                    // IOPERS and IOPERSID. That way the loop below reads the same column names in
                    // either mode.
                    sb.AppendLine(" SELECT CORE as IOPERS, " + Constants.Cash.CASHGUBUNEACHPERSON + ".HID AS IOPERSID, SUM(" + Constants.Cash.CASHGUBUNEACHPERSON + ".MONEY) TSUM, COUNT(" + Constants.Cash.CASHGUBUNEACHPERSON + ".MONEY) TCOUNT ");
                    sb.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACHPERSON);
                    sb.AppendLine(sSQL + " AND IO = 1  ");
                    sb.AppendLine(" GROUP BY CORE, HID ");
                    sb.AppendLine(" ORDER BY TSUM DESC ");
                }

                DataSet ds = DataAccess.GetDataSet(sb.ToString());
                // The grid is cleared before the empty-result checks, so a search that returns no
                // rows leaves it empty.
                cashListDataGridView.Rows.Clear();
                if (ds == null) return;
                if (ds.Tables.Count == 0) return;
                if (ds.Tables[0].Rows.Count == 0) return;
                int iPersonCount = 0;
                if (!txtPersonCount.Text.Equals("")) 
                    iPersonCount = Convert.ToInt32(txtPersonCount.Text.Replace(",","").ToString());

                double iMinMoney = 0;
                if (!txtMinMoney.Text.Equals(""))
                    iMinMoney = Convert.ToDouble(txtMinMoney.Text.Replace(",", "").ToString());

                // loop counts every fetched row, including rows later dropped by the
                // minimum-amount test. The cap therefore keeps the top N by total, and the shown
                // ranks can skip: with a minimum of 10,000, rank 3 at 9,500 is left out and the
                // grid reads 1, 2, 4.
                int loop = 0;
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    loop++;
                    if (loop > iPersonCount) return; 
                    //ID가 0인것
                    if (row["IOPERSID"].ToString().Equals("0") || row["IOPERSID"].ToString().Equals(""))
                    { 
                       
                        // Rows with ID 0 or an empty ID have no person record to look up. They
                        // show the name from the cash rows, blank detail columns, and still the
                        // total and count.
                        if (Convert.ToDouble(row["TSUM"].ToString()) >= iMinMoney)
                        cashListDataGridView.Rows.Add( 
                                                   loop.ToString()
                                                  ,row["IOPERSID"]
                                                  ,row["IOPERS"]   
                                                  ,""
                                                  ,""
                                                  ,""
                                                  ,""
                                                  ,""
                                                  ,""
                                                  ,""
                                                  ,""
                                                  ,""
                                                  ,""
                                                  ,""
                                                  ,""
                                                  ,row["TSUM"]                                                
                                                  ,row["TCOUNT"]
                                                  );
                    }
                    else
                    {

                        DataTable dt = null;
                        // The person table depends on the CASHUSERPDELETEYN setting: VW_P when it
                        // is "Y", P otherwise.
                        if ( Constants.LanroTec.CASHUSERPDELETEYN.Equals("Y"))
                        dt = PTable.GetPinfoByid(Constants.LanroTec.USEENCYPTOPT,Constants.EVNKEY, row["IOPERSID"].ToString(),  IxveNix.Win.Constants.TableNames.VW_P);
                        else
                        dt = PTable.GetPinfoByid(Constants.LanroTec.USEENCYPTOPT, Constants.EVNKEY, row["IOPERSID"].ToString(), IxveNix.Win.Constants.TableNames.P);

                        // Details are used only when exactly one person row comes back. Zero or
                        // several rows fall back to the cash-row name with blank details.
                        if (dt.Rows.Count == 1)
                        {
                            if (Convert.ToDouble(row["TSUM"].ToString()) >= iMinMoney)
                            cashListDataGridView.Rows.Add( 
                                                       loop.ToString()
                                                      ,row["IOPERSID"]
                                                      ,dt.Rows[0]["NAME"].ToString()


                                                      ,dt.Rows[0]["CVNAME"].ToString()
                                                      ,dt.Rows[0]["CVNAME1"].ToString()

                                                      ,dt.Rows[0]["RANGE"].ToString()
                                                      ,dt.Rows[0]["RANGE1"].ToString() 
                                                      ,dt.Rows[0]["RANGE2"].ToString()

                                                      ,dt.Rows[0]["PARTNER"].ToString()
                                                      ,dt.Rows[0]["PARTNERCV"].ToString()
                                                      ,dt.Rows[0]["PARTNERCV1"].ToString()
                                                      ,dt.Rows[0]["BIRTH"].ToString()
                                                      ,dt.Rows[0]["REGDAY"].ToString()
                                                      ,dt.Rows[0]["SEX"].ToString()
                                                      ,dt.Rows[0]["HANDPHONE"].ToString()
                                                      ,row["TSUM"]                                                
                                                      ,row["TCOUNT"]
                                                      );
                        }
                        else
                        {
                            if (Convert.ToDouble(row["TSUM"].ToString()) >= iMinMoney)
                           cashListDataGridView.Rows.Add( 
                                                      loop.ToString()
                                                      , row["IOPERSID"]
                                                      ,row["IOPERS"]   
                                                      ,""
                                                      ,""
                                                      ,""
                                                      ,""
                                                      ,""
                                                      ,""
                                                      ,""
                                                      ,""
                                                      ,""
                                                      ,""
                                                      ,""
                                                      ,""
                                                      ,row["TSUM"]                                                
                                                      ,row["TCOUNT"]
                                                      );
                           
                        }
                    }
                   
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        private void cboYear_Leave(object sender, EventArgs e)
        {
            try
            {
                // Leaving the year box rebuilds the range without checking that a period is
                // chosen, then clears the code choice.
                DimodeDate.MakeDayFromTo8(Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, comboYear.Text, comboMonth.SelectedIndex + 1,
                    Constants.Cash.CASHDAY,Constants.Cash.INPUTMETHOD, ref timeIODateStart, ref timeIODateEnd);
                comboInputCode.SelectedIndex = -1;
                txtCode.Text = "";
                txtIosection.Text = "";
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                // Clearing resets the dates to the selected year and period and drops the code and
                // minimum-amount filters. The count, the person/family choice and the grid keep
                // their current values.
                DimodeDate.MakeDayFromTo8(Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, comboYear.Text, comboMonth.SelectedIndex + 1, 
                    Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD, ref timeIODateStart, ref timeIODateEnd);
                comboInputCode.SelectedIndex = -1;
                txtCode.Text = "";
                txtIosection.Text = "";
                txtMinMoney.Text = "";
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }
        private void InitPrintData()
        {
            try
            {
                // Only the columns of the sample query are kept: Clone copies the table's schema
                // without its rows.
                DataSet ds = DataAccess.GetDataSet(CashCode.GetSampleCashIodetail1d());
                DataTable dt = ds.Tables[0];
                _printData = dt.Clone();
               
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }
        //데이타셋(리포트용)세팅.
        private void SetPrintData()
        {
            // ord numbers the report rows 1, 2, 3 in grid order, so unlike the grid's rank column
            // it never skips.
            int ord = 1;
            try
            {
                foreach (DataGridViewRow row in cashListDataGridView.Rows)
                {

                    DataRow dr = _printData.NewRow();
                    dr["U"] = ord;
                    dr["ORD"] = ord;
                    // Every grid cell is read with ToString, which relies on rows added by
                    // FillCashList, since it fills all seventeen columns.
                    dr["IOPERSID"] = Code.GetZero(row.Cells["IOPERSID"].Value.ToString());
                    dr["IOPERS"] = row.Cells["IOPERS"].Value.ToString();
                    dr["MONEY"] = Code.GetZero(Code.GetZero(row.Cells["MONEY"].Value));
                    // RANGE is copied into all three range fields here. RANGE1 and RANGE2 are
                    // overwritten below whenever a person ID is present.
                    dr["RANGE"] = row.Cells["RANGE"].Value.ToString();
                    dr["RANGE1"] = row.Cells["RANGE"].Value.ToString();
                    dr["RANGE2"] = row.Cells["RANGE"].Value.ToString();
                    dr["CVNAME"] = row.Cells["CVNAME"].Value.ToString();
                    dr["PARTNER"] = row.Cells["PARTNER"].Value.ToString();
                    dr["PARTNERCV"] = row.Cells["PARTNERCV"].Value.ToString();

                    // For ID 0 or an empty ID, the remaining report columns stay unset.
                    if (row.Cells["IOPERSID"].Value.ToString().Equals("0") || row.Cells["IOPERSID"].Value.ToString().Equals(""))
                    {

                    }
                    else
                    {

                        DataTable dt = null;
                        // Person details are looked up again, with the same table choice as
                        // FillCashList, to get fields the grid doesn't hold, such as STATE,
                        // RVNAME, TEL and ADDR.
                        if (Constants.LanroTec.CASHUSERPDELETEYN.Equals("Y"))
                            dt = PTable.GetPinfoByid(Constants.LanroTec.USEENCYPTOPT, Constants.EVNKEY, row.Cells["IOPERSID"].Value.ToString(),Constants.TableNames.VW_P);
                        else 
                            dt = PTable.GetPinfoByid(Constants.LanroTec.USEENCYPTOPT, Constants.EVNKEY, row.Cells["IOPERSID"].Value.ToString(), Constants.TableNames.P);

                      
                        if (dt.Rows.Count == 1)
                        {
                            dr["CVNAME1"] = dt.Rows[0]["CVNAME1"].ToString();


                            dr["CV"] = Code.GetZero(dt.Rows[0]["CV"].ToString());

                            dr["STATE"] = dt.Rows[0]["STATE"].ToString();
                            dr["STATE1"] = dt.Rows[0]["STATE1"].ToString();

                            dr["RANGE1"] = dt.Rows[0]["RANGE1"].ToString();
                            dr["RANGE2"] = dt.Rows[0]["RANGE2"].ToString();

                            dr["RVNAME"] = dt.Rows[0]["RVNAME"].ToString();

                            dr["TEL"] = dt.Rows[0]["TEL"].ToString();
                            dr["HANDPHONE"] = dt.Rows[0]["HANDPHONE"].ToString();

                            dr["ADDR"] = dt.Rows[0]["ADDR"].ToString();


                        }
                        else
                        {

                            // When the lookup doesn't return exactly one row, the text fields are
                            // blanked and CV gets the fixed value 999999.
                            dr["CVNAME1"] = "";
                           

                            dr["CV"] = 999999;

                            dr["STATE"] = "";
                            dr["STATE1"] = "";

                            dr["RANGE1"] = "";
                            dr["RANGE2"] = "";

                            dr["RVNAME"] = "";

                            dr["TEL"] = "";
                            dr["HANDPHONE"] = "";

                            dr["ADDR"] = "";


                        }
                    }

                    _printData.Rows.Add(dr);
                    ord++;
                }
            }
            catch (Exception ex)
            {
                // ord in the catch shows which row failed. Rows added before that row stay in
                // _printData.
                Console.WriteLine(ord.ToString());
               
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }
        private void comboInputCode_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyValue 13 is Enter: pressing it turns the typed name into a code.
                if (e.KeyValue == 13)
                {
                    if (comboInputCode.Text.Equals(""))
                    {
                        return;
                    }
                    string accountName = comboInputCode.Text;

                    int indent = -1;
                  
                        // Finds the first leaf entry whose trimmed SECTION starts with the typed
                        // text, then copies its section, code and full name into the form. For
                        // example, a two-letter prefix picks the first leaf section that begins
                        // with those two letters.
                        for (int i = 0; i < comboInputCodeSearch.Items.Count; i++)
                        {
                            comboInputCodeSearch.SelectedIndex = i;
                            {
                                DataRowView drv = (DataRowView)comboInputCodeSearch.SelectedItem;
                                if (ExtUtil.GetLeft(drv.Row["SECTION"].ToString().Trim(),accountName.Length).Equals(accountName))
                                {
                                    if (drv.Row["HASCHILD"].ToString().Equals("0"))
                                    {
                                        indent = i;

                                        comboInputCode.Text = drv.Row["SECTION"].ToString();
                                        txtCode.Text = drv.Row["CODE"].ToString();
                                        txtIosection.Text = drv.Row["FULLNAME"].ToString();
                                        break;
                                    }
                                }
                            }
                        }
                       
                   
                    // With no match, the code filter fields are cleared while the typed text stays
                    // in the combo.
                    if (indent < 0)
                    {
                        txtCode.Text = "";
                        txtIosection.Text = "";
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        private void comboInputCode_DropDown(object sender, EventArgs e)
        {
            try
            {
                // Opening the list clears any earlier choice, so the code filter stays empty until
                // a new entry is picked.
                comboInputCode.SelectedIndex = -1;
                comboInputCode.Text = string.Empty;
                txtCode.Text = string.Empty;
                txtIosection.Text = string.Empty;
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        private void comboInputCode_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                string section = string.Empty;
                int indent = -1;
                if (comboInputCode.SelectedIndex > -1)
                {
                    // Only a string value is treated as a code; any other value type leaves the
                    // fields unchanged.
                    if (comboInputCode.SelectedValue.GetType() == typeof(string))
                    {
                        section = comboInputCode.SelectedValue.ToString();
                        // The code is matched against leaf entries in the hidden search combo, as
                        // in btnReference_Click. With no match, txtCode and txtIosection keep
                        // their previous values.
                        for (int i = 0; i < comboInputCodeSearch.Items.Count; i++)
                        {
                            comboInputCodeSearch.SelectedIndex = i;
                            {
                                DataRowView drv = (DataRowView)comboInputCodeSearch.Items[i];
                                if (section.Equals(drv.Row["CODE"].ToString().Trim()))
                                {
                                    if (drv.Row["HASCHILD"].ToString().Equals("0"))
                                    {
                                        indent = i;
                                        txtCode.Text = drv.Row["CODE"].ToString();
                                        txtIosection.Text = drv.Row["FULLNAME"].ToString();
                                        break;

                                    }
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        private void comboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Works like the period handler: the range is rebuilt only when both a year and a
                // period are chosen, then the year is refreshed from the start picker.
                if (comboYear.SelectedIndex > -1 && comboMonth.SelectedIndex > -1)
                {

                    DimodeDate.MakeDayFromTo8(Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC,
                        comboYear.Text, comboMonth.SelectedIndex + 1, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD, 
                        ref timeIODateStart, ref timeIODateEnd);
                }
                _cashYear = DimodeDate.GetCashYear(Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value
                   , Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
            }
           
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        private void btnDaySelect_Click(object sender, EventArgs e)
        {
            try
            {
                // The instance from the field initializer or from an earlier click is closed
                // before a replacement is made, so repeated clicks don't leave picker windows
                // open.
                if (_frmSpanSelect != null)
                {
                    _frmSpanSelect.Close();
                }

                _frmSpanSelect = new BraneVex.Forms.공통.기간선택();
                // The picker reports the chosen range through this event.
                _frmSpanSelect.FormSendEvent += CallBackSelectDay;
             
                _frmSpanSelect.MdiParent = ParentForm;
                _frmSpanSelect.StartPosition = FormStartPosition.Manual;
                // Placed 70 pixels below the start picker's position, which is measured inside its
                // group box, within the parent MDI window.
                _frmSpanSelect.Location = new Point(this.timeIODateStart.Location.X, this.timeIODateStart.Location.Y + 70);
                _frmSpanSelect.Show();

               
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }
        private void CallBackSelectDay(string day1, string day2)
        {
            try
            {
                // A range is applied only when both dates are present; otherwise the pickers keep
                // their values.
                if (!day1.Equals("") && !day2.Equals(""))
                {
                    timeIODateStart.Value = day1;
                    timeIODateEnd.Value = day2;
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        private void 헌금자순위_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The picker is a separate MDI child, so it is closed here so that it does not stay
            // open after this form closes.
            if (_frmSpanSelect != null)
            {
                _frmSpanSelect.Close();

            }
        }

    }
}
