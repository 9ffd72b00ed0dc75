using System.ComponentModel;
using System.Windows.Forms;

using IxveNix.Win.Controls;

namespace BraneVex.Forms.부서별재정기록
{
	public partial class 현금출납장 : DimodeBaseSDI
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

        #region 디자이너에서 생성한 코드

        /// <summary> 
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(현금출납장));
            this.cashListDataGridView = new IxveNix.Win.Controls.DimodeDataGridView();
            this.timeIODateStart = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.timeIODateEnd = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.dimodeLabel17 = new IxveNix.Win.Controls.DimodeLabel();
            this.comboYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboMonth = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeGroupBox2 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.btnReference = new IxveNix.Win.Controls.DimodeButton();
            this.txtIosection = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtCode = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnDaySelect = new IxveNix.Win.Controls.DimodeButton();
            this.comboOrder2 = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboOrder1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.lblOrder = new IxveNix.Win.Controls.DimodeLabel();
            this.lblBank = new IxveNix.Win.Controls.DimodeLabel();
            this.cboOBankName = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtMonthCarryOver = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtYearCarryOver = new IxveNix.Win.Controls.DimodeTextBox();
            this.lblMonthCarryOver = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnClose = new IxveNix.Win.Controls.DimodeButton();
            this.btnExcel = new IxveNix.Win.Controls.DimodeButton();
            this.btnPrint = new IxveNix.Win.Controls.DimodeButton();
            this.btnRangeSearch = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel6 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel7 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtSumReceipts = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtSumExpenditure = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtSumBalance = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtMonthReceipts = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtMonthExpenditure = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTotalReceipts = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtTotalExpenditure = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtNextCarryOver = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtSuJi = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel8 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtBeforeZan = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtBefore = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel9 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cashListDataGridView)).BeginInit();
            this.dimodeGroupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.txtBeforeZan);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtBefore);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel9);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel8);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtSuJi);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtNextCarryOver);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtTotalExpenditure);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtTotalReceipts);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtMonthExpenditure);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtMonthReceipts);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtSumBalance);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtSumExpenditure);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtSumReceipts);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel7);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel6);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel5);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel4);
            this.dimodeGroupBoxFill1.Controls.Add(this.cashListDataGridView);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeGroupBox2);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(867, 718);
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
            this.cashListDataGridView.Location = new System.Drawing.Point(7, 161);
            this.cashListDataGridView.Margin = new System.Windows.Forms.Padding(2);
            this.cashListDataGridView.MultiSelect = false;
            this.cashListDataGridView.Name = "cashListDataGridView";
            this.cashListDataGridView.ReadOnly = true;
            this.cashListDataGridView.RowHeadersVisible = false;
            this.cashListDataGridView.RowTemplate.Height = 23;
            this.cashListDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.cashListDataGridView.Size = new System.Drawing.Size(849, 469);
            this.cashListDataGridView.StandardTab = true;
            this.cashListDataGridView.TabIndex = 59;
            // 
            // timeIODateStart
            // 
            this.timeIODateStart.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeIODateStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeIODateStart.Location = new System.Drawing.Point(84, 13);
            this.timeIODateStart.Name = "timeIODateStart";
            this.timeIODateStart.Size = new System.Drawing.Size(88, 21);
            this.timeIODateStart.TabIndex = 1;
            this.timeIODateStart.Value = "2009-11-02";
            this.timeIODateStart.ValueChanged += new System.EventHandler(this.timeIODateStart_ValueChanged);
            // 
            // timeIODateEnd
            // 
            this.timeIODateEnd.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeIODateEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeIODateEnd.Location = new System.Drawing.Point(186, 13);
            this.timeIODateEnd.Name = "timeIODateEnd";
            this.timeIODateEnd.Size = new System.Drawing.Size(88, 21);
            this.timeIODateEnd.TabIndex = 111;
            this.timeIODateEnd.Value = "2009-11-02";
            // 
            // dimodeLabel17
            // 
            this.dimodeLabel17.AutoSize = true;
            this.dimodeLabel17.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel17.Location = new System.Drawing.Point(172, 16);
            this.dimodeLabel17.Name = "dimodeLabel17";
            this.dimodeLabel17.Size = new System.Drawing.Size(14, 12);
            this.dimodeLabel17.TabIndex = 9;
            this.dimodeLabel17.Text = "~";
            // 
            // comboYear
            // 
            this.comboYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboYear.FormattingEnabled = true;
            this.comboYear.Location = new System.Drawing.Point(280, 13);
            this.comboYear.Name = "comboYear";
            this.comboYear.Size = new System.Drawing.Size(88, 20);
            this.comboYear.TabIndex = 109;
            this.comboYear.SelectedIndexChanged += new System.EventHandler(this.comboYear_SelectedIndexChanged);
            this.comboYear.Leave += new System.EventHandler(this.cboYear_Leave);
            // 
            // comboMonth
            // 
            this.comboMonth.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboMonth.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboMonth.FormattingEnabled = true;
            this.comboMonth.Location = new System.Drawing.Point(370, 13);
            this.comboMonth.Name = "comboMonth";
            this.comboMonth.Size = new System.Drawing.Size(88, 20);
            this.comboMonth.TabIndex = 110;
            this.comboMonth.SelectedIndexChanged += new System.EventHandler(this.comboMonth_SelectedIndexChanged);
            // 
            // dimodeGroupBox2
            // 
            this.dimodeGroupBox2.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.dimodeGroupBox2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox2.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox2.BorderThickness = 1F;
            this.dimodeGroupBox2.Controls.Add(this.btnReference);
            this.dimodeGroupBox2.Controls.Add(this.txtIosection);
            this.dimodeGroupBox2.Controls.Add(this.txtCode);
            this.dimodeGroupBox2.Controls.Add(this.btnDaySelect);
            this.dimodeGroupBox2.Controls.Add(this.comboOrder2);
            this.dimodeGroupBox2.Controls.Add(this.comboOrder1);
            this.dimodeGroupBox2.Controls.Add(this.lblOrder);
            this.dimodeGroupBox2.Controls.Add(this.lblBank);
            this.dimodeGroupBox2.Controls.Add(this.cboOBankName);
            this.dimodeGroupBox2.Controls.Add(this.txtMonthCarryOver);
            this.dimodeGroupBox2.Controls.Add(this.txtYearCarryOver);
            this.dimodeGroupBox2.Controls.Add(this.lblMonthCarryOver);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBox2.Controls.Add(this.comboMonth);
            this.dimodeGroupBox2.Controls.Add(this.comboYear);
            this.dimodeGroupBox2.Controls.Add(this.btnClose);
            this.dimodeGroupBox2.Controls.Add(this.dimodeLabel17);
            this.dimodeGroupBox2.Controls.Add(this.btnExcel);
            this.dimodeGroupBox2.Controls.Add(this.btnPrint);
            this.dimodeGroupBox2.Controls.Add(this.btnRangeSearch);
            this.dimodeGroupBox2.Controls.Add(this.timeIODateEnd);
            this.dimodeGroupBox2.Controls.Add(this.timeIODateStart);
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
            this.dimodeGroupBox2.Size = new System.Drawing.Size(848, 148);
            this.dimodeGroupBox2.TabIndex = 40;
            // 
            // btnReference
            // 
            this.btnReference.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Standard;
            this.btnReference.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.등록;
            this.btnReference.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnReference.Location = new System.Drawing.Point(22, 97);
            this.btnReference.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.none;
            this.btnReference.Name = "btnReference";
            this.btnReference.Size = new System.Drawing.Size(90, 23);
            this.btnReference.TabIndex = 217;
            this.btnReference.Text = "코드참조(F1)";
            this.btnReference.Click += new System.EventHandler(this.btnReference_Click);
            // 
            // txtIosection
            // 
            this.txtIosection.BackColor = System.Drawing.Color.Gainsboro;
            this.txtIosection.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIosection.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtIosection.Location = new System.Drawing.Point(205, 96);
            this.txtIosection.MaxLength = 9;
            this.txtIosection.Name = "txtIosection";
            this.txtIosection.ReadOnly = true;
            this.txtIosection.Size = new System.Drawing.Size(253, 29);
            this.txtIosection.TabIndex = 216;
            this.txtIosection.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Default;
            // 
            // txtCode
            // 
            this.txtCode.BackColor = System.Drawing.Color.Gainsboro;
            this.txtCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCode.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCode.Location = new System.Drawing.Point(114, 96);
            this.txtCode.MaxLength = 9;
            this.txtCode.Name = "txtCode";
            this.txtCode.ReadOnly = true;
            this.txtCode.Size = new System.Drawing.Size(88, 29);
            this.txtCode.TabIndex = 215;
            this.txtCode.TabStop = false;
            this.txtCode.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Default;
            // 
            // btnDaySelect
            // 
            this.btnDaySelect.BackColor = System.Drawing.Color.Transparent;
            this.btnDaySelect.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDaySelect.BackgroundImage")));
            this.btnDaySelect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDaySelect.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Lightning;
            this.btnDaySelect.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.조회;
            this.btnDaySelect.FlatAppearance.BorderSize = 0;
            this.btnDaySelect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDaySelect.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDaySelect.ForeColor = System.Drawing.Color.White;
            this.btnDaySelect.Location = new System.Drawing.Point(5, 13);
            this.btnDaySelect.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.none;
            this.btnDaySelect.Name = "btnDaySelect";
            this.btnDaySelect.Size = new System.Drawing.Size(75, 23);
            this.btnDaySelect.TabIndex = 214;
            this.btnDaySelect.Text = "기간선택";
            this.btnDaySelect.UseVisualStyleBackColor = false;
            this.btnDaySelect.Click += new System.EventHandler(this.btnDaySelect_Click);
            // 
            // comboOrder2
            // 
            this.comboOrder2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboOrder2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboOrder2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboOrder2.FormattingEnabled = true;
            this.comboOrder2.Location = new System.Drawing.Point(616, 38);
            this.comboOrder2.Name = "comboOrder2";
            this.comboOrder2.Size = new System.Drawing.Size(76, 20);
            this.comboOrder2.TabIndex = 153;
            // 
            // comboOrder1
            // 
            this.comboOrder1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboOrder1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboOrder1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboOrder1.FormattingEnabled = true;
            this.comboOrder1.Location = new System.Drawing.Point(539, 38);
            this.comboOrder1.Name = "comboOrder1";
            this.comboOrder1.Size = new System.Drawing.Size(76, 20);
            this.comboOrder1.TabIndex = 152;
            // 
            // lblOrder
            // 
            this.lblOrder.AutoSize = true;
            this.lblOrder.BackColor = System.Drawing.Color.Transparent;
            this.lblOrder.Location = new System.Drawing.Point(486, 42);
            this.lblOrder.Name = "lblOrder";
            this.lblOrder.Size = new System.Drawing.Size(53, 12);
            this.lblOrder.TabIndex = 154;
            this.lblOrder.Text = "정렬순서";
            // 
            // lblBank
            // 
            this.lblBank.AutoSize = true;
            this.lblBank.BackColor = System.Drawing.Color.Transparent;
            this.lblBank.Location = new System.Drawing.Point(49, 42);
            this.lblBank.Name = "lblBank";
            this.lblBank.Size = new System.Drawing.Size(29, 12);
            this.lblBank.TabIndex = 150;
            this.lblBank.Text = "은행";
            // 
            // cboOBankName
            // 
            this.cboOBankName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboOBankName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboOBankName.FormattingEnabled = true;
            this.cboOBankName.Location = new System.Drawing.Point(84, 38);
            this.cboOBankName.Name = "cboOBankName";
            this.cboOBankName.Size = new System.Drawing.Size(338, 20);
            this.cboOBankName.TabIndex = 151;
            // 
            // txtMonthCarryOver
            // 
            this.txtMonthCarryOver.BackColor = System.Drawing.SystemColors.Window;
            this.txtMonthCarryOver.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMonthCarryOver.Location = new System.Drawing.Point(665, 69);
            this.txtMonthCarryOver.Name = "txtMonthCarryOver";
            this.txtMonthCarryOver.Size = new System.Drawing.Size(100, 21);
            this.txtMonthCarryOver.TabIndex = 146;
            this.txtMonthCarryOver.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMonthCarryOver.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NonEditNumber;
            // 
            // txtYearCarryOver
            // 
            this.txtYearCarryOver.BackColor = System.Drawing.SystemColors.Window;
            this.txtYearCarryOver.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtYearCarryOver.Location = new System.Drawing.Point(466, 69);
            this.txtYearCarryOver.Name = "txtYearCarryOver";
            this.txtYearCarryOver.Size = new System.Drawing.Size(100, 21);
            this.txtYearCarryOver.TabIndex = 145;
            this.txtYearCarryOver.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtYearCarryOver.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NonEditNumber;
            // 
            // lblMonthCarryOver
            // 
            this.lblMonthCarryOver.AutoSize = true;
            this.lblMonthCarryOver.BackColor = System.Drawing.Color.Transparent;
            this.lblMonthCarryOver.Location = new System.Drawing.Point(610, 73);
            this.lblMonthCarryOver.Name = "lblMonthCarryOver";
            this.lblMonthCarryOver.Size = new System.Drawing.Size(53, 12);
            this.lblMonthCarryOver.TabIndex = 144;
            this.lblMonthCarryOver.Text = "전월이월";
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.Location = new System.Drawing.Point(399, 73);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(65, 12);
            this.dimodeLabel2.TabIndex = 143;
            this.dimodeLabel2.Text = "전년도이월";
            // 
            // btnClose
            // 
            this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClose.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Lightning;
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.닫기;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(692, 11);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.none;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 142;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnExcel
            // 
            this.btnExcel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnExcel.BackgroundImage")));
            this.btnExcel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnExcel.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Lightning;
            this.btnExcel.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.엑셀;
            this.btnExcel.FlatAppearance.BorderSize = 0;
            this.btnExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcel.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnExcel.ForeColor = System.Drawing.Color.White;
            this.btnExcel.Location = new System.Drawing.Point(616, 11);
            this.btnExcel.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.none;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(75, 23);
            this.btnExcel.TabIndex = 126;
            this.btnExcel.Text = "엑셀(&E)";
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPrint.BackgroundImage")));
            this.btnPrint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPrint.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Lightning;
            this.btnPrint.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.인쇄;
            this.btnPrint.FlatAppearance.BorderSize = 0;
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPrint.ForeColor = System.Drawing.Color.White;
            this.btnPrint.Location = new System.Drawing.Point(540, 11);
            this.btnPrint.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.none;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 39;
            this.btnPrint.Text = "인쇄(&P)";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnRangeSearch
            // 
            this.btnRangeSearch.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRangeSearch.BackgroundImage")));
            this.btnRangeSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRangeSearch.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Lightning;
            this.btnRangeSearch.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.조회;
            this.btnRangeSearch.FlatAppearance.BorderSize = 0;
            this.btnRangeSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRangeSearch.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnRangeSearch.ForeColor = System.Drawing.Color.White;
            this.btnRangeSearch.Location = new System.Drawing.Point(464, 11);
            this.btnRangeSearch.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.none;
            this.btnRangeSearch.Name = "btnRangeSearch";
            this.btnRangeSearch.Size = new System.Drawing.Size(75, 23);
            this.btnRangeSearch.TabIndex = 33;
            this.btnRangeSearch.Text = "검색(&S)";
            this.btnRangeSearch.Click += new System.EventHandler(this.btnRangeSearch_Click);
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.Location = new System.Drawing.Point(283, 639);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel4.TabIndex = 144;
            this.dimodeLabel4.Text = "총계";
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.AutoSize = true;
            this.dimodeLabel5.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel5.Location = new System.Drawing.Point(283, 666);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel5.TabIndex = 145;
            this.dimodeLabel5.Text = "월계";
            // 
            // dimodeLabel6
            // 
            this.dimodeLabel6.AutoSize = true;
            this.dimodeLabel6.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel6.Location = new System.Drawing.Point(283, 693);
            this.dimodeLabel6.Name = "dimodeLabel6";
            this.dimodeLabel6.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel6.TabIndex = 146;
            this.dimodeLabel6.Text = "누계";
            // 
            // dimodeLabel7
            // 
            this.dimodeLabel7.AutoSize = true;
            this.dimodeLabel7.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel7.Location = new System.Drawing.Point(538, 693);
            this.dimodeLabel7.Name = "dimodeLabel7";
            this.dimodeLabel7.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel7.TabIndex = 147;
            this.dimodeLabel7.Text = "차기이월";
            // 
            // txtSumReceipts
            // 
            this.txtSumReceipts.BackColor = System.Drawing.SystemColors.Window;
            this.txtSumReceipts.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSumReceipts.Location = new System.Drawing.Point(314, 635);
            this.txtSumReceipts.Name = "txtSumReceipts";
            this.txtSumReceipts.Size = new System.Drawing.Size(100, 21);
            this.txtSumReceipts.TabIndex = 148;
            this.txtSumReceipts.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSumReceipts.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NonEditNumber;
            // 
            // txtSumExpenditure
            // 
            this.txtSumExpenditure.BackColor = System.Drawing.SystemColors.Window;
            this.txtSumExpenditure.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSumExpenditure.Location = new System.Drawing.Point(420, 635);
            this.txtSumExpenditure.Name = "txtSumExpenditure";
            this.txtSumExpenditure.Size = new System.Drawing.Size(100, 21);
            this.txtSumExpenditure.TabIndex = 149;
            this.txtSumExpenditure.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSumExpenditure.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NonEditNumber;
            // 
            // txtSumBalance
            // 
            this.txtSumBalance.BackColor = System.Drawing.SystemColors.Window;
            this.txtSumBalance.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSumBalance.Location = new System.Drawing.Point(974, 462);
            this.txtSumBalance.Name = "txtSumBalance";
            this.txtSumBalance.Size = new System.Drawing.Size(100, 21);
            this.txtSumBalance.TabIndex = 150;
            this.txtSumBalance.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSumBalance.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NonEditNumber;
            this.txtSumBalance.Visible = false;
            // 
            // txtMonthReceipts
            // 
            this.txtMonthReceipts.BackColor = System.Drawing.SystemColors.Window;
            this.txtMonthReceipts.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMonthReceipts.Location = new System.Drawing.Point(314, 662);
            this.txtMonthReceipts.Name = "txtMonthReceipts";
            this.txtMonthReceipts.Size = new System.Drawing.Size(100, 21);
            this.txtMonthReceipts.TabIndex = 151;
            this.txtMonthReceipts.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMonthReceipts.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NonEditNumber;
            // 
            // txtMonthExpenditure
            // 
            this.txtMonthExpenditure.BackColor = System.Drawing.SystemColors.Window;
            this.txtMonthExpenditure.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMonthExpenditure.Location = new System.Drawing.Point(420, 662);
            this.txtMonthExpenditure.Name = "txtMonthExpenditure";
            this.txtMonthExpenditure.Size = new System.Drawing.Size(100, 21);
            this.txtMonthExpenditure.TabIndex = 152;
            this.txtMonthExpenditure.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMonthExpenditure.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NonEditNumber;
            // 
            // txtTotalReceipts
            // 
            this.txtTotalReceipts.BackColor = System.Drawing.SystemColors.Window;
            this.txtTotalReceipts.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTotalReceipts.Location = new System.Drawing.Point(314, 689);
            this.txtTotalReceipts.Name = "txtTotalReceipts";
            this.txtTotalReceipts.Size = new System.Drawing.Size(100, 21);
            this.txtTotalReceipts.TabIndex = 153;
            this.txtTotalReceipts.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalReceipts.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NonEditNumber;
            // 
            // txtTotalExpenditure
            // 
            this.txtTotalExpenditure.BackColor = System.Drawing.SystemColors.Window;
            this.txtTotalExpenditure.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTotalExpenditure.Location = new System.Drawing.Point(420, 689);
            this.txtTotalExpenditure.Name = "txtTotalExpenditure";
            this.txtTotalExpenditure.Size = new System.Drawing.Size(100, 21);
            this.txtTotalExpenditure.TabIndex = 154;
            this.txtTotalExpenditure.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalExpenditure.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NonEditNumber;
            // 
            // txtNextCarryOver
            // 
            this.txtNextCarryOver.BackColor = System.Drawing.SystemColors.Window;
            this.txtNextCarryOver.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtNextCarryOver.Location = new System.Drawing.Point(597, 689);
            this.txtNextCarryOver.Name = "txtNextCarryOver";
            this.txtNextCarryOver.Size = new System.Drawing.Size(100, 21);
            this.txtNextCarryOver.TabIndex = 155;
            this.txtNextCarryOver.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtNextCarryOver.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NonEditNumber;
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.Location = new System.Drawing.Point(526, 639);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(65, 12);
            this.dimodeLabel3.TabIndex = 156;
            this.dimodeLabel3.Text = "기간내차익";
            // 
            // txtSuJi
            // 
            this.txtSuJi.BackColor = System.Drawing.SystemColors.Window;
            this.txtSuJi.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSuJi.Location = new System.Drawing.Point(597, 635);
            this.txtSuJi.Name = "txtSuJi";
            this.txtSuJi.Size = new System.Drawing.Size(100, 21);
            this.txtSuJi.TabIndex = 157;
            this.txtSuJi.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtSuJi.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NonEditNumber;
            // 
            // dimodeLabel8
            // 
            this.dimodeLabel8.AutoSize = true;
            this.dimodeLabel8.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel8.Location = new System.Drawing.Point(857, 466);
            this.dimodeLabel8.Name = "dimodeLabel8";
            this.dimodeLabel8.Size = new System.Drawing.Size(113, 12);
            this.dimodeLabel8.TabIndex = 158;
            this.dimodeLabel8.Text = "전원이월+수입-지출";
            this.dimodeLabel8.Visible = false;
            // 
            // txtBeforeZan
            // 
            this.txtBeforeZan.BackColor = System.Drawing.SystemColors.Window;
            this.txtBeforeZan.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBeforeZan.Location = new System.Drawing.Point(121, 664);
            this.txtBeforeZan.Name = "txtBeforeZan";
            this.txtBeforeZan.Size = new System.Drawing.Size(100, 21);
            this.txtBeforeZan.TabIndex = 162;
            this.txtBeforeZan.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBeforeZan.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NonEditNumber;
            // 
            // txtBefore
            // 
            this.txtBefore.BackColor = System.Drawing.SystemColors.Window;
            this.txtBefore.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBefore.Location = new System.Drawing.Point(121, 637);
            this.txtBefore.Name = "txtBefore";
            this.txtBefore.Size = new System.Drawing.Size(100, 21);
            this.txtBefore.TabIndex = 161;
            this.txtBefore.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBefore.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.NonEditNumber;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.Location = new System.Drawing.Point(66, 668);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel1.TabIndex = 160;
            this.dimodeLabel1.Text = "예산잔액";
            // 
            // dimodeLabel9
            // 
            this.dimodeLabel9.AutoSize = true;
            this.dimodeLabel9.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel9.Location = new System.Drawing.Point(90, 641);
            this.dimodeLabel9.Name = "dimodeLabel9";
            this.dimodeLabel9.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel9.TabIndex = 159;
            this.dimodeLabel9.Text = "예산";
            // 
            // 현금출납장
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(867, 718);
            this.KeyPreview = true;
            this.Name = "현금출납장";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "현금출납장";
            this.Load += new System.EventHandler(this.현금출납장_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.현금출납장_FormClosed);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cashListDataGridView)).EndInit();
            this.dimodeGroupBox2.ResumeLayout(false);
            this.dimodeGroupBox2.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        private DimodeGroupBox dimodeGroupBox2;
        private DimodeComboBox comboMonth;
        private DimodeComboBox comboYear;
        private DimodeLabel dimodeLabel17;
        private DimodeButton btnPrint;
        private DimodeDataGridView cashListDataGridView;
        private DimodeDateTimePicker timeIODateEnd;
        private DimodeDateTimePicker timeIODateStart;
        private DimodeButton btnRangeSearch;
        private DimodeButton btnExcel;
        private DimodeButton btnClose;
        private DimodeTextBox txtSuJi;
        private DimodeLabel dimodeLabel8;
        private DimodeTextBox txtNextCarryOver;
        private DimodeTextBox txtTotalExpenditure;
        private DimodeTextBox txtTotalReceipts;
        private DimodeTextBox txtMonthExpenditure;
        private DimodeTextBox txtMonthReceipts;
        private DimodeTextBox txtSumBalance;
        private DimodeTextBox txtSumExpenditure;
        private DimodeTextBox txtSumReceipts;
        private DimodeLabel dimodeLabel7;
        private DimodeLabel dimodeLabel6;
        private DimodeLabel dimodeLabel5;
        private DimodeLabel dimodeLabel4;
        private DimodeLabel dimodeLabel3;

        private DimodeLabel lblMonthCarryOver;
        private DimodeLabel dimodeLabel2;
        private DimodeLabel lblBank;
        private DimodeComboBox cboOBankName;
        private DimodeTextBox txtMonthCarryOver;
        private DimodeTextBox txtYearCarryOver;

        private DimodeLabel lblOrder;

        private DimodeLabel dimodeLabel1;
        private DimodeLabel dimodeLabel9;
        private DimodeTextBox txtBeforeZan;
        private DimodeTextBox txtBefore;

        private DimodeComboBox comboOrder2;
        private DimodeComboBox comboOrder1;
        private DimodeButton btnDaySelect;

        private DimodeButton btnReference;
        private DimodeTextBox txtIosection;
        private DimodeTextBox txtCode;
	}
}
