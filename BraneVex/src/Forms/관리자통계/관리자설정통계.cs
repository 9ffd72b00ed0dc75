/*
 * Keeps a list of saved titled query texts from the DBADJUST_CASH table and lets the user run, add
 * and edit them. Loading the form fills the list grid with the newest IODATE first, and moving the
 * grid's current row copies that row's title and memo into the edit boxes. The search button runs
 * the memo text and shows the first returned table in the result grid, which the Excel button
 * exports. The new and modify buttons save the edit boxes through one stored procedure and then
 * reload the list, so the grid, the two edit boxes and the result grid are the state all handlers
 * share.
 */
#region

using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using DataAccess = IxveNix.Win.DataAccess;

#endregion

namespace BraneVex.Forms.관리자통계
{
    public partial class 관리자설정통계 : DimodeBaseSDI
    {
        public 관리자설정통계()
        {
            InitializeComponent();
            // Permissions are applied under the form's Name once InitializeComponent has created
            // the controls.
            SetPermissions(Name);
        }

        private void 관리자설정통계_Load(object sender, EventArgs e)
        {
            try
            {
                FillDBAdjustInfo();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Builds a SELECT of the four listed columns from DBADJUST_CASH with no filter, sorted by
        /// IODATE descending, and binds the first returned table to the list grid; load and both
        /// save handlers call it.
        /// </summary>
        private void FillDBAdjustInfo()
        {
            var items = new ArrayList();
            items.AddRange(new object[]
				{
					"IODATE",
					"TITLE",
					"MEMO",
					"U"
				});
            var order = new ArrayList();
            order.Add(new DictionaryEntry("IODATE", "DESC"));
            var ds = DataAccess.GetDataSet(
                SQLStringBuilder.GetSelectClause(items, "DBADJUST_CASH", null,
                    SQLStringBuilder.AndOr.And, order));

            // With no table returned the grid keeps whatever it was bound to before.
            if (ds.Tables.Count == 0)
            {
                return;
            }
            DvDBAdjust.DataSource = ds.Tables[0];
            // U is hidden but stays in the bound table, because BtnModify_Click reads it as the
            // key of the row to update; the three widths apply to the visible IODATE, TITLE and
            // MEMO columns.
            DvDBAdjust.ColumnsInvisible(new[] {"U"});
            DvDBAdjust.ColumnsSize(new[] {100, 200, 200});
        }

        private void FillPanelInfo()
        {
            // A DBNull cell turns into an empty string here; any other exception goes to the
            // calling handler's catch.
            TxtTitle.Text = DvDBAdjust.CurrentRow.Cells["TITLE"].Value.ToString();
            Memo.Text = DvDBAdjust.CurrentRow.Cells["MEMO"].Value.ToString();
        }

        private void DvDBAdjust_CurrentCellChanged(object sender, EventArgs e)
        {
            try
            {
                // The current row can be null while the grid is empty or being rebound, and then
                // the edit boxes keep their text.
                if (DvDBAdjust.CurrentRow == null)
                {
                    return;
                }
                FillPanelInfo();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        private void BtnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // The upper-cased memo is refused if any of the seven words appears anywhere in it
                // as a substring, so a query that selects a column named UPDATED_AT is refused
                // too.
                if (Memo.Text.ToUpper().Contains("DELETE") ||
                    Memo.Text.ToUpper().Contains("UPDATE") ||
                    Memo.Text.ToUpper().Contains("ALTER") ||
                    Memo.Text.ToUpper().Contains("DROP") ||
                    Memo.Text.ToUpper().Contains("INSERT") ||
                    Memo.Text.ToUpper().Contains("COMMIT") ||
                    Memo.Text.ToUpper().Contains("ROLLBACK"))
                {
                    InformationMessage("SELECT만 하실 수 있습니다. \n 부적절한 명령어는 사용하지 마십시오.");
                    return;
                }
                // The text runs in a transaction that is rolled back, so a statement the list above
                // misses changes nothing either.
                var ds = DataAccess.GetDataSetRolledBack(Memo.Text);
                // With no table returned the result grid keeps its previous result.
                if (ds.Tables.Count == 0)
                {
                    return;
                }
                ResultView.DataSource = ds.Tables[0];
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        private void BtnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // Nothing is exported while the result grid has no rows.
                if (ResultView.Rows.Count == 0)
                {
                    return;
                }
                DimodeExcel de = new DimodeExcel();
                de.ShowExcel(ResultView);
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        private void BtnNew_Click(object sender, EventArgs e)
        {
            try
            {
                if (TxtTitle.Text.Length == 0 || Memo.Text.Length == 0)
                {
                    InformationMessage("제목과 쿼리문을 입력하세요.");
                    return;
                }
                // This compares the whole memo, ignoring case, with each word, so it matches only
                // when the memo is exactly one of them, for example "DROP" but not "drop table t".
                if (Memo.Text.ToLower().Equals("drop") ||
                    Memo.Text.ToLower().Equals("delete") ||
                    Memo.Text.ToLower().Equals("truncate"))
                {
                    InformationMessage("사용할 수 없는 구문입니다.");
                    return;
                }
                // ProcessType "I" marks an insert; @U is declared as BigInt with no value, and
                // IODATE is today's date as a yyyy-MM-dd string.
                var spParam = new[]
					{
						new SqlParameter("@ProcessType", "I"),
						new SqlParameter("@U", SqlDbType.BigInt),
						new SqlParameter("@TITLE", TxtTitle.Text),
						new SqlParameter("@MEMO", Memo.Text),
						new SqlParameter("@IODATE", DateTime.Now.ToString("yyyy-MM-dd"))
					};

                string spName = "usp_DBADJUST_CASH_Process";

                int result = DataAccess.Execute(spName, spParam, CommandType.StoredProcedure, string.Empty);
                // A zero result from Execute is reported as a failure, so the catch shows the
                // message and the list is not reloaded.
                if (result == 0)
                {
                    throw new Exception("DB처리시 문제가 발생하였습니다.");
                }
                FillDBAdjustInfo();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        private void BtnModify_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvDBAdjust.CurrentRow == null)
                {
                    InformationMessage("수정할 항목을 선택하세요.");
                    return;
                }
                if (TxtTitle.Text.Length == 0 || Memo.Text.Length == 0)
                {
                    InformationMessage("제목과 쿼리문을 입력하세요.");
                    return;
                }
                if (Memo.Text.ToLower().Equals("drop") ||
                    Memo.Text.ToLower().Equals("delete") ||
                    Memo.Text.ToLower().Equals("truncate"))
                {
                    InformationMessage("사용할 수 없는 구문입니다.");
                    return;
                }
                // Same parameters as the insert, except that ProcessType "U" marks an update and
                // @U carries the hidden key of the selected row.
                var spParam = new[]
					{
						new SqlParameter("@ProcessType", "U"),
						new SqlParameter("@U", DvDBAdjust.CurrentRow.Cells["U"].Value),
						new SqlParameter("@TITLE", TxtTitle.Text),
						new SqlParameter("@MEMO", Memo.Text),
						new SqlParameter("@IODATE", DateTime.Now.ToString("yyyy-MM-dd"))
					};

                string spName = "usp_DBADJUST_CASH_Process";

                int result = DataAccess.Execute(spName, spParam, CommandType.StoredProcedure, string.Empty);
                if (result == 0)
                {
                    throw new Exception("DB처리시 문제가 발생하였습니다.");
                }
                // The row position is saved before the reload and selected again afterwards by
                // index, not by key; setting CurrentCell raises CurrentCellChanged, which refills
                // the edit boxes from that row.
                var tempIndex = DvDBAdjust.CurrentRow.Index;
                FillDBAdjustInfo();
                DvDBAdjust.CurrentCell = DvDBAdjust.Rows[tempIndex].Cells[0];
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        private void BtnClose_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }
    }
}
