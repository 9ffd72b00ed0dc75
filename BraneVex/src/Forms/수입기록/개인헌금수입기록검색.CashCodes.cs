/*
 * Runs the per-offering income search for this form. The filter controls become condition lists,
 * and SQLStringBuilder turns those lists into SQL against the CASHGUBUNEACH source. The result
 * loads into detail1DataGridView, and the amount total and row count are shown beside it.
 * FillCashGubunEach and FillCashGubunEach_Telvevel each run a search and also store a second
 * condition set in _whereCondition and _orderCondition. ReFillCashGubunEach later reuses that
 * stored set and logs it through WriteHistoryCash before querying again. FillComboBox prepares the
 * filter and sort combos, and btnClear_Click drives the Clear methods that reset the filter fields
 * and totals.
 */
using System;
using System.Data;
using System.Collections;
using System.Windows.Forms;
using IxveNix.Win.DimodeUtils;
using System.Data.SqlClient;
using static IxveNix.Win.Constants;
using System.Text;
using System.Xml.Serialization;

namespace BraneVex.Forms.수입기록
{
    public partial class 개인헌금수입기록검색 : DimodeBaseSDI
    {

        /// <summary>
        /// Builds a search from the current filter controls and runs it. wherelistsum drives the
        /// query shown now, while wherelist becomes the stored _whereCondition used by
        /// ReFillCashGubunEach. The two lists differ: only wherelistsum has the slip, amount, memo,
        /// offering-type, bank, cboinCashCode and chkRange conditions, and only wherelist has the
        /// church conditions.
        /// </summary>
        private void FillCashGubunEach()
        {
            try
            {

                ArrayList wherelist = new ArrayList();
                ArrayList wherelistsum = new ArrayList();
                ArrayList orderlist = new ArrayList();

                ArrayList orderList = new ArrayList();
                
                // The date pickers expose text values. Removing the dashes turns a dash-separated
                // year-month-day value into one eight-digit integer, and the start and end values
                // go in as a pair under IODATE1. Any other leftover character makes
                // Convert.ToInt32 throw, and the catch at the end reports it.
                wherelistsum.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(Convert.ToInt32(this.timeIODateStart.Value.Replace("-", "")), Convert.ToInt32(this.timeIODateEnd.Value.Replace("-", "")))));

                wherelistsum.Add(new DictionaryEntry("IO", 1));

                // When txtIosection holds the fixed notice text, the entered code is not a detail
                // item, so no CODE condition is added. The section match is spliced into the SQL
                // text further down instead.
                if (txtCode.Text.Length > 0)
                {
                    if (!txtIosection.Text.Equals("세부항목이 아닙니다! 조회만 가능합니다"))
                        wherelistsum.Add(new DictionaryEntry("CODE", Convert.ToInt32(txtCode.Text)));
                }

                // A non-numeric ID makes Convert.ToInt32 throw into the catch, so the search stops
                // before any query runs.
                if (txtId.Text.Length > 0)
                {
                    wherelistsum.Add(new DictionaryEntry("IOPERSID", Convert.ToInt32(txtId.Text)));
                }

                // With chkNoId checked, the name becomes a %name% pattern, and only when a name
                // was typed. Otherwise the name is passed as typed, even when it is empty. As
                // elsewhere in these lists, single quotes are stripped from the text first.
                if (chkNoId.Checked)
                {
                    if (txtName.Text.Length > 0)
                    {
                        wherelistsum.Add(new DictionaryEntry("IOPERS", "%" + txtName.Text.Replace("'", "") + "%"));
                    }
                }
                else
                {
                    wherelistsum.Add(new DictionaryEntry("IOPERS", txtName.Text.Replace("'", "")));
                }

                // When chkRange is checked, a second IOPERS entry is added from the area combo's
                // text, so the list then holds two IOPERS entries.
                if (chkRange.Checked)
                {
                    wherelistsum.Add(new DictionaryEntry("IOPERS", comboAreaLv3.Text.Replace("'", "")));
                }

                wherelistsum.Add(new DictionaryEntry("SLIP", txtSlip.Text.Replace("'", "")));
                wherelistsum.Add(new DictionaryEntry("COUNTMAN", comboCountMan.Text.Trim().Replace("'", "")));
                wherelistsum.Add(new DictionaryEntry("COUNTPART", comboCountPart.Text.Replace("'", "")));
                wherelistsum.Add(new DictionaryEntry("PART", comboPart.Text.Replace("'", "")));
                wherelistsum.Add(new DictionaryEntry("WEEKS", comboWeeks.Text.Replace("'", "")));

