/*
 * Gates a caller behind a password read from the database: CheckPassword compares the typed text
 * with SPECPASSCASH from DEFNAME and sets DialogResult.OK on a match. The OK button and the Enter
 * key both run that check, and the close button reports Cancel, so the caller reads the outcome
 * from DialogResult.
 */
using System;
using System.Data;
using System.Windows.Forms;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win;

using DataAccess = IxveNix.Win.DataAccess;

using System.Data.SqlClient;
using System.Windows.Forms.VisualStyles;


namespace BraneVex.Forms.설치
{
    public partial class 설치암호 : DimodeBaseSDI
    {
        public 설치암호()
        {
            InitializeComponent();
        }

        private void CheckPassword()
        {
            try
            {
                string sSQL = "SELECT SPECPASSCASH FROM DEFNAME";
                DataSet dsReturn = DataAccess.GetDataSet(sSQL);

                // With no table or no row there is nothing to compare against, so the method
                // returns without setting DialogResult.
                if (dsReturn.Tables.Count == 0)
                {
                    this.InformationMessage("DB 설치가 제대로 되지 않았습니다.\n관리자에게 연락하세요.");
                    return;
                }
                if (dsReturn.Tables[0].Rows.Count == 0)
                {
                    this.InformationMessage("DB 설치가 제대로 되지 않았습니다.\n관리자에게 연락하세요.");
                    return;
                }

                // Only the first row's first column counts. The stored value is compared exactly,
                // case-sensitive and untrimmed, while the Constants.EVNPN comparison trims
                // trailing whitespace first. A NULL column gives an empty string from ToString, so
                // an empty box then matches.
                if (this.SPECPASS.Text.Equals(dsReturn.Tables[0].Rows[0][0].ToString()) || Constants.EVNPN.Equals(this.SPECPASS.Text.TrimEnd()))
                {
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    this.InformationMessage("암호가 틀립니다.");
                    // On a form shown with ShowDialog, setting a DialogResult other than None
                    // closes it, so the caller receives Cancel.
                    this.DialogResult = DialogResult.Cancel;
                }
            }
            finally
            {

            }
        }

        private void 확인_Click(object sender, EventArgs e)
        {
            try
            {
                this.CheckPassword();
            }
            catch (Exception oException)
            {
                this.DisplayError(this.Name, oException.Message, oException);
            }
            finally
            {
            }
        }

        private void 설치암호_Load(object sender, EventArgs e)
        {

        }

        private void SPECPASS_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter runs the same check as the OK button, and other keys are ignored here.
                if (e.KeyCode == Keys.Enter)
                    this.CheckPassword();
            }
            finally
            {

            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                this.DialogResult = DialogResult.Cancel;
                this.Close();
            }
            catch (Exception oException)
            {
                this.DisplayError(this.Name, oException.Message, oException);
            }
            finally
            {
            }
        }
    }
}
