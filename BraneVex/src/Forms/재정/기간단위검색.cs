/*
 * Runs a date-range search screen for receipts and expenditures and passes its results on to a
 * print form. The constructor applies permissions and builds empty layouts for four grids. Load
 * fills the year, order and month combos, sets both date pickers to today, locks the summary text
 * boxes and reads saved settings. The year and month combos recompute the start and end pickers
 * and the cash year. The print button refreshes the cash year, runs InitPrintData and the
 * SetPrintDataType steps, and hands the _printData tables, the summary box texts, the decimal sums
 * and the date strings to 기간단위인쇄, which it shows modally.
 */
#region USING
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using BraneVex.Forms.공통;
using BraneVex.Forms.재정;
using BraneVex.Forms;
using BraneVex.Forms.인쇄;
#endregion

using IxveNix.Win.Controls;

namespace BraneVex.Forms.재정
{
    public partial class 기간단위검색 : DimodeBaseSDI
    {
        #region Controls
        #endregion

        #region MemberSupport
        private bool checkedSave;
        private System.Data.DataSet _receiptsTermDataSet = null;
        private System.Data.DataSet _expenditureTermDataSet = null;
        private System.Data.DataSet _receiptsDetailDataSet = null;
        private System.Data.DataSet _expenditureDetailDataSet = null;
        /// <summary>
        /// Each _printDataN table is passed to the print form field with the same number; 15 and 16
        /// are filled only for particular environment values in btnPrint_Click.
        /// </summary>
        private DataTable _printData1 = null;
        private DataTable _printData2 = null;
        private DataTable _printData3 = null;
        private DataTable _printData4 = null;
        private DataTable _printData5 = null;
        private DataTable _printData6 = null;
        private DataTable _printData7 = null;
        private DataTable _printData15 = null;
        private DataTable _printData16 = null;
        /// <summary>
        /// SELECT column lists for the two detail grids, filled once by InitDetailDataGridView;
        /// their order must match the detail DataTable columns built there.
        /// </summary>
        private ArrayList _receiptsDetailSelectAttribute = new ArrayList();
        private ArrayList _expenditureDetailSelectAttribute = new ArrayList();
        /// <summary>
        /// Running receipt and expenditure totals kept as double; ClearData sets all six back to
        /// zero.
        /// </summary>
        private double _sumReceiptsBefore = 0;
        private double _sumReceiptsAfter = 0;
        private double _sumReceiptsHeap = 0;
        private double _sumExpenditureBefore = 0;
        private double _sumExpenditureAfter = 0;
        private double _sumExpenditureHeap = 0;
        private string _cashYear = string.Empty;
        /// <summary>
        /// Decimal year and span sums that btnPrint_Click copies straight to the print form without
        /// reformatting them.
        /// </summary>
        private decimal _yearSumi = 0;
        private decimal _yearSumo = 0;
        private decimal _spanZungiHeap = 0;
        private decimal _spanChagiHeap = 0;
        private BraneVex.Forms.공통.기간선택 _frmSpanSelect = new BraneVex.Forms.공통.기간선택();
        private BraneVex.Forms.공통.유튜브4 _frmYou = new BraneVex.Forms.공통.유튜브4();
        #endregion

