/*
 * Shows a dialog where the user picks a title, a vertical or horizontal layout and screen or
 * printer output, then passes data and amounts supplied by the caller to 새레포트출력 to show a cash
 * book report. The caller fills the public fields before Print is pressed. Both print paths turn
 * each amount string into a decimal in the same way and differ only in the report file name. The
 * title is read from the registry on Load and written back on FormClosed, so the last title typed
 * comes back the next time the form opens.
 */
using System;
using System.Windows.Forms;
using System.Data;

using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;

namespace BraneVex.Forms.부서별재정인쇄
{
    public partial class 현금출납장인쇄 : DimodeBaseSDI
    {
        #region [ INITIALIZE MEMBERS DEFINE ]

        /// <summary>
        /// Nothing in this form assigns the table; the opener sets it, and each print passes it
        /// unchanged to the report form.
        /// </summary>
        public DataTable _dataTable = null;
        /// <summary>
        /// Period text from the caller, copied as-is into the report form's _span.
        /// </summary>
        public String _span = "";
        /// <summary>
        /// Amount strings may carry thousands separators. Each print path removes the commas and
        /// converts the rest to decimal, so "1,234,500" becomes 1234500, and an empty string
        /// becomes 0. Note that _formulaInit is sent to the report's _formulaBeforetrans field, not
        /// to a field of the same name.
        /// </summary>
        public String _formulaInit = "";
        public String _formulaNext = "";
        public String _foumulaMonth1 = "";
        public String _foumulaMonth2 = "";
        public String _foumulaYear1 = "";
        public String _foumulaYear2 = "";
        public String _foumulaBefore = "";
        public String _foumulaBeforeZan = "";

        #endregion

        #region [ INITIALIZE METHOD DEFINE(CONSTRUCTOR)]

        public 현금출납장인쇄()
        {
            InitializeComponent();
        }

        #endregion

        #region [ INITIALIZE EVENTS DEFINE ]

