/*
 * Manages cash-count records for a date: it backs up and deletes selected grid rows, loads one row
 * into the entry boxes for its denomination, sums amounts or counts by denomination, and rebuilds
 * day or year settlement rows. SQL is built by string concatenation, and EscapeSql doubles single
 * quotes in the string values that go inside quotes. The field _cashYear is set in
 * timeIODateStart_ValueChanged and read by SetResDay and SetResAll, so those two return early
 * until a four-character year has been computed. The same handler fills cboInputCode and
 * comboInputCodeSearch with identical arguments, and FillDetail1Content relies on this so that an
 * index found in one combo selects the same code in the other.
 */
namespace BraneVex.Forms.수입기록
{
    using System;
    using System.Data;
    using System.Text;
    using System.Windows.Forms;
    using IxveNix.Win;
    using static IxveNix.Win.Constants;
    using IxveNix.Win.Controls;
    using IxveNix.Win.DimodeUtils;

    public partial class 권종구분별수입기록 : DimodeBaseSDI
    {
        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, e.g. O'Neil
        /// becomes O''Neil; null passes through as null, and concatenating null adds nothing to the
        /// string.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// For each selected grid row, copies the source record into the backup table stamped with
        /// the current user and server time, then deletes it, and afterwards reloads the grid.
        /// </summary>
        private void btnDelete_Click(object sender, System.EventArgs e)
        {
            try
            {
                // The guard checks CurrentRow, but the loop walks SelectedRows, so a grid with a
                // current row and no selected rows passes the guard, deletes nothing, and still
                // shows the completion message.
                if (grdData.CurrentRow == null)
                {
                    InformationMessage("삭제할 내용을 선택해주세요");
                    return;
                }

                // Anything other than OK in the confirm dialog ends the handler before any SQL
                // runs.
                DialogResult result = ConfirmMessage("정말 삭제하시겠습니까?");
                if (result != DialogResult.OK)
                    return;

                var sb = new StringBuilder();

                // Each row runs as its own pair of Execute calls. If one throws, the catch shows
                // the error and skips the remaining rows, while rows already processed stay backed
                // up and deleted.
                foreach (DataGridViewRow dr in this.grdData.SelectedRows)
                {
                    // Column U is the row key used in both statements. A null cell would throw
                    // here, before any SQL for that row is sent.
                    string PK = EscapeSql(dr.Cells["U"].Value.ToString());

                    sb = new StringBuilder();
                    // The INSERT list and SELECT list match by position. The insert names 28
                    // columns, and the select supplies 26 source columns plus two computed values,
                    // so a column added to one list must be added at the same place in the other.
                    sb.AppendLine(" INSERT INTO " + IxveNix.Win.Constants.TableNames.IODETAIL_CASH_BACKUP);
                    sb.AppendLine(" ( ");
                    sb.AppendLine(" [COUNTMAN]            ,[CASHZO]           ,[COUNTPART]           ,[WORSHIP]           ,[WEEKS] ");
                    sb.AppendLine(" ,[CASHPART]           ,[CASHGUBUN]           ,[CASHGUBUN1]           ,[ETC1]           ,[ETC2] ");
                    sb.AppendLine(" ,[ETC3]           ,[IODATE1]           ,EACHMONEY  ,[MONEY]           ,[CASHCOUNT]           ,[COMPUTER] ");
                    sb.AppendLine(" ,[usrname]           ,[IOWRITEDATE]           ,[UPDATEDATE]           ,[IOSECTION]           ,[IOSECTIONS] ");
                    sb.AppendLine(" ,[CODE]           ,[SEC1]           ,[SEC2]           ,[SEC3]           ,[SEC4]           ,[WORKMAN]           ,[WORKDATE] ");
                    sb.AppendLine(" ) ");
                    sb.AppendLine(" SELECT [COUNTMAN]            ,[CASHZO]           ,[COUNTPART]           ,[WORSHIP]           ,[WEEKS] ");
                    sb.AppendLine(" ,[CASHPART]           ,[CASHGUBUN]           ,[CASHGUBUN1]           ,[ETC1]           ,[ETC2] ");
                    sb.AppendLine(" ,[ETC3]           ,[IODATE1]           ,EACHMONEY ,[MONEY]           ,[CASHCOUNT]           ,[COMPUTER] ");
                    sb.AppendLine(" ,[usrname]           ,[IOWRITEDATE]           ,[UPDATEDATE]           ,[IOSECTION]           ,[IOSECTIONS] ");
                    sb.AppendLine(" ,[CODE]           ,[SEC1]           ,[SEC2]           ,[SEC3]           ,[SEC4]            ");
                    // These two values fill the last two insert columns, WORKMAN and WORKDATE,
                    // recording who deleted the row and the database server's time.
                    sb.AppendLine(" , '" + EscapeSql(BraneVex.Constants.Login.USERNAME) + "' , getdate() ");
                    sb.AppendLine(" FROM " + IxveNix.Win.Constants.TableNames.IODETAIL_CASH);
                    sb.AppendLine(" WHERE [U] = '" + PK + "'");
                    // The backup must run first, because it reads the record from the source table
                    // that the next statement deletes it from.
                    int rtnValue = DataAccess.Execute(sb.ToString(), Name, "삭제");

                    // Deletes by the same U value from the table named by _tableName. The result
                    // code is not checked, so the loop continues with the next row.
                    rtnValue = DataAccess.Execute("DELETE " + _tableName + " WHERE [U] = '" + PK + "'", Name, "삭제");
                }

                // Reached only when every row's pair of statements ran without throwing.
                InformationMessage("자료 처리가 완료 되었습니다.");
                // Reloads the grid so deleted rows disappear, then reapplies the grid styling.
                ReFillCashGubunEach();
                this.ApplyStyle();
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
        /// Loads the clicked row into the edit controls. It does nothing when the grid has no
        /// current row, because FillDetail1Content reads CurrentRow without a null check.
        /// </summary>
        private void detail1DataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                if (grdData.CurrentRow == null)
                    return;

                FillDetail1Content();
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
        /// Resets every denomination entry box, then fills only the boxes for the current row's
        /// denomination and moves pnlEdit beside its amount box. It also copies the shared fields
        /// and selects the matching income code.
        /// </summary>
        private void FillDetail1Content()
        {
            try
            {
                // The row's IODATE1 is converted to a short date string for the date picker before
                // the other boxes are cleared.
                timeIODateStart.Value = DimodeDate.GetShortDateString(grdData.CurrentRow.Cells["IODATE1"].Value.ToString());
                txtNoneCashCount.Text = string.Empty;
                txtNoneMoney.Text = string.Empty;
                txt1000CashCount.Text = string.Empty;
                txt1000Money.Text = string.Empty;
                txt500CashCount.Text = string.Empty;
                txt500Money.Text = string.Empty;
                txt100CashCount.Text = string.Empty;
                txt100Money.Text = string.Empty;
                txt50CashCount.Text = string.Empty;
                txt50Money.Text = string.Empty;
                txt10CashCount.Text = string.Empty;
                txt10Money.Text = string.Empty;
                txt5CashCount.Text = string.Empty;
                txt5Money.Text = string.Empty;
                txt1CashCount.Text = string.Empty;
                txt1Money.Text = string.Empty;
                txtCoinCashCount500.Text = string.Empty;
                txtCoinMoney500.Text = string.Empty;
                txtCoinCashCount100.Text = string.Empty;
                txtCoinMoney100.Text = string.Empty;
                txtCoinCashCount50.Text = string.Empty;
                txtCoinMoney50.Text = string.Empty;
                txtCoinCashCount10.Text = string.Empty;
                txtCoinMoney10.Text = string.Empty;
                txtNoneRealMoney.Text = string.Empty;

                string InputOrder = grdData.CurrentRow.Cells["InputOrder"].Value.ToString();
                string cashGbn = grdData.CurrentRow.Cells["CASHGUBUN"].Value.ToString();
                string cashGbn1 = grdData.CurrentRow.Cells["CASHGUBUN1"].Value.ToString();

                // The panel is hidden first and shown again only by EditPannelLocationSetting
                // inside a matching branch, so a row that matches no branch leaves it hidden.
                pnlEdit.Visible = false;
                // The first true condition in the chain wins, and each test accepts either the
                // CASHGUBUN/CASHGUBUN1 pair or an InputOrder from "1" to "12". For example, a row
                // with 지폐/만원권 reaches the sixth branch, but if its InputOrder is "3" the third
                // branch takes it first.
                if ((cashGbn.Equals("수표") && cashGbn1.Equals("부정액권")) || InputOrder.Equals("1"))
                {
                    cboNoneDefCashGbn1.SelectedItem = cashGbn1;
                    txtNoneCashCount.Text = grdData.CurrentRow.Cells["CASHCOUNT"].Value.ToString();
                    // This branch also shows EACHMONEY as well as MONEY. The {0:#,##0} format adds
                    // thousands separators and drops decimals, so 1234567 appears as 1,234,567.
                    decimal realmoney = Convert.ToDecimal(Code.GetZero(grdData.CurrentRow.Cells["EACHMONEY"].Value.ToString()));
                    txtNoneRealMoney.Text = string.Format("{0:#,##0}", realmoney);
                    realmoney = Convert.ToDecimal(Code.GetZero(grdData.CurrentRow.Cells["MONEY"].Value.ToString()));
                    txtNoneMoney.Text = string.Format("{0:#,##0}", realmoney);
                    this.EditPannelLocationSetting(txtNoneMoney);
                }
                else if ((cashGbn.Equals("수표") && cashGbn1.Equals("100만원권")) || InputOrder.Equals("2"))
                {
                    // The bank-note and fixed cheque branches fill only the count and the MONEY
                    // total. They have no per-unit amount box.
                    cbo1000DefCashGbn1.SelectedItem = cashGbn1;
                    txt1000CashCount.Text = grdData.CurrentRow.Cells["CASHCOUNT"].Value.ToString();
                    decimal realmoney = Convert.ToDecimal(Code.GetZero(grdData.CurrentRow.Cells["MONEY"].Value.ToString()));
                    txt1000Money.Text = string.Format("{0:#,##0}", realmoney);
                    this.EditPannelLocationSetting(txt1000Money);
                }

                else if ((cashGbn.Equals("수표") && cashGbn1.Equals("50만원권")) || InputOrder.Equals("3"))
                {
                    cbo500DefCashGbn1.SelectedItem = cashGbn1;
                    txt500CashCount.Text = grdData.CurrentRow.Cells["CASHCOUNT"].Value.ToString();

                    decimal realmoney = Convert.ToDecimal(Code.GetZero(grdData.CurrentRow.Cells["MONEY"].Value.ToString()));
                    txt500Money.Text = string.Format("{0:#,##0}", realmoney);
                    this.EditPannelLocationSetting(txt500Money);
                }
                else if ((cashGbn.Equals("수표") && cashGbn1.Equals("10만원권")) || InputOrder.Equals("4"))
                {
                    cbo100DefCashGbn1.SelectedItem = cashGbn1;
                    txt100CashCount.Text = grdData.CurrentRow.Cells["CASHCOUNT"].Value.ToString();

                    decimal realmoney = Convert.ToDecimal(Code.GetZero(grdData.CurrentRow.Cells["MONEY"].Value.ToString()));
                    txt100Money.Text = string.Format("{0:#,##0}", realmoney);
                    this.EditPannelLocationSetting(txt100Money);
                }
                else if ((cashGbn.Equals("지폐") && cashGbn1.Equals("오만원권")) || InputOrder.Equals("5"))
                {
                    cbo50DefCashGbn1.SelectedItem = cashGbn1;
                    txt50CashCount.Text = grdData.CurrentRow.Cells["CASHCOUNT"].Value.ToString();

                    decimal realmoney = Convert.ToDecimal(Code.GetZero(grdData.CurrentRow.Cells["MONEY"].Value.ToString()));
                    txt50Money.Text = string.Format("{0:#,##0}", realmoney);
                    this.EditPannelLocationSetting(txt50Money);
                }
                else if ((cashGbn.Equals("지폐") && cashGbn1.Equals("만원권")) || InputOrder.Equals("6"))
                {
                    cbo10DefCashGbn1.SelectedItem = cashGbn1;
                    txt10CashCount.Text = grdData.CurrentRow.Cells["CASHCOUNT"].Value.ToString();

                    decimal realmoney = Convert.ToDecimal(Code.GetZero(grdData.CurrentRow.Cells["MONEY"].Value.ToString()));
                    txt10Money.Text = string.Format("{0:#,##0}", realmoney);
                    this.EditPannelLocationSetting(txt10Money);
                }
                else if ((cashGbn.Equals("지폐") && cashGbn1.Equals("오천원권")) || InputOrder.Equals("7"))
                {
                    cbo5DefCashGbn1.SelectedItem = cashGbn1;
                    txt5CashCount.Text = grdData.CurrentRow.Cells["CASHCOUNT"].Value.ToString();

                    decimal realmoney = Convert.ToDecimal(Code.GetZero(grdData.CurrentRow.Cells["MONEY"].Value.ToString()));
                    txt5Money.Text = string.Format("{0:#,##0}", realmoney);
                    this.EditPannelLocationSetting(txt5Money);
                }

                else if ((cashGbn.Equals("지폐") && cashGbn1.Equals("천원권")) || InputOrder.Equals("8"))
                {
                    cbo1DefCashGbn1.SelectedItem = cashGbn1;
                    txt1CashCount.Text = grdData.CurrentRow.Cells["CASHCOUNT"].Value.ToString();

                    decimal realmoney = Convert.ToDecimal(Code.GetZero(grdData.CurrentRow.Cells["MONEY"].Value.ToString()));
                    txt1Money.Text = string.Format("{0:#,##0}", realmoney);
                    this.EditPannelLocationSetting(txt1Money);
                }

                else if ((cashGbn.Equals("기타") && cashGbn1.Equals("500원")) || InputOrder.Equals("9"))
                {
                    // The four coin branches, like the first branch, also show EACHMONEY in a
                    // separate real-money box next to the count and total.
                    cboCoinDefCashGbn500.SelectedItem = cashGbn1;
                    txtCoinCashCount500.Text = grdData.CurrentRow.Cells["CASHCOUNT"].Value.ToString();

                    decimal realmoney = Convert.ToDecimal(Code.GetZero(grdData.CurrentRow.Cells["EACHMONEY"].Value.ToString()));
                    txtCoinRealMoney500.Text = string.Format("{0:#,##0}", realmoney);
                    realmoney = Convert.ToDecimal(Code.GetZero(grdData.CurrentRow.Cells["MONEY"].Value.ToString()));
                    txtCoinMoney500.Text = string.Format("{0:#,##0}", realmoney);
                    this.EditPannelLocationSetting(txtCoinMoney500);
                }

                else if ((cashGbn.Equals("기타") && cashGbn1.Equals("100원")) || InputOrder.Equals("10"))
                {
                    cboCoinDefCashGbn100.SelectedItem = cashGbn1;
                    txtCoinCashCount100.Text = grdData.CurrentRow.Cells["CASHCOUNT"].Value.ToString();

                    decimal realmoney = Convert.ToDecimal(Code.GetZero(grdData.CurrentRow.Cells["EACHMONEY"].Value.ToString()));
                    txtCoinRealMoney100.Text = string.Format("{0:#,##0}", realmoney);
                    realmoney = Convert.ToDecimal(Code.GetZero(grdData.CurrentRow.Cells["MONEY"].Value.ToString()));
                    txtCoinMoney100.Text = string.Format("{0:#,##0}", realmoney);
                    this.EditPannelLocationSetting(txtCoinMoney100);
                }

                else if ((cashGbn.Equals("기타") && cashGbn1.Equals("50원")) || InputOrder.Equals("11"))
                {
                    cboCoinDefCashGbn50.SelectedItem = cashGbn1;
                    txtCoinCashCount50.Text = grdData.CurrentRow.Cells["CASHCOUNT"].Value.ToString();

                    decimal realmoney = Convert.ToDecimal(Code.GetZero(grdData.CurrentRow.Cells["EACHMONEY"].Value.ToString()));
                    txtCoinRealMoney50.Text = string.Format("{0:#,##0}", realmoney);
                    realmoney = Convert.ToDecimal(Code.GetZero(grdData.CurrentRow.Cells["MONEY"].Value.ToString()));
                    txtCoinMoney50.Text = string.Format("{0:#,##0}", realmoney);
                    this.EditPannelLocationSetting(txtCoinMoney50);
                }
                else if ((cashGbn.Equals("기타") && cashGbn1.Equals("10원")) || InputOrder.Equals("12"))
                {
                    cboCoinDefCashGbn10.SelectedItem = cashGbn1;
                    txtCoinCashCount10.Text = grdData.CurrentRow.Cells["CASHCOUNT"].Value.ToString();

                    decimal realmoney = Convert.ToDecimal(Code.GetZero(grdData.CurrentRow.Cells["EACHMONEY"].Value.ToString()));
                    txtCoinRealMoney10.Text = string.Format("{0:#,##0}", realmoney);
                    realmoney = Convert.ToDecimal(Code.GetZero(grdData.CurrentRow.Cells["MONEY"].Value.ToString()));
                    txtCoinMoney10.Text = string.Format("{0:#,##0}", realmoney);
                    this.EditPannelLocationSetting(txtCoinMoney10);
                }

                // These fields are copied for every row, whether or not a denomination branch
                // matched.
                comboCountMan.Text = grdData.CurrentRow.Cells["COUNTMAN"].Value.ToString();
                cboWorShip.Text = grdData.CurrentRow.Cells["WORSHIP"].Value.ToString();
                cboWeeks.Text = grdData.CurrentRow.Cells["WEEKS"].Value.ToString();
                cboCashZo.Text = grdData.CurrentRow.Cells["CASHZO"].Value.ToString();
                cboCountPart.Text = grdData.CurrentRow.Cells["COUNTPART"].Value.ToString();

                // Finds the row's CODE by comparing it with the first column of each DataRowView
                // in comboInputCodeSearch.
                string selectCode = grdData.CurrentRow.Cells["CODE"].Value.ToString();
                bool isSelected = false;
                int selectIndex = -1;

                // Setting SelectedIndex to read each item changes the combo's selection and raises
                // its selection events. The loop does not stop at a match, so the last matching
                // index wins and the combo is left on its last item.
                for (int i = 0; i < comboInputCodeSearch.Items.Count; i++)
                {
                    comboInputCodeSearch.SelectedIndex = i;
                    DataRowView drv = (DataRowView)comboInputCodeSearch.SelectedItem;

                    if (drv.Row.ItemArray[0].ToString().Equals(selectCode))
                    {
                        selectIndex = i;
                        isSelected = true;
                    }
                }
                // The index from comboInputCodeSearch is applied to cboInputCode. This works
                // because both combos are filled by the same FillCashCode call and so share the
                // same item order.
                if (isSelected)
                {
                    cboInputCode.SelectedIndex = selectIndex;
                }
                else
                {
                    // With no match, including when the search combo is empty, the code selection
                    // and its two text boxes are cleared rather than left from the previous row.
                    cboInputCode.SelectedIndex = -1;
                    txtCode.Text = string.Empty;
                    txtIosection.Text = string.Empty;
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }


        /// <summary>
        /// Shows pnlEdit just right of the given text box and 4 pixels above its top. A box at
        /// (100, 50) with width 80 puts the panel at (180, 46).
        /// </summary>
        private void EditPannelLocationSetting(DimodeTextBox txtCtrl)
        {
            System.Drawing.Point location = txtCtrl.Location;
            int width = txtCtrl.Size.Width;
            pnlEdit.Visible = true;
            pnlEdit.Location = new System.Drawing.Point(location.X + width, location.Y - 4);
        }

        /// <summary>
        /// Toggles a ",000" suffix shown in txt000 for the count box of the first denomination, so
        /// a large count can be typed without its last three zeros.
        /// </summary>
        private void chk000_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Commas are stripped before measuring, so "12,345" has length 5.
                int length = txtNoneCashCount.Text.Replace(",", "").Length;
                string str = txtNoneCashCount.Text.Replace(",", "");

                if (chk000.Checked)
                {
                    // Checking trims the last three digits when more than three remain, e.g.
                    // "12,345" becomes "12". With three or fewer digits, the text is unchanged and
                    // only the suffix appears.
                    if (length > 3)
                    {
                        txtNoneCashCount.Text = str.Substring(0, length - 3);
                        txt000.Text = ",000";
                    }
                    else
                        txt000.Text = ",000";
                }
                else
                {
                    // Unchecking appends three zeros only when the suffix is showing, so "12"
                    // becomes "12000". The digits removed on checking are not restored.
                    if (txt000.Text.Equals(",000"))
                    {
                        txtNoneCashCount.Text = txtNoneCashCount.Text + "000";
                        txt000.Text = string.Empty;
                    }
                    else
                        txt000.Text = string.Empty;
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

        /// <summary>
        /// Reloads the grid with the current search range, then restyles it. Errors are shown
        /// rather than thrown.
        /// </summary>
        private void btnRangeSearch_Click(object sender, EventArgs e)
        {
            try
            {
                FillCashGubunEach();
                ApplyStyle();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Chooses the spreadsheet export by the C_ENV setting. Unlike the other handlers, there is
        /// no catch here, so errors from either export method are not handled in this method.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            if (IxveNix.Win.Constants.LanroTec.C_ENV.Equals("welvaren"))
            {
                PrintExcelWelvaRen();
            }
            else
            {
                PrintExcelDefault();
            }
        }

        /// <summary>
        /// Returns the total MONEY for one CASHGUBUN/CASHGUBUN1 pair within an inclusive IODATE1
        /// range. The weeks argument is compared with the WORSHIP column. There is no catch, so
        /// query errors propagate to the caller.
        /// </summary>
        private double GetSumCashMoney(string startDay, string endDay, string cashGbn1, string cashGbn2, string weeks)
        {
            try
            {
                double result = 0;

                StringBuilder sb = new StringBuilder();
                sb.Append(" select sum(MONEY) ");
                sb.Append(" FROM " + IxveNix.Win.Constants.TableNames.IODETAIL_CASH);
                sb.Append(" WHERE iodate1 between '" + EscapeSql(startDay) + "' and '" + EscapeSql(endDay) + "' ");
                sb.Append(" AND CASHGUBUN ='" + EscapeSql(cashGbn1) + "' AND CASHGUBUN1 ='" + EscapeSql(cashGbn2) + "'");
                sb.Append(" AND WORSHIP ='" + EscapeSql(weeks) + "' ");

                DataSet ds = DataAccess.GetDataSet(sb.ToString());

                // SQL SUM over no matching rows yields a single NULL row, which this check turns
                // into 0.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    if (ds.Tables[0].Rows[0][0] != DBNull.Value)
                        result = Convert.ToDouble(ds.Tables[0].Rows[0][0]);
                }
                return result;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same filters as GetSumCashMoney but sums CASHCOUNT. No matches also returns 0.
        /// </summary>
        private double GetSumCashCount(string startDay, string endDay, string cashGbn1, string cashGbn2, string weeks)
        {
            try
            {
                double result = 0;

                StringBuilder sb = new StringBuilder();
                sb.Append(" select sum(CASHCOUNT) ");
                sb.Append(" FROM " + IxveNix.Win.Constants.TableNames.IODETAIL_CASH);
                sb.Append(" WHERE iodate1 between '" + EscapeSql(startDay) + "' and '" + EscapeSql(endDay) + "' ");
                sb.Append(" AND CASHGUBUN ='" + EscapeSql(cashGbn1) + "' AND CASHGUBUN1 ='" + EscapeSql(cashGbn2) + "'");
                sb.Append(" AND WORSHIP ='" + EscapeSql(weeks) + "' ");

                DataSet ds = DataAccess.GetDataSet(sb.ToString());

                if (ds.Tables[0].Rows.Count > 0)
                {
                    if (ds.Tables[0].Rows[0][0] != DBNull.Value)
                        result = Convert.ToDouble(ds.Tables[0].Rows[0][0]);
                }
                return result;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Lets only digit characters and backspace (character 8) through. Every other key press is
        /// marked handled, so it never reaches the text box.
        /// </summary>
        private void txtId_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if ((!char.IsDigit(e.KeyChar)) && (e.KeyChar != 8))
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void txtMoney_KeyPress(object sender, KeyPressEventArgs e)
        {
        }

        private void txtMoney_KeyDown(object sender, KeyEventArgs e)
        {
        }

        /// <summary>
        /// Recomputes _cashYear from the picked date and refills both code combos for that year.
        /// This is the only place shown that sets _cashYear, which the settlement methods depend
        /// on.
        /// </summary>
        private void timeIODateStart_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The cash year depends on the configured year-span flag, base cash type, cut-off
                // day and input method, so it can differ from the calendar year of the date.
                _cashYear = DimodeDate.GetCashYear(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN,
                    BraneVex.Constants.Cash.CASHGUBUNBASIC,
                    timeIODateStart.Value,
                    BraneVex.Constants.Cash.CASHDAY,
                    BraneVex.Constants.Cash.INPUTMETHOD);

                // Both combos get identical arguments so their item order matches.
                // FillDetail1Content depends on this when it copies an index from one combo to the
                // other.
                CashCode.FillCashCode(ref cboInputCode, BraneVex.Constants.Cash.CASHGUBUNBASIC, "1", _cashYear, BraneVex.Constants.RdnameDef.COMGUGU00);
                CashCode.FillCashCode(ref comboInputCodeSearch, BraneVex.Constants.Cash.CASHGUBUNBASIC, "1", _cashYear, BraneVex.Constants.RdnameDef.COMGUGU00);
                // The selections and code text boxes are cleared so no code from the previous year
                // stays selected.
                cboInputCode.SelectedIndex = -1;
                comboInputCodeSearch.SelectedIndex = -1;

                txtCode.Text = string.Empty;
                txtIosection.Text = string.Empty;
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
        /// Rebuilds the type '1' settlement rows for the picked date: it deletes that date's rows
        /// and then inserts fresh totals grouped from the per-item table. Re-running therefore
        /// replaces the rows instead of adding duplicates.
        /// </summary>
        private void SetResDay()
        {
            try
            {
                // If the cash year is not four characters long, nothing is deleted, as nothing
                // would be inserted in its place.
                if (_cashYear.Length != 4)
                    return;

                // IODATE1 is compared unquoted, as a number. The delete and the insert are
                // separate Execute calls, so a failing insert leaves the date's rows deleted.
                string delsql = "DELETE FROM " + BraneVex.Constants.Cash.CASHGUBUN + " WHERE IODATE1 = " + ExtUtil.GetChangeData(timeIODateStart.Value, "-", "") + " AND TYPE = '1'";
                int rtnValue = DataAccess.Execute(delsql, this.Name, "삭제");

                string iodate1 = ExtUtil.GetChangeData(timeIODateStart.Value, "-", "");
                // The month value is the first six characters of the same converted date string,
                // and Substring throws if that string is shorter than six characters.
                string month = ExtUtil.GetChangeData(timeIODateStart.Value, "-", "").Substring(0, 6);

                StringBuilder sb = new StringBuilder();
                // Each group becomes one row: CODE fills both ID and CODE, COUNT(CODE) fills
                // IOPERSID, and SUM(MONEY) fills MONEY, stamped with the server time, type '1',
                // the date, its month and _cashYear.
                sb.AppendLine(" INSERT INTO [" + BraneVex.Constants.Cash.CASHGUBUN + "] ");
                sb.AppendLine("([ID],[CODE],[IOSECTION],IOSECTIONS,ORD,SEC1, SEC2,SEC3,SEC4,WEEKS");
                sb.AppendLine(",[IO], [IOPERSID],[MONEY], IOWRITEDATE, [TYPE], [IODATE1], [MONTH], [YEAR] )");
                sb.AppendLine(" SELECT CODE, CODE,IOSECTION,IOSECTIONS,ORD,SEC1,SEC2,SEC3,SEC4,[WEEKS]");
                sb.AppendLine(",[IO],COUNT(CODE) AS TCOUNT,Sum(MONEY) AS TSUMMONEY, convert(float, getDate()), '1', '" + iodate1 + "', '" + month + "', '" + _cashYear + "'");
                sb.AppendLine(" FROM " + BraneVex.Constants.Cash.CASHGUBUNEACH + " where iodate1 = " + iodate1 + " ");
                sb.AppendLine(" GROUP BY CODE,IOSECTION,IOSECTIONS,ORD,SEC1,SEC2,SEC3,SEC4, WEEKS, IO");

                // The completion message appears after the insert even though the returned count
                // is not checked; only an exception prevents it.
                rtnValue = DataAccess.Execute(sb.ToString(), this.Name, "결산");

                InformationMessage("일결산을 완료 하였습니다.");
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
        /// Same delete-then-insert rebuild as SetResDay, but for the whole cash year, grouped by
        /// each IODATE1 as well as the code fields.
        /// </summary>
        private void SetResAll()
        {
            try
            {
                if (_cashYear.Length != 4)
                    return;

                // The year in the delete is recomputed from the date picker with the same
                // arguments that set _cashYear, while the insert filters on _cashYear itself. They
                // agree when the date has not changed since _cashYear was last computed.
                string delsql = "DELETE FROM " + BraneVex.Constants.Cash.CASHGUBUN + " WHERE [YEAR] = " +
                    DimodeDate.GetCashYear(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN,
                    BraneVex.Constants.Cash.CASHGUBUNBASIC,
                    timeIODateStart.Value,
                    BraneVex.Constants.Cash.CASHDAY,
                    BraneVex.Constants.Cash.INPUTMETHOD) + " AND TYPE = '1'";
                int rtnValue = DataAccess.Execute(delsql, this.Name, "삭제");

                string iodate1 = ExtUtil.GetChangeData(timeIODateStart.Value, "-", "");
                string month = ExtUtil.GetChangeData(timeIODateStart.Value, "-", "").Substring(0, 6);

                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" INSERT INTO [" + BraneVex.Constants.Cash.CASHGUBUN + "] ");
                sb.AppendLine(" ([ID],[CODE],[IOSECTION],IOSECTIONS,ORD,SEC1, SEC2,SEC3,SEC4,WEEKS ");
                sb.AppendLine(",[IO], [IOPERSID],[MONEY], IOWRITEDATE, [TYPE], [IODATE1], [MONTH], [YEAR] )");
                sb.AppendLine(" SELECT CODE,CODE,IOSECTION,IOSECTIONS,ORD,SEC1,SEC2,SEC3,SEC4,[WEEKS]");
                // Here the date and month come from each source row in SQL, with the month being
                // the first six characters of IODATE1 converted to text. The C# iodate1 and month
                // variables do not enter this statement.
                sb.AppendLine(",[IO],COUNT(CODE) AS TCOUNT,Sum(MONEY) AS TSUMMONEY, convert(float, getDate()), '1', IODATE1, substring(convert(nvarchar,iodate1), 1,6) , '" + _cashYear + "'");
                sb.AppendLine(" FROM " + BraneVex.Constants.Cash.CASHGUBUNEACH + " where [YEAR]  = " + _cashYear + " ");
                // Adding IODATE1 to the grouping gives one total per code and day across the year,
                // rather than one per code for a single day.
                sb.AppendLine(" GROUP BY IODATE1, CODE,IOSECTION,IOSECTIONS,ORD,SEC1,SEC2,SEC3,SEC4, WEEKS, IO");

                rtnValue = DataAccess.Execute(sb.ToString(), this.Name, "결산");

                InformationMessage("전체 결산을 완료 하였습니다.");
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
