/*
 * Handles printing, batch editing and Excel import for this form's expense grid. PrintType3 turns
 * grid rows into one summary row per code in _printTable and passes it to a report window.
 * btnAllSave_Click passes the selected rows' keys to a batch-edit dialog and refreshes the grids
 * after it closes. The two upload handlers read rows either from a named sheet through OLE DB or
 * from the active sheet through Excel automation. For each row they copy the values into the
 * shared _t* fields and then call SetAddExpenditure, which reads those fields and appends one
 * INSERT to _listSqlString. So the fields must be set before each call, and the list is cleared at
 * the start of an upload and executed only after the user confirms the row count.
 */
#region

using System;
using System.Collections;
using System.Data;
using System.Diagnostics;
using System.Windows.Forms;
using BraneVex.Forms.공통;
using BraneVex.Forms.재정;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.CaldalixUtils;
using CaldalixUtils = IxveNix.Win.CaldalixUtils;
using Excel = Microsoft.Office.Interop.Excel;

#endregion

namespace BraneVex.Forms.부서별재정
{
  public partial class 부별지출기록 : DimodeBaseSDI
  {
    /// <summary>
    /// Builds one print row per distinct CODE taken from all grid rows, or only from the selected
    /// rows when chkSelectedPrint is checked. Category names come from the per-year category table,
    /// MONEY comes from the grid, and HEAP is the database total for that code from the cash-year
    /// start up to the day before the start date.
    /// </summary>
    private void PrintType3()
    {
      try
      {
        var iodate1 = string.Empty;
        // CASHDAY with the "월" suffix removed is the day value that GetStartDayType1 uses to work
        // out the cash-year start.
        var day = Constants.Cash.CASHDAY.Replace("월", "");
        var stdate = CaldalixDate.GetStartDayType1(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, _year, day,
          Constants.Cash.INPUTMETHOD);
        // eddate is the day before the chosen start date, so HEAP counts earlier records but not
        // those of the start date itself.
        var eddate = CaldalixDate.GetYesterDayType2(timeIODateStart.Value);
        var sql = new System.Text.StringBuilder();

        sql.AppendLine(" SELECT * ");
        sql.AppendLine(" FROM " + TableNames.SAMPLE_CASH_IODETAIL1D);

        // The SELECT * is only used for its column layout: Clone copies the schema without rows,
        // so _printTable starts empty with the detail table's columns.
        var ds = DataAccess.GetDataSet(sql.ToString());
        var dt = ds.Tables[0];

        _printTable = dt.Clone();
        var ordn = 1;

        var rows = detail1DataGridView.Rows;
        var selectedrows = detail1DataGridView.SelectedRows;

        var count = chkSelectedPrint.Checked ? selectedrows.Count : rows.Count;
        var rowss = new DataGridViewRow[count];

        for (var i = 0; i < count; i++)
        {
          rowss[i] = chkSelectedPrint.Checked ? selectedrows[i] : rows[i];
        }

        // grouped keeps each code once, in first-seen order. For example, rows with codes 10, 12,
        // 10 give [10, 12] and two print rows.
        var grouped = new ArrayList();

        foreach (var drg in rowss)
        {
          if (!grouped.Contains(drg.Cells["CODE"].Value.ToString()))
          {
            grouped.Add(drg.Cells["CODE"].Value.ToString());
          }
        }

        foreach (string g in grouped)
        {
          Console.WriteLine(g);
          var dr = _printTable.NewRow();
          dr["CODE"] = Code.GetZero(g);
          // ordn is not changed inside the loop, so every print row gets ORD 1.
          dr["ORD"] = ordn;
          dr["IO"] = 1;

          sql = new System.Text.StringBuilder();
          sql.AppendLine(" SELECT * ");
          sql.AppendLine(" FROM " + Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC);
          sql.AppendLine(" WHERE CODE = " + Code.GetZero(g));
          sql.AppendLine(" AND YEAR = '" + Code.GetZero(_year) + "'");

          var bcurrentds = DataAccess.GetDataSet(sql.ToString());

          // When no category row matches the code and year, the section and SEC columns are left
          // unset on the new row, and only the money, year, date and HEAP columns get values.
          if (bcurrentds.Tables[0].Rows.Count > 0)
          {
            dr["IOSECTION"] = bcurrentds.Tables[0].Rows[0]["IOSECTION"].ToString();
            dr["IOSECTIONS"] = bcurrentds.Tables[0].Rows[0]["IOSECTIONS"].ToString();

            dr["SECTION1"] = bcurrentds.Tables[0].Rows[0]["SECTION1"].ToString();
            dr["SECTION2"] = bcurrentds.Tables[0].Rows[0]["SECTION2"].ToString();
            dr["SECTION3"] = bcurrentds.Tables[0].Rows[0]["SECTION3"].ToString();
            dr["SECTION4"] = bcurrentds.Tables[0].Rows[0]["SECTION4"].ToString();

            dr["SEC1"] = Code.GetZero(bcurrentds.Tables[0].Rows[0]["SEC1"].ToString());
            dr["SEC2"] = Code.GetZero(bcurrentds.Tables[0].Rows[0]["SEC2"].ToString());
            dr["SEC3"] = Code.GetZero(bcurrentds.Tables[0].Rows[0]["SEC3"].ToString());
            dr["SEC4"] = Code.GetZero(bcurrentds.Tables[0].Rows[0]["SEC4"].ToString());

            dr["BEFORE"] = Code.GetZero(bcurrentds.Tables[0].Rows[0]["BEFORE"].ToString());

            dr["G"] = Code.GetZero(bcurrentds.Tables[0].Rows[0]["INOUTETC"].ToString());
          }

          // GetGridMoney sums over every grid row with this code, not only the selected ones, even
          // when chkSelectedPrint is checked.
          var money = GetGridMoney(g);
          var etc = GetGridEtc(g);
          dr["MONEY"] = money;
          dr["ETC"] = etc;
          // The amount is formatted with group separators before being converted to words. For
          // example, 1234567 becomes "1,234,567" and 1500.5 becomes "1,500.5".
          dr["IOPERS"] = NumberToKorean(string.Format("{0:#,##0.##}", money));
          dr["YEAR"] = Code.GetZero(_year);
          // The start date in yyyy-MM-dd form becomes the integer yyyyMMdd.
          dr["IODATE1"] = Convert.ToInt32(timeIODateStart.Value.Replace("-", "").ToString());

          sql = new System.Text.StringBuilder();
          sql.AppendLine(" SELECT sum(money) as tMoney ");
          sql.AppendLine(" FROM " + Constants.Cash.CASHGUBUN);
          sql.AppendLine(" WHERE CODE = " + Code.GetZero(g));
          sql.AppendLine(" AND IODATE1 BETWEEN '" + stdate + "' AND '" + eddate + "'");

          var tmds = DataAccess.GetDataSet(sql.ToString());

          // SUM without GROUP BY returns one row even when nothing matches, so Rows[0] exists and
          // holds NULL for a code with no earlier records.
          dr["HEAP"] = Code.GetZero(tmds.Tables[0].Rows[0]["tMoney"].ToString());

          _printTable.Rows.Add(dr);
        }

        Console.WriteLine(_printTable.Rows.Count.ToString());

        if (Constants.USEFASTREPORT)
        {
          var fr = new 새레포트출력();

          // When start and end dates are equal, the span shows one date. Otherwise it shows "start
          // ~ end".
          if (timeIODateStart.Value.ToString().Equals(timeIODateEnd.Value.ToString()))
          {
            fr._span = CaldalixDate.GetTimeType2(timeIODateStart.Value.ToString());
          }
          else
          {
            fr._span = CaldalixDate.GetTimeType2(timeIODateStart.Value.ToString()) + " ~ " +
                       CaldalixDate.GetTimeType2(timeIODateEnd.Value.ToString());
          }

          fr._reportName = "spanlist_vote_welvaren.frx";
          fr._printMode = false;
          fr._dataTable = _printTable;
          // The report window is opened non-modally with print mode off, so this method returns
          // while it is still open.
          fr.Show();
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
    /// Copies the chosen print type's text into the title box, and clears the title when
    /// SelectedIndex is -1.
    /// </summary>
    private void comboPrintType_SelectedIndexChanged(object sender, EventArgs e)
    {
      try
      {
        if (comboPrintType.SelectedIndex > -1)
        {
          txtTitle.Text = comboPrintType.Text;
        }
        else
        {
          txtTitle.Text = string.Empty;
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
    /// Opens the batch-edit dialog for the selected rows, after a lock check and a history entry,
    /// and refills the grids once the dialog closes.
    /// </summary>
    private void btnAllSave_Click(object sender, EventArgs e)
    {
      try
      {
        NumberEntered = false;

        // _year is recomputed from the start date so the dialog gets the cash year of the date
        // currently shown.
        _year = CaldalixDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value,
          Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);

        var isLocked = false;

        if (detail1DataGridView.SelectedRows.Count < 1)
        {
          InformationMessage("수정할 내역을 선택해 주세요.", IsSound);
          return;
        }

        var colName = new[] { "CODE", "IOSECTION", "IODATE1", "IOPERS", "IOPERSID", "PARTNER", "MONEY", "IO", "ORD", "ETC", "IOSECTIONS", "ID", "U" };

        var colTypeName = new[] {
          "System.String", "System.String", "System.String", "System.String", "System.Double", "System.String", "System.Double", "System.Int32",
          "System.Int32", "System.String", "System.String", "System.String", "System.Double"
        };

        // The table has all thirteen columns, but only U and IOPERS are filled for each selected
        // row.
        var dt = CaldalixUtils.ExtUtil.GetTable(colName, colTypeName);

        var sList = new ArrayList();

        foreach (DataGridViewRow dataGridRow in detail1DataGridView.SelectedRows)
        {
          var dr = dt.NewRow();
          dr["U"] = Convert.ToDecimal(Code.GetZero(dataGridRow.Cells["U"].Value.ToString()));
          dr["IOPERS"] = dataGridRow.Cells["IOPERS"].Value.ToString();
          dt.Rows.Add(dr);

          sList.Add(dataGridRow.Cells["U"].Value.ToString());

          // Locks are checked row by row, but isLocked is only tested after the loop, so the
          // message appears once and the dialog is not opened.
          if (LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
          {
            var lockYn = CashCode.GetLockYn(Constants.Cash.CASHGUBUN, dataGridRow.Cells["U"].Value.ToString());

            if (lockYn.Equals("Y"))
            {
              isLocked = true;
            }
          }
        }

        if (LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
        {
          if (isLocked)
          {
            InformationMessage("마감된 데이터가 포함되어 있습니다. 확인해 보세요.", IsSound);
            return;
          }
        }

        var serverDate = CaldalixDate.GetServerYearMonthDay10();
        var serverTime = CaldalixDate.GetCurrentDateTimeType5();

        var hdataList = new ArrayList();
        // The "-1"/"없음" pair is passed as the entry list for the history record.
        hdataList.Add(new DictionaryEntry("-1", "없음"));

        var reMark = "일괄수정 화면 진입";

        DataAccess.WriteHistoryCash(reMark, Name, "일괄수정", Constants.Login.USERID, Constants.Login.USERPID,
          Constants.Login.USERNAME, hdataList, serverDate, serverTime);

        var dlg = new 지출일괄수정();
        dlg._printTable = dt;
        dlg._year = _year;
        // ShowDialog blocks until the dialog closes, so the three refills below see whatever it
        // saved, whatever result it returns.
        dlg.ShowDialog();

        ReFillCashGubun();
        FillTotalCashGubun();
        FillBudget();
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
    /// Reads the named sheet through OLE DB. Each row's columns are taken by position in the order
    /// year, code, week, date, money, payee, note and out-cash code.
    /// </summary>
    private void btnExcelUpload_Click(object sender, EventArgs e)
    {
      try
      {
        var isLocked = false;

        openFileDialog1.Filter = "엑셀파일(*.xls, *.xlsx) |*.xls;*.xlsx";

        if (!(openFileDialog1.ShowDialog() == DialogResult.OK))
          return;

        // The sheet name is only checked after a file has been chosen. An empty name cancels the
        // upload.
        if (txtSheet.Text.Trim().Equals(""))
        {
          InformationMessage("쉬트 이름을 입력해 주세요.");
          return;
        }

        var ds = CaldalixOledbExcel.OpenExcelDB(openFileDialog1.FileName, txtSheet.Text.Trim());

        var rowCount = 0;

        // The statement list is shared with SetAddExpenditure, so it is cleared before any row is
        // queued.
        _listSqlString.Clear();
        var j = 1;

        foreach (DataRow dr in ds.Tables[0].Rows)
        {
          // All fields are cleared for each row, so a value from the previous row cannot reach
          // SetAddExpenditure through a blank cell.
          _tyear = 0;
          _tcode = "";
          _tweek = "";
          _tiodate1 = "";
          _tmoney = 0;
          _tiopers = "";
          _tetc = "";
          _toutCashGbn = "";

          // j is reset to 0 for every row and then steps through the columns. Its starting value
          // of 1 is never used.
          j = 0;

          _tyear = Convert.ToDecimal(Code.GetZero(dr[j].ToString()));

          j++;

          _tcode = Code.GetFd(Code.GetZero(dr[j].ToString()));

          j++;

          _tweek = Code.GetFd(Code.GetZero(dr[j].ToString()));

          j++;

          _tiodate1 = Code.GetFd(Code.GetZero(dr[j].ToString()));

          j++;

          // Each row's date is lock-checked, but rows keep being queued. A locked date stops the
          // upload after the loop, before anything is executed.
          if (LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
          {
            var lockYn = CashCode.GetLockYn(Constants.Cash.CASHGUBUNEACH, _tiodate1);

            if (lockYn.Equals("Y"))
            {
              isLocked = true;
            }
          }

          _tmoney = Convert.ToDecimal(Code.GetZero(dr[j].ToString()));

          j++;

          _tiopers = Code.GetFd(Code.GetZero(dr[j].ToString()));

          j++;

          _tetc = Code.GetFd(Code.GetZero(dr[j].ToString()));

          j++;

          _toutCashGbn = Code.GetFd(Code.GetZero(dr[j].ToString()));

          j++;

          // Rows with a zero year or an empty date are skipped, so rowCount counts only queued
          // rows.
          if (_tyear != 0 && !_tiodate1.Equals(""))
          {
            SetAddExpenditure();
            rowCount += 1;
          }
        }

        if (LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
        {
          if (isLocked)
          {
            InformationMessage("마감일자에 해당되는 날짜입니다. 다시 확인해 주세요.");
            return;
          }
        }

        // With no queued rows the method ends without a message or a database call.
        if (rowCount > 0)
        {
          if (ConfirmMessage("[" + rowCount.ToString() + "]건을 업로드합니다.") == DialogResult.Cancel)
          {
            return;
          }

          if (_listSqlString.Count > 0)
          {
            // All rows are written in one transaction: a row that fails writes none of them,
            // so the file can be uploaded again.
            DataAccess.ExecuteMultiple(_listSqlString, Name, "엑셀업로드");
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
    /// Turns the current _t* field values into one INSERT for the expense table and queues it. The
    /// caller must set those fields first, because this method reads no arguments.
    /// </summary>
    private void SetAddExpenditure()
    {
      try
      {
        decimal sec1;
        decimal sec2;
        decimal sec3;
        decimal sec4;

        sec1 = 0;
        sec2 = 0;
        sec3 = 0;
        sec4 = 0;

        var insectionS = "없음";
        var insection = "없음";

        var sql = new System.Text.StringBuilder();

        sql.AppendLine(" SELECT ");
        // Indents the section name by three spaces for each level below the first. For example,
        // depth 3 gives six leading spaces; the Trim further down removes them again for
        // IOSECTIONS.
        sql.AppendLine(" CASE WHEN DEPTH = 1 then [section] ");
        sql.AppendLine("      WHEN DEPTH = 2 then '   '+[section] ");
        sql.AppendLine("      WHEN DEPTH = 3 then '      '+[section] ");
        sql.AppendLine("      WHEN DEPTH = 4 then '         '+[section]  ");
        sql.AppendLine(" END AS [분류항목] ");
        sql.AppendLine(" ,[UNIQUE] AS CODE ");
        sql.AppendLine(" ,SEC1,SEC2,SEC3,SEC4 ");
        sql.AppendLine(" ,[DEPTH] ");
        sql.AppendLine(" ,[HASCHILD] ");
        // Joins the four section names with two spaces each, with NULL names becoming empty text.
        sql.AppendLine(" , isnull(section1, '') + '  ' + isnull(section2, '') + '  ' + isnull(section3, '') + '  ' + isnull(section4, '') as [전체항목] ");
        sql.AppendLine(" FROM " + Constants.Cash.CASHGUBUNBASIC);
        sql.AppendLine(" WHERE IO = 2 AND [YEAR] = '" + _tyear + "' AND [CODE] = '" + _tcode + "' ");

        var ds = DataAccess.GetDataSet(sql.ToString());

        // When no expense category matches the year and code, SEC1 to SEC4 stay 0 and both section
        // names stay "없음".
        if (ds.Tables[0].Rows.Count > 0)
        {
          sec1 = Convert.ToDecimal(ds.Tables[0].Rows[0]["SEC1"].ToString());
          sec2 = Convert.ToDecimal(ds.Tables[0].Rows[0]["SEC2"].ToString());
          sec3 = Convert.ToDecimal(ds.Tables[0].Rows[0]["SEC3"].ToString());
          sec4 = Convert.ToDecimal(ds.Tables[0].Rows[0]["SEC4"].ToString());

          insectionS = Code.GetFd(ds.Tables[0].Rows[0]["전체항목"].ToString());
          insection = Code.GetFd(ds.Tables[0].Rows[0]["분류항목"].ToString());
        }

        var hdataList = new ArrayList();

        hdataList.Add(new DictionaryEntry("TYPE", 5));

        hdataList.Add(new DictionaryEntry("IO", 2));
        // The yyyy-MM-dd date becomes the integer yyyyMMdd, and its first six digits, yyyyMM,
        // become MONTH.
        hdataList.Add(new DictionaryEntry("IODATE1", Convert.ToInt32(_tiodate1.Replace("-", "").ToString())));
        hdataList.Add(new DictionaryEntry("MONTH", _tiodate1.Replace("-", "").Substring(0, 6).ToString()));
        hdataList.Add(new DictionaryEntry("CODE", Convert.ToDecimal(_tcode)));
        hdataList.Add(new DictionaryEntry("OUTCASHCODE", _toutCashGbn));
        // The out-cash order is looked up from the out-cash code read from the file.
        hdataList.Add(new DictionaryEntry("OUTCASHORD", CashCode.GetOutCashCode(_toutCashGbn)));

        hdataList.Add(new DictionaryEntry("SEC1", sec1));
        hdataList.Add(new DictionaryEntry("SEC2", sec2));
        hdataList.Add(new DictionaryEntry("SEC3", sec3));
        hdataList.Add(new DictionaryEntry("SEC4", sec4));

        // IOWRITEDATE is the local clock as an OLE Automation date, a double.
        hdataList.Add(new DictionaryEntry("IOWRITEDATE", DateTime.Now.ToOADate()));
        hdataList.Add(new DictionaryEntry("UPDATEDATE", "getdate()"));

        hdataList.Add(new DictionaryEntry("MONEY", Convert.ToDecimal(_tmoney)));
        hdataList.Add(new DictionaryEntry("ETC", _tetc));

        hdataList.Add(new DictionaryEntry("IOSECTION", insectionS));
        hdataList.Add(new DictionaryEntry("IOSECTIONS", insection.Trim()));

        hdataList.Add(new DictionaryEntry("YEAR", Convert.ToInt32(_tyear)));
        hdataList.Add(new DictionaryEntry("WEEKS", _tweek));

        hdataList.Add(new DictionaryEntry("IOPERS", _tiopers));
        hdataList.Add(new DictionaryEntry("USRNAME", Constants.Login.USERNAME));

        var strSQLInsert = SQLStringBuilder.GetInsertClause(Constants.Cash.CASHGUBUN, hdataList);

        // The statement is only queued here. Nothing is written until the caller runs
        // ExecuteMultiple on the list.
        _listSqlString.Add(strSQLInsert);
      }
      catch (Exception ex)
      {
        // Errors are shown but not rethrown, so the calling loop goes on with the next row.
        DisplayError(Name, ex.Message, ex);
      }
      finally
      {
      }
    }

    /// <summary>
    /// Reads the active sheet of the chosen workbook through Excel automation, starting at row 2. A
    /// first pass checks dates and locks and maps each date to its cash year, a second checks that
    /// each code exists for that year, and a third queues the inserts.
    /// </summary>
    private void btnExcelUpload1_Click(object sender, EventArgs e)
    {
      // Declared outside the try so the finally block can tell which Excel processes were already
      // running.
      System.Collections.Generic.List<int> excelIdsBefore = null;
      try
      {
        NumberEntered = false;

        InformationMessage(
          "반드시 엑셀올리기 양식 뽑으셔서 그 안에 데이터 넣으신 후 엑셀올리기 작업을 진행하십시오." + Environment.NewLine +
          " 사용방법이 궁금하시면 회사로 연락주시기바랍니다");

        var isLocked = false;

        openFileDialog1.Filter = "엑셀파일(*.xls, *.xlsx) |*.xls;*.xlsx";

        if (!(openFileDialog1.ShowDialog() == DialogResult.OK))
          return;

        // Process IDs of Excel instances running before this click are recorded, so the cleanup
        // below leaves them alone.
        excelIdsBefore = new System.Collections.Generic.List<int>();
        foreach (Process p in Process.GetProcessesByName("EXCEL"))
          excelIdsBefore.Add(p.Id);
        app = new Excel.Application();

        workbook = app.Workbooks.Open(openFileDialog1.FileName);

        worksheet = (Excel._Worksheet)workbook.ActiveSheet;

        var rowCount = 0;

        var dics = new
              System.Collections.Generic.List
                <DictionaryEntry>();
        var yearList = new ArrayList();

        // The row count is read from the sheet's current region again at each loop test. Row 1 is
        // taken as the header.
        for (var i = 2; i <= worksheet.Rows.CurrentRegion.Rows.Count; i++)
        {
          var IODate = Code.GetFd(((Excel.Range)worksheet.Cells[i, ExcelCol.IODATE1]).Rows.Value2);
          _tiopers = Code.GetFd(((Excel.Range)worksheet.Cells[i, ExcelCol.IOPERS]).Rows.Value2);

          // The first row with an empty date stops the upload, and the message names that row.
          if (IODate == string.Empty)
          {
            InformationMessage($"{i}번 줄 날짜값이 들어가있지않습니다.");

            return;
          }

          if (LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
          {
            var lockYn = CashCode.GetLockYn(Constants.Cash.CASHGUBUNEACH, IODate);

            if (lockYn.Equals("Y"))
            {

              InformationMessage($"{i}번 줄 날짜값 '{IODate}'이 마감일에 해당되어있어 삽입하지 못합니다.");
              return;
            }
          }

          // IODate년도에 대한 처리. 기존에 처리했다면 패스.

          if (!dics.Exists(x => x.Value.ToString() == IODate))
          {
            // dics stores the cash year as Key and the date as Value, so each distinct date's year
            // is worked out once and looked up by date later.
            var year = CaldalixDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, IODate,
              Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);

            dics.Add(new DictionaryEntry(year, IODate));

            var exists = false;

            foreach (DictionaryEntry de in yearList)
              if (de.Key.ToString() == year)
              {
                exists = true;
                break;
              }

            if (!exists)
              yearList.Add(new DictionaryEntry("YEAR", year));
          }
        }

        var sql = string.Empty;

        // The IO value "2" is added to the condition list, so only expense categories are fetched
        // for the years found.
        yearList.Add(new DictionaryEntry("IO", "2"));

        sql = SQLStringBuilder.GetSelectClause(new ArrayList
        {
          new DictionaryEntry("YEAR", ""),
          new DictionaryEntry("CODE", "")
        }, Constants.Cash.CASHGUBUNBASIC, yearList);

        // The category rows for all years are loaded once. The check below filters them in memory
        // with DataTable.Select instead of querying per row.
        var home = DataAccess.GetDataSet(sql).Tables[0];
        // 유효한지 체크하는 부분.
        for (var i = 2; i <= worksheet.Rows.CurrentRegion.Rows.Count; i++)
        {
          // This local _tcode hides the field of the same name inside this loop only.
          var _tcode = Code.GetFd(((Excel.Range)worksheet.Cells[i, ExcelCol.CODE]).Rows.Value2);
          if (_tcode == string.Empty)
          {
            InformationMessage($"{i}번 줄 코드값이 들어가있지않습니다.");

            return;
          }

          try
          {
            var IODate = ((Excel.Range)worksheet.Cells[i, ExcelCol.IODATE1]).Rows.Value2.ToString();

            // Find returns a default entry with a null Key when no date matches.
            // find.Key.ToString() then throws, and the catch shows the cash-year message for that
            // row.
            var find = dics.Find(x => x.Value.ToString() == IODate);

            var _tyears = find.Key.ToString();
            var g = home.Select($"YEAR = '{_tyears}' AND CODE = '{_tcode}'");

            if (g.Length == 0)
            {
              InformationMessage($"{i}번 줄 코드값 {_tcode}이 {_tyears}년도 수입항목에 존재하지않습니다.");

              return;
            }
          }
          catch
          {
            InformationMessage($"{i}번 줄 날짜로 회기년도를 찾는 중 에러가 발생했습니다.");

            return;
          }
        }

        // The statement list is cleared only after both checks have passed.
        _listSqlString.Clear();

        for (var i = 2; i <= worksheet.Rows.CurrentRegion.Rows.Count; i++)
        {
          _tyear = 0;
          _tcode = "";
          _tweek = "";
          _tiodate1 = "";
          _tmoney = 0;
          _tiopers = "";
          _tetc = "";
          _toutCashGbn = "";

          _tcode = Code.GetFd(((Excel.Range)worksheet.Cells[i, ExcelCol.CODE]).Rows.Value2);

          _tweek = Code.GetFd(((Excel.Range)worksheet.Cells[i, ExcelCol.WEEK]).Rows.Value2);
          _tiodate1 = Code.GetFd(((Excel.Range)worksheet.Cells[i, ExcelCol.IODATE1]).Rows.Value2);

          try
          {
            // A null Key from an unmatched date is turned into 0 by Convert.ToDecimal, so such a
            // row is skipped by the year check below rather than caught here.
            _tyear = Convert.ToDecimal(dics.Find(x => x.Value.ToString() == _tiodate1).Key);
          }
          catch
          {
            InformationMessage($"{i}번 줄 날짜로 회기년도를 찾는 중 에러가 발생했습니다.");
            return;
          }

          // Locks are gathered over all rows, and one locked date cancels the whole upload after
          // the loop.
          if (LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
          {
            var lockYn = CashCode.GetLockYn(Constants.Cash.CASHGUBUNEACH, _tiodate1);

            if (lockYn.Equals("Y"))
            {
              isLocked = true;
            }
          }


          // The money cell goes through Code.GetZero before conversion to decimal.
          _tmoney = Convert.ToDecimal(Code.GetZero(((Excel.Range)worksheet.Cells[i, ExcelCol.MONEY]).Rows.Value2));
          _tiopers = Code.GetFd(((Excel.Range)worksheet.Cells[i, ExcelCol.IOPERS]).Rows.Value2);
          _tetc = Code.GetFd(((Excel.Range)worksheet.Cells[i, ExcelCol.ETC]).Rows.Value2);
          _toutCashGbn = Code.GetFd(((Excel.Range)worksheet.Cells[i, ExcelCol.OutCashGbn]).Rows.Value2);

          // Only rows with a non-zero year and a date are queued and counted.
          if (_tyear != 0 && !_tiodate1.Equals(""))
          {
            SetAddExpenditure();
            rowCount += 1;
          }
        }

        if (LanroTec.CASHLOCKYN.ToUpper().Equals("Y"))
        {
          if (isLocked)
          {
            InformationMessage("마감일자에 해당되는 날짜입니다. 다시 확인해 주세요.");
            return;
          }
        }

        if (rowCount > 0)
        {
          if (ConfirmMessage("[" + rowCount + "]건을 업로드합니다.") == DialogResult.Cancel)
          {
            return;
          }

          if (_listSqlString.Count > 0)
          {
            // All rows are written in one transaction: a row that fails writes none of them,
            // so the file can be uploaded again.
            DataAccess.ExecuteMultiple(_listSqlString, Name, "엑셀업로드");
          }
        }
      }
      catch (Exception ex)
      {
        DisplayError(Name, ex.Message, ex);
      }
      finally
      {
        // Excel is quit and the app, workbook and worksheet fields are cleared, so no reference is
        // kept for the next click.
        if (app != null)
        {
          app.Quit();
        }

        if (workbook != null)
        {
          workbook = null;
        }

        if (worksheet != null)
        {
          worksheet = null;
        }

        if (app != null)
        {
          app = null;
        }

        // Kills every Excel process that was not running before and has no window title. For
        // example, if process 100 existed and this click started a hidden process 200, only 200 is
        // killed.
        var excelProcessList = Process.GetProcessesByName("EXCEL");

        for (var i = 0; i < excelProcessList.Length; i++)
        {
          // excelIdsBefore is null when the method returned before a file was chosen, and then no
          // process is touched.
          if (excelIdsBefore != null && !excelIdsBefore.Contains(excelProcessList[i].Id) && excelProcessList[i].MainWindowTitle == "")
          {
            excelProcessList[i].Kill();
          }
        }
      }
    }

    /// <summary>
    /// Sums MONEY over all grid rows whose CODE text equals code exactly. For example, rows (10,
    /// 1000), (12, 500) and (10, 250) give 1250 for "10", while "010" would match none.
    /// </summary>
    private decimal GetGridMoney(string code)
    {
      decimal cMoney;

      cMoney = 0;

      foreach (DataGridViewRow dr in detail1DataGridView.Rows)
      {
        if (code.Equals(dr.Cells["CODE"].Value.ToString()))
        {
          cMoney += Convert.ToDecimal(Code.GetZero(dr.Cells["MONEY"].Value));
        }
      }

      return cMoney;
    }

  }
}
