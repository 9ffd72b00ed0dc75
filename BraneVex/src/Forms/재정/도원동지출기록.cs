/*
 * A finance form records expense entries. InitData1 builds the SELECT column list in
 * _selectAttribute, and its SUBSECTION column is computed by a database function that receives
 * _year, or comboYear.Text when _year is empty. ApplyStyle then sets titles, widths and display
 * order for those same column names in detail1DataGridView. btnReference_Click opens a
 * reference-code window that shares _year and the selected department. That window's selection
 * comes back through CallBackGetCode, which fills the code and section text boxes and syncs
 * comboInputCode.
 */
namespace BraneVex.Forms.재정
{
    using BraneVex.Forms.공통;
    using Microsoft.Win32;
    using Newtonsoft.Json.Linq;
    using Newtonsoft.Json;
    using System;
    using System.Collections;
    using System.Data;
    using System.Drawing;
    using System.Security;
    using System.Windows.Forms;
    using FastReport;
    using Excel = Microsoft.Office.Interop.Excel;
    using CodeVendor.Controls;
    using IxveNix.DataAccess;
    using IxveNix.Win;
    using static IxveNix.Win.Constants;
    using IxveNix.Win.Controls;
    using Constants = BraneVex.Constants;

    public partial class 도원동지출기록 : DimodeBaseSDI
    {


        /// <summary>
        /// The Excel interop handles start as null, and no code shown here assigns them.
        /// </summary>
        private Excel.Application app = null;
        private Excel._Workbook workbook = null;
        private Excel._Worksheet worksheet = null;
        private CaldalixGroupBox caldalixGroupBox2;
        private CaldalixLabel caldalixLabel17;
        private CaldalixLabel caldalixLabel29;
        private CaldalixLabel caldalixLabel4;
        private CaldalixLabel caldalixLabel7;
        private CaldalixLabel caldalixLabel8;
        private CaldalixLabel caldalixLabel10;
        private CaldalixLabel caldalixLabel9;
        private CaldalixLabel caldalixLabel6;
        private CaldalixLabel caldalixLabel5;
        private CaldalixLabel caldalixLabel3;
        private CaldalixLabel caldalixLabel2;
        private CaldalixLabel caldalixLabel11;
        private CaldalixLabel caldalixLabel12;
        private CaldalixLabel caldalixLabel13;
        private CaldalixLabel caldalixLabel14;
        private CaldalixLabel caldalixLabel15;

        /// <summary>
        /// The reference-code window is created when the form is built. btnReference_Click closes
        /// it and replaces it with a new instance each time.
        /// </summary>
        private BraneVex.Forms.공통.참조재정코드2 frmFinaceCode = new BraneVex.Forms.공통.참조재정코드2();
        private ArrayList _listSqlString = new ArrayList();
        /// <summary>
        /// InitData1 fills this list with SELECT column expressions, one entry per grid column.
        /// </summary>
        private ArrayList _selectAttribute = new ArrayList();
        private DataTable _printTable = null;
        private string _whereCondition = string.Empty;
        private string _orderCondition = string.Empty;
        /// <summary>
        /// Constants here means BraneVex.Constants through the alias in the using block, not the
        /// statically imported IxveNix.Win.Constants.
        /// </summary>
        private string _tableName = Constants.Cash.CASHGUBUN;
        private bool _blSearching = false;

        /// <summary>
        /// An empty value makes InitData1 take the year from comboYear.Text. btnReference_Click
        /// passes it to DrawOutCode unchanged.
        /// </summary>
        private string _year = "";
        private string _cashlist = string.Empty;
        private decimal _tyear = 0;
        private string _tcode = "";
        private string _tweek = "";
        private string _tiodate1 = "";
        private decimal _tmoney = 0;
        private string _tiopers = "";
        private string _tiopers0 = "";
        private string _tetc = "";
        private string _toutCashGbn = "";

        /// <summary>
        /// The period-selection form is created once, together with this form.
        /// </summary>
        private BraneVex.Forms.공통.기간선택 _frmSpanSelect = new BraneVex.Forms.공통.기간선택();
        private CaldalixLabel caldalixLabel1;
        private bool NumberEntered = false;
        private bool codeCheck = false;


