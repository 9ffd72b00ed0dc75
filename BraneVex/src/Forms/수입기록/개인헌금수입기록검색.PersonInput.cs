/*
 * Backs a search-and-entry form for one person's income records: it exports the grid rows to a new
 * Excel worksheet, looks up a person by the typed ID and fills the detail fields, filters
 * keystrokes in the ID and amount boxes, and reacts to changes of the start date. Keystroke
 * filtering for the amount box is split across two handlers that share the NumberEntered flag:
 * KeyDown decides and sets it, and the KeyPress raised for the same key reads it. A start-date
 * change recomputes _cashYear, refills both code combos for that year, and sets _curJu. The two
 * Res buttons reuse the same _cashYear calculation, and behaviour branches throughout on LanroTec
 * configuration values such as C_ENV.
 */
using System;
using System.Data;
using System.Windows.Forms;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win.Controls;
using IxveNix.Win;
using Excel = Microsoft.Office.Interop.Excel;

namespace BraneVex.Forms.수입기록
{

	/// <summary>
	/// 개인헌금수입기록검색.
	/// </summary>
	public partial class 개인헌금수입기록검색 : DimodeBaseSDI
	{
		private void btnExcel_Click(object sender, EventArgs e)
		{
			// Declared outside the try so the catch block can quit and release the Excel instance
			// if any step fails; on success the instance is left open and visible for the user.
			Excel.Application excelAppHs = null;
			try
			{
				// An empty grid returns before Excel is started, so no workbook is created and no
				// message is shown.
				if (detail1DataGridView.Rows.Count == 0)
					return;

				// Row 1 holds headers and data starts at row 2; numRow ends one past the last data
				// row, which is where the total goes.
				int numRow = 1;
				excelAppHs = new Excel.ApplicationClass();
				Excel._Workbook excelWorkbookHs =
					((Excel._Application)excelAppHs).Workbooks.Add(System.Reflection.Missing.Value);
				Excel._Worksheet excelWorksheetHs =
					(Excel._Worksheet)excelWorkbookHs.ActiveSheet;
                
				// The form is disabled while cells are written and re-enabled on both the success
				// path and the catch path.
				this.Enabled = false;
				excelWorksheetHs.Cells[numRow, 1] = "년도";
				excelWorksheetHs.Cells[numRow, 2] = "전표번호";
				excelWorksheetHs.Cells[numRow, 3] = "CODE";
				excelWorksheetHs.Cells[numRow, 4] = "날짜";
				excelWorksheetHs.Cells[numRow, 5] = "전체항목";
				excelWorksheetHs.Cells[numRow, 6] = "분류항목";
				excelWorksheetHs.Cells[numRow, 7] = "ID";
				excelWorksheetHs.Cells[numRow, 8] = "이름";
				excelWorksheetHs.Cells[numRow, 9] = "금액";
				excelWorksheetHs.Cells[numRow, 10] = "배우자";
				excelWorksheetHs.Cells[numRow, 11] = "비고";
				excelWorksheetHs.Cells[numRow, 12] = "1단계명칭";
				excelWorksheetHs.Cells[numRow, 13] = "2단계명칭";
				excelWorksheetHs.Cells[numRow, 14] = "3단계명칭";
				excelWorksheetHs.Cells[numRow, 15] = "4단계명칭";
				// Columns 1 to 15 are common; from column 16 on, the headers depend on C_ENV and
				// must match the per-row branches below column for column.
				if (LanroTec.C_ENV.Equals("ixlelix"))
					excelWorksheetHs.Cells[numRow, 16] = "교회";
                if (LanroTec.C_ENV.Equals("elleto"))
                {
                    excelWorksheetHs.Cells[numRow, 16] = "주";
                    excelWorksheetHs.Cells[numRow, 17] = "예배";
                }
                if (LanroTec.C_ENV.Equals("velritix"))
                {
                    excelWorksheetHs.Cells[numRow, 16] = "부";
                    excelWorksheetHs.Cells[numRow, 17] = "계전자";
                    excelWorksheetHs.Cells[numRow, 18] = "주";
                    excelWorksheetHs.Cells[numRow, 19] = "계전그룹";
                    excelWorksheetHs.Cells[numRow, 20] = "코드명칭";
                    excelWorksheetHs.Cells[numRow, 21] = "수입구분";
                    excelWorksheetHs.Cells[numRow, 22] = "은행";
                }
                if (LanroTec.C_ENV.Equals("dortaria"))
                {
                    excelWorksheetHs.Cells[numRow, 16] = "나이";
                    excelWorksheetHs.Cells[numRow, 17] = "교구";
                }
                numRow++;

                System.Text.StringBuilder subSql = new System.Text.StringBuilder();
				foreach (DataGridViewRow row in detail1DataGridView.Rows)
				{
                    excelWorksheetHs.Cells[numRow, 1] = row.Cells["YEAR"].Value.ToString();
					excelWorksheetHs.Cells[numRow, 2] = row.Cells["SLIP"].Value.ToString();
					excelWorksheetHs.Cells[numRow, 3] = row.Cells["CODE"].Value.ToString();
					excelWorksheetHs.Cells[numRow, 4] = row.Cells["IODATE1"].Value.ToString();
					excelWorksheetHs.Cells[numRow, 5] = row.Cells["IOSECTION"].Value.ToString();
					excelWorksheetHs.Cells[numRow, 6] = row.Cells["IOSECTIONS"].Value.ToString();
					excelWorksheetHs.Cells[numRow, 7] = row.Cells["IOPERSID"].Value.ToString();
					excelWorksheetHs.Cells[numRow, 8] = row.Cells["IOPERS"].Value.ToString();
					excelWorksheetHs.Cells[numRow, 9] = row.Cells["MONEY"].Value.ToString();
					excelWorksheetHs.Cells[numRow, 10] = row.Cells["PARTNER"].Value.ToString();
					excelWorksheetHs.Cells[numRow, 11] = row.Cells["ETC"].Value.ToString();

					// One query runs per grid row to fetch the four section names for that row's
					// CODE and YEAR, so a large grid means as many database round trips.
					subSql = new System.Text.StringBuilder();
					subSql.AppendLine(" SELECT * ");
					subSql.AppendLine(" FROM " + Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC);
					subSql.AppendLine(" WHERE IO = '1' AND CODE = " + Code.GetZero(row.Cells["CODE"].Value.ToString()));
					// Single quotes in the year are doubled so the value stays inside the SQL
					// string literal.
					subSql.AppendLine(" AND YEAR = '" + row.Cells["YEAR"].Value.ToString().Replace("'", "''") + "'");
					DataSet subdsTemp = DataAccess.GetDataSet(subSql.ToString());
					// When no matching row is found, columns 12 to 15 are left blank for that grid
					// row.
					if (subdsTemp.Tables[0].Rows.Count > 0)
					{
						excelWorksheetHs.Cells[numRow, 12] = subdsTemp.Tables[0].Rows[0]["SECTION1"].ToString();
						excelWorksheetHs.Cells[numRow, 13] = subdsTemp.Tables[0].Rows[0]["SECTION2"].ToString();
						excelWorksheetHs.Cells[numRow, 14] = subdsTemp.Tables[0].Rows[0]["SECTION3"].ToString();
						excelWorksheetHs.Cells[numRow, 15] = subdsTemp.Tables[0].Rows[0]["SECTION4"].ToString();
					}

					if (LanroTec.C_ENV.Equals("ixlelix"))
						excelWorksheetHs.Cells[numRow, 16] = row.Cells["CHURCH"].Value.ToString();
                    if (LanroTec.C_ENV.Equals("elleto")) {
						excelWorksheetHs.Cells[numRow, 16] = row.Cells["WEEKS"].Value.ToString();
                        // A leading apostrophe makes Excel store the value as text rather than
                        // converting it to a number.
                        excelWorksheetHs.Cells[numRow, 17] = "'" + row.Cells["PART"].Value.ToString();
                    }
                    if (LanroTec.C_ENV.Equals("velritix"))
                    {
                        excelWorksheetHs.Cells[numRow, 16] = row.Cells["PART"].Value.ToString();
                        excelWorksheetHs.Cells[numRow, 17] = "'" + row.Cells["COUNTMAN"].Value.ToString();
                        excelWorksheetHs.Cells[numRow, 18] = row.Cells["WEEKS"].Value.ToString();
                        excelWorksheetHs.Cells[numRow, 19] = "'" + row.Cells["COUNTPART"].Value.ToString();
                        excelWorksheetHs.Cells[numRow, 20] = row.Cells["IOSECTIONS"].Value.ToString();
                        excelWorksheetHs.Cells[numRow, 21] = "'" + row.Cells["INCASHCODE"].Value.ToString();
                        excelWorksheetHs.Cells[numRow, 22] = row.Cells["OBANKNAME"].Value.ToString();
                    }
                    if (LanroTec.C_ENV.Equals("dortaria"))
                    {
                        excelWorksheetHs.Cells[numRow, 16] = row.Cells["AGE"].Value.ToString();
                        excelWorksheetHs.Cells[numRow, 17] = "'" + row.Cells["RANGES"].Value.ToString();
                    }
					numRow++;
				}
				excelWorksheetHs.get_Range("I" + numRow.ToString(), Type.Missing).Formula =
					"=SUM(I2:I" + (numRow - 1).ToString() + ")";
				excelWorksheetHs.get_Range("I" + numRow.ToString(), Type.Missing).Calculate();
				
				this.Enabled = true;
				((Excel._Application)excelAppHs).Visible = true;
				InformationMessage("완료하였습니다.");
			}
			catch (Exception ex)
			{
				this.Enabled = true;
				if (excelAppHs != null)
				{
					((Excel._Application)excelAppHs).DisplayAlerts = false;
					((Excel._Application)excelAppHs).Quit();
					System.Runtime.InteropServices.Marshal.ReleaseComObject(excelAppHs);
				}
				DisplayError(this.Name, ex.Message, ex);
			}
		}

