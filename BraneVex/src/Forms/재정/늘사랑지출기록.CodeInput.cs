/*
 * Runs the account-code entry, printing, resizing and backup helpers of a partial Windows Forms
 * class. Typing in comboInputCode sets _blSearching, and TextChanged then queries the code table
 * for leaf rows of the current _year whose SECTION contains the typed text and shows them in the
 * dvCode grid just under the combo. Enter, double-click or the arrow keys move between the combo
 * and that grid. However a code is picked, it is resolved by scanning comboInputCodeSearch for a
 * row with HASCHILD "0" and copying its CODE and FULLNAME into txtCode and txtIosection.
 * btnPrintNew_Click first recomputes _year, then sends the job to a report builder chosen by the
 * print-type text and the environment setting.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Collections;

using IxveNix.Win.DimodeUtils;
using DataAccess = IxveNix.Win.DataAccess;

namespace BraneVex.Forms.재정
{
	#region 늘사랑지출기록 class
	/// <remarks>
	/// 늘사랑지출기록
	/// </remarks>
	public partial class 늘사랑지출기록 : DimodeBaseSDI
	{
		#region Event

        /// <summary>
        /// Every key sets _blSearching, so the TextChanged that follows runs the grid search.
        /// Arrows move focus into the result grid, Delete and Backspace empty the whole entry, and
        /// Enter resolves the typed text to a leaf code.
        /// </summary>
        private void comboInputCode_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                _blSearching = true;
                if (e.KeyValue == 39) //오른쪽 화살표
                {
                    dvCode.Focus();
                }
                else if (e.KeyValue == 40)     //아래 화살표
                {
                    // Down only moves into the grid while a search result is showing; otherwise
                    // the combo keeps its usual Down handling.
                    if (dvCode.Visible)
                    {
                        e.Handled = true;   // 40 눌러지는 현상 방지
                        dvCode.Focus();
                    }
                }
                else if (e.KeyValue == 46) // Delete
                {
                    // Delete clears the combo and both code boxes together, so a code is never
                    // left paired with text that no longer names it.
                    comboInputCode.Text = "";
                    txtCode.Text = "";
                    txtIosection.Text = "";
                }
                else if (e.KeyValue == 8) // Backspace
                {
                    // Backspace empties the whole entry the same way as Delete rather than
                    // removing one character.
                    comboInputCode.Text = "";
                    txtCode.Text = "";
                    txtIosection.Text = "";
                }
                else if (e.KeyValue == 13)      //엔터
                {
                    // i stays -1 unless a leaf row matches; it decides between clearing the code
                    // boxes and tabbing onward.
                    int i = -1;
                    dvCode.Visible = false;
                    // Enter on an empty combo just clears the two code boxes.
                    if (comboInputCode.Text.Equals(""))
                    {
                        txtCode.Text = "";
                        txtIosection.Text = "";
                    }
                    else
                    {
                        string curOldText = comboInputCode.Text;
                        // The trimmed SECTION, passed through GetLeft with the length of the typed
                        // text, is compared with the typed text. The first row in list order that
                        // matches and has HASCHILD "0" wins, so a matching parent row is passed
                        // over in favour of a later leaf.
                        for (int j = 0; j < comboInputCodeSearch.Items.Count; j++)
                        {
                            // Setting SelectedIndex on each pass moves comboInputCodeSearch's
                            // selection through every visited row. The loop ends on the matched
                            // row, or on the last row if nothing matched.
                            comboInputCodeSearch.SelectedIndex = j;
                            DataRowView drv = comboInputCodeSearch.SelectedItem as DataRowView;

                            if (drv.Row["SECTION"].ToString().Trim().GetLeft(curOldText.Trim().Length).Equals(curOldText.Trim()))
                            {
                                if (drv.Row["HASCHILD"].ToString().Equals("0"))
                                {
                                    i = j;
                                    // The combo text is replaced by the full SECTION, so a partial
                                    // entry becomes the complete one.
                                    comboInputCode.Text = drv.Row["SECTION"].ToString();
                                    txtCode.Text = drv.Row["CODE"].ToString();
                                    txtIosection.Text = drv.Row["FULLNAME"].ToString();
                                    break;
                                }
                            }
                        }

                        // With no leaf match the boxes are cleared and focus stays on the combo
                        // for retyping.
                        if (i < 0)
                        {
                            txtCode.Text = "";
                            txtIosection.Text = "";
                        }
                        else
                        {
                            // The Tab keystroke moves focus to the next control only after a
                            // successful match.
                            System.Windows.Forms.SendKeys.Send("{TAB}");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
		
		/// <summary>
		/// Enter either runs the same handler as the new button when radioName is checked, or moves
		/// to the next control with Tab.
		/// </summary>
		private void txtName_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				if (e.KeyValue == 13)
				{
                    if (radioName.Checked)
                        this.btnNew_Click(sender, e);
                    else 
                    {
                        System.Windows.Forms.SendKeys.Send("{TAB}");
                    }
				}
			}
			catch (Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
		}

		/// <summary>
		/// Leaving the start date rebuilds _whereCondition from IODATE1 and IO = 2 joined with AND.
		/// IODATE1 is the date text with its dashes removed and converted to an integer, so any
		/// other character makes Convert.ToInt32 throw and the error is shown.
		/// </summary>
		private void timeIODateStart_Leave(object sender, EventArgs e)
		{
			try
			{
                ArrayList alRetValue = new ArrayList();
                alRetValue.Add(new DictionaryEntry("IODATE1", Convert.ToInt32(timeIODateStart.Value.Replace("-", ""))));
                alRetValue.Add(new DictionaryEntry("IO", 2));

                _whereCondition = SQLStringBuilder.GetWhere(alRetValue, SQLStringBuilder.AndOr.And);
			}
			catch (Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
		}

        /// <summary>
        /// Opening the list resets the whole entry. _blSearching is cleared so that the text
        /// changes made here, and by picking from the list, do not start a grid search. The code
        /// boxes and the cboSubSection and cboBuseo combos are emptied so no stale pairing remains.
        /// </summary>
        private void comboInputCode_DropDown(object sender, EventArgs e)
        {
            try
            {
                _blSearching = false;
                dvCode.Visible = false;
                // Setting the index to -1 raises SelectedValueChanged, which then takes its
                // empty-text branch.
                comboInputCode.SelectedIndex = -1;
                comboInputCode.Text = string.Empty;
                comboInputCodeSearch.SelectedIndex = -1;
                comboInputCodeSearch.Text = string.Empty;
                txtCode.Text = string.Empty;
                txtIosection.Text = string.Empty;
                cboSubSection.SelectedIndex = -1;
                cboSubSection.Text = string.Empty;
                cboBuseo.SelectedIndex = -1;
                cboBuseo.Text = string.Empty;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Runs when a list item is picked. Only a string SelectedValue is treated as a code; it is
        /// looked up in comboInputCodeSearch by exact trimmed CODE, and the boxes are filled from
        /// the first leaf row.
        /// </summary>
        private void comboInputCode_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                string f = string.Empty;
                int i = -1;
                
                if (comboInputCode.SelectedIndex > -1)
                {
                    if (comboInputCode.SelectedValue.GetType() == typeof(string))
                    {
                        f = comboInputCode.SelectedValue.ToString();
                        for (int j = 0; j < comboInputCodeSearch.Items.Count; j++)
                        {
                            comboInputCodeSearch.SelectedIndex = j;
                            DataRowView drv = comboInputCodeSearch.Items[j] as DataRowView;
                            if (f.Equals(drv.Row["CODE"].ToString().Trim()))
                            {
                                if (drv.Row["HASCHILD"].ToString().Equals("0"))
                                {
                                    i = j;
                                    txtCode.Text = drv.Row["CODE"].ToString();
                                    txtIosection.Text = drv.Row["FULLNAME"].ToString();
                                    break;
                                }
                            }
                        }
                    }

                    // FillBudget runs after every selection while chkBudget is checked, even when
                    // the code was not found as a leaf.
                    if (chkBudget.Checked)
                    {
                        FillBudget();
                    }
                }
                else
                {
                    // A negative index means the selection was cleared, so any leftover text is
                    // wiped as well.
                    comboInputCode.Text = string.Empty;
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
	
		/// <summary>
		/// Rebuilds the dvCode grid from scratch on each text change.
		/// </summary>
		private void comboInputCode_TextChanged(object sender, EventArgs e)
		{
			try
			{
				this.dvCode.Rows.Clear();
				this.dvCode.Columns.Clear();

                // The grid is emptied even when _blSearching is false, so list picks and resets
                // leave it empty without running a query.
                if (!_blSearching)
                    return;

				if (comboInputCode.Text.GetType() == typeof(string))
				{
					// Whitespace-only text hides the grid and skips the query.
					if (comboInputCode.Text.Trim().Equals(""))
					{
						this.dvCode.Visible = false;
						return;
					}

					StringBuilder stbQuery = new StringBuilder();

					stbQuery.AppendLine("SELECT [SECTION], [YEAR], [SEC1], [SEC2]");
					stbQuery.AppendLine(",[SEC3], [SEC4], [SECTION1], [SECTION2], [SECTION3], [SECTION4]");
					stbQuery.AppendLine(",[HASCHILD], [DEPTH], [IO], '' FULLNAME, [CODE]  ");
					stbQuery.AppendLine(" FROM " + Constants.Cash.CASHGUBUNBASIC);
                    // Only leaf rows of the current _year with IO = 2 and CODE below
                    // Constants.RdnameDef.OUTGUGU00 are listed. _year is concatenated as it is, so
                    // it must already hold a value when the search runs.
                    stbQuery.AppendLine(" WHERE IO = 2 AND HASCHILD = 0 AND [YEAR] = " + _year + " AND CODE <   " + Constants.RdnameDef.OUTGUGU00 );
					// Here the typed text may appear anywhere in SECTION, unlike the prefix
					// comparison on Enter. Single quotes are doubled so the text stays inside the
					// SQL literal.
					stbQuery.AppendLine(" AND SECTION LIKE '%" + comboInputCode.Text.Trim().Replace("'", "''") + "%' ");
                    stbQuery.AppendLine(" ORDER BY CODE ");

					DataSet dsCash = DataAccess.GetDataSet(stbQuery.ToString());

					this.dvCode.SuspendLayout();

					// The grid gets one string column per field, built through GetTable so that
					// the names and order match strArrHeader. The Rows.Add calls below pass their
					// values in this same order.
					string[] strArrHeader = new string[] { "SECTION", "YEAR", "SEC1", "SEC2", "SEC3", "SEC4", "SECTION1", "SECTION2", "SECTION3", "SECTION4"
															, "HASCHILD", "DEPTH", "IO", "FULLNAME", "CODE" };

					string[] strArrType = new string[] { "System.String", "System.String", "System.String", "System.String", "System.String", "System.String"
															, "System.String", "System.String", "System.String", "System.String"
															, "System.String", "System.String", "System.String", "System.String", "System.String"};


					foreach (DataColumn dtDataColumn in strArrHeader.GetTable(strArrType).Columns)
						this.dvCode.Columns.Add(dtDataColumn.ColumnName, dtDataColumn.ColumnName);

                    // All columns are hidden, then only FULLNAME and CODE are shown, with FULLNAME
                    // first.
                    this.dvCode.SortDisable();
					this.dvCode.ColumnsInvisibleAll();
					dvCode.Columns["FULLNAME"].HeaderText = "계정항목";
					dvCode.Columns["FULLNAME"].Visible = true;
					dvCode.Columns["FULLNAME"].DisplayIndex = 0;
					dvCode.Columns["FULLNAME"].Width = 480;

					dvCode.Columns["CODE"].HeaderText = "코드";
					dvCode.Columns["CODE"].Visible = true;
					dvCode.Columns["CODE"].DisplayIndex = 1;
					dvCode.Columns["CODE"].Width = 100;

					// When there are no hits the grid stays hidden, with its columns defined but
					// no rows.
					if (dsCash.Tables[0].Rows.Count == 0)
					{
						this.dvCode.ResumeLayout();
						this.dvCode.Visible = false;
						return;
					}

					int iCnt = 0;
					
					if (dsCash.Tables[0].Rows.Count > 0)
					{
						// Each DEPTH level indents SECTION with one Code.TabValue fewer than its
						// depth. FULLNAME is built by joining SECTION1 up to SECTIONn with two
						// spaces: a DEPTH 3 row with parts A, B and C shows "A  B  C". Rows whose
						// DEPTH is not 1 to 4 are not added.
						foreach (DataRow dr in dsCash.Tables[0].Rows)
						{
							if (dr["DEPTH"].ToString().Equals("1"))
							{
								dvCode.Rows.Add
								(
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
								);
							}
							else if (dr["DEPTH"].ToString().Equals("2"))
							{
								dvCode.Rows.Add
								(
									Code.TabValue + dr["SECTION"].ToString(),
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
								);
							}
							else if (dr["DEPTH"].ToString().Equals("3"))
							{
								dvCode.Rows.Add
								(
									Code.TabValue + Code.TabValue + dr["SECTION"].ToString(),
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
								);
							}
							else if (dr["DEPTH"].ToString().Equals("4"))
							{
								dvCode.Rows.Add
								(
									Code.TabValue + Code.TabValue + Code.TabValue + dr["SECTION"].ToString(),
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
								);
							}

							iCnt++;
						}

						this.dvCode.ResumeLayout();
						// The grid is placed 40 pixels below the combo's top-left corner, in the
						// combo's parent coordinates, so it sits under the field like a drop-down.
						this.dvCode.Location = new Point(comboInputCode.Location.X, comboInputCode.Location.Y + 40);
						this.dvCode.Visible = true;
					}
				}
			}
			catch (Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
		}

		private void dvCode_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
		{
			try
			{
				// Double-click and Enter in the grid both pass the current row to SelectCode.
				if (this.dvCode.CurrentRow != null)
					SelectCode(this.dvCode.CurrentRow.Index);
			}
			catch (Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
		}
		
		private void dvCode_KeyDown(object sender, KeyEventArgs e)
		{
			try
			{
				if (e.KeyCode == Keys.Return)
				{
					if (this.dvCode.CurrentRow != null)
						SelectCode(this.dvCode.CurrentRow.Index);
				}
			}
			catch (Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
		}

		/// <summary>
		/// Maps a grid row back to comboInputCodeSearch by its CODE, then selects the same index j
		/// in comboInputCode. This relies on both combos listing the same rows in the same order.
		/// On success focus moves to txtEtc; otherwise the selection and both boxes are cleared and
		/// the grid is hidden either way.
		/// </summary>
		private void SelectCode(int rowNumber)
		{
			try
			{
				int i = rowNumber;

                // The grid's CODE cell goes through Code.GetFd and is then compared exactly with
                // each trimmed CODE in the list.
                string strCode = IxveNix.Win.DimodeUtils.Code.GetFd(dvCode.Rows[i].Cells["CODE"].Value);
				int j = -1;

				for (int k = 0; k < comboInputCodeSearch.Items.Count; k++)
				{
					comboInputCodeSearch.SelectedIndex = k;
					DataRowView tmpRowString = comboInputCodeSearch.Items[k] as DataRowView;
					
					if (strCode.Equals(tmpRowString.Row["CODE"].ToString().Trim()))
					{
						if (tmpRowString.Row["HASCHILD"].ToString().Equals("0"))
						{
							j = k;
							this.txtCode.Text = tmpRowString.Row["CODE"].ToString();
							this.txtIosection.Text = tmpRowString.Row["FULLNAME"].ToString();
							break;
						}
					}
				}

				// Selecting index j in comboInputCode can raise SelectedValueChanged, which
				// repeats the lookup and may call FillBudget.
				if (j > -1)
				{
					comboInputCode.SelectedIndex = j;
					this.dvCode.Visible = false;
					this.txtEtc.Focus();
				}
				else
				{
					comboInputCode.SelectedIndex = -1;
					this.txtCode.Text = "";
					this.txtIosection.Text = "";
					this.dvCode.Visible = false;
				}
			}
			catch (Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
		}
		
		/// <summary>
		/// Any typed character sets _blSearching. Tab and Enter both end with focus on dvCode,
		/// because the second check also matches Tab after txtEtc has been focused.
		/// </summary>
		private void comboInputCode_KeyPress(object sender, KeyPressEventArgs e)
		{
			try
			{
                _blSearching = true;
                if (e.KeyChar == '\t') //탭
				{
					txtEtc.Focus();
				}

				if (e.KeyChar == '\t'|| e.KeyChar == '\r') 
				{
					this.dvCode.Focus();
				}
			}
			catch (Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
		}

		/// <summary>
		/// 숫자 → 한글
		/// </summary>
		/// <param name="strNumberMoney"></param>
		/// <returns></returns>
		private string NumberToKorean(string strNumberMoney)
		{
			// Spells an amount in Korean numerals by reading it as 4-digit groups.
			string result = string.Empty;

			try
			{
				// Commas are stripped before parsing. The try has no catch, so a string that does
				// not parse throws to the caller.
				long nMoney = long.Parse(strNumberMoney.Replace(",", string.Empty));

				string strNumber = "";

				string[] strUnit = { "", "일", "이", "삼", "사", "오", "육", "칠", "팔", "구" };
				string[] strJari = { "", "십", "백", "천" };
				string[] strJaes = { "", "만", "억" };

				int nPos = 0;

				result = "";

				// Zero gets its own word, because the group loop would produce an empty string for
				// it.
				if (nMoney == 0)
				{
					result = "영";
					return result; //금액이 0이면 그냥 "영" 을 반환하고 빠져 나간다.
				}

				// Twelve digits split into three 4-digit groups, read from the left as the 억
				// group, the 만 group and the units group.
				strNumber = nMoney.ToString().PadLeft(12, '0');
				// 입력받은 금액을 처리하기 좋게 12자리 숫자 스트링으로 변환

				bool bZero;

				// Worked example: "12,300,500" pads to "000012300500", giving the groups "0000",
				// "1230" and "0500". The first group adds nothing. "1230" yields 일천이백삼십 plus 만,
				// and "0500" yields 오백 plus an empty unit, so the result is 일천이백삼십만오백.
				for (int i = 0; i < strNumber.Length / 4; i++)
				{
					string strStep = strNumber.Substring(i * 4, 4);

					// bZero becomes true once a group has written a nonzero digit. Only then is
					// the group's unit appended, so all-zero groups add nothing.
					bZero = false;

					for (int j = 0; j < strStep.Length; j++)
					{
						// nPos is the digit's place in its group counted from the right, 4 for
						// thousands down to 1 for ones, and (nPos - 1) % 4 indexes strJari.
						nPos = strStep.Length - j;

						if (strStep[j].ToString() == "0")
						{
							continue;
						}
						else
						{
							// A 1 digit is always spelled out, so 1000 gives 일천 and 10 gives 일십.
							switch (strStep[j].ToString())
							{
								case "1":
									result += "일";
									bZero = true;
									break;
								case "2":
									result += "이";
									bZero = true;
									break;
								case "3":
									result += "삼";
									bZero = true;
									break;
								case "4":
									result += "사";
									bZero = true;
									break;
								case "5":
									result += "오";
									bZero = true;
									break;
								case "6":
									result += "육";
									bZero = true;
									break;
								case "7":
									result += "칠";
									bZero = true;
									break;
								case "8":
									result += "팔";
									bZero = true;
									break;
								case "9":
									result += "구";
									bZero = true;
									break;
							}

							//포지션 찾기
							if (bZero)
							{
								result += strJari[(nPos - 1) % 4];
							}
						}
					}

					// 만, 억 단위 자리를 처리
					if (bZero)
					{
						// strJaes[2 - i] is 억 for the first group, 만 for the second and empty for
						// the last.
						result += strJaes[2 - i];
					}
				}

				// The sign is read from the first character of the original string and prefixed to
				// the words.
				if (strNumberMoney.Substring(0, 1).Equals("-"))
				{
					result = "-" + result;
				}

			}
			finally
			{
			}

			return result;
		}

		private void 지출기록_Resize(object sender, EventArgs e)
		{
			try
			{
				// Keeps detail1DataGridView filling the form below dimodeGroupBox2, leaving the
				// caption height plus a fixed 60-pixel margin, and 25 pixels narrower than the
				// form.
				this.detail1DataGridView.Height = this.Height - this.dimodeGroupBox2.Height - SystemInformation.CaptionHeight - 30 - 30;
				this.detail1DataGridView.Width = this.Width - 25;

				// The total labels and boxes are pinned to the bottom edge, with each box 5 pixels
				// above its label.
				System.Drawing.Point point4 = this.dimodeLabel9.Location;
				point4.Y = this.Height - 60;
				this.dimodeLabel9.Location = point4;

				System.Drawing.Point point3 = this.txtTotalCount.Location;
				point3.Y = this.Height - 65;
				this.txtTotalCount.Location = point3;

				System.Drawing.Point point2 = this.dimodeLabel10.Location;
				point2.Y = this.Height - 60;
				this.dimodeLabel10.Location = point2;

				System.Drawing.Point point1 = this.txtTotal.Location;
				point1.Y = this.Height - 65;
				this.txtTotal.Location = point1;
			}
			catch (Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
		}

        /// <summary>
        /// Copies the row of _tableName whose U equals u into COLLECT_BACKUP, adding tagetTable as
        /// COLLECT_GUBUN and the logged-in user name as WORKMAN. The INSERT and SELECT column lists
        /// must stay in the same order. gubun, gubun1, id and name are passed on to
        /// DataAccess.Execute.
        /// </summary>
        private void insertBckuUpLog(string tagetTable, string u, string gubun, string gubun1, string id, string name)
        {
            try
            {
                StringBuilder strSQL = new StringBuilder();

                strSQL.AppendLine(" INSERT INTO COLLECT_BACKUP ");
                strSQL.AppendLine(" ( ");
                strSQL.AppendLine(" U, [ID]           ,[IO]           ,[IODATE]           ,[IOWRITEDATE]           ,[IOPERSID]           ,[IOPERS], ");
                strSQL.AppendLine(" [IOPERSHID]           ,[SEC1]           ,[SEC2]           ,[SEC3]           ,[SEC4]           ,[MONEY]           ,[RECEIT], ");
                strSQL.AppendLine(" [IOSECTION]           ,[ETC]           ,[IODATE1]           ,[YEAR]           ,[IOSECTIONS]           ,[ORD]           ,[MONTH], ");
                strSQL.AppendLine(" [WEEKS]           ,[CODE]           ,[TYPE]           ,[inputdate]           ,[part]           ,[usrname]           ,[partner], ");
                strSQL.AppendLine(" [countman]           ,[countpart]           ,[obankcode]           ,[obankaccount]           ,[ibankcode]           ,[ibankaccount]           ,[ICHEOKNOK], ");
                strSQL.AppendLine(" [OBANKNAME]           ,[SLIP]           ,[IBANKNAME], [COLLECT_GUBUN], [WORKMAN] ");
                strSQL.AppendLine(" ) ");
                strSQL.AppendLine(" SELECT U, [ID]           ,[IO]           ,[IODATE]           ,[IOWRITEDATE]           ,[IOPERSID]           ,[IOPERS], ");
                strSQL.AppendLine(" [IOPERSHID]           ,[SEC1]           ,[SEC2]           ,[SEC3]           ,[SEC4]           ,[MONEY]           ,[RECEIT], ");
                strSQL.AppendLine(" [IOSECTION]           ,[ETC]           ,[IODATE1]           ,[YEAR]           ,[IOSECTIONS]           ,[ORD]           ,[MONTH], ");
                strSQL.AppendLine(" [WEEKS]           ,[CODE]           ,[TYPE]           ,[inputdate]           ,[part]           ,[usrname]           ,[partner], ");
                strSQL.AppendLine(" [countman]           ,[countpart]           ,[obankcode]           ,[obankaccount]           ,[ibankcode]           ,[ibankaccount]           ,[ICHEOKNOK], ");
                // tagetTable and the user name are written as literals with their quotes doubled,
                // and null becomes an empty string.
                strSQL.AppendLine(" [OBANKNAME]           ,[SLIP]           ,[IBANKNAME], '" + (tagetTable ?? string.Empty).Replace("'", "''") + "' , '" + (Constants.Login.USERNAME ?? string.Empty).Replace("'", "''") + "'" );
                strSQL.AppendLine(" FROM " + _tableName);
                strSQL.AppendLine(" WHERE [U] = '" + (u ?? string.Empty).Replace("'", "''") + "'");
                int nReturn = DataAccess.Execute(strSQL.ToString(), gubun, gubun1, id, name);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void btnPrintNew_Click(object sender, EventArgs e)
        {
            try
            {
                // _year is recomputed from the start date before any other check, so it is updated
                // even when no print type is selected.
                _year = IxveNix.Win.DimodeUtils.DimodeDate.GetCashYear(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN,
                                                                                Constants.Cash.CASHGUBUNBASIC,
                                                                                timeIODateStart.Value,
                                                                                Constants.Cash.CASHDAY,
                                                                                Constants.Cash.INPUTMETHOD);

                if (comboPrintType.SelectedIndex < 0)
                    return;

                // The four list-style types share PrintType1, which needs at least one row in
                // detail1DataGridView; the other types do not check the grid.
                if (comboPrintType.Text.Equals("지출내역서") || comboPrintType.Text.Equals("지출내역서(수령인포함)")
                    || comboPrintType.Text.Equals("항목별지출내역서") || comboPrintType.Text.Equals("항목별지출내역서(수령인포함)"))
                {
                    if (detail1DataGridView.Rows.Count == 0)
                    {
                        InformationMessage("출력할 내역이 없습니다.");
                        return;
                    }

                    PrintType1();
                }
                else if (comboPrintType.Text.Equals("출금의뢰서"))
                {
                    // This type opens a separate form modally, passing the date range and the MDI
                    // parent. The cast requires this form's MdiParent to be an MDIForm.
                    인쇄.출금의뢰서인쇄 form = new 인쇄.출금의뢰서인쇄();
                    form._startDay = timeIODateStart.Value;
                    form._endDay = timeIODateEnd.Value;
                    form._mdiForm = (MDIForm)this.MdiParent;
                    form.ShowDialog();
                }
                else if (comboPrintType.Text.Equals("지출결의서"))
                {
                    // C_ENV is trimmed and lower-cased before comparing; any value other than the
                    // two named ones uses PrintType2.
                    if (IxveNix.Win.Constants.LanroTec.C_ENV.Trim().ToLower().Equals("swyedarm"))
                    {
                        PrintType4();
                    }
                    else if (IxveNix.Win.Constants.LanroTec.C_ENV.Trim().ToLower().Equals("joychurch"))
                    {
                        PrintType3();
                    }
                    else
                    {
                        PrintType2();
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Copies the visible grid into a table shaped like the sample table and hands it to the
        /// report viewer.
        /// </summary>
        private void PrintType1()
        {
            try
            {
                DataSet ds;
                StringBuilder strSQL = new StringBuilder();

                strSQL.AppendLine(" SELECT * ");
                strSQL.AppendLine(" FROM " + IxveNix.Win.Constants.TableNames.SAMPLE_CASH_IODETAIL1D);
                ds = DataAccess.GetDataSet(strSQL.ToString());

                DataTable dsCash1m = ds.Tables[0];

                // Clone copies only the structure, so the rows read from the sample table are not
                // carried over.
                DataTable dsCash = dsCash1m.Clone();

                int iSeqNo = 1;

                // Rows are numbered in ORD from 1 in grid order. Reading a null cell Value throws,
                // which abandons the whole print through DisplayError.
                foreach (DataGridViewRow rowData in this.detail1DataGridView.Rows)
                {
                    DataRow existRow = dsCash.NewRow();

                    existRow["CODE"] = Code.GetZero(rowData.Cells["CODE"].Value.ToString());
                    existRow["IOSECTION"] = rowData.Cells["IOSECTION"].Value.ToString();
                    existRow["IOSECTIONS"] = rowData.Cells["IOSECTIONS"].Value.ToString();
                    existRow["ORD"] = iSeqNo;
                    // IO is set to 1 on every row, whatever the source row holds.
                    existRow["IO"] = 1;
                    existRow["IODATE1"] = rowData.Cells["IODATE1"].Value.ToString();
                    existRow["IOPERS"] = rowData.Cells["IOPERS"].Value.ToString();
                    existRow["MONEY"] = Convert.ToDecimal(Code.GetZero(rowData.Cells["MONEY"].Value.ToString()));
                    existRow["ETC"] = rowData.Cells["ETC"].Value.ToString();
                    existRow["OUTCASHORD"] = Code.GetZero(rowData.Cells["OUTCASHORD"].Value.ToString());
                    existRow["OUTCASHCODE"] = rowData.Cells["OUTCASHCODE"].Value.ToString();

                    dsCash.Rows.Add(existRow);

                    iSeqNo++;
                }

                // A report form is opened only when USEFASTREPORT is set.
                if (IxveNix.Win.Constants.USEFASTREPORT)
                {
                    공통.새레포트출력 form = new 공통.새레포트출력();
                    form._title = txtTitle.Text;
                    // txtTotal must hold a number, commas allowed, or Convert.ToDecimal throws.
                    form._formulaTotalMoney = Convert.ToDecimal(txtTotal.Text.Replace(",", ""));
                    
                    // A one-day range prints a single date; otherwise it prints "start ~ end",
                    // both formatted with GetTimeType2.
                    if(timeIODateStart.Value.ToString().Equals(timeIODateEnd.Value.ToString()))
                    {
                        form._span = IxveNix.Win.DimodeUtils.DimodeDate.GetTimeType2(timeIODateStart.Value.ToString());
                    }
                    else
                    {
                        form._span = IxveNix.Win.DimodeUtils.DimodeDate.GetTimeType2(timeIODateStart.Value.ToString()) + " ~ "
                                    + IxveNix.Win.DimodeUtils.DimodeDate.GetTimeType2(timeIODateEnd.Value.ToString());
                    }

                    // Each of the four types maps to its own .frx layout. These texts must match
                    // the ones tested in btnPrintNew_Click, or _reportName is left unset.
                    if (comboPrintType.Text.Equals("지출내역서"))
                    {
                        form._reportName = "spanlist.frx";
                    }
                    else if (comboPrintType.Text.Equals("지출내역서(수령인포함)"))
                    {
                        form._reportName = "spanlist_rp.frx";
                    }
                    else if (comboPrintType.Text.Equals("항목별지출내역서"))
                    {
                        form._reportName = "spanlist_code.frx";
                    }
                    else if (comboPrintType.Text.Equals("항목별지출내역서(수령인포함)"))
                    {
                        form._reportName = "spanlist_rp_code.frx";
                    }

                    form._printMode = false;
                    form._dataTable = dsCash;
                    // Show opens the report without blocking, so this method returns while the
                    // report is still open.
                    form.Show();
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
		#endregion


    }
	#endregion
}
