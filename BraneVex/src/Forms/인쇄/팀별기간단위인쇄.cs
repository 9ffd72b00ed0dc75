/*
 * Lets the user pick one of many period report layouts and open it in the 새레포트출력 report form, with
 * a flag that selects printer or screen output. The caller fills the public tables, amount
 * strings, numeric sums and dates before showing the form. On Load the title boxes are read from
 * the registry and radioPrintType15 is shown or hidden, and on close the title boxes are written
 * back. Each radio change calls ShowHideControl, which sets a fixed title and shows the matching
 * input boxes. The print button hands control to one PrintType method, which converts the amount
 * strings to decimals, picks a report file and a data table, and shows the report form.
 * PrintType10 can also add notes fetched by GetEtc and GetIopers and shortens section names in
 * place, while PrintType10_Valdaren builds a new side-by-side table.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win.Controls;

namespace BraneVex.Forms.인쇄
{
	/// <summary>
	/// Print-selection form for team period reports. The caller fills the public tables, amount
	/// strings and dates before showing it. Each layout passes a subset of them to 새레포트출력, together
	/// with the titles and the output choice.
	/// </summary>
	public class 팀별기간단위인쇄 : DimodeBaseSDI
    {
        #region 필드
        /// <summary>
        /// Group box for radioPrintType1, 2 and 22. The designer checks radioPrintType1, so the
        /// form opens with that layout selected.
        /// </summary>
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
        /// <summary>
        /// Holds only radioScreen and radioPrinter, so the output choice is made apart from both
        /// layout boxes. radioScreen is checked in the designer.
        /// </summary>
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox2;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        /// <summary>
        /// Every layout sends this text as _title. It is loaded from the registry on Load, falls
        /// back to a fixed default when empty, is replaced on each radio change and is saved back
        /// on close.
        /// </summary>
        private IxveNix.Win.Controls.DimodeTextBox txtTitle;
        /// <summary>
        /// Every layout reads this button to set printMode, and printMode is true only when it is
        /// checked.
        /// </summary>
        private IxveNix.Win.Controls.DimodeRadioButton radioPrinter;
        /// <summary>
        /// Read only by PrintType3, 5, 6, 7, 9, 13 and both PrintType10 layouts, which do nothing
        /// unless one of the two output buttons is checked. ShowHideControl also sets it for
        /// "common" selections.
        /// </summary>
        private IxveNix.Win.Controls.DimodeRadioButton radioScreen;
        /// <summary>
        /// Its click calls Close, which raises FormClosed and so saves the four text boxes to the
        /// registry.
        /// </summary>
        private IxveNix.Win.Controls.DimodeButton btnClose;
        /// <summary>
        /// Its only handler is btnPrint_Click.
        /// </summary>
        private IxveNix.Win.Controls.DimodeButton btnPrint;
        /// <summary>
        /// Each numbered layout button runs the PrintType method with the same number. The one
        /// exception is radioPrintType10, which may run PrintType10_Valdaren instead.
        /// </summary>
        private IxveNix.Win.Controls.DimodeRadioButton radioPrintType2;
        /// <summary>
        /// Checked at design time, before its CheckedChanged handler is attached.
        /// </summary>
        private IxveNix.Win.Controls.DimodeRadioButton radioPrintType1;
        private IxveNix.Win.Controls.DimodeRadioButton radioPrintType3;
        private IxveNix.Win.Controls.DimodeRadioButton radioPrintType4;
        private IxveNix.Win.Controls.DimodeRadioButton radioPrintType5;
        private IxveNix.Win.Controls.DimodeRadioButton radioPrintType6;
        private IxveNix.Win.Controls.DimodeRadioButton radioPrintType7;
        /// <summary>
        /// Each layout reads one of these tables, and a table left null is passed on as null.
        /// _dataTable15 also decides whether radioPrintType15 is shown.
        /// </summary>
        public DataTable _dataTable1 = null;
        /// <summary>
        /// Read as given by PrintType3. PrintType10 writes notes and shortened section names back
        /// into its rows, and PrintType10_Valdaren only reads it to build a new table. It must hold
        /// the I* and O* columns those methods name.
        /// </summary>
        public DataTable _dataTable2 = null;
        /// <summary>
        /// Read only by PrintType6.
        /// </summary>
        public DataTable _dataTable3 = null;
        /// <summary>
        /// Read only by PrintType4.
        /// </summary>
        public DataTable _dataTable4 = null;
        /// <summary>
        /// Shared by PrintType8 and PrintType88.
        /// </summary>
        public DataTable _dataTable5 = null;
        /// <summary>
        /// Read only by PrintType14. _dataTable6 on the next line is read only by PrintType12.
        /// </summary>
        public DataTable _dataTable7 = null;
        public DataTable _dataTable6 = null;
        /// <summary>
        /// Read only by PrintType15.
        /// </summary>
        public DataTable _dataTable15 = null;

        /// <summary>
        /// Amounts are held as formatted text with thousands commas. PrintType1 shows how they are
        /// turned into decimals.
        /// </summary>
        public string _span = "";
        public string _totalMoney = "";
        /// <summary>
        /// The ten amount strings from _beforeTotal1 to _afterTotalo are converted by PrintType2,
        /// 22, 12, 14, 3, 4, 5, 7, 9, 13 and both PrintType10 layouts. PrintType6, 8, 88 and 15
        /// read none of them.
        /// </summary>
        public string _beforeTotal1 = "";
        public string _beforeTotal2 = "";
        public string _afterTotal1 = "";
        public string _afterTotal2 = "";
        /// <summary>
        /// _heapTotal1 and _heapTotal2 are the only amounts that PrintType1 converts.
        /// </summary>
        public string _heapTotal1 = "";
        public string _heapTotal2 = "";
        public string _beforetrans = "";
        public string _zan = "";
        public string _afterTotali = "";
        public string _afterTotalo = "";
        /// <summary>
        /// These are already numeric and are passed as they are, by the two PrintType10 layouts
        /// only.
        /// </summary>
        public decimal _yearSumi = 0M;
        public decimal _yearSumo = 0M;
        public decimal _spanZungiHeap = 0;
        public decimal _spanChagiHeap = 0;
        /// <summary>
        /// Used only by the note queries in PrintType10, where they are inserted into the SQL
        /// unquoted.
        /// </summary>
        public string _fromDate = string.Empty;
        /// <summary>
        /// When chkEtc is unchecked, PrintType10 reads neither date, so both may stay empty for
        /// every other print.
        /// </summary>
        public string _toDate = string.Empty;

        /// <summary>
        /// The two subtitle boxes are sent as _title1 and _title2 by PrintType1, 2, 22, 5, 6, 7, 9,
        /// 12, 14 and 15. They are saved to the registry on close whether they are shown or not.
        /// </summary>
        private IxveNix.Win.Controls.DimodeTextBox txtSubTitle2;
        private IxveNix.Win.Controls.DimodeTextBox txtSubTitle1;
        /// <summary>
        /// Hidden in the designer. It is shown and hidden together with the two subtitle boxes.
        /// </summary>
        private IxveNix.Win.Controls.DimodeLabel lblSusTitle;
        private IxveNix.Win.Controls.DimodeRadioButton radioPrintType8;
        private IxveNix.Win.Controls.DimodeRadioButton radioPrintType9;
        private IxveNix.Win.Controls.DimodeRadioButton radioPrintType10;
        private IxveNix.Win.Controls.DimodeRadioButton radioPrintType12;
        private IxveNix.Win.Controls.DimodeRadioButton radioPrintType88;
        private IxveNix.Win.Controls.DimodeRadioButton radioPrintType13;
        /// <summary>
        /// The designer does not hide this box, so it is visible when the form opens. The first
        /// radio change hides it, and only a "type13" selection shows it again.
        /// </summary>
        private IxveNix.Win.Controls.DimodeTextBox txtPUSER;
        /// <summary>
        /// Always toggled together with txtPUSER.
        /// </summary>
        private IxveNix.Win.Controls.DimodeLabel lblPuser;
        /// <summary>
        /// Sits in dimodeGroupBox3 and has no event handler. Its state is read only when
        /// PrintType10 runs, and Load sets its tooltip.
        /// </summary>
        private IxveNix.Win.Controls.DimodeCheckBox chkEtc;
        private IxveNix.Win.Controls.DimodeRadioButton radioPrintType22;
        private IxveNix.Win.Controls.DimodeRadioButton radioPrintType14;
        /// <summary>
        /// Its visibility is decided once, in Load. Changing _dataTable15 afterwards neither shows
        /// nor hides it.
        /// </summary>
        private IxveNix.Win.Controls.DimodeRadioButton radioPrintType15;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox3;
        /// <summary>
        /// InitializeComponent never assigns this field, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion
        #region 생성자

        /// <summary>
        /// Builds the controls only. The public fields have to be set after construction and before
        /// the form is first shown, because Load reads _dataTable15 and the registry at that point.
        /// </summary>
        public 팀별기간단위인쇄()
        {
			// InitializeComponent checks radioPrintType1 and radioScreen before any CheckedChanged
			// handler is attached, so construction makes no ShowHideControl call and the title box
			// keeps its designer state until Load.
			InitializeComponent(); 
		}
        #endregion

        #region 통제부
        /// <summary>
        /// Each PrintType method catches its own exceptions, so none of them propagate back to this
        /// handler.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the first checked button in this chain runs. Radio buttons are exclusive
                // only within their own container. radioPrintType1, 2 and 22 sit in
                // dimodeGroupBox1 and the rest sit in dimodeGroupBox3, so one button from each box
                // can be checked at once, and the order here decides which report runs. If no
                // button is checked, nothing is printed and no message is shown.
                if (radioPrintType1.Checked)
                {
                    // radioPrintType1 is the button the designer checks, so this branch is taken
                    // when the user prints without changing the selection.
                    PrintType1();
                }
                else if (radioPrintType2.Checked)
                {
                    PrintType2();
                }
                else if (radioPrintType22.Checked)
                {
                    PrintType22();
                }
                else if (radioPrintType3.Checked)
                {
                    PrintType3();
                }
                else if (radioPrintType4.Checked)
                {
                    PrintType4();
                }
                else if (radioPrintType5.Checked)
                {
                    PrintType5();
                }
                else if (radioPrintType6.Checked)
                {
                    PrintType6();
                }
                else if (radioPrintType7.Checked)
                {
                    PrintType7();
                }
                else if (radioPrintType8.Checked)
                {
                    PrintType8();
                }
                else if (radioPrintType88.Checked)
                {
                    PrintType88();
                }
                else if (radioPrintType9.Checked)
                {
                    PrintType9();
                }
                else if (radioPrintType10.Checked)
                {
                    // The C_ENV comparison is exact and case-sensitive. Any other value takes the
                    // standard PrintType10 layout.
                    if(IxveNix.Win.Constants.LanroTec.C_ENV.Equals("valdaren")) PrintType10_Valdaren(); else PrintType10();
                }
                else if(radioPrintType13.Checked)
                {
                    PrintType13();
                }
                else if (radioPrintType12.Checked)
                {
                    PrintType12();
                }
                else if(radioPrintType14.Checked)
                {
                    PrintType14();
                }
                else if (radioPrintType15.Checked)
                {
                    PrintType15();
                }
            }
            finally
            {

            }
        }

        /// <summary>
        /// Sends _dataTable15 with the titles only and no totals. As with every print here except
        /// PrintType10_Valdaren, nothing happens and no message is shown when USEFASTREPORT is
        /// false.
        /// </summary>
        private void PrintType15()
        {
            try
            {
                bool printMode = false;

                // Output goes to the printer only when radioPrinter is checked. In every other
                // case it goes to the screen, including when neither output button is checked.
                if (radioPrinter.Checked)
                    printMode = true;

                if (IxveNix.Win.Constants.USEFASTREPORT)
                {
                        // A new report form is created on every click. Show does not wait, so
                        // pressing Print again opens a second report window beside the first.
                        BraneVex.Forms.공통.새레포트출력 DimodeBaseSDI11 = new BraneVex.Forms.공통.새레포트출력();

                    	DimodeBaseSDI11._title = txtTitle.Text;
						DimodeBaseSDI11._title1 = txtSubTitle1.Text;
						DimodeBaseSDI11._title2 = txtSubTitle2.Text;
                // Every layout names its own report file. Only PrintType10 and
                // PrintType10_Valdaren share one, span6_hal_portrait.frx.
                DimodeBaseSDI11._reportName = @"3sec15.frx";
						// _span is passed unchanged by every layout, including those that send no
						// amounts.
						DimodeBaseSDI11._span = _span;
						DimodeBaseSDI11._dataTable = _dataTable15;
						DimodeBaseSDI11._printMode = printMode;
						DimodeBaseSDI11.Show();
                }
            }
            catch (Exception Ex)
            {
                DisplayError(Name, Ex.Message, Ex);
            }
        }
      
		/// <summary>
		/// Besides the titles, this passes only the two heap totals, with _dataTable1.
		/// </summary>
		private void PrintType1()
		{
			try
			{
				bool printMode = false;

				if (radioPrinter.Checked)
					printMode = true;

				if (IxveNix.Win.Constants.USEFASTREPORT)
				{
						// The report form is created only after printMode is known and
						// USEFASTREPORT has been found true.
						BraneVex.Forms.공통.새레포트출력 DimodeBaseSDI11 = new BraneVex.Forms.공통.새레포트출력();

						// Subtitles are sent even though ShowHideControl hides their boxes for
						// this layout. They carry whatever was loaded from the registry or typed
						// earlier.
						DimodeBaseSDI11._title = txtTitle.Text;
						DimodeBaseSDI11._title1 = txtSubTitle1.Text;
						DimodeBaseSDI11._title2 = txtSubTitle2.Text;
                // The report file is set before the amounts are converted. If a conversion fails,
                // this partly filled report form is dropped without ever being shown.
                DimodeBaseSDI11._reportName = @"span1_hal_team.frx";

						// Amount fields arrive as display strings. An empty string means 0.
						// Otherwise the thousands commas are removed before conversion, so
						// "1,234,500" becomes 1234500 and "-12,000" becomes -12000.
						// Convert.ToDecimal uses the current culture. Text that is still not a
						// number throws FormatException, which the catch below shows instead of
						// opening the report. A null field throws on Equals.
						if (_heapTotal1.Equals(""))
						{
							DimodeBaseSDI11._formulaHeapTotal1 = 0;
						}
						else
						{
							// Blanks at either end are allowed, so " 2,500 " becomes " 2500 " and
							// converts to 2500. Parentheses are not allowed, so "(2,500)" becomes
							// "(2500)" and throws.
							DimodeBaseSDI11._formulaHeapTotal1 = Convert.ToDecimal(_heapTotal1.Replace(",", ""));
						}

						if (_heapTotal2.Equals(""))
						{
							DimodeBaseSDI11._formulaHeapTotal2 = 0;
						}
						else
						{
							// The empty test runs before Replace. A field holding only a comma
							// therefore passes the test, becomes "" and throws FormatException,
							// which the catch shows.
							DimodeBaseSDI11._formulaHeapTotal2 = Convert.ToDecimal(_heapTotal2.Replace(",", ""));
						}

						DimodeBaseSDI11._span = _span;
						// _dataTable1 also serves PrintType2, 22, 5, 7, 9 and 13, so all of these
						// read the same rows.
						DimodeBaseSDI11._dataTable = _dataTable1;
						DimodeBaseSDI11._printMode = printMode;
						// Show returns at once, and this dialog keeps its selection for a further
						// print.
						DimodeBaseSDI11.Show();
				}
			}
			catch (Exception ex)
			{
				DisplayError(Name, ex.Message, ex);
			}

		}

		/// <summary>
		/// Passes the same ten totals as PrintType22, 12, 14, 5, 7 and 9. These layouts differ only
		/// in the report file, the data table and which titles they send.
		/// </summary>
		private void PrintType2()
		{
			try
			{
				bool printMode = false;

				if (radioPrinter.Checked)
					printMode = true;

				if (IxveNix.Win.Constants.USEFASTREPORT)
				{
						// Each of the ten amounts below is converted on its own. The first one
						// that fails ends the method, and no report is shown.
						BraneVex.Forms.공통.새레포트출력 DimodeBaseSDI11 = new BraneVex.Forms.공통.새레포트출력();

						DimodeBaseSDI11._title = txtTitle.Text;
						DimodeBaseSDI11._title1 = txtSubTitle1.Text;
						DimodeBaseSDI11._title2 = txtSubTitle2.Text;
                // PrintType22 sends exactly these values to span1x_sec_team.frx.
                DimodeBaseSDI11._reportName = @"span1x_team.frx";

						if (_beforeTotal1.Equals(""))
						{
							DimodeBaseSDI11._formulaBeforeTotal1 = 0;
						}
						else
						{
							// A sign is accepted at either end, so "-1,000" and "1,000-" both give
							// -1000.
							DimodeBaseSDI11._formulaBeforeTotal1 = Convert.ToDecimal(_beforeTotal1.Replace(",", ""));
						}

						if (_beforeTotal2.Equals(""))
						{
							DimodeBaseSDI11._formulaBeforeTotal2 = 0;
						}
						else
						{
							DimodeBaseSDI11._formulaBeforeTotal2 = Convert.ToDecimal(_beforeTotal2.Replace(",", ""));
						}

						if (_afterTotal1.Equals(""))
						{
							DimodeBaseSDI11._formulaAfterTotal1 = 0;
						}
						else
						{
							DimodeBaseSDI11._formulaAfterTotal1 = Convert.ToDecimal(_afterTotal1.Replace(",", ""));
						}

						if (_afterTotal2.Equals(""))
						{
							DimodeBaseSDI11._formulaAfterTotal2 = 0;
						}
						else
						{
							DimodeBaseSDI11._formulaAfterTotal2 = Convert.ToDecimal(_afterTotal2.Replace(",", ""));
						}

						if (_heapTotal1.Equals(""))
						{
							DimodeBaseSDI11._formulaHeapTotal1 = 0;
						}
						else
						{
							DimodeBaseSDI11._formulaHeapTotal1 = Convert.ToDecimal(_heapTotal1.Replace(",", ""));
						}

						if (_heapTotal2.Equals(""))
						{
							DimodeBaseSDI11._formulaHeapTotal2 = 0;
						}
						else
						{
							DimodeBaseSDI11._formulaHeapTotal2 = Convert.ToDecimal(_heapTotal2.Replace(",", ""));
						}

						if (_beforetrans.Equals(""))
						{
							DimodeBaseSDI11._formulaBeforetrans = 0;
						}
						else
						{
							// Under a culture that uses "." as its decimal point, "1,234.50"
							// becomes "1234.50" and converts to 1234.50.
							DimodeBaseSDI11._formulaBeforetrans = Convert.ToDecimal(_beforetrans.Replace(",", ""));
						}

						if (_zan.Equals(""))
						{
							DimodeBaseSDI11._formulaZan = 0;
						}
						else
						{
							DimodeBaseSDI11._formulaZan = Convert.ToDecimal(_zan.Replace(",", ""));
						}

						if (_afterTotali.Equals(""))
						{
							DimodeBaseSDI11._formulaAfterTotali = 0;
						}
						else
						{
							DimodeBaseSDI11._formulaAfterTotali = Convert.ToDecimal(_afterTotali.Replace(",", ""));
						}

						if (_afterTotalo.Equals(""))
						{
							DimodeBaseSDI11._formulaAfterTotalo = 0;
						}
						else
						{
							DimodeBaseSDI11._formulaAfterTotalo = Convert.ToDecimal(_afterTotalo.Replace(",", ""));
						}

						DimodeBaseSDI11._span = _span;
						DimodeBaseSDI11._dataTable = _dataTable1;
						DimodeBaseSDI11._printMode = printMode;
						// Show does not block, so btnPrint_Click returns as soon as the report
						// window opens.
						DimodeBaseSDI11.Show();
				}
			}
			catch (Exception ex)
			{
				DisplayError(Name, ex.Message, ex);
			}
		}

        private void PrintType22()
        {
            try
            {
                bool printMode = false;

                if (radioPrinter.Checked)
                    printMode = true;

                if (IxveNix.Win.Constants.USEFASTREPORT)
                {
                    // Matches PrintType2 field for field except for the report file. Each layout
                    // repeats the amount conversion inline, so a change to it must be made in
                    // every method that converts amounts.
                    BraneVex.Forms.공통.새레포트출력 DimodeBaseSDI11 = new BraneVex.Forms.공통.새레포트출력();

                    DimodeBaseSDI11._title = txtTitle.Text;
                    DimodeBaseSDI11._title1 = txtSubTitle1.Text;
                    DimodeBaseSDI11._title2 = txtSubTitle2.Text;
                    DimodeBaseSDI11._reportName = @"span1x_sec_team.frx";

                    if (_beforeTotal1.Equals(""))
                    {
                        DimodeBaseSDI11._formulaBeforeTotal1 = 0;
                    }
                    else
                    {
                        DimodeBaseSDI11._formulaBeforeTotal1 = Convert.ToDecimal(_beforeTotal1.Replace(",", ""));
                    }

                    if (_beforeTotal2.Equals(""))
                    {
                        DimodeBaseSDI11._formulaBeforeTotal2 = 0;
                    }
                    else
                    {
                        DimodeBaseSDI11._formulaBeforeTotal2 = Convert.ToDecimal(_beforeTotal2.Replace(",", ""));
                    }

                    if (_afterTotal1.Equals(""))
                    {
                        DimodeBaseSDI11._formulaAfterTotal1 = 0;
                    }
                    else
                    {
                        DimodeBaseSDI11._formulaAfterTotal1 = Convert.ToDecimal(_afterTotal1.Replace(",", ""));
                    }

                    if (_afterTotal2.Equals(""))
                    {
                        DimodeBaseSDI11._formulaAfterTotal2 = 0;
                    }
                    else
                    {
                        DimodeBaseSDI11._formulaAfterTotal2 = Convert.ToDecimal(_afterTotal2.Replace(",", ""));
                    }

                    if (_heapTotal1.Equals(""))
                    {
                        DimodeBaseSDI11._formulaHeapTotal1 = 0;
                    }
                    else
                    {
                        DimodeBaseSDI11._formulaHeapTotal1 = Convert.ToDecimal(_heapTotal1.Replace(",", ""));
                    }

                    if (_heapTotal2.Equals(""))
                    {
                        DimodeBaseSDI11._formulaHeapTotal2 = 0;
                    }
                    else
                    {
                        DimodeBaseSDI11._formulaHeapTotal2 = Convert.ToDecimal(_heapTotal2.Replace(",", ""));
                    }

                    if (_beforetrans.Equals(""))
                    {
                        DimodeBaseSDI11._formulaBeforetrans = 0;
                    }
                    else
                    {
                        DimodeBaseSDI11._formulaBeforetrans = Convert.ToDecimal(_beforetrans.Replace(",", ""));
                    }

                    if (_zan.Equals(""))
                    {
                        DimodeBaseSDI11._formulaZan = 0;
                    }
                    else
                    {
                        DimodeBaseSDI11._formulaZan = Convert.ToDecimal(_zan.Replace(",", ""));
                    }

                    if (_afterTotali.Equals(""))
                    {
                        DimodeBaseSDI11._formulaAfterTotali = 0;
                    }
                    else
                    {
                        DimodeBaseSDI11._formulaAfterTotali = Convert.ToDecimal(_afterTotali.Replace(",", ""));
                    }

                    if (_afterTotalo.Equals(""))
                    {
                        DimodeBaseSDI11._formulaAfterTotalo = 0;
                    }
                    else
                    {
                        DimodeBaseSDI11._formulaAfterTotalo = Convert.ToDecimal(_afterTotalo.Replace(",", ""));
                    }

                    DimodeBaseSDI11._span = _span;
                    DimodeBaseSDI11._dataTable = _dataTable1;
                    DimodeBaseSDI11._printMode = printMode;
                    DimodeBaseSDI11.Show();
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Uses _dataTable6 rather than _dataTable1, with the same totals as PrintType2.
        /// </summary>
        private void PrintType12()
        {
            try
            {
                bool printMode = false;

                if (radioPrinter.Checked)
                    printMode = true;

                if (IxveNix.Win.Constants.USEFASTREPORT)
                {
                    BraneVex.Forms.공통.새레포트출력 DimodeBaseSDI11 = new BraneVex.Forms.공통.새레포트출력();

                    DimodeBaseSDI11._title = txtTitle.Text;
                    DimodeBaseSDI11._title1 = txtSubTitle1.Text;
                    DimodeBaseSDI11._title2 = txtSubTitle2.Text;
                    DimodeBaseSDI11._reportName = @"spaninlist1.frx";

                    if (_beforeTotal1.Equals(""))
                    {
                        DimodeBaseSDI11._formulaBeforeTotal1 = 0;
                    }
                    else
                    {
                        DimodeBaseSDI11._formulaBeforeTotal1 = Convert.ToDecimal(_beforeTotal1.Replace(",", ""));
                    }

                    if (_beforeTotal2.Equals(""))
                    {
                        DimodeBaseSDI11._formulaBeforeTotal2 = 0;
                    }
                    else
                    {
                        DimodeBaseSDI11._formulaBeforeTotal2 = Convert.ToDecimal(_beforeTotal2.Replace(",", ""));
                    }

                    if (_afterTotal1.Equals(""))
                    {
                        DimodeBaseSDI11._formulaAfterTotal1 = 0;
                    }
                    else
                    {
                        DimodeBaseSDI11._formulaAfterTotal1 = Convert.ToDecimal(_afterTotal1.Replace(",", ""));
                    }

                    if (_afterTotal2.Equals(""))
                    {
                        DimodeBaseSDI11._formulaAfterTotal2 = 0;
                    }
                    else
                    {
                        DimodeBaseSDI11._formulaAfterTotal2 = Convert.ToDecimal(_afterTotal2.Replace(",", ""));
                    }

                    if (_heapTotal1.Equals(""))
                    {
                        DimodeBaseSDI11._formulaHeapTotal1 = 0;
                    }
                    else
                    {
                        DimodeBaseSDI11._formulaHeapTotal1 = Convert.ToDecimal(_heapTotal1.Replace(",", ""));
                    }

                    if (_heapTotal2.Equals(""))
                    {
                        DimodeBaseSDI11._formulaHeapTotal2 = 0;
                    }
                    else
                    {
                        DimodeBaseSDI11._formulaHeapTotal2 = Convert.ToDecimal(_heapTotal2.Replace(",", ""));
                    }

                    if (_beforetrans.Equals(""))
                    {
                        DimodeBaseSDI11._formulaBeforetrans = 0;
                    }
                    else
                    {
                        DimodeBaseSDI11._formulaBeforetrans = Convert.ToDecimal(_beforetrans.Replace(",", ""));
                    }

                    if (_zan.Equals(""))
                    {
                        DimodeBaseSDI11._formulaZan = 0;
                    }
                    else
                    {
                        DimodeBaseSDI11._formulaZan = Convert.ToDecimal(_zan.Replace(",", ""));
                    }

                    if (_afterTotali.Equals(""))
                    {
                        DimodeBaseSDI11._formulaAfterTotali = 0;
                    }
                    else
                    {
                        DimodeBaseSDI11._formulaAfterTotali = Convert.ToDecimal(_afterTotali.Replace(",", ""));
                    }

                    if (_afterTotalo.Equals(""))
                    {
                        DimodeBaseSDI11._formulaAfterTotalo = 0;
                    }
                    else
                    {
                        DimodeBaseSDI11._formulaAfterTotalo = Convert.ToDecimal(_afterTotalo.Replace(",", ""));
                    }

                    DimodeBaseSDI11._span = _span;
                    DimodeBaseSDI11._dataTable = _dataTable6;
                    DimodeBaseSDI11._printMode = printMode;
                    DimodeBaseSDI11.Show();
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Uses _dataTable7, with the same totals as PrintType12.
        /// </summary>
        private void PrintType14()
        {
            try
            {
                bool printMode = false;

                if (radioPrinter.Checked)
                    printMode = true;

                if (IxveNix.Win.Constants.USEFASTREPORT)
                {
                    BraneVex.Forms.공통.새레포트출력 DimodeBaseSDI11 = new BraneVex.Forms.공통.새레포트출력();

                    DimodeBaseSDI11._title = txtTitle.Text;
                    DimodeBaseSDI11._title1 = txtSubTitle1.Text;
                    DimodeBaseSDI11._title2 = txtSubTitle2.Text;
                    DimodeBaseSDI11._reportName = @"spaninlist1_total.frx";

                    if (_beforeTotal1.Equals(""))
                    {
                        DimodeBaseSDI11._formulaBeforeTotal1 = 0;
                    }
                    else
                    {
                        DimodeBaseSDI11._formulaBeforeTotal1 = Convert.ToDecimal(_beforeTotal1.Replace(",", ""));
                    }

                    if (_beforeTotal2.Equals(""))
                    {
                        DimodeBaseSDI11._formulaBeforeTotal2 = 0;
                    }
                    else
                    {
                        DimodeBaseSDI11._formulaBeforeTotal2 = Convert.ToDecimal(_beforeTotal2.Replace(",", ""));
                    }

                    if (_afterTotal1.Equals(""))
                    {
                        DimodeBaseSDI11._formulaAfterTotal1 = 0;
                    }
                    else
                    {
                        DimodeBaseSDI11._formulaAfterTotal1 = Convert.ToDecimal(_afterTotal1.Replace(",", ""));
                    }

                    if (_afterTotal2.Equals(""))
                    {
                        DimodeBaseSDI11._formulaAfterTotal2 = 0;
                    }
                    else
                    {
                        DimodeBaseSDI11._formulaAfterTotal2 = Convert.ToDecimal(_afterTotal2.Replace(",", ""));
                    }

                    if (_heapTotal1.Equals(""))
                    {
                        DimodeBaseSDI11._formulaHeapTotal1 = 0;
                    }
                    else
                    {
                        DimodeBaseSDI11._formulaHeapTotal1 = Convert.ToDecimal(_heapTotal1.Replace(",", ""));
                    }

                    if (_heapTotal2.Equals(""))
                    {
                        DimodeBaseSDI11._formulaHeapTotal2 = 0;
                    }
                    else
                    {
                        DimodeBaseSDI11._formulaHeapTotal2 = Convert.ToDecimal(_heapTotal2.Replace(",", ""));
                    }

                    if (_beforetrans.Equals(""))
                    {
                        DimodeBaseSDI11._formulaBeforetrans = 0;
                    }
                    else
                    {
                        DimodeBaseSDI11._formulaBeforetrans = Convert.ToDecimal(_beforetrans.Replace(",", ""));
                    }

                    if (_zan.Equals(""))
                    {
                        DimodeBaseSDI11._formulaZan = 0;
                    }
                    else
                    {
                        DimodeBaseSDI11._formulaZan = Convert.ToDecimal(_zan.Replace(",", ""));
                    }

                    if (_afterTotali.Equals(""))
                    {
                        DimodeBaseSDI11._formulaAfterTotali = 0;
                    }
                    else
                    {
                        DimodeBaseSDI11._formulaAfterTotali = Convert.ToDecimal(_afterTotali.Replace(",", ""));
                    }

                    if (_afterTotalo.Equals(""))
                    {
                        DimodeBaseSDI11._formulaAfterTotalo = 0;
                    }
                    else
                    {
                        DimodeBaseSDI11._formulaAfterTotalo = Convert.ToDecimal(_afterTotalo.Replace(",", ""));
                    }

                    DimodeBaseSDI11._span = _span;
                    DimodeBaseSDI11._dataTable = _dataTable7;
                    DimodeBaseSDI11._printMode = printMode;
                    DimodeBaseSDI11.Show();
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

		/// <summary>
		/// Opens modally with ShowDialog, as PrintType10, PrintType10_Valdaren and PrintType13 also
		/// do. The other layouts use Show, so this dialog stays usable while their report is open.
		/// No subtitles are passed here.
		/// </summary>
		private void PrintType3()
		{
			try
			{
				bool printMode = false;

				if (radioPrinter.Checked)
					printMode = true;

				// Nothing happens when neither output button is checked. PrintType1, 2, 22, 4, 8,
				// 88, 12, 14 and 15 skip this check and fall back to screen output.
				if (radioPrinter.Checked || radioScreen.Checked)
				{
					// When USEFASTREPORT is false, nothing is shown here even though an output
					// button was checked.
					if (IxveNix.Win.Constants.USEFASTREPORT)
					{
						BraneVex.Forms.공통.새레포트출력 DimodeBaseSDI11 = new BraneVex.Forms.공통.새레포트출력();

						// Only the main title is sent. _title1 and _title2 are not assigned for
						// this layout.
						DimodeBaseSDI11._title = txtTitle.Text;
						DimodeBaseSDI11._span = _span;
						if (_beforeTotal1.Equals(""))
						{
							DimodeBaseSDI11._formulaBeforeTotal1 = 0;
						}
						else
						{
							DimodeBaseSDI11._formulaBeforeTotal1 = Convert.ToDecimal(_beforeTotal1.Replace(",", ""));
						}

						if (_beforeTotal2.Equals(""))
						{
							DimodeBaseSDI11._formulaBeforeTotal2 = 0;
						}
						else
						{
							DimodeBaseSDI11._formulaBeforeTotal2 = Convert.ToDecimal(_beforeTotal2.Replace(",", ""));
						}

						if (_afterTotal1.Equals(""))
						{
							DimodeBaseSDI11._formulaAfterTotal1 = 0;
						}
						else
						{
							DimodeBaseSDI11._formulaAfterTotal1 = Convert.ToDecimal(_afterTotal1.Replace(",", ""));
						}

						if (_afterTotal2.Equals(""))
						{
							DimodeBaseSDI11._formulaAfterTotal2 = 0;
						}
						else
						{
							DimodeBaseSDI11._formulaAfterTotal2 = Convert.ToDecimal(_afterTotal2.Replace(",", ""));
						}

						if (_heapTotal1.Equals(""))
						{
							DimodeBaseSDI11._formulaHeapTotal1 = 0;
						}
						else
						{
							DimodeBaseSDI11._formulaHeapTotal1 = Convert.ToDecimal(_heapTotal1.Replace(",", ""));
						}

						if (_heapTotal2.Equals(""))
						{
							DimodeBaseSDI11._formulaHeapTotal2 = 0;
						}
						else
						{
							DimodeBaseSDI11._formulaHeapTotal2 = Convert.ToDecimal(_heapTotal2.Replace(",", ""));
						}

						if (_beforetrans.Equals(""))
						{
							DimodeBaseSDI11._formulaBeforetrans = 0;
						}
						else
						{
							DimodeBaseSDI11._formulaBeforetrans = Convert.ToDecimal(_beforetrans.Replace(",", ""));
						}

						if (_zan.Equals(""))
						{
							DimodeBaseSDI11._formulaZan = 0;
						}
						else
						{
							DimodeBaseSDI11._formulaZan = Convert.ToDecimal(_zan.Replace(",", ""));
						}

						if (_afterTotali.Equals(""))
						{
							DimodeBaseSDI11._formulaAfterTotali = 0;
						}
						else
						{
							DimodeBaseSDI11._formulaAfterTotali = Convert.ToDecimal(_afterTotali.Replace(",", ""));
						}

						if (_afterTotalo.Equals(""))
						{
							DimodeBaseSDI11._formulaAfterTotalo = 0;
						}
						else
						{
							DimodeBaseSDI11._formulaAfterTotalo = Convert.ToDecimal(_afterTotalo.Replace(",", ""));
						}
                    DimodeBaseSDI11._reportName = @"span6_hal.frx";
						// PrintType10 writes into this same table, so after a PrintType10 run this
						// layout also shows the added notes and the shortened section names.
						DimodeBaseSDI11._dataTable = _dataTable2;
						DimodeBaseSDI11._printMode = printMode;
						// btnPrint_Click resumes only after this report is closed.
						DimodeBaseSDI11.ShowDialog();
					}
				}
			}
			catch (Exception ex)
			{
				DisplayError(Name, ex.Message, ex);
			}

		}

		/// <summary>
		/// Passes the totals and the main title only, with _dataTable4.
		/// </summary>
		private void PrintType4()
		{
			try
			{
				bool printMode = false;

				if (radioPrinter.Checked)
				{
					printMode = true;
				}

				if (IxveNix.Win.Constants.USEFASTREPORT)
				{
					// Here the amounts are converted before any title is set. If one fails, the
					// report form is dropped and nothing is shown.
					BraneVex.Forms.공통.새레포트출력 DimodeBaseSDI11 = new BraneVex.Forms.공통.새레포트출력();

					if (_beforeTotal1.Equals(""))
					{
						DimodeBaseSDI11._formulaBeforeTotal1 = 0;
					}
					else
					{
						DimodeBaseSDI11._formulaBeforeTotal1 = Convert.ToDecimal(_beforeTotal1.Replace(",", ""));
					}

					if (_beforeTotal2.Equals(""))
					{
						DimodeBaseSDI11._formulaBeforeTotal2 = 0;
					}
					else
					{
						DimodeBaseSDI11._formulaBeforeTotal2 = Convert.ToDecimal(_beforeTotal2.Replace(",", ""));
					}

					if (_afterTotal1.Equals(""))
					{
						DimodeBaseSDI11._formulaAfterTotal1 = 0;
					}
					else
					{
						DimodeBaseSDI11._formulaAfterTotal1 = Convert.ToDecimal(_afterTotal1.Replace(",", ""));
					}

					if (_afterTotal2.Equals(""))
					{
						DimodeBaseSDI11._formulaAfterTotal2 = 0;
					}
					else
					{
						DimodeBaseSDI11._formulaAfterTotal2 = Convert.ToDecimal(_afterTotal2.Replace(",", ""));
					}

					if (_heapTotal1.Equals(""))
					{
						DimodeBaseSDI11._formulaHeapTotal1 = 0;
					}
					else
					{
						DimodeBaseSDI11._formulaHeapTotal1 = Convert.ToDecimal(_heapTotal1.Replace(",", ""));
					}

					if (_heapTotal2.Equals(""))
					{
						DimodeBaseSDI11._formulaHeapTotal2 = 0;
					}
					else
					{
						DimodeBaseSDI11._formulaHeapTotal2 = Convert.ToDecimal(_heapTotal2.Replace(",", ""));
					}

					if (_beforetrans.Equals(""))
					{
						DimodeBaseSDI11._formulaBeforetrans = 0;
					}
					else
					{
						DimodeBaseSDI11._formulaBeforetrans = Convert.ToDecimal(_beforetrans.Replace(",", ""));
					}

					if (_zan.Equals(""))
					{
						DimodeBaseSDI11._formulaZan = 0;
					}
					else
					{
						DimodeBaseSDI11._formulaZan = Convert.ToDecimal(_zan.Replace(",", ""));
					}

					if (_afterTotali.Equals(""))
					{
						DimodeBaseSDI11._formulaAfterTotali = 0;
					}
					else
					{
						DimodeBaseSDI11._formulaAfterTotali = Convert.ToDecimal(_afterTotali.Replace(",", ""));
					}

					if (_afterTotalo.Equals(""))
					{
						DimodeBaseSDI11._formulaAfterTotalo = 0;
					}
					else
					{
						DimodeBaseSDI11._formulaAfterTotalo = Convert.ToDecimal(_afterTotalo.Replace(",", ""));
					}

					DimodeBaseSDI11._title = txtTitle.Text;
					DimodeBaseSDI11._span = _span;
                DimodeBaseSDI11._reportName = @"spanlist_out.frx";
					DimodeBaseSDI11._printMode = printMode;
					DimodeBaseSDI11._dataTable = _dataTable4;
					DimodeBaseSDI11.Show();
				}
			}
			catch (Exception ex)
			{
				DisplayError(Name, ex.Message, ex);
			}
		}

		private void PrintType5()
		{
			try
			{
				bool printMode = false;

				if (radioPrinter.Checked)
					printMode = true;

				// PrintType2 sends the same fields, but this layout does nothing at all when
				// neither output button is checked.
				if (radioPrinter.Checked || radioScreen.Checked)
				{
					if (IxveNix.Win.Constants.USEFASTREPORT)
					{
						BraneVex.Forms.공통.새레포트출력 DimodeBaseSDI11 = new BraneVex.Forms.공통.새레포트출력();

						DimodeBaseSDI11._title = txtTitle.Text;
						DimodeBaseSDI11._title1 = txtSubTitle1.Text;
						DimodeBaseSDI11._title2 = txtSubTitle2.Text;
                    DimodeBaseSDI11._reportName = @"span1x_gw.frx";

						if (_beforeTotal1.Equals(""))
						{
							DimodeBaseSDI11._formulaBeforeTotal1 = 0;
						}
						else
						{
							DimodeBaseSDI11._formulaBeforeTotal1 = Convert.ToDecimal(_beforeTotal1.Replace(",", ""));
						}

						if (_beforeTotal2.Equals(""))
						{
							DimodeBaseSDI11._formulaBeforeTotal2 = 0;
						}
						else
						{
							DimodeBaseSDI11._formulaBeforeTotal2 = Convert.ToDecimal(_beforeTotal2.Replace(",", ""));
						}

						if (_afterTotal1.Equals(""))
						{
							DimodeBaseSDI11._formulaAfterTotal1 = 0;
						}
						else
						{
							DimodeBaseSDI11._formulaAfterTotal1 = Convert.ToDecimal(_afterTotal1.Replace(",", ""));
						}

						if (_afterTotal2.Equals(""))
						{
							DimodeBaseSDI11._formulaAfterTotal2 = 0;
						}
						else
						{
							DimodeBaseSDI11._formulaAfterTotal2 = Convert.ToDecimal(_afterTotal2.Replace(",", ""));
						}

						if (_heapTotal1.Equals(""))
						{
							DimodeBaseSDI11._formulaHeapTotal1 = 0;
						}
						else
						{
							DimodeBaseSDI11._formulaHeapTotal1 = Convert.ToDecimal(_heapTotal1.Replace(",", ""));
						}

						if (_heapTotal2.Equals(""))
						{
							DimodeBaseSDI11._formulaHeapTotal2 = 0;
						}
						else
						{
							DimodeBaseSDI11._formulaHeapTotal2 = Convert.ToDecimal(_heapTotal2.Replace(",", ""));
						}

						if (_beforetrans.Equals(""))
						{
							DimodeBaseSDI11._formulaBeforetrans = 0;
						}
						else
						{
							DimodeBaseSDI11._formulaBeforetrans = Convert.ToDecimal(_beforetrans.Replace(",", ""));
						}

						if (_zan.Equals(""))
						{
							DimodeBaseSDI11._formulaZan = 0;
						}
						else
						{
							DimodeBaseSDI11._formulaZan = Convert.ToDecimal(_zan.Replace(",", ""));
						}

						if (_afterTotali.Equals(""))
						{
							DimodeBaseSDI11._formulaAfterTotali = 0;
						}
						else
						{
							DimodeBaseSDI11._formulaAfterTotali = Convert.ToDecimal(_afterTotali.Replace(",", ""));
						}

						if (_afterTotalo.Equals(""))
						{
							DimodeBaseSDI11._formulaAfterTotalo = 0;
						}
						else
						{
							DimodeBaseSDI11._formulaAfterTotalo = Convert.ToDecimal(_afterTotalo.Replace(",", ""));
						}

						DimodeBaseSDI11._span = _span;
						DimodeBaseSDI11._dataTable = _dataTable1;
						DimodeBaseSDI11._printMode = printMode;
						DimodeBaseSDI11.Show();
					}
				}
			}
			catch (Exception ex)
			{
				DisplayError(Name, ex.Message, ex);
			}
		}

		/// <summary>
		/// Titles only, no totals, with _dataTable3.
		/// </summary>
		private void PrintType6()
		{
			try
			{
				bool printMode = false;
				if (radioPrinter.Checked)
					printMode = true;

				if (radioPrinter.Checked || radioScreen.Checked)
				{
					if (IxveNix.Win.Constants.USEFASTREPORT)
					{
						// No amount is converted here, so this layout cannot fail on a badly
						// formatted amount string.
						BraneVex.Forms.공통.새레포트출력 DimodeBaseSDI11 = new BraneVex.Forms.공통.새레포트출력();

						DimodeBaseSDI11._title = txtTitle.Text;
						DimodeBaseSDI11._title1 = txtSubTitle1.Text;
						DimodeBaseSDI11._title2 = txtSubTitle2.Text;
						DimodeBaseSDI11._span = _span;
						DimodeBaseSDI11._dataTable = _dataTable3;
						DimodeBaseSDI11._printMode = printMode;
                    // The report file is set last in this method. Every value is still assigned
                    // before Show is called.
                    DimodeBaseSDI11._reportName = @"span1_gw1_9.frx";

						DimodeBaseSDI11.Show();
					}
				}
			}
			catch (Exception ex)
			{
				DisplayError(Name, ex.Message, ex);
			}

		}

		private void PrintType7()
		{
			try
			{
				bool printMode = false;

				if (radioPrinter.Checked)
					printMode = true;

				if (radioPrinter.Checked || radioScreen.Checked)
				{
					if (IxveNix.Win.Constants.USEFASTREPORT)
					{
						// Sends every title and all ten amounts with _dataTable1 to
						// span1x_new.frx. PrintType9 sends the same values to spanin.frx.
						BraneVex.Forms.공통.새레포트출력 DimodeBaseSDI11 = new BraneVex.Forms.공통.새레포트출력();

						DimodeBaseSDI11._title = txtTitle.Text;
						DimodeBaseSDI11._title1 = txtSubTitle1.Text;
						DimodeBaseSDI11._title2 = txtSubTitle2.Text;
						DimodeBaseSDI11._span = _span;
						DimodeBaseSDI11._reportName = @"span1x_new.frx";

						if (_beforeTotal1.Equals(""))
						{
							DimodeBaseSDI11._formulaBeforeTotal1 = 0;
						}
						else
						{
							DimodeBaseSDI11._formulaBeforeTotal1 = Convert.ToDecimal(_beforeTotal1.Replace(",", ""));
						}

						if (_beforeTotal2.Equals(""))
						{
							DimodeBaseSDI11._formulaBeforeTotal2 = 0;
						}
						else
						{
							DimodeBaseSDI11._formulaBeforeTotal2 = Convert.ToDecimal(_beforeTotal2.Replace(",", ""));
						}

						if (_afterTotal1.Equals(""))
						{
							DimodeBaseSDI11._formulaAfterTotal1 = 0;
						}
						else
						{
							DimodeBaseSDI11._formulaAfterTotal1 = Convert.ToDecimal(_afterTotal1.Replace(",", ""));
						}

						if (_afterTotal2.Equals(""))
						{
							DimodeBaseSDI11._formulaAfterTotal2 = 0;
						}
						else
						{
							DimodeBaseSDI11._formulaAfterTotal2 = Convert.ToDecimal(_afterTotal2.Replace(",", ""));
						}

						if (_heapTotal1.Equals(""))
						{
							DimodeBaseSDI11._formulaHeapTotal1 = 0;
						}
						else
						{
							DimodeBaseSDI11._formulaHeapTotal1 = Convert.ToDecimal(_heapTotal1.Replace(",", ""));
						}

						if (_heapTotal2.Equals(""))
						{
							DimodeBaseSDI11._formulaHeapTotal2 = 0;
						}
						else
						{
							DimodeBaseSDI11._formulaHeapTotal2 = Convert.ToDecimal(_heapTotal2.Replace(",", ""));
						}

						if (_beforetrans.Equals(""))
						{
							DimodeBaseSDI11._formulaBeforetrans = 0;
						}
						else
						{
							DimodeBaseSDI11._formulaBeforetrans = Convert.ToDecimal(_beforetrans.Replace(",", ""));
						}

						if (_zan.Equals(""))
						{
							DimodeBaseSDI11._formulaZan = 0;
						}
						else
						{
							DimodeBaseSDI11._formulaZan = Convert.ToDecimal(_zan.Replace(",", ""));
						}

						if (_afterTotali.Equals(""))
						{
							DimodeBaseSDI11._formulaAfterTotali = 0;
						}
						else
						{
							DimodeBaseSDI11._formulaAfterTotali = Convert.ToDecimal(_afterTotali.Replace(",", ""));
						}

						if (_afterTotalo.Equals(""))
						{
							DimodeBaseSDI11._formulaAfterTotalo = 0;
						}
						else
						{
							DimodeBaseSDI11._formulaAfterTotalo = Convert.ToDecimal(_afterTotalo.Replace(",", ""));
						}

						DimodeBaseSDI11._dataTable = _dataTable1;
						DimodeBaseSDI11._printMode = printMode;
						DimodeBaseSDI11.Show();
					}
				}
			}
			catch (Exception ex)
			{
				DisplayError(Name, ex.Message, ex);
			}
		}

		/// <summary>
		/// Shares _dataTable5 with PrintType88; the two differ only in the report file. Neither
		/// passes totals or subtitles.
		/// </summary>
		private void PrintType8()
		{
			try
			{
				bool printMode = false;

				if (radioPrinter.Checked)
				{
					printMode = true;
				}

				if (IxveNix.Win.Constants.USEFASTREPORT)
				{
					// Only the title, _span, report file, output mode and _dataTable5 are set. No
					// amount field of the report form is assigned.
					BraneVex.Forms.공통.새레포트출력 DimodeBaseSDI11 = new BraneVex.Forms.공통.새레포트출력();

					DimodeBaseSDI11._title = txtTitle.Text;
					DimodeBaseSDI11._span = _span;
					DimodeBaseSDI11._reportName = @"spanlist_chulgum.frx";
					DimodeBaseSDI11._printMode = printMode;
					DimodeBaseSDI11._dataTable = _dataTable5;
					DimodeBaseSDI11.Show();
				}
			}
			catch (Exception ex)
			{
				DisplayError(Name, ex.Message, ex);
			}
		}

        private void PrintType88()
        {
            try
            {
                bool printMode = false;

                if (radioPrinter.Checked)
                {
                    printMode = true;
                }

                if (IxveNix.Win.Constants.USEFASTREPORT)
                {
                    BraneVex.Forms.공통.새레포트출력 DimodeBaseSDI11 = new BraneVex.Forms.공통.새레포트출력();

                    DimodeBaseSDI11._title = txtTitle.Text;
                    DimodeBaseSDI11._span = _span;
                    DimodeBaseSDI11._reportName = @"spanlist_chulgum_brasalia.frx";
                    DimodeBaseSDI11._printMode = printMode;
                    DimodeBaseSDI11._dataTable = _dataTable5;
                    DimodeBaseSDI11.Show();
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

		private void PrintType9()
		{
			try
			{
				bool printMode = false;

				if (radioPrinter.Checked)
					printMode = true;

				if (radioPrinter.Checked || radioScreen.Checked)
				{
					if (IxveNix.Win.Constants.USEFASTREPORT)
					{
						// Like PrintType5 and PrintType7, this stops without a message when
						// neither output button is checked, before any amount is read.
						BraneVex.Forms.공통.새레포트출력 DimodeBaseSDI11 = new BraneVex.Forms.공통.새레포트출력();

						DimodeBaseSDI11._title = txtTitle.Text;
						DimodeBaseSDI11._title1 = txtSubTitle1.Text;
						DimodeBaseSDI11._title2 = txtSubTitle2.Text;
						DimodeBaseSDI11._span = _span;
						DimodeBaseSDI11._reportName = @"spanin.frx";

						if (_beforeTotal1.Equals(""))
						{
							DimodeBaseSDI11._formulaBeforeTotal1 = 0;
						}
						else
						{
							DimodeBaseSDI11._formulaBeforeTotal1 = Convert.ToDecimal(_beforeTotal1.Replace(",", ""));
						}

						if (_beforeTotal2.Equals(""))
						{
							DimodeBaseSDI11._formulaBeforeTotal2 = 0;
						}
						else
						{
							DimodeBaseSDI11._formulaBeforeTotal2 = Convert.ToDecimal(_beforeTotal2.Replace(",", ""));
						}

						if (_afterTotal1.Equals(""))
						{
							DimodeBaseSDI11._formulaAfterTotal1 = 0;
						}
						else
						{
							DimodeBaseSDI11._formulaAfterTotal1 = Convert.ToDecimal(_afterTotal1.Replace(",", ""));
						}

						if (_afterTotal2.Equals(""))
						{
							DimodeBaseSDI11._formulaAfterTotal2 = 0;
						}
						else
						{
							DimodeBaseSDI11._formulaAfterTotal2 = Convert.ToDecimal(_afterTotal2.Replace(",", ""));
						}

						if (_heapTotal1.Equals(""))
						{
							DimodeBaseSDI11._formulaHeapTotal1 = 0;
						}
						else
						{
							DimodeBaseSDI11._formulaHeapTotal1 = Convert.ToDecimal(_heapTotal1.Replace(",", ""));
						}

						if (_heapTotal2.Equals(""))
						{
							DimodeBaseSDI11._formulaHeapTotal2 = 0;
						}
						else
						{
							DimodeBaseSDI11._formulaHeapTotal2 = Convert.ToDecimal(_heapTotal2.Replace(",", ""));
						}

						if (_beforetrans.Equals(""))
						{
							DimodeBaseSDI11._formulaBeforetrans = 0;
						}
						else
						{
							DimodeBaseSDI11._formulaBeforetrans = Convert.ToDecimal(_beforetrans.Replace(",", ""));
						}

						if (_zan.Equals(""))
						{
							DimodeBaseSDI11._formulaZan = 0;
						}
						else
						{
							DimodeBaseSDI11._formulaZan = Convert.ToDecimal(_zan.Replace(",", ""));
						}

						if (_afterTotali.Equals(""))
						{
							DimodeBaseSDI11._formulaAfterTotali = 0;
						}
						else
						{
							DimodeBaseSDI11._formulaAfterTotali = Convert.ToDecimal(_afterTotali.Replace(",", ""));
						}

						if (_afterTotalo.Equals(""))
						{
							DimodeBaseSDI11._formulaAfterTotalo = 0;
						}
						else
						{
							DimodeBaseSDI11._formulaAfterTotalo = Convert.ToDecimal(_afterTotalo.Replace(",", ""));
						}

						DimodeBaseSDI11._dataTable = _dataTable1;
						DimodeBaseSDI11._printMode = printMode;
						DimodeBaseSDI11.Show();
					}
				}
			}
			catch (Exception ex)
			{
				DisplayError(Name, ex.Message, ex);
			}
		}

		/// <summary>
		/// Standard layout for the financial status report. chkEtc takes effect only in this
		/// method.
		/// </summary>
		private void PrintType10()
		{
			try
			{
				bool printMode = false;

				if (radioPrinter.Checked)
					printMode = true;

				if (radioPrinter.Checked || radioScreen.Checked)
				{
					if (IxveNix.Win.Constants.USEFASTREPORT)
					{
						// With chkEtc checked, the two note queries run during this click before
						// the report appears, so the dialog waits for two database calls.
						BraneVex.Forms.공통.새레포트출력 DimodeBaseSDI11 = new BraneVex.Forms.공통.새레포트출력();

						DimodeBaseSDI11._title = txtTitle.Text;
						DimodeBaseSDI11._span = _span;

						// Same empty-means-zero rule as the if/else blocks in the other layouts,
						// written as one expression per field.
						DimodeBaseSDI11._formulaBeforeTotal1 = _beforeTotal1.Equals("") ? 0 : Convert.ToDecimal(_beforeTotal1.Replace(",", ""));
						DimodeBaseSDI11._formulaBeforeTotal2 = _beforeTotal2.Equals("") ? 0 : Convert.ToDecimal(_beforeTotal2.Replace(",", ""));
						DimodeBaseSDI11._formulaAfterTotal1 = _afterTotal1.Equals("") ? 0 : Convert.ToDecimal(_afterTotal1.Replace(",", ""));
						DimodeBaseSDI11._formulaAfterTotal2 = _afterTotal2.Equals("") ? 0 : Convert.ToDecimal(_afterTotal2.Replace(",", ""));
						DimodeBaseSDI11._formulaHeapTotal1 = _heapTotal1.Equals("") ? 0 : Convert.ToDecimal(_heapTotal1.Replace(",", ""));
						DimodeBaseSDI11._formulaHeapTotal2 = _heapTotal2.Equals("") ? 0 : Convert.ToDecimal(_heapTotal2.Replace(",", ""));
						DimodeBaseSDI11._formulaBeforetrans = _beforetrans.Equals("") ? 0 : Convert.ToDecimal(_beforetrans.Replace(",", ""));

						// All ten amounts are converted before any table work begins. A bad amount
						// string therefore ends the method before _dataTable2 is touched.
						DimodeBaseSDI11._formulaZan = _zan.Equals("") ? 0 : Convert.ToDecimal(_zan.Replace(",", ""));
						DimodeBaseSDI11._formulaAfterTotali = _afterTotali.Equals("") ? 0 : Convert.ToDecimal(_afterTotali.Replace(",", ""));
						DimodeBaseSDI11._formulaAfterTotalo = _afterTotalo.Equals("") ? 0 : Convert.ToDecimal(_afterTotalo.Replace(",", ""));
						

                        DataTable tmpDt;

                        // The note columns are filled only for rows whose OIO is "2", and only on
                        // this path. PrintType10_Valdaren ignores chkEtc.
                        if (chkEtc.Checked)
                        {
                            // GetEtc and GetIopers return null after showing their own error. The
                            // Select below then throws, the outer catch shows a second error, and
                            // the report does not open.
                            DataTable etcList = GetEtc(Constants.Cash.CASHGUBUN, "2", _fromDate, _toDate);
                            // GetIopers runs even after GetEtc has failed. If no row has OIO "2",
                            // neither list is ever used, so a null list does not stop the report
                            // from opening.
                            DataTable iopersList = GetIopers(Constants.Cash.CASHGUBUN, "2", _fromDate, _toDate);

                            // OETC and IOPERS are written into _dataTable2 itself, so the values
                            // remain in the caller's table after the report closes.
                            foreach(DataRow dr in _dataTable2.Rows)
                            {
                                Console.WriteLine(dr["OIO"].ToString());

                                // OIO is compared as text. A DBNull OIO reads as an empty string,
                                // so that row is skipped.
                                if(dr["OIO"].ToString().Equals("2"))
                                {
                                    // The same OCODE filters both the notes and the persons.
                                    string cCode = dr["OCODE"].ToString();

                                    // The code goes into the filter unquoted, so OCODE must read
                                    // as a number in DataTable expression syntax. An empty OCODE
                                    // makes the expression invalid and it throws.
                                    DataRow[] etcRow = etcList.Select(string.Format("CODE = {0}", cCode), "ETC");
                                    DataRow[] iopersRow = iopersList.Select(string.Format("CODE = {0}", cCode), "IOPERS");

                                    // Both strings start empty. A row with no matching note or
                                    // person gets "", which replaces any value its OETC or IOPERS
                                    // column held before.
                                    string cEtc = string.Empty;
                                    string cIopers = string.Empty;

                                    // Notes come sorted by ETC, and each one ends with a new line,
                                    // so notes "A" and "B" give "A" + NewLine + "B" + NewLine. The
                                    // next loop joins persons with a trailing space.
                                    foreach (DataRow r in etcRow)
                                        cEtc += r["ETC"].ToString() + Environment.NewLine;

                                    foreach (DataRow r in iopersRow)
                                        cIopers += r["IOPERS"].ToString() + " ";



                                    // OETC and IOPERS must exist as columns of _dataTable2.
                                    // Otherwise the DataRow indexer throws ArgumentException, the
                                    // outer catch shows it and no report opens.
                                    dr["OETC"] = cEtc;
                                    dr["IOPERS"] = cIopers;
                                }
                            }
                        }
                        
						
						// Only this layout and PrintType10_Valdaren pass the year sums and span
						// heap values. No other print does.
						DimodeBaseSDI11._yearSumi = _yearSumi;
						DimodeBaseSDI11._yearSumo = _yearSumo;
						DimodeBaseSDI11._spanZungiHeap = _spanZungiHeap;
						DimodeBaseSDI11._spanChagiHeap = _spanChagiHeap;
                        // PrintType10_Valdaren uses the same report file, but that path builds a
                        // new table, while this one hands over the caller's table.
                        DimodeBaseSDI11._reportName = @"span6_hal_portrait.frx";

                        tmpDt = _dataTable2.Copy();
						
						// The rewrite is made on _dataTable2 itself, not on tmpDt. The caller's
						// table and any later print from this dialog see the shortened names.
						foreach (DataRow row in _dataTable2.Rows)
						{
							// ToString turns a DBNull section name into an empty string. That
							// string fails every length test below and is left unchanged.
							string iIOSections = row["IIOSECTIONS"].ToString();
							string oIOSections = row["OIOSECTIONS"].ToString();

							// Cuts depth-minus-one leading characters from the section name: depth
							// 2 drops one, depth 3 drops two, depth 4 drops three. A 6-character
							// name at depth 3 keeps its last 4. The length check keeps Substring
							// in range, and a name no longer than the cut is left unchanged. Every
							// test reads the original string, so only the branch for the row's own
							// depth applies.
							if (iIOSections.Length > 1 && row["IDEPTH"].ToString().Equals("2"))
							{
								try
								{
									// Substring(1, Length - 1) keeps everything after the first
									// character, so "ABCD" at depth 2 becomes "BCD".
									row["IIOSECTIONS"] = iIOSections.Substring(1, iIOSections.Length - 1);
								}
								catch (Exception)
								{
									// The catch writes the untouched original text back into the
									// row.
									row["IIOSECTIONS"] = iIOSections;
								}
							}

							if (iIOSections.Length > 2 && row["IDEPTH"].ToString().Equals("3"))
							{
								try
								{
									row["IIOSECTIONS"] = iIOSections.Substring(2, iIOSections.Length - 2);
								}
								catch (Exception)
								{
									row["IIOSECTIONS"] = iIOSections;
								}
							}

							if (iIOSections.Length > 3 && row["IDEPTH"].ToString().Equals("4"))
							{
								try
								{
									row["IIOSECTIONS"] = iIOSections.Substring(3, iIOSections.Length - 3);
								}
								catch (Exception)
								{
									row["IIOSECTIONS"] = iIOSections;
								}
							}


							// The expense name is cut by ODEPTH, separately from the income name.
							// A row can have its income name cut at one depth and its expense name
							// at another.
							if (oIOSections.Length > 1 && row["ODEPTH"].ToString().Equals("2"))
							{
								try
								{
                                    row["OIOSECTIONS"] = oIOSections.Substring(1, oIOSections.Length - 1);
								}
								catch (Exception)
								{
									row["OIOSECTIONS"] = oIOSections;
								}
							}

							if (oIOSections.Length > 2 && row["ODEPTH"].ToString().Equals("3"))
							{
								try
								{
                                    row["OIOSECTIONS"] = oIOSections.Substring(2, oIOSections.Length - 2);
								}
								catch (Exception)
								{
									row["OIOSECTIONS"] = oIOSections;
								}
							}

							if (oIOSections.Length > 3 && row["ODEPTH"].ToString().Equals("4"))
							{
								try
								{
                                    row["OIOSECTIONS"] = oIOSections.Substring(3, oIOSections.Length - 3);
								}
								catch (Exception)
								{
									row["OIOSECTIONS"] = oIOSections;
								}
							}
						}

						// The report receives _dataTable2 itself. A second PrintType10 run on the
						// same table cuts the names again: a depth 3 name "ABCDEF" gives "CDEF"
						// the first time and "EF" the second.
						DimodeBaseSDI11._dataTable = _dataTable2;
						DimodeBaseSDI11._printMode = printMode;
						DimodeBaseSDI11.ShowDialog();
					}
				}
			}
			catch (Exception ex)
			{
				DisplayError(Name, ex.Message, ex);
			}
		}
		/// <summary>
		/// Builds a new table that packs income and expense lines side by side. The n-th kept
		/// income row and the n-th kept expense row share output row n. With 5 income and 3 expense
		/// rows kept, tmpDt gets 5 rows, and rows 4 and 5 carry only income columns. _dataTable2 is
		/// read here but not changed.
		/// </summary>
		private void PrintType10_Valdaren()
		{
			try
			{
				bool printMode = false;

				if (radioPrinter.Checked) printMode = true;

				// Unlike PrintType10, this path does not check USEFASTREPORT, so it opens the
				// report either way.
				if (radioPrinter.Checked || radioScreen.Checked)
				{
					BraneVex.Forms.공통.새레포트출력 DimodeBaseSDI11 = new BraneVex.Forms.공통.새레포트출력();

					DimodeBaseSDI11._title = txtTitle.Text;
					DimodeBaseSDI11._span = _span;

					// The amounts are converted first, so a bad amount string ends the method
					// before any table is copied.
					DimodeBaseSDI11._formulaBeforeTotal1 = _beforeTotal1.Equals("") ? 0 : Convert.ToDecimal(_beforeTotal1.Replace(",", ""));
					DimodeBaseSDI11._formulaBeforeTotal2 = _beforeTotal2.Equals("") ? 0 : Convert.ToDecimal(_beforeTotal2.Replace(",", ""));
					DimodeBaseSDI11._formulaAfterTotal1 = _afterTotal1.Equals("") ? 0 : Convert.ToDecimal(_afterTotal1.Replace(",", ""));
					DimodeBaseSDI11._formulaAfterTotal2 = _afterTotal2.Equals("") ? 0 : Convert.ToDecimal(_afterTotal2.Replace(",", ""));
					DimodeBaseSDI11._formulaHeapTotal1 = _heapTotal1.Equals("") ? 0 : Convert.ToDecimal(_heapTotal1.Replace(",", ""));
					DimodeBaseSDI11._formulaHeapTotal2 = _heapTotal2.Equals("") ? 0 : Convert.ToDecimal(_heapTotal2.Replace(",", ""));
					DimodeBaseSDI11._formulaBeforetrans = _beforetrans.Equals("") ? 0 : Convert.ToDecimal(_beforetrans.Replace(",", ""));

					DimodeBaseSDI11._formulaZan = _zan.Equals("") ? 0 : Convert.ToDecimal(_zan.Replace(",", ""));
					DimodeBaseSDI11._formulaAfterTotali = _afterTotali.Equals("") ? 0 : Convert.ToDecimal(_afterTotali.Replace(",", ""));
					DimodeBaseSDI11._formulaAfterTotalo = _afterTotalo.Equals("") ? 0 : Convert.ToDecimal(_afterTotalo.Replace(",", ""));

					DataTable tmpDt;

					DimodeBaseSDI11._yearSumi = _yearSumi;
					DimodeBaseSDI11._yearSumo = _yearSumo;
					DimodeBaseSDI11._spanZungiHeap = _spanZungiHeap;
					DimodeBaseSDI11._spanChagiHeap = _spanChagiHeap;

					// Copy followed by Rows.Clear keeps the column set of _dataTable2 with no
					// rows, so the I* and O* columns written below exist in tmpDt.
					tmpDt = _dataTable2.Copy();
					tmpDt.Rows.Clear();

					// These two counts fix how many output rows exist before any row is filled.
					int dataCountI = 0;
					int dataCountO = 0;
					// Both flags start true. Only the two scans below can set them to false.
					bool usableNoMoney = true;
					bool usableNoMoneyO = true;

					int iord = 1;
					int oord = 1;
					int newOrd = 1;

					// The scan stops at the first HASCHILD "11" row, because one such row is
					// enough to switch the income filter.
					foreach (DataRow dr in _dataTable2.Rows)
					{
						// HASCHILD is compared as text, so a numeric column holding 11 also
						// matches "11" through ToString.
						string hasChild = dr["HASCHILD"].ToString();

						// If any row has HASCHILD "11", the income side keeps only rows whose
						// HASCHILD is "10". Otherwise every income row is a candidate.
						if (hasChild.Equals("11"))
						{
							usableNoMoney = false;
							break;
						}
					}

					foreach (DataRow dr in _dataTable2.Rows)
					{
						string hasChild = dr["HASCHILD"].ToString();

						// Likewise, a single HASCHILD "21" row anywhere makes the expense side
						// leave out depth "1" rows.
						if (hasChild.Equals("21"))
						{
							usableNoMoneyO = false;
							break;
						}
					}

					// These two counting loops size tmpDt and must skip the same rows as the fill
					// loops below. A row is left out on either side when its code contains "9999"
					// anywhere in the string.
					foreach (DataRow dr in _dataTable2.Rows)
					{
						string hasChild = dr["HASCHILD"].ToString();
						string code = dr["ICODE"].ToString();

						// With usableNoMoney false, a row with HASCHILD "10" and ICODE "1001" is
						// counted. A row with HASCHILD "20" is skipped before its code is looked
						// at.
						if (!usableNoMoney && !hasChild.Equals("10")) continue;

						else
						{
							// A DBNull ICODE reads as "" and is counted, because it does not
							// contain "9999".
							if (code.Contains("9999")) continue;

							dataCountI++;
						}
					}

					foreach (DataRow dr in _dataTable2.Rows)
					{
						string hasChild = dr["HASCHILD"].ToString();
						string depth = dr["ODEPTH"].ToString();
						string code = dr["OCODE"].ToString();

						// The expense count depends only on ODEPTH and OCODE. With usableNoMoneyO
						// true, every depth is a candidate.
						if (!usableNoMoneyO && depth.Equals("1")) continue;

						else
						{
							if (code.Contains("9999")) continue;

							dataCountO++;
						}
					}

					// The longer side sets the row count. In the trailing rows, the shorter side's
					// columns stay DBNull.
					int maxCount = dataCountI > dataCountO ? dataCountI : dataCountO;

					// Every output row is created first, so both fill passes can write into the
					// same indexes from the top. With maxCount 0 no row is created, and the report
					// receives an empty table that has _dataTable2's columns.
					for (int i = 0; i < maxCount; i++)
					{
						DataRow dr = tmpDt.NewRow();
						// ORD numbers every output row from 1 to maxCount. IORD and OORD number
						// each side separately, also from 1.
						dr["ORD"] = newOrd++;
						tmpDt.Rows.Add(dr);
					}

					// result is the index of the next output row to fill. At the end of each pass
					// it equals that side's count.
					int result = 0;


					// Each fill loop must accept no more rows than its counting loop above.
					// Otherwise tmpDt.Rows[result] runs past the pre-created rows, the exception
					// reaches the outer catch, and no report opens.
					foreach (DataRow row in _dataTable2.Rows)
					{
						string hasChild = row["HASCHILD"].ToString();
						string iCode = row["ICODE"].ToString();
						string iDepth = row["IDEPTH"].ToString();
						if (!usableNoMoney && !hasChild.Equals("10")) continue;

						else
						{
							if (iCode.Contains("9999")) continue;

							// With 3 income lines kept, this pass fills rows 0, 1 and 2 of tmpDt.
							DataRow newRow = tmpDt.Rows[result];
							newRow["IORD"] = iord;
							newRow["IIO"] = row["IIO"];
							newRow["ICODE"] = row["ICODE"];
							newRow["IDEPTH"] = row["IDEPTH"];
							newRow["IIOSECTIONS"] = ((row["IIOSECTIONS"].ToString().Trim())); // 그룹일경우 스페이스 제거
							newRow["IIOSECTION"] = ((row["IIOSECTION"].ToString().Trim())); // 그룹일경우 스페이스 제거
							newRow["IBEFORE"] = row["IBEFORE"];
							newRow["IAFTER"] = row["IAFTER"];
							newRow["IHEAP"] = row["IHEAP"];
							newRow["IDIFF"] = row["IDIFF"];
							// Both passes write HASCHILD. Where a row also gets an expense line,
							// the value from the expense pass is the one left.
							newRow["HASCHILD"] = row["HASCHILD"];
							iord++;
							result++;
						}
					}

					// Reset so the expense pass fills the same rows again from the top, rather
					// than appending after the income lines.
					result = 0;

					foreach (DataRow row in _dataTable2.Rows)
					{
						string oCode = row["OCODE"].ToString();
						string depth = row["ODEPTH"].ToString();

						if (!usableNoMoneyO && depth.Equals("1")) continue;

						else
						{
							if (oCode.Contains("9999")) continue;

							// The expense pass writes the O* columns of the same rows, so output
							// row 0 holds both the first kept income line and the first kept
							// expense line.
							DataRow newRow = tmpDt.Rows[result];
							newRow["OORD"] = oord;
							newRow["OIO"] = row["OIO"];
							newRow["OCODE"] = row["OCODE"];
							newRow["ODEPTH"] = row["ODEPTH"];
							// Unlike the income side, the expense section names are copied without
							// Trim.
							newRow["OIOSECTIONS"] = (row["OIOSECTIONS"]);
							newRow["OIOSECTION"] = (row["OIOSECTION"]);
							newRow["OBEFORE"] = row["OBEFORE"];
							newRow["OAFTER"] = row["OAFTER"];
							newRow["OHEAP"] = row["OHEAP"];
							newRow["ODIFF"] = row["ODIFF"];
							newRow["HASCHILD"] = row["HASCHILD"];
							oord++;
							result++;
						}
					}

					DimodeBaseSDI11._reportName = @"span6_hal_portrait.frx";
					// Unlike PrintType10, this layout does not cut leading characters from the
					// section names. Only the income names are trimmed, and _dataTable2 keeps its
					// rows as they were.
					DimodeBaseSDI11._dataTable = tmpDt;
					DimodeBaseSDI11._printMode = printMode;
					DimodeBaseSDI11.ShowDialog();

				}
			}
			catch (Exception ex)
			{
				DisplayError(Name, ex.Message, ex);
			}
		}

		/// <summary>
		/// Also sends txtPUSER.Text as _formulaPUser. No other layout passes it.
		/// </summary>
		private void PrintType13()
		{
			try
			{
				bool printMode = false;

				if (radioPrinter.Checked) printMode = true;

				if (radioPrinter.Checked || radioScreen.Checked)
				{
					if (IxveNix.Win.Constants.USEFASTREPORT)
					{
						// Sends the main title and the ten amounts, as PrintType3 does, and opens
						// span1x_week.frx modally with _dataTable1.
						BraneVex.Forms.공통.새레포트출력 DimodeBaseSDI11 = new BraneVex.Forms.공통.새레포트출력();

						DimodeBaseSDI11._title = txtTitle.Text;
						DimodeBaseSDI11._span = _span;

						DimodeBaseSDI11._formulaBeforeTotal1 = _beforeTotal1.Equals("") ? 0 : Convert.ToDecimal(_beforeTotal1.Replace(",", ""));
						DimodeBaseSDI11._formulaBeforeTotal2 = _beforeTotal2.Equals("") ? 0 : Convert.ToDecimal(_beforeTotal2.Replace(",", ""));
						DimodeBaseSDI11._formulaAfterTotal1 = _afterTotal1.Equals("") ? 0 : Convert.ToDecimal(_afterTotal1.Replace(",", ""));
						DimodeBaseSDI11._formulaAfterTotal2 = _afterTotal2.Equals("") ? 0 : Convert.ToDecimal(_afterTotal2.Replace(",", ""));
						DimodeBaseSDI11._formulaHeapTotal1 = _heapTotal1.Equals("") ? 0 : Convert.ToDecimal(_heapTotal1.Replace(",", ""));
						DimodeBaseSDI11._formulaHeapTotal2 = _heapTotal2.Equals("") ? 0 : Convert.ToDecimal(_heapTotal2.Replace(",", ""));
						DimodeBaseSDI11._formulaBeforetrans = _beforetrans.Equals("") ? 0 : Convert.ToDecimal(_beforetrans.Replace(",", ""));

						DimodeBaseSDI11._formulaZan = _zan.Equals("") ? 0 : Convert.ToDecimal(_zan.Replace(",", ""));
						DimodeBaseSDI11._formulaAfterTotali = _afterTotali.Equals("") ? 0 : Convert.ToDecimal(_afterTotali.Replace(",", ""));
						DimodeBaseSDI11._formulaAfterTotalo = _afterTotalo.Equals("") ? 0 : Convert.ToDecimal(_afterTotalo.Replace(",", ""));


						// The user text is sent exactly as typed, without trimming, so an empty
						// box sends an empty string.
						DimodeBaseSDI11._formulaPUser = txtPUSER.Text;

						DimodeBaseSDI11._reportName = @"span1x_week.frx";
						DimodeBaseSDI11._dataTable = _dataTable1;
						DimodeBaseSDI11._printMode = printMode;
						DimodeBaseSDI11.ShowDialog();
					}
				}
			}
			catch (Exception ex)
			{
				DisplayError(Name, ex.Message, ex);
			}
		}

		private void btnClose_Click(object sender, System.EventArgs e)
		{
			try
			{
				Close();
			}
			catch (Exception ex)
			{
				DisplayError(Name, ex.Message, ex);
			}
		}

		/// <summary>
		/// _dataTable15 must be assigned before the form is shown. If it is still null, Load hides
		/// radioPrintType15 even for a cash admin.
		/// </summary>
		private void 기간단위인쇄_Load(object sender, EventArgs e)
		{
			try
			{
				// The registry is read first, and the default title is applied only when the
				// stored title is empty. In the reverse order, an empty stored value would blank
				// the default.
				GetReistryInformation();

				// The default applies only to an empty title. A stored title made of spaces is
				// kept as it is.
				if (txtTitle.Text.Equals(""))
					txtTitle.Text = "헌금수납부 원장";

				if (Constants.Login.IS_CASHADMIN)
				{
					radioPrintType15.Visible = true;
					if (this._dataTable15 == null) radioPrintType15.Visible = false;
				}
				else
				{
					// A hidden radioPrintType15 could not be unchecked by the user, so non-admins
					// are moved to radioPrintType1 before it is hidden.
					if (radioPrintType15.Checked)
					{
						radioPrintType1.Checked = true;
					}
					radioPrintType15.Visible = false;
				}

				// A new ToolTip is created on every Load and is not stored in a field.
				ToolTip tool = new ToolTip();

				tool.SetToolTip(chkEtc, "재정상황보고서 양식에 비고 내역을 출력합니다.");
			}
			catch (Exception ex)
			{
				DisplayError(Name, ex.Message, ex);
			}
		}

		/// <summary>
		/// Saves on every close, including through the Close button. Because each radio change
		/// rewrites txtTitle, the title last shown is what the next opening loads.
		/// </summary>
		private void 기간단위인쇄_FormClosed(object sender, FormClosedEventArgs e)
		{
			SetReistryInformation();
		}

		#region GetReistryInformation && SetReistryInformation
		/// <summary>
		/// The "SEARCHTERMPRINT" section and the four key names must match SetReistryInformation,
		/// or values stop carrying over. If a read fails, the error is shown and the boxes not yet
		/// read keep their designer values.
		/// </summary>
		private void GetReistryInformation()
		{
			try
			{
				txtTitle.Text = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "SEARCHTERMPRINT", "TITLE");
				txtSubTitle1.Text = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "SEARCHTERMPRINT", "SUBTITLE1");
				txtSubTitle2.Text = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "SEARCHTERMPRINT", "SUBTITLE2");
				// PUSER is loaded on every opening, even though its box is shown only for a
				// "type13" selection.
				txtPUSER.Text = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "SEARCHTERMPRINT", "PUSER");
			}
			catch (Exception ex)
			{
				DisplayError(Name, ex.Message, ex);
			}
		}

		private void SetReistryInformation()
		{
			try
			{
				// Uses the same section and key names, in the same order, as
				// GetReistryInformation. If one write fails, the keys after it are not written and
				// keep their old stored values.
				DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "SEARCHTERMPRINT", "TITLE", txtTitle.Text);
				DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "SEARCHTERMPRINT", "SUBTITLE1", txtSubTitle1.Text);
				DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "SEARCHTERMPRINT", "SUBTITLE2", txtSubTitle2.Text);
				DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "SEARCHTERMPRINT", "PUSER", txtPUSER.Text);
			}
			catch (Exception ex)
			{
				DisplayError(Name, ex.Message, ex);
			}
		}
		#endregion
		#region radioButton Checked Event.

		/// <summary>
		/// Every radio change overwrites txtTitle with a fixed title, discarding any text the user
		/// typed. Only "common", "type7" and "type13" change visibility beyond hiding the PUSER
		/// box. For every other value, the subtitle boxes keep the state of the previous selection.
		/// </summary>
		private void ShowHideControl(string data, string title)
		{
			try 
			{
				txtTitle.Text = title;
				// The user box is hidden at the start of every call. Only the "type13" branch
				// shows it again.
				lblPuser.Visible = false;
				txtPUSER.Visible = false;
				
				// The three tests are separate ifs, but they compare against different values, so
				// at most one branch runs per call.
				if (data.Equals("common"))
				{
					radioScreen.Visible = true;
					// "common" also resets output to the screen each time such a layout is picked.
					radioScreen.Checked = true;
					radioScreen.Checked = true;
					radioPrinter.Visible = true;
					// The subtitle boxes are hidden here, but PrintType1, 2, 22, 5 and 6, whose
					// buttons pass "common", still send both subtitles.
					lblSusTitle.Visible = false;
					txtSubTitle1.Visible = false;
					txtSubTitle2.Visible = false;

				}

				// "type7" shows the subtitle boxes but leaves the output choice unchanged.
				if (data.Equals("type7"))
				{
					lblSusTitle.Visible = true;
					txtSubTitle1.Visible = true;
					txtSubTitle2.Visible = true;

				}
				// Shows the user box that only PrintType13 reads, and hides the subtitle boxes,
				// which that layout does not send.
				if (data.Equals("type13"))
				{
					lblPuser.Visible = true;
					txtPUSER.Visible = true;
					lblSusTitle.Visible = false;
					txtSubTitle1.Visible = false;
					txtSubTitle2.Visible = false;

				}
			}
			finally
			{
			}
		}

		/// <summary>
		/// CheckedChanged fires both for the button being cleared and for the one being set, so a
		/// single click runs ShowHideControl twice.
		/// </summary>
		private void radioPrintType1_CheckedChanged(object sender, EventArgs e)
		{
			ShowHideControl("common", "회계보고서");
		}

		private void radioPrintType2_CheckedChanged(object sender, EventArgs e)
		{
			ShowHideControl("common", "회계보고서");
		}

        private void radioPrintType22_CheckedChanged(object sender, EventArgs e)
        {
            ShowHideControl("common", "회계보고서");
        }

		private void radioPrintType3_CheckedChanged(object sender, EventArgs e)
		{
			// radioPrintType13 sets the same title text, but only its "type13" value shows the
			// user box.
			ShowHideControl("common", "주계표");
		}

		private void radioPrintType4_CheckedChanged(object sender, EventArgs e)
		{
			ShowHideControl("common", "지출내역서");
		}

		private void radioPrintType5_CheckedChanged(object sender, EventArgs e)
		{
			ShowHideControl("common", "회계보고서");
		}

		private void radioPrintType6_CheckedChanged(object sender, EventArgs e)
		{
			ShowHideControl("common", "지출항목별일계표");
		}

		private void radioPrintType7_CheckedChanged(object sender, EventArgs e)
		{
			// Only this handler passes "type7", the one value that shows the subtitle boxes.
			ShowHideControl("type7", "회계보고서");
		}

		private void radioPrintType8_CheckedChanged(object sender, EventArgs e)
		{
			// "type8", "type88", "type9", "type10", "type11", "type14" and "type15" match no
			// branch. Their handlers only set the title and hide the user box.
			ShowHideControl("type8", "출금전표");
		}

        private void radioPrintType88_CheckedChanged(object sender, EventArgs e)
        {
            ShowHideControl("type88", "지출결의서");
        }

		private void radioPrintType9_CheckedChanged(object sender, EventArgs e)
		{
			ShowHideControl("type9", "입금전표");
		}

		private void radioPrintType10_CheckedChanged(object sender, EventArgs e)
		{
			ShowHideControl("type10", "재정상황보고서");
		}

		private void radioPrintType12_CheckedChanged(object sender, EventArgs e)
		{
			// radioPrintType12 passes "type11". No branch tests that value, so the subtitle boxes
			// keep their previous state.
			ShowHideControl("type11", "수입내역서");
		}

		private void radioPrintType13_CheckedChanged(object sender, EventArgs e)
		{
			ShowHideControl("type13", "주계표");
		}

        private void radioPrintType14_CheckedChanged(object sender, EventArgs e)
        {
            ShowHideControl("type14", "수입내역서");
        }

        private void radioPrintType15_CheckedChanged(object sender, EventArgs e)
        {
            ShowHideControl("type15", "전체 재정 보고서");
        }
		#endregion

        
        /// <summary>
        /// Returns the rows of the given table that have a non-empty ETC, the given IO, and IODATE1
        /// between dateFrom and dateTo, with both ends included. io and the dates are inserted
        /// unquoted, so they must already be values the database accepts in that position; empty
        /// dates make the statement invalid. On failure the error is shown and null is returned.
        /// </summary>
        private DataTable GetEtc(string tableName, string io, string dateFrom, string dateTo)
        {
            StringBuilder sbText = new StringBuilder();

            try
            {
                // Each AppendLine ends with a line break, and the server reads that break as
                // whitespace between the clauses.
                StringBuilder sb = new StringBuilder();

                sb.AppendLine(" SELECT CODE, ETC ");
                // tableName is inserted as given. PrintType10 passes Constants.Cash.CASHGUBUN for
                // both lookups.
                sb.AppendLine(" FROM " + tableName );
                // isnull turns a null ETC into '' before Len is applied, so rows without a note
                // are left out. In T-SQL, LEN ignores trailing blanks, so a note made only of
                // spaces is left out as well.
                sb.AppendLine(" WHERE Len(isnull(ETC, '')) > 0  AND  IO = "+ io);
                sb.AppendLine(" AND IODATE1 between " + dateFrom + " AND " + dateTo + " ");
                // This server-side order matches the ETC sort in PrintType10's Select, so the
                // notes are joined in this order.
                sb.AppendLine(" ORDER BY ETC ");

                // Only the first result set is used.
                DataSet ds = DataAccess.GetDataSet(sb.ToString());
                // If the result holds no table, Tables[0] throws, the catch shows the error and
                // null is returned.
                return ds.Tables[0];
                            
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
                return null;
            }
        }

        /// <summary>
        /// Uses the same filters as GetEtc, on IOPERS instead of ETC. Both results are matched to
        /// report rows by CODE.
        /// </summary>
        private DataTable GetIopers(string tableName, string io, string dateFrom, string dateTo)
        {
            StringBuilder sbText = new StringBuilder();

            try
            {
                StringBuilder sb = new StringBuilder();

                sb.AppendLine(" SELECT CODE, IOPERS ");
                sb.AppendLine(" FROM " + tableName);
                // As in GetEtc, rows with a null or empty IOPERS are left out. One code can return
                // several persons, and PrintType10 joins them.
                sb.AppendLine(" WHERE Len(isnull(IOPERS, '')) > 0  AND  IO = " + io);
                sb.AppendLine(" AND IODATE1 between " + dateFrom + " AND " + dateTo + " ");
                sb.AppendLine(" ORDER BY IOPERS ");

                DataSet ds = DataAccess.GetDataSet(sb.ToString());
                // Only the first result table is used, as in GetEtc.
                return ds.Tables[0];

            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
                return null;
            }
        }

        #endregion

        #region DESIGNER
        protected override void Dispose(bool disposing)
        {
            // components is never assigned in InitializeComponent, so this branch is skipped.
            // base.Dispose runs in every case.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드
        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(팀별기간단위인쇄));
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.radioPrintType15 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioPrintType14 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioPrintType22 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.chkEtc = new IxveNix.Win.Controls.DimodeCheckBox();
            this.radioPrintType13 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioPrintType88 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioPrintType12 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioPrintType10 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioPrintType9 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioPrintType8 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioPrintType7 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioPrintType6 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioPrintType5 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioPrintType4 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioPrintType3 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioPrintType2 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioPrintType1 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeGroupBox2 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.radioPrinter = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioScreen = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtTitle = new IxveNix.Win.Controls.DimodeTextBox();
            this.lblSusTitle = new IxveNix.Win.Controls.DimodeLabel();
            this.txtSubTitle1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtSubTitle2 = new IxveNix.Win.Controls.DimodeTextBox();
            this.lblPuser = new IxveNix.Win.Controls.DimodeLabel();
            this.txtPUSER = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeGroupBox3 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.btnPrint = new IxveNix.Win.Controls.DimodeButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeGroupBox1.SuspendLayout();
            this.dimodeGroupBox2.SuspendLayout();
            this.dimodeGroupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox3);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtPUSER);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblPuser);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtSubTitle2);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtSubTitle1);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblSusTitle);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnPrint);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtTitle);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox2);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(425, 321);
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.radioPrintType22);
            this.dimodeGroupBox1.Controls.Add(this.radioPrintType2);
            this.dimodeGroupBox1.Controls.Add(this.radioPrintType1);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "문서형식";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(5, 4);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(331, 114);
            this.dimodeGroupBox1.TabIndex = 0;
            // 
            // radioPrintType15
            // 
            this.radioPrintType15.AutoSize = true;
            this.radioPrintType15.BackColor = System.Drawing.Color.Transparent;
            this.radioPrintType15.Location = new System.Drawing.Point(56, 265);
            this.radioPrintType15.Name = "radioPrintType15";
            this.radioPrintType15.Size = new System.Drawing.Size(115, 16);
            this.radioPrintType15.TabIndex = 16;
            this.radioPrintType15.Text = "전체 재정 보고서";
            this.radioPrintType15.UseVisualStyleBackColor = true;
            this.radioPrintType15.CheckedChanged += new System.EventHandler(this.radioPrintType15_CheckedChanged);
            // 
            // radioPrintType14
            // 
            this.radioPrintType14.AutoSize = true;
            this.radioPrintType14.BackColor = System.Drawing.Color.Transparent;
            this.radioPrintType14.Location = new System.Drawing.Point(56, 63);
            this.radioPrintType14.Name = "radioPrintType14";
            this.radioPrintType14.Size = new System.Drawing.Size(117, 16);
            this.radioPrintType14.TabIndex = 5;
            this.radioPrintType14.Text = "수입내역서(합산)";
            this.radioPrintType14.UseVisualStyleBackColor = true;
            this.radioPrintType14.CheckedChanged += new System.EventHandler(this.radioPrintType14_CheckedChanged);
            // 
            // radioPrintType22
            // 
            this.radioPrintType22.AutoSize = true;
            this.radioPrintType22.BackColor = System.Drawing.Color.Transparent;
            this.radioPrintType22.Location = new System.Drawing.Point(19, 70);
            this.radioPrintType22.Name = "radioPrintType22";
            this.radioPrintType22.Size = new System.Drawing.Size(217, 16);
            this.radioPrintType22.TabIndex = 2;
            this.radioPrintType22.Text = "정식(예산,누계, 관/항/목으로 보기)";
            this.radioPrintType22.UseVisualStyleBackColor = true;
            this.radioPrintType22.CheckedChanged += new System.EventHandler(this.radioPrintType22_CheckedChanged);
            // 
            // chkEtc
            // 
            this.chkEtc.AutoSize = true;
            this.chkEtc.BackColor = System.Drawing.Color.Transparent;
            this.chkEtc.CheckedByNumber = 0;
            this.chkEtc.CheckedByStar = "";
            this.chkEtc.CheckedByYN = "N";
            this.chkEtc.Location = new System.Drawing.Point(167, 224);
            this.chkEtc.Name = "chkEtc";
            this.chkEtc.Size = new System.Drawing.Size(96, 16);
            this.chkEtc.TabIndex = 14;
            this.chkEtc.Text = "비고내역출력";
            this.chkEtc.UseVisualStyleBackColor = true;
            // 
            // radioPrintType13
            // 
            this.radioPrintType13.AutoSize = true;
            this.radioPrintType13.BackColor = System.Drawing.Color.Transparent;
            this.radioPrintType13.Location = new System.Drawing.Point(56, 243);
            this.radioPrintType13.Name = "radioPrintType13";
            this.radioPrintType13.Size = new System.Drawing.Size(93, 16);
            this.radioPrintType13.TabIndex = 15;
            this.radioPrintType13.Text = "주계표(추가)";
            this.radioPrintType13.UseVisualStyleBackColor = true;
            this.radioPrintType13.CheckedChanged += new System.EventHandler(this.radioPrintType13_CheckedChanged);
            // 
            // radioPrintType88
            // 
            this.radioPrintType88.AutoSize = true;
            this.radioPrintType88.BackColor = System.Drawing.Color.Transparent;
            this.radioPrintType88.Location = new System.Drawing.Point(56, 203);
            this.radioPrintType88.Name = "radioPrintType88";
            this.radioPrintType88.Size = new System.Drawing.Size(83, 16);
            this.radioPrintType88.TabIndex = 12;
            this.radioPrintType88.Text = "지출결의서";
            this.radioPrintType88.UseVisualStyleBackColor = true;
            this.radioPrintType88.CheckedChanged += new System.EventHandler(this.radioPrintType88_CheckedChanged);
            // 
            // radioPrintType12
            // 
            this.radioPrintType12.AutoSize = true;
            this.radioPrintType12.BackColor = System.Drawing.Color.Transparent;
            this.radioPrintType12.Location = new System.Drawing.Point(56, 43);
            this.radioPrintType12.Name = "radioPrintType12";
            this.radioPrintType12.Size = new System.Drawing.Size(117, 16);
            this.radioPrintType12.TabIndex = 4;
            this.radioPrintType12.Text = "수입내역서(상세)";
            this.radioPrintType12.UseVisualStyleBackColor = true;
            this.radioPrintType12.CheckedChanged += new System.EventHandler(this.radioPrintType12_CheckedChanged);
            // 
            // radioPrintType10
            // 
            this.radioPrintType10.AutoSize = true;
            this.radioPrintType10.BackColor = System.Drawing.Color.Transparent;
            this.radioPrintType10.Location = new System.Drawing.Point(56, 223);
            this.radioPrintType10.Name = "radioPrintType10";
            this.radioPrintType10.Size = new System.Drawing.Size(107, 16);
            this.radioPrintType10.TabIndex = 13;
            this.radioPrintType10.Text = "재정상황보고서";
            this.radioPrintType10.UseVisualStyleBackColor = true;
            this.radioPrintType10.CheckedChanged += new System.EventHandler(this.radioPrintType10_CheckedChanged);
            // 
            // radioPrintType9
            // 
            this.radioPrintType9.AutoSize = true;
            this.radioPrintType9.BackColor = System.Drawing.Color.Transparent;
            this.radioPrintType9.Location = new System.Drawing.Point(56, 163);
            this.radioPrintType9.Name = "radioPrintType9";
            this.radioPrintType9.Size = new System.Drawing.Size(71, 16);
            this.radioPrintType9.TabIndex = 10;
            this.radioPrintType9.Text = "입금전표";
            this.radioPrintType9.UseVisualStyleBackColor = true;
            this.radioPrintType9.CheckedChanged += new System.EventHandler(this.radioPrintType9_CheckedChanged);
            // 
            // radioPrintType8
            // 
            this.radioPrintType8.AutoSize = true;
            this.radioPrintType8.BackColor = System.Drawing.Color.Transparent;
            this.radioPrintType8.Location = new System.Drawing.Point(56, 183);
            this.radioPrintType8.Name = "radioPrintType8";
            this.radioPrintType8.Size = new System.Drawing.Size(71, 16);
            this.radioPrintType8.TabIndex = 11;
            this.radioPrintType8.Text = "출금전표";
            this.radioPrintType8.UseVisualStyleBackColor = true;
            this.radioPrintType8.CheckedChanged += new System.EventHandler(this.radioPrintType8_CheckedChanged);
            // 
            // radioPrintType7
            // 
            this.radioPrintType7.AutoSize = true;
            this.radioPrintType7.BackColor = System.Drawing.Color.Transparent;
            this.radioPrintType7.Location = new System.Drawing.Point(56, 143);
            this.radioPrintType7.Name = "radioPrintType7";
            this.radioPrintType7.Size = new System.Drawing.Size(137, 16);
            this.radioPrintType7.TabIndex = 9;
            this.radioPrintType7.Text = "정식(예산,누계) 추가";
            this.radioPrintType7.UseVisualStyleBackColor = true;
            this.radioPrintType7.CheckedChanged += new System.EventHandler(this.radioPrintType7_CheckedChanged);
            // 
            // radioPrintType6
            // 
            this.radioPrintType6.AutoSize = true;
            this.radioPrintType6.BackColor = System.Drawing.Color.Transparent;
            this.radioPrintType6.Location = new System.Drawing.Point(56, 123);
            this.radioPrintType6.Name = "radioPrintType6";
            this.radioPrintType6.Size = new System.Drawing.Size(95, 16);
            this.radioPrintType6.TabIndex = 8;
            this.radioPrintType6.Text = "항목별일계표";
            this.radioPrintType6.UseVisualStyleBackColor = true;
            this.radioPrintType6.CheckedChanged += new System.EventHandler(this.radioPrintType6_CheckedChanged);
            // 
            // radioPrintType5
            // 
            this.radioPrintType5.AutoSize = true;
            this.radioPrintType5.BackColor = System.Drawing.Color.Transparent;
            this.radioPrintType5.Location = new System.Drawing.Point(56, 103);
            this.radioPrintType5.Name = "radioPrintType5";
            this.radioPrintType5.Size = new System.Drawing.Size(83, 16);
            this.radioPrintType5.TabIndex = 7;
            this.radioPrintType5.Text = "회계보고서";
            this.radioPrintType5.UseVisualStyleBackColor = true;
            this.radioPrintType5.CheckedChanged += new System.EventHandler(this.radioPrintType5_CheckedChanged);
            // 
            // radioPrintType4
            // 
            this.radioPrintType4.AutoSize = true;
            this.radioPrintType4.BackColor = System.Drawing.Color.Transparent;
            this.radioPrintType4.Location = new System.Drawing.Point(56, 83);
            this.radioPrintType4.Name = "radioPrintType4";
            this.radioPrintType4.Size = new System.Drawing.Size(87, 16);
            this.radioPrintType4.TabIndex = 6;
            this.radioPrintType4.Text = "지출 내역서";
            this.radioPrintType4.UseVisualStyleBackColor = true;
            this.radioPrintType4.CheckedChanged += new System.EventHandler(this.radioPrintType4_CheckedChanged);
            // 
            // radioPrintType3
            // 
            this.radioPrintType3.AutoSize = true;
            this.radioPrintType3.BackColor = System.Drawing.Color.Transparent;
            this.radioPrintType3.Location = new System.Drawing.Point(56, 23);
            this.radioPrintType3.Name = "radioPrintType3";
            this.radioPrintType3.Size = new System.Drawing.Size(139, 16);
            this.radioPrintType3.TabIndex = 3;
            this.radioPrintType3.Text = "주계표, 월결산보고서";
            this.radioPrintType3.UseVisualStyleBackColor = true;
            this.radioPrintType3.CheckedChanged += new System.EventHandler(this.radioPrintType3_CheckedChanged);
            // 
            // radioPrintType2
            // 
            this.radioPrintType2.AutoSize = true;
            this.radioPrintType2.BackColor = System.Drawing.Color.Transparent;
            this.radioPrintType2.Location = new System.Drawing.Point(19, 50);
            this.radioPrintType2.Name = "radioPrintType2";
            this.radioPrintType2.Size = new System.Drawing.Size(109, 16);
            this.radioPrintType2.TabIndex = 1;
            this.radioPrintType2.Text = "정식(예산,누계)";
            this.radioPrintType2.UseVisualStyleBackColor = true;
            this.radioPrintType2.CheckedChanged += new System.EventHandler(this.radioPrintType2_CheckedChanged);
            // 
            // radioPrintType1
            // 
            this.radioPrintType1.AutoSize = true;
            this.radioPrintType1.BackColor = System.Drawing.Color.Transparent;
            this.radioPrintType1.Checked = true;
            this.radioPrintType1.Location = new System.Drawing.Point(19, 30);
            this.radioPrintType1.Name = "radioPrintType1";
            this.radioPrintType1.Size = new System.Drawing.Size(47, 16);
            this.radioPrintType1.TabIndex = 0;
            this.radioPrintType1.TabStop = true;
            this.radioPrintType1.Text = "정식";
            this.radioPrintType1.UseVisualStyleBackColor = true;
            this.radioPrintType1.CheckedChanged += new System.EventHandler(this.radioPrintType1_CheckedChanged);
            // 
            // dimodeGroupBox2
            // 
            this.dimodeGroupBox2.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.dimodeGroupBox2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox2.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox2.BorderThickness = 1F;
            this.dimodeGroupBox2.Controls.Add(this.radioPrinter);
            this.dimodeGroupBox2.Controls.Add(this.radioScreen);
            this.dimodeGroupBox2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.GroupImage = null;
            this.dimodeGroupBox2.GroupTitle = "인쇄방향";
            this.dimodeGroupBox2.Location = new System.Drawing.Point(5, 226);
            this.dimodeGroupBox2.Name = "dimodeGroupBox2";
            this.dimodeGroupBox2.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox2.PaintGroupBox = false;
            this.dimodeGroupBox2.RoundCorners = 3;
            this.dimodeGroupBox2.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox2.ShadowControl = true;
            this.dimodeGroupBox2.ShadowThickness = 4;
            this.dimodeGroupBox2.Size = new System.Drawing.Size(331, 90);
            this.dimodeGroupBox2.TabIndex = 1;
            // 
            // radioPrinter
            // 
            this.radioPrinter.AutoSize = true;
            this.radioPrinter.BackColor = System.Drawing.Color.Transparent;
            this.radioPrinter.Location = new System.Drawing.Point(36, 58);
            this.radioPrinter.Name = "radioPrinter";
            this.radioPrinter.Size = new System.Drawing.Size(59, 16);
            this.radioPrinter.TabIndex = 1;
            this.radioPrinter.Text = "프린터";
            this.radioPrinter.UseVisualStyleBackColor = true;
            // 
            // radioScreen
            // 
            this.radioScreen.AutoSize = true;
            this.radioScreen.BackColor = System.Drawing.Color.Transparent;
            this.radioScreen.Checked = true;
            this.radioScreen.Location = new System.Drawing.Point(36, 36);
            this.radioScreen.Name = "radioScreen";
            this.radioScreen.Size = new System.Drawing.Size(47, 16);
            this.radioScreen.TabIndex = 0;
            this.radioScreen.TabStop = true;
            this.radioScreen.Text = "화면";
            this.radioScreen.UseVisualStyleBackColor = true;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.Location = new System.Drawing.Point(10, 128);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(85, 12);
            this.dimodeLabel1.TabIndex = 2;
            this.dimodeLabel1.Text = "인쇄 양식 제목";
            // 
            // txtTitle
            // 
            this.txtTitle.BackColor = System.Drawing.SystemColors.Window;
            this.txtTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTitle.Location = new System.Drawing.Point(98, 124);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(229, 21);
            this.txtTitle.TabIndex = 0;
            this.txtTitle.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.String;
            // 
            // lblSusTitle
            // 
            this.lblSusTitle.AutoSize = true;
            this.lblSusTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblSusTitle.Location = new System.Drawing.Point(10, 159);
            this.lblSusTitle.Name = "lblSusTitle";
            this.lblSusTitle.Size = new System.Drawing.Size(97, 12);
            this.lblSusTitle.TabIndex = 131;
            this.lblSusTitle.Text = "인쇄 양식 소제목";
            this.lblSusTitle.Visible = false;
            // 
            // txtSubTitle1
            // 
            this.txtSubTitle1.BackColor = System.Drawing.SystemColors.Window;
            this.txtSubTitle1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSubTitle1.Location = new System.Drawing.Point(113, 151);
            this.txtSubTitle1.Name = "txtSubTitle1";
            this.txtSubTitle1.Size = new System.Drawing.Size(214, 21);
            this.txtSubTitle1.TabIndex = 1;
            this.txtSubTitle1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.String;
            this.txtSubTitle1.Visible = false;
            // 
            // txtSubTitle2
            // 
            this.txtSubTitle2.BackColor = System.Drawing.SystemColors.Window;
            this.txtSubTitle2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSubTitle2.Location = new System.Drawing.Point(113, 174);
            this.txtSubTitle2.Name = "txtSubTitle2";
            this.txtSubTitle2.Size = new System.Drawing.Size(214, 21);
            this.txtSubTitle2.TabIndex = 2;
            this.txtSubTitle2.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.String;
            this.txtSubTitle2.Visible = false;
            // 
            // lblPuser
            // 
            this.lblPuser.AutoSize = true;
            this.lblPuser.BackColor = System.Drawing.Color.Transparent;
            this.lblPuser.Location = new System.Drawing.Point(10, 207);
            this.lblPuser.Name = "lblPuser";
            this.lblPuser.Size = new System.Drawing.Size(41, 12);
            this.lblPuser.TabIndex = 132;
            this.lblPuser.Text = "사용자";
            // 
            // txtPUSER
            // 
            this.txtPUSER.BackColor = System.Drawing.SystemColors.Window;
            this.txtPUSER.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPUSER.Location = new System.Drawing.Point(98, 201);
            this.txtPUSER.Name = "txtPUSER";
            this.txtPUSER.Size = new System.Drawing.Size(229, 21);
            this.txtPUSER.TabIndex = 3;
            this.txtPUSER.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.String;
            // 
            // dimodeGroupBox3
            // 
            this.dimodeGroupBox3.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox3.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.dimodeGroupBox3.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox3.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox3.BorderThickness = 1F;
            this.dimodeGroupBox3.Controls.Add(this.radioPrintType15);
            this.dimodeGroupBox3.Controls.Add(this.radioPrintType3);
            this.dimodeGroupBox3.Controls.Add(this.radioPrintType14);
            this.dimodeGroupBox3.Controls.Add(this.radioPrintType4);
            this.dimodeGroupBox3.Controls.Add(this.radioPrintType5);
            this.dimodeGroupBox3.Controls.Add(this.chkEtc);
            this.dimodeGroupBox3.Controls.Add(this.radioPrintType6);
            this.dimodeGroupBox3.Controls.Add(this.radioPrintType13);
            this.dimodeGroupBox3.Controls.Add(this.radioPrintType7);
            this.dimodeGroupBox3.Controls.Add(this.radioPrintType88);
            this.dimodeGroupBox3.Controls.Add(this.radioPrintType8);
            this.dimodeGroupBox3.Controls.Add(this.radioPrintType12);
            this.dimodeGroupBox3.Controls.Add(this.radioPrintType9);
            this.dimodeGroupBox3.Controls.Add(this.radioPrintType10);
            this.dimodeGroupBox3.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox3.GroupImage = null;
            this.dimodeGroupBox3.GroupTitle = "";
            this.dimodeGroupBox3.Location = new System.Drawing.Point(559, 112);
            this.dimodeGroupBox3.Name = "dimodeGroupBox3";
            this.dimodeGroupBox3.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox3.PaintGroupBox = false;
            this.dimodeGroupBox3.RoundCorners = 3;
            this.dimodeGroupBox3.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox3.ShadowControl = true;
            this.dimodeGroupBox3.ShadowThickness = 4;
            this.dimodeGroupBox3.Size = new System.Drawing.Size(335, 341);
            this.dimodeGroupBox3.TabIndex = 133;
            // 
            // btnPrint
            // 
            this.btnPrint.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPrint.BackgroundImage")));
            this.btnPrint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPrint.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Office2007;
            this.btnPrint.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Print;
            this.btnPrint.FlatAppearance.BorderSize = 0;
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPrint.ForeColor = System.Drawing.Color.White;
            this.btnPrint.Location = new System.Drawing.Point(338, 14);
            this.btnPrint.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Application;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 4;
            this.btnPrint.Text = "인쇄(&P)";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClose.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Office2007;
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Close;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(338, 42);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Application;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // 팀별기간단위인쇄
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(425, 321);
            this.Name = "팀별기간단위인쇄";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "팀별 기간단위인쇄";
            this.Load += new System.EventHandler(this.기간단위인쇄_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.기간단위인쇄_FormClosed);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            this.dimodeGroupBox2.ResumeLayout(false);
            this.dimodeGroupBox2.PerformLayout();
            this.dimodeGroupBox3.ResumeLayout(false);
            this.dimodeGroupBox3.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
        #endregion
    }
}
