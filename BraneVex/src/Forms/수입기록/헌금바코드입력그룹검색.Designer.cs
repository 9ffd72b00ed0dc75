using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Imaging;
using System.Windows.Forms;

using IxveNix.Win;
using static IxveNix.Win.Constants;
using IxveNix.Win.DimodeUtils;
using static BraneVex.Constants;

namespace BraneVex.Forms.수입기록
{
    partial class 헌금바코드입력그룹검색
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region DECLARE  변수

        private string _calculateCashThisYear = string.Empty;

        #region 인쇄
        private bool NumberEntered = false;
        private string _cashYear = string.Empty;
        #endregion 인쇄

        #endregion Declare 변수


        #region 리포트 이름
        private string _writeSearchString = string.Empty;
        private string _dbReportName = "";
        private string _fileReportName = "";
        #endregion 리포트 이름

        #region 컨트롤 선언
        private IxveNix.Win.Controls.DimodeTableLayoutPanel dimodeTableLayoutPanel1;
        private IxveNix.Win.Controls.DimodePanel dimodePanel1;
        private IxveNix.Win.Controls.DimodeButton btnClose;
        private IxveNix.Win.Controls.DimodeButton btnTotalSearch;
        private IxveNix.Win.Controls.DimodeComboBox comboMonth;
        private IxveNix.Win.Controls.DimodeComboBox comboYear;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel17;
        private IxveNix.Win.Controls.DimodeDateTimePicker timeIODateEnd;
        private IxveNix.Win.Controls.DimodeDateTimePicker timeIODateStart;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeTableLayoutPanel dimodeTableLayoutPanel2;
        private IxveNix.Win.Controls.DimodePanel dimodePanel3;
        private IxveNix.Win.Controls.DimodePanel dimodePanel2;
        private IxveNix.Win.Controls.DimodeDataGridView leftDataGridView;
        private IxveNix.Win.Controls.DimodeDataGridView rightDataGridView;
        private IxveNix.Win.Controls.DimodeTextBox txtLeftTotal;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel10;
        private IxveNix.Win.Controls.DimodeTextBox txtRightTotal;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel9;
        private IxveNix.Win.Controls.DimodeTextBox txtRightTotalCount;
        private IxveNix.Win.Controls.DimodeButton btnDelete;
        private IxveNix.Win.Controls.DimodeComboBox comboInputCode;
        private IxveNix.Win.Controls.DimodeLabel lbl2;
        private IxveNix.Win.Controls.DimodeTextBox txtCode;
        private IxveNix.Win.Controls.DimodeComboBox comboInputCodeSearch;
        private IxveNix.Win.Controls.DimodeTextBox txtIosection;
        private IxveNix.Win.Controls.DimodeButton btnPrint;
        private IxveNix.Win.Controls.DimodeButton btnSbList;
        #endregion 컨트롤 선언

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        #region InitializeComponent
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(헌금바코드입력그룹검색));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dimodeTableLayoutPanel1 = new IxveNix.Win.Controls.DimodeTableLayoutPanel(this.components);
            this.dimodePanel1 = new IxveNix.Win.Controls.DimodePanel();
            this.txtIosection = new IxveNix.Win.Controls.DimodeTextBox();
            this.comboInputCodeSearch = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtCode = new IxveNix.Win.Controls.DimodeTextBox();
            this.comboInputCode = new IxveNix.Win.Controls.DimodeComboBox();
            this.lbl2 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnPrint = new IxveNix.Win.Controls.DimodeButton();
            this.btnDelete = new IxveNix.Win.Controls.DimodeButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeButton();
            this.btnTotalSearch = new IxveNix.Win.Controls.DimodeButton();
            this.comboMonth = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel17 = new IxveNix.Win.Controls.DimodeLabel();
            this.timeIODateEnd = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.timeIODateStart = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeTableLayoutPanel2 = new IxveNix.Win.Controls.DimodeTableLayoutPanel(this.components);
            this.dimodePanel3 = new IxveNix.Win.Controls.DimodePanel();
            this.txtLeftTotal = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel10 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodePanel2 = new IxveNix.Win.Controls.DimodePanel();
            this.dimodeLabel9 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtRightTotalCount = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtRightTotal = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.leftDataGridView = new IxveNix.Win.Controls.DimodeDataGridView();
            this.rightDataGridView = new IxveNix.Win.Controls.DimodeDataGridView();
            this.btnSbList = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeTableLayoutPanel1.SuspendLayout();
            this.dimodePanel1.SuspendLayout();
            this.dimodeTableLayoutPanel2.SuspendLayout();
            this.dimodePanel3.SuspendLayout();
            this.dimodePanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.leftDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rightDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(1008, 729);
            // 
            // dimodeTableLayoutPanel1
            // 
            this.dimodeTableLayoutPanel1.BackColor = System.Drawing.Color.White;
            this.dimodeTableLayoutPanel1.ColumnCount = 1;
            this.dimodeTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.dimodeTableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodePanel1, 0, 0);
            this.dimodeTableLayoutPanel1.Controls.Add(this.dimodeTableLayoutPanel2, 0, 1);
            this.dimodeTableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodeTableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.dimodeTableLayoutPanel1.Name = "dimodeTableLayoutPanel1";
            this.dimodeTableLayoutPanel1.RowCount = 2;
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 11.11111F));
            this.dimodeTableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 88.88889F));
            this.dimodeTableLayoutPanel1.Size = new System.Drawing.Size(1008, 729);
            this.dimodeTableLayoutPanel1.TabIndex = 1;
            // 
            // dimodePanel1
            // 
            this.dimodePanel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dimodePanel1.Controls.Add(this.btnSbList);
            this.dimodePanel1.Controls.Add(this.txtIosection);
            this.dimodePanel1.Controls.Add(this.comboInputCodeSearch);
            this.dimodePanel1.Controls.Add(this.txtCode);
            this.dimodePanel1.Controls.Add(this.comboInputCode);
            this.dimodePanel1.Controls.Add(this.lbl2);
            this.dimodePanel1.Controls.Add(this.btnPrint);
            this.dimodePanel1.Controls.Add(this.btnDelete);
            this.dimodePanel1.Controls.Add(this.btnClose);
            this.dimodePanel1.Controls.Add(this.btnTotalSearch);
            this.dimodePanel1.Controls.Add(this.comboMonth);
            this.dimodePanel1.Controls.Add(this.comboYear);
            this.dimodePanel1.Controls.Add(this.dimodeLabel17);
            this.dimodePanel1.Controls.Add(this.timeIODateEnd);
            this.dimodePanel1.Controls.Add(this.timeIODateStart);
            this.dimodePanel1.Controls.Add(this.dimodeLabel1);
            this.dimodePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodePanel1.Location = new System.Drawing.Point(3, 3);
            this.dimodePanel1.Name = "dimodePanel1";
            this.dimodePanel1.Size = new System.Drawing.Size(1002, 74);
            this.dimodePanel1.TabIndex = 1;
            // 
            // txtIosection
            // 
            this.txtIosection.BackColor = System.Drawing.Color.Gainsboro;
            this.txtIosection.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIosection.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtIosection.Location = new System.Drawing.Point(1000, 48);
            this.txtIosection.MaxLength = 9;
            this.txtIosection.Name = "txtIosection";
            this.txtIosection.ReadOnly = true;
            this.txtIosection.Size = new System.Drawing.Size(374, 21);
            this.txtIosection.TabIndex = 229;
            this.txtIosection.TabStop = false;
            this.txtIosection.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NUMTYPE;
            this.txtIosection.Visible = false;
            // 
            // comboInputCodeSearch
            // 
            this.comboInputCodeSearch.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboInputCodeSearch.FormattingEnabled = true;
            this.comboInputCodeSearch.Location = new System.Drawing.Point(1000, 9);
            this.comboInputCodeSearch.Name = "comboInputCodeSearch";
            this.comboInputCodeSearch.Size = new System.Drawing.Size(59, 27);
            this.comboInputCodeSearch.TabIndex = 233;
            this.comboInputCodeSearch.Text = "검색용도임";
            this.comboInputCodeSearch.Visible = false;
            // 
            // txtCode
            // 
            this.txtCode.BackColor = System.Drawing.Color.Gainsboro;
            this.txtCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCode.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCode.Location = new System.Drawing.Point(337, 42);
            this.txtCode.MaxLength = 9;
            this.txtCode.Name = "txtCode";
            this.txtCode.ReadOnly = true;
            this.txtCode.Size = new System.Drawing.Size(88, 22);
            this.txtCode.TabIndex = 232;
            this.txtCode.TabStop = false;
            this.txtCode.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NUMTYPE;
            this.txtCode.Visible = false;
            // 
            // comboInputCode
            // 
            this.comboInputCode.BackColor = System.Drawing.Color.LightYellow;
            this.comboInputCode.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboInputCode.Location = new System.Drawing.Point(48, 42);
            this.comboInputCode.Name = "comboInputCode";
            this.comboInputCode.Size = new System.Drawing.Size(284, 21);
            this.comboInputCode.TabIndex = 231;
            this.comboInputCode.Visible = false;
            this.comboInputCode.SelectedValueChanged += new System.EventHandler(this.comboInputCode_SelectedValueChanged);
            // 
            // lbl2
            // 
            this.lbl2.AutoSize = true;
            this.lbl2.BackColor = System.Drawing.Color.Transparent;
            this.lbl2.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lbl2.Location = new System.Drawing.Point(13, 46);
            this.lbl2.Name = "lbl2";
            this.lbl2.Size = new System.Drawing.Size(33, 13);
            this.lbl2.TabIndex = 230;
            this.lbl2.Text = "항목";
            this.lbl2.Visible = false;
            // 
            // btnPrint
            // 
            this.btnPrint.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPrint.BackgroundImage")));
            this.btnPrint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPrint.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.NORMAL9;
            this.btnPrint.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.PRINT;
            this.btnPrint.FlatAppearance.BorderSize = 0;
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPrint.ForeColor = System.Drawing.Color.White;
            this.btnPrint.Location = new System.Drawing.Point(446, 42);
            this.btnPrint.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NONE;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(156, 23);
            this.btnPrint.TabIndex = 149;
            this.btnPrint.Text = "인쇄(&P)";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDelete.BackgroundImage")));
            this.btnDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDelete.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.NORMAL9;
            this.btnDelete.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.DELETE;
            this.btnDelete.FlatAppearance.BorderSize = 0;
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDelete.ForeColor = System.Drawing.Color.White;
            this.btnDelete.Location = new System.Drawing.Point(608, 42);
            this.btnDelete.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NONE;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(156, 23);
            this.btnDelete.TabIndex = 148;
            this.btnDelete.Text = "그룹삭제(&D)";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClose.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.NORMAL9;
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.CLOSE;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(527, 13);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NONE;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 147;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnTotalSearch
            // 
            this.btnTotalSearch.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTotalSearch.BackgroundImage")));
            this.btnTotalSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTotalSearch.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.NORMAL9;
            this.btnTotalSearch.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.SEARCH;
            this.btnTotalSearch.FlatAppearance.BorderSize = 0;
            this.btnTotalSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTotalSearch.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTotalSearch.ForeColor = System.Drawing.Color.White;
            this.btnTotalSearch.Location = new System.Drawing.Point(446, 13);
            this.btnTotalSearch.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NONE;
            this.btnTotalSearch.Name = "btnTotalSearch";
            this.btnTotalSearch.Size = new System.Drawing.Size(75, 23);
            this.btnTotalSearch.TabIndex = 118;
            this.btnTotalSearch.TabStop = false;
            this.btnTotalSearch.Text = "검색";
            this.btnTotalSearch.Click += new System.EventHandler(this.btnTotalSearch_Click);
            // 
            // comboMonth
            // 
            this.comboMonth.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboMonth.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboMonth.FormattingEnabled = true;
            this.comboMonth.Location = new System.Drawing.Point(333, 12);
            this.comboMonth.Name = "comboMonth";
            this.comboMonth.Size = new System.Drawing.Size(88, 20);
            this.comboMonth.TabIndex = 116;
            this.comboMonth.TabStop = false;
            this.comboMonth.SelectedIndexChanged += new System.EventHandler(this.comboMonth_SelectedIndexChanged);
            this.comboMonth.Leave += new System.EventHandler(this.comboMonth_SelectedIndexChanged);
            // 
            // comboYear
            // 
            this.comboYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboYear.FormattingEnabled = true;
            this.comboYear.Location = new System.Drawing.Point(243, 12);
            this.comboYear.Name = "comboYear";
            this.comboYear.Size = new System.Drawing.Size(88, 20);
            this.comboYear.TabIndex = 115;
            this.comboYear.TabStop = false;
            this.comboYear.SelectedIndexChanged += new System.EventHandler(this.comboYear_SelectedIndexChanged);
            this.comboYear.Leave += new System.EventHandler(this.comboYear_Leave);
            // 
            // dimodeLabel17
            // 
            this.dimodeLabel17.AutoSize = true;
            this.dimodeLabel17.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel17.Location = new System.Drawing.Point(135, 15);
            this.dimodeLabel17.Name = "dimodeLabel17";
            this.dimodeLabel17.Size = new System.Drawing.Size(14, 12);
            this.dimodeLabel17.TabIndex = 114;
            this.dimodeLabel17.Text = "~";
            // 
            // timeIODateEnd
            // 
            this.timeIODateEnd.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeIODateEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeIODateEnd.Location = new System.Drawing.Point(149, 12);
            this.timeIODateEnd.Name = "timeIODateEnd";
            this.timeIODateEnd.Size = new System.Drawing.Size(88, 21);
            this.timeIODateEnd.TabIndex = 117;
            this.timeIODateEnd.TabStop = false;
            this.timeIODateEnd.Value = "2009-11-02";
            // 
            // timeIODateStart
            // 
            this.timeIODateStart.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeIODateStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeIODateStart.Location = new System.Drawing.Point(47, 12);
            this.timeIODateStart.Name = "timeIODateStart";
            this.timeIODateStart.Size = new System.Drawing.Size(88, 21);
            this.timeIODateStart.TabIndex = 113;
            this.timeIODateStart.TabStop = false;
            this.timeIODateStart.Value = "2009-11-02";
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.Location = new System.Drawing.Point(15, 15);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel1.TabIndex = 112;
            this.dimodeLabel1.Text = "날짜";
            // 
            // dimodeTableLayoutPanel2
            // 
            this.dimodeTableLayoutPanel2.ColumnCount = 2;
            this.dimodeTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 38F));
            this.dimodeTableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 62F));
            this.dimodeTableLayoutPanel2.Controls.Add(this.dimodePanel3, 0, 1);
            this.dimodeTableLayoutPanel2.Controls.Add(this.dimodePanel2, 0, 1);
            this.dimodeTableLayoutPanel2.Controls.Add(this.leftDataGridView, 0, 0);
            this.dimodeTableLayoutPanel2.Controls.Add(this.rightDataGridView, 1, 0);
            this.dimodeTableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodeTableLayoutPanel2.Location = new System.Drawing.Point(3, 83);
            this.dimodeTableLayoutPanel2.Name = "dimodeTableLayoutPanel2";
            this.dimodeTableLayoutPanel2.RowCount = 2;
            this.dimodeTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 86.00917F));
            this.dimodeTableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 13.99083F));
            this.dimodeTableLayoutPanel2.Size = new System.Drawing.Size(1002, 643);
            this.dimodeTableLayoutPanel2.TabIndex = 1;
            // 
            // dimodePanel3
            // 
            this.dimodePanel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dimodePanel3.Controls.Add(this.txtLeftTotal);
            this.dimodePanel3.Controls.Add(this.dimodeLabel10);
            this.dimodePanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodePanel3.Location = new System.Drawing.Point(3, 556);
            this.dimodePanel3.Name = "dimodePanel3";
            this.dimodePanel3.Size = new System.Drawing.Size(374, 84);
            this.dimodePanel3.TabIndex = 63;
            // 
            // txtLeftTotal
            // 
            this.txtLeftTotal.BackColor = System.Drawing.Color.Gainsboro;
            this.txtLeftTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLeftTotal.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtLeftTotal.Location = new System.Drawing.Point(203, 27);
            this.txtLeftTotal.MaxLength = 8;
            this.txtLeftTotal.Name = "txtLeftTotal";
            this.txtLeftTotal.ReadOnly = true;
            this.txtLeftTotal.Size = new System.Drawing.Size(125, 26);
            this.txtLeftTotal.TabIndex = 124;
            this.txtLeftTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtLeftTotal.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NUMTYPE;
            // 
            // dimodeLabel10
            // 
            this.dimodeLabel10.AutoSize = true;
            this.dimodeLabel10.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel10.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel10.Location = new System.Drawing.Point(161, 31);
            this.dimodeLabel10.Name = "dimodeLabel10";
            this.dimodeLabel10.Size = new System.Drawing.Size(40, 16);
            this.dimodeLabel10.TabIndex = 123;
            this.dimodeLabel10.Text = "총액";
            // 
            // dimodePanel2
            // 
            this.dimodePanel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dimodePanel2.Controls.Add(this.dimodeLabel9);
            this.dimodePanel2.Controls.Add(this.txtRightTotalCount);
            this.dimodePanel2.Controls.Add(this.txtRightTotal);
            this.dimodePanel2.Controls.Add(this.dimodeLabel2);
            this.dimodePanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodePanel2.Location = new System.Drawing.Point(383, 556);
            this.dimodePanel2.Name = "dimodePanel2";
            this.dimodePanel2.Size = new System.Drawing.Size(616, 84);
            this.dimodePanel2.TabIndex = 62;
            // 
            // dimodeLabel9
            // 
            this.dimodeLabel9.AutoSize = true;
            this.dimodeLabel9.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel9.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel9.Location = new System.Drawing.Point(215, 27);
            this.dimodeLabel9.Name = "dimodeLabel9";
            this.dimodeLabel9.Size = new System.Drawing.Size(98, 16);
            this.dimodeLabel9.TabIndex = 128;
            this.dimodeLabel9.Text = "입력 총 갯수";
            // 
            // txtRightTotalCount
            // 
            this.txtRightTotalCount.BackColor = System.Drawing.Color.Gainsboro;
            this.txtRightTotalCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRightTotalCount.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtRightTotalCount.Location = new System.Drawing.Point(319, 22);
            this.txtRightTotalCount.MaxLength = 8;
            this.txtRightTotalCount.Name = "txtRightTotalCount";
            this.txtRightTotalCount.ReadOnly = true;
            this.txtRightTotalCount.Size = new System.Drawing.Size(110, 26);
            this.txtRightTotalCount.TabIndex = 127;
            this.txtRightTotalCount.TabStop = false;
            this.txtRightTotalCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRightTotalCount.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NUMTYPE;
            // 
            // txtRightTotal
            // 
            this.txtRightTotal.BackColor = System.Drawing.Color.Gainsboro;
            this.txtRightTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRightTotal.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtRightTotal.Location = new System.Drawing.Point(477, 22);
            this.txtRightTotal.MaxLength = 8;
            this.txtRightTotal.Name = "txtRightTotal";
            this.txtRightTotal.ReadOnly = true;
            this.txtRightTotal.Size = new System.Drawing.Size(125, 26);
            this.txtRightTotal.TabIndex = 126;
            this.txtRightTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRightTotal.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NUMTYPE;
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel2.Location = new System.Drawing.Point(435, 27);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(40, 16);
            this.dimodeLabel2.TabIndex = 125;
            this.dimodeLabel2.Text = "총액";
            // 
            // leftDataGridView
            // 
            this.leftDataGridView.AllowUserToAddRows = false;
            this.leftDataGridView.AllowUserToDeleteRows = false;
            this.leftDataGridView.AllowUserToResizeRows = false;
            this.leftDataGridView.BackgroundColor = System.Drawing.Color.White;
            this.leftDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.leftDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.leftDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.leftDataGridView.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(84)))), ((int)(((byte)(118)))));
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.leftDataGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.leftDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.leftDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.leftDataGridView.Location = new System.Drawing.Point(2, 2);
            this.leftDataGridView.Margin = new System.Windows.Forms.Padding(2);
            this.leftDataGridView.MultiSelect = false;
            this.leftDataGridView.Name = "leftDataGridView";
            this.leftDataGridView.ReadOnly = true;
            this.leftDataGridView.RowHeadersVisible = false;
            this.leftDataGridView.RowTemplate.Height = 23;
            this.leftDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.leftDataGridView.Size = new System.Drawing.Size(376, 549);
            this.leftDataGridView.StandardTab = true;
            this.leftDataGridView.TabIndex = 60;
            this.leftDataGridView.SelectionChanged += new System.EventHandler(this.leftDataGridView_SelectionChanged);
            // 
            // rightDataGridView
            // 
            this.rightDataGridView.AllowUserToAddRows = false;
            this.rightDataGridView.AllowUserToDeleteRows = false;
            this.rightDataGridView.AllowUserToResizeRows = false;
            this.rightDataGridView.BackgroundColor = System.Drawing.Color.White;
            this.rightDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.rightDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.rightDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.rightDataGridView.ContextUse_Excel = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(71)))), ((int)(((byte)(84)))), ((int)(((byte)(118)))));
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.rightDataGridView.DefaultCellStyle = dataGridViewCellStyle4;
            this.rightDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rightDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.rightDataGridView.Location = new System.Drawing.Point(382, 2);
            this.rightDataGridView.Margin = new System.Windows.Forms.Padding(2);
            this.rightDataGridView.MultiSelect = false;
            this.rightDataGridView.Name = "rightDataGridView";
            this.rightDataGridView.ReadOnly = true;
            this.rightDataGridView.RowHeadersVisible = false;
            this.rightDataGridView.RowTemplate.Height = 23;
            this.rightDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.rightDataGridView.Size = new System.Drawing.Size(618, 549);
            this.rightDataGridView.StandardTab = true;
            this.rightDataGridView.TabIndex = 61;
            // 
            // btnSbList
            // 
            this.btnSbList.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.btnSbList.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.NORMAL;
            this.btnSbList.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.EXCELEXPORT;
            this.btnSbList.FlatAppearance.BorderSize = 0;
            this.btnSbList.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSbList.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSbList.ForeColor = System.Drawing.Color.White;
            this.btnSbList.Location = new System.Drawing.Point(616, 13);
            this.btnSbList.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NONE;
            this.btnSbList.Name = "btnSbList";
            this.btnSbList.Size = new System.Drawing.Size(143, 23);
            this.btnSbList.TabIndex = 234;
            this.btnSbList.Text = "헌금 인계 내역";
            this.btnSbList.UseVisualStyleBackColor = false;
            this.btnSbList.Visible = false;
            this.btnSbList.Click += new System.EventHandler(this.btnSbList_Click);
            // 
            // 헌금바코드입력그룹검색
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 729);
            this.Controls.Add(this.dimodeTableLayoutPanel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.Name = "헌금바코드입력그룹검색";
            this.Text = "헌금바코드입력그룹검색";
            this.Load += new System.EventHandler(this.헌금바코드입력그룹검색_Load);
            this.Controls.SetChildIndex(this.dimodeGroupBoxFill1, 0);
            this.Controls.SetChildIndex(this.dimodeTableLayoutPanel1, 0);
            this.dimodeTableLayoutPanel1.ResumeLayout(false);
            this.dimodePanel1.ResumeLayout(false);
            this.dimodePanel1.PerformLayout();
            this.dimodeTableLayoutPanel2.ResumeLayout(false);
            this.dimodePanel3.ResumeLayout(false);
            this.dimodePanel3.PerformLayout();
            this.dimodePanel2.ResumeLayout(false);
            this.dimodePanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.leftDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rightDataGridView)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion InitializeComponent

        #endregion Windows Form Designer generated code
    }
}
