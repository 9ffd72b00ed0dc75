/*
 * Sums quantity and amount from the MERCHT table at one of three grouping depths chosen by radio
 * buttons, shows the totals in a grid, and can export that grid to Excel or print it. A search
 * click runs Search1, Search2 or Search3; each one rebinds the grid to a new query result, lays
 * out its columns and then selects every row. Printing runs in a fixed order. InitDataReport first
 * builds an empty _printData table with the print schema. SetPrintDataFast then copies the
 * selected grid rows into it, and that table is handed to a modal print form.
 */
using FastReport;
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win.DimodeUtils;
using DataAccess = IxveNix.Win.DataAccess;

using static IxveNix.Win.Constants;

namespace BraneVex.Forms.비품
{
    public partial class 총괄표 : DimodeBaseSDI
    {
        /// <summary>
        /// Table of rows handed to the print form. It is null until the first print, and
        /// InitDataReport replaces it with a fresh empty clone on each print, so rows from an
        /// earlier print never carry over.
        /// </summary>
        DataTable _printData = null;
        public 총괄표()
        {
            InitializeComponent();
        }        

        /// <summary>
        /// Only the first checked radio runs a query. The designer checks radio1 by default, and if
        /// none is checked the grid keeps its previous contents.
        /// </summary>
        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.radio1.Checked)
                {
                    this.Search1();
                }
                else if (this.radio2.Checked)
                {
                    this.Search2();
                }
                else if (this.radio3.Checked)
                {
                    this.Search3();
                }

