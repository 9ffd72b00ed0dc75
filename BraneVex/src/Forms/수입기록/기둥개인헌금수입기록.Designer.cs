using System;

namespace BraneVex.Forms.수입기록
{
    /// <summary>
    /// 기둥개인헌금수입기록 에 대한 요약 설명입니다.
    /// </summary>
    public partial class 기둥개인헌금수입기록 : DimodeBaseSDI
    {
        #region Windows Form Designer generated code
        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(기둥개인헌금수입기록));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnModify = new IxveNix.Win.Controls.DimodeButton();
            this.btnDelete = new IxveNix.Win.Controls.DimodeButton();
            this.btnPrint = new IxveNix.Win.Controls.DimodeButton();
            this.btnNew = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeGroupBox2 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.txtCASHINCOMEOPTION1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.lblChurch = new IxveNix.Win.Controls.DimodeLabel();
            this.comboChurch = new IxveNix.Win.Controls.DimodeComboBox();
            this.chkPlan = new IxveNix.Win.Controls.DimodeCheckBox();
            this.btnResDay = new IxveNix.Win.Controls.DimodeButton();
            this.comboCountPart = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboCountMan = new IxveNix.Win.Controls.DimodeComboBox();
            this.btnReference = new IxveNix.Win.Controls.DimodeButton();
            this.btnDaySelect = new IxveNix.Win.Controls.DimodeButton();
            this.btnResAll = new IxveNix.Win.Controls.DimodeButton();
            this.lblPartner = new IxveNix.Win.Controls.DimodeTextBox();
            this.bntTong = new IxveNix.Win.Controls.DimodeButton();
            this.txtRange = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTel = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtSlip = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel15 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboinCashCode = new IxveNix.Win.Controls.DimodeComboBox();
            this.chkAutoWeek = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chk0000 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkNameDistinct = new IxveNix.Win.Controls.DimodeCheckBox();
            this.btnSetup = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeLabel13 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboOBankName = new IxveNix.Win.Controls.DimodeComboBox();
            this.chkMember = new IxveNix.Win.Controls.DimodeCheckBox();
            this.btnAllSave = new IxveNix.Win.Controls.DimodeButton();
            this.chkNoNameOk = new IxveNix.Win.Controls.DimodeCheckBox();
            this.dimodeButton1 = new IxveNix.Win.Controls.DimodeButton();
            this.lblLastEtc = new IxveNix.Win.Controls.DimodeLabel();
            this.chkNoId = new IxveNix.Win.Controls.DimodeCheckBox();
            this.btnIdNullSearch = new IxveNix.Win.Controls.DimodeButton();
            this.chkEtc = new IxveNix.Win.Controls.DimodeCheckBox();
            this.radioEtc = new IxveNix.Win.Controls.DimodeRadioButton();
            this.comboInputCode = new IxveNix.Win.Controls.DimodeComboBox();
            this.chk000 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.radioMoney = new IxveNix.Win.Controls.DimodeRadioButton();
            this.lblBirth = new IxveNix.Win.Controls.DimodeLabel();
            this.lblCvname = new IxveNix.Win.Controls.DimodeLabel();
            this.lablId = new IxveNix.Win.Controls.DimodeLabel();
            this.txtPartner = new IxveNix.Win.Controls.DimodeTextBox();
            this.chkPARTNER = new IxveNix.Win.Controls.DimodeCheckBox();
            this.dimodeLabel8 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtEtc = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel7 = new IxveNix.Win.Controls.DimodeLabel();
            this.txt000 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtMoney = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel6 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtId = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtName = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            this.comboPart = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboWeeks = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtIosection = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtCode = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.comboMonth = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboOrder3 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboOrder2 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboOrder1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel29 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel17 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnClear = new IxveNix.Win.Controls.DimodeButton();
            this.timeIODateEnd = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.timeIODateStart = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.btnRangeSearch = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtADDR = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtcashid = new IxveNix.Win.Controls.DimodeTextBox();
            this.comboInputCodeSearch = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtTitle = new IxveNix.Win.Controls.DimodeTextBox();
            this.comboPrintType = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtHid = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnSearchSum = new IxveNix.Win.Controls.DimodeButton();
            this.btnExcel = new IxveNix.Win.Controls.DimodeButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeButton();
            this.dvCode = new IxveNix.Win.Controls.DimodeDataGridView();
            this.dimodeGroupBoxFill2 = new IxveNix.Win.Controls.DimodeGroupBoxFill();
            this.dimodeLabel18 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblLoadMoney = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel19 = new IxveNix.Win.Controls.DimodeLabel();
            this.lblLoadCount = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel16 = new IxveNix.Win.Controls.DimodeLabel();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.btnExcelUpload1 = new IxveNix.Win.Controls.DimodeButton();
            this.txtSheet = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnExcelUpload = new IxveNix.Win.Controls.DimodeButton();
            this.chkGbn = new IxveNix.Win.Controls.DimodeCheckBox();
            this.cashDv1 = new IxveNix.Win.Controls.DimodeDataGridView();
            this.tognDv1 = new IxveNix.Win.Controls.DimodeDataGridView();
            this.txtSumTong = new IxveNix.Win.Controls.DimodeTextBox();
            this.lblSumTong = new IxveNix.Win.Controls.DimodeLabel();
            this.txtSumCash = new IxveNix.Win.Controls.DimodeTextBox();
            this.lblSumCash = new IxveNix.Win.Controls.DimodeLabel();
            this.btnCashGroupbySummary = new IxveNix.Win.Controls.DimodeButton();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panel2 = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.lstCodeSearch = new IxveNix.Win.Controls.DimodeListBox();
            this.btnSaveCode = new IxveNix.Win.Controls.DimodeButton();
            this.btnExcelUploadLayout = new IxveNix.Win.Controls.DimodeButton();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.tabSummaryGrids = new IxveNix.Win.Controls.DimodeTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.pnlSummaryGrids = new System.Windows.Forms.TableLayoutPanel();
            this.sumDataGridView = new IxveNix.Win.Controls.DimodeDataGridView();
            this.panel3 = new System.Windows.Forms.Panel();
            this.txtCalculatSum = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel11 = new IxveNix.Win.Controls.DimodeLabel();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtMultySelectedTotal = new IxveNix.Win.Controls.DimodeTextBox();
            this.panel4 = new System.Windows.Forms.Panel();
            this.dimodeLabel9 = new IxveNix.Win.Controls.DimodeLabel();
            this.radioTotal = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioAll = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeLabel10 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtTotal = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTotalCount = new IxveNix.Win.Controls.DimodeTextBox();
            this.radioGeneral = new IxveNix.Win.Controls.DimodeRadioButton();
            this.detail1DataGridView = new IxveNix.Win.Controls.DimodeDataGridView();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvCode)).BeginInit();
            this.dimodeGroupBoxFill2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cashDv1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tognDv1)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.tabSummaryGrids.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.pnlSummaryGrids.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sumDataGridView)).BeginInit();
            this.panel3.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.panel4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.detail1DataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.tableLayoutPanel1);
            this.dimodeGroupBoxFill1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.dimodeGroupBoxFill1.Padding = new System.Windows.Forms.Padding(0);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(1084, 660);
            // 
            // btnModify
            // 
            this.btnModify.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnModify.BackgroundImage")));
            this.btnModify.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnModify.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Color_02;
            this.btnModify.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.수정;
            this.btnModify.FlatAppearance.BorderSize = 0;
            this.btnModify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModify.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnModify.ForeColor = System.Drawing.Color.White;
            this.btnModify.Location = new System.Drawing.Point(912, 70);
            this.btnModify.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(75, 23);
            this.btnModify.TabIndex = 1;
            this.btnModify.Text = "수정(&M)";
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDelete.BackgroundImage")));
            this.btnDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDelete.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Color_02;
            this.btnDelete.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.삭제;
            this.btnDelete.FlatAppearance.BorderSize = 0;
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDelete.ForeColor = System.Drawing.Color.White;
            this.btnDelete.Location = new System.Drawing.Point(912, 39);
            this.btnDelete.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 2;
            this.btnDelete.Text = "삭제(&D)";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPrint.BackgroundImage")));
            this.btnPrint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPrint.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Color_02;
            this.btnPrint.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.인쇄;
            this.btnPrint.FlatAppearance.BorderSize = 0;
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPrint.ForeColor = System.Drawing.Color.White;
            this.btnPrint.Location = new System.Drawing.Point(912, 132);
            this.btnPrint.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 4;
            this.btnPrint.Text = "인쇄(&P)";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnNew
            // 
            this.btnNew.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNew.BackgroundImage")));
            this.btnNew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNew.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Color_02;
            this.btnNew.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.신규;
            this.btnNew.FlatAppearance.BorderSize = 0;
            this.btnNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNew.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnNew.ForeColor = System.Drawing.Color.White;
            this.btnNew.Location = new System.Drawing.Point(912, 8);
            this.btnNew.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(75, 23);
            this.btnNew.TabIndex = 0;
            this.btnNew.Text = "등록(&N)";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // dimodeGroupBox2
            // 
            this.dimodeGroupBox2.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.dimodeGroupBox2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox2.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox2.BorderThickness = 1F;
            this.dimodeGroupBox2.Controls.Add(this.txtCASHINCOMEOPTION1);
            this.dimodeGroupBox2.Controls.Add(this.lblChurch);
            this.dimodeGroupBox2.Controls.Add(this.comboChurch);
            this.dimodeGroupBox2.Controls.Add(this.chkPlan);
            this.dimodeGroupBox2.Controls.Add(this.btnResDay);
            this.dimodeGroupBox2.Controls.Add(this.comboCountPart);
            this.dimodeGroupBox2.Controls.Add(this.comboCountMan);
            this.dimodeGroupBox2.Controls.Add(this.btnReference);
            this.dimodeGroupBox2.Controls.Add(this.btnDaySelect);
            this.dimodeGroupBox2.Controls.Add(this.btnResAll);
            this.dimodeGroupBox2.Controls.Add(this.lblPartner);
            this.dimodeGroupBox2.Controls.Add(this.bntTong);
            this.dimodeGroupBox2.Controls.Add(this.txtRange);
            this.dimodeGroupBox2.Controls.Add(this.txtTel);
            this.dimodeGroupBox2.Controls.Add(this.txtSlip);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel15);
            this.dimodeGroupBox2.Controls.Add(this.cboinCashCode);
            this.dimodeGroupBox2.Controls.Add(this.chkAutoWeek);
            this.dimodeGroupBox2.Controls.Add(this.chk0000);
            this.dimodeGroupBox2.Controls.Add(this.chkNameDistinct);
            this.dimodeGroupBox2.Controls.Add(this.btnSetup);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel13);
            this.dimodeGroupBox2.Controls.Add(this.cboOBankName);
            this.dimodeGroupBox2.Controls.Add(this.chkMember);
            this.dimodeGroupBox2.Controls.Add(this.btnAllSave);
            this.dimodeGroupBox2.Controls.Add(this.chkNoNameOk);
            this.dimodeGroupBox2.Controls.Add(this.dimodeButton1);
            this.dimodeGroupBox2.Controls.Add(this.lblLastEtc);
            this.dimodeGroupBox2.Controls.Add(this.chkNoId);
            this.dimodeGroupBox2.Controls.Add(this.btnIdNullSearch);
            this.dimodeGroupBox2.Controls.Add(this.chkEtc);
            this.dimodeGroupBox2.Controls.Add(this.radioEtc);
            this.dimodeGroupBox2.Controls.Add(this.comboInputCode);
            this.dimodeGroupBox2.Controls.Add(this.chk000);
            this.dimodeGroupBox2.Controls.Add(this.radioMoney);
            this.dimodeGroupBox2.Controls.Add(this.lblBirth);
            this.dimodeGroupBox2.Controls.Add(this.lblCvname);
            this.dimodeGroupBox2.Controls.Add(this.lablId);
            this.dimodeGroupBox2.Controls.Add(this.txtPartner);
            this.dimodeGroupBox2.Controls.Add(this.chkPARTNER);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel8);
            this.dimodeGroupBox2.Controls.Add(this.txtEtc);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel7);
            this.dimodeGroupBox2.Controls.Add(this.txt000);
            this.dimodeGroupBox2.Controls.Add(this.txtMoney);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel6);
            this.dimodeGroupBox2.Controls.Add(this.txtId);
            this.dimodeGroupBox2.Controls.Add(this.txtName);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel5);
            this.dimodeGroupBox2.Controls.Add(this.comboPart);
            this.dimodeGroupBox2.Controls.Add(this.comboWeeks);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel4);
            this.dimodeGroupBox2.Controls.Add(this.txtIosection);
            this.dimodeGroupBox2.Controls.Add(this.txtCode);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBox2.Controls.Add(this.comboMonth);
            this.dimodeGroupBox2.Controls.Add(this.comboYear);
            this.dimodeGroupBox2.Controls.Add(this.comboOrder3);
            this.dimodeGroupBox2.Controls.Add(this.comboOrder2);
            this.dimodeGroupBox2.Controls.Add(this.comboOrder1);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel29);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel17);
            this.dimodeGroupBox2.Controls.Add(this.btnClear);
            this.dimodeGroupBox2.Controls.Add(this.timeIODateEnd);
            this.dimodeGroupBox2.Controls.Add(this.timeIODateStart);
            this.dimodeGroupBox2.Controls.Add(this.btnRangeSearch);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBox2.Controls.Add(this.txtADDR);
            this.dimodeGroupBox2.Controls.Add(this.txtcashid);
            this.dimodeGroupBox2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.GroupImage = null;
            this.dimodeGroupBox2.GroupTitle = "";
            this.dimodeGroupBox2.Location = new System.Drawing.Point(4, 3);
            this.dimodeGroupBox2.Name = "dimodeGroupBox2";
            this.dimodeGroupBox2.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox2.PaintGroupBox = false;
            this.dimodeGroupBox2.RoundCorners = 3;
            this.dimodeGroupBox2.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox2.ShadowControl = true;
            this.dimodeGroupBox2.ShadowThickness = 4;
            this.dimodeGroupBox2.Size = new System.Drawing.Size(906, 196);
            this.dimodeGroupBox2.TabIndex = 40;
            // 
            // txtCASHINCOMEOPTION1
            // 
            this.txtCASHINCOMEOPTION1.BackColor = System.Drawing.Color.LightYellow;
            this.txtCASHINCOMEOPTION1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCASHINCOMEOPTION1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCASHINCOMEOPTION1.Location = new System.Drawing.Point(456, 72);
            this.txtCASHINCOMEOPTION1.MaxLength = 20;
            this.txtCASHINCOMEOPTION1.Name = "txtCASHINCOMEOPTION1";
            this.txtCASHINCOMEOPTION1.Size = new System.Drawing.Size(71, 21);
            this.txtCASHINCOMEOPTION1.TabIndex = 229;
            this.txtCASHINCOMEOPTION1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Default;
            this.txtCASHINCOMEOPTION1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtFREECODE1_KeyDown);
            // 
            // lblChurch
            // 
            this.lblChurch.AutoSize = true;
            this.lblChurch.BackColor = System.Drawing.Color.Transparent;
            this.lblChurch.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblChurch.Location = new System.Drawing.Point(839, 115);
            this.lblChurch.Name = "lblChurch";
            this.lblChurch.Size = new System.Drawing.Size(29, 12);
            this.lblChurch.TabIndex = 228;
            this.lblChurch.Text = "교회";
            // 
            // comboChurch
            // 
            this.comboChurch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboChurch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboChurch.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboChurch.FormattingEnabled = true;
            this.comboChurch.Location = new System.Drawing.Point(707, 112);
            this.comboChurch.Name = "comboChurch";
            this.comboChurch.Size = new System.Drawing.Size(126, 20);
            this.comboChurch.TabIndex = 227;
            // 
            // chkPlan
            // 
            this.chkPlan.AutoSize = true;
            this.chkPlan.BackColor = System.Drawing.Color.Transparent;
            this.chkPlan.CheckedByNumber = 0;
            this.chkPlan.CheckedByStar = "";
            this.chkPlan.CheckedByYN = "N";
            this.chkPlan.Location = new System.Drawing.Point(594, 117);
            this.chkPlan.Name = "chkPlan";
            this.chkPlan.Size = new System.Drawing.Size(96, 16);
            this.chkPlan.TabIndex = 226;
            this.chkPlan.TabStop = false;
            this.chkPlan.Text = "작정헌금연동";
            this.chkPlan.UseVisualStyleBackColor = true;
            this.chkPlan.CheckedChanged += new System.EventHandler(this.chkPlan_CheckedChanged);
            // 
            // btnResDay
            // 
            this.btnResDay.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Color_01;
            this.btnResDay.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.신규;
            this.btnResDay.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnResDay.Location = new System.Drawing.Point(804, 137);
            this.btnResDay.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnResDay.Name = "btnResDay";
            this.btnResDay.Size = new System.Drawing.Size(91, 23);
            this.btnResDay.TabIndex = 225;
            this.btnResDay.Text = "일결산";
            this.btnResDay.Click += new System.EventHandler(this.btnResDay_Click);
            // 
            // comboCountPart
            // 
            this.comboCountPart.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboCountPart.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboCountPart.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboCountPart.FormattingEnabled = true;
            this.comboCountPart.Location = new System.Drawing.Point(677, 33);
            this.comboCountPart.Name = "comboCountPart";
            this.comboCountPart.Size = new System.Drawing.Size(80, 20);
            this.comboCountPart.TabIndex = 144;
            // 
            // comboCountMan
            // 
            this.comboCountMan.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboCountMan.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboCountMan.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboCountMan.FormattingEnabled = true;
            this.comboCountMan.Location = new System.Drawing.Point(560, 33);
            this.comboCountMan.Name = "comboCountMan";
            this.comboCountMan.Size = new System.Drawing.Size(113, 20);
            this.comboCountMan.TabIndex = 113;
            this.comboCountMan.MouseLeave += new System.EventHandler(this.comboCountMan_MouseLeave);
            // 
            // btnReference
            // 
            this.btnReference.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnReference.BackgroundImage")));
            this.btnReference.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnReference.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Color_01;
            this.btnReference.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.코드도움F1;
            this.btnReference.FlatAppearance.BorderSize = 0;
            this.btnReference.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReference.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnReference.Location = new System.Drawing.Point(8, 33);
            this.btnReference.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnReference.Name = "btnReference";
            this.btnReference.Size = new System.Drawing.Size(83, 20);
            this.btnReference.TabIndex = 224;
            this.btnReference.Text = "코드(F1)";
            this.btnReference.Click += new System.EventHandler(this.btnReference_Click);
            // 
            // btnDaySelect
            // 
            this.btnDaySelect.BackColor = System.Drawing.Color.Transparent;
            this.btnDaySelect.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDaySelect.BackgroundImage")));
            this.btnDaySelect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDaySelect.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Color_02;
            this.btnDaySelect.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.조회;
            this.btnDaySelect.FlatAppearance.BorderSize = 0;
            this.btnDaySelect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDaySelect.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDaySelect.ForeColor = System.Drawing.Color.White;
            this.btnDaySelect.Location = new System.Drawing.Point(8, 7);
            this.btnDaySelect.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnDaySelect.Name = "btnDaySelect";
            this.btnDaySelect.Size = new System.Drawing.Size(83, 23);
            this.btnDaySelect.TabIndex = 221;
            this.btnDaySelect.Text = "기간선택";
            this.btnDaySelect.UseVisualStyleBackColor = false;
            this.btnDaySelect.Click += new System.EventHandler(this.btnDaySelect_Click);
            // 
            // btnResAll
            // 
            this.btnResAll.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btnResAll.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Color_01;
            this.btnResAll.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.신규;
            this.btnResAll.FlatAppearance.BorderSize = 0;
            this.btnResAll.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnResAll.ForeColor = System.Drawing.Color.Black;
            this.btnResAll.Location = new System.Drawing.Point(707, 137);
            this.btnResAll.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnResAll.Name = "btnResAll";
            this.btnResAll.Size = new System.Drawing.Size(91, 23);
            this.btnResAll.TabIndex = 25;
            this.btnResAll.Text = "전체결산";
            this.btnResAll.Click += new System.EventHandler(this.btnResAll_Click);
            // 
            // lblPartner
            // 
            this.lblPartner.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblPartner.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.lblPartner.Location = new System.Drawing.Point(72, 116);
            this.lblPartner.Name = "lblPartner";
            this.lblPartner.Size = new System.Drawing.Size(126, 14);
            this.lblPartner.TabIndex = 175;
            this.lblPartner.TabStop = false;
            this.lblPartner.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Default;
            // 
            // bntTong
            // 
            this.bntTong.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Color_01;
            this.bntTong.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.수정;
            this.bntTong.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.bntTong.Location = new System.Drawing.Point(639, 161);
            this.bntTong.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.bntTong.Name = "bntTong";
            this.bntTong.Size = new System.Drawing.Size(68, 23);
            this.bntTong.TabIndex = 174;
            this.bntTong.Text = "통장명칭";
            this.bntTong.Visible = false;
            this.bntTong.Click += new System.EventHandler(this.bntTong_Click);
            // 
            // txtRange
            // 
            this.txtRange.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtRange.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtRange.Location = new System.Drawing.Point(9, 137);
            this.txtRange.Name = "txtRange";
            this.txtRange.Size = new System.Drawing.Size(253, 14);
            this.txtRange.TabIndex = 173;
            this.txtRange.TabStop = false;
            this.txtRange.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Default;
            // 
            // txtTel
            // 
            this.txtTel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtTel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTel.Location = new System.Drawing.Point(9, 78);
            this.txtTel.Name = "txtTel";
            this.txtTel.Size = new System.Drawing.Size(280, 14);
            this.txtTel.TabIndex = 172;
            this.txtTel.TabStop = false;
            this.txtTel.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Default;
            // 
            // txtSlip
            // 
            this.txtSlip.BackColor = System.Drawing.SystemColors.Window;
            this.txtSlip.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSlip.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtSlip.Location = new System.Drawing.Point(504, 138);
            this.txtSlip.MaxLength = 10;
            this.txtSlip.Name = "txtSlip";
            this.txtSlip.Size = new System.Drawing.Size(84, 21);
            this.txtSlip.TabIndex = 170;
            this.txtSlip.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSlip.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Default;
            this.txtSlip.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.숫자만되도록하기Event_Keypress);
            // 
            // dimodeLabel15
            // 
            this.dimodeLabel15.AutoSize = true;
            this.dimodeLabel15.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel15.Location = new System.Drawing.Point(469, 143);
            this.dimodeLabel15.Name = "dimodeLabel15";
            this.dimodeLabel15.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel15.TabIndex = 169;
            this.dimodeLabel15.Text = "전표";
            // 
            // cboinCashCode
            // 
            this.cboinCashCode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboinCashCode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboinCashCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboinCashCode.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboinCashCode.FormattingEnabled = true;
            this.cboinCashCode.Location = new System.Drawing.Point(615, 139);
            this.cboinCashCode.Name = "cboinCashCode";
            this.cboinCashCode.Size = new System.Drawing.Size(77, 20);
            this.cboinCashCode.TabIndex = 168;
            this.cboinCashCode.TabStop = false;
            // 
            // chkAutoWeek
            // 
            this.chkAutoWeek.AutoSize = true;
            this.chkAutoWeek.BackColor = System.Drawing.Color.Transparent;
            this.chkAutoWeek.CheckedByNumber = 0;
            this.chkAutoWeek.CheckedByStar = "";
            this.chkAutoWeek.CheckedByYN = "N";
            this.chkAutoWeek.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkAutoWeek.Location = new System.Drawing.Point(472, 58);
            this.chkAutoWeek.Name = "chkAutoWeek";
            this.chkAutoWeek.Size = new System.Drawing.Size(15, 14);
            this.chkAutoWeek.TabIndex = 167;
            this.chkAutoWeek.TabStop = false;
            this.chkAutoWeek.UseVisualStyleBackColor = true;
            this.chkAutoWeek.CheckedChanged += new System.EventHandler(this.chkAutoWeek_CheckedChanged);
            // 
            // chk0000
            // 
            this.chk0000.AutoSize = true;
            this.chk0000.BackColor = System.Drawing.Color.Transparent;
            this.chk0000.CheckedByNumber = 0;
            this.chk0000.CheckedByStar = "";
            this.chk0000.CheckedByYN = "N";
            this.chk0000.Location = new System.Drawing.Point(531, 116);
            this.chk0000.Name = "chk0000";
            this.chk0000.Size = new System.Drawing.Size(60, 16);
            this.chk0000.TabIndex = 166;
            this.chk0000.TabStop = false;
            this.chk0000.Text = "만단위";
            this.chk0000.UseVisualStyleBackColor = true;
            this.chk0000.CheckedChanged += new System.EventHandler(this.chk0000_CheckedChanged);
            // 
            // chkNameDistinct
            // 
            this.chkNameDistinct.AutoSize = true;
            this.chkNameDistinct.BackColor = System.Drawing.Color.Transparent;
            this.chkNameDistinct.CheckedByNumber = 0;
            this.chkNameDistinct.CheckedByStar = "";
            this.chkNameDistinct.CheckedByYN = "N";
            this.chkNameDistinct.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkNameDistinct.Location = new System.Drawing.Point(200, 115);
            this.chkNameDistinct.Name = "chkNameDistinct";
            this.chkNameDistinct.Size = new System.Drawing.Size(60, 16);
            this.chkNameDistinct.TabIndex = 165;
            this.chkNameDistinct.TabStop = false;
            this.chkNameDistinct.Text = "구분자";
            this.chkNameDistinct.UseVisualStyleBackColor = true;
            // 
            // btnSetup
            // 
            this.btnSetup.BackColor = System.Drawing.Color.DeepSkyBlue;
            this.btnSetup.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Color_01;
            this.btnSetup.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.수정;
            this.btnSetup.FlatAppearance.BorderSize = 0;
            this.btnSetup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetup.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSetup.ForeColor = System.Drawing.Color.White;
            this.btnSetup.Location = new System.Drawing.Point(708, 59);
            this.btnSetup.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnSetup.Name = "btnSetup";
            this.btnSetup.Size = new System.Drawing.Size(188, 23);
            this.btnSetup.TabIndex = 164;
            this.btnSetup.Text = "ID > 금액 > Enter";
            this.btnSetup.UseVisualStyleBackColor = false;
            this.btnSetup.Visible = false;
            this.btnSetup.Click += new System.EventHandler(this.btnSetup_Click);
            // 
            // dimodeLabel13
            // 
            this.dimodeLabel13.AutoSize = true;
            this.dimodeLabel13.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel13.Location = new System.Drawing.Point(266, 166);
            this.dimodeLabel13.Name = "dimodeLabel13";
            this.dimodeLabel13.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel13.TabIndex = 163;
            this.dimodeLabel13.Text = "은행";
            // 
            // cboOBankName
            // 
            this.cboOBankName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboOBankName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboOBankName.FormattingEnabled = true;
            this.cboOBankName.Location = new System.Drawing.Point(301, 162);
            this.cboOBankName.Name = "cboOBankName";
            this.cboOBankName.Size = new System.Drawing.Size(338, 20);
            this.cboOBankName.TabIndex = 18;
            // 
            // chkMember
            // 
            this.chkMember.AutoSize = true;
            this.chkMember.BackColor = System.Drawing.Color.Transparent;
            this.chkMember.CheckedByNumber = 0;
            this.chkMember.CheckedByStar = "";
            this.chkMember.CheckedByYN = "N";
            this.chkMember.Location = new System.Drawing.Point(133, 95);
            this.chkMember.Name = "chkMember";
            this.chkMember.Size = new System.Drawing.Size(60, 16);
            this.chkMember.TabIndex = 154;
            this.chkMember.TabStop = false;
            this.chkMember.Text = "교인만";
            this.chkMember.UseVisualStyleBackColor = true;
            // 
            // btnAllSave
            // 
            this.btnAllSave.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Color_01;
            this.btnAllSave.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.수정;
            this.btnAllSave.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnAllSave.Location = new System.Drawing.Point(805, 83);
            this.btnAllSave.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnAllSave.Name = "btnAllSave";
            this.btnAllSave.Size = new System.Drawing.Size(91, 23);
            this.btnAllSave.TabIndex = 153;
            this.btnAllSave.Text = "일괄수정";
            this.btnAllSave.Visible = false;
            this.btnAllSave.Click += new System.EventHandler(this.btnAllSave_Click);
            // 
            // chkNoNameOk
            // 
            this.chkNoNameOk.AutoSize = true;
            this.chkNoNameOk.BackColor = System.Drawing.Color.Transparent;
            this.chkNoNameOk.CheckedByNumber = 0;
            this.chkNoNameOk.CheckedByStar = "";
            this.chkNoNameOk.CheckedByYN = "N";
            this.chkNoNameOk.Location = new System.Drawing.Point(775, 32);
            this.chkNoNameOk.Name = "chkNoNameOk";
            this.chkNoNameOk.Size = new System.Drawing.Size(120, 16);
            this.chkNoNameOk.TabIndex = 152;
            this.chkNoNameOk.TabStop = false;
            this.chkNoNameOk.Text = "이름입력자동체크";
            this.chkNoNameOk.UseVisualStyleBackColor = false;
            // 
            // dimodeButton1
            // 
            this.dimodeButton1.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Color_01;
            this.dimodeButton1.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.일반;
            this.dimodeButton1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeButton1.Location = new System.Drawing.Point(707, 161);
            this.dimodeButton1.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.dimodeButton1.Name = "dimodeButton1";
            this.dimodeButton1.Size = new System.Drawing.Size(192, 23);
            this.dimodeButton1.TabIndex = 27;
            this.dimodeButton1.Text = "교적에 최종 헌금일 적용";
            this.dimodeButton1.Click += new System.EventHandler(this.dimodeButton1_Click);
            // 
            // lblLastEtc
            // 
            this.lblLastEtc.BackColor = System.Drawing.Color.Transparent;
            this.lblLastEtc.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblLastEtc.Location = new System.Drawing.Point(620, 117);
            this.lblLastEtc.Name = "lblLastEtc";
            this.lblLastEtc.Size = new System.Drawing.Size(13, 16);
            this.lblLastEtc.TabIndex = 14;
            this.lblLastEtc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblLastEtc.Visible = false;
            // 
            // chkNoId
            // 
            this.chkNoId.AutoSize = true;
            this.chkNoId.BackColor = System.Drawing.Color.Transparent;
            this.chkNoId.CheckedByNumber = 0;
            this.chkNoId.CheckedByStar = "";
            this.chkNoId.CheckedByYN = "N";
            this.chkNoId.Location = new System.Drawing.Point(200, 95);
            this.chkNoId.Name = "chkNoId";
            this.chkNoId.Size = new System.Drawing.Size(47, 16);
            this.chkNoId.TabIndex = 145;
            this.chkNoId.TabStop = false;
            this.chkNoId.Text = "無ID";
            this.chkNoId.UseVisualStyleBackColor = true;
            // 
            // btnIdNullSearch
            // 
            this.btnIdNullSearch.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnIdNullSearch.BackgroundImage")));
            this.btnIdNullSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnIdNullSearch.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Color_02;
            this.btnIdNullSearch.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.조회;
            this.btnIdNullSearch.FlatAppearance.BorderSize = 0;
            this.btnIdNullSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnIdNullSearch.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnIdNullSearch.ForeColor = System.Drawing.Color.White;
            this.btnIdNullSearch.Location = new System.Drawing.Point(546, 7);
            this.btnIdNullSearch.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnIdNullSearch.Name = "btnIdNullSearch";
            this.btnIdNullSearch.Size = new System.Drawing.Size(75, 23);
            this.btnIdNullSearch.TabIndex = 24;
            this.btnIdNullSearch.Text = "無ID 검색";
            this.btnIdNullSearch.Click += new System.EventHandler(this.btnIdNullSearch_Click);
            // 
            // chkEtc
            // 
            this.chkEtc.AutoSize = true;
            this.chkEtc.BackColor = System.Drawing.Color.Transparent;
            this.chkEtc.CheckedByNumber = 0;
            this.chkEtc.CheckedByStar = "";
            this.chkEtc.CheckedByYN = "N";
            this.chkEtc.Location = new System.Drawing.Point(594, 141);
            this.chkEtc.Name = "chkEtc";
            this.chkEtc.Size = new System.Drawing.Size(15, 14);
            this.chkEtc.TabIndex = 138;
            this.chkEtc.UseVisualStyleBackColor = true;
            // 
            // radioEtc
            // 
            this.radioEtc.AutoSize = true;
            this.radioEtc.BackColor = System.Drawing.Color.Transparent;
            this.radioEtc.Location = new System.Drawing.Point(456, 141);
            this.radioEtc.Name = "radioEtc";
            this.radioEtc.Size = new System.Drawing.Size(14, 13);
            this.radioEtc.TabIndex = 17;
            this.radioEtc.UseVisualStyleBackColor = true;
            // 
            // comboInputCode
            // 
            this.comboInputCode.BackColor = System.Drawing.Color.LightYellow;
            this.comboInputCode.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboInputCode.Location = new System.Drawing.Point(92, 33);
            this.comboInputCode.Name = "comboInputCode";
            this.comboInputCode.Size = new System.Drawing.Size(284, 20);
            this.comboInputCode.TabIndex = 5;
            this.comboInputCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboInputCode_KeyPress);
            this.comboInputCode.MouseLeave += new System.EventHandler(this.comboInputCode_MouseLeave);
            this.comboInputCode.SelectedValueChanged += new System.EventHandler(this.comboInputCode_SelectedValueChanged);
            this.comboInputCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboInputCode_KeyDown);
            this.comboInputCode.DropDown += new System.EventHandler(this.comboInputCode_DropDown);
            this.comboInputCode.TextChanged += new System.EventHandler(this.comboInputCode_TextChanged);
            // 
            // chk000
            // 
            this.chk000.AutoSize = true;
            this.chk000.BackColor = System.Drawing.Color.Transparent;
            this.chk000.CheckedByNumber = 0;
            this.chk000.CheckedByStar = "";
            this.chk000.CheckedByYN = "N";
            this.chk000.Location = new System.Drawing.Point(471, 116);
            this.chk000.Name = "chk000";
            this.chk000.Size = new System.Drawing.Size(60, 16);
            this.chk000.TabIndex = 15;
            this.chk000.TabStop = false;
            this.chk000.Text = "천단위";
            this.chk000.UseVisualStyleBackColor = true;
            this.chk000.CheckedChanged += new System.EventHandler(this.chk000_CheckedChanged);
            // 
            // radioMoney
            // 
            this.radioMoney.AutoSize = true;
            this.radioMoney.BackColor = System.Drawing.Color.Transparent;
            this.radioMoney.Checked = true;
            this.radioMoney.Location = new System.Drawing.Point(456, 117);
            this.radioMoney.Name = "radioMoney";
            this.radioMoney.Size = new System.Drawing.Size(14, 13);
            this.radioMoney.TabIndex = 135;
            this.radioMoney.TabStop = true;
            this.radioMoney.UseVisualStyleBackColor = true;
            // 
            // lblBirth
            // 
            this.lblBirth.AutoSize = true;
            this.lblBirth.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblBirth.Location = new System.Drawing.Point(53, 97);
            this.lblBirth.MaximumSize = new System.Drawing.Size(100, 0);
            this.lblBirth.Name = "lblBirth";
            this.lblBirth.Size = new System.Drawing.Size(29, 12);
            this.lblBirth.TabIndex = 134;
            this.lblBirth.Text = "생일";
            // 
            // lblCvname
            // 
            this.lblCvname.AutoSize = true;
            this.lblCvname.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lblCvname.Location = new System.Drawing.Point(7, 117);
            this.lblCvname.MaximumSize = new System.Drawing.Size(80, 0);
            this.lblCvname.Name = "lblCvname";
            this.lblCvname.Size = new System.Drawing.Size(65, 12);
            this.lblCvname.TabIndex = 132;
            this.lblCvname.Text = "직분정보11";
            // 
            // lablId
            // 
            this.lablId.AutoSize = true;
            this.lablId.BackColor = System.Drawing.Color.WhiteSmoke;
            this.lablId.Location = new System.Drawing.Point(7, 97);
            this.lablId.MaximumSize = new System.Drawing.Size(100, 0);
            this.lablId.Name = "lablId";
            this.lablId.Size = new System.Drawing.Size(40, 12);
            this.lablId.TabIndex = 131;
            this.lablId.Text = "ID정보";
            // 
            // txtPartner
            // 
            this.txtPartner.BackColor = System.Drawing.SystemColors.Window;
            this.txtPartner.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPartner.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtPartner.Location = new System.Drawing.Point(610, 89);
            this.txtPartner.MaxLength = 50;
            this.txtPartner.Name = "txtPartner";
            this.txtPartner.Size = new System.Drawing.Size(95, 21);
            this.txtPartner.TabIndex = 11;
            this.txtPartner.TabStop = false;
            this.txtPartner.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Default;
            this.txtPartner.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPartner_KeyDown);
            // 
            // chkPARTNER
            // 
            this.chkPARTNER.AutoSize = true;
            this.chkPARTNER.BackColor = System.Drawing.Color.Transparent;
            this.chkPARTNER.CheckedByNumber = 0;
            this.chkPARTNER.CheckedByStar = "";
            this.chkPARTNER.CheckedByYN = "N";
            this.chkPARTNER.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkPARTNER.Location = new System.Drawing.Point(531, 91);
            this.chkPARTNER.Name = "chkPARTNER";
            this.chkPARTNER.Size = new System.Drawing.Size(83, 16);
            this.chkPARTNER.TabIndex = 10;
            this.chkPARTNER.TabStop = false;
            this.chkPARTNER.Text = "배우자(F3)";
            this.chkPARTNER.UseVisualStyleBackColor = true;
            this.chkPARTNER.Click += new System.EventHandler(this.chkPARTNER_Click);
            this.chkPARTNER.CheckedChanged += new System.EventHandler(this.chkPARTNER_CheckedChanged);
            // 
            // dimodeLabel8
            // 
            this.dimodeLabel8.AutoSize = true;
            this.dimodeLabel8.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel8.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel8.Location = new System.Drawing.Point(266, 142);
            this.dimodeLabel8.Name = "dimodeLabel8";
            this.dimodeLabel8.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel8.TabIndex = 126;
            this.dimodeLabel8.Text = "비고";
            // 
            // txtEtc
            // 
            this.txtEtc.BackColor = System.Drawing.SystemColors.Window;
            this.txtEtc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEtc.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtEtc.Location = new System.Drawing.Point(301, 138);
            this.txtEtc.MaxLength = 255;
            this.txtEtc.Name = "txtEtc";
            this.txtEtc.Size = new System.Drawing.Size(152, 21);
            this.txtEtc.TabIndex = 13;
            this.txtEtc.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Default;
            this.txtEtc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEtc_KeyDown);
            // 
            // dimodeLabel7
            // 
            this.dimodeLabel7.AutoSize = true;
            this.dimodeLabel7.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel7.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel7.Location = new System.Drawing.Point(266, 116);
            this.dimodeLabel7.Name = "dimodeLabel7";
            this.dimodeLabel7.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel7.TabIndex = 124;
            this.dimodeLabel7.Text = "금액";
            // 
            // txt000
            // 
            this.txt000.BackColor = System.Drawing.Color.Gainsboro;
            this.txt000.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt000.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txt000.Location = new System.Drawing.Point(417, 113);
            this.txt000.MaxLength = 8;
            this.txt000.Name = "txt000";
            this.txt000.ReadOnly = true;
            this.txt000.Size = new System.Drawing.Size(36, 21);
            this.txt000.TabIndex = 13;
            this.txt000.TabStop = false;
            this.txt000.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.ReadOnly;
            // 
            // txtMoney
            // 
            this.txtMoney.BackColor = System.Drawing.SystemColors.Window;
            this.txtMoney.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMoney.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtMoney.Location = new System.Drawing.Point(301, 113);
            this.txtMoney.MaxLength = 15;
            this.txtMoney.Name = "txtMoney";
            this.txtMoney.Size = new System.Drawing.Size(115, 21);
            this.txtMoney.TabIndex = 12;
            this.txtMoney.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMoney.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Default;
            this.txtMoney.TextChanged += new System.EventHandler(this.txtMoney_TextChanged);
            this.txtMoney.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMoney_KeyDown);
            this.txtMoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMoney_KeyPress);
            // 
            // dimodeLabel6
            // 
            this.dimodeLabel6.AutoSize = true;
            this.dimodeLabel6.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel6.Location = new System.Drawing.Point(249, 94);
            this.dimodeLabel6.Name = "dimodeLabel6";
            this.dimodeLabel6.Size = new System.Drawing.Size(46, 12);
            this.dimodeLabel6.TabIndex = 121;
            this.dimodeLabel6.Text = "이름/ID";
            // 
            // txtId
            // 
            this.txtId.BackColor = System.Drawing.Color.Gainsboro;
            this.txtId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtId.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtId.Location = new System.Drawing.Point(395, 89);
            this.txtId.MaxLength = 8;
            this.txtId.Name = "txtId";
            this.txtId.Size = new System.Drawing.Size(55, 21);
            this.txtId.TabIndex = 9;
            this.txtId.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Default;
            this.txtId.TextChanged += new System.EventHandler(this.txtId_TextChanged);
            this.txtId.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtId_KeyDown);
            this.txtId.Leave += new System.EventHandler(this.txtId_Leave);
            this.txtId.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtId_KeyPress);
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.Color.LightYellow;
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtName.Location = new System.Drawing.Point(301, 89);
            this.txtName.MaxLength = 20;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(95, 21);
            this.txtName.TabIndex = 8;
            this.txtName.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Default;
            this.txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            this.txtName.MouseLeave += new System.EventHandler(this.txtName_MouseLeave);
            this.txtName.PreviewKeyDown += new System.Windows.Forms.PreviewKeyDownEventHandler(this.txtName_PreviewKeyDown);
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.AutoSize = true;
            this.dimodeLabel5.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel5.Location = new System.Drawing.Point(639, 59);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel5.TabIndex = 118;
            this.dimodeLabel5.Text = "예배";
            // 
            // comboPart
            // 
            this.comboPart.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboPart.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboPart.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboPart.FormattingEnabled = true;
            this.comboPart.Location = new System.Drawing.Point(560, 56);
            this.comboPart.Name = "comboPart";
            this.comboPart.Size = new System.Drawing.Size(73, 20);
            this.comboPart.TabIndex = 117;
            // 
            // comboWeeks
            // 
            this.comboWeeks.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboWeeks.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboWeeks.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboWeeks.FormattingEnabled = true;
            this.comboWeeks.Location = new System.Drawing.Point(494, 56);
            this.comboWeeks.Name = "comboWeeks";
            this.comboWeeks.Size = new System.Drawing.Size(39, 20);
            this.comboWeeks.TabIndex = 116;
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel4.Location = new System.Drawing.Point(537, 59);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(17, 12);
            this.dimodeLabel4.TabIndex = 115;
            this.dimodeLabel4.Text = "주";
            // 
            // txtIosection
            // 
            this.txtIosection.BackColor = System.Drawing.Color.Gainsboro;
            this.txtIosection.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIosection.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtIosection.Location = new System.Drawing.Point(92, 55);
            this.txtIosection.MaxLength = 9;
            this.txtIosection.Name = "txtIosection";
            this.txtIosection.ReadOnly = true;
            this.txtIosection.Size = new System.Drawing.Size(374, 21);
            this.txtIosection.TabIndex = 7;
            this.txtIosection.TabStop = false;
            this.txtIosection.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.ReadOnly;
            // 
            // txtCode
            // 
            this.txtCode.BackColor = System.Drawing.Color.Gainsboro;
            this.txtCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCode.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCode.Location = new System.Drawing.Point(378, 32);
            this.txtCode.MaxLength = 9;
            this.txtCode.Name = "txtCode";
            this.txtCode.ReadOnly = true;
            this.txtCode.Size = new System.Drawing.Size(88, 21);
            this.txtCode.TabIndex = 6;
            this.txtCode.TabStop = false;
            this.txtCode.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.ReadOnly;
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel3.Location = new System.Drawing.Point(513, 36);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel3.TabIndex = 111;
            this.dimodeLabel3.Text = "계전자";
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
            this.comboYear.Leave += new System.EventHandler(this.comboYear_Leave);
            // 
            // comboOrder3
            // 
            this.comboOrder3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboOrder3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboOrder3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboOrder3.FormattingEnabled = true;
            this.comboOrder3.Location = new System.Drawing.Point(825, 10);
            this.comboOrder3.Name = "comboOrder3";
            this.comboOrder3.Size = new System.Drawing.Size(71, 20);
            this.comboOrder3.TabIndex = 23;
            // 
            // comboOrder2
            // 
            this.comboOrder2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboOrder2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboOrder2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboOrder2.FormattingEnabled = true;
            this.comboOrder2.Location = new System.Drawing.Point(753, 10);
            this.comboOrder2.Name = "comboOrder2";
            this.comboOrder2.Size = new System.Drawing.Size(71, 20);
            this.comboOrder2.TabIndex = 22;
            // 
            // comboOrder1
            // 
            this.comboOrder1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboOrder1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboOrder1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboOrder1.FormattingEnabled = true;
            this.comboOrder1.Location = new System.Drawing.Point(680, 10);
            this.comboOrder1.Name = "comboOrder1";
            this.comboOrder1.Size = new System.Drawing.Size(71, 20);
            this.comboOrder1.TabIndex = 21;
            // 
            // dimodeLabel29
            // 
            this.dimodeLabel29.AutoSize = true;
            this.dimodeLabel29.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel29.Location = new System.Drawing.Point(626, 14);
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
            // btnClear
            // 
            this.btnClear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClear.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Color_01;
            this.btnClear.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.일반;
            this.btnClear.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClear.FlatAppearance.BorderSize = 0;
            this.btnClear.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClear.ForeColor = System.Drawing.Color.Black;
            this.btnClear.Location = new System.Drawing.Point(707, 83);
            this.btnClear.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(90, 23);
            this.btnClear.TabIndex = 20;
            this.btnClear.Text = "화면지움";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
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
            this.btnRangeSearch.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRangeSearch.BackgroundImage")));
            this.btnRangeSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRangeSearch.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Color_02;
            this.btnRangeSearch.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.조회;
            this.btnRangeSearch.FlatAppearance.BorderSize = 0;
            this.btnRangeSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRangeSearch.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnRangeSearch.ForeColor = System.Drawing.Color.White;
            this.btnRangeSearch.Location = new System.Drawing.Point(468, 7);
            this.btnRangeSearch.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnRangeSearch.Name = "btnRangeSearch";
            this.btnRangeSearch.Size = new System.Drawing.Size(75, 23);
            this.btnRangeSearch.TabIndex = 19;
            this.btnRangeSearch.Text = "검색";
            this.btnRangeSearch.Click += new System.EventHandler(this.btnRangeSearch_Click);
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.Location = new System.Drawing.Point(13, 61);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel2.TabIndex = 1;
            this.dimodeLabel2.Text = "수입항목";
            this.dimodeLabel2.Visible = false;
            // 
            // txtADDR
            // 
            this.txtADDR.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtADDR.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtADDR.Location = new System.Drawing.Point(9, 152);
            this.txtADDR.Multiline = true;
            this.txtADDR.Name = "txtADDR";
            this.txtADDR.Size = new System.Drawing.Size(253, 30);
            this.txtADDR.TabIndex = 148;
            this.txtADDR.TabStop = false;
            this.txtADDR.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Default;
            // 
            // txtcashid
            // 
            this.txtcashid.BackColor = System.Drawing.Color.Gainsboro;
            this.txtcashid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtcashid.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtcashid.Location = new System.Drawing.Point(456, 89);
            this.txtcashid.MaxLength = 8;
            this.txtcashid.Name = "txtcashid";
            this.txtcashid.Size = new System.Drawing.Size(70, 21);
            this.txtcashid.TabIndex = 230;
            this.txtcashid.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Default;
            this.txtcashid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtcashid_KeyDown);
            this.txtcashid.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtcashid_KeyPress);
            // 
            // comboInputCodeSearch
            // 
            this.comboInputCodeSearch.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboInputCodeSearch.FormattingEnabled = true;
            this.comboInputCodeSearch.Location = new System.Drawing.Point(1672, 155);
            this.comboInputCodeSearch.Name = "comboInputCodeSearch";
            this.comboInputCodeSearch.Size = new System.Drawing.Size(59, 27);
            this.comboInputCodeSearch.TabIndex = 150;
            this.comboInputCodeSearch.Text = "검색용도임";
            this.comboInputCodeSearch.Visible = false;
            // 
            // txtTitle
            // 
            this.txtTitle.BackColor = System.Drawing.SystemColors.Window;
            this.txtTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTitle.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtTitle.Location = new System.Drawing.Point(1721, 75);
            this.txtTitle.MaxLength = 10;
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(35, 26);
            this.txtTitle.TabIndex = 147;
            this.txtTitle.TabStop = false;
            this.txtTitle.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Default;
            this.txtTitle.Visible = false;
            // 
            // comboPrintType
            // 
            this.comboPrintType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboPrintType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboPrintType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboPrintType.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboPrintType.FormattingEnabled = true;
            this.comboPrintType.Location = new System.Drawing.Point(895, 155);
            this.comboPrintType.Name = "comboPrintType";
            this.comboPrintType.Size = new System.Drawing.Size(35, 24);
            this.comboPrintType.TabIndex = 146;
            this.comboPrintType.Visible = false;
            // 
            // txtHid
            // 
            this.txtHid.BackColor = System.Drawing.SystemColors.Window;
            this.txtHid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHid.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtHid.Location = new System.Drawing.Point(1737, 156);
            this.txtHid.MaxLength = 10;
            this.txtHid.Name = "txtHid";
            this.txtHid.Size = new System.Drawing.Size(95, 26);
            this.txtHid.TabIndex = 143;
            this.txtHid.TabStop = false;
            this.txtHid.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Default;
            this.txtHid.Visible = false;
            // 
            // btnSearchSum
            // 
            this.btnSearchSum.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSearchSum.BackgroundImage")));
            this.btnSearchSum.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSearchSum.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Color_01;
            this.btnSearchSum.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.조회;
            this.btnSearchSum.FlatAppearance.BorderSize = 0;
            this.btnSearchSum.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearchSum.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSearchSum.ForeColor = System.Drawing.Color.White;
            this.btnSearchSum.Location = new System.Drawing.Point(1690, 27);
            this.btnSearchSum.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnSearchSum.Name = "btnSearchSum";
            this.btnSearchSum.Size = new System.Drawing.Size(27, 58);
            this.btnSearchSum.TabIndex = 10;
            this.btnSearchSum.Text = "헌금별 합계 보기";
            this.btnSearchSum.Visible = false;
            this.btnSearchSum.Click += new System.EventHandler(this.btnSearchSum_Click);
            // 
            // btnExcel
            // 
            this.btnExcel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnExcel.BackgroundImage")));
            this.btnExcel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnExcel.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Color_02;
            this.btnExcel.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.엑셀;
            this.btnExcel.FlatAppearance.BorderSize = 0;
            this.btnExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcel.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnExcel.ForeColor = System.Drawing.Color.White;
            this.btnExcel.Location = new System.Drawing.Point(912, 101);
            this.btnExcel.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(75, 23);
            this.btnExcel.TabIndex = 3;
            this.btnExcel.Text = "엑셀(&E)";
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClose.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Color_02;
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.닫기;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(912, 163);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dvCode
            // 
            this.dvCode.AllowUserToAddRows = false;
            this.dvCode.AllowUserToDeleteRows = false;
            this.dvCode.AllowUserToResizeRows = false;
            this.dvCode.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dvCode.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvCode.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dvCode.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvCode.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dvCode.DefaultCellStyle = dataGridViewCellStyle2;
            this.dvCode.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dvCode.Location = new System.Drawing.Point(1690, 132);
            this.dvCode.Margin = new System.Windows.Forms.Padding(2);
            this.dvCode.MultiSelect = false;
            this.dvCode.Name = "dvCode";
            this.dvCode.ReadOnly = true;
            this.dvCode.RowHeadersVisible = false;
            this.dvCode.RowTemplate.Height = 23;
            this.dvCode.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvCode.Size = new System.Drawing.Size(706, 249);
            this.dvCode.StandardTab = true;
            this.dvCode.TabIndex = 161;
            this.dvCode.Visible = false;
            this.dvCode.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvCode_CellDoubleClick);
            this.dvCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dvCode_KeyDown);
            // 
            // dimodeGroupBoxFill2
            // 
            this.dimodeGroupBoxFill2.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBoxFill2.BackgroundGradientColor = System.Drawing.Color.Gainsboro;
            this.dimodeGroupBoxFill2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBoxFill2.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBoxFill2.BorderThickness = 1F;
            this.dimodeGroupBoxFill2.Controls.Add(this.dimodeLabel18);
            this.dimodeGroupBoxFill2.Controls.Add(this.lblLoadMoney);
            this.dimodeGroupBoxFill2.Controls.Add(this.dimodeLabel19);
            this.dimodeGroupBoxFill2.Controls.Add(this.lblLoadCount);
            this.dimodeGroupBoxFill2.Controls.Add(this.dimodeLabel16);
            this.dimodeGroupBoxFill2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBoxFill2.GroupImage = null;
            this.dimodeGroupBoxFill2.GroupTitle = "";
            this.dimodeGroupBoxFill2.Location = new System.Drawing.Point(4, 1);
            this.dimodeGroupBoxFill2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dimodeGroupBoxFill2.Name = "dimodeGroupBoxFill2";
            this.dimodeGroupBoxFill2.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBoxFill2.PaintGroupBox = false;
            this.dimodeGroupBoxFill2.RoundCorners = 1;
            this.dimodeGroupBoxFill2.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBoxFill2.ShadowControl = false;
            this.dimodeGroupBoxFill2.ShadowThickness = 3;
            this.dimodeGroupBoxFill2.Size = new System.Drawing.Size(712, 26);
            this.dimodeGroupBoxFill2.TabIndex = 164;
            // 
            // dimodeLabel18
            // 
            this.dimodeLabel18.AutoSize = true;
            this.dimodeLabel18.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel18.Location = new System.Drawing.Point(203, 7);
            this.dimodeLabel18.Name = "dimodeLabel18";
            this.dimodeLabel18.Size = new System.Drawing.Size(137, 12);
            this.dimodeLabel18.TabIndex = 169;
            this.dimodeLabel18.Text = "화면 로드 후 입력 금액 :";
            // 
            // lblLoadMoney
            // 
            this.lblLoadMoney.AutoSize = true;
            this.lblLoadMoney.BackColor = System.Drawing.Color.Transparent;
            this.lblLoadMoney.Location = new System.Drawing.Point(346, 7);
            this.lblLoadMoney.MaximumSize = new System.Drawing.Size(200, 0);
            this.lblLoadMoney.Name = "lblLoadMoney";
            this.lblLoadMoney.Size = new System.Drawing.Size(97, 12);
            this.lblLoadMoney.TabIndex = 168;
            this.lblLoadMoney.Text = "                       ";
            this.lblLoadMoney.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dimodeLabel19
            // 
            this.dimodeLabel19.AutoSize = true;
            this.dimodeLabel19.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel19.Location = new System.Drawing.Point(481, 7);
            this.dimodeLabel19.MaximumSize = new System.Drawing.Size(200, 0);
            this.dimodeLabel19.Name = "dimodeLabel19";
            this.dimodeLabel19.Size = new System.Drawing.Size(45, 12);
            this.dimodeLabel19.TabIndex = 167;
            this.dimodeLabel19.Text = "          ";
            // 
            // lblLoadCount
            // 
            this.lblLoadCount.AutoSize = true;
            this.lblLoadCount.BackColor = System.Drawing.Color.Transparent;
            this.lblLoadCount.Location = new System.Drawing.Point(152, 7);
            this.lblLoadCount.MaximumSize = new System.Drawing.Size(200, 0);
            this.lblLoadCount.Name = "lblLoadCount";
            this.lblLoadCount.Size = new System.Drawing.Size(45, 12);
            this.lblLoadCount.TabIndex = 165;
            this.lblLoadCount.Text = "          ";
            this.lblLoadCount.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dimodeLabel16
            // 
            this.dimodeLabel16.AutoSize = true;
            this.dimodeLabel16.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel16.Location = new System.Drawing.Point(7, 7);
            this.dimodeLabel16.Name = "dimodeLabel16";
            this.dimodeLabel16.Size = new System.Drawing.Size(137, 12);
            this.dimodeLabel16.TabIndex = 164;
            this.dimodeLabel16.Text = "화면 로드 후 입력 건수 :";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // btnExcelUpload1
            // 
            this.btnExcelUpload1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnExcelUpload1.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Color_01;
            this.btnExcelUpload1.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.수정;
            this.btnExcelUpload1.FlatAppearance.BorderSize = 0;
            this.btnExcelUpload1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnExcelUpload1.ForeColor = System.Drawing.Color.Black;
            this.btnExcelUpload1.Location = new System.Drawing.Point(993, 59);
            this.btnExcelUpload1.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnExcelUpload1.Name = "btnExcelUpload1";
            this.btnExcelUpload1.Size = new System.Drawing.Size(86, 49);
            this.btnExcelUpload1.TabIndex = 172;
            this.btnExcelUpload1.Text = "엑셀 올리기(2007)";
            this.btnExcelUpload1.Visible = false;
            this.btnExcelUpload1.Click += new System.EventHandler(this.btnExcelUpload1_Click);
            // 
            // txtSheet
            // 
            this.txtSheet.BackColor = System.Drawing.SystemColors.Window;
            this.txtSheet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSheet.Location = new System.Drawing.Point(1723, 38);
            this.txtSheet.Name = "txtSheet";
            this.txtSheet.Size = new System.Drawing.Size(86, 21);
            this.txtSheet.TabIndex = 171;
            this.txtSheet.TabStop = false;
            this.txtSheet.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Default;
            this.txtSheet.Visible = false;
            // 
            // btnExcelUpload
            // 
            this.btnExcelUpload.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Color_01;
            this.btnExcelUpload.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.수정;
            this.btnExcelUpload.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnExcelUpload.Location = new System.Drawing.Point(1695, 102);
            this.btnExcelUpload.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnExcelUpload.Name = "btnExcelUpload";
            this.btnExcelUpload.Size = new System.Drawing.Size(86, 49);
            this.btnExcelUpload.TabIndex = 170;
            this.btnExcelUpload.Text = "엑셀올리기(2010,2013)";
            this.btnExcelUpload.Visible = false;
            // 
            // chkGbn
            // 
            this.chkGbn.AutoSize = true;
            this.chkGbn.BackColor = System.Drawing.Color.Transparent;
            this.chkGbn.CheckedByNumber = 0;
            this.chkGbn.CheckedByStar = "";
            this.chkGbn.CheckedByYN = "N";
            this.chkGbn.Location = new System.Drawing.Point(1721, 16);
            this.chkGbn.Name = "chkGbn";
            this.chkGbn.Size = new System.Drawing.Size(152, 16);
            this.chkGbn.TabIndex = 173;
            this.chkGbn.TabStop = false;
            this.chkGbn.Text = "현금,통장구분하여 검색";
            this.chkGbn.UseVisualStyleBackColor = true;
            this.chkGbn.Visible = false;
            this.chkGbn.CheckedChanged += new System.EventHandler(this.chkGbn_CheckedChanged);
            // 
            // cashDv1
            // 
            this.cashDv1.AllowUserToAddRows = false;
            this.cashDv1.AllowUserToDeleteRows = false;
            this.cashDv1.AllowUserToResizeRows = false;
            this.cashDv1.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.cashDv1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.cashDv1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.cashDv1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.cashDv1.ContextUse_Excel = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.cashDv1.DefaultCellStyle = dataGridViewCellStyle4;
            this.cashDv1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.cashDv1.Location = new System.Drawing.Point(245, -50);
            this.cashDv1.Margin = new System.Windows.Forms.Padding(2);
            this.cashDv1.MultiSelect = false;
            this.cashDv1.Name = "cashDv1";
            this.cashDv1.ReadOnly = true;
            this.cashDv1.RowHeadersVisible = false;
            this.cashDv1.RowTemplate.Height = 23;
            this.cashDv1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.cashDv1.Size = new System.Drawing.Size(221, 214);
            this.cashDv1.StandardTab = true;
            this.cashDv1.TabIndex = 174;
            // 
            // tognDv1
            // 
            this.tognDv1.AllowUserToAddRows = false;
            this.tognDv1.AllowUserToDeleteRows = false;
            this.tognDv1.AllowUserToResizeRows = false;
            this.tognDv1.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.tognDv1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tognDv1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.tognDv1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.tognDv1.ContextUse_Excel = false;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.tognDv1.DefaultCellStyle = dataGridViewCellStyle6;
            this.tognDv1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.tognDv1.Location = new System.Drawing.Point(1041, 304);
            this.tognDv1.Margin = new System.Windows.Forms.Padding(2);
            this.tognDv1.MultiSelect = false;
            this.tognDv1.Name = "tognDv1";
            this.tognDv1.ReadOnly = true;
            this.tognDv1.RowHeadersVisible = false;
            this.tognDv1.RowTemplate.Height = 23;
            this.tognDv1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.tognDv1.Size = new System.Drawing.Size(221, 202);
            this.tognDv1.StandardTab = true;
            this.tognDv1.TabIndex = 175;
            // 
            // txtSumTong
            // 
            this.txtSumTong.BackColor = System.Drawing.Color.Gainsboro;
            this.txtSumTong.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSumTong.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtSumTong.Location = new System.Drawing.Point(1097, 513);
            this.txtSumTong.MaxLength = 8;
            this.txtSumTong.Name = "txtSumTong";
            this.txtSumTong.ReadOnly = true;
            this.txtSumTong.Size = new System.Drawing.Size(165, 22);
            this.txtSumTong.TabIndex = 176;
            this.txtSumTong.TabStop = false;
            this.txtSumTong.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSumTong.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.ReadOnly;
            // 
            // lblSumTong
            // 
            this.lblSumTong.AutoSize = true;
            this.lblSumTong.BackColor = System.Drawing.Color.Transparent;
            this.lblSumTong.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblSumTong.Location = new System.Drawing.Point(1081, 320);
            this.lblSumTong.Name = "lblSumTong";
            this.lblSumTong.Size = new System.Drawing.Size(33, 13);
            this.lblSumTong.TabIndex = 177;
            this.lblSumTong.Text = "총액";
            // 
            // txtSumCash
            // 
            this.txtSumCash.BackColor = System.Drawing.Color.Gainsboro;
            this.txtSumCash.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSumCash.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtSumCash.Location = new System.Drawing.Point(1096, 277);
            this.txtSumCash.MaxLength = 8;
            this.txtSumCash.Name = "txtSumCash";
            this.txtSumCash.ReadOnly = true;
            this.txtSumCash.Size = new System.Drawing.Size(165, 22);
            this.txtSumCash.TabIndex = 178;
            this.txtSumCash.TabStop = false;
            this.txtSumCash.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSumCash.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.ReadOnly;
            // 
            // lblSumCash
            // 
            this.lblSumCash.AutoSize = true;
            this.lblSumCash.BackColor = System.Drawing.Color.Transparent;
            this.lblSumCash.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblSumCash.Location = new System.Drawing.Point(1050, 281);
            this.lblSumCash.Name = "lblSumCash";
            this.lblSumCash.Size = new System.Drawing.Size(33, 13);
            this.lblSumCash.TabIndex = 179;
            this.lblSumCash.Text = "총액";
            // 
            // btnCashGroupbySummary
            // 
            this.btnCashGroupbySummary.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Color_01;
            this.btnCashGroupbySummary.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.일반;
            this.btnCashGroupbySummary.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnCashGroupbySummary.Location = new System.Drawing.Point(722, 2);
            this.btnCashGroupbySummary.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnCashGroupbySummary.Name = "btnCashGroupbySummary";
            this.btnCashGroupbySummary.Size = new System.Drawing.Size(265, 23);
            this.btnCashGroupbySummary.TabIndex = 175;
            this.btnCashGroupbySummary.Text = "헌금별 합계 보기";
            this.btnCashGroupbySummary.Click += new System.EventHandler(this.btnCashGroupbySummary_Click);
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.panel2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.panel1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.tableLayoutPanel3, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 196F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 28F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1084, 660);
            this.tableLayoutPanel1.TabIndex = 180;
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.dimodeGroupBoxFill2);
            this.panel2.Controls.Add(this.btnCashGroupbySummary);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel2.Location = new System.Drawing.Point(0, 196);
            this.panel2.Margin = new System.Windows.Forms.Padding(0);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(1084, 28);
            this.panel2.TabIndex = 0;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.lstCodeSearch);
            this.panel1.Controls.Add(this.btnSaveCode);
            this.panel1.Controls.Add(this.btnExcelUploadLayout);
            this.panel1.Controls.Add(this.btnExcelUpload1);
            this.panel1.Controls.Add(this.btnNew);
            this.panel1.Controls.Add(this.btnPrint);
            this.panel1.Controls.Add(this.btnDelete);
            this.panel1.Controls.Add(this.btnModify);
            this.panel1.Controls.Add(this.btnClose);
            this.panel1.Controls.Add(this.btnExcel);
            this.panel1.Controls.Add(this.txtSheet);
            this.panel1.Controls.Add(this.dimodeGroupBox2);
            this.panel1.Controls.Add(this.txtHid);
            this.panel1.Controls.Add(this.comboInputCodeSearch);
            this.panel1.Controls.Add(this.btnExcelUpload);
            this.panel1.Controls.Add(this.dvCode);
            this.panel1.Controls.Add(this.txtSumCash);
            this.panel1.Controls.Add(this.lblSumCash);
            this.panel1.Controls.Add(this.txtSumTong);
            this.panel1.Controls.Add(this.lblSumTong);
            this.panel1.Controls.Add(this.txtTitle);
            this.panel1.Controls.Add(this.tognDv1);
            this.panel1.Controls.Add(this.comboPrintType);
            this.panel1.Controls.Add(this.chkGbn);
            this.panel1.Controls.Add(this.btnSearchSum);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Margin = new System.Windows.Forms.Padding(0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1084, 196);
            this.panel1.TabIndex = 0;
            // 
            // lstCodeSearch
            // 
            this.lstCodeSearch.FormattingEnabled = true;
            this.lstCodeSearch.ItemHeight = 12;
            this.lstCodeSearch.Location = new System.Drawing.Point(1084, 8);
            this.lstCodeSearch.Name = "lstCodeSearch";
            this.lstCodeSearch.Size = new System.Drawing.Size(259, 184);
            this.lstCodeSearch.TabIndex = 182;
            this.lstCodeSearch.SelectedIndexChanged += new System.EventHandler(this.lstCodeSearch_SelectedIndexChanged);
            this.lstCodeSearch.Click += new System.EventHandler(this.lstCodeSearch_Click);
            // 
            // btnSaveCode
            // 
            this.btnSaveCode.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSaveCode.BackgroundImage")));
            this.btnSaveCode.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSaveCode.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Color_02;
            this.btnSaveCode.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.수정;
            this.btnSaveCode.FlatAppearance.BorderSize = 0;
            this.btnSaveCode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSaveCode.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSaveCode.ForeColor = System.Drawing.Color.White;
            this.btnSaveCode.Location = new System.Drawing.Point(998, 165);
            this.btnSaveCode.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnSaveCode.Name = "btnSaveCode";
            this.btnSaveCode.Size = new System.Drawing.Size(75, 23);
            this.btnSaveCode.TabIndex = 181;
            this.btnSaveCode.Text = "코드점검";
            this.btnSaveCode.Click += new System.EventHandler(this.btnSaveCode_Click);
            // 
            // btnExcelUploadLayout
            // 
            this.btnExcelUploadLayout.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnExcelUploadLayout.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Color_01;
            this.btnExcelUploadLayout.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.수정;
            this.btnExcelUploadLayout.FlatAppearance.BorderSize = 0;
            this.btnExcelUploadLayout.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnExcelUploadLayout.ForeColor = System.Drawing.Color.Black;
            this.btnExcelUploadLayout.Location = new System.Drawing.Point(993, 8);
            this.btnExcelUploadLayout.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnExcelUploadLayout.Name = "btnExcelUploadLayout";
            this.btnExcelUploadLayout.Size = new System.Drawing.Size(86, 49);
            this.btnExcelUploadLayout.TabIndex = 180;
            this.btnExcelUploadLayout.Text = "엑셀 올리기 양식뽑기";
            this.btnExcelUploadLayout.Visible = false;
            this.btnExcelUploadLayout.Click += new System.EventHandler(this.btnExcelUploadLayout_Click);
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 72.10474F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 27.89527F));
            this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel4, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.detail1DataGridView, 0, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 224);
            this.tableLayoutPanel3.Margin = new System.Windows.Forms.Padding(0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 67F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(1084, 436);
            this.tableLayoutPanel3.TabIndex = 1;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.tabSummaryGrids, 0, 1);
            this.tableLayoutPanel4.Controls.Add(this.panel4, 0, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(786, 0);
            this.tableLayoutPanel4.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 2;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(298, 436);
            this.tableLayoutPanel4.TabIndex = 153;
            // 
            // tabSummaryGrids
            // 
            this.tabSummaryGrids.Controls.Add(this.tabPage1);
            this.tabSummaryGrids.Controls.Add(this.tabPage3);
            this.tabSummaryGrids.Controls.Add(this.tabPage2);
            this.tabSummaryGrids.Controls.Add(this.tabPage4);
            this.tabSummaryGrids.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabSummaryGrids.Location = new System.Drawing.Point(3, 83);
            this.tabSummaryGrids.Name = "tabSummaryGrids";
            this.tabSummaryGrids.SelectedIndex = 0;
            this.tabSummaryGrids.Size = new System.Drawing.Size(292, 350);
            this.tabSummaryGrids.TabIndex = 152;
            this.tabSummaryGrids.SelectedIndexChanged += new System.EventHandler(this.tabSummaryGrids_SelectedIndexChanged);
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.pnlSummaryGrids);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(284, 324);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "전체합계";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // pnlSummaryGrids
            // 
            this.pnlSummaryGrids.ColumnCount = 1;
            this.pnlSummaryGrids.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnlSummaryGrids.Controls.Add(this.sumDataGridView, 0, 0);
            this.pnlSummaryGrids.Controls.Add(this.panel3, 0, 1);
            this.pnlSummaryGrids.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlSummaryGrids.Location = new System.Drawing.Point(3, 3);
            this.pnlSummaryGrids.Name = "pnlSummaryGrids";
            this.pnlSummaryGrids.RowCount = 2;
            this.pnlSummaryGrids.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.pnlSummaryGrids.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 24F));
            this.pnlSummaryGrids.Size = new System.Drawing.Size(278, 318);
            this.pnlSummaryGrids.TabIndex = 152;
            // 
            // sumDataGridView
            // 
            this.sumDataGridView.AllowUserToAddRows = false;
            this.sumDataGridView.AllowUserToDeleteRows = false;
            this.sumDataGridView.AllowUserToResizeRows = false;
            this.sumDataGridView.BackgroundColor = System.Drawing.Color.White;
            this.sumDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.sumDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.sumDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.sumDataGridView.ContextUse_Excel = false;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.sumDataGridView.DefaultCellStyle = dataGridViewCellStyle8;
            this.sumDataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sumDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.sumDataGridView.Location = new System.Drawing.Point(2, 2);
            this.sumDataGridView.Margin = new System.Windows.Forms.Padding(2);
            this.sumDataGridView.MultiSelect = false;
            this.sumDataGridView.Name = "sumDataGridView";
            this.sumDataGridView.ReadOnly = true;
            this.sumDataGridView.RowHeadersVisible = false;
            this.sumDataGridView.RowTemplate.Height = 23;
            this.sumDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.sumDataGridView.Size = new System.Drawing.Size(274, 290);
            this.sumDataGridView.StandardTab = true;
            this.sumDataGridView.TabIndex = 11;
            // 
            // panel3
            // 
            this.panel3.Controls.Add(this.txtCalculatSum);
            this.panel3.Controls.Add(this.dimodeLabel11);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Location = new System.Drawing.Point(0, 294);
            this.panel3.Margin = new System.Windows.Forms.Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(278, 24);
            this.panel3.TabIndex = 12;
            // 
            // txtCalculatSum
            // 
            this.txtCalculatSum.BackColor = System.Drawing.Color.Gainsboro;
            this.txtCalculatSum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCalculatSum.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCalculatSum.Location = new System.Drawing.Point(75, 2);
            this.txtCalculatSum.MaxLength = 8;
            this.txtCalculatSum.Name = "txtCalculatSum";
            this.txtCalculatSum.ReadOnly = true;
            this.txtCalculatSum.Size = new System.Drawing.Size(165, 22);
            this.txtCalculatSum.TabIndex = 12;
            this.txtCalculatSum.TabStop = false;
            this.txtCalculatSum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCalculatSum.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.ReadOnly;
            // 
            // dimodeLabel11
            // 
            this.dimodeLabel11.AutoSize = true;
            this.dimodeLabel11.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel11.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel11.Location = new System.Drawing.Point(5, 7);
            this.dimodeLabel11.Name = "dimodeLabel11";
            this.dimodeLabel11.Size = new System.Drawing.Size(33, 13);
            this.dimodeLabel11.TabIndex = 125;
            this.dimodeLabel11.Text = "총액";
            // 
            // tabPage3
            // 
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(99, 0);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "계전자합계";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // tabPage2
            // 
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(99, 0);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "개인합계";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.dimodeLabel1);
            this.tabPage4.Controls.Add(this.txtMultySelectedTotal);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(99, 0);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "선택합계";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel1.Location = new System.Drawing.Point(5, 8);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(106, 13);
            this.dimodeLabel1.TabIndex = 176;
            this.dimodeLabel1.Text = "선택된 내역 합계";
            // 
            // txtMultySelectedTotal
            // 
            this.txtMultySelectedTotal.BackColor = System.Drawing.Color.Gainsboro;
            this.txtMultySelectedTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMultySelectedTotal.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtMultySelectedTotal.Location = new System.Drawing.Point(6, 24);
            this.txtMultySelectedTotal.MaxLength = 8;
            this.txtMultySelectedTotal.Name = "txtMultySelectedTotal";
            this.txtMultySelectedTotal.ReadOnly = true;
            this.txtMultySelectedTotal.Size = new System.Drawing.Size(165, 22);
            this.txtMultySelectedTotal.TabIndex = 175;
            this.txtMultySelectedTotal.TabStop = false;
            this.txtMultySelectedTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMultySelectedTotal.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.ReadOnly;
            // 
            // panel4
            // 
            this.panel4.Controls.Add(this.dimodeLabel9);
            this.panel4.Controls.Add(this.radioTotal);
            this.panel4.Controls.Add(this.radioAll);
            this.panel4.Controls.Add(this.dimodeLabel10);
            this.panel4.Controls.Add(this.txtTotal);
            this.panel4.Controls.Add(this.txtTotalCount);
            this.panel4.Controls.Add(this.radioGeneral);
            this.panel4.Controls.Add(this.cashDv1);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Location = new System.Drawing.Point(0, 0);
            this.panel4.Margin = new System.Windows.Forms.Padding(0);
            this.panel4.Name = "panel4";
            this.panel4.Size = new System.Drawing.Size(298, 80);
            this.panel4.TabIndex = 0;
            // 
            // dimodeLabel9
            // 
            this.dimodeLabel9.AutoSize = true;
            this.dimodeLabel9.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel9.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel9.Location = new System.Drawing.Point(3, 5);
            this.dimodeLabel9.Name = "dimodeLabel9";
            this.dimodeLabel9.Size = new System.Drawing.Size(80, 13);
            this.dimodeLabel9.TabIndex = 112;
            this.dimodeLabel9.Text = "입력 총 갯수";
            // 
            // radioTotal
            // 
            this.radioTotal.AutoSize = true;
            this.radioTotal.BackColor = System.Drawing.Color.Transparent;
            this.radioTotal.Location = new System.Drawing.Point(52, 56);
            this.radioTotal.Name = "radioTotal";
            this.radioTotal.Size = new System.Drawing.Size(83, 16);
            this.radioTotal.TabIndex = 8;
            this.radioTotal.Text = "종합헌금만";
            this.radioTotal.UseVisualStyleBackColor = true;
            // 
            // radioAll
            // 
            this.radioAll.AutoSize = true;
            this.radioAll.BackColor = System.Drawing.Color.Transparent;
            this.radioAll.Checked = true;
            this.radioAll.Location = new System.Drawing.Point(7, 56);
            this.radioAll.Name = "radioAll";
            this.radioAll.Size = new System.Drawing.Size(47, 16);
            this.radioAll.TabIndex = 129;
            this.radioAll.TabStop = true;
            this.radioAll.Text = "전체";
            this.radioAll.UseVisualStyleBackColor = true;
            // 
            // dimodeLabel10
            // 
            this.dimodeLabel10.AutoSize = true;
            this.dimodeLabel10.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel10.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel10.Location = new System.Drawing.Point(3, 32);
            this.dimodeLabel10.Name = "dimodeLabel10";
            this.dimodeLabel10.Size = new System.Drawing.Size(33, 13);
            this.dimodeLabel10.TabIndex = 113;
            this.dimodeLabel10.Text = "총액";
            // 
            // txtTotal
            // 
            this.txtTotal.BackColor = System.Drawing.Color.Gainsboro;
            this.txtTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTotal.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtTotal.Location = new System.Drawing.Point(38, 28);
            this.txtTotal.MaxLength = 8;
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.ReadOnly = true;
            this.txtTotal.Size = new System.Drawing.Size(165, 22);
            this.txtTotal.TabIndex = 7;
            this.txtTotal.TabStop = false;
            this.txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotal.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.ReadOnly;
            // 
            // txtTotalCount
            // 
            this.txtTotalCount.BackColor = System.Drawing.Color.Gainsboro;
            this.txtTotalCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTotalCount.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtTotalCount.Location = new System.Drawing.Point(93, 0);
            this.txtTotalCount.MaxLength = 8;
            this.txtTotalCount.Name = "txtTotalCount";
            this.txtTotalCount.ReadOnly = true;
            this.txtTotalCount.Size = new System.Drawing.Size(110, 22);
            this.txtTotalCount.TabIndex = 6;
            this.txtTotalCount.TabStop = false;
            this.txtTotalCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalCount.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.ReadOnly;
            // 
            // radioGeneral
            // 
            this.radioGeneral.AutoSize = true;
            this.radioGeneral.BackColor = System.Drawing.Color.Transparent;
            this.radioGeneral.Location = new System.Drawing.Point(127, 46);
            this.radioGeneral.Name = "radioGeneral";
            this.radioGeneral.Padding = new System.Windows.Forms.Padding(10);
            this.radioGeneral.Size = new System.Drawing.Size(91, 36);
            this.radioGeneral.TabIndex = 9;
            this.radioGeneral.Text = "종합제외";
            this.radioGeneral.UseVisualStyleBackColor = true;
            // 
            // detail1DataGridView
            // 
            this.detail1DataGridView.AllowUserToAddRows = false;
            this.detail1DataGridView.AllowUserToDeleteRows = false;
            this.detail1DataGridView.AllowUserToResizeRows = false;
            this.detail1DataGridView.BackgroundColor = System.Drawing.Color.White;
            this.detail1DataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.detail1DataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.detail1DataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.detail1DataGridView.ContextUse_Excel = false;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.detail1DataGridView.DefaultCellStyle = dataGridViewCellStyle10;
            this.detail1DataGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detail1DataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.detail1DataGridView.Location = new System.Drawing.Point(2, 2);
            this.detail1DataGridView.Margin = new System.Windows.Forms.Padding(2);
            this.detail1DataGridView.MultiSelect = false;
            this.detail1DataGridView.Name = "detail1DataGridView";
            this.detail1DataGridView.ReadOnly = true;
            this.detail1DataGridView.RowHeadersVisible = false;
            this.detail1DataGridView.RowTemplate.Height = 23;
            this.detail1DataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.detail1DataGridView.Size = new System.Drawing.Size(777, 432);
            this.detail1DataGridView.StandardTab = true;
            this.detail1DataGridView.TabIndex = 59;
            this.detail1DataGridView.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.detail1DataGridView_CellMouseUp);
            this.detail1DataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.detail1DataGridView_CellClick);
            // 
            // 기둥개인헌금수입기록
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(1084, 660);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "기둥개인헌금수입기록";
            this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultLocation;
            this.Tag = "";
            this.Text = "기둥 개인헌금 수입기록(입력도중 검색을 누르신 후 다른 항목을 선택해서 입력하시면 안됩니다.)";
            this.Load += new System.EventHandler(this.개인헌금수입기록_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.개인헌금수입기록_FormClosed);
            this.Resize += new System.EventHandler(this.개인헌금수입기록_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.개인헌금수입기록_KeyDown);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBox2.ResumeLayout(false);
            this.dimodeGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvCode)).EndInit();
            this.dimodeGroupBoxFill2.ResumeLayout(false);
            this.dimodeGroupBoxFill2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cashDv1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tognDv1)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.tabSummaryGrids.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.pnlSummaryGrids.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sumDataGridView)).EndInit();
            this.panel3.ResumeLayout(false);
            this.panel3.PerformLayout();
            this.tabPage4.ResumeLayout(false);
            this.tabPage4.PerformLayout();
            this.panel4.ResumeLayout(false);
            this.panel4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.detail1DataGridView)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
