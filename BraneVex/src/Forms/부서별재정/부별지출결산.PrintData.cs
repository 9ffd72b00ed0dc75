/*
 * Fills the report tables for a department spending settlement form and handles the form's search,
 * date and year events. Grid rows or ledger query results are copied into tables that
 * InitPrintData clones from one sample schema (_printData4 to _printData7). SetPrintDataType15
 * builds _printData15 itself from a per-fund pivot query. The start and end pickers set the date
 * range for every query, and _cashYear is refreshed on a year change and before each search. Most
 * methods report errors through DisplayError. SetPrintDataType15 instead clears its table and
 * rethrows.
 */
#region << USING >>

using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Windows.Forms;
using BraneVex.Forms.공통;
using FastReport;
using Newtonsoft.Json;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using DataAccess = IxveNix.Win.DataAccess;

#endregion

namespace BraneVex.Forms.부서별재정
{
    public partial class 부별지출결산 : DimodeBaseSDI
    {
        #region | 함수 |
        /// <summary>
        ///     품의내역
        /// </summary>
        private void SetPrintDataType4()
        {
            // Copies every row of expenditureDetailDataGridView into _printData4 in grid order.
            // Rows are appended to whatever the table already holds. A cell whose Value is null
            // throws on ToString, and the copy stops in the catch. Rows added before that point
            // stay in the table.
            try
            {
                var seq = 1;
                foreach (DataGridViewRow dr in expenditureDetailDataGridView.Rows)
                {
                    var row = _printData4.NewRow();

                    row["CODE"] = Code.GetZero(dr.Cells["CODE"].Value.ToString()); //결의번호
                    row["IOSECTION"] = dr.Cells["IOSECTION"].Value.ToString(); //구분
                    // ORD is a 1-based running number and IO is fixed at 2 for every copied row,
                    // so the third grid row gets ORD 3 and IO 2.
                    row["ORD"] = seq;
                    row["IO"] = 2; //자금구분
                    row["IODATE1"] = dr.Cells["IODATE1"].Value.ToString(); //일자
                    row["IOPERS"] = dr.Cells["IOPERS"].Value.ToString(); //피지급인
                    row["MONEY"] = Code.GetZero(dr.Cells["MONEY"].Value.ToString()); //금액
                    row["ETC"] = dr.Cells["ETC"].Value.ToString(); //적요
                    _printData4.Rows.Add(row);
                    seq++;
                }
            }
            catch (Exception intException)
            {
                DisplayError(Name, intException.Message, intException);
            }
            finally
            {
            }
        }

