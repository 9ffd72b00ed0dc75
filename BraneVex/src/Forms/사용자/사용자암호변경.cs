/*
 * Changes the logged-in user's password. btnOK_Click checks that the new password is filled in and
 * confirmed, then matches the current password against either stored form in USERINFO. If it
 * matches, it writes through SavePassword and closes with DialogResult.OK. SavePassword is
 * internal static so 인증번호 can reuse the same update without the current-password check.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;

namespace BraneVex.Forms.사용자
{
    /// <summary>
    /// 로그인한 사용자의 비밀번호 변경 (공통.비밀번호변경안내가 연다).
    /// 현재 비밀번호를 로그인과 같이 확인하고 새 비밀번호를 WD / WDENC 에 기록한 뒤 OK 로 닫는다.
    /// </summary>
    public class 사용자암호변경 : DimodeBaseSDI
    {
        private DimodeLabel lblCurrent;
        private DimodeLabel lblNew;
        private DimodeLabel lblConfirm;
        private DimodeTextBox txtCurrent;
        private DimodeTextBox txtNew;
        private DimodeTextBox txtConfirm;
        private DimodeButton btnOK;
        private DimodeButton btnClose;

        public 사용자암호변경()
        {
            InitializeComponent();
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                string current = txtCurrent.Text.Trim();
                string newPassword = txtNew.Text.Trim();

                // The input checks run before any database call. The current password is not
                // checked for emptiness; it only has to match a stored value.
                if (newPassword.Equals(""))
                {
                    InformationMessage("새 비밀번호를 입력하십시오.");
                    return;
                }
                if (!newPassword.Equals(txtConfirm.Text.Trim()))
                {
                    InformationMessage("새 비밀번호와 비밀번호 확인이 다릅니다.");
                    return;
                }

                // 로그인과 같이 WDENC (ONEWAYPASS) 또는 WD (SetEncript) 로 현재 비밀번호를 확인한다
                string check = "SELECT COUNT(*) FROM " + Constants.TableNames.USERINFO
                             + " WHERE UserID = @USERID AND (WDENC = HASHBYTES('SHA1', CAST(@PW as varchar(512))) OR WD = @WD)";
                // This counts rows where the ID matches and either WDENC equals the SHA1 of the
                // text or WD equals its SetEncript form. A result of 0 means neither form matched.
                object count = DataAccess.ExecuteScalar(check, new SqlParameter[] {
                    new SqlParameter("@USERID", Constants.Login.USERID),
                    new SqlParameter("@PW", current),
                    new SqlParameter("@WD", ExtUtil.SetEncript(current)) }, CommandType.Text, "");
                if (Convert.ToInt32(count) == 0)
                {
                    // Only the current-password box is cleared, so the new and confirm entries
                    // survive a retry.
                    txtCurrent.Text = string.Empty;
                    InformationMessage("현재 비밀번호가 틀립니다.");
                    return;
                }

                SavePassword(Constants.Login.USERID, newPassword, this.Name, Constants.Login.USERPID, Constants.Login.USERNAME);

                // The login flag is cleared only after SavePassword returns without throwing.
                Constants.Login.IS_WEAKNESSPWD = false;
                InformationMessage("비밀번호가 변경되었습니다.");
                // OK tells the opener the change happened; 닫기 carries DialogResult.Cancel instead.
                this.DialogResult = DialogResult.OK;
                this.Close();
            }
            catch (Exception exc)
            {
                DisplayError(this.Name, exc.Message, exc);
            }
        }

        /// <summary>새 비밀번호를 로그인이 확인하는 두 형식 (WD: SetEncript, WDENC: SHA1) 으로 기록한다</summary>
        internal static void SavePassword(string userId, string newPassword, string formName, string pid, string name)
        {
            // Both stored forms are written in one statement. WD gets the SetEncript value, and
            // WDENC gets the SHA1 that SQL Server computes from the text cast to varchar(512).
            // These are the same two forms the check in btnOK_Click accepts.
            string update = "UPDATE " + Constants.TableNames.USERINFO
                          + " SET WD = @WD, WDENC = HASHBYTES('SHA1', CAST(@PW as varchar(512))) WHERE UserID = @USERID";
            DataAccess.Execute(update, new SqlParameter[] {
                new SqlParameter("@WD", ExtUtil.SetEncript(newPassword)),
                new SqlParameter("@PW", newPassword),
                new SqlParameter("@USERID", userId) }, formName, "변경", pid, name);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Enter triggers 변경 through AcceptButton, and Escape triggers 닫기 through CancelButton.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblCurrent = new DimodeLabel();
            this.lblNew = new DimodeLabel();
            this.lblConfirm = new DimodeLabel();
            this.txtCurrent = new DimodeTextBox();
            this.txtNew = new DimodeTextBox();
            this.txtConfirm = new DimodeTextBox();
            this.btnOK = new DimodeButton();
            this.btnClose = new DimodeButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.SuspendLayout();

            this.lblCurrent.Text = "현재 비밀번호";
            this.lblCurrent.SetBounds(20, 24, 100, 20);
            this.lblNew.Text = "새 비밀번호";
            this.lblNew.SetBounds(20, 54, 100, 20);
            this.lblConfirm.Text = "비밀번호 확인";
            this.lblConfirm.SetBounds(20, 84, 100, 20);

            this.txtCurrent.Name = "txtCurrent";
            this.txtCurrent.PasswordChar = '*';
            this.txtCurrent.SetBounds(130, 22, 160, 21);
            this.txtNew.Name = "txtNew";
            this.txtNew.PasswordChar = '*';
            this.txtNew.SetBounds(130, 52, 160, 21);
            this.txtConfirm.Name = "txtConfirm";
            this.txtConfirm.PasswordChar = '*';
            this.txtConfirm.SetBounds(130, 82, 160, 21);

            this.btnOK.Name = "btnOK";
            this.btnOK.Text = "변경";
            this.btnOK.SetBounds(130, 118, 75, 25);
            this.btnOK.Click += new EventHandler(this.btnOK_Click);
            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "닫기";
            this.btnClose.DialogResult = DialogResult.Cancel;
            this.btnClose.SetBounds(215, 118, 75, 25);
            this.btnClose.Click += new EventHandler(this.btnClose_Click);

            this.dimodeGroupBoxFill1.Controls.AddRange(new Control[] {
                this.lblCurrent, this.lblNew, this.lblConfirm, this.txtCurrent, this.txtNew, this.txtConfirm, this.btnOK, this.btnClose });
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(320, 170);
            this.Name = "사용자암호변경";
            this.Text = "비밀번호 변경";
            this.StartPosition = FormStartPosition.CenterParent;
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
