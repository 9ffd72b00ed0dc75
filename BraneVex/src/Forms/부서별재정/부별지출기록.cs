/*
 * A Windows Forms screen for department spending records: it builds the SELECT column list for the
 * spending rows, lays out the detail grid's columns, and opens a finance-code picker beside
 * itself. The year comes from `_year`, or from the year combo when `_year` is empty, and only its
 * digits are spliced into a server-side function call that yields the SUBSECTION column.
 * `ApplyStyle` hides every grid column, then reveals and orders a fixed set by a running display
 * index. The reference button opens a fresh picker form and subscribes `CallBackGetCode`, which
 * matches the returned code against the search combo's rows and fills the code and section text
 * boxes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using CodeVendor.Controls;
using BraneVex.Forms.공통;

using FastReport;

using Microsoft.Win32;

using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

using IxveNix.DataAccess;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;

using Excel = Microsoft.Office.Interop.Excel;

namespace BraneVex.Forms.부서별재정
{
    public partial class 부별지출기록 : DimodeBaseSDI
    {
        #region 필드
        /// <summary>
        /// Excel interop references are held at form level alongside the other shared state below.
        /// </summary>
        private Excel.Application app;
        private Excel._Workbook workbook;
        private Excel._Worksheet worksheet;

        /// <summary>
        /// `btnReference_Click` closes this picker and replaces it with a new instance each time,
        /// so this field refers to at most one open picker.
        /// </summary>
        BraneVex.Forms.공통.부서별사용재정코드 frmFinaceCode = new BraneVex.Forms.공통.부서별사용재정코드();

        ArrayList _listSqlString = new ArrayList();
        /// <summary>
        /// Holds the SELECT expressions that `InitData1` rebuilds, one entry per output column.
        /// </summary>
        ArrayList _selectAttribute = new ArrayList();

        DataTable _printTable = null;

        string _whereCondition = string.Empty;    // SQL WHERE            
        string _orderCondition = string.Empty;    // SQL ORDER BY
        /// <summary>
        /// The table name is taken from `Constants.Cash.CASHGUBUN` rather than written as a
        /// literal.
        /// </summary>
        string _tableName = Constants.Cash.CASHGUBUN;
        /// <summary>
        /// `btnReference_Click` resets this flag to false whenever it opens the picker.
        /// </summary>
        bool _blSearching = false;

        /// <summary>
        /// When this is empty, `InitData1` takes the year from `comboYear.Text` instead.
        /// </summary>
        string _year = "";
        decimal _tyear = 0;
        string _tcode = "";
        string _tweek = "";
        string _tiodate1 = "";
        decimal _tmoney = 0;
        string _tiopers = "";
        string _tetc = "";
        string _toutCashGbn = "";

        private BraneVex.Forms.공통.기간선택 _frmSpanSelect = new BraneVex.Forms.공통.기간선택();
        private bool NumberEntered = false;

        private bool codeCheck = false;

        private string _cashlist = string.Empty;

        #endregion

        #region 생성자
        public 부별지출기록()
        {
            // The designer controls must exist before `SetPermissions` runs against this form's
            // `Name`.
            InitializeComponent();

            this.SetPermissions(this.Name);
        }
        #endregion

        #region 메서드
        /// <summary>
        /// Method Name  : InitData1
        /// </summary>
        private void InitData1()
        {
            try
            {
                // The list is cleared first, so each call leaves exactly one set of 21 expressions
                // instead of appending a second copy.
                _selectAttribute.Clear();

                // Both branches build the same 21 expressions and differ only in the year source.
                // Only digit characters are kept before splicing into SQL, so a combo text such as
                // "2024년" becomes 2024. A null combo text is treated as empty.
                if (_year.Equals(""))
                    _selectAttribute.AddRange(new object[] { "YEAR", "CODE", "WEEKS", "IODATE1", "IOSECTION", "MONEY", "SUBCODE", "dbo.ftnGetSubSectionType2(CODE,SUBCODE, " + new string((comboYear.Text ?? "").Where(char.IsDigit).ToArray()) + " , '" + Constants.Cash.CASHGUBUNBASIC + "' ) as SUBSECTION", "IOPERS", "ETC", "U", "TEAMNAME", "TEAMCODE", "SLIP", "OUTCASHCODE", "OBANKNAME", "OUTCASHORD", "IOSECTIONS", "OFFCODE", "OFFNAME", "USRNAME" });
                else
                    _selectAttribute.AddRange(new object[] { "YEAR", "CODE", "WEEKS", "IODATE1", "IOSECTION", "MONEY", "SUBCODE", "dbo.ftnGetSubSectionType2(CODE,SUBCODE, " + new string(_year.Where(char.IsDigit).ToArray()) + " , '" + Constants.Cash.CASHGUBUNBASIC + "' ) as SUBSECTION", "IOPERS", "ETC", "U", "TEAMNAME", "TEAMCODE", "SLIP", "OUTCASHCODE", "OBANKNAME", "OUTCASHORD", "IOSECTIONS", "OFFCODE", "OFFNAME", "USRNAME" });
            }
            finally
            {
            }
        }

        /// <summary>
        /// Method Name  : InitData
        /// </summary>
        private void InitData()
        {
            try
            {
                // The 21 names and types pair up by index, so `Name1[i]` has type `Type1[i]`.
                // MONEY, at index 5, is the only Decimal. The names match the output aliases built
                // in `InitData1`, including SUBSECTION.
                string[] Name1 = new string[] { "YEAR", "CODE", "WEEKS", "IODATE1", "IOSECTION", "MONEY", "SUBCODE", "SUBSECTION", "IOPERS", "ETC", "U", "TEAMNAME", "TEAMCODE", "SLIP", "OUTCASHCODE", "OBANKNAME", "OUTCASHORD", "IOSECTIONS", "OFFCODE", "OFFNAME", "USRNAME" };
                string[] Type1 = new string[] { "System.String", "System.String", "System.String", "System.String", "System.String", "System.Decimal", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String" };
            }
            finally
            {
            }
        }

        /// <summary>
        /// Method Name  : ApplyStyle
        /// </summary>
        private void ApplyStyle()
        {
            try
            {
                // `nCnt` is the running display slot. Each block below takes the next slot, hidden
                // columns included, so block order is on-screen order: YEAR gets 0, CODE 1, WEEKS
                // 2, and so on.
                int nCnt = 0;
                // Every column starts hidden, so any column not reached below stays invisible.
                detail1DataGridView.ColumnsInvisibleAll();
                detail1DataGridView.SortDisable();

                this.detail1DataGridView.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(224, 250, 255);
                // Visual header styles are turned off because the header back colour set above is
                // not drawn while they are on.
                this.detail1DataGridView.EnableHeadersVisualStyles = false;

                this.detail1DataGridView.Columns["YEAR"].HeaderText = "년도";
                this.detail1DataGridView.Columns["YEAR"].Visible = true;
                this.detail1DataGridView.Columns["YEAR"].DisplayIndex = nCnt; nCnt++;
                this.detail1DataGridView.Columns["YEAR"].Width = 40;

                this.detail1DataGridView.Columns["CODE"].HeaderText = "CODE";
                this.detail1DataGridView.Columns["CODE"].Visible = true;
                this.detail1DataGridView.Columns["CODE"].DisplayIndex = nCnt; nCnt++;
                this.detail1DataGridView.Columns["CODE"].Width = 60;

                this.detail1DataGridView.Columns["WEEKS"].HeaderText = "주";
                this.detail1DataGridView.Columns["WEEKS"].Visible = true;
                this.detail1DataGridView.Columns["WEEKS"].DisplayIndex = nCnt; nCnt++;
                this.detail1DataGridView.Columns["WEEKS"].Width = 30;

                this.detail1DataGridView.Columns["IODATE1"].HeaderText = "날짜";
                this.detail1DataGridView.Columns["IODATE1"].Visible = true;
                this.detail1DataGridView.Columns["IODATE1"].DisplayIndex = nCnt; nCnt++;
                this.detail1DataGridView.Columns["IODATE1"].Width = 60;

                this.detail1DataGridView.Columns["IOSECTION"].HeaderText = "분류항목";
                this.detail1DataGridView.Columns["IOSECTION"].Visible = true;
                this.detail1DataGridView.Columns["IOSECTION"].DisplayIndex = nCnt; nCnt++;
                // This column sizes to its content instead of taking a fixed width like its
                // neighbours.
                this.detail1DataGridView.Columns["IOSECTION"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;

                this.detail1DataGridView.Columns["MONEY"].HeaderText = "금액";
                this.detail1DataGridView.Columns["MONEY"].Visible = true;
                this.detail1DataGridView.Columns["MONEY"].DisplayIndex = nCnt; nCnt++;
                this.detail1DataGridView.Columns["MONEY"].Width = 80;
                // Custom format with optional digits: 1234567.5 shows as "1,234,567.5", and a zero
                // amount shows as an empty cell.
                this.detail1DataGridView.Columns["MONEY"].DefaultCellStyle.Format = "###,###,###.##";
                this.detail1DataGridView.Columns["MONEY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                this.detail1DataGridView.Columns["SUBCODE"].HeaderText = "보조코드";
                this.detail1DataGridView.Columns["SUBCODE"].Visible = true;
                this.detail1DataGridView.Columns["SUBCODE"].DisplayIndex = nCnt; nCnt++;
                this.detail1DataGridView.Columns["SUBCODE"].Width = 60;

                this.detail1DataGridView.Columns["SUBSECTION"].HeaderText = "보조항목";
                this.detail1DataGridView.Columns["SUBSECTION"].Visible = true;
                this.detail1DataGridView.Columns["SUBSECTION"].DisplayIndex = nCnt; nCnt++;
                this.detail1DataGridView.Columns["SUBSECTION"].Width = 80;

                this.detail1DataGridView.Columns["IOPERS"].HeaderText = "수령인";
                this.detail1DataGridView.Columns["IOPERS"].Visible = true;
                this.detail1DataGridView.Columns["IOPERS"].DisplayIndex = nCnt; nCnt++;
                this.detail1DataGridView.Columns["IOPERS"].Width = 70;

                this.detail1DataGridView.Columns["ETC"].HeaderText = "비고";
                this.detail1DataGridView.Columns["ETC"].Visible = true;
                this.detail1DataGridView.Columns["ETC"].DisplayIndex = nCnt; nCnt++;
                this.detail1DataGridView.Columns["ETC"].Width = 80;

                this.detail1DataGridView.Columns["U"].HeaderText = "일련번호";
                // The serial column stays hidden but still uses a display slot, so the indexes
                // after it keep counting on.
                this.detail1DataGridView.Columns["U"].Visible = false;
                this.detail1DataGridView.Columns["U"].DisplayIndex = nCnt; nCnt++;
                this.detail1DataGridView.Columns["U"].Width = 40;

                // The header text is split over two lines with `NewLine`. This depends on the
                // 35-pixel header height set at the end.
                this.detail1DataGridView.Columns["SLIP"].HeaderText = "전표" + Environment.NewLine + "번호";
                this.detail1DataGridView.Columns["SLIP"].Visible = true;
                this.detail1DataGridView.Columns["SLIP"].DisplayIndex = nCnt; nCnt++;
                this.detail1DataGridView.Columns["SLIP"].Width = 35;

                this.detail1DataGridView.Columns["OUTCASHCODE"].HeaderText = "지출" + Environment.NewLine + "구분";
                this.detail1DataGridView.Columns["OUTCASHCODE"].Visible = true;
                this.detail1DataGridView.Columns["OUTCASHCODE"].DisplayIndex = nCnt; nCnt++;
                this.detail1DataGridView.Columns["OUTCASHCODE"].Width = 50;

                this.detail1DataGridView.Columns["OBANKNAME"].HeaderText = "은행";
                this.detail1DataGridView.Columns["OBANKNAME"].Visible = true;
                this.detail1DataGridView.Columns["OBANKNAME"].DisplayIndex = nCnt; nCnt++;
                this.detail1DataGridView.Columns["OBANKNAME"].Width = 260;

                // Department name and code are placed after the bank column, though they come
                // earlier in the SELECT list.
                this.detail1DataGridView.Columns["TEAMNAME"].HeaderText = "부서";
                this.detail1DataGridView.Columns["TEAMNAME"].Visible = true;
                this.detail1DataGridView.Columns["TEAMNAME"].DisplayIndex = nCnt; nCnt++;
                this.detail1DataGridView.Columns["TEAMNAME"].Width = 80;

                this.detail1DataGridView.Columns["TEAMCODE"].HeaderText = "부서코드";
                this.detail1DataGridView.Columns["TEAMCODE"].Visible = true;
                this.detail1DataGridView.Columns["TEAMCODE"].DisplayIndex = nCnt; nCnt++;
                this.detail1DataGridView.Columns["TEAMCODE"].Width = 80;

                this.detail1DataGridView.Columns["OUTCASHORD"].HeaderText = "구분내용";
                // These remaining columns stay in the grid's data but are hidden from view.
                this.detail1DataGridView.Columns["OUTCASHORD"].Visible = false;
                this.detail1DataGridView.Columns["OUTCASHORD"].DisplayIndex = nCnt; nCnt++;
                this.detail1DataGridView.Columns["OUTCASHORD"].Width = 80;

                this.detail1DataGridView.Columns["IOSECTIONS"].HeaderText = "짧은명칭";
                this.detail1DataGridView.Columns["IOSECTIONS"].Visible = false;
                this.detail1DataGridView.Columns["IOSECTIONS"].DisplayIndex = nCnt; nCnt++;
                this.detail1DataGridView.Columns["IOSECTIONS"].Width = 80;

                this.detail1DataGridView.Columns["OFFCODE"].HeaderText = "받으실분" + Environment.NewLine + "계좌코드";
                this.detail1DataGridView.Columns["OFFCODE"].Visible = false;
                this.detail1DataGridView.Columns["OFFCODE"].DisplayIndex = nCnt; nCnt++;
                this.detail1DataGridView.Columns["OFFCODE"].Width = 80;

                // OFFNAME is shown only when C_ENV, trimmed and lower-cased, is "cydavel". Both
                // branches take the same display slot, so USRNAME keeps its position either way.
                if (IxveNix.Win.Constants.LanroTec.C_ENV.Trim().ToLower().Equals("cydavel"))
                {
                    this.detail1DataGridView.Columns["OFFNAME"].HeaderText = "받으실분" + Environment.NewLine + "계좌";
                    this.detail1DataGridView.Columns["OFFNAME"].Visible = true;
                    this.detail1DataGridView.Columns["OFFNAME"].DisplayIndex = nCnt; nCnt++;
                    this.detail1DataGridView.Columns["OFFNAME"].Width = 260;
                }
                else
                {
                    this.detail1DataGridView.Columns["OFFNAME"].HeaderText = "받으실분" + Environment.NewLine + "계좌";
                    this.detail1DataGridView.Columns["OFFNAME"].Visible = false;
                    this.detail1DataGridView.Columns["OFFNAME"].DisplayIndex = nCnt; nCnt++;
                    this.detail1DataGridView.Columns["OFFNAME"].Width = 260;
                }
                this.detail1DataGridView.Columns["USRNAME"].HeaderText = "입력자";
                this.detail1DataGridView.Columns["USRNAME"].Visible = true;
                this.detail1DataGridView.Columns["USRNAME"].DisplayIndex = nCnt; nCnt++;
                this.detail1DataGridView.Columns["USRNAME"].Width = 70;

                // The taller header fits the two-line header texts used above.
                this.detail1DataGridView.ColumnHeadersHeight = 35;
                this.detail1DataGridView.MultiSelect = true;
            }
            catch (Exception ex)
            {
                // Any failure, such as a column name missing from the bound data, is reported
                // through `DisplayError` with this form's name.
                DisplayError(Name, ex.Message, ex);
            }
            finally { }
        }
        #endregion

        #region 이벤트


        /// <summary>
        /// 재정코드 선택 결과 수신
        /// </summary>
        /// <param name="code"></param>
        /// <param name="section"></param>
        private void CallBackGetCode(string code, string section)
        {
            try
            {
                // Stays -1 unless some row's trimmed CODE equals `code` exactly.
                int nSelected = -1;
                for (int i = 0; i < comboInputCodeSearch.Items.Count; i++)
                {
                    // The search combo's selection moves on every pass, so afterwards it rests on
                    // the matching row or on the last item.
                    comboInputCodeSearch.SelectedIndex = i;
                    DataRowView rowView = (DataRowView)comboInputCodeSearch.Items[i];
                    // Only the row value is trimmed, not `code`. A null `code` throws here and
                    // ends in the catch, which still hides `dvCode`.
                    if (code.Equals(rowView.Row["CODE"].ToString().Trim()))
                    {
                        // A row whose HASCHILD is "0" fills in its FULLNAME and stops the loop.
                        // Any other match records its index and a warning text but keeps scanning,
                        // so a later row with HASCHILD "0" and the same code overrides it.
                        if (rowView.Row["HASCHILD"].ToString().Equals("0"))
                        {
                            nSelected = i;
                            txtCode.Text = rowView.Row["CODE"].ToString();
                            txtIosection.Text = rowView.Row["FULLNAME"].ToString();
                            break;
                        }
                        else
                        {
                            nSelected = i;
                            txtCode.Text = rowView.Row["CODE"].ToString();
                            txtIosection.Text = "세부항목이 아닙니다! 조회만 가능합니다";
                        }
                    }
                }

                if (nSelected > -1)
                {
                    // The index found in `comboInputCodeSearch` is applied to `comboInputCode`, so
                    // both combos must list their rows in the same order. Focus then moves to the
                    // remark box for the next entry.
                    comboInputCode.SelectedIndex = nSelected;
                    txtEtc.Focus();
                }
                else
                {
                    // With no matching code, the input combo selection and both text boxes are
                    // cleared.
                    comboInputCode.SelectedIndex = -1;
                    txtCode.Text = "";
                    txtIosection.Text = "";
                }
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
                // The `dvCode` panel is hidden on every path: match, no match or error.
                dvCode.Visible = false;
            }
        }



        /// <summary>
        /// Click 이벤트 정의
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnReference_Click(object sender, EventArgs e)
        {
            try
            {
                _blSearching = false;
                // Any earlier picker is closed before a new one is built, so repeated clicks do
                // not stack picker windows.
                if (frmFinaceCode != null) { frmFinaceCode.Close(); }
                frmFinaceCode = new BraneVex.Forms.공통.부서별사용재정코드();
                // The picker loads its codes for the current year text and team code before it is
                // shown.
                frmFinaceCode.DrawOutCode(comboYear.Text, txtTeamCode.Text);
                // The picker's send event routes the chosen code and section into
                // `CallBackGetCode`.
                frmFinaceCode.FormSendEvent += new 공통.부서별사용재정코드.FormSendDataHandler(CallBackGetCode);
                // The picker becomes a child of the same MDI parent, so it can sit next to this
                // form.
                frmFinaceCode.MdiParent = this.ParentForm;
                frmFinaceCode.StartPosition = FormStartPosition.Manual;
                // With manual positioning, the picker starts at x equal to this form's width and
                // matches this form's height, placing it alongside.
                frmFinaceCode.Location = new Point(this.Width, 0);
                frmFinaceCode.Size = new Size(frmFinaceCode.Size.Width, this.Height);
                // The tag gives the picker a reference back to the form that opened it.
                frmFinaceCode.Tag = this;
                frmFinaceCode.Show();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally { }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                // Closing goes through the same try/catch, so an error raised while the form
                // closes is shown through `DisplayError`.
                Close();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally { }
        }
        
        #endregion
    }
}