        /// <summary>
        ///     기본단위목
        /// </summary>
        private void SetPrintDataType5()
        {
            try
            {
                var sb = new StringBuilder();
                var paramList = new ArrayList();
                // Each picker value has its dashes stripped and is parsed as an integer, so
                // yyyy-MM-dd text becomes an eight-digit yyyyMMdd number. The pair is handed to
                // GetWhere as the range for IODATE1. Any other non-digit character makes
                // Convert.ToInt32 throw, and the catch below receives it.
                paramList.Add(new DictionaryEntry("IODATE1",
                    new DictionaryEntry(Convert.ToInt32(timeIODateStart.Value.Replace("-", "")),
                        Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")))));


                sb.AppendLine(" SELECT * ");
                // The table name is two Constants.Cash values joined by an underscore, so this
                // query reads whichever ledger those constants select.
                sb.AppendLine(" FROM " + Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC);
                sb.AppendLine(SQLStringBuilder.GetWhere(paramList, SQLStringBuilder.AndOr.And));
                // There is no ORDER BY here, so the print rows follow the order the database
                // returns. SetPrintDataType6 sorts by SLIP instead.
                var dsResult = DataAccess.GetDataSet(sb.ToString());

                var seq = 1;
                foreach (DataRow dr in dsResult.Tables[0].Rows)
                {
                    var row = _printData5.NewRow();
                    row["ORD"] = seq;
                    row["SEC1"] = Code.GetZero(dr["SEC1"].ToString()); //부서코드
                    row["SEC2"] = Code.GetZero(dr["SEC2"].ToString()); //회계코드
                    row["SEC3"] = Code.GetZero(dr["SEC3"].ToString()); //관코드
                    row["SEC4"] = Code.GetZero(dr["SEC4"].ToString()); //항코드
                    row["CODE"] = Code.GetZero(dr["CODE"].ToString()); //결의번호
                    row["IO"] = Code.GetZero(dr["IO"].ToString()); //1:수입,2:지출                  
                    row["ETC"] = dr["ETC"].ToString(); //적요
                    row["IODATE1"] = dr["IODATE1"].ToString(); //입출일
                    row["IOSECTION"] = dr["IOSECTION"].ToString(); //일반
                    row["IOSECTIONS"] = dr["IOSECTIONS"].ToString(); //일반
                    row["MONEY"] = Code.GetZero(dr["MONEY"].ToString()); //금액              
                    row["SECTION1"] = dr["SECTION1"].ToString(); //부서명    
                    row["SECTION2"] = dr["SECTION2"].ToString(); //세목명
                    row["SECTION3"] = dr["SECTION3"].ToString(); //관명
                    row["SECTION4"] = dr["SECTION4"].ToString(); //항명           
                    // IOWRITEDATE and SLIP pass through Code.GetZero and are then converted to
                    // decimal and int. A value that does not parse throws, which ends the loop in
                    // the catch with earlier rows kept.
                    row["IOWRITEDATE"] = Convert.ToDecimal(Code.GetZero(dr["IOWRITEDATE"].ToString()));
                    row["SLIP"] = Convert.ToInt32(Code.GetZero(dr["SLIP"].ToString()));
                    Console.WriteLine(dr["OUTCASHORD"].ToString());
                    row["IOPERS"] = dr["IOPERS"].ToString();
                    row["OUTCASHCODE"] = dr["OUTCASHCODE"].ToString();
                    // OUTCASHCODE and OUTCASHORD are filled only by this method. The Type6 and
                    // Type7 tables leave them unset.
                    row["OUTCASHORD"] = Code.GetZero(dr["OUTCASHORD"].ToString());
                    _printData5.Rows.Add(row);

                    seq++;
                }
            }
            catch (Exception intException)
            {
                DisplayError(Name, intException.Message, intException);
            }
            finally
            {
            }
        }


        /// <summary>
        ///     전기이월급명세서
        /// </summary>
        private void SetPrintDataType6()
        {
            try
            {
                var sb = new StringBuilder();
                var paramList = new ArrayList();
                paramList.Add(new DictionaryEntry("IODATE1",
                    new DictionaryEntry(Convert.ToInt32(timeIODateStart.Value.Replace("-", "")),
                        Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")))));
                // The extra IO = 1 condition limits the rows to income entries in the date range,
                // and the ORDER BY SLIP below fixes their print order.
                paramList.Add(new DictionaryEntry("IO", 1)); //수입


                sb.AppendLine(" SELECT * ");
                sb.AppendLine(" FROM " + Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC);
                sb.AppendLine(SQLStringBuilder.GetWhere(paramList, SQLStringBuilder.AndOr.And));
                sb.AppendLine(" ORDER BY SLIP ");
                var dsResult = DataAccess.GetDataSet(sb.ToString());

                var seq = 1;
                foreach (DataRow dr in dsResult.Tables[0].Rows)
                {
                    var row = _printData6.NewRow();
                    row["ORD"] = seq;
                    row["SEC1"] = Code.GetZero(dr["SEC1"].ToString()); //부서코드
                    row["SEC2"] = Code.GetZero(dr["SEC2"].ToString()); //회계코드
                    row["SEC3"] = Code.GetZero(dr["SEC3"].ToString()); //관코드
                    row["SEC4"] = Code.GetZero(dr["SEC4"].ToString()); //항코드
                    row["CODE"] = Code.GetZero(dr["CODE"].ToString()); //결의번호
                    row["IO"] = Code.GetZero(dr["IO"].ToString()); //1:수입,2:지출                  
                    row["ETC"] = dr["ETC"].ToString(); //적요
                    row["IODATE1"] = dr["IODATE1"].ToString(); //입출일
                    row["IOSECTION"] = dr["IOSECTION"].ToString(); //일반
                    row["IOSECTIONS"] = dr["IOSECTIONS"].ToString(); //일반
                    row["MONEY"] = Code.GetZero(dr["MONEY"].ToString()); //금액              
                    // AFTER starts out equal to MONEY. Nothing in this file changes it afterwards.
                    row["AFTER"] = Code.GetZero(dr["MONEY"].ToString()); //금액              
                    row["SECTION1"] = dr["SECTION1"].ToString(); //부서명    
                    row["SECTION2"] = dr["SECTION2"].ToString(); //세목명
                    row["SECTION3"] = dr["SECTION3"].ToString(); //관명
                    row["SECTION4"] = dr["SECTION4"].ToString(); //항명           
                    row["IOWRITEDATE"] = Convert.ToDecimal(Code.GetZero(dr["IOWRITEDATE"].ToString()));
                    row["SLIP"] = Convert.ToInt32(Code.GetZero(dr["SLIP"].ToString()));
                    _printData6.Rows.Add(row);

                    seq++;
                }
            }
            catch (Exception intException)
            {
                DisplayError(Name, intException.Message, intException);
            }
            finally
            {
            }
        }

        /// <summary>
        ///     전기이월금명세서
        /// </summary>
        private void SetPrintDataType7()
        {
            try
            {
                var sb = new StringBuilder();
                var paramList = new ArrayList();
                paramList.Add(new DictionaryEntry("IODATE1",
                    new DictionaryEntry(Convert.ToInt32(timeIODateStart.Value.Replace("-", "")),
                        Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")))));
                paramList.Add(new DictionaryEntry("IO", 1)); //수입


                // Groups the income rows in the date range by CODE, giving one print row per code
                // with its summed MONEY as MNY. CNT is selected but never copied.
                sb.AppendLine(" SELECT code, sum(money) MNY , count(*) CNT");
                sb.AppendLine(" FROM " + Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC);
                sb.AppendLine(SQLStringBuilder.GetWhere(paramList, SQLStringBuilder.AndOr.And));
                sb.AppendLine(" GROUP BY CODE ");
                sb.AppendLine(" ORDER BY CODE ");

                var dsResult = DataAccess.GetDataSet(sb.ToString());

                var seq = 1;
                foreach (DataRow dr in dsResult.Tables[0].Rows)
                {
                    var row = _printData7.NewRow();
                    row["ORD"] = seq;
                    row["MONEY"] = Code.GetZero(dr["MNY"].ToString()); //금액              
                    row["AFTER"] = Code.GetZero(dr["MNY"].ToString()); //금액      
                    row["CODE"] = Code.GetZero(dr["CODE"].ToString()); //결의번호
                    row["IO"] = 1;
                    // For each code, a second query fills the descriptive columns from the first
                    // matching row. That query filters by IO = '1', CODE and YEAR = _cashYear
                    // rather than by the date range, so the row it finds can lie outside the
                    // range. With no ORDER BY, which matching row comes first is up to the
                    // database. This runs one extra query per code.
                    sb = new StringBuilder();
                    sb.AppendLine(" SELECT * ");
                    sb.AppendLine(" FROM " + Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC);
                    sb.AppendLine(@" WHERE IO = '1' AND CODE = " + Code.GetZero(dr["CODE"].ToString()));
                    sb.AppendLine(" AND YEAR = '" + _cashYear + "'");
                    var dsResult1 = DataAccess.GetDataSet(sb.ToString());
                    // When the second query finds nothing, for example because _cashYear differs
                    // from the year the range covers, the row is still added. Only ORD, MONEY,
                    // AFTER, CODE and IO are set on it.
                    if (dsResult1.Tables[0].Rows.Count > 0)
                    {
                        row["IOSECTION"] = dsResult1.Tables[0].Rows[0]["IOSECTION"].ToString();
                        row["IOSECTIONS"] = dsResult1.Tables[0].Rows[0]["IOSECTIONS"].ToString();
                        row["SECTION1"] = dsResult1.Tables[0].Rows[0]["SECTION1"].ToString();
                        row["SECTION2"] = dsResult1.Tables[0].Rows[0]["SECTION2"].ToString();
                        row["SECTION3"] = dsResult1.Tables[0].Rows[0]["SECTION3"].ToString();
                        row["SECTION4"] = dsResult1.Tables[0].Rows[0]["SECTION4"].ToString();
                        //부서
                        row["SEC1"] = Code.GetZero(dsResult1.Tables[0].Rows[0]["SEC1"].ToString());
                        //회계
                        row["SEC2"] = Code.GetZero(dsResult1.Tables[0].Rows[0]["SEC2"].ToString());
                        //관
                        row["SEC3"] = Code.GetZero(dsResult1.Tables[0].Rows[0]["SEC3"].ToString());
                        //항
                        row["SEC4"] = Code.GetZero(dsResult1.Tables[0].Rows[0]["SEC4"].ToString());
                    }

                    _printData7.Rows.Add(row);

                    seq++;
                }
            }
            catch (Exception intException)
            {
                DisplayError(Name, intException.Message, intException);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Builds _printData15 as a per-fund summary. It reads the sample table and the CASHLIST
        /// funds in ORD order. It then runs one pivot block per fund, joined by UNION, and turns
        /// each resulting row into a row of the sample table.
        /// </summary>
        private void SetPrintDataType15()
        {
            try
            {
                // Because this is SELECT * rather than a schema-only clone, any rows the sample
                // table already holds stay ahead of the fund rows appended below.
                var dtResult = DataAccess.GetDataSet(" SELECT * FROM " + TableNames.SAMPLE_CASH_IODETAIL1D)
                    .Tables[0];

                var cashList = DataAccess.GetDataSet("SELECT * FROM " + TableNames.CASHLIST + " ORDER BY ORD").Tables[0];


                var iodate = timeIODateEnd.SelectedDay;

                // These are taken from the pickers' Text with dashes removed. They are inserted
                // unquoted as {6} and {7}, so iodate1 is compared with plain numbers.
                var startdate = timeIODateStart.Text.Replace("-", "");
                var enddate = timeIODateEnd.Text.Replace("-", "");

                // Carried-forward covers movements up to the day before the start date. For example,
                // a start date on the 10th gives a cutoff on the 9th.
                var beforedate = timeIODateStart.SelectedDay.Date.AddDays(-1).ToString("yyyyMMdd");
                // The combo's year text feeds both the MakeDayFromTo8 call and the {4} year lookup
                // in CashYearOver.
                var selectedYear = comboYear.Text;

                // The fund's ORD is appended to this prefix to name its ledger table, so ORD 3
                // reads IODETAIL3. The template likewise reads CashYearOver3.
                var sql = @"IODETAIL";
                // Scratch pickers that MakeDayFromTo8 fills by ref. Only dtpFrom's value is used,
                // as {3}, the start of the accumulation range.
                var dtpFrom = new DimodeDateTimePicker();
                var dtpTo = new DimodeDateTimePicker();


                // {0} fund ORD, {1} fund name, {2} ledger table, {3} start of the accumulation
                // range, {4} year for CashYearOver, {5} day before the start date, {6}/{7} the
                // chosen start and end. The five labelled rows are pivoted into one row per fund,
                // and 금주잔액 = 전기이월 + 금주수입 - 금주지출.
                const string sqltemplate =
                    @" select 재정순서, 재정종류 ,  전기이월,  금주수입, 금주지출 ,누적수입,누적지출, 전기이월+금주수입-금주지출 as 금주잔액 
 from (		  select '{0}' as 재정순서 , '{1}' as 재정종류 , '전기이월' as 구분, ( isnull( (select [MONEY]  FROM CashYearOver{0} where [year]='{4}'),0)
 +  isnull( ( select SUM([MONEY])  from {2} where [io] = 1 and iodate1 between {3} and {5}),0)
 -   isnull( (select SUM([MONEY])  from {2} where [io] = 2 and iodate1 between {3} and {5}),0)  )  as 금액
 union all    select '{0}' as 재정순서 , '{1}' as 재정종류 , '금주수입' as 구분, ( isnull( ( select SUM([MONEY]) from {2} where [io] = 1 and iodate1 between {6} and {7}),0) ) as 금액
 union all	  select '{0}' as 재정순서 , '{1}' as 재정종류 , '금주지출' as 구분, ( isnull ( (select SUM([MONEY])  from {2} where [io] = 2 and iodate1 between {6} and {7}) ,0) ) as 금액
 union all    select '{0}' as 재정순서 , '{1}' as 재정종류 , '누적수입' as 구분, ( isnull( (select [MONEY]  FROM CashYearOver{0} where [year]='{4}'),0)
 +  isnull( ( select SUM([MONEY])  from {2} where [io] = 1 and iodate1 between {3} and {7}),0) )  as 금액 
 union all    select '{0}' as 재정순서 , '{1}' as 재정종류 , '누적지출' as 구분, ( isnull ( (select SUM([MONEY])  from {2} where [io] = 2 and iodate1 between {3} and {7}) ,0) ) as 금액
) as A pivot (sum(금액) for 구분 in (전기이월,  금주수입, 금주지출,누적수입,누적지출)) as pvt ";


                var sb_all = new StringBuilder();
                foreach (DataRow dr in cashList.Rows)
                {
                    var index = dr["ORD"].ToString();
                    var name = dr["NAME"].ToString();

                    // Takes the month as comboMonth.SelectedIndex + 1, so index 0 is month 1. The
                    // arguments do not depend on the fund, so {3} comes out the same for every
                    // fund.
                    DimodeDate.MakeDayFromTo8(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, selectedYear,
                        comboMonth.SelectedIndex + 1, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD, ref dtpFrom, ref dtpTo);
                    // Worked example: carried-over MONEY 100, income 50 and spending 20 before the
                    // start date give 전기이월 130. With 40 income and 30 spending inside the range,
                    // 금주잔액 = 130 + 40 − 30 = 140. 누적수입 is 100 plus all income from {3} to the end
                    // date.
                    var newRow = string.Format(sqltemplate, index, name, sql + index,
                        dtpFrom.Value.ToString().Replace("-", ""), selectedYear, beforedate, startdate, enddate);
                    sb_all.AppendLine(newRow);
                    // "Union" goes between blocks but not after the last one, found by comparing
                    // each row with the table's final row. Plain UNION merges only rows identical
                    // in every column, and each block carries its own fund ORD and name.
                    if (cashList.Rows[cashList.Rows.Count - 1] != dr)
                    {
                        sb_all.AppendLine("Union");
                    }
                }

                // cashList is reused to hold the pivot result, one row per fund. The union has no
                // ORDER BY, so row order is not guaranteed to follow CASHLIST's ORD.
                cashList = DataAccess.GetDataSet(sb_all.ToString()).Tables[0];


                var newIdx = 1;


                // Maps each pivot row onto the sample layout. U is a running number from 1.
                // MONEY01 to MONEY06 hold 전기이월, 금주수입, 금주지출, 누적수입, 누적지출 and 금주잔액 in that order. The
                // fund ORD is written to both ORD and CASHOUTERCODE.
                foreach (DataRow dr in cashList.Rows)
                {
                    var ORD = dr["재정순서"];
                    var IOSECTION = dr["재정종류"];
                    var BEFORETOTAL = dr["전기이월"];
                    var THEAPTOTAL = dr["금주수입"];
                    var THEAPTOTALXP = dr["금주지출"];
                    var TOTALSU = dr["누적수입"];
                    var TOTALJ = dr["누적지출"];
                    var JANAQ = dr["금주잔액"];

                    var newRow = dtResult.NewRow();
                    newRow["U"] = newIdx++;
                    newRow["IOSECTION"] = IOSECTION;
                    newRow["ORD"] = ORD;
                    newRow["MONEY01"] = BEFORETOTAL;
                    newRow["MONEY02"] = THEAPTOTAL;
                    newRow["MONEY03"] = THEAPTOTALXP;
                    newRow["MONEY04"] = TOTALSU;
                    newRow["MONEY05"] = TOTALJ;
                    newRow["MONEY06"] = JANAQ;
                    newRow["CASHOUTERCODE"] = ORD;

                    dtResult.Rows.Add(newRow);
                }

                // Assigned only after every row is built. On any failure the catch sets
                // _printData15 to null and rethrows, so the caller sees the exception rather than
                // a DisplayError message.
                _printData15 = dtResult;
            }
            catch (Exception)
            {
                _printData15 = null;
                throw;
            }
        }
        #endregion

        #region | Form Event |

        /// <summary>
        ///     이전 입력값 읽기
        /// </summary>
        private void GetReistryInformation()
        {
            try
            {
                // Reads both depth settings from the CASHSPANSEARCH section. An empty value falls
                // back to 4 for receipts and 2 for expenditure. The key names must stay spelled
                // exactly as SetReistryInformation writes them.
                txtReceiptDepth.Text = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "CASHSPANSEARCH",
                    "RECEITPTDEPTH");
                txtExpenditureDepth.Text = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "CASHSPANSEARCH",
                    "EXPENDITUREDEPTH");
                if (txtReceiptDepth.Text.Equals(""))
                {
                    txtReceiptDepth.Text = "4";
                }

                if (txtExpenditureDepth.Text.Equals(""))
                {
                    txtExpenditureDepth.Text = "2";
                }
            }
            catch (Exception inte)
            {
                DisplayError(Name, inte.Message, inte);
            }
            finally
            {
            }
        }

        /// <summary>
        ///     이전 입력값 저장
        /// </summary>
        private void SetReistryInformation()
        {
            try
            {
                // Stores the text boxes as they stand, without validation. This is called from the
                // FormClosed handler, so the values are restored the next time the form opens.
                DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "CASHSPANSEARCH", "RECEITPTDEPTH",
                    txtReceiptDepth.Text);
                DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "CASHSPANSEARCH", "EXPENDITUREDEPTH",
                    txtExpenditureDepth.Text);
            }
            catch (Exception inte)
            {
                DisplayError(Name, inte.Message, inte);
            }
            finally
            {
            }
        }

        /// <summary>
        ///     Form Closed 이벤트
        /// </summary>
        private void 기간단위검색_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The span-select popup's MdiParent is the parent form, not this one. That is why the
            // popup is closed here explicitly after the settings are saved.
            SetReistryInformation();
            if (_frmSpanSelect != null)
            {
                _frmSpanSelect.Close();
            }
        }

        private void InitPrintData()
        {
            try
            {
                // Clone copies only the structure, so all seven tables start empty with the same
                // columns. That is why the Type4 to Type7 methods can set the same column names.
                // Calling this again replaces every table with a fresh empty one.
                var ds = DataAccess.GetDataSet(IxveNix.Win.DimodeUtils.CashCode.GetSampleCashIodetail1d());
                var dt = ds.Tables[0];
                _printData1 = dt.Clone();
                _printData2 = dt.Clone();
                _printData3 = dt.Clone();
                _printData4 = dt.Clone();
                _printData5 = dt.Clone();
                _printData6 = dt.Clone();
                _printData7 = dt.Clone();
            }
            catch (Exception inte)
            {
                DisplayError(Name, inte.Message, inte);
            }
            finally
            {
            }
        }

        private void btnReference_Click(object sender, EventArgs e)
        {
            // The ratio is this period's figure as a percent of the before-total. It is computed
            // only when that total is neither empty nor zero in any format, which keeps the
            // division away from a zero divisor.
            if (!txtTBEFORETOTAL1.Text.Equals("") && !txtTBEFORETOTAL1.Text.Equals("0") &&
                Convert.ToDecimal(txtTBEFORETOTAL1.Text) != 0)
            {
                // Example: a this-period value of 50 over a before-total of 200 gives 50 * 100 /
                // 200 = 25. The #,##0 format rounds to a whole number with group separators, so
                // 12.6 shows as 13. There is no try here, so text that Convert.ToDecimal cannot
                // parse throws out of the click handler.
                var rATIO1 = default(decimal);
                // The first branch runs for any non-blank value other than "0", and also for
                // exactly "0.00", which parses to 0. The else branch always yields 0.
                if ((!txtTHEAPTOTAL1.Text.Equals("") && !txtTHEAPTOTAL1.Text.Equals("0")) ||
                    txtTHEAPTOTAL1.Text.Equals("0.00"))
                {
                    rATIO1 = Convert.ToDecimal(txtTHEAPTOTAL1.Text) * 100 /
                             Convert.ToDecimal(txtTBEFORETOTAL1.Text);
                    txtRATIO1.Text = string.Format("{0:#,##0}", rATIO1);
                }
                else
                {
                    rATIO1 = Convert.ToDecimal(0) * 100 / Convert.ToDecimal(txtTBEFORETOTAL1.Text);
                    txtRATIO1.Text = string.Format("{0:#,##0}", rATIO1);
                }

                // A ratio that formats as "0" is shown blank. This also covers every result of the
                // else branch and any ratio below 0.5, which rounds to "0".
                if (txtRATIO1.Text.Equals("0") || txtRATIO1.Text.Equals("0.00"))
                {
                    txtRATIO1.Text = "";
                }
            }
            else
            {
                txtRATIO1.Text = "";
            }

            // The second pair follows the same rules, writing its ratio to txtRATIO2.
            if (!txtTBEFORETOTAL2.Text.Equals("") && !txtTBEFORETOTAL2.Text.Equals("0") &&
                Convert.ToDecimal(txtTBEFORETOTAL2.Text) != 0)
            {
                var rATIO2 = default(decimal);
                if ((!txtTHEAPTOTAL2.Text.Equals("") && !txtTHEAPTOTAL2.Text.Equals("0")) ||
                    txtTHEAPTOTAL2.Text.Equals("0.00"))
                {
                    rATIO2 = Convert.ToDecimal(txtTHEAPTOTAL2.Text) * 100 / Convert.ToDecimal(txtTBEFORETOTAL2.Text);
                    txtRATIO2.Text = string.Format("{0:#,##0}", rATIO2);
                }
                else
                {
                    rATIO2 = Convert.ToDecimal(0) * 100 / Convert.ToDecimal(txtTBEFORETOTAL2.Text);
                    txtRATIO2.Text = string.Format("{0:#,##0}", rATIO2);
                }

                if (txtRATIO2.Text.Equals("0") || txtRATIO2.Text.Equals("0.00"))
                {
                    txtRATIO2.Text = "";
                }
            }
            else
            {
                txtRATIO2.Text = "";
            }
        }

        #endregion

        #region Event

        private void chkNotPrintZero_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // chkLast is visible only while chkNotPrintZero is checked. Unchecking also clears
                // chkLast, so it cannot stay checked while hidden.
                if (chkNotPrintZero.Checked)
                {
                    chkLast.Visible = true;
                }
                else
                {
                    chkLast.Visible = false;
                    chkLast.Checked = false;
                }
            }
            catch (Exception inte)
            {
                DisplayError(Name, inte.Message, inte);
            }
            finally
            {
            }
        }

        /// <summary>
        ///     연도가 바뀌었을때 날짜타입도 연도에 맞게 바꾸어준다
        /// </summary>
        private void comboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The range is rebuilt only when both a year and a month are selected.
                // MakeDayFromTo8 writes the new dates straight into the pickers by ref. Then the
                // team fields are cleared and the team list is refilled: every team for a cash
                // administrator, otherwise only the logged-in user's team.
                if (comboYear.SelectedIndex > -1 && comboMonth.SelectedIndex > -1)
                {
                    DimodeDate.MakeDayFromTo8(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, comboYear.Text,
                        comboMonth.SelectedIndex + 1, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD, ref timeIODateStart,
                        ref timeIODateEnd);
                    txtTeamCode.Text = string.Empty;
                    cboTeamName.Text = string.Empty;
                    if (Constants.Login.IS_CASHADMIN)
                    {
                        DefineLists.FillTeamdef(ref cboTeamName, comboYear.Text);
                    }
                    else
                    {
                        DefineLists.FillTeamdefMyteam(ref cboTeamName, comboYear.Text, Constants.Login.USERPID);
                    }
                }

                // _cashYear is recomputed from the start picker even when the range was not
                // rebuilt above, and it is shown in lblYear.
                _cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC,
                    timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
                lblYear.Text = _cashYear;
            }
            catch (Exception inte)
            {
                DisplayError(Name, inte.Message, inte);
            }
            finally
            {
            }
        }

        /// <summary>
        ///     날짜바꾸기
        /// </summary>
        private void btnDaySelect_Click(object sender, EventArgs e)
        {
            try
            {
                // Keeps at most one popup open by closing any existing one first. The new popup
                // reports its choice through CallBackSelectDay and is placed 70 pixels below the
                // start picker's Location.
                if (_frmSpanSelect != null)
                {
                    _frmSpanSelect.Close();
                }

                _frmSpanSelect = new 기간선택();
                _frmSpanSelect.FormSendEvent += CallBackSelectDay;
                _frmSpanSelect.MdiParent = ParentForm;
                _frmSpanSelect.StartPosition = FormStartPosition.Manual;
                _frmSpanSelect.Location =
                    new System.Drawing.Point(timeIODateStart.Location.X, timeIODateStart.Location.Y + 70);
                _frmSpanSelect.Show();
            }
            catch (Exception inte)
            {
                DisplayError(Name, inte.Message, inte);
            }
            finally
            {
            }
        }

        /// <summary>
        ///     CallBack
        /// </summary>
        /// <param name="day1"></param>
        /// <param name="day2"></param>
        private void CallBackSelectDay(string day1, string day2)
        {
            try
            {
                // The pair is applied only when both days are non-empty, so a half-filled choice
                // leaves the range unchanged. _cashYear is not updated here, because
                // btnResAll_Click recomputes it before searching.
                if (!day1.Equals("") &&
                    !day2.Equals(""))
                {
                    timeIODateStart.Value = day1;
                    timeIODateEnd.Value = day2;
                }
            }
            catch (Exception inte)
            {
                DisplayError(Name, inte.Message, inte);
            }
            finally
            {
            }
        }

        /// <summary>
        ///     자료 검색
        /// </summary>
        private void btnResAll_Click(object sender, EventArgs e)
        {
            // _cashYear is refreshed from the current start date before anything else. The search
            // runs only when CASHRESYN is empty or exactly "Y", which is case-sensitive.
            // CASHLOCKYN is compared after ToUpper.
            _cashYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value,
                Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
            if (LanroTec.CASHRESYN.Equals("") || LanroTec.CASHRESYN.Equals("Y"))
            {
                // 일자 잠금 설정이 되어 있는 경우 체크작업 실행
                if (LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
                {
                    var theDay = Constants.Cash.CASHDAY;
                    var startDay = DimodeDate.GetStartDayType1(LanroTec.CASHYEARSPANUSEYN,
                        Constants.Cash.CASHGUBUNBASIC,
                        _cashYear, theDay, Constants.Cash.INPUTMETHOD);
                    // With the lock on, the start day of the cash year is computed. When
                    // CashCode.isEndData reports true for it, the handler returns without calling
                    // SetResAll.
                    if (CashCode.isEndData(startDay))
                    {
                        return;
                    }
                }

                SetResAll();
            }
        }

        #endregion
    }
}
