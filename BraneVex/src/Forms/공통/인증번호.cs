/*
 * Resets a forgotten password in two steps. btnCheck_Click reads the mobile numbers joined to the
 * entered user ID; on a match it stores that ID in _checkedID and enables the new-password fields.
 * btnChange_Click then needs that stored ID and a matching confirmation before it calls
 * 사용자암호변경.SavePassword. Every new check first clears _checkedID, so a failed check leaves nothing
 * to change.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;

namespace BraneVex.Forms.공통
{
    /// <summary>
    /// 비밀번호 찾기 (로그인new 의 '비밀번호찾기' 가 연다, DEFNAME.SMSISHOSTING = 'Y' 일 때).
    /// 사용자 ID 와 그 사용자(WD.UserPID = P.id)의 핸드폰 번호가 맞으면 새 비밀번호를 WD / WDENC 에 기록한다.
    /// 인증번호를 문자로 보내는 서비스는 여기 없으므로 핸드폰 번호 확인까지만 한다.
    /// </summary>
    public class 인증번호 : DimodeBaseSDI
    {
        private DimodeLabel lblID;
        private DimodeLabel lblPhone;
        private DimodeLabel lblNew;
        private DimodeLabel lblConfirm;
        private DimodeTextBox txtID;
        private DimodeTextBox txtPhone;
        private DimodeTextBox txtNew;
        private DimodeTextBox txtConfirm;
        private DimodeButton btnCheck;
        private DimodeButton btnChange;
        private DimodeButton btnClose;

        /// <summary>
        /// 확인된 사용자 ID (확인 전에는 빈 문자열)
        /// </summary>
        private string _checkedID = string.Empty;

        public 인증번호()
        {
            InitializeComponent();
        }

        private void btnCheck_Click(object sender, EventArgs e)
        {
            try
            {
                // Resetting first means a check that returns early or finds no match leaves the
                // change controls disabled and no ID confirmed.
                _checkedID = string.Empty;
                txtNew.Enabled = txtConfirm.Enabled = btnChange.Enabled = false;
                // Dashes and outer spaces are removed so that entered and stored numbers compare
                // in the same form.
                string phone = txtPhone.Text.Replace("-", "").Trim();
                if (txtID.Text.Trim().Equals("") || phone.Equals(""))
                {
                    InformationMessage("사용자 ID 와 핸드폰 번호를 입력하십시오.");
                    return;
                }

                string sql = "SELECT P.HANDPHONE FROM " + Constants.TableNames.USERINFO + " W JOIN " + Constants.TableNames.P + " P ON P.id = W.UserPID"
                           + " WHERE W.UserID = @USERID";
                DataSet ds = new DataSet();
                DataAccess.GetDataSet(ref ds, sql, new SqlParameter[] { new SqlParameter("@USERID", txtID.Text.Trim()) }, CommandType.Text, "");
                // The join can return several rows for one ID. The first row whose phone, with
                // dashes removed, equals the entered number is accepted; no rows or no match falls
                // through to the mismatch message.
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    if (row["HANDPHONE"].ToString().Replace("-", "").Trim().Equals(phone))
                    {
                        // The confirmed ID is kept here, and btnChange_Click uses it instead of
                        // rereading txtID. Editing the ID box after a success does not change
                        // whose password is saved.
                        _checkedID = txtID.Text.Trim();
                        txtNew.Enabled = txtConfirm.Enabled = btnChange.Enabled = true;
                        InformationMessage("확인되었습니다. 새 비밀번호를 입력하십시오.");
                        return;
                    }
                }
                InformationMessage("사용자 ID 와 핸드폰 번호가 맞지 않습니다.");
            }
            catch (Exception exc)
            {
                DisplayError(this.Name, exc.Message, exc);
            }
        }

        private void btnChange_Click(object sender, EventArgs e)
        {
            try
            {
                string newPassword = txtNew.Text.Trim();
                // This blocks a change until a check has succeeded, apart from the controls being
                // disabled.
                if (_checkedID.Equals(""))
                {
                    InformationMessage("사용자 ID 와 핸드폰 번호를 먼저 확인하십시오.");
                    return;
                }
                // An empty new password is rejected with the same message as a mismatch.
                if (newPassword.Equals("") || !newPassword.Equals(txtConfirm.Text.Trim()))
                {
                    InformationMessage("새 비밀번호와 비밀번호 확인이 다릅니다.");
                    return;
                }

                // The confirmed ID is passed both as the user to update and as the name argument,
                // with "-1" as the pid argument.
                사용자.사용자암호변경.SavePassword(_checkedID, newPassword, this.Name, "-1", _checkedID);

                InformationMessage("비밀번호가 변경되었습니다.");
                this.Close();
            }
            catch (Exception exc)
            {
                DisplayError(this.Name, exc.Message, exc);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The new-password boxes and 변경 start disabled until btnCheck_Click succeeds. 닫기 is the
        /// CancelButton, so Escape closes the form.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblID = new DimodeLabel();
            this.lblPhone = new DimodeLabel();
            this.lblNew = new DimodeLabel();
            this.lblConfirm = new DimodeLabel();
            this.txtID = new DimodeTextBox();
            this.txtPhone = new DimodeTextBox();
            this.txtNew = new DimodeTextBox();
            this.txtConfirm = new DimodeTextBox();
            this.btnCheck = new DimodeButton();
            this.btnChange = new DimodeButton();
            this.btnClose = new DimodeButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.SuspendLayout();

            this.lblID.Text = "사용자 ID";
            this.lblID.SetBounds(20, 24, 100, 20);
            this.lblPhone.Text = "핸드폰 번호";
            this.lblPhone.SetBounds(20, 54, 100, 20);
            this.lblNew.Text = "새 비밀번호";
            this.lblNew.SetBounds(20, 94, 100, 20);
            this.lblConfirm.Text = "비밀번호 확인";
            this.lblConfirm.SetBounds(20, 124, 100, 20);

            this.txtID.Name = "txtID";
            this.txtID.SetBounds(130, 22, 160, 21);
            this.txtPhone.Name = "txtPhone";
            this.txtPhone.SetBounds(130, 52, 160, 21);
            this.txtNew.Name = "txtNew";
            this.txtNew.PasswordChar = '*';
            this.txtNew.Enabled = false;
            this.txtNew.SetBounds(130, 92, 160, 21);
            this.txtConfirm.Name = "txtConfirm";
            this.txtConfirm.PasswordChar = '*';
            this.txtConfirm.Enabled = false;
            this.txtConfirm.SetBounds(130, 122, 160, 21);

            this.btnCheck.Name = "btnCheck";
            this.btnCheck.Text = "확인";
            this.btnCheck.SetBounds(300, 51, 60, 23);
            this.btnCheck.Click += new EventHandler(this.btnCheck_Click);
            this.btnChange.Name = "btnChange";
            this.btnChange.Text = "변경";
            this.btnChange.Enabled = false;
            this.btnChange.SetBounds(130, 158, 75, 25);
            this.btnChange.Click += new EventHandler(this.btnChange_Click);
            this.btnClose.Name = "btnClose";
            this.btnClose.Text = "닫기";
            this.btnClose.SetBounds(215, 158, 75, 25);
            this.btnClose.Click += new EventHandler(this.btnClose_Click);

            this.dimodeGroupBoxFill1.Controls.AddRange(new Control[] {
                this.lblID, this.lblPhone, this.lblNew, this.lblConfirm, this.txtID, this.txtPhone, this.txtNew, this.txtConfirm,
                this.btnCheck, this.btnChange, this.btnClose });
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(380, 210);
            this.Name = "인증번호";
            this.Text = "비밀번호 찾기";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
