/*
 * Builds print data for the expenditure form and handles bulk editing and Excel upload of
 * expenditure rows. The print methods clone the detail table's column layout into _printTable,
 * fill it from the grid plus per-code lookups in the category table, and hand it to the report
 * viewer when USEFASTREPORT is on. PrintType3 and PrintType4 read _year, which btnAllSave_Click
 * also assigns. Excel upload goes in a fixed order: each sheet row is parsed into the _t fields,
 * then SetAddExpenditure reads those fields and queues one INSERT in _listSqlString, and the queue
 * runs only after the user confirms.
 */
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Runtime.InteropServices;
using System.Text;
using System.Windows.Forms;

namespace BraneVex.Forms.재정
{
    public partial class 늘사랑지출기록 : DimodeBaseSDI
    {
        #region Print Handler
        /// <summary>
        /// REAL PRINT
        /// </summary>
        private void PrintType2()
        {
            try
            {
                // The full SELECT is used only for its column layout: the Clone below copies the
                // structure and not the fetched rows.
                StringBuilder sbSql = new StringBuilder();
                sbSql.AppendLine(" SELECT * ");
                sbSql.AppendLine(" FROM " + IxveNix.Win.Constants.TableNames.SAMPLE_CASH_IODETAIL1D);
                DataSet dSet = IxveNix.Win.DataAccess.GetDataSet(sbSql.ToString());

                DataTable dTable = dSet.Tables[0];

                // _printTable starts empty but has every column of the detail table, so the
                // lookups below can fill columns such as SECTION1 or SEC1 that the grid does not
                // hold.
                _printTable = dTable.Clone();
                // ORD numbers the printed rows in grid order, 1, 2, 3 and so on, one number per
                // grid row.
                int ord = 1;
                // One print row is produced for each grid row, so duplicate codes give duplicate
                // lines. A null cell value throws at ToString and ends the whole print through the
                // catch below.
                foreach (DataGridViewRow row in detail1DataGridView.Rows)
                {
                    DataRow dr = _printTable.NewRow();
                    dr["CODE"] = IxveNix.Win.CaldalixUtils.Code.GetZero(row.Cells["CODE"].Value.ToString());
                    dr["ORD"] = ord;
                    // Every printed row gets IO 1, whatever the grid row holds.
                    dr["IO"] = 1;
                    dr["IODATE1"] = row.Cells["IODATE1"].Value.ToString();
                    dr["IOPERS"] = row.Cells["IOPERS"].Value.ToString();
                    dr["MONEY"] = IxveNix.Win.CaldalixUtils.Code.GetZero(row.Cells["MONEY"].Value.ToString());
                    dr["ETC"] = row.Cells["ETC"].Value.ToString();
                    dr["YEAR"] = row.Cells["YEAR"].Value.ToString();
                    dr["WEEKS"] = row.Cells["WEEKS"].Value.ToString();
                    dr["OUTCASHORD"] = IxveNix.Win.CaldalixUtils.Code.GetZero(row.Cells["OUTCASHORD"].Value.ToString());
                    dr["OUTCASHCODE"] = row.Cells["OUTCASHCODE"].Value.ToString();

                    // Runs one extra query per grid row against the table named CASHGUBUN + "_" +
                    // CASHGUBUNBASIC, matched on code and year.
                    sbSql = new StringBuilder();
                    sbSql.AppendLine(" SELECT * ");
                    sbSql.AppendLine(" FROM " + BraneVex.Constants.Cash.CASHGUBUN + "_" + BraneVex.Constants.Cash.CASHGUBUNBASIC);
                    sbSql.AppendLine(" WHERE CODE = " + IxveNix.Win.CaldalixUtils.Code.GetZero(row.Cells["CODE"].Value.ToString()));
                    sbSql.AppendLine(" AND YEAR = '" + IxveNix.Win.CaldalixUtils.Code.GetZero(row.Cells["YEAR"].Value.ToString()) + "'");
                    DataSet dSetSub = IxveNix.Win.DataAccess.GetDataSet(sbSql.ToString());

                    // Only the first matching row is used. With no match, the section and SEC
                    // columns stay DBNull, and the row is still added below.
                    if (dSetSub.Tables[0].Rows.Count > 0)
                    {
                        dr["IOSECTION"] = dSetSub.Tables[0].Rows[0]["IOSECTION"].ToString();
                        dr["IOSECTIONS"] = dSetSub.Tables[0].Rows[0]["IOSECTIONS"].ToString();
                        dr["SECTION1"] = dSetSub.Tables[0].Rows[0]["SECTION1"].ToString();
                        dr["SECTION2"] = dSetSub.Tables[0].Rows[0]["SECTION2"].ToString();
                        dr["SECTION3"] = dSetSub.Tables[0].Rows[0]["SECTION3"].ToString();
                        dr["SECTION4"] = dSetSub.Tables[0].Rows[0]["SECTION4"].ToString();

                        dr["SEC1"] = IxveNix.Win.CaldalixUtils.Code.GetZero(dSetSub.Tables[0].Rows[0]["SEC1"].ToString());
                        dr["SEC2"] = IxveNix.Win.CaldalixUtils.Code.GetZero(dSetSub.Tables[0].Rows[0]["SEC2"].ToString());
                        dr["SEC3"] = IxveNix.Win.CaldalixUtils.Code.GetZero(dSetSub.Tables[0].Rows[0]["SEC3"].ToString());
                        dr["SEC4"] = IxveNix.Win.CaldalixUtils.Code.GetZero(dSetSub.Tables[0].Rows[0]["SEC4"].ToString());
                    }

                    _printTable.Rows.Add(dr);
                    ord++;
                }

                // The report viewer opens only when USEFASTREPORT is set. Otherwise _printTable is
                // filled and nothing is shown.
                if (IxveNix.Win.Constants.USEFASTREPORT)
                {
                    공통.새레포트출력 temp = new 공통.새레포트출력();
                    temp._title = this.txtTitle.Text.Trim();
                    // When start and end are equal, the span shows one formatted date. Otherwise
                    // it shows both dates joined by " ~ ".
                    if (this.timeIODateStart.Value.ToString().Equals(this.timeIODateEnd.Value.ToString()))
                    {
                        temp._span = IxveNix.Win.CaldalixUtils.CaldalixDate.GetTimeType2(this.timeIODateStart.Value.ToString());
                    }
                    else
                    {
                        temp._span = IxveNix.Win.CaldalixUtils.CaldalixDate.GetTimeType2(this.timeIODateStart.Value.ToString()) + " ~ " + IxveNix.Win.CaldalixUtils.CaldalixDate.GetTimeType2(this.timeIODateEnd.Value.ToString());
                    }
                    temp._reportName = "spanlist_vote_lorritro.frx";       		// 출력 파일명  	
                    temp._printMode = false;
                    temp._dataTable = _printTable;								// 출력 데이타테이블
                    temp.Show();
                }

            }
            catch (Exception ex)
            {
                // Any failure, such as a missing column or an empty cell, stops the print and
                // shows the message. _printTable keeps whatever rows were added up to that point.
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }


        private void PrintType4()
        {
            try
            {
                // Prints one row per distinct code and adds a running total (HEAP) that covers the
                // start of the cash year through the end date.
                StringBuilder sbSql = new StringBuilder();

                string sTParam = string.Empty;
                // Strips the character 월 from CASHDAY, so a value such as "3월" becomes "3" before
                // it is passed on.
                string cashDay = BraneVex.Constants.Cash.CASHDAY.Replace("월", "");

                // sIODate1 is the cash-year start date, worked out from the year-span setting, the
                // base category, _year, the cash day and the input method. It is the lower bound
                // of the HEAP sum.
                string sIODate1 = IxveNix.Win.CaldalixUtils.CaldalixDate.GetStartDayType1(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, BraneVex.Constants.Cash.CASHGUBUNBASIC, _year, cashDay, BraneVex.Constants.Cash.INPUTMETHOD);
                string sIODate2 = IxveNix.Win.CaldalixUtils.CaldalixDate.GetYesterDayType2(timeIODateStart.Value);

                sbSql.AppendLine(" SELECT * ");
                sbSql.AppendLine(" FROM " + IxveNix.Win.Constants.TableNames.SAMPLE_CASH_IODETAIL1D);
                DataSet dSet = IxveNix.Win.DataAccess.GetDataSet(sbSql.ToString());

                DataTable dTable = dSet.Tables[0];

                // Same schema copy as in PrintType2: _printTable gets the detail table's columns
                // and no rows.
                _printTable = dTable.Clone();
                int ord = 1;

                // Collects each distinct code in order of first appearance. For grid codes 10, 20,
                // 10 the list becomes 10, 20. Contains scans the list, so the cost grows with the
                // square of the row count.
                ArrayList arrGrid = new ArrayList();

                foreach (DataGridViewRow row in detail1DataGridView.Rows)
                {
                    if (!arrGrid.Contains(Convert.ToString(row.Cells["CODE"].Value.ToString())))
                    {
                        arrGrid.Add((Convert.ToString(row.Cells["CODE"].Value.ToString())));
                    }
                }

                // Each distinct code yields exactly one print row, so amounts spread over several
                // grid rows are represented by GetGridMoney and GetGridEtc for that code.
                foreach (string code in arrGrid)
                {
                    System.Console.WriteLine(code);

                    DataRow dr = _printTable.NewRow();
                    dr["CODE"] = IxveNix.Win.CaldalixUtils.Code.GetZero(code);
                    dr["ORD"] = ord;
                    dr["IO"] = 1;
                    sbSql = new StringBuilder();
                      sbSql.AppendLine(" SELECT * ");
                    sbSql.AppendLine(" FROM " + BraneVex.Constants.Cash.CASHGUBUN + "_" + BraneVex.Constants.Cash.CASHGUBUNBASIC);
                    sbSql.AppendLine(" WHERE CODE = " + IxveNix.Win.CaldalixUtils.Code.GetZero(code));
                    sbSql.AppendLine(" AND YEAR = '" + IxveNix.Win.CaldalixUtils.Code.GetZero(_year) + "'");
                    DataSet dSetSub = IxveNix.Win.DataAccess.GetDataSet(sbSql.ToString());

                    if (dSetSub.Tables[0].Rows.Count > 0)
                    {
                        dr["IOSECTION"] = dSetSub.Tables[0].Rows[0]["IOSECTION"].ToString();
                        dr["IOSECTIONS"] = dSetSub.Tables[0].Rows[0]["IOSECTIONS"].ToString();
                        dr["SECTION1"] = dSetSub.Tables[0].Rows[0]["SECTION1"].ToString();
                        dr["SECTION2"] = dSetSub.Tables[0].Rows[0]["SECTION2"].ToString();
                        dr["SECTION3"] = dSetSub.Tables[0].Rows[0]["SECTION3"].ToString();
                        dr["SECTION4"] = dSetSub.Tables[0].Rows[0]["SECTION4"].ToString();
                        dr["SEC1"] = IxveNix.Win.CaldalixUtils.Code.GetZero(dSetSub.Tables[0].Rows[0]["SEC1"].ToString());
                        dr["SEC2"] = IxveNix.Win.CaldalixUtils.Code.GetZero(dSetSub.Tables[0].Rows[0]["SEC2"].ToString());
                        dr["SEC3"] = IxveNix.Win.CaldalixUtils.Code.GetZero(dSetSub.Tables[0].Rows[0]["SEC3"].ToString());
                        dr["SEC4"] = IxveNix.Win.CaldalixUtils.Code.GetZero(dSetSub.Tables[0].Rows[0]["SEC4"].ToString());
                        // Unlike PrintType2, this also copies BEFORE and maps the INOUTETC column
                        // into the report's G column.
                        dr["BEFORE"] = IxveNix.Win.CaldalixUtils.Code.GetZero(dSetSub.Tables[0].Rows[0]["BEFORE"].ToString());
                        dr["G"] = IxveNix.Win.CaldalixUtils.Code.GetZero(dSetSub.Tables[0].Rows[0]["INOUTETC"].ToString());

                    }

                    // The amount and remark come from the grid for this code rather than from a
                    // single grid row.
                    decimal gridMoney = GetGridMoney(code);
                    string gridETC = GetGridEtc(code);

                    dr["MONEY"] = gridMoney;
                    dr["ETC"] = gridETC;
                    // IOPERS is overwritten with the amount in words. The amount is first
                    // formatted with thousands separators and up to two decimals, so 1234567.5
                    // becomes "1,234,567.5" before NumberToKorean sees it.
                    dr["IOPERS"] = NumberToKorean(string.Format("{0:#,##0.##}", gridMoney));

                    dr["YEAR"] = IxveNix.Win.CaldalixUtils.Code.GetZero(_year);
                    // The yyyy-MM-dd start date loses its hyphens and is stored as an eight-digit
                    // integer. Text that is not numeric after that throws FormatException and ends
                    // the print.
                    dr["IODATE1"] = Convert.ToInt32(timeIODateStart.Value.Replace("-", "").ToString());

                    StringBuilder sbSql2 = null;
                    sbSql2 = new StringBuilder();
                    // HEAP is SUM(money) for this code from the cash-year start through the end
                    // date of the period, so it includes the period itself.
                    sbSql2.AppendLine(" SELECT sum(money) as tMoney ");
                    sbSql2.AppendLine(" FROM " + BraneVex.Constants.Cash.CASHGUBUN);
                    sbSql2.AppendLine(" WHERE CODE = " + IxveNix.Win.CaldalixUtils.Code.GetZero(code));
                    sbSql2.AppendLine(" AND IODATE1 BETWEEN '" + sIODate1 + "' AND '" + Convert.ToInt32(timeIODateEnd.Value.Replace("-", "").ToString()) + "'");
                    DataSet dSetSub2 = IxveNix.Win.DataAccess.GetDataSet(sbSql2.ToString());

                    // SUM always returns one row. When nothing matches, the value is NULL, whose
                    // text is empty, and that empty text goes through GetZero.
                    dr["HEAP"] = IxveNix.Win.CaldalixUtils.Code.GetZero(dSetSub2.Tables[0].Rows[0]["tMoney"].ToString());

                    _printTable.Rows.Add(dr);

                }

                Console.WriteLine(_printTable.Rows.Count.ToString());

                if (IxveNix.Win.Constants.USEFASTREPORT)
                {
                    공통.새레포트출력 temp = new 공통.새레포트출력();
                    // The span text is built the same way as in PrintType2. No title is set here,
                    // unlike PrintType2.
                    if (this.timeIODateStart.Value.ToString().Equals(this.timeIODateEnd.Value.ToString()))
                    {
                        temp._span = IxveNix.Win.CaldalixUtils.CaldalixDate.GetTimeType2(this.timeIODateStart.Value.ToString());
                    }
                    else
                    {
                        temp._span = IxveNix.Win.CaldalixUtils.CaldalixDate.GetTimeType2(this.timeIODateStart.Value.ToString()) + " ~ " + IxveNix.Win.CaldalixUtils.CaldalixDate.GetTimeType2(this.timeIODateEnd.Value.ToString());
                    }
                    // Uses the same report file as PrintType2, while PrintType3 uses its own
                    // layout.
                    temp._reportName = "spanlist_vote_lorritro.frx";       		// 출력 파일명  	
                    temp._printMode = false;
                    temp._dataTable = _printTable;								// 출력 데이타테이블
                    temp.Show();
                }


            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        private void PrintType3()
        {
            try
            {
                // Same per-code build as PrintType4. It differs in two places: HEAP stops at the
                // day before the start date, and the report file is different.
                StringBuilder sbSql = new StringBuilder();

                string sTParam = string.Empty;
                string cashDay = BraneVex.Constants.Cash.CASHDAY.Replace("월", "");

                string sIODate1 = IxveNix.Win.CaldalixUtils.CaldalixDate.GetStartDayType1(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, BraneVex.Constants.Cash.CASHGUBUNBASIC, _year, cashDay, BraneVex.Constants.Cash.INPUTMETHOD);
                // sIODate2 is the day before the period start. It is the upper bound of HEAP here,
                // so the total covers the cash year up to, but not including, the printed period.
                string sIODate2 = IxveNix.Win.CaldalixUtils.CaldalixDate.GetYesterDayType2(timeIODateStart.Value);

                sbSql.AppendLine(" SELECT * ");
                sbSql.AppendLine(" FROM " + IxveNix.Win.Constants.TableNames.SAMPLE_CASH_IODETAIL1D);
                DataSet dSet = IxveNix.Win.DataAccess.GetDataSet(sbSql.ToString());

                DataTable dTable = dSet.Tables[0];

                _printTable = dTable.Clone();
                int ord = 1;

                ArrayList arrGrid = new ArrayList();

                foreach (DataGridViewRow row in detail1DataGridView.Rows)
                {
                    if (!arrGrid.Contains(Convert.ToString(row.Cells["CODE"].Value.ToString())))
                    {
                        arrGrid.Add((Convert.ToString(row.Cells["CODE"].Value.ToString())));
                    }
                }

                // One row per distinct code, in first-seen order, as in PrintType4.
                foreach (string code in arrGrid)
                {
                    System.Console.WriteLine(code);

                    DataRow dr = _printTable.NewRow();
                    dr["CODE"] = IxveNix.Win.CaldalixUtils.Code.GetZero(code);
                    dr["ORD"] = ord;
                    dr["IO"] = 1;
                    sbSql = new StringBuilder();
                      sbSql.AppendLine(" SELECT * ");
                    sbSql.AppendLine(" FROM " + BraneVex.Constants.Cash.CASHGUBUN + "_" + BraneVex.Constants.Cash.CASHGUBUNBASIC);
                    sbSql.AppendLine(" WHERE CODE = " + IxveNix.Win.CaldalixUtils.Code.GetZero(code));
                    sbSql.AppendLine(" AND YEAR = '" + IxveNix.Win.CaldalixUtils.Code.GetZero(_year) + "'");
                    DataSet dSetSub = IxveNix.Win.DataAccess.GetDataSet(sbSql.ToString());

                    if (dSetSub.Tables[0].Rows.Count > 0)
                    {
                        dr["IOSECTION"] = dSetSub.Tables[0].Rows[0]["IOSECTION"].ToString();
                        dr["IOSECTIONS"] = dSetSub.Tables[0].Rows[0]["IOSECTIONS"].ToString();
                        dr["SECTION1"] = dSetSub.Tables[0].Rows[0]["SECTION1"].ToString();
                        dr["SECTION2"] = dSetSub.Tables[0].Rows[0]["SECTION2"].ToString();
                        dr["SECTION3"] = dSetSub.Tables[0].Rows[0]["SECTION3"].ToString();
                        dr["SECTION4"] = dSetSub.Tables[0].Rows[0]["SECTION4"].ToString();
                        dr["SEC1"] = IxveNix.Win.CaldalixUtils.Code.GetZero(dSetSub.Tables[0].Rows[0]["SEC1"].ToString());
                        dr["SEC2"] = IxveNix.Win.CaldalixUtils.Code.GetZero(dSetSub.Tables[0].Rows[0]["SEC2"].ToString());
                        dr["SEC3"] = IxveNix.Win.CaldalixUtils.Code.GetZero(dSetSub.Tables[0].Rows[0]["SEC3"].ToString());
                        dr["SEC4"] = IxveNix.Win.CaldalixUtils.Code.GetZero(dSetSub.Tables[0].Rows[0]["SEC4"].ToString());
                        dr["BEFORE"] = IxveNix.Win.CaldalixUtils.Code.GetZero(dSetSub.Tables[0].Rows[0]["BEFORE"].ToString());
                        dr["G"] = IxveNix.Win.CaldalixUtils.Code.GetZero(dSetSub.Tables[0].Rows[0]["INOUTETC"].ToString());

                    }

                    decimal gridMoney = GetGridMoney(code);
                    string gridETC = GetGridEtc(code);

                    dr["MONEY"] = gridMoney;
                    dr["ETC"] = gridETC;
                    dr["IOPERS"] = NumberToKorean(string.Format("{0:#,##0.##}", gridMoney));

                    dr["YEAR"] = IxveNix.Win.CaldalixUtils.Code.GetZero(_year);
                    dr["IODATE1"] = Convert.ToInt32(timeIODateStart.Value.Replace("-", "").ToString());

                    StringBuilder sbSql2 = null;
                    sbSql2 = new StringBuilder();
                    sbSql2.AppendLine(" SELECT sum(money) as tMoney ");
                    sbSql2.AppendLine(" FROM " + BraneVex.Constants.Cash.CASHGUBUN);
                    sbSql2.AppendLine(" WHERE CODE = " + IxveNix.Win.CaldalixUtils.Code.GetZero(code));
                    // The cumulative range ends at sIODate2. The amount shown in MONEY is
                    // therefore not part of HEAP in this layout.
                    sbSql2.AppendLine(" AND IODATE1 BETWEEN '" + sIODate1 + "' AND '" + sIODate2 + "'");
                    DataSet dSetSub2 = IxveNix.Win.DataAccess.GetDataSet(sbSql2.ToString());

                    // An empty SUM result (NULL) gives empty text, which goes through GetZero as
                    // in PrintType4.
                    dr["HEAP"] = IxveNix.Win.CaldalixUtils.Code.GetZero(dSetSub2.Tables[0].Rows[0]["tMoney"].ToString());

                    _printTable.Rows.Add(dr);

                }

                Console.WriteLine(_printTable.Rows.Count.ToString());

                if (IxveNix.Win.Constants.USEFASTREPORT)
                {
                    공통.새레포트출력 temp = new 공통.새레포트출력();
                    if (this.timeIODateStart.Value.ToString().Equals(this.timeIODateEnd.Value.ToString()))
                    {
                        temp._span = IxveNix.Win.CaldalixUtils.CaldalixDate.GetTimeType2(this.timeIODateStart.Value.ToString());
                    }
                    else
                    {
                        temp._span = IxveNix.Win.CaldalixUtils.CaldalixDate.GetTimeType2(this.timeIODateStart.Value.ToString()) + " ~ " + IxveNix.Win.CaldalixUtils.CaldalixDate.GetTimeType2(this.timeIODateEnd.Value.ToString());
                    }
                    // The only report layout that differs from the other two print methods.
                    temp._reportName = "spanlist_vote_welvaren.frx";       		// 출력 파일명  	
                    temp._printMode = false;
                    temp._dataTable = _printTable;								// 출력 데이타테이블
                    temp.Show();
                }


            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion
        private void comboPrintType_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Index -1 means no item is selected, which clears the title. Otherwise the item's
                // text becomes the title that PrintType2 sends to the report.
                if (this.comboPrintType.SelectedIndex > -1)
                {
                    this.txtTitle.Text = this.comboPrintType.Text;
                }
                else
                {
                    this.txtTitle.Text = string.Empty;
                }
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btnAllSave_Click(object sender, EventArgs e)
        {
            try
            {
                // _year is recomputed from the start date before the selection check. A click with
                // nothing selected still updates _year, which the print methods read.
                _year = IxveNix.Win.CaldalixUtils.CaldalixDate.GetCashYear(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, BraneVex.Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, BraneVex.Constants.Cash.CASHDAY, BraneVex.Constants.Cash.INPUTMETHOD);

                // Bulk edit needs at least one selected grid row.
                if (detail1DataGridView.SelectedRows.Count < 1)
                {
                    base.InformationMessage("수정할 내역을 선택해 주세요.");
                    return;
                }

                // Names and types are parallel arrays: the type at index i belongs to the column
                // at index i. For example, IOPERSID and U are System.Double, and IO and ORD are
                // System.Int32.
                string[] parentColumns = new string[] { "CODE", "IOSECTION", "IODATE1", "IOPERS", "IOPERSID", "PARTNER", "MONEY",
                                            "IO", "ORD", "ETC", "IOSECTIONS","ID","U" };
                string[] parentDataTypes = new string[] { "System.String", "System.String", "System.String", "System.String", 
                                              "System.Double", "System.String", "System.Double", 
                                              "System.Int32","System.Int32","System.String","System.String","System.String","System.Double"};

                DataTable dtTable = IxveNix.Win.CaldalixUtils.ExtUtil.GetTable(parentColumns, parentDataTypes);
                ArrayList _list_param = new ArrayList();

                // Only U and IOPERS are filled for each selected row. The other columns stay
                // DBNull for the edit dialog.
                foreach (DataGridViewRow dgvr in detail1DataGridView.SelectedRows)
                {
                    DataRow dr = dtTable.NewRow();

                    // U text goes through GetZero and Convert.ToDecimal, then into a Double
                    // column. Non-numeric text throws and stops the click.
                    dr["U"] = System.Convert.ToDecimal(IxveNix.Win.CaldalixUtils.Code.GetZero((dgvr.Cells["U"].Value.ToString())));   
                    dr["IOPERS"] = dgvr.Cells["IOPERS"].Value.ToString();
 

                    dtTable.Rows.Add(dr);
                    _list_param.Add(dgvr.Cells["U"].Value.ToString());

                }


                string sDate = IxveNix.Win.CaldalixUtils.CaldalixDate.GetServerYearMonthDay10();
                string sDateTime = IxveNix.Win.CaldalixUtils.CaldalixDate.GetCurrentDateTimeType5();

                // Records in the cash history that the bulk edit screen was opened, using the
                // server date, the current time and the logged-in user.
                ArrayList _h = new ArrayList();
                _h.Add(new DictionaryEntry("-1", "없음"));
                string details = "일괄수정 화면 진입";
                IxveNix.Win.DataAccess.WriteHistoryCash(details, base.Name, "일괄수정", IxveNix.Win.Constants.Login.USERID, IxveNix.Win.Constants.Login.USERPID, IxveNix.Win.Constants.Login.USERNAME, _h, sDate, sDateTime);


                // ShowDialog is modal, so the three refresh calls below run only after the edit
                // dialog closes. That reloads any changes it saved.
                지출일괄수정 xx = new 지출일괄수정();
                xx._printTable = dtTable;
                xx._year = _year;
                xx.ShowDialog();

                ReFillCashGubun();
                FillTotalCashGubun();
                FillBudget();
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #region “업로드 버튼 클릭”
        /// <summary>
        /// “업로드 버튼 클릭”
        /// 1.엑셀 업로드 기능 시트이름 확인, 데이터테이블 넣기, 넣은 갯수 출력
        /// 2.엑셀 업로드 기능 데이터 테이블 스트링빌드 값 리스트로 넣기, 리스트 길이만큼 쿼리 도는 기능 실행.
        /// </summary>
        private void btnExcelUpload_Click(object sender, EventArgs e)
        {
            try
            {
                // Only .xls and .xlsx files are offered in the file dialog.
                this.openFileDialog1.Filter = "엑셀파일(*.xls, *.xlsx) |*.xls;*.xlsx";

                if (this.openFileDialog1.ShowDialog() != DialogResult.OK) return;

                // The sheet name is checked only after a file is chosen. An empty name returns
                // before the workbook is opened.
                if (this.txtSheet.Text.Trim().Equals(""))
                {
                    base.InformationMessage("쉬트 이름을 입력해 주세요.");
                    return;
                }

                // excel에서 SELECT되는 값 DataSet
                DataSet ds = IxveNix.Win.CaldalixUtils.CaldalixOledbExcel.OpenExcelDB(this.openFileDialog1.FileName, this.txtSheet.Text.Trim());

                // cntRow counts rows handed to SetAddExpenditure. That method catches its own
                // errors, so a row can be counted without any statement being queued.
                int cntRow = 0;

                // 하단 INSERT문(SetAddExpenditure())에서 사용하는 _listSqlString 리스트 초기화
                _listSqlString.Clear();

                // x is the column position within a row and is reset to 0 for each row.
                int x = 1;

                // Columns are read by position: 0 year, 1 code, 2 week, 3 date, 4 amount, 5
                // person, 6 remark, 7 out-cash class. Reordered sheet columns land in the wrong
                // fields.
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    // Resetting the shared fields keeps values from the previous row out of a row
                    // whose cells are empty.
                    _tyear = 0;
                    _tcode = "";
                    _tweek="";
                    _tiodate1="";
                    _tmoney =0;
                    _tiopers="";
                    _tetc="";
                    _toutCashGbn="";
                    x = 0;

                    // Each field passes through GetZero and then through Convert.ToDecimal or
                    // GetFd. A non-numeric year or amount throws and aborts the whole upload
                    // before anything runs.
                    _tyear = System.Convert.ToDecimal(IxveNix.Win.CaldalixUtils.Code.GetZero(row[x].ToString()));
                    x++;
                    _tcode = IxveNix.Win.CaldalixUtils.Code.GetFd(IxveNix.Win.CaldalixUtils.Code.GetZero(row[x].ToString()));
                    x++;
                    _tweek = IxveNix.Win.CaldalixUtils.Code.GetFd(IxveNix.Win.CaldalixUtils.Code.GetZero(row[x].ToString()));
                    x++;
                    _tiodate1 = IxveNix.Win.CaldalixUtils.Code.GetFd(IxveNix.Win.CaldalixUtils.Code.GetZero(row[x].ToString()));
                    x++;
                    _tmoney = System.Convert.ToDecimal(IxveNix.Win.CaldalixUtils.Code.GetZero(row[x].ToString()));
                    x++;
                    _tiopers = IxveNix.Win.CaldalixUtils.Code.GetFd(IxveNix.Win.CaldalixUtils.Code.GetZero(row[x].ToString()));
                    x++;
                    _tetc = IxveNix.Win.CaldalixUtils.Code.GetFd(IxveNix.Win.CaldalixUtils.Code.GetZero(row[x].ToString()));
                    x++;
                    _toutCashGbn = IxveNix.Win.CaldalixUtils.Code.GetFd(IxveNix.Win.CaldalixUtils.Code.GetZero(row[x].ToString()));
                    x++;
                    // Rows with year 0 or an empty date are skipped, which drops blank or
                    // header-like rows from the count and the queue.
                    if (_tyear != 0 && !_tiodate1.Equals(""))
                    {
                        SetAddExpenditure();
                        cntRow= cntRow +1;
                    }
                }

                // Nothing is written until the user confirms the count. Cancel leaves the queued
                // statements unexecuted, and the next upload clears them.
                if (cntRow > 0)
                {
                    if (base.ConfirmMessage("[" + cntRow.ToString() + "]건을 업로드합니다.") == DialogResult.Cancel)
                    {
                        return;
                    }

                    if (_listSqlString.Count > 0)
                    {
                        // Each statement runs as its own Execute call, in sheet order. An
                        // exception ends the loop in the catch, and later statements do not run.
                        foreach (string sql in _listSqlString)
                        {
                            int temp = IxveNix.Win.DataAccess.Execute(sql, base.Name, "엑셀업로드");
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Reads the _t fields set by btnExcelUpload_Click for the current row and adds one INSERT
        /// to _listSqlString without running it.
        /// </summary>
        private void SetAddExpenditure()
        {
            try
            {
                decimal sec1;
                decimal sec2;
                decimal sec3;
                decimal sec4;
                
                // When the category lookup finds nothing, the SEC values stay 0 and both section
                // texts stay 없음.
                sec1 = 0;sec2 = 0;sec3 = 0;sec4 = 0;

                string ioSection = "없음";
                string ioSections = "없음";

                StringBuilder sb = new StringBuilder();
                // Indents the section name by depth: depth 1 has no prefix, depth 2 has 3 spaces,
                // depth 3 has 6 and depth 4 has 9. Any other depth yields NULL.
                sb.AppendLine(" SELECT ");
                sb.AppendLine(" CASE WHEN DEPTH = 1 then [section] ");
                sb.AppendLine("      WHEN DEPTH = 2 then '   '+[section] ");
                sb.AppendLine("      WHEN DEPTH = 3 then '      '+[section] ");
                sb.AppendLine("      WHEN DEPTH = 4 then '         '+[section]  ");
                sb.AppendLine(" END AS [분류항목] ");
                sb.AppendLine(" ,[UNIQUE] AS CODE ");
                sb.AppendLine(" ,SEC1,SEC2,SEC3,SEC4 ");
                sb.AppendLine(" ,[DEPTH] ");
                sb.AppendLine(" ,[HASCHILD] ");
                // The full path joins the four section levels with two spaces each, and a null
                // level counts as empty text.
                sb.AppendLine(" , isnull(section1, '') + '  ' + isnull(section2, '') + '  ' + isnull(section3, '') + '  ' + isnull(section4, '') as [전체항목] ");
                sb.AppendLine(" FROM " + BraneVex.Constants.Cash.CASHGUBUNBASIC);
                // Looks up the category with IO 2 for the row's year and code. Single quotes in
                // the code are doubled, so a code of a'b is sent as 'a''b'.
                sb.AppendLine(" WHERE IO = 2 AND [YEAR] = '" + _tyear + "' AND [CODE] = '" + (_tcode ?? "").Replace("'", "''") + "' ");
                DataSet dSet = IxveNix.Win.DataAccess.GetDataSet(sb.ToString());

                if (dSet.Tables[0].Rows.Count > 0)
                {
                    // The SEC columns are converted through their text, so a NULL SEC value gives
                    // empty text and Convert.ToDecimal throws. That is caught below, and no
                    // statement is queued for the row.
                    sec1 = System.Convert.ToDecimal(dSet.Tables[0].Rows[0]["SEC1"].ToString());
                    sec2 = System.Convert.ToDecimal(dSet.Tables[0].Rows[0]["SEC2"].ToString());
                    sec3 = System.Convert.ToDecimal(dSet.Tables[0].Rows[0]["SEC3"].ToString());
                    sec4 = System.Convert.ToDecimal(dSet.Tables[0].Rows[0]["SEC4"].ToString());

                    // IOSECTION gets the joined full path, and IOSECTIONS gets the depth-indented
                    // name. The indentation is trimmed off when it is added below.
                    ioSection = IxveNix.Win.CaldalixUtils.Code.GetFd(dSet.Tables[0].Rows[0]["전체항목"].ToString());
                    ioSections = IxveNix.Win.CaldalixUtils.Code.GetFd(dSet.Tables[0].Rows[0]["분류항목"].ToString());
                }

                ArrayList _list_param = new ArrayList();


                // Every uploaded row is stored with TYPE 5 and IO 2, and IO 2 matches the lookup
                // filter above.
                _list_param.Add(new DictionaryEntry("TYPE", 5));
                _list_param.Add(new DictionaryEntry("IO", 2));

                // The date loses its hyphens and becomes an eight-digit integer. MONTH takes its
                // first six digits, year plus month. A date shorter than six characters makes
                // Substring throw.
                _list_param.Add(new DictionaryEntry("IODATE1", System.Convert.ToInt32(_tiodate1.Replace("-", "").ToString())));
                _list_param.Add(new DictionaryEntry("MONTH", _tiodate1.Replace("-", "").Substring(0, 6).ToString()));

                // CODE must parse as a decimal. A code that is not numeric throws here and the row
                // is not queued.
                _list_param.Add(new DictionaryEntry("CODE", System.Convert.ToDecimal(_tcode)));
                _list_param.Add(new DictionaryEntry("OUTCASHCODE", _toutCashGbn));
                // OUTCASHORD is derived from the out-cash class text by GetOutCashCode, so the two
                // columns stay consistent.
                _list_param.Add(new DictionaryEntry("OUTCASHORD", IxveNix.Win.CaldalixUtils.CashCode.GetOutCashCode(_toutCashGbn)));

                _list_param.Add(new DictionaryEntry("SEC1", sec1));
                _list_param.Add(new DictionaryEntry("SEC2", sec2));
                _list_param.Add(new DictionaryEntry("SEC3", sec3));
                _list_param.Add(new DictionaryEntry("SEC4", sec4));

                // IOWRITEDATE is the local clock as an OLE Automation date, which is a double
                // counting days.
                _list_param.Add(new DictionaryEntry("IOWRITEDATE", DateTime.Now.ToOADate()));
                _list_param.Add(new DictionaryEntry("UPDATEDATE", "getdate()"));

                _list_param.Add(new DictionaryEntry("MONEY", System.Convert.ToDecimal(_tmoney)));
                _list_param.Add(new DictionaryEntry("ETC", _tetc));

                _list_param.Add(new DictionaryEntry("IOSECTION", ioSection));
           
                _list_param.Add(new DictionaryEntry("IOSECTIONS", ioSections.Trim()));
                
                // YEAR is stored as an integer, so a fractional year in the sheet is rounded by
                // Convert.ToInt32.
                _list_param.Add(new DictionaryEntry("YEAR", System.Convert.ToInt32(_tyear)));
                _list_param.Add(new DictionaryEntry("WEEKS", _tweek));
                _list_param.Add(new DictionaryEntry("IOPERS", _tiopers));
                _list_param.Add(new DictionaryEntry("USRNAME", IxveNix.Win.Constants.Login.USERNAME));

                // The INSERT targets the CASHGUBUN table. It runs later, in btnExcelUpload_Click,
                // after the user confirms.
                string detailsql1 = IxveNix.Win.CaldalixUtils.SQLStringBuilder.GetInsertClause(BraneVex.Constants.Cash.CASHGUBUN, _list_param);
                _listSqlString.Add(detailsql1);
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion

    }
}
