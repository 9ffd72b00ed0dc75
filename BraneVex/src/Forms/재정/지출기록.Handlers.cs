/*
 * Handles the expenditure-record form: all of its queries work on rows with IO = 2 in the cash
 * tables. Edits and deletes target a grid row by its U value. Each delete backs the row up and
 * writes a history record before changing it, and each edit writes history then a backup before
 * the update. Both then refresh the grid, totals and budget through ReFillCashGubun,
 * FillTotalCashGubun and FillBudget. Other handlers export the grid to CSV or Excel, build an
 * empty Excel upload layout, list rows whose code or date fails a check, and show per-section
 * daily totals. The handlers share the form fields _tableName, _selectAttribute, _whereCondition,
 * _orderCondition, _blSearching, NumberEntered and _frmYou.
 */
using System;
using System.Text;
using System.Data;
using System.IO;
using System.Collections;
using System.Windows.Forms;
using System.Drawing;
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
using Newtonsoft.Json;
using BraneVex.Forms.공통;
using Excel = Microsoft.Office.Interop.Excel;

namespace BraneVex.Forms.재정
{
  public partial class 지출기록 : DimodeBaseSDI
  {
    /// <summary>
    /// Fills txtSumToday with one line for each of SEC1..SEC4 that is above zero for the current
    /// code and cash year. Each line holds that section's name and the day's total. For example,
    /// with SEC1 = 3 and the other sections 0, only one line such as "name : 1,250" is shown.
    /// </summary>
    private void SumToday()
    {
      try
      {
        // The box is cleared first, so after an exception below it shows nothing rather than an
        // old total.
        txtSumToday.Text = string.Empty;

        string code = txtCode.Text.Trim();
        // An empty code is replaced by a fixed code value, so the section lookup still runs with a
        // value.
        if (code.Equals(""))
        {
          code = "9898981";
        }
        // The cash year comes from the start date and the configured cash-year settings. The same
        // year is used both to find the code's sections and to look up each section's name.
        string cashYear = IxveNix.Win.DimodeUtils.DimodeDate.GetCashYear(IxveNix.Win.Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
        StringBuilder sbString2 = new StringBuilder();
        
        StringBuilder sbString = new StringBuilder();
        sbString.AppendLine(" SELECT SEC1, SEC2, SEC3, SEC4 ");
        sbString.AppendLine(" FROM " + Constants.Cash.CASHGUBUNBASIC);
        // Single quotes are doubled so the year and code stay inside their SQL literals.
        sbString.AppendLine(" WHERE IO = 2 AND [YEAR] = '" + cashYear.Replace("'", "''") + "'");
        sbString.AppendLine(" AND CODE = '" + code.Replace("'", "''") + "'");
        sbString.AppendLine(" ORDER BY IO, CODE ");
        DataSet dsSection = IxveNix.Win.DataAccess.GetDataSet(sbString.ToString());

        decimal iosection1 = 0;
        decimal iosection2 = 0;
        decimal iosection3 = 0;
        decimal iosection4 = 0;
        
        // When no basic row matches, all four sections stay 0, no sums are run and the box ends up
        // empty. Only the first matching row is read.
        if (dsSection.Tables[0].Rows.Count > 0)
        {
          iosection1 = System.Convert.ToDecimal(IxveNix.Win.DimodeUtils.Code.GetZero(dsSection.Tables[0].Rows[0]["SEC1"]));
          iosection2 = System.Convert.ToDecimal(IxveNix.Win.DimodeUtils.Code.GetZero(dsSection.Tables[0].Rows[0]["SEC2"]));
          iosection3 = System.Convert.ToDecimal(IxveNix.Win.DimodeUtils.Code.GetZero(dsSection.Tables[0].Rows[0]["SEC3"]));
          iosection4 = System.Convert.ToDecimal(IxveNix.Win.DimodeUtils.Code.GetZero(dsSection.Tables[0].Rows[0]["SEC4"]));

          // The four blocks differ only in the section column. The sum filters on the date and
          // that section value alone, not on the code or IO, so it adds every row of that day with
          // the same section value.
          if (iosection1 > 0)
          {
            sbString = new StringBuilder();
            sbString.AppendLine("SELECT sum(money) as tsummoney");
            sbString.AppendLine("FROM " + Constants.Cash.CASHGUBUN);
            // A date such as "2015-08-17" loses its dashes and becomes the integer 20150817. Text
            // that is not numeric makes Convert.ToInt32 throw, and the catch then shows the error.
            sbString.AppendLine("WHERE IODATE1 = " + Convert.ToInt32(timeIODateStart.Value.Replace("-", "").ToString()));
            sbString.AppendLine("AND SEC1 = " + iosection1);
            double tempSum = IxveNix.Win.DimodeUtils.Code.GetNumberFromDataBase(sbString.ToString());
            string sc1 = IxveNix.Win.DimodeUtils.CashCode.GetSectionsYear(Constants.Cash.CASHGUBUNBASIC, iosection1.ToString(), cashYear);
            // The format "#,##0.##" turns 1250.5 into "1,250.5" and 1250 into "1,250". AppendLine
            // ends each section's entry with a newline.
            sbString2.AppendLine(sc1.Trim() + " : " + string.Format("{0:#,##0.##}", tempSum) + "   ");
          }
          if (iosection2 > 0)
          {
            sbString = new StringBuilder();
            sbString.AppendLine("SELECT sum(money) as tsummoney");
            sbString.AppendLine("FROM " + Constants.Cash.CASHGUBUN);
            sbString.AppendLine("WHERE IODATE1 = " + Convert.ToInt32(timeIODateStart.Value.Replace("-", "").ToString()));
            sbString.AppendLine("AND SEC2 = " + iosection2);
            double tempSum = IxveNix.Win.DimodeUtils.Code.GetNumberFromDataBase(sbString.ToString());
            string sc2 = IxveNix.Win.DimodeUtils.CashCode.GetSectionsYear(Constants.Cash.CASHGUBUNBASIC, iosection2.ToString(), cashYear);
            sbString2.AppendLine(sc2.Trim() + " : " + string.Format("{0:#,##0.##}", tempSum) + "   ");
          }
          if (iosection3 > 0)
          {
            sbString = new StringBuilder();
            sbString.AppendLine("SELECT sum(money) as tsummoney");
            sbString.AppendLine("FROM " + Constants.Cash.CASHGUBUN);
            sbString.AppendLine("WHERE IODATE1 = " + Convert.ToInt32(timeIODateStart.Value.Replace("-", "").ToString()));
            sbString.AppendLine("AND SEC3 = " + iosection3);
            double tempSum = IxveNix.Win.DimodeUtils.Code.GetNumberFromDataBase(sbString.ToString());
            string sc3 = IxveNix.Win.DimodeUtils.CashCode.GetSectionsYear(Constants.Cash.CASHGUBUNBASIC, iosection3.ToString(), cashYear);
            sbString2.AppendLine(sc3.Trim() + " : " + string.Format("{0:#,##0.##}", tempSum) + "   ");
          }
          if (iosection4 > 0)
          {
            sbString = new StringBuilder();
            sbString.AppendLine("SELECT sum(money) as tsummoney");
            sbString.AppendLine("FROM " + Constants.Cash.CASHGUBUN);
            sbString.AppendLine("WHERE IODATE1 = " + Convert.ToInt32(timeIODateStart.Value.Replace("-", "").ToString()));
            sbString.AppendLine("AND SEC4 = " + iosection4);
            double tempSum = IxveNix.Win.DimodeUtils.Code.GetNumberFromDataBase(sbString.ToString());
            string sc4 = IxveNix.Win.DimodeUtils.CashCode.GetSectionsYear(Constants.Cash.CASHGUBUNBASIC, iosection4.ToString(), cashYear);
            sbString2.AppendLine(sc4.Trim() + " : " + string.Format("{0:#,##0.##}", tempSum) + "   ");
          }
        }
        // Trim removes the trailing spaces and the newline after the last section line.
        txtSumToday.Text = sbString2.ToString().Trim();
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
    /// Creates a new Excel workbook through interop and writes only header labels in row 1 for the
    /// user to fill in and upload. Column positions come from _obsanorExcelCol when C_ENV is
    /// "ddhanbit", which adds account holder, bank and account columns. Every other environment
    /// uses ExcelCol, which adds a slip-number column instead.
    /// </summary>
    private void btnExcelUploadLayout_Click(object sender, EventArgs e)
    {
      NumberEntered = false;
      int xlRow = 1;
      Excel.Application excelApp = new Excel.ApplicationClass();
      Excel._Workbook excelWorkBook = excelApp.Workbooks.Add(System.Reflection.Missing.Value);
      Excel._Worksheet excelWorkSheet = (Excel._Worksheet)excelWorkBook.ActiveSheet;
      // The form is disabled while the cells are written and enabled again before Excel is shown.
      Enabled = false;

      if(IxveNix.Win.Constants.LanroTec.C_ENV.Equals("ddhanbit"))
      {
        excelWorkSheet.Cells[xlRow, (int)_obsanorExcelCol.CODE] = "CODE(항목코드값확인하여 넣기)";
        excelWorkSheet.Cells[xlRow, (int)_obsanorExcelCol.WEEK] = "주(1~5 값을 입력)";
        excelWorkSheet.Cells[xlRow, (int)_obsanorExcelCol.IODATE1] = "날짜(예를들면 : 20150817)";
        excelWorkSheet.Cells[xlRow, (int)_obsanorExcelCol.ETC] = "비고";
        excelWorkSheet.Cells[xlRow, (int)_obsanorExcelCol.MONEY] = "금액";
        excelWorkSheet.Cells[xlRow, (int)_obsanorExcelCol.IOPERS] = "수령인";
        excelWorkSheet.Cells[xlRow, (int)_obsanorExcelCol.IOPERS0] = "청구인";
        excelWorkSheet.Cells[xlRow, (int)_obsanorExcelCol.OutCashGbn] = "지출구분";
        excelWorkSheet.Cells[xlRow, (int)_obsanorExcelCol.AccountHolder] = "예금주";
        excelWorkSheet.Cells[xlRow, (int)_obsanorExcelCol.BANK] = "은행";
        excelWorkSheet.Cells[xlRow, (int)_obsanorExcelCol.Account] = "계좌번호";

      }
      else
      {
        excelWorkSheet.Cells[xlRow, (int)ExcelCol.CODE] = "CODE(항목코드값확인하여 넣기)";
        excelWorkSheet.Cells[xlRow, (int)ExcelCol.WEEK] = "주(1~5 값을 입력)";
        excelWorkSheet.Cells[xlRow, (int)ExcelCol.IODATE1] = "날짜(예를들면 : 20150817)";
        excelWorkSheet.Cells[xlRow, (int)ExcelCol.MONEY] = "금액";
        excelWorkSheet.Cells[xlRow, (int)ExcelCol.IOPERS] = "수령인";
        excelWorkSheet.Cells[xlRow, (int)ExcelCol.IOPERS0] = "청구인";
        excelWorkSheet.Cells[xlRow, (int)ExcelCol.ETC] = "비고";
        excelWorkSheet.Cells[xlRow, (int)ExcelCol.OutCashGbn] = "지출구분";
        excelWorkSheet.Cells[xlRow, (int)ExcelCol.SLIP] = "전표번호";
      }
      Enabled = true;
      // The workbook is not saved here. Making Excel visible hands it to the user to fill in and
      // save.
      excelApp.Visible = true;

      // The message tells the user that the date and CODE columns must be filled in.
      InformationMessage("완료하였습니다. 날짜, CODE 는 필수 입력항목이니 반드시 입력해주시기 바랍니다.", IsSound);
    }

    /// <summary>
    /// Opens the start-order setup form modally, so this form waits until that dialog closes.
    /// </summary>
    private void btnSetup_Click(object sender, EventArgs e)
    {
      try
      {
        BraneVex.Forms.설치.지출기록시작순서설정 frmEntry = new BraneVex.Forms.설치.지출기록시작순서설정();
        frmEntry.ShowDialog();
      }
      catch (System.Exception ex)
      {
        DisplayError(Name, ex.Message, ex);
      }
      finally
      {
      }
    }

    /// <summary>
    /// After confirmation, lists two kinds of problem rows for the year in comboYear. First come
    /// rows whose CODE has no IO = 2 entry in the basic table for that year, then rows whose date
    /// is not eight characters long. Each item reads "IODATE1/U/label", and lstCodeSearch_Click
    /// reads the U part back.
    /// </summary>
    private void btnSaveCode_Click(object sender, EventArgs e)
    {
      try
      {
        DialogResult dt = ConfirmMessage("코드 점검을 시작합니다. 계속 진행하시겠습니까?");
        if (dt == DialogResult.OK)
        {
          if (!codeCheck)
          {
            codeCheck = true;
          }
          // The list is cleared so that running the check again does not add to the earlier
          // results.
          lstCodeSearch.Items.Clear();
          string year = comboYear.Text.Replace("'", "''");
          StringBuilder sbString = new StringBuilder();
          sbString.AppendLine("select iodate1, u, code from " + Constants.Cash.CASHGUBUN); 
          // A code counts as missing only when the subquery finds no basic row with the same year
          // and IO = 2 that holds it.
          sbString.AppendLine("where year = '" + year + "' and io = 2 and code not in ");
          sbString.AppendLine("( select code from " + Constants.Cash.CASHGUBUNBASIC + " where year = '" + year + "' and io = 2 ) ");
          sbString.AppendLine("order by iodate1, code ");

          DataSet ds = IxveNix.Win.DataAccess.GetDataSet(sbString.ToString());
          if (ds.Tables[0].Rows.Count > 0)
          {
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
              lstCodeSearch.Items.Add(dr["IODATE1"].ToString() + "/" + dr["U"].ToString() + "/과목코드없음");
              // Selecting the newest item scrolls the list to it. DoEvents lets the list repaint
              // during the loop and also lets other queued UI events run.
              lstCodeSearch.SelectedIndex = lstCodeSearch.Items.Count - 1;
              Application.DoEvents();
            }
          }

          sbString = new StringBuilder();
          sbString.AppendLine("select iodate1, u, code from " + Constants.Cash.CASHGUBUN);
          // isnull maps a null date to an empty string, so null, empty and wrong-length dates all
          // match. For example, 2015817 has length 7.
          sbString.AppendLine("where year = '" + year + "' and io = 2 and len(isnull(iodate1, '')) <> 8 ");
          ds = IxveNix.Win.DataAccess.GetDataSet(sbString.ToString());
          if (ds.Tables[0].Rows.Count > 0)
          {
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
              lstCodeSearch.Items.Add(dr["IODATE1"].ToString() + "/" + dr["U"].ToString() + "/없는 날짜");
              lstCodeSearch.SelectedIndex = lstCodeSearch.Items.Count - 1;
              Application.DoEvents();
            }
          }

          InformationMessage("검색 완료하였습니다.");
        }
      }
      catch (System.Exception ex)
      {
        DisplayError(Name, ex.Message, ex);
      }
      finally
      {
      }
    }

    /// <summary>
    /// Clears the entry fields and splits the selected list item on '/'. The second part is used as
    /// U, and the grid is loaded with the row having that U, sorted by the three order combos. The
    /// grid is then restyled and totalled. An item without a '/' is ignored.
    /// </summary>
    private void lstCodeSearch_Click(object sender, EventArgs e)
    {
      try
      {
        ClearControlType1();

        if (lstCodeSearch.SelectedIndex > -1)
        {
          string[] seledtedItem = lstCodeSearch.SelectedItem.ToString().Split('/');
          if (seledtedItem.Length > 1)
          {
            string sqlStatement = string.Empty;

            ArrayList arrCondition = new ArrayList();
            ArrayList arrOrder = new ArrayList();
            ArrayList arrGroup = new ArrayList();
            arrCondition.Add(new DictionaryEntry("U", seledtedItem[1]));
            arrOrder.Add(comboOrder1);
            arrOrder.Add(comboOrder2);
            arrOrder.Add(comboOrder3);

            // The filter and sort are stored in the shared fields as well as being used in the
            // query built below.
            _whereCondition = SQLStringBuilder.GetWhere(arrCondition, SQLStringBuilder.AndOr.And);
            _orderCondition = SQLStringBuilder.GetOrder(arrOrder);
            InitData1();

            // The query uses the same condition list, so the grid shows only the row or rows whose
            // U matches the selected item.
            sqlStatement = SQLStringBuilder.GetSelectClause(_selectAttribute, _tableName, arrCondition, arrOrder);
            
            DataSet ds = IxveNix.Win.DataAccess.GetDataSet(sqlStatement.ToString());
            detail1DataGridView.DataSource = ds.Tables[0];
            detail1DataGridView.ClearSelection();
            ApplyStyle();
            FillTotalCashGubun();
          }
        }
      }
      catch (System.Exception ex)
      {
        DisplayError(Name, ex.Message, ex);
      }
      finally
      {
      }
    }

    /// <summary>
    /// Handles Ctrl+V in the slip box by replacing the whole text with just the digits of the
    /// clipboard text. For example, "2015-0012" becomes "20150012".
    /// </summary>
    private void txtSlip_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.Control && e.KeyCode == Keys.V)
      {
        string numericOnly = string.Empty;
        object clipBoardData = Clipboard.GetData(DataFormats.Text);
        // When the clipboard holds no text, the handler returns without suppressing the key, so
        // the default paste runs.
        if (clipBoardData == null)
          return;
        string clipBoardValue = clipBoardData.ToString();
        if (clipBoardValue.GetType() == typeof(System.String))
        {
          foreach (char c in clipBoardValue.ToCharArray())
          {
            if (Char.IsDigit(c))
              numericOnly += c;
          }

          txtSlip.Text = numericOnly;
          // The key press is suppressed so the default paste does not also insert the raw
          // clipboard text.
          e.SuppressKeyPress = true;
        }
      }
    }

