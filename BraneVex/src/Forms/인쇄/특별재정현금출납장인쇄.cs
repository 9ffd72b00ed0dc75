/*
 * Print options dialog: the caller fills the public fields with a data table, a period string and
 * two amounts as text, the user picks one of two layouts and screen or printer output, and print
 * hands everything to a new 새레포트출력 window. The title is read from the registry on load, given a
 * default when empty, and written back when the form closes, so the last title typed is offered
 * next time. The caller must set the fields before print is pressed, because they are read only
 * then.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace BraneVex.Forms.인쇄
{
    public partial class 특별재정현금출납장인쇄 : DimodeBaseSDI
    {
        /// <summary>
        /// Passed on to the report window unchanged; this form never reads its rows.
        /// </summary>
        public DataTable _dataTable = null; 
        public string _span = "";
        /// <summary>
        /// Amounts arrive as display text that may contain thousands separators, and an empty
        /// string counts as zero.
        /// </summary>
        public string _formulaInit = "";
        public string _formulaNext = "";

        public 특별재정현금출납장인쇄()
        {
            InitializeComponent();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // If neither layout is checked nothing happens; radioPrintType1 starts checked, so
                // one normally is.
                if (this.radioPrintType1.Checked) PrintType1();
                else if (this.radioPrintType2.Checked) PrintType2();
            }
            finally
            { }
        }

        void PrintType1()
        {
            try
            {
                bool m = false;
                // m is true for printer output and false for the screen choice of the output
                // group.
                if (this.radioPrinter.Checked) m = true;

                // When this constant is false the method does nothing and shows no message.
                if (IxveNix.Win.Constants.USEFASTREPORT)
                {
                    BraneVex.Forms.공통.새레포트출력 bankio = new BraneVex.Forms.공통.새레포트출력();

                    bankio._title = this.txtTitle.Text;
                    bankio._span = _span;
                    bankio._dataTable = _dataTable;
                    bankio._printMode = m;

                    if (_formulaInit.Equals(""))
                    {
                        bankio._formulaBeforetrans = 0;
                    }
                    else
                    {
                        // Commas are removed before parsing, so "1,234,500" becomes 1234500; text
                        // that still isn't a number throws and is reported by DisplayError below.
                        bankio._formulaBeforetrans = System.Convert.ToDecimal(_formulaInit.Replace(",", ""));
                    }

                    if (_formulaNext.Equals(""))
                    {
                        bankio._formulaNext = 0;
                    }
                    else
                    {
                        bankio._formulaNext = System.Convert.ToDecimal(_formulaNext.Replace(",", ""));
                    }

                    // This report file name is the only difference from PrintType2.
                    bankio._reportName = "3bankio.frx";

                    bankio.Show();
                }
            }
            catch (Exception ex)
            { DisplayError(this.Name, ex.Message, ex); }
            finally
            { }
        }

        void PrintType2()
        {
            try
            {
                bool m = false;
                if (this.radioPrinter.Checked) m = true;

                if (IxveNix.Win.Constants.USEFASTREPORT)
                {
                    BraneVex.Forms.공통.새레포트출력 bankio = new BraneVex.Forms.공통.새레포트출력();

                    bankio._title = this.txtTitle.Text;
                    bankio._span = _span;
                    bankio._dataTable = _dataTable;
                    bankio._printMode = m;

                    if (_formulaInit.Equals(""))
                    {
                        bankio._formulaBeforetrans = 0;
                    }
                    else
                    {
                        bankio._formulaBeforetrans = System.Convert.ToDecimal(_formulaInit.Replace(",", ""));
                    }

                    if (_formulaNext.Equals(""))
                    {
                        bankio._formulaNext = 0;
                    }
                    else
                    {
                        bankio._formulaNext = System.Convert.ToDecimal(_formulaNext.Replace(",", ""));
                    }

                    // Otherwise identical to PrintType1, so a change to the fields passed must be
                    // made in both.
                    bankio._reportName = "3bankio1.frx";
                    bankio.Show();
                }
            }
            catch (Exception ex)
            { DisplayError(this.Name, ex.Message, ex); }
            finally
            { }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            { DisplayError(this.Name, ex.Message, ex); }
            finally
            { }
        }

        private void 특별재정현금출납장인쇄_Load(object sender, EventArgs e)
        {
            GetReistryInformation();

            // An empty registry value, as on first use, falls back to this default title.
            if (this.txtTitle.Text.Equals("")) this.txtTitle.Text = "출납장";
        }

        private void 특별재정현금출납장인쇄_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saving on close rather than on print keeps an edited title even when nothing was
            // printed.
            SetReistryInformation();
        }

        /// <summary>
        /// 폼 로드 시 레지스트리에서 제목을 읽음
        /// </summary>
        private void GetReistryInformation()
        {
            try
            {
                this.txtTitle.Text = IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "SPECIALCASHBOOK", "TITLE");
            }
            catch (Exception ex)
            { DisplayError(this.Name, ex.Message, ex); }
            finally
            { }
        }

        /// <summary>
        /// 폼이 닫힐 때 레지스트리에 제목을 저장
        /// </summary>
        private void SetReistryInformation()
        {
            try
            {
                IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "SPECIALCASHBOOK", "TITLE", this.txtTitle.Text);
            }
            catch (Exception ex)
            { DisplayError(this.Name, ex.Message, ex); }
            finally
            { }
        }
    }
}
