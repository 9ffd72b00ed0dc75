namespace BraneVex.Forms.비품
{
    partial class 총괄표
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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(총괄표));
            this.DvGroupInfo = new IxveNix.Win.Controls.DimodeDataGridView();
            this.btnClose = new IxveNix.Win.Controls.DimodeButton();
            this.btnExcel = new IxveNix.Win.Controls.DimodeButton();
            this.btnSearch = new IxveNix.Win.Controls.DimodeButton();
            this.radio2 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radio1 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.radio3 = new IxveNix.Win.Controls.DimodeRadioButton();
            this.btnPrint = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvGroupInfo)).BeginInit();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.btnPrint);
            this.dimodeGroupBoxFill1.Controls.Add(this.radio3);
            this.dimodeGroupBoxFill1.Controls.Add(this.radio2);
            this.dimodeGroupBoxFill1.Controls.Add(this.radio1);
            this.dimodeGroupBoxFill1.Controls.Add(this.DvGroupInfo);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnExcel);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSearch);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(994, 632);
            // 
            // DvGroupInfo
            // 
            this.DvGroupInfo.AllowUserToAddRows = false;
            this.DvGroupInfo.AllowUserToDeleteRows = false;
            this.DvGroupInfo.AllowUserToResizeRows = false;
            this.DvGroupInfo.BackgroundColor = System.Drawing.Color.White;
            this.DvGroupInfo.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvGroupInfo.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DvGroupInfo.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvGroupInfo.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvGroupInfo.DefaultCellStyle = dataGridViewCellStyle2;
            this.DvGroupInfo.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.DvGroupInfo.Location = new System.Drawing.Point(11, 49);
            this.DvGroupInfo.Margin = new System.Windows.Forms.Padding(2);
            this.DvGroupInfo.MultiSelect = false;
            this.DvGroupInfo.Name = "DvGroupInfo";
            this.DvGroupInfo.ReadOnly = true;
            this.DvGroupInfo.RowHeadersVisible = false;
            this.DvGroupInfo.RowTemplate.Height = 23;
            this.DvGroupInfo.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvGroupInfo.Size = new System.Drawing.Size(972, 572);
            this.DvGroupInfo.StandardTab = true;
            this.DvGroupInfo.TabIndex = 7;
            // 
            // btnClose
            // 
            this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClose.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.ImageButton;
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Close;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(597, 12);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(119, 32);
            this.btnClose.TabIndex = 10;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnExcel
            // 
            this.btnExcel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnExcel.BackgroundImage")));
            this.btnExcel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnExcel.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.ImageButton;
            this.btnExcel.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Excel;
            this.btnExcel.FlatAppearance.BorderSize = 0;
            this.btnExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcel.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnExcel.ForeColor = System.Drawing.Color.White;
            this.btnExcel.Location = new System.Drawing.Point(347, 12);
            this.btnExcel.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(119, 32);
            this.btnExcel.TabIndex = 9;
            this.btnExcel.Text = "엑셀(&E)";
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnSearch
            // 
            this.btnSearch.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSearch.BackgroundImage")));
            this.btnSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSearch.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.ImageButton;
            this.btnSearch.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Search;
            this.btnSearch.FlatAppearance.BorderSize = 0;
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSearch.ForeColor = System.Drawing.Color.White;
            this.btnSearch.Location = new System.Drawing.Point(222, 12);
            this.btnSearch.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(119, 32);
            this.btnSearch.TabIndex = 8;
            this.btnSearch.Text = "검색(&S)";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // radio2
            // 
            this.radio2.AutoSize = true;
            this.radio2.BackColor = System.Drawing.Color.Transparent;
            this.radio2.Location = new System.Drawing.Point(97, 19);
            this.radio2.Name = "radio2";
            this.radio2.Size = new System.Drawing.Size(53, 16);
            this.radio2.TabIndex = 136;
            this.radio2.Text = "2단계";
            this.radio2.UseVisualStyleBackColor = true;
            // 
            // radio1
            // 
            this.radio1.AutoSize = true;
            this.radio1.BackColor = System.Drawing.Color.Transparent;
            this.radio1.Checked = true;
            this.radio1.Location = new System.Drawing.Point(38, 19);
            this.radio1.Name = "radio1";
            this.radio1.Size = new System.Drawing.Size(53, 16);
            this.radio1.TabIndex = 137;
            this.radio1.TabStop = true;
            this.radio1.Text = "1단계";
            this.radio1.UseVisualStyleBackColor = true;
            // 
            // radio3
            // 
            this.radio3.AutoSize = true;
            this.radio3.BackColor = System.Drawing.Color.Transparent;
            this.radio3.Location = new System.Drawing.Point(154, 19);
            this.radio3.Name = "radio3";
            this.radio3.Size = new System.Drawing.Size(53, 16);
            this.radio3.TabIndex = 138;
            this.radio3.Text = "3단계";
            this.radio3.UseVisualStyleBackColor = true;
            // 
            // btnPrint
            // 
            this.btnPrint.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnPrint.BackgroundImage")));
            this.btnPrint.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnPrint.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.ImageButton;
            this.btnPrint.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Search;
            this.btnPrint.FlatAppearance.BorderSize = 0;
            this.btnPrint.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnPrint.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnPrint.ForeColor = System.Drawing.Color.White;
            this.btnPrint.Location = new System.Drawing.Point(472, 12);
            this.btnPrint.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(119, 32);
            this.btnPrint.TabIndex = 139;
            this.btnPrint.Text = "인쇄";
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // 총괄표
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(994, 632);
            this.Name = "총괄표";
            this.Text = "총괄표";
            this.Load += new System.EventHandler(this.총괄표_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvGroupInfo)).EndInit();
            this.ResumeLayout(false);

        }

        private IxveNix.Win.Controls.DimodeDataGridView DvGroupInfo;
        private IxveNix.Win.Controls.DimodeButton btnClose;
        private IxveNix.Win.Controls.DimodeButton btnExcel;
        private IxveNix.Win.Controls.DimodeButton btnSearch;
        private IxveNix.Win.Controls.DimodeRadioButton radio2;
        private IxveNix.Win.Controls.DimodeRadioButton radio1;
        private IxveNix.Win.Controls.DimodeRadioButton radio3;
        private IxveNix.Win.Controls.DimodeButton btnPrint;
    }
}
