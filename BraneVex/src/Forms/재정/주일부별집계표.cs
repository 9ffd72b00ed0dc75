/*
 * Sums MONEY per item code and worship part (PART) over a chosen date range, shows the sums in a
 * grid with a total column and a 합계 row, and can export the grid to Excel or send it to a report.
 * The constructor builds the grid columns for the configured environment (LanroTec.C_ENV). Load
 * fills the year and month combos, restores the saved title and sets both date pickers to today. A
 * search builds one SQL aggregate for the same environment, clears the grid and refills it by
 * position. Printing copies the grid rows into a table shaped like a sample query and hands that
 * table to the report form.
 */
#region USING

using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
using System.Collections;
using LanroTec = IxveNix.Win.Constants.LanroTec;
using TableNames = IxveNix.Win.Constants.TableNames;

#endregion

namespace BraneVex.Forms.재정
{
    public partial class 주일부별집계표 : DimodeBaseSDI
    {
        #region DECLARE

        private ArrayList _selectAttribute = new ArrayList();
        /// <summary>
        /// Set to the result of DimodeDate.GetCashYear each time timeIODateStart_ValueChanged runs.
        /// That result comes from the start picker value and the cash-year settings in LanroTec and
        /// Constants.Cash.
        /// </summary>
        private string _calculateCashThisYear = string.Empty;
        /// <summary>
        /// Starts with the same constant that FillCashList copies into its local tableName, which
        /// names the table the aggregate queries read.
        /// </summary>
        private string _tableName = Constants.Cash.CASHGUBUNEACH;

        #endregion


        #region CONTRUCTOR, FORM
        /// <summary>
        /// InitializeComponent has to run before InitData, because it creates cashListDataGridView,
        /// and InitData adds columns to that grid and sets their styles.
        /// </summary>
        public 주일부별집계표()
        {
            // InitData runs in the constructor, before Load, so the columns exist before any
            // search and before the combo handlers that Load triggers.
            InitializeComponent();
            // Permissions are looked up by the form's Name.
            SetPermissions(this.Name);
            InitData();
        }

        #endregion



        #region INITIALIZE

