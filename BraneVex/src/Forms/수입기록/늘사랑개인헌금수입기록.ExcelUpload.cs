/*
 * Uploads an offering-income worksheet from Excel and turns each data row into a pending write,
 * using three passes over the active sheet. The first pass checks each row's date, closing lock
 * and person ID/name against table P, and computes each date's fiscal year; the second checks that
 * each row's code exists among the income codes of that year; the third copies each row into the
 * _t fields and calls SetAddExpenditure. The shared state is Year_Iodate, the Key table and
 * _listSqlString, and the later passes rely on what the first pass built. After the user confirms,
 * the collected statements go to DataAccess.ExecuteMultiple, and the finally block shuts down the
 * Excel instance this run started.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using CodeVendor.Controls;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using Excel = Microsoft.Office.Interop.Excel;

namespace BraneVex.Forms.수입기록
{
  public partial class 늘사랑개인헌금수입기록 : DimodeBaseSDI
  {
    private void btnExcelUpload1_Click(object sender, EventArgs e) {
      // Stays null until a file is chosen, so the finally block can tell whether Excel was started
      // and whether there is anything to kill.
      List<int> excelIdsBefore = null;
      try {
        string[] colNames = new string[] { "ID", "NAME", "NAMEDISTINCT" };
        string[] colTypes = new string[] { "System.String", "System.String", "System.String" };
        // Holds the ID, name and name-distinct text of each matched person from the first pass, so
        // the third pass can append the name-distinct text without querying again.
        DataTable Key = IxveNix.Win.DimodeUtils.ExtUtil.GetTable(colNames, colTypes);

        NumberEntered = false;
        InformationMessage("반드시 엑셀올리기 양식 뽑으셔서 그 안에 데이터 넣으신 후 엑셀올리기 작업을 진행하십시오." +
                           Environment.NewLine + " 사용방법이 궁금하시면 회사로 연락주시기바랍니다");

        openFileDialog1.Filter = "엑셀파일(*.xls, *.xlsx) |*.xls;*.xlsx";

        if (openFileDialog1.ShowDialog() != DialogResult.OK) return;
        excelIdsBefore = new List<int>();
        // Excel processes that are already running are recorded first, so that cleanup ends only
        // the instance opened here.
        foreach (Process p in System.Diagnostics.Process.GetProcessesByName("EXCEL")) {
          excelIdsBefore.Add(p.Id);
        }
        app = new Excel.ApplicationClass();

        workbook = app.Workbooks.Open(openFileDialog1.FileName,
          Missing.Value, Missing.Value, Missing.Value, Missing.Value,
          Missing.Value, Missing.Value, Missing.Value, Missing.Value,
          Missing.Value, Missing.Value, Missing.Value, Missing.Value,
          Missing.Value, Missing.Value);

        Excel._Worksheet worksheet = (Excel._Worksheet)workbook.ActiveSheet;

        int cnt = 0;
        // Each entry's Key is the fiscal year and its Value is the date string, so it is searched
        // by Value; a date shared by several rows gets its year computed only once.
        List<DictionaryEntry> Year_Iodate = new List<DictionaryEntry>();
        ArrayList AlFilter = new ArrayList();
        // Row 1 is the header, so data starts at row 2 and ends at the last row of the sheet's
        // current region.
        for (int rowCount = 2; rowCount <= worksheet.Rows.CurrentRegion.Rows.Count; rowCount++) {
          String IODate = Code.GetFd(((Excel.Range)worksheet.Cells[rowCount, ExcelCol.IODATE1]).Rows.Value2);
          _tiopersid = Convert.ToDecimal(Code.GetZero(((Excel.Range)worksheet.Cells[rowCount, ExcelCol.IOPERSID]).Rows.Value2));
          _tiopers = Code.GetFd(((Excel.Range)worksheet.Cells[rowCount, ExcelCol.IOPERS]).Rows.Value2);

          if (IODate == string.Empty) {
            InformationMessage(string.Format("{0}번 줄 날짜값이 들어가있지않습니다.", rowCount));
            return;
          }

          // The closing-lock check runs only when the CASHLOCKYN setting is "Y", compared
          // case-insensitively; any locked date stops the upload.
          if (Constants.LanroTec.CASHLOCKYN.ToUpper().Equals("Y")) {
            string lockflags = CashCode.GetLockYn(Constants.Cash.CASHGUBUNEACH, IODate);
            if (lockflags.Equals("Y")) {
              InformationMessage(string.Format("{0}번 줄 날짜값 '{1}'이 마감일에 해당되어있어 삽입하지 못합니다.", rowCount, IODate));
              return;
            }
          }

          if (!Year_Iodate.Exists(x => x.Value.ToString() == IODate)) {
            string Year = DimodeDate.GetCashYear(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN,
                                                 Constants.Cash.CASHGUBUNBASIC, IODate, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
            Year_Iodate.Add(new DictionaryEntry(Year, IODate));

            Boolean isExist = false;
            foreach (DictionaryEntry de in AlFilter) {
              if (de.Key.ToString() == Year) {
                isExist = true;
                break;
              }
            }
            if (!isExist)
              AlFilter.Add(new DictionaryEntry("YEAR", Year));
          }

          // A person ID of zero skips the person check, and that row gets no entry in Key.
          if (_tiopersid != decimal.Zero) {
            StringBuilder sb = new StringBuilder();
            sb.AppendLine(" SELECT id, name, isnull(namedistinct, '') namedistinct ");
            sb.AppendLine(" FROM P");
            // Single quotes in the name are doubled before being put into the SQL, so a name a'b
            // becomes 'a''b' in the query.
            sb.AppendLine(" WHERE ID = " + _tiopersid + " AND NAME = '" + (_tiopers ?? "").Replace("'", "''") + "'");

            DataSet ds = DataAccess.GetDataSet(sb.ToString());
            if (ds.Tables[0].Rows.Count == 0) {
              InformationMessage(string.Format("{0}번 줄 교번과 대상이름이일치하지않습니다.", rowCount));
              return;
            }

            DataRow InsRow = Key.NewRow();
            InsRow["ID"] = ds.Tables[0].Rows[0]["ID"].ToString();
            InsRow["NAME"] = ds.Tables[0].Rows[0]["NAME"].ToString();
            InsRow["namedistinct"] = ds.Tables[0].Rows[0]["namedistinct"].ToString();
            Key.Rows.Add(InsRow);
          }
        }

        string SqlString = string.Empty;
        // The IO filter is added after all the year filters, so the query returns the income codes
        // of every year in the file.
        AlFilter.Add(new DictionaryEntry("IO", "1"));
        SqlString = IxveNix.Win.DimodeUtils.SQLStringBuilder.GetSelectClause(
          new ArrayList { new DictionaryEntry("YEAR", ""), new DictionaryEntry("CODE", "") }
              , Constants.Cash.CASHGUBUNBASIC, AlFilter);
        DataTable Dt_cashinputcode = DataAccess.GetDataSet(SqlString).Tables[0];

        // This second pass only validates; any bad row returns before a statement is built, so a
        // failing file writes nothing.
        for (int rowCount = 2; rowCount <= worksheet.Rows.CurrentRegion.Rows.Count; rowCount++) {
          String codes = Code.GetFd(((Excel.Range)worksheet.Cells[rowCount, ExcelCol.CODE]).Rows.Value2);
          if (codes == string.Empty) {
            InformationMessage(string.Format("{0}번 줄 코드값이 들어가있지않습니다.", rowCount));
            return;
          }

          try {
            // The raw cell value is looked up here; if no year entry matches, de.Key is null and
            // the ToString throws into the catch below, which reports the row.
            String IODate = ((Excel.Range)worksheet.Cells[rowCount, ExcelCol.IODATE1]).Rows.Value2.ToString();
            DictionaryEntry de = Year_Iodate.Find(x => x.Value.ToString() == IODate);
            String Year = de.Key.ToString();

            DataRow[] Rows = Dt_cashinputcode.Select(
              string.Format("YEAR = '{0}' AND CODE = '{1}'", Year, codes));

            if (Rows.Length == 0) {
              InformationMessage(string.Format("{0}번 줄 코드값 {1}이 {2}년도 수입항목에 존재하지않습니다.", rowCount, codes, Year));
              return;
            }
          } catch {
            InformationMessage(string.Format("{0}번 줄 날짜로 회기년도를 찾는 중 에러가 발생했습니다.", rowCount));
            return;
          }
        }

        // Cleared so that statements left from an earlier upload are not sent again with this
        // file.
        _listSqlString.Clear();
        // The counter starts at 1 and each read uses rowCount + 1, so the rows read are 2 through
        // one past the region; that last row has no date, matches no year and is skipped by the
        // check below.
        for (int rowCount = 1; rowCount <= worksheet.Rows.CurrentRegion.Rows.Count; rowCount++) {
          // Every field is reset first so that no value from the previous row carries into this
          // one.
          _tyear = 0;
          _tcode = "";
          _tweek = "";
          _tiodate1 = "";
          _tmoney = 0;
          _tiopers = "";
          _tnamedistinct = "";
          _tetc = "";
          _tpartner = "";
          _tincashcode = "";

          // Each row's _tyear is the fiscal year found for its own date in the first pass.
          _tiodate1 = Code.GetFd(((Excel.Range)worksheet.Cells[rowCount + 1, ExcelCol.IODATE1]).Rows.Value2);
          // Find returns a default entry with a null Key when no date matches, which is why the
          // null check follows.
          DictionaryEntry yearEntry = Year_Iodate.Find(x => x.Value.ToString() == _tiodate1);
          _cashYear = yearEntry.Key == null ? "" : yearEntry.Key.ToString();
          _tyear = _cashYear == "" ? 0 : Convert.ToInt32(_cashYear);
          _tcode = Code.GetFd(((Excel.Range)worksheet.Cells[rowCount + 1, ExcelCol.CODE]).Rows.Value2);

          _tiopersid = Convert.ToDecimal(Code.GetZero(((Excel.Range)worksheet.Cells[rowCount + 1, ExcelCol.IOPERSID]).Rows.Value2));

          // 대상 이름 검색하기
          if (chkNameDistinct.Checked) {
            // The decimal ID is formatted into a string filter, so ID 123 gives ID = '123',
            // matching the string column filled in the first pass.
            DataRow[] Rows = Key.Select(string.Format("ID = '{0}'", _tiopersid));
            if (Rows.Length != 0) {
              _tnamedistinct = Code.GetFd(Rows[0]["NAMEDISTINCT"]);
            }
            _tiopers = Code.GetFd(((Excel.Range)worksheet.Cells[rowCount + 1, ExcelCol.IOPERS]).Rows.Value2) + _tnamedistinct;
          } else {
            _tiopers = Code.GetFd(((Excel.Range)worksheet.Cells[rowCount + 1, ExcelCol.IOPERS]).Rows.Value2);
          }
          _tpartner = Code.GetFd(((Excel.Range)worksheet.Cells[rowCount + 1, ExcelCol.PARTNER]).Rows.Value2);
          _tmoney = Convert.ToDecimal(Code.GetZero(((Excel.Range)worksheet.Cells[rowCount + 1, ExcelCol.MONEY]).Rows.Value2));
          _tetc = Code.GetFd(((Excel.Range)worksheet.Cells[rowCount + 1, ExcelCol.ETC]).Rows.Value2);
          _tweek = Code.GetFd(((Excel.Range)worksheet.Cells[rowCount + 1, ExcelCol.WEEK]).Rows.Value2);

          _tincashcode = Code.GetFd(((Excel.Range)worksheet.Cells[rowCount + 1, ExcelCol.INCASHCODE]).Rows.Value2);

          // SetAddExpenditure takes no arguments, so the row reaches it only through the fields
          // set above; cnt counts the rows it was called for.
          if (_tyear != 0 && !_tiodate1.Equals("")) {
            SetAddExpenditure();
            cnt++;
          }

        }
        // With no usable rows the method returns silently, and Cancel on the confirmation also
        // returns before anything is written; in both cases the finally block still runs.
        if (cnt > 0) {
          if (ConfirmMessage("[" + cnt.ToString() + "]건을 업로드합니다.") == DialogResult.Cancel) return;
          if (_listSqlString.Count > 0) {
            // All rows are written in one transaction: a row that fails writes none of them,
            // so the file can be uploaded again.
            DataAccess.ExecuteMultiple(_listSqlString, Name, "엑셀업로드");
          }
        } else if (cnt == 0)
          return;
        InformationMessage("완료되었습니다");
      }
      catch (Exception ex) {
        DisplayError(Name, ex.Message, ex);
      }
      finally {
        // Quit is called before the references are dropped so the Excel instance is asked to close
        // before any process is killed.
        if (app != null) {
          app.Quit();
        }
        if (workbook != null) {
          workbook = null;
        }
        if (worksheet != null) {
          worksheet = null;
        }
        if (app != null) {
          app = null;
        }

        // This ends EXCEL processes with no main window title that were started during this run.
        Process[] procExceles = excelIdsBefore == null ? new Process[0] : System.Diagnostics.Process.GetProcessesByName("EXCEL");
        for (int i = 0; i < procExceles.Length; i++) {
          if (procExceles[i].MainWindowTitle == "" && !excelIdsBefore.Contains(procExceles[i].Id)) {
            procExceles[i].Kill();
          }
        }
      }
    }


    #region Diposable Section
    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing) {
      // The designer's components are released only on an explicit dispose, never from the
      // finalizer path, and the base class always gets its own call.
      if (disposing && components != null) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    #endregion

  }
}
