/*
 * Rebuilds the daily offering summary rows (TYPE '1') in the Constants.Cash.CASHGUBUN table from
 * the per-entry rows in Constants.Cash.CASHGUBUNEACH, and holds this form's UI handlers. A rebuild
 * covers the start date (SetResDay1), each date collected in _dayArrayList (SetResDay2), or the
 * whole cash year in _cashYear (SetResAll), and always deletes the old summary rows before
 * inserting new grouped ones. Closing the form runs SetResDay2 when LanroTec.CASHRESYN is empty or
 * "Y", then writes the form's options to the registry under OFFERINGINPUT, where
 * GetReistryInformation reads them back. btnReference_Click opens a code reference form whose
 * FormSendEvent calls CallBackGetCode to select the matching input code. Every handler sends its
 * exceptions to DisplayError instead of letting them escape.
 */
namespace BraneVex.Forms.수입기록
{
	using System;
	using System.Drawing;
	using System.Collections;
	using System.Windows.Forms;
	using System.Data;
	using System.Data.SqlClient;
	using IxveNix.Win.DimodeUtils;
	using IxveNix.Win.Controls;
	using IxveNix.Common;
	using static IxveNix.Win.Constants;
	using IxveNix.DataAccess;
	using System.Management;
	using IxveNix.Win;
	using Constants = BraneVex.Constants;


	public partial class 기둥개인헌금수입기록 : DimodeBaseSDI
	{
			
		/// <summary>
		/// Rebuilds the summary for the single date in timeIODateStart: deletes that date's TYPE
		/// '1' rows, fills null INCASHCODE with '' and null INCASHORD with 99 in the summary table
		/// for that date, then inserts one grouped row per distinct key from the entry table. Each
		/// step is a separate DataAccess.Execute call, so a failure part way leaves the earlier
		/// statements in effect.
		/// </summary>
		private void SetResDay1()	//담당자가 수입기록 직접입력시 일결산
		{
			try
			{
				//담당자의 입력을 모두 지워야 한다.

				string sql = "DELETE FROM " + Constants.Cash.CASHGUBUN 
					+ " WHERE IODATE1 = " + IxveNix.Win.DimodeUtils.ExtUtil.GetChangeData(this.timeIODateStart.Value, "-", "")
					+ " AND TYPE = '1'";
					
				int result = DataAccess.Execute(sql, this.Name, "삭제");
					
				string strIODate      = IxveNix.Win.DimodeUtils.ExtUtil.GetChangeData(this.timeIODateStart.Value, "-", "");
				// Takes the first six characters of the converted date as MONTH; for an
				// eight-digit yyyyMMdd value that is yyyyMM. A value shorter than six characters
				// throws ArgumentOutOfRangeException, which the catch below reports.
				string strMonth = IxveNix.Win.DimodeUtils.ExtUtil.GetChangeData(this.timeIODateStart.Value, "-", "").Substring(0, 6);
				// The cash year comes from DimodeDate.GetCashYear using the year-span setting and
				// the start date, and is written as text into YEAR of every inserted row.
				string strYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.timeIODateStart.Value , Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
					
				System.Text.StringBuilder dsql = new System.Text.StringBuilder();


				dsql=new System.Text.StringBuilder();
				dsql=new System.Text.StringBuilder();

				dsql.AppendLine(" UPDATE [" + Constants.Cash.CASHGUBUN + "] SET INCASHCODE = '' where  INCASHCODE is null AND iodate1 = " + strIODate);
				result = DataAccess.Execute(dsql.ToString(), this.Name, "결산"); 


				dsql=new System.Text.StringBuilder();
				dsql.AppendLine(" UPDATE [" + Constants.Cash.CASHGUBUN + "] SET INCASHORD = 99 where  INCASHORD is null AND iodate1 = " + strIODate);
				result = DataAccess.Execute(dsql.ToString(), this.Name, "결산");

				// ID and CODE both receive the entry CODE, IOPERSID receives the number of grouped
				// entries and MONEY their sum; for example three entries under one key totalling
				// 30000 become one row with IOPERSID 3 and MONEY 30000. IOWRITEDATE is the server
				// time from getDate() converted to float.
				dsql.AppendLine(" INSERT INTO [" + Constants.Cash.CASHGUBUN + "] ");
				dsql.AppendLine("([ID],[CODE],[IOSECTION],IOSECTIONS,ORD,SEC1, SEC2,SEC3,SEC4,WEEKS");
				dsql.AppendLine(",[IO], OBANKNAME, [IOPERSID],[MONEY], IOWRITEDATE, [TYPE], [IODATE1], [MONTH], [YEAR], INCASHCODE, INCASHORD )");
				dsql.AppendLine(" SELECT CODE, CODE,IOSECTION,IOSECTIONS,ORD,SEC1,SEC2,SEC3,SEC4,[WEEKS]");
				dsql.AppendLine(",[IO],OBANKNAME, COUNT(CODE) AS TCOUNT,Sum(MONEY) AS TSUMMONEY, convert(float, getDate()), '1', '"
							 + strIODate + "', '" + strMonth + "', '" + strYear + "', INCASHCODE, INCASHORD");
				dsql.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH + " where iodate1 = " + strIODate + " ");
				dsql.AppendLine(" GROUP BY CODE,IOSECTION,IOSECTIONS,ORD,SEC1,SEC2,SEC3,SEC4, WEEKS, IO, OBANKNAME, INCASHCODE, INCASHORD");
				
				result = DataAccess.Execute(dsql.ToString(), this.Name, "결산");


				// The message appears once the statements return, even when the date had no
				// entries and no row was inserted.
				base.InformationMessage("일결산을 완료 하였습니다.");

			}
			catch(System.Exception ex)
			{
				base.DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		}

