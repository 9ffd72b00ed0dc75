/*
 * Offering records are entered and searched on a Windows form. InitData builds an empty 18-column
 * grid. The Load handler then fills the combos and code lists, clears the inputs, sets both date
 * pickers to today, runs a search for today's records and shows their count and total.
 * FillCashGubunEach saves the WHERE and ORDER text it builds in _whereCondition and
 * _orderCondition. ReFillCashGubunEach and FillTotalCashGubunEach reuse that text, so they reflect
 * the last search run. Which input boxes are visible, enabled and tab stops, and where focus goes,
 * follow the ENV/IOORDER registry value, which is read again on every call.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Text;
using System.Windows.Forms;
using static IxveNix.Win.Constants;
using BraneVex.Forms.공통;
using IxveNix.Win.DimodeUtils;
using System.Collections.Generic;
using Newtonsoft.Json;
using DataAccess = IxveNix.Win.DataAccess;

namespace BraneVex.Forms.수입기록
{
    public partial class 기둥개인헌금바코드입력 : DimodeBaseSDI
    {
        private IxveNix.Win.Controls.DimodeButton btnClear;
        private IxveNix.Win.Controls.DimodeButton btnModify;
        private IxveNix.Win.Controls.DimodeButton btnDelete;
        private IxveNix.Win.Controls.DimodeButton btnPrint;
        private IxveNix.Win.Controls.DimodeButton btnNew;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox2;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel17;
        private IxveNix.Win.Controls.DimodeDateTimePicker timeIODateEnd;
        private IxveNix.Win.Controls.DimodeDateTimePicker timeIODateStart;
        private IxveNix.Win.Controls.DimodeButton btnRangeSearch;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private IxveNix.Win.Controls.DimodeComboBox comboOrder3;
        private IxveNix.Win.Controls.DimodeComboBox comboOrder2;
        private IxveNix.Win.Controls.DimodeComboBox comboOrder1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel29;
        private IxveNix.Win.Controls.DimodeComboBox comboMonth;
        private IxveNix.Win.Controls.DimodeComboBox comboYear;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        private IxveNix.Win.Controls.DimodeTextBox txtIosection;
        private IxveNix.Win.Controls.DimodeComboBox comboCountMan;
        private IxveNix.Win.Controls.DimodeTextBox txtCode;
        private IxveNix.Win.Controls.DimodeComboBox comboPart;
        private IxveNix.Win.Controls.DimodeComboBox comboWeeks;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel4;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel5;
        private IxveNix.Win.Controls.DimodeTextBox txtName;
        private IxveNix.Win.Controls.DimodeTextBox txtId;
        private IxveNix.Win.Controls.DimodeTextBox txt000;
        private IxveNix.Win.Controls.DimodeTextBox txtMoney;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel6;
        private IxveNix.Win.Controls.DimodeTextBox txtEtc;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel7;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel8;
        private IxveNix.Win.Controls.DimodeTextBox txtPartner;
        private IxveNix.Win.Controls.DimodeCheckBox chkpartner;
        private IxveNix.Win.Controls.DimodeLabel lablId;
        private IxveNix.Win.Controls.DimodeLabel lblAddr;
        private IxveNix.Win.Controls.DimodeLabel lblRange;
        private IxveNix.Win.Controls.DimodeLabel lblBirth;
        private IxveNix.Win.Controls.DimodeLabel lblPartner;
        private IxveNix.Win.Controls.DimodeLabel lblCvname;
        private IxveNix.Win.Controls.DimodeRadioButton radioMoney;
        private IxveNix.Win.Controls.DimodeCheckBox chk000;
        private IxveNix.Win.Controls.DimodeDataGridView detail1DataGridView;
        private IxveNix.Win.Controls.DimodeComboBox comboInputCode;
        private IxveNix.Win.Controls.DimodeDataGridView sumDataGridView;
        private IxveNix.Win.Controls.DimodeTextBox txtTotal;
        private IxveNix.Win.Controls.DimodeTextBox txtTotalCount;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel10;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel9;
        private IxveNix.Win.Controls.DimodeButton btnSearchSum;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel11;
        private IxveNix.Win.Controls.DimodeTextBox txtCalculatSum;
        private IxveNix.Win.Controls.DimodeButton btnExcel;
        private IxveNix.Win.Controls.DimodeRadioButton radioEtc;
        private IxveNix.Win.Controls.DimodeCheckBox chkEtc;
        private IxveNix.Win.Controls.DimodeButton btnResDay;
        private IxveNix.Win.Controls.DimodeButton btnResAll;
        private IxveNix.Win.Controls.DimodeButton btnIdNullSearch;
        private IxveNix.Win.Controls.DimodeButton btnClose;
        private IxveNix.Win.Controls.DimodeTextBox txtHid;
        private IxveNix.Win.Controls.DimodeComboBox comboCountPart;
        private IxveNix.Win.Controls.DimodeComboBox comboInputCodeSearch;
        private IxveNix.Win.Controls.DimodeCheckBox chkNameDistinct;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
        private IxveNix.Win.Controls.DimodeRadioButton rdoMoney;
        private IxveNix.Win.Controls.DimodeRadioButton rdoBarCode;
        private IxveNix.Win.Controls.DimodeButton btnDaySelect;
        private IxveNix.Win.Controls.DimodeButton btnReference;
        private IxveNix.Win.Controls.DimodeCheckBox chkCodeMoneyGet;
        private IxveNix.Win.Controls.DimodeButton btnCodeMoneySet;
        private IxveNix.Win.Controls.DimodeTextBox txtcashid;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;

        #region 멤버변수
        /// <summary>
        /// Column list for every SELECT on this form. InitData fills it with the same 18 names, in
        /// the same order, as the grid's columns.
        /// </summary>
        private ArrayList _selectAttribute = new ArrayList();
        private System.String _cashYear = System.String.Empty;
        /// <summary>
        /// Set only by FillCashGubunEach. ReFillCashGubunEach appends it after FROM, and
        /// FillTotalCashGubunEach appends it to the count query.
        /// </summary>
        private System.String _whereCondition = System.String.Empty;
        /// <summary>
        /// Set together with _whereCondition. For a filtered search it comes from the three order
        /// combos, not from fixed columns.
        /// </summary>
        private System.String _orderCondition = System.String.Empty;
        /// <summary>
        /// The table that every query on this form reads from.
        /// </summary>
        private System.String _tableName = Constants.Cash.CASHGUBUNEACH;
        #endregion

        #region Definition

        /// <summary>
        /// Created once with the form and never shown by the code here.
        /// </summary>
        BraneVex.Forms.공통.기간선택 _frmSpanSelect = new BraneVex.Forms.공통.기간선택();

        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #endregion
        #region 초기화
        public 기둥개인헌금바코드입력()
        {
            // Must come before InitData, which sets properties on detail1DataGridView.
            InitializeComponent();
            SetPermissions(this.Name);
            InitData();
        }

        private void InitData()
        {
            try
            {
                // Order matters: the SELECT built from this list supplies the columns that replace
                // the grid's source, and the labels and widths below assume this order.
                _selectAttribute.AddRange(new object[] { "YEAR", "IOPERSCASHID", "IODATE1", "CODE", "IOSECTION", "IOPERSID", "IOPERS", "MONEY", "PARTNER", "ETC", "PART", "COUNTMAN", "WEEKS", "U", "IOPERSHID", "COUNTPART", "TOTALOFFERING", "IOSECTIONS" });

                System.String[] names = { "YEAR", "IOPERSCASHID", "IODATE1", "CODE", "IOSECTION", "IOPERSID", "IOPERS", "MONEY", "PARTNER", "ETC", "PART", "COUNTMAN", "WEEKS", "U", "IOPERSHID", "COUNTPART", "TOTALOFFERING", "IOSECTIONS" };
                // Every column is text, so the empty table only fixes headers and layout until the
                // first query replaces the source.
                System.String[] types = { "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String" };

                DataTable data = ExtUtil.GetTable(names, types);

                detail1DataGridView.DataSource = data;
                detail1DataGridView.SortDisable();
                // Labels go by position: the first label is YEAR, the last is IOSECTIONS.
                detail1DataGridView.ColumnsLabelText(new string[] { "년도", "헌금번호", "날짜", "CODE", "분류항목", "ID", "이름", "금액", "배우자", "비고", "부", "계전자", "주", "일련번호", "세대주ID", "계전그룹", "종합" , "헌금번호" });
                detail1DataGridView.ColumnsSize(new int[] { 40, 60, 60, 140, 60, 70, 80, 70, 80, 30, 60, 30, 60,   60,  60,  60  ,60 });
                // These five columns still carry data for other code; they are only hidden in the
                // grid.
                detail1DataGridView.ColumnsInvisible(new string[] { "U", "WEEKS", "IOPERSHID", "COUNTPART", "IOSECTIONS" });
                // Index 7 is MONEY in the order above. The format shows 1234567 as "1,234,567" and
                // 1234.5 as "1,234.5".
                detail1DataGridView.Columns[7].DefaultCellStyle.Format = "###,###,###.##";
                detail1DataGridView.Columns[7].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                detail1DataGridView.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(255, 224, 250, 255);
                detail1DataGridView.EnableHeadersVisualStyles = false;
            }
            finally
            {

            }
        }
        /// <summary>
        /// Order matters here: the combos are filled before the fields are cleared, and the search
        /// runs only after the start picker holds today. The totals then read the condition that
        /// search just saved.
        /// </summary>
        private void 개인헌금수입기록_Load(object sender, System.EventArgs e)
        {
            try
            {
                FillComboBox();

                GetReistryInformation();

                //헌금목록 
                IxveNix.Win.DimodeUtils.CashCode.FillCashCode(ref comboInputCode, Constants.Cash.CASHGUBUNBASIC, "1", Constants.Cash.CASHTHISYEAR, Constants.RdnameDef.COMGUGU00);
                // Filling can leave an item selected, so the selection is reset and the code list
                // starts with nothing chosen.
                comboInputCode.SelectedIndex = -1;

                //헌금목록 Search
                IxveNix.Win.DimodeUtils.CashCode.FillCashCode(ref comboInputCodeSearch, Constants.Cash.CASHGUBUNBASIC, "1", Constants.Cash.CASHTHISYEAR, Constants.RdnameDef.COMGUGU00);
                comboInputCodeSearch.SelectedIndex = -1;

                ClearPersonInformation();
                
                ClearCodeInformation();

                ClearEtcInfo();

                // The pickers take string values; FillCashGubunEach later removes the dashes from
                // this text to get an 8-digit number.
                timeIODateStart.Value = DimodeDate.GetTodayType1();
                timeIODateEnd.Value = DimodeDate.GetTodayType1();

                // With true, only the start date is used, so the first grid shows the records
                // dated today.
                FillCashGubunEach(true);  //개인헌금 그리드 데이타 바인드

                // Must follow FillCashGubunEach, because the count and sum reuse the
                // _whereCondition it just set.
                FillTotalCashGubunEach(); //개인헌금검색 총계 


                // Runs after the clears, since its default and "8" branches clear some of the same
                // boxes and move focus.
                InitFocusOrder();

                // Create ToolTip
                ToolTip tt = new ToolTip();
                tt.SetToolTip(chk000, "체크하시면 금액에 x1000을 합니다.");
                // Create ToolTip
                ToolTip ttPart = new ToolTip();
                ttPart.SetToolTip(comboCountPart, "계전자 그룹 정보입니다.");


                // 현금/수표 분개 버튼 visible
                if (IxveNix.Win.Constants.LanroTec.CASHRESYN.Equals("") || IxveNix.Win.Constants.LanroTec.CASHRESYN.Equals("Y"))
                {
                    btnResAll.Visible = true;
                    btnResDay.Visible = true;
                }
                else
                {
                    btnResAll.Visible = false;
                    btnResDay.Visible = false;
                }

                // Only the "pelmenoch" environment shows the checkbox and button, and it also
                // starts with the box checked. In every other environment the box is unchecked, so
                // code that reads Checked sees false.
                if(IxveNix.Win.Constants.LanroTec.C_ENV.Equals("pelmenoch"))
                {
                    this.chkCodeMoneyGet.Visible = true;
                    this.chkCodeMoneyGet.Checked = true;
                    this.btnCodeMoneySet.Visible = true;
                }
                else
                {
                    this.chkCodeMoneyGet.Visible = false;
                    this.chkCodeMoneyGet.Checked = false;
                    this.btnCodeMoneySet.Visible = false;
                }

                // Assigned after InitFocusOrder, so txtId is the active control when the form
                // opens, whichever box that method focused.
                this.ActiveControl = this.txtId;

            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Sets up the input boxes once, at load. Cases "1" to "5" only change Visible, Enabled and
        /// TabStop. "8" and any other value, an empty one included, clear the boxes and move focus
        /// instead.
        /// </summary>
        void InitFocusOrder() //포커스 순서
        {
            try
            {
                switch (DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "ENV", "IOORDER"))
                {
                    // Case "1" never sets txtId.Enabled, so it keeps whatever state it already
                    // had.
                    case "1" :
                        txtName.Visible = true;
                        txtName.Enabled = true;
                        txtName.TabStop = false;
                        txtId.Visible = true;
                        txtId.TabStop = false;
                        comboInputCode.TabStop = true;
                        break;
                    case "2" :
                        txtName.Visible = false;
                        txtName.Enabled = false;
                        txtName.TabStop = false;
                        txtId.Visible = true;
                        txtId.Enabled = true;
                        txtId.TabStop = true;
                        comboInputCode.TabStop = true;
                        break;
                    // Name-first entry: the ID box is visible but disabled and skipped by Tab.
                    case "3" :
                        txtName.Visible = true;
                        txtName.Enabled = true;
                        txtName.TabStop = true;
                        txtId.Visible = true;
                        txtId.Enabled = false;
                        txtId.TabStop = false;
                        comboInputCode.TabStop = true;
                        break;
                    case "4" :
                        txtName.Visible = true;
                        txtName.Enabled = false;
                        txtName.TabStop = false;
                        txtId.Visible = true;
                        txtId.Enabled = true;
                        txtId.TabStop = true;
                        comboInputCode.TabStop = false;
                        break;
                    case "5" :
                        txtName.Visible = true;
                        txtName.Enabled = true;
                        txtName.TabStop = true;
                        txtId.Visible = true;
                        txtId.Enabled = true;
                        txtId.TabStop = false;
                        comboInputCode.TabStop = false;
                        break;
                    // Case "8" clears txtcashid but keeps txtId, then focuses the ID box. The
                    // default case clears txtId instead and focuses the name box.
                    case "8" :
                        txtcashid.Text = "";
                        txtName.Text = "";
                        txtPartner.Text = "";
                        // The whole amount is selected, so the next keystroke replaces it rather
                        // than adding to it.
                        txtMoney.SelectionStart = 0;
                        txtMoney.SelectionLength = txtMoney.Text.Length;
                        txtId.Focus();
                        break;
                    default :
                        txtId.Text = "";
                        txtName.Text = "";
                        txtPartner.Text = "";
                        txtMoney.SelectionStart = 0;
                        txtMoney.SelectionLength = txtMoney.Text.Length;
                        txtName.Focus();
                        break;
                }
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }
        /// <summary>
        /// Resets the inputs between entries according to IOORDER. Values other than "1" to "5",
        /// "8" among them, change nothing here.
        /// </summary>
        void SetFocusOrder()
        {
            try
            {
                switch (DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "ENV", "IOORDER"))
                {
                    // Mode "1" keeps the ID and name and clears only the amount, so the same
                    // person can be given another code right away.
                    case "1" :
                        txtMoney.Text = "";
                        comboInputCode.Focus();
                        break;
                    case "2" :
                        txtName.Text = "";
                        txtId.Text = "";
                        txtPartner.Text = "";
                        txtMoney.Text = "";
                        comboInputCode.Focus();
                        break;
                    case "3" :
                        txtId.Text = "";
                        txtName.Text = "";
                        txtPartner.Text = "";
                        txtMoney.Text = "";
                        comboInputCode.Focus();
                        break;
                    // Modes "4" and "5" keep the amount, selected, so the same sum can be repeated
                    // for the next person.
                    case "4" :
                        txtId.Text = "";
                        txtName.Text = "";
                        txtPartner.Text = "";
                        txtMoney.SelectionStart = 0;
                        txtMoney.SelectionLength = txtMoney.Text.Length;
                        txtId.Focus();
                        break;
                    case "5" :
                        txtId.Text = "";
                        txtName.Text = "";
                        txtPartner.Text = "";
                        txtMoney.SelectionStart = 0;
                        txtMoney.SelectionLength = txtMoney.Text.Length;
                        txtName.Focus();
                        break;
                }
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }
        #endregion

        #region 데이타 조회
        /// <summary>
        /// With initSearch true, the search is records with IO 1 dated the start picker's day,
        /// ordered by IODATE1 then IOWRITEDATE. With false, it uses the date range, the filter
        /// boxes and the three order combos. Either way the condition and order text are saved for
        /// ReFillCashGubunEach and FillTotalCashGubunEach.
        /// </summary>
        private void FillCashGubunEach(System.Boolean initSearch) //왼쪽 상단 리스트
        {

            try
            {
                System.String str = System.String.Empty;

                ArrayList whereAttribute = new ArrayList();
                ArrayList order = new ArrayList();
                ArrayList combos = new ArrayList();


                DataSet ds = null;

                if (initSearch == true)
                {
                    // "2015-08-17" becomes the integer 20150817, matching the 8-digit IODATE1
                    // values.
                    whereAttribute.Add(new DictionaryEntry("IODATE1", System.Convert.ToInt32(timeIODateStart.Value.Replace("-", ""))));
                    whereAttribute.Add(new DictionaryEntry("IO", 1));
                    order.Add(new DictionaryEntry("IODATE1", ""));
                    order.Add(new DictionaryEntry("IOWRITEDATE", ""));
                    _whereCondition = SQLStringBuilder.GetWhere(whereAttribute, SQLStringBuilder.AndOr.And);
                    _orderCondition = SQLStringBuilder.GetOrder(order);

                    str = SQLStringBuilder.GetSelectClause(_selectAttribute, _tableName, whereAttribute, order);

                    ds = DataAccess.GetDataSet(str);
                }
                else
                {
                    // The range is passed as a nested (start, end) pair under IODATE1. For
                    // example, 20150801 and 20150831 cover August 2015.
                    whereAttribute.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(System.Convert.ToInt32(timeIODateStart.Value.Replace("-", "")), System.Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")))));
                    whereAttribute.Add(new DictionaryEntry("IO", 1));

                    // The code filter is added only when text is present. Non-numeric text makes
                    // Convert throw; the catch reports it and the grid is left as it was.
                    if (txtCode.Text.Length > 0)
                        whereAttribute.Add(new DictionaryEntry("CODE", System.Convert.ToInt32(txtCode.Text)));

                    if (txtId.Text.Length > 0)
                        whereAttribute.Add(new DictionaryEntry("IOPERSID", System.Convert.ToInt32(txtId.Text)));

                    // Quotes are removed from the name before it goes into the condition.
                    whereAttribute.Add(new DictionaryEntry("IOPERS", txtName.Text.Replace("'", "")));
                    whereAttribute.Add(new DictionaryEntry("COUNTMAN", comboCountMan.Text));
                    whereAttribute.Add(new DictionaryEntry("COUNTPART", comboCountPart.Text));
                    whereAttribute.Add(new DictionaryEntry("PART", comboPart.Text));
                    whereAttribute.Add(new DictionaryEntry("WEEKS", comboWeeks.Text));

                    whereAttribute.Add(new DictionaryEntry("IOPERSCASHID", txtcashid.Text.ToString()));

                    // The order comes from whatever the three order combos hold, in that order.
                    // FillComboBox starts them at indices 2, 1 and 0.
                    combos.Add(comboOrder1);
                    combos.Add(comboOrder2);
                    combos.Add(comboOrder3);

                    _whereCondition = SQLStringBuilder.GetWhere(whereAttribute, SQLStringBuilder.AndOr.And);
                    _orderCondition = SQLStringBuilder.GetOrder(combos);

                    str = SQLStringBuilder.GetSelectClause(_selectAttribute, _tableName, whereAttribute, combos);
                    ds = DataAccess.GetDataSet(str);
                }

                // The query result replaces the empty table from InitData as the grid's source.
                detail1DataGridView.DataSource = ds.Tables[0];

            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Repeats the last search with the saved condition and order, without reading the filter
        /// boxes again.
        /// </summary>
        private void ReFillCashGubunEach()
        {
            try
            {
                ArrayList whereAttribute = new ArrayList();
                ArrayList combos = new ArrayList();
                System.Text.StringBuilder strBuiler = new System.Text.StringBuilder();
                // The query is built in the same order GetSelectClause uses: column list, FROM
                // table, then the saved condition and order.
                strBuiler.AppendLine(SQLStringBuilder.GetSelect(_selectAttribute));
                strBuiler.AppendLine(" FROM " + _tableName);
                strBuiler.AppendLine(_whereCondition);
                strBuiler.AppendLine(_orderCondition);

                DataSet ds = DataAccess.GetDataSet(strBuiler.ToString());

                detail1DataGridView.DataSource = ds.Tables[0];

            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Shows the record count and the MONEY total for the last search's condition. Both boxes
        /// are cleared first, so they stay blank when no row or table comes back.
        /// </summary>
        private void FillTotalCashGubunEach() //왼쪽 하단 합계
        {
            try
            {
                DataSet ds = new DataSet();

                System.String queryString = " SELECT COUNT(*) AS TCOUNT , SUM(MONEY) AS TSUMMONEY  FROM " + _tableName + " " + _whereCondition;

                ds = DataAccess.GetDataSet(queryString);

                txtTotalCount.Text = "";
                txtTotal.Text = "";

                if (ds.Tables.Count == 0)
                    return;

                if (ds.Tables[0].Rows.Count == 0)
                    return;

                // An empty value (no rows to sum) or "0" leaves the box blank rather than showing
                // zero.
                if (ds.Tables[0].Rows[0][0].ToString() == "" || ds.Tables[0].Rows[0][0].ToString() == "0")
                    txtTotalCount.Text = "";
                else
                {
                    System.Decimal intData = System.Convert.ToDecimal(ds.Tables[0].Rows[0][0].ToString());
                    // The value is formatted as currency, then its first character is dropped.
                    // With a one-character symbol in front, "₩1,234" becomes "1,234".
                    txtTotalCount.Text = intData.ToString("C").Substring(1);
                }

                if (ds.Tables[0].Rows[0][1].ToString() == "" || ds.Tables[0].Rows[0][1].ToString() == "0")
                    txtTotal.Text = "";
                else
                {
                    System.Decimal intData = System.Convert.ToDecimal(ds.Tables[0].Rows[0][1].ToString());
                    txtTotal.Text = intData.ToString("C").Substring(1);
                }

            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }


        #endregion
        #region 콤보박스
        /// <summary>
        /// Each handler is detached while its control is filled and set, so that filling does not
        /// trigger the date-range rebuild, and is attached again afterwards.
        /// </summary>
        private void FillComboBox()
        {
            try
            {
                comboYear.SelectedIndexChanged -= new System.EventHandler(this.comboYear_SelectedIndexChanged);
                DefineLists.FillYears(ref comboYear);
                // Set while the handler is detached, so choosing the current year does not move
                // the date pickers.
                comboYear.Text = Constants.Cash.CASHTHISYEAR;
                comboYear.SelectedIndexChanged += new System.EventHandler(this.comboYear_SelectedIndexChanged);

                IxveNix.Win.DimodeUtils.CashCode.FillCountMan(ref comboCountMan);
                IxveNix.Win.DimodeUtils.DefineLists.FillWorship(ref comboPart);  //예배부
                IxveNix.Win.DimodeUtils.CashCode.FillCashOrderListType1(ref comboOrder1);
                // Default order: the third, second and first entries of the order list, for the
                // first, second and third keys.
                comboOrder1.SelectedIndex = 2;
                IxveNix.Win.DimodeUtils.CashCode.FillCashOrderListType1(ref comboOrder2);
                comboOrder2.SelectedIndex = 1;
                IxveNix.Win.DimodeUtils.CashCode.FillCashOrderListType1(ref comboOrder3);
                comboOrder3.SelectedIndex = 0;
                // The start picker's handler is also detached while the month is set, so setting
                // the month cannot start its handler.
                timeIODateStart.ValueChanged -= new EventHandler(timeIODateStart_ValueChanged);
                comboMonth.SelectedIndexChanged -= new EventHandler(cboMonth_SelectedIndexChanged);
                DefineLists.FillBungi(ref comboMonth);
                // Selects the current month as the month combo's item.
                comboMonth.SelectedItem = DimodeDate.GetCurrentMonthType1();
                comboMonth.SelectedIndexChanged += new EventHandler(cboMonth_SelectedIndexChanged);
                timeIODateStart.ValueChanged += new EventHandler(timeIODateStart_ValueChanged);
                IxveNix.Win.DimodeUtils.DefineLists.FillWeeks(ref comboWeeks);
                IxveNix.Win.DimodeUtils.CashCode.FillCountPart(ref comboCountPart);      //계전자 리스트
            }
            finally
            {

            }
        }

        #endregion

        #region 헌금 목록 세팅 이벤트

        private void cboInputCode_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        #endregion

        #region 헌금 리스트

        /// <summary>
        /// Clears the person details shown in labels, and the offering number box.
        /// </summary>
        private void ClearEtcInfo() //개인정보 중 나머지 지우기
        {
            try
            {
                lablId.Text = "";
                lblAddr.Text = "";
                lblBirth.Text = "";
                lblCvname.Text = "";
                lblPartner.Text = "";
                lblRange.Text = "";
                txtcashid.Text="";
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Clears the entry boxes, including the hidden household ID box txtHid.
        /// </summary>
        private void ClearPersonInformation()
        {
            try
            {
                txtId.Text = "";
                txtHid.Text = "";
                txtName.Text = "";
                txtPartner.Text = "";
                txtMoney.Text = "";
                txtEtc.Text = "";
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// SelectedIndex -1 leaves the offering code combo with no item chosen.
        /// </summary>
        private void ClearCodeInformation()
        {
            try
            {
                comboInputCode.SelectedIndex = -1;
                txtCode.Text = "";
                txtIosection.Text = "";
                comboCountMan.Text = "";
                comboPart.Text = "";
                comboWeeks.Text = "";
                comboPart.Text = "";
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        #endregion

        #region 종료
        /// <summary>
        /// Blanks only the count and total boxes; the grid and the saved search condition stay as
        /// they are.
        /// </summary>
        void ClearToalInfo()  //합계지우기
        {
            try
            {
                txtTotalCount.Text = "";
                txtTotal.Text = "";
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Clears the details, the entry boxes, the code fields and the totals. The grid rows and
        /// the last search condition are kept, so ReFillCashGubunEach still repeats that search.
        /// </summary>
        private void btnClear_Click(object sender, System.EventArgs e)
        {
           
            ClearEtcInfo();
            ClearPersonInformation();
            ClearCodeInformation();
            ClearToalInfo();
        }
        #endregion
    }
}
