/*
 * Shows the finance account codes for a year in up to three read-only grids (income items, expense
 * items, and both together) and hands the code and item name of a double-clicked row back to the
 * caller. A caller first picks a Draw method, or SetEnv followed by FillOut, which stores the year
 * and an optional team in fields, queries the code table through DataAccess, fills the matching
 * grid and removes the tabs that mode does not use. Each grid shows a code and an item name
 * indented by tree depth, with top-level rows tinted. Picks from the income and expense grids go
 * out through FormSendEvent while the form stays open. A pick from the combined grid closes the
 * form with OK and is read afterwards through GetReturnData.
 */
using System;
using System.Data;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using IxveNix.Win.DimodeUtils;
using DataAccess = IxveNix.Win.DataAccess;

namespace BraneVex.Forms.공통
{
    public partial class 부서별사용재정코드 : DimodeBaseSDI
    {
        #region ////////// 사용자 대리자 ///////////
        /// <summary>
        /// 텍스트 전송하기 대리자
        /// </summary>
        /// <param name="code"></param>
        /// <param name="section"></param>
        public delegate void FormSendDataHandler(string code, string section);

        /// <summary>
        /// 텍스트 전송하기 이벤트
        /// </summary>
        public event FormSendDataHandler FormSendEvent;
        #endregion

        /// <summary>
        /// Every query in this form reads this one table; the income, expense and combined lists
        /// differ only in their IO filter, their key column and their upper code bound.
        /// </summary>
        private string _tableName = Constants.Cash.TEAMCASHGUBUNBASIC;

        //올해
        private string _cashThisYear = string.Empty;
        //퀴리 데이터 셋
        private DataSet _inDataSet = null;
        //퀴리 데이터 셋
        private DataSet _outDataSet = null;
        //퀴리 데이터 셋
        private DataSet _inoutDataSet = null;

        //리턴값
        DataTable _returnData = null;

        //팀별 구분
        string _buseo = string.Empty;
        #region ////////// 사용 변수 /////////
        /// <summary>
        /// 모든 항목 클릭
        /// </summary>
        public bool _allClick = false;      
#endregion
        /// <summary>
        /// Builds all three tabs. The Draw methods later remove the tabs a given mode does not
        /// need, and nothing here adds them back, so each mode needs a fresh instance.
        /// </summary>
        public 부서별사용재정코드()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Prepares a value for a quoted SQL string literal by doubling each single quote, so a'b
        /// becomes a''b, and turns null into an empty string. Every year and team value that goes
        /// into a query in this form passes through here.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        public void DrawInCode(string year)
        {
            // year must not be null, since Equals is called on it. An empty year is replaced by
            // "1900" before it is stored.
            if (year.Equals(""))
            {
                year = "1900";
            }

            _cashThisYear = year;
          
            FillIn();
            // Index 2 goes first. Removing index 1 first would shift the combined tab down to
            // index 1, and the next call with index 2 would then be out of range. After both calls
            // only the income tab is left, now at index 0.
            tabInout.TabPages.Remove(tabInout.TabPages[2]);
            tabInout.TabPages.Remove(tabInout.TabPages[1]);
        }

        public void DrawOutCode(string year)
        {
            if (year.Equals(""))
            {
                year = "1900";
            }

            _cashThisYear = year;            
            // Clearing the team makes FillOut skip its team clause, so this overload lists every
            // expense code for the year.
            _buseo = string.Empty;

            FillOut();
            // Same removal order as DrawInCode: index 2 before index 0 keeps both indexes valid
            // and leaves the expense tab as the only page.
            tabInout.TabPages.Remove(tabInout.TabPages[2]);            
            tabInout.TabPages.Remove(tabInout.TabPages[0]);
        }

        public void DrawOutCode(string year, string buseo)
        {
            if (year.Equals(""))
            {
                year = "1900";
            }

            _cashThisYear = year;
            // A non-blank buseo limits the expense grid to the codes the team has registered for
            // the year. buseo must not be null, because FillOut calls Trim on it.
            _buseo = buseo;
            FillOut();
            tabInout.TabPages.Remove(tabInout.TabPages[2]);
            tabInout.TabPages.Remove(tabInout.TabPages[0]);
        }


