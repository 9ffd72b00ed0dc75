/*
 * Handles the search, lookup and entry events of an income-record form. Clicking an item in
 * lstCodeSearch builds WHERE, ORDER and SELECT text through SQLStringBuilder, loads the matching
 * rows into detail1DataGridView, shows their sum and count, and then refreshes the summary grids.
 * A phone-number lookup (txtCASHINCOMEOPTION1) or a name lookup (txtName) fills the same identity,
 * contact, range and partner fields, then may pull the planned amount through GetPlanMoney and the
 * last remark through GetLastEtc. Form state is shared: txtCode and txtId must hold values before
 * GetPlanMoney queries anything, and the list click leaves its filter, order and query text in
 * fields. IsEpehEndPlanMoney checks whether a person's received total for a code has reached the
 * planned total.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Resources;
using System.Text;
using IxveNix.Win;

namespace BraneVex.Forms.수입기록
{
	public partial class 기둥개인헌금수입기록 : DimodeBaseSDI
	{
		#region 코드

		/// <summary>
		/// Reloads the detail grid for the clicked list item. The item text is split on '/' and the
		/// second part becomes the U filter, so "A/123" filters on U = 123. An item without '/'
		/// only clears the code information.
		/// </summary>
		private void lstCodeSearch_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Clearing happens before the selection check, so a click that selects nothing
				// still leaves the code fields empty.
				ClearCodeInformation();  //코드정보초기화

				if (lstCodeSearch.SelectedIndex > -1)
				{
					string[] sTemp = lstCodeSearch.SelectedItem.ToString().Split('/');
					if (sTemp.Length > 1)
					{
						// alWhereKeys only feeds the stored _whereCondition, and alKeys feeds the
						// SELECT builder. Both carry the same U filter value.
						ArrayList alWhereKeys = new ArrayList();

						ArrayList alKeys = new ArrayList();
						ArrayList alValues = new ArrayList();
						ArrayList alControls = new ArrayList();
						alKeys.Add(new System.Collections.DictionaryEntry("U", sTemp[1]));

						// Any order combo with no selection is set to index 1, so GetOrder and
						// GetSelectClause get a chosen value from all three controls.
						if (comboOrder1.SelectedIndex.Equals(-1)) comboOrder1.SelectedIndex = 1;
						if (comboOrder2.SelectedIndex.Equals(-1)) comboOrder2.SelectedIndex = 1;
						if (comboOrder3.SelectedIndex.Equals(-1)) comboOrder3.SelectedIndex = 1;

						alControls.Add(comboOrder1);
						alControls.Add(comboOrder2);
						alControls.Add(comboOrder3);

                        alWhereKeys.Add(new System.Collections.DictionaryEntry("U", sTemp[1]));

                        // The results go into fields rather than locals, so other members of the
                        // form can reuse the last filter and sort order.
                        _whereCondition = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhere(alWhereKeys, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.AND);
						_orderCondition = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetOrder(alControls);

						// Select 문구 작성
                        string strQuery = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetSelectClause(_selectAttribute, Constants.Cash.CASHGUBUNEACH, alKeys, alControls);

						// Keeps the exact query text that filled the grid.
						_writeSearchString = strQuery;

                        DataSet ds = DataAccess.GetDataSet(strQuery);
						// The old source is detached before the new table is attached, so the grid
						// is bound fresh to the new result.
						detail1DataGridView.DataSource = null;
						detail1DataGridView.DataSource = ds.Tables[0];

						// Compute runs only on a non-empty table, because Sum over zero rows
						// yields DBNull, which Convert.ToDecimal rejects. With no rows, both total
						// boxes are blanked rather than set to 0.
						if (ds.Tables[0].Rows.Count > 0)
						{
							// For example, MONEY values 10000 and 25000 give 35000, shown as
							// "35,000". Count(U) counts the rows with a non-null U.
							decimal totalamt = Convert.ToDecimal(ds.Tables[0].Compute("Sum(MONEY)",""));
							txtTotal.Text = string.Format("{0:#,##0}",totalamt);

							decimal totalcout = Convert.ToDecimal(ds.Tables[0].Compute("Count(U)",""));
							txtTotalCount.Text = string.Format("{0:#,##0}",totalcout);
						}
						else
						{
							txtTotal.Text = "";
							txtTotalCount.Text = "";
						}

						ApplyStyle();

						// The Tags remember the date range that was in effect when this grid was
						// loaded.
						timeIODateStart.Tag = timeIODateStart.Value;
						timeIODateEnd.Tag = timeIODateEnd.Value;

						// Called with null sender and args, so that handler cannot rely on either
						// argument.
						tabSummaryGrids_SelectedIndexChanged(null,null);

						// The per-cash and per-tong summaries are refilled only while chkGbn is
						// ticked.
						if (chkGbn.Checked) 
						{
							FillSumByCash();
							FillSumByTong();
						}  
					}
				}
			}
			catch (Exception ex)
			{
				// Any failure while building, querying or binding is reported with the form name.
				// The grid and totals may then be only partly updated.
				DisplayError(this.Name,ex.Message,ex);
			}
			finally
			{ 
			}
		}



		private void lstCodeSearch_SelectedIndexChanged(object sender, System.EventArgs e)
		{
        }
		/// <summary>
		/// Loads the planned amount only when the box becomes checked. Unchecking leaves the
		/// current field values as they are.
		/// </summary>
		private void chkPlan_CheckedChanged(object sender, System.EventArgs e)
		{
			try
			{
				if (chkPlan.Checked)
				{
					GetPlanMoney();
				}
			}
			catch (Exception ex)
			{
				DisplayError(this.Name,ex.Message,ex);
			}
			finally
			{ 
			}
		}

		/// <summary>
		/// Looks up the plan record for the current code and person in the cash year that contains
		/// the start date. Depending on the environment, it writes either the remark or the amount
		/// into the form.
		/// </summary>
		private void GetPlanMoney()
		{
			try
			{
				// The cash year comes from timeIODateStart combined with the configured cash-year
				// rules.
				string sCashYear = IxveNix.Win.DimodeUtils.DimodeDate.GetCashYear(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
				string Etc = string.Empty;
				double PlanMoney = 0.0;

				// txtCode and txtId must both be non-empty and not "0". Otherwise nothing is
				// queried and no field changes.
				if (!txtCode.Text.Equals("") && !(txtCode.Text.Equals("0")) && !txtId.Text.Equals("") && !txtId.Text.Equals("0"))
				{
                    object[] oResult = IxveNix.Win.DimodeUtils.CashCode.GetPlanData(IxveNix.Win.Constants.LanroTec.PLANMONTHUSEYWN, Constants.Cash.CASHGUBUNPLAN, sCashYear.Trim(), txtCode.Text, txtId.Text);
					// This direct cast requires oResult[0] to be a boxed double. Any other type
					// throws, and the catch below reports it.
					PlanMoney = (double)oResult[0];
					// In the "eunpha" environment, the second result element goes to txtEtc and
					// txtMoney is left alone. Elsewhere the plan amount fills txtMoney, so 50000.0
					// shows as "50000".
					if(IxveNix.Win.Constants.LanroTec.C_ENV.Equals("eunpha"))
					{
						Etc = oResult[1].ToString();
						txtEtc.Text = Etc;
					}
					else
					{
						txtMoney.Text = PlanMoney.ToString();
					}
				}
			}
			catch (Exception ex)
			{
				DisplayError(this.Name,ex.Message,ex);
			}
			finally
			{ 
			}
		}

		/// <summary>
		/// Returns true when the person's summed MONEY in the EACH table has reached the summed
		/// plan for the code. For example, plan 120000 with 130000 received gives true, and 100000
		/// received gives false.
		/// </summary>
		private bool IsEpehEndPlanMoney(string code, int personid)
		{
			// Starts as false, so any input check or query that finds nothing leaves the answer
			// false.
			bool blResult = false;

			// There is no catch block, so database or conversion errors skip the return and
			// propagate to the caller.
			try
			{
				// The code must be all digits and personid must be positive, because both are
				// written straight into the SQL text. Otherwise nothing is queried.
				if(!code.Equals("") && personid > 0 && System.Text.RegularExpressions.Regex.IsMatch(code, "^[0-9]+$"))
				{
					StringBuilder sbPlanQuery = new StringBuilder();
					sbPlanQuery.Append(" SELECT SUM(MONEY) PM ");
					sbPlanQuery.Append(" FROM " + Constants.Cash.CASHGUBUNPLAN);
					sbPlanQuery.Append(" WHERE [CODE] = " + code);
					sbPlanQuery.Append(" AND [IOPERSID] = " + personid);
					// With GROUP BY, no matching records means no row at all, so the row-count
					// checks below test "has a plan" and "has payments".
					sbPlanQuery.Append(" GROUP BY IOPERSID ");
					DataSet dsPlanSet = DataAccess.GetDataSet(sbPlanQuery.ToString());
					if(dsPlanSet.Tables[0].Rows.Count > 0)
					{
						StringBuilder sbCashQuery = new StringBuilder();
						sbCashQuery.Append(" SELECT SUM(MONEY) CM ");
						sbCashQuery.Append(" FROM " + Constants.Cash.CASHGUBUNEACH);
						sbCashQuery.Append(" WHERE [CODE] = " + code);
						sbCashQuery.Append(" AND [IOPERSID] = " + personid);
						sbCashQuery.Append(" GROUP BY IOPERSID ");
						DataSet dsCashSet = DataAccess.GetDataSet(sbCashQuery.ToString());
						// A person with a plan but no received rows stays false.
						if(dsCashSet.Tables[0].Rows.Count > 0)
						{
                            decimal PlanMoney = Convert.ToDecimal(IxveNix.Win.DimodeUtils.Code.GetZero(dsPlanSet.Tables[0].Rows[0]["PM"].ToString()));
                            decimal CashMoney = Convert.ToDecimal(IxveNix.Win.DimodeUtils.Code.GetZero(dsCashSet.Tables[0].Rows[0]["CM"].ToString()));
							// Equality counts as reached: plan 50000 with 50000 received gives
							// true.
							if (CashMoney >= PlanMoney)
							{
								blResult = true;
							}
						}
					}
				}
			}
			finally
			{}

			return blResult;
		}

		#endregion

		/// <summary>
		/// On a left-button release, shows the sum of MONEY over all selected rows. In
		/// single-select mode it shows "0".
		/// </summary>
		private void detail1DataGridView_CellMouseUp(object sender, DataGridViewCellMouseEventArgs e)
		{
			if(e.Button == MouseButtons.Left)
            {
                if (detail1DataGridView.MultiSelect)
                {
                    try
                    {
                        decimal MultitSelectedTotal = 0;

                        foreach (DataGridViewRow dr in detail1DataGridView.SelectedRows)
                        {
                            // Each cell value passes through GetZero before conversion, and every
                            // selected row is added.
                            decimal ddd = Convert.ToDecimal(IxveNix.Win.DimodeUtils.Code.GetZero(dr.Cells["MONEY"].Value).ToString());
                            MultitSelectedTotal = MultitSelectedTotal + ddd;
                        }
                        // The all-# pattern gives "1,234.5" for 1234.5, and an empty string when
                        // the total is 0.
                        txtMultySelectedTotal.Text = MultitSelectedTotal.ToString("###,###,###.##");
                    }
                    catch
                    {
                        // Any cell that fails conversion resets the shown total to "0".
                        txtMultySelectedTotal.Text = "0";
                    }
                }
                else
                {
                    txtMultySelectedTotal.Text = "0";
                }
            }
		}
        
        #region Events

        /// <summary>
        /// On Enter, looks up people by the number in txtCASHINCOMEOPTION1 and fills the form from
        /// a single match.
        /// </summary>
        private void txtFREECODE1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                try
                {
                    // A blank number returns at once. Because the return is inside try, the focus
                    // move at the end is skipped as well.
                    if (txtCASHINCOMEOPTION1.Text.Equals(""))
                        return;

                    BraneVex.Forms.공통.교인선택 WD = new BraneVex.Forms.공통.교인선택();
                    DataTable dt = new DataTable();
                    dt = WD.GetPersonHandPhoneInfomation(IxveNix.Win.Constants.LanroTec.USEENCYPTOPT, Constants.EVNKEY, txtCASHINCOMEOPTION1.Text, false);

                    // With no match, the id is cleared and a message shown. The early return keeps
                    // focus where it is.
                    if (dt.Rows.Count == 0)
                    {
                        txtId.Text = "";
                        InformationMessage("입력한번호 [" + txtCASHINCOMEOPTION1.Text + "]가 교적에 존재하지 않습니다.", IsSound);
                        return;
                    }
                    else if (dt.Rows.Count == 1)
                    {
                        // Only exactly one match fills the fields. Several matches fill nothing,
                        // but focus still moves to txtMoney.
                        txtId.Text = dt.Rows[0]["ID"].ToString();

                        // When chkNameDistinct is ticked, the NAMEDISTINCT suffix is appended
                        // directly to the name.
                        if (chkNameDistinct.Checked)
                            txtName.Text = dt.Rows[0]["NAME"].ToString() + dt.Rows[0]["NAMEDISTINCT"].ToString();
                        else
                            txtName.Text = dt.Rows[0]["NAME"].ToString();
                        txtHid.Text = dt.Rows[0]["HID"].ToString();
                        lablId.Text = dt.Rows[0]["ID"].ToString();
                        // The "dcjc" environment shows the G and G1 columns in place of the three
                        // phone columns.
                        if (IxveNix.Win.Constants.LanroTec.C_ENV == "dcjc")
                        {
                            txtTel.Text = dt.Rows[0]["G"].ToString() + " " + dt.Rows[0]["G1"].ToString();
                        } else
                        {
                            txtTel.Text = dt.Rows[0]["HANDPHONE"].ToString() + " " + dt.Rows[0]["TEL"].ToString() + " " + dt.Rows[0]["OFFTEL"].ToString();
                        }
                        txtADDR.Text = dt.Rows[0]["GUGUN"].ToString() + " " + dt.Rows[0]["DONG"].ToString() + " " + dt.Rows[0]["BUNJI"].ToString();
                        lblBirth.Text = dt.Rows[0]["BIRTH"].ToString();
                        lblCvname.Text = dt.Rows[0]["CVNAME1"].ToString();

                        // A range depth of "4" adds RANGE3. Any other depth shows three range
                        // parts.
                        if (IxveNix.Win.Constants.LanroTec.RANGEDEPTH.Equals("4"))
                        {
                            txtRange.Text = dt.Rows[0]["RANGE"].ToString() + " " + dt.Rows[0]["RANGE1"].ToString() + " " +
                            dt.Rows[0]["RANGE2"].ToString() + " " + dt.Rows[0]["RANGE3"].ToString();
                        }
                        else
                        {
                            txtRange.Text = dt.Rows[0]["RANGE"].ToString() + " " + dt.Rows[0]["RANGE1"].ToString() + " " +
                            dt.Rows[0]["RANGE2"].ToString();
                        }

                        // Runs after txtId is set, since GetPlanMoney needs a non-empty id.
                        if (chkPlan.Checked)
                        {
                            GetPlanMoney();
                        }

                        if (chkPARTNER.Checked)
                        {
                            // In fixed-partner mode, the partner name and phone are shown only
                            // when IsPartnerRegman is true for this id. Otherwise both partner
                            // fields are cleared.
                            if (IxveNix.Win.Constants.LanroTec.PARTNERREGYN.Equals("Y"))//고정파트너
                            {
                                if (IxveNix.Win.DimodeUtils.PTable.IsPartnerRegman(txtId.Text))//가족중에 파트너가 있으면...
                                {
                                    lblPartner.Text = dt.Rows[0]["PARTNER"].ToString() + " " + IxveNix.Win.DimodeUtils.PTable.GetCellPhoneById(Constants.EVNKEY, dt.Rows[0]["PARTNERID"].ToString());
                                    txtPartner.Text = dt.Rows[0]["PARTNER"].ToString();
                                }
                                else
                                {
                                    lblPartner.Text = string.Empty;
                                    txtPartner.Text = string.Empty;
                                }
                            }
                            else
                            {
                                // A partner id that is empty or "0" shows only the stored partner
                                // name, without looking up a partner record.
                                string partnerid = dt.Rows[0]["PARTNERID"].ToString();

                                if (partnerid.Equals("") || partnerid.Equals("0"))
                                {
                                    lblPartner.Text = dt.Rows[0]["PARTNER"].ToString();
                                    txtPartner.Text = dt.Rows[0]["PARTNER"].ToString();
                                }
                                else
                                {
                                    공통.교인선택 gc = new 공통.교인선택();

                                    WD = new BraneVex.Forms.공통.교인선택();
                                    WD.IsGyoinMan = chkMember.Checked;
                                    DataTable Pdt = IxveNix.Win.DimodeUtils.PTable.GetPinfoByid(IxveNix.Win.Constants.LanroTec.USEENCYPTOPT, Constants.EVNKEY, partnerid, IxveNix.Win.Constants.TableNames.PTABLE);

                                    // With exactly one partner record whose STATE is one of the
                                    // three listed death terms, the partner fields are blanked.
                                    // With any other state, name and phone are shown. Zero or
                                    // several records show the name only.
                                    if (Pdt.Rows.Count == 1)
                                    {
                                        if (Pdt.Rows[0]["STATE"].ToString().Equals("별세") || Pdt.Rows[0]["STATE"].ToString().Equals("소천") || Pdt.Rows[0]["STATE"].ToString().Equals("사망"))
                                        {
                                            lblPartner.Text = string.Empty;
                                            txtPartner.Text = string.Empty;
                                        }
                                        else
                                        {
                                            lblPartner.Text = dt.Rows[0]["PARTNER"].ToString() + " " + IxveNix.Win.DimodeUtils.PTable.GetCellPhoneById(Constants.EVNKEY, dt.Rows[0]["PARTNERID"].ToString());
                                            txtPartner.Text = dt.Rows[0]["PARTNER"].ToString();
                                        }
                                    }
                                    else
                                    {
                                        lblPartner.Text = dt.Rows[0]["PARTNER"].ToString();
                                        txtPartner.Text = dt.Rows[0]["PARTNER"].ToString();
                                    }
                                }
                            }
                        }

                        // Runs last on the single-match path, after the plan and partner fields
                        // are set.
                        GetLastEtc();
                    }
                }
                catch (Exception ex)
                {
                    DisplayError(this.Name, ex.Message, ex);
                }

                // Reached after a single match, several matches or a caught error. The early
                // returns above skip it.
                txtMoney.Focus();
            }
        }

        /// <summary>
        /// Tab or Enter in the name box either skips to the amount or looks the name up.
        /// </summary>
        private void txtName_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // KeyData includes modifiers, so Shift+Tab or Ctrl+Enter do not match.
            if (new List<Keys> { Keys.Tab, Keys.Return }.Contains(e.KeyData))
            {
                // With chkNoId ticked, no lookup happens and focus moves to the amount box.
                if ( chkNoId.Checked)
                {
                    txtMoney.Focus();
                }
                else
                {
                    // Marks the key as input for this control, so it is not used for focus
                    // navigation before the lookup below.
                    e.IsInputKey = true;
                    if (txtName.Text.Trim() == string.Empty) { return; }
                    DataTable dt = new DataTable();

                    // Read per CASHGUBUN from the registry. A value of "6" makes the lookup end by
                    // calling btnNew_Click.
                    string sIOORDER = IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "ENV", "IOORDER_" + Constants.Cash.CASHGUBUN);  //비고순서

                    // Re-confirmation is on unless the registry value is exactly "1", so a missing
                    // value keeps it on.
                    bool isReConfirm = !IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "NAMERECONFIRM", "IOORDER_" + Constants.Cash.CASHGUBUN).Equals("1");

                    // When CASHUSERPDELETEYN is "Y", the lookup goes through 교인보류선택. Otherwise it
                    // goes through 교인선택, with IsGyoinMan taken from chkMember.
                    if (IxveNix.Win.Constants.LanroTec.CASHUSERPDELETEYN.Equals("Y"))
                    {
                        BraneVex.Forms.공통.교인보류선택 HD = new BraneVex.Forms.공통.교인보류선택();
                        dt = HD.GetPersonInfomation(IxveNix.Win.Constants.LanroTec.USEENCYPTOPT, Constants.EVNKEY, txtName.Text, chkMember.Checked);
                    }
                    else
                    {
                        BraneVex.Forms.공통.교인선택 WD = new BraneVex.Forms.공통.교인선택();
                        WD.IsGyoinMan = chkMember.Checked;
                        dt = WD.GetPersonInfomation(IxveNix.Win.Constants.LanroTec.USEENCYPTOPT, Constants.EVNKEY, txtName.Text, chkMember.Checked);
                    }

                    if (dt.Rows.Count == 0)
                    {
                        txtId.Text = "";

                        #region 신규자 수입기록
                        if (sIOORDER.Equals("6"))
                        {
                            if (chkNoId.Checked)
                            {
                                btnNew_Click(sender, e);
                                return;
                            }
                        }
                        #endregion

                        // In the confirm dialog, Enter continues to the amount box and Escape
                        // returns to the name box.
                        if (isReConfirm)
                        {
                            string sMessage = string.Format("[{0}] 는 교적에없습니다." + Environment.NewLine + "계속 입력원하시면 Enter를 취소는 Esc를 눌러주세요.",
                                                                      txtName.Text);
                            if (ConfirmMessage(sMessage, Keys.Return, Keys.Escape) == DialogResult.OK)
                            {
                                txtMoney.Focus();
                            }
                            else
                            {
                                txtName.Select();
                            }
                        }
                        else
                        {
                            // Without re-confirmation, the user is only informed and the cursor
                            // moves on to the amount.
                            InformationMessage("입력자 [" + txtName.Text + "] 는 교적에 존재하지 않습니다.", IsSound);
                            txtMoney.Focus();
                        }

                    }
                    else if (dt.Rows.Count > 0)
                    {
                        // Unlike the phone lookup, the first row is used even when several people
                        // match the name.
                        txtMoney.Focus();
                        string sCASHID = dt.Rows[0]["CASHID"].ToString();
                        string sid = dt.Rows[0]["ID"].ToString();
                        string sHID = dt.Rows[0]["HID"].ToString();
                        string sName = dt.Rows[0]["NAME"].ToString();
                        string sNameDistinct = dt.Rows[0]["NAMEDISTINCT"].ToString();
                        string strTel = dt.Rows[0]["G"].ToString();
                        string strTel1 = dt.Rows[0]["G1"].ToString();
                        string sGUGUN = dt.Rows[0]["GUGUN"].ToString();
                        string sDONG = dt.Rows[0]["DONG"].ToString();
                        string sBUNJI = dt.Rows[0]["BUNJI"].ToString();
                        string sRANGE = dt.Rows[0]["RANGE"].ToString();
                        string sRANGE1 = dt.Rows[0]["RANGE1"].ToString();
                        string sRANGE2 = dt.Rows[0]["RANGE2"].ToString();
                        string sRANGE3 = dt.Rows[0]["RANGE3"].ToString();
                        // Always joins four parts, so an empty RANGE3 leaves a trailing space. The
                        // range depth setting is not checked on this path.
                        string sPersonRange = string.Format("{0} {1} {2} {3}", sRANGE, sRANGE1, sRANGE2, sRANGE3);

                        string sSTELNO = dt.Rows[0]["HANDPHONE"].ToString();
                        string sTEL1 = dt.Rows[0]["TEL"].ToString();
                        string sOFFTEL = dt.Rows[0]["OFFTEL"].ToString();
                        string sBirth = dt.Rows[0]["BIRTH"].ToString();
                        string sCvname = dt.Rows[0]["CVNAME"].ToString(); //세례명
                        string sCvname1 = dt.Rows[0]["CVNAME1"].ToString(); //세례명
                        string sPersonTel = string.Format("{0} {1} {2}", sSTELNO, sTEL1, sOFFTEL);

                        txtcashid.Text = sCASHID;
                        lablId.Text = sid;
                        txtId.Text = sid;
                        txtHid.Text = sHID;
                        // The name is rewritten with the record's form, plus the suffix when
                        // chkNameDistinct is ticked.
                        txtName.Text = sName + (chkNameDistinct.Checked ? sNameDistinct : string.Empty);
                        lblBirth.Text = sBirth;
                        lblCvname.Text = sCvname1;
                        txtRange.Text = sPersonRange;
                        txtADDR.Text = dt.Rows[0]["GUGUN"].ToString() + " " + dt.Rows[0]["DONG"].ToString() + " " + dt.Rows[0]["BUNJI"].ToString();
                        // As on the phone path, "dcjc" shows G and G1 instead of the joined phone
                        // numbers.
                        if (IxveNix.Win.Constants.LanroTec.C_ENV == "dcjc")
                        {
                            txtTel.Text = string.Format("{0} {1}", strTel, strTel1);
                        } else
                        {
                            txtTel.Text = sPersonTel;
                        }

                        // Runs after txtId is set, so GetPlanMoney sees the found person.
                        if (chkPlan.Checked) GetPlanMoney();

                        // On this path, the last remark is fetched before the partner fields are
                        // filled.
                        GetLastEtc();

                        if (chkPARTNER.Checked)
                        {
                            string psname = dt.Rows[0]["PARTNER"].ToString();
                            string pid = dt.Rows[0]["PARTNERID"].ToString();

                            // The partner name is shown first, then adjusted below when a partner
                            // id exists.
                            lblPartner.Text = txtPartner.Text = psname;

                            if (!pid.Equals(string.Empty) && !pid.Equals("0"))
                            {
                                // In fixed-partner mode with a registered partner, the phone is
                                // appended. Otherwise a single partner record in one of the three
                                // death states blanks both fields. Zero or several records keep
                                // the plain name.
                                if (IxveNix.Win.Constants.LanroTec.PARTNERREGYN.Equals("Y") && IxveNix.Win.DimodeUtils.PTable.IsPartnerRegman(txtId.Text))
                                {
                                    lblPartner.Text = lblPartner.Text + " " + IxveNix.Win.DimodeUtils.PTable.GetCellPhoneById(Constants.EVNKEY, dt.Rows[0]["PARTNERID"].ToString());
                                }
                                else
                                {
                                    DataTable Pdt = IxveNix.Win.DimodeUtils.PTable.GetPinfoByid(IxveNix.Win.Constants.LanroTec.USEENCYPTOPT, Constants.EVNKEY, pid, IxveNix.Win.Constants.TableNames.PTABLE);

                                    if (Pdt.Rows.Count == 1)
                                    {
                                        if (new List<string> { "별세", "소천", "사망" }.Contains(Pdt.Rows[0]["STATE"].ToString()))
                                        {
                                            lblPartner.Text = string.Empty;
                                            txtPartner.Text = string.Empty;
                                        }
                                    }
                                }
                            }
                        }

                        // With IOORDER "6", a new entry is started after all fields are filled.
                        if (sIOORDER.Equals("6"))// 신규자 수입기록
                        {
                            btnNew_Click(sender, e);
                        }

                    }
                }
            }
        }

        /// <summary>
        /// On Enter with a non-blank cash id, loads the person through GetinfoByCashid. KeyValue 13
        /// and Keys.Return are the same key.
        /// </summary>
        private void txtcashid_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == 13 || e.KeyCode == Keys.Return)
                {
                    if (!txtcashid.Text.Trim().Equals(""))
                    {
                        GetinfoByCashid();
                    }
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

        private void txtcashid_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Only digits and backspace (char 8) pass. Any other typed character is marked
                // handled and never reaches the box.
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)8)
                {
                    e.Handled = true;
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



        #endregion

        /// <summary>
        /// Disposes the components container only on an explicit Dispose (disposing true), then
        /// always calls the base class.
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
	}
}
