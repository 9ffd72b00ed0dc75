/*
 * Part of a Windows Forms screen for recording expense entries, covering the finance-code lookup
 * and the detail grid's columns. btnReference_Click opens a fresh code reference window beside
 * this form, filtered by year and by the chosen department when there is one. It wires that
 * window's send event to CallBackGetCode, which finds the sent code in the search combo, fills the
 * code and name boxes and copies the match's index into the input combo. InitData1 fills
 * _selectAttribute with the 21 column expressions to query, taking the year from _year or, when
 * that is empty, from comboYear. ApplyStyle then lays out those same columns in the grid, so it
 * needs the grid already bound to data that has every one of them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Newtonsoft.Json;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using BraneVex.Forms.공통;
using FastReport;
using Microsoft.Win32;
using Excel = Microsoft.Office.Interop.Excel;

namespace BraneVex.Forms.재정 {
    public partial class 지출기록 : DimodeBaseSDI {
        private Excel.Application app;
        private Excel._Workbook workbook;
        private Excel._Worksheet worksheet;

        private IxveNix.Win.Controls.DimodeButton btnClear;
        private IxveNix.Win.Controls.DimodeButton btnModify;
        private IxveNix.Win.Controls.DimodeButton btnDelete;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox2;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel17;
        private IxveNix.Win.Controls.DimodeDateTimePicker timeIODateEnd;
        private IxveNix.Win.Controls.DimodeDateTimePicker timeIODateStart;
        private IxveNix.Win.Controls.DimodeButton btnRangeSearch;

        private IxveNix.Win.Controls.DimodeComboBox comboOrder3;
        private IxveNix.Win.Controls.DimodeComboBox comboOrder2;
        private IxveNix.Win.Controls.DimodeComboBox comboOrder1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel29;
        private IxveNix.Win.Controls.DimodeComboBox comboMonth;
        private IxveNix.Win.Controls.DimodeComboBox comboYear;
        private IxveNix.Win.Controls.DimodeTextBox txtIosection;
        private IxveNix.Win.Controls.DimodeTextBox txtCode;
        private IxveNix.Win.Controls.DimodeComboBox comboWeeks;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel4;
        private IxveNix.Win.Controls.DimodeTextBox txtMoney;
        private IxveNix.Win.Controls.DimodeTextBox txtEtc;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel7;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel8;
        private IxveNix.Win.Controls.DimodeRadioButton radioMoney;
        private IxveNix.Win.Controls.DimodeDataGridView detail1DataGridView;
        private IxveNix.Win.Controls.DimodeComboBox comboInputCode;

        private IxveNix.Win.Controls.DimodeTextBox txtTotal;
        private IxveNix.Win.Controls.DimodeTextBox txtTotalCount;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel10;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel9;
        private IxveNix.Win.Controls.DimodeButton btnExcel;
        private IxveNix.Win.Controls.DimodeRadioButton radioEtc;

        private IxveNix.Win.Controls.DimodeButton btnClose;

        private IxveNix.Win.Controls.DimodeLabel dimodeLabel6;
        private IxveNix.Win.Controls.DimodeTextBox txtName;

        private IxveNix.Win.Controls.DimodeTextBox txtSubCode;
        private IxveNix.Win.Controls.DimodeComboBox cboSubSection;
        private IxveNix.Win.Controls.DimodeComboBox cboBuseo;

        private IxveNix.Win.Controls.DimodeButton btnNew;

        private IxveNix.Win.Controls.DimodeComboBox comboInputCodeSearch;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel5;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;

        private IxveNix.Win.Controls.DimodeTextBox txtDifference;
        private IxveNix.Win.Controls.DimodeTextBox txtHeap;
        private IxveNix.Win.Controls.DimodeTextBox txtBefore;
        private IxveNix.Win.Controls.DimodeTextBox txtPercent;

        private IxveNix.Win.Controls.DimodeCheckBox chkBudget;
        private IxveNix.Win.Controls.DimodeCheckBox chkDateNoCertification;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel11;
        private IxveNix.Win.Controls.DimodeRadioButton radioName;

        private IxveNix.Win.Controls.DimodeLabel dimodeLabel12;
        private IxveNix.Win.Controls.DimodeTextBox txtSlip;
        private IxveNix.Win.Controls.DimodeDataGridView dvCode;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel13;
        private IxveNix.Win.Controls.DimodeComboBox cboOBankName;
        private IxveNix.Win.Controls.DimodeComboBox cboOffName;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel14;
        private IxveNix.Win.Controls.DimodeTextBox txtTitle;
        private IxveNix.Win.Controls.DimodeComboBox comboPrintType;
        private IxveNix.Win.Controls.DimodeButton btnPrintNew;
        private IxveNix.Win.Controls.DimodeComboBox cboOutCashCode;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel15;
        private IxveNix.Win.Controls.DimodeButton btnAllSave;
        private IxveNix.Win.Controls.DimodeButton btnExcelUpload;

        /// <summary>
        /// Created when the form is built; btnReference_Click closes this instance and puts a new
        /// one in its place on each click.
        /// </summary>
        private BraneVex.Forms.공통.참조재정코드2 frmFinaceCode = new BraneVex.Forms.공통.참조재정코드2();

        //SQL 문
        System.Collections.ArrayList _listSqlString = new System.Collections.ArrayList();

        //SELECT 할 ATTRIBUTE
        System.Collections.ArrayList _selectAttribute = new System.Collections.ArrayList();

        //프린트 위한 DATATABLE
        System.Data.DataTable _printTable = null;

        //SELECT 할 WHERE CONDITION
        private string _whereCondition = string.Empty;
        private string _orderCondition = string.Empty;
        private string _tableName = BraneVex.Constants.Cash.CASHGUBUN;

        //SEARCHING 여부
        private bool _blSearching = false;

        //재정코드 폼에 넘겨줄 데이타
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
        private string _toutAccountHolder = "";
        private string _toutBank = "";
        private string _toutAccount = "";
        private string _toutAccountCode = "";
        private string _toutAccountCodeDetail = "";
        private string _tslip = "";

        private BraneVex.Forms.공통.기간선택 _frmSpanSelect = new BraneVex.Forms.공통.기간선택();
        private IxveNix.Win.Controls.DimodeTextBox txtSheet;

        private IxveNix.Win.Controls.DimodeButton btnExcelUpload1;

        private bool NumberEntered = false;
        private bool codeCheck = false;

        /// <summary>
        /// Permissions are applied by the form's Name, after InitializeComponent has created the
        /// controls.
        /// </summary>
        public 지출기록() {
            InitializeComponent();
            SetPermissions(base.Name);
        }

        /// <summary>
        /// Opens the finance-code reference as a new MDI child each time, so the list it shows
        /// reflects the current _year and department on every click. Any exception is shown through
        /// DisplayError rather than thrown.
        /// </summary>
        private void btnReference_Click(object sender, System.EventArgs e) {
            try {
                // Clears the searching flag before the reference window is rebuilt.
                _blSearching = false;
                // The earlier window is closed before the field is replaced, so the old one does
                // not stay open beside the new one and still raise events into CallBackGetCode.
                if (frmFinaceCode != null) {
                    frmFinaceCode.Close();
                }
                frmFinaceCode = new BraneVex.Forms.공통.참조재정코드2();
                // 2014.01.08 부서선택된 것만 불러오기로 수정
                if (this.cboBuseo.SelectedIndex > -1) {
                    frmFinaceCode.DrawOutCode(_year, this.cboBuseo.SelectedItemKey);
                } else {
                    frmFinaceCode.DrawOutCode(_year);
                }
                // Each new window gets exactly one subscription. Its FormSendEvent delivers a code
                // and a section to CallBackGetCode.
                frmFinaceCode.FormSendEvent += new BraneVex.Forms.공통.참조재정코드2.FormSendDataHandler(CallBackGetCode);
                frmFinaceCode.MdiParent = this.ParentForm;
                frmFinaceCode.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
                // The window sits at the right edge of this form inside the MDI parent and is made
                // the same height. For example, a form 900 wide and 600 tall puts it at (900, 0),
                // 600 tall, with its own width kept.
                frmFinaceCode.Location = new System.Drawing.Point(this.Width, 0);
                frmFinaceCode.Size = new System.Drawing.Size(frmFinaceCode.Size.Width, this.Height);
                //호출하는 폼 셑팅
                frmFinaceCode.Tag = this;
                frmFinaceCode.Show();
            } catch (Exception ex) {
                DisplayError(Name, ex.Message, ex);
            }
        }

        //그리드 셋팅
        private void InitData1() {
            // Rebuilds the query column list from scratch. Clear runs first so that repeated calls
            // do not append a second copy of the 21 entries.
            try {
                _selectAttribute.Clear();

                //year조건 넣지 않음
                if (_year.Equals("")) {
                    // When _year is empty, the year for the SUBSECTION expression comes from
                    // comboYear.Text. The year is placed into the SQL text without quotes, so it
                    // is read as a number. The function result is aliased SUBSECTION, which is the
                    // column name ApplyStyle and InitData use.
                    _selectAttribute.AddRange(new object[]{"YEAR","CODE","WEEKS","IODATE1","IOSECTION","MONEY","SUBCODE","dbo.ftnGetSubSectionType2(CODE,SUBCODE, " + comboYear.Text + " , '" + BraneVex.Constants.Cash.CASHGUBUNBASIC + "' ) as SUBSECTION",
                                 "IOPERS","IOPERS0","ETC","U", "BUSEO", "SLIP", "OUTCASHCODE", "OBANKNAME"
                                           , "OUTCASHORD"
                                           , "IOSECTIONS"
                                           , "OFFCODE", "OFFNAME", "USRNAME"
                                         }
                                        );
                } else {
                    // Same 21 columns in the same order as the branch above; only the year source
                    // differs.
                    _selectAttribute.AddRange(new object[]{"YEAR","CODE","WEEKS","IODATE1","IOSECTION","MONEY","SUBCODE","dbo.ftnGetSubSectionType2(CODE,SUBCODE, " + _year + " , '" + BraneVex.Constants.Cash.CASHGUBUNBASIC + "' ) as SUBSECTION",
                                 "IOPERS","IOPERS0","ETC","U", "BUSEO", "SLIP", "OUTCASHCODE", "OBANKNAME"
                                           ,"OUTCASHORD"
                                           ,"IOSECTIONS"
                                           ,"OFFCODE","OFFNAME", "USRNAME"
                                         }
                                        );
                }
            } finally {
            }
        }

        //그리드 셋팅
        private void InitData() {
            // Builds two parallel arrays: the column name at position i pairs with the type name
            // at the same position. Both hold 21 entries, so a column added to one must be added
            // to the other at the same index.
            try {
                // Same order as the _selectAttribute list, with the computed subsection appearing
                // under its alias SUBSECTION.
                string[] columnNames = new string[] { "YEAR","CODE","WEEKS","IODATE1","IOSECTION","MONEY","SUBCODE","SUBSECTION",
                                                      "IOPERS","IOPERS0","ETC","U", "BUSEO", "SLIP", "OUTCASHCODE", "OBANKNAME"
                                                      ,"OUTCASHORD"
                                                      ,"IOSECTIONS"
                                                      ,"OFFCODE","OFFNAME","USRNAME"
                                                    };

                // MONEY, at index 5, is the only column given System.Decimal; every other column
                // is System.String.
                string[] dataTypes = new string[] { "System.String","System.String","System.String","System.String","System.String","System.Decimal","System.String","System.String",
                                                    "System.String","System.String","System.String","System.String","System.String","System.String","System.String","System.String"
                                                    ,"System.String"
                                                    ,"System.String"
                                                    ,"System.String","System.String","System.String"
                                                  };
            } finally {
            }
        }

        //그리드 셋팅
        private void ApplyStyle() {
            // Sets header text, visibility, display order and width for each known column of the
            // bound grid. visibleIndex advances after every column, hidden ones included, so the
            // display order follows the order of the blocks below.
            try {
                int visibleIndex = 0;

                // Everything is hidden first, so only columns switched on below appear. A column
                // added to the query stays invisible until it gets its own block here.
                detail1DataGridView.ColumnsInvisibleAll();
                detail1DataGridView.SortDisable();

                // Header BackColor only takes effect because EnableHeadersVisualStyles is turned
                // off on the next line; with visual styles on, WinForms draws the system header
                // instead.
                detail1DataGridView.ColumnHeadersDefaultCellStyle.BackColor = Color.FromArgb(0xff, 0xe0, 0xfa, 0xff);
                detail1DataGridView.EnableHeadersVisualStyles = false;

                // Columns["YEAR"] throws if the bound data lacks that column. The catch at the end
                // then reports it, and every column after the failing one is left unstyled.
                detail1DataGridView.Columns["YEAR"].HeaderText = "년도";
                detail1DataGridView.Columns["YEAR"].Visible = true;
                detail1DataGridView.Columns["YEAR"].DisplayIndex = visibleIndex;
                detail1DataGridView.Columns["YEAR"].Width = 40;
                visibleIndex++;

                detail1DataGridView.Columns["CODE"].HeaderText = "CODE";
                detail1DataGridView.Columns["CODE"].Visible = true;
                detail1DataGridView.Columns["CODE"].DisplayIndex = visibleIndex;
                detail1DataGridView.Columns["CODE"].Width = 60;
                visibleIndex++;

                detail1DataGridView.Columns["WEEKS"].HeaderText = "주";
                detail1DataGridView.Columns["WEEKS"].Visible = true;
                detail1DataGridView.Columns["WEEKS"].DisplayIndex = visibleIndex;
                detail1DataGridView.Columns["WEEKS"].Width = 30;
                visibleIndex++;


                detail1DataGridView.Columns["IODATE1"].HeaderText = "날짜";
                detail1DataGridView.Columns["IODATE1"].Visible = true;
                detail1DataGridView.Columns["IODATE1"].DisplayIndex = visibleIndex;
                detail1DataGridView.Columns["IODATE1"].Width = 60;
                visibleIndex++;

                detail1DataGridView.Columns["IOSECTION"].HeaderText = "분류항목";
                detail1DataGridView.Columns["IOSECTION"].Visible = true;
                detail1DataGridView.Columns["IOSECTION"].DisplayIndex = visibleIndex;
                // The classification name column sizes to its longest cell instead of taking a
                // fixed width, since item names vary in length.
                detail1DataGridView.Columns["IOSECTION"].AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                visibleIndex++;

                detail1DataGridView.Columns["MONEY"].HeaderText = "금액";
                detail1DataGridView.Columns["MONEY"].Visible = true;
                detail1DataGridView.Columns["MONEY"].DisplayIndex = visibleIndex;
                detail1DataGridView.Columns["MONEY"].Width = 80;
                // With this custom format, 1234567.5 shows as 1,234,567.5, because # digits drop
                // trailing zeros. A value of exactly zero shows as an empty cell.
                detail1DataGridView.Columns["MONEY"].DefaultCellStyle.Format = "###,###,###.##";

                detail1DataGridView.Columns["MONEY"].DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;

                visibleIndex++;

                detail1DataGridView.Columns["SUBCODE"].HeaderText = "보조코드";
                detail1DataGridView.Columns["SUBCODE"].Visible = true;
                detail1DataGridView.Columns["SUBCODE"].DisplayIndex = visibleIndex;
                detail1DataGridView.Columns["SUBCODE"].Width = 60;
                visibleIndex++;

                detail1DataGridView.Columns["SUBSECTION"].HeaderText = "보조항목";
                detail1DataGridView.Columns["SUBSECTION"].Visible = true;
                detail1DataGridView.Columns["SUBSECTION"].DisplayIndex = visibleIndex;
                detail1DataGridView.Columns["SUBSECTION"].Width = 80;
                visibleIndex++;


                // On the "slc" environment the two person columns are relabelled. Their positions
                // (display indexes 8 and 9) and widths stay the same as in the else branch.
                if (IxveNix.Win.Constants.LanroTec.C_ENV.Equals("slc")) {
                    detail1DataGridView.Columns["IOPERS"].HeaderText = "청구목적";
                    detail1DataGridView.Columns["IOPERS"].Visible = true;
                    detail1DataGridView.Columns["IOPERS"].DisplayIndex = visibleIndex;
                    detail1DataGridView.Columns["IOPERS"].Width = 70;
                    visibleIndex++;

                    detail1DataGridView.Columns["IOPERS0"].HeaderText = "지불처";
                    detail1DataGridView.Columns["IOPERS0"].Visible = true;
                    detail1DataGridView.Columns["IOPERS0"].DisplayIndex = visibleIndex;
                    detail1DataGridView.Columns["IOPERS0"].Width = 70;
                    visibleIndex++;
                } else {
                    detail1DataGridView.Columns["IOPERS"].HeaderText = "수령인";
                    detail1DataGridView.Columns["IOPERS"].Visible = true;
                    detail1DataGridView.Columns["IOPERS"].DisplayIndex = visibleIndex;
                    detail1DataGridView.Columns["IOPERS"].Width = 70;
                    visibleIndex++;

                    detail1DataGridView.Columns["IOPERS0"].HeaderText = "청구인";
                    detail1DataGridView.Columns["IOPERS0"].Visible = true;
                    detail1DataGridView.Columns["IOPERS0"].DisplayIndex = visibleIndex;
                    detail1DataGridView.Columns["IOPERS0"].Width = 70;
                    visibleIndex++;
                }

                detail1DataGridView.Columns["ETC"].HeaderText = "비고";
                detail1DataGridView.Columns["ETC"].Visible = true;
                detail1DataGridView.Columns["ETC"].DisplayIndex = visibleIndex;
                detail1DataGridView.Columns["ETC"].Width = 80;
                visibleIndex++;

                // The serial-number column stays hidden but still takes display index 11, so the
                // visible columns after it keep their relative order.
                detail1DataGridView.Columns["U"].HeaderText = "일련번호";
                detail1DataGridView.Columns["U"].Visible = false;
                detail1DataGridView.Columns["U"].DisplayIndex = visibleIndex;
                detail1DataGridView.Columns["U"].Width = 40;
                visibleIndex++;

                // Environment.NewLine splits this header over two lines. That is why
                // ColumnHeadersHeight is raised to 35 at the end.
                detail1DataGridView.Columns["SLIP"].HeaderText = "전표" + Environment.NewLine + "번호";
                detail1DataGridView.Columns["SLIP"].Visible = true;
                detail1DataGridView.Columns["SLIP"].DisplayIndex = visibleIndex;
                detail1DataGridView.Columns["SLIP"].Width = 35;
                visibleIndex++;

                detail1DataGridView.Columns["OUTCASHCODE"].HeaderText = "지출" + Environment.NewLine + "구분";
                detail1DataGridView.Columns["OUTCASHCODE"].Visible = true;
                detail1DataGridView.Columns["OUTCASHCODE"].DisplayIndex = visibleIndex;
                detail1DataGridView.Columns["OUTCASHCODE"].Width = 50;
                visibleIndex++;

                detail1DataGridView.Columns["OBANKNAME"].HeaderText = "은행";
                detail1DataGridView.Columns["OBANKNAME"].Visible = true;
                detail1DataGridView.Columns["OBANKNAME"].DisplayIndex = visibleIndex;
                detail1DataGridView.Columns["OBANKNAME"].Width = 260;
                visibleIndex++;

                // BUSEO is given display index 15, after the bank column, although it comes before
                // SLIP in the query list. On screen the order follows these blocks, not the data.
                detail1DataGridView.Columns["BUSEO"].HeaderText = "부서";
                detail1DataGridView.Columns["BUSEO"].Visible = true;
                detail1DataGridView.Columns["BUSEO"].DisplayIndex = visibleIndex;
                detail1DataGridView.Columns["BUSEO"].Width = 80;
                visibleIndex++;

                // This column and the next two are hidden but still take display indexes 16 to 18.
                detail1DataGridView.Columns["OUTCASHORD"].HeaderText = "구분내용";
                detail1DataGridView.Columns["OUTCASHORD"].Visible = false;
                detail1DataGridView.Columns["OUTCASHORD"].DisplayIndex = visibleIndex;
                detail1DataGridView.Columns["OUTCASHORD"].Width = 80;
                visibleIndex++;

                detail1DataGridView.Columns["IOSECTIONS"].HeaderText = "짧은명칭";
                detail1DataGridView.Columns["IOSECTIONS"].Visible = false;
                detail1DataGridView.Columns["IOSECTIONS"].DisplayIndex = visibleIndex;
                detail1DataGridView.Columns["IOSECTIONS"].Width = 80;
                visibleIndex++;

                detail1DataGridView.Columns["OFFCODE"].HeaderText = "받으실분" + Environment.NewLine + "계좌코드";
                detail1DataGridView.Columns["OFFCODE"].Visible = false;
                detail1DataGridView.Columns["OFFCODE"].DisplayIndex = visibleIndex;
                detail1DataGridView.Columns["OFFCODE"].Width = 80;
                visibleIndex++;

                // Only the OFFNAME header text depends on the environment. Its width of 260 and
                // its display index of 19 are the same in both branches.
                if (IxveNix.Win.Constants.LanroTec.C_ENV.Equals("slc")) {
                    detail1DataGridView.Columns["OFFNAME"].HeaderText = "사업구문";
                    detail1DataGridView.Columns["OFFNAME"].Visible = true;
                    detail1DataGridView.Columns["OFFNAME"].DisplayIndex = visibleIndex;
                    detail1DataGridView.Columns["OFFNAME"].Width = 260;
                    visibleIndex++;
                } else {
                    detail1DataGridView.Columns["OFFNAME"].HeaderText = "받으실분" + Environment.NewLine + "계좌";
                    detail1DataGridView.Columns["OFFNAME"].Visible = true;
                    detail1DataGridView.Columns["OFFNAME"].DisplayIndex = visibleIndex;
                    detail1DataGridView.Columns["OFFNAME"].Width = 260;
                    visibleIndex++;
                }

                detail1DataGridView.Columns["USRNAME"].HeaderText = "입력자";
                detail1DataGridView.Columns["USRNAME"].Visible = true;
                detail1DataGridView.Columns["USRNAME"].DisplayIndex = visibleIndex;
                detail1DataGridView.Columns["USRNAME"].Width = 70;
                visibleIndex++;


                // A height of 35 leaves room for the two-line headers set above (SLIP,
                // OUTCASHCODE, OFFCODE, OFFNAME).
                detail1DataGridView.ColumnHeadersHeight = 35;

                detail1DataGridView.MultiSelect = true;

            } catch (Exception ex) {
                DisplayError(Name, ex.Message, ex);
            }
        }

        /// <summary>
        /// Receives a code from the reference window and looks it up in comboInputCodeSearch, whose
        /// items are DataRowViews with CODE, HASCHILD and FULLNAME columns. A leaf match fills the
        /// code and full name. A parent match fills the code with a view-only notice. No match
        /// clears both boxes. dvCode is hidden whatever the outcome.
        /// </summary>
        private void CallBackGetCode(string code, string section) {
            try {
                int selectedIndex = -1;
                //재정코드로 이동
                for (int i = 0; i < this.comboInputCodeSearch.Items.Count; i++) {
                    // Setting SelectedIndex on each pass moves the search combo's selection as the
                    // loop runs. Afterwards it rests on the leaf that matched, or on the last item
                    // when no leaf matched.
                    this.comboInputCodeSearch.SelectedIndex = i;
                    System.Data.DataRowView drv = (System.Data.DataRowView)this.comboInputCodeSearch.Items[i];


                    // Only the row's CODE is trimmed; the incoming code is not. A row value of
                    // "1101 " therefore matches "1101", but an incoming " 1101" matches nothing.
                    if (code.Equals(drv.Row["CODE"].ToString().Trim())) {
                        //하위항목 갖는 코드는 선택되지 않도록 한다
                        if (drv.Row["HASCHILD"].ToString().Equals("0")) {
                            selectedIndex = i;
                            this.txtCode.Text = drv.Row["CODE"].ToString();
                            this.txtIosection.Text = drv.Row["FULLNAME"].ToString();
                            break;
                        } else {
                            // No break on a parent code, so the loop keeps going. A later row with
                            // the same code that is a leaf still wins; otherwise selectedIndex
                            // keeps the last parent row that matched.
                            selectedIndex = i; //콤보선택을 위해 실행
                            this.txtCode.Text = drv.Row["CODE"].ToString();
                            this.txtIosection.Text = "세부항목이 아닙니다! 조회만 가능합니다";
                        }
                    }
                }

                //하단 재정코드에 지정
                if (selectedIndex > -1) {
                    // The index found in the search combo is applied to comboInputCode. This
                    // relies on both combos listing the same rows in the same order. Focus then
                    // moves on to txtEtc.
                    this.comboInputCode.SelectedIndex = selectedIndex;
                    this.txtEtc.Focus();
                } else {
                    // With no match, both the input combo selection and the two text boxes are
                    // cleared, so no code is left over from an earlier pick.
                    this.comboInputCode.SelectedIndex = -1;
                    this.txtCode.Text = "";
                    this.txtIosection.Text = "";
                }
            } catch (Exception ex) {
                DisplayError(Name, ex.Message, ex);
            } finally {
                // Runs in finally, so the code list grid is hidden even when the lookup throws,
                // for example when code is null.
                this.dvCode.Visible = false;
            }
        }
        #region 버튼 클릭 이벤트 처리 메서드
        /// <summary>
        /// 닫기버튼 클릭 이벤트
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, System.EventArgs e) {
            try {
                // Any exception during closing is shown through DisplayError instead of
                // propagating.
                this.Close();
            } catch (Exception ex) {
                DisplayError(Name, ex.Message, ex);
            }
        }

        private IxveNix.Win.Controls.DimodeTextBox txtiopers0;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeRadioButton radioChongguin;
        private IxveNix.Win.Controls.DimodeButton btnBankDef;
        private IxveNix.Win.Controls.DimodeButton bntTong;

        private IxveNix.Win.Controls.DimodeButton btnAccount;

        #endregion

        private IxveNix.Win.Controls.DimodeLabel lblYou;

        private IxveNix.Win.Controls.DimodeTextBox txtSumToday;
        private IxveNix.Win.Controls.DimodeCheckBox chkSumToday;
        private IxveNix.Win.Controls.DimodeGroupBox gbFooter;
        private IxveNix.Win.Controls.DimodeButton btnExcelUploadLayout;
        private IxveNix.Win.Controls.DimodeButton btnSetup;
        private IxveNix.Win.Controls.DimodeButton btnCsv;

        private IxveNix.Win.Controls.DimodeListBox lstCodeSearch;
        private IxveNix.Win.Controls.DimodeButton btnSaveCode;
        private IxveNix.Win.Controls.DimodeComboBox check;

        private BraneVex.Forms.공통.유튜브1 _frmYou = new BraneVex.Forms.공통.유튜브1();

        private DataTable _dt_CashOuterCode = null;

        private System.Data.DataTable _dt_iodetailinout = null;

        private System.ComponentModel.IContainer components = null; //디자이너 변수

        private IxveNix.Win.Controls.DimodeCheckBox chkSelectedPrint;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private IxveNix.Win.Controls.DimodeButton btnDaySelect;
        private IxveNix.Win.Controls.DimodeButton btnReference;
    }
}
