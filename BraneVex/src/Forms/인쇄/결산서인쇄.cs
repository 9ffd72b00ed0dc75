/*
 * Lets the user pick one of eight settlement-statement layouts, a screen or printer target and a
 * report title, then opens a 새레포트출력 report form filled from this form's public fields. The caller
 * assigns _dataTable1, the period texts, the title texts and the total amounts after construction
 * and before showing the form, because Load reads _monthGap and the month titles to label and
 * reveal the split-period options. Load restores three title boxes from the registry, and
 * FormClosed writes them back, so typed titles carry over to the next opening. Choosing a layout
 * calls ShowHideControl to reset the title and toggle the month-title boxes. The print button then
 * runs the matching PrintType method, which copies the values into a new report form with its own
 * .frx file name and shows it modally.
 */
using System;
using System.Data;
using System.Windows.Forms;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using BraneVex.Forms.공통;

namespace BraneVex.Forms.인쇄
{
	public partial class 결산서인쇄 : DimodeBaseSDI
	{
        /// <summary>
        /// Every print method hands _dataTable1 to the report as its data, and PrintType6_calnevel
        /// also reads and edits rows of it, so this table must be assigned before printing.
        /// </summary>
        public DataTable _dataTable1 = null;
        public DataTable _dataTable2 = null;
        public DataTable _dataTable3 = null;
        public DataTable _dataTable4 = null;
        /// <summary>
        /// Compared as text in Load: "2" reveals the two-month split option and "3" the three-month
        /// one. Any other value, including the empty default, keeps both hidden, and the value is
        /// also shown inside the sixth option's label.
        /// </summary>
        public string _monthGap = "";
        public string _span = "";
        public string _span1 = "";
        public string _monthTitle1 = "";
        public string _monthTitle2 = "";
        public string _monthTitle3 = "";
        public string _formulaIoTitle1 = "";
        public string _formulaIoTitle2 = "";
        public string _formulaBeforeTitle = "";
        public string _formulaHeapTitle = "";
        public string _formulaThisTitle = "";
        public string _formulaMonthTitle = "";
        /// <summary>
        /// Passed unchanged to every report form as a decimal.
        /// </summary>
        public decimal _tyear = 0;
        /// <summary>
        /// These four amounts arrive as text that may hold thousands separators. Each print method
        /// that sends them strips the commas before converting, so "1,234,000" becomes 1234000 and
        /// an empty string becomes 0.
        /// </summary>
        public string _beforetrans = "";
        public string _zan = "";
        public string _afterTotali = "";
        public string _afterTotalo = "";

		/// <summary>
		/// Only builds the controls. Public fields set after this call but before Show are still
		/// seen by Load.
		/// </summary>
		public 결산서인쇄()
		{
			InitializeComponent();
		}

        #region Method PrintButton_Click 인쇄버튼 선택시
		/// <summary>
		/// The checks run in order from type 1 to type 8 and the first checked button wins. Each
		/// print method catches and reports its own exceptions, so none reach this handler from
		/// them.
		/// </summary>
		private void btnPrint_Click(object sender, EventArgs e)
		{
			try
			{
				if (radioPrintType1.Checked) //예산서 준비
					PrintType1();
				else if (radioPrintType2.Checked) //년간 결산서
					PrintType2();
				else if (radioPrintType3.Checked) //결산서(약식)
					PrintType3();
				else if (radioPrintType4.Checked) //결산서(약식누계)
					PrintType4();
				else if (radioPrintType5.Checked) //단기 결산서
					PrintType5();
				else if (radioPrintType6.Checked) //단기 결산서
				{
                    // The comparison is exact and case-sensitive, so only "calnevel" selects the
                    // table-derived totals.
                    if(IxveNix.Win.Constants.LanroTec.C_ENV.Equals("calnevel"))
                        PrintType6_calnevel();
                    else
					    PrintType6();
				}
				else if (radioPrintType7.Checked) //단기 결산서
					PrintType7();
				else if (radioPrintType8.Checked) //단기 결산서
					PrintType8();
			}
			finally
			{
			}
		}

