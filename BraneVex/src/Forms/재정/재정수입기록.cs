/*
 * Windows Forms screen that lists records from a cash table filtered on IO = 1, narrows them by
 * date, bank, code and other inputs, and shows the count and money total of the current filter. On
 * load it fills the combo boxes, sets the cash year, checks whether group-level donation code
 * management exists, runs a first search limited to the start date, and then computes totals. Each
 * search turns its conditions into WHERE and ORDER text through SQLStringBuilder and keeps that
 * text in fields, so refresh and totals reuse the last filter. The environment values "slc" and
 * "the3rd2" change which columns, inputs and print controls appear. Clearing resets inputs and
 * totals but leaves the grid and the stored filter as they are.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using FastReport;
using CodeVendor.Controls;
using IxveNix.Win.Controls;
using IxveNix.Common;
using IxveNix.Win.DimodeUtils;
using static IxveNix.Win.Constants;
using IxveNix.DataAccess;
using DataAccess = IxveNix.Win.DataAccess;
using Exception = System.Exception;

namespace BraneVex.Forms.재정
{
    public partial class 재정수입기록 : DimodeBaseSDI
    {

        private DimodeButton btnClear;

        private DimodeButton btnModify;
        private DimodeButton btnDelete;
        private DimodeButton btnPrint;
        private DimodeButton btnNew;

        #region 검색조건
        private IxveNix.Win.Controls.CaldalixGroupBox caldalixGroupBox2;
        private IxveNix.Win.Controls.CaldalixLabel caldalixLabel17;
        private DimodeDateTimePicker timeIODateEnd;
        private DimodeDateTimePicker timeIODateStart;
        private DimodeButton btnRangeSearch;
        private DimodeComboBox comboOrder3;
        private DimodeComboBox comboOrder2;
        private DimodeComboBox comboOrder1;
        private IxveNix.Win.Controls.CaldalixLabel caldalixLabel29;
        private DimodeComboBox cboMonth;
        private DimodeComboBox cboYear;
        private DimodeTextBox txtIosection;
        private DimodeTextBox txtCode;
        private DimodeComboBox comboPart;
        private DimodeComboBox comboWeeks;
        private IxveNix.Win.Controls.CaldalixLabel caldalixLabel4;
        private IxveNix.Win.Controls.CaldalixLabel caldalixLabel5;
        private DimodeTextBox txt000;
        private DimodeTextBox txtMoney;
        private DimodeTextBox txtEtc;
        private IxveNix.Win.Controls.CaldalixLabel caldalixLabel7;
        private IxveNix.Win.Controls.CaldalixLabel caldalixLabel8;
        private DimodeRadioButton radioMoney;
        private IxveNix.Win.Controls.CaldalixDataGridView detail1DataGridView;
        private DimodeComboBox comboInputCode;
        private DimodeTextBox txtTotal;
        private DimodeTextBox txtTotalCount;
        private IxveNix.Win.Controls.CaldalixLabel caldalixLabel10;
        private IxveNix.Win.Controls.CaldalixLabel caldalixLabel9;
        private DimodeButton btnExcel;
        private DimodeRadioButton radioEtc;
        private DimodeCheckBox chkEtc;
        private DimodeButton btnClose;
        private DimodeComboBox comboInputCodeSearch;
        private IxveNix.Win.Controls.CaldalixLabel caldalixLabel13;
        private DimodeComboBox cboOBankName;
        private DimodeComboBox cboinCashCode;
        private DimodeTextBox txtSlip;
        private IxveNix.Win.Controls.CaldalixLabel caldalixLabel2;
        private DimodeButton btnDaySelect;
        private DimodeButton btnReference;
        private IxveNix.Win.Controls.CaldalixDataGridView dvCode;
        private IxveNix.Win.Controls.CaldalixLabel caldalixLabel11;
        private IxveNix.Win.Controls.CaldalixLabel caldalixLabel1;
        private IxveNix.Win.Controls.CaldalixLabel caldalixLabel3;
        private IxveNix.Win.Controls.CaldalixLabel caldalixLabel6;
        private DimodeTextBox txtDifference;
        private DimodeTextBox txtHeap;
        private DimodeTextBox txtBefore;
        private DimodeTextBox txtPercent;
        private DimodeCheckBox chkBudget;
        private IxveNix.Win.Controls.CaldalixLabel caldalixLabel20;
        private DimodeComboBox cboOffName;
        private DimodeTextBox txtName;
        private DimodeTextBox txtPartner;
        private IxveNix.Win.Controls.CaldalixLabel lblName;
        private IxveNix.Win.Controls.CaldalixLabel lblPartner;
        private DimodeButton btnPrintNew;
        private DimodeCheckBox chkSelectedPrint; //선택출력



        #endregion 검색조건

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Column names shared by every SELECT this form builds; InitData fills it, and its order
        /// matches the grid's initial columns and header labels.
        /// </summary>
        ArrayList _selectAttribute = new ArrayList();

        /// <summary>
        /// Set on load from the configured current cash year, and used in the group donation code
        /// check and its subquery.
        /// </summary>
        string _cashYear = string.Empty;

        /// <summary>
        /// WHERE text from the last FillCashGubunEach call. ReFillCashGubunEach and
        /// FillTotalCashGubunEach append it as is, so they show the last search's filter. While it
        /// is still empty, they run with no filter at all.
        /// </summary>
        string _whereCondition = string.Empty;

        /// <summary>
        /// ORDER text from the last search, kept beside the WHERE text.
        /// </summary>
        string _orderCondition = string.Empty;

        /// <summary>
        /// Source table for every query here, taken from the configured cash ledger name.
        /// </summary>
        string _tableName = Constants.Cash.CASHGUBUN;

        /// <summary>
        /// Set to true on load just before the first search runs.
        /// </summary>
        bool _blSearching = false;
        /// <summary>
        /// True when group-level donation code management exists for this year and group. It then
        /// picks the group-based code lists and adds a CODE IN subquery to every search.
        /// </summary>
        bool _isExistGroupDonationCodeManage = false;

        공통.기간선택 _frmSpanSelect = new 공통.기간선택();

        /// <summary>
        /// The designer builds the controls first, then permissions are applied by form name and
        /// the grid gets its empty columns. Combo boxes and data are loaded later, in the Load
        /// handler.
        /// </summary>
        public 재정수입기록()
        {
            InitializeComponent();

            SetPermissions(this.Name);
            InitData();
            
            this.Text = Constants.Cash.CASHGUBUNNAME + " 재정 수입기록";
        }

        /// <summary>
        /// Turns a value into text for a single-quoted SQL literal by doubling each apostrophe, so
        /// O'Neil becomes O''Neil. A null value gives an empty string.
        /// </summary>
        private static string SqlLiteral(object value)
        {
            string text = Convert.ToString(value);
            return text == null ? "" : text.Replace("'", "''");
        }

        /// <summary>
        /// Gives the grid an empty all-string table with the 19 query columns, then sets labels,
        /// widths, hidden columns and money formatting for the current environment.
        /// </summary>
        private void InitData()
        {
            try
            {
                // Calling this twice would add every name again, so it runs only from the
                // constructor.
                _selectAttribute.Add("YEAR");
                _selectAttribute.Add("WEEKS");
                _selectAttribute.Add("IODATE1");  //년월일
                _selectAttribute.Add("SLIP");
                _selectAttribute.Add("CODE");
                _selectAttribute.Add("IOSECTION");
                _selectAttribute.Add("MONEY");
                _selectAttribute.Add("ETC");
                _selectAttribute.Add("PART");
                _selectAttribute.Add("U");  //일련
                _selectAttribute.Add("IOPERSID");  //ID
                _selectAttribute.Add("OBANKNAME");
                _selectAttribute.Add("INCASHCODE");
                _selectAttribute.Add("TYPE");
                _selectAttribute.Add("INCASHORD");
                _selectAttribute.Add("IOPERS");
                _selectAttribute.Add("PARTNER");
                _selectAttribute.Add("OFFNAME");
                _selectAttribute.Add("OFFCODE");
                
                // Names and types are parallel arrays: entry i of atT gives the type of column i
                // in atN, so both must keep the same length and order.
                string[] atN = 
                {
                    "YEAR", 
                    "WEEKS", 
                    "IODATE1",  //년월일
                    "SLIP", 
                    "CODE", 
                    "IOSECTION", 
                    "MONEY", 
                    "ETC", 
                    "PART", 
                    "U",  //일련
                    "IOPERSID",  //ID
                    "OBANKNAME",
                    "INCASHCODE",
                    "TYPE",
                    "INCASHORD",
                    "IOPERS",
                    "PARTNER",
                    "OFFNAME",
                    "OFFCODE",
                   
                };
                string[] atT = 
                {
                    "System.String", 
                    "System.String", 
                    "System.String", 
                    "System.String", 
                    "System.String", 
                    "System.String", 
                    "System.String", 
                    "System.String", 
                    "System.String", 
                    "System.String", 
                    "System.String",
                    "System.String",
                    "System.String",
                    "System.String",
                    "System.String",
                    "System.String",
                    "System.String",
                    "System.String",
                    "System.String",
                    
                };
                // The grid starts bound to this empty table, so columns exist and can be labelled
                // before any query runs.
                DataTable dt = ExtUtil.GetTable(atN, atT);

                this.detail1DataGridView.DataSource = dt;

                this.detail1DataGridView.SortDisable();
                // Labels are matched to columns by position, one per name in atN, so reordering
                // atN means reordering these labels too.
                this.detail1DataGridView.ColumnsLabelText(new string[] { "년도", "주", "날짜", "전표", "CODE", "분류항목", "금액", "비고", "부", "일련번호", "IOPERSID",  "은행", "수입" + Environment.NewLine + "구분", "헌금" + Environment.NewLine + "결산", "구분코드", "수입처", "청구목적", "사업구분", "사업코드" });

                // The two width arrays differ only in the bank column, which is 70 for "slc" and
                // 200 elsewhere.
                if (LanroTec.C_ENV.Equals("slc"))
                {
                    this.detail1DataGridView.ColumnsSize(new int[] { 40, 30, 60, 50, 60, 140, 70, 360, 60, 60, 35, 70, 60, 60, 60, 60, 60, 60 });

                }
                else
                {
                    this.detail1DataGridView.ColumnsSize(new int[] { 40, 30, 60, 50, 60, 140, 70, 360, 60, 60, 35, 200, 60, 60, 60, 60, 60, 60 });

                }

                // Environment checks differ: this one trims and lower-cases the value, while the
                // "slc" checks compare it exactly.
                if (LanroTec.C_ENV.Trim().ToLower().Equals("the3rd2"))
                {
                    this.detail1DataGridView.ColumnsInvisible(new string[] { "U", "IOPERSID", "INCASHORD", "IOPERS", "PARTNER", "OFFNAME", "OFFCODE" });
                }
                else if (LanroTec.C_ENV.Equals("slc"))
                {
                    this.detail1DataGridView.ColumnsInvisible(new string[] { "U", "PART", "IOPERSID" });
                }
                else
                {
                    this.detail1DataGridView.ColumnsInvisible(new string[] { "U", "PART", "IOPERSID", "INCASHORD", "IOPERS", "PARTNER", "OFFNAME", "OFFCODE" });
                }
               
                // The custom format groups thousands and keeps up to two decimals, so a numeric
                // 1234567.5 shows as 1,234,567.5. It affects only numeric cell values.
                this.detail1DataGridView.Columns["MONEY"].DefaultCellStyle.Format = "###,###,###.##";
                this.detail1DataGridView.Columns["MONEY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                this.detail1DataGridView.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(255, 224, 250, 255);
                this.detail1DataGridView.EnableHeadersVisualStyles = false;
                this.detail1DataGridView.ColumnHeadersHeight = 33;
                // Several rows can be selected at once, which the selected-print option works
                // with.
                this.detail1DataGridView.MultiSelect = true;

            }
            finally { }
        }
       
        /// <summary>
        /// Any exception in the load steps, including those thrown out of FillComboBox (which has
        /// no catch), is shown through DisplayError and ends loading at that point.
        /// </summary>
        private void 개인헌금수입기록_Load(object sender, EventArgs e)
        {
            try
            {
                // Runs before _cashYear is set, while handlers are detached, so filling the year
                // combo does not act on an unset year.
                FillComboBox();
                _cashYear = Constants.Cash.CASHTHISYEAR;
                // The result picks the code source for both code combo boxes and decides whether
                // searches add the group subquery.
                _isExistGroupDonationCodeManage = CashCode.isExistGroupDonationCodeManage(_cashYear, "1", Constants.Cash.CASHGUBUNBASIC, Constants.Login.GROUPNO);
                if (_isExistGroupDonationCodeManage)
                {
                    // In this branch the combos keep whatever selection the fill leaves, unlike
                    // the other branch, which clears it to -1.
                    CashCode.FillCashCodeByGroupCodeManageMent(ref this.comboInputCode, Constants.Login.GROUPNO, Constants.Cash.CASHGUBUNBASIC, "1", _cashYear, Constants.RdnameDef.COMGUGU00);
                    CashCode.FillCashCodeByGroupCodeManageMent(ref this.comboInputCodeSearch, Constants.Login.GROUPNO, Constants.Cash.CASHGUBUNBASIC, "1", _cashYear, Constants.RdnameDef.COMGUGU00);
                }
                else
                {
                    CashCode.FillCashCode(ref this.comboInputCode, Constants.Cash.CASHGUBUNBASIC, "1", Constants.Cash.CASHTHISYEAR, Constants.RdnameDef.COMGUGU00);
                    this.comboInputCode.SelectedIndex = -1;
                    CashCode.FillCashCode(ref this.comboInputCodeSearch, Constants.Cash.CASHGUBUNBASIC, "1", Constants.Cash.CASHTHISYEAR, Constants.RdnameDef.COMGUGU00);
                    this.comboInputCodeSearch.SelectedIndex = -1;
                }
                ClearPersonInformation();
                ClearCodeInformation();

                // Start and end both begin at today, so the first search shows today's entries.
                this.timeIODateStart.Value = DimodeDate.GetTodayType1();
                this.timeIODateEnd.Value = DimodeDate.GetTodayType1();

                GetReistryInformation();

                // Marked as searching before the first fill, so code that checks this flag sees a
                // search under way from this point on.
                _blSearching = true;
                // The initial search must come before the totals, because FillTotalCashGubunEach
                // reads the _whereCondition this call stores.
                FillCashGubunEach(true);

                FillTotalCashGubunEach();

                // Only "slc" shows the name, partner and business-name filters and the extra print
                // controls, and fills the business-name combo with nothing selected.
                if (LanroTec.C_ENV.Equals("slc"))
                {
                    this.lblPartner.Visible = true;
                    this.lblName.Visible = true;
                    this.caldalixLabel20.Visible = true;
                    this.txtName.Visible = true;
                    this.txtPartner.Visible = true;
                    this.cboOffName.Visible = true;
                    this.btnPrintNew.Visible = true;
                    this.chkSelectedPrint.Visible = true; //선택출력
                    DefineLists.FillCashOuter(ref this.cboOffName);
                    this.cboOffName.SelectedIndex = -1;

                }
                else
                {
                    this.lblPartner.Visible = false;
                    this.lblName.Visible = false;
                    this.caldalixLabel20.Visible = false;
                    this.txtName.Visible = false;
                    this.txtPartner.Visible = false;
                    this.btnPrintNew.Visible = false;
                    this.chkSelectedPrint.Visible = false; 
                    this.cboOffName.Visible = false;
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }
        
        /// <summary>
        /// Builds conditions from the inputs, stores the WHERE and ORDER text in fields, runs the
        /// query and rebinds the grid. With initSearch true, it matches only the start date and
        /// sorts by entry date and write date. Otherwise it matches the date range plus every
        /// filled input and sorts by the three order combos. On failure the error is shown and the
        /// grid keeps its old data, but the stored WHERE text may already be updated.
        /// </summary>
        private void FillCashGubunEach(bool initSearch)
        {
            try
            {
                string query = string.Empty;

                ArrayList cond = new ArrayList();
                ArrayList ordr = new ArrayList();
                ArrayList cmbList = new ArrayList();

                DataSet ds = null;

                if (initSearch)
                {
                    // The dashed date text is stripped of dashes and parsed as an integer, so a
                    // yyyy-MM-dd value becomes the eight-digit yyyyMMdd number compared against
                    // IODATE1.
                    cond.Add(new DictionaryEntry("IODATE1", Convert.ToInt32(this.timeIODateStart.Value.Replace("-", ""))));
                    cond.Add(new DictionaryEntry("IO", 1));
                    // The bank filter is added only when the bank box holds non-blank text.
                    if (!this.cboOBankName.Text.Trim().Equals(""))
                    {
                        cond.Add(new DictionaryEntry("OBANKNAME", this.cboOBankName.Text));
                    }
                    ordr.Add(new DictionaryEntry("IODATE1", ""));
                    ordr.Add(new DictionaryEntry("IOWRITEDATE", ""));

                    // Adds the group code rule under an empty key with a complete SQL fragment,
                    // instead of a column and value pair. Its values pass through SqlLiteral
                    // because they are placed inside quoted literals.
                    if (_isExistGroupDonationCodeManage)
                    {
                        string manage = ""
                                      + " CODE IN (SELECT CODE FROM GROUPDONATIONCODEMANAGE "
                                      + " WHERE IO = 1 AND "
                                      + " JANGBUGUBUN ='" + SqlLiteral(Constants.Cash.CASHGUBUNBASIC) + "' AND "
                                      + " MENUGROUPINFOINFOIDX ='" + SqlLiteral(Constants.Login.GROUPNO) + "' AND "
                                      + " [YEAR] = '" + SqlLiteral(_cashYear) + "')";

                        cond.Add(new DictionaryEntry("", manage));
                    }

                    // Stored before the query runs, so later totals and refreshes use this filter
                    // even if this query fails.
                    _whereCondition = SQLStringBuilder.GetWhere(cond, SQLStringBuilder.AndOr.AND);
                    _orderCondition = SQLStringBuilder.GetOrder(ordr);

                    query = SQLStringBuilder.GetSelectClause(_selectAttribute, _tableName, cond, ordr);
                    ds = DataAccess.GetDataSet(query);
                }
                else
                {
                    // The range condition is a nested pair of start and end, each converted the
                    // same way as the single-date case.
                    cond.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(Convert.ToInt32(this.timeIODateStart.Value.Replace("-", "")), Convert.ToInt32(this.timeIODateEnd.Value.Replace("-", "")))));
                    cond.Add(new DictionaryEntry("IO", 1));
                    if (!this.cboOBankName.Text.Trim().Equals(""))
                    {
                        cond.Add(new DictionaryEntry("OBANKNAME", this.cboOBankName.Text));
                    }
                    // Code text that is not a whole number makes Convert.ToInt32 throw; the catch
                    // below shows the error and no search runs.
                    if (this.txtCode.Text.Length > 0) cond.Add(new DictionaryEntry("CODE", Convert.ToInt32(this.txtCode.Text)));
                    // Slip, part and week are added even when their boxes are empty; what an empty
                    // value does is up to SQLStringBuilder.
                    cond.Add(new DictionaryEntry("SLIP", this.txtSlip.Text));
                    cond.Add(new DictionaryEntry("PART", this.comboPart.Text));
                    cond.Add(new DictionaryEntry("WEEKS", this.comboWeeks.Text));
                    // The note filter drops apostrophes and wraps the text in % wildcards, so
                    // typing abc gives "%abc%".
                    if (this.txtEtc.Text.Length > 0) cond.Add(new DictionaryEntry("ETC", "%" + this.txtEtc.Text.Replace("'", "") + "%"));
                    // Name and partner are added only in the "slc" environment; the business name
                    // also needs non-blank text.
                    if (LanroTec.C_ENV.Equals("slc"))
                    {
                        cond.Add(new DictionaryEntry("IOPERS", this.txtName.Text));
                        cond.Add(new DictionaryEntry("PARTNER", this.txtPartner.Text));
                        if (!this.cboOffName.Text.Trim().Equals(""))
                        {
                            cond.Add(new DictionaryEntry("OFFNAME", this.cboOffName.Text));
                        }
                    }
                    if (_isExistGroupDonationCodeManage)
                    {
                        string manage = ""
                                      + " CODE IN (SELECT CODE FROM GROUPDONATIONCODEMANAGE "
                                      + " WHERE IO = 1 AND "
                                      + " JANGBUGUBUN ='" + SqlLiteral(Constants.Cash.CASHGUBUNBASIC) + "' AND "
                                      + " MENUGROUPINFOINFOIDX ='" + SqlLiteral(Constants.Login.GROUPNO) + "' AND "
                                      + " [YEAR] = '" + SqlLiteral(_cashYear) + "')";

                        cond.Add(new DictionaryEntry("", manage));
                    }


                    // The three order combos, in order, give the primary, secondary and tertiary
                    // sort keys; on load they are set to indexes 2, 1 and 0.
                    cmbList.Add(comboOrder1);
                    cmbList.Add(comboOrder2);
                    cmbList.Add(comboOrder3);

                    _whereCondition = SQLStringBuilder.GetWhere(cond, SQLStringBuilder.AndOr.AND);
                    _orderCondition = SQLStringBuilder.GetOrder(cmbList);

                    query = SQLStringBuilder.GetSelectClause(_selectAttribute, _tableName, cond, cmbList);
                    ds = DataAccess.GetDataSet(query);
                }

                // Replaces the grid's data source with the first result table, swapping out the
                // initial empty table.
                this.detail1DataGridView.DataSource = ds.Tables[0];
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// Re-runs the last search by appending the stored WHERE text to a bare SELECT of the same
        /// columns. The stored order text is not appended here.
        /// </summary>
        private void ReFillCashGubunEach()
        {
            try
            {
                string query = string.Empty;

                ArrayList cond = new ArrayList();
                ArrayList ordr = new ArrayList();

                DataSet ds = null;

                // The empty condition list yields a SELECT without its own WHERE, so the appended
                // _whereCondition is the only filter.
                query = SQLStringBuilder.GetSelectClause(_selectAttribute, _tableName, cond);

                query = query + "  " + this._whereCondition;
                ds = DataAccess.GetDataSet(query);

                this.detail1DataGridView.DataSource = ds.Tables[0];
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// Counts rows and sums MONEY over the stored WHERE text, then shows both without the
        /// currency sign. A zero, null or missing result leaves the box empty.
        /// </summary>
        private void FillTotalCashGubunEach()
        {
            try
            {
                DataSet ds = new DataSet();

                // Shares _whereCondition with the grid query, so the totals always match the last
                // search rather than whatever is currently typed in the inputs.
                string query =
                " SELECT COUNT(*) AS TCOUNT , SUM(MONEY) AS TSUMMONEY " +
                " FROM  " + _tableName + " " + this._whereCondition;
                ds = DataAccess.GetDataSet(query);

                // Both boxes are cleared first, so an early return below leaves them empty and not
                // stale.
                this.txtTotalCount.Text = "";
                this.txtTotal.Text = "";

                if (ds.Tables.Count == 0) return;
                if (ds.Tables[0].Rows.Count == 0) return;

                // When no rows match, COUNT gives 0 and SUM gives NULL, which ToString turns into
                // an empty string, so both boxes stay blank.
                if (ds.Tables[0].Rows[0][0].ToString() == "" || ds.Tables[0].Rows[0][0].ToString() == "0")
                    this.txtTotalCount.Text = "";
                else
                {
                    decimal dec = Convert.ToDecimal(ds.Tables[0].Rows[0][0].ToString());
                    // Currency format then Substring(1) removes the first character. With a
                    // one-character leading symbol, such as ₩1,500, this leaves 1,500; the value
                    // is also rounded to the culture's currency decimals.
                    this.txtTotalCount.Text = dec.ToString("C").Substring(1);
                }

                if (ds.Tables[0].Rows[0][1].ToString() == "" || ds.Tables[0].Rows[0][1].ToString() == "0")
                    this.txtTotal.Text = "";
                else
                {
                    decimal dec = Convert.ToDecimal(ds.Tables[0].Rows[0][1].ToString());
                    this.txtTotal.Text = dec.ToString("C").Substring(1);
                }

            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// Fills every lookup combo box and sets default selections. It has no catch, so failures
        /// reach the caller.
        /// </summary>
        private void FillComboBox()
        {
            try
            {
                // The year handler is detached while the list is filled and the current year is
                // set, so these changes do not raise cboYear_SelectedIndexChanged_1; it is
                // attached again afterwards.
                this.cboYear.SelectedIndexChanged -= new System.EventHandler(this.cboYear_SelectedIndexChanged_1);
                IxveNix.Win.DimodeUtils.DefineLists.FillYears(ref this.cboYear);
                this.cboYear.Text = Constants.Cash.CASHTHISYEAR;
                this.cboYear.SelectedIndexChanged += new System.EventHandler(this.cboYear_SelectedIndexChanged_1);

                IxveNix.Win.DimodeUtils.DefineLists.FillWorship(ref this.comboPart);

                IxveNix.Win.DimodeUtils.CashCode.FillCashOrderListType1(ref this.comboOrder1);

                this.comboOrder1.SelectedIndex = 2;

                IxveNix.Win.DimodeUtils.CashCode.FillCashOrderListType1(ref this.comboOrder2);

                this.comboOrder2.SelectedIndex = 1;

                IxveNix.Win.DimodeUtils.CashCode.FillCashOrderListType1(ref this.comboOrder3);

                this.comboOrder3.SelectedIndex = 0;

                // The start date and month handlers are detached together while the month list is
                // filled and the current month is selected, so neither fires during setup.
                this.timeIODateStart.ValueChanged -= new System.EventHandler(this.timeIODateStart_ValueChanged);
                this.cboMonth.SelectedIndexChanged -= new System.EventHandler(this.cboMonth_SelectedIndexChanged);

                IxveNix.Win.DimodeUtils.DefineLists.FillBungi(ref this.cboMonth);

                this.cboMonth.SelectedItem = IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentMonthType1();
                this.cboMonth.SelectedIndexChanged += new System.EventHandler(this.cboMonth_SelectedIndexChanged);
                this.timeIODateStart.ValueChanged += new System.EventHandler(this.timeIODateStart_ValueChanged);

                IxveNix.Win.DimodeUtils.DefineLists.FillWeeks(ref this.comboWeeks);

                // Bank names fill cboOBankName, whose text later becomes the optional bank filter.
                IxveNix.Win.DimodeUtils.DefineLists.FillBankDef(ref this.cboOBankName);
                IxveNix.Win.DimodeUtils.DefineLists.FillinCashCode(ref this.cboinCashCode);
           
                // The income-type combo starts with nothing selected.
                this.cboinCashCode.SelectedIndex = -1;

            }
            finally
            { }
        }
        

        /// <summary>
        /// Clears only the amount and note inputs.
        /// </summary>
        private void ClearPersonInformation()
        {
            try
            {
                this.txtMoney.Text = "";
                this.txtEtc.Text = "";
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }
        
        /// <summary>
        /// Resets the code, classification, part, week, slip and bank inputs, plus the "slc" name,
        /// partner and business-name filters, which are cleared even when hidden.
        /// </summary>
        private void ClearCodeInformation()
        {
            try
            {
                this.comboInputCode.SelectedIndex = -1;
                this.txtCode.Text = "";
                this.txtIosection.Text = "";
                this.comboPart.Text = "";
                this.comboWeeks.Text = "";
                this.comboPart.Text = "";
                this.txtSlip.Text = "";

                // Setting the index to -1 and then clearing the text also empties text typed into
                // an editable combo, not only a selected item.
                this.cboOBankName.SelectedIndex = -1;
                this.cboOBankName.Text = string.Empty;

                this.txtName.Text = "";
                this.txtPartner.Text = "";
                this.cboOffName.SelectedIndex = -1;
                this.cboOffName.Text = string.Empty;

            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// Blanks the count and total boxes without running a query.
        /// </summary>
        private void ClearToalInfo()
        {
            try
            {
                this.txtTotalCount.Text = "";
                this.txtTotal.Text = "";
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// Resets all inputs and totals. The grid rows and the stored WHERE and ORDER text stay, so
        /// a refresh still uses the previous filter.
        /// </summary>
        private void btnClear_Click(object sender, System.EventArgs e)
        {
            try
            {
                ClearPersonInformation();
                ClearCodeInformation();
                ClearToalInfo();

                // The income-type combo is cleared here but not in ClearCodeInformation, so only
                // this button resets it.
                this.cboinCashCode.SelectedIndex = -1;
                this.cboinCashCode.Text = string.Empty;
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }
    }
}
