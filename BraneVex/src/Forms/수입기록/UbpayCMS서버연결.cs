/*
 * Shows, saves and tests the connection details of an external SQL Server database. On Load, four
 * encrypted columns are read from DEFNAME, decrypted on the server with EVNKEY and placed in the
 * four text boxes. The save button encrypts the box values back into DEFNAME, then connects
 * through UbpayCMS to that server and either inserts or updates the CMS_CHURCH_BASE row whose
 * CHURCH_ID is LanroTec.C_ENV. The test button only opens and closes a connection built from the
 * current box text and writes nothing. The form has no border, so three mouse handlers share the
 * drag fields below to move it, and every handler sends exceptions to DimodeBaseSDI.DisplayError.
 */
using System;
using System.Collections;
using System.Data.SqlClient;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using static IxveNix.Win.Constants;
using System.Data;

namespace BraneVex.Forms.수입기록
{
    /// <summary>
    /// Settings window for the external automatic-payment database. Connection details are stored
    /// encrypted in the DEFNAME table, and the church's identity is kept in CMS_CHURCH_BASE on that
    /// server.
    /// </summary>
    public class UbpayCMS서버연결 : Form
    {
        /// <summary>
        /// MouseDown sets this and MouseUp clears it, and MouseMove moves the form only while it is
        /// true.
        /// </summary>
        bool dragging = false;
        /// <summary>
        /// Cursor.Position is in screen coordinates, so this press point stays valid while the form
        /// moves under the cursor.
        /// </summary>
        Point dragCursorPoint;
        /// <summary>
        /// Each move adds the total cursor offset to this fixed starting location instead of adding
        /// step by step, so small moves do not add up to drift.
        /// </summary>
        Point dragFormPoint;

        /// <summary>
        /// Dispose disposes this container only when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DimodePanel dimodePanel1;
        private DimodeTextBox txtip;
        private DimodeLabel label1;
        private DimodeTextBox txtDBName;
        private DimodeLabel dimodeLabel1;
        private DimodeTextBox txtDBPw;
        private DimodeLabel dimodeLabel3;
        private DimodeTextBox txtDBid;
        private DimodeLabel dimodeLabel2;
        /// <summary>
        /// Save button, wired to btn1_Click.
        /// </summary>
        internal DimodeButton btn1;
        internal DimodeButton btnConnectTest;
        private DimodeFlatButton btnClose;

        /// <summary>
        /// Only builds the controls. The stored settings are filled in later by the Load handler.
        /// </summary>
        public UbpayCMS서버연결()
        {
            InitializeComponent();
        }

