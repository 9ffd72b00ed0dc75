/*
 * Partial form code for a period-based print dialog. It restores title, subtitle and user text
 * from registry section SEARCHTERMPRINT on load, shows or hides report-type radio buttons
 * according to Constants.LanroTec.C_ENV, and rewrites the title and visible inputs whenever a
 * report-type radio changes. The print methods copy the string total fields, _span and _dataTable1
 * into a new 새레포트출력 form together with a .frx report name, then open it. Those fields must be
 * filled before a print method runs. Closing the form writes the four text boxes back to the
 * registry, so the last title chosen through a radio handler is what the next load restores.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;

namespace BraneVex.Forms.인쇄
{
    public partial class 기간단위인쇄 : BraneVex.Forms.DimodeBaseSDI
    {
        #region PrintType13()
        /// <summary>
        /// Opens a modal report for span1x_week.frx, but only when Constants.USEFASTREPORT is set
        /// and one of the screen or printer radios is checked; otherwise nothing happens.
        /// </summary>
        private void PrintType13()
        {
            try
            {
                Boolean bChkedChange = false;
                // _printMode is true only for the printer radio, so the report form can tell
                // printing apart from screen preview.
                if (radioPrinter.Checked) bChkedChange = true;
                if (radioPrinter.Checked || radioScreen.Checked)
                {
                    if (Constants.USEFASTREPORT)
                    {
                        BraneVex.Forms.공통.새레포트출력 frm = new BraneVex.Forms.공통.새레포트출력();

                        frm._title = txtTitle.Text;
                        frm._span = _span;
                        // Each total is kept as display text. An empty string maps to 0. Otherwise
                        // thousands separators are stripped before converting, so "1,234,500"
                        // becomes 1234500m. Text that is still not numeric, such as "-", throws;
                        // the catch below reports it, and no report opens.
                        if (_beforeTotal1.Equals(""))
                        {
                            frm._formulaBeforeTotal1 = 0;
                        }
                        else
                        {
                            frm._formulaBeforeTotal1 = Convert.ToDecimal(_beforeTotal1.Replace(",", ""));
                        }

                        if (_beforeTotal2.Equals(""))
                        {
                            frm._formulaBeforeTotal2 = 0;
                        }
                        else
                        {
                            frm._formulaBeforeTotal2 = Convert.ToDecimal(_beforeTotal2.Replace(",", ""));
                        }

                        if (_afterTotal1.Equals(""))
                        {
                            frm._formulaAfterTotal1 = 0;
                        }
                        else
                        {
                            frm._formulaAfterTotal1 = Convert.ToDecimal(_afterTotal1.Replace(",", ""));
                        }

                        if (_afterTotal2.Equals(""))
                        {
                            frm._formulaAfterTotal2 = 0;
                        }
                        else
                        {
                            frm._formulaAfterTotal2 = Convert.ToDecimal(_afterTotal2.Replace(",", ""));
                        }

                        if (_heapTotal1.Equals(""))
                        {
                            frm._formulaHeapTotal1 = 0;
                        }
                        else
                        {
                            frm._formulaHeapTotal1 = Convert.ToDecimal(_heapTotal1.Replace(",", ""));
                        }

                        if (_heapTotal2.Equals(""))
                        {
                            frm._formulaHeapTotal2 = 0;
                        }
                        else
                        {
                            frm._formulaHeapTotal2 = Convert.ToDecimal(_heapTotal2.Replace(",", ""));
                        }

                        if (_beforetrans.Equals(""))
                        {
                            frm._formulaBeforetrans = 0;
                        }
                        else
                        {
                            frm._formulaBeforetrans = Convert.ToDecimal(_beforetrans.Replace(",", ""));
                        }

                        if (_zan.Equals(""))
                        {
                            frm._formulaZan = 0;
                        }
                        else
                        {
                            frm._formulaZan = Convert.ToDecimal(_zan.Replace(",", ""));
                        }

                        if (_afterTotali.Equals(""))
                        {
                            frm._formulaAfterTotali = 0;
                        }
                        else
                        {
                            frm._formulaAfterTotali = Convert.ToDecimal(_afterTotali.Replace(",", ""));
                        }

                        if (_afterTotalo.Equals(""))
                        {
                            frm._formulaAfterTotalo = 0;
                        }
                        else
                        {
                            frm._formulaAfterTotalo = Convert.ToDecimal(_afterTotalo.Replace(",", ""));
                        }


                        // Only this report receives the PUSER text, the field that ShowHideControl
                        // makes visible for type13.
                        frm._formulaPUser = txtPUSER.Text;                        
                        frm._reportName = "span1x_week.frx";
                        frm._dataTable = _dataTable1;
                        frm._printMode = bChkedChange;
                        // ShowDialog blocks until the report form closes, so this dialog stays
                        // inactive meanwhile.
                        frm.ShowDialog();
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
        #endregion

        #region PrintAltalix()
        /// <summary>
        /// Builds the span1_altalix.frx report. Unlike PrintType13, it does not check the screen or
        /// printer radios before opening, and it passes both subtitles instead of PUSER.
        /// </summary>
        private void PrintAltalix()
        {
            try
            {
                Boolean bChkedChange = false;
                // When neither radio is checked, _printMode stays false, just as it does for
                // screen output.
                if (radioPrinter.Checked) bChkedChange = true;

                if (Constants.USEFASTREPORT)
                {
                    BraneVex.Forms.공통.새레포트출력 frm = new BraneVex.Forms.공통.새레포트출력();

                    frm._title = txtTitle.Text;
                    frm._title1 = txtSubTitle1.Text;
                    frm._title2 = txtSubTitle2.Text;
                    frm._reportName = "span1_altalix.frx";

                    // Same conversion rule as in PrintType13: an empty string gives 0, otherwise
                    // commas are removed and the text is parsed as a decimal. For example,
                    // "12,000" becomes 12000m.
                    if (_beforeTotal1.Equals(""))
                    {
                        frm._formulaBeforeTotal1 = 0;
                    }
                    else
                    {
                        frm._formulaBeforeTotal1 = Convert.ToDecimal(_beforeTotal1.Replace(",", ""));
                    }

                    if (_beforeTotal2.Equals(""))
                    {
                        frm._formulaBeforeTotal2 = 0;
                    }
                    else
                    {
                        frm._formulaBeforeTotal2 = Convert.ToDecimal(_beforeTotal2.Replace(",", ""));
                    }

                    if (_afterTotal1.Equals(""))
                    {
                        frm._formulaAfterTotal1 = 0;
                    }
                    else
                    {
                        frm._formulaAfterTotal1 = Convert.ToDecimal(_afterTotal1.Replace(",", ""));
                    }

                    if (_afterTotal2.Equals(""))
                    {
                        frm._formulaAfterTotal2 = 0;
                    }
                    else
                    {
                        frm._formulaAfterTotal2 = Convert.ToDecimal(_afterTotal2.Replace(",", ""));
                    }

                    if (_heapTotal1.Equals(""))
                    {
                        frm._formulaHeapTotal1 = 0;
                    }
                    else
                    {
                        frm._formulaHeapTotal1 = Convert.ToDecimal(_heapTotal1.Replace(",", ""));
                    }

                    if (_heapTotal2.Equals(""))
                    {
                        frm._formulaHeapTotal2 = 0;
                    }
                    else
                    {
                        frm._formulaHeapTotal2 = Convert.ToDecimal(_heapTotal2.Replace(",", ""));
                    }

                    if (_beforetrans.Equals(""))
                    {
                        frm._formulaBeforetrans = 0;
                    }
                    else
                    {
                        frm._formulaBeforetrans = Convert.ToDecimal(_beforetrans.Replace(",", ""));
                    }

                    if (_afterTotali.Equals(""))
                    {
                        frm._formulaAfterTotali = 0;
                    }
                    else
                    {
                        frm._formulaAfterTotali = Convert.ToDecimal(_afterTotali.Replace(",", ""));
                    }

                    if (_afterTotalo.Equals(""))
                    {
                        frm._formulaAfterTotalo = 0;
                    }
                    else
                    {
                        frm._formulaAfterTotalo = Convert.ToDecimal(_afterTotalo.Replace(",", ""));
                    }

                    if (_zan.Equals(""))
                    {
                        frm._formulaZan = 0;
                    }
                    else
                    {
                        frm._formulaZan = Convert.ToDecimal(_zan.Replace(",", ""));
                    }

                    frm._span = _span;
                    frm._dataTable = _dataTable1;
                    frm._printMode = bChkedChange;

                    // Show is modeless, so this method returns at once and the report window can
                    // stay open next to the dialog.
                    frm.Show();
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
        #endregion

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                // Closing raises FormClosed, which in turn saves the text boxes to the registry.
                Close();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        private void 기간단위인쇄_Load(object sender, EventArgs e)
        {
            try
            {
                // Registry values load first, so the default title below applies only when no
                // title was saved before.
                GetReistryInformation();
                startmonth.Text = _startmonth;
                endmonth.Text = _endmonth;
                // The fixed default is used only when the registry gave back an empty title.
                if (txtTitle.Text.Equals("")) txtTitle.Text = "헌금수납부 원장";

                List<String> viewEnv = new List<String>();
                viewEnv.Add("drarelor");
                viewEnv.Add("valratia");

                // radioPrintType15 appears only for the two listed environments, and even then
                // only when _dataTable15 is non-null.
                if (viewEnv.Contains(Constants.LanroTec.C_ENV))
                {
                    radioPrintType15.Visible = true;
                    if (_dataTable15 == null) radioPrintType15.Visible = false;
                }
                else
                {
                    // Before hiding type15 in other environments, selection moves to type1, so a
                    // hidden option cannot stay as the active choice.
                    if (radioPrintType15.Checked)
                    {
                        radioPrintType1.Checked = true;
                    }
                    radioPrintType15.Visible = false;
                }

                ToolTip toolTip1 = new ToolTip();
                toolTip1.SetToolTip(chkEtc, "재정상황보고서 양식에 비고 내역을 출력합니다.");

                // Types 16, 17 and 19 are shown only for this environment. They are never hidden
                // here, so elsewhere they keep the visibility they already have.
                if (Constants.LanroTec.C_ENV.Equals("cysalin"))
                {
                    radioPrintType16.Visible = true;
                    radioPrintType17.Visible = true;
                    radioPrintType19.Visible = true;
                }

                // Type18 is hidden in every environment, after the environment-specific block
                // above has run.
                radioPrintType18.Visible = false;

                if (Constants.LanroTec.C_ENV.Equals("meltavia"))
                {
                    rdoPeace1000.Visible = true;
                }

                // 수지결산보고서 추가
                if (Constants.LanroTec.C_ENV.Equals("altalix"))
                {
                    // In this environment radioSws is moved to a fixed position before it is
                    // shown.
                    radioSws.Location = new Point(256, 30);
                    radioSws.Visible = true;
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

        private void 기간단위인쇄_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saves the current title, subtitles and user text. This includes any title that a
            // radio handler placed in txtTitle.
            SetReistryInformation();
        }

        private void GetReistryInformation()
        {
            try
            {
                // All four values are read from the same section, under keys that match the ones
                // SetReistryInformation writes.
                txtTitle.Text = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "SEARCHTERMPRINT", "TITLE");
                txtSubTitle1.Text = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "SEARCHTERMPRINT", "SUBTITLE1");
                txtSubTitle2.Text = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "SEARCHTERMPRINT", "SUBTITLE2");
                txtPUSER.Text = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "SEARCHTERMPRINT", "PUSER");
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
        /// Mirror of GetReistryInformation. A failure while writing one key skips the remaining
        /// keys and is reported through DisplayError.
        /// </summary>
        private void SetReistryInformation()
        {
            try
            {
                DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "SEARCHTERMPRINT", "TITLE", txtTitle.Text);
                DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "SEARCHTERMPRINT", "SUBTITLE1", txtSubTitle1.Text);
                DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "SEARCHTERMPRINT", "SUBTITLE2", txtSubTitle2.Text);
                DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "SEARCHTERMPRINT", "PUSER", txtPUSER.Text);
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        #region ShowHideControl()
        /// <summary>
        /// Shared by the report-type radio handlers. It always overwrites txtTitle and hides the
        /// PUSER controls, then changes further controls only for the tags "common", "type7",
        /// "type13", "type16", "type17" and "type18". Any other tag, such as "type10" or "type19",
        /// only sets the title. There is no catch block, so an exception reaches the calling event
        /// handler.
        /// </summary>
        private void ShowHideControl(String data, String title)
        {
            try
            {
                txtTitle.Text = title;

                lblPuser.Visible = false;
                txtPUSER.Visible = false;

                // "common" makes both output radios visible, selects screen output and hides the
                // subtitle inputs.
                if (data.Equals("common"))
                {
                    radioScreen.Visible = true;
                    radioScreen.Checked = true;
                    radioScreen.Checked = true;
                    radioPrinter.Visible = true;
                    lblSusTitle.Visible = false;
                    txtSubTitle1.Visible = false;
                    txtSubTitle2.Visible = false;
                }

                // "type7" only reveals the subtitle label and both subtitle boxes; the output
                // radios keep their current state.
                if (data.Equals("type7"))
                {
                    lblSusTitle.Visible = true;
                    txtSubTitle1.Visible = true;
                    txtSubTitle2.Visible = true;
                }

                // "type13" swaps the subtitles for the PUSER input that PrintType13 passes to its
                // report.
                if (data.Equals("type13"))
                {
                    lblPuser.Visible = true;
                    txtPUSER.Visible = true;
                    lblSusTitle.Visible = false;
                    txtSubTitle1.Visible = false;
                    txtSubTitle2.Visible = false;
                }

                // These three tags select screen output like "common", but they keep the subtitle
                // label visible while hiding both subtitle boxes.
                List<string> types1 = new List<string>() { "type16", "type17", "type18" }; 
                if (types1.Contains(data))
                {
                    radioScreen.Visible = true;
                    radioScreen.Checked = true;
                    radioScreen.Checked = true;
                    radioPrinter.Visible = true;
                    lblSusTitle.Visible = true;
                    txtSubTitle1.Visible = false;
                    txtSubTitle2.Visible = false;
                }
            }
            finally
            {

            }
        }
        #endregion

        /// <summary>
        /// Each CheckedChanged handler passes a fixed tag and title to ShowHideControl, so choosing
        /// a report type replaces the title the user typed.
        /// </summary>
        private void radioPrintType1_CheckedChanged(object sender, EventArgs e)
        {
            ShowHideControl("common", "회계보고서");
        }

        private void radioPrintType2_CheckedChanged(object sender, EventArgs e)
        {
            ShowHideControl("common", "회계보고서");
        }

        private void radioPrintType22_CheckedChanged(object sender, EventArgs e)
        {
            ShowHideControl("common", "회계보고서");
        }

        private void radioPrintType3_CheckedChanged(object sender, EventArgs e)
        {
            ShowHideControl("common", "주계표");
        }

        private void radioPrintType4_CheckedChanged(object sender, EventArgs e)
        {
            ShowHideControl("common", "지출내역서");
        }

        private void radioPrintType5_CheckedChanged(object sender, EventArgs e)
        {
            ShowHideControl("common", "회계보고서");
        }

        private void radioPrintType6_CheckedChanged(object sender, EventArgs e)
        {
            ShowHideControl("common", "지출항목별일계표");
        }

        private void radioPrintType7_CheckedChanged(object sender, EventArgs e)
        {
            ShowHideControl("type7", "회계보고서");
        }

        private void radioPrintType8_CheckedChanged(object sender, EventArgs e)
        {
            ShowHideControl("type8", "출금전표");
        }

        private void radioPrintType88_CheckedChanged(object sender, EventArgs e)
        {
            ShowHideControl("type88", "지출결의서");
        }

        private void radioPrintType9_CheckedChanged(object sender, EventArgs e)
        {
            ShowHideControl("type9", "입금전표");
        }

        private void radioPrintType10_CheckedChanged(object sender, EventArgs e)
        {
            ShowHideControl("type10", "재정상황보고서");
        }

        /// <summary>
        /// This handler passes tag "type11", which ShowHideControl treats like any tag other than
        /// the six it handles specially.
        /// </summary>
        private void radioPrintType12_CheckedChanged(object sender, EventArgs e)
        {
            ShowHideControl("type11", "수입내역서");
        }

        private void radioPrintType13_CheckedChanged(object sender, EventArgs e)
        {
            ShowHideControl("type13", "주계표");
        }

        private void radioPrintType14_CheckedChanged(object sender, EventArgs e)
        {
            ShowHideControl("type14", "수입내역서");
        }

        private void radioPrintType15_CheckedChanged(object sender, EventArgs e)
        {
            ShowHideControl("type15", "전체 재정 보고서");
        }

        private void radioSws_CheckedChanged(object sender, EventArgs e)
        {
            // 수지결산보고서 추가
            ShowHideControl("common", _cashYear + "년도 수지결산 보고서");
        }

        /// <summary>
        /// Returns CODE and ETC rows from the given table where ETC is neither NULL nor empty, IO
        /// equals io, and IODATE1 is within dateFrom..dateTo inclusive, sorted by ETC. Because Len
        /// in SQL Server ignores trailing spaces, all-blank ETC values are excluded as well. The
        /// table name, io and dates are pasted into the SQL text as they are, so callers must pass
        /// them already formatted as SQL literals. On any error, DisplayError runs and null is
        /// returned, so callers must check for null.
        /// </summary>
        private DataTable GetEtc(string tableName, string io, string dateFrom, string dateTo)
        {
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.AppendLine(" SELECT CODE, ETC ");
                sb.AppendLine(" FROM " + tableName);
                sb.AppendLine(" WHERE Len(isnull(ETC, '')) > 0  AND  IO = " + io);
                sb.AppendLine(" AND IODATE1 between " + dateFrom + " AND " + dateTo + " ");
                sb.AppendLine(" ORDER BY ETC ");

                DataSet dataset = DataAccess.GetDataSet(sb.ToString());
                // Only the first result table is used; the query produces exactly one.
                return dataset.Tables[0];
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
                return null;
            }
        }

        /// <summary>
        /// Same query shape as GetEtc, but it filters and sorts on IOPERS. It has the same
        /// literal-formatting precondition and the same null return on failure.
        /// </summary>
        private DataTable GetIopers(string tableName, string io, string dateFrom, string dateTo)
        {
            try
            {
                StringBuilder sb = new StringBuilder();

                sb.AppendLine(" SELECT CODE, IOPERS ");
                sb.AppendLine(" FROM " + tableName);
                sb.AppendLine(" WHERE Len(isnull(IOPERS, '')) > 0  AND  IO = " + io);
                sb.AppendLine(" AND IODATE1 between " + dateFrom + " AND " + dateTo + " ");
                sb.AppendLine(" ORDER BY IOPERS ");

                DataSet dataset = DataAccess.GetDataSet(sb.ToString());
                return dataset.Tables[0];
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
                return null;
            }
        }

        /// <summary>
        /// Type16, type17 and type18 share the screen-output setup in ShowHideControl.
        /// </summary>
        private void radioPrintType16_CheckedChanged(object sender, EventArgs e)
        {
            ShowHideControl("type16", "월간 주별 재정상황보고서");
        }

        private void radioPrintType17_CheckedChanged(object sender, EventArgs e)
        {
            ShowHideControl("type17", "연간 월별 재정상황보고서 1");
        }

        private void radioPrintType18_CheckedChanged(object sender, EventArgs e)
        {
            ShowHideControl("type18", "연간 월별 재정상황보고서 2");
        }

        /// <summary>
        /// Type19 is not in ShowHideControl's types1 list, so choosing it changes only the title
        /// and hides PUSER.
        /// </summary>
        private void radioPrintType19_CheckedChanged(object sender, EventArgs e)
        {
            ShowHideControl("type19", "지출 세부내역서");
        }
    }
}