        /// <summary>
        /// 초기자료를 설정한다.
        /// </summary>
        private void InitData()
        {
            // Builds the grid columns once, chosen by LanroTec.C_ENV after trimming and
            // lower-casing. The column set chosen here must match the value arrays FillCashList
            // adds and the cells btnPrint_Click reads by name. There is no catch, so a failed
            // WORSHIP read escapes from the constructor.
            try
            {
                // The fixed branches hard-code their service headers. The FillCashList branch for
                // the same environment must produce the same WEEKn columns, in the same order.
                if (LanroTec.C_ENV.Trim().ToLower().Equals("yslife"))
                {
                    // Headers here have to line up with the PART names and numbers matched by this
                    // environment's query in FillCashList.
                    this.cashListDataGridView.Columns.Add("IOSECTION", "항목");
                    this.cashListDataGridView.Columns.Add("WEEK1", "주일(낮)");
                    this.cashListDataGridView.Columns.Add("WEEK2", "주일(찬양)");
                    // 수요 and 금향로 sit in WEEK3 and WEEK4 because the yslife query sums PART '수요' or
                    // '3' into m3 and PART '금향로' or '4' into m4. The outer SELECT then renames m3
                    // and m4 to WEEK3 and WEEK4.
                    this.cashListDataGridView.Columns.Add("WEEK3", "수요");
                    this.cashListDataGridView.Columns.Add("WEEK4", "금향로");
                    // From WEEK5 on, the yslife headers are generic and match the 'N부' or 'N' PART
                    // pairs that the same query sums into m5..m10.
                    this.cashListDataGridView.Columns.Add("WEEK5", "5부");
                    this.cashListDataGridView.Columns.Add("WEEK6", "6부");
                    this.cashListDataGridView.Columns.Add("WEEK7", "7부");
                    this.cashListDataGridView.Columns.Add("WEEK8", "8부");
                    this.cashListDataGridView.Columns.Add("WEEK9", "9부");
                    this.cashListDataGridView.Columns.Add("WEEK10", "10부");

                    // The yslife layout sets no widths, sorting or visibility here. These columns
                    // keep the grid defaults, CODE and IOSECTIONS stay shown, and the number
                    // formats are first applied by column name on the first search.
                    this.cashListDataGridView.Columns.Add("WEEKSUM", "합계");
                    this.cashListDataGridView.Columns.Add("CODE", "코드");
                    // The fourteen columns in this order match the fourteen-value array that
                    // FillCashList's final else branch adds per row. That branch also serves
                    // yslife, because FillCashList has no separate yslife grid-filling branch.
                    this.cashListDataGridView.Columns.Add("IOSECTIONS", "항목");
                }
                else if (LanroTec.C_ENV.Trim().ToLower().Equals("songhd"))
                {
                    // The songhd layout has nine columns, the same count and order as the
                    // nine-value arrays FillCashList adds for songhd: IOSECTION, WEEK1..WEEK5,
                    // WEEKSUM, CODE, IOSECTIONS.
                    this.cashListDataGridView.Columns.Add("IOSECTION", "항목");
                    // The headers here are fixed as 1부..5부, while FillCashList fills m1..m5 from
                    // the first five WORSHIP rows it reads. A header and the amounts under it
                    // therefore correspond only by position.
                    this.cashListDataGridView.Columns.Add("WEEK1", "1부");
                    this.cashListDataGridView.Columns.Add("WEEK2", "2부");
                    this.cashListDataGridView.Columns.Add("WEEK3", "3부");
                    this.cashListDataGridView.Columns.Add("WEEK4", "4부");
                    this.cashListDataGridView.Columns.Add("WEEK5", "5부");

                    this.cashListDataGridView.Columns.Add("WEEKSUM", "합계");
                    this.cashListDataGridView.Columns.Add("CODE", "코드");
                    this.cashListDataGridView.Columns.Add("IOSECTIONS", "항목");

                    // With sorting off, a click on a header cannot move rows. The rows stay in the
                    // order added, and the 합계 row, added last by FillCashList, stays at the
                    // bottom.
                    this.cashListDataGridView.SortDisable();

                    // Nine widths for the nine columns of this branch: IOSECTION, WEEK1..WEEK5,
                    // WEEKSUM, then 0 for CODE and IOSECTIONS.
                    this.cashListDataGridView.ColumnsSize(new int[] { 200, 90, 90, 90, 90, 90, 110, 0, 0 });

                    // Columns[1]..Columns[6] are WEEK1..WEEK5 and WEEKSUM.
                    this.cashListDataGridView.Columns[1].DefaultCellStyle.Format = "###,###,###.##";
                    this.cashListDataGridView.Columns[1].DefaultCellStyle.Alignment 
                        = DataGridViewContentAlignment.MiddleRight;
                    this.cashListDataGridView.Columns[2].DefaultCellStyle.Format = "###,###,###.##";
                    this.cashListDataGridView.Columns[2].DefaultCellStyle.Alignment
                        = DataGridViewContentAlignment.MiddleRight;
                    this.cashListDataGridView.Columns[3].DefaultCellStyle.Format = "###,###,###.##";
                    this.cashListDataGridView.Columns[3].DefaultCellStyle.Alignment
                        = DataGridViewContentAlignment.MiddleRight;
                    this.cashListDataGridView.Columns[4].DefaultCellStyle.Format = "###,###,###.##";
                    this.cashListDataGridView.Columns[4].DefaultCellStyle.Alignment
                        = DataGridViewContentAlignment.MiddleRight;
                    this.cashListDataGridView.Columns[5].DefaultCellStyle.Format = "###,###,###.##";
                    this.cashListDataGridView.Columns[5].DefaultCellStyle.Alignment
                        = DataGridViewContentAlignment.MiddleRight;
                    this.cashListDataGridView.Columns[6].DefaultCellStyle.Format = "###,###,###.##";
                    this.cashListDataGridView.Columns[6].DefaultCellStyle.Alignment
                        = DataGridViewContentAlignment.MiddleRight;

                    // The header BackColor only shows once EnableHeadersVisualStyles is false.
                    this.cashListDataGridView.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(255, 224, 250, 255);
                    this.cashListDataGridView.EnableHeadersVisualStyles = false;       
                }
                else if (LanroTec.C_ENV.Trim().ToLower().Equals("cs_manna"))
                {
                    // Thirteen columns, matching the thirteen values FillCashList adds for
                    // cs_manna. The labels are fixed, but the amounts under WEEK1..WEEK9 come from
                    // the first nine WORSHIP rows read by the cs_manna query, taken by position.
                    this.cashListDataGridView.Columns.Add("IOSECTION", "항목");
                    this.cashListDataGridView.Columns.Add("WEEK1", "1부");
                    this.cashListDataGridView.Columns.Add("WEEK2", "2부");
                    this.cashListDataGridView.Columns.Add("WEEK3", "3부");
                    this.cashListDataGridView.Columns.Add("WEEK4", "4부");
                    this.cashListDataGridView.Columns.Add("WEEK5", "5부");
                    this.cashListDataGridView.Columns.Add("WEEK6", "6부");
                    this.cashListDataGridView.Columns.Add("WEEK7", "온라인");
                    this.cashListDataGridView.Columns.Add("WEEK8", "주중");
                    this.cashListDataGridView.Columns.Add("WEEK9", "토요예배");

                    this.cashListDataGridView.Columns.Add("WEEKSUM", "합계");
                    this.cashListDataGridView.Columns.Add("CODE", "코드");
                    this.cashListDataGridView.Columns.Add("IOSECTIONS", "항목");

                    this.cashListDataGridView.SortDisable();

                    // Thirteen widths for thirteen columns. The last two, CODE and IOSECTIONS, get
                    // width 0.
                    this.cashListDataGridView.ColumnsSize(new int[] { 220, 90, 90, 90, 90, 90, 90, 90, 90, 90, 100, 0, 0 });

                    // Indices 1 to 10 cover WEEK1..WEEK9 and WEEKSUM.
                    this.cashListDataGridView.Columns[1].DefaultCellStyle.Format = "###,###,###.##";
                    this.cashListDataGridView.Columns[1].DefaultCellStyle.Alignment
                        = DataGridViewContentAlignment.MiddleRight;
                    this.cashListDataGridView.Columns[2].DefaultCellStyle.Format = "###,###,###.##";
                    this.cashListDataGridView.Columns[2].DefaultCellStyle.Alignment
                        = DataGridViewContentAlignment.MiddleRight;
                    this.cashListDataGridView.Columns[3].DefaultCellStyle.Format = "###,###,###.##";
                    this.cashListDataGridView.Columns[3].DefaultCellStyle.Alignment
                        = DataGridViewContentAlignment.MiddleRight;
                    this.cashListDataGridView.Columns[4].DefaultCellStyle.Format = "###,###,###.##";
                    this.cashListDataGridView.Columns[4].DefaultCellStyle.Alignment
                        = DataGridViewContentAlignment.MiddleRight;
                    this.cashListDataGridView.Columns[5].DefaultCellStyle.Format = "###,###,###.##";
                    this.cashListDataGridView.Columns[5].DefaultCellStyle.Alignment
                        = DataGridViewContentAlignment.MiddleRight;
                    this.cashListDataGridView.Columns[6].DefaultCellStyle.Format = "###,###,###.##";
                    this.cashListDataGridView.Columns[6].DefaultCellStyle.Alignment
                        = DataGridViewContentAlignment.MiddleRight;
                    this.cashListDataGridView.Columns[7].DefaultCellStyle.Format = "###,###,###.##";
                    this.cashListDataGridView.Columns[7].DefaultCellStyle.Alignment
                        = DataGridViewContentAlignment.MiddleRight;
                    this.cashListDataGridView.Columns[8].DefaultCellStyle.Format = "###,###,###.##";
                    this.cashListDataGridView.Columns[8].DefaultCellStyle.Alignment
                        = DataGridViewContentAlignment.MiddleRight;
                    this.cashListDataGridView.Columns[9].DefaultCellStyle.Format = "###,###,###.##";
                    this.cashListDataGridView.Columns[9].DefaultCellStyle.Alignment
                        = DataGridViewContentAlignment.MiddleRight;
                    this.cashListDataGridView.Columns[10].DefaultCellStyle.Format = "###,###,###.##";
                    this.cashListDataGridView.Columns[10].DefaultCellStyle.Alignment
                        = DataGridViewContentAlignment.MiddleRight;

                    this.cashListDataGridView.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(255, 224, 250, 255);
                    this.cashListDataGridView.EnableHeadersVisualStyles = false;  
                }
                else if (LanroTec.C_ENV.Trim().ToLower().Equals("wondang"))
                {
                    // Sixteen columns for twelve parts. FillCashList's wondang branch adds sixteen
                    // values per row in this order and reads the first twelve WORSHIP rows into
                    // m1..m12.
                    this.cashListDataGridView.Columns.Add("IOSECTION", "항목");
                    this.cashListDataGridView.Columns.Add("WEEK1", "주일1부");
                    this.cashListDataGridView.Columns.Add("WEEK2", "주일2부");
                    this.cashListDataGridView.Columns.Add("WEEK3", "주일3부");
                    this.cashListDataGridView.Columns.Add("WEEK4", "주일4부");
                    this.cashListDataGridView.Columns.Add("WEEK5", "주일5부");
                    this.cashListDataGridView.Columns.Add("WEEK6", "주일6부");
                    this.cashListDataGridView.Columns.Add("WEEK7", "주일7부");
                    // The 수요 labels on WEEK8..WEEK10 and the labels on WEEK11 and WEEK12 are fixed
                    // text. Their sums still come from the eighth to twelfth WORSHIP rows of the
                    // wondang query, matched only by position.
                    this.cashListDataGridView.Columns.Add("WEEK8", "수요1부");
                    this.cashListDataGridView.Columns.Add("WEEK9", "수요2부");
                    this.cashListDataGridView.Columns.Add("WEEK10", "수요3부");
                    this.cashListDataGridView.Columns.Add("WEEK11", "금요철야");
                    this.cashListDataGridView.Columns.Add("WEEK12", "운정기도원");

                    this.cashListDataGridView.Columns.Add("WEEKSUM", "합계");
                    this.cashListDataGridView.Columns.Add("CODE", "코드");
                    this.cashListDataGridView.Columns.Add("IOSECTIONS", "항목");

                    this.cashListDataGridView.SortDisable();

                    // Sixteen widths: IOSECTION, twelve services, WEEKSUM, then 0 for CODE and
                    // IOSECTIONS.
                    this.cashListDataGridView.ColumnsSize(new int[] { 220, 90, 90, 90, 90, 90, 90, 
                                                                          90, 90, 90, 90, 90, 90, 100, 0, 0 });

                    // Indices 1 to 13 cover WEEK1..WEEK12 and WEEKSUM.
                    this.cashListDataGridView.Columns[1].DefaultCellStyle.Format = "###,###,###.##";
                    this.cashListDataGridView.Columns[1].DefaultCellStyle.Alignment
                        = DataGridViewContentAlignment.MiddleRight;
                    this.cashListDataGridView.Columns[2].DefaultCellStyle.Format = "###,###,###.##";
                    this.cashListDataGridView.Columns[2].DefaultCellStyle.Alignment
                        = DataGridViewContentAlignment.MiddleRight;
                    this.cashListDataGridView.Columns[3].DefaultCellStyle.Format = "###,###,###.##";
                    this.cashListDataGridView.Columns[3].DefaultCellStyle.Alignment
                        = DataGridViewContentAlignment.MiddleRight;
                    this.cashListDataGridView.Columns[4].DefaultCellStyle.Format = "###,###,###.##";
                    this.cashListDataGridView.Columns[4].DefaultCellStyle.Alignment
                        = DataGridViewContentAlignment.MiddleRight;
                    this.cashListDataGridView.Columns[5].DefaultCellStyle.Format = "###,###,###.##";
                    this.cashListDataGridView.Columns[5].DefaultCellStyle.Alignment
                        = DataGridViewContentAlignment.MiddleRight;
                    this.cashListDataGridView.Columns[6].DefaultCellStyle.Format = "###,###,###.##";
                    this.cashListDataGridView.Columns[6].DefaultCellStyle.Alignment
                        = DataGridViewContentAlignment.MiddleRight;
                    this.cashListDataGridView.Columns[7].DefaultCellStyle.Format = "###,###,###.##";
                    this.cashListDataGridView.Columns[7].DefaultCellStyle.Alignment
                        = DataGridViewContentAlignment.MiddleRight;
                    this.cashListDataGridView.Columns[8].DefaultCellStyle.Format = "###,###,###.##";
                    this.cashListDataGridView.Columns[8].DefaultCellStyle.Alignment
                        = DataGridViewContentAlignment.MiddleRight;
                    this.cashListDataGridView.Columns[9].DefaultCellStyle.Format = "###,###,###.##";
                    this.cashListDataGridView.Columns[9].DefaultCellStyle.Alignment
                        = DataGridViewContentAlignment.MiddleRight;
                    this.cashListDataGridView.Columns[10].DefaultCellStyle.Format = "###,###,###.##";
                    this.cashListDataGridView.Columns[10].DefaultCellStyle.Alignment
                        = DataGridViewContentAlignment.MiddleRight;
                    this.cashListDataGridView.Columns[11].DefaultCellStyle.Format = "###,###,###.##";
                    this.cashListDataGridView.Columns[11].DefaultCellStyle.Alignment
                        = DataGridViewContentAlignment.MiddleRight;
                    this.cashListDataGridView.Columns[12].DefaultCellStyle.Format = "###,###,###.##";
                    this.cashListDataGridView.Columns[12].DefaultCellStyle.Alignment
                        = DataGridViewContentAlignment.MiddleRight;
                    this.cashListDataGridView.Columns[13].DefaultCellStyle.Format = "###,###,###.##";
                    this.cashListDataGridView.Columns[13].DefaultCellStyle.Alignment
                        = DataGridViewContentAlignment.MiddleRight;

                    this.cashListDataGridView.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(255, 224, 250, 255);
                    this.cashListDataGridView.EnableHeadersVisualStyles = false; 
                }
                else // 일반요소
                {
                    // IOSECTION is added first so it takes index 0. The index-based widths and
                    // formats below rely on that, and they treat index 1 onward as amounts.
                    this.cashListDataGridView.Columns.Add("IOSECTION", "항목");

                    //예배명을 읽어온다.
                    DataSet dt = null;
                    // FillCashList's general branch runs the same WORSHIP query with ORDER BY ORD
                    // at each search. The n-th header here and the n-th mN there name the same row
                    // as long as WORSHIP is unchanged between opening the form and searching.
                    string tableName = TableNames.WORSHIP;
                    // Headers come from WORSHIP in ORD order, and at most ten names are used.
                    // Example: four names fill WEEK1..WEEK4, and WEEK5..WEEK10 get '5부'..'10부'.
                    dt = DataAccess.GetDataSet("SELECT DISTINCT ORD, NAME FROM " + tableName + " ORDER BY ORD");

                    // count is both the number of the next WEEK column and, after the loop, one
                    // past the last column taken from WORSHIP. The padding loop below continues
                    // from that value.
                    int count = 1;
                    // Rows arrive in ORD order. If two rows share an ORD but have different NAME
                    // values, DISTINCT keeps both, and each becomes its own WEEK column.
                    foreach (DataRow dr in dt.Tables[0].Rows)
                    {
                        // count == 11 means ten service columns already exist.
                        if (count == 11)
                        {
                            // Rows after the tenth get no column here. FillCashList's general
                            // query also stops after ten names, so those parts are not summed in
                            // this form.
                            break;
                        }
                        else
                        {
                            // NAME is used as header text without trimming. A DBNull NAME gives an
                            // empty header, because DBNull.ToString returns an empty string.
                            this.cashListDataGridView.Columns.Add("WEEK" + count, dr["NAME"].ToString());
                            count++;
                        }
                    }

                    // Pads to exactly ten service columns, so the grid always has WEEK1..WEEK10
                    // for FillCashList and printing.
                    if (count <= 10)
                    {
                        for (; count <= 10; count++)
                        {
                            // Example: with three WORSHIP rows, count is 4 after the loop, so this
                            // adds WEEK4 '4부' through WEEK10 '10부'. These labels correspond to the
                            // 'N부' or 'N' PART pairs that the padding in FillCashList sums into
                            // m4..m10.
                            this.cashListDataGridView.Columns.Add("WEEK" + count, count + "부");

                        }
                    }
                    // CODE and IOSECTIONS are added to the grid and hidden below, because
                    // btnPrint_Click reads both cells by name.
                    this.cashListDataGridView.Columns.Add("WEEKSUM", "합계");
                    this.cashListDataGridView.Columns.Add("CODE", "코드");
                    // CODE comes before IOSECTIONS, which is the order in which every value array
                    // in FillCashList ends.
                    this.cashListDataGridView.Columns.Add("IOSECTIONS", "항목");

                    if (LanroTec.C_ENV.Trim().ToLower().Equals("songhd"))
                    {
                        this.cashListDataGridView.SortDisable();
                        this.cashListDataGridView.ColumnsSize(new int[] { 200, 90, 90, 90, 90, 90, 110 });
                        this.cashListDataGridView.ColumnsInvisible(new string[] { "CODE", "IOSECTIONS" });
                        this.cashListDataGridView.Columns[1].DefaultCellStyle.Format = "###,###,###";
                        this.cashListDataGridView.Columns[1].DefaultCellStyle.Alignment
                            = DataGridViewContentAlignment.MiddleRight;
                        this.cashListDataGridView.Columns[2].DefaultCellStyle.Format = "###,###,###";
                        this.cashListDataGridView.Columns[2].DefaultCellStyle.Alignment
                            = DataGridViewContentAlignment.MiddleRight;
                        this.cashListDataGridView.Columns[3].DefaultCellStyle.Format = "###,###,###";
                        this.cashListDataGridView.Columns[3].DefaultCellStyle.Alignment
                            = DataGridViewContentAlignment.MiddleRight;
                        this.cashListDataGridView.Columns[4].DefaultCellStyle.Format = "###,###,###";
                        this.cashListDataGridView.Columns[4].DefaultCellStyle.Alignment
                            = DataGridViewContentAlignment.MiddleRight;
                        this.cashListDataGridView.Columns[5].DefaultCellStyle.Format = "###,###,###";
                        this.cashListDataGridView.Columns[5].DefaultCellStyle.Alignment
                            = DataGridViewContentAlignment.MiddleRight;
                        this.cashListDataGridView.Columns[6].DefaultCellStyle.Format = "###,###,###";
                        this.cashListDataGridView.Columns[6].DefaultCellStyle.Alignment
                            = DataGridViewContentAlignment.MiddleRight;
                    }
                    else
                    {
                        // The padding above fixes the grid at ten WEEK columns. The widths and
                        // index-based formats below can therefore be constants, whatever number of
                        // rows WORSHIP holds.
                        this.cashListDataGridView.SortDisable();
                        // One width per column in grid order: IOSECTION, WEEK1..WEEK10, WEEKSUM,
                        // CODE, IOSECTIONS. That is fourteen widths for fourteen columns.
                        this.cashListDataGridView.ColumnsSize(new int[] { 200, 90, 90, 90, 90, 90, 90, 90, 90, 90, 90, 110, 60, 100 });
                        // Hidden columns stay in each row's Cells. btnPrint_Click can still read
                        // CODE and IOSECTIONS by name while the user sees only the item name, the
                        // ten parts and the total.
                        this.cashListDataGridView.ColumnsInvisible(new string[] { "CODE", "IOSECTIONS" });
                        // Indices 1 to 11 are WEEK1..WEEK10 and WEEKSUM, and index 0 is the text
                        // column. The format groups thousands and shows up to two decimals.
                        // Because every digit is optional, zero shows as an empty cell. Example:
                        // 1234567.5 shows as 1,234,567.5.
                        this.cashListDataGridView.Columns[1].DefaultCellStyle.Format = "###,###,###.##";
                        this.cashListDataGridView.Columns[1].DefaultCellStyle.Alignment
                            = DataGridViewContentAlignment.MiddleRight;
                        this.cashListDataGridView.Columns[2].DefaultCellStyle.Format = "###,###,###.##";
                        this.cashListDataGridView.Columns[2].DefaultCellStyle.Alignment
                            = DataGridViewContentAlignment.MiddleRight;
                        this.cashListDataGridView.Columns[3].DefaultCellStyle.Format = "###,###,###.##";
                        this.cashListDataGridView.Columns[3].DefaultCellStyle.Alignment
                            = DataGridViewContentAlignment.MiddleRight;
                        this.cashListDataGridView.Columns[4].DefaultCellStyle.Format = "###,###,###.##";
                        this.cashListDataGridView.Columns[4].DefaultCellStyle.Alignment
                            = DataGridViewContentAlignment.MiddleRight;
                        this.cashListDataGridView.Columns[5].DefaultCellStyle.Format = "###,###,###.##";
                        this.cashListDataGridView.Columns[5].DefaultCellStyle.Alignment
                            = DataGridViewContentAlignment.MiddleRight;
                        this.cashListDataGridView.Columns[6].DefaultCellStyle.Format = "###,###,###.##";
                        this.cashListDataGridView.Columns[6].DefaultCellStyle.Alignment
                            = DataGridViewContentAlignment.MiddleRight;
                        this.cashListDataGridView.Columns[7].DefaultCellStyle.Format = "###,###,###.##";
                        this.cashListDataGridView.Columns[7].DefaultCellStyle.Alignment
                            = DataGridViewContentAlignment.MiddleRight;
                        this.cashListDataGridView.Columns[8].DefaultCellStyle.Format = "###,###,###.##";
                        this.cashListDataGridView.Columns[8].DefaultCellStyle.Alignment
                            = DataGridViewContentAlignment.MiddleRight;
                        this.cashListDataGridView.Columns[9].DefaultCellStyle.Format = "###,###,###.##";
                        this.cashListDataGridView.Columns[9].DefaultCellStyle.Alignment
                            = DataGridViewContentAlignment.MiddleRight;
                        this.cashListDataGridView.Columns[10].DefaultCellStyle.Format = "###,###,###.##";
                        this.cashListDataGridView.Columns[10].DefaultCellStyle.Alignment
                            = DataGridViewContentAlignment.MiddleRight;
                        this.cashListDataGridView.Columns[11].DefaultCellStyle.Format = "###,###,###.##";
                        this.cashListDataGridView.Columns[11].DefaultCellStyle.Alignment
                            = DataGridViewContentAlignment.MiddleRight;

                        // The header BackColor only takes effect with EnableHeadersVisualStyles
                        // off. With visual styles on, the theme paints the headers instead.
                        this.cashListDataGridView.ColumnHeadersDefaultCellStyle.BackColor = System.Drawing.Color.FromArgb(255, 224, 250, 255);
                        this.cashListDataGridView.EnableHeadersVisualStyles = false; 
                    }
                }
            }
            finally
            {
            }
        }