		/// <summary>
		/// Budget-preparation layout using "3resiop.frx". It is the only layout that also sends
		/// Constants.Cash.CASHGUBUNNAME as the subtitle. When USEFASTREPORT is false, nothing is
		/// built and the click has no effect.
		/// </summary>
		private void PrintType1()
		{

			try
			{
				// True sends the report to the printer; false, the default because radioScreen
				// starts checked, shows it on screen.
				Boolean printMode = false;
				if (radioPrinter.Checked)
					printMode = true;

				if (IxveNix.Win.Constants.USEFASTREPORT)
				{
					Forms.공통.새레포트출력 frm = new BraneVex.Forms.공통.새레포트출력();
					// Every single quote is removed from the typed title, so "a'b" reaches the
					// report as "ab"; the two hidden title boxes below get the same treatment.
					frm._title = txtTitle.Text.Replace("'", "");
					frm._span = this._span;
					frm._span1 = this._span1;
					frm._formulaIoTitle1 = txtIoTitle1.Text.Replace("'", "");
					frm._formulaIoTitle2 = txtIoTitle2.Text.Replace("'", "");
					frm._formulaBeforeTitle = this._formulaBeforeTitle;
					frm._formulaHeapTitle = this._formulaHeapTitle;
					frm._formulaThisTitle = this._formulaThisTitle;
					frm._tyear = this._tyear;
                    // An empty field gives 0. Otherwise commas are removed and Convert.ToDecimal
                    // parses with the current culture, so text like "12a" throws FormatException.
                    // A null field throws on Equals. Either way the catch below reports it and no
                    // report opens.
                    if (this._beforetrans.Equals(""))
                    {
                        frm._formulaBeforetrans = 0;
                    }
                    else
                    {
                        frm._formulaBeforetrans = Convert.ToDecimal(this._beforetrans.Replace(",", ""));
                    }
                    if (this._zan.Equals(""))
                    {
                        frm._formulaZan = 0;
                    }
                    else
                    {
                        frm._formulaZan = Convert.ToDecimal(this._zan.Replace(",", ""));
                    }
                    if (this._afterTotali.Equals(""))
                    {
                        frm._formulaAfterTotali = 0;
                    }
                    else
                    {
                        frm._formulaAfterTotali = Convert.ToDecimal(this._afterTotali.Replace(",", ""));
                    }
                    if (this._afterTotalo.Equals(""))
                    {
                        frm._formulaAfterTotalo = 0;
                    }
                    else
                    {
                        frm._formulaAfterTotalo = Convert.ToDecimal(this._afterTotalo.Replace(",", ""));
                    }
					frm._reportName = "3resiop.frx";
                    frm._subTitle = Constants.Cash.CASHGUBUNNAME;
					frm._dataTable = this._dataTable1;
					frm._printMode = printMode;
					// Blocks until the report form is closed, so this dialog stays behind it and
					// can print again afterwards.
					frm.ShowDialog();
				}
			}
			catch (Exception e)
			{
				// Any failure while filling or showing the report is shown through DisplayError
				// with this form's name, and this dialog remains open.
				DisplayError(this.Name, e.Message, e);
			}
		}

		/// <summary>
		/// Yearly statement: the same inputs as type 1 without the subtitle, printed with
		/// "3resio3.frx". It also does nothing unless USEFASTREPORT is true.
		/// </summary>
		private void PrintType2()
		{
			try
			{
				Boolean printMode = false;
				if (radioPrinter.Checked)
					printMode = true;

				if (IxveNix.Win.Constants.USEFASTREPORT)
				{
					Forms.공통.새레포트출력 frm = new BraneVex.Forms.공통.새레포트출력();
					frm._title = txtTitle.Text.Replace("'", "");
					frm._span = this._span;
					frm._span1 = this._span1;

					frm._formulaIoTitle1 = txtIoTitle1.Text.Replace("'", "");
					frm._formulaIoTitle2 = txtIoTitle2.Text.Replace("'", "");
					frm._formulaBeforeTitle = this._formulaBeforeTitle;
					frm._formulaHeapTitle = this._formulaHeapTitle;
					frm._formulaThisTitle = this._formulaThisTitle;
					frm._tyear = this._tyear;
                    if (this._beforetrans.Equals(""))
                    {
                        frm._formulaBeforetrans = 0;
                    }
                    else
                    {
                        frm._formulaBeforetrans = Convert.ToDecimal(this._beforetrans.Replace(",", ""));
                    }
                    if (this._zan.Equals(""))
                    {
                        frm._formulaZan = 0;
                    }
                    else
                    {
                        frm._formulaZan = Convert.ToDecimal(this._zan.Replace(",", ""));
                    }
                    if (this._afterTotali.Equals(""))
                    {
                        frm._formulaAfterTotali = 0;
                    }
                    else
                    {
                        frm._formulaAfterTotali = Convert.ToDecimal(this._afterTotali.Replace(",", ""));
                    }
                    if (this._afterTotalo.Equals(""))
                    {
                        frm._formulaAfterTotalo = 0;
                    }
                    else
                    {
                        frm._formulaAfterTotalo = Convert.ToDecimal(this._afterTotalo.Replace(",", ""));
                    }

					frm._reportName = "3resio3.frx";
					frm._dataTable = this._dataTable1;
					frm._printMode = printMode;
					frm.ShowDialog();
				}
			}
			catch (Exception e)
			{
				DisplayError(this.Name, e.Message, e);
			}
		}