		#region SetResDay2(담당자 입력시 결산하는 부분)
		/// <summary>
		/// Runs the same delete-then-insert rebuild as SetResDay1 for each date string in
		/// _dayArrayList, without the null-filling updates. An empty list does nothing. A repeated
		/// date simply rebuilds the same rows again, because its old rows are deleted first. An
		/// exception on one date stops the loop, so later dates in the list are not rebuilt.
		/// </summary>
		private void SetResDay2()	//담당자 입력시 결산
		{
			try
			{
				foreach(string strIODate2 in _dayArrayList)
				{
					string sql = "DELETE FROM " + Constants.Cash.CASHGUBUN 
						+ " WHERE IODATE1 = " + IxveNix.Win.DimodeUtils.ExtUtil.GetChangeData(strIODate2, "-", "")
						+ " AND TYPE = '1'";
					
					int result = DataAccess.Execute(sql, this.Name, "삭제");
					
					string strIODate      = IxveNix.Win.DimodeUtils.ExtUtil.GetChangeData(strIODate2, "-", "");
					string strMonth = IxveNix.Win.DimodeUtils.ExtUtil.GetChangeData(strIODate2, "-", "").Substring(0, 6);
					// The cash year is worked out per date here, so dates in the list that fall
					// into different cash years get different YEAR values.
					string strYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, strIODate2 , Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
					
					System.Text.StringBuilder dsql=new System.Text.StringBuilder();

					dsql.AppendLine(" INSERT INTO [" + Constants.Cash.CASHGUBUN + "] ");
					dsql.AppendLine("([ID],[CODE],[IOSECTION],IOSECTIONS,ORD,SEC1, SEC2,SEC3,SEC4,WEEKS");
					dsql.AppendLine(",[IO], OBANKNAME, [IOPERSID],[MONEY], IOWRITEDATE, [TYPE], [IODATE1], [MONTH], [YEAR], INCASHCODE, INCASHORD )");
					dsql.AppendLine(" SELECT CODE, CODE,IOSECTION,IOSECTIONS,ORD,SEC1,SEC2,SEC3,SEC4,[WEEKS]");
					dsql.AppendLine(",[IO],OBANKNAME, COUNT(CODE) AS TCOUNT,Sum(MONEY) AS TSUMMONEY, convert(float, getDate()), '1', '"
						+ strIODate + "', '" + strMonth + "', '" + strYear + "', INCASHCODE, INCASHORD");
					dsql.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH + " where iodate1 = " + strIODate + " ");
					dsql.AppendLine(" GROUP BY CODE,IOSECTION,IOSECTIONS,ORD,SEC1,SEC2,SEC3,SEC4, WEEKS, IO, OBANKNAME, INCASHCODE, INCASHORD");
					result = DataAccess.Execute(dsql.ToString(), this.Name, "결산");
				}
			}
			catch(System.Exception ex)
			{
				base.DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		}

