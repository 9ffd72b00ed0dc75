/*
 * Copies RIMAGE rows from a linked-server database into the local RIMAGE table on a background
 * thread, then runs a script row and reports completion on the MDI form. SetDB must be called
 * first, because Update returns at once while the database name is empty, and SetMDIForm must be
 * called before the copy step, which invokes on that form. UpdateStart starts a thread that runs
 * Update, and Update calls the steps in a fixed order. The two getters fill the shared DataTables
 * that the script and copy steps read. IsRunning is set true before the steps and false after
 * them. DelReadXml runs last.
 */
using BraneVex.Forms.회계실무;
using IxveNix.Win;
using DimodeUtils = IxveNix.Win.DimodeUtils;
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Threading;

namespace BraneVex.Forms.공통
{
    public class LKDUpdateService
    {
        private static LKDUpdateService _instance = null;
        /// <summary>
        /// Holds the linked-server rows whose GUBUN is '재정' or '스크립트'; SetCashScriptRun uses its
        /// '스크립트' row and SetCashRimageData copies all of its rows.
        /// </summary>
        private DataTable LKSVR_Rimage_Table = new DataTable();
        /// <summary>
        /// Holds the local 'read.xml' row, whose SDATE gives the date passed to the script.
        /// </summary>
        private DataTable Rimage_Table = new DataTable();

        public static LKDUpdateService Instance
        {
            get
            {
                if (_instance == null)
                    _instance = new LKDUpdateService();
                return _instance;
            }
            // Replaces the shared instance with the given value; assigning null makes the next get
            // create a new instance.
            set
            {
                if (_instance == null)
                    _instance = new LKDUpdateService();

                _instance = value;
            }
        }
        private Thread RunThread;
        private string _dbName = string.Empty;
        private MDIForm _mdiForm;
        /// <summary>
        /// Also stays false when Update returns early because no database name is set.
        /// </summary>
        public bool IsRunning = false;

        public LKDUpdateService()
        {

        }

        public void SetMDIForm(MDIForm MdiFrm)
        {
            _mdiForm = MdiFrm;
        }

        public void SetDB(string DBName)
        {
            _dbName = DBName;
        }

        /// <summary>
        /// Each call starts a new thread; RunThread keeps only the most recent one.
        /// </summary>
        public void UpdateStart()
        {
            RunThread = new Thread(new ThreadStart(this.Update));
            RunThread.Start();
        }

        private void Update()
        {
            if (_dbName == string.Empty)
                return;

            IsRunning = true;
            // Both tables must be filled before SetCashScriptRun and SetCashRimageData read them.
            GetChurchRimageData();
            GetLKSVRRimageData();
            SetCashScriptRun();
            SetCashRimageData();
            DelReadXml();
            IsRunning = false;
        }

        private void GetLKSVRRimageData()
        {
            // Wraps the name in brackets and doubles any ']', so a name such as ab]c becomes
            // [ab]]c] and stays one identifier in the four-part name.
            string safeDbName = "[" + (_dbName ?? string.Empty).Replace("]", "]]") + "]";
            LKSVR_Rimage_Table = DataAccess.GetDataSet("SELECT * FROM LKSVR." + safeDbName + ".dbo.RIMAGE WHERE GUBUN IN ('재정','스크립트')").Tables[0];
        }

        private void GetChurchRimageData()
        {
            Rimage_Table = DataAccess.GetDataSet("SELECT * FROM RIMAGE WHERE RNAME = 'read.xml' AND GUBUN = '재정'").Tables[0];
        }

        private void SetCashScriptRun()
        {
            DataRow[] ScriptRow = LKSVR_Rimage_Table.Select("GUBUN = '스크립트'");
            DataRow[] StandardRow = Rimage_Table.Select("RNAME = 'read.xml'");
            // Does nothing unless both a script row and a local 'read.xml' row exist; only the
            // first row of each is used.
            if (ScriptRow.Length > 0 && StandardRow.Length > 0)
            {
                var ScriptBytes = (byte[])ScriptRow[0]["RIMAGE"];
                Update upd = new Update();
                string SDATE = StandardRow[0]["SDATE"].ToString() + " " + StandardRow[0]["STIME"].ToString();
                string DisableBillDate = StandardRow[0]["SDATE"].ToString();
                // Parses with the current culture; the value is moved back seven days and written
                // as eight digits, so day 10 of a month becomes day 3 of that month.
                DateTime date = DateTime.Parse(DisableBillDate);
                date = date.AddDays(-7);
                DisableBillDate = date.ToString("yyyyMMdd");
                upd.runScriptNewVersion(ScriptBytes, DisableBillDate);
                // Records the script run under the fixed name through SetUpdateDate.
                SetUpdateDate("LKD스크립트");
            }
        }

