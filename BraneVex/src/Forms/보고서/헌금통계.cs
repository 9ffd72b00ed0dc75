/*
 * Lets the user pick a year, one of nine statistics layouts, a title, and screen or printer
 * output. It then builds the matching table with SQL and opens it in a 새레포트출력 form, together with
 * an .frx report name. btnPrint_Click checks that the year parses as an integer and calls the
 * PrintTypeN method of the checked layout radio. PrintType1 to PrintType3 fill _dataTable row by
 * row with several scalar queries, using columns cloned from a sample table; PrintType4 to
 * PrintType9 pass one query's result table straight to the report. The radio CheckedChanged
 * handlers reset the title through ShowHideControl and show chkMember and pnlFam only for the
 * layouts whose queries read them, while the title itself is read from the registry on load and
 * written back on close.
 */
#region Import Library
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using IxveNix.Win.Controls;
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
using BraneVex.Forms.공통;
#endregion Import Library   

namespace BraneVex.Forms.보고서
{
    public partial class 헌금통계 : DimodeBaseSDI
    {
        /// <summary>
        /// 프린트 데이터테이블
        /// </summary>
        public DataTable _dataTable = null;

        public string _span = "";
        public string _totalMoney = "";

        #region Class Begin
        /// <summary>
        /// Class Initialization
        /// </summary>
        public 헌금통계()
        {
            // InitializeComponent must run first because it assigns this.Name, which
            // SetPermissions then receives, and it creates the form's controls.
            InitializeComponent();

            // 권한체크
            SetPermissions(this.Name);
        }
        #endregion Class Begin

        #region Print Type
        /// <summary>
        /// Print entry point. This method has no catch of its own, but each PrintTypeN method
        /// catches its own exceptions and reports them through DisplayError.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                int year;
                // The year text is later spliced unquoted into every [YEAR] = clause, so it must
                // parse as an integer first. Text such as abc fails the check, focus returns to
                // the combo, and nothing is built or shown.
                if (!int.TryParse(comboYear.Text, out year))
                {
                    comboYear.Focus();
                    return;
                }

