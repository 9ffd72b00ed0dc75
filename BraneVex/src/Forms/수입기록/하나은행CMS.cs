/*
 * Shows a borderless window with two image panels: one pushes person rows (id, name, last six
 * phone characters) to a CMS SQL Server, and the other opens a second form. The CMS server's
 * address, database and login come from encrypted columns of a local settings table.
 * GetConnectionString reads them again on every call, so each server step reconnects with freshly
 * read settings. Pushing rows follows a fixed order: empty a server table, read and filter person
 * rows locally, bulk-copy them up, then (for the panel path) insert new and update changed rows of
 * the target from staging. Three drag fields shared by the mouse handlers let the window be moved
 * without a title bar.
 */
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Security.AccessControl;
using System.Text;
using System.Windows.Forms;

namespace BraneVex.Forms.수입기록
{
    /// <summary>
    /// A designer-backed Form whose server work runs synchronously on the UI thread inside click
    /// handlers. Application.DoEvents calls between steps let the window repaint.
    /// </summary>
    public class 하나은행CMS : Form
    {
        public 하나은행CMS()
        {
            InitializeComponent();
        }

        private void dimodeFlatButton3_Click(object sender, EventArgs e)
        {
            this.Close();
        }


        #region 드래그

        /// <summary>
        /// Screen position of the cursor when the mouse button went down; MouseMove measures the
        /// drag distance from it.
        /// </summary>
        private Point dragCursorPoint;
        /// <summary>
        /// Form location at mouse-down; the new location is this point plus the cursor's offset
        /// since then.
        /// </summary>
        private Point dragFormPoint;
        /// <summary>
        /// True only between MouseDown and MouseUp, so MouseMove ignores moves while no button is
        /// held.
        /// </summary>
        private bool dragging = false;
        #endregion


        /// <summary>
        /// Full reload of HCMS_RLGN_USR_BASE on the CMS server: empties it, then bulk-copies the
        /// current person rows straight into it, with no staging table and no comparison to
        /// existing rows.
        /// </summary>
        private void btn2_Click(object sender, EventArgs e)
        {


            try
            {


                // 서버로 교역자정보보낼때 구성원정보보낼때 등

                StringBuilder sb = new StringBuilder();
                // TRUNCATE removes every row, so after the bulk copy the table holds only this
                // run's rows.
                sb.AppendLine(" truncate table HCMS_RLGN_USR_BASE ");

                // HanaServerExecute reports failure by returning -1 instead of throwing, so this
                // step never lands in the catch below.
                int before = HanaServerExecute(GetConnectionString(), sb.ToString(), null, CommandType.Text);

                // Processes pending window messages so the form can repaint between server round
                // trips.
                System.Windows.Forms.Application.DoEvents();


                // The encryption option picks the phone source. Empty or "ALL" decrypts
                // handphoneenc with ftnGetDecryptNData, and "PART" reads the plain HANDPHONE
                // column.
                string useency = LanroTec.USEENCYPTOPT;

                if (useency.Equals("") || useency.Equals("ALL"))
                {

                    sb = new StringBuilder();

                    // Keeps the last six characters of the dash-stripped number. The where clause
                    // requires that tail to be longer than 5, so shorter numbers drop out, and
                    // group by folds duplicate id/name/tail rows into one. Example: 12-3456-7890
                    // becomes 1234567890, tail 567890.
                    sb.AppendLine("  select id, name, right(replace(dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', handphoneenc), '-', ''), 6) cellphone from p ");
                    sb.AppendLine("  where len(name) > 0 and len(right(replace(dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', handphoneenc), '-', ''), 6) ) > 5 ");
                    sb.AppendLine("  group by id, name, right(replace(dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', handphoneenc), '-', ''), 6) ");
                }
                else if (useency.Equals("PART"))
                {
                    sb = new StringBuilder();

                    // Same shape as the decrypting query, reading the unencrypted column.
                    sb.AppendLine("  select id, name, right(replace(HANDPHONE, '-', ''), 6) cellphone from p ");
                    sb.AppendLine("  where len(name) > 0 and len(right(replace(HANDPHONE, '-', ''), 6) ) > 5 ");
                    sb.AppendLine("  group by id, name, right(replace(HANDPHONE, '-', ''), 6) ");
                }





                // Tables[0] is the only result set of the query built above.
                System.Data.DataTable dt = DataAccess.GetDataSet(sb.ToString()).Tables[0];


                // In-memory table whose column names are the sources named by the bulk-copy
                // mappings below.
                DataTable nextMonthDataTable = new DataTable();

                nextMonthDataTable.Columns.Add("name", typeof(string));
                nextMonthDataTable.Columns.Add("cellphone", typeof(string));
                nextMonthDataTable.Columns.Add("id", typeof(string));


                foreach (DataRow dr in dt.Rows)
                {
                    string ss = dr["name"].ToString() + dr["cellphone"].ToString();


                    // Skips rows whose name plus six-character tail exceeds 20 characters: a
                    // 3-character name gives 9 and is kept, a 15-character name gives 21 and is
                    // dropped.
                    if (ss.Length > 20) continue;


                    nextMonthDataTable.Rows.Add(new object[] { dr["name"].ToString(), dr["cellphone"].ToString(), dr["id"].ToString() });
                }


                string tableName = "HCMS_RLGN_USR_BASE"; ;


                // GetConnectionString queries the settings table again here.
                using (SqlConnection connection = new SqlConnection(GetConnectionString()))
                {
                    SqlBulkCopy bulkCopy = new SqlBulkCopy(connection);
                    connection.Open();
                    bulkCopy.DestinationTableName = tableName;

                    // Maps in-memory columns to server column names; without explicit mappings
                    // SqlBulkCopy would match columns by position.
                    bulkCopy.ColumnMappings.Add("name", "CRYP_BLNG_CUST_NM");
                    bulkCopy.ColumnMappings.Add("cellphone", "CRYP_MVBL_TEL_NO");
                    bulkCopy.ColumnMappings.Add("id", "BLNG_CUST_NO");


                    // Sends every row of the in-memory table in one bulk operation.
                    bulkCopy.WriteToServer(nextMonthDataTable);
                    connection.Close();
                }
            }
            catch (System.Exception ee)
            {
                // Errors from the local query or the bulk copy are shown with the form's name as
                // their source.
                new DimodeBaseSDI().DisplayError(this.Name, ee.Message, ee);
            }
        }







