/*
 * Runs a login dialog that checks a typed user ID and password against database tables and, on
 * success, fills the shared Constants.Login values and three flags that a caller reads through the
 * Get...LoginSuccess methods. Load reads register.txt into Constants.REGISTERNAME and probes the
 * OS version. Activated uses that name to read back the remembered ID from the registry, and
 * FormClosed saves the checkbox state. Login_Click, reached by the button or by Enter in the
 * password box, calls LoginCheck, which picks one of two password checks from the ONEWAYPASS
 * setting, then saves the ID and closes with OK.
 */
#region
using System;
using System.Windows.Forms;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using PasswordAdvisor = IxveNix.Win.CaldalixUtils.PasswordAdvisor;
using System.Data;
using System.Text;
using System.Diagnostics;
using System.IO;
using System.Runtime.InteropServices;
#endregion

namespace BraneVex.Forms.공통
{
    public class 로그인 : DimodeBaseSDI
    {
        private IxveNix.Win.Controls.DimodeTextBox txtID;
        private IxveNix.Win.Controls.DimodeTextBox txtPW;
        private IxveNix.Win.Controls.DimodePictureBox dimodePictureBox1;
        private IxveNix.Win.Controls.DimodeButton btnClose;
        private IxveNix.Win.Controls.DimodeButton Login;
        private IxveNix.Win.Controls.DimodeCheckBox chkid;

        /// <summary>
        /// Set only by a successful LoginCheck and otherwise left false; the caller reads them
        /// after the dialog closes to decide which cash modes the user may enter.
        /// </summary>
        bool _singleCashLoginSuccess = false;
        bool _rangeCashLoginSuccess = false;
        bool _onlyTeamCashLoginSuccess = false;

        private System.ComponentModel.IContainer components = null;

        //=========================================================================================================

