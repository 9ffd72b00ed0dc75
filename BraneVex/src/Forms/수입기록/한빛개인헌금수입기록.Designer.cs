namespace BraneVex.Forms.수입기록
{
    public partial class 한빛개인헌금수입기록 : DimodeBaseSDI
    {
        #region 코드 분리, 필드 정의

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle14 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle15 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle16 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(한빛개인헌금수입기록));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle17 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle18 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle19 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle20 = new System.Windows.Forms.DataGridViewCellStyle();
            this.btnClear = new IxveNix.Win.Controls.DimodeButton();
            this.btnModify = new IxveNix.Win.Controls.DimodeButton();
            this.btnDelete = new IxveNix.Win.Controls.DimodeButton();
            this.btnPrint = new IxveNix.Win.Controls.DimodeButton();
            this.btnNew = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeGroupBox2 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.btnDaySelect = new IxveNix.Win.Controls.DimodeButton();
            this.btnReference = new IxveNix.Win.Controls.DimodeButton();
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
            this.comboCountPart = new IxveNix.Win.Controls.DimodeComboBox();
            this.btnIdNullSearch = new IxveNix.Win.Controls.DimodeButton();
            this.btnResDay = new IxveNix.Win.Controls.DimodeButton();
            this.btnResAll = new IxveNix.Win.Controls.DimodeButton();
            this.chkEtc = new IxveNix.Win.Controls.DimodeCheckBox();
            this.radioEtc = new IxveNix.Win.Controls.DimodeRadioButton();
            this.comboInputCode = new IxveNix.Win.Controls.DimodeComboBox();
            this.chk000 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.radioMoney = new IxveNix.Win.Controls.DimodeRadioButton();
            this.lblBirth = new IxveNix.Win.Controls.DimodeLabel();
            this.lblPartner = new IxveNix.Win.Controls.DimodeLabel();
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
            this.comboCountMan = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtCode = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.comboMonth = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboOrder3 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboOrder2 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboOrder1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel29 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel17 = new IxveNix.Win.Controls.DimodeLabel();
            this.timeIODateEnd = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.timeIODateStart = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.btnRangeSearch = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtADDR = new IxveNix.Win.Controls.DimodeTextBox();
            this.comboInputCodeSearch = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtTitle = new IxveNix.Win.Controls.DimodeTextBox();
            this.comboPrintType = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtHid = new IxveNix.Win.Controls.DimodeTextBox();
            this.detail1DataGridView = new IxveNix.Win.Controls.DimodeDataGridView();
            this.sumDataGridView = new IxveNix.Win.Controls.DimodeDataGridView();
            this.dimodeLabel9 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel10 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtTotalCount = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTotal = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnSearchSum = new IxveNix.Win.Controls.DimodeButton();
            this.txtCalculatSum = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel11 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnExcel = new IxveNix.Win.Controls.DimodeButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeButton();
            this.radioAll = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioGeneral = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioTotal = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeTabControl1 = new IxveNix.Win.Controls.DimodeTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.txtCalculateCountManSum = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel14 = new IxveNix.Win.Controls.DimodeLabel();
            this.sumCountManDataGridView = new IxveNix.Win.Controls.DimodeDataGridView();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.txtCalculatePerSum = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel12 = new IxveNix.Win.Controls.DimodeLabel();
            this.sumPerDataGridView = new IxveNix.Win.Controls.DimodeDataGridView();
            this.dvCode = new IxveNix.Win.Controls.DimodeDataGridView();
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.dimodeGroupBox3 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.radioiosection = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioNoCode = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeButton2 = new IxveNix.Win.Controls.DimodeButton();
            this.chkInput = new IxveNix.Win.Controls.DimodeCheckBox();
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
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.detail1DataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sumDataGridView)).BeginInit();
            this.dimodeTabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sumCountManDataGridView)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sumPerDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvCode)).BeginInit();
            this.dimodeGroupBox1.SuspendLayout();
            this.dimodeGroupBox3.SuspendLayout();
            this.dimodeGroupBoxFill2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cashDv1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tognDv1)).BeginInit();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.txtSumCash);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblSumCash);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtSumTong);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblSumTong);
            this.dimodeGroupBoxFill1.Controls.Add(this.tognDv1);
            this.dimodeGroupBoxFill1.Controls.Add(this.cashDv1);
            this.dimodeGroupBoxFill1.Controls.Add(this.chkGbn);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnExcelUpload1);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtSheet);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnExcelUpload);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBoxFill2);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox3);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Controls.Add(this.dvCode);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox2);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnExcel);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboPrintType);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtTitle);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtHid);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSearchSum);
            this.dimodeGroupBoxFill1.Controls.Add(this.detail1DataGridView);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnModify);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnDelete);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnPrint);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnNew);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboInputCodeSearch);
            this.dimodeGroupBoxFill1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.dimodeGroupBoxFill1.Padding = new System.Windows.Forms.Padding(23, 25, 23, 25);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(1262, 660);
            // 
            // btnClear
            // 
            this.btnClear.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.ButtonBackGround;
            this.btnClear.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Cancel;
            this.btnClear.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClear.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClear.Location = new System.Drawing.Point(543, 7);
            this.btnClear.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.YesNoCancel;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 20;
            this.btnClear.Text = "화면지움";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnModify
            // 
            this.btnModify.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnModify.BackgroundImage")));
            this.btnModify.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnModify.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.ButtonBackGround;
            this.btnModify.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Update;
            this.btnModify.FlatAppearance.BorderSize = 0;
            this.btnModify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModify.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnModify.ForeColor = System.Drawing.Color.White;
            this.btnModify.Location = new System.Drawing.Point(913, 45);
            this.btnModify.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.YesNoCancel;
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
            this.btnDelete.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.ButtonBackGround;
            this.btnDelete.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Delete;
            this.btnDelete.FlatAppearance.BorderSize = 0;
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDelete.ForeColor = System.Drawing.Color.White;
            this.btnDelete.Location = new System.Drawing.Point(913, 77);
            this.btnDelete.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.YesNoCancel;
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
            this.btnPrint.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.ButtonBackGround;
            this.btnPrint.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Print;
            this.btnPrint.FlatAppearance.BorderSize = 0;
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPrint.ForeColor = System.Drawing.Color.White;
            this.btnPrint.Location = new System.Drawing.Point(913, 141);
            this.btnPrint.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.YesNoCancel;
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
            this.btnNew.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.ButtonBackGround;
            this.btnNew.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Insert;
            this.btnNew.FlatAppearance.BorderSize = 0;
            this.btnNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNew.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnNew.ForeColor = System.Drawing.Color.White;
            this.btnNew.Location = new System.Drawing.Point(913, 13);
            this.btnNew.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.YesNoCancel;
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
            this.dimodeGroupBox2.Controls.Add(this.btnDaySelect);
            this.dimodeGroupBox2.Controls.Add(this.btnReference);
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
            this.dimodeGroupBox2.Controls.Add(this.comboCountPart);
            this.dimodeGroupBox2.Controls.Add(this.btnIdNullSearch);
            this.dimodeGroupBox2.Controls.Add(this.btnResDay);
            this.dimodeGroupBox2.Controls.Add(this.btnResAll);
            this.dimodeGroupBox2.Controls.Add(this.chkEtc);
            this.dimodeGroupBox2.Controls.Add(this.radioEtc);
            this.dimodeGroupBox2.Controls.Add(this.comboInputCode);
            this.dimodeGroupBox2.Controls.Add(this.chk000);
            this.dimodeGroupBox2.Controls.Add(this.radioMoney);
            this.dimodeGroupBox2.Controls.Add(this.lblBirth);
            this.dimodeGroupBox2.Controls.Add(this.lblPartner);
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
            this.dimodeGroupBox2.Controls.Add(this.comboCountMan);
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
            this.dimodeGroupBox2.Size = new System.Drawing.Size(906, 196);
            this.dimodeGroupBox2.TabIndex = 40;
            // 
            // btnDaySelect
            // 
            this.btnDaySelect.BackColor = System.Drawing.Color.Transparent;
            this.btnDaySelect.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDaySelect.BackgroundImage")));
            this.btnDaySelect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDaySelect.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.ButtonCharacter;
            this.btnDaySelect.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Search;
            this.btnDaySelect.FlatAppearance.BorderSize = 0;
            this.btnDaySelect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDaySelect.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDaySelect.ForeColor = System.Drawing.Color.White;
            this.btnDaySelect.Location = new System.Drawing.Point(5, 7);
            this.btnDaySelect.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.YesNoCancel;
            this.btnDaySelect.Name = "btnDaySelect";
            this.btnDaySelect.Size = new System.Drawing.Size(80, 23);
            this.btnDaySelect.TabIndex = 227;
            this.btnDaySelect.Text = "기간선택";
            this.btnDaySelect.UseVisualStyleBackColor = false;
            this.btnDaySelect.Click += new System.EventHandler(this.btnDaySelect_Click);
            // 
            // btnReference
            // 
            this.btnReference.BackgroundImage = global::BraneVex.Properties.Resources.코드참조_글씨_없는거;
            this.btnReference.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnReference.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.ButtonBackGround;
            this.btnReference.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Codes;
            this.btnReference.FlatAppearance.BorderSize = 0;
            this.btnReference.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReference.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnReference.Location = new System.Drawing.Point(5, 33);
            this.btnReference.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.YesNoCancel;
            this.btnReference.Name = "btnReference";
            this.btnReference.Size = new System.Drawing.Size(83, 20);
            this.btnReference.TabIndex = 226;
            this.btnReference.Text = "코드(F1)";
            this.btnReference.Click += new System.EventHandler(this.btnReference_Click);
            // 
            // bntTong
            // 
            this.bntTong.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.ButtonBackGround;
            this.bntTong.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Update;
            this.bntTong.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.bntTong.Location = new System.Drawing.Point(639, 161);
            this.bntTong.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.YesNoCancel;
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
            this.txtRange.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.DataGridViewTextbox;
            // 
            // txtTel
            // 
            this.txtTel.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtTel.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtTel.Location = new System.Drawing.Point(9, 78);
            this.txtTel.Name = "txtTel";
            this.txtTel.Size = new System.Drawing.Size(271, 14);
            this.txtTel.TabIndex = 172;
            this.txtTel.TabStop = false;
            this.txtTel.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.DataGridViewTextbox;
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
            this.txtSlip.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.DataGridViewTextbox;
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
            this.chkAutoWeek.CheckedByStar = "";
            this.chkAutoWeek.CheckedByYN = "N";
            this.chkAutoWeek.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkAutoWeek.Location = new System.Drawing.Point(470, 58);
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
            this.chkNameDistinct.CheckedByStar = "";
            this.chkNameDistinct.CheckedByYN = "N";
            this.chkNameDistinct.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkNameDistinct.Location = new System.Drawing.Point(155, 115);
            this.chkNameDistinct.Name = "chkNameDistinct";
            this.chkNameDistinct.Size = new System.Drawing.Size(84, 16);
            this.chkNameDistinct.TabIndex = 165;
            this.chkNameDistinct.TabStop = false;
            this.chkNameDistinct.Text = "이름구분자";
            this.chkNameDistinct.UseVisualStyleBackColor = true;
            // 
            // btnSetup
            // 
            this.btnSetup.BackColor = System.Drawing.Color.LightYellow;
            this.btnSetup.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.ButtonBackGround;
            this.btnSetup.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Update;
            this.btnSetup.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSetup.ForeColor = System.Drawing.Color.MediumBlue;
            this.btnSetup.Location = new System.Drawing.Point(708, 60);
            this.btnSetup.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.YesNoCancel;
            this.btnSetup.Name = "btnSetup";
            this.btnSetup.Size = new System.Drawing.Size(188, 23);
            this.btnSetup.TabIndex = 164;
            this.btnSetup.Text = "일괄수정";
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
            this.btnAllSave.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.ButtonBackGround;
            this.btnAllSave.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Update;
            this.btnAllSave.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnAllSave.Location = new System.Drawing.Point(707, 110);
            this.btnAllSave.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.YesNoCancel;
            this.btnAllSave.Name = "btnAllSave";
            this.btnAllSave.Size = new System.Drawing.Size(188, 23);
            this.btnAllSave.TabIndex = 153;
            this.btnAllSave.Text = "일괄수정";
            this.btnAllSave.Visible = false;
            this.btnAllSave.Click += new System.EventHandler(this.btnAllSave_Click);
            // 
            // chkNoNameOk
            // 
            this.chkNoNameOk.AutoSize = true;
            this.chkNoNameOk.BackColor = System.Drawing.Color.Transparent;
            this.chkNoNameOk.CheckedByStar = "";
            this.chkNoNameOk.CheckedByYN = "N";
            this.chkNoNameOk.Location = new System.Drawing.Point(744, 35);
            this.chkNoNameOk.Name = "chkNoNameOk";
            this.chkNoNameOk.Size = new System.Drawing.Size(120, 16);
            this.chkNoNameOk.TabIndex = 152;
            this.chkNoNameOk.TabStop = false;
            this.chkNoNameOk.Text = "이름입력자동체크";
            this.chkNoNameOk.UseVisualStyleBackColor = false;
            // 
            // dimodeButton1
            // 
            this.dimodeButton1.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.ButtonBackGround;
            this.dimodeButton1.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Cancel;
            this.dimodeButton1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeButton1.Location = new System.Drawing.Point(707, 161);
            this.dimodeButton1.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.YesNoCancel;
            this.dimodeButton1.Name = "dimodeButton1";
            this.dimodeButton1.Size = new System.Drawing.Size(190, 23);
            this.dimodeButton1.TabIndex = 27;
            this.dimodeButton1.Text = "교적에 최종 헌금일 반영하기 ";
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
            this.chkNoId.CheckedByStar = "";
            this.chkNoId.CheckedByYN = "N";
            this.chkNoId.Location = new System.Drawing.Point(198, 95);
            this.chkNoId.Name = "chkNoId";
            this.chkNoId.Size = new System.Drawing.Size(47, 16);
            this.chkNoId.TabIndex = 145;
            this.chkNoId.TabStop = false;
            this.chkNoId.Text = "無ID";
            this.chkNoId.UseVisualStyleBackColor = true;
            // 
            // comboCountPart
            // 
            this.comboCountPart.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboCountPart.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboCountPart.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboCountPart.FormattingEnabled = true;
            this.comboCountPart.Location = new System.Drawing.Point(659, 33);
            this.comboCountPart.Name = "comboCountPart";
            this.comboCountPart.Size = new System.Drawing.Size(80, 20);
            this.comboCountPart.TabIndex = 144;
            // 
            // btnIdNullSearch
            // 
            this.btnIdNullSearch.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.ButtonBackGround;
            this.btnIdNullSearch.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Search;
            this.btnIdNullSearch.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnIdNullSearch.Location = new System.Drawing.Point(707, 85);
            this.btnIdNullSearch.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.YesNoCancel;
            this.btnIdNullSearch.Name = "btnIdNullSearch";
            this.btnIdNullSearch.Size = new System.Drawing.Size(189, 23);
            this.btnIdNullSearch.TabIndex = 24;
            this.btnIdNullSearch.Text = "無ID 검색";
            this.btnIdNullSearch.Click += new System.EventHandler(this.btnIdNullSearch_Click);
            // 
            // btnResDay
            // 
            this.btnResDay.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.ButtonBackGround;
            this.btnResDay.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Insert;
            this.btnResDay.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnResDay.Location = new System.Drawing.Point(805, 135);
            this.btnResDay.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.YesNoCancel;
            this.btnResDay.Name = "btnResDay";
            this.btnResDay.Size = new System.Drawing.Size(91, 23);
            this.btnResDay.TabIndex = 26;
            this.btnResDay.Text = "일결산";
            this.btnResDay.Click += new System.EventHandler(this.btnResDay_Click);
            // 
            // btnResAll
            // 
            this.btnResAll.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.ButtonBackGround;
            this.btnResAll.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Insert;
            this.btnResAll.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnResAll.Location = new System.Drawing.Point(707, 135);
            this.btnResAll.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.YesNoCancel;
            this.btnResAll.Name = "btnResAll";
            this.btnResAll.Size = new System.Drawing.Size(91, 23);
            this.btnResAll.TabIndex = 25;
            this.btnResAll.Text = "전체결산";
            this.btnResAll.Click += new System.EventHandler(this.btnResAll_Click);
            // 
            // chkEtc
            // 
            this.chkEtc.AutoSize = true;
            this.chkEtc.BackColor = System.Drawing.Color.Transparent;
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
            this.comboInputCode.Location = new System.Drawing.Point(91, 33);
            this.comboInputCode.Name = "comboInputCode";
            this.comboInputCode.Size = new System.Drawing.Size(284, 20);
            this.comboInputCode.TabIndex = 5;
            this.comboInputCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboInputCode_KeyPress);
            this.comboInputCode.SelectedValueChanged += new System.EventHandler(this.comboInputCode_SelectedValueChanged);
            this.comboInputCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboInputCode_KeyDown);
            this.comboInputCode.DropDown += new System.EventHandler(this.comboInputCode_DropDown);
            this.comboInputCode.TextChanged += new System.EventHandler(this.comboInputCode_TextChanged);
            // 
            // chk000
            // 
            this.chk000.AutoSize = true;
            this.chk000.BackColor = System.Drawing.Color.Transparent;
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
            this.lblBirth.BackColor = System.Drawing.Color.Transparent;
            this.lblBirth.Location = new System.Drawing.Point(53, 97);
            this.lblBirth.MaximumSize = new System.Drawing.Size(100, 0);
            this.lblBirth.Name = "lblBirth";
            this.lblBirth.Size = new System.Drawing.Size(29, 12);
            this.lblBirth.TabIndex = 134;
            this.lblBirth.Text = "생일";
            // 
            // lblPartner
            // 
            this.lblPartner.AutoSize = true;
            this.lblPartner.BackColor = System.Drawing.Color.Transparent;
            this.lblPartner.Location = new System.Drawing.Point(84, 117);
            this.lblPartner.MaximumSize = new System.Drawing.Size(80, 0);
            this.lblPartner.Name = "lblPartner";
            this.lblPartner.Size = new System.Drawing.Size(65, 12);
            this.lblPartner.TabIndex = 133;
            this.lblPartner.Text = "배우자이름";
            // 
            // lblCvname
            // 
            this.lblCvname.AutoSize = true;
            this.lblCvname.BackColor = System.Drawing.Color.Transparent;
            this.lblCvname.Location = new System.Drawing.Point(7, 117);
            this.lblCvname.MaximumSize = new System.Drawing.Size(80, 0);
            this.lblCvname.Name = "lblCvname";
            this.lblCvname.Size = new System.Drawing.Size(71, 12);
            this.lblCvname.TabIndex = 132;
            this.lblCvname.Text = "직분정보111";
            // 
            // lablId
            // 
            this.lablId.AutoSize = true;
            this.lablId.BackColor = System.Drawing.Color.Transparent;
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
            this.txtPartner.Location = new System.Drawing.Point(563, 89);
            this.txtPartner.MaxLength = 10;
            this.txtPartner.Name = "txtPartner";
            this.txtPartner.Size = new System.Drawing.Size(95, 21);
            this.txtPartner.TabIndex = 11;
            this.txtPartner.TabStop = false;
            this.txtPartner.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.DataGridViewTextbox;
            this.txtPartner.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtPartner_KeyDown);
            // 
            // chkPARTNER
            // 
            this.chkPARTNER.AutoSize = true;
            this.chkPARTNER.BackColor = System.Drawing.Color.Transparent;
            this.chkPARTNER.CheckedByStar = "";
            this.chkPARTNER.CheckedByYN = "N";
            this.chkPARTNER.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkPARTNER.Location = new System.Drawing.Point(471, 91);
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
            this.txtEtc.TabIndex = 16;
            this.txtEtc.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.DataGridViewTextbox;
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
            this.txt000.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.DataGridViewNumber_NT;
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
            this.txtMoney.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.DataGridViewTextbox;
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
            this.txtId.Location = new System.Drawing.Point(398, 89);
            this.txtId.MaxLength = 8;
            this.txtId.Name = "txtId";
            this.txtId.Size = new System.Drawing.Size(55, 21);
            this.txtId.TabIndex = 9;
            this.txtId.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.DataGridViewTextbox;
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
            this.txtName.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.DataGridViewTextbox;
            this.txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            this.txtName.MouseLeave += new System.EventHandler(this.txtName_MouseLeave);
            this.txtName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtName_KeyDown);
            this.txtName.Leave += new System.EventHandler(this.txtName_Leave);
            this.txtName.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtName_KeyPress);
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.AutoSize = true;
            this.dimodeLabel5.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel5.Location = new System.Drawing.Point(629, 59);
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
            this.comboPart.Location = new System.Drawing.Point(550, 56);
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
            this.comboWeeks.Location = new System.Drawing.Point(488, 56);
            this.comboWeeks.Name = "comboWeeks";
            this.comboWeeks.Size = new System.Drawing.Size(39, 20);
            this.comboWeeks.TabIndex = 116;
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel4.Location = new System.Drawing.Point(528, 59);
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
            this.txtIosection.Location = new System.Drawing.Point(91, 55);
            this.txtIosection.MaxLength = 9;
            this.txtIosection.Name = "txtIosection";
            this.txtIosection.ReadOnly = true;
            this.txtIosection.Size = new System.Drawing.Size(374, 21);
            this.txtIosection.TabIndex = 7;
            this.txtIosection.TabStop = false;
            this.txtIosection.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.DataGridViewNumber_NT;
            // 
            // comboCountMan
            // 
            this.comboCountMan.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboCountMan.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboCountMan.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboCountMan.FormattingEnabled = true;
            this.comboCountMan.Location = new System.Drawing.Point(550, 33);
            this.comboCountMan.Name = "comboCountMan";
            this.comboCountMan.Size = new System.Drawing.Size(106, 20);
            this.comboCountMan.TabIndex = 113;
            // 
            // txtCode
            // 
            this.txtCode.BackColor = System.Drawing.Color.Gainsboro;
            this.txtCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCode.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCode.Location = new System.Drawing.Point(377, 32);
            this.txtCode.MaxLength = 9;
            this.txtCode.Name = "txtCode";
            this.txtCode.ReadOnly = true;
            this.txtCode.Size = new System.Drawing.Size(88, 21);
            this.txtCode.TabIndex = 6;
            this.txtCode.TabStop = false;
            this.txtCode.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.DataGridViewNumber_NT;
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel3.Location = new System.Drawing.Point(504, 36);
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
            this.comboMonth.Location = new System.Drawing.Point(377, 9);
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
            this.comboYear.Location = new System.Drawing.Point(287, 9);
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
            this.dimodeLabel17.Location = new System.Drawing.Point(179, 13);
            this.dimodeLabel17.Name = "dimodeLabel17";
            this.dimodeLabel17.Size = new System.Drawing.Size(14, 12);
            this.dimodeLabel17.TabIndex = 9;
            this.dimodeLabel17.Text = "~";
            // 
            // timeIODateEnd
            // 
            this.timeIODateEnd.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeIODateEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeIODateEnd.Location = new System.Drawing.Point(193, 9);
            this.timeIODateEnd.Name = "timeIODateEnd";
            this.timeIODateEnd.Size = new System.Drawing.Size(88, 21);
            this.timeIODateEnd.TabIndex = 1;
            this.timeIODateEnd.Value = "2009-11-02";
            // 
            // timeIODateStart
            // 
            this.timeIODateStart.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeIODateStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeIODateStart.Location = new System.Drawing.Point(91, 9);
            this.timeIODateStart.Name = "timeIODateStart";
            this.timeIODateStart.Size = new System.Drawing.Size(88, 21);
            this.timeIODateStart.TabIndex = 0;
            this.timeIODateStart.Value = "2009-11-02";
            this.timeIODateStart.ValueChanged += new System.EventHandler(this.timeIODateStart_ValueChanged);
            this.timeIODateStart.Leave += new System.EventHandler(this.timeIODateStart_Leave);
            // 
            // btnRangeSearch
            // 
            this.btnRangeSearch.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.ButtonBackGround;
            this.btnRangeSearch.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Search;
            this.btnRangeSearch.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnRangeSearch.Location = new System.Drawing.Point(468, 7);
            this.btnRangeSearch.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.YesNoCancel;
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
            this.dimodeLabel2.Location = new System.Drawing.Point(8, 60);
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
            this.txtADDR.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.DataGridViewTextbox;
            // 
            // comboInputCodeSearch
            // 
            this.comboInputCodeSearch.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboInputCodeSearch.FormattingEnabled = true;
            this.comboInputCodeSearch.Location = new System.Drawing.Point(871, 146);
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
            this.txtTitle.Location = new System.Drawing.Point(893, 140);
            this.txtTitle.MaxLength = 10;
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(35, 26);
            this.txtTitle.TabIndex = 147;
            this.txtTitle.TabStop = false;
            this.txtTitle.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.DataGridViewTextbox;
            this.txtTitle.Visible = false;
            // 
            // comboPrintType
            // 
            this.comboPrintType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboPrintType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboPrintType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboPrintType.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboPrintType.FormattingEnabled = true;
            this.comboPrintType.Location = new System.Drawing.Point(893, 153);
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
            this.txtHid.Location = new System.Drawing.Point(878, 113);
            this.txtHid.MaxLength = 10;
            this.txtHid.Name = "txtHid";
            this.txtHid.Size = new System.Drawing.Size(95, 26);
            this.txtHid.TabIndex = 143;
            this.txtHid.TabStop = false;
            this.txtHid.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.DataGridViewTextbox;
            this.txtHid.Visible = false;
            // 
            // detail1DataGridView
            // 
            this.detail1DataGridView.AllowUserToAddRows = false;
            this.detail1DataGridView.AllowUserToDeleteRows = false;
            this.detail1DataGridView.AllowUserToResizeRows = false;
            this.detail1DataGridView.BackgroundColor = System.Drawing.Color.White;
            this.detail1DataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.detail1DataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.detail1DataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.detail1DataGridView.ContextUse_Excel = false;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.detail1DataGridView.DefaultCellStyle = dataGridViewCellStyle8;
            this.detail1DataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.detail1DataGridView.Location = new System.Drawing.Point(7, 232);
            this.detail1DataGridView.Margin = new System.Windows.Forms.Padding(2);
            this.detail1DataGridView.MultiSelect = false;
            this.detail1DataGridView.Name = "detail1DataGridView";
            this.detail1DataGridView.ReadOnly = true;
            this.detail1DataGridView.RowHeadersVisible = false;
            this.detail1DataGridView.RowTemplate.Height = 23;
            this.detail1DataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.detail1DataGridView.Size = new System.Drawing.Size(753, 423);
            this.detail1DataGridView.StandardTab = true;
            this.detail1DataGridView.TabIndex = 59;
            this.detail1DataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.detail1DataGridView_CellClick);
            // 
            // sumDataGridView
            // 
            this.sumDataGridView.AllowUserToAddRows = false;
            this.sumDataGridView.AllowUserToDeleteRows = false;
            this.sumDataGridView.AllowUserToResizeRows = false;
            this.sumDataGridView.BackgroundColor = System.Drawing.Color.White;
            this.sumDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.sumDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.sumDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.sumDataGridView.ContextUse_Excel = false;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.sumDataGridView.DefaultCellStyle = dataGridViewCellStyle10;
            this.sumDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.sumDataGridView.Location = new System.Drawing.Point(1, 4);
            this.sumDataGridView.Margin = new System.Windows.Forms.Padding(2);
            this.sumDataGridView.MultiSelect = false;
            this.sumDataGridView.Name = "sumDataGridView";
            this.sumDataGridView.ReadOnly = true;
            this.sumDataGridView.RowHeadersVisible = false;
            this.sumDataGridView.RowTemplate.Height = 23;
            this.sumDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.sumDataGridView.Size = new System.Drawing.Size(221, 291);
            this.sumDataGridView.StandardTab = true;
            this.sumDataGridView.TabIndex = 11;
            // 
            // dimodeLabel9
            // 
            this.dimodeLabel9.AutoSize = true;
            this.dimodeLabel9.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel9.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel9.Location = new System.Drawing.Point(11, 8);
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
            this.dimodeLabel10.Location = new System.Drawing.Point(11, 29);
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
            this.txtTotalCount.Location = new System.Drawing.Point(112, 3);
            this.txtTotalCount.MaxLength = 8;
            this.txtTotalCount.Name = "txtTotalCount";
            this.txtTotalCount.ReadOnly = true;
            this.txtTotalCount.Size = new System.Drawing.Size(110, 22);
            this.txtTotalCount.TabIndex = 6;
            this.txtTotalCount.TabStop = false;
            this.txtTotalCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalCount.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.DataGridViewNumber_NT;
            // 
            // txtTotal
            // 
            this.txtTotal.BackColor = System.Drawing.Color.Gainsboro;
            this.txtTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTotal.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtTotal.Location = new System.Drawing.Point(57, 26);
            this.txtTotal.MaxLength = 8;
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.ReadOnly = true;
            this.txtTotal.Size = new System.Drawing.Size(165, 22);
            this.txtTotal.TabIndex = 7;
            this.txtTotal.TabStop = false;
            this.txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotal.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.DataGridViewNumber_NT;
            this.txtTotal.TextChanged += new System.EventHandler(this.dimodeTextBox2_TextChanged);
            // 
            // btnSearchSum
            // 
            this.btnSearchSum.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSearchSum.BackgroundImage")));
            this.btnSearchSum.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSearchSum.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.ButtonBackGround;
            this.btnSearchSum.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Search;
            this.btnSearchSum.FlatAppearance.BorderSize = 0;
            this.btnSearchSum.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearchSum.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSearchSum.ForeColor = System.Drawing.Color.White;
            this.btnSearchSum.Location = new System.Drawing.Point(990, 8);
            this.btnSearchSum.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.YesNoCancel;
            this.btnSearchSum.Name = "btnSearchSum";
            this.btnSearchSum.Size = new System.Drawing.Size(27, 194);
            this.btnSearchSum.TabIndex = 10;
            this.btnSearchSum.Text = "헌금별 합계 보기";
            this.btnSearchSum.Click += new System.EventHandler(this.btnSearchSum_Click);
            // 
            // txtCalculatSum
            // 
            this.txtCalculatSum.BackColor = System.Drawing.Color.Gainsboro;
            this.txtCalculatSum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCalculatSum.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCalculatSum.Location = new System.Drawing.Point(53, 298);
            this.txtCalculatSum.MaxLength = 8;
            this.txtCalculatSum.Name = "txtCalculatSum";
            this.txtCalculatSum.ReadOnly = true;
            this.txtCalculatSum.Size = new System.Drawing.Size(165, 22);
            this.txtCalculatSum.TabIndex = 12;
            this.txtCalculatSum.TabStop = false;
            this.txtCalculatSum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCalculatSum.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.DataGridViewNumber_NT;
            // 
            // dimodeLabel11
            // 
            this.dimodeLabel11.AutoSize = true;
            this.dimodeLabel11.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel11.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel11.Location = new System.Drawing.Point(7, 302);
            this.dimodeLabel11.Name = "dimodeLabel11";
            this.dimodeLabel11.Size = new System.Drawing.Size(33, 13);
            this.dimodeLabel11.TabIndex = 125;
            this.dimodeLabel11.Text = "총액";
            // 
            // btnExcel
            // 
            this.btnExcel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnExcel.BackgroundImage")));
            this.btnExcel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnExcel.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.ButtonBackGround;
            this.btnExcel.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Excel;
            this.btnExcel.FlatAppearance.BorderSize = 0;
            this.btnExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcel.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnExcel.ForeColor = System.Drawing.Color.White;
            this.btnExcel.Location = new System.Drawing.Point(913, 109);
            this.btnExcel.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.YesNoCancel;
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
            this.btnClose.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.ButtonBackGround;
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.X;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(913, 173);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.YesNoCancel;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // radioAll
            // 
            this.radioAll.AutoSize = true;
            this.radioAll.BackColor = System.Drawing.Color.Transparent;
            this.radioAll.Checked = true;
            this.radioAll.Location = new System.Drawing.Point(15, 54);
            this.radioAll.Name = "radioAll";
            this.radioAll.Size = new System.Drawing.Size(47, 16);
            this.radioAll.TabIndex = 129;
            this.radioAll.TabStop = true;
            this.radioAll.Text = "전체";
            this.radioAll.UseVisualStyleBackColor = true;
            // 
            // radioGeneral
            // 
            this.radioGeneral.AutoSize = true;
            this.radioGeneral.BackColor = System.Drawing.Color.Transparent;
            this.radioGeneral.Location = new System.Drawing.Point(146, 54);
            this.radioGeneral.Name = "radioGeneral";
            this.radioGeneral.Size = new System.Drawing.Size(71, 16);
            this.radioGeneral.TabIndex = 9;
            this.radioGeneral.Text = "종합제외";
            this.radioGeneral.UseVisualStyleBackColor = true;
            // 
            // radioTotal
            // 
            this.radioTotal.AutoSize = true;
            this.radioTotal.BackColor = System.Drawing.Color.Transparent;
            this.radioTotal.Location = new System.Drawing.Point(60, 54);
            this.radioTotal.Name = "radioTotal";
            this.radioTotal.Size = new System.Drawing.Size(83, 16);
            this.radioTotal.TabIndex = 8;
            this.radioTotal.Text = "종합헌금만";
            this.radioTotal.UseVisualStyleBackColor = true;
            // 
            // dimodeTabControl1
            // 
            this.dimodeTabControl1.Controls.Add(this.tabPage1);
            this.dimodeTabControl1.Controls.Add(this.tabPage3);
            this.dimodeTabControl1.Controls.Add(this.tabPage2);
            this.dimodeTabControl1.Location = new System.Drawing.Point(2, 76);
            this.dimodeTabControl1.Name = "dimodeTabControl1";
            this.dimodeTabControl1.SelectedIndex = 0;
            this.dimodeTabControl1.Size = new System.Drawing.Size(236, 349);
            this.dimodeTabControl1.TabIndex = 151;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.sumDataGridView);
            this.tabPage1.Controls.Add(this.txtCalculatSum);
            this.tabPage1.Controls.Add(this.dimodeLabel11);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(228, 323);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "전체합계";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.txtCalculateCountManSum);
            this.tabPage3.Controls.Add(this.dimodeLabel14);
            this.tabPage3.Controls.Add(this.sumCountManDataGridView);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(228, 323);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "계전자합계";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // txtCalculateCountManSum
            // 
            this.txtCalculateCountManSum.BackColor = System.Drawing.Color.Gainsboro;
            this.txtCalculateCountManSum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCalculateCountManSum.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCalculateCountManSum.Location = new System.Drawing.Point(53, 298);
            this.txtCalculateCountManSum.MaxLength = 8;
            this.txtCalculateCountManSum.Name = "txtCalculateCountManSum";
            this.txtCalculateCountManSum.ReadOnly = true;
            this.txtCalculateCountManSum.Size = new System.Drawing.Size(165, 22);
            this.txtCalculateCountManSum.TabIndex = 126;
            this.txtCalculateCountManSum.TabStop = false;
            this.txtCalculateCountManSum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCalculateCountManSum.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.DataGridViewNumber_NT;
            // 
            // dimodeLabel14
            // 
            this.dimodeLabel14.AutoSize = true;
            this.dimodeLabel14.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel14.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel14.Location = new System.Drawing.Point(7, 302);
            this.dimodeLabel14.Name = "dimodeLabel14";
            this.dimodeLabel14.Size = new System.Drawing.Size(33, 13);
            this.dimodeLabel14.TabIndex = 127;
            this.dimodeLabel14.Text = "총액";
            // 
            // sumCountManDataGridView
            // 
            this.sumCountManDataGridView.AllowUserToAddRows = false;
            this.sumCountManDataGridView.AllowUserToDeleteRows = false;
            this.sumCountManDataGridView.AllowUserToResizeRows = false;
            this.sumCountManDataGridView.BackgroundColor = System.Drawing.Color.White;
            this.sumCountManDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.sumCountManDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.sumCountManDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.sumCountManDataGridView.ContextUse_Excel = false;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.sumCountManDataGridView.DefaultCellStyle = dataGridViewCellStyle12;
            this.sumCountManDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.sumCountManDataGridView.Location = new System.Drawing.Point(1, 4);
            this.sumCountManDataGridView.Margin = new System.Windows.Forms.Padding(2);
            this.sumCountManDataGridView.MultiSelect = false;
            this.sumCountManDataGridView.Name = "sumCountManDataGridView";
            this.sumCountManDataGridView.ReadOnly = true;
            this.sumCountManDataGridView.RowHeadersVisible = false;
            this.sumCountManDataGridView.RowTemplate.Height = 23;
            this.sumCountManDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.sumCountManDataGridView.Size = new System.Drawing.Size(221, 291);
            this.sumCountManDataGridView.StandardTab = true;
            this.sumCountManDataGridView.TabIndex = 13;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.txtCalculatePerSum);
            this.tabPage2.Controls.Add(this.dimodeLabel12);
            this.tabPage2.Controls.Add(this.sumPerDataGridView);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(228, 323);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "개인합계";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // txtCalculatePerSum
            // 
            this.txtCalculatePerSum.BackColor = System.Drawing.Color.Gainsboro;
            this.txtCalculatePerSum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCalculatePerSum.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCalculatePerSum.Location = new System.Drawing.Point(53, 298);
            this.txtCalculatePerSum.MaxLength = 8;
            this.txtCalculatePerSum.Name = "txtCalculatePerSum";
            this.txtCalculatePerSum.ReadOnly = true;
            this.txtCalculatePerSum.Size = new System.Drawing.Size(165, 22);
            this.txtCalculatePerSum.TabIndex = 126;
            this.txtCalculatePerSum.TabStop = false;
            this.txtCalculatePerSum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCalculatePerSum.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.DataGridViewNumber_NT;
            // 
            // dimodeLabel12
            // 
            this.dimodeLabel12.AutoSize = true;
            this.dimodeLabel12.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel12.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel12.Location = new System.Drawing.Point(7, 302);
            this.dimodeLabel12.Name = "dimodeLabel12";
            this.dimodeLabel12.Size = new System.Drawing.Size(33, 13);
            this.dimodeLabel12.TabIndex = 127;
            this.dimodeLabel12.Text = "총액";
            // 
            // sumPerDataGridView
            // 
            this.sumPerDataGridView.AllowUserToAddRows = false;
            this.sumPerDataGridView.AllowUserToDeleteRows = false;
            this.sumPerDataGridView.AllowUserToResizeRows = false;
            this.sumPerDataGridView.BackgroundColor = System.Drawing.Color.White;
            this.sumPerDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle13.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle13.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle13.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle13.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle13.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle13.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.sumPerDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle13;
            this.sumPerDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.sumPerDataGridView.ContextUse_Excel = false;
            dataGridViewCellStyle14.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle14.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle14.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle14.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle14.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle14.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle14.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.sumPerDataGridView.DefaultCellStyle = dataGridViewCellStyle14;
            this.sumPerDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.sumPerDataGridView.Location = new System.Drawing.Point(1, 4);
            this.sumPerDataGridView.Margin = new System.Windows.Forms.Padding(2);
            this.sumPerDataGridView.MultiSelect = false;
            this.sumPerDataGridView.Name = "sumPerDataGridView";
            this.sumPerDataGridView.ReadOnly = true;
            this.sumPerDataGridView.RowHeadersVisible = false;
            this.sumPerDataGridView.RowTemplate.Height = 23;
            this.sumPerDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.sumPerDataGridView.Size = new System.Drawing.Size(221, 291);
            this.sumPerDataGridView.StandardTab = true;
            this.sumPerDataGridView.TabIndex = 12;
            // 
            // dvCode
            // 
            this.dvCode.AllowUserToAddRows = false;
            this.dvCode.AllowUserToDeleteRows = false;
            this.dvCode.AllowUserToResizeRows = false;
            this.dvCode.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dvCode.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle15.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle15.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle15.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle15.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle15.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle15.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle15.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvCode.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle15;
            this.dvCode.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvCode.ContextUse_Excel = false;
            dataGridViewCellStyle16.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle16.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle16.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle16.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle16.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle16.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle16.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dvCode.DefaultCellStyle = dataGridViewCellStyle16;
            this.dvCode.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dvCode.Location = new System.Drawing.Point(1308, 8);
            this.dvCode.Margin = new System.Windows.Forms.Padding(2);
            this.dvCode.MultiSelect = false;
            this.dvCode.Name = "dvCode";
            this.dvCode.ReadOnly = true;
            this.dvCode.RowHeadersVisible = false;
            this.dvCode.RowTemplate.Height = 23;
            this.dvCode.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvCode.Size = new System.Drawing.Size(407, 105);
            this.dvCode.StandardTab = true;
            this.dvCode.TabIndex = 161;
            this.dvCode.Visible = false;
            this.dvCode.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvCode_CellDoubleClick);
            this.dvCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dvCode_KeyDown);
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.LightBlue;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel9);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel10);
            this.dimodeGroupBox1.Controls.Add(this.dimodeTabControl1);
            this.dimodeGroupBox1.Controls.Add(this.txtTotalCount);
            this.dimodeGroupBox1.Controls.Add(this.txtTotal);
            this.dimodeGroupBox1.Controls.Add(this.radioTotal);
            this.dimodeGroupBox1.Controls.Add(this.radioAll);
            this.dimodeGroupBox1.Controls.Add(this.radioGeneral);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(763, 230);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(252, 430);
            this.dimodeGroupBox1.TabIndex = 162;
            // 
            // dimodeGroupBox3
            // 
            this.dimodeGroupBox3.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox3.BackgroundGradientColor = System.Drawing.Color.LightBlue;
            this.dimodeGroupBox3.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox3.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox3.BorderThickness = 1F;
            this.dimodeGroupBox3.Controls.Add(this.radioiosection);
            this.dimodeGroupBox3.Controls.Add(this.radioNoCode);
            this.dimodeGroupBox3.Controls.Add(this.dimodeButton2);
            this.dimodeGroupBox3.Controls.Add(this.chkInput);
            this.dimodeGroupBox3.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox3.GroupImage = null;
            this.dimodeGroupBox3.GroupTitle = "";
            this.dimodeGroupBox3.Location = new System.Drawing.Point(1308, 123);
            this.dimodeGroupBox3.Name = "dimodeGroupBox3";
            this.dimodeGroupBox3.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox3.PaintGroupBox = false;
            this.dimodeGroupBox3.RoundCorners = 3;
            this.dimodeGroupBox3.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox3.ShadowControl = true;
            this.dimodeGroupBox3.ShadowThickness = 4;
            this.dimodeGroupBox3.Size = new System.Drawing.Size(340, 70);
            this.dimodeGroupBox3.TabIndex = 163;
            this.dimodeGroupBox3.Visible = false;
            // 
            // radioiosection
            // 
            this.radioiosection.AutoSize = true;
            this.radioiosection.BackColor = System.Drawing.Color.Transparent;
            this.radioiosection.Location = new System.Drawing.Point(193, 34);
            this.radioiosection.Name = "radioiosection";
            this.radioiosection.Size = new System.Drawing.Size(127, 16);
            this.radioiosection.TabIndex = 156;
            this.radioiosection.Text = "전체 이름으로 찾기";
            this.radioiosection.UseVisualStyleBackColor = true;
            // 
            // radioNoCode
            // 
            this.radioNoCode.AutoSize = true;
            this.radioNoCode.BackColor = System.Drawing.Color.Transparent;
            this.radioNoCode.Checked = true;
            this.radioNoCode.Location = new System.Drawing.Point(193, 13);
            this.radioNoCode.Name = "radioNoCode";
            this.radioNoCode.Size = new System.Drawing.Size(91, 16);
            this.radioNoCode.TabIndex = 155;
            this.radioNoCode.TabStop = true;
            this.radioNoCode.Text = "코드로 찾기 ";
            this.radioNoCode.UseVisualStyleBackColor = true;
            // 
            // dimodeButton2
            // 
            this.dimodeButton2.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.ButtonBackGround;
            this.dimodeButton2.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Update;
            this.dimodeButton2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeButton2.Location = new System.Drawing.Point(82, 12);
            this.dimodeButton2.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.YesNoCancel;
            this.dimodeButton2.Name = "dimodeButton2";
            this.dimodeButton2.Size = new System.Drawing.Size(101, 35);
            this.dimodeButton2.TabIndex = 154;
            this.dimodeButton2.Text = "일괄수정";
            this.dimodeButton2.Visible = false;
            // 
            // chkInput
            // 
            this.chkInput.AutoSize = true;
            this.chkInput.BackColor = System.Drawing.Color.Transparent;
            this.chkInput.Checked = true;
            this.chkInput.CheckedByStar = "*";
            this.chkInput.CheckedByYN = "Y";
            this.chkInput.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkInput.Location = new System.Drawing.Point(25, 12);
            this.chkInput.Name = "chkInput";
            this.chkInput.Size = new System.Drawing.Size(48, 16);
            this.chkInput.TabIndex = 11;
            this.chkInput.Text = "수입";
            this.chkInput.UseVisualStyleBackColor = true;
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
            this.dimodeGroupBoxFill2.Location = new System.Drawing.Point(7, 203);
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
            this.btnExcelUpload1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnExcelUpload1.BackgroundImage")));
            this.btnExcelUpload1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnExcelUpload1.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.ButtonBackGround;
            this.btnExcelUpload1.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Update;
            this.btnExcelUpload1.FlatAppearance.BorderSize = 0;
            this.btnExcelUpload1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcelUpload1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnExcelUpload1.ForeColor = System.Drawing.Color.White;
            this.btnExcelUpload1.Location = new System.Drawing.Point(1023, 8);
            this.btnExcelUpload1.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.YesNoCancel;
            this.btnExcelUpload1.Name = "btnExcelUpload1";
            this.btnExcelUpload1.Size = new System.Drawing.Size(86, 49);
            this.btnExcelUpload1.TabIndex = 172;
            this.btnExcelUpload1.Text = "엑셀올리기(2007)";
            this.btnExcelUpload1.Visible = false;
            this.btnExcelUpload1.Click += new System.EventHandler(this.btnExcelUpload1_Click);
            // 
            // txtSheet
            // 
            this.txtSheet.BackColor = System.Drawing.SystemColors.Window;
            this.txtSheet.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSheet.Location = new System.Drawing.Point(1023, 122);
            this.txtSheet.Name = "txtSheet";
            this.txtSheet.Size = new System.Drawing.Size(86, 21);
            this.txtSheet.TabIndex = 171;
            this.txtSheet.TabStop = false;
            this.txtSheet.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.DataGridViewTextbox;
            this.txtSheet.Visible = false;
            // 
            // btnExcelUpload
            // 
            this.btnExcelUpload.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnExcelUpload.BackgroundImage")));
            this.btnExcelUpload.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnExcelUpload.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.ButtonBackGround;
            this.btnExcelUpload.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Update;
            this.btnExcelUpload.FlatAppearance.BorderSize = 0;
            this.btnExcelUpload.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcelUpload.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnExcelUpload.ForeColor = System.Drawing.Color.White;
            this.btnExcelUpload.Location = new System.Drawing.Point(1023, 63);
            this.btnExcelUpload.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.YesNoCancel;
            this.btnExcelUpload.Name = "btnExcelUpload";
            this.btnExcelUpload.Size = new System.Drawing.Size(86, 49);
            this.btnExcelUpload.TabIndex = 170;
            this.btnExcelUpload.Text = "엑셀올리기(2010,2013)";
            this.btnExcelUpload.Visible = false;
            this.btnExcelUpload.Click += new System.EventHandler(this.btnExcelUpload_Click);
            // 
            // chkGbn
            // 
            this.chkGbn.AutoSize = true;
            this.chkGbn.BackColor = System.Drawing.Color.Transparent;
            this.chkGbn.CheckedByStar = "";
            this.chkGbn.CheckedByYN = "N";
            this.chkGbn.Location = new System.Drawing.Point(725, 208);
            this.chkGbn.Name = "chkGbn";
            this.chkGbn.Size = new System.Drawing.Size(152, 16);
            this.chkGbn.TabIndex = 173;
            this.chkGbn.TabStop = false;
            this.chkGbn.Text = "현금,통장구분하여 검색";
            this.chkGbn.UseVisualStyleBackColor = true;
            this.chkGbn.CheckedChanged += new System.EventHandler(this.chkGbn_CheckedChanged);
            // 
            // cashDv1
            // 
            this.cashDv1.AllowUserToAddRows = false;
            this.cashDv1.AllowUserToDeleteRows = false;
            this.cashDv1.AllowUserToResizeRows = false;
            this.cashDv1.BackgroundColor = System.Drawing.Color.White;
            this.cashDv1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle17.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle17.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle17.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle17.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle17.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle17.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle17.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.cashDv1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle17;
            this.cashDv1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.cashDv1.ContextUse_Excel = false;
            dataGridViewCellStyle18.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle18.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle18.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle18.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle18.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle18.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle18.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.cashDv1.DefaultCellStyle = dataGridViewCellStyle18;
            this.cashDv1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.cashDv1.Location = new System.Drawing.Point(1022, 174);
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
            this.tognDv1.BackgroundColor = System.Drawing.Color.White;
            this.tognDv1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle19.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle19.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle19.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle19.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle19.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle19.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle19.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.tognDv1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle19;
            this.tognDv1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.tognDv1.ContextUse_Excel = false;
            dataGridViewCellStyle20.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle20.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle20.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle20.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle20.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle20.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle20.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.tognDv1.DefaultCellStyle = dataGridViewCellStyle20;
            this.tognDv1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.tognDv1.Location = new System.Drawing.Point(1023, 421);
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
            this.txtSumTong.Location = new System.Drawing.Point(1079, 630);
            this.txtSumTong.MaxLength = 8;
            this.txtSumTong.Name = "txtSumTong";
            this.txtSumTong.ReadOnly = true;
            this.txtSumTong.Size = new System.Drawing.Size(165, 22);
            this.txtSumTong.TabIndex = 176;
            this.txtSumTong.TabStop = false;
            this.txtSumTong.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSumTong.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.DataGridViewNumber_NT;
            // 
            // lblSumTong
            // 
            this.lblSumTong.AutoSize = true;
            this.lblSumTong.BackColor = System.Drawing.Color.Transparent;
            this.lblSumTong.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblSumTong.Location = new System.Drawing.Point(1033, 634);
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
            this.txtSumCash.Location = new System.Drawing.Point(1078, 394);
            this.txtSumCash.MaxLength = 8;
            this.txtSumCash.Name = "txtSumCash";
            this.txtSumCash.ReadOnly = true;
            this.txtSumCash.Size = new System.Drawing.Size(165, 22);
            this.txtSumCash.TabIndex = 178;
            this.txtSumCash.TabStop = false;
            this.txtSumCash.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSumCash.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.DataGridViewNumber_NT;
            // 
            // lblSumCash
            // 
            this.lblSumCash.AutoSize = true;
            this.lblSumCash.BackColor = System.Drawing.Color.Transparent;
            this.lblSumCash.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblSumCash.Location = new System.Drawing.Point(1032, 398);
            this.lblSumCash.Name = "lblSumCash";
            this.lblSumCash.Size = new System.Drawing.Size(33, 13);
            this.lblSumCash.TabIndex = 179;
            this.lblSumCash.Text = "총액";
            // 
            // 한빛개인헌금수입기록
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(1262, 660);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "한빛개인헌금수입기록";
            this.StartPosition = System.Windows.Forms.FormStartPosition.WindowsDefaultLocation;
            this.Text = "개인헌금 수입기록(입력도중 검색을 누르신 후 다른 항목을 선택해서 입력하시면 안됩니다.)";
            this.Load += new System.EventHandler(this.한빛개인헌금수입기록_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.개인헌금수입기록_FormClosed);
            this.Resize += new System.EventHandler(this.개인헌금수입기록_Resize);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.개인헌금수입기록_KeyDown);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            this.dimodeGroupBox2.ResumeLayout(false);
            this.dimodeGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.detail1DataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sumDataGridView)).EndInit();
            this.dimodeTabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.tabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sumCountManDataGridView)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sumPerDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvCode)).EndInit();
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            this.dimodeGroupBox3.ResumeLayout(false);
            this.dimodeGroupBox3.PerformLayout();
            this.dimodeGroupBoxFill2.ResumeLayout(false);
            this.dimodeGroupBoxFill2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cashDv1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tognDv1)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
