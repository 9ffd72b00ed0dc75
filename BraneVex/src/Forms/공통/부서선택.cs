/*
 * Lists the chosen year's leaf expenditure codes (IO = 2, DEPTH not 0, HASCHILD = 0) in a
 * read-only grid and returns the row the user double-clicks. A caller sets the year, and
 * optionally a department, through DrawOutCode, which reloads at once, or through SetEnv followed
 * by FillOut. FillOut queries the code table and, for users who are not cash admins, keeps only
 * the team codes assigned to the logged-in user. It also indents each name by its depth. The
 * double-click handler puts the chosen code and name into a new table, sets DialogResult to OK and
 * closes the form, after which GetReturnData yields that table.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win;
using DimodeUtils = IxveNix.Win.DimodeUtils;
using IxveNix.Win.Controls;
using BraneVex;
using System.Drawing.Imaging;

namespace BraneVex.Forms.공통
{
    /// <summary>
    /// 재정재정코드을 선택하여 참조하는 기능
    /// </summary>
    public partial class 부서선택 : DimodeBaseSDI
    {

        public delegate void FormSendDataHandler(string code, string section);
        public event FormSendDataHandler FormSendEvent;

        string _tableName = Constants.Cash.CASHGUBUNBASIC;
        // 해당년도
        string _cashThisYear = string.Empty;

        //입지출 구분
        DataSet _inDataSet = null;
        DataSet _outDataSet = null;
        DataSet _inoutDataSet = null;

        //리턴값
        DataTable _returnData = null;

        //부서
        string _buseo = string.Empty;



        /// <summary>
        /// 거르지 않는 검사{ 총무, 부서 , 팀 }
        /// </summary>
        public bool _allClick = false;

        public 부서선택()
        {
            InitializeComponent();
        }
        /// <summary>
        /// 년도적용
        /// </summary>
        /// <param name="year"></param>
        public void DrawOutCode(string year)
        {
            // Stores the year that FillOut's query uses, clears any department left from an
            // earlier call, then reloads the grid.
            this._cashThisYear = year;
            this._buseo = string.Empty;
            FillOut();
        }
        /// <summary>
        /// 년도적용
        /// </summary>
        /// <param name="year"></param>
        public void DrawOutCode(string year, string buseo)
        {
            // Works like the one-argument overload but keeps the given department instead of
            // clearing it.
            this._cashThisYear = year;
            this._buseo = buseo;
            FillOut();
        }

        /// <summary>
        /// 년도, 부서 설정
        /// </summary>
        public void SetEnv(string year, string buseo)
        {
            // Only stores the values; the grid keeps its old rows until FillOut is called.
            this._cashThisYear = year;
            this._buseo = buseo;
        }

        private static string SqlText(string value)
        {
            // Makes a value fit inside a single-quoted SQL literal: null becomes empty and each
            // apostrophe is doubled, so ab'c becomes ab''c.
            return (value ?? string.Empty).Replace("'", "''");
        }

        public void FillOut()
        {
            try
            {
                // Columns are rebuilt from the query result on every call, so clearing them first
                // keeps a second FillOut from duplicating them; clearing the columns also drops
                // the old rows.
                this.dvOut.Columns.Clear();

                StringBuilder sb = new StringBuilder();

                // Admins see every matching code of the year below the OUTGUGU00 bound; other
                // users get the same filter plus the team-code subquery.
                if (Constants.Login.IS_CASHADMIN == true) //관리자인 경우
                {
                    sb.AppendLine("SELECT [CODE], [SECTION], [YEAR], [SEC1], [SEC2]");
                    sb.AppendLine(",[SEC3], [SEC4], [SECTION1], [SECTION2], [SECTION3], [SECTION4]");
                    sb.AppendLine(",[HASCHILD], [DEPTH], [IO] ");
                    sb.AppendLine(" FROM " + this._tableName + " ");
                    sb.AppendLine(" WHERE IO = 2 AND [YEAR] = '" + SqlText(this._cashThisYear) + "' AND (DEPTH <> 0) AND HASCHILD = 0 AND CODE < " + Constants.RdnameDef.OUTGUGU00);
                }
                else
                {
                    sb.AppendLine("SELECT [CODE], [SECTION], [YEAR], [SEC1], [SEC2]");
                    sb.AppendLine(",[SEC3], [SEC4], [SECTION1], [SECTION2], [SECTION3], [SECTION4]");
                    sb.AppendLine(",[HASCHILD], [DEPTH], [IO] ");
                    sb.AppendLine(" FROM " + this._tableName + " ");
                    sb.AppendLine(" WHERE IO = 2 AND [YEAR] = '" + SqlText(this._cashThisYear) + "' AND (DEPTH <> 0) AND HASCHILD = 0 AND CODE < " + Constants.RdnameDef.OUTGUGU00);
                    // Limits non-admin users to codes listed for their user id and the same year
                    // in the user-team code table.
                    sb.AppendLine(" AND CODE IN (SELECT TEAMCODE FROM " + IxveNix.Win.Constants.TableNames.USERUSETEAMCODE + " WHERE [USER] = '" + SqlText(Constants.Login.USERID) + "' AND YEAR= '" + SqlText(_cashThisYear) + "') ");
                }
                // Rows are added to the grid in this CODE order.
                sb.AppendLine(" ORDER BY CODE ");

                this._outDataSet = DataAccess.GetDataSet(sb.ToString());

                this.dvOut.SuspendLayout();
                #region Filling the View

                // Grid columns take the result's names in select order, so cell 0 is CODE and cell
                // 1 is SECTION; the double-click handler reads cells by these positions.
                foreach (DataColumn c in this._outDataSet.Tables[0].Columns)
                    this.dvOut.Columns.Add(c.ColumnName, c.ColumnName);

                this.dvOut.SortDisable();
                this.dvOut.ColumnsLabelText("코드", "계정항목");
                this.dvOut.ColumnsSize(100, 280);
                // Every selected column except CODE and SECTION is named here, which leaves those
                // two as the only columns not passed to ColumnsInvisible.
                this.dvOut.ColumnsInvisible("YEAR", //0
                                       "SEC1",
                                       "SEC2",
                                       "SEC3",
                                       "SEC4",
                                       "SECTION1",
                                       "SECTION2",
                                       "SECTION3",
                                       "SECTION4",
                                       "HASCHILD",
                                       "DEPTH",
                                       "IO");

                // With no matching codes the columns are still set up, and only the layout is
                // resumed before returning.
                if (this._outDataSet.Tables[0].Rows.Count == 0)
                {
                    this.dvOut.ResumeLayout();
                    return;
                }

                // i counts each result row read, whether or not a grid row was added for it, and
                // picks the grid row to colour for depth 1.
                int i = 0;

                foreach (DataRow r in this._outDataSet.Tables[0].Rows)
                {
                    // DEPTH is compared as text, and a row whose DEPTH is not 1 to 4 is not added.
                    // Depth 1 names appear unchanged on a highlighted background, while depths 2,
                    // 3 and 4 get one, two and three TabValue prefixes.
                    if (r["DEPTH"].ToString().Equals("1"))
                    {
                        this.dvOut.Rows.Add(r["CODE"].ToString(), //0
                                       r["SECTION"].ToString(),
                                       r["YEAR"].ToString(),
                                       r["SEC1"].ToString(),
                                       r["SEC2"].ToString(),
                                       r["SEC3"].ToString(),
                                       r["SEC4"].ToString(),
                                       r["SECTION1"].ToString(),
                                       r["SECTION2"].ToString(),
                                       r["SECTION3"].ToString(),
                                       r["SECTION4"].ToString(),
                                       r["HASCHILD"].ToString(),
                                       r["DEPTH"].ToString(),
                                       r["IO"].ToString());

                        this.dvOut.Rows[i].DefaultCellStyle.BackColor = Color.LightGoldenrodYellow;

                    }
                    else if (r["DEPTH"].ToString().Equals("2"))
                    {
                        // The prefix becomes part of the cell value, so a depth-2 name returned by
                        // a double-click carries one TabValue in front of it.
                        this.dvOut.Rows.Add(r["CODE"].ToString(), //0
                                       DimodeUtils.Code.TabValue + r["SECTION"].ToString(),
                                       r["YEAR"].ToString(),
                                       r["SEC1"].ToString(),
                                       r["SEC2"].ToString(),
                                       r["SEC3"].ToString(),
                                       r["SEC4"].ToString(),
                                       r["SECTION1"].ToString(),
                                       r["SECTION2"].ToString(),
                                       r["SECTION3"].ToString(),
                                       r["SECTION4"].ToString(),
                                       r["HASCHILD"].ToString(),
                                       r["DEPTH"].ToString(),
                                       r["IO"].ToString());
                    }
                    else if (r["DEPTH"].ToString().Equals("3"))
                    {
                        this.dvOut.Rows.Add(r["CODE"].ToString(), //0
                                       DimodeUtils.Code.TabValue + DimodeUtils.Code.TabValue + r["SECTION"].ToString(),
                                       r["YEAR"].ToString(),
                                       r["SEC1"].ToString(),
                                       r["SEC2"].ToString(),
                                       r["SEC3"].ToString(),
                                       r["SEC4"].ToString(),
                                       r["SECTION1"].ToString(),
                                       r["SECTION2"].ToString(),
                                       r["SECTION3"].ToString(),
                                       r["SECTION4"].ToString(),
                                       r["HASCHILD"].ToString(),
                                       r["DEPTH"].ToString(),
                                       r["IO"].ToString());
                    }
                    else if (r["DEPTH"].ToString().Equals("4"))
                    {
                        this.dvOut.Rows.Add(r["CODE"].ToString(), //0
                                       DimodeUtils.Code.TabValue + DimodeUtils.Code.TabValue + DimodeUtils.Code.TabValue + r["SECTION"].ToString(),
                                       r["YEAR"].ToString(),
                                       r["SEC1"].ToString(),
                                       r["SEC2"].ToString(),
                                       r["SEC3"].ToString(),
                                       r["SEC4"].ToString(),
                                       r["SECTION1"].ToString(),
                                       r["SECTION2"].ToString(),
                                       r["SECTION3"].ToString(),
                                       r["SECTION4"].ToString(),
                                       r["HASCHILD"].ToString(),
                                       r["DEPTH"].ToString(),
                                       r["IO"].ToString());
                    }

                    i++;
                }
                #endregion

                this.dvOut.ResumeLayout();
            }
            catch (Exception exc) { DisplayError(Name, exc.Message, exc); }
            finally { }
        }

        private void 참조재정코드_Load(object sender, EventArgs e)
        {

        }

        private void dvOut_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {

                //리턴할 테이블을 만들어 놓는다.            
                String[] columns = { "CODE", "SECTION" };
                // Type names line up with the column names by position: CODE with System.Int32 and
                // SECTION with System.String.
                String[] dataTypes = { "System.Int32", "System.String" };

                // RowIndex is -1 when the column header is double-clicked; each branch below
                // checks row > -1 before reading Rows[row].
                int row = e.RowIndex;

                // When the caller sets _allClick, any row can be returned without the HASCHILD
                // check.
                if (_allClick)
                {
                    if (row > -1)
                    {
                        // Setting DialogResult before Close lets a ShowDialog caller see OK; the
                        // new one-row table replaces any earlier result.
                        this.DialogResult = DialogResult.OK;
                        _returnData = DimodeUtils.ExtUtil.GetTable(columns, dataTypes);
                        //코드, 항목명
                        _returnData.Rows.Add(this.dvOut.Rows[row].Cells[0].Value, this.dvOut.Rows[row].Cells[1].Value.ToString());                       
                        this.Close();
                    }
                }
                else
                {
                    // The && stops on the header row, so Rows[-1] is not read here. A row whose
                    // HASCHILD is anything other than "0" is refused with a message, and the form
                    // stays open.
                    if (row > -1 && this.dvOut.Rows[row].Cells["HASCHILD"].Value.ToString() != "0")
                    {
                        InformationMessage("세부항목을 설정하십시오.");
                    }
                    else
                    {
                        if (row > -1)
                        {
                            this.DialogResult = DialogResult.OK;
                            _returnData = DimodeUtils.ExtUtil.GetTable(columns, dataTypes);
                            //코드, 항목명
                            _returnData.Rows.Add(this.dvOut.Rows[row].Cells[0].Value, this.dvOut.Rows[row].Cells[1].Value.ToString());
                           

                            this.Close();
                        }
                    }
                }
            }
            catch (Exception exc) { DisplayError(Name, exc.Message, exc); }
            finally { }
        }

        /// <summary>
        /// 리턴 데이터테이블을 받아온다.
        /// </summary>
        /// <returns>null이면 증빙없음 존재면 리턴</returns>
        public DataTable GetReturnData()
        {
            // Null until a double-click has picked a row, so a caller that closed the form with 닫기
            // gets null unless an earlier pick set it.
            return this._returnData;
        }




        public void SetSelectTab(int index)
        {
            try
            {
                // The designer puts only tabPage2 in tabInout, so any index other than 0 makes
                // SelectTab throw, and that ends in DisplayError.
                this.tabInout.SelectTab(index);
            }
            catch (Exception exc) { DisplayError(Name, exc.Message, exc); }
            finally{ }
        }

        private void 닫기_Click(object sender, EventArgs e)
        {
            try
            {
                // 닫기 is also the form's CancelButton with DialogResult Cancel, so Escape closes
                // the form the same way and a modal caller sees Cancel.
                this.Close();
            }
            catch (Exception exc)
            {
                DisplayError(this.Name, exc.Message, exc);
            }
            finally
            {

            }
        }

 
    }
}
