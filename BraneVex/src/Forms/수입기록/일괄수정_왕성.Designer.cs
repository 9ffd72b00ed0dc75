using System;
using System.Drawing;
using System.Windows.Forms;
using IxveNix.Win.Controls;

namespace BraneVex.Forms.수입기록
{
    partial class 일괄수정_왕성
    {
        private IxveNix.Win.Controls.DimodeComboBox comboInputCode;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel8;
        private IxveNix.Win.Controls.DimodeTextBox txtEtc;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel6;
        private IxveNix.Win.Controls.DimodeTextBox txtId;
        private IxveNix.Win.Controls.DimodeTextBox txtName;
        private IxveNix.Win.Controls.DimodeComboBox comboWeeks;
        private IxveNix.Win.Controls.DimodeTextBox txtIosection;
        /// <summary>
        /// Read-only and filled only by the code lookups. btnModify_Click converts it with
        /// Convert.ToInt32, so it must hold a numeric code.
        /// </summary>
        private IxveNix.Win.Controls.DimodeTextBox txtCode;
        /// <summary>
        /// Custom format yyyy-MM-dd. btnModify_Click strips the dashes from this text to build
        /// IODATE1 and MONTH, so changing the format changes both.
        /// </summary>
        private IxveNix.Win.Controls.DimodeDateTimePicker timeIODateStart;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        /// <summary>
        /// Hidden lookup copy of the code list, loaded with the same arguments as comboInputCode so
        /// indexes match between the two.
        /// </summary>
        private IxveNix.Win.Controls.DimodeComboBox comboInputCodeSearch;
        private IxveNix.Win.Controls.DimodeComboBox comboYear;
        /// <summary>
        /// Hidden holder for the donor HID, written as IOPERSHID.
        /// </summary>
        private IxveNix.Win.Controls.DimodeTextBox txtHid;
        private IxveNix.Win.Controls.DimodeButton btnModify;
        private IxveNix.Win.Controls.DimodeCheckBox chkDate;
        private DimodeTextBox txtPartner;
        private DimodeCheckBox chkPARTNER;
        private DimodeLabel dimodeLabel1;
        private DimodeCheckBox chkMember;
        private DimodeCheckBox chkNameDistinct;
        private DimodeLabel dimodeLabel5;
        private DimodeComboBox comboPart;
        private DimodeCheckBox chkCashYear;
        private DimodeButton btnReference;
        /// <summary>
        /// X1000, X10000 and X1000MONEY stay hidden unless Load shows them for garrovik.
        /// </summary>
        private DimodeCheckBox X1000;
        private DimodeTextBox X1000MONEY;
        private DimodeCheckBox X10000;
        private DimodeComboBox comboCountMan;
        private DimodeLabel dimodeLabel3;
        private DimodeLabel dimodeLabel4;
        private DimodeTextBox txtMoney;

        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.comboInputCode = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel8 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtEtc = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel6 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtId = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtName = new IxveNix.Win.Controls.DimodeTextBox();
            this.comboWeeks = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtIosection = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtCode = new IxveNix.Win.Controls.DimodeTextBox();
            this.timeIODateStart = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.comboInputCodeSearch = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtHid = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnModify = new IxveNix.Win.Controls.DimodeButton();
            this.chkDate = new IxveNix.Win.Controls.DimodeCheckBox();
            this.txtPartner = new IxveNix.Win.Controls.DimodeTextBox();
            this.chkPARTNER = new IxveNix.Win.Controls.DimodeCheckBox();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.chkMember = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkNameDistinct = new IxveNix.Win.Controls.DimodeCheckBox();
            this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            this.comboPart = new IxveNix.Win.Controls.DimodeComboBox();
            this.chkCashYear = new IxveNix.Win.Controls.DimodeCheckBox();
            this.btnReference = new IxveNix.Win.Controls.DimodeButton();
            this.X1000 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.X1000MONEY = new IxveNix.Win.Controls.DimodeTextBox();
            this.X10000 = new IxveNix.Win.Controls.DimodeCheckBox();
            this.comboCountMan = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtMoney = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel4);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtMoney);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboCountMan);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBoxFill1.Controls.Add(this.X10000);
            this.dimodeGroupBoxFill1.Controls.Add(this.X1000MONEY);
            this.dimodeGroupBoxFill1.Controls.Add(this.X1000);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnReference);
            this.dimodeGroupBoxFill1.Controls.Add(this.chkCashYear);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel5);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboPart);
            this.dimodeGroupBoxFill1.Controls.Add(this.chkNameDistinct);
            this.dimodeGroupBoxFill1.Controls.Add(this.chkMember);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtPartner);
            this.dimodeGroupBoxFill1.Controls.Add(this.chkPARTNER);
            this.dimodeGroupBoxFill1.Controls.Add(this.chkDate);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnModify);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtHid);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboYear);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboInputCodeSearch);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboInputCode);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel8);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtEtc);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel6);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtId);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtName);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboWeeks);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtIosection);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtCode);
            this.dimodeGroupBoxFill1.Controls.Add(this.timeIODateStart);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(544, 320);
            // 
            // comboInputCode
            // 
            this.comboInputCode.BackColor = Color.LightYellow;
            this.comboInputCode.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboInputCode.Location = new System.Drawing.Point(124, 69);
            this.comboInputCode.Name = "comboInputCode";
            this.comboInputCode.Size = new System.Drawing.Size(284, 20);
            this.comboInputCode.TabIndex = 3;
            this.comboInputCode.DropDown += new System.EventHandler(this.comboInputCode_DropDown);
            this.comboInputCode.SelectedValueChanged += new System.EventHandler(this.comboInputCode_SelectedValueChanged);
            this.comboInputCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboInputCode_KeyDown);
            // 
            // dimodeLabel8
            // 
            this.dimodeLabel8.AutoSize = true;
            this.dimodeLabel8.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel8.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel8.Location = new System.Drawing.Point(89, 210);
            this.dimodeLabel8.Name = "dimodeLabel8";
            this.dimodeLabel8.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel8.TabIndex = 156;
            this.dimodeLabel8.Text = "비고";
            // 
            // txtEtc
            // 
            this.txtEtc.BackColor = System.Drawing.SystemColors.Window;
            this.txtEtc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEtc.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtEtc.Location = new System.Drawing.Point(124, 206);
            this.txtEtc.MaxLength = 255;
            this.txtEtc.Name = "txtEtc";
            this.txtEtc.Size = new System.Drawing.Size(374, 21);
            this.txtEtc.TabIndex = 11;
            this.txtEtc.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Basic;
            // 
            // dimodeLabel6
            // 
            this.dimodeLabel6.AutoSize = true;
            this.dimodeLabel6.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel6.Location = new System.Drawing.Point(72, 156);
            this.dimodeLabel6.Name = "dimodeLabel6";
            this.dimodeLabel6.Size = new System.Drawing.Size(46, 12);
            this.dimodeLabel6.TabIndex = 154;
            this.dimodeLabel6.Text = "이름/ID";
            // 
            // txtId
            // 
            this.txtId.BackColor = Color.Gainsboro;
            this.txtId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtId.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtId.Location = new System.Drawing.Point(225, 152);
            this.txtId.MaxLength = 8;
            this.txtId.Name = "txtId";
            this.txtId.Size = new System.Drawing.Size(57, 21);
            this.txtId.TabIndex = 8;
            this.txtId.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Basic;
            this.txtId.Leave += new System.EventHandler(this.txtId_Leave);
            // 
            // txtName
            // 
            this.txtName.BackColor = Color.LightYellow;
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtName.Location = new System.Drawing.Point(124, 152);
            this.txtName.MaxLength = 30;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(95, 21);
            this.txtName.TabIndex = 7;
            this.txtName.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Basic;
            this.txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            this.txtName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtName_KeyDown);
            this.txtName.Leave += new System.EventHandler(this.txtName_Leave);
            // 
            // comboWeeks
            // 
            this.comboWeeks.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboWeeks.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboWeeks.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboWeeks.FormattingEnabled = true;
            this.comboWeeks.Location = new System.Drawing.Point(124, 122);
            this.comboWeeks.Name = "comboWeeks";
            this.comboWeeks.Size = new System.Drawing.Size(46, 24);
            this.comboWeeks.TabIndex = 6;
            // 
            // txtIosection
            // 
            this.txtIosection.BackColor = System.Drawing.Color.Gainsboro;
            this.txtIosection.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIosection.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtIosection.Location = new System.Drawing.Point(124, 95);
            this.txtIosection.MaxLength = 9;
            this.txtIosection.Name = "txtIosection";
            this.txtIosection.ReadOnly = true;
            this.txtIosection.Size = new System.Drawing.Size(374, 21);
            this.txtIosection.TabIndex = 5;
            this.txtIosection.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.OnlyNumber;
            // 
            // txtCode
            // 
            this.txtCode.BackColor = Color.Gainsboro;
            this.txtCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCode.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCode.Location = new System.Drawing.Point(410, 69);
            this.txtCode.MaxLength = 9;
            this.txtCode.Name = "txtCode";
            this.txtCode.ReadOnly = true;
            this.txtCode.Size = new System.Drawing.Size(88, 21);
            this.txtCode.TabIndex = 4;
            this.txtCode.TabStop = false;
            this.txtCode.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.OnlyNumber;
            // 
            // timeIODateStart
            // 
            this.timeIODateStart.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeIODateStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeIODateStart.Location = new System.Drawing.Point(124, 42);
            this.timeIODateStart.Name = "timeIODateStart";
            this.timeIODateStart.Size = new System.Drawing.Size(88, 21);
            this.timeIODateStart.TabIndex = 1;
            this.timeIODateStart.Value = "2009-11-02";
            this.timeIODateStart.Visible = false;
            this.timeIODateStart.ValueChanged += new System.EventHandler(this.timeIODateStart_ValueChanged);
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.Location = new System.Drawing.Point(65, 99);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel2.TabIndex = 144;
            this.dimodeLabel2.Text = "수입항목";
            this.dimodeLabel2.Visible = false;
            // 
            // comboInputCodeSearch
            // 
            this.comboInputCodeSearch.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboInputCodeSearch.FormattingEnabled = true;
            this.comboInputCodeSearch.Location = new System.Drawing.Point(270, 347);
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
            this.comboYear.Location = new System.Drawing.Point(124, 14);
            this.comboYear.Name = "comboYear";
            this.comboYear.Size = new System.Drawing.Size(88, 20);
            this.comboYear.TabIndex = 15;
            this.comboYear.Visible = false;
            // 
            // txtHid
            // 
            this.txtHid.BackColor = System.Drawing.SystemColors.Window;
            this.txtHid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHid.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtHid.Location = new System.Drawing.Point(313, 347);
            this.txtHid.MaxLength = 10;
            this.txtHid.Name = "txtHid";
            this.txtHid.Size = new System.Drawing.Size(95, 21);
            this.txtHid.TabIndex = 14;
            this.txtHid.TabStop = false;
            this.txtHid.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Basic;
            this.txtHid.Visible = false;
            // 
            // btnModify
            // 
            this.btnModify.BackColor = System.Drawing.Color.Black;
            this.btnModify.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Basic;
            this.btnModify.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Modify;
            this.btnModify.FlatAppearance.BorderSize = 0;
            this.btnModify.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnModify.ForeColor = System.Drawing.Color.White;
            this.btnModify.Location = new System.Drawing.Point(124, 266);
            this.btnModify.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(374, 37);
            this.btnModify.TabIndex = 12;
            this.btnModify.Text = "일괄수정";
            this.btnModify.UseVisualStyleBackColor = false;
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // chkDate
            // 
            this.chkDate.AutoSize = true;
            this.chkDate.BackColor = System.Drawing.Color.Transparent;
            this.chkDate.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkDate.CheckedByNumber = 0;
            this.chkDate.CheckedByStar = "";
            this.chkDate.CheckedByYN = "N";
            this.chkDate.Location = new System.Drawing.Point(45, 44);
            this.chkDate.Name = "chkDate";
            this.chkDate.Size = new System.Drawing.Size(72, 16);
            this.chkDate.TabIndex = 0;
            this.chkDate.TabStop = false;
            this.chkDate.Text = "날짜변경";
            this.chkDate.UseVisualStyleBackColor = true;
            this.chkDate.CheckedChanged += new System.EventHandler(this.chkDate_CheckedChanged);
            // 
            // txtPartner
            // 
            this.txtPartner.BackColor = System.Drawing.SystemColors.Window;
            this.txtPartner.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPartner.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtPartner.Location = new System.Drawing.Point(374, 152);
            this.txtPartner.MaxLength = 30;
            this.txtPartner.Name = "txtPartner";
            this.txtPartner.Size = new System.Drawing.Size(124, 21);
            this.txtPartner.TabIndex = 10;
            this.txtPartner.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Basic;
            // 
            // chkPARTNER
            // 
            this.chkPARTNER.AutoSize = true;
            this.chkPARTNER.BackColor = System.Drawing.Color.Transparent;
            this.chkPARTNER.CheckedByNumber = 0;
            this.chkPARTNER.CheckedByStar = "";
            this.chkPARTNER.CheckedByYN = "N";
            this.chkPARTNER.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkPARTNER.Location = new System.Drawing.Point(289, 154);
            this.chkPARTNER.Name = "chkPARTNER";
            this.chkPARTNER.Size = new System.Drawing.Size(83, 16);
            this.chkPARTNER.TabIndex = 9;
            this.chkPARTNER.Text = "배우자(F3)";
            this.chkPARTNER.UseVisualStyleBackColor = true;
            this.chkPARTNER.CheckedChanged += new System.EventHandler(this.chkPARTNER_CheckedChanged);
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel1.Location = new System.Drawing.Point(101, 129);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(17, 12);
            this.dimodeLabel1.TabIndex = 164;
            this.dimodeLabel1.Text = "주";
            // 
            // chkMember
            // 
            this.chkMember.AutoSize = true;
            this.chkMember.BackColor = System.Drawing.Color.Transparent;
            this.chkMember.CheckedByNumber = 0;
            this.chkMember.CheckedByStar = "";
            this.chkMember.CheckedByYN = "N";
            this.chkMember.Location = new System.Drawing.Point(10, 154);
            this.chkMember.Name = "chkMember";
            this.chkMember.Size = new System.Drawing.Size(60, 16);
            this.chkMember.TabIndex = 165;
            this.chkMember.TabStop = false;
            this.chkMember.Text = "교인만";
            this.chkMember.UseVisualStyleBackColor = true;
            // 
            // chkNameDistinct
            // 
            this.chkNameDistinct.AutoSize = true;
            this.chkNameDistinct.BackColor = System.Drawing.Color.Transparent;
            this.chkNameDistinct.CheckedByNumber = 0;
            this.chkNameDistinct.CheckedByStar = "";
            this.chkNameDistinct.CheckedByYN = "N";
            this.chkNameDistinct.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkNameDistinct.Location = new System.Drawing.Point(706, 149);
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
            this.dimodeLabel5.Location = new System.Drawing.Point(179, 129);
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
            this.comboPart.Location = new System.Drawing.Point(209, 124);
            this.comboPart.Name = "comboPart";
            this.comboPart.Size = new System.Drawing.Size(73, 20);
            this.comboPart.TabIndex = 168;
            // 
            // chkCashYear
            // 
            this.chkCashYear.AutoSize = true;
            this.chkCashYear.BackColor = System.Drawing.Color.Transparent;
            this.chkCashYear.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.chkCashYear.CheckedByNumber = 0;
            this.chkCashYear.CheckedByStar = "";
            this.chkCashYear.CheckedByYN = "N";
            this.chkCashYear.Location = new System.Drawing.Point(45, 16);
            this.chkCashYear.Name = "chkCashYear";
            this.chkCashYear.Size = new System.Drawing.Size(72, 16);
            this.chkCashYear.TabIndex = 170;
            this.chkCashYear.TabStop = false;
            this.chkCashYear.Text = "회계년도";
            this.chkCashYear.UseVisualStyleBackColor = true;
            this.chkCashYear.CheckedChanged += new System.EventHandler(this.chkCashYear_CheckedChanged);
            // 
            // btnReference
            // 
            this.btnReference.BackgroundImage = global::BraneVex.Properties.Resources.코드참조_글씨_없는거;
            this.btnReference.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnReference.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Basic;
            this.btnReference.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.FormSearch;
            this.btnReference.FlatAppearance.BorderSize = 0;
            this.btnReference.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReference.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnReference.Location = new System.Drawing.Point(37, 67);
            this.btnReference.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnReference.Name = "btnReference";
            this.btnReference.Size = new System.Drawing.Size(83, 20);
            this.btnReference.TabIndex = 226;
            this.btnReference.Text = "코드(F1)";
            this.btnReference.Click += new System.EventHandler(this.btnReference_Click);
            // 
            // X1000
            // 
            this.X1000.AutoSize = true;
            this.X1000.BackColor = System.Drawing.Color.Transparent;
            this.X1000.CheckedByNumber = 0;
            this.X1000.CheckedByStar = "";
            this.X1000.CheckedByYN = "N";
            this.X1000.Location = new System.Drawing.Point(517, 14);
            this.X1000.Name = "X1000";
            this.X1000.Size = new System.Drawing.Size(56, 16);
            this.X1000.TabIndex = 227;
            this.X1000.TabStop = false;
            this.X1000.Text = "X1000";
            this.X1000.UseVisualStyleBackColor = true;
            this.X1000.Visible = false;
            // 
            // X1000MONEY
            // 
            this.X1000MONEY.BackColor = System.Drawing.SystemColors.Window;
            this.X1000MONEY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.X1000MONEY.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.X1000MONEY.Location = new System.Drawing.Point(517, 32);
            this.X1000MONEY.MaxLength = 30;
            this.X1000MONEY.Name = "X1000MONEY";
            this.X1000MONEY.Size = new System.Drawing.Size(95, 21);
            this.X1000MONEY.TabIndex = 228;
            this.X1000MONEY.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Basic;
            this.X1000MONEY.Visible = false;
            // 
            // X10000
            // 
            this.X10000.AutoSize = true;
            this.X10000.BackColor = System.Drawing.Color.Transparent;
            this.X10000.CheckedByNumber = 0;
            this.X10000.CheckedByStar = "";
            this.X10000.CheckedByYN = "N";
            this.X10000.Location = new System.Drawing.Point(578, 14);
            this.X10000.Name = "X10000";
            this.X10000.Size = new System.Drawing.Size(62, 16);
            this.X10000.TabIndex = 229;
            this.X10000.TabStop = false;
            this.X10000.Text = "X10000";
            this.X10000.UseVisualStyleBackColor = true;
            this.X10000.Visible = false;
            // 
            // comboCountMan
            // 
            this.comboCountMan.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboCountMan.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboCountMan.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboCountMan.FormattingEnabled = true;
            this.comboCountMan.Location = new System.Drawing.Point(368, 40);
            this.comboCountMan.Name = "comboCountMan";
            this.comboCountMan.Size = new System.Drawing.Size(130, 20);
            this.comboCountMan.TabIndex = 231;
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel3.Location = new System.Drawing.Point(324, 43);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel3.TabIndex = 230;
            this.dimodeLabel3.Text = "계전자";
            // 
            // txtMoney
            // 
            this.txtMoney.BackColor = System.Drawing.SystemColors.Window;
            this.txtMoney.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMoney.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtMoney.Location = new System.Drawing.Point(124, 179);
            this.txtMoney.MaxLength = 15;
            this.txtMoney.Name = "txtMoney";
            this.txtMoney.Size = new System.Drawing.Size(158, 21);
            this.txtMoney.TabIndex = 232;
            this.txtMoney.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMoney.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Basic;
            this.txtMoney.TextChanged += new System.EventHandler(this.txtMoney_TextChanged);
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel4.Location = new System.Drawing.Point(88, 184);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel4.TabIndex = 233;
            this.dimodeLabel4.Text = "금액";
            // 
            // 일괄수정_왕성
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(544, 320);
            this.Name = "일괄수정_왕성";
            this.Text = "일괄수정_왕성";
            this.Load += new System.EventHandler(this.일괄수정_왕성_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
