namespace BraneVex.Forms.설치
{
    partial class 환경설정
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(환경설정));
            this.dimodePanel1 = new IxveNix.Win.Controls.DimodePanel();
            this.dimodeGroupBox12 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.rdoCashIDY = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoCashIDN = new IxveNix.Win.Controls.DimodeRadioButton();
            this.v8Linked = new IxveNix.Win.Controls.DimodeGroupBox();
            this.rdoV8linkedY = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoV8linkedN = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeGroupBox11 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.txtJichulOnePageCnt = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeGroupBox9 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.rdoNameDistinctY = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoNameDistinctN = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeGroupBox8 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.cboSettleCount = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel12 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeButton1 = new IxveNix.Win.Controls.DimodeButton();
            this.gbEnvInfo = new IxveNix.Win.Controls.DimodeGroupBox();
            this.dimodeRadioButton8 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeRadioButton7 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeRadioButton6 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeRadioButton5 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeRadioButton4 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeRadioButton3 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeRadioButton2 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeRadioButton1 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeGroupBox7 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.rdoinout1CopyUseY = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoinout1CopyUseN = new IxveNix.Win.Controls.DimodeRadioButton();
            this.확인 = new IxveNix.Win.Controls.DimodeButton();
            this.deletepartner = new IxveNix.Win.Controls.DimodeGroupBox();
            this.deletepartnerconfirm = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeLabel17 = new IxveNix.Win.Controls.DimodeLabel();
            this.timedeletepartnerend = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.timedeletepartnerstart = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.btnClose = new IxveNix.Win.Controls.DimodeButton();
            this.gbx수입기록기능 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.rdoCASHINCOMEOPTION1_H4 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoCASHINCOMEOPTION1_N = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeGroupBox1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.chkInput_NameReconfirm = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkCHK_INPUT_COUNTMAN = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkSound_EnterTab = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkCHK_OUTPUT_JU = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkCHK_INPUT_PART = new IxveNix.Win.Controls.DimodeCheckBox();
            this.chkCHK_INPUT_JU = new IxveNix.Win.Controls.DimodeCheckBox();
            this.gbCashYearSapn = new IxveNix.Win.Controls.DimodeGroupBox();
            this.rdoCashYearSpanUseY = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoCashYearSpanUseN = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeGroupBox10 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.radioPARTNERREGY = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioPARTNERREGN = new IxveNix.Win.Controls.DimodeRadioButton();
            this.gbxTeamCash = new IxveNix.Win.Controls.DimodeGroupBox();
            this.radioUseTeamCash_B = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioUseTeamCash_A = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioUseTeamCash_N = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeGroupBox2 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.radioCashResY = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioCashResN = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeGroupBox6 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.rdoOutputExcelUseY = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoOutputExcelUseN = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeGroupBox3 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.radioCashUsePdeleteY = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radioCashUsePdeleteN = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeGroupBox5 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.rdoInputExcelUseY = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoInputExcelUseN = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodeGroupBox4 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.rdoPlanMonthUseW = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoPlanMonthUseY = new IxveNix.Win.Controls.DimodeRadioButton();
            this.rdoPlanMonthUseN = new IxveNix.Win.Controls.DimodeRadioButton();
            this.dimodePanel1.SuspendLayout();
            this.dimodeGroupBox12.SuspendLayout();
            this.v8Linked.SuspendLayout();
            this.dimodeGroupBox11.SuspendLayout();
            this.dimodeGroupBox9.SuspendLayout();
            this.dimodeGroupBox8.SuspendLayout();
            this.gbEnvInfo.SuspendLayout();
            this.dimodeGroupBox7.SuspendLayout();
            this.deletepartner.SuspendLayout();
            this.gbx수입기록기능.SuspendLayout();
            this.dimodeGroupBox1.SuspendLayout();
            this.gbCashYearSapn.SuspendLayout();
            this.dimodeGroupBox10.SuspendLayout();
            this.gbxTeamCash.SuspendLayout();
            this.dimodeGroupBox2.SuspendLayout();
            this.dimodeGroupBox6.SuspendLayout();
            this.dimodeGroupBox3.SuspendLayout();
            this.dimodeGroupBox5.SuspendLayout();
            this.dimodeGroupBox4.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.dimodeGroupBoxFill1.Padding = new System.Windows.Forms.Padding(23, 25, 23, 25);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(641, 565);
            // 
            // dimodePanel1
            // 
            this.dimodePanel1.AutoScroll = true;
            this.dimodePanel1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.dimodePanel1.Controls.Add(this.dimodeGroupBox12);
            this.dimodePanel1.Controls.Add(this.v8Linked);
            this.dimodePanel1.Controls.Add(this.dimodeGroupBox11);
            this.dimodePanel1.Controls.Add(this.dimodeGroupBox9);
            this.dimodePanel1.Controls.Add(this.dimodeGroupBox8);
            this.dimodePanel1.Controls.Add(this.dimodeButton1);
            this.dimodePanel1.Controls.Add(this.gbEnvInfo);
            this.dimodePanel1.Controls.Add(this.dimodeGroupBox7);
            this.dimodePanel1.Controls.Add(this.확인);
            this.dimodePanel1.Controls.Add(this.deletepartner);
            this.dimodePanel1.Controls.Add(this.btnClose);
            this.dimodePanel1.Controls.Add(this.gbx수입기록기능);
            this.dimodePanel1.Controls.Add(this.dimodeGroupBox1);
            this.dimodePanel1.Controls.Add(this.gbCashYearSapn);
            this.dimodePanel1.Controls.Add(this.dimodeGroupBox10);
            this.dimodePanel1.Controls.Add(this.gbxTeamCash);
            this.dimodePanel1.Controls.Add(this.dimodeGroupBox2);
            this.dimodePanel1.Controls.Add(this.dimodeGroupBox6);
            this.dimodePanel1.Controls.Add(this.dimodeGroupBox3);
            this.dimodePanel1.Controls.Add(this.dimodeGroupBox5);
            this.dimodePanel1.Controls.Add(this.dimodeGroupBox4);
            this.dimodePanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimodePanel1.Location = new System.Drawing.Point(0, 0);
            this.dimodePanel1.Name = "dimodePanel1";
            this.dimodePanel1.Size = new System.Drawing.Size(641, 565);
            this.dimodePanel1.TabIndex = 189;
            // 
            // dimodeGroupBox12
            // 
            this.dimodeGroupBox12.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox12.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.dimodeGroupBox12.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox12.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox12.BorderThickness = 1F;
            this.dimodeGroupBox12.Controls.Add(this.rdoCashIDY);
            this.dimodeGroupBox12.Controls.Add(this.rdoCashIDN);
            this.dimodeGroupBox12.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox12.GroupImage = null;
            this.dimodeGroupBox12.GroupTitle = "헌금번호 사용 설정";
            this.dimodeGroupBox12.Location = new System.Drawing.Point(18, 997);
            this.dimodeGroupBox12.Name = "dimodeGroupBox12";
            this.dimodeGroupBox12.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox12.PaintGroupBox = false;
            this.dimodeGroupBox12.RoundCorners = 3;
            this.dimodeGroupBox12.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox12.ShadowControl = true;
            this.dimodeGroupBox12.ShadowThickness = 4;
            this.dimodeGroupBox12.Size = new System.Drawing.Size(257, 93);
            this.dimodeGroupBox12.TabIndex = 189;
            this.dimodeGroupBox12.TabStop = false;
            this.dimodeGroupBox12.Visible = true;
            // 
            // rdoCashIDY
            // 
            this.rdoCashIDY.AutoSize = true;
            this.rdoCashIDY.BackColor = System.Drawing.Color.Transparent;
            this.rdoCashIDY.Location = new System.Drawing.Point(23, 34);
            this.rdoCashIDY.Name = "rdoCashIDY";
            this.rdoCashIDY.Size = new System.Drawing.Size(59, 16);
            this.rdoCashIDY.TabIndex = 11;
            this.rdoCashIDY.Text = "사용함";
            this.rdoCashIDY.UseVisualStyleBackColor = true;
            // 
            // rdoCashIDN
            // 
            this.rdoCashIDN.AutoSize = true;
            this.rdoCashIDN.BackColor = System.Drawing.Color.Transparent;
            this.rdoCashIDN.Checked = true;
            this.rdoCashIDN.Location = new System.Drawing.Point(23, 61);
            this.rdoCashIDN.Name = "rdoCashIDN";
            this.rdoCashIDN.Size = new System.Drawing.Size(95, 16);
            this.rdoCashIDN.TabIndex = 10;
            this.rdoCashIDN.TabStop = true;
            this.rdoCashIDN.Text = "사용하지않음";
            this.rdoCashIDN.UseVisualStyleBackColor = true;
            // 
            // v8Linked
            // 
            this.v8Linked.BackgroundColor = System.Drawing.Color.White;
            this.v8Linked.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.v8Linked.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.v8Linked.BorderColor = System.Drawing.Color.Black;
            this.v8Linked.BorderThickness = 1F;
            this.v8Linked.Controls.Add(this.rdoV8linkedY);
            this.v8Linked.Controls.Add(this.rdoV8linkedN);
            this.v8Linked.CustomGroupBoxColor = System.Drawing.Color.White;
            this.v8Linked.GroupImage = null;
            this.v8Linked.GroupTitle = "V8 링크드 사용 설정";
            this.v8Linked.Location = new System.Drawing.Point(283, 900);
            this.v8Linked.Name = "v8Linked";
            this.v8Linked.Padding = new System.Windows.Forms.Padding(20);
            this.v8Linked.PaintGroupBox = false;
            this.v8Linked.RoundCorners = 3;
            this.v8Linked.ShadowColor = System.Drawing.Color.DarkGray;
            this.v8Linked.ShadowControl = true;
            this.v8Linked.ShadowThickness = 4;
            this.v8Linked.Size = new System.Drawing.Size(275, 93);
            this.v8Linked.TabIndex = 188;
            this.v8Linked.TabStop = false;
            this.v8Linked.Visible = false;
            // 
            // rdoV8linkedY
            // 
            this.rdoV8linkedY.AutoSize = true;
            this.rdoV8linkedY.BackColor = System.Drawing.Color.Transparent;
            this.rdoV8linkedY.Location = new System.Drawing.Point(23, 34);
            this.rdoV8linkedY.Name = "rdoV8linkedY";
            this.rdoV8linkedY.Size = new System.Drawing.Size(59, 16);
            this.rdoV8linkedY.TabIndex = 11;
            this.rdoV8linkedY.Text = "사용함";
            this.rdoV8linkedY.UseVisualStyleBackColor = true;
            // 
            // rdoV8linkedN
            // 
            this.rdoV8linkedN.AutoSize = true;
            this.rdoV8linkedN.BackColor = System.Drawing.Color.Transparent;
            this.rdoV8linkedN.Checked = true;
            this.rdoV8linkedN.Location = new System.Drawing.Point(23, 61);
            this.rdoV8linkedN.Name = "rdoV8linkedN";
            this.rdoV8linkedN.Size = new System.Drawing.Size(95, 16);
            this.rdoV8linkedN.TabIndex = 10;
            this.rdoV8linkedN.TabStop = true;
            this.rdoV8linkedN.Text = "사용하지않음";
            this.rdoV8linkedN.UseVisualStyleBackColor = true;
            // 
            // dimodeGroupBox11
            // 
            this.dimodeGroupBox11.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox11.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.dimodeGroupBox11.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox11.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox11.BorderThickness = 1F;
            this.dimodeGroupBox11.Controls.Add(this.txtJichulOnePageCnt);
            this.dimodeGroupBox11.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBox11.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox11.GroupImage = null;
            this.dimodeGroupBox11.GroupTitle = "지출결의서";
            this.dimodeGroupBox11.Location = new System.Drawing.Point(18, 900);
            this.dimodeGroupBox11.Name = "dimodeGroupBox11";
            this.dimodeGroupBox11.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox11.PaintGroupBox = false;
            this.dimodeGroupBox11.RoundCorners = 3;
            this.dimodeGroupBox11.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox11.ShadowControl = true;
            this.dimodeGroupBox11.ShadowThickness = 4;
            this.dimodeGroupBox11.Size = new System.Drawing.Size(259, 93);
            this.dimodeGroupBox11.TabIndex = 189;
            // 
            // txtJichulOnePageCnt
            // 
            this.txtJichulOnePageCnt.BackColor = System.Drawing.SystemColors.Window;
            this.txtJichulOnePageCnt.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtJichulOnePageCnt.Location = new System.Drawing.Point(113, 36);
            this.txtJichulOnePageCnt.MaxLength = 3;
            this.txtJichulOnePageCnt.Name = "txtJichulOnePageCnt";
            this.txtJichulOnePageCnt.Size = new System.Drawing.Size(74, 21);
            this.txtJichulOnePageCnt.TabIndex = 3;
            this.txtJichulOnePageCnt.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Default;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.Location = new System.Drawing.Point(-2, 40);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(112, 21);
            this.dimodeLabel1.TabIndex = 2;
            this.dimodeLabel1.Text = "결제자 칸 수 ";
            this.dimodeLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dimodeGroupBox9
            // 
            this.dimodeGroupBox9.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox9.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.dimodeGroupBox9.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox9.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox9.BorderThickness = 1F;
            this.dimodeGroupBox9.Controls.Add(this.rdoNameDistinctY);
            this.dimodeGroupBox9.Controls.Add(this.rdoNameDistinctN);
            this.dimodeGroupBox9.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox9.GroupImage = null;
            this.dimodeGroupBox9.GroupTitle = "이름 구분자 사용 설정";
            this.dimodeGroupBox9.Location = new System.Drawing.Point(282, 801);
            this.dimodeGroupBox9.Name = "dimodeGroupBox9";
            this.dimodeGroupBox9.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox9.PaintGroupBox = false;
            this.dimodeGroupBox9.RoundCorners = 3;
            this.dimodeGroupBox9.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox9.ShadowControl = true;
            this.dimodeGroupBox9.ShadowThickness = 4;
            this.dimodeGroupBox9.Size = new System.Drawing.Size(275, 93);
            this.dimodeGroupBox9.TabIndex = 187;
            this.dimodeGroupBox9.TabStop = false;
            // 
            // rdoNameDistinctY
            // 
            this.rdoNameDistinctY.AutoSize = true;
            this.rdoNameDistinctY.BackColor = System.Drawing.Color.Transparent;
            this.rdoNameDistinctY.Location = new System.Drawing.Point(23, 34);
            this.rdoNameDistinctY.Name = "rdoNameDistinctY";
            this.rdoNameDistinctY.Size = new System.Drawing.Size(59, 16);
            this.rdoNameDistinctY.TabIndex = 11;
            this.rdoNameDistinctY.Text = "사용함";
            this.rdoNameDistinctY.UseVisualStyleBackColor = true;
            // 
            // rdoNameDistinctN
            // 
            this.rdoNameDistinctN.AutoSize = true;
            this.rdoNameDistinctN.BackColor = System.Drawing.Color.Transparent;
            this.rdoNameDistinctN.Checked = true;
            this.rdoNameDistinctN.Location = new System.Drawing.Point(23, 61);
            this.rdoNameDistinctN.Name = "rdoNameDistinctN";
            this.rdoNameDistinctN.Size = new System.Drawing.Size(95, 16);
            this.rdoNameDistinctN.TabIndex = 10;
            this.rdoNameDistinctN.TabStop = true;
            this.rdoNameDistinctN.Text = "사용하지않음";
            this.rdoNameDistinctN.UseVisualStyleBackColor = true;
            // 
            // dimodeGroupBox8
            // 
            this.dimodeGroupBox8.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox8.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.dimodeGroupBox8.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox8.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox8.BorderThickness = 1F;
            this.dimodeGroupBox8.Controls.Add(this.cboSettleCount);
            this.dimodeGroupBox8.Controls.Add(this.dimodeLabel12);
            this.dimodeGroupBox8.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox8.GroupImage = null;
            this.dimodeGroupBox8.GroupTitle = "결제자 칸";
            this.dimodeGroupBox8.Location = new System.Drawing.Point(18, 801);
            this.dimodeGroupBox8.Name = "dimodeGroupBox8";
            this.dimodeGroupBox8.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox8.PaintGroupBox = false;
            this.dimodeGroupBox8.RoundCorners = 3;
            this.dimodeGroupBox8.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox8.ShadowControl = true;
            this.dimodeGroupBox8.ShadowThickness = 4;
            this.dimodeGroupBox8.Size = new System.Drawing.Size(259, 93);
            this.dimodeGroupBox8.TabIndex = 188;
            // 
            // cboSettleCount
            // 
            this.cboSettleCount.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboSettleCount.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSettleCount.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSettleCount.FormattingEnabled = true;
            this.cboSettleCount.Location = new System.Drawing.Point(113, 40);
            this.cboSettleCount.MaxLength = 1;
            this.cboSettleCount.Name = "cboSettleCount";
            this.cboSettleCount.Size = new System.Drawing.Size(123, 20);
            this.cboSettleCount.TabIndex = 288;
            this.cboSettleCount.TabStop = false;
            // 
            // dimodeLabel12
            // 
            this.dimodeLabel12.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel12.Location = new System.Drawing.Point(-2, 40);
            this.dimodeLabel12.Name = "dimodeLabel12";
            this.dimodeLabel12.Size = new System.Drawing.Size(112, 21);
            this.dimodeLabel12.TabIndex = 2;
            this.dimodeLabel12.Text = "결제자 칸 수 ";
            this.dimodeLabel12.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dimodeButton1
            // 
            this.dimodeButton1.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Default;
            this.dimodeButton1.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Default;
            this.dimodeButton1.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeButton1.Location = new System.Drawing.Point(687, 854);
            this.dimodeButton1.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.dimodeButton1.Name = "dimodeButton1";
            this.dimodeButton1.Size = new System.Drawing.Size(75, 23);
            this.dimodeButton1.TabIndex = 187;
            this.dimodeButton1.Text = "dimodeButton1";
            this.dimodeButton1.UseVisualStyleBackColor = true;
            this.dimodeButton1.Visible = false;
            // 
            // gbEnvInfo
            // 
            this.gbEnvInfo.BackgroundColor = System.Drawing.Color.White;
            this.gbEnvInfo.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.gbEnvInfo.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.gbEnvInfo.BorderColor = System.Drawing.Color.Black;
            this.gbEnvInfo.BorderThickness = 1F;
            this.gbEnvInfo.Controls.Add(this.dimodeRadioButton8);
            this.gbEnvInfo.Controls.Add(this.dimodeRadioButton7);
            this.gbEnvInfo.Controls.Add(this.dimodeRadioButton6);
            this.gbEnvInfo.Controls.Add(this.dimodeRadioButton5);
            this.gbEnvInfo.Controls.Add(this.dimodeRadioButton4);
            this.gbEnvInfo.Controls.Add(this.dimodeRadioButton3);
            this.gbEnvInfo.Controls.Add(this.dimodeRadioButton2);
            this.gbEnvInfo.Controls.Add(this.dimodeRadioButton1);
            this.gbEnvInfo.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbEnvInfo.GroupImage = null;
            this.gbEnvInfo.GroupTitle = "헌금 입력 순서";
            this.gbEnvInfo.Location = new System.Drawing.Point(13, 14);
            this.gbEnvInfo.Name = "gbEnvInfo";
            this.gbEnvInfo.Padding = new System.Windows.Forms.Padding(20);
            this.gbEnvInfo.PaintGroupBox = false;
            this.gbEnvInfo.RoundCorners = 3;
            this.gbEnvInfo.ShadowColor = System.Drawing.Color.DarkGray;
            this.gbEnvInfo.ShadowControl = true;
            this.gbEnvInfo.ShadowThickness = 4;
            this.gbEnvInfo.Size = new System.Drawing.Size(259, 258);
            this.gbEnvInfo.TabIndex = 1;
            // 
            // dimodeRadioButton8
            // 
            this.dimodeRadioButton8.AutoSize = true;
            this.dimodeRadioButton8.BackColor = System.Drawing.Color.Transparent;
            this.dimodeRadioButton8.Location = new System.Drawing.Point(23, 223);
            this.dimodeRadioButton8.Name = "dimodeRadioButton8";
            this.dimodeRadioButton8.Size = new System.Drawing.Size(152, 16);
            this.dimodeRadioButton8.TabIndex = 7;
            this.dimodeRadioButton8.Text = "CASHID > 금액 > Enter";
            this.dimodeRadioButton8.UseVisualStyleBackColor = true;
            // 
            // dimodeRadioButton7
            // 
            this.dimodeRadioButton7.AutoSize = true;
            this.dimodeRadioButton7.BackColor = System.Drawing.Color.Transparent;
            this.dimodeRadioButton7.Location = new System.Drawing.Point(23, 198);
            this.dimodeRadioButton7.Name = "dimodeRadioButton7";
            this.dimodeRadioButton7.Size = new System.Drawing.Size(144, 16);
            this.dimodeRadioButton7.TabIndex = 6;
            this.dimodeRadioButton7.Text = "핸드폰 > 금액 > Enter";
            this.dimodeRadioButton7.UseVisualStyleBackColor = true;
            // 
            // dimodeRadioButton6
            // 
            this.dimodeRadioButton6.AutoSize = true;
            this.dimodeRadioButton6.BackColor = System.Drawing.Color.Transparent;
            this.dimodeRadioButton6.Location = new System.Drawing.Point(23, 173);
            this.dimodeRadioButton6.Name = "dimodeRadioButton6";
            this.dimodeRadioButton6.Size = new System.Drawing.Size(92, 16);
            this.dimodeRadioButton6.TabIndex = 5;
            this.dimodeRadioButton6.Text = "이름 > Enter";
            this.dimodeRadioButton6.UseVisualStyleBackColor = true;
            // 
            // dimodeRadioButton5
            // 
            this.dimodeRadioButton5.AutoSize = true;
            this.dimodeRadioButton5.BackColor = System.Drawing.Color.Transparent;
            this.dimodeRadioButton5.Location = new System.Drawing.Point(23, 146);
            this.dimodeRadioButton5.Name = "dimodeRadioButton5";
            this.dimodeRadioButton5.Size = new System.Drawing.Size(132, 16);
            this.dimodeRadioButton5.TabIndex = 4;
            this.dimodeRadioButton5.Text = "이름 > 금액 > Enter";
            this.dimodeRadioButton5.UseVisualStyleBackColor = true;
            // 
            // dimodeRadioButton4
            // 
            this.dimodeRadioButton4.AutoSize = true;
            this.dimodeRadioButton4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeRadioButton4.Location = new System.Drawing.Point(23, 119);
            this.dimodeRadioButton4.Name = "dimodeRadioButton4";
            this.dimodeRadioButton4.Size = new System.Drawing.Size(119, 16);
            this.dimodeRadioButton4.TabIndex = 3;
            this.dimodeRadioButton4.TabStop = true;
            this.dimodeRadioButton4.Text = "ID > 금액 > Enter";
            this.dimodeRadioButton4.UseVisualStyleBackColor = true;
            // 
            // dimodeRadioButton3
            // 
            this.dimodeRadioButton3.AutoSize = true;
            this.dimodeRadioButton3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeRadioButton3.Location = new System.Drawing.Point(23, 92);
            this.dimodeRadioButton3.Name = "dimodeRadioButton3";
            this.dimodeRadioButton3.Size = new System.Drawing.Size(172, 16);
            this.dimodeRadioButton3.TabIndex = 2;
            this.dimodeRadioButton3.TabStop = true;
            this.dimodeRadioButton3.Text = "항목 > 이름 > 금액 > Enter";
            this.dimodeRadioButton3.UseVisualStyleBackColor = true;
            // 
            // dimodeRadioButton2
            // 
            this.dimodeRadioButton2.AutoSize = true;
            this.dimodeRadioButton2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeRadioButton2.Location = new System.Drawing.Point(23, 65);
            this.dimodeRadioButton2.Name = "dimodeRadioButton2";
            this.dimodeRadioButton2.Size = new System.Drawing.Size(159, 16);
            this.dimodeRadioButton2.TabIndex = 1;
            this.dimodeRadioButton2.TabStop = true;
            this.dimodeRadioButton2.Text = "항목 > ID > 금액 > Enter";
            this.dimodeRadioButton2.UseVisualStyleBackColor = true;
            // 
            // dimodeRadioButton1
            // 
            this.dimodeRadioButton1.AutoSize = true;
            this.dimodeRadioButton1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeRadioButton1.Location = new System.Drawing.Point(23, 38);
            this.dimodeRadioButton1.Name = "dimodeRadioButton1";
            this.dimodeRadioButton1.Size = new System.Drawing.Size(132, 16);
            this.dimodeRadioButton1.TabIndex = 0;
            this.dimodeRadioButton1.TabStop = true;
            this.dimodeRadioButton1.Text = "항목 > 금액 > Enter";
            this.dimodeRadioButton1.UseVisualStyleBackColor = true;
            // 
            // dimodeGroupBox7
            // 
            this.dimodeGroupBox7.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox7.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.dimodeGroupBox7.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox7.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox7.BorderThickness = 1F;
            this.dimodeGroupBox7.Controls.Add(this.rdoinout1CopyUseY);
            this.dimodeGroupBox7.Controls.Add(this.rdoinout1CopyUseN);
            this.dimodeGroupBox7.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox7.GroupImage = null;
            this.dimodeGroupBox7.GroupTitle = "재정 예결산 항목 복사";
            this.dimodeGroupBox7.Location = new System.Drawing.Point(281, 701);
            this.dimodeGroupBox7.Name = "dimodeGroupBox7";
            this.dimodeGroupBox7.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox7.PaintGroupBox = false;
            this.dimodeGroupBox7.RoundCorners = 3;
            this.dimodeGroupBox7.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox7.ShadowControl = true;
            this.dimodeGroupBox7.ShadowThickness = 4;
            this.dimodeGroupBox7.Size = new System.Drawing.Size(275, 93);
            this.dimodeGroupBox7.TabIndex = 186;
            this.dimodeGroupBox7.TabStop = false;
            this.dimodeGroupBox7.Visible = false;
            // 
            // rdoinout1CopyUseY
            // 
            this.rdoinout1CopyUseY.AutoSize = true;
            this.rdoinout1CopyUseY.BackColor = System.Drawing.Color.Transparent;
            this.rdoinout1CopyUseY.Location = new System.Drawing.Point(23, 34);
            this.rdoinout1CopyUseY.Name = "rdoinout1CopyUseY";
            this.rdoinout1CopyUseY.Size = new System.Drawing.Size(59, 16);
            this.rdoinout1CopyUseY.TabIndex = 11;
            this.rdoinout1CopyUseY.Text = "사용함";
            this.rdoinout1CopyUseY.UseVisualStyleBackColor = true;
            // 
            // rdoinout1CopyUseN
            // 
            this.rdoinout1CopyUseN.AutoSize = true;
            this.rdoinout1CopyUseN.BackColor = System.Drawing.Color.Transparent;
            this.rdoinout1CopyUseN.Checked = true;
            this.rdoinout1CopyUseN.Location = new System.Drawing.Point(23, 61);
            this.rdoinout1CopyUseN.Name = "rdoinout1CopyUseN";
            this.rdoinout1CopyUseN.Size = new System.Drawing.Size(95, 16);
            this.rdoinout1CopyUseN.TabIndex = 10;
            this.rdoinout1CopyUseN.TabStop = true;
            this.rdoinout1CopyUseN.Text = "사용하지않음";
            this.rdoinout1CopyUseN.UseVisualStyleBackColor = true;
            // 
            // 확인
            // 
            this.확인.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("확인.BackgroundImage")));
            this.확인.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.확인.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Default;
            this.확인.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Save;
            this.확인.FlatAppearance.BorderSize = 0;
            this.확인.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.확인.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.확인.ForeColor = System.Drawing.Color.White;
            this.확인.Location = new System.Drawing.Point(560, 23);
            this.확인.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.확인.Name = "확인";
            this.확인.Size = new System.Drawing.Size(75, 22);
            this.확인.TabIndex = 0;
            this.확인.Text = "저장";
            this.확인.Click += new System.EventHandler(this.확인_Click);
            // 
            // deletepartner
            // 
            this.deletepartner.BackgroundColor = System.Drawing.Color.White;
            this.deletepartner.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.deletepartner.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.deletepartner.BorderColor = System.Drawing.Color.Black;
            this.deletepartner.BorderThickness = 1F;
            this.deletepartner.Controls.Add(this.deletepartnerconfirm);
            this.deletepartner.Controls.Add(this.dimodeLabel17);
            this.deletepartner.Controls.Add(this.timedeletepartnerend);
            this.deletepartner.Controls.Add(this.timedeletepartnerstart);
            this.deletepartner.CustomGroupBoxColor = System.Drawing.Color.White;
            this.deletepartner.GroupImage = null;
            this.deletepartner.GroupTitle = "소천한 배우자기록삭제";
            this.deletepartner.Location = new System.Drawing.Point(16, 701);
            this.deletepartner.Name = "deletepartner";
            this.deletepartner.Padding = new System.Windows.Forms.Padding(20);
            this.deletepartner.PaintGroupBox = false;
            this.deletepartner.RoundCorners = 3;
            this.deletepartner.ShadowColor = System.Drawing.Color.DarkGray;
            this.deletepartner.ShadowControl = true;
            this.deletepartner.ShadowThickness = 4;
            this.deletepartner.Size = new System.Drawing.Size(259, 93);
            this.deletepartner.TabIndex = 185;
            this.deletepartner.TabStop = false;
            // 
            // deletepartnerconfirm
            // 
            this.deletepartnerconfirm.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Default;
            this.deletepartnerconfirm.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Default;
            this.deletepartnerconfirm.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.deletepartnerconfirm.Location = new System.Drawing.Point(20, 61);
            this.deletepartnerconfirm.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.deletepartnerconfirm.Name = "deletepartnerconfirm";
            this.deletepartnerconfirm.Size = new System.Drawing.Size(216, 23);
            this.deletepartnerconfirm.TabIndex = 186;
            this.deletepartnerconfirm.Text = "기간내 소천한 배우자 삭제하기";
            this.deletepartnerconfirm.UseVisualStyleBackColor = true;
            this.deletepartnerconfirm.Click += new System.EventHandler(this.deletepartnerconfirm_Click);
            // 
            // dimodeLabel17
            // 
            this.dimodeLabel17.AutoSize = true;
            this.dimodeLabel17.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel17.Location = new System.Drawing.Point(123, 39);
            this.dimodeLabel17.Name = "dimodeLabel17";
            this.dimodeLabel17.Size = new System.Drawing.Size(14, 12);
            this.dimodeLabel17.TabIndex = 188;
            this.dimodeLabel17.Text = "~";
            // 
            // timedeletepartnerend
            // 
            this.timedeletepartnerend.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timedeletepartnerend.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timedeletepartnerend.Location = new System.Drawing.Point(138, 34);
            this.timedeletepartnerend.Name = "timedeletepartnerend";
            this.timedeletepartnerend.Size = new System.Drawing.Size(88, 21);
            this.timedeletepartnerend.TabIndex = 187;
            this.timedeletepartnerend.Value = "2009-11-02";
            // 
            // timedeletepartnerstart
            // 
            this.timedeletepartnerstart.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timedeletepartnerstart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timedeletepartnerstart.Location = new System.Drawing.Point(36, 34);
            this.timedeletepartnerstart.Name = "timedeletepartnerstart";
            this.timedeletepartnerstart.Size = new System.Drawing.Size(88, 21);
            this.timedeletepartnerstart.TabIndex = 186;
            this.timedeletepartnerstart.Value = "2009-11-02";
            // 
            // btnClose
            // 
            this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClose.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Default;
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Default;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(560, 52);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 1;
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // gbx수입기록기능
            // 
            this.gbx수입기록기능.BackgroundColor = System.Drawing.Color.White;
            this.gbx수입기록기능.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.gbx수입기록기능.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.gbx수입기록기능.BorderColor = System.Drawing.Color.Black;
            this.gbx수입기록기능.BorderThickness = 1F;
            this.gbx수입기록기능.Controls.Add(this.rdoCASHINCOMEOPTION1_H4);
            this.gbx수입기록기능.Controls.Add(this.rdoCASHINCOMEOPTION1_N);
            this.gbx수입기록기능.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbx수입기록기능.GroupImage = null;
            this.gbx수입기록기능.GroupTitle = "수입기록 기능";
            this.gbx수입기록기능.Location = new System.Drawing.Point(281, 602);
            this.gbx수입기록기능.Name = "gbx수입기록기능";
            this.gbx수입기록기능.Padding = new System.Windows.Forms.Padding(20);
            this.gbx수입기록기능.PaintGroupBox = false;
            this.gbx수입기록기능.RoundCorners = 3;
            this.gbx수입기록기능.ShadowColor = System.Drawing.Color.DarkGray;
            this.gbx수입기록기능.ShadowControl = true;
            this.gbx수입기록기능.ShadowThickness = 4;
            this.gbx수입기록기능.Size = new System.Drawing.Size(275, 93);
            this.gbx수입기록기능.TabIndex = 184;
            this.gbx수입기록기능.TabStop = false;
            // 
            // rdoCASHINCOMEOPTION1_H4
            // 
            this.rdoCASHINCOMEOPTION1_H4.AutoSize = true;
            this.rdoCASHINCOMEOPTION1_H4.BackColor = System.Drawing.Color.Transparent;
            this.rdoCASHINCOMEOPTION1_H4.Location = new System.Drawing.Point(23, 34);
            this.rdoCASHINCOMEOPTION1_H4.Name = "rdoCASHINCOMEOPTION1_H4";
            this.rdoCASHINCOMEOPTION1_H4.Size = new System.Drawing.Size(169, 16);
            this.rdoCASHINCOMEOPTION1_H4.TabIndex = 11;
            this.rdoCASHINCOMEOPTION1_H4.Text = "핸드폰 뒷4자리로 검색가능";
            this.rdoCASHINCOMEOPTION1_H4.UseVisualStyleBackColor = true;
            // 
            // rdoCASHINCOMEOPTION1_N
            // 
            this.rdoCASHINCOMEOPTION1_N.AutoSize = true;
            this.rdoCASHINCOMEOPTION1_N.BackColor = System.Drawing.Color.Transparent;
            this.rdoCASHINCOMEOPTION1_N.Checked = true;
            this.rdoCASHINCOMEOPTION1_N.Location = new System.Drawing.Point(23, 61);
            this.rdoCASHINCOMEOPTION1_N.Name = "rdoCASHINCOMEOPTION1_N";
            this.rdoCASHINCOMEOPTION1_N.Size = new System.Drawing.Size(95, 16);
            this.rdoCASHINCOMEOPTION1_N.TabIndex = 10;
            this.rdoCASHINCOMEOPTION1_N.TabStop = true;
            this.rdoCASHINCOMEOPTION1_N.Text = "사용하지않음";
            this.rdoCASHINCOMEOPTION1_N.UseVisualStyleBackColor = true;
            this.rdoCASHINCOMEOPTION1_N.CheckedChanged += new System.EventHandler(this.rdoCASHINCOMEOPTION1_N_CheckedChanged);
            // 
            // dimodeGroupBox1
            // 
            this.dimodeGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.dimodeGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox1.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox1.BorderThickness = 1F;
            this.dimodeGroupBox1.Controls.Add(this.chkInput_NameReconfirm);
            this.dimodeGroupBox1.Controls.Add(this.chkCHK_INPUT_COUNTMAN);
            this.dimodeGroupBox1.Controls.Add(this.chkSound_EnterTab);
            this.dimodeGroupBox1.Controls.Add(this.chkCHK_OUTPUT_JU);
            this.dimodeGroupBox1.Controls.Add(this.chkCHK_INPUT_PART);
            this.dimodeGroupBox1.Controls.Add(this.chkCHK_INPUT_JU);
            this.dimodeGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox1.GroupImage = null;
            this.dimodeGroupBox1.GroupTitle = "입력 체크";
            this.dimodeGroupBox1.Location = new System.Drawing.Point(278, 14);
            this.dimodeGroupBox1.Name = "dimodeGroupBox1";
            this.dimodeGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox1.PaintGroupBox = false;
            this.dimodeGroupBox1.RoundCorners = 3;
            this.dimodeGroupBox1.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox1.ShadowControl = true;
            this.dimodeGroupBox1.ShadowThickness = 4;
            this.dimodeGroupBox1.Size = new System.Drawing.Size(278, 237);
            this.dimodeGroupBox1.TabIndex = 131;
            // 
            // chkInput_NameReconfirm
            // 
            this.chkInput_NameReconfirm.BackColor = System.Drawing.Color.Transparent;
            this.chkInput_NameReconfirm.CheckedByNumber = 0;
            this.chkInput_NameReconfirm.CheckedByStar = "";
            this.chkInput_NameReconfirm.CheckedByYN = "N";
            this.chkInput_NameReconfirm.Location = new System.Drawing.Point(23, 127);
            this.chkInput_NameReconfirm.Name = "chkInput_NameReconfirm";
            this.chkInput_NameReconfirm.Size = new System.Drawing.Size(172, 35);
            this.chkInput_NameReconfirm.TabIndex = 4;
            this.chkInput_NameReconfirm.Text = "개인헌금 수입기록에서\r\n없는사람 다시한번확인";
            this.chkInput_NameReconfirm.UseVisualStyleBackColor = true;
            // 
            // chkCHK_INPUT_COUNTMAN
            // 
            this.chkCHK_INPUT_COUNTMAN.AutoSize = true;
            this.chkCHK_INPUT_COUNTMAN.BackColor = System.Drawing.Color.Transparent;
            this.chkCHK_INPUT_COUNTMAN.CheckedByNumber = 0;
            this.chkCHK_INPUT_COUNTMAN.CheckedByStar = "";
            this.chkCHK_INPUT_COUNTMAN.CheckedByYN = "N";
            this.chkCHK_INPUT_COUNTMAN.Location = new System.Drawing.Point(23, 83);
            this.chkCHK_INPUT_COUNTMAN.Name = "chkCHK_INPUT_COUNTMAN";
            this.chkCHK_INPUT_COUNTMAN.Size = new System.Drawing.Size(192, 16);
            this.chkCHK_INPUT_COUNTMAN.TabIndex = 3;
            this.chkCHK_INPUT_COUNTMAN.Text = "수입기록에서 계전자 입력 확인";
            this.chkCHK_INPUT_COUNTMAN.UseVisualStyleBackColor = true;
            // 
            // chkSound_EnterTab
            // 
            this.chkSound_EnterTab.BackColor = System.Drawing.Color.Transparent;
            this.chkSound_EnterTab.CheckedByNumber = 0;
            this.chkSound_EnterTab.CheckedByStar = "";
            this.chkSound_EnterTab.CheckedByYN = "N";
            this.chkSound_EnterTab.Location = new System.Drawing.Point(23, 184);
            this.chkSound_EnterTab.Name = "chkSound_EnterTab";
            this.chkSound_EnterTab.Size = new System.Drawing.Size(213, 28);
            this.chkSound_EnterTab.TabIndex = 3;
            this.chkSound_EnterTab.Text = "수입/지출기록에 입력란 Tab/Enter 시 소리나도록";
            this.chkSound_EnterTab.UseVisualStyleBackColor = true;
            // 
            // chkCHK_OUTPUT_JU
            // 
            this.chkCHK_OUTPUT_JU.AutoSize = true;
            this.chkCHK_OUTPUT_JU.BackColor = System.Drawing.Color.Transparent;
            this.chkCHK_OUTPUT_JU.CheckedByNumber = 0;
            this.chkCHK_OUTPUT_JU.CheckedByStar = "";
            this.chkCHK_OUTPUT_JU.CheckedByYN = "N";
            this.chkCHK_OUTPUT_JU.Location = new System.Drawing.Point(23, 105);
            this.chkCHK_OUTPUT_JU.Name = "chkCHK_OUTPUT_JU";
            this.chkCHK_OUTPUT_JU.Size = new System.Drawing.Size(168, 16);
            this.chkCHK_OUTPUT_JU.TabIndex = 2;
            this.chkCHK_OUTPUT_JU.Text = "지출기록에서 주 입력 확인";
            this.chkCHK_OUTPUT_JU.UseVisualStyleBackColor = true;
            // 
            // chkCHK_INPUT_PART
            // 
            this.chkCHK_INPUT_PART.AutoSize = true;
            this.chkCHK_INPUT_PART.BackColor = System.Drawing.Color.Transparent;
            this.chkCHK_INPUT_PART.CheckedByNumber = 0;
            this.chkCHK_INPUT_PART.CheckedByStar = "";
            this.chkCHK_INPUT_PART.CheckedByYN = "N";
            this.chkCHK_INPUT_PART.Location = new System.Drawing.Point(23, 61);
            this.chkCHK_INPUT_PART.Name = "chkCHK_INPUT_PART";
            this.chkCHK_INPUT_PART.Size = new System.Drawing.Size(180, 16);
            this.chkCHK_INPUT_PART.TabIndex = 1;
            this.chkCHK_INPUT_PART.Text = "수입기록에서 예배 입력 확인";
            this.chkCHK_INPUT_PART.UseVisualStyleBackColor = true;
            // 
            // chkCHK_INPUT_JU
            // 
            this.chkCHK_INPUT_JU.AutoSize = true;
            this.chkCHK_INPUT_JU.BackColor = System.Drawing.Color.Transparent;
            this.chkCHK_INPUT_JU.CheckedByNumber = 0;
            this.chkCHK_INPUT_JU.CheckedByStar = "";
            this.chkCHK_INPUT_JU.CheckedByYN = "N";
            this.chkCHK_INPUT_JU.Location = new System.Drawing.Point(23, 39);
            this.chkCHK_INPUT_JU.Name = "chkCHK_INPUT_JU";
            this.chkCHK_INPUT_JU.Size = new System.Drawing.Size(168, 16);
            this.chkCHK_INPUT_JU.TabIndex = 0;
            this.chkCHK_INPUT_JU.Text = "수입기록에서 주 입력 확인";
            this.chkCHK_INPUT_JU.UseVisualStyleBackColor = true;
            // 
            // gbCashYearSapn
            // 
            this.gbCashYearSapn.BackgroundColor = System.Drawing.Color.White;
            this.gbCashYearSapn.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.gbCashYearSapn.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.gbCashYearSapn.BorderColor = System.Drawing.Color.Black;
            this.gbCashYearSapn.BorderThickness = 1F;
            this.gbCashYearSapn.Controls.Add(this.rdoCashYearSpanUseY);
            this.gbCashYearSapn.Controls.Add(this.rdoCashYearSpanUseN);
            this.gbCashYearSapn.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbCashYearSapn.GroupImage = null;
            this.gbCashYearSapn.GroupTitle = "회계년도별 기간설정 사용유무";
            this.gbCashYearSapn.Location = new System.Drawing.Point(16, 602);
            this.gbCashYearSapn.Name = "gbCashYearSapn";
            this.gbCashYearSapn.Padding = new System.Windows.Forms.Padding(20);
            this.gbCashYearSapn.PaintGroupBox = false;
            this.gbCashYearSapn.RoundCorners = 3;
            this.gbCashYearSapn.ShadowColor = System.Drawing.Color.DarkGray;
            this.gbCashYearSapn.ShadowControl = true;
            this.gbCashYearSapn.ShadowThickness = 4;
            this.gbCashYearSapn.Size = new System.Drawing.Size(259, 93);
            this.gbCashYearSapn.TabIndex = 183;
            this.gbCashYearSapn.TabStop = false;
            this.gbCashYearSapn.Visible = false;
            // 
            // rdoCashYearSpanUseY
            // 
            this.rdoCashYearSpanUseY.AutoSize = true;
            this.rdoCashYearSpanUseY.BackColor = System.Drawing.Color.Transparent;
            this.rdoCashYearSpanUseY.Location = new System.Drawing.Point(23, 34);
            this.rdoCashYearSpanUseY.Name = "rdoCashYearSpanUseY";
            this.rdoCashYearSpanUseY.Size = new System.Drawing.Size(59, 16);
            this.rdoCashYearSpanUseY.TabIndex = 11;
            this.rdoCashYearSpanUseY.Text = "사용함";
            this.rdoCashYearSpanUseY.UseVisualStyleBackColor = true;
            // 
            // rdoCashYearSpanUseN
            // 
            this.rdoCashYearSpanUseN.AutoSize = true;
            this.rdoCashYearSpanUseN.BackColor = System.Drawing.Color.Transparent;
            this.rdoCashYearSpanUseN.Checked = true;
            this.rdoCashYearSpanUseN.Location = new System.Drawing.Point(23, 61);
            this.rdoCashYearSpanUseN.Name = "rdoCashYearSpanUseN";
            this.rdoCashYearSpanUseN.Size = new System.Drawing.Size(95, 16);
            this.rdoCashYearSpanUseN.TabIndex = 10;
            this.rdoCashYearSpanUseN.TabStop = true;
            this.rdoCashYearSpanUseN.Text = "사용하지않음";
            this.rdoCashYearSpanUseN.UseVisualStyleBackColor = true;
            // 
            // dimodeGroupBox10
            // 
            this.dimodeGroupBox10.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox10.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.dimodeGroupBox10.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox10.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox10.BorderThickness = 1F;
            this.dimodeGroupBox10.Controls.Add(this.radioPARTNERREGY);
            this.dimodeGroupBox10.Controls.Add(this.radioPARTNERREGN);
            this.dimodeGroupBox10.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox10.GroupImage = null;
            this.dimodeGroupBox10.GroupTitle = "배우자 등록 설정";
            this.dimodeGroupBox10.Location = new System.Drawing.Point(278, 274);
            this.dimodeGroupBox10.Name = "dimodeGroupBox10";
            this.dimodeGroupBox10.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox10.PaintGroupBox = false;
            this.dimodeGroupBox10.RoundCorners = 3;
            this.dimodeGroupBox10.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox10.ShadowControl = true;
            this.dimodeGroupBox10.ShadowThickness = 4;
            this.dimodeGroupBox10.Size = new System.Drawing.Size(278, 107);
            this.dimodeGroupBox10.TabIndex = 177;
            this.dimodeGroupBox10.TabStop = false;
            // 
            // radioPARTNERREGY
            // 
            this.radioPARTNERREGY.AutoSize = true;
            this.radioPARTNERREGY.BackColor = System.Drawing.Color.Transparent;
            this.radioPARTNERREGY.Location = new System.Drawing.Point(23, 34);
            this.radioPARTNERREGY.Name = "radioPARTNERREGY";
            this.radioPARTNERREGY.Size = new System.Drawing.Size(219, 16);
            this.radioPARTNERREGY.TabIndex = 11;
            this.radioPARTNERREGY.Text = "교인구분이 교인 또는 새가족인 사람";
            this.radioPARTNERREGY.UseVisualStyleBackColor = true;
            // 
            // radioPARTNERREGN
            // 
            this.radioPARTNERREGN.AutoSize = true;
            this.radioPARTNERREGN.BackColor = System.Drawing.Color.Transparent;
            this.radioPARTNERREGN.Checked = true;
            this.radioPARTNERREGN.Location = new System.Drawing.Point(23, 61);
            this.radioPARTNERREGN.Name = "radioPARTNERREGN";
            this.radioPARTNERREGN.Size = new System.Drawing.Size(127, 16);
            this.radioPARTNERREGN.TabIndex = 10;
            this.radioPARTNERREGN.TabStop = true;
            this.radioPARTNERREGN.Text = "등록된 데이터 모두";
            this.radioPARTNERREGN.UseVisualStyleBackColor = true;
            // 
            // gbxTeamCash
            // 
            this.gbxTeamCash.BackgroundColor = System.Drawing.Color.White;
            this.gbxTeamCash.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.gbxTeamCash.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.gbxTeamCash.BorderColor = System.Drawing.Color.Black;
            this.gbxTeamCash.BorderThickness = 1F;
            this.gbxTeamCash.Controls.Add(this.radioUseTeamCash_B);
            this.gbxTeamCash.Controls.Add(this.radioUseTeamCash_A);
            this.gbxTeamCash.Controls.Add(this.radioUseTeamCash_N);
            this.gbxTeamCash.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbxTeamCash.GroupImage = null;
            this.gbxTeamCash.GroupTitle = "부서별재정";
            this.gbxTeamCash.Location = new System.Drawing.Point(420, 387);
            this.gbxTeamCash.Name = "gbxTeamCash";
            this.gbxTeamCash.Padding = new System.Windows.Forms.Padding(20);
            this.gbxTeamCash.PaintGroupBox = false;
            this.gbxTeamCash.RoundCorners = 3;
            this.gbxTeamCash.ShadowColor = System.Drawing.Color.DarkGray;
            this.gbxTeamCash.ShadowControl = true;
            this.gbxTeamCash.ShadowThickness = 4;
            this.gbxTeamCash.Size = new System.Drawing.Size(136, 107);
            this.gbxTeamCash.TabIndex = 182;
            this.gbxTeamCash.TabStop = false;
            this.gbxTeamCash.Visible = false;
            // 
            // radioUseTeamCash_B
            // 
            this.radioUseTeamCash_B.AutoSize = true;
            this.radioUseTeamCash_B.BackColor = System.Drawing.Color.Transparent;
            this.radioUseTeamCash_B.Location = new System.Drawing.Point(22, 56);
            this.radioUseTeamCash_B.Name = "radioUseTeamCash_B";
            this.radioUseTeamCash_B.Size = new System.Drawing.Size(90, 16);
            this.radioUseTeamCash_B.TabIndex = 12;
            this.radioUseTeamCash_B.Text = "Use Type B";
            this.radioUseTeamCash_B.UseVisualStyleBackColor = true;
            // 
            // radioUseTeamCash_A
            // 
            this.radioUseTeamCash_A.AutoSize = true;
            this.radioUseTeamCash_A.BackColor = System.Drawing.Color.Transparent;
            this.radioUseTeamCash_A.Location = new System.Drawing.Point(23, 34);
            this.radioUseTeamCash_A.Name = "radioUseTeamCash_A";
            this.radioUseTeamCash_A.Size = new System.Drawing.Size(94, 16);
            this.radioUseTeamCash_A.TabIndex = 11;
            this.radioUseTeamCash_A.Text = "Use Type A ";
            this.radioUseTeamCash_A.UseVisualStyleBackColor = true;
            // 
            // radioUseTeamCash_N
            // 
            this.radioUseTeamCash_N.AutoSize = true;
            this.radioUseTeamCash_N.BackColor = System.Drawing.Color.Transparent;
            this.radioUseTeamCash_N.Checked = true;
            this.radioUseTeamCash_N.Location = new System.Drawing.Point(22, 78);
            this.radioUseTeamCash_N.Name = "radioUseTeamCash_N";
            this.radioUseTeamCash_N.Size = new System.Drawing.Size(95, 16);
            this.radioUseTeamCash_N.TabIndex = 10;
            this.radioUseTeamCash_N.TabStop = true;
            this.radioUseTeamCash_N.Text = "사용하지않음";
            this.radioUseTeamCash_N.UseVisualStyleBackColor = true;
            // 
            // dimodeGroupBox2
            // 
            this.dimodeGroupBox2.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.dimodeGroupBox2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox2.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox2.BorderThickness = 1F;
            this.dimodeGroupBox2.Controls.Add(this.radioCashResY);
            this.dimodeGroupBox2.Controls.Add(this.radioCashResN);
            this.dimodeGroupBox2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox2.GroupImage = null;
            this.dimodeGroupBox2.GroupTitle = "헌금기록결산설정";
            this.dimodeGroupBox2.Location = new System.Drawing.Point(13, 274);
            this.dimodeGroupBox2.Name = "dimodeGroupBox2";
            this.dimodeGroupBox2.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox2.PaintGroupBox = false;
            this.dimodeGroupBox2.RoundCorners = 3;
            this.dimodeGroupBox2.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox2.ShadowControl = true;
            this.dimodeGroupBox2.ShadowThickness = 4;
            this.dimodeGroupBox2.Size = new System.Drawing.Size(259, 107);
            this.dimodeGroupBox2.TabIndex = 178;
            this.dimodeGroupBox2.TabStop = false;
            // 
            // radioCashResY
            // 
            this.radioCashResY.AutoSize = true;
            this.radioCashResY.BackColor = System.Drawing.Color.Transparent;
            this.radioCashResY.Location = new System.Drawing.Point(23, 34);
            this.radioCashResY.Name = "radioCashResY";
            this.radioCashResY.Size = new System.Drawing.Size(131, 16);
            this.radioCashResY.TabIndex = 11;
            this.radioCashResY.Text = "재정수입으로넘기기";
            this.radioCashResY.UseVisualStyleBackColor = true;
            // 
            // radioCashResN
            // 
            this.radioCashResN.AutoSize = true;
            this.radioCashResN.BackColor = System.Drawing.Color.Transparent;
            this.radioCashResN.Checked = true;
            this.radioCashResN.Location = new System.Drawing.Point(23, 61);
            this.radioCashResN.Name = "radioCashResN";
            this.radioCashResN.Size = new System.Drawing.Size(95, 16);
            this.radioCashResN.TabIndex = 10;
            this.radioCashResN.TabStop = true;
            this.radioCashResN.Text = "사용하지않음";
            this.radioCashResN.UseVisualStyleBackColor = true;
            // 
            // dimodeGroupBox6
            // 
            this.dimodeGroupBox6.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox6.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.dimodeGroupBox6.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox6.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox6.BorderThickness = 1F;
            this.dimodeGroupBox6.Controls.Add(this.rdoOutputExcelUseY);
            this.dimodeGroupBox6.Controls.Add(this.rdoOutputExcelUseN);
            this.dimodeGroupBox6.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox6.GroupImage = null;
            this.dimodeGroupBox6.GroupTitle = "지출 엑셀 업로드";
            this.dimodeGroupBox6.Location = new System.Drawing.Point(281, 500);
            this.dimodeGroupBox6.Name = "dimodeGroupBox6";
            this.dimodeGroupBox6.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox6.PaintGroupBox = false;
            this.dimodeGroupBox6.RoundCorners = 3;
            this.dimodeGroupBox6.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox6.ShadowControl = true;
            this.dimodeGroupBox6.ShadowThickness = 4;
            this.dimodeGroupBox6.Size = new System.Drawing.Size(275, 93);
            this.dimodeGroupBox6.TabIndex = 180;
            this.dimodeGroupBox6.TabStop = false;
            // 
            // rdoOutputExcelUseY
            // 
            this.rdoOutputExcelUseY.AutoSize = true;
            this.rdoOutputExcelUseY.BackColor = System.Drawing.Color.Transparent;
            this.rdoOutputExcelUseY.Location = new System.Drawing.Point(23, 34);
            this.rdoOutputExcelUseY.Name = "rdoOutputExcelUseY";
            this.rdoOutputExcelUseY.Size = new System.Drawing.Size(59, 16);
            this.rdoOutputExcelUseY.TabIndex = 11;
            this.rdoOutputExcelUseY.Text = "사용함";
            this.rdoOutputExcelUseY.UseVisualStyleBackColor = true;
            // 
            // rdoOutputExcelUseN
            // 
            this.rdoOutputExcelUseN.AutoSize = true;
            this.rdoOutputExcelUseN.BackColor = System.Drawing.Color.Transparent;
            this.rdoOutputExcelUseN.Checked = true;
            this.rdoOutputExcelUseN.Location = new System.Drawing.Point(23, 61);
            this.rdoOutputExcelUseN.Name = "rdoOutputExcelUseN";
            this.rdoOutputExcelUseN.Size = new System.Drawing.Size(95, 16);
            this.rdoOutputExcelUseN.TabIndex = 10;
            this.rdoOutputExcelUseN.TabStop = true;
            this.rdoOutputExcelUseN.Text = "사용하지않음";
            this.rdoOutputExcelUseN.UseVisualStyleBackColor = true;
            // 
            // dimodeGroupBox3
            // 
            this.dimodeGroupBox3.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox3.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.dimodeGroupBox3.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox3.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox3.BorderThickness = 1F;
            this.dimodeGroupBox3.Controls.Add(this.radioCashUsePdeleteY);
            this.dimodeGroupBox3.Controls.Add(this.radioCashUsePdeleteN);
            this.dimodeGroupBox3.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox3.GroupImage = null;
            this.dimodeGroupBox3.GroupTitle = "헌금 보류교인";
            this.dimodeGroupBox3.Location = new System.Drawing.Point(278, 387);
            this.dimodeGroupBox3.Name = "dimodeGroupBox3";
            this.dimodeGroupBox3.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox3.PaintGroupBox = false;
            this.dimodeGroupBox3.RoundCorners = 3;
            this.dimodeGroupBox3.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox3.ShadowControl = true;
            this.dimodeGroupBox3.ShadowThickness = 4;
            this.dimodeGroupBox3.Size = new System.Drawing.Size(136, 107);
            this.dimodeGroupBox3.TabIndex = 179;
            this.dimodeGroupBox3.TabStop = false;
            this.dimodeGroupBox3.Visible = false;
            // 
            // radioCashUsePdeleteY
            // 
            this.radioCashUsePdeleteY.AutoSize = true;
            this.radioCashUsePdeleteY.BackColor = System.Drawing.Color.Transparent;
            this.radioCashUsePdeleteY.Location = new System.Drawing.Point(23, 34);
            this.radioCashUsePdeleteY.Name = "radioCashUsePdeleteY";
            this.radioCashUsePdeleteY.Size = new System.Drawing.Size(59, 16);
            this.radioCashUsePdeleteY.TabIndex = 11;
            this.radioCashUsePdeleteY.Text = "사용함";
            this.radioCashUsePdeleteY.UseVisualStyleBackColor = true;
            // 
            // radioCashUsePdeleteN
            // 
            this.radioCashUsePdeleteN.AutoSize = true;
            this.radioCashUsePdeleteN.BackColor = System.Drawing.Color.Transparent;
            this.radioCashUsePdeleteN.Checked = true;
            this.radioCashUsePdeleteN.Location = new System.Drawing.Point(23, 61);
            this.radioCashUsePdeleteN.Name = "radioCashUsePdeleteN";
            this.radioCashUsePdeleteN.Size = new System.Drawing.Size(95, 16);
            this.radioCashUsePdeleteN.TabIndex = 10;
            this.radioCashUsePdeleteN.TabStop = true;
            this.radioCashUsePdeleteN.Text = "사용하지않음";
            this.radioCashUsePdeleteN.UseVisualStyleBackColor = true;
            // 
            // dimodeGroupBox5
            // 
            this.dimodeGroupBox5.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox5.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.dimodeGroupBox5.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox5.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox5.BorderThickness = 1F;
            this.dimodeGroupBox5.Controls.Add(this.rdoInputExcelUseY);
            this.dimodeGroupBox5.Controls.Add(this.rdoInputExcelUseN);
            this.dimodeGroupBox5.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox5.GroupImage = null;
            this.dimodeGroupBox5.GroupTitle = "헌금 엑셀 업로드";
            this.dimodeGroupBox5.Location = new System.Drawing.Point(16, 500);
            this.dimodeGroupBox5.Name = "dimodeGroupBox5";
            this.dimodeGroupBox5.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox5.PaintGroupBox = false;
            this.dimodeGroupBox5.RoundCorners = 3;
            this.dimodeGroupBox5.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox5.ShadowControl = true;
            this.dimodeGroupBox5.ShadowThickness = 4;
            this.dimodeGroupBox5.Size = new System.Drawing.Size(259, 93);
            this.dimodeGroupBox5.TabIndex = 181;
            this.dimodeGroupBox5.TabStop = false;
            // 
            // rdoInputExcelUseY
            // 
            this.rdoInputExcelUseY.AutoSize = true;
            this.rdoInputExcelUseY.BackColor = System.Drawing.Color.Transparent;
            this.rdoInputExcelUseY.Location = new System.Drawing.Point(23, 34);
            this.rdoInputExcelUseY.Name = "rdoInputExcelUseY";
            this.rdoInputExcelUseY.Size = new System.Drawing.Size(59, 16);
            this.rdoInputExcelUseY.TabIndex = 11;
            this.rdoInputExcelUseY.Text = "사용함";
            this.rdoInputExcelUseY.UseVisualStyleBackColor = true;
            // 
            // rdoInputExcelUseN
            // 
            this.rdoInputExcelUseN.AutoSize = true;
            this.rdoInputExcelUseN.BackColor = System.Drawing.Color.Transparent;
            this.rdoInputExcelUseN.Checked = true;
            this.rdoInputExcelUseN.Location = new System.Drawing.Point(23, 61);
            this.rdoInputExcelUseN.Name = "rdoInputExcelUseN";
            this.rdoInputExcelUseN.Size = new System.Drawing.Size(95, 16);
            this.rdoInputExcelUseN.TabIndex = 10;
            this.rdoInputExcelUseN.TabStop = true;
            this.rdoInputExcelUseN.Text = "사용하지않음";
            this.rdoInputExcelUseN.UseVisualStyleBackColor = true;
            // 
            // dimodeGroupBox4
            // 
            this.dimodeGroupBox4.BackgroundColor = System.Drawing.Color.White;
            this.dimodeGroupBox4.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.dimodeGroupBox4.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.dimodeGroupBox4.BorderColor = System.Drawing.Color.Black;
            this.dimodeGroupBox4.BorderThickness = 1F;
            this.dimodeGroupBox4.Controls.Add(this.rdoPlanMonthUseW);
            this.dimodeGroupBox4.Controls.Add(this.rdoPlanMonthUseY);
            this.dimodeGroupBox4.Controls.Add(this.rdoPlanMonthUseN);
            this.dimodeGroupBox4.CustomGroupBoxColor = System.Drawing.Color.White;
            this.dimodeGroupBox4.GroupImage = null;
            this.dimodeGroupBox4.GroupTitle = "작정헌금 월/주 금액 사용유무";
            this.dimodeGroupBox4.Location = new System.Drawing.Point(13, 387);
            this.dimodeGroupBox4.Name = "dimodeGroupBox4";
            this.dimodeGroupBox4.Padding = new System.Windows.Forms.Padding(20);
            this.dimodeGroupBox4.PaintGroupBox = false;
            this.dimodeGroupBox4.RoundCorners = 3;
            this.dimodeGroupBox4.ShadowColor = System.Drawing.Color.DarkGray;
            this.dimodeGroupBox4.ShadowControl = true;
            this.dimodeGroupBox4.ShadowThickness = 4;
            this.dimodeGroupBox4.Size = new System.Drawing.Size(259, 107);
            this.dimodeGroupBox4.TabIndex = 180;
            this.dimodeGroupBox4.TabStop = false;
            // 
            // rdoPlanMonthUseW
            // 
            this.rdoPlanMonthUseW.AutoSize = true;
            this.rdoPlanMonthUseW.BackColor = System.Drawing.Color.Transparent;
            this.rdoPlanMonthUseW.Location = new System.Drawing.Point(23, 56);
            this.rdoPlanMonthUseW.Name = "rdoPlanMonthUseW";
            this.rdoPlanMonthUseW.Size = new System.Drawing.Size(115, 16);
            this.rdoPlanMonthUseW.TabIndex = 12;
            this.rdoPlanMonthUseW.Text = "작정 주금액 사용";
            this.rdoPlanMonthUseW.UseVisualStyleBackColor = true;
            // 
            // rdoPlanMonthUseY
            // 
            this.rdoPlanMonthUseY.AutoSize = true;
            this.rdoPlanMonthUseY.BackColor = System.Drawing.Color.Transparent;
            this.rdoPlanMonthUseY.Location = new System.Drawing.Point(23, 34);
            this.rdoPlanMonthUseY.Name = "rdoPlanMonthUseY";
            this.rdoPlanMonthUseY.Size = new System.Drawing.Size(115, 16);
            this.rdoPlanMonthUseY.TabIndex = 11;
            this.rdoPlanMonthUseY.Text = "작정 월금액 사용";
            this.rdoPlanMonthUseY.UseVisualStyleBackColor = true;
            // 
            // rdoPlanMonthUseN
            // 
            this.rdoPlanMonthUseN.AutoSize = true;
            this.rdoPlanMonthUseN.BackColor = System.Drawing.Color.Transparent;
            this.rdoPlanMonthUseN.Checked = true;
            this.rdoPlanMonthUseN.Location = new System.Drawing.Point(23, 78);
            this.rdoPlanMonthUseN.Name = "rdoPlanMonthUseN";
            this.rdoPlanMonthUseN.Size = new System.Drawing.Size(115, 16);
            this.rdoPlanMonthUseN.TabIndex = 10;
            this.rdoPlanMonthUseN.TabStop = true;
            this.rdoPlanMonthUseN.Text = "작정 총금액 사용";
            this.rdoPlanMonthUseN.UseVisualStyleBackColor = true;
            // 
            // 환경설정
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(641, 565);
            this.Controls.Add(this.dimodePanel1);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "환경설정";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "환경설정";
            this.Load += new System.EventHandler(this.환경설정_Load);
            this.Controls.SetChildIndex(this.dimodeGroupBoxFill1, 0);
            this.Controls.SetChildIndex(this.dimodePanel1, 0);
            this.dimodePanel1.ResumeLayout(false);
            this.dimodeGroupBox12.ResumeLayout(false);
            this.dimodeGroupBox12.PerformLayout();
            this.v8Linked.ResumeLayout(false);
            this.v8Linked.PerformLayout();
            this.dimodeGroupBox11.ResumeLayout(false);
            this.dimodeGroupBox11.PerformLayout();
            this.dimodeGroupBox9.ResumeLayout(false);
            this.dimodeGroupBox9.PerformLayout();
            this.dimodeGroupBox8.ResumeLayout(false);
            this.gbEnvInfo.ResumeLayout(false);
            this.gbEnvInfo.PerformLayout();
            this.dimodeGroupBox7.ResumeLayout(false);
            this.dimodeGroupBox7.PerformLayout();
            this.deletepartner.ResumeLayout(false);
            this.deletepartner.PerformLayout();
            this.gbx수입기록기능.ResumeLayout(false);
            this.gbx수입기록기능.PerformLayout();
            this.dimodeGroupBox1.ResumeLayout(false);
            this.dimodeGroupBox1.PerformLayout();
            this.gbCashYearSapn.ResumeLayout(false);
            this.gbCashYearSapn.PerformLayout();
            this.dimodeGroupBox10.ResumeLayout(false);
            this.dimodeGroupBox10.PerformLayout();
            this.gbxTeamCash.ResumeLayout(false);
            this.gbxTeamCash.PerformLayout();
            this.dimodeGroupBox2.ResumeLayout(false);
            this.dimodeGroupBox2.PerformLayout();
            this.dimodeGroupBox6.ResumeLayout(false);
            this.dimodeGroupBox6.PerformLayout();
            this.dimodeGroupBox3.ResumeLayout(false);
            this.dimodeGroupBox3.PerformLayout();
            this.dimodeGroupBox5.ResumeLayout(false);
            this.dimodeGroupBox5.PerformLayout();
            this.dimodeGroupBox4.ResumeLayout(false);
            this.dimodeGroupBox4.PerformLayout();
            this.ResumeLayout(false);

        }

        private IxveNix.Win.Controls.DimodePanel dimodePanel1;
        private IxveNix.Win.Controls.DimodeGroupBox gbEnvInfo;
        private IxveNix.Win.Controls.DimodeRadioButton dimodeRadioButton8;
        private IxveNix.Win.Controls.DimodeRadioButton dimodeRadioButton7;
        private IxveNix.Win.Controls.DimodeRadioButton dimodeRadioButton6;
        private IxveNix.Win.Controls.DimodeRadioButton dimodeRadioButton5;
        private IxveNix.Win.Controls.DimodeRadioButton dimodeRadioButton4;
        private IxveNix.Win.Controls.DimodeRadioButton dimodeRadioButton3;
        private IxveNix.Win.Controls.DimodeRadioButton dimodeRadioButton2;
        private IxveNix.Win.Controls.DimodeRadioButton dimodeRadioButton1;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox7;
        private IxveNix.Win.Controls.DimodeRadioButton rdoinout1CopyUseY;
        private IxveNix.Win.Controls.DimodeRadioButton rdoinout1CopyUseN;
        private IxveNix.Win.Controls.DimodeButton 확인;
        private IxveNix.Win.Controls.DimodeGroupBox deletepartner;
        private IxveNix.Win.Controls.DimodeButton deletepartnerconfirm;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel17;
        private IxveNix.Win.Controls.DimodeDateTimePicker timedeletepartnerend;
        private IxveNix.Win.Controls.DimodeDateTimePicker timedeletepartnerstart;
        private IxveNix.Win.Controls.DimodeButton btnClose;
        private IxveNix.Win.Controls.DimodeGroupBox gbx수입기록기능;
        private IxveNix.Win.Controls.DimodeRadioButton rdoCASHINCOMEOPTION1_H4;
        private IxveNix.Win.Controls.DimodeRadioButton rdoCASHINCOMEOPTION1_N;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox1;
        private IxveNix.Win.Controls.DimodeCheckBox chkInput_NameReconfirm;
        private IxveNix.Win.Controls.DimodeCheckBox chkCHK_INPUT_COUNTMAN;
        private IxveNix.Win.Controls.DimodeCheckBox chkSound_EnterTab;
        private IxveNix.Win.Controls.DimodeCheckBox chkCHK_OUTPUT_JU;
        private IxveNix.Win.Controls.DimodeCheckBox chkCHK_INPUT_PART;
        private IxveNix.Win.Controls.DimodeCheckBox chkCHK_INPUT_JU;
        private IxveNix.Win.Controls.DimodeGroupBox gbCashYearSapn;
        private IxveNix.Win.Controls.DimodeRadioButton rdoCashYearSpanUseY;
        private IxveNix.Win.Controls.DimodeRadioButton rdoCashYearSpanUseN;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox10;
        private IxveNix.Win.Controls.DimodeRadioButton radioPARTNERREGY;
        private IxveNix.Win.Controls.DimodeRadioButton radioPARTNERREGN;
        private IxveNix.Win.Controls.DimodeGroupBox gbxTeamCash;
        private IxveNix.Win.Controls.DimodeRadioButton radioUseTeamCash_B;
        private IxveNix.Win.Controls.DimodeRadioButton radioUseTeamCash_A;
        private IxveNix.Win.Controls.DimodeRadioButton radioUseTeamCash_N;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox2;
        private IxveNix.Win.Controls.DimodeRadioButton radioCashResY;
        private IxveNix.Win.Controls.DimodeRadioButton radioCashResN;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox6;
        private IxveNix.Win.Controls.DimodeRadioButton rdoOutputExcelUseY;
        private IxveNix.Win.Controls.DimodeRadioButton rdoOutputExcelUseN;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox3;
        private IxveNix.Win.Controls.DimodeRadioButton radioCashUsePdeleteY;
        private IxveNix.Win.Controls.DimodeRadioButton radioCashUsePdeleteN;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox5;
        private IxveNix.Win.Controls.DimodeRadioButton rdoInputExcelUseY;
        private IxveNix.Win.Controls.DimodeRadioButton rdoInputExcelUseN;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox4;
        private IxveNix.Win.Controls.DimodeRadioButton rdoPlanMonthUseW;
        private IxveNix.Win.Controls.DimodeRadioButton rdoPlanMonthUseY;
        private IxveNix.Win.Controls.DimodeRadioButton rdoPlanMonthUseN;
        private IxveNix.Win.Controls.DimodeButton dimodeButton1;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox8;
        private IxveNix.Win.Controls.DimodeComboBox cboSettleCount;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel12;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox9;
        private IxveNix.Win.Controls.DimodeRadioButton rdoNameDistinctY;
        private IxveNix.Win.Controls.DimodeRadioButton rdoNameDistinctN;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox11;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeTextBox txtJichulOnePageCnt;
        private IxveNix.Win.Controls.DimodeGroupBox v8Linked;
        private IxveNix.Win.Controls.DimodeRadioButton rdoV8linkedY;
        private IxveNix.Win.Controls.DimodeRadioButton rdoV8linkedN;
        private IxveNix.Win.Controls.DimodeGroupBox dimodeGroupBox12;
        private IxveNix.Win.Controls.DimodeRadioButton rdoCashIDY;
        private IxveNix.Win.Controls.DimodeRadioButton rdoCashIDN;
    }
}
