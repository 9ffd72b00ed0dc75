/*
 * Builds a table of barcode label rows from the members shown in the open 검색결과 window, then hands
 * it with a report file name to a 새레포트출력 window for preview or printing. Preview and Print call
 * SetReportName and then PrintDataFastReport. That method picks grid rows by the target radio,
 * rebuilds _printTable from a query's schema, adds blank rows and then adds each member row a set
 * number of times, with _seqNo as the shared running number. The year, period and item controls
 * set _code and drive two searches, each of which closes any 검색결과 window and opens a new one
 * filled from a built SQL text. The target and layout radios are read from the registry on load
 * and written back on close.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using IxveNix.Win;
using System.Drawing.Printing;

using Excel = Microsoft.Office.Interop.Excel;
using System.Text;
using System.Data;
using System.Collections;
using System.IO.Compression;
using IxveNix.Win.DimodeUtils;
using BraneVex.Forms.공통;
using static IxveNix.Win.Constants;

namespace BraneVex.Forms.보고서
{
    /// <summary>
    /// 바코드인쇄 화면 클래스입니다.
    /// </summary>
    public class 바코드인쇄 : DimodeBaseSDI
    {
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox3;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        /// <summary>
        /// Number of blank labels placed before the member labels. SetEmptyData parses it as text,
        /// and the designer limits it to 3 characters.
        /// </summary>
        private IxveNix.Win.Controls.DimodeTextBox txtEmptyCount;
        private IxveNix.Win.Controls.DimodeLabel lblEmpty;
        private IxveNix.Win.Controls.DimodeButton btnClose;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox2;
        /// <summary>
        /// Saved in the registry as "SEARCH", and GetReistryInformation maps that word back to this
        /// radio, so the choice survives a restart.
        /// </summary>
        private IxveNix.Win.Controls.DimodeRadioButton radioSELECT;
        /// <summary>
        /// Checked by default in the designer and saved as "SELECT". It is also the fallback when
        /// nothing matching is stored.
        /// </summary>
        private IxveNix.Win.Controls.DimodeRadioButton radioSEARCH;
        /// <summary>
        /// Hidden in the designer, yet its state is still saved and restored under the word
        /// "CURRENT".
        /// </summary>
        private IxveNix.Win.Controls.DimodeRadioButton radioCURRENT;
        private IxveNix.Win.Controls.DimodeButton btn_Preview;
        private IxveNix.Win.Controls.DimodeButton btnPrint;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
        /// <summary>
        /// Checked by default in the designer. SetReportName maps it to "3barcode.frx", and it is
        /// saved as "LIST1".
        /// </summary>
        private IxveNix.Win.Controls.DimodeRadioButton radioList1;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox4;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        /// <summary>
        /// Filled with years on load. Each selection resets both period pickers and reloads
        /// comboInputCode for that year.
        /// </summary>
        private IxveNix.Win.Controls.DimodeComboBox cboYear;
        /// <summary>
        /// Its Value is handled as text here. It is assigned a "yyyy-MM-dd" string and read back
        /// through DateTime.Parse by both searches.
        /// </summary>
        private IxveNix.Win.Controls.DimodeDateTimePicker timeIodate1To;
        private IxveNix.Win.Controls.DimodeDateTimePicker timeIodate1From;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel25;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel23;
        /// <summary>
        /// Drop-down list whose selected item is read as a DataRowView with HASCHILD and CODE
        /// columns. Its selection handler is the only place in this form that sets _code.
        /// </summary>
        private IxveNix.Win.Controls.DimodeComboBox comboInputCode;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        /// <summary>
        /// Runs FillSpanSearchType2, the search over PLAN1.
        /// </summary>
        private IxveNix.Win.Controls.DimodeButton dimodeButton1;
        /// <summary>
        /// Runs FillSpanSearchType1 through btnTenOneSearch1_Click.
        /// </summary>
        private IxveNix.Win.Controls.DimodeButton btnSearchSpanType1;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox5;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel4;
        /// <summary>
        /// How many times each member label repeats. It starts at "1" and holds at most 3
        /// characters.
        /// </summary>
        private IxveNix.Win.Controls.DimodeTextBox txtCount;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel5;
        private IxveNix.Win.Controls.DimodeRadioButton radioList2;
        /// <summary>
        /// When checked, the barcode text carries _code between the leading "*" and a "%", except
        /// in the environment that SetDataTypeFastReport handles on its own.
        /// </summary>
        private IxveNix.Win.Controls.DimodeCheckBox chkCode;
        /// <summary>
        /// Set on load by SetMdiform from Owner. A null Owner leaves it null.
        /// </summary>
        MDIForm _mdiForm = null;

        /// <summary>
        /// Report file name passed to 새레포트출력. It is set only by SetReportName and starts empty.
        /// </summary>
        string _reportName = string.Empty;
        /// <summary>
        /// Label rows for the current run. InitDataTypeFastReport assigns a new empty clone on each
        /// run, so rows from an earlier run are not carried into the next table.
        /// </summary>
        DataTable _printTable = null;
        /// <summary>
        /// Next SEQNO to hand out. Blank and member rows share one numbering, and it is reset to 1
        /// at the start of each run.
        /// </summary>
        int _seqNo = 1;
        /// <summary>
        /// Item code used in the barcode and in the period searches. It holds a leaf item's CODE,
        /// or is empty when no leaf item is chosen.
        /// </summary>
        string _code = string.Empty;

        /// <summary>
        /// InitializeComponent never assigns this container, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public 바코드인쇄()
        {
            InitializeComponent();

            // SetPermissions receives this.Name, which InitializeComponent sets to "바코드인쇄", so
            // this call has to follow it.
            this.SetPermissions(this.Name);
        }

        /// <summary>
        /// Preview handler. It checks the item choice and the result window, then builds and shows
        /// the report with printMode false. When the flag tested below is false, no report is shown
        /// and the buttons are simply re-enabled.
        /// </summary>
        private void btn_Preview_Click(object sender, EventArgs e)
        {
            try
            {
                // The item-code prefix needs an item choice. This check looks only at
                // SelectedIndex, so choosing a parent item passes even though _code stays empty.
                if (chkCode.Checked)
                {
                    if (comboInputCode.SelectedIndex == -1)
                    {
                        this.InformationMessage("항목 코드를 선택해 주세요.");
                        return;
                    }
                }

                // Members come from the open 검색결과 window, matched by form name. Without that
                // window there is nothing to print from.
                bool exist = false;
                보기.검색결과 frmResult = null;
                // Application.OpenForms is scanned and the first form named "검색결과" is taken. The
                // cast relies on that name belonging to a 보기.검색결과.
                foreach (Form f in Application.OpenForms)
                {
                    if (f.Name.Equals("검색결과"))
                    {
                        exist = true;
                        frmResult = (보기.검색결과)f;
                        break;
                    }
                }
                if (!exist)
                {
                    this.InformationMessage("출력할 대상자를 검색하세요");
                    return;
                }

                // Both buttons stay disabled while the table is built. PrintDataFastReport
                // re-enables them in its finally block.
                btn_Preview.Enabled = false;
                btnPrint.Enabled = false;
                // SetReportName runs again here, so the file name follows the layout radio as it
                // stands at click time.
                SetReportName();
                if (IxveNix.Win.Constants.USEFASTREPORT)
                {
                    // The window found above is not passed on, because PrintDataFastReport looks
                    // it up again in OpenForms.
                    PrintDataFastReport(false);
                }
                else
                {

                }
                btn_Preview.Enabled = true;
                btnPrint.Enabled = true;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Print handler. It makes the same item-code check as Preview, then builds the report with
        /// printMode true. The buttons are disabled before that check, so its early return has to
        /// re-enable them itself.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                btn_Preview.Enabled = false;
                btnPrint.Enabled = false;
                if (chkCode.Checked)
                {
                    if (comboInputCode.SelectedIndex == -1)
                    {
                        this.InformationMessage("항목 코드를 선택해 주세요.");
                        btn_Preview.Enabled = true;
                        btnPrint.Enabled = true;
                        return;
                    }
                }
                SetReportName();
                if (IxveNix.Win.Constants.USEFASTREPORT)
                {
                    PrintDataFastReport(true);
                }
                btn_Preview.Enabled = true;
                btnPrint.Enabled = true;
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                // CancelButton is btnClose, so Esc also reaches this handler. Closing raises
                // FormClosed, which saves the radio choices.
                this.Close();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Maps the layout radio to a report file. If neither radio is checked, the previous
        /// _reportName is kept.
        /// </summary>
        private void SetReportName()
        {
            try
            {
                // Both layout radios call this from CheckedChanged, so one switch calls it twice.
                // Each call reads the current state, so the result is the same. Example: with
                // radioList2 checked, the file becomes "3barcode_custom1.frx".
                if (radioList1.Checked)
                {
                    _reportName = "3barcode.frx";
                }
                else if (radioList2.Checked)
                {
                    _reportName = "3barcode_custom1.frx";
                }

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void SetMdiform()
        {
            try
            {
                // A null Owner gives a null _mdiForm.
                _mdiForm = (MDIForm)this.Owner;
            }
            finally
            {
            }
        }

        private void 바코드인쇄_Load(object sender, EventArgs e)
        {
            // Load order: registry settings, owner, report name, year list, then clearing the item
            // choice.
            try
            {
                // Settings are restored before SetReportName, so the restored layout radio decides
                // which report file is used.
                GetReistryInformation();

                SetMdiform();

                SetReportName();
                // FillYears receives cboYear by ref. Any selection it makes raises
                // cboYear_SelectedIndexChanged, which refills comboInputCode, so clearing the item
                // choice has to come after this call.
                DefineLists.FillYears(ref cboYear);
                // No item is selected at start. With chkCode ticked, Preview then asks for a
                // choice.
                comboInputCode.SelectedIndex = -1;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Runs however the form closes, whether from the Close button, Esc or the window frame.
        /// </summary>
        private void 바코드인쇄_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Choices are saved on close and read back on the next load.
            SetReistryInformation();

        }

        private void GetReistryInformation()
        {
            // Each branch reads BARCODEPRINT/SELECT again. For SEARCH and SELECT the stored words
            // are the reverse of the radio names, which mirrors SetReistryInformation.
            try
            {
                // When nothing matching is stored, the form falls back to SEARCH.
                if (DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "BARCODEPRINT", "SELECT").Equals("CURRENT"))
                    radioCURRENT.Checked = true;
                else if (DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "BARCODEPRINT", "SELECT").Equals("SEARCH"))
                    radioSELECT.Checked = true;
                else if (DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "BARCODEPRINT", "SELECT").Equals("SELECT"))
                    radioSEARCH.Checked = true;
                else
                    radioSEARCH.Checked = true;

                // If TYPE holds neither word, the layout radios keep their designer state, with
                // radioList1 checked.
                if (DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "BARCODEPRINT", "TYPE").Equals("LIST1"))
                    radioList1.Checked = true;
                else if (DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "BARCODEPRINT", "TYPE").Equals("LIST2"))
                    radioList2.Checked = true;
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
                // Only the checked radio of each group is written. When no target radio is
                // checked, the stored SELECT value is left as it was.
                if (radioCURRENT.Checked)
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "BARCODEPRINT", "SELECT", "CURRENT");
                else if (radioSELECT.Checked)
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "BARCODEPRINT", "SELECT", "SEARCH");
                else if (radioSEARCH.Checked)
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "BARCODEPRINT", "SELECT", "SELECT");

                // TYPE is written as "LIST1" or "LIST2", the two words GetReistryInformation
                // accepts.
                if (radioList1.Checked)
                {
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "BARCODEPRINT", "TYPE", "LIST1");
                }
                else if (radioList2.Checked)
                {
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "BARCODEPRINT", "TYPE", "LIST2");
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

        // Use FastReport
        private void PrintDataFastReport(bool printMode)
        {
            // printMode is passed through unchanged to the report window. Any exception in this
            // method is reported by the catch, and the finally re-enables both buttons on every
            // exit, the early returns included.
            try
            {
                bool exist = false;
                보기.검색결과 frmResult = null;
                // Same window lookup as in the Preview handler. frmResult stays null when no 검색결과
                // window is open.
                foreach (Form f in Application.OpenForms)
                {
                    if (f.Name.Equals("검색결과"))
                    {
                        exist = true;
                        frmResult = (보기.검색결과)f;
                        break;
                    }
                }

                btn_Preview.Enabled = false;
                btnPrint.Enabled = false;

                // This empty list is replaced by the result window's list in whichever branch
                // runs.
                ArrayList arrList = new ArrayList();
                // Stops early with a message when the result window holds no rows.
                bool existfrmResult = frmResult.IsExistData();
                if (!existfrmResult)
                {
                    this.InformationMessage("출력할 데이터가 존재하지 않습니다.");
                    return;
                }
                if (radioSEARCH.Checked)
                {
                    // Numbering restarts at 1 so every run fills the sheet from the first
                    // position.
                    _seqNo = 1;
                    // The returned items are cast to DataGridViewRow one by one by the foreach
                    // below.
                    arrList = frmResult.GetSearchPidByDataGridViewRowDatas();
                    if (arrList.Count < 1)
                    {
                        this.InformationMessage("선택한 데이터가 존재하지 않습니다.");
                        return;
                    }

                    // The schema must exist before blank or member rows are added. Both helpers
                    // call _printTable.NewRow().
                    InitDataTypeFastReport();

                    // Blank rows go in before member rows, so they take the first SEQNO values.
                    // Example: 4 blanks occupy SEQNO 1 to 4 and the first member starts at 5.
                    SetEmptyData();

                    foreach (DataGridViewRow row in arrList)
                    {
                        // Each member is repeated txtCount times in a row. Example: 3 members,
                        // count 2 and 4 blanks give 10 rows, SEQNO 1 to 10. Non-numeric text
                        // throws and is reported by the catch; zero or less adds no member rows.
                        for (int i = 1; i <= Convert.ToInt32(txtCount.Text); i++)
                        {
                            SetDataTypeFastReport(row);
                        }
                    }
                }
                else if (radioSELECT.Checked)
                {
                    _seqNo = 1;
                    // Same steps as the SEARCH branch, but the rows come from
                    // GetSelectedPidByDataGridViewRowDatas.
                    arrList = frmResult.GetSelectedPidByDataGridViewRowDatas();
                    if (arrList.Count < 1)
                    {
                        this.InformationMessage("선택한 데이터가 존재하지 않습니다.");
                        return;
                    }

                    InitDataTypeFastReport();

                    SetEmptyData();

                    foreach (DataGridViewRow row in arrList)
                    {
                        // The loop test re-parses txtCount.Text on every pass, so a text that
                        // fails to parse throws at the first test, before any member row is added.
                        for (int i = 1; i <= Convert.ToInt32(txtCount.Text); i++)
                        {
                            SetDataTypeFastReport(row);
                        }
                    }
                }

                // printMode is true from Print and false from Preview. The report window gets the
                // file name and the filled table.
                새레포트출력 report = new 새레포트출력();
                // All three fields are set before Show. Show opens the window without blocking, so
                // this method returns as soon as it appears.
                report._reportName = _reportName;
                report._dataTable = _printTable;
                report._printMode = printMode;
                report.Show();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
                btn_Preview.Enabled = true;
                btnPrint.Enabled = true;
            }
        }
        #region Report Function - FastReport
        private void InitDataTypeFastReport()
        {
            try
            {
                // This query is used only for its columns. Clone copies the column layout without
                // any rows, so _printTable starts empty in the shape the report reads.
                DataSet ds = DataAccess.GetDataSet(PTable.GetPQueryNew(LanroTec.USEENCYPTOPT, Constants.EVNKEY, "-1", true));
                // Only Tables[0] is used. If the query or Clone fails, the catch reports it and
                // _printTable keeps its previous reference.
                DataTable dt = ds.Tables[0];
                _printTable = dt.Clone();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void SetDataTypeFastReport(DataGridViewRow row)
        {
            // This catch keeps one bad grid row from stopping the run. The caller's loop goes on
            // with the next repeat or member.
            try
            {
                string msg = "";
                // NewRow gives a row with _printTable's columns. Each assignment below needs its
                // column name in both the grid row and the table, or it throws and this label is
                // skipped.
                DataRow dr = _printTable.NewRow();
                DataGridViewCellCollection ptable = row.Cells;

                // Member rows continue the SEQNO count left by the blank rows.
                dr["SEQNO"] = _seqNo;
                // Combined text fields are joined with single spaces. A DBNull cell adds an empty
                // part, which leaves a doubled space.
                dr["NAMETOTAL"] = ptable["NAME"].Value.ToString() + " " + ptable["NAMEDISTINCT"].Value.ToString();
                dr["RANGETOTAL"] = ptable["RANGE"].Value.ToString() + " " + ptable["RANGE1"].Value.ToString() + " " + ptable["RANGE2"].Value.ToString();
                dr["ADDR"] = ptable["SIDO"].Value.ToString() + " " + ptable["GUGUN"].Value.ToString() + " " + ptable["DONG"].Value.ToString() + " " + ptable["BUNJI"].Value.ToString();
                // Single fields are copied as raw cell values, DBNull included, so the report sees
                // the grid's types.
                dr["ID"] = ptable["ID"].Value;
                dr["NAME"] = ptable["NAME"].Value;
                dr["NAMEDISTINCT"] = ptable["NAMEDISTINCT"].Value;
                dr["AGE"] = ptable["AGE"].Value;
                dr["BIRTH"] = ptable["BIRTH"].Value;
                dr["SEX"] = ptable["SEX"].Value;
                dr["SOLAR"] = ptable["SOLAR"].Value;
                dr["CVNAME"] = ptable["CVNAME"].Value;
                dr["CVNAME1"] = ptable["CVNAME1"].Value;
                dr["STATE"] = ptable["STATE"].Value;
                dr["STATE1"] = ptable["STATE1"].Value;
                dr["STATE3"] = ptable["STATE3"].Value;
                dr["RANGE"] = ptable["RANGE"].Value;
                dr["RANGE1"] = ptable["RANGE1"].Value;
                dr["RANGE2"] = ptable["RANGE2"].Value;
                dr["RANGE3"] = ptable["RANGE3"].Value;
                dr["GNAME"] = ptable["GNAME"].Value;
                dr["GNAME1"] = ptable["GNAME1"].Value;
                dr["GNAME2"] = ptable["GNAME2"].Value;
                dr["GNAME3"] = ptable["GNAME3"].Value;
                dr["YOUTH"] = ptable["YOUTH"].Value;
                dr["YOUTH1"] = ptable["YOUTH1"].Value;
                dr["YOUTH2"] = ptable["YOUTH2"].Value;
                dr["YOUTH3"] = ptable["YOUTH3"].Value;
                dr["FREE12"] = ptable["FREE12"].Value;
                dr["PARTNER"] = ptable["PARTNER"].Value;

                // The environment name is trimmed and lower-cased before comparing, so case and
                // surrounding spaces do not matter.
                if (LanroTec.C_ENV.Trim().ToLower().Equals("minonor"))
                {
                    // In this environment the barcode is only the ID padded to 8 digits, with no
                    // asterisks and no item code, whatever chkCode says. Example: ID 1234 gives
                    // "00001234".
                    msg = string.Format("{0:00000000}", Convert.ToDecimal(ptable["ID"].Value.ToString()));
                    dr["BARCODEID"] = msg;
                }
                else
                {
                    if (chkCode.Checked)
                    {
                        // Example: code 12 and ID 1234 give "*12%00001234*". If _code is empty the
                        // result is "*%00001234*". A non-numeric ID throws; the catch then skips
                        // this row, and _seqNo does not advance, so numbering stays gap-free.
                        msg = "*" + _code + "%" + string.Format("{0:00000000}", Convert.ToDecimal(ptable["ID"].Value.ToString())) + "*";
                        dr["BARCODEID"] = msg;
                    }
                    else
                    {
                        // Example: ID 1234 without the code option gives "*00001234*". An ID with
                        // more than eight digits is kept whole, e.g. 123456789 gives
                        // "*123456789*".
                        msg = "*" + string.Format("{0:00000000}", Convert.ToDecimal(ptable["ID"].Value.ToString())) + "*";
                        dr["BARCODEID"] = msg;
                    }
                }

                // The row is added only after every field is set, so a failure above leaves no
                // half-filled row.
                _printTable.Rows.Add(dr);

                // Incremented only after Rows.Add succeeds, so each SEQNO value belongs to exactly
                // one added row.
                _seqNo++;

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void SetEmptyData()
        {
            try
            {
                int iCount = 0;
                // Empty or "0" means no blank labels. Any other non-numeric text throws before the
                // loop and is reported, and no blanks are added.
                if (txtEmptyCount.Text.Equals("") || txtEmptyCount.Text.Equals("0")) return;
                // Example: "3" adds three rows with consecutive SEQNO values. A negative number
                // parses, but then the loop runs zero times.
                iCount = Convert.ToInt32(txtEmptyCount.Text);
                for (int k = 0; k < iCount; k++)
                {
                    DataRow dr = _printTable.NewRow();
                    dr["SEQNO"] = _seqNo;
                    // Blank rows fill only SEQNO, CORE and BARCODEID. Every member column stays
                    // DBNull.
                    dr["CORE"] = "무시";
                    if (IxveNix.Win.Constants.USEFASTREPORT)
                    {
                        // Blank rows get BARCODEID "00000". Both button handlers test this same
                        // flag before PrintDataFastReport runs.
                        dr["BARCODEID"] = string.Format("{0:00000}", 0);
                    }

                    _printTable.Rows.Add(dr);
                    // Blanks advance the shared counter, so member rows continue after them.
                    _seqNo++;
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
        #endregion Report Function

        private void cboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The year sets the period, e.g. 2024 gives 2024-01-01 to 2024-12-31. It also
                // reloads the item list for that year.
                timeIodate1From.Value = cboYear.Text + "-01-01";
                timeIodate1To.Value = cboYear.Text + "-12-31";
                // FillCashCode refills comboInputCode for cboYear.Text. A selection change this
                // causes runs comboInputCode_SelectedIndexChanged and so can reset _code.
                CashCode.FillCashCode(ref comboInputCode, Constants.Cash.CASHGUBUNBASIC, "1", cboYear.Text, Constants.RdnameDef.COMGUGU00);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void cboYear_Leave(object sender, EventArgs e)
        {
        }

        private void comboInputCode_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // _code is cleared first, so a null selection or a parent item never keeps the
                // previous code.
                _code = string.Empty;

                // The cast needs items bound as DataRowView. Any other item type throws, and the
                // catch reports it with _code already empty.
                DataRowView dr = (DataRowView)comboInputCode.SelectedItem;
                if (dr == null) return;

                // Only items with HASCHILD "0" supply a code. Selecting a parent leaves _code
                // empty.
                if (dr.Row["HASCHILD"].ToString().Equals("0"))
                {
                    _code = dr.Row["CODE"].ToString();
                }
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void btnTenOneSearch1_Click(object sender, EventArgs e)
        {
            FillSpanSearchType1();
        }

        private void FillSpanSearchType1()
        {
            try
            {
                // An empty code or "0" refuses the search.
                if (_code.Equals(""))
                {
                    this.InformationMessage("코드를 선택해 주세요.");
                    return;
                }

                // A code of "0" is refused in the same way as an empty one.
                if (_code.Equals("0"))
                {
                    this.InformationMessage("코드를 선택해 주세요.");
                    return;
                }

                StringBuilder sb = new StringBuilder();
                sb.AppendLine(" SELECT * ");
                // Selects every PTABLE column for the IDs listed in CASHGUBUNEACH under this code
                // and period.
                sb.AppendLine(" FROM " + TableNames.PTABLE);
                sb.AppendLine(" WHERE [ID] IN ");
                sb.AppendLine("              (");
                // DISTINCT inside IN means each member appears once, however many gifts they made
                // in the period.
                sb.AppendLine("                  SELECT DISTINCT IOPERSID");
                sb.AppendLine("                  FROM " + Constants.Cash.CASHGUBUNEACH);
                // Convert.ToInt32 throws on a non-numeric code, and the catch reports it. IODATE1
                // is compared as a yyyyMMdd number, e.g. 20240101 to 20241231.
                sb.AppendLine("                  WHERE CODE = " + Convert.ToInt32(_code));
                sb.AppendLine("                  AND IODATE1 BETWEEN " + DateTime.Parse(timeIodate1From.Value).ToString("yyyyMMdd") + " AND " + DateTime.Parse(timeIodate1To.Value).ToString("yyyyMMdd"));
                sb.AppendLine("              )");

                // A window found here is closed and replaced, not refilled.
                bool exist = false;
                보기.검색결과 frmResult = null;
                foreach (Form f in Application.OpenForms)
                {
                    if (f.Name.Equals("검색결과"))
                    {
                        exist = true;
                        frmResult = (보기.검색결과)f;
                        break;
                    }
                }
                // Any open result window is closed and replaced, so the new window shows only this
                // query's members.
                if (exist)
                {
                    frmResult.Close();
                }

                frmResult = new 보기.검색결과();
                // The new window joins the main window that owns this form, or holds it when opened from the menu.
                frmResult.MdiParent = this.Owner ?? this.MdiParent;
                // With Manual start position, the Location below places the window at the top-left
                // corner of its parent.
                frmResult.StartPosition = FormStartPosition.Manual;
                frmResult.Location = new System.Drawing.Point(0, 0);
                frmResult.Show();

                // FillPerson runs on the new window after it is shown, with the full SQL text
                // built above.
                frmResult.FillPerson(sb.ToString());
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Same guards and window replacement as FillSpanSearchType1, but members are joined to
        /// PLAN1 and the column list comes from LanroTec.TPITEMS.
        /// </summary>
        private void FillSpanSearchType2()
        {
            try
            {
                if (_code.Equals(""))
                {
                    this.InformationMessage("코드를 선택해 주세요.");
                    return;
                }

                if (_code.Equals("0"))
                {
                    this.InformationMessage("코드를 선택해 주세요.");
                    return;
                }

                StringBuilder sb = new StringBuilder();
                // The PTABLE prefix in the shared column list is swapped for the real table name
                // before FREE12 is replaced. This keeps the FREE12 match exact.
                string strItem = LanroTec.TPITEMS.Replace("PTABLE", TableNames.PTABLE);
                // FREE12 is redefined as the pledge amount PLAN1.MONEY. SetDataTypeFastReport
                // copies FREE12 onto the label row, so labels carry the pledged sum.
                strItem = strItem.Replace(TableNames.PTABLE + ".FREE12", "PLAN1.MONEY AS [FREE12]");
                // The PWPWPWPW placeholder in the column list is filled with EVNKEY.
                sb.AppendLine(" SELECT " + strItem.Replace("PWPWPWPW", Constants.EVNKEY));
                sb.AppendLine(" FROM " + TableNames.PTABLE);
                // This is a plain join with no DISTINCT. A member with several pledge rows in the
                // period appears once per row.
                sb.AppendLine(" JOIN PLAN1 ON " + TableNames.PTABLE + ".ID = PLAN1.IOPERSID ");
                // The code and the period are conditions in the JOIN's ON clause; the query has no
                // WHERE. Convert.ToInt32 keeps the code numeric and throws on other text, which
                // the catch reports.
                sb.AppendLine(" AND CODE = " + Convert.ToInt32(_code));
                // Example: year 2024 gives IODATE1 BETWEEN 20240101 AND 20241231.
                sb.AppendLine(" AND IODATE1 BETWEEN " + DateTime.Parse(timeIodate1From.Value).ToString("yyyyMMdd") + " AND " + DateTime.Parse(timeIodate1To.Value).ToString("yyyyMMdd"));

                bool exist = false;
                보기.검색결과 frmResult = null;
                foreach (Form f in Application.OpenForms)
                {
                    if (f.Name.Equals("검색결과"))
                    {
                        exist = true;
                        frmResult = (보기.검색결과)f;
                        break;
                    }
                }
                // The old window is closed before the new one is built, so no two result windows
                // are open at once.
                if (exist)
                {
                    frmResult.Close();
                }

                frmResult = new 보기.검색결과();
                frmResult.MdiParent = this.Owner ?? this.MdiParent;
                frmResult.StartPosition = FormStartPosition.Manual;
                frmResult.Location = new System.Drawing.Point(0, 0);
                frmResult.Show();

                // The SQL text goes to the new window, which runs the query and lists the members
                // it returns.
                frmResult.FillPerson(sb.ToString());
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
        }

        private void dimodeButton1_Click(object sender, EventArgs e)
        {
            FillSpanSearchType2();
        }

        /// <summary>
        /// Fires when radioList2 is checked and also when it is unchecked. SetReportName reads the
        /// current state on each call.
        /// </summary>
        private void radioList2_CheckedChanged(object sender, EventArgs e)
        {
            SetReportName();
        }

        private void radioList1_CheckedChanged(object sender, EventArgs e)
        {
            SetReportName();
        }

        /// <summary>
        /// base.Dispose runs whether or not components is null.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Sets the designer defaults: radioSEARCH and radioList1 checked, radioCURRENT hidden and
        /// txtCount "1". It also wires the Load, FormClosed, click and change handlers. The Load
        /// handler's registry read may then change the radios.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(바코드인쇄));
            this.dimodeGroupBox3 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtEmptyCount = new IxveNix.Win.Controls.DimodeTextBox();
            this.lblEmpty = new IxveNix.Win.Controls.DimodeLabel();
            this.btnClose = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeGroupBox2 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.radioSELECT = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioSEARCH = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioCURRENT = new IxveNix.Win.Controls.DimodeRadioButton();
            this.btn_Preview = new IxveNix.Win.Controls.DimodeButton();
            this.btnPrint = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.radioList2 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioList1 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeGroupBox4 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.comboInputCode = new IxveNix.Win.Controls.DimodeComboBox();
            this.timeIodate1To = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.timeIodate1From = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.dimodeLabel25 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel23 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.btnSearchSpanType1 = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeButton1 = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeGroupBox5 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtCount = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            this.chkCode = new IxveNix.Win.Controls.DimodeCheckBox();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeGroupBox3.SuspendLayout();
            this.dimodeGroupBox2.SuspendLayout();
            this.dimodeGroupBox1.SuspendLayout();
            this.dimodeGroupBox4.SuspendLayout();
            this.dimodeGroupBox5.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox5);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeButton1);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSearchSpanType1);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox4);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox3);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox2);
            this.dimodeGroupBoxFill1.Controls.Add(this.btn_Preview);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnPrint);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(533, 465);
            // 
            // dimodeGroupBox3
            // 
            this.dimodeGroupBox3.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox3.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.dimodeGroupBox3.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox3.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox3.BorderThickness = 1F;
            this.dimodeGroupBox3.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBox3.Controls.Add(this.txtEmptyCount);
            this.dimodeGroupBox3.Controls.Add(this.lblEmpty);
            this.dimodeGroupBox3.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox3.GroupImage = null;
            this.dimodeGroupBox3.GroupTitle = "";
            this.dimodeGroupBox3.Location = new System.Drawing.Point(10, 187);
            this.dimodeGroupBox3.Name = "dimodeGroupBox3";
            this.dimodeGroupBox3.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox3.PaintGroupBox = false;
            this.dimodeGroupBox3.RoundCorners = 3;
            this.dimodeGroupBox3.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox3.ShadowControl = true;
            this.dimodeGroupBox3.ShadowThickness = 4;
            this.dimodeGroupBox3.Size = new System.Drawing.Size(216, 49);
            this.dimodeGroupBox3.TabIndex = 44;
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.Location = new System.Drawing.Point(116, 16);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(17, 12);
            this.dimodeLabel2.TabIndex = 2;
            this.dimodeLabel2.Text = "개";
            // 
            // txtEmptyCount
            // 
            this.txtEmptyCount.BackColor = System.Drawing.SystemColors.Window;
            this.txtEmptyCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEmptyCount.Location = new System.Drawing.Point(73, 13);
            this.txtEmptyCount.MaxLength = 3;
            this.txtEmptyCount.Name = "txtEmptyCount";
            this.txtEmptyCount.Size = new System.Drawing.Size(40, 21);
            this.txtEmptyCount.TabIndex = 1;
            this.txtEmptyCount.TabStop = false;
            this.txtEmptyCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtEmptyCount.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // lblEmpty
            // 
            this.lblEmpty.AutoSize = true;
            this.lblEmpty.BackColor = System.Drawing.Color.Transparent;
            this.lblEmpty.Location = new System.Drawing.Point(14, 16);
            this.lblEmpty.Name = "lblEmpty";
            this.lblEmpty.Size = new System.Drawing.Size(41, 12);
            this.lblEmpty.TabIndex = 0;
            this.lblEmpty.Text = "빈라벨";
            // 
            // btnClose
            // 
            this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClose.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Normal;
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Close;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(429, 78);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(92, 23);
            this.btnClose.TabIndex = 43;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dimodeGroupBox2
            // 
            this.dimodeGroupBox2.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.dimodeGroupBox2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox2.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox2.BorderThickness = 1F;
            this.dimodeGroupBox2.Controls.Add(this.radioSELECT);
            this.dimodeGroupBox2.Controls.Add(this.radioSEARCH);
            this.dimodeGroupBox2.Controls.Add(this.radioCURRENT);
            this.dimodeGroupBox2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.GroupImage = null;
            this.dimodeGroupBox2.GroupTitle = "대상";
            this.dimodeGroupBox2.Location = new System.Drawing.Point(232, 8);
            this.dimodeGroupBox2.Name = "dimodeGroupBox2";
            this.dimodeGroupBox2.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox2.PaintGroupBox = false;
            this.dimodeGroupBox2.RoundCorners = 3;
            this.dimodeGroupBox2.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox2.ShadowControl = true;
            this.dimodeGroupBox2.ShadowThickness = 4;
            this.dimodeGroupBox2.Size = new System.Drawing.Size(162, 85);
            this.dimodeGroupBox2.TabIndex = 40;
            // 
            // radioSELECT
            // 
            this.radioSELECT.AutoSize = true;
            this.radioSELECT.BackColor = System.Drawing.Color.Transparent;
            this.radioSELECT.Location = new System.Drawing.Point(28, 57);
            this.radioSELECT.Name = "radioSELECT";
            this.radioSELECT.Size = new System.Drawing.Size(87, 16);
            this.radioSELECT.TabIndex = 16;
            this.radioSELECT.Text = "선택된 교인";
            this.radioSELECT.UseVisualStyleBackColor = true;
            // 
            // radioSEARCH
            // 
            this.radioSEARCH.AutoSize = true;
            this.radioSEARCH.BackColor = System.Drawing.Color.Transparent;
            this.radioSEARCH.Checked = true;
            this.radioSEARCH.Location = new System.Drawing.Point(28, 29);
            this.radioSEARCH.Name = "radioSEARCH";
            this.radioSEARCH.Size = new System.Drawing.Size(87, 16);
            this.radioSEARCH.TabIndex = 15;
            this.radioSEARCH.TabStop = true;
            this.radioSEARCH.Text = "검색된 교인";
            this.radioSEARCH.UseVisualStyleBackColor = true;
            // 
            // radioCURRENT
            // 
            this.radioCURRENT.AutoSize = true;
            this.radioCURRENT.BackColor = System.Drawing.Color.Transparent;
            this.radioCURRENT.Location = new System.Drawing.Point(28, 101);
            this.radioCURRENT.Name = "radioCURRENT";
            this.radioCURRENT.Size = new System.Drawing.Size(75, 16);
            this.radioCURRENT.TabIndex = 14;
            this.radioCURRENT.Text = "현재 교인";
            this.radioCURRENT.UseVisualStyleBackColor = true;
            this.radioCURRENT.Visible = false;
            // 
            // btn_Preview
            // 
            this.btn_Preview.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_Preview.BackgroundImage")));
            this.btn_Preview.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_Preview.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Normal;
            this.btn_Preview.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Preview;
            this.btn_Preview.FlatAppearance.BorderSize = 0;
            this.btn_Preview.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_Preview.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btn_Preview.ForeColor = System.Drawing.Color.White;
            this.btn_Preview.Location = new System.Drawing.Point(429, 20);
            this.btn_Preview.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btn_Preview.Name = "btn_Preview";
            this.btn_Preview.Size = new System.Drawing.Size(92, 23);
            this.btn_Preview.TabIndex = 42;
            this.btn_Preview.Text = "미리보기(&V)";
            this.btn_Preview.Click += new System.EventHandler(this.btn_Preview_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPrint.BackgroundImage")));
            this.btnPrint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPrint.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Normal;
            this.btnPrint.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Print;
            this.btnPrint.FlatAppearance.BorderSize = 0;
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPrint.ForeColor = System.Drawing.Color.White;
            this.btnPrint.Location = new System.Drawing.Point(429, 49);
            this.btnPrint.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(92, 23);
            this.btnPrint.TabIndex = 41;
            this.btnPrint.Text = "인쇄(&P)";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.chkCode);
            this.dimodeGroupBox1.Controls.Add(this.radioList2);
            this.dimodeGroupBox1.Controls.Add(this.radioList1);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "인쇄 양식";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(9, 8);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(217, 112);
            this.dimodeGroupBox1.TabIndex = 39;
            // 
            // radioList2
            // 
            this.radioList2.AutoSize = true;
            this.radioList2.BackColor = System.Drawing.Color.Transparent;
            this.radioList2.Location = new System.Drawing.Point(28, 57);
            this.radioList2.Name = "radioList2";
            this.radioList2.Size = new System.Drawing.Size(71, 16);
            this.radioList2.TabIndex = 1;
            this.radioList2.Text = "A4(2*18)";
            this.radioList2.UseVisualStyleBackColor = true;
            this.radioList2.CheckedChanged += new System.EventHandler(this.radioList2_CheckedChanged);
            // 
            // radioList1
            // 
            this.radioList1.AutoSize = true;
            this.radioList1.BackColor = System.Drawing.Color.Transparent;
            this.radioList1.Checked = true;
            this.radioList1.Location = new System.Drawing.Point(28, 29);
            this.radioList1.Name = "radioList1";
            this.radioList1.Size = new System.Drawing.Size(71, 16);
            this.radioList1.TabIndex = 0;
            this.radioList1.TabStop = true;
            this.radioList1.Text = "A4(4*10)";
            this.radioList1.UseVisualStyleBackColor = true;
            this.radioList1.CheckedChanged += new System.EventHandler(this.radioList1_CheckedChanged);
            // 
            // dimodeGroupBox4
            // 
            this.dimodeGroupBox4.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox4.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.dimodeGroupBox4.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox4.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox4.BorderThickness = 1F;
            this.dimodeGroupBox4.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBox4.Controls.Add(this.comboInputCode);
            this.dimodeGroupBox4.Controls.Add(this.timeIodate1To);
            this.dimodeGroupBox4.Controls.Add(this.timeIodate1From);
            this.dimodeGroupBox4.Controls.Add(this.dimodeLabel25);
            this.dimodeGroupBox4.Controls.Add(this.dimodeLabel23);
            this.dimodeGroupBox4.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBox4.Controls.Add(this.cboYear);
            this.dimodeGroupBox4.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox4.GroupImage = null;
            this.dimodeGroupBox4.GroupTitle = "추가 검색";
            this.dimodeGroupBox4.Location = new System.Drawing.Point(10, 242);
            this.dimodeGroupBox4.Name = "dimodeGroupBox4";
            this.dimodeGroupBox4.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox4.PaintGroupBox = false;
            this.dimodeGroupBox4.RoundCorners = 3;
            this.dimodeGroupBox4.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox4.ShadowControl = true;
            this.dimodeGroupBox4.ShadowThickness = 4;
            this.dimodeGroupBox4.Size = new System.Drawing.Size(384, 132);
            this.dimodeGroupBox4.TabIndex = 45;
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.Location = new System.Drawing.Point(29, 98);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel3.TabIndex = 184;
            this.dimodeLabel3.Text = "항목";
            // 
            // comboInputCode
            // 
            this.comboInputCode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboInputCode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboInputCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboInputCode.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboInputCode.FormattingEnabled = true;
            this.comboInputCode.Location = new System.Drawing.Point(61, 93);
            this.comboInputCode.Name = "comboInputCode";
            this.comboInputCode.Size = new System.Drawing.Size(227, 27);
            this.comboInputCode.TabIndex = 183;
            this.comboInputCode.SelectedIndexChanged += new System.EventHandler(this.comboInputCode_SelectedIndexChanged);
            // 
            // timeIodate1To
            // 
            this.timeIodate1To.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeIodate1To.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeIodate1To.Location = new System.Drawing.Point(187, 66);
            this.timeIodate1To.Name = "timeIodate1To";
            this.timeIodate1To.Size = new System.Drawing.Size(101, 21);
            this.timeIodate1To.TabIndex = 182;
            this.timeIodate1To.Value = "2007-11-16";
            // 
            // timeIodate1From
            // 
            this.timeIodate1From.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeIodate1From.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeIodate1From.Location = new System.Drawing.Point(61, 66);
            this.timeIodate1From.Name = "timeIodate1From";
            this.timeIodate1From.Size = new System.Drawing.Size(101, 21);
            this.timeIodate1From.TabIndex = 181;
            this.timeIodate1From.Value = "2007-11-16";
            // 
            // dimodeLabel25
            // 
            this.dimodeLabel25.AutoSize = true;
            this.dimodeLabel25.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel25.Location = new System.Drawing.Point(168, 70);
            this.dimodeLabel25.Name = "dimodeLabel25";
            this.dimodeLabel25.Size = new System.Drawing.Size(14, 12);
            this.dimodeLabel25.TabIndex = 180;
            this.dimodeLabel25.Text = "~";
            // 
            // dimodeLabel23
            // 
            this.dimodeLabel23.AutoSize = true;
            this.dimodeLabel23.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel23.Location = new System.Drawing.Point(29, 69);
            this.dimodeLabel23.Name = "dimodeLabel23";
            this.dimodeLabel23.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel23.TabIndex = 179;
            this.dimodeLabel23.Text = "기간";
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.Location = new System.Drawing.Point(29, 44);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel1.TabIndex = 12;
            this.dimodeLabel1.Text = "년도";
            // 
            // cboYear
            // 
            this.cboYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboYear.FormattingEnabled = true;
            this.cboYear.Location = new System.Drawing.Point(61, 40);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new System.Drawing.Size(101, 20);
            this.cboYear.TabIndex = 11;
            this.cboYear.TabStop = false;
            this.cboYear.SelectedIndexChanged += new System.EventHandler(this.cboYear_SelectedIndexChanged);
            this.cboYear.Leave += new System.EventHandler(this.cboYear_Leave);
            // 
            // btnSearchSpanType1
            // 
            this.btnSearchSpanType1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSearchSpanType1.BackgroundImage")));
            this.btnSearchSpanType1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSearchSpanType1.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Big;
            this.btnSearchSpanType1.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Search;
            this.btnSearchSpanType1.FlatAppearance.BorderSize = 0;
            this.btnSearchSpanType1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearchSpanType1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSearchSpanType1.ForeColor = System.Drawing.Color.White;
            this.btnSearchSpanType1.Location = new System.Drawing.Point(9, 380);
            this.btnSearchSpanType1.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnSearchSpanType1.Name = "btnSearchSpanType1";
            this.btnSearchSpanType1.Size = new System.Drawing.Size(360, 31);
            this.btnSearchSpanType1.TabIndex = 186;
            this.btnSearchSpanType1.Text = "기간중 헌금자 검색";
            this.btnSearchSpanType1.Click += new System.EventHandler(this.btnTenOneSearch1_Click);
            // 
            // dimodeButton1
            // 
            this.dimodeButton1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("dimodeButton1.BackgroundImage")));
            this.dimodeButton1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.dimodeButton1.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Big;
            this.dimodeButton1.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Search;
            this.dimodeButton1.FlatAppearance.BorderSize = 0;
            this.dimodeButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dimodeButton1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeButton1.ForeColor = System.Drawing.Color.White;
            this.dimodeButton1.Location = new System.Drawing.Point(9, 417);
            this.dimodeButton1.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.dimodeButton1.Name = "dimodeButton1";
            this.dimodeButton1.Size = new System.Drawing.Size(360, 31);
            this.dimodeButton1.TabIndex = 187;
            this.dimodeButton1.Text = "기간중 작정헌금자 검색";
            this.dimodeButton1.Click += new System.EventHandler(this.dimodeButton1_Click);
            // 
            // dimodeGroupBox5
            // 
            this.dimodeGroupBox5.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox5.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.dimodeGroupBox5.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox5.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox5.BorderThickness = 1F;
            this.dimodeGroupBox5.Controls.Add(this.dimodeLabel4);
            this.dimodeGroupBox5.Controls.Add(this.txtCount);
            this.dimodeGroupBox5.Controls.Add(this.dimodeLabel5);
            this.dimodeGroupBox5.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox5.GroupImage = null;
            this.dimodeGroupBox5.GroupTitle = "";
            this.dimodeGroupBox5.Location = new System.Drawing.Point(10, 126);
            this.dimodeGroupBox5.Name = "dimodeGroupBox5";
            this.dimodeGroupBox5.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox5.PaintGroupBox = false;
            this.dimodeGroupBox5.RoundCorners = 3;
            this.dimodeGroupBox5.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox5.ShadowControl = true;
            this.dimodeGroupBox5.ShadowThickness = 4;
            this.dimodeGroupBox5.Size = new System.Drawing.Size(216, 49);
            this.dimodeGroupBox5.TabIndex = 189;
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.Location = new System.Drawing.Point(116, 16);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(17, 12);
            this.dimodeLabel4.TabIndex = 2;
            this.dimodeLabel4.Text = "개";
            // 
            // txtCount
            // 
            this.txtCount.BackColor = System.Drawing.SystemColors.Window;
            this.txtCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCount.Location = new System.Drawing.Point(73, 13);
            this.txtCount.MaxLength = 3;
            this.txtCount.Name = "txtCount";
            this.txtCount.Size = new System.Drawing.Size(40, 21);
            this.txtCount.TabIndex = 1;
            this.txtCount.TabStop = false;
            this.txtCount.Text = "1";
            this.txtCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCount.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.AutoSize = true;
            this.dimodeLabel5.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel5.Location = new System.Drawing.Point(14, 16);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel5.TabIndex = 0;
            this.dimodeLabel5.Text = "반복출력";
            // 
            // chkCode
            // 
            this.chkCode.AutoSize = true;
            this.chkCode.BackColor = System.Drawing.Color.Transparent;
            this.chkCode.CheckedByNumber = 0;
            this.chkCode.CheckedByStar = "";
            this.chkCode.CheckedByYN = "N";
            this.chkCode.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkCode.Location = new System.Drawing.Point(105, 30);
            this.chkCode.Name = "chkCode";
            this.chkCode.Size = new System.Drawing.Size(100, 16);
            this.chkCode.TabIndex = 11;
            this.chkCode.TabStop = false;
            this.chkCode.Text = "항목코드 포함";
            this.chkCode.UseVisualStyleBackColor = true;
            // 
            // 바코드인쇄
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(533, 465);
            this.Name = "바코드인쇄";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "바코드 라벨 인쇄";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.바코드인쇄_FormClosed);
            this.Load += new System.EventHandler(this.바코드인쇄_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBox3.ResumeLayout(false);
            this.dimodeGroupBox3.PerformLayout();
            this.dimodeGroupBox2.ResumeLayout(false);
            this.dimodeGroupBox2.PerformLayout();
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            this.dimodeGroupBox4.ResumeLayout(false);
            this.dimodeGroupBox4.PerformLayout();
            this.dimodeGroupBox5.ResumeLayout(false);
            this.dimodeGroupBox5.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