		/// <summary>
		/// Abbreviated statement using "resio4new.frx", with the same title and total handling as
		/// type 2.
		/// </summary>
		private void PrintType3()
		{
			try
			{
				Boolean printMode = false;
				if (radioPrinter.Checked)
					printMode = true;

				if (IxveNix.Win.Constants.USEFASTREPORT)
				{
					Forms.공통.새레포트출력 frm = new BraneVex.Forms.공통.새레포트출력();
					frm._title = txtTitle.Text.Replace("'", "");
					frm._span = this._span;
					frm._span1 = this._span1;

					frm._formulaIoTitle1 = txtIoTitle1.Text.Replace("'", "");
					frm._formulaIoTitle2 = txtIoTitle2.Text.Replace("'", "");
					frm._formulaBeforeTitle = this._formulaBeforeTitle;
					frm._formulaHeapTitle = this._formulaHeapTitle;
					frm._formulaThisTitle = this._formulaThisTitle;
					frm._tyear = this._tyear;
                    if (this._beforetrans.Equals(""))
                    {
                        frm._formulaBeforetrans = 0;
                    }
                    else
                    {
                        frm._formulaBeforetrans = Convert.ToDecimal(this._beforetrans.Replace(",", ""));
                    }
                    if (this._zan.Equals(""))
                    {
                        frm._formulaZan = 0;
                    }
                    else
                    {
                        frm._formulaZan = Convert.ToDecimal(this._zan.Replace(",", ""));
                    }
                    if (this._afterTotali.Equals(""))
                    {
                        frm._formulaAfterTotali = 0;
                    }
                    else
                    {
                        frm._formulaAfterTotali = Convert.ToDecimal(this._afterTotali.Replace(",", ""));
                    }
                    if (this._afterTotalo.Equals(""))
                    {
                        frm._formulaAfterTotalo = 0;
                    }
                    else
                    {
                        frm._formulaAfterTotalo = Convert.ToDecimal(this._afterTotalo.Replace(",", ""));
                    }

					frm._reportName = "resio4new.frx";
					frm._dataTable = this._dataTable1;
					frm._printMode = printMode;
					frm.ShowDialog();
				}
			}
			catch (Exception e)
			{
				DisplayError(this.Name, e.Message, e);
			}
		}

		/// <summary>
		/// Abbreviated cumulative statement using "3resio5.frx", with the same inputs as types 2
		/// and 3.
		/// </summary>
		private void PrintType4()
		{
			try
			{
				Boolean printMode = false;
				if (radioPrinter.Checked)
					printMode = true;

				if (IxveNix.Win.Constants.USEFASTREPORT)
				{
					Forms.공통.새레포트출력 frm = new BraneVex.Forms.공통.새레포트출력();
					frm._title = txtTitle.Text.Replace("'", "");
					frm._span = this._span;
					frm._span1 = this._span1;

					frm._formulaIoTitle1 = txtIoTitle1.Text.Replace("'", "");
					frm._formulaIoTitle2 = txtIoTitle2.Text.Replace("'", "");
					frm._formulaBeforeTitle = this._formulaBeforeTitle;
					frm._formulaHeapTitle = this._formulaHeapTitle;
					frm._formulaThisTitle = this._formulaThisTitle;
					frm._tyear = this._tyear;
                    if (this._beforetrans.Equals(""))
                    {
                        frm._formulaBeforetrans = 0;
                    }
                    else
                    {
                        frm._formulaBeforetrans = Convert.ToDecimal(this._beforetrans.Replace(",", ""));
                    }
                    if (this._zan.Equals(""))
                    {
                        frm._formulaZan = 0;
                    }
                    else
                    {
                        frm._formulaZan = Convert.ToDecimal(this._zan.Replace(",", ""));
                    }
                    if (this._afterTotali.Equals(""))
                    {
                        frm._formulaAfterTotali = 0;
                    }
                    else
                    {
                        frm._formulaAfterTotali = Convert.ToDecimal(this._afterTotali.Replace(",", ""));
                    }
                    if (this._afterTotalo.Equals(""))
                    {
                        frm._formulaAfterTotalo = 0;
                    }
                    else
                    {
                        frm._formulaAfterTotalo = Convert.ToDecimal(this._afterTotalo.Replace(",", ""));
                    }

					frm._reportName = "3resio5.frx";
					frm._dataTable = this._dataTable1;
					frm._printMode = printMode;
					frm.ShowDialog();
				}	
			}
			catch (Exception e)
			{
				DisplayError(this.Name, e.Message, e);
			}
		}

