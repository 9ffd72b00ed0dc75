namespace BraneVex.Forms.수입기록
{
    partial class 신림동산종합헌금입력
    {
        /// <summary>
        /// Windows Form 디자이너에서 생성한 코드입니다.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle22 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(신림동산종합헌금입력));
            this.dimodeGroupBox2 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.txtADDR = new IxveNix.Win.Controls.DimodeTextBox();
            this.comboCountPart = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtHid = new IxveNix.Win.Controls.DimodeTextBox();
            this.lblBirth = new IxveNix.Win.Controls.DimodeLabel();
            this.lblPartner = new IxveNix.Win.Controls.DimodeLabel();
            this.lblCvname = new IxveNix.Win.Controls.DimodeLabel();
            this.lblRange = new IxveNix.Win.Controls.DimodeLabel();
            this.txtPartner = new IxveNix.Win.Controls.DimodeTextBox();
            this.chkPARTNER = new IxveNix.Win.Controls.DimodeCheckBox();
            this.dimodeLabel6 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtId = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtName = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            this.comboPart = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboWeeks = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.comboCountMan = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.comboYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.btnClear = new IxveNix.Win.Controls.DimodeButton();
            this.timeIODateStart = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.txtPerTotal = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtETC20 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtETC19 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtETC18 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtETC17 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtETC16 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtETC15 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtETC14 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtETC13 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtETC12 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtETC11 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtMONEY20 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtMONEY19 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtMONEY18 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtMONEY17 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtMONEY16 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtMONEY15 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtMONEY14 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtMONEY13 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtMONEY12 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtMONEY11 = new IxveNix.Win.Controls.DimodeTextBox();
            this.comboInputCode20 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboInputCode19 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboInputCode18 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboInputCode17 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboInputCode16 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboInputCode15 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboInputCode14 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboInputCode13 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboInputCode12 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboInputCode11 = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtETC10 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtMONEY10 = new IxveNix.Win.Controls.DimodeTextBox();
            this.comboInputCode10 = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtETC9 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtMONEY9 = new IxveNix.Win.Controls.DimodeTextBox();
            this.comboInputCode9 = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtETC8 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtMONEY8 = new IxveNix.Win.Controls.DimodeTextBox();
            this.comboInputCode8 = new IxveNix.Win.Controls.DimodeComboBox();
            this.btnNew = new IxveNix.Win.Controls.DimodeButton();
            this.txtETC7 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtMONEY7 = new IxveNix.Win.Controls.DimodeTextBox();
            this.comboInputCode7 = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtETC6 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtMONEY6 = new IxveNix.Win.Controls.DimodeTextBox();
            this.comboInputCode6 = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtETC5 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtMONEY5 = new IxveNix.Win.Controls.DimodeTextBox();
            this.comboInputCode5 = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtETC4 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtMONEY4 = new IxveNix.Win.Controls.DimodeTextBox();
            this.comboInputCode4 = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtETC3 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtMONEY3 = new IxveNix.Win.Controls.DimodeTextBox();
            this.comboInputCode3 = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtETC2 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtMONEY2 = new IxveNix.Win.Controls.DimodeTextBox();
            this.comboInputCode2 = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtETC1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtMONEY1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.comboInputCode1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.detail1DataGridView = new IxveNix.Win.Controls.DimodeDataGridView();
            this.btnResDay = new IxveNix.Win.Controls.DimodeButton();
            this.txtTotalMoney = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnDelete = new IxveNix.Win.Controls.DimodeButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeGroupBox3 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.chk000 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.radioType2 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioType1 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.btnPrint = new IxveNix.Win.Controls.DimodeButton();
            this.txtTitle = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnExcel = new IxveNix.Win.Controls.DimodeButton();
            this.comboMonth = new IxveNix.Win.Controls.DimodeComboBox();
            this.timeIODateEnd = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeGroupBox2.SuspendLayout();
            this.dimodeGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.detail1DataGridView)).BeginInit();
            this.dimodeGroupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.comboMonth);
            this.dimodeGroupBoxFill1.Controls.Add(this.timeIODateEnd);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnExcel);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtTitle);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnPrint);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox3);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnDelete);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtTotalMoney);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnResDay);
            this.dimodeGroupBoxFill1.Controls.Add(this.detail1DataGridView);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox2);
            this.dimodeGroupBoxFill1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.dimodeGroupBoxFill1.Padding = new System.Windows.Forms.Padding(26, 31, 26, 31);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(1431, 996);
            // 
            // dimodeGroupBox2
            // 
            this.dimodeGroupBox2.BackgroundColor = System.Drawing.Color.LightGreen;
            this.dimodeGroupBox2.BackgroundGradientColor = System.Drawing.Color.PaleGreen;
            this.dimodeGroupBox2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBox2.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox2.BorderThickness = 1F;
            this.dimodeGroupBox2.Controls.Add(this.txtADDR);
            this.dimodeGroupBox2.Controls.Add(this.comboCountPart);
            this.dimodeGroupBox2.Controls.Add(this.txtHid);
            this.dimodeGroupBox2.Controls.Add(this.lblBirth);
            this.dimodeGroupBox2.Controls.Add(this.lblPartner);
            this.dimodeGroupBox2.Controls.Add(this.lblCvname);
            this.dimodeGroupBox2.Controls.Add(this.lblRange);
            this.dimodeGroupBox2.Controls.Add(this.txtPartner);
            this.dimodeGroupBox2.Controls.Add(this.chkPARTNER);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel6);
            this.dimodeGroupBox2.Controls.Add(this.txtId);
            this.dimodeGroupBox2.Controls.Add(this.txtName);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel5);
            this.dimodeGroupBox2.Controls.Add(this.comboPart);
            this.dimodeGroupBox2.Controls.Add(this.comboWeeks);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel4);
            this.dimodeGroupBox2.Controls.Add(this.comboCountMan);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBox2.Controls.Add(this.comboYear);
            this.dimodeGroupBox2.Controls.Add(this.btnClear);
            this.dimodeGroupBox2.Controls.Add(this.timeIODateStart);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBox2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.GroupImage = null;
            this.dimodeGroupBox2.GroupTitle = "";
            this.dimodeGroupBox2.Location = new System.Drawing.Point(8, 9);
            this.dimodeGroupBox2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dimodeGroupBox2.Name = "dimodeGroupBox2";
            this.dimodeGroupBox2.Padding = new System.Windows.Forms.Padding(23, 25, 23, 25);
            this.dimodeGroupBox2.PaintGroupBox = false;
            this.dimodeGroupBox2.RoundCorners = 3;
            this.dimodeGroupBox2.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox2.ShadowControl = true;
            this.dimodeGroupBox2.ShadowThickness = 4;
            this.dimodeGroupBox2.Size = new System.Drawing.Size(369, 264);
            this.dimodeGroupBox2.TabIndex = 41;
            // 
            // txtADDR
            // 
            this.txtADDR.BackColor = System.Drawing.Color.LightBlue;
            this.txtADDR.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtADDR.Location = new System.Drawing.Point(18, 211);
            this.txtADDR.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtADDR.Multiline = true;
            this.txtADDR.Name = "txtADDR";
            this.txtADDR.Size = new System.Drawing.Size(325, 38);
            this.txtADDR.TabIndex = 149;
            this.txtADDR.TabStop = false;
            this.txtADDR.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // comboCountPart
            // 
            this.comboCountPart.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboCountPart.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboCountPart.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboCountPart.FormattingEnabled = true;
            this.comboCountPart.Location = new System.Drawing.Point(208, 42);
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
            this.txtHid.Location = new System.Drawing.Point(272, 68);
            this.txtHid.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtHid.MaxLength = 10;
            this.txtHid.Name = "txtHid";
            this.txtHid.Size = new System.Drawing.Size(27, 25);
            this.txtHid.TabIndex = 9;
            this.txtHid.TabStop = false;
            this.txtHid.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            this.txtHid.Visible = false;
            // 
            // lblBirth
            // 
            this.lblBirth.AutoSize = true;
            this.lblBirth.BackColor = System.Drawing.Color.Transparent;
            this.lblBirth.Location = new System.Drawing.Point(18, 171);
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
            this.lblPartner.Location = new System.Drawing.Point(151, 171);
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
            this.lblCvname.Location = new System.Drawing.Point(63, 171);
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
            this.lblRange.Location = new System.Drawing.Point(18, 192);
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
            this.txtPartner.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtPartner.Location = new System.Drawing.Point(73, 129);
            this.txtPartner.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPartner.MaxLength = 30;
            this.txtPartner.Name = "txtPartner";
            this.txtPartner.Size = new System.Drawing.Size(137, 35);
            this.txtPartner.TabIndex = 8;
            this.txtPartner.TabStop = false;
            this.txtPartner.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // chkPARTNER
            // 
            this.chkPARTNER.AutoSize = true;
            this.chkPARTNER.BackColor = System.Drawing.Color.Transparent;
            this.chkPARTNER.CheckedByNumber = 0;
            this.chkPARTNER.CheckedByStar = "";
            this.chkPARTNER.CheckedByYN = "N";
            this.chkPARTNER.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkPARTNER.Location = new System.Drawing.Point(7, 139);
            this.chkPARTNER.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.chkPARTNER.Name = "chkPARTNER";
            this.chkPARTNER.Size = new System.Drawing.Size(74, 19);
            this.chkPARTNER.TabIndex = 127;
            this.chkPARTNER.TabStop = false;
            this.chkPARTNER.Text = "배우자";
            this.chkPARTNER.UseVisualStyleBackColor = true;
            // 
            // dimodeLabel6
            // 
            this.dimodeLabel6.AutoSize = true;
            this.dimodeLabel6.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel6.Location = new System.Drawing.Point(16, 103);
            this.dimodeLabel6.Name = "dimodeLabel6";
            this.dimodeLabel6.Size = new System.Drawing.Size(56, 15);
            this.dimodeLabel6.TabIndex = 121;
            this.dimodeLabel6.Text = "이름/ID";
            // 
            // txtId
            // 
            this.txtId.BackColor = System.Drawing.Color.Gainsboro;
            this.txtId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtId.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtId.Location = new System.Drawing.Point(216, 93);
            this.txtId.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtId.MaxLength = 8;
            this.txtId.Name = "txtId";
            this.txtId.Size = new System.Drawing.Size(63, 35);
            this.txtId.TabIndex = 7;
            this.txtId.TabStop = false;
            this.txtId.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            this.txtId.TextChanged += new System.EventHandler(this.txtId_TextChanged);
            this.txtId.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtId_KeyDown);
            this.txtId.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtId_KeyPress);
            this.txtId.Leave += new System.EventHandler(this.txtId_Leave);
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.SystemColors.Window;
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName.Font = new System.Drawing.Font("굴림", 13.8F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtName.Location = new System.Drawing.Point(73, 93);
            this.txtName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtName.MaxLength = 30;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(137, 34);
            this.txtName.TabIndex = 6;
            this.txtName.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            this.txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            this.txtName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtName_KeyDown);
            this.txtName.Leave += new System.EventHandler(this.txtName_Leave);
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.AutoSize = true;
            this.dimodeLabel5.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel5.Location = new System.Drawing.Point(231, 73);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(37, 15);
            this.dimodeLabel5.TabIndex = 118;
            this.dimodeLabel5.Text = "예배";
            // 
            // comboPart
            // 
            this.comboPart.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboPart.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboPart.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboPart.FormattingEnabled = true;
            this.comboPart.Location = new System.Drawing.Point(144, 68);
            this.comboPart.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboPart.Name = "comboPart";
            this.comboPart.Size = new System.Drawing.Size(83, 23);
            this.comboPart.TabIndex = 5;
            // 
            // comboWeeks
            // 
            this.comboWeeks.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboWeeks.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboWeeks.BackColor = System.Drawing.Color.Red;
            this.comboWeeks.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboWeeks.ForeColor = System.Drawing.SystemColors.Window;
            this.comboWeeks.FormattingEnabled = true;
            this.comboWeeks.Location = new System.Drawing.Point(73, 68);
            this.comboWeeks.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboWeeks.Name = "comboWeeks";
            this.comboWeeks.Size = new System.Drawing.Size(44, 23);
            this.comboWeeks.TabIndex = 4;
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel4.Location = new System.Drawing.Point(119, 73);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(22, 15);
            this.dimodeLabel4.TabIndex = 5;
            this.dimodeLabel4.Text = "주";
            // 
            // comboCountMan
            // 
            this.comboCountMan.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboCountMan.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboCountMan.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboCountMan.FormattingEnabled = true;
            this.comboCountMan.Location = new System.Drawing.Point(73, 43);
            this.comboCountMan.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboCountMan.Name = "comboCountMan";
            this.comboCountMan.Size = new System.Drawing.Size(133, 23);
            this.comboCountMan.TabIndex = 2;
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel3.Location = new System.Drawing.Point(22, 49);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(52, 15);
            this.dimodeLabel3.TabIndex = 111;
            this.dimodeLabel3.Text = "계전자";
            // 
            // comboYear
            // 
            this.comboYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboYear.Font = new System.Drawing.Font("굴림", 13.2F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboYear.FormattingEnabled = true;
            this.comboYear.Location = new System.Drawing.Point(222, 4);
            this.comboYear.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboYear.Name = "comboYear";
            this.comboYear.Size = new System.Drawing.Size(122, 30);
            this.comboYear.TabIndex = 1;
            this.comboYear.SelectedIndexChanged += new System.EventHandler(this.comboYear_SelectedIndexChanged);
            // 
            // btnClear
            // 
            this.btnClear.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClear.BackgroundImage")));
            this.btnClear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClear.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Style1;
            this.btnClear.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Clear;
            this.btnClear.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClear.FlatAppearance.BorderSize = 0;
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClear.ForeColor = System.Drawing.Color.White;
            this.btnClear.Location = new System.Drawing.Point(281, 93);
            this.btnClear.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnClear.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.OkCancel;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(80, 36);
            this.btnClear.TabIndex = 10;
            this.btnClear.TabStop = false;
            this.btnClear.Text = "화면지움";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // timeIODateStart
            // 
            this.timeIODateStart.CalendarFont = new System.Drawing.Font("굴림", 13.2F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.timeIODateStart.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeIODateStart.Font = new System.Drawing.Font("굴림", 13.2F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.timeIODateStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeIODateStart.ImeMode = System.Windows.Forms.ImeMode.Hangul;
            this.timeIODateStart.Location = new System.Drawing.Point(73, 4);
            this.timeIODateStart.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.timeIODateStart.Name = "timeIODateStart";
            this.timeIODateStart.Size = new System.Drawing.Size(147, 33);
            this.timeIODateStart.TabIndex = 0;
            this.timeIODateStart.Value = "2009-11-02";
            this.timeIODateStart.ValueChanged += new System.EventHandler(this.timeIODateStart_ValueChanged);
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel1.Location = new System.Drawing.Point(35, 8);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(37, 15);
            this.dimodeLabel1.TabIndex = 0;
            this.dimodeLabel1.Text = "날짜";
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.PaleGreen;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.LightBlue;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.txtPerTotal);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBox1.Controls.Add(this.txtETC20);
            this.dimodeGroupBox1.Controls.Add(this.txtETC19);
            this.dimodeGroupBox1.Controls.Add(this.txtETC18);
            this.dimodeGroupBox1.Controls.Add(this.txtETC17);
            this.dimodeGroupBox1.Controls.Add(this.txtETC16);
            this.dimodeGroupBox1.Controls.Add(this.txtETC15);
            this.dimodeGroupBox1.Controls.Add(this.txtETC14);
            this.dimodeGroupBox1.Controls.Add(this.txtETC13);
            this.dimodeGroupBox1.Controls.Add(this.txtETC12);
            this.dimodeGroupBox1.Controls.Add(this.txtETC11);
            this.dimodeGroupBox1.Controls.Add(this.txtMONEY20);
            this.dimodeGroupBox1.Controls.Add(this.txtMONEY19);
            this.dimodeGroupBox1.Controls.Add(this.txtMONEY18);
            this.dimodeGroupBox1.Controls.Add(this.txtMONEY17);
            this.dimodeGroupBox1.Controls.Add(this.txtMONEY16);
            this.dimodeGroupBox1.Controls.Add(this.txtMONEY15);
            this.dimodeGroupBox1.Controls.Add(this.txtMONEY14);
            this.dimodeGroupBox1.Controls.Add(this.txtMONEY13);
            this.dimodeGroupBox1.Controls.Add(this.txtMONEY12);
            this.dimodeGroupBox1.Controls.Add(this.txtMONEY11);
            this.dimodeGroupBox1.Controls.Add(this.comboInputCode20);
            this.dimodeGroupBox1.Controls.Add(this.comboInputCode19);
            this.dimodeGroupBox1.Controls.Add(this.comboInputCode18);
            this.dimodeGroupBox1.Controls.Add(this.comboInputCode17);
            this.dimodeGroupBox1.Controls.Add(this.comboInputCode16);
            this.dimodeGroupBox1.Controls.Add(this.comboInputCode15);
            this.dimodeGroupBox1.Controls.Add(this.comboInputCode14);
            this.dimodeGroupBox1.Controls.Add(this.comboInputCode13);
            this.dimodeGroupBox1.Controls.Add(this.comboInputCode12);
            this.dimodeGroupBox1.Controls.Add(this.comboInputCode11);
            this.dimodeGroupBox1.Controls.Add(this.txtETC10);
            this.dimodeGroupBox1.Controls.Add(this.txtMONEY10);
            this.dimodeGroupBox1.Controls.Add(this.comboInputCode10);
            this.dimodeGroupBox1.Controls.Add(this.txtETC9);
            this.dimodeGroupBox1.Controls.Add(this.txtMONEY9);
            this.dimodeGroupBox1.Controls.Add(this.comboInputCode9);
            this.dimodeGroupBox1.Controls.Add(this.txtETC8);
            this.dimodeGroupBox1.Controls.Add(this.txtMONEY8);
            this.dimodeGroupBox1.Controls.Add(this.comboInputCode8);
            this.dimodeGroupBox1.Controls.Add(this.btnNew);
            this.dimodeGroupBox1.Controls.Add(this.txtETC7);
            this.dimodeGroupBox1.Controls.Add(this.txtMONEY7);
            this.dimodeGroupBox1.Controls.Add(this.comboInputCode7);
            this.dimodeGroupBox1.Controls.Add(this.txtETC6);
            this.dimodeGroupBox1.Controls.Add(this.txtMONEY6);
            this.dimodeGroupBox1.Controls.Add(this.comboInputCode6);
            this.dimodeGroupBox1.Controls.Add(this.txtETC5);
            this.dimodeGroupBox1.Controls.Add(this.txtMONEY5);
            this.dimodeGroupBox1.Controls.Add(this.comboInputCode5);
            this.dimodeGroupBox1.Controls.Add(this.txtETC4);
            this.dimodeGroupBox1.Controls.Add(this.txtMONEY4);
            this.dimodeGroupBox1.Controls.Add(this.comboInputCode4);
            this.dimodeGroupBox1.Controls.Add(this.txtETC3);
            this.dimodeGroupBox1.Controls.Add(this.txtMONEY3);
            this.dimodeGroupBox1.Controls.Add(this.comboInputCode3);
            this.dimodeGroupBox1.Controls.Add(this.txtETC2);
            this.dimodeGroupBox1.Controls.Add(this.txtMONEY2);
            this.dimodeGroupBox1.Controls.Add(this.comboInputCode2);
            this.dimodeGroupBox1.Controls.Add(this.txtETC1);
            this.dimodeGroupBox1.Controls.Add(this.txtMONEY1);
            this.dimodeGroupBox1.Controls.Add(this.comboInputCode1);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(8, 280);
            this.dimodeGroupBox1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(23, 25, 23, 25);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(368, 715);
            this.dimodeGroupBox1.TabIndex = 42;
            // 
            // txtPerTotal
            // 
            this.txtPerTotal.BackColor = System.Drawing.SystemColors.Window;
            this.txtPerTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPerTotal.Font = new System.Drawing.Font("굴림", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtPerTotal.Location = new System.Drawing.Point(38, 670);
            this.txtPerTotal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtPerTotal.MaxLength = 15;
            this.txtPerTotal.Name = "txtPerTotal";
            this.txtPerTotal.Size = new System.Drawing.Size(144, 30);
            this.txtPerTotal.TabIndex = 173;
            this.txtPerTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPerTotal.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            this.txtPerTotal.TextChanged += new System.EventHandler(this.txtPerTotal_TextChanged);
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.Location = new System.Drawing.Point(6, 678);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(37, 15);
            this.dimodeLabel2.TabIndex = 172;
            this.dimodeLabel2.Text = "합계";
            // 
            // txtETC20
            // 
            this.txtETC20.BackColor = System.Drawing.SystemColors.Window;
            this.txtETC20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtETC20.Font = new System.Drawing.Font("굴림", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtETC20.Location = new System.Drawing.Point(288, 625);
            this.txtETC20.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtETC20.MaxLength = 255;
            this.txtETC20.Name = "txtETC20";
            this.txtETC20.Size = new System.Drawing.Size(72, 30);
            this.txtETC20.TabIndex = 81;
            this.txtETC20.TabStop = false;
            this.txtETC20.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // txtETC19
            // 
            this.txtETC19.BackColor = System.Drawing.SystemColors.Window;
            this.txtETC19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtETC19.Font = new System.Drawing.Font("굴림", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtETC19.Location = new System.Drawing.Point(288, 592);
            this.txtETC19.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtETC19.MaxLength = 255;
            this.txtETC19.Name = "txtETC19";
            this.txtETC19.Size = new System.Drawing.Size(72, 30);
            this.txtETC19.TabIndex = 79;
            this.txtETC19.TabStop = false;
            this.txtETC19.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // txtETC18
            // 
            this.txtETC18.BackColor = System.Drawing.SystemColors.Window;
            this.txtETC18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtETC18.Font = new System.Drawing.Font("굴림", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtETC18.Location = new System.Drawing.Point(288, 560);
            this.txtETC18.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtETC18.MaxLength = 255;
            this.txtETC18.Name = "txtETC18";
            this.txtETC18.Size = new System.Drawing.Size(72, 30);
            this.txtETC18.TabIndex = 77;
            this.txtETC18.TabStop = false;
            this.txtETC18.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // txtETC17
            // 
            this.txtETC17.BackColor = System.Drawing.Color.LightGreen;
            this.txtETC17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtETC17.Font = new System.Drawing.Font("굴림", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtETC17.Location = new System.Drawing.Point(288, 528);
            this.txtETC17.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtETC17.MaxLength = 255;
            this.txtETC17.Name = "txtETC17";
            this.txtETC17.Size = new System.Drawing.Size(72, 30);
            this.txtETC17.TabIndex = 75;
            this.txtETC17.TabStop = false;
            this.txtETC17.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // txtETC16
            // 
            this.txtETC16.BackColor = System.Drawing.SystemColors.Window;
            this.txtETC16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtETC16.Font = new System.Drawing.Font("굴림", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtETC16.Location = new System.Drawing.Point(288, 495);
            this.txtETC16.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtETC16.MaxLength = 255;
            this.txtETC16.Name = "txtETC16";
            this.txtETC16.Size = new System.Drawing.Size(72, 30);
            this.txtETC16.TabIndex = 73;
            this.txtETC16.TabStop = false;
            this.txtETC16.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // txtETC15
            // 
            this.txtETC15.BackColor = System.Drawing.SystemColors.Window;
            this.txtETC15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtETC15.Font = new System.Drawing.Font("굴림", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtETC15.Location = new System.Drawing.Point(288, 462);
            this.txtETC15.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtETC15.MaxLength = 255;
            this.txtETC15.Name = "txtETC15";
            this.txtETC15.Size = new System.Drawing.Size(72, 30);
            this.txtETC15.TabIndex = 71;
            this.txtETC15.TabStop = false;
            this.txtETC15.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // txtETC14
            // 
            this.txtETC14.BackColor = System.Drawing.SystemColors.Window;
            this.txtETC14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtETC14.Font = new System.Drawing.Font("굴림", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtETC14.Location = new System.Drawing.Point(288, 430);
            this.txtETC14.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtETC14.MaxLength = 255;
            this.txtETC14.Name = "txtETC14";
            this.txtETC14.Size = new System.Drawing.Size(72, 30);
            this.txtETC14.TabIndex = 69;
            this.txtETC14.TabStop = false;
            this.txtETC14.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // txtETC13
            // 
            this.txtETC13.BackColor = System.Drawing.SystemColors.Window;
            this.txtETC13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtETC13.Font = new System.Drawing.Font("굴림", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtETC13.Location = new System.Drawing.Point(288, 398);
            this.txtETC13.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtETC13.MaxLength = 255;
            this.txtETC13.Name = "txtETC13";
            this.txtETC13.Size = new System.Drawing.Size(72, 30);
            this.txtETC13.TabIndex = 67;
            this.txtETC13.TabStop = false;
            this.txtETC13.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // txtETC12
            // 
            this.txtETC12.BackColor = System.Drawing.SystemColors.Window;
            this.txtETC12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtETC12.Font = new System.Drawing.Font("굴림", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtETC12.Location = new System.Drawing.Point(288, 365);
            this.txtETC12.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtETC12.MaxLength = 255;
            this.txtETC12.Name = "txtETC12";
            this.txtETC12.Size = new System.Drawing.Size(72, 30);
            this.txtETC12.TabIndex = 65;
            this.txtETC12.TabStop = false;
            this.txtETC12.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // txtETC11
            // 
            this.txtETC11.BackColor = System.Drawing.Color.LightGreen;
            this.txtETC11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtETC11.Font = new System.Drawing.Font("굴림", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtETC11.Location = new System.Drawing.Point(288, 332);
            this.txtETC11.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtETC11.MaxLength = 255;
            this.txtETC11.Name = "txtETC11";
            this.txtETC11.Size = new System.Drawing.Size(72, 30);
            this.txtETC11.TabIndex = 63;
            this.txtETC11.TabStop = false;
            this.txtETC11.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // txtMONEY20
            // 
            this.txtMONEY20.BackColor = System.Drawing.SystemColors.Window;
            this.txtMONEY20.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMONEY20.Font = new System.Drawing.Font("굴림", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtMONEY20.Location = new System.Drawing.Point(190, 625);
            this.txtMONEY20.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtMONEY20.MaxLength = 15;
            this.txtMONEY20.Name = "txtMONEY20";
            this.txtMONEY20.Size = new System.Drawing.Size(91, 30);
            this.txtMONEY20.TabIndex = 80;
            this.txtMONEY20.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMONEY20.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            this.txtMONEY20.TextChanged += new System.EventHandler(this.txtMONEY20_TextChanged);
            this.txtMONEY20.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMONEY20_KeyDown);
            this.txtMONEY20.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMONEY20_KeyPress);
            // 
            // txtMONEY19
            // 
            this.txtMONEY19.BackColor = System.Drawing.SystemColors.Window;
            this.txtMONEY19.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMONEY19.Font = new System.Drawing.Font("굴림", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtMONEY19.Location = new System.Drawing.Point(190, 592);
            this.txtMONEY19.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtMONEY19.MaxLength = 15;
            this.txtMONEY19.Name = "txtMONEY19";
            this.txtMONEY19.Size = new System.Drawing.Size(91, 30);
            this.txtMONEY19.TabIndex = 78;
            this.txtMONEY19.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMONEY19.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            this.txtMONEY19.TextChanged += new System.EventHandler(this.txtMONEY19_TextChanged);
            this.txtMONEY19.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMONEY19_KeyDown);
            this.txtMONEY19.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMONEY19_KeyPress);
            // 
            // txtMONEY18
            // 
            this.txtMONEY18.BackColor = System.Drawing.SystemColors.Window;
            this.txtMONEY18.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMONEY18.Font = new System.Drawing.Font("굴림", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtMONEY18.Location = new System.Drawing.Point(190, 560);
            this.txtMONEY18.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtMONEY18.MaxLength = 15;
            this.txtMONEY18.Name = "txtMONEY18";
            this.txtMONEY18.Size = new System.Drawing.Size(91, 30);
            this.txtMONEY18.TabIndex = 76;
            this.txtMONEY18.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMONEY18.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            this.txtMONEY18.TextChanged += new System.EventHandler(this.txtMONEY18_TextChanged);
            this.txtMONEY18.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMONEY18_KeyDown);
            this.txtMONEY18.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMONEY18_KeyPress);
            // 
            // txtMONEY17
            // 
            this.txtMONEY17.BackColor = System.Drawing.Color.LightGreen;
            this.txtMONEY17.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMONEY17.Font = new System.Drawing.Font("굴림", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtMONEY17.Location = new System.Drawing.Point(190, 528);
            this.txtMONEY17.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtMONEY17.MaxLength = 15;
            this.txtMONEY17.Name = "txtMONEY17";
            this.txtMONEY17.Size = new System.Drawing.Size(91, 30);
            this.txtMONEY17.TabIndex = 74;
            this.txtMONEY17.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMONEY17.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            this.txtMONEY17.TextChanged += new System.EventHandler(this.txtMONEY17_TextChanged);
            this.txtMONEY17.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMONEY17_KeyDown);
            this.txtMONEY17.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMONEY17_KeyPress);
            // 
            // txtMONEY16
            // 
            this.txtMONEY16.BackColor = System.Drawing.SystemColors.Window;
            this.txtMONEY16.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMONEY16.Font = new System.Drawing.Font("굴림", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtMONEY16.Location = new System.Drawing.Point(190, 495);
            this.txtMONEY16.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtMONEY16.MaxLength = 15;
            this.txtMONEY16.Name = "txtMONEY16";
            this.txtMONEY16.Size = new System.Drawing.Size(91, 30);
            this.txtMONEY16.TabIndex = 72;
            this.txtMONEY16.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMONEY16.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            this.txtMONEY16.TextChanged += new System.EventHandler(this.txtMONEY16_TextChanged);
            this.txtMONEY16.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMONEY16_KeyDown);
            this.txtMONEY16.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMONEY16_KeyPress);
            // 
            // txtMONEY15
            // 
            this.txtMONEY15.BackColor = System.Drawing.SystemColors.Window;
            this.txtMONEY15.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMONEY15.Font = new System.Drawing.Font("굴림", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtMONEY15.Location = new System.Drawing.Point(190, 462);
            this.txtMONEY15.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtMONEY15.MaxLength = 15;
            this.txtMONEY15.Name = "txtMONEY15";
            this.txtMONEY15.Size = new System.Drawing.Size(91, 30);
            this.txtMONEY15.TabIndex = 70;
            this.txtMONEY15.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMONEY15.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            this.txtMONEY15.TextChanged += new System.EventHandler(this.txtMONEY15_TextChanged);
            this.txtMONEY15.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMONEY15_KeyDown);
            this.txtMONEY15.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMONEY15_KeyPress);
            // 
            // txtMONEY14
            // 
            this.txtMONEY14.BackColor = System.Drawing.SystemColors.Window;
            this.txtMONEY14.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMONEY14.Font = new System.Drawing.Font("굴림", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtMONEY14.Location = new System.Drawing.Point(190, 430);
            this.txtMONEY14.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtMONEY14.MaxLength = 15;
            this.txtMONEY14.Name = "txtMONEY14";
            this.txtMONEY14.Size = new System.Drawing.Size(91, 30);
            this.txtMONEY14.TabIndex = 68;
            this.txtMONEY14.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMONEY14.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            this.txtMONEY14.TextChanged += new System.EventHandler(this.txtMONEY14_TextChanged);
            this.txtMONEY14.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMONEY14_KeyDown);
            this.txtMONEY14.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMONEY14_KeyPress);
            // 
            // txtMONEY13
            // 
            this.txtMONEY13.BackColor = System.Drawing.SystemColors.Window;
            this.txtMONEY13.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMONEY13.Font = new System.Drawing.Font("굴림", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtMONEY13.Location = new System.Drawing.Point(190, 398);
            this.txtMONEY13.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtMONEY13.MaxLength = 15;
            this.txtMONEY13.Name = "txtMONEY13";
            this.txtMONEY13.Size = new System.Drawing.Size(91, 30);
            this.txtMONEY13.TabIndex = 66;
            this.txtMONEY13.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMONEY13.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            this.txtMONEY13.TextChanged += new System.EventHandler(this.txtMONEY13_TextChanged);
            this.txtMONEY13.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMONEY13_KeyDown);
            this.txtMONEY13.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMONEY13_KeyPress);
            // 
            // txtMONEY12
            // 
            this.txtMONEY12.BackColor = System.Drawing.SystemColors.Window;
            this.txtMONEY12.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMONEY12.Font = new System.Drawing.Font("굴림", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtMONEY12.Location = new System.Drawing.Point(190, 365);
            this.txtMONEY12.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtMONEY12.MaxLength = 15;
            this.txtMONEY12.Name = "txtMONEY12";
            this.txtMONEY12.Size = new System.Drawing.Size(91, 30);
            this.txtMONEY12.TabIndex = 64;
            this.txtMONEY12.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMONEY12.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            this.txtMONEY12.TextChanged += new System.EventHandler(this.txtMONEY12_TextChanged);
            this.txtMONEY12.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMONEY12_KeyDown);
            this.txtMONEY12.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMONEY12_KeyPress);
            // 
            // txtMONEY11
            // 
            this.txtMONEY11.BackColor = System.Drawing.Color.LightGreen;
            this.txtMONEY11.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMONEY11.Font = new System.Drawing.Font("굴림", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtMONEY11.Location = new System.Drawing.Point(190, 332);
            this.txtMONEY11.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtMONEY11.MaxLength = 15;
            this.txtMONEY11.Name = "txtMONEY11";
            this.txtMONEY11.Size = new System.Drawing.Size(91, 30);
            this.txtMONEY11.TabIndex = 62;
            this.txtMONEY11.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMONEY11.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            this.txtMONEY11.TextChanged += new System.EventHandler(this.txtMONEY11_TextChanged);
            this.txtMONEY11.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMONEY11_KeyDown);
            this.txtMONEY11.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMONEY11_KeyPress);
            // 
            // comboInputCode20
            // 
            this.comboInputCode20.Font = new System.Drawing.Font("굴림", 13.2F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboInputCode20.FormattingEnabled = true;
            this.comboInputCode20.Location = new System.Drawing.Point(6, 624);
            this.comboInputCode20.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboInputCode20.Name = "comboInputCode20";
            this.comboInputCode20.Size = new System.Drawing.Size(181, 30);
            this.comboInputCode20.TabIndex = 171;
            this.comboInputCode20.TabStop = false;
            // 
            // comboInputCode19
            // 
            this.comboInputCode19.Font = new System.Drawing.Font("굴림", 13.2F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboInputCode19.FormattingEnabled = true;
            this.comboInputCode19.Location = new System.Drawing.Point(6, 591);
            this.comboInputCode19.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboInputCode19.Name = "comboInputCode19";
            this.comboInputCode19.Size = new System.Drawing.Size(181, 30);
            this.comboInputCode19.TabIndex = 170;
            this.comboInputCode19.TabStop = false;
            // 
            // comboInputCode18
            // 
            this.comboInputCode18.Font = new System.Drawing.Font("굴림", 13.2F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboInputCode18.FormattingEnabled = true;
            this.comboInputCode18.Location = new System.Drawing.Point(6, 559);
            this.comboInputCode18.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboInputCode18.Name = "comboInputCode18";
            this.comboInputCode18.Size = new System.Drawing.Size(181, 30);
            this.comboInputCode18.TabIndex = 169;
            this.comboInputCode18.TabStop = false;
            // 
            // comboInputCode17
            // 
            this.comboInputCode17.BackColor = System.Drawing.Color.LightGreen;
            this.comboInputCode17.Font = new System.Drawing.Font("굴림", 13.2F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboInputCode17.FormattingEnabled = true;
            this.comboInputCode17.Location = new System.Drawing.Point(6, 526);
            this.comboInputCode17.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboInputCode17.Name = "comboInputCode17";
            this.comboInputCode17.Size = new System.Drawing.Size(181, 30);
            this.comboInputCode17.TabIndex = 168;
            this.comboInputCode17.TabStop = false;
            // 
            // comboInputCode16
            // 
            this.comboInputCode16.Font = new System.Drawing.Font("굴림", 13.2F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboInputCode16.FormattingEnabled = true;
            this.comboInputCode16.Location = new System.Drawing.Point(6, 494);
            this.comboInputCode16.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboInputCode16.Name = "comboInputCode16";
            this.comboInputCode16.Size = new System.Drawing.Size(181, 30);
            this.comboInputCode16.TabIndex = 167;
            this.comboInputCode16.TabStop = false;
            // 
            // comboInputCode15
            // 
            this.comboInputCode15.Font = new System.Drawing.Font("굴림", 13.2F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboInputCode15.FormattingEnabled = true;
            this.comboInputCode15.Location = new System.Drawing.Point(6, 461);
            this.comboInputCode15.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboInputCode15.Name = "comboInputCode15";
            this.comboInputCode15.Size = new System.Drawing.Size(181, 30);
            this.comboInputCode15.TabIndex = 166;
            this.comboInputCode15.TabStop = false;
            // 
            // comboInputCode14
            // 
            this.comboInputCode14.Font = new System.Drawing.Font("굴림", 13.2F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboInputCode14.FormattingEnabled = true;
            this.comboInputCode14.Location = new System.Drawing.Point(6, 429);
            this.comboInputCode14.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboInputCode14.Name = "comboInputCode14";
            this.comboInputCode14.Size = new System.Drawing.Size(181, 30);
            this.comboInputCode14.TabIndex = 165;
            this.comboInputCode14.TabStop = false;
            // 
            // comboInputCode13
            // 
            this.comboInputCode13.Font = new System.Drawing.Font("굴림", 13.2F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboInputCode13.FormattingEnabled = true;
            this.comboInputCode13.Location = new System.Drawing.Point(6, 396);
            this.comboInputCode13.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboInputCode13.Name = "comboInputCode13";
            this.comboInputCode13.Size = new System.Drawing.Size(181, 30);
            this.comboInputCode13.TabIndex = 164;
            this.comboInputCode13.TabStop = false;
            // 
            // comboInputCode12
            // 
            this.comboInputCode12.Font = new System.Drawing.Font("굴림", 13.2F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboInputCode12.FormattingEnabled = true;
            this.comboInputCode12.Location = new System.Drawing.Point(6, 364);
            this.comboInputCode12.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboInputCode12.Name = "comboInputCode12";
            this.comboInputCode12.Size = new System.Drawing.Size(181, 30);
            this.comboInputCode12.TabIndex = 163;
            this.comboInputCode12.TabStop = false;
            // 
            // comboInputCode11
            // 
            this.comboInputCode11.BackColor = System.Drawing.Color.LightGreen;
            this.comboInputCode11.Font = new System.Drawing.Font("굴림", 13.2F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboInputCode11.FormattingEnabled = true;
            this.comboInputCode11.Location = new System.Drawing.Point(6, 331);
            this.comboInputCode11.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboInputCode11.Name = "comboInputCode11";
            this.comboInputCode11.Size = new System.Drawing.Size(181, 30);
            this.comboInputCode11.TabIndex = 162;
            this.comboInputCode11.TabStop = false;
            // 
            // txtETC10
            // 
            this.txtETC10.BackColor = System.Drawing.SystemColors.Window;
            this.txtETC10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtETC10.Font = new System.Drawing.Font("굴림", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtETC10.Location = new System.Drawing.Point(288, 300);
            this.txtETC10.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtETC10.MaxLength = 255;
            this.txtETC10.Name = "txtETC10";
            this.txtETC10.Size = new System.Drawing.Size(72, 30);
            this.txtETC10.TabIndex = 62;
            this.txtETC10.TabStop = false;
            this.txtETC10.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // txtMONEY10
            // 
            this.txtMONEY10.BackColor = System.Drawing.SystemColors.Window;
            this.txtMONEY10.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMONEY10.Font = new System.Drawing.Font("굴림", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtMONEY10.Location = new System.Drawing.Point(190, 300);
            this.txtMONEY10.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtMONEY10.MaxLength = 15;
            this.txtMONEY10.Name = "txtMONEY10";
            this.txtMONEY10.Size = new System.Drawing.Size(91, 30);
            this.txtMONEY10.TabIndex = 60;
            this.txtMONEY10.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMONEY10.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            this.txtMONEY10.TextChanged += new System.EventHandler(this.txtMONEY10_TextChanged);
            this.txtMONEY10.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMONEY10_KeyDown);
            this.txtMONEY10.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMONEY10_KeyPress);
            // 
            // comboInputCode10
            // 
            this.comboInputCode10.Font = new System.Drawing.Font("굴림", 13.2F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboInputCode10.FormattingEnabled = true;
            this.comboInputCode10.Location = new System.Drawing.Point(5, 299);
            this.comboInputCode10.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboInputCode10.Name = "comboInputCode10";
            this.comboInputCode10.Size = new System.Drawing.Size(181, 30);
            this.comboInputCode10.TabIndex = 161;
            this.comboInputCode10.TabStop = false;
            // 
            // txtETC9
            // 
            this.txtETC9.BackColor = System.Drawing.Color.White;
            this.txtETC9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtETC9.Font = new System.Drawing.Font("굴림", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtETC9.Location = new System.Drawing.Point(288, 268);
            this.txtETC9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtETC9.MaxLength = 255;
            this.txtETC9.Name = "txtETC9";
            this.txtETC9.Size = new System.Drawing.Size(72, 30);
            this.txtETC9.TabIndex = 56;
            this.txtETC9.TabStop = false;
            this.txtETC9.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // txtMONEY9
            // 
            this.txtMONEY9.BackColor = System.Drawing.Color.White;
            this.txtMONEY9.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMONEY9.Font = new System.Drawing.Font("굴림", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtMONEY9.Location = new System.Drawing.Point(190, 268);
            this.txtMONEY9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtMONEY9.MaxLength = 15;
            this.txtMONEY9.Name = "txtMONEY9";
            this.txtMONEY9.Size = new System.Drawing.Size(91, 30);
            this.txtMONEY9.TabIndex = 54;
            this.txtMONEY9.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMONEY9.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            this.txtMONEY9.TextChanged += new System.EventHandler(this.txtMONEY9_TextChanged);
            this.txtMONEY9.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMONEY9_KeyDown);
            this.txtMONEY9.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMONEY9_KeyPress);
            // 
            // comboInputCode9
            // 
            this.comboInputCode9.BackColor = System.Drawing.Color.White;
            this.comboInputCode9.Font = new System.Drawing.Font("굴림", 13.2F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboInputCode9.FormattingEnabled = true;
            this.comboInputCode9.Location = new System.Drawing.Point(5, 266);
            this.comboInputCode9.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboInputCode9.Name = "comboInputCode9";
            this.comboInputCode9.Size = new System.Drawing.Size(181, 30);
            this.comboInputCode9.TabIndex = 157;
            this.comboInputCode9.TabStop = false;
            // 
            // txtETC8
            // 
            this.txtETC8.BackColor = System.Drawing.SystemColors.Window;
            this.txtETC8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtETC8.Font = new System.Drawing.Font("굴림", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtETC8.Location = new System.Drawing.Point(288, 235);
            this.txtETC8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtETC8.MaxLength = 255;
            this.txtETC8.Name = "txtETC8";
            this.txtETC8.Size = new System.Drawing.Size(72, 30);
            this.txtETC8.TabIndex = 52;
            this.txtETC8.TabStop = false;
            this.txtETC8.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // txtMONEY8
            // 
            this.txtMONEY8.BackColor = System.Drawing.SystemColors.Window;
            this.txtMONEY8.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMONEY8.Font = new System.Drawing.Font("굴림", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtMONEY8.Location = new System.Drawing.Point(190, 235);
            this.txtMONEY8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtMONEY8.MaxLength = 15;
            this.txtMONEY8.Name = "txtMONEY8";
            this.txtMONEY8.Size = new System.Drawing.Size(91, 30);
            this.txtMONEY8.TabIndex = 50;
            this.txtMONEY8.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMONEY8.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            this.txtMONEY8.TextChanged += new System.EventHandler(this.txtMONEY8_TextChanged);
            this.txtMONEY8.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMONEY8_KeyDown);
            this.txtMONEY8.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMONEY8_KeyPress);
            // 
            // comboInputCode8
            // 
            this.comboInputCode8.Font = new System.Drawing.Font("굴림", 13.2F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboInputCode8.FormattingEnabled = true;
            this.comboInputCode8.Location = new System.Drawing.Point(5, 234);
            this.comboInputCode8.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboInputCode8.Name = "comboInputCode8";
            this.comboInputCode8.Size = new System.Drawing.Size(181, 30);
            this.comboInputCode8.TabIndex = 153;
            this.comboInputCode8.TabStop = false;
            // 
            // btnNew
            // 
            this.btnNew.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNew.BackgroundImage")));
            this.btnNew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNew.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Style4;
            this.btnNew.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Add;
            this.btnNew.FlatAppearance.BorderSize = 0;
            this.btnNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNew.Font = new System.Drawing.Font("굴림", 9F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnNew.ForeColor = System.Drawing.Color.White;
            this.btnNew.Location = new System.Drawing.Point(184, 669);
            this.btnNew.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnNew.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.OkCancel;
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
            this.txtETC7.Font = new System.Drawing.Font("굴림", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtETC7.Location = new System.Drawing.Point(288, 202);
            this.txtETC7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtETC7.MaxLength = 255;
            this.txtETC7.Name = "txtETC7";
            this.txtETC7.Size = new System.Drawing.Size(72, 30);
            this.txtETC7.TabIndex = 46;
            this.txtETC7.TabStop = false;
            this.txtETC7.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // txtMONEY7
            // 
            this.txtMONEY7.BackColor = System.Drawing.SystemColors.Window;
            this.txtMONEY7.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMONEY7.Font = new System.Drawing.Font("굴림", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtMONEY7.Location = new System.Drawing.Point(190, 202);
            this.txtMONEY7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtMONEY7.MaxLength = 15;
            this.txtMONEY7.Name = "txtMONEY7";
            this.txtMONEY7.Size = new System.Drawing.Size(91, 30);
            this.txtMONEY7.TabIndex = 44;
            this.txtMONEY7.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMONEY7.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            this.txtMONEY7.TextChanged += new System.EventHandler(this.txtMONEY7_TextChanged);
            this.txtMONEY7.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMONEY7_KeyDown);
            this.txtMONEY7.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMONEY7_KeyPress);
            // 
            // comboInputCode7
            // 
            this.comboInputCode7.Font = new System.Drawing.Font("굴림", 13.2F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboInputCode7.FormattingEnabled = true;
            this.comboInputCode7.Location = new System.Drawing.Point(5, 201);
            this.comboInputCode7.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboInputCode7.Name = "comboInputCode7";
            this.comboInputCode7.Size = new System.Drawing.Size(181, 30);
            this.comboInputCode7.TabIndex = 148;
            this.comboInputCode7.TabStop = false;
            // 
            // txtETC6
            // 
            this.txtETC6.BackColor = System.Drawing.SystemColors.Window;
            this.txtETC6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtETC6.Font = new System.Drawing.Font("굴림", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtETC6.Location = new System.Drawing.Point(288, 170);
            this.txtETC6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtETC6.MaxLength = 255;
            this.txtETC6.Name = "txtETC6";
            this.txtETC6.Size = new System.Drawing.Size(72, 30);
            this.txtETC6.TabIndex = 42;
            this.txtETC6.TabStop = false;
            this.txtETC6.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // txtMONEY6
            // 
            this.txtMONEY6.BackColor = System.Drawing.SystemColors.Window;
            this.txtMONEY6.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMONEY6.Font = new System.Drawing.Font("굴림", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtMONEY6.Location = new System.Drawing.Point(190, 170);
            this.txtMONEY6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtMONEY6.MaxLength = 15;
            this.txtMONEY6.Name = "txtMONEY6";
            this.txtMONEY6.Size = new System.Drawing.Size(91, 30);
            this.txtMONEY6.TabIndex = 40;
            this.txtMONEY6.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMONEY6.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            this.txtMONEY6.TextChanged += new System.EventHandler(this.txtMONEY6_TextChanged);
            this.txtMONEY6.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMONEY6_KeyDown);
            this.txtMONEY6.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMONEY6_KeyPress);
            // 
            // comboInputCode6
            // 
            this.comboInputCode6.Font = new System.Drawing.Font("굴림", 13.2F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboInputCode6.FormattingEnabled = true;
            this.comboInputCode6.Location = new System.Drawing.Point(5, 169);
            this.comboInputCode6.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboInputCode6.Name = "comboInputCode6";
            this.comboInputCode6.Size = new System.Drawing.Size(181, 30);
            this.comboInputCode6.TabIndex = 144;
            this.comboInputCode6.TabStop = false;
            // 
            // txtETC5
            // 
            this.txtETC5.BackColor = System.Drawing.SystemColors.Window;
            this.txtETC5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtETC5.Font = new System.Drawing.Font("굴림", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtETC5.Location = new System.Drawing.Point(288, 138);
            this.txtETC5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtETC5.MaxLength = 255;
            this.txtETC5.Name = "txtETC5";
            this.txtETC5.Size = new System.Drawing.Size(72, 30);
            this.txtETC5.TabIndex = 38;
            this.txtETC5.TabStop = false;
            this.txtETC5.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // txtMONEY5
            // 
            this.txtMONEY5.BackColor = System.Drawing.SystemColors.Window;
            this.txtMONEY5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMONEY5.Font = new System.Drawing.Font("굴림", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtMONEY5.Location = new System.Drawing.Point(190, 138);
            this.txtMONEY5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtMONEY5.MaxLength = 15;
            this.txtMONEY5.Name = "txtMONEY5";
            this.txtMONEY5.Size = new System.Drawing.Size(91, 30);
            this.txtMONEY5.TabIndex = 36;
            this.txtMONEY5.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMONEY5.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            this.txtMONEY5.TextChanged += new System.EventHandler(this.txtMONEY5_TextChanged);
            this.txtMONEY5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMONEY5_KeyDown);
            this.txtMONEY5.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMONEY5_KeyPress);
            // 
            // comboInputCode5
            // 
            this.comboInputCode5.Font = new System.Drawing.Font("굴림", 13.2F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboInputCode5.FormattingEnabled = true;
            this.comboInputCode5.Location = new System.Drawing.Point(5, 136);
            this.comboInputCode5.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboInputCode5.Name = "comboInputCode5";
            this.comboInputCode5.Size = new System.Drawing.Size(181, 30);
            this.comboInputCode5.TabIndex = 140;
            this.comboInputCode5.TabStop = false;
            // 
            // txtETC4
            // 
            this.txtETC4.BackColor = System.Drawing.SystemColors.Window;
            this.txtETC4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtETC4.Font = new System.Drawing.Font("굴림", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtETC4.Location = new System.Drawing.Point(288, 105);
            this.txtETC4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtETC4.MaxLength = 255;
            this.txtETC4.Name = "txtETC4";
            this.txtETC4.Size = new System.Drawing.Size(72, 30);
            this.txtETC4.TabIndex = 34;
            this.txtETC4.TabStop = false;
            this.txtETC4.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // txtMONEY4
            // 
            this.txtMONEY4.BackColor = System.Drawing.SystemColors.Window;
            this.txtMONEY4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMONEY4.Font = new System.Drawing.Font("굴림", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtMONEY4.Location = new System.Drawing.Point(190, 105);
            this.txtMONEY4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtMONEY4.MaxLength = 15;
            this.txtMONEY4.Name = "txtMONEY4";
            this.txtMONEY4.Size = new System.Drawing.Size(91, 30);
            this.txtMONEY4.TabIndex = 32;
            this.txtMONEY4.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMONEY4.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            this.txtMONEY4.TextChanged += new System.EventHandler(this.txtMONEY4_TextChanged);
            this.txtMONEY4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMONEY4_KeyDown);
            this.txtMONEY4.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMONEY4_KeyPress);
            // 
            // comboInputCode4
            // 
            this.comboInputCode4.Font = new System.Drawing.Font("굴림", 13.2F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboInputCode4.FormattingEnabled = true;
            this.comboInputCode4.Location = new System.Drawing.Point(5, 104);
            this.comboInputCode4.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboInputCode4.Name = "comboInputCode4";
            this.comboInputCode4.Size = new System.Drawing.Size(181, 30);
            this.comboInputCode4.TabIndex = 136;
            this.comboInputCode4.TabStop = false;
            // 
            // txtETC3
            // 
            this.txtETC3.BackColor = System.Drawing.SystemColors.Window;
            this.txtETC3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtETC3.Font = new System.Drawing.Font("굴림", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtETC3.Location = new System.Drawing.Point(288, 72);
            this.txtETC3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtETC3.MaxLength = 255;
            this.txtETC3.Name = "txtETC3";
            this.txtETC3.Size = new System.Drawing.Size(72, 30);
            this.txtETC3.TabIndex = 30;
            this.txtETC3.TabStop = false;
            this.txtETC3.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // txtMONEY3
            // 
            this.txtMONEY3.BackColor = System.Drawing.SystemColors.Window;
            this.txtMONEY3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMONEY3.Font = new System.Drawing.Font("굴림", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtMONEY3.Location = new System.Drawing.Point(190, 72);
            this.txtMONEY3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtMONEY3.MaxLength = 15;
            this.txtMONEY3.Name = "txtMONEY3";
            this.txtMONEY3.Size = new System.Drawing.Size(91, 30);
            this.txtMONEY3.TabIndex = 28;
            this.txtMONEY3.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMONEY3.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            this.txtMONEY3.TextChanged += new System.EventHandler(this.txtMONEY3_TextChanged);
            this.txtMONEY3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMONEY3_KeyDown);
            this.txtMONEY3.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMONEY3_KeyPress);
            // 
            // comboInputCode3
            // 
            this.comboInputCode3.Font = new System.Drawing.Font("굴림", 13.2F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboInputCode3.FormattingEnabled = true;
            this.comboInputCode3.Location = new System.Drawing.Point(5, 71);
            this.comboInputCode3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboInputCode3.Name = "comboInputCode3";
            this.comboInputCode3.Size = new System.Drawing.Size(181, 30);
            this.comboInputCode3.TabIndex = 132;
            this.comboInputCode3.TabStop = false;
            // 
            // txtETC2
            // 
            this.txtETC2.BackColor = System.Drawing.SystemColors.Window;
            this.txtETC2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtETC2.Font = new System.Drawing.Font("굴림", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtETC2.Location = new System.Drawing.Point(288, 40);
            this.txtETC2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtETC2.MaxLength = 255;
            this.txtETC2.Name = "txtETC2";
            this.txtETC2.Size = new System.Drawing.Size(72, 30);
            this.txtETC2.TabIndex = 26;
            this.txtETC2.TabStop = false;
            this.txtETC2.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // txtMONEY2
            // 
            this.txtMONEY2.BackColor = System.Drawing.SystemColors.Window;
            this.txtMONEY2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMONEY2.Font = new System.Drawing.Font("굴림", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtMONEY2.Location = new System.Drawing.Point(190, 40);
            this.txtMONEY2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtMONEY2.MaxLength = 15;
            this.txtMONEY2.Name = "txtMONEY2";
            this.txtMONEY2.Size = new System.Drawing.Size(91, 30);
            this.txtMONEY2.TabIndex = 24;
            this.txtMONEY2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMONEY2.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            this.txtMONEY2.TextChanged += new System.EventHandler(this.txtMONEY2_TextChanged);
            this.txtMONEY2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMONEY2_KeyDown);
            this.txtMONEY2.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMONEY2_KeyPress);
            // 
            // comboInputCode2
            // 
            this.comboInputCode2.Font = new System.Drawing.Font("굴림", 13.2F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboInputCode2.FormattingEnabled = true;
            this.comboInputCode2.Location = new System.Drawing.Point(5, 39);
            this.comboInputCode2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboInputCode2.Name = "comboInputCode2";
            this.comboInputCode2.Size = new System.Drawing.Size(181, 30);
            this.comboInputCode2.TabIndex = 128;
            this.comboInputCode2.TabStop = false;
            // 
            // txtETC1
            // 
            this.txtETC1.BackColor = System.Drawing.SystemColors.Window;
            this.txtETC1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtETC1.Font = new System.Drawing.Font("굴림", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtETC1.Location = new System.Drawing.Point(288, 8);
            this.txtETC1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtETC1.MaxLength = 255;
            this.txtETC1.Name = "txtETC1";
            this.txtETC1.Size = new System.Drawing.Size(72, 30);
            this.txtETC1.TabIndex = 22;
            this.txtETC1.TabStop = false;
            this.txtETC1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // txtMONEY1
            // 
            this.txtMONEY1.BackColor = System.Drawing.SystemColors.Window;
            this.txtMONEY1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMONEY1.Font = new System.Drawing.Font("굴림", 12F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtMONEY1.Location = new System.Drawing.Point(190, 8);
            this.txtMONEY1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtMONEY1.MaxLength = 15;
            this.txtMONEY1.Name = "txtMONEY1";
            this.txtMONEY1.Size = new System.Drawing.Size(91, 30);
            this.txtMONEY1.TabIndex = 20;
            this.txtMONEY1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMONEY1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            this.txtMONEY1.TextChanged += new System.EventHandler(this.txtMONEY1_TextChanged);
            this.txtMONEY1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMONEY1_KeyDown);
            this.txtMONEY1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMONEY1_KeyPress);
            // 
            // comboInputCode1
            // 
            this.comboInputCode1.Font = new System.Drawing.Font("굴림", 13.2F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboInputCode1.FormattingEnabled = true;
            this.comboInputCode1.Location = new System.Drawing.Point(5, 6);
            this.comboInputCode1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboInputCode1.Name = "comboInputCode1";
            this.comboInputCode1.Size = new System.Drawing.Size(181, 30);
            this.comboInputCode1.TabIndex = 4;
            this.comboInputCode1.TabStop = false;
            // 
            // detail1DataGridView
            // 
            this.detail1DataGridView.AllowUserToAddRows = false;
            this.detail1DataGridView.AllowUserToDeleteRows = false;
            this.detail1DataGridView.AllowUserToResizeRows = false;
            this.detail1DataGridView.BackgroundColor = System.Drawing.Color.WhiteSmoke;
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
            dataGridViewCellStyle22.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle22.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle22.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle22.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle22.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle22.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle22.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.detail1DataGridView.DefaultCellStyle = dataGridViewCellStyle22;
            this.detail1DataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.detail1DataGridView.Location = new System.Drawing.Point(381, 44);
            this.detail1DataGridView.Margin = new System.Windows.Forms.Padding(2);
            this.detail1DataGridView.MultiSelect = false;
            this.detail1DataGridView.Name = "detail1DataGridView";
            this.detail1DataGridView.ReadOnly = true;
            this.detail1DataGridView.RowHeadersVisible = false;
            this.detail1DataGridView.RowTemplate.Height = 23;
            this.detail1DataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.detail1DataGridView.Size = new System.Drawing.Size(1040, 900);
            this.detail1DataGridView.StandardTab = true;
            this.detail1DataGridView.TabIndex = 60;
            this.detail1DataGridView.TabStop = false;
            // 
            // btnResDay
            // 
            this.btnResDay.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnResDay.BackgroundImage")));
            this.btnResDay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnResDay.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.None;
            this.btnResDay.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Add;
            this.btnResDay.FlatAppearance.BorderSize = 0;
            this.btnResDay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnResDay.Font = new System.Drawing.Font("굴림", 9F, ((System.Drawing.FontStyle)(System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnResDay.ForeColor = System.Drawing.Color.White;
            this.btnResDay.Location = new System.Drawing.Point(1158, 949);
            this.btnResDay.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnResDay.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.OkCancel;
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
            this.txtTotalMoney.Location = new System.Drawing.Point(929, 950);
            this.txtTotalMoney.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtTotalMoney.MaxLength = 15;
            this.txtTotalMoney.Name = "txtTotalMoney";
            this.txtTotalMoney.Size = new System.Drawing.Size(223, 38);
            this.txtTotalMoney.TabIndex = 142;
            this.txtTotalMoney.TabStop = false;
            this.txtTotalMoney.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalMoney.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // btnDelete
            // 
            this.btnDelete.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDelete.BackgroundImage")));
            this.btnDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDelete.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Style1;
            this.btnDelete.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Delete;
            this.btnDelete.FlatAppearance.BorderSize = 0;
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDelete.ForeColor = System.Drawing.Color.White;
            this.btnDelete.Location = new System.Drawing.Point(383, 9);
            this.btnDelete.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnDelete.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.OkCancel;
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
            this.btnClose.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.None;
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Close;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(1322, 9);
            this.btnClose.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.OkCancel;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(96, 29);
            this.btnClose.TabIndex = 144;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dimodeGroupBox3
            // 
            this.dimodeGroupBox3.BackgroundColor = System.Drawing.Color.PaleGreen;
            this.dimodeGroupBox3.BackgroundGradientColor = System.Drawing.Color.LightBlue;
            this.dimodeGroupBox3.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBox3.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox3.BorderThickness = 1F;
            this.dimodeGroupBox3.Controls.Add(this.chk000);
            this.dimodeGroupBox3.Controls.Add(this.radioType2);
            this.dimodeGroupBox3.Controls.Add(this.radioType1);
            this.dimodeGroupBox3.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox3.GroupImage = null;
            this.dimodeGroupBox3.GroupTitle = "";
            this.dimodeGroupBox3.Location = new System.Drawing.Point(376, 951);
            this.dimodeGroupBox3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.dimodeGroupBox3.Name = "dimodeGroupBox3";
            this.dimodeGroupBox3.Padding = new System.Windows.Forms.Padding(23, 25, 23, 25);
            this.dimodeGroupBox3.PaintGroupBox = false;
            this.dimodeGroupBox3.RoundCorners = 3;
            this.dimodeGroupBox3.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox3.ShadowControl = true;
            this.dimodeGroupBox3.ShadowThickness = 4;
            this.dimodeGroupBox3.Size = new System.Drawing.Size(379, 46);
            this.dimodeGroupBox3.TabIndex = 145;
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
            this.btnPrint.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.None;
            this.btnPrint.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Print;
            this.btnPrint.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPrint.Location = new System.Drawing.Point(1435, 218);
            this.btnPrint.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnPrint.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.OkCancel;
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
            this.txtTitle.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // btnExcel
            // 
            this.btnExcel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnExcel.BackgroundImage")));
            this.btnExcel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnExcel.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.None;
            this.btnExcel.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Excel;
            this.btnExcel.FlatAppearance.BorderSize = 0;
            this.btnExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcel.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnExcel.ForeColor = System.Drawing.Color.White;
            this.btnExcel.Location = new System.Drawing.Point(1230, 9);
            this.btnExcel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnExcel.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.OkCancel;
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
            this.comboMonth.Location = new System.Drawing.Point(1483, 416);
            this.comboMonth.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.comboMonth.Name = "comboMonth";
            this.comboMonth.Size = new System.Drawing.Size(100, 23);
            this.comboMonth.TabIndex = 271;
            this.comboMonth.Visible = false;
            // 
            // timeIODateEnd
            // 
            this.timeIODateEnd.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeIODateEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeIODateEnd.Location = new System.Drawing.Point(1497, 389);
            this.timeIODateEnd.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.timeIODateEnd.Name = "timeIODateEnd";
            this.timeIODateEnd.Size = new System.Drawing.Size(100, 25);
            this.timeIODateEnd.TabIndex = 270;
            this.timeIODateEnd.Value = "2009-11-02";
            this.timeIODateEnd.Visible = false;
            // 
            // 신림동산종합헌금입력
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(1431, 996);
            this.KeyPreview = true;
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "신림동산종합헌금입력";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "신림동산종합헌금입력";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.종합헌금입력_FormClosed);
            this.Load += new System.EventHandler(this.종합헌금입력_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.종합헌금입력_KeyDown);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            this.dimodeGroupBox2.ResumeLayout(false);
            this.dimodeGroupBox2.PerformLayout();
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.detail1DataGridView)).EndInit();
            this.dimodeGroupBox3.ResumeLayout(false);
            this.dimodeGroupBox3.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