		#endregion

		/// <summary>
		/// Rebuilds every summary row for the cash year held in _cashYear and writes a history
		/// entry before and after the work. The end entry is only written when every statement
		/// succeeds; after an exception only the start entry exists.
		/// </summary>
		private void SetResAll()	// 현재 년도에 해당하는 결산을 다시 수행함
		{
			try
			{
				// 작업 로그 저장 : 시작 부분--------------------------------------------------
				string strDate = IxveNix.Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10();
				string strTime = IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType5();
				// The same one-entry list is passed to WriteHistoryCash for both the start and the
				// end record.
				ArrayList al = new ArrayList();
				al.Add(new DictionaryEntry("-1", "없음"));
				string strJob = "전체결산 시작";
				IxveNix.Win.DataAccess.WriteHistoryCash(strJob, this.Name, "전체결산", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, al, strDate, strTime);
				// ----------------------------------------------------------------------------


				// 자동 결산은 현재년도에 해당하는 모든것을 다시 결산한다)
				// A _cashYear that is not 4 characters long keeps its totals: nothing is deleted
				// that could not be rebuilt.
				if(_cashYear.Length != 4) return;
				// Removes only summary rows (TYPE '1') whose YEAR text equals _cashYear; entry
				// rows in the entry table are untouched.
				string sql = "DELETE FROM " + Constants.Cash.CASHGUBUN + " WHERE [YEAR] = '" + _cashYear + "' AND TYPE = '1'";
				int result = DataAccess.Execute(sql, this.Name, "삭제");

				System.Text.StringBuilder dsql = new System.Text.StringBuilder();

				dsql=new System.Text.StringBuilder();
				// These two updates have no date or year filter, so they fill nulls in every row
				// of the summary table, not just this year's.
				dsql.AppendLine(" UPDATE [" + Constants.Cash.CASHGUBUN + "] SET INCASHCODE = '' where  INCASHCODE is null ");
				result = DataAccess.Execute(dsql.ToString(), this.Name, "결산");


				dsql=new System.Text.StringBuilder();
				dsql.AppendLine(" UPDATE [" + Constants.Cash.CASHGUBUN + "] SET INCASHORD = 99 where  INCASHORD is null ");
				result = DataAccess.Execute(dsql.ToString(), this.Name, "결산");

				dsql=new System.Text.StringBuilder();
				dsql.AppendLine(" INSERT INTO [" + Constants.Cash.CASHGUBUN + "] ");
				dsql.AppendLine(" ([ID],[CODE],[IOSECTION],IOSECTIONS,ORD,SEC1, SEC2,SEC3,SEC4,WEEKS ");
				dsql.AppendLine(",[IO], OBANKNAME, [IOPERSID],[MONEY], IOWRITEDATE, [TYPE], [IODATE1], [MONTH], [YEAR], INCASHCODE, INCASHORD )");
				dsql.AppendLine(" SELECT CODE,CODE,IOSECTION,IOSECTIONS,ORD,SEC1,SEC2,SEC3,SEC4,[WEEKS]");
				// Unlike the daily rebuild, IODATE1 comes from each entry row and is part of the
				// GROUP BY, so one row is produced per date per key. MONTH is the first six
				// characters of IODATE1 as text, yyyyMM for a yyyyMMdd value.
				dsql.AppendLine(",[IO],OBANKNAME, COUNT(CODE) AS TCOUNT,Sum(MONEY) AS TSUMMONEY, convert(float, getDate()), '1', IODATE1, substring(convert(nvarchar,iodate1), 1,6) , '" + _cashYear + "' , INCASHCODE, INCASHORD");
				dsql.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH + " where [YEAR]  = " + _cashYear + " ");
				dsql.AppendLine(" GROUP BY IODATE1, CODE,IOSECTION,IOSECTIONS,ORD,SEC1,SEC2,SEC3,SEC4, WEEKS, IO, OBANKNAME, INCASHCODE, INCASHORD");
				
				result = DataAccess.Execute(dsql.ToString(), this.Name, "결산"); 

				base.InformationMessage("전체 결산을 완료 하였습니다.");


				// 작업 로그 저장 : 종료 부분-------------------------------------------
				strDate = IxveNix.Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10();
				strTime = IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType5();
				strJob = "전체결산 종료";
				IxveNix.Win.DataAccess.WriteHistoryCash(strJob, this.Name, "전체결산", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, al, strDate, strTime);
				// ----------------------------------------------------------------------------

			}
			catch(System.Exception ex)
			{
				base.DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		}
		