		/// <summary>
		/// Short statement over the whole period using "3resio1.frx". Like types 1 to 4, it needs
		/// USEFASTREPORT.
		/// </summary>
		private void PrintType5()
		{
			try
			{
				Boolean printMode = false;
				if (radioPrinter.Checked)
					printMode = true;

				if (IxveNix.Win.Constants.USEFASTREPORT)
				{
					BraneVex.Forms.공통.새레포트출력 frm = new BraneVex.Forms.공통.새레포트출력();
					frm._title = txtTitle.Text.Replace("'", "");
                    frm._span = this._span;
                    frm._span1 = this._span1;

					frm._formulaIoTitle1 = txtIoTitle1.Text.Replace("'", "");
					frm._formulaIoTitle2 = txtIoTitle2.Text.Replace("'", "");
					frm._formulaBeforeTitle = this._formulaBeforeTitle;
					frm._formulaHeapTitle = this._formulaHeapTitle;
                    // This layout passes none of the four totals. When C_ENV is "drabenex", the
                    // month title is sent in place of the this-period title, so the report
                    // receives only one of the two.
                    if (IxveNix.Win.Constants.LanroTec.C_ENV.Equals("drabenex"))
                        frm._monthTitle = this._formulaMonthTitle;
                    else
					    frm._formulaThisTitle = this._formulaThisTitle;
					frm._tyear = this._tyear;

					frm._reportName = "3resio1.frx";
					frm._dataTable = this._dataTable1;
					frm._printMode = printMode;
					frm.ShowDialog();
				}	
			}
			catch (Exception e)
			{
				DisplayError(this.Name, e.Message, e);
			}
		}

		/// <summary>
		/// Summed-months layout using "resio3.frx". It sends both the this-period title and the
		/// month title, but none of the four total amounts. The print button uses this version
		/// unless C_ENV is "calnevel".
		/// </summary>
		private void PrintType6()
		{
			try
			{
				Boolean printMode = false;
				if (radioPrinter.Checked)
					printMode = true;

				if (IxveNix.Win.Constants.USEFASTREPORT)
				{
					Forms.공통.새레포트출력 frm = new BraneVex.Forms.공통.새레포트출력();
					frm._title = txtTitle.Text.Replace("'", "");
					frm._span = this._span;
					frm._span1 = this._span1;

					frm._formulaIoTitle1 = txtIoTitle1.Text.Replace("'", "");
					frm._formulaIoTitle2 = txtIoTitle2.Text.Replace("'", "");
					frm._formulaBeforeTitle = this._formulaBeforeTitle;
					frm._formulaHeapTitle = this._formulaHeapTitle;
					frm._formulaThisTitle = this._formulaThisTitle;
                    frm._monthTitle = this._formulaMonthTitle;
                    frm._tyear = this._tyear;

                    frm._reportName = "resio3.frx";
                    frm._dataTable = this._dataTable1;
                    frm._printMode = printMode;
					frm.ShowDialog();
				}
			}
			catch (Exception e)
			{
				DisplayError(this.Name, e.Message, e);
			}
		}

