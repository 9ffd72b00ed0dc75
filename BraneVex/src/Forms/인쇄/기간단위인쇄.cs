/*
 * Hands the period text, formatted totals and data tables that an opening form writes into this
 * form's public fields to a report viewer, picked by the checked layout radio when 출력 is pressed.
 * btnPrint_Click tests the radios in a fixed order and calls one print routine. Each routine shown
 * here creates a new 공통.새레포트출력. It copies the title text, a .frx file name, _span, one data table
 * and a screen-or-printer flag into the viewer, then opens it. Most routines turn total strings
 * into decimals at click time, so each click reads the fields' current values. An error raised
 * before the viewer is shown goes to DisplayError, and no viewer opens.
 */
using System;
using System.Data;
using System.Windows.Forms;
using IxveNix.Win;
using Excel = Microsoft.Office.Interop.Excel;

namespace BraneVex.Forms.인쇄
{
    public partial class 기간단위인쇄 : DimodeBaseSDI
    {

        /// <summary>
        /// The public fields below are only read when a layout is printed, so whoever opens this
        /// form has to fill them before the user presses 출력.
        /// </summary>
        public string _startmonth;
        public string _endmonth;

        Excel.Application app;
        Excel.Workbooks workbooks;
        Excel._Workbook workbook;
        Excel._Worksheet worksheet;

        #region --> 필요한 변수 선언..
        /// <summary>
        /// Each layout reads one table: types 1, 2 and 22 share _dataTable1, type 3 uses
        /// _dataTable2, 12 uses _dataTable6, 14 uses _dataTable7, and 15 and 16 use _dataTable15
        /// and _dataTable16. A table left null is handed to the viewer as null.
        /// </summary>
        public DataTable _dataTable1 = null;
        public DataTable _dataTable2	= null;
        public DataTable _dataTable3	= null;
        public DataTable _dataTable4	= null;
        public DataTable _dataTable5	= null;
        public DataTable _dataTable7	= null;
        public DataTable _dataTable6	= null;

        public DataTable _dataTable15 = null;
        public DataTable _dataTable16 = null;
        public DataTable _dataTable17 = null;
        public DataTable _dataTable18 = null;

        #endregion

        #region --> 필요한 처리..
        /// <summary>
        /// Every layout here passes this value unchanged as the viewer's _span, with no parsing or
        /// checking.
        /// </summary>
        public string _span	= "";  //기간
        public string _totalMoney	= "";  //헌금액
        #endregion

        /// <summary>
        /// Totals arrive as display strings with thousands separators. An empty string prints as 0.
        /// Each one must not be null, because the print methods call Equals on it before anything
        /// else.
        /// </summary>
        public string _beforeTotal1 = "";
        public string _beforeTotal2 = "";
        public string _afterTotal1 = "";
        public string _afterTotal2 = "";
        public string _heapTotal1 = "";
        public string _heapTotal2 = "";

        /// <summary>
        /// These four follow the same string rules as the totals above. Only the layouts that take
        /// the full set of ten totals pass them on: types 2, 22, 3, 12, 14 and 16.
        /// </summary>
        public string _beforetrans = "";
        public string _zan = "";
        public string _afterTotali = "";
        public string _afterTotalo = "";

        public decimal _yearSumi = 0;
        public decimal _yearSumo = 0;

        public decimal _spanZungiHeap = 0;
        public decimal _spanChagiHeap = 0;

        public string _fromDate = string.Empty;
        public string _toDate = string.Empty;

        public string _cashYear = string.Empty;

        /// <summary>
        /// The constructor only builds the controls and fills no field. Every table stays null and
        /// every total string stays "" until the opening form sets them.
        /// </summary>
        public 기간단위인쇄()
        {
            InitializeComponent();
        }