        /// <summary>
        /// Runs one non-query command and returns 1 on success or -1 on any exception. The
        /// exception's message and the command text are written to the console and not rethrown.
        /// </summary>
        public static int HanaServerExecute(string connection, string commandText, System.Data.SqlClient.SqlParameter[] sqlParameters, CommandType commandType)
        {


            int iResult = 1;
            SqlConnection sqlConn = null;
            SqlCommand sqlCmd = null;

            try
            {
                sqlCmd = new SqlCommand();
                sqlCmd.CommandText = commandText;
                sqlCmd.CommandType = commandType;
                // Zero means no command timeout, so a long statement waits indefinitely.
                sqlCmd.CommandTimeout = 0;
                sqlConn = new SqlConnection(connection);
                sqlConn.Open();

                sqlCmd.Connection = sqlConn;
                sqlCmd.Prepare();
                iResult = sqlCmd.ExecuteNonQuery();

                // Replaces the affected-row count with 1. ExecuteNonQuery returns -1 for
                // statements such as TRUNCATE, which would otherwise look like the failure value.
                iResult = 1;


            }
            catch (Exception exc)
            {
                System.Console.WriteLine("Excute Command Text : " + commandText);
                System.Console.WriteLine(exc.Message);
                iResult = -1;
            }
            finally
            {
                // Runs whether or not the command failed; the state check skips Close when Open
                // itself threw.
                if (sqlConn != null)
                {
                    if (sqlConn.State == ConnectionState.Open)
                    {
                        sqlConn.Close();
                    }

                    sqlConn.Dispose();
                }

                if (sqlCmd != null) sqlCmd.Dispose();
            }
            return iResult;
        }

