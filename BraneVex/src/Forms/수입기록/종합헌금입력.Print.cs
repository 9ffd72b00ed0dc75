/*
 * Code-behind for an offering-entry form: it turns the rows of detail1DataGridView into a print
 * table, exports the grid, and loads a double-clicked row back into the input controls. It then
 * writes the edited values back to IODETAIL1DTOTAL, keyed by the row's U value. btnEdit.Tag
 * carries that key: the double-click handler sets it and btnEdit_Click uses it, then clears it.
 * The year/month combos recompute the date range and _cashYear, which the update stores as YEAR. A
 * running total of the twenty amount boxes is shown in txtPerTotal, whose TextChanged handler adds
 * thousands separators.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using static BraneVex.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using Excel = Microsoft.Office.Interop.Excel;
using System.Security.Cryptography.X509Certificates;
using Newtonsoft.Json.Linq;
using IxveNix.DataAccess;

namespace BraneVex.Forms.수입기록
{
    public partial class 종합헌금입력 : DimodeBaseSDI
    {
        /// <summary>
        /// Rebuilds _printTable from the grid, one DataRow per grid row, so the table mirrors what
        /// is on screen at the moment of the click.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Must run first: it replaces _printTable with an empty copy of the
                // IODETAIL1DTOTAL schema, so rows from an earlier click are dropped and every
                // column set below exists. If it fails, it shows its own error and this method
                // goes on with whatever _printTable held before.
                InitDataType1();

                // Running 1-based sequence number written to U, so the first grid row gets 1 and
                // the third gets 3.
                int i = 1;
                foreach (DataGridViewRow r in detail1DataGridView.Rows)
                {
                    DataRow nrow = this._printTable.NewRow();

                    nrow["U"] = i;
                    // IO is fixed at 1 for every row, matching the IO value btnEdit_Click writes.
                    nrow["IO"] = 1;
                    nrow["IOPERS"] = r.Cells["IOPERS"].Value.ToString();
                    nrow["IOPERSID"] = Convert.ToInt32(Code.GetZero(r.Cells["IOPERSID"].Value));
                    // The combined display name uses the "name(partner)" form only when both cells
                    // are non-empty. For example, name A with partner B gives "A(B)", while an
                    // empty partner gives just "A".
                    if (!r.Cells["IOPERS"].Value.ToString().Equals("") && !r.Cells["PARTNER"].Value.ToString().Equals(""))
                    {
                        nrow["IOPERSPARTNER"] = r.Cells["IOPERS"].Value.ToString() + "(" + r.Cells["PARTNER"].Value.ToString() + ")";
                    }
                    else
                    {
                        nrow["IOPERSPARTNER"] = r.Cells["IOPERS"].Value.ToString();
                    }
                    nrow["COUNTMAN"] = r.Cells["COUNTMAN"].Value.ToString();
                    // Only the first ten section and amount columns are copied here, although the
                    // edit path handles twenty slots.
                    nrow["IOSECTION1"] = r.Cells["IOSECTION1"].Value.ToString();
                    nrow["IOSECTION2"] = r.Cells["IOSECTION2"].Value.ToString();
                    nrow["IOSECTION3"] = r.Cells["IOSECTION3"].Value.ToString();
                    nrow["IOSECTION4"] = r.Cells["IOSECTION4"].Value.ToString();
                    nrow["IOSECTION5"] = r.Cells["IOSECTION5"].Value.ToString();
                    nrow["IOSECTION6"] = r.Cells["IOSECTION6"].Value.ToString();
                    nrow["IOSECTION7"] = r.Cells["IOSECTION7"].Value.ToString();
                    nrow["IOSECTION8"] = r.Cells["IOSECTION8"].Value.ToString();
                    nrow["IOSECTION9"] = r.Cells["IOSECTION9"].Value.ToString();
                    nrow["IOSECTION10"] = r.Cells["IOSECTION10"].Value.ToString();
                    // Each amount goes through Code.GetZero before Convert.ToDecimal, so the
                    // column always receives a decimal rather than the raw cell value.
                    nrow["MONEY1"] = Convert.ToDecimal(Code.GetZero(r.Cells["MONEY1"].Value));
                    nrow["MONEY2"] = Convert.ToDecimal(Code.GetZero(r.Cells["MONEY2"].Value));
                    nrow["MONEY3"] = Convert.ToDecimal(Code.GetZero(r.Cells["MONEY3"].Value));
                    nrow["MONEY4"] = Convert.ToDecimal(Code.GetZero(r.Cells["MONEY4"].Value));
                    nrow["MONEY5"] = Convert.ToDecimal(Code.GetZero(r.Cells["MONEY5"].Value));
                    nrow["MONEY6"] = Convert.ToDecimal(Code.GetZero(r.Cells["MONEY6"].Value));
                    nrow["MONEY7"] = Convert.ToDecimal(Code.GetZero(r.Cells["MONEY7"].Value));
                    nrow["MONEY8"] = Convert.ToDecimal(Code.GetZero(r.Cells["MONEY8"].Value));
                    nrow["MONEY9"] = Convert.ToDecimal(Code.GetZero(r.Cells["MONEY9"].Value));
                    nrow["MONEY10"] = Convert.ToDecimal(Code.GetZero(r.Cells["MONEY10"].Value));
                    nrow["TOTALMONEY"] = Convert.ToDecimal(Code.GetZero(r.Cells["TOTALMONEY"].Value));

                    this._printTable.Rows.Add(nrow);
                    i++;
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
        /// <summary>
        /// Fetches every row of the IODETAIL1DTOTAL table only to obtain its column layout.
        /// </summary>
        private void InitDataType1()
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" SELECT * ");
                sb.AppendLine(" FROM " + IxveNix.Win.Constants.TableNames.SAMPLE_IODETAIL1DTOTAL);

                DataSet ds = DataAccess.GetDataSet(sb.ToString());
                DataTable dt = ds.Tables[0];

                // DataTable.Clone copies the structure without the rows, so _printTable starts
                // empty with the same columns and types.
                this._printTable = dt.Clone();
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
        /// F12 is a keyboard shortcut for the New button; every other key is ignored.
        /// </summary>
        private void 종합헌금입력_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F12)
                {
                    // The KeyEventArgs is passed on as the EventArgs of the click handler.
                    btnNew_Click(sender, e);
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
        /// <summary>
        /// Exports the grid as it is shown; an empty grid returns at once, so Excel is not opened.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.detail1DataGridView.Rows.Count == 0) return;

                DimodeExcel oXL = new DimodeExcel();
                oXL.ShowExcel(this.detail1DataGridView);
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        // 실시간 금액표시(천단위 구분) Function
        private void txtPerTotal_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // An empty box is left alone; CalPerTotal writes an empty string when the total is
                // zero.
                if (this.txtPerTotal.Text != "")
                {
                    string strAmount = this.txtPerTotal.Text.Replace(",", "");
                    // Text that is not a number after removing commas makes double.Parse throw,
                    // and the catch shows the error.
                    this.txtPerTotal.Text = String.Format("{0:#,##0}", double.Parse(strAmount));
                    // Replacing Text moves the caret, so it is put back at the end with nothing
                    // selected to let typing continue after the last digit.
                    this.txtPerTotal.SelectionStart = this.txtPerTotal.TextLength;
                    this.txtPerTotal.SelectionLength = 0;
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
        /// <summary>
        /// Adds up the twenty amount boxes txtMONEY1 to txtMONEY20 and writes the sum to
        /// txtPerTotal. Empty boxes are skipped. Commas are removed before conversion, so "1,000"
        /// and "2,500" give a total of 3500. A box that does not convert to a decimal throws, and
        /// the catch shows an error without changing txtPerTotal.
        /// </summary>
        private void CalPerTotal()
        {
            try
            {
                // decimal avoids rounding errors when adding currency amounts. amount is reset
                // after each box, but it is always reassigned before use.
                decimal totalAmount = 0;
                decimal amount = 0;
                // 십일조헌금
                if (!txtMONEY1.Text.Equals(""))
                {
                    amount = Convert.ToDecimal(this.txtMONEY1.Text.ToString().Replace(",", ""));
                    totalAmount = totalAmount + amount;
                    amount = 0;
                }

                // 감사헌금
                if (!txtMONEY2.Text.Equals(""))
                {
                    amount = Convert.ToDecimal(this.txtMONEY2.Text.ToString().Replace(",", ""));
                    totalAmount = totalAmount + amount;
                    amount = 0;
                }

                //건축헌금
                if (!txtMONEY3.Text.Equals(""))
                {
                    amount = Convert.ToDecimal(this.txtMONEY3.Text.ToString().Replace(",", ""));
                    totalAmount = totalAmount + amount;
                    amount = 0;
                }
                // 월정헌금 
                if (!txtMONEY4.Text.Equals(""))
                {
                    amount = Convert.ToDecimal(this.txtMONEY4.Text.ToString().Replace(",", ""));
                    totalAmount = totalAmount + amount;
                    amount = 0;
                }
                // 주정헌금
                if (!txtMONEY5.Text.Equals(""))
                {
                    amount = Convert.ToDecimal(this.txtMONEY5.Text.ToString().Replace(",", ""));
                    totalAmount = totalAmount + amount;
                    amount = 0;
                }
                // 특정헌금
                if (!txtMONEY6.Text.Equals(""))
                {
                    amount = Convert.ToDecimal(this.txtMONEY6.Text.ToString().Replace(",", ""));
                    totalAmount = totalAmount + amount;
                    amount = 0;
                }

                // 선교헌금
                if (!txtMONEY7.Text.Equals(""))
                {
                    amount = Convert.ToDecimal(this.txtMONEY7.Text.ToString().Replace(",", ""));
                    totalAmount = totalAmount + amount;
                    amount = 0;
                }

                //선교주정
                if (!txtMONEY8.Text.Equals(""))
                {
                    amount = Convert.ToDecimal(this.txtMONEY8.Text.ToString().Replace(",", ""));
                    totalAmount = totalAmount + amount;
                    amount = 0;
                }

                // 십자가후원
                if (!txtMONEY9.Text.Equals(""))
                {
                    amount = Convert.ToDecimal(this.txtMONEY9.Text.ToString().Replace(",", ""));
                    totalAmount = totalAmount + amount;
                    amount = 0;
                }

                // 생명 양육비
                if (!txtMONEY10.Text.Equals(""))
                {
                    amount = Convert.ToDecimal(this.txtMONEY10.Text.ToString().Replace(",", ""));
                    totalAmount = totalAmount + amount;
                    amount = 0;
                }

                // 인터넷헌금
                if (!txtMONEY11.Text.Equals(""))
                {
                    amount = Convert.ToDecimal(this.txtMONEY11.Text.ToString().Replace(",", ""));
                    totalAmount = totalAmount + amount;
                    amount = 0;
                }

                // 인터넷특정헌금
                if (!txtMONEY12.Text.Equals(""))
                {
                    amount = Convert.ToDecimal(this.txtMONEY12.Text.ToString().Replace(",", ""));
                    totalAmount = totalAmount + amount;
                    amount = 0;
                }

                // 장학금
                if (!txtMONEY13.Text.Equals(""))
                {
                    amount = Convert.ToDecimal(this.txtMONEY13.Text.ToString().Replace(",", ""));
                    totalAmount = totalAmount + amount;
                    amount = 0;
                }
                
                // 수양회
                if (!txtMONEY14.Text.Equals(""))
                {
                    amount = Convert.ToDecimal(this.txtMONEY14.Text.ToString().Replace(",", ""));
                    totalAmount = totalAmount + amount;
                    amount = 0;
                }

                // 임시특정
                if (!txtMONEY15.Text.Equals(""))
                {
                    amount = Convert.ToDecimal(this.txtMONEY15.Text.ToString().Replace(",", ""));
                    totalAmount = totalAmount + amount;
                    amount = 0;
                }
                // 저금
                if (!txtMONEY16.Text.Equals(""))
                {
                    amount = Convert.ToDecimal(this.txtMONEY16.Text.ToString().Replace(",", ""));
                    totalAmount = totalAmount + amount;
                    amount = 0;
                }

                // 임시특정2
                if (!txtMONEY17.Text.Equals(""))
                {
                    amount = Convert.ToDecimal(this.txtMONEY17.Text.ToString().Replace(",", ""));
                    totalAmount = totalAmount + amount;
                    amount = 0;
                }

                // 임시특정3
                if (!txtMONEY18.Text.Equals(""))
                {
                    amount = Convert.ToDecimal(this.txtMONEY18.Text.ToString().Replace(",", ""));
                    totalAmount = totalAmount + amount;
                    amount = 0;
                }

                // 투트랙적금
                if (!txtMONEY19.Text.Equals(""))
                {
                    amount = Convert.ToDecimal(this.txtMONEY19.Text.ToString().Replace(",", ""));
                    totalAmount = totalAmount + amount;
                    amount = 0;
                }

                // Byfaith
                if (!txtMONEY20.Text.Equals(""))
                {
                    amount = Convert.ToDecimal(this.txtMONEY20.Text.ToString().Replace(",", ""));
                    totalAmount = totalAmount + amount;
                    amount = 0;
                }

                // A sum of exactly zero blanks the total box instead of showing 0. This includes
                // boxes whose values cancel out, such as 1000 and -1000.
                if (totalAmount == 0)
                {
                    this.txtPerTotal.Text = string.Empty;
                }
                else
                {
                    // Written without separators; the TextChanged handler above formats it right
                    // away, so 3500 is shown as "3,500".
                    this.txtPerTotal.Text = totalAmount.ToString();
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
        /// <summary>
        /// Loads the double-clicked grid row into the input controls and switches the form from New
        /// to Edit mode. The row's U value is stored in btnEdit.Tag for btnEdit_Click.
        /// </summary>
        private void detail1DataGridView_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int iRowIndex = e.RowIndex;
                // RowIndex is -1 for a click on the column header, which has no data row to load.
                if (iRowIndex == -1)
                    return;

                // Empties the input controls first, so slots the row does not fill stay blank
                // instead of keeping values from an earlier selection.
                btnClear_Click(null, null);

                DataGridViewRow selectRow = detail1DataGridView.Rows[iRowIndex];

                // DBNull cells become empty strings so the text controls never receive DBNull.
                string ID = selectRow.Cells["IOPERSID"].Value == System.DBNull.Value ? string.Empty : selectRow.Cells["IOPERSID"].Value.ToString();
                string NAME = selectRow.Cells["IOPERS"].Value == System.DBNull.Value ? string.Empty : selectRow.Cells["IOPERS"].Value.ToString();
                string HID = selectRow.Cells["IOPERSHID"].Value == System.DBNull.Value ? string.Empty : selectRow.Cells["IOPERSHID"].Value.ToString();
                string COUNTMAN = selectRow.Cells["COUNTMAN"].Value == System.DBNull.Value ? string.Empty : selectRow.Cells["COUNTMAN"].Value.ToString();
                string COUNTPART = selectRow.Cells["COUNTPART"].Value == System.DBNull.Value ? string.Empty : selectRow.Cells["COUNTPART"].Value.ToString();
                string WEEKS = selectRow.Cells["WEEKS"].Value == System.DBNull.Value ? string.Empty : selectRow.Cells["WEEKS"].Value.ToString();
                string PART = selectRow.Cells["PART"].Value == System.DBNull.Value ? string.Empty : selectRow.Cells["PART"].Value.ToString();
                string PARTNER = selectRow.Cells["PARTNER"].Value == System.DBNull.Value ? string.Empty : selectRow.Cells["PARTNER"].Value.ToString();

                this.txtId.Text = ID;
                this.txtName.Text = NAME;
                this.txtHid.Text = HID;
                this.comboCountMan.Text = COUNTMAN;
                this.comboCountPart.Text = COUNTPART;
                this.comboWeeks.Text = WEEKS;
                this.comboPart.Text = PART;
                this.txtPartner.Text = PARTNER;

                // Slots 1 to 20 are found by name in caldalixGroupBox1: comboInputCodeN, txtMONEYN
                // and txtETCN. The loop depends on those control names and on grid columns CODEN,
                // MONEYN and ETCN all existing.
                for (int i = 1; i <= 20; i++)
                {
                    DimodeComboBox combo = this.caldalixGroupBox1.Controls["comboInputCode" + i] as DimodeComboBox;
                    DimodeTextBox txt = this.caldalixGroupBox1.Controls["txtMONEY" + i] as DimodeTextBox;
                    DimodeTextBox txtEtc = this.caldalixGroupBox1.Controls["txtETC" + i] as DimodeTextBox;

                    // A slot with no code is left empty; a DBNull amount becomes 0 and a DBNull
                    // note becomes an empty string.
                    if (selectRow.Cells["CODE" + i].Value == System.DBNull.Value)
                        continue;

                    int iValue = Convert.ToInt32(selectRow.Cells["CODE" + i].Value);
                    decimal money = selectRow.Cells["MONEY" + i].Value == System.DBNull.Value ? 0 : Convert.ToDecimal(selectRow.Cells["MONEY" + i].Value);
                    string etc = selectRow.Cells["ETC" + i].Value == System.DBNull.Value ? string.Empty : selectRow.Cells["ETC" + i].Value.ToString();

                    // Only a code whose decimal form has exactly six digits is loaded; a value
                    // like 101001 is accepted. Any other code ends the whole handler at once, so
                    // later slots are not loaded and the button switch below does not run.
                    if (iValue.ToString().Length == 6)
                    {
                        // Selecting by value relies on the combo's value member holding these
                        // numeric codes.
                        combo.SelectedValue = iValue;
                        txt.Text = money.ToString();
                        txtEtc.Text = etc;
                    }
                    else
                    {
                        return;
                    }
                }

                // Edit mode: the New button is hidden and the Edit button is shown. btnEdit.Tag
                // keeps the U key that btnEdit_Click uses in its WHERE clause.
                this.btnNew.Visible = false;
                this.btnEdit.Visible = true;
                this.btnEdit.Tag = selectRow.Cells["U"].Value.ToString();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }
        /// <summary>
        /// Writes the form's current values over the database row whose U equals btnEdit.Tag. The
        /// method can only run after the double-click handler has set the Tag. Three confirmations
        /// come first: the edit itself, then an empty name, then an empty counter. Cancel on any of
        /// them returns before anything is written.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            try
            {
                string str = string.Format("'{0}'({1})님의 기록을 수정하려합니다, 정말 진행하시겠습니까?", this.txtName.Text, this.txtId.Text);
                if (this.ConfirmMessage(str) == DialogResult.Cancel)
                {
                    this.txtName.Focus();
                    return;
                }

                if (this.txtName.Text.Equals(""))
                {
                    if (this.ConfirmMessage("이름을 입력하지 않았습니다. 계속 진행하시겠습니까?") == DialogResult.Cancel)
                    {
                        this.txtName.Focus();
                        return;
                    }
                }

                if (this.comboCountMan.Text.Equals(""))
                {
                    if (this.ConfirmMessage("계전자를 입력하지 않았습니다. 계속 진행하시겠습니까?") == DialogResult.Cancel)
                    {
                        this.comboCountMan.Focus();
                        return;
                    }
                }

                // al holds column/value pairs for the SET part of the UPDATE, built as
                // DictionaryEntry items in column order.
                ArrayList al = new ArrayList();
                al.Add(new DictionaryEntry("IO", 1));
                // The dashes are removed from the start date's text. IODATE1 is that digit string
                // as an integer, and MONTH keeps only its first six characters.
                al.Add(new DictionaryEntry("IODATE1", Convert.ToInt32(this.timeIODateStart.Value.Replace("-", "").ToString())));
                al.Add(new DictionaryEntry("MONTH", this.timeIODateStart.Value.Replace("-", "").Substring(0, 6).ToString()));
                // _cashYear is set by comboYear_SelectedIndexChanged, so the stored YEAR follows
                // the last year/month selection.
                al.Add(new DictionaryEntry("YEAR", Convert.ToInt32(this._cashYear)));
                al.Add(new DictionaryEntry("USRNAME", BraneVex.Constants.Login.USERNAME));
                // The write time is stored as an OLE Automation date (a double), not as a
                // DateTime.
                al.Add(new DictionaryEntry("IOWRITEDATE", DateTime.Now.ToOADate()));

                // ID가 입력되었는지 확인
                if (this.txtId.Text.Length > 0)
                    al.Add(new DictionaryEntry("IOPERSID", Convert.ToInt32(this.txtId.Text.ToString())));


                // 휴학생 ID
                if (this.txtHid.Text.Length > 0)
                    al.Add(new DictionaryEntry("IOPERSHID", Convert.ToInt32(this.txtHid.Text.ToString())));

                // 이름
                al.Add(new DictionaryEntry("IOPERS", this.txtName.Text.ToString()));

                // 배우자
                al.Add(new DictionaryEntry("PARTNER", this.txtPartner.Text.ToString()));

                // 금액 올려주기
                decimal tMoney = 0;
                // Each of the twenty slots either sets all five of its columns or sets all five to
                // DBNull. A slot cleared on screen is therefore also cleared in the database row.
                for (int i = 1; i <= 20; i++)
                {
                    DimodeComboBox combo = this.caldalixGroupBox1.Controls["comboInputCode" + i] as DimodeComboBox;
                    DimodeTextBox txt = this.caldalixGroupBox1.Controls["txtMONEY" + i] as DimodeTextBox;
                    DimodeTextBox txtEtc = this.caldalixGroupBox1.Controls["txtETC" + i] as DimodeTextBox;

                    // A slot counts only when a code is selected and the amount box is not empty.
                    // A selected code with no amount is written as empty.
                    if (combo.SelectedIndex > -1 && !txt.Text.Equals(""))
                    {
                        DataRowView oSelectDataRow = (DataRowView)combo.SelectedItem;


                        // With chk000 checked, "000" is appended to the comma-free text, which
                        // multiplies a whole amount by 1000. For example, "1,500" is stored as
                        // 1500000.
                        if (this.chk000.Checked)
                        {
                            al.Add(new DictionaryEntry("MONEY" + i, Convert.ToDecimal(txt.Text.Replace(",", "").ToString() + "000")));
                            // tMoney adds exactly the amounts written to the MONEY columns, so
                            // TOTALMONEY always equals their sum for the included slots.
                            tMoney += Convert.ToDecimal(txt.Text.Replace(",", "").ToString() + "000");
                        }
                        else
                        {
                            al.Add(new DictionaryEntry("MONEY" + i, Convert.ToDecimal(txt.Text.Replace(",", "").ToString())));
                            tMoney += Convert.ToDecimal(txt.Text.Replace(",", "").ToString());
                        }

                        al.Add(new DictionaryEntry("ETC" + i, txtEtc.Text.ToString()));

                        // IOSECTION takes the FULLNAME column of the selected data row, IOSECTIONS
                        // the trimmed display text, and CODE the row's CODE column. The combo's
                        // items must be DataRowView objects with these columns.
                        al.Add(new DictionaryEntry("IOSECTION" + i, oSelectDataRow.Row["FULLNAME"].ToString()));
                        al.Add(new DictionaryEntry("IOSECTIONS" + i, combo.Text.ToString().Trim()));
                        al.Add(new DictionaryEntry("CODE" + i, Convert.ToInt32(oSelectDataRow.Row["CODE"].ToString())));
                    }
                    else
                    {
                        al.Add(new DictionaryEntry("MONEY" + i, System.DBNull.Value));
                        al.Add(new DictionaryEntry("ETC" + i, System.DBNull.Value));

                        al.Add(new DictionaryEntry("IOSECTION" + i, System.DBNull.Value));
                        al.Add(new DictionaryEntry("IOSECTIONS" + i, System.DBNull.Value));
                        al.Add(new DictionaryEntry("CODE" + i, System.DBNull.Value));
                    }
                }

                al.Add(new DictionaryEntry("TOTALMONEY", tMoney));
                al.Add(new DictionaryEntry("PART", this.comboPart.Text.ToString()));
                al.Add(new DictionaryEntry("COUNTMAN", this.comboCountMan.Text.ToString()));
                al.Add(new DictionaryEntry("COUNTPART", this.comboCountPart.Text.ToString()));
                al.Add(new DictionaryEntry("WEEKS", this.comboWeeks.Text.ToString()));

                ArrayList wal = new ArrayList();
                // The WHERE clause matches only on U, the value stored by the double-click
                // handler; a null Tag would throw here.
                wal.Add(new DictionaryEntry("U", this.btnEdit.Tag.ToString()));

                string sql = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetUpdateClause("IODETAIL1DTOTAL", al, wal);
                int i1 = DataAccess.Execute(sql, this.Name, "수정", this.txtId.Text.ToString(), this.txtName.Text.ToString());

                // After a successful update, the input controls are cleared and the list is
                // reloaded so the grid shows the saved values.
                this.ClearType1();
                this.ClearLableInfo();
                this.ClearMoneyControl();
                this.ClearEtcControl();

                this.FillOfferingLIst();

                // Focus goes to the name box in the first input mode and to the ID box in the
                // second.
                if (this.radioType1.Checked)
                {
                    this.txtName.Focus();
                }
                if (this.radioType2.Checked)
                {
                    this.txtId.Focus();
                }

                // Back to New mode. Clearing the Tag means a later edit needs a fresh double-click
                // to pick a row.
                this.btnEdit.Tag = null;
                this.btnEdit.Visible = false;
                this.btnNew.Visible = true;

                this.InformationMessage("수정이 완료되었습니다.");
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
        }
        /// <summary>
        /// When both year and month are selected, recomputes the start and end dates into
        /// timeIODateStart and timeIODateEnd. SelectedIndex is zero-based, so the first month entry
        /// is passed as 1. The cash year is then taken from the start date, whether or not the
        /// range was recomputed.
        /// </summary>
        private void comboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.comboYear.SelectedIndex > -1 && this.comboMonth.SelectedIndex > -1)
                {
                    DimodeDate.MakeDayFromTo8(LanroTec.CASHYEARSPANUSEYN, Cash.CASHGUBUNBASIC, this.comboYear.Text, this.comboMonth.SelectedIndex + 1, Cash.CASHDAY, Cash.INPUTMETHOD, ref this.timeIODateStart, ref this.timeIODateEnd);
                }
                this._cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Cash.CASHGUBUNBASIC, this.timeIODateStart.Value, Cash.CASHDAY, Cash.INPUTMETHOD);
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
        /// Reloads the grid with FillOfferingLIst, the same method btnEdit_Click uses after saving.
        /// </summary>
        private void btnRangeSearch_Click(object sender, EventArgs e)
        {
            try
            {
                this.FillOfferingLIst();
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
        /// Each MouseUp handler gives focus to the amount box that was clicked.
        /// </summary>
        private void txtMONEY2_MouseUp(object sender, MouseEventArgs e)
        {
            this.txtMONEY2.Focus();
        }
        private void txtMONEY3_MouseUp(object sender, MouseEventArgs e)
        {
            this.txtMONEY3.Focus();
        }
        private void txtMONEY4_MouseUp(object sender, MouseEventArgs e)
        {
            this.txtMONEY4.Focus();
        }

        private void txtMONEY5_MouseUp(object sender, MouseEventArgs e)
        {
            this.txtMONEY5.Focus();
        }

        private void txtMONEY6_MouseUp(object sender, MouseEventArgs e)
        {
            this.txtMONEY6.Focus();
        }

        private void txtMONEY7_MouseUp(object sender, MouseEventArgs e)
        {
            this.txtMONEY7.Focus();
        }

        private void txtMONEY8_MouseUp(object sender, MouseEventArgs e)
        {
            this.txtMONEY8.Focus();
        }

        private void txtMONEY9_MouseUp(object sender, MouseEventArgs e)
        {
            this.txtMONEY9.Focus();
        }

        private void txtMONEY10_MouseUp(object sender, MouseEventArgs e)
        {
            this.txtMONEY10.Focus();
        }

        private void txtMONEY11_MouseUp(object sender, MouseEventArgs e)
        {
            this.txtMONEY11.Focus();
        }

        private void txtMONEY12_MouseUp(object sender, MouseEventArgs e)
        {
            this.txtMONEY12.Focus();
        }

        private void txtMONEY13_MouseUp(object sender, MouseEventArgs e)
        {
            this.txtMONEY13.Focus();
        }

        private void txtMONEY14_MouseUp(object sender, MouseEventArgs e)
        {
            this.txtMONEY14.Focus();
        }

        private void txtMONEY15_MouseUp(object sender, MouseEventArgs e)
        {
            this.txtMONEY15.Focus();
        }

        private void txtMONEY16_MouseUp(object sender, MouseEventArgs e)
        {
            this.txtMONEY16.Focus();
        }

        private void txtMONEY17_MouseUp(object sender, MouseEventArgs e)
        {
            this.txtMONEY17.Focus();
        }

        private void txtMONEY18_MouseUp(object sender, MouseEventArgs e)
        {
            this.txtMONEY18.Focus();
        }

        private void txtMONEY19_MouseUp(object sender, MouseEventArgs e)
        {
            this.txtMONEY19.Focus();
        }

        private void txtMONEY20_MouseUp(object sender, MouseEventArgs e)
        {
            this.txtMONEY20.Focus();
        }

        /// <summary>
        /// Standard dispose pattern: the designer's components container is disposed only on an
        /// explicit dispose, not during finalization. The base class always gets the call.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
