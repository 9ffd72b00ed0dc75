/*
 * Runs the year-end settlement for the expenditure screen and keeps the income and expenditure
 * grid selection checkboxes in sync. SetResAll logs a start entry, deletes the existing type '1'
 * rows for the year held in _cashYear, then rebuilds them as grouped totals from the per-item
 * table and logs an end entry. Each group of checkboxes has an "all" box and per-depth boxes.
 * Changing any box recomputes the 선택 column of the grid for that group. The team combo copies its
 * selected key into the team code text box.
 */
using System;
using System.Collections;
using System.Text;
using System.Data.SqlClient;
using System.Windows.Forms;

using IxveNix.Win;
using IxveNix.Win.CaldalixUtils;

namespace BraneVex.Forms.부서별재정
{
	public partial class 부별지출결산 : DimodeBaseSDI
	{
		/// <summary>
		/// 전체결산
		/// </summary>
		private void SetResAll()
		{
			try
			{
				#region [ 기록 ]
	
				// The server date and the current time are taken separately for the start log
				// entry and taken again at the end, so the two entries carry their own timestamps.
				string 일자 =  CaldalixDate.GetServerYearMonthDay10();
				string 시간 =  CaldalixDate.GetCurrentDateTimeType5();

				ArrayList 이력정보 = new ArrayList();
				// The history list holds a single placeholder pair, which is reused unchanged for
				// the end entry.
				이력정보.Add(new DictionaryEntry("-1","없음"));

				string 이력내용 = "전체결산 시작";
				
				DataAccess.WriteHistoryCash(이력내용, this.Name, "전체결산", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, 이력정보, 일자, 시간);

				#endregion

				string 삭제쿼리문 = string.Empty;

				// A null year is treated as empty, and the pattern also accepts an empty string,
				// so only values with a non-digit character leave here before any SQL runs.
				if (!System.Text.RegularExpressions.Regex.IsMatch(this._cashYear ?? string.Empty, "^[0-9]*$"))
				{
					return;
				}

				//지결구분에서 이월을 하면 해당년도 1이 삭제됨.
				삭제쿼리문 = 삭제쿼리문 + "DELETE FROM " + Constants.Cash.CASHGUBUN + " WHERE [YEAR] = '" + this._cashYear + "' AND TYPE = '1'";
				// Removing this year's type '1' rows before the insert below lets the settlement
				// be run again without stacking a second set of totals.
				int returnVal = DataAccess.Execute(삭제쿼리문, this.Name, "삭제");

				// Only a four-digit year goes on to rebuild the totals; any other all-digit value
				// still gets the delete above.
				if (_cashYear.Length == 4)
				{
					System.Text.StringBuilder strQuery = new System.Text.StringBuilder();

					strQuery = new System.Text.StringBuilder();
					// This update and the next have no WHERE on year, so every row of the table
					// gets '' for a missing INCASHCODE and 99 for a missing INCASHORD.
					strQuery.AppendLine(" UPDATE [" + Constants.Cash.CASHGUBUN + "] SET INCASHCODE = '' where  INCASHCODE is null ");
					returnVal = DataAccess.Execute(strQuery.ToString(), this.Name, "결산");

					strQuery = new System.Text.StringBuilder();
					strQuery.AppendLine(" UPDATE [" + Constants.Cash.CASHGUBUN + "] SET INCASHORD = 99 where  INCASHORD is null ");
					returnVal = DataAccess.Execute(strQuery.ToString(), this.Name, "결산");


					strQuery = new System.Text.StringBuilder();
					strQuery.AppendLine(" INSERT INTO [" + Constants.Cash.CASHGUBUN + "] ");
					strQuery.AppendLine(" ([ID],[CODE],[IOSECTION],IOSECTIONS,ORD,SEC1, SEC2,SEC3,SEC4,WEEKS ");
					strQuery.AppendLine(",[IO], OBANKNAME, [IOPERSID],[MONEY], IOWRITEDATE, [TYPE], [IODATE1], [MONTH], [YEAR], INCASHCODE, INCASHORD )");
					strQuery.AppendLine(" SELECT CODE,CODE,IOSECTION,IOSECTIONS,ORD,SEC1,SEC2,SEC3,SEC4,[WEEKS]");
					// CODE fills both ID and CODE. IOPERSID receives the row count of the group
					// and MONEY its summed amount. IOWRITEDATE is the server time as a float, TYPE
					// is fixed to '1', and MONTH is the first six characters of IODATE1.
					strQuery.AppendLine(",[IO],OBANKNAME, COUNT(CODE) AS TCOUNT,Sum(MONEY) AS TSUMMONEY, convert(float, getDate()), '1', IODATE1, substring(convert(nvarchar,iodate1), 1,6) , '" + this._cashYear + "' , INCASHCODE, INCASHORD");
					strQuery.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH + " where [YEAR]  = " + this._cashYear + " ");
					strQuery.AppendLine(" GROUP BY IODATE1, CODE,IOSECTION,IOSECTIONS,ORD,SEC1,SEC2,SEC3,SEC4, WEEKS, IO, OBANKNAME, INCASHCODE, INCASHORD");

					returnVal = DataAccess.Execute(strQuery.ToString(), this.Name, "결산");

					// The grid is not reloaded here, so the message asks the user to search again.
					base.InformationMessage("전체 결산을 완료 하였습니다. 다시 검색해 주세요.");

					#region [ 기록 ]

					일자 =  CaldalixDate.GetServerYearMonthDay10();
					시간 =  CaldalixDate.GetCurrentDateTimeType5();

					이력내용 = "전체결산 종료";
					
					DataAccess.WriteHistoryCash(이력내용, this.Name, "전체결산", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, 이력정보, 일자, 시간);

					#endregion
				}
			}
			catch (Exception ex)
			{
				// Statements already executed before a failure are not undone here; the error is
				// only shown.
				base.DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		}

