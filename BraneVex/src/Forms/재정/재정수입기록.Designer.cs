using System.Windows.Forms;
using IxveNix.Win.Controls;

namespace BraneVex.Forms.재정
{
    partial class 재정수입기록
    {
        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle98 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle99 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(재정수입기록));
            DataGridViewCellStyle dataGridViewCellStyle100 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle97 = new DataGridViewCellStyle();
            this.btnClear = new IxveNix.Win.Controls.CaldalixButton();
            this.btnModify = new IxveNix.Win.Controls.CaldalixButton();
            this.btnDelete = new IxveNix.Win.Controls.CaldalixButton();
            this.btnPrint = new IxveNix.Win.Controls.CaldalixButton();
            this.btnNew = new IxveNix.Win.Controls.CaldalixButton();
            this.caldalixGroupBox2 = new IxveNix.Win.Controls.CaldalixGroupBox();
            this.chkSelectedPrint = new IxveNix.Win.Controls.CaldalixCheckBox();
            this.btnPrintNew = new IxveNix.Win.Controls.CaldalixButton();
            this.lblPartner = new IxveNix.Win.Controls.CaldalixLabel();
            this.lblName = new IxveNix.Win.Controls.CaldalixLabel();
            this.txtPartner = new IxveNix.Win.Controls.CaldalixTextBox();
            this.txtName = new IxveNix.Win.Controls.CaldalixTextBox();
            this.caldalixLabel20 = new IxveNix.Win.Controls.CaldalixLabel();
            this.cboOffName = new IxveNix.Win.Controls.CaldalixComboBox();
            this.caldalixLabel11 = new IxveNix.Win.Controls.CaldalixLabel();
            this.caldalixLabel1 = new IxveNix.Win.Controls.CaldalixLabel();
            this.caldalixLabel3 = new IxveNix.Win.Controls.CaldalixLabel();
            this.caldalixLabel6 = new IxveNix.Win.Controls.CaldalixLabel();
            this.txtDifference = new IxveNix.Win.Controls.CaldalixTextBox();
            this.txtHeap = new IxveNix.Win.Controls.CaldalixTextBox();
            this.txtBefore = new IxveNix.Win.Controls.CaldalixTextBox();
            this.txtPercent = new IxveNix.Win.Controls.CaldalixTextBox();
            this.chkBudget = new IxveNix.Win.Controls.CaldalixCheckBox();
            this.btnReference = new IxveNix.Win.Controls.CaldalixButton();
            this.btnDaySelect = new IxveNix.Win.Controls.CaldalixButton();
            this.txtSlip = new IxveNix.Win.Controls.CaldalixTextBox();
            this.caldalixLabel2 = new IxveNix.Win.Controls.CaldalixLabel();
            this.cboinCashCode = new IxveNix.Win.Controls.CaldalixComboBox();
            this.caldalixLabel13 = new IxveNix.Win.Controls.CaldalixLabel();
            this.cboOBankName = new IxveNix.Win.Controls.CaldalixComboBox();
            this.comboInputCodeSearch = new IxveNix.Win.Controls.CaldalixComboBox();
            this.chkEtc = new IxveNix.Win.Controls.CaldalixCheckBox();
            this.radioEtc = new IxveNix.Win.Controls.CaldalixRadioButton();
            this.comboInputCode = new IxveNix.Win.Controls.CaldalixComboBox();
            this.radioMoney = new IxveNix.Win.Controls.CaldalixRadioButton();
            this.caldalixLabel8 = new IxveNix.Win.Controls.CaldalixLabel();
            this.txtEtc = new IxveNix.Win.Controls.CaldalixTextBox();
            this.caldalixLabel7 = new IxveNix.Win.Controls.CaldalixLabel();
            this.txt000 = new IxveNix.Win.Controls.CaldalixTextBox();
            this.txtMoney = new IxveNix.Win.Controls.CaldalixTextBox();
            this.caldalixLabel5 = new IxveNix.Win.Controls.CaldalixLabel();
            this.comboPart = new IxveNix.Win.Controls.CaldalixComboBox();
            this.comboWeeks = new IxveNix.Win.Controls.CaldalixComboBox();
            this.caldalixLabel4 = new IxveNix.Win.Controls.CaldalixLabel();
            this.txtIosection = new IxveNix.Win.Controls.CaldalixTextBox();
            this.txtCode = new IxveNix.Win.Controls.CaldalixTextBox();
            this.cboMonth = new IxveNix.Win.Controls.CaldalixComboBox();
            this.cboYear = new IxveNix.Win.Controls.CaldalixComboBox();
            this.comboOrder3 = new IxveNix.Win.Controls.CaldalixComboBox();
            this.comboOrder2 = new IxveNix.Win.Controls.CaldalixComboBox();
            this.comboOrder1 = new IxveNix.Win.Controls.CaldalixComboBox();
            this.caldalixLabel29 = new IxveNix.Win.Controls.CaldalixLabel();
            this.caldalixLabel17 = new IxveNix.Win.Controls.CaldalixLabel();
            this.timeIODateEnd = new IxveNix.Win.Controls.CaldalixDateTimePicker();
            this.timeIODateStart = new IxveNix.Win.Controls.CaldalixDateTimePicker();
            this.btnRangeSearch = new IxveNix.Win.Controls.CaldalixButton();
            this.detail1DataGridView = new IxveNix.Win.Controls.CaldalixDataGridView();
            this.caldalixLabel9 = new IxveNix.Win.Controls.CaldalixLabel();
            this.caldalixLabel10 = new IxveNix.Win.Controls.CaldalixLabel();
            this.txtTotalCount = new IxveNix.Win.Controls.CaldalixTextBox();
            this.txtTotal = new IxveNix.Win.Controls.CaldalixTextBox();
            this.btnExcel = new IxveNix.Win.Controls.CaldalixButton();
            this.btnClose = new IxveNix.Win.Controls.CaldalixButton();
            this.dvCode = new IxveNix.Win.Controls.CaldalixDataGridView();
            this.caldalixGroupBoxFill1.SuspendLayout();
            this.caldalixGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.detail1DataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvCode)).BeginInit();
            this.SuspendLayout();
            // 
            // caldalixGroupBoxFill1
            // 
            this.caldalixGroupBoxFill1.Controls.Add(this.dvCode);
            this.caldalixGroupBoxFill1.Controls.Add(this.btnClose);
            this.caldalixGroupBoxFill1.Controls.Add(this.btnExcel);
            this.caldalixGroupBoxFill1.Controls.Add(this.txtTotal);
            this.caldalixGroupBoxFill1.Controls.Add(this.txtTotalCount);
            this.caldalixGroupBoxFill1.Controls.Add(this.caldalixLabel10);
            this.caldalixGroupBoxFill1.Controls.Add(this.caldalixLabel9);
            this.caldalixGroupBoxFill1.Controls.Add(this.detail1DataGridView);
            this.caldalixGroupBoxFill1.Controls.Add(this.caldalixGroupBox2);
            this.caldalixGroupBoxFill1.Controls.Add(this.btnModify);
            this.caldalixGroupBoxFill1.Controls.Add(this.btnDelete);
            this.caldalixGroupBoxFill1.Controls.Add(this.btnPrint);
            this.caldalixGroupBoxFill1.Controls.Add(this.btnNew);
            this.caldalixGroupBoxFill1.Size = new System.Drawing.Size(1021, 667);
            // 
            // btnClear
            // 
            this.btnClear.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClear.BackgroundImage")));
            this.btnClear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClear.ButtonStyle = IxveNix.Win.Controls.CaldalixButton.BtnStyle.AddSave;
            this.btnClear.ButtonType = IxveNix.Win.Controls.CaldalixButton.BtnType.Remove;
            this.btnClear.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClear.FlatAppearance.BorderSize = 0;
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClear.ForeColor = System.Drawing.Color.White;
            this.btnClear.Location = new System.Drawing.Point(542, 7);
            this.btnClear.MessageBoxType = IxveNix.Win.Controls.CaldalixButton.MsgType.None;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(71, 23);
            this.btnClear.TabIndex = 38;
            this.btnClear.Text = "화면지움";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // btnModify
            // 
            this.btnModify.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnModify.BackgroundImage")));
            this.btnModify.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnModify.ButtonStyle = IxveNix.Win.Controls.CaldalixButton.BtnStyle.AddSave;
            this.btnModify.ButtonType = IxveNix.Win.Controls.CaldalixButton.BtnType.Modify;
            this.btnModify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnModify.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnModify.ForeColor = System.Drawing.Color.White;
            this.btnModify.Location = new System.Drawing.Point(936, 40);
            this.btnModify.MessageBoxType = IxveNix.Win.Controls.CaldalixButton.MsgType.None;
            this.btnModify.Name = "btnModify";
            this.btnModify.Size = new System.Drawing.Size(75, 23);
            this.btnModify.TabIndex = 37;
            this.btnModify.Text = "수정(&M)";
            this.btnModify.Click += new System.EventHandler(this.btnModify_Click);
            // 
            // btnDelete
            // 
            this.btnDelete.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDelete.BackgroundImage")));
            this.btnDelete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDelete.ButtonStyle = IxveNix.Win.Controls.CaldalixButton.BtnStyle.AddSave;
            this.btnDelete.ButtonType = IxveNix.Win.Controls.CaldalixButton.BtnType.Delete;
            this.btnDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDelete.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDelete.ForeColor = System.Drawing.Color.White;
            this.btnDelete.Location = new System.Drawing.Point(936, 71);
            this.btnDelete.MessageBoxType = IxveNix.Win.Controls.CaldalixButton.MsgType.None;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.Size = new System.Drawing.Size(75, 23);
            this.btnDelete.TabIndex = 36;
            this.btnDelete.Text = "삭제(&D)";
            this.btnDelete.Click += new System.EventHandler(this.btnDelete_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPrint.BackgroundImage")));
            this.btnPrint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPrint.ButtonStyle = IxveNix.Win.Controls.CaldalixButton.BtnStyle.AddSave;
            this.btnPrint.ButtonType = IxveNix.Win.Controls.CaldalixButton.BtnType.Print;
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPrint.ForeColor = System.Drawing.Color.White;
            this.btnPrint.Location = new System.Drawing.Point(936, 133);
            this.btnPrint.MessageBoxType = IxveNix.Win.Controls.CaldalixButton.MsgType.None;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(75, 23);
            this.btnPrint.TabIndex = 39;
            this.btnPrint.Text = "인쇄(&P)";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnNew
            // 
            this.btnNew.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnNew.BackgroundImage")));
            this.btnNew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnNew.ButtonStyle = IxveNix.Win.Controls.CaldalixButton.BtnStyle.AddSave;
            this.btnNew.ButtonType = IxveNix.Win.Controls.CaldalixButton.BtnType.New;
            this.btnNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnNew.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnNew.ForeColor = System.Drawing.Color.White;
            this.btnNew.Location = new System.Drawing.Point(936, 9);
            this.btnNew.MessageBoxType = IxveNix.Win.Controls.CaldalixButton.MsgType.None;
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(75, 23);
            this.btnNew.TabIndex = 35;
            this.btnNew.Text = "등록(&N)";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // caldalixGroupBox2
            // 
            this.caldalixGroupBox2.BackgroundColor = System.Drawing.Color.White;
            this.caldalixGroupBox2.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.caldalixGroupBox2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.caldalixGroupBox2.BorderColor = System.Drawing.Color.Black;
            this.caldalixGroupBox2.BorderThickness = 1F;
            this.caldalixGroupBox2.Controls.Add(this.chkSelectedPrint);
            this.caldalixGroupBox2.Controls.Add(this.btnPrintNew);
            this.caldalixGroupBox2.Controls.Add(this.lblPartner);
            this.caldalixGroupBox2.Controls.Add(this.lblName);
            this.caldalixGroupBox2.Controls.Add(this.txtPartner);
            this.caldalixGroupBox2.Controls.Add(this.txtName);
            this.caldalixGroupBox2.Controls.Add(this.caldalixLabel20);
            this.caldalixGroupBox2.Controls.Add(this.cboOffName);
            this.caldalixGroupBox2.Controls.Add(this.caldalixLabel11);
            this.caldalixGroupBox2.Controls.Add(this.caldalixLabel1);
            this.caldalixGroupBox2.Controls.Add(this.caldalixLabel3);
            this.caldalixGroupBox2.Controls.Add(this.caldalixLabel6);
            this.caldalixGroupBox2.Controls.Add(this.txtDifference);
            this.caldalixGroupBox2.Controls.Add(this.txtHeap);
            this.caldalixGroupBox2.Controls.Add(this.txtBefore);
            this.caldalixGroupBox2.Controls.Add(this.txtPercent);
            this.caldalixGroupBox2.Controls.Add(this.chkBudget);
            this.caldalixGroupBox2.Controls.Add(this.btnReference);
            this.caldalixGroupBox2.Controls.Add(this.btnDaySelect);
            this.caldalixGroupBox2.Controls.Add(this.txtSlip);
            this.caldalixGroupBox2.Controls.Add(this.caldalixLabel2);
            this.caldalixGroupBox2.Controls.Add(this.cboinCashCode);
            this.caldalixGroupBox2.Controls.Add(this.caldalixLabel13);
            this.caldalixGroupBox2.Controls.Add(this.cboOBankName);
            this.caldalixGroupBox2.Controls.Add(this.comboInputCodeSearch);
            this.caldalixGroupBox2.Controls.Add(this.chkEtc);
            this.caldalixGroupBox2.Controls.Add(this.radioEtc);
            this.caldalixGroupBox2.Controls.Add(this.comboInputCode);
            this.caldalixGroupBox2.Controls.Add(this.radioMoney);
            this.caldalixGroupBox2.Controls.Add(this.caldalixLabel8);
            this.caldalixGroupBox2.Controls.Add(this.txtEtc);
            this.caldalixGroupBox2.Controls.Add(this.caldalixLabel7);
            this.caldalixGroupBox2.Controls.Add(this.txt000);
            this.caldalixGroupBox2.Controls.Add(this.txtMoney);
            this.caldalixGroupBox2.Controls.Add(this.caldalixLabel5);
            this.caldalixGroupBox2.Controls.Add(this.comboPart);
            this.caldalixGroupBox2.Controls.Add(this.comboWeeks);
            this.caldalixGroupBox2.Controls.Add(this.caldalixLabel4);
            this.caldalixGroupBox2.Controls.Add(this.txtIosection);
            this.caldalixGroupBox2.Controls.Add(this.txtCode);
            this.caldalixGroupBox2.Controls.Add(this.cboMonth);
            this.caldalixGroupBox2.Controls.Add(this.cboYear);
            this.caldalixGroupBox2.Controls.Add(this.comboOrder3);
            this.caldalixGroupBox2.Controls.Add(this.comboOrder2);
            this.caldalixGroupBox2.Controls.Add(this.comboOrder1);
            this.caldalixGroupBox2.Controls.Add(this.caldalixLabel29);
            this.caldalixGroupBox2.Controls.Add(this.caldalixLabel17);
            this.caldalixGroupBox2.Controls.Add(this.btnClear);
            this.caldalixGroupBox2.Controls.Add(this.timeIODateEnd);
            this.caldalixGroupBox2.Controls.Add(this.timeIODateStart);
            this.caldalixGroupBox2.Controls.Add(this.btnRangeSearch);
            this.caldalixGroupBox2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.caldalixGroupBox2.GroupImage = null;
            this.caldalixGroupBox2.GroupTitle = "";
            this.caldalixGroupBox2.Location = new System.Drawing.Point(7, 8);
            this.caldalixGroupBox2.Name = "caldalixGroupBox2";
            this.caldalixGroupBox2.Padding = new System.Windows.Forms.Padding(20);
            this.caldalixGroupBox2.PaintGroupBox = false;
            this.caldalixGroupBox2.RoundCorners = 3;
            this.caldalixGroupBox2.ShadowColor = System.Drawing.Color.DarkGray;
            this.caldalixGroupBox2.ShadowControl = true;
            this.caldalixGroupBox2.ShadowThickness = 4;
            this.caldalixGroupBox2.Size = new System.Drawing.Size(923, 181);
            this.caldalixGroupBox2.TabIndex = 40;
            // 
            // chkSelectedPrint
            // 
            this.chkSelectedPrint.BackColor = System.Drawing.Color.Transparent;
            this.chkSelectedPrint.CheckedByNumber = 0;
            this.chkSelectedPrint.CheckedByStar = "";
            this.chkSelectedPrint.CheckedByYN = "N";
            this.chkSelectedPrint.Location = new System.Drawing.Point(701, 147);
            this.chkSelectedPrint.Name = "chkSelectedPrint";
            this.chkSelectedPrint.Size = new System.Drawing.Size(48, 28);
            this.chkSelectedPrint.TabIndex = 248;
            this.chkSelectedPrint.Text = "선택내역";
            this.chkSelectedPrint.UseVisualStyleBackColor = true;
            this.chkSelectedPrint.Visible = false;
            // 
            // btnPrintNew
            // 
            this.btnPrintNew.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPrintNew.BackgroundImage")));
            this.btnPrintNew.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPrintNew.ButtonStyle = IxveNix.Win.Controls.CaldalixButton.BtnStyle.AddSave;
            this.btnPrintNew.ButtonType = IxveNix.Win.Controls.CaldalixButton.BtnType.Print;
            this.btnPrintNew.FlatAppearance.BorderSize = 0;
            this.btnPrintNew.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrintNew.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPrintNew.ForeColor = System.Drawing.Color.White;
            this.btnPrintNew.Location = new System.Drawing.Point(621, 150);
            this.btnPrintNew.MessageBoxType = IxveNix.Win.Controls.CaldalixButton.MsgType.None;
            this.btnPrintNew.Name = "btnPrintNew";
            this.btnPrintNew.Size = new System.Drawing.Size(74, 23);
            this.btnPrintNew.TabIndex = 247;
            this.btnPrintNew.TabStop = false;
            this.btnPrintNew.Text = "수입결의서";
            this.btnPrintNew.Visible = false;
            this.btnPrintNew.Click += new System.EventHandler(this.btnPrintNew_Click);
            // 
            // lblPartner
            // 
            this.lblPartner.AutoSize = true;
            this.lblPartner.BackColor = System.Drawing.Color.Transparent;
            this.lblPartner.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblPartner.Location = new System.Drawing.Point(541, 102);
            this.lblPartner.Name = "lblPartner";
            this.lblPartner.Size = new System.Drawing.Size(53, 12);
            this.lblPartner.TabIndex = 246;
            this.lblPartner.Text = "청구목적";
            this.lblPartner.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblPartner.Visible = false;
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.BackColor = System.Drawing.Color.Transparent;
            this.lblName.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.lblName.Location = new System.Drawing.Point(399, 101);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(41, 12);
            this.lblName.TabIndex = 245;
            this.lblName.Text = "수입처";
            this.lblName.Visible = false;
            // 
            // txtPartner
            // 
            this.txtPartner.BackColor = System.Drawing.SystemColors.Window;
            this.txtPartner.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPartner.Font = new System.Drawing.Font("굴림", 12F);
            this.txtPartner.Location = new System.Drawing.Point(594, 94);
            this.txtPartner.MaxLength = 50;
            this.txtPartner.Name = "txtPartner";
            this.txtPartner.Size = new System.Drawing.Size(95, 26);
            this.txtPartner.TabIndex = 9;
            this.txtPartner.TextBoxType = IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType.NoLimit;
            this.txtPartner.Visible = false;
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.Color.LightYellow;
            this.txtName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtName.Font = new System.Drawing.Font("굴림", 12F);
            this.txtName.Location = new System.Drawing.Point(440, 94);
            this.txtName.MaxLength = 20;
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(95, 26);
            this.txtName.TabIndex = 8;
            this.txtName.TextBoxType = IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType.NoLimit;
            this.txtName.Visible = false;
            // 
            // caldalixLabel20
            // 
            this.caldalixLabel20.AutoSize = true;
            this.caldalixLabel20.BackColor = System.Drawing.Color.Transparent;
            this.caldalixLabel20.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.caldalixLabel20.Location = new System.Drawing.Point(386, 157);
            this.caldalixLabel20.Name = "caldalixLabel20";
            this.caldalixLabel20.Size = new System.Drawing.Size(53, 12);
            this.caldalixLabel20.TabIndex = 242;
            this.caldalixLabel20.Text = "사업구분";
            this.caldalixLabel20.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.caldalixLabel20.Visible = false;
            // 
            // cboOffName
            // 
            this.cboOffName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboOffName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboOffName.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboOffName.FormattingEnabled = true;
            this.cboOffName.Location = new System.Drawing.Point(439, 152);
            this.cboOffName.Name = "cboOffName";
            this.cboOffName.Size = new System.Drawing.Size(175, 20);
            this.cboOffName.TabIndex = 241;
            this.cboOffName.TabStop = false;
            this.cboOffName.Visible = false;
            // 
            // caldalixLabel11
            // 
            this.caldalixLabel11.AutoSize = true;
            this.caldalixLabel11.BackColor = System.Drawing.Color.Transparent;
            this.caldalixLabel11.Location = new System.Drawing.Point(902, 87);
            this.caldalixLabel11.Name = "caldalixLabel11";
            this.caldalixLabel11.Size = new System.Drawing.Size(15, 12);
            this.caldalixLabel11.TabIndex = 236;
            this.caldalixLabel11.Text = "%";
            this.caldalixLabel11.Visible = false;
            // 
            // caldalixLabel1
            // 
            this.caldalixLabel1.AutoSize = true;
            this.caldalixLabel1.BackColor = System.Drawing.Color.Transparent;
            this.caldalixLabel1.Location = new System.Drawing.Point(765, 152);
            this.caldalixLabel1.Name = "caldalixLabel1";
            this.caldalixLabel1.Size = new System.Drawing.Size(33, 12);
            this.caldalixLabel1.TabIndex = 235;
            this.caldalixLabel1.Text = "차액:";
            this.caldalixLabel1.Visible = false;
            // 
            // caldalixLabel3
            // 
            this.caldalixLabel3.AutoSize = true;
            this.caldalixLabel3.BackColor = System.Drawing.Color.Transparent;
            this.caldalixLabel3.Location = new System.Drawing.Point(765, 130);
            this.caldalixLabel3.Name = "caldalixLabel3";
            this.caldalixLabel3.Size = new System.Drawing.Size(33, 12);
            this.caldalixLabel3.TabIndex = 234;
            this.caldalixLabel3.Text = "누계:";
            this.caldalixLabel3.Visible = false;
            // 
            // caldalixLabel6
            // 
            this.caldalixLabel6.AutoSize = true;
            this.caldalixLabel6.BackColor = System.Drawing.Color.Transparent;
            this.caldalixLabel6.Location = new System.Drawing.Point(765, 108);
            this.caldalixLabel6.Name = "caldalixLabel6";
            this.caldalixLabel6.Size = new System.Drawing.Size(33, 12);
            this.caldalixLabel6.TabIndex = 233;
            this.caldalixLabel6.Text = "예산:";
            this.caldalixLabel6.Visible = false;
            // 
            // txtDifference
            // 
            this.txtDifference.BackColor = System.Drawing.Color.Gainsboro;
            this.txtDifference.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtDifference.Location = new System.Drawing.Point(800, 149);
            this.txtDifference.Name = "txtDifference";
            this.txtDifference.ReadOnly = true;
            this.txtDifference.Size = new System.Drawing.Size(100, 21);
            this.txtDifference.TabIndex = 232;
            this.txtDifference.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtDifference.TextBoxType = IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType.Money;
            this.txtDifference.Visible = false;
            this.txtDifference.TextChanged += new System.EventHandler(this.txtDifference_TextChanged);
            // 
            // txtHeap
            // 
            this.txtHeap.BackColor = System.Drawing.Color.Gainsboro;
            this.txtHeap.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtHeap.Location = new System.Drawing.Point(800, 127);
            this.txtHeap.Name = "txtHeap";
            this.txtHeap.ReadOnly = true;
            this.txtHeap.Size = new System.Drawing.Size(100, 21);
            this.txtHeap.TabIndex = 231;
            this.txtHeap.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtHeap.TextBoxType = IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType.Money;
            this.txtHeap.Visible = false;
            this.txtHeap.TextChanged += new System.EventHandler(this.txtHeap_TextChanged);
            // 
            // txtBefore
            // 
            this.txtBefore.BackColor = System.Drawing.Color.Gainsboro;
            this.txtBefore.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtBefore.Location = new System.Drawing.Point(800, 105);
            this.txtBefore.Name = "txtBefore";
            this.txtBefore.ReadOnly = true;
            this.txtBefore.Size = new System.Drawing.Size(100, 21);
            this.txtBefore.TabIndex = 230;
            this.txtBefore.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtBefore.TextBoxType = IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType.Money;
            this.txtBefore.Visible = false;
            this.txtBefore.TextChanged += new System.EventHandler(this.txtBefore_TextChanged);
            // 
            // txtPercent
            // 
            this.txtPercent.BackColor = System.Drawing.Color.Gainsboro;
            this.txtPercent.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtPercent.Location = new System.Drawing.Point(800, 83);
            this.txtPercent.Name = "txtPercent";
            this.txtPercent.ReadOnly = true;
            this.txtPercent.Size = new System.Drawing.Size(100, 21);
            this.txtPercent.TabIndex = 229;
            this.txtPercent.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtPercent.TextBoxType = IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType.Money;
            this.txtPercent.Visible = false;
            this.txtPercent.TextChanged += new System.EventHandler(this.txtPercent_TextChanged);
            // 
            // chkBudget
            // 
            this.chkBudget.AutoSize = true;
            this.chkBudget.BackColor = System.Drawing.Color.Transparent;
            this.chkBudget.CheckedByNumber = 0;
            this.chkBudget.CheckedByStar = "";
            this.chkBudget.CheckedByYN = "N";
            this.chkBudget.Location = new System.Drawing.Point(782, 62);
            this.chkBudget.Name = "chkBudget";
            this.chkBudget.Size = new System.Drawing.Size(124, 16);
            this.chkBudget.TabIndex = 228;
            this.chkBudget.Text = "예산대비 금액보기";
            this.chkBudget.ThreeState = true;
            this.chkBudget.UseVisualStyleBackColor = true;
            this.chkBudget.CheckedChanged += new System.EventHandler(this.chkBudget_CheckedChanged);
            // 
            // btnReference
            // 
            this.btnReference.BackgroundImage = global::BraneVex.Properties.Resources.코드참조_글씨_없는거;
            this.btnReference.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnReference.ButtonStyle = IxveNix.Win.Controls.CaldalixButton.BtnStyle.Hand;
            this.btnReference.ButtonType = IxveNix.Win.Controls.CaldalixButton.BtnType.Code;
            this.btnReference.FlatAppearance.BorderSize = 0;
            this.btnReference.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnReference.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnReference.Location = new System.Drawing.Point(11, 36);
            this.btnReference.MessageBoxType = IxveNix.Win.Controls.CaldalixButton.MsgType.None;
            this.btnReference.Name = "btnReference";
            this.btnReference.Size = new System.Drawing.Size(83, 20);
            this.btnReference.TabIndex = 227;
            this.btnReference.Text = "코드(F1)";
            this.btnReference.Click += new System.EventHandler(this.btnReference_Click);
            // 
            // btnDaySelect
            // 
            this.btnDaySelect.BackColor = System.Drawing.Color.Transparent;
            this.btnDaySelect.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDaySelect.BackgroundImage")));
            this.btnDaySelect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDaySelect.ButtonStyle = IxveNix.Win.Controls.CaldalixButton.BtnStyle.AddSearch;
            this.btnDaySelect.ButtonType = IxveNix.Win.Controls.CaldalixButton.BtnType.Search;
            this.btnDaySelect.FlatAppearance.BorderSize = 0;
            this.btnDaySelect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDaySelect.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDaySelect.ForeColor = System.Drawing.Color.White;
            this.btnDaySelect.Location = new System.Drawing.Point(11, 8);
            this.btnDaySelect.MessageBoxType = IxveNix.Win.Controls.CaldalixButton.MsgType.None;
            this.btnDaySelect.Name = "btnDaySelect";
            this.btnDaySelect.Size = new System.Drawing.Size(80, 23);
            this.btnDaySelect.TabIndex = 222;
            this.btnDaySelect.Text = "기간선택";
            this.btnDaySelect.UseVisualStyleBackColor = false;
            this.btnDaySelect.Click += new System.EventHandler(this.btnDaySelect_Click);
            // 
            // txtSlip
            // 
            this.txtSlip.BackColor = System.Drawing.Color.LightYellow;
            this.txtSlip.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtSlip.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtSlip.Location = new System.Drawing.Point(440, 122);
            this.txtSlip.MaxLength = 255;
            this.txtSlip.Name = "txtSlip";
            this.txtSlip.Size = new System.Drawing.Size(95, 26);
            this.txtSlip.TabIndex = 173;
            this.txtSlip.TextBoxType = IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType.NoLimit;
            // 
            // caldalixLabel2
            // 
            this.caldalixLabel2.AutoSize = true;
            this.caldalixLabel2.BackColor = System.Drawing.Color.Transparent;
            this.caldalixLabel2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.caldalixLabel2.Location = new System.Drawing.Point(388, 128);
            this.caldalixLabel2.Name = "caldalixLabel2";
            this.caldalixLabel2.Size = new System.Drawing.Size(53, 12);
            this.caldalixLabel2.TabIndex = 172;
            this.caldalixLabel2.Text = "전표번호";
            // 
            // cboinCashCode
            // 
            this.cboinCashCode.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboinCashCode.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboinCashCode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboinCashCode.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboinCashCode.FormattingEnabled = true;
            this.cboinCashCode.Location = new System.Drawing.Point(564, 125);
            this.cboinCashCode.Name = "cboinCashCode";
            this.cboinCashCode.Size = new System.Drawing.Size(88, 20);
            this.cboinCashCode.TabIndex = 169;
            this.cboinCashCode.TabStop = false;
            // 
            // caldalixLabel13
            // 
            this.caldalixLabel13.AutoSize = true;
            this.caldalixLabel13.BackColor = System.Drawing.Color.Transparent;
            this.caldalixLabel13.Location = new System.Drawing.Point(57, 155);
            this.caldalixLabel13.Name = "caldalixLabel13";
            this.caldalixLabel13.Size = new System.Drawing.Size(29, 12);
            this.caldalixLabel13.TabIndex = 148;
            this.caldalixLabel13.Text = "은행";
            // 
            // cboOBankName
            // 
            this.cboOBankName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboOBankName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboOBankName.FormattingEnabled = true;
            this.cboOBankName.Location = new System.Drawing.Point(92, 151);
            this.cboOBankName.Name = "cboOBankName";
            this.cboOBankName.Size = new System.Drawing.Size(274, 20);
            this.cboOBankName.TabIndex = 149;
            // 
            // comboInputCodeSearch
            // 
            this.comboInputCodeSearch.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboInputCodeSearch.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboInputCodeSearch.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboInputCodeSearch.FormattingEnabled = true;
            this.comboInputCodeSearch.Location = new System.Drawing.Point(707, 94);
            this.comboInputCodeSearch.Name = "comboInputCodeSearch";
            this.comboInputCodeSearch.Size = new System.Drawing.Size(37, 27);
            this.comboInputCodeSearch.TabIndex = 147;
            this.comboInputCodeSearch.Text = "검색용도임";
            this.comboInputCodeSearch.Visible = false;
            // 
            // chkEtc
            // 
            this.chkEtc.AutoSize = true;
            this.chkEtc.BackColor = System.Drawing.Color.Transparent;
            this.chkEtc.CheckedByNumber = 0;
            this.chkEtc.CheckedByStar = "";
            this.chkEtc.CheckedByYN = "N";
            this.chkEtc.Location = new System.Drawing.Point(543, 127);
            this.chkEtc.Name = "chkEtc";
            this.chkEtc.Size = new System.Drawing.Size(15, 14);
            this.chkEtc.TabIndex = 138;
            this.chkEtc.UseVisualStyleBackColor = true;
            // 
            // radioEtc
            // 
            this.radioEtc.AutoSize = true;
            this.radioEtc.BackColor = System.Drawing.Color.Transparent;
            this.radioEtc.Location = new System.Drawing.Point(368, 127);
            this.radioEtc.Name = "radioEtc";
            this.radioEtc.Size = new System.Drawing.Size(14, 13);
            this.radioEtc.TabIndex = 137;
            this.radioEtc.UseVisualStyleBackColor = true;
            // 
            // comboInputCode
            // 
            this.comboInputCode.BackColor = System.Drawing.Color.LightYellow;
            this.comboInputCode.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboInputCode.Location = new System.Drawing.Point(92, 35);
            this.comboInputCode.Name = "comboInputCode";
            this.comboInputCode.Size = new System.Drawing.Size(284, 27);
            this.comboInputCode.TabIndex = 4;
            this.comboInputCode.DropDown += new System.EventHandler(this.comboInputCode_DropDown);
            this.comboInputCode.SelectedValueChanged += new System.EventHandler(this.comboInputCode_SelectedValueChanged);
            this.comboInputCode.TextChanged += new System.EventHandler(this.comboInputCode_TextChanged);
            this.comboInputCode.Click += new System.EventHandler(this.comboInputCode_Click);
            this.comboInputCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboInputCode_KeyDown);
            this.comboInputCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.comboInputCode_KeyPress);
            this.comboInputCode.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.comboInputCode_MouseDoubleClick);
            // 
            // radioMoney
            // 
            this.radioMoney.AutoSize = true;
            this.radioMoney.BackColor = System.Drawing.Color.Transparent;
            this.radioMoney.Checked = true;
            this.radioMoney.Location = new System.Drawing.Point(247, 98);
            this.radioMoney.Name = "radioMoney";
            this.radioMoney.Size = new System.Drawing.Size(14, 13);
            this.radioMoney.TabIndex = 135;
            this.radioMoney.TabStop = true;
            this.radioMoney.UseVisualStyleBackColor = true;
            // 
            // caldalixLabel8
            // 
            this.caldalixLabel8.AutoSize = true;
            this.caldalixLabel8.BackColor = System.Drawing.Color.Transparent;
            this.caldalixLabel8.Font = new System.Drawing.Font("굴림", 9F);
            this.caldalixLabel8.Location = new System.Drawing.Point(49, 126);
            this.caldalixLabel8.Name = "caldalixLabel8";
            this.caldalixLabel8.Size = new System.Drawing.Size(29, 12);
            this.caldalixLabel8.TabIndex = 126;
            this.caldalixLabel8.Text = "비고";
            // 
            // txtEtc
            // 
            this.txtEtc.BackColor = System.Drawing.Color.LightYellow;
            this.txtEtc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtEtc.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtEtc.Location = new System.Drawing.Point(92, 122);
            this.txtEtc.MaxLength = 255;
            this.txtEtc.Name = "txtEtc";
            this.txtEtc.Size = new System.Drawing.Size(274, 26);
            this.txtEtc.TabIndex = 10;
            this.txtEtc.TextBoxType = IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType.NoLimit;
            this.txtEtc.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtEtc_KeyDown);
            // 
            // caldalixLabel7
            // 
            this.caldalixLabel7.AutoSize = true;
            this.caldalixLabel7.BackColor = System.Drawing.Color.Transparent;
            this.caldalixLabel7.Font = new System.Drawing.Font("굴림", 9F);
            this.caldalixLabel7.Location = new System.Drawing.Point(49, 97);
            this.caldalixLabel7.Name = "caldalixLabel7";
            this.caldalixLabel7.Size = new System.Drawing.Size(29, 12);
            this.caldalixLabel7.TabIndex = 124;
            this.caldalixLabel7.Text = "금액";
            // 
            // txt000
            // 
            this.txt000.BackColor = System.Drawing.Color.Gainsboro;
            this.txt000.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txt000.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txt000.Location = new System.Drawing.Point(208, 94);
            this.txt000.MaxLength = 8;
            this.txt000.Name = "txt000";
            this.txt000.ReadOnly = true;
            this.txt000.Size = new System.Drawing.Size(36, 26);
            this.txt000.TabIndex = 123;
            this.txt000.TextBoxType = IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType.Money;
            // 
            // txtMoney
            // 
            this.txtMoney.BackColor = System.Drawing.Color.LightYellow;
            this.txtMoney.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMoney.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtMoney.Location = new System.Drawing.Point(92, 94);
            this.txtMoney.MaxLength = 15;
            this.txtMoney.Name = "txtMoney";
            this.txtMoney.Size = new System.Drawing.Size(115, 26);
            this.txtMoney.TabIndex = 7;
            this.txtMoney.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMoney.TextBoxType = IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType.NoLimit;
            this.txtMoney.TextChanged += new System.EventHandler(this.txtMoney_TextChanged);
            this.txtMoney.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMoney_KeyDown);
            this.txtMoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMoney_KeyPress);
            // 
            // caldalixLabel5
            // 
            this.caldalixLabel5.AutoSize = true;
            this.caldalixLabel5.BackColor = System.Drawing.Color.Transparent;
            this.caldalixLabel5.Font = new System.Drawing.Font("굴림", 9F);
            this.caldalixLabel5.Location = new System.Drawing.Point(612, 41);
            this.caldalixLabel5.Name = "caldalixLabel5";
            this.caldalixLabel5.Size = new System.Drawing.Size(29, 12);
            this.caldalixLabel5.TabIndex = 118;
            this.caldalixLabel5.Text = "예배";
            // 
            // comboPart
            // 
            this.comboPart.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboPart.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboPart.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboPart.FormattingEnabled = true;
            this.comboPart.Location = new System.Drawing.Point(538, 38);
            this.comboPart.Name = "comboPart";
            this.comboPart.Size = new System.Drawing.Size(73, 24);
            this.comboPart.TabIndex = 117;
            // 
            // comboWeeks
            // 
            this.comboWeeks.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboWeeks.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboWeeks.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboWeeks.FormattingEnabled = true;
            this.comboWeeks.Location = new System.Drawing.Point(471, 37);
            this.comboWeeks.Name = "comboWeeks";
            this.comboWeeks.Size = new System.Drawing.Size(39, 24);
            this.comboWeeks.TabIndex = 116;
            // 
            // caldalixLabel4
            // 
            this.caldalixLabel4.AutoSize = true;
            this.caldalixLabel4.BackColor = System.Drawing.Color.Transparent;
            this.caldalixLabel4.Font = new System.Drawing.Font("굴림", 9F);
            this.caldalixLabel4.Location = new System.Drawing.Point(511, 41);
            this.caldalixLabel4.Name = "caldalixLabel4";
            this.caldalixLabel4.Size = new System.Drawing.Size(17, 12);
            this.caldalixLabel4.TabIndex = 115;
            this.caldalixLabel4.Text = "주";
            // 
            // txtIosection
            // 
            this.txtIosection.BackColor = System.Drawing.Color.Gainsboro;
            this.txtIosection.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtIosection.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtIosection.Location = new System.Drawing.Point(92, 64);
            this.txtIosection.MaxLength = 9;
            this.txtIosection.Name = "txtIosection";
            this.txtIosection.ReadOnly = true;
            this.txtIosection.Size = new System.Drawing.Size(374, 29);
            this.txtIosection.TabIndex = 114;
            this.txtIosection.TextBoxType = IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType.Money;
            // 
            // txtCode
            // 
            this.txtCode.BackColor = System.Drawing.Color.Gainsboro;
            this.txtCode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCode.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCode.Location = new System.Drawing.Point(377, 34);
            this.txtCode.MaxLength = 9;
            this.txtCode.Name = "txtCode";
            this.txtCode.ReadOnly = true;
            this.txtCode.Size = new System.Drawing.Size(88, 29);
            this.txtCode.TabIndex = 3;
            this.txtCode.TabStop = false;
            this.txtCode.TextBoxType = IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType.Money;
            // 
            // cboMonth
            // 
            this.cboMonth.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboMonth.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboMonth.FormattingEnabled = true;
            this.cboMonth.Location = new System.Drawing.Point(378, 9);
            this.cboMonth.Name = "cboMonth";
            this.cboMonth.Size = new System.Drawing.Size(88, 20);
            this.cboMonth.TabIndex = 110;
            this.cboMonth.SelectedIndexChanged += new System.EventHandler(this.cboMonth_SelectedIndexChanged);
            // 
            // cboYear
            // 
            this.cboYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboYear.FormattingEnabled = true;
            this.cboYear.Location = new System.Drawing.Point(288, 9);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new System.Drawing.Size(88, 20);
            this.cboYear.TabIndex = 109;
            this.cboYear.SelectedIndexChanged += new System.EventHandler(this.cboYear_SelectedIndexChanged_1);
            this.cboYear.Leave += new System.EventHandler(this.cboYear_Leave);
            // 
            // comboOrder3
            // 
            this.comboOrder3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboOrder3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboOrder3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboOrder3.FormattingEnabled = true;
            this.comboOrder3.Location = new System.Drawing.Point(681, 60);
            this.comboOrder3.Name = "comboOrder3";
            this.comboOrder3.Size = new System.Drawing.Size(93, 20);
            this.comboOrder3.TabIndex = 50;
            // 
            // comboOrder2
            // 
            this.comboOrder2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboOrder2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboOrder2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboOrder2.FormattingEnabled = true;
            this.comboOrder2.Location = new System.Drawing.Point(681, 34);
            this.comboOrder2.Name = "comboOrder2";
            this.comboOrder2.Size = new System.Drawing.Size(93, 20);
            this.comboOrder2.TabIndex = 49;
            // 
            // comboOrder1
            // 
            this.comboOrder1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboOrder1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboOrder1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboOrder1.FormattingEnabled = true;
            this.comboOrder1.Location = new System.Drawing.Point(681, 10);
            this.comboOrder1.Name = "comboOrder1";
            this.comboOrder1.Size = new System.Drawing.Size(93, 20);
            this.comboOrder1.TabIndex = 48;
            // 
            // caldalixLabel29
            // 
            this.caldalixLabel29.AutoSize = true;
            this.caldalixLabel29.BackColor = System.Drawing.Color.Transparent;
            this.caldalixLabel29.Location = new System.Drawing.Point(626, 14);
            this.caldalixLabel29.Name = "caldalixLabel29";
            this.caldalixLabel29.Size = new System.Drawing.Size(53, 12);
            this.caldalixLabel29.TabIndex = 47;
            this.caldalixLabel29.Text = "정렬순서";
            // 
            // caldalixLabel17
            // 
            this.caldalixLabel17.AutoSize = true;
            this.caldalixLabel17.BackColor = System.Drawing.Color.Transparent;
            this.caldalixLabel17.Location = new System.Drawing.Point(180, 13);
            this.caldalixLabel17.Name = "caldalixLabel17";
            this.caldalixLabel17.Size = new System.Drawing.Size(14, 12);
            this.caldalixLabel17.TabIndex = 9;
            this.caldalixLabel17.Text = "~";
            // 
            // timeIODateEnd
            // 
            this.timeIODateEnd.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeIODateEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeIODateEnd.Location = new System.Drawing.Point(194, 9);
            this.timeIODateEnd.Name = "timeIODateEnd";
            this.timeIODateEnd.Size = new System.Drawing.Size(88, 21);
            this.timeIODateEnd.TabIndex = 111;
            this.timeIODateEnd.Value = "2009-11-02";
            // 
            // timeIODateStart
            // 
            this.timeIODateStart.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeIODateStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeIODateStart.Location = new System.Drawing.Point(92, 9);
            this.timeIODateStart.Name = "timeIODateStart";
            this.timeIODateStart.Size = new System.Drawing.Size(88, 21);
            this.timeIODateStart.TabIndex = 1;
            this.timeIODateStart.Value = "2009-11-02";
            this.timeIODateStart.ValueChanged += new System.EventHandler(this.timeIODateStart_ValueChanged);
            this.timeIODateStart.Leave += new System.EventHandler(this.timeIODateStart_Leave);
            // 
            // btnRangeSearch
            // 
            this.btnRangeSearch.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRangeSearch.BackgroundImage")));
            this.btnRangeSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRangeSearch.ButtonStyle = IxveNix.Win.Controls.CaldalixButton.BtnStyle.AddSave;
            this.btnRangeSearch.ButtonType = IxveNix.Win.Controls.CaldalixButton.BtnType.Search;
            this.btnRangeSearch.FlatAppearance.BorderSize = 0;
            this.btnRangeSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRangeSearch.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnRangeSearch.ForeColor = System.Drawing.Color.White;
            this.btnRangeSearch.Location = new System.Drawing.Point(468, 7);
            this.btnRangeSearch.MessageBoxType = IxveNix.Win.Controls.CaldalixButton.MsgType.None;
            this.btnRangeSearch.Name = "btnRangeSearch";
            this.btnRangeSearch.Size = new System.Drawing.Size(71, 23);
            this.btnRangeSearch.TabIndex = 33;
            this.btnRangeSearch.Text = "검색";
            this.btnRangeSearch.Click += new System.EventHandler(this.btnRangeSearch_Click);
            // 
            // detail1DataGridView
            // 
            this.detail1DataGridView.AllowUserToAddRows = false;
            this.detail1DataGridView.AllowUserToDeleteRows = false;
            this.detail1DataGridView.AllowUserToResizeRows = false;
            this.detail1DataGridView.BackgroundColor = System.Drawing.Color.White;
            this.detail1DataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle98.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle98.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle98.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle98.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle98.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle98.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle98.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.detail1DataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle98;
            this.detail1DataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.detail1DataGridView.ContextUse_Excel = false;
            dataGridViewCellStyle99.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle99.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle99.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle99.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle99.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle99.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle99.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.detail1DataGridView.DefaultCellStyle = dataGridViewCellStyle99;
            this.detail1DataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.detail1DataGridView.Location = new System.Drawing.Point(7, 191);
            this.detail1DataGridView.Margin = new System.Windows.Forms.Padding(2);
            this.detail1DataGridView.MultiSelect = false;
            this.detail1DataGridView.Name = "detail1DataGridView";
            this.detail1DataGridView.ReadOnly = true;
            this.detail1DataGridView.RowHeadersVisible = false;
            this.detail1DataGridView.RowTemplate.Height = 23;
            this.detail1DataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.detail1DataGridView.Size = new System.Drawing.Size(1004, 441);
            this.detail1DataGridView.StandardTab = true;
            this.detail1DataGridView.TabIndex = 59;
            this.detail1DataGridView.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.detail1DataGridView_CellClick);
            // 
            // caldalixLabel9
            // 
            this.caldalixLabel9.AutoSize = true;
            this.caldalixLabel9.BackColor = System.Drawing.Color.Transparent;
            this.caldalixLabel9.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.caldalixLabel9.Location = new System.Drawing.Point(126, 641);
            this.caldalixLabel9.Name = "caldalixLabel9";
            this.caldalixLabel9.Size = new System.Drawing.Size(98, 16);
            this.caldalixLabel9.TabIndex = 112;
            this.caldalixLabel9.Text = "입력 총 갯수";
            // 
            // caldalixLabel10
            // 
            this.caldalixLabel10.AutoSize = true;
            this.caldalixLabel10.BackColor = System.Drawing.Color.Transparent;
            this.caldalixLabel10.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.caldalixLabel10.Location = new System.Drawing.Point(361, 639);
            this.caldalixLabel10.Name = "caldalixLabel10";
            this.caldalixLabel10.Size = new System.Drawing.Size(40, 16);
            this.caldalixLabel10.TabIndex = 113;
            this.caldalixLabel10.Text = "총액";
            // 
            // txtTotalCount
            // 
            this.txtTotalCount.BackColor = System.Drawing.Color.Gainsboro;
            this.txtTotalCount.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTotalCount.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtTotalCount.Location = new System.Drawing.Point(227, 636);
            this.txtTotalCount.MaxLength = 8;
            this.txtTotalCount.Name = "txtTotalCount";
            this.txtTotalCount.ReadOnly = true;
            this.txtTotalCount.Size = new System.Drawing.Size(110, 26);
            this.txtTotalCount.TabIndex = 121;
            this.txtTotalCount.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotalCount.TextBoxType = IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType.Money;
            // 
            // txtTotal
            // 
            this.txtTotal.BackColor = System.Drawing.Color.Gainsboro;
            this.txtTotal.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTotal.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtTotal.Location = new System.Drawing.Point(407, 636);
            this.txtTotal.MaxLength = 8;
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.ReadOnly = true;
            this.txtTotal.Size = new System.Drawing.Size(165, 26);
            this.txtTotal.TabIndex = 122;
            this.txtTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtTotal.TextBoxType = IxveNix.Win.Controls.CaldalixTextBox.TxtBoxType.Money;
            // 
            // btnExcel
            // 
            this.btnExcel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnExcel.BackgroundImage")));
            this.btnExcel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnExcel.ButtonStyle = IxveNix.Win.Controls.CaldalixButton.BtnStyle.AddSave;
            this.btnExcel.ButtonType = IxveNix.Win.Controls.CaldalixButton.BtnType.Excel;
            this.btnExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcel.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnExcel.ForeColor = System.Drawing.Color.White;
            this.btnExcel.Location = new System.Drawing.Point(936, 102);
            this.btnExcel.MessageBoxType = IxveNix.Win.Controls.CaldalixButton.MsgType.None;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(75, 23);
            this.btnExcel.TabIndex = 126;
            this.btnExcel.Text = "엑셀(&E)";
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClose.ButtonStyle = IxveNix.Win.Controls.CaldalixButton.BtnStyle.AddSave;
            this.btnClose.ButtonType = IxveNix.Win.Controls.CaldalixButton.BtnType.Close;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(936, 164);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.CaldalixButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 127;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dvCode
            // 
            this.dvCode.AllowUserToAddRows = false;
            this.dvCode.AllowUserToDeleteRows = false;
            this.dvCode.AllowUserToResizeRows = false;
            this.dvCode.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            this.dvCode.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle100.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle100.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle100.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle100.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle100.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle100.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle100.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvCode.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle100;
            this.dvCode.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvCode.ContextUse_Excel = false;
            dataGridViewCellStyle97.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle97.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle97.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle97.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle97.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle97.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle97.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dvCode.DefaultCellStyle = dataGridViewCellStyle97;
            this.dvCode.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dvCode.Location = new System.Drawing.Point(22, 204);
            this.dvCode.Margin = new System.Windows.Forms.Padding(2);
            this.dvCode.MultiSelect = false;
            this.dvCode.Name = "dvCode";
            this.dvCode.ReadOnly = true;
            this.dvCode.RowHeadersVisible = false;
            this.dvCode.RowTemplate.Height = 23;
            this.dvCode.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvCode.Size = new System.Drawing.Size(706, 249);
            this.dvCode.StandardTab = true;
            this.dvCode.TabIndex = 228;
            this.dvCode.Visible = false;
            this.dvCode.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvCode_CellDoubleClick);
            this.dvCode.KeyDown += new System.Windows.Forms.KeyEventHandler(this.dvCode_KeyDown);
            // 
            // 재정수입기록
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(1021, 667);
            this.KeyPreview = true;
            this.Name = "재정수입기록";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "재정 수입기록";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.재정수입기록_FormClosed);
            this.Load += new System.EventHandler(this.개인헌금수입기록_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.개인헌금수입기록_KeyDown);
            this.caldalixGroupBoxFill1.ResumeLayout(false);
            this.caldalixGroupBoxFill1.PerformLayout();
            this.caldalixGroupBox2.ResumeLayout(false);
            this.caldalixGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.detail1DataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dvCode)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

    }
}
