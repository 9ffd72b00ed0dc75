/*
 * Handles the budget and print side of the 재정수입기록 form: choosing an income code, showing budget
 * totals for it, picking a date span, saving view settings and building a report table from the
 * grid. A code choice in comboInputCode fills the code and name boxes from comboInputCodeSearch
 * and, when chkBudget is checked, runs FillBudget, which queries the database and writes four
 * totals into text boxes whose TextChanged handlers reformat them. The year and month combos and
 * the span-selection callback both set timeIODateStart and timeIODateEnd, and _cashYear is derived
 * from the start date for later use by PrintType7. Layout choices are read from the user's
 * registry profile by GetReistryInformation and written back by SetReistryInformation when the
 * form closes.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
using BraneVex.Forms.공통;
using FastReport;
using System.Drawing.Printing;
using CodeVendor.Controls;

namespace BraneVex.Forms.재정
{
    public partial class 재정수입기록 : DimodeBaseSDI
    {
        /// <summary>
        /// Runs whenever the income code selection changes, including when another handler clears
        /// it to -1; in that case the lookup is skipped but FillBudget may still run and clear the
        /// budget boxes.
        /// </summary>
        private void comboInputCode_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                string zeroCode = string.Empty;
                int detailIndex = -1;

                //세입일경우

                    if (comboInputCode.SelectedIndex > -1)
                    {
                        // Only a string SelectedValue is looked up; a value of any other type
                        // skips the search and leaves the code and name boxes as they were.
                        if (comboInputCode.SelectedValue.GetType() == typeof(string))
                        {
                            zeroCode = comboInputCode.SelectedValue.ToString();
                            // Walks the search combo's items in order and stops at the first item
                            // whose CODE equals the selected code and has HASCHILD "0".
                            for (int i = 0; i < comboInputCodeSearch.Items.Count; i++)
                            {
                                // The search combo's SelectedIndex follows the loop, so it ends on
                                // the matching item, or on the last item when the loop finds no
                                // match or never breaks.
                                comboInputCodeSearch.SelectedIndex = i;
                                DataRowView row = (DataRowView)comboInputCodeSearch.Items[i];
                                // CODE is trimmed before comparing, so padded codes in the search
                                // list still match the selected value.
                                if (zeroCode.Equals(row.Row["CODE"].ToString().Trim()))
                                {
                                    // A matching item whose HASCHILD is not "0" fills nothing and
                                    // the loop goes on, so the boxes keep what earlier iterations
                                    // wrote.
                                    if (row.Row["HASCHILD"].ToString().Equals("0"))
                                    {
                                        detailIndex = i;
                                        this.txtCode.Text = row.Row["CODE"].ToString();
                                        this.txtIosection.Text = row.Row["FULLNAME"].ToString();
                                        break;
                                    }
                                }
                                else
                                {
                                    // Written for every non-matching item, so before a match is
                                    // found the code box holds the selected code and the name box
                                    // holds the fixed message; e.g. with items A, B, C and a leaf
                                    // B, A writes the message and B then overwrites it with B's
                                    // code and full name.
                                    this.txtCode.Text = zeroCode;                                    
                                    txtIosection.Text = "세부항목이 아닙니다!";
                                }
                            }

                        }
                    }

                // Budget totals are refreshed after the code boxes are set, because FillBudget
                // reads the same selected combo row.
                if (chkBudget.Checked)
                {
                    // 예산집행 출력
                    FillBudget();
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
        /// Opens the dropdown on a single click only when the environment constant equals the value
        /// compared here; otherwise a click behaves as usual.
        /// </summary>
        private void comboInputCode_Click(object sender, EventArgs e)
        {
            if (IxveNix.Win.Constants.LanroTec.C_ENV.Equals("djfgc"))
            {
                comboInputCode.DroppedDown = true;
            }
        }

        /// <summary>
        /// A double-click always opens the dropdown, whatever the environment constant is.
        /// </summary>
        private void comboInputCode_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            comboInputCode.DroppedDown = true;
        }



        /// <summary>
        /// Restores the radio choice, the three sort-order combos and the budget checkbox from the
        /// DETAILINPUT section of the user's registry profile.
        /// </summary>
        private void GetReistryInformation()
        {
            try
            {
                string radioCheck = IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME,
                                "DETAILINPUT", "RADIOSELECT");
                // Only "1" and "2" select a radio button; any other stored value leaves the
                // designer default in place.
                if (radioCheck.Equals("1")) this.radioMoney.Checked = true;
                if (radioCheck.Equals("2")) this.radioEtc.Checked = true;

                // An order index is applied only when a value is stored; Convert.ToInt32 throws on
                // non-numeric text and an out-of-range index throws from the combo, and either is
                // reported through DisplayError, leaving the settings that follow unread.
                if (!IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME,
                            "DETAILINPUT", "ORDERINDEX1").Equals(""))
                    this.comboOrder1.SelectedIndex = Convert.ToInt32(IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME,
                                    "DETAILINPUT", "ORDERINDEX1"));
                if (!IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME,
                            "DETAILINPUT", "ORDERINDEX2").Equals(""))
                    this.comboOrder2.SelectedIndex = Convert.ToInt32(IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME,
                                    "DETAILINPUT", "ORDERINDEX2"));
                if (!IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME,
                            "DETAILINPUT", "ORDERINDEX3").Equals(""))
                    this.comboOrder3.SelectedIndex = Convert.ToInt32(IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME,
                                    "DETAILINPUT", "ORDERINDEX3"));

                // The budget checkbox is only ever set to checked here; a stored "0" or an empty
                // value leaves it as designed.
                string isBudget = IxveNix.Win.DimodeUtils.DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME,
                                "DETAILINPUT", "BUDGET");
                if (isBudget.Equals("1")) this.chkBudget.Checked = true;                
                
            }
            catch (Exception EX)
            {
                this.DisplayError(this.Name, EX.Message, EX);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 자신의 레지스트리(프로파일)에 저장하여
        /// 개별적으로 프로퍼티 창처럼 설정할 수 있습니다.
        /// </summary>
        private void SetReistryInformation()
        {
            // If neither radio button is checked, RADIOSELECT is not written and the previously
            // stored value remains.
            try
            {
                if (radioMoney.Checked)                
                    IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "DETAILINPUT", "RADIOSELECT", "1");
                if (radioEtc.Checked) 
                    IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "DETAILINPUT", "RADIOSELECT", "2");

                // Indexes are stored as text, and an unselected combo stores "-1", which
                // GetReistryInformation later passes back to SelectedIndex.
                IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "DETAILINPUT", "ORDERINDEX1", this.comboOrder1.SelectedIndex.ToString());
                IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "DETAILINPUT", "ORDERINDEX2", this.comboOrder2.SelectedIndex.ToString());
                IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "DETAILINPUT", "ORDERINDEX3", this.comboOrder3.SelectedIndex.ToString());

                // BUDGET is always written, so unchecking the box clears a previously saved "1".
                if (chkBudget.Checked)
                    IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "DETAILINPUT", "BUDGET", "1");
                else
                    IxveNix.Win.DimodeUtils.DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "DETAILINPUT", "BUDGET", "0");

            }
            catch (Exception EX)
            {
                this.DisplayError(this.Name, EX.Message, EX);
            }
            finally
            {
            }
        }


        /// <summary>
        /// 닫기.
        /// </summary>
        private void 재정수입기록_FormClosed(object sender, FormClosedEventArgs e)
        {            
            // The span-selection form is an MDI child of the parent, not of this form, so it is
            // closed explicitly and does not outlive this form.
            if (_frmSpanSelect != null)
            {
                _frmSpanSelect.Close();
            }
            // Settings are saved last, after the span form is closed, so a failure while saving
            // does not leave that form open.
            SetReistryInformation();
        }

        /// <summary>
        /// Recomputes the date span from the chosen year and month, resets the income code, and
        /// refreshes _cashYear.
        /// </summary>
        private void cboYear_SelectedIndexChanged_1(object sender, EventArgs e)
        {
            try
            {
                // A span is built only when both a year and a month are selected; otherwise the
                // existing dates are kept.
                if ((this.cboYear.SelectedIndex > -1) && (this.cboMonth.SelectedIndex > -1))
                {

                    // The month is passed as SelectedIndex + 1, so index 0 is month 1; the helper
                    // writes the computed start and end dates back through the two ref arguments.
                    IxveNix.Win.DimodeUtils.DimodeDate.MakeDayFromTo8(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN,
                                Constants.Cash.CASHGUBUNBASIC,
                                this.cboYear.Text,
                                this.cboMonth.SelectedIndex + 1,
                                Constants.Cash.CASHDAY,
                                Constants.Cash.INPUTMETHOD,
                                ref this.timeIODateStart,
                                ref this.timeIODateEnd);
                    // Clearing the code selection can raise comboInputCode_SelectedValueChanged,
                    // which then skips its lookup and, if budget display is on, lets FillBudget
                    // clear the totals and return for lack of a selected row.
                    comboInputCode.SelectedIndex = -1;
                    this.txtCode.Text = "";
                    this.txtIosection.Text = "";
                }
                // _cashYear is recomputed from the start date even when no new span was built, and
                // PrintType7 uses it to choose both the start day and the year filter.
                _cashYear = IxveNix.Win.DimodeUtils.DimodeDate.GetCashYear(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN,
                            Constants.Cash.CASHGUBUNBASIC,
                            timeIODateStart.Value,
                            Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
                
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Opens a fresh span-selection form below the start date picker, and its callback writes
        /// the chosen dates back here.
        /// </summary>
        private void btnDaySelect_Click(object sender, EventArgs e)
        {
            try
            {
                // Any earlier instance is closed first, so only the latest form can send dates
                // through CallBackSelectDay.
                if (_frmSpanSelect != null)
                {
                    _frmSpanSelect.Close();
                }

                // The callback is attached before Show so that a selection made right away is not
                // lost.
                _frmSpanSelect = new 기간선택();
                _frmSpanSelect.FormSendEvent += new BraneVex.Forms.공통.기간선택.FormSendDataHandler(CallBackSelectDay);
                _frmSpanSelect.MdiParent = this.ParentForm;
                _frmSpanSelect.StartPosition = FormStartPosition.Manual;
                // Placed at the start date picker's position shifted 70 pixels down; StartPosition
                // Manual is what makes the form honour this Location.
                _frmSpanSelect.Location = new Point(timeIODateStart.Location.X,
                                                timeIODateStart.Location.Y + 
                                                70);
                _frmSpanSelect.Show();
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
        /// Receives the two date strings from the span form and assigns them to the start and end
        /// pickers.
        /// </summary>
        private void CallBackSelectDay(string day1, string day2)
        {
            try
            {
                // Both dates must be non-empty; if either is empty, neither picker changes.
                if ((!day1.Equals("")) && (!day2.Equals("")))
                {
                    this.timeIODateStart.Value = day1;
                    this.timeIODateEnd.Value = day2;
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
        /// Computes and shows four budget figures for the selected income code and year: an IO = 1
        /// money sum, an IO = 1 BEFORE sum, their difference and the percentage of one to the
        /// other.
        /// </summary>
        private void FillBudget()
        {
            try
            {
                // Returns before clearing anything, so with budget display off the boxes keep
                // their old, hidden values.
                if (!chkBudget.Checked) return;

                // The boxes are cleared first, so an early return below leaves them empty, and
                // txtPercent stays empty when BEFORE is zero.
                this.txtHeap.Text = "";
                this.txtBefore.Text = "";
                this.txtDifference.Text = "";
                this.txtPercent.Text = "";


                // The money sum reads the combined table named CASHGUBUN + "_" + CASHGUBUNBASIC,
                // while the BEFORE sum below reads the CASHGUBUNBASIC table itself.
                string fullTableName = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;

                //일계현액
                StringBuilder mSql = new StringBuilder();
                DataSet sDs = new DataSet();

                mSql.Clear();
                mSql.AppendLine(" SELECT SUM(MONEY) AS TMONEY FROM " + fullTableName + " ");
                mSql.AppendLine(" WHERE IO = 1 AND [YEAR] = " + Convert.ToInt32(this.cboYear.Text));
                // The selected combo item must be a DataRowView; with no selection the query is
                // never run and the boxes stay blank.
                DataRowView row = (DataRowView)this.comboInputCode.SelectedItem;
                if (row == null) return;
                // Columns 3 to 6 of the selected row supply the SEC1 to SEC4 filters by position,
                // so this depends on the combo's data source keeping that column order.
                mSql.AppendLine(" AND SEC1 = " + row.Row.ItemArray[3].ToString());
                // A "0" in SEC2, SEC3 or SEC4 drops that filter, so a higher-level code sums all
                // of its sub-sections; e.g. SEC values 2, 1, 0, 0 filter on SEC1 = 2 and SEC2 = 1
                // only.
                if (!row.Row.ItemArray[4].ToString().Equals("0")) mSql.AppendLine(" AND SEC2 = " + row.Row.ItemArray[4].ToString());
                if (!row.Row.ItemArray[5].ToString().Equals("0")) mSql.AppendLine(" AND SEC3 = " + row.Row.ItemArray[5].ToString());
                if (!row.Row.ItemArray[6].ToString().Equals("0")) mSql.AppendLine(" AND SEC4 = " + row.Row.ItemArray[6].ToString());


                sDs = DataAccess.GetDataSet(mSql.ToString());
                double heapMoney = 0.0;
                // SUM over no rows returns one DBNull row, which the checks below turn into 0.
                if (sDs.Tables[0].Rows.Count > 0)
                {
                    if (sDs.Tables[0].Rows[0][0] == DBNull.Value)
                        heapMoney = 0.0;
                    else if (sDs.Tables[0].Rows[0][0].Equals(""))
                        heapMoney = 0.0;
                    else
                        heapMoney = Convert.ToDouble(sDs.Tables[0].Rows[0][0]);
                }
                this.txtHeap.Text = heapMoney.ToString();



               

                //전년이월금
                mSql = new StringBuilder();
                sDs = new DataSet();
                // Column 0 of the selected row is used as CODE, and this query is not filtered by
                // section.
                mSql.AppendLine(" SELECT SUM(BEFORE) AS TBEFORE FROM " + Constants.Cash.CASHGUBUNBASIC + " ");
                mSql.AppendLine(" WHERE IO = 1 AND [YEAR] = " + Convert.ToInt32(this.cboYear.Text));
                mSql.AppendLine(" AND CODE = " + row.Row.ItemArray[0].ToString());

                sDs = DataAccess.GetDataSet(mSql.ToString());
                double beforeMoney = 0.0;
                if (sDs.Tables[0].Rows.Count > 0)
                {
                    if (sDs.Tables[0].Rows[0][0] == DBNull.Value)
                        beforeMoney = 0.0;
                    else if (sDs.Tables[0].Rows[0][0].Equals(""))
                        beforeMoney = 0.0;
                    else
                        beforeMoney = Convert.ToDouble(sDs.Tables[0].Rows[0][0]);
                }
                this.txtBefore.Text = beforeMoney.ToString();

                //차이
                double differenceMoney = beforeMoney - heapMoney;
                // The difference is BEFORE minus the money sum; e.g. a BEFORE of 1,000,000 and a
                // sum of 250,000 give 750,000.
                this.txtDifference.Text = differenceMoney.ToString();

                //집행율
                double percent = 0.0;
                // Skipping the division on a zero BEFORE avoids an infinite or NaN result and
                // leaves txtPercent empty.
                if (!beforeMoney.Equals(0.0))
                {
                    // With 250,000 against 1,000,000 this gives 25; the TextChanged formatter then
                    // shows it as a whole number.
                    percent = heapMoney / beforeMoney * 100;
                    this.txtPercent.Text = percent.ToString();
                }
                
                string sourceCode = Code.GetFd(row.Row.ItemArray[0].ToString());
                
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }

        }


        /// <summary>
        /// Shows or hides the four budget labels and text boxes together; it does not recompute
        /// them, so totals appear only after the next FillBudget call.
        /// </summary>
        private void chkBudget_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (chkBudget.Checked)
                {
                    this.caldalixLabel1.Visible = true;
                    this.caldalixLabel3.Visible = true;
                    this.caldalixLabel6.Visible = true;
                    this.caldalixLabel11.Visible = true;
                    this.txtPercent.Visible = true;
                    this.txtBefore.Visible = true;
                    this.txtHeap.Visible = true;
                    this.txtDifference.Visible = true;                   
                }
                else
                {
                    this.caldalixLabel1.Visible = false;
                    this.caldalixLabel3.Visible = false;
                    this.caldalixLabel6.Visible = false;
                    this.caldalixLabel11.Visible = false;
                    this.txtPercent.Visible = false;
                    this.txtBefore.Visible = false;
                    this.txtHeap.Visible = false;
                    this.txtDifference.Visible = false;
                }
            }
            catch(Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }

        }

        /// <summary>
        /// The four TextChanged handlers reformat their own box: commas are removed, the text is
        /// parsed and written back with thousands separators.
        /// </summary>
        private void txtPercent_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!this.txtPercent.Text.Equals(""))
                {
                    string strPercent = this.txtPercent.Text.Replace(",", "");
                    // Format "#,###" rounds to a whole number, e.g. 1234567.8 becomes "1,234,568"
                    // and 25.6 becomes "26", and a value of 0 becomes an empty string; writing
                    // Text here runs the handler again, which yields the same text.
                    this.txtPercent.Text = string.Format("{0:#,###}", Convert.ToDouble(strPercent));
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

        private void txtBefore_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!this.txtBefore.Text.Equals(""))
                {
                    string strBefore = this.txtBefore.Text.Replace(",", "");
                    this.txtBefore.Text = string.Format("{0:#,###}", Convert.ToDouble(strBefore));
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
        /// Same reformatting for the money sum shown by FillBudget.
        /// </summary>
        private void txtHeap_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!this.txtHeap.Text.Equals(""))
                {
                    string strHeap = this.txtHeap.Text.Replace(",", "");
                    this.txtHeap.Text = string.Format("{0:#,###}", Convert.ToDouble(strHeap));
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
        /// Same reformatting for the difference; a negative value keeps its minus sign, e.g. -5000
        /// becomes "-5,000".
        /// </summary>
        private void txtDifference_TextChanged(object sender, EventArgs e)
        {
            try
            {
                if (!this.txtDifference.Text.Equals(""))
                {
                    string strMoney = this.txtDifference.Text.Replace(",", "");
                    this.txtDifference.Text = string.Format("{0:#,###}", Convert.ToDouble(strMoney));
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
        /// Printing goes straight to PrintType7, which handles its own errors.
        /// </summary>
        private void btnPrintNew_Click(object sender, EventArgs e)
        {            
            
                PrintType7();
        }

        /// <summary>
        /// Builds a report table from the grid rows, adding per-code budget data and a running
        /// money sum, and opens it in the report preview when FastReport use is enabled.
        /// </summary>
        private void PrintType7()
        {
            try
            {
                double intBefore = 0.0;                
                double intHeap = 0.0;
                // The character 월 is removed from CASHDAY before it is passed as the end-day
                // argument for the start day of the cash year in _cashYear.
                string endDay = Constants.Cash.CASHDAY.Replace("월", "");
                string stDay = IxveNix.Win.DimodeUtils.DimodeDate.GetStartDayType1(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN,
                                Constants.Cash.CASHGUBUNBASIC,
                                _cashYear,
                                endDay,
                                Constants.Cash.INPUTMETHOD);
                string iodate = "";


                // The SAMPLE_CASH_IODETAIL1D query is used only for its schema: Clone copies the
                // columns with no rows, and workTable gets the report's rows.
                StringBuilder mSql = new StringBuilder();
                mSql.AppendLine(" SELECT * ");
                mSql.AppendLine(" FROM " + IxveNix.Win.Constants.TableNames.SAMPLE_CASH_IODETAIL1D);

                DataSet dsTable = DataAccess.GetDataSet(mSql.ToString());
                DataTable printTable = dsTable.Tables[0];
                DataTable workTable = printTable.Clone();

                DataGridViewRowCollection rsRows = this.detail1DataGridView.Rows;
                int ord = 1;
                foreach (DataGridViewRow rsRow in rsRows)
                {
                    DataRow dsRow = workTable.NewRow();

                    // When selected-only printing is on, unselected grid rows are skipped; their
                    // new row was never added to workTable, so it is simply discarded.
                    if (chkSelectedPrint.Checked)
                    {
                        if (!rsRow.Selected)
                        { 
                           continue;
                        }
                        
                    }


                        string code = rsRow.Cells["CODE"].Value.ToString();
                        dsRow["IOSECTION"] = rsRow.Cells["IOSECTION"].Value.ToString();
                        // The grid's CODE is passed through Code.GetZero before it is stored and
                        // before it is used in both queries below.
                        dsRow["CODE"] = IxveNix.Win.DimodeUtils.Code.GetZero(rsRow.Cells["CODE"].Value.ToString());
                        dsRow["ORD"] = ord;
                        dsRow["IO"] = 1;
                        // Looks up the code's row for the cash year in the combined table to fill
                        // the section names, SEC codes and BEFORE.
                        mSql = new StringBuilder();
                        mSql.AppendLine(" SELECT * ");
                        mSql.AppendLine(" FROM " + Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC);
                        mSql.AppendLine(" WHERE CODE = " + IxveNix.Win.DimodeUtils.Code.GetZero(code));
                        mSql.AppendLine(" AND YEAR = '" + IxveNix.Win.DimodeUtils.Code.GetZero(_cashYear) + "'");


                        // intBefore is reset for each grid row, so a code with no matching row
                        // gets 0 instead of the previous row's value.
                        intBefore = 0.0;
                        DataSet tempDs = DataAccess.GetDataSet(mSql.ToString());
                        // Only the first matching row is used; without a match the section and
                        // BEFORE columns keep the grid's IOSECTION and the new row's defaults.
                        if (tempDs.Tables[0].Rows.Count > 0)
                        {
                            dsRow["IOSECTION"] = tempDs.Tables[0].Rows[0]["IOSECTION"].ToString();
                            dsRow["IOSECTIONS"] = tempDs.Tables[0].Rows[0]["IOSECTIONS"].ToString();
                            dsRow["SECTION1"] = tempDs.Tables[0].Rows[0]["SECTION1"].ToString();
                            dsRow["SECTION2"] = tempDs.Tables[0].Rows[0]["SECTION2"].ToString();
                            dsRow["SECTION3"] = tempDs.Tables[0].Rows[0]["SECTION3"].ToString();
                            dsRow["SECTION4"] = tempDs.Tables[0].Rows[0]["SECTION4"].ToString();
                            dsRow["SEC1"] = IxveNix.Win.DimodeUtils.Code.GetZero(tempDs.Tables[0].Rows[0]["SEC1"].ToString());
                            dsRow["SEC2"] = IxveNix.Win.DimodeUtils.Code.GetZero(tempDs.Tables[0].Rows[0]["SEC2"].ToString());
                            dsRow["SEC3"] = IxveNix.Win.DimodeUtils.Code.GetZero(tempDs.Tables[0].Rows[0]["SEC3"].ToString());
                            dsRow["SEC4"] = IxveNix.Win.DimodeUtils.Code.GetZero(tempDs.Tables[0].Rows[0]["SEC4"].ToString());
                            // Kept as a number for the tMoney calculation, while the BEFORE column
                            // gets the value after Code.GetZero.
                            intBefore = Convert.ToDouble(tempDs.Tables[0].Rows[0]["BEFORE"].ToString());
                            dsRow["BEFORE"] = IxveNix.Win.DimodeUtils.Code.GetZero(tempDs.Tables[0].Rows[0]["BEFORE"].ToString());
                        }
                        dsRow["MONEY"] = rsRow.Cells["MONEY"].Value.ToString();
                        dsRow["ETC"] = rsRow.Cells["ETC"].Value.ToString();
                        dsRow["IOPERS"] = rsRow.Cells["IOPERS"].Value.ToString();
                        dsRow["PARTNER"] = rsRow.Cells["PARTNER"].Value.ToString();
                        dsRow["YEAR"] = rsRow.Cells["YEAR"].Value.ToString();
                        dsRow["IODATE1"] = rsRow.Cells["IODATE1"].Value.ToString();
                        iodate = rsRow.Cells["IODATE1"].Value.ToString();
                        dsRow["OBANKNAME"] = rsRow.Cells["OBANKNAME"].Value.ToString();
                        dsRow["OFFNAME"] = rsRow.Cells["OFFNAME"].Value.ToString();



                        // Sums MONEY for the code from the start of the cash year through this
                        // row's IODATE1, giving a running total up to that entry's date.
                        mSql = new StringBuilder();
                        mSql.AppendLine(" SELECT sum(money) as tMoney ");
                        mSql.AppendLine(" FROM " + Constants.Cash.CASHGUBUN);
                        mSql.AppendLine(" WHERE CODE = " + IxveNix.Win.DimodeUtils.Code.GetZero(code));

                        // The dates are compared as quoted strings, so stDay and IODATE1 must
                        // share the same format for BETWEEN to match the intended range.
                        mSql.AppendLine(" AND IODATE1 BETWEEN '" + stDay + "' AND '" + iodate + "'");
                        DataSet tempDs2 = DataAccess.GetDataSet(mSql.ToString());
                        intHeap = Convert.ToDouble(tempDs2.Tables[0].Rows[0]["tMoney"].ToString());

                        dsRow["HEAP"] = IxveNix.Win.DimodeUtils.Code.GetZero(tempDs2.Tables[0].Rows[0]["tMoney"].ToString());
                        // tMoney is BEFORE minus the running sum; e.g. a BEFORE of 1,000,000 and a
                        // sum of 300,000 through this date give 700,000.
                        dsRow["tMoney"] = Convert.ToDouble(intBefore - intHeap);

                        // Rows are added in grid order, and every row gets the same ORD value,
                        // since ord is set once before the loop.
                        workTable.Rows.Add(dsRow);

                    
                }

                Console.WriteLine(workTable.Rows.Count.ToString());

                // With FastReport use turned off, the table is built but no preview is shown.
                if (IxveNix.Win.Constants.USEFASTREPORT)
                {

                    새레포트출력 newReportPreview = new 새레포트출력();
                    // Equal start and end dates print as one date; otherwise the span is shown as
                    // start ~ end in the GetTimeType2 format.
                    if (timeIODateStart.Value.ToString().Equals(timeIODateEnd.Value.ToString()))
                    {
                        newReportPreview._span = IxveNix.Win.DimodeUtils.DimodeDate.GetTimeType2(this.timeIODateStart.Value.ToString());
                    }
                    else
                    {
                        newReportPreview._span = IxveNix.Win.DimodeUtils.DimodeDate.GetTimeType2(this.timeIODateStart.Value.ToString()) + " ~ " + IxveNix.Win.DimodeUtils.DimodeDate.GetTimeType2(this.timeIODateEnd.Value.ToString());

                    }
                    newReportPreview._reportName = "spanlist_vote_slc_in.frx";
                    // Print mode is off, so the report opens in the preview window rather than
                    // going straight to the printer.
                    newReportPreview._printMode = false;
                    newReportPreview._dataTable = workTable;
                    newReportPreview.Show();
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Disposes the designer's component container when disposing is true, then lets the base
        /// form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

    }
}
