/*
 * Drives the account-code entry of an expense form and keeps its helper state. Typing in
 * comboInputCode, with _blSearching set by the key handlers, runs a database search that fills the
 * floating grid dvCode with matching leaf expense codes. Enter, a double-click or the Down and
 * Right keys then move the choice through SelectCode or the Enter branch into txtCode and
 * txtIosection, and a dropdown resets the flag and the fields. comboInputCodeSearch is the full
 * code list used for lookups, and its index is reused on comboInputCode. Form options are saved to
 * the registry, and small helpers spell an amount in Korean, lay out the form on resize and copy a
 * record into COLLECT_BACKUP.
 */
using System;
using System.Data;
using System.Collections;
using System.Text;
using System.Windows.Forms;
using System.Drawing;

using Microsoft.Win32;

using FastReport;
using FastReport.Data;

using IxveNix.DataAccess;
using DataAccess = IxveNix.Win.DataAccess;


namespace BraneVex.Forms.재정
{
	#region	"재정 지출기록"
	public partial class 동도지출기록 : DimodeBaseSDI
	{

		#region "SetReistryInformation"
		/// <summary>
		/// Saves the current form options under the EXPENDITUREINPUT registry profile so they can
		/// be restored later; check boxes are stored as "1" or "0". Any error is shown to the user
		/// instead of being thrown.
		/// </summary>
		private void SetReistryInformation()
		{
			try
			{
				// 영수증 미발행자 체크 저장
				if (chkDateNoCertification.Checked)
					IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile(
						Constants.REGISTERNAME, @"EXPENDITUREINPUT", "DATENOCERTIFICATION", "1");
				else
					IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile(
						Constants.REGISTERNAME, @"EXPENDITUREINPUT", "DATENOCERTIFICATION", "0");

				// 서류금액/기타선택 저장
				if (radioMoney.Checked)
					IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile(
						Constants.REGISTERNAME, @"EXPENDITUREINPUT", "RADIOSELECT", "1");
				// The radio choice is saved as 1, 2 or 3; if none of the three is checked, nothing
				// is written and the earlier stored value stays.
				if (radioEtc.Checked)
					IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile(
						Constants.REGISTERNAME, @"EXPENDITUREINPUT", "RADIOSELECT", "2");
				if (radioName.Checked)
					IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile(
						Constants.REGISTERNAME, @"EXPENDITUREINPUT1", "RADIOSELECT", "3");

				// 지출정렬 저장
				IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile(
					Constants.REGISTERNAME, @"EXPENDITUREINPUT", "ORDERINDEX1", comboOrder1.SelectedIndex.ToString());

				// 제목과 서류제목 저장
				IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile(
					Constants.REGISTERNAME, @"EXPENDITUREINPUT", "TITLE", txtTitle.Text);

				IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile(
					Constants.REGISTERNAME, @"EXPENDITUREINPUT", "SHEET", txtSheet.Text);

				// 오늘 지출내용 참조창 합계표시 저장
				if (chkSumToday.Checked)
					IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile(
						Constants.REGISTERNAME, @"EXPENDITUREINPUT", "SUMTODAY", "1");
				else
					IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile(
						Constants.REGISTERNAME, @"EXPENDITUREINPUT", "SUMTODAY", "0");

				// 예산사용 저장
				if (chkBudget.Checked)
					IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile(
						Constants.REGISTERNAME, @"EXPENDITUREINPUT", "BUDGET", "1");
				else
					IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile(
						Constants.REGISTERNAME, @"EXPENDITUREINPUT", "BUDGET", "0");
			}
			catch (Exception exp)
			{
				this.DisplayError(this.Name, exp.Message, exp);
			}
			finally
			{
			}
		}
		#endregion

		/// <summary>
		/// Handles navigation and confirmation keys in the code combo. Setting _blSearching first
		/// lets the text changes caused by this key start the grid search in
		/// comboInputCode_TextChanged.
		/// </summary>
		private void comboInputCode_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				_blSearching = true;

