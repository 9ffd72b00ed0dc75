namespace BraneVex.Forms.공통
{
    partial class 참조재정코드
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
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
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(329, 605);
            // 
            // tabInout
            // 
            this.tabInout.Controls.Add(this.tabPage1);
            this.tabInout.Controls.Add(this.tabPage2);
            this.tabInout.Controls.Add(this.tabPage3);
            this.tabInout.Location = new System.Drawing.Point(12, 12);
            this.tabInout.Name = "tabInout";
            this.tabInout.SelectedIndex = 0;
            this.tabInout.Size = new System.Drawing.Size(309, 585);
            this.tabInout.TabIndex = 1;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.dvIn);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(301, 559);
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
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvIn.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dvIn.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvIn.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dvIn.DefaultCellStyle = dataGridViewCellStyle2;
            this.dvIn.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dvIn.Location = new System.Drawing.Point(2, 2);
            this.dvIn.Margin = new System.Windows.Forms.Padding(2);
            this.dvIn.MultiSelect = false;
            this.dvIn.Name = "dvIn";
            this.dvIn.ReadOnly = true;
            this.dvIn.RowHeadersVisible = false;
            this.dvIn.RowTemplate.Height = 23;
            this.dvIn.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvIn.Size = new System.Drawing.Size(295, 551);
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
            this.tabPage2.Size = new System.Drawing.Size(301, 559);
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
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvOut.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle3;
            this.dvOut.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvOut.ContextUse_Excel = false;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dvOut.DefaultCellStyle = dataGridViewCellStyle4;
            this.dvOut.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dvOut.Location = new System.Drawing.Point(3, 4);
            this.dvOut.Margin = new System.Windows.Forms.Padding(2);
            this.dvOut.MultiSelect = false;
            this.dvOut.Name = "dvOut";
            this.dvOut.ReadOnly = true;
            this.dvOut.RowHeadersVisible = false;
            this.dvOut.RowTemplate.Height = 23;
            this.dvOut.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvOut.Size = new System.Drawing.Size(295, 551);
            this.dvOut.StandardTab = true;
            this.dvOut.TabIndex = 1;
            this.dvOut.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvOut_CellDoubleClick);
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.dvInout);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(301, 559);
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
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvInout.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.dvInout.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvInout.ContextUse_Excel = false;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dvInout.DefaultCellStyle = dataGridViewCellStyle6;
            this.dvInout.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.dvInout.Location = new System.Drawing.Point(3, 4);
            this.dvInout.Margin = new System.Windows.Forms.Padding(2);
            this.dvInout.MultiSelect = false;
            this.dvInout.Name = "dvInout";
            this.dvInout.ReadOnly = true;
            this.dvInout.RowHeadersVisible = false;
            this.dvInout.RowTemplate.Height = 23;
            this.dvInout.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvInout.Size = new System.Drawing.Size(295, 551);
            this.dvInout.StandardTab = true;
            this.dvInout.TabIndex = 1;
            this.dvInout.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvInout_CellDoubleClick);
            // 
            // 닫기
            // 
            this.닫기.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Close;
            this.닫기.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.닫기.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.닫기.Location = new System.Drawing.Point(343, 12);
            this.닫기.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.YesNo;
            this.닫기.Name = "닫기";
            this.닫기.Size = new System.Drawing.Size(75, 22);
            this.닫기.TabIndex = 43;
            this.닫기.Text = "닫기";
            this.닫기.Click += new System.EventHandler(this.닫기_Click);
            // 
            // 참조재정코드
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.CancelButton = this.닫기;
            this.ClientSize = new System.Drawing.Size(329, 605);
            this.Name = "참조재정코드";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "참조 재정 코드";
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
