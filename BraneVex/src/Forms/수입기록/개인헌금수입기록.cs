/*
 * Declares the state and start-up logic of a Windows Forms screen for recording individual
 * offering income, built on DimodeBaseSDI. Construction runs in a fixed order: the designer
 * controls are created, permissions are applied using the form's Name, InitData picks the record
 * column set, and the window title is set. InitData reads the LanroTec.C_ENV setting. For each of
 * four known values, or a default, it appends a list of column names to _selectAttribute and
 * builds a matching array of names and an array of .NET type names. The other fields hold
 * controls, helper forms, Excel interop handles, and search, print and data state kept on the form
 * instance.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using static IxveNix.Win.Constants;
using IxveNix.Win.Controls;
using System.Collections.Generic;
using System.Data.OleDb;
using Excel = Microsoft.Office.Interop.Excel;
using System.ComponentModel.Design;
using System.Drawing.Printing;
namespace BraneVex.Forms.수입기록
{
    /// <summary>
    /// 개인헌금수입기록
    /// </summary>
    public partial class 개인헌금수입기록 : DimodeBaseSDI
    {
        /// <summary>
        /// The helper forms below are created by field initializers. They therefore exist before
        /// the constructor body runs, and they live for as long as this form instance does.
        /// </summary>
        private BraneVex.Forms.공통.참조재정코드2 frmFinaceCode = new BraneVex.Forms.공통.참조재정코드2();
        private BraneVex.Forms.공통.유튜브1 _frmYou = new BraneVex.Forms.공통.유튜브1();
        /// <summary>
        /// Starts empty. As a non-generic ArrayList it stores items as object, so code that reads
        /// from it must cast each item back to its real type.
        /// </summary>
        private System.Collections.ArrayList _dayArrayList = new System.Collections.ArrayList();
        private BraneVex.Forms.공통.기간선택 _frmSpanSelect = new BraneVex.Forms.공통.기간선택();
        /// <summary>
        /// These Excel interop references stay null until assigned, so any code that uses them must
        /// first check that Excel has been opened.
        /// </summary>
        private Excel.Application app;
        private Excel._Workbook workbook;
        private Excel._Worksheet worksheet;

        #region Variables

        private IxveNix.Win.Controls.DimodeButton btnModify;
        private IxveNix.Win.Controls.DimodeButton btnDelete;
        private IxveNix.Win.Controls.DimodeButton btnPrint;
        private IxveNix.Win.Controls.DimodeButton btnNew;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox2;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel17;
        private IxveNix.Win.Controls.DimodeDateTimePicker timeIODateEnd;
        private IxveNix.Win.Controls.DimodeDateTimePicker timeIODateStart;
        private IxveNix.Win.Controls.DimodeButton btnRangeSearch;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private IxveNix.Win.Controls.DimodeComboBox comboOrder3;
        private IxveNix.Win.Controls.DimodeComboBox comboOrder2;
        private IxveNix.Win.Controls.DimodeComboBox comboOrder1;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel29;
        private IxveNix.Win.Controls.DimodeComboBox comboMonth;
        private IxveNix.Win.Controls.DimodeComboBox comboYear;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        private IxveNix.Win.Controls.DimodeTextBox txtIosection;
        private IxveNix.Win.Controls.DimodeComboBox comboCountMan;
        private IxveNix.Win.Controls.DimodeTextBox txtCode;
        private IxveNix.Win.Controls.DimodeComboBox comboPart;
        private IxveNix.Win.Controls.DimodeComboBox comboWeeks;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel4;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel5;
        private IxveNix.Win.Controls.DimodeTextBox txtId;
        private IxveNix.Win.Controls.DimodeTextBox txt000;
        private IxveNix.Win.Controls.DimodeTextBox txtMoney;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel6;
        private IxveNix.Win.Controls.DimodeTextBox txtEtc;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel7;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel8;
        private IxveNix.Win.Controls.DimodeTextBox txtPartner;
        private IxveNix.Win.Controls.DimodeCheckBox chkPARTNER;
        private IxveNix.Win.Controls.DimodeLabel lablId;
        private IxveNix.Win.Controls.DimodeLabel lblBirth;
        private IxveNix.Win.Controls.DimodeLabel lblCvname;
        private IxveNix.Win.Controls.DimodeRadioButton radioMoney;
        private IxveNix.Win.Controls.DimodeCheckBox chk000;
        private IxveNix.Win.Controls.DimodeDataGridView detail1DataGridView;
        private IxveNix.Win.Controls.DimodeComboBox comboInputCode;
        private IxveNix.Win.Controls.DimodeButton btnSearchSum;
        private IxveNix.Win.Controls.DimodeButton btnExcel;
        private IxveNix.Win.Controls.DimodeRadioButton radioEtc;
        private IxveNix.Win.Controls.DimodeCheckBox chkEtc;
        private IxveNix.Win.Controls.DimodeButton btnResAll;
        private IxveNix.Win.Controls.DimodeButton btnIdNullSearch;
        private IxveNix.Win.Controls.DimodeButton btnClose;
        private IxveNix.Win.Controls.DimodeTextBox txtHid;
        private IxveNix.Win.Controls.DimodeComboBox comboCountPart;
        private IxveNix.Win.Controls.DimodeCheckBox chkNoId;
        private IxveNix.Win.Controls.DimodeComboBox comboPrintType;
        private IxveNix.Win.Controls.DimodeTextBox txtTitle;
        private IxveNix.Win.Controls.DimodeTextBox txtADDR;
        private IxveNix.Win.Controls.DimodeLabel lblLastEtc;
        private IxveNix.Win.Controls.DimodeComboBox comboInputCodeSearch;
        private IxveNix.Win.Controls.DimodeButton dimodeButton1;
        private IxveNix.Win.Controls.DimodeCheckBox chkNoNameOk;
        private IxveNix.Win.Controls.DimodeButton btnAllSave;
        private IxveNix.Win.Controls.DimodeCheckBox chkMember;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel13;
        private IxveNix.Win.Controls.DimodeComboBox cboOBankName;
        private IxveNix.Win.Controls.DimodeButton btnSetup;
        private IxveNix.Win.Controls.DimodeCheckBox chkNameDistinct;
        private IxveNix.Win.Controls.DimodeDataGridView dvCode;//사용
        private IxveNix.Win.Controls.DimodeCheckBox chk0000;
        private IxveNix.Win.Controls.DimodeCheckBox chkAutoWeek;
        private IxveNix.Win.Controls.DimodeComboBox cboinCashCode;
        private IxveNix.Win.Controls.DimodeTextBox txtSlip;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel15;
        private IxveNix.Win.Controls.DimodeGroupBoxFill dimodeGroupBoxFill2;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel16;
        private IxveNix.Win.Controls.DimodeLabel lblLoadCount;
        private IxveNix.Win.Controls.DimodeLabel lblLoadMoney;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel19;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel18;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private IxveNix.Win.Controls.DimodeTextBox txtSheet;
        private IxveNix.Win.Controls.DimodeButton btnExcelUpload;
        private DimodeCheckBox chkGbn; //수입-지출구분체크(수입만보기)
        private IxveNix.Win.Controls.DimodeTextBox txtSumCash;
        private IxveNix.Win.Controls.DimodeLabel lblSumCash;
        private IxveNix.Win.Controls.DimodeTextBox txtSumTong;
        private IxveNix.Win.Controls.DimodeLabel lblSumTong;
        private IxveNix.Win.Controls.DimodeDataGridView tognDv1;//사용
        private IxveNix.Win.Controls.DimodeDataGridView cashDv1;//사용
        private IxveNix.Win.Controls.DimodeTextBox txtTel; //전화
        private ArrayList _listSqlString = new ArrayList();					// 질의를 넣는 array list
        /// <summary>
        /// The _year field and the _t-prefixed fields start as empty strings or zero, and the
        /// constructor path never sets them. Their decimal fields keep money and id values exact,
        /// without floating-point rounding.
        /// </summary>
        private string _year = "";
        private decimal _tyear = 0;
        private string _tcode = "";
        private string _tweek = "";
        private string _tiodate1 = "";
        private decimal _tmoney = 0;
        private decimal _tiopersid = 0;
        private string _tiopers = "";
        private string _tnamedistinct = "";
        private string _tetc = "";
        private string _tpartner = "";
        private string _tincashcode = "";
        private string _tincashpart = "";
        private decimal _tioperscashid = 0;
        private IxveNix.Win.Controls.DimodeTextBox txtRange;
        private IxveNix.Win.Controls.DimodeButton bntTong;
        private IxveNix.Win.Controls.DimodeButton btnCashGroupbySummary;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.Panel panel4;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel9;
        private IxveNix.Win.Controls.DimodeRadioButton radioTotal;
        private IxveNix.Win.Controls.DimodeRadioButton radioAll;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel10;
        private IxveNix.Win.Controls.DimodeTextBox txtTotal;
        private IxveNix.Win.Controls.DimodeTextBox txtTotalCount;
        private IxveNix.Win.Controls.DimodeRadioButton radioGeneral;
        private IxveNix.Win.Controls.DimodeTabControl tabSummaryGrids;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TableLayoutPanel pnlSummaryGrids;
        private IxveNix.Win.Controls.DimodeDataGridView sumDataGridView;
        private System.Windows.Forms.Panel panel3;
        private IxveNix.Win.Controls.DimodeTextBox txtCalculatSum;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel11;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.TabPage tabPage2;
        private IxveNix.Win.Controls.DimodeTextBox lblPartner;
        private IxveNix.Win.Controls.DimodeButton btnDaySelect;
        private IxveNix.Win.Controls.DimodeButton btnReference;
        private IxveNix.Win.Controls.DimodeButton btnClear;
        private IxveNix.Win.Controls.DimodeButton btnResDay;
        /// <summary>
        /// Filled only by InitData, with the column names for the current C_ENV value. AddRange
        /// appends to the list and does not clear it, so the list holds exactly one set only as
        /// long as InitData runs once.
        /// </summary>
        private ArrayList _selectAttribute = new ArrayList();
        /// <summary>
        /// The year, filter and sort strings start as string.Empty rather than null, so they can be
        /// concatenated or tested for length without a null check.
        /// </summary>
        private string _cashYear = string.Empty;
        private string _whereCondition = string.Empty;
        private string _orderCondition = string.Empty;
        /// <summary>
        /// Stays null until a print table is assigned, so any code that reads it must handle null.
        /// </summary>
        private System.Data.DataTable _printTable = null;
        /// <summary>
        /// Created with no tables, so tables must be added or filled into it before they are read
        /// by name.
        /// </summary>
        private System.Data.DataSet _dataSetDetail = new System.Data.DataSet();
        //자동조회, 자동수정조회
        private bool _blSearching = false;
        private IxveNix.Win.Controls.DimodeButton btnSaveCode;
        private IxveNix.Win.Controls.DimodeListBox lstCodeSearch;
        private string _curJu = string.Empty; //현재조건필터 초기화
        /// <summary>
        /// Starts at 0 until a width is recorded.
        /// </summary>
        private int _firstWidth = 0;
        private string _writeSearchString = string.Empty;
        private string _newid = string.Empty;
        private string _whereSelectLast = string.Empty; // the last search (SearchData), kept for the history
        private System.Data.DataSet basicDataSet = null; // the summary grids' data (FillSum*)
        private IxveNix.Win.Controls.DimodeCheckBox chkPlan;
        #endregion


        #region 생성자

        /// <summary>
        /// The order of steps matters. The controls must exist before InitData sets grid
        /// properties, and the title is built last from a constant.
        /// </summary>
        public 개인헌금수입기록()
        {
            // InitData sets properties on detail1DataGridView, a field with no initializer, so
            // this call must create the designer controls first or that step would fail on a null
            // reference.
            InitializeComponent();

            // Forms 권한.
            SetPermissions(this.Name);

            // Runs once per form instance. A second call would append a second copy of the column
            // names to _selectAttribute.
            InitData();
            // Constants.Cash.CASHGUBUNNAME is read once here, so a later change to it does not
            // update the title of an open form.
            this.Text = "개인헌금 " + Constants.Cash.CASHGUBUNNAME + " 수입기록(입력도중 검색을 누르신 후 다른 항목을 선택해서 입력하시면 안됩니다.)";
        }

        /// <summary>
        /// 폼 초기데이터처리
        /// </summary>
        private void InitData()
        {
            // Both locals start as null. Every branch of the environment chain below, including
            // the final else, assigns both of them.
            string[] header1 = null;
            string[] headerUnique1 = null;
            try
            {
                // string.Equals does an exact, case-sensitive match. A value that matches none of
                // the four names, even by letter case alone, falls through to the default set of
                // 25 columns.
                if (LanroTec.C_ENV.Equals("prilabex"))
                {
                    // The prilabex set has 27 columns. After INCASHORD it adds CASHGROUPNO and
                    // CASHGROUPEACHNO, then IOPERSCASHID, and it ends with UPDATEDATE.
                    _selectAttribute.AddRange(new string[]
					    {
						    "YEAR", "IODATE1", "SLIP", "CODE", "IOSECTION", "IOPERSID", 
						    "IOPERS", "MONEY", "PARTNER", "ETC", "PART", "COUNTMAN", 
						    "WEEKS", "U", "IOPERSHID", "COUNTPART", "CHURCH", "CHURCHCODE",
						    "TOTALOFFERING","IOSECTIONS","INCASHCODE", "OBANKNAME","INCASHORD","CASHGROUPNO","CASHGROUPEACHNO","IOPERSCASHID","UPDATEDATE"
					    }); //2011.11.1 테이블 컬럼명 대문자화


                    // Holds the same names in the same order as those just added to
                    // _selectAttribute, but as a separate array.
                    header1 = new string[]
					    {
						    "YEAR", "IODATE1", "SLIP", "CODE", "IOSECTION", "IOPERSID", 
						    "IOPERS", "MONEY", "PARTNER", "ETC", "PART", "COUNTMAN", 
						    "WEEKS", "U", "IOPERSHID", "COUNTPART", "CHURCH", "CHURCHCODE",
						    "TOTALOFFERING","IOSECTIONS","INCASHCODE", "OBANKNAME","INCASHORD","CASHGROUPNO","CASHGROUPEACHNO","IOPERSCASHID","UPDATEDATE"
					    }; //2011.11.1 테이블 컬럼명 대문자화

                    // There is one type name for each header, 27 in all. MONEY, at index 7, is
                    // System.Decimal, and the two cash group columns, at indexes 23 and 24, are
                    // System.Int32. Every other entry is System.String.
                    headerUnique1 = new string[]
					    {
						    "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", 
						    "System.String", "System.Decimal", "System.String", "System.String", "System.String", "System.String", 
						    "System.String", "System.String", "System.String", "System.String", "System.String", "System.String",
						    "System.String", "System.String", "System.String", "System.String", "System.String","System.Int32","System.Int32","System.String","System.String"
					    };

                }
                else if (LanroTec.C_ENV.Equals("dortaria"))
                {
                    // This set shares its first 23 names with the prilabex set. From index 23 on
                    // it has AGE, RANGES, IOPERSCASHID and NAMEDISTINCT in place of the cash group
                    // and UPDATEDATE columns.
                    _selectAttribute.AddRange(new string[]
					    {
						    "YEAR", "IODATE1", "SLIP", "CODE", "IOSECTION", "IOPERSID", 
						    "IOPERS", "MONEY", "PARTNER", "ETC", "PART", "COUNTMAN", 
						    "WEEKS", "U", "IOPERSHID", "COUNTPART", "CHURCH", "CHURCHCODE",
						    "TOTALOFFERING","IOSECTIONS","INCASHCODE", "OBANKNAME","INCASHORD","AGE","RANGES","IOPERSCASHID","NAMEDISTINCT"
					    }); //2011.11.1 테이블 컬럼명 대문자화


                    // Repeats the dortaria column names, in the same order, as a separate array.
                    header1 = new string[]
					    {
						    "YEAR", "IODATE1", "SLIP", "CODE", "IOSECTION", "IOPERSID", 
						    "IOPERS", "MONEY", "PARTNER", "ETC", "PART", "COUNTMAN", 
						    "WEEKS", "U", "IOPERSHID", "COUNTPART", "CHURCH", "CHURCHCODE",
						    "TOTALOFFERING","IOSECTIONS","INCASHCODE", "OBANKNAME","INCASHORD","AGE","RANGES","IOPERSCASHID","NAMEDISTINCT"
					    }; //2011.11.1 테이블 컬럼명 대문자화

                    // There are 27 type names. MONEY, at index 7, is System.Decimal and AGE, at
                    // index 23, is System.Int32. RANGES, IOPERSCASHID and NAMEDISTINCT stay
                    // System.String.
                    headerUnique1 = new string[]
					    {
						    "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", 
						    "System.String", "System.Decimal", "System.String", "System.String", "System.String", "System.String", 
						    "System.String", "System.String", "System.String", "System.String", "System.String", "System.String",
						    "System.String", "System.String", "System.String", "System.String", "System.String","System.Int32","System.String","System.String","System.String"
					    };

                }
                else if (IxveNix.Win.Constants.LanroTec.C_ENV.Equals("telmevex"))
                {
                    // The telmevex set puts NUM before YEAR, which moves every later column one
                    // place along. For example, MONEY moves from index 7 to index 8. The set has
                    // 25 names, ends at IOPERSCASHID and has no UPDATEDATE.
                    _selectAttribute.AddRange(new string[]
					    {
						    "NUM","YEAR", "IODATE1", "SLIP", "CODE", "IOSECTION", "IOPERSID", 
						    "IOPERS", "MONEY", "PARTNER", "ETC", "PART", "COUNTMAN", 
						    "WEEKS", "U", "IOPERSHID", "COUNTPART", "CHURCH", "CHURCHCODE",
						    "TOTALOFFERING","IOSECTIONS","INCASHCODE", "OBANKNAME","INCASHORD","IOPERSCASHID"
					    }); //2011.11.1 테이블 컬럼명 대문자화


                    // Repeats the telmevex names, with NUM first, as a separate array.
                    header1 = new string[]
					    {
						    "NUM","YEAR", "IODATE1", "SLIP", "CODE", "IOSECTION", "IOPERSID", 
						    "IOPERS", "MONEY", "PARTNER", "ETC", "PART", "COUNTMAN", 
						    "WEEKS", "U", "IOPERSHID", "COUNTPART", "CHURCH", "CHURCHCODE",
						    "TOTALOFFERING","IOSECTIONS","INCASHCODE", "OBANKNAME","INCASHORD","IOPERSCASHID"
					    }; //2011.11.1 테이블 컬럼명 대문자화

                    // The single System.String on the first row is for NUM. The shift puts the
                    // System.Decimal entry at index 8, where MONEY sits in this set. All 25 type
                    // names line up with the 25 headers.
                    headerUnique1 = new string[]
					    {
						    "System.String",
						    "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", 
						    "System.String", "System.Decimal", "System.String", "System.String", "System.String", "System.String", 
						    "System.String", "System.String", "System.String", "System.String", "System.String", "System.String",
						    "System.String", "System.String", "System.String", "System.String", "System.String","System.String"
					    };

                }
                else if (IxveNix.Win.Constants.LanroTec.C_ENV.Equals("slc"))
                {
                    // The slc set has 26 columns. OFFCODE and OFFNAME follow IOPERSCASHID, and
                    // there is no UPDATEDATE column.
                    _selectAttribute.AddRange(new string[]
					    {
						    "YEAR", "IODATE1", "SLIP", "CODE", "IOSECTION", "IOPERSID", 
						    "IOPERS", "MONEY", "PARTNER", "ETC", "PART", "COUNTMAN", 
						    "WEEKS", "U", "IOPERSHID", "COUNTPART", "CHURCH", "CHURCHCODE",
						    "TOTALOFFERING","IOSECTIONS","INCASHCODE", "OBANKNAME","INCASHORD","IOPERSCASHID",
						    "OFFCODE","OFFNAME"	// 유관부서코드 추가	
					    }); //2011.11.1 테이블 컬럼명 대문자화


                    // Repeats the slc names, including OFFCODE and OFFNAME, as a separate array.
                    header1 = new string[]
					    {
						    "YEAR", "IODATE1", "SLIP", "CODE", "IOSECTION", "IOPERSID", 
						    "IOPERS", "MONEY", "PARTNER", "ETC", "PART", "COUNTMAN", 
						    "WEEKS", "U", "IOPERSHID", "COUNTPART", "CHURCH", "CHURCHCODE",
						    "TOTALOFFERING","IOSECTIONS","INCASHCODE", "OBANKNAME","INCASHORD","IOPERSCASHID",
						    "OFFCODE","OFFNAME"	// 유관부서코드 추가	
					    }; //2011.11.1 테이블 컬럼명 대문자화

                    // There are 26 type names, matching the 26 headers in count. The last two are
                    // for OFFCODE and OFFNAME.
                    headerUnique1 = new string[]
					    {
						    "System.String", "System.String", "System.String", "System.String", "System.String", "System.String", 
						    "System.String", "System.String", "System.Decimal", "System.String", "System.String", "System.String", 
						    "System.String", "System.String", "System.String", "System.String", "System.String", "System.String",
						    "System.String", "System.String", "System.String", "System.String", "System.String","System.String",
						    "System.String", "System.String"
					    };

                }
                else
                {
                    // The default set covers every other C_ENV value. It has 25 columns: the 23
                    // shared names, then IOPERSCASHID and UPDATEDATE.
                    _selectAttribute.AddRange(new string[]
					    {
						    "YEAR", "IODATE1", "SLIP", "CODE", "IOSECTION", "IOPERSID", 
						    "IOPERS", "MONEY", "PARTNER", "ETC", "PART", "COUNTMAN", 
						    "WEEKS", "U", "IOPERSHID", "COUNTPART", "CHURCH", "CHURCHCODE",
						    "TOTALOFFERING","IOSECTIONS","INCASHCODE", "OBANKNAME","INCASHORD","IOPERSCASHID","UPDATEDATE"
					    }); //2011.11.1 테이블 컬럼명 대문자화


                    // Repeats the default names as a separate array, in the same order.
                    header1 = new string[]
					{
						"YEAR", "IODATE1", "SLIP", "CODE", "IOSECTION", "IOPERSID", 
						"IOPERS", "MONEY", "PARTNER", "ETC", "PART", "COUNTMAN", 
						"WEEKS", "U", "IOPERSHID", "COUNTPART", "CHURCH", "CHURCHCODE",
						"TOTALOFFERING","IOSECTIONS","INCASHCODE", "OBANKNAME","INCASHORD","IOPERSCASHID","UPDATEDATE"
					}; //2011.11.1 테이블 컬럼명 대문자화

                    // There are 25 type names. MONEY, at index 7, is System.Decimal and the rest
                    // are System.String.
                    headerUnique1 = new string[]
					{
						"System.String", "System.String", "System.String", "System.String", "System.String", "System.String", 
						"System.String", "System.Decimal", "System.String", "System.String", "System.String", "System.String", 
						"System.String", "System.String", "System.String", "System.String", "System.String", "System.String",
						"System.String", "System.String", "System.String", "System.String", "System.String","System.String","System.String"
					};
                }

            }
            finally
            {
            }

            // Sets a fixed column header height of 35 pixels. It is set after the column set is
            // chosen and applies to whatever columns the grid later shows.
            detail1DataGridView.ColumnHeadersHeight = 35;
            // Lets the user select several rows at once instead of a single row.
            detail1DataGridView.MultiSelect = true;
        }

        #endregion

        #region Methods

        #region Components Designer generated code
        /// <summary> 
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;




        #endregion

        #endregion Methods



        #region Nested Types
        #endregion Nested Types


        private DimodeTextBox txtName;
        private DimodeCheckBox chkSelectedPrint;
        private DimodeButton btnPrintNew;

        /// <summary>
        /// Stays null until a table is assigned, so code that reads it must check for null first.
        /// </summary>
        private DataTable _dt_iodetailinout = null;
        private DimodeLabel lblChurch;
        private DimodeComboBox comboChurch;

        /// <summary>
        /// Both flags start as false when the form is constructed.
        /// </summary>
        private bool NumberEntered = false;
        private bool codeCheck = false;
        private TabPage tabPage4;
        private DimodeLabel dimodeLabel1;
        /// <summary>
        /// Two text boxes, separate from the overall total fields, for a selection total and a
        /// selection count.
        /// </summary>
        private DimodeTextBox txtMultySelectedTotal;
        private DimodeTextBox txtCASHINCOMEOPTION1;
        private DimodeComboBox comboAreaLv3;
        private DimodeCheckBox chkRange;
        private DimodeLabel dimodeLabel12;
        private DimodeButton btnCsv;
        private DimodeLabel txtAge;
        private DimodeLabel lblYou;
        private DimodeButton btnExcelUpload1;
        private DimodeButton btnExcelUploadLayout;
        private DimodeCheckBox chkIDOrd;
        private DimodeCheckBox chkCMS;
        private DimodeCheckBox chkFix;
        private DimodeButton btnExcelUpload2;
        private DimodeLabel dimodeLabel14;
        private DimodeTextBox txtMultySelectedCount;
        /// <summary>
        /// Declared here with no initializer, like the other control fields below, so it holds null
        /// until the controls are created.
        /// </summary>
        private DimodeTextBox txtCashId;
        private DimodeDateTimePicker TimeUpdate;
        private DimodeComboBox cboOffName;
        private DimodeLabel dimodeLabel20;
        private DimodeLabel dimodeLabel21;
        /// <summary>
        /// Starts as false for each new form instance. Nothing in the constructor path sets it to
        /// true.
        /// </summary>
        private bool _isExistGroupDonationCodeManage = false;
    }
}