        #endregion


        #region EVENT

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                // DisplayError receives the form Name, the exception message and the exception
                // itself. The same three-argument call reports errors in each handler of this
                // form.
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// DimodeExcel receives the grid control itself. The export therefore covers the rows
        /// currently on screen, including the 합계 row the last search added at the bottom.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty grid is not exported. After a search with no results the grid has no
                // rows, not even the total row.
                if (cashListDataGridView.Rows.Count == 0) return;
                DimodeExcel Excel = new DimodeExcel();
                Excel.ShowExcel(cashListDataGridView);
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
        /// Turns the grid into report data. Each grid row whose CODE passes the COMGUGU00 test
        /// becomes one row of the sample-query schema, with amounts in M01..M11 and header texts in
        /// MnnDATE. The finished table goes to the report form.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // Only the schema of the sample query is used. Clone copies the columns but not
                // the rows, so _dt starts empty, with the column names the report binds to.
                DataSet dsCashCode = null;
                dsCashCode = DataAccess.GetDataSet(CashCode.GetSampleCashIodetail1d());
                DataTable _dt = dsCashCode.Tables[0].Clone();
                int count = 1;

                // Rows are visited in grid order, so the report receives items in CODE order. The
                // 합계 row comes last, provided its '999999' CODE passes the test below.
                foreach (DataGridViewRow dr in cashListDataGridView.Rows)
                {
                    // NewRow only gives the row _dt's schema. The row joins _dt at Rows.Add, so a
                    // row that fails the CODE test is created and then dropped.
                    DataRow _newDr = _dt.NewRow();
                    // Rows whose CODE is not below COMGUGU00 are left out of the report. CODE must
                    // be an integer in text form, or Convert.ToInt32 throws and the whole print
                    // ends in the catch.
                    if (Convert.ToInt32(dr.Cells["CODE"].Value.ToString()) < Constants.RdnameDef.COMGUGU00)
                    {
                        // C_ENV is compared here as stored, without the Trim and ToLower that
                        // InitData and FillCashList apply. A value that differs from these names
                        // only in case or surrounding spaces therefore reaches the final else
                        // branch here.
                        if (IxveNix.Win.Constants.LanroTec.C_ENV.Equals("songhd"))
                        {
                            // Every cell named here must exist in the grid. A column name the grid
                            // lacks makes Cells throw, and the whole print stops in the catch
                            // before the report opens.
                            _newDr["IOSECTION"] = dr.Cells["IOSECTION"].Value.ToString();
                            _newDr["IOSECTIONS"] = dr.Cells["IOSECTIONS"].Value.ToString();
                            _newDr["CODE"] = Code.GetZero(dr.Cells["CODE"].Value.ToString());
                            // Only M01..M05 and M11 receive amounts in this layout. The other M
                            // columns of each new row keep the default values of the cloned
                            // schema.
                            _newDr["M01"] = dr.Cells["WEEK1"].Value.ToString();
                            _newDr["M02"] = dr.Cells["WEEK2"].Value.ToString();
                            _newDr["M03"] = dr.Cells["WEEK3"].Value.ToString();
                            _newDr["M04"] = dr.Cells["WEEK4"].Value.ToString();
                            _newDr["M05"] = dr.Cells["WEEK5"].Value.ToString();
                            // M11 carries WEEKSUM in every layout, so the report finds the total
                            // in one field whatever the number of services.
                            _newDr["M11"] = dr.Cells["WEEKSUM"].Value.ToString();
                            // The MnnDATE fields receive the column header text, which is the
                            // service name, so the report labels match the grid headers.
                            _newDr["M01DATE"] = cashListDataGridView.Columns["WEEK1"].HeaderText;
                            _newDr["M02DATE"] = cashListDataGridView.Columns["WEEK2"].HeaderText;
                            _newDr["M03DATE"] = cashListDataGridView.Columns["WEEK3"].HeaderText;
                            _newDr["M04DATE"] = cashListDataGridView.Columns["WEEK4"].HeaderText;
                            _newDr["M05DATE"] = cashListDataGridView.Columns["WEEK5"].HeaderText;
                            _dt.Rows.Add(_newDr);
                        }
                        else if (IxveNix.Win.Constants.LanroTec.C_ENV.Equals("cs_manna"))
                        {
                            // Nine part columns go to M01..M09. M10 and M10DATE are left at their
                            // defaults because the cs_manna grid has no WEEK10.
                            _newDr["IOSECTION"] = dr.Cells["IOSECTION"].Value.ToString();
                            _newDr["IOSECTIONS"] = dr.Cells["IOSECTIONS"].Value.ToString();
                            _newDr["CODE"] = Code.GetZero(dr.Cells["CODE"].Value.ToString());
                            // The amounts are copied as display-independent cell values converted
                            // to text, not as the formatted strings shown in the grid.
                            _newDr["M01"] = dr.Cells["WEEK1"].Value.ToString();
                            _newDr["M02"] = dr.Cells["WEEK2"].Value.ToString();
                            _newDr["M03"] = dr.Cells["WEEK3"].Value.ToString();
                            _newDr["M04"] = dr.Cells["WEEK4"].Value.ToString();
                            _newDr["M05"] = dr.Cells["WEEK5"].Value.ToString();
                            _newDr["M06"] = dr.Cells["WEEK6"].Value.ToString();
                            _newDr["M07"] = dr.Cells["WEEK7"].Value.ToString();
                            _newDr["M08"] = dr.Cells["WEEK8"].Value.ToString();
                            _newDr["M09"] = dr.Cells["WEEK9"].Value.ToString();
                            _newDr["M11"] = dr.Cells["WEEKSUM"].Value.ToString();
                            _newDr["M01DATE"] = cashListDataGridView.Columns["WEEK1"].HeaderText;
                            _newDr["M02DATE"] = cashListDataGridView.Columns["WEEK2"].HeaderText;
                            _newDr["M03DATE"] = cashListDataGridView.Columns["WEEK3"].HeaderText;
                            _newDr["M04DATE"] = cashListDataGridView.Columns["WEEK4"].HeaderText;
                            _newDr["M05DATE"] = cashListDataGridView.Columns["WEEK5"].HeaderText;
                            _newDr["M06DATE"] = cashListDataGridView.Columns["WEEK6"].HeaderText;
                            _newDr["M07DATE"] = cashListDataGridView.Columns["WEEK7"].HeaderText;
                            _newDr["M08DATE"] = cashListDataGridView.Columns["WEEK8"].HeaderText;
                            _newDr["M09DATE"] = cashListDataGridView.Columns["WEEK9"].HeaderText;
                            _dt.Rows.Add(_newDr);
                        }
                        else
                        {
                            // Every environment not matched above is printed with ten service
                            // columns, so its grid must contain WEEK1..WEEK10 and WEEKSUM.
                            _newDr["IOSECTION"] = dr.Cells["IOSECTION"].Value.ToString();
                            _newDr["IOSECTIONS"] = dr.Cells["IOSECTIONS"].Value.ToString();
                            _newDr["CODE"] = Code.GetZero(dr.Cells["CODE"].Value.ToString());
                            // The wondang layout also reaches this branch, and only its
                            // WEEK1..WEEK10 are copied. Its WEEK11 and WEEK12 amounts reach the
                            // report only inside the M11 total.
                            _newDr["M01"] = dr.Cells["WEEK1"].Value.ToString();
                            _newDr["M02"] = dr.Cells["WEEK2"].Value.ToString();
                            _newDr["M03"] = dr.Cells["WEEK3"].Value.ToString();
                            _newDr["M04"] = dr.Cells["WEEK4"].Value.ToString();
                            _newDr["M05"] = dr.Cells["WEEK5"].Value.ToString();
                            _newDr["M06"] = dr.Cells["WEEK6"].Value.ToString();
                            _newDr["M07"] = dr.Cells["WEEK7"].Value.ToString();
                            _newDr["M08"] = dr.Cells["WEEK8"].Value.ToString();
                            _newDr["M09"] = dr.Cells["WEEK9"].Value.ToString();
                            _newDr["M10"] = dr.Cells["WEEK10"].Value.ToString();
                            _newDr["M11"] = dr.Cells["WEEKSUM"].Value.ToString();
                            _newDr["M01DATE"] = cashListDataGridView.Columns["WEEK1"].HeaderText;
                            _newDr["M02DATE"] = cashListDataGridView.Columns["WEEK2"].HeaderText;
                            _newDr["M03DATE"] = cashListDataGridView.Columns["WEEK3"].HeaderText;
                            _newDr["M04DATE"] = cashListDataGridView.Columns["WEEK4"].HeaderText;
                            _newDr["M05DATE"] = cashListDataGridView.Columns["WEEK5"].HeaderText;
                            _newDr["M06DATE"] = cashListDataGridView.Columns["WEEK6"].HeaderText;
                            _newDr["M07DATE"] = cashListDataGridView.Columns["WEEK7"].HeaderText;
                            _newDr["M08DATE"] = cashListDataGridView.Columns["WEEK8"].HeaderText;
                            _newDr["M09DATE"] = cashListDataGridView.Columns["WEEK9"].HeaderText;
                            _newDr["M10DATE"] = cashListDataGridView.Columns["WEEK10"].HeaderText;
                            _dt.Rows.Add(_newDr);

                        }
                    }
                    count++;
                }




