/*
 * Shows issued donation receipt records from the GIBUGUM table in a grid and lets the user search,
 * void, hard-delete, export to Excel or print them. InitData fixes the SELECT column list once, in
 * _gibugumSelectAttribute, according to the encryption option. Each search rebuilds its WHERE and
 * ORDER BY text from the current filter controls and rebinds the grid to the new result table.
 * Void, delete and print all work from the grid's current row or all its rows, keyed by the hidden
 * U column, and then run the search again so the grid shows the change. A second table, REGIBUGUM,
 * holds copies of GIBUGUM rows whose REPRINTCOUNT is above 1. Hidden buttons rebuild, search and
 * void that table, and the two sort choices are read from the registry on load and written back on
 * close.
 */
#region

using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using BraneVex.Forms.공통;
using BraneVex.Properties;
using IxveNix.Win;

using IxveNix.Win.Controls;
using IxveNix.Win.DimodeUtils;
using Constants = IxveNix.Win.Constants;
using DimodeUtils = IxveNix.Win.DimodeUtils;
using Excel = Microsoft.Office.Interop.Excel;


#endregion

namespace BraneVex.Forms.수입기록
{
    public partial class 기부금증명서이력 : DimodeBaseSDI
    {
        /// <summary>
        /// SELECT expressions for every search. InitData fills this list once, from the
        /// constructor, so it is never appended to twice. If USEENCYPTOPT is neither "", "ALL" nor
        /// "PART", the list stays empty and searches get no column list from it.
        /// </summary>
        private readonly ArrayList _gibugumSelectAttribute = new ArrayList();
        private readonly ArrayList _selectAttribute = new ArrayList();
        /// <summary>
        /// Replaced with a new list at the start of FillGibugum and FillREGibugum, so conditions
        /// from one search never carry over into the next.
        /// </summary>
        private ArrayList _whereCond = new ArrayList();
        public string gold = string.Empty;
        /// <summary>
        /// Holds the SQL text of the last search and is rebuilt on each one. btnPrintHis_Click
        /// declares a local of the same name, which hides this field inside that method.
        /// </summary>
        private StringBuilder _qryString = new StringBuilder();
        /// <summary>
        /// The video helper form. It is created here, replaced on every hover or click of lblYou,
        /// and closed in FormClosed.
        /// </summary>
        private BraneVex.Forms.공통.유튜브3 _frmYou = new BraneVex.Forms.공통.유튜브3();
        private string _calculateCashThisYear = string.Empty;
        private string _gibugumQueryString = string.Empty;
        /// <summary>
        /// GIBUGUM, used by FillGibugum, the void button and the hard delete. FillREGibugum names
        /// REGIBUGUM by a literal, while btnDelete2 uses _tableName2.
        /// </summary>
        private string _tableName = Constants.TableNames.GIBUGUM;
        private string _tableName2 = Constants.TableNames.REGIBUGUM;

        /// <summary>
        /// Passed unchanged to the certificate print form. Nothing in this class assigns it.
        /// </summary>
        private bool confirm = true;

        /// <summary>
        /// InitializeComponent must run first, because SetPermissions and InitData both touch the
        /// designer controls. InitData must run before Load, because Load's GibugumGubunCheck looks
        /// up the GUBUN column, which exists only after InitData binds the template table.
        /// </summary>
        public 기부금증명서이력()
        {
            InitializeComponent();
            SetPermissions(Name);
            InitData();

            // The hard delete button appears only when the environment name, trimmed and
            // lower-cased, equals "dramevia". Everywhere else only the soft void is offered.
            if (Constants.LanroTec.C_ENV.Trim().ToLower().Equals("dramevia"))
                btnGibugumDelete.Visible = true;
            else
                btnGibugumDelete.Visible = false;
        }