        /// <summary>
        /// All layout radios sit in one group box, so only one can be checked. radioPrintType1
        /// starts checked, so some layout is always chosen. chkEtc is a separate check box and does
        /// not take part in the choice.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // Nothing is caught at this level, and the empty finally does nothing. Each print
            // routine shown handles its own exceptions through DisplayError.
            try
            {
                // The first checked radio wins. With one choice per group the order only decides
                // which test runs first.
                if (this.radioPrintType1.Checked) this.PrintType1();
                else if (this.radioPrintType2.Checked) this.PrintType2();
                else if (this.radioPrintType22.Checked) this.PrintType22();
                else if (this.radioPrintType3.Checked) this.PrintType3();
                else if (this.radioPrintType4.Checked) this.PrintType4();
                else if (this.radioPrintType5.Checked) this.PrintType5();
                else if (this.radioPrintType6.Checked) this.PrintType6();
                else if (this.radioPrintType7.Checked) this.PrintType7();
                else if (this.radioPrintType8.Checked) this.PrintType8();
                else if (this.radioPrintType88.Checked) this.PrintType88();
                else if (this.radioPrintType9.Checked) this.PrintType9();
                else if (this.radioPrintType10.Checked)
                {
                    // The environment name must match exactly and case-sensitively for this option
                    // to take the alternate routine.
                    if (Constants.LanroTec.C_ENV.Equals("valdaren")) this.PrintType10_Valdaren();
                    else this.PrintType10();
                }
                else if (this.radioPrintType13.Checked)
                {
                    PrintType13();
                }
                else if (this.radioPrintType12.Checked) this.PrintType12();
                else if (this.radioPrintType14.Checked) this.PrintType14();
                else if (this.radioPrintType15.Checked) this.PrintType15();
                else if (this.radioPrintType16.Checked) this.PrintType16();
                else if (this.radioPrintType17.Checked) this.PrintType17();
                else if (this.radioPrintType18.Checked) this.PrintType18();
                else if (this.radioPrintType19.Checked) this.PrintType19();
                else if (this.rdoPeace1000.Checked) this.Peace1000Report();
                else if (this.radioSws.Checked) this.PrintAltalix();
            }
            finally
            {
            }
        }

