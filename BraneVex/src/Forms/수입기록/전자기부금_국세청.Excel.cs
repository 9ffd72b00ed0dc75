/*
 * Turns the grid's current search result into database updates and Excel output, and handles the
 * form's lookup and clear controls. btnExcel_Click runs three statements that each wrap the query
 * text held in the tempSql field: mark missing rows as cancelled, refresh matched rows, insert
 * unmatched ones. It then logs one output row per person and copies the grid into 12000-row
 * batches of an Excel template. Code-combo handlers keep comboInputCode, comboInputCodeSearch and
 * the code text boxes in step, and static helpers read PEOPLE_NUMBERS rows and AES-decrypt stored
 * num2Enc values.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Reflection;


using BraneVex;

using IxveNix.Win;
using IxveNix.Common;
using IxveNix.DataAccess;
using Exception = System.Exception;
using IxveNix.Win.DimodeUtils;
using Excel = Microsoft.Office.Interop.Excel;

namespace BraneVex.Forms.수입기록
{
    public partial class 전자기부금_국세청 : DimodeBaseSDI
    {
        #region Form 이벤트
        /// <summary>
        /// Print 버튼
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            // Everything below shares one catch, so a failure in any SQL step or Excel call skips
            // the remaining steps and is reported through DisplayError.
            try
            {
                // RowCount is checked before anything is written, so an empty grid changes no
                // table and starts no Excel instance.
                if (cashListDataGridView.RowCount < 1)
                {
                    this.InformationMessage("검색된 데이터가 없습니다. 검색 후 출력해주세요.");
                    return;
                }

                // 버튼 일시 비활성화
                btnRangeSearch.Enabled = false;
                btnClear.Enabled = false;
                btnExcel.Enabled = false;
                btnClose.Enabled = false;
                btn_JuminUpload.Enabled = false;
                btnSave.Enabled = false;

                // timeIODateStart.Value and timeIODateEnd.Value are strings; each gets a midnight
                // suffix, so a yyyy-MM-dd value becomes yyyy-MM-dd 00:00:00.000, which is later
                // stored as inputDateFrom and inputDateTo of inserted rows.
                string tFromDate = String.Concat(timeIODateStart.Value.ToString(), " 00:00:00.000");
                string tToDate = String.Concat(timeIODateEnd.Value.ToString(), " 00:00:00.000");
                string tSiteName = GetSiteName(Constants.Cash.FIN_HOMETAX_DONATIONS);
                // The user name is embedded in SQL string literals, so a null name becomes empty
                // and each single quote is doubled, for example a'b becomes a''b.
                string tUserName = (Constants.Login.USERNAME ?? "").Replace("'", "''");

                StringBuilder tSqlAppend = new StringBuilder();

                // 취소분 반영
                tSqlAppend.AppendLine(" update fhd set");
                // Cancel step: left-joins the table to the current result on serialNum and keeps
                // only rows with no match whose serialNum begins with a yyyyMMdd value inside the
                // searched range. Those rows get statusGubun 1, the current user and a history
                // entry marked as deleted. Rows outside the range are left alone even when absent
                // from the result.
                tSqlAppend.AppendLine(" fhd.updateDate = getdate(), ");
                tSqlAppend.AppendLine(" fhd.statusGubun = 1 , ");
                tSqlAppend.AppendLine(" fhd.userPid = " + Constants.Login.USERPID + ", ");
                tSqlAppend.AppendLine(" fhd.userPname = '" + tUserName + "', ");
                tSqlAppend.AppendLine(" fhd.moneyHistory =");
                tSqlAppend.AppendLine("                        (");
                // Each history entry carries the user name and a yyyyMMddHHmmss timestamp built
                // from CONVERT styles 112 and 108 with the colons removed; a null or empty history
                // gets the entry alone, otherwise it is appended after a | and CRLF.
                tSqlAppend.AppendLine("                        case isnull(moneyHistory, '') when '' then      '발급자:" + tUserName + ",시간:' + convert(varchar, getdate(), 112) + replace(convert(varchar, getdate(), 108), ':', '') + ',금액:삭제'");
                tSqlAppend.AppendLine("                        else moneyHistory + '|' + char(13) + char(10) + '발급자:" + tUserName + ",시간:' + convert(varchar, getdate(), 112) + replace(convert(varchar, getdate(), 108), ':', '') + ',금액:삭제' end");
                tSqlAppend.AppendLine("         )");
                tSqlAppend.AppendLine(" from " + Constants.Cash.FIN_HOMETAX_DONATIONS + " as fhd left outer join");
                tSqlAppend.AppendLine(" (");
                tSqlAppend.AppendLine(tempSql);
                tSqlAppend.AppendLine(") as ttGiv");
                tSqlAppend.AppendLine("on fhd.serialNum = ttGiv.[관리번호]");
                // Dashes are stripped from both date values so they compare as text against the
                // first eight characters of serialNum, e.g. yyyy-MM-dd becomes yyyyMMdd.
                tSqlAppend.AppendLine("where left(fhd.serialNum,8) between '" + timeIODateStart.Value.Replace("-", "") + "' and '" + timeIODateEnd.Value.Replace("-", "") + "' and ttGiv.[관리번호] is null");

                int _result = DataAccess.Execute(tSqlAppend.ToString(), "로그남기지마", "등록", "0", "");

                // 수정분 반영
                tSqlAppend = new StringBuilder();
                tSqlAppend.AppendLine(" update fhd set");
                // Modify step: the inner join touches every row whose serialNum appears in the
                // result, copying 기부금액합계 into money, setting statusGubun to 0 and appending a
                // history entry on each run, whether or not the amount changed. A row cancelled
                // earlier that appears again is thereby returned to status 0.
                tSqlAppend.AppendLine(" fhd.updateDate = getdate(), ");
                tSqlAppend.AppendLine(" fhd.money = ttGiv.[기부금액합계], ");
                tSqlAppend.AppendLine(" fhd.statusGubun = 0 , ");
                tSqlAppend.AppendLine(" fhd.userPid = " + Constants.Login.USERPID + ", ");
                tSqlAppend.AppendLine(" fhd.userPname = '" + tUserName + "', ");
                tSqlAppend.AppendLine(" fhd.moneyHistory =");
                tSqlAppend.AppendLine("                        (");
                // CONVERT style 1 on a MONEY value adds thousands separators and two decimals, and
                // the .00 is then removed, so 1500000 is recorded as 1,500,000 followed by the 원
                // suffix. A non-empty history gets the new entry after a CRLF alone, without the |
                // used in the cancel step.
                tSqlAppend.AppendLine("                        case isnull(moneyHistory,'') when '' then '" + "발급자:" + tUserName + ",시간:' + convert(varchar,getdate(),112) + replace(convert(varchar,getdate(),108),':','') + ',금액:' + REPLACE(CONVERT(VARCHAR, CONVERT(MONEY, [기부금액합계]), 1), '.00', '') + '원'");
                tSqlAppend.AppendLine("                        else moneyHistory + char(13) + char(10) + '발급자:" + tUserName + ",시간:' + convert(varchar,getdate(),112) + replace(convert(varchar,getdate(),108),':','') + ',금액:' + REPLACE(CONVERT(VARCHAR, CONVERT(MONEY, [기부금액합계]), 1), '.00', '') + '원' end");
                tSqlAppend.AppendLine("         )");
                tSqlAppend.AppendLine(" from " + Constants.Cash.FIN_HOMETAX_DONATIONS + " as fhd inner join");
                tSqlAppend.AppendLine(" (");
                tSqlAppend.AppendLine(tempSql);
                tSqlAppend.AppendLine(") as ttGiv ");
                tSqlAppend.AppendLine(" on fhd.serialNum = ttGiv.[관리번호]");

                _result = DataAccess.Execute(tSqlAppend.ToString(), "로그남기지마", "등록", "0", "");
                
                // 신규분 저장
                tSqlAppend = new StringBuilder();
                // Insert step: rows of the result whose 관리번호 has no matching serialNum in
                // fin_hometax_donations are added with valid 1, gold 0, statusGubun 0, both
                // timestamps set to now and a first history entry. It runs after the modify step,
                // so when both statements address the same table a row inserted here does not also
                // get a modify entry in the same pass.
                tSqlAppend.AppendLine(" insert into " + Constants.Cash.FIN_HOMETAX_DONATIONS + "( ");
                tSqlAppend.AppendLine("      [pid] ");
                tSqlAppend.AppendLine("     ,[pname] ");
                tSqlAppend.AppendLine("     ,[serialNum] ");
                tSqlAppend.AppendLine("     ,[money] ");
                tSqlAppend.AppendLine("     ,[memo] ");
                tSqlAppend.AppendLine("     ,[subjectYear] ");
                tSqlAppend.AppendLine("     ,[inputDateFrom] ");
                tSqlAppend.AppendLine("     ,[inputDateTo] ");
                tSqlAppend.AppendLine("     ,[insDate] ");
                tSqlAppend.AppendLine("     ,[updateDate] ");
                tSqlAppend.AppendLine("     ,[siteName] ");
                tSqlAppend.AppendLine("     ,[valid] ");
                tSqlAppend.AppendLine("     ,[userPid] ");
                tSqlAppend.AppendLine("     ,[userPname] ");
                tSqlAppend.AppendLine("     ,[gold] ");
                tSqlAppend.AppendLine("     ,[statusGubun] ");
                tSqlAppend.AppendLine("     ,[moneyHistory] ");
                tSqlAppend.AppendLine(" ) ");
                tSqlAppend.AppendLine(" select ");
                tSqlAppend.AppendLine("      ttGiv.iopersid ");
                tSqlAppend.AppendLine("     ,ttGiv.name ");
                tSqlAppend.AppendLine("     ,ttGiv.[관리번호] ");
                tSqlAppend.AppendLine("     ,ttGiv.[기부금액합계] ");
                tSqlAppend.AppendLine("     ,'' [memo] ");
                tSqlAppend.AppendLine("     ,ttGiv.subjectYear ");
                tSqlAppend.AppendLine("     ,'" + tFromDate + "' ");
                tSqlAppend.AppendLine("     ,'" + tToDate + "' ");
                tSqlAppend.AppendLine("     ,getdate() ");
                tSqlAppend.AppendLine("     ,getdate() ");
                tSqlAppend.AppendLine("     ,'" + tSiteName + "' ");
                tSqlAppend.AppendLine("     ,1 ");
                tSqlAppend.AppendLine("     ," + Constants.Login.USERPID + " ");
                tSqlAppend.AppendLine("     ,'" + tUserName + "' ");
                tSqlAppend.AppendLine("     ,0 [gold] ");
                tSqlAppend.AppendLine("     ,0 [statusGubun] ");
                // The first history entry formats 공제대상기부금액, while the money column and later
                // modify entries use 기부금액합계.
                tSqlAppend.AppendLine("     ,'" + "발급자:" + tUserName + ",시간:' + convert(varchar,getdate(),112) + replace(convert(varchar,getdate(),108),':','') + ',금액:' + REPLACE(CONVERT(VARCHAR, CONVERT(MONEY, [공제대상기부금액]), 1), '.00', '')+ '원'" + " ");
                tSqlAppend.AppendLine(" from ");
                tSqlAppend.AppendLine(" ( ");
                tSqlAppend.AppendLine(tempSql);
                tSqlAppend.AppendLine(" ) as ttGiv left outer join fin_hometax_donations as fhd");
                tSqlAppend.AppendLine(" on fhd.serialNum = ttGiv.[관리번호]  ");
                tSqlAppend.AppendLine(" where fhd.serialNum is null  ");

                _result = DataAccess.Execute(tSqlAppend.ToString(), "로그남기지마", "등록", "0", "");

                // 출력로그
                tSqlAppend = new StringBuilder();
                // Output log: select distinct yields one row per distinct iopersid and name pair
                // in the result rather than one per grid row, each stamped with the machine name,
                // the fixed browser value CS, the OS text and the memo 출력.
                tSqlAppend.AppendLine(" insert into " + Constants.Cash.COMMON_LOGS_PEOPLE_NUMBERS + "( ");
                tSqlAppend.AppendLine("      [PID] ");
                tSqlAppend.AppendLine("     ,[PNAME] ");
                tSqlAppend.AppendLine("     ,[ipAddress] ");
                tSqlAppend.AppendLine("     ,[browser] ");
                tSqlAppend.AppendLine("     ,[os] ");
                tSqlAppend.AppendLine("     ,[insDate] ");
                tSqlAppend.AppendLine("     ,[siteName] ");
                tSqlAppend.AppendLine("     ,[userPid] ");
                tSqlAppend.AppendLine("     ,[userPname] ");
                tSqlAppend.AppendLine("     ,[memo] ");
                tSqlAppend.AppendLine(" ) ");
                tSqlAppend.AppendLine(" select distinct ");
                tSqlAppend.AppendLine("      iopersid ");
                tSqlAppend.AppendLine("     ,name ");
                // The machine name is stored in the ipAddress column with single quotes removed so
                // the SQL literal stays well formed.
                tSqlAppend.AppendLine("     ,'" + Environment.MachineName.Replace("'", "") + "' ");
                tSqlAppend.AppendLine("     ,'CS' ");
                tSqlAppend.AppendLine("     ,'" + ExtUtil.getOSInfo() + "' ");
                tSqlAppend.AppendLine("     ,getdate() ");
                tSqlAppend.AppendLine("     ,'" + tSiteName + "' ");
                tSqlAppend.AppendLine("     ," + Constants.Login.USERPID + " ");
                tSqlAppend.AppendLine("     ,'" + tUserName + "' ");
                tSqlAppend.AppendLine("     ,'출력' ");
                tSqlAppend.AppendLine(" from ");
                tSqlAppend.AppendLine(" ( ");
                tSqlAppend.AppendLine(tempSql);
                tSqlAppend.AppendLine(" ) as ttGiv  ");

                _result = DataAccess.Execute(tSqlAppend.ToString(), "로그남기지마", "등록", "0", "");

                // _reportName is set before MakeReportToLocal runs and is then joined to
                // Constants.CASHREPORTSTORAGE to form the template path used for every batch copy.
                _reportName = "전자기부금영수증_Sample.xlsx";
                MakeReportToLocal();

                #region 엑셀쓰기
                // 바탕화면에 오늘 날짜 폴더 생성
                string tPcDesktopPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Desktop);
                // Today's date with dashes removed serves both as the desktop subfolder name given
                // to getFolder and as the name argument for each copied file.
                string tTodayDirname = DimodeDate.GetTodayType1().Replace("-", "");
                string tDirName = getFolder(tPcDesktopPath, tTodayDirname);
                string tOriginFilePath = ""; // 엑셀 폴더 위치
                string tFullPath = "";       // 엑셀 파일명 타입

                tOriginFilePath = String.Concat(Constants.CASHREPORTSTORAGE, _reportName);

                // One Excel instance serves every batch; workbook, sheet1 and sheet2 are
                // reassigned at each batch start, so after the loop they refer to the last batch
                // file.
                Excel.Application excelApp = new Excel.Application();
                Excel.Workbook workbook = null;
                Excel.Worksheet sheet1 = null;
                Excel.Worksheet sheet2 = null;

                // Each output file holds at most _insertCount data rows; arrParam buffers that
                // many rows by nine columns, A to I, and is written to sheet 2 in one range call
                // per batch instead of cell by cell.
                int _insertCount = 12000;
                object[,] arrParam = new object[_insertCount, 9];

                progressBar1.Maximum = cashListDataGridView.RowCount;
                progressBar1.Value = 0;

                // 행
                int j = 5;
                // j, set above, is the sheet row of the next record, starting at 5 below the
                // template's header rows, so j - 5 is its buffer index; c counts records across
                // all batches and drives both batching and the progress bar.
                int c = 0;

                Object missingType = Type.Missing;

                foreach (var row in cashListDataGridView.Rows)
                {
                    // The placeholder row a DataGridView shows for new entries carries no data and
                    // is skipped without advancing c or j.
                    if (((DataGridViewRow)row).IsNewRow)
                    {
                    }
                    else
                    {
                        // A batch starts at the first record and after every multiple of
                        // _insertCount, e.g. records 0, 12000 and 24000 each open a fresh copy of
                        // the template from getCopyFile and reset the buffer and j.
                        if (c == 0 || (c % _insertCount) == 0)
                        {
                            arrParam = new object[_insertCount, 9];
                            tFullPath = getCopyFile(tOriginFilePath, tDirName, tTodayDirname);
                            // excel 파일 연결
                            workbook = excelApp.Workbooks.Open(tFullPath);
                            // 엑셀 Sheet 지정
                            sheet1 = (Excel.Worksheet)workbook.Sheets[1];

                            // Each batch file gets its own copy of the header values in sheet 1
                            // column B, rows 3 to 6.
                            sheet1.Cells[3, 2] = IxveNix.Win.Constants.Church.TAXNO;
                            sheet1.Cells[4, 2] = IxveNix.Win.Constants.Church.CHNAME;
                            sheet1.Cells[5, 2] = IxveNix.Win.Constants.Church.TaxGibugumPerson;
                            sheet1.Cells[6, 2] = IxveNix.Win.Constants.Church.PHONE;
                            // 행 기본값.
                            j = 5;

                            sheet2 = (Excel.Worksheet)workbook.Sheets[2];
                        }

                        #region Source

                        string personId = ((DataGridViewRow)row).Cells["IOPERSID"].Value?.ToString() ?? "";
                        string securitynumtemp = ((DataGridViewRow)row).Cells["num2Enc"].Value?.ToString() ?? "";

                        // Column A is always the fixed code 01; the other eight columns come from
                        // named grid cells, with a null cell written as an empty string.
                        arrParam[j - 5, 0] = "01";
                        // 동의한 경우에만 주민번호 기재
                        if( rdoAgreeSearch.Checked == true) { 
                            // Column B is filled only when rdoAgreeSearch is checked; GetJuminEnc
                            // then decrypts the row's num2Enc value, and an empty value stays
                            // empty without calling the decryptor.
                            arrParam[j - 5, 1] = GetJuminEnc(securitynumtemp);
                        } else {
                            arrParam[j - 5, 1] = "";
                        }
                        arrParam[j - 5, 2] = ((DataGridViewRow)row).Cells["NAME"].Value?.ToString() ?? "";
                        arrParam[j - 5, 3] = ((DataGridViewRow)row).Cells["기부내용구분"].Value?.ToString() ?? "";
                        arrParam[j - 5, 4] = ((DataGridViewRow)row).Cells["관리번호"].Value?.ToString() ?? "";
                        arrParam[j - 5, 5] = ((DataGridViewRow)row).Cells["기부금단체구분"].Value?.ToString() ?? "";
                        // 기부일자
                        arrParam[j - 5, 6] = ((DataGridViewRow)row).Cells["기부금일자"].Value?.ToString() ?? "";
                        // 기부금액
                        arrParam[j - 5, 7] = ((DataGridViewRow)row).Cells["기부금액합계"].Value?.ToString() ?? "";
                        // 공제대상기부금액
                        arrParam[j - 5, 8] = ((DataGridViewRow)row).Cells["공제대상기부금액"].Value?.ToString() ?? "";
                        #endregion
                        j = j + 1;
                        c = c + 1;
                        progressBar1.Value = c;

                        // After the 12000th record of a batch j is 12005, so A5:I12004 takes
                        // exactly the full buffer; the workbook is saved with alerts off so no
                        // Excel prompt blocks the save.
                        if (c % _insertCount == 0)
                        {
                            excelApp.DisplayAlerts = false;
                            sheet2.get_Range("A5", string.Format("I{0}", j - 1))
                                .set_Value(Type.Missing, arrParam);
                            workbook.Save();
                            excelApp.DisplayAlerts = true;
                        }
                    }
                }

                // 나머지 파일 저장
                excelApp.DisplayAlerts = false;
                // The last batch is written after the loop over a range only j - 5 rows tall, so
                // unused buffer rows are left out, e.g. 300 records give j = 305 and range
                // A5:I304. When the record count is an exact multiple of 12000, this repeats the
                // last full write with the same values.
                sheet2.get_Range("A5", string.Format("I{0}", j - 1))
                    .set_Value(Type.Missing, arrParam);
                workbook.Save();
                excelApp.DisplayAlerts = true;


                // The workbook is closed without saving again since its data was just saved; the
                // COM references are then released so the Excel process can end after Quit.
                workbook.Close(false, missingType, missingType);
                excelApp.Quit(); //엑셀 종료

                if (System.Runtime.InteropServices.Marshal.IsComObject(sheet1)) System.Runtime.InteropServices.Marshal.ReleaseComObject(sheet1);
                if (System.Runtime.InteropServices.Marshal.IsComObject(sheet2)) System.Runtime.InteropServices.Marshal.ReleaseComObject(sheet2);
                if (System.Runtime.InteropServices.Marshal.IsComObject(workbook)) System.Runtime.InteropServices.Marshal.ReleaseComObject(workbook);
                if (System.Runtime.InteropServices.Marshal.IsComObject(excelApp)) System.Runtime.InteropServices.Marshal.ReleaseComObject(excelApp);

                #endregion 엑셀쓰기

                // 버튼 활성화
                btnRangeSearch.Enabled = true;
                btnClear.Enabled = true;
                btnExcel.Enabled = true;
                btnClose.Enabled = true;
                btn_JuminUpload.Enabled = true;
                btnSave.Enabled = true;

                // The message includes the folder path, and Process.Start then opens that folder
                // through the shell.
                this.InformationMessage(String.Concat("완료 하였습니다.(바탕화면 폴더 참고해주세요)", tDirName));

                System.Diagnostics.Process.Start(tDirName);
            }
            catch (Exception exp)
            {
                this.DisplayError(this.Name, exp.Message, exp);
            }
        }

        /// <summary>
        /// 복사
        /// </summary>
        private void copyAlltoClipboard()
        {
            // SelectAll is needed because GetClipboardContent copies only selected cells; it
            // returns null when nothing can be copied, and the clipboard is then left unchanged.
            cashListDataGridView.SelectAll();
            var dataObj = cashListDataGridView.GetClipboardContent();

            if (dataObj != null)
                Clipboard.SetDataObject(dataObj);
        }

        private void comboInputCode_SelectedIndexChanged(object sender, EventArgs e)
        {

            try
            {
                if (comboYear.SelectedIndex > -1 && comboMonth.SelectedIndex > -1 )
                {
                }
                // _cashYear is recomputed from the start date on every selection change, so it
                // follows the current timeIODateStart value.
                _cashYear = DimodeDate.GetCashYear(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
            }
            catch (Exception exp)
            {
                this.DisplayError(this.Name, exp.Message, exp);
            }
        }

        private void btnReference_Click(object sender, EventArgs e)
        {
            try
            {
                // 조회하기 위한 Cash 년도 구하기
                _cashYear = DimodeDate.GetCashYear(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);

                // The 공통.참조재정코드 dialog is filled for _cashYear before being shown modally; only an
                // OK result with at least one returned row leads to a lookup.
                공통.참조재정코드 frmReferenceCode = new 공통.참조재정코드();
                frmReferenceCode.DrawInCode(_cashYear);
                frmReferenceCode.ShowDialog();
                DialogResult dr = frmReferenceCode.DialogResult;
                if (dr == DialogResult.OK)
                {
                    DataTable dt = new DataTable();
                    dt = frmReferenceCode.GetReturnData();
                    if (dt == null) return;
                    if (dt.Rows.Count == 0) return;

                    string findValue = dt.Rows[0]["CODE"].ToString();

                    int selIndex = -1;

                    // Only the first returned CODE is used. The scan moves comboInputCodeSearch's
                    // selection through each item and stops at the first item whose trimmed CODE
                    // matches and whose HASCHILD is 0, so a matching code that has children is
                    // passed over.
                    for (int i = 0; i < comboInputCodeSearch.Items.Count; i++)
                    {
                        comboInputCodeSearch.SelectedIndex = i;

                        DataRowView tempView = (DataRowView)comboInputCodeSearch.Items[i];

                        if (findValue.Equals(tempView.Row["CODE"].ToString().Trim()))
                        {
                            if (tempView.Row["HASCHILD"].ToString().Equals("0"))
                            {
                                selIndex = i;
                                txtCode.Text = tempView.Row["CODE"].ToString();
                                txtIosection.Text = tempView.Row["FULLNAME"].ToString();
                                break;
                            }
                        }
                    }

                    // The index found in comboInputCodeSearch is applied to comboInputCode, so
                    // both lists must hold their items in the same order; with no leaf match the
                    // selection and both text boxes are cleared.
                    if (selIndex > -1)
                    {
                        comboInputCode.SelectedIndex = selIndex;
                    }
                    else
                    {
                        comboInputCode.SelectedIndex = -1;
                        txtCode.Text = "";
                        txtIosection.Text = "";
                    }
                }
            }
            catch (Exception exp)
            {
                this.DisplayError(this.Name, exp.Message, exp);
            }
        }

        private void comboInputCode_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                

                String searchValue = string.Empty;
                int selIndex = -1;

                // SelectedValue is checked for string because a bound ComboBox can report a row
                // object instead of the value while its data source is being set up.
                if (comboInputCode.SelectedIndex > -1)
                {
                    // 선택된 재정코드를 검색용 목록에서 찾기
                    if (comboInputCode.SelectedValue.GetType() == typeof(string))
                    {
                        searchValue = comboInputCode.SelectedValue.ToString();

                        for (int i = 0; i < comboInputCodeSearch.Items.Count; i++)
                        {
                            comboInputCodeSearch.SelectedIndex = i;

                            DataRowView tempView = (DataRowView)comboInputCodeSearch.Items[i];

                            if (searchValue.Equals(tempView.Row["CODE"].ToString().Trim()))
                            {
                                // A match with HASCHILD other than 0 still sets selIndex and
                                // txtCode but puts a view-only notice in txtIosection, and the
                                // loop continues, so a later leaf with the same code replaces
                                // both.
                                if (tempView.Row["HASCHILD"].ToString().Equals("0"))
                                {
                                    selIndex = i;
                                    txtCode.Text = tempView.Row["CODE"].ToString();
                                    txtIosection.Text = tempView.Row["FULLNAME"].ToString();
                                    break;
                                }
                                else
                                {
                                    selIndex = i;
                                    txtCode.Text = tempView.Row["CODE"].ToString();
                                    txtIosection.Text = "세부항목이 아닙니다! 조회만 가능합니다";
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception exp)
            {
                this.DisplayError(this.Name, exp.Message, exp);
            }
        }
        private void txtName_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // Emptying the name clears txtId and txtHid so a previous person's ids are not
                // kept alongside a blank name.
                if (txtName.Text.Trim().Equals(""))
                {
                    txtId.Text = "";
                    txtHid.Text = "";
                }
            }
            catch (Exception exp)
            {
                this.DisplayError(this.Name, exp.Message, exp);
            }
        }

        /// <summary>
        /// 보류인포 이름에서 엔터키
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtName_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Key value 13 is Enter, which moves focus to txtId.
                if (e.KeyValue == 13)
                {
                    txtId.Focus();
                }
            }
            catch (Exception exp)
            {
                this.DisplayError(this.Name, exp.Message, exp);
            }
        }

        /// <summary>
        /// 보류인포 이름에서 focus out
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void txtName_Leave(object sender, EventArgs e)
        {
            try
            {
                // With radioLike checked the typed name goes straight to SearchData; otherwise it
                // is first resolved through a person lookup form.
                if (radioLike.Checked)
                {
                    if (txtName.Text.Trim().Equals("")) return;

                    SearchData();
                }
                else
                {
                    if (txtName.Text.Trim().Equals("")) return;

                    // chkPdelete chooses between 공통.교인보류선택 and 공통.교인선택; both are asked for matches
                    // of txtName.Text using the encryption option and Constants.EVNKEY.
                    if (chkPdelete.Checked)
                    {
                        공통.교인보류선택 frmP = new 공통.교인보류선택();
                        DataTable tempDt = new DataTable();

                        tempDt = frmP.GetPersonInfomation(IxveNix.Win.Constants.LanroTec.USEENCYPTOPT, Constants.EVNKEY, txtName.Text, false);
                        // No match returns before any search. Exactly one match fills name, ID and
                        // HID; two or more leave the boxes as typed, and SearchData still runs.
                        if (tempDt.Rows.Count == 0) return;

                        if (tempDt.Rows.Count == 1)
                        {
                            txtName.Text = tempDt.Rows[0]["NAME"].ToString();
                            txtId.Text = tempDt.Rows[0]["ID"].ToString();
                            txtHid.Text = tempDt.Rows[0]["HID"].ToString();
                        }
                    }
                    else
                    {
                        공통.교인선택 frmP = new 공통.교인선택();
                        DataTable tempDt = new DataTable();
                        tempDt = frmP.GetPersonInfomation(IxveNix.Win.Constants.LanroTec.USEENCYPTOPT, Constants.EVNKEY, txtName.Text, false);
                        if (tempDt.Rows.Count == 0) return;

                        if (tempDt.Rows.Count == 1)
                        {
                            txtName.Text = tempDt.Rows[0]["NAME"].ToString();
                            txtId.Text = tempDt.Rows[0]["ID"].ToString();
                            txtHid.Text = tempDt.Rows[0]["HID"].ToString();
                        }
                    }

                    SearchData();
                }

                // Focusing btnExcel can raise Leave on txtName again, so the handler is detached
                // during the move to keep the lookup and search from running twice.
                txtName.Leave -= txtName_Leave;

                btnExcel.Focus();

                // leave 임시 블럭
                txtName.Leave += txtName_Leave;
            }
            catch (Exception exp)
            {
                this.DisplayError(this.Name, exp.Message, exp);
            }
        }
        #endregion Form 이벤트

        #region Button 이벤트
        /// <summary>
        /// clear 버튼 클릭
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClear_Click(object sender, EventArgs e)
        {
            try
            {
                // Resets the filter and detail inputs only; the grid rows are not touched here.
                comboInputCode.SelectedIndex = -1;
                comboInputCode.Text = string.Empty;
                txtCode.Text = "";
                txtIosection.Text = "";
                radioid.Checked = true;

                cboState.SelectedIndex = -1;
                cboState1.SelectedIndex = -1;
                cboState.Text = string.Empty;
                cboState1.Text = string.Empty;


                // Unchecking both rdoAgreeSearch and rdoNotAgreeSearch leaves neither selected,
                // and btnExcel_Click then writes column B empty since it tests rdoAgreeSearch
                // alone.
                rdoAgreeSearch.Checked = false;
                rdoNotAgreeSearch.Checked = false;

                txtName.Text = string.Empty;
                txtId.Text = string.Empty;
                txtJuName.Text = string.Empty;
                txtJuID.Text = string.Empty;
                txtJumin.Text = string.Empty;
            }
            catch (Exception exp)
            {
                this.DisplayError(this.Name, exp.Message, exp);
            }
        }

        /// <summary>
        /// 닫기 버튼 클릭 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
            }
            catch (Exception exp)
            {
                this.DisplayError(this.Name, exp.Message, exp);
            }
        }

        /// <summary>
        /// 주민번호 엑셀업로드
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btn_JuminUpload_Click(object sender, EventArgs e)
        {
            // The upload form is shown modally and nothing is refreshed afterwards, so the grid
            // keeps the values of the last search.
            주민번호엑셀업로드 jumin = new 주민번호엑셀업로드();
            jumin.ShowDialog();
        }

        private void cashListDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // The clicked row's IOPERSID drives the detail panel: the decrypted value comes
                // from the newest valid stored row via GetJuminDB rather than from the grid, and
                // the consent state and date are read separately through DefineLists.
                string personId = cashListDataGridView.CurrentRow.Cells["IOPERSID"].Value.ToString();
                txtJuName.Text = cashListDataGridView.CurrentRow.Cells["NAME"].Value.ToString();
                txtJuID.Text = personId;
                txtJumin.Text = GetJuminDB(personId);
                _JuminAgree = DefineLists.GetJminAgree(personId);
                _JuminAgreeDate = DefineLists.GetJminAgreeDate(personId);

                // Only the exact strings 동의 and 동의안함 count as recorded answers and show the date
                // label; any other value, empty included, selects rdoMid and hides the date.
                if (_JuminAgree == "동의")
                {
                    rdoAgree.Checked = true;
                    lblDateTime.Text = _JuminAgreeDate;
                    lblDateTime.Visible = true;
                }
                else if (_JuminAgree == "동의안함")
                {
                    rdoNotAgree.Checked = true;
                    lblDateTime.Text = _JuminAgreeDate;
                    lblDateTime.Visible = true;
                }
                else
                {
                    rdoMid.Checked = true;
                    lblDateTime.Visible = false;
                }
            }
            catch (Exception exp)
            {
                this.DisplayError(this.Name, exp.Message, exp);
            }
        }
        #endregion Button 이벤트

        #region PublicFunction
        /// <summary>
        /// 사이트명 받아오기
        /// </summary>
        /// <returns></returns>
        public static string GetSiteName()
        {
            string returnString = "";

            StringBuilder tSql = new StringBuilder();

            // Takes SITENAME from the valid PEOPLE_NUMBERS row with the highest U and passes it
            // through Code.GetFd; with no valid rows the result is an empty string.
            tSql.AppendLine(" SELECT TOP 1 SITENAME FROM " + Constants.Cash.PEOPLE_NUMBERS + " WHERE VALID = 1 ORDER BY U DESC ");
            DataSet tempDs = DataAccess.GetDataSet(tSql.ToString());

            if (tempDs.Tables[0].Rows.Count >= 1)
            {
                returnString = Code.GetFd(tempDs.Tables[0].Rows[0]["SITENAME"].ToString()); ;
            }
            else
            {
                returnString = "";
            }

            return returnString;
        }


        /// <summary>
        ///    주민번호 복호화 한 보류인포 아이디 넣어주면 복호화된주민을 주고 아니면 공총을넘김
        /// </summary>
        /// <returns></returns>
        public static string GetJuminDB(string tID)
        {
            string returnString = "";

            StringBuilder tSql = new StringBuilder();

            // The ID is null-coalesced and its quotes doubled before being embedded; among valid
            // rows for that PID the one with the highest U is used, and no row gives an empty
            // string.
            tSql.AppendLine(" SELECT TOP 1 num2Enc FROM " + Constants.Cash.PEOPLE_NUMBERS + " WHERE PID = '" + (tID ?? "").Replace("'", "''") + "' AND VALID = 1 ORDER BY U DESC ");
            DataSet tempDs = DataAccess.GetDataSet(tSql.ToString());

            if (tempDs.Tables[0].Rows.Count >= 1)
            {
                // The stored value goes through Code.GetFd before decryption; key and IV are
                // decoded from the same Base64 constants as in GetJuminEnc, so both helpers
                // decrypt with one pair.
                string sJumin = Code.GetFd(tempDs.Tables[0].Rows[0]["num2Enc"].ToString());
                byte[] key    = Convert.FromBase64String(Constants.EVNJUKEY);
                byte[] iv     = Convert.FromBase64String(Constants.EVNIV);

                returnString  = AesEncryption.Decrypt(sJumin, key, iv);
            }
            else
            {
                returnString = "";
            }

            return returnString;
        }


        /// <summary>
        /// 주민번호 복호화(AES)
        /// </summary>
        /// <param name="tSecuJumin"></param>
        /// <returns></returns>
        public static string GetJuminEnc(string tSecuJumin)
        {
            string returnString = "";
            // tSecuJumin must not be null, since Equals is called on it; btnExcel_Click passes an
            // empty string for a missing cell, which returns empty without reaching AesEncryption.
            if (!tSecuJumin.Equals(""))
            {
                
                    byte[] key = Convert.FromBase64String(Constants.EVNJUKEY);
                    byte[] iv = Convert.FromBase64String(Constants.EVNIV);

                    returnString = AesEncryption.Decrypt(tSecuJumin, key, iv);
            }
            else
            {
                returnString = "";
            }
            

            return returnString;
        }

        #endregion PublicFunction
    }
}
