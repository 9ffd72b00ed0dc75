/*
 * Lets an administrator pick report files from disk, store each file's bytes with a name, remark,
 * category and date as a row of the RIMAGE table, and then browse, edit, delete and flag those
 * rows. Chosen files first land in the upper pending grid as name, full path, date and time. From
 * there Save inserts one file, and the two bulk upload buttons delete and reinsert every pending
 * file. The lower grid is reloaded by FillRimageData from the database, and clicking a cell in the
 * CHURCH column writes that flag straight back. The text boxes and comboGUBUN serve both as the
 * editor and as search filters, and a non-empty txtPOSITION marks that the bytes should come from
 * a file on disk.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Text;
using System.Windows.Forms;

using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;

namespace BraneVex.Forms.관리자
{
    public partial class 레포트관리 : DimodeBaseSDI
    {
        /// <summary>
        /// Builds the designer controls, then adds the pending-grid columns that FillDetailInfo and
        /// the upload loops later read by name, then fills the category combo that every query
        /// filters on.
        /// </summary>
        public 레포트관리()
        {
            try
            {
                InitializeComponent();

                InitDataGridView();

                // The combo is passed by reference; from here on its Text is the GUBUN value used
                // in every insert, update, search and flag reset.
                DefineLists.FillReportGubun(ref comboGUBUN);

                // Overrides the designer's MultiSelect = false for the result grid, because
                // btnDelete_Click deletes every row in SelectedRows, not just the current one.
                rimageDataGridView.MultiSelect = true;


            }
            finally
            {

            }
        }

        /// <summary>
        /// Doubles each single quote so a value can sit inside a quoted SQL literal, and turns null
        /// into an empty string. For example O'Neil becomes O''Neil, so WHERE RFILENAME ='O''Neil'
        /// matches the stored name O'Neil.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? string.Empty : value.Replace("'", "''");
        }

        /// <summary>
        /// Clears the path, date and time boxes and empties the pending grid before the dialog
        /// opens, so cancelling the dialog leaves the pending list empty. Each chosen file becomes
        /// one row whose four values follow the column order set in InitDataGridView.
        /// </summary>
        private void btnSelectFile_Click(object sender, EventArgs e)
        {
            try
            {
                ClearControlDataType2();

                fileInfoDataGridView.Rows.Clear();

                openFileDialog1.Filter = "모든 파일(*.*) |*.*";
                openFileDialog1.Multiselect = true;
                openFileDialog1.Title = "레포트 파일 선택";

                if (openFileDialog1.ShowDialog() != DialogResult.OK) return;
                // Guards the case where the dialog reports OK but no file name came back, so no
                // empty row is added.
                if (openFileDialog1.FileName.Equals("")) return;

                foreach (string fn in openFileDialog1.FileNames)
                {
                    // FileInfo is built from the full path, so Name gives the bare file name for
                    // the FILENAME column and FullName gives the path that later uploads read the
                    // bytes from.
                    var info = new FileInfo(fn);
                    string[] info_arr = new string[4];

                    info_arr[0] = info.Name;
                    info_arr[1] = info.FullName;

                    // The date and time come from the file's last write time, not its creation
                    // time. A file written at 2:05:09 PM gives "14:05:09", and each string fits
                    // the 10-character limit of txtSDATE, txtSTIME and the NVarChar(10)
                    // parameters.
                    info_arr[2] = info.LastWriteTime.ToString("yyyy-MM-dd");
                    info_arr[3] = info.LastWriteTime.ToString("HH:mm:ss");

                    fileInfoDataGridView.Rows.Add(info_arr);
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// The column names FILENAME, POSITION, FILESDATE and FILESTIME are the keys used by
        /// FillDetailInfo, btnUpload_Click and btnChurchUpload_Click. The widths 240, 300, 100 and
        /// 100 apply to these four columns in order, so a new column needs a new width as well.
        /// </summary>
        private void InitDataGridView()
        {
            try
            {
                fileInfoDataGridView.Columns.Add("FILENAME", "레포트파일명");
                fileInfoDataGridView.Columns.Add("POSITION", "위치");
                fileInfoDataGridView.Columns.Add("FILESDATE", "파일생성일자");
                fileInfoDataGridView.Columns.Add("FILESTIME", "파일생성시간");

                fileInfoDataGridView.SortDisable();
                fileInfoDataGridView.ColumnsSize(new int[] { 240, 300, 100, 100 });

                fileInfoDataGridView.ReadOnly = true;
            }
            finally
            {

            }
        }

        /// <summary>
        /// Wired in the designer to CellContentClick, not CellClick. It copies the pending file
        /// under the cursor into the editor so it can be saved or used for an update.
        /// </summary>
        private void fileInfoDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                FillDetailInfo();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Puts the bare file name into both the report-name and file-name boxes and the full path
        /// into txtPOSITION. It leaves the remark and category untouched, so they keep whatever was
        /// there before.
        /// </summary>
        private void FillDetailInfo()
        {
            try
            {
                // With no current row there is nothing to copy, and the editor keeps its previous
                // contents.
                if (fileInfoDataGridView.CurrentRow == null) return;

                int rowIndex = fileInfoDataGridView.CurrentRow.Index;

                if (rowIndex > -1)
                {
                    txtRNAME.Text = fileInfoDataGridView.Rows[rowIndex].Cells["FILENAME"].Value.ToString();
                    txtRFILENAME.Text = fileInfoDataGridView.Rows[rowIndex].Cells["FILENAME"].Value.ToString();
                    txtPOSITION.Text = fileInfoDataGridView.Rows[rowIndex].Cells["POSITION"].Value.ToString();
                    txtSDATE.Text = fileInfoDataGridView.Rows[rowIndex].Cells["FILESDATE"].Value.ToString();
                    txtSTIME.Text = fileInfoDataGridView.Rows[rowIndex].Cells["FILESTIME"].Value.ToString();
                }
                else
                {
                    txtRNAME.Text = string.Empty;
                    txtRFILENAME.Text = string.Empty;
                    txtPOSITION.Text = string.Empty;
                    txtSDATE.Text = string.Empty;
                    txtSTIME.Text = string.Empty;
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                Close();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }
        /// <summary>
        /// Searches with whatever is in the name, file-name and remark boxes and the combo, so
        /// values left over from a row click act as filters.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            FillRimageData();
        }

        /// <summary>
        /// All four checks run before any database work. The path must be present because
        /// SetSaveReport opens the file at txtPOSITION to read the bytes it stores.
        /// </summary>
        private void btnSave_Click(object sender, EventArgs e)
        {
            try
            {
                if (txtRNAME.Text.Equals(""))
                {
                    InformationMessage("레포트 이름을 입력해 주세요.");
                    txtRNAME.Focus();
                    return;
                }
                if (txtRFILENAME.Text.Equals(""))
                {
                    InformationMessage("레포트 파일명을 입력해 주세요.");
                    txtRFILENAME.Focus();
                    return;
                }
                if (txtPOSITION.Text.Equals(""))
                {
                    InformationMessage("레포트 파일 위치가 정보가 없습니다.");
                    txtPOSITION.Focus();
                    return;
                }
                if (comboGUBUN.Text.Equals(""))
                {
                    InformationMessage("구분을 선택해주세요.");
                    return;
                }

                // SetSaveReport catches and reports its own errors. When it saved, SetDeleteInfo
                // then drops the current file row from the pending list.
                SetSaveReport();
                if (!_reportSaved) return;
                SetDeleteInfo();

                // Clearing the editor before the reload drops the name, file-name and remark
                // filters, so FillRimageData lists every row of the category the combo is reset
                // to.
                ClearControlDataType1();
                FillRimageData();

                ClearControlDataType1();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Updates the database row selected in the lower grid, using the editor values and that
        /// row's hidden key U.
        /// </summary>
        private void btnUpdate_Click(object sender, EventArgs e)
        {
            try
            {
                if (rimageDataGridView.CurrentRow == null)
                {
                    InformationMessage("수정할 데이터를 선택해주세요.");
                    return;
                }

                if (txtRNAME.Text.Equals(""))
                {
                    InformationMessage("레포트 이름을 입력해 주세요.");
                    txtRNAME.Focus();
                    return;
                }
                if (txtRFILENAME.Text.Equals(""))
                {
                    InformationMessage("레포트 파일명을 입력해 주세요.");
                    txtRFILENAME.Focus();
                    return;
                }
                if (comboGUBUN.Text.Equals(""))
                {
                    InformationMessage("구분을 선택해주세요.");
                    comboGUBUN.Focus();
                    return;
                }
                int index = 0;

                // An empty txtPOSITION takes the text-only path. A path filled in by clicking a
                // pending row takes the path that also replaces the stored bytes and then removes
                // that pending row. FillRimageInfo never sets txtPOSITION, so a path left over
                // from an earlier pending-row click still selects the second branch.
                if (txtPOSITION.Text.Equals(""))
                {
                    index = rimageDataGridView.CurrentRow.Index;

                    SetUpdateReport1();

                    ClearControlDataType1();
                    FillRimageData();
                }
                else
                {
                    index = rimageDataGridView.CurrentRow.Index;

                    SetUpdateReport2();
                    SetDeleteInfo();

                    ClearControlDataType1();
                    FillRimageData();

                }
                InformationMessage("자료 처리가 완료되었습니다.");
                ClearControlDataType1();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// The CurrentRow check only guards that something is selected. The loop then issues one
        /// DELETE per selected row, keyed on that row's hidden U column.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (rimageDataGridView.CurrentRow == null)
                {
                    InformationMessage("삭제할 데이터를 선택해주세요");
                    return;
                }

                // Each row gets its own where list holding only U, so every statement removes
                // exactly the rows with that key.
                foreach (DataGridViewRow dr in rimageDataGridView.SelectedRows)
                {
                    ArrayList where = new ArrayList();

                    where.Add(new DictionaryEntry("U", dr.Cells["U"].Value.ToString()));

                    //Delete Clause
                    string sql_delete = SQLStringBuilder.GetDeleteClause(TableNames.RIMAGE, where);

                    //Run Delete Query
                    int result_del = DataAccess.Execute(sql_delete, Name, ((DimodeButton)sender).Text, "-1", "없음");
                }
                // The editor is cleared before the reload so that stale values do not act as
                // search filters.
                ClearControlDataType1();
                FillRimageData();
                InformationMessage("자료 처리가 완료 되었습니다.");
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }
        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearControlDataType1();
        }

        /// <summary>
        /// Empties every editor box and sets the category back to "재정". Because these boxes are
        /// also the search filters, callers run this just before FillRimageData to list the whole
        /// default category.
        /// </summary>
        private void ClearControlDataType1()
        {
            try
            {
                txtRNAME.Text = string.Empty;
                txtRFILENAME.Text = string.Empty;
                txtPOSITION.Text = string.Empty;
                txtSDATE.Text = string.Empty;
                txtSTIME.Text = string.Empty;
                txtRETC.Text = string.Empty;
                comboGUBUN.Text = "재정";


            }
            finally
            {
            }
        }
        /// <summary>
        /// Clears only the path, date and time, keeping the name, remark and category.
        /// btnSelectFile_Click uses it so a new file pick starts without an old path.
        /// </summary>
        private void ClearControlDataType2()
        {
            try
            {
                txtPOSITION.Text = string.Empty;
                txtSDATE.Text = string.Empty;
                txtSTIME.Text = string.Empty;
            }
            finally
            {
            }
        }
        /// <summary>
        /// Removes the current row of the pending grid once its file has been stored, so it is not
        /// uploaded again. Errors are shown by DisplayError rather than passed to the caller.
        /// </summary>
        private void SetDeleteInfo()
        {
            try
            {
                if (fileInfoDataGridView == null) return;
                if (fileInfoDataGridView.Rows.Count < 0) return;

                fileInfoDataGridView.Rows.Remove(fileInfoDataGridView.CurrentRow);
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }
        /// <summary>
        /// Set by SetSaveReport and read by btnSave_Click right after the call. It is reset to
        /// false at the start of every save and becomes true only once the insert has run without
        /// throwing.
        /// </summary>
        private bool _reportSaved;

        /// <summary>
        /// Checks first for a row with the same file name and category. If none exists, it inserts
        /// one through parameters, with the bytes read from the path in txtPOSITION. If one exists,
        /// it shows a message and leaves _reportSaved false, so the caller keeps the pending row
        /// and the editor as they are.
        /// </summary>
        private void SetSaveReport()
        {
            _reportSaved = false;
            try
            {
                StringBuilder sqlString1 = new StringBuilder();
                sqlString1.AppendLine(" SELECT * FROM " + TableNames.RIMAGE);
                sqlString1.AppendLine(" WHERE RFILENAME ='" + SqlText(txtRFILENAME.Text) + "' ");
                sqlString1.AppendLine(" AND GUBUN ='" + SqlText(comboGUBUN.Text) + "' ");

                DataSet ds1 = DataAccess.GetDataSet(sqlString1.ToString());

                StringBuilder sqlString = new StringBuilder();

                SqlParameter[] parm = new SqlParameter[7];

                // An existing row with the same RFILENAME and GUBUN means the user must use Update
                // instead, so names are unique per category only through this check.
                if (ds1.Tables[0].Rows.Count == 0)
                {
                    //INSERT
                    parm[0] = new System.Data.SqlClient.SqlParameter("@RNAME", System.Data.SqlDbType.NVarChar, 50);
                    parm[0].Value = txtRNAME.Text;

                    parm[1] = new System.Data.SqlClient.SqlParameter("@RFILENAME", System.Data.SqlDbType.NVarChar, 50);
                    parm[1].Value = txtRFILENAME.Text;

                    //레포트 이미지 등록하기
                    System.IO.FileInfo ImageSpec = new System.IO.FileInfo(txtPOSITION.Text);

                    // The parameter size is the file length in bytes. Convert.ToInt32 throws
                    // OverflowException for a file longer than int.MaxValue bytes, and that
                    // exception lands in the catch below.
                    parm[2] = new System.Data.SqlClient.SqlParameter("@RIMAGE", System.Data.SqlDbType.Image, Convert.ToInt32(ImageSpec.Length));
                    parm[2].Value = ExtUtil.ReadFile(ImageSpec);

                    parm[3] = new System.Data.SqlClient.SqlParameter("@RETC", System.Data.SqlDbType.NVarChar, 100);
                    parm[3].Value = txtRETC.Text;

                    parm[4] = new System.Data.SqlClient.SqlParameter("@SDATE", System.Data.SqlDbType.NVarChar, 10);
                    // The stored date and time are taken from the file itself, so any edits the
                    // user made to txtSDATE and txtSTIME are ignored on insert.
                    parm[4].Value = ImageSpec.LastWriteTime.ToString("yyyy-MM-dd");

                    parm[5] = new System.Data.SqlClient.SqlParameter("@STIME", System.Data.SqlDbType.NVarChar, 10);
                    parm[5].Value = ImageSpec.LastWriteTime.ToString("HH:mm:ss");

                    parm[6] = new System.Data.SqlClient.SqlParameter("@GUBUN", System.Data.SqlDbType.NVarChar, 20);
                    parm[6].Value = comboGUBUN.Text;


                    sqlString.AppendLine(" INSERT INTO " + TableNames.RIMAGE);
                    sqlString.AppendLine(" ( RNAME, RFILENAME, RIMAGE, RETC, SDATE, STIME, GUBUN  ) ");
                    sqlString.AppendLine(" VALUES (@RNAME, @RFILENAME, @RIMAGE, @RETC, @SDATE, @STIME, @GUBUN  ) ");

                    int result = DataAccess.Execute(sqlString.ToString(), parm, Name, "저장", "-1", "없음");
                    // Set as soon as Execute returns, whatever count it reports.
                    _reportSaved = true;
                }
                else
                {
                    InformationMessage("존재하는 파일입니다. 수정 버튼을 사용해서 저장하세요.");
                    return;
                }

                // Reached only on the insert path, because the existing-row branch returns first.
                InformationMessage("자료 처리가 완료되었습니다.");
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Updates only the text columns of the selected row (name, file name, remark, date, time,
        /// category) and leaves the stored bytes as they were. The date and time are taken as
        /// typed, and the key U is converted to int, so a non-numeric key throws and the error is
        /// shown.
        /// </summary>
        private void SetUpdateReport1()
        {
            try
            {
                ArrayList data = new ArrayList();
                data.Add(new DictionaryEntry("RNAME", txtRNAME.Text));
                data.Add(new DictionaryEntry("RFILENAME", txtRFILENAME.Text));
                data.Add(new DictionaryEntry("RETC", txtRETC.Text));
                data.Add(new DictionaryEntry("SDATE", txtSDATE.Text));
                data.Add(new DictionaryEntry("STIME", txtSTIME.Text));
                data.Add(new DictionaryEntry("GUBUN", comboGUBUN.Text));

                ArrayList where = new ArrayList();
                where.Add(new DictionaryEntry("U", Convert.ToInt32(rimageDataGridView.CurrentRow.Cells["U"].Value.ToString())));

                string sql_update = SQLStringBuilder.GetUpdateClause(TableNames.RIMAGE, data, where);

                int result = DataAccess.Execute(sql_update, Name, "수정", "-1", "없음");
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Replaces every column of the selected row, including the bytes, which are read from the
        /// path in txtPOSITION. As on insert, the date and time come from the file's last write
        /// time rather than from the text boxes. The key is appended to the WHERE clause as the
        /// cell's text.
        /// </summary>
        private void SetUpdateReport2()
        {
            try
            {
                StringBuilder sqlString = new StringBuilder();
                SqlParameter[] parm = new SqlParameter[7];

                parm[0] = new System.Data.SqlClient.SqlParameter("@RNAME", System.Data.SqlDbType.NVarChar, 50);
                parm[0].Value = txtRNAME.Text;

                parm[1] = new System.Data.SqlClient.SqlParameter("@RFILENAME", System.Data.SqlDbType.NVarChar, 50);
                parm[1].Value = txtRFILENAME.Text;

                //레포트 이미지 등록하기
                System.IO.FileInfo ImageSpec = new System.IO.FileInfo(txtPOSITION.Text);

                parm[2] = new System.Data.SqlClient.SqlParameter("@RIMAGE", System.Data.SqlDbType.Image, Convert.ToInt32(ImageSpec.Length));
                parm[2].Value = ExtUtil.ReadFile(ImageSpec);

                parm[3] = new System.Data.SqlClient.SqlParameter("@RETC", System.Data.SqlDbType.NVarChar, 100);
                parm[3].Value = txtRETC.Text;

                parm[4] = new System.Data.SqlClient.SqlParameter("@SDATE", System.Data.SqlDbType.NVarChar, 10);
                parm[4].Value = ImageSpec.LastWriteTime.ToString("yyyy-MM-dd");

                parm[5] = new System.Data.SqlClient.SqlParameter("@STIME", System.Data.SqlDbType.NVarChar, 10);
                parm[5].Value = ImageSpec.LastWriteTime.ToString("HH:mm:ss");

                parm[6] = new System.Data.SqlClient.SqlParameter("@GUBUN", System.Data.SqlDbType.NVarChar, 20);
                parm[6].Value = comboGUBUN.Text;

                sqlString.AppendLine(" UPDATE  " + TableNames.RIMAGE);
                sqlString.AppendLine(" SET RNAME = @RNAME, RFILENAME = @RFILENAME, RIMAGE = @RIMAGE, RETC = @RETC, SDATE = @SDATE, STIME = @STIME, GUBUN = @GUBUN ");
                sqlString.AppendLine(" WHERE U = " + rimageDataGridView.CurrentRow.Cells["U"].Value.ToString());

                int result = DataAccess.Execute(sqlString.ToString(), parm, Name, "수정", "-1", "없음");

            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Reloads the lower grid with eight columns of RIMAGE. The name, file-name and remark
        /// boxes are added as filters only when they are not empty, each wrapped in percent signs,
        /// while GUBUN is always added, even when empty. All conditions are joined with AND, and
        /// rows are sorted by file name ascending and then by SDATE descending.
        /// </summary>
        private void FillRimageData()
        {
            try
            {
                ArrayList columnsList = new ArrayList();
                columnsList.Add("U");
                columnsList.Add("RNAME");
                columnsList.Add("RFILENAME");
                columnsList.Add("RETC");
                columnsList.Add("SDATE");
                columnsList.Add("STIME");
                columnsList.Add("GUBUN");
                columnsList.Add("CHURCH");

                ArrayList orderBy = new ArrayList();
                orderBy.Add(new DictionaryEntry("RFILENAME", "ASC"));
                orderBy.Add(new DictionaryEntry("SDATE", "DESC"));

                ArrayList where = new ArrayList();
                if (!txtRNAME.Text.Equals(""))
                    where.Add(new DictionaryEntry("RNAME", "%" + txtRNAME.Text + "%"));
                if (!txtRFILENAME.Text.Equals(""))
                    where.Add(new DictionaryEntry("RFILENAME", "%" + txtRFILENAME.Text + "%"));
                if (!txtRETC.Text.Equals(""))
                    where.Add(new DictionaryEntry("RETC", "%" + txtRETC.Text + "%"));

                where.Add(new DictionaryEntry("GUBUN", comboGUBUN.Text));


                // The label, width and hidden-column arrays below all follow the order of
                // columnsList, so adding a column means changing all four lists.
                string sql = SQLStringBuilder.GetSelectClause(columnsList, TableNames.RIMAGE, where, SQLStringBuilder.AndOr.And, orderBy);

                DataSet ds = DataAccess.GetDataSet(sql);
                // Replacing DataSource drops any unsaved CHURCH toggles shown only in the grid,
                // but the toggle handler writes each one to the database immediately.
                rimageDataGridView.DataSource = ds.Tables[0];

                //DataGridView Label
                rimageDataGridView.ColumnsLabelText(new String[]
			{
				"U",
                "레포트이름",
				"레포트파일이름",
				"비고",
				"날짜",
				"시간",
                "구분",
                "교회전용"

			});

                //컬럼 사이즈 설정하기
                rimageDataGridView.ColumnsSize(new int[]
			{
				10,150,150,240,80,60,60,60
            });

                //View Hidden Column
                rimageDataGridView.ColumnsInvisible(new String[]
			{
				"U"
			});

            }
            finally
            {

            }
        }

        /// <summary>
        /// Runs the base form's install-password check first and closes the form at once when it
        /// sets _blExit. Otherwise it picks the default category, which the first search then
        /// filters on.
        /// </summary>
        private void 레포트관리_Load(object sender, EventArgs e)
        {
            try
            {
                CheckInstallPassword();
                if (_blExit)
                {
                    Close();
                    return;
                }
                comboGUBUN.Text = "재정";

            }
            finally
            {

            }
        }

        /// <summary>
        /// Copies the clicked row into the editor first, then treats a click on column 7 of a real
        /// row as a toggle of the CHURCH flag. Column 7 is CHURCH because it is the eighth entry in
        /// columnsList.
        /// </summary>
        private void rimageDataGridView_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            FillRimageInfo();

            if (e.ColumnIndex.ToString().Equals("7") && e.RowIndex > -1)
            {
                if (rimageDataGridView.CurrentRow != null)
                {
                    int ch = 1;
                    // Null or false becomes true (ch 1), and anything else becomes false (ch 0). A
                    // row showing false therefore turns to true and runs UPDATE RIMAGE SET
                    // CHURCH=1 WHERE U=<key>. This statement uses the literal table name RIMAGE
                    // rather than TableNames.RIMAGE.
                    if (rimageDataGridView.CurrentRow.Cells["CHURCH"].Value == null || rimageDataGridView.CurrentRow.Cells["CHURCH"].Value.Equals(false))
                    {
                        rimageDataGridView.CurrentRow.Cells["CHURCH"].Value = true;
                        ch = 1;
                    }
                    else
                    {
                        rimageDataGridView.CurrentRow.Cells["CHURCH"].Value = false;
                        ch = 0;
                    }
                    string strSql = "UPDATE RIMAGE SET CHURCH=" + ch + " WHERE U=" + rimageDataGridView.CurrentRow.Cells["U"].Value;
                    int result = DataAccess.Execute(strSql, Name, "레포트일괄");

                }
            }
        }
        /// <summary>
        /// Copies the selected database row into the editor, including its category. It leaves
        /// txtPOSITION alone, so that box still holds any path from an earlier pending-row click.
        /// </summary>
        private void FillRimageInfo()
        {
            try
            {
                if (rimageDataGridView.CurrentRow == null) return;

                int rowIndex = rimageDataGridView.CurrentRow.Index;

                if (rowIndex > -1)
                {
                    txtRNAME.Text = rimageDataGridView.Rows[rowIndex].Cells["RNAME"].Value.ToString();
                    txtRFILENAME.Text = rimageDataGridView.Rows[rowIndex].Cells["RFILENAME"].Value.ToString();
                    txtSDATE.Text = rimageDataGridView.Rows[rowIndex].Cells["SDATE"].Value.ToString();
                    txtSTIME.Text = rimageDataGridView.Rows[rowIndex].Cells["STIME"].Value.ToString();
                    txtRETC.Text = rimageDataGridView.Rows[rowIndex].Cells["RETC"].Value.ToString();
                    comboGUBUN.Text = rimageDataGridView.Rows[rowIndex].Cells["GUBUN"].Value.ToString();
                }
                else
                {
                    txtRNAME.Text = string.Empty;
                    txtRFILENAME.Text = string.Empty;
                    txtPOSITION.Text = string.Empty;
                    txtSDATE.Text = string.Empty;
                    txtSTIME.Text = string.Empty;
                    txtRETC.Text = string.Empty;
                    comboGUBUN.SelectedIndex = -1;
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Confirms, then requires pending files and a category. For each pending file it deletes
        /// any rows with the same file name and category and inserts a fresh row, named after the
        /// file, with an empty remark and no CHURCH value. Existing rows flagged as church-only are
        /// skipped. An exception stops the loop partway, leaving the earlier files already replaced
        /// and the pending grid not cleared.
        /// </summary>
        private void btnUpload_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult dRes = ConfirmMessage("정말 레포트 파일을 일괄 업로드 하시겠습니까? \r\n교회 전용으로 설정된 파일은 업로드 되지 않습니다. ");
                if (dRes != DialogResult.OK) return;

                // CurrentRow is used as the test for whether the pending grid has any rows.
                if (fileInfoDataGridView.CurrentRow == null)
                {
                    InformationMessage("등록할 레포트가 없습니다.");
                    return;
                }
                if (comboGUBUN.Text.Equals(""))
                {
                    InformationMessage("구분을 선택해주세요.");
                    return;
                }
                //레포트 이미지 등록하기
                foreach (DataGridViewRow dgr in fileInfoDataGridView.Rows)
                {
                    StringBuilder sqlString2 = new StringBuilder();
                    sqlString2.AppendLine(" SELECT CHURCH FROM " + TableNames.RIMAGE);
                    sqlString2.AppendLine(" WHERE RFILENAME ='" + SqlText(dgr.Cells["FILENAME"].Value.ToString()) + "' ");
                    sqlString2.AppendLine(" AND GUBUN ='" + SqlText(comboGUBUN.Text) + "' ");
                    DataSet ds2 = DataAccess.GetDataSet(sqlString2.ToString());

                    // Only the first matching row's flag is checked. Equals(true) is false for a
                    // false flag and for DBNull, so an unset flag does not cause a skip.
                    if (ds2.Tables[0].Rows.Count != 0)
                    {
                        if (ds2.Tables[0].Rows[0]["CHURCH"].Equals(true))
                        {
                            continue;
                        }
                    }

                    System.IO.FileInfo ImageSpec = new System.IO.FileInfo(dgr.Cells["POSITION"].Value.ToString());
                    // The file is read before the DELETE runs, so a missing or unreadable file
                    // throws before the old row is removed.
                    var imageData = ExtUtil.ReadFile(ImageSpec);

                    StringBuilder sqlString = new StringBuilder();
                    sqlString.AppendLine(" DELETE FROM " + TableNames.RIMAGE);
                    sqlString.AppendLine(" WHERE RFILENAME ='" + SqlText(dgr.Cells["FILENAME"].Value.ToString()) + "' ");
                    sqlString.AppendLine(" AND GUBUN ='" + SqlText(comboGUBUN.Text) + "' ");
                    int result = DataAccess.Execute(sqlString.ToString(), Name, "일괄업로드", "-1", "없음");

                    SqlParameter[] parm = new SqlParameter[7];

                    parm[0] = new System.Data.SqlClient.SqlParameter("@RNAME", System.Data.SqlDbType.NVarChar, 50);
                    parm[0].Value = dgr.Cells["FILENAME"].Value.ToString();

                    parm[1] = new System.Data.SqlClient.SqlParameter("@RFILENAME", System.Data.SqlDbType.NVarChar, 50);
                    parm[1].Value = dgr.Cells["FILENAME"].Value.ToString();

                    parm[2] = new System.Data.SqlClient.SqlParameter("@RIMAGE", System.Data.SqlDbType.Image, Convert.ToInt32(ImageSpec.Length));
                    parm[2].Value = imageData;

                    parm[3] = new System.Data.SqlClient.SqlParameter("@RETC", System.Data.SqlDbType.NVarChar, 100);
                    parm[3].Value = "";

                    parm[4] = new System.Data.SqlClient.SqlParameter("@SDATE", System.Data.SqlDbType.NVarChar, 10);
                    parm[4].Value = ImageSpec.LastWriteTime.ToString("yyyy-MM-dd");

                    parm[5] = new System.Data.SqlClient.SqlParameter("@STIME", System.Data.SqlDbType.NVarChar, 10);
                    parm[5].Value = ImageSpec.LastWriteTime.ToString("HH:mm:ss");

                    parm[6] = new System.Data.SqlClient.SqlParameter("@GUBUN", System.Data.SqlDbType.NVarChar, 20);
                    parm[6].Value = comboGUBUN.Text;


                    sqlString = new StringBuilder();
                    sqlString.AppendLine(" INSERT INTO " + TableNames.RIMAGE);
                    sqlString.AppendLine(" ( RNAME, RFILENAME, RIMAGE, RETC, SDATE, STIME, GUBUN  ) ");
                    sqlString.AppendLine(" VALUES (@RNAME, @RFILENAME, @RIMAGE, @RETC, @SDATE, @STIME, @GUBUN  ) ");

                    result = DataAccess.Execute(sqlString.ToString(), parm, Name, "일괄업로드", "-1", "없음");
                }
                // Clearing happens only after every pending file has been handled, so a failed run
                // can be repeated with the same list.
                fileInfoDataGridView.Rows.Clear();


                ClearControlDataType1();
                FillRimageData();

                InformationMessage("자료 처리가 완료되었습니다.");
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// After confirmation, resets CHURCH to 0 on every row in the selected category with one
        /// statement, then reloads the grid. With an empty category it only shows a message and
        /// changes nothing.
        /// </summary>
        private void btnChurchClear_Click(object sender, EventArgs e)
        {
            DialogResult dRes = ConfirmMessage("교회전용 설정을 초기화 하시겠습니까?");
            if (dRes != DialogResult.OK) return;
            if (comboGUBUN.Text.Equals(""))
            {
                InformationMessage("구분을 선택해주세요.");
            }
            else
            {
                string strSql = "UPDATE RIMAGE SET CHURCH=0 WHERE GUBUN='" + SqlText(comboGUBUN.Text) + "'";
                int result = DataAccess.Execute(strSql, Name, "레포트일괄");
                FillRimageData();
            }

        }

        /// <summary>
        /// Works like btnUpload_Click but skips no rows: every pending file replaces any rows with
        /// the same name and category, including rows flagged church-only. Each new row is inserted
        /// with CHURCH set to 1.
        /// </summary>
        private void btnChurchUpload_Click(object sender, EventArgs e)
        {
            try
            {
                DialogResult dRes = ConfirmMessage("정말 교회전용으로 레포트 파일을 일괄 업로드 하시겠습니까?");
                if (dRes != DialogResult.OK) return;

                if (fileInfoDataGridView.CurrentRow == null)
                {
                    InformationMessage("등록할 레포트가 없습니다.");
                    return;
                }
                if (comboGUBUN.Text.Equals(""))
                {
                    InformationMessage("구분을 선택해주세요.");
                    return;
                }
                //레포트 이미지 등록하기
                foreach (DataGridViewRow dgr in fileInfoDataGridView.Rows)
                {
                    System.IO.FileInfo ImageSpec = new System.IO.FileInfo(dgr.Cells["POSITION"].Value.ToString());
                    var imageData = ExtUtil.ReadFile(ImageSpec);

                    StringBuilder sqlString = new StringBuilder();
                    sqlString.AppendLine(" DELETE FROM " + TableNames.RIMAGE);
                    sqlString.AppendLine(" WHERE RFILENAME ='" + SqlText(dgr.Cells["FILENAME"].Value.ToString()) + "' ");
                    sqlString.AppendLine(" AND GUBUN ='" + SqlText(comboGUBUN.Text) + "' ");
                    int result = DataAccess.Execute(sqlString.ToString(), Name, "레포트일괄");

                    // Eight parameters instead of seven, because the extra @CHURCH bit goes into
                    // the insert column list.
                    SqlParameter[] parm = new SqlParameter[8];

                    parm[0] = new System.Data.SqlClient.SqlParameter("@RNAME", System.Data.SqlDbType.NVarChar, 50);
                    parm[0].Value = dgr.Cells["FILENAME"].Value.ToString();

                    parm[1] = new System.Data.SqlClient.SqlParameter("@RFILENAME", System.Data.SqlDbType.NVarChar, 50);
                    parm[1].Value = dgr.Cells["FILENAME"].Value.ToString();

                    parm[2] = new System.Data.SqlClient.SqlParameter("@RIMAGE", System.Data.SqlDbType.Image, Convert.ToInt32(ImageSpec.Length));
                    parm[2].Value = imageData;

                    parm[3] = new System.Data.SqlClient.SqlParameter("@RETC", System.Data.SqlDbType.NVarChar, 100);
                    parm[3].Value = "";

                    parm[4] = new System.Data.SqlClient.SqlParameter("@SDATE", System.Data.SqlDbType.NVarChar, 10);
                    parm[4].Value = ImageSpec.LastWriteTime.ToString("yyyy-MM-dd");

                    parm[5] = new System.Data.SqlClient.SqlParameter("@STIME", System.Data.SqlDbType.NVarChar, 10);
                    parm[5].Value = ImageSpec.LastWriteTime.ToString("HH:mm:ss");

                    parm[6] = new System.Data.SqlClient.SqlParameter("@GUBUN", System.Data.SqlDbType.NVarChar, 20);
                    parm[6].Value = comboGUBUN.Text;

                    parm[7] = new System.Data.SqlClient.SqlParameter("@CHURCH", System.Data.SqlDbType.Bit, 1);
                    parm[7].Value = 1;

                    sqlString = new StringBuilder();
                    sqlString.AppendLine(" INSERT INTO " + TableNames.RIMAGE);
                    sqlString.AppendLine(" ( RNAME, RFILENAME, RIMAGE, RETC, SDATE, STIME, GUBUN, CHURCH  ) ");
                    sqlString.AppendLine(" VALUES (@RNAME, @RFILENAME, @RIMAGE, @RETC, @SDATE, @STIME, @GUBUN,@CHURCH  ) ");

                    result = DataAccess.Execute(sqlString.ToString(), parm, Name, "일괄업로드", "-1", "없음");

                }
                fileInfoDataGridView.Rows.Clear();

                ClearControlDataType1();
                FillRimageData();

                InformationMessage("자료 처리가 완료되었습니다.");
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Clears the editor first, then lists only the rows of the combo's category whose CHURCH
        /// flag equals 1. It uses the same columns, order, labels and widths as FillRimageData, but
        /// without the name, file-name and remark filters.
        /// </summary>
        private void btnChurchSearch_Click(object sender, EventArgs e)
        {
            try
            {
                ClearControlDataType1();
                ArrayList columnsList = new ArrayList();
                columnsList.Add("U");
                columnsList.Add("RNAME");
                columnsList.Add("RFILENAME");
                columnsList.Add("RETC");
                columnsList.Add("SDATE");
                columnsList.Add("STIME");
                columnsList.Add("GUBUN");
                columnsList.Add("CHURCH");

                ArrayList orderBy = new ArrayList();
                orderBy.Add(new DictionaryEntry("RFILENAME", "ASC"));
                orderBy.Add(new DictionaryEntry("SDATE", "DESC"));

                ArrayList where = new ArrayList();

                where.Add(new DictionaryEntry("GUBUN", comboGUBUN.Text));
                where.Add(new DictionaryEntry("CHURCH", 1));


                string sql = SQLStringBuilder.GetSelectClause(columnsList, TableNames.RIMAGE, where, SQLStringBuilder.AndOr.And, orderBy);

                DataSet ds = DataAccess.GetDataSet(sql);
                rimageDataGridView.DataSource = ds.Tables[0];

                //DataGridView Label
                rimageDataGridView.ColumnsLabelText(new String[]
			{
				"U",
                "레포트이름",
				"레포트파일이름",
				"비고",
				"날짜",
				"시간",
                "구분",
                "교회전용"

			});

                //컬럼 사이즈 설정하기
                rimageDataGridView.ColumnsSize(new int[]
			{
				10,150,150,240,80,60,60,60
            });

                //View Hidden Column
                rimageDataGridView.ColumnsInvisible(new String[]
			{
				"U"
			});

            }
            finally
            {

            }
        }
    }
}
