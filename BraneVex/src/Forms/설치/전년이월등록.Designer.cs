using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BraneVex.Properties;
using IxveNix.Win.Controls;
using Constants = BraneVex.Constants;

namespace BraneVex.Forms.설치
{
    partial class 전년이월등록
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
        /// 디자이너 지원에 필요한 메서드입니다. 
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마세요.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle1 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle2 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(전년이월등록));
            this.DvDefLv1 = new IxveNix.Win.Controls.DimodeDataGridView();
            this.gbLv1 = new IxveNix.Win.Controls.DimodeGroupBox();
            this.timeIODateStart = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.dimodeLabel13 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboOBankName = new IxveNix.Win.Controls.DimodeComboBox();
            this.cboYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.txtMoney = new IxveNix.Win.Controls.DimodeTextBox();
            this.btnLv1Clear = new IxveNix.Win.Controls.DimodeButton();
            this.btnLv1Delete = new IxveNix.Win.Controls.DimodeButton();
            this.btnLv1Modify = new IxveNix.Win.Controls.DimodeButton();
            this.btnLv1New = new IxveNix.Win.Controls.DimodeButton();
            this.btnClose = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeStatusStrip1 = new IxveNix.Win.Controls.DimodeStatusStrip();
            this.lbStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.dimodeLabel10 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvDefLv1)).BeginInit();
            this.gbLv1.SuspendLayout();
            this.dimodeStatusStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel10);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnLv1Clear);
            this.dimodeGroupBoxFill1.Controls.Add(this.gbLv1);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnLv1Delete);
            this.dimodeGroupBoxFill1.Controls.Add(this.DvDefLv1);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnLv1Modify);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnLv1New);
            this.dimodeGroupBoxFill1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.dimodeGroupBoxFill1.Padding = new System.Windows.Forms.Padding(26, 31, 26, 31);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(591, 555);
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
            this.DvDefLv1.Location = new System.Drawing.Point(7, 178);
            this.DvDefLv1.Margin = new System.Windows.Forms.Padding(2);
            this.DvDefLv1.MultiSelect = false;
            this.DvDefLv1.Name = "DvDefLv1";
            this.DvDefLv1.ReadOnly = true;
            this.DvDefLv1.RowHeadersVisible = false;
            this.DvDefLv1.RowTemplate.Height = 23;
            this.DvDefLv1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvDefLv1.Size = new System.Drawing.Size(440, 340);
            this.DvDefLv1.StandardTab = true;
            this.DvDefLv1.TabIndex = 57;
            this.DvDefLv1.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvDefLv1_CellClick);
            // 
            // gbLv1
            // 
            this.gbLv1.BackgroundColor = System.Drawing.Color.White;
            this.gbLv1.BackgroundGradientColor = System.Drawing.Color.WhiteSmoke;
            this.gbLv1.BackgroundGradientMode = CodeVendor.Controls.Grouper.GroupBoxGradientMode.Vertical;
            this.gbLv1.BorderColor = System.Drawing.Color.Black;
            this.gbLv1.BorderThickness = 1F;
            this.gbLv1.Controls.Add(this.timeIODateStart);
            this.gbLv1.Controls.Add(this.dimodeLabel13);
            this.gbLv1.Controls.Add(this.cboOBankName);
            this.gbLv1.Controls.Add(this.cboYear);
            this.gbLv1.Controls.Add(this.dimodeLabel2);
            this.gbLv1.Controls.Add(this.dimodeLabel4);
            this.gbLv1.Controls.Add(this.txtMoney);
            this.gbLv1.CustomGroupBoxColor = System.Drawing.Color.White;
            this.gbLv1.GroupImage = null;
            this.gbLv1.GroupTitle = "전년이월등록 정보";
            this.gbLv1.Location = new System.Drawing.Point(7, 15);
            this.gbLv1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.gbLv1.Name = "gbLv1";
            this.gbLv1.Padding = new System.Windows.Forms.Padding(23, 25, 23, 25);
            this.gbLv1.PaintGroupBox = false;
            this.gbLv1.RoundCorners = 3;
            this.gbLv1.ShadowColor = System.Drawing.Color.DarkGray;
            this.gbLv1.ShadowControl = true;
            this.gbLv1.ShadowThickness = 4;
            this.gbLv1.Size = new System.Drawing.Size(443, 156);
            this.gbLv1.TabIndex = 52;
            // 
            // timeIODateStart
            // 
            this.timeIODateStart.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeIODateStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeIODateStart.Location = new System.Drawing.Point(304, 154);
            this.timeIODateStart.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.timeIODateStart.Name = "timeIODateStart";
            this.timeIODateStart.Size = new System.Drawing.Size(100, 25);
            this.timeIODateStart.TabIndex = 174;
            this.timeIODateStart.Value = "2009-11-02";
            this.timeIODateStart.Visible = false;
            this.timeIODateStart.ValueChanged += new System.EventHandler(this.timeIODateStart_ValueChanged);
            // 
            // dimodeLabel13
            // 
            this.dimodeLabel13.AutoSize = true;
            this.dimodeLabel13.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel13.Location = new System.Drawing.Point(50, 76);
            this.dimodeLabel13.Name = "dimodeLabel13";
            this.dimodeLabel13.Size = new System.Drawing.Size(37, 15);
            this.dimodeLabel13.TabIndex = 150;
            this.dimodeLabel13.Text = "은행";
            // 
            // cboOBankName
            // 
            this.cboOBankName.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboOBankName.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboOBankName.FormattingEnabled = true;
            this.cboOBankName.Location = new System.Drawing.Point(103, 71);
            this.cboOBankName.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboOBankName.Name = "cboOBankName";
            this.cboOBankName.Size = new System.Drawing.Size(287, 23);
            this.cboOBankName.TabIndex = 151;
            // 
            // cboYear
            // 
            this.cboYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cboYear.FormattingEnabled = true;
            this.cboYear.Location = new System.Drawing.Point(103, 42);
            this.cboYear.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.cboYear.Name = "cboYear";
            this.cboYear.Size = new System.Drawing.Size(138, 23);
            this.cboYear.TabIndex = 10;
            this.cboYear.SelectedIndexChanged += new System.EventHandler(this.cboYear_SelectedIndexChanged);
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.Location = new System.Drawing.Point(50, 105);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(37, 15);
            this.dimodeLabel2.TabIndex = 9;
            this.dimodeLabel2.Text = "금액";
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.Location = new System.Drawing.Point(23, 46);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(67, 15);
            this.dimodeLabel4.TabIndex = 7;
            this.dimodeLabel4.Text = "회계년도";
            // 
            // txtMoney
            // 
            this.txtMoney.BackColor = System.Drawing.SystemColors.Window;
            this.txtMoney.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.txtMoney.Location = new System.Drawing.Point(103, 102);
            this.txtMoney.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtMoney.MaxLength = 15;
            this.txtMoney.Name = "txtMoney";
            this.txtMoney.Size = new System.Drawing.Size(138, 25);
            this.txtMoney.TabIndex = 1;
            this.txtMoney.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.txtMoney.TextBoxType = IxveNix.Win.Controls.DimodeTextBox.TxtBoxType.Normal;
            this.txtMoney.TextChanged += new System.EventHandler(this.txtMoney_TextChanged);
            this.txtMoney.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtMoney_KeyDown);
            this.txtMoney.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMoney_KeyPress);
            // 
            // btnLv1Clear
            // 
            this.btnLv1Clear.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLv1Clear.BackgroundImage")));
            this.btnLv1Clear.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLv1Clear.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Default;
            this.btnLv1Clear.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Default;
            this.btnLv1Clear.FlatAppearance.BorderSize = 0;
            this.btnLv1Clear.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLv1Clear.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnLv1Clear.ForeColor = System.Drawing.Color.White;
            this.btnLv1Clear.Location = new System.Drawing.Point(455, 134);
            this.btnLv1Clear.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnLv1Clear.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnLv1Clear.Name = "btnLv1Clear";
            this.btnLv1Clear.Size = new System.Drawing.Size(72, 28);
            this.btnLv1Clear.TabIndex = 6;
            this.btnLv1Clear.Text = "화면지움";
            this.btnLv1Clear.Click += new System.EventHandler(this.btnLv1Clear_Click);
            // 
            // btnLv1Delete
            // 
            this.btnLv1Delete.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLv1Delete.BackgroundImage")));
            this.btnLv1Delete.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLv1Delete.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Default;
            this.btnLv1Delete.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.New;
            this.btnLv1Delete.FlatAppearance.BorderSize = 0;
            this.btnLv1Delete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLv1Delete.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnLv1Delete.ForeColor = System.Drawing.Color.White;
            this.btnLv1Delete.Location = new System.Drawing.Point(455, 99);
            this.btnLv1Delete.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnLv1Delete.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnLv1Delete.Name = "btnLv1Delete";
            this.btnLv1Delete.Size = new System.Drawing.Size(72, 28);
            this.btnLv1Delete.TabIndex = 5;
            this.btnLv1Delete.Text = "삭제";
            this.btnLv1Delete.Click += new System.EventHandler(this.btnLv1Delete_Click);
            // 
            // btnLv1Modify
            // 
            this.btnLv1Modify.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLv1Modify.BackgroundImage")));
            this.btnLv1Modify.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLv1Modify.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Default;
            this.btnLv1Modify.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.New;
            this.btnLv1Modify.FlatAppearance.BorderSize = 0;
            this.btnLv1Modify.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLv1Modify.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnLv1Modify.ForeColor = System.Drawing.Color.White;
            this.btnLv1Modify.Location = new System.Drawing.Point(455, 64);
            this.btnLv1Modify.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnLv1Modify.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnLv1Modify.Name = "btnLv1Modify";
            this.btnLv1Modify.Size = new System.Drawing.Size(72, 28);
            this.btnLv1Modify.TabIndex = 4;
            this.btnLv1Modify.Text = "수정";
            this.btnLv1Modify.Click += new System.EventHandler(this.btnLv1Modify_Click);
            // 
            // btnLv1New
            // 
            this.btnLv1New.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnLv1New.BackgroundImage")));
            this.btnLv1New.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnLv1New.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Default;
            this.btnLv1New.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.New;
            this.btnLv1New.FlatAppearance.BorderSize = 0;
            this.btnLv1New.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnLv1New.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnLv1New.ForeColor = System.Drawing.Color.White;
            this.btnLv1New.Location = new System.Drawing.Point(455, 29);
            this.btnLv1New.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnLv1New.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnLv1New.Name = "btnLv1New";
            this.btnLv1New.Size = new System.Drawing.Size(72, 28);
            this.btnLv1New.TabIndex = 3;
            this.btnLv1New.Text = "등록";
            this.btnLv1New.Click += new System.EventHandler(this.btnLv1New_Click);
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
            this.btnClose.Location = new System.Drawing.Point(455, 169);
            this.btnClose.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(72, 29);
            this.btnClose.TabIndex = 128;
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // dimodeStatusStrip1
            // 
            this.dimodeStatusStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.dimodeStatusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lbStatus});
            this.dimodeStatusStrip1.Location = new System.Drawing.Point(0, 533);
            this.dimodeStatusStrip1.Name = "dimodeStatusStrip1";
            this.dimodeStatusStrip1.Padding = new System.Windows.Forms.Padding(1, 0, 16, 0);
            this.dimodeStatusStrip1.Size = new System.Drawing.Size(591, 22);
            this.dimodeStatusStrip1.TabIndex = 7;
            this.dimodeStatusStrip1.Text = "dimodeStatusStrip1";
            // 
            // lbStatus
            // 
            this.lbStatus.Name = "lbStatus";
            this.lbStatus.Size = new System.Drawing.Size(0, 17);
            // 
            // dimodeLabel10
            // 
            this.dimodeLabel10.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel10.Image = global::BraneVex.Properties.Resources.btnYou1;
            this.dimodeLabel10.Location = new System.Drawing.Point(535, 26);
            this.dimodeLabel10.Name = "dimodeLabel10";
            this.dimodeLabel10.Size = new System.Drawing.Size(47, 35);
            this.dimodeLabel10.TabIndex = 142;
            this.dimodeLabel10.Text = "   ";
            this.dimodeLabel10.Click += new System.EventHandler(this.dimodeLabel10_Click);
            // 
            // 전년이월등록
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 15F);
            this.ClientSize = new System.Drawing.Size(591, 555);
            this.Controls.Add(this.dimodeStatusStrip1);
            this.Margin = new System.Windows.Forms.Padding(3, 5, 3, 5);
            this.Name = "전년이월등록";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "전년이월등록 정의";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.전년이월등록_FormClosed);
            this.Load += new System.EventHandler(this.전년이월등록_Load);
            this.Controls.SetChildIndex(this.dimodeGroupBoxFill1, 0);
            this.Controls.SetChildIndex(this.dimodeStatusStrip1, 0);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DvDefLv1)).EndInit();
            this.gbLv1.ResumeLayout(false);
            this.gbLv1.PerformLayout();
            this.dimodeStatusStrip1.ResumeLayout(false);
            this.dimodeStatusStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