    /// <summary>
    /// When the budget check is on and an input code is selected, checks whether the amount goes
    /// over the budget. The check is skipped for codes listed under BEFORECONTROLFREE.
    /// </summary>
    private void txtMoney_Leave(object sender, EventArgs e)
    {
      try
      {
        DataRowView row = (DataRowView)comboInputCode.SelectedItem;
        if (chkBudget.Checked && row != null)
        {
          string code = txtCode.Text.Trim();
          bool isFixed = IxveNix.Win.DimodeUtils.CashCode.ixistControlCode(Constants.Cash.BEFORECONTROLFREE, code);
          if (!isFixed)
          {
            if (isOverBefore())
            {
              // Only a message is shown; the entered amount is kept and focus moves on as normal.
              InformationMessage("입력하시고자 하시는 항목의 지출 금액은 예산안을 초과합니다.");
              return;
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
    /// <summary>
    /// A single click opens the code drop-down only in the "djfgc" environment. A double click
    /// opens it in every environment.
    /// </summary>
    private void comboInputCode_Click(object sender, EventArgs e)
    {
      if (IxveNix.Win.Constants.LanroTec.C_ENV.Equals("djfgc"))
      {
        comboInputCode.DroppedDown = true;  
      }
    }

    private void comboInputCode_MouseDoubleClick(object sender, MouseEventArgs e)
    {
      comboInputCode.DroppedDown = true;
    }

    /// <summary>
    /// Returns the next slip number as text: MAX(SLIP) + 1 over IO = 2 rows of the given year in
    /// the combined CASHGUBUN_CASHGUBUNBASIC table. For example, a largest slip of 41 gives "42". A
    /// null year is treated as an empty string.
    /// </summary>
    private static string GetMaximnumSLIP(string year)
    {
      try
      {
        string tableName = Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC;

        StringBuilder sbString = new StringBuilder();
        sbString.Append(" SELECT MAX(SLIP) + 1 as MSLIP ");
        sbString.Append(" FROM " + tableName + " ");
        sbString.Append(" WHERE [IO] = 2 AND [year] = '" + (year ?? "").Replace("'", "''") + "'");
        DataSet ds = new DataSet();
        try
        {
          ds = IxveNix.Win.DataAccess.GetDataSet(sbString.ToString());
        }
        catch{}

        string maigNo = "";
        // MAX over no rows returns a single NULL, which leaves the result as an empty string.
        if (ds.Tables[0].Rows.Count == 1)
        {
          if (!(ds.Tables[0].Rows[0][0] == DBNull.Value))
          {
            string ms = ds.Tables[0].Rows[0][0].ToString();
            maigNo = Convert.ToString(ms);
          }
        }
        return maigNo;
      }
      finally
      {
      }
    }

    /// <summary>
    /// Enter (key value 13) in the claimant box calls btnNew_Click at once when radioChongguin is
    /// checked. Otherwise it sends Tab to move focus to the next control.
    /// </summary>
    private void txtiopers0_KeyDown(object sender, KeyEventArgs e)
    {
      if (e.KeyValue == 13)
      {
        if (radioChongguin.Checked)
          btnNew_Click(sender, e);
        else
        {
          SendKeys.Send("{TAB}");
        }
      }
    }

    /// <summary>
    /// Closes any helper window already open and opens a new one next to this form's right edge, 80
    /// pixels below its top. This keeps at most one helper window open through _frmYou.
    /// </summary>
    private void lblYou_Click(object sender, EventArgs e)
    {
      if (_frmYou != null)
      {
        _frmYou.Close();
      }
      Point loc = this.Location;
      int w = this.Width;
      int h = this.Height;

      _frmYou = new BraneVex.Forms.공통.유튜브1();
      // The helper window joins the same MDI container: Owner when one is set, otherwise this
      // form's MdiParent.
      _frmYou.MdiParent = Owner ?? MdiParent;
      _frmYou.StartPosition = FormStartPosition.Manual;
      _frmYou.Location = new Point(loc.X + w, loc.Y + 80);
      _frmYou.Show();
      _frmYou.BringToFront();
    }

    /// <summary>
    /// Exports the grid to a semicolon-separated file in the system default encoding. Each line has
    /// 21 fields, each ending in ';'. Thirteen fields come from the grid cells, four account fields
    /// from a CASHOUTER lookup by OFFCODE, and four section names from a lookup by CODE and YEAR.
    /// </summary>
    private void btnCsv_Click(object sender, EventArgs e)
    {
      try
      {
        // With an empty grid the method returns before any dialog is shown.
        if (detail1DataGridView.Rows.Count == 0)
          return;

        SaveFileDialog saveFileDialog1 = new SaveFileDialog();
        saveFileDialog1.DefaultExt = "csv";
        saveFileDialog1.Filter = "csv (*.csv) | *.csv";
        saveFileDialog1.AddExtension = true;
        saveFileDialog1.RestoreDirectory = true;
        saveFileDialog1.Title = "어디에 저장하시겠습니까?";

        if (saveFileDialog1.ShowDialog() == DialogResult.OK)
        {
          string seq = ";";
          string diskname = saveFileDialog1.FileName;
          // Create the file.
          FileStream stream = new FileStream(diskname, FileMode.Create, FileAccess.Write);
          StreamWriter m_streamWriter = new StreamWriter(stream, Encoding.Default);
          m_streamWriter.Write("년도" + seq);
          m_streamWriter.Write("CODE" + seq);
          m_streamWriter.Write("날짜" + seq);
          m_streamWriter.Write("주" + seq);
          m_streamWriter.Write("전체항목" + seq);
          m_streamWriter.Write("분류항목" + seq);
          m_streamWriter.Write("금액" + seq);
          m_streamWriter.Write("비고" + seq);
          m_streamWriter.Write("지출구분" + seq);
          m_streamWriter.Write("전표번호" + seq);
          m_streamWriter.Write("수령인" + seq);
          m_streamWriter.Write("청구인" + seq);
          m_streamWriter.Write("출금은행" + seq);
          m_streamWriter.Write("예금주" + seq);
          m_streamWriter.Write("은행코드" + seq);
          m_streamWriter.Write("은행" + seq);
          m_streamWriter.Write("계좌번호" + seq);
          m_streamWriter.Write("1단계명칭" + seq);
          m_streamWriter.Write("2단계명칭" + seq);
          m_streamWriter.Write("3단계명칭" + seq);
          m_streamWriter.Write("4단계명칭" + seq);
          m_streamWriter.Write(Environment.NewLine);
          StringBuilder sbString = new StringBuilder();

          foreach (DataGridViewRow item in detail1DataGridView.Rows)
          {
            m_streamWriter.Write(item.Cells["YEAR"].Value.ToString() + seq);
            // Semicolons are removed from the values so that a value cannot split into extra
            // columns.
            m_streamWriter.Write(item.Cells["CODE"].Value.ToString().Replace(";", "") + seq);
            m_streamWriter.Write(item.Cells["IODATE1"].Value.ToString().Replace(";", "") + seq);
            m_streamWriter.Write(item.Cells["WEEKS"].Value.ToString().Replace(";", "") + seq);
            m_streamWriter.Write(item.Cells["IOSECTION"].Value.ToString().Replace(";", "") + seq);
            m_streamWriter.Write(item.Cells["IOSECTIONS"].Value.ToString().Replace(";", "") + seq);
            m_streamWriter.Write(item.Cells["MONEY"].Value.ToString().Replace(";", "") + seq);
            m_streamWriter.Write(item.Cells["ETC"].Value.ToString().Replace(";", "") + seq);
            m_streamWriter.Write(item.Cells["OUTCASHCODE"].Value.ToString().Replace(";", "") + seq);
            m_streamWriter.Write(item.Cells["SLIP"].Value.ToString().Replace(";", "") + seq);
            m_streamWriter.Write(item.Cells["IOPERS"].Value.ToString().Replace(";", "") + seq);
            m_streamWriter.Write(item.Cells["IOPERS0"].Value.ToString().Replace(";", "") + seq);
            m_streamWriter.Write(item.Cells["OBANKNAME"].Value.ToString().Replace(";", "") + seq);

            // When OFFCODE is empty or has no CASHOUTER row, four empty fields are written so the
            // later columns stay aligned with the header.
            string offCode = item.Cells["OFFCODE"].Value.ToString();
            if (!offCode.ToString().Equals(""))
            {
              sbString = new StringBuilder();
              sbString.AppendLine(" SELECT * FROM " + IxveNix.Win.Constants.TableNames.CASHOUTER + " ");
              sbString.AppendLine(" WHERE CASHOUTERCODE = '" + offCode.Replace("'", "''") + "'");
              DataSet ds = IxveNix.Win.DataAccess.GetDataSet(sbString.ToString());
              if (ds.Tables[0].Rows.Count > 0)
              {
                string bankname = ds.Tables[0].Rows[0]["BANKNAME"].ToString();
                m_streamWriter.Write(item.Cells["BANKPERSNAME"].Value.ToString().Replace(";", "") + seq);
                // The bank code is derived from the bank name through GetBankCode. The holder name
                // comes from the grid, and the bank name and account come from CASHOUTER.
                m_streamWriter.Write(IxveNix.Win.DimodeUtils.CashCode.GetBankCode(bankname) + seq);
                m_streamWriter.Write(ds.Tables[0].Rows[0]["BANKNAME"].ToString().Replace(";", "") + seq);
                m_streamWriter.Write(ds.Tables[0].Rows[0]["BANKPERSID"].ToString().Replace(";", "") + seq);

              }
              else
              {
                m_streamWriter.Write(seq);
                m_streamWriter.Write(seq);
                m_streamWriter.Write(seq);
                m_streamWriter.Write(seq);
              }
            }
            else
            {
              m_streamWriter.Write(seq);
              m_streamWriter.Write(seq);
              m_streamWriter.Write(seq);
              m_streamWriter.Write(seq);
            }

            sbString = new StringBuilder();
            sbString.AppendLine(" SELECT * ");
            sbString.AppendLine(" FROM " + Constants.Cash.CASHGUBUN + "_" + Constants.Cash.CASHGUBUNBASIC);
            // CODE passes through GetZero and is not quoted, so it is compared as a number, while
            // YEAR is compared as a quoted string.
            sbString.AppendLine(" WHERE IO = '2' AND CODE = " + IxveNix.Win.DimodeUtils.Code.GetZero(item.Cells["CODE"].Value.ToString()));
            sbString.AppendLine(" AND YEAR = '" + item.Cells["YEAR"].Value.ToString().Replace("'", "''") + "'");
            DataSet dsItems = IxveNix.Win.DataAccess.GetDataSet(sbString.ToString());
            if (dsItems.Tables[0].Rows.Count > 0)
            {
              m_streamWriter.Write(dsItems.Tables[0].Rows[0]["SECTION1"].ToString().Replace(";", "") + seq);
              m_streamWriter.Write(dsItems.Tables[0].Rows[0]["SECTION2"].ToString().Replace(";", "") + seq);
              m_streamWriter.Write(dsItems.Tables[0].Rows[0]["SECTION3"].ToString().Replace(";", "") + seq);
              m_streamWriter.Write(dsItems.Tables[0].Rows[0]["SECTION4"].ToString().Replace(";", "") + seq);
            }
            else
            {
              m_streamWriter.Write(seq);
              m_streamWriter.Write(seq);
              m_streamWriter.Write(seq);
              m_streamWriter.Write(seq);
            }

            m_streamWriter.Write(Environment.NewLine);
          }

          // The writer is flushed and closed before the underlying stream is closed.
          m_streamWriter.Flush();
          m_streamWriter.Close();
          stream.Close();
        }
        InformationMessage("완료하였습니다.");
      }
      catch (Exception ex)
      {
        Enabled = true;
        DisplayError(Name, ex.Message, ex);
      }
      finally
      {
      }
    }

    private void lblYou_MouseHover(object sender, EventArgs e)
    {
      if (_frmYou != null)
      {
        _frmYou.Close();
      }
      Point loc = this.Location;
      int w = this.Width;
      int h = this.Height;

      _frmYou = new BraneVex.Forms.공통.유튜브1();
      _frmYou.MdiParent = Owner ?? MdiParent;
      _frmYou.StartPosition = FormStartPosition.Manual;
      _frmYou.Location = new Point(loc.X + w, loc.Y + 80);
      _frmYou.Show();
      _frmYou.BringToFront();
    }

    private void detail1DataGridView_CellContentClick(object sender, DataGridViewCellEventArgs e)
    {

    }

    // 엑셀: the listed entries go to a new workbook (header row, one row per grid row, SUM under 금액)
    private void btnExcel_Click(object sender, EventArgs e)
    {
      try
      {
        if (this.detail1DataGridView.Rows.Count == 0)
        {
          return;
        }

        // imin is the worksheet row being written: row 1 holds the headers and data starts at row
        // 2.
        int imin = 1;
        Excel.Application excelApp = new Excel.ApplicationClass();
        Excel._Workbook workBook = excelApp.Workbooks.Add(System.Reflection.Missing.Value);
        Excel._Worksheet workSheet = (Excel._Worksheet)workBook.ActiveSheet;

        this.Enabled = false;
        // heads and cols are parallel arrays, and entry c goes to column c + 1. MONEY is at index
        // 6, so it lands in column G, which the SUM formula below relies on.
        string[] heads = { "년도", "CODE", "날짜", "주", "전체항목", "분류항목", "금액", "비고", "전표번호", "수령인", "출금은행" };
        string[] cols = { "YEAR", "CODE", "IODATE1", "WEEKS", "IOSECTION", "IOSECTIONS", "MONEY", "ETC", "SLIP", "IOPERS", "OBANKNAME" };
        for (int c = 0; c < heads.Length; c++)
        {
          workSheet.Cells[imin, c + 1] = heads[c];
        }
        imin++;

        foreach (DataGridViewRow cdr in this.detail1DataGridView.Rows)
        {
          for (int c = 0; c < cols.Length; c++)
          {
            workSheet.Cells[imin, c + 1] = Convert.ToString(cdr.Cells[cols[c]].Value);
          }
          imin++;
        }

        // After the loop, imin is one past the last data row. For example, three grid rows fill
        // rows 2 to 4, imin is 5, and G5 gets "=SUM(G2:G4)".
        workSheet.get_Range("G" + imin.ToString(), System.Type.Missing).Formula = "=SUM(G2:G" + (imin - 1).ToString() + ")";

        this.Enabled = true;
        excelApp.Visible = true;

        InformationMessage("완료하였습니다.");
      }
      catch (Exception ex)
      {
        // The form is enabled again here because an exception may occur after it was disabled.
        this.Enabled = true;
        DisplayError(this.Name, ex.Message, ex);
      }
    }

    // 삭제: the selected rows, each backed up and written to the history first
    private void btnDelete_Click(object sender, EventArgs e)
    {
      try
      {
        // Deleting is refused while the selected-print option is checked.
        if (chkSelectedPrint.Checked)
        {
          InformationMessage("선택내역 프린트 옵션이 체크되어있는 경우 삭제 하실 수 없습니다.");
          return;
        }

        if (this.detail1DataGridView.CurrentRow == null)
        {
          InformationMessage("삭제할 내용을 선택해주세요", IsSound);
          return;
        }

        // Selecting more than one row adds an extra confirmation before the general one.
        if (this.detail1DataGridView.SelectedRows.Count > 1)
        {
          if (ConfirmMessage("정말 여러 건을 삭제하시겠습니까?") == DialogResult.Cancel)
          {
            return;
          }
        }

        if (ConfirmMessage("선택된 지출 기록이 삭제됩니다.") == DialogResult.Cancel)
        {
          return;
        }

        // All selected rows are checked for a closed period before any is deleted. One
        // closed-period row stops the whole delete with nothing changed.
        foreach (DataGridViewRow dr in this.detail1DataGridView.SelectedRows)
        {
          if (Constants.LanroTec.CASHLOCKYN.ToUpper().Equals("Y") && CashCode.isEndData(dr.Cells["IODATE1"].Value.ToString()))
          {
            InformationMessage("마감된 데이터가 포함되어 있습니다. 확인해 보세요.", IsSound);
            return;
          }
        }

        ArrayList arrHis = new ArrayList();
        arrHis.Add(new DictionaryEntry("-1", "없음"));
        // The date and time are fetched once, so every deleted row's history entry carries the
        // same timestamp.
        string writeDate = DimodeDate.GetServerYearMonthDay10();
        string writeTime = DimodeDate.GetCurrentDateTimeType5();

        foreach (DataGridViewRow dr in this.detail1DataGridView.SelectedRows)
        {
          string u = dr.Cells["U"].Value.ToString();
          // The backup call runs before the DELETE, while the row still exists.
          insertBckuUpLog(_tableName, u, Name, "삭제", "-1", "없음");
          DataAccess.Execute("DELETE " + _tableName + " WHERE [U] = '" + EscapeSql(u) + "'", Name, "삭제");

          // The history text is joined with '/': table, U, IOSECTIONS, money, ETC. For U 123 and
          // MONEY 5000 it begins "<table>/123/" and the money part reads "5000".
          string strWhere = string.Format("{0}/{1}/{2}/{3}/{4}", _tableName, u, dr.Cells["IOSECTIONS"].Value, Code.GetZero(dr.Cells["MONEY"].Value.ToString()), dr.Cells["ETC"].Value);
          IxveNix.Win.DataAccess.WriteHistoryCash(strWhere, Name, "삭제", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arrHis, writeDate, writeTime);
        }

        // _blSearching is reset before the grid, totals and budget are refilled, so the refreshed
        // view no longer shows the deleted rows.
        _blSearching = false;
        ReFillCashGubun();
        FillTotalCashGubun();
        FillBudget();
      }
      catch (Exception ex)
      {
        DisplayError(this.Name, ex.Message, ex);
      }
      finally
      {
        // NumberEntered is reset on every path, including the early returns.
        NumberEntered = false;
      }
    }

    // 수정: the current row gets the entry fields, as 등록 (btnNew_Click) writes them
    private void btnModify_Click(object sender, EventArgs e)
    {
      try
      {
        if (chkSelectedPrint.Checked)
        {
          InformationMessage("선택내역 프린트 옵션이 체크되어있는 경우 수정 하실 수 없습니다.");
          return;
        }

        if (this.detail1DataGridView.CurrentRow == null)
        {
          InformationMessage("수정할 내용을 선택해주세요.", IsSound);
          return;
        }

        // A detail code is required. The code must not be empty or "0", txtIosection must not show
        // the view-only text, and an input code must be selected.
        if (txtCode.Text.Equals("") || txtCode.Text.Equals("0") || txtIosection.Text.Equals("세부항목이 아닙니다! 조회만 가능합니다") || comboInputCode.SelectedIndex < 0)
        {
          InformationMessage("세부항목을 설정하십시오.", IsSound);
          return;
        }

        if (timeIODateStart.Value.Equals(""))
        {
          InformationMessage("날짜를 입력하세요.", IsSound);
          return;
        }

        // With locking on, both the new date and the row's current date are checked. This stops a
        // row from being moved into or out of a closed period.
        if (Constants.LanroTec.CASHLOCKYN.ToUpper().Equals("Y") && (CashCode.isEndData(timeIODateStart.Value)
          || CashCode.isEndData(this.detail1DataGridView.CurrentRow.Cells["IODATE1"].Value.ToString())))
        {
          InformationMessage("마감된 데이터는 수정할 수 없습니다.", IsSound);
          return;
        }

        if (txtMoney.Text.Equals(""))
        {
          // An empty amount is allowed after confirmation and is stored as 0.
          if (ConfirmMessage("금액을 입력하지 않았습니다. 계속 진행하시겠습니까?") == DialogResult.Cancel)
          {
            txtMoney.Focus();
            return;
          }
        }

        // The week is required only when CHK_OUTPUT_JU is "Y".
        if (Constants.LanroTec.CHK_OUTPUT_JU.Equals("Y") && comboWeeks.Text.Equals(""))
        {
          InformationMessage("주를 입력하지 않으셨습니다.", IsSound);
          comboWeeks.Focus();
          return;
        }

        if (ConfirmMessage("선택된 지출 기록이 수정됩니다.") == DialogResult.Cancel)
        {
          return;
        }

        // The selected input-code row supplies SEC1..SEC4 and FULLNAME for the update.
        DataRowView drv = (DataRowView)this.comboInputCode.Items[comboInputCode.SelectedIndex];
        string yearcash = DimodeDate.GetCashYear(Constants.LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);

        ArrayList arr = new ArrayList();
        arr.Add(new DictionaryEntry("IO", 2));
        // "2015-08-17" is stored as IODATE1 20150817, with MONTH set to "201508", the first six
        // digits.
        arr.Add(new DictionaryEntry("IODATE1", Convert.ToInt32(timeIODateStart.Value.Replace("-", ""))));
        arr.Add(new DictionaryEntry("MONTH", timeIODateStart.Value.Replace("-", "").Substring(0, 6)));
        arr.Add(new DictionaryEntry("CODE", Convert.ToInt32(txtCode.Text)));
        arr.Add(new DictionaryEntry("SEC1", Convert.ToInt32(drv.Row["SEC1"].ToString())));
        arr.Add(new DictionaryEntry("SEC2", Convert.ToInt32(drv.Row["SEC2"].ToString())));
        arr.Add(new DictionaryEntry("SEC3", Convert.ToInt32(drv.Row["SEC3"].ToString())));
        arr.Add(new DictionaryEntry("SEC4", Convert.ToInt32(drv.Row["SEC4"].ToString())));
        // Commas are removed before conversion, so "1,250" becomes 1250.
        arr.Add(new DictionaryEntry("MONEY", txtMoney.Text.Equals("") ? 0 : Convert.ToDecimal(txtMoney.Text.Replace(",", ""))));
        arr.Add(new DictionaryEntry("ETC", txtEtc.Text));
        arr.Add(new DictionaryEntry("IOSECTION", drv.Row["FULLNAME"].ToString()));
        arr.Add(new DictionaryEntry("IOSECTIONS", comboInputCode.Text.Trim()));
        // YEAR is the cash year derived from the date, which can differ from the date's calendar
        // year.
        arr.Add(new DictionaryEntry("YEAR", Convert.ToInt32(yearcash)));
        arr.Add(new DictionaryEntry("WEEKS", comboWeeks.Text));
        arr.Add(new DictionaryEntry("SUBCODE", txtSubCode.Text.Equals("") ? 0 : Convert.ToInt32(txtSubCode.Text)));
        arr.Add(new DictionaryEntry("BUSEO", cboBuseo.Text));
        arr.Add(new DictionaryEntry("IOPERS", txtName.Text));
        arr.Add(new DictionaryEntry("IOPERS0", txtiopers0.Text));
        arr.Add(new DictionaryEntry("USRNAME", Constants.Login.USERNAME));
        arr.Add(new DictionaryEntry("OBANKNAME", cboOBankName.Text));
        // The payment type and payee columns are added only when a value is selected, so otherwise
        // they are left out of the update list.
        if (cboOutCashCode.SelectedIndex > -1 && !cboOutCashCode.Text.Equals(""))
        {
          arr.Add(new DictionaryEntry("OUTCASHCODE", cboOutCashCode.SelectedItemValue.ToString()));
          arr.Add(new DictionaryEntry("OUTCASHORD", Convert.ToInt32(cboOutCashCode.SelectedItemKey.ToString())));
        }
        if (cboOffName.SelectedIndex > -1 && !cboOffName.Text.Equals(""))
        {
          arr.Add(new DictionaryEntry("OFFCODE", Convert.ToInt32(cboOffName.SelectedItemKey.ToString())));
          arr.Add(new DictionaryEntry("OFFNAME", cboOffName.SelectedItemValue.ToString()));
        }
        // An empty slip or "0" is stored as 0. Otherwise commas are removed before conversion.
        arr.Add(new DictionaryEntry("SLIP", (txtSlip.Text.Equals("") || txtSlip.Text.Equals("0")) ? 0 : Convert.ToDecimal(txtSlip.Text.Replace(",", ""))));
        arr.Add(new DictionaryEntry("UPDATEDATE", DimodeDate.GetCurrentDateTimeType1()));

        string u = this.detail1DataGridView.CurrentRow.Cells["U"].Value.ToString();
        ArrayList arrHis = new ArrayList();
        arrHis.Add(new DictionaryEntry("-1", "없음"));
        // The history text is built from the new values with "WHERE" removed. Here history is
        // written before the backup, the reverse of the delete order.
        string strWhere = SQLStringBuilder.GetWhereChangeEasyText(arr, SQLStringBuilder.AndOr.And).Replace("WHERE", "");
        IxveNix.Win.DataAccess.WriteHistoryCash(strWhere, Name, "수정", Constants.Login.USERID, Constants.Login.USERPID, Constants.Login.USERNAME, arrHis, DimodeDate.GetServerYearMonthDay10(), DimodeDate.GetCurrentDateTimeType5());
        insertBckuUpLog(_tableName, u, Name, "수정", "-1", "없음");

        ArrayList arrCondition = new ArrayList();
        arrCondition.Add(new DictionaryEntry("U", u));
        // The update condition holds only U, so only the current row is changed.
        DataAccess.Execute(SQLStringBuilder.GetUpdateClause(_tableName, arr, arrCondition), Name, "수정");

        _blSearching = false;
        ReFillCashGubun();
        FillTotalCashGubun();
        FillBudget();

        // After the refresh, the edited row is selected again if it is still in the grid. A result
        // of -1 means it is not shown.
        int rowindex = this.detail1DataGridView.ColumnContainsIndex("U", u);
        if (rowindex != -1)
        {
          this.detail1DataGridView.CurrentCell = this.detail1DataGridView.Rows[rowindex].Cells[0];
        }
      }
      catch (Exception ex)
      {
        DisplayError(this.Name, ex.Message, ex);
      }
      finally
      {
        NumberEntered = false;
      }
    }

    /// <summary>
    /// Disposes the designer components when disposing is true, then lets the base form release its
    /// own resources.
    /// </summary>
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
