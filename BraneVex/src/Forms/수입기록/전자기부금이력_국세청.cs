/*
 * Shows a read-only history of issued electronic donation receipts over a date range, with
 * optional filtering by donor name or ID, plus the row count and money total. The search button
 * runs SearchData, which first calls FillCashList to build and run the SELECT and keep its
 * unordered text in tempSql, then calls FillTotalCashList to wrap that same text in a COUNT/SUM
 * query, so the totals always describe the query most recently built. The year and month combos
 * and the period-selector popup only set the two date pickers, which the next search reads.
 * Leaving the name box can also trigger a search after a person lookup.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;

namespace BraneVex.Forms.수입기록
{
    public partial class 전자기부금이력_국세청 : DimodeBaseSDI
    {
        /// <summary>
        /// Holds the donation-year value recomputed from the start picker by the search button, the
        /// combo handlers and the start picker's ValueChanged handler.
        /// </summary>
        ArrayList _selectAttribute = new ArrayList();
        string _cashYear = string.Empty;
        string _whereCondition = string.Empty;
        string _orderCondition = string.Empty;
        private string _tableName = Constants.Cash.CASHGUBUNEACH;

        private bool _LinkedCash = false;
        private string tempSql = string.Empty;
        public string _reportName = string.Empty;

        /// <summary>
        /// Replaced by a fresh instance on every btnDaySelect click; this first instance is only
        /// ever closed there.
        /// </summary>
        BraneVex.Forms.공통.기간선택 _frmSpanSelect = new Forms.공통.기간선택();

        public 전자기부금이력_국세청()
        {
            InitializeComponent();
        }

        private void 전자기부금이력_국세청_Load(object sender, EventArgs e)
        {
            try
            {
                // Setting month to "전체" inside FillComboBox runs comboMonth_SelectedIndexChanged
                // when the selection changes, so the pickers span the whole chosen year before the
                // user searches.
                FillComboBox();
                
                this.ActiveControl = txtName;

                // Only in the "dratatra" environment does the radioLike mode match name and ID
                // exactly, including a missing-ID case; the relabel reflects that.
                if (LanroTec.C_ENV.Equals("dratatra"))
                {
                    radioLike.Text = "無ID";
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
                
            }
        }

        private void FillComboBox()
        {
            try
            {
                //Year
                DefineLists.FillYears(ref comboYear);
                // The saved year is used as the combo text; if nothing is saved the text is blank
                // and the current year is selected instead.
                comboYear.Text = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "SUBSCRIPTIONSEARCH", "YEAR");

                if (comboYear.Text.Equals(""))
                {
                    comboYear.SelectedItem = DateTime.Now.Year;
                }

                //Month
                DefineLists.FillBungi(ref comboMonth);
                comboMonth.SelectedItem = "전체";

                // The exact-type check means a subclass of MDIForm as owner leaves _LinkedCash
                // false.
                if(this.Owner != null && typeof(MDIForm) == this.Owner.GetType())
                {
                    _LinkedCash = (this.Owner as MDIForm).IsLinkedCash;
                }
            }
            finally
            {
                
            }
        }

        private void btnRangeSearch_Click(object sender, EventArgs e)
        {
            // Recomputes the donation year from the start date just before searching, so it
            // matches the pickers even if they were set by the period popup.
            _cashYear = DimodeDate.GetCashYear(
                        IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN,
                        Constants.Cash.CASHGUBUNBASIC,
                        timeIODateStart.Value,
                        Constants.Cash.CASHDAY,
                        Constants.Cash.INPUTMETHOD);

            // Order matters: FillCashList must run first because FillTotalCashList reuses the
            // tempSql it stores.
            SearchData();
        }

        private void SearchData()
        {
            try
            {
                FillCashList();
                FillTotalCashList();
            }
            finally
            {

            }
        }

        private void FillCashList()
        {
            try
            {
                StringBuilder sb = new StringBuilder();

                string whereCondition = string.Empty;

                //SQL 
                ArrayList alWhere = new ArrayList();

                // Both sides are compared as yyyyMMdd numbers: UPDATEDATE is formatted with style
                // 21 to "2009-11-02" and stripped to 20091102, and each picker string is stripped
                // and parsed the same way. The value is a nested (start, end) pair that GetWhere
                // receives as the bounds for this column.
                alWhere.Add(new DictionaryEntry("Replace(Convert(varchar(10),UPDATEDATE,21),'-','')", new DictionaryEntry(Convert.ToInt32(timeIODateStart.Value.Replace("-", "")), Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")))));

                // Only one radio mode applies; radioid is checked by default and by btnClear, and
                // in that mode the name box is not filtered on at all.
                if (radioid.Checked)
                {
                    if (txtId.Text.Length > 0)
                    {
                        // A non-numeric ID makes Convert.ToInt32 throw, which the catch below
                        // reports, and the grid is left unchanged.
                        alWhere.Add(new DictionaryEntry("PID", Convert.ToInt32(txtId.Text)));
                    }
                }
                else if (radioName.Checked)
                {
                    alWhere.Add(new DictionaryEntry("PNAME", txtName.Text.Replace("'", "")));
                }
                else if (radioLike.Checked)
                {
                    if (LanroTec.C_ENV.Equals("dratatra"))
                    {
                        if (txtName.Text.Length > 0)
                        {
                            alWhere.Add(new DictionaryEntry("PNAME", txtName.Text.Replace("'", "")));
                        }
                        else
                        {
                            // With an empty name box this mode still filters on the fixed value
                            // "-없음" rather than dropping the name condition.
                            alWhere.Add(new DictionaryEntry("PNAME", "-없음"));
                        }

                        if (txtId.Text.Length > 0)
                        {
                            alWhere.Add(new DictionaryEntry("PID", Convert.ToInt32(txtId.Text)));
                        }
                        else
                        {
                            // The empty column name carries a complete condition text, used here
                            // to select rows whose ID is '0', empty or NULL when no ID was typed.
                            alWhere.Add(new DictionaryEntry("", "PID IN ('0','') OR PID IS NULL"));
                        }
                    }
                    else
                    {
                        if (txtName.Text.Length > 0)
                        {
                            // Wrapping in % turns this into a contains match; the dratatra branch
                            // above matches the name as typed.
                            alWhere.Add(new DictionaryEntry("PNAME", "%" + txtName.Text.Replace("'", "") + "%"));
                        }
                        else
                        {
                            alWhere.Add(new DictionaryEntry("PNAME", "-없음"));
                        }
                    }
                }

                // With an empty list only the date entry is present, so every search is at least
                // bounded by the date range.
                whereCondition = SQLStringBuilder.GetWhere(alWhere, SQLStringBuilder.AndOr.AND);

                _whereCondition = whereCondition;

                sb.AppendLine("SELECT ");
                sb.AppendLine("\t SerialNum AS '관리번호'");
                sb.AppendLine("\t,Pname AS '헌금자'");
                sb.AppendLine("\t,Pid AS '헌금자ID'");
                sb.AppendLine("\t,Money AS '금액'");
                sb.AppendLine("\t,(Case When isnull(gold,0) = 0 Then '금전' else '헌물' end) AS '금전구분'");
                sb.AppendLine("\t,Left(Convert(Varchar(10),inputDateFrom,21),10) + '~' + Left(Convert(Varchar(10),inputDateTo,21),10) AS '기간'");
                sb.AppendLine("\t,userPname+'('+Convert(Varchar,userPid)+')' AS '최종발급자'");
                sb.AppendLine("\t,Left(Convert(Varchar(16),updateDate,21),16) AS '최종발급일'");
                sb.AppendLine("\t,(Case When isnull(statusGubun,0) = 1 Then '헌금내역에서 삭제' Else '' End) AS '폐기사유'");
                sb.AppendLine("\t,moneyHistory AS '출력이력'");
                sb.AppendLine("FROM " + (Constants.Cash.FIN_HOMETAX_DONATIONS ?? ""));
                sb.AppendLine(whereCondition);

                // Captured before ORDER BY is appended because FillTotalCashList nests this text
                // as a derived table, where SQL Server rejects ORDER BY without TOP.
                tempSql = sb.ToString();

                sb.AppendLine(" ORDER BY PID, UPDATEDATE ");

                // The whole result is loaded into the grid in one DataSet; column labels and sizes
                // below are applied by position and must match the ten selected columns in order.
                DataSet dsPersonList = DataAccess.GetDataSet(sb.ToString());

                cashListDataGridView.DataSource = dsPersonList.Tables[0];
                // Sorting is turned off, so the rows keep the server order by PID then UPDATEDATE.
                cashListDataGridView.SortDisable();

                cashListDataGridView.ColumnsLabelText("관리번호", "헌금자", "헌금자ID", "금액", "금전구분", "기간", "최종발급자", "최종발급일", "폐기사유", "출력이력");
                cashListDataGridView.ColumnsSize(100, 100, 100, 100, 80, 150, 100, 100, 120, 250);

                // The custom format groups thousands and keeps up to two decimals, e.g. 1234567.5
                // shows as "1,234,567.5".
                cashListDataGridView.Columns["금액"].DefaultCellStyle.Format = "###,###,###.##";
                cashListDataGridView.Columns["금액"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
                
            }
        }

        private void FillTotalCashList()
        {
            try
            {
                StringBuilder sb = new StringBuilder();

                DataSet ds = new DataSet();

                // SUM refers to the alias [금액] because it runs over the column names of the inner
                // query, not the table.
                sb.AppendLine("SELECT COUNT(*) AS TCOUNT,SUM([금액]) AS TSUMMONEY FROM(");
                sb.AppendLine(tempSql);
                sb.AppendLine(") as tListCount");

                ds = DataAccess.GetDataSet(sb.ToString());

                // The boxes are blanked before the early returns, so an empty result leaves them
                // empty rather than showing the previous totals.
                txtTotalCount.Text = "";
                txtTotal.Text = "";

                // Guards against a DataSet with no table or no row before indexing row 0.
                if (ds.Tables.Count == 0) return;
                if (ds.Tables[0].Rows.Count == 0) return;

                //건수
                if (ds.Tables[0].Rows[0][0].ToString() == "" || ds.Tables[0].Rows[0][0].ToString() == "0") txtTotalCount.Text = "";
                else
                {
                    decimal total = Convert.ToDecimal(ds.Tables[0].Rows[0][0].ToString());
                    // Drops the first character of the currency string, so under a culture that
                    // formats 1500 as "₩1,500" the box shows "1,500"; a count of zero is left
                    // blank by the check above.
                    txtTotalCount.Text = total.ToString("C").Substring(1);
                }

                //총액
                if (ds.Tables[0].Rows[0][1].ToString() == "" || ds.Tables[0].Rows[0][1].ToString() == "0") txtTotal.Text = "";
                else
                {
                    // SUM returns NULL over no rows, which ToString renders as "", so the total
                    // box stays blank in that case as well as for zero.
                    decimal total = Convert.ToDecimal(ds.Tables[0].Rows[0][1].ToString());
                    txtTotal.Text = total.ToString("C").Substring(1);
                }

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                // Clearing txtName also fires txtName_TextChanged, which empties txtId and txtHid;
                // the grid and totals are not touched.
                radioid.Checked = true;
                txtName.Text = string.Empty;
                txtId.Text = string.Empty;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
                
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
                
            }
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // With no rows there is nothing to export, so no spreadsheet is opened.
                if (cashListDataGridView.Rows.Count == 0) return;

                DimodeExcel ms = new DimodeExcel();
                ms.ShowExcel(cashListDataGridView);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
                
            }
        }

        private void comboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // For "전체" the range runs from the year's start date to the day before the next
                // year's start date, e.g. year 2023 ends on the day before
                // GetYearStartDateType1("2024").
                if (comboMonth.Text.Equals("전체"))
                {
                    timeIODateStart.Value = DimodeDate.GetYearStartDateType1(comboYear.Text);

                    int tempYear = Convert.ToInt32(comboYear.Text) + 1;

                    string tempDay = DimodeDate.GetYearStartDateType1(Convert.ToString(tempYear));

                    timeIODateEnd.Value = DimodeDate.GetYesterDayType1(tempDay);
                }
                else
                {
                    // Both combos need a selection because MakeDayFromTo8 takes the year text and
                    // a 1-based month index and writes both pickers through ref.
                    if (comboYear.SelectedIndex > -1 && comboMonth.SelectedIndex > -1)
                    {
                        DimodeDate.MakeDayFromTo8("", "", comboYear.Text, comboMonth.SelectedIndex + 1, Constants.Cash.CASHDAY,
                                                    Constants.Cash.INPUTMETHOD, ref timeIODateStart, ref timeIODateEnd);
                    }

                    // In the month case the donation year is computed with empty flags, unlike the
                    // search button and the start picker handler, which pass the configured span
                    // options.
                    _cashYear = DimodeDate.GetCashYear("", "", timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
                }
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
        /// Mirrors comboYear_SelectedIndexChanged, so changing either combo produces the same
        /// picker range.
        /// </summary>
        private void comboMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (comboMonth.Text.Equals("전체"))
                {
                    timeIODateStart.Value = DimodeDate.GetYearStartDateType1(comboYear.Text);

                    int tempYear = Convert.ToInt32(comboYear.Text) + 1;

                    string tempDay = DimodeDate.GetYearStartDateType1(Convert.ToString(tempYear));

                    timeIODateEnd.Value = DimodeDate.GetYesterDayType1(tempDay);
                }
                else
                {
                    if (comboYear.SelectedIndex > -1 && comboMonth.SelectedIndex > -1)
                    {
                        DimodeDate.MakeDayFromTo8("", "", comboYear.Text, comboMonth.SelectedIndex + 1, Constants.Cash.CASHDAY,
                                                    Constants.Cash.INPUTMETHOD, ref timeIODateStart, ref timeIODateEnd);
                    }

                    _cashYear = DimodeDate.GetCashYear("", "", timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
                }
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
        /// Wired to the start picker's ValueChanged in the designer, so any change of the start
        /// date refreshes _cashYear with the same arguments as the search button.
        /// </summary>
        private void comboInputCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                _cashYear = DimodeDate.GetCashYear(
                            IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN,
                            Constants.Cash.CASHGUBUNBASIC,
                            timeIODateStart.Value,
                            Constants.Cash.CASHDAY,
                            Constants.Cash.INPUTMETHOD);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        private void txtName_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                if (e.KeyValue == 13)// Enter 키
                {
                    txtId.Focus();
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        private void txtName_Leave(object sender, EventArgs e)
        {
            try
            {
                // In radioLike mode the name is used directly as a filter, so no person lookup is
                // done before searching.
                if (radioLike.Checked)
                {
                    if (txtName.Text.Trim().Equals("")) return;

                    SearchData();
                }
                else
                {
                    if (txtName.Text.Trim().Equals("")) return;

                    Forms.공통.교인보류선택 aa = new Forms.공통.교인보류선택();

                    DataTable dt = new DataTable();

                    // Looks up people matching the typed name; the result drives whether the ID
                    // fields are filled.
                    dt = aa.GetPersonInfomation(LanroTec.USEENCYPTOPT, Constants.EVNKEY, txtName.Text, false);

                    // No match means no search, and the previous grid stays on screen.
                    if (dt.Rows.Count == 0) return;

                    // Only a single match fills name, ID and hidden ID; with several matches the
                    // search still runs, using whatever ID was already in txtId.
                    if (dt.Rows.Count == 1)
                    {
                        txtName.Text = dt.Rows[0]["NAME"].ToString();
                        txtId.Text = dt.Rows[0]["ID"].ToString();
                        txtHid.Text = dt.Rows[0]["HID"].ToString();
                    }

                    SearchData();
                }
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
        /// 교적 사항이 변경되면 id, hid 정보를 지운다.
        /// </summary>
        private void txtName_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // This runs only when the trimmed text becomes empty; changing to a different
                // non-empty name keeps the old ID, and radioid searches keep filtering on it.
                if (txtName.Text.Trim().Equals(""))
                {
                    txtId.Text = "";
                    txtHid.Text = "";
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        private void btnDaySelect_Click(object sender, EventArgs e)
        {
            try
            {
                // Closes any earlier selector so only one popup raises CallBackSelectDay at a
                // time.
                if (_frmSpanSelect != null)
                {
                    _frmSpanSelect.Close();
                }

                _frmSpanSelect = new Forms.공통.기간선택();
                // The callback is attached to the new instance before Show, so the first date pair
                // sent is delivered.
                _frmSpanSelect.FormSendEvent += new Forms.공통.기간선택.FormSendDataHandler(CallBackSelectDay);

                _frmSpanSelect.MdiParent = this.ParentForm;
                _frmSpanSelect.StartPosition = FormStartPosition.Manual;

                // Places the popup 70 pixels below the start picker, using the picker's
                // coordinates within its container as the MDI child position.
                Point p = new Point(timeIODateStart.Location.X, timeIODateStart.Location.Y + 70);
                _frmSpanSelect.Location = p;
                _frmSpanSelect.Show();

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        private void CallBackSelectDay(string day1, string day2)
        {
            try
            {
                // Both dates must be non-empty; a partial pair leaves both pickers unchanged.
                if (!day1.Equals("") && !day2.Equals(""))
                {
                    // Setting the start value raises the picker's ValueChanged, which recomputes
                    // _cashYear through comboInputCode_SelectedIndexChanged.
                    timeIODateStart.Value = day1;
                    timeIODateEnd.Value = day2;
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }

        }

        private void timeIODateStart_ValueChanged(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }
    }
}