        /// <summary>
        /// Same report file and titles as PrintType6, but it runs without checking USEFASTREPORT.
        /// It first fills the four totals from the text fields, as the other layouts do, and then
        /// overwrites some of them with values read from _dataTable1.
        /// </summary>
        private void PrintType6_calnevel()
        {
            try
            {
                Boolean printMode = false;
                if (radioPrinter.Checked)
                    printMode = true;

                BraneVex.Forms.공통.새레포트출력 frm = new BraneVex.Forms.공통.새레포트출력();
                frm._title = txtTitle.Text.Replace("'", "");
                frm._span = this._span;
                frm._span1 = this._span1;

                frm._formulaIoTitle1 = txtIoTitle1.Text.Replace("'", "");
                frm._formulaIoTitle2 = txtIoTitle2.Text.Replace("'", "");
                frm._formulaBeforeTitle = this._formulaBeforeTitle;
                frm._formulaHeapTitle = this._formulaHeapTitle;
                frm._formulaThisTitle = this._formulaThisTitle;
                frm._monthTitle = this._formulaMonthTitle;
                frm._tyear = this._tyear;
                if (this._beforetrans.Equals(""))
                {
                    frm._formulaBeforetrans = 0;
                }
                else
                {
                    frm._formulaBeforetrans = Convert.ToDecimal(this._beforetrans.Replace(",", ""));
                }
                if (this._zan.Equals(""))
                {
                    frm._formulaZan = 0;
                }
                else
                {
                    frm._formulaZan = Convert.ToDecimal(this._zan.Replace(",", ""));
                }
                if (this._afterTotali.Equals(""))
                {
                    frm._formulaAfterTotali = 0;
                }
                else
                {
                    frm._formulaAfterTotali = Convert.ToDecimal(this._afterTotali.Replace(",", ""));
                }
                if (this._afterTotalo.Equals(""))
                {
                    frm._formulaAfterTotalo = 0;
                }
                else
                {
                    frm._formulaAfterTotalo = Convert.ToDecimal(this._afterTotalo.Replace(",", ""));
                }

                frm._reportName = "resio3.frx";
                frm._dataTable = this._dataTable1;
                frm._printMode = printMode;

                // Both filters are built by appending a constant code to the column test. A null
                // _dataTable1, or a filter the table cannot evaluate, throws, and the catch
                // reports it.
                DataRow[] dataRow2 = this._dataTable1.Select("CODE = " + Constants.RdnameDef.INGUGU01);
                DataRow[] dataRow = this._dataTable1.Select("IO = 1 AND CODE = " + Constants.RdnameDef.INGUGU02);

                // With no matching row, the value taken from _beforetrans above stays in place.
                if (dataRow.Length > 0)
                {
                    // Only the first matching row is used. A DBNull AFTER counts as zero, the same
                    // as for the two rows below.
                    frm._formulaBeforetrans = Convert.IsDBNull(dataRow[0]["AFTER"]) ? 0 : Convert.ToDecimal(dataRow[0]["AFTER"]);
                }

                // The table values replace the text-derived totals only when exactly two rows
                // carry this code. For example, rows with IO 1 and AFTER 500 and with IO 2 and
                // AFTER 300 give an income total of 500 and an outgo total of 300. Any other row
                // count keeps both totals from _afterTotali and _afterTotalo.
                if (dataRow2.Length == 2)
                {
                    foreach (DataRow dataRow1 in dataRow2)
                    {
                        // A null AFTER prints as an empty string and is written back as 0 into the
                        // row itself. Because frm._dataTable refers to the same table, the report
                        // and the caller both see the 0.
                        if (dataRow1["AFTER"].ToString() == "")
                        {
                            dataRow1["AFTER"] = 0;
                        }
                        // IO is compared as text. Only "1" fills the income total, and every other
                        // value, not just 2, fills the outgo total.
                        if (dataRow1["IO"].ToString() == "1")
                        {
                            frm._formulaAfterTotali = Convert.ToDecimal(dataRow1["AFTER"].ToString());
                        }
                        else
                        {
                            frm._formulaAfterTotalo = Convert.ToDecimal(dataRow1["AFTER"].ToString());
                        }
                    }
                }

                frm.ShowDialog();
            }
            catch (Exception e)
            {
                DisplayError(this.Name, e.Message, e);
            }
        }

