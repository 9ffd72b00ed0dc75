/*
 * Builds a per-person yearly offering report: the user picks an accounting year and either every
 * member listed in an externally supplied grid or only the checked ones, and a print click sums
 * each person's amounts into twelve monthly columns and hands them to a report viewer. The year
 * and month combos drive two hidden date pickers through DimodeDate.MakeDayFromTo8, and the start
 * picker's day anchors the twelve monthly windows that SetTableName fills into the parallel
 * arrays. btnPrint_Click resets the print table, collects person IDs, builds the SQL, imports the
 * rows and opens the report. The report title is read from the registry on load and written back
 * on close.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;

namespace BraneVex.Forms.통계
{
    public partial class 개인별년간헌금내역 : DimodeBaseSDI
    {
        /// <summary>
        /// Recomputed from the start picker whenever the year or month selection or the start date
        /// changes.
        /// </summary>
        private String _cashYear = String.Empty;
        /// <summary>
        /// The four arrays are parallel and indexed 0..11, one slot per month window; SetTableName
        /// fills them all and btnPrint_Click reads them in the SQL and the report headers.
        /// </summary>
        private String[] _tableNameList = new String[12];
        private String[] _monthList = new String[12];
        private String[] _dayFromList = new String[12];
        private String[] _dayToList = new String[12];

        /// <summary>
        /// Public and null until the caller assigns it; btnPrint_Click reads its rows, and if it is
        /// still null the exception is caught and shown through DisplayError.
        /// </summary>
        public IxveNix.Win.Controls.DimodeDataGridView personDataGridView = null;

        /// <summary>
        /// Holds DictionaryEntry pairs of column name and value, consumed by SQLStringBuilder; both
        /// lists are rebuilt on every print.
        /// </summary>
        private ArrayList _whereList = new ArrayList();
        private ArrayList _targetIdList = new ArrayList();

        /// <summary>
        /// Receives the query rows; its columns come from a sample query in InitPrintData.
        /// </summary>
        private DataTable _printData = null;


        public 개인별년간헌금내역()
        {
            InitializeComponent();
        }

        private void 개인별년간헌금내역_Load(object sender, EventArgs e)
        {
            try
            {
                // Runs before the default-title check below, so a saved title wins and the default
                // is used only when the registry value is empty.
                GetReistryInformation();

                // The handler is detached while the years are filled so that filling does not
                // recompute dates before comboMonth has items; setting 전체 on comboMonth afterwards
                // fires comboMonth_SelectedIndexChanged, which fills the date pickers once both
                // combos have a selection.
                comboYear.SelectedIndexChanged -= new System.EventHandler(this.comboYear_SelectedIndexChanged);
                DefineLists.FillYears(ref this.comboYear);
                comboYear.SelectedIndexChanged += new System.EventHandler(this.comboYear_SelectedIndexChanged);

                DefineLists.FillBungi(ref this.comboMonth);
                this.comboMonth.SelectedItem = "전체";

                if (this.txtTitle.Text.Equals(""))
                {
                    this.txtTitle.Text = "개인별 연간 헌금내역";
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
        /// Recomputes the pickers when focus leaves the year combo, with no check for a missing
        /// selection; if the month combo has none, SelectedIndex + 1 passes 0.
        /// </summary>
        private void comboYear_Leave(object sender, EventArgs e)
        {
            try
            {
                DimodeDate.MakeDayFromTo8(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN
                            , Constants.Cash.CASHGUBUNBASIC
                            , this.comboYear.Text
                            , this.comboMonth.SelectedIndex + 1
                            , Constants.Cash.CASHDAY
                            , Constants.Cash.INPUTMETHOD
                            , ref this.timeIODateStart
                            , ref this.timeIODateEnd);
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void comboMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Both combos must have a selection, otherwise the picker range is left unchanged;
                // _cashYear is still refreshed from the current start date.
                if (comboYear.SelectedIndex > -1 && comboMonth.SelectedIndex > -1)
                {
                    DimodeDate.MakeDayFromTo8(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN
                            , Constants.Cash.CASHGUBUNBASIC
                            , comboYear.Text
                            , comboMonth.SelectedIndex + 1
                            , Constants.Cash.CASHDAY
                            , Constants.Cash.INPUTMETHOD
                            , ref timeIODateStart
                            , ref timeIODateEnd);
                }

                _cashYear = DimodeDate.GetCashYear(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void timeIODateStart_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                _cashYear = DimodeDate.GetCashYear(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void comboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (comboYear.SelectedIndex > -1 && comboMonth.SelectedIndex > -1)
                {
                    DimodeDate.MakeDayFromTo8(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN
                            , Constants.Cash.CASHGUBUNBASIC
                            , comboYear.Text
                            , comboMonth.SelectedIndex + 1
                            , Constants.Cash.CASHDAY
                            , Constants.Cash.INPUTMETHOD
                            , ref timeIODateStart
                            , ref timeIODateEnd);
                }

                _cashYear = DimodeDate.GetCashYear(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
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
        /// The order matters: InitPrintData must run first so ImportRow has a target table, and
        /// SetTableName must run before the query text is built because the monthly bounds come
        /// from its arrays.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                InitPrintData();

                _targetIdList = new System.Collections.ArrayList();
                // 검색한교인 takes every grid row; otherwise only rows whose Select cell's edited value
                // is true, which also counts a checkbox ticked but not yet committed.
                if (radioAll.Checked)
                {
                    foreach (DataGridViewRow dr in personDataGridView.Rows)
                    {
                        _targetIdList.Add(new DictionaryEntry("IOPERSID", dr.Cells["ID"].Value.ToString()));
                    }
                }
                else
                {
                    foreach (DataGridViewRow dr in personDataGridView.Rows)
                    {
                        if ((Boolean)dr.Cells["Select"].EditedFormattedValue == true)
                        {
                            _targetIdList.Add(new DictionaryEntry("IOPERSID", dr.Cells["ID"].Value.ToString()));
                        }
                    }
                }

                if (_targetIdList.Count < 1)
                {
                    this.InformationMessage("출력할 대상자를 선택해주세요.");
                    return;
                }

                _whereList = new System.Collections.ArrayList();
                // Restricts the per-person table to the year shown in the combo text.
                _whereList.Add(new DictionaryEntry(Constants.Cash.CASHGUBUNEACHPERSON + ".YEAR", this.comboYear.Text));

                this.SetTableName();

                StringBuilder query = new StringBuilder();

                query.AppendLine(" SELECT * ");
                query.AppendLine(" , " + IxveNix.Win.Constants.TableNames.P + ".BIRTH");
                query.AppendLine(" , " + IxveNix.Win.Constants.TableNames.P + ".NAME IOPERS");
                query.AppendLine(" , " + IxveNix.Win.Constants.TableNames.P + ".NAMEDISTINCT");
                query.AppendLine(" , " + IxveNix.Win.Constants.TableNames.P + ".CVNAME");
                query.AppendLine(" , " + IxveNix.Win.Constants.TableNames.P + ".CVNAME1");
                query.AppendLine(" , " + IxveNix.Win.Constants.TableNames.P + ".RANGE");
                query.AppendLine(" , " + IxveNix.Win.Constants.TableNames.P + ".RANGE1");
                query.AppendLine(" , " + IxveNix.Win.Constants.TableNames.P + ".RANGE2");
                query.AppendLine(" , " + IxveNix.Win.Constants.TableNames.P + ".RANGE3");
                query.AppendLine(" FROM ");
                query.AppendLine(" ( ");
                query.AppendLine(" SELECT 1 AS IO, IOPERSID, CODE, IOSECTIONS, SUM(MONEY) AS TOTAL ");
                // Adds one conditional sum per month, named M01..M12. Dashes are stripped so both
                // bounds compare against iodate1 as eight-digit yyyyMMdd numbers. TOTAL sums every
                // row that matches the filter, whether or not it falls inside a month window.
                for (int i = 0; i < 12; i++)
                {
                    query.AppendLine(", Sum(Case When iodate1 >= " + _dayFromList[i].ToString().Replace("-", "") + " And iodate1 <= " + _dayToList[i].ToString().Replace("-", "") + " Then isnull(money, 0) Else 0 End) As " + _tableNameList[i].ToString() + "  ");
                }
                query.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACHPERSON);
                query.AppendLine(SQLStringBuilder.GetWhere(_whereList, SQLStringBuilder.AndOr.AND));
                // GetInCondition begins its text with WHERE, and that is replaced with AND so the
                // IOPERSID list joins the year condition already written above.
                query.AppendLine(SQLStringBuilder.GetInCondition("IOPERSID", _targetIdList).Replace("WHERE", "AND"));
                // One output row per person, code and section, so a person with several codes
                // appears on several rows, ordered together by the ORDER BY below.
                query.AppendLine(" GROUP BY IOPERSID, CODE, IOSECTIONS  ");
                query.AppendLine(" ) AA ");
                // A LEFT JOIN keeps offering rows even when no matching person row exists; the
                // person columns then come back null.
                query.AppendLine(" LEFT JOIN " + IxveNix.Win.Constants.TableNames.P);
                query.AppendLine(" ON aa.iopersid = " + IxveNix.Win.Constants.TableNames.P + ".id   ");
                query.AppendLine(" ORDER BY IOPERSID, CODE ");

                DataSet resultSet = DataAccess.GetDataSet(query.ToString());
                if (resultSet.Tables[0].Rows.Count < 1)
                {
                    this.InformationMessage("출력할 데이터가 없습니다.");
                    return;
                }
                DataTable result = resultSet.Tables[0];

                // ImportRow matches columns by name with the sample schema, so a query column
                // missing from that schema is dropped.
                foreach (DataRow dr in result.Rows)
                {
                    _printData.ImportRow(dr);
                }

                // When this flag is off, the data is built but no report window opens.
                if (IxveNix.Win.Constants.USEFASTREPORT)
                {
                    BraneVex.Forms.공통.새레포트출력 rd = new BraneVex.Forms.공통.새레포트출력();
                    rd._title = this.txtTitle.Text.Trim();
                    rd._span = DimodeDate.GetTimeType2(timeIODateStart.Value.ToString()) + " ~ " + DimodeDate.GetTimeType2(timeIODateEnd.Value.ToString());
                    rd._dataTable = _printData; 
                    rd._printMode = true;

                    rd._reportName = "ymonth_id.frx";
                    // The twelve header labels line up with the M01..M12 columns, so a window
                    // starting in March puts 3월 over M01.
                    rd._mTitle1 = this._monthList[0].ToString();
                    rd._mTitle2 = this._monthList[1].ToString();
                    rd._mTitle3 = this._monthList[2].ToString();
                    rd._mTitle4 = this._monthList[3].ToString();
                    rd._mTitle5 = this._monthList[4].ToString();
                    rd._mTitle6 = this._monthList[5].ToString();
                    rd._mTitle7 = this._monthList[6].ToString();
                    rd._mTitle8 = this._monthList[7].ToString();
                    rd._mTitle9 = this._monthList[8].ToString();
                    rd._mTitle10 = this._monthList[9].ToString();
                    rd._mTitle11 = this._monthList[10].ToString();
                    rd._mTitle12 = this._monthList[11].ToString();

                    rd.Show();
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
        /// Each window starts i months after the start picker's day and ends at the value
        /// GetMonthLastDay returns for that start. With a start in March, i = 0 gives M01 and label
        /// 3월; i = 10 crosses into January of the next year and gives M11 with label 1월.
        /// Convert.ToInt32 on the MM part of yyyy-MM-dd drops the leading zero, so 03 becomes 3.
        /// </summary>
        private void SetTableName()
        {
                    int j = 0;
            try
            {
                for (int i = 0; i < 12; i++)
                {
                    j = i + 1;
                    _tableNameList[i] = "M" + string.Format("{0:D2}", j);
                    String iSDate1 = timeIODateStart.SelectedDay.AddMonths(i).ToString("yyyy-MM-dd");
                    _dayFromList[i] = iSDate1;
                    _dayToList[i] = DimodeDate.GetMonthLastDay(iSDate1);
                    _monthList[i] = Convert.ToInt32(iSDate1.Substring(5, 2)).ToString() + "월";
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
        /// Clones only the schema, so each print starts with an empty table and earlier rows do not
        /// pile up.
        /// </summary>
        private void InitPrintData()
        {
            try
            {
                DataSet resultSet = DataAccess.GetDataSet(CashCode.GetSampleCashIodetail1d());
                DataTable result = resultSet.Tables[0];
                _printData = result.Clone();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void GetReistryInformation()
        {
            try
            {
                // The saved title lives under PERSONYEARPRINT / TITLE; SetReistryInformation
                // writes the same key.
                this.txtTitle.Text = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "PERSONYEARPRINT", "TITLE");
            }
            catch (System.Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void SetReistryInformation()
        {
            try
            {
                DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "PERSONYEARPRINT", "TITLE", this.txtTitle.Text.Trim());
            }
            catch (System.Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }


        /// <summary>
        /// Saves the trimmed title however the form is closed, including through the close button.
        /// </summary>
        private void 개인별년간헌금내역_FormClosed(object sender, FormClosedEventArgs e)
        {
            SetReistryInformation();
        }

    }
}
