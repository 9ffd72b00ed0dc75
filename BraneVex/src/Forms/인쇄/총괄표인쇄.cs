/*
 * Lets the user type a report title and hands an already prepared DataTable to a report viewer
 * form. The caller fills the public _printTable before the user presses Print, and the table goes
 * on to the viewer as it is. The title is read from the registry on Load and written back on
 * FormClosed under the "MERCHTPRINT"/"TITLE" profile entry, so the last typed title shows again
 * the next time the form opens.
 */
using System;
using System.Data;
using System.Windows.Forms;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win.Controls;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using BraneVex.Forms.공통;

namespace BraneVex.Forms.인쇄
{
    public partial class 총괄표인쇄 : DimodeBaseSDI
    {
        private MDIForm _mdiForm = null;
        string _reportName = string.Empty;
        /// <summary>
        /// The caller sets this table; nothing here loads or checks it, so a null or empty table
        /// reaches the viewer unchanged.
        /// </summary>
        public DataTable _printTable = null;

        public 총괄표인쇄()
        {
            InitializeComponent();
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                비품레포트출력 오픈폼; 
                오픈폼 = new 비품레포트출력();

                오픈폼._title = txtTitle.Text;
                // The viewer is shown non-modally with the report file "merchtchong.frx" and
                // _printMode false, and this dialog stays open after Show returns.
                오픈폼._reportName = "merchtchong.frx";
                오픈폼._dataTable = _printTable;
                오픈폼._printMode = false;
                오픈폼.Show();


            }
            catch (Exception ex)
            {
                // Failures are shown to the user through DisplayError with this form's name
                // instead of being rethrown.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
                btnPrint.Enabled = true;
            }
       }

        #region<<화면복원 및 저장>> ---------------------
        private void GetReistryInformation()
        {
            try
            {
                // The section and key must match those in SetReistryInformation, or a saved title
                // is never read back.
                txtTitle.Text = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "MERCHTPRINT", "TITLE");
                

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        private void SetReistryInformation()
        {
            try
            {
                DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "MERCHTPRINT", "TITLE", txtTitle.Text);

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }

        }
        #endregion ====================================================

        private void 총괄표인쇄_Load(object sender, EventArgs e)
        {
            GetReistryInformation();
        }

        private void 총괄표인쇄_FormClosed(object sender, FormClosedEventArgs e)
        {
            SetReistryInformation();
        }

       

        
    }
}
