using System.Windows.Forms;
using IxveNix.Win.Controls;
using IxveNix.Win;

namespace BraneVex.Forms.수입기록
{
    public partial class 개인헌금수입기록검색 : DimodeBaseSDI
    {
        /// <summary>
        /// "화면 로드 후 입력 건수": the records saved since this screen was loaded (they carry its
        /// collect_newid).
        /// </summary>
        private void FillLoadAfterCount()
        {
            lblLoadCount.Text = System.Convert.ToString(IxveNix.Win.DataAccess.ExecuteScalar("SELECT COUNT(*) FROM " + BraneVex.Constants.Cash.CASHGUBUNEACH + " WHERE collect_newid = @NEWID",
                new System.Data.SqlClient.SqlParameter[] { new System.Data.SqlClient.SqlParameter("@NEWID", _newid) }, System.Data.CommandType.Text, ""));
        }

        /// <summary>
        /// The week of the month (WEEKS, 1-5) of a date: the Sundays of its month on or before it
        /// (0 before the first Sunday: the caller then takes the previous month's).
        /// </summary>
        private int GetMMJJ(string date)
        {
            System.DateTime day = System.DateTime.Parse(date);
            return (day.Day - (int)day.DayOfWeek + 6) / 7;
        }

        /// <summary>
        /// The typed-search list (dvCode, under the code box): the entry codes (no sub-codes)
        /// whose name holds the text; hidden for an empty text or while not searching.
        /// </summary>
        private void SetWindow1(string text)
        {
            System.Data.DataTable codes = comboInputCode.DataSource as System.Data.DataTable;
            text = System.Text.RegularExpressions.Regex.Replace(text.Trim(), @"[\[\]%*']", "");
            dvCode.Visible = false;
            if (!_blSearching || codes == null || text.Equals("")) return;
            System.Data.DataView found = new System.Data.DataView(codes, "CONVERT(HASCHILD, 'System.String') = '0' AND FULLNAME LIKE '%" + text + "%'", "CODE", System.Data.DataViewRowState.CurrentRows);
            dvCode.DataSource = found.ToTable(false, "CODE", "FULLNAME");
            dvCode.Location = new System.Drawing.Point(comboInputCode.Left, comboInputCode.Bottom);
            dvCode.Visible = found.Count > 0;
            dvCode.BringToFront();
        }

        private void comboInputCode_TextChanged(object sender, System.EventArgs e) { SetWindow1(comboInputCode.Text); }

        // A key typed in the code box starts the typed search.
        private void comboInputCode_KeyPress(object sender, KeyPressEventArgs e) { _blSearching = true; }

        /// <summary>
        /// Takes the code of a row of the typed-search list (dvCode) as the entry's code.
        /// </summary>
        private void SelectCode(int rowIndex)
        {
            _blSearching = false;
            txtCode.Text = dvCode.Rows[rowIndex].Cells["CODE"].Value.ToString();
            txtIosection.Text = dvCode.Rows[rowIndex].Cells["FULLNAME"].Value.ToString();
            comboInputCode.Text = txtIosection.Text;
        }

        private void dvCode_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (dvCode.CurrentRow == null) return;
            SelectCode(dvCode.CurrentRow.Index);
            dvCode.Visible = false;
            txtName.Focus();
        }

        // Enter takes the highlighted code as a double-click does.
        private void dvCode_KeyDown(object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Return) dvCode_CellDoubleClick(sender, null); }

        // With the week taken from the date (_curJu), the week box is not used.
        private void chkAutoWeek_CheckedChanged(object sender, System.EventArgs e) { comboWeeks.Enabled = !chkAutoWeek.Checked; }
    }
}
