/*
 * Holds the print, Excel, key, total and date handlers of the offering entry form. The print
 * button fills a fresh copy of the table layout with one row per grid row. The per-person total
 * box is rebuilt from up to twenty amount boxes, and its change handler puts thousands separators
 * back into whatever number lands there. Choosing a year and month sets the start and end date
 * pickers and then works out the cash year from the start date.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using CodeVendor.Controls;
using IxveNix.Win;
using IxveNix.Win.CaldalixUtils;
using static IxveNix.Win.Constants;
using BraneVex.Forms;
using static BraneVex.Constants;
using IxveNix.Win.Controls;
using FastReport;
using FastReport.Data;

namespace BraneVex.Forms.수입기록
{
    public partial class 신림동산종합헌금입력 : DimodeBaseSDI
    {
        /// <summary>
        /// Copies every grid row into _printTable, numbering them from 1 in column U. InitDataType1
        /// must run first so the table is empty and has the columns named below. Any exception,
        /// such as a column name the table lacks, stops the loop and is shown through DisplayError,
        /// keeping the rows already added.
        /// </summary>
        private void btnPrint_Click(object sender, System.EventArgs e)
        {
            try
            {
                InitDataType1();
                int sequence = 1;

                foreach(DataGridViewRow row in detail1DataGridView.Rows)
                {
                    DataRow newRow = _printTable.NewRow();
                    
                    newRow["U"] = sequence;
                    newRow["IO"] = 1;   // 헌금
                    newRow["IOPERS"] = row.Cells["IOPERS"].Value.ToString();
                    // The cell value goes through Code.GetZero before the numeric conversion, as
                    // do all the MONEY cells below.
                    newRow["IOPERSID"] = Convert.ToInt32(Code.GetZero(row.Cells["IOPERSID"].Value));
                    // The combined name gets the partner in brackets only when both cells are
                    // non-empty: IOPERS "A" with PARTNER "B" gives "A(B)", and a blank PARTNER
                    // gives just "A".
                    if (!row.Cells["IOPERS"].Value.ToString().Equals("") &&
                        !row.Cells["PARTNER"].Value.ToString().Equals(""))
                    {
                        newRow["IOPERSPARTNER"] = row.Cells["IOPERS"].Value.ToString() + "(" +
                                                   row.Cells["PARTNER"].Value.ToString() + ")";
                    }
                    else
                    {
                        newRow["IOPERSPARTNER"] = row.Cells["IOPERS"].Value.ToString();
                    }
                    newRow["COUNTMAN"] = row.Cells["COUNTMAN"].Value.ToString();
                    newRow["IOSECTION1"] = row.Cells["IOSECTION1"].Value.ToString();
                    newRow["IOSECTION2"] = row.Cells["IOSECTION2"].Value.ToString();
                    newRow["IOSECTION3"] = row.Cells["IOSECTION3"].Value.ToString();
                    newRow["IOSECTION4"] = row.Cells["IOSECTION4"].Value.ToString();
                    newRow["IOSECTION5"] = row.Cells["IOSECTION5"].Value.ToString();
                    newRow["IOSECTION6"] = row.Cells["IOSECTION6"].Value.ToString();
                    newRow["IOSECTION7"] = row.Cells["IOSECTION7"].Value.ToString();
                    newRow["IOSECTION8"] = row.Cells["IOSECTION8"].Value.ToString();
                    newRow["IOSECTION9"] = row.Cells["IOSECTION9"].Value.ToString();
                    newRow["IOSECTION10"] = row.Cells["IOSECTION10"].Value.ToString();
                                      
                    // MONEY1 to MONEY10 and TOTALMONEY are copied from the grid as decimals.
                    // TOTALMONEY is not recomputed from the ten amounts.
                    newRow["MONEY1"] = Convert.ToDecimal(Code.GetZero(row.Cells["MONEY1"].Value));
                    newRow["MONEY2"] = Convert.ToDecimal(Code.GetZero(row.Cells["MONEY2"].Value));
                    newRow["MONEY3"] = Convert.ToDecimal(Code.GetZero(row.Cells["MONEY3"].Value));
                    newRow["MONEY4"] = Convert.ToDecimal(Code.GetZero(row.Cells["MONEY4"].Value));
                    newRow["MONEY5"] = Convert.ToDecimal(Code.GetZero(row.Cells["MONEY5"].Value));
                    newRow["MONEY6"] = Convert.ToDecimal(Code.GetZero(row.Cells["MONEY6"].Value));
                    newRow["MONEY7"] = Convert.ToDecimal(Code.GetZero(row.Cells["MONEY7"].Value));
                    newRow["MONEY8"] = Convert.ToDecimal(Code.GetZero(row.Cells["MONEY8"].Value));
                    newRow["MONEY9"] = Convert.ToDecimal(Code.GetZero(row.Cells["MONEY9"].Value));
                    newRow["MONEY10"] = Convert.ToDecimal(Code.GetZero(row.Cells["MONEY10"].Value));
                    newRow["TOTALMONEY"] = Convert.ToDecimal(Code.GetZero(row.Cells["TOTALMONEY"].Value));

                    _printTable.Rows.Add(newRow);
                    sequence++;
                }
            }
            catch(Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
               
            }
        }

        /// <summary>
        /// Runs SELECT * on the SAMPLE_IODETAIL1DTOTAL table only to learn its columns.
        /// DataTable.Clone copies the structure without the rows, so each call leaves _printTable
        /// empty. If the query fails, the error is shown and _printTable keeps whatever it held
        /// before.
        /// </summary>
        private void InitDataType1()
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" SELECT * ");
                sb.AppendLine(" FROM " + TableNames.SAMPLE_IODETAIL1DTOTAL);
                DataSet dataSet = DataAccess.GetDataSet(sb.ToString());
                // The result's first table supplies the column names and types that btnPrint_Click
                // fills by name.
                DataTable tempTable = dataSet.Tables[0];
                _printTable = tempTable.Clone();
            }
            catch(Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
               
            }
        }
        
        /// <summary>
        /// F12 acts like the New button by calling btnNew_Click with the same sender and key
        /// arguments.
        /// </summary>
        private void 종합헌금입력_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            try
            {
                if (e.KeyCode == Keys.F12)
                {
                    btnNew_Click(sender, e);
                }
            }
            catch(Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
               
            }
        }

        private void btnExcel_Click(object sender, System.EventArgs e)
        {
            try
            {
                // An empty grid returns at once, so nothing is handed to the Excel export.
                if (detail1DataGridView.Rows.Count == 0)
                    return;

                CaldalixExcel excel = new CaldalixExcel();
                excel.ShowExcel(detail1DataGridView);
            }
            catch(Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
           
        }
        
        /// <summary>
        /// txtPerTotal.Text를 변환 시켜주는 메서드
        /// </summary>
        private void txtPerTotal_TextChanged(object sender, EventArgs e)
        {
            try
            {
                // An empty box is left empty rather than turned into 0.
                if (this.txtPerTotal.Text != "")
                {
                    string strValue = this.txtPerTotal.Text.Replace(",", "");//쉼표 제거
                    this.txtPerTotal.Text = string.Format("{0:#,##0}", Convert.ToDouble(strValue));//다시 쉼표 재생성 
                    // Replacing Text moves the caret, so it is put back at the end to let typing
                    // carry on after the last digit.
                    this.txtPerTotal.SelectionStart = this.txtPerTotal.TextLength;//커서위치
                    this.txtPerTotal.SelectionLength = 0;//커서 위치 (텍스트 길이)
                }
            }
            catch(Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
            
        }

        /// <summary>
        /// 돈 입력 되는 부분 합계 1 
        /// </summary>
        private void CalPerTotal()
        {
            try
            {
                decimal sum = 0;
                decimal total = 0;

                if (this.txtMONEY1.Text.Equals("") == false)
                {
                    total = Convert.ToDecimal(this.txtMONEY1.Text.ToString().Replace(",", ""));
                    sum = sum + total;
                    total = 0;
                }

                if (this.txtMONEY2.Text.Equals("") == false)
                {
                    total = Convert.ToDecimal(this.txtMONEY2.Text.ToString().Replace(",", ""));
                    sum = sum + total;
                    total = 0;
                }

                if (this.txtMONEY3.Text.Equals("") == false)
                {
                    total = Convert.ToDecimal(this.txtMONEY3.Text.ToString().Replace(",", ""));
                    sum = sum + total;
                    total = 0;
                }

                if (this.txtMONEY4.Text.Equals("") == false)
                {
                    total = Convert.ToDecimal(this.txtMONEY4.Text.ToString().Replace(",", ""));
                    sum = sum + total;
                    total = 0;
                }

                if (this.txtMONEY5.Text.Equals("") == false)
                {
                    total = Convert.ToDecimal(this.txtMONEY5.Text.ToString().Replace(",", ""));
                    sum = sum + total;
                    total = 0;
                }

                if (this.txtMONEY6.Text.Equals("") == false)
                {
                    total = Convert.ToDecimal(this.txtMONEY6.Text.ToString().Replace(",", ""));
                    sum = sum + total;
                    total = 0;
                }
                if (this.txtMONEY7.Text.Equals("") == false)
                {
                    total = Convert.ToDecimal(this.txtMONEY7.Text.ToString().Replace(",", ""));
                    sum = sum + total;
                    total = 0;
                }
                if (this.txtMONEY8.Text.Equals("") == false)
                {
                    total = Convert.ToDecimal(this.txtMONEY8.Text.ToString().Replace(",", ""));
                    sum = sum + total;
                    total = 0;
                }
                if (this.txtMONEY9.Text.Equals("") == false)
                {
                    total = Convert.ToDecimal(this.txtMONEY9.Text.ToString().Replace(",", ""));
                    sum = sum + total;
                    total = 0;
                }
                if (this.txtMONEY10.Text.Equals("") == false)
                {
                    total = Convert.ToDecimal(this.txtMONEY10.Text.ToString().Replace(",", ""));
                    sum = sum + total;
                    total = 0;
                }
                if (this.txtMONEY11.Text.Equals("") == false)
                {
                    total = Convert.ToDecimal(this.txtMONEY11.Text.ToString().Replace(",", ""));
                    sum = sum + total;
                    total = 0;
                }
                if (this.txtMONEY12.Text.Equals("") == false)
                {
                    total = Convert.ToDecimal(this.txtMONEY12.Text.ToString().Replace(",", ""));
                    sum = sum + total;
                    total = 0;
                }
                if (this.txtMONEY13.Text.Equals("") == false)
                {
                    total = Convert.ToDecimal(this.txtMONEY13.Text.ToString().Replace(",", ""));
                    sum = sum + total;
                    total = 0;
                }
                if (this.txtMONEY14.Text.Equals("") == false)
                {
                    total = Convert.ToDecimal(this.txtMONEY14.Text.ToString().Replace(",", ""));
                    sum = sum + total;
                    total = 0;
                }
                if (this.txtMONEY15.Text.Equals("") == false)
                {
                    total = Convert.ToDecimal(this.txtMONEY15.Text.ToString().Replace(",", ""));
                    sum = sum + total;
                    total = 0;
                }
                if (this.txtMONEY16.Text.Equals("") == false)
                {
                    total = Convert.ToDecimal(this.txtMONEY16.Text.ToString().Replace(",", ""));
                    sum = sum + total;
                    total = 0;
                }
                if (this.txtMONEY17.Text.Equals("") == false)
                {
                    total = Convert.ToDecimal(this.txtMONEY17.Text.ToString().Replace(",", ""));
                    sum = sum + total;
                    total = 0;
                }
                if (this.txtMONEY18.Text.Equals("") == false)
                {
                    total = Convert.ToDecimal(this.txtMONEY18.Text.ToString().Replace(",", ""));
                    sum = sum + total;
                    total = 0;
                }
                if (this.txtMONEY19.Text.Equals("") == false)
                {
                    total = Convert.ToDecimal(this.txtMONEY19.Text.ToString().Replace(",", ""));
                    sum = sum + total;
                    total = 0;
                }
                if (this.txtMONEY20.Text.Equals("") == false)
                {
                    total = Convert.ToDecimal(this.txtMONEY20.Text.ToString().Replace(",", ""));
                    sum = sum + total;
                    total = 0;
                }
                // A zero sum clears the box, including when amounts cancel out, such as 500 and
                // -500. Otherwise the bare number is written with no separators. If
                // txtPerTotal_TextChanged handles this box, it turns "3500" into "3,500".
                if (sum == 0)
                {
                    this.txtPerTotal.Text = string.Empty;
                }
                else
                {
                    this.txtPerTotal.Text = sum.ToString();
                }
            }
            catch(Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 시작,끝 일자 구해 주는 부분
        /// </summary>
        private void comboYear_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // The date range is worked out only when both a year and a month are selected.
            // SelectedIndex + 1 turns the zero-based month index into a month number, so index 0
            // passes 1. The start and end pickers are passed by ref to MakeDayFromTo8.
            try
            {
                if (this.comboYear.SelectedIndex > -1 && this.comboMonth.SelectedIndex > -1)
                {
                    CaldalixDate.MakeDayFromTo8(LanroTec.CASHYEARSPANUSEYN, Cash.CASHGUBUNBASIC,
                        this.comboYear.Text, this.comboMonth.SelectedIndex+1, Cash.CASHDAY, Cash.INPUTMETHOD, ref this.timeIODateStart,
                        ref this.timeIODateEnd);
                }

                // This step runs even when the range was not recomputed, so _cashYear then comes
                // from whatever date the start picker already holds.
                _cashYear = CaldalixDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Cash.CASHGUBUNBASIC, this.timeIODateStart.Value,
                                                       Cash.CASHDAY, Cash.INPUTMETHOD);

            }
            catch(Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
           
        }
        
        /// <summary>
        /// Disposes the designer's components container, when there is one, before the base form's
        /// cleanup.
        /// </summary>
        protected override void Dispose (bool disposing)
        {
            if( disposing && components != null ) { components.Dispose( ); }

            base.Dispose( disposing );
        }
    }
}
