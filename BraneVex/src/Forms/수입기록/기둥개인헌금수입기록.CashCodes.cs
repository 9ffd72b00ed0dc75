/*
 * Reads the entry and filter controls of an income-record form, turns them into condition lists
 * for SQLStringBuilder, runs the resulting select through DataAccess and binds the first returned
 * table to detail1DataGridView. FillCashGubunEachInit filters only on the start date, the income
 * flag and the counter. FillCashGubunEach applies every filter, may rewrite the WHERE clause for a
 * parent code, and fills the total and count boxes. ApplyStyle looks up grid columns by name, so
 * it only works once a table with those columns is bound. SetFocusOrder clears entry fields and
 * moves focus according to a registry setting. The query methods share _selectAttribute,
 * _whereCondition, _orderCondition and _writeSearchString, and every method reports exceptions
 * through DisplayError instead of rethrowing.
 */
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using IxveNix.Win;

namespace BraneVex.Forms.수입기록
{
    /// <summary>
    /// 개인헌금수입기록의 요약 설명입니다.
    /// </summary>
    public partial class 기둥개인헌금수입기록 : DimodeBaseSDI
    {
        #region Method
        /// <summary>
        /// 입력 순서 설정에 따라 입력칸을 비우고 포커스를 옮긴다.
        /// </summary>
        private void SetFocusOrder()
        {
            // Any exception is passed to DisplayError, so fields cleared before the failing step
            // stay cleared and focus does not move.
            try
            {
                // The switch value is the "IOORDER_" plus Constants.Cash.CASHGUBUN entry in the
                // ENV section of Constants.REGISTERNAME, so each cash category keeps its own input
                // order; anything outside "1" to "8" falls to the default branch.
                switch (DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "ENV", "IOORDER_" + Constants.Cash.CASHGUBUN))
                {

                    // Order 1 keeps txtId, txtName, txtPartner and txtCASHINCOMEOPTION1 and only
                    // clears the amount, so consecutive entries for the same donor need just a new
                    // code and amount.
                    case "1":
                        this.lblLastEtc.Text = "";
                        this.txtMoney.Text = "";
                        this.comboInputCode.Focus();
                        break;
                    // Orders 2 and 3 clear the same six controls and both focus comboInputCode;
                    // they differ only in whether txtName or txtId is cleared first.
                    case "2":
                        this.lblLastEtc.Text = "";
                        this.txtName.Text = "";
                        this.txtId.Text = "";
                        this.txtPartner.Text = "";
                        this.txtMoney.Text = "";
                        this.txtCASHINCOMEOPTION1.Text = "";
                        this.comboInputCode.Focus();
                        break;
                    case "3":
                        this.lblLastEtc.Text = "";
                        this.txtId.Text = "";
                        this.txtName.Text = "";
                        this.txtPartner.Text = "";
                        this.txtMoney.Text = "";
                        this.txtCASHINCOMEOPTION1.Text = "";
                        this.comboInputCode.Focus();
                        break;
                    // Order 4 starts the next entry at the donor ID; the amount is kept but fully
                    // selected, so typing replaces it and leaving it untouched keeps the previous
                    // amount.
                    case "4":
                        this.lblLastEtc.Text = "";
                        this.txtId.Text = "";
                        this.txtName.Text = "";
                        this.txtPartner.Text = "";
                        this.txtMoney.SelectionStart = 0;
                        this.txtMoney.SelectionLength = this.txtMoney.Text.Length;
                        this.txtCASHINCOMEOPTION1.Text = "";
                        this.txtId.Focus();
                        break;
                    case "5":
                        // The C_ENV comparison is an exact, case-sensitive Equals, so this branch
                        // runs only for that literal spelling; it clears the same fields as order
                        // 6 and leaves txtMoney untouched.
                        if (IxveNix.Win.Constants.LanroTec.C_ENV.Equals("bluedongsan"))
                        {
                            this.lblLastEtc.Text = "";
                            this.txtId.Text = "";
                            this.txtName.Text = "";
                            this.txtPartner.Text = "";
                            this.txtCASHINCOMEOPTION1.Text = "";
                            this.txtName.Focus();
                        }
                        else
                        {
                            // For any other C_ENV, order 5 does what the default branch does,
                            // selecting the whole amount so it can be overtyped.
                            this.lblLastEtc.Text = "";
                            this.txtId.Text = "";
                            this.txtName.Text = "";
                            this.txtPartner.Text = "";
                            this.txtCASHINCOMEOPTION1.Text = "";
                            this.txtMoney.SelectionStart = 0;
                            this.txtMoney.SelectionLength = this.txtMoney.Text.Length;

                            // For one C_ENV value the amount is emptied after being selected, so
                            // that setup starts each entry with a blank amount instead of a
                            // preselected one.
                            if (IxveNix.Win.Constants.LanroTec.C_ENV.Equals("doorae"))
                                this.txtMoney.Text = "";
                            this.txtName.Focus();
                        }
                        break;
                    // Order 6 clears the donor fields and focuses txtName but neither clears nor
                    // selects txtMoney, so the previous amount stays as it was.
                    case "6":
                        this.lblLastEtc.Text = "";
                        this.txtId.Text = "";
                        this.txtName.Text = "";
                        this.txtPartner.Text = "";
                        this.txtCASHINCOMEOPTION1.Text = "";
                        this.txtName.Focus();
                        break;
                    // Order 7 clears the donor fields like order 6 and also selects the amount,
                    // but puts focus on txtCASHINCOMEOPTION1 instead of txtName.
                    case "7":
                        this.lblLastEtc.Text = "";
                        this.txtId.Text = "";
                        this.txtName.Text = "";
                        this.txtPartner.Text = "";
                        this.txtCASHINCOMEOPTION1.Text = "";
                        this.txtMoney.SelectionStart = 0;
                        this.txtMoney.SelectionLength = this.txtMoney.Text.Length;

                        // Same C_ENV exception as in order 5: for that value the amount is emptied
                        // rather than left selected.
                        if (IxveNix.Win.Constants.LanroTec.C_ENV.Equals("doorae"))
                            this.txtMoney.Text = "";
                        this.txtCASHINCOMEOPTION1.Focus();
                        break;
                    // Order 8 clears txtcashid rather than txtId, so a previous txtId value
                    // survives while the next entry starts at 헌금번호.
                    case "8":    //헌금번호
                        this.lblLastEtc.Text = "";
                        this.txtcashid.Text = "";
                        this.txtName.Text = "";
                        this.txtPartner.Text = "";
                        this.txtMoney.SelectionStart = 0;
                        this.txtMoney.SelectionLength = this.txtMoney.Text.Length;
                        this.txtCASHINCOMEOPTION1.Text = "";
                        this.txtcashid.Focus();
                        break;
                    // Covers a missing registry value and any value not listed above.
                    default:
                        this.lblLastEtc.Text = "";
                        this.txtId.Text = "";
                        this.txtName.Text = "";
                        this.txtPartner.Text = "";
                        this.txtCASHINCOMEOPTION1.Text = "";
                        this.txtMoney.SelectionStart = 0;
                        this.txtMoney.SelectionLength = this.txtMoney.Text.Length;
                        this.txtName.Focus();
                        break;
                }

            }
            catch (Exception ex)
            {
                //에러메시지
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion
        #region ApplyStyle
        //제일 먼저 실행한다.
        private void ApplyStyle()
        {
            // Every column is looked up by name; if the bound table lacks one, the
            // DataGridViewColumnCollection indexer returns null, the property access throws, and
            // the catch below stops styling at that column.
            try
            {
                //컬럼 헤더에 색깔을 입힌다.
                this.detail1DataGridView.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(255, 224, 250, 255);
                // The header BackColor set above only shows when EnableHeadersVisualStyles is
                // false, because otherwise the headers are drawn with the system theme.
                this.detail1DataGridView.EnableHeadersVisualStyles = false;

                // The two grid helpers run before any per-column setting; only the columns given
                // Visible = true below are meant to show.
                this.detail1DataGridView.ColumnsInvisibleAll();

                this.detail1DataGridView.SortDisable();

                // index is the running DisplayIndex: each configured column takes the current
                // value and increments it, so the order of the blocks below is the left-to-right
                // order of the grid, e.g. YEAR 0, IOPERSCASHID 1, IODATE1 2.
                int index = 0;

                //년도
                this.detail1DataGridView.Columns["YEAR"].HeaderText = "년도";
                this.detail1DataGridView.Columns["YEAR"].Visible = true;
                this.detail1DataGridView.Columns["YEAR"].DisplayIndex = index; index++;
                this.detail1DataGridView.Columns["YEAR"].Width = 40;

                //헌금번호
                this.detail1DataGridView.Columns["IOPERSCASHID"].HeaderText = "헌금번호";
                this.detail1DataGridView.Columns["IOPERSCASHID"].Visible = true;
                this.detail1DataGridView.Columns["IOPERSCASHID"].DisplayIndex = index; index++;
                this.detail1DataGridView.Columns["IOPERSCASHID"].Width = 70;

                //날짜
                this.detail1DataGridView.Columns["IODATE1"].HeaderText = "날짜";
                this.detail1DataGridView.Columns["IODATE1"].Visible = true;
                this.detail1DataGridView.Columns["IODATE1"].DisplayIndex = index; index++;
                this.detail1DataGridView.Columns["IODATE1"].Width = 60;

                //전표번호
                this.detail1DataGridView.Columns["SLIP"].HeaderText = "전표";
                this.detail1DataGridView.Columns["SLIP"].Visible = true;
                this.detail1DataGridView.Columns["SLIP"].DisplayIndex = index; index++;
                this.detail1DataGridView.Columns["SLIP"].Width = 40;

                //구분코드
                this.detail1DataGridView.Columns["CODE"].HeaderText = "CODE";
                this.detail1DataGridView.Columns["CODE"].Visible = true;
                this.detail1DataGridView.Columns["CODE"].DisplayIndex = index; index++;
                this.detail1DataGridView.Columns["CODE"].Width = 60;

                //분류항목
                this.detail1DataGridView.Columns["IOSECTION"].HeaderText = "분류항목";
                this.detail1DataGridView.Columns["IOSECTION"].Visible = true;
                this.detail1DataGridView.Columns["IOSECTION"].DisplayIndex = index; index++;
                // IOSECTION sizes to its widest cell instead of a fixed width, so long section
                // names are not cut off.
                this.detail1DataGridView.Columns["IOSECTION"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

                //기증자번호
                this.detail1DataGridView.Columns["IOPERSID"].HeaderText = "ID";
                this.detail1DataGridView.Columns["IOPERSID"].Visible = true;
                this.detail1DataGridView.Columns["IOPERSID"].DisplayIndex = index; index++;
                this.detail1DataGridView.Columns["IOPERSID"].Width = 50;

                //성명
                this.detail1DataGridView.Columns["IOPERS"].HeaderText = "이름";
                this.detail1DataGridView.Columns["IOPERS"].Visible = true;
                this.detail1DataGridView.Columns["IOPERS"].DisplayIndex = index; index++;
                this.detail1DataGridView.Columns["IOPERS"].Width = 65;

                //금액
                this.detail1DataGridView.Columns["MONEY"].HeaderText = "금액";
                this.detail1DataGridView.Columns["MONEY"].Visible = true;
                this.detail1DataGridView.Columns["MONEY"].DisplayIndex = index; index++;
                this.detail1DataGridView.Columns["MONEY"].Width = 80;
                // The custom format groups thousands and drops trailing decimal zeros, e.g.
                // 1234567.50 shows as 1,234,567.5 and 1500 as 1,500.
                this.detail1DataGridView.Columns["MONEY"].DefaultCellStyle.Format = "###,###,###.##";
                this.detail1DataGridView.Columns["MONEY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                //파트너
                this.detail1DataGridView.Columns["PARTNER"].HeaderText = "배우자";
                this.detail1DataGridView.Columns["PARTNER"].Visible = true;
                this.detail1DataGridView.Columns["PARTNER"].DisplayIndex = index; index++;
                this.detail1DataGridView.Columns["PARTNER"].Width = 70;

                //비고
                this.detail1DataGridView.Columns["ETC"].HeaderText = "비고";
                this.detail1DataGridView.Columns["ETC"].Visible = true;
                this.detail1DataGridView.Columns["ETC"].DisplayIndex = index; index++;
                this.detail1DataGridView.Columns["ETC"].Width = 80;

                //교회
                if (IxveNix.Win.Constants.LanroTec.C_ENV.Equals("spck"))
                {
                    // These two columns are placed only for one C_ENV value; for any other value
                    // they are skipped and every later column takes a DisplayIndex two lower.
                    this.detail1DataGridView.Columns["CHURCH"].HeaderText = "교회";
                    this.detail1DataGridView.Columns["CHURCH"].Visible = true;
                    this.detail1DataGridView.Columns["CHURCH"].DisplayIndex = index; index++;
                    this.detail1DataGridView.Columns["CHURCH"].Width = 80;

                    this.detail1DataGridView.Columns["CHURCHCODE"].HeaderText = "교회코드";
                    // CHURCHCODE stays hidden but still uses a DisplayIndex, so PART comes after
                    // it in the order.
                    this.detail1DataGridView.Columns["CHURCHCODE"].Visible = false;
                    this.detail1DataGridView.Columns["CHURCHCODE"].DisplayIndex = index; index++;
                    this.detail1DataGridView.Columns["CHURCHCODE"].Width = 30;
                }

                //파트
                this.detail1DataGridView.Columns["PART"].HeaderText = "부";
                this.detail1DataGridView.Columns["PART"].Visible = true;
                this.detail1DataGridView.Columns["PART"].DisplayIndex = index; index++;
                this.detail1DataGridView.Columns["PART"].Width = 30;

                //COUNTMAN
                this.detail1DataGridView.Columns["COUNTMAN"].HeaderText = "계전자";
                this.detail1DataGridView.Columns["COUNTMAN"].Visible = true;
                this.detail1DataGridView.Columns["COUNTMAN"].DisplayIndex = index; index++;
                this.detail1DataGridView.Columns["COUNTMAN"].Width = 60;

                //주
                this.detail1DataGridView.Columns["WEEKS"].HeaderText = "주";
                this.detail1DataGridView.Columns["WEEKS"].Visible = true;
                this.detail1DataGridView.Columns["WEEKS"].DisplayIndex = index; index++;
                this.detail1DataGridView.Columns["WEEKS"].Width = 30;

                //COUNTPART
                this.detail1DataGridView.Columns["COUNTPART"].HeaderText = "계전그룹";
                this.detail1DataGridView.Columns["COUNTPART"].Visible = true;
                this.detail1DataGridView.Columns["COUNTPART"].DisplayIndex = index; index++;
                this.detail1DataGridView.Columns["COUNTPART"].Width = 60;

                //종합
                this.detail1DataGridView.Columns["TOTALOFFERING"].HeaderText = "종합";
                this.detail1DataGridView.Columns["TOTALOFFERING"].Visible = true;
                this.detail1DataGridView.Columns["TOTALOFFERING"].DisplayIndex = index; index++;
                this.detail1DataGridView.Columns["TOTALOFFERING"].Width = 60;

                //IOSECTIONS
                this.detail1DataGridView.Columns["IOSECTIONS"].HeaderText = "코드명칭";
                this.detail1DataGridView.Columns["IOSECTIONS"].Visible = true;
                this.detail1DataGridView.Columns["IOSECTIONS"].DisplayIndex = index; index++;
                this.detail1DataGridView.Columns["IOSECTIONS"].Width = 60;

                //수입구분INCASHCODE,OBANKNAME
                this.detail1DataGridView.Columns["INCASHCODE"].HeaderText = "수입" + Environment.NewLine + "구분";
                this.detail1DataGridView.Columns["INCASHCODE"].Visible = true;
                this.detail1DataGridView.Columns["INCASHCODE"].DisplayIndex = index; index++;
                this.detail1DataGridView.Columns["INCASHCODE"].Width = 70;

                this.detail1DataGridView.Columns["OBANKNAME"].HeaderText = "은행";
                this.detail1DataGridView.Columns["OBANKNAME"].Visible = true;
                this.detail1DataGridView.Columns["OBANKNAME"].DisplayIndex = index; index++;
                this.detail1DataGridView.Columns["OBANKNAME"].Width = 260;

            }
            catch (Exception ex)
            {
                //에러메시지
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion
        #region FillCashGubunEachInit
        //초기 조회 조건으로 그리드를 채운다.
        private void FillCashGubunEachInit()
        {
            //초기 데이터가 보여질때 아래를 실행시킨다.
            try
            {

                // The initial load filters only on the start date, IO = 1 and the counter and
                // orders by IOWRITEDATE; the other filter controls are ignored here.
                string searchString = string.Empty;
                ArrayList searchCondition = new ArrayList();
                ArrayList orderCondition = new ArrayList();
                DataSet ds = null;

                //DateTimePicker 값으로 Query String 만들기
                searchCondition.Add(new DictionaryEntry("IODATE1", Convert.ToInt32(this.timeIODateStart.Value.Replace("-", ""))));  //헌금날짜			
                searchCondition.Add(new DictionaryEntry("IO", 1));
                searchCondition.Add(new DictionaryEntry("COUNTMAN", this.comboCountMan.Text.Trim()));

                orderCondition.Add(new DictionaryEntry("IOWRITEDATE", ""));

                // The WHERE and ORDER fragments are kept in fields, while the query that runs is
                // built separately from the same lists by GetSelectClause.
                _whereCondition = SQLStringBuilder.GetWhere(searchCondition, SQLStringBuilder.AndOr.AND);
                _orderCondition = SQLStringBuilder.GetOrder(orderCondition);

                searchString = SQLStringBuilder.GetSelectClause(_selectAttribute, Constants.Cash.CASHGUBUNEACH, searchCondition, orderCondition);

                // Only the first table of the returned DataSet is bound; a null DataSet or one
                // without tables throws and reaches DisplayError.
                ds = DataAccess.GetDataSet(searchString);
                this.detail1DataGridView.DataSource = ds.Tables[0];

            }
            catch (Exception ex)
            {
                //에러메시지
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion
        #region FillCashGubunEach
        //조회 조건으로 그리드를 채우고 합계와 건수를 보여준다.
        private void FillCashGubunEach()
        {
            // Two condition lists are built: searchCondition drives the executed select, while
            // searchCondition1, which adds church filters and handles donor IDs differently, is
            // what _whereCondition is built from.
            try
            {
                ArrayList searchCondition = new ArrayList();
                ArrayList searchCondition1 = new ArrayList();
                ArrayList orderCondition = new ArrayList();
                ArrayList orderComboBoxes = new ArrayList();
                DataSet ds = null;

                //DateTimePicker 값으로 Query String 만들기
                searchCondition.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(Convert.ToInt32(timeIODateStart.Value.Replace("-", "")), Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")))));
                searchCondition.Add(new DictionaryEntry("IO", 1)); ////수입

                //코드
                if (this.txtCode.Text.Length > 0)
                {
                    // The CODE filter is skipped when txtIosection shows the not-a-detail-item
                    // message; that case is handled after the select is built by rewriting the
                    // WHERE clause, so the literal must stay identical in all three comparisons.
                    if (!this.txtIosection.Text.Equals("세부항목이 아닙니다! 조회만 가능합니다"))
                        searchCondition.Add(new DictionaryEntry("CODE", Convert.ToInt32(this.txtCode.Text)));
                }

                //기증자번호 : IOPERSID || IOPERSCASHID

                if (this.txtId.Text.Length > 0)
                {
                    // Convert.ToInt32 throws on non-numeric ID text, which aborts the whole search
                    // through the catch.
                    searchCondition.Add(new DictionaryEntry("IOPERSID", Convert.ToInt32(this.txtId.Text)));

                }
                if (this.txtcashid.Text.Length > 0)
                {
                    searchCondition.Add(new DictionaryEntry("IOPERSCASHID", Convert.ToInt32(this.txtcashid.Text)));
                }


                //성명
                if (this.chkNoId.Checked)
                {
                    // With chkNoId checked the name becomes a %-wrapped substring pattern and
                    // nothing is added for an empty box; unchecked, the name is added as typed
                    // even when empty. Apostrophes are removed in both cases before the value goes
                    // to SQLStringBuilder.
                    if (this.txtName.Text.Length > 0)
                    {
                        searchCondition.Add(new DictionaryEntry("IOPERS", "%" + this.txtName.Text.Replace("'", "") + "%"));
                    }
                }
                else
                {
                    searchCondition.Add(new DictionaryEntry("IOPERS", this.txtName.Text.Replace("'", "")));
                }

                //전표번호
                searchCondition.Add(new DictionaryEntry("SLIP", this.txtSlip.Text));

                //계전자
                searchCondition.Add(new DictionaryEntry("COUNTMAN", this.comboCountMan.Text.Trim()));

                //계전그룹
                searchCondition.Add(new DictionaryEntry("COUNTPART", this.comboCountPart.Text));

                //부
                searchCondition.Add(new DictionaryEntry("PART", this.comboPart.Text));

                //주
                searchCondition.Add(new DictionaryEntry("WEEKS", this.comboWeeks.Text));

                //금액
                if (!this.txtMoney.Text.Equals(""))
                {
                    // Commas are stripped before Convert.ToDecimal, so "1,500,000" becomes
                    // 1500000; other non-numeric text throws and ends the search.
                    searchCondition.Add(new DictionaryEntry("MONEY", Convert.ToDecimal(this.txtMoney.Text.Replace(",", "").ToString())));
                }

                //비고
                if (this.txtEtc.Text.Length > 0)
                    searchCondition.Add(new DictionaryEntry("ETC", "%" + (this.txtEtc.Text.Replace("'", "")) + "%"));

                //종합
                if (this.radioTotal.Checked)
                {
                    // When neither radio is checked no TOTALOFFERING entry is added; radioGeneral
                    // passes the value with a leading "!" instead of the plain value.
                    searchCondition.Add(new DictionaryEntry("TOTALOFFERING", "종합"));
                }
                if (this.radioGeneral.Checked)
                {
                    searchCondition.Add(new DictionaryEntry("TOTALOFFERING", "!종합"));
                }

                // The bank entry is added only for non-blank text, but the untrimmed text is what
                // gets passed.
                if (!this.cboOBankName.Text.Trim().Equals(""))
                {
                    searchCondition.Add(new DictionaryEntry("OBANKNAME", this.cboOBankName.Text));
                }

                // INCASHCODE is used only when an item is selected and its text is not blank, so
                // typed text without a selection is ignored.
                if (this.cboinCashCode.SelectedIndex > -1)
                {
                    if (!this.cboinCashCode.Text.Trim().Equals(""))
                    {
                        searchCondition.Add(new DictionaryEntry("INCASHCODE", this.cboinCashCode.Text));
                    }
                }


                //정렬조건
                if (this.comboOrder1.SelectedIndex.Equals(-1))
                    this.comboOrder1.SelectedIndex = 1;

                if (this.comboOrder2.SelectedIndex.Equals(-1))
                    this.comboOrder2.SelectedIndex = 1;

                if (this.comboOrder3.SelectedIndex.Equals(-1))
                    this.comboOrder3.SelectedIndex = 1;

                // Each order combo left unselected was set to index 1 just above, so three combos
                // with a selection are passed on; this combo list, not orderCondition, feeds both
                // the ORDER field and the select.
                orderComboBoxes.Add(comboOrder1);
                orderComboBoxes.Add(comboOrder2);
                orderComboBoxes.Add(comboOrder3);

                //DateTimePicker 값으로 Query String 만들기
                searchCondition1.Add(new DictionaryEntry("IODATE1", Convert.ToInt32(this.timeIODateStart.Value.Replace("-", ""))));  //헌금날짜

                searchCondition1.Add(new DictionaryEntry("IO", 1));

                //계전자, 개인별계전조회일때
                searchCondition1.Add(new DictionaryEntry("COUNTMAN", this.comboCountMan.Text.Trim()));

                //코드
                if (this.txtCode.Text.Length > 0)
                {
                    if (!this.txtIosection.Text.Equals("세부항목이 아닙니다! 조회만 가능합니다"))
                        searchCondition1.Add(new DictionaryEntry("CODE", Convert.ToInt32(this.txtCode.Text)));
                }

                //기증자번호 : IOPERSID || IOPERSCASHID
                if (this.txtId.Text.Length > 0)
                {

                    // Within the donor ID block, C_ENV checks can add ID entries to
                    // searchCondition1 before the IOPERSID entry from txtId; all of them run only
                    // when txtId is not empty.
                    if (IxveNix.Win.Constants.LanroTec.C_ENV.Trim().ToLower().Equals("thecolumn") && this.txtcashid.Text.Length > 0)
                    {
                        searchCondition1.Add(new DictionaryEntry("IOPERSCASHID", Convert.ToInt32(this.txtcashid.Text)));
                    }
                    if (IxveNix.Win.Constants.LanroTec.C_ENV.Trim().ToLower().Equals("DJsamsungch"))
                    {
                        searchCondition1.Add(new DictionaryEntry("IOPERSID", Convert.ToInt32(this.txtcashid.Text)));
                    }

                    // searchCondition1 takes txtcashid only inside this txtId block and only for
                    // one C_ENV value, so a cash ID typed without a donor ID reaches the executed
                    // select but not _whereCondition.
                    searchCondition1.Add(new DictionaryEntry("IOPERSID", Convert.ToInt32(this.txtId.Text)));
                }


                //성명
                if (this.chkNoId.Checked)
                {
                    if (this.txtName.Text.Length > 0)
                    {
                        searchCondition1.Add(new DictionaryEntry("IOPERS", "%" + this.txtName.Text.Replace("'", "") + "%"));
                    }
                }
                else
                {
                    // Same name rules as for searchCondition; searchCondition1 has no SLIP, MONEY,
                    // ETC, TOTALOFFERING, OBANKNAME or INCASHCODE entries.
                    searchCondition1.Add(new DictionaryEntry("IOPERS", this.txtName.Text.Replace("'", "")));
                }

                //계전그룹
                searchCondition1.Add(new DictionaryEntry("COUNTPART", this.comboCountPart.Text));

                //부
                searchCondition1.Add(new DictionaryEntry("PART", this.comboPart.Text));

                //주
                searchCondition1.Add(new DictionaryEntry("WEEKS", this.comboWeeks.Text));

                //교회
                if (this.comboChurch.SelectedIndex > -1)
                {
                    // CHURCHCODE comes from comboChurch.SelectedItemKey only when an item is
                    // selected with non-empty text; the CHURCH text entry below is added in every
                    // case.
                    if (!this.comboChurch.Text.Equals(""))
                    {
                        searchCondition1.Add(new DictionaryEntry("CHURCHCODE", comboChurch.SelectedItemKey.ToString()));
                    }
                }

                //교회
                searchCondition1.Add(new DictionaryEntry("CHURCH", this.comboChurch.Text));


                // _whereCondition is built from searchCondition1, which uses only the start date,
                // while the executed query below uses searchCondition with the full date range.
                _whereCondition = SQLStringBuilder.GetWhere(searchCondition1, SQLStringBuilder.AndOr.AND);
                _orderCondition = SQLStringBuilder.GetOrder(orderComboBoxes);

                // GetSelectClause receives searchCondition and the three order combos, so this
                // string is the query that actually runs.
                string searchString = SQLStringBuilder.GetSelectClause(_selectAttribute, Constants.Cash.CASHGUBUNEACH, searchCondition, orderComboBoxes);

                //상위항목 코드일 때 WHERE 조건을 바꾼다.
                if (this.txtIosection.Text.Equals("세부항목이 아닙니다! 조회만 가능합니다"))
                {
                    // The parent-code branch converts txtCode without the length check used above,
                    // so empty or non-numeric text throws here and reaches DisplayError.
                    int sectionCode = Convert.ToInt32(this.txtCode.Text);
                    // The parent code is matched against SEC1, SEC2 and SEC3, and the trailing AND
                    // joins it to the existing conditions; e.g. code 12 turns "WHERE A" into
                    // "WHERE (SEC1 = 12 OR SEC2 = 12  OR SEC3 = 12) AND A".
                    string searchFor = $"WHERE (SEC1 = {sectionCode} OR SEC2 = {sectionCode}  OR SEC3 = {sectionCode}) AND ";
                    // string.Replace changes every occurrence of "WHERE" in the query text and
                    // leaves the text unchanged if it contains none.
                    searchString = searchString.Replace("WHERE", searchFor);
                }

                // The final query text, including any SEC rewrite, is kept in _writeSearchString.
                _writeSearchString = searchString;

                ds = DataAccess.GetDataSet(searchString);
                // Setting DataSource to null first unbinds the previous table before the new one
                // is bound.
                this.detail1DataGridView.DataSource = null;
                this.detail1DataGridView.DataSource = ds.Tables[0];

                //totalcount
                if (ds.Tables[0].Rows.Count > 0)
                {
                    // Sum(MONEY) skips nulls, e.g. amounts 10000 and 2500 show as 12,500; if every
                    // MONEY is null, Compute returns DBNull, Convert.ToDecimal throws, and the
                    // boxes keep the previous search's values.
                    decimal totalsum = Convert.ToDecimal(ds.Tables[0].Compute("Sum(MONEY)", ""));
                    this.txtTotal.Text = string.Format("{0:#,##0}", totalsum);

                    // Count(U) counts rows whose U column is not null, so it can be lower than
                    // Rows.Count; the format shows 1234 as 1,234.
                    decimal totalcount = Convert.ToDecimal(ds.Tables[0].Compute("Count(U)", ""));
                    this.txtTotalCount.Text = string.Format("{0:#,##0}", totalcount);
                }
                else
                {
                    // An empty result blanks both boxes instead of showing zero.
                    this.txtTotal.Text = "";
                    this.txtTotalCount.Text = "";
                }

            }
            catch (Exception ex)
            {
                //에러메시지
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion
    }
}