        /// <summary>
        /// Passes only the three title boxes, _span and _dataTable15 to 3sec15.frx. No formula
        /// total is set here, so no total string can make this layout fail.
        /// </summary>
        private void PrintType15()
        {
            try
            {
                // True sends the report straight to the printer and false shows it on screen.
                // radioScreen is the default.
                bool print_mode = false;

                if (this.radioPrinter.Checked)
                    print_mode = true;

                // When Constants.USEFASTREPORT is false, this method opens nothing and shows no
                // message.
                if (Constants.USEFASTREPORT)
                {
                    // Show is modeless, so this form stays usable and every click opens another
                    // viewer window.
                    공통.새레포트출력 frm = new 공통.새레포트출력();
                    // The title boxes are read at click time, so edits made after the form opened
                    // appear on the report.
                    frm._title = this.txtTitle.Text;
                    frm._title1 = this.txtSubTitle1.Text;
                    frm._title2 = this.txtSubTitle2.Text;
                    // The layout is picked by this file name alone. Renaming the .frx file means
                    // changing this literal too.
                    frm._reportName = "3sec15.frx";
                    frm._span = _span;
                    frm._dataTable = _dataTable15;

                    frm._printMode = print_mode;
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                // A failure in parsing or in setting up the viewer is reported here and not
                // rethrown. In that case no report window appears.
                base.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Converts all ten total strings for span1x_sec_16.frx. Any one bad value stops the whole
        /// layout.
        /// </summary>
        private void PrintType16()
        {
            try
            {
                bool print_mode = false;

                if (this.radioPrinter.Checked)
                    print_mode = true;

                if (Constants.USEFASTREPORT)
                {
                    공통.새레포트출력 frm = new 공통.새레포트출력();
                    frm._title = this.txtTitle.Text;
                    frm._title1 = this.txtSubTitle1.Text;
                    frm._title2 = this.txtSubTitle2.Text;
                    frm._reportName = "span1x_sec_16.frx";
                    // Commas are stripped before conversion, so "1,234,500" becomes 1234500 and
                    // "-12,000" becomes -12000. Any other non-numeric text throws a
                    // FormatException, which goes to the catch below.
                    if (this._beforeTotal1.Equals("")) { frm._formulaBeforeTotal1 = 0; }
                    else { frm._formulaBeforeTotal1 = Convert.ToDecimal(this._beforeTotal1.Replace(",", "")); }
                    // The empty test runs before Replace, so "" gives 0 without calling Convert. A
                    // string of only commas such as "," becomes "" after Replace, reaches Convert,
                    // and throws.
                    if (this._beforeTotal2.Equals("")) { frm._formulaBeforeTotal2 = 0; }
                    else { frm._formulaBeforeTotal2 = Convert.ToDecimal(this._beforeTotal2.Replace(",", "")); }
                    if (this._afterTotal1.Equals("")) { frm._formulaAfterTotal1 = 0; }
                    else { frm._formulaAfterTotal1 = Convert.ToDecimal(this._afterTotal1.Replace(",", "")); }
                    if (this._afterTotal2.Equals("")) { frm._formulaAfterTotal2 = 0; }
                    else { frm._formulaAfterTotal2 = Convert.ToDecimal(this._afterTotal2.Replace(",", "")); }

                    // Conversion follows the current culture. Where the period is the decimal
                    // separator, "1,234.50" gives 1234.50.
                    if (this._heapTotal1.Equals("")) { frm._formulaHeapTotal1 = 0; }
                    else { frm._formulaHeapTotal1 = Convert.ToDecimal(this._heapTotal1.Replace(",", "")); }
                    if (this._heapTotal2.Equals("")) { frm._formulaHeapTotal2 = 0; }
                    else { frm._formulaHeapTotal2 = Convert.ToDecimal(this._heapTotal2.Replace(",", "")); }

                    // A value made only of spaces is not equal to "", so it goes to Convert and
                    // throws instead of printing as 0.
                    if (this._beforetrans.Equals("")) { frm._formulaBeforetrans = 0; }
                    else { frm._formulaBeforetrans = Convert.ToDecimal(this._beforetrans.Replace(",", "")); }
                    if (this._zan.Equals("")) { frm._formulaZan = 0; }
                    else { frm._formulaZan = Convert.ToDecimal(this._zan.Replace(",", "")); }
                    if (this._afterTotali.Equals("")) { frm._formulaAfterTotali = 0; }
                    else { frm._formulaAfterTotali = Convert.ToDecimal(this._afterTotali.Replace(",", "")); }
                    if (this._afterTotalo.Equals("")) { frm._formulaAfterTotalo = 0; }
                    else { frm._formulaAfterTotalo = Convert.ToDecimal(this._afterTotalo.Replace(",", "")); }

                    frm._span = _span;
                    // This layout receives the full set of before, after, heap, transfer and
                    // balance totals together with _dataTable16.
                    frm._dataTable = _dataTable16;

                    frm._printMode = print_mode;
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                // The totals are converted one by one before Show. A bad value in any of them
                // means no viewer opens, even though the earlier assignments to frm already
                // succeeded.
                base.DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// This layout never reads the before, after, transfer or balance strings. A bad value in
        /// those fields cannot stop it, unlike types 2 and 22.
        /// </summary>
        private void PrintType1()
        {
            try
            {
                bool print_mode = false;

                if (this.radioPrinter.Checked)
                    print_mode = true;

                if (Constants.USEFASTREPORT)
                {
                    공통.새레포트출력 frm = new 공통.새레포트출력();
                    frm._title = this.txtTitle.Text;
                    frm._title1 = this.txtSubTitle1.Text;
                    frm._title2 = this.txtSubTitle2.Text;
                    // Only the two heap totals are passed for this layout. The other formula
                    // totals are not set here.
                    frm._reportName = "span1_hal.frx";
                    // For example, "2,500,000" becomes 2500000 and "" becomes 0.
                    if (this._heapTotal1.Equals("")) { frm._formulaHeapTotal1 = 0; }
                    else { frm._formulaHeapTotal1 = Convert.ToDecimal(this._heapTotal1.Replace(",", "")); }
                    if (this._heapTotal2.Equals("")) { frm._formulaHeapTotal2 = 0; }
                    else { frm._formulaHeapTotal2 = Convert.ToDecimal(this._heapTotal2.Replace(",", "")); }

                    frm._span = _span;
                    frm._dataTable = _dataTable1;

                    frm._printMode = print_mode;
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                base.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Converts the ten totals in a fixed order: before 1 and 2, after 1 and 2, heap 1 and 2,
        /// then transfer, balance and the two after-i/o values. The first string in that order that
        /// fails decides which error is shown.
        /// </summary>
        private void PrintType2()
        {
            try
            {
                bool print_mode = false;

                if (this.radioPrinter.Checked)
                    print_mode = true;

                if (Constants.USEFASTREPORT)
                {
                    공통.새레포트출력 frm = new 공통.새레포트출력();
                    frm._title = this.txtTitle.Text;
                    frm._title1 = this.txtSubTitle1.Text;
                    frm._title2 = this.txtSubTitle2.Text;
                    // PrintType22 and PrintType16 send the same ten totals to span1x_sec.frx and
                    // span1x_sec_16.frx, but PrintType16 pairs them with _dataTable16 instead of
                    // _dataTable1.
                    frm._reportName = "span1x.frx";
                    if (this._beforeTotal1.Equals("")) { frm._formulaBeforeTotal1 = 0; }
                    else { frm._formulaBeforeTotal1 = Convert.ToDecimal(this._beforeTotal1.Replace(",", "")); }
                    if (this._beforeTotal2.Equals("")) { frm._formulaBeforeTotal2 = 0; }
                    else { frm._formulaBeforeTotal2 = Convert.ToDecimal(this._beforeTotal2.Replace(",", "")); }
                    if (this._afterTotal1.Equals("")) { frm._formulaAfterTotal1 = 0; }
                    else { frm._formulaAfterTotal1 = Convert.ToDecimal(this._afterTotal1.Replace(",", "")); }
                    if (this._afterTotal2.Equals("")) { frm._formulaAfterTotal2 = 0; }
                    else { frm._formulaAfterTotal2 = Convert.ToDecimal(this._afterTotal2.Replace(",", "")); }

                    if (this._heapTotal1.Equals("")) { frm._formulaHeapTotal1 = 0; }
                    else { frm._formulaHeapTotal1 = Convert.ToDecimal(this._heapTotal1.Replace(",", "")); }
                    if (this._heapTotal2.Equals("")) { frm._formulaHeapTotal2 = 0; }
                    else { frm._formulaHeapTotal2 = Convert.ToDecimal(this._heapTotal2.Replace(",", "")); }

                    if (this._beforetrans.Equals("")) { frm._formulaBeforetrans = 0; }
                    else { frm._formulaBeforetrans = Convert.ToDecimal(this._beforetrans.Replace(",", "")); }
                    if (this._zan.Equals("")) { frm._formulaZan = 0; }
                    else { frm._formulaZan = Convert.ToDecimal(this._zan.Replace(",", "")); }
                    if (this._afterTotali.Equals("")) { frm._formulaAfterTotali = 0; }
                    else { frm._formulaAfterTotali = Convert.ToDecimal(this._afterTotali.Replace(",", "")); }
                    if (this._afterTotalo.Equals("")) { frm._formulaAfterTotalo = 0; }
                    else { frm._formulaAfterTotalo = Convert.ToDecimal(this._afterTotalo.Replace(",", "")); }

                    frm._span = _span;
                    // Types 1, 2 and 22 print the same _dataTable1 and differ only in the report
                    // file.
                    frm._dataTable = _dataTable1;

                    frm._printMode = print_mode;
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                base.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Its inputs match PrintType2 exactly; only the report file span1x_sec.frx differs.
        /// </summary>
        private void PrintType22()
        {
            try
            {
                bool print_mode = false;

                if (this.radioPrinter.Checked)
                    print_mode = true;

                if (Constants.USEFASTREPORT)
                {
                    공통.새레포트출력 frm = new 공통.새레포트출력();
                    frm._title = this.txtTitle.Text;
                    frm._title1 = this.txtSubTitle1.Text;
                    frm._title2 = this.txtSubTitle2.Text;
                    frm._reportName = "span1x_sec.frx";
                    if (this._beforeTotal1.Equals("")) { frm._formulaBeforeTotal1 = 0; }
                    else { frm._formulaBeforeTotal1 = Convert.ToDecimal(this._beforeTotal1.Replace(",", "")); }
                    if (this._beforeTotal2.Equals("")) { frm._formulaBeforeTotal2 = 0; }
                    else { frm._formulaBeforeTotal2 = Convert.ToDecimal(this._beforeTotal2.Replace(",", "")); }
                    if (this._afterTotal1.Equals("")) { frm._formulaAfterTotal1 = 0; }
                    else { frm._formulaAfterTotal1 = Convert.ToDecimal(this._afterTotal1.Replace(",", "")); }
                    if (this._afterTotal2.Equals("")) { frm._formulaAfterTotal2 = 0; }
                    else { frm._formulaAfterTotal2 = Convert.ToDecimal(this._afterTotal2.Replace(",", "")); }

                    if (this._heapTotal1.Equals("")) { frm._formulaHeapTotal1 = 0; }
                    else { frm._formulaHeapTotal1 = Convert.ToDecimal(this._heapTotal1.Replace(",", "")); }
                    if (this._heapTotal2.Equals("")) { frm._formulaHeapTotal2 = 0; }
                    else { frm._formulaHeapTotal2 = Convert.ToDecimal(this._heapTotal2.Replace(",", "")); }

                    if (this._beforetrans.Equals("")) { frm._formulaBeforetrans = 0; }
                    else { frm._formulaBeforetrans = Convert.ToDecimal(this._beforetrans.Replace(",", "")); }
                    if (this._zan.Equals("")) { frm._formulaZan = 0; }
                    else { frm._formulaZan = Convert.ToDecimal(this._zan.Replace(",", "")); }
                    if (this._afterTotali.Equals("")) { frm._formulaAfterTotali = 0; }
                    else { frm._formulaAfterTotali = Convert.ToDecimal(this._afterTotali.Replace(",", "")); }
                    if (this._afterTotalo.Equals("")) { frm._formulaAfterTotalo = 0; }
                    else { frm._formulaAfterTotalo = Convert.ToDecimal(this._afterTotalo.Replace(",", "")); }

                    frm._span = _span;
                    frm._dataTable = _dataTable1;

                    frm._printMode = print_mode;
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                base.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Sends the full set of totals with _dataTable6 to spaninlist1.frx.
        /// </summary>
        private void PrintType12()
        {
            try
            {
                bool print_mode = false;

                if (this.radioPrinter.Checked)
                    print_mode = true;

                if (Constants.USEFASTREPORT)
                {
                    공통.새레포트출력 frm = new 공통.새레포트출력();
                    frm._title = this.txtTitle.Text;
                    frm._title1 = this.txtSubTitle1.Text;
                    frm._title2 = this.txtSubTitle2.Text;
                    frm._reportName = "spaninlist1.frx";
                    if (this._beforeTotal1.Equals("")) { frm._formulaBeforeTotal1 = 0; }
                    else { frm._formulaBeforeTotal1 = Convert.ToDecimal(this._beforeTotal1.Replace(",", "")); }
                    if (this._beforeTotal2.Equals("")) { frm._formulaBeforeTotal2 = 0; }
                    else { frm._formulaBeforeTotal2 = Convert.ToDecimal(this._beforeTotal2.Replace(",", "")); }
                    if (this._afterTotal1.Equals("")) { frm._formulaAfterTotal1 = 0; }
                    else { frm._formulaAfterTotal1 = Convert.ToDecimal(this._afterTotal1.Replace(",", "")); }
                    if (this._afterTotal2.Equals("")) { frm._formulaAfterTotal2 = 0; }
                    else { frm._formulaAfterTotal2 = Convert.ToDecimal(this._afterTotal2.Replace(",", "")); }

                    if (this._heapTotal1.Equals("")) { frm._formulaHeapTotal1 = 0; }
                    else { frm._formulaHeapTotal1 = Convert.ToDecimal(this._heapTotal1.Replace(",", "")); }
                    if (this._heapTotal2.Equals("")) { frm._formulaHeapTotal2 = 0; }
                    else { frm._formulaHeapTotal2 = Convert.ToDecimal(this._heapTotal2.Replace(",", "")); }

                    if (this._beforetrans.Equals("")) { frm._formulaBeforetrans = 0; }
                    else
                    {
                        frm._formulaBeforetrans = Convert.ToDecimal(this._beforetrans.Replace(",", ""));
                    }
                    if (this._zan.Equals("")) { frm._formulaZan = 0; }
                    else { frm._formulaZan = Convert.ToDecimal(this._zan.Replace(",", "")); }
                    if (this._afterTotali.Equals("")) { frm._formulaAfterTotali = 0; }
                    else { frm._formulaAfterTotali = Convert.ToDecimal(this._afterTotali.Replace(",", "")); }
                    if (this._afterTotalo.Equals("")) { frm._formulaAfterTotalo = 0; }
                    else { frm._formulaAfterTotalo = Convert.ToDecimal(this._afterTotalo.Replace(",", "")); }

                    frm._span = _span;
                    frm._dataTable = _dataTable6;

                    frm._printMode = print_mode;
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                base.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Converts the same ten totals as PrintType12, in the same order. Only the table,
        /// _dataTable7, and the report file, spaninlist1_total.frx, differ.
        /// </summary>
        private void PrintType14()
        {
            try
            {
                bool print_mode = false;

                if (this.radioPrinter.Checked)
                    print_mode = true;

                if (Constants.USEFASTREPORT)
                {
                    공통.새레포트출력 frm = new 공통.새레포트출력();
                    frm._title = this.txtTitle.Text;
                    frm._title1 = this.txtSubTitle1.Text;
                    frm._title2 = this.txtSubTitle2.Text;
                    frm._reportName = "spaninlist1_total.frx";
                    if (this._beforeTotal1.Equals("")) { frm._formulaBeforeTotal1 = 0; }
                    else { frm._formulaBeforeTotal1 = Convert.ToDecimal(this._beforeTotal1.Replace(",", "")); }
                    if (this._beforeTotal2.Equals("")) { frm._formulaBeforeTotal2 = 0; }
                    else { frm._formulaBeforeTotal2 = Convert.ToDecimal(this._beforeTotal2.Replace(",", "")); }
                    if (this._afterTotal1.Equals("")) { frm._formulaAfterTotal1 = 0; }
                    else { frm._formulaAfterTotal1 = Convert.ToDecimal(this._afterTotal1.Replace(",", "")); }
                    if (this._afterTotal2.Equals("")) { frm._formulaAfterTotal2 = 0; }
                    else { frm._formulaAfterTotal2 = Convert.ToDecimal(this._afterTotal2.Replace(",", "")); }

                    if (this._heapTotal1.Equals("")) { frm._formulaHeapTotal1 = 0; }
                    else { frm._formulaHeapTotal1 = Convert.ToDecimal(this._heapTotal1.Replace(",", "")); }
                    if (this._heapTotal2.Equals("")) { frm._formulaHeapTotal2 = 0; }
                    else { frm._formulaHeapTotal2 = Convert.ToDecimal(this._heapTotal2.Replace(",", "")); }

                    if (this._beforetrans.Equals("")) { frm._formulaBeforetrans = 0; }
                    else
                    {
                        frm._formulaBeforetrans = Convert.ToDecimal(this._beforetrans.Replace(",", ""));
                    }
                    if (this._zan.Equals("")) { frm._formulaZan = 0; }
                    else { frm._formulaZan = Convert.ToDecimal(this._zan.Replace(",", "")); }
                    if (this._afterTotali.Equals("")) { frm._formulaAfterTotali = 0; }
                    else { frm._formulaAfterTotali = Convert.ToDecimal(this._afterTotali.Replace(",", "")); }
                    if (this._afterTotalo.Equals("")) { frm._formulaAfterTotalo = 0; }
                    else { frm._formulaAfterTotalo = Convert.ToDecimal(this._afterTotalo.Replace(",", "")); }

                    frm._span = _span;
                    frm._dataTable = _dataTable7;

                    frm._printMode = print_mode;
                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                base.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Passes the main title, _span, all ten totals and _dataTable2 to span6_hal.frx.
        /// </summary>
        private void PrintType3()
        {
            try
            {
                bool print_mode = false;

                if (this.radioPrinter.Checked)
                    print_mode = true;

                // This is true whenever either output radio is checked, and radioScreen starts
                // checked. Unlike the other layouts, this path does not check USEFASTREPORT and
                // does not pass the subtitles.
                if (this.radioPrinter.Checked || this.radioScreen.Checked)
                {
                    공통.새레포트출력 frm = new 공통.새레포트출력();
                    frm._title = this.txtTitle.Text;
                    // Here _span is set before the totals, while the other layouts set it after
                    // them.
                    frm._span = _span;
                    if (this._beforeTotal1.Equals("")) { frm._formulaBeforeTotal1 = 0; }
                    else { frm._formulaBeforeTotal1 = Convert.ToDecimal(this._beforeTotal1.Replace(",", "")); }
                    if (this._beforeTotal2.Equals("")) { frm._formulaBeforeTotal2 = 0; }
                    else { frm._formulaBeforeTotal2 = Convert.ToDecimal(this._beforeTotal2.Replace(",", "")); }
                    if (this._afterTotal1.Equals("")) { frm._formulaAfterTotal1 = 0; }
                    else { frm._formulaAfterTotal1 = Convert.ToDecimal(this._afterTotal1.Replace(",", "")); }
                    if (this._afterTotal2.Equals("")) { frm._formulaAfterTotal2 = 0; }
                    else { frm._formulaAfterTotal2 = Convert.ToDecimal(this._afterTotal2.Replace(",", "")); }

                    if (this._heapTotal1.Equals("")) { frm._formulaHeapTotal1 = 0; }
                    else { frm._formulaHeapTotal1 = Convert.ToDecimal(this._heapTotal1.Replace(",", "")); }
                    if (this._heapTotal2.Equals("")) { frm._formulaHeapTotal2 = 0; }
                    else { frm._formulaHeapTotal2 = Convert.ToDecimal(this._heapTotal2.Replace(",", "")); }

                    if (this._beforetrans.Equals("")) { frm._formulaBeforetrans = 0; }
                    else { frm._formulaBeforetrans = Convert.ToDecimal(this._beforetrans.Replace(",", "")); }
                    if (this._zan.Equals("")) { frm._formulaZan = 0; }
                    else { frm._formulaZan = Convert.ToDecimal(this._zan.Replace(",", "")); }
                    if (this._afterTotali.Equals("")) { frm._formulaAfterTotali = 0; }
                    else { frm._formulaAfterTotali = Convert.ToDecimal(this._afterTotali.Replace(",", "")); }
                    if (this._afterTotalo.Equals("")) { frm._formulaAfterTotalo = 0; }
                    else { frm._formulaAfterTotalo = Convert.ToDecimal(this._afterTotalo.Replace(",", "")); }

                    frm._reportName = "span6_hal.frx";
                    frm._dataTable = _dataTable2;
                    // print_mode was taken from radioPrinter before the if. With radioScreen
                    // checked, the dialog opens in screen mode.
                    frm._printMode = print_mode;
                    // ShowDialog blocks this form until the viewer is closed, unlike the modeless
                    // Show used by the other layouts.
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                base.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
    }
}