        // 생성자
        public 도원동지출기록()
        {
            // SetPermissions is given the form's Name after the designer has created the controls.
            InitializeComponent();
            SetPermissions(this.Name);
        }

        /// <summary>
        /// 조회 컬럼 목록 설정
        /// </summary>
        private void InitData1()
        {
            try
            {

                // Clearing first keeps a repeated call from appending a second set of columns to
                // the list.
                _selectAttribute.Clear();
                // The year is spliced in without quotes, so the function receives it as a numeric
                // literal. For example, _year "2024" yields
                // "dbo.ftnGetSubSectionType2(CODE,SUBCODE, 2024 , '…' ) as SUBSECTION".
                if (_year.Equals(""))
                {
                    // The 21 entries follow the same order and names as InitData's strColumn.
                    // SUBSECTION is the only computed expression, and its alias gives it the
                    // column name ApplyStyle looks up.
                    _selectAttribute.AddRange(new object[] { "YEAR", "CODE", "WEEKS", "IODATE1", "IOSECTION", "MONEY",
                                                         "SUBCODE", "dbo.ftnGetSubSectionType2(CODE,SUBCODE, " + comboYear.Text + " , '" + Constants.Cash.CASHGUBUNBASIC + "' ) as SUBSECTION" ,"IOPERS", "IOPERS0", "ETC",
                                                         "U", "BUSEO", "SLIP", "OUTCASHCODE", "OBANKNAME", "OUTCASHORD", "IOSECTIONS", "OFFCODE", "OFFNAME", "USRNAME" });
                }
                else
                {
                    _selectAttribute.AddRange(new object[] { "YEAR", "CODE", "WEEKS", "IODATE1", "IOSECTION", "MONEY",
                                                         "SUBCODE", "dbo.ftnGetSubSectionType2(CODE,SUBCODE, " + _year + " , '" + Constants.Cash.CASHGUBUNBASIC + "' ) as SUBSECTION" ,"IOPERS", "IOPERS0", "ETC",
                                                         "U", "BUSEO", "SLIP", "OUTCASHCODE", "OBANKNAME", "OUTCASHORD", "IOSECTIONS", "OFFCODE", "OFFNAME", "USRNAME" });
                }
            }
            finally
            {
            }
        }

        /// <summary>
        /// 메모리 테이블 컬럼 정의
        /// </summary>

        private void InitData()
        {
            try
            {
                // The names pair with strType by position. MONEY, the sixth entry, is the only
                // System.Decimal column; all others are strings.
                string[] strColumn = { "YEAR", "CODE", "WEEKS", "IODATE1", "IOSECTION", "MONEY", "SUBCODE", "SUBSECTION", "IOPERS", "IOPERS0", "ETC", "U", "BUSEO","SLIP", "OUTCASHCODE", "OBANKNAME", "OUTCASHORD", "IOSECTIONS", "OFFCODE", "OFFNAME", "USRNAME" };

                string[] strType = { "System.String", "System.String", "System.String", "System.String", "System.String",
                                     "System.Decimal", "System.String", "System.String","System.String", "System.String", "System.String", "System.String", "System.String","System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", "System.String" };
            }
            finally
            {
            }
        }

