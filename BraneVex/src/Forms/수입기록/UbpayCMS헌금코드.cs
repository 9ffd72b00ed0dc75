/*
 * Sends the income leaf codes of one ledger and year to the CMS server. Load fills the ledger and
 * year combos, then hooks both to FillCodes so the grid follows the current selection.
 * btnSend_Click deletes this church's CMS_CTGR_BASE rows for the ledger, then inserts one row per
 * grid row through UbpayCMS.HanaServerExecute. Only inserts reported as COMMON_EVT_WORKED are
 * counted. The borderless form is moved by dragging, using drag fields shared by the three mouse
 * handlers.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win.Structs;
using static IxveNix.Win.Constants;

namespace BraneVex.Forms.수입기록
{
    /// <summary>
    /// UBPAY CMS 헌금코드: the church's income codes of one ledger and year (leaf codes only) are
    /// sent to the CMS server's offering categories (CMS_CTGR_BASE), replacing this church's rows
    /// of that ledger. CMS_TRANS rows come back with these CTGR_CD / CTGR_NM / CTGR_JANGBU values,
    /// which Ubpay온라인헌금내역가져오기 imports by.
    /// </summary>
    public class UbpayCMS헌금코드 : Form
    {
        /// <summary>
        /// MouseDown sets this flag, MouseMove reads it, and MouseUp clears it.
        /// </summary>
        bool dragging = false;
        Point dragCursorPoint;
        Point dragFormPoint;

        private System.ComponentModel.IContainer components = null;
        private DimodePanel dimodePanel1;
        private DimodeLabel label1;
        private DimodeComboBox comboCash;
        private DimodeLabel dimodeLabel1;
        private DimodeComboBox comboYear;
        private DimodeDataGridView codeDataGridView;
        internal DimodeButton btnSend;
        private DimodeFlatButton btnClose;

        public UbpayCMS헌금코드()
        {
            InitializeComponent();
        }

        private void UbpayCMS헌금코드_Load(object sender, EventArgs e)
        {
            try
            {
                CashCode.FillCashList(ref comboCash);
                DefineLists.FillYears(ref comboYear);
                // DateTime.Now.Year is an int, so this selection only takes effect if FillYears
                // added items that compare equal to an int.
                comboYear.SelectedItem = DateTime.Now.Year;

                // The handlers are attached after the initial selections so filling the combos
                // does not trigger FillCodes. The explicit call below does the first load.
                comboCash.SelectedIndexChanged += new EventHandler(this.combo_SelectedIndexChanged);
                comboYear.SelectedIndexChanged += new EventHandler(this.combo_SelectedIndexChanged);
                FillCodes();
            }
            catch (Exception err)
            {
                // A new DimodeBaseSDI supplies DisplayError, because this form derives directly
                // from Form.
                new DimodeBaseSDI().DisplayError(this.Name, err.Message, err);
            }
        }

        private void combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                FillCodes();
            }
            catch (Exception err)
            {
                new DimodeBaseSDI().DisplayError(this.Name, err.Message, err);
            }
        }

        /// <summary>"INOUT" + the ledger's ORD, e.g. INOUT1 for 일반재정; "" with no ledger chosen.</summary>
        private string GetJangBu()
        {
            DictionaryEntryPair cash = comboCash.SelectedItem as DictionaryEntryPair;
            // A ledger key of 1 gives INOUT1. FillCodes uses the same string as the table name,
            // and btnSend_Click uses it as CTGR_JANGBU.
            return cash == null ? "" : "INOUT" + Convert.ToInt32(cash.Key);
        }

        /// <summary>The income leaf codes (IO 1, no children) of the chosen ledger and year.</summary>
        private void FillCodes()
        {
            string jangBu = GetJangBu();
            int year;
            // With no ledger chosen or a year that does not parse, the grid is cleared instead of
            // queried.
            if (jangBu.Equals("") || !int.TryParse(comboYear.Text, out year))
            {
                codeDataGridView.DataSource = null;
                return;
            }

            // jangBu and year are spliced into the SQL as text; year has already been parsed as an
            // int. The filter keeps income rows (IO = 1) of that year that have no children,
            // excluding CODE 0, ordered by code.
            DataSet ds = DataAccess.GetDataSet(" SELECT [CODE] AS CTGR_CD, LTRIM(RTRIM([SECTION])) AS CTGR_NM, '" + jangBu + "' AS CTGR_JANGBU FROM " + jangBu
                + " WHERE IO = 1 AND [YEAR] = " + year + " AND ISNULL(HASCHILD, 0) = 0 AND CODE <> 0 ORDER BY CODE ");
            codeDataGridView.DataSource = ds.Tables[0];
            // The columns exist only after binding, so the headers and width must be set after
            // DataSource is assigned.
            codeDataGridView.Columns["CTGR_CD"].HeaderText = "헌금코드";
            codeDataGridView.Columns["CTGR_NM"].HeaderText = "헌금종류";
            codeDataGridView.Columns["CTGR_NM"].Width = 250;
            codeDataGridView.Columns["CTGR_JANGBU"].HeaderText = "장부코드";
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            try
            {
                if (LanroTec.C_ENV.Equals(""))
                {
                    MessageBox.Show("교회의 고유 코드 정보를 확인해 주세요.");
                    return;
                }

                string jangBu = GetJangBu();
                // An empty grid is refused here, before the delete, so the server's existing rows
                // are not wiped with nothing to replace them.
                if (jangBu.Equals("") || codeDataGridView.Rows.Count == 0)
                {
                    MessageBox.Show("전달할 헌금코드가 없습니다.");
                    return;
                }

                if (MessageBox.Show("헌금코드를 CMS 서버로 전달하시겠습니까?", "헌금코드전달", MessageBoxButtons.YesNo, MessageBoxIcon.Information) != DialogResult.Yes)
                    return;

                // Disabling the form blocks repeated clicks while the server calls run. The
                // finally block re-enables it on every path, including the early returns below.
                this.Enabled = false;

                string conn = UbpayCMS.GetConnectionString();

                // This church's codes of this ledger are replaced by the list on the screen.
                SqlParameter[] deleteParams = {
                    new SqlParameter("@church_id", SqlDbType.NVarChar, 4000) { Value = LanroTec.C_ENV },
                    new SqlParameter("@jangbu", SqlDbType.NVarChar, 4000) { Value = jangBu } };
                // If the delete is not reported as worked, no inserts are attempted, and the
                // server keeps whatever rows it had.
                if (UbpayCMS.HanaServerExecute(conn, "DELETE FROM CMS_CTGR_BASE WHERE CHURCH_ID = @church_id AND CTGR_JANGBU = @jangbu", deleteParams, CommandType.Text) != REQUEST_EVT.COMMON_EVT_WORKED)
                {
                    MessageBox.Show("CMS 서버에 연결할 수 없습니다. 서버 연결 정보를 확인해 주세요.");
                    return;
                }

                int sent = 0;
                foreach (DataGridViewRow row in codeDataGridView.Rows)
                {
                    SqlParameter[] insertParams = {
                        new SqlParameter("@church_id", SqlDbType.NVarChar, 4000) { Value = LanroTec.C_ENV },
                        new SqlParameter("@ctgr_cd", SqlDbType.NVarChar, 4000) { Value = row.Cells["CTGR_CD"].Value.ToString() },
                        new SqlParameter("@ctgr_nm", SqlDbType.NVarChar, 4000) { Value = row.Cells["CTGR_NM"].Value.ToString() },
                        new SqlParameter("@jangbu", SqlDbType.NVarChar, 4000) { Value = jangBu } };
                    // A failed insert is neither retried nor reported on its own; it is only left
                    // out of the count. If 10 rows are sent and 2 fail, the message says 8.
                    if (UbpayCMS.HanaServerExecute(conn, "INSERT INTO CMS_CTGR_BASE (CHURCH_ID, CTGR_CD, CTGR_NM, CTGR_JANGBU) VALUES (@church_id, @ctgr_cd, @ctgr_nm, @jangbu)", insertParams, CommandType.Text) == REQUEST_EVT.COMMON_EVT_WORKED)
                        sent++;
                }

                MessageBox.Show("헌금코드 " + sent + "건을 CMS 서버로 전달하였습니다.");
            }
            catch (Exception err)
            {
                new DimodeBaseSDI().DisplayError(this.Name, err.Message, err);
            }
            finally
            {
                this.Enabled = true;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void UbpayCMS헌금코드_MouseDown(object sender, MouseEventArgs e)
        {
            dragging = true;
            dragCursorPoint = Cursor.Position;
            dragFormPoint = this.Location;
        }

        private void UbpayCMS헌금코드_MouseMove(object sender, MouseEventArgs e)
        {
            if (dragging)
            {
                // The form moves by the cursor's offset since MouseDown. If the cursor goes from
                // (100,100) to (130,90), a form at (50,60) moves to (80,50).
                Point dif = Point.Subtract(Cursor.Position, new Size(dragCursorPoint));
                Location = Point.Add(dragFormPoint, new Size(dif));
            }
        }

        private void UbpayCMS헌금코드_MouseUp(object sender, MouseEventArgs e)
        {
            dragging = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// FormBorderStyle.None removes the title bar, which is why the mouse handlers provide
        /// dragging. The grid is read-only with no new-row line, so Rows.Count equals the number of
        /// codes loaded.
        /// </summary>
        private void InitializeComponent()
        {
            this.dimodePanel1 = new DimodePanel();
            this.btnClose = new DimodeFlatButton();
            this.btnSend = new DimodeButton();
            this.codeDataGridView = new DimodeDataGridView();
            this.comboYear = new DimodeComboBox();
            this.dimodeLabel1 = new DimodeLabel();
            this.comboCash = new DimodeComboBox();
            this.label1 = new DimodeLabel();
            this.dimodePanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.codeDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // dimodePanel1
            // 
            this.dimodePanel1.BackColor = Color.White;
            this.dimodePanel1.Controls.Add(this.btnClose);
            this.dimodePanel1.Controls.Add(this.btnSend);
            this.dimodePanel1.Controls.Add(this.codeDataGridView);
            this.dimodePanel1.Controls.Add(this.comboYear);
            this.dimodePanel1.Controls.Add(this.dimodeLabel1);
            this.dimodePanel1.Controls.Add(this.comboCash);
            this.dimodePanel1.Controls.Add(this.label1);
            this.dimodePanel1.Location = new Point(12, 12);
            this.dimodePanel1.Name = "dimodePanel1";
            this.dimodePanel1.Size = new Size(572, 486);
            this.dimodePanel1.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = Color.White;
            this.btnClose.ButtonType = DimodeFlatButton.BtnType.Close;
            this.btnClose.FlatAppearance.BorderColor = Color.Gray;
            this.btnClose.FlatStyle = FlatStyle.Flat;
            this.btnClose.Font = new Font("Microsoft Sans Serif", 15.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ForeColor = Color.Gray;
            this.btnClose.Location = new Point(535, 3);
            this.btnClose.MessageBoxType = DimodeFlatButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(34, 37);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "X";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // btnSend
            // 
            this.btnSend.BackColor = Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(120)))), ((int)(((byte)(208)))));
            this.btnSend.ButtonStyle = DimodeButton.BtnStyle.Default;
            this.btnSend.ButtonType = DimodeButton.BtnType.Custom;
            this.btnSend.FlatAppearance.BorderSize = 0;
            this.btnSend.FlatStyle = FlatStyle.Flat;
            this.btnSend.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.btnSend.ForeColor = Color.White;
            this.btnSend.Location = new Point(220, 430);
            this.btnSend.MessageBoxType = DimodeButton.MsgType.None;
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new Size(132, 39);
            this.btnSend.TabIndex = 4;
            this.btnSend.Text = "헌금코드 전달";
            this.btnSend.UseVisualStyleBackColor = false;
            this.btnSend.Click += new EventHandler(this.btnSend_Click);
            // 
            // codeDataGridView
            // 
            this.codeDataGridView.AllowUserToAddRows = false;
            this.codeDataGridView.AllowUserToDeleteRows = false;
            this.codeDataGridView.Location = new Point(20, 90);
            this.codeDataGridView.Name = "codeDataGridView";
            this.codeDataGridView.ReadOnly = true;
            this.codeDataGridView.RowHeadersVisible = false;
            this.codeDataGridView.Size = new Size(532, 325);
            this.codeDataGridView.TabIndex = 3;
            // 
            // comboYear
            // 
            this.comboYear.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboYear.Font = new Font("굴림", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.comboYear.Location = new Point(380, 48);
            this.comboYear.Name = "comboYear";
            this.comboYear.Size = new Size(100, 24);
            this.comboYear.TabIndex = 2;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.BackColor = Color.Transparent;
            this.dimodeLabel1.Font = new Font("굴림", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel1.Location = new Point(320, 50);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new Size(55, 21);
            this.dimodeLabel1.Text = "년도";
            // 
            // comboCash
            // 
            this.comboCash.DropDownStyle = ComboBoxStyle.DropDownList;
            this.comboCash.Font = new Font("굴림", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.comboCash.Location = new Point(80, 48);
            this.comboCash.Name = "comboCash";
            this.comboCash.Size = new Size(200, 24);
            this.comboCash.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("굴림", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.label1.Location = new Point(20, 50);
            this.label1.Name = "label1";
            this.label1.Size = new Size(55, 21);
            this.label1.Text = "장부";
            // 
            // UbpayCMS헌금코드
            // 
            this.AutoScaleDimensions = new SizeF(7F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(54)))), ((int)(((byte)(70)))));
            this.ClientSize = new Size(596, 510);
            this.Controls.Add(this.dimodePanel1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UbpayCMS헌금코드";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "UbpayCMS헌금코드";
            this.Load += new EventHandler(this.UbpayCMS헌금코드_Load);
            this.MouseDown += new MouseEventHandler(this.UbpayCMS헌금코드_MouseDown);
            this.MouseMove += new MouseEventHandler(this.UbpayCMS헌금코드_MouseMove);
            this.MouseUp += new MouseEventHandler(this.UbpayCMS헌금코드_MouseUp);
            this.dimodePanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.codeDataGridView)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
