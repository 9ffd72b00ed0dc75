/*
 * Reorders a day's expense records in the Constants.Cash.CASHGUBUN table by moving a row's ORD up
 * or down by one and, when the neighbouring grid row has the same IODATE1, giving that neighbour
 * the old ORD so the two trade places. After the database updates, both button handlers reload the
 * grid, totals and budget, then reselect the moved record by its U value. GetNewOrd supplies the
 * next ORD for the selected start day, and Dispose releases the designer components.
 */
using System;
using System.Windows.Forms;
using System.Collections;
using IxveNix.Win;
using IxveNix.Win.CaldalixUtils;
using System.Data;
using System.Data.SqlClient;
using Newtonsoft.Json;
using IxveNix.Common;
using Exception = System.Exception;


namespace BraneVex.Forms.재정
{
    public partial class 동도지출기록 : DimodeBaseSDI
    {
        #region 지출 순서바꾸기 배경기능 입니다

        /// <summary>
        /// 동도 지출의 ORD를 아래로 한칸 내립니다.
        /// 사용자에게는 위로 한칸 올라가는 효과로 보입니다.
        /// 실제로 데이터를 변경합니다.
        /// </summary>
        private void btnORD_UP_Click(object sender, EventArgs e)
        {
            try
            {
                DataGridViewRow row = detail1DataGridView.CurrentRow;
                if (row == null) return;
                if (row.Index == -1) return;

                // U is the key for the record's update; the same value is used later to find the
                // row again after the reload.
                string u = row.Cells["U"].Value.ToString();
                string ord = row.Cells["ORD"].Value.GetZero().ToString();

                // Up lowers ORD by one because a smaller ORD shows higher in the list. ORD counts
                // within a day, so a row above of the same day takes this row's old ORD and the
                // two swap places.
                DataGridViewRow prev = row.Index > 0 ? detail1DataGridView.Rows[row.Index - 1] : null;
                // For example, ORD "3" becomes 2 for this row, and a same-day row above is then
                // set to 3.
                int num_ord = Convert.ToInt32(ord); num_ord--;

                ArrayList arlParam = new ArrayList();
                arlParam.Add(new System.Collections.DictionaryEntry("ORD", num_ord));

                ArrayList arlWhere = new ArrayList();
                arlWhere.Add(new System.Collections.DictionaryEntry("U", u));

                // The SQL sets ORD to the new number only on the row whose U matches.
                string strSql = SQLStringBuilder.GetUpdateClause(Constants.Cash.CASHGUBUN, arlParam, arlWhere);

                DataAccess.Execute(strSql, this.Name, "ORD업");

                // At the first row or at a day boundary, no row above shares the date, so only
                // this row's ORD changes; an ORD of 1 becomes 0 and no other row is touched.
                if (prev != null && prev.Cells["IODATE1"].Value.ToString() == row.Cells["IODATE1"].Value.ToString())
                {
                    ArrayList arlPrevParam = new ArrayList();
                    // The neighbour takes the original ord, not num_ord, which completes the swap.
                    arlPrevParam.Add(new System.Collections.DictionaryEntry("ORD", Convert.ToInt32(ord)));
                    ArrayList arlPrevWhere = new ArrayList();
                    arlPrevWhere.Add(new System.Collections.DictionaryEntry("U", prev.Cells["U"].Value.ToString()));
                    DataAccess.Execute(SQLStringBuilder.GetUpdateClause(Constants.Cash.CASHGUBUN, arlPrevParam, arlPrevWhere), this.Name, "ORD업");
                }

                int 현재행인덱스 = detail1DataGridView.CurrentRow.Index;
                // U is read here, before the refill replaces the grid rows, because after the
                // reorder the record can sit at a different index.
                string 현재보는지출의U = detail1DataGridView.CurrentRow.Cells["U"].Value.ToString();


                // The refill runs only after both updates, so the grid shows the new order.
                ReFillCashGubun();
                this.FillTotalCashGubun();
                this.FillBudget();
                _blSearching = false;
                if (detail1DataGridView.Rows.Count > 0)
                {
                    // If the U is no longer in the grid (-1), the grid keeps whatever cell the
                    // refill left current.
                    int idxrow = detail1DataGridView.ColumnContainsIndex("U", 현재보는지출의U);
                    if (!(idxrow == -1))
                        detail1DataGridView.CurrentCell = detail1DataGridView.Rows[idxrow].Cells[0];
                }
            }
            catch (Exception err)
            {
                // An update that has already run is not undone here when a later step throws; the
                // error is only shown.
                DisplayError(this.Name, err.Message, err);
            }
        }


