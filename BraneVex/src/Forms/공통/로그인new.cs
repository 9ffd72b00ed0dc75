/*
 * Implements a Windows Forms login screen. It checks a user ID and password against database user
 * tables, records login rights in private flags and shared static settings, and runs banner,
 * notice and advertising side features. Load reads the registry profile name from a text file
 * first, because every registry read and write here uses it. Load then restores the saved ID, may
 * show notice windows, and fetches ad URLs. Login_Click saves the ID and calls LoginCheck, which
 * picks a hashed or an encoded password comparison from a database setting. On success the form
 * closes with DialogResult.OK, and the caller can read the three Get...LoginSuccess methods.
 */
#region Using Directives

using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;

using IxveNix.Win.CaldalixUtils;
using CaldalixUtils = IxveNix.Win.CaldalixUtils;
using IxveNix.Win.BaseForms;
using IxveNix.Win;
using IxveNix.Win.Controls;
using static IxveNix.Win.Constants;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Collections;
using System.Collections.Generic;
using System.Diagnostics;
using System.Net.Sockets;
using System.Text;


#endregion

namespace BraneVex.Forms.공통
{
	/// <summary>
	/// The control fields declared at the bottom of the class are created in InitializeComponent,
	/// which the constructor calls before anything else touches them.
	/// </summary>
	public class 로그인new : CaldalixBaseSDI_NoGBFill
    {
      #region NetWkstaGetInfo
      /// <summary>
      /// NetWkstaGetInfo fills bufptr with a buffer allocated by the network API, which has to be
      /// released with NetApiBufferFree after reading, as both callers below do.
      /// </summary>
      [DllImport("netapi32.dll", CharSet = CharSet.Auto)]
      public static extern int NetWkstaGetInfo(string servername, int level, out IntPtr bufptr);
      [DllImport("netapi32.dll")]
      public static extern int NetApiBufferFree(IntPtr bufptr);
      /// <summary>
      /// Mirrors the native level-100 workstation record; the field order and the LPWStr string
      /// marshalling must match it for Marshal.PtrToStructure to read the buffer correctly.
      /// </summary>
      private struct WKSTA_INFO_100
      {
        public int platform_id;
        [MarshalAs(UnmanagedType.LPWStr)]
        public string computername;
        [MarshalAs(UnmanagedType.LPWStr)]
        public string langroup;
        public int ver_major;
        public int ver_minor;
      }

      #endregion
    
    /// <summary>
    /// Separate page instance used only to show message boxes and error dialogs from the login
    /// code.
    /// </summary>
    IxveNix.Win.BaseForms.BasicPageBase bpbFrm = new IxveNix.Win.BaseForms.BasicPageBase();

    /// <summary>
    /// Created along with the form and shown non-modally, owned by this form, from Load when the
    /// date checks there pass.
    /// </summary>
    Win7서비스종료 win7 = new Win7서비스종료();
    /// <summary>
    /// Cut-off moment for the Win7 notice; once DateTime.Now is past it, Load never shows that
    /// window.
    /// </summary>
    DateTime closeDt = new DateTime(2022, 11, 1);
    private System.Windows.Forms.Timer BannerLoadTimer;
    private IxveNix.Win.Controls.CaldalixTextBox txtID;
    private IxveNix.Win.Controls.CaldalixTextBox txtPW;
    /// <summary>
    /// Save-ID box; its state is written to the registry as CHKUSERID TRUE or FALSE both on a login
    /// attempt and on close.
    /// </summary>
    private IxveNix.Win.Controls.CaldalixCheckBox chkid;
    private System.Windows.Forms.Panel panel1;
    private IxveNix.Win.Controls.CaldalixFlatButton Login1;
    private IxveNix.Win.Controls.CaldalixPanel pnlBanner;
    /// <summary>
    /// Two banner images rotated by the timer and the arrow labels; BannerImageIdx indexes this
    /// list, so every change to the index must be wrapped into 0..Count-1 before it is used.
    /// </summary>
    private List<Image> BannerImages = new List<Image> { Properties.Resources.Watching,Properties.Resources.smartApp };

    private System.ComponentModel.IContainer components = null;
    private System.Windows.Forms.Timer timer1;
    private IxveNix.Win.Controls.CaldalixLabel caldalixLabel1;
    private IxveNix.Win.Controls.CaldalixLabel caldalixLabel5;
    /// <summary>
    /// Shared by the timer, arrow and detail handlers; after a timer tick it equals the shown
    /// image, after lblNextImage_Click it is one past the shown image.
    /// </summary>
    private int BannerImageIdx = 0;
		public 로그인new()
		{
			InitializeComponent();
      this.Visible = false;

      this.Permission();
		}
        