        private void txtId_TextChanged(object sender, System.EventArgs e)
		{
			try
			{
				System.Text.RegularExpressions.Regex re = new System.Text.RegularExpressions.Regex("[0-9]");

				bool check = re.IsMatch(this.txtId.Text);

				if (!check)
				{
					return;
				}
			}
			catch (Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
		}

		private void txtId_KeyPress(object sender, KeyPressEventArgs e)
		{
			try
			{
				// Only digits and backspace (char 8) get through; every other character is
				// swallowed by setting Handled.
				if (!char.IsDigit(e.KeyChar) && e.KeyChar != 8)
				{
					e.Handled = true;
				}
			}
			catch(Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);	
			}
		}

		private void txtMoney_KeyPress(object sender, KeyPressEventArgs e)
		{
			try
			{
				// NumberEntered is set by txtMoney_KeyDown, which WinForms raises before KeyPress
				// for the same key, so this accepts or rejects the character that handler judged.
				if (!NumberEntered)
				{
					e.Handled = true;
				}
			}
			catch (Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
		}

		private void GetinfoByid()
		{
			try
			{
				// ClearEtcInfo runs before the empty-ID check, so the detail fields are reset on
				// every call, even when no lookup follows.
				ClearEtcInfo();

				if (this.txtId.Text.Trim().Equals(""))
				{
					this.txtHid.Text = "";
					return;
				}
								
				DataTable dtTemp = new DataTable();

				// CASHUSERPDELETEYN picks the source: VW_P when it is "Y", otherwise PTABLE.
				if (LanroTec.CASHUSERPDELETEYN.Equals("Y"))
				{
					dtTemp = PTable.GetPinfoByid(LanroTec.USEENCYPTOPT, Constants.EVNKEY, this.txtId.Text, TableNames.VW_P);
				}
				else
				{
					dtTemp = PTable.GetPinfoByid(LanroTec.USEENCYPTOPT, Constants.EVNKEY, this.txtId.Text, TableNames.PTABLE);
				}
					

				// Only the zero-row and one-row cases are handled; if the lookup returns several
				// rows, nothing beyond ClearEtcInfo's reset is filled in.
				if (dtTemp.Rows.Count == 0)
				{
                    this.txtName.Text = "";
					InformationMessage("입력된 분이 교적에 존재하지 않습니다. 이름 확인 부탁드립니다.");
				}
				else if (dtTemp.Rows.Count == 1)
				{
					// With chkNameDistinct checked, NAMEDISTINCT is appended to NAME directly,
					// with no separator.
					if(this.chkNameDistinct.Checked)
                        this.txtName.Text = dtTemp.Rows[0]["NAME"].ToString() + dtTemp.Rows[0]["NAMEDISTINCT"];
					else
                        this.txtName.Text = dtTemp.Rows[0]["NAME"].ToString();

					this.txtHid.Text = dtTemp.Rows[0]["HID"].ToString();
					this.lablId.Text = dtTemp.Rows[0]["ID"].ToString();
					// Parts are joined with single spaces, so missing parts leave extra spaces in
					// the text.
					this.txtTel.Text = dtTemp.Rows[0]["HANDPHONE"].ToString() + " " + dtTemp.Rows[0]["TEL"].ToString() + " " + dtTemp.Rows[0]["OFFTEL"].ToString();
					this.txtADDR.Text = dtTemp.Rows[0]["GUGUN"].ToString() + " " + dtTemp.Rows[0]["DONG"].ToString() + " " + dtTemp.Rows[0]["BUNJI"].ToString();
					this.lblBirth.Text = dtTemp.Rows[0]["BIRTH"].ToString();
					this.lblCvname.Text = dtTemp.Rows[0]["CVNAME1"].ToString();
                    if (LanroTec.C_ENV.Equals("dortaria"))
                    {
                        this.txtAge.Text = dtTemp.Rows[0]["AGE"].ToString();
                    }
					// RANGEDEPTH "4" adds RANGE3 as a fourth part; any other value shows three
					// parts.
					if (LanroTec.RANGEDEPTH.Equals("4"))
					{
						this.txtRange.Text = dtTemp.Rows[0]["RANGE"].ToString() + " " + dtTemp.Rows[0]["RANGE1"].ToString() + " " + dtTemp.Rows[0]["RANGE2"].ToString() + " " + dtTemp.Rows[0]["RANGE3"].ToString();
					}
					else
					{
						this.txtRange.Text = dtTemp.Rows[0]["RANGE"].ToString() + " " + dtTemp.Rows[0]["RANGE1"].ToString() + " " + dtTemp.Rows[0]["RANGE2"].ToString();
					}
					
					if (this.chkPlan.Checked)
					{
						GetPlanMoney();
					}

					// Partner fields are filled only when chkPARTNER is checked; otherwise they
					// keep whatever ClearEtcInfo left.
					if (this.chkPARTNER.Checked)
					{
						// With PARTNERREGYN "Y", the partner is shown only if IsPartnerRegman is
						// true for this ID, and the label then also carries the partner's cell
						// phone.
						if (LanroTec.PARTNERREGYN.Equals("Y"))
						{
							if (PTable.IsPartnerRegman(this.txtId.Text))
							{
                                this.lblPartner.Text = dtTemp.Rows[0]["PARTNER"].ToString() + " " + PTable.GetCellPhoneById(Constants.EVNKEY, dtTemp.Rows[0]["PARTNERID"].ToString());
								this.txtPartner.Text = dtTemp.Rows[0]["PARTNER"].ToString();
							}
							else
							{
								this.lblPartner.Text = string.Empty;
								this.txtPartner.Text = string.Empty;
							}
							
						}
						else
						{
							string pratner = dtTemp.Rows[0]["PARTNERID"].ToString();

							// An empty or "0" PARTNERID means there is no linked partner record,
							// so the stored PARTNER text is shown as is.
							if (pratner.Equals("") || pratner.Equals("0"))
							{
								this.lblPartner.Text = dtTemp.Rows[0]["PARTNER"].ToString();
								this.txtPartner.Text = dtTemp.Rows[0]["PARTNER"].ToString();
							}
							else
							{
								Forms.공통.교인선택 frm = new Forms.공통.교인선택();

								Forms.공통.교인선택 dlg = new BraneVex.Forms.공통.교인선택();
								dlg.IsGyoinMan = chkMember.Checked;

								// The partner is always looked up in PTABLE, whatever source was
								// used for the person.
								DataTable dtPartner = PTable.GetPinfoByid(LanroTec.USEENCYPTOPT, Constants.EVNKEY, pratner, TableNames.PTABLE);
								if (dtPartner.Rows.Count == 1)
								{
									// A partner whose STATE matches one of the three listed values
									// gets cleared fields instead of name and phone.
									if (dtPartner.Rows[0]["STATE"].ToString().Equals("별세") || dtPartner.Rows[0]["STATE"].ToString().Equals("소천") || dtPartner.Rows[0]["STATE"].ToString().Equals("사망"))
									{
										this.lblPartner.Text = string.Empty;
										this.txtPartner.Text = string.Empty;
									}
									else
									{
                                        this.lblPartner.Text = dtTemp.Rows[0]["PARTNER"].ToString() + " " + PTable.GetCellPhoneById(Constants.EVNKEY, dtTemp.Rows[0]["PARTNERID"].ToString());
										this.txtPartner.Text = dtTemp.Rows[0]["PARTNER"].ToString();
									}
								}
								else
								{
									// If the partner lookup does not return exactly one row, the
									// code falls back to the stored PARTNER text without a phone.
									this.lblPartner.Text = dtTemp.Rows[0]["PARTNER"].ToString();
									this.txtPartner.Text = dtTemp.Rows[0]["PARTNER"].ToString();
								}
							}
						}
					}
				}
			}
			catch (Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
		}

        private void txtId_Leave(object sender, System.EventArgs e)
		{
			try
			{
				// A blank ID does nothing here, so leaving an empty box keeps the current fields.
				if (!this.txtId.Text.Trim().Equals(""))
				{
					// For telvevel, IDs 1 to 3 bypass the lookup. ID 1 fills a fixed name and
					// jumps to the amount. IDs 2 and 3 clear the name for manual entry.
					if (LanroTec.C_ENV.Equals("telvevel"))
					{
						if (this.txtId.Text.Trim().Equals("1"))
						{
							this.txtName.Text = "무명";
							this.txtMoney.Focus();
						}
						else if (this.txtId.Text.Trim().Equals("2"))
						{
							this.txtName.Text = "";
							this.txtName.Focus();
						}
						else if (this.txtId.Text.Trim().Equals("3"))
						{
							this.txtName.Text = "";
							this.txtName.Focus();
						}
						else
						{
							GetinfoByid();
							this.txtMoney.Focus();
						}
					}
					else
					{
						// Outside telvevel the lookup runs without moving focus, since focus is
						// already going elsewhere.
						GetinfoByid();
					}
				}
			}
			catch (Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
		}

		
		private void txtMoney_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				// Enter marks the key as accepted so the KeyPress that follows for the same key is
				// not blocked.
				if ((e.KeyValue == 13 || e.KeyData == Keys.Return))
				{
					NumberEntered = true;

					// An empty amount stops here with a message and moves nothing on.
					if (this.txtMoney.Text.Equals(""))
					{
						InformationMessage("금액을 입력해 주세요.", IsSound);
						return;
					}

					// radioMoney chooses what Enter does: call btnNew_Click directly, or send Tab
					// to move to the next control.
					if (this.radioMoney.Checked)
					{
						this.btnNew_Click(sender, e);
					}
					else
					{
						SendKeys.Send("{TAB}");
					}
				}
				else
				{
					// Every non-Enter key starts as rejected and is accepted only if one of the
					// checks below matches.
					NumberEntered = false;

					// Key codes 48 to 57 are the top-row digit keys (Keys.D0 to Keys.D9); 96 to
					// 105 below are the numeric keypad digits.
					if ((int)e.KeyCode >= 48 && (int)e.KeyCode <= 57)
					{
						NumberEntered = true;
					}

					if ((int)e.KeyCode >= 96 && (int)e.KeyCode <= 105)
					{
						NumberEntered = true;
					}

					if (e.KeyCode == Keys.Back)
					{
						NumberEntered = true;
					}

					if (e.KeyCode == Keys.Delete)
					{
						NumberEntered = true;
					}

					// Ctrl+C, Ctrl+V and Ctrl+X are let through so copy, paste and cut work in the
					// amount box.
					if (e.Control && e.KeyCode == Keys.C)
					{
						NumberEntered = true;
					}

					if (e.Control && e.KeyCode == Keys.V)
					{
						NumberEntered = true;
					}

					if (e.Control && e.KeyCode == Keys.X)
					{
						NumberEntered = true;
					}

					if (e.KeyCode == Keys.OemMinus || e.KeyCode == Keys.Subtract)
					{
						NumberEntered = true;
					}

					// Shift overrides every earlier match, so Shift plus a digit key is rejected;
					// for example, Shift+8 does not reach the box.
					if (e.Shift)
					{
						NumberEntered = false;
					}
				}
			}
			catch (Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
		}

		/// <summary>
		/// Under telvevel this repeats txtId_Leave's handling of IDs 1 to 3, and the two must stay
		/// in step. Moving focus away also raises txtId_Leave, so the lookup can run twice.
		/// </summary>
		private void txtId_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				// Only Enter is handled; other keys are filtered by txtId_KeyPress.
				if (e.KeyValue == 13 || e.KeyCode == Keys.Return)
				{
					if (!this.txtId.Text.Trim().Equals(""))
					{
                        if (LanroTec.C_ENV.Equals("telvevel"))
                        {
                            if (this.txtId.Text.Trim().Equals("1"))
                            {
                                this.txtName.Text = "무명";
                                this.txtMoney.Focus();
                            }
                            else if (this.txtId.Text.Trim().Equals("2"))
                            {
                                this.txtName.Text = "";
                                this.txtName.Focus();
                            }
                            else if (this.txtId.Text.Trim().Equals("3"))
                            {
                                this.txtName.Text = "";
                                this.txtName.Focus();
                            }
                            else
                            {
                                GetinfoByid();
                                this.txtMoney.Focus();
                            }
                        }
                        else
                        {
                            if (!this.txtId.Text.Trim().Equals(""))
                            {
                                GetinfoByid();
                                // Sending Tab moves focus on after the lookup, just as the
                                // telvevel branch moves it to txtMoney.
                                SendKeys.Send("{TAB}");
                            }
                        }
					}
				}
			}
			catch (Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
		}

		private void btnResAll_Click(object sender, System.EventArgs e)
		{
			NumberEntered = false;

			// _cashYear is recomputed from the start date on each click, so it matches the date
			// shown even if ValueChanged did not finish.
			_cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);

			// An empty CASHRESYN counts the same as "Y"; any other value makes the button do
			// nothing.
			if (LanroTec.CASHRESYN.Equals("") || LanroTec.CASHRESYN.Equals("Y"))
			{
				// With the lock on (CASHLOCKYN compared case-insensitively), isEndData is checked
				// against the start date of the _cashYear span, and a true result returns silently
				// without calling SetResAll.
				if (LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
				{ 
					string day = Constants.Cash.CASHDAY;
					string spanBeginDate = DimodeDate.GetStartDayType1(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, _cashYear, day, Constants.Cash.INPUTMETHOD);
					if (CashCode.isEndData(spanBeginDate))
					{
						return;
					}
				}

				SetResAll();
			}
		}


		private void btnResDay_Click(object sender, System.EventArgs e)
		{
			NumberEntered = false;

			_cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);

			if (LanroTec.CASHRESYN.Equals("") || LanroTec.CASHRESYN.Equals("Y"))
			{
				if (LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
				{ 
					// Unlike btnResAll_Click, the lock check here uses the selected start date
					// itself rather than the start of the year span.
					if (CashCode.isEndData(this.timeIODateStart.Value))
					{
						return;
					}
				}
				
				SetResDay1();
			}
		}

		private void timeIODateStart_ValueChanged(object sender, System.EventArgs e)
		{
			try
			{
				if (LanroTec.CASHYEARSPANUSEYN.Equals("Y"))
				{

					// When year spans are in use but none covers the selected date, the user may
					// open the span setup dialog; either way the method returns, leaving the
					// combos and fields unchanged.
					if (!DimodeDate.isExistCashYearSpan(Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value))
					{
                        if (ConfirmMessage("회계년도별 시작일과 종료일자를 설정을 해 주셔야 합니다. 설정화면으로 이동하시겠습니까?") == System.Windows.Forms.DialogResult.OK)
                        {
                            Forms.설치.회계년도별기간등록 frm = new BraneVex.Forms.설치.회계년도별기간등록();
                            frm.ShowDialog();
                        }
                        else
                        {

                        }
						
						return;
					}
				}

				_cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);

				// The flag is kept in a field and decides which source fills both code combos
				// below for the new year.
				_isExistGroupDonationCodeManage = CashCode.isExistGroupDonationCodeManage(_cashYear, "1", Constants.Cash.CASHGUBUNBASIC, Constants.Login.GROUPNO);
				
				if (_isExistGroupDonationCodeManage)
				{
					CashCode.FillCashCodeByGroupCodeManageMent(ref comboInputCode, Constants.Login.GROUPNO, Constants.Cash.CASHGUBUNBASIC, "1", _cashYear, Constants.RdnameDef.COMGUGU00);
					CashCode.FillCashCodeByGroupCodeManageMent(ref comboInputCodeSearch, Constants.Login.GROUPNO, Constants.Cash.CASHGUBUNBASIC, "1", _cashYear, Constants.RdnameDef.COMGUGU00);
					
				}
				else
				{
					CashCode.FillCashCode(ref comboInputCode, Constants.Cash.CASHGUBUNBASIC, "1", _cashYear, Constants.RdnameDef.COMGUGU00);
					CashCode.FillCashCode(ref comboInputCodeSearch, Constants.Cash.CASHGUBUNBASIC, "1", _cashYear, Constants.RdnameDef.COMGUGU00);
				}

				// Selections are cleared so no code from the previous year stays selected after
				// the combos are refilled.
				comboInputCode.SelectedIndex = -1;
				comboInputCodeSearch.SelectedIndex = -1;

				this.txtCode.Text = "";
				this.txtIosection.Text = "";

				// Under telvevel the end date is left as it was. Elsewhere it follows the start
				// date.
				if (LanroTec.C_ENV.Equals("telvevel"))
				{ 
				}
				else
				{ 
					this.timeIODateEnd.Value = timeIODateStart.Value;
				}
			

				// When GetMMJJ returns 0 for the start date, the date from GetMonthStartDateType1
				// moved back one day is used instead; the result is stored in _curJu as a string.
				int mmjj = GetMMJJ(timeIODateStart.Text);

				if (mmjj == 0)
				{
					string baseLine = IxveNix.Win.DimodeUtils.DimodeDate.GetMonthStartDateType1(this.timeIODateStart.Text);
					// DateTime.Parse uses the current culture, so baseLine must be in a format
					// that culture accepts.
					DateTime xDateTime = DateTime.Parse(baseLine);
					DateTime tenDaysAgo = xDateTime.AddDays(-1);
					mmjj = GetMMJJ(tenDaysAgo.ToShortDateString());
				}

				_curJu = mmjj.ToString();
			}
			catch (Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
		}
	}
}
