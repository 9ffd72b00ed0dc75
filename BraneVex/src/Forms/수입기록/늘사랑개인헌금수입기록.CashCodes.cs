/*
 * Partial class code for the personal offering income form: it styles the detail grid, queries
 * Constants.Cash.CASHGUBUNEACH through SQLStringBuilder, shows sum and count totals, fills the
 * search combos and clears groups of inputs. FillCashGubunEachInit and FillCashGubunEach turn
 * control values into DictionaryEntry lists, keep the built WHERE and ORDER text in
 * _whereCondition and _orderCondition, and bind the first result table to detail1DataGridView.
 * ReFillCashGubunEach runs those stored clauses again and writes a history record, so one of the
 * two Fill methods must run before it. ApplyStyle looks columns up by name, so the bound table
 * needs every column it names.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Security.Cryptography;
using System.Management;

using IxveNix.Win;

using Constants = BraneVex.Constants;
using IxveNix.Win.DimodeUtils;
namespace BraneVex.Forms.수입기록
{
    public partial class 늘사랑개인헌금수입기록 : DimodeBaseSDI
    {
        #region 스타일 적용
        // 스타일 적용
        private void ApplyStyle()
        {
            // Columns["name"] fails when the bound table lacks that column. The catch then reports
            // it through DisplayError, and the columns styled before that point keep their
            // settings.
            try
            {
                // Running position of the next shown column: each block below assigns it and then
                // increments it, so YEAR gets 0, IODATE1 gets 1, CODE gets 2, and so on in the
                // order written.
                int displayIndex = 0;
                this.detail1DataGridView.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(255, 224, 250, 255);
                this.detail1DataGridView.EnableHeadersVisualStyles = false;
                // Called before the column blocks, each of which sets Visible = true on the column
                // it styles.
                this.detail1DataGridView.ColumnsInvisibleAll();
                this.detail1DataGridView.SortDisable();
                this.detail1DataGridView.Columns["YEAR"].HeaderText = "년도";
                this.detail1DataGridView.Columns["YEAR"].Visible = true;
                this.detail1DataGridView.Columns["YEAR"].DisplayIndex = displayIndex;
                this.detail1DataGridView.Columns["YEAR"].Width = 40;
                displayIndex++;
                this.detail1DataGridView.Columns["IODATE1"].HeaderText = "날짜";
                this.detail1DataGridView.Columns["IODATE1"].Visible = true;
                this.detail1DataGridView.Columns["IODATE1"].DisplayIndex = displayIndex;
                this.detail1DataGridView.Columns["IODATE1"].Width = 60;
                displayIndex++;
                this.detail1DataGridView.Columns["CODE"].HeaderText = "CODE";
                this.detail1DataGridView.Columns["CODE"].Visible = true;
                this.detail1DataGridView.Columns["CODE"].DisplayIndex = displayIndex;
                this.detail1DataGridView.Columns["CODE"].Width = 50;
                displayIndex++;
                this.detail1DataGridView.Columns["IOSECTIONS"].HeaderText = "코드명칭";
                this.detail1DataGridView.Columns["IOSECTIONS"].Visible = true;
                this.detail1DataGridView.Columns["IOSECTIONS"].DisplayIndex = displayIndex;
                this.detail1DataGridView.Columns["IOSECTIONS"].Width = 100;
                displayIndex++;
                this.detail1DataGridView.Columns["IOSECTION"].HeaderText = "분류항목";
                this.detail1DataGridView.Columns["IOSECTION"].Visible = true;
                this.detail1DataGridView.Columns["IOSECTION"].DisplayIndex = displayIndex;
                this.detail1DataGridView.Columns["IOSECTION"].Width = 160;
                displayIndex++;
                this.detail1DataGridView.Columns["IOPERSID"].HeaderText = "ID";
                this.detail1DataGridView.Columns["IOPERSID"].Visible = true;
                this.detail1DataGridView.Columns["IOPERSID"].DisplayIndex = displayIndex;
                this.detail1DataGridView.Columns["IOPERSID"].Width = 50;
                displayIndex++;
                this.detail1DataGridView.Columns["IOPERS"].HeaderText = "이름";
                this.detail1DataGridView.Columns["IOPERS"].Visible = true;
                this.detail1DataGridView.Columns["IOPERS"].DisplayIndex = displayIndex;
                this.detail1DataGridView.Columns["IOPERS"].Width = 65;
                displayIndex++;
                this.detail1DataGridView.Columns["MONEY"].HeaderText = "금액";
                this.detail1DataGridView.Columns["MONEY"].Visible = true;
                this.detail1DataGridView.Columns["MONEY"].DisplayIndex = displayIndex;
                this.detail1DataGridView.Columns["MONEY"].Width = 80;
                displayIndex++;
                // The header text holds a line break, so the label takes two lines in a column
                // only 40 wide.
                this.detail1DataGridView.Columns["INCASHCODE"].HeaderText = "수입" + System.Environment.NewLine + "구분";
                this.detail1DataGridView.Columns["INCASHCODE"].Visible = true;
                this.detail1DataGridView.Columns["INCASHCODE"].DisplayIndex = displayIndex;
                this.detail1DataGridView.Columns["INCASHCODE"].Width = 40;
                displayIndex++;

                // Custom format with digit placeholders only: 1234567 shows as 1,234,567, 1234.5
                // as 1,234.5, and a zero amount shows as an empty cell.
                this.detail1DataGridView.Columns["MONEY"].DefaultCellStyle.Format = "###,###,###.##";
                this.detail1DataGridView.Columns["MONEY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                displayIndex++;

                this.detail1DataGridView.Columns["ETC"].HeaderText = "비고";
                this.detail1DataGridView.Columns["ETC"].Visible = true;
                this.detail1DataGridView.Columns["ETC"].DisplayIndex = displayIndex;
                this.detail1DataGridView.Columns["ETC"].Width = 80;
                displayIndex++;
                this.detail1DataGridView.Columns["PARTNER"].HeaderText = "배우자";
                this.detail1DataGridView.Columns["PARTNER"].Visible = true;
                this.detail1DataGridView.Columns["PARTNER"].DisplayIndex = displayIndex;
                this.detail1DataGridView.Columns["PARTNER"].Width = 70;
                displayIndex++;
                this.detail1DataGridView.Columns["PART"].HeaderText = "부";
                this.detail1DataGridView.Columns["PART"].Visible = true;
                this.detail1DataGridView.Columns["PART"].DisplayIndex = displayIndex;
                this.detail1DataGridView.Columns["PART"].Width = 30;
                displayIndex++;
                this.detail1DataGridView.Columns["COUNTMAN"].HeaderText = "계전자";
                this.detail1DataGridView.Columns["COUNTMAN"].Visible = true;
                this.detail1DataGridView.Columns["COUNTMAN"].DisplayIndex = displayIndex;
                this.detail1DataGridView.Columns["COUNTMAN"].Width = 60;
                displayIndex++;
                this.detail1DataGridView.Columns["WEEKS"].HeaderText = "주";
                this.detail1DataGridView.Columns["WEEKS"].Visible = true;
                this.detail1DataGridView.Columns["WEEKS"].DisplayIndex = displayIndex;
                this.detail1DataGridView.Columns["WEEKS"].Width = 30;
                displayIndex++;
                this.detail1DataGridView.Columns["COUNTPART"].HeaderText = "계전그룹";
                this.detail1DataGridView.Columns["COUNTPART"].Visible = true;
                this.detail1DataGridView.Columns["COUNTPART"].DisplayIndex = displayIndex;
                this.detail1DataGridView.Columns["COUNTPART"].Width = 60;
                displayIndex++;
                this.detail1DataGridView.Columns["TOTALOFFERING"].HeaderText = "종합";
                this.detail1DataGridView.Columns["TOTALOFFERING"].Visible = true;
                this.detail1DataGridView.Columns["TOTALOFFERING"].DisplayIndex = displayIndex;
                this.detail1DataGridView.Columns["TOTALOFFERING"].Width = 60;
                displayIndex++;
                // The bank column is last and widest at 260.
                this.detail1DataGridView.Columns["OBANKNAME"].HeaderText = "은행";
                this.detail1DataGridView.Columns["OBANKNAME"].Visible = true;
                this.detail1DataGridView.Columns["OBANKNAME"].DisplayIndex = displayIndex;
                this.detail1DataGridView.Columns["OBANKNAME"].Width = 260;
                displayIndex++;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }
        #endregion

        #region Fill...
        /// <summary>
        /// Loads the rows for the single day in timeIODateStart, with IO = 1 and the chosen count
        /// man, ordered by IOWRITEDATE. It also stores the clauses that ReFillCashGubunEach reuses.
        /// </summary>
        private void FillCashGubunEachInit()
        {
            try
            {
                string sCommand = string.Empty;

                ArrayList alWhere = new ArrayList();
                // A picker value in yyyy-MM-dd form loses its dashes and becomes a yyyyMMdd
                // integer. Text that is not all digits after that makes Convert.ToInt32 throw,
                // which the catch reports.
                alWhere.Add(new DictionaryEntry("IODATE1", Convert.ToInt32(this.timeIODateStart.Value.Replace("-", ""))));
                alWhere.Add(new DictionaryEntry("IO", 1));
                // The count man is always added, trimmed, even when the combo text is empty.
                alWhere.Add(new DictionaryEntry("COUNTMAN", comboCountMan.Text.Trim()));

                ArrayList alOrder = new ArrayList();
                // An order entry with an empty value sorts on IOWRITEDATE.
                alOrder.Add(new DictionaryEntry("IOWRITEDATE", ""));

                // These two fields hold the built WHERE and ORDER text for ReFillCashGubunEach.
                // The query below is built again from the lists rather than from these strings.
                _whereCondition = SQLStringBuilder.GetWhere(alWhere, SQLStringBuilder.AndOr.AND);
                _orderCondition = SQLStringBuilder.GetOrder(alOrder);

                sCommand = SQLStringBuilder.GetSelectClause(_selectAttribute, Constants.Cash.CASHGUBUNEACH, alWhere, alOrder);

                DataSet ds = DataAccess.GetDataSet(sCommand);
                // Binds the first table of the result; ApplyStyle expects its column names.
                this.detail1DataGridView.DataSource = ds.Tables[0];
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// Builds the full search from every filter control, runs it, binds the result and
        /// refreshes the sum and count boxes. It overwrites the stored clauses and the search text.
        /// </summary>
        private void FillCashGubunEach()
        {
            try
            {
                ArrayList alWhere = new ArrayList();
                ArrayList alFormObject = new ArrayList();

                // The date filter is a DictionaryEntry holding another DictionaryEntry (start,
                // end), both yyyyMMdd integers taken from the two pickers.
                alWhere.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(Convert.ToInt32(this.timeIODateStart.Value.Replace("-", "")), Convert.ToInt32(this.timeIODateEnd.Value.Replace("-", "")))));
                alWhere.Add(new DictionaryEntry("IO", 1));
                // 코드번호
                if (this.txtCode.Text.Length > 0)
                {
                    // Non-numeric code text makes Convert.ToInt32 throw and ends the search in the
                    // catch; the ID field below behaves the same way.
                    alWhere.Add(new DictionaryEntry("CODE", Convert.ToInt32(this.txtCode.Text)));
                }
                // 고유번호
                if (this.txtId.Text.Length > 0)
                {
                    alWhere.Add(new DictionaryEntry("IOPERSID", Convert.ToInt32(this.txtId.Text)));
                }
                // 무연, 유연
                if (this.chkNoId.Checked)
                {
                    // With chkNoId checked, a non-empty name becomes a %name% pattern and an empty
                    // name adds nothing. Unchecked, the exact name is always added, even when
                    // empty. Single quotes are stripped in both cases.
                    if (this.txtName.Text.Length > 0)
                    {
                        alWhere.Add(new DictionaryEntry("IOPERS", '%' + this.txtName.Text.Replace("'", "") + '%'));
                    }
                }
                else
                {
                    alWhere.Add(new DictionaryEntry("IOPERS", this.txtName.Text.Replace("'", "")));
                }
                // Slip, count man, count group, part and week are added whatever their text,
                // unlike code, ID, money and the other optional filters.
                alWhere.Add(new DictionaryEntry("SLIP", this.txtSlip.Text));
                alWhere.Add(new DictionaryEntry("COUNTMAN", comboCountMan.Text.Trim()));
                alWhere.Add(new DictionaryEntry("COUNTPART", comboCountPart.Text));
                alWhere.Add(new DictionaryEntry("PART", comboPart.Text));
                alWhere.Add(new DictionaryEntry("WEEKS", comboWeeks.Text));

                if (!this.txtMoney.Text.Equals(""))
                {
                    // Thousands separators are removed before parsing, so "1,500,000" becomes
                    // 1500000m. Other non-numeric text makes Convert.ToDecimal throw.
                    alWhere.Add(new DictionaryEntry("MONEY", Convert.ToDecimal(this.txtMoney.Text.Replace(",", "").ToString())));
                }
                if (this.txtEtc.Text.Length > 0) alWhere.Add(new DictionaryEntry("ETC", '%' + this.txtEtc.Text.Replace("'", "") + '%'));
                // radioTotal adds the value "종합" and radioGeneral adds "!종합". With neither
                // checked, no TOTALOFFERING filter is added.
                if (this.radioTotal.Checked)
                {
                    alWhere.Add(new DictionaryEntry("TOTALOFFERING", "종합"));
                }

                if (this.radioGeneral.Checked)
                {
                    alWhere.Add(new DictionaryEntry("TOTALOFFERING", "!종합"));
                }

                if (!this.cboOBankName.Text.Trim().Equals(""))
                {
                    alWhere.Add(new DictionaryEntry("OBANKNAME", this.cboOBankName.Text));
                }

                // The income code filter needs both a selected item and non-empty text.
                // FillComboBox and ClearCodeEtc set the index to -1, which leaves this filter off.
                if (this.cboinCashCode.SelectedIndex > -1)
                {
                    if (!this.cboinCashCode.Text.Equals(""))
                    {
                        alWhere.Add(new DictionaryEntry("INCASHCODE", this.cboinCashCode.Text));
                    }
                }

                // Any sort combo with no selection falls back to index 1, so all three give
                // GetOrder a selected item.
                if (comboOrder1.SelectedIndex.Equals(-1)) comboOrder1.SelectedIndex = 1;
                if (comboOrder2.SelectedIndex.Equals(-1)) comboOrder2.SelectedIndex = 1;
                if (comboOrder3.SelectedIndex.Equals(-1)) comboOrder3.SelectedIndex = 1;

                alFormObject.Add(comboOrder1);
                alFormObject.Add(comboOrder2);
                alFormObject.Add(comboOrder3);

                _whereCondition = SQLStringBuilder.GetWhere(alWhere, SQLStringBuilder.AndOr.AND);
                // Here the order list holds the three combo controls themselves, not
                // DictionaryEntry pairs as in FillCashGubunEachInit.
                _orderCondition = SQLStringBuilder.GetOrder(alFormObject);

                string sCommand = SQLStringBuilder.GetSelectClause(_selectAttribute, Constants.Cash.CASHGUBUNEACH, alWhere, alFormObject);
                // Keeps the complete SQL text of this search in a field.
                _writeSearchString = sCommand;

                DataSet ds = DataAccess.GetDataSet(sCommand);
                // Clearing DataSource first makes the grid bind again to the new table.
                this.detail1DataGridView.DataSource = null;
                this.detail1DataGridView.DataSource = ds.Tables[0];

                // The totals are computed only when rows exist. Sum over no rows gives DBNull, and
                // Convert.ToDecimal throws on DBNull.
                if (ds.Tables[0].Rows.Count > 0)
                {
                    decimal totalAmount = Convert.ToDecimal(ds.Tables[0].Compute("Sum(MONEY)", ""));
                    // Group separators with no decimals: 1500000 shows as 1,500,000 and 0 as 0.
                    this.txtTotal.Text = String.Format("{0:#,##0}", totalAmount);

                    // The row total comes from Count over column U, shown in the same format.
                    decimal totalCount = Convert.ToDecimal(ds.Tables[0].Compute("Count(U)", ""));
                    this.txtTotalCount.Text = String.Format("{0:#,##0}", totalCount);
                }
                else
                {
                    // With no rows, both total boxes are emptied instead of showing zero.
                    this.txtTotal.Text = "";
                    this.txtTotalCount.Text = "";
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// Builds a narrower query than FillCashGubunEach: date range, IO, slip, count man, count
        /// group, part, week and the total/general radio only. The clauses go straight into a
        /// StringBuilder, and the stored fields are left unchanged.
        /// </summary>
        private void ReFillCashGubunEach_No_Use()
        {
            try
            {
                string sCommand = string.Empty;
                StringBuilder sb = new StringBuilder();
                ArrayList alWhere = new ArrayList();
                ArrayList alFormObject = new ArrayList();

                alWhere.Add(new DictionaryEntry("IODATE1", new DictionaryEntry(Convert.ToInt32(this.timeIODateStart.Value.Replace("-", "")), Convert.ToInt32(this.timeIODateEnd.Value.Replace("-", "")))));
                alWhere.Add(new DictionaryEntry("IO", 1));
                alWhere.Add(new DictionaryEntry("SLIP", this.txtSlip.Text));
                alWhere.Add(new DictionaryEntry("COUNTMAN", comboCountMan.Text.Trim()));
                alWhere.Add(new DictionaryEntry("COUNTPART", comboCountPart.Text));
                alWhere.Add(new DictionaryEntry("PART", comboPart.Text));
                alWhere.Add(new DictionaryEntry("WEEKS", comboWeeks.Text));
                if (this.radioTotal.Checked)
                {
                    alWhere.Add(new DictionaryEntry("TOTALOFFERING", "종합"));
                }

                if (this.radioGeneral.Checked)
                {
                    alWhere.Add(new DictionaryEntry("TOTALOFFERING", "!종합"));
                }
                alFormObject.Add(comboOrder1);
                alFormObject.Add(comboOrder2);
                alFormObject.Add(comboOrder3);

                // AppendLine puts each clause on its own line, so the SELECT, FROM, WHERE and
                // ORDER parts stay separated by line breaks.
                sb.AppendLine(SQLStringBuilder.GetSelect(_selectAttribute));
                sb.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH);
                sb.AppendLine(SQLStringBuilder.GetWhere(alWhere, SQLStringBuilder.AndOr.AND));
                sb.AppendLine("");
                sb.AppendLine(SQLStringBuilder.GetOrder(alFormObject));

                DataSet ds = DataAccess.GetDataSet(sb.ToString());
                this.detail1DataGridView.DataSource = ds.Tables[0];

                if (ds.Tables[0].Rows.Count > 0)
                {
                    decimal totalAmount = Convert.ToDecimal(ds.Tables[0].Compute("Sum(MONEY)", ""));
                    this.txtTotal.Text = String.Format("{0:#,##0}", totalAmount);

                    decimal totalCount = Convert.ToDecimal(ds.Tables[0].Compute("Count(U)", ""));
                    this.txtTotalCount.Text = String.Format("{0:#,##0}", totalCount);
                }
                else
                {
                    this.txtTotal.Text = "";
                    this.txtTotalCount.Text = "";
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// Runs the query again from the stored _whereCondition and _orderCondition, without
        /// reading the filter controls. It records the query in the cash history before running it,
        /// then rebinds and totals.
        /// </summary>
        private void ReFillCashGubunEach()
        {
            try
            {
                string sCommand = string.Empty;
                StringBuilder sb = new StringBuilder();
                ArrayList alWhere = new ArrayList();
                ArrayList alFormObject = new ArrayList();

                #region Query Section
                sb.AppendLine(SQLStringBuilder.GetSelect(_selectAttribute));
                sb.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH);
                // This text comes from the last FillCashGubunEach or FillCashGubunEachInit call,
                // so edits made to the controls since then have no effect here.
                sb.AppendLine(_whereCondition);
                sb.AppendLine(_orderCondition);

                // Server date and local timestamp are both handed to the history record.
                string serverYMD = DimodeDate.GetServerYearMonthDay10();
                string dbWritedate = DimodeDate.GetCurrentDateTimeType5();

                ArrayList alFormObject1 = new ArrayList();
                // The parameter list given to the history record is a single entry with key "-1".
                alFormObject1.Add(new DictionaryEntry("-1", "없음"));

                // The history write comes before the query, so it is recorded even if the query
                // below fails.
                DataAccess.WriteHistoryCash(sb.ToString(), Name, "재검색", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, alFormObject1, serverYMD, dbWritedate);
                #endregion

                DataSet ds = DataAccess.GetDataSet(sb.ToString());
                // Unlike FillCashGubunEach, the grid is not set to null before rebinding.
                this.detail1DataGridView.DataSource = ds.Tables[0];

                if (ds.Tables[0].Rows.Count > 0)
                {
                    decimal totalAmount = Convert.ToDecimal(ds.Tables[0].Compute("Sum(MONEY)", ""));
                    this.txtTotal.Text = String.Format("{0:#,##0}", totalAmount);

                    decimal totalCount = Convert.ToDecimal(ds.Tables[0].Compute("Count(U)", ""));
                    this.txtTotalCount.Text = String.Format("{0:#,##0}", totalCount);
                }
                else
                {
                    this.txtTotal.Text = "";
                    this.txtTotalCount.Text = "";
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// 현재년도
        /// </summary>
        private void FillComboBox()
        {
            // This try has no catch, so a failure while filling combos goes to the caller.
            try
            {
                // The year handler is detached while the years are loaded and the current cash
                // year is set, so that setup does not run comboYear_SelectedIndexChanged; it is
                // attached again afterwards.
                this.comboYear.SelectedIndexChanged -= new System.EventHandler(this.comboYear_SelectedIndexChanged);
                DefineLists.FillYears(ref comboYear);
                this.comboYear.Text = Constants.Cash.CASHTHISYEAR;
                this.comboYear.SelectedIndexChanged += new System.EventHandler(this.comboYear_SelectedIndexChanged);

                CashCode.FillCountMan(ref comboCountMan);

                DefineLists.FillWorship(ref comboPart);

                CashCode.FillCashOrderListType1(ref comboOrder1);
                // Default sort keys are items 2, 1 and 0 of the same list, so each combo starts on
                // a different entry.
                comboOrder1.SelectedIndex = 2;
                CashCode.FillCashOrderListType1(ref comboOrder2);
                comboOrder2.SelectedIndex = 1;
                CashCode.FillCashOrderListType1(ref comboOrder3);
                comboOrder3.SelectedIndex = 0;

                // Both the start-date and month handlers are detached while the month list is
                // filled and the current month is selected, so neither handler runs during setup.
                // They are attached again in reverse order.
                this.timeIODateStart.ValueChanged -= new System.EventHandler(timeIODateStart_ValueChanged);
                this.comboMonth.SelectedIndexChanged -= new System.EventHandler(cboMonth_SelectedIndexChanged);
                DefineLists.FillBungi(ref comboMonth);
                this.comboMonth.SelectedItem = DimodeDate.GetCurrentMonthType1();
                this.comboMonth.SelectedIndexChanged += new System.EventHandler(cboMonth_SelectedIndexChanged);
                this.timeIODateStart.ValueChanged += new System.EventHandler(timeIODateStart_ValueChanged);

                DefineLists.FillWeeks(ref comboWeeks);

                CashCode.FillCountPart(ref comboCountPart);

                // The items are cleared first, so calling this again does not duplicate the two
                // print layouts.
                this.comboPrintType.Items.Clear();
                this.comboPrintType.Items.Add("기본 양식");
                this.comboPrintType.Items.Add("추가 양식1");

                DefineLists.FillBankDef(ref cboOBankName);

                DefineLists.FillinCashCode(ref cboinCashCode);
                // Starts with no income code selected, which keeps the INCASHCODE filter off until
                // the user picks one.
                this.cboinCashCode.SelectedIndex = -1;
            }
            finally { }
        }
        #endregion Fill...

        #region Clear...
        /// <summary>
        /// Empties the labels and address box that show details of the selected person.
        /// </summary>
        private void ClearEtcInfo()
        {
            try
            {
                this.lablId.Text = "";
                this.txtADDR.Text = "";
                this.lblBirth.Text = "";
                this.lblCvname.Text = "";
                this.lblPartner.Text = "";
                this.lblRange.Text = "";
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// Emptying these boxes removes the ID, money and ETC filters from the next
        /// FillCashGubunEach. With chkNoId unchecked, the name filter is still added, as an empty
        /// exact match.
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
                DisplayError(Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// Setting SelectedIndex to -1 and then Text to empty clears both the selection and any
        /// typed text. The code, slip and bank filters then drop out of the next search, except
        /// slip, which is always added.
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
                DisplayError(Name, ex.Message, ex);
            }
            finally { }
        }

        private void ClearCodeEtc()
        {
            try
            {
                // Only a cash admin gets the count man cleared; for other users the count man
                // stays and is still applied by FillCashGubunEach.
                if (Constants.Login.IS_CASHADMIN)
                {
                    comboCountMan.Text = "";
                    comboCountMan.SelectedIndex = -1;
                }
                this.comboPart.Text = "";
                this.comboWeeks.Text = "";
                this.comboPart.Text = "";
                this.comboCountPart.Text = "";

                this.comboPart.SelectedIndex = -1;
                this.comboWeeks.SelectedIndex = -1;
                this.comboPart.SelectedIndex = -1;
                this.comboCountPart.SelectedIndex = -1;

                // Unchecking chkNoId returns name search to exact match, and the income code
                // returns to no selection.
                this.chkNoId.Checked = false;
                this.cboinCashCode.SelectedIndex = -1;
                this.cboinCashCode.Text = string.Empty;
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// Empties both total boxes, as FillCashGubunEach does when a search returns no rows.
        /// </summary>
        private void ClearToalInfo()
        {
            try
            {
                this.txtTotalCount.Text = "";
                this.txtTotal.Text = "";
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally { }
        }
        #endregion Clear...
    }
}
