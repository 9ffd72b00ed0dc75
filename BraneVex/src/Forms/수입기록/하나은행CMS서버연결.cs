/*
 * Loads the CMS server connection settings (IP, DB name, DB id, DB password) from the DEFNAME
 * table, decrypting each column in SQL with Constants.EVNKEY, and shows them in the form's text
 * boxes. The save button writes the text box values back, encrypted with the same key, so load and
 * save must keep the same column-to-box mapping. The test button checks that no box is blank and
 * then opens and closes a SQL Server connection built from the typed values, without saving them.
 * The form has no border, so the mouse handlers let the user drag it by its background.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
using IxveNix.Common;
using IxveNix.Win.Controls;
using IxveNix.DataAccess;
using Exception = System.Exception;


namespace BraneVex.Forms.수입기록
{
    public partial class 하나은행CMS서버연결 : Form
    {
        /// <summary>
        /// Cursor and form screen positions taken at MouseDown; MouseMove offsets the form from
        /// dragFormPoint by how far the cursor has moved since dragCursorPoint.
        /// </summary>
        Point dragCursorPoint;
        Point dragFormPoint;


        /// <summary>
        /// 생성자
        /// </summary>
        public 하나은행CMS서버연결()
        {
            InitializeComponent();
        }


        #region 이벤트 정의

      

        /// <summary>
        /// Load event 핸들러
        /// </summary>
        /// <param name="sender">이벤트 소스</param>
        /// <param name="e">이벤트 인자</param>
        private void 하나은행CMS서버연결_Load(object sender, EventArgs e)
        {
            try
            {
                #region CMS 서버 연결 정보 불러오기

                // Each column goes through the decrypt function and is aliased back to its own
                // name, so the rows below can still be read as CMS_ENV1 to CMS_ENV4.
                System.Collections.ArrayList arlColumn = new System.Collections.ArrayList();

                arlColumn.Add("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', CMS_ENV1) CMS_ENV1");
                arlColumn.Add("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', CMS_ENV2) CMS_ENV2");
                arlColumn.Add("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', CMS_ENV3) CMS_ENV3");
                arlColumn.Add("[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY + "', CMS_ENV4) CMS_ENV4");
                System.Collections.ArrayList arlWhereCondition = new System.Collections.ArrayList();
                System.Collections.ArrayList arlOrderBy = new System.Collections.ArrayList();

                string sqlDefName = SQLStringBuilder.GetSelectClause(arlColumn, IxveNix.Win.Constants.TableNames.DEFNAME, arlOrderBy, SQLStringBuilder.AndOr.NONE, arlWhereCondition);
                DataSet dsDefName = DataAccess.GetDataSet(sqlDefName);
                // With no row, the text boxes keep the values set in InitializeComponent.
                if (dsDefName.Tables[0].Rows.Count == 0) return;

                // Mapping is ENV1 to IP, ENV2 to DB name, ENV3 to DB id and ENV4 to password;
                // btn1_Click writes the same columns in the same order.
                txtip.Text = dsDefName.Tables[0].Rows[0]["CMS_ENV1"].ToString();
                txtDBName.Text = dsDefName.Tables[0].Rows[0]["CMS_ENV2"].ToString();
                txtDBid.Text = dsDefName.Tables[0].Rows[0]["CMS_ENV3"].ToString();
                txtDBPw.Text = dsDefName.Tables[0].Rows[0]["CMS_ENV4"].ToString();

     

                #endregion
            }
            catch (Exception ex)
            {
                // A failed query or decrypt is shown through DisplayError, and the form stays open
                // with whatever boxes were already filled.
                new DimodeBaseSDI().DisplayError(this.Name, ex.Message, ex);
            }
        }



        /// <summary>
        /// btnClose_Click event 핸들러
        /// </summary>
        /// <param name="sender">이벤트 소스</param>
        /// <param name="e">이벤트 인자</param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }




        /// <summary>
        /// btn1_Click event 핸들러
        /// </summary>
        /// <param name="sender">이벤트 소스</param>
        /// <param name="e">이벤트 인자</param>
        private void btn1_Click(object sender, EventArgs e)
        {
            try
            {
                StringBuilder sbQuery = new StringBuilder();


                sbQuery.AppendLine(" UPDATE " + IxveNix.Win.Constants.TableNames.DEFNAME );
                // Each value is trimmed, and its single quotes are doubled so that a value like
                // O'Neil becomes O''Neil and stays inside the SQL string literal before it is
                // encrypted.
                sbQuery.AppendLine(" SET CMS_ENV1 = dbo.ftnGetEncryptNData('" + Constants.EVNKEY + "', '" + txtip.Text.Trim().Replace("'", "''") + "') ");
                sbQuery.AppendLine(" , CMS_ENV2 = dbo.ftnGetEncryptNData('" + Constants.EVNKEY + "', '" + txtDBName.Text.Trim().Replace("'", "''") + "') ");
                sbQuery.AppendLine(" , CMS_ENV3 = dbo.ftnGetEncryptNData('" + Constants.EVNKEY + "', '" + txtDBid.Text.Trim().Replace("'", "''") + "') ");
                sbQuery.AppendLine(" , CMS_ENV4 = dbo.ftnGetEncryptNData('" +Constants.EVNKEY + "', '" + txtDBPw.Text.Trim().Replace("'", "''") + "') ");


                // The form name and "저장" are passed to Execute with the query; the returned count
                // is not checked before the success message.
                int Count = DataAccess.Execute(sbQuery.ToString(), this.Name, "저장");


                MessageBox.Show("연결 정보를 저장하였습니다. ");
              
            }
            catch (Exception ex)
            {
                new DimodeBaseSDI().DisplayError(this.Name, ex.Message, ex);
            }
        }



        /// <summary>
        /// btnConnectTest_Click event 핸들러
        /// </summary>
        /// <param name="sender">이벤트 소스</param>
        /// <param name="e">이벤트 인자</param>
        private void btnConnectTest_Click(object sender, EventArgs e)
        {
            try
            {


                // The checks run in the order IP, DB name, id, password, and the first blank box
                // stops the test, so each click reports only one missing field.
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


                // The builder turns the trimmed values into a connection string; nothing typed
                // here is stored until btn1 is pressed.
                System.Data.SqlClient.SqlConnectionStringBuilder csb = new System.Data.SqlClient.SqlConnectionStringBuilder();
                csb.DataSource = txtip.Text.Trim();
                csb.UserID = txtDBid.Text.Trim();
                csb.Password = txtDBPw.Text.Trim();
                csb.InitialCatalog = txtDBName.Text.Trim();
                string constr = csb.ConnectionString;

                System.Data.SqlClient.SqlConnection conn1 = new System.Data.SqlClient.SqlConnection();
                conn1.ConnectionString = constr;
                // Open throws when the server, database or login fails, so the success message
                // shows only after a real connection, and on failure Close is skipped and the
                // catch shows the error.
                conn1.Open();
                conn1.Close();
                MessageBox.Show("서버 연결됩니다. ");

            }
            catch (Exception ex)
            {
                new DimodeBaseSDI().DisplayError(this.Name, ex.Message, ex);
            }



        }


        #endregion

        #region 마우스 이벤트

        private void 하나은행CMS서버연결_MouseMove(object sender, MouseEventArgs e)
        {
            if (dragging)
            {
                // Example: pressed at cursor (100,100) with the form at (50,50); the cursor moves
                // to (130,110), so dif is (30,10) and the form moves to (80,60).
                Point dif = Point.Subtract(Cursor.Position, new Size(dragCursorPoint));
                this.Location = Point.Add(dragFormPoint, new Size(dif));
            }
        }


        bool dragging = false;
        private void 하나은행CMS서버연결_MouseUp(object sender, MouseEventArgs e)
        {
            this.dragging = false;

        }

        private void 하나은행CMS서버연결_MouseDown(object sender, MouseEventArgs e)
        {
            // Moves take effect only after this snapshot, and MouseUp clears the flag so later
            // mouse moves no longer shift the form.
            this.dragging = true;
            dragCursorPoint = Cursor.Position;
            dragFormPoint = this.Location;
        }

        #endregion



    }


}
