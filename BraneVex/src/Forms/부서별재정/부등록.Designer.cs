using IxveNix.Win.Controls;
using IxveNix.Win;
using System.Windows.Forms;
using System;
using System.Drawing;

namespace BraneVex.Forms.부서별재정
{
    partial class 부등록
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DimodeLabel dimodeLabel5;
        private DimodeComboBox cboYear;
        private DimodeLabel dimodeLabel1;
        private DimodeTextBox txtTeamcode;
        private DimodeLabel dimodeLabel2;
        private DimodeTextBox txtTeamName;
        private DimodeLabel dimodeLabel3;
        private DimodeComboBox cboSection1;
        private DimodeComboBox cboSection2;
        private DimodeCheckBox chkUse;
        private DimodeLabel dimodeLabel4;
        private DimodeDataGridView dtgvData;
        private DimodeButton btnClose;
        private DimodeButton btnSave;
        private DimodeButton btnDeleteRow;
        private DimodeButton btnLv1Clear;
        private DimodeStatusStrip dimodeStatusStrip1;
        private ToolStripStatusLabel lbStatus;
        private DimodeTextBox txtCashGroupid;
        private DimodeTextBox txtU;
        private DimodeButton btnCopy;
        private DimodeCheckBox chkNoClear;
        private DimodeButton btnUpdate;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(부등록));
            this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.txtTeamcode = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtTeamName = new IxveNix.Win.Controls.DimodeTextBox();
            this.dimodeLabel3 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboSection1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboSection2 = new IxveNix.Win.Controls.DimodeComboBox();
            this.chkUse = new IxveNix.Win.Controls.DimodeCheckBox();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.dtgvData = new IxveNix.Win.Controls.DimodeDataGridView();
            this.btnClose = new IxveNix.Win.Controls.DimodeButton();
            this.btnSave = new IxveNix.Win.Controls.DimodeButton();
            this.btnDeleteRow = new IxveNix.Win.Controls.DimodeButton();
            this.btnLv1Clear = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeStatusStrip1 = new IxveNix.Win.Controls.DimodeStatusStrip();
            this.lbStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.txtCashGroupid = new IxveNix.Win.Controls.DimodeTextBox();
            this.txtU = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnCopy = new IxveNix.Win.Controls.DimodeButton();
            this.chkNoClear = new IxveNix.Win.Controls.DimodeCheckBox();
            this.btnUpdate = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgvData)).BeginInit();
            this.dimodeStatusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.None;
            this.dimodeGroupBoxFill1.Controls.Add(this.btnUpdate);
            this.dimodeGroupBoxFill1.Controls.Add(this.chkNoClear);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnCopy);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtU);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtCashGroupid);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnLv1Clear);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSave);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnDeleteRow);
            this.dimodeGroupBoxFill1.Controls.Add(this.dtgvData);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel4);
            this.dimodeGroupBoxFill1.Controls.Add(this.chkUse);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboSection2);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboSection1);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel3);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtTeamName);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBoxFill1.Controls.Add(this.txtTeamcode);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboYear);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel5);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(911, 731);
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dimodeLabel5.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel5.Location = new System.Drawing.Point(12, 18);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(84, 29);
            this.dimodeLabel5.TabIndex = 318;
            this.dimodeLabel5.Text = "년 도";
            this.dimodeLabel5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cboYear
            // 
            this.cboYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboYear.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboYear.FormattingEnabled = true;
            this.cboYear.Location = new System.Drawing.Point(102, 20);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new System.Drawing.Size(120, 24);
            this.cboYear.TabIndex = 0;
            this.cboYear.SelectedIndexChanged += new System.EventHandler(this.cboYear_SelectedIndexChanged);
            // 
            // txtTeamcode
            // 
            this.txtTeamcode.BackColor = System.Drawing.Color.White;
            this.txtTeamcode.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTeamcode.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtTeamcode.Location = new System.Drawing.Point(102, 50);
            this.txtTeamcode.MaxLength = 9;
            this.txtTeamcode.Name = "txtTeamcode";
            this.txtTeamcode.Size = new System.Drawing.Size(122, 29);
            this.txtTeamcode.TabIndex = 1;
            this.txtTeamcode.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.String;
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dimodeLabel1.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel1.Location = new System.Drawing.Point(12, 50);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(84, 29);
            this.dimodeLabel1.TabIndex = 321;
            this.dimodeLabel1.Text = "팀 코 드";
            this.dimodeLabel1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dimodeLabel2.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel2.Location = new System.Drawing.Point(240, 50);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(84, 29);
            this.dimodeLabel2.TabIndex = 322;
            this.dimodeLabel2.Text = "팀 명";
            this.dimodeLabel2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // txtTeamName
            // 
            this.txtTeamName.BackColor = System.Drawing.Color.White;
            this.txtTeamName.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtTeamName.Font = new System.Drawing.Font("맑은 고딕", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtTeamName.Location = new System.Drawing.Point(330, 50);
            this.txtTeamName.MaxLength = 50;
            this.txtTeamName.Name = "txtTeamName";
            this.txtTeamName.Size = new System.Drawing.Size(170, 29);
            this.txtTeamName.TabIndex = 2;
            this.txtTeamName.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.String;
            this.txtTeamName.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtTeamName_KeyDown);
            // 
            // dimodeLabel3
            // 
            this.dimodeLabel3.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel3.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dimodeLabel3.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel3.Location = new System.Drawing.Point(512, 50);
            this.dimodeLabel3.Name = "dimodeLabel3";
            this.dimodeLabel3.Size = new System.Drawing.Size(84, 29);
            this.dimodeLabel3.TabIndex = 324;
            this.dimodeLabel3.Text = "부 서";
            this.dimodeLabel3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // cboSection1
            // 
            this.cboSection1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboSection1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSection1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSection1.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboSection1.FormattingEnabled = true;
            this.cboSection1.Location = new System.Drawing.Point(602, 52);
            this.cboSection1.Name = "cboSection1";
            this.cboSection1.Size = new System.Drawing.Size(133, 24);
            this.cboSection1.TabIndex = 3;
            this.cboSection1.SelectedIndexChanged += new System.EventHandler(this.cboSection1_SelectedIndexChanged);
            // 
            // cboSection2
            // 
            this.cboSection2.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboSection2.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboSection2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboSection2.Font = new System.Drawing.Font("굴림", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.cboSection2.FormattingEnabled = true;
            this.cboSection2.Location = new System.Drawing.Point(738, 52);
            this.cboSection2.Name = "cboSection2";
            this.cboSection2.Size = new System.Drawing.Size(133, 24);
            this.cboSection2.TabIndex = 4;
            this.cboSection2.SelectedIndexChanged += new System.EventHandler(this.cboSection2_SelectedIndexChanged);
            // 
            // chkUse
            // 
            this.chkUse.AutoSize = true;
            this.chkUse.BackColor = System.Drawing.Color.Transparent;
            this.chkUse.Checked = true;
            this.chkUse.CheckedByNumber = 1;
            this.chkUse.CheckedByStar = "*";
            this.chkUse.CheckedByYN = "Y";
            this.chkUse.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chkUse.Location = new System.Drawing.Point(103, 88);
            this.chkUse.Name = "chkUse";
            this.chkUse.Size = new System.Drawing.Size(72, 16);
            this.chkUse.TabIndex = 5;
            this.chkUse.Text = "사용여부";
            this.chkUse.UseVisualStyleBackColor = true;
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dimodeLabel4.Font = new System.Drawing.Font("돋움", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeLabel4.Location = new System.Drawing.Point(12, 82);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(84, 29);
            this.dimodeLabel4.TabIndex = 328;
            this.dimodeLabel4.Text = "사용여부";
            this.dimodeLabel4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dtgvData
            // 
            this.dtgvData.AllowUserToAddRows = false;
            this.dtgvData.AllowUserToDeleteRows = false;
            this.dtgvData.AllowUserToResizeRows = false;
            this.dtgvData.BackgroundColor = System.Drawing.Color.GhostWhite;
            this.dtgvData.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dtgvData.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dtgvData.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgvData.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dtgvData.DefaultCellStyle = dataGridViewCellStyle2;
            this.dtgvData.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dtgvData.Location = new System.Drawing.Point(12, 146);
            this.dtgvData.Margin = new System.Windows.Forms.Padding(2);
            this.dtgvData.MultiSelect = false;
            this.dtgvData.Name = "dtgvData";
            this.dtgvData.ReadOnly = true;
            this.dtgvData.RowHeadersVisible = false;
            this.dtgvData.RowTemplate.Height = 23;
            this.dtgvData.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dtgvData.Size = new System.Drawing.Size(888, 556);
            this.dtgvData.StandardTab = true;
            this.dtgvData.TabIndex = 12;
            this.dtgvData.DataBindingComplete += new System.Windows.Forms.DataGridViewBindingCompleteEventHandler(this.dtgvData_DataBindingComplete);
            this.dtgvData.Click += new System.EventHandler(this.dtgvData_Click);
            // 
            // btnClose
            // 
            this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClose.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Rectangle;
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Close;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(783, 110);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(86, 31);
            this.btnClose.TabIndex = 10;
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSave
            // 
            this.btnSave.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSave.BackgroundImage")));
            this.btnSave.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSave.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Rectangle;
            this.btnSave.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Save;
            this.btnSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSave.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSave.ForeColor = System.Drawing.Color.White;
            this.btnSave.Location = new System.Drawing.Point(504, 110);
            this.btnSave.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(86, 31);
            this.btnSave.TabIndex = 6;
            this.btnSave.Text = "등록";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // btnDeleteRow
            // 
            this.btnDeleteRow.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDeleteRow.BackgroundImage")));
            this.btnDeleteRow.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDeleteRow.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Rectangle;
            this.btnDeleteRow.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Delete;
            this.btnDeleteRow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDeleteRow.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDeleteRow.ForeColor = System.Drawing.Color.White;
            this.btnDeleteRow.Location = new System.Drawing.Point(690, 110);
            this.btnDeleteRow.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnDeleteRow.Name = "btnDeleteRow";
            this.btnDeleteRow.Size = new System.Drawing.Size(86, 31);
            this.btnDeleteRow.TabIndex = 9;
            this.btnDeleteRow.Text = "삭제";
            this.btnDeleteRow.Click += new System.EventHandler(this.btnDeleteRow_Click);
            // 
            // btnLv1Clear
            // 
            this.btnLv1Clear.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLv1Clear.BackgroundImage")));
            this.btnLv1Clear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLv1Clear.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Flat;
            this.btnLv1Clear.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.None;
            this.btnLv1Clear.FlatAppearance.BorderSize = 0;
            this.btnLv1Clear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLv1Clear.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnLv1Clear.ForeColor = System.Drawing.Color.White;
            this.btnLv1Clear.Location = new System.Drawing.Point(411, 110);
            this.btnLv1Clear.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnLv1Clear.Name = "btnLv1Clear";
            this.btnLv1Clear.Size = new System.Drawing.Size(86, 31);
            this.btnLv1Clear.TabIndex = 7;
            this.btnLv1Clear.Text = "화면지움";
            this.btnLv1Clear.Click += new System.EventHandler(this.btnLv1Clear_Click);
            // 
            // dimodeStatusStrip1
            // 
            this.dimodeStatusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lbStatus});
            this.dimodeStatusStrip1.Location = new System.Drawing.Point(0, 709);
            this.dimodeStatusStrip1.Name = "dimodeStatusStrip1";
            this.dimodeStatusStrip1.Size = new System.Drawing.Size(911, 22);
            this.dimodeStatusStrip1.TabIndex = 151;
            this.dimodeStatusStrip1.Text = "dimodeStatusStrip1";
            // 
            // lbStatus
            // 
            this.lbStatus.Name = "lbStatus";
            this.lbStatus.Size = new System.Drawing.Size(0, 17);
            // 
            // txtCashGroupid
            // 
            this.txtCashGroupid.BackColor = System.Drawing.Color.White;
            this.txtCashGroupid.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtCashGroupid.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtCashGroupid.Location = new System.Drawing.Point(1003, 146);
            this.txtCashGroupid.MaxLength = 20;
            this.txtCashGroupid.Name = "txtCashGroupid";
            this.txtCashGroupid.Size = new System.Drawing.Size(80, 21);
            this.txtCashGroupid.TabIndex = 7;
            this.txtCashGroupid.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.String;
            this.txtCashGroupid.Visible = false;
            // 
            // txtU
            // 
            this.txtU.BackColor = System.Drawing.Color.White;
            this.txtU.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtU.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtU.Location = new System.Drawing.Point(917, 146);
            this.txtU.MaxLength = 20;
            this.txtU.Name = "txtU";
            this.txtU.Size = new System.Drawing.Size(80, 21);
            this.txtU.TabIndex = 6;
            this.txtU.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.String;
            this.txtU.Visible = false;
            // 
            // btnCopy
            // 
            this.btnCopy.BackColor = System.Drawing.Color.Crimson;
            this.btnCopy.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Flat;
            this.btnCopy.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Find;
            this.btnCopy.FlatAppearance.BorderSize = 0;
            this.btnCopy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCopy.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnCopy.ForeColor = System.Drawing.Color.White;
            this.btnCopy.Location = new System.Drawing.Point(731, 17);
            this.btnCopy.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnCopy.Name = "btnCopy";
            this.btnCopy.Size = new System.Drawing.Size(137, 27);
            this.btnCopy.TabIndex = 11;
            this.btnCopy.Text = "전년도 팀 가져오기";
            this.btnCopy.UseVisualStyleBackColor = false;
            this.btnCopy.Click += new System.EventHandler(this.btnCopy_Click);
            // 
            // chkNoClear
            // 
            this.chkNoClear.AutoSize = true;
            this.chkNoClear.BackColor = System.Drawing.Color.Transparent;
            this.chkNoClear.CheckedByNumber = 0;
            this.chkNoClear.CheckedByStar = "";
            this.chkNoClear.CheckedByYN = "N";
            this.chkNoClear.Location = new System.Drawing.Point(875, 54);
            this.chkNoClear.Name = "chkNoClear";
            this.chkNoClear.Size = new System.Drawing.Size(15, 14);
            this.chkNoClear.TabIndex = 329;
            this.chkNoClear.UseVisualStyleBackColor = true;
            // 
            // btnUpdate
            // 
            this.btnUpdate.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnUpdate.BackgroundImage")));
            this.btnUpdate.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnUpdate.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Rectangle;
            this.btnUpdate.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Save;
            this.btnUpdate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnUpdate.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnUpdate.ForeColor = System.Drawing.Color.White;
            this.btnUpdate.Location = new System.Drawing.Point(597, 110);
            this.btnUpdate.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnUpdate.Name = "btnUpdate";
            this.btnUpdate.Size = new System.Drawing.Size(86, 31);
            this.btnUpdate.TabIndex = 8;
            this.btnUpdate.Text = "수정";
            this.btnUpdate.Click += new System.EventHandler(this.btnUpdate_Click);
            // 
            // 부등록
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(911, 731);
            this.Controls.Add(this.dimodeStatusStrip1);
            this.Name = "부등록";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "부등록";
            this.Load += new System.EventHandler(this.부등록_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.부등록_FormClosed);
            this.Controls.SetChildIndex(this.dimodeGroupBoxFill1, 0);
            this.Controls.SetChildIndex(this.dimodeStatusStrip1, 0);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgvData)).EndInit();
            this.dimodeStatusStrip1.ResumeLayout(false);
            this.dimodeStatusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
