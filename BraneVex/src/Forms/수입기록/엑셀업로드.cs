/*
 * Imports contribution rows from an Excel sheet into CASHGUBUNEACH, for one date and one income
 * code chosen on screen. The user sets the date, which fixes _year and reloads the code combos.
 * The code is picked from the combo, by an Enter-key prefix search or through the reference
 * dialog, and a header-only sample sheet can be made through Excel automation. On 등록,
 * btnInsert_Click reads each data row into the per-row fields, calls GetCashCode for SEC1–SEC4 and
 * SetAddExcel to queue an INSERT in _listSqlString, then runs the whole list in one call. The
 * column layout and the extra steps (ID lookup, partner column, ID backfill UPDATE) depend on
 * LanroTec.C_ENV.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using System.Reflection;
using System.Text;
using Excel = Microsoft.Office.Interop.Excel;
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
using DimodeUtils = IxveNix.Win.DimodeUtils;
using DataRow = System.Data.DataRow;


using IxveNix.Win.Controls;
using static IxveNix.Win.Constants;
using BraneVex.Forms.공통;
using BraneVex.Properties;


namespace BraneVex.Forms.수입기록
{
    public partial class 엑셀업로드 : DimodeBaseSDI
    {

        /// <summary>
        /// Excel automation objects shared by the sample download and the upload; each click
        /// creates a new Application and overwrites these. Only btnInsert_Click quits its instance,
        /// while the sample's instance is left open and visible for the user.
        /// </summary>
        private Excel.Application app;
        private Excel._Workbook workbook;
        private Excel._Worksheet worksheet;
        /// <summary>
        /// Cash year of the selected date, set by timeIODateStart_ValueChanged and
        /// comboYear_SelectedIndexChanged. It is passed to the reference dialog and GetCashCode and
        /// written as YEAR by SetAddExcel, where it must parse as an int.
        /// </summary>
        public string _year = string.Empty;
        private DimodeComboBox comboInputCode;
        private DimodeComboBox comboWeeks;
        private DimodeTextBox txtIosection;
        private DimodeTextBox txtCode;
        private DimodeDateTimePicker timeIODateStart;
        /// <summary>
        /// Hidden copy of the code list, filled with the same arguments as comboInputCode. Lookups
        /// find an index here and apply it to comboInputCode, so both lists must stay in the same
        /// order.
        /// </summary>
        private DimodeComboBox comboInputCodeSearch;
        private DimodeComboBox comboYear;
        private DimodeTextBox txtHid;
        private DimodeLabel dimodeLabel1;
        private DimodeCheckBox chkNameDistinct;
        private DimodeLabel dimodeLabel5;
        private DimodeComboBox comboPart;
        private DimodeButton btnReference;
        private DimodeLabel cashInputDay;
        private DimodeLabel cashYear;
        private DimodeLabel dimodeLabel2;
        private DimodeComboBox comboMonth;
        private DimodeDateTimePicker timeIODateEnd;
        private DimodeLabel dimodeLabel3;
        private DimodeTextBox fileName;
        private OpenFileDialog openFileDialog1;
        private DimodeButton btnSearch;
        private DimodeButton btnExcelUploadLayout;
        private DimodeButton btnClose;
        private DimodeButton btnInsert;
        private DimodeLabel dimodeLabel6;
        private DimodeLabel dimodeLabel4;
        private DimodeLabel dimodeLabel7;
        private DimodeComboBox comboCountPart;
        private DimodeComboBox comboCountMan;
        private DimodeLabel dimodeLabel8;

        /// <summary>
        /// Section numbers of the chosen code. GetCashCode resets and reloads them for each row,
        /// and SetAddExcel copies them into SEC1–SEC4; they stay 0 when the code has no matching
        /// row.
        /// </summary>
        private int _sec1 = 0;
        private int _sec2 = 0;
        private int _sec3 = 0;
        private int _sec4 = 0;

        /// <summary>
        /// Per-row values: btnInsert_Click resets and fills them for each sheet row and then
        /// SetAddExcel reads them, so they must be set before each SetAddExcel call. money is not
        /// reset but is assigned on every read path.
        /// </summary>
        private string iodate = string.Empty;
        private string month = string.Empty;
        private string iopers = string.Empty;
        private string range2 = string.Empty;
        private string iopersid = string.Empty;
        private string partner = string.Empty;
        private string bankaccount = string.Empty;
        private decimal money = 0;
        private string etc = string.Empty;

        /// <summary>
        /// INSERT statements queued by SetAddExcel; cleared before each upload and run together by
        /// DataAccess.ExecuteMultiple.
        /// </summary>
        private ArrayList _listSqlString = new ArrayList();

        private bool NumberEntered = false;
        private DimodeLabel dimodeLabel13;
        private DimodeComboBox cboOBankName;
        /// <summary>
        /// Day name of the start date, filled on date change and shown in the upload confirmation.
        /// </summary>
        private string _day = string.Empty;

        public 엑셀업로드()
        {
            InitializeComponent();
        }

        private void 엑셀업로드_Load(object sender, EventArgs e)
        {
            try
            {
                // The year list comes first, then this year's cash year is set as the default
                // selection.
                DimodeUtils.DefineLists.FillYears(ref comboYear);
                comboYear.Text = Constants.Cash.CASHTHISYEAR;

                // The start date defaults to today; the code combos are filled only in
                // timeIODateStart_ValueChanged, from the cash year of this date.
                timeIODateStart.Value = DimodeDate.GetTodayType1();

                // Optional fields: week, worship, counter, counting group and bank. Each is
                // written to the record and shown in the confirmation only when its text is
                // non-empty.
                DimodeUtils.DefineLists.FillWeeks(ref comboWeeks);
                DimodeUtils.DefineLists.FillWorship(ref comboPart);
                DimodeUtils.CashCode.FillCountMan(ref comboCountMan);
                DimodeUtils.CashCode.FillCountPart(ref comboCountPart);
                DimodeUtils.DefineLists.FillBankDef(ref cboOBankName);

                // These two environments read an ID column from the sheet; for them the note label
                // dimodeLabel7 is hidden.
                if (LanroTec.C_ENV.Equals("dratatra") || LanroTec.C_ENV.Equals("welsaren"))
                {
                    dimodeLabel7.Visible = false;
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

        private void btnReference_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the code reference dialog for the current cash year and waits. Nothing
                // changes unless it returns OK with at least one row.
                참조재정코드 f = new 참조재정코드();
                ((참조재정코드)f).DrawInCode(_year);
                f.ShowDialog();

                DialogResult dr = f.DialogResult;
                if (dr == DialogResult.OK)
                {
                    DataTable dt = new DataTable();
                    dt = f.GetReturnData();

                    if (dt == null) return;
                    if (dt.Rows.Count == 0) return;

                    // Only the first returned row's CODE is used.
                    string selectCode = dt.Rows[0]["CODE"].ToString();
                    int checkedRow = -1;

                    // Scans the hidden list for an exact CODE match that has no children (HASCHILD
                    // "0"). A matching parent code is passed over and the scan goes on to later
                    // items. SelectedIndex of the hidden combo moves with each step.
                    for (int i = 0; i < comboInputCodeSearch.Items.Count; i++)
                    {
                        comboInputCodeSearch.SelectedIndex = i;
                        DataRowView drv = (DataRowView)comboInputCodeSearch.Items[i];
                        if (selectCode.Equals(drv.Row["CODE"].ToString().Trim()))
                        {
                            if (drv.Row["HASCHILD"].ToString().Equals("0"))
                            {
                                checkedRow = i;
                                txtCode.Text = drv.Row["CODE"].ToString();
                                txtIosection.Text = drv.Row["FULLNAME"].ToString();
                                break;
                            }

                        }
                    }
                    // The index found in the hidden list is applied to comboInputCode, which only
                    // lines up because both were filled the same way. Without a leaf match, the
                    // selection and both text boxes are cleared.
                    if (checkedRow > -1)
                    {
                        comboInputCode.SelectedIndex = checkedRow;
                    }
                    else
                    {
                        comboInputCode.SelectedIndex = -1;
                        this.txtCode.Text = "";
                        txtIosection.Text = "";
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

        private void timeIODateStart_ValueChanged(object sender, EventArgs e)
        {

            try
            {
                // Recomputes the cash year for the new date, then reloads both code lists for that
                // year with the same arguments so their indexes line up. Any earlier code choice
                // is cleared because the lists are per year.
                _year = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);
                CashCode.FillCashCode(ref comboInputCode, Constants.Cash.CASHGUBUNBASIC, "1", _year, Constants.RdnameDef.COMGUGU00);
                CashCode.FillCashCode(ref comboInputCodeSearch, Constants.Cash.CASHGUBUNBASIC, "1", _year, Constants.RdnameDef.COMGUGU00);
                comboInputCode.SelectedIndex = -1;
                comboInputCodeSearch.SelectedIndex = -1;
                txtCode.Text = "";
                txtIosection.Text = "";
                // Keeps the year combo showing the derived cash year.
                comboYear.Text = _year;


                // _day is shown in the confirmation message built by btnInsert_Click.
                _day = DimodeDate.GetDayName(timeIODateStart.Value.ToString());

            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void comboInputCode_DropDown(object sender, EventArgs e)
        {
            try
            {
                // Opening the list clears the current code and both text boxes, so a new pick
                // starts from nothing.
                comboInputCode.SelectedIndex = -1;
                comboInputCode.Text = String.Empty;
                txtCode.Text = String.Empty;
                txtIosection.Text = String.Empty;

            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void comboInputCode_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Delete (46) and Backspace (8) both clear the whole code and its display fields,
                // not one character.
                if (e.KeyValue == 46)
                {
                    comboInputCode.Text = "";
                    txtCode.Text = "";
                    txtIosection.Text = "";
                    return;
                }
                //백스페이스누르면
                if (e.KeyValue == 8)
                {
                    comboInputCode.Text = "";
                    txtCode.Text = "";
                    txtIosection.Text = "";
                    return;
                }
                //엔터누르면
                if (e.KeyValue == 13)
                {
                    // Enter (13) with empty text only clears the display fields.
                    if (comboInputCode.Text.Equals(""))
                    {
                        txtCode.Text = "";
                        txtIosection.Text = "";
                        return;
                    }

                    string selectCode = comboInputCode.Text;
                    int checkedRow = -1;

                    for (int i = 0; i < comboInputCodeSearch.Items.Count; i++)
                    {
                        comboInputCodeSearch.SelectedIndex = i;
                        DataRowView drv = (DataRowView)comboInputCodeSearch.SelectedItem;
                        // Prefix match: GetLeft of SECTION, taken to the length of the trimmed
                        // typed text, is compared with that text. The first matching item that is
                        // also a leaf fills the combo text, code and full name.
                        if (ExtUtil.GetLeft(drv.Row["SECTION"].ToString().Trim(), selectCode.Trim().Length).Equals(selectCode.Trim()))
                        {
                            if (drv.Row["HASCHILD"].ToString().Equals("0"))
                            {
                                checkedRow = i;
                                comboInputCode.Text = drv.Row["SECTION"].ToString();
                                txtCode.Text = drv.Row["CODE"].ToString();
                                txtIosection.Text = drv.Row["FULLNAME"].ToString();
                                break;
                            }
                        }
                    }
                    // With no leaf match the display is cleared; with a match, a Tab keystroke
                    // moves focus to the next control.
                    if (checkedRow < 0)
                    {
                        txtCode.Text = "";
                        txtIosection.Text = "";
                    }
                    else
                    {
                        SendKeys.Send("{TAB}");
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

        private void comboInputCode_SelectedValueChanged(object sender, EventArgs e)
        {
            try
            {
                string selectCode = string.Empty;
                int checkedRow = -1;

                // Acts only when an item is selected and SelectedValue is a string; any other
                // value type is ignored.
                if (comboInputCode.SelectedIndex > -1)
                {
                    if (comboInputCode.SelectedValue.GetType() == typeof(string))
                    {
                        selectCode = comboInputCode.SelectedValue.ToString();
                        for (int i = 0; i < comboInputCodeSearch.Items.Count; i++)
                        {
                            comboInputCodeSearch.SelectedIndex = i;
                            DataRowView drv = (DataRowView)comboInputCodeSearch.Items[i];
                            if (selectCode.Equals(drv.Row["CODE"].ToString().Trim()))
                            {
                                // A leaf sets the code and full name and stops. A parent code
                                // shows the not-a-detail message, which btnInsert_Click checks
                                // before it will upload; in that case the loop carries on.
                                if (drv.Row["HASCHILD"].ToString().Equals("0"))
                                {
                                    checkedRow = i;
                                    txtCode.Text = drv.Row["CODE"].ToString();
                                    txtIosection.Text = drv.Row["FULLNAME"].ToString();
                                    break;

                                }
                                else
                                {
                                    checkedRow = i;
                                    txtCode.Text = drv.Row["CODE"].ToString();
                                    txtIosection.Text = "세부항목이 아닙니다!";
                                }
                            }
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

        private void 엑셀업로드_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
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

        private void comboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // The date range is rebuilt only when both a year and a month are chosen;
                // comboMonth is hidden, so this needs it to have a selection from code.
                if (comboYear.SelectedIndex > -1 && comboMonth.SelectedIndex > -1)
                {
                    DimodeUtils.DimodeDate.MakeDayFromTo8(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, comboYear.Text, (comboMonth.SelectedIndex + 1), Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD, ref timeIODateStart, ref timeIODateEnd);
                }

                // _year is taken again from the start date, so it follows the date rather than the
                // combo text.
                _year = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN, Constants.Cash.CASHGUBUNBASIC, timeIODateStart.Value, Constants.Cash.CASHDAY, Constants.Cash.INPUTMETHOD);

            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }





        private void btnSearch_Click(object sender, EventArgs ev)
        {
            // Only .xls and .xlsx files are offered. The path is shown in fileName, but
            // btnInsert_Click opens openFileDialog1.FileName and only checks fileName for
            // emptiness.
            openFileDialog1.Filter = "엑셀파일(*.xls, *.xlsx) |*.xls;*.xlsx";
            if (openFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                fileName.Text = openFileDialog1.FileName.ToString();
            }

        }



        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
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



        /// <summary>
        /// Loads SEC1–SEC4 of one code and year from CASHGUBUNBASIC into the _sec fields. They are
        /// zeroed first, so a code with no row leaves all four at 0. No catch is present, so a
        /// query error reaches the caller.
        /// </summary>
        public void GetCashCode(string targetCode, string targetYear)
        {
            try
            {
                _sec1 = 0;
                _sec2 = 0;
                _sec3 = 0;
                _sec4 = 0;

                StringBuilder sb = new StringBuilder();

                sb.Append("SELECT [SEC1], [SEC2], [SEC3], [SEC4], [YEAR], [CODE]");
                sb.Append(" FROM " + Constants.Cash.CASHGUBUNBASIC);
                // The code and year go through QuoteSql, while the INGUGU00 limit is appended as
                // it stands.
                sb.Append(" WHERE [CODE] = " + QuoteSql(targetCode) + " AND [YEAR] = " + QuoteSql(targetYear) + " AND CODE < " + Constants.RdnameDef.INGUGU00 + " ORDER BY CODE ");
                DataSet ds = DataAccess.GetDataSet(sb.ToString());

                // Each pass reads row 0, so with several rows the first row's values are kept.
                // Values go through Code.GetZero before Convert.ToInt32.
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    _sec1 = Convert.ToInt32(Code.GetZero(ds.Tables[0].Rows[0]["SEC1"]));
                    _sec2 = Convert.ToInt32(Code.GetZero(ds.Tables[0].Rows[0]["SEC2"]));
                    _sec3 = Convert.ToInt32(Code.GetZero(ds.Tables[0].Rows[0]["SEC3"]));
                    _sec4 = Convert.ToInt32(Code.GetZero(ds.Tables[0].Rows[0]["SEC4"]));
                }
            }
            finally
            {

            }
        }

        /// <summary>
        /// Wraps the value in single quotes and doubles any quote inside, so O'Neil becomes
        /// 'O''Neil'; null becomes ''.
        /// </summary>
        private static string QuoteSql(string value)
        {
            return "'" + (value ?? string.Empty).Replace("'", "''") + "'";
        }


        /// <summary>
        /// Column numbers of the eight-column sheet of the search screen's upload, 1-based as in Excel;
        /// this screen's sample writes the _excelCol columns that 등록 reads.
        /// </summary>
        private enum ExcelCol
        {
            IODATE1 = 1,
            WEEK  = 2,
            CODE = 3,
            IOPERSID = 4,
            IOPERS = 5,
            PARTNER= 6,
            MONEY = 7,
            ETC = 8,
            

        }



        


        /// <summary>
        /// Columns read on import for every environment except dratatra and welsaren. Column 4 is
        /// read directly as the area.
        /// </summary>
        private enum _excelCol
        {
            /// <summary>
            /// Headers and reads agree on these columns: name in column 1, amount in 2 and remark
            /// in 3.
            /// </summary>
            IOPERS = 1,
            MONEY = 2,
            ETC = 3


        }



        /// <summary>
        /// Column layout for dratatra and welsaren; it matches the cells read on import.
        /// </summary>
        private enum _happymakerExcelCol
        {
            IOPERSID = 1,
            IOPERS = 2,
            MONEY = 3,
            PARTNER = 4,
            ETC = 5,

        }


        /// <summary>
        /// Turns the current per-row fields and screen choices into one INSERT for CASHGUBUNEACH
        /// and queues it. Column/value pairs go in as DictionaryEntry items for
        /// SQLStringBuilder.GetInsertClause, and optional screen fields are left out when empty.
        /// Any exception is reported through DisplayError, and that row is not queued.
        /// </summary>
        private void SetAddExcel()
        {
            try
            {
                ArrayList array = new ArrayList();

                array.Add(new System.Collections.DictionaryEntry("IODATE1", iodate));
                array.Add(new System.Collections.DictionaryEntry("MONTH", month));
                // Convert.ToInt32 throws on an empty or non-numeric _year, which ends this row's
                // statement here.
                array.Add(new System.Collections.DictionaryEntry("YEAR", Convert.ToInt32(_year)));
                if (!comboWeeks.Text.Equals(""))
                {
                    array.Add(new System.Collections.DictionaryEntry("WEEKS", comboWeeks.Text));
                }

                if (!comboPart.Text.Equals(""))
                {
                    array.Add(new System.Collections.DictionaryEntry("PART", comboPart.Text));    //예배명
                }

                if (!cboOBankName.Text.Equals(""))
                {
                    array.Add(new System.Collections.DictionaryEntry("OBANKNAME", cboOBankName.Text));    //계좌
                }

                if (!comboCountMan.Text.Equals(""))
                {
                    array.Add(new System.Collections.DictionaryEntry("COUNTMAN", comboCountMan.Text));    //계전자
                }
                if (!comboCountPart.Text.Equals(""))
                {
                    array.Add(new System.Collections.DictionaryEntry("COUNTPART", comboCountPart.Text));    //계그룹
                }

                // IO is fixed at 1 for every row of this upload, and both timestamps get the same
                // text.
                array.Add(new System.Collections.DictionaryEntry("IO", 1));
                array.Add(new System.Collections.DictionaryEntry("INPUTDATE", "getdate()"));
                array.Add(new System.Collections.DictionaryEntry("UPDATEDATE", "getdate()"));

                // Section name, section text and CODE are added only when a code is selected in
                // comboInputCode.
                if (comboInputCode.SelectedIndex > -1)
                {
                    DataRowView drv = (DataRowView)comboInputCode.SelectedItem;
                    array.Add(new System.Collections.DictionaryEntry("IOSECTION", drv.Row["FULLNAME"].ToString()));
                    array.Add(new System.Collections.DictionaryEntry("IOSECTIONS", comboInputCode.Text.ToString().Trim()));
                    array.Add(new System.Collections.DictionaryEntry("CODE", txtCode.Text.ToString()));
                }
                array.Add(new System.Collections.DictionaryEntry("SEC1", _sec1));
                array.Add(new System.Collections.DictionaryEntry("SEC2", _sec2));
                array.Add(new System.Collections.DictionaryEntry("SEC3", _sec3));
                array.Add(new System.Collections.DictionaryEntry("SEC4", _sec4));

                // IOPERSID is written only for these three environments, and only when it holds a
                // value other than empty or "0". Rows left without one can be filled by the
                // backfill UPDATE after the batch.
                if (LanroTec.C_ENV.Equals("syrilix") || LanroTec.C_ENV.Equals("welsaren") || LanroTec.C_ENV.Equals("dratatra"))
                {
                    if (!iopersid.Equals("") && !iopersid.Equals("0"))
                    {
                        array.Add(new System.Collections.DictionaryEntry("IOPERSID", iopersid));
                    }
                }
                array.Add(new System.Collections.DictionaryEntry("IOPERS", iopers));

                // The partner column is written only where the sheet has a partner column.
                if (LanroTec.C_ENV.Equals("dratatra") || LanroTec.C_ENV.Equals("welsaren"))
                {
                    array.Add(new System.Collections.DictionaryEntry("partner", partner));
                }

                array.Add(new System.Collections.DictionaryEntry("MONEY", money));
                array.Add(new System.Collections.DictionaryEntry("ETC", etc));
                // IOWRITEDATE is the current time as an OLE Automation date number.
                array.Add(new System.Collections.DictionaryEntry("IOWRITEDATE", DateTime.Now.ToOADate()));

                // ETC1 "엑셀" tags rows from this upload; the backfill UPDATE in btnInsert_Click
                // selects on it.
                array.Add(new System.Collections.DictionaryEntry("ETC1", "엑셀"));
                string sqlString = String.Empty;
                sqlString = SQLStringBuilder.GetInsertClause(Constants.Cash.CASHGUBUNEACH, array);

                _listSqlString.Add(sqlString);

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
        /// Resets the code choice and the shown file path after a finished upload;
        /// openFileDialog1.FileName keeps its value.
        /// </summary>
        private void ClearText()
        {
            comboInputCode.Text = "";
            txtCode.Text = "";
            txtIosection.Text = "";
            fileName.Text = "";
        }

        /// <summary>
        /// Creates a new Excel instance with one empty workbook and writes only header row 1, in
        /// the layout chosen by LanroTec.C_ENV. It then shows Excel so the user can fill in and
        /// save the sheet, and this instance is not quit here.
        /// </summary>
        private void btnExcelUploadLayout_Click(object sender, EventArgs e)
        {
            NumberEntered = false;

            int i = 1;
            app = new Excel.ApplicationClass();

            workbook = app.Workbooks.Add(System.Reflection.Missing.Value);

            worksheet = (Excel._Worksheet)workbook.ActiveSheet;


            // The form is disabled while the header cells are written through COM, then
            // re-enabled.
            this.Enabled = false;

            if (LanroTec.C_ENV.Equals("testdb") || LanroTec.C_ENV.Equals("belretia") || LanroTec.C_ENV.Equals("teltaren"))
            {
                worksheet.Cells[i, _excelCol.IOPERS] = "교인명";
                worksheet.Cells[i, _excelCol.MONEY] = "금액";
                worksheet.Cells[i, _excelCol.ETC] = "비고";

            }
            else if (LanroTec.C_ENV.Equals("syrilix"))
            {
                worksheet.Cells[i, (int)_excelCol.IOPERS] = "교인명";
                worksheet.Cells[i, (int)_excelCol.MONEY] = "금액";
                worksheet.Cells[i, (int)_excelCol.ETC] = "비고";
                // syrilix adds the area header in column 4, which btnInsert_Click reads as range2
                // to find the member ID.
                worksheet.Cells[i, 4] = "구역";
            }
            else if (LanroTec.C_ENV.Equals("dratatra") || LanroTec.C_ENV.Equals("welsaren"))
            {
                // Five headers in the _happymakerExcelCol order, matching the cells read on import
                // for these environments.
                worksheet.Cells[i, _happymakerExcelCol.IOPERSID] = "ID";
                worksheet.Cells[i, _happymakerExcelCol.IOPERS] = "이름";
                worksheet.Cells[i, _happymakerExcelCol.MONEY] = "금액";
                worksheet.Cells[i, _happymakerExcelCol.PARTNER] = "배우자";
                worksheet.Cells[i, _happymakerExcelCol.ETC] = "비고";
            }
            else
            {
                // 등록 reads these three columns; the date and the code come from the screen.
                worksheet.Cells[i, _excelCol.IOPERS] = "교인명";
                worksheet.Cells[i, _excelCol.MONEY] = "금액";
                worksheet.Cells[i, _excelCol.ETC] = "비고";
            }



            this.Enabled = true;

            app.Visible = true;
            // Environments outside the six listed here get the longer message about required
            // fields.
            if (LanroTec.C_ENV.Equals("testdb") || LanroTec.C_ENV.Equals("belretia") || LanroTec.C_ENV.Equals("teltaren") || LanroTec.C_ENV.Equals("syrilix") || LanroTec.C_ENV.Equals("welsaren") || LanroTec.C_ENV.Equals("dratatra"))
            {
                InformationMessage("완료하였습니다.");
            }
            else
            {
                InformationMessage("완료하였습니다. 날짜, CODE 는 필수 입력항목이니 반드시 입력해주시기 바랍니다.");

            }
        }

        /// <summary>
        /// Uploads the chosen sheet: opens it in a new Excel instance, checks that a leaf code is
        /// chosen, asks for confirmation, queues an INSERT per data row, asks again with the count,
        /// runs the batch and, in three environments, backfills member IDs. Once the file check
        /// passes, Excel is quit in the finally block without save prompts.
        /// </summary>
        private void btnInsert_Click(object sender, EventArgs e)
        {
            if (fileName.Text.Equals(""))
            {
                InformationMessage("파일이 없습니다. 파일을 선택해주세요.");
            }
            else
            {
                int i = 0;

                app = new Excel.ApplicationClass();
                try
                {
                // Opens the path kept by openFileDialog1, with every optional argument left
                // missing; the active sheet is the one read.
                workbook = app.Workbooks.Open(openFileDialog1.FileName, System.Reflection.Missing.Value
                                                                      , System.Reflection.Missing.Value
                                                                      , System.Reflection.Missing.Value
                                                                      , System.Reflection.Missing.Value
                                                                      , System.Reflection.Missing.Value
                                                                      , System.Reflection.Missing.Value
                                                                      , System.Reflection.Missing.Value
                                                                      , System.Reflection.Missing.Value
                                                                      , System.Reflection.Missing.Value
                                                                      , System.Reflection.Missing.Value
                                                                      , System.Reflection.Missing.Value
                                                                      , System.Reflection.Missing.Value
                                                                      , System.Reflection.Missing.Value
                                                                      , System.Reflection.Missing.Value);

                worksheet = (Excel._Worksheet)workbook.ActiveSheet;


                // Confirmation text made of the date, day name and item, plus each optional field
                // that is filled.
                string mgs = timeIODateStart.Value.ToString() + "(" + _day + "), "+txtIosection.Text + Environment.NewLine;

                if (!comboWeeks.Text.Equals(""))
                {
                    mgs = mgs +", "+ comboWeeks.Text + "주 " + Environment.NewLine;
                }

                if (!comboPart.Text.Equals(""))
                {
                    mgs = mgs + ", " + comboPart.Text + "예배 " + Environment.NewLine;
                }

                if (!cboOBankName.Text.Equals(""))
                {
                    mgs = mgs + ", " + cboOBankName.Text + "계좌 " + Environment.NewLine;
                }

                if (!comboCountMan.Text.Equals(""))
                {
                    mgs = mgs + ", " + comboCountMan.Text + "계전자 " + Environment.NewLine;
                }

                if (!comboCountPart.Text.Equals(""))
                {
                    mgs = mgs + ", " + comboCountPart.Text + "그룹 " + Environment.NewLine;
                }

               

                // An empty item or the parent-code message stops the upload before any row is
                // read.
                if (txtIosection.Text.Equals("세부항목이 아닙니다!") || txtIosection.Text.Equals(""))
                {
                    InformationMessage("항목을 선택해주세요");

                }
                else { 
                if (ConfirmMessageNew(mgs + "(으)로 등록 하시겠습니까?") == DialogResult.Cancel)
                {
                    InformationMessage("취소 되었습니다.");
                }
                else
                {
                    // The queue is cleared so that statements from an earlier attempt are not run
                    // again.
                    _listSqlString.Clear();

                    // Row 1 holds the headers, so data starts at row 2; the upper bound is read
                    // each pass from Rows.CurrentRegion.Rows.Count.
                    for (int r = 2; r <= worksheet.Rows.CurrentRegion.Rows.Count; r++)
                    {
                        iodate = "";
                        month = "";
                        iopers = "";
                        etc = "";
                        range2 = "";
                        iopersid = "";
                        partner = "";

						// SEC values are reloaded for each row, with the same code and year every
						// time.
						GetCashCode(txtCode.Text.ToString(), _year);
                        // timeIODateStart.Value is a yyyy-MM-dd string. Removing the dashes gives
                        // yyyyMMdd for IODATE1, and its first six characters give the yyyyMM
                        // MONTH.
                        iodate = timeIODateStart.Value.Replace("-", "").ToString();
                        month = iodate.Substring(0, 6);

                        if (LanroTec.C_ENV.Equals("dratatra") || LanroTec.C_ENV.Equals("welsaren"))
                        {
                            // dratatra and welsaren read five fixed columns: ID, name, amount,
                            // partner and remark. The amount goes through Code.GetZero and then
                            // Convert.ToDecimal, which throws on non-numeric text. No catch is
                            // present here, so that ends the upload after Excel is quit.
                            iopersid = Code.GetFd(((Excel.Range)worksheet.Cells[r, 1]).Rows.Value2);
                            iopers = Code.GetFd(((Excel.Range)worksheet.Cells[r, 2]).Rows.Value2);
                            money = Convert.ToDecimal(Code.GetZero(((Excel.Range)worksheet.Cells[r, 3]).Rows.Value2));
                            partner = Code.GetFd(((Excel.Range)worksheet.Cells[r, 4]).Rows.Value2);
                            etc = Code.GetFd(((Excel.Range)worksheet.Cells[r, 5]).Rows.Value2);
                        }
                        else
                        {
                            // Other environments read name, amount and remark from the _excelCol
                            // columns, and column 4 as range2.
                            iopers = Code.GetFd(((Excel.Range)worksheet.Cells[r, (int)_excelCol.IOPERS]).Rows.Value2);


                            money = Convert.ToDecimal(Code.GetZero(((Excel.Range)worksheet.Cells[r, (int)_excelCol.MONEY]).Rows.Value2));


                            etc = Code.GetFd(((Excel.Range)worksheet.Cells[r, (int)_excelCol.ETC]).Rows.Value2);


                            range2 = Code.GetFd(((Excel.Range)worksheet.Cells[r, 4]).Rows.Value2);

                        }

                        // syrilix looks up the member ID from the name and area, and a row with no
                        // ID is skipped and not counted. When exactly one record comes back, its
                        // NAME replaces the name from the sheet.
                        if (LanroTec.C_ENV.Equals("syrilix"))
                        {
                            iopersid = PTable.GetidByRange2(iopers, range2);
                            if (iopersid.Equals(""))
                            {
                                continue;
                            }
                            else
                            {
                                DataTable dtPinfo = PTable.GetPinfoByid(LanroTec.USEENCYPTOPT, Constants.EVNKEY, iopersid, TableNames.PTABLE);

                                if (dtPinfo.Rows.Count == 1)
                                {
                                    iopers = dtPinfo.Rows[0]["NAME"].ToString();
                                }
                            }
                        }


                        if(!txtIosection.Text.Equals("세부항목이 아닙니다!") || !txtIosection.Text.Equals(""))
                        {
                            // Queues this row's INSERT; i counts the rows handed to SetAddExcel.
                            SetAddExcel();
                            i++;
                        }

                    }

                    int result = 0;
                    // The second confirmation shows the count; cancelling here runs nothing.
                    if (i > 0)
                    {
                        if (ConfirmMessageNew("[" + i.ToString() + "]건을 업로드합니다.") == DialogResult.OK)
                        {
                            // An empty queue returns without the completion message; the finally
                            // block still quits Excel.
                            if (_listSqlString.Count > 0)
                            {
                                // All rows are written in one transaction: a row that fails writes none of them,
                                // so the file can be uploaded again.
                                DataAccess.ExecuteMultiple(_listSqlString, Name, "엑셀업로드");
                            }
                            else
                            {
                                return;
                            }
                            // Backfill for three environments: rows of this upload (ETC1 '엑셀',
                            // this date, this code) that still lack IOPERSID take ID and HID from
                            // the P row whose NAME equals IOPERS. iodate here comes from the last
                            // row read, and it is the same for every row.
                            if (LanroTec.C_ENV.Equals("syrilix") || LanroTec.C_ENV.Equals("dratatra") || LanroTec.C_ENV.Equals("welsaren"))
                            {
                                StringBuilder sb = new StringBuilder();
                                sb.AppendLine(" UPDATE " + Constants.Cash.CASHGUBUNEACH + " SET IOPERSID = P.ID, IOPERSHID = P.HID ");
                                sb.AppendLine(" FROM " + Constants.Cash.CASHGUBUNEACH + " A INNER JOIN P P ON A.IOPERS = P.NAME ");
                                sb.AppendLine(" WHERE A.ETC1 = '엑셀' AND A.IODATE1 = " + QuoteSql(iodate) + " AND A.CODE = " + QuoteSql(txtCode.Text));
                                sb.AppendLine(" AND (A.IOPERSID IS NULL OR A.IOPERSID IN ('', '0')) ");
                                result = DataAccess.Execute(sb.ToString(), Name, "일괄적용");
                            }
                            // ClearText runs only after a completed upload.
                            InformationMessage("완료되었습니다.");
                            this.ClearText();
                        }
                    }
                    else if (i == 0)
                    {
                        // Reached when every row was skipped or the sheet has no rows below the
                        // header.
                        InformationMessage("입력된 데이터가 없습니다. 확인해주세요.");
                    }

                }
            }
                }
                finally
                {
                    // Alerts are turned off so Quit does not stop on a save prompt, and the opened
                    // workbook is closed unsaved. This runs after success, cancel or an exception.
                    app.DisplayAlerts = false;
                    app.Quit();
                }
            }
        }

       
    }
}
