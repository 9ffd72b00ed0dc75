/*
 * Shows a small options form for printing a cash book: the user picks one of two report layouts,
 * chooses screen or printer output and enters a title. On Print, the caller-supplied public fields
 * are copied into a new 새레포트출력 window. The formula strings are stripped of commas and converted to
 * decimals, with empty strings becoming 0. The title is read from the registry when the form loads
 * (falling back to "출납장" if none is stored) and written back when the form closes, so it persists
 * between uses.
 */
using System;
using System.Data;
using System.Windows.Forms;

using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
using BraneVex.Forms.공통;

namespace BraneVex.Forms.인쇄
{
    public partial class 현금출납장인쇄 : DimodeBaseSDI
    {
        public 현금출납장인쇄()
        {
            InitializeComponent();
        }

        /// <summary>
        /// These public fields must be set by the opening code before Print is pressed. The formula
        /// strings may hold comma-grouped amounts such as "1,234,500".
        /// </summary>
        public System.Data.DataTable _dataTable = null;
        public string _span = "";
        public string _formulaInit = "";
        public string _formulaNext = "";
        public string _foumulaMonth1 = "";
        public string _foumulaMonth2 = "";
        public string _foumulaYear1 = "";
        public string _foumulaYear2 = "";

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // The two layout buttons share a group box, so at most one is checked. The
                // designer checks radioPrintType1 at start, so the first layout is the default.
                if (radioPrintType1.Checked)
                    PrintType1();
                else if (radioPrintType2.Checked)
                    PrintType2();
            }
            finally
            {
            }
        }
        private void PrintType1()
        {
            try
            {
                // true sends the report to the printer and false shows it on screen. It is passed
                // to the viewer as _printMode.
                bool mode = false;
                if (radioPrinter.Checked)
                    mode = true;
                // A viewer is created and shown only when Constants.USEFASTREPORT is set.
                if (Constants.USEFASTREPORT)
                {
                    새레포트출력 obj = new 새레포트출력();
                    obj._title = txtTitle.Text;
                    obj._span = _span;
                    obj._dataTable = _dataTable;
                    obj._printMode = mode;
                    // Empty maps to 0. Otherwise commas are removed before conversion, for example
                    // "12,000" becomes "12000", which becomes 12000. Text that still is not a
                    // number makes Convert.ToDecimal throw, and the catch below reports it, so no
                    // viewer is shown.
                    if (_formulaInit.Equals(""))
                    {
                        obj._formulaBeforetrans = 0;
                    }
                    else
                    {
                        // _formulaInit is passed on as the viewer's _formulaBeforetrans, unlike
                        // the other fields, which keep their names.
                        obj._formulaBeforetrans = Convert.ToDecimal(_formulaInit.Replace(",", ""));
                    }
                    if (_formulaNext.Equals(""))
                    {
                        obj._formulaNext = 0;
                    }
                    else
                    {
                        obj._formulaNext = Convert.ToDecimal(_formulaNext.Replace(",", ""));
                    }
                    if (_foumulaMonth1.Equals(""))
                    {
                        obj._foumulaMonth1 = 0;
                    }
                    else
                    {
                        obj._foumulaMonth1 = Convert.ToDecimal(_foumulaMonth1.Replace(",", ""));
                    }
                    if (_foumulaMonth2.Equals(""))
                    {
                        obj._foumulaMonth2 = 0;
                    }
                    else
                    {
                        obj._foumulaMonth2 = Convert.ToDecimal(_foumulaMonth2.Replace(",", ""));
                    }
                    if (_foumulaYear1.Equals(""))
                    {
                        obj._foumulaYear1 = 0;
                    }
                    else
                    {
                        obj._foumulaYear1 = Convert.ToDecimal(_foumulaYear1.Replace(",", ""));
                    }
                    if (_foumulaYear2.Equals(""))
                    {
                        obj._foumulaYear2 = 0;
                    }
                    else
                    {
                        obj._foumulaYear2 = Convert.ToDecimal(_foumulaYear2.Replace(",", ""));
                    }
                    // The report file is the only difference from PrintType2, which uses
                    // 2cdio1.frx.
                    obj._reportName = "2cdio.frx";
                    // Show opens the viewer modelessly, so this options form stays open and can
                    // print again with other choices.
                    obj.Show();
                }
                else
                {
                }
            }
            catch (Exception ee)
            {
                // Any failure while filling or showing the viewer is reported through the base
                // form's DisplayError rather than propagated.
                base.DisplayError(base.Name, ee.Message, ee);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Mirrors PrintType1 line for line except for the report file name, so any change to the
        /// field mapping has to be made in both methods.
        /// </summary>
        private void PrintType2()
        {
            try
            {
                bool mode = false;
                if (radioPrinter.Checked)
                    mode = true;
                if (Constants.USEFASTREPORT)
                {
                    새레포트출력 obj = new 새레포트출력();
                    obj._title = txtTitle.Text;
                    obj._span = _span;
                    obj._dataTable = _dataTable;
                    obj._printMode = mode;
                    if (_formulaInit.Equals(""))
                    {
                        obj._formulaBeforetrans = 0;
                    }
                    else
                    {
                        obj._formulaBeforetrans = Convert.ToDecimal(_formulaInit.Replace(",", ""));
                    }
                    if (_formulaNext.Equals(""))
                    {
                        obj._formulaNext = 0;
                    }
                    else
                    {
                        obj._formulaNext = Convert.ToDecimal(_formulaNext.Replace(",", ""));
                    }
                    if (_foumulaMonth1.Equals(""))
                    {
                        obj._foumulaMonth1 = 0;
                    }
                    else
                    {
                        obj._foumulaMonth1 = Convert.ToDecimal(_foumulaMonth1.Replace(",", ""));
                    }
                    if (_foumulaMonth2.Equals(""))
                    {
                        obj._foumulaMonth2 = 0;
                    }
                    else
                    {
                        obj._foumulaMonth2 = Convert.ToDecimal(_foumulaMonth2.Replace(",", ""));
                    }
                    if (_foumulaYear1.Equals(""))
                    {
                        obj._foumulaYear1 = 0;
                    }
                    else
                    {
                        obj._foumulaYear1 = Convert.ToDecimal(_foumulaYear1.Replace(",", ""));
                    }
                    if (_foumulaYear2.Equals(""))
                    {
                        obj._foumulaYear2 = 0;
                    }
                    else
                    {
                        obj._foumulaYear2 = Convert.ToDecimal(_foumulaYear2.Replace(",", ""));
                    }
                    obj._reportName = "2cdio1.frx";
                    obj.Show();
                }
                else
                {
                }
            }
            catch (Exception ee)
            {
                base.DisplayError(base.Name, ee.Message, ee);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Closing raises FormClosed, which saves the current title to the registry.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ee)
            {
                base.DisplayError(base.Name, ee.Message, ee);
            }
            finally
            {
            }
        }

        private void 현금출납장인쇄_Load(object sender, EventArgs e)
        {
            // The stored title is loaded first, so the default below applies only when nothing (or
            // an empty value) was stored. It also applies when the registry read fails, because
            // the text box then keeps its empty designer value.
            GetReistryInformation();
            if (txtTitle.Text.Equals(""))
                txtTitle.Text = "출납장";
        }

        private void 현금출납장인쇄_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs on every close path, including the Close button and the window's own close.
            // Whatever is in the title box, even an empty string, becomes the next starting value.
            SetReistryInformation();
        }
        private void GetReistryInformation()
        {
            try
            {
                // The value is stored under the application's Constants.REGISTERNAME profile, in
                // the CASHBOOK section with the TITLE key. SetReistryInformation writes to the
                // same location.
                txtTitle.Text = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "CASHBOOK", "TITLE");
            }
            catch (Exception ee)
            {
                base.DisplayError(base.Name, ee.Message, ee);
            }
            finally
            {
            }
        }

        private void SetReistryInformation()
        {
            try
            {
                // Errors here are reported but do not stop the form from closing, because
                // FormClosed has already fired.
                DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "CASHBOOK", "TITLE", txtTitle.Text);
            }
            catch (Exception ee)
            {
                base.DisplayError(base.Name, ee.Message, ee);
            }
            finally
            {
            }
        }
    }
}
