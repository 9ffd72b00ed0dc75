namespace BraneVex.Forms.설치
{
    partial class 명칭정의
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

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(명칭정의));
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnLv1OrderDown = new IxveNix.Win.Controls.DimodeButton();
            this.btnLv1OrderUp = new IxveNix.Win.Controls.DimodeButton();
            this.DvDefLv1 = new IxveNix.Win.Controls.DimodeDataGridView();
            this.lbLv1 = new IxveNix.Win.Controls.DimodeLabel();
            this.gbLv1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.chkLv1Use = new IxveNix.Win.Controls.DimodeCheckBox();
            this.txtLv1Ord = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.닫기 = new IxveNix.Win.Controls.DimodeButton();
            this.btnLv1Clear = new IxveNix.Win.Controls.DimodeButton();
            this.btnLv1Delete = new IxveNix.Win.Controls.DimodeButton();
            this.btnLv1Modify = new IxveNix.Win.Controls.DimodeButton();
            this.btnLv1New = new IxveNix.Win.Controls.DimodeButton();
            this.lbLv1Name = new IxveNix.Win.Controls.DimodeLabel();
            this.txtLv1Name = new IxveNix.Win.Controls.DimodeTextBox();
            this.DvDefCategory = new IxveNix.Win.Controls.DimodeDataGridView();
            this.lbLv2 = new IxveNix.Win.Controls.DimodeLabel();
            this.DvDefLv2 = new IxveNix.Win.Controls.DimodeDataGridView();
            this.gbLv2 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.닫기1 = new IxveNix.Win.Controls.DimodeButton();
            this.btnLv2Clear = new IxveNix.Win.Controls.DimodeButton();
            this.btnLv2Delete = new IxveNix.Win.Controls.DimodeButton();
            this.btnLv2Modify = new IxveNix.Win.Controls.DimodeButton();
            this.btnLv2New = new IxveNix.Win.Controls.DimodeButton();
            this.txtLv2Ord = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.lbLv2ID = new IxveNix.Win.Controls.DimodeLabel();
            this.txtLv2Code = new IxveNix.Win.Controls.DimodeTextBox();
            this.lbLv2Name = new IxveNix.Win.Controls.DimodeLabel();
            this.chkLv2Use = new IxveNix.Win.Controls.DimodeCheckBox();
            this.txtLv2Name = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnLv2OrderDown = new IxveNix.Win.Controls.DimodeButton();
            this.btnLv2OrderUp = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvDefLv1)).BeginInit();
            this.gbLv1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvDefCategory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DvDefLv2)).BeginInit();
            this.gbLv2.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.btnLv2OrderDown);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnLv2OrderUp);
            this.dimodeGroupBoxFill1.Controls.Add(this.lbLv2);
            this.dimodeGroupBoxFill1.Controls.Add(this.DvDefLv2);
            this.dimodeGroupBoxFill1.Controls.Add(this.gbLv2);
            this.dimodeGroupBoxFill1.Controls.Add(this.DvDefCategory);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnLv1OrderDown);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnLv1OrderUp);
            this.dimodeGroupBoxFill1.Controls.Add(this.lbLv1);
            this.dimodeGroupBoxFill1.Controls.Add(this.gbLv1);
            this.dimodeGroupBoxFill1.Controls.Add(this.DvDefLv1);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(971, 641);
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.Location = new System.Drawing.Point(12, 19);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(53, 12);
            this.dimodeLabel1.TabIndex = 7;
            this.dimodeLabel1.Text = "카테고리";
            // 
            // btnLv1OrderDown
            // 
            this.btnLv1OrderDown.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLv1OrderDown.BackgroundImage")));
            this.btnLv1OrderDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLv1OrderDown.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Normal;
            this.btnLv1OrderDown.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Custom;
            this.btnLv1OrderDown.FlatAppearance.BorderSize = 0;
            this.btnLv1OrderDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLv1OrderDown.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnLv1OrderDown.ForeColor = System.Drawing.Color.White;
            this.btnLv1OrderDown.Location = new System.Drawing.Point(592, 9);
            this.btnLv1OrderDown.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnLv1OrderDown.Name = "btnLv1OrderDown";
            this.btnLv1OrderDown.Size = new System.Drawing.Size(32, 22);
            this.btnLv1OrderDown.TabIndex = 50;
            this.btnLv1OrderDown.Text = "▼";
            this.btnLv1OrderDown.Click += new System.EventHandler(this.btnLv1OrderDown_Click);
            // 
            // btnLv1OrderUp
            // 
            this.btnLv1OrderUp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLv1OrderUp.BackgroundImage")));
            this.btnLv1OrderUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLv1OrderUp.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Normal;
            this.btnLv1OrderUp.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Custom;
            this.btnLv1OrderUp.FlatAppearance.BorderSize = 0;
            this.btnLv1OrderUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLv1OrderUp.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnLv1OrderUp.ForeColor = System.Drawing.Color.White;
            this.btnLv1OrderUp.Location = new System.Drawing.Point(554, 9);
            this.btnLv1OrderUp.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnLv1OrderUp.Name = "btnLv1OrderUp";
            this.btnLv1OrderUp.Size = new System.Drawing.Size(32, 22);
            this.btnLv1OrderUp.TabIndex = 51;
            this.btnLv1OrderUp.Text = "▲";
            this.btnLv1OrderUp.Click += new System.EventHandler(this.btnLv1OrderUp_Click);
            // 
            // DvDefLv1
            // 
            this.DvDefLv1.AllowUserToAddRows = false;
            this.DvDefLv1.AllowUserToDeleteRows = false;
            this.DvDefLv1.AllowUserToResizeRows = false;
            this.DvDefLv1.BackgroundColor = System.Drawing.Color.White;
            this.DvDefLv1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvDefLv1.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DvDefLv1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DvDefLv1.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvDefLv1.DefaultCellStyle = dataGridViewCellStyle2;
            this.DvDefLv1.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.DvDefLv1.Location = new System.Drawing.Point(321, 37);
            this.DvDefLv1.Margin = new System.Windows.Forms.Padding(2);
            this.DvDefLv1.MultiSelect = false;
            this.DvDefLv1.Name = "DvDefLv1";
            this.DvDefLv1.ReadOnly = true;
            this.DvDefLv1.RowHeadersVisible = false;
            this.DvDefLv1.RowTemplate.Height = 23;
            this.DvDefLv1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvDefLv1.Size = new System.Drawing.Size(303, 447);
            this.DvDefLv1.StandardTab = true;
            this.DvDefLv1.TabIndex = 57;
            this.DvDefLv1.CurrentCellChanged += new System.EventHandler(this.DvDefLv1_CurrentCellChanged);
            // 
            // lbLv1
            // 
            this.lbLv1.AutoSize = true;
            this.lbLv1.BackColor = System.Drawing.Color.Transparent;
            this.lbLv1.Location = new System.Drawing.Point(446, 15);
            this.lbLv1.Name = "lbLv1";
            this.lbLv1.Size = new System.Drawing.Size(45, 12);
            this.lbLv1.TabIndex = 54;
            this.lbLv1.Text = "첫 단계";
            // 
            // gbLv1
            // 
            this.gbLv1.BackgroundColor = System.Drawing.Color.White;
            this.gbLv1.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.gbLv1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.gbLv1.BorderColor = System.Drawing.Color.Black;
            this.gbLv1.BorderThickness = 1F;
            this.gbLv1.Controls.Add(this.chkLv1Use);
            this.gbLv1.Controls.Add(this.txtLv1Ord);
            this.gbLv1.Controls.Add(this.dimodeLabel2);
            this.gbLv1.Controls.Add(this.닫기);
            this.gbLv1.Controls.Add(this.btnLv1Clear);
            this.gbLv1.Controls.Add(this.btnLv1Delete);
            this.gbLv1.Controls.Add(this.btnLv1Modify);
            this.gbLv1.Controls.Add(this.btnLv1New);
            this.gbLv1.Controls.Add(this.lbLv1Name);
            this.gbLv1.Controls.Add(this.txtLv1Name);
            this.gbLv1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbLv1.GroupImage = null;
            this.gbLv1.GroupTitle = "Lv1 정보";
            this.gbLv1.Location = new System.Drawing.Point(316, 490);
            this.gbLv1.Name = "gbLv1";
            this.gbLv1.Padding = new System.Windows.Forms.Padding(20);
            this.gbLv1.PaintGroupBox = false;
            this.gbLv1.RoundCorners = 3;
            this.gbLv1.ShadowColor = System.Drawing.Color.DarkGray;
            this.gbLv1.ShadowControl = true;
            this.gbLv1.ShadowThickness = 4;
            this.gbLv1.Size = new System.Drawing.Size(313, 145);
            this.gbLv1.TabIndex = 52;
            // 
            // chkLv1Use
            // 
            this.chkLv1Use.AutoSize = true;
            this.chkLv1Use.BackColor = System.Drawing.Color.Transparent;
            this.chkLv1Use.CheckedByNumber = 0;
            this.chkLv1Use.CheckedByStar = "";
            this.chkLv1Use.CheckedByYN = "N";
            this.chkLv1Use.Location = new System.Drawing.Point(132, 68);
            this.chkLv1Use.Name = "chkLv1Use";
            this.chkLv1Use.Size = new System.Drawing.Size(48, 16);
            this.chkLv1Use.TabIndex = 54;
            this.chkLv1Use.Text = "사용";
            this.chkLv1Use.UseVisualStyleBackColor = true;
            this.chkLv1Use.Visible = false;
            // 
            // txtLv1Ord
            // 
            this.txtLv1Ord.BackColor = System.Drawing.SystemColors.Window;
            this.txtLv1Ord.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLv1Ord.Location = new System.Drawing.Point(63, 62);
            this.txtLv1Ord.Name = "txtLv1Ord";
            this.txtLv1Ord.Size = new System.Drawing.Size(61, 21);
            this.txtLv1Ord.TabIndex = 44;
            this.txtLv1Ord.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtLv1Ord.TextChanged += new System.EventHandler(this.txtLv1Ord_TextChanged);
            this.txtLv1Ord.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtLv1Ord_KeyPress);
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.Location = new System.Drawing.Point(32, 65);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel2.TabIndex = 43;
            this.dimodeLabel2.Text = "순서";
            // 
            // 닫기
            // 
            this.닫기.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("닫기.BackgroundImage")));
            this.닫기.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.닫기.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Normal;
            this.닫기.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Custom;
            this.닫기.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.닫기.FlatAppearance.BorderSize = 0;
            this.닫기.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.닫기.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.닫기.ForeColor = System.Drawing.Color.White;
            this.닫기.Location = new System.Drawing.Point(183, 110);
            this.닫기.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.닫기.Name = "닫기";
            this.닫기.Size = new System.Drawing.Size(53, 22);
            this.닫기.TabIndex = 42;
            this.닫기.Text = "닫기";
            this.닫기.Click += new System.EventHandler(this.닫기_Click);
            // 
            // btnLv1Clear
            // 
            this.btnLv1Clear.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLv1Clear.BackgroundImage")));
            this.btnLv1Clear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLv1Clear.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Normal;
            this.btnLv1Clear.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Normal;
            this.btnLv1Clear.FlatAppearance.BorderSize = 0;
            this.btnLv1Clear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLv1Clear.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnLv1Clear.ForeColor = System.Drawing.Color.White;
            this.btnLv1Clear.Location = new System.Drawing.Point(244, 110);
            this.btnLv1Clear.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnLv1Clear.Name = "btnLv1Clear";
            this.btnLv1Clear.Size = new System.Drawing.Size(61, 22);
            this.btnLv1Clear.TabIndex = 6;
            this.btnLv1Clear.Text = "화면지움";
            this.btnLv1Clear.Click += new System.EventHandler(this.btnLv1Clear_Click);
            // 
            // btnLv1Delete
            // 
            this.btnLv1Delete.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLv1Delete.BackgroundImage")));
            this.btnLv1Delete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLv1Delete.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Normal;
            this.btnLv1Delete.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Custom;
            this.btnLv1Delete.FlatAppearance.BorderSize = 0;
            this.btnLv1Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLv1Delete.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnLv1Delete.ForeColor = System.Drawing.Color.White;
            this.btnLv1Delete.Location = new System.Drawing.Point(122, 110);
            this.btnLv1Delete.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnLv1Delete.Name = "btnLv1Delete";
            this.btnLv1Delete.Size = new System.Drawing.Size(53, 22);
            this.btnLv1Delete.TabIndex = 5;
            this.btnLv1Delete.Text = "삭제";
            this.btnLv1Delete.Click += new System.EventHandler(this.btnLv1Delete_Click);
            // 
            // btnLv1Modify
            // 
            this.btnLv1Modify.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLv1Modify.BackgroundImage")));
            this.btnLv1Modify.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLv1Modify.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Normal;
            this.btnLv1Modify.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Custom;
            this.btnLv1Modify.FlatAppearance.BorderSize = 0;
            this.btnLv1Modify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLv1Modify.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnLv1Modify.ForeColor = System.Drawing.Color.White;
            this.btnLv1Modify.Location = new System.Drawing.Point(61, 110);
            this.btnLv1Modify.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnLv1Modify.Name = "btnLv1Modify";
            this.btnLv1Modify.Size = new System.Drawing.Size(53, 22);
            this.btnLv1Modify.TabIndex = 4;
            this.btnLv1Modify.Text = "수정";
            this.btnLv1Modify.Click += new System.EventHandler(this.btnLv1Modify_Click);
            // 
            // btnLv1New
            // 
            this.btnLv1New.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLv1New.BackgroundImage")));
            this.btnLv1New.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLv1New.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Normal;
            this.btnLv1New.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Custom;
            this.btnLv1New.FlatAppearance.BorderSize = 0;
            this.btnLv1New.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLv1New.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnLv1New.ForeColor = System.Drawing.Color.White;
            this.btnLv1New.Location = new System.Drawing.Point(2, 110);
            this.btnLv1New.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnLv1New.Name = "btnLv1New";
            this.btnLv1New.Size = new System.Drawing.Size(53, 22);
            this.btnLv1New.TabIndex = 3;
            this.btnLv1New.Text = "등록";
            this.btnLv1New.Click += new System.EventHandler(this.btnLv1New_Click);
            // 
            // lbLv1Name
            // 
            this.lbLv1Name.AutoSize = true;
            this.lbLv1Name.BackColor = System.Drawing.Color.Transparent;
            this.lbLv1Name.Location = new System.Drawing.Point(31, 40);
            this.lbLv1Name.Name = "lbLv1Name";
            this.lbLv1Name.Size = new System.Drawing.Size(29, 12);
            this.lbLv1Name.TabIndex = 22;
            this.lbLv1Name.Text = "이름";
            // 
            // txtLv1Name
            // 
            this.txtLv1Name.BackColor = System.Drawing.SystemColors.Window;
            this.txtLv1Name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLv1Name.Location = new System.Drawing.Point(63, 36);
            this.txtLv1Name.Name = "txtLv1Name";
            this.txtLv1Name.Size = new System.Drawing.Size(183, 21);
            this.txtLv1Name.TabIndex = 1;
            this.txtLv1Name.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtLv1Name.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtLv1Name_KeyDown);
            // 
            // DvDefCategory
            // 
            this.DvDefCategory.AllowUserToAddRows = false;
            this.DvDefCategory.AllowUserToDeleteRows = false;
            this.DvDefCategory.AllowUserToResizeRows = false;
            this.DvDefCategory.BackgroundColor = System.Drawing.Color.White;
            this.DvDefCategory.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvDefCategory.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.DvDefCategory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DvDefCategory.ContextUse_Excel = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvDefCategory.DefaultCellStyle = dataGridViewCellStyle4;
            this.DvDefCategory.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.DvDefCategory.Location = new System.Drawing.Point(8, 37);
            this.DvDefCategory.Margin = new System.Windows.Forms.Padding(2);
            this.DvDefCategory.MultiSelect = false;
            this.DvDefCategory.Name = "DvDefCategory";
            this.DvDefCategory.ReadOnly = true;
            this.DvDefCategory.RowHeadersVisible = false;
            this.DvDefCategory.RowTemplate.Height = 23;
            this.DvDefCategory.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvDefCategory.Size = new System.Drawing.Size(303, 447);
            this.DvDefCategory.StandardTab = true;
            this.DvDefCategory.TabIndex = 62;
            this.DvDefCategory.CurrentCellChanged += new System.EventHandler(this.DvDefCategory_CurrentCellChanged);
            // 
            // lbLv2
            // 
            this.lbLv2.AutoSize = true;
            this.lbLv2.BackColor = System.Drawing.Color.Transparent;
            this.lbLv2.Location = new System.Drawing.Point(778, 15);
            this.lbLv2.Name = "lbLv2";
            this.lbLv2.Size = new System.Drawing.Size(57, 12);
            this.lbLv2.TabIndex = 64;
            this.lbLv2.Text = "둘째 단계";
            // 
            // DvDefLv2
            // 
            this.DvDefLv2.AllowUserToAddRows = false;
            this.DvDefLv2.AllowUserToDeleteRows = false;
            this.DvDefLv2.AllowUserToResizeRows = false;
            this.DvDefLv2.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.DvDefLv2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvDefLv2.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.DvDefLv2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.DvDefLv2.ContextUse_Excel = false;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvDefLv2.DefaultCellStyle = dataGridViewCellStyle6;
            this.DvDefLv2.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.DvDefLv2.Location = new System.Drawing.Point(653, 37);
            this.DvDefLv2.Margin = new System.Windows.Forms.Padding(2);
            this.DvDefLv2.MultiSelect = false;
            this.DvDefLv2.Name = "DvDefLv2";
            this.DvDefLv2.ReadOnly = true;
            this.DvDefLv2.RowHeadersVisible = false;
            this.DvDefLv2.RowTemplate.Height = 23;
            this.DvDefLv2.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvDefLv2.Size = new System.Drawing.Size(303, 447);
            this.DvDefLv2.StandardTab = true;
            this.DvDefLv2.TabIndex = 65;
            this.DvDefLv2.CurrentCellChanged += new System.EventHandler(this.DvDefLv2_CurrentCellChanged);
            // 
            // gbLv2
            // 
            this.gbLv2.BackgroundColor = System.Drawing.Color.White;
            this.gbLv2.BackgroundGradientColor = System.Drawing.Color.White;
            this.gbLv2.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.gbLv2.BorderColor = System.Drawing.Color.Black;
            this.gbLv2.BorderThickness = 1F;
            this.gbLv2.Controls.Add(this.닫기1);
            this.gbLv2.Controls.Add(this.btnLv2Clear);
            this.gbLv2.Controls.Add(this.btnLv2Delete);
            this.gbLv2.Controls.Add(this.btnLv2Modify);
            this.gbLv2.Controls.Add(this.btnLv2New);
            this.gbLv2.Controls.Add(this.txtLv2Ord);
            this.gbLv2.Controls.Add(this.dimodeLabel3);
            this.gbLv2.Controls.Add(this.lbLv2ID);
            this.gbLv2.Controls.Add(this.txtLv2Code);
            this.gbLv2.Controls.Add(this.lbLv2Name);
            this.gbLv2.Controls.Add(this.chkLv2Use);
            this.gbLv2.Controls.Add(this.txtLv2Name);
            this.gbLv2.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbLv2.GroupImage = null;
            this.gbLv2.GroupTitle = "Lv2 정보";
            this.gbLv2.Location = new System.Drawing.Point(653, 490);
            this.gbLv2.Name = "gbLv2";
            this.gbLv2.Padding = new System.Windows.Forms.Padding(20);
            this.gbLv2.PaintGroupBox = false;
            this.gbLv2.RoundCorners = 3;
            this.gbLv2.ShadowColor = System.Drawing.Color.DarkGray;
            this.gbLv2.ShadowControl = true;
            this.gbLv2.ShadowThickness = 4;
            this.gbLv2.Size = new System.Drawing.Size(313, 145);
            this.gbLv2.TabIndex = 63;
            // 
            // 닫기1
            // 
            this.닫기1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("닫기1.BackgroundImage")));
            this.닫기1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.닫기1.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Normal;
            this.닫기1.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Custom;
            this.닫기1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.닫기1.FlatAppearance.BorderSize = 0;
            this.닫기1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.닫기1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.닫기1.ForeColor = System.Drawing.Color.White;
            this.닫기1.Location = new System.Drawing.Point(183, 110);
            this.닫기1.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.닫기1.Name = "닫기1";
            this.닫기1.Size = new System.Drawing.Size(53, 22);
            this.닫기1.TabIndex = 53;
            this.닫기1.Text = "닫기";
            this.닫기1.Click += new System.EventHandler(this.닫기1_Click);
            // 
            // btnLv2Clear
            // 
            this.btnLv2Clear.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLv2Clear.BackgroundImage")));
            this.btnLv2Clear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLv2Clear.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Normal;
            this.btnLv2Clear.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Normal;
            this.btnLv2Clear.FlatAppearance.BorderSize = 0;
            this.btnLv2Clear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLv2Clear.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnLv2Clear.ForeColor = System.Drawing.Color.White;
            this.btnLv2Clear.Location = new System.Drawing.Point(244, 110);
            this.btnLv2Clear.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnLv2Clear.Name = "btnLv2Clear";
            this.btnLv2Clear.Size = new System.Drawing.Size(61, 22);
            this.btnLv2Clear.TabIndex = 52;
            this.btnLv2Clear.Text = "화면지움";
            this.btnLv2Clear.Click += new System.EventHandler(this.btnLv2Clear_Click);
            // 
            // btnLv2Delete
            // 
            this.btnLv2Delete.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLv2Delete.BackgroundImage")));
            this.btnLv2Delete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLv2Delete.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Normal;
            this.btnLv2Delete.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Custom;
            this.btnLv2Delete.FlatAppearance.BorderSize = 0;
            this.btnLv2Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLv2Delete.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnLv2Delete.ForeColor = System.Drawing.Color.White;
            this.btnLv2Delete.Location = new System.Drawing.Point(122, 110);
            this.btnLv2Delete.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnLv2Delete.Name = "btnLv2Delete";
            this.btnLv2Delete.Size = new System.Drawing.Size(53, 22);
            this.btnLv2Delete.TabIndex = 51;
            this.btnLv2Delete.Text = "삭제";
            this.btnLv2Delete.Click += new System.EventHandler(this.btnLv2Delete_Click);
            // 
            // btnLv2Modify
            // 
            this.btnLv2Modify.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLv2Modify.BackgroundImage")));
            this.btnLv2Modify.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLv2Modify.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Normal;
            this.btnLv2Modify.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Custom;
            this.btnLv2Modify.FlatAppearance.BorderSize = 0;
            this.btnLv2Modify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLv2Modify.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnLv2Modify.ForeColor = System.Drawing.Color.White;
            this.btnLv2Modify.Location = new System.Drawing.Point(61, 110);
            this.btnLv2Modify.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnLv2Modify.Name = "btnLv2Modify";
            this.btnLv2Modify.Size = new System.Drawing.Size(53, 22);
            this.btnLv2Modify.TabIndex = 50;
            this.btnLv2Modify.Text = "수정";
            this.btnLv2Modify.Click += new System.EventHandler(this.btnLv2Modify_Click);
            // 
            // btnLv2New
            // 
            this.btnLv2New.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLv2New.BackgroundImage")));
            this.btnLv2New.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLv2New.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Normal;
            this.btnLv2New.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Custom;
            this.btnLv2New.FlatAppearance.BorderSize = 0;
            this.btnLv2New.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLv2New.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnLv2New.ForeColor = System.Drawing.Color.White;
            this.btnLv2New.Location = new System.Drawing.Point(2, 110);
            this.btnLv2New.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnLv2New.Name = "btnLv2New";
            this.btnLv2New.Size = new System.Drawing.Size(53, 22);
            this.btnLv2New.TabIndex = 49;
            this.btnLv2New.Text = "등록";
            this.btnLv2New.Click += new System.EventHandler(this.btnLv2New_Click);
            // 
            // txtLv2Ord
            // 
            this.txtLv2Ord.BackColor = System.Drawing.SystemColors.Window;
            this.txtLv2Ord.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLv2Ord.Location = new System.Drawing.Point(41, 63);
            this.txtLv2Ord.Name = "txtLv2Ord";
            this.txtLv2Ord.Size = new System.Drawing.Size(61, 21);
            this.txtLv2Ord.TabIndex = 48;
            this.txtLv2Ord.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.AutoSize = true;
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.Location = new System.Drawing.Point(4, 67);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel3.TabIndex = 47;
            this.dimodeLabel3.Text = "순서";
            // 
            // lbLv2ID
            // 
            this.lbLv2ID.AutoSize = true;
            this.lbLv2ID.BackColor = System.Drawing.Color.Transparent;
            this.lbLv2ID.Location = new System.Drawing.Point(108, 68);
            this.lbLv2ID.Name = "lbLv2ID";
            this.lbLv2ID.Size = new System.Drawing.Size(53, 12);
            this.lbLv2ID.TabIndex = 39;
            this.lbLv2ID.Text = "교회코드";
            // 
            // txtLv2Code
            // 
            this.txtLv2Code.BackColor = System.Drawing.SystemColors.Window;
            this.txtLv2Code.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLv2Code.Location = new System.Drawing.Point(162, 63);
            this.txtLv2Code.MaxLength = 4;
            this.txtLv2Code.Name = "txtLv2Code";
            this.txtLv2Code.Size = new System.Drawing.Size(86, 21);
            this.txtLv2Code.TabIndex = 0;
            this.txtLv2Code.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // lbLv2Name
            // 
            this.lbLv2Name.AutoSize = true;
            this.lbLv2Name.BackColor = System.Drawing.Color.Transparent;
            this.lbLv2Name.Location = new System.Drawing.Point(4, 42);
            this.lbLv2Name.Name = "lbLv2Name";
            this.lbLv2Name.Size = new System.Drawing.Size(29, 12);
            this.lbLv2Name.TabIndex = 37;
            this.lbLv2Name.Text = "이름";
            // 
            // chkLv2Use
            // 
            this.chkLv2Use.AutoSize = true;
            this.chkLv2Use.BackColor = System.Drawing.Color.Transparent;
            this.chkLv2Use.CheckedByNumber = 0;
            this.chkLv2Use.CheckedByStar = "";
            this.chkLv2Use.CheckedByYN = "N";
            this.chkLv2Use.Location = new System.Drawing.Point(256, 88);
            this.chkLv2Use.Name = "chkLv2Use";
            this.chkLv2Use.Size = new System.Drawing.Size(48, 16);
            this.chkLv2Use.TabIndex = 34;
            this.chkLv2Use.Text = "사용";
            this.chkLv2Use.UseVisualStyleBackColor = true;
            this.chkLv2Use.Visible = false;
            // 
            // txtLv2Name
            // 
            this.txtLv2Name.BackColor = System.Drawing.SystemColors.Window;
            this.txtLv2Name.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtLv2Name.Location = new System.Drawing.Point(41, 38);
            this.txtLv2Name.Name = "txtLv2Name";
            this.txtLv2Name.Size = new System.Drawing.Size(207, 21);
            this.txtLv2Name.TabIndex = 1;
            this.txtLv2Name.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            // 
            // btnLv2OrderDown
            // 
            this.btnLv2OrderDown.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLv2OrderDown.BackgroundImage")));
            this.btnLv2OrderDown.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLv2OrderDown.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Normal;
            this.btnLv2OrderDown.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Custom;
            this.btnLv2OrderDown.FlatAppearance.BorderSize = 0;
            this.btnLv2OrderDown.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLv2OrderDown.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnLv2OrderDown.ForeColor = System.Drawing.Color.White;
            this.btnLv2OrderDown.Location = new System.Drawing.Point(924, 9);
            this.btnLv2OrderDown.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnLv2OrderDown.Name = "btnLv2OrderDown";
            this.btnLv2OrderDown.Size = new System.Drawing.Size(32, 22);
            this.btnLv2OrderDown.TabIndex = 66;
            this.btnLv2OrderDown.Text = "▼";
            // 
            // btnLv2OrderUp
            // 
            this.btnLv2OrderUp.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLv2OrderUp.BackgroundImage")));
            this.btnLv2OrderUp.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLv2OrderUp.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Normal;
            this.btnLv2OrderUp.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Custom;
            this.btnLv2OrderUp.FlatAppearance.BorderSize = 0;
            this.btnLv2OrderUp.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLv2OrderUp.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnLv2OrderUp.ForeColor = System.Drawing.Color.White;
            this.btnLv2OrderUp.Location = new System.Drawing.Point(886, 9);
            this.btnLv2OrderUp.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnLv2OrderUp.Name = "btnLv2OrderUp";
            this.btnLv2OrderUp.Size = new System.Drawing.Size(32, 22);
            this.btnLv2OrderUp.TabIndex = 67;
            this.btnLv2OrderUp.Text = "▲";
            // 
            // 명칭정의
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(971, 641);
            this.Name = "명칭정의";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "항목 정의";
            this.Load += new System.EventHandler(this.명칭정의_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvDefLv1)).EndInit();
            this.gbLv1.ResumeLayout(false);
            this.gbLv1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvDefCategory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DvDefLv2)).EndInit();
            this.gbLv2.ResumeLayout(false);
            this.gbLv2.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private IxveNix.Win.Controls.DimodeLabel dimodeLabel1;
        private IxveNix.Win.Controls.DimodeButton btnLv1OrderDown;
        private IxveNix.Win.Controls.DimodeButton btnLv1OrderUp;
        private IxveNix.Win.Controls.DimodeDataGridView DvDefLv1;
        private IxveNix.Win.Controls.DimodeLabel lbLv1;
        private IxveNix.Win.Controls.DimodeGroupBox gbLv1;
        private IxveNix.Win.Controls.DimodeButton btnLv1Clear;
        private IxveNix.Win.Controls.DimodeButton btnLv1Delete;
        private IxveNix.Win.Controls.DimodeButton btnLv1Modify;
        private IxveNix.Win.Controls.DimodeButton btnLv1New;
        private IxveNix.Win.Controls.DimodeLabel lbLv1Name;
        private IxveNix.Win.Controls.DimodeTextBox txtLv1Name;
        private IxveNix.Win.Controls.DimodeDataGridView DvDefCategory;
        private IxveNix.Win.Controls.DimodeButton 닫기;
        private IxveNix.Win.Controls.DimodeTextBox txtLv1Ord;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel2;
        private IxveNix.Win.Controls.DimodeLabel lbLv2;
        private IxveNix.Win.Controls.DimodeDataGridView DvDefLv2;
        private IxveNix.Win.Controls.DimodeGroupBox gbLv2;
        private IxveNix.Win.Controls.DimodeTextBox txtLv2Ord;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel3;
        private IxveNix.Win.Controls.DimodeLabel lbLv2ID;
        private IxveNix.Win.Controls.DimodeTextBox txtLv2Code;
        private IxveNix.Win.Controls.DimodeLabel lbLv2Name;
        private IxveNix.Win.Controls.DimodeCheckBox chkLv2Use;
        private IxveNix.Win.Controls.DimodeTextBox txtLv2Name;
        private IxveNix.Win.Controls.DimodeButton btnLv2OrderDown;
        private IxveNix.Win.Controls.DimodeButton btnLv2OrderUp;
        private IxveNix.Win.Controls.DimodeButton 닫기1;
        private IxveNix.Win.Controls.DimodeButton btnLv2Clear;
        private IxveNix.Win.Controls.DimodeButton btnLv2Delete;
        private IxveNix.Win.Controls.DimodeButton btnLv2Modify;
        private IxveNix.Win.Controls.DimodeButton btnLv2New;
        private IxveNix.Win.Controls.DimodeCheckBox chkLv1Use;
    }
}