		private void chkIGridAllChk_CheckedChanged(object sender, EventArgs e)
		{
			// Each step box is set to match the all box before the grid selection is recomputed.
			if (this.chkIGridAllChk.Checked == true)
			{
				this.chkI1Step.Checked = true;
				this.chkI2Step.Checked = true;
				this.chkI3Step.Checked = true;
				this.chkI4Step.Checked = true;
			}
			else
			{
				this.chkI1Step.Checked = false;
				this.chkI2Step.Checked = false;
				this.chkI3Step.Checked = false;
				this.chkI4Step.Checked = false;
			}

			IGridCheckedUpdate();
		}

		private void chkI1Step_CheckedChanged(object sender, EventArgs e)
		{
			// The all-box handler is detached while the all box is cleared, so its cascade does
			// not uncheck the other step boxes. For example, unchecking step 2 clears the all box
			// but leaves steps 1, 3 and 4 as they were.
			this.chkIGridAllChk.CheckedChanged -= new EventHandler(chkIGridAllChk_CheckedChanged);

			this.chkIGridAllChk.Checked = false;
	
			this.chkIGridAllChk.CheckedChanged += new EventHandler(chkIGridAllChk_CheckedChanged);

			IGridCheckedUpdate();
		}

		private void chkI2Step_CheckedChanged(object sender, EventArgs e)
		{
			this.chkIGridAllChk.CheckedChanged -= new EventHandler(chkIGridAllChk_CheckedChanged);

			this.chkIGridAllChk.Checked = false;
	
			this.chkIGridAllChk.CheckedChanged += new EventHandler(chkIGridAllChk_CheckedChanged);

			IGridCheckedUpdate();
		}

		private void chkI3Step_CheckedChanged(object sender, EventArgs e)
		{
			this.chkIGridAllChk.CheckedChanged -= new EventHandler(chkIGridAllChk_CheckedChanged);

			this.chkIGridAllChk.Checked = false;
	
			this.chkIGridAllChk.CheckedChanged += new EventHandler(chkIGridAllChk_CheckedChanged);

			IGridCheckedUpdate();
		}

		private void chkINonZero_CheckedChanged(object sender, EventArgs e)
		{
			this.chkIGridAllChk.CheckedChanged -= new EventHandler(chkIGridAllChk_CheckedChanged);

			this.chkIGridAllChk.Checked = false;
	
			this.chkIGridAllChk.CheckedChanged += new EventHandler(chkIGridAllChk_CheckedChanged);

			IGridCheckedUpdate();
		}

		private void IGridCheckedUpdate()
		{
			try
			{
			}
			catch(Exception ex)
			{
				base.DisplayError(this.Name, ex.Message, ex);
			}
		}

		private void chkOGridAllChk_CheckedChanged(object sender, EventArgs e)
		{
			if (this.chkOGridAllChk.Checked == true)
			{
				this.chkO1Step.Checked = true;
				this.chkO2Step.Checked = true;
				this.chkO3Step.Checked = true;
				this.chkO4Step.Checked = true;
			}
			else
			{
				this.chkO1Step.Checked = false;
				this.chkO2Step.Checked = false;
				this.chkO3Step.Checked = false;
				this.chkO4Step.Checked = false;
			}

			OGridCheckedUpdate();
		}