		// 재정div 정보를 가져옴
		private void btnReference_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Recomputes _cashYear from the start date every time the reference form opens;
				// SetResAll later rebuilds whichever year this left in the field.
				_cashYear = IxveNix.Win.DimodeUtils.DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, this.timeIODateStart.Value , Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
				_blSearching = false;

				// Closes any reference form already open before creating a new one, so only the
				// latest instance is wired to CallBackGetCode.
				if(frmFinaceCode != null)
				{
					frmFinaceCode.Close();
				}
				// The new form is filled with the codes for _cashYear, subscribed to
				// CallBackGetCode, and shown as an MDI child placed at this form's right edge with
				// this form's height.
				frmFinaceCode = new BraneVex.Forms.공통.참조재정코드2();
				frmFinaceCode.DrawInCode(_cashYear);
				frmFinaceCode.FormSendEvent += new Forms.공통.참조재정코드2.FormSendDataHandler(this.CallBackGetCode);
				frmFinaceCode.MdiParent = this.ParentForm;
				frmFinaceCode.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
				frmFinaceCode.Location = new System.Drawing.Point(this.Width, 0);
				frmFinaceCode.Size = new Size(frmFinaceCode.Size.Width, this.Height);
				frmFinaceCode.Tag=this;
				frmFinaceCode.Show();
			}
			catch(System.Exception ex)
			{
				base.DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{

			}
		}


		// 재정보고 코드 참조에서 
		private void CallBackGetCode(string code, string section)
		{
			try
			{
				// -1 means no item with the sent code has been found yet.
				int nGetIndex = -1;
				// SelectedIndex is moved to every item while scanning, so afterwards
				// comboInputCodeSearch rests on the matched leaf item or, without one, on the last
				// item.
				for(int i=0; i<comboInputCodeSearch.Items.Count; i++)
				{
					comboInputCodeSearch.SelectedIndex = i;
					DataRowView drow = (DataRowView)comboInputCodeSearch.Items[i];

					if(code.Equals(drow["CODE"].ToString().Trim()))
					{
						// Only a leaf row (HASCHILD "0") ends the scan. A row with children
						// records its index and a notice text but the scan goes on, so a later row
						// with the same code overrides it.
						if(drow["HASCHILD"].ToString().Equals("0"))
						{
							nGetIndex = i;
							txtCode.Text = drow["CODE"].ToString();
							txtIosection.Text = drow["FULLNAME"].ToString();
							break;
						}
						else
						{
							nGetIndex = i;
							txtCode.Text = drow["CODE"].ToString();
							txtIosection.Text = "세부항목이 아닙니다! 조회만 가능합니다";
						}
					}
				}

				if(nGetIndex > -1)
				{
					// The index found in comboInputCodeSearch is applied to comboInputCode, so
					// both combos must list their items in the same order.
					comboInputCode.SelectedIndex = nGetIndex;
				}
				else
				{
					// With no match, the code selection and both text boxes are cleared.
					comboInputCode.SelectedIndex = -1;
					txtCode.Text = "";
					txtIosection.Text = "";
				}
			}
			catch(System.Exception ex)
			{
				base.DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
				// Runs whether or not a match was found, so dvCode is always hidden after a code
				// is sent.
				dvCode.Visible = false;
			}
		}


