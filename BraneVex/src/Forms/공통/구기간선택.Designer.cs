using IxveNix.Win.Controls;

namespace BraneVex.Forms.공통
{
    partial class 구기간선택
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;


        #region 廟蝎갭긴댕관

        private DimodeComboBox comboMonth;
        private DimodeButton btnToday;
        private DimodeButton btnPreDay;
        private DimodeButton btnAll;
        private DimodeButton btnHaBan;
        private DimodeButton btnSangBan;
        private DimodeButton btn44Bun;
        private DimodeButton btn34Bun;
        private DimodeButton btn24Bun;
        private DimodeButton btn14Bun;
        private DimodeButton btn1Month;
        private DimodeButton btn11Month;
        private DimodeButton btn10Month;
        private DimodeButton btn9Month;
        private DimodeButton btn8Month;
        private DimodeButton btn7Month;
        private DimodeButton btn6Month;
        private DimodeButton btn5Month;
        private DimodeButton btn4Month;
        private DimodeButton btn3Month;
        private DimodeButton btn2Month;
        private DimodeButton btn12Month;
        private DimodeButton btnPreMonth;
        private DimodeButton btnMonth;
        private DimodeButton btnPrevWeek;
        private DimodeButton btnWeek;
        private DimodeButton btnClose;
        private DimodeCheckBox chkSearchContinue;
        private DimodeLabel dimodeLabel12;
        private DimodeDateTimePicker timeIODateEnd;
        private DimodeDateTimePicker timeIODateStart;
        private DimodeComboBox cboSunMon;
        private DimodeListBox listYear;