        /// <summary>
        /// Writes the server date for itemName into [UPDATE], updating an existing NAME row or
        /// inserting a new one; single quotes are doubled, and errors are written to the console
        /// and swallowed.
        /// </summary>
        public void SetUpdateDate(string itemName)
        {
            try
            {
                string safeItemName = (itemName ?? string.Empty).Replace("'", "''");
                string QUERY = "SELECT * FROM [UPDATE] WHERE NAME='" + safeItemName + "'";
                DataSet ds = DataAccess.GetDataSet(QUERY);
                string date = DimodeUtils.DimodeDate.GetServerYearMonthDay10();
                if (ds.Tables[0].Rows.Count > 0)
                {
                    QUERY = "UPDATE [UPDATE] SET SDATE='" + date + "' WHERE NAME='" + safeItemName + "'";
                    DataAccess.Execute(QUERY);
                }
                else
                {
                    QUERY = "INSERT [UPDATE]([NAME],[SDATE]) VALUES ('" + safeItemName + "','" + date + "')";
                    DataAccess.Execute(QUERY);
                }
            }
            catch(Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        /// <summary>
        /// LK서버 RIMAGE TABLE DATA를 삽입
        /// </summary>
        private void SetCashRimageData()
        {
            // For each row, a local row with the same RNAME and GUBUN marked CHURCH = '1' is left
            // alone; otherwise existing rows of that name and kind are deleted and the
            // linked-server copy is inserted.
            string init_Ins_Query = "IF((SELECT COUNT(*) FROM RIMAGE WHERE RNAME = @RNAME AND GUBUN = @GUBUN AND CHURCH = '1') = 0)\r\n" +
                                                    "BEGIN\r\n" +
                                                    "DELETE FROM RIMAGE WHERE RNAME = @RNAME AND GUBUN = @GUBUN\r\n" +
                                                    "INSERT INTO RIMAGE \r\n" +
                                                    "(RNAME, RFILENAME, RIMAGE, SDATE, STIME, GUBUN)\r\n" +
                                                    "SELECT @RNAME, @RFILENAME, @RIMAGE, @SDATE, @STIME, @GUBUN\r\n" +
                                                    "END";
            string Msg = string.Empty;
            try
            {
                foreach (DataRow row in LKSVR_Rimage_Table.Rows)
                {
                    SqlParameter[] parameter = new SqlParameter[6];
                    parameter[0] = new SqlParameter("@RNAME", SqlDbType.NVarChar, 50);
                    parameter[0].Value = row["RNAME"];

                    parameter[1] = new SqlParameter("@RFILENAME", SqlDbType.NVarChar, 50);
                    parameter[1].Value = row["RFILENAME"];

                    // The size comes from the byte length; a DBNull RIMAGE makes this cast throw,
                    // which ends the loop and skips the history and the message.
                    parameter[2] = new SqlParameter("@RIMAGE", SqlDbType.Image, ((byte[])row["RIMAGE"]).Length);
                    parameter[2].Value = row["RIMAGE"];

                    parameter[3] = new SqlParameter("@SDATE", SqlDbType.NVarChar, 10);
                    parameter[3].Value = row["SDATE"];

                    parameter[4] = new SqlParameter("@STIME", SqlDbType.NVarChar, 10);
                    parameter[4].Value = row["STIME"];

                    parameter[5] = new SqlParameter("@GUBUN", SqlDbType.NVarChar, 20);
                    parameter[5].Value = row["GUBUN"];
                    DataAccess.Execute(init_Ins_Query, parameter, "로그남기지마", "로그남기지마", "-1", "");
                    // Adds one line per copied row: RNAME, SDATE and STIME separated by spaces.
                    Msg += string.Format("{0} {1} {2}", row["RNAME"].ToString(), row["SDATE"], row["STIME"]) + Environment.NewLine;
                }

                //히스토리 저장
                string BaseRimageDate = DimodeUtils.DimodeDate.GetServerYearMonthDay10();
                string ExcuteTime = DimodeUtils.DimodeDate.GetCurrentDateTimeType5();
                ArrayList divList = new ArrayList();
                divList.Add(new DictionaryEntry("-1", "없음"));
                // Written once after the loop, even when no rows were copied and Msg is empty.
                DataAccess.WriteHistoryCash(Msg, "LKD재정업데이트", "업데이트로그", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, divList, BaseRimageDate, ExcuteTime);
                // Update runs on a worker thread, so the button text and the message are passed to
                // the MDI form's thread through Invoke.
                _mdiForm.Invoke(new Action(() =>
                {
                    _mdiForm.toolStripButtonCashUpdate.Text = "재정프로그램업데이트(완료)";
                    DimodeBaseSDI baseForm = new DimodeBaseSDI();
                    baseForm.InformationMessage("재정프로그램 업데이트가 완료되었습니다." + Environment.NewLine + "종료 후 다시실행해주세요.");
                }));
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

        private void DelReadXml()
        {
            try
            {
                // File.Delete does not throw when the file is absent; other errors are written to
                // the console.
                File.Delete(System.Windows.Forms.Application.StartupPath + "\\read.xml");
            }
            catch (Exception ex)
            {
                Console.WriteLine(ex.Message);
            }
        }

    }
}
