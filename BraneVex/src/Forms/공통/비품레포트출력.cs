/*
 * Shows a FastReport report in the embedded preview1 control, from a template file kept under
 * Constants.CASHREPORTSTORAGE. On load the form first refreshes that local template from the
 * database row whose RFILENAME matches _reportName. It then picks a print path by exact report
 * name: four label templates go to PrintBarcode, two document templates go to PrintDocument, and
 * any other name leaves the preview empty. Callers set the public fields before the form loads,
 * because they are only read during load. Each method catches its own exceptions and passes them
 * to DisplayError, so a failed step does not stop the method that called it.
 */
using BraneVex.Properties;
using FastReport;
using FastReport.Export.Image;
using FastReport.Export.Pdf;
using FastReport.Preview;
using IxveNix.Win;
using System;
using System.Data;
using System.Data.OleDb;
using System.IO;
using System.Text;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace BraneVex.Forms.공통
{
    public partial class 비품레포트출력 : CaldalixBaseSDI
    {
        /// <summary>
        /// These public fields are read only when the form loads, so they must be assigned between
        /// construction and showing the form.
        /// </summary>
        public DataTable _dataTable = new DataTable();
        public DataTable _statehDataTable = new DataTable();
        public DataTable _repariHisDataTable = new DataTable();
        public DataTable _repairDataTable = new DataTable();
        /// <summary>
        /// When true, the rendered report is also sent to the printer after it is shown in the
        /// preview.
        /// </summary>
        public Boolean _printMode = false;
        public String _reportName = String.Empty;
        /// <summary>
        /// Left empty, the TPRINTDATE parameter falls back to today's date in yyyy-MM-dd form.
        /// </summary>
        public String _printDate = String.Empty;
        public String _title = String.Empty;
        /// <summary>
        /// Replaced with a fresh Report by each print method, so parameters and data from an
        /// earlier run do not carry over.
        /// </summary>
        Report _report = new Report();
        public 비품레포트출력()
        {
            InitializeComponent();
        }
        private void 새레포트출력_Load(object sender, EventArgs e)
        {
            try
            {
                // Runs first so that the template loaded below is the newest copy the database
                // holds.
                MakeReportToLocal();
                // Matching uses string.Equals, so it is exact and case-sensitive.
                if (_reportName.Equals("merch_4x10.frx")
                    || _reportName.Equals("merch_3x7.frx")
                    || _reportName.Equals("merch_custom1.frx")
                    || _reportName.Equals("merch_custom2.frx"))
                {
                    PrintBarcode();
                }
                else if (_reportName.Equals("merchtchong.frx")
                    || _reportName.Equals("merch_detail1.frx"))
                {
                    PrintDocument();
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
        /// 바코드명찰 레포트 출력
        /// </summary>
        private void PrintBarcode()
        {
            try
            {
                _report = new Report();
                // Attaching preview1 before ShowPrepared makes the rendered pages appear inside
                // this form.
                _report.Preview = this.preview1;
                _report.Load(Constants.CASHREPORTSTORAGE + _reportName);
                // Parameters are set after Load because they belong to the loaded template.
                SetFormulaDefault();
                // The name must match a data source defined in the .frx file; if it is missing,
                // the lookup fails and the error goes to DisplayError.
                _report.RegisterData(_dataTable, "SAMPLE_MERCHT_DETAIL");
                _report.GetDataSource("SAMPLE_MERCHT_DETAIL").Enabled = true;
                _report.Prepare();
                _report.ShowPrepared();
                if (_printMode)
                {
                    preview1.Print();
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
        /// 수령 증서/ 수령 확인 / 내역서 레포트 출력
        /// </summary>
        private void PrintDocument()
        {
            try
            {
                _report = new Report();
                _report.Preview = this.preview1;
                _report.Load(Constants.CASHREPORTSTORAGE + _reportName);
                SetFormulaDefault();
                // Only the document templates get the TITLE parameter; the label path leaves it
                // unset.
                SetFormulaTitle();
                _report.RegisterData(_dataTable, "SAMPLE_MERCHT_DETAIL");
                _report.GetDataSource("SAMPLE_MERCHT_DETAIL").Enabled = true;
                // The document path registers three tables, so a document template may bind to any
                // of these source names.
                _report.RegisterData(_statehDataTable, "SAMPLE_M_STATEH");
                _report.GetDataSource("SAMPLE_M_STATEH").Enabled = true;
                _report.RegisterData(_repairDataTable, "SAMPLE_REPAIR_HIS");
                _report.GetDataSource("SAMPLE_REPAIR_HIS").Enabled = true;
                _report.Prepare();
                _report.ShowPrepared();
                if (_printMode)
                {
                    preview1.Print();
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
        /// 레포트 제목 설정
        /// </summary>
        private void SetFormulaTitle()
        {
            try
            {
                _report.SetParameterValue("TITLE", _title);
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
        /// 기본정보 설정
        /// </summary>
        private void SetFormulaDefault()
        {
            try
            {
                _report.SetParameterValue("CHADDR", IxveNix.Win.Constants.Church.CHADDR);
                _report.SetParameterValue("ESNAME", IxveNix.Win.Constants.Church.ESNAME);
                _report.SetParameterValue("CHNAME", IxveNix.Win.Constants.Church.CHNAME);
                _report.SetParameterValue("MAINP", IxveNix.Win.Constants.Church.MAINP);
                // An empty _printDate gives today's date, formatted as yyyy-MM-dd; any other value
                // is passed through unchanged.
                if (_printDate.Equals(""))
                {
                    _report.SetParameterValue("TPRINTDATE", DateTime.Now.ToString("yyyy-MM-dd"));
                }
                else
                {
                    _report.SetParameterValue("TPRINTDATE", _printDate);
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
        /// 레포트 파일 비교 후 파일 다운로드
        /// </summary>
        private void MakeReportToLocal()
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" SELECT *");
                sb.AppendLine(" FROM " + IxveNix.Win.Constants.TableNames.RIMAGE);
                // Single quotes are doubled so the name fits inside the SQL literal: a'b.frx
                // becomes 'a''b.frx'. A null name is treated as empty.
                sb.AppendLine(" WHERE GUBUN ='재정' AND RFILENAME = '" + (_reportName ?? String.Empty).Replace("'", "''") + "' ");
                DataSet result = DataAccess.GetDataSet(sb.ToString());
                // With no matching row, the existing local file is left as it is.
                if (result.Tables.Count == 0 || result.Tables[0].Rows.Count == 0) return;
                DataTable resultTable = result.Tables[0];
                byte[] img = (byte[])resultTable.Rows[0]["RIMAGE"];
                string sDate = resultTable.Rows[0]["SDATE"].ToString();
                string sTime = resultTable.Rows[0]["STIME"].ToString();
                if (sDate.Equals("")) return;
                if (sTime.Equals("")) return;
                // SDATE and STIME must follow the yyyy-MM-dd and HH:mm:ss patterns. Any other
                // format makes ParseExact throw, and the catch below reports it.
                DateTime saveFiletimes = DateTime.ParseExact(sDate + " " + sTime, "yyyy-MM-dd HH:mm:ss", null);
                if (resultTable.Rows[0]["RIMAGE"] != DBNull.Value)
                {
                    string path = Constants.CASHREPORTSTORAGE + _reportName;
                    if (File.Exists(path))
                    {
                        FileInfo fi = new FileInfo(path);
                        string[] fInfos = new string[4] { fi.Name, fi.FullName, fi.LastWriteTime.ToString("yyyy-MM-dd"), fi.LastWriteTime.ToString("HH:mm:ss") };
                        // The local copy is overwritten only when it is older than the stored
                        // timestamp. A copy with the same or a newer write time is kept.
                        if (fi.LastWriteTime < saveFiletimes)
                        {
                            // FileMode.Create truncates an existing file, so the new bytes fully
                            // replace the old template.
                            FileStream fs = new FileStream(path, FileMode.Create);
                            fs.Write(img, 0, img.Length);
                            fs.Close();
                        }
                    }
                    else
                    {
                        // A missing local template is always written from the stored bytes.
                        FileStream fs = new FileStream(path, FileMode.Create);
                        fs.Write(img, 0, img.Length);
                        fs.Close();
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
    }
}
