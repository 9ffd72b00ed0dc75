using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using Microsoft.Office.Interop;
using Excel = Microsoft.Office.Interop.Excel;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;




namespace BraneVex.Forms.수입기록

{
    public partial class 전자기부금_국세청 : DimodeBaseSDI
    {
        /// <summary>
        /// Designer-maintained layout. btnRangeSearch sits on the form itself, and SetChildIndex
        /// keeps it drawn above the inherited fill panel.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(전자기부금_국세청));
            this.cashListDataGridView = new IxveNix.Win.Controls.DimodeDataGridView();
            this.dimodeGroupBox2 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.btnDateClear = new IxveNix.Win.Controls.DimodeButton();
            this.cboAgreeMinuteEnd = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboAgreeHourEnd = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel19 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel20 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel18 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboAgreeMinuteStart = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboAgreeHourStart = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel15 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel16 = new IxveNix.Win.Controls.DimodeLabel();
            this.timeAgreeDateEnd = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.dimodeLabel14 = new IxveNix.Win.Controls.DimodeLabel();
            this.timeAgreeDateStart = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.cboState1 = new IxveNix.Win.Controls.DimodeCheckedComboBox();
            this.cboState = new IxveNix.Win.Controls.DimodeCheckedComboBox();
            this.dimodeLabel13 = new IxveNix.Win.Controls.DimodeLabel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.rdoAgreeSearch = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoNotAgreeSearch = new IxveNix.Win.Controls.DimodeRadioButton();
            this.chkPdelete = new IxveNix.Win.Controls.DimodeCheckBox();
            this.dimodeLabel7 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            this.cbo_isJumin = new IxveNix.Win.Controls.DimodeComboBox();
            this.chk_isJumin = new IxveNix.Win.Controls.DimodeCheckBox();
            this.btnDaySelect = new IxveNix.Win.Controls.DimodeButton();
            this.btnReference = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.radioAllCash = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioPartCash = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioLike = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioid = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioName = new IxveNix.Win.Controls.DimodeRadioButton();
            this.txtHid = new IxveNix.Win.Controls.DimodeTextBox();
            this.comboInputCodeSearch = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel6 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtId = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtName = new IxveNix.Win.Controls.DimodeTextBox();
            this.comboInputCode = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtIosection = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtCode = new IxveNix.Win.Controls.DimodeTextBox();
            this.comboMonth = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel17 = new IxveNix.Win.Controls.DimodeLabel();
            this.timeIODateEnd = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.timeIODateStart = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.txtTotalCount = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel9 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtTotal = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel10 = new IxveNix.Win.Controls.DimodeLabel();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.txtJuID = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtJuName = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtJumin = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblDateTime = new IxveNix.Win.Controls.DimodeLabel();
            this.rdoMid = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoAgree = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoNotAgree = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeLabel8 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel11 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel12 = new IxveNix.Win.Controls.DimodeLabel();
            this.btn_JuminUpload = new IxveNix.Win.Controls.DimodeButton();
            this.btnMenual = new IxveNix.Win.Controls.DimodeButton();
            this.GroupBoxJuminError = new IxveNix.Win.Controls.DimodeGroupBox();
            this.dimodeFlatClose = new IxveNix.Win.Controls.DimodeFlatButton();
            this.dimodeFlatButton1 = new IxveNix.Win.Controls.DimodeFlatButton();
            this.DvJuminError = new IxveNix.Win.Controls.DimodeDataGridView();
            this.오류목록 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnRangeSearch = new IxveNix.Win.Controls.DimodeButton();
            this.btnClear = new IxveNix.Win.Controls.DimodeButton();
            this.btnJuminCheck = new IxveNix.Win.Controls.DimodeButton();
            this.btnExcel = new System.Windows.Forms.Button();
            this.btnJuminMaskUpdate = new IxveNix.Win.Controls.DimodeButton();
            this.btnSave = new IxveNix.Win.Controls.DimodeButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeButton();
            this.btnNoID = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cashListDataGridView)).BeginInit();
            this.dimodeGroupBox2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.dimodeGroupBox1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.GroupBoxJuminError.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvJuminError)).BeginInit();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.btnNoID);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClear);
            this.dimodeGroupBoxFill1.Controls.Add(this.GroupBoxJuminError);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnJuminCheck);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnExcel);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnMenual);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnJuminMaskUpdate);
            this.dimodeGroupBoxFill1.Controls.Add(this.btn_JuminUpload);
            this.dimodeGroupBoxFill1.Controls.Add(this.groupBox1);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel12);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel4);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox2);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel8);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel11);
            this.dimodeGroupBoxFill1.Controls.Add(this.progressBar1);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSave);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtJumin);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtJuID);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtJuName);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtTotalCount);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel9);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtTotal);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel10);
            this.dimodeGroupBoxFill1.Controls.Add(this.cashListDataGridView);
            this.dimodeGroupBoxFill1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.dimodeGroupBoxFill1.Padding = new System.Windows.Forms.Padding(23, 25, 23, 25);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(1229, 757);
            this.dimodeGroupBoxFill1.Load += new System.EventHandler(this.dimodeGroupBoxFill1_Load);
            // 
            // cashListDataGridView
            // 
            this.cashListDataGridView.AllowUserToAddRows = false;
            this.cashListDataGridView.AllowUserToDeleteRows = false;
            this.cashListDataGridView.AllowUserToResizeRows = false;
            this.cashListDataGridView.BackgroundColor = System.Drawing.Color.White;
            this.cashListDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.cashListDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.cashListDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.cashListDataGridView.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.cashListDataGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.cashListDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.cashListDataGridView.Location = new System.Drawing.Point(11, 329);
            this.cashListDataGridView.Margin = new System.Windows.Forms.Padding(2);
            this.cashListDataGridView.MultiSelect = false;
            this.cashListDataGridView.Name = "cashListDataGridView";
            this.cashListDataGridView.ReadOnly = true;
            this.cashListDataGridView.RowHeadersVisible = false;
            this.cashListDataGridView.RowTemplate.Height = 23;
            this.cashListDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.cashListDataGridView.Size = new System.Drawing.Size(1208, 372);
            this.cashListDataGridView.StandardTab = true;
            this.cashListDataGridView.TabIndex = 60;
            this.cashListDataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.cashListDataGridView_CellClick);
            // 
            // dimodeGroupBox2
            // 
            this.dimodeGroupBox2.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.dimodeGroupBox2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox2.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox2.BorderThickness = 1F;
            this.dimodeGroupBox2.Controls.Add(this.btnDateClear);
            this.dimodeGroupBox2.Controls.Add(this.cboAgreeMinuteEnd);
            this.dimodeGroupBox2.Controls.Add(this.cboAgreeHourEnd);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel19);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel20);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel18);
            this.dimodeGroupBox2.Controls.Add(this.cboAgreeMinuteStart);
            this.dimodeGroupBox2.Controls.Add(this.cboAgreeHourStart);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel15);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel16);
            this.dimodeGroupBox2.Controls.Add(this.timeAgreeDateEnd);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel14);
            this.dimodeGroupBox2.Controls.Add(this.timeAgreeDateStart);
            this.dimodeGroupBox2.Controls.Add(this.cboState1);
            this.dimodeGroupBox2.Controls.Add(this.cboState);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel13);
            this.dimodeGroupBox2.Controls.Add(this.groupBox2);
            this.dimodeGroupBox2.Controls.Add(this.chkPdelete);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel7);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel5);
            this.dimodeGroupBox2.Controls.Add(this.cbo_isJumin);
            this.dimodeGroupBox2.Controls.Add(this.chk_isJumin);
            this.dimodeGroupBox2.Controls.Add(this.btnDaySelect);
            this.dimodeGroupBox2.Controls.Add(this.btnReference);
            this.dimodeGroupBox2.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBox2.Controls.Add(this.radioLike);
            this.dimodeGroupBox2.Controls.Add(this.radioid);
            this.dimodeGroupBox2.Controls.Add(this.radioName);
            this.dimodeGroupBox2.Controls.Add(this.txtHid);
            this.dimodeGroupBox2.Controls.Add(this.comboInputCodeSearch);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel6);
            this.dimodeGroupBox2.Controls.Add(this.txtId);
            this.dimodeGroupBox2.Controls.Add(this.txtName);
            this.dimodeGroupBox2.Controls.Add(this.comboInputCode);
            this.dimodeGroupBox2.Controls.Add(this.txtIosection);
            this.dimodeGroupBox2.Controls.Add(this.txtCode);
            this.dimodeGroupBox2.Controls.Add(this.comboMonth);
            this.dimodeGroupBox2.Controls.Add(this.comboYear);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel17);
            this.dimodeGroupBox2.Controls.Add(this.timeIODateEnd);
            this.dimodeGroupBox2.Controls.Add(this.timeIODateStart);
            this.dimodeGroupBox2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.GroupImage = null;
            this.dimodeGroupBox2.GroupTitle = "";
            this.dimodeGroupBox2.Location = new System.Drawing.Point(11, 12);
            this.dimodeGroupBox2.Name = "dimodeGroupBox2";
            this.dimodeGroupBox2.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox2.PaintGroupBox = false;
            this.dimodeGroupBox2.RoundCorners = 3;
            this.dimodeGroupBox2.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox2.ShadowControl = true;
            this.dimodeGroupBox2.ShadowThickness = 4;
            this.dimodeGroupBox2.Size = new System.Drawing.Size(615, 231);
            this.dimodeGroupBox2.TabIndex = 61;
            // 
            // btnDateClear
            // 
            this.btnDateClear.BackColor = System.Drawing.Color.Transparent;
            this.btnDateClear.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDateClear.BackgroundImage")));
            this.btnDateClear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDateClear.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Picture;
            this.btnDateClear.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Search;
            this.btnDateClear.FlatAppearance.BorderSize = 0;
            this.btnDateClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDateClear.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDateClear.ForeColor = System.Drawing.Color.White;
            this.btnDateClear.Location = new System.Drawing.Point(510, 146);
            this.btnDateClear.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.기본메세지;
            this.btnDateClear.Name = "btnDateClear";
            this.btnDateClear.Size = new System.Drawing.Size(73, 23);
            this.btnDateClear.TabIndex = 250;
            this.btnDateClear.Text = "날짜초기화";
            this.btnDateClear.UseVisualStyleBackColor = false;
            this.btnDateClear.Click += new System.EventHandler(this.btnDateClear_Click);
            // 
            // cboAgreeMinuteEnd
            // 
            this.cboAgreeMinuteEnd.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAgreeMinuteEnd.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAgreeMinuteEnd.FormattingEnabled = true;
            this.cboAgreeMinuteEnd.Location = new System.Drawing.Point(510, 175);
            this.cboAgreeMinuteEnd.Name = "cboAgreeMinuteEnd";
            this.cboAgreeMinuteEnd.Size = new System.Drawing.Size(39, 20);
            this.cboAgreeMinuteEnd.TabIndex = 246;
            // 
            // cboAgreeHourEnd
            // 
            this.cboAgreeHourEnd.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAgreeHourEnd.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAgreeHourEnd.FormattingEnabled = true;
            this.cboAgreeHourEnd.Location = new System.Drawing.Point(451, 175);
            this.cboAgreeHourEnd.Name = "cboAgreeHourEnd";
            this.cboAgreeHourEnd.Size = new System.Drawing.Size(39, 20);
            this.cboAgreeHourEnd.TabIndex = 247;
            // 
            // dimodeLabel19
            // 
            this.dimodeLabel19.AutoSize = true;
            this.dimodeLabel19.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel19.Location = new System.Drawing.Point(552, 180);
            this.dimodeLabel19.Name = "dimodeLabel19";
            this.dimodeLabel19.Size = new System.Drawing.Size(17, 12);
            this.dimodeLabel19.TabIndex = 248;
            this.dimodeLabel19.Text = "분";
            // 
            // dimodeLabel20
            // 
            this.dimodeLabel20.AutoSize = true;
            this.dimodeLabel20.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel20.Location = new System.Drawing.Point(490, 180);
            this.dimodeLabel20.Name = "dimodeLabel20";
            this.dimodeLabel20.Size = new System.Drawing.Size(17, 12);
            this.dimodeLabel20.TabIndex = 249;
            this.dimodeLabel20.Text = "시";
            // 
            // dimodeLabel18
            // 
            this.dimodeLabel18.AutoSize = true;
            this.dimodeLabel18.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel18.Location = new System.Drawing.Point(347, 180);
            this.dimodeLabel18.Name = "dimodeLabel18";
            this.dimodeLabel18.Size = new System.Drawing.Size(14, 12);
            this.dimodeLabel18.TabIndex = 245;
            this.dimodeLabel18.Text = "~";
            // 
            // cboAgreeMinuteStart
            // 
            this.cboAgreeMinuteStart.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAgreeMinuteStart.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAgreeMinuteStart.FormattingEnabled = true;
            this.cboAgreeMinuteStart.Location = new System.Drawing.Point(287, 175);
            this.cboAgreeMinuteStart.Name = "cboAgreeMinuteStart";
            this.cboAgreeMinuteStart.Size = new System.Drawing.Size(39, 20);
            this.cboAgreeMinuteStart.TabIndex = 241;
            // 
            // cboAgreeHourStart
            // 
            this.cboAgreeHourStart.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboAgreeHourStart.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboAgreeHourStart.FormattingEnabled = true;
            this.cboAgreeHourStart.Location = new System.Drawing.Point(228, 175);
            this.cboAgreeHourStart.Name = "cboAgreeHourStart";
            this.cboAgreeHourStart.Size = new System.Drawing.Size(39, 20);
            this.cboAgreeHourStart.TabIndex = 242;
            // 
            // dimodeLabel15
            // 
            this.dimodeLabel15.AutoSize = true;
            this.dimodeLabel15.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel15.Location = new System.Drawing.Point(329, 180);
            this.dimodeLabel15.Name = "dimodeLabel15";
            this.dimodeLabel15.Size = new System.Drawing.Size(17, 12);
            this.dimodeLabel15.TabIndex = 243;
            this.dimodeLabel15.Text = "분";
            // 
            // dimodeLabel16
            // 
            this.dimodeLabel16.AutoSize = true;
            this.dimodeLabel16.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel16.Location = new System.Drawing.Point(267, 180);
            this.dimodeLabel16.Name = "dimodeLabel16";
            this.dimodeLabel16.Size = new System.Drawing.Size(17, 12);
            this.dimodeLabel16.TabIndex = 244;
            this.dimodeLabel16.Text = "시";
            // 
            // timeAgreeDateEnd
            // 
            this.timeAgreeDateEnd.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeAgreeDateEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeAgreeDateEnd.Location = new System.Drawing.Point(367, 175);
            this.timeAgreeDateEnd.Name = "timeAgreeDateEnd";
            this.timeAgreeDateEnd.Size = new System.Drawing.Size(82, 21);
            this.timeAgreeDateEnd.TabIndex = 240;
            this.timeAgreeDateEnd.Value = new System.DateTime(2009, 11, 2, 0, 0, 0, 0).ToString("yyyy-MM-dd");
            // 
            // dimodeLabel14
            // 
            this.dimodeLabel14.AutoSize = true;
            this.dimodeLabel14.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel14.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel14.Location = new System.Drawing.Point(11, 179);
            this.dimodeLabel14.Name = "dimodeLabel14";
            this.dimodeLabel14.Size = new System.Drawing.Size(123, 12);
            this.dimodeLabel14.TabIndex = 239;
            this.dimodeLabel14.Text = "개인정보동의(제출)일";
            // 
            // timeAgreeDateStart
            // 
            this.timeAgreeDateStart.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeAgreeDateStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeAgreeDateStart.Location = new System.Drawing.Point(140, 174);
            this.timeAgreeDateStart.Name = "timeAgreeDateStart";
            this.timeAgreeDateStart.Size = new System.Drawing.Size(82, 21);
            this.timeAgreeDateStart.TabIndex = 238;
            this.timeAgreeDateStart.Value = new System.DateTime(2009, 11, 2, 0, 0, 0, 0).ToString("yyyy-MM-dd");
            // 
            // cboState1
            // 
            this.cboState1.CheckOnClick = true;
            this.cboState1.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboState1.DropDownHeight = 1;
            this.cboState1.FormattingEnabled = true;
            this.cboState1.IntegralHeight = false;
            this.cboState1.Location = new System.Drawing.Point(352, 82);
            this.cboState1.Name = "cboState1";
            this.cboState1.Size = new System.Drawing.Size(114, 22);
            this.cboState1.TabIndex = 237;
            this.cboState1.ValueSeparator = ", ";
            // 
            // cboState
            // 
            this.cboState.CheckOnClick = true;
            this.cboState.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.cboState.DropDownHeight = 1;
            this.cboState.FormattingEnabled = true;
            this.cboState.IntegralHeight = false;
            this.cboState.Location = new System.Drawing.Point(228, 82);
            this.cboState.Name = "cboState";
            this.cboState.Size = new System.Drawing.Size(121, 22);
            this.cboState.TabIndex = 236;
            this.cboState.ValueSeparator = ", ";
            // 
            // dimodeLabel13
            // 
            this.dimodeLabel13.AutoSize = true;
            this.dimodeLabel13.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel13.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel13.Location = new System.Drawing.Point(171, 86);
            this.dimodeLabel13.Name = "dimodeLabel13";
            this.dimodeLabel13.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel13.TabIndex = 235;
            this.dimodeLabel13.Text = "교인구분";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.rdoAgreeSearch);
            this.groupBox2.Controls.Add(this.rdoNotAgreeSearch);
            this.groupBox2.Location = new System.Drawing.Point(228, 130);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(266, 36);
            this.groupBox2.TabIndex = 233;
            this.groupBox2.TabStop = false;
            // 
            // rdoAgreeSearch
            // 
            this.rdoAgreeSearch.AutoSize = true;
            this.rdoAgreeSearch.BackColor = System.Drawing.Color.Transparent;
            this.rdoAgreeSearch.Checked = true;
            this.rdoAgreeSearch.Location = new System.Drawing.Point(10, 14);
            this.rdoAgreeSearch.Name = "rdoAgreeSearch";
            this.rdoAgreeSearch.Size = new System.Drawing.Size(47, 16);
            this.rdoAgreeSearch.TabIndex = 157;
            this.rdoAgreeSearch.TabStop = true;
            this.rdoAgreeSearch.Text = "동의";
            this.rdoAgreeSearch.UseVisualStyleBackColor = true;
            this.rdoAgreeSearch.CheckedChanged += new System.EventHandler(this.rdoAgreeSearch_CheckedChanged);
            this.rdoAgreeSearch.Click += new System.EventHandler(this.rdoAgreeSearch_Click);
            // 
            // rdoNotAgreeSearch
            // 
            this.rdoNotAgreeSearch.AutoSize = true;
            this.rdoNotAgreeSearch.BackColor = System.Drawing.Color.Transparent;
            this.rdoNotAgreeSearch.Location = new System.Drawing.Point(66, 14);
            this.rdoNotAgreeSearch.Name = "rdoNotAgreeSearch";
            this.rdoNotAgreeSearch.Size = new System.Drawing.Size(157, 16);
            this.rdoNotAgreeSearch.TabIndex = 156;
            this.rdoNotAgreeSearch.Text = "동의안함(선택안함 포함)";
            this.rdoNotAgreeSearch.UseVisualStyleBackColor = true;
            this.rdoNotAgreeSearch.CheckedChanged += new System.EventHandler(this.rdoNotAgreeSearch_CheckedChanged);
            this.rdoNotAgreeSearch.Click += new System.EventHandler(this.rdoNotAgreeSearch_Click);
            // 
            // chkPdelete
            // 
            this.chkPdelete.AutoSize = true;
            this.chkPdelete.BackColor = System.Drawing.Color.Transparent;
            this.chkPdelete.CheckedByNumber = 0;
            this.chkPdelete.CheckedByStar = "";
            this.chkPdelete.CheckedByYN = "N";
            this.chkPdelete.Location = new System.Drawing.Point(472, 110);
            this.chkPdelete.Name = "chkPdelete";
            this.chkPdelete.Size = new System.Drawing.Size(48, 16);
            this.chkPdelete.TabIndex = 229;
            this.chkPdelete.Text = "보류";
            this.chkPdelete.UseVisualStyleBackColor = true;
            // 
            // dimodeLabel7
            // 
            this.dimodeLabel7.AutoSize = true;
            this.dimodeLabel7.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel7.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel7.Location = new System.Drawing.Point(55, 146);
            this.dimodeLabel7.Name = "dimodeLabel7";
            this.dimodeLabel7.Size = new System.Drawing.Size(167, 12);
            this.dimodeLabel7.TabIndex = 228;
            this.dimodeLabel7.Text = "개인정보수집/전자기부금발급";
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.AutoSize = true;
            this.dimodeLabel5.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel5.Location = new System.Drawing.Point(479, 87);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel5.TabIndex = 226;
            this.dimodeLabel5.Text = "주민번호";
            // 
            // cbo_isJumin
            // 
            this.cbo_isJumin.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cbo_isJumin.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cbo_isJumin.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbo_isJumin.FormattingEnabled = true;
            this.cbo_isJumin.Location = new System.Drawing.Point(534, 83);
            this.cbo_isJumin.Name = "cbo_isJumin";
            this.cbo_isJumin.Size = new System.Drawing.Size(68, 20);
            this.cbo_isJumin.TabIndex = 225;
            // 
            // chk_isJumin
            // 
            this.chk_isJumin.AutoSize = true;
            this.chk_isJumin.BackColor = System.Drawing.Color.Transparent;
            this.chk_isJumin.CheckedByNumber = 0;
            this.chk_isJumin.CheckedByStar = "";
            this.chk_isJumin.CheckedByYN = "N";
            this.chk_isJumin.Location = new System.Drawing.Point(604, 133);
            this.chk_isJumin.Name = "chk_isJumin";
            this.chk_isJumin.Size = new System.Drawing.Size(168, 16);
            this.chk_isJumin.TabIndex = 224;
            this.chk_isJumin.Text = "주빈번호 있는 교인만 검색";
            this.chk_isJumin.UseVisualStyleBackColor = true;
            this.chk_isJumin.Visible = false;
            // 
            // btnDaySelect
            // 
            this.btnDaySelect.BackColor = System.Drawing.Color.Transparent;
            this.btnDaySelect.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDaySelect.BackgroundImage")));
            this.btnDaySelect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDaySelect.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Picture;
            this.btnDaySelect.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Search;
            this.btnDaySelect.FlatAppearance.BorderSize = 0;
            this.btnDaySelect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDaySelect.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDaySelect.ForeColor = System.Drawing.Color.White;
            this.btnDaySelect.Location = new System.Drawing.Point(145, 8);
            this.btnDaySelect.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.기본메세지;
            this.btnDaySelect.Name = "btnDaySelect";
            this.btnDaySelect.Size = new System.Drawing.Size(80, 23);
            this.btnDaySelect.TabIndex = 223;
            this.btnDaySelect.Text = "기간선택";
            this.btnDaySelect.UseVisualStyleBackColor = false;
            this.btnDaySelect.Click += new System.EventHandler(this.btnDaySelect_Click);
            // 
            // btnReference
            // 
            this.btnReference.BackgroundImage = global::BraneVex.Properties.Resources.코드참조_글씨_없는거;
            this.btnReference.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnReference.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Button;
            this.btnReference.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.코드;
            this.btnReference.FlatAppearance.BorderSize = 0;
            this.btnReference.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReference.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnReference.Location = new System.Drawing.Point(145, 34);
            this.btnReference.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.기본메세지;
            this.btnReference.Name = "btnReference";
            this.btnReference.Size = new System.Drawing.Size(83, 20);
            this.btnReference.TabIndex = 157;
            this.btnReference.Text = "코드(F1)";
            this.btnReference.Click += new System.EventHandler(this.btnReference_Click);
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.radioAllCash);
            this.dimodeGroupBox1.Controls.Add(this.radioPartCash);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(5, 9);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(108, 49);
            this.dimodeGroupBox1.TabIndex = 156;
            this.dimodeGroupBox1.Tag = "";
            // 
            // radioAllCash
            // 
            this.radioAllCash.AutoSize = true;
            this.radioAllCash.BackColor = System.Drawing.Color.Transparent;
            this.radioAllCash.Checked = true;
            this.radioAllCash.Location = new System.Drawing.Point(5, 6);
            this.radioAllCash.Name = "radioAllCash";
            this.radioAllCash.Size = new System.Drawing.Size(95, 16);
            this.radioAllCash.TabIndex = 155;
            this.radioAllCash.TabStop = true;
            this.radioAllCash.Text = "모든재정검색";
            this.radioAllCash.UseVisualStyleBackColor = true;
            // 
            // radioPartCash
            // 
            this.radioPartCash.AutoSize = true;
            this.radioPartCash.BackColor = System.Drawing.Color.Transparent;
            this.radioPartCash.Location = new System.Drawing.Point(5, 23);
            this.radioPartCash.Name = "radioPartCash";
            this.radioPartCash.Size = new System.Drawing.Size(95, 16);
            this.radioPartCash.TabIndex = 154;
            this.radioPartCash.Text = "현재재정검색";
            this.radioPartCash.UseVisualStyleBackColor = true;
            // 
            // radioLike
            // 
            this.radioLike.AutoSize = true;
            this.radioLike.BackColor = System.Drawing.Color.Transparent;
            this.radioLike.Location = new System.Drawing.Point(16, 118);
            this.radioLike.Name = "radioLike";
            this.radioLike.Size = new System.Drawing.Size(93, 16);
            this.radioLike.TabIndex = 12;
            this.radioLike.Text = "이름(을포함)";
            this.radioLike.UseVisualStyleBackColor = true;
            this.radioLike.Visible = false;
            // 
            // radioid
            // 
            this.radioid.AutoSize = true;
            this.radioid.BackColor = System.Drawing.Color.Transparent;
            this.radioid.Checked = true;
            this.radioid.Location = new System.Drawing.Point(16, 98);
            this.radioid.Name = "radioid";
            this.radioid.Size = new System.Drawing.Size(83, 16);
            this.radioid.TabIndex = 11;
            this.radioid.TabStop = true;
            this.radioid.Text = "id(와 같음)";
            this.radioid.UseVisualStyleBackColor = true;
            this.radioid.Visible = false;
            // 
            // radioName
            // 
            this.radioName.AutoSize = true;
            this.radioName.BackColor = System.Drawing.Color.Transparent;
            this.radioName.Location = new System.Drawing.Point(16, 80);
            this.radioName.Name = "radioName";
            this.radioName.Size = new System.Drawing.Size(97, 16);
            this.radioName.TabIndex = 10;
            this.radioName.Text = "이름(과 같음)";
            this.radioName.UseVisualStyleBackColor = true;
            this.radioName.Visible = false;
            // 
            // txtHid
            // 
            this.txtHid.BackColor = System.Drawing.SystemColors.Window;
            this.txtHid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHid.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtHid.Location = new System.Drawing.Point(604, 111);
            this.txtHid.MaxLength = 10;
            this.txtHid.Name = "txtHid";
            this.txtHid.Size = new System.Drawing.Size(95, 26);
            this.txtHid.TabIndex = 13;
            this.txtHid.TabStop = false;
            this.txtHid.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtHid.Visible = false;
            // 
            // comboInputCodeSearch
            // 
            this.comboInputCodeSearch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboInputCodeSearch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboInputCodeSearch.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboInputCodeSearch.FormattingEnabled = true;
            this.comboInputCodeSearch.Location = new System.Drawing.Point(608, 108);
            this.comboInputCodeSearch.Name = "comboInputCodeSearch";
            this.comboInputCodeSearch.Size = new System.Drawing.Size(37, 27);
            this.comboInputCodeSearch.TabIndex = 14;
            this.comboInputCodeSearch.TabStop = false;
            this.comboInputCodeSearch.Text = "검색용도임";
            this.comboInputCodeSearch.Visible = false;
            // 
            // dimodeLabel6
            // 
            this.dimodeLabel6.AutoSize = true;
            this.dimodeLabel6.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel6.Location = new System.Drawing.Point(176, 111);
            this.dimodeLabel6.Name = "dimodeLabel6";
            this.dimodeLabel6.Size = new System.Drawing.Size(46, 12);
            this.dimodeLabel6.TabIndex = 144;
            this.dimodeLabel6.Text = "이름/ID";
            // 
            // txtId
            // 
            this.txtId.BackColor = System.Drawing.Color.Gainsboro;
            this.txtId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtId.Font = new System.Drawing.Font("굴림", 10F);
            this.txtId.Location = new System.Drawing.Point(352, 106);
            this.txtId.MaxLength = 8;
            this.txtId.Name = "txtId";
            this.txtId.Size = new System.Drawing.Size(114, 23);
            this.txtId.TabIndex = 9;
            this.txtId.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtId.TextChanged += new System.EventHandler(this.txtId_TextChanged);
            this.txtId.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtId_KeyDown);
            this.txtId.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtId_KeyPress);
            this.txtId.Leave += new System.EventHandler(this.txtId_Leave);
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.Color.LightYellow;
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName.Font = new System.Drawing.Font("굴림", 10F);
            this.txtName.Location = new System.Drawing.Point(228, 106);
            this.txtName.MaxLength = 0;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(121, 23);
            this.txtName.TabIndex = 8;
            this.txtName.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            this.txtName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtName_KeyDown);
            this.txtName.Leave += new System.EventHandler(this.txtName_Leave);
            // 
            // comboInputCode
            // 
            this.comboInputCode.BackColor = System.Drawing.Color.LightYellow;
            this.comboInputCode.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboInputCode.FormattingEnabled = true;
            this.comboInputCode.Location = new System.Drawing.Point(228, 34);
            this.comboInputCode.Name = "comboInputCode";
            this.comboInputCode.Size = new System.Drawing.Size(284, 21);
            this.comboInputCode.TabIndex = 5;
            this.comboInputCode.SelectedIndexChanged += new System.EventHandler(this.comboInputCode_SelectedIndexChanged);
            this.comboInputCode.SelectedValueChanged += new System.EventHandler(this.comboInputCode_SelectedValueChanged);
            // 
            // txtIosection
            // 
            this.txtIosection.BackColor = System.Drawing.Color.Gainsboro;
            this.txtIosection.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIosection.Font = new System.Drawing.Font("굴림", 10F, System.Drawing.FontStyle.Bold);
            this.txtIosection.Location = new System.Drawing.Point(228, 57);
            this.txtIosection.MaxLength = 9;
            this.txtIosection.Name = "txtIosection";
            this.txtIosection.ReadOnly = true;
            this.txtIosection.Size = new System.Drawing.Size(374, 23);
            this.txtIosection.TabIndex = 7;
            this.txtIosection.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.readonly_text;
            // 
            // txtCode
            // 
            this.txtCode.BackColor = System.Drawing.Color.Gainsboro;
            this.txtCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCode.Font = new System.Drawing.Font("굴림", 10F);
            this.txtCode.Location = new System.Drawing.Point(514, 33);
            this.txtCode.MaxLength = 9;
            this.txtCode.Name = "txtCode";
            this.txtCode.ReadOnly = true;
            this.txtCode.Size = new System.Drawing.Size(88, 23);
            this.txtCode.TabIndex = 6;
            this.txtCode.TabStop = false;
            this.txtCode.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.readonly_text;
            // 
            // comboMonth
            // 
            this.comboMonth.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboMonth.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboMonth.FormattingEnabled = true;
            this.comboMonth.Location = new System.Drawing.Point(514, 9);
            this.comboMonth.Name = "comboMonth";
            this.comboMonth.Size = new System.Drawing.Size(88, 20);
            this.comboMonth.TabIndex = 3;
            this.comboMonth.SelectedIndexChanged += new System.EventHandler(this.comboMonth_SelectedIndexChanged);
            // 
            // comboYear
            // 
            this.comboYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboYear.FormattingEnabled = true;
            this.comboYear.Location = new System.Drawing.Point(426, 9);
            this.comboYear.Name = "comboYear";
            this.comboYear.Size = new System.Drawing.Size(86, 20);
            this.comboYear.TabIndex = 2;
            this.comboYear.SelectedIndexChanged += new System.EventHandler(this.comboYear_SelectedIndexChanged);
            // 
            // dimodeLabel17
            // 
            this.dimodeLabel17.AutoSize = true;
            this.dimodeLabel17.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel17.Location = new System.Drawing.Point(316, 13);
            this.dimodeLabel17.Name = "dimodeLabel17";
            this.dimodeLabel17.Size = new System.Drawing.Size(14, 12);
            this.dimodeLabel17.TabIndex = 9;
            this.dimodeLabel17.Text = "~";
            // 
            // timeIODateEnd
            // 
            this.timeIODateEnd.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeIODateEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeIODateEnd.Location = new System.Drawing.Point(333, 9);
            this.timeIODateEnd.Name = "timeIODateEnd";
            this.timeIODateEnd.Size = new System.Drawing.Size(88, 21);
            this.timeIODateEnd.TabIndex = 1;
            this.timeIODateEnd.Value = new System.DateTime(2009, 11, 2, 0, 0, 0, 0).ToString("yyyy-MM-dd");
            // 
            // timeIODateStart
            // 
            this.timeIODateStart.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeIODateStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeIODateStart.Location = new System.Drawing.Point(228, 9);
            this.timeIODateStart.Name = "timeIODateStart";
            this.timeIODateStart.Size = new System.Drawing.Size(88, 21);
            this.timeIODateStart.TabIndex = 0;
            this.timeIODateStart.Value = new System.DateTime(2009, 11, 2, 0, 0, 0, 0).ToString("yyyy-MM-dd");
            this.timeIODateStart.ValueChanged += new System.EventHandler(this.timeIODateStart_ValueChanged);
            // 
            // txtTotalCount
            // 
            this.txtTotalCount.BackColor = System.Drawing.Color.Gainsboro;
            this.txtTotalCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTotalCount.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtTotalCount.Location = new System.Drawing.Point(55, 706);
            this.txtTotalCount.MaxLength = 8;
            this.txtTotalCount.Name = "txtTotalCount";
            this.txtTotalCount.ReadOnly = true;
            this.txtTotalCount.Size = new System.Drawing.Size(110, 26);
            this.txtTotalCount.TabIndex = 133;
            this.txtTotalCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalCount.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.readonly_text;
            // 
            // dimodeLabel9
            // 
            this.dimodeLabel9.AutoSize = true;
            this.dimodeLabel9.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel9.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel9.Location = new System.Drawing.Point(9, 710);
            this.dimodeLabel9.Name = "dimodeLabel9";
            this.dimodeLabel9.Size = new System.Drawing.Size(40, 16);
            this.dimodeLabel9.TabIndex = 134;
            this.dimodeLabel9.Text = "건수";
            // 
            // txtTotal
            // 
            this.txtTotal.BackColor = System.Drawing.Color.Gainsboro;
            this.txtTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTotal.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtTotal.Location = new System.Drawing.Point(255, 706);
            this.txtTotal.MaxLength = 8;
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.ReadOnly = true;
            this.txtTotal.Size = new System.Drawing.Size(165, 26);
            this.txtTotal.TabIndex = 132;
            this.txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotal.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.readonly_text;
            // 
            // dimodeLabel10
            // 
            this.dimodeLabel10.AutoSize = true;
            this.dimodeLabel10.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel10.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel10.Location = new System.Drawing.Point(208, 710);
            this.dimodeLabel10.Name = "dimodeLabel10";
            this.dimodeLabel10.Size = new System.Drawing.Size(40, 16);
            this.dimodeLabel10.TabIndex = 131;
            this.dimodeLabel10.Text = "총액";
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // txtJuID
            // 
            this.txtJuID.BackColor = System.Drawing.Color.Gainsboro;
            this.txtJuID.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtJuID.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtJuID.Location = new System.Drawing.Point(1143, 94);
            this.txtJuID.MaxLength = 8;
            this.txtJuID.Name = "txtJuID";
            this.txtJuID.ReadOnly = true;
            this.txtJuID.Size = new System.Drawing.Size(76, 26);
            this.txtJuID.TabIndex = 137;
            this.txtJuID.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.readonly_text;
            // 
            // txtJuName
            // 
            this.txtJuName.BackColor = System.Drawing.Color.Gainsboro;
            this.txtJuName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtJuName.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtJuName.Location = new System.Drawing.Point(1005, 94);
            this.txtJuName.MaxLength = 0;
            this.txtJuName.Name = "txtJuName";
            this.txtJuName.ReadOnly = true;
            this.txtJuName.Size = new System.Drawing.Size(132, 26);
            this.txtJuName.TabIndex = 136;
            this.txtJuName.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.readonly_text;
            // 
            // txtJumin
            // 
            this.txtJumin.BackColor = System.Drawing.Color.LightYellow;
            this.txtJumin.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtJumin.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtJumin.Location = new System.Drawing.Point(1005, 127);
            this.txtJumin.MaxLength = 0;
            this.txtJumin.Name = "txtJumin";
            this.txtJumin.Size = new System.Drawing.Size(214, 26);
            this.txtJumin.TabIndex = 138;
            this.txtJumin.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel1.Location = new System.Drawing.Point(904, 134);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(99, 12);
            this.dimodeLabel1.TabIndex = 145;
            this.dimodeLabel1.Text = "주민(사업자)번호";
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel2.Location = new System.Drawing.Point(955, 103);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(46, 12);
            this.dimodeLabel2.TabIndex = 146;
            this.dimodeLabel2.Text = "이름/ID";
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel3.Location = new System.Drawing.Point(14, 286);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(753, 17);
            this.dimodeLabel3.TabIndex = 148;
            this.dimodeLabel3.Text = "교적에 등록 된 헌금자의 경우 헌금 입력시 꼭 헌금자의 ID를 부여해주세요.  교적에 등록하지 않은 헌금자의 경우 별도 관리하셔야합니다.  ";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(10, 736);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(1225, 16);
            this.progressBar1.TabIndex = 149;
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel4.Location = new System.Drawing.Point(13, 303);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(931, 15);
            this.dimodeLabel4.TabIndex = 150;
            this.dimodeLabel4.Text = "목록의 주민등록(사업자)번호는 보안상 마스킹 처리되어있습니다. 필요시 클릭하여 전체 내용을 확인하세요. ";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.lblDateTime);
            this.groupBox1.Controls.Add(this.rdoMid);
            this.groupBox1.Controls.Add(this.rdoAgree);
            this.groupBox1.Controls.Add(this.rdoNotAgree);
            this.groupBox1.Location = new System.Drawing.Point(832, 164);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(387, 50);
            this.groupBox1.TabIndex = 158;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "개인정보수집/전자기부금발급 동의여부";
            // 
            // lblDateTime
            // 
            this.lblDateTime.AutoSize = true;
            this.lblDateTime.BackColor = System.Drawing.Color.Transparent;
            this.lblDateTime.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblDateTime.Location = new System.Drawing.Point(221, 26);
            this.lblDateTime.Name = "lblDateTime";
            this.lblDateTime.Size = new System.Drawing.Size(111, 12);
            this.lblDateTime.TabIndex = 229;
            this.lblDateTime.Text = "동의/동의안함 시간";
            this.lblDateTime.Visible = false;
            // 
            // rdoMid
            // 
            this.rdoMid.AutoSize = true;
            this.rdoMid.BackColor = System.Drawing.Color.Transparent;
            this.rdoMid.Location = new System.Drawing.Point(144, 24);
            this.rdoMid.Name = "rdoMid";
            this.rdoMid.Size = new System.Drawing.Size(71, 16);
            this.rdoMid.TabIndex = 158;
            this.rdoMid.Text = "선택안함";
            this.rdoMid.UseVisualStyleBackColor = true;
            this.rdoMid.Click += new System.EventHandler(this.rdoMid_Click);
            // 
            // rdoAgree
            // 
            this.rdoAgree.AutoSize = true;
            this.rdoAgree.BackColor = System.Drawing.Color.Transparent;
            this.rdoAgree.Location = new System.Drawing.Point(10, 24);
            this.rdoAgree.Name = "rdoAgree";
            this.rdoAgree.Size = new System.Drawing.Size(47, 16);
            this.rdoAgree.TabIndex = 157;
            this.rdoAgree.Text = "동의";
            this.rdoAgree.UseVisualStyleBackColor = true;
            this.rdoAgree.Click += new System.EventHandler(this.rdoAgree_Click);
            // 
            // rdoNotAgree
            // 
            this.rdoNotAgree.AutoSize = true;
            this.rdoNotAgree.BackColor = System.Drawing.Color.Transparent;
            this.rdoNotAgree.Location = new System.Drawing.Point(66, 24);
            this.rdoNotAgree.Name = "rdoNotAgree";
            this.rdoNotAgree.Size = new System.Drawing.Size(71, 16);
            this.rdoNotAgree.TabIndex = 156;
            this.rdoNotAgree.Text = "동의안함";
            this.rdoNotAgree.UseVisualStyleBackColor = true;
            this.rdoNotAgree.Click += new System.EventHandler(this.rdoNotAgree_Click);
            // 
            // dimodeLabel8
            // 
            this.dimodeLabel8.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel8.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel8.Location = new System.Drawing.Point(14, 251);
            this.dimodeLabel8.Name = "dimodeLabel8";
            this.dimodeLabel8.Size = new System.Drawing.Size(587, 12);
            this.dimodeLabel8.TabIndex = 230;
            this.dimodeLabel8.Text = "출력한 엑셀 자료는 반드시 검토 후 홈택스에 신고해주세요. (세부 사항은 국세청에 문의바랍니다.)";
            // 
            // dimodeLabel11
            // 
            this.dimodeLabel11.AutoSize = true;
            this.dimodeLabel11.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel11.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel11.Location = new System.Drawing.Point(1178, 246);
            this.dimodeLabel11.Name = "dimodeLabel11";
            this.dimodeLabel11.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel11.TabIndex = 231;
            this.dimodeLabel11.Text = "[주의]";
            this.dimodeLabel11.Visible = false;
            // 
            // dimodeLabel12
            // 
            this.dimodeLabel12.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel12.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel12.Location = new System.Drawing.Point(14, 268);
            this.dimodeLabel12.Name = "dimodeLabel12";
            this.dimodeLabel12.Size = new System.Drawing.Size(623, 13);
            this.dimodeLabel12.TabIndex = 232;
            this.dimodeLabel12.Text = "교번(헌금자ID)이 없는 헌금내역은 엑셀 자료에 반영되지 않습니다. ";
            // 
            // btn_JuminUpload
            // 
            this.btn_JuminUpload.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btn_JuminUpload.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Button;
            this.btn_JuminUpload.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.엑셀;
            this.btn_JuminUpload.FlatAppearance.BorderSize = 0;
            this.btn_JuminUpload.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_JuminUpload.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btn_JuminUpload.ForeColor = System.Drawing.Color.White;
            this.btn_JuminUpload.Location = new System.Drawing.Point(1006, 11);
            this.btn_JuminUpload.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.기본메세지;
            this.btn_JuminUpload.Name = "btn_JuminUpload";
            this.btn_JuminUpload.Size = new System.Drawing.Size(213, 34);
            this.btn_JuminUpload.TabIndex = 233;
            this.btn_JuminUpload.Text = "주민등록(사업자)번호 엑셀 업로드";
            this.btn_JuminUpload.UseVisualStyleBackColor = false;
            this.btn_JuminUpload.Click += new System.EventHandler(this.btn_JuminUpload_Click_1);
            // 
            // btnMenual
            // 
            this.btnMenual.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.btnMenual.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Button;
            this.btnMenual.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.엑셀;
            this.btnMenual.FlatAppearance.BorderSize = 0;
            this.btnMenual.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMenual.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnMenual.ForeColor = System.Drawing.Color.White;
            this.btnMenual.Location = new System.Drawing.Point(928, 11);
            this.btnMenual.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.기본메세지;
            this.btnMenual.Name = "btnMenual";
            this.btnMenual.Size = new System.Drawing.Size(68, 34);
            this.btnMenual.TabIndex = 235;
            this.btnMenual.Text = "메뉴얼";
            this.btnMenual.UseVisualStyleBackColor = false;
            this.btnMenual.Click += new System.EventHandler(this.btnMenual_Click);
            // 
            // GroupBoxJuminError
            // 
            this.GroupBoxJuminError.BackgroundColor = System.Drawing.Color.White;
            this.GroupBoxJuminError.BackgroundGradientColor = System.Drawing.Color.White;
            this.GroupBoxJuminError.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.GroupBoxJuminError.BorderColor = System.Drawing.Color.Gray;
            this.GroupBoxJuminError.BorderThickness = 1F;
            this.GroupBoxJuminError.Controls.Add(this.dimodeFlatClose);
            this.GroupBoxJuminError.Controls.Add(this.dimodeFlatButton1);
            this.GroupBoxJuminError.Controls.Add(this.DvJuminError);
            this.GroupBoxJuminError.CustomGroupBoxColor = System.Drawing.Color.White;
            this.GroupBoxJuminError.GroupImage = null;
            this.GroupBoxJuminError.GroupTitle = "주민번호 오류 리스트";
            this.GroupBoxJuminError.Location = new System.Drawing.Point(887, 264);
            this.GroupBoxJuminError.Name = "GroupBoxJuminError";
            this.GroupBoxJuminError.Padding = new System.Windows.Forms.Padding(20);
            this.GroupBoxJuminError.PaintGroupBox = false;
            this.GroupBoxJuminError.RoundCorners = 1;
            this.GroupBoxJuminError.ShadowColor = System.Drawing.Color.Transparent;
            this.GroupBoxJuminError.ShadowControl = true;
            this.GroupBoxJuminError.ShadowThickness = 4;
            this.GroupBoxJuminError.Size = new System.Drawing.Size(330, 195);
            this.GroupBoxJuminError.TabIndex = 267;
            this.GroupBoxJuminError.Visible = false;
            // 
            // dimodeFlatClose
            // 
            this.dimodeFlatClose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.dimodeFlatClose.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.일반;
            this.dimodeFlatClose.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(82)))), ((int)(((byte)(135)))));
            this.dimodeFlatClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dimodeFlatClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeFlatClose.ForeColor = System.Drawing.Color.White;
            this.dimodeFlatClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dimodeFlatClose.Location = new System.Drawing.Point(217, 28);
            this.dimodeFlatClose.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.기본메세지;
            this.dimodeFlatClose.Name = "dimodeFlatClose";
            this.dimodeFlatClose.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.dimodeFlatClose.Size = new System.Drawing.Size(93, 31);
            this.dimodeFlatClose.TabIndex = 283;
            this.dimodeFlatClose.Text = "닫기";
            this.dimodeFlatClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.dimodeFlatClose.UseVisualStyleBackColor = false;
            this.dimodeFlatClose.Click += new System.EventHandler(this.dimodeFlatClose_Click);
            // 
            // dimodeFlatButton1
            // 
            this.dimodeFlatButton1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(119)))), ((int)(((byte)(201)))));
            this.dimodeFlatButton1.ButtonType = IxveNix.Win.Controls.DimodeFlatButton.BtnType.일반;
            this.dimodeFlatButton1.FlatAppearance.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(31)))), ((int)(((byte)(82)))), ((int)(((byte)(135)))));
            this.dimodeFlatButton1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dimodeFlatButton1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeFlatButton1.ForeColor = System.Drawing.Color.White;
            this.dimodeFlatButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.dimodeFlatButton1.Location = new System.Drawing.Point(118, 28);
            this.dimodeFlatButton1.MessageBoxType = IxveNix.Win.Controls.DimodeFlatButton.MsgType.기본메세지;
            this.dimodeFlatButton1.Name = "dimodeFlatButton1";
            this.dimodeFlatButton1.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.dimodeFlatButton1.Size = new System.Drawing.Size(93, 31);
            this.dimodeFlatButton1.TabIndex = 282;
            this.dimodeFlatButton1.Text = " 엑셀";
            this.dimodeFlatButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.dimodeFlatButton1.UseVisualStyleBackColor = false;
            this.dimodeFlatButton1.Click += new System.EventHandler(this.dimodeFlatButton1_Click);
            // 
            // DvJuminError
            // 
            this.DvJuminError.AllowUserToAddRows = false;
            this.DvJuminError.AllowUserToDeleteRows = false;
            this.DvJuminError.AllowUserToResizeRows = false;
            this.DvJuminError.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.DvJuminError.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.DvJuminError.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.Single;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvJuminError.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DvJuminError.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvJuminError.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.오류목록});
            this.DvJuminError.ContextUse_Excel = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.InactiveBorder;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvJuminError.DefaultCellStyle = dataGridViewCellStyle4;
            this.DvJuminError.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.DvJuminError.GridColor = System.Drawing.Color.WhiteSmoke;
            this.DvJuminError.Location = new System.Drawing.Point(9, 65);
            this.DvJuminError.Margin = new System.Windows.Forms.Padding(2);
            this.DvJuminError.MultiSelect = false;
            this.DvJuminError.Name = "DvJuminError";
            this.DvJuminError.ReadOnly = true;
            this.DvJuminError.RowHeadersVisible = false;
            this.DvJuminError.RowTemplate.Height = 23;
            this.DvJuminError.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvJuminError.Size = new System.Drawing.Size(305, 115);
            this.DvJuminError.StandardTab = true;
            this.DvJuminError.TabIndex = 236;
            // 
            // 오류목록
            // 
            this.오류목록.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.오류목록.HeaderText = "오류목록";
            this.오류목록.Name = "오류목록";
            this.오류목록.ReadOnly = true;
            // 
            // btnRangeSearch
            // 
            this.btnRangeSearch.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRangeSearch.BackgroundImage")));
            this.btnRangeSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRangeSearch.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Picture;
            this.btnRangeSearch.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Search;
            this.btnRangeSearch.FlatAppearance.BorderSize = 0;
            this.btnRangeSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRangeSearch.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnRangeSearch.ForeColor = System.Drawing.Color.White;
            this.btnRangeSearch.Location = new System.Drawing.Point(638, 12);
            this.btnRangeSearch.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.기본메세지;
            this.btnRangeSearch.Name = "btnRangeSearch";
            this.btnRangeSearch.Size = new System.Drawing.Size(75, 23);
            this.btnRangeSearch.TabIndex = 62;
            this.btnRangeSearch.Text = "검색";
            this.btnRangeSearch.Click += new System.EventHandler(this.btnRangeSearch_Click);
            // 
            // btnClear
            // 
            this.btnClear.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClear.BackgroundImage")));
            this.btnClear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClear.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Picture;
            this.btnClear.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.새로고침;
            this.btnClear.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClear.FlatAppearance.BorderSize = 0;
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClear.ForeColor = System.Drawing.Color.White;
            this.btnClear.Location = new System.Drawing.Point(722, 12);
            this.btnClear.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.기본메세지;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 63;
            this.btnClear.Text = "화면지움";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnJuminCheck
            // 
            this.btnJuminCheck.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnJuminCheck.BackgroundImage")));
            this.btnJuminCheck.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnJuminCheck.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Picture;
            this.btnJuminCheck.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Search;
            this.btnJuminCheck.FlatAppearance.BorderSize = 0;
            this.btnJuminCheck.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnJuminCheck.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnJuminCheck.ForeColor = System.Drawing.Color.White;
            this.btnJuminCheck.Location = new System.Drawing.Point(1066, 220);
            this.btnJuminCheck.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.기본메세지;
            this.btnJuminCheck.Name = "btnJuminCheck";
            this.btnJuminCheck.Size = new System.Drawing.Size(151, 23);
            this.btnJuminCheck.TabIndex = 237;
            this.btnJuminCheck.Text = "주민번호 오류 체크";
            this.btnJuminCheck.Click += new System.EventHandler(this.btnJuminCheck_Click);
            // 
            // btnExcel
            // 
            this.btnExcel.BackColor = System.Drawing.Color.Honeydew;
            this.btnExcel.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnExcel.ForeColor = System.Drawing.Color.DarkGreen;
            this.btnExcel.Image = global::BraneVex.Properties.Resources.excel_ico;
            this.btnExcel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.btnExcel.Location = new System.Drawing.Point(637, 80);
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(247, 30);
            this.btnExcel.TabIndex = 236;
            this.btnExcel.Text = "전자기부금 영수증 엑셀 다운로드";
            this.btnExcel.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnExcel.UseVisualStyleBackColor = false;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnJuminMaskUpdate
            // 
            this.btnJuminMaskUpdate.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnJuminMaskUpdate.BackgroundImage")));
            this.btnJuminMaskUpdate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnJuminMaskUpdate.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Picture;
            this.btnJuminMaskUpdate.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Search;
            this.btnJuminMaskUpdate.FlatAppearance.BorderSize = 0;
            this.btnJuminMaskUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnJuminMaskUpdate.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnJuminMaskUpdate.ForeColor = System.Drawing.Color.White;
            this.btnJuminMaskUpdate.Location = new System.Drawing.Point(881, 220);
            this.btnJuminMaskUpdate.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.기본메세지;
            this.btnJuminMaskUpdate.Name = "btnJuminMaskUpdate";
            this.btnJuminMaskUpdate.Size = new System.Drawing.Size(151, 23);
            this.btnJuminMaskUpdate.TabIndex = 234;
            this.btnJuminMaskUpdate.Text = "주민번호 마스크 적용";
            this.btnJuminMaskUpdate.Visible = false;
            this.btnJuminMaskUpdate.Click += new System.EventHandler(this.btnJuminMaskUpdate_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSave.BackgroundImage")));
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Picture;
            this.btnSave.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Search;
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.Location = new System.Drawing.Point(1004, 60);
            this.btnSave.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.기본메세지;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(215, 29);
            this.btnSave.TabIndex = 147;
            this.btnSave.Text = "개별 주민등록(사업자)번호 수정";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClose.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Picture;
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.닫기;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(808, 11);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.기본메세지;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 65;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnNoID
            // 
            this.btnNoID.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNoID.BackgroundImage")));
            this.btnNoID.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNoID.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Picture;
            this.btnNoID.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Search;
            this.btnNoID.FlatAppearance.BorderSize = 0;
            this.btnNoID.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNoID.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnNoID.ForeColor = System.Drawing.Color.White;
            this.btnNoID.Location = new System.Drawing.Point(638, 46);
            this.btnNoID.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.기본메세지;
            this.btnNoID.Name = "btnNoID";
            this.btnNoID.Size = new System.Drawing.Size(159, 23);
            this.btnNoID.TabIndex = 268;
            this.btnNoID.Text = "무명(무ID)검색";
            this.btnNoID.Click += new System.EventHandler(this.btnNoID_Click);
            // 
            // 전자기부금_국세청
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1229, 757);
            this.Controls.Add(this.btnRangeSearch);
            this.DoubleBuffered = true;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "전자기부금_국세청";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "전자기부금 엑셀출력";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.전자기부금_국세청_FormClosed);
            this.Load += new System.EventHandler(this.전자기부금_국세청_Load);
            this.Controls.SetChildIndex(this.dimodeGroupBoxFill1, 0);
            this.Controls.SetChildIndex(this.btnRangeSearch, 0);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cashListDataGridView)).EndInit();
            this.dimodeGroupBox2.ResumeLayout(false);
            this.dimodeGroupBox2.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.GroupBoxJuminError.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DvJuminError)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
