namespace BraneVex.Forms.수입기록
{
    partial class 권종구분별수입기록
    {
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(권종구분별수입기록));
            this.radioCellSize = new IxveNix.Win.Controls.CaldalixRadioButton();
            this.caldalixGroupBox2 = new IxveNix.Win.Controls.CaldalixGroupBox();
            this.chkZeromoney = new IxveNix.Win.Controls.CaldalixCheckBox();
            this.btnPrint_doorae = new IxveNix.Win.Controls.CaldalixButton();
            this.btnDEFCASHGUBUN = new IxveNix.Win.Controls.CaldalixButton();
            this.pnlEdit = new IxveNix.Win.Controls.CaldalixPanel();
            this.btnModify = new IxveNix.Win.Controls.CaldalixButton();
            this.btnDelete = new IxveNix.Win.Controls.CaldalixButton();
            this.caldalixLabel5 = new IxveNix.Win.Controls.CaldalixLabel();
            this.lblCoinDefCashGbn10 = new IxveNix.Win.Controls.CaldalixLabel();
            this.lblCoinDefCashGbn50 = new IxveNix.Win.Controls.CaldalixLabel();
            this.txtCoinRealMoney10 = new IxveNix.Win.Controls.CaldalixTextBox();
            this.txtCoinRealMoney50 = new IxveNix.Win.Controls.CaldalixTextBox();
            this.txtCoinMoney10 = new IxveNix.Win.Controls.CaldalixTextBox();
            this.txtCoinMoney50 = new IxveNix.Win.Controls.CaldalixTextBox();
            this.cboCoinDefCashGbn10 = new IxveNix.Win.Controls.CaldalixComboBox();
            this.cboCoinDefCashGbn50 = new IxveNix.Win.Controls.CaldalixComboBox();
            this.txtCoinCashCount10 = new IxveNix.Win.Controls.CaldalixTextBox();
            this.txtCoinCashCount50 = new IxveNix.Win.Controls.CaldalixTextBox();
            this.caldalixLabel26 = new IxveNix.Win.Controls.CaldalixLabel();
            this.caldalixLabel27 = new IxveNix.Win.Controls.CaldalixLabel();
            this.btnPrint = new IxveNix.Win.Controls.CaldalixButton();
            this.btnReference = new IxveNix.Win.Controls.CaldalixButton();
            this.chkEnable = new IxveNix.Win.Controls.CaldalixCheckBox();
            this.txtIosection = new IxveNix.Win.Controls.CaldalixTextBox();
            this.btnNewAdd = new IxveNix.Win.Controls.CaldalixButton();
            this.lblCoinDefCashGbn100 = new IxveNix.Win.Controls.CaldalixLabel();
            this.lblCoinDefCashGbn500 = new IxveNix.Win.Controls.CaldalixLabel();
            this.btnClear = new IxveNix.Win.Controls.CaldalixButton();
            this.lbl1DefCashGbn1 = new IxveNix.Win.Controls.CaldalixLabel();
            this.btnClose = new IxveNix.Win.Controls.CaldalixButton();
            this.lbl5DefCashGbn1 = new IxveNix.Win.Controls.CaldalixLabel();
            this.btnExcel = new IxveNix.Win.Controls.CaldalixButton();
            this.lbl10DefCashGbn1 = new IxveNix.Win.Controls.CaldalixLabel();
            this.lbl50DefCashGbn1 = new IxveNix.Win.Controls.CaldalixLabel();
            this.lbl100DefCashGbn1 = new IxveNix.Win.Controls.CaldalixLabel();
            this.lbl500DefCashGbn1 = new IxveNix.Win.Controls.CaldalixLabel();
            this.btnRangeSearch = new IxveNix.Win.Controls.CaldalixButton();
            this.lbl1000DefCashGbn1 = new IxveNix.Win.Controls.CaldalixLabel();
            this.lblNoneDefCashGbn1 = new IxveNix.Win.Controls.CaldalixLabel();
            this.txtCoinRealMoney100 = new IxveNix.Win.Controls.CaldalixTextBox();
            this.txtCoinRealMoney500 = new IxveNix.Win.Controls.CaldalixTextBox();
            this.txtNoneRealMoney = new IxveNix.Win.Controls.CaldalixTextBox();
            this.txt1RealMoney = new IxveNix.Win.Controls.CaldalixTextBox();
            this.txt5RealMoney = new IxveNix.Win.Controls.CaldalixTextBox();
            this.txt10RealMoney = new IxveNix.Win.Controls.CaldalixTextBox();
            this.txt50RealMoney = new IxveNix.Win.Controls.CaldalixTextBox();
            this.txt100RealMoney = new IxveNix.Win.Controls.CaldalixTextBox();
            this.txt500RealMoney = new IxveNix.Win.Controls.CaldalixTextBox();
            this.txt1000RealMoney = new IxveNix.Win.Controls.CaldalixTextBox();
            this.txtCoinMoney100 = new IxveNix.Win.Controls.CaldalixTextBox();
            this.txtCoinMoney500 = new IxveNix.Win.Controls.CaldalixTextBox();
            this.txt1Money = new IxveNix.Win.Controls.CaldalixTextBox();
            this.txt5Money = new IxveNix.Win.Controls.CaldalixTextBox();
            this.txt10Money = new IxveNix.Win.Controls.CaldalixTextBox();
            this.txt50Money = new IxveNix.Win.Controls.CaldalixTextBox();
            this.txt100Money = new IxveNix.Win.Controls.CaldalixTextBox();
            this.txt500Money = new IxveNix.Win.Controls.CaldalixTextBox();
            this.txt1000Money = new IxveNix.Win.Controls.CaldalixTextBox();
            this.txtNoneMoney = new IxveNix.Win.Controls.CaldalixTextBox();
            this.cboCoinDefCashGbn100 = new IxveNix.Win.Controls.CaldalixComboBox();
            this.cboCoinDefCashGbn500 = new IxveNix.Win.Controls.CaldalixComboBox();
            this.cbo1DefCashGbn1 = new IxveNix.Win.Controls.CaldalixComboBox();
            this.cbo5DefCashGbn1 = new IxveNix.Win.Controls.CaldalixComboBox();
            this.cbo10DefCashGbn1 = new IxveNix.Win.Controls.CaldalixComboBox();
            this.cbo50DefCashGbn1 = new IxveNix.Win.Controls.CaldalixComboBox();
            this.cbo100DefCashGbn1 = new IxveNix.Win.Controls.CaldalixComboBox();
            this.cbo500DefCashGbn1 = new IxveNix.Win.Controls.CaldalixComboBox();
            this.cbo1000DefCashGbn1 = new IxveNix.Win.Controls.CaldalixComboBox();
            this.cboNoneDefCashGbn1 = new IxveNix.Win.Controls.CaldalixComboBox();
            this.txtCoinCashCount100 = new IxveNix.Win.Controls.CaldalixTextBox();
            this.txtCoinCashCount500 = new IxveNix.Win.Controls.CaldalixTextBox();
            this.txt1CashCount = new IxveNix.Win.Controls.CaldalixTextBox();
            this.txt5CashCount = new IxveNix.Win.Controls.CaldalixTextBox();
            this.txt10CashCount = new IxveNix.Win.Controls.CaldalixTextBox();
            this.txt50CashCount = new IxveNix.Win.Controls.CaldalixTextBox();
            this.txt100CashCount = new IxveNix.Win.Controls.CaldalixTextBox();
            this.txt500CashCount = new IxveNix.Win.Controls.CaldalixTextBox();
            this.txt1000CashCount = new IxveNix.Win.Controls.CaldalixTextBox();
            this.txtNoneCashCount = new IxveNix.Win.Controls.CaldalixTextBox();
            this.caldalixLabel22 = new IxveNix.Win.Controls.CaldalixLabel();
            this.caldalixLabel21 = new IxveNix.Win.Controls.CaldalixLabel();
            this.caldalixLabel17 = new IxveNix.Win.Controls.CaldalixLabel();
            this.caldalixLabel18 = new IxveNix.Win.Controls.CaldalixLabel();
            this.caldalixLabel19 = new IxveNix.Win.Controls.CaldalixLabel();
            this.caldalixLabel20 = new IxveNix.Win.Controls.CaldalixLabel();
            this.caldalixLabel12 = new IxveNix.Win.Controls.CaldalixLabel();
            this.caldalixLabel10 = new IxveNix.Win.Controls.CaldalixLabel();
            this.caldalixLabel9 = new IxveNix.Win.Controls.CaldalixLabel();
            this.caldalixLabel8 = new IxveNix.Win.Controls.CaldalixLabel();
            this.caldalixLabel7 = new IxveNix.Win.Controls.CaldalixLabel();
            this.caldalixLabel6 = new IxveNix.Win.Controls.CaldalixLabel();
            this.caldalixLabel4 = new IxveNix.Win.Controls.CaldalixLabel();
            this.cboCashZo = new IxveNix.Win.Controls.CaldalixComboBox();
            this.caldalixLabel3 = new IxveNix.Win.Controls.CaldalixLabel();
            this.caldalixLabel1 = new IxveNix.Win.Controls.CaldalixLabel();
            this.caldalixLabel2 = new IxveNix.Win.Controls.CaldalixLabel();
            this.comboInputCodeSearch = new IxveNix.Win.Controls.CaldalixComboBox();
            this.lblLastEtc = new IxveNix.Win.Controls.CaldalixLabel();
            this.comboPrintType = new IxveNix.Win.Controls.CaldalixComboBox();
            this.cboCountPart = new IxveNix.Win.Controls.CaldalixComboBox();
            this.cboInputCode = new IxveNix.Win.Controls.CaldalixComboBox();
            this.chk000 = new IxveNix.Win.Controls.CaldalixCheckBox();
            this.txt000 = new IxveNix.Win.Controls.CaldalixTextBox();
            this.cboWorShip = new IxveNix.Win.Controls.CaldalixComboBox();
            this.cboWeeks = new IxveNix.Win.Controls.CaldalixComboBox();
            this.comboCountMan = new IxveNix.Win.Controls.CaldalixComboBox();
            this.txtCode = new IxveNix.Win.Controls.CaldalixTextBox();
            this.timeIODateStart = new IxveNix.Win.Controls.CaldalixDateTimePicker();
            this.txtMoney = new IxveNix.Win.Controls.CaldalixTextBox();
            this.grdData = new IxveNix.Win.Controls.CaldalixDataGridView();
            this.timeIODateEnd = new IxveNix.Win.Controls.CaldalixDateTimePicker();
            this.totalDataGridView = new IxveNix.Win.Controls.CaldalixDataGridView();
            this.btnTotalSearch = new IxveNix.Win.Controls.CaldalixButton();
            this.caldalixLabel11 = new IxveNix.Win.Controls.CaldalixLabel();
            this.cboSearchWorShip = new IxveNix.Win.Controls.CaldalixComboBox();
            this.caldalixLabel13 = new IxveNix.Win.Controls.CaldalixLabel();
            this.caldalixLabel14 = new IxveNix.Win.Controls.CaldalixLabel();
            this.txtTotalCount = new IxveNix.Win.Controls.CaldalixTextBox();
            this.txtTotal = new IxveNix.Win.Controls.CaldalixTextBox();
            this.caldalixLabel15 = new IxveNix.Win.Controls.CaldalixLabel();
            this.caldalixLabel16 = new IxveNix.Win.Controls.CaldalixLabel();
            this.txtCount = new IxveNix.Win.Controls.CaldalixTextBox();
            this.txtSum = new IxveNix.Win.Controls.CaldalixTextBox();
            this.txtRecordCnt = new IxveNix.Win.Controls.CaldalixTextBox();
            this.caldalixLabel23 = new IxveNix.Win.Controls.CaldalixLabel();
            this.btnExcel1 = new IxveNix.Win.Controls.CaldalixButton();
            this.caldalixGroupBoxFill1.SuspendLayout();
            this.caldalixGroupBox2.SuspendLayout();
            this.pnlEdit.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // caldalixGroupBoxFill1
            // 
            this.caldalixGroupBoxFill1.Controls.Add(this.btnExcel1);
            this.caldalixGroupBoxFill1.Controls.Add(this.caldalixLabel23);
            this.caldalixGroupBoxFill1.Controls.Add(this.txtRecordCnt);
            this.caldalixGroupBoxFill1.Controls.Add(this.caldalixLabel15);
            this.caldalixGroupBoxFill1.Controls.Add(this.caldalixLabel16);
            this.caldalixGroupBoxFill1.Controls.Add(this.txtCount);
            this.caldalixGroupBoxFill1.Controls.Add(this.txtSum);
            this.caldalixGroupBoxFill1.Controls.Add(this.caldalixLabel13);
            this.caldalixGroupBoxFill1.Controls.Add(this.caldalixLabel14);
            this.caldalixGroupBoxFill1.Controls.Add(this.txtTotalCount);
            this.caldalixGroupBoxFill1.Controls.Add(this.txtTotal);
            this.caldalixGroupBoxFill1.Controls.Add(this.caldalixLabel11);
            this.caldalixGroupBoxFill1.Controls.Add(this.cboSearchWorShip);
            this.caldalixGroupBoxFill1.Controls.Add(this.btnTotalSearch);
            this.caldalixGroupBoxFill1.Controls.Add(this.totalDataGridView);
            this.caldalixGroupBoxFill1.Controls.Add(this.txtMoney);
            this.caldalixGroupBoxFill1.Controls.Add(this.timeIODateEnd);
            this.caldalixGroupBoxFill1.Controls.Add(this.radioCellSize);
            this.caldalixGroupBoxFill1.Controls.Add(this.caldalixGroupBox2);
            this.caldalixGroupBoxFill1.Controls.Add(this.grdData);
            this.caldalixGroupBoxFill1.Size = new System.Drawing.Size(1132, 776);
            // 
            // radioCellSize
            // 
            this.radioCellSize.AutoSize = true;
            this.radioCellSize.BackColor = System.Drawing.Color.Transparent;
            this.radioCellSize.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.radioCellSize.Location = new System.Drawing.Point(1031, 9);
            this.radioCellSize.Name = "radioCellSize";
            this.radioCellSize.Size = new System.Drawing.Size(98, 16);
            this.radioCellSize.TabIndex = 14;
            this.radioCellSize.Text = "셀 내용 정렬";
            this.radioCellSize.UseVisualStyleBackColor = true;
            this.radioCellSize.Visible = false;
            // 
            // caldalixGroupBox2
            // 
            this.caldalixGroupBox2.BackgroundColor = System.Drawing.Color.White;
            this.caldalixGroupBox2.BackgroundGradientColor = System.Drawing.Color.Transparent;
            this.caldalixGroupBox2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.caldalixGroupBox2.BorderColor = System.Drawing.Color.Black;
            this.caldalixGroupBox2.BorderThickness = 1F;
            this.caldalixGroupBox2.Controls.Add(this.chkZeromoney);
            this.caldalixGroupBox2.Controls.Add(this.btnPrint_doorae);
            this.caldalixGroupBox2.Controls.Add(this.btnDEFCASHGUBUN);
            this.caldalixGroupBox2.Controls.Add(this.pnlEdit);
            this.caldalixGroupBox2.Controls.Add(this.lblCoinDefCashGbn10);
            this.caldalixGroupBox2.Controls.Add(this.lblCoinDefCashGbn50);
            this.caldalixGroupBox2.Controls.Add(this.txtCoinRealMoney10);
            this.caldalixGroupBox2.Controls.Add(this.txtCoinRealMoney50);
            this.caldalixGroupBox2.Controls.Add(this.txtCoinMoney10);
            this.caldalixGroupBox2.Controls.Add(this.txtCoinMoney50);
            this.caldalixGroupBox2.Controls.Add(this.cboCoinDefCashGbn10);
            this.caldalixGroupBox2.Controls.Add(this.cboCoinDefCashGbn50);
            this.caldalixGroupBox2.Controls.Add(this.txtCoinCashCount10);
            this.caldalixGroupBox2.Controls.Add(this.txtCoinCashCount50);
            this.caldalixGroupBox2.Controls.Add(this.caldalixLabel26);
            this.caldalixGroupBox2.Controls.Add(this.caldalixLabel27);
            this.caldalixGroupBox2.Controls.Add(this.btnPrint);
            this.caldalixGroupBox2.Controls.Add(this.btnReference);
            this.caldalixGroupBox2.Controls.Add(this.chkEnable);
            this.caldalixGroupBox2.Controls.Add(this.txtIosection);
            this.caldalixGroupBox2.Controls.Add(this.btnNewAdd);
            this.caldalixGroupBox2.Controls.Add(this.lblCoinDefCashGbn100);
            this.caldalixGroupBox2.Controls.Add(this.lblCoinDefCashGbn500);
            this.caldalixGroupBox2.Controls.Add(this.btnClear);
            this.caldalixGroupBox2.Controls.Add(this.lbl1DefCashGbn1);
            this.caldalixGroupBox2.Controls.Add(this.btnClose);
            this.caldalixGroupBox2.Controls.Add(this.lbl5DefCashGbn1);
            this.caldalixGroupBox2.Controls.Add(this.btnExcel);
            this.caldalixGroupBox2.Controls.Add(this.lbl10DefCashGbn1);
            this.caldalixGroupBox2.Controls.Add(this.lbl50DefCashGbn1);
            this.caldalixGroupBox2.Controls.Add(this.lbl100DefCashGbn1);
            this.caldalixGroupBox2.Controls.Add(this.lbl500DefCashGbn1);
            this.caldalixGroupBox2.Controls.Add(this.btnRangeSearch);
            this.caldalixGroupBox2.Controls.Add(this.lbl1000DefCashGbn1);
            this.caldalixGroupBox2.Controls.Add(this.lblNoneDefCashGbn1);
            this.caldalixGroupBox2.Controls.Add(this.txtCoinRealMoney100);
            this.caldalixGroupBox2.Controls.Add(this.txtCoinRealMoney500);
            this.caldalixGroupBox2.Controls.Add(this.txtNoneRealMoney);
            this.caldalixGroupBox2.Controls.Add(this.txt1RealMoney);
            this.caldalixGroupBox2.Controls.Add(this.txt5RealMoney);
            this.caldalixGroupBox2.Controls.Add(this.txt10RealMoney);
            this.caldalixGroupBox2.Controls.Add(this.txt50RealMoney);
            this.caldalixGroupBox2.Controls.Add(this.txt100RealMoney);
            this.caldalixGroupBox2.Controls.Add(this.txt500RealMoney);
            this.caldalixGroupBox2.Controls.Add(this.txt1000RealMoney);
            this.caldalixGroupBox2.Controls.Add(this.txtCoinMoney100);
            this.caldalixGroupBox2.Controls.Add(this.txtCoinMoney500);
            this.caldalixGroupBox2.Controls.Add(this.txt1Money);
            this.caldalixGroupBox2.Controls.Add(this.txt5Money);
            this.caldalixGroupBox2.Controls.Add(this.txt10Money);
            this.caldalixGroupBox2.Controls.Add(this.txt50Money);
            this.caldalixGroupBox2.Controls.Add(this.txt100Money);
            this.caldalixGroupBox2.Controls.Add(this.txt500Money);
            this.caldalixGroupBox2.Controls.Add(this.txt1000Money);
            this.caldalixGroupBox2.Controls.Add(this.txtNoneMoney);
            this.caldalixGroupBox2.Controls.Add(this.cboCoinDefCashGbn100);
            this.caldalixGroupBox2.Controls.Add(this.cboCoinDefCashGbn500);
            this.caldalixGroupBox2.Controls.Add(this.cbo1DefCashGbn1);
            this.caldalixGroupBox2.Controls.Add(this.cbo5DefCashGbn1);
            this.caldalixGroupBox2.Controls.Add(this.cbo10DefCashGbn1);
            this.caldalixGroupBox2.Controls.Add(this.cbo50DefCashGbn1);
            this.caldalixGroupBox2.Controls.Add(this.cbo100DefCashGbn1);
            this.caldalixGroupBox2.Controls.Add(this.cbo500DefCashGbn1);
            this.caldalixGroupBox2.Controls.Add(this.cbo1000DefCashGbn1);
            this.caldalixGroupBox2.Controls.Add(this.cboNoneDefCashGbn1);
            this.caldalixGroupBox2.Controls.Add(this.txtCoinCashCount100);
            this.caldalixGroupBox2.Controls.Add(this.txtCoinCashCount500);
            this.caldalixGroupBox2.Controls.Add(this.txt1CashCount);
            this.caldalixGroupBox2.Controls.Add(this.txt5CashCount);
            this.caldalixGroupBox2.Controls.Add(this.txt10CashCount);
            this.caldalixGroupBox2.Controls.Add(this.txt50CashCount);
            this.caldalixGroupBox2.Controls.Add(this.txt100CashCount);
            this.caldalixGroupBox2.Controls.Add(this.txt500CashCount);
            this.caldalixGroupBox2.Controls.Add(this.txt1000CashCount);
            this.caldalixGroupBox2.Controls.Add(this.txtNoneCashCount);
            this.caldalixGroupBox2.Controls.Add(this.caldalixLabel22);
            this.caldalixGroupBox2.Controls.Add(this.caldalixLabel21);
            this.caldalixGroupBox2.Controls.Add(this.caldalixLabel17);
            this.caldalixGroupBox2.Controls.Add(this.caldalixLabel18);
            this.caldalixGroupBox2.Controls.Add(this.caldalixLabel19);
            this.caldalixGroupBox2.Controls.Add(this.caldalixLabel20);
            this.caldalixGroupBox2.Controls.Add(this.caldalixLabel12);
            this.caldalixGroupBox2.Controls.Add(this.caldalixLabel10);
            this.caldalixGroupBox2.Controls.Add(this.caldalixLabel9);
            this.caldalixGroupBox2.Controls.Add(this.caldalixLabel8);
            this.caldalixGroupBox2.Controls.Add(this.caldalixLabel7);
            this.caldalixGroupBox2.Controls.Add(this.caldalixLabel6);
            this.caldalixGroupBox2.Controls.Add(this.caldalixLabel4);
            this.caldalixGroupBox2.Controls.Add(this.cboCashZo);
            this.caldalixGroupBox2.Controls.Add(this.caldalixLabel3);
            this.caldalixGroupBox2.Controls.Add(this.caldalixLabel1);
            this.caldalixGroupBox2.Controls.Add(this.caldalixLabel2);
            this.caldalixGroupBox2.Controls.Add(this.comboInputCodeSearch);
            this.caldalixGroupBox2.Controls.Add(this.lblLastEtc);
            this.caldalixGroupBox2.Controls.Add(this.comboPrintType);
            this.caldalixGroupBox2.Controls.Add(this.cboCountPart);
            this.caldalixGroupBox2.Controls.Add(this.cboInputCode);
            this.caldalixGroupBox2.Controls.Add(this.chk000);
            this.caldalixGroupBox2.Controls.Add(this.txt000);
            this.caldalixGroupBox2.Controls.Add(this.cboWorShip);
            this.caldalixGroupBox2.Controls.Add(this.cboWeeks);
            this.caldalixGroupBox2.Controls.Add(this.comboCountMan);
            this.caldalixGroupBox2.Controls.Add(this.txtCode);
            this.caldalixGroupBox2.Controls.Add(this.timeIODateStart);
            this.caldalixGroupBox2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.caldalixGroupBox2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.caldalixGroupBox2.GroupImage = null;
            this.caldalixGroupBox2.GroupTitle = "";
            this.caldalixGroupBox2.Location = new System.Drawing.Point(7, 3);
            this.caldalixGroupBox2.Name = "caldalixGroupBox2";
            this.caldalixGroupBox2.Padding = new System.Windows.Forms.Padding(20);
            this.caldalixGroupBox2.PaintGroupBox = false;
            this.caldalixGroupBox2.RoundCorners = 3;
            this.caldalixGroupBox2.ShadowColor = System.Drawing.Color.DarkGray;
            this.caldalixGroupBox2.ShadowControl = true;
            this.caldalixGroupBox2.ShadowThickness = 4;
            this.caldalixGroupBox2.Size = new System.Drawing.Size(725, 462);
            this.caldalixGroupBox2.TabIndex = 40;
            // 
            // btnPrint_doorae
            // 
            this.btnPrint_doorae.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPrint_doorae.BackgroundImage")));
            this.btnPrint_doorae.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPrint_doorae.ButtonStyle = IxveNix.Win.Controls.CaldalixButton.BtnStyle.ImageStyle;
            this.btnPrint_doorae.ButtonType = IxveNix.Win.Controls.CaldalixButton.BtnType.Print;
            this.btnPrint_doorae.FlatAppearance.BorderSize = 0;
            this.btnPrint_doorae.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint_doorae.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrint_doorae.ForeColor = System.Drawing.Color.White;
            this.btnPrint_doorae.Location = new System.Drawing.Point(559, 28);
            this.btnPrint_doorae.MessageBoxType = IxveNix.Win.Controls.CaldalixButton.MsgType.None;
            this.btnPrint_doorae.Name = "btnPrint_doorae";
            this.btnPrint_doorae.Size = new System.Drawing.Size(154, 23);
            this.btnPrint_doorae.TabIndex = 241;
            this.btnPrint_doorae.TabStop = false;
            this.btnPrint_doorae.Text = "인쇄(&P)";
            this.btnPrint_doorae.Visible = false;
            this.btnPrint_doorae.Click += new System.EventHandler(this.btnPrint_doorae_Click);
            // 
            // btnDEFCASHGUBUN
            // 
            this.btnDEFCASHGUBUN.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDEFCASHGUBUN.BackgroundImage")));
            this.btnDEFCASHGUBUN.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDEFCASHGUBUN.ButtonStyle = IxveNix.Win.Controls.CaldalixButton.BtnStyle.ImageStyle;
            this.btnDEFCASHGUBUN.ButtonType = IxveNix.Win.Controls.CaldalixButton.BtnType.Normal;
            this.btnDEFCASHGUBUN.FlatAppearance.BorderSize = 0;
            this.btnDEFCASHGUBUN.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDEFCASHGUBUN.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDEFCASHGUBUN.ForeColor = System.Drawing.Color.White;
            this.btnDEFCASHGUBUN.Location = new System.Drawing.Point(10, 111);
            this.btnDEFCASHGUBUN.MessageBoxType = IxveNix.Win.Controls.CaldalixButton.MsgType.None;
            this.btnDEFCASHGUBUN.Name = "btnDEFCASHGUBUN";
            this.btnDEFCASHGUBUN.Size = new System.Drawing.Size(93, 23);
            this.btnDEFCASHGUBUN.TabIndex = 240;
            this.btnDEFCASHGUBUN.TabStop = false;
            this.btnDEFCASHGUBUN.Text = "권종구분";
            this.btnDEFCASHGUBUN.Click += new System.EventHandler(this.btnDEFCASHGUBUN_Click);
            // 
            // pnlEdit
            // 
            this.pnlEdit.Controls.Add(this.btnModify);
            this.pnlEdit.Controls.Add(this.btnDelete);
            this.pnlEdit.Controls.Add(this.caldalixLabel5);
            this.pnlEdit.Location = new System.Drawing.Point(445, 290);
            this.pnlEdit.Name = "pnlEdit";
            this.pnlEdit.Size = new System.Drawing.Size(268, 27);
            this.pnlEdit.TabIndex = 239;
            // 
            // btnModify
            // 
            this.btnModify.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnModify.BackgroundImage")));
            this.btnModify.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnModify.ButtonStyle = IxveNix.Win.Controls.CaldalixButton.BtnStyle.ImageStyle;
            this.btnModify.ButtonType = IxveNix.Win.Controls.CaldalixButton.BtnType.Modify;
            this.btnModify.FlatAppearance.BorderSize = 0;
            this.btnModify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModify.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnModify.ForeColor = System.Drawing.Color.White;
            this.btnModify.Location = new System.Drawing.Point(2, 2);
            this.btnModify.MessageBoxType = IxveNix.Win.Controls.CaldalixButton.MsgType.None;
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(75, 23);
            this.btnModify.TabIndex = 35;
            this.btnModify.TabStop = false;
            this.btnModify.Text = "수정(&M)";
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDelete.BackgroundImage")));
            this.btnDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDelete.ButtonStyle = IxveNix.Win.Controls.CaldalixButton.BtnStyle.ImageStyle;
            this.btnDelete.ButtonType = IxveNix.Win.Controls.CaldalixButton.BtnType.DeleteC;
            this.btnDelete.FlatAppearance.BorderSize = 0;
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnDelete.ForeColor = System.Drawing.Color.White;
            this.btnDelete.Location = new System.Drawing.Point(79, 2);
            this.btnDelete.MessageBoxType = IxveNix.Win.Controls.CaldalixButton.MsgType.None;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 37;
            this.btnDelete.TabStop = false;
            this.btnDelete.Text = "삭제(&D)";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // caldalixLabel5
            // 
            this.caldalixLabel5.BackColor = System.Drawing.Color.Transparent;
            this.caldalixLabel5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.caldalixLabel5.Location = new System.Drawing.Point(153, 2);
            this.caldalixLabel5.Name = "caldalixLabel5";
            this.caldalixLabel5.Size = new System.Drawing.Size(124, 26);
            this.caldalixLabel5.TabIndex = 167;
            this.caldalixLabel5.Text = "*금액 수정/삭제만\r\n  가능";
            // 
            // lblCoinDefCashGbn10
            // 
            this.lblCoinDefCashGbn10.AutoSize = true;
            this.lblCoinDefCashGbn10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lblCoinDefCashGbn10.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCoinDefCashGbn10.Location = new System.Drawing.Point(8, 427);
            this.lblCoinDefCashGbn10.Name = "lblCoinDefCashGbn10";
            this.lblCoinDefCashGbn10.Size = new System.Drawing.Size(31, 12);
            this.lblCoinDefCashGbn10.TabIndex = 238;
            this.lblCoinDefCashGbn10.Text = "기타";
            // 
            // lblCoinDefCashGbn50
            // 
            this.lblCoinDefCashGbn50.AutoSize = true;
            this.lblCoinDefCashGbn50.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lblCoinDefCashGbn50.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCoinDefCashGbn50.Location = new System.Drawing.Point(8, 402);
            this.lblCoinDefCashGbn50.Name = "lblCoinDefCashGbn50";
            this.lblCoinDefCashGbn50.Size = new System.Drawing.Size(31, 12);
            this.lblCoinDefCashGbn50.TabIndex = 237;
            this.lblCoinDefCashGbn50.Text = "기타";
            // 
            // txtCoinRealMoney10
            // 
            this.txtCoinRealMoney10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtCoinRealMoney10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCoinRealMoney10.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCoinRealMoney10.Location = new System.Drawing.Point(255, 425);
            this.txtCoinRealMoney10.MaxLength = 15;
            this.txtCoinRealMoney10.Name = "txtCoinRealMoney10";
            this.txtCoinRealMoney10.Size = new System.Drawing.Size(85, 21);
            this.txtCoinRealMoney10.TabIndex = 233;
            this.txtCoinRealMoney10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCoinRealMoney10.TextBoxType = default(IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType);
            this.txtCoinRealMoney10.TextChanged += new System.EventHandler(this.txtCoinRealMoney10_TextChanged);
            // 
            // txtCoinRealMoney50
            // 
            this.txtCoinRealMoney50.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtCoinRealMoney50.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCoinRealMoney50.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCoinRealMoney50.Location = new System.Drawing.Point(255, 398);
            this.txtCoinRealMoney50.MaxLength = 15;
            this.txtCoinRealMoney50.Name = "txtCoinRealMoney50";
            this.txtCoinRealMoney50.Size = new System.Drawing.Size(85, 21);
            this.txtCoinRealMoney50.TabIndex = 229;
            this.txtCoinRealMoney50.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCoinRealMoney50.TextBoxType = default(IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType);
            this.txtCoinRealMoney50.TextChanged += new System.EventHandler(this.txtCoinRealMoney50_TextChanged);
            // 
            // txtCoinMoney10
            // 
            this.txtCoinMoney10.BackColor = System.Drawing.SystemColors.Window;
            this.txtCoinMoney10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCoinMoney10.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCoinMoney10.Location = new System.Drawing.Point(346, 425);
            this.txtCoinMoney10.MaxLength = 15;
            this.txtCoinMoney10.Name = "txtCoinMoney10";
            this.txtCoinMoney10.Size = new System.Drawing.Size(98, 21);
            this.txtCoinMoney10.TabIndex = 234;
            this.txtCoinMoney10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCoinMoney10.TextBoxType = default(IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType);
            // 
            // txtCoinMoney50
            // 
            this.txtCoinMoney50.BackColor = System.Drawing.SystemColors.Window;
            this.txtCoinMoney50.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCoinMoney50.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCoinMoney50.Location = new System.Drawing.Point(346, 399);
            this.txtCoinMoney50.MaxLength = 15;
            this.txtCoinMoney50.Name = "txtCoinMoney50";
            this.txtCoinMoney50.Size = new System.Drawing.Size(98, 21);
            this.txtCoinMoney50.TabIndex = 230;
            this.txtCoinMoney50.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCoinMoney50.TextBoxType = default(IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType);
            // 
            // cboCoinDefCashGbn10
            // 
            this.cboCoinDefCashGbn10.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCoinDefCashGbn10.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCoinDefCashGbn10.BackColor = System.Drawing.SystemColors.Window;
            this.cboCoinDefCashGbn10.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboCoinDefCashGbn10.FormattingEnabled = true;
            this.cboCoinDefCashGbn10.Location = new System.Drawing.Point(105, 425);
            this.cboCoinDefCashGbn10.Name = "cboCoinDefCashGbn10";
            this.cboCoinDefCashGbn10.Size = new System.Drawing.Size(82, 20);
            this.cboCoinDefCashGbn10.TabIndex = 231;
            this.cboCoinDefCashGbn10.TabStop = false;
            this.cboCoinDefCashGbn10.SelectedIndexChanged += new System.EventHandler(this.cboCoinDefCashGbn10_SelectedIndexChanged);
            // 
            // cboCoinDefCashGbn50
            // 
            this.cboCoinDefCashGbn50.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCoinDefCashGbn50.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCoinDefCashGbn50.BackColor = System.Drawing.SystemColors.Window;
            this.cboCoinDefCashGbn50.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboCoinDefCashGbn50.FormattingEnabled = true;
            this.cboCoinDefCashGbn50.Location = new System.Drawing.Point(105, 399);
            this.cboCoinDefCashGbn50.Name = "cboCoinDefCashGbn50";
            this.cboCoinDefCashGbn50.Size = new System.Drawing.Size(82, 20);
            this.cboCoinDefCashGbn50.TabIndex = 227;
            this.cboCoinDefCashGbn50.TabStop = false;
            this.cboCoinDefCashGbn50.SelectedIndexChanged += new System.EventHandler(this.cboCoinDefCashGbn50_SelectedIndexChanged);
            // 
            // txtCoinCashCount10
            // 
            this.txtCoinCashCount10.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtCoinCashCount10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCoinCashCount10.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCoinCashCount10.Location = new System.Drawing.Point(193, 425);
            this.txtCoinCashCount10.MaxLength = 15;
            this.txtCoinCashCount10.Name = "txtCoinCashCount10";
            this.txtCoinCashCount10.Size = new System.Drawing.Size(56, 21);
            this.txtCoinCashCount10.TabIndex = 232;
            this.txtCoinCashCount10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCoinCashCount10.TextBoxType = default(IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType);
            this.txtCoinCashCount10.TextChanged += new System.EventHandler(this.txtCoinCashCount10_TextChanged);
            this.txtCoinCashCount10.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCoinCashCount10_KeyDown);
            // 
            // txtCoinCashCount50
            // 
            this.txtCoinCashCount50.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtCoinCashCount50.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCoinCashCount50.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCoinCashCount50.Location = new System.Drawing.Point(193, 399);
            this.txtCoinCashCount50.MaxLength = 15;
            this.txtCoinCashCount50.Name = "txtCoinCashCount50";
            this.txtCoinCashCount50.Size = new System.Drawing.Size(56, 21);
            this.txtCoinCashCount50.TabIndex = 228;
            this.txtCoinCashCount50.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCoinCashCount50.TextBoxType = default(IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType);
            this.txtCoinCashCount50.TextChanged += new System.EventHandler(this.txtCoinCashCount50_TextChanged);
            this.txtCoinCashCount50.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCoinCashCount50_KeyDown);
            // 
            // caldalixLabel26
            // 
            this.caldalixLabel26.AutoSize = true;
            this.caldalixLabel26.BackColor = System.Drawing.Color.Transparent;
            this.caldalixLabel26.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.caldalixLabel26.Location = new System.Drawing.Point(72, 429);
            this.caldalixLabel26.Name = "caldalixLabel26";
            this.caldalixLabel26.Size = new System.Drawing.Size(32, 12);
            this.caldalixLabel26.TabIndex = 236;
            this.caldalixLabel26.Text = "10원";
            // 
            // caldalixLabel27
            // 
            this.caldalixLabel27.AutoSize = true;
            this.caldalixLabel27.BackColor = System.Drawing.Color.Transparent;
            this.caldalixLabel27.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.caldalixLabel27.Location = new System.Drawing.Point(72, 403);
            this.caldalixLabel27.Name = "caldalixLabel27";
            this.caldalixLabel27.Size = new System.Drawing.Size(32, 12);
            this.caldalixLabel27.TabIndex = 235;
            this.caldalixLabel27.Text = "50원";
            // 
            // btnPrint
            // 
            this.btnPrint.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPrint.BackgroundImage")));
            this.btnPrint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPrint.ButtonStyle = IxveNix.Win.Controls.CaldalixButton.BtnStyle.ImageStyle;
            this.btnPrint.ButtonType = IxveNix.Win.Controls.CaldalixButton.BtnType.Print;
            this.btnPrint.FlatAppearance.BorderSize = 0;
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrint.ForeColor = System.Drawing.Color.White;
            this.btnPrint.Location = new System.Drawing.Point(559, 3);
            this.btnPrint.MessageBoxType = IxveNix.Win.Controls.CaldalixButton.MsgType.None;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 226;
            this.btnPrint.TabStop = false;
            this.btnPrint.Text = "인쇄(&P)";
            this.btnPrint.Visible = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnReference
            // 
            this.btnReference.BackgroundImage = global::BraneVex.Properties.Resources.코드참조_글씨_없는거;
            this.btnReference.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnReference.ButtonStyle = IxveNix.Win.Controls.CaldalixButton.BtnStyle.Normal;
            this.btnReference.ButtonType = IxveNix.Win.Controls.CaldalixButton.BtnType.Reference;
            this.btnReference.FlatAppearance.BorderSize = 0;
            this.btnReference.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReference.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnReference.Location = new System.Drawing.Point(8, 57);
            this.btnReference.MessageBoxType = IxveNix.Win.Controls.CaldalixButton.MsgType.None;
            this.btnReference.Name = "btnReference";
            this.btnReference.Size = new System.Drawing.Size(83, 20);
            this.btnReference.TabIndex = 225;
            this.btnReference.Text = "코드(F1)";
            this.btnReference.Click += new System.EventHandler(this.btnReference_Click);
            // 
            // chkEnable
            // 
            this.chkEnable.AutoSize = true;
            this.chkEnable.BackColor = System.Drawing.Color.Transparent;
            this.chkEnable.CheckedByNumber = 0;
            this.chkEnable.CheckedByStar = "";
            this.chkEnable.CheckedByYN = "N";
            this.chkEnable.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkEnable.Location = new System.Drawing.Point(138, 116);
            this.chkEnable.Name = "chkEnable";
            this.chkEnable.Size = new System.Drawing.Size(15, 14);
            this.chkEnable.TabIndex = 219;
            this.chkEnable.UseVisualStyleBackColor = true;
            this.chkEnable.CheckedChanged += new System.EventHandler(this.chkEnable_CheckedChanged);
            // 
            // txtIosection
            // 
            this.txtIosection.BackColor = System.Drawing.Color.Gainsboro;
            this.txtIosection.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIosection.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtIosection.Location = new System.Drawing.Point(92, 81);
            this.txtIosection.MaxLength = 9;
            this.txtIosection.Name = "txtIosection";
            this.txtIosection.ReadOnly = true;
            this.txtIosection.Size = new System.Drawing.Size(284, 21);
            this.txtIosection.TabIndex = 9;
            this.txtIosection.TabStop = false;
            this.txtIosection.TextBoxType = IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType.기본;
            // 
            // btnNewAdd
            // 
            this.btnNewAdd.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNewAdd.BackgroundImage")));
            this.btnNewAdd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNewAdd.ButtonStyle = IxveNix.Win.Controls.CaldalixButton.BtnStyle.ButtonStyle;
            this.btnNewAdd.ButtonType = IxveNix.Win.Controls.CaldalixButton.BtnType.Add;
            this.btnNewAdd.FlatAppearance.BorderSize = 0;
            this.btnNewAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNewAdd.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnNewAdd.ForeColor = System.Drawing.Color.White;
            this.btnNewAdd.Location = new System.Drawing.Point(605, 382);
            this.btnNewAdd.MessageBoxType = IxveNix.Win.Controls.CaldalixButton.MsgType.None;
            this.btnNewAdd.Name = "btnNewAdd";
            this.btnNewAdd.Size = new System.Drawing.Size(110, 72);
            this.btnNewAdd.TabIndex = 73;
            this.btnNewAdd.Text = "추가(F12)";
            this.btnNewAdd.Click += new System.EventHandler(this.btnNewAdd_Click);
            // 
            // lblCoinDefCashGbn100
            // 
            this.lblCoinDefCashGbn100.AutoSize = true;
            this.lblCoinDefCashGbn100.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lblCoinDefCashGbn100.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCoinDefCashGbn100.Location = new System.Drawing.Point(8, 375);
            this.lblCoinDefCashGbn100.Name = "lblCoinDefCashGbn100";
            this.lblCoinDefCashGbn100.Size = new System.Drawing.Size(31, 12);
            this.lblCoinDefCashGbn100.TabIndex = 218;
            this.lblCoinDefCashGbn100.Text = "기타";
            // 
            // lblCoinDefCashGbn500
            // 
            this.lblCoinDefCashGbn500.AutoSize = true;
            this.lblCoinDefCashGbn500.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lblCoinDefCashGbn500.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCoinDefCashGbn500.Location = new System.Drawing.Point(8, 350);
            this.lblCoinDefCashGbn500.Name = "lblCoinDefCashGbn500";
            this.lblCoinDefCashGbn500.Size = new System.Drawing.Size(31, 12);
            this.lblCoinDefCashGbn500.TabIndex = 217;
            this.lblCoinDefCashGbn500.Text = "기타";
            // 
            // btnClear
            // 
            this.btnClear.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClear.BackgroundImage")));
            this.btnClear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClear.ButtonStyle = IxveNix.Win.Controls.CaldalixButton.BtnStyle.ImageStyle;
            this.btnClear.ButtonType = IxveNix.Win.Controls.CaldalixButton.BtnType.Normal;
            this.btnClear.FlatAppearance.BorderSize = 0;
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClear.ForeColor = System.Drawing.Color.White;
            this.btnClear.Location = new System.Drawing.Point(608, 56);
            this.btnClear.MessageBoxType = IxveNix.Win.Controls.CaldalixButton.MsgType.None;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 41;
            this.btnClear.TabStop = false;
            this.btnClear.Text = "clear(&C)";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // lbl1DefCashGbn1
            // 
            this.lbl1DefCashGbn1.AutoSize = true;
            this.lbl1DefCashGbn1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lbl1DefCashGbn1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl1DefCashGbn1.Location = new System.Drawing.Point(8, 322);
            this.lbl1DefCashGbn1.Name = "lbl1DefCashGbn1";
            this.lbl1DefCashGbn1.Size = new System.Drawing.Size(31, 12);
            this.lbl1DefCashGbn1.TabIndex = 216;
            this.lbl1DefCashGbn1.Text = "지폐";
            // 
            // btnClose
            // 
            this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClose.ButtonStyle = IxveNix.Win.Controls.CaldalixButton.BtnStyle.ImageStyle;
            this.btnClose.ButtonType = IxveNix.Win.Controls.CaldalixButton.BtnType.Close;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(640, 3);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.CaldalixButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 45;
            this.btnClose.TabStop = false;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lbl5DefCashGbn1
            // 
            this.lbl5DefCashGbn1.AutoSize = true;
            this.lbl5DefCashGbn1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lbl5DefCashGbn1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl5DefCashGbn1.Location = new System.Drawing.Point(8, 295);
            this.lbl5DefCashGbn1.Name = "lbl5DefCashGbn1";
            this.lbl5DefCashGbn1.Size = new System.Drawing.Size(31, 12);
            this.lbl5DefCashGbn1.TabIndex = 215;
            this.lbl5DefCashGbn1.Text = "지폐";
            // 
            // btnExcel
            // 
            this.btnExcel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnExcel.BackgroundImage")));
            this.btnExcel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnExcel.ButtonStyle = IxveNix.Win.Controls.CaldalixButton.BtnStyle.ImageStyle;
            this.btnExcel.ButtonType = IxveNix.Win.Controls.CaldalixButton.BtnType.Excel;
            this.btnExcel.FlatAppearance.BorderSize = 0;
            this.btnExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcel.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExcel.ForeColor = System.Drawing.Color.White;
            this.btnExcel.Location = new System.Drawing.Point(478, 3);
            this.btnExcel.MessageBoxType = IxveNix.Win.Controls.CaldalixButton.MsgType.None;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(75, 23);
            this.btnExcel.TabIndex = 39;
            this.btnExcel.TabStop = false;
            this.btnExcel.Text = "엑셀(&E)";
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // lbl10DefCashGbn1
            // 
            this.lbl10DefCashGbn1.AutoSize = true;
            this.lbl10DefCashGbn1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lbl10DefCashGbn1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl10DefCashGbn1.Location = new System.Drawing.Point(8, 268);
            this.lbl10DefCashGbn1.Name = "lbl10DefCashGbn1";
            this.lbl10DefCashGbn1.Size = new System.Drawing.Size(31, 12);
            this.lbl10DefCashGbn1.TabIndex = 214;
            this.lbl10DefCashGbn1.Text = "지폐";
            // 
            // lbl50DefCashGbn1
            // 
            this.lbl50DefCashGbn1.AutoSize = true;
            this.lbl50DefCashGbn1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.lbl50DefCashGbn1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl50DefCashGbn1.Location = new System.Drawing.Point(8, 243);
            this.lbl50DefCashGbn1.Name = "lbl50DefCashGbn1";
            this.lbl50DefCashGbn1.Size = new System.Drawing.Size(31, 12);
            this.lbl50DefCashGbn1.TabIndex = 213;
            this.lbl50DefCashGbn1.Text = "지폐";
            // 
            // lbl100DefCashGbn1
            // 
            this.lbl100DefCashGbn1.AutoSize = true;
            this.lbl100DefCashGbn1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            this.lbl100DefCashGbn1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl100DefCashGbn1.Location = new System.Drawing.Point(8, 216);
            this.lbl100DefCashGbn1.Name = "lbl100DefCashGbn1";
            this.lbl100DefCashGbn1.Size = new System.Drawing.Size(31, 12);
            this.lbl100DefCashGbn1.TabIndex = 212;
            this.lbl100DefCashGbn1.Text = "수표";
            // 
            // lbl500DefCashGbn1
            // 
            this.lbl500DefCashGbn1.AutoSize = true;
            this.lbl500DefCashGbn1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            this.lbl500DefCashGbn1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl500DefCashGbn1.Location = new System.Drawing.Point(8, 189);
            this.lbl500DefCashGbn1.Name = "lbl500DefCashGbn1";
            this.lbl500DefCashGbn1.Size = new System.Drawing.Size(31, 12);
            this.lbl500DefCashGbn1.TabIndex = 211;
            this.lbl500DefCashGbn1.Text = "수표";
            // 
            // btnRangeSearch
            // 
            this.btnRangeSearch.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRangeSearch.BackgroundImage")));
            this.btnRangeSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRangeSearch.ButtonStyle = IxveNix.Win.Controls.CaldalixButton.BtnStyle.ImageStyle;
            this.btnRangeSearch.ButtonType = IxveNix.Win.Controls.CaldalixButton.BtnType.Search;
            this.btnRangeSearch.FlatAppearance.BorderSize = 0;
            this.btnRangeSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRangeSearch.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRangeSearch.ForeColor = System.Drawing.Color.White;
            this.btnRangeSearch.Location = new System.Drawing.Point(472, 56);
            this.btnRangeSearch.MessageBoxType = IxveNix.Win.Controls.CaldalixButton.MsgType.None;
            this.btnRangeSearch.Name = "btnRangeSearch";
            this.btnRangeSearch.Size = new System.Drawing.Size(131, 23);
            this.btnRangeSearch.TabIndex = 31;
            this.btnRangeSearch.TabStop = false;
            this.btnRangeSearch.Text = "검색(&S)";
            this.btnRangeSearch.Click += new System.EventHandler(this.btnRangeSearch_Click);
            // 
            // lbl1000DefCashGbn1
            // 
            this.lbl1000DefCashGbn1.AutoSize = true;
            this.lbl1000DefCashGbn1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            this.lbl1000DefCashGbn1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbl1000DefCashGbn1.Location = new System.Drawing.Point(8, 165);
            this.lbl1000DefCashGbn1.Name = "lbl1000DefCashGbn1";
            this.lbl1000DefCashGbn1.Size = new System.Drawing.Size(31, 12);
            this.lbl1000DefCashGbn1.TabIndex = 210;
            this.lbl1000DefCashGbn1.Text = "수표";
            // 
            // lblNoneDefCashGbn1
            // 
            this.lblNoneDefCashGbn1.AutoSize = true;
            this.lblNoneDefCashGbn1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            this.lblNoneDefCashGbn1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNoneDefCashGbn1.Location = new System.Drawing.Point(8, 139);
            this.lblNoneDefCashGbn1.Name = "lblNoneDefCashGbn1";
            this.lblNoneDefCashGbn1.Size = new System.Drawing.Size(31, 12);
            this.lblNoneDefCashGbn1.TabIndex = 209;
            this.lblNoneDefCashGbn1.Text = "수표";
            // 
            // txtCoinRealMoney100
            // 
            this.txtCoinRealMoney100.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtCoinRealMoney100.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCoinRealMoney100.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCoinRealMoney100.Location = new System.Drawing.Point(255, 373);
            this.txtCoinRealMoney100.MaxLength = 15;
            this.txtCoinRealMoney100.Name = "txtCoinRealMoney100";
            this.txtCoinRealMoney100.Size = new System.Drawing.Size(85, 21);
            this.txtCoinRealMoney100.TabIndex = 49;
            this.txtCoinRealMoney100.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCoinRealMoney100.TextBoxType = default(IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType);
            this.txtCoinRealMoney100.TextChanged += new System.EventHandler(this.txtCoinEtcRealMoney_TextChanged);
            // 
            // txtCoinRealMoney500
            // 
            this.txtCoinRealMoney500.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtCoinRealMoney500.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCoinRealMoney500.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCoinRealMoney500.Location = new System.Drawing.Point(255, 346);
            this.txtCoinRealMoney500.MaxLength = 15;
            this.txtCoinRealMoney500.Name = "txtCoinRealMoney500";
            this.txtCoinRealMoney500.Size = new System.Drawing.Size(85, 21);
            this.txtCoinRealMoney500.TabIndex = 45;
            this.txtCoinRealMoney500.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCoinRealMoney500.TextBoxType = default(IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType);
            this.txtCoinRealMoney500.TextChanged += new System.EventHandler(this.txtCoinRealMoney_TextChanged);
            // 
            // txtNoneRealMoney
            // 
            this.txtNoneRealMoney.BackColor = System.Drawing.Color.Pink;
            this.txtNoneRealMoney.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNoneRealMoney.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtNoneRealMoney.Location = new System.Drawing.Point(255, 135);
            this.txtNoneRealMoney.MaxLength = 15;
            this.txtNoneRealMoney.Name = "txtNoneRealMoney";
            this.txtNoneRealMoney.Size = new System.Drawing.Size(85, 21);
            this.txtNoneRealMoney.TabIndex = 13;
            this.txtNoneRealMoney.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNoneRealMoney.TextBoxType = default(IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType);
            this.txtNoneRealMoney.TextChanged += new System.EventHandler(this.txtNoneRealMoney_TextChanged);
            this.txtNoneRealMoney.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNoneRealMoney_KeyDown);
            // 
            // txt1RealMoney
            // 
            this.txt1RealMoney.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txt1RealMoney.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt1RealMoney.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txt1RealMoney.Location = new System.Drawing.Point(255, 319);
            this.txt1RealMoney.MaxLength = 15;
            this.txt1RealMoney.Name = "txt1RealMoney";
            this.txt1RealMoney.Size = new System.Drawing.Size(85, 21);
            this.txt1RealMoney.TabIndex = 41;
            this.txt1RealMoney.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1RealMoney.TextBoxType = default(IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType);
            this.txt1RealMoney.TextChanged += new System.EventHandler(this.txt1RealMoney_TextChanged);
            // 
            // txt5RealMoney
            // 
            this.txt5RealMoney.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txt5RealMoney.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt5RealMoney.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txt5RealMoney.Location = new System.Drawing.Point(255, 293);
            this.txt5RealMoney.MaxLength = 15;
            this.txt5RealMoney.Name = "txt5RealMoney";
            this.txt5RealMoney.Size = new System.Drawing.Size(85, 21);
            this.txt5RealMoney.TabIndex = 37;
            this.txt5RealMoney.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt5RealMoney.TextBoxType = default(IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType);
            this.txt5RealMoney.TextChanged += new System.EventHandler(this.txt5RealMoney_TextChanged);
            // 
            // txt10RealMoney
            // 
            this.txt10RealMoney.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txt10RealMoney.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt10RealMoney.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txt10RealMoney.Location = new System.Drawing.Point(255, 266);
            this.txt10RealMoney.MaxLength = 15;
            this.txt10RealMoney.Name = "txt10RealMoney";
            this.txt10RealMoney.Size = new System.Drawing.Size(85, 21);
            this.txt10RealMoney.TabIndex = 33;
            this.txt10RealMoney.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt10RealMoney.TextBoxType = default(IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType);
            this.txt10RealMoney.TextChanged += new System.EventHandler(this.txt10RealMoney_TextChanged);
            // 
            // txt50RealMoney
            // 
            this.txt50RealMoney.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txt50RealMoney.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt50RealMoney.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txt50RealMoney.Location = new System.Drawing.Point(255, 240);
            this.txt50RealMoney.MaxLength = 15;
            this.txt50RealMoney.Name = "txt50RealMoney";
            this.txt50RealMoney.Size = new System.Drawing.Size(85, 21);
            this.txt50RealMoney.TabIndex = 29;
            this.txt50RealMoney.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt50RealMoney.TextBoxType = default(IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType);
            this.txt50RealMoney.TextChanged += new System.EventHandler(this.txt50RealMoney_TextChanged);
            // 
            // txt100RealMoney
            // 
            this.txt100RealMoney.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            this.txt100RealMoney.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt100RealMoney.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txt100RealMoney.Location = new System.Drawing.Point(255, 213);
            this.txt100RealMoney.MaxLength = 15;
            this.txt100RealMoney.Name = "txt100RealMoney";
            this.txt100RealMoney.Size = new System.Drawing.Size(85, 21);
            this.txt100RealMoney.TabIndex = 25;
            this.txt100RealMoney.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt100RealMoney.TextBoxType = default(IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType);
            this.txt100RealMoney.TextChanged += new System.EventHandler(this.txt100RealMoney_TextChanged);
            // 
            // txt500RealMoney
            // 
            this.txt500RealMoney.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            this.txt500RealMoney.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt500RealMoney.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txt500RealMoney.Location = new System.Drawing.Point(255, 187);
            this.txt500RealMoney.MaxLength = 15;
            this.txt500RealMoney.Name = "txt500RealMoney";
            this.txt500RealMoney.Size = new System.Drawing.Size(85, 21);
            this.txt500RealMoney.TabIndex = 21;
            this.txt500RealMoney.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt500RealMoney.TextBoxType = default(IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType);
            this.txt500RealMoney.TextChanged += new System.EventHandler(this.txt500RealMoney_TextChanged);
            // 
            // txt1000RealMoney
            // 
            this.txt1000RealMoney.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            this.txt1000RealMoney.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt1000RealMoney.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txt1000RealMoney.Location = new System.Drawing.Point(255, 161);
            this.txt1000RealMoney.MaxLength = 15;
            this.txt1000RealMoney.Name = "txt1000RealMoney";
            this.txt1000RealMoney.Size = new System.Drawing.Size(85, 21);
            this.txt1000RealMoney.TabIndex = 17;
            this.txt1000RealMoney.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1000RealMoney.TextBoxType = default(IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType);
            this.txt1000RealMoney.TextChanged += new System.EventHandler(this.txt1000RealMoney_TextChanged);
            // 
            // txtCoinMoney100
            // 
            this.txtCoinMoney100.BackColor = System.Drawing.SystemColors.Window;
            this.txtCoinMoney100.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCoinMoney100.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCoinMoney100.Location = new System.Drawing.Point(346, 373);
            this.txtCoinMoney100.MaxLength = 15;
            this.txtCoinMoney100.Name = "txtCoinMoney100";
            this.txtCoinMoney100.Size = new System.Drawing.Size(98, 21);
            this.txtCoinMoney100.TabIndex = 50;
            this.txtCoinMoney100.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCoinMoney100.TextBoxType = default(IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType);
            // 
            // txtCoinMoney500
            // 
            this.txtCoinMoney500.BackColor = System.Drawing.SystemColors.Window;
            this.txtCoinMoney500.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCoinMoney500.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCoinMoney500.Location = new System.Drawing.Point(346, 347);
            this.txtCoinMoney500.MaxLength = 15;
            this.txtCoinMoney500.Name = "txtCoinMoney500";
            this.txtCoinMoney500.Size = new System.Drawing.Size(98, 21);
            this.txtCoinMoney500.TabIndex = 46;
            this.txtCoinMoney500.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCoinMoney500.TextBoxType = default(IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType);
            // 
            // txt1Money
            // 
            this.txt1Money.BackColor = System.Drawing.SystemColors.Window;
            this.txt1Money.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt1Money.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txt1Money.Location = new System.Drawing.Point(346, 319);
            this.txt1Money.MaxLength = 15;
            this.txt1Money.Name = "txt1Money";
            this.txt1Money.Size = new System.Drawing.Size(98, 21);
            this.txt1Money.TabIndex = 42;
            this.txt1Money.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1Money.TextBoxType = default(IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType);
            // 
            // txt5Money
            // 
            this.txt5Money.BackColor = System.Drawing.SystemColors.Window;
            this.txt5Money.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt5Money.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txt5Money.Location = new System.Drawing.Point(346, 293);
            this.txt5Money.MaxLength = 15;
            this.txt5Money.Name = "txt5Money";
            this.txt5Money.Size = new System.Drawing.Size(98, 21);
            this.txt5Money.TabIndex = 38;
            this.txt5Money.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt5Money.TextBoxType = default(IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType);
            // 
            // txt10Money
            // 
            this.txt10Money.BackColor = System.Drawing.SystemColors.Window;
            this.txt10Money.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt10Money.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txt10Money.Location = new System.Drawing.Point(346, 266);
            this.txt10Money.MaxLength = 15;
            this.txt10Money.Name = "txt10Money";
            this.txt10Money.Size = new System.Drawing.Size(98, 21);
            this.txt10Money.TabIndex = 34;
            this.txt10Money.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt10Money.TextBoxType = default(IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType);
            // 
            // txt50Money
            // 
            this.txt50Money.BackColor = System.Drawing.SystemColors.Window;
            this.txt50Money.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt50Money.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txt50Money.Location = new System.Drawing.Point(346, 240);
            this.txt50Money.MaxLength = 15;
            this.txt50Money.Name = "txt50Money";
            this.txt50Money.Size = new System.Drawing.Size(98, 21);
            this.txt50Money.TabIndex = 30;
            this.txt50Money.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt50Money.TextBoxType = default(IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType);
            // 
            // txt100Money
            // 
            this.txt100Money.BackColor = System.Drawing.SystemColors.Window;
            this.txt100Money.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt100Money.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txt100Money.Location = new System.Drawing.Point(346, 213);
            this.txt100Money.MaxLength = 15;
            this.txt100Money.Name = "txt100Money";
            this.txt100Money.Size = new System.Drawing.Size(98, 21);
            this.txt100Money.TabIndex = 26;
            this.txt100Money.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt100Money.TextBoxType = default(IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType);
            // 
            // txt500Money
            // 
            this.txt500Money.BackColor = System.Drawing.SystemColors.Window;
            this.txt500Money.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt500Money.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txt500Money.Location = new System.Drawing.Point(346, 187);
            this.txt500Money.MaxLength = 15;
            this.txt500Money.Name = "txt500Money";
            this.txt500Money.Size = new System.Drawing.Size(98, 21);
            this.txt500Money.TabIndex = 22;
            this.txt500Money.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt500Money.TextBoxType = default(IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType);
            // 
            // txt1000Money
            // 
            this.txt1000Money.BackColor = System.Drawing.SystemColors.Window;
            this.txt1000Money.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt1000Money.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txt1000Money.Location = new System.Drawing.Point(346, 161);
            this.txt1000Money.MaxLength = 15;
            this.txt1000Money.Name = "txt1000Money";
            this.txt1000Money.Size = new System.Drawing.Size(98, 21);
            this.txt1000Money.TabIndex = 18;
            this.txt1000Money.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1000Money.TextBoxType = default(IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType);
            this.txt1000Money.TextChanged += new System.EventHandler(this.txt1000Money_TextChanged);
            // 
            // txtNoneMoney
            // 
            this.txtNoneMoney.BackColor = System.Drawing.SystemColors.Window;
            this.txtNoneMoney.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNoneMoney.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtNoneMoney.Location = new System.Drawing.Point(346, 135);
            this.txtNoneMoney.MaxLength = 15;
            this.txtNoneMoney.Name = "txtNoneMoney";
            this.txtNoneMoney.Size = new System.Drawing.Size(98, 21);
            this.txtNoneMoney.TabIndex = 14;
            this.txtNoneMoney.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNoneMoney.TextBoxType = default(IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType);
            this.txtNoneMoney.TextChanged += new System.EventHandler(this.txtNoneMoney_TextChanged);
            // 
            // cboCoinDefCashGbn100
            // 
            this.cboCoinDefCashGbn100.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCoinDefCashGbn100.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCoinDefCashGbn100.BackColor = System.Drawing.SystemColors.Window;
            this.cboCoinDefCashGbn100.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboCoinDefCashGbn100.FormattingEnabled = true;
            this.cboCoinDefCashGbn100.Location = new System.Drawing.Point(105, 373);
            this.cboCoinDefCashGbn100.Name = "cboCoinDefCashGbn100";
            this.cboCoinDefCashGbn100.Size = new System.Drawing.Size(82, 20);
            this.cboCoinDefCashGbn100.TabIndex = 47;
            this.cboCoinDefCashGbn100.TabStop = false;
            this.cboCoinDefCashGbn100.SelectedIndexChanged += new System.EventHandler(this.cboCoinEtcDefCashGbn1_SelectedIndexChanged);
            // 
            // cboCoinDefCashGbn500
            // 
            this.cboCoinDefCashGbn500.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCoinDefCashGbn500.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCoinDefCashGbn500.BackColor = System.Drawing.SystemColors.Window;
            this.cboCoinDefCashGbn500.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboCoinDefCashGbn500.FormattingEnabled = true;
            this.cboCoinDefCashGbn500.Location = new System.Drawing.Point(105, 347);
            this.cboCoinDefCashGbn500.Name = "cboCoinDefCashGbn500";
            this.cboCoinDefCashGbn500.Size = new System.Drawing.Size(82, 20);
            this.cboCoinDefCashGbn500.TabIndex = 43;
            this.cboCoinDefCashGbn500.TabStop = false;
            this.cboCoinDefCashGbn500.SelectedIndexChanged += new System.EventHandler(this.cboCoinDefCashGbn1_SelectedIndexChanged);
            // 
            // cbo1DefCashGbn1
            // 
            this.cbo1DefCashGbn1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbo1DefCashGbn1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbo1DefCashGbn1.BackColor = System.Drawing.SystemColors.Window;
            this.cbo1DefCashGbn1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbo1DefCashGbn1.FormattingEnabled = true;
            this.cbo1DefCashGbn1.Location = new System.Drawing.Point(105, 319);
            this.cbo1DefCashGbn1.Name = "cbo1DefCashGbn1";
            this.cbo1DefCashGbn1.Size = new System.Drawing.Size(82, 20);
            this.cbo1DefCashGbn1.TabIndex = 39;
            this.cbo1DefCashGbn1.TabStop = false;
            this.cbo1DefCashGbn1.SelectedIndexChanged += new System.EventHandler(this.cbo1DefCashGbn1_SelectedIndexChanged);
            // 
            // cbo5DefCashGbn1
            // 
            this.cbo5DefCashGbn1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbo5DefCashGbn1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbo5DefCashGbn1.BackColor = System.Drawing.SystemColors.Window;
            this.cbo5DefCashGbn1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbo5DefCashGbn1.FormattingEnabled = true;
            this.cbo5DefCashGbn1.Location = new System.Drawing.Point(105, 293);
            this.cbo5DefCashGbn1.Name = "cbo5DefCashGbn1";
            this.cbo5DefCashGbn1.Size = new System.Drawing.Size(82, 20);
            this.cbo5DefCashGbn1.TabIndex = 35;
            this.cbo5DefCashGbn1.TabStop = false;
            this.cbo5DefCashGbn1.SelectedIndexChanged += new System.EventHandler(this.cbo5DefCashGbn1_SelectedIndexChanged);
            // 
            // cbo10DefCashGbn1
            // 
            this.cbo10DefCashGbn1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbo10DefCashGbn1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbo10DefCashGbn1.BackColor = System.Drawing.SystemColors.Window;
            this.cbo10DefCashGbn1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbo10DefCashGbn1.FormattingEnabled = true;
            this.cbo10DefCashGbn1.Location = new System.Drawing.Point(105, 266);
            this.cbo10DefCashGbn1.Name = "cbo10DefCashGbn1";
            this.cbo10DefCashGbn1.Size = new System.Drawing.Size(82, 20);
            this.cbo10DefCashGbn1.TabIndex = 31;
            this.cbo10DefCashGbn1.TabStop = false;
            this.cbo10DefCashGbn1.SelectedIndexChanged += new System.EventHandler(this.cbo10DefCashGbn1_SelectedIndexChanged);
            // 
            // cbo50DefCashGbn1
            // 
            this.cbo50DefCashGbn1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbo50DefCashGbn1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbo50DefCashGbn1.BackColor = System.Drawing.SystemColors.Window;
            this.cbo50DefCashGbn1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbo50DefCashGbn1.FormattingEnabled = true;
            this.cbo50DefCashGbn1.Location = new System.Drawing.Point(105, 240);
            this.cbo50DefCashGbn1.Name = "cbo50DefCashGbn1";
            this.cbo50DefCashGbn1.Size = new System.Drawing.Size(82, 20);
            this.cbo50DefCashGbn1.TabIndex = 27;
            this.cbo50DefCashGbn1.TabStop = false;
            this.cbo50DefCashGbn1.SelectedIndexChanged += new System.EventHandler(this.cbo50DefCashGbn_SelectedIndexChanged);
            // 
            // cbo100DefCashGbn1
            // 
            this.cbo100DefCashGbn1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbo100DefCashGbn1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbo100DefCashGbn1.BackColor = System.Drawing.SystemColors.Window;
            this.cbo100DefCashGbn1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbo100DefCashGbn1.FormattingEnabled = true;
            this.cbo100DefCashGbn1.Location = new System.Drawing.Point(105, 213);
            this.cbo100DefCashGbn1.Name = "cbo100DefCashGbn1";
            this.cbo100DefCashGbn1.Size = new System.Drawing.Size(82, 20);
            this.cbo100DefCashGbn1.TabIndex = 23;
            this.cbo100DefCashGbn1.TabStop = false;
            this.cbo100DefCashGbn1.SelectedIndexChanged += new System.EventHandler(this.cbo100DefCashGbn1_SelectedIndexChanged);
            // 
            // cbo500DefCashGbn1
            // 
            this.cbo500DefCashGbn1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbo500DefCashGbn1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbo500DefCashGbn1.BackColor = System.Drawing.SystemColors.Window;
            this.cbo500DefCashGbn1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbo500DefCashGbn1.FormattingEnabled = true;
            this.cbo500DefCashGbn1.Location = new System.Drawing.Point(105, 187);
            this.cbo500DefCashGbn1.Name = "cbo500DefCashGbn1";
            this.cbo500DefCashGbn1.Size = new System.Drawing.Size(82, 20);
            this.cbo500DefCashGbn1.TabIndex = 19;
            this.cbo500DefCashGbn1.TabStop = false;
            this.cbo500DefCashGbn1.SelectedIndexChanged += new System.EventHandler(this.cbo500DefCashGbn1_SelectedIndexChanged);
            // 
            // cbo1000DefCashGbn1
            // 
            this.cbo1000DefCashGbn1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbo1000DefCashGbn1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbo1000DefCashGbn1.BackColor = System.Drawing.SystemColors.Window;
            this.cbo1000DefCashGbn1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cbo1000DefCashGbn1.FormattingEnabled = true;
            this.cbo1000DefCashGbn1.Location = new System.Drawing.Point(105, 161);
            this.cbo1000DefCashGbn1.Name = "cbo1000DefCashGbn1";
            this.cbo1000DefCashGbn1.Size = new System.Drawing.Size(82, 20);
            this.cbo1000DefCashGbn1.TabIndex = 15;
            this.cbo1000DefCashGbn1.TabStop = false;
            this.cbo1000DefCashGbn1.SelectedIndexChanged += new System.EventHandler(this.cbo1000DefCashGbn1_SelectedIndexChanged);
            // 
            // cboNoneDefCashGbn1
            // 
            this.cboNoneDefCashGbn1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboNoneDefCashGbn1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboNoneDefCashGbn1.BackColor = System.Drawing.SystemColors.Window;
            this.cboNoneDefCashGbn1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboNoneDefCashGbn1.FormattingEnabled = true;
            this.cboNoneDefCashGbn1.Location = new System.Drawing.Point(105, 135);
            this.cboNoneDefCashGbn1.Name = "cboNoneDefCashGbn1";
            this.cboNoneDefCashGbn1.Size = new System.Drawing.Size(82, 20);
            this.cboNoneDefCashGbn1.TabIndex = 11;
            this.cboNoneDefCashGbn1.TabStop = false;
            // 
            // txtCoinCashCount100
            // 
            this.txtCoinCashCount100.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtCoinCashCount100.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCoinCashCount100.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCoinCashCount100.Location = new System.Drawing.Point(193, 373);
            this.txtCoinCashCount100.MaxLength = 15;
            this.txtCoinCashCount100.Name = "txtCoinCashCount100";
            this.txtCoinCashCount100.Size = new System.Drawing.Size(56, 21);
            this.txtCoinCashCount100.TabIndex = 48;
            this.txtCoinCashCount100.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCoinCashCount100.TextBoxType = default(IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType);
            this.txtCoinCashCount100.TextChanged += new System.EventHandler(this.txtCoinCashCount100_TextChanged);
            this.txtCoinCashCount100.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCoinEtcCashCount_KeyDown);
            // 
            // txtCoinCashCount500
            // 
            this.txtCoinCashCount500.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txtCoinCashCount500.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCoinCashCount500.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCoinCashCount500.Location = new System.Drawing.Point(193, 347);
            this.txtCoinCashCount500.MaxLength = 15;
            this.txtCoinCashCount500.Name = "txtCoinCashCount500";
            this.txtCoinCashCount500.Size = new System.Drawing.Size(56, 21);
            this.txtCoinCashCount500.TabIndex = 44;
            this.txtCoinCashCount500.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCoinCashCount500.TextBoxType = default(IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType);
            this.txtCoinCashCount500.TextChanged += new System.EventHandler(this.txtCoinCashCount500_TextChanged);
            this.txtCoinCashCount500.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtCoinCashCount_KeyDown);
            // 
            // txt1CashCount
            // 
            this.txt1CashCount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txt1CashCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt1CashCount.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txt1CashCount.Location = new System.Drawing.Point(193, 319);
            this.txt1CashCount.MaxLength = 15;
            this.txt1CashCount.Name = "txt1CashCount";
            this.txt1CashCount.Size = new System.Drawing.Size(56, 21);
            this.txt1CashCount.TabIndex = 40;
            this.txt1CashCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1CashCount.TextBoxType = default(IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType);
            this.txt1CashCount.TextChanged += new System.EventHandler(this.txt1CashCount_TextChanged);
            this.txt1CashCount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt1CashCount_KeyDown);
            // 
            // txt5CashCount
            // 
            this.txt5CashCount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txt5CashCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt5CashCount.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txt5CashCount.Location = new System.Drawing.Point(193, 293);
            this.txt5CashCount.MaxLength = 15;
            this.txt5CashCount.Name = "txt5CashCount";
            this.txt5CashCount.Size = new System.Drawing.Size(56, 21);
            this.txt5CashCount.TabIndex = 36;
            this.txt5CashCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt5CashCount.TextBoxType = default(IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType);
            this.txt5CashCount.TextChanged += new System.EventHandler(this.txt5CashCount_TextChanged);
            this.txt5CashCount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt5CashCount_KeyDown);
            // 
            // txt10CashCount
            // 
            this.txt10CashCount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txt10CashCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt10CashCount.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txt10CashCount.Location = new System.Drawing.Point(193, 266);
            this.txt10CashCount.MaxLength = 15;
            this.txt10CashCount.Name = "txt10CashCount";
            this.txt10CashCount.Size = new System.Drawing.Size(56, 21);
            this.txt10CashCount.TabIndex = 32;
            this.txt10CashCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt10CashCount.TextBoxType = default(IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType);
            this.txt10CashCount.TextChanged += new System.EventHandler(this.txt10CashCount_TextChanged);
            this.txt10CashCount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt10CashCount_KeyDown);
            // 
            // txt50CashCount
            // 
            this.txt50CashCount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.txt50CashCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt50CashCount.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txt50CashCount.Location = new System.Drawing.Point(193, 240);
            this.txt50CashCount.MaxLength = 15;
            this.txt50CashCount.Name = "txt50CashCount";
            this.txt50CashCount.Size = new System.Drawing.Size(56, 21);
            this.txt50CashCount.TabIndex = 28;
            this.txt50CashCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt50CashCount.TextBoxType = default(IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType);
            this.txt50CashCount.TextChanged += new System.EventHandler(this.txt50CashCount_TextChanged);
            this.txt50CashCount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt50CashCount_KeyDown);
            // 
            // txt100CashCount
            // 
            this.txt100CashCount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            this.txt100CashCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt100CashCount.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txt100CashCount.Location = new System.Drawing.Point(193, 213);
            this.txt100CashCount.MaxLength = 15;
            this.txt100CashCount.Name = "txt100CashCount";
            this.txt100CashCount.Size = new System.Drawing.Size(56, 21);
            this.txt100CashCount.TabIndex = 24;
            this.txt100CashCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt100CashCount.TextBoxType = default(IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType);
            this.txt100CashCount.TextChanged += new System.EventHandler(this.txt100CashCount_TextChanged);
            this.txt100CashCount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt100CashCount_KeyDown);
            // 
            // txt500CashCount
            // 
            this.txt500CashCount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            this.txt500CashCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt500CashCount.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txt500CashCount.Location = new System.Drawing.Point(193, 187);
            this.txt500CashCount.MaxLength = 15;
            this.txt500CashCount.Name = "txt500CashCount";
            this.txt500CashCount.Size = new System.Drawing.Size(56, 21);
            this.txt500CashCount.TabIndex = 20;
            this.txt500CashCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt500CashCount.TextBoxType = default(IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType);
            this.txt500CashCount.TextChanged += new System.EventHandler(this.txt500CashCount_TextChanged);
            this.txt500CashCount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt500CashCount_KeyDown);
            // 
            // txt1000CashCount
            // 
            this.txt1000CashCount.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(250)))), ((int)(((byte)(255)))));
            this.txt1000CashCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt1000CashCount.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txt1000CashCount.Location = new System.Drawing.Point(193, 161);
            this.txt1000CashCount.MaxLength = 15;
            this.txt1000CashCount.Name = "txt1000CashCount";
            this.txt1000CashCount.Size = new System.Drawing.Size(56, 21);
            this.txt1000CashCount.TabIndex = 16;
            this.txt1000CashCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txt1000CashCount.TextBoxType = default(IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType);
            this.txt1000CashCount.TextChanged += new System.EventHandler(this.txt1000CashCount_TextChanged);
            this.txt1000CashCount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txt1000CashCount_KeyDown);
            // 
            // txtNoneCashCount
            // 
            this.txtNoneCashCount.BackColor = System.Drawing.Color.Pink;
            this.txtNoneCashCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNoneCashCount.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtNoneCashCount.Location = new System.Drawing.Point(193, 135);
            this.txtNoneCashCount.MaxLength = 15;
            this.txtNoneCashCount.Name = "txtNoneCashCount";
            this.txtNoneCashCount.Size = new System.Drawing.Size(56, 21);
            this.txtNoneCashCount.TabIndex = 12;
            this.txtNoneCashCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNoneCashCount.TextBoxType = default(IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType);
            this.txtNoneCashCount.TextChanged += new System.EventHandler(this.txtNoneCashCount_TextChanged);
            this.txtNoneCashCount.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtNoneCashCount_KeyDown);
            this.txtNoneCashCount.Leave += new System.EventHandler(this.txtNoneCashCount_Leave);
            // 
            // caldalixLabel22
            // 
            this.caldalixLabel22.AutoSize = true;
            this.caldalixLabel22.BackColor = System.Drawing.Color.Transparent;
            this.caldalixLabel22.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.caldalixLabel22.Location = new System.Drawing.Point(65, 377);
            this.caldalixLabel22.Name = "caldalixLabel22";
            this.caldalixLabel22.Size = new System.Drawing.Size(39, 12);
            this.caldalixLabel22.TabIndex = 167;
            this.caldalixLabel22.Text = "100원";
            // 
            // caldalixLabel21
            // 
            this.caldalixLabel21.AutoSize = true;
            this.caldalixLabel21.BackColor = System.Drawing.Color.Transparent;
            this.caldalixLabel21.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.caldalixLabel21.Location = new System.Drawing.Point(65, 351);
            this.caldalixLabel21.Name = "caldalixLabel21";
            this.caldalixLabel21.Size = new System.Drawing.Size(39, 12);
            this.caldalixLabel21.TabIndex = 166;
            this.caldalixLabel21.Text = "500원";
            // 
            // caldalixLabel17
            // 
            this.caldalixLabel17.AutoSize = true;
            this.caldalixLabel17.BackColor = System.Drawing.Color.LightSteelBlue;
            this.caldalixLabel17.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.caldalixLabel17.Location = new System.Drawing.Point(57, 323);
            this.caldalixLabel17.Name = "caldalixLabel17";
            this.caldalixLabel17.Size = new System.Drawing.Size(44, 12);
            this.caldalixLabel17.TabIndex = 165;
            this.caldalixLabel17.Text = "천원권";
            // 
            // caldalixLabel18
            // 
            this.caldalixLabel18.AutoSize = true;
            this.caldalixLabel18.BackColor = System.Drawing.Color.Goldenrod;
            this.caldalixLabel18.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.caldalixLabel18.Location = new System.Drawing.Point(44, 297);
            this.caldalixLabel18.Name = "caldalixLabel18";
            this.caldalixLabel18.Size = new System.Drawing.Size(57, 12);
            this.caldalixLabel18.TabIndex = 164;
            this.caldalixLabel18.Text = "오천원권";
            // 
            // caldalixLabel19
            // 
            this.caldalixLabel19.AutoSize = true;
            this.caldalixLabel19.BackColor = System.Drawing.Color.PaleGreen;
            this.caldalixLabel19.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.caldalixLabel19.Location = new System.Drawing.Point(57, 270);
            this.caldalixLabel19.Name = "caldalixLabel19";
            this.caldalixLabel19.Size = new System.Drawing.Size(44, 12);
            this.caldalixLabel19.TabIndex = 163;
            this.caldalixLabel19.Text = "만원권";
            // 
            // caldalixLabel20
            // 
            this.caldalixLabel20.AutoSize = true;
            this.caldalixLabel20.BackColor = System.Drawing.Color.Pink;
            this.caldalixLabel20.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.caldalixLabel20.Location = new System.Drawing.Point(44, 244);
            this.caldalixLabel20.Name = "caldalixLabel20";
            this.caldalixLabel20.Size = new System.Drawing.Size(57, 12);
            this.caldalixLabel20.TabIndex = 162;
            this.caldalixLabel20.Text = "오만원권";
            // 
            // caldalixLabel12
            // 
            this.caldalixLabel12.AutoSize = true;
            this.caldalixLabel12.BackColor = System.Drawing.Color.Gainsboro;
            this.caldalixLabel12.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.caldalixLabel12.Location = new System.Drawing.Point(43, 217);
            this.caldalixLabel12.Name = "caldalixLabel12";
            this.caldalixLabel12.Size = new System.Drawing.Size(58, 12);
            this.caldalixLabel12.TabIndex = 161;
            this.caldalixLabel12.Text = "10만원권";
            // 
            // caldalixLabel10
            // 
            this.caldalixLabel10.AutoSize = true;
            this.caldalixLabel10.BackColor = System.Drawing.Color.Gainsboro;
            this.caldalixLabel10.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.caldalixLabel10.Location = new System.Drawing.Point(43, 191);
            this.caldalixLabel10.Name = "caldalixLabel10";
            this.caldalixLabel10.Size = new System.Drawing.Size(58, 12);
            this.caldalixLabel10.TabIndex = 160;
            this.caldalixLabel10.Text = "50만원권";
            // 
            // caldalixLabel9
            // 
            this.caldalixLabel9.AutoSize = true;
            this.caldalixLabel9.BackColor = System.Drawing.Color.Gainsboro;
            this.caldalixLabel9.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.caldalixLabel9.Location = new System.Drawing.Point(36, 165);
            this.caldalixLabel9.Name = "caldalixLabel9";
            this.caldalixLabel9.Size = new System.Drawing.Size(65, 12);
            this.caldalixLabel9.TabIndex = 159;
            this.caldalixLabel9.Text = "100만원권";
            // 
            // caldalixLabel8
            // 
            this.caldalixLabel8.AutoSize = true;
            this.caldalixLabel8.BackColor = System.Drawing.Color.Gainsboro;
            this.caldalixLabel8.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.caldalixLabel8.Location = new System.Drawing.Point(44, 139);
            this.caldalixLabel8.Name = "caldalixLabel8";
            this.caldalixLabel8.Size = new System.Drawing.Size(57, 12);
            this.caldalixLabel8.TabIndex = 10;
            this.caldalixLabel8.Text = "부정액권";
            // 
            // caldalixLabel7
            // 
            this.caldalixLabel7.AutoSize = true;
            this.caldalixLabel7.BackColor = System.Drawing.Color.Transparent;
            this.caldalixLabel7.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.caldalixLabel7.Location = new System.Drawing.Point(376, 118);
            this.caldalixLabel7.Name = "caldalixLabel7";
            this.caldalixLabel7.Size = new System.Drawing.Size(31, 12);
            this.caldalixLabel7.TabIndex = 157;
            this.caldalixLabel7.Text = "금액";
            // 
            // caldalixLabel6
            // 
            this.caldalixLabel6.AutoSize = true;
            this.caldalixLabel6.BackColor = System.Drawing.Color.Transparent;
            this.caldalixLabel6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.caldalixLabel6.Location = new System.Drawing.Point(204, 118);
            this.caldalixLabel6.Name = "caldalixLabel6";
            this.caldalixLabel6.Size = new System.Drawing.Size(31, 12);
            this.caldalixLabel6.TabIndex = 156;
            this.caldalixLabel6.Text = "매수";
            // 
            // caldalixLabel4
            // 
            this.caldalixLabel4.AutoSize = true;
            this.caldalixLabel4.BackColor = System.Drawing.Color.Transparent;
            this.caldalixLabel4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.caldalixLabel4.Location = new System.Drawing.Point(243, 8);
            this.caldalixLabel4.Name = "caldalixLabel4";
            this.caldalixLabel4.Size = new System.Drawing.Size(44, 12);
            this.caldalixLabel4.TabIndex = 154;
            this.caldalixLabel4.Text = "입력자";
            // 
            // cboCashZo
            // 
            this.cboCashZo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCashZo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCashZo.BackColor = System.Drawing.SystemColors.Window;
            this.cboCashZo.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboCashZo.FormattingEnabled = true;
            this.cboCashZo.Location = new System.Drawing.Point(291, 28);
            this.cboCashZo.Name = "cboCashZo";
            this.cboCashZo.Size = new System.Drawing.Size(85, 24);
            this.cboCashZo.TabIndex = 4;
            this.cboCashZo.TabStop = false;
            // 
            // caldalixLabel3
            // 
            this.caldalixLabel3.AutoSize = true;
            this.caldalixLabel3.BackColor = System.Drawing.Color.Transparent;
            this.caldalixLabel3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.caldalixLabel3.Location = new System.Drawing.Point(267, 34);
            this.caldalixLabel3.Name = "caldalixLabel3";
            this.caldalixLabel3.Size = new System.Drawing.Size(18, 12);
            this.caldalixLabel3.TabIndex = 152;
            this.caldalixLabel3.Text = "조";
            // 
            // caldalixLabel1
            // 
            this.caldalixLabel1.AutoSize = true;
            this.caldalixLabel1.BackColor = System.Drawing.Color.Transparent;
            this.caldalixLabel1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.caldalixLabel1.Location = new System.Drawing.Point(37, 34);
            this.caldalixLabel1.Name = "caldalixLabel1";
            this.caldalixLabel1.Size = new System.Drawing.Size(51, 12);
            this.caldalixLabel1.TabIndex = 151;
            this.caldalixLabel1.Text = "예배/부";
            // 
            // caldalixLabel2
            // 
            this.caldalixLabel2.AutoSize = true;
            this.caldalixLabel2.BackColor = System.Drawing.Color.Transparent;
            this.caldalixLabel2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.caldalixLabel2.Location = new System.Drawing.Point(31, 6);
            this.caldalixLabel2.Name = "caldalixLabel2";
            this.caldalixLabel2.Size = new System.Drawing.Size(57, 12);
            this.caldalixLabel2.TabIndex = 150;
            this.caldalixLabel2.Text = "수입항목";
            // 
            // comboInputCodeSearch
            // 
            this.comboInputCodeSearch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboInputCodeSearch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboInputCodeSearch.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboInputCodeSearch.FormattingEnabled = true;
            this.comboInputCodeSearch.Location = new System.Drawing.Point(740, 54);
            this.comboInputCodeSearch.Name = "comboInputCodeSearch";
            this.comboInputCodeSearch.Size = new System.Drawing.Size(37, 27);
            this.comboInputCodeSearch.TabIndex = 17;
            this.comboInputCodeSearch.TabStop = false;
            this.comboInputCodeSearch.Text = "검색용도임";
            this.comboInputCodeSearch.Visible = false;
            // 
            // lblLastEtc
            // 
            this.lblLastEtc.BackColor = System.Drawing.Color.Transparent;
            this.lblLastEtc.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblLastEtc.Location = new System.Drawing.Point(941, 137);
            this.lblLastEtc.Name = "lblLastEtc";
            this.lblLastEtc.Size = new System.Drawing.Size(25, 15);
            this.lblLastEtc.TabIndex = 149;
            this.lblLastEtc.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblLastEtc.Visible = false;
            // 
            // comboPrintType
            // 
            this.comboPrintType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboPrintType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboPrintType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboPrintType.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboPrintType.FormattingEnabled = true;
            this.comboPrintType.Location = new System.Drawing.Point(680, 345);
            this.comboPrintType.Name = "comboPrintType";
            this.comboPrintType.Size = new System.Drawing.Size(35, 24);
            this.comboPrintType.TabIndex = 16;
            this.comboPrintType.TabStop = false;
            this.comboPrintType.Visible = false;
            // 
            // cboCountPart
            // 
            this.cboCountPart.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboCountPart.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboCountPart.BackColor = System.Drawing.SystemColors.Window;
            this.cboCountPart.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboCountPart.FormattingEnabled = true;
            this.cboCountPart.Location = new System.Drawing.Point(378, 28);
            this.cboCountPart.Name = "cboCountPart";
            this.cboCountPart.Size = new System.Drawing.Size(88, 24);
            this.cboCountPart.TabIndex = 5;
            this.cboCountPart.TabStop = false;
            // 
            // cboInputCode
            // 
            this.cboInputCode.BackColor = System.Drawing.Color.LightYellow;
            this.cboInputCode.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboInputCode.FormattingEnabled = true;
            this.cboInputCode.Location = new System.Drawing.Point(92, 56);
            this.cboInputCode.Name = "cboInputCode";
            this.cboInputCode.Size = new System.Drawing.Size(284, 21);
            this.cboInputCode.TabIndex = 7;
            this.cboInputCode.TabStop = false;
            this.cboInputCode.SelectedIndexChanged += new System.EventHandler(this.cboInputCode_SelectedIndexChanged);
            this.cboInputCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboInputCode_KeyDown);
            // 
            // chk000
            // 
            this.chk000.AutoSize = true;
            this.chk000.BackColor = System.Drawing.Color.Transparent;
            this.chk000.CheckedByNumber = 0;
            this.chk000.CheckedByStar = "";
            this.chk000.CheckedByYN = "N";
            this.chk000.Enabled = false;
            this.chk000.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chk000.Location = new System.Drawing.Point(777, 64);
            this.chk000.Name = "chk000";
            this.chk000.Size = new System.Drawing.Size(15, 14);
            this.chk000.TabIndex = 18;
            this.chk000.TabStop = false;
            this.chk000.UseVisualStyleBackColor = true;
            this.chk000.Visible = false;
            this.chk000.CheckedChanged += new System.EventHandler(this.chk000_CheckedChanged);
            // 
            // txt000
            // 
            this.txt000.BackColor = System.Drawing.Color.Gainsboro;
            this.txt000.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt000.Enabled = false;
            this.txt000.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txt000.Location = new System.Drawing.Point(753, 9);
            this.txt000.MaxLength = 8;
            this.txt000.Name = "txt000";
            this.txt000.ReadOnly = true;
            this.txt000.Size = new System.Drawing.Size(36, 26);
            this.txt000.TabIndex = 15;
            this.txt000.TabStop = false;
            this.txt000.TextBoxType = IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType.기본;
            this.txt000.Visible = false;
            // 
            // cboWorShip
            // 
            this.cboWorShip.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboWorShip.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboWorShip.BackColor = System.Drawing.SystemColors.Window;
            this.cboWorShip.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboWorShip.FormattingEnabled = true;
            this.cboWorShip.Location = new System.Drawing.Point(92, 28);
            this.cboWorShip.Name = "cboWorShip";
            this.cboWorShip.Size = new System.Drawing.Size(98, 24);
            this.cboWorShip.TabIndex = 2;
            this.cboWorShip.TabStop = false;
            // 
            // cboWeeks
            // 
            this.cboWeeks.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboWeeks.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboWeeks.BackColor = System.Drawing.SystemColors.Window;
            this.cboWeeks.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboWeeks.FormattingEnabled = true;
            this.cboWeeks.Location = new System.Drawing.Point(194, 28);
            this.cboWeeks.Name = "cboWeeks";
            this.cboWeeks.Size = new System.Drawing.Size(68, 24);
            this.cboWeeks.TabIndex = 3;
            this.cboWeeks.TabStop = false;
            // 
            // comboCountMan
            // 
            this.comboCountMan.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboCountMan.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboCountMan.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboCountMan.FormattingEnabled = true;
            this.comboCountMan.Location = new System.Drawing.Point(291, 3);
            this.comboCountMan.Name = "comboCountMan";
            this.comboCountMan.Size = new System.Drawing.Size(85, 24);
            this.comboCountMan.TabIndex = 1;
            this.comboCountMan.TabStop = false;
            // 
            // txtCode
            // 
            this.txtCode.BackColor = System.Drawing.Color.Gainsboro;
            this.txtCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCode.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCode.Location = new System.Drawing.Point(378, 56);
            this.txtCode.MaxLength = 9;
            this.txtCode.Name = "txtCode";
            this.txtCode.ReadOnly = true;
            this.txtCode.Size = new System.Drawing.Size(88, 21);
            this.txtCode.TabIndex = 8;
            this.txtCode.TabStop = false;
            this.txtCode.TextBoxType = IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType.기본;
            // 
            // timeIODateStart
            // 
            this.timeIODateStart.CalendarFont = new System.Drawing.Font("굴림", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.timeIODateStart.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeIODateStart.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.timeIODateStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeIODateStart.Location = new System.Drawing.Point(92, 3);
            this.timeIODateStart.Name = "timeIODateStart";
            this.timeIODateStart.Size = new System.Drawing.Size(98, 21);
            this.timeIODateStart.TabIndex = 0;
            this.timeIODateStart.TabStop = false;
            this.timeIODateStart.Value = "2009-11-02";
            this.timeIODateStart.ValueChanged += new System.EventHandler(this.timeIODateStart_ValueChanged);
            // 
            // txtMoney
            // 
            this.txtMoney.BackColor = System.Drawing.Color.Gainsboro;
            this.txtMoney.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMoney.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtMoney.Location = new System.Drawing.Point(890, 8);
            this.txtMoney.MaxLength = 15;
            this.txtMoney.Name = "txtMoney";
            this.txtMoney.Size = new System.Drawing.Size(99, 21);
            this.txtMoney.TabIndex = 62;
            this.txtMoney.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMoney.TextBoxType = default(IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType);
            this.txtMoney.Visible = false;
            this.txtMoney.TextChanged += new System.EventHandler(this.txtMoney_TextChanged);
            // 
            // grdData
            // 
            this.grdData.AllowUserToAddRows = false;
            this.grdData.AllowUserToDeleteRows = false;
            this.grdData.AllowUserToResizeRows = false;
            this.grdData.BackgroundColor = System.Drawing.Color.White;
            this.grdData.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.grdData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdData.ContextUse_Excel = false;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.grdData.DefaultCellStyle = dataGridViewCellStyle10;
            this.grdData.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.grdData.Location = new System.Drawing.Point(0, 470);
            this.grdData.Margin = new System.Windows.Forms.Padding(2);
            this.grdData.MultiSelect = false;
            this.grdData.Name = "grdData";
            this.grdData.ReadOnly = true;
            this.grdData.RowHeadersVisible = false;
            this.grdData.RowTemplate.Height = 23;
            this.grdData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdData.Size = new System.Drawing.Size(1126, 270);
            this.grdData.StandardTab = true;
            this.grdData.TabIndex = 59;
            this.grdData.TabStop = false;
            this.grdData.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.detail1DataGridView_CellClick);
            // 
            // timeIODateEnd
            // 
            this.timeIODateEnd.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeIODateEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeIODateEnd.Location = new System.Drawing.Point(1014, 17);
            this.timeIODateEnd.Name = "timeIODateEnd";
            this.timeIODateEnd.Size = new System.Drawing.Size(88, 21);
            this.timeIODateEnd.TabIndex = 60;
            this.timeIODateEnd.Value = "2009-11-02";
            this.timeIODateEnd.Visible = false;
            // 
            // totalDataGridView
            // 
            this.totalDataGridView.AllowUserToAddRows = false;
            this.totalDataGridView.AllowUserToDeleteRows = false;
            this.totalDataGridView.AllowUserToResizeRows = false;
            this.totalDataGridView.BackgroundColor = System.Drawing.Color.White;
            this.totalDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.totalDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle11;
            this.totalDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.totalDataGridView.ContextUse_Excel = false;
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle12.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle12.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle12.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle12.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle12.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle12.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.totalDataGridView.DefaultCellStyle = dataGridViewCellStyle12;
            this.totalDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.totalDataGridView.Location = new System.Drawing.Point(732, 63);
            this.totalDataGridView.Margin = new System.Windows.Forms.Padding(2);
            this.totalDataGridView.MultiSelect = false;
            this.totalDataGridView.Name = "totalDataGridView";
            this.totalDataGridView.ReadOnly = true;
            this.totalDataGridView.RowHeadersVisible = false;
            this.totalDataGridView.RowTemplate.Height = 23;
            this.totalDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.totalDataGridView.Size = new System.Drawing.Size(396, 278);
            this.totalDataGridView.StandardTab = true;
            this.totalDataGridView.TabIndex = 63;
            this.totalDataGridView.TabStop = false;
            // 
            // btnTotalSearch
            // 
            this.btnTotalSearch.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnTotalSearch.BackgroundImage")));
            this.btnTotalSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnTotalSearch.ButtonStyle = IxveNix.Win.Controls.CaldalixButton.BtnStyle.ImageStyle;
            this.btnTotalSearch.ButtonType = IxveNix.Win.Controls.CaldalixButton.BtnType.Search;
            this.btnTotalSearch.FlatAppearance.BorderSize = 0;
            this.btnTotalSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnTotalSearch.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnTotalSearch.ForeColor = System.Drawing.Color.White;
            this.btnTotalSearch.Location = new System.Drawing.Point(870, 35);
            this.btnTotalSearch.MessageBoxType = IxveNix.Win.Controls.CaldalixButton.MsgType.None;
            this.btnTotalSearch.Name = "btnTotalSearch";
            this.btnTotalSearch.Size = new System.Drawing.Size(75, 23);
            this.btnTotalSearch.TabIndex = 64;
            this.btnTotalSearch.TabStop = false;
            this.btnTotalSearch.Text = "검색";
            this.btnTotalSearch.Click += new System.EventHandler(this.btnTotalSearch_Click);
            // 
            // caldalixLabel11
            // 
            this.caldalixLabel11.AutoSize = true;
            this.caldalixLabel11.BackColor = System.Drawing.Color.Transparent;
            this.caldalixLabel11.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.caldalixLabel11.Location = new System.Drawing.Point(734, 40);
            this.caldalixLabel11.Name = "caldalixLabel11";
            this.caldalixLabel11.Size = new System.Drawing.Size(31, 12);
            this.caldalixLabel11.TabIndex = 153;
            this.caldalixLabel11.Text = "예배";
            // 
            // cboSearchWorShip
            // 
            this.cboSearchWorShip.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboSearchWorShip.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSearchWorShip.BackColor = System.Drawing.SystemColors.Window;
            this.cboSearchWorShip.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboSearchWorShip.FormattingEnabled = true;
            this.cboSearchWorShip.Location = new System.Drawing.Point(771, 34);
            this.cboSearchWorShip.Name = "cboSearchWorShip";
            this.cboSearchWorShip.Size = new System.Drawing.Size(98, 24);
            this.cboSearchWorShip.TabIndex = 152;
            this.cboSearchWorShip.TabStop = false;
            // 
            // caldalixLabel13
            // 
            this.caldalixLabel13.AutoSize = true;
            this.caldalixLabel13.BackColor = System.Drawing.Color.Transparent;
            this.caldalixLabel13.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.caldalixLabel13.Location = new System.Drawing.Point(733, 350);
            this.caldalixLabel13.Name = "caldalixLabel13";
            this.caldalixLabel13.Size = new System.Drawing.Size(50, 13);
            this.caldalixLabel13.TabIndex = 156;
            this.caldalixLabel13.Text = "총 매수";
            // 
            // caldalixLabel14
            // 
            this.caldalixLabel14.AutoSize = true;
            this.caldalixLabel14.BackColor = System.Drawing.Color.Transparent;
            this.caldalixLabel14.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.caldalixLabel14.Location = new System.Drawing.Point(916, 350);
            this.caldalixLabel14.Name = "caldalixLabel14";
            this.caldalixLabel14.Size = new System.Drawing.Size(33, 13);
            this.caldalixLabel14.TabIndex = 157;
            this.caldalixLabel14.Text = "총액";
            // 
            // txtTotalCount
            // 
            this.txtTotalCount.BackColor = System.Drawing.Color.Gainsboro;
            this.txtTotalCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTotalCount.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtTotalCount.Location = new System.Drawing.Point(789, 345);
            this.txtTotalCount.MaxLength = 8;
            this.txtTotalCount.Name = "txtTotalCount";
            this.txtTotalCount.ReadOnly = true;
            this.txtTotalCount.Size = new System.Drawing.Size(110, 22);
            this.txtTotalCount.TabIndex = 154;
            this.txtTotalCount.TabStop = false;
            this.txtTotalCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalCount.TextBoxType = IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType.기본;
            // 
            // txtTotal
            // 
            this.txtTotal.BackColor = System.Drawing.Color.Gainsboro;
            this.txtTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTotal.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtTotal.Location = new System.Drawing.Point(962, 345);
            this.txtTotal.MaxLength = 8;
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.ReadOnly = true;
            this.txtTotal.Size = new System.Drawing.Size(164, 22);
            this.txtTotal.TabIndex = 155;
            this.txtTotal.TabStop = false;
            this.txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotal.TextBoxType = IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType.기본;
            // 
            // caldalixLabel15
            // 
            this.caldalixLabel15.AutoSize = true;
            this.caldalixLabel15.BackColor = System.Drawing.Color.Transparent;
            this.caldalixLabel15.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.caldalixLabel15.Location = new System.Drawing.Point(311, 751);
            this.caldalixLabel15.Name = "caldalixLabel15";
            this.caldalixLabel15.Size = new System.Drawing.Size(50, 13);
            this.caldalixLabel15.TabIndex = 160;
            this.caldalixLabel15.Text = "총 매수";
            // 
            // caldalixLabel16
            // 
            this.caldalixLabel16.AutoSize = true;
            this.caldalixLabel16.BackColor = System.Drawing.Color.Transparent;
            this.caldalixLabel16.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.caldalixLabel16.Location = new System.Drawing.Point(494, 751);
            this.caldalixLabel16.Name = "caldalixLabel16";
            this.caldalixLabel16.Size = new System.Drawing.Size(33, 13);
            this.caldalixLabel16.TabIndex = 161;
            this.caldalixLabel16.Text = "총액";
            // 
            // txtCount
            // 
            this.txtCount.BackColor = System.Drawing.Color.Gainsboro;
            this.txtCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCount.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCount.Location = new System.Drawing.Point(367, 746);
            this.txtCount.MaxLength = 8;
            this.txtCount.Name = "txtCount";
            this.txtCount.ReadOnly = true;
            this.txtCount.Size = new System.Drawing.Size(110, 22);
            this.txtCount.TabIndex = 158;
            this.txtCount.TabStop = false;
            this.txtCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtCount.TextBoxType = IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType.기본;
            // 
            // txtSum
            // 
            this.txtSum.BackColor = System.Drawing.Color.Gainsboro;
            this.txtSum.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSum.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtSum.Location = new System.Drawing.Point(540, 746);
            this.txtSum.MaxLength = 8;
            this.txtSum.Name = "txtSum";
            this.txtSum.ReadOnly = true;
            this.txtSum.Size = new System.Drawing.Size(165, 22);
            this.txtSum.TabIndex = 159;
            this.txtSum.TabStop = false;
            this.txtSum.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSum.TextBoxType = IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType.기본;
            // 
            // txtRecordCnt
            // 
            this.txtRecordCnt.BackColor = System.Drawing.Color.Gainsboro;
            this.txtRecordCnt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRecordCnt.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtRecordCnt.Location = new System.Drawing.Point(195, 746);
            this.txtRecordCnt.MaxLength = 8;
            this.txtRecordCnt.Name = "txtRecordCnt";
            this.txtRecordCnt.ReadOnly = true;
            this.txtRecordCnt.Size = new System.Drawing.Size(110, 22);
            this.txtRecordCnt.TabIndex = 162;
            this.txtRecordCnt.TabStop = false;
            this.txtRecordCnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRecordCnt.TextBoxType = IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType.기본;
            // 
            // caldalixLabel23
            // 
            this.caldalixLabel23.AutoSize = true;
            this.caldalixLabel23.BackColor = System.Drawing.Color.Transparent;
            this.caldalixLabel23.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.caldalixLabel23.Location = new System.Drawing.Point(130, 750);
            this.caldalixLabel23.Name = "caldalixLabel23";
            this.caldalixLabel23.Size = new System.Drawing.Size(59, 13);
            this.caldalixLabel23.TabIndex = 163;
            this.caldalixLabel23.Text = "입력건수";
            // 
            // btnExcel1
            // 
            this.btnExcel1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnExcel1.BackgroundImage")));
            this.btnExcel1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnExcel1.ButtonStyle = IxveNix.Win.Controls.CaldalixButton.BtnStyle.Normal;
            this.btnExcel1.ButtonType = IxveNix.Win.Controls.CaldalixButton.BtnType.Excel;
            this.btnExcel1.FlatAppearance.BorderSize = 0;
            this.btnExcel1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcel1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnExcel1.ForeColor = System.Drawing.Color.White;
            this.btnExcel1.Location = new System.Drawing.Point(946, 35);
            this.btnExcel1.MessageBoxType = IxveNix.Win.Controls.CaldalixButton.MsgType.None;
            this.btnExcel1.Name = "btnExcel1";
            this.btnExcel1.Size = new System.Drawing.Size(75, 23);
            this.btnExcel1.TabIndex = 165;
            this.btnExcel1.Text = "엑셀";
            this.btnExcel1.Click += new System.EventHandler(this.btnExcel1_Click);
            // 
            // chkZeromoney
            // 
            this.chkZeromoney.AutoSize = true;
            this.chkZeromoney.BackColor = System.Drawing.Color.Transparent;
            this.chkZeromoney.CheckedByNumber = 0;
            this.chkZeromoney.CheckedByStar = "";
            this.chkZeromoney.CheckedByYN = "N";
            this.chkZeromoney.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chkZeromoney.Location = new System.Drawing.Point(472, 85);
            this.chkZeromoney.Name = "chkZeromoney";
            this.chkZeromoney.Size = new System.Drawing.Size(94, 16);
            this.chkZeromoney.TabIndex = 242;
            this.chkZeromoney.Text = "0원제외 검색";
            this.chkZeromoney.UseVisualStyleBackColor = true;
            // 
            // 권종구분별수입기록
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(1132, 776);
            this.KeyPreview = true;
            this.Name = "권종구분별수입기록";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "권종구분별 수입기록";
            this.Load += new System.EventHandler(this.개인헌금수입기록_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.개인헌금수입기록_KeyDown);
            this.caldalixGroupBoxFill1.ResumeLayout(false);
            this.caldalixGroupBoxFill1.PerformLayout();
            this.caldalixGroupBox2.ResumeLayout(false);
            this.caldalixGroupBox2.PerformLayout();
            this.pnlEdit.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalDataGridView)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