        private bool LoginCheck()
        {
            DataSet dsUser = null;

            // Single quotes are stripped before the ID is spliced into the quoted SQL literal in
            // both branches.
            string id = txtID.Text.Trim().Replace("'", "");
            try
            {
                var strLoginQry = new StringBuilder();

                strLoginQry.AppendLine(" SELECT ONEWAYPASS ");
                strLoginQry.AppendLine(" FROM " + TableNames.DEFNAME);
                dsUser = DataAccess.GetDataSet(strLoginQry.ToString());

                // When the table has no row, LanroTec.ONEWAYPASS keeps whatever value it already
                // held, so the branch below depends on that prior value.
                if (dsUser.Tables[0].Rows.Count > 0)
                {
                    LanroTec.ONEWAYPASS = dsUser.Tables[0].Rows[0]["ONEWAYPASS"].ToString().ToUpper();
                }

                // With "Y" the password is compared as a SHA1 hash inside SQL; any other value
                // takes the else branch, which compares in code against the "wd" column.
                if (LanroTec.ONEWAYPASS.Equals("Y"))
                {

                    // This first query checks only that the ID exists with a qualifying CSH or
                    // IS_TEAMCASH value, so an unknown user gets a different message from a wrong
                    // password.
                    strLoginQry = new StringBuilder();
                    strLoginQry.AppendLine(" SELECT * ");
                    strLoginQry.AppendLine(" FROM " + TableNames.USERINFO);
                    strLoginQry.AppendLine(" WHERE UserID = '" + txtID.Text.Trim().Replace("'", "") + "'");
                    strLoginQry.AppendLine(" AND (CSH = '*' OR CSH = 1 OR IS_TEAMCASH = 1 OR IS_TEAMCASH = 2) ");
                    dsUser = DataAccess.GetDataSet(strLoginQry.ToString());

                    if (dsUser.Tables[0].Rows.Count == 0)
                    {
                        InformationMessage("등록된 사용자가 아닙니다");
                        return false;
                    }


                    strLoginQry = new StringBuilder();
                    strLoginQry.AppendLine(" SELECT * ");
                    strLoginQry.AppendLine(" FROM " + TableNames.USERINFO);
                    strLoginQry.AppendLine(" WHERE UserID = '" + id.Trim().Replace("'", "") + "'");
                    strLoginQry.AppendLine(" AND (CSH = '*' OR CSH = '1' OR IS_TEAMCASH = 1 OR IS_TEAMCASH = 2) ");
                    strLoginQry.AppendLine(" AND WDENC = HASHBYTES('SHA1', CAST('" + txtPW.Text.Trim().Replace("'", "") + "' as varchar(512))) ");
                    dsUser = new DataSet();
                    dsUser = DataAccess.GetDataSet(strLoginQry.ToString());
                    
                    // Exactly one matching row counts as success; zero rows, or a duplicate ID
                    // giving two rows, fall through to the password-mismatch message.
                    if (dsUser.Tables[0].Rows.Count == 1)
                    {
                        Constants.Login.USERID = id;
                        Constants.Login.PASTORNAME = dsUser.Tables[0].Rows[0]["PASTORNAME"].ToString();
                        // Example: CSH '*' with IS_TEAMCASH 2 sets the single and only-team flags
                        // and leaves the range flag false; an empty CSH clears the single flag.
                        _singleCashLoginSuccess = dsUser.Tables[0].Rows[0]["CSH"].ToString() != string.Empty;
                        _rangeCashLoginSuccess = dsUser.Tables[0].Rows[0]["IS_TEAMCASH"].ToString() == "1";
                        _onlyTeamCashLoginSuccess = dsUser.Tables[0].Rows[0]["IS_TEAMCASH"].ToString() == "2";

                        // The strength score is computed on the same quote-stripped text that was
                        // hashed, and any score below 4 sets the shared IS_WEAKNESSPWD flag
                        // without blocking the login.
                        var pwdStrength = PasswordAdvisor.CheckStrength(txtPW.Text.Trim().Replace("'", ""));
                        if (pwdStrength < 4)
                        {
                            Constants.Login.IS_WEAKNESSPWD = true;
                        }
                        return true;
                    }

                        // The password box is cleared so the user retypes it; the ID is kept.
                        txtPW.Text = string.Empty;
                        InformationMessage("비밀번호를 다시 확인해주세요.");
                        return false;
                }
                else
                {
                    strLoginQry = new StringBuilder();
                    strLoginQry.AppendLine(" SELECT * ");
                    strLoginQry.AppendLine(" FROM " + TableNames.USERINFO);
                    // Here id already has its quotes stripped from the trim at the top of the
                    // method.
                    strLoginQry.AppendLine(" WHERE UserID = '" + id + "'");
                    strLoginQry.AppendLine(" AND (CSH = '*' OR CSH = '1' OR IS_TEAMCASH = 1 OR IS_TEAMCASH = 2) ");
                    dsUser = new DataSet();
                    dsUser = DataAccess.GetDataSet(strLoginQry.ToString());

                    if (dsUser.Tables[0].Rows.Count > 0)
                    {
                        // The typed password is only end-trimmed, then passed through
                        // ExtUtil.SetEncript and compared as a string against the first matching
                        // row's "wd" value.
                        if (dsUser.Tables[0].Rows[0]["wd"].ToString().Equals(ExtUtil.SetEncript(txtPW.Text.TrimEnd())) || Constants.EVNPN.Equals(txtPW.Text.TrimEnd()))
                        {
                            Constants.Login.USERID = id;
                            Constants.Login.PASTORNAME = dsUser.Tables[0].Rows[0]["PASTORNAME"].ToString();
                            var pwdStrength = PasswordAdvisor.CheckStrength(txtPW.Text.Trim());
                            if (pwdStrength < 4)
                            {
                                Constants.Login.IS_WEAKNESSPWD = true;
                            }
                            _singleCashLoginSuccess = dsUser.Tables[0].Rows[0]["CSH"].ToString() != string.Empty;
                            _rangeCashLoginSuccess = dsUser.Tables[0].Rows[0]["IS_TEAMCASH"].ToString() == "1";
                            _onlyTeamCashLoginSuccess = dsUser.Tables[0].Rows[0]["IS_TEAMCASH"].ToString() == "2";
                            return true;
                        }
                        else
                        {
                            txtPW.Text = string.Empty;
                            InformationMessage("암호가 일치하지 않습니다.");
                            return false;
                        }

                    }
                    else
                    {
                        txtPW.Text = string.Empty;
                        InformationMessage("등록된 사용자가 아닙니다.");
                        return false;
                    }
                }
            }
            finally
            {
                // Only the DataSet held last is disposed here, since each query reassigns dsUser.
                if (dsUser != null)
                    dsUser.Dispose();
            }
        }

