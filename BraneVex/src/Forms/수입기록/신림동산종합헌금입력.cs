/*
 * Declares the state fields and control references of a partial form class that derives from
 * DimodeBaseSDI. Its constructor only calls InitializeComponent. The state fields start with fixed
 * defaults: an empty DataSet, empty strings and zero counters, so code that reads them early sees
 * these values instead of null. _printTable and components are the exceptions and start null.
 */
using IxveNix.Win.Controls;
using System.Windows.Forms;
using System.Data;
using static IxveNix.Common.Util;
using System.ComponentModel;
using IxveNix.Win;
using System.Drawing.Printing;
using BraneVex.Properties;
using System.Management;
using Microsoft.Office.Interop.Excel;
using IxveNix.DataAccess;

namespace BraneVex.Forms.수입기록
{
    /// <summary>
    /// 클래스명    : 신림동산종합헌금입력
    /// 클래스 요약 : renberio 종합헌금 입력 폼
    /// </summary>
    public partial class 신림동산종합헌금입력 : DimodeBaseSDI
    {
        /// <summary>
        /// Created at construction with no tables, so this field is non-null from the start. Any
        /// code that reads it must add or fill a table before indexing into Tables.
        /// </summary>
        private DataSet _dataSetDeatil = new DataSet();

        #region 전역변수
        /// <summary>
        /// Starts as string.Empty rather than null, so string comparisons and concatenation on it
        /// work before a year is ever assigned.
        /// </summary>
        private string _cashYear = string.Empty;
        /// <summary>
        /// Starts at zero, as do _sec2, _sec3 and _sec4. The int type limits each of them to the
        /// 32-bit signed range.
        /// </summary>
        private int _sec1 = 0;
        private int _sec2 = 0;
        private int _sec3 = 0;
        private int _sec4 = 0;
        /// <summary>
        /// Both _iosection and _iosections begin as empty strings, not null. A check against ""
        /// therefore tells whether either one has been set since construction.
        /// </summary>
        private string _iosection = "";
        private string _iosections = "";
        /// <summary>
        /// Unlike the other state fields, this starts null. Reading its Rows or Columns before
        /// something assigns a table would throw a NullReferenceException.
        /// </summary>
        private System.Data.DataTable _printTable = null;
        #endregion

        #region 기본설정
        /// <summary>
        /// 생성자
        /// </summary>
        public 신림동산종합헌금입력()
        {
            // The control fields declared below have no initializers, so each is null until
            // assigned. This call therefore has to come before any code touches a control.
            InitializeComponent();

        }
        #endregion

