/*
 * Registers one asset row in the MERCHT table from a Windows Forms entry screen. Cascading combo
 * boxes narrow the asset category over four levels, the department over two and the location over
 * three, and each level is filled through MerchTable from the text of the levels above it. Each
 * category choice recomputes the read-only code in txtMCODE, and every code change reloads the
 * asset-name suggestions from rows already saved under that code. Quantity, unit price and total
 * boxes reformat themselves with thousands separators and keep the total equal to quantity times
 * unit price. Both save buttons validate with IsCheckOk, may generate the asset number, insert one
 * row and then clear either every field or only the per-item ones.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Text;

using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
using static IxveNix.Win.Constants;

namespace BraneVex.Forms.비품
{
	/// <summary>
	/// 비품등록에 대한 요약 설명입니다.
	/// </summary>
	public class 비품등록 : DimodeBaseSDI
	{
		private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
		/// <summary>
		/// Holds the asset code. Only the category handlers and the clear routines write it,
		/// because its key handlers swallow every key. Each change reloads comboMERCHNAME's
		/// suggestions.
		/// </summary>
		private IxveNix.Win.Controls.DimodeTextBox txtMCODE;
		/// <summary>
		/// Fourth category level. It is filled from the three levels above it and has nothing below
		/// it, so its handler only recomputes the code.
		/// </summary>
		private IxveNix.Win.Controls.DimodeComboBox comboMNAME3;
		private IxveNix.Win.Controls.DimodeComboBox comboMNAME2;
		private IxveNix.Win.Controls.DimodeComboBox comboMNAME1;
		/// <summary>
		/// Top category level, filled by FillCode on load. No clear routine empties its item list,
		/// so after a reset a new first-level choice can be made without reloading.
		/// </summary>
		private IxveNix.Win.Controls.DimodeComboBox comboMNAME;
		private IxveNix.Win.Controls.DimodeLabel lblMName;
		/// <summary>
		/// Editable asset name, whose typed text is saved as MERCHNAME. Its list holds only
		/// suggestions, the distinct names already saved under the current code, and the auto-name
		/// option may overwrite its text when a category level changes.
		/// </summary>
		private IxveNix.Win.Controls.DimodeComboBox comboMERCHNAME;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
		private IxveNix.Win.Controls.DimodeTextBox txtMODEL;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel4;
		private IxveNix.Win.Controls.DimodeTextBox txtMAKER;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel5;
		/// <summary>
		/// Unit price. It is not saved as a column; it only feeds the computed total in txtPRICE.
		/// </summary>
		private IxveNix.Win.Controls.DimodeTextBox txtONEPRICE;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel8;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel10;
		/// <summary>
		/// Quantity, saved as AMOUNT after its separators are stripped and the text is converted to
		/// Int32.
		/// </summary>
		private IxveNix.Win.Controls.DimodeTextBox txtAMOUNT;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel7;
		/// <summary>
		/// Total price, saved as PRICE. It can be typed directly, but it is overwritten whenever
		/// quantity or unit price changes while the other one is filled.
		/// </summary>
		private IxveNix.Win.Controls.DimodeTextBox txtPRICE;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel6;
		/// <summary>
		/// Asset type, filled by FillMerchGubun. It is not a drop-down list, so typed text that
		/// matches no item is also saved as GUBUN.
		/// </summary>
		private IxveNix.Win.Controls.DimodeComboBox comboGUBUN;
		private IxveNix.Win.Controls.DimodeTextBox txtCAREMAN;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel12;
		/// <summary>
		/// Second department level, saved as TEAM3, while comboGTEAM1 is saved as TEAM. No other
		/// control depends on its choice.
		/// </summary>
		private IxveNix.Win.Controls.DimodeComboBox comboGTEAM2;
		private IxveNix.Win.Controls.DimodeComboBox comboGTEAM1;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel11;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel13;
		private IxveNix.Win.Controls.DimodeTextBox txtETC;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel14;
		private IxveNix.Win.Controls.DimodeTextBox txtUSEPERIOD;
		private IxveNix.Win.Controls.DimodeLabel dimodeLabel9;
		private IxveNix.Win.Controls.DimodeComboBox comboLOC2;
		private IxveNix.Win.Controls.DimodeComboBox comboLOC1;
		/// <summary>
		/// The location levels use the DropDownList style, so their Text is either a listed entry
		/// or empty.
		/// </summary>
		private IxveNix.Win.Controls.DimodeComboBox comboLOC;
		private IxveNix.Win.Controls.DimodeLabel lblLoc;
		private IxveNix.Win.Controls.DimodeButton btnClose;
		private IxveNix.Win.Controls.DimodeButton btnClear;
		private IxveNix.Win.Controls.DimodeButton btnSave;

		public MDIForm _mdiForm = null;
		private IxveNix.Win.Controls.DimodeTextBox txtBUYCOMPANY;
		/// <summary>
		/// Asset number, saved as NO. Outside "lampv6", FillNextMerchGroupNo fills it just before
		/// the insert, so anything left in it is replaced.
		/// </summary>
		private IxveNix.Win.Controls.DimodeTextBox txtMERCHGROUPNO;
		/// <summary>
		/// Purchase date picker, read and written as a string through timeDateValue. An empty
		/// string means no date has been chosen, and IsCheckOk rejects it.
		/// </summary>
		private IxveNix.Win.Controls.DimodeTimePicker timeBUYDAY;
		private IxveNix.Win.Controls.DimodeButton btnSave1;
		/// <summary>
		/// When checked, choosing a category at level 1, 2 or 3 copies that level's text into the
		/// asset name.
		/// </summary>
		private IxveNix.Win.Controls.DimodeCheckBox chkAutoMerchName;
		private IxveNix.Win.Controls.DimodeLabel lblMerchNo;
		/// <summary> 
		/// 필수 디자이너 변수입니다.
		/// </summary>
		private System.ComponentModel.IContainer components = null;
        
        public 비품등록()
        {
            //
            // Windows Form 디자이너 지원에 필요합니다.
            //
            InitializeComponent();

            // In the "lampv6" environment the asset number is shown for manual entry. Elsewhere it
            // stays hidden and is generated at save time.
            if (Constants.LanroTec.C_ENV.Trim().ToLower().Equals("lampv6"))
            {
                lblMerchNo.Visible = true;
                txtMERCHGROUPNO.Visible = true;
            }
        }

		#region Button Event
		private void btnSave_Click(object sender, System.EventArgs e)
		{
			try
			{
				// When a required field is empty, no columns are built and nothing is written.
				// IsCheckOk has already shown the message and moved focus.
				if (IsCheckOk())
				{
					// Unless C_ENV is exactly "lampv6", a new asset number is generated just
					// before each insert and overwrites anything in the box. Under "lampv6" the
					// box is visible and its typed value is saved as is.
					if (!LanroTec.C_ENV.Equals("lampv6"))
					{
						// The number is generated only after validation passes, so a rejected
						// entry costs no query. It is written into txtMERCHGROUPNO, which the NO
						// column below reads back.
						FillNextMerchGroupNo();
					}

					ArrayList arColumns = new ArrayList();
					ArrayList arValues = new ArrayList();
					ArrayList arWhere = new ArrayList();

					StringBuilder sbSQL = new StringBuilder();

					string strSQL = string.Empty;
					int intReturn = 0;

					// Each DictionaryEntry pairs a column name with its value, and the whole list
					// is passed to SQLStringBuilder.GetInsertClause for TableNames.MERCHT. The
					// date goes in as the picker's string.
					arColumns.Add(new DictionaryEntry("BUYDAY", this.timeBUYDAY.timeDateValue.ToString()));			//구입일자
					arColumns.Add(new DictionaryEntry("MNAME", this.comboMNAME.Text));			//자산분류
					arColumns.Add(new DictionaryEntry("MNAME1", this.comboMNAME1.Text));			//자산분류
					arColumns.Add(new DictionaryEntry("MNAME2", this.comboMNAME2.Text));			//자산분류
					arColumns.Add(new DictionaryEntry("MCODE", this.txtMCODE.Text));			//자산코드
					arColumns.Add(new DictionaryEntry("MERCHNAME", this.comboMERCHNAME.Text));			//자산명칭
					arColumns.Add(new DictionaryEntry("MAKER", this.txtMAKER.Text));			//제조/판매원
					arColumns.Add(new DictionaryEntry("MODEL", this.txtMODEL.Text));			//규격/모델
					arColumns.Add(new DictionaryEntry("GUBUN", this.comboGUBUN.Text));			//구분(자산/소모품/도서)

					// Quantity, price and service life may contain thousands separators from the
					// formatting handlers, so commas are stripped before conversion. An empty box
					// is stored as 0. Text that is not numeric throws, and the catch below reports
					// it before any insert runs.
					if (this.txtAMOUNT.Text.Equals(""))
					{
						arColumns.Add(new DictionaryEntry("AMOUNT", 0));	//수량
					}
					else
					{
						// For example, "1,200" is stored as 1200.
						arColumns.Add(new DictionaryEntry("AMOUNT", System.Convert.ToInt32(this.txtAMOUNT.Text.Replace(",", "").ToString())));	//수량	
					}
					if (this.txtPRICE.Text.Equals(""))
					{
						arColumns.Add(new DictionaryEntry("PRICE", 0));		//가격
					}
					else
					{
						arColumns.Add(new DictionaryEntry("PRICE", System.Convert.ToDecimal(this.txtPRICE.Text.Replace(",", "").ToString())));		//가격
					}

					arColumns.Add(new DictionaryEntry("TEAM", this.comboGTEAM1.Text));		//담당부서
					arColumns.Add(new DictionaryEntry("TEAM3", this.comboGTEAM2.Text));		//담당부서
					arColumns.Add(new DictionaryEntry("CAREMAN", this.txtCAREMAN.Text));		//책임자
					// Single quotes are removed from the remark rather than doubled, so "it's" is
					// stored as "its". BUYCOMPANY gets the same treatment, while the other text
					// columns go in unchanged.
					arColumns.Add(new DictionaryEntry("ETC", this.txtETC.Text.Replace("'","")));			//비고
					if (this.txtUSEPERIOD.Text.Equals(""))
					{
						arColumns.Add(new DictionaryEntry("USEPERIOD", 0));	//내용년수
					}
					else
					{
						// txtUSEPERIOD has no key filter, unlike the price and quantity boxes, so
						// letters can reach Convert.ToInt32 here.
						arColumns.Add(new DictionaryEntry("USEPERIOD", System.Convert.ToInt32(this.txtUSEPERIOD.Text.Replace(",", "").ToString())));	//내용년수
					}
					arColumns.Add(new DictionaryEntry("BUYCOMPANY", this.txtBUYCOMPANY.Text.Replace("'", "")));	//구입희망업체
					// Location levels are saved as TLOC, TLOC1 and TLOC2. They are optional, and
					// an unselected level gives empty text for its column.
					arColumns.Add(new DictionaryEntry("TLOC", this.comboLOC.Text));
					arColumns.Add(new DictionaryEntry("TLOC1", this.comboLOC1.Text));
					arColumns.Add(new DictionaryEntry("TLOC2", this.comboLOC2.Text));
					// Only the first three category levels are stored as columns. The fourth level
					// enters the row only through MCODE.
					arColumns.Add(new DictionaryEntry("NO", this.txtMERCHGROUPNO.Text));			//자산번호

					// Every row inserted here gets the fixed DELETE_FLAG value "S".
					arColumns.Add(new DictionaryEntry("DELETE_FLAG", "S"));				//DELETE_FLAG	삭제여부

					strSQL = SQLStringBuilder.GetInsertClause(TableNames.MERCHT, arColumns);

					// DataAccess.Execute receives the statement plus the form name and "추가". If it
					// throws, the clear below is skipped, so the entered values remain for another
					// try.
					intReturn = DataAccess.Execute(strSQL, this.Name, "추가");

					// After a normal save the whole form is reset, including the category and
					// location cascades.
					this.ClearControlData1();
				}

			}
			catch (Exception ex)
			{
				// Any exception from number generation, numeric conversion or the insert arrives
				// here, and the form keeps all entered values.
				DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		}

		private void btnClear_Click(object sender, System.EventArgs e)
		{
			// Runs the same full reset that follows a normal save.
			ClearControlData1();
		}

		private void btnClose_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Closing raises FormClosed, which stores the auto-name setting.
				this.Close();
			}
			catch (Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		}
		#endregion

		/// <summary>
		/// The date is emptied so each session starts without one. The auto-name checkbox is
		/// restored only when the stored value is exactly "1".
		/// </summary>
		private void 비품등록_Load(object sender, System.EventArgs e)
		{
			try
			{
				// Only the top levels are filled here. The selection handlers load the lower
				// levels as choices are made.
				FillCode();

                timeBUYDAY.timeDateValue = string.Empty;

                string strAutoMerchName = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "MERCHADDBUY", "AUTOERCHNAME");
                // Any other value, including the "0" written on close, leaves the box unchecked.
                if (strAutoMerchName.Equals("1"))
                {
                    this.chkAutoMerchName.Checked = true;
                }
			}
			catch (Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		}

		/// <summary>
		/// Checks required fields in on-screen order and focuses the first empty one. Returns false
		/// on the first failure or on any exception, and true only when every check passes.
		/// </summary>
		private bool IsCheckOk()
		{
			// Starting at false lets each early return report failure without another assignment.
			// Only the end of the try sets true.
			bool returnBool = false;
			try
			{
				// BUYDAY is cleared on load, so a date must be picked before anything can be
				// saved.
				if (this.timeBUYDAY.timeDateValue.ToString().Equals(""))
				{
					InformationMessage("구입년월일을 입력하세요.");
					this.timeBUYDAY.Focus();
					return returnBool;
				}

				// Because of Trim, text made only of spaces counts as empty for the name,
				// category, code, price and quantity checks. The date check does not trim.
				if (this.comboMERCHNAME.Text.Trim().Equals(""))
				{
					InformationMessage("자산명을 입력하세요.");
					this.comboMERCHNAME.Focus();
					return returnBool;
				}

				if (this.comboMNAME.Text.Trim().Equals(""))
				{
					InformationMessage("자산분류를 입력하세요.");
					this.comboMNAME.Focus();
					return returnBool;
				}

				// The code cannot be typed, so this fails when no category choice has produced a
				// code, for example after the category label was clicked.
				if (this.txtMCODE.Text.Trim().Equals(""))
				{
					InformationMessage("자산CODE가 비어있습니다.");
					this.txtMCODE.Focus();
					return returnBool;
				}

				// The total may have been computed from quantity and unit price, so filling those
				// two boxes also satisfies this check.
				if (this.txtPRICE.Text.Trim().Equals(""))
				{
					InformationMessage("구입가격을 입력하세요.");
					this.txtPRICE.Focus();
					return returnBool;
				}
				
				// Location, department, type, maker, model, remark, service life and buying
				// company are not checked and may be saved empty.
				if (this.txtAMOUNT.Text.Trim().Equals(""))
				{
					InformationMessage("수량을 입력하세요.");
					this.txtAMOUNT.Focus();
					return returnBool;
				}

				returnBool = true;
			}
			catch (Exception ex)
			{
				returnBool = false;
				DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{}

			return returnBool;
		}

		/// <summary>
		/// Resets every input. Each combo index is set to -1 before its items are cleared, and the
		/// early return in the SelectedIndexChanged handlers keeps those resets from cascading.
		/// Editable combos keep typed text after Items.Clear(), so their Text is also emptied.
		/// </summary>
		private void ClearControlData1()
		{
			try
			{
				// The asset number is cleared so the next save starts from an empty box. Outside
				// "lampv6" it is regenerated at save time anyway.
				this.txtMERCHGROUPNO.Text		= string.Empty;
				this.comboMNAME.SelectedIndex	= -1;
				this.comboMNAME1.SelectedIndex	= -1;
				this.comboMNAME2.SelectedIndex	= -1;
				this.comboMNAME3.SelectedIndex	= -1;
				
				this.comboMNAME1.Items.Clear();
				this.comboMNAME2.Items.Clear();
				this.comboMNAME3.Items.Clear();
				
				this.comboMNAME1.Text			= string.Empty;
				this.comboMNAME2.Text			= string.Empty;
				this.comboMNAME3.Text			= string.Empty;
				
				// Emptying the code fires txtMCODE_TextChanged, which clears the asset-name
				// suggestions.
				this.txtMCODE.Text				= string.Empty;
				this.comboMERCHNAME.SelectedIndex = -1;
				this.comboMERCHNAME.Items.Clear();
				this.txtMAKER.Text				= string.Empty;
				this.txtMODEL.Text				= string.Empty;
				this.comboGUBUN.SelectedIndex	= -1;
				this.txtAMOUNT.Text				= string.Empty;
				this.txtONEPRICE.Text			= string.Empty;
				this.txtPRICE.Text				= string.Empty;
				// The first department list stays as loaded, while the second is emptied because
				// it depends on the first choice.
				this.comboGTEAM1.SelectedIndex	= -1;
				this.comboGTEAM2.SelectedIndex	= -1;
				this.comboGTEAM2.Items.Clear();
				this.txtCAREMAN.Text			= string.Empty;
				this.txtETC.Text				= string.Empty;
				this.txtUSEPERIOD.Text			= string.Empty;
				this.txtBUYCOMPANY.Text			= string.Empty;
				this.comboLOC.SelectedIndex		= -1;
				this.comboLOC1.SelectedIndex	= -1;
				this.comboLOC2.SelectedIndex	= -1;
				this.comboLOC.Items.Clear();
				this.comboLOC1.Items.Clear();
				this.comboLOC2.Items.Clear();
				this.comboLOC.Text				= string.Empty;
				this.comboLOC1.Text				= string.Empty;
				this.comboLOC2.Text				= string.Empty;
			}
			catch(Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{}
		}

		/// <summary>
		/// Clears only the fields that differ per item. Category, code, date, type, department and
		/// location are kept for repeated entry.
		/// </summary>
		private void ClearControlData2()
		{
			try
			{
				// Outside "lampv6" the next save writes a fresh number. Under "lampv6" a new
				// number must be typed.
				this.txtMERCHGROUPNO.Text = string.Empty;

				this.comboMERCHNAME.SelectedIndex = -1;
				// The suggestion list is emptied while MCODE is kept. Because the code text does
				// not change, no TextChanged reload follows, and the list stays empty until the
				// category changes.
				this.comboMERCHNAME.Items.Clear();
				this.txtMAKER.Text = string.Empty;
				this.txtMODEL.Text = string.Empty;

				// Emptying these boxes raises their TextChanged handlers. Those handlers skip
				// empty text, so no formatting or total computation runs.
				this.txtAMOUNT.Text = string.Empty;
				this.txtONEPRICE.Text = string.Empty;
				this.txtPRICE.Text = string.Empty;
				this.txtCAREMAN.Text = string.Empty;
				this.txtETC.Text = string.Empty;
				this.txtUSEPERIOD.Text = string.Empty;
				this.txtBUYCOMPANY.Text = string.Empty;
			}
			catch (Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{ }
		}

        /// <summary>
        /// Computes the next asset number as the highest numeric NO in MERCHT plus 10000 and puts
        /// it in txtMERCHGROUPNO for the insert. With no rows, or a maximum of 0, the base is
        /// 1000010000, so the first number is 1000020000; if the maximum is 1000050000, the next is
        /// 1000060000.
        /// </summary>
        private void FillNextMerchGroupNo()
		{
			try
			{
				StringBuilder stbSQL = new StringBuilder();
				DataSet ds = new DataSet();

				decimal max_number;
				max_number = 0;

                // The outer MAX picks the largest value from the derived table, which is given the
                // alias A so it can be selected from.
                stbSQL.AppendLine(" SELECT MAX(TMAX) FROM ");
                stbSQL.AppendLine(" ( ");
                // NO is cast to DECIMAL so the maximum is numeric rather than by string order,
                // where "999" would sort above "1000010000".
                stbSQL.AppendLine(" SELECT MAX(CAST(NO AS DECIMAL)) AS TMAX FROM " + TableNames.MERCHT);
                stbSQL.AppendLine(" UNION ");
                stbSQL.AppendLine(" SELECT MAX(CAST(NO AS DECIMAL)) AS TMAX FROM " + TableNames.MERCHT);
                stbSQL.AppendLine(" ) A ");

				// Only the first cell of the first returned table is read.
				ds = DataAccess.GetDataSet(stbSQL.ToString());

				// MAX over an empty table still returns one row holding NULL, which Code.GetZero
				// maps to 0; the zero check below therefore covers the empty table as well.
				if (ds.Tables[0].Rows.Count > 0)
				{
					max_number = Convert.ToDecimal(Code.GetZero(ds.Tables[0].Rows[0][0]));
					if (max_number == 0)
					{
						max_number = 1000010000;
					}
				}
				else
				{
					// A result with no rows at all is treated the same as a zero maximum.
					max_number = 1000010000;
				}
				// The step of 10000 is applied after the base is chosen, so a new number is never
				// the base itself.
				max_number = max_number + 10000;
				// The box is the hand-off to the save handler, which reads it back for the NO
				// column; for example, 1000020000 is written as "1000020000".
				txtMERCHGROUPNO.Text = Convert.ToString(max_number);
			}
			catch (Exception)
			{
				// Rethrowing sends the error to the save handler's catch, which reports it, and
				// the insert does not run.
				throw;
			}
			finally
			{
			}
		}

		private void FillCode()
		{
			try
			{
				// The parent texts are passed as empty strings with level number 1. The selection
				// handlers follow the same pattern with 2, 3 and 4 and the texts of the levels
				// above.
				MerchTable.FillMDType2(ref this.comboMNAME, "", "", "", "", 1);
				MerchTable.FillCashGroup(ref this.comboGTEAM1, "", "", "", "", 1);
				// comboGUBUN is filled from the combo alone, with no parent text or level.
				MerchTable.FillMerchGubun(ref this.comboGUBUN);
				MerchTable.FillLDType2(ref this.comboLOC, "", "", "", "", 1);
			}
			catch(Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{}
		}

		/// <summary>
		/// The top category level. It resets all lower levels, fills level 2, and recomputes MCODE
		/// from level 1 alone. The guard returns at index -1 because the code-driven resets
		/// elsewhere raise this event too.
		/// </summary>
		private void comboMNANE_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				if (this.comboMNAME.SelectedIndex == -1)
				{
					return;
				}
				// The lower levels are reset before the new level 2 list loads, so no choice from
				// the previous top level remains. Each reset hits the -1 guard in the lower
				// handler and goes no further.
				this.comboMNAME1.SelectedIndex	= -1;
				this.comboMNAME1.Items.Clear();
				this.comboMNAME2.SelectedIndex	= -1;
				this.comboMNAME2.Items.Clear();
				this.comboMNAME3.SelectedIndex	= -1;
				this.comboMNAME3.Items.Clear();
				
				MerchTable.FillMDType2(ref this.comboMNAME1, this.comboMNAME.Text, "", "", "", 2);

				ArrayList arOrder = new ArrayList();
				arOrder.Add(new DictionaryEntry("EACHNO", "ASC"));

				ArrayList arWhere = new ArrayList();
				arWhere.Add(new DictionaryEntry("MNAME", this.comboMNAME.Text));
				// Every change of MCODE reloads the asset-name list through txtMCODE_TextChanged.
				// When auto-name is on, the name is set after that reload, so the reload does not
				// wipe it.
				this.txtMCODE.Text = MerchTable.GetMerchCode(this.comboMNAME.Text.Trim(), "", "", "");
                if (this.chkAutoMerchName.Checked)
                {
                    // Because of Trim, a top level whose text is " PC " sets the name to "PC".
                    this.comboMERCHNAME.Text = this.comboMNAME.Text.Trim();
                }
			}
			catch(Exception ex)
			{
				DisplayError("MDIForm", ex.Message, ex);
			}
			finally
			{}
		}

		/// <summary>
		/// Level 2 resets only levels 3 and 4, so the level 1 choice survives.
		/// </summary>
		private void comboMNANE1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				if (this.comboMNAME1.SelectedIndex == -1)
				{
					return;
				}
				// Clearing levels 3 and 4 first keeps them from holding entries that belong to
				// another level 2 parent.
				this.comboMNAME2.SelectedIndex	= -1;
				this.comboMNAME2.Items.Clear();
				this.comboMNAME3.SelectedIndex	= -1;
				this.comboMNAME3.Items.Clear();

				MerchTable.FillMDType2(ref this.comboMNAME2, this.comboMNAME.Text, this.comboMNAME1.Text, "", "", 3);

				ArrayList arOrder = new ArrayList();
				arOrder.Add(new DictionaryEntry("EACHNO", "ASC"));

				ArrayList arWhere = new ArrayList();
				arWhere.Add(new DictionaryEntry("MNAME", this.comboMNAME.Text));
				arWhere.Add(new DictionaryEntry("MNAME1", this.comboMNAME1.Text));
				
				// The code now reflects levels 1 and 2, with empty strings for the two levels
				// below. The suggestion reload triggered by this assignment runs before the
				// auto-name line.
				this.txtMCODE.Text = MerchTable.GetMerchCode(this.comboMNAME.Text.Trim(), this.comboMNAME1.Text.Trim(), "", "");
				if (this.chkAutoMerchName.Checked)
				{
					// With auto-name on, the level 2 text replaces the name that level 1 set, so
					// the name follows the latest choice among the first three levels.
					this.comboMERCHNAME.Text = this.comboMNAME1.Text.Trim();
				}
			}
			catch(Exception ex)
			{
				DisplayError("MDIForm", ex.Message, ex);
			}
			finally
			{}
		}

		private void comboMNANE2_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				if (this.comboMNAME2.SelectedIndex == -1)
				{
					return;
				}
				// Only level 4 depends on level 3, so it is the only level reset.
				this.comboMNAME3.SelectedIndex	= -1;
				this.comboMNAME3.Items.Clear();

				// All three parent texts are passed so the level 4 list matches the full path
				// chosen above.
				MerchTable.FillMDType2(ref this.comboMNAME3, this.comboMNAME.Text, this.comboMNAME1.Text, this.comboMNAME2.Text, "", 4);

				ArrayList arOrder = new ArrayList();
				arOrder.Add(new DictionaryEntry("EACHNO", "ASC"));

				ArrayList arWhere = new ArrayList();
				arWhere.Add(new DictionaryEntry("MNAME", this.comboMNAME.Text));
				arWhere.Add(new DictionaryEntry("MNAME1", this.comboMNAME1.Text));
				arWhere.Add(new DictionaryEntry("MNAME2", this.comboMNAME2.Text));
				
				// Level 4 is passed empty here. The level 4 handler adds it once a choice is made
				// there.
				this.txtMCODE.Text = MerchTable.GetMerchCode(this.comboMNAME.Text.Trim(), this.comboMNAME1.Text.Trim(), this.comboMNAME2.Text.Trim(), "");
				if (this.chkAutoMerchName.Checked)
				{
					this.comboMERCHNAME.Text = this.comboMNAME2.Text.Trim();
				}
			}
			catch(Exception ex)
			{
				DisplayError("MDIForm", ex.Message, ex);
			}
			finally
			{}
		}

		/// <summary>
		/// The last level has nothing below it, so only MCODE is recomputed. Auto-name is not
		/// applied at this level.
		/// </summary>
		private void comboMNANE3_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				if (this.comboMNAME3.SelectedIndex == -1)
				{
					return;
				}

				// All four levels together give the most specific code.
				this.txtMCODE.Text = MerchTable.GetMerchCode(this.comboMNAME.Text, this.comboMNAME1.Text, this.comboMNAME2.Text, this.comboMNAME3.Text);
			}
			catch(Exception ex)
			{
				DisplayError("MDIForm", ex.Message, ex);
			}
			finally
			{}
		}

		/// <summary>
		/// Fills the second department level from the first. Returns early on -1 so a reset does
		/// not trigger a fill.
		/// </summary>
		private void comboGTEAM1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				if (this.comboGTEAM1.SelectedIndex == -1)
				{
					return;
				}

				// The second department list is filled from the first department's text with level
				// number 2.
				MerchTable.FillCashGroup(ref this.comboGTEAM2, this.comboGTEAM1.Text, "", "", "", 2);
			}
			catch(Exception ex)
			{
				DisplayError("MDIForm", ex.Message, ex);
			}
			finally
			{}
		}

		private void comboLOC_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				if (this.comboLOC.SelectedIndex == -1)
				{
					return;
				}
				// Both lower levels are reset before level 2 of the location is filled. The -1
				// guard in comboLOC1's handler stops the reset from cascading.
				this.comboLOC1.SelectedIndex	= -1;
				this.comboLOC1.Items.Clear();
				this.comboLOC2.SelectedIndex	= -1;
				this.comboLOC2.Items.Clear();

                MerchTable.FillLDType2(ref this.comboLOC1, this.comboLOC.Text, "", "", "", 2);
			}
			catch(Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{}
		}

		private void comboLOC1_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			try
			{
				if (this.comboLOC1.SelectedIndex == -1)
				{
					return;
				}
				this.comboLOC2.SelectedIndex	= -1;
				this.comboLOC2.Items.Clear();

                // comboLOC2 is the last location level and has no change handler.
                MerchTable.FillLDType2(ref this.comboLOC2, this.comboLOC.Text, this.comboLOC1.Text, "", "", 3);
			}
			catch(Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{}
		}

		/// <summary>
		/// Fills the asset-name suggestions with the distinct names already saved under the current
		/// code. Quotes in the code are doubled so the value stays inside the SQL literal.
		/// </summary>
		private void txtMCODE_TextChanged(object sender, System.EventArgs e)
		{
			// An empty or whitespace-only code skips the query and only empties the list.
			if (this.txtMCODE.Text.Trim().Equals(""))
			{
				this.comboMERCHNAME.Items.Clear();
				return;
			}

			StringBuilder stbSql = new StringBuilder();

			// DISTINCT keeps each saved name once, and ORDER BY sorts the suggestions by name.
			stbSql.Append(" SELECT DISTINCT MERCHNAME FROM " + IxveNix.Win.Constants.TableNames.MERCHT);
			stbSql.Append(" WHERE MCODE = '" + this.txtMCODE.Text.Replace("'", "''") + "' ");
			stbSql.Append(" ORDER BY MERCHNAME ");

			// The old list is cleared before the query runs, so a failed query leaves no
			// suggestions from the previous code.
			this.comboMERCHNAME.Items.Clear();

			// This handler has no try/catch. A query error goes up to the code that changed MCODE,
			// such as a category handler, whose catch reports it.
			DataSet ds = DataAccess.GetDataSet(stbSql.ToString());
			// No table or no rows leaves the suggestion list empty, and the name can still be
			// typed freely.
			if (ds.Tables.Count == 0) return;
			if (ds.Tables[0].Rows.Count == 0) return;

			foreach (DataRow dr in ds.Tables[0].Rows)
			{
				// Each row's MERCHNAME is added as text. A database null becomes an empty entry,
				// because DBNull.ToString returns an empty string.
				this.comboMERCHNAME.Items.Add(dr["MERCHNAME"].ToString());
			}
		}

		/// <summary>
		/// MCODE can only be set by the category combos. Every key press and key down is swallowed
		/// so it cannot be typed.
		/// </summary>
		private void txtMCODE_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			try
			{
				// Marking every KeyPress as handled blocks all typed characters, including
				// backspace.
				e.Handled = true;
			}
			finally
			{}
		}

		private void txtMCODE_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				// Keys such as Delete raise KeyDown but no KeyPress, so only this handler sees
				// them.
				e.Handled = true;
			}
			finally
			{}
		}

		/// <summary>
		/// Reformats the total price with thousands separators, so "1234567" becomes "1,234,567".
		/// Setting Text raises this event again, but the second pass gives the same string, so the
		/// recursion stops there.
		/// </summary>
		private void txtPRICE_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				// Empty text is left alone, so backspacing the last digit leaves an empty box
				// rather than "0".
				if (!this.txtPRICE.Text.Equals(""))
				{
					string strTempPrice = this.txtPRICE.Text.Replace(",", "");
					this.txtPRICE.Text = string.Format("{0:#,##0}", Convert.ToDouble(strTempPrice));
					// Assigning Text moves the caret to the start. It is put back at the end so
					// typing continues left to right.
					this.txtPRICE.SelectionStart = this.txtPRICE.TextLength;
					this.txtPRICE.SelectionLength = 0;
				}
			}
			catch (Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{}
		}

		private void txtPRICE_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			try
			{
				// Only digits (48–57) and backspace (8) get through. Pasted text skips this
				// filter, and if it cannot be parsed the TextChanged handler reports it.
				if (((e.KeyChar < 48) || (e.KeyChar > 57)) && e.KeyChar != 8)
				{
					e.Handled = true;
				}
			}
			catch (Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{}
		}

		/// <summary>
		/// The total is kept as quantity times unit price whenever both are filled. For example, 3
		/// and "15,000" write "45000" to txtPRICE, and its handler shows it as "45,000".
		/// </summary>
		private void txtONEPRICE_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				if (!this.txtONEPRICE.Text.Equals(""))
				{
					string strTempPrice = this.txtONEPRICE.Text.Replace(",", "");
					// Formatting runs before the total is computed, and the total reads the
					// formatted text back with its commas stripped.
					this.txtONEPRICE.Text = string.Format("{0:#,##0}", Convert.ToDouble(strTempPrice));
					this.txtONEPRICE.SelectionStart = this.txtONEPRICE.TextLength;
					this.txtONEPRICE.SelectionLength = 0;

					// The total is recomputed only when a quantity is also filled. With no
					// quantity, the total box keeps its current value.
					if (!this.txtAMOUNT.Text.Trim().Equals(""))
					{
						// A quantity above Int32.MaxValue throws here, because MaxLength allows 20
						// digits. The error is reported and the total is left unchanged.
						this.txtPRICE.Text = Convert.ToString(Convert.ToInt32(this.txtAMOUNT.Text.Replace(",", "")) * Convert.ToDecimal(this.txtONEPRICE.Text.Replace(",", "")));
					}
				}
			}
			catch (Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{}
		}

		private void txtONEPRICE_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			try
			{
				// This uses the same digit-and-backspace filter as the total price box.
				if (((e.KeyChar < 48) || (e.KeyChar > 57)) && e.KeyChar != 8)
				{
					e.Handled = true;
				}
			}
			catch (Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{}
		}

		/// <summary>
		/// Mirrors txtONEPRICE_TextChanged, so whichever of the two fields is edited last updates
		/// the total.
		/// </summary>
		private void txtAMOUNT_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				if (!this.txtAMOUNT.Text.Equals(""))
				{
					string strTempPrice = this.txtAMOUNT.Text.Replace(",", "");
					// Quantity uses the same thousands format, so "1200" shows as "1,200". The key
					// filter keeps decimals from being typed.
					this.txtAMOUNT.Text = string.Format("{0:#,##0}", Convert.ToDouble(strTempPrice));
					this.txtAMOUNT.SelectionStart = this.txtAMOUNT.TextLength;
					this.txtAMOUNT.SelectionLength = 0;

					if (!this.txtONEPRICE.Text.Trim().Equals(""))
					{
						// With quantity "1,200" and unit price "15,000", 1200 × 15000 = 18000000
						// goes into txtPRICE, whose handler shows "18,000,000".
						this.txtPRICE.Text = Convert.ToString(Convert.ToInt32(this.txtAMOUNT.Text.Replace(",", "")) * Convert.ToDecimal(this.txtONEPRICE.Text.Replace(",", "")));
					}
				}
			}
			catch (Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{}
		}

		private void txtAMOUNT_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			try
			{
				// This uses the same filter as the price boxes.
				if (((e.KeyChar < 48) || (e.KeyChar > 57)) && e.KeyChar != 8)
				{
					e.Handled = true;
				}
			}
			catch (Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{}
		}

		private void timeBUYDAY_userEventHandler_DateChanged(object sender, System.EventArgs e)
		{

		}

		/// <summary>
		/// "계속등록" saves the same columns as btnSave_Click. It then clears only the per-item fields
		/// through ClearControlData2, so date, category, code, type, department and location carry
		/// over to the next entry.
		/// </summary>
		private void btnSave1_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Validation is shared with btnSave_Click, so continued entry requires the same
				// fields.
				if (IsCheckOk())
				{
					// Same numbering rule as btnSave_Click: the number is generated just before
					// each insert unless C_ENV is exactly "lampv6".
					if (!LanroTec.C_ENV.Equals("lampv6"))
					{
						FillNextMerchGroupNo();
					}

					ArrayList arColumns = new ArrayList();
					ArrayList arValues = new ArrayList();
					ArrayList arWhere = new ArrayList();

					StringBuilder sbSQL = new StringBuilder();

					string strSQL = string.Empty;
					int intReturn = 0;

					// The two save handlers build their column lists separately. A column added to
					// one must also be added to the other, or the two paths will store different
					// rows.
					arColumns.Add(new DictionaryEntry("BUYDAY", this.timeBUYDAY.timeDateValue.ToString()));			//구입일자
					arColumns.Add(new DictionaryEntry("MNAME", this.comboMNAME.Text));			//자산분류
					arColumns.Add(new DictionaryEntry("MNAME1", this.comboMNAME1.Text));			//자산분류
					arColumns.Add(new DictionaryEntry("MNAME2", this.comboMNAME2.Text));			//자산분류
					arColumns.Add(new DictionaryEntry("MCODE", this.txtMCODE.Text));			//자산코드
					arColumns.Add(new DictionaryEntry("MERCHNAME", this.comboMERCHNAME.Text));			//자산명칭
					arColumns.Add(new DictionaryEntry("MAKER", this.txtMAKER.Text));			//제조/판매원
					arColumns.Add(new DictionaryEntry("MODEL", this.txtMODEL.Text));			//규격/모델
					arColumns.Add(new DictionaryEntry("GUBUN", this.comboGUBUN.Text));			//구분(자산/소모품/도서)

					if (this.txtAMOUNT.Text.Equals(""))
					{
						arColumns.Add(new DictionaryEntry("AMOUNT", 0));	//수량
					}
					else
					{
						arColumns.Add(new DictionaryEntry("AMOUNT", System.Convert.ToInt32(this.txtAMOUNT.Text.Replace(",", "").ToString())));	//수량	
					}
					if (this.txtPRICE.Text.Equals(""))
					{
						arColumns.Add(new DictionaryEntry("PRICE", 0));		//가격
					}
					else
					{
						arColumns.Add(new DictionaryEntry("PRICE", System.Convert.ToDecimal(this.txtPRICE.Text.Replace(",", "").ToString())));		//가격
					}

					arColumns.Add(new DictionaryEntry("TEAM", this.comboGTEAM1.Text));		//담당부서
					arColumns.Add(new DictionaryEntry("TEAM3", this.comboGTEAM2.Text));		//담당부서
					arColumns.Add(new DictionaryEntry("CAREMAN", this.txtCAREMAN.Text));		//책임자
					// Quotes are dropped from the remark here too, matching btnSave_Click.
					arColumns.Add(new DictionaryEntry("ETC", this.txtETC.Text.Replace("'", "")));			//비고
					if (this.txtUSEPERIOD.Text.Equals(""))
					{
						arColumns.Add(new DictionaryEntry("USEPERIOD", 0));	//내용년수
					}
					else
					{
						arColumns.Add(new DictionaryEntry("USEPERIOD", System.Convert.ToInt32(this.txtUSEPERIOD.Text.Replace(",", "").ToString())));	//내용년수
					}
					arColumns.Add(new DictionaryEntry("BUYCOMPANY", this.txtBUYCOMPANY.Text.Replace("'", "")));	//구입희망업체
					arColumns.Add(new DictionaryEntry("TLOC", this.comboLOC.Text));
					arColumns.Add(new DictionaryEntry("TLOC1", this.comboLOC1.Text));
					arColumns.Add(new DictionaryEntry("TLOC2", this.comboLOC2.Text));
					// This is the number FillNextMerchGroupNo has just written or, under "lampv6",
					// the typed value.
					arColumns.Add(new DictionaryEntry("NO", this.txtMERCHGROUPNO.Text));			//자산번호

					arColumns.Add(new DictionaryEntry("DELETE_FLAG", "S"));				//DELETE_FLAG	삭제여부

					strSQL = SQLStringBuilder.GetInsertClause(TableNames.MERCHT, arColumns);

					// If the insert throws, ClearControlData2 is skipped and the entry can be
					// retried unchanged.
					intReturn = DataAccess.Execute(strSQL, this.Name, "추가");

					// The date, category and code carry over, so the next item needs only a name,
					// price and quantity to pass IsCheckOk again.
					this.ClearControlData2();
				}

			}
			catch(Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		}

		/// <summary>
		/// Clicking the location label clears the location selection and empties the lower levels.
		/// The top-level list is kept so a new choice can be made at once.
		/// </summary>
		private void lblLoc_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Indexes are set to -1 before the lists are cleared. comboLOC's handler returns
				// on -1, so nothing is refilled.
				this.comboLOC.SelectedIndex		= -1;
				this.comboLOC1.SelectedIndex	= -1;
				this.comboLOC2.SelectedIndex	= -1;
				this.comboLOC1.Items.Clear();
				this.comboLOC2.Items.Clear();
			}
			catch(Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{}
		}

		/// <summary>
		/// Clicking the category label clears every level and the code. Clearing the code also
		/// empties the asset-name suggestions.
		/// </summary>
		private void lblMName_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Setting the top level to -1 hits the guard in its handler, so the lower lists
				// are not refilled.
				this.comboMNAME.SelectedIndex	= -1;
				this.comboMNAME1.SelectedIndex	= -1;
				this.comboMNAME2.SelectedIndex	= -1;
				this.comboMNAME3.SelectedIndex	= -1;
				this.comboMNAME1.Items.Clear();
				this.comboMNAME2.Items.Clear();
				this.comboMNAME3.Items.Clear();
				// Because MCODE is emptied, IsCheckOk rejects a save until a category is chosen
				// again.
				this.txtMCODE.Text				= string.Empty;
			}
			catch(Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{}
		}

        /// <summary>
        /// Stores the auto-name choice as "1" or "0" under the same section and key that the load
        /// handler reads, so any rename must change both places.
        /// </summary>
        private void 비품등록_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                // The value is written on every close, however the form was closed, so the next
                // load sees the last state.
                if (this.chkAutoMerchName.Checked)
                {
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "MERCHADDBUY", "AUTOERCHNAME", "1");
                }
                else
                {
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "MERCHADDBUY", "AUTOERCHNAME", "0");
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

		/// <summary>
		/// 사용 중인 모든 리소스를 정리합니다.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

        /// <summary>
        /// Designer-built layout and event wiring. dimodeGroupBoxFill1 is not declared in this
        /// class and is inherited. comboGTEAM2 and comboLOC2 get no SelectedIndexChanged handler,
        /// as no other level depends on them. The category combos, comboMERCHNAME and comboGUBUN
        /// keep the editable drop-down style, while the department and location combos use
        /// DropDownList.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(비품등록));
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.chkAutoMerchName = new IxveNix.Win.Controls.DimodeCheckBox();
            this.timeBUYDAY = new IxveNix.Win.Controls.DimodeTimePicker();
            this.txtMERCHGROUPNO = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtBUYCOMPANY = new IxveNix.Win.Controls.DimodeTextBox();
            this.comboLOC2 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboLOC1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboLOC = new IxveNix.Win.Controls.DimodeComboBox();
            this.lblLoc = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel14 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtUSEPERIOD = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel9 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel13 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtETC = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtCAREMAN = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel12 = new IxveNix.Win.Controls.DimodeLabel();
            this.comboGTEAM2 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboGTEAM1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel11 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtONEPRICE = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel8 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel10 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtAMOUNT = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel7 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtPRICE = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel6 = new IxveNix.Win.Controls.DimodeLabel();
            this.comboGUBUN = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtMODEL = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtMAKER = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.comboMERCHNAME = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtMCODE = new IxveNix.Win.Controls.DimodeTextBox();
            this.comboMNAME3 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboMNAME2 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboMNAME1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboMNAME = new IxveNix.Win.Controls.DimodeComboBox();
            this.lblMName = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnSave = new IxveNix.Win.Controls.DimodeButton();
            this.btnClear = new IxveNix.Win.Controls.DimodeButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeButton();
            this.btnSave1 = new IxveNix.Win.Controls.DimodeButton();
            this.lblMerchNo = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSave1);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClear);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSave);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(930, 346);
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.lblMerchNo);
            this.dimodeGroupBox1.Controls.Add(this.chkAutoMerchName);
            this.dimodeGroupBox1.Controls.Add(this.timeBUYDAY);
            this.dimodeGroupBox1.Controls.Add(this.txtMERCHGROUPNO);
            this.dimodeGroupBox1.Controls.Add(this.txtBUYCOMPANY);
            this.dimodeGroupBox1.Controls.Add(this.comboLOC2);
            this.dimodeGroupBox1.Controls.Add(this.comboLOC1);
            this.dimodeGroupBox1.Controls.Add(this.comboLOC);
            this.dimodeGroupBox1.Controls.Add(this.lblLoc);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel14);
            this.dimodeGroupBox1.Controls.Add(this.txtUSEPERIOD);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel9);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel13);
            this.dimodeGroupBox1.Controls.Add(this.txtETC);
            this.dimodeGroupBox1.Controls.Add(this.txtCAREMAN);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel12);
            this.dimodeGroupBox1.Controls.Add(this.comboGTEAM2);
            this.dimodeGroupBox1.Controls.Add(this.comboGTEAM1);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel11);
            this.dimodeGroupBox1.Controls.Add(this.txtONEPRICE);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel8);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel10);
            this.dimodeGroupBox1.Controls.Add(this.txtAMOUNT);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel7);
            this.dimodeGroupBox1.Controls.Add(this.txtPRICE);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel6);
            this.dimodeGroupBox1.Controls.Add(this.comboGUBUN);
            this.dimodeGroupBox1.Controls.Add(this.txtMODEL);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel4);
            this.dimodeGroupBox1.Controls.Add(this.txtMAKER);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel5);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBox1.Controls.Add(this.comboMERCHNAME);
            this.dimodeGroupBox1.Controls.Add(this.txtMCODE);
            this.dimodeGroupBox1.Controls.Add(this.comboMNAME3);
            this.dimodeGroupBox1.Controls.Add(this.comboMNAME2);
            this.dimodeGroupBox1.Controls.Add(this.comboMNAME1);
            this.dimodeGroupBox1.Controls.Add(this.comboMNAME);
            this.dimodeGroupBox1.Controls.Add(this.lblMName);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(6, 6);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(750, 334);
            this.dimodeGroupBox1.TabIndex = 0;
            // 
            // chkAutoMerchName
            // 
            this.chkAutoMerchName.AutoSize = true;
            this.chkAutoMerchName.BackColor = System.Drawing.Color.Transparent;
            this.chkAutoMerchName.CheckedByStar = "";
            this.chkAutoMerchName.CheckedByYN = "N";
            this.chkAutoMerchName.Location = new System.Drawing.Point(340, 66);
            this.chkAutoMerchName.Name = "chkAutoMerchName";
            this.chkAutoMerchName.Size = new System.Drawing.Size(148, 16);
            this.chkAutoMerchName.TabIndex = 204;
            this.chkAutoMerchName.Text = "자산분류내용 자동넣기";
            this.chkAutoMerchName.UseVisualStyleBackColor = true;
            // 
            // timeBUYDAY
            // 
            this.timeBUYDAY.BackColor = System.Drawing.Color.Transparent;
            this.timeBUYDAY.Location = new System.Drawing.Point(88, 10);
            this.timeBUYDAY.Name = "timeBUYDAY";
            this.timeBUYDAY.Size = new System.Drawing.Size(65, 21);
            this.timeBUYDAY.TabIndex = 203;
            this.timeBUYDAY.timeDateValue = "";
            this.timeBUYDAY.userEventHandler_DateChanged += new System.EventHandler(this.timeBUYDAY_userEventHandler_DateChanged);
            // 
            // txtMERCHGROUPNO
            // 
            this.txtMERCHGROUPNO.BackColor = System.Drawing.Color.White;
            this.txtMERCHGROUPNO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMERCHGROUPNO.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtMERCHGROUPNO.Location = new System.Drawing.Point(272, 9);
            this.txtMERCHGROUPNO.Name = "txtMERCHGROUPNO";
            this.txtMERCHGROUPNO.Size = new System.Drawing.Size(151, 21);
            this.txtMERCHGROUPNO.TabIndex = 0;
            this.txtMERCHGROUPNO.TabStop = false;
            this.txtMERCHGROUPNO.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Default;
            // 
            // txtBUYCOMPANY
            // 
            this.txtBUYCOMPANY.BackColor = System.Drawing.Color.White;
            this.txtBUYCOMPANY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBUYCOMPANY.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtBUYCOMPANY.Location = new System.Drawing.Point(237, 168);
            this.txtBUYCOMPANY.MaxLength = 70;
            this.txtBUYCOMPANY.Name = "txtBUYCOMPANY";
            this.txtBUYCOMPANY.Size = new System.Drawing.Size(220, 21);
            this.txtBUYCOMPANY.TabIndex = 19;
            this.txtBUYCOMPANY.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Default;
            // 
            // comboLOC2
            // 
            this.comboLOC2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboLOC2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboLOC2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboLOC2.FormattingEnabled = true;
            this.comboLOC2.Location = new System.Drawing.Point(338, 195);
            this.comboLOC2.MaxLength = 50;
            this.comboLOC2.Name = "comboLOC2";
            this.comboLOC2.Size = new System.Drawing.Size(121, 20);
            this.comboLOC2.TabIndex = 22;
            // 
            // comboLOC1
            // 
            this.comboLOC1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboLOC1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboLOC1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboLOC1.FormattingEnabled = true;
            this.comboLOC1.Location = new System.Drawing.Point(213, 195);
            this.comboLOC1.MaxLength = 50;
            this.comboLOC1.Name = "comboLOC1";
            this.comboLOC1.Size = new System.Drawing.Size(121, 20);
            this.comboLOC1.TabIndex = 21;
            this.comboLOC1.SelectedIndexChanged += new System.EventHandler(this.comboLOC1_SelectedIndexChanged);
            // 
            // comboLOC
            // 
            this.comboLOC.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboLOC.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboLOC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboLOC.FormattingEnabled = true;
            this.comboLOC.Location = new System.Drawing.Point(88, 195);
            this.comboLOC.MaxLength = 50;
            this.comboLOC.Name = "comboLOC";
            this.comboLOC.Size = new System.Drawing.Size(121, 20);
            this.comboLOC.TabIndex = 20;
            this.comboLOC.SelectedIndexChanged += new System.EventHandler(this.comboLOC_SelectedIndexChanged);
            // 
            // lblLoc
            // 
            this.lblLoc.BackColor = System.Drawing.Color.Transparent;
            this.lblLoc.Location = new System.Drawing.Point(27, 198);
            this.lblLoc.Name = "lblLoc";
            this.lblLoc.Size = new System.Drawing.Size(55, 12);
            this.lblLoc.TabIndex = 202;
            this.lblLoc.Text = "소장위치";
            this.lblLoc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblLoc.Click += new System.EventHandler(this.lblLoc_Click);
            // 
            // dimodeLabel14
            // 
            this.dimodeLabel14.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel14.Location = new System.Drawing.Point(151, 172);
            this.dimodeLabel14.Name = "dimodeLabel14";
            this.dimodeLabel14.Size = new System.Drawing.Size(80, 12);
            this.dimodeLabel14.TabIndex = 198;
            this.dimodeLabel14.Text = "구매희망회사";
            this.dimodeLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtUSEPERIOD
            // 
            this.txtUSEPERIOD.BackColor = System.Drawing.Color.White;
            this.txtUSEPERIOD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUSEPERIOD.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtUSEPERIOD.Location = new System.Drawing.Point(88, 168);
            this.txtUSEPERIOD.MaxLength = 20;
            this.txtUSEPERIOD.Name = "txtUSEPERIOD";
            this.txtUSEPERIOD.Size = new System.Drawing.Size(53, 21);
            this.txtUSEPERIOD.TabIndex = 18;
            this.txtUSEPERIOD.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtUSEPERIOD.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Default;
            // 
            // dimodeLabel9
            // 
            this.dimodeLabel9.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel9.Location = new System.Drawing.Point(27, 172);
            this.dimodeLabel9.Name = "dimodeLabel9";
            this.dimodeLabel9.Size = new System.Drawing.Size(55, 12);
            this.dimodeLabel9.TabIndex = 195;
            this.dimodeLabel9.Text = "내용년수";
            this.dimodeLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dimodeLabel13
            // 
            this.dimodeLabel13.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel13.Location = new System.Drawing.Point(462, 146);
            this.dimodeLabel13.Name = "dimodeLabel13";
            this.dimodeLabel13.Size = new System.Drawing.Size(55, 10);
            this.dimodeLabel13.TabIndex = 194;
            this.dimodeLabel13.Text = "비고";
            this.dimodeLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtETC
            // 
            this.txtETC.BackColor = System.Drawing.Color.White;
            this.txtETC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtETC.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtETC.Location = new System.Drawing.Point(523, 141);
            this.txtETC.MaxLength = 200;
            this.txtETC.Multiline = true;
            this.txtETC.Name = "txtETC";
            this.txtETC.Size = new System.Drawing.Size(215, 74);
            this.txtETC.TabIndex = 17;
            this.txtETC.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Default;
            // 
            // txtCAREMAN
            // 
            this.txtCAREMAN.BackColor = System.Drawing.Color.White;
            this.txtCAREMAN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCAREMAN.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCAREMAN.Location = new System.Drawing.Point(340, 141);
            this.txtCAREMAN.MaxLength = 30;
            this.txtCAREMAN.Name = "txtCAREMAN";
            this.txtCAREMAN.Size = new System.Drawing.Size(80, 21);
            this.txtCAREMAN.TabIndex = 16;
            this.txtCAREMAN.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Default;
            // 
            // dimodeLabel12
            // 
            this.dimodeLabel12.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel12.Location = new System.Drawing.Point(282, 145);
            this.dimodeLabel12.Name = "dimodeLabel12";
            this.dimodeLabel12.Size = new System.Drawing.Size(55, 12);
            this.dimodeLabel12.TabIndex = 191;
            this.dimodeLabel12.Text = "책임자";
            this.dimodeLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboGTEAM2
            // 
            this.comboGTEAM2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboGTEAM2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboGTEAM2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboGTEAM2.FormattingEnabled = true;
            this.comboGTEAM2.Location = new System.Drawing.Point(183, 142);
            this.comboGTEAM2.MaxLength = 30;
            this.comboGTEAM2.Name = "comboGTEAM2";
            this.comboGTEAM2.Size = new System.Drawing.Size(93, 20);
            this.comboGTEAM2.TabIndex = 15;
            // 
            // comboGTEAM1
            // 
            this.comboGTEAM1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboGTEAM1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboGTEAM1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboGTEAM1.FormattingEnabled = true;
            this.comboGTEAM1.Location = new System.Drawing.Point(88, 142);
            this.comboGTEAM1.MaxLength = 30;
            this.comboGTEAM1.Name = "comboGTEAM1";
            this.comboGTEAM1.Size = new System.Drawing.Size(95, 20);
            this.comboGTEAM1.TabIndex = 14;
            this.comboGTEAM1.SelectedIndexChanged += new System.EventHandler(this.comboGTEAM1_SelectedIndexChanged);
            // 
            // dimodeLabel11
            // 
            this.dimodeLabel11.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel11.Location = new System.Drawing.Point(27, 145);
            this.dimodeLabel11.Name = "dimodeLabel11";
            this.dimodeLabel11.Size = new System.Drawing.Size(55, 12);
            this.dimodeLabel11.TabIndex = 188;
            this.dimodeLabel11.Text = "담당부서";
            this.dimodeLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtONEPRICE
            // 
            this.txtONEPRICE.BackColor = System.Drawing.Color.White;
            this.txtONEPRICE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtONEPRICE.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtONEPRICE.Location = new System.Drawing.Point(377, 115);
            this.txtONEPRICE.MaxLength = 20;
            this.txtONEPRICE.Name = "txtONEPRICE";
            this.txtONEPRICE.Size = new System.Drawing.Size(80, 21);
            this.txtONEPRICE.TabIndex = 12;
            this.txtONEPRICE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtONEPRICE.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Default;
            this.txtONEPRICE.TextChanged += new System.EventHandler(this.txtONEPRICE_TextChanged);
            this.txtONEPRICE.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtONEPRICE_KeyPress);
            // 
            // dimodeLabel8
            // 
            this.dimodeLabel8.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel8.Location = new System.Drawing.Point(319, 119);
            this.dimodeLabel8.Name = "dimodeLabel8";
            this.dimodeLabel8.Size = new System.Drawing.Size(55, 12);
            this.dimodeLabel8.TabIndex = 186;
            this.dimodeLabel8.Text = "단가";
            this.dimodeLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dimodeLabel10
            // 
            this.dimodeLabel10.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel10.Location = new System.Drawing.Point(27, 119);
            this.dimodeLabel10.Name = "dimodeLabel10";
            this.dimodeLabel10.Size = new System.Drawing.Size(55, 12);
            this.dimodeLabel10.TabIndex = 185;
            this.dimodeLabel10.Text = "구분";
            this.dimodeLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAMOUNT
            // 
            this.txtAMOUNT.BackColor = System.Drawing.Color.AntiqueWhite;
            this.txtAMOUNT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAMOUNT.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtAMOUNT.Location = new System.Drawing.Point(234, 115);
            this.txtAMOUNT.MaxLength = 20;
            this.txtAMOUNT.Name = "txtAMOUNT";
            this.txtAMOUNT.Size = new System.Drawing.Size(80, 21);
            this.txtAMOUNT.TabIndex = 11;
            this.txtAMOUNT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAMOUNT.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Default;
            this.txtAMOUNT.TextChanged += new System.EventHandler(this.txtAMOUNT_TextChanged);
            this.txtAMOUNT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAMOUNT_KeyPress);
            // 
            // dimodeLabel7
            // 
            this.dimodeLabel7.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel7.Location = new System.Drawing.Point(178, 119);
            this.dimodeLabel7.Name = "dimodeLabel7";
            this.dimodeLabel7.Size = new System.Drawing.Size(55, 12);
            this.dimodeLabel7.TabIndex = 183;
            this.dimodeLabel7.Text = "구입수량";
            this.dimodeLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPRICE
            // 
            this.txtPRICE.BackColor = System.Drawing.Color.AntiqueWhite;
            this.txtPRICE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPRICE.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtPRICE.Location = new System.Drawing.Point(523, 116);
            this.txtPRICE.MaxLength = 20;
            this.txtPRICE.Name = "txtPRICE";
            this.txtPRICE.Size = new System.Drawing.Size(80, 21);
            this.txtPRICE.TabIndex = 13;
            this.txtPRICE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPRICE.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Default;
            this.txtPRICE.TextChanged += new System.EventHandler(this.txtPRICE_TextChanged);
            this.txtPRICE.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPRICE_KeyPress);
            // 
            // dimodeLabel6
            // 
            this.dimodeLabel6.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel6.Location = new System.Drawing.Point(465, 120);
            this.dimodeLabel6.Name = "dimodeLabel6";
            this.dimodeLabel6.Size = new System.Drawing.Size(55, 12);
            this.dimodeLabel6.TabIndex = 181;
            this.dimodeLabel6.Text = "구입가격";
            this.dimodeLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboGUBUN
            // 
            this.comboGUBUN.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboGUBUN.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboGUBUN.FormattingEnabled = true;
            this.comboGUBUN.Location = new System.Drawing.Point(88, 116);
            this.comboGUBUN.MaxLength = 10;
            this.comboGUBUN.Name = "comboGUBUN";
            this.comboGUBUN.Size = new System.Drawing.Size(76, 20);
            this.comboGUBUN.TabIndex = 10;
            // 
            // txtMODEL
            // 
            this.txtMODEL.BackColor = System.Drawing.Color.White;
            this.txtMODEL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMODEL.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtMODEL.Location = new System.Drawing.Point(340, 89);
            this.txtMODEL.MaxLength = 70;
            this.txtMODEL.Name = "txtMODEL";
            this.txtMODEL.Size = new System.Drawing.Size(154, 21);
            this.txtMODEL.TabIndex = 9;
            this.txtMODEL.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Default;
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.Location = new System.Drawing.Point(258, 91);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(79, 12);
            this.dimodeLabel4.TabIndex = 178;
            this.dimodeLabel4.Text = "제원/모델명";
            this.dimodeLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMAKER
            // 
            this.txtMAKER.BackColor = System.Drawing.Color.White;
            this.txtMAKER.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMAKER.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtMAKER.Location = new System.Drawing.Point(88, 89);
            this.txtMAKER.MaxLength = 50;
            this.txtMAKER.Name = "txtMAKER";
            this.txtMAKER.Size = new System.Drawing.Size(154, 21);
            this.txtMAKER.TabIndex = 8;
            this.txtMAKER.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Default;
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel5.Location = new System.Drawing.Point(3, 91);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(79, 12);
            this.dimodeLabel5.TabIndex = 176;
            this.dimodeLabel5.Text = "제조/판매원";
            this.dimodeLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.Location = new System.Drawing.Point(27, 66);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(55, 12);
            this.dimodeLabel3.TabIndex = 175;
            this.dimodeLabel3.Text = "자산명칭";
            this.dimodeLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboMERCHNAME
            // 
            this.comboMERCHNAME.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboMERCHNAME.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboMERCHNAME.BackColor = System.Drawing.Color.AntiqueWhite;
            this.comboMERCHNAME.FormattingEnabled = true;
            this.comboMERCHNAME.Location = new System.Drawing.Point(88, 63);
            this.comboMERCHNAME.MaxLength = 50;
            this.comboMERCHNAME.Name = "comboMERCHNAME";
            this.comboMERCHNAME.Size = new System.Drawing.Size(246, 20);
            this.comboMERCHNAME.TabIndex = 7;
            // 
            // txtMCODE
            // 
            this.txtMCODE.BackColor = System.Drawing.Color.White;
            this.txtMCODE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMCODE.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtMCODE.Location = new System.Drawing.Point(587, 36);
            this.txtMCODE.MaxLength = 20;
            this.txtMCODE.Name = "txtMCODE";
            this.txtMCODE.Size = new System.Drawing.Size(80, 21);
            this.txtMCODE.TabIndex = 6;
            this.txtMCODE.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Default;
            this.txtMCODE.TextChanged += new System.EventHandler(this.txtMCODE_TextChanged);
            this.txtMCODE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMCODE_KeyDown);
            this.txtMCODE.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMCODE_KeyPress);
            // 
            // comboMNAME3
            // 
            this.comboMNAME3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboMNAME3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboMNAME3.BackColor = System.Drawing.Color.AntiqueWhite;
            this.comboMNAME3.FormattingEnabled = true;
            this.comboMNAME3.Location = new System.Drawing.Point(461, 37);
            this.comboMNAME3.MaxLength = 50;
            this.comboMNAME3.Name = "comboMNAME3";
            this.comboMNAME3.Size = new System.Drawing.Size(121, 20);
            this.comboMNAME3.TabIndex = 5;
            this.comboMNAME3.SelectedIndexChanged += new System.EventHandler(this.comboMNANE3_SelectedIndexChanged);
            // 
            // comboMNAME2
            // 
            this.comboMNAME2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboMNAME2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboMNAME2.BackColor = System.Drawing.Color.AntiqueWhite;
            this.comboMNAME2.FormattingEnabled = true;
            this.comboMNAME2.Location = new System.Drawing.Point(336, 37);
            this.comboMNAME2.MaxLength = 50;
            this.comboMNAME2.Name = "comboMNAME2";
            this.comboMNAME2.Size = new System.Drawing.Size(121, 20);
            this.comboMNAME2.TabIndex = 4;
            this.comboMNAME2.SelectedIndexChanged += new System.EventHandler(this.comboMNANE2_SelectedIndexChanged);
            // 
            // comboMNAME1
            // 
            this.comboMNAME1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboMNAME1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboMNAME1.BackColor = System.Drawing.Color.AntiqueWhite;
            this.comboMNAME1.FormattingEnabled = true;
            this.comboMNAME1.Location = new System.Drawing.Point(213, 37);
            this.comboMNAME1.MaxLength = 50;
            this.comboMNAME1.Name = "comboMNAME1";
            this.comboMNAME1.Size = new System.Drawing.Size(121, 20);
            this.comboMNAME1.TabIndex = 3;
            this.comboMNAME1.SelectedIndexChanged += new System.EventHandler(this.comboMNANE1_SelectedIndexChanged);
            // 
            // comboMNAME
            // 
            this.comboMNAME.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboMNAME.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboMNAME.BackColor = System.Drawing.Color.AntiqueWhite;
            this.comboMNAME.FormattingEnabled = true;
            this.comboMNAME.Location = new System.Drawing.Point(88, 37);
            this.comboMNAME.MaxLength = 50;
            this.comboMNAME.Name = "comboMNAME";
            this.comboMNAME.Size = new System.Drawing.Size(121, 20);
            this.comboMNAME.TabIndex = 2;
            this.comboMNAME.SelectedIndexChanged += new System.EventHandler(this.comboMNANE_SelectedIndexChanged);
            // 
            // lblMName
            // 
            this.lblMName.BackColor = System.Drawing.Color.Transparent;
            this.lblMName.Location = new System.Drawing.Point(27, 41);
            this.lblMName.Name = "lblMName";
            this.lblMName.Size = new System.Drawing.Size(55, 12);
            this.lblMName.TabIndex = 168;
            this.lblMName.Text = "자산분류";
            this.lblMName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblMName.Click += new System.EventHandler(this.lblMName_Click);
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.Location = new System.Drawing.Point(-7, 14);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(89, 12);
            this.dimodeLabel2.TabIndex = 166;
            this.dimodeLabel2.Text = "구입년월일";
            this.dimodeLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnSave
            // 
            this.btnSave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSave.BackgroundImage")));
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Save;
            this.btnSave.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Default;
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.Location = new System.Drawing.Point(761, 9);
            this.btnSave.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Delete;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 30;
            this.btnSave.Text = "등록";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClear
            // 
            this.btnClear.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClear.BackgroundImage")));
            this.btnClear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClear.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Save;
            this.btnClear.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Default;
            this.btnClear.FlatAppearance.BorderSize = 0;
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClear.ForeColor = System.Drawing.Color.White;
            this.btnClear.Location = new System.Drawing.Point(761, 47);
            this.btnClear.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Delete;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 33;
            this.btnClear.Text = "지우기";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClose.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Save;
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Default;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(761, 85);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Delete;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 34;
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave1
            // 
            this.btnSave1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSave1.BackgroundImage")));
            this.btnSave1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave1.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Save;
            this.btnSave1.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Default;
            this.btnSave1.FlatAppearance.BorderSize = 0;
            this.btnSave1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSave1.ForeColor = System.Drawing.Color.White;
            this.btnSave1.Location = new System.Drawing.Point(843, 8);
            this.btnSave1.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Delete;
            this.btnSave1.Name = "btnSave1";
            this.btnSave1.Size = new System.Drawing.Size(75, 23);
            this.btnSave1.TabIndex = 35;
            this.btnSave1.Text = "계속등록";
            this.btnSave1.Click += new System.EventHandler(this.btnSave1_Click);
            // 
            // lblMerchNo
            // 
            this.lblMerchNo.BackColor = System.Drawing.Color.Transparent;
            this.lblMerchNo.Location = new System.Drawing.Point(211, 14);
            this.lblMerchNo.Name = "lblMerchNo";
            this.lblMerchNo.Size = new System.Drawing.Size(55, 12);
            this.lblMerchNo.TabIndex = 205;
            this.lblMerchNo.Text = "자산번호";
            this.lblMerchNo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // 비품등록
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(930, 346);
            this.Name = "비품등록";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "등록";
            this.Load += new System.EventHandler(this.비품등록_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.비품등록_FormClosed);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
