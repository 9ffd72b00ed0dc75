/*
 * Shows a year's account codes in up to three read-only grid tabs and hands the chosen code and
 * name back to the calling form. A caller first calls one of the Draw methods, or SetEnv and then
 * FillOut. That stores the year and department filter, runs the matching Fill query against the
 * table named in _tableName, and removes the tabs it did not fill. Each Fill method builds grid
 * columns from its query result, hides all but CODE and SECTION, and adds rows whose name is
 * indented by depth. A double-click on the income or expenditure grid raises FormSendEvent; one on
 * the all-items grid stores the pick for GetReturnData and closes with OK.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win.DimodeUtils;
using DataAccess = IxveNix.Win.DataAccess;
using Constants = BraneVex.Constants;
using IxveNix.Win.Controls;

namespace BraneVex.Forms.공통
{
    public partial class 참조재정코드2 : DimodeBaseSDI
    {
        /// <summary>
        /// Raised by the income and expenditure grid double-click handlers with the row's CODE and
        /// SECTION cell text; the all-items grid does not use it.
        /// </summary>
        public event FormSendDataHandler FormSendEvent;
        /// <summary>
        /// The section argument is the grid's display text, so for rows deeper than level 1 it
        /// carries the Code.TabValue indent prefix added by the Fill methods.
        /// </summary>
        public delegate void FormSendDataHandler(string code, string section);
        #region 전역변수

        /// <summary>
        /// Source table for every Fill query; the same value is also matched against JANGBUGUBUN in
        /// the group-managed income query.
        /// </summary>
        private String _tableName = Constants.Cash.CASHGUBUNBASIC;
        /// <summary>
        /// Year filter shared by all queries; the Draw methods and SetEnv replace an empty year
        /// with "1901" before storing it here.
        /// </summary>
        private String _cashThisYear = String.Empty;
        /// <summary>
        /// Holds the last income query result; rows are copied into dvIn, and the set is kept
        /// afterwards.
        /// </summary>
        private System.Data.DataSet _inDataSet = null;
        private System.Data.DataSet _outDataSet = null;
        private System.Data.DataSet _inoutDataSet = null;
        /// <summary>
        /// Filled only by the all-items grid double-click, with one row of CODE and SECTION; stays
        /// null until then.
        /// </summary>
        private System.Data.DataTable _returnData = null;
        /// <summary>
        /// Department code for FillOut; when non-blank after trimming, it limits expenditure codes
        /// to those listed for that team.
        /// </summary>
        private string _buseo = string.Empty;
        /// <summary>
        /// Public switch read by all three double-click handlers; when true, rows with child items
        /// can be picked as well, skipping the HASCHILD check.
        /// </summary>
        public bool _allClick = false;
        #endregion

        #region 생성자
        public 참조재정코드2()
        {
            // Builds all three tabs and grids; the Draw methods then decide which tabs stay.
            InitializeComponent();
        }
        #endregion
        public void DrawInCode(String year)
        {
            // An empty year is replaced so the query still gets a literal year; null is not
            // handled here and would throw on Equals.
            if (year.Equals(""))
            {
                year = "1901";
            }
            _cashThisYear = year;
            // Loads income codes into dvIn without the group filter; FillIn adds columns without
            // clearing them first, so it expects an untouched grid.
            FillIn();
            // Removes the higher index first so that index 1 still names the expenditure tab when
            // it is removed next; the income tab is left alone.
            tabInout.TabPages.Remove(tabInout.TabPages[2]);
            tabInout.TabPages.Remove(tabInout.TabPages[1]);
        }

        public void DrawInCodeByGroupCodeManageMent(String year)
        {
            if (year.Equals(""))
            {
                year = "1901";
            }
            _cashThisYear = year;
            // Same as DrawInCode, except the rows are limited to codes registered for the
            // logged-in user's group in GROUPDONATIONCODEMANAGE.
            FillInByGroupCodeManageMent();
            // Removal order again runs from index 2 down to 1 so the earlier index does not shift
            // before it is used.
            tabInout.TabPages.Remove(tabInout.TabPages[2]);
            tabInout.TabPages.Remove(tabInout.TabPages[1]);
        }

        public void DrawOutCode(String year)
        {
            if (year.Equals(""))
            {
                year = "1901";
            }
            _cashThisYear = year;
            // Clears any department set earlier by SetEnv or the two-argument overload, so FillOut
            // returns every expenditure code for the year.
            _buseo = string.Empty;
            FillOut();
            // Index 2 goes first, then index 0, leaving only the expenditure tab; after this, tab
            // index 0 in SetSelectTab means that tab.
            tabInout.TabPages.Remove(tabInout.TabPages[2]);
            tabInout.TabPages.Remove(tabInout.TabPages[0]);
        }
        /// <summary>
        /// 부서에 다른 지출코드 가져오기
        /// </summary>
        public void DrawOutCode(String year,string buseo)
        {
            // Overload of DrawOutCode that keeps the department so FillOut adds the TEAMUSECODE
            // restriction; a blank department behaves like the one-argument version.
            if (year.Equals(""))
            {
                year = "1901";
            }
            _cashThisYear = year;
            _buseo = buseo;
            FillOut();
            // Same removal order as the one-argument overload, leaving only the expenditure tab.
            tabInout.TabPages.Remove(tabInout.TabPages[2]);
            tabInout.TabPages.Remove(tabInout.TabPages[0]);
        }
        /// <summary>
        /// Fills all three tabs and removes none, so SetSelectTab indexes 0, 1 and 2 map to income,
        /// expenditure and all items.
        /// </summary>
        public void DrawInOutCode(String year)
        {
            if (year.Equals(""))
            {
                year = "1901";
            }
            _cashThisYear = year;
            FillIn();
            // _buseo is not reset here, so a department stored earlier by SetEnv still filters the
            // expenditure tab.
            FillOut();
            FillInout();
        }

        /// <summary>
        /// Only stores the year and department; nothing is queried until a Fill method is called,
        /// for example the public FillOut.
        /// </summary>
        public void SetEnv(String year,string buseo)
        {
            if (year.Equals(""))
            {
                year = "1901";
            }
            _cashThisYear = year;
            _buseo = buseo;
        }
        /// <summary>
        /// Queries income rows for _cashThisYear below the INGUGU00 code bound and UNIQUE below
        /// COMGUGU99, ordered by CODE, and copies them into dvIn.
        /// </summary>
        private void FillIn()
        {
            try
            {
                #region 수입코드 그리기
                StringBuilder query = new StringBuilder();
                query.AppendLine("SELECT [CODE], [SECTION], [YEAR], [SEC1], [SEC2]");
                query.AppendLine(",[SEC3], [SEC4], [SECTION1], [SECTION2], [SECTION3], [SECTION4]");
                query.AppendLine(",[HASCHILD], [DEPTH], [IO] ");
                query.AppendLine(" FROM " + _tableName + " ");
                // Single quotes in the year are doubled so the value stays inside its string
                // literal in the SQL text.
                query.AppendLine(" WHERE IO = 1 AND [YEAR] = '" + _cashThisYear.Replace("'", "''") + "' AND CODE < " + Constants.RdnameDef.INGUGU00);
                query.AppendLine("       AND [UNIQUE] < " + Constants.RdnameDef.COMGUGU99);
                query.AppendLine(" ORDER BY CODE ");

                // Only the first table of the returned set is read below.
                _inDataSet = DataAccess.GetDataSet(query.ToString());
                dvIn.SuspendLayout();

                // One grid column per query column, named after it, so the Rows.Add calls below
                // must pass values in the SELECT order.
                foreach (System.Data.DataColumn dc in _inDataSet.Tables[0].Columns)
                    dvIn.Columns.Add(dc.ColumnName, dc.ColumnName);

                   this.dvIn.SortDisable();
                   // Labels and widths cover the two visible columns, CODE and SECTION; the other
                   // twelve stay in the grid but are hidden so the double-click handlers can read
                   // HASCHILD from them.
                   this.dvIn.ColumnsLabelText(new[] {"코드", "계정항목" });
                   this.dvIn.ColumnsSize(new[] {  100, 280 });
                   this.dvIn.ColumnsInvisible (new[] {"YEAR", "SEC1", "SEC2", "SEC3", "SEC4", "SECTION1", "SECTION2", "SECTION3", "SECTION4", "HASCHILD", "DEPTH", "IO" });

                // With no rows the columns stay in place and the grid is left empty; layout is
                // resumed before the early return.
                if (_inDataSet.Tables[0].Rows.Count == 0)
                {
                    dvIn.ResumeLayout();
                    return;
                }
                // Counts source rows so a depth-1 row can be coloured right after it is added.
                int i = 0;
                foreach (System.Data.DataRow dr in _inDataSet.Tables[0].Rows)
                {
                    // DEPTH is compared as text; rows whose depth is not "1" to "4" are not added
                    // to the grid.
                    if (dr["DEPTH"].ToString().Equals("1"))
                    {
                        dvIn.Rows.Add(dr["CODE"].ToString(), dr["SECTION"].ToString(), dr["YEAR"].ToString(), dr["SEC1"].ToString()
                                                , dr["SEC2"].ToString(), dr["SEC3"].ToString(), dr["SEC4"].ToString(), dr["SECTION1"].ToString()
                                                , dr["SECTION2"].ToString(), dr["SECTION3"].ToString(), dr["SECTION4"].ToString(), dr["HASCHILD"].ToString()
                                                , dr["DEPTH"].ToString(), dr["IO"].ToString());
                        // Marks top-level rows with a light yellow background.
                        this.dvIn.Rows[i].DefaultCellStyle.BackColor = Color.LightGoldenrodYellow;
                    }
                    else if (dr["DEPTH"].ToString().Equals("2"))
                    {
                        // Depth 2 gets one Code.TabValue before the name, depth 3 two and depth 4
                        // three; for example a depth-3 row named X shows two prefixes then X.
                        dvIn.Rows.Add(dr["CODE"].ToString(), Code.TabValue + dr["SECTION"].ToString(), dr["YEAR"].ToString(), dr["SEC1"].ToString()
                                                , dr["SEC2"].ToString(), dr["SEC3"].ToString(), dr["SEC4"].ToString(), dr["SECTION1"].ToString()
                                                , dr["SECTION2"].ToString(), dr["SECTION3"].ToString(), dr["SECTION4"].ToString(), dr["HASCHILD"].ToString()
                                                , dr["DEPTH"].ToString(), dr["IO"].ToString());
                    }
                    else if (dr["DEPTH"].ToString().Equals("3"))
                    {
                        dvIn.Rows.Add(dr["CODE"].ToString(), Code.TabValue + Code.TabValue + dr["SECTION"].ToString(), dr["YEAR"].ToString(), dr["SEC1"].ToString()
                                                , dr["SEC2"].ToString(), dr["SEC3"].ToString(), dr["SEC4"].ToString(), dr["SECTION1"].ToString()
                                                , dr["SECTION2"].ToString(), dr["SECTION3"].ToString(), dr["SECTION4"].ToString(), dr["HASCHILD"].ToString()
                                                , dr["DEPTH"].ToString(), dr["IO"].ToString());
                    }
                    else if (dr["DEPTH"].ToString().Equals("4"))
                    {
                        dvIn.Rows.Add(dr["CODE"].ToString(), Code.TabValue + Code.TabValue + Code.TabValue + dr["SECTION"].ToString(), dr["YEAR"].ToString(), dr["SEC1"].ToString()
                                                , dr["SEC2"].ToString(), dr["SEC3"].ToString(), dr["SEC4"].ToString(), dr["SECTION1"].ToString()
                                                , dr["SECTION2"].ToString(), dr["SECTION3"].ToString(), dr["SECTION4"].ToString(), dr["HASCHILD"].ToString()
                                                , dr["DEPTH"].ToString(), dr["IO"].ToString());
                    }
                    i++;
                }
                dvIn.ResumeLayout();
                #endregion
            }
            catch (Exception ex)
            {
                // Query or grid errors are reported through the base form; the method then returns
                // with whatever rows were added so far.
                base.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Variant of FillIn whose row filter is the group code list instead of the UNIQUE bound;
        /// column setup and row drawing are the same.
        /// </summary>
        private void FillInByGroupCodeManageMent()
        {
            try
            {
                #region 수입코드 그리기
               
                StringBuilder query = new StringBuilder();
                query.AppendLine("SELECT [CODE], [SECTION], [YEAR], [SEC1], [SEC2]");
                query.AppendLine(",[SEC3], [SEC4], [SECTION1], [SECTION2], [SECTION3], [SECTION4]");
                query.AppendLine(",[HASCHILD], [DEPTH], [IO] ");
                query.AppendLine(" FROM " + _tableName + " ");
                // Same year and code bound as FillIn, with quotes in the year doubled.
                query.AppendLine(" WHERE IO = 1 AND [YEAR] = '" + _cashThisYear.Replace("'", "''") + "' AND CODE < " + Constants.RdnameDef.INGUGU00);
                // Keeps only codes that also appear in GROUPDONATIONCODEMANAGE for income, the
                // same table name, the logged-in group number and the same year.
                query.AppendLine(" AND CODE IN (SELECT CODE FROM GROUPDONATIONCODEMANAGE WHERE IO = 1 AND JANGBUGUBUN ='" + _tableName +"' AND MENUGROUPINFOINFOIDX ='" + Constants.Login.GROUPNO + "' AND [YEAR] = '" + _cashThisYear.Replace("'", "''") + "')");
                query.AppendLine(" ORDER BY CODE ");

                _inDataSet = DataAccess.GetDataSet(query.ToString());
                dvIn.SuspendLayout();

                foreach (System.Data.DataColumn dc in _inDataSet.Tables[0].Columns)
                    dvIn.Columns.Add(dc.ColumnName, dc.ColumnName);

                this.dvIn.SortDisable();
                this.dvIn.ColumnsLabelText(new[] { "코드", "계정항목" });
                this.dvIn.ColumnsSize(new[] { 100, 280 });
                this.dvIn.ColumnsInvisible(new[] { "YEAR", "SEC1", "SEC2", "SEC3", "SEC4", "SECTION1", "SECTION2", "SECTION3", "SECTION4", "HASCHILD", "DEPTH", "IO" });

                // An empty result leaves the grid with columns but no rows.
                if (_inDataSet.Tables[0].Rows.Count == 0)
                {
                    dvIn.ResumeLayout();
                    return;
                }
                int i = 0;
                foreach (System.Data.DataRow dr in _inDataSet.Tables[0].Rows)
                {
                    // Rows are drawn with the same depth indentation and top-level colouring as
                    // FillIn.
                    if (dr["DEPTH"].ToString().Equals("1"))
                    {
                        dvIn.Rows.Add(dr["CODE"].ToString(), dr["SECTION"].ToString(), dr["YEAR"].ToString(), dr["SEC1"].ToString()
                                                , dr["SEC2"].ToString(), dr["SEC3"].ToString(), dr["SEC4"].ToString(), dr["SECTION1"].ToString()
                                                , dr["SECTION2"].ToString(), dr["SECTION3"].ToString(), dr["SECTION4"].ToString(), dr["HASCHILD"].ToString()
                                                , dr["DEPTH"].ToString(), dr["IO"].ToString());
                        this.dvIn.Rows[i].DefaultCellStyle.BackColor = Color.LightGoldenrodYellow;
                    }
                    else if (dr["DEPTH"].ToString().Equals("2"))
                    {
                        dvIn.Rows.Add(dr["CODE"].ToString(), Code.TabValue + dr["SECTION"].ToString(), dr["YEAR"].ToString(), dr["SEC1"].ToString()
                                                , dr["SEC2"].ToString(), dr["SEC3"].ToString(), dr["SEC4"].ToString(), dr["SECTION1"].ToString()
                                                , dr["SECTION2"].ToString(), dr["SECTION3"].ToString(), dr["SECTION4"].ToString(), dr["HASCHILD"].ToString()
                                                , dr["DEPTH"].ToString(), dr["IO"].ToString());
                    }
                    else if (dr["DEPTH"].ToString().Equals("3"))
                    {
                        dvIn.Rows.Add(dr["CODE"].ToString(), Code.TabValue + Code.TabValue + dr["SECTION"].ToString(), dr["YEAR"].ToString(), dr["SEC1"].ToString()
                                                , dr["SEC2"].ToString(), dr["SEC3"].ToString(), dr["SEC4"].ToString(), dr["SECTION1"].ToString()
                                                , dr["SECTION2"].ToString(), dr["SECTION3"].ToString(), dr["SECTION4"].ToString(), dr["HASCHILD"].ToString()
                                                , dr["DEPTH"].ToString(), dr["IO"].ToString());
                    }
                    else if (dr["DEPTH"].ToString().Equals("4"))
                    {
                        dvIn.Rows.Add(dr["CODE"].ToString(), Code.TabValue + Code.TabValue + Code.TabValue + dr["SECTION"].ToString(), dr["YEAR"].ToString(), dr["SEC1"].ToString()
                                                , dr["SEC2"].ToString(), dr["SEC3"].ToString(), dr["SEC4"].ToString(), dr["SECTION1"].ToString()
                                                , dr["SECTION2"].ToString(), dr["SECTION3"].ToString(), dr["SECTION4"].ToString(), dr["HASCHILD"].ToString()
                                                , dr["DEPTH"].ToString(), dr["IO"].ToString());
                    }
                    i++;
                }
                dvIn.ResumeLayout();
                #endregion
            }
            catch (Exception ex)
            {
                // Errors are shown through the base form rather than thrown to the caller.
                base.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Public so a caller can run it after SetEnv; loads expenditure rows below the OUTGUGU00
        /// code bound into dvOut.
        /// </summary>
        public void FillOut()
        {
            try
            {
                #region 지출코드 그리기

                // Clearing the columns also removes any rows, so calling this again rebuilds dvOut
                // instead of adding a second set of columns.
                dvOut.Columns.Clear();

                StringBuilder query = new StringBuilder();
                query.AppendLine("SELECT [CODE], [SECTION], [YEAR], [SEC1], [SEC2]");
                query.AppendLine(",[SEC3], [SEC4], [SECTION1], [SECTION2], [SECTION3], [SECTION4]");
                query.AppendLine(",[HASCHILD], [DEPTH], [IO] ");
                query.AppendLine(" FROM " + _tableName + " ");
                // Expenditure rows use IO = 2, the year literal with doubled quotes and the
                // OUTGUGU00 upper bound.
                query.AppendLine(" WHERE IO = 2 AND [YEAR] = '" + _cashThisYear.Replace("'", "''") + "' AND CODE < " + Constants.RdnameDef.OUTGUGU00);
                query.AppendLine("       AND [UNIQUE] < " + Constants.RdnameDef.COMGUGU99);
                // The department filter is added only when _buseo holds more than whitespace.
                if(!_buseo.Trim().Equals(""))
                {
                    query.AppendLine(" AND CODE IN ");
                    query.AppendLine(" (");
                    // The trimmed department code is quoted and has its single quotes doubled,
                    // like the year.
                    query.AppendLine(" SELECT CODE FROM TEAMUSECODE WHERE TEAMCODE = '" + _buseo.Trim().Replace("'", "''") + "'");
                    // The team code list is matched on the same year and the expenditure type.
                    query.AppendLine(" AND TIO = 2 AND TYEAR = '" + _cashThisYear.Replace("'", "''") + "'");
                    query.AppendLine(" )");
                }
                query.AppendLine(" ORDER BY CODE ");

                _outDataSet = DataAccess.GetDataSet(query.ToString());
                dvOut.SuspendLayout();

                // Columns are rebuilt from the result, in SELECT order, after the Clear above.
                foreach (System.Data.DataColumn dc in _outDataSet.Tables[0].Columns)
                    dvOut.Columns.Add(dc.ColumnName, dc.ColumnName);

                   this.dvOut.SortDisable();
                   this.dvOut.ColumnsLabelText(new[] {"코드", "계정항목" });
                   this.dvOut.ColumnsSize(new[] {  100, 280 });
                   this.dvOut.ColumnsInvisible (new[] {"YEAR", "SEC1", "SEC2", "SEC3", "SEC4", "SECTION1", "SECTION2", "SECTION3", "SECTION4", "HASCHILD", "DEPTH", "IO" });
                
                // With no matching codes the grid keeps its columns and stays empty.
                if (_outDataSet.Tables[0].Rows.Count == 0)
                {
                    dvOut.ResumeLayout();
                    return;
                }
                int i = 0;
                foreach (System.Data.DataRow dr in _outDataSet.Tables[0].Rows)
                {
                    // Same depth handling as FillIn: level 1 coloured, levels 2 to 4 indented,
                    // other depths skipped.
                    if (dr["DEPTH"].ToString().Equals("1"))
                    {
                        dvOut.Rows.Add(dr["CODE"].ToString(), dr["SECTION"].ToString(), dr["YEAR"].ToString(), dr["SEC1"].ToString()
                                                , dr["SEC2"].ToString(), dr["SEC3"].ToString(), dr["SEC4"].ToString(), dr["SECTION1"].ToString()
                                                , dr["SECTION2"].ToString(), dr["SECTION3"].ToString(), dr["SECTION4"].ToString(), dr["HASCHILD"].ToString()
                                                , dr["DEPTH"].ToString(), dr["IO"].ToString());
                        this.dvOut.Rows[i].DefaultCellStyle.BackColor = Color.LightGoldenrodYellow;
                    }
                    else if (dr["DEPTH"].ToString().Equals("2"))
                    {
                        dvOut.Rows.Add(dr["CODE"].ToString(), Code.TabValue + dr["SECTION"].ToString(), dr["YEAR"].ToString(), dr["SEC1"].ToString()
                                                , dr["SEC2"].ToString(), dr["SEC3"].ToString(), dr["SEC4"].ToString(), dr["SECTION1"].ToString()
                                                , dr["SECTION2"].ToString(), dr["SECTION3"].ToString(), dr["SECTION4"].ToString(), dr["HASCHILD"].ToString()
                                                , dr["DEPTH"].ToString(), dr["IO"].ToString());
                    }
                    else if (dr["DEPTH"].ToString().Equals("3"))
                    {
                        dvOut.Rows.Add(dr["CODE"].ToString(), Code.TabValue + Code.TabValue + dr["SECTION"].ToString(), dr["YEAR"].ToString(), dr["SEC1"].ToString()
                                                , dr["SEC2"].ToString(), dr["SEC3"].ToString(), dr["SEC4"].ToString(), dr["SECTION1"].ToString()
                                                , dr["SECTION2"].ToString(), dr["SECTION3"].ToString(), dr["SECTION4"].ToString(), dr["HASCHILD"].ToString()
                                                , dr["DEPTH"].ToString(), dr["IO"].ToString());
                    }
                    else if (dr["DEPTH"].ToString().Equals("4"))
                    {
                        dvOut.Rows.Add(dr["CODE"].ToString(), Code.TabValue + Code.TabValue + Code.TabValue + dr["SECTION"].ToString(), dr["YEAR"].ToString(), dr["SEC1"].ToString()
                                                , dr["SEC2"].ToString(), dr["SEC3"].ToString(), dr["SEC4"].ToString(), dr["SECTION1"].ToString()
                                                , dr["SECTION2"].ToString(), dr["SECTION3"].ToString(), dr["SECTION4"].ToString(), dr["HASCHILD"].ToString()
                                                , dr["DEPTH"].ToString(), dr["IO"].ToString());
                    }
                    i++;
                }
                dvOut.ResumeLayout();
                #endregion
            }
            catch (Exception ex)
            {
                // Failures are reported through the base form; the grid may hold a partial set of
                // rows.
                base.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Loads income and expenditure rows together into dvInout for the third tab.
        /// </summary>
        private void FillInout()
        {
            try
            {
                #region 수입,지출코드 그리기
                StringBuilder query = new StringBuilder();
                query.AppendLine("SELECT [CODE], [SECTION], [YEAR], [SEC1], [SEC2]");
                query.AppendLine(",[SEC3], [SEC4], [SECTION1], [SECTION2], [SECTION3], [SECTION4]");
                query.AppendLine(",[HASCHILD], [DEPTH], [IO] ");
                query.AppendLine(" FROM " + _tableName + " ");
                // Uses one COMGUGU00 code bound for both types and no UNIQUE filter; ordering by
                // IO first puts all IO 1 rows before IO 2 rows.
                query.AppendLine(" WHERE (IO = 1 OR IO = 2 ) AND [YEAR] = '" + _cashThisYear.Replace("'", "''") + "' AND CODE < " + Constants.RdnameDef.COMGUGU00 + " ORDER BY IO, CODE ");

                _inoutDataSet = DataAccess.GetDataSet(query.ToString());
                dvInout.SuspendLayout();

                // Columns are added without a prior Clear, so this expects to run once on a fresh
                // grid.
                foreach (System.Data.DataColumn dc in _inoutDataSet.Tables[0].Columns)
                    dvInout.Columns.Add(dc.ColumnName, dc.ColumnName);

                this.dvInout.SortDisable();
                this.dvInout.ColumnsLabelText(new[] {"코드", "계정항목" });
                this.dvInout.ColumnsSize(new[] { 100, 280 });
                this.dvInout.ColumnsInvisible(new[] {"YEAR", "SEC1", "SEC2", "SEC3", "SEC4", "SECTION1", "SECTION2", "SECTION3", "SECTION4", "HASCHILD", "DEPTH", "IO" });

                // Empty result: columns remain, no rows, layout resumed before returning.
                if (_inoutDataSet.Tables[0].Rows.Count == 0)
                {
                    dvInout.ResumeLayout();
                    return;
                }
                int i = 0;
                foreach (System.Data.DataRow dr in _inoutDataSet.Tables[0].Rows)
                {
                    // Same depth indentation and level-1 colouring as the other Fill methods.
                    if (dr["DEPTH"].ToString().Equals("1"))
                    {
                        dvInout.Rows.Add(dr["CODE"].ToString(), dr["SECTION"].ToString(), dr["YEAR"].ToString(), dr["SEC1"].ToString()
                                                , dr["SEC2"].ToString(), dr["SEC3"].ToString(), dr["SEC4"].ToString(), dr["SECTION1"].ToString()
                                                , dr["SECTION2"].ToString(), dr["SECTION3"].ToString(), dr["SECTION4"].ToString(), dr["HASCHILD"].ToString()
                                                , dr["DEPTH"].ToString(), dr["IO"].ToString());
                        this.dvInout.Rows[i].DefaultCellStyle.BackColor = Color.LightGoldenrodYellow;
                    }
                    else if (dr["DEPTH"].ToString().Equals("2"))
                    {
                        dvInout.Rows.Add(dr["CODE"].ToString(), Code.TabValue + dr["SECTION"].ToString(), dr["YEAR"].ToString(), dr["SEC1"].ToString()
                                                , dr["SEC2"].ToString(), dr["SEC3"].ToString(), dr["SEC4"].ToString(), dr["SECTION1"].ToString()
                                                , dr["SECTION2"].ToString(), dr["SECTION3"].ToString(), dr["SECTION4"].ToString(), dr["HASCHILD"].ToString()
                                                , dr["DEPTH"].ToString(), dr["IO"].ToString());
                    }
                    else if (dr["DEPTH"].ToString().Equals("3"))
                    {
                        dvInout.Rows.Add(dr["CODE"].ToString(), Code.TabValue + Code.TabValue + dr["SECTION"].ToString(), dr["YEAR"].ToString(), dr["SEC1"].ToString()
                                                , dr["SEC2"].ToString(), dr["SEC3"].ToString(), dr["SEC4"].ToString(), dr["SECTION1"].ToString()
                                                , dr["SECTION2"].ToString(), dr["SECTION3"].ToString(), dr["SECTION4"].ToString(), dr["HASCHILD"].ToString()
                                                , dr["DEPTH"].ToString(), dr["IO"].ToString());
                    }
                    else if (dr["DEPTH"].ToString().Equals("4"))
                    {
                        dvInout.Rows.Add(dr["CODE"].ToString(), Code.TabValue + Code.TabValue + Code.TabValue + dr["SECTION"].ToString(), dr["YEAR"].ToString(), dr["SEC1"].ToString()
                                                , dr["SEC2"].ToString(), dr["SEC3"].ToString(), dr["SEC4"].ToString(), dr["SECTION1"].ToString()
                                                , dr["SECTION2"].ToString(), dr["SECTION3"].ToString(), dr["SECTION4"].ToString(), dr["HASCHILD"].ToString()
                                                , dr["DEPTH"].ToString(), dr["IO"].ToString());
                    }
                    i++;
                }
                dvInout.ResumeLayout();
                #endregion
            }
            catch (Exception ex)
            {
                // Errors end up in the base form's error display.
                base.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        
        #region 폼의 이벤트

        /// <summary>
        /// Nothing runs on load; the caller's Draw or Fill call does the loading.
        /// </summary>
        private void 참조재정코드_Load(object sender, EventArgs e)
        {
           
        }        

            /// <summary>
            /// Picks from the income grid using the current row rather than the clicked cell's
            /// event arguments.
            /// </summary>
            private void dvIn_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
            {
                try
                {
                    String[] columns = new String[] {"CODE", "SECTION"};
                    String[] dataTypes = new String[] {"System.Int32", "System.String"};
                    Int32 value = dvIn.CurrentRow.Index;
                    // With _allClick set, any row is sent, including parent rows that have
                    // children.
                    if (_allClick)
                    {
                        if (value > -1)
                        {
                            // Sends CODE and SECTION as text; the form stays open after raising
                            // the event.
                            FormSendEvent.Invoke(dvIn.Rows[value].Cells["CODE"].Value.ToString(), dvIn.Rows[value].Cells["SECTION"].Value.ToString());//건건별 경우
                        }
                    }
                    else
                    {
                        bool boolCashRecord = false;//수입기록에서 사용한다.
                        // Tag is set by the caller; when it is one of the two income record forms,
                        // parent rows may also be chosen.
                        if (Tag != null)
                        {
                            if (Tag.GetType().Equals(typeof(수입기록.개인헌금수입기록)) || Tag.GetType().Equals(typeof(수입기록.기둥개인헌금수입기록)))
                            {
                                boolCashRecord = true;
                            }
                        }
                        // HASCHILD "0" marks a leaf row; any other value asks the user to pick a
                        // sub-item unless the Tag check above allowed it.
                        if (!dvIn.Rows[value].Cells["HASCHILD"].Value.ToString().Equals("0") && !boolCashRecord)
                        {
                            base.InformationMessage("세부항목을 설정하십시오.");
                        }
                        else
                        {
                            if (value > -1)
                            {
                                // Leaf rows, or any row for the listed caller forms, go to
                                // FormSendEvent subscribers.
                                FormSendEvent.Invoke(dvIn.Rows[value].Cells["CODE"].Value.ToString(), dvIn.Rows[value].Cells["SECTION"].Value.ToString());
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Errors, for example when no row is current, are shown through the base form.
                    base.DisplayError(this.Name, ex.Message, ex);
                }
                finally
                {
                }
            }

            /// <summary>
            /// Same selection rules as the income grid, applied to dvOut.
            /// </summary>
            private void dvOut_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
            {
                try
                {
                    String[] columns = new String[] {"CODE", "SECTION"};
                    String[] dataTypes = new String[] {"System.Int32", "System.String"};
                    Int32 value = dvOut.CurrentRow.Index;
                    if (_allClick)
                    {
                        if (value > -1)
                        {
                            FormSendEvent.Invoke(dvOut.Rows[value].Cells["CODE"].Value.ToString(), dvOut.Rows[value].Cells["SECTION"].Value.ToString());//건건별 경우
                        }
                    }
                    else
                    {
                        bool boolCashRecord = false;//지출기록 에서 사용한다.
                        if (Tag != null)
                        {
                            // Here the parent-row exception applies when Tag is a 재정.지출기록 form.
                            if (Tag.GetType().Equals(typeof(재정.지출기록)))
                            {
                                boolCashRecord = true;
                            }
                        }
                        // A parent row is refused with a message unless the Tag check allowed it.
                        if (!dvOut.Rows[value].Cells["HASCHILD"].Value.ToString().Equals("0") && !boolCashRecord)
                        {
                            base.InformationMessage("세부항목을 설정하십시오.");
                        }
                        else
                        {
                            if (value > -1)
                            {
                                // Sends the expenditure code and displayed section text.
                                FormSendEvent.Invoke(dvOut.Rows[value].Cells["CODE"].Value.ToString(), dvOut.Rows[value].Cells["SECTION"].Value.ToString());
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    base.DisplayError(this.Name, ex.Message, ex);
                }
                finally
                {
                }
            }

            /// <summary>
            /// The try block is empty, so calling this has no effect.
            /// </summary>
            private void SendData()
            {
                try
                {
                }
                catch (Exception ex)
                {
                    base.DisplayError(this.Name, ex.Message, ex);
                }
                finally
                {
                }
            }

            /// <summary>
            /// Unlike the other two grids, this one returns its pick through _returnData and the
            /// dialog result instead of FormSendEvent.
            /// </summary>
            private void dvInout_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
            {
                try
                {
                    String[] columns = new String[] {"CODE", "SECTION"};
                    String[] dataTypes = new String[] {"System.Int32", "System.String"};
                    Int32 value = dvInout.CurrentRow.Index;
                    // No Tag exception here; without _allClick only leaf rows are accepted.
                    if (_allClick)
                    {
                        if (value > -1)
                        {
                            // Setting DialogResult before Close makes a ShowDialog caller see OK.
                            DialogResult = System.Windows.Forms.DialogResult.OK;

                            // A new two-column table, CODE typed as Int32 and SECTION as String,
                            // replaces any earlier pick.
                            _returnData = ExtUtil.GetTable(columns, dataTypes);
                            // CODE is added as the raw cell value so the table converts it to the
                            // Int32 column type; SECTION keeps its indent prefix.
                            _returnData.Rows.Add(dvInout.Rows[value].Cells["CODE"].Value, dvInout.Rows[value].Cells["SECTION"].Value.ToString());
                            this.Close();
                        }
                    }
                    else
                    {
                        // Rows with HASCHILD other than "0" are refused with a message asking for
                        // a sub-item.
                        if (!dvInout.Rows[value].Cells["HASCHILD"].Value.ToString().Equals("0"))
                        {
                            base.InformationMessage("세부항목을 설정하십시오.");
                        }
                        else
                        {
                            if (value > -1)
                            {
                                // Same return path as the _allClick branch: OK result, one-row
                                // table, then Close.
                                DialogResult = System.Windows.Forms.DialogResult.OK;

                                _returnData = ExtUtil.GetTable(columns, dataTypes);
                                _returnData.Rows.Add(dvInout.Rows[value].Cells["CODE"].Value, dvInout.Rows[value].Cells["SECTION"].Value.ToString());
                                this.Close();
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    base.DisplayError(this.Name, ex.Message, ex);
                }
                finally
                {
                }
            }
        #endregion

        #region 데이터 반환용
        /// <summary>
        /// Returns null unless the all-items grid was double-clicked; closing with the 닫기 button
        /// leaves it as it was.
        /// </summary>
        public System.Data.DataTable GetReturnData()
        {
            return _returnData;
        }
        #endregion

        /// <summary>
        /// 외부폼에서 초기 탭을 선택하기위해 사용한다.
        /// </summary>
        public void SetSelectTab(int index)
        {
            try
            {
                // The index counts only the tabs left after a Draw method removed the others; an
                // index out of range ends in the catch.
                tabInout.SelectTab(index);
            }
            catch (Exception ex)
            {
                base.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// The designer gives this button a Cancel dialog result and makes it the form's cancel
        /// button, so Escape also closes with Cancel.
        /// </summary>
        private void 닫기_Click(object sender, EventArgs e)
        {
            try
            {
                // Closes without touching _returnData or raising FormSendEvent.
                this.Close();
            }
            catch (Exception ex)
            {
                base.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
    }
}