		/// <summary>
		/// Two-month split layout using "resio2s.frx". It runs regardless of USEFASTREPORT and
		/// sends _monthTitle1 and _monthTitle2 straight from the fields, so their apostrophes are
		/// kept.
		/// </summary>
		private void PrintType7()
		{
			try
			{
				Boolean printMode = false;
				if (radioPrinter.Checked)
					printMode = true;

				BraneVex.Forms.공통.새레포트출력 frm = new BraneVex.Forms.공통.새레포트출력();
				frm._title = txtTitle.Text.Replace("'", "");
				frm._span = this._span;
				frm._span1 = this._span1;

				frm._formulaIoTitle1 = txtIoTitle1.Text.Replace("'", "");
				frm._formulaIoTitle2 = txtIoTitle2.Text.Replace("'", "");
				frm._formulaBeforeTitle = this._formulaBeforeTitle;
				frm._formulaHeapTitle = this._formulaHeapTitle;
				frm._formulaThisTitle = this._formulaThisTitle;
				frm._monthTitle = this._formulaMonthTitle;
				frm._monthTitle1 = this._monthTitle1;
				frm._monthTitle2 = this._monthTitle2;
				frm._tyear = this._tyear;
                if (this._beforetrans.Equals(""))
                {
                    frm._formulaBeforetrans = 0;
                }
                else
                {
                    frm._formulaBeforetrans = Convert.ToDecimal(this._beforetrans.Replace(",", ""));
                }
                if (this._zan.Equals(""))
                {
                    frm._formulaZan = 0;
                }
                else
                {
                    frm._formulaZan = Convert.ToDecimal(this._zan.Replace(",", ""));
                }
                if (this._afterTotali.Equals(""))
                {
                    frm._formulaAfterTotali = 0;
                }
                else
                {
                    frm._formulaAfterTotali = Convert.ToDecimal(this._afterTotali.Replace(",", ""));
                }
                if (this._afterTotalo.Equals(""))
                {
                    frm._formulaAfterTotalo = 0;
                }
                else
                {
                    frm._formulaAfterTotalo = Convert.ToDecimal(this._afterTotalo.Replace(",", ""));
                }

				frm._reportName = "resio2s.frx";
				frm._dataTable = this._dataTable1;
				frm._printMode = printMode;
				frm.ShowDialog();
				
			}
			catch (Exception e)
			{
				DisplayError(this.Name, e.Message, e);
			}
		}

		/// <summary>
		/// Three-month split layout using "resio3s.frx". It runs regardless of USEFASTREPORT.
		/// </summary>
		private void PrintType8()
		{
			try
			{
				Boolean printMode = false;
				if (radioPrinter.Checked)
					printMode = true;

				BraneVex.Forms.공통.새레포트출력 frm = new BraneVex.Forms.공통.새레포트출력();
				frm._title = txtTitle.Text.Replace("'", "");
				frm._span = this._span;
				frm._span1 = this._span1;

				frm._formulaIoTitle1 = txtIoTitle1.Text.Replace("'", "");
				frm._formulaIoTitle2 = txtIoTitle2.Text.Replace("'", "");
				frm._formulaBeforeTitle = this._formulaBeforeTitle;
				frm._formulaHeapTitle = this._formulaHeapTitle;
				frm._formulaThisTitle = this._formulaThisTitle;

                // The three boxes are reloaded from the fields before being read. Anything typed
                // into them is replaced, so the report gets the field values with apostrophes
                // removed.
                txtMonthTitle1.Text = this._monthTitle1;
                txtMonthTitle2.Text = this._monthTitle2;
                txtMonthTitle3.Text = this._monthTitle3;
                frm._monthTitle1 = txtMonthTitle1.Text.Replace("'", "");
				frm._monthTitle2 = txtMonthTitle2.Text.Replace("'", "");
				frm._monthTitle3 = txtMonthTitle3.Text.Replace("'", "");
				frm._tyear = this._tyear;
                if (this._beforetrans.Equals(""))
                {
                    frm._formulaBeforetrans = 0;
                }
                else
                {
                    frm._formulaBeforetrans = Convert.ToDecimal(this._beforetrans.Replace(",", ""));
                }
                if (this._zan.Equals(""))
                {
                    frm._formulaZan = 0;
                }
                else
                {
                    frm._formulaZan = Convert.ToDecimal(this._zan.Replace(",", ""));
                }
                if (this._afterTotali.Equals(""))
                {
                    frm._formulaAfterTotali = 0;
                }
                else
                {
                    frm._formulaAfterTotali = Convert.ToDecimal(this._afterTotali.Replace(",", ""));
                }
                if (this._afterTotalo.Equals(""))
                {
                    frm._formulaAfterTotalo = 0;
                }
                else
                {
                    frm._formulaAfterTotalo = Convert.ToDecimal(this._afterTotalo.Replace(",", ""));
                }

				frm._reportName = "resio3s.frx";
				frm._dataTable = this._dataTable1;
				frm._printMode = printMode;
				frm.ShowDialog();
			}
			catch (Exception e)
			{
				DisplayError(this.Name, e.Message, e);
			}
			finally
			{
			}
        }
        #endregion

        #region Method CloseButton_Click 종료버튼 선택시
        /// <summary>
        /// Closing raises FormClosed, so the current titles are saved to the registry on this path
        /// too.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
		{
			try
			{
				this.Close();
			}
			catch (Exception err)
			{
				this.DisplayError(this.Name, err.Message, err);
			}
		}
        #endregion

