/*
 * A borderless, draggable menu form whose image panels open related forms and send member records
 * to a separate SQL Server database. GetConnectionString reads that server's connection settings
 * from the local database, where a database function decrypts them. HanaServerExecute and
 * HanaGetDataSet open a new connection for each call and close it in finally. person_panel_Click
 * chains these steps: it confirms, writes a history entry, deletes the church's rows on the remote
 * server, queries local members with a six-digit phone tail, then bulk-copies them. The hover
 * handlers swap panel images, and three mouse handlers share the drag fields.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Security.Cryptography;

using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using Rectangle = System.Drawing.Rectangle;
using Font = System.Drawing.Font;
using IxveNix.Win;
using IxveNix.Win.Controls;

using Newtonsoft.Json;
using System.Data.SqlClient;


namespace BraneVex.Forms.수입기록
{
    public partial class UbpayCMS : Form
    {
        /// <summary>
        /// Screen position of the cursor when the button went down; MouseMove measures the drag
        /// from this point.
        /// </summary>
        private Point dragCursorPoint;
        private Point dragFormPoint;
        /// <summary>
        /// Set only between MouseDown and MouseUp, so moving the mouse without a button held does
        /// not move the form.
        /// </summary>
        private bool dragging = false;

        public UbpayCMS()
        {
            // Builds the panels and attaches every Click, hover and mouse handler below, so none
            // of them fire until this has run.
            InitializeComponent();
        }

        private void dimodeFlatButton3_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn2_Click(object sender, EventArgs e)
        {
        }



        /// <summary>
        /// SQL Server 전용 실행
        /// </summary>
        public static int HanaServerExecute(string connection, string commandText, SqlParameter[] sqlParameters, CommandType commandType)
        {
            // Starts as success; the catch block is the only path that turns it into
            // COMMON_EVT_FAIL.
            int res = REQUEST_EVT.COMMON_EVT_WORKED;

            SqlConnection conn = null;
            SqlCommand command = null;
            try
            {
                command = new SqlCommand();
                command.CommandText = commandText;
                command.CommandType = commandType;
                // A timeout of 0 lets the command wait without limit, so long deletes are not cut
                // off.
                command.CommandTimeout = 0;
                // Null parameters are allowed, and the command then runs without any.
                if (sqlParameters != null)
                    command.Parameters.AddRange(sqlParameters);


                conn = new SqlConnection(connection);
                conn.Open();

                // The connection is attached after Open because Prepare needs an open connection;
                // variable-length parameters also need an explicit size, as in the NVarChar 4000
                // passed by person_panel_Click.
                command.Connection = conn;

                command.Prepare();

                res = command.ExecuteNonQuery();

                // Overwrites the affected-row count, so callers learn only success or failure, not
                // how many rows changed.
                res = REQUEST_EVT.COMMON_EVT_WORKED;
            }
            catch (Exception e)
            {
                // Any exception, including a failed Open, is written to the console with the
                // command text and is not rethrown.
                Console.WriteLine("Excute Command Text : " + commandText);
                Console.WriteLine(e.Message);
                res = REQUEST_EVT.COMMON_EVT_FAIL;
            }
            finally
            {
                // Runs on success and on failure; conn stays null if the exception came before it
                // was created.
                if (conn != null)
                {
                    if (conn.State == ConnectionState.Open)
                    {
                        conn.Close();
                    }
                    conn.Dispose();
                }
                if (command != null)
                    command.Dispose();
            }
            return res;
        }

        /// <summary>
        /// SQL Server용 데이터 셋 조회
        /// </summary>
        public static DataSet HanaGetDataSet(string conn, ref DataSet ds, string commandText, SqlParameter[] sqlParameters, CommandType commandType)
        {
            SqlConnection connect = null;
            SqlCommand cmd = null;
            SqlDataAdapter da = null;

            try
            {
                cmd = new SqlCommand();
                cmd.CommandText = commandText;
                cmd.CommandType = commandType;
                cmd.CommandTimeout = 0;
                if (sqlParameters != null)
                    cmd.Parameters.AddRange(sqlParameters);

                connect = new SqlConnection(conn);
                connect.Open();

                cmd.Connection = connect;

                da = new SqlDataAdapter(cmd);
                // Fill adds tables to the caller's DataSet, which is also returned, so both
                // references point to the same object.
                da.Fill(ds);

            }
            catch (Exception e)
            {
                // Errors are only printed, and ds comes back with whatever it held before,
                // possibly with no tables.
                Console.WriteLine(e.Message);
            }
            finally
            {
                if (connect != null)
                {
                    if (connect.State == ConnectionState.Open)
                        connect.Close();
                    connect.Dispose();
                }
                if (cmd != null) cmd.Dispose();
                if (da != null) da.Dispose();
            }
            return ds;
        }

        public static string GetConnectionString()
        {
            string conn = "";

            ArrayList cols = new ArrayList();
            // Each stored CMS_ENVn value is wrapped in ftnGetDecryptNData with EVNKEY, so
            // decryption runs in the local database and plain text comes back under the same
            // column name.
            cols.Add("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', CMS_ENV1) CMS_ENV1");
            cols.Add("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', CMS_ENV2) CMS_ENV2");
            cols.Add("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', CMS_ENV3) CMS_ENV3");
            cols.Add("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', CMS_ENV4) CMS_ENV4");
            
            ArrayList ORDERBY = new ArrayList();
            ArrayList CONDITION = new ArrayList();

            String commandText = SQLStringBuilder.GetSelectClause(cols, TableNames.DEFNAME, CONDITION, SQLStringBuilder.AndOr.And, ORDERBY);

            DataSet ds = DataAccess.GetDataSet(commandText);

            // Only the first row is read; an empty result throws here, which reaches the caller's
            // catch.
            string CMS_ENV1 = ds.Tables[0].Rows[0]["CMS_ENV1"].ToString();
            string CMS_ENV2 = ds.Tables[0].Rows[0]["CMS_ENV2"].ToString();
            string CMS_ENV3 = ds.Tables[0].Rows[0]["CMS_ENV3"].ToString();
            string CMS_ENV4 = ds.Tables[0].Rows[0]["CMS_ENV4"].ToString();


            // ENV1 is the server, ENV2 the database, ENV3 the user id and ENV4 the password, for
            // example server=A;uid=C;pwd=D;database=B.
            conn = "server=" + CMS_ENV1 + ";uid=" + CMS_ENV3 + ";pwd="+ CMS_ENV4 + ";database=" + CMS_ENV2;

            return conn;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void 하나은행CMS_MouseDown(object sender, MouseEventArgs e)
        {
            dragging = true;
            // Both values are in screen coordinates. Child controls take their own mouse events,
            // so only the strip of form not covered by dimodePanel1 starts a drag.
            dragCursorPoint = Cursor.Position;
            dragFormPoint = this.Location;
        }

        private void 하나은행CMS_MouseMove(object sender, MouseEventArgs e)
        {
            if (dragging)
            {
                // Example: pressed at (500,300) with the form at (100,100); the cursor moves to
                // (520,310), so dif is (20,10) and the form moves to (120,110).
                Point dif = Point.Subtract(Cursor.Position, new Size(dragCursorPoint));
                this.Location = Point.Add(dragFormPoint, new Size(dif));
            }
        }

        private void 하나은행CMS_MouseUp(object sender, MouseEventArgs e)
        {
            dragging = false;
        }

        private void top_panel2_Click(object sender, EventArgs e)
        {

        }

        private void person_panel_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                // The switch acts only when the sender's Name is person_panel; any other sender is
                // left unchanged.
                DimodePanel panel = sender as DimodePanel;
                Console.Write(panel.Name);
                switch (panel.Name)
                {
                    case "person_panel":
                        // Shows the highlighted image while the pointer is over the panel;
                        // MouseLeave puts the normal image back.
                        panel.BackgroundImage = BraneVex.Properties.Resources.ubpay_cms_person_on;
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                DimodeBaseSDI now = new DimodeBaseSDI();
                now.DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void person_panel_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                DimodePanel panel = sender as DimodePanel;
                Console.Write(panel.Name);
                switch (panel.Name)
                {
                    case "person_panel":
                        // Restores the image set in the designer, undoing MouseEnter.
                        panel.BackgroundImage = BraneVex.Properties.Resources.ubpay_cms_person;
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                DimodeBaseSDI now = new DimodeBaseSDI();
                now.DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void person_panel_Click(object sender, EventArgs e)
        {
            try
            {
                string stmt = "교적 정보를 CMS 서버로 전달하시겠습니까?";
                // Only Yes continues; No and Cancel return before anything is logged or changed.
                DialogResult dResult = MessageBox.Show(stmt, "교적전달", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Information);
                if (dResult == DialogResult.Yes)
                {


                }
                else if (dResult == DialogResult.No)
                {
                    return;
                }
                else if (dResult == DialogResult.Cancel)
                {
                    return;
                }

                // C_ENV is the church_id used both for the remote delete and for every uploaded
                // row, so an empty value stops here.
                if (LanroTec.C_ENV.Equals(""))
                {
                    MessageBox.Show("교회의 고유 코드 정보를 확인해 주세요.");
                    return;
                }

                ArrayList DICT_ORDER = new ArrayList();
                DICT_ORDER.Add(new DictionaryEntry("-1", "없음"));

                string current_date = DimodeDate.GetServerYearMonthDay10();
                string current_time = DimodeDate.GetCurrentDateTimeType5();

                // The history entry is written before any remote change. Its text is the prompt
                // without its closing question phrase, leaving "교적 정보를 CMS 서버로 전달 ".
                DataAccess.WriteHistoryCash(stmt.Replace("하시겠습니까?", ""),
                    this.Name,
                    "전달",
                    Constants.Login.USERID,
                    Constants.Login.USERPID,
                    Constants.Login.USERNAME,
                    DICT_ORDER,
                    current_date,
                    current_time);


                // Blocks further clicks during the transfer. The finally block enables the form
                // again on every exit, including the early return after a failed delete.
                this.Enabled = false;   

                StringBuilder sb = new StringBuilder();
                // The church's existing rows are removed first, so the bulk copy replaces them
                // instead of adding to them; if the delete fails, nothing is copied.
                sb.AppendLine(" delete from CMS_PERSON_BASE where church_id = @church_id");
                SqlParameter[] deleteParams = { new SqlParameter("@church_id", SqlDbType.NVarChar, 4000) { Value = LanroTec.C_ENV } };

                int res = HanaServerExecute(GetConnectionString(), sb.ToString(), deleteParams, CommandType.Text);
                if (res == REQUEST_EVT.COMMON_EVT_FAIL)
                {
                    MessageBox.Show("CMS 서버의 기존 교적 정보를 삭제하지 못했습니다.");
                    return;
                }

                // Processes pending window messages between the remote delete and the local query.
                Application.DoEvents();

                String USEENCYPTOPT = LanroTec.USEENCYPTOPT;
                // When the option is empty or ALL, the phone number is decrypted from handphoneenc
                // inside the query; with PART, the plain HANDPHONE column is read.
                if (USEENCYPTOPT.Equals("") || USEENCYPTOPT.Equals("ALL"))
                {
                    sb = new StringBuilder();

                    // cellphone is the last six characters after removing hyphens, e.g.
                    // 010-1234-5678 becomes 01012345678, then 345678. The WHERE clause keeps rows
                    // with a name and a full six-character tail, and GROUP BY merges duplicate id,
                    // name and tail rows.
                    sb.AppendLine("  select id, name, right(replace(dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', handphoneenc), '-', ''), 6) cellphone from p ");
                    sb.AppendLine("  where len(name) > 0 and len(right(replace(dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', handphoneenc), '-', ''), 6) ) > 5 ");
                    sb.AppendLine("  AND FREE12 = '하렉스'");
                    sb.AppendLine("  group by id, name, right(replace(dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', handphoneenc), '-', ''), 6) ");
                }
                else if (USEENCYPTOPT.Equals("PART"))
                {
                    sb = new StringBuilder();

                    sb.AppendLine("  select id, name, right(replace(HANDPHONE, '-', ''), 6) cellphone from p ");
                    sb.AppendLine("  where len(name) > 0 and len(right(replace(HANDPHONE, '-', ''), 6) ) > 5 ");
                    sb.AppendLine("  AND FREE12 = '하렉스'");
                    sb.AppendLine("  group by id, name, right(replace(HANDPHONE, '-', ''), 6) ");
                }										


                DataTable P = IxveNix.Win.DataAccess.GetDataSet(sb.ToString()).Tables[0];
                DataTable dt = new DataTable();
                dt.Columns.Add("PERSON_ID", typeof(string));
                dt.Columns.Add("PERSON_NM", typeof(string));
                dt.Columns.Add("TEL_NO", typeof(string));
                dt.Columns.Add("CHURCH_ID", typeof(string));


                // Null columns give empty strings through ToString, so rows missing a name or
                // phone tail are skipped here as well.
                foreach (DataRow dr in P.Rows)
                {
                    string name = dr["name"].ToString();
                    string cellphone = dr["cellphone"].ToString();

                    if (!name.Equals("") && !cellphone.Equals(""))
                    {
                        DataRow dr2 = dt.NewRow();
                        dr2["PERSON_NM"] = dr["name"].ToString();
                        dr2["TEL_NO"] = dr["cellphone"].ToString();
                        dr2["PERSON_ID"] = dr["id"].ToString();
                        // Every uploaded row is tagged with the same church code that the delete
                        // used.
                        dr2["CHURCH_ID"] = LanroTec.C_ENV; 
                        dt.Rows.Add(dr2);
                    }

                }

                string destinTable = "CMS_PERSON_BASE";
                // Opens its own connection, reading the connection settings from the local
                // database a second time.
                using (SqlConnection destinationConnection = new SqlConnection(GetConnectionString()))
                {
                    SqlBulkCopy bulkCopy = new SqlBulkCopy(destinationConnection);
                    destinationConnection.Open();
                    bulkCopy.DestinationTableName = destinTable;

                    // Columns are mapped by name, so the destination table must have all four
                    // columns, but the order of the DataTable columns does not matter.
                    bulkCopy.ColumnMappings.Add("PERSON_ID", "PERSON_ID");
                    bulkCopy.ColumnMappings.Add("PERSON_NM", "PERSON_NM");
                    bulkCopy.ColumnMappings.Add("TEL_NO", "TEL_NO");
                    bulkCopy.ColumnMappings.Add("CHURCH_ID", "CHURCH_ID");


                    // Sends all collected rows in one operation. If it throws, the remote delete
                    // has already run, and the catch shows the error.
                    bulkCopy.WriteToServer(dt);
                    destinationConnection.Close();
                }

                MessageBox.Show("CMS 서버로 정보 전달 완료하였습니다. !");

            }
            catch (Exception ex)
            {
                // Any exception in the transfer is shown with this form's name, and then finally
                // enables the form again.
                DimodeBaseSDI DimodeBase = new DimodeBaseSDI();
                DimodeBase.DisplayError(this.Name, ex.Message, ex);
            }
            finally {
                this.Enabled = true;
            }
        }

        private void online_panel_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                DimodePanel panel = sender as DimodePanel;
                Console.Write(panel.Name);
                switch (panel.Name)
                {
                    case "online_panel":
                        panel.BackgroundImage = BraneVex.Properties.Resources.ubpay_cms_online_on;
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                DimodeBaseSDI now = new DimodeBaseSDI();
                now.DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void online_panel_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                DimodePanel panel = sender as DimodePanel;
                Console.Write(panel.Name);
                switch (panel.Name)
                {
                    case "online_panel":
                        panel.BackgroundImage = BraneVex.Properties.Resources.ubpay_cms_online;
                        break;
                    default:
                        break;
                }
            }
            catch (Exception ex)
            {
                DimodeBaseSDI now = new DimodeBaseSDI();
                now.DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void online_panel_Click(object sender, EventArgs e)
        {
            // Opens without blocking, then makes the dialog a child of the form that contains this
            // one.
            Ubpay온라인헌금내역가져오기 dialog = new Ubpay온라인헌금내역가져오기();
            dialog.Show();
            dialog.MdiParent = this.ParentForm;
        }

        private void person_panel_Paint(object sender, PaintEventArgs e)
        {

        }

        private void online_panel_Paint(object sender, PaintEventArgs e)
        {

        }

        private void db_panel_Click(object sender, EventArgs e)
        {
            // Opens modally, so this menu waits until the server-connection form closes.
            UbpayCMS서버연결  form = new UbpayCMS서버연결();
            form.ShowDialog();
        }

        private void dimodePanel4_Click(object sender, EventArgs e)
        {
            MessageBox.Show("준비중입니다.");
        }

        private void code_panel_Click(object sender, EventArgs e)
        {
            // Modal as well; control returns here only after the code form is closed.
            UbpayCMS헌금코드 form = new UbpayCMS헌금코드();
            form.ShowDialog();
        }
    }
}
