/*
 * Edits the church's bank CMS settings. On Load it refreshes Constants.Church with
 * SetChruchInfoCms(Constants.CMSKEY) and copies the TCMSB_* values into the controls.
 * btnSave_Click writes them back in one UPDATE, encrypting every value except CMSB_SYNC_P in SQL
 * with ftnGetEncryptNData and the same key. It then reloads Constants.Church so later readers see
 * the saved values. AddRow lays out the text boxes at fixed 28-pixel row steps.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using IxveNix.Win;
using IxveNix.Win.Controls;

namespace BraneVex.Forms.설치
{
    /// <summary>
    /// CMS환경설정: 교회정의의 "CMS 설정 ( 관리자 )" 가 여는 은행 CMS 설정 창.
    /// CHDEF 의 CMSB_* 를 Constants.CMSKEY 로 암호화해 저장하고, Church.SetChruchInfoCms 로
    /// Church.TCMSB_* 를 다시 읽는다 (CMSB_SYNC_P 만 평문 Y/N).
    /// </summary>
    public class CMS환경설정 : IxveNix.Win.BaseForms.BasicPageBase
    {
        /// <summary>
        /// CMS 구분 (CMSB_GUBUN): 수입기록의 cmstype 과 같은 값 1 하나, 2 국민, 3 UBPAY
        /// </summary>
        private static readonly string[] GUBUNS = { "1.하나", "2.국민", "3.UBPAY" };

        private DimodeComboBox cboGubun;
        private DimodeTextBox txtUseDay, txtId, txtPw, txtJwtKey, txtAuthUrl, txtAppUrl, txtPeopleUrl, txtCollectUrl;
        private CheckBox chkSyncP;
        private DimodeButton btnSave;
        private DimodeButton btnClose;

        public CMS환경설정()
        {
            InitializeComponent();
        }

        private void CMS환경설정_Load(object sender, EventArgs e)
        {
            try
            {
                Constants.Church.SetChruchInfoCms(Constants.CMSKEY);
                // The stored code is matched against each entry's prefix. For example, TCMSB_GUBUN
                // "2" selects "2.국민" at index 1. An empty or unknown code gives -1, which leaves
                // nothing selected, so a save then asks for a choice.
                cboGubun.SelectedIndex = Array.FindIndex(GUBUNS, g => g.StartsWith(Constants.Church.TCMSB_GUBUN + ".") && Constants.Church.TCMSB_GUBUN != "");
                txtUseDay.Text = Constants.Church.TCMSB_USE_DAY;
                txtId.Text = Constants.Church.TCMSB_ID;
                txtPw.Text = Constants.Church.TCMSB_PW;
                txtJwtKey.Text = Constants.Church.TCMSB_JWT_KEY;
                txtAuthUrl.Text = Constants.Church.TCMSB_AUTH_URL;
                txtAppUrl.Text = Constants.Church.TCMSB_APP_URL;
                txtPeopleUrl.Text = Constants.Church.TCMSB_PEOPLE_URL;
                txtCollectUrl.Text = Constants.Church.TCMSB_COLLECT_URL;
                // Any stored value other than N, including an empty one, shows as checked.
                chkSyncP.Checked = !Constants.Church.TCMSB_SYNC_P.Equals("N");
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the CMS type and ID are required; every other field may be saved empty.
                if (cboGubun.SelectedIndex < 0)
                {
                    InformationMessage("CMS 구분을 선택하세요.");
                    return;
                }
                if (txtId.Text.Trim().Equals(""))
                {
                    InformationMessage("CMS 아이디를 입력하세요.");
                    return;
                }

                // The statement has no WHERE clause, so it applies to whatever rows the table
                // holds. Zero rows affected means no church definition exists yet.
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" UPDATE " + Constants.TableNames.CHURCHINFO + " SET");
                sb.AppendLine("  CMSB_GUBUN = dbo.ftnGetEncryptNData(@KEY, @GUBUN), CMSB_USE_DAY = dbo.ftnGetEncryptNData(@KEY, @USE_DAY)");
                sb.AppendLine(" ,CMSB_ID = dbo.ftnGetEncryptNData(@KEY, @ID), CMSB_PW = dbo.ftnGetEncryptNData(@KEY, @PW)");
                sb.AppendLine(" ,CMSB_JWT_KEY = dbo.ftnGetEncryptNData(@KEY, @JWT_KEY), CMSB_AUTH_URL = dbo.ftnGetEncryptNData(@KEY, @AUTH_URL)");
                sb.AppendLine(" ,CMSB_APP_URL = dbo.ftnGetEncryptNData(@KEY, @APP_URL), CMSB_PEOPLE_URL = dbo.ftnGetEncryptNData(@KEY, @PEOPLE_URL)");
                sb.AppendLine(" ,CMSB_COLLECT_URL = dbo.ftnGetEncryptNData(@KEY, @COLLECT_URL), CMSB_SYNC_P = @SYNC_P");

                // Only the leading digit of the choice is stored, so "3.UBPAY" saves 3. The
                // password is taken untrimmed, unlike the other boxes, so its spaces are kept.
                SqlParameter[] parameters = {
                    new SqlParameter("@KEY", Constants.CMSKEY),
                    new SqlParameter("@GUBUN", GUBUNS[cboGubun.SelectedIndex].Substring(0, 1)),
                    new SqlParameter("@USE_DAY", txtUseDay.Text.Trim()),
                    new SqlParameter("@ID", txtId.Text.Trim()),
                    new SqlParameter("@PW", txtPw.Text),
                    new SqlParameter("@JWT_KEY", txtJwtKey.Text.Trim()),
                    new SqlParameter("@AUTH_URL", txtAuthUrl.Text.Trim()),
                    new SqlParameter("@APP_URL", txtAppUrl.Text.Trim()),
                    new SqlParameter("@PEOPLE_URL", txtPeopleUrl.Text.Trim()),
                    new SqlParameter("@COLLECT_URL", txtCollectUrl.Text.Trim()),
                    new SqlParameter("@SYNC_P", chkSyncP.Checked ? "Y" : "N") };

                // The returned count is the number of rows the UPDATE touched.
                int count = DataAccess.Execute(sb.ToString(), parameters, this.Name, "저장", "-1", "없음");
                if (count < 1)
                {
                    InformationMessage("교회정의가 없습니다. 교회정의를 먼저 저장하세요.");
                    return;
                }

                // The reload makes Constants.Church.TCMSB_* reflect what was just saved.
                Constants.Church.SetChruchInfoCms(Constants.CMSKEY);
                InformationMessage("CMS 설정이 저장되었습니다.");
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Places a label and a 300-wide text box on a given row, at y = 20 + row*28 for the label
        /// and 16 + row*28 for the box. Row 3, for example, puts the box at y 100. Row 0 holds the
        /// combo box built in InitializeComponent, and row 9 holds the sync check box.
        /// </summary>
        private DimodeTextBox AddRow(string title, int row)
        {
            Label label = new Label();
            label.AutoSize = true;
            label.Location = new Point(16, 20 + row * 28);
            label.Text = title;
            this.Controls.Add(label);

            DimodeTextBox textBox = new DimodeTextBox();
            textBox.Location = new Point(120, 16 + row * 28);
            textBox.Size = new Size(300, 21);
            this.Controls.Add(textBox);
            return textBox;
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            Label label = new Label();
            label.AutoSize = true;
            label.Location = new Point(16, 20);
            label.Text = "CMS 구분";
            this.Controls.Add(label);
            this.cboGubun = new DimodeComboBox();
            this.cboGubun.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cboGubun.Items.AddRange(GUBUNS);
            this.cboGubun.Location = new Point(120, 16);
            this.cboGubun.Name = "cboGubun";
            this.cboGubun.Size = new Size(150, 20);
            this.Controls.Add(this.cboGubun);
            this.txtUseDay = AddRow("사용일", 1);
            this.txtId = AddRow("아이디", 2);
            this.txtPw = AddRow("비밀번호", 3);
            this.txtPw.PasswordChar = '*';
            this.txtJwtKey = AddRow("JWT KEY", 4);
            this.txtAuthUrl = AddRow("인증 URL", 5);
            this.txtAppUrl = AddRow("신청 URL", 6);
            this.txtPeopleUrl = AddRow("회원 URL", 7);
            this.txtCollectUrl = AddRow("수납 URL", 8);
            this.chkSyncP = new CheckBox();
            this.chkSyncP.AutoSize = true;
            this.chkSyncP.Location = new Point(120, 16 + 9 * 28);
            this.chkSyncP.Name = "chkSyncP";
            this.chkSyncP.Text = "교인 동기화";
            this.Controls.Add(this.chkSyncP);
            this.btnSave = new DimodeButton();
            this.btnSave.ButtonType = DimodeButton.BtnType.Save;
            this.btnSave.Location = new Point(244, 300);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new Size(84, 23);
            this.btnSave.Text = "저장";
            this.btnSave.Click += new EventHandler(this.btnSave_Click);
            this.Controls.Add(this.btnSave);
            this.btnClose = new DimodeButton();
            this.btnClose.ButtonType = DimodeButton.BtnType.Close;
            this.btnClose.Location = new Point(336, 300);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(84, 23);
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            this.Controls.Add(this.btnClose);
            this.ClientSize = new Size(440, 340);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.Name = "CMS환경설정";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "CMS 설정";
            this.Load += new EventHandler(this.CMS환경설정_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