        #region Method 기간단위인쇄_Load 초기값 설정()
        /// <summary>
        /// The registry is read first so that an empty stored title can be replaced by the default
        /// "결산서" below.
        /// </summary>
        private void 기간단위인쇄_Load(object sender, EventArgs e)
		{
			GetReistryInformation();

            if (txtTitle.Text.Equals(""))
                txtTitle.Text = "결산서";
            txtMonthTitle.Text = this._formulaMonthTitle;
            // For example, a _monthGap of "3" labels this option "단기 결산서(3개월 합하여)". An empty gap
            // leaves nothing between the parentheses text and "개월".
            radioPrintType6.Text = "단기 결산서(" +this._monthGap + "개월 합하여)";
            if (this._monthGap.Equals("2"))
            {
                radioPrintType7.Visible = true;
                radioPrintType7.Text = "단기 결산서(2개월 나누어)";
            }
            if (this._monthGap.Equals("3"))
            {
                radioPrintType8.Visible = true;
                radioPrintType8.Text = "단기 결산서(3개월 나누어)";
            }
            // These boxes start hidden and are only revealed by ShowHideControl for the split
            // layouts.
            txtMonthTitle1.Text = this._monthTitle1;
            txtMonthTitle2.Text = this._monthTitle2;
            txtMonthTitle3.Text = this._monthTitle3;
        }
        #endregion

        #region Method 기간단위인쇄_FormClosed 폼 닫힐 때 레지스트리 저장
		/// <summary>
		/// Runs on every close, whatever the DialogResult, so the three title boxes are saved each
		/// time.
		/// </summary>
		private void 기간단위인쇄_FormClosed(object sender, FormClosedEventArgs e)
		{
			SetReistryInformation();
		}
        #endregion

