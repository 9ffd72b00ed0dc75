/*
 * Shows a read-only notice asking for a stronger password, from which the user can open the
 * password change dialog or close the notice. 확인 opens that dialog modally and closes the notice
 * only when the dialog returns OK; 닫기 closes the notice directly.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace BraneVex.Forms.공통
{
    public partial class 비밀번호변경안내 : DimodeBaseSDI
    {

        public 비밀번호변경안내()
        {
            InitializeComponent();
            this.dimodeRichTextBox1.ReadOnly = true;
        }

        private void btnNo_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnCall_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult result = DialogResult.None;
                사용자.사용자암호변경 frm = new 사용자.사용자암호변경();
                frm.Owner = this.ParentForm;
                // Blocks until the change dialog closes; any result other than OK, such as Cancel,
                // leaves the notice open.
                result = frm.ShowDialog();

                if (result == DialogResult.OK)
                {
                    this.Close();
                }
            }
            catch (Exception exc)
            {
                DisplayError(this.Name, exc.Message, exc);
            }
            finally
            {
                
            }
        }

        private void 비밀번호변경안내_Load(object sender, EventArgs e)
        {
            try
            {
                // Focus starts on 확인, so pressing Enter or Space opens the change dialog.
                this.ActiveControl = this.btnCall;
            }
            catch (Exception exc)
            {
                DisplayError(this.Name, exc.Message, exc);
            }
            finally
            {
                
            }
        }




    }
}
