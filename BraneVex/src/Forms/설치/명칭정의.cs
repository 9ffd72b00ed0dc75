/*
 * Manages lookup lists kept in database tables: a fixed category list names a table, and the form
 * lists, adds, edits, deletes and reorders that table's rows. Load checks the install password and
 * builds the category grid; selecting a category runs DvDefCategory_CurrentCellChanged, which
 * loads the first-level grid through FillLv1List, and selecting a first-level row fills the edit
 * boxes through FillLv1Info. Only the CHURCHCODE category has a second level: its depth-2 rows are
 * matched to a parent by the parent's NAME and shown in the Lv2 grid by FillLv2List. The
 * CategoryID of the current category row is read as the table name by every query, so a category
 * must be selected before any button works. Each write handler re-queries its grid and then sets
 * CurrentCell, which raises the grid's CurrentCellChanged handler and refills the edit boxes from
 * the reselected row.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;


namespace BraneVex.Forms.설치
{
    #region 도움말
    /*
     * ■ Form명 : 항목 정의
     * ----------------------------------------------------------------------
     *   프로그램 개요
     *   ==============
     *    - 첫 단계 항목 리스트에 사용되는 Data 지정
     *   
     *   코드 정리
     *   ============
     *    1 - 폼 Load 이벤트 코드에서 고정 목록 생성 ...
     *    2 - btnLv1Clear_Click - 화면 클리어 ...
     *    3 - btnLv1New_Click - 첫단계 항목 입력 ...
     *    4 - btnLv1Delete_Click - 첫단계 정의 삭제 ...
     *    5 - btnLv1Modify_Click - 첫단계 항목 수정 ...
     */
    #endregion

    public partial class 명칭정의 : DimodeBaseSDI
    {
        /// <summary>
        /// Dataset from the most recent FillLv1List query; its first table is bound to the Lv1 grid
        /// and is replaced each time the list is reloaded.
        /// </summary>
        System.Data.DataSet DsDefLv1 = null;
        /// <summary>
        /// Dataset from the most recent FillLv2List query, bound to the Lv2 grid in the same way
        /// and replaced on every reload.
        /// </summary>
        System.Data.DataSet DsDefLv2 = null;

        /// <summary>
        /// Builds and wires the controls only; no data is read until the Load event.
        /// </summary>
        public 명칭정의()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs the install password check first, and closes the form without building any list
        /// when _blExit is set afterwards.
        /// </summary>
        private void 명칭정의_Load(object sender, EventArgs e)
        {
            try
            {
                CheckInstallPassword();
                if (_blExit) { Close(); return; }
                #region fill - Category list
                FillCategoryList();
                #endregion
            }
            catch (Exception ex)
            {
                // Any exception from the check or the list build is shown through DisplayError
                // instead of being raised, so the form stays open.
                DisplayError(Name, ex.Message, ex);
            }
            finally
            { }
        }

        #region 서브 프로시저 : FillCategoryList - Fill : 분류 항목 리스트
        /// <summary>
        /// Builds an in-memory category table whose CategoryID values are the database table names
        /// that every later query puts in its FROM clause, so a new row here must name a real table
        /// with the columns those queries read.
        /// </summary>
        private void FillCategoryList()
        {
            try
            {
                // Column names and type names are paired by position, so both arrays must stay the
                // same length.
                string[] Cols = new string[] { "CategoryID", "CategoryName" };
                string[] Types = new string[] { "System.String", "System.String" };
                DataTable dt = ExtUtil.GetTable(Cols, Types);
                dt.Rows.Add("CASHBUSEO", "재정부서명칭");
                dt.Rows.Add("CASHLIST", "재정종류명칭");
                dt.Rows.Add("WORSHIP", "예배구분");
                dt.Rows.Add("COUNTMAN", "계전자");
                dt.Rows.Add("INCASHCODE", "수입구분");
                dt.Rows.Add("OUTCASHCODE", "지출구분");
                dt.Rows.Add("DEF_CASHZO", "헌금계수조정의");
                dt.Rows.Add("DEF_CASHGROUPNO", "헌금그룹번호정의");
                // The departmental finance category is listed only when the logged-in session has
                // IS_TEAMCASH set.
                if (Constants.Login.IS_TEAMCASH) dt.Rows.Add("buseo_sectioni_def", "부서별재정 계정항목구분");

                // CHURCHCODE, the only category with a second level, is listed only when
                // LanroTec.C_ENV is "spck".
                if (LanroTec.C_ENV.Equals("spck"))
                {
                    dt.Rows.Add("CHURCHCODE", "교회코드");
                }
                DvDefCategory.DataSource = dt;

                // Sorting is turned off so the grid keeps the order in which the rows were added
                // above; the labels and widths that follow are given in column order, one entry
                // for each of the two columns.
                DvDefCategory.SortDisable();
                DvDefCategory.ColumnsLabelText(new string[] { "아이디", "이름" });
                DvDefCategory.ColumnsSize(new int[] { 150, 150 });

            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            { }
        }
        #endregion



        #region 서브 프로시저 : DvDefCategory_CurrentCellChanged - Grid를 선택 하였을때 발생하는 이벤트
        /// <summary>
        /// Reacts to a new category selection by resetting the Lv1 edit boxes, reloading the Lv1
        /// grid from that category's table and showing or hiding the Lv2 controls.
        /// </summary>
        private void DvDefCategory_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                // CurrentRow can be null while the grid is being rebound or emptied, and every
                // step below reads it.
                if (DvDefCategory.CurrentRow == null) return;

                // Cleared before the reload so values from the previous category do not stay in
                // the boxes; ClearLv1Info also shows the use checkbox only for CASHLIST.
                ClearLv1Info();
                // CASHLIST rows get no reorder buttons here, while every other category shows
                // them.
                if (DvDefCategory.CurrentRow.Cells["CategoryID"].Value.ToString().ToUpper().Equals("CASHLIST"))
                {
                    btnLv1OrderUp.Visible = false;
                    btnLv1OrderDown.Visible = false;
                }
                else
                {
                    btnLv1OrderUp.Visible = true;
                    btnLv1OrderDown.Visible = true;
                }
                FillLv1List(DvDefCategory.CurrentRow.Cells["CategoryID"].Value.ToString());
                // The Lv1 group box title follows the category's display name, e.g. "수입구분 정보".
                gbLv1.GroupTitle = DvDefCategory.CurrentRow.Cells["CategoryName"].Value.ToString() + " 정보";

                // The Lv2 grid is not filled at this point; it is filled by
                // DvDefLv1_CurrentCellChanged once a first-level row is selected.
                if (DvDefCategory.CurrentRow.Cells["CategoryID"].Value.ToString() == "CHURCHCODE")
                {
                    lbLv2.Visible = true;
                    btnLv2OrderUp.Visible = true;
                    btnLv2OrderDown.Visible = true;
                    DvDefLv2.Visible = true;
                    gbLv2.Visible = true;
                }
                else
                {
                    lbLv2.Visible = false;
                    btnLv2OrderUp.Visible = false;
                    btnLv2OrderDown.Visible = false;
                    DvDefLv2.Visible = false;
                    gbLv2.Visible = false;
                }

            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            { }
        }
        #endregion

        #region 서브 프로시저 : FillLv1List - Grid를 선택
        /// <summary>
        /// Loads the rows of the table named by CategoryNO into the Lv1 grid, ordered by ORD; the
        /// name goes straight into the FROM clause, and every caller passes a CategoryID taken from
        /// the category grid.
        /// </summary>
        private void FillLv1List(string CategoryNO)
        {
            try
            {

                // For CHURCHCODE only depth-1 rows are parents, so the query filters on DEPTH and
                // selects NAME before ORD.
                if (CategoryNO == "CHURCHCODE")
                {
                    DsDefLv1 = DataAccess.GetDataSet(
                    "SELECT [NAME], [ORD], [U] FROM " + CategoryNO + " WHERE DEPTH =1 ORDER BY ORD "
                     );

                    DvDefLv1.DataSource = DsDefLv1.Tables[0];
                    DvDefLv1.SortDisable();
                    // Label, size and visibility arrays follow each query's column order, which is
                    // why this branch lists the name first and the other branches list the order
                    // first.
                    DvDefLv1.ColumnsLabelText(new string[] { "이름","순서", "일련번호" });
                    DvDefLv1.ColumnsSize(new int[] {260, 40, 110 });
                    // U stays in the data but is hidden, because it is the row key read by modify,
                    // delete and reorder.
                    DvDefLv1.ColumnsInvisible(new string[] { "U" });
                    DvDefLv1.ColumnsAlignment(DataGridViewContentAlignment.MiddleCenter, new string[] { "ORD" });
                }else if (CategoryNO == "CASHLIST")
                {
                    DsDefLv1 = DataAccess.GetDataSet(
                    "SELECT [ORD], [NAME], [U], [USE] FROM " + CategoryNO + " ORDER BY ORD "
                     );

                    DvDefLv1.DataSource = DsDefLv1.Tables[0];
                    DvDefLv1.SortDisable();
                    DvDefLv1.ColumnsLabelText(new string[] { "순서", "재정명칭", "일련번호" });
                    DvDefLv1.ColumnsSize(new int[] { 40, 260, 110 });
                    DvDefLv1.ColumnsInvisible(new string[] { "U" });
                    DvDefLv1.ColumnsAlignment(DataGridViewContentAlignment.MiddleCenter, new string[] { "ORD" });
                }
                else{
                    DsDefLv1 = DataAccess.GetDataSet(
                    "SELECT [ORD], [NAME], [U] FROM " + CategoryNO + " ORDER BY ORD "
                     );

                    DvDefLv1.DataSource = DsDefLv1.Tables[0];
                    DvDefLv1.SortDisable();
                    DvDefLv1.ColumnsLabelText(new string[] { "순서", "재정명칭", "일련번호" });
                    DvDefLv1.ColumnsSize(new int[] { 40, 260, 110 });
                    DvDefLv1.ColumnsInvisible(new string[] { "U" });
                    DvDefLv1.ColumnsAlignment(DataGridViewContentAlignment.MiddleCenter, new string[] { "ORD" });
                }
            }
            finally
            { }

        }
        #endregion

        #region 서브 프로시저 : ClearLv1Info - 단계1의 정보 화면 초기화
        /// <summary>
        /// Resets the Lv1 edit boxes; it reads the current category row, so it needs a selected
        /// category, and its exceptions go to the caller's catch.
        /// </summary>
        private void ClearLv1Info()
        {
            try
            {
                txtLv1Name.Text = string.Empty;
                txtLv1Ord.Text = string.Empty;
                // For CASHLIST the use checkbox is shown and ticked, so a new item is stored as in
                // use unless the user unticks it.
                if (DvDefCategory.CurrentRow.Cells["CategoryID"].Value.ToString().ToUpper().Equals("CASHLIST"))
                {
                    chkLv1Use.Visible = true;
                    chkLv1Use.Checked = true;
                }
                else
                {
                    chkLv1Use.Visible = false;
                }
            }
            finally
            { }
        }
        #endregion

        private void btnLv1Clear_Click(object sender, EventArgs e)
        {
            try
            {
                ClearLv1Info();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            { }
        }

        /// <summary>
        /// Adds one row to the current category's table from the Lv1 edit boxes, after a
        /// required-name check, a size limit for CASHLIST and a duplicate-name check.
        /// </summary>
        private void btnLv1New_Click(object sender, EventArgs e)
        {
            DataSet ds = null;

            try
            {
                #region 참여자 입력
                // An empty name stops the add with a message before any database access.
                if (txtLv1Name.Text.Length == 0)
                {
                    InformationMessage("이름은 반드시 입력하셔야 합니다.");
                    return;
                }
                string TB_NAME = DvDefCategory.CurrentRow.Cells["CategoryID"].Value.ToString();
                if ("".Equals(TB_NAME)) return;
                if(TB_NAME.Equals("CASHLIST"))
                {

                    // The grid holds every CASHLIST row, since that query has no filter, so its
                    // row count is the table's row count; the add is refused when it reaches 20.
                    int countRow = DvDefLv1.Rows.Count;
                    if(countRow == 20)
                    {
                        InformationMessage("최대 20개까지만 지원합니다.");
                        return;
                    }
                }
                #region 중복검사
                // Single quotes in the name are doubled before it is placed in the literal; for
                // CHURCHCODE the check is limited to depth-1 rows because depth-2 rows also carry
                // a parent's name in NAME.
                if (DvDefCategory.CurrentRow.Cells["CategoryID"].Value.ToString().ToUpper().Equals("CHURCHCODE"))
                    ds = DataAccess.GetDataSet("SELECT [NAME] FROM " + TB_NAME + " WHERE NAME = '" + txtLv1Name.Text.Replace("'", "''") + "' AND DEPTH = 1");
                else
                    ds = DataAccess.GetDataSet("SELECT [NAME] FROM " + TB_NAME + " WHERE NAME = '" + txtLv1Name.Text.Replace("'", "''") + "'");
                // Any row returned means the name already exists in the table, and the add stops
                // with a message.
                if (ds.Tables.Count != 0)
                {
                    if (ds.Tables[0].Rows.Count != 0)
                    {
                        InformationMessage("중복된 이름이 있습니다.");
                        return;
                    }
                }
                #endregion
                // Column and value pairs for the insert; DEPTH 1 is added only for CHURCHCODE so
                // the new row becomes a parent.
                System.Collections.ArrayList obj = new System.Collections.ArrayList();
                obj.Add(new System.Collections.DictionaryEntry("NAME", txtLv1Name.Text));
                if(DvDefCategory.CurrentRow.Cells["CategoryID"].Value.ToString().ToUpper().Equals("CHURCHCODE"))
                    obj.Add(new System.Collections.DictionaryEntry("DEPTH", 1));
                // A blank order is stored as 1; otherwise the text is converted with
                // Convert.ToInt32, and a value that is not a number throws and ends in
                // DisplayError. The KeyPress handler admits only digits and backspace to this box.
                if (txtLv1Ord.Text.Equals(""))
                    obj.Add(new System.Collections.DictionaryEntry("ORD", 1));
                else
                    obj.Add(new System.Collections.DictionaryEntry("ORD", Convert.ToInt32(txtLv1Ord.Text)));
                // USE is written as "*" for ticked and an empty string for unticked, the same form
                // FillLv1Info reads back through CheckedByStar.
                if (DvDefCategory.CurrentRow.Cells["CategoryID"].Value.ToString().ToUpper().Equals("CASHLIST"))
                {
                    if (chkLv1Use.Checked)
                    {
                        obj.Add(new System.Collections.DictionaryEntry("USE", "*"));
                    }
                    else
                    {
                        obj.Add(new System.Collections.DictionaryEntry("USE", ""));
                    }
                }
                string sql = SQLStringBuilder.GetInsertClause(TB_NAME, obj);
                // Execute returns the affected row count; 0 is turned into an exception so the
                // catch reports the failure.
                int i = DataAccess.Execute(sql, Name, "등록");
                if (Convert.ToInt32(i) == 0) throw new Exception("추가하기가 실패하였습니다.");

                // After the reload the last row is selected, which is the row with the highest ORD
                // because the query sorts on ORD.
                FillLv1List(DvDefCategory.CurrentRow.Cells["CategoryID"].Value.ToString());
                DvDefLv1.CurrentCell = DvDefLv1.Rows[DvDefLv1.Rows.Count - 1].Cells[0];
                #endregion

            }
            catch (Exception ex)
            {
                
                DisplayError(Name, ex.Message, ex);
            }
            finally
            { if (ds != null) ds.Dispose();  }
        }

        #region 이벤트 : btnLv1Delete_Click - 첫단계 정보 삭제
        /// <summary>
        /// Deletes the selected Lv1 row by its U key after an OK confirmation, and for CHURCHCODE
        /// also its depth-2 rows.
        /// </summary>
        private void btnLv1Delete_Click(object sender, EventArgs e)
        {
            try
            {
                #region 참여자 삭제
                if (DvDefLv1.CurrentRow == null)
                {
                    InformationMessage("삭제할 이름을 선택해주세요");
                    return;
                }
                // Anything other than OK in the confirmation dialog leaves the table unchanged.
                if (ConfirmMessage("해당 내역을 삭제 합니다." + Environment.NewLine + "계속 진행 하시겠습니까?")
                    != System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }

                string TB_NAME = DvDefCategory.CurrentRow.Cells["CategoryID"].Value.ToString();
                if ("".Equals(TB_NAME)) return;
                // The U value is quoted as a string literal in the WHERE clause; a result of 0
                // rows is reported as a failure.
                int i = DataAccess.Execute("DELETE " + TB_NAME +
                                            " WHERE [U] = '" + DvDefLv1.CurrentRow.Cells["U"].Value.ToString() + "'",
                                                Name, ((DimodeButton)sender).Text);
                if (Convert.ToInt32(i) == 0) throw new Exception("삭제하기가 실패하였습니다.");
                // CHURCHCODE children are matched by the parent's name, so they are removed with it.
                if (TB_NAME == "CHURCHCODE")
                    DataAccess.Execute("DELETE " + TB_NAME + " WHERE DEPTH = 2 AND [NAME] = @NAME",
                        new SqlParameter[] { new SqlParameter("@NAME", DvDefLv1.CurrentRow.Cells["NAME"].Value.ToString()) }, Name, ((DimodeButton)sender).Text, "-1", "없음");

                // The child delete above reads NAME from the grid before this reload replaces the
                // grid's data. The reselection then picks the row above the deleted one: deleting
                // index 3 selects index 2, while deleting index 0 raises the index to 1 and so
                // selects the new index 0. An empty grid gets no selection.
                int iSelectIdx = DvDefLv1.CurrentRow.Index;
                FillLv1List(DvDefCategory.CurrentRow.Cells["CategoryID"].Value.ToString());
                if (iSelectIdx == 0) iSelectIdx++;
                if (DvDefLv1.Rows.Count != 0) DvDefLv1.CurrentCell = DvDefLv1.Rows[iSelectIdx - 1].Cells[0];
                #endregion
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            { }
        }
        #endregion

        #region 서브 프로시저 : DvDefLv1_CurrentCellChanged - Grid를 선택 하였을때 발생하는 이벤트
        /// <summary>
        /// Fills the Lv1 edit boxes from the selected row, and for CHURCHCODE reloads the Lv2 grid
        /// with that parent's children.
        /// </summary>
        private void DvDefLv1_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                if (DvDefLv1.CurrentRow == null) return;
                // FillLv1Info runs for every category; the Lv2 steps below run only for
                // CHURCHCODE, so other categories keep the Lv2 controls that the category handler
                // hid.
                FillLv1Info(DvDefLv1.CurrentRow.Index);
                if(DvDefCategory.CurrentRow.Cells["CategoryID"].Value.ToString() == "CHURCHCODE")
                {
                    ClearLv2Info();
                    // Children are found by the parent's NAME, so the Lv2 boxes are cleared first
                    // and the Lv2 group title takes the parent's name.
                    FillLv2List(DvDefCategory.CurrentRow.Cells["CategoryID"].Value.ToString(),
                        DvDefLv1.CurrentRow.Cells["NAME"].Value.ToString());
                    gbLv2.GroupTitle = DvDefLv1.CurrentRow.Cells["NAME"].Value.ToString() + " 정보";
                }

            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            { }
        }

        #endregion

        #region 서브 프로시저 : ClearLv2Info - 단계2의 정보 화면 초기화
        /// <summary>
        /// Resets the Lv2 edit boxes; the use checkbox is ticked even though the designer keeps it
        /// hidden.
        /// </summary>
        private void ClearLv2Info()
        {
            try
            {
                txtLv2Code.Text = string.Empty;
                txtLv2Name.Text = string.Empty;
                chkLv2Use.Checked = true;
                txtLv2Ord.Text = string.Empty;
            }
            finally
            { }
        }
        #endregion

        #region 서브 프로시저 : FillLv2List - Fill : 응용1 항목 리스트
        /// <summary>
        /// Loads the depth-2 rows whose NAME equals ItemLv1NO from the CategoryID table, and also
        /// makes every Lv2 control visible.
        /// </summary>
        private void FillLv2List(string CategoryID, string ItemLv1NO)
        {
            try
            {
                System.Text.StringBuilder stb = new System.Text.StringBuilder();

                gbLv2.Visible = true;
                DvDefLv2.Visible = true;
                lbLv2.Visible = true;
                btnLv2OrderUp.Visible = true;
                btnLv2OrderDown.Visible = true;
                stb.AppendLine(" SELECT [USE], [NAME1], [ORD1], [U], [CODE] ");
                stb.AppendLine(" FROM " + CategoryID);
                // The parent name has its single quotes doubled before it is placed in the
                // literal; rows are sorted by ORD and then ORD1, so ORD1 sets the order among
                // siblings.
                stb.AppendLine(" WHERE [NAME] ='" + ItemLv1NO.Replace("'", "''") + "' ");
                stb.AppendLine(" AND DEPTH = 2 ");
                stb.AppendLine(" ORDER BY ORD, ORD1");

                DsDefLv2 = DataAccess.GetDataSet(stb.ToString());
                DvDefLv2.DataSource = DsDefLv2.Tables[0];
                DvDefLv2.SortDisable();
                // Five labels and widths follow the SELECT's five columns; U and USE are then
                // hidden but stay in the data for the modify, delete and FillLv2Info code.
                DvDefLv2.ColumnsLabelText(new string[] { "사용여부", "이름", "순서", "일련번호", "코드" });
                DvDefLv2.ColumnsSize(new int[] { 40, 200, 40, 40,40 });
                DvDefLv2.ColumnsInvisible(new string[] { "U", "USE" });
                DvDefLv2.ColumnsAlignment(DataGridViewContentAlignment.MiddleCenter,
                    new string[] { "ORD1" });
                DvDefLv2.ColumnsAlignment(DataGridViewContentAlignment.MiddleCenter,
                    new string[] { "USE" });
                DvDefLv2.ColumnHeadersHeight = 45;
            }
            finally
            { }
        }
        #endregion

        #region 서브 프로시저 : FillLv1Info - Fill : 응용2 항목 정보
        /// <summary>
        /// Copies NAME and ORD of the given Lv1 grid row into the edit boxes; a RowIndex of -1
        /// leaves them unchanged.
        /// </summary>
        private void FillLv1Info(int RowIndex)
        {
            try
            {
                if (RowIndex == -1) return;

                txtLv1Name.Text = DvDefLv1.Rows[RowIndex].Cells["NAME"].Value.ToString();
                txtLv1Ord.Text = DvDefLv1.Rows[RowIndex].Cells["ORD"].Value.ToString();
                // The USE column is loaded only by the CASHLIST query, so the checkbox is set only
                // for that category; CheckedByStar takes the stored "*" or empty string.
                if (DvDefCategory.CurrentRow.Cells["CategoryID"].Value.ToString().ToUpper().Equals("CASHLIST"))
                {
                    chkLv1Use.CheckedByStar = DvDefLv1.Rows[RowIndex].Cells["USE"].Value.ToString();
                }
            }
            finally
            { }
        }
        #endregion

        /// <summary>
        /// Updates NAME and ORD of the selected Lv1 row, and USE for CASHLIST, using the row's U
        /// value as the key, after an OK confirmation.
        /// </summary>
        private void btnLv1Modify_Click(object sender, EventArgs e)
        {
            DataSet ds = null;

            try
            {
                #region 참여자 수정
                if (DvDefLv1.CurrentRow == null)
                {
                    InformationMessage("수정할 이름을 선택해주세요.");
                    return;
                }
                if (ConfirmMessage("해당 내역을 수정 합니다." + Environment.NewLine + "계속 진행 하시겠습니까?")
                    != System.Windows.Forms.DialogResult.OK)
                {
                    return;
                }

                string TB_NAME = DvDefCategory.CurrentRow.Cells["CategoryID"].Value.ToString();
                if ("".Equals(TB_NAME)) return;
                System.Collections.ArrayList obj = new System.Collections.ArrayList();
                obj.Add(new System.Collections.DictionaryEntry("NAME", txtLv1Name.Text));
                // The order box is converted with Convert.ToInt32, so a blank or non-numeric value
                // throws and is reported by DisplayError before any update runs.
                obj.Add(new System.Collections.DictionaryEntry("ORD", Convert.ToInt32(txtLv1Ord.Text)));
                if (DvDefCategory.CurrentRow.Cells["CategoryID"].Value.ToString().ToUpper().Equals("CASHLIST"))
                {
                    obj.Add(new System.Collections.DictionaryEntry("USE", chkLv1Use.CheckedByStar));
                }

                // The key list holds only U, and GetUpdateClause joins its entries with AND into
                // the WHERE clause.
                System.Collections.ArrayList obj1 = new System.Collections.ArrayList();
                obj1.Add(new System.Collections.DictionaryEntry("U", DvDefLv1.CurrentRow.Cells["U"].Value.ToString()));

                string sql = SQLStringBuilder.GetUpdateClause(TB_NAME, obj, obj1, SQLStringBuilder.AndOr.AND);

                int i = DataAccess.Execute(sql, Name, ((DimodeButton)sender).Text);
                if (Convert.ToInt32(i) == 0) throw new Exception("수정하기가 실패하였습니다.");
                // CHURCHCODE children carry the parent's name, so they follow a rename.
                if (TB_NAME == "CHURCHCODE")
                {
                    // The child update runs before the reload, because its key uses the old NAME
                    // still held in the grid row; it targets depth-2 rows only.
                    System.Collections.ArrayList objLv2 = new System.Collections.ArrayList();
                    objLv2.Add(new System.Collections.DictionaryEntry("NAME", txtLv1Name.Text));
                    System.Collections.ArrayList objLv2Key = new System.Collections.ArrayList();
                    objLv2Key.Add(new System.Collections.DictionaryEntry("NAME", DvDefLv1.CurrentRow.Cells["NAME"].Value.ToString()));
                    objLv2Key.Add(new System.Collections.DictionaryEntry("DEPTH", 2));
                    DataAccess.Execute(SQLStringBuilder.GetUpdateClause(TB_NAME, objLv2, objLv2Key, SQLStringBuilder.AndOr.AND), Name, ((DimodeButton)sender).Text);
                }
                // The same index is reselected after the reload; if the new ORD moves the row, a
                // different row takes that position.
                int idx = DvDefLv1.CurrentRow.Index;
                FillLv1List(DvDefCategory.CurrentRow.Cells["CategoryID"].Value.ToString());
                DvDefLv1.CurrentCell = DvDefLv1.Rows[idx].Cells[0];


                #endregion

            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            { if (ds != null) ds.Dispose(); }
        }

        /// <summary>
        /// Moves the selected Lv1 row up one place by passing SwapOrd the table, the key column U,
        /// the order column ORD, and the keys and ORD values of the row above and of the current
        /// row.
        /// </summary>
        private void btnLv1OrderUp_Click(object sender, EventArgs e)
        {
            try
            {
                // The first row has nothing above it, and a grid with fewer than two rows has
                // nothing to swap.
                if (DvDefLv1.CurrentRow.Index < 1) return;

                if (DvDefLv1.Rows.Count < 2) return;
                if (DvDefLv1.CurrentRow.Index == 0) return;
                string TB_NAME = DvDefCategory.CurrentRow.Cells["CategoryID"].Value.ToString();
                if ("".Equals(TB_NAME)) return;
                int i = SQLUtil.SwapOrd(TB_NAME,
                                        "U",
                                        "ORD",
                                        DvDefLv1.Rows[DvDefLv1.CurrentRow.Index - 1].Cells["U"].Value.ToString(),
                                        DvDefLv1.Rows[DvDefLv1.CurrentRow.Index].Cells["U"].Value.ToString(),
                                        DvDefLv1.Rows[DvDefLv1.CurrentRow.Index - 1].Cells["ORD"].Value.ToString(),
                                        DvDefLv1.Rows[DvDefLv1.CurrentRow.Index].Cells["ORD"].Value.ToString());
                // A zero result from SwapOrd is reported as a failure through the catch.
                if (Convert.ToInt32(i) == 0) throw new Exception("데이터 베이스 작업에 실패하였습니다.");
                int idx = DvDefLv1.CurrentRow.Index;
                FillLv1List(DvDefCategory.CurrentRow.Cells["CategoryID"].Value.ToString());
                // After the reload the selection moves to the index above, e.g. from index 4 to 3,
                // so it follows the item that was moved.
                DvDefLv1.CurrentCell = DvDefLv1.Rows[idx - 1].Cells[0];
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            { }
        }

        /// <summary>
        /// Moves the selected Lv1 row down one place; SwapOrd receives the row below's key and ORD
        /// first, then the current row's.
        /// </summary>
        private void btnLv1OrderDown_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvDefLv1.Rows.Count < 2) return;
                // The last row, index Rows.Count - 1, has no row below it.
                if (DvDefLv1.CurrentRow.Index == DvDefLv1.Rows.Count - 1) return;
                string TB_NAME = DvDefCategory.CurrentRow.Cells["CategoryID"].Value.ToString();
                if ("".Equals(TB_NAME)) return;
                int i = SQLUtil.SwapOrd(TB_NAME,
                                        "U",
                                        "ORD",
                                        DvDefLv1.Rows[DvDefLv1.CurrentRow.Index + 1].Cells["U"].Value.ToString(),
                                        DvDefLv1.Rows[DvDefLv1.CurrentRow.Index].Cells["U"].Value.ToString(),
                                        DvDefLv1.Rows[DvDefLv1.CurrentRow.Index + 1].Cells["ORD"].Value.ToString(),
                                        DvDefLv1.Rows[DvDefLv1.CurrentRow.Index].Cells["ORD"].Value.ToString());
                if (Convert.ToInt32(i) == 0) throw new Exception("데이터 베이스 작업에 실패하였습니다.");
                int idx = DvDefLv1.CurrentRow.Index;
                FillLv1List(DvDefCategory.CurrentRow.Cells["CategoryID"].Value.ToString());
                // The selection moves to the index below, e.g. from 2 to 3, to follow the moved
                // item.
                DvDefLv1.CurrentCell = DvDefLv1.Rows[idx + 1].Cells[0];
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            { }
        }

        /// <summary>
        /// Enter in the name box runs the add handler and then empties the Lv1 boxes; the clear
        /// runs whether or not a row was inserted, and it also empties the boxes that the new row's
        /// selection has just filled.
        /// </summary>
        private void txtLv1Name_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                #region 엔트키 눌러서 자료 갱신
                if (e.KeyCode == System.Windows.Forms.Keys.Enter)
                {
                    btnLv1New_Click(sender, e);
                    ClearLv1Info();
                }
                #endregion
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally { }
        }

        /// <summary>
        /// Closes the form; in the designer this button also carries DialogResult.Cancel.
        /// </summary>
        private void 닫기_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            { }
        }

        private void txtLv1Ord_TextChanged(object sender, EventArgs e)
        {
            try
            {
                //문자가 문자열에 포함되었는지를 알아볼 때
                System.Text.RegularExpressions.Regex rx = new System.Text.RegularExpressions.Regex("[0-9]");

                bool isMatch = rx.IsMatch(txtLv1Ord.Text);

                //해당 문자가 포함되지 않았으면
                    if (isMatch == false)
                {
                    return;
                }
                
             
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            { }
        }

        /// <summary>
        /// Marking the key as handled drops every character other than a digit or backspace, so
        /// typed input to the order box is digits only.
        /// </summary>
        private void txtLv1Ord_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                //문자가 숫자인지 알수 있을때
                //isdigit()은 숫자일때는 true, 숫자가 아니면 false
                //백스페이크 Keycode는 8이다
                if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8)
                {
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            { }
        }

        private void DvDefCategory_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// Adds a depth-2 CHURCHCODE row under the parent shown in the Lv1 boxes, after checks that
        /// the name and code are filled and not already in use.
        /// </summary>
        private void btnLv2New_Click(object sender, EventArgs e)
        {
            DataSet ds = null;
            try
            {
                #region 참여자 입력
                if (txtLv2Name.Text.Length == 0)
                {
                    InformationMessage("이름은 반드시 입력하셔야 합니다.");
                    return;
                }
                // The designer limits the code box to 4 characters, so a code has at most 4
                // characters.
                if (txtLv2Code.Text.Length == 0)
                {
                    InformationMessage("코드는 반드시 입력하셔야 합니다.");
                    return;
                }
                string TB_NAME = DvDefCategory.CurrentRow.Cells["CategoryID"].Value.ToString();
                if ("".Equals(TB_NAME)) return;
                System.Text.StringBuilder stb = new System.Text.StringBuilder();
                #region 중복검사
                // The name check searches NAME1 across the whole table, at every depth and under
                // every parent, so a child name must be unique in the table.
                stb.AppendLine(" SELECT NAME1 ");
                stb.AppendLine(" FROM " + TB_NAME);
                stb.AppendLine(" WHERE NAME1 = '" + txtLv2Name.Text.Replace("'", "''") + "' ");
                stb.AppendLine("");
               
                ds = DataAccess.GetDataSet(stb.ToString());
                if (ds.Tables.Count != 0)
                {
                    if (ds.Tables[0].Rows.Count != 0)
                    {
                        InformationMessage("중복된 이름이 있습니다.");
                        return;
                    }
                }
                stb = new System.Text.StringBuilder();
                // The code check is also table-wide, so two parents cannot have children with the
                // same code.
                stb.AppendLine(" SELECT CODE ");
                stb.AppendLine(" FROM " + TB_NAME);
                stb.AppendLine(" WHERE CODE = '" + txtLv2Code.Text.Replace("'", "''") + "' ");
                stb.AppendLine("");
              
                ds = DataAccess.GetDataSet(stb.ToString());
                if (ds.Tables.Count != 0)
                {
                    if (ds.Tables[0].Rows.Count != 0)
                    {
                        InformationMessage("중복된 코드가 있습니다.");
                        return;
                    }
                }
                #endregion


                // The new ORD1 is one more than the last grid row's ORD1, e.g. 3 becomes 4; an
                // empty grid starts at 1.
                int order = 1;
                if (DvDefLv2.Rows.Count != 0)
                {
                    order = Convert.ToInt32(DvDefLv2.Rows[DvDefLv2.Rows.Count-1].Cells["ORD1"].Value);
                    order++;
                }
                System.Collections.ArrayList obj = new System.Collections.ArrayList();
                // NAME and ORD are copied from the Lv1 boxes, so the new child is matched to the
                // parent shown there, and it is stored as in use with DEPTH 2.
                obj.Add(new System.Collections.DictionaryEntry("NAME", txtLv1Name.Text));
                obj.Add(new System.Collections.DictionaryEntry("NAME1", txtLv2Name.Text));
                obj.Add(new System.Collections.DictionaryEntry("CODE", txtLv2Code.Text));
                obj.Add(new System.Collections.DictionaryEntry("ORD", txtLv1Ord.Text));
                obj.Add(new System.Collections.DictionaryEntry("ORD1", order));
                obj.Add(new System.Collections.DictionaryEntry("USE", "*"));
                obj.Add(new System.Collections.DictionaryEntry("DEPTH", 2));

                string sql = SQLStringBuilder.GetInsertClause(TB_NAME, obj);
                int i = DataAccess.Execute(sql, Name, "추가");
                if (Convert.ToInt32(i) == 0) throw new Exception("추가하기가 실패하였습니다.");

                // The reload uses the selected Lv1 row's NAME, and the last row, the one with the
                // highest ORD1 among children that share ORD, is selected.
                FillLv2List(DvDefCategory.CurrentRow.Cells["CategoryID"].Value.ToString(), DvDefLv1.CurrentRow.Cells["NAME"].Value.ToString());
                DvDefLv2.CurrentCell = DvDefLv2.Rows[DvDefLv2.Rows.Count - 1].Cells[0];
                #endregion
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally {
                if (ds != null) ds.Dispose();
            }
        }

        /// <summary>
        /// Updates the selected Lv2 row by its U key after the same duplicate checks, with the row
        /// itself left out of each check.
        /// </summary>
        private void btnLv2Modify_Click(object sender, EventArgs e)
        {
            DataSet ds = null;
            try
            {
                #region 참여자 수정
                if (DvDefLv2.CurrentRow == null)
                {
                    InformationMessage("수정할 이름을 선택해주세요.");
                    return;
                }
                if (txtLv2Code.Text.Length == 0)
                {
                    InformationMessage("코드는 반드시 입력하셔야 합니다.");
                    return;
                }
                string TB_NAME = DvDefCategory.CurrentRow.Cells["CategoryID"].Value.ToString();
                if ("".Equals(TB_NAME)) return;
                System.Text.StringBuilder stb = new System.Text.StringBuilder();
                #region 중복검사
                stb.AppendLine(" SELECT NAME1 ");
                stb.AppendLine(" FROM " + TB_NAME);
                stb.AppendLine(" WHERE NAME1 = '" + txtLv2Name.Text.Replace("'", "''") + "' ");
                // Excluding the row's own U lets a row keep its current name or code without being
                // reported as a duplicate.
                stb.AppendLine(" AND [U] <> '" + DvDefLv2.CurrentRow.Cells["U"].Value.ToString() + "' ");
                stb.AppendLine("");

                ds = DataAccess.GetDataSet(stb.ToString());
                if (ds.Tables.Count != 0)
                {
                    if (ds.Tables[0].Rows.Count != 0)
                    {
                        InformationMessage("중복된 이름이 있습니다.");
                        return;
                    }
                }
                stb = new System.Text.StringBuilder();
                stb.AppendLine(" SELECT CODE ");
                stb.AppendLine(" FROM " + TB_NAME);
                stb.AppendLine(" WHERE CODE = '" + txtLv2Code.Text.Replace("'", "''") + "' ");
                stb.AppendLine(" AND [U] <> '" + DvDefLv2.CurrentRow.Cells["U"].Value.ToString() + "' ");
                stb.AppendLine("");

                ds = DataAccess.GetDataSet(stb.ToString());
                if (ds.Tables.Count != 0)
                {
                    if (ds.Tables[0].Rows.Count != 0)
                    {
                        InformationMessage("중복된 코드가 있습니다.");
                        return;
                    }
                }
                #endregion

                System.Collections.ArrayList obj = new System.Collections.ArrayList();
                obj.Add(new System.Collections.DictionaryEntry("NAME1", txtLv2Name.Text));
                // CODE, ORD and ORD1 are each converted with Convert.ToInt32, so any of those
                // boxes holding a non-numeric or blank value throws and is reported by
                // DisplayError before the update.
                obj.Add(new System.Collections.DictionaryEntry("CODE", Convert.ToInt32(txtLv2Code.Text)));
                obj.Add(new System.Collections.DictionaryEntry("ORD", Convert.ToInt32(txtLv1Ord.Text)));
                obj.Add(new System.Collections.DictionaryEntry("ORD1", Convert.ToInt32(txtLv2Ord.Text)));
                obj.Add(new System.Collections.DictionaryEntry("DEPTH", 2));
                // USE is written from CheckedByStar, the same form in which FillLv2Info read it.
                obj.Add(new System.Collections.DictionaryEntry("USE", chkLv2Use.CheckedByStar));

                System.Collections.ArrayList obj1 = new System.Collections.ArrayList();
                obj1.Add(new System.Collections.DictionaryEntry("U", DvDefLv2.CurrentRow.Cells["U"].Value.ToString()));
                
                string sql = SQLStringBuilder.GetUpdateClause(TB_NAME, obj, obj1, SQLStringBuilder.AndOr.AND);

                int i = DataAccess.Execute(sql, Name, ((DimodeButton)sender).Text);
                if (Convert.ToInt32(i) == 0) throw new Exception("수정하기가 실패하였습니다.");
                // The same index is reselected after the reload, so a changed ORD1 can put a
                // different row at that position.
                int idx = DvDefLv2.CurrentRow.Index;
                FillLv2List(DvDefCategory.CurrentRow.Cells["CategoryID"].Value.ToString(), DvDefLv1.CurrentRow.Cells["NAME"].Value.ToString());
                DvDefLv2.CurrentCell = DvDefLv2.Rows[idx].Cells[0];


                #endregion

            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            { if (ds != null) ds.Dispose(); }
        }

        /// <summary>
        /// Deletes the selected Lv2 row by its U key, with no confirmation step, then reselects in
        /// the same way as the Lv1 delete.
        /// </summary>
        private void btnLv2Delete_Click(object sender, EventArgs e)
        {
            try
            {
                #region 참여자 삭제
                if (DvDefLv2.CurrentRow == null)
                {
                    InformationMessage("삭제할 이름을 선택해주세요");
                    return;
                }

                string TB_NAME = DvDefCategory.CurrentRow.Cells["CategoryID"].Value.ToString();
                if ("".Equals(TB_NAME)) return;
                System.Text.StringBuilder stb = new System.Text.StringBuilder();
                stb.AppendLine(" DELETE " + TB_NAME);
                // The U value is written into the WHERE clause without quotes.
                stb.AppendLine(" WHERE [U] = " + DvDefLv2.CurrentRow.Cells["U"].Value.ToString() + " ");
                int i = DataAccess.Execute(stb.ToString(),Name, ((DimodeButton)sender).Text);
                if (Convert.ToInt32(i) == 0) throw new Exception("삭제하기가 실패하였습니다.");

                int iSelectIdx = DvDefLv2.CurrentRow.Index;
                FillLv2List(DvDefCategory.CurrentRow.Cells["CategoryID"].Value.ToString(), DvDefLv1.CurrentRow.Cells["NAME"].Value.ToString());
                // Deleting index 0 selects the new first row; deleting a later index selects the
                // row above it; an empty grid gets no selection.
                if (iSelectIdx == 0) iSelectIdx++;
                if (DvDefLv2.Rows.Count != 0) DvDefLv2.CurrentCell = DvDefLv2.Rows[iSelectIdx - 1].Cells[0];
                #endregion
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            { }
        }

        /// <summary>
        /// Closes the form from the Lv2 group, with the same designer DialogResult.Cancel as the
        /// Lv1 close button.
        /// </summary>
        private void 닫기1_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            { }
        }

        /// <summary>
        /// Each Lv2 selection change copies the selected row into the Lv2 edit boxes.
        /// </summary>
        private void DvDefLv2_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                if (DvDefLv2.CurrentRow == null) return;
                FillLv2Info(DvDefLv2.CurrentRow.Index);

            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            { }
        }
        #region 서브 프로시저 : FillLv2Info - Fill : 응용2 항목 정보
        /// <summary>
        /// Copies CODE, NAME1 and ORD1 into the text boxes and the hidden USE value into the
        /// checkbox through CheckedByStar, which matches the "*" written when the row was added.
        /// </summary>
        private void FillLv2Info(int RowIndex)
        {
            try
            {
                if (RowIndex == -2) return;

                txtLv2Code.Text = DvDefLv2.Rows[RowIndex].Cells["CODE"].Value.ToString();
                txtLv2Name.Text = DvDefLv2.Rows[RowIndex].Cells["NAME1"].Value.ToString();
                txtLv2Ord.Text = DvDefLv2.Rows[RowIndex].Cells["ORD1"].Value.ToString();
                chkLv2Use.CheckedByStar = DvDefLv2.Rows[RowIndex].Cells["USE"].Value.ToString();
            }
            finally
            { }
        }
        #endregion

        /// <summary>
        /// Empties the Lv2 boxes without changing the database or the grid selection.
        /// </summary>
        private void btnLv2Clear_Click(object sender, EventArgs e)
        {
            try
            {
                ClearLv2Info();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            { }
        }
    }
}