                // Selecting every row matters because SetPrintDataFast copies only selected rows,
                // so a print right after a search covers the whole result. This works only because
                // the Load handler turns MultiSelect on.
                foreach (DataGridViewRow dr in this.DvGroupInfo.Rows)
                {
                    dr.Selected = true;
                }

            }
            catch (Exception C)
            {
                DisplayError(this.Name, C.Message, C);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Depth 1 produces one row per MNAME. MNAME1 and MNAME2 come back as empty-string columns
        /// so that every depth has the same column names, which the layout code and
        /// SetPrintDataFast both index by name.
        /// </summary>
        private void Search1()
        {
            try
            {
                     StringBuilder sb = new StringBuilder();
                sb.AppendLine("SELECT MNAME, '' AS MNAME1, '' AS MNAME2, SUM(AMOUNT) AS TT,SUM(PRICE) AS PP ");
                sb.AppendLine("FROM " + TableNames.MERCHT);
                sb.AppendLine("GROUP BY MNAME ");
                sb.AppendLine("ORDER BY MNAME");

                DataSet ds = DataAccess.GetDataSet(sb.ToString());

                // The grid is detached from the old table before the new one is bound. This lets
                // it rebuild its columns from the new result, since column sets differ between
                // depths; NO exists only at depth 3.
                this.DvGroupInfo.DataSource = null;

                this.DvGroupInfo.DataSource = ds.Tables[0];
                // Running display position, so the columns appear in the order they are configured
                // here: MNAME 0, MNAME1 1, MNAME2 2, TT 3, PP 4.
                int dAddColCount = 0;


                this.DvGroupInfo.Columns["MNAME"].HeaderText = "품명";
                this.DvGroupInfo.Columns["MNAME"].Visible = true;
                this.DvGroupInfo.Columns["MNAME"].DisplayIndex = dAddColCount;
                this.DvGroupInfo.Columns["MNAME"].Width = 100;
                dAddColCount += 1;
              
                this.DvGroupInfo.Columns["MNAME1"].HeaderText = "품명1";
                // The constant empty column stays in the grid for printing but is hidden, because
                // it holds no data at this depth.
                this.DvGroupInfo.Columns["MNAME1"].Visible = false;
                this.DvGroupInfo.Columns["MNAME1"].DisplayIndex = dAddColCount;
                this.DvGroupInfo.Columns["MNAME1"].Width = 100;
                dAddColCount += 1;

                this.DvGroupInfo.Columns["MNAME2"].HeaderText = "품명2";
                this.DvGroupInfo.Columns["MNAME2"].Visible = false;
                this.DvGroupInfo.Columns["MNAME2"].DisplayIndex = dAddColCount;
                this.DvGroupInfo.Columns["MNAME2"].Width = 100;
                dAddColCount += 1;

                this.DvGroupInfo.Columns["TT"].HeaderText = "수량";
                this.DvGroupInfo.Columns["TT"].Visible = true;
                this.DvGroupInfo.Columns["TT"].DisplayIndex = dAddColCount;
                this.DvGroupInfo.Columns["TT"].Width = 70;
                // This custom numeric format groups thousands and drops unused decimals. For
                // example, 1234567.5 shows as "1,234,567.5". A zero total shows as a blank cell,
                // because the format has only optional digit placeholders.
                this.DvGroupInfo.Columns["TT"].DefaultCellStyle.Format = "###,###,###.##";
                this.DvGroupInfo.Columns["TT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dAddColCount += 1;

                this.DvGroupInfo.Columns["PP"].HeaderText = "금액";
                this.DvGroupInfo.Columns["PP"].Visible = true;
                this.DvGroupInfo.Columns["PP"].DisplayIndex = dAddColCount;
                this.DvGroupInfo.Columns["PP"].Width = 120;
                this.DvGroupInfo.Columns["PP"].DefaultCellStyle.Format = "###,###,###.##";
                this.DvGroupInfo.Columns["PP"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dAddColCount += 1;
            }
            catch (Exception C)
            {
                DisplayError(this.Name, C.Message, C);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Depth 2 produces one row per MNAME and MNAME1 pair. MNAME2 is an empty constant and is
        /// hidden, and the layout otherwise matches Search1.
        /// </summary>
        private void Search2()
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                // The empty literal is aliased without AS but still yields a column named MNAME2,
                // which the grid and print code look up.
                sb.AppendLine("SELECT MNAME,MNAME1, '' MNAME2, SUM(AMOUNT) AS TT,SUM(PRICE) AS PP ");
                sb.AppendLine("FROM " + TableNames.MERCHT);
                sb.AppendLine("GROUP BY MNAME, MNAME1");
                sb.AppendLine("ORDER BY MNAME, MNAME1");

                DataSet ds = DataAccess.GetDataSet(sb.ToString());

                this.DvGroupInfo.DataSource = null;

                this.DvGroupInfo.DataSource = ds.Tables[0];
                int dAddColCount = 0;

                this.DvGroupInfo.Columns["MNAME"].HeaderText = "품명";
                this.DvGroupInfo.Columns["MNAME"].Visible = true;
                this.DvGroupInfo.Columns["MNAME"].DisplayIndex = dAddColCount;
                this.DvGroupInfo.Columns["MNAME"].Width = 100;
                dAddColCount += 1;

                this.DvGroupInfo.Columns["MNAME1"].HeaderText = "품명1";
                this.DvGroupInfo.Columns["MNAME1"].Visible = true;
                this.DvGroupInfo.Columns["MNAME1"].DisplayIndex = dAddColCount;
                this.DvGroupInfo.Columns["MNAME1"].Width = 100;
                dAddColCount += 1;

                this.DvGroupInfo.Columns["MNAME2"].HeaderText = "품명2";
                this.DvGroupInfo.Columns["MNAME2"].Visible = false;
                this.DvGroupInfo.Columns["MNAME2"].DisplayIndex = dAddColCount;
                this.DvGroupInfo.Columns["MNAME2"].Width = 100;
                dAddColCount += 1;

                this.DvGroupInfo.Columns["TT"].HeaderText = "수량";
                this.DvGroupInfo.Columns["TT"].Visible = true;
                this.DvGroupInfo.Columns["TT"].DisplayIndex = dAddColCount;
                this.DvGroupInfo.Columns["TT"].Width = 70;
                this.DvGroupInfo.Columns["TT"].DefaultCellStyle.Format = "###,###,###.##";
                this.DvGroupInfo.Columns["TT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dAddColCount += 1;

                this.DvGroupInfo.Columns["PP"].HeaderText = "금액";
                this.DvGroupInfo.Columns["PP"].Visible = true;
                this.DvGroupInfo.Columns["PP"].DisplayIndex = dAddColCount;
                this.DvGroupInfo.Columns["PP"].Width = 120;
                this.DvGroupInfo.Columns["PP"].DefaultCellStyle.Format = "###,###,###.##";
                this.DvGroupInfo.Columns["PP"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dAddColCount += 1;
            }
            catch (Exception C)
            {
                DisplayError(this.Name, C.Message, C);
            }
            finally
            {

            }
        }

        /// <summary>
        /// Depth 3 groups by NO as well as all three name columns. NO is placed first in display
        /// order, so the rest shift one position right: MNAME 1 through PP 5.
        /// </summary>
        private void Search3()
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("SELECT NO, MNAME, MNAME1, MNAME2, SUM(AMOUNT) AS TT,SUM(PRICE) AS PP ");
                sb.AppendLine("FROM " + TableNames.MERCHT);
                sb.AppendLine("GROUP BY NO, MNAME, MNAME1, MNAME2 ");
                sb.AppendLine("ORDER BY NO, MNAME, MNAME1, MNAME2");

                DataSet ds = DataAccess.GetDataSet(sb.ToString());

                this.DvGroupInfo.DataSource = null;

                this.DvGroupInfo.DataSource = ds.Tables[0];
                int dAddColCount = 0;

                // The NO column exists only in this result. SetPrintDataFast reads it only while
                // radio3 is checked.
                this.DvGroupInfo.Columns["NO"].HeaderText = "번호";
                this.DvGroupInfo.Columns["NO"].Visible = true;
                this.DvGroupInfo.Columns["NO"].DisplayIndex = dAddColCount;
                this.DvGroupInfo.Columns["NO"].Width = 100;
                dAddColCount += 1;

                this.DvGroupInfo.Columns["MNAME"].HeaderText = "품명";
                this.DvGroupInfo.Columns["MNAME"].Visible = true;
                this.DvGroupInfo.Columns["MNAME"].DisplayIndex = dAddColCount;
                this.DvGroupInfo.Columns["MNAME"].Width = 100;
                dAddColCount += 1;

                this.DvGroupInfo.Columns["MNAME1"].HeaderText = "품명1";
                this.DvGroupInfo.Columns["MNAME1"].Visible = true;
                this.DvGroupInfo.Columns["MNAME1"].DisplayIndex = dAddColCount;
                this.DvGroupInfo.Columns["MNAME1"].Width = 100;
                dAddColCount += 1;

                this.DvGroupInfo.Columns["MNAME2"].HeaderText = "품명2";
                this.DvGroupInfo.Columns["MNAME2"].Visible = true;
                this.DvGroupInfo.Columns["MNAME2"].DisplayIndex = dAddColCount;
                this.DvGroupInfo.Columns["MNAME2"].Width = 100;
                dAddColCount += 1;

                this.DvGroupInfo.Columns["TT"].HeaderText = "수량";
                this.DvGroupInfo.Columns["TT"].Visible = true;
                this.DvGroupInfo.Columns["TT"].DisplayIndex = dAddColCount;
                this.DvGroupInfo.Columns["TT"].Width = 70;
                this.DvGroupInfo.Columns["TT"].DefaultCellStyle.Format = "###,###,###.##";
                this.DvGroupInfo.Columns["TT"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dAddColCount += 1;

                this.DvGroupInfo.Columns["PP"].HeaderText = "금액";
                this.DvGroupInfo.Columns["PP"].Visible = true;
                this.DvGroupInfo.Columns["PP"].DisplayIndex = dAddColCount;
                this.DvGroupInfo.Columns["PP"].Width = 120;
                this.DvGroupInfo.Columns["PP"].DefaultCellStyle.Format = "###,###,###.##";
                this.DvGroupInfo.Columns["PP"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                dAddColCount += 1;
            }
            catch (Exception C)
            {
                DisplayError(this.Name, C.Message, C);
            }
            finally
            {

            }
        }

        /// <summary>
        /// An empty grid is not exported. Because AllowUserToAddRows is false, there is no
        /// placeholder row, so a count of zero means no search has been run or the query returned
        /// nothing.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.DvGroupInfo.Rows.Count == 0)
                    return;

                DimodeExcel excel = new DimodeExcel();
                excel.ShowExcel(this.DvGroupInfo);
            }
            catch (Exception C)
            {
                DisplayError(this.Name, C.Message, C);
            }
            finally
            {
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception C)
            {
                DisplayError(this.Name, C.Message, C);
            }
            finally
            {
            }
        }

        /// <summary>
        /// InitDataReport must come before SetPrintDataFast, because the latter writes into the
        /// table the former creates.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                InitDataReport();
                SetPrintDataFast();

                var oFrm = new BraneVex.Forms.인쇄.총괄표인쇄();
                // The print form receives the same DataTable instance through its field, and
                // ShowDialog blocks until that form closes.
                oFrm._printTable = _printData;
                oFrm.ShowDialog();



            }
            catch (Exception C)
            {
                DisplayError(this.Name, C.Message, C);
            }
            finally
            {
            }
        }

        /// <summary>
        /// The sample query is used only for its schema. Clone copies the columns without any rows.
        /// If the query fails, the error is shown and _printData keeps its previous value.
        /// </summary>
        private void InitDataReport()
        {
            try
            {
                DataSet ds = DataAccess.GetDataSet(MerchTable.GetSampleQuery());
                DataTable dt = ds.Tables[0];
                _printData = dt.Clone();


            }
            catch (Exception C)
            {
                DisplayError(this.Name, C.Message, C);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Rows are walked in grid order and only the selected ones are copied. U numbers the
        /// copied rows 1, 2, 3 and so on, counting only selected rows. For example, if only grid
        /// rows 2 and 5 are selected, they get U = 1 and U = 2. The print schema must contain U,
        /// NO, AMOUNT, PRICE, MNAME, MNAME1, MNAME2, DEPTH and IO.
        /// </summary>
        private void SetPrintDataFast()
        {
            try
            {
                int Num = 1;


                foreach (DataGridViewRow dr in this.DvGroupInfo.Rows)
                {
                    if (dr.Selected)
                    {
                        DataRow printDr = _printData.NewRow();
                        printDr["U"] = Num;
                        // NO is filled only at depth 3, matching the query that returns it; at
                        // other depths the column is left unset.
                        if (this.radio3.Checked)
                        {
                            printDr["NO"] = dr.Cells["NO"].Value.ToString();
                        }
                        // The grid totals are converted to text and passed through Code.GetZero
                        // before being stored as AMOUNT and PRICE.
                        printDr["AMOUNT"] = Code.GetZero(dr.Cells["TT"].Value.ToString());
                        printDr["PRICE"] = Code.GetZero(dr.Cells["PP"].Value.ToString());
                        printDr["MNAME"] = dr.Cells["MNAME"].Value.ToString();
                        printDr["MNAME1"] = dr.Cells["MNAME1"].Value.ToString();
                        printDr["MNAME2"] = dr.Cells["MNAME2"].Value.ToString();
                        // DEPTH records the current grouping level, 1, 2 or 3, taken from
                        // whichever radio is checked at print time.
                        if (this.radio1.Checked)
                        {
                            printDr["DEPTH"] = 1;
                        }
                        if (this.radio2.Checked)
                        {
                            printDr["DEPTH"] = 2;
                        }
                        if (this.radio3.Checked)
                        {
                            printDr["DEPTH"] = 3;
                        }
                        // IO is set to 1 on every copied row.
                        printDr["IO"] = 1;
                        _printData.Rows.Add(printDr);                        
                        Num++;
                    }
                }
            }
            catch (Exception C)
            {
                DisplayError(this.Name, C.Message, C);
            }
            finally
            {

            }
        }


        /// <summary>
        /// The designer sets MultiSelect to false and this handler turns it on. That lets the
        /// select-all loop after a search keep every row selected, and lets the user select several
        /// rows for printing.
        /// </summary>
        private void 총괄표_Load(object sender, EventArgs e)
        {
            this.DvGroupInfo.MultiSelect = true;
        }
    }
}
