/*
 * Opens the shared report-viewer form 새레포트출력 for one period report, picking the layout by .frx
 * file name and handing over titles, the period text, a data table and, for some layouts, parsed
 * totals. Each PrintTypeN method follows the same path: it reads radioPrinter into a print-mode
 * flag, builds a new viewer form, copies form fields and one of the _dataTableN tables onto it,
 * then calls Show or ShowDialog. All the methods read the same total strings (_beforeTotal1 …
 * _afterTotalo) and turn them into decimals, with an empty string becoming 0. PrintType10 writes
 * its changes back into the shared _dataTable2, while PrintType10_Valdaren builds a new table and
 * leaves _dataTable2 unchanged. Any exception, such as a total that will not parse, goes to
 * DisplayError and no report is opened.
 */
using System;
using System.Data;

namespace BraneVex.Forms.인쇄
{
    public partial class 기간단위인쇄 : DimodeBaseSDI
    {
        /// <summary>
        /// Opens spanlist_out.frx over _dataTable4, passing all ten parsed totals. Unlike
        /// PrintType5, 6, 7, 9 and 10, it has no radioPrinter/radioScreen guard, so the viewer
        /// opens whichever radio is selected.
        /// </summary>
        private void PrintType4()
        {
            try
            {
                // Only radioPrinter sets this flag to true. Any other radio state leaves it false,
                // and the flag goes to the viewer's _printMode unchanged.
                bool prPrintMode = false;
                if (this.radioPrinter.Checked)
                {
                    prPrintMode = true;
                }
                // The viewer is created before the totals are parsed. If a parse throws, control
                // jumps to the catch and this instance is never shown.
                BraneVex.Forms.공통.새레포트출력 aa01retForm2 = new 공통.새레포트출력();

                // An empty string means no total and becomes 0. A null field would throw inside
                // Equals, which the catch below reports as well.
                if (_beforeTotal1.Equals(""))
                {
                    aa01retForm2._formulaBeforeTotal1 = 0;
                }
                else
                {
                    // The thousands commas are removed before conversion, so "1,234,500" becomes
                    // "1234500" and then 1234500m. Text that is still not numeric after this,
                    // including a string of spaces, makes Convert.ToDecimal throw, and the report
                    // is not opened.
                    aa01retForm2._formulaBeforeTotal1 = Convert.ToDecimal(_beforeTotal1.Replace(",", ""));
                }

                if (_beforeTotal2.Equals(""))
                {
                    aa01retForm2._formulaBeforeTotal2 = 0;
                }
                else
                {
                    aa01retForm2._formulaBeforeTotal2 = Convert.ToDecimal(_beforeTotal2.Replace(",", ""));
                }

                // The same rule (empty gives 0, otherwise strip commas and convert) applies to
                // each remaining total. A failure on any one of them cancels the whole report.
                if (_afterTotal1.Equals(""))
                {
                    aa01retForm2._formulaAfterTotal1 = 0;
                }
                else
                {
                    aa01retForm2._formulaAfterTotal1 = Convert.ToDecimal(_afterTotal1.Replace(",", ""));
                }
                if (_afterTotal2.Equals(""))
                {
                    aa01retForm2._formulaAfterTotal2 = 0;
                }
                else
                {
                    aa01retForm2._formulaAfterTotal2 = Convert.ToDecimal(_afterTotal2.Replace(",", ""));
                }
                if (_heapTotal1.Equals(""))
                {
                    aa01retForm2._formulaHeapTotal1 = 0;
                }
                else
                {
                    aa01retForm2._formulaHeapTotal1 = Convert.ToDecimal(_heapTotal1.Replace(",", ""));
                }
                if (_heapTotal2.Equals(""))
                {
                    aa01retForm2._formulaHeapTotal2 = 0;
                }
                else
                {
                    aa01retForm2._formulaHeapTotal2 = Convert.ToDecimal(_heapTotal2.Replace(",", ""));
                }
                if (_beforetrans.Equals(""))
                {
                    aa01retForm2._formulaBeforetrans = 0;
                }
                else
                {
                    aa01retForm2._formulaBeforetrans = Convert.ToDecimal(_beforetrans.Replace(",", ""));
                }
                if (_zan.Equals(""))
                {
                    aa01retForm2._formulaZan = 0;
                }
                else
                {
                    aa01retForm2._formulaZan = Convert.ToDecimal(_zan.Replace(",", ""));
                }
                if (_afterTotali.Equals(""))
                {
                    aa01retForm2._formulaAfterTotali = 0;
                }
                else
                {
                    aa01retForm2._formulaAfterTotali = Convert.ToDecimal(_afterTotali.Replace(",", ""));
                }
                if (_afterTotalo.Equals(""))
                {
                    aa01retForm2._formulaAfterTotalo = 0;
                }
                else
                {
                    aa01retForm2._formulaAfterTotalo = Convert.ToDecimal(_afterTotalo.Replace(",", ""));
                }

                // The title is read from the text box when the method is called. Later edits to
                // txtTitle do not reach a viewer that is already open.
                aa01retForm2._title = this.txtTitle.Text;
                aa01retForm2._span = _span;
                // The report file name is the only thing that picks the layout. Every method here
                // uses the same viewer class and differs only in this name, the table and which
                // fields it sets.
                aa01retForm2._reportName = "spanlist_out.frx";
                aa01retForm2._printMode = prPrintMode;
                // The viewer receives the same DataTable instance held in _dataTable4, not a copy.
                aa01retForm2._dataTable = _dataTable4;
                // Show is non-modal, so this method returns at once while the viewer stays open.
                aa01retForm2.Show();
            }
            catch (Exception e1)
            {
                // The error is shown with this form's name and the exception message and is not
                // rethrown, so whatever called this method carries on.
                this.DisplayError(this.Name, e1.Message, e1);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Opens span1x_gw.frx over _dataTable1 with sub-titles and all ten totals. It runs only
        /// when the printer or screen radio is checked.
        /// </summary>
        private void PrintType5()
        {
            try
            {
                bool prPrintMode = false;
                if (this.radioPrinter.Checked) prPrintMode = true;

                // If neither radio is checked, the method does nothing and shows no message.
                if (this.radioPrinter.Checked || this.radioScreen.Checked)
                {
                    BraneVex.Forms.공통.새레포트출력 aa01retForm = new 공통.새레포트출력();

                    // The main title and both sub-titles come straight from their text boxes.
                    // PrintType4 and PrintType8 pass only the main title.
                    aa01retForm._title = this.txtTitle.Text;
                    aa01retForm._title1 = this.txtSubTitle1.Text;
                    aa01retForm._title2 = this.txtSubTitle2.Text;
                    aa01retForm._reportName = "span1x_gw.frx";
                    // The totals are parsed exactly as in PrintType4: an empty string gives 0,
                    // otherwise the commas are stripped and the text converted, and a failure
                    // aborts the report.
                    if (_beforeTotal1.Equals(""))
                    {
                        aa01retForm._formulaBeforeTotal1 = 0;
                    }
                    else
                    {
                        aa01retForm._formulaBeforeTotal1 = Convert.ToDecimal(_beforeTotal1.Replace(",", ""));
                    }

                    if (_beforeTotal2.Equals(""))
                    {
                        aa01retForm._formulaBeforeTotal2 = 0;
                    }
                    else
                    {
                        aa01retForm._formulaBeforeTotal2 = Convert.ToDecimal(_beforeTotal2.Replace(",", ""));
                    }

                    if (_afterTotal1.Equals(""))
                    {
                        aa01retForm._formulaAfterTotal1 = 0;
                    }
                    else
                    {
                        aa01retForm._formulaAfterTotal1 = Convert.ToDecimal(_afterTotal1.Replace(",", ""));
                    }
                    if (_afterTotal2.Equals(""))
                    {
                        aa01retForm._formulaAfterTotal2 = 0;
                    }
                    else
                    {
                        aa01retForm._formulaAfterTotal2 = Convert.ToDecimal(_afterTotal2.Replace(",", ""));
                    }
                    if (_heapTotal1.Equals(""))
                    {
                        aa01retForm._formulaHeapTotal1 = 0;
                    }
                    else
                    {
                        aa01retForm._formulaHeapTotal1 = Convert.ToDecimal(_heapTotal1.Replace(",", ""));
                    }
                    if (_heapTotal2.Equals(""))
                    {
                        aa01retForm._formulaHeapTotal2 = 0;
                    }
                    else
                    {
                        aa01retForm._formulaHeapTotal2 = Convert.ToDecimal(_heapTotal2.Replace(",", ""));
                    }
                    if (_beforetrans.Equals(""))
                    {
                        aa01retForm._formulaBeforetrans = 0;
                    }
                    else
                    {
                        aa01retForm._formulaBeforetrans = Convert.ToDecimal(_beforetrans.Replace(",", ""));
                    }
                    if (_zan.Equals(""))
                    {
                        aa01retForm._formulaZan = 0;
                    }
                    else
                    {
                        aa01retForm._formulaZan = Convert.ToDecimal(_zan.Replace(",", ""));
                    }
                    if (_afterTotali.Equals(""))
                    {
                        aa01retForm._formulaAfterTotali = 0;
                    }
                    else
                    {
                        aa01retForm._formulaAfterTotali = Convert.ToDecimal(_afterTotali.Replace(",", ""));
                    }
                    if (_afterTotalo.Equals(""))
                    {
                        aa01retForm._formulaAfterTotalo = 0;
                    }
                    else
                    {
                        aa01retForm._formulaAfterTotalo = Convert.ToDecimal(_afterTotalo.Replace(",", ""));
                    }

                    aa01retForm._span = _span;
                    // _dataTable1 also feeds PrintType7 and PrintType9, so these three layouts
                    // render the same rows.
                    aa01retForm._dataTable = _dataTable1;
                    aa01retForm._printMode = prPrintMode;
                    aa01retForm.Show();
                }
            }
            catch (Exception e1)
            {
                this.DisplayError(this.Name, e1.Message, e1);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Opens span1_gw1_9.frx over _dataTable3 with titles and the period text only. No totals
        /// are parsed, so this is the one guarded method here that cannot fail on a malformed total
        /// string.
        /// </summary>
        private void PrintType6()
        {
            try
            {
                bool prPrintMode = false;
                if (this.radioPrinter.Checked) prPrintMode = true;

                // Same guard as PrintType5: with neither radio checked, the method returns without
                // opening anything.
                if (this.radioPrinter.Checked || this.radioScreen.Checked)
                {
                    BraneVex.Forms.공통.새레포트출력 aa01retForm = new 공통.새레포트출력();

                    aa01retForm._title = this.txtTitle.Text;
                    aa01retForm._title1 = this.txtSubTitle1.Text;
                    aa01retForm._title2 = this.txtSubTitle2.Text;
                    aa01retForm._span = _span;
                    aa01retForm._dataTable = _dataTable3;
                    aa01retForm._printMode = prPrintMode;
                    aa01retForm._reportName = "span1_gw1_9.frx";
                    aa01retForm.Show();
                }
            }
            catch (Exception e1)
            {
                this.DisplayError(this.Name, e1.Message, e1);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Same inputs as PrintType5 (titles, the ten totals and _dataTable1), but rendered with
        /// the span1x_new.frx layout.
        /// </summary>
        private void PrintType7()
        {
            try
            {
                bool prPrintMode = false;
                if (this.radioPrinter.Checked) prPrintMode = true;

                if (this.radioPrinter.Checked || this.radioScreen.Checked)
                {
                    BraneVex.Forms.공통.새레포트출력 aa01retForm = new 공통.새레포트출력();

                    aa01retForm._title = this.txtTitle.Text;
                    aa01retForm._title1 = this.txtSubTitle1.Text;
                    aa01retForm._title2 = this.txtSubTitle2.Text;
                    aa01retForm._span = _span;
                    aa01retForm._reportName = "span1x_new.frx";
                    // The totals are parsed with the same empty-means-zero, strip-commas rule as
                    // the other methods.
                    if (_beforeTotal1.Equals(""))
                    {
                        aa01retForm._formulaBeforeTotal1 = 0;
                    }
                    else
                    {
                        aa01retForm._formulaBeforeTotal1 = Convert.ToDecimal(_beforeTotal1.Replace(",", ""));
                    }

                    if (_beforeTotal2.Equals(""))
                    {
                        aa01retForm._formulaBeforeTotal2 = 0;
                    }
                    else
                    {
                        aa01retForm._formulaBeforeTotal2 = Convert.ToDecimal(_beforeTotal2.Replace(",", ""));
                    }

                    if (_afterTotal1.Equals(""))
                    {
                        aa01retForm._formulaAfterTotal1 = 0;
                    }
                    else
                    {
                        aa01retForm._formulaAfterTotal1 = Convert.ToDecimal(_afterTotal1.Replace(",", ""));
                    }
                    if (_afterTotal2.Equals(""))
                    {
                        aa01retForm._formulaAfterTotal2 = 0;
                    }
                    else
                    {
                        aa01retForm._formulaAfterTotal2 = Convert.ToDecimal(_afterTotal2.Replace(",", ""));
                    }
                    if (_heapTotal1.Equals(""))
                    {
                        aa01retForm._formulaHeapTotal1 = 0;
                    }
                    else
                    {
                        aa01retForm._formulaHeapTotal1 = Convert.ToDecimal(_heapTotal1.Replace(",", ""));
                    }
                    if (_heapTotal2.Equals(""))
                    {
                        aa01retForm._formulaHeapTotal2 = 0;
                    }
                    else
                    {
                        aa01retForm._formulaHeapTotal2 = Convert.ToDecimal(_heapTotal2.Replace(",", ""));
                    }
                    if (_beforetrans.Equals(""))
                    {
                        aa01retForm._formulaBeforetrans = 0;
                    }
                    else
                    {
                        aa01retForm._formulaBeforetrans = Convert.ToDecimal(_beforetrans.Replace(",", ""));
                    }
                    if (_zan.Equals(""))
                    {
                        aa01retForm._formulaZan = 0;
                    }
                    else
                    {
                        aa01retForm._formulaZan = Convert.ToDecimal(_zan.Replace(",", ""));
                    }
                    if (_afterTotali.Equals(""))
                    {
                        aa01retForm._formulaAfterTotali = 0;
                    }
                    else
                    {
                        aa01retForm._formulaAfterTotali = Convert.ToDecimal(_afterTotali.Replace(",", ""));
                    }
                    if (_afterTotalo.Equals(""))
                    {
                        aa01retForm._formulaAfterTotalo = 0;
                    }
                    else
                    {
                        aa01retForm._formulaAfterTotalo = Convert.ToDecimal(_afterTotalo.Replace(",", ""));
                    }


                    // The table is assigned after all the totals have parsed, so a failed parse
                    // leaves this viewer without data and unshown.
                    aa01retForm._dataTable = _dataTable1;
                    aa01retForm._printMode = prPrintMode;
                    aa01retForm.Show();
                }
            }
            catch (Exception e1)
            {
                this.DisplayError(this.Name, e1.Message, e1);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Opens spanlist_chulgum.frx over _dataTable5 with only the title and period text. Like
        /// PrintType4 it has no radio guard and passes no totals.
        /// </summary>
        private void PrintType8()
        {
            try
            {
                bool prPrintMode = false;
                if (this.radioPrinter.Checked)
                {
                    prPrintMode = true;
                }
                // The viewer is set up with no parsing step, so the only failures that can reach
                // the catch come from the viewer itself.
                BraneVex.Forms.공통.새레포트출력 aa01retForm2 = new 공통.새레포트출력();

                aa01retForm2._title = this.txtTitle.Text;
                aa01retForm2._span = _span;
                aa01retForm2._reportName = "spanlist_chulgum.frx";
                aa01retForm2._printMode = prPrintMode;
                aa01retForm2._dataTable = _dataTable5;
                aa01retForm2.Show();
            }
            catch (Exception e1)
            {
                this.DisplayError(this.Name, e1.Message, e1);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Same data as PrintType8, printed with the spanlist_chulgum_brasalia.frx layout.
        /// </summary>
        private void PrintType88()
        {
            try
            {
                // As in PrintType8, there is no radioScreen check. With neither radio checked, the
                // viewer still opens with _printMode false.
                bool prPrintMode = false;
                if (this.radioPrinter.Checked)
                {
                    prPrintMode = true;
                }
                BraneVex.Forms.공통.새레포트출력 aa01retForm2 = new 공통.새레포트출력();

                aa01retForm2._title = this.txtTitle.Text;
                aa01retForm2._span = _span;
                aa01retForm2._reportName = "spanlist_chulgum_brasalia.frx";
                aa01retForm2._printMode = prPrintMode;
                // This is the same _dataTable5 instance used by PrintType8, so both layouts show
                // identical rows.
                aa01retForm2._dataTable = _dataTable5;
                aa01retForm2.Show();
            }
            catch (Exception e1)
            {
                this.DisplayError(this.Name, e1.Message, e1);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Opens spanin.frx over _dataTable1 with titles and all ten totals, under the same
        /// printer/screen guard as PrintType5.
        /// </summary>
        private void PrintType9()
        {
            try
            {
                bool prPrintMode = false;
                if (this.radioPrinter.Checked) prPrintMode = true;

                if (this.radioPrinter.Checked || this.radioScreen.Checked)
                {
                    BraneVex.Forms.공통.새레포트출력 aa01retForm = new 공통.새레포트출력();

                    aa01retForm._title = this.txtTitle.Text;
                    aa01retForm._title1 = this.txtSubTitle1.Text;
                    aa01retForm._title2 = this.txtSubTitle2.Text;
                    aa01retForm._span = _span;
                    aa01retForm._reportName = "spanin.frx";
                    // The ten totals are converted here with the same rule as everywhere in this
                    // file; the commas are removed before Convert.ToDecimal.
                    if (_beforeTotal1.Equals(""))
                    {
                        aa01retForm._formulaBeforeTotal1 = 0;
                    }
                    else
                    {
                        aa01retForm._formulaBeforeTotal1 = Convert.ToDecimal(_beforeTotal1.Replace(",", ""));
                    }

                    if (_beforeTotal2.Equals(""))
                    {
                        aa01retForm._formulaBeforeTotal2 = 0;
                    }
                    else
                    {
                        aa01retForm._formulaBeforeTotal2 = Convert.ToDecimal(_beforeTotal2.Replace(",", ""));
                    }

                    if (_afterTotal1.Equals(""))
                    {
                        aa01retForm._formulaAfterTotal1 = 0;
                    }
                    else
                    {
                        aa01retForm._formulaAfterTotal1 = Convert.ToDecimal(_afterTotal1.Replace(",", ""));
                    }
                    if (_afterTotal2.Equals(""))
                    {
                        aa01retForm._formulaAfterTotal2 = 0;
                    }
                    else
                    {
                        aa01retForm._formulaAfterTotal2 = Convert.ToDecimal(_afterTotal2.Replace(",", ""));
                    }
                    if (_heapTotal1.Equals(""))
                    {
                        aa01retForm._formulaHeapTotal1 = 0;
                    }
                    else
                    {
                        aa01retForm._formulaHeapTotal1 = Convert.ToDecimal(_heapTotal1.Replace(",", ""));
                    }
                    if (_heapTotal2.Equals(""))
                    {
                        aa01retForm._formulaHeapTotal2 = 0;
                    }
                    else
                    {
                        aa01retForm._formulaHeapTotal2 = Convert.ToDecimal(_heapTotal2.Replace(",", ""));
                    }
                    if (_beforetrans.Equals(""))
                    {
                        aa01retForm._formulaBeforetrans = 0;
                    }
                    else
                    {
                        aa01retForm._formulaBeforetrans = Convert.ToDecimal(_beforetrans.Replace(",", ""));
                    }
                    if (_zan.Equals(""))
                    {
                        aa01retForm._formulaZan = 0;
                    }
                    else
                    {
                        aa01retForm._formulaZan = Convert.ToDecimal(_zan.Replace(",", ""));
                    }
                    if (_afterTotali.Equals(""))
                    {
                        aa01retForm._formulaAfterTotali = 0;
                    }
                    else
                    {
                        aa01retForm._formulaAfterTotali = Convert.ToDecimal(_afterTotali.Replace(",", ""));
                    }
                    if (_afterTotalo.Equals(""))
                    {
                        aa01retForm._formulaAfterTotalo = 0;
                    }
                    else
                    {
                        aa01retForm._formulaAfterTotalo = Convert.ToDecimal(_afterTotalo.Replace(",", ""));
                    }

                    // _dataTable1 is shared with PrintType5 and PrintType7.
                    aa01retForm._dataTable = _dataTable1;
                    aa01retForm._printMode = prPrintMode;
                    aa01retForm.Show();
                }
            }
            catch (Exception e1)
            {
                this.DisplayError(this.Name, e1.Message, e1);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Builds the span6_hal_portrait.frx report straight from _dataTable2 and shows it modally.
        /// It runs only when both a print/screen radio is checked and USEFASTREPORT is true. Along
        /// the way it can fill the OETC and IOPERS columns from two extra lookups and normalises
        /// the section and depth columns in place.
        /// </summary>
        private void PrintType10()
        {
            try
            {
                bool prPrintMode = false;
                if (this.radioPrinter.Checked) prPrintMode = true;

                if (this.radioPrinter.Checked || this.radioScreen.Checked)
                {
                    // When USEFASTREPORT is false, this method parses nothing and opens nothing,
                    // and shows no message.
                    if (IxveNix.Win.Constants.USEFASTREPORT)
                    {
                        BraneVex.Forms.공통.새레포트출력 aa01retForm = new 공통.새레포트출력();

                        aa01retForm._title = this.txtTitle.Text;
                        // Unlike PrintType5, 7 and 9, this layout gets no sub-titles; only the
                        // main title and the period text are passed.
                        aa01retForm._span = _span;
                        if (_beforeTotal1.Equals(""))
                        {
                            aa01retForm._formulaBeforeTotal1 = 0;
                        }
                        else
                        {
                            aa01retForm._formulaBeforeTotal1 = Convert.ToDecimal(_beforeTotal1.Replace(",", ""));
                        }

                        if (_beforeTotal2.Equals(""))
                        {
                            aa01retForm._formulaBeforeTotal2 = 0;
                        }
                        else
                        {
                            aa01retForm._formulaBeforeTotal2 = Convert.ToDecimal(_beforeTotal2.Replace(",", ""));
                        }

                        if (_afterTotal1.Equals(""))
                        {
                            aa01retForm._formulaAfterTotal1 = 0;
                        }
                        else
                        {
                            aa01retForm._formulaAfterTotal1 = Convert.ToDecimal(_afterTotal1.Replace(",", ""));
                        }
                        if (_afterTotal2.Equals(""))
                        {
                            aa01retForm._formulaAfterTotal2 = 0;
                        }
                        else
                        {
                            aa01retForm._formulaAfterTotal2 = Convert.ToDecimal(_afterTotal2.Replace(",", ""));
                        }
                        if (_heapTotal1.Equals(""))
                        {
                            aa01retForm._formulaHeapTotal1 = 0;
                        }
                        else
                        {
                            aa01retForm._formulaHeapTotal1 = Convert.ToDecimal(_heapTotal1.Replace(",", ""));
                        }
                        if (_heapTotal2.Equals(""))
                        {
                            aa01retForm._formulaHeapTotal2 = 0;
                        }
                        else
                        {
                            aa01retForm._formulaHeapTotal2 = Convert.ToDecimal(_heapTotal2.Replace(",", ""));
                        }
                        if (_beforetrans.Equals(""))
                        {
                            aa01retForm._formulaBeforetrans = 0;
                        }
                        else
                        {
                            aa01retForm._formulaBeforetrans = Convert.ToDecimal(_beforetrans.Replace(",", ""));
                        }
                        if (_zan.Equals(""))
                        {
                            aa01retForm._formulaZan = 0;
                        }
                        else
                        {
                            aa01retForm._formulaZan = Convert.ToDecimal(_zan.Replace(",", ""));
                        }
                        if (_afterTotali.Equals(""))
                        {
                            aa01retForm._formulaAfterTotali = 0;
                        }
                        else
                        {
                            aa01retForm._formulaAfterTotali = Convert.ToDecimal(_afterTotali.Replace(",", ""));
                        }
                        if (_afterTotalo.Equals(""))
                        {
                            aa01retForm._formulaAfterTotalo = 0;
                        }
                        else
                        {
                            aa01retForm._formulaAfterTotalo = Convert.ToDecimal(_afterTotalo.Replace(",", ""));
                        }


                        // The chkEtc branch fills extra text columns before the report is shown.
                        // It runs before the table is handed to the viewer, so the report sees the
                        // filled values.
                        if (this.chkEtc.Checked)
                        {
                            // Both lookups take the same arguments: Constants.Cash.CASHGUBUN, the
                            // literal "2" and the _fromDate/_toDate fields of this form. Their
                            // results are matched to report rows by CODE.
                            DataTable etcDt = GetEtc(Constants.Cash.CASHGUBUN, "2", _fromDate, _toDate);
                            DataTable ioperDt = GetIopers(Constants.Cash.CASHGUBUN, "2", _fromDate, _toDate);

                            // This loop writes into _dataTable2 itself. The filled OETC and IOPERS
                            // values therefore stay in that field after the report closes, and any
                            // later print that reads it will see them.
                            foreach (DataRow dd in _dataTable2.Rows)
                            {
                                Console.WriteLine(dd["OIO"].ToString());
                                // Only rows whose OIO text is exactly "2" are enriched; all other
                                // rows keep their existing OETC and IOPERS values.
                                if (dd["OIO"].ToString().Equals("2"))
                                {
                                    string prCode = dd["OCODE"].ToString();

                                    // The row's OCODE is written into the Select filter without
                                    // quotes, and the matches are sorted by their ETC or IOPERS
                                    // column. The order of the joined text below therefore follows
                                    // the sort, not the lookup's row order.
                                    DataRow[] etcDr = etcDt.Select(string.Format("CODE = {0}", prCode), "ETC");
                                    DataRow[] ioperDr = ioperDt.Select(string.Format("CODE = {0}", prCode), "IOPERS");
                                    string prEtc = string.Empty;
                                    string prIopers = string.Empty;
                                    // Each ETC value is followed by a line break. For matches "A"
                                    // and "B" the result is "A" newline "B" newline, with a
                                    // trailing break. With no matches it is an empty string, which
                                    // still overwrites OETC.
                                    foreach (DataRow dd2 in etcDr)
                                        prEtc = prEtc + dd2["ETC"].ToString() + Environment.NewLine;
                                    // IOPERS values are joined with a trailing space after each
                                    // one, so "K" and "L" give "K L ".
                                    foreach (DataRow dd2 in ioperDr)
                                        prIopers = prIopers + dd2["IOPERS"].ToString() + " ";

                                    // Both columns must exist in _dataTable2. Assigning to a
                                    // missing column throws, and the catch below reports it before
                                    // any report opens.
                                    dd["OETC"] = prEtc;
                                    dd["IOPERS"] = prIopers;
                                }
                            }
                        }





                        // The yearly sums and the two period heaps are passed only by PrintType10
                        // and PrintType10_Valdaren; the other layouts do not set them.
                        aa01retForm._yearSumi = _yearSumi;
                        aa01retForm._yearSumo = _yearSumo;
                        aa01retForm._spanZungiHeap = _spanZungiHeap;
                        aa01retForm._spanChagiHeap = _spanChagiHeap;
                        aa01retForm._reportName = "span6_hal_portrait.frx";

                        DataTable rptDataTable = _dataTable2.Copy();

                        // This normalisation pass also edits _dataTable2 in place, so its changes
                        // persist for later prints.
                        foreach (DataRow dd in _dataTable2.Rows)
                        {
                            string logIIOSections = dd["IIOSECTIONS"].ToString();
                            string logOIOSections = dd["OIOSECTIONS"].ToString();
                            // A row with no I-side depth has its IIOSECTIONS blanked. Otherwise
                            // the column is rewritten with its own text form, which leaves the
                            // content as it was read.
                            if (dd["IDEPTH"] == System.DBNull.Value)
                            {
                                dd["IIOSECTIONS"] = "";
                            }
                            else
                            {
                                dd["IIOSECTIONS"] = logIIOSections;
                            }

                            // The O side gets the same treatment: with ODEPTH DBNull, OIOSECTIONS
                            // becomes an empty string.
                            if (dd["ODEPTH"] == System.DBNull.Value)
                            {
                                dd["OIOSECTIONS"] = "";
                            }
                            else
                            {
                                dd["OIOSECTIONS"] = logOIOSections;
                            }

                            // Only when C_ENV is "altenia" are the depths rewritten: DBNull
                            // becomes "0", and any other value goes through Convert.ToInt32. A
                            // non-integer depth throws here and cancels the report. The column's
                            // DataType decides how "0" and the integer are stored.
                            if (IxveNix.Win.Constants.LanroTec.C_ENV.Equals("altenia"))
                            {
                                if (dd["IDEPTH"] == System.DBNull.Value)
                                {
                                    dd["IDEPTH"] = "0";
                                }
                                else
                                {
                                    dd["IDEPTH"] = Convert.ToInt32(dd["IDEPTH"]);
                                }

                                if (dd["ODEPTH"] == System.DBNull.Value)
                                {
                                    dd["ODEPTH"] = "0";
                                }
                                else
                                {
                                    dd["ODEPTH"] = Convert.ToInt32(dd["ODEPTH"]);
                                }
                            }
                        }
                        // The viewer receives _dataTable2 with all the edits above. rptDataTable,
                        // built earlier from a copy, is not used.
                        aa01retForm._dataTable = _dataTable2;
                        aa01retForm._printMode = prPrintMode;
                        // ShowDialog is modal, so this method blocks until the viewer closes; the
                        // other methods here return at once after Show.
                        aa01retForm.ShowDialog();
                    }

                }
            }
            catch (Exception e1)
            {
                this.DisplayError(this.Name, e1.Message, e1);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Rebuilds _dataTable2 into a new table with the same columns, placing the kept I-side
        /// rows and the kept O-side rows next to each other in shared rows numbered by ORD. It then
        /// shows span6_hal_portrait.frx modally. _dataTable2 is only read, and unlike PrintType10
        /// there is no USEFASTREPORT or chkEtc step.
        /// </summary>
        private void PrintType10_Valdaren()
        {
            try
            {
                bool prPrintMode = false;
                if (this.radioPrinter.Checked) prPrintMode = true;

                if (this.radioPrinter.Checked || this.radioScreen.Checked)
                {
                    BraneVex.Forms.공통.새레포트출력 aa01retForm = new 공통.새레포트출력();

                    aa01retForm._title = this.txtTitle.Text;
                    aa01retForm._span = _span;
                    // Each total uses the same empty-means-zero, strip-commas conversion as the
                    // if/else blocks in the other methods, written as a ternary.
                    aa01retForm._formulaBeforeTotal1 = _beforeTotal1.Equals("") ? 0 : Convert.ToDecimal(_beforeTotal1.Replace(",", ""));
                    aa01retForm._formulaBeforeTotal2 = _beforeTotal2.Equals("") ? 0 : Convert.ToDecimal(_beforeTotal2.Replace(",", ""));
                    aa01retForm._formulaAfterTotal1 = _afterTotal1.Equals("") ? 0 : Convert.ToDecimal(_afterTotal1.Replace(",", ""));
                    aa01retForm._formulaAfterTotal2 = _afterTotal2.Equals("") ? 0 : Convert.ToDecimal(_afterTotal2.Replace(",", ""));
                    aa01retForm._formulaHeapTotal1 = _heapTotal1.Equals("") ? 0 : Convert.ToDecimal(_heapTotal1.Replace(",", ""));
                    aa01retForm._formulaHeapTotal2 = _heapTotal2.Equals("") ? 0 : Convert.ToDecimal(_heapTotal2.Replace(",", ""));
                    aa01retForm._formulaBeforetrans = _beforetrans.Equals("") ? 0 : Convert.ToDecimal(_beforetrans.Replace(",", ""));
                    aa01retForm._formulaZan = _zan.Equals("") ? 0 : Convert.ToDecimal(_zan.Replace(",", ""));
                    aa01retForm._formulaAfterTotali = _afterTotali.Equals("") ? 0 : Convert.ToDecimal(_afterTotali.Replace(",", ""));
                    aa01retForm._formulaAfterTotalo = _afterTotalo.Equals("") ? 0 : Convert.ToDecimal(_afterTotalo.Replace(",", ""));

                    aa01retForm._yearSumi = _yearSumi;
                    aa01retForm._yearSumo = _yearSumo;
                    aa01retForm._spanZungiHeap = _spanZungiHeap;
                    aa01retForm._spanChagiHeap = _spanChagiHeap;


                    // Copy followed by Rows.Clear leaves an empty table with _dataTable2's full
                    // schema. The ORD, IORD and OORD columns written below must therefore already
                    // be part of that schema.
                    DataTable realDt = _dataTable2.Copy();
                    realDt.Rows.Clear();

                    int aCount = 0;
                    int bCount = 0;
                    // Both flags start true and switch to false as soon as a marker row is found;
                    // the two loops below do the scanning. While a flag is true, its side keeps
                    // every row except the 9999 codes.
                    bool aLocate = true;
                    bool bLocate = true;
                    int prCount = 1;
                    int ordOrder = 1;
                    int intOrder = 1;
                    foreach (DataRow dd in _dataTable2.Rows)
                    {
                        string prIHasChild = dd["HASCHILD"].ToString();

                        if (prIHasChild.Equals("11"))
                        {
                            aLocate = false;
                            break;
                        }
                    }
                    // A single row with HASCHILD "21" puts the O side into filtered mode.
                    foreach (DataRow dd in _dataTable2.Rows)
                    {
                        string prIHasChild = dd["HASCHILD"].ToString();


                        if (prIHasChild.Equals("21"))
                        {
                            bLocate = false;
                            break;
                        }
                    }
                    // Counts the I-side rows to keep. In filtered mode only HASCHILD "10" rows
                    // count, and a DBNull HASCHILD reads as "" and is skipped.
                    foreach (DataRow dd in _dataTable2.Rows)
                    {
                        string prHasChild = dd["HASCHILD"].ToString();
                        string prCode = dd["ICODE"].ToString();

                        if (!aLocate)
                        {
                            if (!prHasChild.Equals("10"))
                            {
                                continue;
                            }
                        }

                        // Contains is a substring test, so "9999", "199990" and "99991" are all
                        // excluded.
                        if (prCode.Contains("9999")) continue;

                        aCount++;
                    }

                    // Counts the O-side rows to keep. In filtered mode a row is dropped only when
                    // its ODEPTH is "1" and its HASCHILD is not "21"; every other depth stays.
                    foreach (DataRow dd in _dataTable2.Rows)
                    {
                        string prHasChild = dd["HASCHILD"].ToString();
                        string prOdepth = dd["ODEPTH"].ToString();
                        string prCode = dd["OCODE"].ToString();

                        if (!bLocate)
                        {
                            if (!prHasChild.Equals("21"))
                            {
                                if (prOdepth.Equals("1"))
                                {
                                    continue;
                                }
                            }
                        }
                        if (prCode.Contains("9999")) continue;

                        bCount++;
                    }



                    // One output row is allocated per kept row on the longer side. For aCount 3
                    // and bCount 5, five rows are added with ORD 1 to 5. The shorter side's
                    // columns stay DBNull in rows 4 and 5.
                    for (int i = 0; i < (aCount > bCount ? aCount : bCount); i++)
                    {
                        DataRow newRow = realDt.NewRow();
                        newRow["ORD"] = prCount++;
                        realDt.Rows.Add(newRow);
                    }

                    // prCount is reused here as the zero-based index of the next output row to
                    // fill.
                    prCount = 0;
                    foreach (DataRow dd in _dataTable2.Rows)
                    {
                        string prHasChild = dd["HASCHILD"].ToString();
                        string prCode = dd["ICODE"].ToString();
                        string prDepth = dd["IDEPTH"].ToString();

                        // This filter must stay identical to the counting pass above; if they
                        // differ, the index below can run past the allocated rows and throw.
                        if (!aLocate)
                        {
                            if (!prHasChild.Equals("10"))
                            {
                                continue;
                            }
                        }

                        if (prCode.Contains("9999")) continue;
                        // Because only rows that passed the same filter reach here, prCount stays
                        // below aCount, which is never more than the number of rows allocated.
                        DataRow prDr = realDt.Rows[prCount];

                        //이곳에서 입출부분에 구조가 맞게 순서대로 col 값을 주입해준다.
                        prDr["IORD"] = intOrder;
                        prDr["IIO"] = dd["IIO"];
                        prDr["ICODE"] = dd["ICODE"];
                        prDr["IDEPTH"] = dd["IDEPTH"];
                        // The I-side section texts are trimmed; the O-side copies below are not.
                        prDr["IIOSECTIONS"] = dd["IIOSECTIONS"].ToString().Trim();
                        prDr["IIOSECTION"] = dd["IIOSECTION"].ToString().Trim();
                        prDr["IBEFORE"] = dd["IBEFORE"];
                        prDr["IAFTER"] = dd["IAFTER"];
                        prDr["IHEAP"] = dd["IHEAP"];
                        prDr["IDIFF"] = dd["IDIFF"];
                        // HASCHILD is written by both passes. In a row filled by both sides, the O
                        // pass runs later and its value is the one left in the row.
                        prDr["HASCHILD"] = dd["HASCHILD"];
                        intOrder++;
                        prCount++;
                    }
                    // The index restarts at 0 so that the O side fills the same output rows from
                    // the top.
                    prCount = 0;
                    foreach (DataRow dd in _dataTable2.Rows)
                    {
                        // Despite its name, prHasChild holds OCODE here; only the 9999 test below
                        // uses it.
                        string prHasChild = dd["OCODE"].ToString();
                        string prODepth = dd["ODEPTH"].ToString();

                        if (!bLocate)
                        {
                            if (prODepth.Equals("1") && !dd["HASCHILD"].ToString().Equals("21"))
                            {
                                continue;
                            }
                        }
                        if (prHasChild.Contains("9999")) continue;

                        // The same bound holds on the expense side. When bLocate is false, this
                        // pass skips the rows with ODEPTH "1" whose HASCHILD is not "21", as the
                        // counting pass does, so exactly bCount rows are written and the index
                        // stays below the rows allocated.
                        DataRow prDr = realDt.Rows[prCount];

                        // OORD numbers the kept O-side rows separately, so for bCount 5 it runs 1
                        // to 5 in output rows 1 to 5.
                        prDr["OORD"] = ordOrder;
                        prDr["OIO"] = dd["OIO"];
                        prDr["OCODE"] = dd["OCODE"];
                        prDr["ODEPTH"] = dd["ODEPTH"];
                        prDr["OIOSECTIONS"] = dd["OIOSECTIONS"];
                        prDr["OIOSECTION"] = dd["OIOSECTION"];
                        prDr["OBEFORE"] = dd["OBEFORE"];
                        prDr["OAFTER"] = dd["OAFTER"];
                        prDr["OHEAP"] = dd["OHEAP"];
                        prDr["ODIFF"] = dd["ODIFF"];
                        prDr["HASCHILD"] = dd["HASCHILD"];

                        ordOrder++;
                        prCount++;
                    }



                    aa01retForm._reportName = "span6_hal_portrait.frx";
                    // Only the rebuilt realDt reaches the viewer, so _dataTable2 stays as it was
                    // before this method ran.
                    aa01retForm._dataTable = realDt;
                    aa01retForm._printMode = prPrintMode;
                    // Modal, like PrintType10: the method returns only after the viewer is closed.
                    aa01retForm.ShowDialog();

                }
            }
            catch (Exception e1)
            {
                // Any failure, from a total that will not parse to a missing column, ends up here,
                // and no report is shown.
                this.DisplayError(this.Name, e1.Message, e1);
            }
            finally
            {
            }
        }
    }
}
