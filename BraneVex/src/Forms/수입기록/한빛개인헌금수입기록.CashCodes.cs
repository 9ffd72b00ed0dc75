/*
 * Searches and displays income records from Constants.Cash.CASHGUBUNEACH in detail1DataGridView.
 * ApplyStyle formats the grid's columns, and FillComboBox loads the search and ordering lists. The
 * Fill methods turn the form's filter controls into criteria lists, have SQLStringBuilder produce
 * the SELECT, bind the first result table to the grid, and, except FillCashGubunEachInit, show the
 * MONEY sum and a row count. FillCashGubunEachInit and FillCashGubunEach store a WHERE and ORDER
 * string in _whereCondition and _orderCondition, and ReFillCashGubunEach reads those stored
 * strings instead of the controls, so it repeats whichever of the two ran last. Every method
 * except FillComboBox catches exceptions and reports them through DisplayError without rethrowing.
 */
namespace BraneVex.Forms.수입기록
{
    #region using

    using System;
    using System.Collections;
    using System.Data;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;
    using IxveNix.Win;
    using Constants = BraneVex.Constants;
    using IxveNix.Win.Controls;
    using IxveNix.Win.DimodeUtils;

    #endregion

    public partial class 한빛개인헌금수입기록 : DimodeBaseSDI
    {
        #region Methods

