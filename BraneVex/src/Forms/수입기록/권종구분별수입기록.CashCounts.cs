/*
 * Handles cash-count entry on a form that records income by denomination. For each denomination, a
 * count box and a face-value box give a line amount, which is written into that denomination's
 * money box with thousands separators. A shared formatter turns typed amounts into grouped whole
 * numbers, with "." and "+" as shortcuts for extra zeros. Enter moves focus along a fixed chain of
 * boxes, and a checkbox turns the twelve classification combo boxes on or off together. A search
 * button sums the cash detail table by classification for a worship and date range, shows the
 * groups in a grid, and puts the grand totals in two text boxes.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;

namespace BraneVex.Forms.수입기록
{
    public partial class 권종구분별수입기록 : DimodeBaseSDI
    {
        /// <summary>
        /// Computes the line amount for this denomination: commas are stripped from the count and
        /// face-value text, both are parsed as decimals, and the product goes into txt50Money. For
        /// example, a count of "1,200" and a face value of "50" give 1200 × 50 = 60,000, shown as
        /// "60,000".
        /// </summary>
        private void txt50CashCount_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // An empty count leaves the money box as it was; it is not cleared. Whitespace or
                // non-numeric text gets past this test, makes Convert.ToDecimal throw
                // FormatException, and is reported by the catch below.
                if (this.txt50CashCount.Text != "")
                {
                    // Without a face value there is nothing to multiply by, so the money box is
                    // left untouched until both boxes hold text.
                    if (!this.txt50RealMoney.Text.Trim().Equals(""))
                    {
                        decimal iSum = Convert.ToDecimal(this.txt50CashCount.Text.Replace(",", "")) * Convert.ToDecimal(this.txt50RealMoney.Text.Replace(",", ""));
                        // The "#,##0" pattern shows no decimals, so a fractional product is
                        // rounded for display; for example, 12.4 shows as "12".
                        this.txt50Money.Text = string.Format("{0:#,##0}", iSum);
                    }
                }
            }
            catch (Exception err)
            {
                // Parse failures are reported through DisplayError with the form's name, and the
                // handler returns without changing the money box.
                DisplayError(this.Name, err.Message, err);
            }
            finally
            { }
        }

        /// <summary>
        /// Works the same way as the 50 handler, using the 10-unit count, face-value and money
        /// boxes.
        /// </summary>
        private void txt10CashCount_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.txt10CashCount.Text != "")
                {
                    if (!this.txt10RealMoney.Text.Trim().Equals(""))
                    {
                        decimal iSum = Convert.ToDecimal(this.txt10CashCount.Text.Replace(",", "")) * Convert.ToDecimal(this.txt10RealMoney.Text.Replace(",", ""));
                        this.txt10Money.Text = string.Format("{0:#,##0}", iSum);
                    }
                }
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            { }
        }

        /// <summary>
        /// Works the same way as the 50 handler, using the 5-unit boxes.
        /// </summary>
        private void txt5CashCount_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.txt5CashCount.Text != "")
                {
                    if (!this.txt5RealMoney.Text.Trim().Equals(""))
                    {
                        decimal iSum = Convert.ToDecimal(this.txt5CashCount.Text.Replace(",", "")) * Convert.ToDecimal(this.txt5RealMoney.Text.Replace(",", ""));
                        this.txt5Money.Text = string.Format("{0:#,##0}", iSum);
                    }
                }
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            { }
        }

        /// <summary>
        /// Works the same way as the 50 handler, using the 1-unit boxes.
        /// </summary>
        private void txt1CashCount_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.txt1CashCount.Text != "")
                {
                    if (!this.txt1RealMoney.Text.Trim().Equals(""))
                    {
                        decimal iSum = Convert.ToDecimal(this.txt1CashCount.Text.Replace(",", "")) * Convert.ToDecimal(this.txt1RealMoney.Text.Replace(",", ""));
                        this.txt1Money.Text = string.Format("{0:#,##0}", iSum);
                    }
                }
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            { }
        }

        /// <summary>
        /// Works the same way as the note handlers, but for the 500 coin row: txtCoinCashCount500 ×
        /// txtCoinRealMoney500 goes into txtCoinMoney500.
        /// </summary>
        private void txtCoinCashCount500_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.txtCoinCashCount500.Text != "")
                {
                    if (!this.txtCoinRealMoney500.Text.Trim().Equals(""))
                    {
                        decimal iSum = Convert.ToDecimal(this.txtCoinCashCount500.Text.Replace(",", "")) * Convert.ToDecimal(this.txtCoinRealMoney500.Text.Replace(",", ""));
                        this.txtCoinMoney500.Text = string.Format("{0:#,##0}", iSum);
                    }
                }
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            { }
        }

        /// <summary>
        /// Works the same way for the 100 coin row.
        /// </summary>
        private void txtCoinCashCount100_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.txtCoinCashCount100.Text != "")
                {
                    if (!this.txtCoinRealMoney100.Text.Trim().Equals(""))
                    {
                        decimal iSum = Convert.ToDecimal(this.txtCoinCashCount100.Text.Replace(",", "")) * Convert.ToDecimal(this.txtCoinRealMoney100.Text.Replace(",", ""));
                        this.txtCoinMoney100.Text = string.Format("{0:#,##0}", iSum);
                    }
                }
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            { }
        }

        /// <summary>
        /// Works the same way for the 50 coin row.
        /// </summary>
        private void txtCoinCashCount50_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.txtCoinCashCount50.Text != "")
                {
                    if (!this.txtCoinRealMoney50.Text.Trim().Equals(""))
                    {
                        decimal iSum = Convert.ToDecimal(this.txtCoinCashCount50.Text.Replace(",", "")) * Convert.ToDecimal(this.txtCoinRealMoney50.Text.Replace(",", ""));
                        this.txtCoinMoney50.Text = string.Format("{0:#,##0}", iSum);
                    }
                }
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            { }
        }

        /// <summary>
        /// Works the same way for the 10 coin row.
        /// </summary>
        private void txtCoinCashCount10_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (this.txtCoinCashCount10.Text != "")
                {
                    if (!this.txtCoinRealMoney10.Text.Trim().Equals(""))
                    {
                        decimal iSum = Convert.ToDecimal(this.txtCoinCashCount10.Text.Replace(",", "")) * Convert.ToDecimal(this.txtCoinRealMoney10.Text.Replace(",", ""));
                        this.txtCoinMoney10.Text = string.Format("{0:#,##0}", iSum);
                    }
                }
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            { }
        }

        /// <summary>
        /// Passes its own sender along, so the shared formatter below reformats txt1000Money
        /// itself.
        /// </summary>
        private void txt1000Money_TextChanged(object sender, EventArgs e)
        {
            txtMoney_TextChanged(sender, e);
        }

        /// <summary>
        /// Reformats whichever TextBox raised the event, so one handler can serve many money boxes.
        /// The cast means a sender that is not a TextBox throws InvalidCastException, which the
        /// catch reports.
        /// </summary>
        private void txtMoney_TextChanged(object sender, EventArgs e)
        {
            try
            {
                TextBox txtbox = (TextBox)sender;
                // The pattern matches one digit anywhere in the text, so text with no digits at
                // all (for example "" or ",") is returned unchanged.
                System.Text.RegularExpressions.Regex regex1 = new System.Text.RegularExpressions.Regex("[0-9]");
                bool Str1 = regex1.IsMatch(txtbox.Text);
                if (!Str1)
                    return;

                if (txtbox.Text.Trim() != "")//프로퍼티 금액이 숫자나 양식에 맞지 않을 경우 처리 안함
                {
                    // Shortcut expansion runs after commas are removed: "12." becomes "1200" and
                    // shows as "1,200", and "5+" becomes "5000" and shows as "5,000". A "."
                    // between digits is also replaced, so "1.5" becomes "1005".
                    string s = txtbox.Text.Replace(",", "");
                    s = s.Replace(".", "00");
                    s = s.Replace("+", "000");
                    txtbox.Text = string.Format("{0:#,##0}", Convert.ToDouble(s));
                    // Assigning Text moves the caret to the start, so it is put back at the end
                    // and the next keystroke adds to the number rather than going in front of it.
                    txtbox.SelectionStart = txtbox.TextLength;
                    txtbox.SelectionLength = 0;
                }
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            { }
        }

        /// <summary>
        /// Empty handler; text typed into this box is not reformatted.
        /// </summary>
        private void txtNoneMoney_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Enter moves focus to the next box in a fixed order: none count, none face value, then
        /// the 1000, 500, 100, 50, 10, 5 and 1 counts, then the 500 coin count. Other keys are
        /// ignored here. If a box is added to the form, its place in this chain has to be wired by
        /// hand.
        /// </summary>
        private void txtNoneCashCount_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode.Equals(Keys.Return))
                {
                    this.ActiveControl = this.txtNoneRealMoney;
                }
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            { }
        }

        /// <summary>
        /// Enter moves focus from the 1000 count to the 500 count.
        /// </summary>
        private void txt1000CashCount_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode.Equals(Keys.Return))
                {
                    this.ActiveControl = this.txt500CashCount;
                }
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            { }
        }

        /// <summary>
        /// Enter moves focus from the 500 count to the 100 count.
        /// </summary>
        private void txt500CashCount_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode.Equals(Keys.Return))
                {
                    this.ActiveControl = this.txt100CashCount;
                }
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            { }
        }

        /// <summary>
        /// Enter moves focus from the 100 count to the 50 count.
        /// </summary>
        private void txt100CashCount_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode.Equals(Keys.Return))
                {
                    this.ActiveControl = this.txt50CashCount;
                }
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            { }
        }

        /// <summary>
        /// Enter moves focus from the 50 count to the 10 count.
        /// </summary>
        private void txt50CashCount_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode.Equals(Keys.Return))
                {
                    this.ActiveControl = this.txt10CashCount;
                }
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            { }
        }

        /// <summary>
        /// Enter moves focus from the 10 count to the 5 count.
        /// </summary>
        private void txt10CashCount_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode.Equals(Keys.Return))
                {
                    this.ActiveControl = this.txt5CashCount;
                }
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            { }
        }

        /// <summary>
        /// Enter moves focus from the 5 count to the 1 count.
        /// </summary>
        private void txt5CashCount_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode.Equals(Keys.Return))
                {
                    this.ActiveControl = this.txt1CashCount;
                }
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            { }
        }

        /// <summary>
        /// The last note count hands focus to the coin section, at the 500 coin count.
        /// </summary>
        private void txt1CashCount_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode.Equals(Keys.Return))
                {
                    this.ActiveControl = this.txtCoinCashCount500;
                }
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            { }
        }

        /// <summary>
        /// Enter moves focus from a coin count to the 500 coin face-value box.
        /// </summary>
        private void txtCoinCashCount_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode.Equals(Keys.Return))
                {
                    this.ActiveControl = this.txtCoinRealMoney500;
                }
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            { }
        }

        /// <summary>
        /// Enter moves focus to the 100 coin face-value box.
        /// </summary>
        private void txtCoinEtcCashCount_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode.Equals(Keys.Return))
                {
                    this.ActiveControl = this.txtCoinRealMoney100;
                }
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            { }
        }

        /// <summary>
        /// Enter moves focus from the 50 coin count to its face-value box.
        /// </summary>
        private void txtCoinCashCount50_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode.Equals(Keys.Return))
                {
                    this.ActiveControl = this.txtCoinRealMoney50;
                }
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            { }
        }

        /// <summary>
        /// Enter moves focus from the 10 coin count to its face-value box.
        /// </summary>
        private void txtCoinCashCount10_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode.Equals(Keys.Return))
                {
                    this.ActiveControl = this.txtCoinRealMoney10;
                }
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            { }
        }

        /// <summary>
        /// Enter moves focus from the none face-value box back to the 1000 count, which continues
        /// the chain.
        /// </summary>
        private void txtNoneRealMoney_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode.Equals(Keys.Return))
                {
                    this.ActiveControl = this.txt1000CashCount;
                }
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            { }
        }

        /// <summary>
        /// Enter moves focus from a coin face-value box to the 100 coin count.
        /// </summary>
        private void txtCoinRealMoney_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode.Equals(Keys.Return))
                {
                    this.ActiveControl = this.txtCoinCashCount100;
                }
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            { }
        }

        /// <summary>
        /// Keeps the classification combo boxes in step with the checkbox.
        /// </summary>
        private void chkEnable_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The same twelve combos appear in both branches, so a combo added to the form has
                // to be added to both lists, or it will stay stuck in one state.
                if (this.chkEnable.Checked == true)
                {
                    this.cboNoneDefCashGbn1.Enabled = true;
                    this.cbo1000DefCashGbn1.Enabled = true;
                    this.cbo500DefCashGbn1.Enabled = true;
                    this.cbo100DefCashGbn1.Enabled = true;
                    this.cbo50DefCashGbn1.Enabled = true;
                    this.cbo10DefCashGbn1.Enabled = true;
                    this.cbo5DefCashGbn1.Enabled = true;
                    this.cbo1DefCashGbn1.Enabled = true;
                    this.cboCoinDefCashGbn500.Enabled = true;
                    this.cboCoinDefCashGbn100.Enabled = true;
                    this.cboCoinDefCashGbn50.Enabled = true;
                    this.cboCoinDefCashGbn10.Enabled = true;
                }
                else if (this.chkEnable.Checked == false)
                {
                    this.cboNoneDefCashGbn1.Enabled = false;
                    this.cbo1000DefCashGbn1.Enabled = false;
                    this.cbo500DefCashGbn1.Enabled = false;
                    this.cbo100DefCashGbn1.Enabled = false;
                    this.cbo50DefCashGbn1.Enabled = false;
                    this.cbo10DefCashGbn1.Enabled = false;
                    this.cbo5DefCashGbn1.Enabled = false;
                    this.cbo1DefCashGbn1.Enabled = false;
                    this.cboCoinDefCashGbn500.Enabled = false;
                    this.cboCoinDefCashGbn100.Enabled = false;
                    this.cboCoinDefCashGbn50.Enabled = false;
                    this.cboCoinDefCashGbn10.Enabled = false;
                }
            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
            finally
            { }
        }

        /// <summary>
        /// Runs the summary search, binds the result to totalDataGridView, lays out its columns,
        /// and fills the grand total boxes.
        /// </summary>
        private void btnTotalSearch_Click(object sender, EventArgs e)
        {
            try
            {
                ArrayList parmList = new ArrayList();
                // The worship filter takes the combo's displayed text as it is, including an empty
                // selection.
                parmList.Add(new DictionaryEntry("WORSHIP", this.cboSearchWorShip.Text));

                // Hyphens are removed from each date picker value and the rest is parsed as an
                // integer. Any other non-digit character makes Convert.ToInt32 throw, and the
                // catch reports it.
                int startDate = Convert.ToInt32(timeIODateStart.Value.Replace("-", ""));
                int endDate = Convert.ToInt32(timeIODateEnd.Value.Replace("-", ""));
                // The start and end numbers are passed together as one pair under the IODATE1 key.
                // SQLStringBuilder.GetWhere turns this list into the WHERE clause, joined with
                // AND.
                parmList.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(startDate, endDate)));

                System.Text.StringBuilder sb = new System.Text.StringBuilder();
                // The aliases TCOUNT and TSUMMONEY are looked up by name in the column setup and
                // the totals below. Renaming them in the SQL makes those lookups fail at run time.
                sb.AppendLine(" SELECT CASHGUBUN,CASHGUBUN1,SUM(CASHCOUNT) AS TCOUNT , SUM(MONEY) AS TSUMMONEY ");
                // A database function returns a sort key for each pair of classification values.
                // Its alias is used by the ORDER BY and by the hidden grid column.
                sb.AppendLine("  ,dbo.ftngetcashgubunord(cashgubun,cashgubun1) as cashgubun_ord");
                sb.AppendLine(" FROM " + IxveNix.Win.Constants.TableNames.IODETAIL_CASH);
                sb.AppendLine(SQLStringBuilder.GetWhere(parmList, SQLStringBuilder.AndOr.And));
                // One row comes back for each distinct pair of the two classification columns,
                // holding the summed count and money for that pair.
                sb.AppendLine(" GROUP BY CASHGUBUN,CASHGUBUN1");
                sb.AppendLine(" ORDER BY cashgubun_ord");
                // The query runs as a single SQL string through DataAccess.GetDataSet. The first
                // table of the result is the one used below.
                DataSet ds = DataAccess.GetDataSet(sb.ToString());

                // The grid columns come from the bound table, which is why every column is
                // addressed by its SQL name.
                this.totalDataGridView.DataSource = ds.Tables[0];

                this.totalDataGridView.SortDisable();

                // i numbers the display positions in order: the two classifications take 0 and 1,
                // the count 2, the amount 3 and the sort key 4.
                int i = 0;
                this.totalDataGridView.Columns["CASHGUBUN"].HeaderText = "권종구분1";
                this.totalDataGridView.Columns["CASHGUBUN"].Visible = true;
                this.totalDataGridView.Columns["CASHGUBUN"].DisplayIndex = i;
                this.totalDataGridView.Columns["CASHGUBUN"].Width = 90;
                i++;

                this.totalDataGridView.Columns["CASHGUBUN1"].HeaderText = "권종구분2";
                this.totalDataGridView.Columns["CASHGUBUN1"].Visible = true;
                this.totalDataGridView.Columns["CASHGUBUN1"].DisplayIndex = i;
                this.totalDataGridView.Columns["CASHGUBUN1"].Width = 90;
                i++;

                this.totalDataGridView.Columns["TCOUNT"].HeaderText = "매수";
                this.totalDataGridView.Columns["TCOUNT"].Visible = true;
                this.totalDataGridView.Columns["TCOUNT"].DisplayIndex = i;
                this.totalDataGridView.Columns["TCOUNT"].Width = 60;
                this.totalDataGridView.Columns["TCOUNT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                i++;

                this.totalDataGridView.Columns["TSUMMONEY"].HeaderText = "금액";
                this.totalDataGridView.Columns["TSUMMONEY"].Visible = true;
                this.totalDataGridView.Columns["TSUMMONEY"].DisplayIndex = i;
                this.totalDataGridView.Columns["TSUMMONEY"].Width = 90;
                // With "#" digits only, a sum of 1234567 shows as "1,234,567", and a sum of zero
                // shows as an empty cell.
                this.totalDataGridView.Columns["TSUMMONEY"].DefaultCellStyle.Format = "###,###,###.##";
                this.totalDataGridView.Columns["TSUMMONEY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                i++;

                this.totalDataGridView.Columns["cashgubun_ord"].HeaderText = "순서";
                // The sort key is hidden; it only decides the row order from the SQL.
                this.totalDataGridView.Columns["cashgubun_ord"].Visible = false;
                this.totalDataGridView.Columns["cashgubun_ord"].DisplayIndex = i;
                this.totalDataGridView.Columns["cashgubun_ord"].Width = 60;
                i++;

                // The totals are cleared first, so a search that returns no rows leaves them blank
                // rather than showing the previous search's figures.
                this.txtTotalCount.Text = "";
                this.txtTotal.Text = "";

                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Only the first row is checked. A DBNull there turns into an empty string and
                    // leaves the money total blank, even if later rows hold sums.
                    if (ds.Tables[0].Rows[0]["TSUMMONEY"].ToString() == "")
                        this.txtTotal.Text = "";
                    else
                    {
                        // Compute sums TSUMMONEY over every row of the result table, with no
                        // filter. For example, group sums of 30,000 and 12,500 show as "42,500".
                        Decimal result = Convert.ToDecimal(ds.Tables[0].Compute("Sum(TSUMMONEY)", ""));
                        this.txtTotal.Text = string.Format("{0:#,##0}", result);
                    }
                    // The same first-row check, this time for the count total.
                    if (ds.Tables[0].Rows[0]["TCOUNT"].ToString() == "")
                        this.txtTotalCount.Text = "";
                    else
                    {
                        // Adds up the grouped counts over all rows, in the same way as the money
                        // total.
                        Decimal result = Convert.ToDecimal(ds.Tables[0].Compute("Sum(TCOUNT)", ""));
                        this.txtTotalCount.Text = string.Format("{0:#,##0}", result);
                    }
                }
            }
            catch (Exception err)
            {
                // Database errors, date parse errors and column lookup failures all end here and
                // are reported through DisplayError. Work done before the failure, such as binding
                // the grid, stays in place.
                DisplayError(this.Name, err.Message, err);
            }
            finally
            { }
        }
    }
}