        /// <summary>
        /// 그리드 타이틀 바인딩
        /// </summary>
        private void ApplyStyle()
        {
            try
            {
                // iCol is advanced after every column, hidden ones included, so DisplayIndex
                // follows the order of the blocks below. For example, YEAR=0, CODE=1, WEEKS=2, and
                // hidden U still takes index 11.
                Int32 iCol = 0;
                //DataGridView의 모든 셀 Visible = false
                detail1DataGridView.ColumnsInvisibleAll();
                //DataGridView의 모든 셀 재정렬 금지
                detail1DataGridView.SortDisable();
                //Header Row 설정
                detail1DataGridView.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(255, 224, 250, 255);
                // Without turning off visual styles, WinForms ignores the header BackColor set
                // above.
                detail1DataGridView.EnableHeadersVisualStyles = false;
                //각 셀의 내용 로드
                detail1DataGridView.Columns["YEAR"].HeaderText = "년도";
                detail1DataGridView.Columns["YEAR"].Visible = true;
                detail1DataGridView.Columns["YEAR"].DisplayIndex = iCol;
                detail1DataGridView.Columns["YEAR"].Width = 40;
                iCol++;

                detail1DataGridView.Columns["CODE"].HeaderText = "CODE";
                detail1DataGridView.Columns["CODE"].Visible = true;
                detail1DataGridView.Columns["CODE"].DisplayIndex = iCol;
                detail1DataGridView.Columns["CODE"].Width = 60;
                iCol++;

                detail1DataGridView.Columns["WEEKS"].HeaderText = "주";
                detail1DataGridView.Columns["WEEKS"].Visible = true;
                detail1DataGridView.Columns["WEEKS"].DisplayIndex = iCol;
                detail1DataGridView.Columns["WEEKS"].Width = 30;
                iCol++;

                detail1DataGridView.Columns["IODATE1"].HeaderText = "날짜";
                detail1DataGridView.Columns["IODATE1"].Visible = true;
                detail1DataGridView.Columns["IODATE1"].DisplayIndex = iCol;
                detail1DataGridView.Columns["IODATE1"].Width = 60;
                iCol++;

                detail1DataGridView.Columns["IOSECTION"].HeaderText = "분류항목";
                detail1DataGridView.Columns["IOSECTION"].Visible = true;
                detail1DataGridView.Columns["IOSECTION"].DisplayIndex = iCol;
                // Unlike its neighbours, IOSECTION has no fixed width and grows to fit its longest
                // cell.
                detail1DataGridView.Columns["IOSECTION"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                iCol++;

                detail1DataGridView.Columns["MONEY"].HeaderText = "금액";
                detail1DataGridView.Columns["MONEY"].Visible = true;
                detail1DataGridView.Columns["MONEY"].DisplayIndex = iCol;
                detail1DataGridView.Columns["MONEY"].Width = 80;
                // The "#" placeholders drop empty digits, so 1234567.5 shows as "1,234,567.5",
                // 1234567 as "1,234,567", and 0 shows as an empty cell.
                detail1DataGridView.Columns["MONEY"].DefaultCellStyle.Format = "###,###,###.##";
                detail1DataGridView.Columns["MONEY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                iCol++;

                detail1DataGridView.Columns["SUBCODE"].HeaderText = "보조코드";
                detail1DataGridView.Columns["SUBCODE"].Visible = true;
                detail1DataGridView.Columns["SUBCODE"].DisplayIndex = iCol;
                detail1DataGridView.Columns["SUBCODE"].Width = 60;
                iCol++;

                detail1DataGridView.Columns["SUBSECTION"].HeaderText = "보조항목";
                detail1DataGridView.Columns["SUBSECTION"].Visible = true;
                detail1DataGridView.Columns["SUBSECTION"].DisplayIndex = iCol;
                detail1DataGridView.Columns["SUBSECTION"].Width = 80;
                iCol++;

                detail1DataGridView.Columns["IOPERS"].HeaderText = "수령인";
                detail1DataGridView.Columns["IOPERS"].Visible = true;
                detail1DataGridView.Columns["IOPERS"].DisplayIndex = iCol;
                detail1DataGridView.Columns["IOPERS"].Width = 70;
                iCol++;
                
                detail1DataGridView.Columns["IOPERS0"].HeaderText = "청구인";
                detail1DataGridView.Columns["IOPERS0"].Visible = true;
                detail1DataGridView.Columns["IOPERS0"].DisplayIndex = iCol;
                detail1DataGridView.Columns["IOPERS0"].Width = 70;
                iCol++;

                detail1DataGridView.Columns["ETC"].HeaderText = "비고";
                detail1DataGridView.Columns["ETC"].Visible = true;
                detail1DataGridView.Columns["ETC"].DisplayIndex = iCol;
                detail1DataGridView.Columns["ETC"].Width = 80;
                iCol++;

                // U keeps its data and a display slot but is never shown.
                detail1DataGridView.Columns["U"].HeaderText = "일련번호";
                detail1DataGridView.Columns["U"].Visible = false;
                detail1DataGridView.Columns["U"].DisplayIndex = iCol;
                detail1DataGridView.Columns["U"].Width = 40;
                iCol++;

                // Environment.NewLine splits the header into two lines; the 35-pixel header height
                // set at the end gives them room.
                detail1DataGridView.Columns["SLIP"].HeaderText = "전표" + Environment.NewLine + "번호";
                detail1DataGridView.Columns["SLIP"].Visible = true;
                detail1DataGridView.Columns["SLIP"].DisplayIndex = iCol;
                detail1DataGridView.Columns["SLIP"].Width = 35;
                iCol++;

                detail1DataGridView.Columns["OUTCASHCODE"].HeaderText = "지출" + Environment.NewLine + "구분";
                detail1DataGridView.Columns["OUTCASHCODE"].Visible = true;
                detail1DataGridView.Columns["OUTCASHCODE"].DisplayIndex = iCol;
                detail1DataGridView.Columns["OUTCASHCODE"].Width = 50;
                iCol++;

                detail1DataGridView.Columns["OBANKNAME"].HeaderText = "은행";
                detail1DataGridView.Columns["OBANKNAME"].Visible = true;
                detail1DataGridView.Columns["OBANKNAME"].DisplayIndex = iCol;
                detail1DataGridView.Columns["OBANKNAME"].Width = 260;
                iCol++;

                detail1DataGridView.Columns["BUSEO"].HeaderText = "부서";
                detail1DataGridView.Columns["BUSEO"].Visible = true;
                detail1DataGridView.Columns["BUSEO"].DisplayIndex = iCol;
                detail1DataGridView.Columns["BUSEO"].Width = 80;
                iCol++;

                detail1DataGridView.Columns["OUTCASHORD"].HeaderText = "구분내용";
                detail1DataGridView.Columns["OUTCASHORD"].Visible = false;
                detail1DataGridView.Columns["OUTCASHORD"].DisplayIndex = iCol;
                detail1DataGridView.Columns["OUTCASHORD"].Width = 80;
                iCol++;

                detail1DataGridView.Columns["IOSECTIONS"].HeaderText = "짧은명칭";
                detail1DataGridView.Columns["IOSECTIONS"].Visible = false;
                detail1DataGridView.Columns["IOSECTIONS"].DisplayIndex = iCol;
                detail1DataGridView.Columns["IOSECTIONS"].Width = 80;
                iCol++;

                detail1DataGridView.Columns["OFFCODE"].HeaderText = "받으실분" + Environment.NewLine + "계좌코드";
                detail1DataGridView.Columns["OFFCODE"].Visible = false;
                detail1DataGridView.Columns["OFFCODE"].DisplayIndex = iCol;
                detail1DataGridView.Columns["OFFCODE"].Width = 80;
                iCol++;

                
                // Both branches set the same header, position and width; only visibility differs.
                // OFFNAME is shown only when LanroTec.C_ENV, trimmed and lowercased, equals that
                // value. iCol advances either way, so USRNAME keeps the same DisplayIndex.
                if (LanroTec.C_ENV.Trim().ToLower().Equals("thejoyful"))
                {
                    detail1DataGridView.Columns["OFFNAME"].HeaderText = "받으실분" + Environment.NewLine + "계좌";
                    detail1DataGridView.Columns["OFFNAME"].Visible = true;
                    detail1DataGridView.Columns["OFFNAME"].DisplayIndex = iCol;
                    detail1DataGridView.Columns["OFFNAME"].Width = 260;
                    iCol++;
                }
                else
                {
                    detail1DataGridView.Columns["OFFNAME"].HeaderText = "받으실분" + Environment.NewLine + "계좌";
                    detail1DataGridView.Columns["OFFNAME"].Visible = false;
                    detail1DataGridView.Columns["OFFNAME"].DisplayIndex = iCol;
                    detail1DataGridView.Columns["OFFNAME"].Width = 260;
                    iCol++;
                }
                

                detail1DataGridView.Columns["USRNAME"].HeaderText = "입력자";
                detail1DataGridView.Columns["USRNAME"].Visible = true;
                detail1DataGridView.Columns["USRNAME"].DisplayIndex = iCol;
                detail1DataGridView.Columns["USRNAME"].Width = 70;
                iCol++;

                // Tall enough for the two-line headers used by SLIP, OUTCASHCODE and the
                // OFFCODE/OFFNAME columns.
                detail1DataGridView.ColumnHeadersHeight = 35;
                detail1DataGridView.MultiSelect = true;

            }
            catch (Exception ex)
            {
                // Columns[name] returns null for an unknown name, so a missing column throws here.
                // Styling stops at that point, and later columns stay hidden from
                // ColumnsInvisibleAll.
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }



        /// <summary>
        /// 참조코드 선택 값 반영
        /// </summary>
        private void CallBackGetCode(string code, string section)
        {
            try
            {
                // The value -1 means no item matched the returned code.
                int _itemChoose = -1;
                // SelectedIndex is set on each pass, so the search combo ends on the matching leaf
                // or else on the last item. Any SelectedIndexChanged handler runs once per item
                // scanned.
                for (int j = 0; j < this.comboInputCodeSearch.Items.Count; j++)
                {
                    this.comboInputCodeSearch.SelectedIndex = j;
                    DataRowView drvCombo = (DataRowView)this.comboInputCodeSearch.Items[j];
                    // Only the row's CODE is trimmed; the incoming code is compared as given.
                    if (code.Equals(drvCombo.Row["CODE"].ToString().Trim()))
                    {
                        // A HASCHILD of "0" marks a leaf item. It fills the code and full name and
                        // ends the scan. A parent item records its index and shows a query-only
                        // warning but keeps scanning, so a later leaf with the same code overrides
                        // it.
                        if (drvCombo.Row["HASCHILD"].ToString().Equals("0"))
                        {
                            _itemChoose = j;
                            txtCode.Text = drvCombo.Row["CODE"].ToString();
                            txtIosection.Text = drvCombo.Row["FULLNAME"].ToString();
                            break;
                        }
                        else
                        {
                            _itemChoose = j;
                            txtCode.Text = drvCombo.Row["CODE"].ToString();
                            txtIosection.Text = "세부항목이 아닙니다! 조회만 가능합니다";
                        }
                    }
                }

                if (_itemChoose > -1)
                {
                    // The index found in comboInputCodeSearch is applied to comboInputCode, so
                    // both lists are expected to hold their items in the same order. Focus then
                    // moves on to the remarks box.
                    this.comboInputCode.SelectedIndex = _itemChoose;
                    txtEtc.Focus();
                }
                else
                {
                    // With no match, the input combo and both text boxes are cleared so no stale
                    // code remains.
                    this.comboInputCode.SelectedIndex = -1;
                    txtCode.Text = "";
                    txtIosection.Text = "";
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
                // dvCode is hidden on every exit, whether the code matched, missed or raised an
                // error.
                dvCode.Visible = false;
            }

        }

        /// <summary>
        /// [참조코드]버튼 클릭
        /// </summary>
        private void btnReference_Click(object sender, EventArgs e)
        {
            try
            {
                // _blSearching is reset before the reference window is rebuilt.
                _blSearching = false;
                // The field is initialised at construction, so a previous window exists here. It
                // is closed so this form keeps only one reference window open.
                if (frmFinaceCode != null)
                {
                    frmFinaceCode.Close();
                }
                frmFinaceCode = new BraneVex.Forms.공통.참조재정코드2();
                // With a department selected, the code list is limited to that department's key;
                // otherwise only the year is passed.
                if (this.cboBuseo.SelectedIndex > -1)
                {
                    frmFinaceCode.DrawOutCode(_year, this.cboBuseo.SelectedItemKey);
                }
                else
                {
                    frmFinaceCode.DrawOutCode(_year);
                }
                // Subscribing here makes every selection in the reference window call
                // CallBackGetCode on this form.
                frmFinaceCode.FormSendEvent += new BraneVex.Forms.공통.참조재정코드2.FormSendDataHandler(CallBackGetCode);
                // The window becomes a sibling MDI child, placed at the right edge of this form (x
                // = this.Width, y = 0). It takes this form's height and keeps its own width.
                frmFinaceCode.MdiParent = this.ParentForm;
                frmFinaceCode.StartPosition = FormStartPosition.Manual;
                frmFinaceCode.Location = new Point(this.Width, 0);
                frmFinaceCode.Size = new Size(frmFinaceCode.Size.Width, this.Height);
                // Tag gives the reference window a handle back to this form.
                frmFinaceCode.Tag = this;
                frmFinaceCode.Show();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        /// <summary>
        /// [닫기]버튼 클릭
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                // Closing goes through the normal form close; any exception is shown through
                // DisplayError.
                this.Close();
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            }
        }
    }
}