        //디자인에서 지정하지 않은 기능들 : 필요시 적용
        private void ApplyStyle()
        {
            // Must run after detail1DataGridView is bound, because columns are looked up by the
            // names of the bound table's fields. Every column is hidden first, then 18 named
            // columns are shown at display positions 0 to 17 in the order written here, and any
            // other field stays hidden. A name missing from the grid makes the indexer return
            // null, so the next property access throws, DisplayError reports it, and the columns
            // after that one are left unstyled.
            try
            {
                int iDisplayOrder = 0;

                this.detail1DataGridView.ColumnsInvisibleAll();
                this.detail1DataGridView.SortDisable();

                this.detail1DataGridView.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(255, 224, 250, 255);
                // Header visual styles are turned off so that the BackColor set above is actually
                // drawn; with them on, the system theme paints the headers.
                this.detail1DataGridView.EnableHeadersVisualStyles = false;
                
                this.detail1DataGridView.Columns["YEAR"].HeaderText = "년도";
                this.detail1DataGridView.Columns["YEAR"].Visible = true;
                // iDisplayOrder starts at 0, and each block uses it and then adds one. Moving a
                // block moves its column, and a new column only needs a new block placed where it
                // should appear.
                this.detail1DataGridView.Columns["YEAR"].DisplayIndex = iDisplayOrder;
                this.detail1DataGridView.Columns["YEAR"].Width = 40;
                iDisplayOrder += 1;

                this.detail1DataGridView.Columns["IODATE1"].HeaderText = "날짜";
                this.detail1DataGridView.Columns["IODATE1"].Visible = true;
                this.detail1DataGridView.Columns["IODATE1"].DisplayIndex = iDisplayOrder;
                this.detail1DataGridView.Columns["IODATE1"].Width = 60;
                iDisplayOrder += 1;

                this.detail1DataGridView.Columns["CODE"].HeaderText = "CODE";
                this.detail1DataGridView.Columns["CODE"].Visible = true;
                this.detail1DataGridView.Columns["CODE"].DisplayIndex = iDisplayOrder;
                this.detail1DataGridView.Columns["CODE"].Width = 60;
                iDisplayOrder += 1;

                this.detail1DataGridView.Columns["IOSECTIONS"].HeaderText = "코드명칭";
                this.detail1DataGridView.Columns["IOSECTIONS"].Visible = true;
                this.detail1DataGridView.Columns["IOSECTIONS"].DisplayIndex = iDisplayOrder;
                this.detail1DataGridView.Columns["IOSECTIONS"].Width = 60;
                iDisplayOrder += 1;

                this.detail1DataGridView.Columns["WEEKS"].HeaderText = "주";
                this.detail1DataGridView.Columns["WEEKS"].Visible = true;
                this.detail1DataGridView.Columns["WEEKS"].DisplayIndex = iDisplayOrder;
                this.detail1DataGridView.Columns["WEEKS"].Width = 30;
                iDisplayOrder += 1;

                this.detail1DataGridView.Columns["IOPERSID"].HeaderText = "ID";
                this.detail1DataGridView.Columns["IOPERSID"].Visible = true;
                this.detail1DataGridView.Columns["IOPERSID"].DisplayIndex = iDisplayOrder;
                this.detail1DataGridView.Columns["IOPERSID"].Width = 50;
                iDisplayOrder += 1;

                this.detail1DataGridView.Columns["IOPERS"].HeaderText = "이름";
                this.detail1DataGridView.Columns["IOPERS"].Visible = true;
                this.detail1DataGridView.Columns["IOPERS"].DisplayIndex = iDisplayOrder;
                this.detail1DataGridView.Columns["IOPERS"].Width = 65;
                iDisplayOrder += 1;

                this.detail1DataGridView.Columns["MONEY"].HeaderText = "금액";
                this.detail1DataGridView.Columns["MONEY"].Visible = true;
                this.detail1DataGridView.Columns["MONEY"].DisplayIndex = iDisplayOrder;
                this.detail1DataGridView.Columns["MONEY"].Width = 80;
                // This format only affects numeric MONEY values. For example, 1234567.5 shows as
                // 1,234,567.5 and 1000 as 1,000, while a zero amount shows as an empty cell
                // because # never prints a lone zero.
                this.detail1DataGridView.Columns["MONEY"].DefaultCellStyle.Format = "###,###,###.##";
                this.detail1DataGridView.Columns["MONEY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                iDisplayOrder += 1;

                this.detail1DataGridView.Columns["PARTNER"].HeaderText = "배우자";
                this.detail1DataGridView.Columns["PARTNER"].Visible = true;
                this.detail1DataGridView.Columns["PARTNER"].DisplayIndex = iDisplayOrder;
                this.detail1DataGridView.Columns["PARTNER"].Width = 70;
                iDisplayOrder += 1;

                this.detail1DataGridView.Columns["ETC"].HeaderText = "비고";
                this.detail1DataGridView.Columns["ETC"].Visible = true;
                this.detail1DataGridView.Columns["ETC"].DisplayIndex = iDisplayOrder;
                this.detail1DataGridView.Columns["ETC"].Width = 80;
                iDisplayOrder += 1;

                this.detail1DataGridView.Columns["IOSECTION"].HeaderText = "분류항목";
                this.detail1DataGridView.Columns["IOSECTION"].Visible = true;
                this.detail1DataGridView.Columns["IOSECTION"].DisplayIndex = iDisplayOrder;
                this.detail1DataGridView.Columns["IOSECTION"].Width = 140;
                iDisplayOrder += 1;

                this.detail1DataGridView.Columns["SLIP"].HeaderText = "전표";
                this.detail1DataGridView.Columns["SLIP"].Visible = true;
                this.detail1DataGridView.Columns["SLIP"].DisplayIndex = iDisplayOrder;
                this.detail1DataGridView.Columns["SLIP"].Width = 40;
                iDisplayOrder += 1;

                this.detail1DataGridView.Columns["PART"].HeaderText = "부";
                this.detail1DataGridView.Columns["PART"].Visible = true;
                this.detail1DataGridView.Columns["PART"].DisplayIndex = iDisplayOrder;
                this.detail1DataGridView.Columns["PART"].Width = 30;
                iDisplayOrder += 1;

                this.detail1DataGridView.Columns["COUNTMAN"].HeaderText = "계전자";
                this.detail1DataGridView.Columns["COUNTMAN"].Visible = true;
                this.detail1DataGridView.Columns["COUNTMAN"].DisplayIndex = iDisplayOrder;
                this.detail1DataGridView.Columns["COUNTMAN"].Width = 60;
                iDisplayOrder += 1;

                this.detail1DataGridView.Columns["COUNTPART"].HeaderText = "계전그룹";
                this.detail1DataGridView.Columns["COUNTPART"].Visible = true;
                this.detail1DataGridView.Columns["COUNTPART"].DisplayIndex = iDisplayOrder;
                this.detail1DataGridView.Columns["COUNTPART"].Width = 60;
                iDisplayOrder += 1;

                this.detail1DataGridView.Columns["TOTALOFFERING"].HeaderText = "종합";
                this.detail1DataGridView.Columns["TOTALOFFERING"].Visible = true;
                this.detail1DataGridView.Columns["TOTALOFFERING"].DisplayIndex = iDisplayOrder;
                this.detail1DataGridView.Columns["TOTALOFFERING"].Width = 60;
                iDisplayOrder += 1;

                // Environment.NewLine splits this header text onto two lines.
                this.detail1DataGridView.Columns["INCASHCODE"].HeaderText = "수입" + Environment.NewLine + "구분";
                this.detail1DataGridView.Columns["INCASHCODE"].Visible = true;
                this.detail1DataGridView.Columns["INCASHCODE"].DisplayIndex = iDisplayOrder;
                this.detail1DataGridView.Columns["INCASHCODE"].Width = 70;
                iDisplayOrder += 1;

                this.detail1DataGridView.Columns["OBANKNAME"].HeaderText = "은행";
                this.detail1DataGridView.Columns["OBANKNAME"].Visible = true;
                this.detail1DataGridView.Columns["OBANKNAME"].DisplayIndex = iDisplayOrder;
                this.detail1DataGridView.Columns["OBANKNAME"].Width = 260;
                iDisplayOrder += 1;
            }
            catch (Exception ex)
            {
                // A styling failure such as a missing column is reported here and not rethrown, so
                // the form stays open with the grid partly styled.
                this.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        //개인별 각각의 집계항목을 검색함.(최초)
        private void FillCashGubunEachInit()
        {
            // Runs the first search with only three conditions: IODATE1 with the start date alone
            // (the end date is not used), IO with 1, and the trimmed COUNTMAN text, ordered by
            // IOWRITEDATE.
            try
            {
                string strQuery = string.Empty;

                ArrayList criteria1 = new ArrayList();
                ArrayList orderAttribute = new ArrayList();
                ArrayList SelectAttribute = new ArrayList();

                // The date pickers' Value is a string. Its dashes are removed and the remaining
                // digits are parsed with Convert.ToInt32, so dates enter the criteria as plain
                // integers, and any other non-digit character makes the parse throw into the
                // catch.
                DataSet dataSetSearch = null;

                //필요한 집계항목들을 테이블(CASHGUBUN)에서 불러옴.
                criteria1.Add(new DictionaryEntry("IODATE1", Convert.ToInt32(this.timeIODateStart.Value.Replace("-", ""))));
                criteria1.Add(new DictionaryEntry("IO", 1));
                // Single quotes are stripped from the COUNTMAN text, as they are from the other
                // text criteria in these methods, before it is put into the query text.
                criteria1.Add(new DictionaryEntry("COUNTMAN", this.comboCountMan.Text.Trim().Replace("'", "")));

                // Here the order list holds a DictionaryEntry with an empty value, whereas
                // FillCashGubunEach passes the order ComboBoxes themselves; GetOrder receives both
                // shapes.
                orderAttribute.Add(new DictionaryEntry("IOWRITEDATE", ""));

                // The WHERE and ORDER strings are kept on the form so that ReFillCashGubunEach can
                // repeat this search later without reading the controls.
                this._whereCondition = SQLStringBuilder.GetWhere(criteria1, SQLStringBuilder.AndOr.And);
                this._orderCondition = SQLStringBuilder.GetOrder(orderAttribute);

                strQuery = SQLStringBuilder.GetSelectClause(this._selectAttribute, Constants.Cash.CASHGUBUNEACH, criteria1, orderAttribute);

                dataSetSearch = DataAccess.GetDataSet(strQuery);

                // Only the grid is rebound. txtTotal and txtTotalCount keep whatever they showed
                // before, since this method computes no totals.
                this.detail1DataGridView.DataSource = dataSetSearch.Tables[0];
            }
            catch (Exception ex)
            {
                this.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        //개인별 각각의 집계항목을 검색함.
        private void FillCashGubunEach()
        {
            // Builds two criteria lists from the same controls. criteria2 is what is actually
            // queried and shown, and criteria1 is only turned into the stored _whereCondition that
            // ReFillCashGubunEach reuses.
            try
            {
                ArrayList criteria1 = new ArrayList();      //출력조건(년도)
                ArrayList criteria2 = new ArrayList();      //검색조건
                ArrayList orderAttribute = new ArrayList();      //정렬옵션
                ArrayList SelectAttribute = new ArrayList();      //질의언어의 구성변수

                //필요한 집계항목들을 테이블(CASHGUBUN)에서 불러옴.
                criteria2.Add(new DictionaryEntry("IODATE1"
                    , new DictionaryEntry(Convert.ToInt32(this.timeIODateStart.Value.Replace("-", "")), Convert.ToInt32(this.timeIODateEnd.Value.Replace("-", "")))));
                // The IODATE1 entry just above nests a DictionaryEntry of start and end dates, a
                // range, unlike the single start date used in criteria1 further down.
                criteria2.Add(new DictionaryEntry("IO", 1));

                // Code and ID are added only when typed, and both are parsed as Int32. Non-numeric
                // or out-of-range text throws, and the search ends in the catch without touching
                // the grid.
                if (this.txtCode.Text.Length > 0)
                {
                    criteria2.Add(new DictionaryEntry("CODE", Convert.ToInt32(this.txtCode.Text)));
                }

                if (this.txtId.Text.Length > 0)
                {
                    criteria2.Add(new DictionaryEntry("IOPERSID", Convert.ToInt32(this.txtId.Text)));
                }

                // With chkNoId checked, the name is wrapped as %name% and skipped when blank.
                // Unchecked, IOPERS is always added as the exact text, even when that text is
                // empty.
                if (chkNoId.Checked)
                {
                    if (this.txtName.Text.Length > 0)
                    {
                        criteria2.Add(new DictionaryEntry("IOPERS", "%" + this.txtName.Text.Replace("'", "") + "%"));
                    }
                }
                else
                {
                    criteria2.Add(new DictionaryEntry("IOPERS", this.txtName.Text.Replace("'", "")));
                }

                // SLIP, COUNTMAN, COUNTPART, PART and WEEKS are added every time, empty or not;
                // how an empty value shapes the WHERE clause is decided inside SQLStringBuilder.
                criteria2.Add(new DictionaryEntry("SLIP", this.txtSlip.Text.Replace("'", "")));
                criteria2.Add(new DictionaryEntry("COUNTMAN", this.comboCountMan.Text.Trim().Replace("'", "")));
                criteria2.Add(new DictionaryEntry("COUNTPART", this.comboCountPart.Text.Replace("'", "")));
                criteria2.Add(new DictionaryEntry("PART", this.comboPart.Text.Replace("'", "")));
                criteria2.Add(new DictionaryEntry("WEEKS", this.comboWeeks.Text.Replace("'", "")));

                if (!this.txtMoney.Text.Equals(""))
                {
                    // Thousands separators are removed before parsing, so 1,500,000 becomes
                    // 1500000. Any other non-numeric character makes Convert.ToDecimal throw into
                    // the catch.
                    criteria2.Add(new DictionaryEntry("MONEY", Convert.ToDecimal(this.txtMoney.Text.Replace(",", "").ToString())));
                }

                if (this.txtEtc.Text.Length > 0)
                    criteria2.Add(new DictionaryEntry("ETC", "%" + this.txtEtc.Text.Replace("'", "") + "%"));

                // radioTotal and radioGeneral add the literal 종합 or !종합 for TOTALOFFERING; when
                // neither is checked, no TOTALOFFERING condition is added.
                if (this.radioTotal.Checked)
                {
                    criteria2.Add(new DictionaryEntry("TOTALOFFERING", "종합"));
                }

                if (this.radioGeneral.Checked)
                {
                    criteria2.Add(new DictionaryEntry("TOTALOFFERING", "!종합"));
                }

                if (!this.cboOBankName.Text.Trim().Equals(""))
                {
                    criteria2.Add(new DictionaryEntry("OBANKNAME", this.cboOBankName.Text.Replace("'", "")));
                }

                // The income-code filter needs both a selected index and non-empty text.
                // FillComboBox leaves the index at -1, so no INCASHCODE condition applies until
                // the user picks one.
                if (this.cboinCashCode.SelectedIndex > -1)
                {
                    if (!this.cboinCashCode.Text.Equals(""))
                    {
                        criteria2.Add(new DictionaryEntry("INCASHCODE", this.cboinCashCode.Text.Replace("'", "")));
                    }
                }

                // An order combo with nothing selected is set to index 1 before use, which also
                // changes what the user sees in it. The ComboBox objects themselves, not their
                // text, go into the order list.
                if (this.comboOrder1.SelectedIndex.Equals(-1))
                    this.comboOrder1.SelectedIndex = 1;

                if (this.comboOrder2.SelectedIndex.Equals(-1))
                    this.comboOrder2.SelectedIndex = 1;

                if (this.comboOrder3.SelectedIndex.Equals(-1))
                    this.comboOrder3.SelectedIndex = 1;

                orderAttribute.Add(this.comboOrder1);
                orderAttribute.Add(this.comboOrder2);
                orderAttribute.Add(this.comboOrder3);

                // criteria1 uses only the start date for IODATE1 and leaves out SLIP, MONEY, ETC,
                // TOTALOFFERING, OBANKNAME and INCASHCODE. The stored _whereCondition therefore
                // carries fewer conditions than the query run below.
                criteria1.Add(new DictionaryEntry("IODATE1", Convert.ToInt32(this.timeIODateStart.Value.Replace("-", ""))));
                criteria1.Add(new DictionaryEntry("IO", 1));
                criteria1.Add(new DictionaryEntry("COUNTMAN", this.comboCountMan.Text.Trim().Replace("'", "")));

                if (this.txtCode.Text.Length > 0)
                {
                    criteria1.Add(new DictionaryEntry("CODE", Convert.ToInt32(this.txtCode.Text)));
                }

                if (this.txtId.Text.Length > 0)
                {
                    criteria1.Add(new DictionaryEntry("IOPERSID", Convert.ToInt32(this.txtId.Text)));
                }

                if (chkNoId.Checked)
                {
                    if (this.txtName.Text.Length > 0)
                    {
                        criteria1.Add(new DictionaryEntry("IOPERS", "%" + this.txtName.Text.Replace("'", "") + "%"));
                    }
                }
                else
                {
                    criteria1.Add(new DictionaryEntry("IOPERS", this.txtName.Text.Replace("'", "")));
                }

                criteria1.Add(new DictionaryEntry("COUNTPART", this.comboCountPart.Text.Replace("'", "")));
                criteria1.Add(new DictionaryEntry("PART", this.comboPart.Text.Replace("'", "")));
                criteria1.Add(new DictionaryEntry("WEEKS", this.comboWeeks.Text.Replace("'", "")));
                this._whereCondition = SQLStringBuilder.GetWhere(criteria1, SQLStringBuilder.AndOr.And);
                this._orderCondition = SQLStringBuilder.GetOrder(orderAttribute);

                // The executed query comes from criteria2 and the order combos, not from the
                // stored strings, and its text is also kept in _writeSearchString.
                string strQuery = SQLStringBuilder.GetSelectClause(this._selectAttribute, Constants.Cash.CASHGUBUNEACH, criteria2, orderAttribute);       //조합되어진 쿼리 스트링.
                this._writeSearchString = strQuery;
                DataSet dataSetSearch = DataAccess.GetDataSet(strQuery);

                // Setting DataSource to null first detaches the previous table before the new one
                // is bound.
                this.detail1DataGridView.DataSource = null;
                this.detail1DataGridView.DataSource = dataSetSearch.Tables[0];

                if (dataSetSearch.Tables[0].Rows.Count > 0)
                {
                    // Compute with an empty filter sums MONEY over every row, and the count uses
                    // column U. Both are shown with separators and no decimals, so 1234567 becomes
                    // 1,234,567 and 0 stays 0. If every MONEY is null, Compute returns DBNull and
                    // Convert.ToDecimal throws into the catch after the grid is already bound.
                    decimal iTotal = Convert.ToDecimal(dataSetSearch.Tables[0].Compute("Sum(MONEY)", ""));
                    this.txtTotal.Text = String.Format("{0:#,##0}", iTotal);

                    decimal iTotalCount = Convert.ToDecimal(dataSetSearch.Tables[0].Compute("Count(U)", ""));
                    this.txtTotalCount.Text = String.Format("{0:#,##0}", iTotalCount);
                }
                else
                {
                    // An empty result clears both totals instead of showing zero.
                    this.txtTotal.Text = "";
                    this.txtTotalCount.Text = "";
                }
            }
            catch (Exception ex)
            {
                // Parsing, query and totalling errors end here without rethrowing, and steps done
                // before the failure, such as rebinding the grid, stay in effect.
                this.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        //개인별 각각의 집계항목을 검색함.
        //SQL문장이 너무 길어 에러가 나므로 where절을 재 구성함.
        private void ReFillCashGubunEach_No_Use()
        {
            // Assembles the query by hand: the select list from _selectAttribute, a FROM line, a
            // WHERE from its own list, a blank line, then the order text from the three combos.
            // Its filter covers only the date range, IO, SLIP, COUNTMAN, COUNTPART, PART, WEEKS
            // and TOTALOFFERING. It neither reads nor stores _whereCondition or _orderCondition,
            // and it does not default unselected order combos.
            try
            {
                string strQuery = string.Empty;

                StringBuilder strbQuery = new StringBuilder();
                ArrayList arrWhere = new ArrayList();
                ArrayList arrOrder = new ArrayList();

                arrWhere.Add(new DictionaryEntry("IODATE1"
                    , new DictionaryEntry(Convert.ToInt32(this.timeIODateStart.Value.Replace("-", "")), Convert.ToInt32(this.timeIODateEnd.Value.Replace("-", "")))));
                arrWhere.Add(new DictionaryEntry("IO", 1));
                arrWhere.Add(new DictionaryEntry("SLIP", this.txtSlip.Text.Replace("'", "")));
                arrWhere.Add(new DictionaryEntry("COUNTMAN", this.comboCountMan.Text.Trim().Replace("'", "")));
                arrWhere.Add(new DictionaryEntry("COUNTPART", this.comboCountPart.Text.Replace("'", "")));
                arrWhere.Add(new DictionaryEntry("PART", this.comboPart.Text.Replace("'", "")));
                arrWhere.Add(new DictionaryEntry("WEEKS", this.comboWeeks.Text.Replace("'", "")));

                if (this.radioTotal.Checked)
                {
                    arrWhere.Add(new DictionaryEntry("TOTALOFFERING", "종합"));
                }

                if (this.radioGeneral.Checked)
                {
                    arrWhere.Add(new DictionaryEntry("TOTALOFFERING", "!종합"));
                }

                arrOrder.Add(this.comboOrder1);
                arrOrder.Add(this.comboOrder2);
                arrOrder.Add(this.comboOrder3);

                strbQuery.AppendLine(SQLStringBuilder.GetSelect(this._selectAttribute));
                strbQuery.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH);
                strbQuery.AppendLine(SQLStringBuilder.GetWhere(arrWhere, SQLStringBuilder.AndOr.And));
                strbQuery.AppendLine("");
                strbQuery.AppendLine(SQLStringBuilder.GetOrder(arrOrder));

                DataSet dataSetSearch = DataAccess.GetDataSet(strbQuery.ToString());
                this.detail1DataGridView.DataSource = dataSetSearch.Tables[0];

                if (dataSetSearch.Tables[0].Rows.Count > 0)
                {
                    decimal iTotal = Convert.ToDecimal(dataSetSearch.Tables[0].Compute("Sum(MONEY)", ""));
                    this.txtTotal.Text = String.Format("{0:#,##0}", iTotal);

                    decimal iTotalCount = Convert.ToDecimal(dataSetSearch.Tables[0].Compute("Count(U)", ""));
                    this.txtTotalCount.Text = String.Format("{0:#,##0}", iTotalCount);
                }
                else
                {
                    this.txtTotal.Text = "";
                    this.txtTotalCount.Text = "";
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Repeats the last search by placing the stored _whereCondition and _orderCondition under
        /// a fresh SELECT and FROM. It therefore reflects the controls as they were when
        /// FillCashGubunEachInit or FillCashGubunEach last ran, not as they are now.
        /// </summary>
        private void ReFillCashGubunEach()
        {
            try
            {
                string strQuery = string.Empty;

                StringBuilder strbQuery = new StringBuilder();
                ArrayList arrWhere = new ArrayList();
                ArrayList arrOrder = new ArrayList();

                strbQuery.AppendLine(SQLStringBuilder.GetSelect(this._selectAttribute));
                strbQuery.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH);

                strbQuery.AppendLine(this._whereCondition);
                strbQuery.AppendLine(this._orderCondition);

                //개인수입기록부에서 가장 최근 검색을 자동으로 저장함.
                string strTheDate        = DimodeDate.GetServerYearMonthDay10();
                // The server date and a time tag are passed to the history write together with the
                // query text, the form name, the current user's identifiers and one key entry
                // whose key is -1.
                string strCurrentTimeTag = DimodeDate.GetCurrentDateTimeType5();

                ArrayList keyEntry = new ArrayList();
                keyEntry.Add(new DictionaryEntry("-1", "없음"));
                // The history is written before the query runs, so a search is logged even if it
                // then fails, and an exception from the write itself skips the query.
                DataAccess.WriteHistoryCash(strbQuery.ToString(), base.Name, "재검색", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, keyEntry, strTheDate, strCurrentTimeTag);

                DataSet dataSetSearch = DataAccess.GetDataSet(strbQuery.ToString());
                // Unlike FillCashGubunEach, the DataSource is not cleared first; the totals below
                // are computed the same way as there.
                this.detail1DataGridView.DataSource = dataSetSearch.Tables[0];

                if (dataSetSearch.Tables[0].Rows.Count > 0)
                {
                    decimal iTotal = Convert.ToDecimal(dataSetSearch.Tables[0].Compute("Sum(MONEY)", ""));
                    this.txtTotal.Text = String.Format("{0:#,##0}", iTotal);

                    decimal iTotalCount = Convert.ToDecimal(dataSetSearch.Tables[0].Compute("Count(U)", ""));
                    this.txtTotalCount.Text = String.Format("{0:#,##0}", iTotalCount);
                }
                else
                {
                    this.txtTotal.Text = "";
                    this.txtTotalCount.Text = "";
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Loads every list used by the search controls and sets their starting selections. There
        /// is no catch here, so an exception reaches the caller.
        /// </summary>
        private void FillComboBox()
        {
            try
            {
                // 리스트 설정 변경시 이벤트 발생 안되게 처리
                this.comboYear.SelectedIndexChanged -= this.comboYear_SelectedIndexChanged;

                // comboYear's handler was detached just above, so filling the years and setting
                // the text to CASHTHISYEAR does not run comboYear_SelectedIndexChanged. The
                // handler is reattached right after.
                DefineLists.FillYears(ref this.comboYear);
                this.comboYear.Text = Constants.Cash.CASHTHISYEAR;

                this.comboYear.SelectedIndexChanged += this.comboYear_SelectedIndexChanged;

                CashCode.FillCountMan(ref this.comboCountMan);

                DefineLists.FillWorship(ref this.comboPart);

                // The three order combos get the same list with different starting picks (2, 1 and
                // 0), which become the first, second and third sort keys in FillCashGubunEach.
                CashCode.FillCashOrderListType1(ref this.comboOrder1);
                this.comboOrder1.SelectedIndex = 2;

                CashCode.FillCashOrderListType1(ref this.comboOrder2);
                this.comboOrder2.SelectedIndex = 1;

                CashCode.FillCashOrderListType1(ref this.comboOrder3);
                this.comboOrder3.SelectedIndex = 0;

                // The start-date and month handlers are both detached while comboMonth is filled
                // and moved to the current month, then reattached in reverse order, so neither
                // runs for this setup.
                this.timeIODateStart.ValueChanged -= this.timeIODateStart_ValueChanged;
                this.comboMonth.SelectedIndexChanged -= this.cboMonth_SelectedIndexChanged;
                DefineLists.FillBungi(ref this.comboMonth);

                //해당월로 바뀌게하기
                this.comboMonth.SelectedItem = DimodeDate.GetCurrentMonthType1();

                this.comboMonth.SelectedIndexChanged += this.cboMonth_SelectedIndexChanged;
                this.timeIODateStart.ValueChanged += this.timeIODateStart_ValueChanged;

                DefineLists.FillWeeks(ref this.comboWeeks);

                CashCode.FillCountPart(ref this.comboCountPart);

                this.comboPrintType.Items.Clear();
                this.comboPrintType.Items.Add("기본 양식");
                this.comboPrintType.Items.Add("추가 양식1");

                DefineLists.FillBankDef(ref this.cboOBankName);

                DefineLists.FillinCashCode(ref this.cboinCashCode);

                // Leaving the income-code combo at -1 means FillCashGubunEach adds no INCASHCODE
                // condition until a code is picked.
                this.cboinCashCode.SelectedIndex = -1;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Blanks the labels and text boxes that show details of a person; none of them are read by
        /// the search methods.
        /// </summary>
        private void ClearEtcInfo()
        {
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
            catch (Exception ex)
            {
                this.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Blanks the person and amount inputs. Since FillCashGubunEach reads txtId, txtMoney and
        /// txtEtc, clearing them drops the ID, money and note filters, while the name filter still
        /// goes in as empty text when chkNoId is unchecked.
        /// </summary>
        private void ClearPersonInformation()
        {
            try
            {
                this.txtId.Text = "";
                this.txtName.Text = "";
                this.txtHid.Text = "";
                this.txtPartner.Text = "";
                this.txtMoney.Text = "";
                this.txtEtc.Text = "";
            }
            catch (Exception ex)
            {
                this.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Resets the code, slip and bank inputs. Both the index and the text of each combo are
        /// cleared so that neither a selected item nor typed text is left. An empty txtCode or
        /// cboOBankName then drops that filter, while SLIP is still added as empty text.
        /// </summary>
        private void ClearCodeInformation()
        {
            try
            {
                this.comboInputCode.SelectedIndex = -1;
                this.comboInputCode.Text = string.Empty;
                this.txtCode.Text = "";
                this.txtIosection.Text = "";
                this.txtSlip.Text = "";

                this.cboOBankName.SelectedIndex = -1;
                this.cboOBankName.Text = string.Empty;
            }
            catch (Exception ex)
            {
                this.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        #endregion
    }
}
