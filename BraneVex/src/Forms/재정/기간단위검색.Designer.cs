using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using IxveNix.Win.Controls;

namespace BraneVex.Forms.재정
{
    partial class 기간단위검색
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private IContainer components = null;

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

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(기간단위검색));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle27 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle28 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            this.timeIODateStart = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.timeIODateEnd = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.lblOrder = new IxveNix.Win.Controls.DimodeLabel();
            this.comboOrder1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboOrder2 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboOrder3 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboMonth = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeGroupBox2 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.btnClose = new IxveNix.Win.Controls.DimodeButton();
            this.lblYou = new IxveNix.Win.Controls.DimodeLabel();
            this.btnResAll = new IxveNix.Win.Controls.DimodeButton();
            this.btnDaySelect = new IxveNix.Win.Controls.DimodeButton();
            this.lblYear = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel11 = new IxveNix.Win.Controls.DimodeLabel();
            this.chkLast = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkNotPrintZero = new IxveNix.Win.Controls.DimodeCheckBox();
            this.dimodeLabel10 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel9 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel8 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel7 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtExpenditureDepth = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtReceiptDepth = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtMonthCarryOver = new IxveNix.Win.Controls.DimodeTextBox();
            this.lblMonthCarryOver = new IxveNix.Win.Controls.DimodeLabel();
            this.radioDetail = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioTerm = new IxveNix.Win.Controls.DimodeRadioButton();
            this.btnExcel = new IxveNix.Win.Controls.DimodeButton();
            this.btnPrint = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeLabel12 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnRangeSearch = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.chkIGridAllChk = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkINonZero = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkI4Step = new IxveNix.Win.Controls.DimodeCheckBox();
            this.receiptsDetailDataGridView = new IxveNix.Win.Controls.DimodeDataGridView();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.chkI3Step = new IxveNix.Win.Controls.DimodeCheckBox();
            this.txtReceiptsHeap = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtReceiptsAfter = new IxveNix.Win.Controls.DimodeTextBox();
            this.chkI2Step = new IxveNix.Win.Controls.DimodeCheckBox();
            this.txtReceiptsBefore = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.chkI1Step = new IxveNix.Win.Controls.DimodeCheckBox();
            this.receiptsTermDataGridView = new IxveNix.Win.Controls.DimodeDataGridView();
            this.expenditureDetailDataGridView = new IxveNix.Win.Controls.DimodeDataGridView();
            this.dimodeGroupBox3 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.chkOGridAllChk = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkONonZero = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkO4Step = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkO3Step = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkO2Step = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkO1Step = new IxveNix.Win.Controls.DimodeCheckBox();
            this.txtNextCarryOver = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtBalanceAfter = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel6 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtExpenditureHeap = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtExpenditureAfter = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtExpenditureBefore = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.expenditureTermDataGridView = new IxveNix.Win.Controls.DimodeDataGridView();
            this.txtTBEFORETOTAL1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTBEFORETOTAL2 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTHEAPTOTAL1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTHEAPTOTAL2 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtRATIO1 = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtRATIO2 = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnReference = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.dimodeGroupBox2.SuspendLayout();
            this.dimodeGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.receiptsDetailDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.receiptsTermDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.expenditureDetailDataGridView)).BeginInit();
            this.dimodeGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expenditureTermDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.btnReference);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtRATIO2);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtRATIO1);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtTHEAPTOTAL2);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtTHEAPTOTAL1);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtTBEFORETOTAL2);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtTBEFORETOTAL1);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox3);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox1);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox2);
            this.dimodeGroupBoxFill1.Controls.Add(this.lblOrder);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboOrder3);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboOrder2);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboOrder1);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(1027, 667);
            // 
            // timeIODateStart
            // 
            this.timeIODateStart.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeIODateStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeIODateStart.Location = new System.Drawing.Point(187, 10);
            this.timeIODateStart.Name = "timeIODateStart";
            this.timeIODateStart.Size = new System.Drawing.Size(88, 21);
            this.timeIODateStart.TabIndex = 0;
            this.timeIODateStart.Value = "2009-11-02";
            this.timeIODateStart.ValueChanged += new System.EventHandler(this.timeIODateStart_ValueChanged);
            // 
            // timeIODateEnd
            // 
            this.timeIODateEnd.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeIODateEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeIODateEnd.Location = new System.Drawing.Point(289, 10);
            this.timeIODateEnd.Name = "timeIODateEnd";
            this.timeIODateEnd.Size = new System.Drawing.Size(88, 21);
            this.timeIODateEnd.TabIndex = 1;
            this.timeIODateEnd.Value = "2009-11-02";
            // 
            // lblOrder
            // 
            this.lblOrder.AutoSize = true;
            this.lblOrder.BackColor = System.Drawing.Color.Transparent;
            this.lblOrder.Location = new System.Drawing.Point(1072, 19);
            this.lblOrder.Name = "lblOrder";
            this.lblOrder.Size = new System.Drawing.Size(53, 12);
            this.lblOrder.TabIndex = 47;
            this.lblOrder.Text = "정렬순서";
            // 
            // comboOrder1
            // 
            this.comboOrder1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboOrder1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboOrder1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboOrder1.FormattingEnabled = true;
            this.comboOrder1.Location = new System.Drawing.Point(1063, 297);
            this.comboOrder1.Name = "comboOrder1";
            this.comboOrder1.Size = new System.Drawing.Size(62, 20);
            this.comboOrder1.TabIndex = 48;
            // 
            // comboOrder2
            // 
            this.comboOrder2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboOrder2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboOrder2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboOrder2.FormattingEnabled = true;
            this.comboOrder2.Location = new System.Drawing.Point(1057, 271);
            this.comboOrder2.Name = "comboOrder2";
            this.comboOrder2.Size = new System.Drawing.Size(62, 20);
            this.comboOrder2.TabIndex = 49;
            // 
            // comboOrder3
            // 
            this.comboOrder3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboOrder3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboOrder3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboOrder3.FormattingEnabled = true;
            this.comboOrder3.Location = new System.Drawing.Point(1063, 245);
            this.comboOrder3.Name = "comboOrder3";
            this.comboOrder3.Size = new System.Drawing.Size(62, 20);
            this.comboOrder3.TabIndex = 50;
            // 
            // comboYear
            // 
            this.comboYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboYear.FormattingEnabled = true;
            this.comboYear.Location = new System.Drawing.Point(384, 10);
            this.comboYear.Name = "comboYear";
            this.comboYear.Size = new System.Drawing.Size(88, 20);
            this.comboYear.TabIndex = 2;
            this.comboYear.SelectedIndexChanged += new System.EventHandler(this.comboYear_SelectedIndexChanged);
            this.comboYear.Leave += new System.EventHandler(this.comboYear_Leave);
            // 
            // comboMonth
            // 
            this.comboMonth.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboMonth.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboMonth.FormattingEnabled = true;
            this.comboMonth.Location = new System.Drawing.Point(472, 10);
            this.comboMonth.Name = "comboMonth";
            this.comboMonth.Size = new System.Drawing.Size(88, 20);
            this.comboMonth.TabIndex = 3;
            this.comboMonth.SelectedIndexChanged += new System.EventHandler(this.comboMonth_SelectedIndexChanged);
            // 
            // dimodeGroupBox2
            // 
            this.dimodeGroupBox2.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.dimodeGroupBox2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox2.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox2.BorderThickness = 1F;
            this.dimodeGroupBox2.Controls.Add(this.btnClose);
            this.dimodeGroupBox2.Controls.Add(this.lblYou);
            this.dimodeGroupBox2.Controls.Add(this.btnResAll);
            this.dimodeGroupBox2.Controls.Add(this.btnDaySelect);
            this.dimodeGroupBox2.Controls.Add(this.lblYear);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel11);
            this.dimodeGroupBox2.Controls.Add(this.chkLast);
            this.dimodeGroupBox2.Controls.Add(this.chkNotPrintZero);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel10);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel9);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel8);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel7);
            this.dimodeGroupBox2.Controls.Add(this.txtExpenditureDepth);
            this.dimodeGroupBox2.Controls.Add(this.txtReceiptDepth);
            this.dimodeGroupBox2.Controls.Add(this.txtMonthCarryOver);
            this.dimodeGroupBox2.Controls.Add(this.lblMonthCarryOver);
            this.dimodeGroupBox2.Controls.Add(this.radioDetail);
            this.dimodeGroupBox2.Controls.Add(this.radioTerm);
            this.dimodeGroupBox2.Controls.Add(this.comboMonth);
            this.dimodeGroupBox2.Controls.Add(this.btnExcel);
            this.dimodeGroupBox2.Controls.Add(this.comboYear);
            this.dimodeGroupBox2.Controls.Add(this.btnPrint);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel12);
            this.dimodeGroupBox2.Controls.Add(this.timeIODateEnd);
            this.dimodeGroupBox2.Controls.Add(this.timeIODateStart);
            this.dimodeGroupBox2.Controls.Add(this.btnRangeSearch);
            this.dimodeGroupBox2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.GroupImage = null;
            this.dimodeGroupBox2.GroupTitle = "";
            this.dimodeGroupBox2.Location = new System.Drawing.Point(7, 5);
            this.dimodeGroupBox2.Name = "dimodeGroupBox2";
            this.dimodeGroupBox2.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox2.PaintGroupBox = false;
            this.dimodeGroupBox2.RoundCorners = 3;
            this.dimodeGroupBox2.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox2.ShadowControl = true;
            this.dimodeGroupBox2.ShadowThickness = 4;
            this.dimodeGroupBox2.Size = new System.Drawing.Size(1018, 70);
            this.dimodeGroupBox2.TabIndex = 0;
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Transparent;
            this.btnClose.BackgroundImage = ((global::System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClose.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Background;
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Close;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(797, 7);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Normal;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 129;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // lblYou
            // 
            this.lblYou.BackColor = System.Drawing.Color.Transparent;
            this.lblYou.Image = global::BraneVex.Properties.Resources.유튜브버튼5;
            this.lblYou.Location = new System.Drawing.Point(871, -1);
            this.lblYou.Name = "lblYou";
            this.lblYou.Size = new System.Drawing.Size(145, 40);
            this.lblYou.TabIndex = 214;
            this.lblYou.Text = "   ";
            this.lblYou.Click += new System.EventHandler(this.lblYou_Click);
            this.lblYou.MouseHover += new System.EventHandler(this.lblYou_MouseHover);
            // 
            // btnResAll
            // 
            this.btnResAll.BackColor = System.Drawing.Color.Transparent;
            this.btnResAll.BackgroundImage = ((global::System.Drawing.Image)(resources.GetObject("btnResAll.BackgroundImage")));
            this.btnResAll.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnResAll.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Image;
            this.btnResAll.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Basic;
            this.btnResAll.FlatAppearance.BorderSize = 0;
            this.btnResAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnResAll.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnResAll.ForeColor = System.Drawing.Color.White;
            this.btnResAll.Location = new System.Drawing.Point(13, 8);
            this.btnResAll.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Normal;
            this.btnResAll.Name = "btnResAll";
            this.btnResAll.Size = new System.Drawing.Size(93, 23);
            this.btnResAll.TabIndex = 213;
            this.btnResAll.Text = "전체헌금결산";
            this.btnResAll.UseVisualStyleBackColor = false;
            this.btnResAll.Click += new System.EventHandler(this.btnResAll_Click);
            // 
            // btnDaySelect
            // 
            this.btnDaySelect.BackColor = System.Drawing.Color.Transparent;
            this.btnDaySelect.BackgroundImage = ((global::System.Drawing.Image)(resources.GetObject("btnDaySelect.BackgroundImage")));
            this.btnDaySelect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDaySelect.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Background;
            this.btnDaySelect.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Basic;
            this.btnDaySelect.FlatAppearance.BorderSize = 0;
            this.btnDaySelect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDaySelect.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDaySelect.ForeColor = System.Drawing.Color.White;
            this.btnDaySelect.Location = new System.Drawing.Point(108, 8);
            this.btnDaySelect.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Normal;
            this.btnDaySelect.Name = "btnDaySelect";
            this.btnDaySelect.Size = new System.Drawing.Size(75, 23);
            this.btnDaySelect.TabIndex = 212;
            this.btnDaySelect.Text = "기간선택";
            this.btnDaySelect.UseVisualStyleBackColor = false;
            this.btnDaySelect.Click += new System.EventHandler(this.btnDaySelect_Click);
            // 
            // lblYear
            // 
            this.lblYear.AutoSize = true;
            this.lblYear.BackColor = System.Drawing.Color.Transparent;
            this.lblYear.ForeColor = System.Drawing.Color.Crimson;
            this.lblYear.Location = new System.Drawing.Point(914, 44);
            this.lblYear.Name = "lblYear";
            this.lblYear.Size = new System.Drawing.Size(29, 12);
            this.lblYear.TabIndex = 211;
            this.lblYear.Text = "1900";
            this.lblYear.Visible = false;
            // 
            // dimodeLabel11
            // 
            this.dimodeLabel11.AutoSize = true;
            this.dimodeLabel11.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel11.Location = new System.Drawing.Point(859, 44);
            this.dimodeLabel11.Name = "dimodeLabel11";
            this.dimodeLabel11.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel11.TabIndex = 210;
            this.dimodeLabel11.Text = "검색년도";
            this.dimodeLabel11.Visible = false;
            // 
            // chkLast
            // 
            this.chkLast.AutoSize = true;
            this.chkLast.BackColor = System.Drawing.Color.Transparent;
            this.chkLast.CheckedByNumber = 0;
            this.chkLast.CheckedByStar = "";
            this.chkLast.CheckedByYN = "N";
            this.chkLast.Location = new System.Drawing.Point(648, 37);
            this.chkLast.Name = "chkLast";
            this.chkLast.Size = new System.Drawing.Size(100, 16);
            this.chkLast.TabIndex = 209;
            this.chkLast.TabStop = false;
            this.chkLast.Text = "최종 항목선택";
            this.chkLast.UseVisualStyleBackColor = true;
            // 
            // chkNotPrintZero
            // 
            this.chkNotPrintZero.AutoSize = true;
            this.chkNotPrintZero.BackColor = System.Drawing.Color.Transparent;
            this.chkNotPrintZero.CheckedByNumber = 0;
            this.chkNotPrintZero.CheckedByStar = "";
            this.chkNotPrintZero.CheckedByYN = "N";
            this.chkNotPrintZero.Location = new System.Drawing.Point(572, 37);
            this.chkNotPrintZero.Name = "chkNotPrintZero";
            this.chkNotPrintZero.Size = new System.Drawing.Size(70, 16);
            this.chkNotPrintZero.TabIndex = 207;
            this.chkNotPrintZero.TabStop = false;
            this.chkNotPrintZero.Text = "0원 제외";
            this.chkNotPrintZero.UseVisualStyleBackColor = true;
            this.chkNotPrintZero.CheckedChanged += new System.EventHandler(this.chkNotPrintZero_CheckedChanged);
            // 
            // dimodeLabel10
            // 
            this.dimodeLabel10.AutoSize = true;
            this.dimodeLabel10.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel10.Location = new System.Drawing.Point(391, 39);
            this.dimodeLabel10.Name = "dimodeLabel10";
            this.dimodeLabel10.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel10.TabIndex = 206;
            this.dimodeLabel10.Text = "수입";
            // 
            // dimodeLabel9
            // 
            this.dimodeLabel9.AutoSize = true;
            this.dimodeLabel9.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel9.Location = new System.Drawing.Point(442, 39);
            this.dimodeLabel9.Name = "dimodeLabel9";
            this.dimodeLabel9.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel9.TabIndex = 205;
            this.dimodeLabel9.Text = "단계";
            // 
            // dimodeLabel8
            // 
            this.dimodeLabel8.AutoSize = true;
            this.dimodeLabel8.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel8.Location = new System.Drawing.Point(482, 39);
            this.dimodeLabel8.Name = "dimodeLabel8";
            this.dimodeLabel8.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel8.TabIndex = 204;
            this.dimodeLabel8.Text = "지출";
            // 
            // dimodeLabel7
            // 
            this.dimodeLabel7.AutoSize = true;
            this.dimodeLabel7.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel7.Location = new System.Drawing.Point(529, 39);
            this.dimodeLabel7.Name = "dimodeLabel7";
            this.dimodeLabel7.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel7.TabIndex = 203;
            this.dimodeLabel7.Text = "단계";
            // 
            // txtExpenditureDepth
            // 
            this.txtExpenditureDepth.BackColor = System.Drawing.SystemColors.Window;
            this.txtExpenditureDepth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtExpenditureDepth.Location = new System.Drawing.Point(511, 35);
            this.txtExpenditureDepth.MaxLength = 1;
            this.txtExpenditureDepth.Name = "txtExpenditureDepth";
            this.txtExpenditureDepth.Size = new System.Drawing.Size(16, 21);
            this.txtExpenditureDepth.TabIndex = 202;
            this.txtExpenditureDepth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtExpenditureDepth.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtReceiptDepth
            // 
            this.txtReceiptDepth.BackColor = System.Drawing.SystemColors.Window;
            this.txtReceiptDepth.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtReceiptDepth.Location = new System.Drawing.Point(425, 35);
            this.txtReceiptDepth.MaxLength = 1;
            this.txtReceiptDepth.Name = "txtReceiptDepth";
            this.txtReceiptDepth.Size = new System.Drawing.Size(16, 21);
            this.txtReceiptDepth.TabIndex = 201;
            this.txtReceiptDepth.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtReceiptDepth.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtMonthCarryOver
            // 
            this.txtMonthCarryOver.BackColor = System.Drawing.SystemColors.Window;
            this.txtMonthCarryOver.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMonthCarryOver.Location = new System.Drawing.Point(54, 38);
            this.txtMonthCarryOver.Name = "txtMonthCarryOver";
            this.txtMonthCarryOver.Size = new System.Drawing.Size(100, 21);
            this.txtMonthCarryOver.TabIndex = 148;
            this.txtMonthCarryOver.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMonthCarryOver.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // lblMonthCarryOver
            // 
            this.lblMonthCarryOver.AutoSize = true;
            this.lblMonthCarryOver.BackColor = System.Drawing.Color.Transparent;
            this.lblMonthCarryOver.Location = new System.Drawing.Point(11, 41);
            this.lblMonthCarryOver.Name = "lblMonthCarryOver";
            this.lblMonthCarryOver.Size = new System.Drawing.Size(41, 12);
            this.lblMonthCarryOver.TabIndex = 147;
            this.lblMonthCarryOver.Text = "이월금";
            // 
            // radioDetail
            // 
            this.radioDetail.AutoSize = true;
            this.radioDetail.BackColor = System.Drawing.Color.Transparent;
            this.radioDetail.Location = new System.Drawing.Point(806, 34);
            this.radioDetail.Name = "radioDetail";
            this.radioDetail.Size = new System.Drawing.Size(47, 16);
            this.radioDetail.TabIndex = 131;
            this.radioDetail.Text = "상세";
            this.radioDetail.UseVisualStyleBackColor = true;
            this.radioDetail.Visible = false;
            this.radioDetail.CheckedChanged += new System.EventHandler(this.radioDetail_CheckedChanged);
            // 
            // radioTerm
            // 
            this.radioTerm.AutoSize = true;
            this.radioTerm.BackColor = System.Drawing.Color.Transparent;
            this.radioTerm.Checked = true;
            this.radioTerm.Location = new System.Drawing.Point(753, 34);
            this.radioTerm.Name = "radioTerm";
            this.radioTerm.Size = new System.Drawing.Size(47, 16);
            this.radioTerm.TabIndex = 130;
            this.radioTerm.TabStop = true;
            this.radioTerm.Text = "정식";
            this.radioTerm.UseVisualStyleBackColor = true;
            this.radioTerm.Visible = false;
            this.radioTerm.CheckedChanged += new System.EventHandler(this.radioTerm_CheckedChanged);
            // 
            // btnExcel
            // 
            this.btnExcel.BackColor = System.Drawing.Color.Transparent;
            this.btnExcel.BackgroundImage = ((global::System.Drawing.Image)(resources.GetObject("btnExcel.BackgroundImage")));
            this.btnExcel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnExcel.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Background;
            this.btnExcel.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Excel;
            this.btnExcel.FlatAppearance.BorderSize = 0;
            this.btnExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcel.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnExcel.ForeColor = System.Drawing.Color.White;
            this.btnExcel.Location = new System.Drawing.Point(643, 7);
            this.btnExcel.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Normal;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(75, 23);
            this.btnExcel.TabIndex = 126;
            this.btnExcel.Text = "엑셀(&E)";
            this.btnExcel.UseVisualStyleBackColor = false;
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.Transparent;
            this.btnPrint.BackgroundImage = ((global::System.Drawing.Image)(resources.GetObject("btnPrint.BackgroundImage")));
            this.btnPrint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPrint.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Background;
            this.btnPrint.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Print;
            this.btnPrint.FlatAppearance.BorderSize = 0;
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPrint.ForeColor = System.Drawing.Color.White;
            this.btnPrint.Location = new System.Drawing.Point(720, 7);
            this.btnPrint.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Normal;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 39;
            this.btnPrint.Text = "인쇄(&P)";
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // dimodeLabel12
            // 
            this.dimodeLabel12.AutoSize = true;
            this.dimodeLabel12.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel12.Location = new System.Drawing.Point(275, 14);
            this.dimodeLabel12.Name = "dimodeLabel12";
            this.dimodeLabel12.Size = new System.Drawing.Size(14, 12);
            this.dimodeLabel12.TabIndex = 9;
            this.dimodeLabel12.Text = "~";
            // 
            // btnRangeSearch
            // 
            this.btnRangeSearch.BackColor = System.Drawing.Color.Transparent;
            this.btnRangeSearch.BackgroundImage = ((global::System.Drawing.Image)(resources.GetObject("btnRangeSearch.BackgroundImage")));
            this.btnRangeSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRangeSearch.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Background;
            this.btnRangeSearch.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Basic;
            this.btnRangeSearch.FlatAppearance.BorderSize = 0;
            this.btnRangeSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRangeSearch.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnRangeSearch.ForeColor = System.Drawing.Color.White;
            this.btnRangeSearch.Location = new System.Drawing.Point(566, 7);
            this.btnRangeSearch.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Normal;
            this.btnRangeSearch.Name = "btnRangeSearch";
            this.btnRangeSearch.Size = new System.Drawing.Size(75, 23);
            this.btnRangeSearch.TabIndex = 33;
            this.btnRangeSearch.Text = "검색";
            this.btnRangeSearch.UseVisualStyleBackColor = false;
            this.btnRangeSearch.Click += new System.EventHandler(this.btnRangeSearch_Click);
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.chkIGridAllChk);
            this.dimodeGroupBox1.Controls.Add(this.chkINonZero);
            this.dimodeGroupBox1.Controls.Add(this.chkI4Step);
            this.dimodeGroupBox1.Controls.Add(this.receiptsDetailDataGridView);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBox1.Controls.Add(this.chkI3Step);
            this.dimodeGroupBox1.Controls.Add(this.txtReceiptsHeap);
            this.dimodeGroupBox1.Controls.Add(this.txtReceiptsAfter);
            this.dimodeGroupBox1.Controls.Add(this.chkI2Step);
            this.dimodeGroupBox1.Controls.Add(this.txtReceiptsBefore);
            this.dimodeGroupBox1.Controls.Add(this.dimodeLabel4);
            this.dimodeGroupBox1.Controls.Add(this.chkI1Step);
            this.dimodeGroupBox1.Controls.Add(this.receiptsTermDataGridView);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(7, 73);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(1018, 290);
            this.dimodeGroupBox1.TabIndex = 1;
            // 
            // chkIGridAllChk
            // 
            this.chkIGridAllChk.AutoSize = true;
            this.chkIGridAllChk.BackColor = System.Drawing.Color.Transparent;
            this.chkIGridAllChk.Checked = true;
            this.chkIGridAllChk.CheckedByNumber = 1;
            this.chkIGridAllChk.CheckedByStar = "*";
            this.chkIGridAllChk.CheckedByYN = "Y";
            this.chkIGridAllChk.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkIGridAllChk.Location = new System.Drawing.Point(589, 263);
            this.chkIGridAllChk.Name = "chkIGridAllChk";
            this.chkIGridAllChk.Size = new System.Drawing.Size(72, 16);
            this.chkIGridAllChk.TabIndex = 214;
            this.chkIGridAllChk.TabStop = false;
            this.chkIGridAllChk.Text = "전체선택";
            this.chkIGridAllChk.UseVisualStyleBackColor = true;
            this.chkIGridAllChk.CheckedChanged += new System.EventHandler(this.chkIGridAllChk_CheckedChanged);
            // 
            // chkINonZero
            // 
            this.chkINonZero.AutoSize = true;
            this.chkINonZero.BackColor = System.Drawing.Color.Transparent;
            this.chkINonZero.CheckedByNumber = 0;
            this.chkINonZero.CheckedByStar = "";
            this.chkINonZero.CheckedByYN = "N";
            this.chkINonZero.Location = new System.Drawing.Point(905, 263);
            this.chkINonZero.Name = "chkINonZero";
            this.chkINonZero.Size = new System.Drawing.Size(70, 16);
            this.chkINonZero.TabIndex = 218;
            this.chkINonZero.TabStop = false;
            this.chkINonZero.Text = "0원 제외";
            this.chkINonZero.UseVisualStyleBackColor = true;
            this.chkINonZero.Visible = false;
            this.chkINonZero.CheckedChanged += new System.EventHandler(this.chkINonZero_CheckedChanged);
            // 
            // chkI4Step
            // 
            this.chkI4Step.AutoSize = true;
            this.chkI4Step.BackColor = System.Drawing.Color.Transparent;
            this.chkI4Step.Checked = true;
            this.chkI4Step.CheckedByNumber = 1;
            this.chkI4Step.CheckedByStar = "*";
            this.chkI4Step.CheckedByYN = "Y";
            this.chkI4Step.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkI4Step.Location = new System.Drawing.Point(845, 263);
            this.chkI4Step.Name = "chkI4Step";
            this.chkI4Step.Size = new System.Drawing.Size(54, 16);
            this.chkI4Step.TabIndex = 217;
            this.chkI4Step.TabStop = false;
            this.chkI4Step.Text = "4단계";
            this.chkI4Step.UseVisualStyleBackColor = true;
            // 
            // receiptsDetailDataGridView
            // 
            this.receiptsDetailDataGridView.AllowUserToAddRows = false;
            this.receiptsDetailDataGridView.AllowUserToDeleteRows = false;
            this.receiptsDetailDataGridView.AllowUserToResizeRows = false;
            this.receiptsDetailDataGridView.BackgroundColor = System.Drawing.Color.White;
            this.receiptsDetailDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.receiptsDetailDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.receiptsDetailDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.receiptsDetailDataGridView.ContextUse_Excel = false;
            dataGridViewCellStyle27.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle27.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle27.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle27.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle27.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle27.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle27.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.receiptsDetailDataGridView.DefaultCellStyle = dataGridViewCellStyle27;
            this.receiptsDetailDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.receiptsDetailDataGridView.Location = new System.Drawing.Point(20, 21);
            this.receiptsDetailDataGridView.Margin = new System.Windows.Forms.Padding(2);
            this.receiptsDetailDataGridView.MultiSelect = false;
            this.receiptsDetailDataGridView.Name = "receiptsDetailDataGridView";
            this.receiptsDetailDataGridView.ReadOnly = true;
            this.receiptsDetailDataGridView.RowHeadersVisible = false;
            this.receiptsDetailDataGridView.RowTemplate.Height = 23;
            this.receiptsDetailDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.receiptsDetailDataGridView.Size = new System.Drawing.Size(984, 237);
            this.receiptsDetailDataGridView.StandardTab = true;
            this.receiptsDetailDataGridView.TabIndex = 0;
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.Location = new System.Drawing.Point(23, 4);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel3.TabIndex = 153;
            this.dimodeLabel3.Text = "수입";
            // 
            // chkI3Step
            // 
            this.chkI3Step.AutoSize = true;
            this.chkI3Step.BackColor = System.Drawing.Color.Transparent;
            this.chkI3Step.Checked = true;
            this.chkI3Step.CheckedByNumber = 1;
            this.chkI3Step.CheckedByStar = "*";
            this.chkI3Step.CheckedByYN = "Y";
            this.chkI3Step.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkI3Step.Location = new System.Drawing.Point(785, 263);
            this.chkI3Step.Name = "chkI3Step";
            this.chkI3Step.Size = new System.Drawing.Size(54, 16);
            this.chkI3Step.TabIndex = 216;
            this.chkI3Step.TabStop = false;
            this.chkI3Step.Text = "3단계";
            this.chkI3Step.UseVisualStyleBackColor = true;
            this.chkI3Step.CheckedChanged += new System.EventHandler(this.chkI3Step_CheckedChanged);
            // 
            // txtReceiptsHeap
            // 
            this.txtReceiptsHeap.BackColor = System.Drawing.SystemColors.Window;
            this.txtReceiptsHeap.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtReceiptsHeap.Location = new System.Drawing.Point(269, 262);
            this.txtReceiptsHeap.Name = "txtReceiptsHeap";
            this.txtReceiptsHeap.Size = new System.Drawing.Size(100, 21);
            this.txtReceiptsHeap.TabIndex = 152;
            this.txtReceiptsHeap.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtReceiptsHeap.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtReceiptsAfter
            // 
            this.txtReceiptsAfter.BackColor = System.Drawing.SystemColors.Window;
            this.txtReceiptsAfter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtReceiptsAfter.Location = new System.Drawing.Point(160, 262);
            this.txtReceiptsAfter.Name = "txtReceiptsAfter";
            this.txtReceiptsAfter.Size = new System.Drawing.Size(100, 21);
            this.txtReceiptsAfter.TabIndex = 151;
            this.txtReceiptsAfter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtReceiptsAfter.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // chkI2Step
            // 
            this.chkI2Step.AutoSize = true;
            this.chkI2Step.BackColor = System.Drawing.Color.Transparent;
            this.chkI2Step.Checked = true;
            this.chkI2Step.CheckedByNumber = 1;
            this.chkI2Step.CheckedByStar = "*";
            this.chkI2Step.CheckedByYN = "Y";
            this.chkI2Step.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkI2Step.Location = new System.Drawing.Point(725, 263);
            this.chkI2Step.Name = "chkI2Step";
            this.chkI2Step.Size = new System.Drawing.Size(54, 16);
            this.chkI2Step.TabIndex = 215;
            this.chkI2Step.TabStop = false;
            this.chkI2Step.Text = "2단계";
            this.chkI2Step.UseVisualStyleBackColor = true;
            this.chkI2Step.CheckedChanged += new System.EventHandler(this.chkI2Step_CheckedChanged);
            // 
            // txtReceiptsBefore
            // 
            this.txtReceiptsBefore.BackColor = System.Drawing.SystemColors.Window;
            this.txtReceiptsBefore.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtReceiptsBefore.Location = new System.Drawing.Point(54, 262);
            this.txtReceiptsBefore.Name = "txtReceiptsBefore";
            this.txtReceiptsBefore.Size = new System.Drawing.Size(100, 21);
            this.txtReceiptsBefore.TabIndex = 150;
            this.txtReceiptsBefore.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtReceiptsBefore.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.Location = new System.Drawing.Point(23, 265);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel4.TabIndex = 149;
            this.dimodeLabel4.Text = "총계";
            // 
            // chkI1Step
            // 
            this.chkI1Step.AutoSize = true;
            this.chkI1Step.BackColor = System.Drawing.Color.Transparent;
            this.chkI1Step.Checked = true;
            this.chkI1Step.CheckedByNumber = 1;
            this.chkI1Step.CheckedByStar = "*";
            this.chkI1Step.CheckedByYN = "Y";
            this.chkI1Step.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkI1Step.Location = new System.Drawing.Point(665, 263);
            this.chkI1Step.Name = "chkI1Step";
            this.chkI1Step.Size = new System.Drawing.Size(54, 16);
            this.chkI1Step.TabIndex = 214;
            this.chkI1Step.TabStop = false;
            this.chkI1Step.Text = "1단계";
            this.chkI1Step.UseVisualStyleBackColor = true;
            this.chkI1Step.CheckedChanged += new System.EventHandler(this.chkI1Step_CheckedChanged);
            // 
            // receiptsTermDataGridView
            // 
            this.receiptsTermDataGridView.AllowUserToAddRows = false;
            this.receiptsTermDataGridView.AllowUserToDeleteRows = false;
            this.receiptsTermDataGridView.AllowUserToResizeRows = false;
            this.receiptsTermDataGridView.BackgroundColor = System.Drawing.Color.White;
            this.receiptsTermDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle7.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle7.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.receiptsTermDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.receiptsTermDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.receiptsTermDataGridView.ContextUse_Excel = false;
            dataGridViewCellStyle28.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle28.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle28.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle28.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle28.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle28.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle28.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.receiptsTermDataGridView.DefaultCellStyle = dataGridViewCellStyle28;
            this.receiptsTermDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.receiptsTermDataGridView.Location = new System.Drawing.Point(20, 20);
            this.receiptsTermDataGridView.Margin = new System.Windows.Forms.Padding(2);
            this.receiptsTermDataGridView.MultiSelect = false;
            this.receiptsTermDataGridView.Name = "receiptsTermDataGridView";
            this.receiptsTermDataGridView.ReadOnly = true;
            this.receiptsTermDataGridView.RowHeadersVisible = false;
            this.receiptsTermDataGridView.RowTemplate.Height = 23;
            this.receiptsTermDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.receiptsTermDataGridView.Size = new System.Drawing.Size(950, 237);
            this.receiptsTermDataGridView.StandardTab = true;
            this.receiptsTermDataGridView.TabIndex = 0;
            this.receiptsTermDataGridView.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.receiptsTermDataGridView_ColumnHeaderMouseClick);
            // 
            // expenditureDetailDataGridView
            // 
            this.expenditureDetailDataGridView.AllowUserToAddRows = false;
            this.expenditureDetailDataGridView.AllowUserToDeleteRows = false;
            this.expenditureDetailDataGridView.AllowUserToResizeRows = false;
            this.expenditureDetailDataGridView.BackgroundColor = System.Drawing.Color.White;
            this.expenditureDetailDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.expenditureDetailDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.expenditureDetailDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.expenditureDetailDataGridView.ContextUse_Excel = false;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle9.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.expenditureDetailDataGridView.DefaultCellStyle = dataGridViewCellStyle9;
            this.expenditureDetailDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.expenditureDetailDataGridView.Location = new System.Drawing.Point(20, 20);
            this.expenditureDetailDataGridView.Margin = new System.Windows.Forms.Padding(2);
            this.expenditureDetailDataGridView.MultiSelect = false;
            this.expenditureDetailDataGridView.Name = "expenditureDetailDataGridView";
            this.expenditureDetailDataGridView.ReadOnly = true;
            this.expenditureDetailDataGridView.RowHeadersVisible = false;
            this.expenditureDetailDataGridView.RowTemplate.Height = 23;
            this.expenditureDetailDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.expenditureDetailDataGridView.Size = new System.Drawing.Size(984, 230);
            this.expenditureDetailDataGridView.StandardTab = true;
            this.expenditureDetailDataGridView.TabIndex = 0;
            // 
            // dimodeGroupBox3
            // 
            this.dimodeGroupBox3.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox3.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.dimodeGroupBox3.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox3.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox3.BorderThickness = 1F;
            this.dimodeGroupBox3.Controls.Add(this.chkOGridAllChk);
            this.dimodeGroupBox3.Controls.Add(this.chkONonZero);
            this.dimodeGroupBox3.Controls.Add(this.chkO4Step);
            this.dimodeGroupBox3.Controls.Add(this.chkO3Step);
            this.dimodeGroupBox3.Controls.Add(this.chkO2Step);
            this.dimodeGroupBox3.Controls.Add(this.chkO1Step);
            this.dimodeGroupBox3.Controls.Add(this.expenditureDetailDataGridView);
            this.dimodeGroupBox3.Controls.Add(this.txtNextCarryOver);
            this.dimodeGroupBox3.Controls.Add(this.txtBalanceAfter);
            this.dimodeGroupBox3.Controls.Add(this.dimodeLabel6);
            this.dimodeGroupBox3.Controls.Add(this.dimodeLabel5);
            this.dimodeGroupBox3.Controls.Add(this.txtExpenditureHeap);
            this.dimodeGroupBox3.Controls.Add(this.txtExpenditureAfter);
            this.dimodeGroupBox3.Controls.Add(this.txtExpenditureBefore);
            this.dimodeGroupBox3.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBox3.Controls.Add(this.expenditureTermDataGridView);
            this.dimodeGroupBox3.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox3.GroupImage = null;
            this.dimodeGroupBox3.GroupTitle = "";
            this.dimodeGroupBox3.Location = new System.Drawing.Point(7, 363);
            this.dimodeGroupBox3.Name = "dimodeGroupBox3";
            this.dimodeGroupBox3.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox3.PaintGroupBox = false;
            this.dimodeGroupBox3.RoundCorners = 3;
            this.dimodeGroupBox3.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox3.ShadowControl = true;
            this.dimodeGroupBox3.ShadowThickness = 4;
            this.dimodeGroupBox3.Size = new System.Drawing.Size(1018, 300);
            this.dimodeGroupBox3.TabIndex = 2;
            // 
            // chkOGridAllChk
            // 
            this.chkOGridAllChk.AutoSize = true;
            this.chkOGridAllChk.BackColor = System.Drawing.Color.Transparent;
            this.chkOGridAllChk.Checked = true;
            this.chkOGridAllChk.CheckedByNumber = 1;
            this.chkOGridAllChk.CheckedByStar = "*";
            this.chkOGridAllChk.CheckedByYN = "Y";
            this.chkOGridAllChk.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkOGridAllChk.Location = new System.Drawing.Point(589, 256);
            this.chkOGridAllChk.Name = "chkOGridAllChk";
            this.chkOGridAllChk.Size = new System.Drawing.Size(72, 16);
            this.chkOGridAllChk.TabIndex = 220;
            this.chkOGridAllChk.TabStop = false;
            this.chkOGridAllChk.Text = "전체선택";
            this.chkOGridAllChk.UseVisualStyleBackColor = true;
            this.chkOGridAllChk.CheckedChanged += new System.EventHandler(this.chkOGridAllChk_CheckedChanged);
            // 
            // chkONonZero
            // 
            this.chkONonZero.AutoSize = true;
            this.chkONonZero.BackColor = System.Drawing.Color.Transparent;
            this.chkONonZero.CheckedByNumber = 0;
            this.chkONonZero.CheckedByStar = "";
            this.chkONonZero.CheckedByYN = "N";
            this.chkONonZero.Location = new System.Drawing.Point(905, 256);
            this.chkONonZero.Name = "chkONonZero";
            this.chkONonZero.Size = new System.Drawing.Size(70, 16);
            this.chkONonZero.TabIndex = 224;
            this.chkONonZero.TabStop = false;
            this.chkONonZero.Text = "0원 제외";
            this.chkONonZero.UseVisualStyleBackColor = true;
            this.chkONonZero.Visible = false;
            this.chkONonZero.CheckedChanged += new System.EventHandler(this.chkONonZero_CheckedChanged);
            // 
            // chkO4Step
            // 
            this.chkO4Step.AutoSize = true;
            this.chkO4Step.BackColor = System.Drawing.Color.Transparent;
            this.chkO4Step.Checked = true;
            this.chkO4Step.CheckedByNumber = 1;
            this.chkO4Step.CheckedByStar = "*";
            this.chkO4Step.CheckedByYN = "Y";
            this.chkO4Step.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkO4Step.Location = new System.Drawing.Point(845, 256);
            this.chkO4Step.Name = "chkO4Step";
            this.chkO4Step.Size = new System.Drawing.Size(54, 16);
            this.chkO4Step.TabIndex = 223;
            this.chkO4Step.TabStop = false;
            this.chkO4Step.Text = "4단계";
            this.chkO4Step.UseVisualStyleBackColor = true;
            this.chkO4Step.CheckedChanged += new System.EventHandler(this.chkO4Step_CheckedChanged);
            // 
            // chkO3Step
            // 
            this.chkO3Step.AutoSize = true;
            this.chkO3Step.BackColor = System.Drawing.Color.Transparent;
            this.chkO3Step.Checked = true;
            this.chkO3Step.CheckedByNumber = 1;
            this.chkO3Step.CheckedByStar = "*";
            this.chkO3Step.CheckedByYN = "Y";
            this.chkO3Step.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkO3Step.Location = new System.Drawing.Point(785, 256);
            this.chkO3Step.Name = "chkO3Step";
            this.chkO3Step.Size = new System.Drawing.Size(54, 16);
            this.chkO3Step.TabIndex = 222;
            this.chkO3Step.TabStop = false;
            this.chkO3Step.Text = "3단계";
            this.chkO3Step.UseVisualStyleBackColor = true;
            this.chkO3Step.CheckedChanged += new System.EventHandler(this.chkO3Step_CheckedChanged);
            // 
            // chkO2Step
            // 
            this.chkO2Step.AutoSize = true;
            this.chkO2Step.BackColor = System.Drawing.Color.Transparent;
            this.chkO2Step.Checked = true;
            this.chkO2Step.CheckedByNumber = 1;
            this.chkO2Step.CheckedByStar = "*";
            this.chkO2Step.CheckedByYN = "Y";
            this.chkO2Step.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkO2Step.Location = new System.Drawing.Point(725, 256);
            this.chkO2Step.Name = "chkO2Step";
            this.chkO2Step.Size = new System.Drawing.Size(54, 16);
            this.chkO2Step.TabIndex = 221;
            this.chkO2Step.TabStop = false;
            this.chkO2Step.Text = "2단계";
            this.chkO2Step.UseVisualStyleBackColor = true;
            this.chkO2Step.CheckedChanged += new System.EventHandler(this.chkO2Step_CheckedChanged);
            // 
            // chkO1Step
            // 
            this.chkO1Step.AutoSize = true;
            this.chkO1Step.BackColor = System.Drawing.Color.Transparent;
            this.chkO1Step.Checked = true;
            this.chkO1Step.CheckedByNumber = 1;
            this.chkO1Step.CheckedByStar = "*";
            this.chkO1Step.CheckedByYN = "Y";
            this.chkO1Step.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkO1Step.Location = new System.Drawing.Point(665, 256);
            this.chkO1Step.Name = "chkO1Step";
            this.chkO1Step.Size = new System.Drawing.Size(54, 16);
            this.chkO1Step.TabIndex = 219;
            this.chkO1Step.TabStop = false;
            this.chkO1Step.Text = "1단계";
            this.chkO1Step.UseVisualStyleBackColor = true;
            this.chkO1Step.CheckedChanged += new System.EventHandler(this.chkO1Step_CheckedChanged);
            // 
            // txtNextCarryOver
            // 
            this.txtNextCarryOver.BackColor = System.Drawing.SystemColors.Window;
            this.txtNextCarryOver.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNextCarryOver.Location = new System.Drawing.Point(269, 273);
            this.txtNextCarryOver.Name = "txtNextCarryOver";
            this.txtNextCarryOver.Size = new System.Drawing.Size(100, 21);
            this.txtNextCarryOver.TabIndex = 160;
            this.txtNextCarryOver.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNextCarryOver.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtBalanceAfter
            // 
            this.txtBalanceAfter.BackColor = System.Drawing.SystemColors.Window;
            this.txtBalanceAfter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBalanceAfter.Location = new System.Drawing.Point(160, 273);
            this.txtBalanceAfter.Name = "txtBalanceAfter";
            this.txtBalanceAfter.Size = new System.Drawing.Size(100, 21);
            this.txtBalanceAfter.TabIndex = 159;
            this.txtBalanceAfter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBalanceAfter.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeLabel6
            // 
            this.dimodeLabel6.AutoSize = true;
            this.dimodeLabel6.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel6.Location = new System.Drawing.Point(70, 277);
            this.dimodeLabel6.Name = "dimodeLabel6";
            this.dimodeLabel6.Size = new System.Drawing.Size(83, 12);
            this.dimodeLabel6.TabIndex = 158;
            this.dimodeLabel6.Text = "기간잔액/잔고";
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.AutoSize = true;
            this.dimodeLabel5.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel5.Location = new System.Drawing.Point(22, 4);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel5.TabIndex = 157;
            this.dimodeLabel5.Text = "지출";
            // 
            // txtExpenditureHeap
            // 
            this.txtExpenditureHeap.BackColor = System.Drawing.SystemColors.Window;
            this.txtExpenditureHeap.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtExpenditureHeap.Location = new System.Drawing.Point(269, 251);
            this.txtExpenditureHeap.Name = "txtExpenditureHeap";
            this.txtExpenditureHeap.Size = new System.Drawing.Size(100, 21);
            this.txtExpenditureHeap.TabIndex = 156;
            this.txtExpenditureHeap.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtExpenditureHeap.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtExpenditureAfter
            // 
            this.txtExpenditureAfter.BackColor = System.Drawing.SystemColors.Window;
            this.txtExpenditureAfter.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtExpenditureAfter.Location = new System.Drawing.Point(160, 251);
            this.txtExpenditureAfter.Name = "txtExpenditureAfter";
            this.txtExpenditureAfter.Size = new System.Drawing.Size(100, 21);
            this.txtExpenditureAfter.TabIndex = 155;
            this.txtExpenditureAfter.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtExpenditureAfter.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // txtExpenditureBefore
            // 
            this.txtExpenditureBefore.BackColor = System.Drawing.SystemColors.Window;
            this.txtExpenditureBefore.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtExpenditureBefore.Location = new System.Drawing.Point(54, 251);
            this.txtExpenditureBefore.Name = "txtExpenditureBefore";
            this.txtExpenditureBefore.Size = new System.Drawing.Size(100, 21);
            this.txtExpenditureBefore.TabIndex = 154;
            this.txtExpenditureBefore.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtExpenditureBefore.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.Location = new System.Drawing.Point(23, 254);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel2.TabIndex = 153;
            this.dimodeLabel2.Text = "총계";
            // 
            // expenditureTermDataGridView
            // 
            this.expenditureTermDataGridView.AllowUserToAddRows = false;
            this.expenditureTermDataGridView.AllowUserToDeleteRows = false;
            this.expenditureTermDataGridView.AllowUserToResizeRows = false;
            this.expenditureTermDataGridView.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.expenditureTermDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle10.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle10.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle10.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle10.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle10.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle10.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.expenditureTermDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle10;
            this.expenditureTermDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.expenditureTermDataGridView.ContextUse_Excel = false;
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle11.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle11.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle11.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle11.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle11.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle11.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.expenditureTermDataGridView.DefaultCellStyle = dataGridViewCellStyle11;
            this.expenditureTermDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.expenditureTermDataGridView.Location = new System.Drawing.Point(20, 20);
            this.expenditureTermDataGridView.Margin = new System.Windows.Forms.Padding(2);
            this.expenditureTermDataGridView.MultiSelect = false;
            this.expenditureTermDataGridView.Name = "expenditureTermDataGridView";
            this.expenditureTermDataGridView.ReadOnly = true;
            this.expenditureTermDataGridView.RowHeadersVisible = false;
            this.expenditureTermDataGridView.RowTemplate.Height = 23;
            this.expenditureTermDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.expenditureTermDataGridView.Size = new System.Drawing.Size(950, 230);
            this.expenditureTermDataGridView.StandardTab = true;
            this.expenditureTermDataGridView.TabIndex = 0;
            this.expenditureTermDataGridView.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.expenditureTermDataGridView_ColumnHeaderMouseClick);
            // 
            // txtTBEFORETOTAL1
            // 
            this.txtTBEFORETOTAL1.BackColor = System.Drawing.SystemColors.Window;
            this.txtTBEFORETOTAL1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTBEFORETOTAL1.Location = new System.Drawing.Point(1057, 54);
            this.txtTBEFORETOTAL1.Name = "txtTBEFORETOTAL1";
            this.txtTBEFORETOTAL1.Size = new System.Drawing.Size(100, 21);
            this.txtTBEFORETOTAL1.TabIndex = 149;
            this.txtTBEFORETOTAL1.TabStop = false;
            this.txtTBEFORETOTAL1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTBEFORETOTAL1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtTBEFORETOTAL1.Visible = false;
            // 
            // txtTBEFORETOTAL2
            // 
            this.txtTBEFORETOTAL2.BackColor = System.Drawing.SystemColors.Window;
            this.txtTBEFORETOTAL2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTBEFORETOTAL2.Location = new System.Drawing.Point(1057, 81);
            this.txtTBEFORETOTAL2.Name = "txtTBEFORETOTAL2";
            this.txtTBEFORETOTAL2.Size = new System.Drawing.Size(100, 21);
            this.txtTBEFORETOTAL2.TabIndex = 150;
            this.txtTBEFORETOTAL2.TabStop = false;
            this.txtTBEFORETOTAL2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTBEFORETOTAL2.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtTBEFORETOTAL2.Visible = false;
            // 
            // txtTHEAPTOTAL1
            // 
            this.txtTHEAPTOTAL1.BackColor = System.Drawing.SystemColors.Window;
            this.txtTHEAPTOTAL1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTHEAPTOTAL1.Location = new System.Drawing.Point(1057, 108);
            this.txtTHEAPTOTAL1.Name = "txtTHEAPTOTAL1";
            this.txtTHEAPTOTAL1.Size = new System.Drawing.Size(100, 21);
            this.txtTHEAPTOTAL1.TabIndex = 151;
            this.txtTHEAPTOTAL1.TabStop = false;
            this.txtTHEAPTOTAL1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTHEAPTOTAL1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtTHEAPTOTAL1.Visible = false;
            // 
            // txtTHEAPTOTAL2
            // 
            this.txtTHEAPTOTAL2.BackColor = System.Drawing.SystemColors.Window;
            this.txtTHEAPTOTAL2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTHEAPTOTAL2.Location = new System.Drawing.Point(1057, 135);
            this.txtTHEAPTOTAL2.Name = "txtTHEAPTOTAL2";
            this.txtTHEAPTOTAL2.Size = new System.Drawing.Size(100, 21);
            this.txtTHEAPTOTAL2.TabIndex = 152;
            this.txtTHEAPTOTAL2.TabStop = false;
            this.txtTHEAPTOTAL2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTHEAPTOTAL2.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtTHEAPTOTAL2.Visible = false;
            // 
            // txtRATIO1
            // 
            this.txtRATIO1.BackColor = System.Drawing.SystemColors.Window;
            this.txtRATIO1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRATIO1.Location = new System.Drawing.Point(1057, 162);
            this.txtRATIO1.Name = "txtRATIO1";
            this.txtRATIO1.Size = new System.Drawing.Size(100, 21);
            this.txtRATIO1.TabIndex = 153;
            this.txtRATIO1.TabStop = false;
            this.txtRATIO1.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRATIO1.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtRATIO1.Visible = false;
            // 
            // txtRATIO2
            // 
            this.txtRATIO2.BackColor = System.Drawing.SystemColors.Window;
            this.txtRATIO2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtRATIO2.Location = new System.Drawing.Point(1057, 189);
            this.txtRATIO2.Name = "txtRATIO2";
            this.txtRATIO2.Size = new System.Drawing.Size(100, 21);
            this.txtRATIO2.TabIndex = 154;
            this.txtRATIO2.TabStop = false;
            this.txtRATIO2.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtRATIO2.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtRATIO2.Visible = false;
            // 
            // btnReference
            // 
            this.btnReference.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Normal;
            this.btnReference.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Search;
            this.btnReference.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnReference.Location = new System.Drawing.Point(1057, 216);
            this.btnReference.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Normal;
            this.btnReference.Name = "btnReference";
            this.btnReference.Size = new System.Drawing.Size(90, 23);
            this.btnReference.TabIndex = 155;
            this.btnReference.TabStop = false;
            this.btnReference.Text = "코드참조(F1)";
            this.btnReference.Visible = false;
            this.btnReference.Click += new System.EventHandler(this.btnReference_Click);
            // 
            // 기간단위검색
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(1027, 667);
            this.KeyPreview = true;
            this.Name = "기간단위검색";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "기간단위검색(선택된 날짜의 회계년도로 검색함)";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.기간단위검색_FormClosed);
            this.Load += new System.EventHandler(this.기간단위검색_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            this.dimodeGroupBox2.ResumeLayout(false);
            this.dimodeGroupBox2.PerformLayout();
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.receiptsDetailDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.receiptsTermDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.expenditureDetailDataGridView)).EndInit();
            this.dimodeGroupBox3.ResumeLayout(false);
            this.dimodeGroupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.expenditureTermDataGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DimodeDateTimePicker timeIODateStart;
        private DimodeDateTimePicker timeIODateEnd;
        private DimodeLabel lblOrder;
        private DimodeComboBox comboOrder1;
        private DimodeComboBox comboOrder2;
        private DimodeComboBox comboOrder3;
        private DimodeComboBox comboYear;
        private DimodeComboBox comboMonth;
        private DimodeGroupBox dimodeGroupBox2;
        private DimodeButton btnClose;
        private DimodeLabel lblYou;
        private DimodeButton btnResAll;
        private DimodeButton btnDaySelect;
        private DimodeLabel lblYear;
        private DimodeLabel dimodeLabel11;
        private DimodeCheckBox chkLast;
        private DimodeCheckBox chkNotPrintZero;
        private DimodeLabel dimodeLabel10;
        private DimodeLabel dimodeLabel9;
        private DimodeLabel dimodeLabel8;
        private DimodeLabel dimodeLabel7;
        private DimodeTextBox txtExpenditureDepth;
        private DimodeTextBox txtReceiptDepth;
        private DimodeTextBox txtMonthCarryOver;
        private DimodeLabel lblMonthCarryOver;
        private DimodeRadioButton radioDetail;
        private DimodeRadioButton radioTerm;
        private DimodeButton btnExcel;
        private DimodeButton btnPrint;
        private DimodeLabel dimodeLabel12;
        private DimodeButton btnRangeSearch;
        private DimodeGroupBox dimodeGroupBox1;
        private DimodeCheckBox chkIGridAllChk;
        private DimodeCheckBox chkINonZero;
        private DimodeCheckBox chkI4Step;
        private DimodeDataGridView receiptsDetailDataGridView;
        private DimodeLabel dimodeLabel3;
        private DimodeCheckBox chkI3Step;
        private DimodeTextBox txtReceiptsHeap;
        private DimodeTextBox txtReceiptsAfter;
        private DimodeCheckBox chkI2Step;
        private DimodeTextBox txtReceiptsBefore;
        private DimodeLabel dimodeLabel4;
        private DimodeCheckBox chkI1Step;
        private DimodeDataGridView receiptsTermDataGridView;
        private DimodeDataGridView expenditureDetailDataGridView;
        private DimodeGroupBox dimodeGroupBox3;
        private DimodeCheckBox chkOGridAllChk;
        private DimodeCheckBox chkONonZero;
        private DimodeCheckBox chkO4Step;
        private DimodeCheckBox chkO3Step;
        private DimodeCheckBox chkO2Step;
        private DimodeCheckBox chkO1Step;
        private DimodeTextBox txtNextCarryOver;
        private DimodeTextBox txtBalanceAfter;
        private DimodeLabel dimodeLabel6;
        private DimodeLabel dimodeLabel5;
        private DimodeTextBox txtExpenditureHeap;
        private DimodeTextBox txtExpenditureAfter;
        private DimodeTextBox txtExpenditureBefore;
        private DimodeLabel dimodeLabel2;
        private DimodeDataGridView expenditureTermDataGridView;
        private DimodeTextBox txtTBEFORETOTAL1;
        private DimodeTextBox txtTBEFORETOTAL2;
        private DimodeTextBox txtTHEAPTOTAL1;
        private DimodeTextBox txtTHEAPTOTAL2;
        private DimodeTextBox txtRATIO1;
        private DimodeTextBox txtRATIO2;
        private DimodeButton btnReference;
    }
}
