/*
 * Takes a donor table and a period string that the caller puts in the public fields, then lets the
 * user choose screen, printer or text output. Screen and printer both open the shared report
 * viewer with the "3cmen.frx" template. Printer also sets the viewer's print mode flag. Text
 * writes one fixed-width line per row to a file the user picks. The title box is read from the
 * registry on load, given a default when empty, and written back when the form closes.
 */
using System;
using System.Data;
using System.IO;
using System.Windows.Forms;
using IxveNix.Win.DimodeUtils;
using IxveNix.Win.Controls;
using Newtonsoft.Json;

namespace BraneVex.Forms.인쇄
{
    /// <summary>
    /// 헌금자 순위 인쇄
    /// </summary>
    public partial class 헌금자순위인쇄 : DimodeBaseSDI
    {
        /// <summary>
        /// Must be assigned before the text option is used, because that branch reads its Rows
        /// directly and expects IOPERSID, IOPERS and MONEY columns.
        /// </summary>
        public DataTable _dataTable = null;
        /// <summary>
        /// Handed unchanged to the report viewer's _span; the text file does not include it.
        /// </summary>
        public string _span = "";
        public string _totalMoney = "";

        public 헌금자순위인쇄()
        {
            InitializeComponent();
        }

        #region 이벤트처리기
        /// <summary>
        /// 출력버튼 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                PrintType1();
            }
            finally
            {

            }
        }

        private void PrintType1()
        {
            try
            {
                // Only the printer choice sets this, so the screen preview reaches the viewer with
                // _printMode false.
                bool logo = false;
                if (radioPrinter.Checked) logo = true;

                if (radioPrinter.Checked || radioScreen.Checked )
                {
                    if (IxveNix.Win.Constants.USEFASTREPORT)
                    {
                        // Opened with Show rather than ShowDialog, so this dialog stays open and
                        // usable while the viewer is up.
                        Forms.공통.새레포트출력 form = new Forms.공통.새레포트출력();
                        form._title = txtTitle.Text;
                        form._span = _span;
                        form._reportName = "3cmen.frx";
                        form._dataTable = _dataTable;
                        form._printMode = logo;
                        form.Show();
                    }
                    else
                    {
                    }
                }
                else
                {
                    // Reached only when radioText is the checked option, since the other two are
                    // handled above.
                    SaveFileDialog saveFileDialog1 = new SaveFileDialog();
                    saveFileDialog1.DefaultExt = "txt";
                    saveFileDialog1.Filter = "Text file (*.txt)|*.txt";
                    saveFileDialog1.AddExtension = true;
                    saveFileDialog1.RestoreDirectory = true;
                    saveFileDialog1.Title = "어디에 저장하시겠습니까?";

                    if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        string file = saveFileDialog1.FileName;
                        // The second argument is false, so choosing an existing file replaces its
                        // current content with these rows.
                        System.IO.StreamWriter f = new System.IO.StreamWriter(file, false);

                        // With no rows, the chosen file is still created or emptied, but nothing is
                        // written to it.
                        if (_dataTable.Rows.Count > 0)
                        {
                            int rowIndex = 1;
                            int fillTime = 0;

                            foreach (DataRow dr in _dataTable.Rows)
                            {
                                string lineEnd = "";
                                string fillSpace = "";

                                // Each line is the ID padded to 8 columns, the name padded to 20,
                                // then MONEY right-aligned in 15. For ID "12", name "Kim" and
                                // MONEY "50000", that is 6, 17 and 10 spaces, giving a
                                // 43-character line.
                                f.Write(dr["IOPERSID"].ToString());
                                fillTime = 8 - dr["IOPERSID"].ToString().Length ;
                                fillSpace = Code.GetTimesChar(" ", fillTime);
                                f.Write(fillSpace);

                                f.Write(dr["IOPERS"].ToString());
                                fillTime = 20 - dr["IOPERS"].ToString().Length;
                                fillSpace = Code.GetTimesChar(" ", fillTime);
                                f.Write(fillSpace);
                                fillTime = 15 - dr["MONEY"].ToString().Length;
                                fillSpace = Code.GetTimesChar(" ", fillTime);
                                f.Write(fillSpace);
                                f.Write(dr["MONEY"].ToString());


                                // lineEnd stays empty, so this call only ends the current row.
                                f.WriteLine(lineEnd);
                                rowIndex++;
                            }
                        }

                        // Disposing the writer flushes the buffered lines to disk and releases the
                        // file.
                        f.Dispose();
                    }

                    saveFileDialog1.Dispose();
                    saveFileDialog1 = null;
                }
            }
            catch (Exception ex)
            {
                // Failures, such as a file that cannot be opened, are shown through DisplayError
                // rather than passed on to the click handler.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 닫기버튼 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                // Closing raises FormClosed, which saves the current title to the registry.
                this.Close();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        #endregion

        private void 헌금자순위인쇄_Load(object sender, EventArgs e)
        {
            // The registry is read first, so the default title below is used only when no stored
            // title is non-empty.
            GetReistryInformation();

            if (txtTitle.Text.Equals("")) txtTitle.Text = "헌금자 순위 인쇄";
        }

        private void 헌금자순위인쇄_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs on every close, so a title edited here comes back the next time the form opens.
            SetReistryInformation();
        }

        private void GetReistryInformation()
        {
            try
            {
                // Uses the same CASHORDERPRINT section and TITLE key that SetReistryInformation
                // writes.
                txtTitle.Text = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "CASHORDERPRINT", "TITLE");
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        private void SetReistryInformation()
        {
            try
            {
                DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "CASHORDERPRINT", "TITLE", txtTitle.Text);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
 
    }
}