		private void 개인헌금수입기록_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				// F1 opens the code reference form and F3 flips chkPARTNER; every other key is
				// ignored.
				if(e.KeyCode == Keys.F1)
					btnReference_Click(sender, e);
				else if(e.KeyCode == Keys.F3)
				{
					if(this.chkPARTNER.Checked)
					{
						this.chkPARTNER.Checked = false;
					}
					else
					{
						this.chkPARTNER.Checked = true;
					}

				}
			} 
			catch(System.Exception ex)
			{
				base.DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{}
		}

		

		//수입구분이 헌금이며 개인ID가 공란이거나 무명인 자료 검색
		private void btnIdNullSearch_Click(object sender, System.EventArgs e)	// 조회 : ID 없는 사람 조회
		{
			try
			{
				// Resets NumberEntered before the search runs.
				NumberEntered = false;

				string where = string.Empty;
				string order = string.Empty;
				string strSelect = string.Empty;

				ArrayList array = new ArrayList();
				ArrayList alWhere = new ArrayList();

				// 조회 조건
				alWhere.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(Convert.ToInt32(this.timeIODateStart.Value.Replace("-", "")),  Convert.ToInt32(this.timeIODateEnd.Value.Replace("-", "")))));
				// CODE is only filtered when text is present, and non-numeric text throws
				// FormatException here.
				if(txtCode.Text.Length > 0)	alWhere.Add(new DictionaryEntry("CODE", Convert.ToInt32(txtCode.Text)));
				alWhere.Add(new DictionaryEntry("IOPERS", txtName.Text)); 
				if(txtEtc.Text.Length > 0)	alWhere.Add(new DictionaryEntry("ETC", "%" + txtEtc.Text + "%"));

				alWhere.Add(new DictionaryEntry("COUNTMAN", this.comboCountMan.Text.Trim()));
				alWhere.Add(new DictionaryEntry("COUNTPART", this.comboCountPart.Text)); 
				alWhere.Add(new DictionaryEntry("PART", this.comboPart.Text));

				alWhere.Add(new DictionaryEntry("WEEKS",this.comboWeeks.Text ));
				where = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhere(alWhere, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.AND);

				// When GetWhere returns an empty string the fixed conditions start a new WHERE
				// clause; otherwise they are joined with AND. Either way only income rows (IO = 1)
				// with an empty or null IOPERSID and IOPERS not equal to '무명' are returned.
				if(where.Equals(""))
				{
					where = " WHERE IO = 1 and (IOPERSID IS NULL OR IOPERSID = '') AND IOPERS <> '무명' ";
				}
				else
				{
					where = where + " AND [IO] = 1 AND ( IOPERSID IS NULL OR IOPERSID = '') AND IOPERS <> '무명' ";
				}

				// The three order combos are passed in priority order to build the ORDER BY
				// clause.
				array.Add(comboOrder1);
				array.Add(comboOrder2);
				array.Add(comboOrder3); // 정렬 조건을 넣어줌
				order = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetOrder(array);

				strSelect = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetSelectClause(_selectAttribute, Constants.Cash.CASHGUBUNEACH, null);
				strSelect += where;
				strSelect += order;

				// 수입구분이 헌금이며 개인ID가 공란이거나 무명인 자료
				DataSet ds = DataAccess.GetDataSet(strSelect);
				this.detail1DataGridView.DataSource = ds.Tables[0];

				// Totals are computed only when rows exist: the sum of MONEY and the count of
				// column U, both shown with thousands separators. An empty result clears both
				// boxes.
				if(ds.Tables[0].Rows.Count > 0)
				{
					decimal dsum =  Convert.ToDecimal(ds.Tables[0].Compute("Sum(MONEY)", "")); txtTotal.Text =string.Format("{0:#,##0}",dsum);
					decimal dsum2 = Convert.ToDecimal(ds.Tables[0].Compute("Count(U)", "")); txtTotalCount.Text =string.Format("{0:#,##0}",dsum2);
				}
				else
				{
					txtTotal.Text = ""; txtTotalCount.Text = "";
				}

				// Keeps the last search's where and order clauses in fields so other code can
				// repeat the same query.
				_whereCondition = where;
				_orderCondition = order;
			}
			catch(System.Exception ex)
			{
				base.DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		}


		// 레지스터 읽기
		private void GetReistryInformation()
		{
			try
			{
				// RADIOSELECT : 1 or 2
				string sRadioSelect = IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "RADIOSELECT");
				// RADIOSELECT "1" checks radioMoney and "2" checks radioEtc; any other value
				// leaves both radios as they are.
				if(sRadioSelect.Equals("1"))this.radioMoney.Checked = true;
				if(sRadioSelect.Equals("2"))this.radioEtc.Checked = true;
				// Each check box is only checked when its stored value is exactly "TRUE"; a
				// missing or other value clears it.
				if(DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "CHKPARTNER").Equals("TRUE")) this.chkPARTNER.Checked = true;
				else this.chkPARTNER.Checked =false;

				// An empty value leaves the combo's current selection. A non-numeric value or an
				// index outside the item list throws, and the catch then skips every setting after
				// this one.
				if(!DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "ORDERINDEX1").Equals(""))
					this.comboOrder1.SelectedIndex = Convert.ToInt32(DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "ORDERINDEX1"));

				if(!DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "ORDERINDEX2").Equals(""))
					this.comboOrder2.SelectedIndex = Convert.ToInt32(DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "ORDERINDEX2"));

				if(!DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "ORDERINDEX3").Equals(""))
					this.comboOrder3.SelectedIndex = Convert.ToInt32(DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "ORDERINDEX3"));

				this.txtTitle.Text = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "TITLE");

				if(DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "CHKNONAME").Equals("TRUE")) this.chkNoNameOk.Checked = true;
				else this.chkNoNameOk.Checked =false;
				// COUNTMAN is restored only when LanroTec.C_ENV is not "doorae", though
				// SetReistryInformation always saves it.
				if(LanroTec.C_ENV != "doorae")
				{
					this.comboCountMan.Text = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "COUNTMAN").Trim();
				}
				if(DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "CHKNAMEDISTINCT").Equals("TRUE")) this.chkNameDistinct.Checked = true;
				else this.chkNameDistinct.Checked =false;

				if(DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "CASHAUTOWEEK").Equals("TRUE")) this.chkAutoWeek.Checked = true;
				else this.chkAutoWeek.Checked =false;

				if(DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "CASHTONG").Equals("TRUE")) this.chkGbn.Checked = true;
				else this.chkGbn.Checked =false;

				if(DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "CASHAUTOPLAN").Equals("TRUE")) this.chkPlan.Checked = true;
				else this.chkPlan.Checked =false;

			}
			catch(System.Exception ex)
			{
				base.DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		}

		// 레지스터 쓰기
		private void SetReistryInformation()
		{			
			// Writes each option read by GetReistryInformation back under the same OFFERINGINPUT
			// keys; check boxes are stored as "TRUE" or "FALSE".
			try
			{
				// 운영구분 저장
				// RADIOSELECT : 1 or 2
				if(this.radioMoney.Checked) IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "RADIOSELECT", "1");
				// When neither radio is checked, RADIOSELECT is not written and keeps its earlier
				// value.
				if(this.radioEtc.Checked) IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "RADIOSELECT", "2");

				// 구역대상자
				if(this.chkPARTNER.Checked)IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "CHKPARTNER", "TRUE");
				else IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "CHKPARTNER", "FALSE");

				// 무명이름을 붙인다
				if(this.chkNoNameOk.Checked)IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "CHKNONAME", "TRUE");
				else IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "CHKNONAME", "FALSE");


				// 정렬조건
				IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "ORDERINDEX1",this.comboOrder1.SelectedIndex.ToString());
				// An order combo with no selection is stored as "-1", which reads back as
				// SelectedIndex -1, meaning no selection.
				IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "ORDERINDEX2",this.comboOrder2.SelectedIndex.ToString());
				IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "ORDERINDEX3",this.comboOrder3.SelectedIndex.ToString());

				// 헌금주제
				IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "TITLE",this.txtTitle.Text);

				// 계수자 구역 하고 전체는 다를 수 있다
				IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "COUNTMAN",this.comboCountMan.Text);

				// 같은 이름자료는 보지 않는다

				if(this.chkNameDistinct.Checked)IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "CHKNAMEDISTINCT", "TRUE");
				else IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "CHKNAMEDISTINCT", "FALSE");

				// 주번호 자동 


				if(this.chkAutoWeek.Checked)
				{	IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "CASHAUTOWEEK", "TRUE");}
				else
				{	IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "CASHAUTOWEEK", "FALSE");}

				// 입력 전체구분 파일명
				if(this.chkGbn.Checked)
				{	IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "CASHTONG", "TRUE");}
				else
				{	IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "CASHTONG", "FALSE");}

				// 목표입력
				if(this.chkPlan.Checked)
				{	IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "CASHAUTOPLAN", "TRUE");}
				else
				{	IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGINPUT", "CASHAUTOPLAN", "FALSE");}
			}
			catch(System.Exception ex)
			{
				base.DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{

			}
		}

		



		private void btnClose_Click(object sender, System.EventArgs e)
		{		
			try
			{
				// The rebuild runs when the LanroTec.CASHRESYN setting is empty or "Y".
				if(LanroTec.CASHRESYN.Equals("") || LanroTec.CASHRESYN.Equals("Y"))
				{
					SetResDay2();
				}

				// Closing raises FormClosed, which runs SetResDay2 again under the same condition;
				// this repeat produces the same rows because each date's old rows are deleted
				// first.
				this.Close();

			}
			catch(System.Exception ex)
			{
				base.DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		}



		private void comboYear_Leave(object sender, EventArgs e)
		{
			try
			{
				// Recomputes both date pickers from the year text and month, passed by ref;
				// SelectedIndex + 1 turns the first item (index 0) into month 1.
				DimodeDate.MakeDayFromTo8(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, comboYear.Text, comboMonth.SelectedIndex+1, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD, ref this.timeIODateStart, ref this.timeIODateEnd);

				// Clears the code selection and its text boxes so no code stays selected across a
				// change of period.
				comboInputCode.SelectedIndex = -1;
				comboInputCode.Text = "";
				txtCode.Text = "";
				txtIosection.Text = "";
			}
			catch(System.Exception ex)
			{
				base.DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{

			}
		}

		private void txtEtc_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				// Enter saves the entry at once through btnNew_Click when radioEtc is checked;
				// otherwise focus moves to btnNew.
				if(e.KeyValue == 13 || e.KeyData == Keys.Return)
				{
					if(radioEtc.Checked)
					{
						btnNew_Click(sender, e);
					}
					else
					{
						btnNew.Focus();
					}
				}

			}
			catch(System.Exception ex)
			{
				base.DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		}

		private void 개인헌금수입기록_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
		{
			try
			{
				if(LanroTec.CASHRESYN.Equals("") || LanroTec.CASHRESYN.Equals("Y"))
				{
					SetResDay2();
				}

				// Options are saved after the rebuild, so a rebuild failure reported in the catch
				// skips saving them.
				SetReistryInformation();

				
				// Closes the reference form and the span selection form if open, as they are
				// separate windows that remain open after this form closes.
				if(frmFinaceCode != null)
				{
					frmFinaceCode.Close();
				}
				if(_frmSpanSelect != null)
				{
					_frmSpanSelect.Close();
				}

			}
			catch(System.Exception ex)
			{
				base.DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{

			}
		}
	}
}