    #region 스데반읍애카드 로그인 체크 
    /// <summary>
    /// Returns true only when the ID and password pass one of two schemes chosen by the ONEWAYPASS
    /// setting. On success it fills Constants.Login and the three cash flags; on a failed check it
    /// shows a message and returns false. Database exceptions are not caught here and reach
    /// Login_Click.
    /// </summary>
    private bool LoginCheck()
    {
      DataSet DS = null;
      string chkgubun = string.Empty;
                  
      // Single quotes are removed from the ID before it is placed into SQL text; this same value
      // is later stored as Constants.Login.USERID.
      string m_Gubun = ((Control)this.txtID).Text.Trim().Replace("'", "");

      try
      {

        StringBuilder sb = new StringBuilder();
        sb.AppendLine(" SELECT ONEWAYPASS ");
        sb.AppendLine(" FROM " + IxveNix.Win.Constants.TableNames.DEFNAME);

        DS = DataAccess.GetDataSet(sb.ToString());
        // ONEWAYPASS decides which password scheme runs below; when the settings table returns no
        // row, the previous value of LanroTec.ONEWAYPASS is kept.
        if (DS.Tables[0].Rows.Count > 0)
        {
          LanroTec.ONEWAYPASS = DS.Tables[0].Rows[0]["ONEWAYPASS"].ToString().ToUpper();
        }
        
        // Only a completely empty box stops here, before any user lookup; a password made of
        // spaces passes this check and is trimmed later.
        if (((Control)this.txtPW).Text.Equals(""))
        {
          string strPrint1 = "\r\n안녕하세요?";
          strPrint1 = strPrint1 + "\r\n\r\n교회 데이터의 보안강화를 위해";
          strPrint1 = strPrint1 + "\r\n비밀번호를 입력하셔야 로그인이 가능하도록 변경되었습니다.";
          strPrint1 = strPrint1 + "\r\n\r\n교회 내 관리자권한을 보유한 사용자를 통해 비밀번호를 설정해주세요.";
          strPrint1 = strPrint1 + "\r\n\r\n* 문의사항은 스데반정보 홈페이지 우측하단에 챗봇을 이용해주세요.";
          strPrint1 = strPrint1 + "\r\n\r\n감사합니다.";
          InformationMessageNew(strPrint1);
          return false;
        }
        
        // Set when the typed password matches the superuser row's hash; the final query then has
        // no password condition, so any ID that passes the existence check is accepted.
        bool superUserFirst = false;
        if (LanroTec.ONEWAYPASS.Equals("Y"))
        {
          //최고관리자 비밀번호 체크
          StringBuilder sb1 = new StringBuilder();
          sb1.AppendLine(" SELECT COUNT(*) ");
          sb1.AppendLine(" FROM " + IxveNix.Win.Constants.TableNames.USERINFO);
          sb1.AppendLine(" WHERE UserID = 'superuser'");
                    
          sb.AppendLine(" AND (CSH = '*' OR CSH = 1 OR IS_TEAMCASH = 1 OR IS_TEAMCASH = 2) ");
          // The comparison happens in SQL: the trimmed password, with single quotes doubled, is
          // cast to varchar(512), hashed with SHA1 and matched against WDENC.
          sb1.AppendLine(" AND WDENC = HASHBYTES('SHA1', CAST('" + ((Control)this.txtPW).Text.Trim().Replace("'", "''") + "' as varchar(512))) ");
          
          // Any count above zero, for example 1 for a matching superuser row, switches to the
          // lookup without a password condition.
          double pwdchkCnt = IxveNix.Win.CaldalixUtils.Code.GetNumberFromDataBase(sb1.ToString());
          if (pwdchkCnt > 0)
          {
            superUserFirst = true;
          }


          sb = new StringBuilder();
          sb.AppendLine(" SELECT * ");
          sb.AppendLine(" FROM " + IxveNix.Win.Constants.TableNames.USERINFO);
          sb.AppendLine(" WHERE UserID = '" + ((Control)this.txtID).Text.Trim().Replace("'", "") + "'");
          sb.AppendLine(" AND (CSH = '*' OR CSH = 1 OR IS_TEAMCASH = 1 OR IS_TEAMCASH = 2) ");
         
          DS = DataAccess.GetDataSet(sb.ToString());
          // Zero rows for the ID within the CSH and IS_TEAMCASH conditions ends the login here,
          // without clearing the password box.
          if (DS.Tables[0].Rows.Count == 0)
          {
            this.bpbFrm.InformationMessage("등록된 사용자가 아닙니다");
            return false;
          }
          
          if (superUserFirst)
          {
            sb = new StringBuilder();
            sb.AppendLine(" SELECT * ");
            sb.AppendLine(" FROM " + IxveNix.Win.Constants.TableNames.USERINFO);
            sb.AppendLine(" WHERE UserID = '" + m_Gubun.Trim().Replace("'", "") + "'");
            sb.AppendLine(" AND (CSH = '*' OR CSH = '1' OR IS_TEAMCASH = 1 OR IS_TEAMCASH = 2) ");
          }
          else
          {          
          sb = new StringBuilder();
          sb.AppendLine(" SELECT * ");
          sb.AppendLine(" FROM " + IxveNix.Win.Constants.TableNames.USERINFO);
          sb.AppendLine(" WHERE UserID = '" + m_Gubun.Trim().Replace("'", "") + "'");
          sb.AppendLine(" AND (CSH = '*' OR CSH = '1' OR IS_TEAMCASH = 1 OR IS_TEAMCASH = 2) ");
          sb.AppendLine(" AND WDENC = HASHBYTES('SHA1', CAST('" + ((Control)this.txtPW).Text.Trim().Replace("'", "") + "' as varchar(512))) ");
          }

          DS = new DataSet();
            DS = DataAccess.GetDataSet(sb.ToString());
          // Exactly one row counts as success; 0 rows (a wrong password) and 2 or more rows both
          // clear the password box and report a password failure.
          if (DS.Tables[0].Rows.Count == 1)
          {
            Constants.Login.USERID = m_Gubun;

            Constants.Login.PASTORNAME = DS.Tables[0].Rows[0]["PASTORNAME"].ToString();
            //디모데캐시 로그인 성공여부
            _singleCashLoginSuccess = DS.Tables[0].Rows[0]["CSH"].ToString() != string.Empty;
            //디모데팀캐시 로그인 성공여부
            _rangeCashLoginSuccess = DS.Tables[0].Rows[0]["IS_TEAMCASH"].ToString() == "1";
            //팀캐시 전용 로그인시 성공여부
            _onlyTeamCashLoginSuccess = DS.Tables[0].Rows[0]["IS_TEAMCASH"].ToString() == "2";

            // CheckStrength scores the trimmed password; a score below 4 sets the shared flag on
            // Constants.Login, which this method only ever sets to true and never resets.
            if (CaldalixUtils.PasswordAdvisor.CheckStrength(((Control)this.txtPW).Text.Trim().Replace("'", "")) < 4)
            {
              Constants.Login.IS_WEAKNESSPWD = true;
            }

            return true;

          }
          else
          {
            ((Control)this.txtPW).Text = string.Empty;
            this.bpbFrm.InformationMessage("비밀번호를 다시 확인해주세요.");

            return false;
          }

        }
        else
        {

        sb = new StringBuilder();
        sb.AppendLine(" SELECT * ");
        sb.AppendLine(" FROM " + IxveNix.Win.Constants.TableNames.USERINFO);
        sb.AppendLine(" WHERE UserID = '" + m_Gubun + "'");
        // Unlike the hashed path, this filter does not include IS_TEAMCASH = 2, and the ID is used
        // with only its quotes removed.
        sb.AppendLine(" AND (CSH = '*' OR CSH = '1' OR IS_TEAMCASH = 1) ");
        DS = new DataSet();
        DS = DataAccess.GetDataSet(sb.ToString());
        // Any row count above zero passes, but only the first row's stored value is compared.
        if (DS.Tables[0].Rows.Count > 0)
        {
          // Succeeds when the stored wd equals ExtUtil.SetEncript of the password with trailing
          // spaces removed, or when the password equals Constants.EVNPN.
          if (DS.Tables[0].Rows[0]["wd"].ToString().Equals(ExtUtil.SetEncript(((Control)this.txtPW).Text.TrimEnd())) || Constants.EVNPN.Equals(((Control)this.txtPW).Text.TrimEnd()))
          {
            Constants.Login.USERID = m_Gubun;

            Constants.Login.PASTORNAME = DS.Tables[0].Rows[0]["PASTORNAME"].ToString();

            if (CaldalixUtils.PasswordAdvisor.CheckStrength(((Control)this.txtPW).Text.Trim()) < 4)
            {
              Constants.Login.IS_WEAKNESSPWD = true;
            }
              //디모데캐시 로그인 성공여부
            _singleCashLoginSuccess = DS.Tables[0].Rows[0]["CSH"].ToString() != string.Empty;
              //디모데팀캐시 로그인 성공여부
            _rangeCashLoginSuccess = DS.Tables[0].Rows[0]["IS_TEAMCASH"].ToString() == "1";
              //팀캐시 전용 로그인시 성공여부
            _onlyTeamCashLoginSuccess = DS.Tables[0].Rows[0]["IS_TEAMCASH"].ToString() == "2";
            
              return true;

            
          }
          else
          {
            ((Control)this.txtPW).Text = string.Empty;
            this.bpbFrm.InformationMessage("암호가 일치하지 않습니다.");
            return false;
          }

        }
        else
        {
          ((Control)this.txtPW).Text = string.Empty;
          this.bpbFrm.InformationMessage("등록된 사용자가 아닙니다.");
          return false;
        }
        }
        
      }
      finally
      {
        // Disposes whichever DataSet DS references last; this runs on every return path and also
        // when a query throws.
        if (DS != null) DS.Dispose();
      }
    }

