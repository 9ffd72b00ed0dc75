/*
 * Searches the personal offering income records, shows them in the detail grid, and fills the
 * form's search combo boxes. A full search reads the filter controls into two condition lists. The
 * first list builds the SQL that is run and shown. The second list, a different subset that also
 * carries the church choice, is saved with the sort order in _whereCondition and _orderCondition.
 * ReFillCashGubunEach reuses those saved fragments instead of the controls, so it depends on an
 * earlier full search. Every search binds the grid and writes the money sum and row count into
 * txtTotal and txtTotalCount, blanking both when no rows return.
 */
namespace BraneVex.Forms.수입기록
{
    using System;
    using System.Collections;
    using System.Data;
    using System.Text;
    using System.Windows.Forms;
    using CodeVendor.Controls;
    using IxveNix.Win;
    using Constants = BraneVex.Constants;
    using static IxveNix.Win.Constants;
    using IxveNix.Win.CaldalixUtils;
    using static BraneVex.Constants;

    public partial class 개인헌금수입기록 : DimodeBaseSDI
    {
        // ------------------------------------------------------------------------------
        private void FillCashGubunEach()
        {
            // Runs the full search from every filter control. The condition list drives the query
            // shown now, while totalSaveCondition is turned into _whereCondition for a later
            // re-search. Any failure, such as non-numeric code, id or amount text reaching
            // Convert, lands in the catch.
            try
            {
                string tmpWeek = string.Empty;
                string tmpMonth = string.Empty;
                string str = string.Empty;

                ArrayList rangeIODate = new ArrayList();
                ArrayList condition = new ArrayList();
                ArrayList reArrangeComboBox = new ArrayList();
                ArrayList totalSaveCondition = new ArrayList();

                // The date range is stored as a nested pair of integers. Dashes are stripped from
                // each picker value so its digits parse with Convert.ToInt32; text that is not all
                // digits after that throws into the catch.
                condition.Add(new DictionaryEntry(
                    CashGubunAttribute1.IODATE1,
                    new DictionaryEntry(Convert.ToInt32(timeIODateStart.Value.Replace("-", "")), Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")))));
                condition.Add(new DictionaryEntry(CashGubunAttribute1.IO, 1));

                // The update-day filter is a raw SQL fragment under an empty key. Single quotes
                // are doubled so the value stays inside the literal, which is compared with the
                // yyyy-mm-dd text that style 23 of convert produces.
                if (TimeUpdate.Value != "")
                {
                    condition.Add(new DictionaryEntry("", "convert(nvarchar(10),updatedate,23) = '" + TimeUpdate.Value.Replace("'", "''") + "'"));
                } // if

                if (txtCode.Text.Length > 0)
                {
                    // While txtIosection shows the "not a detail item, lookup only" message, no
                    // CODE entry is added; the code is instead matched against SEC1, SEC2 and SEC3
                    // after the query text is built.
                    if (txtIosection.Text.Equals("세부항목이 아닙니다! 조회만 가능합니다") != true)
                        condition.Add(new DictionaryEntry(CashGubunAttribute1.CODE, Convert.ToInt32(txtCode.Text)));
                } // if

                if (txtId.Text.Length > 0)
                {
                    condition.Add(new DictionaryEntry(CashGubunAttribute1.IOPERSID, Convert.ToInt32(txtId.Text)));
                } // if

                // The cash id filter applies only when USECASHID is "Y" and the box is not empty.
                if (LanroTec.USECASHID.Equals("Y"))
                {
                    if (txtCashId.Text.Length > 0)
                    {
                        condition.Add(new DictionaryEntry(CashGubunAttribute1.IOPERSCASHID, Convert.ToInt32(txtCashId.Text)));
                    } // if
                }

                // With chkNoId checked, the name becomes a %name% pattern and is skipped when
                // blank. Unchecked, the name is always added as exact text, even when empty. In
                // both cases single quotes are removed rather than doubled.
                if (chkNoId.Checked)
                {
                    if (txtName.Text.Length > 0)
                        condition.Add(new DictionaryEntry(CashGubunAttribute1.IOPERS, '%' + txtName.Text.Replace("'", "") + '%'));
                }
                else
                {
                    condition.Add(new DictionaryEntry(CashGubunAttribute1.IOPERS, txtName.Text.Replace("'", "")));
                } // if

                if (txtPartner.Text.Length > 0)
                {
                    condition.Add(new DictionaryEntry(CashGubunAttribute1.PARTNER, '%' + txtPartner.Text.Replace("'", "") + '%'));
                } // if

                // chkRange adds a second IOPERS entry holding the level-3 area text, next to the
                // name entry added above.
                if (chkRange.Checked)
                {
                    condition.Add(new DictionaryEntry(CashGubunAttribute1.IOPERS, comboAreaLv3.Text.Replace("'", "")));
                }

                // These five entries are added whatever their text, blank included.
                condition.Add(new DictionaryEntry(CashGubunAttribute1.SLIP, txtSlip.Text));
                condition.Add(new DictionaryEntry(CashGubunAttribute1.COUNTMAN, comboCountMan.Text.Trim()));
                condition.Add(new DictionaryEntry(CashGubunAttribute1.COUNTPART, comboCountPart.Text));
                condition.Add(new DictionaryEntry(CashGubunAttribute1.PART, comboPart.Text));
                condition.Add(new DictionaryEntry(CashGubunAttribute1.WEEKS, comboWeeks.Text));

                // Thousands separators are removed before parsing, so "1,250,000" becomes
                // 1250000m; any other non-numeric text throws into the catch.
                if (txtMoney.Text.Equals("") != true)
                {
                    condition.Add(new DictionaryEntry(
                                          CashGubunAttribute1.MONEY,
                                          Convert.ToDecimal(txtMoney.Text.Replace(",", "").ToString()))
                                  );
                } // if

                if (txtEtc.Text.Length > 0)
                    condition.Add(new DictionaryEntry(CashGubunAttribute1.ETC, '%' + txtEtc.Text.Replace("'", "") + '%'));

                // radioTotal passes "종합" for TOTALOFFERING, and radioGeneral passes the same word
                // prefixed with !. If neither is checked, no TOTALOFFERING entry is added.
                if (radioTotal.Checked)
                {
                    condition.Add(new DictionaryEntry(CashGubunAttribute1.TOTALOFFERING, "종합"));
                }

                if (radioGeneral.Checked)
                {
                    condition.Add(new DictionaryEntry(CashGubunAttribute1.TOTALOFFERING, "!종합"));
                }

                // In the cs_manna and testdb environments the bank name is matched as a %name%
                // pattern with quotes stripped; elsewhere the combo text goes in unchanged.
                if (cboOBankName.Text.Trim().Equals("") != true)
                {
                    if (LanroTec.C_ENV.Equals("cs_manna") || LanroTec.C_ENV.Equals("testdb"))
                    {
                        condition.Add(new DictionaryEntry(CashGubunAttribute1.OBANKNAME, '%' + cboOBankName.Text.Replace("'", "") + '%'));
                    }
                    else
                    {
                        condition.Add(new DictionaryEntry(CashGubunAttribute1.OBANKNAME, cboOBankName.Text));
                    }
                }

                // INCASHCODE needs both a selected item and non-blank text. FillComboBox leaves
                // SelectedIndex at -1, so this filter stays off until the user picks an entry.
                if (cboinCashCode.SelectedIndex > -1)
                {
                    if (cboinCashCode.Text.Trim().Equals("") != true)
                    {
                        condition.Add(new DictionaryEntry(CashGubunAttribute1.INCASHCODE, cboinCashCode.Text));
                    }
                }

                if (chkCMS.Checked)
                {
                    condition.Add(new DictionaryEntry(CashGubunAttribute1.CMSTYPE, Church.TCMSB_GUBUN));
                }

                // The subquery limits CODE to the codes registered for this login group, the basic
                // cash ledger and _cashYear. It goes under an empty key as a raw SQL fragment and
                // is built identically for both condition lists.
                if (_isExistGroupDonationCodeManage)
                {
                    string groupDonationCodeCondition = " CODE IN (SELECT CODE FROM GROUPDONATIONCODEMANAGE WHERE IO = 1 AND JANGBUGUBUN ='" + Constants.Cash.CASHGUBUNBASIC + "' AND MENUGROUPINFOINFOIDX ='" + IxveNix.Win.Constants.Login.GROUPNO + "' AND [YEAR] = '" + this._cashYear + "')";

                    condition.Add(new DictionaryEntry("", groupDonationCodeCondition));
                }

                // Sorting SQL 
                if (comboOrder1.SelectedIndex.Equals(-1)) comboOrder1.SelectedIndex = 1;
                // Any sort combo without a selection is set to index 1 before GetOrder reads it,
                // which also changes what the user sees.
                if (comboOrder2.SelectedIndex.Equals(-1)) comboOrder2.SelectedIndex = 1;
                if (comboOrder3.SelectedIndex.Equals(-1)) comboOrder3.SelectedIndex = 1;

                reArrangeComboBox.Add(comboOrder1);
                reArrangeComboBox.Add(comboOrder2);
                reArrangeComboBox.Add(comboOrder3);
                // End Sorting

                totalSaveCondition.Add(
                    new DictionaryEntry(
                        CashGubunAttribute1.IODATE1,
                        new DictionaryEntry(Convert.ToInt32(timeIODateStart.Value.Replace("-", "")), Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")))));

                // totalSaveCondition repeats the date range, IO, counter and the code, id, cash id
                // and name rules above. It leaves out the update day, slip, partner, area, money,
                // remarks, offering type, bank, income code, CMS and office filters.
                totalSaveCondition.Add(new DictionaryEntry(CashGubunAttribute1.IO, 1));
                totalSaveCondition.Add(new DictionaryEntry(CashGubunAttribute1.COUNTMAN, comboCountMan.Text.Trim()));

                if (txtCode.Text.Length > 0)
                {
                    if (txtIosection.Text.Equals("세부항목이 아닙니다! 조회만 가능합니다") != true)
                        totalSaveCondition.Add(new DictionaryEntry(CashGubunAttribute1.CODE, Convert.ToInt32(txtCode.Text)));
                } // if

                if (txtId.Text.Length > 0)
                {
                    totalSaveCondition.Add(new DictionaryEntry(CashGubunAttribute1.IOPERSID, Convert.ToInt32(txtId.Text)));
                } // if

                if (LanroTec.USECASHID.Equals("Y"))
                    if (txtCashId.Text.Length > 0)
                    {
                        totalSaveCondition.Add(new DictionaryEntry(CashGubunAttribute1.IOPERSCASHID, Convert.ToInt32(txtCashId.Text)));
                    } // if

                if (chkNoId.Checked)
                {
                    if (txtName.Text.Length > 0)
                        totalSaveCondition.Add(new DictionaryEntry(CashGubunAttribute1.IOPERS, '%' + txtName.Text.Replace("'", "") + '%'));
                }
                else
                {
                    totalSaveCondition.Add(new DictionaryEntry(CashGubunAttribute1.IOPERS, txtName.Text.Replace("'", "")));
                } // if

                totalSaveCondition.Add(new DictionaryEntry(CashGubunAttribute1.COUNTPART, this.comboCountPart.Text));
                totalSaveCondition.Add(new DictionaryEntry(CashGubunAttribute1.PART, this.comboPart.Text));
                totalSaveCondition.Add(new DictionaryEntry(CashGubunAttribute1.WEEKS, this.comboWeeks.Text));

                // CHURCHCODE uses the selected item's key only when a non-blank church is chosen,
                // while CHURCH carries the combo text in every case. Neither entry reaches the
                // query run here, only the saved _whereCondition.
                if (comboChurch.SelectedIndex > -1)
                {
                    if (comboChurch.Text.Equals("") != true)
                    {
                        totalSaveCondition.Add(new DictionaryEntry(CashGubunAttribute1.CHURCHCODE, this.comboChurch.SelectedItemKey.ToString()));
                    }
                }

                totalSaveCondition.Add(new DictionaryEntry(CashGubunAttribute1.CHURCH, comboChurch.Text));

                if (_isExistGroupDonationCodeManage)
                {
                    string groupDonationCodeCondition = " CODE IN (SELECT CODE FROM GROUPDONATIONCODEMANAGE WHERE IO = 1 AND JANGBUGUBUN ='" + Constants.Cash.CASHGUBUNBASIC + "' AND MENUGROUPINFOINFOIDX ='" + IxveNix.Win.Constants.Login.GROUPNO + "' AND [YEAR] = '" + this._cashYear + "')";

                    totalSaveCondition.Add(new DictionaryEntry("", groupDonationCodeCondition));
                }

                // Only for slc is the office key added, and it goes into condition after
                // totalSaveCondition is complete. It therefore filters this search but is not
                // saved for a re-search.
                if (LanroTec.C_ENV.Equals("slc"))
                {
                    if (this.cboOffName.SelectedIndex > -1)
                    {
                        if (this.cboOffName.Text.Equals("") != true)
                        {
                            condition.Add(new DictionaryEntry(CashGubunAttribute1.OFFCODE, Convert.ToInt32(cboOffName.SelectedItemKey.ToString())));
                        }
                    }
                }

                // Saved for ReFillCashGubunEach, which appends these two fragments directly after
                // its own SELECT and FROM.
                _whereCondition = SQLStringBuilder.GetWhere(totalSaveCondition, SQLStringBuilder.AndOr.And);
                _orderCondition = SQLStringBuilder.GetOrder(reArrangeComboBox);

                StringBuilder sbQuery = new StringBuilder();
                // The CASE maps cmstype codes 1, 2 and 3 to display labels, and every other value,
                // null included, to an empty string. The result is returned as a column named
                // cmstype.
                sbQuery.AppendLine(SQLStringBuilder.GetSelect(_selectAttribute));
                sbQuery.AppendLine(", CASE WHEN isnull(cmstype, '') = '1' THEN '하나' ");
                sbQuery.AppendLine("WHEN isnull(cmstype, '') = '2' THEN '국민' ");
                sbQuery.AppendLine("WHEN isnull(cmstype, '') = '3' THEN 'UBPAY' ");
                sbQuery.AppendLine("ELSE ''  ");
                sbQuery.AppendLine("END AS 'cmstype' ");

                // The swjeil environment reads CASHGUBUNEACHPERSON and every other environment
                // reads CASHGUBUNEACH; ReFillCashGubunEach makes the same choice.
                if (LanroTec.C_ENV.Equals("swjeil"))
                {
                    sbQuery.AppendLine(" FROM " + Cash.CASHGUBUNEACHPERSON);
                }
                else
                {
                    sbQuery.AppendLine(" FROM " + Cash.CASHGUBUNEACH);
                }

                sbQuery.AppendLine(SQLStringBuilder.GetWhere(condition, SQLStringBuilder.AndOr.And));
                sbQuery.AppendLine(SQLStringBuilder.GetOrder(reArrangeComboBox));
                _whereSelectLast = sbQuery.ToString();
                // For a non-detail item, the section test is prepended by text replacement. With
                // code 12, WHERE becomes "WHERE (SEC1 = 12 OR SEC2 = 12  OR SEC3 = 12) AND",
                // followed by the generated conditions. txtCode must parse as an integer here.
                if (txtIosection.Text.Equals("세부항목이 아닙니다! 조회만 가능합니다"))
                {
                    str = string.Format("WHERE (SEC1 = {0} OR SEC2 = {0}  OR SEC3 = {0}) AND ", Convert.ToInt32(txtCode.Text));
                    _whereSelectLast = _whereSelectLast.Replace("WHERE", str);
                }

                tmpMonth = CaldalixDate.GetServerYearMonthDay10();
                tmpWeek = CaldalixDate.GetCurrentDateTimeType5();

                ArrayList addList = new ArrayList();
                addList.Add(new DictionaryEntry("-1", ""));

                // The final SQL is written to the cash history together with the form name, the
                // action label "검색", the login user's id, pid and name, a one-entry list keyed
                // "-1", and the two server time strings. This happens before the query runs.
                DataAccess.WriteHistoryCash(
                    _whereSelectLast, this.Name, "검색", IxveNix.Win.Constants.Login.USERID, IxveNix.Win.Constants.Login.USERPID, IxveNix.Win.Constants.Login.USERNAME, addList, tmpMonth, tmpWeek);

                _writeSearchString = _whereSelectLast;

                // Only the first table of the returned DataSet is used.
                DataSet ds = DataAccess.GetDataSet(_whereSelectLast);

                // Clearing DataSource before the assignment makes the grid drop its old binding
                // and bind afresh to the new table.
                detail1DataGridView.DataSource = null;
                detail1DataGridView.DataSource = ds.Tables[0];

                // Compute sums the MONEY column and counts the non-null U values. The #,##0 format
                // adds separators and rounds, so 1234567.6 shows as 1,234,568. With no rows, both
                // boxes are blanked instead of showing zero.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    decimal totMoney = Convert.ToDecimal(ds.Tables[0].Compute("Sum(MONEY)", ""));
                    this.txtTotal.Text = string.Format("{0:#,##0}", totMoney);

                    decimal totCount = Convert.ToDecimal(ds.Tables[0].Compute("Count(U)", ""));
                    this.txtTotalCount.Text = string.Format("{0:#,##0}", totCount);
                }
                else
                {
                    this.txtTotal.Text = "";
                    this.txtTotalCount.Text = "";
                }
            }
            catch (Exception ex)
            {
                // The error is shown with the form name and the exception, and nothing is rethrown
                // to the caller.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            } // try
        } // FillCashGubunEach()

        // ------------------------------------------------------------------------------
        private void FillCashGubunEach_Telvevel()
        {
            // Runs a reduced search that filters only on date range, IO, counter and code. It
            // builds the query with GetSelectClause, then refreshes styling, the summary tab and,
            // when chkGbn is checked, FillSumByCash and FillSumByTong. It saves _whereCondition
            // and _orderCondition like the full search but writes no history entry.
            try
            {
                ArrayList rangeIODate = new ArrayList();
                ArrayList condition = new ArrayList();
                ArrayList reArrangeComboBox = new ArrayList();
                ArrayList totalSaveCondition = new ArrayList();

                condition.Add(new DictionaryEntry(
                                      CashGubunAttribute1.IODATE1,
                                      new DictionaryEntry(Convert.ToInt32(timeIODateStart.Value.Replace("-", "")), Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")))));
                condition.Add(new DictionaryEntry(CashGubunAttribute1.IO, 1));

                if (txtCode.Text.Length > 0)
                {
                    if (txtIosection.Text.Equals("세부항목이 아닙니다! 조회만 가능합니다") != true)
                        condition.Add(new DictionaryEntry(CashGubunAttribute1.CODE, Convert.ToInt32(txtCode.Text)));
                } // if

                condition.Add(new DictionaryEntry(CashGubunAttribute1.COUNTMAN, comboCountMan.Text.Trim()));

                // Sorting SQL 
                if (comboOrder1.SelectedIndex.Equals(-1)) comboOrder1.SelectedIndex = 1;
                if (comboOrder2.SelectedIndex.Equals(-1)) comboOrder2.SelectedIndex = 1;
                if (comboOrder3.SelectedIndex.Equals(-1)) comboOrder3.SelectedIndex = 1;

                reArrangeComboBox.Add(comboOrder1);
                reArrangeComboBox.Add(comboOrder2);
                reArrangeComboBox.Add(comboOrder3);
                // End Sorting

                totalSaveCondition.Add(new DictionaryEntry(CashGubunAttribute1.IODATE1, new DictionaryEntry(Convert.ToInt32(timeIODateStart.Value.Replace("-", "")), Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")))));
                totalSaveCondition.Add(new DictionaryEntry(CashGubunAttribute1.IO, 1));
                totalSaveCondition.Add(new DictionaryEntry(CashGubunAttribute1.COUNTMAN, comboCountMan.Text.Trim()));

                if (txtCode.Text.Length > 0)
                {
                    if (txtIosection.Text.Equals("세부항목이 아닙니다! 조회만 가능합니다") != true)
                        totalSaveCondition.Add(new DictionaryEntry(CashGubunAttribute1.CODE, Convert.ToInt32(txtCode.Text)));
                } // if

                _whereCondition = SQLStringBuilder.GetWhere(totalSaveCondition, SQLStringBuilder.AndOr.And);
                _orderCondition = SQLStringBuilder.GetOrder(reArrangeComboBox);

                // Common SQL
                string whereSelectLast = string.Empty;
                // GetSelectClause receives the select list, table, conditions and sort combos in
                // one call. This query has no cmstype label column and always reads CASHGUBUNEACH.
                whereSelectLast = SQLStringBuilder.GetSelectClause(_selectAttribute, Cash.CASHGUBUNEACH, condition, reArrangeComboBox);

                if (txtIosection.Text.Equals("세부항목이 아닙니다! 조회만 가능합니다"))
                {
                    var addSQL = string.Format("WHERE (SEC1 = {0} OR SEC2 = {0}  OR SEC3 = {0}) AND ", Convert.ToInt32(txtCode.Text));
                    whereSelectLast = whereSelectLast.Replace("WHERE", addSQL);
                }

                _writeSearchString = whereSelectLast;

                DataSet ds = DataAccess.GetDataSet(whereSelectLast);

                detail1DataGridView.DataSource = null;
                detail1DataGridView.DataSource = ds.Tables[0];

                if (ds.Tables[0].Rows.Count > 0)
                {
                    decimal totMoney = Convert.ToDecimal(ds.Tables[0].Compute("Sum(MONEY)", ""));
                    this.txtTotal.Text = string.Format("{0:#,##0}", totMoney);

                    decimal totCount = Convert.ToDecimal(ds.Tables[0].Compute("Count(U)", ""));
                    this.txtTotalCount.Text = string.Format("{0:#,##0}", totCount);
                }
                else
                {
                    this.txtTotal.Text = "";
                    this.txtTotalCount.Text = "";
                } // if

                // Styling and the summary refresh run only after the grid and totals are set, and
                // they are skipped entirely if an earlier step throws.
                this.ApplyStyle();

                // Each picker's Tag keeps the Value text of the range this search used.
                this.timeIODateStart.Tag = this.timeIODateStart.Value;
                this.timeIODateEnd.Tag = this.timeIODateEnd.Value;

                // The tab handler is called directly with a null sender and null args.
                this.tabSummaryGrids_SelectedIndexChanged(null, null);

                if (chkGbn.Checked)
                {
                    this.FillSumByCash();
                    this.FillSumByTong();
                } // if
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            } // try
        } // FillCashGubunEach_Telvevel()

        // ------------------------------------------------------------------------------
        private void ReFillCashGubunEach_No_Use()
        {
            try
            {
                // Re-runs a search from the current date, slip, counter, part, week, group-code
                // and offering-type controls, ignoring the saved _whereCondition. It leaves the
                // sort combos as they are, writes no history, and assigns the grid without
                // clearing it first.
                string groupDonationCodeCondition = string.Empty;
                StringBuilder strQuery = new StringBuilder();
                ArrayList condition = new ArrayList();
                ArrayList reArrangeComboBox = new ArrayList();

                condition.Add(new DictionaryEntry(CashGubunAttribute1.IODATE1, new DictionaryEntry(Convert.ToInt32(timeIODateStart.Value.Replace("-", "")), Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")))));
                condition.Add(new DictionaryEntry(CashGubunAttribute1.IO, 1));

                condition.Add(new DictionaryEntry(CashGubunAttribute1.SLIP, txtSlip.Text));
                condition.Add(new DictionaryEntry(CashGubunAttribute1.COUNTMAN, comboCountMan.Text.Trim()));
                condition.Add(new DictionaryEntry(CashGubunAttribute1.COUNTPART, comboCountPart.Text));
                condition.Add(new DictionaryEntry(CashGubunAttribute1.PART, comboPart.Text));
                condition.Add(new DictionaryEntry(CashGubunAttribute1.WEEKS, comboWeeks.Text));

                if (_isExistGroupDonationCodeManage)
                {
                    groupDonationCodeCondition = " CODE IN (SELECT CODE FROM GROUPDONATIONCODEMANAGE WHERE IO = 1 AND JANGBUGUBUN ='" + Constants.Cash.CASHGUBUNBASIC + "' AND MENUGROUPINFOINFOIDX ='" + IxveNix.Win.Constants.Login.GROUPNO + "' AND [YEAR] = '" + this._cashYear + "')";

                    condition.Add(new DictionaryEntry("", groupDonationCodeCondition));
                }

                if (radioTotal.Checked)
                {
                    condition.Add(new DictionaryEntry(CashGubunAttribute1.TOTALOFFERING, "종합"));
                }

                if (radioGeneral.Checked)
                {
                    condition.Add(new DictionaryEntry(CashGubunAttribute1.TOTALOFFERING, "!종합"));
                }

                // Sorting SQL 
                reArrangeComboBox.Add(comboOrder1);
                reArrangeComboBox.Add(comboOrder2);
                reArrangeComboBox.Add(comboOrder3);
                // End Sorting

                strQuery.AppendLine(SQLStringBuilder.GetSelect(_selectAttribute));
                // This query has no cmstype label column and always reads CASHGUBUNEACH.
                strQuery.AppendLine(" FROM " + Cash.CASHGUBUNEACH);
                strQuery.AppendLine(SQLStringBuilder.GetWhere(condition, SQLStringBuilder.AndOr.And));

                strQuery.AppendLine("");
                strQuery.AppendLine(SQLStringBuilder.GetOrder(reArrangeComboBox));

                DataSet ds = DataAccess.GetDataSet(strQuery.ToString());

                detail1DataGridView.DataSource = ds.Tables[0];

                if (ds.Tables[0].Rows.Count > 0)
                {
                    decimal totMoney = Convert.ToDecimal(ds.Tables[0].Compute("Sum(MONEY)", ""));
                    this.txtTotal.Text = string.Format("{0:#,##0}", totMoney);

                    decimal totCount = Convert.ToDecimal(ds.Tables[0].Compute("Count(U)", ""));
                    this.txtTotalCount.Text = string.Format("{0:#,##0}", totCount);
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
            } // try
        } // ReFillCashGubunEach_No_Use()

        /// <summary>
        /// Re-searches with the fragments saved by the last full search. _whereCondition and
        /// _orderCondition are appended verbatim after a fresh SELECT and FROM, so the control
        /// values at that earlier time decide the filter, not the current ones. It relies on
        /// FillCashGubunEach or FillCashGubunEach_Telvevel having set both fields.
        /// </summary>
        private void ReFillCashGubunEach()
        {
            try
            {
                string groupDonationCodeCondition = string.Empty;
                StringBuilder strQuery = new StringBuilder();

                ArrayList condition = new ArrayList();
                ArrayList reArrangeComboBox = new ArrayList();

                if (LanroTec.C_ENV.Equals("ksjungang"))
                {
                    condition.Add(new DictionaryEntry(CashGubunAttribute1.ETC1, SystemInformation.ComputerName));
                }

                strQuery.AppendLine(SQLStringBuilder.GetSelect(_selectAttribute));
                // Here only cmstype 1 gets a label; every other value, null included, becomes an
                // empty string.
                strQuery.AppendLine(", CASE WHEN isnull(cmstype, '') = '1' THEN '하나' ");
                strQuery.AppendLine("WHEN isnull(cmstype, '') <> '1' THEN '' ");
                strQuery.AppendLine("ELSE ''  ");
                strQuery.AppendLine("END AS 'cmstype' ");

                if (LanroTec.C_ENV.Equals("swjeil"))
                {
                    strQuery.AppendLine(" FROM " + Cash.CASHGUBUNEACHPERSON);
                }
                else
                {
                    strQuery.AppendLine(" FROM " + Cash.CASHGUBUNEACH);
                }

                strQuery.AppendLine(_whereCondition);

                // For ksjungang, rows are further limited to this computer's name in ETC1 and to
                // the current counter and count-part texts, with quotes doubled. These AND clauses
                // rely on _whereCondition supplying the WHERE clause.
                if (IxveNix.Win.Constants.LanroTec.C_ENV.Equals("ksjungang"))
                {
                    strQuery.AppendLine(" AND ETC1 = '" + System.Windows.Forms.SystemInformation.ComputerName + "' ");
                    if (comboCountMan.Text.Equals("") != true)
                    {
                        strQuery.AppendLine(" AND COUNTMAN = '" + comboCountMan.Text.Replace("'", "''") + "' ");
                    }

                    if (comboCountPart.Text.Equals("") != true)
                    {
                        strQuery.AppendLine(" AND COUNTPART = '" + comboCountPart.Text.Replace("'", "''") + "' ");
                    }
                }

                strQuery.AppendLine(_orderCondition);

                var runDate = CaldalixDate.GetServerYearMonthDay10();
                var runTime = CaldalixDate.GetCurrentDateTimeType5();

                ArrayList addList = new ArrayList();
                addList.Add(new DictionaryEntry("-1", "없음"));
                // The query is logged as "재검색", with "없음" as the list value, before it runs, using
                // the same history call as the full search.
                DataAccess.WriteHistoryCash(strQuery.ToString(), this.Name, "재검색", IxveNix.Win.Constants.Login.USERID, IxveNix.Win.Constants.Login.USERPID, IxveNix.Win.Constants.Login.USERNAME, addList, runDate, runTime);

                DataSet ds = DataAccess.GetDataSet(strQuery.ToString());

                // The grid is rebound here without clearing DataSource first.
                detail1DataGridView.DataSource = ds.Tables[0];

                if (ds.Tables[0].Rows.Count > 0)
                {
                    decimal totMoney = Convert.ToDecimal(ds.Tables[0].Compute("Sum(MONEY)", ""));
                    this.txtTotal.Text = string.Format("{0:#,##0}", totMoney);

                    decimal totCount = Convert.ToDecimal(ds.Tables[0].Compute("Count(U)", ""));
                    this.txtTotalCount.Text = string.Format("{0:#,##0}", totCount);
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
            } // try
        }

        /// <summary>
        /// Fills the year, counter, worship part, sort, month, week, count-part, church,
        /// print-type, bank and income-code lists and picks their starting values. It has no catch,
        /// so a failing fill reaches the caller and leaves the later combos unfilled.
        /// </summary>
        private void FillComboBox()
        {
            try
            {
                // The year handler is detached while the list is filled and CASHTHISYEAR is
                // selected, so that selection does not run comboYear_SelectedIndexChanged. It is
                // reattached right after.
                this.comboYear.SelectedIndexChanged -= new System.EventHandler(this.comboYear_SelectedIndexChanged);

                DefineLists.FillYears(ref comboYear);

                this.comboYear.Text = Constants.Cash.CASHTHISYEAR;

                this.comboYear.SelectedIndexChanged += new System.EventHandler(this.comboYear_SelectedIndexChanged);

                IxveNix.Win.CaldalixUtils.CashCode.FillCountMan(ref comboCountMan);

                IxveNix.Win.CaldalixUtils.DefineLists.FillWorship(ref comboPart);
                IxveNix.Win.CaldalixUtils.CashCode.FillCashOrderListType1(ref comboOrder1);
                // The default sort is item 2, then item 1, then item 0 across the three combos;
                // the searches reset any combo left at -1 to item 1.
                this.comboOrder1.SelectedIndex = 2;

                IxveNix.Win.CaldalixUtils.CashCode.FillCashOrderListType1(ref comboOrder2);
                this.comboOrder2.SelectedIndex = 1;

                IxveNix.Win.CaldalixUtils.CashCode.FillCashOrderListType1(ref comboOrder3);
                this.comboOrder3.SelectedIndex = 0;

                // Both the date and month handlers stay detached while the month list is filled
                // and the current month is picked, so neither runs during setup. They are
                // reattached in reverse order.
                this.timeIODateStart.ValueChanged -= new System.EventHandler(this.timeIODateStart_ValueChanged);
                this.comboMonth.SelectedIndexChanged -= new System.EventHandler(this.cboMonth_SelectedIndexChanged);

                DefineLists.FillBungi(ref this.comboMonth);
                this.comboMonth.SelectedItem = CaldalixDate.GetCurrentMonthType1();

                this.comboMonth.SelectedIndexChanged += new System.EventHandler(this.cboMonth_SelectedIndexChanged);
                this.timeIODateStart.ValueChanged += new System.EventHandler(this.timeIODateStart_ValueChanged);

                DefineLists.FillWeeks(ref this.comboWeeks);

                IxveNix.Win.CaldalixUtils.CashCode.FillCountPart(ref this.comboCountPart);

                // The church combo and its label are shown and filled only for spck; elsewhere
                // they are hidden and the combo is not filled here.
                if (LanroTec.C_ENV.Equals("spck"))
                {
                    this.comboChurch.Visible = true;
                    this.lblChurch.Visible = true;
                    IxveNix.Win.CaldalixUtils.CashCode.FillChurch(ref comboChurch);
                }
                else
                {
                    this.comboChurch.Visible = false;
                    this.lblChurch.Visible = false;
                }

                // The print type list is rebuilt with "기본 양식" at index 0 and "추가 양식1" at index 1.
                this.comboPrintType.Items.Clear();
                this.comboPrintType.Items.Add("기본 양식");
                this.comboPrintType.Items.Add("추가 양식1");

                DefineLists.FillBankDef(ref this.cboOBankName);
                DefineLists.FillinCashCode(ref this.cboinCashCode);

                // No income code is preselected, which keeps the INCASHCODE filter off in
                // FillCashGubunEach.
                this.cboinCashCode.SelectedIndex = -1;
            }
            finally
            {
            }
        } // FillComboBox()

    } // 개인헌금수입기록
} // namespace BraneVex.Forms.수입기록
