/*
 * Inserts, updates and deletes income records (IO = 1) in the table named by _tableName, prints
 * the grid, and rebuilds the per-code sum grid. Insert and update both turn the form controls and
 * the selected comboInputCode row into an ArrayList of DictionaryEntry column/value pairs, which
 * SQLStringBuilder turns into SQL that DataAccess runs. After each write, the handlers call
 * ReFillCashGubunEach, FillTotalCashGubunEach and FillSumGroupCode in that order, and then set the
 * grid's current cell again. _cashYear is shared state: it is recomputed from timeIODateStart
 * before insert and update and when the month changes, and FillSumGroupCode reads it in its code
 * filter.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;

namespace BraneVex.Forms.수입기록
{
    public partial class 개인헌금바코드입력 : DimodeBaseSDI
    {
        /// <summary>
        /// Validates the entry, writes a history record, inserts one new row, refreshes the grids,
        /// and clears the person fields so the next entry can start at the ID box.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            try
            {
                // Computed before validation so that the YEAR column and the refresh queries use
                // the accounting year of the chosen date rather than the calendar year.
                _cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);

                // The checks are chained with else-if, so only the first failing condition is
                // reported. The button's visibility serves as the permission check for
                // registering.
                if (!btnNew.Visible)
                {
                    InformationMessage("등록권한이 없습니다.");
                }
                else if (txtCode.Text.Equals("") || txtCode.Text.Equals("0"))
                {
                    InformationMessage("세부항목을 설정하십시오.", IsSound);
                }
                else if (comboInputCode.SelectedIndex < 0)
                {
                    InformationMessage("세부항목을 설정하십시오.", IsSound);
                }
                else if (timeIODateStart.Value.Equals(""))
                {
                    InformationMessage("날짜를 입력하세요.", IsSound);
                }
                else
                {
                    // The closed-period check runs only when the lock setting is "Y" in any letter
                    // case. A date inside a closed period then stops the insert before anything is
                    // written.
                    if (LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
                    {
                        if (CashCode.isEndData(timeIODateStart.Value))
                        {
                            InformationMessage("마감일자에 해당되는 날짜입니다. 다시 확인해 주세요.", IsSound);
                            return;
                        }
                    }

                    // An empty name or amount only produces a warning. Cancel sends focus back to
                    // that field, while OK saves the row with an empty name or an amount of 0.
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
                    // Remembers the amount text under the current code in the registry profile
                    // entry "CODE1MONEY".
                    if (txtCode.Text.Length != 0)
                    {
                        DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "CODE1MONEY", txtCode.Text, txtMoney.Text);
                    }

                    // The combo items are DataRowView objects. The selected row supplies FULLNAME
                    // and SEC1 to SEC4 below.
                    int index = comboInputCode.SelectedIndex;
                    DataRowView drv = (DataRowView)comboInputCode.Items[index];

                    //1] 신규자료 입력
                    ArrayList columnData = new ArrayList();

                    // IO is fixed at 1, and FillSumGroupCode filters on IO = 1, so every row
                    // written here is counted in the sum grid.
                    columnData.Add(new DictionaryEntry("IO", 1));
                    // A date value of the form yyyy-MM-dd becomes the eight-digit integer yyyyMMdd
                    // for IODATE1, and its first six digits (yyyyMM) become the MONTH string.
                    columnData.Add(new DictionaryEntry("IODATE1", Convert.ToInt32(timeIODateStart.Value.Replace("-", "").ToString())));
                    columnData.Add(new DictionaryEntry("MONTH", timeIODateStart.Value.Replace("-", "").Substring(0, 6).ToString()));
                    columnData.Add(new DictionaryEntry("CODE", Convert.ToInt32(txtCode.Text.ToString())));
                    // The write time is stored as an OLE Automation date, which is a double
                    // counting days and fractions of a day.
                    columnData.Add(new DictionaryEntry("IOWRITEDATE", DateTime.Now.ToOADate()));
                    // The ID columns are added only when their text is present, so a blank ID
                    // leaves the column out of the INSERT. Non-numeric text throws a
                    // FormatException, which the catch below reports.
                    if (txtId.Text.Length > 0)
                        columnData.Add(new DictionaryEntry("IOPERSID", Convert.ToInt32(txtId.Text.ToString())));
                    if (txtHid.Text.Length > 0)
                        columnData.Add(new DictionaryEntry("IOPERSHID", Convert.ToInt32(txtHid.Text.ToString())));
                    columnData.Add(new DictionaryEntry("IOPERS", txtName.Text.ToString()));
                    columnData.Add(new DictionaryEntry("PARTNER", txtPartner.Text.ToString()));
                    // With chk000 checked, the amount is read in thousands: "1,500" loses its
                    // comma and gains "000", so it becomes 1500000. An empty box becomes "000",
                    // which is 0.
                    if (chk000.Checked)
                        columnData.Add(new DictionaryEntry("MONEY", Convert.ToDecimal((txtMoney.Text.Replace(",", "").ToString()) + "000")));
                    else
                    {
                        // Without chk000, an empty amount is stored as 0. Any other text has its
                        // commas removed before it is converted to decimal.
                        if (txtMoney.Text.Equals("") || txtMoney.Text.Equals(""))
                            columnData.Add(new DictionaryEntry("MONEY", 0));
                        else
                            columnData.Add(new DictionaryEntry("MONEY", Convert.ToDecimal(txtMoney.Text.Replace(",", "").ToString())));
                    }
                    columnData.Add(new DictionaryEntry("ETC", txtEtc.Text.ToString()));
                    // IOSECTION takes the full name from the combo's data row, while IOSECTIONS
                    // takes the combo's displayed text with surrounding spaces trimmed.
                    columnData.Add(new DictionaryEntry("IOSECTION", drv.Row["FULLNAME"].ToString()));
                    columnData.Add(new DictionaryEntry("IOSECTIONS", comboInputCode.Text.ToString().Trim()));
                    columnData.Add(new DictionaryEntry("YEAR", Convert.ToInt32(_cashYear)));
                    columnData.Add(new DictionaryEntry("SEC1", Convert.ToInt32(drv.Row["SEC1"].ToString())));
                    columnData.Add(new DictionaryEntry("SEC2", Convert.ToInt32(drv.Row["SEC2"].ToString())));
                    columnData.Add(new DictionaryEntry("SEC3", Convert.ToInt32(drv.Row["SEC3"].ToString())));
                    columnData.Add(new DictionaryEntry("SEC4", Convert.ToInt32(drv.Row["SEC4"].ToString())));
                    columnData.Add(new DictionaryEntry("PART", comboPart.Text.ToString()));
                    columnData.Add(new DictionaryEntry("COUNTMAN", comboCountMan.Text.ToString()));
                    columnData.Add(new DictionaryEntry("COUNTPART", comboCountPart.Text));
                    columnData.Add(new DictionaryEntry("WEEKS", comboWeeks.Text.ToString()));
                    columnData.Add(new DictionaryEntry("USRNAME", Constants.Login.USERNAME));
                    columnData.Add(new DictionaryEntry("UPDATEDATE", "getdate()"));

                    //2]. 로그기록 저장

                    //key 값 구하기 
                    ArrayList key = new ArrayList();
                    // The history key pairs the member ID text with the name text, and either one
                    // may be empty.
                    key.Add(new DictionaryEntry(txtId.Text, txtName.Text));

                    //서버날짜 가져오기
                    string ServerDate = DimodeDate.GetServerYearMonthDay10();

                    string ClientTime = DimodeDate.GetCurrentDateTimeType5();
                    // The same column list is rendered as condition text and the "WHERE" keyword
                    // is stripped, so the history entry records every inserted column value.
                    string LogText = SQLStringBuilder.GetWhereChangeEasyText(columnData, SQLStringBuilder.AndOr.And).Replace("WHERE", "") ?? "";
                    // The history is written before the insert runs, so an exception from the
                    // insert leaves this log entry in place.
                    DataAccess.WriteHistoryCash(LogText, Name, "등록", Constants.Login.USERID,
                                                Constants.Login.USERPID, Constants.Login.USERNAME,
                                                key, ServerDate, ClientTime);


                    //3]. 신규자료 입력
                    string sql = SQLStringBuilder.GetInsertClause(_tableName, columnData);
                    int retValue = DataAccess.Execute(sql, Name, "등록", txtId.Text.ToString(), txtName.Text.ToString());

                    // The refresh order matters: the detail grid is rebound first, then the
                    // totals, and then the current cell moves to the last grid row.
                    ReFillCashGubunEach();

                    FillTotalCashGubunEach();

                    if (detail1DataGridView.Rows.Count > 0)
                        detail1DataGridView.CurrentCell = detail1DataGridView.Rows[detail1DataGridView.Rows.Count - 1].Cells[0];

                    FillSumGroupCode();

                    SetFocusOrder();

                    // The memo survives only when chkEtc is checked, and the amount is cleared
                    // only in barcode mode. The ID and name are always cleared, and focus returns
                    // to the ID box for the next entry.
                    if (!chkEtc.Checked)
                        txtEtc.Text = "";
                    if (rdoBarCode.Checked)
                    {
                        txtMoney.Text = "";
                    }

                    txtId.Text = "";
                    txtName.Text = "";
                    txtId.Focus();

                    AskSoundPlay();
                }
            }
            catch (Exception ex)
            {
                // Any exception, including failed number conversions, is shown through
                // DisplayError. The refresh and field clearing are then skipped.
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }


        /// <summary>
        /// Rewrites the selected grid row, identified by its U value, with the current form values,
        /// and then selects the same record again after the refresh.
        /// </summary>
        private void btnModify_Click(object sender, EventArgs e)
        {
            // This runs before the try block, so an exception from GetCashYear is not passed to
            // DisplayError.
            _cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
            var sql = string.Empty;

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

                // When locking is on, two things block the update: the stored record's own lock
                // flag, looked up by its U value, and a new date that falls in a closed period.
                if (LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
                {
                    string isLockYn = CashCode.GetLockYn(Constants.Cash.CASHGUBUNEACH,
                                                                    detail1DataGridView.CurrentRow.Cells["U"].Value.ToString());
                    if (isLockYn.Equals("Y"))
                    {
                        InformationMessage("마감된 데이터는 수정할 수 없습니다.");
                        return;
                    }
                    if (CashCode.isEndData(timeIODateStart.Value))
                    {
                        InformationMessage("마감일자에 해당되는 날짜입니다. 다시 확인해 주세요.");
                        return;
                    }

                }

                // The same warnings as for insert: Cancel returns focus to the field, while OK
                // saves an empty name or a zero amount.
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

                // Rows whose TOTALOFFERING is "종합" or "종합헌금" are refused here. The message directs
                // the user to the other entry screen.
                if (detail1DataGridView.CurrentRow.Cells["TOTALOFFERING"].Value.ToString().Equals("종합") || detail1DataGridView.CurrentRow.Cells["TOTALOFFERING"].Value.ToString().Equals("종합헌금"))
                {
                    InformationMessage("종합헌금 입력 화면에서 수정하셔야 합니다.");
                    return;

                }

                if (ConfirmMessage("선택된 수입 기록이 수정됩니다.") == DialogResult.Cancel)
                {
                    return;
                }

                int index = comboInputCode.SelectedIndex;
                DataRowView drv = (DataRowView)comboInputCode.Items[index];


                ArrayList columnData = new ArrayList();
                // The same columns as the insert except IOWRITEDATE, so the original write time is
                // kept. UPDATEDATE is set from the client clock.
                columnData.Add(new DictionaryEntry("IO", 1));
                columnData.Add(new DictionaryEntry("IODATE1", Convert.ToInt32(timeIODateStart.Value.Replace("-", "").ToString())));
                columnData.Add(new DictionaryEntry("MONTH", timeIODateStart.Value.Replace("-", "").Substring(0, 6).ToString()));
                columnData.Add(new DictionaryEntry("CODE", Convert.ToInt32(txtCode.Text.ToString())));
                if (txtId.Text.Length > 0)
                    columnData.Add(new DictionaryEntry("IOPERSID", Convert.ToInt32(txtId.Text.ToString())));
                if (txtHid.Text.Length > 0)
                    columnData.Add(new DictionaryEntry("IOPERSHID", Convert.ToInt32(txtHid.Text.ToString())));
                columnData.Add(new DictionaryEntry("IOPERS", txtName.Text.ToString()));
                columnData.Add(new DictionaryEntry("PARTNER", txtPartner.Text.ToString()));
                if (chk000.Checked)
                    columnData.Add(new DictionaryEntry("MONEY", Convert.ToDecimal((txtMoney.Text.Replace(",", "").ToString()) + "000")));
                else
                {
                    // Here both an empty amount and "0" are stored as 0 when chk000 is unchecked.
                    if (txtMoney.Text.Equals("") || txtMoney.Text.Equals("0"))
                        columnData.Add(new DictionaryEntry("MONEY", 0));
                    else
                        columnData.Add(new DictionaryEntry("MONEY", Convert.ToDecimal(txtMoney.Text.Replace(",", "").ToString())));
                }
                columnData.Add(new DictionaryEntry("ETC", txtEtc.Text.ToString()));
                columnData.Add(new DictionaryEntry("IOSECTION", drv.Row["FULLNAME"].ToString()));
                columnData.Add(new DictionaryEntry("IOSECTIONS", comboInputCode.Text.ToString().Trim()));
                columnData.Add(new DictionaryEntry("YEAR", Convert.ToInt32(_cashYear)));
                columnData.Add(new DictionaryEntry("SEC1", Convert.ToInt32(drv.Row["SEC1"].ToString())));
                columnData.Add(new DictionaryEntry("SEC2", Convert.ToInt32(drv.Row["SEC2"].ToString())));
                columnData.Add(new DictionaryEntry("SEC3", Convert.ToInt32(drv.Row["SEC3"].ToString())));
                columnData.Add(new DictionaryEntry("SEC4", Convert.ToInt32(drv.Row["SEC4"].ToString())));
                columnData.Add(new DictionaryEntry("PART", comboPart.Text.ToString()));
                columnData.Add(new DictionaryEntry("COUNTMAN", comboCountMan.Text.ToString()));
                columnData.Add(new DictionaryEntry("COUNTPART", comboCountPart.Text.ToString()));
                columnData.Add(new DictionaryEntry("WEEKS", comboWeeks.Text.ToString()));
                columnData.Add(new DictionaryEntry("USRNAME", Constants.Login.USERNAME));
                columnData.Add(new DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));

                ArrayList whereData = new ArrayList();
                // The update affects only rows whose U equals the U of the selected grid row.
                whereData.Add(new DictionaryEntry("U", detail1DataGridView.CurrentRow.Cells["U"].Value.ToString()));

                sql = SQLStringBuilder.GetUpdateClause(_tableName, columnData, whereData, SQLStringBuilder.AndOr.And);
                DataAccess.Execute(sql, Name, "수정");

                InformationMessage("자료 처리가 완료 되었습니다.");

                int currentRowIndex = detail1DataGridView.CurrentRow.Index;
                // The U value is read before the grid is rebound, because the refill replaces the
                // rows. It is then used to find the same record again and select it.
                string currentIndex = detail1DataGridView.CurrentRow.Cells["U"].Value.ToString();

                ReFillCashGubunEach();

                FillTotalCashGubunEach();

                if (detail1DataGridView.Rows.Count > 0)
                {
                    detail1DataGridView.CurrentCell = detail1DataGridView.Rows[detail1DataGridView.ColumnContainsIndex("U", currentIndex)].Cells[0];
                }
                FillSumGroupCode();

            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }


        /// <summary>
        /// Copies the selected row into COLLECT_BACKUP, deletes it, writes a slash-separated
        /// history entry, and then selects a neighbouring row.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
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


                // Only the stored record's lock flag is checked here. The form's date plays no
                // part in a delete.
                if (LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
                {
                    string isLockYn = CashCode.GetLockYn(Constants.Cash.CASHGUBUNEACH,
                                                                   detail1DataGridView.CurrentRow.Cells["U"].Value.ToString());
                    if (isLockYn.Equals("Y"))
                    {
                        InformationMessage("마감된 데이터는 삭제할 수 없습니다.");
                        return;
                    }

                }

                if (ConfirmMessage("선택된 기록이 삭제됩니다.") == DialogResult.Cancel)
                {
                    return;
                }

                // Every value needed for the log is read from the grid before the delete, because
                // the later refill replaces the grid contents.
                string iU = detail1DataGridView.CurrentRow.Cells["U"].Value.ToString();
                string iID = detail1DataGridView.CurrentRow.Cells["iopersid"].Value.ToString();
                string iIO = detail1DataGridView.CurrentRow.Cells["iopers"].Value.ToString();
                string iETC = detail1DataGridView.CurrentRow.Cells["etc"].Value.ToString();
                double iMoney = Convert.ToDouble(Code.GetZero(detail1DataGridView.CurrentRow.Cells["MONEY"].Value));
                string iType = detail1DataGridView.CurrentRow.Cells["iosections"].Value.ToString();
                string serverDate = DimodeDate.GetServerYearMonthDay10();
                string clientTime = DimodeDate.GetCurrentDateTimeType5();

                ArrayList key = new ArrayList();
                key.Add(new DictionaryEntry(iID, iIO));

                // Single quotes are doubled so that a quote inside U or the user name stays inside
                // the SQL string literal. A null user name is treated as an empty string.
                string safeU = iU.Replace("'", "''");
                string safeUserName = (Constants.Login.USERNAME ?? "").Replace("'", "''");

                // Copies every listed column of the matching row from the table named by
                // CASHGUBUNEACH. Two extra values are filled in: that table name as COLLECT_GUBUN,
                // and the current user as WORKMAN.
                StringBuilder cashBackup = new StringBuilder();
                cashBackup.AppendLine(" INSERT INTO COLLECT_BACKUP ");
                cashBackup.AppendLine(" ( ");
                cashBackup.AppendLine(" U, [ID]           ,[IO]           ,[IODATE]           ,[IOWRITEDATE]           ,[IOPERSID]           ,[IOPERS], ");
                cashBackup.AppendLine(" [IOPERSHID]           ,[SEC1]           ,[SEC2]           ,[SEC3]           ,[SEC4]           ,[MONEY]           ,[RECEIT], ");
                cashBackup.AppendLine(" [IOSECTION]           ,[ETC]           ,[IODATE1]           ,[YEAR]           ,[IOSECTIONS]           ,[ORD]           ,[MONTH], ");
                cashBackup.AppendLine(" [WEEKS]           ,[CODE]           ,[TYPE]           ,[inputdate]           ,[part]           ,[usrname]           ,[partner], ");
                cashBackup.AppendLine(" [countman]           ,[countpart]           ,[obankcode]           ,[obankaccount]           ,[ibankcode]           ,[ibankaccount]           ,[ICHEOKNOK], ");
                cashBackup.AppendLine(" [TOTALOFFERING]           ,[OBANKNAME]           ,[SLIP]           ,[IBANKNAME], [COLLECT_GUBUN], [WORKMAN] ");
                cashBackup.AppendLine(" ) ");
                cashBackup.AppendLine(" SELECT U, [ID]           ,[IO]           ,[IODATE]           ,[IOWRITEDATE]           ,[IOPERSID]           ,[IOPERS], ");
                cashBackup.AppendLine(" [IOPERSHID]           ,[SEC1]           ,[SEC2]           ,[SEC3]           ,[SEC4]           ,[MONEY]           ,[RECEIT], ");
                cashBackup.AppendLine(" [IOSECTION]           ,[ETC]           ,[IODATE1]           ,[YEAR]           ,[IOSECTIONS]           ,[ORD]           ,[MONTH], ");
                cashBackup.AppendLine(" [WEEKS]           ,[CODE]           ,[TYPE]           ,[inputdate]           ,[part]           ,[usrname]           ,[partner], ");
                cashBackup.AppendLine(" [countman]           ,[countpart]           ,[obankcode]           ,[obankaccount]           ,[ibankcode]           ,[ibankaccount]           ,[ICHEOKNOK], ");
                cashBackup.AppendLine(" [TOTALOFFERING]           ,[OBANKNAME]           ,[SLIP]           ,[IBANKNAME], '" + Constants.Cash.CASHGUBUNEACH + "' , '" + safeUserName + "'");
                cashBackup.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH);
                cashBackup.AppendLine(" WHERE [U] = '" + safeU + "'");

                // The backup must run before the DELETE, because the row has to exist to be
                // copied. In the reverse order, nothing would be copied.
                int retValue = DataAccess.Execute(cashBackup.ToString(), Name, "삭제", iID, iIO);


                retValue = DataAccess.Execute("DELETE " + _tableName + " WHERE [U] = '" + safeU + "'");

                // The log line joins the table name, U, item, name, ID, amount and memo with
                // slashes. An amount of 1500000 appears as "1500000".
                string LogText = string.Format("{0}/{1}/{2}/{3}/{4}/{5}/{6}",
                                               Constants.Cash.CASHGUBUNEACH, iU, iType, iIO, iID, iMoney, iETC);
                DataAccess.WriteHistoryCash(LogText, Name, "삭제", Constants.Login.USERID,
                                            Constants.Login.USERPID, Constants.Login.USERNAME,
                                            key, serverDate, clientTime);

                InformationMessage("자료 처리가 완료 되었습니다.");

                // The index is read after the delete but before the refill. Deleting row 3 then
                // selects row 2, and deleting row 0 selects the new row 0.
                int currentRowIndex = detail1DataGridView.CurrentRow.Index;

                ReFillCashGubunEach();

                FillTotalCashGubunEach();

                if (detail1DataGridView.Rows.Count != 0)
                {
                    if (currentRowIndex == 0)
                        detail1DataGridView.CurrentCell = detail1DataGridView.Rows[0].Cells[0];
                    else
                        detail1DataGridView.CurrentCell = detail1DataGridView.Rows[currentRowIndex - 1].Cells[0];
                }

                FillSumGroupCode();

            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }


        /// <summary>
        /// The button is disabled while printing. The finally block enables it again even after an
        /// early return or an exception.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                btnPrint.Enabled = false;

                if (detail1DataGridView.CurrentRow == null)
                {
                    InformationMessage("출력할 내용이 없습니다.");
                    return;
                }

                PrintDataFast();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
                btnPrint.Enabled = true;
            }
        }


        private void btnSearchSum_Click(object sender, EventArgs e)
        {
            // Recomputes the sum grid on request, using the current date and counter selection.
            FillSumGroupCode();
        }

        /// <summary>
        /// Sums MONEY for each CODE and IOSECTIONS over IO = 1 rows that match the start date and
        /// the counter in comboCountMan. The result is bound to sumDataGridView and the grand total
        /// is put in txtCalculatSum.
        /// </summary>
        private void FillSumGroupCode()
        {
            try
            {
                ArrayList columnData = new ArrayList();
                // Only the single start date is matched, so the sums cover one day and not the
                // range up to timeIODateEnd.
                columnData.Add(new DictionaryEntry("IODATE1", Convert.ToInt32(timeIODateStart.Value.Replace("-", "").ToString())));
                columnData.Add(new DictionaryEntry("COUNTMAN", comboCountMan.Text));
                columnData.Add(new DictionaryEntry("IO", 1));

                // When group code management exists, an entry with an empty key carries a raw
                // subquery as its value. It limits CODE to the codes listed for the basic ledger,
                // the login group and _cashYear.
                if (_isExistGroupDonationCodeManage)
                {
                    var use = " CODE IN (SELECT CODE FROM GROUPDONATIONCODEMANAGE WHERE IO = 1 AND JANGBUGUBUN ='" + Constants.Cash.CASHGUBUNBASIC + "' " +
                             "AND MENUGROUPINFOINFOIDX ='" + Constants.Login.GROUPNO + "' AND [YEAR] = '" + _cashYear + "')";
                    columnData.Add(new DictionaryEntry("", use));
                }

                StringBuilder strSql = new StringBuilder();
                strSql.AppendLine(" SELECT [CODE], [IOSECTIONS], SUM(MONEY) AS MONEY");
                strSql.AppendLine(" FROM " + _tableName);
                strSql.AppendLine(SQLStringBuilder.GetWhere(columnData, SQLStringBuilder.AndOr.And));
                strSql.AppendLine(" GROUP BY CODE,IOSECTIONS ORDER BY CODE");

                DataSet dsSum = DataAccess.GetDataSet(strSql.ToString());
                sumDataGridView.DataSource = dsSum.Tables[0];
                sumDataGridView.SortDisable();
                // The three columns are labelled code, item and amount, with widths 45, 80 and 85.
                // The amount is right-aligned, and with the "###,###,###.##" format a zero sum
                // shows as blank.
                sumDataGridView.ColumnsLabelText(new string[] { "코드", "항목", "금액" });
                sumDataGridView.ColumnsSize(new int[] { 45, 80, 85 });
                sumDataGridView.Columns[2].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                sumDataGridView.Columns[2].DefaultCellStyle.Format = "###,###,###.##";

                // The total is cleared first, so an empty result never leaves a stale total in the
                // box.
                txtCalculatSum.Text = "";

                if (dsSum.Tables[0].Rows.Count == 0)
                    return;

                // A blank MONEY in the first row leaves the total blank. Otherwise Compute adds
                // MONEY over every row, so 1500000 and 20000 show as "1,520,000".
                if (dsSum.Tables[0].Rows[0]["MONEY"].ToString() == "")
                    txtCalculatSum.Text = "";
                else
                {
                    Decimal total = Convert.ToDecimal(dsSum.Tables[0].Compute("Sum(MONEY)", ""));
                    txtCalculatSum.Text = string.Format("{0:#,##0}", total);
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void dimodeTextBox2_TextChanged(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Once both a year and a month are selected, the start and end date pickers are set
        /// through ref for that month, using the month index plus 1 (1 to 12). _cashYear is then
        /// recomputed from the start date whether or not the pickers changed.
        /// </summary>
        private void cboMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if ((comboYear.SelectedIndex > -1) && (comboMonth.SelectedIndex > -1))
                {
                    DimodeDate.MakeDayFromTo8(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC,
                                              comboYear.Text.ToString(), comboMonth.SelectedIndex + 1,
                                              Constants.Cash.CASHDAY,
                                              Constants.Cash.INPUTMETHOD, ref timeIODateStart, ref timeIODateEnd);
                }
                _cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }


    }
}
