/*
 * A maintenance form with two tabs that writes directly to the database. The first tab copies each
 * person's HID from table P into the IOPERSHID column of the ten IODETAIL tables. It can also pass
 * a year and table name to four 일괄코드적용 routines, but those buttons are shown only to one user. The
 * second tab copies code rows into the code work table by year and income/expense, and empties
 * that table. It also runs an update: it downloads script and program files over FTP into a dated
 * backup folder, applies newer XML script entries, and replaces the RIMAGE rows with the
 * downloaded files.
 */
using System;
using IxveNix.Win;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using IxveNix.Win.CaldalixUtils;

namespace BraneVex.Forms.설치
{
    /// <summary>
    /// 디비컨트롤
    /// </summary>
    public partial class 디비컨트롤 : CaldalixBaseSDI
    {
        #region  ▒▒▒▒▒ 기본 Function 설정 영역  ▒▒▒▒▒
        /// <summary>
        /// 디비컨트롤
        /// </summary>
        public 디비컨트롤()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 디비컨트롤_Load
        /// </summary>
        private void 디비컨트롤_Load(object sender, EventArgs e)
        {
            // CheckInstallPassword runs first and sets _blExit, which is checked right after. The
            // combos are filled only when the check lets the form stay open.
            try
            {
                CheckInstallPassword();
                if(_blExit)
                {
                    // Returning right after Close keeps FillComboBox and the user check from
                    // running on a form that is closing.
                    this.Close();
                    return;
                }
                // FillComboBox has no catch of its own, so a failure while filling the lists lands
                // in this method's catch and is shown through DisplayError.
                FillComboBox();
                // The designer creates gbxSetIOPers hidden. Only the login whose USERID equals
                // "superuser" sees the four IOPers buttons and their year and table boxes.
                if(Constants.Login.USERID =="superuser")
                    gbxSetIOPers.Visible = true;
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// SetIOPERSHID
        /// </summary>
        public static int SetIOPERSHID()
        {
            // An empty year is not four characters long, so this overload updates rows of every
            // year.
            return SetIOPERSHID("");
        }
        /// <summary>
        /// SetIOPERSHID
        /// </summary>
        public static int SetIOPERSHID(string year)
        {
            try
            {
                // Only an exact four-character string turns on the year filter. "2023" adds "AND
                // ... YEAR = 2023", while "" or "23" updates all years. A null year throws at
                // Length, and the outer catch wraps that exception.
                bool blYear = (year.Length == 4);
                // Round-tripping through Convert.ToInt32 means only digits reach the SQL text.
                // "abcd" throws FormatException, which is wrapped below, and " 023" becomes "23".
                if (blYear) year = Convert.ToInt32(year).ToString();
                ArrayList arrSQL = new ArrayList();                
                string strSQL=string.Empty;
                // Each statement joins a detail table to P on IOPERSID = P.ID. It sets IOPERSHID
                // only where it differs from P.HID, with ISNULL treating a missing IOPERSHID as 0.
                // Rows already in step are not rewritten.
                strSQL = "UPDATE IODETAIL1D SET IODETAIL1D.IOPERSHID = P.HID FROM IODETAIL1D "
                       + "INNER JOIN P ON " 
                       + "IODETAIL1D.IOPERSID = P.ID AND isnull(IODETAIL1D.IOPERSHID,0) <> P.HID ";
                // The year clause is appended after the join condition, so it limits only the rows
                // of that table. The same pattern repeats for IODETAIL1D through IODETAIL10D.
                if (blYear) strSQL = strSQL + "AND IODETAIL1D.YEAR = " + year;
                arrSQL.Add(strSQL);

                strSQL = "UPDATE IODETAIL2D SET IODETAIL2D.IOPERSHID = P.HID FROM IODETAIL2D "
                       + "INNER JOIN P ON " 
                       + "IODETAIL2D.IOPERSID = P.ID AND isnull(IODETAIL2D.IOPERSHID,0) <> P.HID ";
                if (blYear) strSQL = strSQL + "AND IODETAIL2D.YEAR = " + year;
                arrSQL.Add(strSQL);

                strSQL = "UPDATE IODETAIL3D SET IODETAIL3D.IOPERSHID = P.HID FROM IODETAIL3D "
                               + "INNER JOIN P ON " 
                       + "IODETAIL3D.IOPERSID = P.ID AND isnull(IODETAIL3D.IOPERSHID,0) <> P.HID ";
                if (blYear) strSQL = strSQL + "AND IODETAIL3D.YEAR = " + year;
                arrSQL.Add(strSQL);

                strSQL = "UPDATE IODETAIL4D SET IODETAIL4D.IOPERSHID = P.HID FROM IODETAIL4D "
                       + "INNER JOIN P ON " 
                       + "IODETAIL4D.IOPERSID = P.ID AND isnull(IODETAIL4D.IOPERSHID,0) <> P.HID ";
                if (blYear) strSQL = strSQL + "AND IODETAIL4D.YEAR = " + year;
                arrSQL.Add(strSQL);

                strSQL = "UPDATE IODETAIL5D SET IODETAIL5D.IOPERSHID = P.HID FROM IODETAIL5D "
                       + "INNER JOIN P ON " 
                       + "IODETAIL5D.IOPERSID = P.ID AND isnull(IODETAIL5D.IOPERSHID,0) <> P.HID ";
                if (blYear) strSQL = strSQL + "AND IODETAIL5D.YEAR = " + year;
                arrSQL.Add(strSQL);

                strSQL = "UPDATE IODETAIL6D SET IODETAIL6D.IOPERSHID = P.HID FROM IODETAIL6D "
                       + "INNER JOIN P ON " 
                       + "IODETAIL6D.IOPERSID = P.ID AND isnull(IODETAIL6D.IOPERSHID,0) <> P.HID ";
                if (blYear) strSQL = strSQL + "AND IODETAIL6D.YEAR = " + year;
                arrSQL.Add(strSQL);

                strSQL = "UPDATE IODETAIL7D SET IODETAIL7D.IOPERSHID = P.HID FROM IODETAIL7D "
                       + "INNER JOIN P ON " 
                       + "IODETAIL7D.IOPERSID = P.ID AND isnull(IODETAIL7D.IOPERSHID,0) <> P.HID ";
                if (blYear) strSQL = strSQL + "AND IODETAIL7D.YEAR = " + year;
                arrSQL.Add(strSQL);

                strSQL = "UPDATE IODETAIL8D SET IODETAIL8D.IOPERSHID = P.HID FROM IODETAIL8D "
                       + "INNER JOIN P ON " 
                       + "IODETAIL8D.IOPERSID = P.ID AND isnull(IODETAIL8D.IOPERSHID,0) <> P.HID ";
                if (blYear) strSQL = strSQL + "AND IODETAIL8D.YEAR = " + year;
                arrSQL.Add(strSQL);

                strSQL = "UPDATE IODETAIL9D SET IODETAIL9D.IOPERSHID = P.HID FROM IODETAIL9D "
                       + "INNER JOIN P ON " 
                       + "IODETAIL9D.IOPERSID = P.ID AND isnull(IODETAIL9D.IOPERSHID,0) <> P.HID ";
                if (blYear) strSQL = strSQL + "AND IODETAIL9D.YEAR = " + year;
                arrSQL.Add(strSQL);

                strSQL = "UPDATE IODETAIL10D SET IODETAIL10D.IOPERSHID = P.HID FROM IODETAIL10D "
                       + "INNER JOIN P ON " 
                       + "IODETAIL10D.IOPERSID = P.ID AND isnull(IODETAIL10D.IOPERSHID,0) <> P.HID ";
                if (blYear) strSQL = strSQL + "AND IODETAIL10D.YEAR = " + year;
                arrSQL.Add(strSQL);
                // All ten statements go to ExecuteMultiple together. Its integer result is what
                // btnModifyP_Click reports as the number of processed items.
                return DataAccess.ExecuteMultiple(arrSQL, "디비컨트롤", "개인헌금세대주마추기");
            }
            catch (Exception ex)
            {
                // The caller sees this wrapper message, with the original error kept as the inner
                // exception.
                throw new Exception("디비컨트롤-SetIOPershid", ex);
            }
        }

        
        /// <summary>
        /// btnModifyP_Click
        /// </summary>
        private void btnModifyP_Click(object sender, EventArgs e)
        {
            try
            {
                // Calls the no-year overload, so every year of all ten detail tables is brought in
                // line with P. The returned count is prefixed to the message.
                base.InformationMessage(SetIOPERSHID() + "건을 처리하였습니다.");
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// FillComboBox
        /// </summary>
        private void FillComboBox()
        {
            try
            {
                // The cash-part list is filled with the CASHLIST_RIGHT_ALL setting, and the year
                // list comes from DefineLists. Both combos are DropDownList, so only these items
                // can be chosen.
                IxveNix.Win.CaldalixUtils.CashCode.FillCashList(ref cboCashPart, Constants.Login.CASHLIST_RIGHT_ALL);
                IxveNix.Win.CaldalixUtils.DefineLists.FillYears(ref comboYears);
            }
            finally
            {
            }
        }

        #endregion

        #region 개발자 모드
        /// <summary>
        /// Holds the source table name for caldalixButton1_Click_1. It stays empty until a cash
        /// part is selected, and that handler returns silently while it is empty.
        /// </summary>
        string codeTableName = string.Empty;
        /// <summary>
        /// cboCashPart_SelectedIndexChanged
        /// </summary>
        private void cboCashPart_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The table name is "INOUT" followed by the selected item's key. A key of "05"
                // gives INOUT05.
                string strCash = cboCashPart.SelectedItemKey;
                codeTableName = "INOUT"+ strCash; ;
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        
        /// <summary>
        /// caldalixButton1_Click_1
        /// </summary>
        private void caldalixButton1_Click_1(object sender, EventArgs e)
        {
            try
            {
                // With neither 수입 nor 지출 checked, there is no IO value to filter on, so nothing
                // runs.
                if (!chkInput.Checked && !chkOutput.Checked)
                    return;
                // Stops when no cash part has been chosen yet, because the FROM table would be
                // empty.
                if (codeTableName == null || codeTableName == "")
                    return;
                StringBuilder sbSQL = new StringBuilder();
                // This INSERT has no check for existing rows. Running it twice for the same year
                // copies the same codes twice, so 초기화 (caldalixButton2_Click) is the way to empty
                // the table first.
                sbSQL.AppendLine("INSERT INTO [" + IxveNix.Win.Constants.TableNames.CODEWORKTABLE + "]");
                sbSQL.AppendLine("([ID],[CODE],[MONEY],[IO],[YEAR],SEC1,SEC2,SEC3,SEC4,IOSECTION,IOSECTIONS,ORD)");
                // Each copied row takes its ID from CODE, starts MONEY at 0, and gets the selected
                // year as YEAR. If no year is selected, SelectedItem is null and this call throws,
                // which the catch displays.
                sbSQL.AppendLine(" SELECT [CODE],[CODE],0,[IO]," + comboYears.SelectedItem.ToString()
                               + " AS EXPR1,SEC1,SEC2,SEC3,SEC4");
                // SECTION goes into IOSECTION. IOSECTIONS is the four section names joined with
                // two spaces: "A", "B", "C", "D" become "A  B  C  D".
                sbSQL.AppendLine(",SECTION,SECTION1 + '  '+ SECTION2 + '  '+ SECTION3 + '  ' +SECTION4,ORD FROM");
                // The WHERE uses comboYears.Text while the VALUES use SelectedItem, and both come
                // from the same DropDownList. Only codes below RdnameDef.COMGUGU00 are copied.
                sbSQL.AppendLine("[" + codeTableName + "] WHERE YEAR = " + comboYears.Text
                               + " AND CODE <  " + Constants.RdnameDef.COMGUGU00);
                // IO 1 matches the 수입 box and IO 2 the 지출 box. Both checked gives (IO = 1 OR IO =
                // 2), and one checked gives that value alone.
                if (chkInput.Checked && chkOutput.Checked)
                {
                    sbSQL.AppendLine(" AND (IO = 1 OR IO = 2) ");
                }
                else if (chkInput.Checked)
                {
                    sbSQL.AppendLine(" AND IO = 1");
                }
                else if (chkOutput.Checked)
                {
                    sbSQL.AppendLine(" AND IO = 2");
                }
                
                sbSQL.AppendLine(" ORDER BY [ORD]");

                // The clicked button's caption is passed as the operation label. The returned row
                // count is shown in the message.
                int Msg = DataAccess.Execute(sbSQL.ToString(), Name, ((IxveNix.Win.Controls.CaldalixButton)sender).Text);
                base.InformationMessage(Msg.ToString() + "건을 처리하였습니다.");
                comboYears.Focus();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        
        /// <summary>
        /// caldalixButton2_Click
        /// </summary>
        private void caldalixButton2_Click(object sender, EventArgs e)
        {
            try
            {
                // Deletes every row of the code work table, with no year or IO filter. This clears
                // what caldalixButton1_Click_1 inserted.
                string strSQL = "DELETE FROM " + IxveNix.Win.Constants.TableNames.CODEWORKTABLE + " ";
                int Msg = DataAccess.Execute(strSQL, Name, ((IxveNix.Win.Controls.CaldalixButton)sender).Text);
                base.InformationMessage(Msg.ToString() + "건을 처리하였습니다.");
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 닫기_Click
        /// </summary>
        private void 닫기_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// caldalixButton3_Click
        /// </summary>
        private void caldalixButton3_Click(object sender, EventArgs e)
        {
            try
            {
                listBoxAll.Visible = true;
                // The folder is named backup_ plus the server date with its dashes removed, under
                // the program's startup folder. All runs on the same server date share one folder.
                string fullBackupFolder = Application.StartupPath + "\\backup_" + CaldalixDate.GetServerYearMonthDay10().Replace("-", "");

                DirectoryInfo di = new DirectoryInfo(fullBackupFolder.Trim());

                // The previous content of today's folder is deleted recursively. Each update
                // therefore starts from an empty folder, and it is created again just below.
                if (di.Exists)
                {
                    di.Delete(true);
                }
                if (!Directory.Exists(fullBackupFolder))
                {
                    Directory.CreateDirectory(fullBackupFolder);
                }


                // The DirectoryInfo turns into the path it was built from. The three subfolders
                // sit under 공통, and CreateDirectory also makes 공통 itself.
                string backupFolderChurch = di + @"\공통\교적";
                string backupFolderCash = di + @"\공통\재정";
                string backupFolderScript = di + @"\공통\쿼리";

                
                Directory.CreateDirectory(backupFolderChurch);
                Directory.CreateDirectory(backupFolderCash);
                Directory.CreateDirectory(backupFolderScript);

                StringBuilder sbSQL = new StringBuilder();
                // Reads the FTP settings from SERVER rows marked USE=1. env1 to env3 are decrypted
                // in SQL by ftnGetDecryptNData with Constants.EVNKEY.
                sbSQL.AppendLine(" SELECT URL, ID, PWD,dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', env1) env11, dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', env2) env22, dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', env3) env33");
                sbSQL.AppendLine(" FROM SERVER ");
                sbSQL.AppendLine(" WHERE [USE]=1");
                DataSet dst = IxveNix.Win.DataAccess.GetDataSet(sbSQL.ToString(), "CaldalixFChurch");
                // With no active SERVER row, nothing is downloaded or updated, but the completion
                // message below still appears.
                if (dst.Tables[0].Rows.Count > 0)
                {
                    // Only the first active server row is used. Its three decrypted values are
                    // passed to the FTP helper in column order.
                    FTP ftpForm = new FTP(dst.Tables[0].Rows[0]["env11"].ToString(), dst.Tables[0].Rows[0]["env22"].ToString(), dst.Tables[0].Rows[0]["env33"].ToString());

                    //스크립트
                    sbSQL = new StringBuilder();
                    // Each APPLICATION lookup takes the APP_PATH of the first active row with that
                    // name. A missing row skips that download and leaves its local folder empty.
                    sbSQL.AppendLine(" SELECT APP_PATH FROM APPLICATION WHERE NAME='스크립트' AND [USE]=1 ");
                    DataSet dstScript = IxveNix.Win.DataAccess.GetDataSet(sbSQL.ToString(), "CaldalixFChurch");
                    if (dstScript.Tables[0].Rows.Count > 0)
                    {
                        // Script files go through downloadScript into the 쿼리 folder. Program files
                        // for 교적 and 재정 go through downloadFolder below.
                        ftpForm.downloadScript(dstScript.Tables[0].Rows[0]["APP_PATH"].ToString(), backupFolderScript);
                    }

                    //교적
                    sbSQL = new StringBuilder();
                    sbSQL.AppendLine(" SELECT APP_PATH FROM APPLICATION WHERE NAME='교적' AND [USE]=1 ");
                    DataSet dstScript1 = IxveNix.Win.DataAccess.GetDataSet(sbSQL.ToString(), "CaldalixFChurch");
                    if (dstScript1.Tables[0].Rows.Count > 0)
                    {
                        ftpForm.downloadFolder(dstScript1.Tables[0].Rows[0]["APP_PATH"].ToString(), backupFolderChurch);
                    }

                    //재정
                    sbSQL = new StringBuilder();
                    sbSQL.AppendLine(" SELECT APP_PATH FROM APPLICATION WHERE NAME='재정' AND [USE]=1 ");
                    DataSet dstScript2 = IxveNix.Win.DataAccess.GetDataSet(sbSQL.ToString(), "CaldalixFChurch");
                    if (dstScript2.Tables[0].Rows.Count > 0)
                    {
                        ftpForm.downloadFolder(dstScript2.Tables[0].Rows[0]["APP_PATH"].ToString(), backupFolderCash);
                    }

                    //로그파일
                    string tmpPath_ = "";
                    // An empty church name falls back to 교회 as the log folder name. Otherwise the
                    // log folder is named after CHNAME inside the backup folder.
                    if (IxveNix.Win.Constants.Church.CHNAME.Equals(""))
                    {
                        tmpPath_ = fullBackupFolder + @"\교회";
                    }
                    else
                    {
                        tmpPath_ = fullBackupFolder + @"\" + IxveNix.Win.Constants.Church.CHNAME;
                    }

                    string log = tmpPath_ + @"\log.txt";

                    // The log folder is cleared and made again, so log.txt from an earlier run
                    // that day is lost.
                    DirectoryInfo dib = new DirectoryInfo(tmpPath_);
                    if (dib.Exists)
                    {
                        dib.Delete(true);
                    }
                    if (!Directory.Exists(tmpPath_))
                    {
                        Directory.CreateDirectory(tmpPath_);
                    }

                    //마지막버젼
                    string lastDate_ = "00000000";
                    sbSQL = new StringBuilder();
                    // SDATE ASC puts the row with the earliest SDATE first, and Rows[0] is the one
                    // whose version is read. This lookup has to run before deleteExe removes these
                    // two rows.
                    sbSQL.AppendLine("select RNAME, SDATE, RIMAGE from rimage where RNAME='디모데교적관리.exe' or RNAME='welrorel.exe' order by SDATE ASC ");
                    DataSet ds = new DataSet();
                    IxveNix.Win.DataAccess.GetDataSet(ref ds, sbSQL.ToString(), CommandType.Text, "");
                    string appBackup = "";
                    if(ds.Tables[0].Rows.Count > 0)
                    {
                        // The stored executable is written into the just-recreated log folder,
                        // because FileVersionInfo reads the version from a file on disk.
                        string tempName = tmpPath_ + @"\" + ds.Tables[0].Rows[0]["RNAME"].ToString();

                        if (File.Exists(tempName))
                        {
                            // Both branches do the same thing: write RIMAGE bytes with
                            // FileMode.Create, which overwrites, and then read the file version.
                            byte[] bin = (byte[])ds.Tables[0].Rows[0]["RIMAGE"];
                            FileStream fs = new FileStream(tempName, FileMode.Create);
                            fs.Write(bin, 0, bin.Length);
                            fs.Close();

                            appBackup = FileVersionInfo.GetVersionInfo(tempName).FileVersion;
                            string[] versions = appBackup.Split('.');
                            // The second and third parts of the file version become the cutoff
                            // date. Version 1.24.0315.0 gives "20" + "24" + "0315" = "20240315".
                            // The version needs at least three dot-separated parts.
                            lastDate_ = "20"+ versions[1] + versions[2];
                        }
                        else
                        {
                            byte[] bin = (byte[])ds.Tables[0].Rows[0]["RIMAGE"];
                            FileStream fs = new FileStream(tempName, FileMode.Create);
                            fs.Write(bin, 0, bin.Length);
                            fs.Close();
                            appBackup = FileVersionInfo.GetVersionInfo(tempName).FileVersion;
                            string[] versions = appBackup.Split('.');
                            lastDate_ = "20" + versions[1] + versions[2];
                        }
                    }
                    else
                    {
                        // When no executable row exists, the cutoff stays "00000000", which is 0
                        // as a number, so every script entry is applied.
                        lastDate_ = "00000000";
                    }
                    
                    //스크립트 적용
                    string[] files = Directory.GetFiles(backupFolderScript);
                    // Only the first file returned from the 쿼리 folder is applied. Its name and the
                    // cutoff are listed, and the last list line is selected so it scrolls into
                    // view.
                    if (files.Length > 0)
                    {
                        listBoxAll.Items.Add("Script Filename :" + files[0]);
                        listBoxAll.Items.Add("Last Updatedate :" + lastDate_);
                        listBoxAll.SelectedIndex = listBoxAll.Items.Count - 1;
                        runScriptNewVersion(files[0], lastDate_, log);
                    }

                    //이미지 경신
                    deleteExe();
                    updateImage("교적", backupFolderChurch);
                    // DoEvents between the two folders lets the list box repaint while the form's
                    // thread is busy.
                    Application.DoEvents();
                    updateImage("재정", backupFolderCash);
                    Application.DoEvents();
                }
                base.InformationMessage("업데이트 완료하였습니다.");
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// 스크립트적용
        /// </summary>
        private void runScriptNewVersion(string scriptFile, string lastDate,string log)
        {
            try
            {
                // Adds a nullable CHURCH bit column to RIMAGE through the call that does not raise
                // errors, so it does no harm if the column already exists. updateImage later reads
                // this column to decide which files to skip.
                string alterTableChurch = "ALTER TABLE RIMAGE ADD CHURCH bit null ";
                IxveNix.Win.DataAccess.ExecuteNoneException(alterTableChurch, CommandType.Text, "");
                

                string xmlScriptFile = File.ReadAllText(scriptFile);
                XmlDocument doc = new XmlDocument();
                // With XmlResolver set to null, LoadXml resolves no external entities or DTDs
                // while parsing the downloaded file.
                doc.XmlResolver = null;
                doc.LoadXml(xmlScriptFile);

                // Each /updateScript/dv element is one script entry, read through its day, summary
                // and content child elements.
                XmlNodeList xNodeList = doc.SelectNodes("/updateScript/dv");
                string sql = string.Empty;
                string s = string.Empty;

                // Three log lines are stored per applied entry, so the array holds up to 10000
                // entries.
                string[] txt = new string[30000];
                int index = 0;
                foreach (XmlNode node in xNodeList)
                {
                    // Entries dated before the cutoff are skipped, and an entry on the cutoff day
                    // is run again. With cutoff 20240315, day 20240314 is skipped and 20240315
                    // runs. A non-numeric day throws.
                    if (Convert.ToInt64(node["day"].InnerText) < Convert.ToInt64(lastDate))
                        continue;
                    txt[index++] = ">>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>";
                    s = node["summary"].InnerText;
                    sql = node["content"].InnerText;
                    // The SQL in the content element runs through ExecuteNoneException. The text
                    // it returns is logged between two separator lines. summary is read but not
                    // written to the log.
                    txt[index++] = IxveNix.Win.DataAccess.ExecuteNoneException(sql, CommandType.Text, "");

                    txt[index++] = ">>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>>";
                }
                // The whole fixed-size array is written as the log, including the slots past the
                // last entry used.
                File.WriteAllLines(log, txt);
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex.Message);
                // The message goes to the console, and the exception is rethrown with its stack
                // intact. The caller's catch then shows it and stops the update before deleteExe
                // runs.
                throw;
            }
        }

        /// <summary>
        /// 이미지 경신
        /// </summary>
        private void updateImage(string app, string path)
        {// app : 교적, 재정
            // Every file directly inside the downloaded folder becomes one RIMAGE row, tagged with
            // app (교적 or 재정) in GUBUN. Subfolders are not visited.
            string[] files = Directory.GetFiles(path);
            foreach (string file in files)
            {
                string name = Path.GetFileName(file);
                // Single quotes are doubled so a file name like O'Brien.dll stays one literal
                // inside the quoted SQL below.
                string sqlName = name.Replace("'", "''");

                StringBuilder sbSQL = new StringBuilder();
                sbSQL.AppendLine(" SELECT CHURCH FROM RIMAGE");
                sbSQL.AppendLine(" WHERE RFILENAME ='" + sqlName + "' ");
                sbSQL.AppendLine(" AND GUBUN ='" + app + "' ");
                DataSet ds = new DataSet();
                IxveNix.Win.DataAccess.GetDataSet(ref ds, sbSQL.ToString(), CommandType.Text, "");
                // A file with no RIMAGE row yet is always inserted. Only an existing row can cause
                // a skip.
                if (ds.Tables[0].Rows.Count != 0)
                {
                    // Only a CHURCH value of true skips the file. NULL comes back as DBNull, and
                    // DBNull and false do not equal true, so those rows are replaced.
                    if (ds.Tables[0].Rows[0]["CHURCH"].Equals(true))
                    {
                        listBoxAll.Items.Add("Skip " + app +" : " + name);
                        listBoxAll.SelectedIndex = listBoxAll.Items.Count - 1;
                        Application.DoEvents();
                        continue;
                    }
                }
                
                // Each file's outcome is added to the list and selected. DoEvents lets the list
                // repaint during the loop.
                listBoxAll.Items.Add("Update "+app+" : " + name);
                listBoxAll.SelectedIndex = listBoxAll.Items.Count - 1;
                Application.DoEvents();
                //RIMAGE
                #region 삭제
                sbSQL = new StringBuilder();
                // The existing row for this file name and GUBUN is deleted, and a fresh one is
                // inserted below. Deleting first keeps one row per file per app.
                sbSQL.AppendLine(" DELETE FROM RIMAGE ");
                sbSQL.AppendLine(" WHERE RFILENAME ='" + sqlName + "' ");
                sbSQL.AppendLine(" AND GUBUN ='" + app + "' ");
                int irtn = DataAccess.Execute(sbSQL.ToString(), Name, "재정업데이트");
                #endregion
                #region 신규입력

                // The insert uses parameters, so the file name needs no quote escaping here.
                // NVarChar 50 caps RNAME and RFILENAME, and CHURCH is not set.
                SqlParameter[] parameters = new SqlParameter[7];
                parameters[0] = new SqlParameter("@RNAME", SqlDbType.NVarChar, 50);
                parameters[0].Value = name;

                parameters[1] = new SqlParameter("@RFILENAME", SqlDbType.NVarChar, 50);
                parameters[1].Value = name;

                FileInfo fileInfo = new FileInfo(file);
                // The Image parameter's size is the file length, and the bytes come from ReadFile.
                // Convert.ToInt32 throws for files of 2 GB or more.
                parameters[2] = new SqlParameter("@RIMAGE", SqlDbType.Image, Convert.ToInt32(fileInfo.Length));
                parameters[2].Value = ReadFile(fileInfo);

                parameters[3] = new SqlParameter("@RETC", SqlDbType.NVarChar, 100);
                parameters[3].Value = "";

                // SDATE and STIME come from the local file's last write time, such as 2024-03-15
                // and 14:05:09. They are not taken from the time of upload.
                parameters[4] = new SqlParameter("@SDATE", SqlDbType.NVarChar, 10);
                parameters[4].Value = fileInfo.LastWriteTime.ToString("yyyy-MM-dd");

                parameters[5] = new SqlParameter("@STIME", SqlDbType.NVarChar, 10);
                parameters[5].Value = fileInfo.LastWriteTime.ToString("HH:mm:ss");

                parameters[6] = new SqlParameter("@GUBUN", SqlDbType.NVarChar, 20);
                parameters[6].Value = app;

                sbSQL = new StringBuilder();
                sbSQL.AppendLine(" INSERT INTO RIMAGE ");
                sbSQL.AppendLine(" ( RNAME, RFILENAME, RIMAGE, RETC, SDATE, STIME, GUBUN  ) ");
                sbSQL.AppendLine(" VALUES (@RNAME, @RFILENAME, @RIMAGE, @RETC, @SDATE, @STIME, @GUBUN  ) ");
                // Passes the parameter array along with the form name, the "재정업데이트" label and the
                // two extra arguments "-1" and "없음".
                irtn = DataAccess.Execute(sbSQL.ToString(), parameters, Name, "재정업데이트","-1","없음");
                #endregion
            }
        }

        /// <summary>
        /// 이미지 경신에서 exe 제외
        /// </summary>
        private void deleteExe()
        {
            #region 삭제
            // Removes the two executable rows by file name, for every GUBUN. The version has
            // already been read from them in caldalixButton3_Click.
            StringBuilder sbSQL = new StringBuilder();
            sbSQL.AppendLine(" DELETE FROM RIMAGE ");
            sbSQL.AppendLine(" WHERE RFILENAME ='디모데교적관리.exe' ");
            int irtn = DataAccess.Execute(sbSQL.ToString(), Name, "재정업데이트");
            #endregion
            #region 삭제
            sbSQL = new StringBuilder();
            sbSQL.AppendLine(" DELETE FROM RIMAGE ");
            sbSQL.AppendLine(" WHERE RFILENAME ='welrorel.exe' ");
            irtn = DataAccess.Execute(sbSQL.ToString(), Name, "재정업데이트");
            #endregion
        }

        /// <summary>
        /// 이미지를 읽어들임
        /// </summary>
        private byte[] ReadFile(FileInfo fileInfo)
        {
            // The buffer is sized from FileInfo.Length, which was read when the FileInfo was
            // built, and is filled by a single Read call.
            byte[] imgData = new byte[fileInfo.Length];
            try
            {
                FileStream fileStream = fileInfo.OpenRead();
                fileStream.Read(imgData, 0, Convert.ToInt32(fileStream.Length));
                fileStream.Close();

            }
            catch (Exception ex)
            {
                throw ex;
            }
            finally
            {
            }
            return imgData;
        }
        /// <summary>
        /// caldalixButton4_Click
        /// </summary>
        private void caldalixButton4_Click(object sender, EventArgs e)
        {
            // The handler returns at once, so clicking this button does nothing.
            return;
        }
        /// <summary>
        /// btnSetIOPers1_Click
        /// </summary>
        private void btnSetIOPers1_Click(object sender, EventArgs e)
        {
            try
            {
                // The year and table-name boxes go to 일괄코드적용.SetIOPERS1 exactly as typed. "완료"
                // appears only if the call returns without throwing. The other three buttons do
                // the same with SetIOPERS2 to SetIOPERS4.
                일괄코드적용.SetIOPERS1(txtSetIOpersYear.Text, txtSetIOpersTableName.Text);
                base.InformationMessage("완료");
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// btnSetIOPers2_Click
        /// </summary>
        private void btnSetIOPers2_Click(object sender, EventArgs e)
        {
            try
            {
                일괄코드적용.SetIOPERS2(txtSetIOpersYear.Text, txtSetIOpersTableName.Text);
                base.InformationMessage("완료");
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// btnSetIOPers3_Click
        /// </summary>
        private void btnSetIOPers3_Click(object sender, EventArgs e)
        {
            try
            {
                일괄코드적용.SetIOPERS3(txtSetIOpersYear.Text, txtSetIOpersTableName.Text);
                base.InformationMessage("완료");
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// btnSetIOPers4_Click
        /// </summary>
        private void btnSetIOPers4_Click(object sender, EventArgs e)
        {
            try
            {
                일괄코드적용.SetIOPERS4(txtSetIOpersYear.Text, txtSetIOpersTableName.Text);
                base.InformationMessage("완료");
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }



        #endregion
    }
}
