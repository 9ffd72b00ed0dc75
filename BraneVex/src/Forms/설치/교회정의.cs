/*
 * Edits the church settings and, for the superuser login, installs or removes the electronic
 * donation menu entries. On load, an install password check can close the form at once. Otherwise
 * the shared Constants.Church values are refreshed and copied into the text boxes and donation
 * controls. The 수정 button writes the basic fields back with one UPDATE and reloads
 * Constants.Church. The donation save writes three flags and a timestamp to chdef, then either
 * rebuilds the menu rows (TaxDonation_Install, which calls TaxDonation_Remove first) or only
 * removes them, and finally resets the popup dates and saves them through OfferSpanSave, which
 * closes the form.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Data.SqlClient;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win.Controls;
using IxveNix.Win;
using static IxveNix.Win.Constants;

namespace BraneVex.Forms.설치
{
	/// <summary>
	/// Settings form for the church record. Any user can edit the basic fields. The electronic
	/// donation group is shown only to the superuser login, and it switches menu rows in
	/// MenuProgram and GroupMenuProgram and saves the popup periods.
	/// </summary>
	public class 교회정의 : DimodeBaseSDI
	{
		private IxveNix.Win.Controls.DimodeLabel label1;
		private IxveNix.Win.Controls.DimodeLabel label2;
		private IxveNix.Win.Controls.DimodeLabel label3;
		private IxveNix.Win.Controls.DimodeLabel label4;
		private IxveNix.Win.Controls.DimodeLabel label5;
		private IxveNix.Win.Controls.DimodeTextBox txtCHNAME;
		private IxveNix.Win.Controls.DimodeTextBox txtCHADDR;
		private IxveNix.Win.Controls.DimodeTextBox txtCHZIPCODE;
		private IxveNix.Win.Controls.DimodeTextBox txtMAINP;
		private IxveNix.Win.Controls.DimodeButton 확인;
		private IxveNix.Win.Controls.DimodeTextBox txtESNAME;
		public IxveNix.Win.Controls.DimodeButton btnClose;
		private IxveNix.Win.Controls.DimodeTextBox txtNabseNo;
		private	IxveNix.Win.Controls.DimodeLabel	dimodeLabel1;
		private IxveNix.Win.Controls.DimodeTextBox txtphone;
		private	IxveNix.Win.Controls.DimodeLabel	dimodeLabel2;
		private IxveNix.Win.Controls.DimodeButton btnCmsSave;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
		private IxveNix.Win.Controls.DimodeTextBox txtTaxGibugumPerson;
		/// <summary>
		/// Holds every electronic donation control. The designer hides it and CHDEF_Load shows it
		/// only for the superuser login, so the install, checkbox and popup-period handlers can be
		/// reached from the screen only by that login.
		/// </summary>
		private System.Windows.Forms.GroupBox groupBox_Gibugum;
		private IxveNix.Win.Controls.DimodeCheckBox chkGibugumYoram;
		private IxveNix.Win.Controls.DimodeCheckBox chkGibugumCash;
		/// <summary>
		/// Master checkbox whose CheckedChanged handler drives both program boxes. Checking the two
		/// boxes by hand does not change it.
		/// </summary>
		private IxveNix.Win.Controls.DimodeCheckBox chlAll;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel5;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel4;
		/// <summary>
		/// Receives the stored install timestamp on load, and only when the stored flag is "1".
		/// </summary>
		private IxveNix.Win.Controls.DimodeLabel lblDateTime;
		private IxveNix.Win.Controls.DimodeRadioButton rdoOn;
		private IxveNix.Win.Controls.DimodeRadioButton rdoOff;
		private IxveNix.Win.Controls.DimodeButton btnTaxDonation;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel6;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel8;
		private IxveNix.Win.Controls.DimodeDateTimePicker timeManualDateEnd;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel7;
		private IxveNix.Win.Controls.DimodeButton btnOfferSpan;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel17;
		/// <summary>
		/// The three pickers take and return their Value as yyyy-MM-dd text, and OfferSpanSave
		/// writes that text unchanged to the church table.
		/// </summary>
		private IxveNix.Win.Controls.DimodeDateTimePicker timePopDateEnd;
		private IxveNix.Win.Controls.DimodeDateTimePicker timePopDateStart;

		private System.ComponentModel.IContainer components = null;

		public 교회정의()
		{
			// Windows Form 디자이너 지원에 필요합니다.
			InitializeComponent();

			// this.Name is assigned inside InitializeComponent, so SetPermissions must run after
			// it to receive the form name and not an empty one.
			SetPermissions(this.Name);

			// btnCmsSave is hidden in the designer, so this line is the only way it becomes
			// visible.
			if(Constants.Login.USERID == "superuser") { this.btnCmsSave.Visible = true; }
		}

		private void 확인_Click(object sender, System.EventArgs e)
		{
			try
			{
				// The eight basic fields become column/value pairs for one UPDATE on the church
				// table, and the clicked button's text is passed to DataAccess.Execute with the
				// form name.
				ArrayList alTable = new ArrayList();

				alTable.Add(new DictionaryEntry( "CHNAME",		this.txtCHNAME.Text));
				alTable.Add(new DictionaryEntry( "ESNAME",		this.txtESNAME.Text));
				alTable.Add(new DictionaryEntry( "CHADDR",		this.txtCHADDR.Text));
				alTable.Add(new DictionaryEntry( "CHZIPCODE",	this.txtCHZIPCODE.Text));
				alTable.Add(new DictionaryEntry( "MAINP",		this.txtMAINP.Text));
				alTable.Add(new DictionaryEntry( "TAXNO"	,	this.txtNabseNo.Text));
				alTable.Add(new DictionaryEntry( "PHONE"	,	this.txtphone.Text));
				alTable.Add(new DictionaryEntry( "TaxGibugumPerson", this.txtTaxGibugumPerson.Text));

				string strQry = SQLStringBuilder.GetUpdateClause(Constants.TableNames.CHURCHINFO, alTable, null, SQLStringBuilder.AndOr.and);

				// A zero result is turned into an exception, so the success message, the refresh
				// and the close are all skipped and DisplayError reports the failure instead.
				int iRet = DataAccess.Execute(strQry, this.Name , ((Button)sender).Text );
				if(iRet==0) throw new Exception("DB처리시 문제가 발생하였습니다.");

				InformationMessage("교회정보가 수정되었습니다.");
				// This runs only after a successful update, so other forms reading
				// Constants.Church see the edited values without reopening.
				Constants.Church.SetChruchInfo();  //교회정보 재설정
				this.Close();
			}
			catch(System.Exception err)
			{
				DisplayError(this.Name , err.Message , err);
			}
			finally
			{
			}
		}

		private void CHDEF_Load(object sender, System.EventArgs e)
		{
			try
			{
				// When _blExit is set after the password check, the form closes before any field
				// is filled or any setting is read.
				CheckInstallPassword();
				if(_blExit)
				{
					this.Close();
					return;
				}

				// The shared values are reloaded from the database before they are copied, so the
				// boxes show the stored state and not a value cached earlier in the session.
				Constants.Church.SetChruchInfo();
				this.txtCHNAME.Text		= Constants.Church.CHNAME;
				this.txtESNAME.Text		= Constants.Church.ESNAME;
				this.txtCHADDR.Text		= Constants.Church.CHADDR;
				this.txtCHZIPCODE.Text	= Constants.Church.CHZIPCODE;
				this.txtMAINP.Text		= Constants.Church.MAINP;
				this.txtNabseNo.Text	= Constants.Church.TAXNO;
				this.txtphone.Text		= Constants.Church.PHONE;
				this.txtTaxGibugumPerson.Text	= Constants.Church.TaxGibugumPerson;

				#region 전자기부금
				// Flags are stored as strings, and only "1" counts as on. Any other value,
				// including null or empty, selects OFF.
				if (Constants.Church.useTaxDonation=="1") { this.rdoOn.Checked = true; this.lblDateTime.Text = Constants.Church.useTaxDonationDate; } 
				else                                      { this.rdoOff.Checked = true; }

				if (Constants.Church.useTaxDonation_Cash=="1") { this.chkGibugumCash.Checked = true; }
				if (Constants.Church.useTaxDonation_Yoram=="1") { this.chkGibugumYoram.Checked = true; }
				// Setting chlAll here raises chlAll_CheckedChanged, which sets both boxes to true.
				// They are already true at this point, so the loaded state does not change.
				if (Constants.Church.useTaxDonation_Cash=="1" && Constants.Church.useTaxDonation_Yoram=="1") { this.chlAll.Checked = true; }

				// The same superuser check as in the constructor. Every other login gets the group
				// hidden and never reaches the donation save or the popup-period save from this
				// screen.
				if (Constants.Login.USERID=="superuser")
				{
					this.groupBox_Gibugum.Visible = true;
					// Popup dates come from stored settings only when the feature is on. When it
					// is off, the pickers get fixed defaults that are not saved until a save
					// button is pressed.
					if (this.rdoOn.Checked)
					{
						// Each key is a column name, and these are the same three names that
						// OfferSpanSave writes, so a save followed by a reload shows the saved
						// dates.
						this.timePopDateStart.Value = DefineLists.GetTaxInstallDate("requestOnlineOfferingPopupDateFrom");
						this.timePopDateEnd.Value = DefineLists.GetTaxInstallDate("requestOnlineOfferingPopupDateTo");
						this.timeManualDateEnd.Value = DefineLists.GetTaxInstallDate("manualOnlineOfferingPopupDateTo");
					}
					else
					{
						this.timePopDateStart.Value = "2025-09-04";
						this.timePopDateEnd.Value = "2025-11-30";
						// The manual end date is left empty here. An install or removal through
						// btnTaxDonation_Click later replaces it with a date 21 days after today.
						this.timeManualDateEnd.Value = "";
					}
				}
				else
				{
					this.groupBox_Gibugum.Visible = false;
				}
				#endregion
			}
			catch(System.Exception err)
			{
				DisplayError(this.Name , err.Message , err);
			}
			finally
			{
			}
		}

		private void btnClose_Click(object sender, System.EventArgs e)
		{
			try
			{
				this.Close();
			}
			catch(System.Exception err)
			{
				DisplayError(this.Name , err.Message , err);
			}
			finally
			{
			}
		}

		/// <summary>
		/// ShowDialog blocks this form until the settings window closes. Nothing is read back from
		/// it afterwards.
		/// </summary>
		private void btnCmsSave_Click(object sender, System.EventArgs e)
		{
			CMS환경설정 frm = new CMS환경설정();
			frm.ShowDialog();
		}

		private void btnTaxDonation_Click(object sender, System.EventArgs e)
		{
			try
			{
				if (this.rdoOn.Checked==true)
				{
					// Turning the feature on needs at least one program box checked. Turning it
					// off needs none.
					if ((this.chkGibugumCash.Checked==false) && (this.chkGibugumYoram.Checked==false))
					{
						InformationMessage("설치할 프로그램을 체크해주세요.");
						return;
					}
				}

				// SetYn is the main switch written to useTaxDonation, and it is "1" only when ON
				// is selected.
				string SetYn = string.Empty;

				if (this.rdoOn.Checked==true) { SetYn = "1"; } else { SetYn = "0"; }

				string useTaxDonation_Cash = string.Empty;
				string useTaxDonation_Yoram = string.Empty;

				// Example: OFF selected with Cash still checked gives SetYn "0" and Cash "1" here.
				// The block below forces Cash to "0", so the row stores 0, 0, 0 and
				// TaxDonation_Remove runs.
				if (this.chkGibugumCash.Checked==true)	{ useTaxDonation_Cash = "1"; } else { useTaxDonation_Cash = "0"; }
				if (this.chkGibugumYoram.Checked==true)	{ useTaxDonation_Yoram = "1"; } else { useTaxDonation_Yoram = "0"; }

				// When the feature is off, both program flags are forced to "0" whatever the boxes
				// show. The stored row therefore never has a program on while the main switch is
				// off.
				if (SetYn!="1")
				{
					useTaxDonation_Cash = "0";
					useTaxDonation_Yoram = "0";
				}

				StringBuilder strQry = new StringBuilder();

				#region Update Qry
				strQry.AppendLine(" UPDATE chdef SET ");
				// These values can only be "1" or "0", as set above, so they are written as
				// numeric literals.
				strQry.AppendLine(" useTaxDonation = " + SetYn + " ");
				strQry.AppendLine(" , useTaxDonation_Cash = " + useTaxDonation_Cash + " ");
				strQry.AppendLine(" , useTaxDonation_Yoram = " + useTaxDonation_Yoram + " ");
				// Style 120 stores server time as text in the form yyyy-mm-dd hh:mi:ss. This is
				// the value shown in lblDateTime on the next load.
				strQry.AppendLine(" , useTaxDonationDate = convert(varchar, getdate(), 120) ");
				#endregion

				// The flags are written before any menu row changes. If a later menu step throws,
				// the catch reports it, but this chdef update has already been executed.
				int iRet = DataAccess.Execute(strQry.ToString(), this.Name , "전자기부금설치해지");
				if(iRet==0) throw new Exception("DB처리시 문제가 발생하였습니다.");

				// Only the Cash flag decides between install and removal. With only the Yoram box
				// checked, the menu entries are removed.
				if (useTaxDonation_Cash=="1")
				{
					TaxDonation_Install();
				}
				else
				{
					TaxDonation_Remove();
				}

				// After every install or removal the popup periods are reset to fixed start and
				// end values and a manual end date 21 days after today, in the same text format
				// the pickers use. OfferSpanSave then writes the three values and closes the form.
				this.timePopDateStart.Value = "2025-09-04";
				this.timePopDateEnd.Value = "2025-11-30";
				this.timeManualDateEnd.Value = DimodeDate.GetPlusDayType1(DimodeDate.GetTodayType1(), 21);
				OfferSpanSave(this.timePopDateStart.Value, this.timePopDateEnd.Value, this.timeManualDateEnd.Value);


				// Execution continues here after OfferSpanSave has closed the form, or after it
				// has shown its own error, so the shared values are refreshed with the new flags
				// in both cases.
				Constants.Church.SetChruchInfo();  //교회정보 재설정
			}
			catch(System.Exception err)
			{
				DisplayError(this.Name , err.Message , err);
			}
		}

		/// <summary>
		/// Removal runs first, so every install starts from the same state. Without it,
		/// GroupMenuProgram could keep rows from an earlier install. Four entries are added: two
		/// under subsystem 2 and two under subsystem 7. Each is copied from an existing anchor
		/// program in that subsystem. The ProgramIDs here must match the IN list in
		/// TaxDonation_Remove.
		/// </summary>
		private void TaxDonation_Install()
		{
			TaxDonation_Remove();

			string SubSystemNO = "2";
			string CategoryID = "Input1";

			string ProgramID = "TaxDonationSearch";
			string ProgramName = "전자기부금 엑셀출력";
			string ProgramFormName = "전자기부금_국세청";	
			string SchProgramID = "CashFamilySearch";
			string gubun1 = "전자기부금설치재정(엑셀출력)";
			
			Get_Install_Qry(SubSystemNO, CategoryID, ProgramID, ProgramName, ProgramFormName, SchProgramID, gubun1);

			ProgramID = "TaxDonationHistory";
			ProgramName = "전자기부금 발급이력";
			ProgramFormName = "전자기부금이력_국세청";
			SchProgramID = "GibugumHistorySearch";
			gubun1 = "전자기부금설치재정(발급이력)";

			Get_Install_Qry(SubSystemNO, CategoryID, ProgramID, ProgramName, ProgramFormName, SchProgramID, gubun1);

			// The subsystem 7 entries reuse the same two ProgramIDs but take different anchor
			// programs, and here the form name equals the display name.
			SubSystemNO = "7";
			ProgramID = "TaxDonationSearch";
			ProgramName = "전자기부금 엑셀출력";
			ProgramFormName = "전자기부금 엑셀출력";	
			SchProgramID = "FamSearch";
			gubun1 = "전자기부금설치웹복식(엑셀출력)";
			
			Get_Install_Qry(SubSystemNO, CategoryID, ProgramID, ProgramName, ProgramFormName, SchProgramID, gubun1);

			ProgramID = "TaxDonationHistory";
			ProgramName = "전자기부금 발급이력";
			ProgramFormName = "전자기부금 발급이력";
			SchProgramID = "GivHistory";
			gubun1 = "전자기부금설치웹복식(발급이력)";
			
			Get_Install_Qry(SubSystemNO, CategoryID, ProgramID, ProgramName, ProgramFormName, SchProgramID, gubun1);
		}

		/// <summary>
		/// Adds ProgramID next to the anchor row SchProgramID, in the anchor's category, copying
		/// its order, open type and visibility. If the row already exists, it is re-enabled by
		/// setting web and cs to '*'. If there is no anchor row, or a table is missing, nothing is
		/// changed in that table.
		/// </summary>
		private void Get_Install_Qry(string SubSystemNO, string CategoryID, string ProgramID, string ProgramName, string ProgramFormName, string SchProgramID, string gubun1)
		{
			#region Insert Qry
			// Both blocks run as one batch, so @CategoryNO, @ProgramNO and @ProgramName set in one
			// block are still in scope in the next.
			StringBuilder strQry = new StringBuilder();
			strQry.AppendLine(" declare ");
			strQry.AppendLine(" @CategoryNO      int, ");
			strQry.AppendLine(" @ProgramNO      int ");
			
			strQry.AppendLine(" if exists (select * from information_schema.tables where table_name='MenuProgram') ");
			strQry.AppendLine(" begin ");
			strQry.AppendLine("     if exists (select * from MenuProgram where SubSystemNO=@SubSystemNO and ProgramID=@SchProgramID) ");
			strQry.AppendLine("     begin ");
			strQry.AppendLine("         select @CategoryNO = CategoryNO from MenuProgram where SubSystemNO=@SubSystemNO and ProgramID=@SchProgramID ");
			// Example: after TaxDonation_Remove has blanked web and cs, this check finds the kept
			// row, and the else branch sets both back to '*'. That leaves one row per subsystem,
			// ProgramID and category however many times install runs.
			strQry.AppendLine("         if not exists (select * from MenuProgram where SubSystemNO=@SubSystemNO and ProgramID=@ProgramID and CategoryNO = @CategoryNO) ");
			strQry.AppendLine("         begin ");
			strQry.AppendLine("             INSERT INTO [dbo].[MenuProgram] ");
			strQry.AppendLine("             ( [SubSystemNO],[CategoryNO],[ProgramID],[ProgramName],[OpenType],[OrderNum],[Use],[ProgramFormName],[cs],[web],[OrderNum2] ) ");
			// Every column except the ID, the name and the form name is copied from the anchor. If
			// the anchor ProgramID appears in several categories of the subsystem, each of those
			// anchor rows yields one inserted row.
			strQry.AppendLine("             select [SubSystemNO],[CategoryNO],@ProgramID,@ProgramName,[OpenType],[OrderNum],[Use],@ProgramFormName,[cs],[web],[OrderNum2] ");
			strQry.AppendLine("             from MenuProgram ");
			strQry.AppendLine("             where SubSystemNO=@SubSystemNO and ProgramID=@SchProgramID ");
			strQry.AppendLine("         end ");
			strQry.AppendLine("         else ");
			strQry.AppendLine("         begin ");
			strQry.AppendLine("             update MenuProgram set web='*', cs='*' where SubSystemNO=@SubSystemNO and ProgramID=@ProgramID and CategoryNO = @CategoryNO ");
			strQry.AppendLine("         end ");
			strQry.AppendLine("     end ");
			strQry.AppendLine(" end ");

			strQry.AppendLine(" if exists (select * from information_schema.tables where table_name='GroupMenuProgram') ");
			strQry.AppendLine(" begin ");
			// This block keys on the new ProgramID and not on the anchor, so it also runs when the
			// MenuProgram row already existed and was only re-enabled above.
			strQry.AppendLine("     if exists (select * from MenuProgram where SubSystemNO=@SubSystemNO and ProgramID=@ProgramID) ");
			strQry.AppendLine("     begin ");
			// @ProgramName is replaced here by the name stored in MenuProgram. @CategoryNO is
			// re-read, because the first block may have skipped setting it.
			strQry.AppendLine("         select @CategoryNO = CategoryNO, @ProgramNO = ProgramNO, @ProgramName = ProgramName from MenuProgram where SubSystemNO=@SubSystemNO and ProgramID=@ProgramID ");
			// TaxDonation_Remove deletes these group rows, so on a normal install this check
			// passes and the rows are rebuilt from the anchor's current group rights.
			strQry.AppendLine("         if not exists (select * from GroupMenuProgram where SubSystemNO=@SubSystemNO and ProgramID=@ProgramID and CategoryNO = @CategoryNO) ");
			strQry.AppendLine("         begin ");
			strQry.AppendLine("             insert into GroupMenuProgram ");
			strQry.AppendLine("             ( [GROUPNO], [SUBSYSTEMNO], [CategoryNO], [PROGRAMNO], [PROGRAMID], [PROGRAMNAME], [OPENTYPE], [ORDERNUM], [USE], [PROGRAMFORMNAME], [NEW], [MODIFY], [EXCEL], [DELETE], [PRINT], [SEARCH], [APPLY], [SMS], [cs], [web] ) ");
			// GROUPNO comes from each matching anchor row, so one row is added for each group that
			// holds the anchor, while ProgramNO is the same value read from MenuProgram for all of
			// them.
			strQry.AppendLine("             select [GROUPNO], [SUBSYSTEMNO], [CategoryNO], @ProgramNO, @ProgramID, @ProgramName, [OPENTYPE], [ORDERNUM], [USE], @ProgramFormName, [NEW], [MODIFY], [EXCEL], [DELETE], [PRINT], [SEARCH], [APPLY], [SMS], [cs], [web] ");
			strQry.AppendLine("             from GroupMenuProgram ");
			// Only groups whose anchor row is visible (cs or web is '*') get the new entry.
			// Per-group rights are copied from the anchor.
			strQry.AppendLine("             where SubSystemNO=@SubSystemNO and CategoryNO = @CategoryNO and ProgramID=@SchProgramID and (cs = '*' or web = '*') ");
			strQry.AppendLine("         end ");	
			strQry.AppendLine("     end ");	
			strQry.AppendLine(" end ");
			#endregion

			// Every @ name the batch reads from outside is bound here. @CategoryNO and @ProgramNO
			// are local variables declared inside the SQL and are not parameters.
			SqlParameter[] parms ={
									  new SqlParameter("@SubSystemNO",SqlDbType.Int)
											,new SqlParameter("@ProgramID",SqlDbType.VarChar,50)
											,new SqlParameter("@ProgramName",SqlDbType.VarChar,80)
											,new SqlParameter("@ProgramFormName",SqlDbType.NVarChar,100)
											,new SqlParameter("@SchProgramID",SqlDbType.VarChar,50)
								  };

			// SubSystemNO must be numeric text, or Convert.ToInt32 throws before the query runs.
			parms[0].Value = Convert.ToInt32(SubSystemNO);
			parms[1].Value = ProgramID;
			parms[2].Value = ProgramName;
			parms[3].Value = ProgramFormName;
			parms[4].Value = SchProgramID;

			int iRet = DataAccess.Execute(strQry.ToString(), parms , this.Name, gubun1, "0", "");
		
			// A zero result stops TaxDonation_Install at this entry and leaves the earlier entries
			// in place. The exception is caught in btnTaxDonation_Click and shown there.
			if(iRet==0) throw new Exception("로그 DB처리시 문제가 발생하였습니다.");		
		}

		/// <summary>
		/// MenuProgram rows are kept and only hidden by blanking web and cs. This lets a later
		/// install find them and update them instead of inserting duplicates. GroupMenuProgram rows
		/// are deleted outright. Both statements cover every subsystem, not just 2 and 7.
		/// </summary>
		private void TaxDonation_Remove()
		{
			#region Delete Qry
			// Example: a subsystem 2 row for TaxDonationSearch keeps its ProgramNO and category
			// but gets web='' and cs='', and its group rows are deleted. The next install finds
			// that row, re-enables it and re-inserts the group rows from the anchor.
			StringBuilder strQry = new StringBuilder();
			strQry.AppendLine(" if exists (select * from information_schema.tables where table_name='MenuProgram') ");
			strQry.AppendLine(" begin ");
			strQry.AppendLine("  if exists (select * from MenuProgram where ProgramID in ('TaxDonationSearch','TaxDonationHistory')) ");
			strQry.AppendLine("  begin ");
			strQry.AppendLine("      update MenuProgram set web='', cs='' where ProgramID in ('TaxDonationSearch','TaxDonationHistory') ");
			strQry.AppendLine("  end ");
			// The GroupMenuProgram step is nested inside the MenuProgram block, so it runs only
			// when the MenuProgram table exists.
			strQry.AppendLine("  if exists (select * from information_schema.tables where table_name='GroupMenuProgram') ");
			strQry.AppendLine("  begin ");
			strQry.AppendLine("      if exists (select * from GroupMenuProgram where ProgramID in ('TaxDonationSearch','TaxDonationHistory')) ");
			strQry.AppendLine("      begin ");
			strQry.AppendLine("          delete from GroupMenuProgram where ProgramID in ('TaxDonationSearch','TaxDonationHistory') ");
			strQry.AppendLine("      end ");
			strQry.AppendLine("  end ");
			strQry.AppendLine(" end ");
			#endregion
			int iRet = DataAccess.Execute(strQry.ToString(), this.Name , "전자기부금설치해지");
			if(iRet==0) throw new Exception("DB처리시 문제가 발생하였습니다.");
		}

		private void chlAll_CheckedChanged(object sender, System.EventArgs e)
		{
			// Unchecking chlAll clears both boxes, even if one was checked by hand. The handler
			// runs only when the state changes.
			if (this.chlAll.Checked==true)
			{
				// Setting these two boxes from code does not run this handler again, because only
				// chlAll is wired to it.
				this.chkGibugumCash.Checked = true;
				this.chkGibugumYoram.Checked = true;
			}
			else
			{
				this.chkGibugumCash.Checked = false;
				this.chkGibugumYoram.Checked = false;
			}
		}

		private void btnOfferSpan_Click(object sender, System.EventArgs e)
		{
			// Picker values are saved as shown, with no check that the start date comes before the
			// end date.
			OfferSpanSave(this.timePopDateStart.Value, this.timePopDateEnd.Value, this.timeManualDateEnd.Value);
			// OfferSpanSave catches its own errors, so this message appears whether the save
			// worked or not. On success the form is already closed when the message is shown.
			InformationMessage("팝업 종료 기간이 수정되었습니다.");
		}

		/// <summary>
		/// Writes the three popup dates to the church table and closes the form on success. A
		/// failure is shown here and not rethrown, so callers carry on either way.
		/// </summary>
		private void OfferSpanSave(string PopDateStart, string PopDateEnd, string ManualDateEnd)
		{
			try
			{
				// The three column names must match the keys that CHDEF_Load passes to
				// DefineLists.GetTaxInstallDate, or a saved period would not come back on the next
				// load.
				ArrayList alTable = new ArrayList();

				alTable.Add(new DictionaryEntry( "requestOnlineOfferingPopupDateFrom", PopDateStart));
				alTable.Add(new DictionaryEntry( "requestOnlineOfferingPopupDateTo", PopDateEnd));
				alTable.Add(new DictionaryEntry( "manualOnlineOfferingPopupDateTo", ManualDateEnd));

				string strQry = SQLStringBuilder.GetUpdateClause(Constants.TableNames.CHURCHINFO, alTable, null, SQLStringBuilder.AndOr.and);

				int iRet = DataAccess.Execute(strQry, this.Name , "전자기부금팝업기간저장");
				if(iRet==0) throw new Exception("DB처리시 문제가 발생하였습니다.");

				// Closing here also ends the donation save for the user, because
				// btnTaxDonation_Click reaches this method as its last step before its refresh.
				this.Close();
			}
			catch(System.Exception err)
			{
				DisplayError(this.Name , err.Message , err);
			}
			finally
			{
			}
		}

		#region Component Designer generated code
		/// <summary>
		/// The designer container is disposed only on an explicit Dispose and not from a finalizer,
		/// and then the base form releases its own resources.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		/// <summary>
		/// dimodeGroupBoxFill1 is not created in this method. It is inherited and must already
		/// exist when this runs, because the basic fields and the donation group are added to it
		/// here.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(교회정의));
			this.label1 = new IxveNix.Win.Controls.DimodeLabel();
			this.label2 = new IxveNix.Win.Controls.DimodeLabel();
			this.label3 = new IxveNix.Win.Controls.DimodeLabel();
			this.label4 = new IxveNix.Win.Controls.DimodeLabel();
			this.label5 = new IxveNix.Win.Controls.DimodeLabel();
			this.txtCHNAME = new IxveNix.Win.Controls.DimodeTextBox();
			this.txtCHADDR = new IxveNix.Win.Controls.DimodeTextBox();
			this.txtCHZIPCODE = new IxveNix.Win.Controls.DimodeTextBox();
			this.txtMAINP = new IxveNix.Win.Controls.DimodeTextBox();
			this.확인 = new IxveNix.Win.Controls.DimodeButton();
			this.txtESNAME = new IxveNix.Win.Controls.DimodeTextBox();
			this.btnClose = new IxveNix.Win.Controls.DimodeButton();
			this.txtNabseNo = new IxveNix.Win.Controls.DimodeTextBox();
			this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
			this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
			this.txtphone = new IxveNix.Win.Controls.DimodeTextBox();
			this.btnCmsSave = new IxveNix.Win.Controls.DimodeButton();
			this.txtTaxGibugumPerson = new IxveNix.Win.Controls.DimodeTextBox();
			this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
			this.groupBox_Gibugum = new System.Windows.Forms.GroupBox();
			this.dimodeLabel8 = new IxveNix.Win.Controls.DimodeLabel();
			this.timeManualDateEnd = new IxveNix.Win.Controls.DimodeDateTimePicker();
			this.dimodeLabel7 = new IxveNix.Win.Controls.DimodeLabel();
			this.btnOfferSpan = new IxveNix.Win.Controls.DimodeButton();
			this.dimodeLabel17 = new IxveNix.Win.Controls.DimodeLabel();
			this.timePopDateEnd = new IxveNix.Win.Controls.DimodeDateTimePicker();
			this.timePopDateStart = new IxveNix.Win.Controls.DimodeDateTimePicker();
			this.dimodeLabel6 = new IxveNix.Win.Controls.DimodeLabel();
			this.btnTaxDonation = new IxveNix.Win.Controls.DimodeButton();
			this.chkGibugumYoram = new IxveNix.Win.Controls.DimodeCheckBox();
			this.chkGibugumCash = new IxveNix.Win.Controls.DimodeCheckBox();
			this.chlAll = new IxveNix.Win.Controls.DimodeCheckBox();
			this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
			this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
			this.lblDateTime = new IxveNix.Win.Controls.DimodeLabel();
			this.rdoOn = new IxveNix.Win.Controls.DimodeRadioButton();
			this.rdoOff = new IxveNix.Win.Controls.DimodeRadioButton();
			this.dimodeGroupBoxFill1.SuspendLayout();
			this.groupBox_Gibugum.SuspendLayout();
			this.SuspendLayout();
			// 
			// dimodeGroupBoxFill1
			// 
			this.dimodeGroupBoxFill1.BackgroundGradientColor = System.Drawing.Color.White;
			this.dimodeGroupBoxFill1.Controls.Add(this.groupBox_Gibugum);
			this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel3);
			this.dimodeGroupBoxFill1.Controls.Add(this.txtTaxGibugumPerson);
			this.dimodeGroupBoxFill1.Controls.Add(this.btnCmsSave);
			this.dimodeGroupBoxFill1.Controls.Add(this.txtphone);
			this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel2);
			this.dimodeGroupBoxFill1.Controls.Add(this.txtNabseNo);
			this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel1);
			this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
			this.dimodeGroupBoxFill1.Controls.Add(this.확인);
			this.dimodeGroupBoxFill1.Controls.Add(this.txtCHZIPCODE);
			this.dimodeGroupBoxFill1.Controls.Add(this.txtMAINP);
			this.dimodeGroupBoxFill1.Controls.Add(this.label5);
			this.dimodeGroupBoxFill1.Controls.Add(this.label1);
			this.dimodeGroupBoxFill1.Controls.Add(this.txtCHADDR);
			this.dimodeGroupBoxFill1.Controls.Add(this.label2);
			this.dimodeGroupBoxFill1.Controls.Add(this.txtCHNAME);
			this.dimodeGroupBoxFill1.Controls.Add(this.label3);
			this.dimodeGroupBoxFill1.Controls.Add(this.txtESNAME);
			this.dimodeGroupBoxFill1.Controls.Add(this.label4);
			this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(610, 571);
			// 
			// label1
			// 
			this.label1.BackColor = System.Drawing.Color.Transparent;
			this.label1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label1.Location = new System.Drawing.Point(58, 16);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(57, 21);
			this.label1.TabIndex = 7;
			this.label1.Text = "교단명";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label2
			// 
			this.label2.BackColor = System.Drawing.Color.Transparent;
			this.label2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label2.Location = new System.Drawing.Point(58, 44);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(57, 21);
			this.label2.TabIndex = 8;
			this.label2.Text = "교회명";
			this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label3
			// 
			this.label3.BackColor = System.Drawing.Color.Transparent;
			this.label3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label3.Location = new System.Drawing.Point(58, 72);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(57, 21);
			this.label3.TabIndex = 9;
			this.label3.Text = "교회주소";
			this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label4
			// 
			this.label4.BackColor = System.Drawing.Color.Transparent;
			this.label4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label4.Location = new System.Drawing.Point(58, 100);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(57, 21);
			this.label4.TabIndex = 10;
			this.label4.Text = "우편번호";
			this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label5
			// 
			this.label5.BackColor = System.Drawing.Color.Transparent;
			this.label5.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.label5.Location = new System.Drawing.Point(58, 128);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(57, 21);
			this.label5.TabIndex = 11;
			this.label5.Text = "담임목사";
			this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtCHNAME
			// 
			this.txtCHNAME.BackColor = System.Drawing.SystemColors.Window;
			this.txtCHNAME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtCHNAME.Location = new System.Drawing.Point(121, 44);
			this.txtCHNAME.MaxLength = 30;
			this.txtCHNAME.Name = "txtCHNAME";
			this.txtCHNAME.Size = new System.Drawing.Size(240, 21);
			this.txtCHNAME.TabIndex = 1;
			this.txtCHNAME.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
			// 
			// txtCHADDR
			// 
			this.txtCHADDR.BackColor = System.Drawing.SystemColors.Window;
			this.txtCHADDR.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtCHADDR.Location = new System.Drawing.Point(121, 72);
			this.txtCHADDR.MaxLength = 60;
			this.txtCHADDR.Name = "txtCHADDR";
			this.txtCHADDR.Size = new System.Drawing.Size(328, 21);
			this.txtCHADDR.TabIndex = 2;
			this.txtCHADDR.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
			// 
			// txtCHZIPCODE
			// 
			this.txtCHZIPCODE.BackColor = System.Drawing.SystemColors.Window;
			this.txtCHZIPCODE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtCHZIPCODE.Location = new System.Drawing.Point(121, 100);
			this.txtCHZIPCODE.MaxLength = 20;
			this.txtCHZIPCODE.Name = "txtCHZIPCODE";
			this.txtCHZIPCODE.Size = new System.Drawing.Size(144, 21);
			this.txtCHZIPCODE.TabIndex = 3;
			this.txtCHZIPCODE.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
			// 
			// txtMAINP
			// 
			this.txtMAINP.BackColor = System.Drawing.SystemColors.Window;
			this.txtMAINP.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtMAINP.Location = new System.Drawing.Point(121, 128);
			this.txtMAINP.MaxLength = 20;
			this.txtMAINP.Name = "txtMAINP";
			this.txtMAINP.Size = new System.Drawing.Size(144, 21);
			this.txtMAINP.TabIndex = 4;
			this.txtMAINP.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
			// 
			// 확인
			// 
			this.확인.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("확인.BackgroundImage")));
			this.확인.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.확인.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Ellipse;
			this.확인.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.btnConfirm;
			this.확인.FlatAppearance.BorderSize = 0;
			this.확인.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.확인.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.확인.ForeColor = System.Drawing.Color.White;
			this.확인.Location = new System.Drawing.Point(377, 16);
			this.확인.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.OKOnly;
			this.확인.Name = "확인";
			this.확인.Size = new System.Drawing.Size(75, 23);
			this.확인.TabIndex = 6;
			this.확인.Text = "수정";
			this.확인.Click += new System.EventHandler(this.확인_Click);
			// 
			// txtESNAME
			// 
			this.txtESNAME.BackColor = System.Drawing.SystemColors.Window;
			this.txtESNAME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtESNAME.Location = new System.Drawing.Point(121, 16);
			this.txtESNAME.MaxLength = 30;
			this.txtESNAME.Name = "txtESNAME";
			this.txtESNAME.Size = new System.Drawing.Size(240, 21);
			this.txtESNAME.TabIndex = 0;
			this.txtESNAME.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
			// 
			// btnClose
			// 
			this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
			this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
			this.btnClose.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Ellipse;
			this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.btnClose_1;
			this.btnClose.FlatAppearance.BorderSize = 0;
			this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.btnClose.ForeColor = System.Drawing.Color.White;
			this.btnClose.Location = new System.Drawing.Point(377, 45);
			this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.OKOnly;
			this.btnClose.Name = "btnClose";
			this.btnClose.Size = new System.Drawing.Size(75, 23);
			this.btnClose.TabIndex = 7;
			this.btnClose.Text = "닫기";
			this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
			// 
			// txtNabseNo
			// 
			this.txtNabseNo.BackColor = System.Drawing.SystemColors.Window;
			this.txtNabseNo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtNabseNo.Location = new System.Drawing.Point(121, 155);
			this.txtNabseNo.MaxLength = 20;
			this.txtNabseNo.Name = "txtNabseNo";
			this.txtNabseNo.Size = new System.Drawing.Size(144, 21);
			this.txtNabseNo.TabIndex = 5;
			this.txtNabseNo.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
			// 
			// dimodeLabel1
			// 
			this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
			this.dimodeLabel1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.dimodeLabel1.Location = new System.Drawing.Point(58, 155);
			this.dimodeLabel1.Name = "dimodeLabel1";
			this.dimodeLabel1.Size = new System.Drawing.Size(57, 21);
			this.dimodeLabel1.TabIndex = 14;
			this.dimodeLabel1.Text = "납세번호";
			this.dimodeLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtphone
			// 
			this.txtphone.BackColor = System.Drawing.SystemColors.Window;
			this.txtphone.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtphone.Location = new System.Drawing.Point(121, 182);
			this.txtphone.MaxLength = 20;
			this.txtphone.Name = "txtphone";
			this.txtphone.Size = new System.Drawing.Size(144, 21);
			this.txtphone.TabIndex = 15;
			this.txtphone.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
			// 
			// dimodeLabel2
			// 
			this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
			this.dimodeLabel2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.dimodeLabel2.Location = new System.Drawing.Point(37, 182);
			this.dimodeLabel2.Name = "dimodeLabel2";
			this.dimodeLabel2.Size = new System.Drawing.Size(78, 21);
			this.dimodeLabel2.TabIndex = 16;
			this.dimodeLabel2.Text = "교회전화번호";
			this.dimodeLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// btnCmsSave
			// 
			this.btnCmsSave.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(7)), ((System.Byte)(119)), ((System.Byte)(201)));
			this.btnCmsSave.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Ellipse;
			this.btnCmsSave.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.btnNew;
			this.btnCmsSave.FlatAppearance.BorderSize = 0;
			this.btnCmsSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnCmsSave.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.btnCmsSave.ForeColor = System.Drawing.Color.White;
			this.btnCmsSave.Location = new System.Drawing.Point(121, 251);
			this.btnCmsSave.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.OKOnly;
			this.btnCmsSave.Name = "btnCmsSave";
			this.btnCmsSave.Size = new System.Drawing.Size(144, 39);
			this.btnCmsSave.TabIndex = 17;
			this.btnCmsSave.Text = "CMS 설정 ( 관리자 )";
			this.btnCmsSave.UseVisualStyleBackColor = false;
			this.btnCmsSave.Visible = false;
			this.btnCmsSave.Click += new System.EventHandler(this.btnCmsSave_Click);
			// 
			// txtTaxGibugumPerson
			// 
			this.txtTaxGibugumPerson.BackColor = System.Drawing.SystemColors.Window;
			this.txtTaxGibugumPerson.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.txtTaxGibugumPerson.Location = new System.Drawing.Point(121, 209);
			this.txtTaxGibugumPerson.MaxLength = 20;
			this.txtTaxGibugumPerson.Name = "txtTaxGibugumPerson";
			this.txtTaxGibugumPerson.Size = new System.Drawing.Size(144, 21);
			this.txtTaxGibugumPerson.TabIndex = 18;
			this.txtTaxGibugumPerson.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
			// 
			// dimodeLabel3
			// 
			this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
			this.dimodeLabel3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.dimodeLabel3.Location = new System.Drawing.Point(3, 207);
			this.dimodeLabel3.Name = "dimodeLabel3";
			this.dimodeLabel3.Size = new System.Drawing.Size(112, 21);
			this.dimodeLabel3.TabIndex = 19;
			this.dimodeLabel3.Text = "전자기부금 담당자";
			this.dimodeLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// groupBox_Gibugum
			// 
			this.groupBox_Gibugum.Controls.Add(this.dimodeLabel8);
			this.groupBox_Gibugum.Controls.Add(this.timeManualDateEnd);
			this.groupBox_Gibugum.Controls.Add(this.dimodeLabel7);
			this.groupBox_Gibugum.Controls.Add(this.btnOfferSpan);
			this.groupBox_Gibugum.Controls.Add(this.dimodeLabel17);
			this.groupBox_Gibugum.Controls.Add(this.timePopDateEnd);
			this.groupBox_Gibugum.Controls.Add(this.timePopDateStart);
			this.groupBox_Gibugum.Controls.Add(this.dimodeLabel6);
			this.groupBox_Gibugum.Controls.Add(this.btnTaxDonation);
			this.groupBox_Gibugum.Controls.Add(this.chkGibugumYoram);
			this.groupBox_Gibugum.Controls.Add(this.chkGibugumCash);
			this.groupBox_Gibugum.Controls.Add(this.chlAll);
			this.groupBox_Gibugum.Controls.Add(this.dimodeLabel5);
			this.groupBox_Gibugum.Controls.Add(this.dimodeLabel4);
			this.groupBox_Gibugum.Controls.Add(this.lblDateTime);
			this.groupBox_Gibugum.Controls.Add(this.rdoOn);
			this.groupBox_Gibugum.Controls.Add(this.rdoOff);
			this.groupBox_Gibugum.Location = new System.Drawing.Point(12, 305);
			this.groupBox_Gibugum.Name = "groupBox_Gibugum";
			this.groupBox_Gibugum.Size = new System.Drawing.Size(586, 217);
			this.groupBox_Gibugum.TabIndex = 159;
			this.groupBox_Gibugum.TabStop = false;
			this.groupBox_Gibugum.Text = "전자기부금 설치";
			this.groupBox_Gibugum.Visible = false;
			// 
			// dimodeLabel8
			// 
			this.dimodeLabel8.AutoSize = true;
			this.dimodeLabel8.BackColor = System.Drawing.Color.Transparent;
			this.dimodeLabel8.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.dimodeLabel8.Location = new System.Drawing.Point(326, 153);
			this.dimodeLabel8.Name = "dimodeLabel8";
			this.dimodeLabel8.Size = new System.Drawing.Size(137, 12);
			this.dimodeLabel8.TabIndex = 243;
			this.dimodeLabel8.Text = "[메뉴얼] 팝업 종료 기간";
			this.dimodeLabel8.Visible = false;
			// 
			// timeManualDateEnd
			// 
			this.timeManualDateEnd.CustomFormat = "yyyy\'-\'MM\'-\'dd";
			this.timeManualDateEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.timeManualDateEnd.Location = new System.Drawing.Point(328, 170);
			this.timeManualDateEnd.Name = "timeManualDateEnd";
			this.timeManualDateEnd.Size = new System.Drawing.Size(88, 21);
			this.timeManualDateEnd.TabIndex = 242;
			this.timeManualDateEnd.TabStop = false;
			this.timeManualDateEnd.Value = "2009-11-02";
			// 
			// dimodeLabel7
			// 
			this.dimodeLabel7.AutoSize = true;
			this.dimodeLabel7.BackColor = System.Drawing.Color.Transparent;
			this.dimodeLabel7.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.dimodeLabel7.Location = new System.Drawing.Point(94, 153);
			this.dimodeLabel7.Name = "dimodeLabel7";
			this.dimodeLabel7.Size = new System.Drawing.Size(149, 12);
			this.dimodeLabel7.TabIndex = 241;
			this.dimodeLabel7.Text = "[신청안내] 팝업 종료 기간";
			this.dimodeLabel7.Visible = false;
			// 
			// btnOfferSpan
			// 
			this.btnOfferSpan.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(7)), ((System.Byte)(119)), ((System.Byte)(201)));
			this.btnOfferSpan.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Ellipse;
			this.btnOfferSpan.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.btnNew;
			this.btnOfferSpan.FlatAppearance.BorderSize = 0;
			this.btnOfferSpan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnOfferSpan.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.btnOfferSpan.ForeColor = System.Drawing.Color.White;
			this.btnOfferSpan.Location = new System.Drawing.Point(24, 159);
			this.btnOfferSpan.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.OKOnly;
			this.btnOfferSpan.Name = "btnOfferSpan";
			this.btnOfferSpan.Size = new System.Drawing.Size(56, 32);
			this.btnOfferSpan.TabIndex = 240;
			this.btnOfferSpan.Text = "저장";
			this.btnOfferSpan.UseVisualStyleBackColor = false;
			this.btnOfferSpan.Click += new System.EventHandler(this.btnOfferSpan_Click);
			// 
			// dimodeLabel17
			// 
			this.dimodeLabel17.AutoSize = true;
			this.dimodeLabel17.BackColor = System.Drawing.Color.Transparent;
			this.dimodeLabel17.Location = new System.Drawing.Point(184, 175);
			this.dimodeLabel17.Name = "dimodeLabel17";
			this.dimodeLabel17.Size = new System.Drawing.Size(14, 12);
			this.dimodeLabel17.TabIndex = 239;
			this.dimodeLabel17.Text = "~";
			// 
			// timePopDateEnd
			// 
			this.timePopDateEnd.CustomFormat = "yyyy\'-\'MM\'-\'dd";
			this.timePopDateEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.timePopDateEnd.Location = new System.Drawing.Point(198, 171);
			this.timePopDateEnd.Name = "timePopDateEnd";
			this.timePopDateEnd.Size = new System.Drawing.Size(88, 21);
			this.timePopDateEnd.TabIndex = 238;
			this.timePopDateEnd.TabStop = false;
			this.timePopDateEnd.Value = "2009-11-02";
			// 
			// timePopDateStart
			// 
			this.timePopDateStart.CustomFormat = "yyyy\'-\'MM\'-\'dd";
			this.timePopDateStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
			this.timePopDateStart.Location = new System.Drawing.Point(96, 171);
			this.timePopDateStart.Name = "timePopDateStart";
			this.timePopDateStart.Size = new System.Drawing.Size(88, 21);
			this.timePopDateStart.TabIndex = 237;
			this.timePopDateStart.TabStop = false;
			this.timePopDateStart.Value = "2009-11-02";
			// 
			// dimodeLabel6
			// 
			this.dimodeLabel6.AutoSize = true;
			this.dimodeLabel6.BackColor = System.Drawing.Color.Transparent;
			this.dimodeLabel6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.dimodeLabel6.Location = new System.Drawing.Point(93, 102);
			this.dimodeLabel6.Name = "dimodeLabel6";
			this.dimodeLabel6.Size = new System.Drawing.Size(373, 12);
			this.dimodeLabel6.TabIndex = 236;
			this.dimodeLabel6.Text = "※ ON (설치) 를 선택한 경우 설치 프로그램을 선택하고 저장하세요.";
			// 
			// btnTaxDonation
			// 
			this.btnTaxDonation.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(7)), ((System.Byte)(119)), ((System.Byte)(201)));
			this.btnTaxDonation.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Ellipse;
			this.btnTaxDonation.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.btnNew;
			this.btnTaxDonation.FlatAppearance.BorderSize = 0;
			this.btnTaxDonation.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.btnTaxDonation.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.btnTaxDonation.ForeColor = System.Drawing.Color.White;
			this.btnTaxDonation.Location = new System.Drawing.Point(24, 84);
			this.btnTaxDonation.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.OKOnly;
			this.btnTaxDonation.Name = "btnTaxDonation";
			this.btnTaxDonation.Size = new System.Drawing.Size(56, 32);
			this.btnTaxDonation.TabIndex = 235;
			this.btnTaxDonation.Text = "저장";
			this.btnTaxDonation.UseVisualStyleBackColor = false;
			this.btnTaxDonation.Click += new System.EventHandler(this.btnTaxDonation_Click);
			// 
			// chkGibugumYoram
			// 
			this.chkGibugumYoram.AutoSize = true;
			this.chkGibugumYoram.BackColor = System.Drawing.Color.Transparent;
			this.chkGibugumYoram.CheckedByNumber = 0;
			this.chkGibugumYoram.CheckedByStar = "";
			this.chkGibugumYoram.CheckedByYN = "N";
			this.chkGibugumYoram.Location = new System.Drawing.Point(350, 54);
			this.chkGibugumYoram.Name = "chkGibugumYoram";
			this.chkGibugumYoram.Size = new System.Drawing.Size(214, 16);
			this.chkGibugumYoram.TabIndex = 234;
			this.chkGibugumYoram.Text = "스마트요람(주민등록번호수집동의)";
			this.chkGibugumYoram.UseVisualStyleBackColor = false;
			// 
			// chkGibugumCash
			// 
			this.chkGibugumCash.AutoSize = true;
			this.chkGibugumCash.BackColor = System.Drawing.Color.Transparent;
			this.chkGibugumCash.CheckedByNumber = 0;
			this.chkGibugumCash.CheckedByStar = "";
			this.chkGibugumCash.CheckedByYN = "N";
			this.chkGibugumCash.Location = new System.Drawing.Point(181, 54);
			this.chkGibugumCash.Name = "chkGibugumCash";
			this.chkGibugumCash.Size = new System.Drawing.Size(160, 16);
			this.chkGibugumCash.TabIndex = 233;
			this.chkGibugumCash.Text = "재정/웹복식(전자기부금)";
			this.chkGibugumCash.UseVisualStyleBackColor = false;
			// 
			// chlAll
			// 
			this.chlAll.AutoSize = true;
			this.chlAll.BackColor = System.Drawing.Color.Transparent;
			this.chlAll.CheckedByNumber = 0;
			this.chlAll.CheckedByStar = "";
			this.chlAll.CheckedByYN = "N";
			this.chlAll.Location = new System.Drawing.Point(100, 54);
			this.chlAll.Name = "chlAll";
			this.chlAll.Size = new System.Drawing.Size(72, 16);
			this.chlAll.TabIndex = 232;
			this.chlAll.Text = "전체선택";
			this.chlAll.UseVisualStyleBackColor = false;
			this.chlAll.CheckedChanged += new System.EventHandler(this.chlAll_CheckedChanged);
			// 
			// dimodeLabel5
			// 
			this.dimodeLabel5.AutoSize = true;
			this.dimodeLabel5.BackColor = System.Drawing.Color.Transparent;
			this.dimodeLabel5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.dimodeLabel5.Location = new System.Drawing.Point(6, 54);
			this.dimodeLabel5.Name = "dimodeLabel5";
			this.dimodeLabel5.Size = new System.Drawing.Size(93, 12);
			this.dimodeLabel5.TabIndex = 231;
			this.dimodeLabel5.Text = "설치 프로그램 : ";
			this.dimodeLabel5.Visible = false;
			// 
			// dimodeLabel4
			// 
			this.dimodeLabel4.AutoSize = true;
			this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
			this.dimodeLabel4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.dimodeLabel4.Location = new System.Drawing.Point(30, 25);
			this.dimodeLabel4.Name = "dimodeLabel4";
			this.dimodeLabel4.Size = new System.Drawing.Size(69, 12);
			this.dimodeLabel4.TabIndex = 230;
			this.dimodeLabel4.Text = "설치 여부 : ";
			this.dimodeLabel4.Visible = false;
			// 
			// lblDateTime
			// 
			this.lblDateTime.AutoSize = true;
			this.lblDateTime.BackColor = System.Drawing.Color.Transparent;
			this.lblDateTime.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(129)));
			this.lblDateTime.Location = new System.Drawing.Point(242, 25);
			this.lblDateTime.Name = "lblDateTime";
			this.lblDateTime.Size = new System.Drawing.Size(57, 12);
			this.lblDateTime.TabIndex = 229;
			this.lblDateTime.Text = "설치 일시";
			this.lblDateTime.Visible = false;
			// 
			// rdoOn
			// 
			this.rdoOn.AutoSize = true;
			this.rdoOn.BackColor = System.Drawing.Color.Transparent;
			this.rdoOn.Location = new System.Drawing.Point(103, 23);
			this.rdoOn.Name = "rdoOn";
			this.rdoOn.Size = new System.Drawing.Size(41, 16);
			this.rdoOn.TabIndex = 157;
			this.rdoOn.Text = "ON";
			this.rdoOn.UseVisualStyleBackColor = true;
			// 
			// rdoOff
			// 
			this.rdoOff.AutoSize = true;
			this.rdoOff.BackColor = System.Drawing.Color.Transparent;
			this.rdoOff.Location = new System.Drawing.Point(159, 23);
			this.rdoOff.Name = "rdoOff";
			this.rdoOff.Size = new System.Drawing.Size(46, 16);
			this.rdoOff.TabIndex = 156;
			this.rdoOff.Text = "OFF";
			this.rdoOff.UseVisualStyleBackColor = true;
			// 
			// 교회정의
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(610, 571);
			this.Name = "교회정의";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "교회 정의";
			this.Load += new System.EventHandler(this.CHDEF_Load);
			this.dimodeGroupBoxFill1.ResumeLayout(false);
			this.dimodeGroupBoxFill1.PerformLayout();
			this.groupBox_Gibugum.ResumeLayout(false);
			this.groupBox_Gibugum.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion


	}
}
