/*
 * A Windows form imports 13- or 10-digit numbers from an Excel sheet and stores them encrypted,
 * one per matched person. Loading a workbook fills the grid, and each row is then checked: the
 * number is reformatted and validated, the name and phone are matched through GetPid to one person
 * id, and the row's ENABLE cell is left as O or X. Inserting walks the same grid, skips X rows,
 * and for O rows updates or inserts the PEOPLE_NUMBERS row (isJumin decides), then writes an
 * access log row and an agreement log entry. The grid is the only state handed from the load click
 * to the insert click, so loading must come first. A hidden button runs a similar bulk insert from
 * numbers found in GIBUGUM, and another button opens a sample workbook.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;
using System.Reflection;
using IxveNix.Common;
using Exception = System.Exception;
using History = IxveNix.Win.CaldalixUtils.History;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using System.Drawing;

namespace BraneVex.Forms.수입기록
{
    public class 주민번호엑셀업로드 : DimodeBaseSDI
    {
        private IxveNix.Win.Controls.DimodeDataGridView excelGridView;
        private IxveNix.Win.Controls.DimodeButton FormClose;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel8;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeButton cmdLoadExcel;
        private IxveNix.Win.Controls.DimodeButton cmdInsert;
        private IxveNix.Win.Controls.DimodeButton btnGivGetJumin;
        private IxveNix.Win.Controls.DimodeButton excelSample;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Holds the last GetPid result for the row being checked; it is reset to "" before each
        /// row so a previous row's id is never carried over.
        /// </summary>
        string _getPid = "";
        public string _JuminAgree = string.Empty;

        public 주민번호엑셀업로드()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads the chosen workbook into the grid and marks every row after the first as O (ready
        /// to save) or X (with a reason in RESULT), using the cell values only; nothing is written
        /// to the database here.
        /// </summary>
        private void cmdLoadExcel_Click(object sender, EventArgs e)
        {
            try
            {
                DimodeExcel DMExcel = new DimodeExcel();

                string pID = string.Empty;
                string pName = string.Empty;
                string pHandphone = string.Empty;
                string pJumin = string.Empty;
                int rCnt = 0;

                openFileDialog.Filter = "엑셀파일(*.xls, *.xlsx) |*.xls;*.xlsx";

                // Cancelling the dialog leaves the grid exactly as it was.
                if (openFileDialog.ShowDialog() != DialogResult.OK)
                    return;

                DMExcel.LoadExcelToDataGridView2(openFileDialog.FileName, ref excelGridView);

                excelGridView.Columns[(int)ExcelCol.ID].HeaderText = "헌금자ID";
                excelGridView.Columns[(int)ExcelCol.NAME].HeaderText = "헌금자";
                excelGridView.Columns[(int)ExcelCol.HANDPHONE].HeaderText = "휴대전화";
                excelGridView.Columns[(int)ExcelCol.JUMIN].HeaderText = "주민(사업자)번호";
                excelGridView.Columns[(int)ExcelCol.RESULT].HeaderText = "입력결과";
                excelGridView.Columns[(int)ExcelCol.ENABLE].HeaderText = "등록가능";
                // Six widths, one per ExcelCol entry in the same order.
                excelGridView.ColumnsSize(new int[] { 80, 80, 130, 150, 200, 80 });

                for (int i = 0; i < excelGridView.Rows.Count; i++)
                {
                    DataGridViewRow objRow = excelGridView.Rows[i];

                    rCnt++;

                    // The first grid row is skipped here and again in cmdInsert_Click, so it is
                    // never validated or saved; the sample workbook puts its header text in the
                    // first sheet row.
                    if (i == 0)
                        continue;

                    // Selecting and scrolling to the row keeps it in view while it is checked; the
                    // selection is cleared again at the end of each pass.
                    excelGridView.Rows[i].Selected = true;
                    excelGridView.FirstDisplayedScrollingRowIndex = i;

                    // The sheet's first three columns land in the ID, NAME and HANDPHONE slots;
                    // the writes below shift each value one column right, freeing the ID cell for
                    // the looked-up id and putting the number text in JUMIN.
                    pID = objRow.Cells[(int)ExcelCol.ID].Value.ToString();
                    pName = objRow.Cells[(int)ExcelCol.NAME].Value.ToString();
                    pHandphone = objRow.Cells[(int)ExcelCol.HANDPHONE].Value.ToString();

                    objRow.Cells[(int)ExcelCol.ID].Value = "";
                    objRow.Cells[(int)ExcelCol.NAME].Value = pID;
                    objRow.Cells[(int)ExcelCol.HANDPHONE].Value = pName;
                    objRow.Cells[(int)ExcelCol.JUMIN].Value = pHandphone;
                    string tmpIDNO = pHandphone;
                    // Keeps only the digits, so "900101-1234567" becomes "9001011234567" (13
                    // digits, rebuilt as "900101-1234567") and "123 45 67890" becomes "1234567890"
                    // (10 digits, rebuilt as "123-45-67890").
                    string tmpIDNO2 = System.Text.RegularExpressions.Regex.Replace(tmpIDNO, @"\D", "");
                    if (tmpIDNO2.Length == 13)
                    {
                        tmpIDNO = tmpIDNO2.Substring(0, 6) + "-" + tmpIDNO2.Substring(6, 7);
                    }
                    else if (tmpIDNO2.Length == 10)
                    {
                        tmpIDNO = tmpIDNO2.Substring(0, 3) + "-" + tmpIDNO2.Substring(3, 2) + "-" + tmpIDNO2.Substring(5, 5);
                    }
                    else
                    {
                        objRow.Cells[(int)ExcelCol.RESULT].Value = "유효하지 않는 주민등록(사업자)번호입니다.";
                        objRow.Cells[(int)ExcelCol.ENABLE].Value = "X";
                        objRow.Cells[(int)ExcelCol.RESULT].Style.BackColor = Color.FromArgb(255, 160, 122);
                    }
                        

                    _getPid = "";
                    // The checks run in a fixed order and only the first failing one sets the
                    // message: empty name, empty phone, empty number, a number that both ExtUtil
                    // checks reject, and finally the person lookup. Every branch writes both
                    // RESULT and ENABLE.
                    if (pID.Equals(""))
                    {
                        objRow.Cells[(int)ExcelCol.ID].Value = "";
                        objRow.Cells[(int)ExcelCol.RESULT].Value = "이름이 없습니다.";
                        objRow.Cells[(int)ExcelCol.ENABLE].Value = "X";
                        objRow.Cells[(int)ExcelCol.RESULT].Style.BackColor = Color.FromArgb(255, 160, 122);
                    }
                    else if (pName.Equals(""))
                    {
                        objRow.Cells[(int)ExcelCol.ID].Value = "";
                        objRow.Cells[(int)ExcelCol.RESULT].Value = "휴대폰 번호가 없습니다.";
                        objRow.Cells[(int)ExcelCol.ENABLE].Value = "X";
                        objRow.Cells[(int)ExcelCol.RESULT].Style.BackColor = Color.FromArgb(255, 160, 122);
                    }
                    else if (pHandphone.Equals(""))
                    {
                        // Even with no number the lookup still runs, so the row shows the matched
                        // id while staying marked X.
                        _getPid = GetPid(pID, pName);

                        objRow.Cells[(int)ExcelCol.ID].Value = _getPid;
                        objRow.Cells[(int)ExcelCol.RESULT].Value = "주민등록(사업자)번호가 없습니다.";
                        objRow.Cells[(int)ExcelCol.ENABLE].Value = "X";
                        objRow.Cells[(int)ExcelCol.RESULT].Style.BackColor = Color.FromArgb(255, 160, 122);
                    }
                    else if (!ExtUtil.IDNO_Check(tmpIDNO) && !ExtUtil.CheckCpIdenti(tmpIDNO))
                    {
                        objRow.Cells[(int)ExcelCol.ID].Value = "";
                        objRow.Cells[(int)ExcelCol.RESULT].Value = "잘못된 주민등록(사업자)번호입니다.";
                        objRow.Cells[(int)ExcelCol.ENABLE].Value = "X";
                        objRow.Cells[(int)ExcelCol.RESULT].Style.BackColor = Color.FromArgb(255, 160, 122);
                    }
                    else
                    {
                        _getPid = GetPid(pID, pName);

                        // GetPid gives "" for no match, the "중복" marker for more than one match,
                        // or the single matched id; only the single-match case marks the row O.
                        if (!_getPid.Equals(""))
                        {
                            if (_getPid.Equals("중복"))
                            {
                                objRow.Cells[(int)ExcelCol.ID].Value = "";
                                objRow.Cells[(int)ExcelCol.RESULT].Value = "교적 이중 등록";
                                objRow.Cells[(int)ExcelCol.ENABLE].Value = "X";
                                objRow.Cells[(int)ExcelCol.RESULT].Style.BackColor = Color.FromArgb(255, 160, 122);
                            }
                            else
                            {
                                objRow.Cells[(int)ExcelCol.ID].Value = _getPid;
                                objRow.Cells[(int)ExcelCol.RESULT].Value = "";
                                objRow.Cells[(int)ExcelCol.ENABLE].Value = "O";
                            }
                        }
                        else
                        {
                            objRow.Cells[(int)ExcelCol.RESULT].Value = "존재하지 않는 정보";
                            objRow.Cells[(int)ExcelCol.ENABLE].Value = "X";
                            objRow.Cells[(int)ExcelCol.RESULT].Style.BackColor = Color.FromArgb(255, 160, 122);
                        }

                    }

                    // Checked after the chain above, so a digit count other than 13 or 10 leaves
                    // the row marked X with the digit-count message even when the lookup branch
                    // had set O.
                    if (tmpIDNO2.Length == 13)
                    {
                        tmpIDNO = tmpIDNO2.Substring(0, 6) + "-" + tmpIDNO2.Substring(6, 7);
                        string RegPattern = @"^\d{6}-\d{7}$";
                        System.Text.RegularExpressions.Regex pattern = new System.Text.RegularExpressions.Regex(RegPattern);
                        if (pattern.IsMatch(tmpIDNO))
                        {
                        }
                        else
                        {
                            objRow.Cells[(int)ExcelCol.RESULT].Value = "유효하지 않는 주민등록(사업자)번호입니다.";
                            objRow.Cells[(int)ExcelCol.ENABLE].Value = "X";
                            objRow.Cells[(int)ExcelCol.RESULT].Style.BackColor = Color.FromArgb(255, 160, 122);
                        }
                    }
                    else if (tmpIDNO2.Length == 10)
                    {
                        tmpIDNO = tmpIDNO2.Substring(0, 3) + "-" + tmpIDNO2.Substring(3, 2) + "-" + tmpIDNO2.Substring(5, 5);
                        string RegPattern = @"^\d{3}-\d{2}-\d{5}$";
                        System.Text.RegularExpressions.Regex pattern = new System.Text.RegularExpressions.Regex(RegPattern);
                        if (pattern.IsMatch(tmpIDNO))
                        {
                        }
                        else
                        {
                            objRow.Cells[(int)ExcelCol.RESULT].Value = "유효하지 않는 주민등록(사업자)번호입니다.";
                            objRow.Cells[(int)ExcelCol.ENABLE].Value = "X";
                            objRow.Cells[(int)ExcelCol.RESULT].Style.BackColor = Color.FromArgb(255, 160, 122);
                        }
                    }
                    else
                    {
                        objRow.Cells[(int)ExcelCol.RESULT].Value = "자릿수가 유효하지 않는 주민등록(사업자)번호입니다.";
                        objRow.Cells[(int)ExcelCol.ENABLE].Value = "X";
                        objRow.Cells[(int)ExcelCol.RESULT].Style.BackColor = Color.FromArgb(255, 160, 122);
                    }

                    excelGridView.Rows[i].Selected = false;
                }

                // Setting ColumnCount to 6 drops any loaded columns beyond ENABLE.
                excelGridView.ColumnCount = 6;
                excelGridView.ReadOnly = true;
                rCnt = 0;
            }
            catch (Exception exception)
            {
                // An exception stops the loop; rows already checked keep their marks and later
                // rows stay unchecked.
                DisplayError(Name, exception.Message, exception);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Saves every grid row not marked X; a row needs the O mark to get its number written, and
        /// each row's statements run one after another, so a failure midway leaves earlier rows
        /// written and the grid uncleared.
        /// </summary>
        private void cmdInsert_Click(object sender, EventArgs e)
        {
            try
            {
                // Read once, so every row of this batch is stored with the same site name.
                string siteName = GetSiteName();
                for (int i = 0; i < excelGridView.Rows.Count; i++)
                {
                    DataGridViewRow objRow = excelGridView.Rows[i];

                    if (i == 0)
                        continue;

                    if (objRow.Cells[(int)ExcelCol.ENABLE].Value.ToString().Equals("X"))
                        continue;

                    // The encrypted value is taken from the JUMIN cell text as loaded; the dash
                    // reformatting further down only feeds the mask.
                    string pJuminBefore = objRow.Cells[(int)ExcelCol.JUMIN].Value.ToString();
                    // Key and IV come from Base64 constants and are decoded once per row before
                    // AesEncryption.Encrypt.
                    byte[] bKey = System.Convert.FromBase64String(Constants.EVNJUKEY);
                    byte[] bIV = System.Convert.FromBase64String(Constants.EVNIV);
                    string pJumin = AesEncryption.Encrypt(pJuminBefore, bKey, bIV);
                    ArrayList aFields = new ArrayList();

                    string tPS = "";
                    string tPID = objRow.Cells[(int)ExcelCol.ID].Value.ToString();
                    string tPName = objRow.Cells[(int)ExcelCol.NAME].Value.ToString();
                    // ENABLE holds only O or X after a load, so this block runs for every row that
                    // reached this point.
                    if (objRow.Cells[(int)ExcelCol.ENABLE].Value.ToString().Equals("O"))
                    {
                        string tmpIDNO2 = System.Text.RegularExpressions.Regex.Replace(pJuminBefore, @"\D", "");
                        if (tmpIDNO2.Length == 13)
                        {
                            pJuminBefore = tmpIDNO2.Substring(0, 6) + "-" + tmpIDNO2.Substring(6, 7);
                        }
                        else if (tmpIDNO2.Length == 10)
                        {
                            pJuminBefore = tmpIDNO2.Substring(0, 3) + "-" + tmpIDNO2.Substring(3, 2) + "-" + tmpIDNO2.Substring(5, 5);
                        }
                        // A person who already has a valid PEOPLE_NUMBERS row gets it updated in
                        // place; anyone else gets a new row inserted.
                        if (isJumin(tPID).Equals("O"))
                        {
                            StringBuilder SQL = new StringBuilder();
                            SQL.AppendLine("UPDATE " + Constants.Cash.PEOPLE_NUMBERS + " SET ");
                            SQL.AppendLine(" modifierUid = " + Constants.Login.USERPID);
                            SQL.AppendLine(",updateDate = getdate()");
                            SQL.AppendLine(",num2Enc = '" + pJumin + "'");
                            // The mask keeps the leading characters and stars out the rest:
                            // "900101-1234567" (14 characters) gives "900101-1******", and
                            // "123-45-67890" (12 characters) gives "123-45-*****"; any other
                            // length stores an empty mask.
                            if (pJuminBefore.Length == 14)
                                SQL.AppendLine(",num2Mask = '" + pJuminBefore.Substring(0, 8) + "******'");
                            else if (pJuminBefore.Length == 12)
                                SQL.AppendLine(",num2Mask = '" + pJuminBefore.Substring(0, 7) + "*****'");
                            else
                                SQL.AppendLine(",num2Mask = ''");
                            // The update touches every valid row for this PID, not just the newest
                            // one that isJumin found.
                            SQL.AppendLine(" WHERE PID = " + tPID + " AND VALID = 1");
                            tPS = SQL.ToString();
                        }
                        else
                        {
                            aFields.Add(new DictionaryEntry("PID", tPID));
                            aFields.Add(new DictionaryEntry("PNAME", tPName));
                            aFields.Add(new DictionaryEntry("num2Enc", pJumin));
                            aFields.Add(new DictionaryEntry("writerUid", Constants.Login.USERPID));
                            aFields.Add(new DictionaryEntry("modifierUid", Constants.Login.USERPID));
                            aFields.Add(new DictionaryEntry("inputDate", "getdate()"));
                            aFields.Add(new DictionaryEntry("insDate", "getdate()"));
                            aFields.Add(new DictionaryEntry("updateDate", "getdate()"));
                            aFields.Add(new DictionaryEntry("siteName", siteName));
                            aFields.Add(new DictionaryEntry("valid", "1"));
                            if (pJuminBefore.Length == 14)
                                aFields.Add(new DictionaryEntry("num2Mask", pJuminBefore.Substring(0, 8) + "******"));
                            else if (pJuminBefore.Length == 12)
                                aFields.Add(new DictionaryEntry("num2Mask", pJuminBefore.Substring(0, 7) + "*****"));
                            else
                                aFields.Add(new DictionaryEntry("num2Mask", ""));
                            tPS = SQLStringBuilder.GetInsertClause(Constants.Cash.PEOPLE_NUMBERS, aFields);
                        }
                        int result = DataAccess.Execute(tPS, "로그남기지마", "등록", objRow.Cells[(int)ExcelCol.ID].Value.ToString(), objRow.Cells[(int)ExcelCol.NAME].Value.ToString());

                        // A second insert records who saved the number, using the machine name
                        // with quotes removed as ipAddress.
                        aFields = new ArrayList();
                        aFields.Add(new DictionaryEntry("PID", tPID));
                        aFields.Add(new DictionaryEntry("PNAME", tPName));
                        aFields.Add(new DictionaryEntry("ipAddress", System.Environment.MachineName.Replace("'", "")));
                        aFields.Add(new DictionaryEntry("browser", "CS"));
                        aFields.Add(new DictionaryEntry("os", ExtUtil.getOSInfo()));
                        aFields.Add(new DictionaryEntry("insDate", "getdate()"));
                        aFields.Add(new DictionaryEntry("siteName", siteName));
                        aFields.Add(new DictionaryEntry("userPid", Constants.Login.USERPID));
                        aFields.Add(new DictionaryEntry("userPname", Constants.Login.USERNAME));
                        aFields.Add(new DictionaryEntry("memo", "저장"));

                        tPS = SQLStringBuilder.GetInsertClause(Constants.Cash.COMMON_LOGS_PEOPLE_NUMBERS, aFields);

                        result = DataAccess.Execute(tPS
                                                        , "로그남기지마"
                                                            , "로그남기지마"
                                                            , tPID
                                                            , tPName
                                                            );
                    }
                    //변경로그 테이블에 입력
                    string aResult = "동의";
                    string aMemo = "국세청 연말정산 간소화 서비스를 위한 주민번호 엑셀 일괄 업로드";
                    // The agreement log entry is written for every row not marked X, after the
                    // number itself; tPID must parse as an integer here or the exception ends the
                    // batch.
                    History.InsertPeopleNumbersAgreeLog(System.Environment.MachineName.Replace("'", "")
                                , System.Convert.ToInt32(tPID), tPName, aResult, "CS재정", aMemo, siteName, System.Convert.ToInt32(Constants.Login.USERPID), Constants.Login.USERNAME);
                }
                InformationMessage("입력이 완료 되었습니다.");
                // Clearing the grid means a second click saves nothing until a workbook is loaded
                // again.
                excelGridView.Rows.Clear();
            }
            catch (Exception exception)
            {
                DisplayError(Name, exception.Message, exception);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Called with the sheet's name value first and its phone value second, it strips the phone
        /// of "-", " " and "." and the name of spaces, so "010-1234 5678" becomes "01012345678";
        /// single quotes are doubled to stay inside the SQL literals.
        /// </summary>
        public static string GetPid(string tName, string tHandphone)
        {
            string rValue = "";
            string onlyHandPhone = tHandphone;
            onlyHandPhone = onlyHandPhone.Replace("-", "");
            onlyHandPhone = onlyHandPhone.Replace(" ", "");
            onlyHandPhone = onlyHandPhone.Replace(".", "");
            tName = tName.Replace(" ", "");
            tName = tName.Replace("'", "''");
            onlyHandPhone = onlyHandPhone.Replace("'", "''");
            StringBuilder SQL = new StringBuilder();
            DataSet ds = null;


            // USEENCYPTOPT picks how the phone is compared: "" or "ALL" decrypts HANDPHONEENC in
            // SQL with dbo.ftnGetDecryptNData, while "PART" compares the plain HANDPHONE column
            // with dashes removed.
            if (LanroTec.USEENCYPTOPT.Equals("") || LanroTec.USEENCYPTOPT.Equals("ALL"))
            {
                // The name is matched with LIKE '%name%', so a shorter name contained in a longer
                // one also counts as a match and can yield the "중복" result.
                SQL.AppendLine(" SELECT ID, HID, NAMEDISTINCT, BIRTH FROM " + TableNames.P);
                SQL.AppendLine(" WHERE REPLACE(NAME,' ','') LIKE '%" + tName + "%' AND Replace(Convert(nvarchar(255),dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', HANDPHONEENC)),'-','') = '" + onlyHandPhone + "' ");
                ds = DataAccess.GetDataSet(SQL.ToString());
                // TableNames.PDELETE is searched only when TableNames.P has no match; a match in P
                // wins even if PDELETE also has one.
                if (!(ds.Tables[0].Rows.Count > 0))
                {
                    SQL.Clear();
                    SQL.AppendLine(" SELECT ID, HID, NAMEDISTINCT, BIRTH FROM " + TableNames.PDELETE);
                    SQL.AppendLine(" WHERE REPLACE(NAME,' ','') LIKE '%" + tName + "%' AND Replace(Convert(nvarchar(255),dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', HANDPHONEENC)),'-','') = '" + onlyHandPhone + "' ");
                    ds = DataAccess.GetDataSet(SQL.ToString());
                }
            }
            else if (LanroTec.USEENCYPTOPT.Equals("PART"))
            {
                SQL.AppendLine(" SELECT ID, HID, NAMEDISTINCT, BIRTH FROM " + TableNames.P);
                SQL.AppendLine(" WHERE REPLACE(NAME,' ','') LIKE '%" + tName + "%' AND Replace(HANDPHONE,'-','') = '" + onlyHandPhone + "' ");
                ds = DataAccess.GetDataSet(SQL.ToString());
                if (!(ds.Tables[0].Rows.Count > 0))
                {
                    SQL.Clear();
                    SQL.AppendLine(" SELECT ID, HID, NAMEDISTINCT, BIRTH FROM " + TableNames.PDELETE);
                    SQL.AppendLine(" WHERE REPLACE(NAME,' ','') LIKE '%" + tName + "%' AND Replace(HANDPHONE,'-','') = '" + onlyHandPhone + "' ");
                    ds = DataAccess.GetDataSet(SQL.ToString());
                }
            }

            // Zero rows give "", exactly one gives its ID through Code.GetFd, and two or more give
            // the "중복" marker.
            if (!(ds.Tables[0].Rows.Count > 0))
            {
                rValue = "";
            }
            else if (ds.Tables[0].Rows.Count == 1)
            {
                rValue = IxveNix.Win.DimodeUtils.Code.GetFd(ds.Tables[0].Rows[0]["ID"].ToString());
            }
            else if (ds.Tables[0].Rows.Count > 1)
            {
                rValue = "중복";
            }
            return rValue;
        }

        /// <summary>
        /// Returns the site name of the newest valid PEOPLE_NUMBERS row, ordered by U descending,
        /// or "" when there is no valid row.
        /// </summary>
        public static string GetSiteName()
        {
            string retValue = "";

            StringBuilder sb = new StringBuilder();
            sb.AppendLine(" SELECT TOP 1 SITENAME FROM " + Constants.Cash.PEOPLE_NUMBERS + " WHERE VALID = 1 ORDER BY U DESC ");
            DataSet ds = DataAccess.GetDataSet(sb.ToString());

            if (!(ds.Tables[0].Rows.Count < 1))
            {
                retValue = IxveNix.Win.DimodeUtils.Code.GetFd(ds.Tables[0].Rows[0]["SITENAME"].ToString());
            }
            else
            {
                retValue = "";
            }

            return retValue;
        }

        /// <summary>
        /// Closes the form; any exception raised while closing is shown through DisplayError.
        /// </summary>
        private void FormClose_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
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
        /// Copies numbers found in GIBUGUM into PEOPLE_NUMBERS for people who have neither a valid
        /// number row nor an agreement log entry; the button is created with Visible false.
        /// </summary>
        private void btnGivGetJumin_Click(object sender, EventArgs e)
        {
            try
            {
                InformationMessage("기존에 입력된 주민등록(사업자)번호는 수정되지 않습니다.(구)기부금에서 주민번호 확인하여 현재 주민번호로 가져옵니다.");
                string siteName = GetSiteName();
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("SELECT TP.ID,TP.NAME,TP.BIRTH ");
                sb.AppendLine("	,(SELECT TOP 1 ");
                // For each person the newest GIBUGUM row by U is used, preferring the decrypted
                // PERSNALIDENC value and falling back to OFFNUMBERENC when that is empty.
                sb.AppendLine("				case when Convert(Nvarchar(255),dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', PERSNALIDENC)) <> '' then");
                sb.AppendLine("					Convert(Nvarchar(255),dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', PERSNALIDENC))");
                sb.AppendLine("				else");
                sb.AppendLine("					Convert(Nvarchar(255),dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', OFFNUMBERENC))");
                sb.AppendLine("				end");
                sb.AppendLine("		FROM GIBUGUM  ");
                // A GIBUGUM row qualifies only when, after removing "-" and "*", its personal
                // value has 13 characters or its office value has 10.
                sb.AppendLine("		WHERE GIBID = TP.ID AND (Len(Replace(Replace(Convert(Nvarchar(255),dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', PERSNALIDENC)),'-',''),'*','')) = 13 OR");
                sb.AppendLine("								 Len(Replace(Replace(Convert(Nvarchar(255),dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', OFFNUMBERENC)),'-',''),'*','')) = 10 ");
                sb.AppendLine("								)");
                sb.AppendLine("		ORDER BY U DESC) AS JUMIN ");
                // People come from TableNames.P plus those in TableNames.PDELETE whose ID is not
                // in P, so each ID appears once.
                sb.AppendLine(" FROM (SELECT ID,NAME,BIRTH FROM " + TableNames.P + " ");
                sb.AppendLine("       UNION ALL ");
                sb.AppendLine("      (SELECT ID,NAME,BIRTH FROM " + TableNames.PDELETE + " WHERE ID NOT IN(SELECT ID FROM P))) AS TP ");
                sb.AppendLine(" WHERE ID IN(SELECT DISTINCT GIBID FROM GIBUGUM WHERE");
                sb.AppendLine("				Len(Replace(Replace(Convert(Nvarchar(255),dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', PERSNALIDENC)),'-',''),'*','')) = 13 OR");
                sb.AppendLine("				Len(Replace(Replace(Convert(Nvarchar(255),dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', OFFNUMBERENC)),'-',''),'*','')) = 10");
                sb.AppendLine("			)");
                // People whose newest valid people_numbers row exists are left out, so existing
                // numbers are never overwritten.
                sb.AppendLine(" AND ID NOT IN(SELECT DISTINCT PID FROM (SELECT PID, num2Enc, num2Mask, valid, ROW_NUMBER() OVER (PARTITION BY PID ORDER BY U DESC) AS tNum From people_numbers WHERE valid = 1) T WHERE tNum = 1) ");
                // People with an agreement log row in either listed status and destroyed not equal
                // to '1' are left out as well.
                sb.AppendLine(" AND ID NOT IN(SELECT DISTINCT PID FROM common_logs_people_numbers_agree where contentStatus in('동의','동의안함') AND destroyed <> '1') ");
                sb.AppendLine(" ORDER BY ID ");
                string selectQuery = sb.ToString();

                DataSet select_ds = DataAccess.GetDataSet(selectQuery);

                int cnt = 0;
                if (select_ds.Tables[0].Rows.Count > 0)
                {
                    byte[] bKey = System.Convert.FromBase64String(Constants.EVNJUKEY);
                    byte[] bIV = System.Convert.FromBase64String(Constants.EVNIV);
                    foreach (DataRow row in select_ds.Tables[0].Rows)
                    {
                        string tmpIDNO = row["JUMIN"].ToString();
                        // The SQL length filter ignores "*", but the digit stripping below does
                        // not: a value such as "900101-1******" keeps 7 digits and is skipped by
                        // the final else even if it passes these checks.
                        if (ExtUtil.IDNO_Check(tmpIDNO) || ExtUtil.CheckCpIdenti(tmpIDNO))
                        {
                            string tmpIDNO2 = System.Text.RegularExpressions.Regex.Replace(tmpIDNO, @"\D", "");
                            if (tmpIDNO2.Length == 13)
                            {
                                tmpIDNO = tmpIDNO2.Substring(0, 6) + "-" + tmpIDNO2.Substring(6, 7);
                                string RegPattern = @"^\d{6}-\d{7}$";
                                System.Text.RegularExpressions.Regex pattern = new System.Text.RegularExpressions.Regex(RegPattern);
                                if (pattern.IsMatch(tmpIDNO))
                                {
                                }
                                else
                                {
                                    continue;
                                }
                            }
                            else if (tmpIDNO2.Length == 10)
                            {
                                tmpIDNO = tmpIDNO2.Substring(0, 3) + "-" + tmpIDNO2.Substring(3, 2) + "-" + tmpIDNO2.Substring(5, 5);
                                string RegPattern = @"^\d{3}-\d{2}-\d{5}$";
                                System.Text.RegularExpressions.Regex pattern = new System.Text.RegularExpressions.Regex(RegPattern);
                                if (pattern.IsMatch(tmpIDNO))
                                {
                                }
                                else
                                {
                                    continue;
                                }
                            }
                            else
                            {
                                continue;
                            }
                            // Unlike cmdInsert_Click, the reformatted number is what gets
                            // encrypted here.
                            string pJumin = AesEncryption.Encrypt(tmpIDNO, bKey, bIV);
                            string tPID = row["ID"].ToString();
                            string tPName = row["NAME"].ToString();
                            ArrayList aFields = new ArrayList();
                            aFields.Add(new DictionaryEntry("PID", tPID));
                            aFields.Add(new DictionaryEntry("PNAME", tPName));
                            aFields.Add(new DictionaryEntry("num2Enc", pJumin));
                            aFields.Add(new DictionaryEntry("writerUid", Constants.Login.USERPID));
                            aFields.Add(new DictionaryEntry("modifierUid", Constants.Login.USERPID));
                            aFields.Add(new DictionaryEntry("inputDate", "getdate()"));
                            aFields.Add(new DictionaryEntry("insDate", "getdate()"));
                            aFields.Add(new DictionaryEntry("updateDate", "getdate()"));
                            aFields.Add(new DictionaryEntry("siteName", siteName));
                            aFields.Add(new DictionaryEntry("valid", "1"));
                            // Same masking rule as the upload: 14 characters keep 8, 12 characters
                            // keep 7, anything else stores "".
                            if (tmpIDNO.Length == 14)
                                aFields.Add(new DictionaryEntry("num2Mask", tmpIDNO.Substring(0, 8) + "******"));
                            else if (tmpIDNO.Length == 12)
                                aFields.Add(new DictionaryEntry("num2Mask", tmpIDNO.Substring(0, 7) + "*****"));
                            else
                                aFields.Add(new DictionaryEntry("num2Mask", ""));
                            string tPS = SQLStringBuilder.GetInsertClause(Constants.Cash.PEOPLE_NUMBERS, aFields);
                            int result = DataAccess.Execute(tPS, "로그남기지마", "로그남기지마", tPID, tPName);

                            aFields = new ArrayList();
                            aFields.Add(new DictionaryEntry("PID", tPID));
                            aFields.Add(new DictionaryEntry("PNAME", tPName));
                            aFields.Add(new DictionaryEntry("ipAddress", System.Environment.MachineName.Replace("'", "")));
                            aFields.Add(new DictionaryEntry("browser", "CS"));
                            aFields.Add(new DictionaryEntry("os", ExtUtil.getOSInfo()));
                            aFields.Add(new DictionaryEntry("insDate", "getdate()"));
                            aFields.Add(new DictionaryEntry("siteName", siteName));
                            aFields.Add(new DictionaryEntry("userPid", Constants.Login.USERPID));
                            aFields.Add(new DictionaryEntry("userPname", Constants.Login.USERNAME));
                            aFields.Add(new DictionaryEntry("memo", "이전 발급기록 가져오기"));

                            tPS = SQLStringBuilder.GetInsertClause(Constants.Cash.COMMON_LOGS_PEOPLE_NUMBERS, aFields);

                            result = DataAccess.Execute(tPS
                                                            , "로그남기지마"
                                                                , "로그남기지마"
                                                                , tPID
                                                                , tPName
                                                                );
                            //변경로그 테이블에 입력
                            string aResult = "동의";
                            string aMemo = "전자기부금으로 주민번호(사업자번호) 가져오기";
                            History.InsertPeopleNumbersAgreeLog(System.Environment.MachineName.Replace("'", "")
                                        , System.Convert.ToInt32(tPID), tPName, aResult, "CS재정", aMemo, siteName, System.Convert.ToInt32(Constants.Login.USERPID), Constants.Login.USERNAME);
                        }
                        cnt++;
                    }
                }
                // These three messages appear even when the query returned no rows.
                InformationMessage("(구)기부금에서 주민등록(사업자)번호 가져오기를 완료하였습니다.");
                InformationMessage("한 명의 헌금자(id)로 개인/사업자 모두 출력하시는 경우 주민등록(사업자)번호를 꼭 확인해 주세요.");
                InformationMessage("일괄적용 시 유효한 주민등록(사업자)번호인 경우만 적용합니다.");
            }
            catch (Exception exception)
            {
                DisplayError(Name, exception.Message, exception);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Opens a new visible Excel workbook with one header row and one sample row whose three
        /// columns match the order cmdLoadExcel_Click reads; the workbook is not saved.
        /// </summary>
        private void excelSample_Click(object sender, EventArgs e)
        {
            try
            {
                Excel.Application excelApp = new Excel.ApplicationClass();
                Excel._Workbook wb = (Excel._Workbook)excelApp.Workbooks.Add(System.Reflection.Missing.Value);
                Excel._Worksheet sheet = (Excel._Worksheet)wb.ActiveSheet;

                int rowCount = 1;

                sheet.Cells[rowCount, 1] = "이름(필수)";
                sheet.Cells[rowCount, 2] = "휴대폰(필수)";
                sheet.Cells[rowCount, 3] = "주민(사업자)번호";
                rowCount = 2;
                sheet.Cells[rowCount, 1] = "홍길동";
                sheet.Cells[rowCount, 2] = "000-0000-0000";
                sheet.Cells[rowCount, 3] = "000000-0000000";
                Enabled = true;
                excelApp.Visible = true;
                InformationMessage("완료하였습니다.");
            }
            catch (Exception exception)
            {
                DisplayError(Name, exception.Message, exception);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Returns "O" when the person has at least one valid PEOPLE_NUMBERS row and "X" otherwise;
        /// cmdInsert_Click uses it to choose update or insert.
        /// </summary>
        public static string isJumin(string tID)
        {
            string rValue = "";

            StringBuilder sb = new StringBuilder();
            sb.AppendLine(" SELECT TOP 1 PID FROM " + Constants.Cash.PEOPLE_NUMBERS + " WHERE PID = " + tID + " AND VALID = 1 ORDER BY U DESC ");
            DataSet ds = DataAccess.GetDataSet(sb.ToString());

            if (!(ds.Tables[0].Rows.Count < 1))
            {
                rValue = "O";
            }
            else
            {
                rValue = "X";
            }

            return rValue;
        }

        /// <summary>
        /// Disposes the designer components container before the base form's own disposal.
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
        /// The grid disallows user-added rows, so the click handlers loop only over loaded rows
        /// with no empty new-row placeholder; it is read-only and edited only from code.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.excelGridView = new IxveNix.Win.Controls.DimodeDataGridView();
            this.FormClose = new IxveNix.Win.Controls.DimodeButton();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.dimodeLabel8 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.cmdLoadExcel = new IxveNix.Win.Controls.DimodeButton();
            this.cmdInsert = new IxveNix.Win.Controls.DimodeButton();
            this.excelSample = new IxveNix.Win.Controls.DimodeButton();
            this.btnGivGetJumin = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.excelGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.btnGivGetJumin);
            this.dimodeGroupBoxFill1.Controls.Add(this.excelSample);
            this.dimodeGroupBoxFill1.Controls.Add(this.cmdInsert);
            this.dimodeGroupBoxFill1.Controls.Add(this.cmdLoadExcel);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel8);
            this.dimodeGroupBoxFill1.Controls.Add(this.excelGridView);
            this.dimodeGroupBoxFill1.Controls.Add(this.FormClose);
            this.dimodeGroupBoxFill1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.dimodeGroupBoxFill1.Padding = new System.Windows.Forms.Padding(23, 25, 23, 25);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(842, 539);
            // 
            // excelGridView
            // 
            this.excelGridView.AllowUserToAddRows = false;
            this.excelGridView.AllowUserToDeleteRows = false;
            this.excelGridView.AllowUserToResizeRows = false;
            this.excelGridView.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.excelGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.excelGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.excelGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.excelGridView.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(42)))), ((int)(((byte)(97)))), ((int)(((byte)(151)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.excelGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.excelGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.excelGridView.Location = new System.Drawing.Point(14, 111);
            this.excelGridView.Margin = new System.Windows.Forms.Padding(2);
            this.excelGridView.MultiSelect = false;
            this.excelGridView.Name = "excelGridView";
            this.excelGridView.ReadOnly = true;
            this.excelGridView.RowHeadersVisible = false;
            this.excelGridView.RowTemplate.Height = 26;
            this.excelGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.excelGridView.Size = new System.Drawing.Size(818, 419);
            this.excelGridView.StandardTab = true;
            this.excelGridView.TabIndex = 8;
            // 
            // FormClose
            // 
            this.FormClose.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Default;
            this.FormClose.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.None;
            this.FormClose.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.FormClose.Location = new System.Drawing.Point(767, 11);
            this.FormClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.FormClose.Name = "FormClose";
            this.FormClose.Size = new System.Drawing.Size(65, 39);
            this.FormClose.TabIndex = 10;
            this.FormClose.Text = "닫기";
            this.FormClose.UseVisualStyleBackColor = true;
            this.FormClose.Click += new System.EventHandler(this.FormClose_Click);
            // 
            // dimodeLabel8
            // 
            this.dimodeLabel8.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel8.Font = new System.Drawing.Font("굴림", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel8.Location = new System.Drawing.Point(16, 56);
            this.dimodeLabel8.Name = "dimodeLabel8";
            this.dimodeLabel8.Size = new System.Drawing.Size(182, 18);
            this.dimodeLabel8.TabIndex = 231;
            this.dimodeLabel8.Text = "엑셀 업로드시 주의사항";
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel1.Location = new System.Drawing.Point(17, 74);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(587, 12);
            this.dimodeLabel1.TabIndex = 232;
            this.dimodeLabel1.Text = "대상자의 이름, 전화번호, 주민등록(사업자)번호를 모두 정확하게 채워주세요.";
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel2.Location = new System.Drawing.Point(17, 91);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(660, 18);
            this.dimodeLabel2.TabIndex = 233;
            this.dimodeLabel2.Text = "주민등록번호 수집 동의를 받으신 후 사용하시기를 바랍니다. 업로드된 대상자는 전부 수집에 동의한 것으로 간주합니다.";
            // 
            // cmdLoadExcel
            // 
            this.cmdLoadExcel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.cmdLoadExcel.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Default;
            this.cmdLoadExcel.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Custom;
            this.cmdLoadExcel.FlatAppearance.BorderSize = 0;
            this.cmdLoadExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdLoadExcel.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cmdLoadExcel.ForeColor = System.Drawing.Color.White;
            this.cmdLoadExcel.Location = new System.Drawing.Point(14, 11);
            this.cmdLoadExcel.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.cmdLoadExcel.Name = "cmdLoadExcel";
            this.cmdLoadExcel.Size = new System.Drawing.Size(144, 38);
            this.cmdLoadExcel.TabIndex = 234;
            this.cmdLoadExcel.Text = "1. 엑셀 업로드";
            this.cmdLoadExcel.UseVisualStyleBackColor = false;
            this.cmdLoadExcel.Click += new System.EventHandler(this.cmdLoadExcel_Click);
            // 
            // cmdInsert
            // 
            this.cmdInsert.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.cmdInsert.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Default;
            this.cmdInsert.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Custom;
            this.cmdInsert.FlatAppearance.BorderSize = 0;
            this.cmdInsert.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cmdInsert.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cmdInsert.ForeColor = System.Drawing.Color.White;
            this.cmdInsert.Location = new System.Drawing.Point(173, 11);
            this.cmdInsert.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.cmdInsert.Name = "cmdInsert";
            this.cmdInsert.Size = new System.Drawing.Size(154, 38);
            this.cmdInsert.TabIndex = 235;
            this.cmdInsert.Text = "2. 엑셀 데이터 일괄 등록";
            this.cmdInsert.UseVisualStyleBackColor = false;
            this.cmdInsert.Click += new System.EventHandler(this.cmdInsert_Click);
            // 
            // excelSample
            // 
            this.excelSample.BackColor = System.Drawing.Color.Green;
            this.excelSample.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Default;
            this.excelSample.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Custom;
            this.excelSample.FlatAppearance.BorderSize = 0;
            this.excelSample.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.excelSample.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.excelSample.ForeColor = System.Drawing.Color.White;
            this.excelSample.Location = new System.Drawing.Point(345, 11);
            this.excelSample.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.excelSample.Name = "excelSample";
            this.excelSample.Size = new System.Drawing.Size(129, 38);
            this.excelSample.TabIndex = 236;
            this.excelSample.Text = "엑셀 샘플 다운로드";
            this.excelSample.UseVisualStyleBackColor = false;
            this.excelSample.Click += new System.EventHandler(this.excelSample_Click);
            // 
            // btnGivGetJumin
            // 
            this.btnGivGetJumin.BackColor = System.Drawing.Color.MediumOrchid;
            this.btnGivGetJumin.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Default;
            this.btnGivGetJumin.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Custom;
            this.btnGivGetJumin.FlatAppearance.BorderSize = 0;
            this.btnGivGetJumin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnGivGetJumin.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnGivGetJumin.ForeColor = System.Drawing.Color.White;
            this.btnGivGetJumin.Location = new System.Drawing.Point(494, 12);
            this.btnGivGetJumin.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnGivGetJumin.Name = "btnGivGetJumin";
            this.btnGivGetJumin.Size = new System.Drawing.Size(251, 38);
            this.btnGivGetJumin.TabIndex = 237;
            this.btnGivGetJumin.Text = "전자기부금으로 주민등록(사업자)번호 일괄 가져오기";
            this.btnGivGetJumin.UseVisualStyleBackColor = false;
            this.btnGivGetJumin.Visible = false;
            this.btnGivGetJumin.Click += new System.EventHandler(this.btnGivGetJumin_Click);
            // 
            // 주민번호엑셀업로드
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(842, 539);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "주민번호엑셀업로드";
            this.Text = "주민등록(사업자)번호 엑셀 업로드";
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.excelGridView)).EndInit();
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Grid column indexes used in every cell access; ID holds the looked-up person id, RESULT
        /// the message, and ENABLE the O or X mark that cmdInsert_Click reads.
        /// </summary>
        private enum ExcelCol
        {
            ID,
            NAME,
            HANDPHONE,
            JUMIN,
            RESULT,
            ENABLE
        };
    }
}
