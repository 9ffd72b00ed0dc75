namespace BraneVex.Forms.비품 {
    partial class 비품검색 {
        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent() {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(비품검색));
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.dimodeLabel16 = new IxveNix.Win.Controls.DimodeLabel();
            this.comboOrder3 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboOrder2 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboOrder1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel27 = new IxveNix.Win.Controls.DimodeLabel();
            this.timeBUYDAY1 = new IxveNix.Win.Controls.DimodeTimePicker();
            this.txtNO = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtMERCHNAME = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtU = new IxveNix.Win.Controls.DimodeTextBox();
            this.timeBUYDAY = new IxveNix.Win.Controls.DimodeTimePicker();
            this.txtBUYCOMPANY = new IxveNix.Win.Controls.DimodeTextBox();
            this.comboLOC2 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboLOC1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboLOC = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel15 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel14 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtUSEPERIOD = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel9 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel13 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtETC = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtCAREMAN = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel12 = new IxveNix.Win.Controls.DimodeLabel();
            this.comboGTEAM2 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboGTEAM1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel11 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtONEPRICE = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel8 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel10 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtAMOUNT = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel7 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtPRICE = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel6 = new IxveNix.Win.Controls.DimodeLabel();
            this.comboGUBUN = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtMODEL = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtMAKER = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtMCODE = new IxveNix.Win.Controls.DimodeTextBox();
            this.comboMNAME3 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboMNAME2 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboMNAME1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboMNAME = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnSearch = new IxveNix.Win.Controls.DimodeButton();
            this.btnExcel = new IxveNix.Win.Controls.DimodeButton();
            this.btnClear = new IxveNix.Win.Controls.DimodeButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeButton();
            this.DvGroupInfo = new IxveNix.Win.Controls.DimodeDataGridView();
            this.btnUpdate = new IxveNix.Win.Controls.DimodeButton();
            this.btnDelete = new IxveNix.Win.Controls.DimodeButton();
            this.btnSelectAll = new IxveNix.Win.Controls.DimodeButton();
            this.btnNotSelect = new IxveNix.Win.Controls.DimodeButton();
            this.btnSelect = new IxveNix.Win.Controls.DimodeButton();
            this.btnMove = new IxveNix.Win.Controls.DimodeButton();
            this.btnNew = new IxveNix.Win.Controls.DimodeButton();
            this.btnPrint = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvGroupInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.btnPrint);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnNew);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnMove);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSelect);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnNotSelect);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSelectAll);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnDelete);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnUpdate);
            this.dimodeGroupBoxFill1.Controls.Add(this.DvGroupInfo);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClear);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnExcel);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSearch);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(1012, 693);
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel16);
            this.dimodeGroupBox1.Controls.Add(this.comboOrder3);
            this.dimodeGroupBox1.Controls.Add(this.comboOrder2);
            this.dimodeGroupBox1.Controls.Add(this.comboOrder1);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel27);
            this.dimodeGroupBox1.Controls.Add(this.timeBUYDAY1);
            this.dimodeGroupBox1.Controls.Add(this.txtNO);
            this.dimodeGroupBox1.Controls.Add(this.txtMERCHNAME);
            this.dimodeGroupBox1.Controls.Add(this.txtU);
            this.dimodeGroupBox1.Controls.Add(this.timeBUYDAY);
            this.dimodeGroupBox1.Controls.Add(this.txtBUYCOMPANY);
            this.dimodeGroupBox1.Controls.Add(this.comboLOC2);
            this.dimodeGroupBox1.Controls.Add(this.comboLOC1);
            this.dimodeGroupBox1.Controls.Add(this.comboLOC);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel15);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel14);
            this.dimodeGroupBox1.Controls.Add(this.txtUSEPERIOD);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel9);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel13);
            this.dimodeGroupBox1.Controls.Add(this.txtETC);
            this.dimodeGroupBox1.Controls.Add(this.txtCAREMAN);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel12);
            this.dimodeGroupBox1.Controls.Add(this.comboGTEAM2);
            this.dimodeGroupBox1.Controls.Add(this.comboGTEAM1);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel11);
            this.dimodeGroupBox1.Controls.Add(this.txtONEPRICE);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel8);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel10);
            this.dimodeGroupBox1.Controls.Add(this.txtAMOUNT);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel7);
            this.dimodeGroupBox1.Controls.Add(this.txtPRICE);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel6);
            this.dimodeGroupBox1.Controls.Add(this.comboGUBUN);
            this.dimodeGroupBox1.Controls.Add(this.txtMODEL);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel4);
            this.dimodeGroupBox1.Controls.Add(this.txtMAKER);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel5);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBox1.Controls.Add(this.txtMCODE);
            this.dimodeGroupBox1.Controls.Add(this.comboMNAME3);
            this.dimodeGroupBox1.Controls.Add(this.comboMNAME2);
            this.dimodeGroupBox1.Controls.Add(this.comboMNAME1);
            this.dimodeGroupBox1.Controls.Add(this.comboMNAME);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(6, 6);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(750, 253);
            this.dimodeGroupBox1.TabIndex = 0;
            // 
            // dimodeLabel16
            // 
            this.dimodeLabel16.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel16.ForeColor = System.Drawing.Color.DodgerBlue;
            this.dimodeLabel16.Location = new System.Drawing.Point(29, 224);
            this.dimodeLabel16.Name = "dimodeLabel16";
            this.dimodeLabel16.Size = new System.Drawing.Size(55, 12);
            this.dimodeLabel16.TabIndex = 208;
            this.dimodeLabel16.Text = "정렬조건";
            this.dimodeLabel16.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboOrder3
            // 
            this.comboOrder3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboOrder3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboOrder3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboOrder3.FormattingEnabled = true;
            this.comboOrder3.Location = new System.Drawing.Point(314, 221);
            this.comboOrder3.Name = "comboOrder3";
            this.comboOrder3.Size = new System.Drawing.Size(106, 20);
            this.comboOrder3.TabIndex = 207;
            // 
            // comboOrder2
            // 
            this.comboOrder2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboOrder2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboOrder2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboOrder2.FormattingEnabled = true;
            this.comboOrder2.Location = new System.Drawing.Point(202, 221);
            this.comboOrder2.Name = "comboOrder2";
            this.comboOrder2.Size = new System.Drawing.Size(106, 20);
            this.comboOrder2.TabIndex = 206;
            // 
            // comboOrder1
            // 
            this.comboOrder1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboOrder1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboOrder1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboOrder1.FormattingEnabled = true;
            this.comboOrder1.Location = new System.Drawing.Point(90, 221);
            this.comboOrder1.Name = "comboOrder1";
            this.comboOrder1.Size = new System.Drawing.Size(106, 20);
            this.comboOrder1.TabIndex = 205;
            // 
            // dimodeLabel27
            // 
            this.dimodeLabel27.AutoSize = true;
            this.dimodeLabel27.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel27.Location = new System.Drawing.Point(161, 14);
            this.dimodeLabel27.Name = "dimodeLabel27";
            this.dimodeLabel27.Size = new System.Drawing.Size(14, 12);
            this.dimodeLabel27.TabIndex = 204;
            this.dimodeLabel27.Text = "~";
            // 
            // timeBUYDAY1
            // 
            this.timeBUYDAY1.BackColor = System.Drawing.Color.Transparent;
            this.timeBUYDAY1.Location = new System.Drawing.Point(179, 10);
            this.timeBUYDAY1.Name = "timeBUYDAY1";
            this.timeBUYDAY1.Size = new System.Drawing.Size(65, 21);
            this.timeBUYDAY1.TabIndex = 203;
            this.timeBUYDAY1.timeDateValue = "";
            this.timeBUYDAY1.userEventHandler_DateChanged += new System.EventHandler(this.timeBUYDAY1_userEventHandler_DateChanged);
            // 
            // txtNO
            // 
            this.txtNO.BackColor = System.Drawing.Color.White;
            this.txtNO.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNO.Enabled = false;
            this.txtNO.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtNO.Location = new System.Drawing.Point(338, 62);
            this.txtNO.MaxLength = 20;
            this.txtNO.Name = "txtNO";
            this.txtNO.Size = new System.Drawing.Size(250, 21);
            this.txtNO.TabIndex = 8;
            this.txtNO.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // txtMERCHNAME
            // 
            this.txtMERCHNAME.BackColor = System.Drawing.SystemColors.Window;
            this.txtMERCHNAME.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMERCHNAME.Location = new System.Drawing.Point(90, 62);
            this.txtMERCHNAME.Name = "txtMERCHNAME";
            this.txtMERCHNAME.Size = new System.Drawing.Size(245, 21);
            this.txtMERCHNAME.TabIndex = 7;
            this.txtMERCHNAME.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // txtU
            // 
            this.txtU.BackColor = System.Drawing.Color.White;
            this.txtU.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtU.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtU.Location = new System.Drawing.Point(433, 9);
            this.txtU.Name = "txtU";
            this.txtU.Size = new System.Drawing.Size(151, 21);
            this.txtU.TabIndex = 1;
            this.txtU.TabStop = false;
            this.txtU.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            this.txtU.Visible = false;
            // 
            // timeBUYDAY
            // 
            this.timeBUYDAY.BackColor = System.Drawing.Color.Transparent;
            this.timeBUYDAY.Location = new System.Drawing.Point(90, 10);
            this.timeBUYDAY.Name = "timeBUYDAY";
            this.timeBUYDAY.Size = new System.Drawing.Size(65, 21);
            this.timeBUYDAY.TabIndex = 0;
            this.timeBUYDAY.timeDateValue = "";
            this.timeBUYDAY.userEventHandler_DateChanged += new System.EventHandler(this.timeBUYDAY_userEventHandler_DateChanged);
            // 
            // txtBUYCOMPANY
            // 
            this.txtBUYCOMPANY.BackColor = System.Drawing.Color.White;
            this.txtBUYCOMPANY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBUYCOMPANY.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtBUYCOMPANY.Location = new System.Drawing.Point(239, 168);
            this.txtBUYCOMPANY.MaxLength = 70;
            this.txtBUYCOMPANY.Name = "txtBUYCOMPANY";
            this.txtBUYCOMPANY.Size = new System.Drawing.Size(220, 21);
            this.txtBUYCOMPANY.TabIndex = 19;
            this.txtBUYCOMPANY.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // comboLOC2
            // 
            this.comboLOC2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboLOC2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboLOC2.FormattingEnabled = true;
            this.comboLOC2.Location = new System.Drawing.Point(340, 195);
            this.comboLOC2.MaxLength = 50;
            this.comboLOC2.Name = "comboLOC2";
            this.comboLOC2.Size = new System.Drawing.Size(121, 20);
            this.comboLOC2.TabIndex = 22;
            // 
            // comboLOC1
            // 
            this.comboLOC1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboLOC1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboLOC1.FormattingEnabled = true;
            this.comboLOC1.Location = new System.Drawing.Point(215, 195);
            this.comboLOC1.MaxLength = 50;
            this.comboLOC1.Name = "comboLOC1";
            this.comboLOC1.Size = new System.Drawing.Size(121, 20);
            this.comboLOC1.TabIndex = 21;
            this.comboLOC1.SelectedIndexChanged += new System.EventHandler(this.comboLOC1_SelectedIndexChanged);
            // 
            // comboLOC
            // 
            this.comboLOC.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboLOC.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboLOC.FormattingEnabled = true;
            this.comboLOC.Location = new System.Drawing.Point(90, 195);
            this.comboLOC.MaxLength = 50;
            this.comboLOC.Name = "comboLOC";
            this.comboLOC.Size = new System.Drawing.Size(121, 20);
            this.comboLOC.TabIndex = 20;
            this.comboLOC.SelectedIndexChanged += new System.EventHandler(this.comboLOC_SelectedIndexChanged);
            // 
            // dimodeLabel15
            // 
            this.dimodeLabel15.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel15.Location = new System.Drawing.Point(29, 198);
            this.dimodeLabel15.Name = "dimodeLabel15";
            this.dimodeLabel15.Size = new System.Drawing.Size(55, 12);
            this.dimodeLabel15.TabIndex = 202;
            this.dimodeLabel15.Text = "소장위치";
            this.dimodeLabel15.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dimodeLabel14
            // 
            this.dimodeLabel14.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel14.Location = new System.Drawing.Point(153, 172);
            this.dimodeLabel14.Name = "dimodeLabel14";
            this.dimodeLabel14.Size = new System.Drawing.Size(80, 12);
            this.dimodeLabel14.TabIndex = 198;
            this.dimodeLabel14.Text = "구매희망회사";
            this.dimodeLabel14.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtUSEPERIOD
            // 
            this.txtUSEPERIOD.BackColor = System.Drawing.Color.White;
            this.txtUSEPERIOD.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtUSEPERIOD.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtUSEPERIOD.Location = new System.Drawing.Point(90, 168);
            this.txtUSEPERIOD.MaxLength = 20;
            this.txtUSEPERIOD.Name = "txtUSEPERIOD";
            this.txtUSEPERIOD.Size = new System.Drawing.Size(53, 21);
            this.txtUSEPERIOD.TabIndex = 18;
            this.txtUSEPERIOD.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtUSEPERIOD.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // dimodeLabel9
            // 
            this.dimodeLabel9.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel9.Location = new System.Drawing.Point(29, 172);
            this.dimodeLabel9.Name = "dimodeLabel9";
            this.dimodeLabel9.Size = new System.Drawing.Size(55, 12);
            this.dimodeLabel9.TabIndex = 195;
            this.dimodeLabel9.Text = "내용년수";
            this.dimodeLabel9.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dimodeLabel13
            // 
            this.dimodeLabel13.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel13.Location = new System.Drawing.Point(464, 146);
            this.dimodeLabel13.Name = "dimodeLabel13";
            this.dimodeLabel13.Size = new System.Drawing.Size(55, 10);
            this.dimodeLabel13.TabIndex = 194;
            this.dimodeLabel13.Text = "비고";
            this.dimodeLabel13.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtETC
            // 
            this.txtETC.BackColor = System.Drawing.Color.White;
            this.txtETC.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtETC.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtETC.Location = new System.Drawing.Point(525, 141);
            this.txtETC.MaxLength = 200;
            this.txtETC.Multiline = true;
            this.txtETC.Name = "txtETC";
            this.txtETC.Size = new System.Drawing.Size(215, 74);
            this.txtETC.TabIndex = 23;
            this.txtETC.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // txtCAREMAN
            // 
            this.txtCAREMAN.BackColor = System.Drawing.Color.White;
            this.txtCAREMAN.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCAREMAN.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCAREMAN.Location = new System.Drawing.Point(342, 141);
            this.txtCAREMAN.MaxLength = 30;
            this.txtCAREMAN.Name = "txtCAREMAN";
            this.txtCAREMAN.Size = new System.Drawing.Size(80, 21);
            this.txtCAREMAN.TabIndex = 17;
            this.txtCAREMAN.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // dimodeLabel12
            // 
            this.dimodeLabel12.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel12.Location = new System.Drawing.Point(284, 145);
            this.dimodeLabel12.Name = "dimodeLabel12";
            this.dimodeLabel12.Size = new System.Drawing.Size(55, 12);
            this.dimodeLabel12.TabIndex = 191;
            this.dimodeLabel12.Text = "책임자";
            this.dimodeLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboGTEAM2
            // 
            this.comboGTEAM2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboGTEAM2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboGTEAM2.FormattingEnabled = true;
            this.comboGTEAM2.Location = new System.Drawing.Point(185, 142);
            this.comboGTEAM2.MaxLength = 30;
            this.comboGTEAM2.Name = "comboGTEAM2";
            this.comboGTEAM2.Size = new System.Drawing.Size(93, 20);
            this.comboGTEAM2.TabIndex = 16;
            // 
            // comboGTEAM1
            // 
            this.comboGTEAM1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboGTEAM1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboGTEAM1.FormattingEnabled = true;
            this.comboGTEAM1.Location = new System.Drawing.Point(90, 142);
            this.comboGTEAM1.MaxLength = 30;
            this.comboGTEAM1.Name = "comboGTEAM1";
            this.comboGTEAM1.Size = new System.Drawing.Size(95, 20);
            this.comboGTEAM1.TabIndex = 15;
            this.comboGTEAM1.SelectedIndexChanged += new System.EventHandler(this.comboGTEAM1_SelectedIndexChanged);
            // 
            // dimodeLabel11
            // 
            this.dimodeLabel11.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel11.Location = new System.Drawing.Point(29, 145);
            this.dimodeLabel11.Name = "dimodeLabel11";
            this.dimodeLabel11.Size = new System.Drawing.Size(55, 12);
            this.dimodeLabel11.TabIndex = 188;
            this.dimodeLabel11.Text = "담당부서";
            this.dimodeLabel11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtONEPRICE
            // 
            this.txtONEPRICE.BackColor = System.Drawing.Color.White;
            this.txtONEPRICE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtONEPRICE.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtONEPRICE.Location = new System.Drawing.Point(379, 115);
            this.txtONEPRICE.MaxLength = 20;
            this.txtONEPRICE.Name = "txtONEPRICE";
            this.txtONEPRICE.Size = new System.Drawing.Size(80, 21);
            this.txtONEPRICE.TabIndex = 13;
            this.txtONEPRICE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtONEPRICE.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            this.txtONEPRICE.TextChanged += new System.EventHandler(this.txtONEPRICE_TextChanged);
            this.txtONEPRICE.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtONEPRICE_KeyPress);
            // 
            // dimodeLabel8
            // 
            this.dimodeLabel8.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel8.Location = new System.Drawing.Point(321, 119);
            this.dimodeLabel8.Name = "dimodeLabel8";
            this.dimodeLabel8.Size = new System.Drawing.Size(55, 12);
            this.dimodeLabel8.TabIndex = 186;
            this.dimodeLabel8.Text = "단가";
            this.dimodeLabel8.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dimodeLabel10
            // 
            this.dimodeLabel10.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel10.Location = new System.Drawing.Point(29, 119);
            this.dimodeLabel10.Name = "dimodeLabel10";
            this.dimodeLabel10.Size = new System.Drawing.Size(55, 12);
            this.dimodeLabel10.TabIndex = 185;
            this.dimodeLabel10.Text = "구분";
            this.dimodeLabel10.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtAMOUNT
            // 
            this.txtAMOUNT.BackColor = System.Drawing.Color.White;
            this.txtAMOUNT.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtAMOUNT.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtAMOUNT.Location = new System.Drawing.Point(236, 115);
            this.txtAMOUNT.MaxLength = 20;
            this.txtAMOUNT.Name = "txtAMOUNT";
            this.txtAMOUNT.Size = new System.Drawing.Size(80, 21);
            this.txtAMOUNT.TabIndex = 12;
            this.txtAMOUNT.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtAMOUNT.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            this.txtAMOUNT.TextChanged += new System.EventHandler(this.txtAMOUNT_TextChanged);
            this.txtAMOUNT.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtAMOUNT_KeyPress);
            // 
            // dimodeLabel7
            // 
            this.dimodeLabel7.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel7.Location = new System.Drawing.Point(180, 119);
            this.dimodeLabel7.Name = "dimodeLabel7";
            this.dimodeLabel7.Size = new System.Drawing.Size(55, 12);
            this.dimodeLabel7.TabIndex = 183;
            this.dimodeLabel7.Text = "구입수량";
            this.dimodeLabel7.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPRICE
            // 
            this.txtPRICE.BackColor = System.Drawing.Color.White;
            this.txtPRICE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPRICE.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtPRICE.Location = new System.Drawing.Point(525, 116);
            this.txtPRICE.MaxLength = 20;
            this.txtPRICE.Name = "txtPRICE";
            this.txtPRICE.Size = new System.Drawing.Size(80, 21);
            this.txtPRICE.TabIndex = 14;
            this.txtPRICE.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPRICE.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            this.txtPRICE.TextChanged += new System.EventHandler(this.txtPRICE_TextChanged);
            this.txtPRICE.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPRICE_KeyPress);
            // 
            // dimodeLabel6
            // 
            this.dimodeLabel6.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel6.Location = new System.Drawing.Point(467, 120);
            this.dimodeLabel6.Name = "dimodeLabel6";
            this.dimodeLabel6.Size = new System.Drawing.Size(55, 12);
            this.dimodeLabel6.TabIndex = 181;
            this.dimodeLabel6.Text = "구입가격";
            this.dimodeLabel6.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboGUBUN
            // 
            this.comboGUBUN.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboGUBUN.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboGUBUN.FormattingEnabled = true;
            this.comboGUBUN.Location = new System.Drawing.Point(90, 116);
            this.comboGUBUN.MaxLength = 10;
            this.comboGUBUN.Name = "comboGUBUN";
            this.comboGUBUN.Size = new System.Drawing.Size(76, 20);
            this.comboGUBUN.TabIndex = 11;
            // 
            // txtMODEL
            // 
            this.txtMODEL.BackColor = System.Drawing.Color.White;
            this.txtMODEL.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMODEL.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtMODEL.Location = new System.Drawing.Point(342, 89);
            this.txtMODEL.MaxLength = 70;
            this.txtMODEL.Name = "txtMODEL";
            this.txtMODEL.Size = new System.Drawing.Size(154, 21);
            this.txtMODEL.TabIndex = 10;
            this.txtMODEL.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.Location = new System.Drawing.Point(260, 91);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(79, 12);
            this.dimodeLabel4.TabIndex = 178;
            this.dimodeLabel4.Text = "제원/모델명";
            this.dimodeLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMAKER
            // 
            this.txtMAKER.BackColor = System.Drawing.Color.White;
            this.txtMAKER.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMAKER.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtMAKER.Location = new System.Drawing.Point(90, 89);
            this.txtMAKER.MaxLength = 50;
            this.txtMAKER.Name = "txtMAKER";
            this.txtMAKER.Size = new System.Drawing.Size(154, 21);
            this.txtMAKER.TabIndex = 9;
            this.txtMAKER.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel5.Location = new System.Drawing.Point(5, 91);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(79, 12);
            this.dimodeLabel5.TabIndex = 176;
            this.dimodeLabel5.Text = "제조/판매원";
            this.dimodeLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.Location = new System.Drawing.Point(29, 66);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(55, 12);
            this.dimodeLabel3.TabIndex = 175;
            this.dimodeLabel3.Text = "자산명칭";
            this.dimodeLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtMCODE
            // 
            this.txtMCODE.BackColor = System.Drawing.Color.White;
            this.txtMCODE.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMCODE.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtMCODE.Location = new System.Drawing.Point(589, 36);
            this.txtMCODE.MaxLength = 20;
            this.txtMCODE.Name = "txtMCODE";
            this.txtMCODE.Size = new System.Drawing.Size(80, 21);
            this.txtMCODE.TabIndex = 6;
            this.txtMCODE.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.None;
            this.txtMCODE.TextChanged += new System.EventHandler(this.txtMCODE_TextChanged);
            this.txtMCODE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMCODE_KeyDown);
            this.txtMCODE.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMCODE_KeyPress);
            // 
            // comboMNAME3
            // 
            this.comboMNAME3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboMNAME3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboMNAME3.BackColor = System.Drawing.Color.White;
            this.comboMNAME3.FormattingEnabled = true;
            this.comboMNAME3.Location = new System.Drawing.Point(463, 37);
            this.comboMNAME3.MaxLength = 50;
            this.comboMNAME3.Name = "comboMNAME3";
            this.comboMNAME3.Size = new System.Drawing.Size(121, 20);
            this.comboMNAME3.TabIndex = 5;
            this.comboMNAME3.SelectedIndexChanged += new System.EventHandler(this.comboMNANE3_SelectedIndexChanged);
            // 
            // comboMNAME2
            // 
            this.comboMNAME2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboMNAME2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboMNAME2.BackColor = System.Drawing.Color.White;
            this.comboMNAME2.FormattingEnabled = true;
            this.comboMNAME2.Location = new System.Drawing.Point(338, 37);
            this.comboMNAME2.MaxLength = 50;
            this.comboMNAME2.Name = "comboMNAME2";
            this.comboMNAME2.Size = new System.Drawing.Size(121, 20);
            this.comboMNAME2.TabIndex = 4;
            this.comboMNAME2.SelectedIndexChanged += new System.EventHandler(this.comboMNANE2_SelectedIndexChanged);
            // 
            // comboMNAME1
            // 
            this.comboMNAME1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboMNAME1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboMNAME1.BackColor = System.Drawing.Color.White;
            this.comboMNAME1.FormattingEnabled = true;
            this.comboMNAME1.Location = new System.Drawing.Point(215, 37);
            this.comboMNAME1.MaxLength = 50;
            this.comboMNAME1.Name = "comboMNAME1";
            this.comboMNAME1.Size = new System.Drawing.Size(121, 20);
            this.comboMNAME1.TabIndex = 3;
            this.comboMNAME1.SelectedIndexChanged += new System.EventHandler(this.comboMNANE1_SelectedIndexChanged);
            // 
            // comboMNAME
            // 
            this.comboMNAME.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboMNAME.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboMNAME.BackColor = System.Drawing.Color.White;
            this.comboMNAME.FormattingEnabled = true;
            this.comboMNAME.Location = new System.Drawing.Point(90, 37);
            this.comboMNAME.MaxLength = 50;
            this.comboMNAME.Name = "comboMNAME";
            this.comboMNAME.Size = new System.Drawing.Size(121, 20);
            this.comboMNAME.TabIndex = 2;
            this.comboMNAME.SelectedIndexChanged += new System.EventHandler(this.comboMNANE_SelectedIndexChanged);
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.Location = new System.Drawing.Point(29, 41);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(55, 12);
            this.dimodeLabel1.TabIndex = 168;
            this.dimodeLabel1.Text = "자산분류";
            this.dimodeLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.Location = new System.Drawing.Point(-5, 14);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(89, 12);
            this.dimodeLabel2.TabIndex = 166;
            this.dimodeLabel2.Text = "구입년월일";
            this.dimodeLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnSearch
            // 
            this.btnSearch.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSearch.BackgroundImage")));
            this.btnSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSearch.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.ImageButton;
            this.btnSearch.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Search;
            this.btnSearch.FlatAppearance.BorderSize = 0;
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSearch.ForeColor = System.Drawing.Color.White;
            this.btnSearch.Location = new System.Drawing.Point(762, 9);
            this.btnSearch.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(119, 32);
            this.btnSearch.TabIndex = 1;
            this.btnSearch.Text = "검색(&S)";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnExcel
            // 
            this.btnExcel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnExcel.BackgroundImage")));
            this.btnExcel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnExcel.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.ImageButton;
            this.btnExcel.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Excel;
            this.btnExcel.FlatAppearance.BorderSize = 0;
            this.btnExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcel.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnExcel.ForeColor = System.Drawing.Color.White;
            this.btnExcel.Location = new System.Drawing.Point(762, 86);
            this.btnExcel.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(119, 32);
            this.btnExcel.TabIndex = 2;
            this.btnExcel.Text = "엑셀(&E)";
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnClear
            // 
            this.btnClear.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClear.BackgroundImage")));
            this.btnClear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClear.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.ImageButton;
            this.btnClear.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Clear;
            this.btnClear.FlatAppearance.BorderSize = 0;
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClear.ForeColor = System.Drawing.Color.White;
            this.btnClear.Location = new System.Drawing.Point(762, 47);
            this.btnClear.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(119, 32);
            this.btnClear.TabIndex = 7;
            this.btnClear.Text = "지우기";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click_1);
            // 
            // btnClose
            // 
            this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClose.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.ImageButton;
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Exit;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(887, 126);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(119, 32);
            this.btnClose.TabIndex = 6;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click_1);
            // 
            // DvGroupInfo
            // 
            this.DvGroupInfo.AllowUserToAddRows = false;
            this.DvGroupInfo.AllowUserToDeleteRows = false;
            this.DvGroupInfo.AllowUserToResizeRows = false;
            this.DvGroupInfo.BackgroundColor = System.Drawing.Color.White;
            this.DvGroupInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvGroupInfo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DvGroupInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvGroupInfo.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvGroupInfo.DefaultCellStyle = dataGridViewCellStyle2;
            this.DvGroupInfo.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.DvGroupInfo.Location = new System.Drawing.Point(8, 263);
            this.DvGroupInfo.Margin = new System.Windows.Forms.Padding(2);
            this.DvGroupInfo.MultiSelect = false;
            this.DvGroupInfo.Name = "DvGroupInfo";
            this.DvGroupInfo.ReadOnly = true;
            this.DvGroupInfo.RowHeadersVisible = false;
            this.DvGroupInfo.RowTemplate.Height = 23;
            this.DvGroupInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvGroupInfo.Size = new System.Drawing.Size(998, 419);
            this.DvGroupInfo.StandardTab = true;
            this.DvGroupInfo.TabIndex = 0;
            this.DvGroupInfo.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.DvGroupInfo_ColumnHeaderMouseClick);
            this.DvGroupInfo.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvGroupInfo_CellClick);
            this.DvGroupInfo.CurrentCellChanged += new System.EventHandler(this.DvGroupInfo_CurrentCellChanged);
            // 
            // btnUpdate
            // 
            this.btnUpdate.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnUpdate.BackgroundImage")));
            this.btnUpdate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUpdate.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.ImageButton;
            this.btnUpdate.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Edit;
            this.btnUpdate.FlatAppearance.BorderSize = 0;
            this.btnUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpdate.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnUpdate.ForeColor = System.Drawing.Color.White;
            this.btnUpdate.Location = new System.Drawing.Point(887, 47);
            this.btnUpdate.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(119, 32);
            this.btnUpdate.TabIndex = 4;
            this.btnUpdate.Text = "수정(&M)";
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDelete.BackgroundImage")));
            this.btnDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDelete.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.ImageButton;
            this.btnDelete.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Delete;
            this.btnDelete.FlatAppearance.BorderSize = 0;
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDelete.ForeColor = System.Drawing.Color.White;
            this.btnDelete.Location = new System.Drawing.Point(887, 86);
            this.btnDelete.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(119, 32);
            this.btnDelete.TabIndex = 5;
            this.btnDelete.Text = "삭제(&D)";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Normal;
            this.btnSelectAll.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Clear;
            this.btnSelectAll.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSelectAll.Location = new System.Drawing.Point(1144, 391);
            this.btnSelectAll.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.Size = new System.Drawing.Size(123, 23);
            this.btnSelectAll.TabIndex = 8;
            this.btnSelectAll.Text = "일괄선택/취소";
            this.btnSelectAll.Click += new System.EventHandler(this.btnSelectAll_Click);
            // 
            // btnNotSelect
            // 
            this.btnNotSelect.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Normal;
            this.btnNotSelect.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Clear;
            this.btnNotSelect.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnNotSelect.Location = new System.Drawing.Point(1144, 273);
            this.btnNotSelect.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnNotSelect.Name = "btnNotSelect";
            this.btnNotSelect.Size = new System.Drawing.Size(75, 23);
            this.btnNotSelect.TabIndex = 9;
            this.btnNotSelect.Text = "취소";
            this.btnNotSelect.Click += new System.EventHandler(this.btnNotSelect_Click);
            // 
            // btnSelect
            // 
            this.btnSelect.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Normal;
            this.btnSelect.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Clear;
            this.btnSelect.Font = new System.Drawing.Font("굴림", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSelect.Location = new System.Drawing.Point(1144, 302);
            this.btnSelect.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnSelect.Name = "btnSelect";
            this.btnSelect.Size = new System.Drawing.Size(75, 23);
            this.btnSelect.TabIndex = 10;
            this.btnSelect.Text = "선택";
            this.btnSelect.Click += new System.EventHandler(this.btnSelect_Click);
            // 
            // btnMove
            // 
            this.btnMove.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Normal;
            this.btnMove.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Clear;
            this.btnMove.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnMove.Location = new System.Drawing.Point(1144, 331);
            this.btnMove.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnMove.Name = "btnMove";
            this.btnMove.Size = new System.Drawing.Size(240, 54);
            this.btnMove.TabIndex = 11;
            this.btnMove.Text = "자산 대장으로 이동";
            this.btnMove.Click += new System.EventHandler(this.btnMove_Click);
            // 
            // btnNew
            // 
            this.btnNew.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNew.BackgroundImage")));
            this.btnNew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNew.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.ImageButton;
            this.btnNew.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.New;
            this.btnNew.FlatAppearance.BorderSize = 0;
            this.btnNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNew.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnNew.ForeColor = System.Drawing.Color.White;
            this.btnNew.Location = new System.Drawing.Point(887, 9);
            this.btnNew.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(119, 32);
            this.btnNew.TabIndex = 3;
            this.btnNew.Text = "등록(&N)";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPrint.BackgroundImage")));
            this.btnPrint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPrint.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.ImageButton;
            this.btnPrint.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Print;
            this.btnPrint.FlatAppearance.BorderSize = 0;
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPrint.ForeColor = System.Drawing.Color.White;
            this.btnPrint.Location = new System.Drawing.Point(762, 126);
            this.btnPrint.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(119, 32);
            this.btnPrint.TabIndex = 12;
            this.btnPrint.Text = "인쇄(&P)";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // 비품검색
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1012, 693);
            this.Name = "비품검색";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "비품검색";
            this.Load += new System.EventHandler(this.비품등록_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.비품검색_FormClosed);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvGroupInfo)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