        #region Method GetReistryInformation() 레지스토리정보 구함
        /// <summary>
        /// Reads three values from the "SETTLEMENTPRINT" section. If a read throws, the error is
        /// shown and any boxes not yet filled keep their designer text, which is empty.
        /// </summary>
        private void GetReistryInformation()
		{
			try
			{
				txtTitle.Text = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "SETTLEMENTPRINT", "TITLE");
				txtIoTitle1.Text = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "SETTLEMENTPRINT", "IOTITLE1");
				txtIoTitle2.Text = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "SETTLEMENTPRINT", "IOTITLE2");
			}
			catch (Exception e)
			{
				DisplayError(this.Name, e.Message, e);
			}
			finally
			{
			}
        }
        #endregion

        #region Method SetReistryInformation() 레지스트리 정보 설정
        /// <summary>
        /// Stores the boxes' current text. A title changed by ShowHideControl is therefore saved
        /// just like a typed one.
        /// </summary>
        private void SetReistryInformation()
		{
			try
			{
				DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "SETTLEMENTPRINT", "TITLE", txtTitle.Text);
				DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "SETTLEMENTPRINT", "IOTITLE1", txtIoTitle1.Text);
				DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "SETTLEMENTPRINT", "IOTITLE2", txtIoTitle2.Text);
			}
			catch (Exception e)
			{
				DisplayError(this.Name, e.Message, e);
			}
			finally
			{
			}
		}
        #endregion

        #region Method ShowHideControl 보이기 감추기 컨트롤
        /// <summary>
        /// The title box is always overwritten first, so a title typed before switching layouts is
        /// lost. Each branch then sets the visibility of the month-title controls, and a data value
        /// that matches no branch changes only the title.
        /// </summary>
        private void ShowHideControl(String data, String title)
		{
			try
			{
				txtTitle.Text = title;
				// Shows the output choice and resets it to screen, and hides every month-title
				// control.
				if (data.Equals("common"))
				{
					radioScreen.Visible = true;
					radioScreen.Checked = true;
					radioScreen.Checked = true;
					radioPrinter.Visible = true;
					txtIoTitle1.Visible = true;
					txtIoTitle1.Visible = true;
					lblMonthTitle.Visible = false;
					txtMonthTitle.Visible = false;
					lblMonthTitle1.Visible = false;
					txtMonthTitle1.Visible = false;
					txtMonthTitle2.Visible = false;
					txtMonthTitle3.Visible = false;
				}
				if (data.Equals("type2"))
				{
					txtIoTitle1.Visible = false;
					txtIoTitle1.Visible = false;
					lblMonthTitle.Visible = false;
					txtMonthTitle.Visible = false;
					lblMonthTitle1.Visible = false;
					txtMonthTitle1.Visible = false;
					txtMonthTitle2.Visible = false;
					txtMonthTitle3.Visible = false;
				}
				// Shows the single month-title box and hides the three split boxes.
				if (data.Equals("type6"))
				{
					lblMonthTitle.Visible = true;
					txtMonthTitle.Visible = true;
					lblMonthTitle1.Visible = false;
					txtMonthTitle1.Visible = false;
					txtMonthTitle2.Visible = false;
					txtMonthTitle3.Visible = false;
				}
				if (data.Equals("type6"))
				{
					lblMonthTitle.Visible = true;
					txtMonthTitle.Visible = true;
					lblMonthTitle1.Visible = false;
					txtMonthTitle1.Visible = false;
					txtMonthTitle2.Visible = false;
					txtMonthTitle3.Visible = false;
				}
				// Shows the label and the first two split boxes for the two-month layout.
				if (data.Equals("type7"))
				{
					lblMonthTitle.Visible = false;
					txtMonthTitle.Visible = false;
					lblMonthTitle1.Visible = true;
					txtMonthTitle1.Visible = true;
					txtMonthTitle2.Visible = true;
				}
				// Shows all three split boxes for the three-month layout.
				if (data.Equals("type8"))
				{
					lblMonthTitle.Visible = false;
					txtMonthTitle.Visible = false;
					lblMonthTitle1.Visible = true;
					txtMonthTitle1.Visible = true;
					txtMonthTitle2.Visible = true;
					txtMonthTitle3.Visible = true;
				}
			}
			finally
			{
			}
        }
        #endregion

        #region Radio버튼 체크 상태에 따른 스크린 변경
        /// <summary>
        /// CheckedChanged fires when a button gains or loses its check, so a switch between layouts
        /// calls ShowHideControl for both buttons.
        /// </summary>
        private void radioPrintType1_CheckedChanged(object sender, EventArgs e)
		{
			ShowHideControl("common", "예산서 준비");
		}

		private void radioPrintType2_CheckedChanged(object sender, EventArgs e)
		{
			ShowHideControl("common", "년간 결산서");
		}

		/// <summary>
		/// "type3" matches no branch in ShowHideControl, so this choice and type 4 set only the
		/// title, and the boxes keep the visibility the previous choice left.
		/// </summary>
		private void radioPrintType3_CheckedChanged(object sender, EventArgs e)
		{
			ShowHideControl("type3", "단기 결산서");
		}

		private void radioPrintType4_CheckedChanged(object sender, EventArgs e)
		{
			ShowHideControl("type3", "단기 결산서");
		}

		/// <summary>
		/// Uses the "common" branch like types 1 and 2, although its title is the short-statement
		/// one.
		/// </summary>
		private void radioPrintType5_CheckedChanged(object sender, EventArgs e)
		{
			ShowHideControl("common", "단기 결산서");
		}

		private void radioPrintType6_CheckedChanged(object sender, EventArgs e)
		{
			// Reveals the single month-title box, which Load filled from _formulaMonthTitle.
			ShowHideControl("type6", "단기 결산서");
		}

		private void radioPrintType7_CheckedChanged(object sender, EventArgs e)
		{
            // Only reachable when Load made radioPrintType7 visible, which happens when _monthGap
            // is "2".
            ShowHideControl("type7", "단기 결산서");
		}

		private void radioPrintType8_CheckedChanged(object sender, EventArgs e)
		{
            // Only reachable when Load made radioPrintType8 visible, which happens when _monthGap
            // is "3".
            ShowHideControl("type8", "단기 결산서");
        }
        #endregion

        /// <summary>
        /// The percentage is txtHEAP divided by txtBEFORE, times 100. For example, 250 and 1000
        /// give 25, which is written with thousands separators into txtPERB. When either text is
        /// not a number, or txtBEFORE is zero, txtPERB shows "0".
        /// </summary>
        private void txtAFTER_TextChanged(object sender, EventArgs e)
        {
            decimal heap, before;
            // decimal.TryParse with default styles accepts group separators in the current
            // culture. For example, with a comma separator "1,000" parses as 1000, so formatted
            // amounts in the boxes still compute.
            if (decimal.TryParse(txtHEAP.Text, out heap) && decimal.TryParse(txtBEFORE.Text, out before) && before != 0)
            {
                decimal percent = heap * 100 / before;
                txtPERB.Text = String.Format("{0:#,##0.#0}", percent);
            }
            else
            {
                txtPERB.Text = "0";
            }
        }
    }
}
