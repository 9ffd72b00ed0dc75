namespace BraneVex.Forms.공통
{
    partial class 부서별사용재정코드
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

        #region Windows Form 디자이너에서 생성한 코드

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dvInHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dvInCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dvOutHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dvOutCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dvInoutHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dvInoutCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabInout = new IxveNix.Win.Controls.DimodeTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dvIn = new IxveNix.Win.Controls.DimodeDataGridView();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dvOut = new IxveNix.Win.Controls.DimodeDataGridView();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.dvInout = new IxveNix.Win.Controls.DimodeDataGridView();
            this.닫기 = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.tabInout.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvIn)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvOut)).BeginInit();
            this.tabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvInout)).BeginInit();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.닫기);
            this.dimodeGroupBoxFill1.Controls.Add(this.tabInout);
            this.dimodeGroupBoxFill1.Padding = new System.Windows.Forms.Padding(0);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(421, 605);
            // 
            // tabInout
            // 
            this.tabInout.Controls.Add(this.tabPage1);
            this.tabInout.Controls.Add(this.tabPage2);
            this.tabInout.Controls.Add(this.tabPage3);
            this.tabInout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabInout.Location = new System.Drawing.Point(0, 0);
            this.tabInout.Margin = new System.Windows.Forms.Padding(0);
            this.tabInout.Name = "tabInout";
            this.tabInout.SelectedIndex = 0;
            this.tabInout.Size = new System.Drawing.Size(421, 605);
            this.tabInout.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dvIn);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(413, 579);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "1수입항목";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // dvIn
            // 
            this.dvIn.AllowUserToAddRows = false;
            this.dvIn.AllowUserToDeleteRows = false;
            this.dvIn.AllowUserToResizeRows = false;
            this.dvIn.BackgroundColor = System.Drawing.Color.White;
            this.dvIn.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dvInHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dvInHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            dvInHeaderStyle.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dvInHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            dvInHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dvInHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dvInHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvIn.ColumnHeadersDefaultCellStyle = dvInHeaderStyle;
            this.dvIn.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvIn.ContextUse_Excel = false;
            dvInCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dvInCellStyle.BackColor = System.Drawing.SystemColors.Window;
            dvInCellStyle.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dvInCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            dvInCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dvInCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dvInCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dvIn.DefaultCellStyle = dvInCellStyle;
            this.dvIn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvIn.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dvIn.Location = new System.Drawing.Point(3, 3);
            this.dvIn.Margin = new System.Windows.Forms.Padding(2);
            this.dvIn.MultiSelect = false;
            this.dvIn.Name = "dvIn";
            this.dvIn.ReadOnly = true;
            this.dvIn.RowHeadersVisible = false;
            this.dvIn.RowTemplate.Height = 23;
            this.dvIn.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvIn.Size = new System.Drawing.Size(407, 573);
            this.dvIn.StandardTab = true;
            this.dvIn.TabIndex = 0;
            this.dvIn.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvIn_CellDoubleClick);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.dvOut);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(412, 265);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "2지출항목";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // dvOut
            // 
            this.dvOut.AllowUserToAddRows = false;
            this.dvOut.AllowUserToDeleteRows = false;
            this.dvOut.AllowUserToResizeRows = false;
            this.dvOut.BackgroundColor = System.Drawing.Color.White;
            this.dvOut.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dvOutHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dvOutHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            dvOutHeaderStyle.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dvOutHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            dvOutHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dvOutHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dvOutHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvOut.ColumnHeadersDefaultCellStyle = dvOutHeaderStyle;
            this.dvOut.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvOut.ContextUse_Excel = false;
            dvOutCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dvOutCellStyle.BackColor = System.Drawing.SystemColors.Window;
            dvOutCellStyle.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dvOutCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            dvOutCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dvOutCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dvOutCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dvOut.DefaultCellStyle = dvOutCellStyle;
            this.dvOut.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvOut.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dvOut.Location = new System.Drawing.Point(3, 3);
            this.dvOut.Margin = new System.Windows.Forms.Padding(2);
            this.dvOut.MultiSelect = false;
            this.dvOut.Name = "dvOut";
            this.dvOut.ReadOnly = true;
            this.dvOut.RowHeadersVisible = false;
            this.dvOut.RowTemplate.Height = 23;
            this.dvOut.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvOut.Size = new System.Drawing.Size(406, 259);
            this.dvOut.StandardTab = true;
            this.dvOut.TabIndex = 1;
            this.dvOut.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvOut_CellDoubleClick);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.dvInout);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(412, 265);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "3전체항목";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // dvInout
            // 
            this.dvInout.AllowUserToAddRows = false;
            this.dvInout.AllowUserToDeleteRows = false;
            this.dvInout.AllowUserToResizeRows = false;
            this.dvInout.BackgroundColor = System.Drawing.Color.White;
            this.dvInout.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dvInoutHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dvInoutHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            dvInoutHeaderStyle.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dvInoutHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            dvInoutHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dvInoutHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dvInoutHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvInout.ColumnHeadersDefaultCellStyle = dvInoutHeaderStyle;
            this.dvInout.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvInout.ContextUse_Excel = false;
            dvInoutCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dvInoutCellStyle.BackColor = System.Drawing.SystemColors.Window;
            dvInoutCellStyle.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dvInoutCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            dvInoutCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dvInoutCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dvInoutCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dvInout.DefaultCellStyle = dvInoutCellStyle;
            this.dvInout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dvInout.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dvInout.Location = new System.Drawing.Point(0, 0);
            this.dvInout.Margin = new System.Windows.Forms.Padding(2);
            this.dvInout.MultiSelect = false;
            this.dvInout.Name = "dvInout";
            this.dvInout.ReadOnly = true;
            this.dvInout.RowHeadersVisible = false;
            this.dvInout.RowTemplate.Height = 23;
            this.dvInout.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvInout.Size = new System.Drawing.Size(412, 265);
            this.dvInout.StandardTab = true;
            this.dvInout.TabIndex = 1;
            this.dvInout.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvInout_CellDoubleClick);
            // 
            // 닫기
            // 
            this.닫기.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Default;
            this.닫기.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Close;
            this.닫기.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.닫기.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.닫기.Location = new System.Drawing.Point(427, 12);
            this.닫기.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.닫기.Name = "닫기";
            this.닫기.Size = new System.Drawing.Size(75, 22);
            this.닫기.TabIndex = 43;
            this.닫기.Text = "닫기";
            this.닫기.Click += new System.EventHandler(this.닫기_Click);
            // 
            // 부서별사용재정코드
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.CancelButton = this.닫기;
            this.ClientSize = new System.Drawing.Size(421, 605);
            this.Name = "부서별사용재정코드";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "팀별 재정 코드";
            this.Load += new System.EventHandler(this.참조재정코드_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.tabInout.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvIn)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvOut)).EndInit();
            this.tabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvInout)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private IxveNix.Win.Controls.DimodeTabControl tabInout;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private IxveNix.Win.Controls.DimodeDataGridView dvIn;
        private System.Windows.Forms.TabPage tabPage3;
        private IxveNix.Win.Controls.DimodeDataGridView dvOut;
        private IxveNix.Win.Controls.DimodeDataGridView dvInout;
        private IxveNix.Win.Controls.DimodeButton 닫기;
    }
}
