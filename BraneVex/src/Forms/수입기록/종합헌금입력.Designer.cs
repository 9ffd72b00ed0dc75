namespace BraneVex.Forms.수입기록
{
    partial class 종합헌금입력
    {
        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(종합헌금입력));
            this.caldalixGroupBox2 = new IxveNix.Win.Controls.CaldalixGroupBox();
            this.btnRangeSearch = new IxveNix.Win.Controls.CaldalixButton();
            this.txtADDR = new IxveNix.Win.Controls.CaldalixTextBox();
            this.comboCountPart = new IxveNix.Win.Controls.CaldalixComboBox();
            this.txtHid = new IxveNix.Win.Controls.CaldalixTextBox();
            this.lblBirth = new IxveNix.Win.Controls.CaldalixLabel();
            this.lblPartner = new IxveNix.Win.Controls.CaldalixLabel();
            this.lblCvname = new IxveNix.Win.Controls.CaldalixLabel();
            this.lblRange = new IxveNix.Win.Controls.CaldalixLabel();
            this.txtPartner = new IxveNix.Win.Controls.CaldalixTextBox();
            this.chkPARTNER = new IxveNix.Win.Controls.CaldalixCheckBox();
            this.caldalixLabel6 = new IxveNix.Win.Controls.CaldalixLabel();
            this.txtId = new IxveNix.Win.Controls.CaldalixTextBox();
            this.txtName = new IxveNix.Win.Controls.CaldalixTextBox();
            this.caldalixLabel5 = new IxveNix.Win.Controls.CaldalixLabel();
            this.comboPart = new IxveNix.Win.Controls.CaldalixComboBox();
            this.comboWeeks = new IxveNix.Win.Controls.CaldalixComboBox();
            this.caldalixLabel4 = new IxveNix.Win.Controls.CaldalixLabel();
            this.comboCountMan = new IxveNix.Win.Controls.CaldalixComboBox();
            this.caldalixLabel3 = new IxveNix.Win.Controls.CaldalixLabel();
            this.comboYear = new IxveNix.Win.Controls.CaldalixComboBox();
            this.btnClear = new IxveNix.Win.Controls.CaldalixButton();
            this.timeIODateStart = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.caldalixLabel1 = new IxveNix.Win.Controls.CaldalixLabel();
            this.caldalixGroupBox1 = new IxveNix.Win.Controls.CaldalixGroupBox();
            this.txtPerTotal = new IxveNix.Win.Controls.CaldalixTextBox();
            this.caldalixLabel2 = new IxveNix.Win.Controls.CaldalixLabel();
            this.txtETC20 = new IxveNix.Win.Controls.CaldalixTextBox();
            this.txtETC19 = new IxveNix.Win.Controls.CaldalixTextBox();
            this.txtETC18 = new IxveNix.Win.Controls.CaldalixTextBox();
            this.txtETC17 = new IxveNix.Win.Controls.CaldalixTextBox();
            this.txtETC16 = new IxveNix.Win.Controls.CaldalixTextBox();
            this.txtETC15 = new IxveNix.Win.Controls.CaldalixTextBox();
            this.txtETC14 = new IxveNix.Win.Controls.CaldalixTextBox();
            this.txtETC13 = new IxveNix.Win.Controls.CaldalixTextBox();
            this.txtETC12 = new IxveNix.Win.Controls.CaldalixTextBox();
            this.txtETC11 = new IxveNix.Win.Controls.CaldalixTextBox();
            this.txtMONEY20 = new IxveNix.Win.Controls.CaldalixTextBox();
            this.txtMONEY19 = new IxveNix.Win.Controls.CaldalixTextBox();
            this.txtMONEY18 = new IxveNix.Win.Controls.CaldalixTextBox();
            this.txtMONEY17 = new IxveNix.Win.Controls.CaldalixTextBox();
            this.txtMONEY16 = new IxveNix.Win.Controls.CaldalixTextBox();
            this.txtMONEY15 = new IxveNix.Win.Controls.CaldalixTextBox();
            this.txtMONEY14 = new IxveNix.Win.Controls.CaldalixTextBox();
            this.txtMONEY13 = new IxveNix.Win.Controls.CaldalixTextBox();
            this.txtMONEY12 = new IxveNix.Win.Controls.CaldalixTextBox();
            this.txtMONEY11 = new IxveNix.Win.Controls.CaldalixTextBox();
            this.comboInputCode20 = new IxveNix.Win.Controls.CaldalixComboBox();
            this.comboInputCode19 = new IxveNix.Win.Controls.CaldalixComboBox();
            this.comboInputCode18 = new IxveNix.Win.Controls.CaldalixComboBox();
            this.comboInputCode17 = new IxveNix.Win.Controls.CaldalixComboBox();
            this.comboInputCode16 = new IxveNix.Win.Controls.CaldalixComboBox();
            this.comboInputCode15 = new IxveNix.Win.Controls.CaldalixComboBox();
            this.comboInputCode14 = new IxveNix.Win.Controls.CaldalixComboBox();
            this.comboInputCode13 = new IxveNix.Win.Controls.CaldalixComboBox();
            this.comboInputCode12 = new IxveNix.Win.Controls.CaldalixComboBox();
            this.comboInputCode11 = new IxveNix.Win.Controls.CaldalixComboBox();
            this.txtETC10 = new IxveNix.Win.Controls.CaldalixTextBox();
            this.txtMONEY10 = new IxveNix.Win.Controls.CaldalixTextBox();
            this.comboInputCode10 = new IxveNix.Win.Controls.CaldalixComboBox();
            this.txtETC9 = new IxveNix.Win.Controls.CaldalixTextBox();
            this.txtMONEY9 = new IxveNix.Win.Controls.CaldalixTextBox();
            this.comboInputCode9 = new IxveNix.Win.Controls.CaldalixComboBox();
            this.txtETC8 = new IxveNix.Win.Controls.CaldalixTextBox();
            this.txtMONEY8 = new IxveNix.Win.Controls.CaldalixTextBox();
            this.comboInputCode8 = new IxveNix.Win.Controls.CaldalixComboBox();
            this.btnNew = new IxveNix.Win.Controls.CaldalixButton();
            this.txtETC7 = new IxveNix.Win.Controls.CaldalixTextBox();
            this.txtMONEY7 = new IxveNix.Win.Controls.CaldalixTextBox();
            this.comboInputCode7 = new IxveNix.Win.Controls.CaldalixComboBox();
            this.txtETC6 = new IxveNix.Win.Controls.CaldalixTextBox();
            this.txtMONEY6 = new IxveNix.Win.Controls.CaldalixTextBox();
            this.comboInputCode6 = new IxveNix.Win.Controls.CaldalixComboBox();
            this.txtETC5 = new IxveNix.Win.Controls.CaldalixTextBox();
            this.txtMONEY5 = new IxveNix.Win.Controls.CaldalixTextBox();
            this.comboInputCode5 = new IxveNix.Win.Controls.CaldalixComboBox();
            this.txtETC4 = new IxveNix.Win.Controls.CaldalixTextBox();
            this.txtMONEY4 = new IxveNix.Win.Controls.CaldalixTextBox();
            this.comboInputCode4 = new IxveNix.Win.Controls.CaldalixComboBox();
            this.txtETC3 = new IxveNix.Win.Controls.CaldalixTextBox();
            this.txtMONEY3 = new IxveNix.Win.Controls.CaldalixTextBox();
            this.comboInputCode3 = new IxveNix.Win.Controls.CaldalixComboBox();
            this.txtETC2 = new IxveNix.Win.Controls.CaldalixTextBox();
            this.txtMONEY2 = new IxveNix.Win.Controls.CaldalixTextBox();
            this.comboInputCode2 = new IxveNix.Win.Controls.CaldalixComboBox();
            this.txtETC1 = new IxveNix.Win.Controls.CaldalixTextBox();
            this.txtMONEY1 = new IxveNix.Win.Controls.CaldalixTextBox();
            this.comboInputCode1 = new IxveNix.Win.Controls.CaldalixComboBox();
            this.btnEdit = new IxveNix.Win.Controls.CaldalixButton();
            this.detail1DataGridView = new IxveNix.Win.Controls.CaldalixDataGridView();
            this.btnResDay = new IxveNix.Win.Controls.CaldalixButton();
            this.txtTotalMoney = new IxveNix.Win.Controls.CaldalixTextBox();
            this.btnDelete = new IxveNix.Win.Controls.CaldalixButton();
            this.btnClose = new IxveNix.Win.Controls.CaldalixButton();
            this.caldalixGroupBox3 = new IxveNix.Win.Controls.CaldalixGroupBox();
            this.chk000 = new IxveNix.Win.Controls.CaldalixCheckBox();
            this.radioType2 = new IxveNix.Win.Controls.CaldalixRadioButton();
            this.radioType1 = new IxveNix.Win.Controls.CaldalixRadioButton();
            this.btnPrint = new IxveNix.Win.Controls.CaldalixButton();
            this.txtTitle = new IxveNix.Win.Controls.CaldalixTextBox();
            this.btnExcel = new IxveNix.Win.Controls.CaldalixButton();
            this.comboMonth = new IxveNix.Win.Controls.CaldalixComboBox();
            this.timeIODateEnd = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.caldalixGroupBoxFill1.SuspendLayout();
            this.caldalixGroupBox2.SuspendLayout();
            this.caldalixGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.detail1DataGridView)).BeginInit();
            this.caldalixGroupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // caldalixGroupBoxFill1
            // 
            this.caldalixGroupBoxFill1.Controls.Add(this.comboMonth);
            this.caldalixGroupBoxFill1.Controls.Add(this.timeIODateEnd);
            this.caldalixGroupBoxFill1.Controls.Add(this.btnExcel);
            this.caldalixGroupBoxFill1.Controls.Add(this.txtTitle);
            this.caldalixGroupBoxFill1.Controls.Add(this.btnPrint);
            this.caldalixGroupBoxFill1.Controls.Add(this.caldalixGroupBox3);
            this.caldalixGroupBoxFill1.Controls.Add(this.btnClose);
            this.caldalixGroupBoxFill1.Controls.Add(this.btnDelete);
            this.caldalixGroupBoxFill1.Controls.Add(this.txtTotalMoney);
            this.caldalixGroupBoxFill1.Controls.Add(this.btnResDay);
            this.caldalixGroupBoxFill1.Controls.Add(this.detail1DataGridView);
            this.caldalixGroupBoxFill1.Controls.Add(this.caldalixGroupBox1);
            this.caldalixGroupBoxFill1.Controls.Add(this.caldalixGroupBox2);
            this.caldalixGroupBoxFill1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.caldalixGroupBoxFill1.Padding = new System.Windows.Forms.Padding(26, 31, 26, 31);
            this.caldalixGroupBoxFill1.Size = new System.Drawing.Size(1432, 814);
            // 
            // caldalixGroupBox2
            // 
            this.caldalixGroupBox2.BackgroundColor = System.Drawing.Color.White;
            this.caldalixGroupBox2.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.caldalixGroupBox2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.caldalixGroupBox2.BorderColor = System.Drawing.Color.Black;
            this.caldalixGroupBox2.BorderThickness = 1F;
            this.caldalixGroupBox2.Controls.Add(this.btnRangeSearch);
            this.caldalixGroupBox2.Controls.Add(this.txtADDR);
            this.caldalixGroupBox2.Controls.Add(this.comboCountPart);
            this.caldalixGroupBox2.Controls.Add(this.txtHid);
            this.caldalixGroupBox2.Controls.Add(this.lblBirth);
            this.caldalixGroupBox2.Controls.Add(this.lblPartner);
            this.caldalixGroupBox2.Controls.Add(this.lblCvname);
            this.caldalixGroupBox2.Controls.Add(this.lblRange);
            this.caldalixGroupBox2.Controls.Add(this.txtPartner);
            this.caldalixGroupBox2.Controls.Add(this.chkPARTNER);
            this.caldalixGroupBox2.Controls.Add(this.caldalixLabel6);
            this.caldalixGroupBox2.Controls.Add(this.txtId);
            this.caldalixGroupBox2.Controls.Add(this.txtName);
            this.caldalixGroupBox2.Controls.Add(this.caldalixLabel5);
            this.caldalixGroupBox2.Controls.Add(this.comboPart);
            this.caldalixGroupBox2.Controls.Add(this.comboWeeks);
            this.caldalixGroupBox2.Controls.Add(this.caldalixLabel4);
            this.caldalixGroupBox2.Controls.Add(this.comboCountMan);
            this.caldalixGroupBox2.Controls.Add(this.caldalixLabel3);
            this.caldalixGroupBox2.Controls.Add(this.comboYear);
            this.caldalixGroupBox2.Controls.Add(this.btnClear);
            this.caldalixGroupBox2.Controls.Add(this.timeIODateStart);
            this.caldalixGroupBox2.Controls.Add(this.caldalixLabel1);
            this.caldalixGroupBox2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.caldalixGroupBox2.GroupImage = null;
            this.caldalixGroupBox2.GroupTitle = "";
            this.caldalixGroupBox2.Location = new System.Drawing.Point(8, 9);
            this.caldalixGroupBox2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.caldalixGroupBox2.Name = "caldalixGroupBox2";
            this.caldalixGroupBox2.Padding = new System.Windows.Forms.Padding(23, 25, 23, 25);
            this.caldalixGroupBox2.PaintGroupBox = false;
            this.caldalixGroupBox2.RoundCorners = 3;
            this.caldalixGroupBox2.ShadowColor = System.Drawing.Color.DarkGray;
            this.caldalixGroupBox2.ShadowControl = true;
            this.caldalixGroupBox2.ShadowThickness = 4;
            this.caldalixGroupBox2.Size = new System.Drawing.Size(369, 238);
            this.caldalixGroupBox2.TabIndex = 41;
            // 
            // btnRangeSearch
            // 
            this.btnRangeSearch.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRangeSearch.BackgroundImage")));
            this.btnRangeSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRangeSearch.ButtonStyle = IxveNix.Win.Controls.CaldalixButton.BtnStyle.Solid;
            this.btnRangeSearch.ButtonType = IxveNix.Win.Controls.CaldalixButton.BtnType.HighLightColor;
            this.btnRangeSearch.FlatAppearance.BorderSize = 0;
            this.btnRangeSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRangeSearch.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnRangeSearch.ForeColor = System.Drawing.Color.White;
            this.btnRangeSearch.Location = new System.Drawing.Point(254, 186);
            this.btnRangeSearch.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnRangeSearch.MessageBoxType = IxveNix.Win.Controls.CaldalixButton.MsgType.None;
            this.btnRangeSearch.Name = "btnRangeSearch";
            this.btnRangeSearch.Size = new System.Drawing.Size(86, 29);
            this.btnRangeSearch.TabIndex = 150;
            this.btnRangeSearch.Text = "검색";
            this.btnRangeSearch.Click += new System.EventHandler(this.btnRangeSearch_Click);
            // 
            // txtADDR
            // 
            this.txtADDR.BackColor = System.Drawing.Color.WhiteSmoke;
            this.txtADDR.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtADDR.Location = new System.Drawing.Point(18, 186);
            this.txtADDR.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtADDR.Multiline = true;
            this.txtADDR.Name = "txtADDR";
            this.txtADDR.Size = new System.Drawing.Size(325, 38);
            this.txtADDR.TabIndex = 149;
            this.txtADDR.TabStop = false;
            this.txtADDR.TextBoxType = IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType.None;
            // 
            // comboCountPart
            // 
            this.comboCountPart.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboCountPart.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboCountPart.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboCountPart.FormattingEnabled = true;
            this.comboCountPart.Location = new System.Drawing.Point(208, 32);
            this.comboCountPart.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboCountPart.Name = "comboCountPart";
            this.comboCountPart.Size = new System.Drawing.Size(91, 23);
            this.comboCountPart.TabIndex = 3;
            // 
            // txtHid
            // 
            this.txtHid.BackColor = System.Drawing.SystemColors.Window;
            this.txtHid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHid.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtHid.Location = new System.Drawing.Point(272, 60);
            this.txtHid.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtHid.MaxLength = 10;
            this.txtHid.Name = "txtHid";
            this.txtHid.Size = new System.Drawing.Size(27, 25);
            this.txtHid.TabIndex = 9;
            this.txtHid.TabStop = false;
            this.txtHid.TextBoxType = IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType.None;
            this.txtHid.Visible = false;
            // 
            // lblBirth
            // 
            this.lblBirth.AutoSize = true;
            this.lblBirth.BackColor = System.Drawing.Color.Transparent;
            this.lblBirth.Location = new System.Drawing.Point(18, 146);
            this.lblBirth.MaximumSize = new System.Drawing.Size(114, 0);
            this.lblBirth.Name = "lblBirth";
            this.lblBirth.Size = new System.Drawing.Size(37, 15);
            this.lblBirth.TabIndex = 134;
            this.lblBirth.Text = "생일";
            // 
            // lblPartner
            // 
            this.lblPartner.AutoSize = true;
            this.lblPartner.BackColor = System.Drawing.Color.Transparent;
            this.lblPartner.Location = new System.Drawing.Point(151, 146);
            this.lblPartner.MaximumSize = new System.Drawing.Size(91, 0);
            this.lblPartner.Name = "lblPartner";
            this.lblPartner.Size = new System.Drawing.Size(82, 15);
            this.lblPartner.TabIndex = 133;
            this.lblPartner.Text = "배우자이름";
            // 
            // lblCvname
            // 
            this.lblCvname.AutoSize = true;
            this.lblCvname.BackColor = System.Drawing.Color.Transparent;
            this.lblCvname.Location = new System.Drawing.Point(63, 146);
            this.lblCvname.MaximumSize = new System.Drawing.Size(91, 0);
            this.lblCvname.Name = "lblCvname";
            this.lblCvname.Size = new System.Drawing.Size(91, 15);
            this.lblCvname.TabIndex = 132;
            this.lblCvname.Text = "직분정보111";
            // 
            // lblRange
            // 
            this.lblRange.AutoSize = true;
            this.lblRange.BackColor = System.Drawing.Color.Transparent;
            this.lblRange.Location = new System.Drawing.Point(18, 168);
            this.lblRange.MaximumSize = new System.Drawing.Size(229, 0);
            this.lblRange.Name = "lblRange";
            this.lblRange.Size = new System.Drawing.Size(217, 30);
            this.lblRange.TabIndex = 129;
            this.lblRange.Text = "생일교구교교구교구교구교구교구";
            // 
            // txtPartner
            // 
            this.txtPartner.BackColor = System.Drawing.SystemColors.Window;
            this.txtPartner.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPartner.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtPartner.Location = new System.Drawing.Point(73, 115);
            this.txtPartner.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPartner.MaxLength = 30;
            this.txtPartner.Name = "txtPartner";
            this.txtPartner.Size = new System.Drawing.Size(108, 25);
            this.txtPartner.TabIndex = 8;
            this.txtPartner.TabStop = false;
            this.txtPartner.TextBoxType = IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType.None;
            // 
            // chkPARTNER
            // 
            this.chkPARTNER.AutoSize = true;
            this.chkPARTNER.BackColor = System.Drawing.Color.Transparent;
            this.chkPARTNER.CheckedByNumber = 0;
            this.chkPARTNER.CheckedByStar = "";
            this.chkPARTNER.CheckedByYN = "N";
            this.chkPARTNER.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkPARTNER.Location = new System.Drawing.Point(7, 121);
            this.chkPARTNER.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkPARTNER.Name = "chkPARTNER";
            this.chkPARTNER.Size = new System.Drawing.Size(74, 19);
            this.chkPARTNER.TabIndex = 127;
            this.chkPARTNER.TabStop = false;
            this.chkPARTNER.Text = "배우자";
            this.chkPARTNER.UseVisualStyleBackColor = true;
            // 
            // caldalixLabel6
            // 
            this.caldalixLabel6.AutoSize = true;
            this.caldalixLabel6.BackColor = System.Drawing.Color.Transparent;
            this.caldalixLabel6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.caldalixLabel6.Location = new System.Drawing.Point(16, 92);
            this.caldalixLabel6.Name = "caldalixLabel6";
            this.caldalixLabel6.Size = new System.Drawing.Size(56, 15);
            this.caldalixLabel6.TabIndex = 121;
            this.caldalixLabel6.Text = "이름/ID";
            // 
            // txtId
            // 
            this.txtId.BackColor = System.Drawing.Color.Gainsboro;
            this.txtId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtId.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtId.Location = new System.Drawing.Point(184, 88);
            this.txtId.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtId.MaxLength = 8;
            this.txtId.Name = "txtId";
            this.txtId.Size = new System.Drawing.Size(63, 25);
            this.txtId.TabIndex = 7;
            this.txtId.TabStop = false;
            this.txtId.TextBoxType = IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType.None;
            this.txtId.TextChanged += new System.EventHandler(this.txtId_TextChanged);
            this.txtId.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtId_KeyDown);
            this.txtId.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtId_KeyPress);
            this.txtId.Leave += new System.EventHandler(this.txtId_Leave);
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.SystemColors.Window;
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtName.Location = new System.Drawing.Point(73, 88);
            this.txtName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtName.MaxLength = 10;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(108, 25);
            this.txtName.TabIndex = 6;
            this.txtName.TextBoxType = IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType.None;
            this.txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            this.txtName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtName_KeyDown);
            this.txtName.Leave += new System.EventHandler(this.txtName_Leave);
            // 
            // caldalixLabel5
            // 
            this.caldalixLabel5.AutoSize = true;
            this.caldalixLabel5.BackColor = System.Drawing.Color.Transparent;
            this.caldalixLabel5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.caldalixLabel5.Location = new System.Drawing.Point(231, 65);
            this.caldalixLabel5.Name = "caldalixLabel5";
            this.caldalixLabel5.Size = new System.Drawing.Size(37, 15);
            this.caldalixLabel5.TabIndex = 118;
            this.caldalixLabel5.Text = "예배";
            // 
            // comboPart
            // 
            this.comboPart.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboPart.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboPart.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboPart.FormattingEnabled = true;
            this.comboPart.Location = new System.Drawing.Point(144, 60);
            this.comboPart.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboPart.Name = "comboPart";
            this.comboPart.Size = new System.Drawing.Size(83, 23);
            this.comboPart.TabIndex = 5;
            // 
            // comboWeeks
            // 
            this.comboWeeks.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboWeeks.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboWeeks.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboWeeks.FormattingEnabled = true;
            this.comboWeeks.Location = new System.Drawing.Point(73, 60);
            this.comboWeeks.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboWeeks.Name = "comboWeeks";
            this.comboWeeks.Size = new System.Drawing.Size(44, 23);
            this.comboWeeks.TabIndex = 4;
            // 
            // caldalixLabel4
            // 
            this.caldalixLabel4.AutoSize = true;
            this.caldalixLabel4.BackColor = System.Drawing.Color.Transparent;
            this.caldalixLabel4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.caldalixLabel4.Location = new System.Drawing.Point(119, 65);
            this.caldalixLabel4.Name = "caldalixLabel4";
            this.caldalixLabel4.Size = new System.Drawing.Size(22, 15);
            this.caldalixLabel4.TabIndex = 5;
            this.caldalixLabel4.Text = "주";
            // 
            // comboCountMan
            // 
            this.comboCountMan.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboCountMan.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboCountMan.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboCountMan.FormattingEnabled = true;
            this.comboCountMan.Location = new System.Drawing.Point(73, 32);
            this.comboCountMan.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboCountMan.Name = "comboCountMan";
            this.comboCountMan.Size = new System.Drawing.Size(133, 23);
            this.comboCountMan.TabIndex = 2;
            // 
            // caldalixLabel3
            // 
            this.caldalixLabel3.AutoSize = true;
            this.caldalixLabel3.BackColor = System.Drawing.Color.Transparent;
            this.caldalixLabel3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.caldalixLabel3.Location = new System.Drawing.Point(22, 38);
            this.caldalixLabel3.Name = "caldalixLabel3";
            this.caldalixLabel3.Size = new System.Drawing.Size(52, 15);
            this.caldalixLabel3.TabIndex = 111;
            this.caldalixLabel3.Text = "계전자";
            // 
            // comboYear
            // 
            this.comboYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboYear.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboYear.FormattingEnabled = true;
            this.comboYear.Location = new System.Drawing.Point(178, 4);
            this.comboYear.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboYear.Name = "comboYear";
            this.comboYear.Size = new System.Drawing.Size(100, 23);
            this.comboYear.TabIndex = 1;
            this.comboYear.SelectedIndexChanged += new System.EventHandler(this.comboYear_SelectedIndexChanged);
            // 
            // btnClear
            // 
            this.btnClear.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClear.BackgroundImage")));
            this.btnClear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClear.ButtonStyle = IxveNix.Win.Controls.CaldalixButton.BtnStyle.Solid;
            this.btnClear.ButtonType = IxveNix.Win.Controls.CaldalixButton.BtnType.Close;
            this.btnClear.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClear.FlatAppearance.BorderSize = 0;
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClear.ForeColor = System.Drawing.Color.White;
            this.btnClear.Location = new System.Drawing.Point(254, 88);
            this.btnClear.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnClear.MessageBoxType = IxveNix.Win.Controls.CaldalixButton.MsgType.None;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(86, 26);
            this.btnClear.TabIndex = 10;
            this.btnClear.TabStop = false;
            this.btnClear.Text = "화면지움";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // timeIODateStart
            // 
            this.timeIODateStart.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeIODateStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeIODateStart.Location = new System.Drawing.Point(73, 4);
            this.timeIODateStart.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.timeIODateStart.Name = "timeIODateStart";
            this.timeIODateStart.Size = new System.Drawing.Size(100, 25);
            this.timeIODateStart.TabIndex = 0;
            this.timeIODateStart.Value = "2009-11-02";
            this.timeIODateStart.ValueChanged += new System.EventHandler(this.timeIODateStart_ValueChanged);
            // 
            // caldalixLabel1
            // 
            this.caldalixLabel1.AutoSize = true;
            this.caldalixLabel1.BackColor = System.Drawing.Color.Transparent;
            this.caldalixLabel1.Location = new System.Drawing.Point(35, 8);
            this.caldalixLabel1.Name = "caldalixLabel1";
            this.caldalixLabel1.Size = new System.Drawing.Size(37, 15);
            this.caldalixLabel1.TabIndex = 0;
            this.caldalixLabel1.Text = "날짜";
            // 
            // caldalixGroupBox1
            // 
            this.caldalixGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.caldalixGroupBox1.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.caldalixGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.caldalixGroupBox1.BorderColor = System.Drawing.Color.Black;
            this.caldalixGroupBox1.BorderThickness = 1F;
            this.caldalixGroupBox1.Controls.Add(this.txtPerTotal);
            this.caldalixGroupBox1.Controls.Add(this.caldalixLabel2);
            this.caldalixGroupBox1.Controls.Add(this.txtETC20);
            this.caldalixGroupBox1.Controls.Add(this.txtETC19);
            this.caldalixGroupBox1.Controls.Add(this.txtETC18);
            this.caldalixGroupBox1.Controls.Add(this.txtETC17);
            this.caldalixGroupBox1.Controls.Add(this.txtETC16);
            this.caldalixGroupBox1.Controls.Add(this.txtETC15);
            this.caldalixGroupBox1.Controls.Add(this.txtETC14);
            this.caldalixGroupBox1.Controls.Add(this.txtETC13);
            this.caldalixGroupBox1.Controls.Add(this.txtETC12);
            this.caldalixGroupBox1.Controls.Add(this.txtETC11);
            this.caldalixGroupBox1.Controls.Add(this.txtMONEY20);
            this.caldalixGroupBox1.Controls.Add(this.txtMONEY19);
            this.caldalixGroupBox1.Controls.Add(this.txtMONEY18);
            this.caldalixGroupBox1.Controls.Add(this.txtMONEY17);
            this.caldalixGroupBox1.Controls.Add(this.txtMONEY16);
            this.caldalixGroupBox1.Controls.Add(this.txtMONEY15);
            this.caldalixGroupBox1.Controls.Add(this.txtMONEY14);
            this.caldalixGroupBox1.Controls.Add(this.txtMONEY13);
            this.caldalixGroupBox1.Controls.Add(this.txtMONEY12);
            this.caldalixGroupBox1.Controls.Add(this.txtMONEY11);
            this.caldalixGroupBox1.Controls.Add(this.comboInputCode20);
            this.caldalixGroupBox1.Controls.Add(this.comboInputCode19);
            this.caldalixGroupBox1.Controls.Add(this.comboInputCode18);
            this.caldalixGroupBox1.Controls.Add(this.comboInputCode17);
            this.caldalixGroupBox1.Controls.Add(this.comboInputCode16);
            this.caldalixGroupBox1.Controls.Add(this.comboInputCode15);
            this.caldalixGroupBox1.Controls.Add(this.comboInputCode14);
            this.caldalixGroupBox1.Controls.Add(this.comboInputCode13);
            this.caldalixGroupBox1.Controls.Add(this.comboInputCode12);
            this.caldalixGroupBox1.Controls.Add(this.comboInputCode11);
            this.caldalixGroupBox1.Controls.Add(this.txtETC10);
            this.caldalixGroupBox1.Controls.Add(this.txtMONEY10);
            this.caldalixGroupBox1.Controls.Add(this.comboInputCode10);
            this.caldalixGroupBox1.Controls.Add(this.txtETC9);
            this.caldalixGroupBox1.Controls.Add(this.txtMONEY9);
            this.caldalixGroupBox1.Controls.Add(this.comboInputCode9);
            this.caldalixGroupBox1.Controls.Add(this.txtETC8);
            this.caldalixGroupBox1.Controls.Add(this.txtMONEY8);
            this.caldalixGroupBox1.Controls.Add(this.comboInputCode8);
            this.caldalixGroupBox1.Controls.Add(this.btnNew);
            this.caldalixGroupBox1.Controls.Add(this.txtETC7);
            this.caldalixGroupBox1.Controls.Add(this.txtMONEY7);
            this.caldalixGroupBox1.Controls.Add(this.comboInputCode7);
            this.caldalixGroupBox1.Controls.Add(this.txtETC6);
            this.caldalixGroupBox1.Controls.Add(this.txtMONEY6);
            this.caldalixGroupBox1.Controls.Add(this.comboInputCode6);
            this.caldalixGroupBox1.Controls.Add(this.txtETC5);
            this.caldalixGroupBox1.Controls.Add(this.txtMONEY5);
            this.caldalixGroupBox1.Controls.Add(this.comboInputCode5);
            this.caldalixGroupBox1.Controls.Add(this.txtETC4);
            this.caldalixGroupBox1.Controls.Add(this.txtMONEY4);
            this.caldalixGroupBox1.Controls.Add(this.comboInputCode4);
            this.caldalixGroupBox1.Controls.Add(this.txtETC3);
            this.caldalixGroupBox1.Controls.Add(this.txtMONEY3);
            this.caldalixGroupBox1.Controls.Add(this.comboInputCode3);
            this.caldalixGroupBox1.Controls.Add(this.txtETC2);
            this.caldalixGroupBox1.Controls.Add(this.txtMONEY2);
            this.caldalixGroupBox1.Controls.Add(this.comboInputCode2);
            this.caldalixGroupBox1.Controls.Add(this.txtETC1);
            this.caldalixGroupBox1.Controls.Add(this.txtMONEY1);
            this.caldalixGroupBox1.Controls.Add(this.comboInputCode1);
            this.caldalixGroupBox1.Controls.Add(this.btnEdit);
            this.caldalixGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.caldalixGroupBox1.GroupImage = null;
            this.caldalixGroupBox1.GroupTitle = "";
            this.caldalixGroupBox1.Location = new System.Drawing.Point(8, 245);
            this.caldalixGroupBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.caldalixGroupBox1.Name = "caldalixGroupBox1";
            this.caldalixGroupBox1.Padding = new System.Windows.Forms.Padding(23, 25, 23, 25);
            this.caldalixGroupBox1.PaintGroupBox = false;
            this.caldalixGroupBox1.RoundCorners = 3;
            this.caldalixGroupBox1.ShadowColor = System.Drawing.Color.DarkGray;
            this.caldalixGroupBox1.ShadowControl = true;
            this.caldalixGroupBox1.ShadowThickness = 4;
            this.caldalixGroupBox1.Size = new System.Drawing.Size(368, 572);
            this.caldalixGroupBox1.TabIndex = 42;
            // 
            // txtPerTotal
            // 
            this.txtPerTotal.BackColor = System.Drawing.SystemColors.Window;
            this.txtPerTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPerTotal.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtPerTotal.Location = new System.Drawing.Point(38, 525);
            this.txtPerTotal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPerTotal.MaxLength = 15;
            this.txtPerTotal.Name = "txtPerTotal";
            this.txtPerTotal.Size = new System.Drawing.Size(144, 30);
            this.txtPerTotal.TabIndex = 173;
            this.txtPerTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPerTotal.TextBoxType = IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType.None;
            this.txtPerTotal.TextChanged += new System.EventHandler(this.txtPerTotal_TextChanged);
            // 
            // caldalixLabel2
            // 
            this.caldalixLabel2.AutoSize = true;
            this.caldalixLabel2.BackColor = System.Drawing.Color.Transparent;
            this.caldalixLabel2.Location = new System.Drawing.Point(6, 532);
            this.caldalixLabel2.Name = "caldalixLabel2";
            this.caldalixLabel2.Size = new System.Drawing.Size(37, 15);
            this.caldalixLabel2.TabIndex = 172;
            this.caldalixLabel2.Text = "합계";
            // 
            // txtETC20
            // 
            this.txtETC20.BackColor = System.Drawing.SystemColors.Window;
            this.txtETC20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtETC20.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtETC20.Location = new System.Drawing.Point(288, 482);
            this.txtETC20.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtETC20.MaxLength = 255;
            this.txtETC20.Name = "txtETC20";
            this.txtETC20.Size = new System.Drawing.Size(72, 25);
            this.txtETC20.TabIndex = 81;
            this.txtETC20.TabStop = false;
            this.txtETC20.TextBoxType = IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType.None;
            // 
            // txtETC19
            // 
            this.txtETC19.BackColor = System.Drawing.SystemColors.Window;
            this.txtETC19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtETC19.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtETC19.Location = new System.Drawing.Point(288, 458);
            this.txtETC19.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtETC19.MaxLength = 255;
            this.txtETC19.Name = "txtETC19";
            this.txtETC19.Size = new System.Drawing.Size(72, 25);
            this.txtETC19.TabIndex = 79;
            this.txtETC19.TabStop = false;
            this.txtETC19.TextBoxType = IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType.None;
            // 
            // txtETC18
            // 
            this.txtETC18.BackColor = System.Drawing.SystemColors.Window;
            this.txtETC18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtETC18.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtETC18.Location = new System.Drawing.Point(288, 432);
            this.txtETC18.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtETC18.MaxLength = 255;
            this.txtETC18.Name = "txtETC18";
            this.txtETC18.Size = new System.Drawing.Size(72, 25);
            this.txtETC18.TabIndex = 77;
            this.txtETC18.TabStop = false;
            this.txtETC18.TextBoxType = IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType.None;
            // 
            // txtETC17
            // 
            this.txtETC17.BackColor = System.Drawing.SystemColors.Window;
            this.txtETC17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtETC17.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtETC17.Location = new System.Drawing.Point(288, 409);
            this.txtETC17.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtETC17.MaxLength = 255;
            this.txtETC17.Name = "txtETC17";
            this.txtETC17.Size = new System.Drawing.Size(72, 25);
            this.txtETC17.TabIndex = 75;
            this.txtETC17.TabStop = false;
            this.txtETC17.TextBoxType = IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType.None;
            // 
            // txtETC16
            // 
            this.txtETC16.BackColor = System.Drawing.SystemColors.Window;
            this.txtETC16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtETC16.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtETC16.Location = new System.Drawing.Point(288, 384);
            this.txtETC16.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtETC16.MaxLength = 255;
            this.txtETC16.Name = "txtETC16";
            this.txtETC16.Size = new System.Drawing.Size(72, 25);
            this.txtETC16.TabIndex = 73;
            this.txtETC16.TabStop = false;
            this.txtETC16.TextBoxType = IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType.None;
            // 
            // txtETC15
            // 
            this.txtETC15.BackColor = System.Drawing.SystemColors.Window;
            this.txtETC15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtETC15.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtETC15.Location = new System.Drawing.Point(288, 359);
            this.txtETC15.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtETC15.MaxLength = 255;
            this.txtETC15.Name = "txtETC15";
            this.txtETC15.Size = new System.Drawing.Size(72, 25);
            this.txtETC15.TabIndex = 71;
            this.txtETC15.TabStop = false;
            this.txtETC15.TextBoxType = IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType.None;
            // 
            // txtETC14
            // 
            this.txtETC14.BackColor = System.Drawing.SystemColors.Window;
            this.txtETC14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtETC14.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtETC14.Location = new System.Drawing.Point(288, 334);
            this.txtETC14.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtETC14.MaxLength = 255;
            this.txtETC14.Name = "txtETC14";
            this.txtETC14.Size = new System.Drawing.Size(72, 25);
            this.txtETC14.TabIndex = 69;
            this.txtETC14.TabStop = false;
            this.txtETC14.TextBoxType = IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType.None;
            // 
            // txtETC13
            // 
            this.txtETC13.BackColor = System.Drawing.SystemColors.Window;
            this.txtETC13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtETC13.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtETC13.Location = new System.Drawing.Point(288, 309);
            this.txtETC13.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtETC13.MaxLength = 255;
            this.txtETC13.Name = "txtETC13";
            this.txtETC13.Size = new System.Drawing.Size(72, 25);
            this.txtETC13.TabIndex = 67;
            this.txtETC13.TabStop = false;
            this.txtETC13.TextBoxType = IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType.None;
            // 
            // txtETC12
            // 
            this.txtETC12.BackColor = System.Drawing.SystemColors.Window;
            this.txtETC12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtETC12.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtETC12.Location = new System.Drawing.Point(288, 284);
            this.txtETC12.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtETC12.MaxLength = 255;
            this.txtETC12.Name = "txtETC12";
            this.txtETC12.Size = new System.Drawing.Size(72, 25);
            this.txtETC12.TabIndex = 65;
            this.txtETC12.TabStop = false;
            this.txtETC12.TextBoxType = IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType.None;
            // 
            // txtETC11
            // 
            this.txtETC11.BackColor = System.Drawing.SystemColors.Window;
            this.txtETC11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtETC11.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtETC11.Location = new System.Drawing.Point(288, 259);
            this.txtETC11.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtETC11.MaxLength = 255;
            this.txtETC11.Name = "txtETC11";
            this.txtETC11.Size = new System.Drawing.Size(72, 25);
            this.txtETC11.TabIndex = 63;
            this.txtETC11.TabStop = false;
            this.txtETC11.TextBoxType = IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType.None;
            // 
            // txtMONEY20
            // 
            this.txtMONEY20.BackColor = System.Drawing.SystemColors.Window;
            this.txtMONEY20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMONEY20.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtMONEY20.Location = new System.Drawing.Point(190, 482);
            this.txtMONEY20.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtMONEY20.MaxLength = 15;
            this.txtMONEY20.Name = "txtMONEY20";
            this.txtMONEY20.Size = new System.Drawing.Size(91, 25);
            this.txtMONEY20.TabIndex = 80;
            this.txtMONEY20.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMONEY20.TextBoxType = IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType.None;
            this.txtMONEY20.TextChanged += new System.EventHandler(this.txtMONEY20_TextChanged);
            this.txtMONEY20.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMONEY20_KeyDown);
            this.txtMONEY20.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMONEY20_KeyPress);
            this.txtMONEY20.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtMONEY20_MouseUp);
            // 
            // txtMONEY19
            // 
            this.txtMONEY19.BackColor = System.Drawing.SystemColors.Window;
            this.txtMONEY19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMONEY19.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtMONEY19.Location = new System.Drawing.Point(190, 458);
            this.txtMONEY19.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtMONEY19.MaxLength = 15;
            this.txtMONEY19.Name = "txtMONEY19";
            this.txtMONEY19.Size = new System.Drawing.Size(91, 25);
            this.txtMONEY19.TabIndex = 78;
            this.txtMONEY19.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMONEY19.TextBoxType = IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType.None;
            this.txtMONEY19.TextChanged += new System.EventHandler(this.txtMONEY19_TextChanged);
            this.txtMONEY19.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMONEY19_KeyDown);
            this.txtMONEY19.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMONEY19_KeyPress);
            this.txtMONEY19.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtMONEY19_MouseUp);
            // 
            // txtMONEY18
            // 
            this.txtMONEY18.BackColor = System.Drawing.SystemColors.Window;
            this.txtMONEY18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMONEY18.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtMONEY18.Location = new System.Drawing.Point(190, 432);
            this.txtMONEY18.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtMONEY18.MaxLength = 15;
            this.txtMONEY18.Name = "txtMONEY18";
            this.txtMONEY18.Size = new System.Drawing.Size(91, 25);
            this.txtMONEY18.TabIndex = 76;
            this.txtMONEY18.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMONEY18.TextBoxType = IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType.None;
            this.txtMONEY18.TextChanged += new System.EventHandler(this.txtMONEY18_TextChanged);
            this.txtMONEY18.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMONEY18_KeyDown);
            this.txtMONEY18.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMONEY18_KeyPress);
            this.txtMONEY18.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtMONEY18_MouseUp);
            // 
            // txtMONEY17
            // 
            this.txtMONEY17.BackColor = System.Drawing.SystemColors.Window;
            this.txtMONEY17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMONEY17.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtMONEY17.Location = new System.Drawing.Point(190, 409);
            this.txtMONEY17.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtMONEY17.MaxLength = 15;
            this.txtMONEY17.Name = "txtMONEY17";
            this.txtMONEY17.Size = new System.Drawing.Size(91, 25);
            this.txtMONEY17.TabIndex = 74;
            this.txtMONEY17.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMONEY17.TextBoxType = IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType.None;
            this.txtMONEY17.TextChanged += new System.EventHandler(this.txtMONEY17_TextChanged);
            this.txtMONEY17.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMONEY17_KeyDown);
            this.txtMONEY17.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMONEY17_KeyPress);
            this.txtMONEY17.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtMONEY17_MouseUp);
            // 
            // txtMONEY16
            // 
            this.txtMONEY16.BackColor = System.Drawing.SystemColors.Window;
            this.txtMONEY16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMONEY16.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtMONEY16.Location = new System.Drawing.Point(190, 384);
            this.txtMONEY16.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtMONEY16.MaxLength = 15;
            this.txtMONEY16.Name = "txtMONEY16";
            this.txtMONEY16.Size = new System.Drawing.Size(91, 25);
            this.txtMONEY16.TabIndex = 72;
            this.txtMONEY16.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMONEY16.TextBoxType = IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType.None;
            this.txtMONEY16.TextChanged += new System.EventHandler(this.txtMONEY16_TextChanged);
            this.txtMONEY16.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMONEY16_KeyDown);
            this.txtMONEY16.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMONEY16_KeyPress);
            this.txtMONEY16.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtMONEY16_MouseUp);
            // 
            // txtMONEY15
            // 
            this.txtMONEY15.BackColor = System.Drawing.SystemColors.Window;
            this.txtMONEY15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMONEY15.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtMONEY15.Location = new System.Drawing.Point(190, 359);
            this.txtMONEY15.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtMONEY15.MaxLength = 15;
            this.txtMONEY15.Name = "txtMONEY15";
            this.txtMONEY15.Size = new System.Drawing.Size(91, 25);
            this.txtMONEY15.TabIndex = 70;
            this.txtMONEY15.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMONEY15.TextBoxType = IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType.None;
            this.txtMONEY15.TextChanged += new System.EventHandler(this.txtMONEY15_TextChanged);
            this.txtMONEY15.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMONEY15_KeyDown);
            this.txtMONEY15.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMONEY15_KeyPress);
            this.txtMONEY15.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtMONEY15_MouseUp);
            // 
            // txtMONEY14
            // 
            this.txtMONEY14.BackColor = System.Drawing.SystemColors.Window;
            this.txtMONEY14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMONEY14.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtMONEY14.Location = new System.Drawing.Point(190, 334);
            this.txtMONEY14.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtMONEY14.MaxLength = 15;
            this.txtMONEY14.Name = "txtMONEY14";
            this.txtMONEY14.Size = new System.Drawing.Size(91, 25);
            this.txtMONEY14.TabIndex = 68;
            this.txtMONEY14.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMONEY14.TextBoxType = IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType.None;
            this.txtMONEY14.TextChanged += new System.EventHandler(this.txtMONEY14_TextChanged);
            this.txtMONEY14.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMONEY14_KeyDown);
            this.txtMONEY14.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMONEY14_KeyPress);
            this.txtMONEY14.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtMONEY14_MouseUp);
            // 
            // txtMONEY13
            // 
            this.txtMONEY13.BackColor = System.Drawing.SystemColors.Window;
            this.txtMONEY13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMONEY13.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtMONEY13.Location = new System.Drawing.Point(190, 309);
            this.txtMONEY13.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtMONEY13.MaxLength = 15;
            this.txtMONEY13.Name = "txtMONEY13";
            this.txtMONEY13.Size = new System.Drawing.Size(91, 25);
            this.txtMONEY13.TabIndex = 66;
            this.txtMONEY13.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMONEY13.TextBoxType = IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType.None;
            this.txtMONEY13.TextChanged += new System.EventHandler(this.txtMONEY13_TextChanged);
            this.txtMONEY13.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMONEY13_KeyDown);
            this.txtMONEY13.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMONEY13_KeyPress);
            this.txtMONEY13.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtMONEY13_MouseUp);
            // 
            // txtMONEY12
            // 
            this.txtMONEY12.BackColor = System.Drawing.SystemColors.Window;
            this.txtMONEY12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMONEY12.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtMONEY12.Location = new System.Drawing.Point(190, 284);
            this.txtMONEY12.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtMONEY12.MaxLength = 15;
            this.txtMONEY12.Name = "txtMONEY12";
            this.txtMONEY12.Size = new System.Drawing.Size(91, 25);
            this.txtMONEY12.TabIndex = 64;
            this.txtMONEY12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMONEY12.TextBoxType = IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType.None;
            this.txtMONEY12.TextChanged += new System.EventHandler(this.txtMONEY12_TextChanged);
            this.txtMONEY12.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMONEY12_KeyDown);
            this.txtMONEY12.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMONEY12_KeyPress);
            this.txtMONEY12.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtMONEY12_MouseUp);
            // 
            // txtMONEY11
            // 
            this.txtMONEY11.BackColor = System.Drawing.SystemColors.Window;
            this.txtMONEY11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMONEY11.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtMONEY11.Location = new System.Drawing.Point(190, 259);
            this.txtMONEY11.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtMONEY11.MaxLength = 15;
            this.txtMONEY11.Name = "txtMONEY11";
            this.txtMONEY11.Size = new System.Drawing.Size(91, 25);
            this.txtMONEY11.TabIndex = 62;
            this.txtMONEY11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMONEY11.TextBoxType = IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType.None;
            this.txtMONEY11.TextChanged += new System.EventHandler(this.txtMONEY11_TextChanged);
            this.txtMONEY11.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMONEY11_KeyDown);
            this.txtMONEY11.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMONEY11_KeyPress);
            this.txtMONEY11.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtMONEY11_MouseUp);
            // 
            // comboInputCode20
            // 
            this.comboInputCode20.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboInputCode20.FormattingEnabled = true;
            this.comboInputCode20.Location = new System.Drawing.Point(6, 482);
            this.comboInputCode20.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboInputCode20.Name = "comboInputCode20";
            this.comboInputCode20.Size = new System.Drawing.Size(181, 23);
            this.comboInputCode20.TabIndex = 171;
            this.comboInputCode20.TabStop = false;
            // 
            // comboInputCode19
            // 
            this.comboInputCode19.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboInputCode19.FormattingEnabled = true;
            this.comboInputCode19.Location = new System.Drawing.Point(6, 458);
            this.comboInputCode19.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboInputCode19.Name = "comboInputCode19";
            this.comboInputCode19.Size = new System.Drawing.Size(181, 23);
            this.comboInputCode19.TabIndex = 170;
            this.comboInputCode19.TabStop = false;
            // 
            // comboInputCode18
            // 
            this.comboInputCode18.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboInputCode18.FormattingEnabled = true;
            this.comboInputCode18.Location = new System.Drawing.Point(6, 432);
            this.comboInputCode18.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboInputCode18.Name = "comboInputCode18";
            this.comboInputCode18.Size = new System.Drawing.Size(181, 23);
            this.comboInputCode18.TabIndex = 169;
            this.comboInputCode18.TabStop = false;
            // 
            // comboInputCode17
            // 
            this.comboInputCode17.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboInputCode17.FormattingEnabled = true;
            this.comboInputCode17.Location = new System.Drawing.Point(6, 409);
            this.comboInputCode17.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboInputCode17.Name = "comboInputCode17";
            this.comboInputCode17.Size = new System.Drawing.Size(181, 23);
            this.comboInputCode17.TabIndex = 168;
            this.comboInputCode17.TabStop = false;
            // 
            // comboInputCode16
            // 
            this.comboInputCode16.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboInputCode16.FormattingEnabled = true;
            this.comboInputCode16.Location = new System.Drawing.Point(6, 384);
            this.comboInputCode16.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboInputCode16.Name = "comboInputCode16";
            this.comboInputCode16.Size = new System.Drawing.Size(181, 23);
            this.comboInputCode16.TabIndex = 167;
            this.comboInputCode16.TabStop = false;
            // 
            // comboInputCode15
            // 
            this.comboInputCode15.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboInputCode15.FormattingEnabled = true;
            this.comboInputCode15.Location = new System.Drawing.Point(6, 359);
            this.comboInputCode15.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboInputCode15.Name = "comboInputCode15";
            this.comboInputCode15.Size = new System.Drawing.Size(181, 23);
            this.comboInputCode15.TabIndex = 166;
            this.comboInputCode15.TabStop = false;
            // 
            // comboInputCode14
            // 
            this.comboInputCode14.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboInputCode14.FormattingEnabled = true;
            this.comboInputCode14.Location = new System.Drawing.Point(6, 334);
            this.comboInputCode14.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboInputCode14.Name = "comboInputCode14";
            this.comboInputCode14.Size = new System.Drawing.Size(181, 23);
            this.comboInputCode14.TabIndex = 165;
            this.comboInputCode14.TabStop = false;
            // 
            // comboInputCode13
            // 
            this.comboInputCode13.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboInputCode13.FormattingEnabled = true;
            this.comboInputCode13.Location = new System.Drawing.Point(6, 309);
            this.comboInputCode13.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboInputCode13.Name = "comboInputCode13";
            this.comboInputCode13.Size = new System.Drawing.Size(181, 23);
            this.comboInputCode13.TabIndex = 164;
            this.comboInputCode13.TabStop = false;
            // 
            // comboInputCode12
            // 
            this.comboInputCode12.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboInputCode12.FormattingEnabled = true;
            this.comboInputCode12.Location = new System.Drawing.Point(6, 284);
            this.comboInputCode12.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboInputCode12.Name = "comboInputCode12";
            this.comboInputCode12.Size = new System.Drawing.Size(181, 23);
            this.comboInputCode12.TabIndex = 163;
            this.comboInputCode12.TabStop = false;
            // 
            // comboInputCode11
            // 
            this.comboInputCode11.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboInputCode11.FormattingEnabled = true;
            this.comboInputCode11.Location = new System.Drawing.Point(6, 259);
            this.comboInputCode11.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboInputCode11.Name = "comboInputCode11";
            this.comboInputCode11.Size = new System.Drawing.Size(181, 23);
            this.comboInputCode11.TabIndex = 162;
            this.comboInputCode11.TabStop = false;
            // 
            // txtETC10
            // 
            this.txtETC10.BackColor = System.Drawing.SystemColors.Window;
            this.txtETC10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtETC10.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtETC10.Location = new System.Drawing.Point(288, 234);
            this.txtETC10.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtETC10.MaxLength = 255;
            this.txtETC10.Name = "txtETC10";
            this.txtETC10.Size = new System.Drawing.Size(72, 25);
            this.txtETC10.TabIndex = 62;
            this.txtETC10.TabStop = false;
            this.txtETC10.TextBoxType = IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType.None;
            // 
            // txtMONEY10
            // 
            this.txtMONEY10.BackColor = System.Drawing.SystemColors.Window;
            this.txtMONEY10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMONEY10.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtMONEY10.Location = new System.Drawing.Point(190, 234);
            this.txtMONEY10.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtMONEY10.MaxLength = 15;
            this.txtMONEY10.Name = "txtMONEY10";
            this.txtMONEY10.Size = new System.Drawing.Size(91, 25);
            this.txtMONEY10.TabIndex = 60;
            this.txtMONEY10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMONEY10.TextBoxType = IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType.None;
            this.txtMONEY10.TextChanged += new System.EventHandler(this.txtMONEY10_TextChanged);
            this.txtMONEY10.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMONEY10_KeyDown);
            this.txtMONEY10.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMONEY10_KeyPress);
            this.txtMONEY10.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtMONEY10_MouseUp);
            // 
            // comboInputCode10
            // 
            this.comboInputCode10.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboInputCode10.FormattingEnabled = true;
            this.comboInputCode10.Location = new System.Drawing.Point(5, 234);
            this.comboInputCode10.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboInputCode10.Name = "comboInputCode10";
            this.comboInputCode10.Size = new System.Drawing.Size(181, 23);
            this.comboInputCode10.TabIndex = 161;
            this.comboInputCode10.TabStop = false;
            // 
            // txtETC9
            // 
            this.txtETC9.BackColor = System.Drawing.SystemColors.Window;
            this.txtETC9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtETC9.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtETC9.Location = new System.Drawing.Point(288, 209);
            this.txtETC9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtETC9.MaxLength = 255;
            this.txtETC9.Name = "txtETC9";
            this.txtETC9.Size = new System.Drawing.Size(72, 25);
            this.txtETC9.TabIndex = 56;
            this.txtETC9.TabStop = false;
            this.txtETC9.TextBoxType = IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType.None;
            // 
            // txtMONEY9
            // 
            this.txtMONEY9.BackColor = System.Drawing.SystemColors.Window;
            this.txtMONEY9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMONEY9.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtMONEY9.Location = new System.Drawing.Point(190, 209);
            this.txtMONEY9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtMONEY9.MaxLength = 15;
            this.txtMONEY9.Name = "txtMONEY9";
            this.txtMONEY9.Size = new System.Drawing.Size(91, 25);
            this.txtMONEY9.TabIndex = 54;
            this.txtMONEY9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMONEY9.TextBoxType = IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType.None;
            this.txtMONEY9.TextChanged += new System.EventHandler(this.txtMONEY9_TextChanged);
            this.txtMONEY9.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMONEY9_KeyDown);
            this.txtMONEY9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMONEY9_KeyPress);
            this.txtMONEY9.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtMONEY9_MouseUp);
            // 
            // comboInputCode9
            // 
            this.comboInputCode9.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboInputCode9.FormattingEnabled = true;
            this.comboInputCode9.Location = new System.Drawing.Point(5, 209);
            this.comboInputCode9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboInputCode9.Name = "comboInputCode9";
            this.comboInputCode9.Size = new System.Drawing.Size(181, 23);
            this.comboInputCode9.TabIndex = 157;
            this.comboInputCode9.TabStop = false;
            // 
            // txtETC8
            // 
            this.txtETC8.BackColor = System.Drawing.SystemColors.Window;
            this.txtETC8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtETC8.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtETC8.Location = new System.Drawing.Point(288, 184);
            this.txtETC8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtETC8.MaxLength = 255;
            this.txtETC8.Name = "txtETC8";
            this.txtETC8.Size = new System.Drawing.Size(72, 25);
            this.txtETC8.TabIndex = 52;
            this.txtETC8.TabStop = false;
            this.txtETC8.TextBoxType = IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType.None;
            // 
            // txtMONEY8
            // 
            this.txtMONEY8.BackColor = System.Drawing.SystemColors.Window;
            this.txtMONEY8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMONEY8.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtMONEY8.Location = new System.Drawing.Point(190, 184);
            this.txtMONEY8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtMONEY8.MaxLength = 15;
            this.txtMONEY8.Name = "txtMONEY8";
            this.txtMONEY8.Size = new System.Drawing.Size(91, 25);
            this.txtMONEY8.TabIndex = 50;
            this.txtMONEY8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMONEY8.TextBoxType = IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType.None;
            this.txtMONEY8.TextChanged += new System.EventHandler(this.txtMONEY8_TextChanged);
            this.txtMONEY8.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMONEY8_KeyDown);
            this.txtMONEY8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMONEY8_KeyPress);
            this.txtMONEY8.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtMONEY8_MouseUp);
            // 
            // comboInputCode8
            // 
            this.comboInputCode8.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboInputCode8.FormattingEnabled = true;
            this.comboInputCode8.Location = new System.Drawing.Point(5, 184);
            this.comboInputCode8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboInputCode8.Name = "comboInputCode8";
            this.comboInputCode8.Size = new System.Drawing.Size(181, 23);
            this.comboInputCode8.TabIndex = 153;
            this.comboInputCode8.TabStop = false;
            // 
            // btnNew
            // 
            this.btnNew.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNew.BackgroundImage")));
            this.btnNew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNew.ButtonStyle = IxveNix.Win.Controls.CaldalixButton.BtnStyle.Thin;
            this.btnNew.ButtonType = IxveNix.Win.Controls.CaldalixButton.BtnType.Execution;
            this.btnNew.FlatAppearance.BorderSize = 0;
            this.btnNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNew.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnNew.ForeColor = System.Drawing.Color.White;
            this.btnNew.Location = new System.Drawing.Point(184, 524);
            this.btnNew.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnNew.MessageBoxType = IxveNix.Win.Controls.CaldalixButton.MsgType.None;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(171, 36);
            this.btnNew.TabIndex = 83;
            this.btnNew.Text = "등록(F12)";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // txtETC7
            // 
            this.txtETC7.BackColor = System.Drawing.SystemColors.Window;
            this.txtETC7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtETC7.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtETC7.Location = new System.Drawing.Point(288, 159);
            this.txtETC7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtETC7.MaxLength = 255;
            this.txtETC7.Name = "txtETC7";
            this.txtETC7.Size = new System.Drawing.Size(72, 25);
            this.txtETC7.TabIndex = 46;
            this.txtETC7.TabStop = false;
            this.txtETC7.TextBoxType = IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType.None;
            // 
            // txtMONEY7
            // 
            this.txtMONEY7.BackColor = System.Drawing.SystemColors.Window;
            this.txtMONEY7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMONEY7.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtMONEY7.Location = new System.Drawing.Point(190, 159);
            this.txtMONEY7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtMONEY7.MaxLength = 15;
            this.txtMONEY7.Name = "txtMONEY7";
            this.txtMONEY7.Size = new System.Drawing.Size(91, 25);
            this.txtMONEY7.TabIndex = 44;
            this.txtMONEY7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMONEY7.TextBoxType = IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType.None;
            this.txtMONEY7.TextChanged += new System.EventHandler(this.txtMONEY7_TextChanged);
            this.txtMONEY7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMONEY7_KeyDown);
            this.txtMONEY7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMONEY7_KeyPress);
            this.txtMONEY7.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtMONEY7_MouseUp);
            // 
            // comboInputCode7
            // 
            this.comboInputCode7.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboInputCode7.FormattingEnabled = true;
            this.comboInputCode7.Location = new System.Drawing.Point(5, 159);
            this.comboInputCode7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboInputCode7.Name = "comboInputCode7";
            this.comboInputCode7.Size = new System.Drawing.Size(181, 23);
            this.comboInputCode7.TabIndex = 148;
            this.comboInputCode7.TabStop = false;
            // 
            // txtETC6
            // 
            this.txtETC6.BackColor = System.Drawing.SystemColors.Window;
            this.txtETC6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtETC6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtETC6.Location = new System.Drawing.Point(288, 134);
            this.txtETC6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtETC6.MaxLength = 255;
            this.txtETC6.Name = "txtETC6";
            this.txtETC6.Size = new System.Drawing.Size(72, 25);
            this.txtETC6.TabIndex = 42;
            this.txtETC6.TabStop = false;
            this.txtETC6.TextBoxType = IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType.None;
            // 
            // txtMONEY6
            // 
            this.txtMONEY6.BackColor = System.Drawing.SystemColors.Window;
            this.txtMONEY6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMONEY6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtMONEY6.Location = new System.Drawing.Point(190, 134);
            this.txtMONEY6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtMONEY6.MaxLength = 15;
            this.txtMONEY6.Name = "txtMONEY6";
            this.txtMONEY6.Size = new System.Drawing.Size(91, 25);
            this.txtMONEY6.TabIndex = 40;
            this.txtMONEY6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMONEY6.TextBoxType = IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType.None;
            this.txtMONEY6.TextChanged += new System.EventHandler(this.txtMONEY6_TextChanged);
            this.txtMONEY6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMONEY6_KeyDown);
            this.txtMONEY6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMONEY6_KeyPress);
            this.txtMONEY6.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtMONEY6_MouseUp);
            // 
            // comboInputCode6
            // 
            this.comboInputCode6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboInputCode6.FormattingEnabled = true;
            this.comboInputCode6.Location = new System.Drawing.Point(5, 134);
            this.comboInputCode6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboInputCode6.Name = "comboInputCode6";
            this.comboInputCode6.Size = new System.Drawing.Size(181, 23);
            this.comboInputCode6.TabIndex = 144;
            this.comboInputCode6.TabStop = false;
            // 
            // txtETC5
            // 
            this.txtETC5.BackColor = System.Drawing.SystemColors.Window;
            this.txtETC5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtETC5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtETC5.Location = new System.Drawing.Point(288, 109);
            this.txtETC5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtETC5.MaxLength = 255;
            this.txtETC5.Name = "txtETC5";
            this.txtETC5.Size = new System.Drawing.Size(72, 25);
            this.txtETC5.TabIndex = 38;
            this.txtETC5.TabStop = false;
            this.txtETC5.TextBoxType = IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType.None;
            // 
            // txtMONEY5
            // 
            this.txtMONEY5.BackColor = System.Drawing.SystemColors.Window;
            this.txtMONEY5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMONEY5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtMONEY5.Location = new System.Drawing.Point(190, 109);
            this.txtMONEY5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtMONEY5.MaxLength = 15;
            this.txtMONEY5.Name = "txtMONEY5";
            this.txtMONEY5.Size = new System.Drawing.Size(91, 25);
            this.txtMONEY5.TabIndex = 36;
            this.txtMONEY5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMONEY5.TextBoxType = IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType.None;
            this.txtMONEY5.TextChanged += new System.EventHandler(this.txtMONEY5_TextChanged);
            this.txtMONEY5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMONEY5_KeyDown);
            this.txtMONEY5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMONEY5_KeyPress);
            this.txtMONEY5.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtMONEY5_MouseUp);
            // 
            // comboInputCode5
            // 
            this.comboInputCode5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboInputCode5.FormattingEnabled = true;
            this.comboInputCode5.Location = new System.Drawing.Point(5, 109);
            this.comboInputCode5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboInputCode5.Name = "comboInputCode5";
            this.comboInputCode5.Size = new System.Drawing.Size(181, 23);
            this.comboInputCode5.TabIndex = 140;
            this.comboInputCode5.TabStop = false;
            // 
            // txtETC4
            // 
            this.txtETC4.BackColor = System.Drawing.SystemColors.Window;
            this.txtETC4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtETC4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtETC4.Location = new System.Drawing.Point(288, 84);
            this.txtETC4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtETC4.MaxLength = 255;
            this.txtETC4.Name = "txtETC4";
            this.txtETC4.Size = new System.Drawing.Size(72, 25);
            this.txtETC4.TabIndex = 34;
            this.txtETC4.TabStop = false;
            this.txtETC4.TextBoxType = IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType.None;
            // 
            // txtMONEY4
            // 
            this.txtMONEY4.BackColor = System.Drawing.SystemColors.Window;
            this.txtMONEY4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMONEY4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtMONEY4.Location = new System.Drawing.Point(190, 84);
            this.txtMONEY4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtMONEY4.MaxLength = 15;
            this.txtMONEY4.Name = "txtMONEY4";
            this.txtMONEY4.Size = new System.Drawing.Size(91, 25);
            this.txtMONEY4.TabIndex = 32;
            this.txtMONEY4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMONEY4.TextBoxType = IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType.None;
            this.txtMONEY4.TextChanged += new System.EventHandler(this.txtMONEY4_TextChanged);
            this.txtMONEY4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMONEY4_KeyDown);
            this.txtMONEY4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMONEY4_KeyPress);
            this.txtMONEY4.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtMONEY4_MouseUp);
            // 
            // comboInputCode4
            // 
            this.comboInputCode4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboInputCode4.FormattingEnabled = true;
            this.comboInputCode4.Location = new System.Drawing.Point(5, 84);
            this.comboInputCode4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboInputCode4.Name = "comboInputCode4";
            this.comboInputCode4.Size = new System.Drawing.Size(181, 23);
            this.comboInputCode4.TabIndex = 136;
            this.comboInputCode4.TabStop = false;
            // 
            // txtETC3
            // 
            this.txtETC3.BackColor = System.Drawing.SystemColors.Window;
            this.txtETC3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtETC3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtETC3.Location = new System.Drawing.Point(288, 59);
            this.txtETC3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtETC3.MaxLength = 255;
            this.txtETC3.Name = "txtETC3";
            this.txtETC3.Size = new System.Drawing.Size(72, 25);
            this.txtETC3.TabIndex = 30;
            this.txtETC3.TabStop = false;
            this.txtETC3.TextBoxType = IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType.None;
            // 
            // txtMONEY3
            // 
            this.txtMONEY3.BackColor = System.Drawing.SystemColors.Window;
            this.txtMONEY3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMONEY3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtMONEY3.Location = new System.Drawing.Point(190, 59);
            this.txtMONEY3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtMONEY3.MaxLength = 15;
            this.txtMONEY3.Name = "txtMONEY3";
            this.txtMONEY3.Size = new System.Drawing.Size(91, 25);
            this.txtMONEY3.TabIndex = 28;
            this.txtMONEY3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMONEY3.TextBoxType = IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType.None;
            this.txtMONEY3.TextChanged += new System.EventHandler(this.txtMONEY3_TextChanged);
            this.txtMONEY3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMONEY3_KeyDown);
            this.txtMONEY3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMONEY3_KeyPress);
            this.txtMONEY3.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtMONEY3_MouseUp);
            // 
            // comboInputCode3
            // 
            this.comboInputCode3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboInputCode3.FormattingEnabled = true;
            this.comboInputCode3.Location = new System.Drawing.Point(5, 59);
            this.comboInputCode3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboInputCode3.Name = "comboInputCode3";
            this.comboInputCode3.Size = new System.Drawing.Size(181, 23);
            this.comboInputCode3.TabIndex = 132;
            this.comboInputCode3.TabStop = false;
            // 
            // txtETC2
            // 
            this.txtETC2.BackColor = System.Drawing.SystemColors.Window;
            this.txtETC2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtETC2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtETC2.Location = new System.Drawing.Point(288, 34);
            this.txtETC2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtETC2.MaxLength = 255;
            this.txtETC2.Name = "txtETC2";
            this.txtETC2.Size = new System.Drawing.Size(72, 25);
            this.txtETC2.TabIndex = 26;
            this.txtETC2.TabStop = false;
            this.txtETC2.TextBoxType = IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType.None;
            // 
            // txtMONEY2
            // 
            this.txtMONEY2.BackColor = System.Drawing.SystemColors.Window;
            this.txtMONEY2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMONEY2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtMONEY2.Location = new System.Drawing.Point(190, 34);
            this.txtMONEY2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtMONEY2.MaxLength = 15;
            this.txtMONEY2.Name = "txtMONEY2";
            this.txtMONEY2.Size = new System.Drawing.Size(91, 25);
            this.txtMONEY2.TabIndex = 24;
            this.txtMONEY2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMONEY2.TextBoxType = IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType.None;
            this.txtMONEY2.TextChanged += new System.EventHandler(this.txtMONEY2_TextChanged);
            this.txtMONEY2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMONEY2_KeyDown);
            this.txtMONEY2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMONEY2_KeyPress);
            this.txtMONEY2.MouseUp += new System.Windows.Forms.MouseEventHandler(this.txtMONEY2_MouseUp);
            // 
            // comboInputCode2
            // 
            this.comboInputCode2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboInputCode2.FormattingEnabled = true;
            this.comboInputCode2.Location = new System.Drawing.Point(5, 34);
            this.comboInputCode2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboInputCode2.Name = "comboInputCode2";
            this.comboInputCode2.Size = new System.Drawing.Size(181, 23);
            this.comboInputCode2.TabIndex = 128;
            this.comboInputCode2.TabStop = false;
            // 
            // txtETC1
            // 
            this.txtETC1.BackColor = System.Drawing.SystemColors.Window;
            this.txtETC1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtETC1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtETC1.Location = new System.Drawing.Point(288, 9);
            this.txtETC1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtETC1.MaxLength = 255;
            this.txtETC1.Name = "txtETC1";
            this.txtETC1.Size = new System.Drawing.Size(72, 25);
            this.txtETC1.TabIndex = 22;
            this.txtETC1.TabStop = false;
            this.txtETC1.TextBoxType = IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType.None;
            // 
            // txtMONEY1
            // 
            this.txtMONEY1.BackColor = System.Drawing.SystemColors.Window;
            this.txtMONEY1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMONEY1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtMONEY1.Location = new System.Drawing.Point(190, 9);
            this.txtMONEY1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtMONEY1.MaxLength = 15;
            this.txtMONEY1.Name = "txtMONEY1";
            this.txtMONEY1.Size = new System.Drawing.Size(91, 25);
            this.txtMONEY1.TabIndex = 20;
            this.txtMONEY1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMONEY1.TextBoxType = IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType.None;
            this.txtMONEY1.TextChanged += new System.EventHandler(this.txtMONEY1_TextChanged);
            this.txtMONEY1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMONEY1_KeyDown);
            this.txtMONEY1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMONEY1_KeyPress);
            // 
            // comboInputCode1
            // 
            this.comboInputCode1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboInputCode1.FormattingEnabled = true;
            this.comboInputCode1.Location = new System.Drawing.Point(5, 9);
            this.comboInputCode1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboInputCode1.Name = "comboInputCode1";
            this.comboInputCode1.Size = new System.Drawing.Size(181, 23);
            this.comboInputCode1.TabIndex = 4;
            this.comboInputCode1.TabStop = false;
            // 
            // btnEdit
            // 
            this.btnEdit.ButtonStyle = IxveNix.Win.Controls.CaldalixButton.BtnStyle.Outline;
            this.btnEdit.ButtonType = IxveNix.Win.Controls.CaldalixButton.BtnType.Execution;
            this.btnEdit.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnEdit.Location = new System.Drawing.Point(184, 522);
            this.btnEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnEdit.MessageBoxType = IxveNix.Win.Controls.CaldalixButton.MsgType.None;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(171, 42);
            this.btnEdit.TabIndex = 174;
            this.btnEdit.Text = "수정";
            this.btnEdit.Visible = false;
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // detail1DataGridView
            // 
            this.detail1DataGridView.AllowUserToAddRows = false;
            this.detail1DataGridView.AllowUserToDeleteRows = false;
            this.detail1DataGridView.AllowUserToResizeRows = false;
            this.detail1DataGridView.BackgroundColor = System.Drawing.Color.White;
            this.detail1DataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.detail1DataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.detail1DataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.detail1DataGridView.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.detail1DataGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.detail1DataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.detail1DataGridView.Location = new System.Drawing.Point(381, 44);
            this.detail1DataGridView.Margin = new System.Windows.Forms.Padding(2);
            this.detail1DataGridView.MultiSelect = false;
            this.detail1DataGridView.Name = "detail1DataGridView";
            this.detail1DataGridView.ReadOnly = true;
            this.detail1DataGridView.RowHeadersVisible = false;
            this.detail1DataGridView.RowTemplate.Height = 23;
            this.detail1DataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.detail1DataGridView.Size = new System.Drawing.Size(1040, 722);
            this.detail1DataGridView.StandardTab = true;
            this.detail1DataGridView.TabIndex = 60;
            this.detail1DataGridView.TabStop = false;
            this.detail1DataGridView.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.detail1DataGridView_CellDoubleClick);
            // 
            // btnResDay
            // 
            this.btnResDay.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnResDay.BackgroundImage")));
            this.btnResDay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnResDay.ButtonStyle = IxveNix.Win.Controls.CaldalixButton.BtnStyle.Outline;
            this.btnResDay.ButtonType = IxveNix.Win.Controls.CaldalixButton.BtnType.Execution;
            this.btnResDay.FlatAppearance.BorderSize = 0;
            this.btnResDay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnResDay.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnResDay.ForeColor = System.Drawing.Color.White;
            this.btnResDay.Location = new System.Drawing.Point(1158, 769);
            this.btnResDay.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnResDay.MessageBoxType = IxveNix.Win.Controls.CaldalixButton.MsgType.None;
            this.btnResDay.Name = "btnResDay";
            this.btnResDay.Size = new System.Drawing.Size(262, 44);
            this.btnResDay.TabIndex = 141;
            this.btnResDay.TabStop = false;
            this.btnResDay.Text = "입력된 자료 업로드";
            this.btnResDay.Click += new System.EventHandler(this.btnResDay_Click);
            // 
            // txtTotalMoney
            // 
            this.txtTotalMoney.BackColor = System.Drawing.Color.PeachPuff;
            this.txtTotalMoney.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTotalMoney.Font = new System.Drawing.Font("굴림", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtTotalMoney.Location = new System.Drawing.Point(929, 770);
            this.txtTotalMoney.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTotalMoney.MaxLength = 15;
            this.txtTotalMoney.Name = "txtTotalMoney";
            this.txtTotalMoney.Size = new System.Drawing.Size(223, 38);
            this.txtTotalMoney.TabIndex = 142;
            this.txtTotalMoney.TabStop = false;
            this.txtTotalMoney.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalMoney.TextBoxType = IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType.None;
            // 
            // btnDelete
            // 
            this.btnDelete.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDelete.BackgroundImage")));
            this.btnDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDelete.ButtonStyle = IxveNix.Win.Controls.CaldalixButton.BtnStyle.Solid;
            this.btnDelete.ButtonType = IxveNix.Win.Controls.CaldalixButton.BtnType.Delete;
            this.btnDelete.FlatAppearance.BorderSize = 0;
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDelete.ForeColor = System.Drawing.Color.White;
            this.btnDelete.Location = new System.Drawing.Point(383, 9);
            this.btnDelete.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnDelete.MessageBoxType = IxveNix.Win.Controls.CaldalixButton.MsgType.None;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(86, 29);
            this.btnDelete.TabIndex = 143;
            this.btnDelete.TabStop = false;
            this.btnDelete.Text = "삭제(&D)";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClose.ButtonStyle = IxveNix.Win.Controls.CaldalixButton.BtnStyle.Outline;
            this.btnClose.ButtonType = IxveNix.Win.Controls.CaldalixButton.BtnType.Panel;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(1322, 9);
            this.btnClose.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.CaldalixButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(96, 29);
            this.btnClose.TabIndex = 144;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // caldalixGroupBox3
            // 
            this.caldalixGroupBox3.BackgroundColor = System.Drawing.Color.White;
            this.caldalixGroupBox3.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.caldalixGroupBox3.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.caldalixGroupBox3.BorderColor = System.Drawing.Color.Black;
            this.caldalixGroupBox3.BorderThickness = 1F;
            this.caldalixGroupBox3.Controls.Add(this.chk000);
            this.caldalixGroupBox3.Controls.Add(this.radioType2);
            this.caldalixGroupBox3.Controls.Add(this.radioType1);
            this.caldalixGroupBox3.CustomGroupBoxColor = System.Drawing.Color.White;
            this.caldalixGroupBox3.GroupImage = null;
            this.caldalixGroupBox3.GroupTitle = "";
            this.caldalixGroupBox3.Location = new System.Drawing.Point(376, 771);
            this.caldalixGroupBox3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.caldalixGroupBox3.Name = "caldalixGroupBox3";
            this.caldalixGroupBox3.Padding = new System.Windows.Forms.Padding(23, 25, 23, 25);
            this.caldalixGroupBox3.PaintGroupBox = false;
            this.caldalixGroupBox3.RoundCorners = 3;
            this.caldalixGroupBox3.ShadowColor = System.Drawing.Color.DarkGray;
            this.caldalixGroupBox3.ShadowControl = true;
            this.caldalixGroupBox3.ShadowThickness = 4;
            this.caldalixGroupBox3.Size = new System.Drawing.Size(379, 46);
            this.caldalixGroupBox3.TabIndex = 145;
            // 
            // chk000
            // 
            this.chk000.AutoSize = true;
            this.chk000.BackColor = System.Drawing.Color.Transparent;
            this.chk000.CheckedByNumber = 0;
            this.chk000.CheckedByStar = "";
            this.chk000.CheckedByYN = "N";
            this.chk000.Location = new System.Drawing.Point(242, 11);
            this.chk000.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chk000.Name = "chk000";
            this.chk000.Size = new System.Drawing.Size(137, 19);
            this.chk000.TabIndex = 167;
            this.chk000.TabStop = false;
            this.chk000.Text = "헌금 3자리 입력";
            this.chk000.UseVisualStyleBackColor = true;
            // 
            // radioType2
            // 
            this.radioType2.AutoSize = true;
            this.radioType2.BackColor = System.Drawing.Color.Transparent;
            this.radioType2.Checked = true;
            this.radioType2.Location = new System.Drawing.Point(133, 10);
            this.radioType2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radioType2.Name = "radioType2";
            this.radioType2.Size = new System.Drawing.Size(99, 19);
            this.radioType2.TabIndex = 166;
            this.radioType2.TabStop = true;
            this.radioType2.Text = "금액 -> ID";
            this.radioType2.UseVisualStyleBackColor = true;
            // 
            // radioType1
            // 
            this.radioType1.AutoSize = true;
            this.radioType1.BackColor = System.Drawing.Color.Transparent;
            this.radioType1.Location = new System.Drawing.Point(7, 10);
            this.radioType1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.radioType1.Name = "radioType1";
            this.radioType1.Size = new System.Drawing.Size(116, 19);
            this.radioType1.TabIndex = 165;
            this.radioType1.Text = "금액 -> 이름";
            this.radioType1.UseVisualStyleBackColor = true;
            // 
            // btnPrint
            // 
            this.btnPrint.ButtonStyle = IxveNix.Win.Controls.CaldalixButton.BtnStyle.Outline;
            this.btnPrint.ButtonType = IxveNix.Win.Controls.CaldalixButton.BtnType.Print;
            this.btnPrint.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPrint.Location = new System.Drawing.Point(1435, 218);
            this.btnPrint.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnPrint.MessageBoxType = IxveNix.Win.Controls.CaldalixButton.MsgType.None;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(86, 29);
            this.btnPrint.TabIndex = 146;
            this.btnPrint.TabStop = false;
            this.btnPrint.Text = "인쇄(&P)";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // txtTitle
            // 
            this.txtTitle.BackColor = System.Drawing.SystemColors.Window;
            this.txtTitle.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTitle.Location = new System.Drawing.Point(1525, 280);
            this.txtTitle.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTitle.Name = "txtTitle";
            this.txtTitle.Size = new System.Drawing.Size(261, 25);
            this.txtTitle.TabIndex = 148;
            this.txtTitle.TextBoxType = IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType.None;
            // 
            // btnExcel
            // 
            this.btnExcel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnExcel.BackgroundImage")));
            this.btnExcel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnExcel.ButtonStyle = IxveNix.Win.Controls.CaldalixButton.BtnStyle.Outline;
            this.btnExcel.ButtonType = IxveNix.Win.Controls.CaldalixButton.BtnType.Excel;
            this.btnExcel.FlatAppearance.BorderSize = 0;
            this.btnExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExcel.ForeColor = System.Drawing.Color.White;
            this.btnExcel.Location = new System.Drawing.Point(1230, 9);
            this.btnExcel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnExcel.MessageBoxType = IxveNix.Win.Controls.CaldalixButton.MsgType.None;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(86, 29);
            this.btnExcel.TabIndex = 267;
            this.btnExcel.TabStop = false;
            this.btnExcel.Text = "엑셀(&E)";
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // comboMonth
            // 
            this.comboMonth.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboMonth.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboMonth.FormattingEnabled = true;
            this.comboMonth.Location = new System.Drawing.Point(1435, 352);
            this.comboMonth.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboMonth.Name = "comboMonth";
            this.comboMonth.Size = new System.Drawing.Size(100, 23);
            this.comboMonth.TabIndex = 269;
            this.comboMonth.Visible = false;
            // 
            // timeIODateEnd
            // 
            this.timeIODateEnd.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeIODateEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeIODateEnd.Location = new System.Drawing.Point(1449, 325);
            this.timeIODateEnd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.timeIODateEnd.Name = "timeIODateEnd";
            this.timeIODateEnd.Size = new System.Drawing.Size(100, 25);
            this.timeIODateEnd.TabIndex = 268;
            this.timeIODateEnd.Value = "2009-11-02";
            this.timeIODateEnd.Visible = false;
            // 
            // 종합헌금입력
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(1432, 814);
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "종합헌금입력";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "종합헌금입력";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.종합헌금입력_FormClosed);
            this.Load += new System.EventHandler(this.종합헌금입력_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.종합헌금입력_KeyDown);
            this.caldalixGroupBoxFill1.ResumeLayout(false);
            this.caldalixGroupBoxFill1.PerformLayout();
            this.caldalixGroupBox2.ResumeLayout(false);
            this.caldalixGroupBox2.PerformLayout();
            this.caldalixGroupBox1.ResumeLayout(false);
            this.caldalixGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.detail1DataGridView)).EndInit();
            this.caldalixGroupBox3.ResumeLayout(false);
            this.caldalixGroupBox3.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