        /// <summary>
        /// Fills all three grids and keeps all three tabs. _buseo is not touched here, so the
        /// expense grid uses whatever team an earlier SetEnv or DrawOutCode call left. On a fresh
        /// form it is empty and no team filter applies.
        /// </summary>
        public void DrawInOutCode(string year)
        {
            if (year.Equals(""))
            {
                year = "1900";
            }

            _cashThisYear = year;
            FillIn();
            FillOut();
            FillInout();
        }
        
        /// <summary>
        /// Stores year and team without querying and without removing tabs. A caller then runs the
        /// public FillOut to load the expense grid with these values.
        /// </summary>
        public void SetEnv(string year, string buseo)
        {
            if (year.Equals(""))
            {
                year = "1900";
            }

            _cashThisYear = year;            
            _buseo = buseo;
        }
        /// <summary>
        /// Loads the income codes (IO = 1) for the stored year into dvIn. Grid columns are named
        /// after the query's result columns, so the SELECT list must keep the names used by
        /// ColumnsInvisible and by the Cells["..."] lookups in the double-click handlers.
        /// </summary>
        private void FillIn()
        {
            try
            {
                StringBuilder q = new StringBuilder();

                q.AppendLine("SELECT [CODE], [SECTION], [YEAR], [SEC1], [SEC2]");
                q.AppendLine(",[SEC3], [SEC4], [SECTION1], [SECTION2], [SECTION3], [SECTION4]");
                q.AppendLine(",[HASCHILD], [DEPTH], [IO] ");
                q.AppendLine(" FROM " + _tableName + " ");
                // ORDER BY CODE fixes the row order. Sorting is turned off on the grid below, so
                // this is the order the user sees.
                q.AppendLine(" WHERE IO = 1 AND [YEAR] = '" + SqlText(_cashThisYear) + "' AND CODE < " + Constants.RdnameDef.INGUGU00 + " ORDER BY CODE ");


                _inDataSet = DataAccess.GetDataSet(q.ToString());

                dvIn.SuspendLayout();

                foreach (DataColumn dataColumn in _inDataSet.Tables[0].Columns)
                {
                    dvIn.Columns.Add(dataColumn.ColumnName, dataColumn.ColumnName);
                }

                // With sorting disabled, a header click cannot move rows away from the query order
                // that the depth indentation is laid out in.
                dvIn.SortDisable();

                // Of the 14 columns, the 12 listed next are hidden, which leaves CODE and SECTION
                // visible. These two labels and widths are for those two columns.
                dvIn.ColumnsLabelText(new string[] { "코드", "계정항목" });
                dvIn.ColumnsSize(new int[] { 100, 280 });

                dvIn.ColumnsInvisible(new string[] { "YEAR", "SEC1", "SEC2", "SEC3", "SEC4", "SECTION1", "SECTION2", "SECTION3"
                        , "SECTION4", "HASCHILD", "DEPTH", "IO"});


                // With no rows, the grid keeps its headers and layout is resumed before returning,
                // so the SuspendLayout above is matched on this path too.
                if (_inDataSet.Tables[0].Rows.Count == 0)
                {
                    dvIn.ResumeLayout();
                    return;
                }

                // i advances once per data row, so dvIn.Rows[i] addresses the row added in the
                // same pass.
                int i = 0;

                foreach (DataRow row in _inDataSet.Tables[0].Rows)
                {
                    // DEPTH picks the indent. Depth 1 is shown as it is and tinted, and depths 2,
                    // 3 and 4 prefix SECTION with one, two and three Code.TabValue; a depth-3 row,
                    // for example, gets two prefixes. The prefix becomes part of the SECTION cell,
                    // so it is also part of the text sent to the caller on a pick. A DEPTH outside
                    // 1 to 4 adds no row.
                    if (row["DEPTH"].ToString().Equals("1"))
                    {
                        dvIn.Rows.Add(new object[] { row["CODE"].ToString()
                        , row["SECTION"].ToString()
                        , row["YEAR"].ToString()
                        , row["SEC1"].ToString()
                        , row["SEC2"].ToString()
                        , row["SEC3"].ToString()
                        , row["SEC4"].ToString()
                        , row["SECTION1"].ToString()
                        , row["SECTION2"].ToString()
                        , row["SECTION3"].ToString()
                        , row["SECTION4"].ToString()
                        , row["HASCHILD"].ToString()
                        , row["DEPTH"].ToString()
                        , row["IO"].ToString()
                        });

                        // The tint is set on the row Rows.Add has just appended, marking top-level
                        // items.
                        dvIn.Rows[i].DefaultCellStyle.BackColor = Color.LightGoldenrodYellow;
                    }
                    else if (row["DEPTH"].ToString().Equals("2"))
                    {
                        dvIn.Rows.Add(new object[] { row["CODE"].ToString()
                                        , Code.TabValue + row["SECTION"].ToString()
                                        , row["YEAR"].ToString()
                                        , row["SEC1"].ToString()
                                        , row["SEC2"].ToString()
                                        , row["SEC3"].ToString()
                                        , row["SEC4"].ToString()
                                        , row["SECTION1"].ToString()
                                        , row["SECTION2"].ToString()
                                        , row["SECTION3"].ToString()
                                        , row["SECTION4"].ToString()
                                        , row["HASCHILD"].ToString()
                                        , row["DEPTH"].ToString()
                                        , row["IO"].ToString()
                                        });
                    }
                    else if (row["DEPTH"].ToString().Equals("3"))
                    {
                        dvIn.Rows.Add(new object[] { row["CODE"].ToString()
                                        , Code.TabValue + Code.TabValue + row["SECTION"].ToString()
                                        , row["YEAR"].ToString()
                                        , row["SEC1"].ToString()
                                        , row["SEC2"].ToString()
                                        , row["SEC3"].ToString()
                                        , row["SEC4"].ToString()
                                        , row["SECTION1"].ToString()
                                        , row["SECTION2"].ToString()
                                        , row["SECTION3"].ToString()
                                        , row["SECTION4"].ToString()
                                        , row["HASCHILD"].ToString()
                                        , row["DEPTH"].ToString()
                                        , row["IO"].ToString()
                                        });
                    }
                    else if (row["DEPTH"].ToString().Equals("4"))
                    {
                        dvIn.Rows.Add(new object[] { row["CODE"].ToString()
                                        , Code.TabValue + Code.TabValue + Code.TabValue + row["SECTION"].ToString()
                                        , row["YEAR"].ToString()
                                        , row["SEC1"].ToString()
                                        , row["SEC2"].ToString()
                                        , row["SEC3"].ToString()
                                        , row["SEC4"].ToString()
                                        , row["SECTION1"].ToString()
                                        , row["SECTION2"].ToString()
                                        , row["SECTION3"].ToString()
                                        , row["SECTION4"].ToString()
                                        , row["HASCHILD"].ToString()
                                        , row["DEPTH"].ToString()
                                        , row["IO"].ToString()
                                        });
                    }

                    i++;
                }

                dvIn.ResumeLayout();

            }
            catch (Exception e)
            {
                // A failure, including a query error, is reported through the base form's
                // DisplayError and not thrown to the caller. The grid may then be partly filled.
                base.DisplayError(this.Name, e.Message, e);
            }
            finally
            {
            }
        }
        /// <summary>
        /// 재정정보(지출)를 표시합니다.
        /// </summary>
        public void FillOut()
        {
            try
            {
                // Columns are cleared first, so this public method can be run again, for example
                // after SetEnv, without stacking a second set of columns.
                dvOut.Columns.Clear();

                StringBuilder q = new StringBuilder();
                // The expense list is keyed by [UNIQUE], not CODE. The grid column, the
                // Cells["UNIQUE"] lookups in dvOut_CellDoubleClick and the value sent to the
                // caller all follow that name.
                q.AppendLine("SELECT [UNIQUE], [SECTION], [YEAR], [SEC1], [SEC2]");
                q.AppendLine(",[SEC3], [SEC4], [SECTION1], [SECTION2], [SECTION3], [SECTION4]");
                q.AppendLine(",[HASCHILD], [DEPTH], [IO] ");
                q.AppendLine(" FROM " + _tableName + " ");
                // No ORDER BY is added yet, because the optional team clause has to be appended
                // before it.
                q.AppendLine(" WHERE IO = 2 AND [YEAR] = '" + SqlText(_cashThisYear) + "' AND [UNIQUE] < " + Constants.RdnameDef.OUTGUGU00);

                //팀별 부서별로 재정코드에 설정값이 없을때 전체 노출
                //부서설정이 있을때는
                if (!_buseo.Trim().Equals(""))
                {
                    // Keeps only expense items whose UNIQUE value appears as CODE in TEAMUSECODE
                    // rows for this team with TIO = 2 and the same year. A team with no such rows
                    // gets an empty grid, not an unfiltered one.
                    q.AppendLine(" AND [UNIQUE] IN ");
                    q.AppendLine(" (");
                    q.AppendLine(" SELECT CODE FROM TEAMUSECODE WHERE TEAMCODE = '" + SqlText(_buseo.Trim()) + "'");
                    q.AppendLine(" AND TIO = 2 AND [YEAR] = '" + SqlText(_cashThisYear) +"'");
                    q.AppendLine(" )");
                }

                q.AppendLine(" ORDER BY [UNIQUE] ");

                _outDataSet = DataAccess.GetDataSet(q.ToString());

                dvOut.SuspendLayout();

                foreach (DataColumn dataColumn in _outDataSet.Tables[0].Columns)
                {
                    dvOut.Columns.Add(dataColumn.ColumnName, dataColumn.ColumnName);
                }

                // Labels, widths and hidden columns match FillIn. The first visible column here
                // holds UNIQUE.
                dvOut.SortDisable();
                dvOut.ColumnsLabelText(new string[] { "코드", "계정항목" });
                dvOut.ColumnsSize(new int[] { 100, 280 });

                dvOut.ColumnsInvisible(new string[] { "YEAR", "SEC1", "SEC2", "SEC3", "SEC4", "SECTION1", "SECTION2", "SECTION3"
                        , "SECTION4", "HASCHILD", "DEPTH", "IO"});

                if (_outDataSet.Tables[0].Rows.Count == 0)
                {
                    dvOut.ResumeLayout();
                    return;
                }
                int i = 0;

                foreach (DataRow row in _outDataSet.Tables[0].Rows)
                {
                    // Same depth handling as FillIn: depth 1 is tinted, and depths 2 to 4 get one
                    // to three Code.TabValue prefixes on SECTION.
                    if (row["DEPTH"].ToString().Equals("1"))
                    {
                        dvOut.Rows.Add(new object[] { row["UNIQUE"].ToString()
                        , row["SECTION"].ToString()
                        , row["YEAR"].ToString()
                        , row["SEC1"].ToString()
                        , row["SEC2"].ToString()
                        , row["SEC3"].ToString()
                        , row["SEC4"].ToString()
                        , row["SECTION1"].ToString()
                        , row["SECTION2"].ToString()
                        , row["SECTION3"].ToString()
                        , row["SECTION4"].ToString()
                        , row["HASCHILD"].ToString()
                        , row["DEPTH"].ToString()
                        , row["IO"].ToString()
                        });

                        dvOut.Rows[i].DefaultCellStyle.BackColor = Color.LightGoldenrodYellow;
                    }
                    else if (row["DEPTH"].ToString().Equals("2"))
                    {
                        dvOut.Rows.Add(new object[] { row["UNIQUE"].ToString()
                                        , Code.TabValue + row["SECTION"].ToString()
                                        , row["YEAR"].ToString()
                                        , row["SEC1"].ToString()
                                        , row["SEC2"].ToString()
                                        , row["SEC3"].ToString()
                                        , row["SEC4"].ToString()
                                        , row["SECTION1"].ToString()
                                        , row["SECTION2"].ToString()
                                        , row["SECTION3"].ToString()
                                        , row["SECTION4"].ToString()
                                        , row["HASCHILD"].ToString()
                                        , row["DEPTH"].ToString()
                                        , row["IO"].ToString()
                                        });
                    }
                    else if (row["DEPTH"].ToString().Equals("3"))
                    {
                        dvOut.Rows.Add(new object[] { row["UNIQUE"].ToString()
                                        , Code.TabValue + Code.TabValue + row["SECTION"].ToString()
                                        , row["YEAR"].ToString()
                                        , row["SEC1"].ToString()
                                        , row["SEC2"].ToString()
                                        , row["SEC3"].ToString()
                                        , row["SEC4"].ToString()
                                        , row["SECTION1"].ToString()
                                        , row["SECTION2"].ToString()
                                        , row["SECTION3"].ToString()
                                        , row["SECTION4"].ToString()
                                        , row["HASCHILD"].ToString()
                                        , row["DEPTH"].ToString()
                                        , row["IO"].ToString()
                                        });
                    }
                    else if (row["DEPTH"].ToString().Equals("4"))
                    {
                        dvOut.Rows.Add(new object[] { row["UNIQUE"].ToString()
                                        , Code.TabValue + Code.TabValue + Code.TabValue + row["SECTION"].ToString()
                                        , row["YEAR"].ToString()
                                        , row["SEC1"].ToString()
                                        , row["SEC2"].ToString()
                                        , row["SEC3"].ToString()
                                        , row["SEC4"].ToString()
                                        , row["SECTION1"].ToString()
                                        , row["SECTION2"].ToString()
                                        , row["SECTION3"].ToString()
                                        , row["SECTION4"].ToString()
                                        , row["HASCHILD"].ToString()
                                        , row["DEPTH"].ToString()
                                        , row["IO"].ToString()
                                        });
                    }

                    i++;
                }

                dvOut.ResumeLayout();

            }
            catch (Exception e)
            {
                base.DisplayError(this.Name, e.Message, e);
            }
            finally
            {
            }
        }
        /// <summary>
        /// 재정코드(전체)를 표시합니다.
        /// </summary>
        private void FillInout()
        {
            // Combines both kinds of codes in dvInout with their own upper code bound. Unlike
            // FillOut, it selects CODE and applies no team filter.
            try
            {
                StringBuilder q = new StringBuilder();

                q.AppendLine("SELECT [CODE], [SECTION], [YEAR], [SEC1], [SEC2]");
                q.AppendLine(",[SEC3], [SEC4], [SECTION1], [SECTION2], [SECTION3], [SECTION4]");
                q.AppendLine(",[HASCHILD], [DEPTH], [IO] ");
                q.AppendLine(" FROM " + _tableName + " ");
                // ORDER BY IO, CODE puts every income row (IO = 1) before every expense row (IO =
                // 2), with each block in code order.
                q.AppendLine(" WHERE (IO = 1 OR IO = 2 ) AND [YEAR] = '" + SqlText(_cashThisYear) + "' AND CODE < " + Constants.RdnameDef.COMGUGU00 + " ORDER BY IO, CODE ");



                _inoutDataSet = DataAccess.GetDataSet(q.ToString());

                dvInout.SuspendLayout();

                foreach (DataColumn dataColumn in _inoutDataSet.Tables[0].Columns)
                {
                    dvInout.Columns.Add(dataColumn.ColumnName, dataColumn.ColumnName);
                }

                dvInout.SortDisable();

                dvInout.ColumnsLabelText(new string[] { "코드", "계정항목" });
                dvInout.ColumnsSize(new int[] { 100, 280 });

                dvInout.ColumnsInvisible(new string[] { "YEAR", "SEC1", "SEC2", "SEC3", "SEC4", "SECTION1", "SECTION2", "SECTION3"
                        , "SECTION4", "HASCHILD", "DEPTH", "IO"});


                if (_inoutDataSet.Tables[0].Rows.Count == 0)
                {
                    dvInout.ResumeLayout();
                    return;
                }

                int i = 0;

                foreach (DataRow row in _inoutDataSet.Tables[0].Rows)
                {
                    // The depth-1 rows of both the income and the expense block get the tint.
                    if (row["DEPTH"].ToString().Equals("1"))
                    {
                        dvInout.Rows.Add(new object[] { row["CODE"].ToString()
                        , row["SECTION"].ToString()
                        , row["YEAR"].ToString()
                        , row["SEC1"].ToString()
                        , row["SEC2"].ToString()
                        , row["SEC3"].ToString()
                        , row["SEC4"].ToString()
                        , row["SECTION1"].ToString()
                        , row["SECTION2"].ToString()
                        , row["SECTION3"].ToString()
                        , row["SECTION4"].ToString()
                        , row["HASCHILD"].ToString()
                        , row["DEPTH"].ToString()
                        , row["IO"].ToString()
                        });

                        dvInout.Rows[i].DefaultCellStyle.BackColor = Color.LightGoldenrodYellow;
                    }
                    else if (row["DEPTH"].ToString().Equals("2"))
                    {
                        dvInout.Rows.Add(new object[] { row["CODE"].ToString()
                                        , Code.TabValue + row["SECTION"].ToString()
                                        , row["YEAR"].ToString()
                                        , row["SEC1"].ToString()
                                        , row["SEC2"].ToString()
                                        , row["SEC3"].ToString()
                                        , row["SEC4"].ToString()
                                        , row["SECTION1"].ToString()
                                        , row["SECTION2"].ToString()
                                        , row["SECTION3"].ToString()
                                        , row["SECTION4"].ToString()
                                        , row["HASCHILD"].ToString()
                                        , row["DEPTH"].ToString()
                                        , row["IO"].ToString()
                                        });
                    }
                    else if (row["DEPTH"].ToString().Equals("3"))
                    {
                        dvInout.Rows.Add(new object[] { row["CODE"].ToString()
                                        , Code.TabValue + Code.TabValue + row["SECTION"].ToString()
                                        , row["YEAR"].ToString()
                                        , row["SEC1"].ToString()
                                        , row["SEC2"].ToString()
                                        , row["SEC3"].ToString()
                                        , row["SEC4"].ToString()
                                        , row["SECTION1"].ToString()
                                        , row["SECTION2"].ToString()
                                        , row["SECTION3"].ToString()
                                        , row["SECTION4"].ToString()
                                        , row["HASCHILD"].ToString()
                                        , row["DEPTH"].ToString()
                                        , row["IO"].ToString()
                                        });
                    }
                    else if (row["DEPTH"].ToString().Equals("4"))
                    {
                        dvInout.Rows.Add(new object[] { row["CODE"].ToString()
                                        , Code.TabValue + Code.TabValue + Code.TabValue + row["SECTION"].ToString()
                                        , row["YEAR"].ToString()
                                        , row["SEC1"].ToString()
                                        , row["SEC2"].ToString()
                                        , row["SEC3"].ToString()
                                        , row["SEC4"].ToString()
                                        , row["SECTION1"].ToString()
                                        , row["SECTION2"].ToString()
                                        , row["SECTION3"].ToString()
                                        , row["SECTION4"].ToString()
                                        , row["HASCHILD"].ToString()
                                        , row["DEPTH"].ToString()
                                        , row["IO"].ToString()
                                        });
                    }

                    i++;
                }

                dvInout.ResumeLayout();

            }
            catch (Exception e)
            {
                base.DisplayError(this.Name, e.Message, e);
            }
            finally
            {
            }
        }




