/*
 * Handles the individual offering income records of a Windows Forms screen, all stored in the
 * CASHGUBUNEACH table. FillComboBox loads the filter and entry combo boxes. ReFillCashGubunEach
 * re-runs the query held in _whereCondition and _orderCondition, binds the result to the grid and
 * fills the money and count totals. The Clear methods reset groups of input fields, and
 * btnClear_Click runs all of them. btnNew_Click validates the entry, builds a column/value list,
 * writes a history row and inserts the record. It then refreshes the grid and summaries through
 * ReFillCashGubunEach and related methods. Shared form state such as _cashYear, _curJu, _newid,
 * _dayArrayList and NumberEntered links these steps.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Windows.Forms;
using static IxveNix.Win.DataAccess;
using IxveNix.Win.DimodeUtils;
using Excel = Microsoft.Office.Interop.Excel;
using IxveNix.Win;
using static BraneVex.Constants;
using static IxveNix.Win.Constants;

namespace BraneVex.Forms.수입기록
{
	public partial class 기둥개인헌금수입기록 : DimodeBaseSDI
	{
		private void ReFillCashGubunEach_No_Use()
		{
			try
			{
				string step = string.Empty;

				StringBuilder builder = new StringBuilder();
				ArrayList whereList = new ArrayList();
				ArrayList orderList = new ArrayList();

				// The date control text has its dashes removed and becomes an eight-digit integer
				// (yyyy-MM-dd becomes yyyyMMdd); the nested pair carries the start and end of the
				// range.
				whereList.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(Convert.ToInt32(timeIODateStart.Value.Replace("-", "")), Convert.ToInt32(timeIODateEnd.Value.Replace("-", ""))))); // BETWEEN : SN
                whereList.Add(new DictionaryEntry("IO", 1));
				whereList.Add(new DictionaryEntry("SLIP", txtSlip.Text));
				whereList.Add(new DictionaryEntry("COUNTMAN", comboCountMan.Text.Trim()));
				whereList.Add(new DictionaryEntry("COUNTPART", comboCountPart.Text));
				whereList.Add(new DictionaryEntry("PART", comboPart.Text));
				whereList.Add(new DictionaryEntry("WEEKS", comboWeeks.Text));

				//TOTALOFFERING 부분 검색 조건문 추가
				if (radioTotal.Checked)
				{
					whereList.Add(new DictionaryEntry("TOTALOFFERING", "종합"));
				}

				if (radioGeneral.Checked)
				{
					whereList.Add(new DictionaryEntry("TOTALOFFERING", "!종합"));
				}

				// The combo boxes themselves, not their text, are passed, so GetOrder reads
				// whatever each one currently shows.
				orderList.Add(comboOrder1);
				orderList.Add(comboOrder2);
				orderList.Add(comboOrder3);

				builder.AppendLine(SQLStringBuilder.GetSelect(_selectAttribute));
				builder.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH);
				builder.AppendLine(SQLStringBuilder.GetWhere(whereList, SQLStringBuilder.AndOr.AND));
				builder.AppendLine("");
				builder.AppendLine(SQLStringBuilder.GetOrder(orderList));


				DataSet dataSet = DataAccess.GetDataSet(builder.ToString());
				detail1DataGridView.DataSource = dataSet.Tables[0];

				// Compute over zero rows yields DBNull, which Convert.ToDecimal cannot convert, so
				// the totals are only computed when rows exist. Format "#,##0" turns 1234567 into
				// "1,234,567".
				if (dataSet.Tables[0].Rows.Count > 0)
				{
					decimal sum = Convert.ToDecimal(dataSet.Tables[0].Compute("Sum(MONEY)", ""));
					txtTotal.Text = string.Format("{0:#,##0}", sum);

					// Count(U) counts rows whose U column is not null, so it can be lower than the
					// row count.
					decimal count = Convert.ToDecimal(dataSet.Tables[0].Compute("Count(U)", ""));
					txtTotalCount.Text = string.Format("{0:#,##0}", count);

				}
				else
				{
					txtTotal.Text = "";
					txtTotalCount.Text = "";
				}
			}
			catch (Exception exc)
			{
				DisplayError(Name, exc.Message, exc);
			}
			finally
			{
			}
		}
		private void ReFillCashGubunEach()
		{
			try
			{
				string step = string.Empty;

				StringBuilder builder = new StringBuilder();
				ArrayList whereList = new ArrayList();
				ArrayList orderList = new ArrayList();

				builder.AppendLine(SQLStringBuilder.GetSelect(_selectAttribute));
				builder.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH);
				// Both clauses come from form fields filled elsewhere, so this method repeats the
				// most recent search rather than reading the current filter controls.
				builder.AppendLine(_whereCondition);
				builder.AppendLine(_orderCondition);

				string now = DimodeDate.GetServerYearMonthDay10();
				string cu_date = DimodeDate.GetCurrentDateTimeType5();

				ArrayList noInsert = new ArrayList();
				noInsert.Add(new DictionaryEntry("-1", "없음"));
				// The query text is written to the cash history before it runs, with the "-1"/"없음"
				// pair standing in for a person, since a re-search involves none.
				DataAccess.WriteHistoryCash(builder.ToString(), Name, "재검색", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, noInsert, now, cu_date);

				DataSet dataSet = DataAccess.GetDataSet(builder.ToString());
				detail1DataGridView.DataSource = dataSet.Tables[0];

				if (dataSet.Tables[0].Rows.Count > 0)
				{
					decimal sum = Convert.ToDecimal(dataSet.Tables[0].Compute("Sum(MONEY)", ""));
					txtTotal.Text = string.Format("{0:#,##0}", sum);

					decimal count = Convert.ToDecimal(dataSet.Tables[0].Compute("Count(U)", ""));
					txtTotalCount.Text = string.Format("{0:#,##0}", count);

				}
				else
				{
					txtTotal.Text = "";
					txtTotalCount.Text = "";
				}
			}
			catch (Exception exc)
			{
				DisplayError(Name, exc.Message, exc);
			}
			finally
			{
			}
		}

		private void FillComboBox()
		{
			try
			{
				#region Fill Year

				// The handler is detached so that filling the list and setting the current cash
				// year does not trigger a reload; it is reattached right after.
				comboYear.SelectedIndexChanged -= new EventHandler(comboYear_SelectedIndexChanged);

				DefineLists.FillYears(ref comboYear);
				comboYear.Text = Constants.Cash.CASHTHISYEAR;

				comboYear.SelectedIndexChanged += new EventHandler(comboYear_SelectedIndexChanged);
				#endregion 

				// Code
				CashCode.FillCountMan(ref comboCountMan);	// 계전자

				DefineLists.FillWorship(ref comboPart);		// 예배


				// 입력 정렬 항목
				CashCode.FillCashOrderListType1(ref comboOrder1);
				// The three order combos default to items 2, 1 and 0, so FillCashOrderListType1
				// must supply at least three items or SelectedIndex throws.
				comboOrder1.SelectedIndex = 2;
				CashCode.FillCashOrderListType1(ref comboOrder2);
				comboOrder2.SelectedIndex = 1;
				CashCode.FillCashOrderListType1(ref comboOrder3);
				comboOrder3.SelectedIndex = 0;

				// 기수
				timeIODateStart.ValueChanged -= new EventHandler(timeIODateStart_ValueChanged);
				comboMonth.SelectedIndexChanged -= new EventHandler(cboMonth_SelectedIndexChanged);

				// The date and month handlers were detached just above, so filling the list and
				// preselecting the current month does not fire either one.
				DefineLists.FillBungi(ref comboMonth);
				comboMonth.SelectedItem = DimodeDate.GetCurrentMonthType1();

				comboMonth.SelectedIndexChanged += new EventHandler(cboMonth_SelectedIndexChanged);
				timeIODateStart.ValueChanged += new EventHandler(timeIODateStart_ValueChanged);

				// 주 
				comboWeeks.Items.Clear();
				DefineLists.FillWeeks(ref comboWeeks);

				// 계수부
				comboCountPart.Items.Clear();
				CashCode.FillCountPart(ref comboCountPart);

				// The church combo is filled and shown only in this environment. Elsewhere it
				// stays hidden and empty, so btnNew_Click adds no church columns.
				if (LanroTec.C_ENV.Equals("ixlelix"))
				{
					comboChurch.Visible = true;
					lblChurch.Visible = true;
					CashCode.FillChurch(ref comboChurch);
				}
				else
				{
					comboChurch.Visible = false;
					lblChurch.Visible = false;
				}

				comboPrintType.Items.Clear();
				comboPrintType.Items.Add("기본 양식");
				comboPrintType.Items.Add("추가 양식1");

				// 은행 선택 콤보
				DefineLists.FillBankDef(ref cboOBankName);

				// 입금코드	cboinCashCode
				DefineLists.FillinCashCode(ref cboinCashCode);
				// No deposit code starts selected, so btnNew_Click adds INCASHCODE only after the
				// user picks or types one.
				cboinCashCode.SelectedIndex = -1;
 
			}
			finally
			{
			}
		}

		private void ClearEtcInfo()
		{
			try
			{
				// This method and the other Clear methods each catch their own errors, so a
				// failure in one does not stop btnClear_Click from running the rest.
				lablId.Text = "";
				txtTel.Text = "";
				txtADDR.Text = "";
				lblBirth.Text = "";
				lblCvname.Text = "";
				lblPartner.Text = "";
				txtRange.Text = "";
			}
			catch (Exception exc)
			{
				DisplayError(Name, exc.Message, exc);
			}
			finally
			{
			}
		}
		private void ClearPersonInformation()
		{
			try
			{
				txtId.Text = "";
				txtcashid.Text = "";
				txtName.Text = "";
				txtHid.Text = "";
				txtPartner.Text = "";
				
				txtMoney.Text = "";
				
				txtEtc.Text = "";
				
				txtCASHINCOMEOPTION1.Text = "";
			}
			catch (Exception exc)
			{
				DisplayError(Name, exc.Message, exc);
			}
			finally
			{
			}
		}
		private void ClearCodeInformation()
		{
			try
			{
				
				comboInputCode.SelectedIndex = -1;
				comboInputCode.Text = string.Empty;

				txtCode.Text = "";
				txtIosection.Text = "";
				txtSlip.Text = "";

				cboOBankName.SelectedIndex = -1;
				cboOBankName.Text = string.Empty;
			}
			catch (Exception exc)
			{
				DisplayError(Name, exc.Message, exc);
			}
			finally
			{
			}
		}
		private void ClearCodeEtc()
		{
			try
			{
				// Only cash administrators have the counting person cleared; other users keep the
				// value they started with.
				if (Login.IS_CASHADMIN)
				{
					comboCountMan.Text = "";
					comboCountMan.SelectedIndex = -1;
				}
				
				comboWeeks.Text = "";
				comboCountPart.Text = "";
				// In the "doorae" environment the worship selection survives a clear; everywhere
				// else it is reset.
				if (!LanroTec.C_ENV.Equals("doorae"))
				{
					comboPart.Text = "";
					comboPart.SelectedIndex = -1;
				}
				comboWeeks.SelectedIndex = -1;
				comboCountPart.SelectedIndex = -1;

				chkNoId.Checked = false;

				cboinCashCode.SelectedIndex = -1;
				cboinCashCode.Text = string.Empty;
			}
			catch (Exception exc)
			{
				DisplayError(Name, exc.Message, exc);
			}
			finally
			{
			}
		}
		private void ClearToalInfo()
		{
			try
			{
				txtTotalCount.Text = "";
				txtTotal.Text = "";
			}
			catch (Exception exc)
			{
				DisplayError(Name, exc.Message, exc);
			}
			finally
			{
			}
		}

		private void btnClear_Click(object sender, System.EventArgs e)
		{
			try
			{
				// NumberEntered is reset here, and also in btnNew_Click's finally block, so the
				// next keystroke starts a fresh amount.
				NumberEntered = false;

				ClearEtcInfo();
				ClearPersonInformation();
				ClearCodeInformation();
				ClearCodeEtc();
				ClearToalInfo();
			}
			catch (Exception exc)
			{
				DisplayError(Name, exc.Message, exc);
			}
			finally
			{
			}
		}

		#region [ 등록 폼 실행 ]
		private void btnNew_Click(object sender, System.EventArgs e)
		{
			try
			{
                string _id = string.Empty;
                string _name = string.Empty;
                string _cashid = string.Empty;

				// The cash year is taken from the entry date and the configured year-span settings
				// before validation, and it later fills the YEAR column.
				_cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);

				// An empty code, code "0", or the view-only message in txtIosection all mean no
				// postable detail item is chosen.
				if (txtCode.Text.Equals("") || txtCode.Text.Equals("0") || txtIosection.Text.Equals("세부항목이 아닙니다! 조회만 가능합니다"))
				{
					InformationMessage("세부항목을 설정하십시오.", IsSound);
					return;
				}

				if (comboInputCode.SelectedIndex < 0)
				{
					InformationMessage("세부항목을 설정하십시오.", IsSound);
					return;
				}

				if (timeIODateStart.Value.Equals(""))
				{
					InformationMessage("날짜를 입력하세요.", IsSound);
					return;
				}

				// When locking is on, dates that CashCode.isEndData reports as closed are refused.
				if (LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
				{
					//마감된 날짜 체크
					if (CashCode.isEndData(timeIODateStart.Value))
					{
						InformationMessage("마감일자에 해당되는 날짜입니다. 다시 확인해 주세요.", IsSound);
						return;
					}
				}

				// These confirmations run only when chkNoNameOk is checked. Cancel on any of them
				// returns focus to the name box without inserting.
				if (chkNoNameOk.Checked)
				{
					if (txtName.Text.Equals(""))
					{
						if (ConfirmMessage("이름을 입력하지 않았습니다. 계속 진행하시겠습니까?") == DialogResult.Cancel)
						{
							txtName.Focus();
							return;
						}

					}

					if (txtId.Text.Equals("0") || txtId.Text.Equals(""))
					{
						if (ConfirmMessage("등록교인이 아닙니다. 그대로 입력하시겠습니까?") == DialogResult.Cancel)
						{
							txtName.Focus();
							return;
						}


					}

					if (LanroTec.C_ENV.Trim().ToLower().Equals("calvirio"))
					{
						if (txtcashid.Text.Equals("0") || txtcashid.Text.Equals(""))
						{
							if (ConfirmMessage("등록교인이 아닙니다. 그대로 입력하시겠습니까?") == DialogResult.Cancel)
							{
								txtName.Focus();
								return;
							}


						}
					}

					if (LanroTec.C_ENV.Trim().ToLower().Equals("belvetra"))
					{
						if (txtcashid.Text.Equals("0") || txtcashid.Text.Equals(""))
						{
							if (ConfirmMessage("등록교인이 아닙니다. 그대로 입력하시겠습니까?") == DialogResult.Cancel)
							{
								txtName.Focus();
								return;
							}
						}
					}
				}

				if (txtMoney.Text.Equals(""))
				{
					if (ConfirmMessage("금액을 입력하지 않았습니다. 계속 진행하시겠습니까?") == DialogResult.Cancel)
					{
						txtMoney.Focus();
						return;
					}
				}

				// 주선택 기능 보완
				if (LanroTec.CHK_INPUT_JU.Equals("Y"))
				{
					if (comboWeeks.Text.Equals(""))
					{
						InformationMessage("주를 입력하지 않으셨습니다.", IsSound);
						comboWeeks.Focus();
						return;
					}
				}

				// With automatic weeks on, _curJu must already be set from a date selection,
				// because it replaces the typed week in the WEEKS column.
				if (chkAutoWeek.Checked)
				{
					if (_curJu.Equals(""))
					{
						InformationMessage("날짜를 선택하면 월의 주차가 자동으로 들어갑니다.", IsSound);
						comboWeeks.Focus();
						return;
					}
				}

				if (LanroTec.CHK_INPUT_PART.Equals("Y"))
				{
					if (comboPart.Text.Equals(""))
					{
						InformationMessage("예배를 입력하지 않으셨습니다.", IsSound);
						comboPart.Focus();
						return;
					}
				}

				if (LanroTec.CHK_INPUT_COUNTMAN.Equals("Y"))
				{
					if (comboCountMan.Text.Equals(""))
					{
						InformationMessage("계전자를 입력하지 않으셨습니다.", IsSound);
						comboCountMan.Focus();
						return;
					}
				}

				// If the account combo has lost its selection, the code in txtCode is looked up in
				// the combo's DataTable and that row is selected. txtCode must hold a numeric code
				// for the CODE filter to parse.
				int iIndex = comboInputCode.SelectedIndex;
				if (iIndex == -1)
				{
					if (txtCode.Text != string.Empty)
					{
						DataTable inputCodes = comboInputCode.DataSource as DataTable;
						if (inputCodes == null) throw new Exception("[등록에러]데이터인식 오류입니다.");

						DataRow[] rowcodes = inputCodes.Select("CODE = " + txtCode.Text);
						if (rowcodes.Length == 0) throw new Exception("[등록에러]데이터인식 오류입니다. - 코드를 찾지못하엿습니다." + Environment.NewLine + "가람정보로 문의주시기바랍니다.");
						
						comboInputCode.SelectedItem = rowcodes[0];
						iIndex = comboInputCode.SelectedIndex;
					}

					if (iIndex == -1)
					{
						InformationMessage("[등록]계정항목이 제대로 선택이 되지않았습니다." + Environment.NewLine + "상황이 반복되시면 가람정보로 연락주시기 바랍니다.");
						return;
					}
				}
				// The item is cast to DataRowView, so the combo must be bound to a DataTable with
				// CODE, FULLNAME and SEC1 to SEC4 columns.
				DataRowView selectrow = (DataRowView)comboInputCode.Items[iIndex];



				// For this environment and account 103050, a finished payment plan only produces a
				// notice; the entry is still inserted.
				if (LanroTec.C_ENV.Equals("syrilix"))
				{
					if (selectrow.Row["CODE"].ToString().Equals("103050"))
					{
						if (txtId.Text.Length > 0 && IsEpehEndPlanMoney(selectrow.Row["CODE"].ToString(), Convert.ToInt32(txtId.Text.ToString())))
						{
							InformationMessage("교회확장헌금을 납부 완료하셨습니다. 헌금입력은 됩니다.", IsSound);
						}
					}
				}

				// The insert is described as column/value pairs. IODATE1 is the yyyyMMdd integer
				// and MONTH is its first six digits (yyyyMM).
				ArrayList insertList = new ArrayList();
				insertList.Add(new DictionaryEntry("IO", 1));
				insertList.Add(new DictionaryEntry("IODATE1", Convert.ToInt32(timeIODateStart.Value.Replace("-", "").ToString())));
				insertList.Add(new DictionaryEntry("MONTH", timeIODateStart.Value.Replace("-", "").Substring(0, 6).ToString()));
				insertList.Add(new DictionaryEntry("CODE", Convert.ToInt32(selectrow.Row["CODE"].ToString())));
				insertList.Add(new DictionaryEntry("SLIP", txtSlip.Text.ToString()));
				// The write time is stored as an OLE Automation date, a double counting days.
				insertList.Add(new DictionaryEntry("IOWRITEDATE", DateTime.Now.ToOADate()));

				#region [ 교인아이디, 교인캐쉬아이디 체크]
				// The member, cash and household IDs are added only when their boxes are
				// non-empty. Non-numeric text makes Convert.ToInt32 throw, which the catch below
				// reports.
				if (txtId.Text.Length > 0)
				{
					insertList.Add(new DictionaryEntry("IOPERSID", Convert.ToInt32(txtId.Text.ToString())));
                    _id = txtId.Text.ToString();
				}

				if (txtcashid.Text.Length > 0)
				{
					insertList.Add(new DictionaryEntry("IOPERSCASHID", Convert.ToInt32(txtcashid.Text.ToString())));
                    _cashid = txtcashid.Text.ToString();
				}
				#endregion 

				if (txtHid.Text.Length > 0)
					insertList.Add(new DictionaryEntry("IOPERSHID", Convert.ToInt32(txtHid.Text.ToString())));

				insertList.Add(new DictionaryEntry("IOPERS", txtName.Text.ToString()));
                _name = txtName.Text.Trim();

				insertList.Add(new DictionaryEntry("PARTNER", txtPartner.Text.ToString()));

				// The thousand and ten-thousand shortcuts append zeros to the typed digits: "12"
				// becomes 12000 with chk000 and 120000 with chk0000. An empty box becomes "000",
				// which is 0.
				if (chk000.Checked)
				{
					insertList.Add(new DictionaryEntry("MONEY", Convert.ToDecimal(txtMoney.Text.Replace(",", "").ToString() + "000")));
				}
				else if (chk0000.Checked)
				{
					insertList.Add(new DictionaryEntry("MONEY", Convert.ToDecimal(txtMoney.Text.Replace(",", "").ToString() + "0000")));
				}
				else
				{
					// An empty box is mapped to 0 explicitly because Convert.ToDecimal("") would
					// throw; commas are stripped before parsing, so "1,500" becomes 1500.
					if (txtMoney.Text.Equals("") || txtMoney.Text.Equals("0"))
						insertList.Add(new DictionaryEntry("MONEY", 0));
					else
						insertList.Add(new DictionaryEntry("MONEY", Convert.ToDecimal(txtMoney.Text.Replace(",", "").ToString())));
				}

				// 세부항목
				insertList.Add(new DictionaryEntry("ETC", txtEtc.Text.ToString()));
				insertList.Add(new DictionaryEntry("IOSECTION", selectrow.Row["FULLNAME"].ToString()));
				insertList.Add(new DictionaryEntry("IOSECTIONS", comboInputCode.Text.ToString().Trim()));

				// [회계년월-입력탭] - 매년 3월말/9월말 결산시에 등록일자가 3월 이후인데 2월로 잡히는 경우 방지
				insertList.Add(new DictionaryEntry("YEAR", Convert.ToInt32(_cashYear)));

				// The four section levels come from the selected account row and must be numeric.
				insertList.Add(new DictionaryEntry("SEC1", Convert.ToInt32(selectrow.Row["SEC1"].ToString())));
				insertList.Add(new DictionaryEntry("SEC2", Convert.ToInt32(selectrow.Row["SEC2"].ToString())));
				insertList.Add(new DictionaryEntry("SEC3", Convert.ToInt32(selectrow.Row["SEC3"].ToString())));
				insertList.Add(new DictionaryEntry("SEC4", Convert.ToInt32(selectrow.Row["SEC4"].ToString())));

				insertList.Add(new DictionaryEntry("PART", comboPart.Text.ToString()));
				insertList.Add(new DictionaryEntry("COUNTMAN", comboCountMan.Text.Trim().ToString()));
				insertList.Add(new DictionaryEntry("COUNTPART", comboCountPart.Text.ToString()));

				if (chkAutoWeek.Checked)
				{
					insertList.Add(new DictionaryEntry("WEEKS", _curJu));
				}
				else
				{
					insertList.Add(new DictionaryEntry("WEEKS", comboWeeks.Text.ToString()));
				}

				insertList.Add(new DictionaryEntry("USRNAME", Login.USERNAME));

				insertList.Add(new DictionaryEntry("OBANKNAME", cboOBankName.Text));

				// Text typed into the church combo without a matching selection stops the insert.
				// This check comes after all other validation but before anything is written.
				if (!comboChurch.Text.Trim().Equals(""))
				{

					if (comboChurch.SelectedIndex == -1)
					{
						InformationMessage("교회를 다시 확인해주세요.");
						return;
					}
					insertList.Add(new DictionaryEntry("CHURCHCODE", Convert.ToInt32(comboChurch.SelectedItemKey.ToString())));
					insertList.Add(new DictionaryEntry("CHURCH", comboChurch.SelectedItemValue.ToString()));
				}

				// A selected deposit code stores its value and key. Typed text with no selection
				// stores an empty code with ordinal 99, and a blank combo adds neither column.
				if (cboinCashCode.SelectedIndex > -1)
				{
					if (!cboinCashCode.Text.Trim().Equals(""))
					{
						insertList.Add(new DictionaryEntry("INCASHCODE", cboinCashCode.SelectedItemValue.ToString()));
						insertList.Add(new DictionaryEntry("INCASHORD", Convert.ToInt32(cboinCashCode.SelectedItemKey.ToString())));
					}
				}
				else
				{
					if (!cboinCashCode.Text.Trim().Equals(""))
					{
						insertList.Add(new DictionaryEntry("INCASHCODE", ""));
						insertList.Add(new DictionaryEntry("INCASHORD", 99));
					}
				}


				insertList.Add(new DictionaryEntry("UPDATEDATE", "getdate()"));

				insertList.Add(new DictionaryEntry("collect_newid", _newid));

				#region [ 주 별 ]

				// Each distinct entry date (yyyyMMdd) is kept once in _dayArrayList.
				if (!_dayArrayList.Contains(timeIODateStart.Value.Replace("-", "").ToString()))
				{
					_dayArrayList.Add(timeIODateStart.Value.Replace("-", "").ToString());
				}

				#endregion

				string now = DimodeDate.GetServerYearMonthDay10();
				string cu_date = DimodeDate.GetCurrentDateTimeType5();

				ArrayList noInsert = new ArrayList();
				noInsert.Add(new DictionaryEntry(txtId.Text, txtName.Text));


				// The insert's column/value list, rendered as condition text without the WHERE
				// keyword, is written to the history before the insert runs.
				string where = SQLStringBuilder.GetWhereChangeEasyText(insertList, SQLStringBuilder.AndOr.AND).Replace("WHERE", "") ?? "";
				DataAccess.WriteHistoryCash(where, Name, "등록", Login.USERID, Login.USERPID, Login.USERNAME, noInsert, now, cu_date);

				string step = SQLStringBuilder.GetInsertClause(Cash.CASHGUBUNEACH, insertList);

                int iRows = DataAccess.Execute(step, Name, "등록", txtId.Text.ToString(), txtName.Text.ToString());

				// The grid is reloaded with the stored search conditions, and the current cell
				// then moves to the last row.
				ReFillCashGubunEach();

				if (detail1DataGridView.Rows.Count > 0)
					detail1DataGridView.CurrentCell = detail1DataGridView.Rows[detail1DataGridView.Rows.Count - 1].Cells[0];

				tabSummaryGrids_SelectedIndexChanged(null, null);
				AskSoundPlay();
				FillLoadAfterCount();

				// The per-cash and per-envelope sums are recomputed only when chkGbn is checked.
				if (chkGbn.Checked)
				{
					FillSumByCash();
					FillSumByTong();
				}

				// The note is kept for the next entry only when chkEtc is checked.
				if (!chkEtc.Checked) txtEtc.Text = "";

				_blSearching = false;

				SetFocusOrder();

			}
			catch (Exception exc)
			{
				DisplayError(Name, exc.Message, exc);
			}
			finally
			{
				// This runs on success, on each early return and after an error, so NumberEntered
				// is always reset when the method exits.
				NumberEntered = false;
			}
		}
		#endregion [ 등록 폼 실행 ]

	}
}