                // Only the first checked layout radio runs. The nine radios share dimodeGroupBox1,
                // so at most one is checked at a time, and radioPrintType1 starts checked.
                if (radioPrintType1.Checked) PrintType1();
                else if (radioPrintType2.Checked) PrintType2();
                else if (radioPrintType3.Checked) PrintType3();
                else if (radioPrintType4.Checked) PrintType4();
                else if (radioPrintType5.Checked) PrintType5();
                else if (radioPrintType6.Checked) PrintType6();
                else if (radioPrintType7.Checked) PrintType7();
                else if (radioPrintType8.Checked) PrintType8();
                else if (radioPrintType9.Checked) PrintType9();
            }
            finally
            {
                // 에러 메시지 처리
            }
        }
        /// <summary>
        /// PrintType1 produces one row per depth-1 GROUP1 section of the chosen year whose ID lies
        /// between TRANGECODEFROM and TRANGECODETO. Four scalar queries over the people in P with
        /// that RANGE fill each row.
        /// </summary>
        private void PrintType1()
        {
            try
            {
                DataSet tDset = DataAccess.GetDataSet(CashCode.GetSampleCashIodetail1d());
                // Clone copies the sample table's columns but none of its rows, so _dataTable
                // starts empty and only gets the rows added in the loop below. Each run replaces
                // the table with a new object instead of clearing the old one.
                _dataTable = tDset.Tables[0].Clone();

                StringBuilder n = new StringBuilder();
                // ORDER BY [ID] fixes the section order, and ord then records it as 0, 1, 2 and so
                // on.
                n.AppendLine(" SELECT [SECTION] FROM " + IxveNix.Win.Constants.TableNames.GROUP1);
                n.AppendLine(" WHERE [YEAR] = " + comboYear.Text + " ");
                n.AppendLine(" AND DEPTH = 1");
                n.AppendLine(" AND [ID] BETWEEN " + Constants.RdnameDef.TRANGECODEFROM);
                n.AppendLine(" AND " + Constants.RdnameDef.TRANGECODETO);
                n.AppendLine(" ORDER BY [ID]");
                DataSet tDs1 = DataAccess.GetDataSet(n.ToString());

                // When no section matches, the method returns without a message or a report
                // window, leaving _dataTable as the empty clone.
                if (tDs1.Tables[0].Rows.Count == 0)
                {
                    return;
                }

                int ord = 0;
                string tSql = string.Empty;
                StringBuilder sb = new StringBuilder();

                foreach (DataRow row in tDs1.Tables[0].Rows)
                {
                    DataRow dr = _dataTable.NewRow();

                    // ord is zero-based and follows the order of the section query.
                    dr["ORD"] = ord;
                    dr["RANGE"] = row["SECTION"].ToString();

                    sb = new StringBuilder();
                    // ISNULL turns a SUM over no records into 0, so a section with no giving in
                    // the year gets TOTAL 0 rather than null.
                    sb.AppendLine(" SELECT ISNULL(SUM([MONEY]), 0) ");
                    sb.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH);
                    sb.AppendLine(" WHERE [YEAR] = " + comboYear.Text);

                    sb.AppendLine(" AND IOPERSID IN ( ");
                    // The section name goes inside quotes with every single quote doubled, so a
                    // section named ab'c is written as 'ab''c' and still matches.
                    sb.AppendLine("                   SELECT ID FROM " + IxveNix.Win.Constants.TableNames.P + " WHERE RANGE ='" + row["SECTION"].ToString().Replace("'", "''") + "'");

                    // The CMEMBERSQL condition is appended inside the IN subquery only when
                    // chkMember is checked and CMEMBERSQL is non-empty. It narrows which P rows
                    // are counted; an empty CMEMBERSQL leaves the people unfiltered even with the
                    // box checked.
                    if (chkMember.Checked)
                    {
                        //교인만
                        if (!Constants.RdnameDef.CMEMBERSQL.Equals(""))
                        {
                            sb.AppendLine("                   AND " + Constants.RdnameDef.CMEMBERSQL);
                        }

                    }

                    // This closes the IN subquery. It has to come after the optional condition so
                    // that the condition applies to P and not to the outer money table.
                    sb.AppendLine("                 ) ");

                    dr["TOTAL"] = Code.GetNumberFromDataBase(sb.ToString());

                    sb = new StringBuilder();
                    sb.AppendLine(" SELECT ISNULL(SUM([MONEY]), 0) ");
                    sb.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH);
                    sb.AppendLine(" WHERE [YEAR] = " + comboYear.Text);
                    // This is the same section sum restricted to records whose CODE equals TENONE,
                    // stored as TOTAL_TITHE.
                    sb.AppendLine(" AND CODE = " + Constants.RdnameDef.TENONE);
                    sb.AppendLine(" AND IOPERSID IN ( ");
                    sb.AppendLine("                   SELECT ID FROM " + IxveNix.Win.Constants.TableNames.P + " WHERE RANGE ='" + row["SECTION"].ToString().Replace("'", "''") + "'");

                    if (chkMember.Checked)
                    {
                        //교인만
                        if (!Constants.RdnameDef.CMEMBERSQL.Equals(""))
                        {
                            sb.AppendLine("                   AND " + Constants.RdnameDef.CMEMBERSQL);
                        }

                    }

                    sb.AppendLine("                 ) ");
                    dr["TOTAL_TITHE"] = Code.GetNumberFromDataBase(sb.ToString());

                    sb = new StringBuilder();
                    // POPULATION counts P rows in the section and has no [YEAR] condition, so it
                    // does not depend on the chosen year.
                    sb.AppendLine(" SELECT COUNT(*) ");
                    sb.AppendLine(" FROM " + IxveNix.Win.Constants.TableNames.P);
                    sb.AppendLine(" WHERE RANGE ='" + row["SECTION"].ToString().Replace("'", "''") + "'");

                    if (chkMember.Checked)
                    {
                        //교인만
                        if (!Constants.RdnameDef.CMEMBERSQL.Equals(""))
                        {
                            sb.AppendLine("                   AND " + Constants.RdnameDef.CMEMBERSQL);
                        }

                    }

                    dr["POPULATION"] = Code.GetNumberFromDataBase(sb.ToString());

                    sb = new StringBuilder();
                    // DISTINCT makes a person with many records in the year count once, so
                    // NUM_DONATOR is a count of people, not of records.
                    sb.AppendLine(" SELECT COUNT(DISTINCT IOPERSID) ");
                    sb.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH);
                    sb.AppendLine(" WHERE [YEAR] = " + comboYear.Text);

                    sb.AppendLine(" AND IOPERSID IN ( ");
                    sb.AppendLine("                   SELECT ID FROM " + IxveNix.Win.Constants.TableNames.P + " WHERE RANGE ='" + row["SECTION"].ToString().Replace("'", "''") + "'");

                    if (chkMember.Checked)
                    {
                        //교인만
                        if (!Constants.RdnameDef.CMEMBERSQL.Equals(""))
                        {
                            sb.AppendLine("                   AND " + Constants.RdnameDef.CMEMBERSQL);
                        }

                    }

                    sb.AppendLine("                 ) ");

                    dr["NUM_DONATOR"] = Code.GetNumberFromDataBase(sb.ToString());

                    // Example: POPULATION 40 and NUM_DONATOR 30 give NUM_NODONATOR 10. Both values
                    // are read back through ToString and Convert.ToInt32, so a value that does not
                    // render as a whole number would throw and end the run in the catch below.
                    dr["NUM_NODONATOR"] = Convert.ToInt32(dr["POPULATION"].ToString()) - Convert.ToInt32(dr["NUM_DONATOR"].ToString());

                    // The guard avoids dividing by zero. With POPULATION 0 the RATIO_OFFERING
                    // column is simply left unset. Example: 30 / 40 * 100 gives 75.
                    if (Convert.ToInt32(dr["POPULATION"].ToString()) > 0)
                    {
                        dr["RATIO_OFFERING"] = (Convert.ToDouble(dr["NUM_DONATOR"].ToString()) / Convert.ToDouble(dr["POPULATION"].ToString())) * 100;
                    }

                    // NewRow only creates a row with the table's columns; Rows.Add is what
                    // attaches it, and without it the row would never reach the report.
                    _dataTable.Rows.Add(dr);

                    ord += 1;
                }


                bool tChk = false;
                // tChk becomes the report form's _printMode: true when radioPrinter is chosen,
                // false when radioScreen is.
                if (radioPrinter.Checked) tChk = true;

                // The report form is created only when USEFASTREPORT is set. In the other branch
                // the built table is not handed to any form.
                if (IxveNix.Win.Constants.USEFASTREPORT)
                {
                    //새 레포트 출력
                    새레포트출력 form = new 새레포트출력();
                    form._title = txtTitle.Text;
                    // The form receives a reference to the current _dataTable. The next run
                    // assigns a new clone instead of clearing this one, so a report window that is
                    // already open keeps its own rows.
                    form._dataTable = _dataTable;
                    form._printMode = tChk;
                    form._reportName = "yearend_offering_stat.frx";
                    // Show is modeless, so the method returns while the report window stays open
                    // alongside this form.
                    form.Show();
                }
                else
                {
                }
            }
            catch (Exception exception)
            {
                // Failures in any query or conversion land here and are shown with the form's
                // name. The report form is only opened after every row has been built.
                DisplayError(this.Name, exception.Message, exception);
            }
            finally
            {
                // exception 처리
            }
        }
        /// <summary>
        /// PrintType2 uses the same sections, columns and report file as PrintType1. The difference
        /// is that NUM_DONATOR counts only distinct people with TENONE records, so NUM_NODONATOR
        /// and RATIO_OFFERING describe TENONE giving, while TOTAL still sums every code.
        /// </summary>
        private void PrintType2()
        {
            try
            {
                DataSet tDset = DataAccess.GetDataSet(CashCode.GetSampleCashIodetail1d());
                _dataTable = tDset.Tables[0].Clone();

                StringBuilder n = new StringBuilder();
                n.AppendLine(" SELECT [SECTION] FROM " + IxveNix.Win.Constants.TableNames.GROUP1);
                n.AppendLine(" WHERE [YEAR] = " + comboYear.Text + " ");
                n.AppendLine(" AND DEPTH = 1");
                n.AppendLine(" AND [ID] BETWEEN " + Constants.RdnameDef.TRANGECODEFROM);
                n.AppendLine(" AND " + Constants.RdnameDef.TRANGECODETO);
                n.AppendLine(" ORDER BY [ID]");
                DataSet tDs1 = DataAccess.GetDataSet(n.ToString());

                if (tDs1.Tables[0].Rows.Count == 0)
                {
                    return;
                }

                int ord = 0;
                string tSql = string.Empty;

                foreach (DataRow row in tDs1.Tables[0].Rows)
                {
                    DataRow dr = _dataTable.NewRow();

                    dr["ORD"] = ord;
                    dr["RANGE"] = row["SECTION"].ToString();

                    // These queries are built by string concatenation, and their SQL text matches
                    // PrintType1's apart from spacing.
                    tSql = " SELECT ISNULL(SUM([MONEY]), 0) FROM " + Constants.Cash.CASHGUBUNEACH;
                    tSql += " WHERE [YEAR] = " + comboYear.Text;

                    tSql += " AND IOPERSID IN ( ";
                    tSql += "                   SELECT ID FROM " + IxveNix.Win.Constants.TableNames.P + " WHERE RANGE ='" + row["SECTION"].ToString().Replace("'", "''") + "' ";

                    // Both tests are combined in one condition: the member filter is appended only
                    // when the box is checked and CMEMBERSQL is non-empty.
                    if (chkMember.Checked && !Constants.RdnameDef.CMEMBERSQL.Equals(""))
                    {
                        //교인만
                        tSql += "                   AND " + Constants.RdnameDef.CMEMBERSQL;

                    }

                    tSql += "                 ) ";

                    dr["TOTAL"] = Code.GetNumberFromDataBase(tSql);

                    tSql = "";
                    tSql = " SELECT ISNULL(SUM([MONEY]), 0) FROM " + Constants.Cash.CASHGUBUNEACH;
                    tSql += " WHERE [YEAR] = " + comboYear.Text;
                    tSql += " AND CODE = " + Constants.RdnameDef.TENONE;
                    tSql += " AND IOPERSID IN ( ";
                    tSql += "                   SELECT ID FROM " + IxveNix.Win.Constants.TableNames.P + " WHERE RANGE ='" + row["SECTION"].ToString().Replace("'", "''") + "' ";

                    if (chkMember.Checked && !Constants.RdnameDef.CMEMBERSQL.Equals(""))
                    {
                        //교인만
                        tSql += "                   AND " + Constants.RdnameDef.CMEMBERSQL;

                    }

                    tSql += "                 ) ";

                    dr["TOTAL_TITHE"] = Code.GetNumberFromDataBase(tSql);

                    tSql = "";
                    // POPULATION again ignores the year and counts everyone in P with this RANGE.
                    tSql = " SELECT COUNT(*) FROM " + IxveNix.Win.Constants.TableNames.P;
                    tSql += " WHERE RANGE ='" + row["SECTION"].ToString().Replace("'", "''") + "' ";

                    if (chkMember.Checked && !Constants.RdnameDef.CMEMBERSQL.Equals(""))
                    {
                        //교인만
                        tSql += " AND " + Constants.RdnameDef.CMEMBERSQL;
                    }

                    dr["POPULATION"] = Code.GetNumberFromDataBase(tSql);

                    tSql = "";
                    tSql = " SELECT COUNT(DISTINCT IOPERSID) FROM " + Constants.Cash.CASHGUBUNEACH;
                    tSql += " WHERE [YEAR] = " + comboYear.Text;
                    // The CODE = TENONE condition on the donor count is what sets this layout
                    // apart from PrintType1.
                    tSql += " AND CODE = " + Constants.RdnameDef.TENONE;
                    tSql += " AND IOPERSID IN ( ";
                    tSql += "                   SELECT ID FROM " + IxveNix.Win.Constants.TableNames.P + " WHERE RANGE ='" + row["SECTION"].ToString().Replace("'", "''") + "' ";

                    if (chkMember.Checked && !Constants.RdnameDef.CMEMBERSQL.Equals(""))
                    {
                        //교인만
                        tSql += "                   AND " + Constants.RdnameDef.CMEMBERSQL;

                    }

                    tSql += "                 ) ";

                    dr["NUM_DONATOR"] = Code.GetNumberFromDataBase(tSql);

                    // Example: 40 people in the section, 12 of them with TENONE records, give
                    // NUM_NODONATOR 28 and a ratio of 30.
                    dr["NUM_NODONATOR"] = Convert.ToInt32(dr["POPULATION"].ToString()) - Convert.ToInt32(dr["NUM_DONATOR"].ToString());

                    if (Convert.ToInt32(dr["POPULATION"].ToString()) > 0)
                        dr["RATIO_OFFERING"] = (Convert.ToDouble(dr["NUM_DONATOR"].ToString()) / Convert.ToDouble(dr["POPULATION"].ToString())) * 100;

                    _dataTable.Rows.Add(dr);

                    ord += 1;
                }


                bool tChk = false;
                if (radioPrinter.Checked) tChk = true;

                if (IxveNix.Win.Constants.USEFASTREPORT)
                {
                    //새 레포트 출력
                    새레포트출력 form = new 새레포트출력();
                    form._title = txtTitle.Text;
                    form._dataTable = _dataTable;
                    form._printMode = tChk;
                    form._reportName = "yearend_offering_stat.frx";
                    form.Show();
                }
                else
                {
                }
            }
            catch (Exception exception)
            {
                DisplayError(this.Name, exception.Message, exception);
            }
            finally
            {
                // exception 처리
            }
        }
        /// <summary>
        /// PrintType3 builds one row per distinct AGE_RANGE from VWAGE_RANGE, in ascending order.
        /// Each row compares that range's giving in the year with the year's total giving.
        /// chkMember is hidden for this layout and is not read here.
        /// </summary>
        private void PrintType3()
        {
            try
            {
                DataSet tDset = DataAccess.GetDataSet(CashCode.GetSampleCashIodetail1d());
                _dataTable = tDset.Tables[0].Clone();

                StringBuilder n = new StringBuilder();
                n.AppendLine(" SELECT DISTINCT AGE_RANGE FROM VWAGE_RANGE ");
                n.AppendLine(" ORDER BY AGE_RANGE ");
                DataSet tDs1 = DataAccess.GetDataSet(n.ToString());

                if (tDs1.Tables[0].Rows.Count == 0)
                {
                    return;
                }

                int ord = 0;
                string tSql = string.Empty;

                foreach (DataRow row in tDs1.Tables[0].Rows)
                {
                    DataRow dr = _dataTable.NewRow();

                    dr["ORD"] = ord;
                    dr["AGE_RANGE"] = row["AGE_RANGE"].ToString();
                    // The title appends 0대 to the range value, so range 3 becomes 30대.
                    dr["AGE_RANGE_TITLE"] = row["AGE_RANGE"].ToString() + "0대";

                    // TMONEY is the year's total over all payers. It is the same for every row but
                    // is queried again on each pass of the loop.
                    tSql = " SELECT ISNULL(SUM([MONEY]), 0) FROM " + Constants.Cash.CASHGUBUNEACH;
                    tSql += " WHERE [YEAR] = " + comboYear.Text;

                    dr["TMONEY"] = Code.GetNumberFromDataBase(tSql);

                    tSql = " SELECT ISNULL(SUM([MONEY]), 0) FROM " + Constants.Cash.CASHGUBUNEACH;
                    tSql += " WHERE [YEAR] = " + comboYear.Text;

                    tSql += " AND IOPERSID IN ( ";
                    // Payers are tied to an age range through ViewRange's ID and AGE_RANGE
                    // columns. The range value is taken from the row being built.
                    tSql += "                   SELECT ID FROM " + IxveNix.Win.Constants.TableNames.ViewRange + " WHERE AGE_RANGE ='" + dr["AGE_RANGE"].ToString() + "' ";
                    tSql += "                 ) ";

                    dr["TOTAL"] = Code.GetNumberFromDataBase(tSql);

                    tSql = "";
                    // This is the count of distinct payers in the range for the year.
                    tSql = " SELECT COUNT(DISTINCT IOPERSID) FROM " + Constants.Cash.CASHGUBUNEACH;
                    tSql += " WHERE [YEAR] = " + comboYear.Text;

                    tSql += " AND IOPERSID IN ( ";
                    tSql += "                   SELECT ID FROM " + IxveNix.Win.Constants.TableNames.ViewRange + " WHERE AGE_RANGE ='" + dr["AGE_RANGE"].ToString() + "' ";
                    tSql += "                 ) ";

                    dr["NUM_DONATOR"] = Code.GetNumberFromDataBase(tSql);

                    // RATIO_OFFERING here is the range's share of the year's total money, not a
                    // share of people. Example: TOTAL 250000 against TMONEY 1000000 gives 25. A
                    // range with TOTAL 0 is left without a ratio.
                    if (Convert.ToInt32(dr["TOTAL"].ToString()) > 0)
                        dr["RATIO_OFFERING"] = (Convert.ToDouble(dr["TOTAL"].ToString()) / Convert.ToDouble(dr["TMONEY"].ToString())) * 100;

                    _dataTable.Rows.Add(dr);

                    ord += 1;
                }


                bool tChk = false;
                if (radioPrinter.Checked) tChk = true;

                if (IxveNix.Win.Constants.USEFASTREPORT)
                {
                    //새 레포트 출력
                    새레포트출력 form = new 새레포트출력();
                    form._title = txtTitle.Text;
                    form._dataTable = _dataTable;
                    form._printMode = tChk;
                    // This layout uses age_offering_rate.frx, a different report file from the one
                    // shared by PrintType1 and PrintType2.
                    form._reportName = "age_offering_rate.frx";
                    form.Show();
                }
                else
                {
                }
            }
            catch (Exception exception)
            {
                DisplayError(this.Name, exception.Message, exception);
            }
            finally
            {
                // exception 처리
            }
        }
        /// <summary>
        /// PrintType4 returns one row per person in P with that person's TMONEY and TENONEMONEY for
        /// the year. The query has no ORDER BY, and its result table goes to bdc_cashvlist.frx
        /// unchanged.
        /// </summary>
        private void PrintType4()
        {
            try
            {
                StringBuilder n = new StringBuilder();

                // optFam and optPer sit together in pnlFam and optFam starts checked, so exactly
                // one of the two SELECT blocks is appended. If neither were checked, the SQL text
                // would be empty.
                if (optFam.Checked)
                {
                    n.AppendLine(" SELECT P.NAME AS [PNAME],P.NAMEDISTINCT,P.BIRTH,P.ID AS [PID], P.HID,P.REGDAY,P.RANGE2,P.OFFNAME,P.PARTNER,");
                    n.AppendLine(" P.CVNAME, P.CVNAME1,ISNULL(TENONEMONEY,0) TENONEMONEY ,ISNULL(TMONEY,0) TMONEY,dbo.ftngetvtord(p.cvname1) as CVNAMEORD, ");
                    n.AppendLine(" 0 AS OORD, 0 AS IIRD, P.RANGE, P.RANGE1, P.TEL, P.CORE ,");
                    n.AppendLine(" P.HANDPHONE ");
                    n.AppendLine(" FROM " + IxveNix.Win.Constants.TableNames.P);

                    // The LEFT JOIN keeps people with no records in the year. Their totals come
                    // back null and are shown as 0 through the ISNULL in the outer SELECT.
                    n.AppendLine(" LEFT Join");
                    n.AppendLine("        (");
                    // Family mode groups the year's records by HID and joins them on P.HID, so
                    // every person in a household shows the household's totals. Example: two
                    // members whose records total 100 and 50 both show TMONEY 150.
                    n.AppendLine("            SELECT HID, ISNULL(SUM(MONEY),0) AS TMONEY,");
                    // The CASE yields null for other codes, and SUM ignores nulls, so TENONEMONEY
                    // adds up only TENONE records. The ISNULL turns an all-null sum into 0.
                    n.AppendLine("            ISNULL(sum(case when [CODE]= " + Constants.RdnameDef.TENONE + "  then [money] end),0) AS TENONEMONEY");
                    n.AppendLine("            FROM " + Constants.Cash.CASHGUBUNEACHPERSON);
                    n.AppendLine("            WHERE [YEAR] = " + comboYear.Text);
                    n.AppendLine("            GROUP BY HID    ");
                    n.AppendLine("        ) AS A ");
                    n.AppendLine(" ON P.HID = A.HID ");

                    // WHERE 1 = 1 lets every optional filter below begin with AND, whichever of
                    // them is added.
                    n.AppendLine(" WHERE 1 = 1 ");
                }
                if (optPer.Checked)
                {
                    n.AppendLine(" SELECT P.NAME AS [PNAME],P.NAMEDISTINCT,P.BIRTH,P.ID AS [PID], P.HID,P.REGDAY,P.RANGE2,P.OFFNAME,P.PARTNER,");
                    n.AppendLine(" P.CVNAME, P.CVNAME1,ISNULL(TENONEMONEY,0) TENONEMONEY ,ISNULL(TMONEY,0) TMONEY,dbo.ftngetvtord(p.cvname1) as CVNAMEORD, ");
                    n.AppendLine(" 0 AS OORD, 0 AS IIRD, P.RANGE, P.RANGE1, P.TEL, P.CORE ,");
                    n.AppendLine(" P.HANDPHONE ");
                    n.AppendLine(" FROM " + IxveNix.Win.Constants.TableNames.P);

                    n.AppendLine(" LEFT Join");
                    n.AppendLine("        (");
                    // Person mode groups by IOPERSID and joins on P.ID, so each person gets only
                    // their own totals.
                    n.AppendLine("            SELECT IOPERSID, ISNULL(SUM(MONEY),0) AS TMONEY,");
                    n.AppendLine("            ISNULL(sum(case when [CODE]= " + Constants.RdnameDef.TENONE + "  then [money] end),0) AS TENONEMONEY");
                    n.AppendLine("            FROM " + Constants.Cash.CASHGUBUNEACHPERSON);
                    n.AppendLine("            WHERE [YEAR] = " + comboYear.Text);
                    n.AppendLine("            GROUP BY IOPERSID    ");
                    n.AppendLine("        ) AS A ");
                    n.AppendLine(" ON P.ID = A.IOPERSID ");

                    n.AppendLine(" WHERE 1 = 1 ");
                }


                // CVNAMESQL, when non-empty, is applied in both modes whatever the state of
                // chkMember.
                if (!Constants.RdnameDef.CVNAMESQL.Equals(""))
                {
                    n.AppendLine(" AND  " + Constants.RdnameDef.CVNAMESQL);
                }

                if (chkMember.Checked)
                {
                    //교인만
                    if (!Constants.RdnameDef.CMEMBERSQL.Equals(""))
                    {
                        n.AppendLine(" AND  " + Constants.RdnameDef.CMEMBERSQL);
                    }

                }

                // One query supplies all the rows. When nobody matches, the report receives an
                // empty table instead of the early return used by PrintType1 and PrintType2.
                DataSet tDs1 = DataAccess.GetDataSet(n.ToString());


                bool tChk = false;
                if (radioPrinter.Checked) tChk = true;

                if (IxveNix.Win.Constants.USEFASTREPORT)
                {
                    //새 레포트 출력
                    새레포트출력 form = new 새레포트출력();
                    form._title = txtTitle.Text;
                    form._dataTable = tDs1.Tables[0];
                    form._printMode = tChk;
                    form._reportName = "bdc_cashvlist.frx";
                    form.Show();
                }
                else
                {
                }
            }
            catch (Exception exception)
            {
                DisplayError(this.Name, exception.Message, exception);
            }
            finally
            {
                // exception 처리
            }
        }
        /// <summary>
        /// PrintType5 is like PrintType4, but it also selects RANGE2CODE, applies no CVNAMESQL
        /// filter, and sends its rows to bdc_cashrange2list.frx.
        /// </summary>
        private void PrintType5()
        {
            try
            {
                StringBuilder n = new StringBuilder();

                // The two mode blocks differ only in grouping by HID joined on P.HID versus
                // grouping by IOPERSID joined on P.ID, as in PrintType4.
                if (optFam.Checked)
                {
                    n.AppendLine(" SELECT P.RANGE2CODE, P.NAME AS [PNAME],P.NAMEDISTINCT,P.BIRTH,P.ID AS PID,P.HID,P.CORE,P.RANGE,P.REGDAY,P.RANGE1,P.RANGE2,P.OFFNAME,P.PARTNER,");
                    n.AppendLine(" P.CVNAME, P.CVNAME1,ISNULL(TENONEMONEY,0) TENONEMONEY ,ISNULL(TMONEY,0) TMONEY,dbo.ftngetvtord(p.cvname1) as CVNAMEORD, ");
                    n.AppendLine(" 0 AS OORD, 0 AS IIRD, P.RANGE, P.RANGE1, P.TEL, P.HANDPHONE ");
                    n.AppendLine(" FROM " + IxveNix.Win.Constants.TableNames.P);

                    n.AppendLine(" LEFT Join");
                    n.AppendLine("        (");
                    n.AppendLine("            SELECT HID, ISNULL(SUM(MONEY),0) AS TMONEY,");
                    n.AppendLine("            ISNULL(sum(case when [CODE]= " + Constants.RdnameDef.TENONE + "  then [money] end),0) AS TENONEMONEY");
                    n.AppendLine("            FROM " + Constants.Cash.CASHGUBUNEACHPERSON);
                    n.AppendLine("            WHERE [YEAR] = " + comboYear.Text);
                    n.AppendLine("            GROUP BY HID    ");
                    n.AppendLine("        ) AS A ");
                    n.AppendLine(" ON P.HID = A.HID ");
                }

                if (optPer.Checked)
                {
                    n.AppendLine(" SELECT P.RANGE2CODE, P.NAME AS [PNAME],P.NAMEDISTINCT,P.BIRTH,P.ID AS PID,P.HID,P.CORE,P.RANGE,P.REGDAY,P.RANGE1,P.RANGE2,P.OFFNAME,P.PARTNER,");
                    n.AppendLine(" P.CVNAME, P.CVNAME1,ISNULL(TENONEMONEY,0) TENONEMONEY ,ISNULL(TMONEY,0) TMONEY,dbo.ftngetvtord(p.cvname1) as CVNAMEORD, ");
                    n.AppendLine(" 0 AS OORD, 0 AS IIRD, P.RANGE, P.RANGE1, P.TEL, P.HANDPHONE ");
                    n.AppendLine(" FROM " + IxveNix.Win.Constants.TableNames.P);

                    n.AppendLine(" LEFT Join");
                    n.AppendLine("        (");
                    n.AppendLine("            SELECT IOPERSID, ISNULL(SUM(MONEY),0) AS TMONEY,");
                    n.AppendLine("            ISNULL(sum(case when [CODE]= " + Constants.RdnameDef.TENONE + "  then [money] end),0) AS TENONEMONEY");
                    n.AppendLine("            FROM " + Constants.Cash.CASHGUBUNEACHPERSON);
                    n.AppendLine("            WHERE [YEAR] = " + comboYear.Text);
                    n.AppendLine("            GROUP BY IOPERSID    ");
                    n.AppendLine("        ) AS A ");
                    n.AppendLine(" ON P.ID = A.IOPERSID ");
                }

                // The WHERE clause is opened here, after either mode block, by CMEMBERSQL itself
                // or by 1 = 1, so the line after it can start with AND.
                if (chkMember.Checked && !Constants.RdnameDef.CMEMBERSQL.Equals(""))
                {
                    //교인만
                    n.AppendLine(" WHERE " + Constants.RdnameDef.CMEMBERSQL);
                }
                else
                {
                    n.AppendLine(" WHERE 1 = 1");
                }

                // This drops people whose RANGE2CODE is empty. A null RANGE2CODE also fails the <>
                // '' comparison in SQL and is dropped as well.
                n.AppendLine(" AND RANGE2CODE <> '' ");

                DataSet tDs1 = DataAccess.GetDataSet(n.ToString());


                bool tChk = false;
                if (radioPrinter.Checked) tChk = true;

                if (IxveNix.Win.Constants.USEFASTREPORT)
                {
                    //새 레포트 출력
                    새레포트출력 form = new 새레포트출력();
                    form._title = txtTitle.Text;
                    form._dataTable = tDs1.Tables[0];
                    form._printMode = tChk;
                    form._reportName = "bdc_cashrange2list.frx";
                    form.Show();
                }
                else
                {
                }
            }
            catch (Exception exception)
            {
                DisplayError(this.Name, exception.Message, exception);
            }
            finally
            {
                // exception 처리
            }
        }
        /// <summary>
        /// PrintType6 works per CVNAME1 value. It joins the P_VD headcount (C) with the count and
        /// TENONEMONEY total of people in P whose TENONE money in the year is positive (D).
        /// </summary>
        private void PrintType6()
        {
            try
            {
                StringBuilder n = new StringBuilder();
                n.AppendLine(" SELECT C.CVNAME1,C.PCOUNT,D.TENONECOUNT,D.TENONEMONEY,dbo.ftngetvtord(c.cvname1) as CVNAMEORD, ");
                n.AppendLine(" 0 AS OORD, 0 AS IIRD ");
                n.AppendLine(" FROM (");
                // C counts P_VD rows per CVNAME1 with no year condition.
                n.AppendLine("        SELECT CVNAME1,COUNT(*) AS PCOUNT  FROM P_VD");

                // With chkMember checked, CMEMBERSQL becomes the WHERE condition of the headcount;
                // otherwise WHERE 1 = 1 keeps the statement well formed before GROUP BY.
                if (chkMember.Checked)
                {
                    //교인만
                    n.AppendLine("        WHERE " + Constants.RdnameDef.CMEMBERSQL);
                }
                else
                {
                    n.AppendLine("        WHERE 1  = 1 ");
                }


                n.AppendLine("        GROUP BY CVNAME1");
                n.AppendLine("      ) AS C ");
                // The INNER JOIN keeps only CVNAME1 values present in both C and D, so a group
                // where nobody has positive TENONE money does not appear at all.
                n.AppendLine(" INNER JOIN");
                n.AppendLine("        (");
                n.AppendLine("            SELECT CVNAME1,COUNT(*) AS TENONECOUNT,ISNULL(SUM(B.TENONEMONEY),0) AS TENONEMONEY ");
                n.AppendLine("            FROM (");
                // B has one row per person in P with their year totals. People without records get
                // 0 from the ISNULL calls.
                n.AppendLine("                    SELECT ID ,NAME AS PNAME,CVNAME1,ISNULL(TMONEY,0) AS TMONEY,ISNULL(TENONEMONEY,0) AS TENONEMONEY ");
                n.AppendLine("                    FROM " + IxveNix.Win.Constants.TableNames.P);
                n.AppendLine("                    LEFT JOIN ");
                n.AppendLine("                    (");
                n.AppendLine("                            SELECT IOPERSID , ISNULL(SUM(MONEY),0) AS TMONEY,");
                n.AppendLine("                            ISNULL(sum(case when [CODE]= " + Constants.RdnameDef.TENONE + "  then [money] end),0) AS TENONEMONEY");
                n.AppendLine("                            FROM " + Constants.Cash.CASHGUBUNEACHPERSON);
                n.AppendLine("                            WHERE [YEAR] = " + comboYear.Text);
                n.AppendLine("                            GROUP BY IOPERSID");
                n.AppendLine("                    ) AS A ON P.ID=A.IOPERSID");
                n.AppendLine("                    WHERE 1 = 1 ");

                // CVNAMESQL and the member filter apply to B only, and they are appended after
                // WHERE 1 = 1 so that each can begin with AND.
                if (!Constants.RdnameDef.CVNAMESQL.Equals(""))
                {
                    n.AppendLine(" AND  " + Constants.RdnameDef.CVNAMESQL);
                }

                if (chkMember.Checked)
                {
                    //교인만
                    if (!Constants.RdnameDef.CMEMBERSQL.Equals(""))
                    {
                        n.AppendLine(" AND  " + Constants.RdnameDef.CMEMBERSQL);
                    }

                }

                n.AppendLine("                 ) AS B");
                // This filters B's rows, so TENONECOUNT counts people with positive TENONE money.
                // Example: PCOUNT 10 for a group in P_VD and 4 such people in P gives TENONECOUNT
                // 4.
                n.AppendLine("            WHERE TENONEMONEY > 0");
                n.AppendLine("            GROUP BY CVNAME1 ");
                n.AppendLine("        ) AS D ON C.CVNAME1=D.CVNAME1");

                DataSet tDs1 = DataAccess.GetDataSet(n.ToString());


                bool tChk = false;
                if (radioPrinter.Checked) tChk = true;

                if (IxveNix.Win.Constants.USEFASTREPORT)
                {
                    //새 레포트 출력
                    새레포트출력 form = new 새레포트출력();
                    form._title = txtTitle.Text;
                    form._dataTable = tDs1.Tables[0];
                    form._printMode = tChk;
                    // The result of the join goes directly to bdc_cashvsumlist.frx.
                    form._reportName = "bdc_cashvsumlist.frx";
                    form.Show();
                }
                else
                {
                }
            }
            catch (Exception exception)
            {
                DisplayError(this.Name, exception.Message, exception);
            }
            finally
            {
                // exception 처리
            }
        }
        /// <summary>
        /// PrintType7 uses the same join as PrintType6, with D also summing TMONEY. Because D keeps
        /// only people with positive TENONE money, TMONEY totals all codes for those people only.
        /// </summary>
        private void PrintType7()
        {
            try
            {
                StringBuilder n = new StringBuilder();
                n.AppendLine(" SELECT C.CVNAME1,C.PCOUNT,D.TENONECOUNT,D.TMONEY,D.TENONEMONEY,dbo.ftngetvtord(c.cvname1) as CVNAMEORD, ");
                n.AppendLine(" 0 AS OORD, 0 AS IIRD ");
                n.AppendLine(" FROM (");
                n.AppendLine("        SELECT CVNAME1,COUNT(*) AS PCOUNT  FROM P_VD");
                if (chkMember.Checked)
                {
                    //교인만
                    n.AppendLine("        WHERE " + Constants.RdnameDef.CMEMBERSQL);
                }
                else
                {
                    n.AppendLine("        WHERE 1 = 1");
                }

                n.AppendLine("        GROUP BY CVNAME1");
                n.AppendLine("      ) AS C ");
                n.AppendLine(" INNER JOIN");
                n.AppendLine("        (");
                // TMONEY is added to D here, and D.TMONEY in the outer SELECT is the only column
                // difference from PrintType6.
                n.AppendLine("            SELECT CVNAME1,COUNT(*) AS TENONECOUNT,ISNULL(SUM(B.TENONEMONEY),0) AS TENONEMONEY,ISNULL(SUM(TMONEY),0) AS TMONEY ");
                n.AppendLine("            FROM (");
                n.AppendLine("                    SELECT ID ,NAME AS PNAME,CVNAME1,ISNULL(TMONEY,0) AS TMONEY,ISNULL(TENONEMONEY,0) AS TENONEMONEY ");
                n.AppendLine("                    FROM " + IxveNix.Win.Constants.TableNames.P);
                n.AppendLine("                    LEFT JOIN ");
                n.AppendLine("                    (");
                n.AppendLine("                            SELECT IOPERSID , ISNULL(SUM(MONEY),0) AS TMONEY,");
                n.AppendLine("                            ISNULL(sum(case when [CODE]= " + Constants.RdnameDef.TENONE + "  then [money] end),0) AS TENONEMONEY");
                n.AppendLine("                            FROM " + Constants.Cash.CASHGUBUNEACHPERSON);
                n.AppendLine("                            WHERE [YEAR] = " + comboYear.Text);
                n.AppendLine("                            GROUP BY IOPERSID");
                n.AppendLine("                    ) AS A ON P.ID=A.IOPERSID");
                n.AppendLine("                    WHERE 1 = 1");

                if (!Constants.RdnameDef.CVNAMESQL.Equals(""))
                {
                    n.AppendLine(" AND  " + Constants.RdnameDef.CVNAMESQL);
                }

                if (chkMember.Checked)
                {
                    //교인만
                    if (!Constants.RdnameDef.CMEMBERSQL.Equals(""))
                    {
                        n.AppendLine(" AND  " + Constants.RdnameDef.CMEMBERSQL);
                    }

                }

                n.AppendLine("                 ) AS B");
                n.AppendLine("            WHERE TENONEMONEY > 0");
                n.AppendLine("            GROUP BY CVNAME1 ");
                n.AppendLine("        ) AS D ON C.CVNAME1=D.CVNAME1");

                DataSet tDs1 = DataAccess.GetDataSet(n.ToString());


                bool tChk = false;
                if (radioPrinter.Checked) tChk = true;

                if (IxveNix.Win.Constants.USEFASTREPORT)
                {
                    //새 레포트 출력
                    새레포트출력 form = new 새레포트출력();
                    form._title = txtTitle.Text;
                    form._dataTable = tDs1.Tables[0];
                    form._printMode = tChk;
                    // This layout reports through bdc_cashvtsumlist.frx rather than PrintType6's
                    // bdc_cashvsumlist.frx.
                    form._reportName = "bdc_cashvtsumlist.frx";
                    form.Show();
                }
                else
                {
                }
            }
            catch (Exception exception)
            {
                DisplayError(this.Name, exception.Message, exception);
            }
            finally
            {
                // exception 처리
            }
        }
        /// <summary>
        /// PrintType8 returns one row that sorts people into buckets by how many TENONE records
        /// they have in the chosen year.
        /// </summary>
        private void PrintType8()
        {
            try
            {

                StringBuilder n = new StringBuilder();
                // c1 to c11 count people with exactly that many records, and t1 to t11 sum those
                // people's money; c12 and t12 take every count of 12 or more. COUNT over the CASE
                // counts only non-null values, so each person falls into exactly one bucket.
                // Example: a person with 3 records totaling 300 adds 1 to c3 and 300 to t3, and a
                // person with 15 records goes to c12.
                n.AppendLine(" SELECT isnull(count(case when tcount = 1  then 1  end),0) c1, isnull(sum(case when tcount = 1  then tsummoney  end),0) t1");
                n.AppendLine(" , isnull(count(case when tcount = 2  then 1  end),0) c2, isnull(sum(case when tcount = 2  then tsummoney  end),0) t2");
                n.AppendLine(" , isnull(count(case when tcount = 3  then 1  end),0) c3, isnull(sum(case when tcount = 3  then tsummoney  end),0) t3");
                n.AppendLine(" , isnull(count(case when tcount = 4  then 1  end),0) c4, isnull(sum(case when tcount = 4  then tsummoney  end),0) t4");
                n.AppendLine(" , isnull(count(case when tcount = 5  then 1  end),0) c5, isnull(sum(case when tcount = 5  then tsummoney  end),0) t5");
                n.AppendLine(" , isnull(count(case when tcount = 6  then 1  end),0) c6, isnull(sum(case when tcount = 6  then tsummoney  end),0) t6");
                n.AppendLine(" , isnull(count(case when tcount = 7  then 1  end),0) c7, isnull(sum(case when tcount = 7  then tsummoney  end),0) t7");
                n.AppendLine(" , isnull(count(case when tcount = 8  then 1  end),0) c8, isnull(sum(case when tcount = 8  then tsummoney  end),0) t8");
                n.AppendLine(" , isnull(count(case when tcount = 9  then 1  end),0) c9, isnull(sum(case when tcount = 9  then tsummoney  end),0) t9");
                n.AppendLine(" , isnull(count(case when tcount = 10  then 1  end),0) c10, isnull(sum(case when tcount = 10  then tsummoney  end),0) t10");
                n.AppendLine(" , isnull(count(case when tcount = 11  then 1  end),0) c11, isnull(sum(case when tcount = 11  then tsummoney  end),0) t11");
                n.AppendLine(" , isnull(count(case when tcount >= 12  then 1  end),0) c12, isnull(sum(case when tcount >= 12  then tsummoney  end),0) t12");
                n.AppendLine(" , 0 AS OORD, 0 AS IIRD ");
                n.AppendLine(" FROM");
                n.AppendLine("     (");
                // A has one row per IOPERSID with that person's record count and money. Only
                // people with at least one matching record appear, so there is no zero bucket.
                n.AppendLine("        SELECT COUNT(*) AS TCOUNT, SUM(MONEY) TSUMMONEY, IOPERSID ");
                n.AppendLine("        FROM " + Constants.Cash.CASHGUBUNEACH);
                n.AppendLine("        WHERE [YEAR] = " + comboYear.Text);
                n.AppendLine("        AND [CODE] = " + Constants.RdnameDef.TENONE);
                n.AppendLine("        GROUP BY IOPERSID ");
                n.AppendLine("     ) AS A");

                // The outer SELECT aggregates without GROUP BY, so the result has exactly one row
                // even when no records match, with every bucket at 0.
                DataSet tDs1 = DataAccess.GetDataSet(n.ToString());


                bool tChk = false;
                if (radioPrinter.Checked) tChk = true;

                if (IxveNix.Win.Constants.USEFASTREPORT)
                {
                    //새 레포트 출력
                    새레포트출력 form = new 새레포트출력();
                    form._title = txtTitle.Text;
                    form._dataTable = tDs1.Tables[0];
                    form._printMode = tChk;
                    form._reportName = "bdc_tenonecountsum.frx";
                    form.Show();
                }
                else
                {
                }
            }
            catch (Exception exception)
            {
                DisplayError(this.Name, exception.Message, exception);
            }
            finally
            {
                // exception 처리
            }
        }
        /// <summary>
        /// PrintType9 uses the same buckets as PrintType8 but counts records of every code per
        /// person in the year.
        /// </summary>
        private void PrintType9()
        {
            try
            {

                StringBuilder n = new StringBuilder();
                n.AppendLine(" SELECT isnull(count(case when tcount = 1  then 1  end),0) c1, isnull(sum(case when tcount = 1  then tsummoney  end),0) t1");
                n.AppendLine(" , isnull(count(case when tcount = 2  then 1  end),0) c2, isnull(sum(case when tcount = 2  then tsummoney  end),0) t2");
                n.AppendLine(" , isnull(count(case when tcount = 3  then 1  end),0) c3, isnull(sum(case when tcount = 3  then tsummoney  end),0) t3");
                n.AppendLine(" , isnull(count(case when tcount = 4  then 1  end),0) c4, isnull(sum(case when tcount = 4  then tsummoney  end),0) t4");
                n.AppendLine(" , isnull(count(case when tcount = 5  then 1  end),0) c5, isnull(sum(case when tcount = 5  then tsummoney  end),0) t5");
                n.AppendLine(" , isnull(count(case when tcount = 6  then 1  end),0) c6, isnull(sum(case when tcount = 6  then tsummoney  end),0) t6");
                n.AppendLine(" , isnull(count(case when tcount = 7  then 1  end),0) c7, isnull(sum(case when tcount = 7  then tsummoney  end),0) t7");
                n.AppendLine(" , isnull(count(case when tcount = 8  then 1  end),0) c8, isnull(sum(case when tcount = 8  then tsummoney  end),0) t8");
                n.AppendLine(" , isnull(count(case when tcount = 9  then 1  end),0) c9, isnull(sum(case when tcount = 9  then tsummoney  end),0) t9");
                n.AppendLine(" , isnull(count(case when tcount = 10  then 1  end),0) c10, isnull(sum(case when tcount = 10  then tsummoney  end),0) t10");
                n.AppendLine(" , isnull(count(case when tcount = 11  then 1  end),0) c11, isnull(sum(case when tcount = 11  then tsummoney  end),0) t11");
                n.AppendLine(" , isnull(count(case when tcount >= 12  then 1  end),0) c12, isnull(sum(case when tcount  >= 12  then tsummoney  end),0) t12");
                n.AppendLine(" , 0 AS OORD, 0 AS IIRD ");
                n.AppendLine(" FROM");
                n.AppendLine("     (");
                n.AppendLine("        SELECT COUNT(*) AS TCOUNT, SUM(MONEY) TSUMMONEY, IOPERSID ");
                n.AppendLine("        FROM " + Constants.Cash.CASHGUBUNEACH);
                n.AppendLine("        WHERE [YEAR] = " + comboYear.Text);
                n.AppendLine("        GROUP BY IOPERSID ");
                n.AppendLine("     ) AS A");

                DataSet tDs1 = DataAccess.GetDataSet(n.ToString());


                bool tChk = false;
                if (radioPrinter.Checked) tChk = true;

                if (IxveNix.Win.Constants.USEFASTREPORT)
                {
                    //새 레포트 출력
                    새레포트출력 form = new 새레포트출력();
                    form._title = txtTitle.Text;
                    form._dataTable = tDs1.Tables[0];
                    form._printMode = tChk;
                    // This layout reuses bdc_tenonecountsum.frx, because its columns match
                    // PrintType8's and only the data differs.
                    form._reportName = "bdc_tenonecountsum.frx";
                    form.Show();
                }
                else
                {
                }
            }
            catch (Exception exception)
            {
                DisplayError(this.Name, exception.Message, exception);
            }
            finally
            {
                // exception 처리
            }
        }
        #endregion // PrintType

        #region Form Event
        /// <summary>
        /// Form Close Event
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                // Closing raises FormClosed, which saves the title. btnClose is also given
                // DialogResult Cancel in InitializeComponent.
                this.Close();

            }
            catch (Exception exception)
            {
                DisplayError(this.Name, exception.Message, exception);
            }
        }
        /// <summary>
        /// 폼로드 시 실행되는 이벤트
        /// 년도-Combobox Fill,
        /// 레지스트리 값 가져오기
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void 헌금통계_Load(object sender, EventArgs e)
        {
            // This try has no catch, so a failure in FillYears leaves Load. GetReistryInformation
            // catches its own errors.
            try
            {
                //년도 불러오기
                DefineLists.FillYears(ref comboYear);
                //레지스트리 셋팅
                GetReistryInformation();

                // The default runs after the registry read, so a saved non-empty title wins.
                // radioPrintType1 is checked in InitializeComponent before its CheckedChanged
                // handler is attached, so no handler replaces this title at startup.
                if (txtTitle.Text.Equals("")) txtTitle.Text = "전체헌금통계";


            }
            finally
            {
                // exception 처리
            }
        }

        private void 헌금통계_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The title is saved on every close, however the form is closed, and the next Load
            // reads it back.
            SetReistryInformation();
        }
        #endregion

        #region reistry Event
        /// <summary>
        /// 레지스트리 셋팅한 값을 불러오기
        /// </summary>
        private void GetReistryInformation()
        {
            try
            {
                // The REGISTERNAME, OFFERINGTAT and TITLE arguments must match the ones in
                // SetReistryInformation for the title to make the round trip.
                txtTitle.Text = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "OFFERINGTAT", "TITLE");
            }
            catch (Exception exception)
            {
                DisplayError(this.Name, exception.Message, exception);
            }
            finally
            {
                // exception 처리
            }
        }
        /// <summary>
        /// 레지스트리 값 등록
        /// </summary>
        private void SetReistryInformation()
        {
            try
            {
                // This stores whatever the title box holds, including a title set automatically by
                // a layout radio.
                DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "OFFERINGTAT", "TITLE", txtTitle.Text);

            }
            catch (Exception exception)
            {
                DisplayError(this.Name, exception.Message, exception);
            }
            finally
            {
                // exception 처리
            }
        }
        #endregion

        /// <summary>
        /// 보여주기 숨기기
        /// </summary>
        private void ShowHideControl(string data, string title)
        {
            try
            {
                // The title is always replaced, so changing the layout discards a title the user
                // typed.
                txtTitle.Text = title; // 타이틀

                // Only "common" shows both output radios and resets the choice to radioScreen. Any
                // other value, such as the "type2" passed by radioPrintType2, leaves the output
                // radios as they are.
                if (data.Equals("common"))
                {

                    radioScreen.Visible = true;
                    radioScreen.Checked = true;
                    radioScreen.Checked = true;
                    radioPrinter.Visible = true;
                }
            }
            finally
            {
                // exception 처리
            }
        }

        /// <summary>
        /// CheckedChanged is raised both when this radio becomes checked and when it becomes
        /// unchecked. PrintType1 reads chkMember but not optFam or optPer, so chkMember is shown
        /// and pnlFam hidden. Unchecking chkMember means each layout change starts without the
        /// member filter.
        /// </summary>
        private void radioPrintType1_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                ShowHideControl("common", "전체헌금통계");
                chkMember.Checked = false;
                chkMember.Visible = true;
                pnlFam.Visible = false;
            }
            finally
            {
                // exception 처리
            }
        }

        private void radioPrintType2_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Passing "type2" means this is the only layout change that keeps the current
                // screen or printer choice.
                ShowHideControl("type2", "십일조헌금통계");
                chkMember.Checked = false;
                chkMember.Visible = true;
                pnlFam.Visible = false;
            }
            finally
            {
                // exception 처리
            }
        }

        private void radioPrintType3_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                ShowHideControl("common", "연령별헌금통계");
                chkMember.Checked = false;
                // chkMember is hidden because PrintType3 never reads it.
                chkMember.Visible = false;
                pnlFam.Visible = false;
            }
            finally
            {
                // exception 처리
            }
        }

        private void radioPrintType4_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                ShowHideControl("common", "제직 헌금통계");
                chkMember.Checked = false;
                chkMember.Visible = true;
                // pnlFam is shown because PrintType4 picks its SELECT from optFam or optPer.
                pnlFam.Visible = true;

            }
            finally
            {
                // exception 처리
            }
        }

        private void radioPrintType5_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The title is TRANGE2NAME followed by a fixed suffix. pnlFam is shown because
                // PrintType5 also reads optFam and optPer.
                ShowHideControl("common", Constants.RdnameDef.TRANGE2NAME + "별 개인헌금통계");
                chkMember.Checked = false;
                chkMember.Visible = true;
                pnlFam.Visible = true;
            }
            finally
            {
                // exception 처리
            }
        }

        private void radioPrintType6_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                ShowHideControl("common", "제직별 헌금통계(십일조)");
                chkMember.Checked = false;
                chkMember.Visible = true;
                // PrintType6 reads chkMember but not the family or person choice.
                pnlFam.Visible = false;
            }
            finally
            {
                // exception 처리
            }
        }

        private void radioPrintType7_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                ShowHideControl("common", "제직별 헌금통계(통계)");
                chkMember.Checked = false;
                chkMember.Visible = true;
                // PrintType7 reads chkMember but not the family or person choice.
                pnlFam.Visible = false;

            }
            finally
            {
                // exception 처리
            }
        }

        private void radioPrintType8_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                ShowHideControl("common", "십일조 통계");
                chkMember.Checked = false;
                // PrintType8's query has no member filter, so chkMember is hidden.
                chkMember.Visible = false;
                pnlFam.Visible = false;
            }
            finally
            {
                // exception 처리
            }
        }

        private void radioPrintType9_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                ShowHideControl("common", "전체헌금 통계");
                chkMember.Checked = false;
                // PrintType9's query has no member filter either, so chkMember is hidden.
                chkMember.Visible = false;
                pnlFam.Visible = false;
            }
            finally
            {
                // exception 처리
            }
        }
    }
}
