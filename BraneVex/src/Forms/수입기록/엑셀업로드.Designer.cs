namespace BraneVex.Forms.수입기록
{
    using IxveNix.Win.Controls;
    using BraneVex.Properties;

    partial class 엑셀업로드
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(엑셀업로드));
            this.comboInputCode = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboWeeks = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtIosection = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtCode = new IxveNix.Win.Controls.DimodeTextBox();
            this.timeIODateStart = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.comboInputCodeSearch = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtHid = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.chkNameDistinct = new IxveNix.Win.Controls.DimodeCheckBox();
            this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            this.comboPart = new IxveNix.Win.Controls.DimodeComboBox();
            this.btnReference = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.cashYear = new IxveNix.Win.Controls.DimodeLabel();
            this.cashInputDay = new IxveNix.Win.Controls.DimodeLabel();
            this.comboMonth = new IxveNix.Win.Controls.DimodeComboBox();
            this.timeIODateEnd = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.fileName = new IxveNix.Win.Controls.DimodeTextBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.btnExcelUploadLayout = new IxveNix.Win.Controls.DimodeButton();
            this.btnSearch = new IxveNix.Win.Controls.DimodeButton();
            this.btnInsert = new IxveNix.Win.Controls.DimodeButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeLabel7 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel6 = new IxveNix.Win.Controls.DimodeLabel();
            this.comboCountPart = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboCountMan = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel8 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel13 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboOBankName = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel13);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboOBankName);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboCountPart);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel6);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboCountMan);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel8);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel4);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel7);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnInsert);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSearch);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnExcelUploadLayout);
            this.dimodeGroupBoxFill1.Controls.Add(this.fileName);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBoxFill1.Controls.Add(this.timeIODateEnd);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboMonth);
            this.dimodeGroupBoxFill1.Controls.Add(this.cashInputDay);
            this.dimodeGroupBoxFill1.Controls.Add(this.cashYear);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnReference);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel5);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboPart);
            this.dimodeGroupBoxFill1.Controls.Add(this.chkNameDistinct);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtHid);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboYear);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboInputCodeSearch);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboInputCode);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboWeeks);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtIosection);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtCode);
            this.dimodeGroupBoxFill1.Controls.Add(this.timeIODateStart);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(480, 309);
            // 
            // comboInputCode
            // 
            this.comboInputCode.BackColor = System.Drawing.Color.LightYellow;
            this.comboInputCode.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboInputCode.Location = new System.Drawing.Point(96, 68);
            this.comboInputCode.Name = "comboInputCode";
            this.comboInputCode.Size = new System.Drawing.Size(284, 20);
            this.comboInputCode.TabIndex = 3;
            this.comboInputCode.DropDown += new System.EventHandler(this.comboInputCode_DropDown);
            this.comboInputCode.SelectedValueChanged += new System.EventHandler(this.comboInputCode_SelectedValueChanged);
            this.comboInputCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboInputCode_KeyDown);
            // 
            // comboWeeks
            // 
            this.comboWeeks.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboWeeks.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboWeeks.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboWeeks.FormattingEnabled = true;
            this.comboWeeks.Location = new System.Drawing.Point(298, 12);
            this.comboWeeks.Name = "comboWeeks";
            this.comboWeeks.Size = new System.Drawing.Size(39, 24);
            this.comboWeeks.TabIndex = 6;
            // 
            // txtIosection
            // 
            this.txtIosection.BackColor = System.Drawing.Color.Gainsboro;
            this.txtIosection.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIosection.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtIosection.Location = new System.Drawing.Point(96, 94);
            this.txtIosection.MaxLength = 9;
            this.txtIosection.Name = "txtIosection";
            this.txtIosection.ReadOnly = true;
            this.txtIosection.Size = new System.Drawing.Size(374, 21);
            this.txtIosection.TabIndex = 5;
            this.txtIosection.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.String;
            // 
            // txtCode
            // 
            this.txtCode.BackColor = System.Drawing.Color.Gainsboro;
            this.txtCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCode.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCode.Location = new System.Drawing.Point(382, 68);
            this.txtCode.MaxLength = 9;
            this.txtCode.Name = "txtCode";
            this.txtCode.ReadOnly = true;
            this.txtCode.Size = new System.Drawing.Size(88, 21);
            this.txtCode.TabIndex = 4;
            this.txtCode.TabStop = false;
            this.txtCode.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.String;
            // 
            // timeIODateStart
            // 
            this.timeIODateStart.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeIODateStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeIODateStart.Location = new System.Drawing.Point(203, 14);
            this.timeIODateStart.Name = "timeIODateStart";
            this.timeIODateStart.Size = new System.Drawing.Size(89, 21);
            this.timeIODateStart.TabIndex = 1;
            this.timeIODateStart.Value = "2009-11-02";
            this.timeIODateStart.ValueChanged += new System.EventHandler(this.timeIODateStart_ValueChanged);
            // 
            // comboInputCodeSearch
            // 
            this.comboInputCodeSearch.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboInputCodeSearch.FormattingEnabled = true;
            this.comboInputCodeSearch.Location = new System.Drawing.Point(275, 377);
            this.comboInputCodeSearch.Name = "comboInputCodeSearch";
            this.comboInputCodeSearch.Size = new System.Drawing.Size(37, 27);
            this.comboInputCodeSearch.TabIndex = 13;
            this.comboInputCodeSearch.Text = "검색용도임";
            this.comboInputCodeSearch.Visible = false;
            // 
            // comboYear
            // 
            this.comboYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboYear.FormattingEnabled = true;
            this.comboYear.Location = new System.Drawing.Point(67, 14);
            this.comboYear.Name = "comboYear";
            this.comboYear.Size = new System.Drawing.Size(88, 20);
            this.comboYear.TabIndex = 15;
            this.comboYear.SelectedIndexChanged += new System.EventHandler(this.comboYear_SelectedIndexChanged);
            // 
            // txtHid
            // 
            this.txtHid.BackColor = System.Drawing.SystemColors.Window;
            this.txtHid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHid.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtHid.Location = new System.Drawing.Point(318, 377);
            this.txtHid.MaxLength = 10;
            this.txtHid.Name = "txtHid";
            this.txtHid.Size = new System.Drawing.Size(95, 21);
            this.txtHid.TabIndex = 14;
            this.txtHid.TabStop = false;
            this.txtHid.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Number;
            this.txtHid.Visible = false;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel1.Location = new System.Drawing.Point(343, 18);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(17, 12);
            this.dimodeLabel1.TabIndex = 164;
            this.dimodeLabel1.Text = "주";
            // 
            // chkNameDistinct
            // 
            this.chkNameDistinct.AutoSize = true;
            this.chkNameDistinct.BackColor = System.Drawing.Color.Transparent;
            this.chkNameDistinct.CheckedByNumber = 0;
            this.chkNameDistinct.CheckedByStar = "";
            this.chkNameDistinct.CheckedByYN = "N";
            this.chkNameDistinct.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkNameDistinct.Location = new System.Drawing.Point(488, 67);
            this.chkNameDistinct.Name = "chkNameDistinct";
            this.chkNameDistinct.Size = new System.Drawing.Size(84, 16);
            this.chkNameDistinct.TabIndex = 167;
            this.chkNameDistinct.TabStop = false;
            this.chkNameDistinct.Text = "이름구분자";
            this.chkNameDistinct.UseVisualStyleBackColor = true;
            this.chkNameDistinct.Visible = false;
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.AutoSize = true;
            this.dimodeLabel5.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel5.Location = new System.Drawing.Point(443, 18);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel5.TabIndex = 169;
            this.dimodeLabel5.Text = "예배";
            // 
            // comboPart
            // 
            this.comboPart.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboPart.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboPart.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboPart.FormattingEnabled = true;
            this.comboPart.Location = new System.Drawing.Point(366, 14);
            this.comboPart.Name = "comboPart";
            this.comboPart.Size = new System.Drawing.Size(73, 20);
            this.comboPart.TabIndex = 168;
            // 
            // btnReference
            // 
            this.btnReference.BackgroundImage = global::BraneVex.Properties.Resources.코드참조_글씨_없는거;
            this.btnReference.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnReference.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Contain;
            this.btnReference.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.코드;
            this.btnReference.FlatAppearance.BorderSize = 0;
            this.btnReference.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReference.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnReference.Location = new System.Drawing.Point(9, 67);
            this.btnReference.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Normal;
            this.btnReference.Name = "btnReference";
            this.btnReference.Size = new System.Drawing.Size(83, 20);
            this.btnReference.TabIndex = 226;
            this.btnReference.Text = "코드(F1)";
            this.btnReference.Click += new System.EventHandler(this.btnReference_Click);
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.Location = new System.Drawing.Point(11, 98);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel2.TabIndex = 144;
            this.dimodeLabel2.Text = "수입항목";
            // 
            // cashYear
            // 
            this.cashYear.AutoSize = true;
            this.cashYear.BackColor = System.Drawing.Color.Transparent;
            this.cashYear.Location = new System.Drawing.Point(10, 18);
            this.cashYear.Name = "cashYear";
            this.cashYear.Size = new System.Drawing.Size(53, 12);
            this.cashYear.TabIndex = 227;
            this.cashYear.Text = "회계년도";
            // 
            // cashInputDay
            // 
            this.cashInputDay.AutoSize = true;
            this.cashInputDay.BackColor = System.Drawing.Color.Transparent;
            this.cashInputDay.Location = new System.Drawing.Point(163, 19);
            this.cashInputDay.Name = "cashInputDay";
            this.cashInputDay.Size = new System.Drawing.Size(33, 12);
            this.cashInputDay.TabIndex = 228;
            this.cashInputDay.Text = "날 짜";
            // 
            // comboMonth
            // 
            this.comboMonth.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboMonth.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboMonth.FormattingEnabled = true;
            this.comboMonth.Location = new System.Drawing.Point(488, 15);
            this.comboMonth.Name = "comboMonth";
            this.comboMonth.Size = new System.Drawing.Size(88, 20);
            this.comboMonth.TabIndex = 229;
            this.comboMonth.Visible = false;
            // 
            // timeIODateEnd
            // 
            this.timeIODateEnd.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeIODateEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeIODateEnd.Location = new System.Drawing.Point(488, 40);
            this.timeIODateEnd.Name = "timeIODateEnd";
            this.timeIODateEnd.Size = new System.Drawing.Size(88, 21);
            this.timeIODateEnd.TabIndex = 230;
            this.timeIODateEnd.Value = "2009-11-02";
            this.timeIODateEnd.Visible = false;
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.Location = new System.Drawing.Point(12, 125);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel3.TabIndex = 231;
            this.dimodeLabel3.Text = "파일찾기";
            // 
            // fileName
            // 
            this.fileName.BackColor = System.Drawing.Color.Gainsboro;
            this.fileName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fileName.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.fileName.Location = new System.Drawing.Point(96, 121);
            this.fileName.MaxLength = 9;
            this.fileName.Name = "fileName";
            this.fileName.ReadOnly = true;
            this.fileName.Size = new System.Drawing.Size(374, 21);
            this.fileName.TabIndex = 232;
            this.fileName.TabStop = false;
            this.fileName.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.String;
            // 
            // btnExcelUploadLayout
            // 
            this.btnExcelUploadLayout.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnExcelUploadLayout.BackgroundImage")));
            this.btnExcelUploadLayout.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnExcelUploadLayout.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.ButtonForm;
            this.btnExcelUploadLayout.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.파일;
            this.btnExcelUploadLayout.FlatAppearance.BorderSize = 0;
            this.btnExcelUploadLayout.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcelUploadLayout.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnExcelUploadLayout.ForeColor = System.Drawing.Color.White;
            this.btnExcelUploadLayout.Location = new System.Drawing.Point(13, 148);
            this.btnExcelUploadLayout.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Normal;
            this.btnExcelUploadLayout.Name = "btnExcelUploadLayout";
            this.btnExcelUploadLayout.Size = new System.Drawing.Size(216, 35);
            this.btnExcelUploadLayout.TabIndex = 479;
            this.btnExcelUploadLayout.Text = "샘플엑셀다운로드";
            this.btnExcelUploadLayout.Click += new System.EventHandler(this.btnExcelUploadLayout_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSearch.BackgroundImage")));
            this.btnSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSearch.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.ButtonForm;
            this.btnSearch.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.파일;
            this.btnSearch.FlatAppearance.BorderSize = 0;
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSearch.ForeColor = System.Drawing.Color.White;
            this.btnSearch.Location = new System.Drawing.Point(254, 148);
            this.btnSearch.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Normal;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(216, 35);
            this.btnSearch.TabIndex = 480;
            this.btnSearch.Text = "파일선택";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnInsert
            // 
            this.btnInsert.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnInsert.BackgroundImage")));
            this.btnInsert.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnInsert.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.ButtonForm;
            this.btnInsert.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.저장;
            this.btnInsert.FlatAppearance.BorderSize = 0;
            this.btnInsert.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnInsert.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnInsert.ForeColor = System.Drawing.Color.White;
            this.btnInsert.Location = new System.Drawing.Point(14, 189);
            this.btnInsert.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Normal;
            this.btnInsert.Name = "btnInsert";
            this.btnInsert.Size = new System.Drawing.Size(216, 35);
            this.btnInsert.TabIndex = 481;
            this.btnInsert.Text = "등           록";
            this.btnInsert.Click += new System.EventHandler(this.btnInsert_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClose.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.ButtonForm;
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.닫기;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(254, 189);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Normal;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(216, 35);
            this.btnClose.TabIndex = 482;
            this.btnClose.Text = "닫           기";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dimodeLabel7
            // 
            this.dimodeLabel7.AutoSize = true;
            this.dimodeLabel7.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel7.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel7.ForeColor = System.Drawing.Color.Maroon;
            this.dimodeLabel7.Location = new System.Drawing.Point(12, 236);
            this.dimodeLabel7.Name = "dimodeLabel7";
            this.dimodeLabel7.Size = new System.Drawing.Size(261, 12);
            this.dimodeLabel7.TabIndex = 486;
            this.dimodeLabel7.Text = "※ 동명이인 구분이 된 교회를 기준으로 합니다.";
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel4.Location = new System.Drawing.Point(14, 260);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(391, 12);
            this.dimodeLabel4.TabIndex = 487;
            this.dimodeLabel4.Text = "1. 샘플엑셀다운로드로 샘플을 받으시고 데이터를 입력하고 저장합니다.";
            // 
            // dimodeLabel6
            // 
            this.dimodeLabel6.AutoSize = true;
            this.dimodeLabel6.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel6.Location = new System.Drawing.Point(14, 284);
            this.dimodeLabel6.Name = "dimodeLabel6";
            this.dimodeLabel6.Size = new System.Drawing.Size(335, 12);
            this.dimodeLabel6.TabIndex = 488;
            this.dimodeLabel6.Text = "2. 파일선택으로 저장된 경로의 파일을 올리고 등록을 합니다.";
            // 
            // comboCountPart
            // 
            this.comboCountPart.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboCountPart.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboCountPart.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboCountPart.FormattingEnabled = true;
            this.comboCountPart.Location = new System.Drawing.Point(432, 42);
            this.comboCountPart.Name = "comboCountPart";
            this.comboCountPart.Size = new System.Drawing.Size(37, 20);
            this.comboCountPart.TabIndex = 147;
            // 
            // comboCountMan
            // 
            this.comboCountMan.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboCountMan.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboCountMan.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboCountMan.FormattingEnabled = true;
            this.comboCountMan.Location = new System.Drawing.Point(342, 42);
            this.comboCountMan.Name = "comboCountMan";
            this.comboCountMan.Size = new System.Drawing.Size(84, 20);
            this.comboCountMan.TabIndex = 146;
            // 
            // dimodeLabel8
            // 
            this.dimodeLabel8.AutoSize = true;
            this.dimodeLabel8.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel8.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel8.Location = new System.Drawing.Point(299, 46);
            this.dimodeLabel8.Name = "dimodeLabel8";
            this.dimodeLabel8.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel8.TabIndex = 145;
            this.dimodeLabel8.Text = "계전자";
            // 
            // dimodeLabel13
            // 
            this.dimodeLabel13.AutoSize = true;
            this.dimodeLabel13.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel13.Location = new System.Drawing.Point(11, 45);
            this.dimodeLabel13.Name = "dimodeLabel13";
            this.dimodeLabel13.Size = new System.Drawing.Size(33, 12);
            this.dimodeLabel13.TabIndex = 490;
            this.dimodeLabel13.Text = "은 행";
            // 
            // cboOBankName
            // 
            this.cboOBankName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboOBankName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboOBankName.FormattingEnabled = true;
            this.cboOBankName.Location = new System.Drawing.Point(51, 41);
            this.cboOBankName.Name = "cboOBankName";
            this.cboOBankName.Size = new System.Drawing.Size(242, 20);
            this.cboOBankName.TabIndex = 489;
            // 
            // 엑셀업로드
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(480, 309);
            this.Name = "엑셀업로드";
            this.Text = "엑셀업로드";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.엑셀업로드_FormClosed);
            this.Load += new System.EventHandler(this.엑셀업로드_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