        #endregion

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(기간선택));
            this.comboMonth = new IxveNix.Win.Controls.DimodeComboBox();
            this.chkSearchContinue = new IxveNix.Win.Controls.DimodeCheckBox();
            this.dimodeLabel12 = new IxveNix.Win.Controls.DimodeLabel();
            this.timeIODateEnd = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.timeIODateStart = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.cboSunMon = new IxveNix.Win.Controls.DimodeComboBox();
            this.listYear = new IxveNix.Win.Controls.DimodeListBox();
            this.btnClose = new IxveNix.Win.Controls.DimodeButton();
            this.btnPreMonth = new IxveNix.Win.Controls.DimodeButton();
            this.btnMonth = new IxveNix.Win.Controls.DimodeButton();
            this.btnPrevWeek = new IxveNix.Win.Controls.DimodeButton();
            this.btnWeek = new IxveNix.Win.Controls.DimodeButton();
            this.btn12Month = new IxveNix.Win.Controls.DimodeButton();
            this.btn11Month = new IxveNix.Win.Controls.DimodeButton();
            this.btn10Month = new IxveNix.Win.Controls.DimodeButton();
            this.btn9Month = new IxveNix.Win.Controls.DimodeButton();
            this.btn8Month = new IxveNix.Win.Controls.DimodeButton();
            this.btn7Month = new IxveNix.Win.Controls.DimodeButton();
            this.btn6Month = new IxveNix.Win.Controls.DimodeButton();
            this.btn5Month = new IxveNix.Win.Controls.DimodeButton();
            this.btn4Month = new IxveNix.Win.Controls.DimodeButton();
            this.btn3Month = new IxveNix.Win.Controls.DimodeButton();
            this.btn2Month = new IxveNix.Win.Controls.DimodeButton();
            this.btn1Month = new IxveNix.Win.Controls.DimodeButton();
            this.btnAll = new IxveNix.Win.Controls.DimodeButton();
            this.btnHaBan = new IxveNix.Win.Controls.DimodeButton();
            this.btnSangBan = new IxveNix.Win.Controls.DimodeButton();
            this.btn44Bun = new IxveNix.Win.Controls.DimodeButton();
            this.btn34Bun = new IxveNix.Win.Controls.DimodeButton();
            this.btn24Bun = new IxveNix.Win.Controls.DimodeButton();
            this.btn14Bun = new IxveNix.Win.Controls.DimodeButton();
            this.btnPreDay = new IxveNix.Win.Controls.DimodeButton();
            this.btnToday = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.dimodeGroupBoxFill1.Controls.Add(this.listYear);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboSunMon);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel12);
            this.dimodeGroupBoxFill1.Controls.Add(this.timeIODateEnd);
            this.dimodeGroupBoxFill1.Controls.Add(this.timeIODateStart);
            this.dimodeGroupBoxFill1.Controls.Add(this.chkSearchContinue);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnPreMonth);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnMonth);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnPrevWeek);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnWeek);
            this.dimodeGroupBoxFill1.Controls.Add(this.btn12Month);
            this.dimodeGroupBoxFill1.Controls.Add(this.btn11Month);
            this.dimodeGroupBoxFill1.Controls.Add(this.btn10Month);
            this.dimodeGroupBoxFill1.Controls.Add(this.btn9Month);
            this.dimodeGroupBoxFill1.Controls.Add(this.btn8Month);
            this.dimodeGroupBoxFill1.Controls.Add(this.btn7Month);
            this.dimodeGroupBoxFill1.Controls.Add(this.btn6Month);
            this.dimodeGroupBoxFill1.Controls.Add(this.btn5Month);
            this.dimodeGroupBoxFill1.Controls.Add(this.btn4Month);
            this.dimodeGroupBoxFill1.Controls.Add(this.btn3Month);
            this.dimodeGroupBoxFill1.Controls.Add(this.btn2Month);
            this.dimodeGroupBoxFill1.Controls.Add(this.btn1Month);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnAll);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnHaBan);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSangBan);
            this.dimodeGroupBoxFill1.Controls.Add(this.btn44Bun);
            this.dimodeGroupBoxFill1.Controls.Add(this.btn34Bun);
            this.dimodeGroupBoxFill1.Controls.Add(this.btn24Bun);
            this.dimodeGroupBoxFill1.Controls.Add(this.btn14Bun);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnPreDay);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnToday);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboMonth);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(797, 245);
            // 
            // comboMonth
            // 
            this.comboMonth.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboMonth.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboMonth.FormattingEnabled = true;
            this.comboMonth.Location = new System.Drawing.Point(316, 197);
            this.comboMonth.Name = "comboMonth";
            this.comboMonth.Size = new System.Drawing.Size(88, 20);
            this.comboMonth.TabIndex = 5;
            this.comboMonth.Visible = false;
            this.comboMonth.SelectedIndexChanged += new System.EventHandler(this.comboMonth_SelectedIndexChanged);
            // 
            // chkSearchContinue
            // 
            this.chkSearchContinue.AutoSize = true;
            this.chkSearchContinue.BackColor = System.Drawing.Color.Transparent;
            this.chkSearchContinue.Checked = true;
            this.chkSearchContinue.CheckedByStar = "*";
            this.chkSearchContinue.CheckedByYN = "Y";
            this.chkSearchContinue.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkSearchContinue.Location = new System.Drawing.Point(598, 113);
            this.chkSearchContinue.Name = "chkSearchContinue";
            this.chkSearchContinue.Size = new System.Drawing.Size(72, 16);
            this.chkSearchContinue.TabIndex = 168;
            this.chkSearchContinue.Text = "계속검색";
            this.chkSearchContinue.UseVisualStyleBackColor = true;
            // 
            // dimodeLabel12
            // 
            this.dimodeLabel12.AutoSize = true;
            this.dimodeLabel12.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel12.Location = new System.Drawing.Point(194, 201);
            this.dimodeLabel12.Name = "dimodeLabel12";
            this.dimodeLabel12.Size = new System.Drawing.Size(14, 12);
            this.dimodeLabel12.TabIndex = 173;
            this.dimodeLabel12.Text = "~";
            this.dimodeLabel12.Visible = false;
            // 
            // timeIODateEnd
            // 
            this.timeIODateEnd.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeIODateEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeIODateEnd.Location = new System.Drawing.Point(208, 197);
            this.timeIODateEnd.Name = "timeIODateEnd";
            this.timeIODateEnd.Size = new System.Drawing.Size(88, 21);
            this.timeIODateEnd.TabIndex = 172;
            this.timeIODateEnd.Value = "2009-11-02";
            this.timeIODateEnd.Visible = false;
            // 
            // timeIODateStart
            // 
            this.timeIODateStart.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeIODateStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeIODateStart.Location = new System.Drawing.Point(106, 197);
            this.timeIODateStart.Name = "timeIODateStart";
            this.timeIODateStart.Size = new System.Drawing.Size(88, 21);
            this.timeIODateStart.TabIndex = 171;
            this.timeIODateStart.Value = "2009-11-02";
            this.timeIODateStart.Visible = false;
            // 
            // cboSunMon
            // 
            this.cboSunMon.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboSunMon.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSunMon.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSunMon.FormattingEnabled = true;
            this.cboSunMon.Location = new System.Drawing.Point(268, 23);
            this.cboSunMon.Name = "cboSunMon";
            this.cboSunMon.Size = new System.Drawing.Size(88, 20);
            this.cboSunMon.TabIndex = 174;
            // 
            // listYear
            // 
            this.listYear.FormattingEnabled = true;
            this.listYear.ItemHeight = 12;
            this.listYear.Location = new System.Drawing.Point(9, 22);
            this.listYear.Name = "listYear";
            this.listYear.Size = new System.Drawing.Size(91, 196);
            this.listYear.TabIndex = 175;
            this.listYear.SelectedIndexChanged += new System.EventHandler(this.listYear_SelectedIndexChanged);
            // 
            // btnClose
            // 
            this.btnClose.BackColor = System.Drawing.Color.Snow;
            this.btnClose.BackgroundImage = global::BraneVex.Properties.Resources.닫기;
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Button;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(676, 110);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NoneMsg;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(109, 23);
            this.btnClose.TabIndex = 31;
            this.btnClose.Text = "닫기";
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnPreMonth
            // 
            this.btnPreMonth.BackColor = System.Drawing.Color.Snow;
            this.btnPreMonth.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPreMonth.BackgroundImage")));
            this.btnPreMonth.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPreMonth.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Button;
            this.btnPreMonth.FlatAppearance.BorderSize = 0;
            this.btnPreMonth.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPreMonth.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPreMonth.ForeColor = System.Drawing.Color.Black;
            this.btnPreMonth.Location = new System.Drawing.Point(622, 22);
            this.btnPreMonth.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NoneMsg;
            this.btnPreMonth.Name = "btnPreMonth";
            this.btnPreMonth.Size = new System.Drawing.Size(75, 23);
            this.btnPreMonth.TabIndex = 30;
            this.btnPreMonth.Text = "전월";
            this.btnPreMonth.UseVisualStyleBackColor = false;
            this.btnPreMonth.Click += new System.EventHandler(this.btnPreMonth_Click);
            // 
            // btnMonth
            // 
            this.btnMonth.BackColor = System.Drawing.Color.Snow;
            this.btnMonth.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnMonth.BackgroundImage")));
            this.btnMonth.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnMonth.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Button;
            this.btnMonth.FlatAppearance.BorderSize = 0;
            this.btnMonth.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnMonth.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnMonth.ForeColor = System.Drawing.Color.Black;
            this.btnMonth.Location = new System.Drawing.Point(541, 22);
            this.btnMonth.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NoneMsg;
            this.btnMonth.Name = "btnMonth";
            this.btnMonth.Size = new System.Drawing.Size(75, 23);
            this.btnMonth.TabIndex = 29;
            this.btnMonth.Text = "당월";
            this.btnMonth.UseVisualStyleBackColor = false;
            this.btnMonth.Click += new System.EventHandler(this.btnMonth_Click);
            // 
            // btnPrevWeek
            // 
            this.btnPrevWeek.BackColor = System.Drawing.Color.Snow;
            this.btnPrevWeek.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPrevWeek.BackgroundImage")));
            this.btnPrevWeek.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPrevWeek.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Button;
            this.btnPrevWeek.FlatAppearance.BorderSize = 0;
            this.btnPrevWeek.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrevWeek.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPrevWeek.ForeColor = System.Drawing.Color.Black;
            this.btnPrevWeek.Location = new System.Drawing.Point(460, 22);
            this.btnPrevWeek.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NoneMsg;
            this.btnPrevWeek.Name = "btnPrevWeek";
            this.btnPrevWeek.Size = new System.Drawing.Size(75, 23);
            this.btnPrevWeek.TabIndex = 28;
            this.btnPrevWeek.Text = "전주";
            this.btnPrevWeek.UseVisualStyleBackColor = false;
            this.btnPrevWeek.Click += new System.EventHandler(this.btnPrevWeek_Click);
            // 
            // btnWeek
            // 
            this.btnWeek.BackColor = System.Drawing.Color.Snow;
            this.btnWeek.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnWeek.BackgroundImage")));
            this.btnWeek.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnWeek.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Button;
            this.btnWeek.FlatAppearance.BorderSize = 0;
            this.btnWeek.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnWeek.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnWeek.ForeColor = System.Drawing.Color.Black;
            this.btnWeek.Location = new System.Drawing.Point(379, 22);
            this.btnWeek.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NoneMsg;
            this.btnWeek.Name = "btnWeek";
            this.btnWeek.Size = new System.Drawing.Size(75, 23);
            this.btnWeek.TabIndex = 27;
            this.btnWeek.Text = "이번주";
            this.btnWeek.UseVisualStyleBackColor = false;
            this.btnWeek.Click += new System.EventHandler(this.btnWeek_Click);
            // 
            // btn12Month
            // 
            this.btn12Month.BackColor = System.Drawing.Color.Snow;
            this.btn12Month.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn12Month.BackgroundImage")));
            this.btn12Month.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn12Month.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Button;
            this.btn12Month.FlatAppearance.BorderSize = 0;
            this.btn12Month.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn12Month.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btn12Month.ForeColor = System.Drawing.Color.Black;
            this.btn12Month.Location = new System.Drawing.Point(733, 81);
            this.btn12Month.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NoneMsg;
            this.btn12Month.Name = "btn12Month";
            this.btn12Month.Size = new System.Drawing.Size(51, 23);
            this.btn12Month.TabIndex = 26;
            this.btn12Month.Text = "12월";
            this.btn12Month.UseVisualStyleBackColor = false;
            this.btn12Month.Click += new System.EventHandler(this.btn12Month_Click);
            // 
            // btn11Month
            // 
            this.btn11Month.BackColor = System.Drawing.Color.Snow;
            this.btn11Month.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn11Month.BackgroundImage")));
            this.btn11Month.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn11Month.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Button;
            this.btn11Month.FlatAppearance.BorderSize = 0;
            this.btn11Month.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn11Month.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btn11Month.ForeColor = System.Drawing.Color.Black;
            this.btn11Month.Location = new System.Drawing.Point(676, 81);
            this.btn11Month.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NoneMsg;
            this.btn11Month.Name = "btn11Month";
            this.btn11Month.Size = new System.Drawing.Size(51, 23);
            this.btn11Month.TabIndex = 25;
            this.btn11Month.Text = "11월";
            this.btn11Month.UseVisualStyleBackColor = false;
            this.btn11Month.Click += new System.EventHandler(this.btn11Month_Click);
            // 
            // btn10Month
            // 
            this.btn10Month.BackColor = System.Drawing.Color.Snow;
            this.btn10Month.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn10Month.BackgroundImage")));
            this.btn10Month.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn10Month.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Button;
            this.btn10Month.FlatAppearance.BorderSize = 0;
            this.btn10Month.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn10Month.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btn10Month.ForeColor = System.Drawing.Color.Black;
            this.btn10Month.Location = new System.Drawing.Point(619, 81);
            this.btn10Month.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NoneMsg;
            this.btn10Month.Name = "btn10Month";
            this.btn10Month.Size = new System.Drawing.Size(51, 23);
            this.btn10Month.TabIndex = 24;
            this.btn10Month.Text = "10월";
            this.btn10Month.UseVisualStyleBackColor = false;
            this.btn10Month.Click += new System.EventHandler(this.btn10Month_Click);
            // 
            // btn9Month
            // 
            this.btn9Month.BackColor = System.Drawing.Color.Snow;
            this.btn9Month.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn9Month.BackgroundImage")));
            this.btn9Month.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn9Month.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Button;
            this.btn9Month.FlatAppearance.BorderSize = 0;
            this.btn9Month.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn9Month.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btn9Month.ForeColor = System.Drawing.Color.Black;
            this.btn9Month.Location = new System.Drawing.Point(562, 81);
            this.btn9Month.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NoneMsg;
            this.btn9Month.Name = "btn9Month";
            this.btn9Month.Size = new System.Drawing.Size(51, 23);
            this.btn9Month.TabIndex = 23;
            this.btn9Month.Text = "9월";
            this.btn9Month.UseVisualStyleBackColor = false;
            this.btn9Month.Click += new System.EventHandler(this.btn9Month_Click);
            // 
            // btn8Month
            // 
            this.btn8Month.BackColor = System.Drawing.Color.Snow;
            this.btn8Month.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn8Month.BackgroundImage")));
            this.btn8Month.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn8Month.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Button;
            this.btn8Month.FlatAppearance.BorderSize = 0;
            this.btn8Month.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn8Month.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btn8Month.ForeColor = System.Drawing.Color.Black;
            this.btn8Month.Location = new System.Drawing.Point(505, 81);
            this.btn8Month.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NoneMsg;
            this.btn8Month.Name = "btn8Month";
            this.btn8Month.Size = new System.Drawing.Size(51, 23);
            this.btn8Month.TabIndex = 22;
            this.btn8Month.Text = "8월";
            this.btn8Month.UseVisualStyleBackColor = false;
            this.btn8Month.Click += new System.EventHandler(this.btn8Month_Click);
            // 
            // btn7Month
            // 
            this.btn7Month.BackColor = System.Drawing.Color.Snow;
            this.btn7Month.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn7Month.BackgroundImage")));
            this.btn7Month.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn7Month.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Button;
            this.btn7Month.FlatAppearance.BorderSize = 0;
            this.btn7Month.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn7Month.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btn7Month.ForeColor = System.Drawing.Color.Black;
            this.btn7Month.Location = new System.Drawing.Point(448, 81);
            this.btn7Month.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NoneMsg;
            this.btn7Month.Name = "btn7Month";
            this.btn7Month.Size = new System.Drawing.Size(51, 23);
            this.btn7Month.TabIndex = 21;
            this.btn7Month.Text = "7월";
            this.btn7Month.UseVisualStyleBackColor = false;
            this.btn7Month.Click += new System.EventHandler(this.btn7Month_Click);
            // 
            // btn6Month
            // 
            this.btn6Month.BackColor = System.Drawing.Color.Snow;
            this.btn6Month.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn6Month.BackgroundImage")));
            this.btn6Month.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn6Month.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Button;
            this.btn6Month.FlatAppearance.BorderSize = 0;
            this.btn6Month.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn6Month.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btn6Month.ForeColor = System.Drawing.Color.Black;
            this.btn6Month.Location = new System.Drawing.Point(391, 81);
            this.btn6Month.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NoneMsg;
            this.btn6Month.Name = "btn6Month";
            this.btn6Month.Size = new System.Drawing.Size(51, 23);
            this.btn6Month.TabIndex = 20;
            this.btn6Month.Text = "6월";
            this.btn6Month.UseVisualStyleBackColor = false;
            this.btn6Month.Click += new System.EventHandler(this.btn6Month_Click);
            // 
            // btn5Month
            // 
            this.btn5Month.BackColor = System.Drawing.Color.Snow;
            this.btn5Month.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn5Month.BackgroundImage")));
            this.btn5Month.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn5Month.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Button;
            this.btn5Month.FlatAppearance.BorderSize = 0;
            this.btn5Month.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn5Month.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btn5Month.ForeColor = System.Drawing.Color.Black;
            this.btn5Month.Location = new System.Drawing.Point(334, 81);
            this.btn5Month.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NoneMsg;
            this.btn5Month.Name = "btn5Month";
            this.btn5Month.Size = new System.Drawing.Size(51, 23);
            this.btn5Month.TabIndex = 19;
            this.btn5Month.Text = "5월";
            this.btn5Month.UseVisualStyleBackColor = false;
            this.btn5Month.Click += new System.EventHandler(this.btn5Month_Click);
            // 
            // btn4Month
            // 
            this.btn4Month.BackColor = System.Drawing.Color.Snow;
            this.btn4Month.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn4Month.BackgroundImage")));
            this.btn4Month.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn4Month.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Button;
            this.btn4Month.FlatAppearance.BorderSize = 0;
            this.btn4Month.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn4Month.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btn4Month.ForeColor = System.Drawing.Color.Black;
            this.btn4Month.Location = new System.Drawing.Point(277, 81);
            this.btn4Month.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NoneMsg;
            this.btn4Month.Name = "btn4Month";
            this.btn4Month.Size = new System.Drawing.Size(51, 23);
            this.btn4Month.TabIndex = 18;
            this.btn4Month.Text = "4월";
            this.btn4Month.UseVisualStyleBackColor = false;
            this.btn4Month.Click += new System.EventHandler(this.btn4Month_Click);
            // 
            // btn3Month
            // 
            this.btn3Month.BackColor = System.Drawing.Color.Snow;
            this.btn3Month.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn3Month.BackgroundImage")));
            this.btn3Month.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn3Month.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Button;
            this.btn3Month.FlatAppearance.BorderSize = 0;
            this.btn3Month.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn3Month.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btn3Month.ForeColor = System.Drawing.Color.Black;
            this.btn3Month.Location = new System.Drawing.Point(220, 81);
            this.btn3Month.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NoneMsg;
            this.btn3Month.Name = "btn3Month";
            this.btn3Month.Size = new System.Drawing.Size(51, 23);
            this.btn3Month.TabIndex = 17;
            this.btn3Month.Text = "3월";
            this.btn3Month.UseVisualStyleBackColor = false;
            this.btn3Month.Click += new System.EventHandler(this.btn3Month_Click);
            // 
            // btn2Month
            // 
            this.btn2Month.BackColor = System.Drawing.Color.Snow;
            this.btn2Month.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn2Month.BackgroundImage")));
            this.btn2Month.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn2Month.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Button;
            this.btn2Month.FlatAppearance.BorderSize = 0;
            this.btn2Month.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn2Month.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btn2Month.ForeColor = System.Drawing.Color.Black;
            this.btn2Month.Location = new System.Drawing.Point(163, 81);
            this.btn2Month.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NoneMsg;
            this.btn2Month.Name = "btn2Month";
            this.btn2Month.Size = new System.Drawing.Size(51, 23);
            this.btn2Month.TabIndex = 16;
            this.btn2Month.Text = "2월";
            this.btn2Month.UseVisualStyleBackColor = false;
            this.btn2Month.Click += new System.EventHandler(this.btn2Month_Click);
            // 
            // btn1Month
            // 
            this.btn1Month.BackColor = System.Drawing.Color.Snow;
            this.btn1Month.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn1Month.BackgroundImage")));
            this.btn1Month.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn1Month.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Button;
            this.btn1Month.FlatAppearance.BorderSize = 0;
            this.btn1Month.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn1Month.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btn1Month.ForeColor = System.Drawing.Color.Black;
            this.btn1Month.Location = new System.Drawing.Point(106, 81);
            this.btn1Month.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NoneMsg;
            this.btn1Month.Name = "btn1Month";
            this.btn1Month.Size = new System.Drawing.Size(51, 23);
            this.btn1Month.TabIndex = 15;
            this.btn1Month.Text = "1월";
            this.btn1Month.UseVisualStyleBackColor = false;
            this.btn1Month.Click += new System.EventHandler(this.btn1Month_Click);
            // 
            // btnAll
            // 
            this.btnAll.BackColor = System.Drawing.Color.Snow;
            this.btnAll.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnAll.BackgroundImage")));
            this.btnAll.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnAll.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Button;
            this.btnAll.FlatAppearance.BorderSize = 0;
            this.btnAll.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnAll.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnAll.ForeColor = System.Drawing.Color.Black;
            this.btnAll.Location = new System.Drawing.Point(592, 52);
            this.btnAll.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NoneMsg;
            this.btnAll.Name = "btnAll";
            this.btnAll.Size = new System.Drawing.Size(75, 23);
            this.btnAll.TabIndex = 14;
            this.btnAll.Text = "전체";
            this.btnAll.UseVisualStyleBackColor = false;
            this.btnAll.Click += new System.EventHandler(this.btnAll_Click);
            // 
            // btnHaBan
            // 
            this.btnHaBan.BackColor = System.Drawing.Color.Snow;
            this.btnHaBan.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnHaBan.BackgroundImage")));
            this.btnHaBan.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnHaBan.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Button;
            this.btnHaBan.FlatAppearance.BorderSize = 0;
            this.btnHaBan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnHaBan.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnHaBan.ForeColor = System.Drawing.Color.Black;
            this.btnHaBan.Location = new System.Drawing.Point(511, 52);
            this.btnHaBan.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NoneMsg;
            this.btnHaBan.Name = "btnHaBan";
            this.btnHaBan.Size = new System.Drawing.Size(75, 23);
            this.btnHaBan.TabIndex = 13;
            this.btnHaBan.Text = "하반기";
            this.btnHaBan.UseVisualStyleBackColor = false;
            this.btnHaBan.Click += new System.EventHandler(this.btnHaBan_Click);
            // 
            // btnSangBan
            // 
            this.btnSangBan.BackColor = System.Drawing.Color.Snow;
            this.btnSangBan.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSangBan.BackgroundImage")));
            this.btnSangBan.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSangBan.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Button;
            this.btnSangBan.FlatAppearance.BorderSize = 0;
            this.btnSangBan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSangBan.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSangBan.ForeColor = System.Drawing.Color.Black;
            this.btnSangBan.Location = new System.Drawing.Point(430, 52);
            this.btnSangBan.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NoneMsg;
            this.btnSangBan.Name = "btnSangBan";
            this.btnSangBan.Size = new System.Drawing.Size(75, 23);
            this.btnSangBan.TabIndex = 12;
            this.btnSangBan.Text = "상반기";
            this.btnSangBan.UseVisualStyleBackColor = false;
            this.btnSangBan.Click += new System.EventHandler(this.btnSangBan_Click);
            // 
            // btn44Bun
            // 
            this.btn44Bun.BackColor = System.Drawing.Color.Snow;
            this.btn44Bun.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn44Bun.BackgroundImage")));
            this.btn44Bun.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn44Bun.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Button;
            this.btn44Bun.FlatAppearance.BorderSize = 0;
            this.btn44Bun.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn44Bun.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btn44Bun.ForeColor = System.Drawing.Color.Black;
            this.btn44Bun.Location = new System.Drawing.Point(349, 52);
            this.btn44Bun.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NoneMsg;
            this.btn44Bun.Name = "btn44Bun";
            this.btn44Bun.Size = new System.Drawing.Size(75, 23);
            this.btn44Bun.TabIndex = 11;
            this.btn44Bun.Text = "4/4분기";
            this.btn44Bun.UseVisualStyleBackColor = false;
            this.btn44Bun.Click += new System.EventHandler(this.btn44Bun_Click);
            // 
            // btn34Bun
            // 
            this.btn34Bun.BackColor = System.Drawing.Color.Snow;
            this.btn34Bun.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn34Bun.BackgroundImage")));
            this.btn34Bun.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn34Bun.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Button;
            this.btn34Bun.FlatAppearance.BorderSize = 0;
            this.btn34Bun.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn34Bun.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btn34Bun.ForeColor = System.Drawing.Color.Black;
            this.btn34Bun.Location = new System.Drawing.Point(268, 52);
            this.btn34Bun.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NoneMsg;
            this.btn34Bun.Name = "btn34Bun";
            this.btn34Bun.Size = new System.Drawing.Size(75, 23);
            this.btn34Bun.TabIndex = 10;
            this.btn34Bun.Text = "3/4분기";
            this.btn34Bun.UseVisualStyleBackColor = false;
            this.btn34Bun.Click += new System.EventHandler(this.btn34Bun_Click);
            // 
            // btn24Bun
            // 
            this.btn24Bun.BackColor = System.Drawing.Color.Snow;
            this.btn24Bun.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn24Bun.BackgroundImage")));
            this.btn24Bun.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn24Bun.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Button;
            this.btn24Bun.FlatAppearance.BorderSize = 0;
            this.btn24Bun.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn24Bun.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btn24Bun.ForeColor = System.Drawing.Color.Black;
            this.btn24Bun.Location = new System.Drawing.Point(187, 52);
            this.btn24Bun.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NoneMsg;
            this.btn24Bun.Name = "btn24Bun";
            this.btn24Bun.Size = new System.Drawing.Size(75, 23);
            this.btn24Bun.TabIndex = 9;
            this.btn24Bun.Text = "2/4분기";
            this.btn24Bun.UseVisualStyleBackColor = false;
            this.btn24Bun.Click += new System.EventHandler(this.btn24Bun_Click);
            // 
            // btn14Bun
            // 
            this.btn14Bun.BackColor = System.Drawing.Color.Snow;
            this.btn14Bun.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn14Bun.BackgroundImage")));
            this.btn14Bun.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn14Bun.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Button;
            this.btn14Bun.FlatAppearance.BorderSize = 0;
            this.btn14Bun.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn14Bun.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btn14Bun.ForeColor = System.Drawing.Color.Black;
            this.btn14Bun.Location = new System.Drawing.Point(106, 52);
            this.btn14Bun.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NoneMsg;
            this.btn14Bun.Name = "btn14Bun";
            this.btn14Bun.Size = new System.Drawing.Size(75, 23);
            this.btn14Bun.TabIndex = 8;
            this.btn14Bun.Text = "1/4분기";
            this.btn14Bun.UseVisualStyleBackColor = false;
            this.btn14Bun.Click += new System.EventHandler(this.btn14Bun_Click);
            // 
            // btnPreDay
            // 
            this.btnPreDay.BackColor = System.Drawing.Color.Snow;
            this.btnPreDay.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPreDay.BackgroundImage")));
            this.btnPreDay.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPreDay.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Button;
            this.btnPreDay.FlatAppearance.BorderSize = 0;
            this.btnPreDay.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPreDay.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPreDay.ForeColor = System.Drawing.Color.Black;
            this.btnPreDay.Location = new System.Drawing.Point(187, 22);
            this.btnPreDay.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NoneMsg;
            this.btnPreDay.Name = "btnPreDay";
            this.btnPreDay.Size = new System.Drawing.Size(75, 23);
            this.btnPreDay.TabIndex = 7;
            this.btnPreDay.Text = "전일";
            this.btnPreDay.UseVisualStyleBackColor = false;
            this.btnPreDay.Click += new System.EventHandler(this.btnPreDay_Click);
            // 
            // btnToday
            // 
            this.btnToday.BackColor = System.Drawing.Color.Snow;
            this.btnToday.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnToday.BackgroundImage")));
            this.btnToday.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnToday.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Button;
            this.btnToday.FlatAppearance.BorderSize = 0;
            this.btnToday.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnToday.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnToday.ForeColor = System.Drawing.Color.Black;
            this.btnToday.Location = new System.Drawing.Point(106, 22);
            this.btnToday.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.NoneMsg;
            this.btnToday.Name = "btnToday";
            this.btnToday.Size = new System.Drawing.Size(75, 23);
            this.btnToday.TabIndex = 6;
            this.btnToday.Text = "오늘";
            this.btnToday.UseVisualStyleBackColor = false;
            this.btnToday.Click += new System.EventHandler(this.btnToday_Click);
            // 
            // 구기간선택
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(797, 245);
            this.Name = "기간선택";
            this.Text = "기간선택";
            this.Load += new System.EventHandler(this.기간선택_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.기간선택_FormClosed);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