        private void 하나은행CMS서버연결_Load(object sender, EventArgs e)
        {
            try
            {
                ArrayList SelectFields = new ArrayList();

                // Each column is decrypted with EVNKEY and aliased back to its own name, so the
                // fields can be read by name below.
                SelectFields.Add("[dbo].[ftnGetDecryptNData]('"+ Constants.EVNKEY + "', CMS_ENV1) CMS_ENV1");
                SelectFields.Add("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', CMS_ENV2) CMS_ENV2");
                SelectFields.Add("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', CMS_ENV3) CMS_ENV3");
                SelectFields.Add("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', CMS_ENV4) CMS_ENV4");

                ArrayList WhereClause = new ArrayList();
                ArrayList AddOnClause = new ArrayList();
                // Both the WHERE list and the add-on list are empty, so the SELECT covers every
                // DEFNAME row and only the first row is used.
                string strSQL = SQLStringBuilder.GetSelectClause(SelectFields, IxveNix.Win.Constants.TableNames.DEFNAME, AddOnClause, SQLStringBuilder.AndOr.And, WhereClause);
                DataSet ds = DataAccess.GetDataSet(strSQL);
                // With no stored row, the text boxes keep the texts set in InitializeComponent.
                if (ds.Tables[0].Rows.Count == 0)
                    return;

                // A NULL column comes back as DBNull, whose ToString is an empty string, so that
                // box shows empty text.
                txtip.Text = ds.Tables[0].Rows[0]["CMS_ENV1"].ToString();
                txtDBName.Text = ds.Tables[0].Rows[0]["CMS_ENV2"].ToString();
                txtDBid.Text = ds.Tables[0].Rows[0]["CMS_ENV3"].ToString();
                txtDBPw.Text = ds.Tables[0].Rows[0]["CMS_ENV4"].ToString();

            }
            catch (Exception err)
            {
                // A failed read leaves the boxes with whatever they already held, and the form
                // stays open.
                var dbsdiform1 = new DimodeBaseSDI();
                dbsdiform1.DisplayError(this.Name, err.Message, err);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Unlike the connection test, this handler does not check for empty fields, so blank
        /// values are encrypted and saved as they are.
        /// </summary>
        private void btn1_Click(object sender, EventArgs e)
        {
            try
            {
                // The church code is the CHURCH_ID key on the external server, so saving stops
                // here when it is empty.
                if (LanroTec.C_ENV.Equals(""))
                {
                    MessageBox.Show("교회의 고유 코드 정보를 확인해 주세요.");
                    return;
                }

                StringBuilder strSQL = new StringBuilder();
                
                // With no WHERE clause, every DEFNAME row gets these values, while Load reads only
                // the first row.
                strSQL.AppendLine(" UPDATE " + TableNames.DEFNAME);
                // Values are trimmed and single quotes doubled because they are spliced into SQL
                // string literals. The connection test trims the same way, so what is tested
                // matches what is saved.
                strSQL.AppendLine(" SET CMS_ENV1 = dbo.ftnGetEncryptNData('"+ Constants.EVNKEY + "', '" + txtip.Text.Trim().Replace("'", "''") + "') ");
                strSQL.AppendLine(" , CMS_ENV2 = dbo.ftnGetEncryptNData('" + Constants.EVNKEY + "', '" + txtDBName.Text.Trim().Replace("'", "''") + "') ");
                strSQL.AppendLine(" , CMS_ENV3 = dbo.ftnGetEncryptNData('" + Constants.EVNKEY + "', '" + txtDBid.Text.Trim().Replace("'", "''") + "') ");
                strSQL.AppendLine(" , CMS_ENV4 = dbo.ftnGetEncryptNData('" + Constants.EVNKEY + "', '" + txtDBPw.Text.Trim().Replace("'", "''") + "') ");

                // The local UPDATE is issued before any external call, so if the external server
                // fails below, the new details have already been written locally.
                int ret = DataAccess.Execute(strSQL.ToString(), this.Name, "저장");

                StringBuilder SQL = new StringBuilder();

                // The church code is spliced into a SQL string literal, so its single quotes are
                // doubled the same way as the saved settings.
                SQL.AppendLine("SELECT COUNT(*) FROM CMS_CHURCH_BASE where CHURCH_ID = '" + LanroTec.C_ENV.Replace("'", "''") + "' ");
                DataSet ds = new DataSet();
                // This query runs on the external server, not the local one. It uses the
                // connection string from UbpayCMS, and ds is filled through the ref argument.
                UbpayCMS.HanaGetDataSet(
                UbpayCMS.GetConnectionString(), ref ds, SQL.ToString(),
                null, System.Data.CommandType.Text);

                // An empty result or a NULL count is treated as 0, so the church row is inserted.
                int churchCount = ds.Tables[0].Rows.Count == 0 || ds.Tables[0].Rows[0][0] == DBNull.Value
                    ? 0 : Convert.ToInt32(ds.Tables[0].Rows[0][0]);

                // churchCount does not change between the two checks, so exactly one branch runs:
                // insert when absent, otherwise refresh the name, address and UPDATEDATE for that
                // CHURCH_ID.
                if (churchCount == 0)
                {
                    ArrayList Parameter = new ArrayList();
                    // The insert sends three columns: the church code with the name and address
                    // from Church.
                    Parameter.Add(new DictionaryEntry("CHURCH_ID", LanroTec.C_ENV));
                    Parameter.Add(new DictionaryEntry("CHURCH_NM", Church.CHNAME));
                    Parameter.Add(new DictionaryEntry("CHURCH_ADDR", Church.CHADDR));

                    string _strSQL = SQLStringBuilder.GetInsertClause("CMS_CHURCH_BASE", Parameter);
                    ret = UbpayCMS.HanaServerExecute(UbpayCMS.GetConnectionString(), "" +
                        _strSQL + "", null,
                                            CommandType.Text);


                }



                if (churchCount > 0)
                {
                    ArrayList UpdateParameter = new ArrayList();
                    UpdateParameter.Add(new DictionaryEntry("CHURCH_NM", Church.CHNAME));
                    UpdateParameter.Add(new DictionaryEntry("CHURCH_ADDR", Church.CHADDR));
                    // Only the update branch sets UPDATEDATE, using the current time as DimodeDate
                    // formats it.
                    UpdateParameter.Add(new DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));

                    ArrayList Parameter = new ArrayList();
                    // CHURCH_ID goes in its own list, separate from the columns being changed, and
                    // is given to GetUpdateClause as the third argument.
                    Parameter.Add(new DictionaryEntry("CHURCH_ID", LanroTec.C_ENV));

                    string _strSQL = SQLStringBuilder.GetUpdateClause("CMS_CHURCH_BASE", UpdateParameter, Parameter);
                    ret = UbpayCMS.HanaServerExecute(UbpayCMS.GetConnectionString(), "" +
                        _strSQL + "", null,
                                            CommandType.Text);
                }

                // Reached only when the local UPDATE and both external calls have run without
                // throwing.
                MessageBox.Show("연결 정보를 저장하였습니다. ");

            }
            catch (Exception err)
            {
                var dbsdiform1 = new DimodeBaseSDI();
                dbsdiform1.DisplayError(this.Name, err.Message, err);
            }
        }

        /// <summary>
        /// Uses only the current box text. It neither reads nor writes DEFNAME, so a successful
        /// test says nothing about what has been saved.
        /// </summary>
        private void btnConnectTest_Click(object sender, EventArgs e)
        {
            try
            {

                // Fields are checked in screen order, and the first empty one stops the test with
                // its own message.
                if (txtip.Text.Trim().Equals(""))
                {
                    MessageBox.Show("IP 정보를 넣어주세요 ");
                    return;
                }

                if (txtDBName.Text.Trim().Equals(""))
                {
                    MessageBox.Show("DB 이름을 넣어주세요 ");
                    return;

                }

                if (txtDBid.Text.Trim().Equals(""))
                {
                    MessageBox.Show("DB id를 넣어주세요 ");
                    return;

                }

                if (txtDBPw.Text.Trim().Equals(""))
                {
                    MessageBox.Show("DB 암호를 넣어주세요 ");
                    return;

                }

                // The builder quotes values, so a password containing ';' or '=' cannot break the
                // connection string.
                SqlConnectionStringBuilder connBuilder = new SqlConnectionStringBuilder();
                // DataSource takes a host name or address, and may add a port after a comma in SQL
                // Server's "server,port" form.
                connBuilder.DataSource = txtip.Text.Trim();
                connBuilder.UserID = txtDBid.Text.Trim();
                connBuilder.Password = txtDBPw.Text.Trim();
                connBuilder.InitialCatalog = txtDBName.Text.Trim();
                string connString = connBuilder.ConnectionString;


                // The connection string gives no timeout, so the SqlClient default applies and an
                // unreachable server can take some seconds before the error appears.
                SqlConnection dbConn1 = new SqlConnection();
                dbConn1.ConnectionString = connString;
                // A failed Open throws and is reported by the catch below. Reaching the message
                // means the login succeeded.
                dbConn1.Open();
                // The connection is closed at once, because only a successful login is being
                // checked.
                dbConn1.Close();

                MessageBox.Show("서버 연결됩니다. ");
            }
            catch (Exception err)
            {
                var dbsdiform1 = new DimodeBaseSDI();
                dbsdiform1.DisplayError(this.Name, err.Message, err);
            }
        }

        private void 하나은행CMS서버연결_MouseMove(object sender, MouseEventArgs e)
        {
            if (dragging)
            {
                // For example, if the press was at cursor (500,300) with the form at (100,100),
                // moving the cursor to (520,310) places the form at (120,110).
                Point dif = Point.Subtract(Cursor.Position, new Size(dragCursorPoint));
                Location = Point.Add(dragFormPoint, new Size(dif));
            }

        }

        /// <summary>
        /// Any release over the form ends the drag, and the next press sets new start points.
        /// </summary>
        private void 하나은행CMS서버연결_MouseUp(object sender, MouseEventArgs e)
        {
            dragging = false;
        }

        /// <summary>
        /// These handlers are attached to the form only, so dragging works only in the 12-pixel
        /// margin around dimodePanel1.
        /// </summary>
        private void 하나은행CMS서버연결_MouseDown(object sender, MouseEventArgs e)
        {
            dragging = true;
            dragCursorPoint = Cursor.Position;
            dragFormPoint = this.Location;
        }

        /// <summary>
        /// Disposes the components container when disposing and then calls the base Form disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Sets the form's Name, which the handlers pass to DisplayError and DataAccess.Execute to
        /// identify this window. It also attaches the Load and mouse handlers, so the drag and the
        /// settings read work only through these wirings.
        /// </summary>
        private void InitializeComponent()
        {
            this.dimodePanel1 = new DimodePanel();
            this.btnClose = new DimodeFlatButton();
            this.btnConnectTest = new DimodeButton();
            this.btn1 = new DimodeButton();
            this.txtDBPw = new DimodeTextBox();
            this.dimodeLabel3 = new DimodeLabel();
            this.txtDBid = new DimodeTextBox();
            this.dimodeLabel2 = new DimodeLabel();
            this.txtDBName = new DimodeTextBox();
            this.dimodeLabel1 = new DimodeLabel();
            this.txtip = new DimodeTextBox();
            this.label1 = new DimodeLabel();
            this.dimodePanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodePanel1
            // 
            this.dimodePanel1.BackColor = Color.White;
            this.dimodePanel1.Controls.Add(this.btnClose);
            this.dimodePanel1.Controls.Add(this.btnConnectTest);
            this.dimodePanel1.Controls.Add(this.btn1);
            this.dimodePanel1.Controls.Add(this.txtDBPw);
            this.dimodePanel1.Controls.Add(this.dimodeLabel3);
            this.dimodePanel1.Controls.Add(this.txtDBid);
            this.dimodePanel1.Controls.Add(this.dimodeLabel2);
            this.dimodePanel1.Controls.Add(this.txtDBName);
            this.dimodePanel1.Controls.Add(this.dimodeLabel1);
            this.dimodePanel1.Controls.Add(this.txtip);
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
            this.btnClose.TabIndex = 71;
            this.btnClose.Text = "X";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // btnConnectTest
            // 
            this.btnConnectTest.BackColor = Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(120)))), ((int)(((byte)(208)))));
            this.btnConnectTest.ButtonStyle = DimodeButton.BtnStyle.Default;
            this.btnConnectTest.ButtonType = DimodeButton.BtnType.Custom;
            this.btnConnectTest.FlatAppearance.BorderSize = 0;
            this.btnConnectTest.FlatStyle = FlatStyle.Flat;
            this.btnConnectTest.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.btnConnectTest.ForeColor = Color.White;
            this.btnConnectTest.Location = new Point(295, 365);
            this.btnConnectTest.MessageBoxType = DimodeButton.MsgType.None;
            this.btnConnectTest.Name = "btnConnectTest";
            this.btnConnectTest.Size = new Size(132, 39);
            this.btnConnectTest.TabIndex = 70;
            this.btnConnectTest.Text = "서버 접속 테스트";
            this.btnConnectTest.UseVisualStyleBackColor = false;
            this.btnConnectTest.Click += new EventHandler(this.btnConnectTest_Click);
            // 
            // btn1
            // 
            this.btn1.BackColor = Color.FromArgb(((int)(((byte)(35)))), ((int)(((byte)(120)))), ((int)(((byte)(208)))));
            this.btn1.ButtonStyle = DimodeButton.BtnStyle.Default;
            this.btn1.ButtonType = DimodeButton.BtnType.Custom;
            this.btn1.FlatAppearance.BorderSize = 0;
            this.btn1.FlatStyle = FlatStyle.Flat;
            this.btn1.Font = new Font("굴림", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.btn1.ForeColor = Color.White;
            this.btn1.Location = new Point(125, 365);
            this.btn1.MessageBoxType = DimodeButton.MsgType.None;
            this.btn1.Name = "btn1";
            this.btn1.Size = new Size(132, 39);
            this.btn1.TabIndex = 69;
            this.btn1.Text = "연결정보 저장";
            this.btn1.UseVisualStyleBackColor = false;
            this.btn1.Click += new EventHandler(this.btn1_Click);
            // 
            // txtDBPw
            // 
            this.txtDBPw.BackColor = SystemColors.Window;
            this.txtDBPw.BorderStyle = BorderStyle.FixedSingle;
            this.txtDBPw.Font = new Font("굴림", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.txtDBPw.Location = new Point(125, 308);
            this.txtDBPw.MaxLength = 255;
            this.txtDBPw.Name = "txtDBPw";
            this.txtDBPw.Size = new Size(302, 26);
            this.txtDBPw.TabIndex = 68;
            this.txtDBPw.Text = "1.1.1.1.";
            this.txtDBPw.TextBoxType = DimodeTextBox.TxtBoxType.Password;
            this.txtDBPw.UseSystemPasswordChar = true;
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.BackColor = Color.Transparent;
            this.dimodeLabel3.Font = new Font("굴림", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel3.ImageAlign = ContentAlignment.MiddleLeft;
            this.dimodeLabel3.Location = new Point(122, 281);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new Size(98, 21);
            this.dimodeLabel3.TabIndex = 67;
            this.dimodeLabel3.Text = "DB 암호";
            this.dimodeLabel3.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtDBid
            // 
            this.txtDBid.BackColor = SystemColors.Window;
            this.txtDBid.BorderStyle = BorderStyle.FixedSingle;
            this.txtDBid.Font = new Font("굴림", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.txtDBid.Location = new Point(125, 234);
            this.txtDBid.MaxLength = 255;
            this.txtDBid.Name = "txtDBid";
            this.txtDBid.Size = new Size(302, 26);
            this.txtDBid.TabIndex = 66;
            this.txtDBid.TextBoxType = DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.BackColor = Color.Transparent;
            this.dimodeLabel2.Font = new Font("굴림", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel2.ImageAlign = ContentAlignment.MiddleLeft;
            this.dimodeLabel2.Location = new Point(122, 207);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new Size(98, 21);
            this.dimodeLabel2.TabIndex = 65;
            this.dimodeLabel2.Text = "DB 아이디";
            this.dimodeLabel2.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtDBName
            // 
            this.txtDBName.BackColor = SystemColors.Window;
            this.txtDBName.BorderStyle = BorderStyle.FixedSingle;
            this.txtDBName.Font = new Font("굴림", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.txtDBName.Location = new Point(125, 164);
            this.txtDBName.MaxLength = 255;
            this.txtDBName.Name = "txtDBName";
            this.txtDBName.Size = new Size(302, 26);
            this.txtDBName.TabIndex = 64;
            this.txtDBName.TextBoxType = DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.BackColor = Color.Transparent;
            this.dimodeLabel1.Font = new Font("굴림", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel1.ImageAlign = ContentAlignment.MiddleLeft;
            this.dimodeLabel1.Location = new Point(122, 137);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new Size(98, 21);
            this.dimodeLabel1.TabIndex = 63;
            this.dimodeLabel1.Text = "DB이름";
            this.dimodeLabel1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // txtip
            // 
            this.txtip.BackColor = SystemColors.Window;
            this.txtip.BorderStyle = BorderStyle.FixedSingle;
            this.txtip.Font = new Font("굴림", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(129)));
            this.txtip.Location = new Point(125, 97);
            this.txtip.MaxLength = 255;
            this.txtip.Name = "txtip";
            this.txtip.Size = new Size(302, 26);
            this.txtip.TabIndex = 62;
            this.txtip.TextBoxType = DimodeTextBox.TxtBoxType.Normal;
            // 
            // label1
            // 
            this.label1.BackColor = Color.Transparent;
            this.label1.Font = new Font("굴림", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(129)));
            this.label1.ImageAlign = ContentAlignment.MiddleLeft;
            this.label1.Location = new Point(122, 70);
            this.label1.Name = "label1";
            this.label1.Size = new Size(98, 21);
            this.label1.TabIndex = 61;
            this.label1.Text = "아이피";
            this.label1.TextAlign = ContentAlignment.MiddleLeft;
            // 
            // UbpayCMS서버연결
            // 
            this.AutoScaleDimensions = new SizeF(7F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(54)))), ((int)(((byte)(70)))));
            this.ClientSize = new Size(596, 510);
            this.Controls.Add(this.dimodePanel1);
            this.FormBorderStyle = FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "하렉스CMS서버연결";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "하나은행CMS서버연결";
            this.Load += new EventHandler(this.하나은행CMS서버연결_Load);
            this.MouseDown += new MouseEventHandler(this.하나은행CMS서버연결_MouseDown);
            this.MouseMove += new MouseEventHandler(this.하나은행CMS서버연결_MouseMove);
            this.MouseUp += new MouseEventHandler(this.하나은행CMS서버연결_MouseUp);
            this.dimodePanel1.ResumeLayout(false);
            this.dimodePanel1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
