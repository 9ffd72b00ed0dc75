/*
 * Lets the user set the database name and backup folder stored in the DEFNAME table, run a SQL
 * Server BACKUP DATABASE to a file, and save which weekdays are marked for backup. On load, the
 * weekday boxes are ticked from the cached LanroTec values, and FillPanelInfo then fills the text
 * boxes from the first DEFNAME row. The two save buttons build an UPDATE on DEFNAME from
 * column/value pairs and treat zero affected rows as a failure. Every handler routes exceptions to
 * DisplayError, so a failed step shows a message instead of ending the form.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win.Controls;

namespace BraneVex.Forms.설치
{
	/// <summary>
	/// 데이터백업의 요약 설명입니다.
	/// </summary>
	public partial class 데이터백업 : DimodeBaseSDI
	{
		/// <summary>
		/// InitializeComponent creates the controls and wires every handler, so it must run before
		/// Load, which touches the check boxes.
		/// </summary>
		public 데이터백업()
		{
			// Windows Form 디자이너 지원에 필요합니다.
			InitializeComponent();
        }
        /// <summary>
        /// Reads BACKUPFOLDER (column 0) and BACKUPDBNAME (column 1) from the first DEFNAME row. It
        /// has no catch of its own, so any exception reaches the catch in the Load handler.
        /// </summary>
        private void FillPanelInfo()
        {
            try
            {
                string strConn = DataAccess.GetConnectionString();

                string strSQL = "SELECT BACKUPFOLDER, BACKUPDBNAME FROM DEFNAME";

                // 데이터베이스에서 필요한 데이타집합을 가져온다.
                DataSet ds = DataAccess.GetDataSet(strSQL);

                // With no table or no row, the text boxes keep their empty designer values and no
                // file name is built.
                if (ds.Tables.Count == 0) return; // 데이터가 없으면 처리를 중단한다.
                if (ds.Tables[0].Rows.Count == 0) return;

                txtBackupFolder.Text = ds.Tables[0].Rows[0][0].ToString();
                // A DBNull value also lands here, because its ToString is an empty string, so a
                // missing name falls back to the fixed default.
                if (ds.Tables[0].Rows[0][1].ToString().Equals(""))
                {
                    txtDataBaseName.Text = "DIMODEMAIN_IMAGE";
                }
                else
                {
                    txtDataBaseName.Text = ds.Tables[0].Rows[0][1].ToString().Trim();
                }

                // Builds name + "_" + local time + ".BAK", with hyphens in the time because a
                // colon is not allowed in a Windows file name. The time is taken once at load, so
                // every backup run in one session reuses the same file name.
                txtBackupFileName.Text = txtDataBaseName.Text + "_" + DateTime.Now.ToString("yyyy-MM-dd HH-mm-ss") + ".BAK";
            }
            finally
            {
            }
        }

        private void 데이터백업_Load(object sender, System.EventArgs e)
        {
            try
            {
                // Only an exact "Y" ticks a box; any other value leaves the designer's unchecked
                // state. chkBack1 through chkBack7 are labelled Sunday through Saturday, and
                // chkAll is never set here.
                if (LanroTec.BACK1.Equals("Y"))
                {
                    this.chkBack1.Checked = true;
                }

                if (LanroTec.BACK2.Equals("Y"))
                {
                    this.chkBack2.Checked = true;
                }

                if (LanroTec.BACK3.Equals("Y"))
                {
                    this.chkBack3.Checked = true;
                }

                if (LanroTec.BACK4.Equals("Y"))
                {
                    this.chkBack4.Checked = true;
                }
                if (LanroTec.BACK5.Equals("Y"))
                {
                    this.chkBack5.Checked = true;
                }
                if (LanroTec.BACK6.Equals("Y"))
                {
                    this.chkBack6.Checked = true;
                }
                if (LanroTec.BACK7.Equals("Y"))
                {
                    this.chkBack7.Checked = true;
                }

                // Runs after the weekday boxes are set, so if it throws, the boxes already reflect
                // the saved days.
                this.FillPanelInfo();
            }
            catch (Exception e1)
            {
                base.DisplayError(base.Name, e1.Message, e1);
            }
            finally
            {
            }
        }


        /// <summary>
        /// 폴더 선택
        /// </summary>
        private void btnFolder_Click(object sender, System.EventArgs e)
        {
            try
            {
                // If the dialog is cancelled, the folder box keeps its current text.
                DialogResult dl = this.folderBrowserDialog1.ShowDialog();

                if (dl == DialogResult.OK) //확인 버튼을 눌렀는지 체크
                {
                    this.txtBackupFolder.Text = this.folderBrowserDialog1.SelectedPath;//선택한 폴더 경로를 텍스트박스에 표시.
                }
            }
            catch (Exception e1)
            {
                base.DisplayError(base.Name, e1.Message, e1);
            }
            finally
            {
            }
        }

        private void btnModifyBackupFolder_Click(object sender, System.EventArgs e)
        {
            try
            {
                // Each DictionaryEntry pairs a DEFNAME column name with its new value for the
                // generated UPDATE.
                ArrayList ht = new ArrayList();

                ht.Add(new DictionaryEntry("BACKUPFOLDER", this.txtBackupFolder.Text));
                ht.Add(new DictionaryEntry("BACKUPDBNAME", this.txtDataBaseName.Text));

                string sql = SQLStringBuilder.GetUpdateClause("DEFNAME", ht, null);

                // Takes the form name and the button caption along with the SQL and returns a
                // count. A count of zero is turned into an error below.
                int retInt = DataAccess.Execute(sql, this.Name, ((DimodeButton)sender).Text);

                if (retInt == 0)
                    throw new Exception("DB처리시 문제가 발생하였습니다.");

                this.InformationMessage("백업할 폴더 위치 정보를 저장하였습니다. ");
            }
            catch (Exception e1)
            {
                base.DisplayError(base.Name, e1.Message, e1);
            }
            finally
            {
            }
        }

        private void btnBackup_Click(object sender, System.EventArgs e)
        {
            try
            {
                // When STSERVER is "Y", a manual backup is refused with a message, and no SQL
                // runs.
                if (LanroTec.STSERVER.Equals("Y"))
                {
                    this.InformationMessage("스데반정보에서 정기적으로 백업을 하고 있습니다. ");
                    return;
                }
                // Doubling "]" keeps the database name inside its bracketed identifier, and
                // doubling "'" keeps the path inside its string literal. For example, folder
                // C:\Bak and file X.BAK give TO DISK='C:\Bak\X.BAK', a path that SQL Server
                // resolves on the server machine.
                string sql = "BACKUP DATABASE [" + txtDataBaseName.Text.Trim().Replace("]", "]]") + "] TO DISK='" + (txtBackupFolder.Text + "\\" + txtBackupFileName.Text).Replace("'", "''") + "'";
                SqlConnection conn = null;
                SqlCommand cmd = null;

                cmd = new SqlCommand();
                // A timeout of zero means no limit, so a long backup is not cut off.
                cmd.CommandTimeout = 0;
                cmd.CommandText = sql;
                cmd.CommandType = CommandType.Text;
                conn = new SqlConnection(DataAccess.GetConnectionString());
                conn.Open();
                cmd.Connection = conn;
                cmd.Prepare();
                int retInt = cmd.ExecuteNonQuery();
                conn.Close();

                // Only a result of exactly zero is treated as a failure; any other value counts as
                // success.
                if (retInt == 0)
                {
                    throw new Exception("DB처리시 문제가 발생하였습니다.");
                }

                this.InformationMessage("백업이 완료되었습니다.");
            }
            catch (Exception e1)
            {
                base.DisplayError(base.Name, e1.Message, e1);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 닫기
        /// </summary>
        private void btnClose_Click(object sender, System.EventArgs e)
        {
            try
            {
                // btnClose is also the form's CancelButton, so pressing Esc closes the form as
                // well.
                this.Close();
            }
            catch (Exception e1)
            {
                base.DisplayError(base.Name, e1.Message, e1);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 백업일자 설정
        /// </summary>
        private void btnBackDay_Click(object sender, System.EventArgs e)
        {
            try
            {
                ArrayList ht = new ArrayList();

                // CheckedByYN gives "Y" or "N" for each box, written to BACK1–BACK7, the same
                // values Load reads back through LanroTec.
                ht.Add(new DictionaryEntry("BACK1", this.chkBack1.CheckedByYN));
                ht.Add(new DictionaryEntry("BACK2", this.chkBack2.CheckedByYN));
                ht.Add(new DictionaryEntry("BACK3", this.chkBack3.CheckedByYN));
                ht.Add(new DictionaryEntry("BACK4", this.chkBack4.CheckedByYN));
                ht.Add(new DictionaryEntry("BACK5", this.chkBack5.CheckedByYN));
                ht.Add(new DictionaryEntry("BACK6", this.chkBack6.CheckedByYN));
                ht.Add(new DictionaryEntry("BACK7", this.chkBack7.CheckedByYN));

                string sql = SQLStringBuilder.GetUpdateClause("DEFNAME", ht, null);

                int retInt = DataAccess.Execute(sql, this.Name, ((DimodeButton)sender).Text);

                if (retInt == 0)
                    throw new Exception("DB처리시 문제가 발생하였습니다.");

                // This reloads the cached LanroTec values, so the form's Load handler shows
                // the saved days the next time it opens.
                IxveNix.Win.Constants.LanroTec.FillDefname();
                // Shown only after the update and the reload of cached values have both succeeded.
                this.InformationMessage("백업일자 설정을 완료하였습니다. ");
            }
            catch (Exception e1)
            {
                base.DisplayError(base.Name, e1.Message, e1);
            }
            finally
            {
            }
        }

        private void chkAll_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Ticking or unticking chkAll sets all seven days at once and overwrites any
                // individual choices. Nothing is saved until btnBackDay is clicked.
                if (this.chkAll.Checked)
                {
                    this.chkBack1.Checked = true;
                    this.chkBack2.Checked = true;
                    this.chkBack3.Checked = true;
                    this.chkBack4.Checked = true;
                    this.chkBack5.Checked = true;
                    this.chkBack6.Checked = true;
                    this.chkBack7.Checked = true;
                }
                else
                {
                    this.chkBack1.Checked = false;
                    this.chkBack2.Checked = false;
                    this.chkBack3.Checked = false;
                    this.chkBack4.Checked = false;
                    this.chkBack5.Checked = false;
                    this.chkBack6.Checked = false;
                    this.chkBack7.Checked = false;
                }
            }
            catch (Exception e1)
            {
                base.DisplayError(base.Name, e1.Message, e1);
            }
            finally
            {
            }
        }
	}
}