        /// <summary>
        /// Builds the column list used by every later search and binds the grid to an empty table
        /// of the same shape, so column lookups by name work before any search has run. Two layouts
        /// exist. With "" or "ALL", address, personal ID and business number are decrypted in SQL.
        /// With "PART", the address stays plain, the personal ID is cut to its first 7 characters
        /// and GUBUN is not selected. Errors are shown and not rethrown.
        /// </summary>
        private void InitData()
        {
            try
            {
                // selections and types pair by index: 19 column names and 19 type names, all
                // System.String. Together they give the template table that the grid shows before
                // the first search.
                string[] selections =
                {
                    "GIBID", "GIBNAME", "GIBDAY", "USENAME", "GUBUN", "RECEIT", "MONEY", "YEAR", "RANGE1", "RANGE2",
                    "ETC",
                    "CASE ISNULL(gold ,0) WHEN 0 THEN '금전' ELSE '헌물' END AS '금전구분'",
                    "goldpum", "goldnum", "golddan", "ADDR", "persnalid", "offnumber", "U"
                };
                string[] types =
                {
                    "System.String", "System.String", "System.String", "System.String", "System.String",
                    "System.String", "System.String",
                    "System.String", "System.String", "System.String", "System.String", "System.String",
                    "System.String",
                    "System.String", "System.String", "System.String", "System.String", "System.String",
                    "System.String"
                };


                // Each decrypted column is aliased back to its plain name (ADDR, persnalid,
                // offnumber). This keeps the grid and export code, which read Cells["ADDR"],
                // Cells["PERSNALID"] and Cells["offnumber"], working the same in every mode.
                if (Constants.LanroTec.USEENCYPTOPT.Equals("") || Constants.LanroTec.USEENCYPTOPT.Equals("ALL")
                ) //전부 암호화를 한다면
                {
                    // 19 expressions in the same order as selections, GUBUN included, so after a
                    // search the result columns match the template columns name for name.
                    string[]
                        attributes =
                        {
                            "GIBID", "GIBNAME", "GIBDAY", "USENAME", "GUBUN", "RECEIT", "MONEY", "YEAR", "RANGE1",
                            "RANGE2", "ETC",
                            "CASE ISNULL(gold ,0) WHEN 0 THEN '금전' ELSE '헌물' END AS '금전구분'",
                            "goldpum", "goldnum", "golddan", "[dbo].[ftnGetDecryptNData]('" + Constants.EVNKEY +
                            "', ADDRENC) ADDR",
                            "dbo.ftnGetDecryptNdata('" + Constants.EVNKEY + "',persnalidenc) persnalid",
                            "dbo.ftnGetDecryptNdata('" + Constants.EVNKEY + "',offnumberenc) offnumber", "U"
                        };
                    _gibugumSelectAttribute.AddRange(attributes);


                    // The template only gives the grid its columns and labels before the first
                    // search. FillGibugum later replaces DataSource with the query result, whose
                    // column names come from the SELECT aliases above.
                    DataTable data = DimodeUtils.ExtUtil.GetTable(selections, types); //빈 테이블을 만든다.
                    gibigumDataGridView.DataSource = data;
                    gibigumDataGridView.SortDisable();
                    gibigumDataGridView.ColumnsLabelText(new[]
                    {
                        "아이디", "신청자명", "발급일", "발급자명", "발급프로그램", "증제번호", "발급금액", "년도", "회기년도(부터)", "회기년도(까지)", "메모",
                        "금전구분", "품목", "수량", "단가", "주소",
                        "주민번호", "사업자번호", "일련번호"
                    });
                    gibigumDataGridView.ColumnsSize(new[]
                    {70, 80, 70, 80, 70, 70, 80, 60, 100, 100, 200, 80, 80, 80, 80, 80, 80, 100, 60});
                    // U stays in the table although it is hidden. Void, delete and reissue void
                    // read Cells["U"] of the current row to find the record, and the total label
                    // counts it.
                    gibigumDataGridView.ColumnsInvisible(new[] {"U"});

                    //컬럼에 천단위 넣기
                    gibigumDataGridView.Columns["MONEY"].DefaultCellStyle.Format = "###,###,##0.##";
                    // With the format set just above, 1234567 shows as 1,234,567 and 1234.5 as
                    // 1,234.5, and MONEY is right-aligned while the year columns are centred.
                    gibigumDataGridView.Columns["MONEY"].DefaultCellStyle.Alignment =
                        DataGridViewContentAlignment.MiddleRight;
                    gibigumDataGridView.Columns["YEAR"].DefaultCellStyle.Alignment =
                        DataGridViewContentAlignment.MiddleCenter;
                    gibigumDataGridView.Columns["RANGE1"].DefaultCellStyle.Alignment =
                        DataGridViewContentAlignment.MiddleCenter;
                    gibigumDataGridView.Columns["RANGE2"].DefaultCellStyle.Alignment =
                        DataGridViewContentAlignment.MiddleCenter;
                }
                else if (Constants.LanroTec.USEENCYPTOPT.Equals("PART")) //이름만 암호화를 하지 않는다면
                {
                    // 18 expressions, with no GUBUN. Left(...,7) on a decrypted ID such as
                    // 123456-1234567 keeps 123456-, so only the date part and the dash reach the
                    // grid, the export and the print.
                    string[]
                        attributes =
                        {
                            "GIBID", "GIBNAME", "GIBDAY", "USENAME", "RECEIT", "MONEY", "YEAR", "RANGE1", "RANGE2",
                            "ETC",
                            "CASE ISNULL(gold ,0) WHEN 0 THEN '금전' ELSE '헌물' END AS '금전구분'",
                            "goldpum", "goldnum", "golddan", "ADDR",
                            "left(dbo.ftnGetDecryptNdata('" + Constants.EVNKEY + "',persnalidenc),7) persnalid",
                            "dbo.ftnGetDecryptNdata('" + Constants.EVNKEY + "',offnumberenc) offnumber", "U"
                        };
                    _gibugumSelectAttribute.AddRange(attributes);

                    DataTable data = DimodeUtils.ExtUtil.GetTable(selections, types); //빈 테이블을 만든다.
                    gibigumDataGridView.DataSource = data;
                    gibigumDataGridView.SortDisable();
                    gibigumDataGridView.ColumnsLabelText(new[]
                    {
                        "아이디", "신청자명", "발급일", "발급자명", "발급프로그램", "증제번호", "발급금액", "년도", "회기년도(부터)", "회기년도(까지)", "메모",
                        "금전구분", "품목", "수량", "단가", "주소",
                        "주민번호", "사업자번호", "일련번호"
                    });
                    gibigumDataGridView.ColumnsSize(new[]
                    {70, 80, 70, 80, 70, 80, 60, 100, 100, 200, 80, 80, 80, 100, 60});
                    gibigumDataGridView.ColumnsInvisible(new[] {"U"});

                    //컬럼에 천단위 넣기
                    gibigumDataGridView.Columns["MONEY"].DefaultCellStyle.Format = "###,###,##0.##";
                    gibigumDataGridView.Columns["MONEY"].DefaultCellStyle.Alignment =
                        DataGridViewContentAlignment.MiddleRight;
                    gibigumDataGridView.Columns["YEAR"].DefaultCellStyle.Alignment =
                        DataGridViewContentAlignment.MiddleCenter;
                    gibigumDataGridView.Columns["RANGE1"].DefaultCellStyle.Alignment =
                        DataGridViewContentAlignment.MiddleCenter;
                    gibigumDataGridView.Columns["RANGE2"].DefaultCellStyle.Alignment =
                        DataGridViewContentAlignment.MiddleCenter;
                }

                // Runs for either layout. EnableHeadersVisualStyles must be false, or the system
                // theme paints the headers and this BackColor is ignored.
                gibigumDataGridView.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(255, 224, 250, 255);
                gibigumDataGridView.EnableHeadersVisualStyles = false;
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
        /// FillComboBox must run before GetReistryInformation. The saved sort indices can only be
        /// applied once the order combos hold their items; applied to an empty combo, they would
        /// throw.
        /// </summary>
        private void 가족단위검색_Load(object sender, EventArgs e)
        {
            try
            {
                FillComboBox();
                GetReistryInformation();
                GibugumGubunCheck();

                // A new ToolTip is created on each Load and attached to lblYou only.
                ToolTip ToolTip1 = new ToolTip();
                ToolTip1.SetToolTip(this.lblYou, "유트브 동영상 메뉴얼");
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
        /// Decides whether the issuing-source filter and the GUBUN column are shown. All GIBUGUM
        /// rows with GUBUN '온라인행정' are fetched and only their count is used.
        /// </summary>
        private void GibugumGubunCheck()
        {
            try
            {
                string sqlstmt = "SELECT * FROM GIBUGUM WHERE GUBUN = '온라인행정'";
                DataSet ds = DataAccess.GetDataSet(sqlstmt);
                DataTable resultData = ds.Tables[0];
                bool Checkstmt = false;
                // The threshold is more than one row. With 0 or 1 such rows, both the panel and
                // the column stay hidden, and rdoGubun_ALL, which is checked in the designer,
                // keeps the source filter off.
                if (resultData.Rows.Count > 1)
                {
                    Checkstmt = true;
                }
                pnlGubunCheck.Visible = Checkstmt;
                gibigumDataGridView.Columns["GUBUN"].Visible = Checkstmt;
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// The search button runs FillGibugum on GIBUGUM only. The REGIBUGUM search is bound to the
        /// hidden dimodeButton1.
        /// </summary>
        private void btnRangeSearch_Click(object sender, EventArgs e)
        {
            try
            {
                FillGibugum();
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
        /// Opens the certificate print dialog with the receipt year and the issue-date range as
        /// text. _SearchGubun is set to the radio name only in issue-date mode. In other modes the
        /// print form keeps its own default.
        /// </summary>
        private void btnContribution_Click(object sender, EventArgs e)
        {
            try
            {
                기부금발급명세서인쇄2012 frmGibugumReceiptRegister = new 기부금발급명세서인쇄2012();
                frmGibugumReceiptRegister.confirm = confirm;
                frmGibugumReceiptRegister.year = comboPYear.Text;
                frmGibugumReceiptRegister._timeStart = timeIODateStart.Value.ToString();
                frmGibugumReceiptRegister._timeEnd = timeIODateEnd.Value.ToString();
                if (radioGibDay.Checked)
                    frmGibugumReceiptRegister._SearchGubun = radioGibDay.Name;

                // Modal. This form waits until the print dialog closes.
                frmGibugumReceiptRegister.ShowDialog();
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
        /// Writes the grid rows into a new Excel workbook through COM interop and then shows Excel
        /// to the user. The workbook is not saved here. Excel is left open, and the user handles it
        /// from then on.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // Returns before Excel starts when there is nothing to export. AllowUserToAddRows
                // is false, so Rows.Count is exactly the number of records.
                if (gibigumDataGridView.Rows.Count == 0) return;

                // Sheet row cursor, 1-based. Row 1 holds the headers and data starts at row 2.
                var i = 1;

                // Starts a new Excel instance, which stays running after this method returns.
                Excel.Application oXL = new Excel.ApplicationClass();
                Excel._Workbook oWB = oXL.Workbooks.Add(Missing.Value);
                Excel._Worksheet oSheet = (Excel._Worksheet) oWB.ActiveSheet;

                // The form stays disabled while cells are written one at a time. It is enabled
                // again when the export ends.
                Enabled = false;

                int j = 1;



                // Both branches write the same 17 header cells and the same 17 values per row. Any
                // change to the export layout must be made in both.
                if (Constants.LanroTec.C_ENV.Equals("garbedor"))
                {
                    j = 1;

                    // Column order matters to the total below. The sixth column, F, is the amount
                    // (RECEIT is fifth, MONEY sixth). GUBUN, U and the hidden-by-default columns
                    // are not exported.
                    oSheet.Cells[i, j++] = "아이디";
                    oSheet.Cells[i, j++] = "신청자명";
                    oSheet.Cells[i, j++] = "발급일";
                    oSheet.Cells[i, j++] = "발급자명";
                    oSheet.Cells[i, j++] = "증제번호";
                    oSheet.Cells[i, j++] = "발급금액";
                    oSheet.Cells[i, j++] = "년도";
                    oSheet.Cells[i, j++] = "회기년도(부터)";
                    oSheet.Cells[i, j++] = "회기년도(까지)";
                    oSheet.Cells[i, j++] = "메모";
                    oSheet.Cells[i, j++] = "금전구분";
                    oSheet.Cells[i, j++] = "품목";
                    oSheet.Cells[i, j++] = "수량";
                    oSheet.Cells[i, j++] = "단가";
                    oSheet.Cells[i, j++] = "주소";
                    oSheet.Cells[i, j++] = "주민번호";
                    oSheet.Cells[i, j++] = "사업자번호";

                    i++;

                    foreach (DataGridViewRow row in gibigumDataGridView.Rows)
                    {
                        j = 1;

                        // The grid looks up column names case-insensitively, so GOLDPUM and
                        // PERSNALID find goldpum and persnalid. A DBNull value writes an empty
                        // string.
                        oSheet.Cells[i, j++] = row.Cells["GIBID"].Value.ToString();
                        oSheet.Cells[i, j++] = row.Cells["GIBNAME"].Value.ToString();
                        oSheet.Cells[i, j++] = row.Cells["GIBDAY"].Value.ToString();
                        oSheet.Cells[i, j++] = row.Cells["USENAME"].Value.ToString();
                        oSheet.Cells[i, j++] = row.Cells["RECEIT"].Value.ToString();
                        oSheet.Cells[i, j++] = row.Cells["MONEY"].Value.ToString();
                        oSheet.Cells[i, j++] = row.Cells["YEAR"].Value.ToString();
                        oSheet.Cells[i, j++] = row.Cells["RANGE1"].Value.ToString();
                        oSheet.Cells[i, j++] = row.Cells["RANGE2"].Value.ToString();
                        // The leading apostrophe makes Excel keep the memo as literal text, so a
                        // memo such as 001 or =A1 is not turned into a number or formula.
                        oSheet.Cells[i, j++] = "'" + row.Cells["ETC"].Value.ToString();
                        oSheet.Cells[i, j++] = row.Cells["금전구분"].Value.ToString();
                        oSheet.Cells[i, j++] = row.Cells["GOLDPUM"].Value.ToString();
                        oSheet.Cells[i, j++] = row.Cells["GOLDNUM"].Value.ToString();
                        oSheet.Cells[i, j++] = row.Cells["GOLDDAN"].Value.ToString();
                        oSheet.Cells[i, j++] = row.Cells["ADDR"].Value.ToString();
                        oSheet.Cells[i, j++] = row.Cells["PERSNALID"].Value.ToString();
                        oSheet.Cells[i, j++] = row.Cells["OFFNUMBER"].Value.ToString();

                        // Advances to the next sheet row. After the loop, i points at the first
                        // empty row under the data.
                        i++;
                    }
                }
                else
                {
                    j = 1;

                    oSheet.Cells[i, j++] = "아이디";
                    oSheet.Cells[i, j++] = "신청자명";
                    oSheet.Cells[i, j++] = "발급일";
                    oSheet.Cells[i, j++] = "발급자명";
                    oSheet.Cells[i, j++] = "증제번호";
                    oSheet.Cells[i, j++] = "발급금액";
                    oSheet.Cells[i, j++] = "년도";
                    oSheet.Cells[i, j++] = "회기년도(부터)";
                    oSheet.Cells[i, j++] = "회기년도(까지)";
                    oSheet.Cells[i, j++] = "메모";
                    oSheet.Cells[i, j++] = "금전구분";
                    oSheet.Cells[i, j++] = "품목";
                    oSheet.Cells[i, j++] = "수량";
                    oSheet.Cells[i, j++] = "단가";
                    oSheet.Cells[i, j++] = "주소";
                    oSheet.Cells[i, j++] = "주민번호";
                    oSheet.Cells[i, j++] = "사업자번호";

                    i++;

                    foreach (DataGridViewRow row in gibigumDataGridView.Rows)
                    {
                        j = 1;

                        oSheet.Cells[i, j++] = row.Cells["GIBID"].Value.ToString();
                        oSheet.Cells[i, j++] = row.Cells["GIBNAME"].Value.ToString();
                        oSheet.Cells[i, j++] = row.Cells["GIBDAY"].Value.ToString();
                        oSheet.Cells[i, j++] = row.Cells["USENAME"].Value.ToString();
                        oSheet.Cells[i, j++] = row.Cells["RECEIT"].Value.ToString();
                        oSheet.Cells[i, j++] = row.Cells["MONEY"].Value.ToString();
                        oSheet.Cells[i, j++] = row.Cells["YEAR"].Value.ToString();
                        oSheet.Cells[i, j++] = row.Cells["RANGE1"].Value.ToString();
                        oSheet.Cells[i, j++] = row.Cells["RANGE2"].Value.ToString();
                        oSheet.Cells[i, j++] = "'" + row.Cells["ETC"].Value.ToString();
                        oSheet.Cells[i, j++] = row.Cells["금전구분"].Value.ToString();
                        oSheet.Cells[i, j++] = row.Cells["GOLDPUM"].Value.ToString();
                        oSheet.Cells[i, j++] = row.Cells["GOLDNUM"].Value.ToString();
                        oSheet.Cells[i, j++] = row.Cells["GOLDDAN"].Value.ToString();
                        oSheet.Cells[i, j++] = row.Cells["ADDR"].Value.ToString();
                        oSheet.Cells[i, j++] = row.Cells["PERSNALID"].Value.ToString();
                        oSheet.Cells[i, j++] = row.Cells["OFFNUMBER"].Value.ToString();

                        i++;
                    }
                }

                //합계
                oSheet.get_Range("F" + (i), Type.Missing).Formula = "=SUM(F2:F" + (i - 1) + ")";
                // The SUM formula is written one row below the data. With 3 records in rows 2–4, i
                // is 5, so F5 gets =SUM(F2:F4), and Calculate evaluates it at once.
                oSheet.get_Range("F" + (i), Type.Missing).Calculate();

                // The number format covers the data and the total row. #,###,### shows 1234567 as
                // 1,234,567, and shows a zero amount as an empty cell.
                Excel.Range range = oSheet.get_Range("F2", "F" + (i));
                range.NumberFormat = "#,###,###";

                // The form is enabled before Excel is shown, so it is usable again when the user
                // returns. The finally block enables it again on failure too.
                Enabled = true;
                oXL.Visible = true;

                InformationMessage("완료하였습니다.");
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
                Enabled = true;
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                // Closing raises FormClosed, which closes the video form and saves the sort
                // choices.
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
        /// Sets both date pairs from the year combo. Each start gets the year-start value of
        /// comboYear, and each end gets the day before the year-start of the following year, so
        /// 2023 spans from the 2023 start to the day before the 2024 start. If the combo text is
        /// empty or not a number, Convert.ToInt32 throws and the error is only displayed.
        /// </summary>
        private void cboYear_Leave(object sender, EventArgs e)
        {
            try
            {
                timeIODateStart.Value = DimodeDate.GetYearStartDateType1(comboYear.Text);
                timeRangeStart.Value = DimodeDate.GetYearStartDateType1(comboYear.Text);

                int i = Convert.ToInt32(comboYear.Text) + 1;

                string strTemp = DimodeDate.GetYearStartDateType1(Convert.ToString(i));
                timeIODateEnd.Value = DimodeDate.GetYesterDayType1(strTemp);
                timeRangeEnd.Value = DimodeDate.GetYesterDayType1(strTemp);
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
        /// Recomputes the full-year range from comboYear only. The chosen month does not enter the
        /// calculation, and comboMonth is disabled in the designer.
        /// </summary>
        private void cboMonth_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (comboYear.SelectedIndex > -1)
                {
                    timeIODateStart.Value = DimodeDate.GetYearStartDateType1(comboYear.Text);
                    timeRangeStart.Value = DimodeDate.GetYearStartDateType1(comboYear.Text);

                    int i = Convert.ToInt32(comboYear.Text) + 1;

                    string strTemp = DimodeDate.GetYearStartDateType1(Convert.ToString(i));
                    timeIODateEnd.Value = DimodeDate.GetYesterDayType1(strTemp);
                    timeRangeEnd.Value = DimodeDate.GetYesterDayType1(strTemp);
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
        /// Has no catch block, so a failure here goes to the catch in the Load handler, and
        /// GetReistryInformation and GibugumGubunCheck are then skipped.
        /// </summary>
        private void FillComboBox()
        {
            try
            {
                DefineLists.FillYears(ref comboPYear);
                DefineLists.FillYears(ref comboYear);
                DefineLists.FillBungi(ref comboMonth);
                // Setting SelectedItem can raise cboMonth_SelectedIndexChanged. That handler does
                // nothing until comboYear has a selected item.
                comboMonth.SelectedItem = "전체";


                CashCode.FillGibugumSearchOrderListType1(ref comboOrder1);
                // Index 4 needs at least five entries from FillGibugumSearchOrderListType1.
                // Otherwise this throws and the whole Load sequence stops. Saved registry indices
                // replace both defaults afterwards.
                comboOrder1.SelectedIndex = 4;
                CashCode.FillGibugumSearchOrderListType1(ref comboOrder2);
                comboOrder2.SelectedIndex = 0;

                DefineLists.FillYears(ref comboNumYear);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Clears only the issuer name box. Other filters, the grid and the total label keep their
        /// values.
        /// </summary>
        private void ClearControlData()
        {
            try
            {
                txtName.Text = "";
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
        /// Builds and runs the GIBUGUM search: the SELECT from _gibugumSelectAttribute, FROM the
        /// table, the WHERE text gathered in builder, then ORDER BY from the two order combos. The
        /// result replaces the grid's DataSource, and the total label is refreshed. Each call reads
        /// the controls as they are now. Free-text values are trimmed, and single quotes are
        /// doubled before they go into the SQL text, so O'Neil becomes O''Neil.
        /// </summary>
        private void FillGibugum()
        {
            try
            {
                string selectbase = string.Empty;
                string wherebase = string.Empty;
                var builder = new StringBuilder();

                _qryString = new StringBuilder();
                _whereCond = new ArrayList();
                var _order = new ArrayList();

                selectbase = SQLStringBuilder.GetSelect(_gibugumSelectAttribute);

                // radioYear, radioCash, radioGibDay and radioNumYear share one container, so
                // WinForms keeps only one of them checked and at most one date condition is added.
                if (radioYear.Checked)
                {
                    _whereCond.Add(new DictionaryEntry("YEAR", comboPYear.Text));
                }

                if (radioGibDay.Checked)
                {
                    // Picker text in yyyy-MM-dd form becomes a number by removing the dashes:
                    // 2024-03-05 becomes 20240305. The nested DictionaryEntry carries the start
                    // and end pair, and GetWhere decides how it becomes SQL.
                    _whereCond.Add(new DictionaryEntry("GIBDAY",
                        new DictionaryEntry(Convert.ToInt32(timeIODateStart.Value.Replace("-", "")),
                            Convert.ToInt32(timeIODateEnd.Value.Replace("-", ""))
                        )
                    ));
                }

                // The same start and end pair is added for both RANGE1 and RANGE2, and GetWhere
                // joins the conditions with AND, so both range columns are tested against the
                // chosen window.
                if (radioCash.Checked)
                {
                    _whereCond.Add(new DictionaryEntry("RANGE1",
                        new DictionaryEntry(Convert.ToInt32(timeRangeStart.Value.Replace("-", "")),
                            Convert.ToInt32(timeRangeEnd.Value.Replace("-", ""))
                        )
                    ));
                    _whereCond.Add(new DictionaryEntry("RANGE2",
                        new DictionaryEntry(Convert.ToInt32(timeRangeStart.Value.Replace("-", "")),
                            Convert.ToInt32(timeRangeEnd.Value.Replace("-", ""))
                        )
                    ));
                }

                if (radioNumYear.Checked)
                {
                    // Matches the first four characters of RECEIT against the combo year, so 2023
                    // matches a receipt number that begins with 2023. This is the only place that
                    // writes the WHERE keyword itself. Every clause appended later starts with AND
                    // and needs a WHERE before it, either from here or from GetWhere.
                    builder.AppendLine(" WHERE Left(RECEIT,4) = '" + comboNumYear.Text.Replace("'", "''") + "' ");
                }

                wherebase = SQLStringBuilder.GetWhere(_whereCond, SQLStringBuilder.AndOr.AND);

                builder.AppendLine(wherebase);
                // Drops rows whose ETC contains '폐기' anywhere. isnull turns a NULL ETC into '', so
                // records with no memo stay in the result.
                if (chkEtc.Checked)
                    builder.AppendLine(" AND isnull(Etc,'') NOT LIKE '%폐기%' ");
                if (!txtName.Text.Trim().Equals(""))
                {
                    builder.AppendLine(" AND UseName = '" + txtName.Text.Trim().Replace("'", "''") + "'");
                }

                // With chkNoId checked, the applicant is matched by name (GIBNAME) and the ID box
                // is ignored. Unchecked, only the ID is matched, and the name box serves just to
                // look up that ID in txtIopers_Leave.
                if (chkNoId.Checked)
                {
                    if (!txtGibName.Text.Trim().Equals(""))
                    {
                        builder.AppendLine(" AND GIBNAME = '" + txtGibName.Text.Trim().Replace("'", "''") + "'");
                    }
                }
                else
                {
                    if (!txtGibID.Text.Trim().Equals(""))
                    {
                         builder.AppendLine(" AND GIBID = '" + txtGibID.Text.Trim().Replace("'", "''") + "'");
                    }
                }

                // Rows with a NULL IS_COMPANY count as individual ('0'). The All choice adds no
                // condition.
                if (rboGubunAll.Checked)
                {
                }
                else if (rboGubunSingle.Checked)
                {
                    builder.AppendLine(" AND ISNULL(IS_COMPANY,'0') = '0'");
                }
                else if (rdoGubunCompany.Checked)
                {
                    builder.AppendLine(" AND ISNULL(IS_COMPANY,'0') = '1'");
                }

                // Rows with an empty or NULL GUBUN appear under both the CH and the CC choices,
                // but not under the online choice. rdoGubun_ALL adds nothing.
                if (rdoGubun_CH.Checked)
                {
                    builder.AppendLine(" AND ISNULL(GUBUN,'') IN ('', 'CS교적', 'CSCHURCH')");
                }
                else if (rdoGubun_CC.Checked)
                {
                    builder.AppendLine(" AND ISNULL(GUBUN,'') IN ('', 'CSCASH', 'CSLKDCASH','CS재정','CS링크드재정')");
                }
                else if (rdoGubun_ONLINE.Checked)
                {
                    builder.AppendLine(" AND ISNULL(GUBUN,'') IN ('온라인행정')");
                }

                // The combo controls themselves are passed, and GetOrder reads their selections to
                // build the ORDER BY.
                _order.Add(comboOrder1);
                _order.Add(comboOrder2);
                //조건 정렬

                _qryString.AppendLine(selectbase);
                _qryString.AppendLine(" FROM " + _tableName + " ");
                _qryString.AppendLine(builder.ToString() + " ");
                _qryString.AppendLine(SQLStringBuilder.GetOrder(_order) + " ");

                // The grid is rebound to the new table, which replaces the template from InitData
                // or the previous result.
                DataSet DataSet = DataAccess.GetDataSet(_qryString.ToString());
                gibigumDataGridView.DataSource = DataSet.Tables[0];

                // DataTable.Compute totals the result. Three rows of 10000, 20000 and 5000 give 총
                // 3건 35,000원 입니다. Count(U) counts rows whose U is not null.
                if (DataSet.Tables[0].Rows.Count > 0)
                {
                    object sum = DataSet.Tables[0].Compute("Sum(MONEY)", "");
                    object cnt = DataSet.Tables[0].Compute("Count(U)", "");
                    toolStripLabelCount.Text = "총 " + String.Format("{0:#,##0}", cnt) + "건 " +
                                               String.Format("{0:#,##0}", sum) + "원 입니다.";
                }
                else
                {
                    // An empty result clears the label, so no stale total is left from the
                    // previous search.
                    toolStripLabelCount.Text = "";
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
        /// Same query shape as FillGibugum, run on REGIBUGUM. It has no receipt-year,
        /// applicant-name or applicant-ID filters, and it adds a USENAME condition through
        /// _whereCond on top of the UseName clause.
        /// </summary>
        private void FillREGibugum()
        {
            try
            {
                string selectbase = string.Empty;
                string wherebase = string.Empty;
                var builder = new StringBuilder();

                _qryString = new StringBuilder();
                _whereCond = new ArrayList();
                var _order = new ArrayList();

                selectbase = SQLStringBuilder.GetSelect(_gibugumSelectAttribute);

                if (radioYear.Checked)
                {
                    _whereCond.Add(new DictionaryEntry("YEAR", comboPYear.Text));
                }

                if (radioGibDay.Checked)
                {
                    _whereCond.Add(new DictionaryEntry("GIBDAY",
                        new DictionaryEntry(Convert.ToInt32(timeIODateStart.Value.Replace("-", "")),
                            Convert.ToInt32(timeIODateEnd.Value.Replace("-", ""))
                        )
                    ));
                }

                if (radioCash.Checked)
                {
                    _whereCond.Add(new DictionaryEntry("RANGE1",
                        new DictionaryEntry(Convert.ToInt32(timeRangeStart.Value.Replace("-", "")),
                            Convert.ToInt32(timeRangeEnd.Value.Replace("-", ""))
                        )
                    ));
                    _whereCond.Add(new DictionaryEntry("RANGE2",
                        new DictionaryEntry(Convert.ToInt32(timeRangeStart.Value.Replace("-", "")),
                            Convert.ToInt32(timeRangeEnd.Value.Replace("-", ""))
                        )
                    ));
                }

                // This entry is added even when the box is empty, and what it produces is up to
                // GetWhere. Quotes are removed here rather than doubled, so O'Neil becomes ONeil.
                _whereCond.Add(new DictionaryEntry("USENAME", txtName.Text.Replace("'", "")));

                wherebase = SQLStringBuilder.GetWhere(_whereCond, SQLStringBuilder.AndOr.AND);

                builder.AppendLine(wherebase);
                if (chkEtc.Checked)
                    builder.AppendLine(" AND isnull(Etc,'') NOT LIKE '%폐기%' ");
                if (!txtName.Text.Trim().Equals(""))
                {
                    builder.AppendLine(" AND UseName = '" + txtName.Text.Trim().Replace("'", "''") + "'");
                }

                if (rboGubunAll.Checked)
                {
                }
                else if (rboGubunSingle.Checked)
                {
                    builder.AppendLine(" AND ISNULL(IS_COMPANY,'0') = '0'");
                }
                else if (rdoGubunCompany.Checked)
                {
                    builder.AppendLine(" AND ISNULL(IS_COMPANY,'0') = '1'");
                }

                if (rdoGubun_CH.Checked)
                {
                    builder.AppendLine(" AND ISNULL(GUBUN,'') IN ('', 'CS교적', 'CSCHURCH')");
                }
                else if (rdoGubun_CC.Checked)
                {
                    builder.AppendLine(" AND ISNULL(GUBUN,'') IN ('', 'CSCASH', 'CSLKDCASH','CS재정','CS링크드재정')");
                }
                else if (rdoGubun_ONLINE.Checked)
                {
                    builder.AppendLine(" AND ISNULL(GUBUN,'') IN ('온라인행정')");
                }

                _order.Add(comboOrder1);
                _order.Add(comboOrder2);
                //조건 정렬

                _qryString.AppendLine(selectbase);
                _qryString.AppendLine(" FROM " + "REGIBUGUM" + " ");
                _qryString.AppendLine(builder.ToString() + " ");
                _qryString.AppendLine(SQLStringBuilder.GetOrder(_order) + " ");

                DataSet DataSet = DataAccess.GetDataSet(_qryString.ToString());
                gibigumDataGridView.DataSource = DataSet.Tables[0];

                if (DataSet.Tables[0].Rows.Count > 0)
                {
                    object sum = DataSet.Tables[0].Compute("Sum(MONEY)", "");
                    object cnt = DataSet.Tables[0].Compute("Count(U)", "");
                    toolStripLabelCount.Text = "총 " + String.Format("{0:#,##0}", cnt) + "건 " +
                                               String.Format("{0:#,##0}", sum) + "원 입니다.";
                }
                else
                {
                    toolStripLabelCount.Text = "";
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

        private void btnClear_Click(object sender, EventArgs e)
        {
            ClearControlData();
        }

        /// <summary>
        /// Soft void: sets ETC to '폐기' on the GIBUGUM row with the current row's U, after the user
        /// confirms. The record stays in the table, and chkEtc can hide it from later searches.
        /// </summary>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                if (gibigumDataGridView.CurrentRow == null)
                {
                    InformationMessage("폐기할 내용을 선택해주세요");
                    return;
                }
                if (ConfirmMessage("정말 폐기하시겠습니까?") == DialogResult.Cancel)
                {
                    return;
                }

                string saveQry = string.Empty;
                var _updateCond = new ArrayList();
                var _updateAtt = new ArrayList();

                _updateAtt.Add(new DictionaryEntry("ETC", "폐기"));
                // U comes from the hidden grid column and is passed as text for GetUpdateClause to
                // place in the condition.
                _updateCond.Add(new DictionaryEntry("U", gibigumDataGridView.CurrentRow.Cells["U"].Value.ToString()));

                saveQry = SQLStringBuilder.GetUpdateClause(_tableName, _updateAtt, _updateCond, SQLStringBuilder.AndOr.AND);
                int result = DataAccess.Execute(saveQry, Name, "폐기");

                // The follow-up search uses the filter controls as they are now, which may differ
                // from the ones that produced the voided row.
                FillGibugum();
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
        /// Restores the two sort indices saved by SetReistryInformation. An empty string means
        /// nothing was saved, and the FillComboBox default stays. Both reads share one try block,
        /// so a bad first value, such as non-numeric or out of range, also skips the second.
        /// </summary>
        private void GetReistryInformation()
        {
            try
            {
                if (
                    !DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "GIBUGUMHISTORYSEARCH", "ORDERINDEX1")
                        .Equals(""))
                    comboOrder1.SelectedIndex =
                        Convert.ToInt32(DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME,
                            "GIBUGUMHISTORYSEARCH", "ORDERINDEX1"));
                if (
                    !DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "GIBUGUMHISTORYSEARCH", "ORDERINDEX2")
                        .Equals(""))
                    comboOrder2.SelectedIndex =
                        Convert.ToInt32(DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME,
                            "GIBUGUMHISTORYSEARCH", "ORDERINDEX2"));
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
        /// Writes the current indices as text. An index of -1, meaning no selection, is saved as
        /// well and restored as -1 next time.
        /// </summary>
        private void SetReistryInformation()
        {
            try
            {
                DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "GIBUGUMHISTORYSEARCH", "ORDERINDEX1",
                    comboOrder1.SelectedIndex.ToString());
                DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "GIBUGUMHISTORYSEARCH", "ORDERINDEX2",
                    comboOrder2.SelectedIndex.ToString());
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
        /// _frmYou is assigned at construction, so Close always runs here. Closing the helper
        /// before saving the sort choices keeps it from outliving this form.
        /// </summary>
        private void 기부금증명서이력_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (_frmYou != null)
            {
                _frmYou.Close();
            }

            SetReistryInformation();
        }

        /// <summary>
        /// Same range calculation as cboYear_Leave, guarded so that clearing the selection, index
        /// -1, does not attempt a conversion.
        /// </summary>
        private void comboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if (comboYear.SelectedIndex > -1)
                {
                    timeIODateStart.Value = DimodeDate.GetYearStartDateType1(comboYear.Text);
                    timeRangeStart.Value = DimodeDate.GetYearStartDateType1(comboYear.Text);

                    int i = Convert.ToInt32(comboYear.Text) + 1;

                    string strTemp = DimodeDate.GetYearStartDateType1(Convert.ToString(i));
                    timeIODateEnd.Value = DimodeDate.GetYesterDayType1(strTemp);
                    timeRangeEnd.Value = DimodeDate.GetYesterDayType1(strTemp);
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

        private void timeIODateEnd_ValueChanged(object sender, EventArgs e)
        {
            try
            {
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
        /// Issue-date and year modes show the certificate print button, and period mode hides it.
        /// radioNumYear has no handler, so choosing it leaves the button as the previous mode set
        /// it.
        /// </summary>
        private void radioGibDay_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (radioGibDay.Checked)
                {
                    btnContribution.Visible = true;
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

        private void radioCash_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (radioCash.Checked)
                {
                    btnContribution.Visible = false;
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

        private void radioYear_CheckedChanged(object sender, EventArgs e)
        {
            try
            {
                if (radioYear.Checked)
                {
                    btnContribution.Visible = true;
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
        /// Builds a print table for the issue register from the grid rows and opens it in the
        /// report viewer. The button is disabled for the duration, and finally enables it again,
        /// including on the early return for an empty grid.
        /// </summary>
        private void btnPrintHis_Click(object sender, EventArgs e)
        {
            try
            {
                btnPrintHis.Enabled = false;

                if (gibigumDataGridView.Rows.Count == 0)
                {
                    InformationMessage("출력할 내용이 없습니다.");
                    return;
                }

                var _messages = new ArrayList();
                _messages.Add(new DictionaryEntry("-1", "없음"));

                // The history text depends on the search mode. In receipt-year mode none of these
                // match and an empty message is logged.
                string message = "";
                if (radioYear.Checked)
                {
                    message = "년도 기준으로 검색 후 출력함";
                }
                if (radioCash.Checked)
                {
                    message = "기간 기준으로 검색 후 출력함";
                }
                if (radioGibDay.Checked)
                {
                    message = "발급일 기준으로 검색 후 출력함";
                }
                string strToday = DimodeDate.GetServerYearMonthDay10();
                string strTodayAndTime = DimodeDate.GetCurrentDateTimeType5();
                // The print history entry is written before the report table is built, so it is
                // recorded even when the report does not open later.
                DataAccess.WriteHistoryCash(message, base.Name, "인쇄", Constants.Login.USERID,
                    Constants.Login.USERPID, Constants.Login.USERNAME, _messages, strToday,
                    strTodayAndTime);

                // The sample table is read only for its schema. Clone copies the columns without
                // rows, so Data starts empty with the layout the report expects.
                StringBuilder _qryString = new StringBuilder();
                _qryString.AppendLine(" SELECT * ");
                _qryString.AppendLine(" FROM " + Constants.TableNames.SAMPLE_CASH_IODETAIL1D);
                DataSet DataSet = DataAccess.GetDataSet(_qryString.ToString());
                DataTable prsData = DataSet.Tables[0];
                DataTable Data = DataSet.Tables[0];
                Data = prsData.Clone();

                var rows = 1;
                // ord numbers the printed rows from 1 in grid order.
                var ord = 1;
                foreach (DataGridViewRow drow in gibigumDataGridView.Rows)
                {
                    DataRow dr = Data.NewRow();
                    dr["IOPERS"] = drow.Cells["GIBNAME"].Value.ToString();
                    dr["RECEIT"] = drow.Cells["RECEIT"].Value.ToString();
                    dr["ADDR"] = drow.Cells["ADDR"].Value.ToString();

                    // Every non-empty personal ID gets the same treatment, whatever its digit
                    // count with dashes removed. In the "galsavan" environment the first 8
                    // characters are kept and six asterisks are added, so 123456-1234567 prints as
                    // 123456-1****** before the business number. Elsewhere the full ID is printed.
                    // With no ID, ETC holds only the business number.
                    if (drow.Cells["PERSNALID"].Value.ToString().Replace("-", "").Length == 10)
                    {
                        if (Constants.LanroTec.C_ENV.Equals("galsavan"))
                        {
                            dr["ETC"] = Code.GetLeft(drow.Cells["PERSNALID"].Value.ToString(), 8) + "******  " +
                                        drow.Cells["offnumber"].Value.ToString();
                        }
                        else
                        {
                            dr["ETC"] = drow.Cells["PERSNALID"].Value.ToString() + "  " +
                                        drow.Cells["offnumber"].Value.ToString();
                        }
                    }
                    else if (drow.Cells["PERSNALID"].Value.ToString().Replace("-", "").Length == 13)
                    {
                        if (Constants.LanroTec.C_ENV.Equals("galsavan"))
                        {
                            dr["ETC"] = Code.GetLeft(drow.Cells["PERSNALID"].Value.ToString(), 8) + "******  " +
                                        drow.Cells["offnumber"].Value.ToString();
                        }
                        else
                        {
                            dr["ETC"] = drow.Cells["PERSNALID"].Value.ToString() + "  " +
                                        drow.Cells["offnumber"].Value.ToString();
                        }
                    }
                    else if (drow.Cells["PERSNALID"].Value.ToString().Replace("-", "").Length == 0)
                    {
                        dr["ETC"] = drow.Cells["offnumber"].Value.ToString();
                    }
                    else
                    {
                        if (Constants.LanroTec.C_ENV.Equals("galsavan"))
                        {
                            dr["ETC"] = Code.GetLeft(drow.Cells["PERSNALID"].Value.ToString(), 8) + "******  " +
                                        drow.Cells["offnumber"].Value.ToString();
                        }
                        else
                        {
                            dr["ETC"] = drow.Cells["PERSNALID"].Value.ToString() + "  " +
                                        drow.Cells["offnumber"].Value.ToString();
                        }
                    }
                    // G receives the issue date text. gold receives the 금전구분 label from the CASE
                    // expression, not the raw gold value.
                    dr["G"] = drow.Cells["GIBDAY"].Value.ToString();
                    dr["MONEY"] = Code.GetZero(drow.Cells["MONEY"].Value.ToString());
                    dr["ORD"] = ord++;
                    dr["IOPERS"] = drow.Cells["GIBNAME"].Value.ToString();
                    dr["gold"] = drow.Cells["금전구분"].Value.ToString();
                    dr["RANGE1"] = drow.Cells["RANGE1"].Value.ToString();
                    dr["RANGE2"] = drow.Cells["RANGE2"].Value.ToString();

                    Data.Rows.Add(dr);

                    rows++;
                }

                // The report opens only when USEFASTREPORT is set. Otherwise the data is built and
                // the history written, but nothing is shown.
                if (Constants.USEFASTREPORT)
                {
                    새레포트출력 form = new 새레포트출력();

                    // Year mode passes comboPYear + "0101" and + "1231", so 2023 gives 20230101
                    // and 20231231. The two date modes pass the picker strings with their dashes.
                    // Receipt-year mode leaves _span unset.
                    if (radioYear.Checked)
                    {
                        form._span = DimodeDate.GetTimeType2(comboPYear.Text + "0101") + " ~ " +
                                     DimodeDate.GetTimeType2(comboPYear.Text + "1231");
                    }
                    if (radioCash.Checked)
                    {
                        form._span = DimodeDate.GetTimeType2(timeRangeStart.Value.ToString()) + " ~ " +
                                     DimodeDate.GetTimeType2(timeRangeEnd.Value.ToString());
                    }
                    if (radioGibDay.Checked)
                    {
                        form._span = DimodeDate.GetTimeType2(timeIODateStart.Value.ToString()) + " ~ " +
                                     DimodeDate.GetTimeType2(timeIODateEnd.Value.ToString());
                    }

                    // Non-modal report window, opened with _printMode false, bound to the table
                    // built above.
                    form._reportName = "gibugum_his.frx";
                    form._printMode = false;
                    form._dataTable = Data;
                    form.Show();
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
                btnPrintHis.Enabled = true;
            }
        }

        private void dimodeLabel4_Click(object sender, EventArgs e)
        {
        }

        private void dimodeButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // Searches REGIBUGUM with the same filter controls as the main search.
                FillREGibugum();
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
        /// Rebuilds REGIBUGUM from GIBUGUM rows with REPRINTCOUNT above 1. Every statement is sent
        /// through DataAccess.GetDataSet, and the returned sets are not read. U values are copied
        /// explicitly, so IDENTITY_INSERT must be ON around each insert and OFF afterwards, as SQL
        /// Server requires for inserting into an identity column.
        /// </summary>
        private void dimodeButton2_Click(object sender, EventArgs e)
        {
            try
            {
                if (ConfirmMessage("기부금영수증 재발급 이력을 현재시각까지의 데이터로 갱신합니다.") == DialogResult.Cancel)
                {
                    return;
                }

                StringBuilder _qryString1 = new StringBuilder();
                // All of regibugum is read only to learn whether it has any rows.
                _qryString1.AppendLine("select * from regibugum");
                DataSet tmpDataSet1 = DataAccess.GetDataSet(_qryString1.ToString());

                DataTable tmpData1 = tmpDataSet1.Tables[0];

                bool chk = false;

                if (tmpData1.Rows.Count > 0)
                {
                    chk = true;
                }

                // First-fill path, run only after a second confirmation.
                if (chk == false)
                {
                    if (ConfirmMessage("기부금영수증 재발급 이력이 존재하지 않습니다. 확인을 누르면 새로 갱신이 됩니다.") ==
                        DialogResult.Cancel)
                    {
                        return;
                    }

                    StringBuilder _qryString = new StringBuilder();
                    _qryString.AppendLine("SET IDENTITY_INSERT [regibugum] ON");
                    _qryString.AppendLine(
                        "INSERT INTO[dbo].[regibugum]        ([U], [GIBID]          ,[GIBHID]          ,[GIBNAME]          ,[RECEIT]          ,[ETC]          ,[MONEY]");
                    _qryString.AppendLine(
                        ",[YEAR]          ,[GIBDAY]          ,[PERSNALID]          ,[RANGE1]          ,[RANGE2]          ,[USENAME]          ,[ADDR]          ,[ADDRENC]");
                    _qryString.AppendLine(
                        ",[persnalidenc]          ,[updatedate]          ,[P_GUBUN]          ,[INSERTTIME]          ,[REPRINTCOUNT]          ,[ORGMONEY]          ,[m01]");
                    _qryString.AppendLine(
                        ",[m02]          ,[m03]          ,[m04]          ,[m05]          ,[m06]          ,[m07]          ,[m08]          ,[m09]          ,[m10]          ,[m11]          ,[m12]");
                    _qryString.AppendLine(
                        ",[m13]          ,[GUBUN]          ,[IS_COMPANY]          ,[OFFNUMBERENC]          ,[CFAMILY]          ,[old_ID]          ,[gold]          ,[golddan]          ,[goldnum]");
                    _qryString.AppendLine(
                        ",[goldpum]          ,[GIBENAMEF]          ,[GIBENAMEM]          ,[GIBENAMEL]          ,[GIBCASHID]          ,[GUBUN1]          ,[NOTE]          ,[PRINTCNT]          ,[PRINTDATE]          ,[REPRINTDATE])");
                    _qryString.AppendLine(
                        " select [U],  [GIBID]          ,[GIBHID]          ,[GIBNAME]          ,[RECEIT]          ,[ETC]          ,[MONEY]          ,[YEAR]          ,[GIBDAY]          ,[PERSNALID]          ,[RANGE1]");
                    _qryString.AppendLine(
                        ",[RANGE2]          ,[USENAME]          ,[ADDR]          ,[ADDRENC]          ,[persnalidenc]          ,[updatedate]          ,[P_GUBUN]          ,[INSERTTIME]          ,[REPRINTCOUNT]");
                    _qryString.AppendLine(
                        ",[ORGMONEY]          ,[m01]          ,[m02]          ,[m03]          ,[m04]          ,[m05]          ,[m06]          ,[m07]          ,[m08]          ,[m09]          ,[m10]          ,[m11]");
                    _qryString.AppendLine(
                        ",[m12]          ,[m13]          ,[GUBUN]          ,[IS_COMPANY]          ,[OFFNUMBERENC]          ,[CFAMILY]          ,[old_ID]          ,[gold]          ,[golddan]          ,[goldnum]");
                    _qryString.AppendLine(
                        ",[goldpum]          ,[GIBENAMEF]          ,[GIBENAMEM]          ,[GIBENAMEL]          ,[GIBCASHID]          ,[GUBUN1]          ,[NOTE]          ,[PRINTCNT]          ,[PRINTDATE]          ,[REPRINTDATE]");
                    _qryString.AppendLine("from gibugum ");
                    _qryString.AppendLine("where dbo.gibugum.reprintcount > 1 and NOT EXISTS");
                    // The NOT EXISTS subquery does not refer to the outer row. It is true only
                    // when no GIBUGUM U appears in regibugum, which holds here because the table
                    // was just found empty.
                    _qryString.AppendLine("(SELECT * FROM gibugum a join regibugum b on a.u = b.u)");
                    _qryString.AppendLine("SET IDENTITY_INSERT [regibugum] OFF");
                    DataSet tmpDataSet = DataAccess.GetDataSet(_qryString.ToString());

                }
                else
                {
                    // Refill path. The delete keeps rows with ETC '폐기', and also rows with a NULL
                    // ETC, because NULL <> '폐기' is not true in SQL.
                    StringBuilder _qryString = new StringBuilder();
                    _qryString.AppendLine("delete from regibugum where etc <> '폐기'");
                    DataSet tmpDataSet = DataAccess.GetDataSet(_qryString.ToString());

                    StringBuilder _qryString2 = new StringBuilder();
                    _qryString2.AppendLine("SET IDENTITY_INSERT [regibugum] ON");
                    _qryString2.AppendLine(
                        "INSERT INTO[dbo].[regibugum]        ([U], [GIBID]          ,[GIBHID]          ,[GIBNAME]          ,[RECEIT]          ,[ETC]          ,[MONEY]");
                    _qryString2.AppendLine(
                        ",[YEAR]          ,[GIBDAY]          ,[PERSNALID]          ,[RANGE1]          ,[RANGE2]          ,[USENAME]          ,[ADDR]          ,[ADDRENC]");
                    _qryString2.AppendLine(
                        ",[persnalidenc]          ,[updatedate]          ,[P_GUBUN]          ,[INSERTTIME]          ,[REPRINTCOUNT]          ,[ORGMONEY]          ,[m01]");
                    _qryString2.AppendLine(
                        ",[m02]          ,[m03]          ,[m04]          ,[m05]          ,[m06]          ,[m07]          ,[m08]          ,[m09]          ,[m10]          ,[m11]          ,[m12]");
                    _qryString2.AppendLine(
                        ",[m13]          ,[GUBUN]          ,[IS_COMPANY]          ,[OFFNUMBERENC]          ,[CFAMILY]          ,[old_ID]          ,[gold]          ,[golddan]          ,[goldnum]");
                    _qryString2.AppendLine(
                        ",[goldpum]          ,[GIBENAMEF]          ,[GIBENAMEM]          ,[GIBENAMEL]          ,[GIBCASHID]          ,[GUBUN1]          ,[NOTE]          ,[PRINTCNT]          ,[PRINTDATE]          ,[REPRINTDATE])");
                    _qryString2.AppendLine(
                        " select [U],  [GIBID]          ,[GIBHID]          ,[GIBNAME]          ,[RECEIT]          ,[ETC]          ,[MONEY]          ,[YEAR]          ,[GIBDAY]          ,[PERSNALID]          ,[RANGE1]");
                    _qryString2.AppendLine(
                        ",[RANGE2]          ,[USENAME]          ,[ADDR]          ,[ADDRENC]          ,[persnalidenc]          ,[updatedate]          ,[P_GUBUN]          ,[INSERTTIME]          ,[REPRINTCOUNT]");
                    _qryString2.AppendLine(
                        ",[ORGMONEY]          ,[m01]          ,[m02]          ,[m03]          ,[m04]          ,[m05]          ,[m06]          ,[m07]          ,[m08]          ,[m09]          ,[m10]          ,[m11]");
                    _qryString2.AppendLine(
                        ",[m12]          ,[m13]          ,[GUBUN]          ,[IS_COMPANY]          ,[OFFNUMBERENC]          ,[CFAMILY]          ,[old_ID]          ,[gold]          ,[golddan]          ,[goldnum]");
                    _qryString2.AppendLine(
                        ",[goldpum]          ,[GIBENAMEF]          ,[GIBENAMEM]          ,[GIBENAMEL]          ,[GIBCASHID]          ,[GUBUN1]          ,[NOTE]          ,[PRINTCNT]          ,[PRINTDATE]          ,[REPRINTDATE]");
                    _qryString2.AppendLine("from gibugum ");
                    // Same copy as the first fill, except voided GIBUGUM rows are skipped. Rows
                    // with a NULL ETC are copied.
                    _qryString2.AppendLine(
                        "where dbo.gibugum.reprintcount > 1 and isnull(dbo.gibugum.etc,'') <> '폐기'");
                    _qryString2.AppendLine("SET IDENTITY_INSERT [regibugum] OFF");
                    DataSet tmpDataSet2 = DataAccess.GetDataSet(_qryString2.ToString());

                    StringBuilder _qryStringult = new StringBuilder();

                    // After the copy, a U kept from before, for example a voided U=7, now appears
                    // twice. Every copy of a duplicated U whose ETC is not '폐기' is marked, so the
                    // fresh copy of U=7 is marked while the voided one is not. Copies with a NULL
                    // ETC are not marked either.
                    _qryStringult.AppendLine(
                        "UPDATE REGIBUGUM SET ETC='폐기된재발급내역' FROM REGIBUGUM A JOIN (SELECT COUNT(U) W, U  FROM regibugum GROUP BY U) B ON A.U = B.U WHERE B.W>1 AND A.ETC <>'폐기'");
                    tmpDataSet1 = DataAccess.GetDataSet(_qryStringult.ToString());

                    StringBuilder _qryStringult2 = new StringBuilder();

                    // Removes the rows marked just above, so a voided reissue entry is kept in
                    // place of its fresh copy.
                    _qryStringult2.AppendLine("DELETE FROM REGIBUGUM WHERE ETC = '폐기된재발급내역'");
                    DataSet tmpDataSet12 = DataAccess.GetDataSet(_qryStringult2.ToString());

                }
                InformationMessage("자료 처리가 완료되었습니다. 해당년도로 재발급이력검색을 눌러주세요.");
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
        /// Voids the current row in REGIBUGUM by setting ETC to '폐기', with no confirmation prompt,
        /// then searches REGIBUGUM again.
        /// </summary>
        private void btnDelete2_Click(object sender, EventArgs e)
        {
            try
            {
                if (gibigumDataGridView.CurrentRow == null)
                {
                    InformationMessage("폐기할 내용을 선택해주세요");
                    return;
                }

                string saveQry = string.Empty;
                var _updateCond = new ArrayList();
                var _updateAtt = new ArrayList();

                _updateAtt.Add(new DictionaryEntry("ETC", "폐기"));
                _updateCond.Add(new DictionaryEntry("U", gibigumDataGridView.CurrentRow.Cells["U"].Value.ToString()));

                saveQry = SQLStringBuilder.GetUpdateClause(_tableName2, _updateAtt, _updateCond, SQLStringBuilder.AndOr.AND);
                int result = DataAccess.Execute(saveQry, Name, "폐기");

                FillREGibugum();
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
        /// Hard delete, reachable only where the constructor makes the button visible. The row is
        /// first copied into GIBUGUM_DELETE and then deleted by U. If the copy throws, the delete
        /// is skipped. U is not in the copied column list, so the backup row has every listed
        /// column but not U.
        /// </summary>
        private void btnGibugumDelete_Click(object sender, EventArgs e)
        {
            try
            {
                //선택된 자료 삭제

                if (gibigumDataGridView.CurrentRow == null)
                {
                    InformationMessage("삭제할 내용을 선택해주세요");
                    return;
                }

                if (ConfirmMessage("선택된 기록이 정말 삭제됩니다.") == DialogResult.Cancel)
                {
                    return;
                }

                //백업 용도의 백업 테이블에 백업 후 삭제하도록 진행




                StringBuilder _qryString = new StringBuilder();
                string query = string.Empty;

                _qryString.AppendLine("INSERT INTO [GIBUGUM_DELETE]    ( ");
                _qryString.AppendLine("    [GIBID] ,[GIBHID] ,[GIBNAME] ,[RECEIT] ,[ETC] ,[MONEY] ,[YEAR] ,[GIBDAY] ,[PERSNALID] ,[RANGE1] ,[RANGE2] ,[USENAME] ,[ADDR] ,[ADDRENC] ");
                _qryString.AppendLine("    ,[persnalidenc] ,[updatedate] ,[P_GUBUN] ,[INSERTTIME] ,[REPRINTCOUNT] ,[ORGMONEY] ,[m01] ,[m02] ,[m03] ,[m04] ,[m05] ,[m06] ,[m07] ,[m08] ");
                _qryString.AppendLine("    ,[m09] ,[m10] ,[m11] ,[m12] ,[m13] ,[GUBUN] ,[IS_COMPANY] ,[OFFNUMBERENC] ,[CFAMILY] ,[old_ID] ,[gold] ,[golddan] ,[goldnum] ,[goldpum] ");
                _qryString.AppendLine("    ,[GIBENAMEF] ,[GIBENAMEM] ,[GIBENAMEL] ,[GIBCASHID] ,[GUBUN1] ,[NOTE] ,[PRINTCNT] ,[PRINTDATE] ,[REPRINTDATE]    )");
                _qryString.AppendLine("SELECT ");
                _qryString.AppendLine("    [GIBID] ,[GIBHID] ,[GIBNAME] ,[RECEIT] ,[ETC] ,[MONEY] ,[YEAR] ,[GIBDAY] ,[PERSNALID] ,[RANGE1] ,[RANGE2] ,[USENAME] ,[ADDR] ,[ADDRENC] ");
                _qryString.AppendLine("    ,[persnalidenc] ,[updatedate] ,[P_GUBUN] ,[INSERTTIME] ,[REPRINTCOUNT] ,[ORGMONEY] ,[m01] ,[m02] ,[m03] ,[m04] ,[m05] ,[m06] ,[m07] ,[m08] ");
                _qryString.AppendLine("    ,[m09] ,[m10] ,[m11] ,[m12] ,[m13] ,[GUBUN] ,[IS_COMPANY] ,[OFFNUMBERENC] ,[CFAMILY] ,[old_ID] ,[gold] ,[golddan] ,[goldnum] ,[goldpum] ");
                _qryString.AppendLine("    ,[GIBENAMEF] ,[GIBENAMEM] ,[GIBENAMEL] ,[GIBCASHID] ,[GUBUN1] ,[NOTE] ,[PRINTCNT] ,[PRINTDATE] ,[REPRINTDATE]");
                _qryString.AppendLine("FROM " + _tableName);
                // U is appended as a bare number with no quotes.
                _qryString.AppendLine("WHERE [U] = " + gibigumDataGridView.CurrentRow.Cells["U"].Value.ToString());
                DataSet DataSet = DataAccess.GetDataSet(_qryString.ToString());



                var _deleteCond = new ArrayList();

                // The same U from the current row keys both the backup and the delete, so only one
                // record is removed.
                _deleteCond.Add(new DictionaryEntry("U", gibigumDataGridView.CurrentRow.Cells["U"].Value.ToString()));

                query = SQLStringBuilder.GetDeleteClause(_tableName, _deleteCond, SQLStringBuilder.AndOr.AND);

                int result = DataAccess.Execute(query, Name, "내역삭제");


                // The follow-up search uses the filter controls as they are now.
                FillGibugum();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void dimodeLabel12_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Any open helper is closed and a new one is created, so at most one is open at a time. It
        /// is placed just right of this form and 75 pixels above its top. With the designer
        /// location (0, 70), it lands at x = Width and y = -5.
        /// </summary>
        private void lblYou_MouseHover(object sender, EventArgs e)
        {
            if (_frmYou != null)
            {
                _frmYou.Close();
            }

            // The location of the form.
            Point point = this.Location;

            // The width of the form.
            int width = this.Width;

            // The height of the form.
            int height = this.Height;

            _frmYou = new BraneVex.Forms.공통.유튜브3();

            // The helper joins this form's owner, or, if there is none, its MDI parent.
            _frmYou.MdiParent = this.Owner ?? this.MdiParent;
            _frmYou.StartPosition = FormStartPosition.Manual;
            _frmYou.Location = new Point(point.X + width, point.Y - 75);
            _frmYou.Show();
            _frmYou.BringToFront();
        }

        /// <summary>
        /// Same placement as the hover handler, so a click after a hover replaces the helper again.
        /// </summary>
        private void lblYou_Click(object sender, EventArgs e)
        {
            if (_frmYou != null)
            {
                _frmYou.Close();
            }

            // The location of the form.
            Point point = this.Location;

            // The width of the form.
            int width = this.Width;

            // The height of the form.
            int height = this.Height;

            _frmYou = new BraneVex.Forms.공통.유튜브3();

            _frmYou.MdiParent = this.Owner ?? this.MdiParent;
            _frmYou.StartPosition = FormStartPosition.Manual;
            _frmYou.Location = new Point(point.X + width, point.Y - 75);
            _frmYou.Show();
            _frmYou.BringToFront();
        }

        /// <summary>
        /// Looks up the applicant ID from the typed name when the ID box is empty, a name is
        /// present and chkNoId is off. One match fills the ID and no match shows a message. Two or
        /// more matches leave the ID empty, and the next search then has no applicant filter.
        /// </summary>
        private void txtIopers_Leave(object sender, EventArgs e)
        {
            try
            {
                if (!txtGibID.Text.Trim().Equals("")) return;
                if (txtGibName.Text.Trim().Equals("")) return;
                if (chkNoId.Checked) return;

                교인선택 frmPersonSearch = new 교인선택();
                DataTable Data = new DataTable();

                Data = frmPersonSearch.GetPersonInfomation(Constants.LanroTec.USEENCYPTOPT,
                    Constants.EVNKEY, txtGibName.Text, false);

                if (Data.Rows.Count == 0)
                {
                    InformationMessage("이름이 존재하지 않습니다.");
                }
                else if (Data.Rows.Count == 1)
                {
                    // Setting txtGibID does not raise txtIopers_TextChanged, which is wired to the
                    // name box only, so the ID just found is not cleared again.
                    txtGibID.Text = Data.Rows[0]["ID"].ToString();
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
        /// Any edit to the name drops the previously matched ID. Leaving the box then runs the
        /// lookup again.
        /// </summary>
        private void txtIopers_TextChanged(object sender, EventArgs e)
        {
            try
            {
                txtGibID.Text = "";
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void txtIopers_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                // Enter (key value 13) only moves focus to the search button and does not click
                // it. Moving focus still fires Leave, so the ID lookup runs first.
                if (e.KeyValue == 13)
                {
                    btnRangeSearch.Focus();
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