				if (e.KeyData == Keys.Right)
				{
					dvCode.Focus();
					return;
				}

				if (e.KeyData == Keys.Down && dvCode.Visible)
				{
					e.Handled = true;
					dvCode.Focus();

					// comboInputCode_TextChanged leaves row 0 current, so the first Down press
					// moves straight to the second row instead of staying on the one already
					// marked.
					if (dvCode.CurrentCell.RowIndex == 0)
					{
						if (dvCode.Rows.Count > 1)
							dvCode.CurrentCell = dvCode.Rows[1].Cells["FULLNAME"];
					}
					return;
				}

				// Delete and Backspace only clear the resolved code and name; the key is not
				// marked handled, so the combo still edits its text.
				if (e.KeyData == Keys.Delete)
				{
					txtCode.Text = "";
					txtIosection.Text = "";
					return;
				}
				if (e.KeyData == Keys.Back)
				{
					txtCode.Text = "";
					txtIosection.Text = "";
					return;
				}
				if (e.KeyData == (Keys.Return))
				{
					// An open grid with a current row wins over the typed text: that row is taken
					// through SelectCode.
					if (dvCode.Visible)
					{
						dvCode.Visible = false;
						if (dvCode.CurrentRow != null)
						{
							SelectCode(dvCode.CurrentRow.Index);
							return;
						}
					}
					if (comboInputCode.Text.Equals(""))
					{
						txtCode.Text = "";
						txtIosection.Text = "";
						return;
					}

					string t = comboInputCode.Text;
					int n = -1;
					string s = txtCode.Text;
					string se = txtIosection.Text;

					// When a code and name are already filled in, the matching row of the combo's
					// DataTable is reselected; exactly one match is needed, and then Tab moves on.
					if (s.Trim() != string.Empty && se.Trim() != string.Empty)
					{
						DataTable dt = comboInputCode.DataSource as DataTable;
						DataRow[] fl = dt.Select(string.Format("FULLNAME = '{0}' AND CODE = '{1}'", se, s));

						if (fl.Length == 1)
						{
							comboInputCode.SelectedItem = fl[0];
							System.Windows.Forms.SendKeys.Send("{TAB}");
							return;
						}
					}

					//입력값 찾기
					for (int intIndex = 0; intIndex < comboInputCodeSearch.Items.Count; intIndex++)
					{
						comboInputCodeSearch.SelectedIndex = intIndex;
						DataRowView drv = (DataRowView)comboInputCodeSearch.SelectedItem;

						if (IxveNix.Win.DimodeUtils.ExtUtil.GetLeft(drv.Row["SECTION"].ToString().Trim(), t.Trim().Length).Equals(t.Trim()))
						{
							if (drv.Row["HASCHILD"].ToString().Equals("0"))
							{
								n = intIndex;

								DataTable dt = comboInputCode.DataSource as DataTable;
								DataRow[] fl = dt.Select(string.Format("FULLNAME = '{0}' AND CODE = '{1}'", se, s));

								if (fl.Length == 1)
								{
									comboInputCode.SelectedItem = fl[0];
								}

								comboInputCode.Text = drv.Row["SECTION"].ToString();
								comboInputCode.SelectedValue = drv.Row["CODE"].ToString();
								txtCode.Text = drv.Row["CODE"].ToString();
								txtIosection.Text = drv.Row["FULLNAME"].ToString();
								break;
							}
						}
					}

					// No leaf matched, so the code and name are cleared and focus stays; on a
					// match Tab moves to the next field.
					if (n < 0)
					{
						txtCode.Text = "";
						txtIosection.Text = "";
					}
					else
					{
						SendKeys.Send("{TAB}");
					}

					dvCode.Hide();
				}
			}
			catch (Exception exp)
			{
				this.DisplayError(this.Name, exp.Message, exp);
			}
			finally
			{
			}
		}

		/// <summary>
		/// Enter in the name box runs the new-entry action when radioName is checked and otherwise
		/// acts as Tab.
		/// </summary>
		private void txtName_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				if (e.KeyValue == 13) //Enter
				{
					if (radioName.Checked)
						this.btnNew_Click(sender, e);
					else
					{
						System.Windows.Forms.SendKeys.Send("{TAB}");
					}
				}
			}
			catch (Exception exp)
			{
				this.DisplayError(this.Name, exp.Message, exp);
			}
			finally
			{
			}
		}

		/// <summary>
		/// On leaving the start date, rebuilds _whereCondition from the date with its dashes
		/// removed and converted to an int (IODATE1) and IO = 2, joined with AND.
		/// </summary>
		private void timeIODateStart_Leave(object sender, EventArgs e)
		{
			try
			{
				ArrayList arraySearch = new ArrayList();
				//시작일자
				arraySearch.Add(new DictionaryEntry("IODATE1", Convert.ToInt32(timeIODateStart.Value.Replace("-", ""))));
				arraySearch.Add(new DictionaryEntry("IO", 2));
				//
				_whereCondition = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhere(arraySearch, IxveNix.Win.DimodeUtils.SQLStringBuilder.AndOr.AND);
			}
			catch (Exception exp)
			{
				this.DisplayError(this.Name, exp.Message, exp);
			}
			finally
			{
			}
		}

		/// <summary>
		/// Opening the dropdown turns off the text search and hides the grid, so the clearing below
		/// does not start a query. Outside the "pyungchon" environment the selection and both
		/// resolved fields are also reset. The search combo, sub-section and department combos are
		/// always reset.
		/// </summary>
		private void comboInputCode_DropDown(object sender, EventArgs e)
		{
			try
			{
				_blSearching = false;
				dvCode.Visible = false;

				if (IxveNix.Win.Constants.LanroTec.C_ENV.Equals("pyungchon"))
				{
				}
				else
				{
					comboInputCode.SelectedIndex = -1;
					comboInputCode.Text = string.Empty;
					txtCode.Text = string.Empty;
					txtIosection.Text = string.Empty;
				}

				comboInputCodeSearch.SelectedIndex = -1;
				comboInputCodeSearch.Text = string.Empty;

				cboSubSection.SelectedIndex = -1;
				cboSubSection.Text = string.Empty;
				cboBuseo.SelectedIndex = -1;
				cboBuseo.Text = string.Empty;
			}
			catch (Exception exp)
			{
				this.DisplayError(this.Name, exp.Message, exp);
			}
			finally
			{
			}
		}

		/// <summary>
		/// Resolves the chosen value of comboInputCode into txtCode and txtIosection, then
		/// refreshes the budget (when chkBudget is checked) and the sub-sections. The type check
		/// skips the lookup when SelectedValue is not a string.
		/// </summary>
		private void comboInputCode_SelectedValueChanged(object sender, EventArgs e)
		{
			try
			{
				string strIoCode = string.Empty;
				string strSelvalue = string.Empty;
				int intOk = -1;

				if (comboInputCode.SelectedIndex > -1)
				{
					if (comboInputCode.SelectedValue.GetType() == typeof(String))
					{
						strSelvalue = comboInputCode.SelectedValue.ToString();
						// Each item whose code differs writes the selected value and a "not a
						// detail item, view only" notice. A matching leaf overwrites them and
						// stops the loop, so the notice stays when no leaf has that code,
						// including when the matching code has children.
						for (int intAcct = 0; intAcct < comboInputCodeSearch.Items.Count; intAcct++)
						{
							comboInputCodeSearch.SelectedIndex = intAcct;
							DataRowView drv = (DataRowView)comboInputCodeSearch.Items[intAcct];

							strIoCode = drv.Row["CODE"].ToString().Trim();
							if (strSelvalue.Equals(strIoCode))
							{
								if (drv.Row["HASCHILD"].ToString().Equals("0"))
								{
									intOk = intAcct;
									txtCode.Text = drv.Row["CODE"].ToString();
									txtIosection.Text = drv.Row["FULLNAME"].ToString();
									break;
								}
							}
							else
							{
								txtCode.Text = strSelvalue;
								txtIosection.Text = "세부항목이 아닙니다! 조회만 가능합니다";
							}
						}
					}

					if (chkBudget.Checked)
					{
						FillBudget();
					}

					SubSectionRead();
				}
				else
				{
					comboInputCode.Text = string.Empty;
				}
			}
			catch (Exception exp)
			{
				this.DisplayError(this.Name, exp.Message, exp);
			}
			finally
			{
			}
		}

		/// <summary>
		/// Rebuilds the popup grid on each text change. Rows and columns are cleared first, so the
		/// grid is empty even when the search is off or the text is blank.
		/// </summary>
		private void comboInputCode_TextChanged(object sender, EventArgs e)
		{
			try
			{
				// Clear Rows for Speed
				dvCode.Rows.Clear();
				dvCode.Columns.Clear();

				if (!_blSearching)
					return;

				if (comboInputCode.Text.GetType() != typeof(string))
					return;

				if (comboInputCode.Text.Trim().Equals(""))
				{
					dvCode.Visible = false;
					return;
				}

				StringBuilder strQuery = new StringBuilder();
				strQuery.AppendLine("SELECT [SECTION], [YEAR], [SEC1], [SEC2]");
				strQuery.AppendLine(",[SEC3], [SEC4], [SECTION1], [SECTION2], [SECTION3], [SECTION4]");
				strQuery.AppendLine(",[HASCHILD], [DEPTH], [IO], '' FULLNAME, [CODE]  ");
				strQuery.AppendLine(" FROM " + Constants.Cash.CASHGUBUNBASIC);
				// Only leaf expense items (IO = 2, HASCHILD = 0) of the current _year with a code
				// below OUTGUGU00 are searched; FULLNAME comes back empty and is built below. The
				// typed text is matched anywhere in SECTION, with single quotes doubled by
				// EscapeSqlValue.
				strQuery.AppendLine(" WHERE IO = 2 AND HASCHILD = 0 AND [YEAR] = " + _year + " AND CODE <   " + Constants.RdnameDef.OUTGUGU00);
				strQuery.AppendLine(" AND SECTION LIKE '%" + EscapeSqlValue(comboInputCode.Text.Trim()) + "%' ");
				strQuery.AppendLine(" ORDER BY CODE ");
				DataSet ds = DataAccess.GetDataSet(strQuery.ToString());

				dvCode.SuspendLayout();

				// Fifteen text columns mirror the query's columns in order, so the object arrays
				// added below line up with them by position.
				string[] strColumn = new string[] { "SECTION", "YEAR", "SEC1", "SEC2", "SEC3", "SEC4", "SECTION1", "SECTION2", "SECTION3", "SECTION4", "HASCHILD", "DEPTH", "IO", "FULLNAME", "CODE" };
				string[] strType = new string[] { "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String" };

				// Get Column From Table 
				foreach (DataColumn column in IxveNix.Win.DimodeUtils.ExtUtil.GetTable(strColumn, strType).Columns)
				{
					dvCode.Columns.Add(column.ColumnName, column.ColumnName);
				}

				dvCode.SortDisable();                   // Sort Disable
				// All columns are hidden, and then only the account name and code are shown, name
				// first.
				dvCode.ColumnsInvisibleAll();           // Column Invisible

				dvCode.Columns["FULLNAME"].HeaderText = "계정항목";
				dvCode.Columns["FULLNAME"].Visible = true;
				dvCode.Columns["FULLNAME"].DisplayIndex = 0;
				dvCode.Columns["FULLNAME"].Width = 480;

				dvCode.Columns["CODE"].HeaderText = "코드";
				dvCode.Columns["CODE"].Visible = true;
				dvCode.Columns["CODE"].DisplayIndex = 1;
				dvCode.Columns["CODE"].Width = 100;

				if (ds.Tables[0].Rows.Count == 0)
				{
					dvCode.ResumeLayout();
					dvCode.Visible = false;
					return;
				}

				int intLength = 0;

				if (ds.Tables[0].Rows.Count > 0)
				{
					// Each depth from 1 to 4 indents SECTION by one TabValue per level below the
					// top. FULLNAME joins SECTION1 up to that depth with two spaces: a depth 3 row
					// with parts A, B and C gets "A  B  C". Rows with any other DEPTH are not
					// added.
					foreach (DataRow dr in ds.Tables[0].Rows)
					{
						if (dr["DEPTH"].ToString().Equals("1"))
						{
							dvCode.Rows.Add(new object[]{
							                 	dr["SECTION"].ToString(),
							                 	dr["YEAR"].ToString(),
							                 	dr["SEC1"].ToString(),
							                 	dr["SEC2"].ToString(),
							                 	dr["SEC3"].ToString(),
							                 	dr["SEC4"].ToString(),
							                 	dr["SECTION1"].ToString(),
							                 	dr["SECTION2"].ToString(),
							                 	dr["SECTION3"].ToString(),
							                 	dr["SECTION4"].ToString(),
							                 	dr["HASCHILD"].ToString(),
							                 	dr["DEPTH"].ToString(),
							                 	dr["IO"].ToString(),
							                 	dr["SECTION1"].ToString(),
							                 	dr["CODE"].ToString()
							                 });
						}
						else if (dr["DEPTH"].ToString().Equals("2"))
						{
							dvCode.Rows.Add(new object[]{
							                 	IxveNix.Win.DimodeUtils.Code.TabValue + dr["SECTION"].ToString(),
							                 	dr["YEAR"].ToString(),
							                 	dr["SEC1"].ToString(),
							                 	dr["SEC2"].ToString(),
							                 	dr["SEC3"].ToString(),
							                 	dr["SEC4"].ToString(),
							                 	dr["SECTION1"].ToString(),
							                 	dr["SECTION2"].ToString(),
							                 	dr["SECTION3"].ToString(),
							                 	dr["SECTION4"].ToString(),
							                 	dr["HASCHILD"].ToString(),
							                 	dr["DEPTH"].ToString(),
							                 	dr["IO"].ToString(),
							                 	dr["SECTION1"].ToString() + "  " + dr["SECTION2"].ToString(),
							                 	dr["CODE"].ToString()
							                 });
						}
						else if (dr["DEPTH"].ToString().Equals("3"))
						{
							dvCode.Rows.Add(new object[]{
							                 	IxveNix.Win.DimodeUtils.Code.TabValue + IxveNix.Win.DimodeUtils.Code.TabValue + dr["SECTION"].ToString(),
							                 	dr["YEAR"].ToString(),
							                 	dr["SEC1"].ToString(),
							                 	dr["SEC2"].ToString(),
							                 	dr["SEC3"].ToString(),
							                 	dr["SEC4"].ToString(),
							                 	dr["SECTION1"].ToString(),
							                 	dr["SECTION2"].ToString(),
							                 	dr["SECTION3"].ToString(),
							                 	dr["SECTION4"].ToString(),
							                 	dr["HASCHILD"].ToString(),
							                 	dr["DEPTH"].ToString(),
							                 	dr["IO"].ToString(),
							                 	dr["SECTION1"].ToString() + "  " + dr["SECTION2"].ToString() + "  " + dr["SECTION3"].ToString(),
							                 	dr["CODE"].ToString()
							                 });
						}
						else if (dr["DEPTH"].ToString().Equals("4"))
						{
							dvCode.Rows.Add(new object[]{
							                 	IxveNix.Win.DimodeUtils.Code.TabValue + IxveNix.Win.DimodeUtils.Code.TabValue + IxveNix.Win.DimodeUtils.Code.TabValue + dr["SECTION"].ToString(),
							                 	dr["YEAR"].ToString(),
							                 	dr["SEC1"].ToString(),
							                 	dr["SEC2"].ToString(),
							                 	dr["SEC3"].ToString(),
							                 	dr["SEC4"].ToString(),
							                 	dr["SECTION1"].ToString(),
							                 	dr["SECTION2"].ToString(),
							                 	dr["SECTION3"].ToString(),
							                 	dr["SECTION4"].ToString(),
							                 	dr["HASCHILD"].ToString(),
							                 	dr["DEPTH"].ToString(),
							                 	dr["IO"].ToString(),
							                 	dr["SECTION1"].ToString() + "  " + dr["SECTION2"].ToString() + "  " + dr["SECTION3"].ToString() + "  " + dr["SECTION4"].ToString(),
							                 	dr["CODE"].ToString()
							                 });
						}

						++intLength;
					}

					dvCode.ResumeLayout();
					// The grid is placed 40 pixels below the combo, at the same X.
					dvCode.Location = new System.Drawing.Point(comboInputCode.Location.X, comboInputCode.Location.Y + 40);
					dvCode.Visible = true;

					if (dvCode.Rows.Count > 0)
					{
						// Row 0 is made current so Enter or a double-click can select it at once.
						dvCode.CurrentCell = dvCode.Rows[0].Cells["CODE"];
					}
				}
			}
			catch (Exception exp)
			{
				this.DisplayError(this.Name, exp.Message, exp);
			}
			finally
			{
			}
		}

		private void dvCode_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				if (dvCode.CurrentRow != null)
				{
					SelectCode(dvCode.CurrentRow.Index);
				}
			}
			catch (Exception exp)
			{
				this.DisplayError(this.Name, exp.Message, exp);
			}
			finally
			{
			}
		}
		private void dvCode_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Return)
				{
					if (dvCode.CurrentRow != null)
					{
						SelectCode(dvCode.CurrentRow.Index);
					}
				}
			}
			catch (Exception exp)
			{
				this.DisplayError(this.Name, exp.Message, exp);
			}
			finally
			{
			}
		}

		/// <summary>
		/// Turns the grid row into a selection. The row's CODE is passed through GetFd and looked
		/// up among the leaf items of comboInputCodeSearch. The found index is then set on
		/// comboInputCode, so both combos must list items in the same order. That index change can
		/// raise comboInputCode_SelectedValueChanged, which fills the fields again and refreshes
		/// the budget and sub-sections.
		/// </summary>
		private void SelectCode(int rowNumber)
		{
			try
			{
				int strCurrentRow = rowNumber;

				string strCutCode = IxveNix.Win.DimodeUtils.Code.GetFd(dvCode.Rows[strCurrentRow].Cells["CODE"].Value);

				int intOk = -1;

				for (int intAcct = 0; intAcct < comboInputCodeSearch.Items.Count; intAcct++)
				{
					comboInputCodeSearch.SelectedIndex = intAcct;
					DataRowView drv = (DataRowView)comboInputCodeSearch.Items[intAcct];
					if (strCutCode.Equals(drv.Row["CODE"].ToString().Trim()))
					{
						if (drv.Row["HASCHILD"].ToString().Equals("0"))
						{
							intOk = intAcct;
							txtCode.Text = drv.Row["CODE"].ToString();
							txtIosection.Text = drv.Row["FULLNAME"].ToString();
							txtEtc.Focus();
							break;
						}
					}
				}

				if (intOk > -1)
				{
					comboInputCode.SelectedIndex = intOk;
					dvCode.Visible = false;
					txtEtc.Focus();
				}
				else
				{
					// No leaf item has the code, so the selection and both fields are cleared and
					// the grid is hidden.
					comboInputCode.SelectedIndex = -1;
					txtCode.Text = "";
					txtIosection.Text = "";
					dvCode.Visible = false;
				}
			}
			catch (Exception exp)
			{
				this.DisplayError(this.Name, exp.Message, exp);
			}
			finally
			{
			}
		}

		//계정항목 키이벤트. 탭이나 엔트루키 눌렸을 때 어떻게 할 것인가? 
		private void comboInputCode_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			try
			{
				_blSearching = true;

				// For Tab both branches run, so focus ends on dvCode rather than txtEtc.
				if (e.KeyChar == '\t')
				{
					txtEtc.Focus();
				}

				if (e.KeyChar == '\t' || e.KeyChar == '\r')
				{
					dvCode.Focus();
				}
			}
			catch (Exception exp)
			{
				this.DisplayError(this.Name, exp.Message, exp);
			}
			finally
			{
			}
		}


		// 한글금액
		private string NumberToKorean(string strNumberMoney)
		{
			// Spells a digit amount in Korean, with commas allowed. The number is padded to twelve
			// digits and read in three four-digit groups that take 억, 만 and no large unit. Within
			// a group each nonzero digit gets 천, 백, 십 or nothing by its place, and a group adds
			// its large unit only if it had a nonzero digit. Example: 12345 becomes 000000012345;
			// the groups 0000, 0001 and 2345 give "", "일만" and "이천삼백사십오", so the result is
			// "일만이천삼백사십오". Zero returns "영". A conversion failure is not caught and reaches the
			// caller.
			string strResult = string.Empty;

			try
			{
				long longNumberMoney = Convert.ToInt64(strNumberMoney.Replace(",", string.Empty));

				string[] strNumber = { "", "일", "이", "삼", "사", "오", "육", "칠", "팔", "구" };
				string[] strUnit = { "", "십", "백", "천" };
				string[] arrUnit = { "", "만", "억" };

				int intUnit = 0;

				if (longNumberMoney == 0) { return "영"; }
				string strMoney = longNumberMoney.ToString().PadLeft(12, '0');

				bool blNonZero = false;

				for (int loopA = 0; loopA < (strMoney.Length / 4); loopA++)
				{
					string strTemp = strMoney.Substring(loopA * 4, 4);

					blNonZero = false;
					for (int loopB = 0; loopB < strTemp.Length; loopB++)
					{
						// intUnit counts the place from the right of the group, 4 for the first
						// digit down to 1 for the last, so (intUnit - 1) % 4 picks the matching
						// entry of strUnit.
						intUnit = strTemp.Length - loopB;

						if (strTemp[loopB].ToString() == "0")
							continue;

						switch (strTemp[loopB].ToString())
						{
							case "1":
								strResult += "일";
								blNonZero = true;
								break;
							case "2":
								strResult += "이";
								blNonZero = true;
								break;
							case "3":
								strResult += "삼";
								blNonZero = true;
								break;
							case "4":
								strResult += "사";
								blNonZero = true;
								break;
							case "5":
								strResult += "오";
								blNonZero = true;
								break;
							case "6":
								strResult += "육";
								blNonZero = true;
								break;
							case "7":
								strResult += "칠";
								blNonZero = true;
								break;
							case "8":
								strResult += "팔";
								blNonZero = true;
								break;
							case "9":
								strResult += "구";
								blNonZero = true;
								break;
						}

						if (blNonZero)
							strResult += strUnit[(intUnit - 1) % 4];
					}

					if (blNonZero)
						strResult += arrUnit[2 - loopA];
				}

				// A leading minus sign in the input is put back in front of the spelled text.
				if (strNumberMoney.Substring(0, 1).Equals("-"))
				{
					strResult = "-" + strResult;
				}
			}
			finally
			{ }

			return strResult;
		}

		private void 동도지출기록_Resize(object sender, EventArgs e)
		{
			try
			{
				// The table panel fills the height left after the caption, the top group box, the
				// footer and a 30-pixel margin. The footer is then placed 5 pixels below the
				// panel.
				tableLayoutPanel1.Height = this.Height - SystemInformation.CaptionHeight - dimodeGroupBox2.Height - gbFooter.Height - 30;
				tableLayoutPanel1.Width = this.Width - 25;

				Point locationFooter = tableLayoutPanel1.Location;
				locationFooter.Y = tableLayoutPanel1.Location.Y + tableLayoutPanel1.Height + 5;

				gbFooter.Location = locationFooter;

				// When the code-reference window sits at the form's right edge (X = form width, Y
				// = 0), it is stretched to the form's height.
				if (frmFinaceCode != null)
				{
					// nViewer 컨트롤에서 삭제했을 경우도 재정코드참조 원래 크기로 변경 처리
					if (this.frmFinaceCode.Location == new Point(this.Width, 0))
						this.frmFinaceCode.Size = new Size(this.frmFinaceCode.Size.Width, this.Height);
				}
			}
			catch (Exception exp)
			{
				this.DisplayError(this.Name, exp.Message, exp);
			}
			finally
			{
			}
		}

		/// <summary>
		/// Copies the record whose U equals u from the current _tableName into COLLECT_BACKUP. The
		/// row's columns are copied in the same order, and tagetTable and the logged-in user name
		/// are added as COLLECT_GUBUN and WORKMAN. gubun, gubun1, id and name are passed unchanged
		/// to DataAccess.Execute; errors are shown instead of being thrown.
		/// </summary>
		private void insertBckuUpLog(string tagetTable, string u, string gubun, string gubun1, string id, string name)
		{
			try
			{
				StringBuilder strQuery = new StringBuilder();

				strQuery.AppendLine(" INSERT INTO COLLECT_BACKUP ");
				strQuery.AppendLine(" ( ");
				strQuery.AppendLine(" U, [ID]           ,[IO]           ,[IODATE]           ,[IOWRITEDATE]           ,[IOPERSID]           ,[IOPERS], ");
				strQuery.AppendLine(" [IOPERSHID]           ,[SEC1]           ,[SEC2]           ,[SEC3]           ,[SEC4]           ,[MONEY]           ,[RECEIT], ");
				strQuery.AppendLine(" [IOSECTION]           ,[ETC]           ,[IODATE1]           ,[YEAR]           ,[IOSECTIONS]           ,[ORD]           ,[MONTH], ");
				strQuery.AppendLine(" [WEEKS]           ,[CODE]           ,[TYPE]           ,[inputdate]           ,[part]           ,[usrname]           ,[partner], ");
				strQuery.AppendLine(" [countman]           ,[countpart]           ,[obankcode]           ,[obankaccount]           ,[ibankcode]           ,[ibankaccount]           ,[ICHEOKNOK], ");
				strQuery.AppendLine(" [OBANKNAME]           ,[SLIP]           ,[IBANKNAME], [COLLECT_GUBUN], [WORKMAN] ");
				strQuery.AppendLine(" ) ");
				strQuery.AppendLine(" SELECT U, [ID]           ,[IO]           ,[IODATE]           ,[IOWRITEDATE]           ,[IOPERSID]           ,[IOPERS], ");
				strQuery.AppendLine(" [IOPERSHID]           ,[SEC1]           ,[SEC2]           ,[SEC3]           ,[SEC4]           ,[MONEY]           ,[RECEIT], ");
				strQuery.AppendLine(" [IOSECTION]           ,[ETC]           ,[IODATE1]           ,[YEAR]           ,[IOSECTIONS]           ,[ORD]           ,[MONTH], ");
				strQuery.AppendLine(" [WEEKS]           ,[CODE]           ,[TYPE]           ,[inputdate]           ,[part]           ,[usrname]           ,[partner], ");
				strQuery.AppendLine(" [countman]           ,[countpart]           ,[obankcode]           ,[obankaccount]           ,[ibankcode]           ,[ibankaccount]           ,[ICHEOKNOK], ");
				strQuery.AppendLine(" [OBANKNAME]           ,[SLIP]           ,[IBANKNAME], '" + EscapeSqlValue(tagetTable) + "' , '" + EscapeSqlValue(Constants.Login.USERNAME) + "'");
				strQuery.AppendLine(" FROM " + _tableName);
				strQuery.AppendLine(" WHERE [U] = '" + EscapeSqlValue(u) + "'");

				int intResult = DataAccess.Execute(strQuery.ToString(), gubun, gubun1, id, name);
			}
			catch (Exception exp)
			{
				this.DisplayError(this.Name, exp.Message, exp);
			}
			finally
			{ }
		}

		/// <summary>
		/// Doubles each single quote so a value can sit inside a quoted SQL literal; O'Neil becomes
		/// O''Neil. Null is returned as null.
		/// </summary>
		private static string EscapeSqlValue(string value)
		{
			return value == null ? null : value.Replace("'", "''");
		}
	}
	#endregion
}