        #region Layout Control
        /// <summary>
        /// None of the fields in this region has an initializer, so each holds null until assigned.
        /// </summary>
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox2;
        private IxveNix.Win.Controls.DimodeComboBox comboCountPart;
        private IxveNix.Win.Controls.DimodeTextBox txtHid;
        private IxveNix.Win.Controls.DimodeLabel lblBirth;
        private IxveNix.Win.Controls.DimodeLabel lblPartner;
        private IxveNix.Win.Controls.DimodeLabel lblCvname;
        private IxveNix.Win.Controls.DimodeLabel lblRange;
        private IxveNix.Win.Controls.DimodeTextBox txtPartner;
        private IxveNix.Win.Controls.DimodeCheckBox chkPARTNER;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel6;
        private IxveNix.Win.Controls.DimodeTextBox txtId;
        private IxveNix.Win.Controls.DimodeTextBox txtName;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel5;
        private IxveNix.Win.Controls.DimodeComboBox comboPart;
        private IxveNix.Win.Controls.DimodeComboBox comboWeeks;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel4;
        private IxveNix.Win.Controls.DimodeComboBox comboCountMan;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        private IxveNix.Win.Controls.DimodeComboBox comboYear;
        private IxveNix.Win.Controls.DimodeButton btnClear;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private DimodeGroupBox dimodeGroupBox1;
        /// <summary>
        /// The comboInputCode, txtMONEY and txtETC fields each run from suffix 1 to 20. This gives
        /// twenty sets of a code combo box, a money text box and an ETC text box that share the
        /// same number.
        /// </summary>
        private DimodeComboBox comboInputCode1;
        private DimodeTextBox txtMONEY1;
        private DimodeTextBox txtETC1;
        private DimodeTextBox txtETC6;
        private DimodeTextBox txtMONEY6;
        private DimodeComboBox comboInputCode6;
        private DimodeTextBox txtETC5;
        private DimodeTextBox txtMONEY5;
        private DimodeComboBox comboInputCode5;
        private DimodeTextBox txtETC4;
        private DimodeTextBox txtMONEY4;
        private DimodeComboBox comboInputCode4;
        private DimodeTextBox txtETC3;
        private DimodeTextBox txtMONEY3;
        private DimodeComboBox comboInputCode3;
        private DimodeTextBox txtETC2;
        private DimodeTextBox txtMONEY2;
        private DimodeComboBox comboInputCode2;
        private DimodeDataGridView detail1DataGridView;
        private DimodeTextBox txtETC7;
        private DimodeTextBox txtMONEY7;
        private DimodeComboBox comboInputCode7;
        private DimodeButton btnNew;
        private DimodeButton btnResDay;
        private DimodeTextBox txtTotalMoney;
        private DimodeButton btnDelete;
        private DimodeTextBox txtETC9;
        private DimodeTextBox txtMONEY9;
        private DimodeComboBox comboInputCode9;
        private DimodeTextBox txtETC8;
        private DimodeTextBox txtMONEY8;
        private DimodeComboBox comboInputCode8;
        private DimodeTextBox txtETC10;
        private DimodeTextBox txtMONEY10;
        private DimodeComboBox comboInputCode10;
        private DimodeButton btnClose;
        private DimodeGroupBox dimodeGroupBox3;
        private DimodeRadioButton radioType2;
        private DimodeRadioButton radioType1;
        private DimodeCheckBox chk000;
        private DimodeButton btnPrint;
        private DimodeTextBox txtTitle;
        private DimodeTextBox txtADDR;
        private DimodeComboBox comboInputCode20;
        private DimodeComboBox comboInputCode19;
        private DimodeComboBox comboInputCode18;
        private DimodeComboBox comboInputCode17;
        private DimodeComboBox comboInputCode16;
        private DimodeComboBox comboInputCode15;
        private DimodeComboBox comboInputCode14;
        private DimodeComboBox comboInputCode13;
        private DimodeComboBox comboInputCode12;
        private DimodeComboBox comboInputCode11;
        private DimodeTextBox txtETC20;
        private DimodeTextBox txtETC19;
        private DimodeTextBox txtETC18;
        private DimodeTextBox txtETC17;
        private DimodeTextBox txtETC16;
        private DimodeTextBox txtETC15;
        private DimodeTextBox txtETC14;
        private DimodeTextBox txtETC13;
        private DimodeTextBox txtETC12;
        private DimodeTextBox txtETC11;
        private DimodeTextBox txtMONEY20;
        private DimodeTextBox txtMONEY19;
        private DimodeTextBox txtMONEY18;
        private DimodeTextBox txtMONEY17;
        private DimodeTextBox txtMONEY16;
        private DimodeTextBox txtMONEY15;
        private DimodeTextBox txtMONEY14;
        private DimodeTextBox txtMONEY13;
        private DimodeTextBox txtMONEY12;
        private DimodeTextBox txtMONEY11;
        private DimodeButton btnExcel;
        private DimodeTextBox txtPerTotal;
        private DimodeLabel dimodeLabel2;
        private DimodeComboBox comboMonth;
        private DimodeDateTimePicker timeIODateEnd;
        private DimodeDateTimePicker timeIODateStart;
        /// <summary>
        /// Explicitly initialised to null. As an IContainer it can hold components, but it stays
        /// null unless something assigns a container to it.
        /// </summary>
        private IContainer components = null;
        #endregion

    }
}