        /// <summary>
        /// Fills the caller's DataSet from a query and returns that same instance. On an exception
        /// the message goes to the console and ds comes back holding whatever was filled before the
        /// failure, possibly nothing.
        /// </summary>
        public static DataSet HanaGetDataSet(string conn, ref DataSet ds, string commandText, System.Data.SqlClient.SqlParameter[] sqlParameters, CommandType commandType)
        {


            SqlConnection sqlConn = null;
            SqlCommand sqlCmd = null;
            SqlDataAdapter sqlAdp = null;

            try
            {
                sqlCmd = new SqlCommand();
                sqlCmd.CommandText = commandText;
                sqlCmd.CommandType = commandType;
                sqlCmd.CommandTimeout = 0;

                sqlConn = new SqlConnection(conn);
                sqlConn.Open();

                sqlCmd.Connection = sqlConn;

                sqlAdp = new SqlDataAdapter(sqlCmd);

                // The connection is already open here, and finally closes it after Fill.
                sqlAdp.Fill(ds);
            }
            catch (Exception exc)
            {
                System.Console.WriteLine(exc.Message);
            }
            finally
            {

                if (sqlConn != null)
                {
                    if (sqlConn.State == ConnectionState.Open) sqlConn.Close();

                    sqlConn.Dispose();
                }

                if (sqlCmd != null) sqlCmd.Dispose();
                if (sqlAdp != null) sqlAdp.Dispose();
            }
            return ds;
        }

        /// <summary>
        /// Builds a SQL Server connection string from the first row of the table named by
        /// TableNames.DEFNAME, decrypting four stored columns with ftnGetDecryptNData and
        /// Constants.EVNKEY. An empty table makes Rows[0] throw, which reaches the calling click
        /// handler's catch.
        /// </summary>
        public static string GetConnectionString()
        {
            string connection = "";

            ArrayList al = new ArrayList();
            // Each entry is a select-list expression aliased back to its column name, so the
            // result columns keep the names CMS_ENV1 to CMS_ENV4 read below.
            al.Add("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', CMS_ENV1) CMS_ENV1");
            al.Add("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', CMS_ENV2) CMS_ENV2");
            al.Add("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', CMS_ENV3) CMS_ENV3");
            al.Add("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', CMS_ENV4) CMS_ENV4");

            ArrayList alWhere = new ArrayList();
            ArrayList wherefield = new ArrayList();


            // Both where lists are empty, so the statement selects every row and only the first is
            // used.
            string sql = SQLStringBuilder.GetSelectClause(al, IxveNix.Win.Constants.TableNames.DEFNAME, wherefield, SQLStringBuilder.AndOr.And, alWhere);


            DataSet ds = DataAccess.GetDataSet(sql);

            string systemname = ds.Tables[0].Rows[0]["CMS_ENV1"].ToString();
            string database = ds.Tables[0].Rows[0]["CMS_ENV2"].ToString();
            string userid = ds.Tables[0].Rows[0]["CMS_ENV3"].ToString();
            string password = ds.Tables[0].Rows[0]["CMS_ENV4"].ToString();
            // ENV1 becomes server, ENV2 database, ENV3 uid and ENV4 pwd, concatenated as read:
            // values S, D, U, P give server=S;uid=U;pwd=P;database=D.
            connection = "server=" + systemname + ";uid=" + userid + ";pwd=" + password + ";database=" + database;

            return connection;
        }

        /// <summary>
        /// Opens 하나은행CMS서버연결 modally, the same form top_panel2_Click opens.
        /// </summary>
        private void btn1_Click(object sender, EventArgs e)
        {
            하나은행CMS서버연결 frmDlg = new 하나은행CMS서버연결();
            frmDlg.ShowDialog();
        }


        private void btnClose_Click(object sender, EventArgs e)
        {

            this.Close();
        }

        /// <summary>
        /// Drags start only from the form's own surface. dimodePanel1 covers (12,24) to (996,717)
        /// of the 1008×729 client area, so only the 12-pixel side and bottom margins and the
        /// 24-pixel top strip receive these events.
        /// </summary>
        private void 하나은행CMS_MouseDown(object sender, MouseEventArgs e)
        {
            dragging = true;
            dragCursorPoint = Cursor.Position;
            dragFormPoint = this.Location;
        }

        private void 하나은행CMS_MouseMove(object sender, MouseEventArgs e)
        {
            if (dragging)
            {
                // Adds the cursor's offset since mouse-down to the starting location. Form at
                // (100,100), pressed at (500,300), cursor now at (520,310): offset is (20,10) and
                // the new location (120,110).
                Point dif = Point.Subtract(Cursor.Position,
                    new Size(dragCursorPoint));
                this.Location = Point.Add(dragFormPoint, new Size(dif));
            }
        }

        /// <summary>
        /// Shows the form without blocking and makes this form its owner, so it stays above this
        /// one.
        /// </summary>
        private void btn3_Click(object sender, EventArgs e)
        {
            하나은행온라인헌금내역가져오기 frmDlg = new 하나은행온라인헌금내역가져오기();
            frmDlg.Show();
            frmDlg.Owner = this;
        }