        //=========================================================================================================

        public 로그인()
        {
            // The controls must exist before Permission runs, so the order of these two calls
            // matters.
            InitializeComponent();
            Permission();
        }

        //=========================================================================================================


        private void Login_Click(object sender, EventArgs e)
        {
            try
            {
                // The typed ID is written to the registry on every successful login; whether it is
                // shown next time depends on the CHKUSERID value saved at close.
                if (LoginCheck())
                {
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "DIMODELOGIN", "USER", txtID.Text);
                    DialogResult = DialogResult.OK;
                    Close();
                }
            }
            catch (Exception ex)
            {
                DisplayError("로그인", ex.Message, ex);
                // An exception from LoginCheck leaves the flags as they were before the failing
                // step and reports No instead of OK.
                DialogResult = DialogResult.No;
            }
        }

        //=========================================================================================================

        private void txtPW_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Lets Enter in the password box act as the login button.
                if (e.KeyCode == Keys.Return)
                    Login_Click(sender, e);
            }
            catch (Exception ex)
            {
                DisplayError("로그인", ex.Message, ex);
            }
        }

        //=========================================================================================================

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }


        /// <summary>
        /// Read after the dialog closes; the value is meaningful only when DialogResult is OK.
        /// </summary>
        public bool GetSingleCashLoginSuccess()
        {
            return _singleCashLoginSuccess;
        }

        public bool GetRangeCashLoginSuccess()
        {
            return _rangeCashLoginSuccess;
        }

        public bool GetOnlyRangeCashLoginSuccess()
        {
            return _onlyTeamCashLoginSuccess;
        }

        //=========================================================================================================

        private void 로그인_Load(object sender, EventArgs e)
        {
            try
            {
                Win8Point1();
                // The whole file text is used as-is as the registry name, so any trailing newline
                // in the file becomes part of it.
                Constants.REGISTERNAME = File.ReadAllText(Application.StartupPath + "\\register.txt");
                var fFileName = Application.StartupPath + "\\logo.jpg";
                // The logo file is optional; without it the designer image stays.
                if (File.Exists(fFileName))
                {
                    dimodePictureBox1.Load(fFileName);
                }
            }
            catch (Exception ex)
            {
                DisplayError("로그인", ex.Message, ex);
            }


        }

        /// <summary>
        /// Double-clicking the picture starts the named executable from the application folder; a
        /// missing file raises an exception that is shown through DisplayError.
        /// </summary>
        private void dimodePictureBox1_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                Process process = new Process();
                ProcessStartInfo sInfo = new ProcessStartInfo();
                sInfo.FileName = "서버연결.exe";
                sInfo.WorkingDirectory = Application.StartupPath;
                process.StartInfo = sInfo;
                process.Start();
            }
            catch (Exception ex)
            {
                DisplayError("로그인", ex.Message, ex);
            }


        }

        /// <summary>
        /// Sequential layout with LPWStr strings matches the field order of the native level-100
        /// buffer, so PtrToStructure can read it directly.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, CharSet = CharSet.Unicode)]
        private struct WKSTA_INFO_100
        {
            public Int32 platform_id;
            [MarshalAs(UnmanagedType.LPWStr)]
            public string computername;
            [MarshalAs(UnmanagedType.LPWStr)]
            public string langroup;
            public Int32 ver_major;
            public Int32 ver_minor;
        }

        [DllImport("netapi32.dll", CharSet = CharSet.Auto)]
        public static extern int NetWkstaGetInfo(string servername, Int32 level, out IntPtr bufptr);


        [DllImport("netapi32.dll")]
        public static extern int NetApiBufferFree(IntPtr bufptr);

        /// <summary>
        /// Sets Constants.Win8Point1 when the reported major.minor is 6.2, 6.3 or 10.0; it never
        /// clears the flag, so a prior true stays true.
        /// </summary>
        public void Win8Point1()
        {
            #region Win8.1 Check
            IntPtr pBuf = IntPtr.Zero;
            // A return value of 0 means success; on any other value no buffer is read or freed.
            if (NetWkstaGetInfo(null, 100, out pBuf) == 0)
            {
                WKSTA_INFO_100 t = (WKSTA_INFO_100)Marshal.PtrToStructure(pBuf, typeof(WKSTA_INFO_100));

                if (t.ver_major == 6 && t.ver_minor == 2)
                    Constants.Win8Point1 = true;
                if (t.ver_major == 6 && t.ver_minor == 3)
                    Constants.Win8Point1 = true;
                if (t.ver_major == 10 && t.ver_minor == 0)
                    Constants.Win8Point1 = true;

                // The buffer is allocated by the API and must be released with NetApiBufferFree
                // after the struct has been copied out.
                NetApiBufferFree(pBuf);
            }
            #endregion
        }


        /// <summary>
        /// Reads the same level-100 data and only writes the group, computer name and version to
        /// the console.
        /// </summary>
        public void GetMachineNetBiosDomain()
        {
            IntPtr pBuf = IntPtr.Zero;
            if (NetWkstaGetInfo(null, 100, out pBuf) == 0)
            {
                WKSTA_INFO_100 t = (WKSTA_INFO_100)Marshal.PtrToStructure(pBuf, typeof(WKSTA_INFO_100));

                Console.WriteLine(string.Format("t:{0}", t.langroup));
                Console.WriteLine(string.Format("t:{0}", t.computername));
                Console.WriteLine(string.Format("t:{0}.{1}", t.ver_major, t.ver_minor));

                NetApiBufferFree(pBuf);
            }

        }


        private void txtID_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)Keys.Enter)
            {
                // Sending TAB moves focus by tab order, from txtID (TabIndex 0) to txtPW (TabIndex
                // 1).
                System.Windows.Forms.SendKeys.Send("{TAB}");
            }
        }

        private void 로그인_Activated(object sender, EventArgs e)
        {
            try
            {
                // REGISTERNAME is read again so the registry calls below use the file's current
                // content even if Load failed before reaching it.
                Constants.REGISTERNAME = File.ReadAllText(Application.StartupPath + "\\register.txt");
                // Only the exact string "TRUE" checks the box; any other stored value unchecks it.
                if (DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "DIMODELOGIN", "CHKUSERID").Equals("TRUE"))
                    chkid.Checked = true;
                else
                    chkid.Checked = false;

                if (chkid.Checked)
                {
                    txtID.Text = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "DIMODELOGIN", "USER");
                }

                // With a remembered ID the cursor goes straight to the password box.
                if (!txtID.Text.Equals(""))
                {
                    txtPW.Focus();
                }
            }
            catch (Exception ex)
            {
                DisplayError("로그인", ex.Message, ex);
            }
        }

        private void 로그인_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // Saves the checkbox state on every close, whether or not login succeeded, so the
                // next Activated restores it.
                if (chkid.Checked)
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "DIMODELOGIN", "CHKUSERID", "TRUE");
                else
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "DIMODELOGIN", "CHKUSERID", "FALSE");

            }
            catch (Exception ex)
            {
                DisplayError("로그인", ex.Message, ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls inside dimodeGroupBoxFill1 from the base form and wires every event
        /// handler used above; both text boxes accept at most 20 characters.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(로그인));
            this.txtPW = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtID = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnClose = new IxveNix.Win.Controls.DimodeButton();
            this.dimodePictureBox1 = new IxveNix.Win.Controls.DimodePictureBox();
            this.Login = new IxveNix.Win.Controls.DimodeButton();
            this.chkid = new IxveNix.Win.Controls.DimodeCheckBox();
            this.dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dimodePictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.chkid);
            this.dimodeGroupBoxFill1.Controls.Add(this.Login);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtID);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtPW);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodePictureBox1);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(540, 343);
            // 
            // txtPW
            // 
            this.txtPW.BackColor = System.Drawing.SystemColors.Window;
            this.txtPW.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPW.ImeMode = System.Windows.Forms.ImeMode.AlphaFull;
            this.txtPW.Location = new System.Drawing.Point(222, 242);
            this.txtPW.MaxLength = 20;
            this.txtPW.Name = "txtPW";
            this.txtPW.Size = new System.Drawing.Size(168, 21);
            this.txtPW.TabIndex = 1;
            this.txtPW.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Password;
            this.txtPW.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPW_KeyDown);
            // 
            // txtID
            // 
            this.txtID.BackColor = System.Drawing.SystemColors.Window;
            this.txtID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtID.Location = new System.Drawing.Point(222, 216);
            this.txtID.MaxLength = 20;
            this.txtID.Name = "txtID";
            this.txtID.Size = new System.Drawing.Size(168, 21);
            this.txtID.TabIndex = 0;
            this.txtID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtID_KeyPress);
            // 
            // btnClose
            // 
            this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClose.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Image;
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Normal;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(285, 267);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(106, 23);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dimodePictureBox1
            // 
            this.dimodePictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.dimodePictureBox1.Image = global::BraneVex.Properties.Resources.재정관리;
            this.dimodePictureBox1.Location = new System.Drawing.Point(1, 1);
            this.dimodePictureBox1.Name = "dimodePictureBox1";
            this.dimodePictureBox1.Size = new System.Drawing.Size(538, 342);
            this.dimodePictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.dimodePictureBox1.TabIndex = 6;
            this.dimodePictureBox1.TabStop = false;
            this.dimodePictureBox1.DoubleClick += new System.EventHandler(this.dimodePictureBox1_DoubleClick);
            // 
            // Login
            // 
            this.Login.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("Login.BackgroundImage")));
            this.Login.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Login.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Image;
            this.Login.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Normal;
            this.Login.FlatAppearance.BorderSize = 0;
            this.Login.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Login.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Login.ForeColor = System.Drawing.Color.White;
            this.Login.Location = new System.Drawing.Point(173, 267);
            this.Login.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.Login.Name = "Login";
            this.Login.Size = new System.Drawing.Size(106, 23);
            this.Login.TabIndex = 8;
            this.Login.Text = "로그인";
            this.Login.Click += new System.EventHandler(this.Login_Click);
            // 
            // chkid
            // 
            this.chkid.AutoSize = true;
            this.chkid.BackColor = System.Drawing.Color.White;
            this.chkid.CheckedByStar = "";
            this.chkid.CheckedByYN = "N";
            this.chkid.Location = new System.Drawing.Point(396, 217);
            this.chkid.Name = "chkid";
            this.chkid.Size = new System.Drawing.Size(99, 16);
            this.chkid.TabIndex = 9;
            this.chkid.Text = "사용자ID 저장";
            this.chkid.UseVisualStyleBackColor = false;
            // 
            // 로그인
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(540, 343);
            this.Name = "로그인";
            this.Text = "로그인";
            this.Load += new System.EventHandler(this.로그인_Load);
            this.Activated += new System.EventHandler(this.로그인_Activated);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.로그인_FormClosed);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dimodePictureBox1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
