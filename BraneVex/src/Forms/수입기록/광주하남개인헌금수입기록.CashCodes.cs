/*
 * Lays out, fills and totals a grid of income records from the CASHGUBUNEACH source for one
 * partial form class. Filter lists are built from the form's controls, turned into SQL by
 * SQLStringBuilder, run through DataAccess.GetDataSet, and the first result table is bound to
 * detail1DataGridView. After binding, the sum of MONEY and the count of U are shown in txtTotal
 * and txtTotalCount. Both fill methods store their WHERE and ORDER text in _whereCondition and
 * _orderCondition, and ReFillCashGubunEach replays those two strings, so one of the fills has to
 * run before it. FillComboBox fills the lookup lists that later searches read, and ApplyStyle can
 * only style columns that already exist after a bind.
 */
using IxveNix.Win;

namespace BraneVex.Forms.수입기록
{
    public partial class 광주하남개인헌금수입기록
    {
        #region Controls Event
        
        #endregion
        #region Misc Methods
        /// <summary>
        /// Sets header colour, visible columns, column order, widths and the money format on
        /// detail1DataGridView, and leaves every column it does not name hidden. It looks up
        /// columns by name, so the grid must already have a bound table whose columns carry these
        /// names.
        /// </summary>
        private void ApplyStyle()
        {
            try
            {
                // Each styled column takes the current value and then increments it, so YEAR sits
                // at position 0, IODATE1 at 1, and so on to OBANKNAME at 18, giving 19 visible
                // columns in this order.
                int displayIndex = 0;
                detail1DataGridView.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(255, 224, 250, 255);
                // Header BackColor only shows when header visual styles are off, because the
                // system theme otherwise paints the headers.
                detail1DataGridView.EnableHeadersVisualStyles = false;
                // Hides everything first, so only the columns switched on below stay visible,
                // whatever extra columns the query returned.
                this.detail1DataGridView.ColumnsInvisibleAll();
                this.detail1DataGridView.SortDisable();

                // The string indexer returns null for an unknown column name, so a missing column
                // throws NullReferenceException here or further down. The catch then skips every
                // later column, which stays hidden.
                detail1DataGridView.Columns["YEAR"].HeaderText = "년도";
                detail1DataGridView.Columns["YEAR"].Visible = true;
                detail1DataGridView.Columns["YEAR"].DisplayIndex = displayIndex;
                detail1DataGridView.Columns["YEAR"].Width = 40;
                displayIndex++;

                detail1DataGridView.Columns["IODATE1"].HeaderText = "날짜";
                detail1DataGridView.Columns["IODATE1"].Visible = true;
                detail1DataGridView.Columns["IODATE1"].DisplayIndex = displayIndex;
                detail1DataGridView.Columns["IODATE1"].Width = 60;
                displayIndex++;

                detail1DataGridView.Columns["SLIP"].HeaderText = "전표";
                detail1DataGridView.Columns["SLIP"].Visible = true;
                detail1DataGridView.Columns["SLIP"].DisplayIndex = displayIndex;
                detail1DataGridView.Columns["SLIP"].Width = 40;
                displayIndex++;

                detail1DataGridView.Columns["CODE"].HeaderText = "CODE";
                detail1DataGridView.Columns["CODE"].Visible = true;
                detail1DataGridView.Columns["CODE"].DisplayIndex = displayIndex;
                detail1DataGridView.Columns["CODE"].Width = 60;
                displayIndex++;

                detail1DataGridView.Columns["IOSECTION"].HeaderText = "분류항목";
                detail1DataGridView.Columns["IOSECTION"].Visible = true;
                detail1DataGridView.Columns["IOSECTION"].DisplayIndex = displayIndex;
                // This is the only column sized to its content, including the header, instead of a
                // fixed width.
                detail1DataGridView.Columns["IOSECTION"].AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
                displayIndex++;

                detail1DataGridView.Columns["IOPERSID"].HeaderText = "ID";
                detail1DataGridView.Columns["IOPERSID"].Visible = true;
                detail1DataGridView.Columns["IOPERSID"].DisplayIndex = displayIndex;
                detail1DataGridView.Columns["IOPERSID"].Width = 50;
                displayIndex++;

                detail1DataGridView.Columns["IOPERS"].HeaderText = "이름";
                detail1DataGridView.Columns["IOPERS"].Visible = true;
                detail1DataGridView.Columns["IOPERS"].DisplayIndex = displayIndex;
                detail1DataGridView.Columns["IOPERS"].Width = 65;
                displayIndex++;

                detail1DataGridView.Columns["MONEY"].HeaderText = "금액";
                detail1DataGridView.Columns["MONEY"].Visible = true;
                detail1DataGridView.Columns["MONEY"].DisplayIndex = displayIndex;
                detail1DataGridView.Columns["MONEY"].Width = 80;
                // Groups thousands and keeps up to two decimals, so 1234567.5 shows as
                // 1,234,567.5. Because every digit placeholder is #, a zero amount shows as an
                // empty cell.
                detail1DataGridView.Columns["MONEY"].DefaultCellStyle.Format = "###,###,###.##";
                detail1DataGridView.Columns["MONEY"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                displayIndex++;

                detail1DataGridView.Columns["PARTNER"].HeaderText = "배우자";
                detail1DataGridView.Columns["PARTNER"].Visible = true;
                detail1DataGridView.Columns["PARTNER"].DisplayIndex = displayIndex;
                detail1DataGridView.Columns["PARTNER"].Width = 70;
                displayIndex++;

                detail1DataGridView.Columns["ETC"].HeaderText = "비고";
                detail1DataGridView.Columns["ETC"].Visible = true;
                detail1DataGridView.Columns["ETC"].DisplayIndex = displayIndex;
                detail1DataGridView.Columns["ETC"].Width = 80;
                displayIndex++;

                detail1DataGridView.Columns["COUNT1000"].HeaderText = "일천번째 횟수";
                detail1DataGridView.Columns["COUNT1000"].Visible = true;
                detail1DataGridView.Columns["COUNT1000"].DisplayIndex = displayIndex;
                detail1DataGridView.Columns["COUNT1000"].Width = 60;
                displayIndex++;

                detail1DataGridView.Columns["PART"].HeaderText = "부";
                detail1DataGridView.Columns["PART"].Visible = true;
                detail1DataGridView.Columns["PART"].DisplayIndex = displayIndex;
                detail1DataGridView.Columns["PART"].Width = 30;
                displayIndex++;

                detail1DataGridView.Columns["COUNTMAN"].HeaderText = "계전자";
                detail1DataGridView.Columns["COUNTMAN"].Visible = true;
                detail1DataGridView.Columns["COUNTMAN"].DisplayIndex = displayIndex;
                detail1DataGridView.Columns["COUNTMAN"].Width = 60;
                displayIndex++;

                detail1DataGridView.Columns["WEEKS"].HeaderText = "주";
                detail1DataGridView.Columns["WEEKS"].Visible = true;
                detail1DataGridView.Columns["WEEKS"].DisplayIndex = displayIndex;
                detail1DataGridView.Columns["WEEKS"].Width = 30;
                displayIndex++;

                detail1DataGridView.Columns["COUNTPART"].HeaderText = "계전그룹";
                detail1DataGridView.Columns["COUNTPART"].Visible = true;
                detail1DataGridView.Columns["COUNTPART"].DisplayIndex = displayIndex;
                detail1DataGridView.Columns["COUNTPART"].Width = 60;
                displayIndex++;

                detail1DataGridView.Columns["TOTALOFFERING"].HeaderText = "종합";
                detail1DataGridView.Columns["TOTALOFFERING"].Visible = true;
                detail1DataGridView.Columns["TOTALOFFERING"].DisplayIndex = displayIndex;
                detail1DataGridView.Columns["TOTALOFFERING"].Width = 60;
                displayIndex++;

                detail1DataGridView.Columns["IOSECTIONS"].HeaderText = "코드명칭";
                detail1DataGridView.Columns["IOSECTIONS"].Visible = true;
                detail1DataGridView.Columns["IOSECTIONS"].DisplayIndex = displayIndex;
                detail1DataGridView.Columns["IOSECTIONS"].Width = 60;
                displayIndex++;

                // The header holds a line break, so its two words are set on separate lines.
                detail1DataGridView.Columns["INCASHCODE"].HeaderText = "수입" + System.Environment.NewLine + "구분";
                detail1DataGridView.Columns["INCASHCODE"].Visible = true;
                detail1DataGridView.Columns["INCASHCODE"].DisplayIndex = displayIndex;
                detail1DataGridView.Columns["INCASHCODE"].Width = 70;
                displayIndex++;

                detail1DataGridView.Columns["OBANKNAME"].HeaderText = "은행";
                detail1DataGridView.Columns["OBANKNAME"].Visible = true;
                detail1DataGridView.Columns["OBANKNAME"].DisplayIndex = displayIndex;
                detail1DataGridView.Columns["OBANKNAME"].Width = 260;
                displayIndex++;
            }
            catch (System.Exception ex)
            {
                // Any styling failure is reported with the form name and message, and the grid
                // keeps whatever styling was applied before the failing column.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }
        /// <summary>
        /// Runs the opening query: income rows (IO = 1) dated exactly on the start date for the
        /// chosen counting person, ordered by IOWRITEDATE. It binds the result without updating the
        /// totals boxes.
        /// </summary>
        private void FillCashGubunEachInit()
        {
            try
            {
                string cSql = string.Empty;
                System.Collections.ArrayList whereCondition = new System.Collections.ArrayList();
                System.Collections.ArrayList orderCondition = new System.Collections.ArrayList();
                System.Collections.ArrayList radioCondition = new System.Collections.ArrayList();
                System.Data.DataSet ds = null;

                // The picker text has its dashes removed and is parsed as a number, so a
                // YYYY-MM-DD value becomes the eight-digit integer YYYYMMDD. Text that is not
                // digits after the removal throws FormatException, which lands in the catch.
                whereCondition.Add(new System.Collections.DictionaryEntry("IODATE1", System.Convert.ToInt32(timeIODateStart.Value.Replace("-",""))));
                whereCondition.Add(new System.Collections.DictionaryEntry("IO", 1));
                whereCondition.Add(new System.Collections.DictionaryEntry("COUNTMAN", comboCountMan.Text.Trim()));

                // The second part of the entry is the sort direction, left empty here.
                orderCondition.Add(new System.Collections.DictionaryEntry("IOWRITEDATE", ""));

                // These strings are kept so that ReFillCashGubunEach can rerun the same filter and
                // order later.
                _whereCondition = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhere(whereCondition); ;
                _orderCondition = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetOrder(orderCondition);

                // The select is built from the raw condition lists, not from the strings stored
                // just above.
                cSql = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetSelectClause(_selectAttribute, Constants.Cash.CASHGUBUNEACH, whereCondition, orderCondition);
                ds = DataAccess.GetDataSet(cSql);

                this.detail1DataGridView.DataSource = ds.Tables[0];

            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }
        /// <summary>
        /// Main search: builds the WHERE list from every filter control, runs it, binds the result
        /// and shows the sum of MONEY and the count of U. It separately stores a narrower WHERE
        /// string for later re-searches.
        /// </summary>
        private void FillCashGubunEach()
        {
            try
            {
                System.Collections.ArrayList whereCondition = new System.Collections.ArrayList();
                System.Collections.ArrayList orderCondition = new System.Collections.ArrayList();
                System.Collections.ArrayList radioCondition = new System.Collections.ArrayList();

                string cSql = string.Empty;

                System.Data.DataSet ds = null;

                // The date filter takes a pair of start and end numbers (each YYYYMMDD) as its
                // value instead of a single number.
                whereCondition.Add(new System.Collections.DictionaryEntry("IODATE1", new System.Collections.DictionaryEntry(System.Convert.ToInt32(timeIODateStart.Value.Replace("-", "")), System.Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")))));
                whereCondition.Add(new System.Collections.DictionaryEntry("IO", 1));

                #region 검색어 WhereCondition

                // CODE is filtered only when a code is typed and txtIosection does not show the
                // marker text. With the marker, the code is applied later as a section filter on
                // SEC1, SEC2 or SEC3.
                if (((System.Windows.Forms.TextBox)txtCode).Text.Length > 0)
                {
                    if(!((System.Windows.Forms.TextBox)txtIosection).Text.Equals("세부항목이 아닙니다! 조회만 가능합니다"))
                        whereCondition.Add(new System.Collections.DictionaryEntry("CODE", System.Convert.ToInt32(((System.Windows.Forms.TextBox)txtCode).Text)));
                }
                // A non-numeric ID throws FormatException here, and the outer catch then reports
                // it before any query runs.
                if (((System.Windows.Forms.TextBox)txtId).Text.Length > 0)
                {
                    whereCondition.Add(new System.Collections.DictionaryEntry("IOPERSID", System.Convert.ToInt32(((System.Windows.Forms.TextBox)txtId).Text)));
                }

                // With chkNoId checked, the name becomes a contains-pattern such as %name% and is
                // added only when typed. Unchecked, the exact name is always added, even when it
                // is empty. Apostrophes are stripped in both branches.
                if (((System.Windows.Forms.CheckBox)chkNoId).Checked)
                {
                    if (((System.Windows.Forms.TextBox)txtName).Text.Length > 0)
                    {
                        whereCondition.Add(new System.Collections.DictionaryEntry("IOPERS", "%" + ((System.Windows.Forms.TextBox)txtName).Text.Replace("'", "") + "%"));
                    }
                }
                else
                {
                    whereCondition.Add(new System.Collections.DictionaryEntry("IOPERS", ((System.Windows.Forms.TextBox)txtName).Text.Replace("'", "")));
                }

                // These five entries are added unconditionally from the control text, blank or
                // not.
                whereCondition.Add(new System.Collections.DictionaryEntry("SLIP", ((System.Windows.Forms.TextBox)txtSlip).Text));
                whereCondition.Add(new System.Collections.DictionaryEntry("COUNTMAN", comboCountMan.Text.Trim()));
                whereCondition.Add(new System.Collections.DictionaryEntry("COUNTPART", comboCountPart.Text));
                whereCondition.Add(new System.Collections.DictionaryEntry("PART", comboPart.Text));
                whereCondition.Add(new System.Collections.DictionaryEntry("WEEKS", comboWeeks.Text));

                // Commas are removed before parsing, so "1,500" filters on 1500. Text that is not
                // a number throws into the outer catch.
                if (!((System.Windows.Forms.Control)this.txtMoney).Text.Equals(""))
                {
                    whereCondition.Add(new System.Collections.DictionaryEntry("MONEY", System.Convert.ToDecimal(((System.Windows.Forms.Control)this.txtMoney).Text.Replace(",", "").ToString())));
                }
                // Remarks match as a contains-pattern, with apostrophes stripped.
                if (((System.Windows.Forms.TextBox)txtEtc).Text.Length > 0)
                    whereCondition.Add(new System.Collections.DictionaryEntry("ETC", "%" + ((System.Windows.Forms.TextBox)txtEtc).Text.Replace("'", "") + "%"));
                // Each checked radio adds its own TOTALOFFERING entry: "종합" for radioTotal and
                // "!종합" for radioGeneral. When neither is checked, no entry is added.
                if (((System.Windows.Forms.RadioButton)radioTotal).Checked)
                {
                    whereCondition.Add(new System.Collections.DictionaryEntry("TOTALOFFERING", "종합"));
                }
                if (((System.Windows.Forms.RadioButton)radioGeneral).Checked)
                {
                    whereCondition.Add(new System.Collections.DictionaryEntry("TOTALOFFERING", "!종합"));
                }

                //은행연결
                if (!((System.Windows.Forms.Control)cboOBankName).Text.Trim().Equals(""))
                {
                    // The blank check uses the trimmed text, but the untrimmed text is what gets
                    // added.
                    whereCondition.Add(new System.Collections.DictionaryEntry("OBANKNAME", ((System.Windows.Forms.Control)cboOBankName).Text));
                }
                // The income class filter needs both a selected item and non-blank text.
                // FillComboBox sets the index to -1, so until the user picks an item this filter
                // is skipped.
                if (((System.Windows.Forms.ListControl)cboinCashCode).SelectedIndex > -1)
                {
                    if (!((System.Windows.Forms.Control)cboinCashCode).Text.Trim().Equals(""))
                    {
                        whereCondition.Add(new System.Collections.DictionaryEntry("INCASHCODE", ((System.Windows.Forms.Control)cboinCashCode).Text));
                    }
                }
                #endregion 

                // An order combo with no selection falls back to item 1, so each combo must hold
                // at least two items.
                if (((System.Windows.Forms.ListControl)comboOrder1).SelectedIndex.Equals(-1)) ((System.Windows.Forms.ListControl)comboOrder1).SelectedIndex = 1;
                if (((System.Windows.Forms.ListControl)comboOrder2).SelectedIndex.Equals(-1)) ((System.Windows.Forms.ListControl)comboOrder2).SelectedIndex = 1;
                if (((System.Windows.Forms.ListControl)comboOrder3).SelectedIndex.Equals(-1)) ((System.Windows.Forms.ListControl)comboOrder3).SelectedIndex = 1;


                // The combo controls themselves go into the order list, not DictionaryEntry values
                // like the WHERE list.
                orderCondition.Add(this.comboOrder1);
                orderCondition.Add(this.comboOrder2);
                orderCondition.Add(this.comboOrder3);

                // Second condition list used only for the stored _whereCondition. It filters on
                // the start date alone (not the range), IO, COUNTMAN, CODE, ID, name, COUNTPART,
                // PART and WEEKS. It has no slip, amount, remarks, offering type, bank or income
                // class entries.
                System.Collections.ArrayList exceptOption = new System.Collections.ArrayList();
                exceptOption.Add(new System.Collections.DictionaryEntry("IODATE1", System.Convert.ToInt32(timeIODateStart.Value.Replace("-", ""))));
                exceptOption.Add(new System.Collections.DictionaryEntry("IO", 1));
                // Failures from here on are reported by the inner catch, so the outer catch only
                // sees failures from building whereCondition.
                try
                {
                    exceptOption.Add(new System.Collections.DictionaryEntry("COUNTMAN", comboCountMan.Text.Trim()));

                    if (((System.Windows.Forms.TextBox)txtCode).Text.Length > 0)
                    {
                        if(!((System.Windows.Forms.TextBox)txtIosection).Text.Equals("세부항목이 아닙니다! 조회만 가능합니다"))
                            exceptOption.Add(new System.Collections.DictionaryEntry("CODE", System.Convert.ToInt32(((System.Windows.Forms.TextBox)txtCode).Text)));
                    }

                    if (((System.Windows.Forms.TextBox)txtId).Text.Length > 0)
                    {
                        exceptOption.Add(new System.Collections.DictionaryEntry("IOPERSID", System.Convert.ToInt32(((System.Windows.Forms.TextBox)txtId).Text)));
                    }

                    if (((System.Windows.Forms.CheckBox)chkNoId).Checked)
                    {
                        if (((System.Windows.Forms.TextBox)txtName).Text.Length > 0)
                        {
                            exceptOption.Add(new System.Collections.DictionaryEntry("IOPERS", "%" + ((System.Windows.Forms.TextBox)txtName).Text.Replace("'", "") + "%"));
                        }
                    }
                    else
                    {
                        exceptOption.Add(new System.Collections.DictionaryEntry("IOPERS", ((System.Windows.Forms.TextBox)txtName).Text.Replace("'", "")));
                    }

                    exceptOption.Add(new System.Collections.DictionaryEntry("COUNTPART", comboCountPart.Text));
                    exceptOption.Add(new System.Collections.DictionaryEntry("PART", comboPart.Text));
                    exceptOption.Add(new System.Collections.DictionaryEntry("WEEKS", comboWeeks.Text));

                    // ReFillCashGubunEach replays this string, so a re-search uses the
                    // exceptOption filters above rather than the full filter of the query run now.
                    _whereCondition = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhere(exceptOption);
                    _orderCondition = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetOrder(orderCondition);

                    // The query actually run is built from the full whereCondition list.
                    cSql = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetSelectClause(_selectAttribute, Constants.Cash.CASHGUBUNEACH, whereCondition, orderCondition);
                    // With the marker text shown, the typed code is matched against the three
                    // section columns instead of CODE.
                    if(((System.Windows.Forms.TextBox)txtIosection).Text.Equals("세부항목이 아닙니다! 조회만 가능합니다"))
                    {
                        int sectionCode;
                        // TryParse leaves sectionCode at 0 when the text is not a number, so the
                        // filter then compares each SEC column with 0.
                        int.TryParse(((System.Windows.Forms.TextBox)txtCode).Text, out sectionCode);
                        // For code 12 this gives "WHERE (SEC1 = 12 OR SEC2 = 12  OR SEC3 = 12) AND
                        // ", which is prefixed to the conditions already in the clause.
                        string whereCondition1 = string.Format("WHERE (SEC1 = {0} OR SEC2 = {0}  OR SEC3 = {0}) AND ", sectionCode);
                        // string.Replace rewrites every occurrence of the text WHERE in cSql, not
                        // just the clause keyword. The stored _whereCondition does not include
                        // this section filter.
                        cSql = cSql.Replace("WHERE", whereCondition1);
                    }
                    //2021.09.02 변경
                    _writeSearchString = cSql;
                    // The SQL run here, including any section rewrite, is the same text just kept
                    // in _writeSearchString.
                    ds = DataAccess.GetDataSet(cSql);
                    // Clearing DataSource first makes the grid drop the previous binding before
                    // the new table is attached.
                    this.detail1DataGridView.DataSource = null;
                    this.detail1DataGridView.DataSource = ds.Tables[0];

                    // With no rows, both totals boxes are blanked instead of showing zero.
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // DataTable.Compute sums MONEY over all rows. If every MONEY is null it
                        // returns DBNull, which Convert.ToDecimal rejects, and the inner catch
                        // reports that. The total is formatted with thousand separators and no
                        // decimals, so 1234567.5 shows as 1,234,568.
                        decimal tot1 = System.Convert.ToDecimal(ds.Tables[0].Compute("Sum(MONEY)", ""));

                        ((System.Windows.Forms.Control)txtTotal).Text = string.Format("{0:#,##0}", tot1);
                        // Count(U) counts the rows whose U value is not null, shown with thousand
                        // separators, for example 1,024.
                        decimal tot2 = System.Convert.ToDecimal(ds.Tables[0].Compute("Count(U)", ""));

                        ((System.Windows.Forms.Control)txtTotalCount).Text = string.Format("{0:#,##0}", tot2);
                    }
                    else
                    {
                        ((System.Windows.Forms.Control)this.txtTotal).Text = "";
                        ((System.Windows.Forms.Control)this.txtTotalCount).Text = "";
                    }
                }
                catch (System.Exception ex)
                {
                    // Reports failures of the query, the binding or the totals. The grid and
                    // totals then keep their previous contents.
                    DisplayError(this.Name, ex.Message, ex);
                }
            }
            catch (System.Exception ex)
            {
                // Reports parse failures from building whereCondition, before any query or binding
                // has happened.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        //no use
        private void ReFillCashGubunEach_No_Use()
        {
            try
            {
                string cSql = string.Empty;
                System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
                System.Collections.ArrayList whereCondition = new System.Collections.ArrayList();
                System.Collections.ArrayList orderCondition = new System.Collections.ArrayList();

                whereCondition.Add(new System.Collections.DictionaryEntry("IODATE1", new System.Collections.DictionaryEntry(System.Convert.ToInt32(timeIODateStart.Value.Replace("-", "")), System.Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")))));
                whereCondition.Add(new System.Collections.DictionaryEntry("IO", 1));
                whereCondition.Add(new System.Collections.DictionaryEntry("SLIP", ((System.Windows.Forms.TextBox)txtSlip).Text));
                whereCondition.Add(new System.Collections.DictionaryEntry("COUNTMAN", comboCountMan.Text.Trim()));
                whereCondition.Add(new System.Collections.DictionaryEntry("COUNTPART", comboCountPart.Text));
                whereCondition.Add(new System.Collections.DictionaryEntry("PART", comboPart.Text));
                whereCondition.Add(new System.Collections.DictionaryEntry("WEEKS", comboWeeks.Text));
                if (((System.Windows.Forms.RadioButton)radioTotal).Checked)
                {
                    whereCondition.Add(new System.Collections.DictionaryEntry("TOTALOFFERING", "종합"));
                }
                if (((System.Windows.Forms.RadioButton)radioGeneral).Checked)
                {
                    whereCondition.Add(new System.Collections.DictionaryEntry("TOTALOFFERING", "!종합"));
                }

                orderCondition.Add(this.comboOrder1);
                orderCondition.Add(this.comboOrder2);
                orderCondition.Add(this.comboOrder3);

                stringBuilder.AppendLine(IxveNix.Win.DimodeUtils.SQLStringBuilder.GetSelect(_selectAttribute));
                stringBuilder.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH);
                stringBuilder.AppendLine(IxveNix.Win.DimodeUtils.SQLStringBuilder.GetWhere(whereCondition));
                stringBuilder.AppendLine("");
                stringBuilder.AppendLine(IxveNix.Win.DimodeUtils.SQLStringBuilder.GetOrder(orderCondition));

                System.Data.DataSet ds = DataAccess.GetDataSet(stringBuilder.ToString());

                this.detail1DataGridView.DataSource = ds.Tables[0];

                if (ds.Tables[0].Rows.Count > 0)
                {
                    decimal tot1 = System.Convert.ToDecimal(ds.Tables[0].Compute("Sum(MONEY)", ""));

                    ((System.Windows.Forms.Control)txtTotal).Text = string.Format("{0:#,##0}", tot1);
                    decimal tot2 = System.Convert.ToDecimal(ds.Tables[0].Compute("Count(U)", ""));

                    ((System.Windows.Forms.Control)txtTotalCount).Text = string.Format("{0:#,##0}", tot2);
                }
                else
                {
                    ((System.Windows.Forms.Control)this.txtTotal).Text = "";
                    ((System.Windows.Forms.Control)this.txtTotalCount).Text = "";
                }
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Reruns the last stored search from _whereCondition and _orderCondition, logs it through
        /// WriteHistoryCash, then rebinds the grid and recomputes the totals. It depends on
        /// FillCashGubunEachInit or FillCashGubunEach having set those two fields.
        /// </summary>
        private void ReFillCashGubunEach()
        {
            try
            {
                string cSql = string.Empty;
                System.Text.StringBuilder stringBuilder = new System.Text.StringBuilder();
                System.Collections.ArrayList whereCondition = new System.Collections.ArrayList();
                System.Collections.ArrayList orderCondition = new System.Collections.ArrayList();

                // The SQL is assembled one part per line: select list, FROM source, then the
                // stored WHERE and ORDER text as they were saved.
                stringBuilder.AppendLine(IxveNix.Win.DimodeUtils.SQLStringBuilder.GetSelect(_selectAttribute));
                stringBuilder.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH);
                stringBuilder.AppendLine(_whereCondition);
                stringBuilder.AppendLine(_orderCondition);

                // The server date and the local date-time are passed to the history record along
                // with the user's identity.
                string serverdate = IxveNix.Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10();
                string currentDateTime = IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType5();
                System.Collections.ArrayList searchTime = new System.Collections.ArrayList();
                // The search-time list holds a single entry, key "-1" with text "없음".
                searchTime.Add(new System.Collections.DictionaryEntry("-1", "없음"));
                // The history record is written before the query runs, so a query that then fails
                // still leaves its record. A failure in writing the record stops the query from
                // running.
                IxveNix.Win.DataAccess.WriteHistoryCash(stringBuilder.ToString(), this.Name, "재검색", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, searchTime, serverdate, currentDateTime);

                // This runs the same SQL text that was just logged.
                System.Data.DataSet ds = DataAccess.GetDataSet(stringBuilder.ToString());

                this.detail1DataGridView.DataSource = ds.Tables[0];

                // Totals follow the same rules as in FillCashGubunEach: sum of MONEY and count of
                // U, or blank boxes when there are no rows.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    decimal tot1 = System.Convert.ToDecimal(ds.Tables[0].Compute("Sum(MONEY)", ""));

                    ((System.Windows.Forms.Control)txtTotal).Text = string.Format("{0:#,##0}", tot1);
                    decimal tot2 = System.Convert.ToDecimal(ds.Tables[0].Compute("Count(U)", ""));

                    ((System.Windows.Forms.Control)txtTotalCount).Text = string.Format("{0:#,##0}", tot2);
                }
                else
                {
                    ((System.Windows.Forms.Control)this.txtTotal).Text = "";
                    ((System.Windows.Forms.Control)this.txtTotalCount).Text = "";
                }
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }
        /// <summary>
        /// Fills every lookup and order combo and sets their starting selections. Its try has no
        /// catch, so any failure propagates to the caller.
        /// </summary>
        private void FillComboBox()
        {
            try
            {
                // The handler is detached so that filling the list and setting the year does not
                // fire the year-change logic. It is reattached right after.
                this.comboYear.SelectedIndexChanged -= new System.EventHandler(this.comboYear_SelectedIndexChanged);
                IxveNix.Win.DimodeUtils.DefineLists.FillYears(ref this.comboYear);
                // Sets the year by text, so it matches only if CASHTHISYEAR appears among the
                // filled years.
                this.comboYear.Text = Constants.Cash.CASHTHISYEAR;
                this.comboYear.SelectedIndexChanged += new System.EventHandler(this.comboYear_SelectedIndexChanged);

                IxveNix.Win.DimodeUtils.CashCode.FillCountMan(ref this.comboCountMan);
                IxveNix.Win.DimodeUtils.DefineLists.FillWorship(ref this.comboPart);
                IxveNix.Win.DimodeUtils.CashCode.FillCashOrderListType1(ref this.comboOrder1);
                // Each order combo needs at least three items for index 2, or setting the index
                // throws ArgumentOutOfRangeException. The defaults are index 2, then 1, then 0.
                this.comboOrder1.SelectedIndex = 2; //계전그룹
                IxveNix.Win.DimodeUtils.CashCode.FillCashOrderListType1(ref this.comboOrder2);
                this.comboOrder2.SelectedIndex = 1; //계전자
                IxveNix.Win.DimodeUtils.CashCode.FillCashOrderListType1(ref this.comboOrder3);
                this.comboOrder3.SelectedIndex = 0;

                // Both the start-date and month handlers stay detached while the month list is
                // filled and the current month is selected. Neither handler runs during that step.
                this.timeIODateStart.ValueChanged -= new System.EventHandler(this.timeIODateStart_ValueChanged);
                this.comboMonth.SelectedIndexChanged -= new System.EventHandler(this.cboMonth_SelectedIndexChanged);
                IxveNix.Win.DimodeUtils.DefineLists.FillBungi(ref this.comboMonth);
                // Selection is by item, so the value returned for the current month must equal one
                // of the filled items for anything to be selected.
                this.comboMonth.SelectedItem = IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentMonthType1();
                this.comboMonth.SelectedIndexChanged += new System.EventHandler(this.cboMonth_SelectedIndexChanged);
                this.timeIODateStart.ValueChanged += new System.EventHandler(this.timeIODateStart_ValueChanged);

                IxveNix.Win.DimodeUtils.DefineLists.FillWeeks(ref this.comboWeeks);
                IxveNix.Win.DimodeUtils.CashCode.FillCountPart(ref this.comboCountPart);

                // Clearing first keeps repeated calls from duplicating the two print layouts.
                this.comboPrintType.Items.Clear();
                this.comboPrintType.Items.Add("기본 양식");
                this.comboPrintType.Items.Add("추가 양식1");

                #region 은행연결
                // Fills the bank list that FillCashGubunEach reads for its OBANKNAME filter.
                IxveNix.Win.DimodeUtils.DefineLists.FillBankDef(ref this.cboOBankName); //본교회통장
                IxveNix.Win.DimodeUtils.DefineLists.FillinCashCode(ref this.cboinCashCode); //수입분류
                // Starting with no selection keeps the income class filter out of searches until
                // the user picks one.
                cboinCashCode.SelectedIndex = -1;
                #endregion
            }
            finally
            { }
        }
        /// <summary>
        /// 사람의 정보를 보여주는 정보초기화
        /// </summary>
        private void ClearEtcInfo()
        {
            // Blanks the display fields (ID label, phone, address, birth, name label, partner
            // label and range). It changes text only, not the grid or any search state.
            try
            {
                this.lablId.Text = "";
                this.txtTel.Text = "";
                this.txtADDR.Text = "";
                this.lblBirth.Text = "";
                this.lblCvname.Text = "";
                this.lblPartner.Text = "";
                this.txtRange.Text = "";
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }
        /// <summary>
        /// 내가 입력하는 사람의 정보 초기화
        /// </summary>
        private void ClearPersonInformation()
        {
            // Blanks the entry fields. Because FillCashGubunEach reads ID, name, money and remarks
            // as filters, a search after this clearing skips the ID, amount and remarks filters.
            // The name is then still added as an empty exact match unless chkNoId is checked.
            try
            {
                this.txtId.Text = "";
                this.txtName.Text = "";
                this.txtHid.Text = "";
                this.txtPartner.Text = "";
                this.txtMoney.Text = "";
                this.txtEtc.Text = "";
                this.txtCOUNT1000.Text = "";
            }
            catch (System.Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }
        #endregion
    }
}
