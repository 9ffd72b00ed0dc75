/*
 * Collects print options for a budget report and opens the report viewer with them. A caller fills
 * the public tables, titles and totals before showing the form. Load reads the saved title and
 * picks the first report layout, and the three document-type radios each switch the layout file
 * and reset the title. Print copies every value into a new 새레포트출력 form and shows it. Closing the
 * form writes the current title back to the registry.
 */
using System;
using System.Data;
using System.Windows.Forms;
using IxveNix.Win.CaldalixUtils;

namespace BraneVex.Forms.인쇄
{
    public partial class 예산서인쇄 : CaldalixBaseSDI
    {
        /// <summary>
        /// Rows for the budget layouts (types 1 and 2); _dataTable2 feeds the account-list layout
        /// (type 3).
        /// </summary>
        public DataTable _dataTable = null;
        public DataTable _dataTable2 = null;

        public string _span = "";
        public string _formulaYesterTitle = "";
        public string _formulaYYesterTitle = "";
        public string _formulaYesterHeap = "";
        public string _formulaThisTitle = "";
        /// <summary>
        /// Base year used for the type 1 title and passed to the report; the title code expects at
        /// least four digits.
        /// </summary>
        public decimal _tyear = 0;

        public decimal _dcTYtrans = 0;
        public decimal _dcTYafteri = 0;
        public decimal _dcTYaftero = 0;
        public decimal _dcTYtransM1 = 0;
        public decimal _dcTYafteriM1 = 0;
        public decimal _dcTYafteroM1 = 0;
        public decimal _dcTGtransM1 = 0;
        public decimal _dcTGafteriM1 = 0;
        public decimal _dcTGafteroM1 = 0;
        public decimal _dcTGtransM2 = 0;
        public decimal _dcTGafteriM2 = 0;
        public decimal _dcTGafteroM2 = 0;

        /// <summary>
        /// Report layout file name: set in Load and changed by the document-type radio handlers.
        /// </summary>
        string _rptName = string.Empty;

        public 예산서인쇄()
        {
            InitializeComponent();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                PrintType1();
            }
            finally
            { }
        }

        void PrintType1()
        {

            try
            {
                // Defaults to screen output, matching radioScreen being checked at design time;
                // only the printer radio turns it on.
                bool b_printMode = false;

                if (radioPrinter.Checked) b_printMode = true;

                BraneVex.Forms.공통.새레포트출력 newReport = new BraneVex.Forms.공통.새레포트출력();
                newReport._title = this.txtTitle.Text;

                newReport._span = _span;
                newReport._formulaYYesterTitle = _formulaYYesterTitle;
                newReport._formulaYesterTitle = _formulaYesterTitle;
                newReport._formulaYesterHeap = _formulaYesterHeap;
                newReport._formulaThisTitle = _formulaThisTitle;
                newReport._tyear = _tyear;
                newReport._reportName = _rptName;
                newReport._subTitle = Constants.Cash.CASHGUBUNNAME;
                newReport._span = _span;
                // Types 1 and 2 share the same table and differ only by layout file. If no type is
                // checked, the report's own table is left unset.
                if (radioPrintType1.Checked || radioPrintType2.Checked)
                {
                    newReport._dataTable = _dataTable;
                }
                else if (radioPrintType3.Checked)
                {
                    newReport._dataTable = _dataTable2;
                }

                newReport._dcTYtrans = _dcTYtrans;
                newReport._dcTYafteri = _dcTYafteri;
                newReport._dcTYaftero = _dcTYaftero;
                newReport._dcTYtransM1 = _dcTYtransM1;
                newReport._dcTYafteriM1 = _dcTYafteriM1;
                newReport._dcTYafteroM1 = _dcTYafteroM1;
                newReport._dcTGtransM1 = _dcTGtransM1;
                newReport._dcTGafteriM1 = _dcTGafteriM1;
                newReport._dcTGafteroM1 = _dcTGafteroM1;
                newReport._dcTGtransM2 = _dcTGtransM2;
                newReport._dcTGafteriM2 = _dcTGafteriM2;
                newReport._dcTGafteroM2 = _dcTGafteroM2;

                newReport._printMode = b_printMode;

                // Show is modeless, so this form stays open and Print can open several report
                // windows.
                newReport.Show();
            }
            catch (Exception ex)
            {

                DisplayError(this.Name, ex.Message, ex);
            }

        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                // Closing raises FormClosed, which saves the title to the registry.
                this.Close();
            }
            catch (Exception ex)
            {

                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void 예산서인쇄_Load(object sender, EventArgs e)
        {
            try
            {
                // A stored title wins over the default; the default is used only when the registry
                // returns an empty string.
                GetReistryInformation();

                if (this.txtTitle.Text.Equals(""))
                {
                    this.txtTitle.Text = "예산안";
                }

                // Matches radioPrintType1, which the designer checks before its CheckedChanged
                // handler is attached, so that handler does not set this at startup.
                _rptName = "3qpreio2.frx";
            }
            catch (Exception ex)
            {

                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            { }
        }

        private void 예산서인쇄_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Persists whatever the title box holds at close, including a title that a radio
            // handler set.
            SetReistryInformation();
        }

        private void GetReistryInformation()
        {
            try
            {
                txtTitle.Text = CaldalixRegistry.GetRigistryProfile(Constants.REGISTERNAME, "BUDGETPRINT", "TITLE");

            }
            catch (Exception ex)
            {

                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            { }
        }

        private void SetReistryInformation()
        {
            try
            {
                CaldalixRegistry.SetRegistryProfile(Constants.REGISTERNAME, "BUDGETPRINT", "TITLE", txtTitle.Text);
            }
            catch (Exception ex)
            {

                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            { }
        }

        private void radioPrintType1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {

                // Takes the last two digits of the years for the title: _tyear = 1234 gives "34"
                // and "33". A value shorter than four characters, such as the default 0, makes
                // Substring throw, and the catch below reports it.
                string _tyear2 = _tyear.ToString();
                string _tyear1 = (_tyear - 1).ToString();

                _tyear2 = _tyear2.Substring(2, 2);
                _tyear1 = _tyear1.Substring(2, 2);

                _rptName = "3qpreio2.frx";

                // Overwrites any title the user typed or that was loaded from the registry.
                this.txtTitle.Text = Constants.Cash.CASHGUBUNNAME + " " + _tyear1 + "년 결산 및 " + _tyear2 + "년 예산서";

 
            }
            catch (Exception ex)
            {

                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            { }


        }

        private void radioPrintType2_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Alternate budget layout, which uses the same table as type 1.
                _rptName = "3qpreio2_1.frx";

                this.txtTitle.Text = "예산안";

               
            }
            catch (Exception ex)
            {

                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void radioPrintType3_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Account-list layout; PrintType1 pairs it with _dataTable2.
                _rptName = "3qpreio3.frx";
                this.txtTitle.Text = "계정리스트";

                
            }
            catch (Exception ex)
            {

                DisplayError(this.Name, ex.Message, ex);
            }
        }
    }
}
