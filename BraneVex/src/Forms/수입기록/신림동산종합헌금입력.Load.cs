/*
 * Loads, filters and shows offering rows for the 신림동산종합헌금입력 form, and resets its input controls.
 * On load, 종합헌금입력_Load clears the info labels and fills the combo boxes first, then sets the start
 * date and runs FillOfferingLIst, because that query reads the date box, the name box and three
 * combo boxes. FillOfferingLIst builds a select over IODETAIL1DTOTAL, keeps the result in
 * _dataSetDeatil, binds its first table to detail1DataGridView, styles the columns and puts the
 * sum of TOTALMONEY into txtTotalMoney. Each method catches its own exceptions and passes them to
 * DisplayError, so one failing step does not stop the steps after it in the load sequence.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Resources;

using IxveNix.Win.DimodeUtils;
using System.Collections;
using DataAccess = IxveNix.Win.DataAccess;

namespace BraneVex.Forms.수입기록
{
    public partial class 신림동산종합헌금입력 : DimodeBaseSDI
    {
        /// <summary>
        /// Runs the offering query for the current filter values, rebuilds the grid from the result
        /// and refreshes the total box. Filter values come straight from timeIODateStart, txtName,
        /// comboCountMan, comboCountPart and comboPart, so those controls must already hold values
        /// before this is called.
        /// </summary>
        private void FillOfferingLIst()
        {
            try
            {
                // Column list for the select, in the order the grid will receive them: U through
                // TOTALMONEY come first (31 columns), then CODE, ETC, MONTH, IOPERSHID, USRNAME
                // and the two IOSECTION groups. The label and width arrays further down follow
                // this same leading order, so inserting or moving a column here means updating
                // those arrays too.
                ArrayList listReturnCols = new ArrayList();
                listReturnCols.Add("U");
                listReturnCols.Add("YEAR");
                listReturnCols.Add("IODATE1");
                listReturnCols.Add("IOPERSID");
                listReturnCols.Add("IOPERS");
                listReturnCols.Add("PARTNER");
                listReturnCols.Add("COUNTMAN");
                listReturnCols.Add("COUNTPART");
                listReturnCols.Add("WEEKS");
                listReturnCols.Add("PART");
                listReturnCols.Add("MONEY1");
                listReturnCols.Add("MONEY2");
                listReturnCols.Add("MONEY3");
                listReturnCols.Add("MONEY4");
                listReturnCols.Add("MONEY5");
                listReturnCols.Add("MONEY6");
                listReturnCols.Add("MONEY7");
                listReturnCols.Add("MONEY8");
                listReturnCols.Add("MONEY9");
                listReturnCols.Add("MONEY10");
                listReturnCols.Add("MONEY11");
                listReturnCols.Add("MONEY12");
                listReturnCols.Add("MONEY13");
                listReturnCols.Add("MONEY14");
                listReturnCols.Add("MONEY15");
                listReturnCols.Add("MONEY16");
                listReturnCols.Add("MONEY17");
                listReturnCols.Add("MONEY18");
                listReturnCols.Add("MONEY19");
                listReturnCols.Add("MONEY20");
                listReturnCols.Add("TOTALMONEY");
                listReturnCols.Add("CODE1");
                listReturnCols.Add("CODE2");
                listReturnCols.Add("CODE3");
                listReturnCols.Add("CODE4");
                listReturnCols.Add("CODE5");
                listReturnCols.Add("CODE6");
                listReturnCols.Add("CODE7");
                listReturnCols.Add("CODE8");
                listReturnCols.Add("CODE9");
                listReturnCols.Add("CODE10");
                listReturnCols.Add("CODE11");
                listReturnCols.Add("CODE12");
                listReturnCols.Add("CODE13");
                listReturnCols.Add("CODE14");
                listReturnCols.Add("CODE15");
                listReturnCols.Add("CODE16");
                listReturnCols.Add("CODE17");
                listReturnCols.Add("CODE18");
                listReturnCols.Add("CODE19");
                listReturnCols.Add("CODE20");
                listReturnCols.Add("ETC1");
                listReturnCols.Add("ETC2");
                listReturnCols.Add("ETC3");
                listReturnCols.Add("ETC4");
                listReturnCols.Add("ETC5");
                listReturnCols.Add("ETC6");
                listReturnCols.Add("ETC7");
                listReturnCols.Add("ETC8");
                listReturnCols.Add("ETC9");
                listReturnCols.Add("ETC10");
                listReturnCols.Add("ETC11");
                listReturnCols.Add("ETC12");
                listReturnCols.Add("ETC13");
                listReturnCols.Add("ETC14");
                listReturnCols.Add("ETC15");
                listReturnCols.Add("ETC16");
                listReturnCols.Add("ETC17");
                listReturnCols.Add("ETC18");
                listReturnCols.Add("ETC19");
                listReturnCols.Add("ETC20");
                listReturnCols.Add("MONTH");
                listReturnCols.Add("IOPERSHID");
                listReturnCols.Add("USRNAME");
                listReturnCols.Add("IOSECTION1");
                listReturnCols.Add("IOSECTION2");
                listReturnCols.Add("IOSECTION3");
                listReturnCols.Add("IOSECTION4");
                listReturnCols.Add("IOSECTION5");
                listReturnCols.Add("IOSECTION6");
                listReturnCols.Add("IOSECTION7");
                listReturnCols.Add("IOSECTION8");
                listReturnCols.Add("IOSECTION9");
                listReturnCols.Add("IOSECTION10");
                listReturnCols.Add("IOSECTION11");
                listReturnCols.Add("IOSECTION12");
                listReturnCols.Add("IOSECTION13");
                listReturnCols.Add("IOSECTION14");
                listReturnCols.Add("IOSECTION15");
                listReturnCols.Add("IOSECTION16");
                listReturnCols.Add("IOSECTION17");
                listReturnCols.Add("IOSECTION18");
                listReturnCols.Add("IOSECTION19");
                listReturnCols.Add("IOSECTION20");
                listReturnCols.Add("IOSECTIONS1");
                listReturnCols.Add("IOSECTIONS2");
                listReturnCols.Add("IOSECTIONS3");
                listReturnCols.Add("IOSECTIONS4");
                listReturnCols.Add("IOSECTIONS5");
                listReturnCols.Add("IOSECTIONS6");
                listReturnCols.Add("IOSECTIONS7");
                listReturnCols.Add("IOSECTIONS8");
                listReturnCols.Add("IOSECTIONS9");
                listReturnCols.Add("IOSECTIONS10");
                listReturnCols.Add("IOSECTIONS11");
                listReturnCols.Add("IOSECTIONS12");
                listReturnCols.Add("IOSECTIONS13");
                listReturnCols.Add("IOSECTIONS14");
                listReturnCols.Add("IOSECTIONS15");
                listReturnCols.Add("IOSECTIONS16");
                listReturnCols.Add("IOSECTIONS17");
                listReturnCols.Add("IOSECTIONS18");
                listReturnCols.Add("IOSECTIONS19");
                listReturnCols.Add("IOSECTIONS20");

                // One order entry: U descending, so rows come back with the highest U value first.
                ArrayList listOrderCols = new ArrayList();
                listOrderCols.Add(new DictionaryEntry("U", "DESC"));


                ArrayList listWhere = new ArrayList();
                // The date box value is a string; removing its dashes leaves one run of digits,
                // which is parsed as Int32 to match the numeric IODATE1 column. An empty value or
                // any other non-digit character makes Convert.ToInt32 throw FormatException, which
                // the catch below hands to DisplayError and the grid is left as it was.
                listWhere.Add(new DictionaryEntry("IODATE1", Convert.ToInt32(timeIODateStart.Value.Replace("-", "").ToString())));
                // Single quotes are stripped from the typed name before it becomes a filter value,
                // so a name containing an apostrophe is matched without it.
                listWhere.Add(new DictionaryEntry("IOPERS", txtName.Text.Replace("'", "")));
                // The three combo filters use the displayed Text, not SelectedValue, so whatever
                // text the combo shows is what gets matched.
                listWhere.Add(new DictionaryEntry("COUNTMAN", comboCountMan.Text));
                listWhere.Add(new DictionaryEntry("COUNTPART", comboCountPart.Text));
                listWhere.Add(new DictionaryEntry("PART", comboPart.Text));
                // Builds the SELECT text from the column list, table name, AND-joined filters and
                // ordering.
                string SQL = SQLStringBuilder.GetSelectClause(listReturnCols,"IODETAIL1DTOTAL", listWhere, SQLStringBuilder.AndOr.AND, listOrderCols);
                _dataSetDeatil = DataAccess.GetDataSet(SQL);
                // Binding replaces the grid's data source, so every column setting that follows
                // has to run again after each query, which is why it lives in this method and not
                // in the designer.
                detail1DataGridView.DataSource = _dataSetDeatil.Tables[0];
                // Header texts for the first 31 columns, U through TOTALMONEY, in listReturnCols
                // order; the remaining columns keep their field names but are hidden below.
                detail1DataGridView.ColumnsLabelText(new string[] {"일련번호", "년도", "날짜","ID", "이름",   "배우자", 
                    "계전자","계전그룹","주","예배",
                    "금액1","금액2","금액3","금액4", "금액5",  "금액6","금액7","금액8","금액9","금액10",
                    "금액11","금액12","금액13","금액14", "금액15",  "금액16","금액17","금액18","금액19","금액20", "합산금액"});
                // Widths for the same 31 leading columns; the ID and name columns and the money
                // columns are widened again by AllCells auto-sizing further down.
                detail1DataGridView.ColumnsSize(new int[] {40,60,60,45,50,
                    70,80,70,80,55,55,55,55,55,55,55,55,55,55,55,55,55,55,55,55,55,55,55,55,55,65});
                // After this call the visible columns are IOPERSID, IOPERS, MONEY1 to MONEY20 and
                // TOTALMONEY; everything else stays in the table but is not shown.
                detail1DataGridView.ColumnsInvisible(new string[] {"U","YEAR","IODATE1", "PARTNER", "COUNTMAN", "COUNTPART", "WEEKS", "PART", "CODE1", "CODE2",
                  "CODE3", "CODE4", "CODE5", "CODE6", "CODE7","CODE8", "CODE9", "CODE10", "CODE11",   "CODE12",    
                  "CODE13", "CODE14", "CODE15", "CODE16", "CODE17", "CODE18", "CODE19", "CODE20",
                  "ETC1", "ETC2", "ETC3", "ETC4", "ETC5", "ETC6", "ETC7", "ETC8", "ETC9", "ETC10", "ETC11", "ETC12", "ETC13", "ETC14", "ETC15", "ETC16", "ETC17", 
                  "ETC18", "ETC19", "ETC20","MONTH","IOPERSHID","USRNAME","IOSECTION1","IOSECTION2","IOSECTION3","IOSECTION4","IOSECTION5","IOSECTION6","IOSECTION7","IOSECTION8","IOSECTION9","IOSECTION10",
                "IOSECTION11","IOSECTION12","IOSECTION13","IOSECTION14","IOSECTION15","IOSECTION16","IOSECTION17","IOSECTION18","IOSECTION19","IOSECTION20",
                "IOSECTIONS1","IOSECTIONS2","IOSECTIONS3","IOSECTIONS4","IOSECTIONS5","IOSECTIONS6","IOSECTIONS7","IOSECTIONS8","IOSECTIONS9","IOSECTIONS10","IOSECTIONS11","IOSECTIONS12","IOSECTIONS13","IOSECTIONS14","IOSECTIONS15","IOSECTIONS16","IOSECTIONS17","IOSECTIONS18","IOSECTIONS19","IOSECTIONS20"});
                
                // AllCells makes these columns size to their widest cell, including the header, so
                // long names are not cut off.
                detail1DataGridView.Columns["IOPERSID"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                detail1DataGridView.Columns["IOPERS"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                // ID and name are drawn in 13 point bold 굴림 so they stand out; the money columns
                // get the same font below.
                detail1DataGridView.Columns["IOPERSID"].DefaultCellStyle.Font = new Font("굴림",13,FontStyle.Bold);
                detail1DataGridView.Columns["IOPERS"].DefaultCellStyle.Font = new Font("굴림", 13, FontStyle.Bold);
                // The same four settings repeat for MONEY1 to MONEY20 and TOTALMONEY. The format
                // groups thousands and keeps at most two decimals: 1234567.5 shows as 1,234,567.5.
                // Because it uses only # placeholders, a zero amount shows as an empty cell rather
                // than 0.
                detail1DataGridView.Columns["MONEY1"].DefaultCellStyle.Format = "###,###,###.##";
                detail1DataGridView.Columns["MONEY1"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                detail1DataGridView.Columns["MONEY1"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                detail1DataGridView.Columns["MONEY1"].DefaultCellStyle.Font = new Font("굴림", 13, FontStyle.Bold); 
                detail1DataGridView.Columns["MONEY2"].DefaultCellStyle.Format = "###,###,###.##";
                detail1DataGridView.Columns["MONEY2"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                detail1DataGridView.Columns["MONEY2"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                detail1DataGridView.Columns["MONEY2"].DefaultCellStyle.Font = new Font("굴림", 13, FontStyle.Bold); 
                detail1DataGridView.Columns["MONEY3"].DefaultCellStyle.Format = "###,###,###.##";
                detail1DataGridView.Columns["MONEY3"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                detail1DataGridView.Columns["MONEY3"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                detail1DataGridView.Columns["MONEY3"].DefaultCellStyle.Font = new Font("굴림", 13, FontStyle.Bold); 
                detail1DataGridView.Columns["MONEY4"].DefaultCellStyle.Format = "###,###,###.##";
                detail1DataGridView.Columns["MONEY4"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                detail1DataGridView.Columns["MONEY4"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                detail1DataGridView.Columns["MONEY4"].DefaultCellStyle.Font = new Font("굴림", 13, FontStyle.Bold); 
                detail1DataGridView.Columns["MONEY5"].DefaultCellStyle.Format = "###,###,###.##";
                detail1DataGridView.Columns["MONEY5"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                detail1DataGridView.Columns["MONEY5"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                detail1DataGridView.Columns["MONEY5"].DefaultCellStyle.Font = new Font("굴림", 13, FontStyle.Bold); 
                detail1DataGridView.Columns["MONEY6"].DefaultCellStyle.Format = "###,###,###.##";
                detail1DataGridView.Columns["MONEY6"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                detail1DataGridView.Columns["MONEY6"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                detail1DataGridView.Columns["MONEY6"].DefaultCellStyle.Font = new Font("굴림", 13, FontStyle.Bold); 
                detail1DataGridView.Columns["MONEY7"].DefaultCellStyle.Format = "###,###,###.##";
                detail1DataGridView.Columns["MONEY7"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                detail1DataGridView.Columns["MONEY7"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                detail1DataGridView.Columns["MONEY7"].DefaultCellStyle.Font = new Font("굴림", 13, FontStyle.Bold); 
                detail1DataGridView.Columns["MONEY8"].DefaultCellStyle.Format = "###,###,###.##";
                detail1DataGridView.Columns["MONEY8"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                detail1DataGridView.Columns["MONEY8"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                detail1DataGridView.Columns["MONEY8"].DefaultCellStyle.Font = new Font("굴림", 13, FontStyle.Bold); 
                detail1DataGridView.Columns["MONEY9"].DefaultCellStyle.Format = "###,###,###.##";
                detail1DataGridView.Columns["MONEY9"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                detail1DataGridView.Columns["MONEY9"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                detail1DataGridView.Columns["MONEY9"].DefaultCellStyle.Font = new Font("굴림", 13, FontStyle.Bold); 
                detail1DataGridView.Columns["MONEY10"].DefaultCellStyle.Format = "###,###,###.##";
                detail1DataGridView.Columns["MONEY10"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                detail1DataGridView.Columns["MONEY10"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                detail1DataGridView.Columns["MONEY10"].DefaultCellStyle.Font = new Font("굴림", 13, FontStyle.Bold); 
                detail1DataGridView.Columns["MONEY11"].DefaultCellStyle.Format = "###,###,###.##";
                detail1DataGridView.Columns["MONEY11"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                detail1DataGridView.Columns["MONEY11"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                detail1DataGridView.Columns["MONEY11"].DefaultCellStyle.Font = new Font("굴림", 13, FontStyle.Bold); 
                detail1DataGridView.Columns["MONEY12"].DefaultCellStyle.Format = "###,###,###.##";
                detail1DataGridView.Columns["MONEY12"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                detail1DataGridView.Columns["MONEY12"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                detail1DataGridView.Columns["MONEY12"].DefaultCellStyle.Font = new Font("굴림", 13, FontStyle.Bold); 
                detail1DataGridView.Columns["MONEY13"].DefaultCellStyle.Format = "###,###,###.##";
                detail1DataGridView.Columns["MONEY13"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                detail1DataGridView.Columns["MONEY13"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                detail1DataGridView.Columns["MONEY13"].DefaultCellStyle.Font = new Font("굴림", 13, FontStyle.Bold); 
                detail1DataGridView.Columns["MONEY14"].DefaultCellStyle.Format = "###,###,###.##";
                detail1DataGridView.Columns["MONEY14"].DefaultCellStyle.Alignment  = DataGridViewContentAlignment.MiddleRight;
                detail1DataGridView.Columns["MONEY14"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                detail1DataGridView.Columns["MONEY14"].DefaultCellStyle.Font = new Font("굴림", 13, FontStyle.Bold); 
                detail1DataGridView.Columns["MONEY15"].DefaultCellStyle.Format = "###,###,###.##";
                detail1DataGridView.Columns["MONEY15"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                detail1DataGridView.Columns["MONEY15"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                detail1DataGridView.Columns["MONEY15"].DefaultCellStyle.Font = new Font("굴림", 13, FontStyle.Bold); 
                detail1DataGridView.Columns["MONEY16"].DefaultCellStyle.Format = "###,###,###.##";
                detail1DataGridView.Columns["MONEY16"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                detail1DataGridView.Columns["MONEY16"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                detail1DataGridView.Columns["MONEY16"].DefaultCellStyle.Font = new Font("굴림", 13, FontStyle.Bold); 
                detail1DataGridView.Columns["MONEY17"].DefaultCellStyle.Format = "###,###,###.##";
                detail1DataGridView.Columns["MONEY17"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                detail1DataGridView.Columns["MONEY17"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                detail1DataGridView.Columns["MONEY17"].DefaultCellStyle.Font = new Font("굴림", 13, FontStyle.Bold); 
                detail1DataGridView.Columns["MONEY18"].DefaultCellStyle.Format = "###,###,###.##";
                detail1DataGridView.Columns["MONEY18"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                detail1DataGridView.Columns["MONEY18"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                detail1DataGridView.Columns["MONEY18"].DefaultCellStyle.Font = new Font("굴림", 13, FontStyle.Bold); 
                detail1DataGridView.Columns["MONEY19"].DefaultCellStyle.Format = "###,###,###.##";
                detail1DataGridView.Columns["MONEY19"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                detail1DataGridView.Columns["MONEY19"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                detail1DataGridView.Columns["MONEY19"].DefaultCellStyle.Font = new Font("굴림", 13, FontStyle.Bold); 
                detail1DataGridView.Columns["MONEY20"].DefaultCellStyle.Format = "###,###,###.##";
                detail1DataGridView.Columns["MONEY20"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                detail1DataGridView.Columns["MONEY20"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                detail1DataGridView.Columns["MONEY20"].DefaultCellStyle.Font = new Font("굴림", 13, FontStyle.Bold); 
                // TOTALMONEY uses the same format as the money columns.
                detail1DataGridView.Columns["TOTALMONEY"].DefaultCellStyle.Format = "###,###,###.##";
                detail1DataGridView.Columns["TOTALMONEY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                detail1DataGridView.Columns["TOTALMONEY"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                detail1DataGridView.Columns["TOTALMONEY"].DefaultCellStyle.Font = new Font("굴림", 13, FontStyle.Bold); 

                // With no rows the total box is cleared instead of computed: Sum over an empty
                // table returns DBNull, and Convert.ToDecimal on DBNull throws
                // InvalidCastException.
                if (_dataSetDeatil.Tables[0].Rows.Count == 0)
                {
                    txtTotalMoney.Text = "";
                }
                else
                {
                    // DataTable.Compute sums TOTALMONEY over every row in the table; the empty
                    // filter string means no row is excluded.
                    decimal SumTot = Convert.ToDecimal(_dataSetDeatil.Tables[0].Compute("Sum(TOTALMONEY)", ""));
                    // Unlike the grid format, this one always shows at least 0 and drops decimals,
                    // rounding to whole units: a sum of 1234567.4 shows as 1,234,567.
                    txtTotalMoney.Text = string.Format("{0:#,##0}", SumTot);
                }

               


            }
            catch (Exception ex)
            {
                // Errors are reported with the form's Name and not rethrown, so the caller goes on
                // as if the refresh had finished.
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }


        /// <summary>
        /// Form load sequence. Order matters: the combos must be filled and the date set before
        /// FillOfferingLIst reads them, and the labels are cleared first so no stale text is shown
        /// while the rest runs.
        /// </summary>
        private void 종합헌금입력_Load(object sender, EventArgs e)
        {
            try
            {
                // Clears the address box and info labels before anything else is shown.
                ClearLableInfo();
                FillComboBox();
                // Sets the start date before the query, because FillOfferingLIst parses this value
                // for its IODATE1 filter.
                timeIODateStart.Value = DimodeDate.GetTodayType1();
                GetReistryInformation();
                // FillOfferingLIst catches its own exceptions, so a bad date or query failure is
                // reported there and GetTotalOfferingCode still runs.
                FillOfferingLIst();
                GetTotalOfferingCode();
                // Only when IS_CASHADMIN is true can the user pick a different value in
                // comboCountMan; otherwise the combo is disabled and keeps the value it holds
                // after loading, and that value is still used as a query filter.
                if (Constants.Login.IS_CASHADMIN)
                {
                    comboCountMan.Enabled = true;
                }
                else
                {
                    comboCountMan.Enabled = false;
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
        /// Fills the year, count, worship, week, count group and month combos from the CashCode and
        /// DefineLists helpers and preselects the current year and month.
        /// </summary>
        private void FillComboBox()
        {
            try
            {
                // The year combo's change handler is detached while its list is filled and its
                // text is set, so comboYear_SelectedIndexChanged does not run during this setup.
                comboYear.SelectedIndexChanged -= new EventHandler(comboYear_SelectedIndexChanged);
                DefineLists.FillYears(ref comboYear);
                comboYear.Text = Constants.Cash.CASHTHISYEAR;
                // Reattached only after the current year is in place, so later user changes do
                // fire it.
                comboYear.SelectedIndexChanged += new EventHandler(comboYear_SelectedIndexChanged);
                // The remaining combos are filled with no handler detaching here.
                CashCode.FillCountMan(ref comboCountMan);
                DefineLists.FillWorship(ref comboPart);
                DefineLists.FillWeeks(ref comboWeeks);
                CashCode.FillCountPart(ref comboCountPart);
                DefineLists.FillBungi(ref comboMonth);
                // SelectedItem matches by Equals against the items FillBungi added, so the value
                // returned here has to be of the same type and form as those items for the month
                // to be preselected.
                comboMonth.SelectedItem = DimodeDate.GetCurrentMonthType1();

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
        /// Empties the four person fields: name, ID, partner and the hidden ID box.
        /// FillOfferingLIst reads txtName as a filter, so after this the name filter value is
        /// empty.
        /// </summary>
        private void ClearType1()
        {
            try
            {
                txtName.Text = "";
                txtId.Text = "";
                txtPartner.Text = "";
                txtHid.Text = "";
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
        /// Empties the address box and the birth, name, partner and range labels, leaving the
        /// person inputs untouched.
        /// </summary>
        private void ClearLableInfo()
        {
            try
            {
                txtADDR.Text = "";
                lblBirth.Text = "";
                lblCvname.Text = "";
                lblPartner.Text = "";
                lblRange.Text = "";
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
        /// Empties the twenty amount boxes txtMONEY1 to txtMONEY20 and nothing else; the person
        /// fields and labels have their own clear methods, so a full reset means calling all three.
        /// </summary>
        private void ClearMoneyControl()
        {
            try
            {
                txtMONEY1.Text = "";
                txtMONEY2.Text = "";
                txtMONEY3.Text = "";
                txtMONEY4.Text = "";
                txtMONEY5.Text = "";
                txtMONEY6.Text = "";
                txtMONEY7.Text = "";
                txtMONEY8.Text = "";
                txtMONEY9.Text = "";
                txtMONEY10.Text = "";
                txtMONEY11.Text = "";
                txtMONEY12.Text = "";
                txtMONEY13.Text = "";
                txtMONEY14.Text = "";
                txtMONEY15.Text = "";
                txtMONEY16.Text = "";
                txtMONEY17.Text = "";
                txtMONEY18.Text = "";
                txtMONEY19.Text = "";
                txtMONEY20.Text = "";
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
