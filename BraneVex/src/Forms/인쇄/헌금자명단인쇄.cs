/*
 * Lets the user pick one of the layout radios and an output destination, then produces that output
 * from the data tables and amount strings the caller assigns to the public fields. btnPrint_Click
 * sends control to one PrintType method. Most of them create a 새레포트출력 window, give it a report
 * file name, both tables, the title, the period text, a printer flag and the amounts parsed to
 * decimals, and show it. PrintType2 and PrintType5 can instead walk _dataTable in order and write
 * grouped name lines to an appended text file, and PrintType2 can also fill the cells of a new
 * Excel workbook. Choosing a layout runs its CheckedChanged handler, which detaches the
 * destination handlers, calls ShowHideControl to reset and then set the visible controls and
 * title, and reattaches them; destination and data-option radios then enable or disable each other
 * as the user clicks.
 */
using System;
using System.IO;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
using System.Drawing;
using FastReport;
using IxveNix.Win.Controls;
using IxveNix.DataAccess;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data;using BraneVex.Forms.공통;
using Excel = Microsoft.Office.Interop.Excel;

namespace BraneVex.Forms.인쇄
{
    /// <summary>
    /// Dialog that prints or exports giver lists for the layout whose radio is checked. Screen and
    /// printer layouts are handed to 새레포트출력 with an .frx file name and the two tables. Layout 2 can
    /// also build text or Excel output here, and layout 5 is text only. Title, names per line and
    /// three check boxes are kept in the registry under CASHLISTPRINT.
    /// </summary>
    public class 헌금자명단인쇄 : DimodeBaseSDI
    {
        /// <summary>
        /// These fields must be set from outside before the print button is pressed. The exports
        /// read _dataTable columns CODE, IORD, IOSECTIONS, IOPERS, IOPERS1, NAMEDISTINCT, ETC,
        /// MONEY and IOPERSID directly, and the report layouts receive both tables.
        /// </summary>
        public DataTable _dataTable = null;
        /// <summary>
        /// Handed unchanged to every report window next to _dataTable. Neither the text exports nor
        /// the Excel export read it, so only the .frx layouts decide what is done with it.
        /// </summary>
        public DataTable _dataTableSum = null;
        /// <summary>
        /// Passed as the report's _span in every layout that opens a window. The file and
        /// spreadsheet exports write no period text, so its value has no effect on them.
        /// </summary>
        public String _span = "";
        /// <summary>
        /// Amounts are kept as display strings with thousands separators and parsed only when a
        /// report opens. Empty counts as 0 for every amount except _totalMoney, which must hold a
        /// number for PrintType4 and PrintType6.
        /// </summary>
        public String _totalMoney = "";
        public MDIForm _mdiForm = null;
        /// <summary>
        /// Becomes _formulaBeforetrans in every report layout after its commas are removed; for
        /// example "2,000,000" reaches the report as 2000000.
        /// </summary>
        public String _beforetrans = "";
        /// <summary>
        /// Parsed the same way into _formulaZan for every report layout, with the empty string
        /// giving 0.
        /// </summary>
        public String _zan = "";
        /// <summary>
        /// Parsed into _formulaAfterTotali. Like the other amounts it is read when the print button
        /// is pressed, not when the dialog opens, so a value the caller changes while the dialog is
        /// open is what the next report receives.
        /// </summary>
        public String _afterTotali = "";
        /// <summary>
        /// Parsed into _formulaAfterTotalo with the same empty-means-zero rule as the three amounts
        /// above.
        /// </summary>
        public String _afterTotalo = "";
        /// <summary>
        /// Read only by PrintType7, which passes it as _formulaHeapTotal1; every other layout
        /// ignores it.
        /// </summary>
        public string _yearHeapi = "";
        /// <summary>
        /// Only builds the controls. The data fields keep their defaults until the caller sets
        /// them, and the saved settings are applied later by the Load handler, not here.
        /// </summary>
        public 헌금자명단인쇄()
        {
            // Attaches every control event handler while it lays out the controls, so handlers
            // such as radioScreen_CheckedChanged are live as soon as the constructor returns.
            InitializeComponent();
        }

