/*
 * Loads cash income detail rows split by denomination into a grid and shows the summed amount,
 * summed note count and row count. The constructor fills the ordered column list that every query
 * uses. The load handler then fills the code combos, sets both dates to today, runs an initial
 * query for the start date and selected counter, and only afterwards styles the grid, because
 * styling addresses columns of the bound table. The filtered search builds a longer condition list
 * from the date range, code, counter, bundle, worship, week and amount inputs, binds the result
 * and recomputes the totals. Both queries also rewrite the shared WHERE and ORDER text fields,
 * built from the start date and counter only.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using IxveNix.DataAccess;
using DataAccess = IxveNix.Win.DataAccess;

using IxveNix.Win.DimodeUtils;

using static BraneVex.Constants;

using Excel = Microsoft.Office.Interop.Excel; // Microsoft Excel 14 object in references-> COM tab
namespace BraneVex.Forms.수입기록
{
    public partial class 권종구분별수입기록 : DimodeBaseSDI
    {
        /// <summary>
        /// Excel interop handles for an application, workbook and worksheet, typed through the
        /// Excel alias declared in the usings.
        /// </summary>
        private Excel.Application app;
        private Excel._Workbook workbook;
        private Excel._Worksheet worksheet;

        /// <summary>
        /// Ordered column names passed to GetSelectClause by both queries, so the bound table's
        /// columns come from this list. ApplyStyle addresses the same names, so a name removed here
        /// must also be removed there, or styling throws partway. "U" and "InputOrder" are added as
        /// literal strings rather than constants.
        /// </summary>
        private ArrayList _selectAttribute = new ArrayList();
        /// <summary>
        /// Emptied at the start of each filtered search in FillCashGubunEach.
        /// </summary>
        private ArrayList _codeList = new ArrayList();

        private string _cashYear = string.Empty;

        /// <summary>
        /// WHERE text built only from the start date and counter name, not from the full search
        /// filter; both query methods overwrite it.
        /// </summary>
        private string _whereCondition = string.Empty;
        /// <summary>
        /// ORDER text: FillCashGubunEachInit sets it from IOWRITEDATE, and FillCashGubunEach sets
        /// it from an empty order list.
        /// </summary>
        private string _orderCondition = string.Empty;

        /// <summary>
        /// Table read by FillCashGubunEachInit only; FillCashGubunEach names the same constant
        /// directly, so changing this field alone changes only the initial query.
        /// </summary>
        private string _tableName = IxveNix.Win.Constants.TableNames.IODETAIL_CASH;
        private DataTable _printTable = null;
        private DataSet _dataSetDetail = new DataSet();
        /// <summary>
        /// Holds the full SELECT text of the most recent filtered search.
        /// </summary>
        private string _writeSearchString = string.Empty;

        private System.ComponentModel.IContainer components = null;

        private IxveNix.Win.Controls.DimodeButton btnModify;
        private IxveNix.Win.Controls.DimodeButton btnDelete;
        private IxveNix.Win.Controls.CaldalixGroupBox caldalixGroupBox2;
        private IxveNix.Win.Controls.CaldalixDateTimePicker timeIODateStart;
        private IxveNix.Win.Controls.DimodeButton btnRangeSearch;
        private IxveNix.Win.Controls.DimodeTextBox txtIosection;
        private IxveNix.Win.Controls.DimodeComboBox comboCountMan;
        private IxveNix.Win.Controls.DimodeTextBox txtCode;
        private IxveNix.Win.Controls.DimodeComboBox cboWorShip;
        private IxveNix.Win.Controls.DimodeComboBox cboWeeks;
        private IxveNix.Win.Controls.DimodeTextBox txt000;
        private IxveNix.Win.Controls.DimodeCheckBox chk000;
        private IxveNix.Win.Controls.DimodeComboBox cboInputCode;
        private IxveNix.Win.Controls.DimodeButton btnExcel;
        private IxveNix.Win.Controls.DimodeButton btnClose;
        private IxveNix.Win.Controls.DimodeComboBox cboCountPart;
        private IxveNix.Win.Controls.DimodeComboBox comboPrintType;
        private IxveNix.Win.Controls.CaldalixLabel lblLastEtc;
        private IxveNix.Win.Controls.DimodeComboBox comboInputCodeSearch;
        private IxveNix.Win.Controls.DimodeRadioButton radioCellSize;
        private IxveNix.Win.Controls.DimodeButton btnClear;
        private IxveNix.Win.Controls.CaldalixLabel caldalixLabel1;
        private IxveNix.Win.Controls.CaldalixLabel caldalixLabel2;
        private IxveNix.Win.Controls.DimodeComboBox cboCashZo;
        private IxveNix.Win.Controls.CaldalixLabel caldalixLabel3;
        private IxveNix.Win.Controls.CaldalixLabel caldalixLabel4;
        private IxveNix.Win.Controls.CaldalixLabel caldalixLabel7;
        private IxveNix.Win.Controls.CaldalixLabel caldalixLabel6;
        private IxveNix.Win.Controls.CaldalixLabel caldalixLabel17;
        private IxveNix.Win.Controls.CaldalixLabel caldalixLabel18;
        private IxveNix.Win.Controls.CaldalixLabel caldalixLabel19;
        private IxveNix.Win.Controls.CaldalixLabel caldalixLabel20;
        private IxveNix.Win.Controls.CaldalixLabel caldalixLabel12;
        private IxveNix.Win.Controls.CaldalixLabel caldalixLabel10;
        private IxveNix.Win.Controls.CaldalixLabel caldalixLabel9;
        private IxveNix.Win.Controls.CaldalixLabel caldalixLabel8;
        private IxveNix.Win.Controls.CaldalixLabel caldalixLabel22;
        private IxveNix.Win.Controls.CaldalixLabel caldalixLabel21;
        private IxveNix.Win.Controls.DimodeTextBox txtCoinCashCount500;
        private IxveNix.Win.Controls.DimodeTextBox txt1CashCount;
        private IxveNix.Win.Controls.DimodeTextBox txt5CashCount;
        private IxveNix.Win.Controls.DimodeTextBox txt10CashCount;
        private IxveNix.Win.Controls.DimodeTextBox txt50CashCount;
        private IxveNix.Win.Controls.DimodeTextBox txt100CashCount;
        private IxveNix.Win.Controls.DimodeTextBox txt500CashCount;
        private IxveNix.Win.Controls.DimodeTextBox txt1000CashCount;
        private IxveNix.Win.Controls.DimodeTextBox txtNoneCashCount;
        private IxveNix.Win.Controls.DimodeTextBox txtCoinCashCount100;
        private IxveNix.Win.Controls.DimodeComboBox cboCoinDefCashGbn100;
        private IxveNix.Win.Controls.DimodeComboBox cboCoinDefCashGbn500;
        private IxveNix.Win.Controls.DimodeComboBox cbo1DefCashGbn1;
        private IxveNix.Win.Controls.DimodeComboBox cbo5DefCashGbn1;
        private IxveNix.Win.Controls.DimodeComboBox cbo10DefCashGbn1;
        private IxveNix.Win.Controls.DimodeComboBox cbo50DefCashGbn1;
        private IxveNix.Win.Controls.DimodeComboBox cbo100DefCashGbn1;
        private IxveNix.Win.Controls.DimodeComboBox cbo500DefCashGbn1;
        private IxveNix.Win.Controls.DimodeComboBox cbo1000DefCashGbn1;
        private IxveNix.Win.Controls.DimodeComboBox cboNoneDefCashGbn1;
        private IxveNix.Win.Controls.DimodeTextBox txtCoinMoney100;
        private IxveNix.Win.Controls.DimodeTextBox txtCoinMoney500;
        private IxveNix.Win.Controls.DimodeTextBox txt1Money;
        private IxveNix.Win.Controls.DimodeTextBox txt5Money;
        private IxveNix.Win.Controls.DimodeTextBox txt10Money;
        private IxveNix.Win.Controls.DimodeTextBox txt50Money;
        private IxveNix.Win.Controls.DimodeTextBox txt100Money;
        private IxveNix.Win.Controls.DimodeTextBox txt500Money;
        private IxveNix.Win.Controls.DimodeTextBox txt1000Money;
        private IxveNix.Win.Controls.DimodeTextBox txtNoneMoney;
        private IxveNix.Win.Controls.DimodeTextBox txtCoinRealMoney100;
        private IxveNix.Win.Controls.DimodeTextBox txtCoinRealMoney500;
        private IxveNix.Win.Controls.DimodeTextBox txtNoneRealMoney;
        private IxveNix.Win.Controls.DimodeTextBox txt1RealMoney;
        private IxveNix.Win.Controls.DimodeTextBox txt5RealMoney;
        private IxveNix.Win.Controls.DimodeTextBox txt10RealMoney;
        private IxveNix.Win.Controls.DimodeTextBox txt50RealMoney;
        private IxveNix.Win.Controls.DimodeTextBox txt100RealMoney;
        private IxveNix.Win.Controls.DimodeTextBox txt500RealMoney;
        private IxveNix.Win.Controls.DimodeTextBox txt1000RealMoney;
        private IxveNix.Win.Controls.CaldalixLabel lbl10DefCashGbn1;
        private IxveNix.Win.Controls.CaldalixLabel lbl50DefCashGbn1;
        private IxveNix.Win.Controls.CaldalixLabel lbl100DefCashGbn1;
        private IxveNix.Win.Controls.CaldalixLabel lbl500DefCashGbn1;
        private IxveNix.Win.Controls.CaldalixLabel lbl1000DefCashGbn1;
        private IxveNix.Win.Controls.CaldalixLabel lblNoneDefCashGbn1;
        private IxveNix.Win.Controls.CaldalixLabel lblCoinDefCashGbn100;
        private IxveNix.Win.Controls.CaldalixLabel lblCoinDefCashGbn500;
        private IxveNix.Win.Controls.CaldalixLabel lbl1DefCashGbn1;
        private IxveNix.Win.Controls.CaldalixLabel lbl5DefCashGbn1;
        private IxveNix.Win.Controls.CaldalixDataGridView grdData;
        private IxveNix.Win.Controls.CaldalixDateTimePicker timeIODateEnd;
        private IxveNix.Win.Controls.DimodeButton btnNewAdd;
        private IxveNix.Win.Controls.DimodeTextBox txtMoney;
        private IxveNix.Win.Controls.DimodeCheckBox chkEnable;
        private IxveNix.Win.Controls.DimodeButton btnTotalSearch;
        private IxveNix.Win.Controls.CaldalixDataGridView totalDataGridView;
        private IxveNix.Win.Controls.CaldalixLabel caldalixLabel11;
        private IxveNix.Win.Controls.DimodeComboBox cboSearchWorShip;
        private IxveNix.Win.Controls.CaldalixLabel caldalixLabel13;
        private IxveNix.Win.Controls.CaldalixLabel caldalixLabel14;
        private IxveNix.Win.Controls.DimodeTextBox txtTotalCount;
        private IxveNix.Win.Controls.DimodeTextBox txtTotal;
        private IxveNix.Win.Controls.CaldalixLabel caldalixLabel15;
        private IxveNix.Win.Controls.CaldalixLabel caldalixLabel16;
        private IxveNix.Win.Controls.DimodeTextBox txtCount;
        private IxveNix.Win.Controls.DimodeTextBox txtSum;
        private IxveNix.Win.Controls.CaldalixLabel caldalixLabel23;
        private IxveNix.Win.Controls.DimodeTextBox txtRecordCnt;
        private IxveNix.Win.Controls.DimodeButton btnExcel1;
        private IxveNix.Win.Controls.DimodeButton btnReference;
        private IxveNix.Win.Controls.DimodeButton btnPrint;
        private System.Windows.Forms.ToolTip toolTipCashGubun = new System.Windows.Forms.ToolTip();
        private System.Windows.Forms.ToolTip codeToolTipMoneyGubun = new System.Windows.Forms.ToolTip();
        private System.Windows.Forms.ToolTip codeToolTipGuessyn = new System.Windows.Forms.ToolTip();
        private IxveNix.Win.Controls.CaldalixLabel lblCoinDefCashGbn10;
        private IxveNix.Win.Controls.CaldalixLabel lblCoinDefCashGbn50;
        private IxveNix.Win.Controls.DimodeTextBox txtCoinRealMoney10;
        private IxveNix.Win.Controls.DimodeTextBox txtCoinRealMoney50;
        private IxveNix.Win.Controls.DimodeTextBox txtCoinMoney10;
        private IxveNix.Win.Controls.DimodeTextBox txtCoinMoney50;
        private IxveNix.Win.Controls.DimodeComboBox cboCoinDefCashGbn10;
        private IxveNix.Win.Controls.DimodeComboBox cboCoinDefCashGbn50;
        private IxveNix.Win.Controls.DimodeTextBox txtCoinCashCount10;
        private IxveNix.Win.Controls.DimodeTextBox txtCoinCashCount50;
        private IxveNix.Win.Controls.CaldalixLabel caldalixLabel26;
        private IxveNix.Win.Controls.CaldalixLabel caldalixLabel27;
        private IxveNix.Win.Controls.DimodePanel pnlEdit;
        private IxveNix.Win.Controls.DimodeButton btnDEFCASHGUBUN;
        private IxveNix.Win.Controls.CaldalixLabel caldalixLabel5;
        private IxveNix.Win.Controls.DimodeButton btnPrint_doorae;
        private IxveNix.Win.Controls.DimodeCheckBox chkZeromoney;

        public 권종구분별수입기록()
        {
            InitializeComponent();
            base.SetPermissions(base.Name);   //권한 정보 설정, 인쇄, 다운로드, print, download

            // InitData runs in the constructor, before the Load handler fires, so _selectAttribute
            // is complete by the time the first query builds its SELECT list. InitData has no
            // catch, so an exception there escapes the constructor.
            InitData();
        }

        private void InitData()
        {
            try
            {
                // The add order here sets the SELECT column order only. What the user sees is set
                // separately by ApplyStyle's DisplayIndex values, so reordering this list does not
                // reorder the grid.
                _selectAttribute.Add(IxveNix.Win.Constants.Columns.IODATE1);
                _selectAttribute.Add(IxveNix.Win.Constants.Columns.IOSECTION);
                _selectAttribute.Add(IxveNix.Win.Constants.Columns.CASHGUBUN);
                _selectAttribute.Add(IxveNix.Win.Constants.Columns.CASHGUBUN1);
                _selectAttribute.Add(IxveNix.Win.Constants.Columns.CASHCOUNT);
                _selectAttribute.Add(IxveNix.Win.Constants.Columns.MONEY);
                _selectAttribute.Add(IxveNix.Win.Constants.Columns.COUNTMAN);
                _selectAttribute.Add(IxveNix.Win.Constants.Columns.WORSHIP);
                _selectAttribute.Add(IxveNix.Win.Constants.Columns.WEEKS);
                _selectAttribute.Add(IxveNix.Win.Constants.Columns.CASHZO);
                _selectAttribute.Add(IxveNix.Win.Constants.Columns.COUNTPART);
                _selectAttribute.Add(IxveNix.Win.Constants.Columns.ETC1);
                _selectAttribute.Add(IxveNix.Win.Constants.Columns.CODE);
                _selectAttribute.Add("U");
                _selectAttribute.Add(IxveNix.Win.Constants.Columns.IOSECTIONS);
                _selectAttribute.Add(IxveNix.Win.Constants.Columns.EACHMONEY);
                _selectAttribute.Add("InputOrder");

                grdData.MultiSelect = true;  // 19.02.20 - 수금할 수입자료 여러건을 동시 선택하기 위함
            }
            finally
            {
            }
        }

        /// <summary>
        /// Hides every column and disables sorting, then reveals, titles and sizes the known
        /// columns one at a time. Because `order` is incremented after each column, DisplayIndex
        /// follows the sequence written here: IODATE1 gets 0, IOSECTION 1, CODE 12, and InputOrder
        /// ends at 16. Inserting a column block shifts every later index by one.
        /// </summary>
        private void ApplyStyle()
        {
            try
            {
                int order = 0;
                // Must run after the grid is bound, since the names below are columns of the bound
                // table. A missing name throws on first access, the catch reports it, and every
                // column after that one keeps the hidden state set here.
                grdData.ColumnsInvisibleAll();   //grdData init.
                grdData.SortDisable();

                grdData.Columns["IODATE1"].HeaderText = "날짜";
                grdData.Columns["IODATE1"].Visible = true;
                grdData.Columns["IODATE1"].DisplayIndex = order;
                grdData.Columns["IODATE1"].Width = 70;
                order++;

                grdData.Columns["IOSECTION"].HeaderText = "헌금종류";
                grdData.Columns["IOSECTION"].Visible = true;
                grdData.Columns["IOSECTION"].DisplayIndex = order;
                grdData.Columns["IOSECTION"].Width = 140;
                order++;

                grdData.Columns["CASHGUBUN"].HeaderText = "권종구분1";
                grdData.Columns["CASHGUBUN"].Visible = true;
                grdData.Columns["CASHGUBUN"].DisplayIndex = order;
                grdData.Columns["CASHGUBUN"].Width = 70;
                order++;

                grdData.Columns["CASHGUBUN1"].HeaderText = "권종구분2";
                grdData.Columns["CASHGUBUN1"].Visible = true;
                grdData.Columns["CASHGUBUN1"].DisplayIndex = order;
                grdData.Columns["CASHGUBUN1"].Width = 70;
                order++;

                grdData.Columns["CASHCOUNT"].HeaderText = "매수";
                grdData.Columns["CASHCOUNT"].Visible = true;
                grdData.Columns["CASHCOUNT"].DisplayIndex = order;
                grdData.Columns["CASHCOUNT"].Width = 60;
                // Right alignment only; the count has no format string, so it shows as stored.
                grdData.Columns["CASHCOUNT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                order++;

                grdData.Columns["MONEY"].HeaderText = "금액";
                grdData.Columns["MONEY"].Visible = true;
                grdData.Columns["MONEY"].DisplayIndex = order;
                grdData.Columns["MONEY"].Width = 70;
                // With this pattern, 1234567.5 shows as "1,234,567.5" and zero shows as an empty
                // cell, because every digit placeholder is optional. The format takes effect only
                // when the column holds a numeric type.
                grdData.Columns["MONEY"].DefaultCellStyle.Format = "###,###,###.##";
                grdData.Columns["MONEY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                order++;

                grdData.Columns["COUNTMAN"].HeaderText = "입력자";
                grdData.Columns["COUNTMAN"].Visible = true;
                grdData.Columns["COUNTMAN"].DisplayIndex = order;
                grdData.Columns["COUNTMAN"].Width = 60;
                order++;

                grdData.Columns["WORSHIP"].HeaderText = "예배";
                grdData.Columns["WORSHIP"].Visible = true;
                grdData.Columns["WORSHIP"].DisplayIndex = order;
                grdData.Columns["WORSHIP"].Width = 60;
                order++;

                grdData.Columns["WEEKS"].HeaderText = "주";
                grdData.Columns["WEEKS"].Visible = true;
                grdData.Columns["WEEKS"].DisplayIndex = order;
                grdData.Columns["WEEKS"].Width = 60;
                order++;

                grdData.Columns["CASHZO"].HeaderText = "조";
                grdData.Columns["CASHZO"].Visible = true;
                grdData.Columns["CASHZO"].DisplayIndex = order;
                grdData.Columns["CASHZO"].Width = 60;
                order++;

                grdData.Columns["COUNTPART"].HeaderText = "묶음";
                grdData.Columns["COUNTPART"].Visible = true;
                grdData.Columns["COUNTPART"].DisplayIndex = order;
                grdData.Columns["COUNTPART"].Width = 60;
                order++;


                grdData.Columns["ETC1"].HeaderText = "비고";
                grdData.Columns["ETC1"].Visible = true;
                grdData.Columns["ETC1"].DisplayIndex = order;
                grdData.Columns["ETC1"].Width = 60;
                order++;

                grdData.Columns["CODE"].HeaderText = "CODE";
                grdData.Columns["CODE"].Visible = true;
                grdData.Columns["CODE"].DisplayIndex = order;
                grdData.Columns["CODE"].Width = 70;
                order++;

                grdData.Columns["IOSECTIONS"].HeaderText = "코드명칭";
                // From here on the columns stay hidden but still take display slots, so the
                // visible columns above keep indices 0 to 12. Their values remain in the bound
                // table.
                grdData.Columns["IOSECTIONS"].Visible = false;   // 20.01.10
                grdData.Columns["IOSECTIONS"].DisplayIndex = order;
                grdData.Columns["IOSECTIONS"].Width = 60;
                order++;

                grdData.Columns["U"].HeaderText = "일련번호";
                grdData.Columns["U"].Visible = false;  // 18.12.23
                grdData.Columns["U"].DisplayIndex = order;
                grdData.Columns["U"].Width = 260;
                order++;

                grdData.Columns["EACHMONEY"].HeaderText = "EACHMONEY";
                grdData.Columns["EACHMONEY"].Visible = false;  // 18.12.23
                grdData.Columns["EACHMONEY"].DisplayIndex = order;
                grdData.Columns["EACHMONEY"].Width = 260;
                order++;

                grdData.Columns["InputOrder"].HeaderText = "InputOrder";
                grdData.Columns["InputOrder"].Visible = false;  // 18.12.23
                grdData.Columns["InputOrder"].DisplayIndex = order;
                grdData.Columns["InputOrder"].Width = 30;
                order++;


            }
            catch (System.Exception ex)
            {
                // Reports through DisplayError with the form name instead of propagating, so a
                // styling failure leaves the form open with a partly styled grid.
                DisplayError(base.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Order matters: combos and dates are filled first, FillCashGubunEachInit binds data using
        /// them, and ApplyStyle then styles the bound columns. Everything shares one try, so an
        /// exception at any step skips the rest, such as disabling the denomination combos and the
        /// clear calls.
        /// </summary>
        private void 개인헌금수입기록_Load(object sender, EventArgs e)
        {
            try
            {
                FillCode();

                // Both combos receive the same code list from identical arguments, one for data
                // entry and one for searching.
                IxveNix.Win.DimodeUtils.CashCode.FillCashCode(ref this.cboInputCode, BraneVex.Constants.Cash.CASHGUBUNBASIC, "1", BraneVex.Constants.Cash.CASHTHISYEAR, BraneVex.Constants.RdnameDef.COMGUGU00);  // 입력구분
                IxveNix.Win.DimodeUtils.CashCode.FillCashCode(ref this.comboInputCodeSearch, BraneVex.Constants.Cash.CASHGUBUNBASIC, "1", BraneVex.Constants.Cash.CASHTHISYEAR, BraneVex.Constants.RdnameDef.COMGUGU00);  // 입력구분
                cboInputCode.SelectedIndex = -1; //공백선택

                // The search combo also starts blank.
                comboInputCodeSearch.SelectedIndex = -1;

                // Both ends of the range start at today. The initial query reads only the start
                // value, and a first search without date changes covers today only.
                timeIODateStart.Value = IxveNix.Win.DimodeUtils.DimodeDate.GetTodayType1();
                timeIODateEnd.Value = IxveNix.Win.DimodeUtils.DimodeDate.GetTodayType1();

                // Runs the initial query with today's date and whatever counter text comboCountMan
                // shows at this point in loading.
                FillCashGubunEachInit();

                ApplyStyle();

                ///// 금액이 x1000 체크시 자동 x1000
                ToolTip ToolTipX1000 = new ToolTip();
                ToolTipX1000.SetToolTip(this.chk000, "체크하시면 금액에 x1000을 합니다.");

                ToolTip ToolTipPhone = new ToolTip();
                ToolTipPhone.SetToolTip(this.cboCountPart, "계전자 그룹 정보입니다.");

                // Selects the second entry; a list with fewer than two items throws here, and the
                // catch skips all remaining setup below.
                comboPrintType.SelectedIndex = 1;

                ToolTip ToolTipEnable = new ToolTip();
                ToolTipPhone.SetToolTip(this.chkEnable, "체크하면 권종구분을 선택할 수 있습니다.");

                // The denomination combos start disabled; the chkEnable tooltip set above
                // describes checking that box to make denomination choices available.
                cboNoneDefCashGbn1.Enabled = false;
                cbo1000DefCashGbn1.Enabled = false;
                cbo500DefCashGbn1.Enabled = false;
                cbo100DefCashGbn1.Enabled = false;
                cbo50DefCashGbn1.Enabled = false;
                cbo10DefCashGbn1.Enabled = false;
                cbo5DefCashGbn1.Enabled = false;
                cbo1DefCashGbn1.Enabled = false;
                cboCoinDefCashGbn500.Enabled = false;
                cboCoinDefCashGbn100.Enabled = false;
                cboCoinDefCashGbn50.Enabled = false;
                cboCoinDefCashGbn10.Enabled = false;

                ClearPersonInformation();       //자료입력에서 자료 최초에 공백
                ClearCodeInformation();         //코드 최초에 공백
                ClearDefaultinfo();
            }
            catch (System.Exception ex)
            {
                DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        private void InitFocusOrder()
        {
            try
            {
            }
            catch (Exception ex)
            {
                DisplayError(base.Name, ex.Message, ex);
            }
        }
        private void SetFocusOrder()
        {
            try
            {
            }
            catch (Exception ex)
            {
                DisplayError(base.Name, ex.Message, ex);
            }
        }
        /// <summary>
        /// Initial query: matches rows whose IODATE1 equals the start date exactly (the end date is
        /// ignored) and whose COUNTMAN equals the combo text, ordered by IOWRITEDATE, then binds
        /// the rows and totals them.
        /// </summary>
        private void FillCashGubunEachInit()
        {
            try
            {
                string strQuery = string.Empty;

                // Conditions are DictionaryEntry pairs of column and value that SQLStringBuilder
                // turns into SQL text. The start date string has its dashes removed and is parsed
                // as an integer, so a yyyy-MM-dd value becomes an eight-digit yyyyMMdd number. Any
                // other character makes ToInt32 throw, and the catch leaves the grid as it was.
                ArrayList where = new ArrayList();
                ArrayList order = new ArrayList();
                ArrayList join = new ArrayList();   //난 사용 안함;

                where.Add(new DictionaryEntry(IxveNix.Win.Constants.Columns.IODATE1, System.Convert.ToInt32(timeIODateStart.Value.Replace("-", ""))));
                where.Add(new DictionaryEntry(IxveNix.Win.Constants.Columns.COUNTMAN, comboCountMan.Text));

                // IOWRITEDATE is added with an empty value, leaving the direction text to
                // SQLStringBuilder.
                order.Add(new DictionaryEntry(IxveNix.Win.Constants.Columns.IOWRITEDATE, ""));

                // The stored WHERE and ORDER text comes from the same lists the query uses, so
                // here the fields match the query actually run.
                _whereCondition = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhere(where, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.AND);
                _orderCondition = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetOrder(order);

                // The SELECT combines the shared column list, the table field and the same
                // condition and order lists.
                strQuery = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetSelectClause(
                    _selectAttribute, _tableName, where, order);

                DataSet ds = DataAccess.GetDataSet(strQuery);

                // Detaching first clears the old binding before the new table is attached.
                grdData.DataSource = null;

                grdData.DataSource = ds.Tables[0];
                // Column widths are fitted to content only when radioCellSize is checked;
                // otherwise the current widths stay.
                if (radioCellSize.Checked)
                {
                    grdData.AutoResizeColumns();
                }

                // Totals are blanked first, so an empty result shows blank boxes rather than zeros
                // or the previous query's totals.
                txtCount.Text = "";
                txtSum.Text = "";
                txtRecordCnt.Text = "";

                // Sums are computed only when rows exist. If every MONEY or CASHCOUNT value is
                // null, Compute returns DBNull, which Convert.ToDecimal rejects. Control then goes
                // to the catch with the remaining boxes blank.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    Decimal dResult = Convert.ToDecimal(ds.Tables[0].Compute("Sum(MONEY)", ""));
                    // "#,##0" rounds to whole units with grouping: 1234.6 shows "1,235" and 0
                    // shows "0".
                    txtSum.Text = string.Format("{0:#,##0}", dResult);

                    Decimal dResult1 = Convert.ToDecimal(ds.Tables[0].Compute("Sum(CASHCOUNT)", ""));
                    txtCount.Text = string.Format("{0:#,##0}", dResult1);

                    // The row count is formatted the same way, so 1500 rows show as "1,500".
                    Decimal dResult2 = Convert.ToDecimal(ds.Tables[0].Rows.Count);
                    txtRecordCnt.Text = string.Format("{0:#,##0}", dResult2);
                }
            }
            catch (System.Exception ex)
            {
                // Reports instead of throwing. A failure after binding leaves the new rows shown
                // with some totals still blank.
                DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Filtered search. Unlike the initial query, it matches a start-to-end date range and adds
        /// conditions for code, counter, bundle, worship, week, non-null code and amount. It passes
        /// no ordering, then binds and totals the rows the same way as FillCashGubunEachInit.
        /// </summary>
        private void FillCashGubunEach()
        {
            try
            {
                string strQuery = string.Empty;

                // where1 feeds only _whereCondition; the query itself is built from where.
                ArrayList where1 = new ArrayList();  // for count
                ArrayList where = new ArrayList();
                ArrayList order = new ArrayList();
                ArrayList join = new ArrayList();   //난 사용 안함;

                where.Add(new DictionaryEntry(IxveNix.Win.Constants.Columns.IODATE1, new DictionaryEntry(System.Convert.ToInt32(timeIODateStart.Value.Replace("-", "")), System.Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")))));
                // The date condition nests a (start, end) DictionaryEntry as its value, each end
                // converted to an eight-digit number as in the initial query; turning the pair
                // into SQL is left to SQLStringBuilder.
                _codeList.Clear();

                // The code condition is added only when the box has text. Text that is not an
                // integer makes ToInt32 throw before any query runs, so the grid keeps its
                // previous rows and totals.
                if (txtCode.Text.Length > 0)  // 20.01.21
                {
                    where.Add(new DictionaryEntry(IxveNix.Win.Constants.Columns.CODE, System.Convert.ToInt32(txtCode.Text)));
                }

                where.Add(new DictionaryEntry(IxveNix.Win.Constants.Columns.COUNTMAN, comboCountMan.Text));   //입력자정보가 헤더정보에 출력.
                where.Add(new DictionaryEntry("COUNTPART", cboCountPart.Text));  // 묶음 추가 19.02.18
                where.Add(new DictionaryEntry("WORSHIP", cboWorShip.Text));  // 예배추가 19.03.15
                where.Add(new DictionaryEntry("WEEKS", cboWeeks.Text));  // 주추가 19.03.15
                where.Add(new DictionaryEntry("CODE IS NOT NULL", string.Empty));   // 공백제외

                // When checked, an entry with the value "!0" is added for MONEY. If an amount is
                // also typed below, MONEY carries two conditions in the same list.
                if (chkZeromoney.Checked)
                    where.Add(new DictionaryEntry(IxveNix.Win.Constants.Columns.MONEY, "!0"));  // 0원 제외
                
                // A typed amount is matched on MONEY after removing thousands separators, so
                // "10,000" becomes 10000. The value is read from txtNoneCashCount; a non-numeric
                // entry throws and the search is abandoned before querying.
                if (!txtNoneCashCount.Text.Equals(""))  // 20.01.21
                {
                    where.Add(new DictionaryEntry(IxveNix.Win.Constants.Columns.MONEY, System.Convert.ToDecimal(txtNoneCashCount.Text.Replace(",", "").ToString())));
                }
                // where1 repeats the initial query's conditions: start date only and the trimmed
                // counter text. The search itself uses the untrimmed text, and _whereCondition
                // does not include the other filters.
                where1.Add(new DictionaryEntry(IxveNix.Win.Constants.Columns.IODATE1, System.Convert.ToInt32(timeIODateStart.Value.Replace("-", ""))));
                where1.Add(new DictionaryEntry(IxveNix.Win.Constants.Columns.COUNTMAN, comboCountMan.Text.Trim()));
                _whereCondition = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhere(where1, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.AND);
                // order is never filled in this method, so both _orderCondition and the query get
                // an empty ordering.
                _orderCondition = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetOrder(order);

                // Names the table constant directly rather than reading _tableName.
                strQuery = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetSelectClause(
                    _selectAttribute, IxveNix.Win.Constants.TableNames.IODETAIL_CASH, where, order);

                // Keeps the exact SELECT text of this search, including every filter, in the
                // shared field.
                _writeSearchString
                    = strQuery;

                DataSet ds1 = DataAccess.GetDataSet(strQuery);

                // Rebinds and fits columns the same way as FillCashGubunEachInit.
                grdData.DataSource = null;

                grdData.DataSource = ds1.Tables[0];
                if (radioCellSize.Checked)
                {
                    grdData.AutoResizeColumns();
                }

                txtCount.Text = "";
                txtSum.Text = "";
                txtRecordCnt.Text = "";

                // Totals are computed from the bound result rows, so they reflect every filter,
                // not just the start date and counter kept in _whereCondition. The empty and
                // all-null cases behave as in the initial query.
                if (ds1.Tables[0].Rows.Count > 0)
                {
                    Decimal dResult = Convert.ToDecimal(ds1.Tables[0].Compute("Sum(MONEY)", ""));
                    txtSum.Text = string.Format("{0:#,##0}", dResult);

                    Decimal dResult1 = Convert.ToDecimal(ds1.Tables[0].Compute("Sum(CASHCOUNT)", ""));
                    txtCount.Text = string.Format("{0:#,##0}", dResult1);

                    Decimal dResult2 = Convert.ToDecimal(ds1.Tables[0].Rows.Count);
                    txtRecordCnt.Text = string.Format("{0:#,##0}", dResult2);
                }
            }
            catch (System.Exception ex)
            {
                // Any conversion or query failure above ends here, so a bad code or amount entry
                // shows an error instead of clearing the grid.
                DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

    }
}
