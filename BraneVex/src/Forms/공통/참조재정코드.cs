/*
 * Shows one year's account-code hierarchy from the cash table as read-only grids of income items,
 * expense items and all items, and lets the user double-click one item to hand it back to the
 * caller. The caller picks one of the Draw methods and passes a year. That method stores the year
 * in _cashThisYear, runs the matching Fill methods and removes the tabs it did not fill. Each Fill
 * method queries the database through SqlYear and copies each result row into a grid, indented by
 * DEPTH. A double-click builds a one-row table of CODE and SECTION, sets DialogResult to OK and
 * closes the form, after which GetReturnData returns that table. The public _allClick field
 * decides whether rows with a non-zero HASCHILD may be chosen.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Text;
using System.Collections.Generic;
using System.Drawing;
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win.Controls;

namespace BraneVex.Forms.공통
{
    /// <summary>
    /// 참조재정코드.
    /// </summary>
    public partial class 참조재정코드 : DimodeBaseSDI
    {
        /// <summary>
        /// Table read by every Fill query. FillInByGroupCodeManageMent also compares this same text
        /// with JANGBUGUBUN in its subquery, so both uses follow any change to this value.
        /// </summary>
        private string _tableName = Constants.Cash.CASHGUBUNBASIC;

        /// <summary>
        /// Year text that each Draw method sets before it calls a Fill method. SqlYear reads it, so
        /// it must hold a parsable number by the time any Fill method runs.
        /// </summary>
        private string _cashThisYear = string.Empty;
        /// <summary>
        /// Query result for the income grid. The grid is filled by copying values out of this set
        /// with Rows.Add, not by data binding, so later changes to the set do not reach the grid.
        /// </summary>
        private DataSet _inDataSet = null;
        /// <summary>
        /// Query result for the expense grid, copied into dvOut by FillOut in the same way.
        /// </summary>
        private DataSet _outDataSet = null;
        /// <summary>
        /// Query result for the combined grid, copied into dvInout by FillInout.
        /// </summary>
        private DataSet _inoutDataSet = null;
        /// <summary>
        /// Stays null until a double-click accepts a row. Each accepted click replaces it with a
        /// new one-row table, so if no row was accepted, GetReturnData returns null.
        /// </summary>
        private DataTable _returnData = null;
        /// <summary>
        /// When true, any row can be returned. When false, only rows whose hidden HASCHILD cell is
        /// "0" are accepted, and others bring up a message instead. Callers set it before the user
        /// double-clicks.
        /// </summary>
        public bool _allClick = false;

        /// <summary>
        /// 초기화
        /// </summary>
        public 참조재정코드()
        {
            // Builds the controls and event wiring only; no rows are loaded until a Draw method is
            // called.
            InitializeComponent();
        }

        /// <summary>
        /// 수입항목을 가져온다.
        /// </summary>
        public void DrawInCode(string year)
        {
            // year must not be null, because Equals is called on it. An empty string is swapped
            // for a fixed fallback year so that SqlYear still has digits to parse.
            if (year.Equals(""))
            {
                year = "1901";
            }
            // Stored before filling because FillIn reads the year only through SqlYear.
            _cashThisYear = year;
            FillIn();
            // Pages are removed from the highest index down so that each index still points at an
            // original page. With pages at 0, 1 and 2, removing 2 and then 1 leaves only the
            // income page. Removing 1 first would shift the combined page to index 1, and the
            // second call would find no page at index 2.
            tabInout.TabPages.Remove(tabInout.TabPages[2]);
            tabInout.TabPages.Remove(tabInout.TabPages[1]);
        }

        /// <summary>
        /// 수입항목을 가져온다.
        /// </summary>
        public void DrawInCodeByGroupCodeManageMent(string year)
        {
            // Same empty-year fallback as DrawInCode; only the fill step differs, limiting the
            // income list to the codes managed for the logged-in group.
            if (year.Equals(""))
            {
                year = "1901";
            }
            _cashThisYear = year;
            FillInByGroupCodeManageMent();
            // Same high-to-low removal as in DrawInCode, leaving just the income page.
            tabInout.TabPages.Remove(tabInout.TabPages[2]);
            tabInout.TabPages.Remove(tabInout.TabPages[1]);
        }

        /// <summary>
        /// 지출항목을 가져온다.
        /// </summary>
        public void DrawOutCode(string year)
        {
            // Same empty-year fallback as the other Draw methods.
            if (year.Equals(""))
            {
                year = "1901";
            }
            _cashThisYear = year;
            FillOut();
            // Index 2 goes first and then index 0, which leaves only the expense page. In the
            // reverse order, removing 0 would leave two pages at 0 and 1, and index 2 would then
            // not exist.
            tabInout.TabPages.Remove(tabInout.TabPages[2]);
            tabInout.TabPages.Remove(tabInout.TabPages[0]);
        }

        /// <summary>
        /// 수입/지출항목을 가져온다.
        /// </summary>
        public void DrawInOutCode(string year)
        {
            // Same empty-year fallback. All three pages stay, so this is the only Draw method
            // after which SetSelectTab can reach indexes 1 and 2.
            if (year.Equals(""))
            {
                year = "1901";
            }
            _cashThisYear = year;
            // Three separate queries run, one per grid. Each Fill method has its own catch, so an
            // error in one is reported there and the next method still runs.
            FillIn();
            FillOut();
            FillInout();
        }

        /// <summary>
        /// 쿼리에 쓸 연도 (숫자만 허용)
        /// </summary>
        private string SqlYear()
        {
            // Parses the stored year as an integer and turns it back into text, so only a plain
            // number is written into the SQL. For example " 0042 " gives "42". Text such as "4x"
            // throws FormatException, which the calling Fill method catches and reports through
            // DisplayError before any query is sent.
            return int.Parse(_cashThisYear.Trim()).ToString();
        }

        /// <summary>
        /// DIMODE_IN
        /// 데이터 채우기
        /// </summary>
        private void FillIn()
        {
            // Lists income items in dvIn, taken from the year's rows of the cash table.
            try
            {
                StringBuilder innerSql = new StringBuilder();
                innerSql.AppendLine("SELECT [CODE], [SECTION], [YEAR], [SEC1], [SEC2]");
                innerSql.AppendLine(",[SEC3], [SEC4], [SECTION1], [SECTION2], [SECTION3], [SECTION4]");
                innerSql.AppendLine(",[HASCHILD], [DEPTH], [IO] ");
                innerSql.AppendLine(" FROM " + _tableName + " ");
                // The filters are IO = 1, the parsed year, and CODE below the INGUGU00 constant.
                // ORDER BY CODE gives the top-to-bottom order of the rows in the grid.
                innerSql.AppendLine(" WHERE IO = 1 AND [YEAR] = " + SqlYear() + " AND CODE < "+Constants.RdnameDef.INGUGU00+" ORDER BY CODE ");
                _inDataSet = DataAccess.GetDataSet(innerSql.ToString());
                // Layout is suspended while columns and rows are added. It is resumed on both the
                // empty path and the filled path.
                dvIn.SuspendLayout();

                // One grid column is created per result column and named after it. This lets the
                // double-click handler later read Cells["CODE"], Cells["SECTION"] and
                // Cells["HASCHILD"] by name.
                foreach (DataColumn dataColumn in _inDataSet.Tables[0].Columns)
                {
                    dvIn.Columns.Add(dataColumn.ColumnName, dataColumn.ColumnName);
                }

                dvIn.SortDisable();
                // The label and width pairs are listed in the order of CODE and SECTION, the first
                // two columns of the SELECT list.
                dvIn.ColumnsLabelText("코드", "계정항목");
                dvIn.ColumnsSize(100, 200);

                // Every column except CODE and SECTION is hidden. The hidden cells still hold
                // their values, and the double-click handler reads HASCHILD from one of them.
                dvIn.ColumnsInvisible("YEAR", "SEC1", "SEC2", "SEC3", "SEC4", "SECTION1",
                    "SECTION2", "SECTION3", "SECTION4", "HASCHILD", "DEPTH", "IO");

                // With no rows, the columns, labels and widths are already in place, so the grid
                // shows its headers with an empty body.
                if (_inDataSet.Tables[0].Rows.Count == 0)
                {
                    dvIn.ResumeLayout();
                    return;
                }

                // i goes up once per data row and serves as the grid index of the row just added;
                // it is used to colour depth-1 rows.
                int i = 0;
                foreach (DataRow dataRow in _inDataSet.Tables[0].Rows)
                {
                    // DEPTH decides the indentation of the SECTION text. Depth 1 is shown as is,
                    // depth 2 gets one Code.TabValue in front, depth 3 two and depth 4 three. A
                    // row with DEPTH "3" and SECTION "X" is shown as TabValue + TabValue + "X".
                    // Rows with any other DEPTH value are not added.
                    if (dataRow["DEPTH"].ToString().Equals("1"))
                    {
                        // Values are passed in the same order as the SELECT list, which is also
                        // the order of the grid columns created above. Every value goes in as a
                        // string.
                        dvIn.Rows.Add
                            (dataRow["CODE"].ToString(),
                            dataRow["SECTION"].ToString(),
                            dataRow["YEAR"].ToString(),
                            dataRow["SEC1"].ToString(),
                            dataRow["SEC2"].ToString(),
                            dataRow["SEC3"].ToString(),
                            dataRow["SEC4"].ToString(),
                            dataRow["SECTION1"].ToString(),
                            dataRow["SECTION2"].ToString(),
                            dataRow["SECTION3"].ToString(),
                            dataRow["SECTION4"].ToString(),
                            dataRow["HASCHILD"].ToString(),
                            dataRow["DEPTH"].ToString(),
                            dataRow["IO"].ToString());
                        // Depth-1 rows get a light yellow background, which sets them apart from
                        // the indented rows below them.
                        dvIn.Rows[i].DefaultCellStyle.BackColor = Color.LightGoldenrodYellow;
                    }
                    else if (dataRow["DEPTH"].ToString().Equals("2"))
                    {
                        // The prefix is stored in the SECTION cell itself, so the SECTION text
                        // returned on double-click includes it.
                        dvIn.Rows.Add
                            (dataRow["CODE"].ToString(),
                            Code.TabValue + dataRow["SECTION"].ToString(),
                            dataRow["YEAR"].ToString(),
                            dataRow["SEC1"].ToString(),
                            dataRow["SEC2"].ToString(),
                            dataRow["SEC3"].ToString(),
                            dataRow["SEC4"].ToString(),
                            dataRow["SECTION1"].ToString(),
                            dataRow["SECTION2"].ToString(),
                            dataRow["SECTION3"].ToString(),
                            dataRow["SECTION4"].ToString(),
                            dataRow["HASCHILD"].ToString(),
                            dataRow["DEPTH"].ToString(),
                            dataRow["IO"].ToString());
                    }
                    else if (dataRow["DEPTH"].ToString().Equals("3"))
                    {
                        dvIn.Rows.Add
                            (dataRow["CODE"].ToString(),
                            Code.TabValue + Code.TabValue + dataRow["SECTION"].ToString(),
                            dataRow["YEAR"].ToString(),
                            dataRow["SEC1"].ToString(),
                            dataRow["SEC2"].ToString(),
                            dataRow["SEC3"].ToString(),
                            dataRow["SEC4"].ToString(),
                            dataRow["SECTION1"].ToString(),
                            dataRow["SECTION2"].ToString(),
                            dataRow["SECTION3"].ToString(),
                            dataRow["SECTION4"].ToString(),
                            dataRow["HASCHILD"].ToString(),
                            dataRow["DEPTH"].ToString(),
                            dataRow["IO"].ToString());
                    }
                    else if (dataRow["DEPTH"].ToString().Equals("4"))
                    {
                        dvIn.Rows.Add
                            (dataRow["CODE"].ToString(),
                            Code.TabValue + Code.TabValue + Code.TabValue + dataRow["SECTION"].ToString(),
                            dataRow["YEAR"].ToString(),
                            dataRow["SEC1"].ToString(),
                            dataRow["SEC2"].ToString(),
                            dataRow["SEC3"].ToString(),
                            dataRow["SEC4"].ToString(),
                            dataRow["SECTION1"].ToString(),
                            dataRow["SECTION2"].ToString(),
                            dataRow["SECTION3"].ToString(),
                            dataRow["SECTION4"].ToString(),
                            dataRow["HASCHILD"].ToString(),
                            dataRow["DEPTH"].ToString(),
                            dataRow["IO"].ToString());
                    }
                    i++;
                }
                dvIn.ResumeLayout();
            }
            catch (Exception ex)
            {
                // Any failure, such as a non-numeric year, a database error or a missing column,
                // is shown to the user. The grid keeps whatever columns and rows were added before
                // the failure.
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// DIMODE_IN
        /// 데이터 채우기
        /// </summary>
        private void FillInByGroupCodeManageMent()
        {
            // Builds the same income listing as FillIn, narrowed to the codes that
            // GROUPDONATIONCODEMANAGE records for the logged-in group.
            try
            {
                // Computed once and used twice: unquoted for the numeric [YEAR] comparison in the
                // outer query, and inside quotes for [YEAR] in the subquery.
                string year = SqlYear();
                // Adding "" turns a null group number into an empty string. Each single quote is
                // then doubled so that the value stays inside its quoted literal; for example a'b
                // becomes a''b.
                string groupNo = (Constants.Login.GROUPNO + "").Replace("'", "''");
                StringBuilder innerSql = new StringBuilder();
                innerSql.AppendLine("SELECT [CODE], [SECTION], [YEAR], [SEC1], [SEC2]");
                innerSql.AppendLine(",[SEC3], [SEC4], [SECTION1], [SECTION2], [SECTION3], [SECTION4]");
                innerSql.AppendLine(",[HASCHILD], [DEPTH], [IO] ");
                innerSql.AppendLine(" FROM " + _tableName + " ");
                innerSql.AppendLine(" WHERE IO = 1 AND [YEAR] = " + year + " AND CODE < " + Constants.RdnameDef.INGUGU00);
                // The subquery keeps only codes stored with IO = 1, a JANGBUGUBUN equal to
                // _tableName, this group and the same year. The outer IO, year and CODE bound
                // still apply on top of it.
                innerSql.AppendLine(" AND CODE IN (SELECT CODE FROM GROUPDONATIONCODEMANAGE WHERE IO = 1 AND JANGBUGUBUN ='" + _tableName + "' AND MENUGROUPINFOINFOIDX ='" + groupNo + "' AND [YEAR] = '"+year+"')");
                innerSql.AppendLine(" ORDER BY CODE ");
                _inDataSet = DataAccess.GetDataSet(innerSql.ToString());
                // From here on, the steps match FillIn line for line, writing into dvIn.
                dvIn.SuspendLayout();

                foreach (DataColumn dataColumn in _inDataSet.Tables[0].Columns)
                {
                    dvIn.Columns.Add(dataColumn.ColumnName, dataColumn.ColumnName);
                }

                dvIn.SortDisable();
                dvIn.ColumnsLabelText("코드", "계정항목");
                dvIn.ColumnsSize(100, 200);

                dvIn.ColumnsInvisible("YEAR", "SEC1", "SEC2", "SEC3", "SEC4", "SECTION1",
                    "SECTION2", "SECTION3", "SECTION4", "HASCHILD", "DEPTH", "IO");

                // An empty match, such as a group with no managed codes for the year, still leaves
                // the headers set up.
                if (_inDataSet.Tables[0].Rows.Count == 0)
                {
                    dvIn.ResumeLayout();
                    return;
                }

                int i = 0;
                foreach (DataRow dataRow in _inDataSet.Tables[0].Rows)
                {
                    // Same DEPTH-based indentation and depth-1 highlight as in FillIn, and the
                    // same grid index kept in i.
                    if (dataRow["DEPTH"].ToString().Equals("1"))
                    {
                        dvIn.Rows.Add
                            (dataRow["CODE"].ToString(),
                            dataRow["SECTION"].ToString(),
                            dataRow["YEAR"].ToString(),
                            dataRow["SEC1"].ToString(),
                            dataRow["SEC2"].ToString(),
                            dataRow["SEC3"].ToString(),
                            dataRow["SEC4"].ToString(),
                            dataRow["SECTION1"].ToString(),
                            dataRow["SECTION2"].ToString(),
                            dataRow["SECTION3"].ToString(),
                            dataRow["SECTION4"].ToString(),
                            dataRow["HASCHILD"].ToString(),
                            dataRow["DEPTH"].ToString(),
                            dataRow["IO"].ToString());
                        dvIn.Rows[i].DefaultCellStyle.BackColor = Color.LightGoldenrodYellow;
                    }
                    else if (dataRow["DEPTH"].ToString().Equals("2"))
                    {
                        dvIn.Rows.Add
                            (dataRow["CODE"].ToString(),
                            Code.TabValue + dataRow["SECTION"].ToString(),
                            dataRow["YEAR"].ToString(),
                            dataRow["SEC1"].ToString(),
                            dataRow["SEC2"].ToString(),
                            dataRow["SEC3"].ToString(),
                            dataRow["SEC4"].ToString(),
                            dataRow["SECTION1"].ToString(),
                            dataRow["SECTION2"].ToString(),
                            dataRow["SECTION3"].ToString(),
                            dataRow["SECTION4"].ToString(),
                            dataRow["HASCHILD"].ToString(),
                            dataRow["DEPTH"].ToString(),
                            dataRow["IO"].ToString());
                    }
                    else if (dataRow["DEPTH"].ToString().Equals("3"))
                    {
                        dvIn.Rows.Add
                            (dataRow["CODE"].ToString(),
                            Code.TabValue + Code.TabValue + dataRow["SECTION"].ToString(),
                            dataRow["YEAR"].ToString(),
                            dataRow["SEC1"].ToString(),
                            dataRow["SEC2"].ToString(),
                            dataRow["SEC3"].ToString(),
                            dataRow["SEC4"].ToString(),
                            dataRow["SECTION1"].ToString(),
                            dataRow["SECTION2"].ToString(),
                            dataRow["SECTION3"].ToString(),
                            dataRow["SECTION4"].ToString(),
                            dataRow["HASCHILD"].ToString(),
                            dataRow["DEPTH"].ToString(),
                            dataRow["IO"].ToString());
                    }
                    else if (dataRow["DEPTH"].ToString().Equals("4"))
                    {
                        dvIn.Rows.Add
                            (dataRow["CODE"].ToString(),
                            Code.TabValue + Code.TabValue + Code.TabValue + dataRow["SECTION"].ToString(),
                            dataRow["YEAR"].ToString(),
                            dataRow["SEC1"].ToString(),
                            dataRow["SEC2"].ToString(),
                            dataRow["SEC3"].ToString(),
                            dataRow["SEC4"].ToString(),
                            dataRow["SECTION1"].ToString(),
                            dataRow["SECTION2"].ToString(),
                            dataRow["SECTION3"].ToString(),
                            dataRow["SECTION4"].ToString(),
                            dataRow["HASCHILD"].ToString(),
                            dataRow["DEPTH"].ToString(),
                            dataRow["IO"].ToString());
                    }
                    i++;
                }
                dvIn.ResumeLayout();
            }
            catch (Exception ex)
            {
                // Errors are shown the same way as in FillIn.
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// DIMODE_OUT
        /// 데이터 채우기
        /// </summary>
        private void FillOut()
        {
            // Lists expense items in dvOut. The column, label, hiding and indentation steps are
            // the same as in FillIn.
            try
            {
                StringBuilder innerSql = new StringBuilder();
                innerSql.AppendLine("SELECT [CODE], [SECTION], [YEAR], [SEC1], [SEC2]");
                innerSql.AppendLine(",[SEC3], [SEC4], [SECTION1], [SECTION2], [SECTION3], [SECTION4]");
                innerSql.AppendLine(",[HASCHILD], [DEPTH], [IO] ");
                innerSql.AppendLine(" FROM " + _tableName + " ");
                // IO = 2 selects the expense rows, and the upper bound here is the OUTGUGU00
                // constant instead of the income one.
                innerSql.AppendLine(" WHERE IO = 2 AND [YEAR] = " + SqlYear() + " AND CODE < " + Constants.RdnameDef.OUTGUGU00 + " ORDER BY CODE ");
                _outDataSet = DataAccess.GetDataSet(innerSql.ToString());
                dvOut.SuspendLayout();

                foreach (DataColumn dataColumn in _outDataSet.Tables[0].Columns)
                {
                    dvOut.Columns.Add(dataColumn.ColumnName, dataColumn.ColumnName);
                }

                dvOut.SortDisable();
                dvOut.ColumnsLabelText("코드", "계정항목");
                dvOut.ColumnsSize(100, 200);

                dvOut.ColumnsInvisible("YEAR", "SEC1", "SEC2", "SEC3", "SEC4", "SECTION1",
                    "SECTION2", "SECTION3", "SECTION4", "HASCHILD", "DEPTH", "IO");

                // An empty result leaves headers only, with layout resumed before returning.
                if (_outDataSet.Tables[0].Rows.Count == 0)
                {
                    dvOut.ResumeLayout();
                    return;
                }

                int i = 0;
                foreach (DataRow dataRow in _outDataSet.Tables[0].Rows)
                {
                    // Indentation follows DEPTH as in FillIn: one Code.TabValue per level below 1,
                    // with depth-1 rows highlighted through the index i.
                    if (dataRow["DEPTH"].ToString().Equals("1"))
                    {
                        dvOut.Rows.Add
                            (dataRow["CODE"].ToString(),
                            dataRow["SECTION"].ToString(),
                            dataRow["YEAR"].ToString(),
                            dataRow["SEC1"].ToString(),
                            dataRow["SEC2"].ToString(),
                            dataRow["SEC3"].ToString(),
                            dataRow["SEC4"].ToString(),
                            dataRow["SECTION1"].ToString(),
                            dataRow["SECTION2"].ToString(),
                            dataRow["SECTION3"].ToString(),
                            dataRow["SECTION4"].ToString(),
                            dataRow["HASCHILD"].ToString(),
                            dataRow["DEPTH"].ToString(),
                            dataRow["IO"].ToString());
                        dvOut.Rows[i].DefaultCellStyle.BackColor = Color.LightGoldenrodYellow;
                    }
                    else if (dataRow["DEPTH"].ToString().Equals("2"))
                    {
                        dvOut.Rows.Add
                            (dataRow["CODE"].ToString(),
                            Code.TabValue + dataRow["SECTION"].ToString(),
                            dataRow["YEAR"].ToString(),
                            dataRow["SEC1"].ToString(),
                            dataRow["SEC2"].ToString(),
                            dataRow["SEC3"].ToString(),
                            dataRow["SEC4"].ToString(),
                            dataRow["SECTION1"].ToString(),
                            dataRow["SECTION2"].ToString(),
                            dataRow["SECTION3"].ToString(),
                            dataRow["SECTION4"].ToString(),
                            dataRow["HASCHILD"].ToString(),
                            dataRow["DEPTH"].ToString(),
                            dataRow["IO"].ToString());
                    }
                    else if (dataRow["DEPTH"].ToString().Equals("3"))
                    {
                        dvOut.Rows.Add
                            (dataRow["CODE"].ToString(),
                            Code.TabValue + Code.TabValue + dataRow["SECTION"].ToString(),
                            dataRow["YEAR"].ToString(),
                            dataRow["SEC1"].ToString(),
                            dataRow["SEC2"].ToString(),
                            dataRow["SEC3"].ToString(),
                            dataRow["SEC4"].ToString(),
                            dataRow["SECTION1"].ToString(),
                            dataRow["SECTION2"].ToString(),
                            dataRow["SECTION3"].ToString(),
                            dataRow["SECTION4"].ToString(),
                            dataRow["HASCHILD"].ToString(),
                            dataRow["DEPTH"].ToString(),
                            dataRow["IO"].ToString());
                    }
                    else if (dataRow["DEPTH"].ToString().Equals("4"))
                    {
                        dvOut.Rows.Add
                            (dataRow["CODE"].ToString(),
                            Code.TabValue + Code.TabValue + Code.TabValue + dataRow["SECTION"].ToString(),
                            dataRow["YEAR"].ToString(),
                            dataRow["SEC1"].ToString(),
                            dataRow["SEC2"].ToString(),
                            dataRow["SEC3"].ToString(),
                            dataRow["SEC4"].ToString(),
                            dataRow["SECTION1"].ToString(),
                            dataRow["SECTION2"].ToString(),
                            dataRow["SECTION3"].ToString(),
                            dataRow["SECTION4"].ToString(),
                            dataRow["HASCHILD"].ToString(),
                            dataRow["DEPTH"].ToString(),
                            dataRow["IO"].ToString());
                    }
                    i++;
                }
                dvOut.ResumeLayout();
            }
            catch (Exception ex)
            {
                // Errors are shown the same way as in FillIn.
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// DIMODE_INOUT
        /// 데이터 채우기
        /// </summary>
        private void FillInout()
        {
            // Lists income and expense items together in dvInout, with a single upper bound, the
            // COMGUGU00 constant, applied to both kinds.
            try
            {
                StringBuilder innerSql = new StringBuilder();
                innerSql.AppendLine("SELECT [CODE], [SECTION], [YEAR], [SEC1], [SEC2]");
                innerSql.AppendLine(",[SEC3], [SEC4], [SECTION1], [SECTION2], [SECTION3], [SECTION4]");
                innerSql.AppendLine(",[HASCHILD], [DEPTH], [IO] ");
                innerSql.AppendLine(" FROM " + _tableName + " ");
                // Sorting by IO first puts every income row before every expense row, each block
                // in CODE order. Sorting by CODE alone would mix the two blocks wherever their
                // codes overlap.
                innerSql.AppendLine(" WHERE (IO = 1 OR IO = 2 ) AND [YEAR] = " + SqlYear() + " AND CODE < " + Constants.RdnameDef.COMGUGU00 + " ORDER BY IO, CODE ");
                _inoutDataSet = DataAccess.GetDataSet(innerSql.ToString());
                dvInout.SuspendLayout();

                foreach (DataColumn dataColumn in _inoutDataSet.Tables[0].Columns)
                {
                    dvInout.Columns.Add(dataColumn.ColumnName, dataColumn.ColumnName);
                }

                dvInout.SortDisable();
                dvInout.ColumnsLabelText("코드", "계정항목");
                dvInout.ColumnsSize(100, 200);

                dvInout.ColumnsInvisible("YEAR", "SEC1", "SEC2", "SEC3", "SEC4", "SECTION1",
                    "SECTION2", "SECTION3", "SECTION4", "HASCHILD", "DEPTH", "IO");

                // An empty result leaves headers only, as in the other grids.
                if (_inoutDataSet.Tables[0].Rows.Count == 0)
                {
                    dvInout.ResumeLayout();
                    return;
                }

                int i = 0;
                foreach (DataRow dataRow in _inoutDataSet.Tables[0].Rows)
                {
                    // Same indentation rules as the other grids. The hidden IO cell is the only
                    // per-row mark of which block a row belongs to.
                    if (dataRow["DEPTH"].ToString().Equals("1"))
                    {
                        dvInout.Rows.Add
                            (dataRow["CODE"].ToString(),
                            dataRow["SECTION"].ToString(),
                            dataRow["YEAR"].ToString(),
                            dataRow["SEC1"].ToString(),
                            dataRow["SEC2"].ToString(),
                            dataRow["SEC3"].ToString(),
                            dataRow["SEC4"].ToString(),
                            dataRow["SECTION1"].ToString(),
                            dataRow["SECTION2"].ToString(),
                            dataRow["SECTION3"].ToString(),
                            dataRow["SECTION4"].ToString(),
                            dataRow["HASCHILD"].ToString(),
                            dataRow["DEPTH"].ToString(),
                            dataRow["IO"].ToString());
                        dvInout.Rows[i].DefaultCellStyle.BackColor = Color.LightGoldenrodYellow;
                    }
                    else if (dataRow["DEPTH"].ToString().Equals("2"))
                    {
                        dvInout.Rows.Add
                            (dataRow["CODE"].ToString(),
                            Code.TabValue + dataRow["SECTION"].ToString(),
                            dataRow["YEAR"].ToString(),
                            dataRow["SEC1"].ToString(),
                            dataRow["SEC2"].ToString(),
                            dataRow["SEC3"].ToString(),
                            dataRow["SEC4"].ToString(),
                            dataRow["SECTION1"].ToString(),
                            dataRow["SECTION2"].ToString(),
                            dataRow["SECTION3"].ToString(),
                            dataRow["SECTION4"].ToString(),
                            dataRow["HASCHILD"].ToString(),
                            dataRow["DEPTH"].ToString(),
                            dataRow["IO"].ToString());
                    }
                    else if (dataRow["DEPTH"].ToString().Equals("3"))
                    {
                        dvInout.Rows.Add
                            (dataRow["CODE"].ToString(),
                            Code.TabValue + Code.TabValue + dataRow["SECTION"].ToString(),
                            dataRow["YEAR"].ToString(),
                            dataRow["SEC1"].ToString(),
                            dataRow["SEC2"].ToString(),
                            dataRow["SEC3"].ToString(),
                            dataRow["SEC4"].ToString(),
                            dataRow["SECTION1"].ToString(),
                            dataRow["SECTION2"].ToString(),
                            dataRow["SECTION3"].ToString(),
                            dataRow["SECTION4"].ToString(),
                            dataRow["HASCHILD"].ToString(),
                            dataRow["DEPTH"].ToString(),
                            dataRow["IO"].ToString());
                    }
                    else if (dataRow["DEPTH"].ToString().Equals("4"))
                    {
                        dvInout.Rows.Add
                            (dataRow["CODE"].ToString(),
                            Code.TabValue + Code.TabValue + Code.TabValue + dataRow["SECTION"].ToString(),
                            dataRow["YEAR"].ToString(),
                            dataRow["SEC1"].ToString(),
                            dataRow["SEC2"].ToString(),
                            dataRow["SEC3"].ToString(),
                            dataRow["SEC4"].ToString(),
                            dataRow["SECTION1"].ToString(),
                            dataRow["SECTION2"].ToString(),
                            dataRow["SECTION3"].ToString(),
                            dataRow["SECTION4"].ToString(),
                            dataRow["HASCHILD"].ToString(),
                            dataRow["DEPTH"].ToString(),
                            dataRow["IO"].ToString());
                    }
                    i++;
                }
                dvInout.ResumeLayout();
            }
            catch (Exception ex)
            {
                // Errors are shown the same way as in FillIn.
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Does nothing; the grids are filled by the Draw methods instead.
        /// </summary>
        private void 참조재정코드_Load(object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// 셀더블 클릭
        /// </summary>
        private void dvIn_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // Takes the current row of dvIn as the user's choice, subject to _allClick and the
            // row's HASCHILD cell.
            try
            {
                // These two arrays define the schema of the returned table: CODE as Int32 and
                // SECTION as String, in that order.
                string[] column = new string[]{
                    "CODE",
                    "SECTION"
                };

                string[] dataType = new string[]{
                    "System.Int32",
                    "System.String",
                };

                // The row is taken from dvIn.CurrentRow, not from the event arguments. If there is
                // no current row, reading Index throws, and the catch below reports the error.
                int curRow = dvIn.CurrentRow.Index;

                // With _allClick set, the current row is returned whatever its HASCHILD value.
                if (_allClick)
                {
                    if (curRow > -1)
                    {
                        // OK tells a caller of ShowDialog that _returnData now holds a selection.
                        this.DialogResult = DialogResult.OK;

                        // A new table is built on each accepted click, so the returned table
                        // always holds exactly the one row added next.
                        _returnData = ExtUtil.GetTable(column, dataType);

                        // CODE cells hold strings, which the Int32 column converts when the row is
                        // added: "123" becomes 123, and non-numeric text throws and is reported by
                        // the catch. SECTION keeps any TabValue indentation added at fill time.
                        _returnData.Rows.Add(dvIn.Rows[curRow].Cells["CODE"].Value, dvIn.Rows[curRow].Cells["SECTION"].Value.ToString());

                        this.Close();
                    }
                }
                else
                {
                    // Any HASCHILD value other than "0" is refused with a message, and the form
                    // stays open. Only "0" lets the row be returned; for example "1" shows the
                    // message and "0" goes on to build the table.
                    if (!dvIn.Rows[curRow].Cells["HASCHILD"].Value.ToString().Equals("0"))
                    {
                        InformationMessage("세부항목을 설정하십시오.");
                    }
                    else
                    {
                        if (curRow > -1)
                        {
                            this.DialogResult = DialogResult.OK;

                            _returnData = ExtUtil.GetTable(column, dataType);

                            _returnData.Rows.Add(dvIn.Rows[curRow].Cells["CODE"].Value, dvIn.Rows[curRow].Cells["SECTION"].Value.ToString());

                            this.Close();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures such as no current row or a failed CODE conversion are shown to the
                // user through DisplayError.
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// 셀더블 클릭
        /// </summary>
        private void dvOut_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // Same selection rules as dvIn_CellDoubleClick, reading from dvOut's current row.
            try
            {
                string[] column = new string[]{
                    "CODE",
                    "SECTION"
                };

                string[] dataType = new string[]{
                    "System.Int32",
                    "System.String",
                };

                int curRow = dvOut.CurrentRow.Index;

                if (_allClick)
                {
                    if (curRow > -1)
                    {
                        this.DialogResult = DialogResult.OK;

                        _returnData = ExtUtil.GetTable(column, dataType);

                        _returnData.Rows.Add(dvOut.Rows[curRow].Cells["CODE"].Value, dvOut.Rows[curRow].Cells["SECTION"].Value.ToString());

                        this.Close();
                    }
                }
                else
                {
                    // Same HASCHILD rule: unless _allClick is set, only "0" is accepted.
                    if (!dvOut.Rows[curRow].Cells["HASCHILD"].Value.ToString().Equals("0"))
                    {
                        InformationMessage("세부항목을 설정하십시오.");
                    }
                    else
                    {
                        if (curRow > -1)
                        {
                            this.DialogResult = DialogResult.OK;

                            _returnData = ExtUtil.GetTable(column, dataType);

                            _returnData.Rows.Add(dvOut.Rows[curRow].Cells["CODE"].Value, dvOut.Rows[curRow].Cells["SECTION"].Value.ToString());

                            this.Close();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are shown the same way as in the dvIn handler.
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// 셀더블 클릭
        /// </summary>
        private void dvInout_CellDoubleClick(object sender, System.Windows.Forms.DataGridViewCellEventArgs e)
        {
            // Same selection rules for dvInout. The returned table carries no IO value, so from
            // the table alone the caller cannot tell whether an income or an expense item was
            // chosen.
            try
            {
                string[] column = new string[]{
                    "CODE",
                    "SECTION"
                };

                string[] dataType = new string[]{
                    "System.Int32",
                    "System.String",
                };

                int curRow = dvInout.CurrentRow.Index;

                if (_allClick)
                {
                    if (curRow > -1)
                    {
                        this.DialogResult = DialogResult.OK;

                        _returnData = ExtUtil.GetTable(column, dataType);

                        _returnData.Rows.Add(dvInout.Rows[curRow].Cells["CODE"].Value, dvInout.Rows[curRow].Cells["SECTION"].Value.ToString());

                        this.Close();
                    }
                }
                else
                {
                    // Same HASCHILD rule as in the other two handlers.
                    if (!dvInout.Rows[curRow].Cells["HASCHILD"].Value.ToString().Equals("0"))
                    {
                        InformationMessage("세부항목을 설정하십시오.");
                    }
                    else
                    {
                        if (curRow > -1)
                        {
                            this.DialogResult = DialogResult.OK;

                            _returnData = ExtUtil.GetTable(column, dataType);

                            _returnData.Rows.Add(dvInout.Rows[curRow].Cells["CODE"].Value, dvInout.Rows[curRow].Cells["SECTION"].Value.ToString());

                            this.Close();
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Errors are shown the same way as in the dvIn handler.
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// 반환데이타 가져오기
        /// </summary>
        public DataTable GetReturnData()
        {
            // Null until a row is accepted; after that, a one-row table with CODE (Int32) and
            // SECTION (String). Callers read it after the dialog returns OK.
            return _returnData;
        }

        /// <summary>
        /// 선택한 Tab
        /// </summary>
        public void SetSelectTab(int index)
        {
            // index counts only the pages still present after a Draw method removed some. After
            // DrawInCode or DrawOutCode only index 0 exists, so SelectTab(1) throws
            // ArgumentOutOfRangeException, which is shown through DisplayError.
            try
            {
                tabInout.SelectTab(index);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// 닫기 버튼 클릭
        /// </summary>
        private void 닫기_Click(object sender, EventArgs e)
        {
            // Closes without touching _returnData. The designer gives this button DialogResult
            // Cancel and makes it the form's CancelButton, so pressing Escape has the same effect.
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }
    }
}