    #endregion

    #region 스데반읍애카드 로그인 버튼 발생
    /// <summary>
    /// Wired to both the Login picture box and the hidden Login1 button, and also reached by
    /// pressing Enter in the password box.
    /// </summary>
    private void Login_Click(object sender, EventArgs e)
    {
      try
      {
        // The ID is stored even when the save box is unchecked; Load restores it only when
        // CHKUSERID is TRUE.
        CaldalixRegistry.SetRegistryProfile(Constants.REGISTERNAME, "DIMODELOGIN", "USER", ((Control)this.txtID).Text);
        if (this.chkid.Checked) CaldalixRegistry.SetRegistryProfile(Constants.REGISTERNAME, "DIMODELOGIN", "CHKUSERID", "TRUE");
        else CaldalixRegistry.SetRegistryProfile(Constants.REGISTERNAME, "DIMODELOGIN", "CHKUSERID", "FALSE");

        // A false result leaves the form open for another try, because LoginCheck has already
        // shown the reason.
        if (this.LoginCheck())
        {
          this.DialogResult = DialogResult.OK;
          this.Close();
        }
      }
      catch (Exception ex)
      {
        this.bpbFrm.DisplayError("로그인", ex.Message, ex);
        // Exceptions from LoginCheck, such as database errors, end up here; setting DialogResult
        // to No closes a form that was shown with ShowDialog.
        this.DialogResult = DialogResult.No;
      }
    }
    #endregion

		private void txtPW_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			// Enter in the password box acts the same as clicking the login button.
			if(e.KeyCode == Keys.Return) Login_Click(sender, e);
		}

        //디모데캐시 프로그램 실행 가능 여부 
        private bool _singleCashLoginSuccess = false;
        //renvotor 팀캐시 프로그램 실행 가능 여부
        private bool _rangeCashLoginSuccess = false;
        //팀캐시 로그인만 성공여부 
        private bool _onlyTeamCashLoginSuccess = false;
        #region getSingleCashLoginSuccess 함수
        /// <summary>
        /// 디모데캐시 로그인 성공시
        /// </summary>
        /// <returns></returns>
        public bool GetSingleCashLoginSuccess()
        {

            // Holds the value from the last successful LoginCheck and stays false until one
            // happens.
            return _singleCashLoginSuccess;
        }
        #endregion 

        #region getRangeCashLoginSuccess 함수
        /// <summary>
        /// renvotor 팀캐시 로그인 성공시
        /// </summary>
        /// <returns></returns>
        public bool GetRangeCashLoginSuccess()
        {

            // Same source as GetSingleCashLoginSuccess: true only when the matched row's
            // IS_TEAMCASH is "1".
            return _rangeCashLoginSuccess;
        }
        #endregion 

        #region GetOnlyRangeCashLoginSuccess 함수
        /// <summary>
        /// 팀캐시 로그인 성공시 
        /// </summary>
        /// <returns></returns>
        public bool GetOnlyRangeCashLoginSuccess()
        {

            // True only when the matched row's IS_TEAMCASH is "2".
            return _onlyTeamCashLoginSuccess; 
        }
        #endregion

