/*
 * Shows the combined offering entries as a searchable list. It reads a date, a donor name and
 * three combo selections, builds a SELECT on IODETAIL1DTOTAL through SQLStringBuilder, runs it
 * with DataAccess and binds the result to a grid with a summed total. The Load handler clears the
 * info labels, fills the selection lists, sets today's date and only then loads the list, so the
 * filter reads controls that are already filled. The latest result is kept in _dataSetDeatil,
 * which the grid binds to. Each successful load blanks the donor fields, while the counting and
 * service selections carry over. Every method catches its own exceptions and reports them through
 * DisplayError without rethrowing.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using IxveNix.Win.DimodeUtils;
using System.Drawing;
using DataAccess = IxveNix.Win.DataAccess;

namespace BraneVex.Forms.수입기록
{
    public partial class 종합헌금입력 : DimodeBaseSDI
    {
        private IxveNix.Win.Controls.CaldalixGroupBox caldalixGroupBox2;
        /// <summary>
        /// Its displayed text, not a value member, becomes the COUNTPART condition in
        /// FillOfferingLIst. ClearType1 blanks it and ClearType2 leaves it alone.
        /// </summary>
        private IxveNix.Win.Controls.DimodeComboBox comboCountPart;
        /// <summary>
        /// Both ClearType1 and ClearType2 clear it with the other donor fields. The query in
        /// FillOfferingLIst does not read it.
        /// </summary>
        private IxveNix.Win.Controls.DimodeTextBox txtHid;
        /// <summary>
        /// ClearLableInfo blanks this label together with lblCvname, lblPartner and lblRange, and
        /// it is the first step of the Load handler.
        /// </summary>
        private IxveNix.Win.Controls.CaldalixLabel lblBirth;
        private IxveNix.Win.Controls.CaldalixLabel lblPartner;
        private IxveNix.Win.Controls.CaldalixLabel lblCvname;
        private IxveNix.Win.Controls.CaldalixLabel lblRange;
        /// <summary>
        /// It is blanked with the other donor fields and takes no part in the filter. The PARTNER
        /// column is selected but hidden in the grid.
        /// </summary>
        private IxveNix.Win.Controls.DimodeTextBox txtPartner;
        private IxveNix.Win.Controls.DimodeCheckBox chkPARTNER;
        private IxveNix.Win.Controls.CaldalixLabel caldalixLabel6;
        /// <summary>
        /// It is cleared with txtName, but only the name box feeds the query, so an ID left here
        /// does not change which rows load.
        /// </summary>
        private IxveNix.Win.Controls.DimodeTextBox txtId;
        /// <summary>
        /// FillOfferingLIst reads it as the IOPERS condition with single quotes stripped. That
        /// method ends with ClearType2, so this box is empty again after each successful load.
        /// </summary>
        private IxveNix.Win.Controls.DimodeTextBox txtName;
        private IxveNix.Win.Controls.CaldalixLabel caldalixLabel5;
        /// <summary>
        /// DefineLists.FillWorship fills it and its text becomes the PART condition. The grid
        /// labels the PART column 예배 but hides it.
        /// </summary>
        private IxveNix.Win.Controls.DimodeComboBox comboPart;
        /// <summary>
        /// FillWeeks fills it and ClearType1 clears it. The WEEKS column is only selected here and
        /// never filtered on.
        /// </summary>
        private IxveNix.Win.Controls.DimodeComboBox comboWeeks;
        private IxveNix.Win.Controls.CaldalixLabel caldalixLabel4;
        /// <summary>
        /// CashCode.FillCountMan fills it and its text is the COUNTMAN condition. It keeps its
        /// value across loads until ClearType1 runs.
        /// </summary>
        private IxveNix.Win.Controls.DimodeComboBox comboCountMan;
        private IxveNix.Win.Controls.CaldalixLabel caldalixLabel3;
        /// <summary>
        /// FillComboBox detaches its SelectedIndexChanged handler while it fills the list and sets
        /// the cash year, so that first selection does not raise the handler.
        /// </summary>
        private IxveNix.Win.Controls.DimodeComboBox comboYear;
        private IxveNix.Win.Controls.DimodeButton btnClear;
        /// <summary>
        /// Its Value is text. FillOfferingLIst strips the dashes and converts the result to the
        /// integer compared with IODATE1, and Load sets it from DimodeDate.GetTodayType1 before the
        /// first query.
        /// </summary>
        private IxveNix.Win.Controls.DimodeDateTimePicker timeIODateStart;
        private IxveNix.Win.Controls.CaldalixLabel caldalixLabel1;
        private IxveNix.Win.Controls.CaldalixGroupBox caldalixGroupBox1;
        /// <summary>
        /// The combos comboInputCodeN and the boxes txtMONEYN and txtETCN, for N from 1 to 20,
        /// match the CODEn, MONEYn and ETCn field names in the query by number. ClearMoneyControl
        /// blanks only the MONEY boxes of the twenty.
        /// </summary>
        private IxveNix.Win.Controls.DimodeComboBox comboInputCode1;
        private IxveNix.Win.Controls.DimodeTextBox txtMONEY1;
        private IxveNix.Win.Controls.DimodeTextBox txtETC1;
        private IxveNix.Win.Controls.DimodeTextBox txtETC6;
        private IxveNix.Win.Controls.DimodeTextBox txtMONEY6;
        private IxveNix.Win.Controls.DimodeComboBox comboInputCode6;
        private IxveNix.Win.Controls.DimodeTextBox txtETC5;
        private IxveNix.Win.Controls.DimodeTextBox txtMONEY5;
        private IxveNix.Win.Controls.DimodeComboBox comboInputCode5;
        private IxveNix.Win.Controls.DimodeTextBox txtETC4;
        private IxveNix.Win.Controls.DimodeTextBox txtMONEY4;
        private IxveNix.Win.Controls.DimodeComboBox comboInputCode4;
        private IxveNix.Win.Controls.DimodeTextBox txtETC3;
        private IxveNix.Win.Controls.DimodeTextBox txtMONEY3;
        private IxveNix.Win.Controls.DimodeComboBox comboInputCode3;
        private IxveNix.Win.Controls.DimodeTextBox txtETC2;
        private IxveNix.Win.Controls.DimodeTextBox txtMONEY2;
        private IxveNix.Win.Controls.DimodeComboBox comboInputCode2;
        /// <summary>
        /// Each load unbinds it first and then binds it to the first table of the new DataSet.
        /// Labels, widths, visibility and amount formats are applied again after every bind,
        /// because the bind rebuilds the columns.
        /// </summary>
        private IxveNix.Win.Controls.CaldalixDataGridView detail1DataGridView;
        private IxveNix.Win.Controls.DimodeTextBox txtETC7;
        private IxveNix.Win.Controls.DimodeTextBox txtMONEY7;
        private IxveNix.Win.Controls.DimodeComboBox comboInputCode7;
        private IxveNix.Win.Controls.DimodeButton btnNew;
        private IxveNix.Win.Controls.DimodeButton btnResDay;
        /// <summary>
        /// Shows the TOTALMONEY sum rounded to whole units, or stays empty when no row matched.
        /// </summary>
        private IxveNix.Win.Controls.DimodeTextBox txtTotalMoney;
        private IxveNix.Win.Controls.DimodeButton btnDelete;
        private IxveNix.Win.Controls.DimodeTextBox txtETC9;
        private IxveNix.Win.Controls.DimodeTextBox txtMONEY9;
        private IxveNix.Win.Controls.DimodeComboBox comboInputCode9;
        private IxveNix.Win.Controls.DimodeTextBox txtETC8;
        private IxveNix.Win.Controls.DimodeTextBox txtMONEY8;
        private IxveNix.Win.Controls.DimodeComboBox comboInputCode8;
        private IxveNix.Win.Controls.DimodeTextBox txtETC10;
        private IxveNix.Win.Controls.DimodeTextBox txtMONEY10;
        private IxveNix.Win.Controls.DimodeComboBox comboInputCode10;
        private IxveNix.Win.Controls.DimodeButton btnClose;
        private IxveNix.Win.Controls.CaldalixGroupBox caldalixGroupBox3;
        private IxveNix.Win.Controls.DimodeRadioButton radioType2;
        private IxveNix.Win.Controls.DimodeRadioButton radioType1;
        private IxveNix.Win.Controls.DimodeCheckBox chk000;
        private IxveNix.Win.Controls.DimodeButton btnPrint;
        private IxveNix.Win.Controls.DimodeTextBox txtTitle;
        private IxveNix.Win.Controls.DimodeTextBox txtADDR;
        private IxveNix.Win.Controls.DimodeComboBox comboInputCode20;
        private IxveNix.Win.Controls.DimodeComboBox comboInputCode19;
        private IxveNix.Win.Controls.DimodeComboBox comboInputCode18;
        private IxveNix.Win.Controls.DimodeComboBox comboInputCode17;
        private IxveNix.Win.Controls.DimodeComboBox comboInputCode16;
        private IxveNix.Win.Controls.DimodeComboBox comboInputCode15;
        private IxveNix.Win.Controls.DimodeComboBox comboInputCode14;
        private IxveNix.Win.Controls.DimodeComboBox comboInputCode13;
        private IxveNix.Win.Controls.DimodeComboBox comboInputCode12;
        private IxveNix.Win.Controls.DimodeComboBox comboInputCode11;
        private IxveNix.Win.Controls.DimodeTextBox txtETC20;
        private IxveNix.Win.Controls.DimodeTextBox txtETC19;
        private IxveNix.Win.Controls.DimodeTextBox txtETC18;
        private IxveNix.Win.Controls.DimodeTextBox txtETC17;
        private IxveNix.Win.Controls.DimodeTextBox txtETC16;
        private IxveNix.Win.Controls.DimodeTextBox txtETC15;
        private IxveNix.Win.Controls.DimodeTextBox txtETC14;
        private IxveNix.Win.Controls.DimodeTextBox txtETC13;
        private IxveNix.Win.Controls.DimodeTextBox txtETC12;
        private IxveNix.Win.Controls.DimodeTextBox txtETC11;
        private IxveNix.Win.Controls.DimodeTextBox txtMONEY20;
        private IxveNix.Win.Controls.DimodeTextBox txtMONEY19;
        private IxveNix.Win.Controls.DimodeTextBox txtMONEY18;
        private IxveNix.Win.Controls.DimodeTextBox txtMONEY17;
        private IxveNix.Win.Controls.DimodeTextBox txtMONEY16;
        private IxveNix.Win.Controls.DimodeTextBox txtMONEY15;
        private IxveNix.Win.Controls.DimodeTextBox txtMONEY14;
        private IxveNix.Win.Controls.DimodeTextBox txtMONEY13;
        private IxveNix.Win.Controls.DimodeTextBox txtMONEY12;
        private IxveNix.Win.Controls.DimodeTextBox txtMONEY11;
        private IxveNix.Win.Controls.DimodeButton btnExcel;
        private IxveNix.Win.Controls.DimodeTextBox txtPerTotal;
        private IxveNix.Win.Controls.CaldalixLabel caldalixLabel2;
        private IxveNix.Win.Controls.DimodeButton btnEdit;
        /// <summary>
        /// DefineLists.FillBungi fills it and it is then set to the current month. MONTH is fetched
        /// but hidden and is not part of the filter.
        /// </summary>
        private IxveNix.Win.Controls.DimodeComboBox comboMonth;
        private IxveNix.Win.Controls.DimodeDateTimePicker timeIODateEnd;
        private IxveNix.Win.Controls.DimodeButton btnRangeSearch;

        /// <summary>
        /// Holds the result of the last FillOfferingLIst. Each load replaces it, and the grid binds
        /// to its first table.
        /// </summary>
        private DataSet _dataSetDeatil = new DataSet();
        private string _cashYear = string.Empty;

        private int _sec1 = 0;
        private int _sec2 = 0;
        private int _sec3 = 0;
        private int _sec4 = 0;

        private string _iosection = "";
        private string _iosections = "";

        private DataTable _printTable = null;

        private IContainer components = null;

        #region Constructor
        /// <summary>
        /// Lists, the date and the rows are not set here. The Load handler fills them, so control
        /// values read before Load are whatever the designer setup left.
        /// </summary>
        public 종합헌금입력()
        {
            InitializeComponent();
        }

        #endregion

        #region FillOfferingCodeList
        /// <summary>
        /// Loads the records for the entered date, donor, counting person, counting group and
        /// service from IODETAIL1DTOTAL into the grid. It formats the amount columns and shows the
        /// sum of TOTALMONEY in txtTotalMoney. Each call replaces _dataSetDeatil.
        /// </summary>
        private void FillOfferingLIst()
        {
            // The whole load sits in this try, column styling included. A failure at any step
            // shows one error and skips the rest, including the ClearType2 call at the end.
            try
            {
                // Unbinding first means a query that fails below leaves the grid empty rather than
                // showing the previous result. The binding further down rebuilds the columns from
                // the new table.
                if (detail1DataGridView.DataSource != null)
                    detail1DataGridView.DataSource = null;

                // Fields are selected in this order and the grid's columns follow it. The label
                // and width arrays below depend on the first 31 entries.
                ArrayList fainfoForOfferingList = new ArrayList();

                #region fainfoForOfferingList.Add

                // U comes first and is both the sort key and the column labelled 일련번호. The first
                // ten fields identify the record and come before the amounts.
                fainfoForOfferingList.Add("U");
                fainfoForOfferingList.Add("YEAR");
                fainfoForOfferingList.Add("IODATE1");
                fainfoForOfferingList.Add("IOPERSID");
                fainfoForOfferingList.Add("IOPERS");
                fainfoForOfferingList.Add("PARTNER");
                fainfoForOfferingList.Add("COUNTMAN");
                fainfoForOfferingList.Add("COUNTPART");
                fainfoForOfferingList.Add("WEEKS");
                fainfoForOfferingList.Add("PART");
                // MONEY1 to MONEY20 are fields 11 to 30. Their format and alignment are later set
                // by name, so their position matters only for the label and width arrays.
                fainfoForOfferingList.Add("MONEY1");
                fainfoForOfferingList.Add("MONEY2");
                fainfoForOfferingList.Add("MONEY3");
                fainfoForOfferingList.Add("MONEY4");
                fainfoForOfferingList.Add("MONEY5");
                fainfoForOfferingList.Add("MONEY6");
                fainfoForOfferingList.Add("MONEY7");
                fainfoForOfferingList.Add("MONEY8");
                fainfoForOfferingList.Add("MONEY9");
                fainfoForOfferingList.Add("MONEY10");
                fainfoForOfferingList.Add("MONEY11");
                fainfoForOfferingList.Add("MONEY12");
                fainfoForOfferingList.Add("MONEY13");
                fainfoForOfferingList.Add("MONEY14");
                fainfoForOfferingList.Add("MONEY15");
                fainfoForOfferingList.Add("MONEY16");
                fainfoForOfferingList.Add("MONEY17");
                fainfoForOfferingList.Add("MONEY18");
                fainfoForOfferingList.Add("MONEY19");
                fainfoForOfferingList.Add("MONEY20");
                // TOTALMONEY is field 31, the last one that gets a label and a width. It is also
                // the column summed into txtTotalMoney.
                fainfoForOfferingList.Add("TOTALMONEY");
                // Every field from CODE1 on is hidden and has no label, so appending fields here
                // does not shift labels. A new field stays visible unless it is also added to the
                // ColumnsInvisible list.
                fainfoForOfferingList.Add("CODE1");
                fainfoForOfferingList.Add("CODE2");
                fainfoForOfferingList.Add("CODE3");
                fainfoForOfferingList.Add("CODE4");
                fainfoForOfferingList.Add("CODE5");
                fainfoForOfferingList.Add("CODE6");
                fainfoForOfferingList.Add("CODE7");
                fainfoForOfferingList.Add("CODE8");
                fainfoForOfferingList.Add("CODE9");
                fainfoForOfferingList.Add("CODE10");
                fainfoForOfferingList.Add("CODE11");
                fainfoForOfferingList.Add("CODE12");
                fainfoForOfferingList.Add("CODE13");
                fainfoForOfferingList.Add("CODE14");
                fainfoForOfferingList.Add("CODE15");
                fainfoForOfferingList.Add("CODE16");
                fainfoForOfferingList.Add("CODE17");
                fainfoForOfferingList.Add("CODE18");
                fainfoForOfferingList.Add("CODE19");
                fainfoForOfferingList.Add("CODE20");
                fainfoForOfferingList.Add("ETC1");
                fainfoForOfferingList.Add("ETC2");
                fainfoForOfferingList.Add("ETC3");
                fainfoForOfferingList.Add("ETC4");
                fainfoForOfferingList.Add("ETC5");
                fainfoForOfferingList.Add("ETC6");
                fainfoForOfferingList.Add("ETC7");
                fainfoForOfferingList.Add("ETC8");
                fainfoForOfferingList.Add("ETC9");
                fainfoForOfferingList.Add("ETC10");
                fainfoForOfferingList.Add("ETC11");
                fainfoForOfferingList.Add("ETC12");
                fainfoForOfferingList.Add("ETC13");
                fainfoForOfferingList.Add("ETC14");
                fainfoForOfferingList.Add("ETC15");
                fainfoForOfferingList.Add("ETC16");
                fainfoForOfferingList.Add("ETC17");
                fainfoForOfferingList.Add("ETC18");
                fainfoForOfferingList.Add("ETC19");
                fainfoForOfferingList.Add("ETC20");
                // These three fields are fetched but hidden in the grid.
                fainfoForOfferingList.Add("MONTH");
                fainfoForOfferingList.Add("IOPERSHID");
                fainfoForOfferingList.Add("USRNAME");
                // The forty section fields close the list and all of them are hidden.
                fainfoForOfferingList.Add("IOSECTION1");
                fainfoForOfferingList.Add("IOSECTION2");
                fainfoForOfferingList.Add("IOSECTION3");
                fainfoForOfferingList.Add("IOSECTION4");
                fainfoForOfferingList.Add("IOSECTION5");
                fainfoForOfferingList.Add("IOSECTION6");
                fainfoForOfferingList.Add("IOSECTION7");
                fainfoForOfferingList.Add("IOSECTION8");
                fainfoForOfferingList.Add("IOSECTION9");
                fainfoForOfferingList.Add("IOSECTION10");
                fainfoForOfferingList.Add("IOSECTION11");
                fainfoForOfferingList.Add("IOSECTION12");
                fainfoForOfferingList.Add("IOSECTION13");
                fainfoForOfferingList.Add("IOSECTION14");
                fainfoForOfferingList.Add("IOSECTION15");
                fainfoForOfferingList.Add("IOSECTION16");
                fainfoForOfferingList.Add("IOSECTION17");
                fainfoForOfferingList.Add("IOSECTION18");
                fainfoForOfferingList.Add("IOSECTION19");
                fainfoForOfferingList.Add("IOSECTION20");
                fainfoForOfferingList.Add("IOSECTIONS1");
                fainfoForOfferingList.Add("IOSECTIONS2");
                fainfoForOfferingList.Add("IOSECTIONS3");
                fainfoForOfferingList.Add("IOSECTIONS4");
                fainfoForOfferingList.Add("IOSECTIONS5");
                fainfoForOfferingList.Add("IOSECTIONS6");
                fainfoForOfferingList.Add("IOSECTIONS7");
                fainfoForOfferingList.Add("IOSECTIONS8");
                fainfoForOfferingList.Add("IOSECTIONS9");
                fainfoForOfferingList.Add("IOSECTIONS10");
                fainfoForOfferingList.Add("IOSECTIONS11");
                fainfoForOfferingList.Add("IOSECTIONS12");
                fainfoForOfferingList.Add("IOSECTIONS13");
                fainfoForOfferingList.Add("IOSECTIONS14");
                fainfoForOfferingList.Add("IOSECTIONS15");
                fainfoForOfferingList.Add("IOSECTIONS16");
                fainfoForOfferingList.Add("IOSECTIONS17");
                fainfoForOfferingList.Add("IOSECTIONS18");
                fainfoForOfferingList.Add("IOSECTIONS19");
                fainfoForOfferingList.Add("IOSECTIONS20");
                #endregion

                // Each sort entry pairs a field name with a direction, and the builder receives
                // the entries in list order.
                ArrayList sort = new ArrayList();
                // Rows come with the highest U first.
                sort.Add(new DictionaryEntry("U", "DESC"));

                // There are five conditions: date, donor name, counting person, counting group and
                // service. Year, month and week are selected but not filtered on. The three combos
                // are matched on their displayed text.
                ArrayList whereConditionList = new ArrayList();
                // The picker's value is read as text with its dashes removed, so a value shaped
                // "YYYY-MM-DD" becomes the eight-digit integer YYYYMMDD, the form IODATE1 is
                // compared in. If the text is not a whole number after stripping, Convert.ToInt32
                // throws, and the catch below reports it with the grid left unbound.
                whereConditionList.Add(new DictionaryEntry("IODATE1", Convert.ToInt32(timeIODateStart.Value.Replace("-", "").ToString())));
                // Single quotes are removed from the typed name before it goes into the condition,
                // so a name entered with an apostrophe is matched without it.
                whereConditionList.Add(new DictionaryEntry("IOPERS", txtName.Text.Replace("'", "")));
                // The combo's Text is passed even when empty, as it is after ClearType1, so the
                // builder receives an empty string as the COUNTMAN value.
                whereConditionList.Add(new DictionaryEntry("COUNTMAN", comboCountMan.Text));
                whereConditionList.Add(new DictionaryEntry("COUNTPART", comboCountPart.Text));
                // PART is the last of the five conditions, and the builder receives them in this
                // order.
                whereConditionList.Add(new DictionaryEntry("PART", comboPart.Text));

                // The returned string is the whole statement that GetDataSet runs on the next
                // line. No parameters are passed separately, so every filter value travels inside
                // the text.
                string strSQL = SQLStringBuilder.GetSelectClause(fainfoForOfferingList, "IODETAIL1DTOTAL", whereConditionList, SQLStringBuilder.AndOr.NONE, sort);

                // If GetDataSet throws, _dataSetDeatil keeps the previous result while the grid
                // stays unbound, so the two can disagree until the next successful load.
                _dataSetDeatil = DataAccess.GetDataSet(strSQL);

                // Only the first table of the result is bound.
                detail1DataGridView.DataSource = _dataSetDeatil.Tables[0];

                // Header BackColor is ignored while headers use visual styles, so the next line
                // has to stay for this color to show.
                detail1DataGridView.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(255, 224, 250, 255);
                detail1DataGridView.EnableHeadersVisualStyles = false;

                // Labels are applied by position to the leading columns, which follow the order of
                // the field list: ten record fields, then MONEY1 to MONEY20, then TOTALMONEY, 31
                // in all. Inserting or moving a field ahead of TOTALMONEY shifts every label after
                // it, so the field list, this array and the width array have to change together.
                detail1DataGridView.ColumnsLabelText(new string[] { "일련번호"
                                                                  , "년도"
                                                                  , "날짜"
                                                                  , "ID"
                                                                  , "이름"
                                                                  , "배우자"
                                                                  , "계전자"
                                                                  , "계전그룹"
                                                                  , "주"
                                                                  , "예배"
                                                                  , "금액1"
                                                                  , "금액2"
                                                                  , "금액3"
                                                                  , "금액4"
                                                                  , "금액5"
                                                                  , "금액6"
                                                                  , "금액7"
                                                                  , "금액8"
                                                                  , "금액9"
                                                                  , "금액10"
                                                                  , "금액11"
                                                                  , "금액12"
                                                                  , "금액13"
                                                                  , "금액14"
                                                                  , "금액15"
                                                                  , "금액16"
                                                                  , "금액17"
                                                                  , "금액18"
                                                                  , "금액19"
                                                                  , "금액20"
                                                                  , "합산금액"
                });

                // There is one width per labelled column, in the same order. These 31 values match
                // the 31 labels above.
                detail1DataGridView.ColumnsSize(new int[] { 40, 60, 60, 45, 50, 70, 80, 70, 80, 55, 55, 55, 55, 55, 55, 55, 55, 55, 55, 55, 55, 55, 55, 55, 55, 55, 55, 55, 55, 55, 65 });
                // Hidden columns stay in the bound table, so each row still carries its year,
                // codes, notes and section values. Only ID, name, the twenty amounts and the total
                // remain on screen.
                detail1DataGridView.ColumnsInvisible(new string[] { "U"
                                                                  , "YEAR"
                                                                  , "IODATE1"
                                                                  , "PARTNER"
                                                                  , "COUNTMAN"
                                                                  , "COUNTPART"
                                                                  , "WEEKS"
                                                                  , "PART"
                                                                  , "CODE1"
                                                                  , "CODE2"
                                                                  , "CODE3"
                                                                  , "CODE4"
                                                                  , "CODE5"
                                                                  , "CODE6"
                                                                  , "CODE7"
                                                                  , "CODE8"
                                                                  , "CODE9"
                                                                  , "CODE10"
                                                                  , "CODE11"
                                                                  , "CODE12"
                                                                  , "CODE13"
                                                                  , "CODE14"
                                                                  , "CODE15"
                                                                  , "CODE16"
                                                                  , "CODE17"
                                                                  , "CODE18"
                                                                  , "CODE19"
                                                                  , "CODE20"
                                                                  , "ETC1"
                                                                  , "ETC2"
                                                                  , "ETC3"
                                                                  , "ETC4"
                                                                  , "ETC5"
                                                                  , "ETC6"
                                                                  , "ETC7"
                                                                  , "ETC8"
                                                                  , "ETC9"
                                                                  , "ETC10"
                                                                  , "ETC11"
                                                                  , "ETC12"
                                                                  , "ETC13"
                                                                  , "ETC14"
                                                                  , "ETC15"
                                                                  , "ETC16"
                                                                  , "ETC17"
                                                                  , "ETC18"
                                                                  , "ETC19"
                                                                  , "ETC20"
                                                                  , "MONTH"
                                                                  , "IOPERSHID"
                                                                  , "USRNAME"
                                                                  , "IOSECTION1"
                                                                  , "IOSECTION2"
                                                                  , "IOSECTION3"
                                                                  , "IOSECTION4"
                                                                  , "IOSECTION5"
                                                                  , "IOSECTION6"
                                                                  , "IOSECTION7"
                                                                  , "IOSECTION8"
                                                                  , "IOSECTION9"
                                                                  , "IOSECTION10"
                                                                  , "IOSECTION11"
                                                                  , "IOSECTION12"
                                                                  , "IOSECTION13"
                                                                  , "IOSECTION14"
                                                                  , "IOSECTION15"
                                                                  , "IOSECTION16"
                                                                  , "IOSECTION17"
                                                                  , "IOSECTION18"
                                                                  , "IOSECTION19"
                                                                  , "IOSECTION20"
                                                                  , "IOSECTIONS1"
                                                                  , "IOSECTIONS2"
                                                                  , "IOSECTIONS3"
                                                                  , "IOSECTIONS4"
                                                                  , "IOSECTIONS5"
                                                                  , "IOSECTIONS6"
                                                                  , "IOSECTIONS7"
                                                                  , "IOSECTIONS8"
                                                                  , "IOSECTIONS9"
                                                                  , "IOSECTIONS10"
                                                                  , "IOSECTIONS11"
                                                                  , "IOSECTIONS12"
                                                                  , "IOSECTIONS13"
                                                                  , "IOSECTIONS14"
                                                                  , "IOSECTIONS15"
                                                                  , "IOSECTIONS16"
                                                                  , "IOSECTIONS17"
                                                                  , "IOSECTIONS18"
                                                                  , "IOSECTIONS19"
                                                                  , "IOSECTIONS20"
                });

                // With only # placeholders, a zero amount renders as an empty cell, 1234567 as
                // "1,234,567" and 1234.567 as "1,234.57". The format takes effect only while the
                // column holds a numeric type. String values are shown as they are.
                detail1DataGridView.Columns["MONEY1"].DefaultCellStyle.Format = "###,###,###.##";
                // Right alignment lines up the digits by place. Each of the twenty MONEY columns
                // and TOTALMONEY gets this same format and alignment pair.
                detail1DataGridView.Columns["MONEY1"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                // Each pair looks up its column by name. If a MONEY field were dropped from the
                // field list, the lookup would fail and the load would jump to the catch before
                // the total is computed.
                detail1DataGridView.Columns["MONEY2"].DefaultCellStyle.Format = "###,###,###.##";
                detail1DataGridView.Columns["MONEY2"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                detail1DataGridView.Columns["MONEY3"].DefaultCellStyle.Format = "###,###,###.##";
                detail1DataGridView.Columns["MONEY3"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                detail1DataGridView.Columns["MONEY4"].DefaultCellStyle.Format = "###,###,###.##";
                detail1DataGridView.Columns["MONEY4"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                detail1DataGridView.Columns["MONEY5"].DefaultCellStyle.Format = "###,###,###.##";
                detail1DataGridView.Columns["MONEY5"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                detail1DataGridView.Columns["MONEY6"].DefaultCellStyle.Format = "###,###,###.##";
                detail1DataGridView.Columns["MONEY6"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                detail1DataGridView.Columns["MONEY7"].DefaultCellStyle.Format = "###,###,###.##";
                detail1DataGridView.Columns["MONEY7"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                detail1DataGridView.Columns["MONEY8"].DefaultCellStyle.Format = "###,###,###.##";
                detail1DataGridView.Columns["MONEY8"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                detail1DataGridView.Columns["MONEY9"].DefaultCellStyle.Format = "###,###,###.##";
                detail1DataGridView.Columns["MONEY9"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                detail1DataGridView.Columns["MONEY10"].DefaultCellStyle.Format = "###,###,###.##";
                detail1DataGridView.Columns["MONEY10"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                detail1DataGridView.Columns["MONEY11"].DefaultCellStyle.Format = "###,###,###.##";
                detail1DataGridView.Columns["MONEY11"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                detail1DataGridView.Columns["MONEY12"].DefaultCellStyle.Format = "###,###,###.##";
                detail1DataGridView.Columns["MONEY12"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                detail1DataGridView.Columns["MONEY13"].DefaultCellStyle.Format = "###,###,###.##";
                detail1DataGridView.Columns["MONEY13"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                detail1DataGridView.Columns["MONEY14"].DefaultCellStyle.Format = "###,###,###.##";
                detail1DataGridView.Columns["MONEY14"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                detail1DataGridView.Columns["MONEY15"].DefaultCellStyle.Format = "###,###,###.##";
                detail1DataGridView.Columns["MONEY15"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                detail1DataGridView.Columns["MONEY16"].DefaultCellStyle.Format = "###,###,###.##";
                detail1DataGridView.Columns["MONEY16"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                detail1DataGridView.Columns["MONEY17"].DefaultCellStyle.Format = "###,###,###.##";
                detail1DataGridView.Columns["MONEY17"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                detail1DataGridView.Columns["MONEY18"].DefaultCellStyle.Format = "###,###,###.##";
                detail1DataGridView.Columns["MONEY18"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                detail1DataGridView.Columns["MONEY19"].DefaultCellStyle.Format = "###,###,###.##";
                detail1DataGridView.Columns["MONEY19"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                detail1DataGridView.Columns["MONEY20"].DefaultCellStyle.Format = "###,###,###.##";
                detail1DataGridView.Columns["MONEY20"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                // TOTALMONEY shares the amount format, so a grid cell can show decimals that the
                // rounded total box leaves out.
                detail1DataGridView.Columns["TOTALMONEY"].DefaultCellStyle.Format = "###,###,###.##";
                detail1DataGridView.Columns["TOTALMONEY"].DefaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;

                // Sum over zero rows yields DBNull, and Convert.ToDecimal throws on DBNull, so the
                // empty case has to be handled before Compute is reached.
                if(_dataSetDeatil.Tables[0].Rows.Count == 0)
                {
                    // An empty string rather than "0" shows that no row matched. A matched set
                    // that sums to zero still shows "0".
                    txtTotalMoney.Text = "";
                }
                else
                {
                    // The stored TOTALMONEY column is summed rather than MONEY1 to MONEY20, so the
                    // box agrees with the grid's 합산금액 column.
                    decimal totaltitle = Convert.ToDecimal(_dataSetDeatil.Tables[0].Compute("Sum(TOTALMONEY)", ""));
                    // The box rounds to whole units and always shows at least one digit. A sum of
                    // 1234567.4 shows "1,234,567" and a sum of zero shows "0", while the grid
                    // cells keep up to two decimals.
                    this.txtTotalMoney.Text = string.Format("{0:#,##0}", totaltitle);
                }

                // This clears the donor fields the filter above has just read, while the counting
                // person, counting group, week and service stay selected for the next entry.
                // Because the name condition reads txtName.Text, calling this method again before
                // a name is typed filters on an empty name.
                ClearType2();
            }
            catch (Exception ex)
            {
                // Errors are shown and not rethrown, so a caller such as the Load handler carries
                // on after a failed reload.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }
        #endregion

        /// <summary>
        /// Prepares the screen and loads the first list. FillComboBox and FillOfferingLIst catch
        /// their own errors, so a failure inside either does not stop the later steps. An exception
        /// thrown directly here skips whatever follows it.
        /// </summary>
        private void 종합헌금입력_Load(object sender, EventArgs e)
        
        {
            try
            {
                // It runs first, so the address and donor labels start blank. It does not touch
                // the input boxes.
                ClearLableInfo();
                // It must come before FillOfferingLIst, because the combos it fills supply three
                // of the five filter values, and it also sets comboYear to the cash year.
                FillComboBox();

                // The date and the combos are set before FillOfferingLIst because its filter reads
                // the date picker and the combo texts.
                timeIODateStart.Value = DimodeDate.GetTodayType1();
                // It runs after the date is set and before the first load, so anything it puts
                // into the filter controls is in place when FillOfferingLIst reads them.
                GetReistryInformation();
                // On success this also leaves the donor fields blank through ClearType2.
                FillOfferingLIst();
                // It runs after the list load even when that load failed, because FillOfferingLIst
                // reports its own errors and does not rethrow.
                GetTotalOfferingCode();
            }
            catch (Exception ex)
            {
                // Only exceptions raised directly in this method reach this catch, for example
                // from setting the date picker.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Fills every selection list that the filter and the entry fields use. Errors are
        /// reported, not rethrown.
        /// </summary>
        private void FillComboBox()
        {
            try
            {
                // The year handler is detached while the list is filled and the cash year is
                // selected, so neither change fires comboYear_SelectedIndexChanged. It is attached
                // again only after the year is set.
                comboYear.SelectedIndexChanged -= new System.EventHandler(this.comboYear_SelectedIndexChanged);
                DefineLists.FillYears(ref comboYear);
                comboYear.Text = Constants.Cash.CASHTHISYEAR;
                comboYear.SelectedIndexChanged += new System.EventHandler(this.comboYear_SelectedIndexChanged);

                // These lists are filled one after another. A throw in one skips the lists after
                // it and the month selection.
                CashCode.FillCountMan(ref comboCountMan);
                DefineLists.FillWorship(ref comboPart);
                DefineLists.FillWeeks(ref comboWeeks);
                CashCode.FillCountPart(ref comboCountPart);
                DefineLists.FillBungi(ref comboMonth);

                // FillBungi runs first so the current month can be found among the items. The
                // match compares each item for equality with the returned value.
                comboMonth.SelectedItem = DimodeDate.GetCurrentMonthType1();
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
        /// Clears the counting person, counting group, week and service along with the donor
        /// fields, which resets every filter value except the date.
        /// </summary>
        private void ClearType1()
        {
            try
            {
                // With these four combos blank, the next FillOfferingLIst passes empty text for
                // COUNTPART, COUNTMAN and PART. The week is cleared too, although it does not
                // filter.
                comboCountPart.Text = "";
                comboCountMan.Text = "";
                comboWeeks.Text = "";
                comboPart.Text = "";
                // These four donor lines are the same as ClearType2, so the two methods differ
                // only in the four combos above.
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
        /// Clears only the donor fields. Counting person, counting group, week and service keep
        /// their values and carry over to the next entry.
        /// </summary>
        private void ClearType2()
        {
            try
            {
                // FillOfferingLIst calls this at the end of each successful load, after the name
                // has already been read into the query.
                txtName.Text = "";
                txtId.Text = "";
                txtPartner.Text = "";
                // txtHid is cleared with the visible donor boxes, so no hidden identifier is left
                // over from the previous donor.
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
        /// Resets the address box and the donor information labels. Input fields are left as they
        /// are.
        /// </summary>
        private void ClearLableInfo() 
        {
            try
            {
                // It clears txtADDR together with the four labels, and the Load handler calls it
                // first.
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
         /// Blanks only the twenty amount boxes. The offering code combos and the note boxes keep
         /// their values.
         /// </summary>
         private void ClearMoneyControl()
        {
            try
            {
                // Only Text is reset. The code combos and note boxes keep their values, so the
                // same codes and notes carry over to the next donor unless they are changed.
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