        /// <summary>
        /// Runs the layout whose radio is checked. All type radios sit in dimodeGroupBox1, so only
        /// one is checked and at most one PrintType method runs per click.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            // There is no catch here because each PrintType method has its own try/catch that
            // reports through DisplayError. A failure in one layout therefore leaves the dialog
            // open for another attempt.
            try
            {
                // The text and Excel exports divide by this value, so an empty box falls back to
                // 10 names per line. The default is written into the box, so it is also what gets
                // saved to the registry on close.
                if (txtCount.Text.Equals(""))
                    txtCount.Text = "10";

                // Layout 2 is the only branch that may end in a text file or an Excel sheet
                // instead of a report window, and layout 5 always ends in a text file. Every other
                // branch either opens a report window or does nothing.
                if (radioPrintType1.Checked)
                    PrintType1();
                else if (radioPrintType2.Checked)
                    PrintType2();
                else if (radioPrintType22.Checked)
                    PrintType22();
                else if (radioPrintType3.Checked)
                    PrintType3();
                else if (radioPrintType33.Checked)
                    PrintType33();
                else if (radioPrintType333.Checked)
                    PrintType333();
                else if (radioPrintType334.Checked)
                    PrintType334();                    
                else if (radioPrintType4.Checked)
                    PrintType4();                
                else if (radioPrintType5.Checked)
                    PrintType5();                
                else if (radioPrintType6.Checked)
                    PrintType6();                
                else if (radioPrintType7.Checked)
                    PrintType7();                 

                // Type 11 is tested outside the else-if chain, but it still runs alone because its
                // radio shares the group with the others.
                if (radioPrintType11.Checked)
                    PrintType11();                
            }
            finally
            {
            }
        }
        /// <summary>
        /// Opens the 헌금수납부원장 layout span2.frx. ShowHideControl("common") hides text and Excel for
        /// this layout, so only screen or printer reaches here.
        /// </summary>
        private void PrintType1()
        {
            // Everything from creating the report window through the four amount parses sits in
            // this try. One malformed amount string stops the window before Show, and the error
            // goes to the catch below.
            try
            {
                bool printmode = false;

                // _printMode is true only for the printer; screen output leaves it false.
                if (radioPrinter.Checked)
                    printmode = true;

                // With USEFASTREPORT off this layout produces nothing and shows no message.
                if (IxveNix.Win.Constants.USEFASTREPORT)
                {
                    새레포트출력 form = new 새레포트출력();
                    // The title is taken from txtTitle when the button is pressed. A title typed
                    // after choosing the layout therefore replaces the fixed one that the layout's
                    // radio handler wrote into the box.
                    form._title = txtTitle.Text;
                    form._span = _span;
                    // Only a bare file name is passed; no path is built in this dialog.
                    form._reportName = "span2.frx";
                    // The detail table supplied by the caller goes to the layout as is; this
                    // dialog does no sorting or filtering for the report paths.
                    form._dataTable = _dataTable;
                    form._dataTableSum = _dataTableSum;
                    form._printMode = printmode;
                    // The amount strings arrive formatted with thousands separators, and the
                    // commas are removed before parsing, so "1,234,500" becomes 1234500. An empty
                    // string counts as 0. Parsing uses the current culture, and any other
                    // non-numeric text throws into the catch below, so no report opens.
                    if (_beforetrans.Equals(""))
                    {
                        // An empty amount is passed as 0 rather than left unset, so the report
                        // always receives all four values.
                        form._formulaBeforetrans = 0;
                    }
                    else
                    {
                        form._formulaBeforetrans = Convert.ToDecimal(_beforetrans.Replace(",", ""));
                    }

                    // The same comma removal as above applies, so "12,000" becomes 12000, and
                    // "1,234.50" keeps its fraction as 1234.50 under a culture that uses the
                    // period as decimal mark.
                    if (_zan.Equals(""))
                    {
                        form._formulaZan = 0;
                    }
                    else
                    {
                        form._formulaZan = Convert.ToDecimal(_zan.Replace(",", ""));
                    }

                    if (_afterTotali.Equals(""))
                    {
                        form._formulaAfterTotali = 0;
                    }
                    else
                    {
                        form._formulaAfterTotali = Convert.ToDecimal(_afterTotali.Replace(",", ""));
                    }

                    if (_afterTotalo.Equals(""))
                    {
                        form._formulaAfterTotalo = 0;
                    }
                    else
                    {
                        form._formulaAfterTotalo = Convert.ToDecimal(_afterTotalo.Replace(",", ""));
                    }
                    // Show is modeless, so this dialog stays open and later clicks can open
                    // further report windows.
                    form.Show();
                }
                else
                {
                }
            }
            catch (Exception ex)
            {
                // base.Name is the form name set in InitializeComponent, 헌금자명단인쇄, so every error
                // from this dialog is reported under that name together with the message and the
                // exception object.
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Same as PrintType1 but with span3.frx.
        /// </summary>
        private void PrintType11()
        {
            // Built like PrintType1 step for step. A change to how the amounts or the print mode
            // reach the report has to be repeated here and in the other layout methods to keep
            // them in step.
            try
            {
                bool printmode = false;

                // Under the "common" setup this layout's radio handler applies, screen and printer
                // are the only visible destinations, so this flag alone separates the two cases.
                if (radioPrinter.Checked)
                    printmode = true;

                if (IxveNix.Win.Constants.USEFASTREPORT)
                {
                    새레포트출력 form = new 새레포트출력();
                    form._title = txtTitle.Text;
                    form._span = _span;
                    // The span3.frx layout gets exactly the same tables, title, span and four
                    // amounts that span2.frx gets.
                    form._reportName = "span3.frx";
                    form._dataTable = _dataTable;
                    form._dataTableSum = _dataTableSum;
                    form._printMode = printmode;
                    if (_beforetrans.Equals(""))
                    {
                        form._formulaBeforetrans = 0;
                    }
                    else
                    {
                        form._formulaBeforetrans = Convert.ToDecimal(_beforetrans.Replace(",", ""));
                    }

                    if (_zan.Equals(""))
                    {
                        form._formulaZan = 0;
                    }
                    else
                    {
                        form._formulaZan = Convert.ToDecimal(_zan.Replace(",", ""));
                    }

                    if (_afterTotali.Equals(""))
                    {
                        form._formulaAfterTotali = 0;
                    }
                    else
                    {
                        form._formulaAfterTotali = Convert.ToDecimal(_afterTotali.Replace(",", ""));
                    }

                    if (_afterTotalo.Equals(""))
                    {
                        form._formulaAfterTotalo = 0;
                    }
                    else
                    {
                        form._formulaAfterTotalo = Convert.ToDecimal(_afterTotalo.Replace(",", ""));
                    }
                    // Reached only with USEFASTREPORT on; with it off this layout also ends
                    // silently.
                    form.Show();
                }
                else
                {
                }
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 헌금자명단 이름만 출력 양식. Screen and printer open 3span9.frx. Text and Excel build the list here
        /// from _dataTable, writing each group's IOSECTIONS as a header and placing txtCount names
        /// per line or row.
        /// </summary>
        private void PrintType2()
        {
            // The report path, both text branches and the Excel export share this try. A malformed
            // amount string, a file that cannot be opened or an Excel automation error all end in
            // the one catch at the bottom.
            try
            {
                // Strings placed before and after the spouse name (IOPERS1). 없음 joins them
                // directly, 공백 puts a space, the comma option a comma, the parenthesis option
                // wraps the spouse in "(" and ")", and the slash option a slash. If no option is
                // checked both stay empty, as with 없음.
                string tdtDongName = "";
                // Closing string for the spouse name. Only the parenthesis option sets it, so for
                // every other option the spouse name simply ends the entry.
                string tdtDongName2 = "";
                // The five separator radios sit together in groupBoxText, so at most one of these
                // branches matches. rdoPartGiho1 is the designer default.
                if (rdoPartGiho1.Checked == true)
                {
                    tdtDongName = "";
                    tdtDongName2 = "";
                }
                else if (rdoPartGiho2.Checked == true)
                {
                    tdtDongName = " ";
                    tdtDongName2 = "";
                }
                else if (rdoPartGiho3.Checked == true)
                {
                    tdtDongName = ",";
                    tdtDongName2 = "";
                }
                else if (rdoPartGiho4.Checked == true)
                {
                    tdtDongName = "(";
                    tdtDongName2 = ")";
                }
                else if (rdoPartGiho5.Checked == true)
                {
                    tdtDongName = "/";
                    tdtDongName2 = "";
                }

                // Screen and printer open the same report; this flag is the only thing that
                // differs between them.
                bool printmode = false;

                if (radioPrinter.Checked)
                    printmode = true;

                // Report output ignores the separator, data-type, money, padding and anonymous
                // options; those are read only by the text and Excel branches below.
                if (radioPrinter.Checked || radioScreen.Checked)
                {
                    if (IxveNix.Win.Constants.USEFASTREPORT)
                    {
                        새레포트출력 form = new 새레포트출력();
                        form._title = txtTitle.Text;
                        form._span = _span;
                        // 3span9.frx receives the whole table. The names-per-line value and the
                        // grouping done by the exports play no part in the report.
                        form._reportName = "3span9.frx";
                        form._dataTable = _dataTable;
                        form._dataTableSum = _dataTableSum;
                        form._printMode = printmode;
                        // The amounts are parsed only on this report path. The text and Excel
                        // exports below never read them, so a malformed amount cannot stop a file
                        // export.
                        if (_beforetrans.Equals(""))
                        {
                            form._formulaBeforetrans = 0;
                        }
                        else
                        {
                            form._formulaBeforetrans = Convert.ToDecimal(_beforetrans.Replace(",", ""));
                        }

                        if (_zan.Equals(""))
                        {
                            form._formulaZan = 0;
                        }
                        else
                        {
                            form._formulaZan = Convert.ToDecimal(_zan.Replace(",", ""));
                        }

                        if (_afterTotali.Equals(""))
                        {
                            form._formulaAfterTotali = 0;
                        }
                        else
                        {
                            form._formulaAfterTotali = Convert.ToDecimal(_afterTotali.Replace(",", ""));
                        }

                        if (_afterTotalo.Equals(""))
                        {
                            form._formulaAfterTotalo = 0;
                        }
                        else
                        {
                            form._formulaAfterTotalo = Convert.ToDecimal(_afterTotalo.Replace(",", ""));
                        }
                        form.Show();
                    }
                    else
                    {
                    }
                }
                else if (radioText.Checked)
                {
                    // One save dialog serves both text branches, and it is disposed at the end of
                    // whichever branch runs.
                    SaveFileDialog dlg = new SaveFileDialog();
                    // With AddExtension on, a file name typed without an extension gets .txt
                    // appended before it is returned in FileName.
                    dlg.DefaultExt = "txt";
                    dlg.Filter = "Text file (*.txt)|*.txt";
                    dlg.AddExtension = true;
                    // RestoreDirectory puts the process's current directory back after the dialog
                    // closes, so browsing to another folder does not change how relative paths
                    // resolve elsewhere in the program.
                    dlg.RestoreDirectory = true;
                    dlg.Title = "어디에 저장하시겠습니까?";

                    // With 무명 마지막 표시 on, anonymous givers (IOPERS empty or 무명) are left out of the
                    // list and reported once as a count at the end of the file.
                    if (chkNoName.Checked)
                    {
                        // A cancelled dialog skips the whole writing block. The dialog is still
                        // disposed and the completion message still appears.
                        if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            string FileName = dlg.FileName;
                            // The file is opened in append mode, so exporting to an existing file
                            // adds the new list after its old contents instead of replacing them.
                            StreamWriter writer = new StreamWriter(FileName, true);

                            // A names-per-line of 0 would make the cnt % N tests below divide by
                            // zero, so the export stops here. An empty box cannot reach this point
                            // from btnPrint_Click, which sets it to 10 first.
                            if (txtCount.Text.Equals("") || txtCount.Text.Equals("0"))
                                return;
                            
                            // With no rows the file gets nothing, not even a section header.
                            if (_dataTable.Rows.Count > 0)
                            {
                                // cnt is the 1-based position of the current name on its output
                                // line. With N = 10, names 1 to 9 are written with Write and the
                                // 10th with WriteLine. cnt then goes back to 0, and the increment
                                // at the bottom of the loop makes it 1 for the next name.
                                int cnt = 1;
                                // jnd records whether the last thing written ended its line. A
                                // group change uses it to decide whether the open line must be
                                // closed before the new header.
                                bool jnd = false;
                                // A group is a run of consecutive rows with the same CODE+IORD key
                                // and the same IOSECTIONS text. Rows must arrive sorted so each
                                // group is contiguous; otherwise the same header is written again
                                // for every separate run.
                                string ordertemp = _dataTable.Rows[0]["CODE"].ToString() + _dataTable.Rows[0]["IORD"].ToString();
                                string ordertemp1 = _dataTable.Rows[0]["IOSECTIONS"].ToString();
                                // The first header is written before the loop, because the
                                // group-change branch only fires when a row's key differs from the
                                // first row's.
                                writer.WriteLine(ordertemp1);

                                // Number of anonymous rows left out, reported in the closing 무명
                                // line.
                                int nocont = 0;

                                // Rows are taken in the table's own row order; nothing here sorts
                                // them.
                                foreach (DataRow dr in _dataTable.Rows)
                                {
                                    string line = "";
                                    // All four branches build the same base name: 무명 for a blank
                                    // or 무명 IOPERS, otherwise IOPERS with NAMEDISTINCT appended
                                    // when 교적이름구분자포함 is checked. They differ only in what follows:
                                    // the spouse, the ETC remark in parentheses, both, or nothing.
                                    if (radioPartner.Checked)
                                    {
                                        // An IOPERS of exactly 무명 and an empty IOPERS both count
                                        // as anonymous. A name that merely contains 무명 does not,
                                        // because Equals compares the whole string.
                                        if (dr["IOPERS"].ToString().Equals("무명") || dr["IOPERS"].ToString().Equals(""))
                                        {
                                            line="무명";
                                            // Counted as soon as the row is recognized, whichever
                                            // data option built it, so the closing total covers
                                            // every anonymous row in every group.
                                            nocont++;
                                        }
                                        else
                                        {
                                            // NAMEDISTINCT is appended directly after the name
                                            // with nothing in between, so a name A with distinct
                                            // text 2 becomes "A2".
                                            if (chkNameGubun.Checked)
                                            {
                                                line = dr["IOPERS"].ToString() + dr["NAMEDISTINCT"].ToString();
                                            }
                                            else
                                            {
                                                line = dr["IOPERS"].ToString();
                                            }
                                        }

                                        // The spouse name goes between the two separator strings
                                        // chosen at the top of PrintType2. With the parenthesis
                                        // option a giver A with spouse B becomes "A(B)"; with 없음
                                        // it becomes "AB"; with the slash option "A/B".
                                        if (!dr["IOPERS1"].ToString().Equals(""))
                                            line = line + tdtDongName + dr["IOPERS1"].ToString() + tdtDongName2;

                                        // The #,### pattern groups thousands and has no 0
                                        // placeholder. 1234500 gives " 1,234,500" and an amount of
                                        // 0 gives only the leading space.
                                        if (chkMoneyInsert.Checked)
                                            line += String.Format(" {0:#,###}", Code.GetZero(dr["MONEY"]));

                                        // Tab 구분 추가 pads the entry with spaces until it is 16
                                        // bytes in the system ANSI code page (Encoding.Default),
                                        // not 16 characters. On a Korean system, where each Hangul
                                        // syllable takes 2 bytes, a three-syllable name is 6 bytes
                                        // and gets 10 spaces. An entry already 16 bytes or longer
                                        // gets no trailing space, so it runs straight into the
                                        // next entry.
                                        if (chkTabInsert.Checked)
                                        {
                                            byte[] buf = System.Text.Encoding.Default.GetBytes(line);
                                            while (buf.Length < 16)
                                            {
                                                line += " ";
                                                buf = System.Text.Encoding.Default.GetBytes(line);
                                            }
                                        }
                                        else
                                            line += " ";
                                    }
                                    else if (radioEtc.Checked)
                                    {
                                        // In the remark branch the remark, when present, follows
                                        // the name in parentheses, so a giver A with remark R
                                        // becomes "A(R)". An empty ETC adds nothing.
                                        if (dr["IOPERS"].ToString().Equals("무명") || dr["IOPERS"].ToString().Equals(""))
                                        {
                                            line = "무명";
                                            nocont++;
                                        }
                                        else
                                        {
                                            if (chkNameGubun.Checked)
                                            {
                                                line = dr["IOPERS"].ToString() + dr["NAMEDISTINCT"].ToString();
                                            }
                                            else
                                            {
                                                line = dr["IOPERS"].ToString();
                                            }
                                        }

                                        if (!dr["ETC"].ToString().Equals(""))
                                            line = line + "(" + dr["ETC"].ToString() + ")";

                                        if (chkMoneyInsert.Checked)
                                            line += String.Format(" {0:#,###}", Code.GetZero(dr["MONEY"]));

                                        if (chkTabInsert.Checked)
                                        {
                                            byte[] buf = System.Text.Encoding.Default.GetBytes(line);
                                            while (buf.Length < 16)
                                            {
                                                line += " ";
                                                buf = System.Text.Encoding.Default.GetBytes(line);
                                            }
                                        }
                                        else
                                            line += " ";
                                    }
                                    else if (radioPartnerEtc.Checked)
                                    {
                                        // The spouse part is added first and the remark second, so
                                        // A with spouse B and remark R becomes "A(B)(R)" under the
                                        // parenthesis option.
                                        if (dr["IOPERS"].ToString().Equals("무명") || dr["IOPERS"].ToString().Equals(""))
                                        {
                                            line = "무명";
                                            nocont++;
                                        }
                                        else
                                        {
                                            if (chkNameGubun.Checked)
                                            {
                                                line = dr["IOPERS"].ToString() + dr["NAMEDISTINCT"].ToString();
                                            }
                                            else
                                            {
                                                line = dr["IOPERS"].ToString();
                                            }
                                        }

                                        if (!dr["IOPERS1"].ToString().Equals(""))
                                            line = line + tdtDongName + dr["IOPERS1"].ToString() + tdtDongName2;

                                        if (!dr["ETC"].ToString().Equals(""))
                                            line = line + "(" + dr["ETC"].ToString() + ")";

                                        if (chkMoneyInsert.Checked)
                                            line += String.Format(" {0:#,###}", Code.GetZero(dr["MONEY"]));

                                        if (chkTabInsert.Checked)
                                        {
                                            byte[] buf = System.Text.Encoding.Default.GetBytes(line);
                                            while (buf.Length < 16)
                                            {
                                                line += " ";
                                                buf = System.Text.Encoding.Default.GetBytes(line);
                                            }
                                        }
                                        else
                                            line += " ";
                                    }
                                    else
                                    {
                                        // Reached when radioName is checked, which is the designer
                                        // default, and also when none of the three other data
                                        // radios is checked. Only the name, the money and the
                                        // padding go into the entry.
                                        if (dr["IOPERS"].ToString().Equals("무명") || dr["IOPERS"].ToString().Equals(""))
                                        {
                                            line = "무명";
                                            nocont++;
                                        }
                                        else
                                        {
                                            if (chkNameGubun.Checked)
                                            {
                                                line = dr["IOPERS"].ToString() + dr["NAMEDISTINCT"].ToString();
                                            }
                                            else
                                            {
                                                line = dr["IOPERS"].ToString();
                                            }
                                        }

                                        if (chkMoneyInsert.Checked)
                                            line += String.Format(" {0:#,###}", Code.GetZero(dr["MONEY"]));

                                        if (chkTabInsert.Checked)
                                        {
                                            byte[] buf = System.Text.Encoding.Default.GetBytes(line);
                                            while (buf.Length < 16)
                                            {
                                                line += " ";
                                                buf = System.Text.Encoding.Default.GetBytes(line);
                                            }
                                        }
                                        else
                                            line += " ";
                                    }

                                    // Same group: the entry joins the current line, and position N
                                    // ends the line.
                                    if (ordertemp.Equals(dr["CODE"].ToString() + dr["IORD"].ToString()) && ordertemp1.Equals(dr["IOSECTIONS"].ToString()))
                                    {
                                        // Skipped anonymous rows still advance cnt, so they count
                                        // toward the N positions of a line even though nothing is
                                        // written for them.
                                        if (cnt % Convert.ToInt32(txtCount.Text) == 0)
                                        {
                                            // An anonymous row at the Nth position writes an empty
                                            // WriteLine, which still ends the current line
                                            // although no text is added for that row.
                                            if (dr["IOPERS"].ToString().Equals("무명") || dr["IOPERS"].ToString().Equals(""))
                                            {
                                                writer.WriteLine("");
                                            }
                                            else
                                            {
                                                // A named entry at the Nth position is written with
                                                // WriteLine, so the line ends right after it,
                                                // padding or trailing space included.
                                                writer.WriteLine(line);
                                                
                                            }

                                            jnd = true;
                                            cnt = 0;
                                        }
                                        else
                                        {
                                            // An anonymous row in the middle of a line writes
                                            // nothing. With N = 3 and rows A, an anonymous row and
                                            // B, the line reads "A B " and ends after B, holding
                                            // two names instead of three.
                                            if (dr["IOPERS"].ToString().Equals("무명") || dr["IOPERS"].ToString().Equals(""))
                                            {
                                            }
                                            else
                                            {
                                                writer.Write(line);
                                            }
                                            
                                            jnd = false;
                                        }
                                    }
                                    else
                                    {
                                        // New group: take the new key, count from position 1 again
                                        // and write the new header.
                                        ordertemp = dr["CODE"].ToString() + dr["IORD"].ToString();
                                        ordertemp1 = dr["IOSECTIONS"].ToString();
                                        cnt = 1;
                                        // If the previous line was left open, the first empty
                                        // WriteLine ends it and the second leaves one blank line
                                        // before the header. If the line had already ended, the
                                        // new header follows directly with no blank line.
                                        if (!jnd)
                                        {
                                            writer.WriteLine("");
                                            writer.WriteLine("");
                                            jnd = false;
                                        }
                                        writer.WriteLine(ordertemp1);
                                        // cnt was just set to 1, so this test is true only when N
                                        // is 1, in which case every name gets a line of its own.
                                        if (cnt % Convert.ToInt32(txtCount.Text) == 0)
                                        {
                                            if (!line.Contains("무명"))
                                                writer.WriteLine(line);
                                            
                                            jnd = true;
                                            cnt = 0;
                                        }
                                        else
                                        {
                                            if (!line.Contains("무명"))
                                                writer.Write(line);
                                            jnd = false;
                                        }
                                    }
                                    line = "";
                                    cnt++;
                                }
                                // Written only when at least one anonymous row was left out; three
                                // such rows give "무명 3건".
                                if (nocont > 0)
                                {
                                    // The count follows the last group's entries. When the last
                                    // line is still open, it is written after the last entry on
                                    // that same line.
                                    writer.WriteLine("무명 " + nocont + "건");
                                    nocont = 0;
                                }
                            }

                            // Disposing flushes the buffered text to the file.
                            writer.Dispose();
                        }
                        // Disposed here in both the saved and the cancelled case, and the
                        // reference is cleared right after.
                        dlg.Dispose();
                        dlg = null;
                        base.InformationMessage("출력이 완료되었습니다.");
                    }
                    else
                    {
                        // Without 무명 마지막 표시, anonymous entries stay in place in the list. Only a
                        // blank IOPERS becomes 무명, and an IOPERS that already reads 무명 is written
                        // like any other name.
                        if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                        {
                            string FileName = dlg.FileName;
                            // Same append mode as the other text branch, so exporting twice to one
                            // file gives two lists one after the other.
                            StreamWriter writer = new StreamWriter(FileName, true);

                            if (txtCount.Text.Equals("") || txtCount.Text.Equals("0"))
                                return;

                            // With an empty table no header is written, and the completion message
                            // still appears.
                            if (_dataTable.Rows.Count > 0)
                            {
                                int cnt = 1;
                                bool jnd = false;
                                // This branch keys groups on CODE alone plus IOSECTIONS, not
                                // CODE+IORD as in the 무명-last branch. Rows that differ only in
                                // IORD therefore stay under one header here.
                                string ordertemp = _dataTable.Rows[0]["CODE"].ToString();
                                string ordertemp1 = _dataTable.Rows[0]["IOSECTIONS"].ToString();
                                writer.WriteLine(ordertemp1);

                                // With N = 2, group G1 holding A, B and C and group G2 holding D,
                                // the file reads G1, then "A B ", then "C " closed by the group
                                // change, one blank line, G2, and "D " left open at the end of the
                                // file.
                                foreach (DataRow dr in _dataTable.Rows)
                                {
                                    string line = "";
                                    // Every row is written in this branch, anonymous ones
                                    // included. cnt therefore counts only entries that actually
                                    // appear, and each full line holds exactly N of them.
                                    if (radioPartner.Checked)
                                    {
                                        // No anonymous count is kept in this branch, so no closing
                                        // 무명 total line is written.
                                        if (dr["IOPERS"].ToString().Equals(""))
                                            line = "무명";
                                        else
                                        {
                                            if (chkNameGubun.Checked)
                                            {
                                                line = dr["IOPERS"].ToString() + dr["NAMEDISTINCT"].ToString();
                                            }
                                            else
                                            {
                                                line = dr["IOPERS"].ToString();
                                            }
                                        }

                                        // Uses the same opening and closing separators as the
                                        // other branches; with the comma option, A with spouse B
                                        // becomes "A,B".
                                        if (!dr["IOPERS1"].ToString().Equals(""))
                                            line = line + tdtDongName + dr["IOPERS1"].ToString() + tdtDongName2;
                                    }
                                    else if (radioEtc.Checked)
                                    {
                                        if (dr["IOPERS"].ToString().Equals(""))
                                            line = "무명";
                                        else
                                        {
                                            if (chkNameGubun.Checked)
                                            {
                                                line = dr["IOPERS"].ToString() + dr["NAMEDISTINCT"].ToString();
                                            }
                                            else
                                            {
                                                line = dr["IOPERS"].ToString();
                                            }
                                        }

                                        // The remark is always wrapped in parentheses. The
                                        // separator option applies only to the spouse name.
                                        if (!dr["ETC"].ToString().Equals(""))
                                            line = line + "(" + dr["ETC"].ToString() + ")";
                                    }
                                    else if (radioPartnerEtc.Checked)
                                    {
                                        if (dr["IOPERS"].ToString().Equals(""))
                                            line = "무명";
                                        else
                                        {
                                            if (chkNameGubun.Checked)
                                            {
                                                line = dr["IOPERS"].ToString() + dr["NAMEDISTINCT"].ToString();
                                            }
                                            else
                                            {
                                                line = dr["IOPERS"].ToString();
                                            }
                                        }

                                        if (!dr["IOPERS1"].ToString().Equals(""))
                                            line = line + tdtDongName + dr["IOPERS1"].ToString() + tdtDongName2;

                                        if (!dr["ETC"].ToString().Equals(""))
                                            line = line + "(" + dr["ETC"].ToString() + ")";
                                    }
                                    else
                                    {
                                        if (dr["IOPERS"].ToString().Equals(""))
                                            line = "무명";
                                        else
                                        {
                                            if (chkNameGubun.Checked)
                                            {
                                                line = dr["IOPERS"].ToString() + dr["NAMEDISTINCT"].ToString();
                                            }
                                            else
                                            {
                                                line = dr["IOPERS"].ToString();
                                            }
                                        }
                                    }

                                    // Money and padding are applied once after the name branches,
                                    // with the same rules as in the 무명-last branch.
                                    if (chkMoneyInsert.Checked)
                                        line += String.Format(" {0:#,###}", Code.GetZero(dr["MONEY"]));

                                    if (chkTabInsert.Checked)
                                    {
                                        byte[] buf = System.Text.Encoding.Default.GetBytes(line);
                                        while (buf.Length < 16)
                                        {
                                            line += " ";
                                            buf = System.Text.Encoding.Default.GetBytes(line);
                                        }
                                    }
                                    else
                                        line += " ";

                                    // With N = 4 and a group of 6 names, the first line takes 4
                                    // and ends. The second line keeps 2 open until the next group
                                    // or the end of the file.
                                    if (ordertemp.Equals(dr["CODE"].ToString()) && ordertemp1.Equals(dr["IOSECTIONS"].ToString()))
                                    {
                                        if (cnt % Convert.ToInt32(txtCount.Text) == 0)
                                        {
                                            // Each entry ends with its padding or its single
                                            // space, so a finished line carries that trailing
                                            // space before the line break.
                                            writer.WriteLine(line);
                                            jnd = true;
                                            cnt = 0;
                                        }
                                        else
                                        {
                                            writer.Write(line);
                                            jnd = false;
                                        }
                                    }
                                    else
                                    {
                                        ordertemp = dr["CODE"].ToString();
                                        ordertemp1 = dr["IOSECTIONS"].ToString();
                                        cnt = 1;
                                        if (!jnd)
                                        {
                                            writer.WriteLine("");
                                            writer.WriteLine("");
                                            jnd = false;
                                        }
                                        writer.WriteLine(ordertemp1);
                                        if (cnt % Convert.ToInt32(txtCount.Text) == 0)
                                        {
                                            writer.WriteLine(line);
                                            jnd = true;
                                            cnt = 0;
                                        }
                                        else
                                        {
                                            writer.Write(line);
                                            jnd = false;
                                        }
                                    }
                                    line = "";
                                    cnt++;
                                }
                            }

                            // Disposing the writer also closes the file, so other programs can
                            // open it once this has run.
                            writer.Dispose();
                        }
                        dlg.Dispose();
                        dlg = null;
                        base.InformationMessage("출력이 완료되었습니다.");
                        // This branch closes the dialog after the export, while the 무명-last branch
                        // leaves it open.
                        this.Close();
                    }
                }
                else if (radioExcel.Checked)
                {
                    // The count is needed for the cnt % N tests, and this check comes before Excel
                    // is started, so a zero count opens nothing.
                    if (txtCount.Text.Equals("") || txtCount.Text.Equals("0"))
                        return;

                    // Excel cells are 1-based. The first header goes in row 1, column 1, and names
                    // start on row 2.
                    int rowindex = 1;
                    // Column of the next cell to fill. It goes back to 1 at each row wrap and at
                    // each new group.
                    int columnindex = 1;
                    //-----------------엑셀관련
                    Excel.Application excel;
                    Excel._Workbook workbook;
                    Excel._Worksheet worksheet;

                    // Excel is made visible right after the workbook is created, so cells fill in
                    // while the user watches. The workbook is left open and unsaved for the user.
                    excel = new Excel.ApplicationClass();
                    // Type.Missing stands for the omitted template argument, so Excel creates a
                    // new workbook with its default sheets.
                    workbook = excel.Workbooks.Add(Type.Missing);
                    // Names go to the active sheet of the new workbook, which for a fresh workbook
                    // is its first sheet.
                    worksheet = workbook.ActiveSheet as Excel._Worksheet;
                    excel.Visible = true;

                    //-----------------엑셀관련
                    if (_dataTable.Rows.Count > 0)
                    {
                        // Unlike the text export, cnt starts at 0 and counts the names already
                        // placed on the current row. With N = 3, names 1 to 3 fill columns 1 to 3
                        // of a row. The 4th finds cnt = 3, moves to column 1 of the next row and
                        // resets cnt, so each row holds exactly N names.
                        int cnt = 0;
                        bool jnd = false;
                        // Keyed on CODE+IORD and IOSECTIONS, as in the 무명-last text branch, not on
                        // CODE alone as in the other text branch.
                        string ordertemp = _dataTable.Rows[0]["CODE"].ToString() + _dataTable.Rows[0]["IORD"].ToString();
                        string ordertemp1 = _dataTable.Rows[0]["IOSECTIONS"].ToString();

                        // Header for the first group; later headers are written in the
                        // group-change branch.
                        worksheet.Cells[rowindex, columnindex] = ordertemp1;
                        rowindex++;
                        // With N = 2, group G1 holding A, B and C and group G2 holding D, the
                        // sheet gets G1 in row 1, A and B in row 2, C in row 3, an empty row 4, G2
                        // in row 5 and D in row 6.
                        foreach (DataRow dr in _dataTable.Rows)
                        {
                            string line = "";
                            // line1 holds the spouse and remark part, built with the same
                            // separators as the text export and joined to the name in the same
                            // cell.
                            string line1 = "";
                            // Money and Tab 구분 추가 are not applied in Excel, and anonymous givers
                            // are never moved to the end; a blank IOPERS is written as 무명 in
                            // place.
                            if (radioPartner.Checked)
                            {
                                if (dr["IOPERS"].ToString().Equals(""))
                                    line = "무명";
                                else
                                {
                                    if (chkNameGubun.Checked)
                                    {
                                        line = dr["IOPERS"].ToString() + dr["NAMEDISTINCT"].ToString();
                                    }
                                    else
                                    {
                                        line = dr["IOPERS"].ToString();
                                    }
                                }

                                if (!dr["IOPERS1"].ToString().Equals(""))
                                    line1 = tdtDongName + dr["IOPERS1"].ToString() + tdtDongName2;
                            }
                            else if (radioEtc.Checked)
                            {
                                if (dr["IOPERS"].ToString().Equals(""))
                                    line = "무명";
                                else
                                {
                                    if (chkNameGubun.Checked)
                                    {
                                        line = dr["IOPERS"].ToString() + dr["NAMEDISTINCT"].ToString();
                                    }
                                    else
                                    {
                                        line = dr["IOPERS"].ToString();
                                    }
                                }

                                // The remark goes into line1 in parentheses, so the cell reads the
                                // name, a space, then "(R)".
                                if (!dr["ETC"].ToString().Equals(""))
                                    line1 = "(" + dr["ETC"].ToString() + ")";
                            }
                            else if (radioPartnerEtc.Checked)
                            {
                                if (dr["IOPERS"].ToString().Equals(""))
                                    line = "무명";
                                else
                                {
                                    if (chkNameGubun.Checked)
                                    {
                                        line = dr["IOPERS"].ToString() + dr["NAMEDISTINCT"].ToString();
                                    }
                                    else
                                    {
                                        line = dr["IOPERS"].ToString();
                                    }
                                }

                                if (!dr["IOPERS1"].ToString().Equals(""))
                                    line1 = tdtDongName + dr["IOPERS1"].ToString() + tdtDongName2;

                                if (!dr["ETC"].ToString().Equals(""))
                                    line1 = line1 + "(" + dr["ETC"].ToString() + ")";
                            }
                            else
                            {
                                if (dr["IOPERS"].ToString().Equals(""))
                                    line = "무명";
                                else
                                {
                                    if (chkNameGubun.Checked)
                                    {
                                        line = dr["IOPERS"].ToString() + dr["NAMEDISTINCT"].ToString();
                                    }
                                    else
                                    {
                                        line = dr["IOPERS"].ToString();
                                    }
                                }
                            }

                            if (ordertemp.Equals(dr["CODE"].ToString() + dr["IORD"].ToString()) && ordertemp1.Equals(dr["IOSECTIONS"].ToString()))
                            {
                                if (radioPartner.Checked || radioExcel.Checked)
                                {
                                    // The cnt > 0 test keeps the very first name of the sheet from
                                    // opening a new row, because 0 % N is also 0.
                                    if (cnt > 0 && cnt % Convert.ToInt32(txtCount.Text) == 0)
                                    {
                                        rowindex++;
                                        columnindex = 1;
                                        // Cell text is the name, a space, then line1. With no
                                        // spouse or remark the cell ends in a trailing space.
                                        worksheet.Cells[rowindex, columnindex] = line+" "+line1;
                                        columnindex++;
                                        jnd = true;
                                        cnt = 0;
                                    }
                                    else
                                    {
                                        worksheet.Cells[rowindex, columnindex] = line + " " + line1;
                                        columnindex++;
                                        jnd = false;
                                    }
                                }
                                else
                                {
                                    if (cnt > 0 && cnt % Convert.ToInt32(txtCount.Text) == 0)
                                    {
                                        rowindex++;
                                        columnindex = 1;
                                        worksheet.Cells[rowindex, columnindex] = line;
                                        columnindex++;
                                        jnd = true;
                                        cnt = 0;
                                    }
                                    else
                                    {
                                        worksheet.Cells[rowindex, columnindex] = line;
                                        columnindex++;
                                        jnd = false;
                                    }
                                }
                            }
                            else
                            {
                                // New group: skip one empty row, put the header in column 1, and
                                // start the names on the row below. If the last name was on row 5,
                                // row 6 stays empty, the header goes on row 7 and names start on
                                // row 8.
                                ordertemp = dr["CODE"].ToString() + dr["IORD"].ToString();
                                ordertemp1 = dr["IOSECTIONS"].ToString();
                                columnindex = 1;
                                cnt = 0;
                                rowindex++;
                                rowindex++;

                                worksheet.Cells[rowindex, columnindex] = ordertemp1;
                                rowindex++;

                                // cnt was just set to 0, so the cnt > 0 guards below never take
                                // the wrap branch here, and the first name of a group always lands
                                // in column 1.
                                if (radioPartner.Checked || radioExcel.Checked)
                                {
                                    if (cnt > 0 && cnt % Convert.ToInt32(txtCount.Text) == 0)
                                    {
                                        rowindex++;
                                        columnindex = 1;
                                        worksheet.Cells[rowindex, columnindex] = line + " " + line1;
                                        columnindex++;
                                        jnd = true;
                                        cnt = 0;
                                    }
                                    else
                                    {
                                        worksheet.Cells[rowindex, columnindex] = line + " " + line1;
                                        columnindex++;
                                        jnd = false;
                                    }
                                }
                                else
                                {
                                    if (cnt > 0 && cnt % Convert.ToInt32(txtCount.Text) == 0)
                                    {
                                        rowindex++;
                                        columnindex = 1;
                                        worksheet.Cells[rowindex, columnindex] = line;
                                        columnindex++;
                                        jnd = true;
                                        cnt = 0;
                                    }
                                    else
                                    {
                                        worksheet.Cells[rowindex, columnindex] = line;
                                        columnindex++;
                                        jnd = false;
                                    }
                                }
                            }
                            line = "";
                            line1 = "";
                            // Counts the cell just filled. After a wrap cnt was reset to 0, so the
                            // name that opened the new row makes it 1.
                            cnt++;
                        }
                    }

                    // The completion message waits until the last cell has been written.
                    base.InformationMessage("출력이 완료되었습니다.");
                    // Closing the dialog raises FormClosed, so the current title, count and check
                    // boxes are written to the registry at this point.
                    this.Close();
                }
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        /// <summary>
        /// 3span9_1.frx on screen or printer. ShowHideControl("common") hides text and Excel for
        /// this layout, so only those two destinations are offered.
        /// </summary>
        private void PrintType22()
        {
            try
            {
                bool printmode = false;

                if (radioPrinter.Checked)
                    printmode = true;

                // Under the "common" setup only screen and printer are visible, so this layout
                // needs neither of PrintType2's export branches; with neither radio checked
                // nothing happens.
                if (radioPrinter.Checked || radioScreen.Checked)
                {
                    if (IxveNix.Win.Constants.USEFASTREPORT)
                    {
                        새레포트출력 form = new 새레포트출력();
                        form._title = txtTitle.Text;
                        form._span = _span;
                        // Receives the same tables and amounts as 3span9.frx in PrintType2; only
                        // the layout file differs.
                        form._reportName = "3span9_1.frx";
                        form._dataTable = _dataTable;
                        form._dataTableSum = _dataTableSum;
                        form._printMode = printmode;
                        if (_beforetrans.Equals(""))
                        {
                            form._formulaBeforetrans = 0;
                        }
                        else
                        {
                            form._formulaBeforetrans = Convert.ToDecimal(_beforetrans.Replace(",", ""));
                        }

                        if (_zan.Equals(""))
                        {
                            form._formulaZan = 0;
                        }
                        else
                        {
                            form._formulaZan = Convert.ToDecimal(_zan.Replace(",", ""));
                        }

                        if (_afterTotali.Equals(""))
                        {
                            form._formulaAfterTotali = 0;
                        }
                        else
                        {
                            form._formulaAfterTotali = Convert.ToDecimal(_afterTotali.Replace(",", ""));
                        }

                        if (_afterTotalo.Equals(""))
                        {
                            form._formulaAfterTotalo = 0;
                        }
                        else
                        {
                            form._formulaAfterTotalo = Convert.ToDecimal(_afterTotalo.Replace(",", ""));
                        }
                        form.Show();
                    }
                    else
                    {
                    }
                }
                else
                {
                }
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 3span8.frx, screen or printer only, and only when USEFASTREPORT is on.
        /// </summary>
        private void PrintType3()
        {
            try
            {
                bool printmode = false;

                if (radioPrinter.Checked)
                    printmode = true;

                // Both destinations are tested around the report, so with neither checked the
                // method does nothing at all.
                if (radioPrinter.Checked || radioScreen.Checked)
                {
                    if (IxveNix.Win.Constants.USEFASTREPORT)
                    {
                        새레포트출력 form = new 새레포트출력();
                        form._title = txtTitle.Text;
                        form._span = _span;
                        // 3span8.frx is handed the full table and the four amounts, the same set
                        // the other plain report layouts receive.
                        form._reportName = "3span8.frx";
                        form._dataTable = _dataTable;
                        form._dataTableSum = _dataTableSum;
                        form._printMode = printmode;
                        if (_beforetrans.Equals(""))
                        {
                            form._formulaBeforetrans = 0;
                        }
                        else
                        {
                            form._formulaBeforetrans = Convert.ToDecimal(_beforetrans.Replace(",", ""));
                        }

                        if (_zan.Equals(""))
                        {
                            form._formulaZan = 0;
                        }
                        else
                        {
                            form._formulaZan = Convert.ToDecimal(_zan.Replace(",", ""));
                        }

                        if (_afterTotali.Equals(""))
                        {
                            form._formulaAfterTotali = 0;
                        }
                        else
                        {
                            form._formulaAfterTotali = Convert.ToDecimal(_afterTotali.Replace(",", ""));
                        }

                        if (_afterTotalo.Equals(""))
                        {
                            form._formulaAfterTotalo = 0;
                        }
                        else
                        {
                            form._formulaAfterTotalo = Convert.ToDecimal(_afterTotalo.Replace(",", ""));
                        }
                        form.Show();
                    }
                    else
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 3span8_1.frx; this layout opens without checking USEFASTREPORT.
        /// </summary>
        private void PrintType33()
        {
            try
            {
                bool printmode = false;

                if (radioPrinter.Checked)
                    printmode = true;

                if (radioPrinter.Checked || radioScreen.Checked)
                {                    
                        새레포트출력 form = new 새레포트출력();
                        form._title = txtTitle.Text;
                        form._span = _span;
                        // Apart from the report name this body matches PrintType3's, so the two
                        // layouts differ only in what their .frx files do with the same inputs.
                        form._reportName = "3span8_1.frx";
                        form._dataTable = _dataTable;
                        form._dataTableSum = _dataTableSum;
                        form._printMode = printmode;
                        if (_beforetrans.Equals(""))
                        {
                            form._formulaBeforetrans = 0;
                        }
                        else
                        {
                            form._formulaBeforetrans = Convert.ToDecimal(_beforetrans.Replace(",", ""));
                        }

                        if (_zan.Equals(""))
                        {
                            form._formulaZan = 0;
                        }
                        else
                        {
                            form._formulaZan = Convert.ToDecimal(_zan.Replace(",", ""));
                        }

                        if (_afterTotali.Equals(""))
                        {
                            form._formulaAfterTotali = 0;
                        }
                        else
                        {
                            form._formulaAfterTotali = Convert.ToDecimal(_afterTotali.Replace(",", ""));
                        }

                        if (_afterTotalo.Equals(""))
                        {
                            form._formulaAfterTotalo = 0;
                        }
                        else
                        {
                            form._formulaAfterTotalo = Convert.ToDecimal(_afterTotalo.Replace(",", ""));
                        }
                        form.Show();      
                }
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 3span8_2.frx, also opened without checking USEFASTREPORT.
        /// </summary>
        private void PrintType333()
        {
            try
            {
                bool printmode = false;

                if (radioPrinter.Checked)
                    printmode = true;

                if (radioPrinter.Checked || radioScreen.Checked)
                {
                    새레포트출력 form = new 새레포트출력();
                    form._title = txtTitle.Text;
                    form._span = _span;
                    // Takes the same tables, title, span and four amounts as PrintType3 and
                    // PrintType33.
                    form._reportName = "3span8_2.frx";
                    form._dataTable = _dataTable;
                    form._dataTableSum = _dataTableSum;
                    form._printMode = printmode;
                    if (_beforetrans.Equals(""))
                    {
                        form._formulaBeforetrans = 0;
                    }
                    else
                    {
                        form._formulaBeforetrans = Convert.ToDecimal(_beforetrans.Replace(",", ""));
                    }

                    if (_zan.Equals(""))
                    {
                        form._formulaZan = 0;
                    }
                    else
                    {
                        form._formulaZan = Convert.ToDecimal(_zan.Replace(",", ""));
                    }

                    if (_afterTotali.Equals(""))
                    {
                        form._formulaAfterTotali = 0;
                    }
                    else
                    {
                        form._formulaAfterTotali = Convert.ToDecimal(_afterTotali.Replace(",", ""));
                    }

                    if (_afterTotalo.Equals(""))
                    {
                        form._formulaAfterTotalo = 0;
                    }
                    else
                    {
                        form._formulaAfterTotalo = Convert.ToDecimal(_afterTotalo.Replace(",", ""));
                    }
                    form.Show();
                }
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }


        /// <summary>
        /// 3span8_334.frx. Its radio is hidden unless C_ENV matches in the Load handler, so other
        /// setups cannot pick it.
        /// </summary>
        private void PrintType334()
        {
            try
            {
                bool printmode = false;

                if (radioPrinter.Checked)
                    printmode = true;

                if (radioPrinter.Checked || radioScreen.Checked)
                {
                    새레포트출력 form = new 새레포트출력();
                    form._title = txtTitle.Text;
                    form._span = _span;
                    // Receives the same tables, title, span and four amounts as the other 3span8
                    // layouts.
                    form._reportName = "3span8_334.frx";
                    form._dataTable = _dataTable;
                    form._dataTableSum = _dataTableSum;
                    form._printMode = printmode;
                    if (_beforetrans.Equals(""))
                    {
                        form._formulaBeforetrans = 0;
                    }
                    else
                    {
                        form._formulaBeforetrans = Convert.ToDecimal(_beforetrans.Replace(",", ""));
                    }

                    if (_zan.Equals(""))
                    {
                        form._formulaZan = 0;
                    }
                    else
                    {
                        form._formulaZan = Convert.ToDecimal(_zan.Replace(",", ""));
                    }

                    if (_afterTotali.Equals(""))
                    {
                        form._formulaAfterTotali = 0;
                    }
                    else
                    {
                        form._formulaAfterTotali = Convert.ToDecimal(_afterTotali.Replace(",", ""));
                    }

                    if (_afterTotalo.Equals(""))
                    {
                        form._formulaAfterTotalo = 0;
                    }
                    else
                    {
                        form._formulaAfterTotalo = Convert.ToDecimal(_afterTotalo.Replace(",", ""));
                    }
                    form.Show();
                }
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 3spanmetc.frx, with _totalMoney passed as a fifth amount besides the four above.
        /// </summary>
        private void PrintType4()
        {
            try
            {
                bool printmode = false;

                if (radioPrinter.Checked)
                    printmode = true;

                if (radioPrinter.Checked || radioScreen.Checked)
                {
                    // The window is created before any amount is parsed. A parse failure leaves
                    // this instance unshown, and the catch below reports the error.
                    새레포트출력 form = new 새레포트출력();
                    form._title = txtTitle.Text;
                    form._span = _span;

                    if (_beforetrans.Equals(""))
                    {
                        form._formulaBeforetrans = 0;
                    }
                    else
                    {
                        form._formulaBeforetrans = Convert.ToDecimal(_beforetrans.Replace(",", ""));
                    }

                    if (_zan.Equals(""))
                    {
                        form._formulaZan = 0;
                    }
                    else
                    {
                        form._formulaZan = Convert.ToDecimal(_zan.Replace(",", ""));
                    }

                    if (_afterTotali.Equals(""))
                    {
                        form._formulaAfterTotali = 0;
                    }
                    else
                    {
                        form._formulaAfterTotali = Convert.ToDecimal(_afterTotali.Replace(",", ""));
                    }

                    if (_afterTotalo.Equals(""))
                    {
                        form._formulaAfterTotalo = 0;
                    }
                    else
                    {
                        form._formulaAfterTotalo = Convert.ToDecimal(_afterTotalo.Replace(",", ""));
                    }

                    // _totalMoney has no empty-string branch like the four amounts above, so it
                    // must hold a number. An empty or non-numeric value throws before Show, the
                    // catch reports it, and no report opens.
                    form._formulaTotalMoney = Convert.ToDecimal(_totalMoney.Replace(",", ""));

                    // Unlike the other layouts, the report name, tables and print mode are set
                    // after all five amounts; all of them are still in place before Show.
                    form._reportName = "3spanmetc.frx";
                    form._dataTable = _dataTable;
                    form._dataTableSum = _dataTableSum;
                    form._printMode = printmode;
                    form.Show();                    
                }
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        /// <summary>
        /// 헌금별 ID 목록 is always a text export, since ShowHideControl("type5") hides screen, printer
        /// and Excel and checks text. Tab padding, money and anonymous handling do not apply to it.
        /// </summary>
        private void PrintType5()
        {
            try
            {
                SaveFileDialog dlg = new SaveFileDialog();
                dlg.DefaultExt = "txt";
                dlg.Filter = "Text file (*.txt)|*.txt";
                dlg.AddExtension = true;
                dlg.RestoreDirectory = true;
                dlg.Title = "어디에 저장하시겠습니까?";
                // A cancelled dialog writes nothing. Neither case shows a completion message, and
                // the dialog stays open afterwards.
                if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    string FileName = dlg.FileName;
                    // Append mode, as in PrintType2, so an existing file keeps its old contents.
                    StreamWriter writer = new StreamWriter(FileName, true);

                    // Guards the cnt % N tests below against a zero count.
                    if (txtCount.Text.Equals("") || txtCount.Text.Equals("0"))
                        return;
                    // With no rows, the file is still created if it did not exist, but nothing is
                    // written to it.
                    if (_dataTable.Rows.Count > 0)
                    {
                        // Positions work as in the PrintType2 text export: with N = 10, entries 1
                        // to 9 use Write and the 10th ends the line.
                        int cnt = 1;
                        bool jnd = false;
                        // Groups are keyed on CODE+IORD only. IOSECTIONS is written as the header,
                        // but a change in it alone starts no new group.
                        string ordertemp = _dataTable.Rows[0]["CODE"].ToString() + _dataTable.Rows[0]["IORD"].ToString();
                        writer.WriteLine(_dataTable.Rows[0]["IOSECTIONS"].ToString());
                        // With N = 3, IDs a, b, c and d in group G1 and e in group G2, the file
                        // reads G1, "a   b   c   ", "d   " closed by the group change, G2, then "e
                        // " left open.
                        foreach (DataRow dr in _dataTable.Rows)
                        {
                            string line = string.Empty;
                            // An ID of "0" counts as no ID, so the name is written instead.
                            if (dr["IOPERSID"].ToString().Equals("") || dr["IOPERSID"].ToString().Equals("0"))
                                line = dr["IOPERS"].ToString();
                            else
                                line = dr["IOPERSID"].ToString();

                            // Three spaces separate entries; there is no padding to a fixed width.
                            line += "   ";

                            string ordertemp1 = dr["CODE"].ToString() + dr["IORD"].ToString();
                            if (ordertemp.Equals(dr["CODE"].ToString() + dr["IORD"].ToString()))
                            {
                                if (cnt % Convert.ToInt32(txtCount.Text) == 0)
                                {
                                    writer.WriteLine(line);
                                    jnd = true;
                                    cnt = 0;
                                }
                                else
                                {
                                    writer.Write(line);
                                    jnd = false;
                                }
                            }
                            else
                            {
                                // Unlike PrintType2, cnt is not reset on a group change, so the
                                // line position carries over. With N = 10 and 4 names open on the
                                // last line of the old group, the new group's first line ends
                                // after 6 names.
                                ordertemp = dr["CODE"].ToString() + dr["IORD"].ToString();
                                // A single empty WriteLine only ends an open line. Groups are
                                // therefore not separated by a blank line here, unlike the two
                                // empty WriteLines in PrintType2.
                                if (!jnd)
                                {
                                    writer.WriteLine("");
                                    jnd = false;
                                }
                                // The new header is taken straight from the row and not stored,
                                // since only CODE+IORD decides the next group change.
                                writer.WriteLine(dr["IOSECTIONS"].ToString());
                                if (cnt % Convert.ToInt32(txtCount.Text) == 0)
                                {
                                    writer.WriteLine(line);
                                    jnd = true;
                                    cnt = 0;
                                }
                                else
                                {
                                    writer.Write(line);
                                    jnd = false;
                                }
                            }
                            line = "";
                            cnt++;
                        }
                    }

                    writer.Dispose();
                }
                dlg.Dispose();
                dlg = null;
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 주간헌금집계표 via 3spansum.frx. _totalMoney is parsed first with no empty-string branch, so it
        /// must hold a number or no report opens.
        /// </summary>
        private void PrintType6()
        {
            try
            {
                bool printmode = false;

                if (radioPrinter.Checked)
                    printmode = true;

                if (radioPrinter.Checked || radioScreen.Checked)
                {
                    if (IxveNix.Win.Constants.USEFASTREPORT)
                    {
                        새레포트출력 form = new 새레포트출력();
                        form._title = txtTitle.Text;
                        form._span = _span;
                        // Parsed before the other amounts and before the report name is set. An
                        // empty _totalMoney stops the method here, and none of the later
                        // assignments run.
                        form._formulaTotalMoney = Convert.ToDecimal(_totalMoney.Replace(",", ""));
                        form._reportName = "3spansum.frx";
                        form._dataTable = _dataTable;
                        form._dataTableSum = _dataTableSum;
                        form._printMode = printmode;

                        if (_beforetrans.Equals(""))
                        {
                            form._formulaBeforetrans = 0;
                        }
                        else
                        {
                            form._formulaBeforetrans = Convert.ToDecimal(_beforetrans.Replace(",", ""));
                        }

                        if (_zan.Equals(""))
                        {
                            form._formulaZan = 0;
                        }
                        else
                        {
                            form._formulaZan = Convert.ToDecimal(_zan.Replace(",", ""));
                        }

                        if (_afterTotali.Equals(""))
                        {
                            form._formulaAfterTotali = 0;
                        }
                        else
                        {
                            form._formulaAfterTotali = Convert.ToDecimal(_afterTotali.Replace(",", ""));
                        }

                        if (_afterTotalo.Equals(""))
                        {
                            form._formulaAfterTotalo = 0;
                        }
                        else
                        {
                            form._formulaAfterTotalo = Convert.ToDecimal(_afterTotalo.Replace(",", ""));
                        }
                        form.Show();
                    }
                    else
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 3span8etc.frx. Besides the four amounts it passes _yearHeapi as _formulaHeapTotal1, with
        /// an empty string mapped to 0.
        /// </summary>
        private void PrintType7()
        {
            try
            {
                bool printmode = false;

                if (radioPrinter.Checked)
                    printmode = true;

                if (radioPrinter.Checked || radioScreen.Checked)
                {
                    if (IxveNix.Win.Constants.USEFASTREPORT)
                    {
                        새레포트출력 form = new 새레포트출력();
                        form._title = txtTitle.Text;
                        form._span = _span;
                        // _totalMoney has no empty-string branch here either, so this layout, like
                        // PrintType4 and PrintType6, needs a number in it or no report opens.
                        form._formulaTotalMoney = Convert.ToDecimal(_totalMoney.Replace(",", ""));
                        form._reportName = "3span8etc.frx";
                        form._dataTable = _dataTable;
                        form._dataTableSum = _dataTableSum;
                        form._printMode = printmode;

                        if (_beforetrans.Equals(""))
                        {
                            form._formulaBeforetrans = 0;
                        }
                        else
                        {
                            form._formulaBeforetrans = Convert.ToDecimal(_beforetrans.Replace(",", ""));
                        }

                        if (_zan.Equals(""))
                        {
                            form._formulaZan = 0;
                        }
                        else
                        {
                            form._formulaZan = Convert.ToDecimal(_zan.Replace(",", ""));
                        }

                        if (_afterTotali.Equals(""))
                        {
                            form._formulaAfterTotali = 0;
                        }
                        else
                        {
                            form._formulaAfterTotali = Convert.ToDecimal(_afterTotali.Replace(",", ""));
                        }

                        if (_afterTotalo.Equals(""))
                        {
                            form._formulaAfterTotalo = 0;
                        }
                        else
                        {
                            form._formulaAfterTotalo = Convert.ToDecimal(_afterTotalo.Replace(",", ""));
                        }

                        // The fifth amount follows the usual rule: "" gives 0 and "1,500,000"
                        // gives 1500000.
                        if (_yearHeapi.Equals(""))
                        {
                            form._formulaHeapTotal1 = 0;
                        }
                        else
                        {
                            form._formulaHeapTotal1 = Convert.ToDecimal(_yearHeapi.Replace(",", ""));
                        }
                        form.Show();
                    }
                    else
                    {
                    }
                }
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #region 버튼 클릭 이벤트

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void txtCount_TextChanged(object sender, EventArgs e)
        {
            try
            {
                System.Text.RegularExpressions.Regex objRE = new System.Text.RegularExpressions.Regex("[0-9]");

                bool a = objRE.IsMatch(txtCount.Text);
                if (!a)
                {
                    return;
                }
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Typed input is limited to digits and backspace. With MaxLength 2 that allows 0 to 99
        /// names per line, and 0 is stopped later by the export guards.
        /// </summary>
        private void txtCount_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                //숫자만 입력 후 백스페이스 기능만 사용
                if (!Char.IsDigit(e.KeyChar) && (e.KeyChar != (char)8))
                {
                    // Marking the key as handled keeps the character out of the box, so typing a
                    // letter or a space leaves the text unchanged.
                    e.Handled = true;
                }
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        #endregion

        /// <summary>
        /// Restores the saved settings, then fills a default title only when none was saved.
        /// </summary>
        private void 헌금자명단인쇄_Load(object sender, EventArgs e)
        {
            // radioPrintType1 is checked in InitializeComponent before its CheckedChanged handler
            // is attached. So ShowHideControl never runs at load, the remembered title is not
            // overwritten, and the first control visibility is the designer's.
            GetReistryInformation();
            // A later layout choice overwrites this title with that layout's fixed title through
            // ShowHideControl. A saved or default title therefore lasts only until the user picks
            // another layout.
            if (txtTitle.Text.Equals(""))
                txtTitle.Text = "헌금수납부 원장";

            // The 수입결의서 layout is offered only when C_ENV equals this exact string; elsewhere its
            // radio stays hidden as set in the designer.
            if (IxveNix.Win.Constants.LanroTec.C_ENV == "peace1000")
            {
                // Only visibility changes. The radio keeps the CheckedChanged handler it got in
                // InitializeComponent, so once shown it behaves like the other layout radios.
                radioPrintType334.Visible = true;
            }

        }
        /// <summary>
        /// Settings are saved on every close, including after an export closes the dialog. Layout,
        /// destination and separator choices are not kept and return to the designer defaults next
        /// time.
        /// </summary>
        private void 헌금자명단인쇄_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The saved title is whatever txtTitle holds at close, which may be a layout's fixed
            // title rather than one the user typed.
            SetReistryInformation();
        }
        #region 개인설정
        /// <summary>
        /// A check box is set only when the stored value is exactly "TRUE"; a missing or different
        /// value leaves it unchecked. The saved count replaces the designer's 10, and an empty
        /// saved count is covered by the default in btnPrint_Click.
        /// </summary>
        private void GetReistryInformation()
        {
            // Each value is read in turn. If one read fails, the error is shown through
            // DisplayError, the values read before it stay applied and the rest keep their
            // designer values.
            try
            {
                // Replaces the empty designer title. Load falls back to 헌금수납부 원장 only when this
                // comes back empty.
                txtTitle.Text = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "CASHLISTPRINT", "TITLE");
                txtCount.Text = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "CASHLISTPRINT", "COUNT");

                // chkNoName has no CheckedChanged handler, so setting it here makes no other
                // control react.
                if (DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "CASHLISTPRINT", "NONAME").Equals("TRUE"))
                    chkNoName.Checked = true;
                else
                    chkNoName.Checked = false;

                if (DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "CASHLISTPRINT", "TABINSERT").Equals("TRUE"))
                    chkTabInsert.Checked = true;
                else
                    chkTabInsert.Checked = false;

                if (DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "CASHLISTPRINT", "MONEYINSERT").Equals("TRUE"))
                    chkMoneyInsert.Checked = true;
                else
                    chkMoneyInsert.Checked = false;
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Booleans are stored as "TRUE" or "FALSE" to match the exact comparison in
        /// GetReistryInformation.
        /// </summary>
        private void SetReistryInformation()
        {
            // Each key is written in turn. If one write fails, the keys before it are already
            // stored and the rest are skipped.
            try
            {
                // The title is stored exactly as it stands, empty included. An empty stored title
                // makes Load fill in the default again next time.
                DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "CASHLISTPRINT", "TITLE", txtTitle.Text);
                DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "CASHLISTPRINT", "COUNT", txtCount.Text);
                
                if (chkNoName.Checked)
                {
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "CASHLISTPRINT", "NONAME", "TRUE");
                }
                else
                {
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "CASHLISTPRINT", "NONAME", "FALSE");
                }

                if (chkTabInsert.Checked)
                {
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "CASHLISTPRINT", "TABINSERT", "TRUE");
                }
                else
                {
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "CASHLISTPRINT", "TABINSERT", "FALSE");
                }

                if (chkMoneyInsert.Checked)
                {
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "CASHLISTPRINT", "MONEYINSERT", "TRUE");
                }
                else
                {
                    DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "CASHLISTPRINT", "MONEYINSERT", "FALSE");
                }
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        #endregion

        #region FromControlChanged
        /// <summary>
        /// Sets which destination and data options are visible for a layout. Callers run "init" and
        /// then their own mode, and the title from the last call wins. Setting Checked here fires
        /// no destination handlers, because every caller detaches them first.
        /// </summary>
        private void ShowHideControl(string data, string title)
        {
            try
            {
                // The title is written first, so the empty title of the "init" call is always
                // replaced by the mode call that follows it.
                txtTitle.Text = title;
                // Hidden for every mode; only "type2" shows it again.
                chkNameGubun.Visible = false;
                // "init" and "common" set the same controls to the same values: screen and printer
                // visible with screen checked, and every data option hidden. chkTabInsert and
                // chkMoneyInsert are never touched here; they show and hide with
                // dimodeGroupBoxNameType, which holds them.
                if (data.Equals("init"))
                {
                    dimodeGroupBoxNameType.Visible = false;
                    groupBoxText.Visible = false;
                    radioText.Enabled = true;
                    radioScreen.Enabled = true;
                    radioPrinter.Enabled = true;
                    radioExcel.Visible = false;
                    radioScreen.Visible = true;
                    radioScreen.Checked = true;
                    radioPrinter.Visible = true;
                    radioText.Visible = false;
                    lblCount.Visible = false;
                    lblPosition.Visible = false;
                    txtCount.Visible = false;
                    chkNoName.Visible = false;
                    radioPartner.Visible = false;
                    radioEtc.Visible = false;
                    radioName.Visible = false;
                    radioPartnerEtc.Visible = false;

                    radioScreen.Checked = true;
                    
                    
                }
                if (data.Equals("common"))
                {
                    dimodeGroupBoxNameType.Visible = false;
                    groupBoxText.Visible = false;
                    radioText.Enabled = true;
                    radioScreen.Enabled = true;
                    radioPrinter.Enabled = true;
                    radioExcel.Visible = false;
                    radioScreen.Visible = true;
                    radioScreen.Checked = true;
                    radioPrinter.Visible = true;
                    radioText.Visible = false;
                    lblCount.Visible = false;
                    lblPosition.Visible = false;
                    txtCount.Visible = false;
                    chkNoName.Visible = false;
                    radioPartner.Visible = false;
                    radioEtc.Visible = false;
                    radioName.Visible = false;
                    radioPartnerEtc.Visible = false;
                }
                if (data.Equals("type2"))
                {                    
                    // The only mode that shows the data options, the separator box, 교적이름구분자포함 and
                    // the Excel destination.
                    chkNameGubun.Visible = true;
                    dimodeGroupBoxNameType.Visible = true;
                    groupBoxText.Visible = true;
                    radioText.Enabled = true;
                    radioScreen.Enabled = true;
                    radioPrinter.Enabled = true;
                    radioScreen.Visible = true;
                    radioScreen.Checked = true;
                    radioPrinter.Visible = true;
                    radioText.Visible = true;
                    lblCount.Visible = true;
                    lblPosition.Visible = true;
                    txtCount.Visible = true;
                    chkNoName.Visible = true;
                    radioPartner.Visible = true;
                    radioEtc.Visible = true;
                    radioName.Visible = true;
                    radioPartnerEtc.Visible = true;
                    radioExcel.Visible = true;

                    // Enabled is reset on the data radios because an earlier Excel or screen
                    // choice may have disabled them. The screen block below then disables the ones
                    // that screen output cannot use.
                    radioName.Enabled = true;
                    radioPartner.Enabled = true;
                    radioEtc.Enabled = true;
                    radioPartnerEtc.Enabled = true;

                    // radioScreen was just checked above, so this block always runs. It applies by
                    // hand what radioScreen_CheckedChanged would have done, because that handler
                    // is detached by the caller during this call.
                    if (radioScreen.Checked)
                    {
                        chkNoName.Enabled = false;
                        radioPartner.Enabled = false;
                        radioEtc.Enabled = false;
                        radioPartnerEtc.Enabled = false;
                    }
                }
                // Text-only mode for the ID list: screen, printer and Excel are hidden and text is
                // forced on, while the name and spouse options stay hidden.
                if (data.Equals("type5"))
                {
                    dimodeGroupBoxNameType.Visible = false;
                    groupBoxText.Visible = false;
                    radioText.Enabled = true;
                    radioScreen.Enabled = true;
                    radioPrinter.Enabled = true;
                    radioExcel.Visible = false;
                    radioScreen.Visible = false;
                    radioPrinter.Visible = false;
                    radioText.Visible = true;
                    // Checking text also unchecks radioScreen in the same group. With both
                    // handlers detached neither reacts, so the data options keep their previous
                    // enabled state.
                    radioText.Checked = true;
                    lblCount.Visible = true;
                    lblPosition.Visible = true;
                    txtCount.Visible = true;
                    chkNoName.Visible = false;
                    radioPartner.Visible = false;
                    radioEtc.Visible = false;
                    radioName.Visible = false;
                    radioPartnerEtc.Visible = false;
                }
                
            }
            finally
            {
            }
        }
        #endregion

        #region 라디오버튼 체크 이벤트
        /// <summary>
        /// Each layout handler detaches the four destination handlers while ShowHideControl changes
        /// Checked and Enabled, so those changes do not run the destination enable/disable logic
        /// halfway through. Removing a freshly created delegate works because delegates compare
        /// equal by target and method. The paired -= and += keep exactly one subscription each.
        /// </summary>
        private void radioPrintType1_CheckedChanged(object sender, EventArgs e)
        {
            // The handler does not test Checked, so it also runs when this radio loses its check
            // because another layout was chosen.
            radioScreen.CheckedChanged -= new System.EventHandler(this.radioScreen_CheckedChanged);
            radioPrinter.CheckedChanged -= new System.EventHandler(this.radioPrinter_CheckedChanged);
            radioText.CheckedChanged -= new System.EventHandler(this.radioText_CheckedChanged);
            radioExcel.CheckedChanged -= new System.EventHandler(this.radioExcel_CheckedChanged);


            // "init" first hides every option, so the mode call only has to show what its layout
            // needs.
            ShowHideControl("init", "");
            ShowHideControl("common", "헌금수납부 원장");

            radioExcel.CheckedChanged += new System.EventHandler(this.radioExcel_CheckedChanged);
            radioText.CheckedChanged += new System.EventHandler(this.radioText_CheckedChanged);
            radioPrinter.CheckedChanged += new System.EventHandler(this.radioPrinter_CheckedChanged);
            radioScreen.CheckedChanged += new System.EventHandler(this.radioScreen_CheckedChanged);
        }

        /// <summary>
        /// Layout 2 is the only one that gets the "type2" controls for text and Excel export.
        /// </summary>
        private void radioPrintType2_CheckedChanged(object sender, EventArgs e)
        {
            radioScreen.CheckedChanged -= new System.EventHandler(this.radioScreen_CheckedChanged);
            radioPrinter.CheckedChanged -= new System.EventHandler(this.radioPrinter_CheckedChanged);
            radioText.CheckedChanged -= new System.EventHandler(this.radioText_CheckedChanged);
            radioExcel.CheckedChanged -= new System.EventHandler(this.radioExcel_CheckedChanged);

            ShowHideControl("init", "");
            // The title set here is shared with layouts 22, 3, 33 and 333, which all use 헌금별 교인
            // 목록.
            ShowHideControl("type2", "헌금별 교인 목록");

            radioExcel.CheckedChanged += new System.EventHandler(this.radioExcel_CheckedChanged);
            radioText.CheckedChanged += new System.EventHandler(this.radioText_CheckedChanged);
            radioPrinter.CheckedChanged += new System.EventHandler(this.radioPrinter_CheckedChanged);
            radioScreen.CheckedChanged += new System.EventHandler(this.radioScreen_CheckedChanged);
        }

        private void radioPrintType22_CheckedChanged(object sender, EventArgs e)
        {
            radioScreen.CheckedChanged -= new System.EventHandler(this.radioScreen_CheckedChanged);
            radioPrinter.CheckedChanged -= new System.EventHandler(this.radioPrinter_CheckedChanged);
            radioText.CheckedChanged -= new System.EventHandler(this.radioText_CheckedChanged);
            radioExcel.CheckedChanged -= new System.EventHandler(this.radioExcel_CheckedChanged);

            ShowHideControl("init", "");
            ShowHideControl("common", "헌금별 교인 목록");

            radioExcel.CheckedChanged += new System.EventHandler(this.radioExcel_CheckedChanged);
            radioText.CheckedChanged += new System.EventHandler(this.radioText_CheckedChanged);
            radioPrinter.CheckedChanged += new System.EventHandler(this.radioPrinter_CheckedChanged);
            radioScreen.CheckedChanged += new System.EventHandler(this.radioScreen_CheckedChanged);
        }

        private void radioPrintType3_CheckedChanged(object sender, EventArgs e)
        {
            radioScreen.CheckedChanged -= new System.EventHandler(this.radioScreen_CheckedChanged);
            radioPrinter.CheckedChanged -= new System.EventHandler(this.radioPrinter_CheckedChanged);
            radioText.CheckedChanged -= new System.EventHandler(this.radioText_CheckedChanged);
            radioExcel.CheckedChanged -= new System.EventHandler(this.radioExcel_CheckedChanged);

            ShowHideControl("init", "");
            ShowHideControl("common", "헌금별 교인 목록");

            radioExcel.CheckedChanged += new System.EventHandler(this.radioExcel_CheckedChanged);
            radioText.CheckedChanged += new System.EventHandler(this.radioText_CheckedChanged);
            radioPrinter.CheckedChanged += new System.EventHandler(this.radioPrinter_CheckedChanged);
            radioScreen.CheckedChanged += new System.EventHandler(this.radioScreen_CheckedChanged);
        }

        private void radioPrintType33_CheckedChanged(object sender, EventArgs e)
        {
            radioScreen.CheckedChanged -= new System.EventHandler(this.radioScreen_CheckedChanged);
            radioPrinter.CheckedChanged -= new System.EventHandler(this.radioPrinter_CheckedChanged);
            radioText.CheckedChanged -= new System.EventHandler(this.radioText_CheckedChanged);
            radioExcel.CheckedChanged -= new System.EventHandler(this.radioExcel_CheckedChanged);

            ShowHideControl("init", "");
            ShowHideControl("common", "헌금별 교인 목록");

            radioExcel.CheckedChanged += new System.EventHandler(this.radioExcel_CheckedChanged);
            radioText.CheckedChanged += new System.EventHandler(this.radioText_CheckedChanged);
            radioPrinter.CheckedChanged += new System.EventHandler(this.radioPrinter_CheckedChanged);
            radioScreen.CheckedChanged += new System.EventHandler(this.radioScreen_CheckedChanged);
        }

        private void radioPrintType333_CheckedChanged(object sender, EventArgs e)
        {
            radioScreen.CheckedChanged -= new System.EventHandler(this.radioScreen_CheckedChanged);
            radioPrinter.CheckedChanged -= new System.EventHandler(this.radioPrinter_CheckedChanged);
            radioText.CheckedChanged -= new System.EventHandler(this.radioText_CheckedChanged);
            radioExcel.CheckedChanged -= new System.EventHandler(this.radioExcel_CheckedChanged);

            ShowHideControl("init", "");
            ShowHideControl("common", "헌금별 교인 목록");

            radioExcel.CheckedChanged += new System.EventHandler(this.radioExcel_CheckedChanged);
            radioText.CheckedChanged += new System.EventHandler(this.radioText_CheckedChanged);
            radioPrinter.CheckedChanged += new System.EventHandler(this.radioPrinter_CheckedChanged);
            radioScreen.CheckedChanged += new System.EventHandler(this.radioScreen_CheckedChanged);
        }

        private void radioPrintType4_CheckedChanged(object sender, EventArgs e)
        {
            radioScreen.CheckedChanged -= new System.EventHandler(this.radioScreen_CheckedChanged);
            radioPrinter.CheckedChanged -= new System.EventHandler(this.radioPrinter_CheckedChanged);
            radioText.CheckedChanged -= new System.EventHandler(this.radioText_CheckedChanged);
            radioExcel.CheckedChanged -= new System.EventHandler(this.radioExcel_CheckedChanged);

            ShowHideControl("init", "");
            ShowHideControl("common", "교인목록(금액, 비고포함)");

            radioExcel.CheckedChanged += new System.EventHandler(this.radioExcel_CheckedChanged);
            radioText.CheckedChanged += new System.EventHandler(this.radioText_CheckedChanged);
            radioPrinter.CheckedChanged += new System.EventHandler(this.radioPrinter_CheckedChanged);
            radioScreen.CheckedChanged += new System.EventHandler(this.radioScreen_CheckedChanged);
        }

        /// <summary>
        /// The ID list uses the text-only "type5" setup.
        /// </summary>
        private void radioPrintType5_CheckedChanged(object sender, EventArgs e)
        {
            radioScreen.CheckedChanged -= new System.EventHandler(this.radioScreen_CheckedChanged);
            radioPrinter.CheckedChanged -= new System.EventHandler(this.radioPrinter_CheckedChanged);
            radioText.CheckedChanged -= new System.EventHandler(this.radioText_CheckedChanged);
            radioExcel.CheckedChanged -= new System.EventHandler(this.radioExcel_CheckedChanged);

            ShowHideControl("init", "");
            // The text destination this setup checks is not read by PrintType5, which always goes
            // to the save dialog.
            ShowHideControl("type5", "헌금별 ID 목록");

            radioExcel.CheckedChanged += new System.EventHandler(this.radioExcel_CheckedChanged);
            radioText.CheckedChanged += new System.EventHandler(this.radioText_CheckedChanged);
            radioPrinter.CheckedChanged += new System.EventHandler(this.radioPrinter_CheckedChanged);
            radioScreen.CheckedChanged += new System.EventHandler(this.radioScreen_CheckedChanged);
        }

        private void radioPrintType6_CheckedChanged(object sender, EventArgs e)
        {
            radioScreen.CheckedChanged -= new System.EventHandler(this.radioScreen_CheckedChanged);
            radioPrinter.CheckedChanged -= new System.EventHandler(this.radioPrinter_CheckedChanged);
            radioText.CheckedChanged -= new System.EventHandler(this.radioText_CheckedChanged);
            radioExcel.CheckedChanged -= new System.EventHandler(this.radioExcel_CheckedChanged);

            ShowHideControl("init", "");
            ShowHideControl("common", "주간헌금집계표");

            radioExcel.CheckedChanged += new System.EventHandler(this.radioExcel_CheckedChanged);
            radioText.CheckedChanged += new System.EventHandler(this.radioText_CheckedChanged);
            radioPrinter.CheckedChanged += new System.EventHandler(this.radioPrinter_CheckedChanged);
            radioScreen.CheckedChanged += new System.EventHandler(this.radioScreen_CheckedChanged);
        }

        private void radioPrintType7_CheckedChanged(object sender, EventArgs e)
        {
            radioScreen.CheckedChanged -= new System.EventHandler(this.radioScreen_CheckedChanged);
            radioPrinter.CheckedChanged -= new System.EventHandler(this.radioPrinter_CheckedChanged);
            radioText.CheckedChanged -= new System.EventHandler(this.radioText_CheckedChanged);
            radioExcel.CheckedChanged -= new System.EventHandler(this.radioExcel_CheckedChanged);

            ShowHideControl("init", "");
            ShowHideControl("common", "교인목록(금액)");

            radioExcel.CheckedChanged += new System.EventHandler(this.radioExcel_CheckedChanged);
            radioText.CheckedChanged += new System.EventHandler(this.radioText_CheckedChanged);
            radioPrinter.CheckedChanged += new System.EventHandler(this.radioPrinter_CheckedChanged);
            radioScreen.CheckedChanged += new System.EventHandler(this.radioScreen_CheckedChanged);
        }

        private void radioPrintType11_CheckedChanged(object sender, EventArgs e)
        {
            radioScreen.CheckedChanged -= new System.EventHandler(this.radioScreen_CheckedChanged);
            radioPrinter.CheckedChanged -= new System.EventHandler(this.radioPrinter_CheckedChanged);
            radioText.CheckedChanged -= new System.EventHandler(this.radioText_CheckedChanged);
            radioExcel.CheckedChanged -= new System.EventHandler(this.radioExcel_CheckedChanged);


            ShowHideControl("init", "");
            ShowHideControl("common", "헌금통계(상세)");

            radioExcel.CheckedChanged += new System.EventHandler(this.radioExcel_CheckedChanged);
            radioText.CheckedChanged += new System.EventHandler(this.radioText_CheckedChanged);
            radioPrinter.CheckedChanged += new System.EventHandler(this.radioPrinter_CheckedChanged);
            radioScreen.CheckedChanged += new System.EventHandler(this.radioScreen_CheckedChanged);
        }

        private void radioPrintType334_CheckedChanged(object sender, EventArgs e)
        {
            radioScreen.CheckedChanged -= new System.EventHandler(this.radioScreen_CheckedChanged);
            radioPrinter.CheckedChanged -= new System.EventHandler(this.radioPrinter_CheckedChanged);
            radioText.CheckedChanged -= new System.EventHandler(this.radioText_CheckedChanged);
            radioExcel.CheckedChanged -= new System.EventHandler(this.radioExcel_CheckedChanged);

            ShowHideControl("init", "");
            ShowHideControl("common", "수입결의서");

            radioExcel.CheckedChanged += new System.EventHandler(this.radioExcel_CheckedChanged);
            radioText.CheckedChanged += new System.EventHandler(this.radioText_CheckedChanged);
            radioPrinter.CheckedChanged += new System.EventHandler(this.radioPrinter_CheckedChanged);
            radioScreen.CheckedChanged += new System.EventHandler(this.radioScreen_CheckedChanged);
        }                
        #endregion

        #region OptionSet체크이벤트
        /// <summary>
        /// Spouse output exists only in text and Excel, so screen and printer are disabled. An
        /// Excel choice is kept; any other destination switches to text.
        /// </summary>
        private void radioPartner_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // The test matters because CheckedChanged also fires when this radio loses its
                // check; only the newly checked state changes the destinations.
                if (radioPartner.Checked)
                {
                    radioScreen.Enabled = false;
                    radioPrinter.Enabled = false;
                    // Switching to text raises radioText's handler, which enables every data
                    // option. radioScreen or radioPrinter losing its check changes nothing,
                    // because their handlers act only when checked.
                    if (radioExcel.Checked)
                        radioExcel.Checked = true;
                    else
                        radioText.Checked = true;
                }
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Remark output follows the same rule as spouse output: screen and printer are disabled,
        /// Excel is kept, anything else switches to text.
        /// </summary>
        private void radioEtc_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (radioEtc.Checked)
                {
                    radioScreen.Enabled = false;
                    radioPrinter.Enabled = false;
                    if (radioExcel.Checked)
                    {
                        radioExcel.Checked = true;
                    }
                    else
                    {
                        radioText.Checked = true;
                    }
                }
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Spouse plus remark is text only. radioExcel_CheckedChanged disables this option under
        /// Excel, so text is forced here.
        /// </summary>
        private void radioPartnerEtc_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (radioPartnerEtc.Checked)
                {
                    radioScreen.Enabled = false;
                    radioPrinter.Enabled = false;
                    radioText.Checked = true;
                }
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Name-only works for every destination, so screen, printer and text are all enabled
        /// again.
        /// </summary>
        private void radioName_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Screen, printer and text are enabled again, but nothing is checked here, so the
                // destination chosen before stays selected.
                if (radioName.Checked)
                {
                    radioText.Enabled = true;
                    radioScreen.Enabled = true;
                    radioPrinter.Enabled = true;
                    radioScreen.Enabled = true;
                    radioPrinter.Enabled = true;
                    radioText.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Screen output shows a layout only, so 무명 마지막 표시 and the spouse and remark options are
        /// disabled while name-only stays available.
        /// </summary>
        private void radioScreen_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // chkTabInsert and chkMoneyInsert are not disabled here. They stay clickable but
                // are read only by the text export.
                if (radioScreen.Checked)
                {
                    radioName.Enabled = true;
                    chkNoName.Enabled = false;
                    radioPartner.Enabled = false;
                    radioEtc.Enabled = false;
                    radioPartnerEtc.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
        /// <summary>
        /// Text export supports every data option, so all of them are enabled.
        /// </summary>
        private void radioText_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // Nothing is checked here, so the data option chosen before stays selected.
                if (radioText.Checked)
                {
                    radioName.Enabled = true;
                    chkNoName.Enabled = true;
                    radioPartner.Enabled = true;
                    radioEtc.Enabled = true;
                    radioPartnerEtc.Enabled = true;
                }
                else
                {
                }
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Excel keeps name-only and spouse, and disables 무명 마지막 표시 and spouse plus remark. When
        /// Excel is unchecked, those options are disabled here as well.
        /// </summary>
        private void radioExcel_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                // radioEtc is not touched, so it keeps whatever enabled state the previous
                // destination gave it.
                if (radioExcel.Checked)
                {
                    radioName.Enabled = true;
                    chkNoName.Enabled = false;
                    radioPartner.Enabled = true;
                    radioPartnerEtc.Enabled = false;
                }
                else
                {
                    radioName.Enabled = false;
                    chkNoName.Enabled = false;
                    radioPartner.Enabled = false;
                    radioPartnerEtc.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Printer output forces name-only. radioName's handler is detached during the forced check
        /// so it re-enables nothing, and then the options that screen output also disables are
        /// disabled.
        /// </summary>
        private void radioPrinter_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                radioName.CheckedChanged -= new System.EventHandler(this.radioName_CheckedChanged);
                if (radioPrinter.Checked)
                {
                    // Checking radioName unchecks any other data radio in dimodeGroupBoxNameType.
                    // Their handlers run but act only when checked, so nothing else changes.
                    radioName.Checked = true;
                    radioName.Enabled = true;
                    chkNoName.Enabled = false;
                    radioPartner.Enabled = false;
                    radioEtc.Enabled = false;
                    radioPartnerEtc.Enabled = false;
                }
                radioName.CheckedChanged += new System.EventHandler(this.radioName_CheckedChanged);
            }
            catch (Exception ex)
            {
                base.DisplayError(base.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        #endregion

            private System.ComponentModel.IContainer components = null;

            /// <summary>
            /// Releases the component container only on an explicit dispose; the base class
            /// disposal always runs.
            /// </summary>
            protected override void Dispose(bool disposing)
            {
                if (disposing && (components != null))
                {
                    components.Dispose();
                }
                base.Dispose(disposing);
            }

        
            /// <summary>
            /// radioScreen and radioName are set Checked before their handlers are attached, so
            /// neither handler runs during construction, and the designer's enabled states stand
            /// until the user clicks.
            /// </summary>
            private void InitializeComponent()
            {
                System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BraneVex.Forms.인쇄.헌금자명단인쇄));
                this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
                this.radioPrintType334 = new IxveNix.Win.Controls.DimodeRadioButton();
                this.radioPrintType333 = new IxveNix.Win.Controls.DimodeRadioButton();
                this.chkNameGubun = new IxveNix.Win.Controls.DimodeCheckBox();
                this.radioPrintType33 = new IxveNix.Win.Controls.DimodeRadioButton();
                this.radioPrintType22 = new IxveNix.Win.Controls.DimodeRadioButton();
                this.radioPrintType11 = new IxveNix.Win.Controls.DimodeRadioButton();
                this.radioPrintType7 = new IxveNix.Win.Controls.DimodeRadioButton();
                this.radioPrintType6 = new IxveNix.Win.Controls.DimodeRadioButton();
                this.radioPrintType5 = new IxveNix.Win.Controls.DimodeRadioButton();
                this.radioPrintType4 = new IxveNix.Win.Controls.DimodeRadioButton();
                this.radioPrintType3 = new IxveNix.Win.Controls.DimodeRadioButton();
                this.radioPrintType2 = new IxveNix.Win.Controls.DimodeRadioButton();
                this.radioPrintType1 = new IxveNix.Win.Controls.DimodeRadioButton();
                this.dimodeGroupBoxPrint = new IxveNix.Win.Controls.DimodeGroupBox();
                this.radioExcel = new IxveNix.Win.Controls.DimodeRadioButton();
                this.radioText = new IxveNix.Win.Controls.DimodeRadioButton();
                this.radioPrinter = new IxveNix.Win.Controls.DimodeRadioButton();
                this.radioScreen = new IxveNix.Win.Controls.DimodeRadioButton();
                this.lblCount = new IxveNix.Win.Controls.DimodeLabel();
                this.txtCount = new IxveNix.Win.Controls.DimodeTextBox();
                this.lblPosition = new IxveNix.Win.Controls.DimodeLabel();
                this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
                this.txtTitle = new IxveNix.Win.Controls.DimodeTextBox();
                this.btnClose = new IxveNix.Win.Controls.DimodeButton();
                this.btnPrint = new IxveNix.Win.Controls.DimodeButton();
                this.radioPartner = new IxveNix.Win.Controls.DimodeRadioButton();
                this.radioEtc = new IxveNix.Win.Controls.DimodeRadioButton();
                this.dimodeGroupBoxNameType = new IxveNix.Win.Controls.DimodeGroupBox();
                this.chkMoneyInsert = new IxveNix.Win.Controls.DimodeCheckBox();
                this.chkTabInsert = new IxveNix.Win.Controls.DimodeCheckBox();
                this.chkNoName = new IxveNix.Win.Controls.DimodeCheckBox();
                this.radioPartnerEtc = new IxveNix.Win.Controls.DimodeRadioButton();
                this.radioName = new IxveNix.Win.Controls.DimodeRadioButton();
                this.groupBoxText = new IxveNix.Win.Controls.DimodeGroupBox();
                this.rdoPartGiho5 = new IxveNix.Win.Controls.DimodeRadioButton();
                this.dimodeLabel6 = new IxveNix.Win.Controls.DimodeLabel();
                this.rdoPartGiho4 = new IxveNix.Win.Controls.DimodeRadioButton();
                this.rdoPartGiho3 = new IxveNix.Win.Controls.DimodeRadioButton();
                this.rdoPartGiho2 = new IxveNix.Win.Controls.DimodeRadioButton();
                this.rdoPartGiho1 = new IxveNix.Win.Controls.DimodeRadioButton();
                this.dimodeGroupBoxFill1.SuspendLayout();
                this.dimodeGroupBox1.SuspendLayout();
                this.dimodeGroupBoxPrint.SuspendLayout();
                this.dimodeGroupBoxNameType.SuspendLayout();
                this.groupBoxText.SuspendLayout();
                this.SuspendLayout();
                // 
                // dimodeGroupBoxFill1
                // 
                this.dimodeGroupBoxFill1.Controls.Add(this.groupBoxText);
                this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBoxNameType);
                this.dimodeGroupBoxFill1.Controls.Add(this.btnPrint);
                this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
                this.dimodeGroupBoxFill1.Controls.Add(this.txtTitle);
                this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel1);
                this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBoxPrint);
                this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
                this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(462, 630);
                // 
                // dimodeGroupBox1
                // 
                this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
                this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
                this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
                this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Black;
                this.dimodeGroupBox1.BorderThickness = 1F;
                this.dimodeGroupBox1.Controls.Add(this.radioPrintType334);
                this.dimodeGroupBox1.Controls.Add(this.radioPrintType333);
                this.dimodeGroupBox1.Controls.Add(this.chkNameGubun);
                this.dimodeGroupBox1.Controls.Add(this.radioPrintType33);
                this.dimodeGroupBox1.Controls.Add(this.radioPrintType22);
                this.dimodeGroupBox1.Controls.Add(this.radioPrintType11);
                this.dimodeGroupBox1.Controls.Add(this.radioPrintType7);
                this.dimodeGroupBox1.Controls.Add(this.radioPrintType6);
                this.dimodeGroupBox1.Controls.Add(this.radioPrintType5);
                this.dimodeGroupBox1.Controls.Add(this.radioPrintType4);
                this.dimodeGroupBox1.Controls.Add(this.radioPrintType3);
                this.dimodeGroupBox1.Controls.Add(this.radioPrintType2);
                this.dimodeGroupBox1.Controls.Add(this.radioPrintType1);
                this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
                this.dimodeGroupBox1.GroupImage = null;
                this.dimodeGroupBox1.GroupTitle = "문서형식";
                this.dimodeGroupBox1.Location = new System.Drawing.Point(5, 4);
                this.dimodeGroupBox1.Name = "dimodeGroupBox1";
                this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
                this.dimodeGroupBox1.PaintGroupBox = false;
                this.dimodeGroupBox1.RoundCorners = 3;
                this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.DarkGray;
                this.dimodeGroupBox1.ShadowControl = true;
                this.dimodeGroupBox1.ShadowThickness = 4;
                this.dimodeGroupBox1.Size = new System.Drawing.Size(370, 329);
                this.dimodeGroupBox1.TabIndex = 0;
                // 
                // radioPrintType334
                // 
                this.radioPrintType334.AutoSize = true;
                this.radioPrintType334.BackColor = System.Drawing.Color.Transparent;
                this.radioPrintType334.Location = new System.Drawing.Point(18, 295);
                this.radioPrintType334.Name = "radioPrintType334";
                this.radioPrintType334.Size = new System.Drawing.Size(83, 16);
                this.radioPrintType334.TabIndex = 13;
                this.radioPrintType334.Text = "수입결의서";
                this.radioPrintType334.UseVisualStyleBackColor = true;
                this.radioPrintType334.Visible = false;
                this.radioPrintType334.CheckedChanged += new System.EventHandler(this.radioPrintType334_CheckedChanged);
                // 
                // radioPrintType333
                // 
                this.radioPrintType333.AutoSize = true;
                this.radioPrintType333.BackColor = System.Drawing.Color.Transparent;
                this.radioPrintType333.Location = new System.Drawing.Point(18, 150);
                this.radioPrintType333.Name = "radioPrintType333";
                this.radioPrintType333.Size = new System.Drawing.Size(263, 16);
                this.radioPrintType333.TabIndex = 12;
                this.radioPrintType333.Text = "헌금자명단 금액포함 양식(배우자+비고포함)";
                this.radioPrintType333.UseVisualStyleBackColor = true;
                this.radioPrintType333.CheckedChanged += new System.EventHandler(this.radioPrintType333_CheckedChanged);
                // 
                // chkNameGubun
                // 
                this.chkNameGubun.AutoSize = true;
                this.chkNameGubun.BackColor = System.Drawing.Color.Transparent;
                this.chkNameGubun.CheckedByNumber = ((byte)(0));
                this.chkNameGubun.CheckedByStar = "";
                this.chkNameGubun.CheckedByYN = "N";
                this.chkNameGubun.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
                this.chkNameGubun.Location = new System.Drawing.Point(203, 53);
                this.chkNameGubun.Name = "chkNameGubun";
                this.chkNameGubun.Size = new System.Drawing.Size(132, 16);
                this.chkNameGubun.TabIndex = 11;
                this.chkNameGubun.TabStop = false;
                this.chkNameGubun.Text = "교적이름구분자포함";
                this.chkNameGubun.UseVisualStyleBackColor = true;
                this.chkNameGubun.Visible = false;
                // 
                // radioPrintType33
                // 
                this.radioPrintType33.AutoSize = true;
                this.radioPrintType33.BackColor = System.Drawing.Color.Transparent;
                this.radioPrintType33.Location = new System.Drawing.Point(18, 126);
                this.radioPrintType33.Name = "radioPrintType33";
                this.radioPrintType33.Size = new System.Drawing.Size(233, 16);
                this.radioPrintType33.TabIndex = 4;
                this.radioPrintType33.Text = "헌금자명단 금액포함 양식(배우자포함)";
                this.radioPrintType33.UseVisualStyleBackColor = true;
                this.radioPrintType33.CheckedChanged += new System.EventHandler(this.radioPrintType33_CheckedChanged);
                // 
                // radioPrintType22
                // 
                this.radioPrintType22.AutoSize = true;
                this.radioPrintType22.BackColor = System.Drawing.Color.Transparent;
                this.radioPrintType22.Location = new System.Drawing.Point(18, 78);
                this.radioPrintType22.Name = "radioPrintType22";
                this.radioPrintType22.Size = new System.Drawing.Size(249, 16);
                this.radioPrintType22.TabIndex = 2;
                this.radioPrintType22.Text = "헌금자명단 이름만 출력 양식(배우자포함)";
                this.radioPrintType22.UseVisualStyleBackColor = true;
                this.radioPrintType22.CheckedChanged += new System.EventHandler(this.radioPrintType22_CheckedChanged);
                // 
                // radioPrintType11
                // 
                this.radioPrintType11.AutoSize = true;
                this.radioPrintType11.BackColor = System.Drawing.Color.Transparent;
                this.radioPrintType11.Location = new System.Drawing.Point(18, 270);
                this.radioPrintType11.Name = "radioPrintType11";
                this.radioPrintType11.Size = new System.Drawing.Size(105, 16);
                this.radioPrintType11.TabIndex = 9;
                this.radioPrintType11.Text = "헌금통계(상세)";
                this.radioPrintType11.UseVisualStyleBackColor = true;
                this.radioPrintType11.CheckedChanged += new System.EventHandler(this.radioPrintType11_CheckedChanged);
                // 
                // radioPrintType7
                // 
                this.radioPrintType7.AutoSize = true;
                this.radioPrintType7.BackColor = System.Drawing.Color.Transparent;
                this.radioPrintType7.Location = new System.Drawing.Point(18, 246);
                this.radioPrintType7.Name = "radioPrintType7";
                this.radioPrintType7.Size = new System.Drawing.Size(191, 16);
                this.radioPrintType7.TabIndex = 8;
                this.radioPrintType7.Text = "헌금자명단(금액포함 4칸 출력)";
                this.radioPrintType7.UseVisualStyleBackColor = true;
                this.radioPrintType7.CheckedChanged += new System.EventHandler(this.radioPrintType7_CheckedChanged);
                // 
                // radioPrintType6
                // 
                this.radioPrintType6.AutoSize = true;
                this.radioPrintType6.BackColor = System.Drawing.Color.Transparent;
                this.radioPrintType6.Location = new System.Drawing.Point(18, 222);
                this.radioPrintType6.Name = "radioPrintType6";
                this.radioPrintType6.Size = new System.Drawing.Size(107, 16);
                this.radioPrintType6.TabIndex = 7;
                this.radioPrintType6.Text = "주간헌금집계표";
                this.radioPrintType6.UseVisualStyleBackColor = true;
                this.radioPrintType6.CheckedChanged += new System.EventHandler(this.radioPrintType6_CheckedChanged);
                // 
                // radioPrintType5
                // 
                this.radioPrintType5.AutoSize = true;
                this.radioPrintType5.BackColor = System.Drawing.Color.Transparent;
                this.radioPrintType5.Location = new System.Drawing.Point(18, 198);
                this.radioPrintType5.Name = "radioPrintType5";
                this.radioPrintType5.Size = new System.Drawing.Size(102, 16);
                this.radioPrintType5.TabIndex = 6;
                this.radioPrintType5.Text = "헌금별 ID 목록";
                this.radioPrintType5.UseVisualStyleBackColor = true;
                this.radioPrintType5.CheckedChanged += new System.EventHandler(this.radioPrintType5_CheckedChanged);
                // 
                // radioPrintType4
                // 
                this.radioPrintType4.AutoSize = true;
                this.radioPrintType4.BackColor = System.Drawing.Color.Transparent;
                this.radioPrintType4.Location = new System.Drawing.Point(18, 174);
                this.radioPrintType4.Name = "radioPrintType4";
                this.radioPrintType4.Size = new System.Drawing.Size(173, 16);
                this.radioPrintType4.TabIndex = 5;
                this.radioPrintType4.Text = "헌금자명단(금액, 비고포함)";
                this.radioPrintType4.UseVisualStyleBackColor = true;
                this.radioPrintType4.CheckedChanged += new System.EventHandler(this.radioPrintType4_CheckedChanged);
                // 
                // radioPrintType3
                // 
                this.radioPrintType3.AutoSize = true;
                this.radioPrintType3.BackColor = System.Drawing.Color.Transparent;
                this.radioPrintType3.Location = new System.Drawing.Point(18, 102);
                this.radioPrintType3.Name = "radioPrintType3";
                this.radioPrintType3.Size = new System.Drawing.Size(209, 16);
                this.radioPrintType3.TabIndex = 3;
                this.radioPrintType3.Text = "헌금자명단 금액포함 양식(이름만)";
                this.radioPrintType3.UseVisualStyleBackColor = true;
                this.radioPrintType3.CheckedChanged += new System.EventHandler(this.radioPrintType3_CheckedChanged);
                // 
                // radioPrintType2
                // 
                this.radioPrintType2.AutoSize = true;
                this.radioPrintType2.BackColor = System.Drawing.Color.Transparent;
                this.radioPrintType2.Location = new System.Drawing.Point(18, 54);
                this.radioPrintType2.Name = "radioPrintType2";
                this.radioPrintType2.Size = new System.Drawing.Size(179, 16);
                this.radioPrintType2.TabIndex = 1;
                this.radioPrintType2.Text = "헌금자명단 이름만 출력 양식"; 
                this.radioPrintType2.UseVisualStyleBackColor = true;
                this.radioPrintType2.CheckedChanged += new System.EventHandler(this.radioPrintType2_CheckedChanged);
                // 
                // radioPrintType1
                // 
                this.radioPrintType1.AutoSize = true;
                this.radioPrintType1.BackColor = System.Drawing.Color.Transparent;
                this.radioPrintType1.Checked = true;
                this.radioPrintType1.Location = new System.Drawing.Point(18, 30);
                this.radioPrintType1.Name = "radioPrintType1";
                this.radioPrintType1.Size = new System.Drawing.Size(107, 16);
                this.radioPrintType1.TabIndex = 0;
                this.radioPrintType1.TabStop = true;
                this.radioPrintType1.Text = "헌금수납부원장";
                this.radioPrintType1.UseVisualStyleBackColor = true;
                this.radioPrintType1.CheckedChanged += new System.EventHandler(this.radioPrintType1_CheckedChanged);
                // 
                // dimodeGroupBoxPrint
                // 
                this.dimodeGroupBoxPrint.BackgroundColor = System.Drawing.Color.White;
                this.dimodeGroupBoxPrint.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
                this.dimodeGroupBoxPrint.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
                this.dimodeGroupBoxPrint.BorderColor = System.Drawing.Color.Black;
                this.dimodeGroupBoxPrint.BorderThickness = 1F;
                this.dimodeGroupBoxPrint.Controls.Add(this.radioExcel);
                this.dimodeGroupBoxPrint.Controls.Add(this.radioText);
                this.dimodeGroupBoxPrint.Controls.Add(this.radioPrinter);
                this.dimodeGroupBoxPrint.Controls.Add(this.radioScreen);
                this.dimodeGroupBoxPrint.CustomGroupBoxColor = System.Drawing.Color.White;
                this.dimodeGroupBoxPrint.GroupImage = null;
                this.dimodeGroupBoxPrint.GroupTitle = "인쇄방향";
                this.dimodeGroupBoxPrint.Location = new System.Drawing.Point(5, 385);
                this.dimodeGroupBoxPrint.Name = "dimodeGroupBoxPrint";
                this.dimodeGroupBoxPrint.Padding = new System.Windows.Forms.Padding(20);
                this.dimodeGroupBoxPrint.PaintGroupBox = false;
                this.dimodeGroupBoxPrint.RoundCorners = 3;
                this.dimodeGroupBoxPrint.ShadowColor = System.Drawing.Color.DarkGray;
                this.dimodeGroupBoxPrint.ShadowControl = true;
                this.dimodeGroupBoxPrint.ShadowThickness = 4;
                this.dimodeGroupBoxPrint.Size = new System.Drawing.Size(120, 133);
                this.dimodeGroupBoxPrint.TabIndex = 1;
                // 
                // radioExcel
                // 
                this.radioExcel.AutoSize = true;
                this.radioExcel.BackColor = System.Drawing.Color.Transparent;
                this.radioExcel.Location = new System.Drawing.Point(18, 100);
                this.radioExcel.Name = "radioExcel";
                this.radioExcel.Size = new System.Drawing.Size(47, 16);
                this.radioExcel.TabIndex = 3;
                this.radioExcel.Text = "엑셀";
                this.radioExcel.UseVisualStyleBackColor = true;
                this.radioExcel.Visible = false;
                this.radioExcel.CheckedChanged += new System.EventHandler(this.radioExcel_CheckedChanged);
                // 
                // radioText
                // 
                this.radioText.AutoSize = true;
                this.radioText.BackColor = System.Drawing.Color.Transparent;
                this.radioText.Location = new System.Drawing.Point(18, 78);
                this.radioText.Name = "radioText";
                this.radioText.Size = new System.Drawing.Size(59, 16);
                this.radioText.TabIndex = 2;
                this.radioText.Text = "텍스트";
                this.radioText.UseVisualStyleBackColor = true;
                this.radioText.Visible = false;
                this.radioText.CheckedChanged += new System.EventHandler(this.radioText_CheckedChanged);
                // 
                // radioPrinter
                // 
                this.radioPrinter.AutoSize = true;
                this.radioPrinter.BackColor = System.Drawing.Color.Transparent;
                this.radioPrinter.Location = new System.Drawing.Point(18, 56);
                this.radioPrinter.Name = "radioPrinter";
                this.radioPrinter.Size = new System.Drawing.Size(59, 16);
                this.radioPrinter.TabIndex = 1;
                this.radioPrinter.Text = "프린터";
                this.radioPrinter.UseVisualStyleBackColor = true;
                this.radioPrinter.CheckedChanged += new System.EventHandler(this.radioPrinter_CheckedChanged);
                // 
                // radioScreen
                // 
                this.radioScreen.AutoSize = true;
                this.radioScreen.BackColor = System.Drawing.Color.Transparent;
                this.radioScreen.Checked = true;
                this.radioScreen.Location = new System.Drawing.Point(18, 34);
                this.radioScreen.Name = "radioScreen";
                this.radioScreen.Size = new System.Drawing.Size(47, 16);
                this.radioScreen.TabIndex = 0;
                this.radioScreen.TabStop = true;
                this.radioScreen.Text = "화면";
                this.radioScreen.UseVisualStyleBackColor = true;
                this.radioScreen.CheckedChanged += new System.EventHandler(this.radioScreen_CheckedChanged);
                // 
                // lblCount
                // 
                this.lblCount.AutoSize = true;
                this.lblCount.BackColor = System.Drawing.Color.Transparent;
                this.lblCount.Location = new System.Drawing.Point(59, 37);
                this.lblCount.Name = "lblCount";
                this.lblCount.Size = new System.Drawing.Size(17, 12);
                this.lblCount.TabIndex = 6;
                this.lblCount.Text = "줄";
                this.lblCount.Visible = false;
                // 
                // txtCount
                // 
                this.txtCount.BackColor = System.Drawing.SystemColors.Window;
                this.txtCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.txtCount.Location = new System.Drawing.Point(39, 33);
                this.txtCount.MaxLength = 2;
                this.txtCount.Name = "txtCount";
                this.txtCount.Size = new System.Drawing.Size(19, 21);
                this.txtCount.TabIndex = 5;
                this.txtCount.Text = "10";
                this.txtCount.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Original;
                this.txtCount.Visible = false;
                this.txtCount.TextChanged += new System.EventHandler(this.txtCount_TextChanged);
                this.txtCount.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCount_KeyPress);
                // 
                // lblPosition
                // 
                this.lblPosition.AutoSize = true;
                this.lblPosition.BackColor = System.Drawing.Color.Transparent;
                this.lblPosition.Location = new System.Drawing.Point(8, 37);
                this.lblPosition.Name = "lblPosition";
                this.lblPosition.Size = new System.Drawing.Size(29, 12);
                this.lblPosition.TabIndex = 4;
                this.lblPosition.Text = "가로";
                this.lblPosition.Visible = false;
                // 
                // dimodeLabel1
                // 
                this.dimodeLabel1.AutoSize = true;
                this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
                this.dimodeLabel1.Location = new System.Drawing.Point(10, 354);
                this.dimodeLabel1.Name = "dimodeLabel1";
                this.dimodeLabel1.Size = new System.Drawing.Size(85, 12);
                this.dimodeLabel1.TabIndex = 2;
                this.dimodeLabel1.Text = "인쇄 양식 제목";
                // 
                // txtTitle
                // 
                this.txtTitle.BackColor = System.Drawing.SystemColors.Window;
                this.txtTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.txtTitle.Location = new System.Drawing.Point(98, 350);
                this.txtTitle.Name = "txtTitle";
                this.txtTitle.Size = new System.Drawing.Size(229, 21);
                this.txtTitle.TabIndex = 0;
                this.txtTitle.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Original;
                // 
                // btnClose
                // 
                this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
                this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                this.btnClose.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Barcode;
                this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Close;
                this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
                this.btnClose.FlatAppearance.BorderSize = 0;
                this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                this.btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
                this.btnClose.ForeColor = System.Drawing.Color.White;
                this.btnClose.Location = new System.Drawing.Point(381, 40);
                this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.OkCancel;
                this.btnClose.Name = "btnClose";
                this.btnClose.Size = new System.Drawing.Size(75, 23);
                this.btnClose.TabIndex = 2;
                this.btnClose.Text = "닫기"; 
                this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
                // 
                // btnPrint                     
                // 
                this.btnPrint.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPrint.BackgroundImage")));
                this.btnPrint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
                this.btnPrint.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Barcode;
                this.btnPrint.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Print;
                this.btnPrint.FlatAppearance.BorderSize = 0;
                this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
                this.btnPrint.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
                this.btnPrint.ForeColor = System.Drawing.Color.White;
                this.btnPrint.Location = new System.Drawing.Point(381, 12);
                this.btnPrint.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.OkCancel;
                this.btnPrint.Name = "btnPrint";
                this.btnPrint.Size = new System.Drawing.Size(75, 23);
                this.btnPrint.TabIndex = 1;
                this.btnPrint.Text = "인쇄(&P)"; 
                this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
                // 
                // radioPartner
                // 
                this.radioPartner.AutoSize = true;
                this.radioPartner.BackColor = System.Drawing.Color.Transparent;
                this.radioPartner.Location = new System.Drawing.Point(84, 55);
                this.radioPartner.Name = "radioPartner";
                this.radioPartner.Size = new System.Drawing.Size(83, 16);
                this.radioPartner.TabIndex = 1;
                this.radioPartner.Text = "배우자포함";
                this.radioPartner.UseVisualStyleBackColor = true;
                this.radioPartner.Visible = false;
                this.radioPartner.CheckedChanged += new System.EventHandler(this.radioPartner_CheckedChanged);
                // 
                // radioEtc
                // 
                this.radioEtc.AutoSize = true;
                this.radioEtc.BackColor = System.Drawing.Color.Transparent;
                this.radioEtc.Location = new System.Drawing.Point(84, 77);
                this.radioEtc.Name = "radioEtc";
                this.radioEtc.Size = new System.Drawing.Size(71, 16);
                this.radioEtc.TabIndex = 2;
                this.radioEtc.Text = "비고포함";
                this.radioEtc.UseVisualStyleBackColor = true;
                this.radioEtc.Visible = false;
                this.radioEtc.CheckedChanged += new System.EventHandler(this.radioEtc_CheckedChanged);
                // 
                // dimodeGroupBoxNameType
                // 
                this.dimodeGroupBoxNameType.BackgroundColor = System.Drawing.Color.White;
                this.dimodeGroupBoxNameType.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
                this.dimodeGroupBoxNameType.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
                this.dimodeGroupBoxNameType.BorderColor = System.Drawing.Color.Black;
                this.dimodeGroupBoxNameType.BorderThickness = 1F;
                this.dimodeGroupBoxNameType.Controls.Add(this.chkMoneyInsert);
                this.dimodeGroupBoxNameType.Controls.Add(this.chkTabInsert);
                this.dimodeGroupBoxNameType.Controls.Add(this.chkNoName);
                this.dimodeGroupBoxNameType.Controls.Add(this.lblCount);
                this.dimodeGroupBoxNameType.Controls.Add(this.radioPartnerEtc);
                this.dimodeGroupBoxNameType.Controls.Add(this.txtCount);
                this.dimodeGroupBoxNameType.Controls.Add(this.lblPosition);
                this.dimodeGroupBoxNameType.Controls.Add(this.radioName);
                this.dimodeGroupBoxNameType.Controls.Add(this.radioPartner);
                this.dimodeGroupBoxNameType.Controls.Add(this.radioEtc);
                this.dimodeGroupBoxNameType.CustomGroupBoxColor = System.Drawing.Color.White;
                this.dimodeGroupBoxNameType.GroupImage = null;
                this.dimodeGroupBoxNameType.GroupTitle = "데이터출력";
                this.dimodeGroupBoxNameType.Location = new System.Drawing.Point(131, 385);
                this.dimodeGroupBoxNameType.Name = "dimodeGroupBoxNameType";
                this.dimodeGroupBoxNameType.Padding = new System.Windows.Forms.Padding(20);
                this.dimodeGroupBoxNameType.PaintGroupBox = false;
                this.dimodeGroupBoxNameType.RoundCorners = 3;
                this.dimodeGroupBoxNameType.ShadowColor = System.Drawing.Color.DarkGray;
                this.dimodeGroupBoxNameType.ShadowControl = true;
                this.dimodeGroupBoxNameType.ShadowThickness = 4;
                this.dimodeGroupBoxNameType.Size = new System.Drawing.Size(327, 133);
                this.dimodeGroupBoxNameType.TabIndex = 131;
                this.dimodeGroupBoxNameType.Visible = false;
                // 
                // chkMoneyInsert
                // 
                this.chkMoneyInsert.AutoSize = true;
                this.chkMoneyInsert.BackColor = System.Drawing.Color.Transparent;
                this.chkMoneyInsert.CheckedByNumber = ((byte)(0));
                this.chkMoneyInsert.CheckedByStar = "";
                this.chkMoneyInsert.CheckedByYN = "N";
                this.chkMoneyInsert.Location = new System.Drawing.Point(202, 77);
                this.chkMoneyInsert.Name = "chkMoneyInsert";
                this.chkMoneyInsert.Size = new System.Drawing.Size(76, 16);
                this.chkMoneyInsert.TabIndex = 9;
                this.chkMoneyInsert.Text = "금액 추가";
                this.chkMoneyInsert.UseVisualStyleBackColor = true;
                // 
                // chkTabInsert
                // 
                this.chkTabInsert.AutoSize = true;
                this.chkTabInsert.BackColor = System.Drawing.Color.Transparent;
                this.chkTabInsert.CheckedByNumber = ((byte)(0));
                this.chkTabInsert.CheckedByStar = "";
                this.chkTabInsert.CheckedByYN = "N";
                this.chkTabInsert.Location = new System.Drawing.Point(202, 55);
                this.chkTabInsert.Name = "chkTabInsert";
                this.chkTabInsert.Size = new System.Drawing.Size(102, 16);
                this.chkTabInsert.TabIndex = 8;
                this.chkTabInsert.Text = "Tab 구분 추가";
                this.chkTabInsert.UseVisualStyleBackColor = true;
                // 
                // chkNoName
                // 
                this.chkNoName.AutoSize = true;
                this.chkNoName.BackColor = System.Drawing.Color.Transparent;
                this.chkNoName.CheckedByNumber = ((byte)(0));
                this.chkNoName.CheckedByStar = "";
                this.chkNoName.CheckedByYN = "N";
                this.chkNoName.Location = new System.Drawing.Point(202, 33);
                this.chkNoName.Name = "chkNoName";
                this.chkNoName.Size = new System.Drawing.Size(116, 16);
                this.chkNoName.TabIndex = 7;
                this.chkNoName.Text = "무명 마지막 표시";
                this.chkNoName.UseVisualStyleBackColor = true;
                // 
                // radioPartnerEtc
                // 
                this.radioPartnerEtc.AutoSize = true;
                this.radioPartnerEtc.BackColor = System.Drawing.Color.Transparent;
                this.radioPartnerEtc.Location = new System.Drawing.Point(84, 99);
                this.radioPartnerEtc.Name = "radioPartnerEtc";
                this.radioPartnerEtc.Size = new System.Drawing.Size(89, 16);
                this.radioPartnerEtc.TabIndex = 3;
                this.radioPartnerEtc.Text = "배우자+비고";
                this.radioPartnerEtc.UseVisualStyleBackColor = true;
                this.radioPartnerEtc.Visible = false;
                this.radioPartnerEtc.CheckedChanged += new System.EventHandler(this.radioPartnerEtc_CheckedChanged);
                // 
                // radioName
                // 
                this.radioName.AutoSize = true;
                this.radioName.BackColor = System.Drawing.Color.Transparent;
                this.radioName.Checked = true;
                this.radioName.Location = new System.Drawing.Point(84, 33);
                this.radioName.Name = "radioName";
                this.radioName.Size = new System.Drawing.Size(59, 16);
                this.radioName.TabIndex = 0;
                this.radioName.TabStop = true;
                this.radioName.Text = "이름만";
                this.radioName.UseVisualStyleBackColor = true;
                this.radioName.Visible = false;
                this.radioName.CheckedChanged += new System.EventHandler(this.radioName_CheckedChanged);                
                // 
                // groupBoxText
                // 
                this.groupBoxText.BackgroundColor = System.Drawing.Color.White;
                this.groupBoxText.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
                this.groupBoxText.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
                this.groupBoxText.BorderColor = System.Drawing.Color.Black;
                this.groupBoxText.BorderThickness = 1F;
                this.groupBoxText.Controls.Add(this.rdoPartGiho5);
                this.groupBoxText.Controls.Add(this.dimodeLabel6);
                this.groupBoxText.Controls.Add(this.rdoPartGiho4);
                this.groupBoxText.Controls.Add(this.rdoPartGiho3);
                this.groupBoxText.Controls.Add(this.rdoPartGiho2);
                this.groupBoxText.Controls.Add(this.rdoPartGiho1);
                this.groupBoxText.CustomGroupBoxColor = System.Drawing.Color.White;
                this.groupBoxText.GroupImage = null;
                this.groupBoxText.GroupTitle = "배우자괄호표기형식";
                this.groupBoxText.Location = new System.Drawing.Point(131, 524);
                this.groupBoxText.Name = "groupBoxText";
                this.groupBoxText.Padding = new System.Windows.Forms.Padding(20);
                this.groupBoxText.PaintGroupBox = false;
                this.groupBoxText.RoundCorners = 3;
                this.groupBoxText.ShadowColor = System.Drawing.Color.DarkGray;
                this.groupBoxText.ShadowControl = true;
                this.groupBoxText.ShadowThickness = 4;
                this.groupBoxText.Size = new System.Drawing.Size(325, 99);
                this.groupBoxText.TabIndex = 4;
                this.groupBoxText.Visible = false;
                // 
                // rdoPartGiho5
                // 
                this.rdoPartGiho5.AutoSize = true;
                this.rdoPartGiho5.BackColor = System.Drawing.Color.Transparent;
                this.rdoPartGiho5.Location = new System.Drawing.Point(202, 55);
                this.rdoPartGiho5.Name = "rdoPartGiho5";
                this.rdoPartGiho5.Size = new System.Drawing.Size(65, 16);
                this.rdoPartGiho5.TabIndex = 123;
                this.rdoPartGiho5.Text = "슬래쉬/";
                this.rdoPartGiho5.UseVisualStyleBackColor = true;
                // 
                // dimodeLabel6
                // 
                this.dimodeLabel6.AutoSize = true;
                this.dimodeLabel6.BackColor = System.Drawing.Color.Transparent;
                this.dimodeLabel6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
                this.dimodeLabel6.ForeColor = System.Drawing.Color.Crimson;
                this.dimodeLabel6.Location = new System.Drawing.Point(23, 77);
                this.dimodeLabel6.Name = "dimodeLabel6";
                this.dimodeLabel6.Size = new System.Drawing.Size(143, 12);
                this.dimodeLabel6.TabIndex = 122;
                this.dimodeLabel6.Text = "*텍스트 출력시만 됩니다.";
                // 
                // rdoPartGiho4
                // 
                this.rdoPartGiho4.AutoSize = true;
                this.rdoPartGiho4.BackColor = System.Drawing.Color.Transparent;
                this.rdoPartGiho4.Location = new System.Drawing.Point(113, 55);
                this.rdoPartGiho4.Name = "rdoPartGiho4";
                this.rdoPartGiho4.Size = new System.Drawing.Size(69, 16);
                this.rdoPartGiho4.TabIndex = 4;
                this.rdoPartGiho4.Text = "(중괄호)";
                this.rdoPartGiho4.UseVisualStyleBackColor = true;
                // 
                // rdoPartGiho3
                // 
                this.rdoPartGiho3.AutoSize = true;
                this.rdoPartGiho3.BackColor = System.Drawing.Color.Transparent;
                this.rdoPartGiho3.Location = new System.Drawing.Point(24, 55);
                this.rdoPartGiho3.Name = "rdoPartGiho3";
                this.rdoPartGiho3.Size = new System.Drawing.Size(51, 16);
                this.rdoPartGiho3.TabIndex = 3;
                this.rdoPartGiho3.Text = "쉽표,";
                this.rdoPartGiho3.UseVisualStyleBackColor = true;
                // 
                // rdoPartGiho2
                // 
                this.rdoPartGiho2.AutoSize = true;
                this.rdoPartGiho2.BackColor = System.Drawing.Color.Transparent;
                this.rdoPartGiho2.Location = new System.Drawing.Point(113, 33);
                this.rdoPartGiho2.Name = "rdoPartGiho2";
                this.rdoPartGiho2.Size = new System.Drawing.Size(47, 16);
                this.rdoPartGiho2.TabIndex = 2;
                this.rdoPartGiho2.Text = "공백";
                this.rdoPartGiho2.UseVisualStyleBackColor = true;
                // 
                // rdoPartGiho1
                // 
                this.rdoPartGiho1.AutoSize = true;
                this.rdoPartGiho1.BackColor = System.Drawing.Color.Transparent;
                this.rdoPartGiho1.Checked = true;
                this.rdoPartGiho1.Location = new System.Drawing.Point(24, 33);
                this.rdoPartGiho1.Name = "rdoPartGiho1";
                this.rdoPartGiho1.Size = new System.Drawing.Size(47, 16);
                this.rdoPartGiho1.TabIndex = 1;
                this.rdoPartGiho1.TabStop = true;
                this.rdoPartGiho1.Text = "없음";
                this.rdoPartGiho1.UseVisualStyleBackColor = true;
                // 
                // 헌금자명단인쇄
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.ClientSize = new System.Drawing.Size(462, 630);
                this.Name = "헌금자명단인쇄";
                this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                this.Text = "헌금자명단인쇄";
                this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.헌금자명단인쇄_FormClosed);
                this.Load += new System.EventHandler(this.헌금자명단인쇄_Load);
                this.dimodeGroupBoxFill1.ResumeLayout(false);
                this.dimodeGroupBoxFill1.PerformLayout();
                this.dimodeGroupBox1.ResumeLayout(false);
                this.dimodeGroupBox1.PerformLayout();
                this.dimodeGroupBoxPrint.ResumeLayout(false);
                this.dimodeGroupBoxPrint.PerformLayout();
                this.dimodeGroupBoxNameType.ResumeLayout(false);
                this.dimodeGroupBoxNameType.PerformLayout();
                this.groupBoxText.ResumeLayout(false);
                this.groupBoxText.PerformLayout();
                this.ResumeLayout(false);
            }

            private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
            /// <summary>
            /// Holds the four destination radios, so screen, printer, text and Excel exclude one
            /// another.
            /// </summary>
            private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBoxPrint;
            private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
            private IxveNix.Win.Controls.DimodeTextBox txtTitle;
            private IxveNix.Win.Controls.DimodeRadioButton radioText;
            private IxveNix.Win.Controls.DimodeRadioButton radioPrinter;
            private IxveNix.Win.Controls.DimodeRadioButton radioScreen;
            private IxveNix.Win.Controls.DimodeLabel lblCount;
            /// <summary>
            /// Supplies the names per line to the PrintType2 text and Excel exports and the IDs per
            /// line to the PrintType5 export.
            /// </summary>
            private IxveNix.Win.Controls.DimodeTextBox txtCount;
            private IxveNix.Win.Controls.DimodeLabel lblPosition;
            private IxveNix.Win.Controls.DimodeButton btnClose;
            private IxveNix.Win.Controls.DimodeButton btnPrint;
            private IxveNix.Win.Controls.DimodeRadioButton radioPrintType2;
            private IxveNix.Win.Controls.DimodeRadioButton radioPrintType1;
            private IxveNix.Win.Controls.DimodeRadioButton radioPrintType3;
            private IxveNix.Win.Controls.DimodeRadioButton radioPrintType4;
            private IxveNix.Win.Controls.DimodeRadioButton radioPrintType5;
            private IxveNix.Win.Controls.DimodeRadioButton radioPrintType6;
            private IxveNix.Win.Controls.DimodeRadioButton radioPrintType7;            
            private IxveNix.Win.Controls.DimodeRadioButton radioPrintType11;
            private IxveNix.Win.Controls.DimodeRadioButton radioPartner;
            private IxveNix.Win.Controls.DimodeRadioButton radioEtc;
            /// <summary>
            /// Contains the data radios, the three check boxes and the count box with its labels.
            /// Hiding it hides all of them, whatever their own Visible values are.
            /// </summary>
            private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBoxNameType;            
            /// <summary>
            /// Checked in the designer, so name-only is the data option until the user or
            /// radioPrinter_CheckedChanged changes it.
            /// </summary>
            private IxveNix.Win.Controls.DimodeRadioButton radioName;            
            private IxveNix.Win.Controls.DimodeRadioButton radioPartnerEtc;
            private IxveNix.Win.Controls.DimodeRadioButton radioPrintType33;
            private IxveNix.Win.Controls.DimodeRadioButton radioPrintType22;            
            private IxveNix.Win.Controls.DimodeRadioButton radioExcel;            
            /// <summary>
            /// Lives in dimodeGroupBox1 with the layout radios, not in the data-option box, so only
            /// ShowHideControl decides whether it is visible.
            /// </summary>
            private IxveNix.Win.Controls.DimodeCheckBox chkNameGubun;
            private IxveNix.Win.Controls.DimodeCheckBox chkNoName;
            private IxveNix.Win.Controls.DimodeCheckBox chkTabInsert;
            private IxveNix.Win.Controls.DimodeCheckBox chkMoneyInsert;
            /// <summary>
            /// Holds the five separator radios, which form their own exclusive group apart from the
            /// data radios.
            /// </summary>
            private IxveNix.Win.Controls.DimodeGroupBox groupBoxText;
            private IxveNix.Win.Controls.DimodeRadioButton rdoPartGiho4;
            private IxveNix.Win.Controls.DimodeRadioButton rdoPartGiho3;
            private IxveNix.Win.Controls.DimodeRadioButton rdoPartGiho2;
            private IxveNix.Win.Controls.DimodeRadioButton rdoPartGiho1;
            private IxveNix.Win.Controls.DimodeLabel dimodeLabel6;
            private IxveNix.Win.Controls.DimodeRadioButton rdoPartGiho5;
            private IxveNix.Win.Controls.DimodeRadioButton radioPrintType333;
            /// <summary>
            /// Hidden in the designer; only the Load handler can show it.
            /// </summary>
            private IxveNix.Win.Controls.DimodeRadioButton radioPrintType334;
    }
}
