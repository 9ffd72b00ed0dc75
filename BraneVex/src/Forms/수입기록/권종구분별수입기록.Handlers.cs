/*
 * Handles the events of a WinForms form (a DimodeBaseSDI) that records income split by 권종구분:
 * picking an input code, shortcut keys, closing, recomputing a last-collection day, and filling
 * the amount boxes per denomination. The code fields (cboInputCode, txtCode, txtIosection) are set
 * either from the 참조재정코드 dialog or by typing into the combo and pressing Enter. A per-denomination
 * combo selection writes a formatted amount into its RealMoney box, and each RealMoney TextChanged
 * handler forwards to the shared txtMoney_TextChanged. The two static helpers query
 * Constants.Cash.CASHGUBUNEACH for the next COUNTMANINPUTORD. Each handler passes exceptions to
 * DisplayError, except the static helpers, whose exceptions reach their caller.
 */
using System;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using DataAccess = IxveNix.Win.DataAccess;

namespace BraneVex.Forms.수입기록
{
    public partial class 권종구분별수입기록 : DimodeBaseSDI
    {
        /// <summary>
        /// Opens the 참조재정코드 dialog for _cashYear and, on OK, uses the CODE of the first returned
        /// row to select the matching cboInputCode entry. A null or empty return table leaves the
        /// form unchanged.
        /// </summary>
        private void btnReference_Click(object sender, EventArgs e)
        {
            try
            {
                try
                {
                    BraneVex.Forms.공통.참조재정코드 f = new BraneVex.Forms.공통.참조재정코드();
                    // DrawInCode must run before ShowDialog so the dialog is built for the current
                    // year before it is shown.
                    f.DrawInCode(_cashYear);

                    f.ShowDialog();
                    DialogResult dialogResult = f.DialogResult;
                    if (dialogResult == System.Windows.Forms.DialogResult.OK)
                    {
                        var returnDataTable = new DataTable();
                        returnDataTable = f.GetReturnData();
                        if (returnDataTable == null)
                            return;
                        if (returnDataTable.Rows.Count == 0)
                            return;

                        // Only the first returned row is used, even if the dialog returned more
                        // than one.
                        string sStr = returnDataTable.Rows[0]["CODE"].ToString();

                        bool _itemFind = false;
                        int iSave = -1;
                        int i = 0;
                        // Each item is selected in turn to read it as a DataRowView, so the
                        // combo's selection moves through every item. The loop does not break, so
                        // with duplicate codes iSave ends on the last match.
                        for (i = 0; i < cboInputCode.Items.Count; i++)
                        {
                            ((ComboBox)cboInputCode).SelectedIndex = i;
                            DataRowView item = (DataRowView)((ComboBox)cboInputCode).SelectedItem;
                            // Compares the first column of the item's row, as a string, with the
                            // dialog's CODE.
                            if (item.Row.ItemArray[0].ToString().Equals(sStr))
                            {
                                iSave = i;
                                _itemFind = true;
                            }
                        }


                        //계정번호 콤보박스 인덱스 찾기
                        if (_itemFind)
                        {
                            ((ComboBox)cboInputCode).SelectedIndex = iSave;
                            // Only txtCode is set here; txtIosection keeps whatever the selection
                            // left in it.
                            txtCode.Text = sStr;
                        }
                        else
                        {
                            ((ComboBox)cboInputCode).SelectedIndex = -1;
                            // With no match the selection is cleared, and both text boxes are
                            // emptied so they do not keep a stale code or name.
                            txtCode.Text = string.Empty;
                            txtIosection.Text = string.Empty;
                        }
                    }

                }
                catch (Exception ex)
                {
                    // Errors from the dialog or the combo search are shown to the user and not
                    // rethrown.
                    DisplayError(Name, ex.Message, ex);
                }
                finally
                {
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// F12 runs the same logic as the new-add button, passing on the key event's sender and
        /// args.
        /// </summary>
        private void 개인헌금수입기록_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                //단축키 불러오기	
                if (e.KeyCode == Keys.F12)
                {
                    btnNewAdd_Click(sender, e);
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

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                //수입기록 폼 종료 이벤트 (창 닫기)
                Close();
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
        /// Delete and Backspace clear the code entirely rather than editing it; Enter looks up a
        /// leaf entry whose SECTION begins with what was typed.
        /// </summary>
        private void comboInputCode_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                //삭제버튼누를때...
                if (e.KeyValue == 46)
                {
                    // Key value 46 is Delete: the combo text and both derived text boxes are
                    // cleared together so they stay consistent.
                    this.cboInputCode.Text = string.Empty;
                    this.txtCode.Text = string.Empty;
                    this.txtIosection.Text = string.Empty;
                    return;
                }
                //백스페이스 버튼 누를때...
                if (e.KeyValue == 8)
                {
                    // Key value 8 is Backspace, handled the same way as Delete.
                    this.cboInputCode.Text = string.Empty;
                    this.txtCode.Text = string.Empty;
                    this.txtIosection.Text = string.Empty;
                    return;
                }

                //엔터 버튼 누를때...
                if (e.KeyValue == 13)
                {
                    // An empty combo on Enter only clears the derived boxes, with no search.
                    if (cboInputCode.Text.Equals(""))
                    {
                        txtCode.Text = string.Empty;
                        txtIosection.Text = string.Empty;
                        return;
                    }

                    // The typed text is trimmed before matching, so surrounding spaces do not stop
                    // a match.
                    string strOneTwoCode = cboInputCode.Text.Trim();
                    int iSave = -1;
                    // Searches comboInputCodeSearch, not cboInputCode, selecting each item in turn
                    // to read its row.
                    for (int i = 0; i < comboInputCodeSearch.Items.Count; i++)
                    {
                        comboInputCodeSearch.SelectedIndex = i;
                        DataRowView item = (DataRowView)comboInputCodeSearch.SelectedItem;

                        // Compares ExtUtil.GetLeft of the trimmed SECTION, taken to the length of
                        // the typed text, with the typed text, so a short entry can match a longer
                        // SECTION.
                        if (ExtUtil.GetLeft(item.Row["SECTION"].ToString().Trim(), strOneTwoCode.Length).Equals(strOneTwoCode))
                        {
                            // Only rows whose HASCHILD is "0" are accepted, and the first such
                            // match wins; a prefix match that has children is skipped and the
                            // search goes on.
                            if (item.Row["HASCHILD"].ToString().Equals("0"))
                            {
                                iSave = i;
                                cboInputCode.Text = item.Row["SECTION"].ToString();
                                txtCode.Text = item.Row["CODE"].ToString();
                                txtIosection.Text = item.Row["FULLNAME"].ToString();
                                break;
                            }
                        }
                    }

                    // No accepted match leaves the combo text as typed but empties the code and
                    // name boxes.
                    if (iSave < 0)
                    {
                        txtCode.Text = string.Empty;
                        txtIosection.Text = string.Empty;
                        return;
                    }
                    else
                    {
                        // After a successful match, a Tab keystroke moves focus on to the next
                        // control.
                        SendKeys.Send("{TAB}");
                    }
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
        /// Recomputes LASTCOLLECTIONDAY on TableNames.P from the CASHGUBUNEACH records in two
        /// statements; the order matters.
        /// </summary>
        private void dimodeButton1_Click(object sender, EventArgs e)
        {
            try
            {
                //최종헌금에반영
                System.Text.StringBuilder sb = new System.Text.StringBuilder();

                // First every row is reset to an empty string, so anyone without a qualifying
                // record ends up empty instead of keeping an old day.
                sb.AppendLine(" UPDATE " + TableNames.P + "  SET " + TableNames.P + ".LASTCOLLECTIONDAY = ''  ");
                var result = DataAccess.Execute(sb.ToString(), Name, "최종헌금일반영");

                sb = new System.Text.StringBuilder();
                // Then each row whose ID matches an IOPERSID gets that person's latest IODATE1,
                // joined through the VTMP subquery.
                sb.AppendLine(" UPDATE " + TableNames.P + "  SET " + TableNames.P + ".LASTCOLLECTIONDAY = VTMP.VDAY  ");
                sb.AppendLine(" FROM " + TableNames.P + " INNER JOIN  ");
                sb.AppendLine(" (");
                // The maximum IODATE1 is cast to text and cut into characters 1–4, 5–6 and 7–8
                // joined by hyphens, so an 8-digit value abcdefgh becomes abcd-ef-gh.
                sb.AppendLine("  SELECT substring( cast(max(iodate1) as nvarchar),1,4) ");
                sb.AppendLine(" + '-' + ");
                sb.AppendLine("  substring( cast(max(iodate1) as nvarchar),5,2) ");
                sb.AppendLine(" + '-' + ");
                sb.AppendLine("  substring( cast(max(iodate1) as nvarchar),7,2) AS VDAY, ");
                sb.AppendLine(" IOPERSID ");
                sb.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH);
                // Only 8-character IODATE1 values and positive IOPERSID values are counted, which
                // keeps the substring cuts aligned and leaves out rows with no person.
                sb.AppendLine(" WHERE LEN(IODATE1) = 8 ");
                sb.AppendLine("  AND IOPERSID > 0  ");
                sb.AppendLine("  GROUP BY IOPERSID");
                sb.AppendLine(" ) VTMP ");
                sb.AppendLine(" ON " + TableNames.P + ".ID = VTMP.IOPERSID " );
                result = DataAccess.Execute(sb.ToString(), Name, "최종헌금일반영");
                
                // The completion message is shown only if both statements ran without throwing.
                InformationMessage("자료 처리가 완료되었습니다.");
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }


        #region 참조

        private void btnHelp_Click(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        #endregion


        /// <summary>
        /// Returns the next COUNTMANINPUTORD for incoming records (IO = 1) on a given date and
        /// COUNTMAN. An existing maximum of 3 gives 4; no matching rows give ISNULL's 0, and so 1.
        /// </summary>
        public static Int32 GetCounctManInputOrdType1(string iodate1, string countMan)
        {

            Int32 iCountManInputOrd = 1;

            try
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                // MAX with no GROUP BY always returns one row, and ISNULL turns its NULL into 0
                // when nothing matches.
                sb.Append(" SELECT ISNULL(Max(COUNTMANINPUTORD), 0) FROM " + Constants.Cash.CASHGUBUNEACH);

                sb.Append(" WHERE IO = 1 ");
                // Hyphens are removed and the rest is parsed with Convert.ToInt32, so iodate1 must
                // be all digits once hyphens are gone. Otherwise a FormatException or
                // OverflowException reaches the caller, since there is no catch; a null iodate1
                // throws as well.
                sb.Append(" AND IODATE1 = '" + Convert.ToInt32(iodate1.Replace("-", "").ToString()) + "' ");
                // A null countMan is treated as empty, and single quotes are doubled so the value
                // stays inside the SQL string literal.
                sb.Append(" AND COUNTMAN = '" + (countMan ?? string.Empty).Replace("'", "''") + "' ");
                DataSet ds = DataAccess.GetDataSet(sb.ToString());

                if (ds.Tables[0].Rows.Count > 0)
                {
                    // The scalar is read through ToString and parsed back to Int32.
                    Int32 iOrd = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString());
                    iCountManInputOrd = iOrd + 1;
                }
                else
                {
                    iCountManInputOrd = 1;
                }
                return iCountManInputOrd;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same as GetCounctManInputOrdType1 but the numbering is also kept per COUNTPART, so each
        /// date, COUNTMAN and COUNTPART triple has its own sequence.
        /// </summary>
        public static Int32 GetCounctManInputOrdType2(string iodate1, string countMan, string countPart)
        {
            Int32 iCountManInputOrd = 1;
            try
            {
                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                sb.Append(" SELECT ISNULL(Max(COUNTMANINPUTORD), 0) FROM " + Constants.Cash.CASHGUBUNEACH);
                sb.Append(" WHERE IO = 1 ");
                sb.Append(" AND IODATE1 = '" + Convert.ToInt32(iodate1.Replace("-", "").ToString()) + "' ");
                sb.Append(" AND COUNTMAN = '" + (countMan ?? string.Empty).Replace("'", "''") + "' ");
                // countPart gets the same null-to-empty and quote-doubling treatment as countMan.
                sb.Append(" AND COUNTPART = '" + (countPart ?? string.Empty).Replace("'", "''") + "' ");
                DataSet ds = DataAccess.GetDataSet(sb.ToString());

                if (ds.Tables[0].Rows.Count > 0)
                {
                    Int32 iOrd = Convert.ToInt32(ds.Tables[0].Rows[0][0].ToString());
                    // As in GetCounctManInputOrdType1, the next ordinal is the current maximum
                    // plus one.
                    iCountManInputOrd = iOrd + 1;
                }
                else
                {
                    iCountManInputOrd = 1;
                }
                return iCountManInputOrd;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Entering the money radio button passes focus straight on with a Tab, so it is skipped
        /// during keyboard entry.
        /// </summary>
        private void radioMoney_Enter(object sender, EventArgs e)
        {
            try
            {
                SendKeys.Send("{TAB}");
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        private void radioAll_Enter(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void txtCashCount_TextChanged(object sender, EventArgs e)
        {
            try
            {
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
        /// Clears txt50RealMoney, then, if cbo50DefCashGbn1 has a selection, shows its
        /// SelectedItemKey passed through Code.GetZero as a number. The format #,##0 groups
        /// thousands and drops decimals, so 1234567 shows as 1,234,567.
        /// </summary>
        private void cbo50DefCashGbn_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Clearing first means a cleared selection (index -1) leaves the box empty instead
                // of keeping the last amount.
                txt50RealMoney.Text = string.Empty;
                if (cbo50DefCashGbn1.SelectedIndex > -1)
                {
                    // A key that Convert.ToDecimal cannot parse throws, and the error goes to
                    // DisplayError with the box already emptied.
                    decimal lDefCashGbn = Convert.ToDecimal(Code.GetZero(cbo50DefCashGbn1.SelectedItemKey.ToString()));
                    txt50RealMoney.Text = string.Format("{0:#,##0}", lDefCashGbn);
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
        /// Same pattern as the 50 handler, for cbo1000DefCashGbn1 and txt1000RealMoney.
        /// </summary>
        private void cbo1000DefCashGbn1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                txt1000RealMoney.Text = string.Empty;
                if (cbo1000DefCashGbn1.SelectedIndex > -1)
                {
                    decimal lDefCashGbn = Convert.ToDecimal(Code.GetZero(cbo1000DefCashGbn1.SelectedItemKey.ToString()));
                    txt1000RealMoney.Text = string.Format("{0:#,##0}", lDefCashGbn);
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
        /// Same pattern for cbo500DefCashGbn1 and txt500RealMoney.
        /// </summary>
        private void cbo500DefCashGbn1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                txt500RealMoney.Text = string.Empty;
                if (cbo500DefCashGbn1.SelectedIndex > -1)
                {
                    decimal lDefCashGbn = Convert.ToDecimal(Code.GetZero(cbo500DefCashGbn1.SelectedItemKey.ToString()));
                    txt500RealMoney.Text = string.Format("{0:#,##0}", lDefCashGbn);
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
        /// Same pattern for cbo100DefCashGbn1 and txt100RealMoney.
        /// </summary>
        private void cbo100DefCashGbn1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                txt100RealMoney.Text = string.Empty;
                if (cbo100DefCashGbn1.SelectedIndex > -1)
                {
                    decimal lDefCashGbn = Convert.ToDecimal(Code.GetZero(cbo100DefCashGbn1.SelectedItemKey.ToString()));
                    txt100RealMoney.Text = string.Format("{0:#,##0}", lDefCashGbn);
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
        /// Same pattern for cbo10DefCashGbn1 and txt10RealMoney.
        /// </summary>
        private void cbo10DefCashGbn1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                txt10RealMoney.Text = string.Empty;
                if (cbo10DefCashGbn1.SelectedIndex > -1)
                {
                    decimal lDefCashGbn = Convert.ToDecimal(Code.GetZero(cbo10DefCashGbn1.SelectedItemKey.ToString()));
                    txt10RealMoney.Text = string.Format("{0:#,##0}", lDefCashGbn);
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
        /// Same pattern for cbo5DefCashGbn1 and txt5RealMoney.
        /// </summary>
        private void cbo5DefCashGbn1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                txt5RealMoney.Text = string.Empty;
                if (cbo5DefCashGbn1.SelectedIndex > -1)
                {
                    decimal lDefCashGbn = Convert.ToDecimal(Code.GetZero(cbo5DefCashGbn1.SelectedItemKey.ToString()));
                    txt5RealMoney.Text = string.Format("{0:#,##0}", lDefCashGbn);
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
        /// Same pattern for cbo1DefCashGbn1 and txt1RealMoney.
        /// </summary>
        private void cbo1DefCashGbn1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                txt1RealMoney.Text = string.Empty;
                if (cbo1DefCashGbn1.SelectedIndex > -1)
                {
                    decimal lDefCashGbn = Convert.ToDecimal(Code.GetZero(cbo1DefCashGbn1.SelectedItemKey.ToString()));
                    txt1RealMoney.Text = string.Format("{0:#,##0}", lDefCashGbn);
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
        /// Despite its name, this handler reads cboCoinDefCashGbn500 and writes
        /// txtCoinRealMoney500.
        /// </summary>
        private void cboCoinDefCashGbn1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                txtCoinRealMoney500.Text = string.Empty;
                if (cboCoinDefCashGbn500.SelectedIndex > -1)
                {
                    decimal lDefCashGbn = Convert.ToDecimal(Code.GetZero(cboCoinDefCashGbn500.SelectedItemKey.ToString()));
                    txtCoinRealMoney500.Text = string.Format("{0:#,##0}", lDefCashGbn);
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
        /// Reads cboCoinDefCashGbn100 and writes txtCoinRealMoney100, with the same
        /// clear-then-format steps.
        /// </summary>
        private void cboCoinEtcDefCashGbn1_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                txtCoinRealMoney100.Text = string.Empty;
                if (cboCoinDefCashGbn100.SelectedIndex > -1)
                {
                    decimal lDefCashGbn = Convert.ToDecimal(Code.GetZero(cboCoinDefCashGbn100.SelectedItemKey.ToString()));
                    txtCoinRealMoney100.Text = string.Format("{0:#,##0}", lDefCashGbn);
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
        /// The RealMoney TextChanged handlers below all forward to the shared txtMoney_TextChanged
        /// with the original sender, so one routine handles every denomination box.
        /// </summary>
        private void txtNoneRealMoney_TextChanged(object sender, EventArgs e)
        {
            this.txtMoney_TextChanged(sender, e);
        }

        private void txt1000RealMoney_TextChanged(object sender, EventArgs e)
        {
            this.txtMoney_TextChanged(sender, e);
        }

        private void txt500RealMoney_TextChanged(object sender, EventArgs e)
        {
            this.txtMoney_TextChanged(sender, e);
        }

        private void txt100RealMoney_TextChanged(object sender, EventArgs e)
        {
            this.txtMoney_TextChanged(sender, e);
        }

        private void txt50RealMoney_TextChanged(object sender, EventArgs e)
        {
            this.txtMoney_TextChanged(sender, e);
        }

        private void txt10RealMoney_TextChanged(object sender, EventArgs e)
        {
            this.txtMoney_TextChanged(sender, e);
        }

        private void txt5RealMoney_TextChanged(object sender, EventArgs e)
        {
            this.txtMoney_TextChanged(sender, e);
        }

        private void txt1RealMoney_TextChanged(object sender, EventArgs e)
        {
            this.txtMoney_TextChanged(sender, e);
        }

        /// <summary>
        /// Runs the shared handler first, then copies txtCoinRealMoney500 into txtCoinMoney500
        /// whatever the sender was, so the two boxes hold the same text.
        /// </summary>
        private void txtCoinRealMoney_TextChanged(object sender, EventArgs e)
        {
            this.txtMoney_TextChanged(sender, e);
            txtCoinMoney500.Text = txtCoinRealMoney500.Text;
        }

        private void txtCoinEtcRealMoney_TextChanged(object sender, EventArgs e)
        {
            this.txtMoney_TextChanged(sender, e);
            // Mirrors txtCoinRealMoney100 into txtCoinMoney100 after the shared handler has run.
            txtCoinMoney100.Text = txtCoinRealMoney100.Text;
        }

        /// <summary>
        /// Mirrors txtCoinRealMoney50 into txtCoinMoney50 after the shared handler has run.
        /// </summary>
        private void txtCoinRealMoney50_TextChanged(object sender, EventArgs e)
        {
            this.txtMoney_TextChanged(sender, e);
            txtCoinMoney50.Text = txtCoinRealMoney50.Text;
        }

        /// <summary>
        /// Mirrors txtCoinRealMoney10 into txtCoinMoney10 after the shared handler has run.
        /// </summary>
        private void txtCoinRealMoney10_TextChanged(object sender, EventArgs e)
        {
            this.txtMoney_TextChanged(sender, e);
            txtCoinMoney10.Text = txtCoinRealMoney10.Text;
        }

    }
}