                // The report form is created only when USEFASTREPORT is true. Otherwise nothing is
                // displayed after the table is built.
                if (IxveNix.Win.Constants.USEFASTREPORT)
                {
                    // A new report form is created on every click, so several reports can be open
                    // at the same time, each with its own copy of the rows.
                    BraneVex.Forms.공통.새레포트출력 f1 = new BraneVex.Forms.공통.새레포트출력();
                    // _title is fixed text here. It is not taken from the editable txtTitle, which
                    // only the registry methods read and write.
                    f1._title = "주일부별집계표";

                    // When start and end hold the same text, a single date is printed as the span.
                    // Otherwise the span reads start ~ end.
                    if (timeIODateStart.Value.ToString().Equals(timeIODateEnd.Value.ToString()))
                    {
                        // The picker Value is already text, since FillCashList calls Replace on
                        // it. GetTimeType2 turns that text into the printed form of the date.
                        f1._span = DimodeDate.GetTimeType2(timeIODateStart.Value.ToString());
                    }
                    else
                    {
                        f1._span = DimodeDate.GetTimeType2(timeIODateStart.Value.ToString()) + " ~ " + DimodeDate.GetTimeType2(timeIODateEnd.Value.ToString());
                    }
                    // The report receives the filtered copy built above, not the grid.
                    f1._dataTable = _dt;
                    // Every field of f1 is assigned before Show, so the report form has its title,
                    // span, table, mode and report file name when it opens.
                    f1._printMode = true;
                    // The report file binds to the column names of _dt, so renaming a column there
                    // also needs the same change in the report.
                    f1._reportName = "weekpart.frx";

                    // Show opens the report without blocking, so this form stays usable while it
                    // is open.
                    f1.Show();
                }
                else
                {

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

        private void 헌금자순위_Load(object sender, EventArgs e)
        {
            try
            {
                // FillComboBox runs first. Selecting year and month fires the SelectedIndexChanged
                // handlers, which set a date range. The two date lines at the end then replace
                // that range with today. If FillComboBox throws, the catch shows the error and the
                // registry read and the date setup are both skipped.
                FillComboBox();
                // The stored title is read before the empty-title default is applied, so a saved
                // title wins.
                GetReistryInformation();

                // The default title is used only when the stored text is empty.
                if (txtTitle.Text.Equals("")) txtTitle.Text = "주일 부별 집계표";
                // Setting the start fires timeIODateStart_ValueChanged_1, which copies the start
                // into the end. The end is then set to the same day explicitly.
                timeIODateStart.Value = DimodeDate.GetTodayType1();
                timeIODateEnd.Value = DimodeDate.GetTodayType1();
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
        /// SetReistryInformation catches its own errors. A registry failure is reported through
        /// DisplayError but does not interrupt the close.
        /// </summary>
        private void 월간주별집계표_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saving on FormClosed stores the title however the form is closed, including through
            // btnClose.
            SetReistryInformation();
        }

        /// <summary>
        /// Fills comboYear from DefineLists and selects CASHTHISYEAR by text, then fills comboMonth
        /// with DefineLists.FillBungi and selects the current month. There is no catch here, so an
        /// error reaches the Load handler's catch.
        /// </summary>
        private void FillComboBox()
        {
            try
            {
                // comboYear is set while comboMonth has no selection yet, so the year handler's
                // index check skips the range update. Selecting the month then computes the range
                // once, with both values set.
                DefineLists.FillYears(ref comboYear);
                // Setting Text selects an item only if the list contains that text. Otherwise
                // SelectedIndex stays -1, and neither combo handler computes a range until the
                // user picks a year.
                comboYear.Text = Constants.Cash.CASHTHISYEAR;
                DefineLists.FillBungi(ref comboMonth);
                // Setting SelectedItem to a value that is not in the list leaves no selection, and
                // the range is not computed.
                comboMonth.SelectedItem = DimodeDate.GetCurrentMonthType1();
            }
            finally
            {
            }
        }

        /// <summary>
        /// Recomputes _calculateCashThisYear from the current start value and the cash-year
        /// settings. If GetCashYear throws, the error is reported and the field keeps its previous
        /// value, because the assignment never happens.
        /// </summary>
        private void timeIODateStart_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                _calculateCashThisYear = DimodeDate.GetCashYear(LanroTec.CASHYEARSPANUSEYN,
                                                              Constants.Cash.CASHGUBUNBASIC,
                                                              timeIODateStart.Value,
                                                              Constants.Cash.CASHDAY,
                                                              Constants.Cash.INPUTMETHOD);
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
        /// The grid is refilled only by this click. Changing the dates or the combos moves the
        /// pickers but runs no query, so the grid can show totals for an older range until the next
        /// search.
        /// </summary>
        private void btnRangeSearch_Click(object sender, EventArgs e)
        {
            FillCashList();
        }

        /// <summary>
        /// Builds one aggregate query per environment, runs it, fills the grid and appends a total
        /// row. Every branch yields IOSECTION, WEEK1..WEEKn, WEEKSUM, CODE and IOSECTIONS. The grid
        /// row arrays below read these names, and btnPrint_Click reads the grid cells by the same
        /// names.
        /// </summary>
        private void FillCashList()
        {
            try
            {
                // sb collects one complete statement. Each environment branch appends the outer
                // SELECT, the inner per-week aggregate, and the closing GROUP BY and ORDER BY.
                StringBuilder sb = new StringBuilder();
                ArrayList selectAttribute = new ArrayList();
                string whereString1 = string.Empty;

                // Every branch reads this same table. The branches differ only in the PART
                // conditions and in the number of WEEK columns they produce.
                string tableName = Constants.Cash.CASHGUBUNEACH;

                int radio1 = 1;
                if (radioInput.Checked) radio1 = 1;

                // Picker text in yyyy-MM-dd form loses its dashes and becomes an eight-digit
                // yyyyMMdd integer, so comparing the integers follows calendar order. The inner
                // entry is the range pair: start first, end second. Convert.ToInt32 throws on text
                // in any other form, and the catch below then shows the error.
                selectAttribute.Add(new DictionaryEntry(
                                                        "IODATE1",
                                                        new DictionaryEntry(Convert.ToInt32(timeIODateStart.Value.Replace("-", "")),  //범위형질의
                                                                            Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")))
                                                                            ));
                // Only entries whose IO equals 1 are totalled.
                selectAttribute.Add(new DictionaryEntry("IO", radio1));


                // whereString1 is written directly after the inner FROM line, so it has to carry
                // its own WHERE keyword.
                whereString1 = SQLStringBuilder.GetWhere(selectAttribute, SQLStringBuilder.AndOr.AND);


                // The branches only build text. The single GetDataSet call after them runs
                // whichever statement was built.
                DataSet ds;
                // These environment names must match InitData's after the same Trim and ToLower.
                // Otherwise the query and the grid columns come from different layouts, and the
                // value arrays below no longer fit the grid.
                if (LanroTec.C_ENV.Trim().ToLower().Equals("yslife"))
                {
                    // The outer SELECT renames its sums to WEEK1..WEEK10 and WEEKSUM, the names
                    // the grid-filling code reads from each DataRow.
                    sb.AppendLine(" SELECT  y.code [CODE], y.IOSECTION [IOSECTION], ");
                    sb.AppendLine(" SUM(m1) [WEEK1], SUM(m2) [WEEK2], SUM(m3) [WEEK3], SUM(m4) [WEEK4], SUM(m5) [WEEK5],  SUM(m6) [WEEK6],  SUM(m7) [WEEK7], SUM(m8) [WEEK8], SUM(m9) [WEEK9], SUM(m10) [WEEK10], ");
                    // WEEKSUM adds the parts inside each row before summing, so it always equals
                    // WEEK1 + ... + WEEK10 of the same output row.
                    sb.AppendLine(" SUM(m1 + m2 + m3 + m4 + m5 + m6 + m7 + m8 + m9 + m10 ) [WEEKSUM] ");
                    sb.AppendLine(" ,y.IOSECTIONS [IOSECTIONS] ");
                    sb.AppendLine(" FROM ");
                    sb.AppendLine(" ( ");
                    // The inner query totals each week separately by grouping on WEEKS, and the
                    // outer query adds those weekly totals per CODE. The per-code result equals
                    // one grouping over the whole date range.
                    sb.AppendLine("    SELECT CODE, IOSECTION, IOSECTIONS, WEEKS, ");
                    // Each part matches PART as either a display name or its number, so entries
                    // stored either way land in the same mN. isnull turns a week with no matching
                    // entry into 0 instead of NULL.
                    sb.AppendLine("        isnull(SUM(case when PART in ( '주일(낮)' ,'1') then [MONEY] end),0) as m1, ");
                    sb.AppendLine("        isnull(SUM(case when PART in ( '주일(찬양)' ,'2')  then [MONEY] end),0) as m2, ");
                    sb.AppendLine("        isnull(SUM(case when PART in ( '수요' ,'3') then [MONEY] end),0) as m3, ");
                    sb.AppendLine("        isnull(SUM(case when PART in ( '금향로' ,'4')  then [MONEY] end),0) as m4, ");
                    sb.AppendLine("        isnull(SUM(case when PART in ( '5부' ,'5')  then [MONEY] end),0) as m5, ");
                    sb.AppendLine("        isnull(SUM(case when PART in ( '6부' ,'6')  then [MONEY] end),0) as m6, ");
                    sb.AppendLine("        isnull(SUM(case when PART in ( '7부' ,'7') then [MONEY] end),0) as m7, ");
                    sb.AppendLine("        isnull(SUM(case when PART in ( '8부' ,'8') then [MONEY] end),0) as m8, ");
                    sb.AppendLine("        isnull(SUM(case when PART in ( '9부' ,'9') then [MONEY] end),0) as m9, ");
                    sb.AppendLine("        isnull(SUM(case when PART in ( '10부' ,'10') then [MONEY] end),0) as m10 ");
                    sb.AppendLine("        FROM " + tableName);
                    // whereString1 holds the IODATE1 range and the IO condition. Both filters
                    // apply in the inner query, before the weekly grouping, and the outer query
                    // only adds up what passed them.
                    sb.AppendLine("        " + whereString1);
                    sb.AppendLine("        GROUP BY CODE, IOSECTION, IOSECTIONS, WEEKS ");
                    sb.AppendLine(" ) y ");
                    // The outer grouping lists the same three keys as the SELECT, because
                    // IOSECTION and IOSECTIONS are output without an aggregate.
                    sb.AppendLine(" GROUP BY y.CODE , y.IOSECTION, y.IOSECTIONS");
                    sb.AppendLine(" ORDER BY y.CODE ");
                }
                else if (LanroTec.C_ENV.Trim().ToLower().Equals("songhd"))
                {
                    // Five parts. The outer SUM list and the WEEKSUM expression name m1..m5, and
                    // the WORSHIP loop below must generate exactly those columns.
                    sb.AppendLine(" SELECT  y.code [CODE], y.IOSECTION [IOSECTION], ");
                    sb.AppendLine(" SUM(m1) [WEEK1], SUM(m2) [WEEK2], SUM(m3) [WEEK3], SUM(m4) [WEEK4], SUM(m5) [WEEK5],");
                    sb.AppendLine(" SUM(m1 + m2 + m3 + m4 + m5) [WEEKSUM] ");
                    sb.AppendLine(" ,y.IOSECTIONS [IOSECTIONS] ");
                    sb.AppendLine(" FROM ");
                    sb.AppendLine(" ( ");
                    sb.AppendLine("    SELECT CODE, IOSECTION, IOSECTIONS, WEEKS, ");
                    // WORSHIP is read again at every search. A renamed part changes what is summed
                    // on the next search, while the songhd headers built by InitData stay fixed.
                    DataSet dt = null;
                    string tableName1 = TableNames.WORSHIP;
                    // This read has no ORDER BY, unlike the general branch. Which name becomes m1
                    // depends on the row order the database returns.
                    dt = DataAccess.GetDataSet("SELECT DISTINCT ORD, NAME FROM " + tableName1);
                    int count = 1;
                    foreach (DataRow dr in dt.Tables[0].Rows)
                    {
                        // The fifth worship name closes the column list without a comma and stops
                        // the loop. The outer query sums m1..m5, so WORSHIP has to yield at least
                        // five rows for the SQL to be complete.
                        if (count == 5)
                        {
                            // With exactly five rows the loop ends here. With more rows, those
                            // after the fifth are never read.
                            sb.AppendLine("        isnull(SUM(case when PART in ('" + dr["NAME"].ToString().Replace("'", "''") + "') then [MONEY] end),0) as m" + count);
                            break;
                        }
                        else
                        {
                            // Single quotes in the name are doubled so it stays one SQL string
                            // literal. Example: a name with one apostrophe is sent with two.
                            sb.AppendLine("        isnull(SUM(case when PART in ('" + dr["NAME"].ToString().Replace("'", "''") + "') then [MONEY] end),0) as m" + count + ", ");
                            count++;
                        }
                    }

                    // tableName here is the local cash table from Constants.Cash, not tableName1,
                    // the WORSHIP table read just above.
                    sb.AppendLine("        FROM " + tableName);
                    sb.AppendLine("        " + whereString1);
                    sb.AppendLine("        GROUP BY CODE, IOSECTION, IOSECTIONS, WEEKS ");
                    sb.AppendLine(" ) y ");
                    sb.AppendLine(" GROUP BY y.CODE , y.IOSECTION, y.IOSECTIONS");
                    sb.AppendLine(" ORDER BY y.CODE ");
                }
                else if (LanroTec.C_ENV.Trim().ToLower().Equals("cs_manna"))
                {
                    // Nine parts in the outer list. The loop below has to produce m1..m9, with a
                    // comma after each except the last.
                    sb.AppendLine(" SELECT  y.code [CODE], y.IOSECTION [IOSECTION], ");
                    sb.AppendLine(" SUM(m1) [WEEK1], SUM(m2) [WEEK2], SUM(m3) [WEEK3], SUM(m4) [WEEK4], SUM(m5) [WEEK5],");
                    sb.AppendLine(" SUM(m6) [WEEK6], SUM(m7) [WEEK7], SUM(m8) [WEEK8], SUM(m9) [WEEK9],");
                    sb.AppendLine(" SUM(m1 + m2 + m3 + m4 + m5 + m6 + m7 + m8 + m9) [WEEKSUM] ");
                    sb.AppendLine(" ,y.IOSECTIONS [IOSECTIONS] ");
                    sb.AppendLine(" FROM ");
                    sb.AppendLine(" ( ");
                    sb.AppendLine("    SELECT CODE, IOSECTION, IOSECTIONS, WEEKS, ");
                    DataSet dt = null;
                    string tableName1 = TableNames.WORSHIP;
                    dt = DataAccess.GetDataSet("SELECT DISTINCT ORD, NAME FROM " + tableName1);
                    int count = 1;
                    foreach (DataRow dr in dt.Tables[0].Rows)
                    {
                        // The ninth name closes the list. The outer query sums m1..m9, so WORSHIP
                        // has to yield at least nine rows.
                        if (count == 9)
                        {
                            // Rows after the ninth are not read, so parts named there are not
                            // summed in this layout.
                            sb.AppendLine("        isnull(SUM(case when PART in ('" + dr["NAME"].ToString().Replace("'", "''") + "') then [MONEY] end),0) as m" + count);
                            break;
                        }
                        else
                        {
                            sb.AppendLine("        isnull(SUM(case when PART in ('" + dr["NAME"].ToString().Replace("'", "''") + "') then [MONEY] end),0) as m" + count + ", ");
                            count++;
                        }
                    }

                    sb.AppendLine("        FROM " + tableName);
                    sb.AppendLine("        " + whereString1);
                    sb.AppendLine("        GROUP BY CODE, IOSECTION, IOSECTIONS, WEEKS ");
                    sb.AppendLine(" ) y ");
                    sb.AppendLine(" GROUP BY y.CODE , y.IOSECTION, y.IOSECTIONS");
                    sb.AppendLine(" ORDER BY y.CODE ");
                }
                else if (LanroTec.C_ENV.Trim().ToLower().Equals("wondang"))
                {
                    // Twelve parts. WEEK11 and WEEK12 exist only in this environment's query and
                    // grid.
                    sb.AppendLine(" SELECT  y.code [CODE], y.IOSECTION [IOSECTION], ");
                    sb.AppendLine(" SUM(m1) [WEEK1], SUM(m2) [WEEK2], SUM(m3) [WEEK3], SUM(m4) [WEEK4], SUM(m5) [WEEK5],");
                    sb.AppendLine(" SUM(m6) [WEEK6], SUM(m7) [WEEK7], SUM(m8) [WEEK8], SUM(m9) [WEEK9], SUM(m10) [WEEK10],");
                    sb.AppendLine(" SUM(m11) [WEEK11], SUM(m12) [WEEK12],");
                    sb.AppendLine(" SUM(m1 + m2 + m3 + m4 + m5 + m6 + m7 + m8 + m9 + m10 + m11 + m12) [WEEKSUM] ");
                    sb.AppendLine(" ,y.IOSECTIONS [IOSECTIONS] ");
                    sb.AppendLine(" FROM ");
                    sb.AppendLine(" ( ");
                    sb.AppendLine("    SELECT CODE, IOSECTION, IOSECTIONS, WEEKS, ");
                    DataSet dt = null;
                    string tableName1 = TableNames.WORSHIP;
                    dt = DataAccess.GetDataSet("SELECT DISTINCT ORD, NAME FROM " + tableName1);
                    int count = 1;
                    foreach (DataRow dr in dt.Tables[0].Rows)
                    {
                        // The twelfth name closes the list. The outer query sums m1..m12, so
                        // WORSHIP has to yield at least twelve rows.
                        if (count == 12)
                        {
                            // Rows after the twelfth are never read, so no thirteenth column is
                            // produced.
                            sb.AppendLine("        isnull(SUM(case when PART in ('" + dr["NAME"].ToString().Replace("'", "''") + "') then [MONEY] end),0) as m" + count);
                            break;
                        }
                        else
                        {
                            sb.AppendLine("        isnull(SUM(case when PART in ('" + dr["NAME"].ToString().Replace("'", "''") + "') then [MONEY] end),0) as m" + count + ", ");
                            count++;
                        }
                    }

                    sb.AppendLine("        FROM " + tableName);
                    sb.AppendLine("        " + whereString1);
                    sb.AppendLine("        GROUP BY CODE, IOSECTION, IOSECTIONS, WEEKS ");
                    sb.AppendLine(" ) y ");
                    sb.AppendLine(" GROUP BY y.CODE , y.IOSECTION, y.IOSECTIONS");
                    sb.AppendLine(" ORDER BY y.CODE ");
                }
               
                else // 일반 기타요소
                {
                    // The outer query always reads ten parts, whatever WORSHIP holds. The loop and
                    // padding below make sure m1..m10 exist, and InitData's matching padding gives
                    // the grid WEEK1..WEEK10.
                    sb.AppendLine(" SELECT  y.code [CODE], y.IOSECTION [IOSECTION], ");
                    sb.AppendLine(" SUM(m1) [WEEK1], SUM(m2) [WEEK2], SUM(m3) [WEEK3], SUM(m4) [WEEK4], SUM(m5) [WEEK5],  SUM(m6) [WEEK6],  SUM(m7) [WEEK7], SUM(m8) [WEEK8], SUM(m9) [WEEK9], SUM(m10) [WEEK10], ");
                    sb.AppendLine(" SUM(m1 + m2 + m3 + m4 + m5 + m6 + m7 + m8 + m9 + m10 ) [WEEKSUM] ");
                    sb.AppendLine(" ,y.IOSECTIONS [IOSECTIONS] ");
                    sb.AppendLine(" FROM ");
                    sb.AppendLine(" ( ");
                    sb.AppendLine("    SELECT CODE, IOSECTION, IOSECTIONS, WEEKS, ");
                    DataSet dt = null;
                    string tableName1 = TableNames.WORSHIP;
                    // The order of these rows decides which worship name is summed into which mN,
                    // and therefore into which WEEKn column of the grid.
                    dt = DataAccess.GetDataSet("SELECT DISTINCT ORD, NAME FROM " + tableName1 + " ORDER BY ORD");
                    // count names the next mN, and its value after the loop decides whether the
                    // padding block runs.
                    int count = 1;
                    foreach (DataRow dr in dt.Tables[0].Rows)
                    {
                        // Example: with twelve WORSHIP rows, the first nine get a trailing comma,
                        // the tenth closes the list, and the loop stops there. Names eleven and
                        // twelve are not summed.
                        if (count == 10)
                        {
                            // The tenth name closes the column list without a trailing comma.
                            sb.AppendLine("        isnull(SUM(case when PART in ('" + dr["NAME"].ToString().Replace("'", "''") + "') then [MONEY] end),0) as m" + count);
                            // count is advanced before the break so that, with ten or more worship
                            // names, it ends at 11 and the padding block below is skipped. Without
                            // this step the tenth name would be followed by a second m10 column.
                            count++;
                            break;
                        }
                        else
                        {
                            // Every name before the tenth ends with a comma, so something must
                            // always follow it. The tenth name or the padding block supplies the
                            // last column. Single quotes in a name are doubled so the name stays
                            // one SQL string literal.
                            sb.AppendLine("        isnull(SUM(case when PART in ('" + dr["NAME"].ToString().Replace("'", "''") + "') then [MONEY] end),0) as m" + count + ", ");
                            count++;
                        }
                    }

                    // With fewer than ten worship names, the columns up to m10 are filled with
                    // generic parts that match PART as either 'N부' or plain 'N'. Example: three
                    // names give m1..m3 from WORSHIP and m4..m10 from this loop.
                    if (count <= 10)
                    {
                        for (; count <= 10; count++)
                        {
                            // Example: with exactly nine names, count is 10 after the main loop.
                            // This loop writes only m10 with a comma, and the line after it writes
                            // m11.
                            sb.AppendLine("        isnull(SUM(case when PART in ( '" + count + "부' ,'" + count + "')  then [MONEY] end),0) as m" + count + ", ");
                        }
                        // After the loop count is 11, so this line adds an extra m11 without a
                        // trailing comma to close the select list. The outer query reads only
                        // m1..m10, so m11 exists just to keep the SQL well formed.
                        sb.AppendLine("        isnull(SUM(case when PART in ( '" + count + "부' ,'" + count + "')  then [MONEY] end),0) as m" + count);
                    }

                    sb.AppendLine("        FROM " + tableName);
                    sb.AppendLine("        " + whereString1);
                    sb.AppendLine("        GROUP BY CODE, IOSECTION, IOSECTIONS, WEEKS ");
                    sb.AppendLine(" ) y ");
                    sb.AppendLine(" GROUP BY y.CODE , y.IOSECTION, y.IOSECTIONS");
                    // Rows keep this CODE order in the grid, because sorting is turned off there.
                    sb.AppendLine(" ORDER BY y.CODE ");
                }

                // If GetDataSet throws, the catch reports the error before Rows.Clear runs, so the
                // grid keeps showing the previous results.
                ds = DataAccess.GetDataSet(sb.ToString());

                // The grid is cleared before the result checks, so a null or empty result never
                // leaves the previous totals on screen.
                cashListDataGridView.Rows.Clear();
                if (ds == null) return;
                if (ds.Tables.Count == 0) return;
                // An empty result leaves the grid without any row, not even the total row. Excel
                // export then does nothing.
                if (ds.Tables[0].Rows.Count == 0) return;

                // The value arrays below are positional. Each item row has exactly as many entries
                // as the grid InitData built for the same environment. The total rows stop after
                // CODE.
                if (LanroTec.C_ENV.Trim().ToLower().Equals("songhd"))
                {
                    double sumWeek1 = 0, sumWeek2 = 0, sumWeek3 = 0, sumWeek4 = 0, sumWeek5 = 0, sumWeekAll = 0;

                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        this.cashListDataGridView.Rows.Add(new object[] { dr["IOSECTION"] ,
                                                                          dr["WEEK1"] ,
                                                                          dr["WEEK2"] ,
                                                                          dr["WEEK3"] ,
                                                                          dr["WEEK4"] ,
                                                                          dr["WEEK5"] ,
                                                                          dr["WEEKSUM"],
                                                                          dr["CODE"],
                                                                          dr["IOSECTIONS"]
                        });
                        // Each row is shown before its values are added to the totals. If a value
                        // cannot be converted, the loop stops there: the rows already added stay,
                        // and no total row is added.
                        sumWeek1 = sumWeek1 + Convert.ToDouble(dr["WEEK1"]);
                        sumWeek2 = sumWeek2 + Convert.ToDouble(dr["WEEK2"]);
                        sumWeek3 = sumWeek3 + Convert.ToDouble(dr["WEEK3"]);
                        sumWeek4 = sumWeek4 + Convert.ToDouble(dr["WEEK4"]);
                        sumWeek5 = sumWeek5 + Convert.ToDouble(dr["WEEK5"]);
                        sumWeekAll = sumWeekAll + Convert.ToDouble(dr["WEEKSUM"]);
                    }

                    // Eight values against nine columns. The label, five part sums, the grand
                    // total and '999999' fill the cells up to CODE, and IOSECTIONS gets no value.
                    this.cashListDataGridView.Rows.Add(new object[] { "합계"
                                                                        , sumWeek1
                                                                        , sumWeek2
                                                                        , sumWeek3
                                                                        , sumWeek4
                                                                        , sumWeek5
                                                                        , sumWeekAll
                                                                        , "999999"
                    });

                    // These formats are set again on every search. IOSECTION holds text, which the
                    // numeric format leaves unchanged, while the right alignment does apply to the
                    // item names and the 합계 label.
                    this.cashListDataGridView.Columns["IOSECTION"].DefaultCellStyle.Format = "###,###,###.##";
                    this.cashListDataGridView.Columns["IOSECTION"].DefaultCellStyle.Alignment
                        = DataGridViewContentAlignment.MiddleRight;
                    this.cashListDataGridView.Columns["WEEK1"].DefaultCellStyle.Format = "###,###,###.##";
                    this.cashListDataGridView.Columns["WEEK1"].DefaultCellStyle.Alignment
                        = DataGridViewContentAlignment.MiddleRight;
                    this.cashListDataGridView.Columns["WEEK2"].DefaultCellStyle.Format = "###,###,###.##";
                    this.cashListDataGridView.Columns["WEEK2"].DefaultCellStyle.Alignment
                        = DataGridViewContentAlignment.MiddleRight;
                    this.cashListDataGridView.Columns["WEEK3"].DefaultCellStyle.Format = "###,###,###.##";
                    this.cashListDataGridView.Columns["WEEK3"].DefaultCellStyle.Alignment
                        = DataGridViewContentAlignment.MiddleRight;
                    this.cashListDataGridView.Columns["WEEK4"].DefaultCellStyle.Format = "###,###,###.##";
                    this.cashListDataGridView.Columns["WEEK4"].DefaultCellStyle.Alignment
                        = DataGridViewContentAlignment.MiddleRight;
                    this.cashListDataGridView.Columns["WEEK5"].DefaultCellStyle.Format = "###,###,###.##";
                    this.cashListDataGridView.Columns["WEEK5"].DefaultCellStyle.Alignment
                        = DataGridViewContentAlignment.MiddleRight;
                    this.cashListDataGridView.Columns["WEEKSUM"].DefaultCellStyle.Format = "###,###,###.##";
                    this.cashListDataGridView.Columns["WEEKSUM"].DefaultCellStyle.Alignment
                        = DataGridViewContentAlignment.MiddleRight;
                }
                else if (LanroTec.C_ENV.Trim().ToLower().Equals("cs_manna"))
                {
                    double sumWeek1 = 0, sumWeek2 = 0, sumWeek3 = 0, sumWeek4 = 0, sumWeek5 = 0, sumWeek6 = 0, sumWeek7 = 0, sumWeek8 = 0, sumWeek9 = 0, sumWeekAll = 0;

                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        // The array follows this environment's InitData order: IOSECTION,
                        // WEEK1..WEEK9, WEEKSUM, CODE, IOSECTIONS.
                        this.cashListDataGridView.Rows.Add(new object[] { dr["IOSECTION"] ,
                                                                          dr["WEEK1"] ,
                                                                          dr["WEEK2"] ,
                                                                          dr["WEEK3"] ,
                                                                          dr["WEEK4"] ,
                                                                          dr["WEEK5"] ,
                                                                          dr["WEEK6"],
                                                                          dr["WEEK7"],
                                                                          dr["WEEK8"],
                                                                          dr["WEEK9"],
                                                                          dr["WEEKSUM"],
                                                                          dr["CODE"],
                                                                          dr["IOSECTIONS"]
                        });
                        sumWeek1 = sumWeek1 + Convert.ToDouble(dr["WEEK1"]);
                        sumWeek2 = sumWeek2 + Convert.ToDouble(dr["WEEK2"]);
                        sumWeek3 = sumWeek3 + Convert.ToDouble(dr["WEEK3"]);
                        sumWeek4 = sumWeek4 + Convert.ToDouble(dr["WEEK4"]);
                        sumWeek5 = sumWeek5 + Convert.ToDouble(dr["WEEK5"]);
                        sumWeek6 = sumWeek6 + Convert.ToDouble(dr["WEEK6"]);
                        sumWeek7 = sumWeek7 + Convert.ToDouble(dr["WEEK7"]);
                        sumWeek8 = sumWeek8 + Convert.ToDouble(dr["WEEK8"]);
                        sumWeek9 = sumWeek9 + Convert.ToDouble(dr["WEEK9"]);
                        sumWeekAll = sumWeekAll + Convert.ToDouble(dr["WEEKSUM"]);
                    }

                    // Twelve values: the label, nine part sums, the grand total and '999999' as
                    // CODE. The thirteenth column, IOSECTIONS, stays without a value.
                    this.cashListDataGridView.Rows.Add(new object[] { "합계"
                                                                        , sumWeek1
                                                                        , sumWeek2
                                                                        , sumWeek3
                                                                        , sumWeek4
                                                                        , sumWeek5
                                                                        , sumWeek6
                                                                        , sumWeek7
                                                                        , sumWeek8
                                                                        , sumWeek9
                                                                        , sumWeekAll
                                                                        , "999999"
                    });

                    this.cashListDataGridView.Columns["IOSECTION"].DefaultCellStyle.Format = "###,###,###.##";
                    this.cashListDataGridView.Columns["IOSECTION"].DefaultCellStyle.Alignment
                        = DataGridViewContentAlignment.MiddleRight;
                    this.cashListDataGridView.Columns["WEEK1"].DefaultCellStyle.Format = "###,###,###.##";
                    this.cashListDataGridView.Columns["WEEK1"].DefaultCellStyle.Alignment
                        = DataGridViewContentAlignment.MiddleRight;
                    this.cashListDataGridView.Columns["WEEK2"].DefaultCellStyle.Format = "###,###,###.##";
                    this.cashListDataGridView.Columns["WEEK2"].DefaultCellStyle.Alignment
                        = DataGridViewContentAlignment.MiddleRight;
                    this.cashListDataGridView.Columns["WEEK3"].DefaultCellStyle.Format = "###,###,###.##";
                    this.cashListDataGridView.Columns["WEEK3"].DefaultCellStyle.Alignment
                        = DataGridViewContentAlignment.MiddleRight;
                    this.cashListDataGridView.Columns["WEEK4"].DefaultCellStyle.Format = "###,###,###.##";
                    this.cashListDataGridView.Columns["WEEK4"].DefaultCellStyle.Alignment
                        = DataGridViewContentAlignment.MiddleRight;
                    this.cashListDataGridView.Columns["WEEK5"].DefaultCellStyle.Format = "###,###,###.##";
                    this.cashListDataGridView.Columns["WEEK5"].DefaultCellStyle.Alignment
                        = DataGridViewContentAlignment.MiddleRight;
                    this.cashListDataGridView.Columns["WEEK6"].DefaultCellStyle.Format = "###,###,###.##";
                    this.cashListDataGridView.Columns["WEEK6"].DefaultCellStyle.Alignment
                        = DataGridViewContentAlignment.MiddleRight;
                    this.cashListDataGridView.Columns["WEEK7"].DefaultCellStyle.Format = "###,###,###.##";
                    this.cashListDataGridView.Columns["WEEK7"].DefaultCellStyle.Alignment
                        = DataGridViewContentAlignment.MiddleRight;
                    this.cashListDataGridView.Columns["WEEK8"].DefaultCellStyle.Format = "###,###,###.##";
                    this.cashListDataGridView.Columns["WEEK8"].DefaultCellStyle.Alignment
                        = DataGridViewContentAlignment.MiddleRight;
                    this.cashListDataGridView.Columns["WEEK9"].DefaultCellStyle.Format = "###,###,###.##";
                    this.cashListDataGridView.Columns["WEEK9"].DefaultCellStyle.Alignment
                        = DataGridViewContentAlignment.MiddleRight;
                    this.cashListDataGridView.Columns["WEEKSUM"].DefaultCellStyle.Format = "###,###,###.##";
                    this.cashListDataGridView.Columns["WEEKSUM"].DefaultCellStyle.Alignment
                        = DataGridViewContentAlignment.MiddleRight;
                }
                else if (LanroTec.C_ENV.Trim().ToLower().Equals("wondang"))
                {
                    double sumWeek1 = 0, sumWeek2 = 0, sumWeek3 = 0, sumWeek4 = 0, sumWeek5 = 0, sumWeek6 = 0, sumWeek7 = 0,
                           sumWeek8 = 0, sumWeek9 = 0, sumWeek10 = 0, sumWeek11 = 0, sumWeek12 = 0, sumWeekAll = 0;


                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        // The array follows the wondang column order from InitData: IOSECTION,
                        // WEEK1..WEEK12, WEEKSUM, CODE, IOSECTIONS.
                        this.cashListDataGridView.Rows.Add(new object[] { dr["IOSECTION"] ,
                                                                          dr["WEEK1"] ,
                                                                          dr["WEEK2"] ,
                                                                          dr["WEEK3"] ,
                                                                          dr["WEEK4"] ,
                                                                          dr["WEEK5"] ,
                                                                          dr["WEEK6"],
                                                                          dr["WEEK7"],
                                                                          dr["WEEK8"],
                                                                          dr["WEEK9"],
                                                                          dr["WEEK10"],
                                                                          dr["WEEK11"],
                                                                          dr["WEEK12"],
                                                                          dr["WEEKSUM"],
                                                                          dr["CODE"],
                                                                          dr["IOSECTIONS"]
                        });

                        sumWeek1 = sumWeek1 + Convert.ToDouble(dr["WEEK1"]);
                        sumWeek2 = sumWeek2 + Convert.ToDouble(dr["WEEK2"]);
                        sumWeek3 = sumWeek3 + Convert.ToDouble(dr["WEEK3"]);
                        sumWeek4 = sumWeek4 + Convert.ToDouble(dr["WEEK4"]);
                        sumWeek5 = sumWeek5 + Convert.ToDouble(dr["WEEK5"]);
                        sumWeek6 = sumWeek6 + Convert.ToDouble(dr["WEEK6"]);
                        sumWeek7 = sumWeek7 + Convert.ToDouble(dr["WEEK7"]);
                        sumWeek8 = sumWeek8 + Convert.ToDouble(dr["WEEK8"]);
                        sumWeek9 = sumWeek9 + Convert.ToDouble(dr["WEEK9"]);
                        sumWeek10 = sumWeek10 + Convert.ToDouble(dr["WEEK10"]);
                        sumWeek11 = sumWeek11 + Convert.ToDouble(dr["WEEK11"]);
                        sumWeek12 = sumWeek12 + Convert.ToDouble(dr["WEEK12"]);
                        sumWeekAll = sumWeekAll + Convert.ToDouble(dr["WEEKSUM"]);
                    }

                    // Fifteen values ending with the '999999' CODE. sumWeekAll adds the WEEKSUM of
                    // each row, so it also equals the sum of the twelve part totals.
                    this.cashListDataGridView.Rows.Add(new object[] { "합계"
                                                                        , sumWeek1
                                                                        , sumWeek2
                                                                        , sumWeek3
                                                                        , sumWeek4
                                                                        , sumWeek5
                                                                        , sumWeek6
                                                                        , sumWeek7
                                                                        , sumWeek8
                                                                        , sumWeek9
                                                                        , sumWeek10
                                                                        , sumWeek11
                                                                        , sumWeek12
                                                                        , sumWeekAll
                                                                        , "999999"
                    });

                    this.cashListDataGridView.Columns["IOSECTION"].DefaultCellStyle.Format = "###,###,###.##";
                    this.cashListDataGridView.Columns["IOSECTION"].DefaultCellStyle.Alignment
                        = DataGridViewContentAlignment.MiddleRight;
                    this.cashListDataGridView.Columns["WEEK1"].DefaultCellStyle.Format = "###,###,###.##";
                    this.cashListDataGridView.Columns["WEEK1"].DefaultCellStyle.Alignment
                        = DataGridViewContentAlignment.MiddleRight;
                    this.cashListDataGridView.Columns["WEEK2"].DefaultCellStyle.Format = "###,###,###.##";
                    this.cashListDataGridView.Columns["WEEK2"].DefaultCellStyle.Alignment
                        = DataGridViewContentAlignment.MiddleRight;
                    this.cashListDataGridView.Columns["WEEK3"].DefaultCellStyle.Format = "###,###,###.##";
                    this.cashListDataGridView.Columns["WEEK3"].DefaultCellStyle.Alignment
                        = DataGridViewContentAlignment.MiddleRight;
                    this.cashListDataGridView.Columns["WEEK4"].DefaultCellStyle.Format = "###,###,###.##";
                    this.cashListDataGridView.Columns["WEEK4"].DefaultCellStyle.Alignment
                        = DataGridViewContentAlignment.MiddleRight;
                    this.cashListDataGridView.Columns["WEEK5"].DefaultCellStyle.Format = "###,###,###.##";
                    this.cashListDataGridView.Columns["WEEK5"].DefaultCellStyle.Alignment
                        = DataGridViewContentAlignment.MiddleRight;
                    this.cashListDataGridView.Columns["WEEK6"].DefaultCellStyle.Format = "###,###,###.##";
                    this.cashListDataGridView.Columns["WEEK6"].DefaultCellStyle.Alignment
                        = DataGridViewContentAlignment.MiddleRight;
                    this.cashListDataGridView.Columns["WEEK7"].DefaultCellStyle.Format = "###,###,###.##";
                    this.cashListDataGridView.Columns["WEEK7"].DefaultCellStyle.Alignment
                        = DataGridViewContentAlignment.MiddleRight;
                    this.cashListDataGridView.Columns["WEEK8"].DefaultCellStyle.Format = "###,###,###.##";
                    this.cashListDataGridView.Columns["WEEK8"].DefaultCellStyle.Alignment
                        = DataGridViewContentAlignment.MiddleRight;
                    this.cashListDataGridView.Columns["WEEK9"].DefaultCellStyle.Format = "###,###,###.##";
                    this.cashListDataGridView.Columns["WEEK9"].DefaultCellStyle.Alignment
                        = DataGridViewContentAlignment.MiddleRight;
                    this.cashListDataGridView.Columns["WEEK10"].DefaultCellStyle.Format = "###,###,###.##";
                    this.cashListDataGridView.Columns["WEEK10"].DefaultCellStyle.Alignment
                        = DataGridViewContentAlignment.MiddleRight;
                    this.cashListDataGridView.Columns["WEEK11"].DefaultCellStyle.Format = "###,###,###.##";
                    this.cashListDataGridView.Columns["WEEK11"].DefaultCellStyle.Alignment
                        = DataGridViewContentAlignment.MiddleRight;
                    this.cashListDataGridView.Columns["WEEK12"].DefaultCellStyle.Format = "###,###,###.##";
                    this.cashListDataGridView.Columns["WEEK12"].DefaultCellStyle.Alignment
                        = DataGridViewContentAlignment.MiddleRight;
                    this.cashListDataGridView.Columns["WEEKSUM"].DefaultCellStyle.Format = "###,###,###.##";
                    this.cashListDataGridView.Columns["WEEKSUM"].DefaultCellStyle.Alignment
                        = DataGridViewContentAlignment.MiddleRight;
                }
                else // 일반 기타요소
                {
                    // The same pattern for the ten-part grid that InitData builds for yslife and
                    // for the general layout.
                    double sumWeek1 = 0, sumWeek2 = 0, sumWeek3 = 0, sumWeek4 = 0, sumWeek5 = 0, sumWeek6 = 0, sumWeek7 = 0,
                           sumWeek8 = 0, sumWeek9 = 0, sumWeek10 = 0, sumWeekAll = 0;


                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        // Values are given in the grid column order set up in InitData: IOSECTION,
                        // WEEK1..WEEK10, WEEKSUM, CODE, IOSECTIONS. Adding or moving a column
                        // there requires the same change in this array.
                        this.cashListDataGridView.Rows.Add(new object[] { dr["IOSECTION"] ,
                                                                          dr["WEEK1"] ,
                                                                          dr["WEEK2"] ,
                                                                          dr["WEEK3"] ,
                                                                          dr["WEEK4"] ,
                                                                          dr["WEEK5"] ,
                                                                          dr["WEEK6"],
                                                                          dr["WEEK7"],
                                                                          dr["WEEK8"],
                                                                          dr["WEEK9"],
                                                                          dr["WEEK10"],
                                                                           dr["WEEKSUM"],
                                                                          dr["CODE"],
                                                                          dr["IOSECTIONS"]
                        });

                        // Example: two item rows with WEEKSUM 1500 and 2000 leave sumWeekAll at
                        // 3500. That equals the sum of the ten part totals, because each row's
                        // WEEKSUM is the sum of that row's parts.
                        sumWeek1 = sumWeek1 + Convert.ToDouble(dr["WEEK1"]);
                        sumWeek2 = sumWeek2 + Convert.ToDouble(dr["WEEK2"]);
                        sumWeek3 = sumWeek3 + Convert.ToDouble(dr["WEEK3"]);
                        sumWeek4 = sumWeek4 + Convert.ToDouble(dr["WEEK4"]);
                        sumWeek5 = sumWeek5 + Convert.ToDouble(dr["WEEK5"]);
                        sumWeek6 = sumWeek6 + Convert.ToDouble(dr["WEEK6"]);
                        sumWeek7 = sumWeek7 + Convert.ToDouble(dr["WEEK7"]);
                        sumWeek8 = sumWeek8 + Convert.ToDouble(dr["WEEK8"]);
                        sumWeek9 = sumWeek9 + Convert.ToDouble(dr["WEEK9"]);
                        sumWeek10 = sumWeek10 + Convert.ToDouble(dr["WEEK10"]);
                        sumWeekAll = sumWeekAll + Convert.ToDouble(dr["WEEKSUM"]);
                    }

                    // The total row holds the column sums, '999999' in the CODE cell and nothing
                    // in IOSECTIONS. Example: WEEK1 values 1000 and 2500 give 3500 in its WEEK1
                    // cell. btnPrint_Click compares this CODE with COMGUGU00 just like any other
                    // row.
                    this.cashListDataGridView.Rows.Add(new object[] { "합계"
                                                                        , sumWeek1
                                                                        , sumWeek2
                                                                        , sumWeek3
                                                                        , sumWeek4
                                                                        , sumWeek5
                                                                        , sumWeek6
                                                                        , sumWeek7
                                                                        , sumWeek8
                                                                        , sumWeek9
                                                                        , sumWeek10
                                                                        , sumWeekAll
                                                                        , "999999"
                    });

                    this.cashListDataGridView.Columns["IOSECTION"].DefaultCellStyle.Format = "###,###,###.##";
                    this.cashListDataGridView.Columns["IOSECTION"].DefaultCellStyle.Alignment
                        = DataGridViewContentAlignment.MiddleRight;
                    this.cashListDataGridView.Columns["WEEK1"].DefaultCellStyle.Format = "###,###,###.##";
                    this.cashListDataGridView.Columns["WEEK1"].DefaultCellStyle.Alignment
                        = DataGridViewContentAlignment.MiddleRight;
                    this.cashListDataGridView.Columns["WEEK2"].DefaultCellStyle.Format = "###,###,###.##";
                    this.cashListDataGridView.Columns["WEEK2"].DefaultCellStyle.Alignment
                        = DataGridViewContentAlignment.MiddleRight;
                    this.cashListDataGridView.Columns["WEEK3"].DefaultCellStyle.Format = "###,###,###.##";
                    this.cashListDataGridView.Columns["WEEK3"].DefaultCellStyle.Alignment
                        = DataGridViewContentAlignment.MiddleRight;
                    this.cashListDataGridView.Columns["WEEK4"].DefaultCellStyle.Format = "###,###,###.##";
                    this.cashListDataGridView.Columns["WEEK4"].DefaultCellStyle.Alignment
                        = DataGridViewContentAlignment.MiddleRight;
                    this.cashListDataGridView.Columns["WEEK5"].DefaultCellStyle.Format = "###,###,###.##";
                    this.cashListDataGridView.Columns["WEEK5"].DefaultCellStyle.Alignment
                        = DataGridViewContentAlignment.MiddleRight;
                    this.cashListDataGridView.Columns["WEEK6"].DefaultCellStyle.Format = "###,###,###.##";
                    this.cashListDataGridView.Columns["WEEK6"].DefaultCellStyle.Alignment
                        = DataGridViewContentAlignment.MiddleRight;
                    this.cashListDataGridView.Columns["WEEK7"].DefaultCellStyle.Format = "###,###,###.##";
                    this.cashListDataGridView.Columns["WEEK7"].DefaultCellStyle.Alignment
                        = DataGridViewContentAlignment.MiddleRight;
                    this.cashListDataGridView.Columns["WEEK8"].DefaultCellStyle.Format = "###,###,###.##";
                    this.cashListDataGridView.Columns["WEEK8"].DefaultCellStyle.Alignment
                        = DataGridViewContentAlignment.MiddleRight;
                    this.cashListDataGridView.Columns["WEEK9"].DefaultCellStyle.Format = "###,###,###.##";
                    this.cashListDataGridView.Columns["WEEK9"].DefaultCellStyle.Alignment
                        = DataGridViewContentAlignment.MiddleRight;
                    this.cashListDataGridView.Columns["WEEK10"].DefaultCellStyle.Format = "###,###,###.##";
                    this.cashListDataGridView.Columns["WEEK10"].DefaultCellStyle.Alignment
                        = DataGridViewContentAlignment.MiddleRight;
                    this.cashListDataGridView.Columns["WEEKSUM"].DefaultCellStyle.Format = "###,###,###.##";
                    this.cashListDataGridView.Columns["WEEKSUM"].DefaultCellStyle.Alignment
                        = DataGridViewContentAlignment.MiddleRight;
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
        /// Reads the saved title into txtTitle. A failure is reported here, and Load then continues
        /// with the default-title check.
        /// </summary>
        private void GetReistryInformation()
        {
            try
            {
                // The title is kept under the MONTHWEEK section and TITLE key of
                // Constants.REGISTERNAME. SetReistryInformation writes the same pair back.
                txtTitle.Text = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "MONTHWEEK", "TITLE");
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
        /// 레지스터 정보를 저장한다.
        /// </summary>
        private void SetReistryInformation()
        {
            try
            {
                // The title text is stored exactly as typed, including empty text. The next Load
                // then replaces empty text with the default title.
                DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "MONTHWEEK", "TITLE", txtTitle.Text);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void timeIODateStart_ValueChanged_1(object sender, EventArgs e)
        {
            try
            {
                // The end follows the start on every change, so picking a start date resets the
                // range to that single day, and the end has to be chosen afterwards. Code that
                // sets both pickers must set the end after the start, or this handler replaces it.
                timeIODateEnd.Value = timeIODateStart.Value;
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
        /// Recomputes both picker values from the selected year text and month position through
        /// DimodeDate.MakeDayFromTo8, which receives the two pickers by ref.
        /// </summary>
        private void comboMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                // Both combos need a selection. During FillComboBox the year is set before the
                // month has one. SelectedIndex + 1 passes a one-based position, so the first item
                // gives 1.
                if (comboYear.SelectedIndex > -1 && comboMonth.SelectedIndex > -1)
                {
                    DimodeDate.MakeDayFromTo8(LanroTec.CASHYEARSPANUSEYN,
                                             Constants.Cash.CASHGUBUNBASIC,
                                             comboYear.Text,
                                             comboMonth.SelectedIndex + 1,
                                             Constants.Cash.CASHDAY,
                                             Constants.Cash.INPUTMETHOD,
                                             ref timeIODateStart,
                                             ref timeIODateEnd);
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
                // Same computation as comboMonth_SelectedIndexChanged, so changing either combo
                // recomputes the range from both.
                if (comboYear.SelectedIndex > -1 && comboMonth.SelectedIndex > -1)
                {
                    DimodeDate.MakeDayFromTo8(LanroTec.CASHYEARSPANUSEYN,
                                             Constants.Cash.CASHGUBUNBASIC,
                                             comboYear.Text,
                                             comboMonth.SelectedIndex + 1,
                                             Constants.Cash.CASHDAY,
                                             Constants.Cash.INPUTMETHOD,
                                             ref timeIODateStart,
                                             ref timeIODateEnd);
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

        #endregion
    }
}