        #region InitialControls
        /// <summary>
        /// InitializeComponent must come first because SetPermissions and the grid setup both use
        /// controls it creates.
        /// </summary>
        public 기간단위검색()
        {
            InitializeComponent();
            SetPermissions(this.Name);

            // The grids get their columns here, before Load runs, so the combo and date setup in
            // Load already finds fully built grids.
            this.InitDataGridView();
            this.InitDetailDataGridView();
        }
        private void InitDataGridView()
        {
            try
            {
                // Fourteen columns, each typed as string, including the amount columns 예산 to %.
                string[] columnNames = {"분류항목", "CODE", "DEPTH", "HASCHILD", "예산", "당기", "누계", "차액", "%", "전체항목", "SEC1", "SEC2", "SEC3", "SEC4" };
                string[] columnTypes = { "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String"};
                DataTable dt = ExtUtil.GetTable(columnNames, columnTypes);

                // The same DataTable object is bound to expenditureTermDataGridView further down,
                // so both term grids show the same rows unless one of them is given a new
                // DataSource.
                receiptsTermDataGridView.DataSource = dt;

                receiptsTermDataGridView.SortDisable();

                // DEPTH, HASCHILD, 전체항목 and SEC1–SEC4 stay in the table for later use but are
                // hidden; the label list maps by position, so SEC1–SEC4 show as 코드1–코드4.
                receiptsTermDataGridView.ColumnsInvisible(new string[] { "DEPTH", "HASCHILD", "전체항목", "SEC1", "SEC2", "SEC3", "SEC4"});
                receiptsTermDataGridView.ColumnsLabelText(new string[] { "분류항목", "CODE", "DEPTH", "HASCHILD", "예산", "당기", "누계", "차액", "%", "전체항목", "코드1", "코드2", "코드3", "코드4"});
                receiptsTermDataGridView.ColumnsSize(new int[] { 180, 80, 30, 30, 110, 110, 110, 110, 110, 100});
                
                receiptsTermDataGridView.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(255, 224, 250, 255);
                receiptsTermDataGridView.EnableHeadersVisualStyles = false;

                
                // Indexes 4 to 8 are 예산, 당기, 누계, 차액 and %. These columns get thousands separators
                // and right alignment.
                for (int i = 4; i < 9; i++)
                {
                    receiptsTermDataGridView.Columns[i].DefaultCellStyle.Format = "###,###,##0.##";
                    receiptsTermDataGridView.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }
                // The checkbox column is added after binding, so it is an unbound fifteenth column
                // at index 14; its ticks are not stored in the DataTable.
                DataGridViewCheckBoxColumn chkSel1 = new DataGridViewCheckBoxColumn();
                chkSel1.HeaderText = "선택";
                chkSel1.Name = "선택";
                chkSel1.ValueType = System.Type.GetType("System.Boolean");
                chkSel1.Width = 50;

                receiptsTermDataGridView.Columns.Add(chkSel1);

                // Binding here reuses dt, so the expenditure grid gets the same fourteen columns
                // and is then styled the same way as the receipts grid.
                expenditureTermDataGridView.DataSource = dt;

                expenditureTermDataGridView.SortDisable();
                expenditureTermDataGridView.ColumnsInvisible(new string[] {"DEPTH", "HASCHILD", "전체항목", "SEC1", "SEC2", "SEC3", "SEC4" });
                expenditureTermDataGridView.ColumnsLabelText(new string[] { "분류항목", "CODE", "DEPTH", "HASCHILD", "예산", "당기", "누계", "차액", "%", "전체항목", "코드1", "코드2", "코드3", "코드4"});
                expenditureTermDataGridView.ColumnsSize(new int[] { 180, 80, 30, 30, 110, 110, 110, 110, 110, 100});

                expenditureTermDataGridView.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(255, 224, 250, 255);
                expenditureTermDataGridView.EnableHeadersVisualStyles = false;
                
                for (int i = 4; i < 9; i++)
                {
                    expenditureTermDataGridView.Columns[i].DefaultCellStyle.Format = "###,###,##0.##";
                    expenditureTermDataGridView.Columns[i].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                }

                // A DataGridViewColumn can belong to only one grid, so the expenditure grid gets
                // its own checkbox column instead of reusing chkSel1.
                DataGridViewCheckBoxColumn chkSel2 = new DataGridViewCheckBoxColumn();
                chkSel2.HeaderText = "선택";
                chkSel2.Name = "선택";
                chkSel2.Width = 50;
                chkSel2.ValueType = System.Type.GetType("System.Boolean");
                expenditureTermDataGridView.Columns.Add(chkSel2);

            }
            catch (Exception ex)
            {
                // Errors are shown rather than rethrown, so the constructor still finishes and the
                // form can open with whatever grid setup succeeded.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// InitDetailDataGridView
        /// </summary>
        private void InitDetailDataGridView()
        {
            try
            {
                 // Fifteen SELECT items in exactly the order of rColumnNames below, so query
                 // results line up with the detail grid columns by position.
                 _receiptsDetailSelectAttribute.AddRange(new object[] { "YEAR", 
                                                                       "IODATE1",
                                                                       "CODE", 
                                                                       "IOSECTION", 
                                                                       "IOPERSID", 
                                                                       "IOPERS", 
                                                                       "MONEY",
                                                                        "PARTNER",
                                                                       "ETC",
                                                                       "PART",
                                                                        "COUNTMAN",
                                                                       "WEEKS",
                                                                       "U" ,
                                                                        "IOPERSHID",
                                                                        "COUNTPART"
 });
                string[] rColumnNames = { "YEAR", "IODATE1", "CODE", "IOSECTION", "IOPERSID", "IOPERS", "MONEY", "PARTNER", "ETC", "PART", "COUNTMAN", "WEEKS", "U", "IOPERSHID", "COUNTPART"};
                string[] rColumnTypes = { "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String" };
                DataTable dt1 = ExtUtil.GetTable(rColumnNames, rColumnTypes);

                receiptsDetailDataGridView.DataSource = dt1;

                receiptsDetailDataGridView.SortDisable();
                // Labels apply by position, so this list must stay in step with rColumnNames.
                receiptsDetailDataGridView.ColumnsLabelText(new string[] { "년도", "날짜", "CODE", "분류항목", "ID", "이름", "금액", "배우자", "비고", "부", "계전자", "주", "일련번호", "세대주ID", "계전그룹" });
                receiptsDetailDataGridView.ColumnsSize(new int[] { 40, 60, 60, 220, 70, 80, 100, 70, 260, 30, 60, 30, 60, 60, 60 });
                // Only IODATE1, CODE, IOSECTION, IOPERSID, IOPERS, MONEY and ETC remain visible.
                receiptsDetailDataGridView.ColumnsInvisible(new string[] { "YEAR", "PARTNER", "PART", "COUNTMAN", "WEEKS", "U", "IOPERSHID", "COUNTPART" });

                // Index 6 is MONEY in rColumnNames; only that column is right-aligned with
                // separators.
                receiptsDetailDataGridView.Columns[6].DefaultCellStyle.Format = "###,###,###.##";
                receiptsDetailDataGridView.Columns[6].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                // Twelve SELECT items; the eighth is a SQL function call aliased AS SUBSECTION,
                // which is why xColumnNames uses the alias SUBSECTION in that position.
                _expenditureDetailSelectAttribute.AddRange(new object[] { "YEAR", 
                                                                          "CODE", 
                                                                          "WEEKS",  
                                                                          "IODATE1", 
                                                                          "IOSECTION",   
                                                                          "MONEY",  
                                                                          "SUBCODE", 
                                                                          "dbo.ftngetsubsection(CODE,SUBCODE) as SUBSECTION" , 
                                                                          "IOPERS", 
                                                                          "ETC",
                                                                          "U",
                                                                         "BUSEO"
 });
                string[] xColumnNames = { "YEAR", "CODE", "WEEKS", "IODATE1", "IOSECTION", "MONEY", "SUBCODE", "SUBSECTION", "IOPERS", "ETC", "U", "BUSEO" };
                string[] xColumnTypes = { "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String" };
                DataTable dt2 = ExtUtil.GetTable(xColumnNames, xColumnTypes);

                expenditureDetailDataGridView.DataSource = dt2;
                expenditureDetailDataGridView.SortDisable();
                // Labels apply by position against xColumnNames, for example 보조항목 for SUBSECTION
                // at index 7.
                expenditureDetailDataGridView.ColumnsLabelText(new string[] { "년도", "CODE", "주", "날짜", "항목", "금액", "보조코드", "보조항목", "수령인", "비고", "일련번호", "부서" });
                expenditureDetailDataGridView.ColumnsSize(new int[] { 40, 60, 30, 60, 220, 100, 60, 80, 70, 260, 60, 60 });
                expenditureDetailDataGridView.ColumnsInvisible(new string[] { "YEAR", "WEEKS", "SUBCODE", "SUBSECTION", "U", "BUSEO" });

                // Index 5 is MONEY in xColumnNames, so it is formatted here rather than index 6 as
                // in the receipts grid.
                expenditureDetailDataGridView.Columns[5].DefaultCellStyle.Format = "###,###,###.##";
                expenditureDetailDataGridView.Columns[5].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion

        #region 폼로드_Load
        /// <summary>
        /// 기간단위검색_Load
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 기간단위검색_Load(object sender, System.EventArgs e)
        {
            try
            {  
                // The ordering controls start hidden; the order combos are still filled below.
                this.HideShowOrderingControl(false);

                // The combos are filled first, so the two lines after this replace any start and
                // end range that a combo event set with today's date.
                this.FillComboBox();
                timeIODateStart.Value = IxveNix.Win.DimodeUtils.DimodeDate.GetTodayType1();
                timeIODateEnd.Value = IxveNix.Win.DimodeUtils.DimodeDate.GetTodayType1();

                this.FillToolTip();

                // These boxes only show computed totals. btnPrint_Click later reads their Text as
                // it stands, so users must not edit it.
                this.txtMonthCarryOver.ReadOnly = true;
                this.txtReceiptsBefore.ReadOnly = true;
                this.txtReceiptsAfter.ReadOnly = true;
                this.txtReceiptsHeap.ReadOnly = true;
                this.txtExpenditureBefore.ReadOnly = true;
                this.txtExpenditureAfter.ReadOnly = true;
                this.txtExpenditureHeap.ReadOnly = true;
                this.txtBalanceAfter.ReadOnly = true;
                this.txtNextCarryOver.ReadOnly = true;

                this.GetReistryInformation();

                // chkLast is hidden from the start.
                chkLast.Visible = false;

                ToolTip tt = new ToolTip();
                tt.SetToolTip(this.chkNotPrintZero, "검색시 금액이 없는 항목은 선택을 해제하며 재정상황보고서 양식에서 제외하고 출력합니다.");


                // Focus starts on the range search button, so Enter runs a search at once.
                this.ActiveControl = btnRangeSearch;

            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void FillComboBox()
        {
            try
            {
                // The year handler is detached while the list is filled and the default year is
                // set, so neither step triggers comboYear_SelectedIndexChanged; it is attached
                // again afterwards.
                this.comboYear.SelectedIndexChanged -= new System.EventHandler(this.comboYear_SelectedIndexChanged);
                DefineLists.FillYears(ref comboYear);
                this.comboYear.Text = Constants.Cash.CASHTHISYEAR;
                this.comboYear.SelectedIndexChanged += new System.EventHandler(this.comboYear_SelectedIndexChanged);
                CashCode.FillCashOrderListType1(ref comboOrder1);
                comboOrder1.SelectedIndex = 2; // CODE1

                CashCode.FillCashOrderListType1(ref comboOrder2);
                comboOrder2.SelectedIndex = 1; // CODE2

                CashCode.FillCashOrderListType1(ref comboOrder3);
                comboOrder3.SelectedIndex = 0; // CODE3

                // The month combo is filled by FillBungi, and the current month is selected.
                // comboMonth_SelectedIndexChanged turns this selection into a date range.
                DefineLists.FillBungi(ref comboMonth);
                comboMonth.SelectedItem = DimodeDate.GetCurrentMonthType1();
            }
            finally
            {
            }
        }
        #endregion

        #region ClearData_측정
        /// <summary>
        /// ClearData
        /// </summary>
        private void ClearData()
        {
            try
            {
                // Only the six double totals are reset; the decimal sums and the print tables keep
                // their values.
                _sumReceiptsBefore = 0;
                _sumReceiptsAfter = 0;
                _sumReceiptsHeap = 0;
                _sumExpenditureBefore = 0;
                _sumExpenditureAfter = 0;
                _sumExpenditureHeap = 0;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }


        private void ClearControlData()
        {
            try
            {
                // Blanks the seven carry-over, receipt and expenditure boxes; txtBalanceAfter and
                // txtNextCarryOver are left unchanged.
                this.txtMonthCarryOver.Text = "";
                this.txtReceiptsBefore.Text = "";
                this.txtReceiptsAfter.Text = "";
                this.txtReceiptsHeap.Text = "";
                this.txtExpenditureBefore.Text = "";
                this.txtExpenditureAfter.Text = "";
                this.txtExpenditureHeap.Text = "";
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion

        #region btnPrint_Click
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // The cash year is recomputed from the current start picker, so the printout uses
                // the date actually shown even if no combo event has run since the date was
                // changed.
                _cashYear = IxveNix.Win.DimodeUtils.DimodeDate.GetCashYear(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
                lblYear.Text = _cashYear;

                // InitPrintData runs before the SetPrintDataType calls, which then run in this
                // fixed order.
                this.InitPrintData();
                this.SetPrintDataType1();
                this.SetPrintDataType222();
                this.SetPrintDataType3();
                this.SetPrintDataType4();
                this.SetPrintDataType5();
                this.SetPrintDataType6();
                this.SetPrintDataType7();

                // SetPrintDataType15 runs only when C_ENV is one of these two values, and
                // SetPrintDataType16 only for the single value tested below; otherwise these
                // methods are not called before the tables go to the print form.
                List<string> dcTypeA = new List<string>();
                dcTypeA.Add("dcjeil6761");
                dcTypeA.Add("dech");
                
                if (dcTypeA.Contains(IxveNix.Win.Constants.LanroTec.C_ENV))
                    this.SetPrintDataType15();

                if (IxveNix.Win.Constants.LanroTec.C_ENV.Equals("gesuri"))
                    this.SetPrintDataType16();

                // Substring(5, 2) takes the two characters after "yyyy-", which is the month when
                // the picker text is in yyyy-MM-dd form; shorter text throws
                // ArgumentOutOfRangeException, which the catch below shows.
                string startMonth = timeIODateStart.Text.ToString();
                string endMonth = timeIODateEnd.Text.ToString();
                string from = startMonth.Substring(5, 2);
                string to = endMonth.Substring(5, 2);

                기간단위인쇄 frmPrint = new 기간단위인쇄();
                frmPrint._dataTable1 = _printData1;
                frmPrint._dataTable2 = _printData2;
                frmPrint._dataTable3 = _printData3;
                frmPrint._dataTable4 = _printData4;
                frmPrint._dataTable5 = _printData5;
                frmPrint._dataTable6 = _printData6;
                frmPrint._dataTable7 = _printData7;
                frmPrint._dataTable15 = _printData15;
                frmPrint._dataTable16 = _printData16;
                frmPrint._startmonth = from;
                frmPrint._endmonth = to;

                // If start and end have the same string form, the span shows one date; otherwise
                // it shows "start ~ end", each part formatted by GetTimeType2.
                if (timeIODateStart.Value.ToString().Equals(this.timeIODateEnd.Value.ToString()))
                    frmPrint._span = DimodeDate.GetTimeType2(timeIODateStart.Value.ToString());
                else
                    frmPrint._span = DimodeDate.GetTimeType2(timeIODateStart.Value.ToString()) + " ~ " + DimodeDate.GetTimeType2(this.timeIODateEnd.Value.ToString());

                // Totals are passed as the text now in the summary boxes, so they reflect the last
                // search rather than being recomputed here.
                frmPrint._beforeTotal1 = this.txtReceiptsBefore.Text;
                frmPrint._beforeTotal2 = this.txtExpenditureBefore.Text;

                frmPrint._afterTotal1 = this.txtReceiptsAfter.Text;
                frmPrint._afterTotal2 = this.txtExpenditureAfter.Text;

                frmPrint._heapTotal1 = this.txtReceiptsHeap.Text;
                frmPrint._heapTotal2 = this.txtExpenditureHeap.Text;

                frmPrint._beforetrans = this.txtMonthCarryOver.Text;
                // _afterTotali and _afterTotalo receive the same after-period text as _afterTotal1
                // and _afterTotal2 above.
                frmPrint._afterTotali = this.txtReceiptsAfter.Text;
                frmPrint._afterTotalo = this.txtExpenditureAfter.Text;
                frmPrint._zan = this.txtNextCarryOver.Text;

                frmPrint._yearSumi = _yearSumi;
                frmPrint._yearSumo = _yearSumo;
                frmPrint._spanZungiHeap = _spanZungiHeap;
                frmPrint._spanChagiHeap = _spanChagiHeap;

                // Hyphens are removed from the string form of each picker value, so a yyyy-MM-dd
                // form becomes yyyyMMdd for the print form.
                frmPrint._fromDate = timeIODateStart.Value.ToString().Replace("-","");
                frmPrint._toDate = timeIODateEnd.Value.ToString().Replace("-", "");
                frmPrint._cashYear = _cashYear;


                
                // ShowDialog blocks until the print form closes, so the shared _printData tables
                // are not rebuilt during printing.
                frmPrint.ShowDialog();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion

        #region ComboEvent_등록
        /// <summary>
        /// comboMonth_SelectedIndexChanged
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void comboMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The date range is rebuilt only when both year and month have a selection;
                // SelectedIndex + 1 is passed as a one-based month position, so the first entry
                // becomes 1.
                if (this.comboYear.SelectedIndex > -1 && this.comboMonth.SelectedIndex > -1)
                {
                    DimodeDate.MakeDayFromTo8(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.comboYear.Text, (this.comboMonth.SelectedIndex + 1), Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD, ref this.timeIODateStart, ref this.timeIODateEnd);

                }
                // This runs even when the guard above fails, so _cashYear always follows the
                // current start picker.
                _cashYear = IxveNix.Win.DimodeUtils.DimodeDate.GetCashYear(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void comboYear_Leave(object sender, EventArgs e)
        {
            try
            {
                // The year and date range are refreshed when focus leaves the year combo, which
                // also covers a year typed in rather than picked from the list.
                _cashYear = IxveNix.Win.DimodeUtils.DimodeDate.GetCashYear(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
                lblYear.Text = _cashYear;
                DimodeDate.MakeDayFromTo8(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.comboYear.Text, (this.comboMonth.SelectedIndex + 1), Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD, ref this.timeIODateStart, ref this.timeIODateEnd); 
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion

        
       
        #region FormEvent
        private void 닫기_Click(object sender, EventArgs e)
        {
            try
            {
                // Closing through the same try/catch as the other handlers means errors raised
                // during close go through DisplayError.
                this.Close();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion
    }
}