                // Amount filter: commas are removed before parsing, so 1,500 becomes 1500. With
                // both boxes filled the entry is a from/to pair; with only txtMoney filled it is a
                // single value. A non-numeric entry makes Convert.ToDecimal throw into the catch.
                if (!txtMoney.Text.Equals(""))
                {
                    if (!txtMoney1.Text.Equals(""))
                        wherelistsum.Add(new DictionaryEntry("MONEY", new DictionaryEntry(Convert.ToDecimal(txtMoney.Text.Replace(",", "").ToString()), Convert.ToDecimal(txtMoney1.Text.Replace(",", "").ToString()))));
                    else wherelistsum.Add(new DictionaryEntry("MONEY", Convert.ToDecimal(txtMoney.Text.Replace(",", "").ToString())));
                }

                if (txtEtc.Text.Length > 0)
                    wherelistsum.Add(new DictionaryEntry("ETC", "%" + txtEtc.Text.Replace("'", "") + "%"));

                // radioTotal and radioGeneral add the same TOTALOFFERING key, and the second
                // passes the same text prefixed with !. If neither button is checked, no
                // offering-type condition is added.
                if (radioTotal.Checked)
                {
                    wherelistsum.Add(new DictionaryEntry("TOTALOFFERING", "종합"));
                }

                if (radioGeneral.Checked)
                {
                    wherelistsum.Add(new DictionaryEntry("TOTALOFFERING", "!종합"));
                }

                // The bank name is matched as a %text% pattern for two C_ENV values and as typed
                // text otherwise. A blank combo adds nothing.
                if (!cboOBankName.Text.Trim().Equals(""))
                {
                    if (LanroTec.C_ENV.Equals("cs_manna") || LanroTec.C_ENV.Equals("testdb"))
                    {
                        wherelistsum.Add(new DictionaryEntry("OBANKNAME", "%" + cboOBankName.Text.Replace("'", "") + "%"));
                    }
                    else
                    {
                        wherelistsum.Add(new DictionaryEntry("OBANKNAME", cboOBankName.Text.Replace("'", "")));
                    }
                }
                // The cboinCashCode condition needs both a selected item and non-blank text.
                if (cboinCashCode.SelectedIndex > -1)
                {
                    if (!cboinCashCode.Text.Trim().Equals(""))
                    {
                        wherelistsum.Add(new DictionaryEntry("INCASHCODE", cboinCashCode.Text.Replace("'", "")));
                    }
                }

                // When _isExistGroupDonationCodeManage is set, a raw SQL fragment under an empty
                // key limits CODE to the codes in GROUPDONATIONCODEMANAGE for the current group
                // number, CASHGUBUNBASIC and _cashYear. The same fragment is added to wherelist
                // below.
                if (_isExistGroupDonationCodeManage)
                {
                    string str = " CODE IN (SELECT CODE FROM GROUPDONATIONCODEMANAGE WHERE IO = 1 AND JANGBUGUBUN ='"
                        + Constants.Cash.CASHGUBUNBASIC + "' AND MENUGROUPINFOINFOIDX ='" + Constants.Login.GROUPNO + "' AND [YEAR] = '" + _cashYear + "')";
                    wherelistsum.Add(new DictionaryEntry("", str));
                }

                // A sort combo with no selection is set to index 1 before it is added, so each of
                // the three sort combos reaches GetOrder with a selection.
                if (comboOrder1.SelectedIndex.Equals(-1)) comboOrder1.SelectedIndex = 1;
                if (comboOrder2.SelectedIndex.Equals(-1)) comboOrder2.SelectedIndex = 1;
                if (comboOrder3.SelectedIndex.Equals(-1)) comboOrder3.SelectedIndex = 1;
                orderList.Add(this.comboOrder1);
                orderList.Add(this.comboOrder2);
                orderList.Add(this.comboOrder3);