        private void 하나은행CMS_MouseUp(object sender, MouseEventArgs e)
        {
            dragging = false;
        }

        private void top_panel2_Click(object sender, EventArgs e)
        {
            하나은행CMS서버연결 frmDlg = new 하나은행CMS서버연결();
            frmDlg.ShowDialog();
        }

        /// <summary>
        /// Shows the highlighted image while the pointer is over the panel. The switch on Name lets
        /// one handler serve several panels; only person_panel is matched.
        /// </summary>
        private void person_panel_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                // If sender is not a DimodePanel, as yields null and dp.Name throws; the catch
                // shows it as an error.
                DimodePanel dp = sender as DimodePanel;
                Console.Write(dp.Name);
                switch (dp.Name)
                {
                    case "person_panel":
                        dp.BackgroundImage = BraneVex.Properties.Resources.hana_cms_person_on;
                        break;
                    default:
                        break;
                }
            }
            catch (System.Exception ee)
            {
                new DimodeBaseSDI().DisplayError(this.Name, ee.Message, ee);
            }
        }

        /// <summary>
        /// Restores the normal image when the pointer leaves, undoing MouseEnter.
        /// </summary>
        private void person_panel_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                DimodePanel dp = sender as DimodePanel;
                Console.Write(dp.Name);
                switch (dp.Name)
                {
                    case "person_panel":
                        dp.BackgroundImage = BraneVex.Properties.Resources.hana_cms_person;
                        break;
                    default:
                        break;
                }
            }
            catch (System.Exception ee)
            {
                new DimodeBaseSDI().DisplayError(this.Name, ee.Message, ee);
            }
        }

        /// <summary>
        /// Pushes person rows incrementally. After the option check and a Yes answer it logs the
        /// action, reloads the DIMODEP staging table on the CMS server, then inserts new and
        /// updates changed rows of HCMS_RLGN_USR_BASE from it. No rows are deleted from the target,
        /// so persons absent from local data keep their server rows.
        /// </summary>
        private void person_panel_Click(object sender, EventArgs e)
        {
            try
            {

                // Continues only when Constants.Church.TCMSB_SYNC_P is exactly "Y"; any other
                // value shows a notice and stops before anything is written.
                if (!IxveNix.Win.Constants.Church.TCMSB_SYNC_P.Equals("Y"))
                {

                    MessageBox.Show("하나은행 CMS 시스템과 교적 정보 연동하지 않음 옵션을 사용하고 있습니다.");
                    return;
                }


                // The question text doubles as the history entry once Replace strips 하시겠습니까? from
                // it.
                string mess = @"교적 정보를 CMS 서버로 전달하시겠습니까?";


                DialogResult result5 = MessageBox.Show(mess, "교적전달",
                                            MessageBoxButtons.YesNoCancel,
                                            MessageBoxIcon.Asterisk);

                // Only Yes falls through; No and Cancel both return, and closing the box with
                // Escape yields Cancel.
                if (result5 == DialogResult.Yes)
                {
                }
                else if (result5 == DialogResult.No)
                {
                    return;
                }
                else if (result5 == DialogResult.Cancel)
                {
                    return;
                }



                ArrayList fields = new ArrayList();

                // Single placeholder entry passed as the field list of the history record.
                fields.Add(new DictionaryEntry("-1", "없음"));

                string yearmonthday10 = IxveNix.Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10();
                string timeType5 = IxveNix.Win.DimodeUtils.DimodeDate.GetCurrentDateTimeType5();

                // Written before any server work, so the history entry exists even if later steps
                // fail.
                DataAccess.WriteHistoryCash(mess.Replace("하시겠습니까?", ""), this.Name, "전달", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, fields, yearmonthday10, timeType5);


                // Disables the form for the whole run so it cannot be clicked again midway;
                // finally re-enables it on every path after this point.
                this.Enabled = false;


                StringBuilder sb = new StringBuilder();

                // Empties staging so the insert and update below compare only against this run's
                // rows.
                sb.AppendLine(" truncate table DIMODEP ");

                int before = HanaServerExecute(GetConnectionString(), sb.ToString(), null, CommandType.Text);

                System.Windows.Forms.Application.DoEvents();


                string useency = LanroTec.USEENCYPTOPT;

                if (useency.Equals("") || useency.Equals("ALL"))
                {

                    sb = new StringBuilder();

                    sb.AppendLine("  select id, name, right(replace(dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', handphoneenc), '-', ''), 6) cellphone from p ");
                    sb.AppendLine("  where len(name) > 0 and len(right(replace(dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', handphoneenc), '-', ''), 6) ) > 5 ");
                    sb.AppendLine("  group by id, name, right(replace(dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', handphoneenc), '-', ''), 6) ");
                }
                else if (useency.Equals("PART"))
                {
                    sb = new StringBuilder();

                    sb.AppendLine("  select id, name, right(replace(HANDPHONE, '-', ''), 6) cellphone from p ");
                    sb.AppendLine("  where len(name) > 0 and len(right(replace(HANDPHONE, '-', ''), 6) ) > 5 ");
                    sb.AppendLine("  group by id, name, right(replace(HANDPHONE, '-', ''), 6) ");
                }





                System.Data.DataTable dt = DataAccess.GetDataSet(sb.ToString()).Tables[0];


                DataTable nextMonthDataTable = new DataTable();

                nextMonthDataTable.Columns.Add("name", typeof(string));
                nextMonthDataTable.Columns.Add("cellphone", typeof(string));
                nextMonthDataTable.Columns.Add("namecellphone", typeof(string));
                nextMonthDataTable.Columns.Add("id", typeof(string));
                nextMonthDataTable.Columns.Add("CRYP_BIRTH_DT", typeof(string));
                bool isnum = false;
                foreach (DataRow dr in dt.Rows)
                {
                    // A row is staged only if Code.IsNumber accepts its tail and name plus tail
                    // stays within 20 characters.
                    isnum = Code.IsNumber(dr["cellphone"].ToString());

                    string ss = dr["name"].ToString() + dr["cellphone"].ToString();


                    if (isnum && ss.Length <= 20)
                    {

                        DataRow drNew = nextMonthDataTable.NewRow();
                        drNew["name"] = dr["name"].ToString();
                        drNew["cellphone"] = dr["cellphone"].ToString();
                        // Joins phone tail, a literal "0" and the name: tail 567890 and name AB
                        // give 5678900AB. This value goes to RMRK, which the update below compares
                        // to detect a changed name or number.
                        drNew["namecellphone"] = dr["cellphone"].ToString() + "0" + dr["name"].ToString();
                        drNew["id"] = dr["id"].ToString();
                        // Birth date is not taken from person data; every staged row gets 000000.
                        drNew["CRYP_BIRTH_DT"] = "000000";

                        nextMonthDataTable.Rows.Add(drNew);
                    }
                }


                string tableName = "DIMODEP"; ;


                // Bulk copy into staging, which also routes namecellphone to RMRK and the fixed
                // birth date to CRYP_BIRTH_DT.
                using (SqlConnection connection = new SqlConnection(GetConnectionString()))
                {
                    SqlBulkCopy bulkCopy = new SqlBulkCopy(connection);
                    connection.Open();
                    bulkCopy.DestinationTableName = tableName;

                    bulkCopy.ColumnMappings.Add("name", "CRYP_BLNG_CUST_NM");
                    bulkCopy.ColumnMappings.Add("cellphone", "CRYP_MVBL_TEL_NO");
                    bulkCopy.ColumnMappings.Add("id", "BLNG_CUST_NO");
                    bulkCopy.ColumnMappings.Add("namecellphone", "RMRK");
                    bulkCopy.ColumnMappings.Add("CRYP_BIRTH_DT", "CRYP_BIRTH_DT");

                    bulkCopy.WriteToServer(nextMonthDataTable);
                    connection.Close();
                }



                string yearnowmake = IxveNix.Win.DimodeUtils.DimodeDate.GetServerYearMonthDay10();


                // Both statements run on this one connection in sequence, with no transaction
                // around them.
                using (SqlConnection connection = new SqlConnection(GetConnectionString()))
                {
                    connection.Open();

                    SqlCommand comm = new SqlCommand();
                    comm.Connection = connection;




                    StringBuilder sbsql = new StringBuilder();




                    sbsql.AppendLine("insert into HCMS_RLGN_USR_BASE(BLNG_CUST_NO, CRYP_BLNG_CUST_NM, CRYP_MVBL_TEL_NO, CRYP_BIRTH_DT, RMRK, reg_date) ");

                    sbsql.AppendLine("select BLNG_CUST_NO, CRYP_BLNG_CUST_NM, CRYP_MVBL_TEL_NO, CRYP_BIRTH_DT, RMRK, GETDATE() from DIMODEP ");
                    // Inserts only customer numbers not yet in the target, stamping reg_date with
                    // the server's time; numbers already present are left to the update.
                    sbsql.AppendLine("where BLNG_CUST_NO not in (select BLNG_CUST_NO from  HCMS_RLGN_USR_BASE )  ");


                    comm.CommandText = sbsql.ToString();
                    comm.ExecuteNonQuery();



                    sbsql = new StringBuilder();



                    // Updates matched rows only where RMRK differs, treating NULL as empty on both
                    // sides. Rows just inserted already carry the staged RMRK and are skipped.
                    sbsql.AppendLine("UPDATE HCMS_RLGN_USR_BASE SET  ");
                    sbsql.AppendLine("HCMS_RLGN_USR_BASE.CRYP_BLNG_CUST_NM = DIMODEP.CRYP_BLNG_CUST_NM  ");
                    sbsql.AppendLine(", HCMS_RLGN_USR_BASE.CRYP_MVBL_TEL_NO = DIMODEP.CRYP_MVBL_TEL_NO  ");
                    sbsql.AppendLine(", HCMS_RLGN_USR_BASE.CRYP_BIRTH_DT = DIMODEP.CRYP_BIRTH_DT  ");
                    sbsql.AppendLine(", HCMS_RLGN_USR_BASE.RMRK = DIMODEP.RMRK  ");
                    sbsql.AppendLine(", HCMS_RLGN_USR_BASE.reg_date = GETDATE()  ");
                    sbsql.AppendLine("from HCMS_RLGN_USR_BASE inner join DIMODEP  ");
                    sbsql.AppendLine("on HCMS_RLGN_USR_BASE.BLNG_CUST_NO = DIMODEP.BLNG_CUST_NO  ");
                    sbsql.AppendLine("where isnull(HCMS_RLGN_USR_BASE.RMRK, '') <> isnull(DIMODEP.RMRK, '')  ");



                    comm.CommandText = sbsql.ToString();
                    comm.ExecuteNonQuery();


                    connection.Close();
                }

                // Reached only if every step above finished without an exception.
                MessageBox.Show("CMS 서버로 정보 전달 완료하였습니다. !");

            }
            catch (System.Exception ee)
            {
                new DimodeBaseSDI().DisplayError(this.Name, ee.Message, ee);
            }
            finally
            {
                // Re-enabled on success and on error alike.
                this.Enabled = true;
            }
        }

        /// <summary>
        /// Same image swap as the person panel handlers, for online_panel.
        /// </summary>
        private void online_panel_MouseEnter(object sender, EventArgs e)
        {
            try
            {
                DimodePanel dp = sender as DimodePanel;
                Console.Write(dp.Name);
                switch (dp.Name)
                {
                    case "online_panel":
                        dp.BackgroundImage = BraneVex.Properties.Resources.hana_cms_online_on;
                        break;

                    default:
                        break;
                }
            }
            catch (System.Exception ee)
            {
                new DimodeBaseSDI().DisplayError(this.Name, ee.Message, ee);
            }
        }

        private void online_panel_MouseLeave(object sender, EventArgs e)
        {
            try
            {
                DimodePanel dp = sender as DimodePanel;
                Console.Write(dp.Name);
                switch (dp.Name)
                {
                    case "online_panel":
                        dp.BackgroundImage = BraneVex.Properties.Resources.hana_cms_online;
                        break;

                    default:
                        break;
                }
            }
            catch (System.Exception ee)
            {
                new DimodeBaseSDI().DisplayError(this.Name, ee.Message, ee);
            }
        }

        /// <summary>
        /// Opens the form without blocking and sets its MdiParent to the form hosting this one.
        /// </summary>
        private void online_panel_Click(object sender, EventArgs e)
        {
            하나은행온라인헌금내역가져오기 frmDlg = new 하나은행온라인헌금내역가져오기();
            frmDlg.Show();
            frmDlg.MdiParent = this.ParentForm;
        }

        /// <summary>
        /// Calls Constants.Church.SetChruchInfoCms with Constants.CMSKEY as the form loads, before
        /// any panel can be clicked.
        /// </summary>
        private void 하나은행CMS_Load(object sender, EventArgs e)
        {
            IxveNix.Win.Constants.Church.SetChruchInfoCms(Constants.CMSKEY);
        }

        /// <summary>
        /// Designer container released in Dispose; it stays null unless the designer adds
        /// components.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용하는 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            this.dimodePanel1 = new IxveNix.Win.Controls.DimodePanel();
            this.dimodePanel2 = new IxveNix.Win.Controls.DimodePanel();
            this.btn3 = new IxveNix.Win.Controls.DimodeButton();
            this.btn1 = new IxveNix.Win.Controls.DimodeButton();
            this.btn2 = new IxveNix.Win.Controls.DimodeButton();
            this.top_panel2 = new IxveNix.Win.Controls.DimodePanel();
            this.top_panel1 = new IxveNix.Win.Controls.DimodePanel();
            this.btnClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.online_panel = new IxveNix.Win.Controls.DimodePanel();
            this.person_panel = new IxveNix.Win.Controls.DimodePanel();
            this.dimodePanel1.SuspendLayout();
            this.dimodePanel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodePanel1
            // 
            this.dimodePanel1.BackColor = System.Drawing.Color.White;
            this.dimodePanel1.Controls.Add(this.dimodePanel2);
            this.dimodePanel1.Controls.Add(this.top_panel2);
            this.dimodePanel1.Controls.Add(this.top_panel1);
            this.dimodePanel1.Controls.Add(this.btnClose);
            this.dimodePanel1.Controls.Add(this.online_panel);
            this.dimodePanel1.Controls.Add(this.person_panel);
            this.dimodePanel1.Location = new System.Drawing.Point(12, 24);
            this.dimodePanel1.Name = "dimodePanel1";
            this.dimodePanel1.Size = new System.Drawing.Size(984, 693);
            this.dimodePanel1.TabIndex = 0;
            // 
            // dimodePanel2
            // 
            this.dimodePanel2.Controls.Add(this.btn3);
            this.dimodePanel2.Controls.Add(this.btn1);
            this.dimodePanel2.Controls.Add(this.btn2);
            this.dimodePanel2.Location = new System.Drawing.Point(901, 623);
            this.dimodePanel2.Name = "dimodePanel2";
            this.dimodePanel2.Size = new System.Drawing.Size(80, 67);
            this.dimodePanel2.TabIndex = 61;
            this.dimodePanel2.Visible = false;
            // 
            // btn3
            // 
            this.btn3.BackColor = System.Drawing.Color.FromArgb(0, 157, 156);
            this.btn3.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.RectAngle;
            this.btn3.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Red;
            this.btn3.FlatAppearance.BorderSize = 0;
            this.btn3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btn3.ForeColor = System.Drawing.Color.White;
            this.btn3.Location = new System.Drawing.Point(0, 3);
            this.btn3.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.OKCancel;
            this.btn3.Name = "btn3";
            this.btn3.Size = new System.Drawing.Size(62, 38);
            this.btn3.TabIndex = 11;
            this.btn3.Text = "온라인헌금가져오기";
            this.btn3.UseVisualStyleBackColor = false;
            this.btn3.Visible = false;
            this.btn3.Click += new System.EventHandler(this.btn3_Click);
            // 
            // btn1
            // 
            this.btn1.BackColor = System.Drawing.Color.Crimson;
            this.btn1.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.RectAngle;
            this.btn1.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Red;
            this.btn1.FlatAppearance.BorderSize = 0;
            this.btn1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btn1.ForeColor = System.Drawing.Color.White;
            this.btn1.Location = new System.Drawing.Point(3, 47);
            this.btn1.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.OKCancel;
            this.btn1.Name = "btn1";
            this.btn1.Size = new System.Drawing.Size(132, 39);
            this.btn1.TabIndex = 9;
            this.btn1.Text = "서버설정";
            this.btn1.UseVisualStyleBackColor = false;
            this.btn1.Visible = false;
            this.btn1.Click += new System.EventHandler(this.btn1_Click);
            // 
            // btn2
            // 
            this.btn2.BackColor = System.Drawing.Color.Crimson;
            this.btn2.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.RectAngle;
            this.btn2.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Red;
            this.btn2.FlatAppearance.BorderSize = 0;
            this.btn2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btn2.ForeColor = System.Drawing.Color.White;
            this.btn2.Location = new System.Drawing.Point(3, 92);
            this.btn2.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.OKCancel;
            this.btn2.Name = "btn2";
            this.btn2.Size = new System.Drawing.Size(132, 39);
            this.btn2.TabIndex = 10;
            this.btn2.Text = "교적정보전달";
            this.btn2.UseVisualStyleBackColor = false;
            this.btn2.Visible = false;
            this.btn2.Click += new System.EventHandler(this.btn2_Click);
            // 
            // top_panel2
            // 
            this.top_panel2.BackgroundImage = global::BraneVex.Properties.Resources.hana_cms_top2;
            this.top_panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.top_panel2.Location = new System.Drawing.Point(51, 195);
            this.top_panel2.Name = "top_panel2";
            this.top_panel2.Size = new System.Drawing.Size(881, 52);
            this.top_panel2.TabIndex = 60;
            this.top_panel2.Click += new System.EventHandler(this.top_panel2_Click);
            // 
            // top_panel1
            // 
            this.top_panel1.BackgroundImage = global::BraneVex.Properties.Resources.hana_cms_top1;
            this.top_panel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.top_panel1.Location = new System.Drawing.Point(51, 24);
            this.top_panel1.Name = "top_panel1";
            this.top_panel1.Size = new System.Drawing.Size(881, 165);
            this.top_panel1.TabIndex = 59;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.FromArgb(237, 237, 237);
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.White;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("Microsoft Sans Serif", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ForeColor = System.Drawing.Color.Gray;
            this.btnClose.Location = new System.Drawing.Point(935, 4);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.OKCancel;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(43, 41);
            this.btnClose.TabIndex = 58;
            this.btnClose.Text = "X";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // online_panel
            // 
            this.online_panel.BackColor = System.Drawing.Color.White;
            this.online_panel.BackgroundImage = global::BraneVex.Properties.Resources.hana_cms_online;
            this.online_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.online_panel.Location = new System.Drawing.Point(593, 286);
            this.online_panel.Name = "online_panel";
            this.online_panel.Size = new System.Drawing.Size(248, 374);
            this.online_panel.TabIndex = 2;
            this.online_panel.Click += new System.EventHandler(this.online_panel_Click);
            this.online_panel.MouseEnter += new System.EventHandler(this.online_panel_MouseEnter);
            this.online_panel.MouseLeave += new System.EventHandler(this.online_panel_MouseLeave);
            // 
            // person_panel
            // 
            this.person_panel.BackColor = System.Drawing.Color.White;
            this.person_panel.BackgroundImage = global::BraneVex.Properties.Resources.hana_cms_person;
            this.person_panel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.person_panel.Location = new System.Drawing.Point(167, 286);
            this.person_panel.Name = "person_panel";
            this.person_panel.Size = new System.Drawing.Size(248, 374);
            this.person_panel.TabIndex = 1;
            this.person_panel.Click += new System.EventHandler(this.person_panel_Click);
            this.person_panel.MouseEnter += new System.EventHandler(this.person_panel_MouseEnter);
            this.person_panel.MouseLeave += new System.EventHandler(this.person_panel_MouseLeave);
            // 
            // 하나은행CMS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(0, 157, 156);
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.dimodePanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "하나은행CMS";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "하나은행CMS";
            this.Load += new System.EventHandler(this.하나은행CMS_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.하나은행CMS_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.하나은행CMS_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.하나은행CMS_MouseUp);
            this.dimodePanel1.ResumeLayout(false);
            this.dimodePanel2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// btn1, btn2 and btn3 sit in dimodePanel2, which InitializeComponent hides along with each
        /// button, so the two image panels and top_panel2 are the visible ways into these actions.
        /// </summary>
        private IxveNix.Win.Controls.DimodePanel dimodePanel1;
        private IxveNix.Win.Controls.DimodePanel online_panel;
        private IxveNix.Win.Controls.DimodePanel person_panel;
        private IxveNix.Win.Controls.DimodeButton btn3;
        private IxveNix.Win.Controls.DimodeButton btn2;
        internal IxveNix.Win.Controls.DimodeButton btn1;
        private IxveNix.Win.Controls.DimodeFlatButton btnClose;
        private IxveNix.Win.Controls.DimodePanel top_panel1;
        private IxveNix.Win.Controls.DimodePanel top_panel2;
        private IxveNix.Win.Controls.DimodePanel dimodePanel2;
    }
}