        /// <summary>
        /// 동도 지출의 ORD를 위로 한칸 올립니다.
        /// 사용자에게 아래로 한칸 내려가는 효과로 보입니다.
        /// 실제로 데이터를 변경합니다
        /// </summary>
        private void btnORD_DOWN_Click(object sender, EventArgs e)
        {
            try
            {
                DataGridViewRow row = detail1DataGridView.CurrentRow;
                if (row == null) return;
                if (row.Index == -1) return;


                string u = row.Cells["U"].Value.ToString();
                string ord = row.Cells["ORD"].Value.GetZero().ToString();

                // Down raises ORD by one so the row shows lower. As with up, a row below of the
                // same day takes this row's old ORD so the two swap.
                DataGridViewRow next = row.Index < detail1DataGridView.Rows.Count - 1 ? detail1DataGridView.Rows[row.Index + 1] : null;
                // For example, ORD 3 becomes 4, and a same-day row below takes 3.
                int num_ord = Convert.ToInt32(ord); num_ord++;


                ArrayList arlParam = new ArrayList();

                arlParam.Add(new System.Collections.DictionaryEntry("ORD", num_ord));
                ArrayList arlWhere = new ArrayList();
                arlWhere.Add(new System.Collections.DictionaryEntry("U", u));
                string strSql = SQLStringBuilder.GetUpdateClause(Constants.Cash.CASHGUBUN, arlParam, arlWhere);
                DataAccess.Execute(strSql, this.Name, "OR0다운");
                // IsNewRow excludes the grid's blank entry row at the end, which has no record
                // behind it.
                if (next != null && !next.IsNewRow && next.Cells["IODATE1"].Value.ToString() == row.Cells["IODATE1"].Value.ToString())
                {
                    ArrayList arlNextParam = new ArrayList();
                    arlNextParam.Add(new System.Collections.DictionaryEntry("ORD", Convert.ToInt32(ord)));
                    ArrayList arlNextWhere = new ArrayList();
                    arlNextWhere.Add(new System.Collections.DictionaryEntry("U", next.Cells["U"].Value.ToString()));
                    DataAccess.Execute(SQLStringBuilder.GetUpdateClause(Constants.Cash.CASHGUBUN, arlNextParam, arlNextWhere), this.Name, "OR0다운");
                }
                int 현재행인덱스 = detail1DataGridView.CurrentRow.Index;
                string 현재보는지출의U = detail1DataGridView.CurrentRow.Cells["U"].Value.ToString();

                ReFillCashGubun();
                this.FillTotalCashGubun();
                this.FillBudget();
                _blSearching = false;
                if (detail1DataGridView.Rows.Count > 0)
                {
                    int idxrow = detail1DataGridView.ColumnContainsIndex("U", 현재보는지출의U);
                    if (!(idxrow == -1))
                        detail1DataGridView.CurrentCell = detail1DataGridView.Rows[idxrow].Cells[0];
                }




            }
            catch (Exception err)
            {
                DisplayError(this.Name, err.Message, err);
            }
        }

        /// <summary>
        /// 새로운 지출기록이 시작될 ORD가 반환됩니다
        /// </summary>
        private string GetNewOrd()
        {
            try
            {
                // The date is formatted as yyyyMMdd text and compared against iodate1 in the
                // query.
                string idx = timeIODateStart.SelectedDay.ToString("yyyyMMdd");

                // Counts only io = 2 rows of that day. If the day has ORDs 1, 2 and 5, the result
                // is 6. isnull turns an empty day's MAX into 0, which gives 1.
                string sql = string.Format("select isnull(MAX(ord),0) + 1 as ORD from {1} where io = 2 and iodate1 = '{0}' ", idx, Constants.Cash.CASHGUBUN);


                string idxvalue = "1";
                DataSet ds = DataAccess.GetDataSet(sql);
                DataTable dt = ds.Tables[0];
                // If the query returns no row at all, "1" is returned.
                if (dt.Rows.Count == 0) return idxvalue;
                idxvalue = dt.Rows[0][0].ToString();
                return idxvalue;
            }
            catch (Exception err)
            {
                this.DisplayError(this.Name, err.Message, err);
                // On failure the error is shown and an empty string is returned, so callers must
                // handle a blank ORD.
                return string.Empty;
            }
        }
        #endregion

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose, not when called from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }

}