        #region 스데반읍애카드 화면 start
        /// <summary>
        /// The order matters: the OS check and first banner image come first, then the profile name
        /// needed by every registry call, then church info and the title, and finally the saved ID,
        /// the notice and the ad URLs.
        /// </summary>
        private void 로그인new_Load(object sender, System.EventArgs e)
		{
            Win8Point1();
            this.pnlBanner.BackgroundImage = BannerImages[0];

      // Must run before any registry access below; ReadAllText throws if register.txt is missing
      // from the startup folder.
      Constants.REGISTERNAME = System.IO.File.ReadAllText(Application.StartupPath + "\\register.txt");
      
      string win7Day = IxveNix.Win.CaldalixUtils.CaldalixRegistry.GetRigistryProfile(Constants.REGISTERNAME, "Win7", "15days");
      // With no stored date, the Win7 notice shows as long as now is not past closeDt.
      if (string.IsNullOrEmpty(win7Day))
      {
        if (DateTime.Now <= closeDt)
        {
          win7.BringToFront();
          win7.Owner = this;
          win7.Show();
        }
      }
      else
      {
        // Convert.ToDateTime throws on an unparsable stored value. For example, if the stored day
        // plus 15 days is earlier than now and now is not past closeDt, the notice is shown again.
        DateTime getday = Convert.ToDateTime(win7Day);
        if (DateTime.Now <= closeDt)
        {
          
          if (getday.AddDays(15) < DateTime.Now)
          {
            win7.BringToFront();
            win7.Owner = this;
            win7.Show();
          }
        }
      }


            // Runs before SetCHNAME, which puts Church.CHNAME into the window title.
            Church.SetChruchInfo();
            
	    	this.SetCHNAME();
            this.FindPasswordVisible();
            
            
	    	// Restores the save-ID box from the registry value, so the ID below is filled only
	    	// when it was saved as TRUE.
	    	if(CaldalixRegistry.GetRigistryProfile(Constants.REGISTERNAME, "DIMODELOGIN", "CHKUSERID").Equals("TRUE")) this.chkid.Checked = true;
	    	else this.chkid.Checked = false;
			
			if(this.chkid.Checked)
			{
		    	this.txtID.Text = CaldalixRegistry.GetRigistryProfile(Constants.REGISTERNAME, "DIMODELOGIN", "USER");
			}
			
			// When an ID was restored, the cursor starts in the password box.
			if(!this.txtID.Text.Equals(""))
			{
				this.txtPW.Focus();
			}

            // ShowNotice may open a modal dialog, so GetAdUrl runs only after that dialog closes.
            ShowNotice();

            GetAdUrl();
        }
        /// <summary>
        /// Sets the shared Win8Point1 flag from the local workstation's OS version as reported by
        /// the network API.
        /// </summary>
        public void Win8Point1()
        {
            IntPtr buf = IntPtr.Zero;
            // A null server name queries the local machine; a non-zero return skips the check and
            // leaves the flag as it was.
            if (NetWkstaGetInfo(null, 100, out buf) == 0)
            {
                WKSTA_INFO_100 Info = (WKSTA_INFO_100)Marshal.PtrToStructure(buf, typeof(WKSTA_INFO_100));
                
                // Versions 6.2, 6.3 and 10.0 set the flag; any other version leaves it unchanged,
                // because this method never sets it to false.
                if (Info.ver_major == 6 && Info.ver_minor == 2)
                {
                    IxveNix.Win.Constants.Win8Point1 = true;
                }

                if (Info.ver_major == 6 && Info.ver_minor == 3)
                {
                    IxveNix.Win.Constants.Win8Point1 = true;
                }

                if (Info.ver_major == 10 && Info.ver_minor == 0)
                {
                    IxveNix.Win.Constants.Win8Point1 = true;
                }



                // The buffer is freed only inside the success branch, which is the only case where
                // the API allocated it.
                NetApiBufferFree(buf);
            }
        }
        /// <summary>
        /// Prints the workgroup or domain, the computer name and the major.minor version to the
        /// console, using the same level-100 query.
        /// </summary>
        public void GetMachineNetBiosDomain()
        {
            IntPtr buf = IntPtr.Zero;
            if (NetWkstaGetInfo(null, 100, out buf) == 0)
            {
                WKSTA_INFO_100 Info = (WKSTA_INFO_100)Marshal.PtrToStructure(buf, typeof(WKSTA_INFO_100));
                Console.WriteLine(string.Format("t:{0}", Info.langroup));
                Console.WriteLine(string.Format("t:{0}", Info.computername));
                Console.WriteLine(string.Format("t:{0}.{1}", Info.ver_major, Info.ver_minor));
                NetApiBufferFree(buf);
            }
        }
        #endregion

        #region 스데반읍애카드 화면 Close

