/*
 * Handles the writing actions of an income entry screen: inserting, updating, deleting and
 * printing single offering records, and refreshing a per-code sum grid. Each write handler checks
 * the form and the closing lock, turns the form into a list of column/value pairs for
 * SQLStringBuilder, and runs the SQL through DataAccess. It then reloads the grids with
 * ReFillCashGubunEach, FillTotalCashGubunEach and FillSumGroupCode and puts the selection back.
 * _cashYear is recomputed from timeIODateStart before it is stored, and every statement targets
 * _tableName. Insert and delete also write a cash history entry, and delete first copies the row
 * into COLLECT_BACKUP.
 */
namespace BraneVex.Forms.수입기록
{
	using System;
	using System.Collections;
	using System.Data;
	using System.Text;
	using System.Windows.Forms;
	using IxveNix.Win;
	using IxveNix.Win.DimodeUtils;
	using static IxveNix.Win.Constants;
	using Constants = BraneVex.Constants;

	public partial class 기둥개인헌금바코드입력 : DimodeBaseSDI
	{
		#region Screen Event

		/// <summary>
		/// 추가 될 때 발생하는 이벤트입니다.
		/// </summary>
		private void btnNew_Click(object sender, EventArgs e)
		{
			try
			{
				// The accounting year is derived from the start date before validation, because
				// the YEAR column built below reads _cashYear.
				_cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);

				// An empty code or "0" means no detail item has been chosen, so nothing is saved.
				if (txtCode.Text.Equals("") || txtCode.Text.Equals("0"))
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

				// The closing-date check runs only when the lock setting is "Y", in any letter
				// case; otherwise closed dates can still receive entries.
				if (LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
				{
					if (CashCode.isEndData(timeIODateStart.Value))
					{
						InformationMessage("마감일자에 해당되는 날짜입니다. 다시 확인해 주세요.", IsSound);
						return;
					}
				}

				// A blank name or amount is allowed, but only after the user confirms; Cancel
				// returns focus to the empty field.
				if (txtName.Text.Equals(""))
				{
					if (ConfirmMessage("이름을 입력하지 않았습니다. 계속 진행하시겠습니까?") == DialogResult.Cancel)
					{
						txtName.Focus();
						return;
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

				if (txtCode.Text.Length != 0)
				{
					// Writes the code and the entered amount to the registry profile under the
					// "CODE1MONEY" name.
					DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "CODE1MONEY", txtCode.Text, txtMoney.Text);
				}

				int selectedIndex = comboInputCode.SelectedIndex;
				// The combo items are DataRowViews, and their row must carry FULLNAME and SEC1 to
				// SEC4, which are read below.
				System.Data.DataRowView drView = (System.Data.DataRowView)comboInputCode.Items[selectedIndex];

				// Each DictionaryEntry is one column name and value; SQLStringBuilder turns the
				// list into the INSERT, and into the history text.
				ArrayList al = new ArrayList();
				al.Add(new DictionaryEntry("IO", 1));
				// Removing the dashes from a yyyy-MM-dd value gives a yyyyMMdd integer for
				// IODATE1, and its first six characters give the yyyyMM MONTH value.
				al.Add(new DictionaryEntry("IODATE1", Convert.ToInt32(timeIODateStart.Value.Replace("-", "").ToString())));
				al.Add(new DictionaryEntry("MONTH", timeIODateStart.Value.Replace("-", "").Substring(0, 6).ToString()));
				al.Add(new DictionaryEntry("CODE", Convert.ToInt32(txtCode.Text.ToString())));
				al.Add(new DictionaryEntry("IOWRITEDATE", DateTime.Now.ToOADate()));
				// The person IDs are added only when filled, so an empty box leaves that column
				// out of the INSERT instead of failing Convert.ToInt32.
				if (txtId.Text.Length > 0) al.Add(new DictionaryEntry("IOPERSID", Convert.ToInt32(txtId.Text.ToString())));
				if (txtHid.Text.Length > 0) al.Add(new DictionaryEntry("IOPERSHID", Convert.ToInt32(txtHid.Text.ToString())));
				al.Add(new DictionaryEntry("IOPERS", txtName.Text.ToString()));
				al.Add(new DictionaryEntry("PARTNER", txtPartner.Text.ToString()));
				// With chk000 checked, three zeros are appended to the digits: "1,500" becomes
				// "1500000", and an empty box becomes "000", which gives 0.
				if (chk000.Checked)
					al.Add(new DictionaryEntry("MONEY", Convert.ToDecimal(txtMoney.Text.Replace(",", "").ToString() + "000")));
				else
				{
					if (txtMoney.Text.Equals("") || txtMoney.Text.Equals(""))
						al.Add(new DictionaryEntry("MONEY", 0));
					else
						al.Add(new DictionaryEntry("MONEY", Convert.ToDecimal(txtMoney.Text.Replace(",", "").ToString())));
				}

				al.Add(new DictionaryEntry("ETC", txtEtc.Text.ToString()));
				al.Add(new DictionaryEntry("IOSECTION", drView.Row["FULLNAME"].ToString()));
				al.Add(new DictionaryEntry("IOSECTIONS", comboInputCode.Text.ToString().Trim()));
				al.Add(new DictionaryEntry("YEAR", Convert.ToInt32(_cashYear)));
				al.Add(new DictionaryEntry("SEC1", Convert.ToInt32(drView.Row["SEC1"].ToString())));
				al.Add(new DictionaryEntry("SEC2", Convert.ToInt32(drView.Row["SEC2"].ToString())));
				al.Add(new DictionaryEntry("SEC3", Convert.ToInt32(drView.Row["SEC3"].ToString())));
				al.Add(new DictionaryEntry("SEC4", Convert.ToInt32(drView.Row["SEC4"].ToString())));
				al.Add(new DictionaryEntry("PART", comboPart.Text.ToString()));
				al.Add(new DictionaryEntry("COUNTMAN", comboCountMan.Text.ToString()));
				al.Add(new DictionaryEntry("COUNTPART", comboCountPart.Text));
				al.Add(new DictionaryEntry("WEEKS", comboWeeks.Text.ToString()));
				al.Add(new DictionaryEntry("USRNAME", Constants.Login.USERNAME));
				// UPDATEDATE is passed as the text "getdate()" here, while the modify handler
				// passes a formatted client time.
				al.Add(new DictionaryEntry("UPDATEDATE", "getdate()"));
				al.Add(new DictionaryEntry("IOPERSCASHID", txtcashid.Text.ToString()));


				// The history entry pairs the entered ID with the name, and its text is the same
				// column list rendered as a WHERE clause with the keyword stripped.
				ArrayList logInfos = new ArrayList();
				logInfos.Add(new DictionaryEntry(txtId.Text, txtName.Text));
				string logInsertDate = DimodeDate.GetServerYearMonthDay10();
				string logtInsertDateTime = DimodeDate.GetCurrentDateTimeType5();
				string logData = SQLStringBuilder.GetWhereChangeEasyText(al).Replace("WHERE", "") ?? "";
				// The history entry is written before the INSERT executes.
				IxveNix.Win.DataAccess.WriteHistoryCash(logData, Name, "등록", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, logInfos, logInsertDate, logtInsertDateTime);

				string sql = SQLStringBuilder.GetInsertClause(_tableName, al);
				int result = DataAccess.Execute(sql, Name, "등록", txtId.Text.ToString(), txtName.Text.ToString());

				// Reloading the grids replaces their rows, so the selection and the sums are set
				// again after this.
				ReFillCashGubunEach();
				FillTotalCashGubunEach();

				// Moves the current cell to the last row of the reloaded detail grid.
				if (detail1DataGridView.Rows.Count > 0)
					detail1DataGridView.CurrentCell = detail1DataGridView.Rows[detail1DataGridView.Rows.Count - 1].Cells[0];

				FillSumGroupCode();
				SetFocusOrder();

				// Memo text is kept for the next entry only while chkEtc is checked.
				if (chkEtc.Checked == false)
					txtEtc.Text = "";

				// In barcode mode the amount is cleared for each record; in other modes it is kept
				// for the next one.
				if (rdoBarCode.Checked)
				{
					txtMoney.Text = "";
				}

				// ID and name are cleared and focus goes back to the ID box, ready for the next
				// entry.
				txtId.Text = "";
				txtName.Text = "";
				txtId.Focus();
				AskSoundPlay();
			}
			catch (Exception ee)
			{
				DisplayError(Name, ee.Message, ee);
			}
			finally
			{
			}
		}

		/// <summary>
		/// 수정 될 때 발생하는 이벤트입니다.
		/// </summary>
		private void btnModify_Click(object sender, EventArgs e)
		{
			// This runs outside the try block, so an exception here does not reach DisplayError.
			_cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
			string Sql = String.Empty;

			try
			{
				if (txtCode.Text.Equals("") || txtCode.Text.Equals("0"))
				{
					InformationMessage("세부항목을 설정하십시오.");
					return;
				}

				if (comboInputCode.SelectedIndex < 0)
				{
					InformationMessage("세부항목을 설정하십시오.");
					return;
				}

				if (timeIODateStart.Value.Equals(""))
				{
					InformationMessage("날짜를 입력하세요.");
					return;
				}

				// The lock check needs a selected row because it reads that row's U key; the case
				// with no selection is rejected further down.
				if (LanroTec.CASHLOCKYN.ToUpper().Equals("Y") && detail1DataGridView.CurrentRow != null)
				{
					// GetLockYn is asked about the stored record by its U key, and "Y" blocks the
					// change whatever the form shows.
					string LockYN = CashCode.GetLockYn(Constants.Cash.CASHGUBUNEACH, detail1DataGridView.CurrentRow.Cells["U"].Value.ToString());
					if (LockYN.Equals("Y"))
					{
						InformationMessage("마감된 데이터는 수정할 수 없습니다.");
						return;
					}
					// The new date is also checked, so a record cannot be moved onto a closed
					// date.
					if (CashCode.isEndData(timeIODateStart.Value))
					{
						InformationMessage("마감일자에 해당되는 날짜입니다. 다시 확인해 주세요.");
						return;
					}
				}
				if (txtName.Text.Equals(""))
				{
					if (ConfirmMessage("이름을 입력하지 않았습니다. 계속 진행하시겠습니까?") == DialogResult.Cancel)
					{
						txtName.Focus();
						return;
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

				if (detail1DataGridView.CurrentRow == null)
				{
					InformationMessage("수정할 내용을 선택해주세요.");
					return;
				}
				// Rows whose TOTALOFFERING is "종합" or "종합헌금" are refused here, and the message
				// sends the user to the combined offering screen.
				if (detail1DataGridView.CurrentRow.Cells["TOTALOFFERING"].Value.ToString().Equals("종합") || detail1DataGridView.CurrentRow.Cells["TOTALOFFERING"].Value.ToString().Equals("종합헌금"))
				{
					InformationMessage("종합헌금 입력 화면에서 수정하셔야 합니다.");
					return;
				}

				if (ConfirmMessage("선택된 수입 기록이 수정됩니다.") == DialogResult.Cancel)
				{
					return;
				}
				int selectedIndex = comboInputCode.SelectedIndex;
				System.Data.DataRowView drView = (System.Data.DataRowView)comboInputCode.Items[selectedIndex];


				ArrayList al = new ArrayList();
				al.Add(new DictionaryEntry("IO", 1));
				al.Add(new DictionaryEntry("IODATE1", Convert.ToInt32(timeIODateStart.Value.Replace("-", "").ToString())));
				al.Add(new DictionaryEntry("MONTH", timeIODateStart.Value.Replace("-", "").Substring(0, 6).ToString()));
				al.Add(new DictionaryEntry("CODE", Convert.ToInt32(txtCode.Text.ToString())));
				if (txtId.Text.Length > 0) al.Add(new DictionaryEntry("IOPERSID", Convert.ToInt32(txtId.Text.ToString())));
				if (txtHid.Text.Length > 0) al.Add(new DictionaryEntry("IOPERSHID", Convert.ToInt32(txtHid.Text.ToString())));
				al.Add(new DictionaryEntry("IOPERS", txtName.Text.ToString()));
				al.Add(new DictionaryEntry("PARTNER", txtPartner.Text.ToString()));
				if (chk000.Checked)
					al.Add(new DictionaryEntry("MONEY", Convert.ToDecimal(txtMoney.Text.Replace(",", "").ToString() + "000")));
				else
				{
					// Unlike the insert, an amount of "0" is also caught here and stored as 0.
					if (txtMoney.Text.Equals("") || txtMoney.Text.Equals("0"))
						al.Add(new DictionaryEntry("MONEY", 0));
					else
						al.Add(new DictionaryEntry("MONEY", Convert.ToDecimal(txtMoney.Text.Replace(",", "").ToString())));
				}

				al.Add(new DictionaryEntry("ETC", txtEtc.Text.ToString()));
				al.Add(new DictionaryEntry("IOSECTION", drView.Row["FULLNAME"].ToString()));
				al.Add(new DictionaryEntry("IOSECTIONS", comboInputCode.Text.ToString().Trim()));
				al.Add(new DictionaryEntry("YEAR", Convert.ToInt32(_cashYear)));
				al.Add(new DictionaryEntry("SEC1", Convert.ToInt32(drView.Row["SEC1"].ToString())));
				al.Add(new DictionaryEntry("SEC2", Convert.ToInt32(drView.Row["SEC2"].ToString())));
				al.Add(new DictionaryEntry("SEC3", Convert.ToInt32(drView.Row["SEC3"].ToString())));
				al.Add(new DictionaryEntry("SEC4", Convert.ToInt32(drView.Row["SEC4"].ToString())));
				al.Add(new DictionaryEntry("PART", comboPart.Text.ToString()));
				al.Add(new DictionaryEntry("COUNTMAN", comboCountMan.Text.ToString()));
				al.Add(new DictionaryEntry("COUNTPART", comboCountPart.Text.ToString()));
				al.Add(new DictionaryEntry("WEEKS", comboWeeks.Text.ToString()));
				al.Add(new DictionaryEntry("USRNAME", Constants.Login.USERNAME));
				// Unlike the insert, no IOWRITEDATE is set, so the original write time stays;
				// UPDATEDATE takes the current time formatted by DimodeDate.
				al.Add(new DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));

				ArrayList wal = new ArrayList();
				// The UPDATE targets only the selected row, matched by its U key.
				wal.Add(new DictionaryEntry("U", detail1DataGridView.CurrentRow.Cells["U"].Value.ToString()));
				Sql = SQLStringBuilder.GetUpdateClause(_tableName, al, wal);
				int result = DataAccess.Execute(Sql, Name, "수정");
				InformationMessage("자료 처리가 완료 되었습니다.");

				int curRow = detail1DataGridView.CurrentRow.Index;
				// The U key is taken before the reload, because ReFillCashGubunEach replaces the
				// grid rows.
				string curUcode = detail1DataGridView.CurrentRow.Cells["U"].Value.ToString();

				ReFillCashGubunEach();
				FillTotalCashGubunEach();

				if (detail1DataGridView.Rows.Count > 0)
				{
					// The current cell goes to the row index that ColumnContainsIndex returns for
					// the saved U value, so the edited record stays selected even if its position
					// changed.
					detail1DataGridView.CurrentCell = detail1DataGridView.Rows[detail1DataGridView.ColumnContainsIndex("U", curUcode)].Cells[0];
				}

				FillSumGroupCode();
			}
			catch (Exception ee)
			{
				DisplayError(Name, ee.Message, ee);
			}
			finally
			{
			}
		}

		/// <summary>
		/// 삭제 될 때 발생하는 이벤트입니다.
		/// </summary>
		private void btnDelete_Click(object sender, EventArgs e)
		{
			try
			{
				// Delete runs its checks in this order: a selection exists, the row is not a
				// combined offering, the lock allows it, and the user confirms.
				if (detail1DataGridView.CurrentRow == null)
				{
					InformationMessage("삭제할 내용을 선택해주세요");
					return;
				}
				if (detail1DataGridView.CurrentRow.Cells["TOTALOFFERING"].Value.ToString().Equals("종합") || detail1DataGridView.CurrentRow.Cells["TOTALOFFERING"].Value.ToString().Equals("종합헌금"))
				{
					InformationMessage("종합헌금 입력 화면에서 삭제하셔야 합니다.");
					return;
				}

				if (LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
				{
					string LockYN = CashCode.GetLockYn(Constants.Cash.CASHGUBUNEACH, detail1DataGridView.CurrentRow.Cells["U"].Value.ToString());
					if (LockYN.Equals("Y"))
					{
						InformationMessage("마감된 데이터는 삭제할 수 없습니다.");
						return;
					}
				}
				if (ConfirmMessage("선택된 기록이 삭제됩니다.") == DialogResult.Cancel)
				{
					return;
				}

				// The row's values are read before deletion so the history entry can still
				// describe the removed record.
				string U = detail1DataGridView.CurrentRow.Cells["U"].Value.ToString();
				string iopersid = detail1DataGridView.CurrentRow.Cells["iopersid"].Value.ToString();
				string iopers = detail1DataGridView.CurrentRow.Cells["iopers"].Value.ToString();
				string etc = detail1DataGridView.CurrentRow.Cells["etc"].Value.ToString();
				double money = Convert.ToDouble(Code.GetZero(detail1DataGridView.CurrentRow.Cells["MONEY"].Value));
				string iosections = detail1DataGridView.CurrentRow.Cells["iosections"].Value.ToString();
				string logInsertDate = DimodeDate.GetServerYearMonthDay10();
				string logtInsertDateTime = DimodeDate.GetCurrentDateTimeType5();
				ArrayList logInfos = new ArrayList();

				logInfos.Add(new DictionaryEntry(iopersid, iopers));

				// Single quotes are doubled so the key and user name fit inside the quoted SQL
				// literals built by string concatenation below.
				string safeU = U.Replace("'", "''");
				string safeUserName = (Constants.Login.USERNAME ?? "").Replace("'", "''");

				StringBuilder strQuery = new StringBuilder();
				// INSERT ... SELECT copies the stored row into COLLECT_BACKUP, and adds the source
				// table name as COLLECT_GUBUN and the user name as WORKMAN.
				strQuery.AppendLine(" INSERT INTO COLLECT_BACKUP ");
				strQuery.AppendLine(" ( ");
				strQuery.AppendLine(" U, [ID]           ,[IO]           ,[IODATE]           ,[IOWRITEDATE]           ,[IOPERSID]           ,[IOPERS], ");
				strQuery.AppendLine(" [IOPERSHID]           ,[SEC1]           ,[SEC2]           ,[SEC3]           ,[SEC4]           ,[MONEY]           ,[RECEIT], ");
				strQuery.AppendLine(" [IOSECTION]           ,[ETC]           ,[IODATE1]           ,[YEAR]           ,[IOSECTIONS]           ,[ORD]           ,[MONTH], ");
				strQuery.AppendLine(" [WEEKS]           ,[CODE]           ,[TYPE]           ,[inputdate]           ,[part]           ,[usrname]           ,[partner], ");
				strQuery.AppendLine(" [countman]           ,[countpart]           ,[obankcode]           ,[obankaccount]           ,[ibankcode]           ,[ibankaccount]           ,[ICHEOKNOK], ");
				strQuery.AppendLine(" [TOTALOFFERING]           ,[OBANKNAME]           ,[SLIP]           ,[IBANKNAME], [COLLECT_GUBUN], [WORKMAN] ");
				strQuery.AppendLine(" ) ");
				strQuery.AppendLine(" SELECT U, [ID]           ,[IO]           ,[IODATE]           ,[IOWRITEDATE]           ,[IOPERSID]           ,[IOPERS], ");
				strQuery.AppendLine(" [IOPERSHID]           ,[SEC1]           ,[SEC2]           ,[SEC3]           ,[SEC4]           ,[MONEY]           ,[RECEIT], ");
				strQuery.AppendLine(" [IOSECTION]           ,[ETC]           ,[IODATE1]           ,[YEAR]           ,[IOSECTIONS]           ,[ORD]           ,[MONTH], ");
				strQuery.AppendLine(" [WEEKS]           ,[CODE]           ,[TYPE]           ,[inputdate]           ,[part]           ,[usrname]           ,[partner], ");
				strQuery.AppendLine(" [countman]           ,[countpart]           ,[obankcode]           ,[obankaccount]           ,[ibankcode]           ,[ibankaccount]           ,[ICHEOKNOK], ");
				strQuery.AppendLine(" [TOTALOFFERING]           ,[OBANKNAME]           ,[SLIP]           ,[IBANKNAME], '" + Constants.Cash.CASHGUBUNEACH + "' , '" + safeUserName + "'");
				strQuery.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH);
				strQuery.AppendLine(" WHERE [U] = '" + safeU + "'");

				// The backup copy runs before the DELETE, so the row is still there to be copied.
				int result = DataAccess.Execute(strQuery.ToString(), Name, "삭제", iopersid, iopers);
				result = DataAccess.Execute("DELETE " + _tableName + " WHERE [U] = '" + safeU + "'");

				// The history text is slash-separated: table, U key, item, name, ID, amount and
				// memo.
				string logData = string.Format("{0}/{1}/{2}/{3}/{4}/{5}/{6}", Constants.Cash.CASHGUBUNEACH, U, iosections, iopers, iopersid, money, etc);
				IxveNix.Win.DataAccess.WriteHistoryCash(logData, Name, "삭제", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, logInfos, logInsertDate, logtInsertDateTime);


				InformationMessage("자료 처리가 완료 되었습니다.");

				// The row position is taken before the reload so a nearby row can be selected
				// afterwards.
				int curRow = detail1DataGridView.CurrentRow.Index;

				ReFillCashGubunEach();
				FillTotalCashGubunEach();

				// After a delete the row above the removed one is selected, so deleting row 3
				// selects row 2; deleting row 0 selects the new first row.
				if (detail1DataGridView.Rows.Count != 0)
				{
					if (curRow == 0)
						detail1DataGridView.CurrentCell = detail1DataGridView.Rows[0].Cells[0];
					else
						detail1DataGridView.CurrentCell = detail1DataGridView.Rows[curRow - 1].Cells[0];
				}

				FillSumGroupCode();
			}
			catch (Exception ee)
			{
				DisplayError(Name, ee.Message, ee);
			}
			finally
			{
			}
		}

		/// <summary>
		/// 출력 할 때 발생하는 이벤트입니다.
		/// </summary>
		private void btnPrint_Click(object sender, EventArgs e)
		{
			try
			{
				// The button stays disabled while printing to block repeated clicks; finally
				// enables it again, even after the early return.
				btnPrint.Enabled = false;
				if (detail1DataGridView.CurrentRow == null)
				{
					InformationMessage("출력할 내용이 없습니다.");
					return;
				}

				PrintDataFast();
			}
			catch (Exception ee)
			{
				DisplayError(Name, ee.Message, ee);
			}
			finally
			{
				btnPrint.Enabled = true;
			}
		}

		/// <summary>
		/// Fill Grid
		/// </summary>
		private void btnSearchSum_Click(object sender, EventArgs e)
		{
			// Recomputes the per-code sums on demand; the insert, modify and delete handlers also
			// call FillSumGroupCode after their reloads.
			FillSumGroupCode();
		}
		/// <summary>
		/// Sums MONEY per CODE and IOSECTIONS over the records dated on the start date and matching
		/// the counter name and IO = 1, then shows the grand total.
		/// </summary>
		private void FillSumGroupCode()
		{

			try
			{
				ArrayList wal = new ArrayList();
				// Only the start date is used, so the sums cover a single day, not the range up to
				// timeIODateEnd.
				wal.Add(new DictionaryEntry("IODATE1", Convert.ToInt32(timeIODateStart.Value.Replace("-", "").ToString())));
				wal.Add(new DictionaryEntry("COUNTMAN", comboCountMan.Text));
				wal.Add(new DictionaryEntry("IO", 1));

				StringBuilder strQuery = new StringBuilder();
				strQuery.AppendLine(" SELECT [CODE], [IOSECTIONS], SUM(MONEY) AS MONEY");
				strQuery.AppendLine(" FROM " + _tableName);
				strQuery.AppendLine(SQLStringBuilder.GetWhere(wal));
				strQuery.AppendLine(" GROUP BY CODE,IOSECTIONS ORDER BY CODE");

				DataSet ds = DataAccess.GetDataSet(strQuery.ToString());
				sumDataGridView.DataSource = ds.Tables[0];

				sumDataGridView.SortDisable();
				sumDataGridView.ColumnsLabelText(new String[] { "코드", "항목", "금액" });
				sumDataGridView.ColumnsSize(new int[] { 45, 80, 85 });
				sumDataGridView.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
				// With this all-# pattern a zero sum is formatted as an empty cell.
				sumDataGridView.Columns[2].DefaultCellStyle.Format = "###,###,###.##";

				// The total box is cleared first, so it stays empty when no rows match.
				txtCalculatSum.Text = "";
				if (ds.Tables[0].Rows.Count == 0)
					return;
				// SUM yields NULL for a group with no non-null MONEY, and its text is empty; only
				// the first row is tested here.
				if (ds.Tables[0].Rows[0]["MONEY"].ToString() == "")
					txtCalculatSum.Text = "";
				else
				{
					// DataTable.Compute adds the grouped sums into one grand total, and the
					// pattern gives, for example, 1234567 as "1,234,567".
					decimal total = Convert.ToDecimal(ds.Tables[0].Compute("Sum(MONEY)", ""));
					txtCalculatSum.Text = String.Format("{0:#,##0}", total);
				}

			}
			catch (Exception ee)
			{
				DisplayError(Name, ee.Message, ee);
			}
			finally
			{
			}
		}

		private void dimodeTextBox2_TextChanged(object sender, EventArgs e)
		{

		}

		/// <summary>
		/// Changing the year or month resets the date range and then the accounting year.
		/// </summary>
		private void cboMonth_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{
				if (comboYear.SelectedIndex > -1 && comboMonth.SelectedIndex > -1)
				{
					// SelectedIndex is zero-based, so adding 1 gives the month number 1 to 12, and
					// the start and end date controls are updated through ref.
					DimodeDate.MakeDayFromTo8(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, comboYear.Text, comboMonth.SelectedIndex + 1, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD, ref timeIODateStart, ref timeIODateEnd);
				}
				// This runs even when no year or month is selected, and then takes the year from
				// the date already in timeIODateStart.
				_cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
			}
			catch (Exception ee)
			{
				DisplayError(Name, ee.Message, ee);
			}
			finally
			{
			}

		}
		#endregion
	}
}