                // Second condition set. It repeats the date, IO, COUNTMAN, code, ID, name,
                // count-part, part and weeks conditions and adds the church conditions. It is
                // stored below and re-run later by ReFillCashGubunEach.
                wherelist.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(Convert.ToInt32(this.timeIODateStart.Value.Replace("-", "")), Convert.ToInt32(this.timeIODateEnd.Value.Replace("-", "")))));

                wherelist.Add(new DictionaryEntry("IO", 1));
                wherelist.Add(new DictionaryEntry("COUNTMAN", comboCountMan.Text.Trim().Replace("'", "")));

                if (txtCode.Text.Length > 0)
                {
                    if (!txtIosection.Text.Equals("세부항목이 아닙니다! 조회만 가능합니다"))
                        wherelist.Add(new DictionaryEntry("CODE", Convert.ToInt32(txtCode.Text)));
                }

                if (txtId.Text.Length > 0)
                {
                    wherelist.Add(new DictionaryEntry("IOPERSID", Convert.ToInt32(txtId.Text)));
                }

                if (chkNoId.Checked)
                {
                    if (txtName.Text.Length > 0)
                    {
                        wherelist.Add(new DictionaryEntry("IOPERS", "%" + txtName.Text.Replace("'", "") + "%"));
                    }
                }
                else
                {
                    wherelist.Add(new DictionaryEntry("IOPERS", txtName.Text.Replace("'", "")));
                }

                wherelist.Add(new DictionaryEntry("COUNTPART", comboCountPart.Text.Replace("'", "")));
                wherelist.Add(new DictionaryEntry("PART", comboPart.Text.Replace("'", "")));
                wherelist.Add(new DictionaryEntry("WEEKS", comboWeeks.Text.Replace("'", "")));

                // CHURCHCODE uses the selected item's key and needs both a selection and non-empty
                // text. CHURCH is added from the combo's text either way, even when FillComboBox
                // has hidden the combo.
                if (comboChurch.SelectedIndex > -1)
                {
                    if (!comboChurch.Text.Equals(""))
                    {
                        wherelist.Add(new DictionaryEntry("CHURCHCODE", comboChurch.SelectedItemKey.ToString()));
                    }
                }
                wherelist.Add(new DictionaryEntry("CHURCH", comboChurch.Text.Replace("'", "")));

                if (_isExistGroupDonationCodeManage)
                {
                    string str = " CODE IN (SELECT CODE FROM GROUPDONATIONCODEMANAGE WHERE IO = 1 AND JANGBUGUBUN ='"
                        + Constants.Cash.CASHGUBUNBASIC + "' AND MENUGROUPINFOINFOIDX ='" + Constants.Login.GROUPNO + "' AND [YEAR] = '" + _cashYear + "')";
                    wherelist.Add(new DictionaryEntry("", str));
                }

                // ReFillCashGubunEach reads these two fields back, so a re-search repeats the
                // conditions stored here rather than the controls' values at that later moment.
                _whereCondition = SQLStringBuilder.GetWhere(wherelist, SQLStringBuilder.AndOr.And);
                _orderCondition = SQLStringBuilder.GetOrder(orderList);

                // The query shown now is built from wherelistsum and the same orderList, not from
                // the two stored fields.
                string commandCashEach = SQLStringBuilder.GetSelectClause(this._selectAttribute, Constants.Cash.CASHGUBUNEACH, wherelistsum, orderList);

                // For a non-detail code, the first WHERE in the generated SQL is replaced by a
                // clause matching the code in SEC1, SEC2 or SEC3, followed by AND so the builder's
                // own conditions still apply. For code 12 the text becomes WHERE (SEC1 = 12 OR
                // SEC2 = 12  OR SEC3 = 12) AND ...; a code that cannot be parsed gives 0. If the
                // SQL has no WHERE, nothing is spliced in.
                if (txtIosection.Text.Equals("세부항목이 아닙니다! 조회만 가능합니다"))
                {
                    int secCode;
                    int.TryParse(txtCode.Text, out secCode);
                    string sTemp = string.Format("WHERE (SEC1 = {0} OR SEC2 = {0}  OR SEC3 = {0}) AND ", secCode);
                    int whereIdx = commandCashEach.IndexOf("WHERE", StringComparison.Ordinal);
                    if (whereIdx >= 0) commandCashEach = commandCashEach.Remove(whereIdx, "WHERE".Length).Insert(whereIdx, sTemp);
                }

                // _writeSearchString keeps the exact SQL that was run, including the SEC splice.
                _writeSearchString = commandCashEach;

                DataSet dataSetCashEach = IxveNix.Win.DataAccess.GetDataSet(commandCashEach);
                // Clearing DataSource first drops the old binding before the new table is bound.
                this.detail1DataGridView.DataSource = null;
                this.detail1DataGridView.DataSource = dataSetCashEach.Tables[0];

                // Sum(MONEY) and Count(U) are computed over the loaded table and shown with
                // thousands separators, so 1234567 displays as 1,234,567. An empty result blanks
                // both boxes instead.
                if (dataSetCashEach.Tables[0].Rows.Count > 0)
                {
                    decimal dblSumMoney = Convert.ToDecimal(dataSetCashEach.Tables[0].Compute("Sum(MONEY)", ""));
                    this.txtTotal.Text = String.Format("{0:#,##0}", dblSumMoney);

                    decimal dblSumMoneyCount = Convert.ToDecimal(dataSetCashEach.Tables[0].Compute("Count(U)", ""));
                    this.txtTotalCount.Text = String.Format("{0:#,##0}", dblSumMoneyCount);
                }
                else
                {
                    this.txtTotal.Text = "";
                    this.txtTotalCount.Text = "";
                }

            }
            catch (Exception ex)
            {
                // Parse errors from the filter boxes and query failures both end here and are
                // shown through DisplayError.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
                // do nothing.
            }

        }

        /// <summary>
        /// Shorter variant of FillCashGubunEach. Both lists carry only the date range, IO, COUNTMAN
        /// and, for a detail code, CODE. After loading, it also restyles the grid, stores the
        /// searched dates, refreshes the summary tab and, on request, fills the per-person
        /// summaries.
        /// </summary>
        private void FillCashGubunEach_Telvevel()
        {
            try
            {
                ArrayList wherelist = new ArrayList();
                ArrayList wherelistsum = new ArrayList();
                ArrayList orderlist = new ArrayList();

                ArrayList orderList = new ArrayList();

                wherelistsum.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(Convert.ToInt32(this.timeIODateStart.Value.Replace("-", "")), Convert.ToInt32(this.timeIODateEnd.Value.Replace("-", "")))));

                wherelistsum.Add(new DictionaryEntry("IO", 1));

                if (txtCode.Text.Length > 0)
                {
                    if (!txtIosection.Text.Equals("세부항목이 아닙니다! 조회만 가능합니다"))
                        wherelistsum.Add(new DictionaryEntry("CODE", Convert.ToInt32(txtCode.Text)));
                }

                wherelistsum.Add(new DictionaryEntry("COUNTMAN", comboCountMan.Text.Trim().Replace("'", "")));

                if (comboOrder1.SelectedIndex.Equals(-1)) comboOrder1.SelectedIndex = 1;
                if (comboOrder2.SelectedIndex.Equals(-1)) comboOrder2.SelectedIndex = 1;
                if (comboOrder3.SelectedIndex.Equals(-1)) comboOrder3.SelectedIndex = 1;
                orderList.Add(this.comboOrder1);
                orderList.Add(this.comboOrder2);
                orderList.Add(this.comboOrder3);


                wherelist.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(Convert.ToInt32(this.timeIODateStart.Value.Replace("-", "")), Convert.ToInt32(this.timeIODateEnd.Value.Replace("-", "")))));

                wherelist.Add(new DictionaryEntry("IO", 1));
                wherelist.Add(new DictionaryEntry("COUNTMAN", comboCountMan.Text.Trim().Replace("'", "")));

                if (txtCode.Text.Length > 0)
                {
                    if (!txtIosection.Text.Equals("세부항목이 아닙니다! 조회만 가능합니다"))
                        wherelist.Add(new DictionaryEntry("CODE", Convert.ToInt32(txtCode.Text)));
                }


                _whereCondition = SQLStringBuilder.GetWhere(wherelist, SQLStringBuilder.AndOr.And);
                _orderCondition = SQLStringBuilder.GetOrder(orderList);

                // As in FillCashGubunEach, the shown query comes from wherelistsum, while the
                // stored fields come from wherelist. Here both lists hold the same conditions.
                string commandCashEach = SQLStringBuilder.GetSelectClause(this._selectAttribute, Constants.Cash.CASHGUBUNEACH, wherelistsum, orderList);

                if (txtIosection.Text.Equals("세부항목이 아닙니다! 조회만 가능합니다"))
                {
                    int secCode;
                    int.TryParse(txtCode.Text, out secCode);
                    string sTemp = string.Format("WHERE (SEC1 = {0} OR SEC2 = {0}  OR SEC3 = {0}) AND ", secCode);
                    // Unlike FillCashGubunEach, string.Replace substitutes every occurrence of
                    // WHERE in the command text, not just the first.
                    commandCashEach = commandCashEach.Replace("WHERE", sTemp);
                }

                _writeSearchString = commandCashEach;

                DataSet dataSetCashEach = IxveNix.Win.DataAccess.GetDataSet(commandCashEach);
                this.detail1DataGridView.DataSource = null;
                this.detail1DataGridView.DataSource = dataSetCashEach.Tables[0];

                if (dataSetCashEach.Tables[0].Rows.Count > 0)
                {
                    decimal dblSumMoney = Convert.ToDecimal(dataSetCashEach.Tables[0].Compute("Sum(MONEY)", ""));
                    this.txtTotal.Text = String.Format("{0:#,##0}", dblSumMoney);

                    decimal dblSumMoneyCount = Convert.ToDecimal(dataSetCashEach.Tables[0].Compute("Count(U)", ""));
                    this.txtTotalCount.Text = String.Format("{0:#,##0}", dblSumMoneyCount);
                }
                else
                {
                    this.txtTotal.Text = "";
                    this.txtTotalCount.Text = "";
                }

                // ApplyStyle and the summary-tab refresh run only after the new table has been
                // bound and the totals set.
                ApplyStyle();
                //시작 종료일 날짜 저장
                timeIODateStart.Tag = timeIODateStart.Value;
                timeIODateEnd.Tag = timeIODateEnd.Value;
                // The tab handler is called directly with null sender and event args, after the
                // date Tags above have been set.
                this.tabSummaryGrids_SelectedIndexChanged(null, null);

                //각 사람별 통합자료
                if (chkGbn.Checked)
                {
                    // With chkGbn checked, both per-person summary fills run after the main grid
                    // and totals are done.
                    FillSumByCash();
                    FillSumByTong();
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
                // do nothing.
            }

        }

        /// <summary>
        /// Builds the query by hand from one condition list and the three sort combos. The list
        /// holds the dates, IO, slip, count fields, group-code restriction and offering type.
        /// Unlike the fill methods, it does not default empty sort combos, store the conditions or
        /// splice in a section match.
        /// </summary>
        private void ReFillCashGubunEach_No_Use()
        {
            try
            {
                string strError = string.Empty;
                
                StringBuilder commandCashEach = new StringBuilder();

                ArrayList alSetList = new ArrayList();
                ArrayList orderList = new ArrayList();

                alSetList.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(Convert.ToInt32(this.timeIODateStart.Value.Replace("-", "")), Convert.ToInt32(this.timeIODateEnd.Value.Replace("-", "")))));
                alSetList.Add(new DictionaryEntry("IO", 1));
                alSetList.Add(new DictionaryEntry("SLIP", txtSlip.Text.Replace("'", "")));
                alSetList.Add(new DictionaryEntry("COUNTMAN", comboCountMan.Text.Trim().Replace("'", "")));
                alSetList.Add(new DictionaryEntry("COUNTPART", comboCountPart.Text.Replace("'", "")));
                alSetList.Add(new DictionaryEntry("PART", comboPart.Text.Replace("'", "")));
                alSetList.Add(new DictionaryEntry("WEEKS", comboWeeks.Text.Replace("'", "")));

                if (_isExistGroupDonationCodeManage)
                {
                    string str = " CODE IN (SELECT CODE FROM GROUPDONATIONCODEMANAGE WHERE IO = 1 AND JANGBUGUBUN ='"
                        + Constants.Cash.CASHGUBUNBASIC + "' AND MENUGROUPINFOINFOIDX ='" + Constants.Login.GROUPNO + "' AND [YEAR] = '" + _cashYear + "')";
                    alSetList.Add(new DictionaryEntry("", str));
                }

                if (radioTotal.Checked)
                {
                    alSetList.Add(new DictionaryEntry("TOTALOFFERING", "종합"));
                }

                if (radioGeneral.Checked)
                {
                    alSetList.Add(new DictionaryEntry("TOTALOFFERING", "!종합"));
                }

                orderList.Add(this.comboOrder1);
                orderList.Add(this.comboOrder2);
                orderList.Add(this.comboOrder3);

                // The command is the SELECT list, the FROM source, the WHERE text, a blank line
                // and the ORDER text, each appended as its own line.
                commandCashEach.AppendLine(SQLStringBuilder.GetSelect(_selectAttribute));
                commandCashEach.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH);
                commandCashEach.AppendLine(SQLStringBuilder.GetWhere(alSetList, SQLStringBuilder.AndOr.And));
                commandCashEach.AppendLine("");
                commandCashEach.AppendLine(SQLStringBuilder.GetOrder(orderList));

                DataSet dataSetCashEach = IxveNix.Win.DataAccess.GetDataSet(commandCashEach.ToString());
                this.detail1DataGridView.DataSource = dataSetCashEach.Tables[0];

                if (dataSetCashEach.Tables[0].Rows.Count > 0)
                {
                    decimal dblSumMoney = Convert.ToDecimal(dataSetCashEach.Tables[0].Compute("Sum(MONEY)", ""));
                    this.txtTotal.Text = String.Format("{0:#,##0}", dblSumMoney);

                    decimal dblSumMoneyCount = Convert.ToDecimal(dataSetCashEach.Tables[0].Compute("Count(U)", ""));
                    this.txtTotalCount.Text = String.Format("{0:#,##0}", dblSumMoneyCount);
                }
                else
                {
                    this.txtTotal.Text = "";
                    this.txtTotalCount.Text = "";
                }

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
                // do nothing.
            }

        }
        
        /// <summary>
        /// Re-runs the stored search from _whereCondition and _orderCondition instead of reading
        /// the filter controls, so filter edits made since then have no effect. Because the stored
        /// condition came from wherelist, the wherelistsum-only filters and the SEC splice are not
        /// applied here.
        /// </summary>
        private void ReFillCashGubunEach()
        {
            try
            {
                string strError = string.Empty;

                StringBuilder commandCashEach = new StringBuilder();

                ArrayList alSetList = new ArrayList();
                ArrayList orderList = new ArrayList();

                commandCashEach.AppendLine(SQLStringBuilder.GetSelect(_selectAttribute));
                commandCashEach.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH);
                commandCashEach.AppendLine(_whereCondition);
                commandCashEach.AppendLine(_orderCondition);

                // Two date strings from DimodeDate are passed to the history log together with the
                // SQL text.
                string dateDef = IxveNix.Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10();
                string recVal = IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType5();

                ArrayList searchlist = new ArrayList();
                // The history log receives a single fixed entry keyed -1 rather than the filter
                // values.
                searchlist.Add(new DictionaryEntry("-1", "없음"));

                // The history entry is written before the query runs, under the label passed as
                // the third argument.
                IxveNix.Win.DataAccess.WriteHistoryCash(commandCashEach.ToString(), this.Name, "재검색", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, searchlist, dateDef, recVal);

                DataSet dataSetCashEach = IxveNix.Win.DataAccess.GetDataSet(commandCashEach.ToString());
                // The grid is rebound and the totals recomputed the same way as in
                // FillCashGubunEach.
                this.detail1DataGridView.DataSource = dataSetCashEach.Tables[0];

                if (dataSetCashEach.Tables[0].Rows.Count > 0)
                {
                    decimal dblSumMoney = Convert.ToDecimal(dataSetCashEach.Tables[0].Compute("Sum(MONEY)", ""));
                    this.txtTotal.Text = String.Format("{0:#,##0}", dblSumMoney);

                    decimal dblSumMoneyCount = Convert.ToDecimal(dataSetCashEach.Tables[0].Compute("Count(U)", ""));
                    this.txtTotalCount.Text = String.Format("{0:#,##0}", dblSumMoneyCount);
                }
                else
                {
                    this.txtTotal.Text = "";
                    this.txtTotalCount.Text = "";
                }

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
                // do nothing.
            }

        }

        /// <summary>
        /// Fills the filter and sort combos. The change handlers on comboYear, comboMonth and
        /// timeIODateStart are detached while lists and defaults are set and reattached afterwards,
        /// so setting these defaults does not run those handlers. There is no catch here, so an
        /// exception reaches the caller.
        /// </summary>
        private void FillComboBox()
        {
            try
            {
                comboYear.SelectedIndexChanged -= comboYear_SelectedIndexChanged;
                DefineLists.FillYears(ref this.comboYear); //년도
                this.comboYear.Text = Constants.Cash.CASHTHISYEAR;
                comboYear.SelectedIndexChanged += comboYear_SelectedIndexChanged;

                CashCode.FillCountMan(ref this.comboCountMan);
                DefineLists.FillWorship(ref this.comboPart);

                //최근(H)등록 순으로 정렬시키고 첫번째 부터 정렬
                CashCode.FillCashOrderListType1(ref this.comboOrder1);
                // The three sort combos get the same list, with default indices 2, 1 and 0.
                this.comboOrder1.SelectedIndex = 2;

                CashCode.FillCashOrderListType1(ref this.comboOrder2);
                this.comboOrder2.SelectedIndex = 1;

                CashCode.FillCashOrderListType1(ref this.comboOrder3);
                this.comboOrder3.SelectedIndex = 0;

                this.timeIODateStart.ValueChanged -= timeIODateStart_ValueChanged;
                this.comboMonth.SelectedIndexChanged -= cboMonth_SelectedIndexChanged;
                DefineLists.FillBungi(ref this.comboMonth);
                this.comboMonth.SelectedItem = IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentMonthType1(); //주일 정보는 따로 찾습니다.
                this.comboMonth.SelectedIndexChanged += cboMonth_SelectedIndexChanged;
                this.timeIODateStart.ValueChanged += timeIODateStart_ValueChanged;

                DefineLists.FillWeeks(ref this.comboWeeks);
                CashCode.FillCountPart(ref this.comboCountPart);

                // The church combo and its label are shown and filled only for one C_ENV value and
                // hidden otherwise.
                if (LanroTec.C_ENV.Equals("ixlelix"))
                {
                    this.comboChurch.Visible = true;
                    this.lblChurch.Visible = true;
                    CashCode.FillChurch(ref this.comboChurch);
                }
                else
                {
                    this.comboChurch.Visible = false;
                    this.lblChurch.Visible = false;
                }

                // comboPrintType is cleared first, so calling this again does not duplicate its
                // two entries.
                this.comboPrintType.Items.Clear();
                this.comboPrintType.Items.Add("기본 양식");
                this.comboPrintType.Items.Add("추가 양식1");

                DefineLists.FillBankDef(ref this.cboOBankName);

                DefineLists.FillinCashCode(ref this.cboinCashCode);
                // cboinCashCode starts with no selection, so FillCashGubunEach adds no
                // cboinCashCode condition until an item is picked.
                this.cboinCashCode.SelectedIndex = -1;

            }
            finally
            {
                //do nothing.
            }
        }

        #region 정보 호출 이벤트

        /// <summary>
        /// Blanks the person detail labels and boxes; failures are reported, not rethrown.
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
                this.txtAge.Text = "";
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
                // do nothing.
            }
        }

        //개인초기화 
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
                txtCASHINCOMEOPTION1.Text = "";
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
                // do nothing.
            }
        }

        //항목초기화
        private void ClearCodeInformation()
        {
            try
            {
                // Editable combos get both SelectedIndex and Text reset, so no typed text is left
                // behind to feed the Text-based filters.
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
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
                // do nothing.
            }
        }

        //기타초기화
        private void ClearCodeEtc()
        {
            try
            {
                // comboCountMan is reset only for users with IS_CASHADMIN, and comboPart is kept
                // for one C_ENV value.
                if (Constants.Login.IS_CASHADMIN)
                {
                    this.comboCountMan.Text = "";
                    this.comboCountMan.SelectedIndex = -1;
                }

                this.comboWeeks.Text = "";
                this.comboCountPart.Text = "";

                if (!LanroTec.C_ENV.Equals("doorae"))
                {
                    this.comboPart.Text = "";
                    this.comboPart.SelectedIndex = -1;
                }

                this.comboWeeks.SelectedIndex = -1;
                this.comboCountPart.SelectedIndex = -1;

                // Unchecking chkNoId sends the name back as typed instead of as a %name% pattern
                // in the next FillCashGubunEach.
                this.chkNoId.Checked = false;

                this.cboinCashCode.SelectedIndex = -1;
                this.cboinCashCode.Text = string.Empty;

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
                // do nothing.
            }
        }

        //합계초기화.
        private void ClearToalInfo()
        {
            try
            {
                this.txtTotalCount.Text = "";
                this.txtTotal.Text = "";
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
                // do nothing.
            }
        }
        #endregion

        #region 컨트롤 이벤트

        //초기화 버튼 이벤트
        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {

                // Each Clear method catches and reports its own exceptions, so a failure in one
                // does not stop the later ones. The totals are cleared last.
                NumberEntered = false;
                ClearEtcInfo();
                ClearPersonInformation();
                ClearCodeInformation();
                ClearCodeEtc();
                ClearToalInfo();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
                // do nothing.
            }
        }

        #endregion

    }
}
