/*
 * Edits the database connection settings kept in the registry under a profile name read from
 * register.txt at load, in one of two modes: a local server with database names and port, or a
 * hosted mode whose connection text is looked up by customer number in a central database. The
 * hidden chkLEASEYN box is the shared mode flag; the read, default and customer-number paths set
 * it, and SetReistryInformation branches on it. Any close of the form deletes read.xml and a
 * program file in the startup folder, then launches an updater, guarded by _updaterStarted so this
 * happens once. A separate button lists the machine's IPv4 addresses and a processor identifier
 * gathered through WMI.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Management;
using System.Net;
using System.Net.NetworkInformation;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.Win.BaseForms;
using IxveNix.Win.DimodeUtils;
using IxveNix.DataAccess;


namespace TorteRen
{
	public class FormDbpath : BasicPageBase
	{
		#region == 컨트롤 변수 ==

		private IxveNix.Win.Controls.DimodeGroupBoxFill dimodeGroupBoxFill1;
		private IxveNix.Win.Controls.DimodeButton btnClose;
		private IxveNix.Win.Controls.DimodeButton btnSave;
		private IxveNix.Win.Controls.DimodeButton btnDefaultSave;
		private IxveNix.Win.Controls.DimodeButton btnRead;
		private IxveNix.Win.Controls.DimodeTabControl dimodeTabControl1;
		private System.Windows.Forms.TabPage tabPage1;
		private System.Windows.Forms.TabPage tabPage2;
		private IxveNix.Win.Controls.DimodeTextBox txtPORT;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel6;
		private IxveNix.Win.Controls.DimodeTextBox txtMMSPATH;
		private IxveNix.Win.Controls.DimodeTextBox txtSMSDBNAME;
		private IxveNix.Win.Controls.DimodeTextBox txtCASHDBNAME;
		private IxveNix.Win.Controls.DimodeTextBox txtMAINDBNAME;
		private IxveNix.Win.Controls.DimodeTextBox txtDBPATH;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel5;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel4;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
		private IxveNix.Win.Controls.DimodeTextBox txtLEASEENV;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel7;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel10;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel9;
		/// <summary>
		/// Never shown to the user, yet its Checked state decides whether a save stores the hosted
		/// or the local settings.
		/// </summary>
		private IxveNix.Win.Controls.DimodeCheckBox chkLEASEYN;
		private IxveNix.Win.Controls.DimodeTextBox txtLEASECHURCH;
		private IxveNix.Win.Controls.DimodeTextBox txtENVSERVER;
		/// <summary>
		/// Multiline output box that dimodeButton1_Click overwrites with the address list and
		/// processor id.
		/// </summary>
		private IxveNix.Win.Controls.DimodeTextBox dimodeTextBox1;
		private IxveNix.Win.Controls.DimodeButton dimodeButton1;
		private IxveNix.Win.Controls.DimodeButton btnDbPathClose;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel11;
		private IxveNix.Win.Controls.DimodeButton btnDbPathSave;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel8;
		/// <summary>
		/// Customer number typed on the hosted tab; MaxLength limits it to 52 characters, and only
		/// btnDbPathSave_Click reads it.
		/// </summary>
		private IxveNix.Win.Controls.DimodeTextBox txtCh;
		/// <summary>
		/// Profile name used as the first argument of every registry read and write; it stays empty
		/// until FormDbpath_Load reads register.txt.
		/// </summary>
		private string _registerName = string.Empty;
		/// <summary>
		/// Set by whichever close path runs first, so the file deletes and the updater launch in
		/// btnClose_Click and FormDbpath_FormClosed happen only once per form.
		/// </summary>
		private bool _updaterStarted = false;
		private System.ComponentModel.IContainer components = null;
		private System.Windows.Forms.ToolTip toolTip1;

		#endregion
		#region == 기본생성자 ==

		/// <summary>
		/// 기본 생성자
		/// </summary>
		public FormDbpath()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		#endregion

		#region == 버튼 클릭 이벤트 ==

		/// <summary>
		/// 읽기 버튼 이벤트
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnRead_Click(object sender, System.EventArgs e)
		{
			// Overwrites every field with stored values, so unsaved edits on either tab are lost.
			GetReistryInformation();
		}

		private void btnDefaultSave_Click(object sender, System.EventArgs e)
		{
			GetDefaultInformation();
		}



		/// <summary>
		/// 저장 버튼 이벤트
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnSave_Click(object sender, System.EventArgs e)
		{
			// The branch comes from the hidden chkLEASEYN, not from the visible tab, so if a read
			// has left it checked, saving here stores the hosted settings and blanks the local
			// ones.
			SetReistryInformation();
		}

		/// <summary>
		/// 닫기 버튼 이벤트
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void btnClose_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Close raises FormClosed, whose handler deletes the same two files and starts the
				// same updater. Whichever of the two runs first does those steps and the other
				// skips them. btnDbPathClose is wired to this handler as well.
				this.Close();
			}
			catch(Exception ex)
			{
				this.DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
				if (!_updaterStarted)
				{
					_updaterStarted = true;
					string strPath;
					string strFile;
					string strFile2;
					string updateFile;
					strPath =Application.StartupPath;					// 설정 파일의 출력 경로(배포 및 재설치시 이용할 수 있으니 디버깅시에 경로를 변경할 것)

					// StartupPath has no trailing separator, so the backslash is added here; for
					// example a startup folder C:\App gives C:\App\read.xml.
					strFile = strPath + @"\read.xml";
					strFile2 = strPath + @"\디모데재정관리.exe";
					updateFile = strPath + @"\디모데재정자동업데이트.exe";

					// File.Delete does nothing when the file is absent, so a second close or a
					// folder without these files still reaches the updater launch.
					System.IO.File.Delete(strFile2);
					System.IO.File.Delete(strFile);
					// The updater is started as its own process and is not waited for.
					Process.Start(updateFile);
				}
			}
		}

		#endregion

		#region == 일반 함수 ==

		/// <summary>
		/// 화면에 디비경로를 읽어오는 로직
		/// </summary>
		private void GetReistryInformation()
		{
			try
			{
				this.txtDBPATH.Text     = DimodeRegistry.GetRigistryProfile(_registerName, "DATABASE", "DBPATH");
				this.txtMAINDBNAME.Text = DimodeRegistry.GetRigistryProfile(_registerName, "DATABASE", "MAINDBNAME");
				this.txtCASHDBNAME.Text = DimodeRegistry.GetRigistryProfile(_registerName, "DATABASE", "CASHDBNAME");
				this.txtMMSPATH.Text    = DimodeRegistry.GetRigistryProfile(_registerName, "DATABASE", "MMSPATH");
				this.txtSMSDBNAME.Text  = DimodeRegistry.GetRigistryProfile(_registerName, "DATABASE", "SMSDBNAME");
				this.txtPORT.Text       = DimodeRegistry.GetRigistryProfile(_registerName, "DATABASE", "PORT");

				string strLeaseyn = DimodeRegistry.GetRigistryProfile(_registerName, "DATABASE", "LEASEYN");

				// Only an exact lowercase "y" changes the box, and only to checked. Any other
				// value leaves its current state, so a box checked earlier in this session stays
				// checked after reading a local setup.
				if (strLeaseyn.Equals("y"))
				{
					this.chkLEASEYN.Checked = true;
				}

				// Hosted-mode fields are read whatever the stored mode; after a local save they
				// come back empty.
				this.txtLEASEENV.Text = DimodeRegistry.GetRigistryProfile(_registerName, "DATABASE", "LEASEENV");
				this.txtENVSERVER.Text = DimodeRegistry.GetRigistryProfile(_registerName, "DATABASE", "ENVSERVER");
				this.txtLEASECHURCH.Text = DimodeRegistry.GetRigistryProfile(_registerName, "DATABASE", "LEASECHURCH");

				// The designer adds tabPage2 before tabPage1, so index 0 is the hosted-connection
				// tab that holds txtCh, and index 1 is the local-server tab. Any stored value
				// other than "0" or "1", including an empty one, opens index 0.
				if (DimodeRegistry.GetRigistryProfile(_registerName, "DBPATH", "TABSELECT").Equals("0"))
				{
					this.dimodeTabControl1.SelectedIndex = 0;
				}
				else if (DimodeRegistry.GetRigistryProfile(_registerName, "DBPATH", "TABSELECT").Equals("1"))
				{
					this.dimodeTabControl1.SelectedIndex = 1;
				}
				else// 비정상적인 경우
				{
					this.dimodeTabControl1.SelectedIndex = 0;
				}
			}
			catch (Exception ex)
			{
				// A failure partway leaves the fields set before it holding new values and the
				// later ones holding their old text.
				this.DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}

		}

		/// <summary>
		/// 레지스트리에 환경설정을 저장하는 로직
		/// </summary>
		private void SetReistryInformation()
		{
			try
			{
				// The two branches mirror each other. The chosen mode's keys get values and the
				// other mode's keys are blanked, so after a save at most one set is filled. VOIP,
				// ETCPATH, CUSTOM1 and CUSTOM2 are written empty in both modes.
				if (this.chkLEASEYN.Checked == true) //임대 사용시
				{
					// Hosted mode keeps no local server values, so these keys are blanked rather
					// than left from an earlier local setup.
					DimodeRegistry.SetRegistryProfile(_registerName, "DATABASE", "DBPATH", "");
					DimodeRegistry.SetRegistryProfile(_registerName, "DATABASE", "MAINDBNAME", "");
					DimodeRegistry.SetRegistryProfile(_registerName, "DATABASE", "CASHDBNAME", "");
					DimodeRegistry.SetRegistryProfile(_registerName, "DATABASE", "MMSPATH", "");
					DimodeRegistry.SetRegistryProfile(_registerName, "DATABASE", "SMSDBNAME", "");
					DimodeRegistry.SetRegistryProfile(_registerName, "DATABASE", "VOIP", "");
					DimodeRegistry.SetRegistryProfile(_registerName, "DATABASE", "PORT", "");
					DimodeRegistry.SetRegistryProfile(_registerName, "DATABASE", "ETCPATH", "");
					DimodeRegistry.SetRegistryProfile(_registerName, "DATABASE", "CUSTOM1", "");
					DimodeRegistry.SetRegistryProfile(_registerName, "DATABASE", "CUSTOM2", "");

					// "y" is the only value GetReistryInformation treats as checked; the local
					// branch writes "" instead.
					DimodeRegistry.SetRegistryProfile(_registerName, "DATABASE", "LEASEYN", "y");
					// txtLEASEENV holds the full connection text; on the customer-number path it
					// was just filled from connstring_app.
					DimodeRegistry.SetRegistryProfile(_registerName, "DATABASE", "LEASEENV", this.txtLEASEENV.Text);
					DimodeRegistry.SetRegistryProfile(_registerName, "DATABASE", "ENVSERVER", this.txtENVSERVER.Text);
					DimodeRegistry.SetRegistryProfile(_registerName, "DATABASE", "LEASECHURCH", this.txtLEASECHURCH.Text);
				}
				else//로컬 사용시
				{
					DimodeRegistry.SetRegistryProfile(_registerName, "DATABASE", "DBPATH", this.txtDBPATH.Text);
					DimodeRegistry.SetRegistryProfile(_registerName, "DATABASE", "MAINDBNAME", this.txtMAINDBNAME.Text);
					DimodeRegistry.SetRegistryProfile(_registerName, "DATABASE", "CASHDBNAME", this.txtCASHDBNAME.Text);
					DimodeRegistry.SetRegistryProfile(_registerName, "DATABASE", "MMSPATH", this.txtMMSPATH.Text);
					DimodeRegistry.SetRegistryProfile(_registerName, "DATABASE", "SMSDBNAME", this.txtSMSDBNAME.Text);
					DimodeRegistry.SetRegistryProfile(_registerName, "DATABASE", "VOIP", "");
					DimodeRegistry.SetRegistryProfile(_registerName, "DATABASE", "PORT", this.txtPORT.Text);
					DimodeRegistry.SetRegistryProfile(_registerName, "DATABASE", "ETCPATH", "");
					DimodeRegistry.SetRegistryProfile(_registerName, "DATABASE", "CUSTOM1", "");
					DimodeRegistry.SetRegistryProfile(_registerName, "DATABASE", "CUSTOM2", "");

					DimodeRegistry.SetRegistryProfile(_registerName, "DATABASE", "LEASEYN", "");
					DimodeRegistry.SetRegistryProfile(_registerName, "DATABASE", "LEASEENV", "");
					DimodeRegistry.SetRegistryProfile(_registerName, "DATABASE", "ENVSERVER", "");
					DimodeRegistry.SetRegistryProfile(_registerName, "DATABASE", "LEASECHURCH", "");
				}
				// Shown only after every write succeeds; if one write throws, the keys written
				// before it stay changed and this message is skipped.
				this.InformationMessage("작업을 완료되었습니다.");
			}
			catch(Exception ex)
			{
				this.DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		}

		/// <summary>
		/// 화면에 기본설정을 보여줌
		/// </summary>
		private void GetDefaultInformation()
		{
			try
			{
				// This fills the fields only; nothing reaches the registry until Save. Main and
				// finance data default to the same database name, and txtPORT keeps its current
				// value.
				this.txtDBPATH.Text     = "dimodeserver";
				this.txtMAINDBNAME.Text = "dimodemain_image";
				this.txtCASHDBNAME.Text = "dimodemain_image";
				this.txtMMSPATH.Text    = "";
				this.txtSMSDBNAME.Text  = "MMT_SMS";
				// Unchecking the hidden flag means the next Save takes the local branch and blanks
				// the hosted keys.
				this.chkLEASEYN.Checked = false;
				this.txtLEASEENV.Text = string.Empty;
				this.txtENVSERVER.Text = string.Empty;
				this.txtLEASECHURCH.Text = string.Empty;
			}
			catch (Exception ex)
			{
				this.DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		}


		#endregion

		private void FormDbpath_Load(object sender, System.EventArgs e)
		{
			try
			{
				// This must run before any registry call, because every key path is built from
				// _registerName. The file text is used as read, including any trailing line break.
				// If the file is missing, the exception skips the registry read and the tooltip,
				// and _registerName stays empty.
				this._registerName = System.IO.File.ReadAllText(Application.StartupPath + @"\register.txt");
				this.GetReistryInformation();
				toolTip1.SetToolTip(txtCh, "숫자만 입력가능합니다.");

			}
			catch (Exception ex)
			{
				this.DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		}

		private void dimodeTabControl1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				// This also fires when GetReistryInformation changes the index during Load,
				// writing the value straight back. Index 0 is the customer-number tab, which is
				// why focus goes to txtCh.
				if (this.dimodeTabControl1.SelectedIndex.ToString().Equals("0"))
				{
					// Storing the tab on each change lets GetReistryInformation reopen the same
					// tab next time the form loads.
					DimodeRegistry.SetRegistryProfile(this._registerName, "DBPATH", "TABSELECT", "0");
					this.txtCh.Focus();

				}
				else if (this.dimodeTabControl1.SelectedIndex.ToString().Equals("1"))
				{
					DimodeRegistry.SetRegistryProfile(this._registerName, "DBPATH", "TABSELECT", "1");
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

		private void dimodeButton1_Click(object sender, System.EventArgs e)
		{
			try
			{

				ArrayList _address = new ArrayList();
				IPHostEntry hostEntry;

				// Resolving the machine's own host name returns the addresses bound to its network
				// adapters.
				hostEntry = Dns.GetHostEntry(Dns.GetHostName());

				for (int i = 0; i < hostEntry.AddressList.Length; ++i)
				{
					// Only IPv4 addresses are listed, one per line, with the processor id as the
					// last line.
					if (hostEntry.AddressList[i].AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
					{
						_address.Add(hostEntry.AddressList[i].ToString());
					}
				}

				StringBuilder strBuilder = new StringBuilder();
				foreach (string _a in _address)
				{
					strBuilder.AppendLine(_a);
				}
				// cpuId makes one or more WMI queries, each listing all processor instances, so
				// this click can take noticeably longer than the address lookup.
				strBuilder.AppendLine(cpuId());
				this.dimodeTextBox1.Text = "";
				// AppendLine ends every entry, including the processor id, with a line break, so
				// the text ends with one.
				this.dimodeTextBox1.Text = strBuilder.ToString();
			}
			catch (Exception ex)
			{
				this.DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		}

		private static string cpuId()
		{
			//Uses first CPU identifier available in order of preference
			//Don't get all identifiers, as very time consuming
			string retVal = identifier("Win32_Processor", "UniqueId");
			// Falls back in order: UniqueId, ProcessorId, Name, Manufacturer. The clock speed is
			// appended only on the Name or Manufacturer paths; for example, Name "ABC" and
			// MaxClockSpeed 2400 give "ABC2400". If all four are empty, the result is just the
			// clock speed.
			if (retVal == "") //If no UniqueID, use ProcessorID
			{
				retVal = identifier("Win32_Processor", "ProcessorId");
				if (retVal == "") //If no ProcessorId, use Name
				{
					retVal = identifier("Win32_Processor", "Name");
					if (retVal == "") //If no Name, use Manufacturer
					{
						retVal = identifier("Win32_Processor", "Manufacturer");
					}
					//Add clock speed for extra security
					retVal += identifier("Win32_Processor", "MaxClockSpeed");
				}
			}
			return retVal;
		}

		private static string identifier(string wmiClass, string wmiProperty)
		{
			//Return a hardware identifier
			string retVal = "";
			// GetInstances returns every instance of the class; on a machine with two processors
			// the loop can see two objects and keeps the first usable one.
			ManagementClass mc = new ManagementClass(wmiClass);
			ManagementObjectCollection moc = mc.GetInstances();
			// Takes the first instance whose property is non-null. A null value throws in
			// ToString, the exception is swallowed, and the next instance is tried. Returns ""
			// when no instance has a value.
			foreach (ManagementObject mo in moc)
			{
				if (retVal == "")
				{
					//Only get the first one
					try
					{
						// A non-null empty value still breaks the loop, so the result is "" and
						// cpuId falls back to the next property even if a later instance has a
						// value.
						retVal = mo[wmiProperty].ToString();
						break;
					}
					catch
					{
					}
				}
			}
			return retVal;
		}

		private void txtCh_TextChanged(object sender, System.EventArgs e)
		{
			// Empty text gives no message, so clearing the box stays quiet. A non-digit raises the
			// message on every change but is not removed from the text.
			Regex rex = new Regex("^[0-9]+$"); //숫자체크 
			// The pattern accepts only one or more ASCII digits; for example "123" passes, while
			// "12a" and " 12" fail and raise the message.
			bool b = rex.IsMatch(this.txtCh.Text);
			if (b == false)// 메세지 출력
			{
				if (!this.txtCh.Text.Equals(""))
				{
					this.InformationMessage("숫자만 입력해주세요.");
				}
			}
		}

		private void btnDbPathSave_Click(object sender, System.EventArgs e)
		{
			try
			{
				// chkLEASEYN is hidden, yet it decides which branch SetReistryInformation takes,
				// so it must be set before that call. With no customer number, a non-empty
				// connection text alone selects hosted mode.
				if (this.txtCh.Text.Equals(""))
				{
					if (this.txtLEASEENV.Text.Equals(""))
					{
						this.chkLEASEYN.Checked = false;
					}
					else
					{
						this.chkLEASEYN.Checked = true;
					}

					SetReistryInformation();
				}
				else
				{
					// Only connstring_app is used below; the id and name columns are selected but
					// not read.
					string strSql = "SELECT mngChurchid, cChurchName, connstring_app FROM V5CHURCHINFO WHERE mngChurchid = @mngChurchid";
					SqlParameter[] parameters = new SqlParameter[] { new SqlParameter("@mngChurchid", this.txtCh.Text) };
					DataSet ds = new DataSet();
					// The query runs against the central "DimodeWChurch" connection with the
					// number bound as a parameter. The text is sent as typed, even if
					// txtCh_TextChanged warned about non-digits.
					SQLDataHelper.GetDataSet(ref ds, "DimodeWChurch", strSql, parameters, CommandType.Text, string.Empty, string.Empty);
					// If several rows match, only the first is used; its connstring_app becomes
					// the stored LEASEENV value.
					if (ds.Tables[0].Rows.Count > 0)
					{
						// The flag must be checked before SetReistryInformation so the hosted
						// branch stores the looked-up text and blanks the local keys.
						this.chkLEASEYN.Checked = true;
						// A database null in connstring_app turns into an empty string here, which
						// is then stored with LEASEYN set to "y".
						this.txtLEASEENV.Text = ds.Tables[0].Rows[0]["connstring_app"].ToString();

						SetReistryInformation();
					}
					else
					{
						// On no match, nothing is written to the registry and the fields are
						// cleared for another try.
						this.InformationMessage("해당 고객번호가 없습니다. 회사로 연락주세요.");
						this.chkLEASEYN.Checked = false;
						this.txtLEASEENV.Text = "";
						// Clearing the text raises txtCh_TextChanged with an empty value, which
						// shows no message.
						this.txtCh.Text = "";
						this.txtCh.Focus();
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
		#region == Dispose ==

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only the designer container is released here; the controls are disposed by the base
			// class through the form's control tree.
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#endregion



		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            this.components = new System.ComponentModel.Container();
            this.dimodeGroupBoxFill1 = new IxveNix.Win.Controls.DimodeGroupBoxFill();
            this.dimodeTabControl1 = new IxveNix.Win.Controls.DimodeTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dimodeTextBox1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnClose = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeButton1 = new IxveNix.Win.Controls.DimodeButton();
            this.btnSave = new IxveNix.Win.Controls.DimodeButton();
            this.txtPORT = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnDefaultSave = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeLabel6 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnRead = new IxveNix.Win.Controls.DimodeButton();
            this.txtMMSPATH = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtSMSDBNAME = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtCASHDBNAME = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtMAINDBNAME = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtDBPATH = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.btnDbPathClose = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeLabel11 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnDbPathSave = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeLabel8 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtCh = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtLEASECHURCH = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtENVSERVER = new IxveNix.Win.Controls.DimodeTextBox();
            this.chkLEASEYN = new IxveNix.Win.Controls.DimodeCheckBox();
            this.dimodeLabel10 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel9 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtLEASEENV = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel7 = new IxveNix.Win.Controls.DimodeLabel();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeTabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBoxFill1.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.dimodeGroupBoxFill1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBoxFill1.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBoxFill1.BorderThickness = 1F;
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeTabControl1);
            this.dimodeGroupBoxFill1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBoxFill1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodeGroupBoxFill1.GroupImage = null;
            this.dimodeGroupBoxFill1.GroupTitle = "";
            this.dimodeGroupBoxFill1.Location = new System.Drawing.Point(0, 0);
            this.dimodeGroupBoxFill1.Name = "dimodeGroupBoxFill1";
            this.dimodeGroupBoxFill1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBoxFill1.PaintGroupBox = false;
            this.dimodeGroupBoxFill1.RoundCorners = 1;
            this.dimodeGroupBoxFill1.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBoxFill1.ShadowControl = false;
            this.dimodeGroupBoxFill1.ShadowThickness = 3;
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(414, 327);
            this.dimodeGroupBoxFill1.TabIndex = 0;
            // 
            // dimodeTabControl1
            // 
            this.dimodeTabControl1.Controls.Add(this.tabPage2);
            this.dimodeTabControl1.Controls.Add(this.tabPage1);
            this.dimodeTabControl1.Location = new System.Drawing.Point(3, 3);
            this.dimodeTabControl1.Name = "dimodeTabControl1";
            this.dimodeTabControl1.SelectedIndex = 0;
            this.dimodeTabControl1.Size = new System.Drawing.Size(408, 323);
            this.dimodeTabControl1.TabIndex = 5;
            this.dimodeTabControl1.SelectedIndexChanged += new System.EventHandler(this.dimodeTabControl1_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dimodeTextBox1);
            this.tabPage1.Controls.Add(this.btnClose);
            this.tabPage1.Controls.Add(this.dimodeButton1);
            this.tabPage1.Controls.Add(this.btnSave);
            this.tabPage1.Controls.Add(this.txtPORT);
            this.tabPage1.Controls.Add(this.btnDefaultSave);
            this.tabPage1.Controls.Add(this.dimodeLabel6);
            this.tabPage1.Controls.Add(this.btnRead);
            this.tabPage1.Controls.Add(this.txtMMSPATH);
            this.tabPage1.Controls.Add(this.txtSMSDBNAME);
            this.tabPage1.Controls.Add(this.txtCASHDBNAME);
            this.tabPage1.Controls.Add(this.txtMAINDBNAME);
            this.tabPage1.Controls.Add(this.txtDBPATH);
            this.tabPage1.Controls.Add(this.dimodeLabel5);
            this.tabPage1.Controls.Add(this.dimodeLabel4);
            this.tabPage1.Controls.Add(this.dimodeLabel3);
            this.tabPage1.Controls.Add(this.dimodeLabel2);
            this.tabPage1.Controls.Add(this.dimodeLabel1);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(400, 297);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "교회네트워크 연동";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // dimodeTextBox1
            // 
            this.dimodeTextBox1.BackColor = System.Drawing.SystemColors.Window;
            this.dimodeTextBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dimodeTextBox1.Location = new System.Drawing.Point(143, 172);
            this.dimodeTextBox1.Multiline = true;
            this.dimodeTextBox1.Name = "dimodeTextBox1";
            this.dimodeTextBox1.Size = new System.Drawing.Size(174, 121);
            this.dimodeTextBox1.TabIndex = 27;
            this.dimodeTextBox1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // btnClose
            // 
            this.btnClose.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Style1;
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Custom;
            this.btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.Location = new System.Drawing.Point(322, 94);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Non;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dimodeButton1
            // 
            this.dimodeButton1.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Style1;
            this.dimodeButton1.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Custom;
            this.dimodeButton1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeButton1.Location = new System.Drawing.Point(10, 172);
            this.dimodeButton1.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Non;
            this.dimodeButton1.Name = "dimodeButton1";
            this.dimodeButton1.Size = new System.Drawing.Size(127, 58);
            this.dimodeButton1.TabIndex = 26;
            this.dimodeButton1.Text = "내 컴퓨터 ip확인";
            this.dimodeButton1.Click += new System.EventHandler(this.dimodeButton1_Click);
            // 
            // btnSave
            // 
            this.btnSave.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Style1;
            this.btnSave.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Custom;
            this.btnSave.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSave.Location = new System.Drawing.Point(322, 64);
            this.btnSave.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Non;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 3;
            this.btnSave.Text = "저장";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtPORT
            // 
            this.txtPORT.BackColor = System.Drawing.SystemColors.Window;
            this.txtPORT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPORT.Location = new System.Drawing.Point(82, 141);
            this.txtPORT.Name = "txtPORT";
            this.txtPORT.Size = new System.Drawing.Size(234, 21);
            this.txtPORT.TabIndex = 23;
            this.txtPORT.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // btnDefaultSave
            // 
            this.btnDefaultSave.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Style1;
            this.btnDefaultSave.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Custom;
            this.btnDefaultSave.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDefaultSave.Location = new System.Drawing.Point(322, 34);
            this.btnDefaultSave.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Non;
            this.btnDefaultSave.Name = "btnDefaultSave";
            this.btnDefaultSave.Size = new System.Drawing.Size(75, 23);
            this.btnDefaultSave.TabIndex = 2;
            this.btnDefaultSave.Text = "기본설정";
            this.btnDefaultSave.Click += new System.EventHandler(this.btnDefaultSave_Click);
            // 
            // dimodeLabel6
            // 
            this.dimodeLabel6.AutoSize = true;
            this.dimodeLabel6.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel6.Location = new System.Drawing.Point(8, 143);
            this.dimodeLabel6.Name = "dimodeLabel6";
            this.dimodeLabel6.Size = new System.Drawing.Size(57, 12);
            this.dimodeLabel6.TabIndex = 22;
            this.dimodeLabel6.Text = "연결 포트";
            // 
            // btnRead
            // 
            this.btnRead.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Style1;
            this.btnRead.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Custom;
            this.btnRead.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnRead.Location = new System.Drawing.Point(322, 4);
            this.btnRead.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Non;
            this.btnRead.Name = "btnRead";
            this.btnRead.Size = new System.Drawing.Size(75, 23);
            this.btnRead.TabIndex = 1;
            this.btnRead.Text = "읽기";
            this.btnRead.Click += new System.EventHandler(this.btnRead_Click);
            // 
            // txtMMSPATH
            // 
            this.txtMMSPATH.BackColor = System.Drawing.SystemColors.Window;
            this.txtMMSPATH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMMSPATH.Location = new System.Drawing.Point(82, 114);
            this.txtMMSPATH.Name = "txtMMSPATH";
            this.txtMMSPATH.Size = new System.Drawing.Size(234, 21);
            this.txtMMSPATH.TabIndex = 21;
            this.txtMMSPATH.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // txtSMSDBNAME
            // 
            this.txtSMSDBNAME.BackColor = System.Drawing.SystemColors.Window;
            this.txtSMSDBNAME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSMSDBNAME.Location = new System.Drawing.Point(82, 87);
            this.txtSMSDBNAME.Name = "txtSMSDBNAME";
            this.txtSMSDBNAME.Size = new System.Drawing.Size(234, 21);
            this.txtSMSDBNAME.TabIndex = 20;
            this.txtSMSDBNAME.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // txtCASHDBNAME
            // 
            this.txtCASHDBNAME.BackColor = System.Drawing.SystemColors.Window;
            this.txtCASHDBNAME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCASHDBNAME.Location = new System.Drawing.Point(82, 60);
            this.txtCASHDBNAME.Name = "txtCASHDBNAME";
            this.txtCASHDBNAME.Size = new System.Drawing.Size(234, 21);
            this.txtCASHDBNAME.TabIndex = 19;
            this.txtCASHDBNAME.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // txtMAINDBNAME
            // 
            this.txtMAINDBNAME.BackColor = System.Drawing.SystemColors.Window;
            this.txtMAINDBNAME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMAINDBNAME.Location = new System.Drawing.Point(82, 33);
            this.txtMAINDBNAME.Name = "txtMAINDBNAME";
            this.txtMAINDBNAME.Size = new System.Drawing.Size(234, 21);
            this.txtMAINDBNAME.TabIndex = 18;
            this.txtMAINDBNAME.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // txtDBPATH
            // 
            this.txtDBPATH.BackColor = System.Drawing.SystemColors.Window;
            this.txtDBPATH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDBPATH.Location = new System.Drawing.Point(82, 6);
            this.txtDBPATH.Name = "txtDBPATH";
            this.txtDBPATH.Size = new System.Drawing.Size(234, 21);
            this.txtDBPATH.TabIndex = 17;
            this.txtDBPATH.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.AutoSize = true;
            this.dimodeLabel5.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel5.Location = new System.Drawing.Point(8, 116);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(63, 12);
            this.dimodeLabel5.TabIndex = 16;
            this.dimodeLabel5.Text = "MMS 경로";
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.Location = new System.Drawing.Point(8, 89);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(69, 12);
            this.dimodeLabel4.TabIndex = 15;
            this.dimodeLabel4.Text = "문자 데이터";
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.Location = new System.Drawing.Point(8, 62);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(69, 12);
            this.dimodeLabel3.TabIndex = 14;
            this.dimodeLabel3.Text = "재정 데이터";
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.Location = new System.Drawing.Point(8, 35);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(69, 12);
            this.dimodeLabel2.TabIndex = 13;
            this.dimodeLabel2.Text = "교적 데이터";
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.Location = new System.Drawing.Point(8, 8);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(69, 12);
            this.dimodeLabel1.TabIndex = 12;
            this.dimodeLabel1.Text = "데이터 서버";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.btnDbPathClose);
            this.tabPage2.Controls.Add(this.dimodeLabel11);
            this.tabPage2.Controls.Add(this.btnDbPathSave);
            this.tabPage2.Controls.Add(this.dimodeLabel8);
            this.tabPage2.Controls.Add(this.txtCh);
            this.tabPage2.Controls.Add(this.txtLEASECHURCH);
            this.tabPage2.Controls.Add(this.txtENVSERVER);
            this.tabPage2.Controls.Add(this.chkLEASEYN);
            this.tabPage2.Controls.Add(this.dimodeLabel10);
            this.tabPage2.Controls.Add(this.dimodeLabel9);
            this.tabPage2.Controls.Add(this.txtLEASEENV);
            this.tabPage2.Controls.Add(this.dimodeLabel7);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(400, 297);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "임대형 연동";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // btnDbPathClose
            // 
            this.btnDbPathClose.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Style1;
            this.btnDbPathClose.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Custom;
            this.btnDbPathClose.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDbPathClose.Location = new System.Drawing.Point(314, 37);
            this.btnDbPathClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Non;
            this.btnDbPathClose.Name = "btnDbPathClose";
            this.btnDbPathClose.Size = new System.Drawing.Size(80, 21);
            this.btnDbPathClose.TabIndex = 32;
            this.btnDbPathClose.Text = "닫기";
            this.btnDbPathClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dimodeLabel11
            // 
            this.dimodeLabel11.AutoSize = true;
            this.dimodeLabel11.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel11.Font = new System.Drawing.Font("굴림", 13F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel11.Location = new System.Drawing.Point(11, 11);
            this.dimodeLabel11.Name = "dimodeLabel11";
            this.dimodeLabel11.Size = new System.Drawing.Size(218, 18);
            this.dimodeLabel11.TabIndex = 32;
            this.dimodeLabel11.Text = "고객번호를 입력해주세요.";
            // 
            // btnDbPathSave
            // 
            this.btnDbPathSave.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Style1;
            this.btnDbPathSave.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Custom;
            this.btnDbPathSave.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDbPathSave.Location = new System.Drawing.Point(227, 37);
            this.btnDbPathSave.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Non;
            this.btnDbPathSave.Name = "btnDbPathSave";
            this.btnDbPathSave.Size = new System.Drawing.Size(80, 21);
            this.btnDbPathSave.TabIndex = 31;
            this.btnDbPathSave.Text = "저장";
            this.btnDbPathSave.Click += new System.EventHandler(this.btnDbPathSave_Click);
            // 
            // dimodeLabel8
            // 
            this.dimodeLabel8.AutoSize = true;
            this.dimodeLabel8.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel8.Location = new System.Drawing.Point(12, 41);
            this.dimodeLabel8.Name = "dimodeLabel8";
            this.dimodeLabel8.Size = new System.Drawing.Size(57, 12);
            this.dimodeLabel8.TabIndex = 30;
            this.dimodeLabel8.Text = "고객 번호";
            // 
            // txtCh
            // 
            this.txtCh.BackColor = System.Drawing.Color.Yellow;
            this.txtCh.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCh.Location = new System.Drawing.Point(79, 37);
            this.txtCh.MaxLength = 52;
            this.txtCh.Name = "txtCh";
            this.txtCh.Size = new System.Drawing.Size(131, 21);
            this.txtCh.TabIndex = 19;
            this.txtCh.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            this.txtCh.TextChanged += new System.EventHandler(this.txtCh_TextChanged);
            // 
            // txtLEASECHURCH
            // 
            this.txtLEASECHURCH.BackColor = System.Drawing.SystemColors.Window;
            this.txtLEASECHURCH.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLEASECHURCH.Location = new System.Drawing.Point(79, 269);
            this.txtLEASECHURCH.Name = "txtLEASECHURCH";
            this.txtLEASECHURCH.Size = new System.Drawing.Size(315, 21);
            this.txtLEASECHURCH.TabIndex = 25;
            this.txtLEASECHURCH.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // txtENVSERVER
            // 
            this.txtENVSERVER.BackColor = System.Drawing.SystemColors.Window;
            this.txtENVSERVER.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtENVSERVER.Location = new System.Drawing.Point(79, 242);
            this.txtENVSERVER.Name = "txtENVSERVER";
            this.txtENVSERVER.Size = new System.Drawing.Size(315, 21);
            this.txtENVSERVER.TabIndex = 24;
            this.txtENVSERVER.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // chkLEASEYN
            // 
            this.chkLEASEYN.AutoSize = true;
            this.chkLEASEYN.BackColor = System.Drawing.Color.Transparent;
            this.chkLEASEYN.CheckedByNumber = 0;
            this.chkLEASEYN.CheckedByStar = "";
            this.chkLEASEYN.CheckedByYN = "N";
            this.chkLEASEYN.Location = new System.Drawing.Point(277, 6);
            this.chkLEASEYN.Name = "chkLEASEYN";
            this.chkLEASEYN.Size = new System.Drawing.Size(116, 16);
            this.chkLEASEYN.TabIndex = 23;
            this.chkLEASEYN.Text = "임대형 서버 사용";
            this.chkLEASEYN.UseVisualStyleBackColor = true;
            this.chkLEASEYN.Visible = false;
            // 
            // dimodeLabel10
            // 
            this.dimodeLabel10.AutoSize = true;
            this.dimodeLabel10.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel10.Location = new System.Drawing.Point(12, 67);
            this.dimodeLabel10.Name = "dimodeLabel10";
            this.dimodeLabel10.Size = new System.Drawing.Size(57, 12);
            this.dimodeLabel10.TabIndex = 22;
            this.dimodeLabel10.Text = "환경 설정";
            // 
            // dimodeLabel9
            // 
            this.dimodeLabel9.AutoSize = true;
            this.dimodeLabel9.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel9.Location = new System.Drawing.Point(12, 246);
            this.dimodeLabel9.Name = "dimodeLabel9";
            this.dimodeLabel9.Size = new System.Drawing.Size(57, 12);
            this.dimodeLabel9.TabIndex = 21;
            this.dimodeLabel9.Text = "인증 설정";
            // 
            // txtLEASEENV
            // 
            this.txtLEASEENV.BackColor = System.Drawing.SystemColors.Window;
            this.txtLEASEENV.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLEASEENV.Location = new System.Drawing.Point(79, 65);
            this.txtLEASEENV.Multiline = true;
            this.txtLEASEENV.Name = "txtLEASEENV";
            this.txtLEASEENV.Size = new System.Drawing.Size(315, 170);
            this.txtLEASEENV.TabIndex = 26;
            this.txtLEASEENV.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // dimodeLabel7
            // 
            this.dimodeLabel7.AutoSize = true;
            this.dimodeLabel7.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel7.Location = new System.Drawing.Point(12, 274);
            this.dimodeLabel7.Name = "dimodeLabel7";
            this.dimodeLabel7.Size = new System.Drawing.Size(57, 12);
            this.dimodeLabel7.TabIndex = 18;
            this.dimodeLabel7.Text = "교회 정보";
            // 
            // FormDbpath
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(414, 327);
            this.Controls.Add(this.dimodeGroupBoxFill1);
            this.Name = "FormDbpath";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "서버 연결";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormDbpath_FormClosed);
            this.Load += new System.EventHandler(this.FormDbpath_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeTabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.ResumeLayout(false);

		}
		#endregion

		/// <summary>
		/// Runs on every close, including the title-bar close button, not only through btnClose,
		/// whose finally block then skips the same steps.
		/// </summary>
		private void FormDbpath_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			// btnClose_Click may already have run these steps from its finally block after calling
			// Close.
			if (_updaterStarted) return;
			_updaterStarted = true;
			string strPath;
			string strFile;
			string strFile2;
			string updateFile;
			strPath =Application.StartupPath;					// 설정 파일의 출력 경로(배포 및 재설치시 이용할 수 있으니 디버깅시에 경로를 변경할 것)

			strFile = strPath + @"\read.xml";
			strFile2 = strPath + @"\디모데재정관리.exe";
			updateFile = strPath + @"\디모데재정자동업데이트.exe";

			// These steps duplicate the ones in btnClose_Click; if a file name changes, both
			// places must change together or the two close paths will behave differently.
			System.IO.File.Delete(strFile2);
			System.IO.File.Delete(strFile);
			Process.Start(updateFile);
		}



	}
}