        private void txtID_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
          // 0x0D is carriage return (Enter); it moves focus as a Tab would, which by tab order is
          // normally the password box.
          if (e.KeyChar == 0x0D)
          {
            SendKeys.Send("{TAB}");
          }
        }

        #endregion

        #region 스데반읍애카드 로그인 화면 Close 발생

        /// <summary>
        /// Saves the same values as Login_Click on every close, including after a failed login or a
        /// cancel.
        /// </summary>
        private void 로그인new_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
          if (this.chkid.Checked) CaldalixRegistry.SetRegistryProfile(Constants.REGISTERNAME, "DIMODELOGIN", "CHKUSERID", "TRUE");
          else CaldalixRegistry.SetRegistryProfile(Constants.REGISTERNAME, "DIMODELOGIN", "CHKUSERID", "FALSE");

            CaldalixRegistry.SetRegistryProfile(Constants.REGISTERNAME, "DIMODELOGIN", "USER", ((Control)this.txtID).Text);
        }
        #endregion

        #region 스데반읍애카드 스냅샵 프로그램 시작 
        /// <summary>
        /// Starts 서버연결.exe from the application folder; a start failure, such as a missing file, is
        /// shown through bpbFrm.DisplayError.
        /// </summary>
        private void panel1_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                Process WinExec = new Process();
                ProcessStartInfo psi = new ProcessStartInfo();
                psi.FileName = "서버연결.exe";
                psi.WorkingDirectory = Application.StartupPath;
                WinExec.StartInfo = psi;
                WinExec.Start();
            }
            catch(Exception ex)
            {
                this.bpbFrm.DisplayError("로그인", ex.Message, ex);
            }
            finally { }
        }
        #endregion

        #region 배너 오른쪽 화살표 누르기 제일 앞에 라인으로 
        private void lblNextImage_Click(object sender, EventArgs e)
        {
            // Wraps first, then shows, then advances. With two images, index 1 shows image 1 and
            // becomes 2; the next click wraps 2 to 0, shows image 0 and leaves the index at 1.
            if (BannerImageIdx > BannerImages.Count - 1)
              BannerImageIdx = 0;
            if (BannerImageIdx < 0)
              BannerImageIdx = BannerImages.Count - 1;
            
            this.pnlBanner.BackgroundImage = BannerImages[BannerImageIdx];
            BannerImageIdx++;
        }
        /// <summary>
        /// Shows the current index without a bounds check, so callers must wrap it first.
        /// </summary>
        private void BannerNextImage()
        {
            this.pnlBanner.BackgroundImage = BannerImages[BannerImageIdx];
        }
        #endregion

        #region 배너 왼쪽 화살표 누르기 
        private void lblPrevImage_Click(object sender, EventArgs e)
        {
            BannerPrevImage();
        }
        private void BannerPrevImage()
        {
            // Steps back and then wraps; from 0 it goes to -1 and then to Count-1, which is 1 with
            // two images.
            BannerImageIdx--;
            if (BannerImageIdx < 0) BannerImageIdx = BannerImages.Count - 1;

            this.pnlBanner.BackgroundImage = BannerImages[BannerImageIdx];
        }
        #endregion

        /// <summary>
        /// Hovering either arrow pauses automatic rotation until the mouse leaves.
        /// </summary>
        private void lblNextImage_MouseHover(object sender, EventArgs e)
        {
            this.lblNextImage.Text = ">";
            BannerContinue = false;
        }

        private void lblNextImage_MouseLeave(object sender, EventArgs e)
        {
            this.lblNextImage.Text = "";
            BannerContinue = true;
        }

        private void lblPrevImage_MouseHover(object sender, EventArgs e)
        {
            this.lblPrevImage.Text = "<";
            BannerContinue = false;
        }

        private void lblPrevImage_MouseLeave(object sender, EventArgs e)
        {
            this.lblPrevImage.Text = "";
            BannerContinue = true;
        }

        /// <summary>
        /// Runs every 7000 ms on timer1. It advances and wraps before showing, so with two images
        /// index 1 becomes 2 and then wraps to 0.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            if (this.BannerContinue == false) return;

            BannerImageIdx++;
            if (BannerImageIdx > BannerImages.Count - 1) BannerImageIdx = 0;
            BannerNextImage();
        }
        bool BannerContinue = true;



        private void lblBannerDetailView_Click(object sender, EventArgs e)
        {
          // bannerNo is one less than the index: index 0 or 1 gives -1 or 0 and opens the first
          // page, index 2 gives 1 and opens the second, and any other value opens nothing.
          int bannerNo = BannerImageIdx - 1;
          if (bannerNo <= 0)
          {
            string urlWatching = "http://vendorsite.example/Page/Index/34874";
            System.Diagnostics.Process.Start(urlWatching);
          }
          if (bannerNo == 1)
          {
            string urlWatchingApp = "http://vendorsite.example/Page/Index/35121";
            System.Diagnostics.Process.Start(urlWatchingApp);
          }
        }
       
        private void chkid_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Adds a nullable nvarchar(1) column CMSB_SYNC_P to CHDEF only when INFORMATION_SCHEMA
        /// shows it missing, so repeated clicks change nothing further.
        /// </summary>
        private void DBUpdate_Click(object sender, EventArgs e)
        {
          try
          {

            ArrayList sqlList = new ArrayList();
            ArrayList ParamsList = new ArrayList();
            StringBuilder sb = new StringBuilder();

            sb.AppendLine(" IF NOT EXISTS(SELECT * FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = 'CHDEF' AND COLUMN_NAME = 'CMSB_SYNC_P') ");
            sb.AppendLine(" BEGIN ALTER TABLE CHDEF ADD CMSB_SYNC_P nvarchar(1) NULL END ");
            sqlList.Add(sb.ToString());
            ParamsList.Add(new DictionaryEntry("-1", "없음"));

            int result = 0;
            // sender is cast to CaldalixFlatButton to read its Text. The success message shows
            // whenever ExecuteMultiple returns without throwing.
            result = DataAccess.ExecuteMultiple(sqlList, this.Name, ((CaldalixFlatButton)sender).Text, ParamsList);
            this.InformationMessage("데이터베이스 업데이트가 완료 되었습니다.");
          }
          catch(Exception ex)
          {
            this.DisplayError(this.Name, ex.Message, ex);
          }
          finally
          {

          }
        }

        #region 차례명 셋팅 
        /// <summary>
        /// Builds the window title from a fixed label, a separator and Church.CHNAME.
        /// </summary>
        private void SetCHNAME()
        {
          StringBuilder sb = new StringBuilder("renvotor 재정 관리 로그인"); 
          sb.Append(" ㅡ ");
          sb.Append(Church.CHNAME);
          
          this.Text = sb.ToString();
        }
        #endregion


        #region 비밀번호 찾기 텍스트 마우스 
        private void FindPassword_MouseHover(object sender, EventArgs e)
        {
          this.FindPassword.ForeColor = Color.LightGray;
        }

        private void FindPassword_MouseLeave(object sender, EventArgs e)
        {
          this.FindPassword.ForeColor = Color.Black;
        }
        #endregion
        #region 비밀번호찾기 체크 
        /// <summary>
        /// FillDefname runs first so SMSISHOSTING is current; "Y" reveals the link, otherwise it
        /// keeps the hidden state set in InitializeComponent.
        /// </summary>
        private void FindPasswordVisible()
        {
          LanroTec.FillDefname();

          if(LanroTec.SMSISHOSTING.Equals("Y"))
          {
            this.FindPassword.Visible = true;
          }

        }
        #endregion

        #region 비밀번호 찾기 Click
        private void FindPassword_Click(object sender, EventArgs e)
        {
          // Opened modeless, so the login form stays usable while it is open.
          인증번호 frm = new 인증번호();
          frm.Show();
        }
        #endregion

        /// <summary>
        /// Shows at most one notice, gated by the KT/3days registry date. When that date is empty
        /// or at least three days old, it loads the highest-U active notice covering today from the
        /// CaldalixWChurch connection and shows it modally.
        /// </summary>
        private void ShowNotice()
        {
          try
          {
            Notice notice = new Notice();
            string threedays = CaldalixRegistry.GetRigistryProfile(Constants.REGISTERNAME, "KT", "3days");
            // An unparsable stored date makes Convert.ToDateTime throw, and the catch below
            // reports it.
            if (string.IsNullOrEmpty(threedays) || Convert.ToDateTime(threedays).AddDays(3) <= DateTime.Now)
            {
              StringBuilder sb = new StringBuilder();
              // Today's yyyy-MM-dd string bounds both ends inclusively, so a notice that starts or
              // ends today is still selected.
              sb.AppendLine("SELECT top 1 noticeImageUrl FROM Notice WHERE [use] = '*' AND startDate <= '" + DateTime.Now.ToString("yyyy-MM-dd") + "' AND endDate >= '" + DateTime.Now.ToString("yyyy-MM-dd") + "' ORDER BY U DESC");

              DataSet DS = new DataSet();
              IxveNix.DataAccess.SQLDataHelper.GetDataSet(ref DS, "CaldalixWChurch", sb.ToString(), null, CommandType.Text, "", "");
              if (DS.Tables[0].Rows.Count > 0)
              {
                notice.url = DS.Tables[0].Rows[0]["noticeImageUrl"].ToString();
                notice.BringToFront();
                notice.ShowDialog();
              }
            }
          }
          catch (Exception ex)
          {
            this.DisplayError(this.Name, ex.Message, ex);
          }
          finally
          {
          }
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {

        }
        /// <summary>
        /// Opens CS_AD_URL1 when it is non-empty, then counts the click whether or not a page was
        /// opened.
        /// </summary>
        private void caldalixPictureBox1_Click(object sender, EventArgs e)
        {
          string m_CS_AD_URL1 = LanroTec.CS_AD_URL1;
          if (!m_CS_AD_URL1.Equals("")) System.Diagnostics.Process.Start(m_CS_AD_URL1);
          
          AdClickCount();
        }

        /// <summary>
        /// Keeps one click counter per Church.C_ENV in CS_AD_COUNT. An existing row gets CNT + 1
        /// and a fresh timestamp; otherwise a row starting at 1 is inserted. An empty C_ENV records
        /// nothing.
        /// </summary>
        private void AdClickCount()
        {
          try
          {

            if (!Church.C_ENV.Equals(""))
            {
              StringBuilder sb = new StringBuilder();
              DataSet DS = new DataSet();

              // Single quotes in C_ENV are doubled before it goes into the SQL text, here and in
              // both statements below.
              sb.AppendLine("SELECT * FROM CS_AD_COUNT WHERE WEBID = '" + Church.C_ENV.Replace("'", "''") + "'");

              IxveNix.DataAccess.SQLDataHelper.GetDataSet(ref DS, "CaldalixWChurch", sb.ToString(), null, CommandType.Text, "", "");
              if (DS.Tables[0].Rows.Count > 0)
              {
                string strSQL = "UPDATE CS_AD_COUNT SET CNT = CNT + 1, LastUpdate = getDate() WHERE WEBID = '" + Church.C_ENV.Replace("'", "''") + "'";
                int result = DataAccess.Execute(strSQL, CommandType.Text, "CaldalixWChurch");
              }
              else
              {
                string strSQL = "INSERT INTO CS_AD_COUNT(CNT, WEBID, LastUpdate) VALUES(1, '" + Church.C_ENV.Replace("'", "''") + "',getDate())";
                int result = DataAccess.Execute(strSQL, CommandType.Text, "CaldalixWChurch");
              }
            }
            
          }
          catch (Exception ex)
          {
            this.DisplayError(this.Name, ex.Message, ex);
          }
          finally
          {
          }
        }

        /// <summary>
        /// Reads three CS_AD_URL rows by GUBUN into LanroTec.CS_AD_URL1 to 3, and a missing row
        /// leaves that setting unchanged. Because all three queries share one try, a failure in an
        /// earlier query skips the later ones.
        /// </summary>
        private void GetAdUrl()
        {
          try
          {

            StringBuilder sb = new StringBuilder();
            DataSet DS = new DataSet();

            sb.AppendLine("SELECT * FROM CS_AD_URL WHERE GUBUN = 'WATCHING_Click'");

            IxveNix.DataAccess.SQLDataHelper.GetDataSet(ref DS, "CaldalixWChurch", sb.ToString(), null, CommandType.Text, "", "");
            if (DS.Tables[0].Rows.Count > 0)
            {
              LanroTec.CS_AD_URL1 = DS.Tables[0].Rows[0]["URL"].ToString();
            }

            sb = new StringBuilder();
            DS = new DataSet();

            sb.AppendLine("SELECT * FROM CS_AD_URL WHERE GUBUN = 'WATCHING'");

            IxveNix.DataAccess.SQLDataHelper.GetDataSet(ref DS, "CaldalixWChurch", sb.ToString(), null, CommandType.Text, "", "");
            if (DS.Tables[0].Rows.Count > 0)
            {
              LanroTec.CS_AD_URL2 = DS.Tables[0].Rows[0]["URL"].ToString();
            }

            sb = new StringBuilder();
            DS = new DataSet();

            sb.AppendLine("SELECT * FROM CS_AD_URL WHERE GUBUN = 'TaxPop'");

            IxveNix.DataAccess.SQLDataHelper.GetDataSet(ref DS, "CaldalixWChurch", sb.ToString(), null, CommandType.Text, "", "");
            if (DS.Tables[0].Rows.Count > 0)
            {
              LanroTec.CS_AD_URL3 = DS.Tables[0].Rows[0]["URL"].ToString();
            }

          }
          catch (Exception ex)
          {
            this.DisplayError(this.Name, ex.Message, ex);
          }
          finally
          {
          }
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
      this.components = new System.ComponentModel.Container();
      this.timer1 = new System.Windows.Forms.Timer(this.components);
      this.webBrowser = new System.Windows.Forms.WebBrowser();
      this.pnlBanner = new IxveNix.Win.Controls.CaldalixPanel();
      this.lblBannerDetailView = new IxveNix.Win.Controls.CaldalixLabel();
      this.lblNextImage = new IxveNix.Win.Controls.CaldalixLabel();
      this.lblPrevImage = new IxveNix.Win.Controls.CaldalixLabel();
      this.panel1 = new System.Windows.Forms.Panel();
      this.Login = new System.Windows.Forms.PictureBox();
      this.pictureBox2 = new System.Windows.Forms.PictureBox();
      this.pictureBox1 = new System.Windows.Forms.PictureBox();
      this.pictureBox3 = new System.Windows.Forms.PictureBox();
      this.FindPassword = new IxveNix.Win.Controls.CaldalixLabel();
      this.caldalixLabel1 = new IxveNix.Win.Controls.CaldalixLabel();
      this.caldalixLabel5 = new IxveNix.Win.Controls.CaldalixLabel();
      this.Login1 = new IxveNix.Win.Controls.CaldalixFlatButton();
      this.txtID = new IxveNix.Win.Controls.CaldalixTextBox();
      this.txtPW = new IxveNix.Win.Controls.CaldalixTextBox();
      this.chkid = new IxveNix.Win.Controls.CaldalixCheckBox();
      this.DBUpdate = new IxveNix.Win.Controls.CaldalixFlatButton();
      this.caldalixPictureBox1 = new IxveNix.Win.Controls.CaldalixPictureBox();
      this.pnlBanner.SuspendLayout();
      this.panel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Login)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.caldalixPictureBox1)).BeginInit();
      this.SuspendLayout();
      // 
      // timer1
      // 
      this.timer1.Enabled = true;
      this.timer1.Interval = 7000;
      this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
      // 
      // webBrowser
      // 
      this.webBrowser.Location = new System.Drawing.Point(536, 463);
      this.webBrowser.MinimumSize = new System.Drawing.Size(20, 20);
      this.webBrowser.Name = "webBrowser";
      this.webBrowser.ScriptErrorsSuppressed = true;
      this.webBrowser.Size = new System.Drawing.Size(780, 311);
      this.webBrowser.TabIndex = 15;
      this.webBrowser.Url = new System.Uri("http://www.vendorsite.example/Board/Index/20338", System.UriKind.Absolute);
      // 
      // pnlBanner
      // 
      this.pnlBanner.Controls.Add(this.lblBannerDetailView);
      this.pnlBanner.Controls.Add(this.lblNextImage);
      this.pnlBanner.Controls.Add(this.lblPrevImage);
      this.pnlBanner.Location = new System.Drawing.Point(536, 19);
      this.pnlBanner.Name = "pnlBanner";
      this.pnlBanner.Size = new System.Drawing.Size(780, 444);
      this.pnlBanner.TabIndex = 12;
      this.pnlBanner.Visible = false;
      // 
      // lblBannerDetailView
      // 
      this.lblBannerDetailView.BackColor = System.Drawing.Color.Transparent;
      this.lblBannerDetailView.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.lblBannerDetailView.Font = new System.Drawing.Font("굴림", 23F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      this.lblBannerDetailView.ForeColor = System.Drawing.Color.Red;
      this.lblBannerDetailView.Location = new System.Drawing.Point(42, -154);
      this.lblBannerDetailView.Name = "lblBannerDetailView";
      this.lblBannerDetailView.Size = new System.Drawing.Size(696, 598);
      this.lblBannerDetailView.TabIndex = 7;
      this.lblBannerDetailView.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lblBannerDetailView.Click += new System.EventHandler(this.lblBannerDetailView_Click);
      // 
      // lblNextImage
      // 
      this.lblNextImage.BackColor = System.Drawing.Color.Transparent;
      this.lblNextImage.Dock = System.Windows.Forms.DockStyle.Right;
      this.lblNextImage.Font = new System.Drawing.Font("굴림", 23F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      this.lblNextImage.ForeColor = System.Drawing.Color.Red;
      this.lblNextImage.Location = new System.Drawing.Point(738, 0);
      this.lblNextImage.Name = "lblNextImage";
      this.lblNextImage.Size = new System.Drawing.Size(42, 444);
      this.lblNextImage.TabIndex = 6;
      this.lblNextImage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lblNextImage.Click += new System.EventHandler(this.lblNextImage_Click);
      this.lblNextImage.MouseLeave += new System.EventHandler(this.lblNextImage_MouseLeave);
      this.lblNextImage.MouseHover += new System.EventHandler(this.lblNextImage_MouseHover);
      // 
      // lblPrevImage
      // 
      this.lblPrevImage.BackColor = System.Drawing.Color.Transparent;
      this.lblPrevImage.Dock = System.Windows.Forms.DockStyle.Left;
      this.lblPrevImage.Font = new System.Drawing.Font("굴림", 23F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      this.lblPrevImage.ForeColor = System.Drawing.Color.Red;
      this.lblPrevImage.Location = new System.Drawing.Point(0, 0);
      this.lblPrevImage.Name = "lblPrevImage";
      this.lblPrevImage.Size = new System.Drawing.Size(42, 444);
      this.lblPrevImage.TabIndex = 5;
      this.lblPrevImage.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      this.lblPrevImage.Click += new System.EventHandler(this.lblPrevImage_Click);
      this.lblPrevImage.MouseLeave += new System.EventHandler(this.lblPrevImage_MouseLeave);
      this.lblPrevImage.MouseHover += new System.EventHandler(this.lblPrevImage_MouseHover);
      // 
      // panel1
      // 
      this.panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
      this.panel1.Controls.Add(this.Login);
      this.panel1.Controls.Add(this.pictureBox2);
      this.panel1.Controls.Add(this.pictureBox1);
      this.panel1.Controls.Add(this.pictureBox3);
      this.panel1.Controls.Add(this.FindPassword);
      this.panel1.Controls.Add(this.caldalixLabel1);
      this.panel1.Controls.Add(this.caldalixLabel5);
      this.panel1.Controls.Add(this.Login1);
      this.panel1.Controls.Add(this.txtID);
      this.panel1.Controls.Add(this.txtPW);
      this.panel1.Controls.Add(this.chkid);
      this.panel1.Location = new System.Drawing.Point(12, 19);
      this.panel1.Name = "panel1";
      this.panel1.Size = new System.Drawing.Size(515, 755);
      this.panel1.TabIndex = 11;
      this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
      // 
      // Login
      // 
      this.Login.Image = global::BraneVex.Properties.Resources._3_login_bt_2;
      this.Login.Location = new System.Drawing.Point(131, 491);
      this.Login.Name = "Login";
      this.Login.Size = new System.Drawing.Size(240, 58);
      this.Login.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.Login.TabIndex = 546;
      this.Login.TabStop = false;
      this.Login.Click += new System.EventHandler(this.Login_Click);
      // 
      // pictureBox2
      // 
      this.pictureBox2.Image = global::BraneVex.Properties.Resources._2_login_title_2;
      this.pictureBox2.Location = new System.Drawing.Point(74, 126);
      this.pictureBox2.Name = "pictureBox2";
      this.pictureBox2.Size = new System.Drawing.Size(345, 33);
      this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.pictureBox2.TabIndex = 545;
      this.pictureBox2.TabStop = false;
      // 
      // pictureBox1
      // 
      this.pictureBox1.Image = global::BraneVex.Properties.Resources._2_login_icon_2_2;
      this.pictureBox1.Location = new System.Drawing.Point(81, 361);
      this.pictureBox1.Name = "pictureBox1";
      this.pictureBox1.Size = new System.Drawing.Size(28, 38);
      this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
      this.pictureBox1.TabIndex = 544;
      this.pictureBox1.TabStop = false;
      // 
      // pictureBox3
      // 
      this.pictureBox3.Image = global::BraneVex.Properties.Resources._2_login_icon_1_2;
      this.pictureBox3.Location = new System.Drawing.Point(81, 284);
      this.pictureBox3.Name = "pictureBox3";
      this.pictureBox3.Size = new System.Drawing.Size(28, 36);
      this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
      this.pictureBox3.TabIndex = 543;
      this.pictureBox3.TabStop = false;
      // 
      // FindPassword
      // 
      this.FindPassword.AutoSize = true;
      this.FindPassword.BackColor = System.Drawing.Color.Transparent;
      this.FindPassword.Font = new System.Drawing.Font("돋움", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      this.FindPassword.Location = new System.Drawing.Point(191, 553);
      this.FindPassword.Name = "FindPassword";
      this.FindPassword.Size = new System.Drawing.Size(91, 14);
      this.FindPassword.TabIndex = 540;
      this.FindPassword.Text = "비밀번호찾기";
      this.FindPassword.Visible = false;
      this.FindPassword.Click += new System.EventHandler(this.FindPassword_Click);
      this.FindPassword.MouseLeave += new System.EventHandler(this.FindPassword_MouseLeave);
      this.FindPassword.MouseHover += new System.EventHandler(this.FindPassword_MouseHover);
      // 
      // caldalixLabel1
      // 
      this.caldalixLabel1.BackColor = System.Drawing.Color.OrangeRed;
      this.caldalixLabel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.caldalixLabel1.ForeColor = System.Drawing.Color.OrangeRed;
      this.caldalixLabel1.Location = new System.Drawing.Point(67, 406);
      this.caldalixLabel1.Name = "caldalixLabel1";
      this.caldalixLabel1.Size = new System.Drawing.Size(320, 2);
      this.caldalixLabel1.TabIndex = 537;
      // 
      // caldalixLabel5
      // 
      this.caldalixLabel5.BackColor = System.Drawing.Color.OrangeRed;
      this.caldalixLabel5.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.caldalixLabel5.ForeColor = System.Drawing.Color.OrangeRed;
      this.caldalixLabel5.Location = new System.Drawing.Point(67, 327);
      this.caldalixLabel5.Name = "caldalixLabel5";
      this.caldalixLabel5.Size = new System.Drawing.Size(320, 2);
      this.caldalixLabel5.TabIndex = 536;
      // 
      // Login1
      // 
      this.Login1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(202)))), ((int)(((byte)(54)))), ((int)(((byte)(52)))));
      this.Login1.ButtonType = IxveNix.Win.Controls.CaldalixFlatButton.BtnType.Action1;
      this.Login1.FlatAppearance.BorderSize = 0;
      this.Login1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.Login1.Font = new System.Drawing.Font("굴림체", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      this.Login1.ForeColor = System.Drawing.Color.White;
      this.Login1.Location = new System.Drawing.Point(144, 592);
      this.Login1.MessageBoxType = IxveNix.Win.Controls.CaldalixFlatButton.MsgType.None;
      this.Login1.Name = "Login1";
      this.Login1.Size = new System.Drawing.Size(213, 51);
      this.Login1.TabIndex = 10;
      this.Login1.Text = "로그인";
      this.Login1.UseVisualStyleBackColor = false;
      this.Login1.Visible = false;
      this.Login1.Click += new System.EventHandler(this.Login_Click);
      // 
      // txtID
      // 
      this.txtID.BackColor = System.Drawing.SystemColors.Window;
      this.txtID.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.txtID.Font = new System.Drawing.Font("굴림", 16F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      this.txtID.Location = new System.Drawing.Point(117, 293);
      this.txtID.MaxLength = 20;
      this.txtID.Name = "txtID";
      this.txtID.Size = new System.Drawing.Size(270, 25);
      this.txtID.TabIndex = 0;
      this.txtID.TextBoxType = IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType.General;
      this.txtID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtID_KeyPress);
      // 
      // txtPW
      // 
      this.txtPW.BackColor = System.Drawing.SystemColors.Window;
      this.txtPW.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.txtPW.Font = new System.Drawing.Font("굴림", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      this.txtPW.ForeColor = System.Drawing.Color.Gray;
      this.txtPW.ImeMode = System.Windows.Forms.ImeMode.AlphaFull;
      this.txtPW.Location = new System.Drawing.Point(117, 372);
      this.txtPW.MaxLength = 256;
      this.txtPW.Name = "txtPW";
      this.txtPW.Size = new System.Drawing.Size(270, 25);
      this.txtPW.TabIndex = 1;
      this.txtPW.TextBoxType = IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType.Password;
      this.txtPW.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPW_KeyDown);
      // 
      // chkid
      // 
      this.chkid.AutoSize = true;
      this.chkid.BackColor = System.Drawing.Color.White;
      this.chkid.CheckedByNumber = 0;
      this.chkid.CheckedByStar = "";
      this.chkid.CheckedByYN = "N";
      this.chkid.Font = new System.Drawing.Font("굴림", 14F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      this.chkid.Location = new System.Drawing.Point(392, 290);
      this.chkid.Name = "chkid";
      this.chkid.Size = new System.Drawing.Size(68, 23);
      this.chkid.TabIndex = 9;
      this.chkid.Text = "저장";
      this.chkid.UseVisualStyleBackColor = false;
      this.chkid.CheckedChanged += new System.EventHandler(this.chkid_CheckedChanged);
      // 
      // DBUpdate
      // 
      this.DBUpdate.BackColor = System.Drawing.SystemColors.ButtonFace;
      this.DBUpdate.ButtonType = IxveNix.Win.Controls.CaldalixFlatButton.BtnType.Action1;
      this.DBUpdate.FlatAppearance.BorderSize = 0;
      this.DBUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
      this.DBUpdate.Font = new System.Drawing.Font("굴림체", 7F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
      this.DBUpdate.ForeColor = System.Drawing.Color.White;
      this.DBUpdate.Location = new System.Drawing.Point(736, 699);
      this.DBUpdate.MessageBoxType = IxveNix.Win.Controls.CaldalixFlatButton.MsgType.None;
      this.DBUpdate.Name = "DBUpdate";
      this.DBUpdate.Size = new System.Drawing.Size(580, 444);
      this.DBUpdate.TabIndex = 11;
      this.DBUpdate.Text = "DB Update";
      this.DBUpdate.UseVisualStyleBackColor = false;
      this.DBUpdate.Click += new System.EventHandler(this.DBUpdate_Click);
      // 
      // caldalixPictureBox1
      // 
      this.caldalixPictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
      this.caldalixPictureBox1.Image = global::BraneVex.Properties.Resources.watching_banner_202410;
      this.caldalixPictureBox1.Location = new System.Drawing.Point(536, 19);
      this.caldalixPictureBox1.Name = "caldalixPictureBox1";
      this.caldalixPictureBox1.Size = new System.Drawing.Size(784, 448);
      this.caldalixPictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
      this.caldalixPictureBox1.TabIndex = 8;
      this.caldalixPictureBox1.TabStop = false;
      this.caldalixPictureBox1.Click += new System.EventHandler(this.caldalixPictureBox1_Click);
      // 
      // 로그인new
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.BackgroundImage = global::BraneVex.Properties.Resources._1_bg_2;
      this.ClientSize = new System.Drawing.Size(1328, 790);
      this.Controls.Add(this.caldalixPictureBox1);
      this.Controls.Add(this.pnlBanner);
      this.Controls.Add(this.webBrowser);
      this.Controls.Add(this.DBUpdate);
      this.Controls.Add(this.panel1);
      this.Name = "로그인new";
      this.Text = "로그인";
      this.Load += new System.EventHandler(this.로그인new_Load);
      this.pnlBanner.ResumeLayout(false);
      this.panel1.ResumeLayout(false);
      this.panel1.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Login)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.caldalixPictureBox1)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();

		}

    private IxveNix.Win.Controls.CaldalixFlatButton DBUpdate;
    private IxveNix.Win.Controls.CaldalixLabel lblNextImage;
    private IxveNix.Win.Controls.CaldalixLabel lblPrevImage;
    private IxveNix.Win.Controls.CaldalixLabel lblBannerDetailView;
    private System.Windows.Forms.WebBrowser webBrowser;
    private IxveNix.Win.Controls.CaldalixLabel FindPassword;
    private System.Windows.Forms.PictureBox pictureBox3;
    private System.Windows.Forms.PictureBox pictureBox1;
    private System.Windows.Forms.PictureBox pictureBox2;
    /// <summary>
    /// Picture box drawn as the login button; its Click is wired to Login_Click, the same handler
    /// as the hidden Login1 button.
    /// </summary>
    private System.Windows.Forms.PictureBox Login;
    private IxveNix.Win.Controls.CaldalixPictureBox caldalixPictureBox1;
  }
}
