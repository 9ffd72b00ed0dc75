using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using IxveNix.Win;     			//윈폼 라이브러리
using IxveNix.DataAccess;			//데이터베이스 액세스

using BraneVex;

namespace BraneVex.Forms.재정
{
    /// <summary>
    /// [동도지출기록] 폼에 대한 요약 설명입니다.
    /// </summary>
    public partial class 동도지출기록 : DimodeBaseSDI
    {
        /// <summary>
        /// Builds the expense screen; the entry grid fills the first table column while the sort
        /// group keeps a fixed 95-pixel column.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(동도지출기록));
            this.btnClear = new IxveNix.Win.Controls.DimodeButton();
            this.btnModify = new IxveNix.Win.Controls.DimodeButton();
            this.btnDelete = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeGroupBox2 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.btnSetup = new IxveNix.Win.Controls.DimodeButton();
            this.btnReference = new IxveNix.Win.Controls.DimodeButton();
            this.btnDaySelect = new IxveNix.Win.Controls.DimodeButton();
            this.chkSelectedPrint = new IxveNix.Win.Controls.DimodeCheckBox();
            this.btnAccount = new IxveNix.Win.Controls.DimodeButton();
            this.bntTong = new IxveNix.Win.Controls.DimodeButton();
            this.btnBankDef = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeLabel15 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboOutCashCode = new IxveNix.Win.Controls.DimodeComboBox();
            this.btnPrintNew = new IxveNix.Win.Controls.DimodeButton();
            this.comboPrintType = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtTitle = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel14 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboOffName = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel13 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboOBankName = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel12 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtSlip = new IxveNix.Win.Controls.DimodeTextBox();
            this.radioName = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeLabel11 = new IxveNix.Win.Controls.DimodeLabel();
            this.chkDateNoCertification = new IxveNix.Win.Controls.DimodeCheckBox();
            this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtDifference = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtHeap = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtBefore = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtPercent = new IxveNix.Win.Controls.DimodeTextBox();
            this.chkBudget = new IxveNix.Win.Controls.DimodeCheckBox();
            this.cboBuseo = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboInputCode = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtSubCode = new IxveNix.Win.Controls.DimodeTextBox();
            this.cboSubSection = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel6 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtName = new IxveNix.Win.Controls.DimodeTextBox();
            this.radioEtc = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioMoney = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeLabel8 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtEtc = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel7 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtMoney = new IxveNix.Win.Controls.DimodeTextBox();
            this.comboWeeks = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtIosection = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtCode = new IxveNix.Win.Controls.DimodeTextBox();
            this.comboMonth = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboOrder1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel29 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel17 = new IxveNix.Win.Controls.DimodeLabel();
            this.timeIODateEnd = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.timeIODateStart = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.btnRangeSearch = new IxveNix.Win.Controls.DimodeButton();
            this.comboInputCodeSearch = new IxveNix.Win.Controls.DimodeComboBox();
            this.detail1DataGridView = new IxveNix.Win.Controls.DimodeDataGridView();
            this.dimodeLabel9 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel10 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtTotalCount = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTotal = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnExcel = new IxveNix.Win.Controls.DimodeButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeButton();
            this.btnNew = new IxveNix.Win.Controls.DimodeButton();
            this.dvCode = new IxveNix.Win.Controls.DimodeDataGridView();
            this.btnAllSave = new IxveNix.Win.Controls.DimodeButton();
            this.btnExcelUpload = new IxveNix.Win.Controls.DimodeButton();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.txtSheet = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnExcelUpload1 = new IxveNix.Win.Controls.DimodeButton();
            this.txtSumToday = new IxveNix.Win.Controls.DimodeTextBox();
            this.chkSumToday = new IxveNix.Win.Controls.DimodeCheckBox();
            this.gbFooter = new IxveNix.Win.Controls.DimodeGroupBox();
            this.btnExcelUploadLayout = new IxveNix.Win.Controls.DimodeButton();
            this.lstCodeSearch = new IxveNix.Win.Controls.DimodeListBox();
            this.btnSaveCode = new IxveNix.Win.Controls.DimodeButton();
            this.check = new IxveNix.Win.Controls.DimodeComboBox();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.detail1DataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvCode)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.gbxORDUpdown = new IxveNix.Win.Controls.DimodeGroupBox();
            this.btnORD_UP = new IxveNix.Win.Controls.DimodeButton();
            this.btnORD_DOWN = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeGroupBox2.SuspendLayout();
            this.gbFooter.SuspendLayout();
            this.gbxORDUpdown.SuspendLayout();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.tableLayoutPanel1);
            this.dimodeGroupBoxFill1.Controls.Add(this.check);
            this.dimodeGroupBoxFill1.Controls.Add(this.lstCodeSearch);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSaveCode);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnExcelUploadLayout);
            this.dimodeGroupBoxFill1.Controls.Add(this.gbFooter);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnExcelUpload1);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtSheet);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnExcelUpload);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnAllSave);
            this.dimodeGroupBoxFill1.Controls.Add(this.dvCode);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnNew);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnExcel);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox2);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnModify);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnDelete);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClear);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboInputCodeSearch);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(999, 686);
            // 
            // btnClear
            // 
            this.btnClear.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Flat;
            this.btnClear.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Default;
            this.btnClear.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClear.ForeColor = System.Drawing.Color.White;
            this.btnClear.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClear.BackgroundImage")));
            this.btnClear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClear.Location = new System.Drawing.Point(917, 7);
            this.btnClear.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 3;
            this.btnClear.Text = "화면지움";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnModify
            // 
            this.btnModify.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Flat;
            this.btnModify.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Modify;
            this.btnModify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModify.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnModify.ForeColor = System.Drawing.Color.White;
            this.btnModify.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnModify.BackgroundImage")));
            this.btnModify.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnModify.Location = new System.Drawing.Point(917, 59);
            this.btnModify.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(75, 23);
            this.btnModify.TabIndex = 5;
            this.btnModify.Text = "수정(&M)";
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Flat;
            this.btnDelete.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Delete;
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDelete.ForeColor = System.Drawing.Color.White;
            this.btnDelete.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDelete.BackgroundImage")));
            this.btnDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDelete.Location = new System.Drawing.Point(917, 85);
            this.btnDelete.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 6;
            this.btnDelete.Text = "삭제(&D)";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // dimodeGroupBox2
            // 
            this.dimodeGroupBox2.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.dimodeGroupBox2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox2.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox2.BorderThickness = 1F;
            this.dimodeGroupBox2.Controls.Add(this.btnSetup);
            this.dimodeGroupBox2.Controls.Add(this.btnReference);
            this.dimodeGroupBox2.Controls.Add(this.btnDaySelect);
            this.dimodeGroupBox2.Controls.Add(this.chkSelectedPrint);
            this.dimodeGroupBox2.Controls.Add(this.btnAccount);
            this.dimodeGroupBox2.Controls.Add(this.bntTong);
            this.dimodeGroupBox2.Controls.Add(this.btnBankDef);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel15);
            this.dimodeGroupBox2.Controls.Add(this.cboOutCashCode);
            this.dimodeGroupBox2.Controls.Add(this.btnPrintNew);
            this.dimodeGroupBox2.Controls.Add(this.comboPrintType);
            this.dimodeGroupBox2.Controls.Add(this.txtTitle);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel14);
            this.dimodeGroupBox2.Controls.Add(this.cboOffName);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel13);
            this.dimodeGroupBox2.Controls.Add(this.cboOBankName);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel12);
            this.dimodeGroupBox2.Controls.Add(this.txtSlip);
            this.dimodeGroupBox2.Controls.Add(this.radioName);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel11);
            this.dimodeGroupBox2.Controls.Add(this.chkDateNoCertification);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel5);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBox2.Controls.Add(this.txtDifference);
            this.dimodeGroupBox2.Controls.Add(this.txtHeap);
            this.dimodeGroupBox2.Controls.Add(this.txtBefore);
            this.dimodeGroupBox2.Controls.Add(this.txtPercent);
            this.dimodeGroupBox2.Controls.Add(this.chkBudget);
            this.dimodeGroupBox2.Controls.Add(this.cboBuseo);
            this.dimodeGroupBox2.Controls.Add(this.comboInputCode);
            this.dimodeGroupBox2.Controls.Add(this.txtSubCode);
            this.dimodeGroupBox2.Controls.Add(this.cboSubSection);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel6);
            this.dimodeGroupBox2.Controls.Add(this.txtName);
            this.dimodeGroupBox2.Controls.Add(this.radioEtc);
            this.dimodeGroupBox2.Controls.Add(this.radioMoney);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel8);
            this.dimodeGroupBox2.Controls.Add(this.txtEtc);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel7);
            this.dimodeGroupBox2.Controls.Add(this.txtMoney);
            this.dimodeGroupBox2.Controls.Add(this.comboWeeks);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel4);
            this.dimodeGroupBox2.Controls.Add(this.txtIosection);
            this.dimodeGroupBox2.Controls.Add(this.txtCode);
            this.dimodeGroupBox2.Controls.Add(this.comboMonth);
            this.dimodeGroupBox2.Controls.Add(this.comboYear);
            this.dimodeGroupBox2.Controls.Add(this.comboOrder1);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel29);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel17);
            this.dimodeGroupBox2.Controls.Add(this.timeIODateEnd);
            this.dimodeGroupBox2.Controls.Add(this.timeIODateStart);
            this.dimodeGroupBox2.Controls.Add(this.btnRangeSearch);
            this.dimodeGroupBox2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.GroupImage = null;
            this.dimodeGroupBox2.GroupTitle = "";
            this.dimodeGroupBox2.Location = new System.Drawing.Point(7, 8);
            this.dimodeGroupBox2.Name = "dimodeGroupBox2";
            this.dimodeGroupBox2.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox2.PaintGroupBox = false;
            this.dimodeGroupBox2.RoundCorners = 3;
            this.dimodeGroupBox2.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox2.ShadowControl = true;
            this.dimodeGroupBox2.ShadowThickness = 4;
            this.dimodeGroupBox2.Size = new System.Drawing.Size(899, 186);
            this.dimodeGroupBox2.TabIndex = 40;
            // 
            // btnSetup
            // 
            this.btnSetup.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.btnSetup.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Default;
            this.btnSetup.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Modify;
            this.btnSetup.FlatAppearance.BorderSize = 0;
            this.btnSetup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetup.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSetup.ForeColor = System.Drawing.Color.White;
            this.btnSetup.Location = new System.Drawing.Point(625, 82);
            this.btnSetup.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnSetup.Name = "btnSetup";
            this.btnSetup.Size = new System.Drawing.Size(84, 23);
            this.btnSetup.TabIndex = 229;
            this.btnSetup.Text = "순서";
            this.btnSetup.UseVisualStyleBackColor = false;
            this.btnSetup.Visible = false;
            this.btnSetup.Click += new System.EventHandler(this.btnSetup_Click);
            // 
            // btnReference
            // 
            this.btnReference.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Default;
            this.btnReference.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Reference;
            this.btnReference.FlatAppearance.BorderSize = 0;
            this.btnReference.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReference.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnReference.BackgroundImage = global::BraneVex.Properties.Resources.코드참조_글씨_없는거;
            this.btnReference.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnReference.Location = new System.Drawing.Point(10, 33);
            this.btnReference.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnReference.Name = "btnReference";
            this.btnReference.Size = new System.Drawing.Size(83, 20);
            this.btnReference.TabIndex = 228;
            this.btnReference.Text = "코드(F1)";
            this.btnReference.Click += new System.EventHandler(this.btnReference_Click);
            // 
            // btnDaySelect
            // 
            this.btnDaySelect.BackColor = System.Drawing.Color.Transparent;
            this.btnDaySelect.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.GreenWhite;
            this.btnDaySelect.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Search;
            this.btnDaySelect.FlatAppearance.BorderSize = 0;
            this.btnDaySelect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDaySelect.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDaySelect.ForeColor = System.Drawing.Color.White;
            this.btnDaySelect.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDaySelect.BackgroundImage")));
            this.btnDaySelect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDaySelect.Location = new System.Drawing.Point(10, 8);
            this.btnDaySelect.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnDaySelect.Name = "btnDaySelect";
            this.btnDaySelect.Size = new System.Drawing.Size(80, 23);
            this.btnDaySelect.TabIndex = 219;
            this.btnDaySelect.Text = "기간선택";
            this.btnDaySelect.UseVisualStyleBackColor = false;
            this.btnDaySelect.Click += new System.EventHandler(this.btnDaySelect_Click);
            // 
            // chkSelectedPrint
            // 
            this.chkSelectedPrint.BackColor = System.Drawing.Color.Transparent;
            this.chkSelectedPrint.CheckedByStar = "";
            this.chkSelectedPrint.CheckedByYN = "N";
            this.chkSelectedPrint.Location = new System.Drawing.Point(848, 153);
            this.chkSelectedPrint.Name = "chkSelectedPrint";
            this.chkSelectedPrint.Size = new System.Drawing.Size(48, 28);
            this.chkSelectedPrint.TabIndex = 171;
            this.chkSelectedPrint.Text = "선택내역";
            this.chkSelectedPrint.UseVisualStyleBackColor = true;
            // 
            // btnAccount
            // 
            this.btnAccount.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Default;
            this.btnAccount.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Modify;
            this.btnAccount.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnAccount.Location = new System.Drawing.Point(398, 155);
            this.btnAccount.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnAccount.Name = "btnAccount";
            this.btnAccount.Size = new System.Drawing.Size(48, 23);
            this.btnAccount.TabIndex = 170;
            this.btnAccount.Text = "설정";
            this.btnAccount.Visible = false;
            this.btnAccount.Click += new System.EventHandler(this.btnAccount_Click);
            // 
            // bntTong
            // 
            this.bntTong.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Default;
            this.bntTong.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Modify;
            this.bntTong.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.bntTong.Location = new System.Drawing.Point(654, 132);
            this.bntTong.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.bntTong.Name = "bntTong";
            this.bntTong.Size = new System.Drawing.Size(68, 23);
            this.bntTong.TabIndex = 169;
            this.bntTong.Text = "통장명칭";
            this.bntTong.Visible = false;
            this.bntTong.Click += new System.EventHandler(this.bntTong_Click);
            // 
            // btnBankDef
            // 
            this.btnBankDef.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Default;
            this.btnBankDef.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Modify;
            this.btnBankDef.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnBankDef.Location = new System.Drawing.Point(654, 108);
            this.btnBankDef.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnBankDef.Name = "btnBankDef";
            this.btnBankDef.Size = new System.Drawing.Size(68, 23);
            this.btnBankDef.TabIndex = 168;
            this.btnBankDef.Text = "은행코드";
            this.btnBankDef.Visible = false;
            this.btnBankDef.Click += new System.EventHandler(this.btnBankDef_Click);
            // 
            // dimodeLabel15
            // 
            this.dimodeLabel15.AutoSize = true;
            this.dimodeLabel15.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel15.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel15.Location = new System.Drawing.Point(410, 114);
            this.dimodeLabel15.Name = "dimodeLabel15";
            this.dimodeLabel15.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel15.TabIndex = 167;
            this.dimodeLabel15.Text = "지출구분";
            // 
            // cboOutCashCode
            // 
            this.cboOutCashCode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboOutCashCode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboOutCashCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboOutCashCode.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboOutCashCode.FormattingEnabled = true;
            this.cboOutCashCode.Location = new System.Drawing.Point(468, 109);
            this.cboOutCashCode.Name = "cboOutCashCode";
            this.cboOutCashCode.Size = new System.Drawing.Size(110, 20);
            this.cboOutCashCode.TabIndex = 22;
            this.cboOutCashCode.TabStop = false;
            // 
            // btnPrintNew
            // 
            this.btnPrintNew.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Flat;
            this.btnPrintNew.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Print;
            this.btnPrintNew.FlatAppearance.BorderSize = 0;
            this.btnPrintNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrintNew.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPrintNew.ForeColor = System.Drawing.Color.White;
            this.btnPrintNew.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPrintNew.BackgroundImage")));
            this.btnPrintNew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPrintNew.Location = new System.Drawing.Point(791, 155);
            this.btnPrintNew.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnPrintNew.Name = "btnPrintNew";
            this.btnPrintNew.Size = new System.Drawing.Size(55, 23);
            this.btnPrintNew.TabIndex = 166;
            this.btnPrintNew.TabStop = false;
            this.btnPrintNew.Text = "인쇄";
            this.btnPrintNew.Click += new System.EventHandler(this.btnPrintNew_Click);
            // 
            // comboPrintType
            // 
            this.comboPrintType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboPrintType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboPrintType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboPrintType.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboPrintType.FormattingEnabled = true;
            this.comboPrintType.Location = new System.Drawing.Point(452, 157);
            this.comboPrintType.Name = "comboPrintType";
            this.comboPrintType.Size = new System.Drawing.Size(196, 20);
            this.comboPrintType.TabIndex = 165;
            this.comboPrintType.TabStop = false;
            this.comboPrintType.SelectedIndexChanged += new System.EventHandler(this.comboPrintType_SelectedIndexChanged);
            // 
            // txtTitle
            // 
            this.txtTitle.BackColor = System.Drawing.SystemColors.Window;
            this.txtTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTitle.Location = new System.Drawing.Point(649, 156);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(142, 21);
            this.txtTitle.TabIndex = 164;
            this.txtTitle.TabStop = false;
            this.txtTitle.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // dimodeLabel14
            // 
            this.dimodeLabel14.AutoSize = true;
            this.dimodeLabel14.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel14.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel14.Location = new System.Drawing.Point(4, 161);
            this.dimodeLabel14.Name = "dimodeLabel14";
            this.dimodeLabel14.Size = new System.Drawing.Size(87, 12);
            this.dimodeLabel14.TabIndex = 161;
            this.dimodeLabel14.Text = "받으실분(계좌)";
            // 
            // cboOffName
            // 
            this.cboOffName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboOffName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboOffName.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboOffName.FormattingEnabled = true;
            this.cboOffName.Location = new System.Drawing.Point(92, 157);
            this.cboOffName.Name = "cboOffName";
            this.cboOffName.Size = new System.Drawing.Size(304, 20);
            this.cboOffName.TabIndex = 160;
            this.cboOffName.TabStop = false;
            // 
            // dimodeLabel13
            // 
            this.dimodeLabel13.AutoSize = true;
            this.dimodeLabel13.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel13.Location = new System.Drawing.Point(248, 137);
            this.dimodeLabel13.Name = "dimodeLabel13";
            this.dimodeLabel13.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel13.TabIndex = 21;
            this.dimodeLabel13.Text = "은행";
            // 
            // cboOBankName
            // 
            this.cboOBankName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboOBankName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboOBankName.FormattingEnabled = true;
            this.cboOBankName.Location = new System.Drawing.Point(283, 133);
            this.cboOBankName.Name = "cboOBankName";
            this.cboOBankName.Size = new System.Drawing.Size(338, 20);
            this.cboOBankName.TabIndex = 26;
            // 
            // dimodeLabel12
            // 
            this.dimodeLabel12.AutoSize = true;
            this.dimodeLabel12.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel12.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel12.Location = new System.Drawing.Point(33, 137);
            this.dimodeLabel12.Name = "dimodeLabel12";
            this.dimodeLabel12.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel12.TabIndex = 159;
            this.dimodeLabel12.Text = "전표번호";
            // 
            // txtSlip
            // 
            this.txtSlip.BackColor = System.Drawing.SystemColors.Window;
            this.txtSlip.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSlip.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtSlip.Location = new System.Drawing.Point(92, 133);
            this.txtSlip.MaxLength = 10;
            this.txtSlip.Name = "txtSlip";
            this.txtSlip.Size = new System.Drawing.Size(115, 21);
            this.txtSlip.TabIndex = 24;
            this.txtSlip.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSlip.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            this.txtSlip.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtSlip_KeyDown);
            this.txtSlip.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.숫자만되도록하기Event_Keypress);
            // 
            // radioName
            // 
            this.radioName.AutoSize = true;
            this.radioName.BackColor = System.Drawing.Color.Transparent;
            this.radioName.Location = new System.Drawing.Point(382, 113);
            this.radioName.Name = "radioName";
            this.radioName.Size = new System.Drawing.Size(14, 13);
            this.radioName.TabIndex = 19;
            this.radioName.UseVisualStyleBackColor = true;
            // 
            // dimodeLabel11
            // 
            this.dimodeLabel11.AutoSize = true;
            this.dimodeLabel11.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel11.Location = new System.Drawing.Point(873, 67);
            this.dimodeLabel11.Name = "dimodeLabel11";
            this.dimodeLabel11.Size = new System.Drawing.Size(15, 12);
            this.dimodeLabel11.TabIndex = 156;
            this.dimodeLabel11.Text = "%";
            // 
            // chkDateNoCertification
            // 
            this.chkDateNoCertification.AutoSize = true;
            this.chkDateNoCertification.BackColor = System.Drawing.Color.Transparent;
            this.chkDateNoCertification.CheckedByStar = "";
            this.chkDateNoCertification.CheckedByYN = "N";
            this.chkDateNoCertification.Location = new System.Drawing.Point(799, 33);
            this.chkDateNoCertification.Name = "chkDateNoCertification";
            this.chkDateNoCertification.Size = new System.Drawing.Size(72, 28);
            this.chkDateNoCertification.TabIndex = 27;
            this.chkDateNoCertification.Text = "날짜확인\r\n하지않음";
            this.chkDateNoCertification.UseVisualStyleBackColor = true;
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.AutoSize = true;
            this.dimodeLabel5.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel5.Location = new System.Drawing.Point(736, 132);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(33, 12);
            this.dimodeLabel5.TabIndex = 154;
            this.dimodeLabel5.Text = "차액:";
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.Location = new System.Drawing.Point(736, 110);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(33, 12);
            this.dimodeLabel3.TabIndex = 153;
            this.dimodeLabel3.Text = "누계:";
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.Location = new System.Drawing.Point(736, 88);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(33, 12);
            this.dimodeLabel2.TabIndex = 152;
            this.dimodeLabel2.Text = "예산:";
            // 
            // txtDifference
            // 
            this.txtDifference.BackColor = System.Drawing.Color.Gainsboro;
            this.txtDifference.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDifference.Location = new System.Drawing.Point(771, 129);
            this.txtDifference.Name = "txtDifference";
            this.txtDifference.ReadOnly = true;
            this.txtDifference.Size = new System.Drawing.Size(100, 21);
            this.txtDifference.TabIndex = 32;
            this.txtDifference.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDifference.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Num;
            this.txtDifference.TextChanged += new System.EventHandler(this.txtDifference_TextChanged);
            // 
            // txtHeap
            // 
            this.txtHeap.BackColor = System.Drawing.Color.Gainsboro;
            this.txtHeap.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHeap.Location = new System.Drawing.Point(771, 107);
            this.txtHeap.Name = "txtHeap";
            this.txtHeap.ReadOnly = true;
            this.txtHeap.Size = new System.Drawing.Size(100, 21);
            this.txtHeap.TabIndex = 31;
            this.txtHeap.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtHeap.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Num;
            this.txtHeap.TextChanged += new System.EventHandler(this.txtHeap_TextChanged);
            // 
            // txtBefore
            // 
            this.txtBefore.BackColor = System.Drawing.Color.Gainsboro;
            this.txtBefore.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBefore.Location = new System.Drawing.Point(771, 85);
            this.txtBefore.Name = "txtBefore";
            this.txtBefore.ReadOnly = true;
            this.txtBefore.Size = new System.Drawing.Size(100, 21);
            this.txtBefore.TabIndex = 30;
            this.txtBefore.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBefore.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Num;
            this.txtBefore.TextChanged += new System.EventHandler(this.txtBefore_TextChanged);
            // 
            // txtPercent
            // 
            this.txtPercent.BackColor = System.Drawing.Color.Gainsboro;
            this.txtPercent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPercent.Location = new System.Drawing.Point(771, 63);
            this.txtPercent.Name = "txtPercent";
            this.txtPercent.ReadOnly = true;
            this.txtPercent.Size = new System.Drawing.Size(100, 21);
            this.txtPercent.TabIndex = 29;
            this.txtPercent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPercent.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Num;
            this.txtPercent.TextChanged += new System.EventHandler(this.txtPercent_TextChanged);
            // 
            // chkBudget
            // 
            this.chkBudget.AutoSize = true;
            this.chkBudget.BackColor = System.Drawing.Color.Transparent;
            this.chkBudget.CheckedByStar = "";
            this.chkBudget.CheckedByYN = "N";
            this.chkBudget.Location = new System.Drawing.Point(753, 66);
            this.chkBudget.Name = "chkBudget";
            this.chkBudget.Size = new System.Drawing.Size(15, 14);
            this.chkBudget.TabIndex = 28;
            this.chkBudget.ThreeState = true;
            this.chkBudget.UseVisualStyleBackColor = true;
            // 
            // cboBuseo
            // 
            this.cboBuseo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboBuseo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboBuseo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboBuseo.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboBuseo.FormattingEnabled = true;
            this.cboBuseo.Location = new System.Drawing.Point(559, 59);
            this.cboBuseo.Name = "cboBuseo";
            this.cboBuseo.Size = new System.Drawing.Size(149, 20);
            this.cboBuseo.TabIndex = 12;
            this.cboBuseo.TabStop = false;
            this.cboBuseo.SelectedIndexChanged += new System.EventHandler(this.cboBuseo_SelectedIndexChanged);
            // 
            // comboInputCode
            // 
            this.comboInputCode.BackColor = System.Drawing.Color.LightYellow;
            this.comboInputCode.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboInputCode.Location = new System.Drawing.Point(92, 35);
            this.comboInputCode.Name = "comboInputCode";
            this.comboInputCode.Size = new System.Drawing.Size(371, 20);
            this.comboInputCode.TabIndex = 7;
            this.comboInputCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboInputCode_KeyPress);
            this.comboInputCode.SelectedValueChanged += new System.EventHandler(this.comboInputCode_SelectedValueChanged);
            this.comboInputCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboInputCode_KeyDown);
            this.comboInputCode.DropDown += new System.EventHandler(this.comboInputCode_DropDown);
            this.comboInputCode.TextChanged += new System.EventHandler(this.comboInputCode_TextChanged);
            // 
            // txtSubCode
            // 
            this.txtSubCode.BackColor = System.Drawing.Color.Gainsboro;
            this.txtSubCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSubCode.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtSubCode.Location = new System.Drawing.Point(710, 35);
            this.txtSubCode.MaxLength = 9;
            this.txtSubCode.Name = "txtSubCode";
            this.txtSubCode.ReadOnly = true;
            this.txtSubCode.Size = new System.Drawing.Size(88, 21);
            this.txtSubCode.TabIndex = 10;
            this.txtSubCode.TabStop = false;
            this.txtSubCode.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Num;
            // 
            // cboSubSection
            // 
            this.cboSubSection.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboSubSection.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSubSection.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSubSection.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboSubSection.FormattingEnabled = true;
            this.cboSubSection.Location = new System.Drawing.Point(559, 35);
            this.cboSubSection.Name = "cboSubSection";
            this.cboSubSection.Size = new System.Drawing.Size(149, 20);
            this.cboSubSection.TabIndex = 9;
            this.cboSubSection.TabStop = false;
            this.cboSubSection.SelectedIndexChanged += new System.EventHandler(this.cboSubSection_SelectedIndexChanged);
            // 
            // dimodeLabel6
            // 
            this.dimodeLabel6.AutoSize = true;
            this.dimodeLabel6.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel6.Location = new System.Drawing.Point(236, 113);
            this.dimodeLabel6.Name = "dimodeLabel6";
            this.dimodeLabel6.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel6.TabIndex = 17;
            this.dimodeLabel6.Text = "수령인";
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.Color.LightYellow;
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtName.Location = new System.Drawing.Point(283, 109);
            this.txtName.MaxLength = 10;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(95, 21);
            this.txtName.TabIndex = 18;
            this.txtName.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            this.txtName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtName_KeyDown);
            // 
            // radioEtc
            // 
            this.radioEtc.AutoSize = true;
            this.radioEtc.BackColor = System.Drawing.Color.Transparent;
            this.radioEtc.Location = new System.Drawing.Point(559, 88);
            this.radioEtc.Name = "radioEtc";
            this.radioEtc.Size = new System.Drawing.Size(14, 13);
            this.radioEtc.TabIndex = 14;
            this.radioEtc.UseVisualStyleBackColor = true;
            // 
            // radioMoney
            // 
            this.radioMoney.AutoSize = true;
            this.radioMoney.BackColor = System.Drawing.Color.Transparent;
            this.radioMoney.Checked = true;
            this.radioMoney.Location = new System.Drawing.Point(210, 113);
            this.radioMoney.Name = "radioMoney";
            this.radioMoney.Size = new System.Drawing.Size(14, 13);
            this.radioMoney.TabIndex = 16;
            this.radioMoney.TabStop = true;
            this.radioMoney.UseVisualStyleBackColor = true;
            // 
            // dimodeLabel8
            // 
            this.dimodeLabel8.AutoSize = true;
            this.dimodeLabel8.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel8.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel8.Location = new System.Drawing.Point(57, 88);
            this.dimodeLabel8.Name = "dimodeLabel8";
            this.dimodeLabel8.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel8.TabIndex = 126;
            this.dimodeLabel8.Text = "비고";
            // 
            // txtEtc
            // 
            this.txtEtc.BackColor = System.Drawing.Color.LightYellow;
            this.txtEtc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEtc.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtEtc.Location = new System.Drawing.Point(92, 84);
            this.txtEtc.MaxLength = 255;
            this.txtEtc.Name = "txtEtc";
            this.txtEtc.Size = new System.Drawing.Size(465, 21);
            this.txtEtc.TabIndex = 13;
            this.txtEtc.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            this.txtEtc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEtc_KeyDown);
            // 
            // dimodeLabel7
            // 
            this.dimodeLabel7.AutoSize = true;
            this.dimodeLabel7.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel7.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel7.Location = new System.Drawing.Point(58, 113);
            this.dimodeLabel7.Name = "dimodeLabel7";
            this.dimodeLabel7.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel7.TabIndex = 124;
            this.dimodeLabel7.Text = "금액";
            // 
            // txtMoney
            // 
            this.txtMoney.BackColor = System.Drawing.Color.LightYellow;
            this.txtMoney.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMoney.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtMoney.Location = new System.Drawing.Point(92, 109);
            this.txtMoney.MaxLength = 15;
            this.txtMoney.Name = "txtMoney";
            this.txtMoney.Size = new System.Drawing.Size(115, 21);
            this.txtMoney.TabIndex = 15;
            this.txtMoney.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMoney.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            this.txtMoney.TextChanged += new System.EventHandler(this.txtMoney_TextChanged);
            this.txtMoney.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMoney_KeyDown);
            this.txtMoney.Leave += new System.EventHandler(this.txtMoney_Leave);
            this.txtMoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMoney_KeyPress);
            // 
            // comboWeeks
            // 
            this.comboWeeks.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboWeeks.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboWeeks.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboWeeks.FormattingEnabled = true;
            this.comboWeeks.Location = new System.Drawing.Point(472, 7);
            this.comboWeeks.Name = "comboWeeks";
            this.comboWeeks.Size = new System.Drawing.Size(39, 24);
            this.comboWeeks.TabIndex = 4;
            this.comboWeeks.TabStop = false;
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel4.Location = new System.Drawing.Point(513, 10);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(24, 16);
            this.dimodeLabel4.TabIndex = 5;
            this.dimodeLabel4.Text = "주";
            // 
            // txtIosection
            // 
            this.txtIosection.BackColor = System.Drawing.Color.Gainsboro;
            this.txtIosection.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIosection.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtIosection.Location = new System.Drawing.Point(5, 59);
            this.txtIosection.MaxLength = 9;
            this.txtIosection.Name = "txtIosection";
            this.txtIosection.ReadOnly = true;
            this.txtIosection.Size = new System.Drawing.Size(551, 21);
            this.txtIosection.TabIndex = 11;
            this.txtIosection.TabStop = false;
            this.txtIosection.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Num;
            // 
            // txtCode
            // 
            this.txtCode.BackColor = System.Drawing.Color.LightYellow;
            this.txtCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCode.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCode.Location = new System.Drawing.Point(468, 35);
            this.txtCode.MaxLength = 9;
            this.txtCode.Name = "txtCode";
            this.txtCode.Size = new System.Drawing.Size(88, 21);
            this.txtCode.TabIndex = 8;
            this.txtCode.TabStop = false;
            this.txtCode.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            this.txtCode.TextChanged += new System.EventHandler(this.txtCode_TextChanged);
            this.txtCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtCode_KeyPress);
            // 
            // comboMonth
            // 
            this.comboMonth.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboMonth.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboMonth.FormattingEnabled = true;
            this.comboMonth.Location = new System.Drawing.Point(378, 9);
            this.comboMonth.Name = "comboMonth";
            this.comboMonth.Size = new System.Drawing.Size(88, 20);
            this.comboMonth.TabIndex = 3;
            this.comboMonth.SelectedIndexChanged += new System.EventHandler(this.cboMonth_SelectedIndexChanged);
            // 
            // comboYear
            // 
            this.comboYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboYear.FormattingEnabled = true;
            this.comboYear.Location = new System.Drawing.Point(288, 9);
            this.comboYear.Name = "comboYear";
            this.comboYear.Size = new System.Drawing.Size(88, 20);
            this.comboYear.TabIndex = 2;
            this.comboYear.SelectedIndexChanged += new System.EventHandler(this.comboYear_SelectedIndexChanged);
            this.comboYear.Leave += new System.EventHandler(this.cboYear_Leave);
            // 
            // comboOrder1
            // 
            this.comboOrder1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboOrder1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboOrder1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboOrder1.FormattingEnabled = true;
            this.comboOrder1.Location = new System.Drawing.Point(731, 5);
            this.comboOrder1.Name = "comboOrder1";
            this.comboOrder1.Size = new System.Drawing.Size(67, 20);
            this.comboOrder1.TabIndex = 24;
            // 
            // dimodeLabel29
            // 
            this.dimodeLabel29.AutoSize = true;
            this.dimodeLabel29.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel29.Location = new System.Drawing.Point(678, 9);
            this.dimodeLabel29.Name = "dimodeLabel29";
            this.dimodeLabel29.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel29.TabIndex = 47;
            this.dimodeLabel29.Text = "정렬순서";
            // 
            // dimodeLabel17
            // 
            this.dimodeLabel17.AutoSize = true;
            this.dimodeLabel17.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel17.Location = new System.Drawing.Point(180, 13);
            this.dimodeLabel17.Name = "dimodeLabel17";
            this.dimodeLabel17.Size = new System.Drawing.Size(14, 12);
            this.dimodeLabel17.TabIndex = 9;
            this.dimodeLabel17.Text = "~";
            // 
            // timeIODateEnd
            // 
            this.timeIODateEnd.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeIODateEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeIODateEnd.Location = new System.Drawing.Point(194, 9);
            this.timeIODateEnd.Name = "timeIODateEnd";
            this.timeIODateEnd.Size = new System.Drawing.Size(88, 21);
            this.timeIODateEnd.TabIndex = 1;
            this.timeIODateEnd.Value = "2009-11-02";
            // 
            // timeIODateStart
            // 
            this.timeIODateStart.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeIODateStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeIODateStart.Location = new System.Drawing.Point(92, 9);
            this.timeIODateStart.Name = "timeIODateStart";
            this.timeIODateStart.Size = new System.Drawing.Size(88, 21);
            this.timeIODateStart.TabIndex = 0;
            this.timeIODateStart.Value = "2009-11-02";
            this.timeIODateStart.ValueChanged += new System.EventHandler(this.timeIODateStart_ValueChanged);
            this.timeIODateStart.Leave += new System.EventHandler(this.timeIODateStart_Leave);
            // 
            // btnRangeSearch
            // 
            this.btnRangeSearch.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.GreenWhite;
            this.btnRangeSearch.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Search;
            this.btnRangeSearch.FlatAppearance.BorderSize = 0;
            this.btnRangeSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRangeSearch.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnRangeSearch.ForeColor = System.Drawing.Color.White;
            this.btnRangeSearch.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRangeSearch.BackgroundImage")));
            this.btnRangeSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRangeSearch.Location = new System.Drawing.Point(543, 7);
            this.btnRangeSearch.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnRangeSearch.Name = "btnRangeSearch";
            this.btnRangeSearch.Size = new System.Drawing.Size(75, 23);
            this.btnRangeSearch.TabIndex = 33;
            this.btnRangeSearch.Text = "검색";
            this.btnRangeSearch.Click += new System.EventHandler(this.btnRangeSearch_Click);
            // 
            // comboInputCodeSearch
            // 
            this.comboInputCodeSearch.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboInputCodeSearch.FormattingEnabled = true;
            this.comboInputCodeSearch.Location = new System.Drawing.Point(1001, 623);
            this.comboInputCodeSearch.Name = "comboInputCodeSearch";
            this.comboInputCodeSearch.Size = new System.Drawing.Size(88, 27);
            this.comboInputCodeSearch.TabIndex = 23;
            this.comboInputCodeSearch.Text = "검색용도임";
            this.comboInputCodeSearch.Visible = false;
            // 
            // detail1DataGridView
            // 
            this.detail1DataGridView.AllowUserToAddRows = false;
            this.detail1DataGridView.AllowUserToDeleteRows = false;
            this.detail1DataGridView.AllowUserToResizeRows = false;
            this.detail1DataGridView.BackgroundColor = System.Drawing.Color.White;
            this.detail1DataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.detail1DataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.detail1DataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.detail1DataGridView.ContextUse_Excel = false;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.detail1DataGridView.DefaultCellStyle = dataGridViewCellStyle1;
            this.detail1DataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detail1DataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.detail1DataGridView.Location = new System.Drawing.Point(0, 0);
            this.detail1DataGridView.Margin = new System.Windows.Forms.Padding(0);
            this.detail1DataGridView.MultiSelect = false;
            this.detail1DataGridView.Name = "detail1DataGridView";
            this.detail1DataGridView.ReadOnly = true;
            this.detail1DataGridView.RowHeadersVisible = false;
            this.detail1DataGridView.RowTemplate.Height = 23;
            this.detail1DataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.detail1DataGridView.Size = new System.Drawing.Size(892, 425);
            this.detail1DataGridView.StandardTab = true;
            this.detail1DataGridView.TabIndex = 0;
            this.detail1DataGridView.TabStop = false;
            this.detail1DataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.detail1DataGridView_CellClick);
            // 
            // dimodeLabel9
            // 
            this.dimodeLabel9.AutoSize = true;
            this.dimodeLabel9.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel9.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel9.Location = new System.Drawing.Point(10, 11);
            this.dimodeLabel9.Name = "dimodeLabel9";
            this.dimodeLabel9.Size = new System.Drawing.Size(80, 13);
            this.dimodeLabel9.TabIndex = 112;
            this.dimodeLabel9.Text = "입력 총 갯수";
            // 
            // dimodeLabel10
            // 
            this.dimodeLabel10.AutoSize = true;
            this.dimodeLabel10.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel10.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel10.Location = new System.Drawing.Point(239, 11);
            this.dimodeLabel10.Name = "dimodeLabel10";
            this.dimodeLabel10.Size = new System.Drawing.Size(33, 13);
            this.dimodeLabel10.TabIndex = 113;
            this.dimodeLabel10.Text = "총액";
            // 
            // txtTotalCount
            // 
            this.txtTotalCount.BackColor = System.Drawing.Color.Gainsboro;
            this.txtTotalCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTotalCount.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtTotalCount.Location = new System.Drawing.Point(106, 6);
            this.txtTotalCount.MaxLength = 8;
            this.txtTotalCount.Name = "txtTotalCount";
            this.txtTotalCount.ReadOnly = true;
            this.txtTotalCount.Size = new System.Drawing.Size(110, 22);
            this.txtTotalCount.TabIndex = 1;
            this.txtTotalCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalCount.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Num;
            // 
            // txtTotal
            // 
            this.txtTotal.BackColor = System.Drawing.Color.Gainsboro;
            this.txtTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTotal.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtTotal.Location = new System.Drawing.Point(277, 6);
            this.txtTotal.MaxLength = 8;
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.ReadOnly = true;
            this.txtTotal.Size = new System.Drawing.Size(165, 22);
            this.txtTotal.TabIndex = 2;
            this.txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotal.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Num;
            // 
            // btnExcel
            // 
            this.btnExcel.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Flat;
            this.btnExcel.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Excel;
            this.btnExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcel.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnExcel.ForeColor = System.Drawing.Color.White;
            this.btnExcel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnExcel.BackgroundImage")));
            this.btnExcel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnExcel.Location = new System.Drawing.Point(917, 111);
            this.btnExcel.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(75, 23);
            this.btnExcel.TabIndex = 7;
            this.btnExcel.Text = "엑셀(&E)";
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnClose
            // 
            this.btnClose.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Flat;
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Close;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClose.Location = new System.Drawing.Point(917, 137);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 10;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnNew
            // 
            this.btnNew.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Flat;
            this.btnNew.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.New;
            this.btnNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNew.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnNew.ForeColor = System.Drawing.Color.White;
            this.btnNew.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNew.BackgroundImage")));
            this.btnNew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNew.Location = new System.Drawing.Point(917, 33);
            this.btnNew.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(75, 23);
            this.btnNew.TabIndex = 4;
            this.btnNew.Text = "등록(&N)";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // dvCode
            // 
            this.dvCode.AllowUserToAddRows = false;
            this.dvCode.AllowUserToDeleteRows = false;
            this.dvCode.AllowUserToResizeRows = false;
            this.dvCode.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dvCode.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvCode.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dvCode.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvCode.ContextUse_Excel = false;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dvCode.DefaultCellStyle = dataGridViewCellStyle7;
            this.dvCode.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dvCode.Location = new System.Drawing.Point(1094, 233);
            this.dvCode.Margin = new System.Windows.Forms.Padding(2);
            this.dvCode.MultiSelect = false;
            this.dvCode.Name = "dvCode";
            this.dvCode.ReadOnly = true;
            this.dvCode.RowHeadersVisible = false;
            this.dvCode.RowTemplate.Height = 23;
            this.dvCode.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvCode.Size = new System.Drawing.Size(706, 249);
            this.dvCode.StandardTab = true;
            this.dvCode.TabIndex = 160;
            this.dvCode.Visible = false;
            this.dvCode.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvCode_CellDoubleClick);
            this.dvCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dvCode_KeyDown);
            // 
            // btnAllSave
            // 
            this.btnAllSave.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Flat;
            this.btnAllSave.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Modify;
            this.btnAllSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAllSave.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnAllSave.ForeColor = System.Drawing.Color.White;
            this.btnAllSave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAllSave.BackgroundImage")));
            this.btnAllSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAllSave.Location = new System.Drawing.Point(917, 165);
            this.btnAllSave.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnAllSave.Name = "btnAllSave";
            this.btnAllSave.Size = new System.Drawing.Size(75, 23);
            this.btnAllSave.TabIndex = 161;
            this.btnAllSave.Text = "일괄수정";
            this.btnAllSave.Visible = false;
            this.btnAllSave.Click += new System.EventHandler(this.btnAllSave_Click);
            // 
            // btnExcelUpload
            // 
            this.btnExcelUpload.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Default;
            this.btnExcelUpload.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Modify;
            this.btnExcelUpload.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcelUpload.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnExcelUpload.ForeColor = System.Drawing.Color.White;
            this.btnExcelUpload.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnExcelUpload.BackgroundImage")));
            this.btnExcelUpload.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnExcelUpload.Location = new System.Drawing.Point(1341, 85);
            this.btnExcelUpload.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnExcelUpload.Name = "btnExcelUpload";
            this.btnExcelUpload.Size = new System.Drawing.Size(86, 49);
            this.btnExcelUpload.TabIndex = 162;
            this.btnExcelUpload.Text = "엑셀올리기(2010,2013)";
            this.btnExcelUpload.Visible = false;
            this.btnExcelUpload.Click += new System.EventHandler(this.btnExcelUpload_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // txtSheet
            // 
            this.txtSheet.BackColor = System.Drawing.SystemColors.Window;
            this.txtSheet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSheet.Location = new System.Drawing.Point(1341, 109);
            this.txtSheet.Name = "txtSheet";
            this.txtSheet.Size = new System.Drawing.Size(86, 21);
            this.txtSheet.TabIndex = 165;
            this.txtSheet.TabStop = false;
            this.txtSheet.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            this.txtSheet.Visible = false;
            // 
            // btnExcelUpload1
            // 
            this.btnExcelUpload1.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Default;
            this.btnExcelUpload1.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Modify;
            this.btnExcelUpload1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnExcelUpload1.ForeColor = System.Drawing.Color.Black;
            this.btnExcelUpload1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnExcelUpload1.Location = new System.Drawing.Point(998, 60);
            this.btnExcelUpload1.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnExcelUpload1.Name = "btnExcelUpload1";
            this.btnExcelUpload1.Size = new System.Drawing.Size(86, 49);
            this.btnExcelUpload1.TabIndex = 166;
            this.btnExcelUpload1.Text = "엑셀올리기(2007)";
            this.btnExcelUpload1.Visible = false;
            this.btnExcelUpload1.Click += new System.EventHandler(this.btnExcelUpload1_Click);
            // 
            // txtSumToday
            // 
            this.txtSumToday.BackColor = System.Drawing.Color.LightYellow;
            this.txtSumToday.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSumToday.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtSumToday.Location = new System.Drawing.Point(106, 31);
            this.txtSumToday.MaxLength = 255;
            this.txtSumToday.Name = "txtSumToday";
            this.txtSumToday.Size = new System.Drawing.Size(864, 21);
            this.txtSumToday.TabIndex = 168;
            this.txtSumToday.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // chkSumToday
            // 
            this.chkSumToday.AutoSize = true;
            this.chkSumToday.BackColor = System.Drawing.Color.Transparent;
            this.chkSumToday.CheckedByStar = "";
            this.chkSumToday.CheckedByYN = "N";
            this.chkSumToday.Location = new System.Drawing.Point(6, 34);
            this.chkSumToday.Name = "chkSumToday";
            this.chkSumToday.Size = new System.Drawing.Size(96, 16);
            this.chkSumToday.TabIndex = 169;
            this.chkSumToday.Text = "금일입력총액";
            this.chkSumToday.UseVisualStyleBackColor = true;
            // 
            // gbFooter
            // 
            this.gbFooter.BackgroundColor = System.Drawing.Color.White;
            this.gbFooter.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.gbFooter.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.gbFooter.BorderColor = System.Drawing.Color.Black;
            this.gbFooter.BorderThickness = 1F;
            this.gbFooter.Controls.Add(this.dimodeLabel9);
            this.gbFooter.Controls.Add(this.chkSumToday);
            this.gbFooter.Controls.Add(this.dimodeLabel10);
            this.gbFooter.Controls.Add(this.txtSumToday);
            this.gbFooter.Controls.Add(this.txtTotalCount);
            this.gbFooter.Controls.Add(this.txtTotal);
            this.gbFooter.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbFooter.GroupImage = null;
            this.gbFooter.GroupTitle = "";
            this.gbFooter.Location = new System.Drawing.Point(7, 622);
            this.gbFooter.Name = "gbFooter";
            this.gbFooter.Padding = new System.Windows.Forms.Padding(20);
            this.gbFooter.PaintGroupBox = false;
            this.gbFooter.RoundCorners = 3;
            this.gbFooter.ShadowColor = System.Drawing.Color.DarkGray;
            this.gbFooter.ShadowControl = true;
            this.gbFooter.ShadowThickness = 4;
            this.gbFooter.Size = new System.Drawing.Size(988, 63);
            this.gbFooter.TabIndex = 170;
            // 
            // btnExcelUploadLayout
            // 
            this.btnExcelUploadLayout.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Default;
            this.btnExcelUploadLayout.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Modify;
            this.btnExcelUploadLayout.FlatAppearance.BorderSize = 0;
            this.btnExcelUploadLayout.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnExcelUploadLayout.ForeColor = System.Drawing.Color.Black;
            this.btnExcelUploadLayout.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnExcelUploadLayout.Location = new System.Drawing.Point(998, 7);
            this.btnExcelUploadLayout.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnExcelUploadLayout.Name = "btnExcelUploadLayout";
            this.btnExcelUploadLayout.Size = new System.Drawing.Size(86, 49);
            this.btnExcelUploadLayout.TabIndex = 181;
            this.btnExcelUploadLayout.Text = "엑셀 올리기 양식뽑기";
            this.btnExcelUploadLayout.Visible = false;
            this.btnExcelUploadLayout.Click += new System.EventHandler(this.btnExcelUploadLayout_Click);
            // 
            // lstCodeSearch
            // 
            this.lstCodeSearch.FormattingEnabled = true;
            this.lstCodeSearch.ItemHeight = 12;
            this.lstCodeSearch.Location = new System.Drawing.Point(1090, 8);
            this.lstCodeSearch.Name = "lstCodeSearch";
            this.lstCodeSearch.Size = new System.Drawing.Size(259, 184);
            this.lstCodeSearch.TabIndex = 184;
            this.lstCodeSearch.Click += new System.EventHandler(this.lstCodeSearch_Click);
            // 
            // btnSaveCode
            // 
            this.btnSaveCode.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Flat;
            this.btnSaveCode.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Modify;
            this.btnSaveCode.FlatAppearance.BorderSize = 0;
            this.btnSaveCode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSaveCode.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSaveCode.ForeColor = System.Drawing.Color.White;
            this.btnSaveCode.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSaveCode.BackgroundImage")));
            this.btnSaveCode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSaveCode.Location = new System.Drawing.Point(1001, 167);
            this.btnSaveCode.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnSaveCode.Name = "btnSaveCode";
            this.btnSaveCode.Size = new System.Drawing.Size(75, 23);
            this.btnSaveCode.TabIndex = 183;
            this.btnSaveCode.Text = "코드점검";
            this.btnSaveCode.Click += new System.EventHandler(this.btnSaveCode_Click);
            // 
            // check
            // 
            this.check.FormattingEnabled = true;
            this.check.Location = new System.Drawing.Point(1013, 540);
            this.check.Name = "check";
            this.check.Size = new System.Drawing.Size(121, 20);
            this.check.TabIndex = 185;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 95F));
            this.tableLayoutPanel1.Controls.Add(this.detail1DataGridView, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.gbxORDUpdown, 1, 0);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(5, 194);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(987, 425);
            this.tableLayoutPanel1.TabIndex = 186;
            // 
            // gbxORDUpdown
            // 
            this.gbxORDUpdown.BackgroundColor = System.Drawing.Color.White;
            this.gbxORDUpdown.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.gbxORDUpdown.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.gbxORDUpdown.BorderColor = System.Drawing.Color.Black;
            this.gbxORDUpdown.BorderThickness = 1F;
            this.gbxORDUpdown.Controls.Add(this.btnORD_UP);
            this.gbxORDUpdown.Controls.Add(this.btnORD_DOWN);
            this.gbxORDUpdown.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbxORDUpdown.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gbxORDUpdown.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.gbxORDUpdown.GroupImage = null;
            this.gbxORDUpdown.GroupTitle = "정렬";
            this.gbxORDUpdown.Location = new System.Drawing.Point(899, 0);
            this.gbxORDUpdown.Margin = new System.Windows.Forms.Padding(7, 0, 0, 0);
            this.gbxORDUpdown.Name = "gbxORDUpdown";
            this.gbxORDUpdown.Padding = new System.Windows.Forms.Padding(20);
            this.gbxORDUpdown.PaintGroupBox = false;
            this.gbxORDUpdown.RoundCorners = 3;
            this.gbxORDUpdown.ShadowColor = System.Drawing.Color.Gray;
            this.gbxORDUpdown.ShadowControl = true;
            this.gbxORDUpdown.ShadowThickness = 4;
            this.gbxORDUpdown.Size = new System.Drawing.Size(88, 425);
            this.gbxORDUpdown.TabIndex = 1;
            // 
            // btnORD_UP
            // 
            this.btnORD_UP.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.btnORD_UP.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Default;
            this.btnORD_UP.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Modify;
            this.btnORD_UP.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnORD_UP.Font = new System.Drawing.Font("굴림", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnORD_UP.ForeColor = System.Drawing.Color.White;
            this.btnORD_UP.Location = new System.Drawing.Point(10, 209);
            this.btnORD_UP.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnORD_UP.Name = "btnORD_UP";
            this.btnORD_UP.Size = new System.Drawing.Size(64, 111);
            this.btnORD_UP.TabIndex = 170;
            this.btnORD_UP.Text = "▼";
            this.btnORD_UP.UseVisualStyleBackColor = false;
            this.btnORD_UP.Visible = false;
            this.btnORD_UP.Click += new System.EventHandler(this.btnORD_DOWN_Click);
            // 
            // btnORD_DOWN
            // 
            this.btnORD_DOWN.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.btnORD_DOWN.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Default;
            this.btnORD_DOWN.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Modify;
            this.btnORD_DOWN.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnORD_DOWN.Font = new System.Drawing.Font("굴림", 18F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnORD_DOWN.ForeColor = System.Drawing.Color.White;
            this.btnORD_DOWN.Location = new System.Drawing.Point(10, 90);
            this.btnORD_DOWN.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnORD_DOWN.Name = "btnORD_DOWN";
            this.btnORD_DOWN.Size = new System.Drawing.Size(64, 111);
            this.btnORD_DOWN.TabIndex = 169;
            this.btnORD_DOWN.Text = "▲\r\n";
            this.btnORD_DOWN.UseVisualStyleBackColor = false;
            this.btnORD_DOWN.Visible = false;
            this.btnORD_DOWN.Click += new System.EventHandler(this.btnORD_UP_Click);
            // 
            // 동도지출기록
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(999, 686);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.Name = "동도지출기록";
            this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultLocation;
            this.Text = "지출기록(비고,금액)";
            this.Load += new System.EventHandler(this.동도지출기록_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.동도지출기록_FormClosed);
            this.Resize += new System.EventHandler(this.동도지출기록_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.detail1DataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvCode)).EndInit();
            this.dimodeGroupBox2.ResumeLayout(false);
            this.dimodeGroupBox2.PerformLayout();
            this.gbFooter.ResumeLayout(false);
            this.gbFooter.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.gbxORDUpdown.ResumeLayout(false);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
