/*
 * Handles three toolbar actions on the expense-record grid `detail1DataGridView`: export to Excel,
 * delete the selected rows, and update the current row from the edit controls. The export opens an
 * Excel instance through COM interop and writes one sheet row per grid row. For each row it runs
 * two lookups: one for bank details and one for the section names. Delete and modify share one
 * sequence: check the selected-print option and the cash lock, write a backup log and a cash
 * history entry, run the SQL, then refresh the grid, totals and budget through `ReFillCashGubun`,
 * `FillTotalCashGubun` and `FillBudget`. Both clear `NumberEntered` when they finish.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using DataAccess = IxveNix.Win.DataAccess;
using System.Data;
using System.Text;
using Excel = Microsoft.Office.Interop.Excel;
using System.Runtime.InteropServices;
namespace BraneVex.Forms.부서별재정
{
	public partial class 부별지출기록 : DimodeBaseSDI
	{
		private void btnExcel_Click(object sender, System.EventArgs e)
		{
			Excel.Application excelApp = null;
			try
			{
                // The cash year is computed from the start date before the empty-grid check, so
                // `_year` is updated even when nothing is exported.
                _year = IxveNix.Win.CaldalixUtils.CaldalixDate.GetCashYear(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
				
				// An empty grid returns here, before any Excel process is started.
				if( detail1DataGridView.Rows.Count == 0 ) return;

				// Excel cells are 1-based: row 1 holds the 19 header labels and data starts at row
				// 2.
				int nRowCount = 1;
				excelApp = new Excel.ApplicationClass();
				Excel._Workbook oBook = (Excel._Workbook)(excelApp.Workbooks.Add(System.Reflection.Missing.Value));
				Excel._Worksheet oSheet = (Excel._Worksheet)oBook.ActiveSheet;

				// The form stays disabled while cells are filled. It is enabled again after the
				// sum formula on success, or at the top of the catch on failure.
				this.Enabled = false;

				oSheet.Cells[nRowCount, 1] = "년도";
				oSheet.Cells[nRowCount, 2] = "CODE";
				oSheet.Cells[nRowCount, 3] = "날짜";
				oSheet.Cells[nRowCount, 4] = "주";
				oSheet.Cells[nRowCount, 5] = "전체항목";
				oSheet.Cells[nRowCount, 6] = "분류항목";
				oSheet.Cells[nRowCount, 7] = "금액";
				oSheet.Cells[nRowCount, 8] = "비고";
				oSheet.Cells[nRowCount, 9] = "전표번호";
				oSheet.Cells[nRowCount, 10] = "수령인";
				oSheet.Cells[nRowCount, 11] = "출금은행";
				oSheet.Cells[nRowCount, 12] = "예금주";
				oSheet.Cells[nRowCount, 13] = "은행코드";
				oSheet.Cells[nRowCount, 14] = "은행";
				oSheet.Cells[nRowCount, 15] = "계좌번호";
				oSheet.Cells[nRowCount, 16] = "1단계명칭";
				oSheet.Cells[nRowCount, 17] = "2단계명칭";
				oSheet.Cells[nRowCount, 18] = "3단계명칭";
				oSheet.Cells[nRowCount, 19] = "4단계명칭";

				nRowCount++;

				StringBuilder sbQuery1 = new StringBuilder();

				// Each grid row becomes one sheet row. A null cell value makes `ToString` throw,
				// which sends control to the catch, where Excel is closed.
				foreach( DataGridViewRow dr in detail1DataGridView.Rows )
				{
					oSheet.Cells[nRowCount, 1] = dr.Cells["YEAR"].Value.ToString();
					oSheet.Cells[nRowCount, 2] = dr.Cells["CODE"].Value.ToString();
					oSheet.Cells[nRowCount, 3] = dr.Cells["IODATE1"].Value.ToString();
					oSheet.Cells[nRowCount, 4] = dr.Cells["WEEKS"].Value.ToString();
					oSheet.Cells[nRowCount, 5] = dr.Cells["IOSECTION"].Value.ToString();
					oSheet.Cells[nRowCount, 6] = dr.Cells["IOSECTIONS"].Value.ToString();
					oSheet.Cells[nRowCount, 7] = dr.Cells["MONEY"].Value.ToString();
					oSheet.Cells[nRowCount, 8] = dr.Cells["ETC"].Value.ToString();
					oSheet.Cells[nRowCount, 9] = dr.Cells["SLIP"].Value.ToString();
					oSheet.Cells[nRowCount, 10] = dr.Cells["IOPERS"].Value.ToString();
					oSheet.Cells[nRowCount, 11] = dr.Cells["OBANKNAME"].Value.ToString();

					// A non-empty OFFCODE is used to look up the CASHOUTER row, which fills the
					// holder, bank code, bank name and account columns.
					var outCode = dr.Cells["OFFCODE"].Value.ToString();

					if (!outCode.ToString().Equals(""))
					{
						sbQuery1 = new StringBuilder();
						sbQuery1.AppendLine(" SELECT * FROM " + IxveNix.Win.Constants.TableNames.CASHOUTER + " ");
						// Doubling single quotes keeps an embedded quote inside the SQL string
						// literal.
						sbQuery1.AppendLine(" WHERE CASHOUTERCODE = '" + outCode.Replace("'", "''") + "'");

						var outDs = DataAccess.GetDataSet(sbQuery1.ToString());

						if (outDs.Tables[0].Rows.Count > 0)
						{
							var bankName = outDs.Tables[0].Rows[0]["BANKNAME"].ToString();
							oSheet.Cells[nRowCount, 12] = outDs.Tables[0].Rows[0]["BANKPERSNAME"];
							// The leading apostrophe makes Excel store the value as text, so a
							// code such as 004 keeps its leading zeros instead of becoming 4.
							oSheet.Cells[nRowCount, 13] = "'" + IxveNix.Win.CaldalixUtils.CashCode.GetBankCode(bankName);
							oSheet.Cells[nRowCount, 14] = outDs.Tables[0].Rows[0]["BANKNAME"];
							oSheet.Cells[nRowCount, 15] = "'" + outDs.Tables[0].Rows[0]["BANKPERSID"];
							oSheet.Cells[nRowCount, 16] = "'" + outDs.Tables[0].Rows[0]["BANKPERSID"];
						}
					}



					//SECTION1

					sbQuery1 = new StringBuilder();
					// The section names are looked up per row in the table named CASHGUBUN + "_" +
					// CASHGUBUNBASIC, restricted to IO = '2' and this row's CODE and YEAR. When a
					// row is found, columns 16 to 19 are overwritten with SECTION1 to SECTION4.
					sbQuery1.AppendLine(" SELECT * ");

					sbQuery1.AppendLine(" FROM " + Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC);
					sbQuery1.AppendLine(" WHERE IO = '2' AND CODE = " + IxveNix.Win.CaldalixUtils.Code.GetZero(dr.Cells["CODE"].Value.ToString()));
					sbQuery1.AppendLine(" AND YEAR = '" + dr.Cells["YEAR"].Value.ToString().Replace("'", "''") + "'");

					DataSet ds1 = DataAccess.GetDataSet(sbQuery1.ToString());

					if( ds1.Tables[0].Rows.Count > 0 )
					{	
						oSheet.Cells[nRowCount, 16] = ds1.Tables[0].Rows[0]["SECTION1"].ToString();
						oSheet.Cells[nRowCount, 17] = ds1.Tables[0].Rows[0]["SECTION2"].ToString();
						oSheet.Cells[nRowCount, 18] = ds1.Tables[0].Rows[0]["SECTION3"].ToString();
						oSheet.Cells[nRowCount, 19] = ds1.Tables[0].Rows[0]["SECTION4"].ToString();
					}

					// The row counter advances once per grid row, so after the loop it points at
					// the first empty row below the data.
					nRowCount++;
				}
								
				
				// Places a total under the money column. For example, with 3 data rows in sheet
				// rows 2 to 4, `nRowCount` is 5, so G5 gets =SUM(G2:G4).
				oSheet.get_Range("G" + nRowCount.ToString(), System.Type.Missing).Formula = "=SUM(G2:G" + (nRowCount - 1).ToString() + ")";

				this.Enabled = true;

				// On success Excel is made visible and left open for the user; this method does
				// not quit or release it.
				excelApp.Visible = true;
			
				InformationMessage("완료하였습니다.");
			}
			catch (Exception ex)
			{
				this.Enabled = true;

				// On failure Excel is quit with alerts off so no save prompt appears. The empty
				// inner catch makes sure `ReleaseComObject` still runs if `Quit` throws.
				if (excelApp != null)
				{
					try
					{
						excelApp.DisplayAlerts = false;
						excelApp.Quit();
					}
					catch (Exception)
					{
					}
					Marshal.ReleaseComObject(excelApp);
					excelApp = null;
				}

				DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
			}
		}

		private void btnDelete_Click(object sender, System.EventArgs e)
		{
			try
			{
				// Deletion is refused while the selected-print option is checked, because that
				// option also works from the row selection.
				if (chkSelectedPrint.Checked)
				{
					InformationMessage("선택내역 프린트 옵션이 체크되어있는 경우 삭제 하실 수 없습니다.");
					return;
				}
				
				// Selecting more than one row asks for an extra confirmation before the general
				// one below.
				if (detail1DataGridView.SelectedRows.Count > 1)
				{
					if( ConfirmMessage("정말 여러 건을 삭제하시겠습니까?") == DialogResult.Cancel)
					{
						return;
					}
				}

                if (detail1DataGridView.CurrentRow == null)
                {
                    InformationMessage("삭제할 내용을 선택해주세요", IsSound);
                    return;
                }

                if (ConfirmMessage("선택된 지출 기록이 삭제됩니다.") == DialogResult.Cancel)
                {
                    return;
                }

                // Every selected row's lock flag is checked before anything is deleted. One locked
                // row aborts the whole batch with no rows removed. The check only runs when
                // CASHLOCKYN is configured as Y.
                foreach (DataGridViewRow dr in detail1DataGridView.SelectedRows)
                {
                    if (IxveNix.Win.Constants.LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
                    {
                        var CASHLOCKYN = IxveNix.Win.CaldalixUtils.CashCode.GetLockYn(Constants.Cash.CASHGUBUN, dr.Cells["U"].Value.ToString());
                        
                        if (CASHLOCKYN.Equals("Y"))
                        {
                            InformationMessage("마감된 데이터가 포함되어 있습니다. 확인해 보세요.", IsSound);
                            return;
                        }
                    }
                }

                string strU = string.Empty;
                string strIODate = string.Empty;
                double dblMoney = 0;
                string sIOSECTIONS = string.Empty;
                string sETC = string.Empty;

                StringBuilder sbLog = new StringBuilder();
                ArrayList htLog = new ArrayList();
                // `htLog` carries a single placeholder entry of "-1" with the label text, which is
                // passed to each history write.
                htLog.Add(new DictionaryEntry("-1", "없음"));

                // The date and time are read once, so every history entry in a multi-row delete
                // carries the same timestamp.
                var sDate = IxveNix.Win.CaldalixUtils.CaldalixDate.GetServerYearMonthDay10();
                var sTime = IxveNix.Win.CaldalixUtils.CaldalixDate.GetCurrentDateTimeType5();



                foreach (DataGridViewRow dr in detail1DataGridView.SelectedRows)
                {
                    strU = dr.Cells["U"].Value.ToString();
                    strIODate = dr.Cells["IODATE1"].Value.ToString();
                    
                    dblMoney = Convert.ToDouble(IxveNix.Win.CaldalixUtils.Code.GetZero(dr.Cells["MONEY"].Value));



                    sIOSECTIONS = dr.Cells["IOSECTIONS"].Value.ToString();
                    sETC = dr.Cells["ETC"].Value.ToString();


                    // The backup log is written before the DELETE for each row, while the record
                    // still exists.
                    insertBckuUpLog(_tableName, strU, Name, "삭제", "-1", "없음");

                    // Each row is deleted on its own by its U key, with embedded quotes doubled.
                    int rowCount = DataAccess.Execute("DELETE " + _tableName + " WHERE [U] = '" + strU.Replace("'", "''") + "'");

                    // The history text joins the table name, U, sub-section, money and note with
                    // slashes, e.g. tbl/123/Supplies/5000/note.
                    var tmepStr = string.Format("{0}/{1}/{2}/{3}/{4}", _tableName, strU,
                                                          sIOSECTIONS, dblMoney, sETC);

                    IxveNix.Win.DataAccess.WriteHistoryCash(tmepStr,
                    Name, "삭제", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, htLog, sDate, sTime);


                }


                var nCurrentRow = detail1DataGridView.CurrentRow.Index;

                // `_blSearching` is reset before the grid, totals and budget are reloaded, so they
                // reflect the deleted rows.
                _blSearching = false;
                ReFillCashGubun();
                FillTotalCashGubun();
                FillBudget();
            }
			catch (Exception ex)
			{
                DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
				// Runs on success, on every early return and after errors, so `NumberEntered` is
				// always cleared.
				NumberEntered = false;
			}
		}

		private void btnModify_Click(object sender, System.EventArgs e)
		{
			string sQuery = String.Empty;

			try
			{
				// Modification is blocked under the selected-print option, the same as deletion.
				if (chkSelectedPrint.Checked)
				{
					InformationMessage("선택내역 프린트 옵션이 체크되어있는 경우 수정 하실 수 없습니다.");
					return;
				}
				
				if( detail1DataGridView.CurrentRow == null )
				{
                    InformationMessage("수정할 내용을 선택해주세요.", IsSound);
					return;
				}
				// Rejects an empty or "0" code, and also the placeholder text `txtIosection` shows
				// when the chosen item is a header that can only be viewed.
				if( ( txtCode.Text.Equals("") || txtCode.Text.Equals("0")) ||   txtIosection.Text.Equals("세부항목이 아닙니다! 조회만 가능합니다")  )
				{
                    InformationMessage("세부항목을 설정하십시오.", IsSound);
					return;
				}
                if (txtCode.Text.Equals("") || txtCode.Text.Equals("0"))
                {
                    InformationMessage("세부항목을 설정하십시오.", IsSound);
                    return;
                }
                
                if (timeIODateStart.Value.Equals(""))
                {
                    InformationMessage("날짜를 입력하세요.", IsSound);
                    return;
                }
                
                if (txtTeamCode.Text.Equals(""))
                {
                    InformationMessage("팀 코드를 선택해 주세요.");
                    txtTeamCode.Focus();
                    return;
                }   



                // With locking enabled there are two checks: the stored record must not be locked,
                // and the new date must not fall on a closed date.
                if (IxveNix.Win.Constants.LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
                {
                    var CASHLOCKYN = IxveNix.Win.CaldalixUtils.CashCode.GetLockYn(Constants.Cash.CASHGUBUN, detail1DataGridView.CurrentRow.Cells["U"].Value.ToString());
                    if (CASHLOCKYN.Equals("Y"))
                    {
                        InformationMessage("마감된 데이터는 수정할 수 없습니다.", IsSound);
                        return;
                    }
                    if (IxveNix.Win.CaldalixUtils.CashCode.isEndData(timeIODateStart.Value))
                    {
                        InformationMessage("마감일자에 해당되는 날짜입니다. 다시 확인해 주세요.", IsSound);
                        return;
                    }
                }

                // An empty amount is accepted once confirmed, and is then stored as MONEY = 0.
                if (txtMoney.Text.Equals(""))
                {
                    var returnValue = ConfirmMessage("금액을 입력하지 않았습니다. 계속 진행하시겠습니까?");

                    if (returnValue == DialogResult.Cancel)
                    {
                        txtMoney.Focus();
                        return;
                    }
                }

                // A week is required only when CHK_OUTPUT_JU is Y; otherwise an empty week is
                // saved as an empty string.
                if( IxveNix.Win.Constants.LanroTec.CHK_OUTPUT_JU.Equals("Y") )
                {
                    if (comboWeeks.Text.Equals(""))
                    {
                        InformationMessage("주를 입력하지 않으셨습니다.", IsSound);
                        comboWeeks.Focus();
                        return;
                    }
                }
				if( ConfirmMessage("선택된 지출 기록이 수정됩니다.") == DialogResult.Cancel )
				{
					return;
				}

				// The selected item's DataRowView supplies SEC1 to SEC4 and FULLNAME, so an index
				// of -1 stops the update before any row is read.
				int comboIndex = comboInputCode.SelectedIndex;
				
				if( comboIndex == -1 )
				{
					InformationMessage("항목을 정상적으로 가져오지못했습니다." + Environment.NewLine + "다시한번 항목을 선택부탁드립니다.");
					return;
				}

				DataRowView d1 = (DataRowView)comboInputCode.Items[comboIndex];

                // The cash year is derived from the edited date, so moving a record across a
                // cash-year boundary also changes its YEAR.
                var sYear = IxveNix.Win.CaldalixUtils.CaldalixDate.GetCashYear(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);

                ArrayList htUpdate = new ArrayList();
				htUpdate.Add( new DictionaryEntry("IO", 2) ); // 쿼리는 항상 IO지만 입력은 항상 지출이므로 IO는 2로 고정시켜준다

                // A yyyy-MM-dd value loses its dashes to become an 8-digit IODATE1 integer, and
                // its first six digits become MONTH.
                htUpdate.Add(new DictionaryEntry("IODATE1", Convert.ToInt32(timeIODateStart.Value.Replace("-", "").ToString())));
                htUpdate.Add(new DictionaryEntry("MONTH", timeIODateStart.Value.Replace("-", "").Substring(0,6).ToString()));

				htUpdate.Add( new DictionaryEntry("CODE", Convert.ToInt32(txtCode.Text.ToString())) );
				htUpdate.Add( new DictionaryEntry("SEC1", Convert.ToInt32( d1.Row["SEC1"].ToString() )) );
				htUpdate.Add( new DictionaryEntry("SEC2", Convert.ToInt32( d1.Row["SEC2"].ToString() )) );
				htUpdate.Add( new DictionaryEntry("SEC3", Convert.ToInt32( d1.Row["SEC3"].ToString() )) );
				htUpdate.Add( new DictionaryEntry("SEC4", Convert.ToInt32( d1.Row["SEC4"].ToString() )) );

				// Commas are stripped before parsing, so 1,250,000 is stored as the decimal
				// 1250000.
				if (txtMoney.Text.Equals(""))
				htUpdate.Add( new DictionaryEntry("MONEY", 0) );
				else
				htUpdate.Add( new DictionaryEntry("MONEY", Convert.ToDecimal( txtMoney.Text.Replace(",", "").ToString() ) ) );

				htUpdate.Add( new DictionaryEntry("ETC", txtEtc.Text.ToString()) );

				htUpdate.Add( new DictionaryEntry("IOSECTION", d1.Row["FULLNAME"].ToString()) );
				htUpdate.Add( new DictionaryEntry("IOSECTIONS", comboInputCode.Text.ToString().Trim()) );
				htUpdate.Add( new DictionaryEntry("YEAR", Convert.ToInt32( sYear )) );
				htUpdate.Add( new DictionaryEntry("WEEKS", comboWeeks.Text.ToString()) );

				// An empty sub-code is stored as 0; otherwise the text must parse as an integer or
				// the catch reports the error.
				if (txtSubCode.Text.Equals(""))
				htUpdate.Add( new DictionaryEntry("SUBCODE", 0) );
				else
				htUpdate.Add( new DictionaryEntry("SUBCODE", Convert.ToInt32( txtSubCode.Text)) );

                htUpdate.Add(new DictionaryEntry("TEAMNAME", cboTeamName.Text));
                htUpdate.Add(new DictionaryEntry("TEAMCODE", txtTeamCode.Text));
				
				htUpdate.Add( new DictionaryEntry("IOPERS", txtName.Text) );

				htUpdate.Add( new DictionaryEntry("USRNAME", Constants.Login.USERNAME) );

				htUpdate.Add( new DictionaryEntry("OBANKNAME", cboOBankName.Text) );

                // Without an outgoing-cash selection, OUTCASHCODE is blank and OUTCASHORD is 99.
                if (cboOutCashCode.SelectedIndex > -1)
                {
                    htUpdate.Add(new DictionaryEntry("OUTCASHCODE", cboOutCashCode.SelectedItemValue.ToString()));
                    htUpdate.Add(new DictionaryEntry("OUTCASHORD", Convert.ToInt32(cboOutCashCode.SelectedItemKey.ToString())));
                }
                else
                {
                    htUpdate.Add(new DictionaryEntry("OUTCASHCODE", ""));
                    htUpdate.Add(new DictionaryEntry("OUTCASHORD", 99));
                }

                // With no OFFNAME selection, neither OFFCODE nor OFFNAME is added to `htUpdate`.
                if (cboOffName.SelectedIndex > -1)
                {
                    if (!cboOffName.Text.Equals(""))
                    {
                        htUpdate.Add(new DictionaryEntry("OFFCODE", Convert.ToInt32(cboOffName.SelectedItemKey.ToString())));
                        htUpdate.Add(new DictionaryEntry("OFFNAME", cboOffName.SelectedItemValue.ToString()));
                    }
                    else
                    {
                        htUpdate.Add(new DictionaryEntry("OFFCODE", ""));
                        htUpdate.Add(new DictionaryEntry("OFFNAME", 99));
                    }
                }

				// A slip number that is empty or "0" is stored as 0; otherwise commas are removed
				// and it is parsed as a decimal.
				if( txtSlip.Text.Equals("") || txtSlip.Text.Equals("0") )
				htUpdate.Add( new DictionaryEntry("SLIP", 0));
				else
				htUpdate.Add( new DictionaryEntry("SLIP", Convert.ToDecimal( txtSlip.Text.Replace(",", "").ToString() )));


                htUpdate.Add(new DictionaryEntry("UPDATEDATE", IxveNix.Win.CaldalixUtils.CaldalixDate.GetCurrentDateTimeType1()));

                var sDate = IxveNix.Win.CaldalixUtils.CaldalixDate.GetServerYearMonthDay10();
                var sTime = IxveNix.Win.CaldalixUtils.CaldalixDate.GetCurrentDateTimeType5();

                ArrayList htLog = new ArrayList();
                htLog.Add(new DictionaryEntry("-1", "없음"));

                // The history text is built from the same `htUpdate` list with the WHERE keyword
                // removed, and it is written before the UPDATE runs.
                var sUpdate = IxveNix.Win.CaldalixUtils.SQLStringBuilder.GetWhereChangeEasyText(htUpdate).Replace("WHERE", "");
                IxveNix.Win.DataAccess.WriteHistoryCash(sUpdate, Name, "수정", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, htLog, sDate, sTime);

                
                ArrayList htWhere = new ArrayList();
				// The update is keyed only on the current row's U value, even when several rows
				// are selected.
				htWhere.Add( new DictionaryEntry("U", detail1DataGridView.CurrentRow.Cells["U"].Value.ToString()) );


                // The backup log is written before the UPDATE, so it captures the record as it was
                // before the change.
                insertBckuUpLog(_tableName, detail1DataGridView.CurrentRow.Cells["U"].Value.ToString(), Name, "수정", "-1", "없음");

				sQuery = 
					IxveNix.Win.CaldalixUtils.SQLStringBuilder.GetUpdateClause(_tableName, htUpdate, htWhere);
				
				int rowCount = DataAccess.Execute(sQuery, Name, "수정");

				// The U value is saved before the refill because the grid is rebuilt. The index
				// stored in `nCurrentRow` is not used afterwards.
				var nCurrentRow = detail1DataGridView.CurrentRow.Index;
				var nRowU = detail1DataGridView.CurrentRow.Cells["U"].Value.ToString();


                ReFillCashGubun();
				FillTotalCashGubun();
                FillBudget();


				_blSearching = false;

				if (detail1DataGridView.Rows.Count > 0)
				{
					// Finds the edited record again by its U value. If the refilled grid no longer
					// contains it, for example after the date moved it out of the view, -1 leaves
					// the selection as it is.
					int nNewRowIndex = detail1DataGridView.ColumnContainsIndex("U", nRowU);

					if (nNewRowIndex != -1) 
						detail1DataGridView.CurrentCell = detail1DataGridView.Rows[nNewRowIndex].Cells[0];
						
				}
				
			}
			catch (Exception ex)
			{
				DisplayError(this.Name, ex.Message, ex);
			}
			finally
			{
				// Clears `NumberEntered` however the modify ends, including after validation
				// returns and errors.
				NumberEntered = false;
			}
		}
	}
}
