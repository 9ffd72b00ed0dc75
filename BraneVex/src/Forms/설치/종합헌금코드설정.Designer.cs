namespace BraneVex.Forms.설치
{
    partial class 종합헌금코드설정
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
            if (disposing && (components != null)) {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(종합헌금코드설정));
            this.caldalixGroupBox1 = new IxveNix.Win.Controls.CaldalixGroupBox();
            this.caldalixLabel20 = new IxveNix.Win.Controls.CaldalixLabel();
            this.caldalixLabel19 = new IxveNix.Win.Controls.CaldalixLabel();
            this.comboTOTALCODE20 = new IxveNix.Win.Controls.CaldalixComboBox();
            this.comboTOTALCODE19 = new IxveNix.Win.Controls.CaldalixComboBox();
            this.caldalixLabel18 = new IxveNix.Win.Controls.CaldalixLabel();
            this.comboTOTALCODE18 = new IxveNix.Win.Controls.CaldalixComboBox();
            this.caldalixLabel17 = new IxveNix.Win.Controls.CaldalixLabel();
            this.comboTOTALCODE17 = new IxveNix.Win.Controls.CaldalixComboBox();
            this.caldalixLabel16 = new IxveNix.Win.Controls.CaldalixLabel();
            this.comboTOTALCODE16 = new IxveNix.Win.Controls.CaldalixComboBox();
            this.caldalixLabel15 = new IxveNix.Win.Controls.CaldalixLabel();
            this.comboTOTALCODE15 = new IxveNix.Win.Controls.CaldalixComboBox();
            this.caldalixLabel14 = new IxveNix.Win.Controls.CaldalixLabel();
            this.comboTOTALCODE14 = new IxveNix.Win.Controls.CaldalixComboBox();
            this.caldalixLabel13 = new IxveNix.Win.Controls.CaldalixLabel();
            this.comboTOTALCODE13 = new IxveNix.Win.Controls.CaldalixComboBox();
            this.caldalixLabel12 = new IxveNix.Win.Controls.CaldalixLabel();
            this.comboTOTALCODE12 = new IxveNix.Win.Controls.CaldalixComboBox();
            this.caldalixLabel11 = new IxveNix.Win.Controls.CaldalixLabel();
            this.comboTOTALCODE11 = new IxveNix.Win.Controls.CaldalixComboBox();
            this.btnClear = new IxveNix.Win.Controls.CaldalixButton();
            this.caldalixLabel10 = new IxveNix.Win.Controls.CaldalixLabel();
            this.caldalixLabel9 = new IxveNix.Win.Controls.CaldalixLabel();
            this.caldalixLabel8 = new IxveNix.Win.Controls.CaldalixLabel();
            this.caldalixLabel7 = new IxveNix.Win.Controls.CaldalixLabel();
            this.caldalixLabel6 = new IxveNix.Win.Controls.CaldalixLabel();
            this.caldalixLabel5 = new IxveNix.Win.Controls.CaldalixLabel();
            this.caldalixLabel4 = new IxveNix.Win.Controls.CaldalixLabel();
            this.caldalixLabel3 = new IxveNix.Win.Controls.CaldalixLabel();
            this.caldalixLabel2 = new IxveNix.Win.Controls.CaldalixLabel();
            this.caldalixLabel29 = new IxveNix.Win.Controls.CaldalixLabel();
            this.comboTOTALCODE10 = new IxveNix.Win.Controls.CaldalixComboBox();
            this.comboTOTALCODE9 = new IxveNix.Win.Controls.CaldalixComboBox();
            this.comboTOTALCODE8 = new IxveNix.Win.Controls.CaldalixComboBox();
            this.comboTOTALCODE7 = new IxveNix.Win.Controls.CaldalixComboBox();
            this.comboTOTALCODE6 = new IxveNix.Win.Controls.CaldalixComboBox();
            this.comboTOTALCODE5 = new IxveNix.Win.Controls.CaldalixComboBox();
            this.comboTOTALCODE4 = new IxveNix.Win.Controls.CaldalixComboBox();
            this.comboTOTALCODE3 = new IxveNix.Win.Controls.CaldalixComboBox();
            this.comboTOTALCODE2 = new IxveNix.Win.Controls.CaldalixComboBox();
            this.caldalixLabel1 = new IxveNix.Win.Controls.CaldalixLabel();
            this.comboTOTALCODE1 = new IxveNix.Win.Controls.CaldalixComboBox();
            this.comboYear = new IxveNix.Win.Controls.CaldalixComboBox();
            this.btnClose = new IxveNix.Win.Controls.CaldalixButton();
            this.btnSave = new IxveNix.Win.Controls.CaldalixButton();
            this.btnSearch = new IxveNix.Win.Controls.CaldalixButton();
            this.caldalixGroupBoxFill1.SuspendLayout();
            this.caldalixGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // caldalixGroupBoxFill1
            // 
            this.caldalixGroupBoxFill1.Controls.Add(this.btnClose);
            this.caldalixGroupBoxFill1.Controls.Add(this.btnSave);
            this.caldalixGroupBoxFill1.Controls.Add(this.btnSearch);
            this.caldalixGroupBoxFill1.Controls.Add(this.caldalixGroupBox1);
            this.caldalixGroupBoxFill1.Size = new System.Drawing.Size(515, 595);
            // 
            // caldalixGroupBox1
            // 
            this.caldalixGroupBox1.BackgroundColor = System.Drawing.Color.White;
            this.caldalixGroupBox1.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.caldalixGroupBox1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.caldalixGroupBox1.BorderColor = System.Drawing.Color.Black;
            this.caldalixGroupBox1.BorderThickness = 1F;
            this.caldalixGroupBox1.Controls.Add(this.caldalixLabel20);
            this.caldalixGroupBox1.Controls.Add(this.caldalixLabel19);
            this.caldalixGroupBox1.Controls.Add(this.comboTOTALCODE20);
            this.caldalixGroupBox1.Controls.Add(this.comboTOTALCODE19);
            this.caldalixGroupBox1.Controls.Add(this.caldalixLabel18);
            this.caldalixGroupBox1.Controls.Add(this.comboTOTALCODE18);
            this.caldalixGroupBox1.Controls.Add(this.caldalixLabel17);
            this.caldalixGroupBox1.Controls.Add(this.comboTOTALCODE17);
            this.caldalixGroupBox1.Controls.Add(this.caldalixLabel16);
            this.caldalixGroupBox1.Controls.Add(this.comboTOTALCODE16);
            this.caldalixGroupBox1.Controls.Add(this.caldalixLabel15);
            this.caldalixGroupBox1.Controls.Add(this.comboTOTALCODE15);
            this.caldalixGroupBox1.Controls.Add(this.caldalixLabel14);
            this.caldalixGroupBox1.Controls.Add(this.comboTOTALCODE14);
            this.caldalixGroupBox1.Controls.Add(this.caldalixLabel13);
            this.caldalixGroupBox1.Controls.Add(this.comboTOTALCODE13);
            this.caldalixGroupBox1.Controls.Add(this.caldalixLabel12);
            this.caldalixGroupBox1.Controls.Add(this.comboTOTALCODE12);
            this.caldalixGroupBox1.Controls.Add(this.caldalixLabel11);
            this.caldalixGroupBox1.Controls.Add(this.comboTOTALCODE11);
            this.caldalixGroupBox1.Controls.Add(this.btnClear);
            this.caldalixGroupBox1.Controls.Add(this.caldalixLabel10);
            this.caldalixGroupBox1.Controls.Add(this.caldalixLabel9);
            this.caldalixGroupBox1.Controls.Add(this.caldalixLabel8);
            this.caldalixGroupBox1.Controls.Add(this.caldalixLabel7);
            this.caldalixGroupBox1.Controls.Add(this.caldalixLabel6);
            this.caldalixGroupBox1.Controls.Add(this.caldalixLabel5);
            this.caldalixGroupBox1.Controls.Add(this.caldalixLabel4);
            this.caldalixGroupBox1.Controls.Add(this.caldalixLabel3);
            this.caldalixGroupBox1.Controls.Add(this.caldalixLabel2);
            this.caldalixGroupBox1.Controls.Add(this.caldalixLabel29);
            this.caldalixGroupBox1.Controls.Add(this.comboTOTALCODE10);
            this.caldalixGroupBox1.Controls.Add(this.comboTOTALCODE9);
            this.caldalixGroupBox1.Controls.Add(this.comboTOTALCODE8);
            this.caldalixGroupBox1.Controls.Add(this.comboTOTALCODE7);
            this.caldalixGroupBox1.Controls.Add(this.comboTOTALCODE6);
            this.caldalixGroupBox1.Controls.Add(this.comboTOTALCODE5);
            this.caldalixGroupBox1.Controls.Add(this.comboTOTALCODE4);
            this.caldalixGroupBox1.Controls.Add(this.comboTOTALCODE3);
            this.caldalixGroupBox1.Controls.Add(this.comboTOTALCODE2);
            this.caldalixGroupBox1.Controls.Add(this.caldalixLabel1);
            this.caldalixGroupBox1.Controls.Add(this.comboTOTALCODE1);
            this.caldalixGroupBox1.Controls.Add(this.comboYear);
            this.caldalixGroupBox1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.caldalixGroupBox1.GroupImage = null;
            this.caldalixGroupBox1.GroupTitle = "";
            this.caldalixGroupBox1.Location = new System.Drawing.Point(12, 6);
            this.caldalixGroupBox1.Name = "caldalixGroupBox1";
            this.caldalixGroupBox1.Padding = new System.Windows.Forms.Padding(20);
            this.caldalixGroupBox1.PaintGroupBox = false;
            this.caldalixGroupBox1.RoundCorners = 3;
            this.caldalixGroupBox1.ShadowColor = System.Drawing.Color.DarkGray;
            this.caldalixGroupBox1.ShadowControl = true;
            this.caldalixGroupBox1.ShadowThickness = 4;
            this.caldalixGroupBox1.Size = new System.Drawing.Size(402, 588);
            this.caldalixGroupBox1.TabIndex = 0;
            // 
            // caldalixLabel20
            // 
            this.caldalixLabel20.AutoSize = true;
            this.caldalixLabel20.BackColor = System.Drawing.Color.Transparent;
            this.caldalixLabel20.Location = new System.Drawing.Point(14, 554);
            this.caldalixLabel20.Name = "caldalixLabel20";
            this.caldalixLabel20.Size = new System.Drawing.Size(65, 12);
            this.caldalixLabel20.TabIndex = 152;
            this.caldalixLabel20.Text = "종합코드20";
            // 
            // caldalixLabel19
            // 
            this.caldalixLabel19.AutoSize = true;
            this.caldalixLabel19.BackColor = System.Drawing.Color.Transparent;
            this.caldalixLabel19.Location = new System.Drawing.Point(14, 529);
            this.caldalixLabel19.Name = "caldalixLabel19";
            this.caldalixLabel19.Size = new System.Drawing.Size(65, 12);
            this.caldalixLabel19.TabIndex = 151;
            this.caldalixLabel19.Text = "종합코드19";
            // 
            // comboTOTALCODE20
            // 
            this.comboTOTALCODE20.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboTOTALCODE20.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboTOTALCODE20.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboTOTALCODE20.FormattingEnabled = true;
            this.comboTOTALCODE20.Location = new System.Drawing.Point(85, 550);
            this.comboTOTALCODE20.Name = "comboTOTALCODE20";
            this.comboTOTALCODE20.Size = new System.Drawing.Size(277, 27);
            this.comboTOTALCODE20.TabIndex = 150;
            // 
            // comboTOTALCODE19
            // 
            this.comboTOTALCODE19.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboTOTALCODE19.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboTOTALCODE19.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboTOTALCODE19.FormattingEnabled = true;
            this.comboTOTALCODE19.Location = new System.Drawing.Point(85, 523);
            this.comboTOTALCODE19.Name = "comboTOTALCODE19";
            this.comboTOTALCODE19.Size = new System.Drawing.Size(277, 27);
            this.comboTOTALCODE19.TabIndex = 149;
            // 
            // caldalixLabel18
            // 
            this.caldalixLabel18.AutoSize = true;
            this.caldalixLabel18.BackColor = System.Drawing.Color.Transparent;
            this.caldalixLabel18.Location = new System.Drawing.Point(14, 502);
            this.caldalixLabel18.Name = "caldalixLabel18";
            this.caldalixLabel18.Size = new System.Drawing.Size(65, 12);
            this.caldalixLabel18.TabIndex = 148;
            this.caldalixLabel18.Text = "종합코드18";
            // 
            // comboTOTALCODE18
            // 
            this.comboTOTALCODE18.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboTOTALCODE18.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboTOTALCODE18.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboTOTALCODE18.FormattingEnabled = true;
            this.comboTOTALCODE18.Location = new System.Drawing.Point(85, 496);
            this.comboTOTALCODE18.Name = "comboTOTALCODE18";
            this.comboTOTALCODE18.Size = new System.Drawing.Size(277, 27);
            this.comboTOTALCODE18.TabIndex = 147;
            // 
            // caldalixLabel17
            // 
            this.caldalixLabel17.AutoSize = true;
            this.caldalixLabel17.BackColor = System.Drawing.Color.Transparent;
            this.caldalixLabel17.Location = new System.Drawing.Point(14, 476);
            this.caldalixLabel17.Name = "caldalixLabel17";
            this.caldalixLabel17.Size = new System.Drawing.Size(65, 12);
            this.caldalixLabel17.TabIndex = 146;
            this.caldalixLabel17.Text = "종합코드17";
            // 
            // comboTOTALCODE17
            // 
            this.comboTOTALCODE17.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboTOTALCODE17.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboTOTALCODE17.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboTOTALCODE17.FormattingEnabled = true;
            this.comboTOTALCODE17.Location = new System.Drawing.Point(85, 469);
            this.comboTOTALCODE17.Name = "comboTOTALCODE17";
            this.comboTOTALCODE17.Size = new System.Drawing.Size(277, 27);
            this.comboTOTALCODE17.TabIndex = 145;
            // 
            // caldalixLabel16
            // 
            this.caldalixLabel16.AutoSize = true;
            this.caldalixLabel16.BackColor = System.Drawing.Color.Transparent;
            this.caldalixLabel16.Location = new System.Drawing.Point(14, 449);
            this.caldalixLabel16.Name = "caldalixLabel16";
            this.caldalixLabel16.Size = new System.Drawing.Size(65, 12);
            this.caldalixLabel16.TabIndex = 144;
            this.caldalixLabel16.Text = "종합코드16";
            // 
            // comboTOTALCODE16
            // 
            this.comboTOTALCODE16.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboTOTALCODE16.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboTOTALCODE16.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboTOTALCODE16.FormattingEnabled = true;
            this.comboTOTALCODE16.Location = new System.Drawing.Point(85, 442);
            this.comboTOTALCODE16.Name = "comboTOTALCODE16";
            this.comboTOTALCODE16.Size = new System.Drawing.Size(277, 27);
            this.comboTOTALCODE16.TabIndex = 143;
            // 
            // caldalixLabel15
            // 
            this.caldalixLabel15.AutoSize = true;
            this.caldalixLabel15.BackColor = System.Drawing.Color.Transparent;
            this.caldalixLabel15.Location = new System.Drawing.Point(14, 422);
            this.caldalixLabel15.Name = "caldalixLabel15";
            this.caldalixLabel15.Size = new System.Drawing.Size(65, 12);
            this.caldalixLabel15.TabIndex = 142;
            this.caldalixLabel15.Text = "종합코드15";
            // 
            // comboTOTALCODE15
            // 
            this.comboTOTALCODE15.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboTOTALCODE15.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboTOTALCODE15.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboTOTALCODE15.FormattingEnabled = true;
            this.comboTOTALCODE15.Location = new System.Drawing.Point(85, 415);
            this.comboTOTALCODE15.Name = "comboTOTALCODE15";
            this.comboTOTALCODE15.Size = new System.Drawing.Size(277, 27);
            this.comboTOTALCODE15.TabIndex = 141;
            // 
            // caldalixLabel14
            // 
            this.caldalixLabel14.AutoSize = true;
            this.caldalixLabel14.BackColor = System.Drawing.Color.Transparent;
            this.caldalixLabel14.Location = new System.Drawing.Point(14, 394);
            this.caldalixLabel14.Name = "caldalixLabel14";
            this.caldalixLabel14.Size = new System.Drawing.Size(65, 12);
            this.caldalixLabel14.TabIndex = 140;
            this.caldalixLabel14.Text = "종합코드14";
            // 
            // comboTOTALCODE14
            // 
            this.comboTOTALCODE14.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboTOTALCODE14.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboTOTALCODE14.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboTOTALCODE14.FormattingEnabled = true;
            this.comboTOTALCODE14.Location = new System.Drawing.Point(85, 388);
            this.comboTOTALCODE14.Name = "comboTOTALCODE14";
            this.comboTOTALCODE14.Size = new System.Drawing.Size(277, 27);
            this.comboTOTALCODE14.TabIndex = 139;
            // 
            // caldalixLabel13
            // 
            this.caldalixLabel13.AutoSize = true;
            this.caldalixLabel13.BackColor = System.Drawing.Color.Transparent;
            this.caldalixLabel13.Location = new System.Drawing.Point(14, 368);
            this.caldalixLabel13.Name = "caldalixLabel13";
            this.caldalixLabel13.Size = new System.Drawing.Size(65, 12);
            this.caldalixLabel13.TabIndex = 138;
            this.caldalixLabel13.Text = "종합코드13";
            // 
            // comboTOTALCODE13
            // 
            this.comboTOTALCODE13.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboTOTALCODE13.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboTOTALCODE13.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboTOTALCODE13.FormattingEnabled = true;
            this.comboTOTALCODE13.Location = new System.Drawing.Point(85, 361);
            this.comboTOTALCODE13.Name = "comboTOTALCODE13";
            this.comboTOTALCODE13.Size = new System.Drawing.Size(277, 27);
            this.comboTOTALCODE13.TabIndex = 137;
            // 
            // caldalixLabel12
            // 
            this.caldalixLabel12.AutoSize = true;
            this.caldalixLabel12.BackColor = System.Drawing.Color.Transparent;
            this.caldalixLabel12.Location = new System.Drawing.Point(14, 342);
            this.caldalixLabel12.Name = "caldalixLabel12";
            this.caldalixLabel12.Size = new System.Drawing.Size(65, 12);
            this.caldalixLabel12.TabIndex = 136;
            this.caldalixLabel12.Text = "종합코드12";
            // 
            // comboTOTALCODE12
            // 
            this.comboTOTALCODE12.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboTOTALCODE12.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboTOTALCODE12.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboTOTALCODE12.FormattingEnabled = true;
            this.comboTOTALCODE12.Location = new System.Drawing.Point(85, 334);
            this.comboTOTALCODE12.Name = "comboTOTALCODE12";
            this.comboTOTALCODE12.Size = new System.Drawing.Size(277, 27);
            this.comboTOTALCODE12.TabIndex = 135;
            // 
            // caldalixLabel11
            // 
            this.caldalixLabel11.AutoSize = true;
            this.caldalixLabel11.BackColor = System.Drawing.Color.Transparent;
            this.caldalixLabel11.Location = new System.Drawing.Point(14, 316);
            this.caldalixLabel11.Name = "caldalixLabel11";
            this.caldalixLabel11.Size = new System.Drawing.Size(65, 12);
            this.caldalixLabel11.TabIndex = 134;
            this.caldalixLabel11.Text = "종합코드11";
            // 
            // comboTOTALCODE11
            // 
            this.comboTOTALCODE11.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboTOTALCODE11.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboTOTALCODE11.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboTOTALCODE11.FormattingEnabled = true;
            this.comboTOTALCODE11.Location = new System.Drawing.Point(85, 307);
            this.comboTOTALCODE11.Name = "comboTOTALCODE11";
            this.comboTOTALCODE11.Size = new System.Drawing.Size(277, 27);
            this.comboTOTALCODE11.TabIndex = 133;
            // 
            // btnClear
            // 
            this.btnClear.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClear.BackgroundImage")));
            this.btnClear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClear.ButtonType = IxveNix.Win.Controls.CaldalixButton.BtnType.Search;
            this.btnClear.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClear.FlatAppearance.BorderSize = 0;
            this.btnClear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClear.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClear.ForeColor = System.Drawing.Color.White;
            this.btnClear.Location = new System.Drawing.Point(287, 3);
            this.btnClear.MessageBoxType = IxveNix.Win.Controls.CaldalixButton.MsgType.None;
            this.btnClear.Name = "btnClear";
            this.btnClear.Size = new System.Drawing.Size(75, 23);
            this.btnClear.TabIndex = 132;
            this.btnClear.Text = "초기화";
            this.btnClear.Click += new System.EventHandler(this.btnClear_Click);
            // 
            // caldalixLabel10
            // 
            this.caldalixLabel10.AutoSize = true;
            this.caldalixLabel10.BackColor = System.Drawing.Color.Transparent;
            this.caldalixLabel10.Location = new System.Drawing.Point(14, 289);
            this.caldalixLabel10.Name = "caldalixLabel10";
            this.caldalixLabel10.Size = new System.Drawing.Size(65, 12);
            this.caldalixLabel10.TabIndex = 131;
            this.caldalixLabel10.Text = "종합코드10";
            // 
            // caldalixLabel9
            // 
            this.caldalixLabel9.AutoSize = true;
            this.caldalixLabel9.BackColor = System.Drawing.Color.Transparent;
            this.caldalixLabel9.Location = new System.Drawing.Point(14, 262);
            this.caldalixLabel9.Name = "caldalixLabel9";
            this.caldalixLabel9.Size = new System.Drawing.Size(59, 12);
            this.caldalixLabel9.TabIndex = 130;
            this.caldalixLabel9.Text = "종합코드9";
            // 
            // caldalixLabel8
            // 
            this.caldalixLabel8.AutoSize = true;
            this.caldalixLabel8.BackColor = System.Drawing.Color.Transparent;
            this.caldalixLabel8.Location = new System.Drawing.Point(14, 235);
            this.caldalixLabel8.Name = "caldalixLabel8";
            this.caldalixLabel8.Size = new System.Drawing.Size(59, 12);
            this.caldalixLabel8.TabIndex = 129;
            this.caldalixLabel8.Text = "종합코드8";
            // 
            // caldalixLabel7
            // 
            this.caldalixLabel7.AutoSize = true;
            this.caldalixLabel7.BackColor = System.Drawing.Color.Transparent;
            this.caldalixLabel7.Location = new System.Drawing.Point(14, 208);
            this.caldalixLabel7.Name = "caldalixLabel7";
            this.caldalixLabel7.Size = new System.Drawing.Size(59, 12);
            this.caldalixLabel7.TabIndex = 128;
            this.caldalixLabel7.Text = "종합코드7";
            // 
            // caldalixLabel6
            // 
            this.caldalixLabel6.AutoSize = true;
            this.caldalixLabel6.BackColor = System.Drawing.Color.Transparent;
            this.caldalixLabel6.Location = new System.Drawing.Point(14, 181);
            this.caldalixLabel6.Name = "caldalixLabel6";
            this.caldalixLabel6.Size = new System.Drawing.Size(59, 12);
            this.caldalixLabel6.TabIndex = 127;
            this.caldalixLabel6.Text = "종합코드6";
            // 
            // caldalixLabel5
            // 
            this.caldalixLabel5.AutoSize = true;
            this.caldalixLabel5.BackColor = System.Drawing.Color.Transparent;
            this.caldalixLabel5.Location = new System.Drawing.Point(14, 154);
            this.caldalixLabel5.Name = "caldalixLabel5";
            this.caldalixLabel5.Size = new System.Drawing.Size(59, 12);
            this.caldalixLabel5.TabIndex = 126;
            this.caldalixLabel5.Text = "종합코드5";
            // 
            // caldalixLabel4
            // 
            this.caldalixLabel4.AutoSize = true;
            this.caldalixLabel4.BackColor = System.Drawing.Color.Transparent;
            this.caldalixLabel4.Location = new System.Drawing.Point(14, 127);
            this.caldalixLabel4.Name = "caldalixLabel4";
            this.caldalixLabel4.Size = new System.Drawing.Size(59, 12);
            this.caldalixLabel4.TabIndex = 125;
            this.caldalixLabel4.Text = "종합코드4";
            // 
            // caldalixLabel3
            // 
            this.caldalixLabel3.AutoSize = true;
            this.caldalixLabel3.BackColor = System.Drawing.Color.Transparent;
            this.caldalixLabel3.Location = new System.Drawing.Point(14, 100);
            this.caldalixLabel3.Name = "caldalixLabel3";
            this.caldalixLabel3.Size = new System.Drawing.Size(59, 12);
            this.caldalixLabel3.TabIndex = 124;
            this.caldalixLabel3.Text = "종합코드3";
            // 
            // caldalixLabel2
            // 
            this.caldalixLabel2.AutoSize = true;
            this.caldalixLabel2.BackColor = System.Drawing.Color.Transparent;
            this.caldalixLabel2.Location = new System.Drawing.Point(14, 72);
            this.caldalixLabel2.Name = "caldalixLabel2";
            this.caldalixLabel2.Size = new System.Drawing.Size(59, 12);
            this.caldalixLabel2.TabIndex = 123;
            this.caldalixLabel2.Text = "종합코드2";
            // 
            // caldalixLabel29
            // 
            this.caldalixLabel29.AutoSize = true;
            this.caldalixLabel29.BackColor = System.Drawing.Color.Transparent;
            this.caldalixLabel29.Location = new System.Drawing.Point(14, 42);
            this.caldalixLabel29.Name = "caldalixLabel29";
            this.caldalixLabel29.Size = new System.Drawing.Size(59, 12);
            this.caldalixLabel29.TabIndex = 122;
            this.caldalixLabel29.Text = "종합코드1";
            // 
            // comboTOTALCODE10
            // 
            this.comboTOTALCODE10.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboTOTALCODE10.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboTOTALCODE10.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboTOTALCODE10.FormattingEnabled = true;
            this.comboTOTALCODE10.Location = new System.Drawing.Point(85, 280);
            this.comboTOTALCODE10.Name = "comboTOTALCODE10";
            this.comboTOTALCODE10.Size = new System.Drawing.Size(277, 27);
            this.comboTOTALCODE10.TabIndex = 121;
            // 
            // comboTOTALCODE9
            // 
            this.comboTOTALCODE9.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboTOTALCODE9.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboTOTALCODE9.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboTOTALCODE9.FormattingEnabled = true;
            this.comboTOTALCODE9.Location = new System.Drawing.Point(85, 253);
            this.comboTOTALCODE9.Name = "comboTOTALCODE9";
            this.comboTOTALCODE9.Size = new System.Drawing.Size(277, 27);
            this.comboTOTALCODE9.TabIndex = 120;
            // 
            // comboTOTALCODE8
            // 
            this.comboTOTALCODE8.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboTOTALCODE8.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboTOTALCODE8.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboTOTALCODE8.FormattingEnabled = true;
            this.comboTOTALCODE8.Location = new System.Drawing.Point(85, 226);
            this.comboTOTALCODE8.Name = "comboTOTALCODE8";
            this.comboTOTALCODE8.Size = new System.Drawing.Size(277, 27);
            this.comboTOTALCODE8.TabIndex = 119;
            // 
            // comboTOTALCODE7
            // 
            this.comboTOTALCODE7.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboTOTALCODE7.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboTOTALCODE7.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboTOTALCODE7.FormattingEnabled = true;
            this.comboTOTALCODE7.Location = new System.Drawing.Point(85, 199);
            this.comboTOTALCODE7.Name = "comboTOTALCODE7";
            this.comboTOTALCODE7.Size = new System.Drawing.Size(277, 27);
            this.comboTOTALCODE7.TabIndex = 118;
            // 
            // comboTOTALCODE6
            // 
            this.comboTOTALCODE6.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboTOTALCODE6.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboTOTALCODE6.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboTOTALCODE6.FormattingEnabled = true;
            this.comboTOTALCODE6.Location = new System.Drawing.Point(85, 172);
            this.comboTOTALCODE6.Name = "comboTOTALCODE6";
            this.comboTOTALCODE6.Size = new System.Drawing.Size(277, 27);
            this.comboTOTALCODE6.TabIndex = 117;
            // 
            // comboTOTALCODE5
            // 
            this.comboTOTALCODE5.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboTOTALCODE5.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboTOTALCODE5.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboTOTALCODE5.FormattingEnabled = true;
            this.comboTOTALCODE5.Location = new System.Drawing.Point(85, 145);
            this.comboTOTALCODE5.Name = "comboTOTALCODE5";
            this.comboTOTALCODE5.Size = new System.Drawing.Size(277, 27);
            this.comboTOTALCODE5.TabIndex = 116;
            // 
            // comboTOTALCODE4
            // 
            this.comboTOTALCODE4.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboTOTALCODE4.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboTOTALCODE4.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboTOTALCODE4.FormattingEnabled = true;
            this.comboTOTALCODE4.Location = new System.Drawing.Point(85, 118);
            this.comboTOTALCODE4.Name = "comboTOTALCODE4";
            this.comboTOTALCODE4.Size = new System.Drawing.Size(277, 27);
            this.comboTOTALCODE4.TabIndex = 115;
            // 
            // comboTOTALCODE3
            // 
            this.comboTOTALCODE3.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboTOTALCODE3.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboTOTALCODE3.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboTOTALCODE3.FormattingEnabled = true;
            this.comboTOTALCODE3.Location = new System.Drawing.Point(85, 91);
            this.comboTOTALCODE3.Name = "comboTOTALCODE3";
            this.comboTOTALCODE3.Size = new System.Drawing.Size(277, 27);
            this.comboTOTALCODE3.TabIndex = 114;
            // 
            // comboTOTALCODE2
            // 
            this.comboTOTALCODE2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboTOTALCODE2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboTOTALCODE2.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboTOTALCODE2.FormattingEnabled = true;
            this.comboTOTALCODE2.Location = new System.Drawing.Point(85, 64);
            this.comboTOTALCODE2.Name = "comboTOTALCODE2";
            this.comboTOTALCODE2.Size = new System.Drawing.Size(277, 27);
            this.comboTOTALCODE2.TabIndex = 113;
            // 
            // caldalixLabel1
            // 
            this.caldalixLabel1.AutoSize = true;
            this.caldalixLabel1.BackColor = System.Drawing.Color.Transparent;
            this.caldalixLabel1.Location = new System.Drawing.Point(41, 9);
            this.caldalixLabel1.Name = "caldalixLabel1";
            this.caldalixLabel1.Size = new System.Drawing.Size(29, 12);
            this.caldalixLabel1.TabIndex = 112;
            this.caldalixLabel1.Text = "년도";
            // 
            // comboTOTALCODE1
            // 
            this.comboTOTALCODE1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboTOTALCODE1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboTOTALCODE1.Font = new System.Drawing.Font("굴림", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.comboTOTALCODE1.FormattingEnabled = true;
            this.comboTOTALCODE1.Location = new System.Drawing.Point(85, 35);
            this.comboTOTALCODE1.Name = "comboTOTALCODE1";
            this.comboTOTALCODE1.Size = new System.Drawing.Size(277, 27);
            this.comboTOTALCODE1.TabIndex = 110;
            // 
            // comboYear
            // 
            this.comboYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboYear.FormattingEnabled = true;
            this.comboYear.Location = new System.Drawing.Point(85, 6);
            this.comboYear.Name = "comboYear";
            this.comboYear.Size = new System.Drawing.Size(88, 20);
            this.comboYear.TabIndex = 111;
            // 
            // btnClose
            // 
            this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClose.ButtonType = IxveNix.Win.Controls.CaldalixButton.BtnType.Close;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(420, 73);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.CaldalixButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 146;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSave.BackgroundImage")));
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.ButtonType = IxveNix.Win.Controls.CaldalixButton.BtnType.Save;
            this.btnSave.FlatAppearance.BorderSize = 0;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.Location = new System.Drawing.Point(420, 44);
            this.btnSave.MessageBoxType = IxveNix.Win.Controls.CaldalixButton.MsgType.None;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(75, 23);
            this.btnSave.TabIndex = 145;
            this.btnSave.Text = "저장";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSearch.BackgroundImage")));
            this.btnSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSearch.ButtonType = IxveNix.Win.Controls.CaldalixButton.BtnType.Apply;
            this.btnSearch.FlatAppearance.BorderSize = 0;
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSearch.ForeColor = System.Drawing.Color.White;
            this.btnSearch.Location = new System.Drawing.Point(420, 15);
            this.btnSearch.MessageBoxType = IxveNix.Win.Controls.CaldalixButton.MsgType.None;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(75, 23);
            this.btnSearch.TabIndex = 144;
            this.btnSearch.Text = "읽기";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // 종합헌금코드설정
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(515, 595);
            this.Name = "종합헌금코드설정";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "종합헌금코드설정";
            this.Load += new System.EventHandler(this.종합헌금코드설정_Load);
            this.caldalixGroupBoxFill1.ResumeLayout(false);
            this.caldalixGroupBox1.ResumeLayout(false);
            this.caldalixGroupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        private IxveNix.Win.Controls.CaldalixGroupBox caldalixGroupBox1;
        private IxveNix.Win.Controls.CaldalixComboBox comboTOTALCODE1;
        private IxveNix.Win.Controls.CaldalixComboBox comboYear;
        private IxveNix.Win.Controls.CaldalixLabel caldalixLabel1;
        private IxveNix.Win.Controls.CaldalixComboBox comboTOTALCODE2;
        private IxveNix.Win.Controls.CaldalixComboBox comboTOTALCODE3;
        private IxveNix.Win.Controls.CaldalixComboBox comboTOTALCODE5;
        private IxveNix.Win.Controls.CaldalixComboBox comboTOTALCODE4;
        private IxveNix.Win.Controls.CaldalixComboBox comboTOTALCODE6;
        private IxveNix.Win.Controls.CaldalixComboBox comboTOTALCODE7;
        private IxveNix.Win.Controls.CaldalixComboBox comboTOTALCODE10;
        private IxveNix.Win.Controls.CaldalixComboBox comboTOTALCODE9;
        private IxveNix.Win.Controls.CaldalixComboBox comboTOTALCODE8;
        private IxveNix.Win.Controls.CaldalixButton btnClose;
        private IxveNix.Win.Controls.CaldalixButton btnSave;
        private IxveNix.Win.Controls.CaldalixButton btnSearch;
        private IxveNix.Win.Controls.CaldalixLabel caldalixLabel10;
        private IxveNix.Win.Controls.CaldalixLabel caldalixLabel9;
        private IxveNix.Win.Controls.CaldalixLabel caldalixLabel8;
        private IxveNix.Win.Controls.CaldalixLabel caldalixLabel7;
        private IxveNix.Win.Controls.CaldalixLabel caldalixLabel6;
        private IxveNix.Win.Controls.CaldalixLabel caldalixLabel5;
        private IxveNix.Win.Controls.CaldalixLabel caldalixLabel4;
        private IxveNix.Win.Controls.CaldalixLabel caldalixLabel3;
        private IxveNix.Win.Controls.CaldalixLabel caldalixLabel2;
        private IxveNix.Win.Controls.CaldalixLabel caldalixLabel29;
        private IxveNix.Win.Controls.CaldalixButton btnClear;
        private IxveNix.Win.Controls.CaldalixLabel caldalixLabel20;
        private IxveNix.Win.Controls.CaldalixLabel caldalixLabel19;
        private IxveNix.Win.Controls.CaldalixComboBox comboTOTALCODE20;
        private IxveNix.Win.Controls.CaldalixComboBox comboTOTALCODE19;
        private IxveNix.Win.Controls.CaldalixLabel caldalixLabel18;
        private IxveNix.Win.Controls.CaldalixComboBox comboTOTALCODE18;
        private IxveNix.Win.Controls.CaldalixLabel caldalixLabel17;
        private IxveNix.Win.Controls.CaldalixComboBox comboTOTALCODE17;
        private IxveNix.Win.Controls.CaldalixLabel caldalixLabel16;
        private IxveNix.Win.Controls.CaldalixComboBox comboTOTALCODE16;
        private IxveNix.Win.Controls.CaldalixLabel caldalixLabel15;
        private IxveNix.Win.Controls.CaldalixComboBox comboTOTALCODE15;
        private IxveNix.Win.Controls.CaldalixLabel caldalixLabel14;
        private IxveNix.Win.Controls.CaldalixComboBox comboTOTALCODE14;
        private IxveNix.Win.Controls.CaldalixLabel caldalixLabel13;
        private IxveNix.Win.Controls.CaldalixComboBox comboTOTALCODE13;
        private IxveNix.Win.Controls.CaldalixLabel caldalixLabel12;
        private IxveNix.Win.Controls.CaldalixComboBox comboTOTALCODE12;
        private IxveNix.Win.Controls.CaldalixLabel caldalixLabel11;
        private IxveNix.Win.Controls.CaldalixComboBox comboTOTALCODE11;
    }
}