		private void chkO1Step_CheckedChanged(object sender, EventArgs e)
		{
			this.chkOGridAllChk.CheckedChanged -= new EventHandler(chkOGridAllChk_CheckedChanged);

			this.chkOGridAllChk.Checked = false;
	
			this.chkOGridAllChk.CheckedChanged += new EventHandler(chkOGridAllChk_CheckedChanged);

			OGridCheckedUpdate();
		}

		private void chkO2Step_CheckedChanged(object sender, EventArgs e)
		{
			this.chkOGridAllChk.CheckedChanged -= new EventHandler(chkOGridAllChk_CheckedChanged);

			this.chkOGridAllChk.Checked = false;
	
			this.chkOGridAllChk.CheckedChanged += new EventHandler(chkOGridAllChk_CheckedChanged);

			OGridCheckedUpdate();
		}

		private void chkO3Step_CheckedChanged(object sender, EventArgs e)
		{
			this.chkOGridAllChk.CheckedChanged -= new EventHandler(chkOGridAllChk_CheckedChanged);

			this.chkOGridAllChk.Checked = false;
	
			this.chkOGridAllChk.CheckedChanged += new EventHandler(chkOGridAllChk_CheckedChanged);

			OGridCheckedUpdate();
		}

		private void chkO4Step_CheckedChanged(object sender, EventArgs e)
		{
			this.chkOGridAllChk.CheckedChanged -= new EventHandler(chkOGridAllChk_CheckedChanged);

			this.chkOGridAllChk.Checked = false;
	
			this.chkOGridAllChk.CheckedChanged += new EventHandler(chkOGridAllChk_CheckedChanged);

			OGridCheckedUpdate();
		}

		private void chkONonZero_CheckedChanged(object sender, EventArgs e)
		{
			// The non-zero box only refilters rows and does not touch the all box.
			OGridCheckedUpdate();;
		}

		private void OGridCheckedUpdate()
		{
			try
			{
				DataGridView dataGridView = this.expenditureTermDataGridView;

				// An empty grid returns with no change.
				if(dataGridView.Rows.Count == 0)
				{
					return;
				}

				foreach(DataGridViewRow row in dataGridView.Rows)
				{
					// Each row starts unselected and becomes selected if the box for its DEPTH is
					// checked or the all box is checked. The non-zero filter is applied last and
					// can undo that.
					row.Cells["선택"].Value = false;

					// DEPTH is read only when its step box is checked. A null DEPTH there throws
					// to the outer catch, which ends the loop for the remaining rows.
					if(this.chkO1Step.Checked == true && row.Cells["DEPTH"].Value.ToString() == "1")
					{
						row.Cells["선택"].Value = true;
					}

					if(this.chkO2Step.Checked == true && row.Cells["DEPTH"].Value.ToString() == "2")
					{
						row.Cells["선택"].Value = true;
					}

					if(this.chkO3Step.Checked == true && row.Cells["DEPTH"].Value.ToString() == "3" )
					{
						row.Cells["선택"].Value = true;
					}

					if(this.chkO4Step.Checked == true && row.Cells["DEPTH"].Value.ToString() == "4" )
					{
						row.Cells["선택"].Value = true;
					}

					if(this.chkOGridAllChk.Checked == true )
					{
						row.Cells["선택"].Value = true;
					}

					try
					{
						// Example: a DEPTH 2 row with step 2 checked and 당기 "0" ends unselected
						// when the non-zero box is on. The value of 당기 is read only when that box
						// is on.
						if( this.chkONonZero.Checked == true && row.Cells["당기"].Value.ToString() == "0" )
						{
							row.Cells["선택"].Value = false;
						}
					}
					catch
					{
						// A 당기 value that cannot be read, such as a null, leaves the row
						// unselected.
						row.Cells["선택"].Value = false;
					}
				}
			}
			catch(Exception ex)
			{
				base.DisplayError(this.Name, ex.Message, ex);
			}
		}

		private void cboTeamName_SelectedIndexChanged(object sender, EventArgs e)
		{
			try
			{

				// The code is cleared first, so with no selection the text box stays empty.
				this.txtTeamCode.Text = string.Empty;
						
				if(this.cboTeamName.SelectedIndex > -1)
				{
					this.txtTeamCode.Text = this.cboTeamName.SelectedItemKey;
				}
				
			}
			catch (Exception ex)
			{
				base.DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{

			}
		}


		#region Windows 폼 디자이너에서 생성한 코드

		/// <summary>
		/// 사용 중인 모든 리소스를 정리합니다.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer components are released only on an explicit dispose, not from the finalizer
			// path.
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}


		#endregion
	}
}