        /// <summary>
        /// The two layout radios share one group box, and radioPrintType1 starts checked, so
        /// exactly one of the two branches runs.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                /// 문서형식이 세로형식인
                if (radioPrintType1.Checked)
                {
                    PrintType1();
                }
                /// 문서형식이 가로형식인
                else if (radioPrintType2.Checked)
                {
                    PrintType2();
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// 세로형태 인쇄-새레포트
        /// </summary>
        private void PrintType1()
        {
            try
            {
                // Defaults to screen output, since radioScreen starts checked; the report form
                // gets true only when the printer option is selected.
                Boolean printMode = false;

                /// 인쇄모드가 프린터인
                if (radioPrinter.Checked)
                    printMode = true;

                /// 새레포트를 사용하는 경우
                if (IxveNix.Win.Constants.USEFASTREPORT)
                {
                    // A new report form is built on every click and opened with Show, not
                    // ShowDialog, so several reports can be open at once and this dialog stays
                    // usable.
                    BraneVex.Forms.공통.새레포트출력 print = new Forms.공통.새레포트출력();

                    print._title = txtTitle.Text;
                    print._span = _span;
                    print._dataTable = _dataTable;
                    print._printMode = printMode;
                    // Every conversion runs before Show. If any string is not a number,
                    // Convert.ToDecimal throws, the catch below reports it, and no report window
                    // opens.
                    if (_formulaInit.Equals(""))
                    {
                        print._formulaBeforetrans = 0;
                    }
                    else
                    {
                        print._formulaBeforetrans = Convert.ToDecimal(_formulaInit.Replace(",", ""));
                    }

                    if (_formulaNext.Equals(""))
                    {
                        print._formulaNext = 0;
                    }
                    else
                    {
                        print._formulaNext = Convert.ToDecimal(_formulaNext.Replace(",", ""));
                    }

                    if (_foumulaMonth1.Equals(""))
                    {
                        print._foumulaMonth1 = 0;
                    }
                    else
                    {
                        print._foumulaMonth1 = Convert.ToDecimal(_foumulaMonth1.Replace(",", ""));
                    }

                    if (_foumulaMonth2.Equals(""))
                    {
                        print._foumulaMonth2 = 0;
                    }
                    else
                    {
                        print._foumulaMonth2 = Convert.ToDecimal(_foumulaMonth2.Replace(",", ""));
                    }

                    if (_foumulaYear1.Equals(""))
                    {
                        print._foumulaYear1 = 0;
                    }
                    else
                    {
                        print._foumulaYear1 = Convert.ToDecimal(_foumulaYear1.Replace(",", ""));
                    }

                    if (_foumulaYear2.Equals(""))
                    {
                        print._foumulaYear2 = 0;
                    }
                    else
                    {
                        print._foumulaYear2 = Convert.ToDecimal(_foumulaYear2.Replace(",", ""));
                    }

                    if (_foumulaBefore.Equals(""))
                    {
                        print._foumulaBefore = 0;
                    }
                    else
                    {
                        print._foumulaBefore = Convert.ToDecimal(_foumulaBefore.Replace(",", ""));
                    }

                    if (_foumulaBeforeZan.Equals(""))
                    {
                        print._foumulaBeforeZan = 0;
                    }
                    else
                    {
                        print._foumulaBeforeZan = Convert.ToDecimal(_foumulaBeforeZan.Replace(",", ""));
                    }

                    /// 출력할 레포트명을 지정한다.
                    print._reportName = "2cdio_buseo.frx";
                    // Show comes last, after the report name and all fields are set, so the report
                    // form has all its inputs when it opens.
                    print.Show();
                }
                else
                {
                }
            }
            catch (Exception exp)
            {
                // Reports conversion errors, and any other exception here, through the base form
                // instead of letting them escape the click handler.
                DisplayError(Name, exp.Message, exp);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 가로형태 인쇄-새레포트
        /// </summary>
        private void PrintType2()
        {
            try
            {
                Boolean printMode = false;

                /// 인쇄모드가 프린터인
                if (radioPrinter.Checked)
                    printMode = true;

                /// 새레포트를 사용하는 경우
                if (IxveNix.Win.Constants.USEFASTREPORT)
                {
                    // Repeats PrintType1 step for step. Any change to how the fields are passed
                    // must be made in both methods, or the two layouts will print different
                    // figures.
                    BraneVex.Forms.공통.새레포트출력 print = new Forms.공통.새레포트출력();

                    print._title = txtTitle.Text;
                    print._span = _span;
                    print._dataTable = _dataTable;
                    print._printMode = printMode;
                    // The same empty-to-zero and comma-stripping rule as the vertical path, so
                    // "12,000" becomes 12000.
                    if (_formulaInit.Equals(""))
                    {
                        print._formulaBeforetrans = 0;
                    }
                    else
                    {
                        print._formulaBeforetrans = Convert.ToDecimal(_formulaInit.Replace(",", ""));
                    }

                    if (_formulaNext.Equals(""))
                    {
                        print._formulaNext = 0;
                    }
                    else
                    {
                        print._formulaNext = Convert.ToDecimal(_formulaNext.Replace(",", ""));
                    }

                    if (_foumulaMonth1.Equals(""))
                    {
                        print._foumulaMonth1 = 0;
                    }
                    else
                    {
                        print._foumulaMonth1 = Convert.ToDecimal(_foumulaMonth1.Replace(",", ""));
                    }

                    if (_foumulaMonth2.Equals(""))
                    {
                        print._foumulaMonth2 = 0;
                    }
                    else
                    {
                        print._foumulaMonth2 = Convert.ToDecimal(_foumulaMonth2.Replace(",", ""));
                    }

                    if (_foumulaYear1.Equals(""))
                    {
                        print._foumulaYear1 = 0;
                    }
                    else
                    {
                        print._foumulaYear1 = Convert.ToDecimal(_foumulaYear1.Replace(",", ""));
                    }

                    if (_foumulaYear2.Equals(""))
                    {
                        print._foumulaYear2 = 0;
                    }
                    else
                    {
                        print._foumulaYear2 = Convert.ToDecimal(_foumulaYear2.Replace(",", ""));
                    }

                    if (_foumulaBefore.Equals(""))
                    {
                        print._foumulaBefore = 0;
                    }
                    else
                    {
                        print._foumulaBefore = Convert.ToDecimal(_foumulaBefore.Replace(",", ""));
                    }

                    if (_foumulaBeforeZan.Equals(""))
                    {
                        print._foumulaBeforeZan = 0;
                    }
                    else
                    {
                        print._foumulaBeforeZan = Convert.ToDecimal(_foumulaBeforeZan.Replace(",", ""));
                    }

                    /// 출력할 레포트명을 지정한다.
                    print._reportName = "2cdio1_buseo.frx";
                    // Only the report file name differs from PrintType1: "2cdio1_buseo.frx" here,
                    // against "2cdio_buseo.frx" for the vertical layout.
                    print.Show();
                }
                else
                {
                }
            }
            catch (Exception exp)
            {
                DisplayError(Name, exp.Message, exp);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Closing raises FormClosed, which saves the current title to the registry, so leaving by
        /// this button still keeps the title.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
            }
            catch (Exception exp)
            {
                DisplayError(Name, exp.Message, exp);
            }
            finally
            {
            }
        }

        private void 현금출납장인쇄_Load(object sender, EventArgs e)
        {
            // The registry is read first and the default applied after. If the stored value leaves
            // the box empty, as on a first run or after a read error, the title becomes "출납장".
            GetReistryInformation();

            if (txtTitle.Text.Equals(""))
                txtTitle.Text = "출납장";
        }

        private void 현금출납장인쇄_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saves whatever the box holds when the form closes, including the default title or an
            // empty box.
            SetReistryInformation();
        }

        #endregion

        #region [ REGISTRY METHOD DEFINE ]

        /// <summary>
        /// Reads from the same section ("CASHBOOK") and key ("TITLE") under Constants.REGISTERNAME
        /// that SetReistryInformation writes, so the two must stay matched.
        /// </summary>
        private void GetReistryInformation()
        {
            try
            {
                /// 레지스트리 설정값을 읽어온다.
                txtTitle.Text = DimodeRegistry.GetRigistryProfile
                                    (Constants.REGISTERNAME, "CASHBOOK", "TITLE");
            }
            catch (Exception exp)
            {
                DisplayError(Name, exp.Message, exp);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Called only from FormClosed. A failure is reported but does not stop the form from
        /// closing.
        /// </summary>
        private void SetReistryInformation()
        {
            try
            {
                DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME,
                                                                   "CASHBOOK", "TITLE", txtTitle.Text);
            }
            catch (Exception exp)
            {
                DisplayError(Name, exp.Message, exp);
            }
            finally
            {
            }
        }

        #endregion
    }
}
