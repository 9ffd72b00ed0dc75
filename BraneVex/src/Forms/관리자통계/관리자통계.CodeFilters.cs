/*
 * Builds a per-member income statistics grid and manages the filter controls around it. First it
 * reads the leaf income codes for the cash year. Each code becomes a summed money column in a
 * large SQL template, and the template is run for the year chosen in comboYear. A total column is
 * then added, followed by up to three activity names and three education names per member for that
 * year and the year before. The result is bound to DvStatistic. The other handlers fill the code
 * filter from a picker dialog, show or hide groups of filter controls, and refill the detail
 * position list when the main one changes.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using DataAccess = IxveNix.Win.DataAccess;

namespace BraneVex.Forms.관리자통계
{
    public partial class 관리자통계 : DimodeBaseSDI
    {
        /// <summary>
        /// Runs three queries in order: finance codes, the main grid, then activity and education
        /// rows. The code list from the first query is reused after the main query to total each
        /// row and to relabel grid headers, so its order sets the order of the money columns.
        /// </summary>
        private void FillsgmcchReport()
        {
            try
            {
                // Template slots: {0} takes the per-code money columns inside the B and C
                // subqueries, {1} takes the combined outer columns, {2} is the year, and {3} and
                // {4} are the two finance table names. Subquery A keeps members in state '교인' with
                // a listed, non-blank CVNAME. Its attendance count adds one for each of W01 to W53
                // marked 'O' in that year. B matches a member's own amounts by ID and C matches
                // the spouse's amounts by PARTNERID, so each code column is own plus spouse.
                // Because string.Format fills this text, any literal brace added to the SQL must
                // be doubled.
                string sql = @"SELECT A.ID
    ,A.NAME AS '성명',
    A.NAMEDISTINCT AS '구분',
	ISNULL(CVNAME ,'') AS '직분',
	ISNULL(CVNAME1 ,'') AS '세부직분',
	ISNULL(BIRTH  ,'') AS '생년월일',
	ISNULL(AGE	  ,'') AS '나이',
	ISNULL(SEX	  ,'') AS '성별',
	ISNULL(BAPTDAY,'') AS '세례일자',
	ISNULL(CVDAY  ,'') AS '직분일자',
	ISNULL(REGDAY ,'') AS '등록일자',
	ISNULL([PARTNER] ,'') AS '배우자',
	ISNULL([PARTNERID] , 0) AS '배우자ID'
	
{1}
,A.출석횟수
FROM
(
	SELECT P.ID, NAME, NAMEDISTINCT
    , (SELECT TOP 1 NAME FROM P PP WHERE PP.ID = ISNULL(P.PARTNERID, 0) AND [STATE] = '교인') PARTNER
	, (SELECT TOP 1 ID FROM P PP WHERE PP.ID = ISNULL(P.PARTNERID, 0) AND [STATE] = '교인'  ) PARTNERID
	,	CVNAME , CVNAME1 , BIRTH, AGE, SEX, BAPTDAY, CVDAY  , REGDAY, 출석횟수
    FROM P 
    LEFT JOIN
	(
		 SELECT ID,
		 (SUM(CASE WHEN [W01] = 'O' 	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W02] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W03] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W04] = 'O'	THEN 1 ELSE 0 END) +
		 SUM(CASE WHEN [W05] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W06] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W07] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W08] = 'O'	THEN 1 ELSE 0 END) +
		 SUM(CASE WHEN [W09] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W10] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W11] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W12] = 'O'	THEN 1 ELSE 0 END) +
		 SUM(CASE WHEN [W13] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W14] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W15] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W16] = 'O'	THEN 1 ELSE 0 END) +
		 SUM(CASE WHEN [W17] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W18] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W19] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W20] = 'O'	THEN 1 ELSE 0 END) +
		 SUM(CASE WHEN [W21] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W22] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W23] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W24] = 'O'	THEN 1 ELSE 0 END) +
		 SUM(CASE WHEN [W25] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W26] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W27] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W28] = 'O'	THEN 1 ELSE 0 END) +
		 SUM(CASE WHEN [W29] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W30] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W31] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W32] = 'O'	THEN 1 ELSE 0 END) +
		 SUM(CASE WHEN [W33] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W34] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W35] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W36] = 'O'	THEN 1 ELSE 0 END) +
		 SUM(CASE WHEN [W37] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W38] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W39] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W40] = 'O'	THEN 1 ELSE 0 END) +
		 SUM(CASE WHEN [W41] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W42] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W43] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W44] = 'O'	THEN 1 ELSE 0 END) +
		 SUM(CASE WHEN [W45] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W46] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W47] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W48] = 'O'	THEN 1 ELSE 0 END) +
		 SUM(CASE WHEN [W49] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W50] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W51] = 'O'	THEN 1 ELSE 0 END) +SUM(CASE WHEN [W52] = 'O'	THEN 1 ELSE 0 END) +
		 SUM(CASE WHEN [W53] = 'O'	THEN 1 ELSE 0 END)) 출석횟수 
		 FROM ATT WHERE [YEAR] = {2}
		 GROUP BY ID 
	) C ON P.ID = C.ID
	WHERE [STATE] = '교인' AND 	
	[CVNAME] IN ('목사','전도사','간사','교역자','권사','장로','집사','청년','학생','성도') AND 
	[CVNAME1] NOT IN ('소속목사','소속선교사','장로') AND 
	RTRIM(LTRIM(ISNULL(CVNAME,''))) != ''
	
) A 
LEFT JOIN 
(
	SELECT A.[YEAR], C.ID, C.NAME
	{0}
	FROM {3} A 																								 
	 JOIN {4} B ON A.[UNIQUE] = B.CODE AND B.[IO] = 1 AND B.[YEAR] = {2} 
	 JOIN 
	 (
	  SELECT ID, NAME FROM P 
	 ) C ON B.IOPERSID = C.ID
	WHERE A.[YEAR] = {2} AND A.[IO] = 1 AND HASCHILD = 0
	GROUP BY A.[YEAR] , C.NAME , C.ID 
	HAVING ISNULL(C.ID,0) != 0 
) B ON A.ID = B.ID
LEFT JOIN 
(
	SELECT A.[YEAR], C.ID, C.NAME
	{0}
	FROM {3} A 																								 
	 JOIN {4} B ON A.[UNIQUE] = B.CODE AND B.[IO] = 1 AND B.[YEAR] = {2} 
	 JOIN 
	 (
	  SELECT ID, NAME FROM P 
	 ) C ON B.IOPERSID = C.ID
	WHERE A.[YEAR] = {2} AND A.[IO] = 1 AND HASCHILD = 0
	GROUP BY A.[YEAR] , C.NAME , C.ID 
	HAVING ISNULL(C.ID,0) != 0 
) C ON A.PARTNERID = C.ID
GROUP BY A.ID, A.NAME, A.NAMEDISTINCT, A.[PARTNER] ,A.PARTNERID,
	CVNAME , CVNAME1 , BIRTH  ,
	AGE, SEX, BAPTDAY, CVDAY, REGDAY  ,A.출석횟수
ORDER BY ISNULL((SELECT ORD FROM VD WHERE DEPTH = 1 AND NAME = A.CVNAME),9999),A.CVNAME1";

                StringBuilder column = new StringBuilder();
                StringBuilder column2 = new StringBuilder();
                // Used inside B and C, it yields one money total per code and 0 when there is no
                // match. For code 1100 it gives ",isnull(sum(case when B.[CODE] = 1100 then
                // B.[MONEY] end),0) as [1100]". The code is compared unquoted, so it must be
                // numeric.
                string columnFormate1 = ",isnull(sum(case when B.[CODE] = {0} then B.[MONEY] end),0) as [{0}]";
                // Used in the outer SELECT, it adds the spouse amount (C) to the member amount (B)
                // for the same code. It is wrapped in SUM because the outer query groups by member
                // fields.
                string columnFormate2 = ",SUM(ISNULL(C.[{0}],0)   + ISNULL(B.[{0}],0))  AS [{0}]";


                #region 서브쿼리 만들기

                StringBuilder _strSql = new StringBuilder();
                _strSql.AppendLine(" SELECT [SECTION],CODE ");
                _strSql.AppendLine(" FROM " + BraneVex.Constants.Cash.CASHGUBUNBASIC);
                // Restricts codes to income entries (io = 1) that have no children and lie below
                // the INGUGU00 constant. The year is escaped by EscapeLiteral before being placed
                // in quotes.
                _strSql.AppendLine(" WHERE [YEAR] = '" + EscapeLiteral(_cashYear) + "' AND [io] = 1 AND HASCHILD = 0 AND CODE < " + BraneVex.Constants.RdnameDef.INGUGU00);
                // If the code box has text, only that code is kept. Text that does not parse as a
                // number adds "1 = 0", so no codes return and the grid gets no money columns.
                if (!txtCode.Text.Equals(""))
                {
                    long codeValue;
                    if (long.TryParse(txtCode.Text.Trim(), out codeValue))
                        _strSql.AppendLine(" AND CODE = " + codeValue);
                    else
                        _strSql.AppendLine(" AND 1 = 0");
                }
                _strSql.AppendLine(" ORDER BY CODE ");
                DataSet dsBonmationCode = DataAccess.GetDataSet(_strSql.ToString());
                foreach (DataRow row1 in dsBonmationCode.Tables[0].Rows)
                {
                    column2.AppendLine(string.Format(columnFormate2, row1["CODE"].ToString()));
                    column.AppendLine(string.Format(columnFormate1, row1["CODE"].ToString()));
                }
                #endregion

                // A non-numeric year makes Convert.ToInt32 throw, which ends the method in the
                // catch below. selectedYear fills the SQL year slot and the activity and education
                // lookups.
                int selectedYear = Convert.ToInt32(comboYear.Text);
                string formatSql1 = string.Format(sql, column.ToString(), column2.ToString(), selectedYear, BraneVex.Constants.Cash.CASHGUBUNBASIC, BraneVex.Constants.Cash.CASHGUBUNEACH);
                DataTable dtResult = DataAccess.GetDataSet(formatSql1).Tables[0];
                // The total column is added on the client side after the query, so it does not
                // exist in the SQL result.
                dtResult.Columns.Add(new DataColumn("항목합계", typeof(int)));

                #region 열의 합 및 그리드 표시
                // For each row, adds the value of every code column whose type is decimal, int or
                // double, and skips any other type. Decimal and double values are cut to whole
                // numbers before adding, so 1500.75 and 200.5 give 1500 + 200 = 1700. A decimal
                // outside the int range throws OverflowException on the cast.
                foreach (DataRow row1 in dtResult.Rows)
                {
                    int sum = 0;
                    foreach (DataRow row2 in dsBonmationCode.Tables[0].Rows)
                    {
                        string columnName = row2["CODE"].ToString();
                        string dataColumnValue = IxveNix.Win.DimodeUtils.Code.GetZero(row1[columnName]).ToString();
                        Type dataColumnType = dtResult.Columns[columnName].DataType;
                        if (dataColumnType.Equals(typeof(decimal)))
                        {
                            decimal columnValue = decimal.Parse(dataColumnValue);
                            sum = sum + (int)columnValue;
                        }
                        else if (dataColumnType.Equals(typeof(int)))
                        {
                            int columnValue = int.Parse(dataColumnValue);
                            sum = sum + columnValue;
                        }
                        else if (dataColumnType.Equals(typeof(double)))
                        {
                            double columnValue = double.Parse(dataColumnValue);
                            sum = sum + (int)columnValue;
                        }

                    }
                    row1["항목합계"] = sum;
                }
                #endregion

                #region 활동 쿼리
                // Returns distinct service names per member and year for two years, using the same
                // member filter as the main query and skipping blank names. Rows are sorted by ID
                // and YEAR, which is the order the slots below are filled in.
                string queryTerm = @"SELECT  DISTINCT SRVNAME, ID,YEAR
FROM G
WHERE YEAR IN ({0},{1})
AND ID IN (SELECT ID FROM P	WHERE [STATE] = '교인' AND 	
	[CVNAME] IN ('목사','전도사','간사','교역자','권사','장로','집사','청년','학생','성도') AND 
	[CVNAME1] NOT IN ('소속목사','소속선교사','장로') AND 
	RTRIM(LTRIM(ISNULL(CVNAME,''))) != '')
AND ISNULL(SRVNAME,'') != ''
ORDER BY ID,YEAR";

                // With 2024 selected, cYear is 2023 and the query covers 2024 and 2023.
                int cYear = selectedYear - 1;
                string formatSql2 = string.Format(queryTerm, selectedYear, cYear);
                DataTable dtDetail = DataAccess.GetDataSet(formatSql2).Tables[0];
                // Adds six text columns, three per year. For 2024 these are 활동2023_0 to 활동2023_2
                // and then 활동2024_0 to 활동2024_2. The current-year names are built from
                // comboYear.Text, so the lookups below must use the same text.
                for (int i = 0; i < 3; i++)
                {
                    DataColumn tempCol = dtResult.Columns.Add(string.Format("활동{0}_{1}", cYear, i));
                }
                for (int i = 0; i < 3; i++)
                {
                    DataColumn tempCol = dtResult.Columns.Add(string.Format("활동{0}_{1}", comboYear.Text, i));
                }
                foreach (DataRow row in dtResult.Rows)
                {
                    string id = row["ID"].ToString();
                    // DataTable.Select filter on the fetched rows. ID and YEAR are inserted
                    // unquoted, so both compare as numbers.
                    string findQuery = string.Format(@"ID = {0} AND YEAR = {1}", id, cYear);
                    DataRow[] findRow = dtDetail.Select(findQuery);
                    if (findRow.Length > 0)
                    {
                        // Copies at most three names into slots _0, _1 and _2 in the order the
                        // query returned them. With five matches, the last two are dropped because
                        // the loop stops when o reaches p (3). Slots with no match stay DBNull.
                        for (int o = 0, p = 3; o < findRow.Length; o++)
                        {
                            if (o == p)
                                break;
                            string rowSrvName = string.Format("활동{0}_{1}", cYear, o);
                            row[rowSrvName] = findRow[o]["SRVNAME"];
                        }
                    }
                    // Same slot filling for the selected year, written to the columns named from
                    // comboYear.Text.
                    findQuery = string.Format(@"ID = {0} AND YEAR = {1}", id, selectedYear);
                    findRow = dtDetail.Select(findQuery);
                    if (findRow.Length > 0)
                    {
                        for (int o = 0, p = 3; o < findRow.Length; o++)
                        {
                            if (o == p)
                                break;
                            string rowSrvName = string.Format("활동{0}_{1}", comboYear.Text, o);
                            row[rowSrvName] = findRow[o]["SRVNAME"];
                        }
                    }
                }
                #endregion

                #region 교육 쿼리
                // Education rows take their year from the first four characters of EDSDAY. Unlike
                // the activity query, this one does not drop blank EDNAME values.
                string queryEdu = @"SELECT DISTINCT EDNAME , ID,  LEFT(EDSDAY,4) YEAR
	FROM E 
	WHERE LEFT(EDSDAY,4) IN ({0},{1})
	AND ID IN (SELECT ID FROM P	WHERE [STATE] = '교인' AND 	
		[CVNAME] IN ('목사','전도사','간사','교역자','권사','장로','집사','청년','학생','성도') AND 
		[CVNAME1] NOT IN ('소속목사','소속선교사','장로') AND 
		RTRIM(LTRIM(ISNULL(CVNAME,''))) != '')
	ORDER BY ID,YEAR";

                // Only the order of the two values in the IN list differs from the activity call;
                // both years are fetched in one query.
                DataTable dtEdu = DataAccess.GetDataSet(string.Format(queryEdu, selectedYear, cYear)).Tables[0];
                // Six education columns are named the same way as the activity columns and
                // appended after them.
                for (int i = 0; i < 3; i++)
                {
                    DataColumn tempCol = dtResult.Columns.Add(string.Format("교육{0}_{1}", cYear, i));
                }
                for (int i = 0; i < 3; i++)
                {
                    DataColumn tempCol = dtResult.Columns.Add(string.Format("교육{0}_{1}", comboYear.Text, i));
                }
                // Same fill rule as for activities: up to three EDNAME values per member for each
                // of the two years.
                foreach (DataRow row in dtResult.Rows)
                {
                    string id = row["ID"].ToString();
                    string findQuery = string.Format(@"ID = {0} AND YEAR = {1}", id, cYear);
                    DataRow[] findRow = dtEdu.Select(findQuery);
                    if (findRow.Length > 0)
                    {
                        for (int o = 0, p = 3; o < findRow.Length; o++)
                        {
                            if (o == p)
                                break;
                            string rowSrvName = string.Format("교육{0}_{1}", cYear, o);
                            row[rowSrvName] = findRow[o]["EDNAME"];
                        }
                    }
                    findQuery = string.Format(@"ID = {0} AND YEAR = {1}", id, selectedYear);
                    findRow = dtEdu.Select(findQuery);
                    if (findRow.Length > 0)
                    {
                        for (int o = 0, p = 3; o < findRow.Length; o++)
                        {
                            if (o == p)
                                break;
                            string rowSrvName = string.Format("교육{0}_{1}", comboYear.Text, o);
                            row[rowSrvName] = findRow[o]["EDNAME"];
                        }
                    }
                }
                #endregion

                // Binding makes the grid generate one column per DataTable column, named after it.
                // This is why a money column's Name equals its CODE string and can be matched
                // below.
                DvStatistic.DataSource = dtResult;
                //그리드 표시
                foreach (DataGridViewColumn col in DvStatistic.Columns)
                {
                    foreach (DataRow row in dsBonmationCode.Tables[0].Rows)
                    {
                        // Each matched money column gets the code's SECTION as its header. The
                        // format shows thousands separators and up to two decimals. Because the
                        // pattern uses only # placeholders, a zero amount shows as an empty cell.
                        if (row["CODE"].ToString().Equals(col.Name))
                        {
                            col.DefaultCellStyle.Format = "###,###,###.##";
                            col.HeaderText = row["SECTION"].ToString();
                            break;
                        }
                    }
                }
                // The total column is not in the code list, so it gets the same format here by
                // name.
                DvStatistic.Columns["항목합계"].DefaultCellStyle.Format = "###,###,###.##";
                DvStatistic.Columns["구분"].Width = 45;

            }
            catch (Exception errorResult)
            {
                // Any failure in the chain (bad year, query error, parse error) is reported with
                // the form name. DataSource is set only after all columns are filled, so the
                // earlier grid stays until then.
                DisplayError(Name, errorResult.Message, errorResult);
            }
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a SQL string literal; O'Neil becomes
        /// O''Neil. A null value becomes an empty string through Convert.ToString.
        /// </summary>
        private static string EscapeLiteral(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        #region 참조 버튼 이벤트
        /// <summary>
        /// Opens the finance code picker for the cash year as a modal dialog. On OK with at least
        /// one row, the first row's CODE and SECTION fill the text boxes. txtCode then limits the
        /// codes FillsgmcchReport queries. An empty result or a cancel leaves both boxes unchanged.
        /// </summary>
        private void btnReference_Click(object sender, EventArgs e)
        {
            try
            {
                Forms.공통.참조재정코드 frmIoType = new Forms.공통.참조재정코드();
                frmIoType.DrawInCode(_cashYear);
                frmIoType.ShowDialog();
                //참조 코드 반환 DataTable
                DialogResult frmResult = frmIoType.DialogResult;
                if (frmResult == DialogResult.OK)
                {
                    DataTable resultData = new DataTable();
                    resultData = frmIoType.GetReturnData();
                    if (resultData.Rows.Count == 0)
                        return;
                    txtCode.Text = resultData.Rows[0]["CODE"].ToString();
                    txtIosection.Text = resultData.Rows[0]["SECTION"].ToString();
                }
            }
            catch (Exception errorResult)
            {
                DisplayError(Name, errorResult.Message, errorResult);
            }
            finally
            {
            }
        }
        #endregion

        #region 테이블에 따른 보여지는 검색
        /// <summary>
        /// Shows or hides the finance code picker button and its two text boxes together.
        /// </summary>
        private void HideShowFinanceCode(bool visibleGubun)
        {
            try
            {
                if (visibleGubun)
                {
                    btnReference.Visible = true;
                    txtCode.Visible = true;
                    txtIosection.Visible = true;
                }
                else
                {
                    btnReference.Visible = false;
                    txtCode.Visible = false;
                    txtIosection.Visible = false;
                }
            }
            catch (Exception errorResult)
            {
                DisplayError(Name, errorResult.Message, errorResult);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Shows or hides both position combos and their label as one group.
        /// </summary>
        private void HideShowFinanceCvnameCode(bool visibleGubun)
        {
            try
            {
                if (visibleGubun)
                {
                    comboCVName.Visible = true;
                    comboCVName1.Visible = true;
                    lblCvname.Visible = true;
                }
                else
                {
                    comboCVName.Visible = false;
                    comboCVName1.Visible = false;
                    lblCvname.Visible = false;
                }
            }
            catch (Exception errorResult)
            {
                DisplayError(Name, errorResult.Message, errorResult);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Shows or hides the three area level combos and their label as one group.
        /// </summary>
        private void HideShowRnageCode(bool visibleGubun)
        {
            try
            {
                if (visibleGubun)
                {
                    comboAreaLv1.Visible = true;
                    comboAreaLv2.Visible = true;
                    comboAreaLv3.Visible = true;
                    lblRangeName.Visible = true;
                }
                else
                {
                    comboAreaLv1.Visible = false;
                    comboAreaLv2.Visible = false;
                    comboAreaLv3.Visible = false;
                    lblRangeName.Visible = false;
                }
            }
            catch (Exception errorResult)
            {
                DisplayError(Name, errorResult.Message, errorResult);
            }
            finally
            {
            }
        }
        #endregion


        /// <summary>
        /// Cascades from the main position combo to the detail combo. A cleared selection (-1)
        /// returns early and leaves the detail list as it was. Otherwise the detail selection is
        /// cleared before the list is refilled for the chosen value.
        /// </summary>
        private void comboCVName_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (comboCVName.SelectedIndex == -1)
                    return;
                comboCVName1.SelectedIndex = -1;
                IxveNix.Win.DimodeUtils.DefineLists.FillCVName1List(ref comboCVName1, comboCVName.SelectedItemValue);
            }
            catch (Exception errorResult)
            {
                DisplayError(Name, errorResult.Message, errorResult);
            }
            finally
            {
            }
        }
    }
}
