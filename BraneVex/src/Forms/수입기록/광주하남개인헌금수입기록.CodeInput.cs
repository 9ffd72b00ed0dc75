using System.Windows.Forms;


namespace BraneVex.Forms.수입기록
{
    public partial class 광주하남개인헌금수입기록 : DimodeBaseSDI
    {
        #region 헤더
        /// <summary>
        /// Changing a value moves that field's spreadsheet column.
        /// </summary>
        private enum ExcelCol
        {
            /// <summary>
            /// Numbering starts at 1, matching one-based spreadsheet column indexes.
            /// </summary>
            IODATE1 = 1
            , WEEK = 2
            , CODE = 3
            , IOPERSID = 4
            , IOPERS = 5
            , PARTNER = 6
            , MONEY = 7
            , ETC = 8
        }
        #endregion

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
        /// Keeps the record as it was before 수정 in COLLECT_BACKUP (the columns the delete's backup
        /// in btnDelete_Click copies), with the table it came from and who changed it.
        /// </summary>
        private void insertBckuUpLog(string tagetTable, string u, string gubun, string gubun1, string id, string name)
        {
            string columns = "U, ID, IO, IODATE, IOWRITEDATE, IOPERSID, IOPERS, IOPERSHID, SEC1, SEC2, SEC3, SEC4, MONEY, RECEIT, IOSECTION, ETC, IODATE1, YEAR, IOSECTIONS, ORD, MONTH, "
                + "WEEKS, CODE, TYPE, inputdate, part, usrname, partner, countman, countpart, obankcode, obankaccount, ibankcode, ibankaccount, ICHEOKNOK, TOTALOFFERING, OBANKNAME, SLIP, IBANKNAME";
            IxveNix.Win.DataAccess.Execute("INSERT INTO COLLECT_BACKUP (" + columns + ", COLLECT_GUBUN, WORKMAN) SELECT " + columns + ", @GUBUN, @WORKMAN FROM " + tagetTable + " WHERE U = @U",
                new System.Data.SqlClient.SqlParameter[] { new System.Data.SqlClient.SqlParameter("@GUBUN", tagetTable), new System.Data.SqlClient.SqlParameter("@WORKMAN", BraneVex.Constants.Login.USERNAME ?? ""), new System.Data.SqlClient.SqlParameter("@U", u) },
                gubun, gubun1, id, name);
        }

        // A key typed in the code box starts the typed search.
        private void comboInputCode_KeyPress(object sender, KeyPressEventArgs e) { _blSearching = true; }

        /// <summary>
        /// The typed text lists the entry codes (no sub-codes) whose name holds it in dvCode, under
        /// the code box.
        /// </summary>
        private void comboInputCode_TextChanged(object sender, System.EventArgs e)
        {
            System.Data.DataTable codes = comboInputCode.DataSource as System.Data.DataTable;
            string typed = System.Text.RegularExpressions.Regex.Replace(comboInputCode.Text.Trim(), @"[\[\]%*']", "");
            dvCode.Visible = false;
            if (!_blSearching || codes == null || typed.Equals("")) return;
            System.Data.DataView found = new System.Data.DataView(codes, "CONVERT(HASCHILD, 'System.String') = '0' AND FULLNAME LIKE '%" + typed + "%'", "CODE", System.Data.DataViewRowState.CurrentRows);
            dvCode.DataSource = found.ToTable(false, "CODE", "FULLNAME");
            dvCode.Location = new System.Drawing.Point(comboInputCode.Left, comboInputCode.Bottom);
            dvCode.Visible = found.Count > 0;
            dvCode.BringToFront();
        }

        private void dvCode_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // The highlighted code of the typed-search list becomes the entry's code.
            if (dvCode.CurrentRow == null) return;
            _blSearching = false;
            txtCode.Text = dvCode.CurrentRow.Cells["CODE"].Value.ToString();
            txtIosection.Text = dvCode.CurrentRow.Cells["FULLNAME"].Value.ToString();
            comboInputCode.Text = txtIosection.Text;
            dvCode.Visible = false;
            txtName.Focus();
        }

        // Enter takes the highlighted code as a double-click does.
        private void dvCode_KeyDown(object sender, KeyEventArgs e) { if (e.KeyCode == Keys.Return) dvCode_CellDoubleClick(sender, null); }

        // Enter and Tab are handled in txtName_KeyDown; the box itself takes nothing from them.
        private void txtName_KeyPress(object sender, KeyPressEventArgs e) { if (e.KeyChar == '\r' || e.KeyChar == '\t') e.Handled = true; }

        // Focus goes back to the name when it is blank, otherwise on to the amount.
        private void chkPARTNER_Click(object sender, System.EventArgs e) { if (txtName.Text.Trim().Equals("")) txtName.Focus(); else txtMoney.Focus(); }

        // With the week taken from the date (_curJu), the week box is not used.
        private void chkAutoWeek_CheckedChanged(object sender, System.EventArgs e) { comboWeeks.Enabled = !chkAutoWeek.Checked; }
    }
}
