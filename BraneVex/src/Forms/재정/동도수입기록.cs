/*
 * Records incoming cash entries. A date or date range plus filter fields build a WHERE text that
 * loads matching rows into detail1DataGridView, and that saved text also drives later refreshes
 * and the count and sum totals. An account is chosen in one of three ways: typing into
 * comboInputCode, which runs a live search into the floating dvCode grid; the F1 reference dialog;
 * or clicking a grid row. Each path finds the row in comboInputCodeSearch and then selects the
 * same index in comboInputCode. Insert, update, delete and ORD changes write SQL, then refresh the
 * grid, the totals and the optional budget figures.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using System.Drawing;
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
using LanroTec = IxveNix.Win.Constants.LanroTec;
using BraneVex.Forms.공통;
using DimodeUtils = IxveNix.Win.DimodeUtils;

namespace BraneVex.Forms.재정
{
    public partial class 동도수입기록 : DimodeBaseSDI
    {
        /// <summary>
        /// FillCashGubunEach and ReFillCashGubunEach both select exactly these columns. InitData
        /// fills the list once with the same names, in the same order, as the grid's initial table
        /// header.
        /// </summary>
        private ArrayList _selectAttribute = new ArrayList();                                       // Select Attribute
        /// <summary>
        /// Cash year worked out from timeIODateStart by DimodeDate.GetCashYear. It picks which
        /// year's codes FillCashCode loads and the live search queries. btnNew and btnModify write
        /// it through Convert.ToInt32 into YEAR, so it must hold integer text before a save.
        /// </summary>
        private string _cashYear = string.Empty;                                                    // 회계년도
        /// <summary>
        /// Complete WHERE text of the last search. ReFillCashGubunEach and FillTotalCashGubunEach
        /// append it after their FROM clause, so refreshes after a save keep the same filter.
        /// timeIODateStart_Leave replaces it with a one-day filter.
        /// </summary>
        private string _whereCondition = string.Empty;                                              // WHERE CONDITION
        /// <summary>
        /// ORDER text built from comboOrder1 to comboOrder3, rebuilt on every search and refresh.
        /// </summary>
        private string _orderCondition = string.Empty;                                              // ORDER CONDITION
        private string _tableName = Constants.Cash.CASHGUBUN;                                       // Table
        /// <summary>
        /// Gate for the live code search in comboInputCode_TextChanged. Key handlers on
        /// comboInputCode set it true. Grid clicks, saves, the drop-down and the reference dialog
        /// set it false, so text they put into the combo does not open dvCode.
        /// </summary>
        private bool _blSearching = false;                                                          // 변경 검색인지
        /// <summary>
        /// Period-picker window. btnDaySelect_Click closes and replaces it each time, and the
        /// FormClosed handler closes whichever one is current.
        /// </summary>
        private 공통.기간선택 _frmSpanSelect = new 공통.기간선택();                                 // 기간 선택
        
        /// <summary>
        /// SetPermissions runs with the form name once the controls exist. InitData then binds an
        /// empty table so the grid has named columns before Load fills it.
        /// </summary>
        public 동도수입기록()
        {
            InitializeComponent();
            SetPermissions(this.Name);
            InitData();
            this.Text = Constants.Cash.CASHGUBUNNAME + " 재정 수입기록";
        }

        /// <summary>
        /// Builds the grid's initial column layout. The header array, the label array and the width
        /// array are positional: entry n of each belongs to the same column, and all three hold 16
        /// entries. A column added to one must be added to all three and to _selectAttribute.
        /// </summary>
        private void InitData()
        {
            #region <DataTable>
            try
            {
                _selectAttribute.AddRange(new object[]
                    {
                        Constants.Cash.YEAR,Constants.Cash.WEEKS,Constants.Cash.IODATE1,Constants.Cash.ORD,Constants.Cash.SLIP,Constants.Cash.CODE,
                        Constants.Cash.IOSECTION,Constants.Cash.MONEY,Constants.Cash.ETC,Constants.Cash.PART,Constants.Cash.U,
                        Constants.Cash.IOPERSID,Constants.Cash.OBANKNAME,Constants.Cash.INCASHCODE,Constants.Cash.TYPE,Constants.Cash.INCASHORD
                    }
                );
                string[] header = new string[]
                    {
                        Constants.Cash.YEAR,Constants.Cash.WEEKS,Constants.Cash.IODATE1,Constants.Cash.ORD,Constants.Cash.SLIP,Constants.Cash.CODE,
                        Constants.Cash.IOSECTION,Constants.Cash.MONEY,Constants.Cash.ETC,Constants.Cash.PART,Constants.Cash.U,
                        Constants.Cash.IOPERSID,Constants.Cash.OBANKNAME,Constants.Cash.INCASHCODE,Constants.Cash.TYPE,Constants.Cash.INCASHORD
                    };
                // Every column starts as System.String. The real types arrive when a search
                // replaces DataSource with the query result.
                string[] headerDataType = new string[]
                    {
                        "System.String","System.String","System.String","System.String","System.String","System.String","System.String","System.String",
                        "System.String","System.String","System.String","System.String","System.String","System.String","System.String","System.String"
                    };
                DataTable dt = ExtUtil.GetTable(header, headerDataType);
                detail1DataGridView.DataSource = dt;
                detail1DataGridView.SortDisable();
                detail1DataGridView.ColumnsLabelText(new string[]
				    {
                        "년도","주","날짜","순서","전표","CODE","분류항목","금액","비고","부","일련번호",
                        "IOPERSID","은행","수입"+Environment.NewLine+"구분","헌금"+Environment.NewLine+"결산","구분코드"
					}
                );
                detail1DataGridView.ColumnsSize(new int[] { 40,30,60,30,50,60,140,70,360,60,60,35,200,60,60,60 });
                // U, PART and IOPERSID stay bound so other handlers can read them from a row: U
                // keys the update, delete and lock checks, PART is copied back into the form, and
                // IOPERSID goes to the print table. They are hidden from view.
                detail1DataGridView.ColumnsInvisible(new string[] { Constants.Cash.U,Constants.Cash.PART,Constants.Cash.IOPERSID,Constants.Cash.INCASHORD });

                // A DataGridView cell format applies only to values that implement IFormattable,
                // so it has no effect on the all-string initial table. It takes effect once a
                // searched table supplies MONEY as a number, e.g. 1234567 shows as 1,234,567.
                this.detail1DataGridView.Columns[Constants.Cash.MONEY].DefaultCellStyle.Format = "###,###,###.##";
                this.detail1DataGridView.Columns[Constants.Cash.MONEY].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                // EnableHeadersVisualStyles is set to false below; otherwise the system theme
                // paints the headers and this back colour does not show.
                detail1DataGridView.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(255, 224, 250, 255);
                detail1DataGridView.EnableHeadersVisualStyles = false;
                detail1DataGridView.ColumnHeadersHeight = 33;
            }
            finally
            {
            }
            #endregion
        }

        /// <summary>
        /// Order matters here. FillComboBox installs default sort indexes before
        /// GetReistryInformation overwrites them with saved ones. The code fields are cleared
        /// before _blSearching is switched on, so clearing them cannot start a live search. The
        /// first search covers only the start date, with its fixed date and write-time order.
        /// </summary>
        private void 개인헌금수입기록_Load(object sender, EventArgs e)
        {
            try
            {
                FillComboBox();
                // Both code combos are filled with identical arguments, so an index found in
                // comboInputCodeSearch points at the same entry in comboInputCode. Every lookup
                // loop in this form depends on that. timeIODateStart_ValueChanged repeats the same
                // pair of calls with the newly computed _cashYear.
                DimodeUtils.CashCode.FillCashCode(ref comboInputCode, Constants.Cash.CASHGUBUNBASIC, "1", _cashYear, Constants.RdnameDef.COMGUGU00);
                comboInputCode.SelectedIndex = -1;
                DimodeUtils.CashCode.FillCashCode(ref comboInputCodeSearch, Constants.Cash.CASHGUBUNBASIC, "1", _cashYear, Constants.RdnameDef.COMGUGU00);
                comboInputCodeSearch.SelectedIndex = -1;
                ClearPersonInformation();
                ClearCodeInformation();
                // Start and end are both set to today, so the first search covers a single day.
                timeIODateStart.Value = DimodeDate.GetTodayType1();
                timeIODateEnd.Value = DimodeDate.GetTodayType1();
                GetReistryInformation();
                _blSearching = true;
                this.FillCashGubunEach(true);
                // Totals run after the search because they read the _whereCondition the search has
                // just stored.
                this.FillTotalCashGubunEach();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }
        
        #region <FillCashGubunEach>
        /// <summary>
        /// Runs a grid search and saves its WHERE and ORDER text for later refreshes. With
        /// initSearch true it filters on the start date alone, plus the bank when one is typed, and
        /// orders by IODATE1 then IOWRITEDATE. Otherwise it uses the start-to-end range, the code,
        /// slip, part, week, memo and bank fields, and the three sort combos. An exception goes to
        /// DisplayError and leaves the grid as it was.
        /// </summary>
        private void FillCashGubunEach(bool initSearch)
        {
            try
            {
                string sqlClause = string.Empty;
                ArrayList wheres = new ArrayList();
                ArrayList orders = new ArrayList();
                ArrayList sorts = new ArrayList();

                DataSet ds = null;

                if (initSearch)
                {
                    // Dates are held as yyyy-MM-dd text. Removing the hyphens gives the
                    // eight-digit yyyyMMdd integer that the IODATE1 filter compares against.
                    wheres.Add(new DictionaryEntry(Constants.Cash.IODATE1, Convert.ToInt32(timeIODateStart.Value.Replace("-", ""))));
                    wheres.Add(new DictionaryEntry(Constants.Cash.IO, Constants.Cash.INCASH));
                    // The bank filter is added only when the trimmed bank text is not blank. The
                    // filter value itself is the untrimmed text.
                    if (!this.cboOBankName.Text.Trim().Equals(""))
                    {
                        wheres.Add(new DictionaryEntry(Constants.Cash.OBANKNAME, cboOBankName.Text));
                    }

                    orders.Add(new DictionaryEntry(Constants.Cash.IODATE1, ""));
                    orders.Add(new DictionaryEntry(Constants.Cash.IOWRITEDATE, ""));
                    // The WHERE and ORDER texts are stored before the query runs, so
                    // ReFillCashGubunEach and the totals can reuse them afterwards.
                    _whereCondition = SQLStringBuilder.GetWhere(wheres, SQLStringBuilder.AndOr.And);
                    _orderCondition = SQLStringBuilder.GetOrder(orders);
                    sqlClause = SQLStringBuilder.GetSelectClause(_selectAttribute, _tableName, wheres, orders);
                    ds = DataAccess.GetDataSet(sqlClause);
                }
                else
                {
                    // The range is passed under the IODATE1 key as a nested DictionaryEntry
                    // holding the start and end integers.
                    wheres.Add(new DictionaryEntry(Constants.Cash.IODATE1, new DictionaryEntry(Convert.ToInt32(timeIODateStart.Value.Replace("-", "")), Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")))));
                    wheres.Add(new DictionaryEntry(Constants.Cash.IO, Constants.Cash.INCASH));
                    if (!this.cboOBankName.Text.Trim().Equals(""))
                    {
                        wheres.Add(new DictionaryEntry(Constants.Cash.OBANKNAME, cboOBankName.Text));
                    }
                    // txtCode is read-only and filled only by a code lookup, so a non-empty value
                    // is the numeric code of the chosen account. Convert.ToInt32 throws on
                    // anything else, and the catch reports it.
                    if (txtCode.Text.Length > 0) wheres.Add(new DictionaryEntry(Constants.Cash.CODE, Convert.ToInt32(txtCode.Text)));
                    // Slip, part and week are added whatever their content, including empty text.
                    // How an empty value is rendered is left to SQLStringBuilder.GetWhere.
                    wheres.Add(new DictionaryEntry(Constants.Cash.SLIP, txtSlip.Text));
                    wheres.Add(new DictionaryEntry(Constants.Cash.PART, comboPart.Text));
                    wheres.Add(new DictionaryEntry(Constants.Cash.WEEKS, comboWeeks.Text));
                    // The memo filter is a contains match with single quotes stripped, so typing
                    // it's searches for %its%.
                    if (txtEtc.Text.Length > 0) wheres.Add(new DictionaryEntry(Constants.Cash.ETC, "%" + this.txtEtc.Text.Replace("'", "") + "%"));

                    // The combo controls themselves go into the order list, and GetOrder reads
                    // each one's choice. With the FillComboBox defaults, the order is list entry
                    // 2, then 1, then 0.
                    orders.Add(comboOrder1);
                    orders.Add(comboOrder2);
                    orders.Add(comboOrder3);
                    _whereCondition = SQLStringBuilder.GetWhere(wheres, SQLStringBuilder.AndOr.And);
                    _orderCondition = SQLStringBuilder.GetOrder(orders);
                    sqlClause = SQLStringBuilder.GetSelectClause(_selectAttribute, _tableName, wheres, orders);

                    ds = DataAccess.GetDataSet(sqlClause);
                }

                // Replacing DataSource swaps in the query's own table, which also replaces the
                // all-string columns from InitData.
                detail1DataGridView.DataSource = ds.Tables[0];
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Re-runs the last search after a save, delete or ORD change. The saved _whereCondition is
        /// reused as text, but the ORDER part is rebuilt from the current sort combos, so a sort
        /// change takes effect on the next refresh even without a new search. wheres is passed
        /// empty, leaving the appended _whereCondition to carry the filter.
        /// </summary>
        private void ReFillCashGubunEach()
        {
            try
            {
                string sqlClause = string.Empty;
                ArrayList wheres = new ArrayList();
                ArrayList orders = new ArrayList();
                ArrayList sorts = new ArrayList();

                DataSet ds = null;
                
                orders.Add(comboOrder1);
                orders.Add(comboOrder2);
                orders.Add(comboOrder3);
                _orderCondition = SQLStringBuilder.GetOrder(orders);

                sqlClause = SQLStringBuilder.GetSelectClause(_selectAttribute, _tableName, wheres);
                // The pieces are separated by two spaces so the appended WHERE and ORDER text
                // never run into the previous token.
                sqlClause += "  " + _whereCondition;
                sqlClause += "  " + _orderCondition;

                ds = DataAccess.GetDataSet(sqlClause);
                detail1DataGridView.DataSource = ds.Tables[0];
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Counts the rows and sums MONEY for whatever the saved _whereCondition matches, so the
        /// totals follow the last search or the one-day filter set by timeIODateStart_Leave. Both
        /// boxes are cleared once the query returns, so an empty result leaves them blank.
        /// </summary>
        private void FillTotalCashGubunEach()
        {
            try
            {
                DataSet ds = new DataSet();
                string sqlClause = " SELECT COUNT(*) AS TCOUNT , SUM(MONEY) AS TSUMMONEY "
                                 + " FROM  " + _tableName + " " + _whereCondition;
                ds = DataAccess.GetDataSet(sqlClause);
                this.txtTotalCount.Text = "";
                this.txtTotal.Text = "";

                // These guards cover a query that returns no table or no row; both boxes then stay
                // blank.
                if (ds.Tables.Count == 0) return;
                if (ds.Tables[0].Rows.Count == 0) return;               

                // A zero count, or a missing sum (DBNull renders as empty text), leaves the box
                // blank instead of showing 0.
                if (ds.Tables[0].Rows[0][0].ToString() == "" || ds.Tables[0].Rows[0][0].ToString() == "0")
                    txtTotalCount.Text = "";
                else
                {
                    decimal totalCount = Convert.ToDecimal(ds.Tables[0].Rows[0][0].ToString());
                    // The currency format puts the culture's symbol in front, and Substring(1)
                    // removes that first character. For example, a count of 1234 formatted as
                    // ₩1,234 becomes 1,234.
                    this.txtTotalCount.Text = totalCount.ToString("C").Substring(1);
                }

                if (ds.Tables[0].Rows[0][1].ToString() == "" || ds.Tables[0].Rows[0][1].ToString() == "0")
                    this.txtTotal.Text = "";
                else
                {
                    decimal totalCount = Convert.ToDecimal(ds.Tables[0].Rows[0][1].ToString());
                    this.txtTotal.Text = totalCount.ToString("C").Substring(1);
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }
        #endregion

        #region <FillComboBox>
        /// <summary>
        /// Fills the year, worship, sort, month, week, bank and income-type lists. Handlers that
        /// recompute dates are detached while their control is filled and given a first value, so
        /// loading the lists does not run MakeDayFromTo8 or refill the code combos. They are
        /// attached again straight afterwards.
        /// </summary>
        private void FillComboBox()
        {
            try
            {
                // Without detaching, setting cboYear.Text below would raise SelectedIndexChanged
                // and reset both date pickers from the year and month before cboMonth has been
                // filled.
                this.cboYear.SelectedIndexChanged -= new EventHandler(cboYear_SelectedIndexChanged_1);
                DefineLists.FillYears(ref cboYear);
                cboYear.Text = Constants.Cash.CASHTHISYEAR;
                this.cboYear.SelectedIndexChanged += new EventHandler(cboYear_SelectedIndexChanged_1);
                DefineLists.FillWorship(ref comboPart);
                DimodeUtils.CashCode.FillCashOrderListType1(ref comboOrder1);
                // Default sort: comboOrder1 gets the third entry, comboOrder2 the second and
                // comboOrder3 the first. GetReistryInformation later replaces these with saved
                // indexes when present.
                comboOrder1.SelectedIndex = 2;
                DimodeUtils.CashCode.FillCashOrderListType1(ref comboOrder2);
                comboOrder2.SelectedIndex = 1;
                DimodeUtils.CashCode.FillCashOrderListType1(ref comboOrder3);
                comboOrder3.SelectedIndex = 0;

                // The month handler and the start-date handler are both off while the month list
                // is filled, so selecting the current month neither moves the date range nor
                // refills the code lists.
                this.timeIODateStart.ValueChanged -= new EventHandler(timeIODateStart_ValueChanged);
                this.cboMonth.SelectedIndexChanged -= new EventHandler(cboMonth_SelectedIndexChanged);  

                DefineLists.FillBungi(ref cboMonth);
                cboMonth.SelectedItem = DimodeDate.GetCurrentMonthType1();
                
                this.cboMonth.SelectedIndexChanged += new EventHandler(cboMonth_SelectedIndexChanged);              
                this.timeIODateStart.ValueChanged += new EventHandler(timeIODateStart_ValueChanged);
                
                
                DefineLists.FillWeeks(ref comboWeeks);
                DefineLists.FillBankDef(ref this.cboOBankName);
                DefineLists.FillinCashCode(ref this.cboinCashCode);
                // No income type is preselected. btnNew and btnModify then write an empty
                // INCASHCODE and 99 for INCASHORD.
                this.cboinCashCode.SelectedIndex = -1;
            }
            finally
            {
            }
        }
        #endregion
    
        #region <ClearPersonInformation>
        /// <summary>
        /// Clears only the amount and the memo, leaving the code, date and other fields for the
        /// next entry.
        /// </summary>
        private void ClearPersonInformation()
        {
            try
            {
                txtMoney.Text = "";
                txtEtc.Text = "";
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }
        #endregion

        #region <ClearCodeInformation>
        /// <summary>
        /// Clears the account choice, its read-only mirrors txtCode and txtIosection, and part,
        /// week, slip and bank. The bank combo accepts typed text, so it needs both SelectedIndex
        /// -1 and an empty Text.
        /// </summary>
        private void ClearCodeInformation()
        {
            try
            {
                // If this changes the selection, comboInputCode_SelectedValueChanged runs. With
                // chkBudget ticked, FillBudget then finds no selected row and leaves the four
                // budget boxes empty.
                this.comboInputCode.SelectedIndex = -1;
                txtCode.Text = "";
                txtIosection.Text = "";
                comboPart.Text = "";
                comboWeeks.Text = "";
                comboPart.Text = "";
                txtSlip.Text = "";
                cboOBankName.SelectedIndex = -1;
                cboOBankName.Text = string.Empty;
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }
        #endregion

        #region <ClearToalInfo>
        // 합계 정보
        private void ClearToalInfo()
        {
            try
            {
                txtTotalCount.Text = "";
                txtTotal.Text = "";
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }
        #endregion
       
        #region <btnClear_Click>
        /// <summary>
        /// Clears the entry fields and the totals but leaves the grid rows and the saved search
        /// text as they are. The income-type combo is reset here because ClearCodeInformation does
        /// not touch it.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {               
                ClearPersonInformation();
                ClearCodeInformation();
                ClearToalInfo();
                cboinCashCode.SelectedIndex = -1;
                cboinCashCode.Text = string.Empty;
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }
        #endregion
        #region <btnNew_Click>
        /// <summary>
        /// Inserts one income row built from the form. Checks run in a fixed order: register
        /// permission through btnNew.Visible, an account code, a date, the closing lock when
        /// LanroTec.CASHLOCKYN is Y, then a confirm for an empty amount. Only after all of them
        /// pass is a history entry written and the INSERT executed. The grid, totals and budget are
        /// then refreshed from the saved search.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            try
            {
                if (!this.btnNew.Visible)
                {
                    this.InformationMessage("등록권한이 없습니다.");
                    return;
                }
                // txtCode is empty or 0 until a leaf account has been chosen, so this stops saves
                // that have no account.
                if (txtCode.Text.Equals("") || txtCode.Text.Equals("0"))
                {
                    this.InformationMessage("세부항목을 설정하십시오.");
                    return;
                }
                if (timeIODateStart.Value.Equals(""))
                {
                    this.InformationMessage("날짜를 입력하세요.");
                    return;
                }
                // The lock flag is compared in upper case, so both y and Y turn on the
                // closing-date check.
                if (LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
                {
                    if (DimodeUtils.CashCode.isEndData(timeIODateStart.Value) == true)
                    {
                        this.InformationMessage("마감일자에 해당되는 날짜입니다. 다시 확인해 주세요.");
                        return;
                    }
                }
                if (txtMoney.Text.Equals(""))
                {
                    if (this.ConfirmMessage("금액을 입력하지 않았습니다. 계속 진행하시겠습니까?") == DialogResult.Cancel)
                    {
                        txtMoney.Focus();
                        return;
                    }
                }
                #region <SaveInCash>
                // The checks above look at txtCode, but the account row is read from
                // comboInputCode's selection, so the two must agree. With SelectedIndex -1 the
                // Items lookup throws, and the catch shows the error.
                int index = comboInputCode.SelectedIndex;
                DataRowView drv = (DataRowView)comboInputCode.Items[index];

                ArrayList iosets = new ArrayList();
                iosets.Add(new DictionaryEntry(Constants.Cash.IO, Constants.Cash.INCASH));
                // IODATE1 is stored as the integer yyyyMMdd and MONTH as the first six digits of
                // the same text, both taken from the start date. The end date plays no part in a
                // save.
                iosets.Add(new DictionaryEntry(Constants.Cash.IODATE1, Convert.ToInt32(timeIODateStart.Value.Replace("-", "").ToString())));
                // GetNewOrd numbers the entry one past the highest ORD already stored for incoming
                // rows on that date, so each new entry goes to the end of that day's sequence.
                iosets.Add(new DictionaryEntry(Constants.Cash.ORD, GetNewOrd()));
                iosets.Add(new DictionaryEntry(Constants.Cash.MONTH, timeIODateStart.Value.Replace("-", "").Substring(0, 6).ToString()));
                iosets.Add(new DictionaryEntry(Constants.Cash.CODE, Convert.ToInt32(txtCode.Text.ToString())));
                iosets.Add(new DictionaryEntry(Constants.Cash.SLIP, txtSlip.Text.ToString()));
                // IOWRITEDATE is the client clock as an OLE Automation date, a double counting
                // whole days plus the fraction of the day.
                iosets.Add(new DictionaryEntry(Constants.Cash.IOWRITEDATE, DateTime.Now.ToOADate()));
                // An empty amount (allowed after the confirm above) or 0 is stored as 0. Any other
                // text has its thousands separators removed before conversion, e.g. 12,500 becomes
                // 12500.
                if (txtMoney.Text.Equals("") || txtMoney.Text.Equals("0"))
                    iosets.Add(new DictionaryEntry(Constants.Cash.MONEY, 0));
                else
                    iosets.Add(new DictionaryEntry(Constants.Cash.MONEY, Convert.ToDecimal(txtMoney.Text.Replace(",", "").ToString())));

                iosets.Add(new DictionaryEntry(Constants.Cash.ETC, txtEtc.Text.ToString()));
                // IOSECTION takes the FULLNAME of the chosen account row, and IOSECTIONS takes the
                // combo's visible text. SEC1 to SEC4 come from the same row and are converted to
                // integers, so a non-numeric level value throws.
                iosets.Add(new DictionaryEntry(Constants.Cash.IOSECTION, drv.Row[Constants.Cash.FULLNAME].ToString()));
                iosets.Add(new DictionaryEntry(Constants.Cash.IOSECTIONS, this.comboInputCode.Text.ToString().Trim()));
                // YEAR comes from _cashYear, not from the typed date, so it follows whatever the
                // last date, month or year change computed.
                iosets.Add(new DictionaryEntry(Constants.Cash.YEAR, Convert.ToInt32(_cashYear)));
                iosets.Add(new DictionaryEntry(Constants.Cash.SEC1, Convert.ToInt32(drv.Row[Constants.Cash.SEC1].ToString())));
                iosets.Add(new DictionaryEntry(Constants.Cash.SEC2, Convert.ToInt32(drv.Row[Constants.Cash.SEC2].ToString())));
                iosets.Add(new DictionaryEntry(Constants.Cash.SEC3, Convert.ToInt32(drv.Row[Constants.Cash.SEC3].ToString())));
                iosets.Add(new DictionaryEntry(Constants.Cash.SEC4, Convert.ToInt32(drv.Row[Constants.Cash.SEC4].ToString())));
                iosets.Add(new DictionaryEntry(Constants.Cash.PART, this.comboPart.Text.ToString()));
                iosets.Add(new DictionaryEntry(Constants.Cash.WEEKS, this.comboWeeks.Text.ToString()));
                iosets.Add(new DictionaryEntry(Constants.Cash.OBANKNAME, this.cboOBankName.Text));

                // Income-type rule: a selected entry with visible text adds its value and its key.
                // A selected entry with empty text adds neither column. No selection writes an
                // empty code and 99.
                if (cboinCashCode.SelectedIndex > -1)
                {
                    if (!cboinCashCode.Text.Equals(""))
                    {
                        iosets.Add(new DictionaryEntry(Constants.Cash.INCASHCODE, cboinCashCode.SelectedItemValue.ToString()));
                        iosets.Add(new DictionaryEntry(Constants.Cash.INCASHORD, Convert.ToInt32(cboinCashCode.SelectedItemKey.ToString())));
                    }
                }
                else
                {
                    iosets.Add(new DictionaryEntry(Constants.Cash.INCASHCODE, ""));
                    iosets.Add(new DictionaryEntry(Constants.Cash.INCASHORD, 99));
                }
                // The history entry is built from the same field list as the INSERT, rendered as
                // condition text with the WHERE keyword removed. It is logged with the server
                // date, the client time and the login before the INSERT runs.
                string serverDate = DimodeDate.GetServerYearMonthDay10();
                string clientDateTime = DimodeDate.GetCurrentDateTimeType5();
                ArrayList alCodeDescriptionVals = new ArrayList();
                alCodeDescriptionVals.Add(new DictionaryEntry("-1", "없음"));
                string sqlClause = (SQLStringBuilder.GetWhereChangeEasyText(iosets, SQLStringBuilder.AndOr.And).Replace("WHERE", "") ?? "");
                DataAccess.WriteHistoryCash(sqlClause, this.Name, "등록", Constants.Login.USERID, Constants.Login.USERPID,
                                        Constants.Login.USERNAME, alCodeDescriptionVals, serverDate, clientDateTime);

                sqlClause = SQLStringBuilder.GetInsertClause(_tableName, iosets);

                int effectedRecords = DataAccess.Execute(sqlClause , this.Name, "등록");
                // The refresh reuses the saved filter, so the new row appears only if it matches
                // the last search. The last grid row is then made current.
                ReFillCashGubunEach();
                FillTotalCashGubunEach();
                FillBudget();
                if (detail1DataGridView.Rows.Count > 0) detail1DataGridView.CurrentCell = detail1DataGridView.Rows[detail1DataGridView.Rows.Count - 1].Cells[0];
                _blSearching = false;
                // Focus after a save follows a per-table registry setting: 2 sends it to txtCode,
                // and any other value sends it to comboInputCode.
                string forcus = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "ENV", "OOORDER_" + Constants.Cash.CASHGUBUN);
                if (forcus.Equals("1")) { this.comboInputCode.Focus(); }
                else if (forcus.Equals("2")) { this.txtCode.Focus(); }
                else { this.comboInputCode.Focus(); }

                // The memo is kept for the next entry only while chkEtc is ticked. The amount box
                // is not cleared here.
                if (!this.chkEtc.Checked) this.txtEtc.Text = "";
                #endregion
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }
        #endregion
        #region <btnModify_Click>
        /// <summary>
        /// Overwrites the current grid row with the form's values, keyed on that row's U value. The
        /// form fields are written as they stand, so a row is normally loaded into them first by
        /// clicking it, which runs FillDetail1Content. ORD is kept from the grid row rather than
        /// renumbered.
        /// </summary>
        private void btnModify_Click(object sender, EventArgs e)
        {
            String sqlClause = string.Empty;
            try
            {
                if (txtCode.Text.Equals("") || txtCode.Text.Equals("0"))
                {
                    this.InformationMessage("세부항목을 설정하십시오.");
                    return;
                }
                if (timeIODateStart.Value.Equals(""))
                {
                    this.InformationMessage("날짜를 입력하세요.");
                    return;
                }
                if (txtMoney.Text.Equals(""))
                {
                    if (this.ConfirmMessage("금액을 입력하지 않았습니다. 계속 진행하시겠습니까?") == DialogResult.Cancel)
                    {
                        txtMoney.Focus();
                        return;
                    }
                }
                // CurrentRow is null when the grid has no rows, so there is nothing to update.
                if (detail1DataGridView.CurrentRow == null)
                {
                    this.InformationMessage("수정할 내용을 선택해주세요.");
                    return;
                }
                if (LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
                {
                    // Locked rows are refused first. Then the new date itself must not fall in a
                    // closed period, so an open row cannot be moved onto a closed date.
                    string isLockData = DimodeUtils.CashCode.GetLockYn(Constants.Cash.CASHGUBUN, 
                                this.detail1DataGridView.CurrentRow.Cells[Constants.Cash.U].Value.ToString());
                    if (isLockData.Equals("Y"))
                    {
                        this.InformationMessage("마감된 데이터는 수정할 수 없습니다.");
                        return;
                    }
                    if (DimodeUtils.CashCode.isEndData(timeIODateStart.Value))
                    {
                        this.InformationMessage("마감일자에 해당되는 날짜입니다. 다시 확인해 주세요.");
                        return;
                    }
                }
                if (this.ConfirmMessage("선택된 수입 기록이 수정됩니다.") == DialogResult.Cancel)
                {
                    return;
                }
                #region <UpdateInCash>
                int index = comboInputCode.SelectedIndex;
                DataRowView drv = (DataRowView)comboInputCode.Items[index];

                ArrayList iosets = new ArrayList();
                iosets.Add(new DictionaryEntry(Constants.Cash.IO, Constants.Cash.INCASH));
                iosets.Add(new DictionaryEntry(Constants.Cash.IODATE1, Convert.ToInt32(timeIODateStart.Value.Replace("-", "").ToString())));
                // Code.GetZero is applied to the grid's ORD value, and its result is written back
                // as text, keeping the row's place in the day's sequence.
                iosets.Add(new DictionaryEntry(Constants.Cash.ORD, Code.GetZero(this.detail1DataGridView.CurrentRow.Cells[Constants.Cash.ORD].Value).ToString()));
                iosets.Add(new DictionaryEntry(Constants.Cash.MONTH, timeIODateStart.Value.Replace("-", "").Substring(0, 6).ToString()));
                iosets.Add(new DictionaryEntry(Constants.Cash.CODE, Convert.ToInt32(txtCode.Text.ToString())));
                iosets.Add(new DictionaryEntry(Constants.Cash.SLIP, txtSlip.Text.ToString()));
                iosets.Add(new DictionaryEntry(Constants.Cash.IOWRITEDATE, DateTime.Now.ToOADate()));

                if (txtMoney.Text.Equals("") || txtMoney.Text.Equals("0"))
                    iosets.Add(new DictionaryEntry(Constants.Cash.MONEY, 0));
                else
                    iosets.Add(new DictionaryEntry(Constants.Cash.MONEY, Convert.ToDecimal(txtMoney.Text.Replace(",", "").ToString())));

                iosets.Add(new DictionaryEntry(Constants.Cash.ETC, txtEtc.Text.ToString()));
                iosets.Add(new DictionaryEntry(Constants.Cash.IOSECTION, drv.Row[Constants.Cash.FULLNAME].ToString()));
                iosets.Add(new DictionaryEntry(Constants.Cash.IOSECTIONS, this.comboInputCode.Text.ToString().Trim()));
                iosets.Add(new DictionaryEntry(Constants.Cash.YEAR, Convert.ToInt32(_cashYear)));
                iosets.Add(new DictionaryEntry(Constants.Cash.SEC1, Convert.ToInt32(drv.Row[Constants.Cash.SEC1].ToString())));
                iosets.Add(new DictionaryEntry(Constants.Cash.SEC2, Convert.ToInt32(drv.Row[Constants.Cash.SEC2].ToString())));
                iosets.Add(new DictionaryEntry(Constants.Cash.SEC3, Convert.ToInt32(drv.Row[Constants.Cash.SEC3].ToString())));
                iosets.Add(new DictionaryEntry(Constants.Cash.SEC4, Convert.ToInt32(drv.Row[Constants.Cash.SEC4].ToString())));
                iosets.Add(new DictionaryEntry(Constants.Cash.PART, this.comboPart.Text.ToString()));
                iosets.Add(new DictionaryEntry(Constants.Cash.WEEKS, this.comboWeeks.Text.ToString()));
                iosets.Add(new DictionaryEntry(Constants.Cash.OBANKNAME, this.cboOBankName.Text));

                // Unlike the insert path, a selected income type is written here even when its
                // text is empty.
                if (cboinCashCode.SelectedIndex > -1)
                {
                    iosets.Add(new DictionaryEntry(Constants.Cash.INCASHCODE, cboinCashCode.SelectedItemValue.ToString()));
                    iosets.Add(new DictionaryEntry(Constants.Cash.INCASHORD, Convert.ToInt32(cboinCashCode.SelectedItemKey.ToString())));
                }
                else
                {
                    iosets.Add(new DictionaryEntry(Constants.Cash.INCASHCODE, ""));
                    iosets.Add(new DictionaryEntry(Constants.Cash.INCASHORD, 99));
                }

                string serverDate = DimodeDate.GetServerYearMonthDay10();
                string clientDateTime = DimodeDate.GetCurrentDateTimeType5();
                ArrayList alCodeDescriptionVals = new ArrayList();
                alCodeDescriptionVals.Add(new DictionaryEntry("-1", "없음"));
                string sqlText = (SQLStringBuilder.GetWhereChangeEasyText(iosets, SQLStringBuilder.AndOr.And).Replace("WHERE", "") ?? "");
                DataAccess.WriteHistoryCash(sqlText, this.Name, "수정", Constants.Login.USERID, Constants.Login.USERPID,
                                         Constants.Login.USERNAME, alCodeDescriptionVals, serverDate, clientDateTime);
                
                ArrayList wheres = new ArrayList();
                // The update is limited to the row whose U equals the current grid row's U value.
                wheres.Add(new DictionaryEntry(Constants.Cash.U, this.detail1DataGridView.CurrentRow.Cells[Constants.Cash.U].Value.ToString()));
                sqlClause = SQLStringBuilder.GetUpdateClause(_tableName, iosets, wheres, SQLStringBuilder.AndOr.And);

                int effectedRecords = DataAccess.Execute(sqlClause , this.Name, "수정");
                this.InformationMessage(effectedRecords.ToString() + "건을 처리하였습니다.");
                int Idx = this.detail1DataGridView.CurrentRow.Index;
                
                // The U value is read before the refresh because ReFillCashGubunEach rebinds the
                // grid and may reorder it. ColumnContainsIndex then finds the edited row again by
                // that value.
                string _selectKeyString = this.detail1DataGridView.CurrentRow.Cells["U"].Value.ToString();
                
                ReFillCashGubunEach();
                FillTotalCashGubunEach();
                FillBudget();
                
                _blSearching = false;
                if (detail1DataGridView.Rows.Count > 0)
                {
                    int a = this.detail1DataGridView.ColumnContainsIndex("U", _selectKeyString);
                    if (a != -1) this.detail1DataGridView.CurrentCell = detail1DataGridView.Rows[a].Cells[0];
                }
                #endregion
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }
        #endregion
        #region <btnDelete_Click>
        /// <summary>
        /// Deletes the current grid row by its U value after the lock check and a confirm. After
        /// the refresh it selects the row above the deleted one, or the first row when the first
        /// was deleted; e.g. deleting the row at index 3 selects index 2.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (detail1DataGridView.CurrentRow == null)
                {
                    this.InformationMessage("삭제할 내용을 선택해주세요");
                    return;
                }
                if (LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
                {
                    string isLockData = DimodeUtils.CashCode.GetLockYn(Constants.Cash.CASHGUBUN,
                                this.detail1DataGridView.CurrentRow.Cells[Constants.Cash.U].Value.ToString());
                    if (isLockData.Equals("Y"))
                    {
                        this.InformationMessage("마감된 데이터는 삭제할 수 없습니다.");
                        return;
                    }
                }
                if (this.ConfirmMessage("선택된 수입 기록이 삭제됩니다.") == DialogResult.Cancel)
                {
                    return;
                }

                // The U value is embedded as a quoted literal with each single quote doubled, so a
                // value such as a'b becomes 'a''b' in the statement.
                int effectedRecords = DataAccess.Execute("DELETE " + _tableName
                                         + " WHERE [U] = '"
                                         + this.detail1DataGridView.CurrentRow.Cells[Constants.Cash.U].Value.ToString().Replace("'", "''")
                                         + "'", this.Name, "삭제");
                this.InformationMessage(effectedRecords.ToString() + "건을 처리하였습니다.");
                // Idx is taken before the refresh so the selection can be placed relative to the
                // deleted row afterwards.
                int Idx = this.detail1DataGridView.CurrentRow.Index;
                ReFillCashGubunEach();
                FillTotalCashGubunEach();
                FillBudget();
               
                _blSearching = false;
                
                if (detail1DataGridView.Rows.Count != 0)
                {
                    if (Idx == 0)
                        detail1DataGridView.CurrentCell = detail1DataGridView.Rows[0].Cells[0];
                    else
                        detail1DataGridView.CurrentCell = detail1DataGridView.Rows[Idx - 1].Cells[0];
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }
        #endregion
       
        #region <btnPrint_Click>
        /// <summary>
        /// Copies every grid row into a new typed table and hands it to the report viewer with a
        /// title and a period text. ORD in the copy is a running number 1, 2, 3 in grid order, not
        /// the stored ORD. IOPERS and PARTNER are left unset. Nothing is shown when
        /// Constants.USEFASTREPORT is false.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                _cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC,
                                            timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
                // CurrentRow is null when the grid is empty, which ends the print with a message.
                if (detail1DataGridView.CurrentRow == null)
                {
                    this.InformationMessage("출력할 내용이 없습니다.");
                    return;
                }
                #region <datatable>
                string[] header = new string[]
                            {
                                Constants.Cash.CODE,
                                Constants.Cash.IOSECTION,
                                Constants.Cash.IODATE1,
                                Constants.Cash.IOPERS,
                                Constants.Cash.PARTNER,
                                Constants.Cash.MONEY,
                                Constants.Cash.IO,
                                Constants.Cash.ORD,
                                Constants.Cash.ETC,
                                Constants.Cash.IOPERSID
                            };
                string[] headerDataType = new string[]
                            {
                                "System.String",
                                "System.String",
                                "System.String",
                                "System.String",
                                "System.String",
                                "System.Double",
                                "System.Int32",
                                "System.Int32",
                                "System.String",
                                "System.Int32"
                            };
                DataTable dt = ExtUtil.GetTable(header, headerDataType);
               
                // cnt starts at 1 and rises by one per grid row, giving the report its own
                // sequence numbers.
                int cnt = 1;
                foreach (DataGridViewRow dr in this.detail1DataGridView.Rows)
                {
                    DataRow row = dt.NewRow();
                    // MONEY and IOPERSID go into Double and Int32 columns, so their cell text is
                    // passed through Code.GetZero before assignment, as is CODE.
                    row[Constants.Cash.CODE] = Code.GetZero(dr.Cells[Constants.Cash.CODE].Value.ToString());
                    row[Constants.Cash.IOSECTION] = dr.Cells[Constants.Cash.IOSECTION].Value.ToString();
                    row[Constants.Cash.ORD] = cnt;
                    row[Constants.Cash.IO] = Constants.Cash.INCASH;
                    row[Constants.Cash.IODATE1] = dr.Cells[Constants.Cash.IODATE1].Value.ToString();
                    row[Constants.Cash.MONEY] = Code.GetZero(dr.Cells[Constants.Cash.MONEY].Value.ToString());
                    row[Constants.Cash.ETC] = dr.Cells[Constants.Cash.ETC].Value.ToString();
                    row[Constants.Cash.IOPERSID] = Code.GetZero(dr.Cells[Constants.Cash.IOPERSID].Value.ToString());
                    dt.Rows.Add(row);
                    cnt++;
                }
                #endregion

                if (Constants.USEFASTREPORT)
                {
                    공통.새레포트출력 _rp = new 공통.새레포트출력();
                    _rp._title = "수입내역서";
                    // A single-day period prints one date. Otherwise it prints start ~ end, each
                    // formatted by DimodeDate.GetTimeType2.
                    if (timeIODateStart.Value.ToString().Equals(timeIODateEnd.Value.ToString()))
                    {
                        _rp._span = DimodeDate.GetTimeType2(timeIODateStart.Value.ToString());
                    }
                    else
                    {
                        _rp._span = DimodeDate.GetTimeType2(timeIODateStart.Value.ToString()) + " ~ " + DimodeDate.GetTimeType2(timeIODateEnd.Value.ToString());
                    }
                    _rp._reportName = "spaninlist.frx";
                    _rp._printMode = false;
                    _rp._dataTable = dt;
                    _rp.Show();
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }
        #endregion

        #region <cboMonth_SelectedIndexChanged>
        /// <summary>
        /// Moves both date pickers to the period for the chosen year and month, then recomputes
        /// _cashYear from the new start date. The month passed is SelectedIndex + 1, so the first
        /// list entry counts as 1.
        /// </summary>
        private void cboMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Both a year and a month must be selected before MakeDayFromTo8 runs. The cash
                // year is recomputed in any case.
                if (this.cboYear.SelectedIndex > -1 && this.cboMonth.SelectedIndex > -1)
                {
                    DimodeUtils.DimodeDate.MakeDayFromTo8(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC,
                        this.cboYear.Text, this.cboMonth.SelectedIndex + 1, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD, ref this.timeIODateStart, ref this.timeIODateEnd);
                }
                _cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, 
                                                    timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }
        #endregion
        #region <btnClose_Click>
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
        }
        #endregion
        
        #region <detail1DataGridView_CellClick>
        /// <summary>
        /// _blSearching is switched off before the row is copied into the form, so the combo text
        /// changes that FillDetail1Content causes do not open the live search list.
        /// </summary>
        private void detail1DataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (detail1DataGridView.CurrentRow == null) return;
                _blSearching = false;
                FillDetail1Content();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }
        #endregion

        #region <FillDetail1Content>
        /// <summary>
        /// Copies the current grid row into the entry fields. The date is set first because
        /// timeIODateStart_ValueChanged refills both code combos for that date's cash year and
        /// clears the code boxes. The code lookup afterwards then runs against the refilled lists.
        /// A code absent from the list clears the account fields.
        /// </summary>
        private void FillDetail1Content()
        {
            try
            {
                this.timeIODateStart.Value = DimodeDate.GetShortDateString(this.detail1DataGridView.CurrentRow.Cells["IODATE1"].Value.ToString());
                // The stored amount is converted to a number and back to text;
                // txtMoney_TextChanged then adds separators, e.g. 50000 shows as 50,000.
                txtMoney.Text = Convert.ToDouble(this.detail1DataGridView.CurrentRow.Cells["MONEY"].Value).ToString();
                txtEtc.Text = this.detail1DataGridView.CurrentRow.Cells["ETC"].Value.ToString();
                comboWeeks.Text = this.detail1DataGridView.CurrentRow.Cells["WEEKS"].Value.ToString();
                comboPart.Text = this.detail1DataGridView.CurrentRow.Cells["PART"].Value.ToString();
                cboOBankName.Text = this.detail1DataGridView.CurrentRow.Cells["OBANKNAME"].Value.ToString();
                cboinCashCode.Text = this.detail1DataGridView.CurrentRow.Cells["INCASHCODE"].Value.ToString();
                txtSlip.Text = this.detail1DataGridView.CurrentRow.Cells["SLIP"].Value.ToString();

                string code = this.detail1DataGridView.CurrentRow.Cells["CODE"].Value.ToString();
                bool find = false;
                int temp = -1;
                // The match compares the first column of each search-list row with the grid's
                // CODE, without the HASCHILD test the other lookups make. The index found is then
                // used on comboInputCode, which holds the same list.
                for (int i = 0; i < comboInputCodeSearch.Items.Count; i++)
                {
                    // Each step also moves comboInputCodeSearch's selection, leaving it on the
                    // matched row, or on the last row when nothing matches.
                    this.comboInputCodeSearch.SelectedIndex = i;
                    DataRowView drv = (DataRowView)this.comboInputCodeSearch.Items[i];
                    if (drv.Row.ItemArray[0].ToString().Equals(code))
                    {
                        temp = i;
                        find = true;
                        break;
                    }
                }
                if (find)
                {
                    this.comboInputCode.SelectedIndex = temp;
                }
                else
                {
                    this.comboInputCode.SelectedIndex = -1;
                    txtCode.Text = "";
                    txtIosection.Text = "";
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }
        #endregion
       
        #region <txtMoney_Change_text>
        /// <summary>
        /// Reformats the amount with thousands separators on every change. Two shortcuts are
        /// expanded first: each '.' becomes 00 and each '+' becomes 000, so typing 5+ gives 5,000
        /// and 3. gives 300. Text with no digit at all, such as a lone '-', is left alone so it can
        /// still be typed.
        /// </summary>
        private void txtMoney_TextChanged(object sender, EventArgs e)
        {
            try
            {
                Regex r = new Regex("[0-9]");
                bool rb = r.IsMatch(txtMoney.Text);
                if (!rb)
                {
                    return;
                }
                if (txtMoney.Text.Trim() != "")
                {
                    string txt = txtMoney.Text.Replace(",", "");
                    txt = txt.Replace(".", "00");
                    txt = txt.Replace("+", "000");

                    // Writing the formatted text back raises this handler again. The second pass
                    // sees only digits and commas and produces the same string. Text that does not
                    // convert, e.g. --5, goes to DisplayError.
                    txtMoney.Text = string.Format("{0:#,##0}", Convert.ToDouble(txt));

                    // Reassigning Text moves the caret to the start, so it is put back at the end
                    // to let typing continue.
                    txtMoney.SelectionStart = txtMoney.TextLength;
                    txtMoney.SelectionLength = 0;
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }
        #endregion
        
        #region <btnRangeSearch_Click>
        /// <summary>
        /// Full search with every filter field: the cash year from the start date, then
        /// FillCashGubunEach(false), then totals over the new filter. The totals come second
        /// because they read the _whereCondition the search has just saved.
        /// </summary>
        private void btnRangeSearch_Click(object sender, EventArgs e)
        {
            try
            {
                _cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC,
                                                    timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
                FillCashGubunEach(false);
                FillTotalCashGubunEach();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        #endregion

        /// <summary>
        /// An empty grid exports nothing. Otherwise the grid is handed to DimodeExcel.ShowExcel.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.detail1DataGridView.Rows.Count == 0) return;
                DimodeExcel _excel = new DimodeExcel();
                _excel.ShowExcel(detail1DataGridView);

            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        #region <txtMoney_KeyPress>
        /// <summary>
        /// Lets through digits, Backspace (char 8) and the three characters txtMoney_TextChanged
        /// understands: '-' as a sign, and '.' and '+' as shortcuts for 00 and 000. Every other key
        /// is swallowed by setting Handled.
        /// </summary>
        private void txtMoney_KeyPress(object sender, KeyPressEventArgs e)
        {
           
            try
            {
                if (!Char.IsDigit(e.KeyChar) && (e.KeyChar != 8) && e.KeyChar != '-' && e.KeyChar != '.'  && e.KeyChar != '+' )
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }
        #endregion
        
        #region <txtMoney_KeyDown>
        /// <summary>
        /// Enter (key value 13) in the amount box saves at once when radioMoney is on. Otherwise it
        /// tabs to the next control, so with radioEtc on it is Enter in txtEtc that saves. An empty
        /// amount stops here with a message, whereas the save button only asks for confirmation.
        /// </summary>
        private void txtMoney_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == 13)
                {
                    if (txtMoney.Text.Equals(""))
                    {
                        this.InformationMessage("금액을 입력해 주세요.");
                        return;
                    }
                    else
                    {
                        if (radioMoney.Checked)
                            btnNew_Click(sender, e);
                        else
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

        #region <txtId_KeyDown>
        /// <summary>
        /// Enter moves focus to the next control by sending a Tab keystroke.
        /// </summary>
        private void txtId_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == 13)
                    SendKeys.Send("{TAB}");
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }
        #endregion
        #region <timeIODateStart_ValueChanged>
        /// <summary>
        /// Recomputes the cash year for the new start date and reloads both code combos with it,
        /// since codes are kept per year. When year spans are in use and none covers the date, it
        /// offers the span setup dialog and returns without touching _cashYear, the code lists or
        /// the end date.
        /// </summary>
        private void timeIODateStart_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if (LanroTec.CASHYEARSPANUSEYN.Equals("Y"))
                {
                    if (!DimodeDate.isExistCashYearSpan(Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value))
                    {
                        if (this.ConfirmMessage("회계년도별 시작일과 종료일자를 설정을 해 주셔야 합니다. 설정화면으로 이동하시겠습니까?") == DialogResult.OK)
                        {
                            설치.회계년도별기간등록 _reg = new 설치.회계년도별기간등록();
                            _reg.ShowDialog();
                        }
                        return;
                    }
                }
                _cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, 
                                                    timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
                DimodeUtils.CashCode.FillCashCode(ref comboInputCode, Constants.Cash.CASHGUBUNBASIC, "1", _cashYear, Constants.RdnameDef.COMGUGU00);
                comboInputCode.SelectedIndex = -1;
                DimodeUtils.CashCode.FillCashCode(ref comboInputCodeSearch, Constants.Cash.CASHGUBUNBASIC, "1", _cashYear, Constants.RdnameDef.COMGUGU00);
                comboInputCodeSearch.SelectedIndex = -1;
                txtCode.Text = "";
                txtIosection.Text = "";
                // Any start change also sets the end date equal to it, which is why
                // CallBackSelectDay sets the start before the end.
                timeIODateEnd.Value = timeIODateStart.Value;
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }
        #endregion
        #region <btnReference_Click>
        /// <summary>
        /// Opens the code reference dialog for the current cash year. When it returns OK with at
        /// least one row, that row's CODE is selected in comboInputCode. Only a leaf entry
        /// (HASCHILD 0) is accepted; a parent code, or a code not in the list, clears the account
        /// fields.
        /// </summary>
        private void btnReference_Click(object sender, EventArgs e)
        {
            try
            {
                _blSearching = false;
                참조재정코드 _frmReference = new BraneVex.Forms.공통.참조재정코드();
                _frmReference.DrawInCode(_cashYear);
                _frmReference.ShowDialog();
                DialogResult _dlgRes = _frmReference.DialogResult;

                if (_dlgRes == DialogResult.OK)
                {
                    DataTable dt = new DataTable();
                    dt = _frmReference.GetReturnData();
                    if (dt == null) return;
                    if (dt.Rows.Count == 0) return;
                 
                    string code = dt.Rows[0]["CODE"].ToString();
                    int temp = -1;
                    for (int i = 0; i < comboInputCodeSearch.Items.Count; i++)
                    {
                        this.comboInputCodeSearch.SelectedIndex = i;
                        DataRowView drv = (DataRowView)this.comboInputCodeSearch.Items[i];
                        if (code.Equals(drv.Row["CODE"].ToString().Trim()))
                        {
                            if (drv.Row["HASCHILD"].ToString().Equals("0")) 
                            {
                                temp = i;
                                txtCode.Text = drv.Row["CODE"].ToString();
                                txtIosection.Text = drv.Row["FULLNAME"].ToString();
                                break;
                            }
                        }
                    }
                    // temp is an index into comboInputCodeSearch that is used directly on
                    // comboInputCode. This works because both were filled by FillCashCode with the
                    // same arguments.
                    if (temp > -1)
                    {
                        this.comboInputCode.SelectedIndex = temp;
                    }
                    else
                    {
                        this.comboInputCode.SelectedIndex = -1;
                        txtCode.Text = "";
                        txtIosection.Text = "";
                    }
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }
        #endregion
        #region <개인헌금수입기록_KeyDown>
        /// <summary>
        /// KeyPreview is on, so F1 reaches this handler from any control and opens the code
        /// reference dialog.
        /// </summary>
        private void 개인헌금수입기록_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F1)
                    btnReference_Click(sender, e);
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }
        #endregion

        #region <txtEtc_KeyDown>
        /// <summary>
        /// With radioEtc on, Enter in the memo box saves. Otherwise focus moves to btnNew, so a
        /// second Enter press activates that button.
        /// </summary>
        private void txtEtc_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == 13)
                {
                    if (radioEtc.Checked)
                        btnNew_Click(sender, e);
                    else
                    {
                        btnNew.Focus();
                    }
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }
        #endregion
        #region <cboYear_Leave>
        /// <summary>
        /// Recomputes the date range from the year and month whenever the year combo loses focus,
        /// without checking that both are selected; with no month selected it passes 0 to
        /// MakeDayFromTo8. It also clears the account choice.
        /// </summary>
        private void cboYear_Leave(object sender, EventArgs e)
        {
            try
            {
                DimodeUtils.DimodeDate.MakeDayFromTo8(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC,
                    this.cboYear.Text, this.cboMonth.SelectedIndex + 1, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD, ref this.timeIODateStart, ref this.timeIODateEnd);
                comboInputCode.SelectedIndex = -1;
                txtCode.Text = "";
                txtIosection.Text = "";
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }
        #endregion
        #region <comboInputCode_KeyDown>
        /// <summary>
        /// Keyboard driver for choosing an account. Down moves into the open dvCode list, and
        /// Delete and Backspace wipe the choice. Enter resolves the typed text in three steps: the
        /// open list first, then an exact CODE and FULLNAME pair already shown in the read-only
        /// boxes, and finally the first leaf whose SECTION starts with the typed text.
        /// </summary>
        private void comboInputCode_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Any key on the combo turns the live search back on after a grid click or a save
                // turned it off.
                _blSearching = true;
                if (e.KeyData == Keys.Down && dvCode.Visible == true)
                {
                    e.Handled = true;    // 이게 핵심이다. 더이상 다루지 말라는 뜻
                    dvCode.Focus();
                    // The list opens with row 0 current, so moving focus alone would leave the
                    // first row selected. The first Down press is therefore treated as a step to
                    // row 1 when one exists.
                    if (dvCode.CurrentCell.RowIndex == 0)
                    {
                        if (dvCode.Rows.Count > 1)
                        {
                            dvCode.CurrentCell = dvCode.Rows[1].Cells["FULLNAME"];
                        }
                    }
                    return;
                }
                // Delete and Backspace both clear the whole entry, not one character. With
                // _blSearching now true, the empty text also hides dvCode through
                // comboInputCode_TextChanged.
                if (e.KeyData == Keys.Delete)
                {
                    comboInputCode.Text = "";
                    txtCode.Text = "";
                    txtIosection.Text = "";
                    return;
                }
                if (e.KeyData == Keys.Back)
                {
                    comboInputCode.Text = "";
                    txtCode.Text = "";
                    txtIosection.Text = "";
                    return;
                }
                if (e.KeyData == Keys.Return)
                {
                    // Enter while the list is open hides the list and takes its current row.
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
                    string code = txtCode.Text;
                    string fullname = txtIosection.Text;
                    if (code.Trim() != string.Empty && fullname.Trim() != string.Empty)
                    {
                        // When the read-only boxes already hold a code and a name, e.g. after a
                        // choice from the list, a single matching row in the combo's table is
                        // reselected and focus tabs on, without a prefix search.
                        DataTable dt = this.comboInputCode.DataSource as DataTable;
                        DataRow[] rows = dt.Select(string.Format("FULLNAME = '{0}' AND CODE = '{1}'", fullname, code));
                        if (rows.Length == 1)
                        {
                            this.comboInputCode.SelectedItem = rows[0];
                            SendKeys.Send("{TAB}");
                            return;
                        }
                    }
                    string tcode = comboInputCode.Text;
                    int temp = -1;
                    // Prefix match: the left n characters of each SECTION are compared with the
                    // trimmed typed text, n being its length, so AB matches ABC but not XAB. The
                    // loop reads SelectedItem, so the SelectedIndex assignment is what steps it
                    // through the list.
                    for (int i = 0; i < comboInputCodeSearch.Items.Count; i++)
                    {
                        this.comboInputCodeSearch.SelectedIndex = i;
                        DataRowView drv = (DataRowView)this.comboInputCodeSearch.SelectedItem;
                        if (ExtUtil.GetLeft(drv.Row["SECTION"].ToString().Trim(), tcode.Trim().Length).Equals(tcode.Trim()))
                        {
                            if (drv.Row["HASCHILD"].ToString().Equals("0")) // false이면 아래로 더 내려가지 않는다.  true면 항목이 있다.
                            {
                                temp = i;
                                comboInputCode.Text = drv.Row["SECTION"].ToString();
                                this.comboInputCode.SelectedValue = drv.Row["CODE"].ToString();
                                // Combobox가 이상하게 선택되었을때
                                int totaloo = this.comboInputCode.SelectedIndex;
                                // If setting SelectedValue selected nothing, the DataSource row
                                // whose CODE equals txtCode is tried. txtCode at this point still
                                // holds its value from before this match, because it is
                                // overwritten only below. If both fail, a message is shown and the
                                // method returns.
                                if (totaloo == -1)
                                {
                                    // 먼저 코드에서 땡겨온다.
                                    if (this.txtCode.Text != string.Empty)
                                    {
                                        DataTable src = this.comboInputCode.DataSource as DataTable;
                                        if (src == null) throw new Exception("[comboInputCode-KeyDown]데이터인식 오류입니다.");
                                        // CODE is compared here as an unquoted number, so txtCode
                                        // must hold digits only.
                                        DataRow[] rows = src.Select("CODE = " + this.txtCode.Text);
                                        if (rows.Length == 0) throw new Exception("[comboInputCode-KeyDown]데이터인식 오류입니다. - 코드를 찾지못하엿습니다." + Environment.NewLine + "스데반정보로 문의주시기바랍니다.");
                                        this.comboInputCode.SelectedItem = rows[0];
                                        totaloo = this.comboInputCode.SelectedIndex;
                                    }
                                    // 혹시나 못찾았으므로 

                                    if (totaloo == -1)
                                    {
                                        base.InformationMessage("[comboInputCode-KeyDown]계쩡항목이 제대로 선택이 되지않았습니다."
                                                        + Environment.NewLine + "상황이 반복되시면 스데반정보로 연락주시기 바랍니다.");
                                        return;
                                    }
                                }
                                txtCode.Text = drv.Row["CODE"].ToString();
                                txtIosection.Text = drv.Row["FULLNAME"].ToString();
                                break;
                            }
                        }
                    }
                    // If no leaf matched, the read-only boxes are cleared and focus stays in the
                    // combo. A match tabs on to the next control.
                    if (temp < 0)
                    {
                        txtCode.Text = "";
                        txtIosection.Text = "";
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
        #region <SetFocusOrder>
        /// <summary>
        /// Applies the IOORDER registry setting. Values 1 to 3 clear the amount and return focus to
        /// the account combo. Any other value keeps the amount and selects all of it, so the next
        /// keystroke replaces it.
        /// </summary>
        private void SetFocusOrder()
        {
            try
            {
                switch (DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "ENV", "IOORDER"))
                {
                    case "1":
                        txtMoney.Text = "";
                        comboInputCode.Focus();
                        break;
                    case "2":
                        txtMoney.Text = "";
                        comboInputCode.Focus();
                        break;
                    case "3":
                        txtMoney.Text = "";
                        comboInputCode.Focus();
                        break;
                    case "4":
                        txtMoney.SelectionStart = 0;
                        txtMoney.SelectionLength = txtMoney.Text.Length;
                        break;
                    case "5":
                        txtMoney.SelectionStart = 0;
                        txtMoney.SelectionLength = txtMoney.Text.Length;
                        break;
                    default:
                        txtMoney.SelectionStart = 0;
                        txtMoney.SelectionLength = txtMoney.Text.Length;
                        break;
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }
        #endregion
        #region <timeIODateStart_Leave>
        /// <summary>
        /// Leaving the start-date picker replaces the saved filter with that day's incoming rows
        /// alone, dropping any range or field filters. The next refresh after a save, and the
        /// totals, then cover only that day until a new search runs.
        /// </summary>
        private void timeIODateStart_Leave(object sender, EventArgs e)
        {
            try
            {
                ArrayList wheres = new ArrayList();
                wheres.Add(new DictionaryEntry(Constants.Cash.IODATE1, Convert.ToInt32(timeIODateStart.Value.Replace("-", ""))));
                wheres.Add(new DictionaryEntry(Constants.Cash.IO, Constants.Cash.INCASH));
                _whereCondition = SQLStringBuilder.GetWhere(wheres, SQLStringBuilder.AndOr.And);
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }
        #endregion
        #region <comboInputCode_DropDown>
        /// <summary>
        /// Opening the drop-down starts a fresh choice. The live search is switched off first, so
        /// clearing the text here runs no query, and dvCode is hidden so it does not sit over the
        /// list.
        /// </summary>
        private void comboInputCode_DropDown(object sender, EventArgs e)
        {
            try
            {
                _blSearching = false;
                dvCode.Visible = false;
                comboInputCode.SelectedIndex = -1;
                comboInputCode.Text = string.Empty;
                txtCode.Text = string.Empty;
                txtIosection.Text = string.Empty;
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }
        #endregion
        #region <comboInputCode_TextChanged>
        /// <summary>
        /// Live search: while _blSearching is on, each text change queries the leaf incoming codes
        /// of the current cash year whose SECTION contains the typed text. The results are listed
        /// in dvCode under the combo. The grid's columns are rebuilt on every call, and only rows
        /// of depth 1 to 4 are shown.
        /// </summary>
        private void comboInputCode_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Old rows and columns are removed on every call, even when no search follows, so
                // a stale list never outlives a text change.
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
                // The filter keeps incoming (IO = 1) leaf (HASCHILD = 0) codes of _cashYear whose
                // CODE is below Constants.RdnameDef.INGUGU00. The typed text is wrapped for a
                // contains match, with single quotes doubled.
                sb.AppendLine(" WHERE IO = 1 AND HASCHILD = 0 AND [YEAR] = " + _cashYear + " AND CODE <   " + Constants.RdnameDef.INGUGU00);
                sb.AppendLine(" AND SECTION LIKE '%" + comboInputCode.Text.Trim().Replace("'", "''") + "%' ");
                sb.AppendLine(" ORDER BY CODE ");
                DataSet ds = DataAccess.GetDataSet(sb.ToString());
                dvCode.SuspendLayout();
                // Only the column names of this table are used, to add the same 15 columns to
                // dvCode. The values added for each row below must follow this order exactly.
                string[] header = new string[]
				    {
                        Constants.Cash.SECTION,Constants.Cash.YEAR,Constants.Cash.SEC1,Constants.Cash.SEC2,Constants.Cash.SEC3,
                        Constants.Cash.SEC4,Constants.Cash.SECTION1,Constants.Cash.SECTION2,Constants.Cash.SECTION3,Constants.Cash.SECTION4,
                        Constants.Cash.HASCHILD,Constants.Cash.DEPTH,Constants.Cash.IO,Constants.Cash.FULLNAME,Constants.Cash.CODE
					};
                string[] headerDataType = new string[]
				    {
                        "System.String","System.String","System.String","System.String","System.String",
                        "System.String","System.String","System.String","System.String","System.String",
                        "System.String","System.String","System.String","System.String","System.String"
					};
                DataTable dt = ExtUtil.GetTable(header, headerDataType);
                foreach (DataColumn col in dt.Columns)
                {
                    this.dvCode.Columns.Add(col.ColumnName, col.ColumnName);
                }
                dvCode.SortDisable();
                // All columns are hidden. Only FULLNAME (shown first, 480 wide) and CODE (shown
                // second, 100 wide) are then made visible.
                dvCode.ColumnsInvisibleAll();

                this.dvCode.Columns[Constants.Cash.FULLNAME].HeaderText = "계정항목";
                this.dvCode.Columns[Constants.Cash.FULLNAME].Visible = true;
                this.dvCode.Columns[Constants.Cash.FULLNAME].DisplayIndex = 0;
                this.dvCode.Columns[Constants.Cash.FULLNAME].Width = 480;
                this.dvCode.Columns[Constants.Cash.CODE].HeaderText = "코드";
                this.dvCode.Columns[Constants.Cash.CODE].Visible = true;
                this.dvCode.Columns[Constants.Cash.CODE].DisplayIndex = 1;
                this.dvCode.Columns[Constants.Cash.CODE].Width = 100;

                if (ds.Tables[0].Rows.Count == 0)
                {
                    dvCode.ResumeLayout();
                    dvCode.Visible = false;
                    return;
                }
                int nCurrent = 0;
                if (ds.Tables[0].Rows.Count > 0)
                {
                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        // FULLNAME is built from the level names down to the row's depth, joined
                        // by two spaces; e.g. depth 3 gives SECTION1, SECTION2 and SECTION3 in
                        // sequence. SECTION is indented by one Code.TabValue for each level below
                        // the first. Rows of any other depth are skipped.
                        if (dr[Constants.Cash.DEPTH].ToString().Equals("1"))
                        {
                            dvCode.Rows.Add(dr[Constants.Cash.SECTION].ToString(),
                                            dr[Constants.Cash.YEAR].ToString(),
                                            dr[Constants.Cash.SEC1].ToString(),
                                            dr[Constants.Cash.SEC2].ToString(),
                                            dr[Constants.Cash.SEC3].ToString(),
                                            dr[Constants.Cash.SEC4].ToString(),
                                            dr[Constants.Cash.SECTION1].ToString(),
                                            dr[Constants.Cash.SECTION2].ToString(),
                                            dr[Constants.Cash.SECTION3].ToString(),
                                            dr[Constants.Cash.SECTION4].ToString(),
                                            dr[Constants.Cash.HASCHILD].ToString(),
                                            dr[Constants.Cash.DEPTH].ToString(),
                                            dr[Constants.Cash.IO].ToString(),
                                            dr[Constants.Cash.SECTION1].ToString(),
                                            dr[Constants.Cash.CODE].ToString()
                                            );
                        }
                        else if (dr[Constants.Cash.DEPTH].ToString().Equals("2"))
                        {
                            dvCode.Rows.Add(Code.TabValue + dr[Constants.Cash.SECTION].ToString(),
                                            dr[Constants.Cash.YEAR].ToString(),
                                            dr[Constants.Cash.SEC1].ToString(),
                                            dr[Constants.Cash.SEC2].ToString(),
                                            dr[Constants.Cash.SEC3].ToString(),
                                            dr[Constants.Cash.SEC4].ToString(),
                                            dr[Constants.Cash.SECTION1].ToString(),
                                            dr[Constants.Cash.SECTION2].ToString(),
                                            dr[Constants.Cash.SECTION3].ToString(),
                                            dr[Constants.Cash.SECTION4].ToString(),
                                            dr[Constants.Cash.HASCHILD].ToString(),
                                            dr[Constants.Cash.DEPTH].ToString(),
                                            dr[Constants.Cash.IO].ToString(),
                                            dr[Constants.Cash.SECTION1].ToString() + "  " + dr[Constants.Cash.SECTION2].ToString(),
                                            dr[Constants.Cash.CODE].ToString()
                                            );
                        }
                        else if (dr[Constants.Cash.DEPTH].ToString().Equals("3"))
                        {
                            dvCode.Rows.Add(Code.TabValue + Code.TabValue + dr[Constants.Cash.SECTION].ToString(),
                                            dr[Constants.Cash.YEAR].ToString(),
                                            dr[Constants.Cash.SEC1].ToString(),
                                            dr[Constants.Cash.SEC2].ToString(),
                                            dr[Constants.Cash.SEC3].ToString(),
                                            dr[Constants.Cash.SEC4].ToString(),
                                            dr[Constants.Cash.SECTION1].ToString(),
                                            dr[Constants.Cash.SECTION2].ToString(),
                                            dr[Constants.Cash.SECTION3].ToString(),
                                            dr[Constants.Cash.SECTION4].ToString(),
                                            dr[Constants.Cash.HASCHILD].ToString(),
                                            dr[Constants.Cash.DEPTH].ToString(),
                                            dr[Constants.Cash.IO].ToString(),
                                            dr[Constants.Cash.SECTION1].ToString() + "  " + dr[Constants.Cash.SECTION2].ToString() + "  " + dr[Constants.Cash.SECTION3].ToString(),
                                            dr[Constants.Cash.CODE].ToString()
                                            );
                        }
                        else if (dr[Constants.Cash.DEPTH].ToString().Equals("4"))
                        {
                            dvCode.Rows.Add(Code.TabValue + Code.TabValue + Code.TabValue + dr[Constants.Cash.SECTION].ToString(),
                                            dr[Constants.Cash.YEAR].ToString(),
                                            dr[Constants.Cash.SEC1].ToString(),
                                            dr[Constants.Cash.SEC2].ToString(),
                                            dr[Constants.Cash.SEC3].ToString(),
                                            dr[Constants.Cash.SEC4].ToString(),
                                            dr[Constants.Cash.SECTION1].ToString(),
                                            dr[Constants.Cash.SECTION2].ToString(),
                                            dr[Constants.Cash.SECTION3].ToString(),
                                            dr[Constants.Cash.SECTION4].ToString(),
                                            dr[Constants.Cash.HASCHILD].ToString(),
                                            dr[Constants.Cash.DEPTH].ToString(),
                                            dr[Constants.Cash.IO].ToString(),
                                            dr[Constants.Cash.SECTION1].ToString() + "  " + dr[Constants.Cash.SECTION2].ToString() +
                                            "  " + dr[Constants.Cash.SECTION3].ToString() + "  " + dr[Constants.Cash.SECTION4].ToString(),
                                            dr[Constants.Cash.CODE].ToString()
                                                );
                        }

                        nCurrent++;
                    }
                    dvCode.ResumeLayout();
                    // The list is placed at the combo's Location X, 40 pixels below its Location
                    // Y.
                    dvCode.Location = new Point(comboInputCode.Location.X, comboInputCode.Location.Y + 40);
                    dvCode.Visible = true;

                    if (dvCode.Rows.Count > 0)
                    {
                        // Row 0 becomes current, so Enter on the combo or the list picks the first
                        // match unless the user moves down.
                        dvCode.CurrentCell = dvCode.Rows[0].Cells["CODE"];
                    }
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }
        #endregion

        #region <dvCode_CellDoubleClick>
        /// <summary>
        /// Double-clicking a row of the live list chooses it, just as Enter does.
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
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }
        #endregion
        #region <dvCode_KeyDown>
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
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }
        #endregion
        #region <SelectCode>
        /// <summary>
        /// Turns a row of dvCode into the form's account choice. Its CODE, passed through
        /// Code.GetFd, is looked up among the leaf entries of comboInputCodeSearch, and the same
        /// index is selected in comboInputCode. If found, it fills the read-only boxes, hides the
        /// list and moves focus to the amount. If not found, it clears them and hides the list.
        /// </summary>
        private void SelectCode(int rowNumber)
        {
            try
            {
                int j = rowNumber;
                string code = Code.GetFd(dvCode.Rows[j].Cells[Constants.Cash.CODE].Value);
                int temp = -1;
                for (int i = 0; i < comboInputCodeSearch.Items.Count; i++)
                {
                    this.comboInputCodeSearch.SelectedIndex = i;
                    DataRowView drv = (DataRowView)this.comboInputCodeSearch.Items[i];
                    if (code.Equals(drv.Row["CODE"].ToString().Trim()))
                    {
                        if (drv.Row["HASCHILD"].ToString().Equals("0"))
                        {
                            temp = i;
                            txtCode.Text = drv.Row["CODE"].ToString();
                            txtIosection.Text = drv.Row["FULLNAME"].ToString();
                            txtMoney.Focus();
                            break;
                        }
                    }
                }
                if (temp > -1)
                {
                    // Selecting the index changes the combo text, which can rerun the live search
                    // while _blSearching is on. Hiding dvCode after the selection closes any list
                    // that rerun opened.
                    this.comboInputCode.SelectedIndex = temp;
                    dvCode.Visible = false;
                    txtMoney.Focus();
                }
                else
                {
                    this.comboInputCode.SelectedIndex = -1;
                    txtCode.Text = "";
                    txtIosection.Text = "";
                    dvCode.Visible = false;
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }
        #endregion
        #region <keypress>
        /// <summary>
        /// Turns the live search back on and sends focus to dvCode on Tab (char 9) or Enter (char
        /// 13). For Tab, txtEtc.Focus runs first and the next check then moves focus on to dvCode,
        /// so focus ends on the list.
        /// </summary>
        private void comboInputCode_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                _blSearching = true;
                if (e.KeyChar == 9)
                {
                    txtEtc.Focus();
                }
                if (e.KeyChar == 9 || e.KeyChar == 13)
                {
                    dvCode.Focus();
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }
        #endregion

        #region <comboInputCode_SelectedValueChanged>
        /// <summary>
        /// Keeps txtCode and txtIosection in step with the combo's selection by finding the
        /// matching leaf in comboInputCodeSearch, then refreshes the budget figures when chkBudget
        /// is ticked. The type test skips calls in which SelectedValue is not a plain string.
        /// </summary>
        private void comboInputCode_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                string code = string.Empty;
                int temp = -1;
                if (comboInputCode.SelectedIndex > -1)
                {
                    if (comboInputCode.SelectedValue.GetType() == typeof(string))
                    {
                        code = comboInputCode.SelectedValue.ToString();
                        for (int i = 0; i < comboInputCodeSearch.Items.Count; i++)
                        {
                            this.comboInputCodeSearch.SelectedIndex = i;
                            DataRowView drv = (DataRowView)this.comboInputCodeSearch.Items[i];
                            if (code.Equals(drv.Row["CODE"].ToString().Trim()))
                            {
                                if (drv.Row["HASCHILD"].ToString().Equals("0")) // false이면 아래로 더 내려가지 않는다.  true면 항목이 있다.
                                {
                                    temp = i;
                                    txtCode.Text = drv.Row["CODE"].ToString();
                                    txtIosection.Text = drv.Row["FULLNAME"].ToString();
                                    break;
                                }
                            }
                        }
                    }
                }
                if (this.chkBudget.Checked)
                {
                    FillBudget();
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }
        #endregion
      
        #region <comboInputCode_Click>
        /// <summary>
        /// A single click opens the list only for one specific LanroTec.C_ENV value. A double
        /// click, handled below, always opens it.
        /// </summary>
        private void comboInputCode_Click(object sender, EventArgs e)
        {
            if (LanroTec.C_ENV.Equals("djfgc"))
            {
                comboInputCode.DroppedDown = true;
            }
        }
        #endregion
        #region <comboInputCode_MouseDoubleClick>
        private void comboInputCode_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            comboInputCode.DroppedDown = true;
        }
        #endregion
        
        #region <GetReistryInformation>
        /// <summary>
        /// Restores the entry-mode radio, the three sort indexes and the budget box from the
        /// DETAILINPUT registry values that SetReistryInformation writes on close. An empty value
        /// keeps the FillComboBox default. A non-numeric value throws, and the catch skips the
        /// remaining settings.
        /// </summary>
        private void GetReistryInformation()
        {
            try
            {
                string rad = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "DETAILINPUT", "RADIOSELECT");
                if (rad.Equals("1")) radioMoney.Checked = true;
                if (rad.Equals("2")) radioEtc.Checked = true;
                if (!DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "DETAILINPUT", "ORDERINDEX1").Equals(""))
                    this.comboOrder1.SelectedIndex = Convert.ToInt32(DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "DETAILINPUT", "ORDERINDEX1"));
                if (!DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "DETAILINPUT", "ORDERINDEX2").Equals(""))
                    this.comboOrder2.SelectedIndex = Convert.ToInt32(DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "DETAILINPUT", "ORDERINDEX2"));
                if (!DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "DETAILINPUT", "ORDERINDEX3").Equals(""))
                    this.comboOrder3.SelectedIndex = Convert.ToInt32(DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "DETAILINPUT", "ORDERINDEX3"));
                string bu = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "DETAILINPUT", "BUDGET");
                if (bu.Equals("1"))
                {
                    // Ticking the box raises chkBudget_CheckedChanged, which makes the budget
                    // labels and boxes visible.
                    this.chkBudget.Checked = true;
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }
        #endregion
        #region <SetReistryInformation>
        /// <summary>
        /// Saves the settings that GetReistryInformation reads; it is called from FormClosed. The
        /// budget flag is stored as 1 or 0, and the sort indexes as they stand, including -1 when
        /// nothing is chosen.
        /// </summary>
        private void SetReistryInformation()
        {
            try
            {
                if (radioMoney.Checked) DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "DETAILINPUT", "RADIOSELECT", "1");
                if (radioEtc.Checked) DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "DETAILINPUT", "RADIOSELECT", "2");
                DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "DETAILINPUT", "ORDERINDEX1", this.comboOrder1.SelectedIndex.ToString());
                DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "DETAILINPUT", "ORDERINDEX2", this.comboOrder2.SelectedIndex.ToString());
                DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "DETAILINPUT", "ORDERINDEX3", this.comboOrder3.SelectedIndex.ToString());
                if (this.chkBudget.Checked)
                {
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "DETAILINPUT", "BUDGET", "1");
                }
                else
                {
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "DETAILINPUT", "BUDGET", "0");
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }
        #endregion
        /// <summary>
        /// Closes the period-picker window together with this form, since it is shown as a separate
        /// MDI child, then saves the settings.
        /// </summary>
        private void 동도수입기록_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (this._frmSpanSelect != null)
            {
                this._frmSpanSelect.Close();
            }
            SetReistryInformation();
        }


        /// <summary>
        /// On a year change with both year and month chosen, the date range is recomputed and the
        /// account choice cleared, since codes belong to a year. _cashYear is then taken from the
        /// start date in either case.
        /// </summary>
        private void cboYear_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            try
            {
                if (this.cboYear.SelectedIndex > -1 && this.cboMonth.SelectedIndex > -1)
                {
                    DimodeUtils.DimodeDate.MakeDayFromTo8(LanroTec.CASHYEARSPANUSEYN,
                        Constants.Cash.CASHGUBUNBASIC, this.cboYear.Text, this.cboMonth.SelectedIndex + 1, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD, ref this.timeIODateStart, ref this.timeIODateEnd);
                    comboInputCode.SelectedIndex = -1;
                    txtCode.Text = "";
                    txtIosection.Text = "";
                }
                _cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC,
                                                    timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Opens a fresh period picker as a child of this form's MDI parent, placed 70 pixels below
        /// the start-date picker's Location, and subscribes CallBackSelectDay to its FormSendEvent.
        /// Closing the previous window first keeps at most one picker open from this form.
        /// </summary>
        private void btnDaySelect_Click(object sender, EventArgs e)
        {
            try
            {
                if (this._frmSpanSelect != null)
                {
                    this._frmSpanSelect.Close();
                }
                this._frmSpanSelect = new BraneVex.Forms.공통.기간선택();
                this._frmSpanSelect.FormSendEvent += new BraneVex.Forms.공통.기간선택.FormSendDataHandler(CallBackSelectDay);
                this._frmSpanSelect.MdiParent = this.ParentForm;
                this._frmSpanSelect.StartPosition = FormStartPosition.Manual;
                this._frmSpanSelect.Location = new Point(this.timeIODateStart.Location.X, this.timeIODateStart.Location.Y + 70);
                this._frmSpanSelect.Show();
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Applies a period chosen in the picker only when both ends are non-empty. The start is
        /// set first because timeIODateStart_ValueChanged copies the start into the end when it
        /// runs. Setting the end afterwards keeps day2.
        /// </summary>
        private void CallBackSelectDay(string day1, string day2)
        {
            try
            {

                if (day1.Equals("") == false && day2.Equals("") == false)
                {
                    this.timeIODateStart.Value = day1;
                    this.timeIODateEnd.Value = day2;
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Budget comparison for the selected account, run only while chkBudget is ticked. txtHeap
        /// gets the summed incoming MONEY for cboYear's year and the account's level codes, and
        /// txtBefore the summed BEFORE for that code. txtDifference gets BEFORE minus that sum, and
        /// txtPercent the sum as a percentage of BEFORE. All four boxes are cleared first, so with
        /// no account selected they stay empty.
        /// </summary>
        private void FillBudget()
        {
            try
            {
                if (!this.chkBudget.Checked) return;

                this.txtHeap.Text = "";
                this.txtBefore.Text = "";
                this.txtDifference.Text = "";
                this.txtPercent.Text = "";

                string tableName = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;
                StringBuilder sb = new StringBuilder();
                DataSet ds = new DataSet();

                sb.AppendLine(" SELECT SUM(MONEY) AS TMONEY FROM " + tableName + " ");
                sb.AppendLine(" WHERE IO = 1 AND [YEAR] = " + this.cboYear.Text);
                // The account row is read by position: column 0 serves as CODE and columns 3 to 6
                // as SEC1 to SEC4. The column order of the list FillCashCode loads must keep these
                // positions.
                DataRowView drv = (DataRowView)comboInputCode.SelectedItem;
                if (drv == null) return;
                sb.AppendLine(" AND SEC1 = " + drv.Row.ItemArray[3].ToString());
                // A level value of 0 adds no condition, so a row with levels 2, 1, 0, 0 sums over
                // SEC1 = 2 AND SEC2 = 1.
                if (drv.Row.ItemArray[4].ToString().Equals("0") == false) sb.AppendLine(" AND SEC2 = " + drv.Row.ItemArray[4].ToString());
                if (drv.Row.ItemArray[5].ToString().Equals("0") == false) sb.AppendLine(" AND SEC3 = " + drv.Row.ItemArray[5].ToString());
                if (drv.Row.ItemArray[6].ToString().Equals("0") == false) sb.AppendLine(" AND SEC4 = " + drv.Row.ItemArray[6].ToString());

                ds = DataAccess.GetDataSet(sb.ToString());
                Double totalMoney = 0;
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // SUM over no rows returns NULL, which is counted as 0.
                    if (ds.Tables[0].Rows[0][0] == DBNull.Value) totalMoney = 0;
                    else if (ds.Tables[0].Rows[0][0].Equals("")) totalMoney = 0;
                    else totalMoney = Convert.ToDouble(ds.Tables[0].Rows[0][0]);
                }
                this.txtHeap.Text = totalMoney.ToString();

                sb = new StringBuilder();
                ds = new DataSet();
                sb.AppendLine(" SELECT SUM(BEFORE) AS TBEFORE FROM " + Constants.Cash.CASHGUBUNBASIC + " ");
                sb.AppendLine(" WHERE IO = 1 AND [YEAR] = " + this.cboYear.Text);
                sb.AppendLine(" AND CODE = " + drv.Row.ItemArray[0].ToString());
                ds = DataAccess.GetDataSet(sb.ToString());
                Double beforeMoney = 0;
                if (ds.Tables[0].Rows.Count > 0)
                {
                    if (ds.Tables[0].Rows[0][0] == DBNull.Value) beforeMoney = 0;
                    else if (ds.Tables[0].Rows[0][0].Equals("")) beforeMoney = 0;
                    else beforeMoney = Convert.ToDouble(ds.Tables[0].Rows[0][0]);
                }
                this.txtBefore.Text = beforeMoney.ToString();
                // For example, BEFORE 1000000 against a sum of 250000 gives a difference of
                // 750000.
                Double differenceMoney = beforeMoney - totalMoney;
                this.txtDifference.Text = differenceMoney.ToString();

                Double PercentMoney = 0;
                // The percentage is computed only when BEFORE is not 0, e.g. 250000 of 1000000
                // gives 25. With BEFORE at 0 the percent box stays empty.
                if (beforeMoney != 0)
                {
                    PercentMoney = totalMoney / beforeMoney * 100;
                    this.txtPercent.Text = PercentMoney.ToString();
                }

                string prepayCode = Code.GetFd(drv.Row.ItemArray[0].ToString());
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Only shows or hides the four budget labels and boxes. The figures are filled by the next
        /// FillBudget call, which comes from a save or a change of account.
        /// </summary>
        private void chkBudget_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.chkBudget.Checked)
                {
                    this.dimodeLabel1.Visible = true;
                    this.dimodeLabel3.Visible = true;
                    this.dimodeLabel6.Visible = true;
                    this.dimodeLabel11.Visible = true;
                    this.txtPercent.Visible = true;
                    this.txtBefore.Visible = true;
                    this.txtHeap.Visible = true;
                    this.txtDifference.Visible = true;
                }
                else
                {
                    this.dimodeLabel1.Visible = false;
                    this.dimodeLabel3.Visible = false;
                    this.dimodeLabel6.Visible = false;
                    this.dimodeLabel11.Visible = false;
                    this.txtPercent.Visible = false;
                    this.txtBefore.Visible = false;
                    this.txtHeap.Visible = false;
                    this.txtDifference.Visible = false;
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// The four budget TextChanged handlers reformat their box with thousands separators and no
        /// decimals. Fractions are rounded, e.g. 33.3 shows as 33. A value of 0 formats to an empty
        /// box because every digit in #,### is optional. Rewriting the text runs the handler once
        /// more on the already formatted value.
        /// </summary>
        private void txtPercent_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.txtPercent.Text != "")
                {
                    string txt = this.txtPercent.Text.Replace(",", "");
                    this.txtPercent.Text = string.Format("{0:#,###}", Convert.ToDouble(txt));
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void txtBefore_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.txtBefore.Text != "")
                {
                    string txt = this.txtBefore.Text.Replace(",", "");
                    this.txtBefore.Text = string.Format("{0:#,###}", Convert.ToDouble(txt));
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void txtHeap_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.txtHeap.Text != "")
                {
                    string txt = this.txtHeap.Text.Replace(",", "");
                    this.txtHeap.Text = string.Format("{0:#,###}", Convert.ToDouble(txt));
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void txtDifference_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.txtDifference.Text != "")
                {
                    string txt = this.txtDifference.Text.Replace(",", "");
                    this.txtDifference.Text = string.Format("{0:#,###}", Convert.ToDouble(txt));
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Returns, as text, one more than the highest ORD among incoming rows (io = 1) dated the
        /// start date in the CASHGUBUN table; ISNULL makes the first entry of a day 1. The date
        /// comes from SelectedDay formatted yyyyMMdd rather than from the Value text. On error it
        /// shows the message and returns an empty string.
        /// </summary>
        private string GetNewOrd()
        {
            try
            {
                string stdDate = timeIODateStart.SelectedDay.ToString("yyyyMMdd");
                string sqlClause = string.Format("select isnull(MAX(ord),0) + 1 as ORD from {1} where io = 1 and iodate1 = '{0}' ", stdDate, Constants.Cash.CASHGUBUN);
                string ord = "1";
                DataSet ds = DataAccess.GetDataSet(sqlClause);
                DataTable dt = ds.Tables[0];
                if (dt.Rows.Count == 0) return ord;
                ord = dt.Rows[0][0].ToString();
                return ord;
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
                return string.Empty;
            }
        }

        /// <summary>
        /// Lowers the current row's ORD by one (e.g. 3 becomes 2) with a single-row update keyed on
        /// U. It then refreshes and reselects the row by its U value. Only this row's ORD changes.
        /// </summary>
        private void btnORD_DOWN_Click(object sender, EventArgs e)
        {
            try
            {
                DataGridViewRow row = this.detail1DataGridView.CurrentRow;
                if (row == null) return;
                if (row.Index == -1) return;
                string pK = row.Cells["U"].Value.ToString();
                string siord = Code.GetZero(row.Cells["ORD"].Value).ToString();
                int ord = Convert.ToInt32(siord);
                ord--;
                ArrayList sets = new ArrayList();
                sets.Add(new DictionaryEntry("ORD", ord));
                ArrayList wheres = new ArrayList();
                wheres.Add(new DictionaryEntry("U", pK));
                string sqlClause = SQLStringBuilder.GetUpdateClause(Constants.Cash.CASHGUBUN, sets, wheres);

                DataAccess.Execute(sqlClause, this.Name, "ORD업");
                int Idx = this.detail1DataGridView.CurrentRow.Index;
                string _selectKeyString = this.detail1DataGridView.CurrentRow.Cells["U"].Value.ToString();
                ReFillCashGubunEach();
                FillTotalCashGubunEach();
                FillBudget();
                _blSearching = false;
                if (detail1DataGridView.Rows.Count > 0)
                {
                    int a = this.detail1DataGridView.ColumnContainsIndex("U", _selectKeyString);
                    if (a != -1) this.detail1DataGridView.CurrentCell = detail1DataGridView.Rows[a].Cells[0];
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Works like btnORD_DOWN_Click but raises ORD by one, e.g. 3 becomes 4, and logs under its
        /// own action label.
        /// </summary>
        private void btnORD_UP_Click(object sender, EventArgs e)
        {
            try
            {
                DataGridViewRow row = this.detail1DataGridView.CurrentRow;
                if (row == null) return;
                if (row.Index == -1) return;
                string pK = row.Cells["U"].Value.ToString();
                string siord = Code.GetZero(row.Cells["ORD"].Value).ToString();
                int ord = Convert.ToInt32(siord);
                ord++;
                ArrayList sets = new ArrayList();
                sets.Add(new DictionaryEntry("ORD", ord));
                ArrayList wheres = new ArrayList();
                wheres.Add(new DictionaryEntry("U", pK));
                string sqlClause = SQLStringBuilder.GetUpdateClause(Constants.Cash.CASHGUBUN, sets, wheres);

                DataAccess.Execute(sqlClause, this.Name, "OR0다운");
                int Idx = this.detail1DataGridView.CurrentRow.Index;
                string _selectKeyString = this.detail1DataGridView.CurrentRow.Cells["U"].Value.ToString();
                ReFillCashGubunEach();
                FillTotalCashGubunEach();
                FillBudget();
                _blSearching = false;
                if (detail1DataGridView.Rows.Count > 0)
                {
                    int a = this.detail1DataGridView.ColumnContainsIndex("U", _selectKeyString);
                    if (a != -1) this.detail1DataGridView.CurrentCell = detail1DataGridView.Rows[a].Cells[0];
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }

    }
}
