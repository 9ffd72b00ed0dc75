/*
 * Handlers for a finance expense-record form. The Excel upload opens a chosen workbook, reads
 * fixed columns from each data row of the active sheet into the form's _t fields, and calls
 * SetAddExpenditure for each usable row. It then asks the user to confirm the count and passes
 * _listSqlString to DataAccess.ExecuteMultiple. The other handlers sum and list grid rows by code,
 * move focus on Enter, rebuild the date range from the year and month combos, and let a
 * period-picker form set that range.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using Excel = Microsoft.Office.Interop.Excel;
using IxveNix.Common;
using static BraneVex.Constants;
using Exception = System.Exception;

namespace BraneVex.Forms.재정
{
    public partial class 늘사랑지출기록 : DimodeBaseSDI
    {
        private void btnExcelUpload1_Click(object sender, EventArgs e)
        {
            try
            {
                openFileDialog1.Filter = "엑셀파일(*.xls, *.xlsx) |*.xls;*.xlsx";
                if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
                {

                    app = new Excel.ApplicationClass();
                    workbook = app.Workbooks.Open(openFileDialog1.FileName, Type.Missing, Type.Missing, Type.Missing, Type.Missing
                                               , Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing
                                               , Type.Missing, Type.Missing, Type.Missing);

                    Excel._Worksheet sheet = (Excel._Worksheet)workbook.ActiveSheet;
                    int RecordNumber = 0;
                    
                    // Cleared before the loop so statements from an earlier upload are not sent
                    // again with this file.
                    _listSqlString.Clear();

                    int nCount = 1;//Col 갯수
                    // The row count of CurrentRegion includes the header row, and the loop reads
                    // Excel row j + 1. With 11 used rows (a header and 10 data rows), j runs from
                    // 1 to 10 and reads rows 2 to 11.
                    for (int j = 1; j < sheet.Rows.CurrentRegion.Rows.Count; j++) //Excel 첫번째 row 무시 ( 칼럼명)
                    {
                        // Every field is reset for each row, so a blank cell cannot carry over the
                        // previous row's value before SetAddExpenditure runs.
                        _tyear = 0;
                        _tcode = "";
                        _tweek = "";
                        _tiodate1 = "";
                        _tmoney = 0;
                        _tiopers = "";
                        _tetc = "";
                        _toutCashGbn = "";
                        nCount = 1;
                        
                        // Columns are read left to right by nCount: 1 year, 2 code, 3 week, 4
                        // date, 5 amount, 6 person, 7 note, 8 cash type.
                        _tyear = Convert.ToDecimal(Code.GetZero(((Excel.Range)sheet.Cells[j + 1, nCount]).Rows.Value2));
                        nCount = nCount + 1;
                        _tcode = Code.GetFd(((Excel.Range)sheet.Cells[j + 1, nCount]).Rows.Value2);
                        nCount = nCount + 1;
                        _tweek = Code.GetFd(((Excel.Range)sheet.Cells[j + 1, nCount]).Rows.Value2);
                        nCount = nCount + 1;
                        _tiodate1 = Code.GetFd(((Excel.Range)sheet.Cells[j + 1, nCount]).Rows.Value2);
                        nCount = nCount + 1;
                        _tmoney = Convert.ToDecimal(Code.GetZero(((Excel.Range)sheet.Cells[j + 1, nCount]).Rows.Value2));
                        nCount = nCount + 1;
                        _tiopers = Code.GetFd(((Excel.Range)sheet.Cells[j + 1, nCount]).Rows.Value2);
                        nCount = nCount + 1;
                        _tetc = Code.GetFd(((Excel.Range)sheet.Cells[j + 1, nCount]).Rows.Value2);
                        nCount = nCount + 1;
                        _toutCashGbn = Code.GetFd(((Excel.Range)sheet.Cells[j + 1, nCount]).Rows.Value2);
                        nCount = nCount + 1;

                        // A row is kept only if it has a non-zero year and a non-empty date, so
                        // blank or partial rows are skipped and not counted.
                        if (_tyear != 0 && !_tiodate1.Equals(""))
                        {
                            
                            SetAddExpenditure();

                            RecordNumber++;
                        }
                    }
                    if (RecordNumber > 0)
                    {
                        // The message shows the number of kept rows. Cancel returns here, and the
                        // finally block still quits Excel.
                        if (ConfirmMessage("[" + RecordNumber.ToString() + "]건을 업로드합니다.") == DialogResult.Cancel) return;

                        if (_listSqlString.Count > 0)
                        {
                            // All rows are written in one transaction: a row that fails writes none of them,
                            // so the file can be uploaded again.
                            DataAccess.ExecuteMultiple(_listSqlString, this.Name, "엑셀업로드");
                            
                        }

                    }
                }

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
                // This runs on success, cancel and error alike, so the Excel process started above
                // is quit each time. The references are then cleared for the next upload.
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
            }
        }

        /// <summary>
        /// Adds up the MONEY cell of every detail grid row whose CODE equals code. For example, two
        /// rows with code "A" holding 1000 and 2500 give 3500, and no match gives 0.
        /// </summary>
        private decimal GetGridMoney(string code)
        {
            decimal val = 0;
            
            foreach (DataGridViewRow row in this.detail1DataGridView.Rows)
            {
                if (code.Equals(row.Cells["CODE"].Value.ToString()))
                {
                    val = val + Convert.ToDecimal(Code.GetZero(row.Cells["MONEY"].Value));
                }
            }
            return val;
        }

        /// <summary>
        /// Builds a numbered list of the ETC notes for rows matching code. Each entry is followed
        /// by a line break, a space and a second line break, which leaves a gap line between
        /// entries.
        /// </summary>
        private string GetGridEtc(string code)
        {
            string retstring = String.Empty;
            int i = 0;
            foreach (DataGridViewRow row in this.detail1DataGridView.Rows)
            {
                if (code.Equals(row.Cells["CODE"].Value.ToString()))
                {

                    // With the format #,##0.##, 1000 shows as "1,000" and 1234.5 as "1,234.5".
                    retstring = retstring + (i + 1) + ". " + row.Cells["ETC"].Value.ToString() + "    (" + string.Format("{0:#,##0.##}", row.Cells["MONEY"].Value) + " 원) " +"\r\n" +" \r\n";

                    i++;
                }
            }
            return retstring;
        }

        

        private void txtEtc1_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Key value 13 is Enter. It runs btnNew_Click when radioEtc1 is selected;
                // otherwise it sends Tab to move to the next control.
                if (e.KeyValue == 13)
                {
                    if (this.radioEtc1.Checked)btnNew_Click(sender, e);
                    else
                    {
                        SendKeys.Send("{TAB}");
                    }
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        

        private void comboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The range is rebuilt only when both a year and a month are chosen. SelectedIndex
                // 0 is passed as month 1.
                if (comboYear.SelectedIndex > -1 && comboMonth.SelectedIndex > -1)
                {
                    DimodeDate.MakeDayFromTo8(LanroTec.CASHYEARSPANUSEYN, Cash.CASHGUBUNBASIC, comboYear.Text, comboMonth.SelectedIndex + 1, Cash.CASHDAY, Cash.INPUTMETHOD, ref timeIODateStart, ref timeIODateEnd);
                }
                // Runs even when the range was not rebuilt, so _year follows whatever start date
                // the control already holds.
                _year = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Cash.CASHGUBUNBASIC, timeIODateStart.Value, Cash.CASHDAY, Cash.INPUTMETHOD);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btnDaySelect_Click(object sender, EventArgs e)
        {
            try
            {
                //기간추가
                if (_frmSpanSelect != null)
                {
                    _frmSpanSelect.Close();
                }
                _frmSpanSelect = new BraneVex.Forms.공통.기간선택();
                _frmSpanSelect.FormSendEvent += new BraneVex.Forms.공통.기간선택.FormSendDataHandler(CallBackSelectDay);
                _frmSpanSelect.MdiParent = this.ParentForm;
                _frmSpanSelect.StartPosition = FormStartPosition.Manual;
                // Places the picker 70 pixels below the start-date control.
                _frmSpanSelect.Location = new Point(timeIODateStart.Location.X, timeIODateStart.Location.Y + 70);
                _frmSpanSelect.Show();

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        private void CallBackSelectDay(string day1, string day2)
        {
            try
            {
                // An empty value for either day leaves the current range unchanged, so a partial
                // selection is never applied.
                if (!day1.Equals("") && !day2.Equals(""))
                {
                    timeIODateStart.Value = day1;
                    timeIODateEnd.Value = day2;
                }


            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }
    }
}
