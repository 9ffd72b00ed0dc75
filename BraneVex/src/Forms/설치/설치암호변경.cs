/*
 * Lets a user replace the stored SPECPASSCASH value. On load the form runs CheckInstallPassword
 * and closes at once if _blExit is then true. Save checks the current password against
 * DefineLists.GetSpecCashPass(), requires the two new entries to agree, and writes the new value
 * with a parameterized UPDATE. The close button and Escape only close the form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win;
using IxveNix.Win.Controls;

using DataAccess = IxveNix.Win.DataAccess;

using System.Data.SqlClient;
using System.Text;


namespace BraneVex.Forms.설치
{
    public partial class 설치암호변경 : DimodeBaseSDI
    {
        public 설치암호변경()
        {
            InitializeComponent();
        }

        private void 설치암호변경_Load(object sender, EventArgs e)
        {
            try
            {
                this.CheckInstallPassword();
                // Closing inside Load ends the form before the user can type anything.
                if (this._blExit == true)
                {
                    this.Close();
                    return;
                }
            }
            catch (Exception oException)
            {
                this.DisplayError(this.Name, oException.Message, oException);
            }
            finally
            {
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.txtCurrentSPECPASS.Text.Equals(DefineLists.GetSpecCashPass()))
                {
                    // Only exact equality is checked, so two empty boxes pass and an empty
                    // password is saved.
                    if (this.txtSPECPASS.Text.Equals(this.txtSPECPASS1.Text))
                    {

                        // The parameter is sized 50, while each text box limits typed input to 10
                        // characters, so typed input always fits.
                        SqlParameter[] oDataParameters =
							{
								new SqlParameter("@SPECPASSCASH",SqlDbType.NVarChar,50),
							};

                        oDataParameters[0].Value = this.txtSPECPASS.Text;

                        StringBuilder oStringBuilder = new StringBuilder();
                        // There is no WHERE clause, so every row of the table gets the new value.
                        oStringBuilder.AppendLine(" UPDATE " + Constants.TableNames.DEFNAME);
                        oStringBuilder.AppendLine(" SET SPECPASSCASH = @SPECPASSCASH");

                        // The cast holds because only btnSave is wired to this handler. Its
                        // caption is passed along with the form name.
                        int iReturn = DataAccess.Execute(oStringBuilder.ToString(), oDataParameters, this.Name, ((DimodeButton)sender).Text, "-1", "없음");

                        this.InformationMessage("저장하였습니다.");

                        this.Close();
                    }
                    else
                    {
                        // On a mismatch the form stays open with the entries as typed, so the user
                        // can try again.
                        this.InformationMessage("새 암호를 다시 입력하세요.");
                    }
                }
                else
                {
                    this.InformationMessage("현재 암호가 틀립니다.");
                }
            }
            catch (Exception oException)
            {
                this.DisplayError(this.Name, oException.Message, oException);
            }
            finally
            {
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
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

        private void 설치암호변경_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // KeyPreview, set in the designer, lets Escape reach this handler even when a text
                // box has focus.
                if (e.KeyCode == Keys.Escape)
                {
                    this.Close();
                }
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
