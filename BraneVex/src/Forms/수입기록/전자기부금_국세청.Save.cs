/*
 * Saves a person's resident or business registration number, encrypted and masked, for electronic
 * donation receipts, along with whether the person agreed to its issue and collection.
 * btnSave_Click validates the form, then inserts or updates the person's row in the PEOPLE_NUMBERS
 * table, writes a log row, and records agreement history when the status changed. The same key and
 * IV decode stored numbers in the bulk mask rebuild and in the invalid-number scan, so all three
 * must share them. Other handlers prepare receipt output folders and Excel copies, refresh a local
 * report file from the database, and look up people by ID. They also drive the date-range picker
 * and reset grids and filters.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using IxveNix.Win.DimodeUtils;
using static IxveNix.Win.Constants;
using Excel = Microsoft.Office.Interop.Excel;  // Excel 사용시 사용 알리아스 선언해주어야 함.
using System.Text.RegularExpressions;
using IxveNix.Common;
using BraneVex.Forms.공통;
using IxveNix.Win;
using Exception = System.Exception;
using History = IxveNix.Win.CaldalixUtils.History;
using System.IO;

namespace BraneVex.Forms.수입기록
{
    public partial class 전자기부금_국세청 : DimodeBaseSDI
    {
        /// <summary>
        /// Runs the checks in a fixed order: grid rows, numeric ID, name, agreement radio, then
        /// number format. Only after every check passes does it encrypt and write. Each failed
        /// check shows a message and returns before any database write, so a failed save leaves no
        /// partial rows or logs.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            String tpid = txtJuID.Text;
            String tpname = txtJuName.Text;
            String tJumin = txtJumin.Text;


            String siteName = "";


            // Saving is refused until a search has filled the grid.
            if (cashListDataGridView.RowCount < 1)
            {
                InformationMessage("검색된 데이터가 없습니다. 검색 후 수정해주세요.");
                return;
            }
            if (txtJuID.Text.Equals(""))
            {
                InformationMessage("아이디 정보가 없습니다.");
                return;
            }
            int pidNumber;
            // pidNumber is the parsed form of the ID and is what gets placed in the SQL text
            // below. The tpid string is what goes into the insert and log columns.
            if (!int.TryParse(tpid, out pidNumber))
            {
                InformationMessage("아이디 정보가 없습니다.");
                return;
            }
            if (txtJuName.Text.Equals(""))
            {
                InformationMessage("이름 정보가 없습니다.");
                return;
            }

            // Reads the agreement status stored before this save. It is compared with jiAgree at
            // the end to decide whether a history row is written.
            _JuminAgree = DefineLists.GetJminAgree(tpid);
            siteName = GetSiteName();
            String jiAgree = "";

            if (rdoAgree.Checked)
                jiAgree = "동의";
            if (rdoNotAgree.Checked)
                jiAgree = "동의안함";
            if (rdoMid.Checked)
                jiAgree = "체크안함";



            String radioCheck = "라디오버튼 선택";


            // An empty number is only an error when "agree" is chosen. With "not agree" the raw
            // text box contents, even empty, are what get encrypted.
            if (rdoAgree.Checked && txtJumin.Text.Equals(""))
            {
                InformationMessage("주민번호 정보가 없습니다.");
                return;
            }


            // Strips every non-digit. For example, "123456 1234567" becomes "1234561234567" (13
            // digits) and is rebuilt as "123456-1234567". "1234567890" (10 digits) becomes
            // "123-45-67890". Any other digit count is rejected.
            String et = Regex.Replace(tJumin, @"\D", "");
            if (rdoAgree.Checked)
            {
                
                if (et.Length == 13)
                {
                    tJumin = et.Substring(0, 6) + "-" + et.Substring(6, 7);
                    String patternJumin = @"^\d{6}-\d{7}$";
                    Regex rgJumin = new Regex(patternJumin);
                    if (rgJumin.IsMatch(tJumin))
                    {
                        //통과
                    }
                    else
                    {
                        InformationMessage("유효하지 않은 주민등록(사업자)번호입니다.");
                        return;
                    }
                }
                else if (et.Length == 10)
                {
                    tJumin = et.Substring(0, 3) + "-" + et.Substring(3, 2) + "-" + et.Substring(5, 5);
                    String patternJumin = @"^\d{3}-\d{2}-\d{5}$";
                    Regex rgJumin = new Regex(patternJumin);
                    if (rgJumin.IsMatch(tJumin))
                    {
                        //통과
                    }
                    else
                    {
                        InformationMessage("유효하지 않은 주민등록(사업자)번호입니다.");
                        return;
                    }
                }
                else
                {
                    InformationMessage("자릿수가 유효하지 않은 주민등록(사업자)번호입니다.");
                    return;
                }

                // The number is rejected only when both ExtUtil.IDNO_Check and
                // ExtUtil.CheckCpIdenti return false. Passing either one is enough.
                if (!ExtUtil.IDNO_Check(tJumin) && !ExtUtil.CheckCpIdenti(tJumin))
                {
                    InformationMessage("잘못된 (주민번호/사업자번호)입니다.");
                    return;
                }
            }

            // Choosing the middle radio (rdoMid) also stops here, so the "체크안함" value set above
            // never reaches the database.
            if (!rdoAgree.Checked && !rdoNotAgree.Checked)
            {
                InformationMessage("전자기부금 발급/수집 동의 여부를 체크해주세요.");
                return;
            }

            if (rdoAgree.Checked)
            {

                if (ConfirmMessage("전자기부금 발급/수집에 동의 하시겠습니까?") == DialogResult.Cancel)
                {
                    InformationMessage("수정 되지 않았습니다.");
                    return;
                }
            }
    
            // Key and IV are decoded from Base64 constants. The readers in
            // btnJuminMaskUpdate_Click and btnJuminCheck_Click decode them the same way, so
            // changing either value makes previously stored num2Enc values unreadable to them.
            byte[] key = Convert.FromBase64String(Constants.EVNJUKEY);
            byte[] iv = Convert.FromBase64String(Constants.EVNIV);

            string strEvent = AesEncryption.Encrypt(tJumin, key, iv);



            // 기존 ID가 있는지 점검
            StringBuilder sbQueryTwo = new StringBuilder();
            // The newest valid row for this PID decides the path: with no row a new one is
            // inserted, otherwise the existing data is updated.
            sbQueryTwo.AppendLine(" SELECT TOP 1 num2Enc FROM " + Constants.Cash.PEOPLE_NUMBERS + " WHERE PID = " + pidNumber + " AND VALID = 1 ORDER BY U DESC ");
            DataSet dSetTwo = DataAccess.GetDataSet(sbQueryTwo.ToString());

            String strSql = "";
            ArrayList sqlArr = new ArrayList();

            if (dSetTwo.Tables[0].Rows.Count < 1)
            {
                // For a new row, the site name is copied from the newest row of the PEOPLE_NUMBERS
                // table as a whole, not from this person.
                siteName = GetSiteName(Constants.Cash.PEOPLE_NUMBERS);

  
                sqlArr = new ArrayList();
                sqlArr.Add(new DictionaryEntry("PID", tpid));
                sqlArr.Add(new DictionaryEntry("PNAME", tpname));
                sqlArr.Add(new DictionaryEntry("num2Enc", strEvent));


                sqlArr.Add(new DictionaryEntry("writerUid", Constants.Login.USERPID));
                sqlArr.Add(new DictionaryEntry("modifierUid", Constants.Login.USERPID));
                sqlArr.Add(new DictionaryEntry("inputDate", "getdate()"));
                sqlArr.Add(new DictionaryEntry("insDate", "getdate()"));
                sqlArr.Add(new DictionaryEntry("updateDate", "getdate()"));
                sqlArr.Add(new DictionaryEntry("siteName", siteName));

                sqlArr.Add(new DictionaryEntry("valid", "1"));

                // Masks the formatted number. "123456-1234567" (14 chars) keeps its first 8 chars,
                // giving "123456-1******". "123-45-67890" (12 chars) keeps 7, giving
                // "123-45-*****". Unformatted text saved under "not agree" gets an empty mask.
                if (tJumin.Length == 14)
                    sqlArr.Add(new DictionaryEntry("num2Mask", tJumin.Substring(0, 8) + "******"));
                else if (tJumin.Length == 12)
                    sqlArr.Add(new DictionaryEntry("num2Mask", tJumin.Substring(0, 7) + "*****"));
                else
                    sqlArr.Add(new DictionaryEntry("num2Mask", ""));

                strSql = SQLStringBuilder.GetInsertClause(Constants.Cash.PEOPLE_NUMBERS, sqlArr);

            }
            else
            {
                // The UPDATE targets every valid row for the PID, not only the single row found by
                // the TOP 1 query.
                StringBuilder sbQuery = new StringBuilder();
                sbQuery.AppendLine("UPDATE " + Constants.Cash.PEOPLE_NUMBERS + " SET ");

                sbQuery.AppendLine(" modifierUid = " + Constants.Login.USERPID);
                sbQuery.AppendLine(",updateDate = getdate()");
                sbQuery.AppendLine(",num2Enc = '" + strEvent + "'");

                if (tJumin.Length == 14)
                    sbQuery.AppendLine(",num2Mask = '" + tJumin.Substring(0, 8).Replace("'", "''") + "******'");
                else if (tJumin.Length == 12)
                    sbQuery.AppendLine(",num2Mask = '" + tJumin.Substring(0, 7).Replace("'", "''") + "*****'");
                else
                    sbQuery.AppendLine(",num2Mask = ''");

                sbQuery.AppendLine(" WHERE PID = " + pidNumber + " AND VALID = 1");

                strSql = sbQuery.ToString();
            }

            int AffectedRows = DataAccess.Execute(strSql, "로그남기지마", "로그남기지마", tpid, tpname);




            // The log row uses the site name from the parameterless GetSiteName. This replaces the
            // table-based value that may have been used for the insert.
            siteName = GetSiteName();

            #region 저장 로그테이블에 넣기
            
            // Every successful write adds one row to COMMON_LOGS_PEOPLE_NUMBERS with memo "저장".
            // The ipAddress column receives the machine name with apostrophes removed.
            sqlArr = new ArrayList();
            sqlArr.Add(new DictionaryEntry("PID", tpid));
            sqlArr.Add(new DictionaryEntry("PNAME", tpname));

            sqlArr.Add(new DictionaryEntry("ipAddress", System.Environment.MachineName.Replace("'", "")));
            sqlArr.Add(new DictionaryEntry("browser", "CS"));

            sqlArr.Add(new DictionaryEntry("os", ExtUtil.getOSInfo()));

            sqlArr.Add(new DictionaryEntry("insDate", "getdate()"));
            sqlArr.Add(new DictionaryEntry("siteName", siteName));

            sqlArr.Add(new DictionaryEntry("userPid", Constants.Login.USERPID));
            sqlArr.Add(new DictionaryEntry("userPname", Constants.Login.USERNAME));
            sqlArr.Add(new DictionaryEntry("memo", "저장"));
            

            strSql = SQLStringBuilder.GetInsertClause(Constants.Cash.COMMON_LOGS_PEOPLE_NUMBERS, sqlArr);

            AffectedRows = DataAccess.Execute(strSql, "로그남기지마", "로그남기지마", tpid, tpname);
            #endregion

            // History is written only when the chosen status differs from the one read at the
            // start. Saving with an unchanged status adds nothing here.
            if (_JuminAgree != jiAgree)
            {
                //전자기부금 동의여부가 저장만 가지고도 바뀌었을 때
                History.InsertPeopleNumbersAgreeLog(System.Environment.MachineName.Replace("'", ""), Convert.ToInt32(tpid), tpname, jiAgree, "CS재정", radioCheck, siteName, Convert.ToInt32(Constants.Login.USERPID), Constants.Login.USERNAME);
            }


            // Re-runs the grid's cell-click handler with null arguments to reload the current
            // row's detail. The user is still told to search again before the new number shows.
            cashListDataGridView_CellClick(null, null);
            InformationMessage("저장하였습니다! 주민등록(사업자)번호 반영을 위해서 다시 검색해주세요.");
        }
        

        /// <summary>
        /// Takes SITENAME from the row with the highest U in the given table and passes it through
        /// Code.GetFd. Returns an empty string when the table has no rows.
        /// </summary>
        public static string GetSiteName(string tTableName)
        {
            string retVal = "";

            StringBuilder sbQuery = new StringBuilder();
            sbQuery.AppendLine(" SELECT TOP 1 SITENAME FROM " + tTableName + " ORDER BY U DESC ");
            DataSet dSet = DataAccess.GetDataSet(sbQuery.ToString());
            if (dSet.Tables[0].Rows.Count >= 1)
            {
                retVal = Code.GetFd(dSet.Tables[0].Rows[0]["SITENAME"].ToString());
            }
            else
            {
                retVal = "";
            }

            return retVal;
        }

        /// <summary>
        /// Creates "&lt;path&gt;\전자기부금영수증_&lt;day&gt;". If that folder exists, it tries "(1)"
        /// through "(99)" and creates the first free one, e.g. "...전자기부금영수증_&lt;day&gt;(2)" when
        /// the base and "(1)" exist. If all 99 are taken, the existing base path is returned and
        /// nothing is created.
        /// </summary>
        public static string getFolder(string tFolderPath, string tDay)
        {
            tFolderPath = tFolderPath + "\\전자기부금영수증_" + tDay;
            if (!Directory.Exists(tFolderPath))
            {
                Directory.CreateDirectory(tFolderPath);
            }
            else
            {
                for (int i = 1; i < 100; i++)
                {
                    string dName = (tFolderPath + "(" + i + ")");
                    if (!Directory.Exists(dName))
                    {
                        Directory.CreateDirectory(dName);
                        tFolderPath = dName;
                        break;
                    }
                }
            }

            return tFolderPath;
        }

        /// <summary>
        /// Copies the template tCopyFile into tFolder as "전자기부금영수증_&lt;day&gt;.xlsx", numbering
        /// "(1)" to "(99)" before the extension when that name exists. When the template is
        /// missing, it only shows a message and still returns the planned target path, which then
        /// points to no new file.
        /// </summary>
        public static string getCopyFile(string tCopyFile, string tFolder, string tDay)
        {
            string copyFile = tCopyFile;
            string copySaveFile = tFolder + "\\전자기부금영수증_" + tDay + ".xlsx";
            if (File.Exists(copyFile))
            {
                if (File.Exists(copySaveFile))
                {
                    for (int i = 1; i < 100; i++)
                    {
                        string dName = (copySaveFile.Replace(".xlsx", "") + "(" + i + ").xlsx");
                        if (!File.Exists(dName))
                        {
                            File.Copy(copyFile, dName);
                            copySaveFile = dName;
                            break;
                        }
                    }
                }
                else
                {
                    File.Copy(copyFile, copySaveFile);
                }
            }
            else
            {
                DimodeBaseSDI dbsdi = new DimodeBaseSDI();
                dbsdi.InformationMessage("전자기부금영수증 파일이 존재하지 않습니다.");
            }

            return copySaveFile;
        }

        /// <summary>
        /// Fetches the '재정' report stored under _reportName from the RIMAGE table. It writes the
        /// bytes to CASHREPORTSTORAGE plus the name when no local file exists, or when the local
        /// file's last write time is earlier than the server's SDATE and STIME. Any failure is
        /// shown through DisplayError.
        /// </summary>
        private void MakeReportToLocal()
        {
            try
            {
                StringBuilder sbQuery = new StringBuilder();
                sbQuery.AppendLine(" SELECT *");
                sbQuery.AppendLine(" FROM " + IxveNix.Win.Constants.TableNames.RIMAGE);
                sbQuery.AppendLine(" WHERE GUBUN ='재정' AND RFILENAME = '" + _reportName + "' ");
                DataSet dSet = DataAccess.GetDataSet(sbQuery.ToString());
                if(dSet.Tables.Count == 0 || dSet.Tables[0].Rows.Count == 0)return;

                DataTable rTable = dSet.Tables[0];

                //t1.RIMAGE,t1.SDATE,t1.STIME
                //파일 연동하여 읽어왔을 시, 최신파일인지 비교하여 업데이트 실행 로직 추가
                byte[] bytes = (byte[])rTable.Rows[0]["RIMAGE"];
                string server_downDay = rTable.Rows[0]["SDATE"].ToString();
                string server_downTime = rTable.Rows[0]["STIME"].ToString();

                // A blank server date or time ends the method silently with the local file
                // untouched.
                if (server_downDay.Equals(""))return;
                if (server_downTime.Equals(""))return;

                // SDATE and STIME must read like yyyy-MM-dd and HH:mm:ss. Any other form throws
                // here and ends in the catch block.
                DateTime server_lastDateTime = DateTime.ParseExact(server_downDay + " " + server_downTime, "yyyy-MM-dd HH:mm:ss", null);

                if (rTable.Rows[0]["RIMAGE"] != DBNull.Value)
                {
                    string fileName = Constants.CASHREPORTSTORAGE + _reportName;

                    if (File.Exists(fileName))
                    {
                        FileInfo chkFile = new FileInfo(fileName);
                        string[] arr_fileInfo = new string[4];
                        arr_fileInfo[0] = chkFile.Name;
                        arr_fileInfo[1] = chkFile.FullName;
                        arr_fileInfo[2] = chkFile.LastWriteTime.ToString("yyyy-MM-dd");
                        arr_fileInfo[3] = chkFile.LastWriteTime.ToString("HH:mm:ss");

                        // The file is rewritten only when the local copy is strictly older; an
                        // equal timestamp keeps it.
                        if (chkFile.LastWriteTime < server_lastDateTime)
                        {
                            // FileMode.Create truncates the existing file before the server bytes
                            // are written.
                            FileStream reportFile = new FileStream(fileName, FileMode.Create);
                            reportFile.Write(bytes, 0, bytes.Length);
                            reportFile.Close();
                        }

                    }
                    else
                    {
                        FileStream reportFile = new FileStream(fileName, FileMode.Create);
                        reportFile.Write(bytes, 0, bytes.Length);
                        reportFile.Close();
                    }

                }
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
        /// Only one span picker exists at a time: the previous one is closed before a new one is
        /// shown. The new one is placed 70 pixels below the start date control and reports back
        /// through CallBackSelectDay.
        /// </summary>
        private void btnDaySelect_Click(object sender, EventArgs e)
        {
            try
            {
                if (_frmSpanSelect != null)
                {
                    _frmSpanSelect.Close();
                }

                _frmSpanSelect = new 기간선택();
                _frmSpanSelect.FormSendEvent += new 기간선택.FormSendDataHandler(CallBackSelectDay);
                _frmSpanSelect.MdiParent = ParentForm;
                _frmSpanSelect.StartPosition = FormStartPosition.Manual;
                _frmSpanSelect.Location = new Point(timeIODateStart.Location.X, timeIODateStart.Location.Y + 70);
                _frmSpanSelect.Show();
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
        /// Both dates must be non-empty; otherwise the current range is left unchanged.
        /// </summary>
        private void CallBackSelectDay(string day1, string day2)
        {
            try
            {
                if (!day1.Equals("") && !day2.Equals(""))
                {
                    timeIODateStart.Value = day1;
                    timeIODateEnd.Value = day2;
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        private void timeIODateStart_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The cash year follows the start date, and the code combos are refilled for that
                // year. Any code, section or combo choice made before the date change is cleared.
                _cashYear = DimodeDate.GetCashYear(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
                CashCode.FillCashCode(ref comboInputCode, Constants.Cash.CASHGUBUNBASIC, "1", _cashYear, Constants.RdnameDef.COMGUGU00);
                CashCode.FillCashCode(ref comboInputCodeSearch, Constants.Cash.CASHGUBUNBASIC, "1", _cashYear, Constants.RdnameDef.COMGUGU00);
                this.comboInputCode.SelectedIndex = -1;
                this.comboInputCodeSearch.SelectedIndex = -1;
                this.comboInputCode.Text = "";
                this.comboInputCodeSearch.Text = "";

                this.txtCode.Text = "";
                this.txtIosection.Text = "";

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
        /// Closes the _frmYou child form if one is open and saves comboYear.Text to the registry
        /// profile under SUBSCRIPTIONSEARCH/YEAR.
        /// </summary>
        private void 전자기부금_국세청_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {

                if (_frmYou != null)
                {
                    _frmYou.Close();
                }
                DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "SUBSCRIPTIONSEARCH", "YEAR", comboYear.Text);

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
        /// Appends one IN or NOT IN condition on FieldName to whereCond. "WHERE" is stripped from
        /// the generated clause so it can be joined with other conditions. A null or empty value
        /// adds nothing.
        /// </summary>
        private void FillNormalCondNew(string FieldName, string Value, bool isNot)
        {
            try
            {
                if (Value == null)
                {
                    return;
                }



                if (Value.ToString().Length == 0)
                {
                    return;
                }


                // A comma list such as "A, B" is split and each part trimmed, giving two entries.
                // A single value without a comma is used as is, untrimmed.
                ArrayList nameArr = new ArrayList(Value.Split(','));
                ArrayList arr = new ArrayList();
                if (Value.ToString().Contains(","))
                {
                    for (int i = 0; i < nameArr.Count; i++)
                    {
                        arr.Add(new DictionaryEntry(FieldName, nameArr[i].ToString().Trim()));
                    }
                    if (isNot)
                    {
                        whereCond.Add(new DictionaryEntry("", SQLStringBuilder.GetNotInCondition(FieldName, arr).Replace("WHERE", "")));
                    }
                    else
                    {
                        whereCond.Add(new DictionaryEntry("", SQLStringBuilder.GetInCondition(FieldName, arr).Replace("WHERE", "")));
                    }
                }
                else
                {
                    arr.Add(new DictionaryEntry(FieldName, Value.ToString()));
                    if (isNot)
                    {
                        whereCond.Add(new DictionaryEntry("", SQLStringBuilder.GetNotInCondition(FieldName, arr).Replace("WHERE", "")));
                    }
                    else
                    {
                        whereCond.Add(new DictionaryEntry("", SQLStringBuilder.GetInCondition(FieldName, arr).Replace("WHERE", "")));
                    }
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// The agreement date label is shown only when the stored status matches the radio just
        /// clicked.
        /// </summary>
        private void rdoAgree_Click(object sender, EventArgs e)
        {
            if (_JuminAgree == "동의")
            {
                lblDateTime.Visible = true;
                lblDateTime.Text = _JuminAgreeDate;
            }
            else
            {
                lblDateTime.Visible = false;
                lblDateTime.Text = "";
            }
        }

        private void rdoNotAgree_Click(object sender, EventArgs e)
        {
            if (_JuminAgree == "동의안함")
            {
                lblDateTime.Visible = true;
                lblDateTime.Text = _JuminAgreeDate;
            }
            else
            {
                lblDateTime.Visible = false;
                lblDateTime.Text = "";
            }
        }

        /// <summary>
        /// The middle choice never shows an agreement date.
        /// </summary>
        private void rdoMid_Click(object sender, EventArgs e)
        {
            lblDateTime.Visible = false;
            lblDateTime.Text = "";
        }

        private void btn_JuminUpload_Click_1(object sender, EventArgs e)
        {
            주민번호엑셀업로드 juUpload = new 주민번호엑셀업로드();
            juUpload.ShowDialog();
        }

        private void txtId_TextChanged(object sender, EventArgs e)
        {
            try
            {
                Regex rgNum = new Regex("[0-9]");
                bool match = rgNum.IsMatch(txtId.Text);
                if (match == false)
                {
                    return;
                }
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
        /// Looks the person up, then searches only when a name was found and the ID converts to a
        /// number above zero. A non-numeric ID throws in Convert.ToInt32 and is reported through
        /// DisplayError.
        /// </summary>
        private void txtId_Leave(object sender, EventArgs e)
        {
            try
            {
                if (!txtId.Text.Trim().Equals(""))
                {
                    GetinfoByid();
                    if (txtName.Text != "" && Convert.ToInt32(txtId.Text) > 0)
                    {
                        SearchData();
                    }

                    // The handler is detached while focus moves to btnExcel, so the Focus call
                    // cannot raise this same Leave handler again. It is then reattached.
                    txtId.Leave -= new EventHandler(this.txtId_Leave);
                    btnExcel.Focus();
                    txtId.Leave += new EventHandler(this.txtId_Leave);

                }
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
        /// Looks the ID up in the VW_P view when chkPdelete is checked, otherwise in PTABLE. No
        /// match clears the name and HID and warns; exactly one match fills them. More than one
        /// match leaves both fields unchanged.
        /// </summary>
        private void GetinfoByid()
        {
            try
            {
                if (txtId.Text.Trim().Equals(""))
                {
                    return;
                }

                DataTable pInfo = new DataTable();

                if (chkPdelete.Checked)
                {
                    pInfo = PTable.GetPinfoByid(IxveNix.Win.Constants.LanroTec.USEENCYPTOPT, Constants.EVNKEY, txtId.Text, IxveNix.Win.Constants.TableNames.VW_P);
                }
                else
                {
                    pInfo = PTable.GetPinfoByid(IxveNix.Win.Constants.LanroTec.USEENCYPTOPT, Constants.EVNKEY, txtId.Text, IxveNix.Win.Constants.TableNames.PTABLE);
                }

                if (pInfo.Rows.Count == 0)
                {
                    txtName.Text = "";
                    txtHid.Text = "";
                    InformationMessage("입력된 교적ID가 교적에 존재하지 않습니다. 확인 부탁드립니다.");
                }
                else if (pInfo.Rows.Count == 1)
                {
                    txtName.Text = pInfo.Rows[0]["NAME"].ToString();
                    txtHid.Text = pInfo.Rows[0]["HID"].ToString();
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        private void txtId_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Reacts only to Enter. Either the key value or the key code matching counts.
                if (e.KeyValue == (int)Keys.Return || e.KeyCode == Keys.Enter)
                {
                    if (!txtId.Text.Trim().Equals(""))
                    {
                        // In the "telvevel" environment IDs 1, 2 and 3 skip the lookup. ID 1 fills
                        // the name "무명", while 2 and 3 clear the name and move the cursor there
                        // for manual entry.
                        if (IxveNix.Win.Constants.LanroTec.C_ENV.Equals("telvevel"))
                        {
                            if (txtId.Text.Trim().Equals("1"))
                            {
                                txtName.Text = "무명";
                            }
                            else if (txtId.Text.Trim().Equals("2"))
                            {
                                txtName.Text = "";
                                txtName.Focus();
                            }
                            else if (txtId.Text.Trim().Equals("3"))
                            {
                                txtName.Text = "";
                                txtName.Focus();
                            }
                            else
                            {
                                GetinfoByid();
                            }
                        }
                        else
                        {
                            if (!txtId.Text.Trim().Equals(""))
                            {
                                GetinfoByid();
                                // Tab moves focus off the ID box, which also raises txtId_Leave,
                                // so the lookup runs a second time there.
                                SendKeys.Send("{TAB}");
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        private void txtId_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // 숫자만 입력받고 나머지는 ? NULL 로 만들어 버린다.
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != (char)8)
                {
                    e.Handled = true;
                }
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
        /// Rebuilds num2Mask for every row of PEOPLE_NUMBERS from its decrypted number, using the
        /// same formats and mask lengths as the save. Rows whose 13- or 10-digit formatting fails
        /// the regex are skipped.
        /// </summary>
        private void btnJuminMaskUpdate_Click(object sender, EventArgs e)
        {
            byte[] key = Convert.FromBase64String(Constants.EVNJUKEY);
            byte[] iv = Convert.FromBase64String(Constants.EVNIV);
            String jumin = "";
            String u = "";

            StringBuilder sbQuery = new StringBuilder();
            sbQuery.AppendLine(" SELECT * FROM " + Constants.Cash.PEOPLE_NUMBERS + " ORDER BY U DESC ");
            DataSet dSet = DataAccess.GetDataSet(sbQuery.ToString());

            foreach (DataRow dr in dSet.Tables[0].Rows)
            {

                jumin = dr["num2Enc"].ToString();
                u = dr["U"].ToString();
                jumin = AesEncryption.Decrypt(jumin, key, iv);


                // Digit counts other than 13 or 10 fall through with the decrypted text as stored.
                // Unless that text happens to be 14 or 12 characters long, its mask is cleared.
                String et = Regex.Replace(jumin, @"\D", "");

                if (et.Length == 13)
                {
                    jumin = et.Substring(0, 6) + "-" + et.Substring(6, 7);
                    String patternJumin = @"^\d{6}-\d{7}$";
                    Regex rgJumin = new Regex(patternJumin);
                    if (rgJumin.IsMatch(jumin))
                    {
                        //통과
                    }
                    else
                    {
                        continue;
                    }
                }
                else if (et.Length == 10)
                {
                    jumin = et.Substring(0, 3) + "-" + et.Substring(3, 2) + "-" + et.Substring(5, 5);
                    String patternJumin = @"^\d{3}-\d{2}-\d{5}$";
                    Regex rgJumin = new Regex(patternJumin);
                    if (rgJumin.IsMatch(jumin))
                    {
                        //통과
                    }
                    else
                    {
                        continue;
                    }
                }


                String strSql = "";

                if (dSet.Tables[0].Rows.Count >= 1)
                {
                    StringBuilder sbQuery2 = new StringBuilder();
                    sbQuery2.AppendLine("UPDATE " + Constants.Cash.PEOPLE_NUMBERS + " SET ");

                    if (jumin.Length == 14)
                        sbQuery2.AppendLine("num2Mask = '" + jumin.Substring(0, 8).Replace("'", "''") + "******'");
                    else if (jumin.Length == 12)
                        sbQuery2.AppendLine("num2Mask = '" + jumin.Substring(0, 7).Replace("'", "''") + "*****'");
                    else
                        sbQuery2.AppendLine("num2Mask = ''");

                    // Each row is updated by its own U key, unlike the save path, which updates by
                    // PID.
                    sbQuery2.AppendLine(" WHERE U = " + u + " ");

                    strSql = sbQuery2.ToString();
                }



                int AffectedRows = DataAccess.Execute(strSql, "로그남기지마", "로그남기지마", "0", "");


            }
        }

        private void rdoNotAgreeSearch_Click(object sender, EventArgs e)
        {
        }

        private void rdoAgreeSearch_Click(object sender, EventArgs e)
        {
        }

        private void btnMenual_Click(object sender, EventArgs e)
        {
            // Opens the address held in CS_AD_URL3 with the system's default handler.
            string url = IxveNix.Win.Constants.LanroTec.CS_AD_URL3;

            System.Diagnostics.Process.Start(url);
        }



        /// <summary>
        /// Lists stored numbers that fail the check. It joins people from P and Pdelete to
        /// PEOPLE_NUMBERS, decrypts each number, and adds to DvJuminError the 13-digit ones that
        /// ExtUtil.IDNO_Check rejects, as tab-separated "ID / name / number" text.
        /// </summary>
        private void btnJuminCheck_Click(object sender, EventArgs e)
        {
            GroupBoxJuminError.Visible = true;

            byte[] key = Convert.FromBase64String(Constants.EVNJUKEY);
            byte[] iv = Convert.FromBase64String(Constants.EVNIV);
            String jumin = "";
            String pid = "";
            String pname = "";
            StringBuilder sbQuery = new StringBuilder();
            sbQuery.AppendLine(" SELECT ID, NAME, PID, num2Enc FROM ( ");
            sbQuery.AppendLine("         SELECT ID,NAME FROM P ");
            sbQuery.AppendLine("         UNION ALL ");
            sbQuery.AppendLine("         SELECT ID,NAME FROM Pdelete ");
            sbQuery.AppendLine(" ) AS TP INNER JOIN " + Constants.Cash.PEOPLE_NUMBERS + " AS TJ");
            sbQuery.AppendLine(" ON TP.ID = TJ.PID");
            sbQuery.AppendLine(" ORDER BY TP.NAME ");
            DataSet dSet = DataAccess.GetDataSet(sbQuery.ToString());
            DvJuminError.Rows.Clear();
            foreach (DataRow dr in dSet.Tables[0].Rows)
            {

                jumin = dr["num2Enc"].ToString();
                pid = dr["ID"].ToString();
                pname = dr["NAME"].ToString();
                jumin = AesEncryption.Decrypt(jumin, key, iv);


                String et = Regex.Replace(jumin, @"\D", "");
                
                // Only 13-digit values are checked; 10-digit business numbers never appear in this
                // list.
                if (et.Length == 13)
                {
                    if (!ExtUtil.IDNO_Check(jumin))
                    {
                        DvJuminError.Rows.Add(pid + "\t/   " + pname + "\t/   " + jumin);
                    }
                }
            }
        }

        /// <summary>
        /// Exports the error list through DimodeExcel; an empty list produces no export.
        /// </summary>
        private void dimodeFlatButton1_Click(object sender, EventArgs e)
        {
            try
            {
                if (DvJuminError.Rows.Count == 0)
                    return;

                DimodeExcel dex = new DimodeExcel();
                dex.ShowExcel(DvJuminError);
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        private void dimodeFlatClose_Click(object sender, EventArgs e)
        {
            GroupBoxJuminError.Visible = false;
        }

        private void btnNoID_Click(object sender, EventArgs e)
        {
            // The cash year is recalculated from the start date before the no-ID list and totals
            // are filled, so both use the same year.
            _cashYear = DimodeDate.GetCashYear(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
            FillCashList_NoID();
            FillTotalCashList();
        }

        private void dimodeGroupBoxFill1_Load(object sender, EventArgs e)
        {

        }

        private void rdoAgreeSearch_CheckedChanged(object sender, EventArgs e)
        {
            // Removing the columns forces the grid to be rebuilt by the next search under the new
            // agreement filter.
            cashListDataGridView.Columns.Clear();
            cashListDataGridView.Refresh();

        }

        private void rdoNotAgreeSearch_CheckedChanged(object sender, EventArgs e)
        {
            cashListDataGridView.Columns.Clear();
            cashListDataGridView.Refresh();
        }

        private void btnDateClear_Click(object sender, EventArgs e)
        {
            // Empties both agreement dates and deselects all four hour and minute combos, clearing
            // the agreement time filter.
            timeAgreeDateStart.Value = "";
            timeAgreeDateEnd.Value = "";

            this.cboAgreeHourStart.SelectedIndex = -1;

            this.cboAgreeHourEnd.SelectedIndex = -1;

            this.cboAgreeMinuteStart.SelectedIndex = -1;

            this.cboAgreeMinuteEnd.SelectedIndex = -1;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