        private void 참조재정코드_Load(object sender, EventArgs e)
        {
        }      

        /// <summary>
        /// Turns a double-click into a pick of the current row's CODE and SECTION, sent through
        /// FormSendEvent. The form stays open, so the subscriber decides what happens next. A
        /// handler must be attached to FormSendEvent before this runs; otherwise Invoke throws and
        /// the catch only shows the error.
        /// </summary>
        private void dvIn_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The row comes from CurrentRow, not from e.RowIndex, so the pick is whatever row
                // is selected when the double-click lands.
                int row = dvIn.CurrentRow.Index;

                //모든 항목 클릭시
                if (_allClick)
                {
                    // With _allClick set, any row is accepted, including parent items whose
                    // HASCHILD is not "0".
                    if (row > -1)
                    {                        
                        FormSendEvent.Invoke(dvIn.Rows[row].Cells["CODE"].Value.ToString(), dvIn.Rows[row].Cells["SECTION"].Value.ToString());                                                    
                    }
                }
                else
                {
                    //재정코드 및 소독코드가 사용되는 부분에서 해당 루틴을 운영한다
                    bool asCancelabled = false;

                    // When the form was given one of the two income-record forms as its Tag,
                    // parent items may be picked as well. For any other Tag, or none, only leaf
                    // rows pass.
                    if (Tag != null)
                    {
                        if (Tag.GetType().Equals(typeof(BraneVex.Forms.수입기록.개인헌금수입기록)) || Tag.GetType().Equals(typeof(BraneVex.Forms.수입기록.기둥개인헌금수입기록)))
                        {
                            asCancelabled = true;
                        }
                    }


                    // HASCHILD "0" marks a leaf row. Any other value is a parent and is refused
                    // with a message unless the Tag exception above applies. For example, HASCHILD
                    // "1" with no Tag shows the message and sends nothing.
                    if (!dvIn.Rows[row].Cells["HASCHILD"].Value.ToString().Equals("0") && !asCancelabled)
                    {

                        InformationMessage("세부항목을 설정하십시오.");
                    }
                    else
                    {
                        if (row > -1)
                        {
                            FormSendEvent.Invoke(dvIn.Rows[row].Cells["CODE"].Value.ToString(), dvIn.Rows[row].Cells["SECTION"].Value.ToString());                           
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
        /// Same pick rules as dvIn_CellDoubleClick, except that the key is read from the UNIQUE
        /// cell and the Tag exception covers only the expense-record form.
        /// </summary>
        private void dvOut_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                int row = dvOut.CurrentRow.Index;

                //모든 항목 클릭시
                if (_allClick)
                {
                    if (row > -1)
                    {
                        FormSendEvent.Invoke(dvOut.Rows[row].Cells["UNIQUE"].Value.ToString(), dvOut.Rows[row].Cells["SECTION"].Value.ToString());
                    }
                }
                else
                {
                    bool asCancelabled = false;

                    if (Tag != null)
                    {
                        if (Tag.GetType().Equals(typeof(BraneVex.Forms.재정.지출기록)))
                        {
                            asCancelabled = true;
                        }
                    }

                    // For the expense-record Tag, a parent row is sent like a leaf.
                    if (!dvOut.Rows[row].Cells["HASCHILD"].Value.ToString().Equals("0") && !asCancelabled)
                    {
                        InformationMessage("세부항목을 설정하십시오.");
                    }
                    else
                    {
                        if (row > -1)
                        {
                            FormSendEvent.Invoke(dvOut.Rows[row].Cells["UNIQUE"].Value.ToString(), dvOut.Rows[row].Cells["SECTION"].Value.ToString());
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
        /// Returns the pick by closing the form instead of raising FormSendEvent. The chosen CODE
        /// and SECTION go into a one-row table for GetReturnData, and DialogResult is OK. There is
        /// no Tag exception here, so without _allClick only leaf rows close the form.
        /// </summary>
        private void dvInout_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The two arrays line up by position: CODE is paired with System.Int32 and SECTION
                // with System.String.
                string[] cols = { "CODE", "SECTION" };

                string[] dataTypes = { "System.Int32", "System.String" };

                int row = dvInout.CurrentRow.Index;

                //모든 항목 클릭시
                if (_allClick)
                {
                    if (row > -1)
                    {
                        // DialogResult is set before Close so that a ShowDialog caller sees OK.
                        // Leaving through the close button gives Cancel and does not touch
                        // _returnData.
                        this.DialogResult = DialogResult.OK;

                        // A new table is built for each pick, so GetReturnData returns only the
                        // latest choice.
                        _returnData = ExtUtil.GetTable(cols, dataTypes);

                        // The CODE cell holds the string written by FillInout, and the SECTION
                        // text includes any depth indent prefix.
                        _returnData.Rows.Add(new object[] { dvInout.Rows[row].Cells["CODE"].Value
                                , dvInout.Rows[row].Cells["SECTION"].Value.ToString()
                                });
                        this.Close();
                    }
                }
                else
                {
                    if (!dvInout.Rows[row].Cells["HASCHILD"].Value.ToString().Equals("0"))
                    {

                        InformationMessage("세부항목을 설정하십시오.");
                    }
                    else
                    {
                        if (row > -1)
                        {                            
                            this.DialogResult = DialogResult.OK;

                            _returnData = ExtUtil.GetTable(cols, dataTypes);

                            _returnData.Rows.Add(new object[] { dvInout.Rows[row].Cells["CODE"].Value
                                , dvInout.Rows[row].Cells["SECTION"].Value.ToString()
                                });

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

        /// <summary>
        /// 반환값 얻기
        /// </summary>
        /// <returns></returns>
        public DataTable GetReturnData()
        {
            // Stays null until a row is picked in the combined grid; picks from the income or
            // expense grid never set it.
            return _returnData;
        }



        /// <summary>
        /// 선택 탭 이동
        /// </summary>
        /// <param name="index"></param>
        public void SetSelectTab(int index)
        {
            try
            {
                // index counts the pages that remain. After DrawInCode or DrawOutCode only index 0
                // is left.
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

        private void 닫기_Click(object sender, EventArgs e)
        {
            try
            {
                // The designer also makes this button the form's CancelButton with DialogResult
                // Cancel, so Escape closes the form the same way and a ShowDialog caller gets
                // Cancel.
                base.Close();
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
