namespace BraneVex.Forms.공통
{
    using IxveNix.Win.Controls;
    using System.ComponentModel;
    using System.Windows.Forms;

    partial class 부서선택
    {
        private IContainer components = null;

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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.tabInout = new IxveNix.Win.Controls.DimodeTabControl();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dvOut = new IxveNix.Win.Controls.DimodeDataGridView();
            this.닫기 = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            this.tabInout.SuspendLayout();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvOut)).BeginInit();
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
            this.tabInout.Controls.Add(this.tabPage2);
            this.tabInout.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabInout.Location = new System.Drawing.Point(0, 0);
            this.tabInout.Margin = new System.Windows.Forms.Padding(0);
            this.tabInout.Name = "tabInout";
            this.tabInout.SelectedIndex = 0;
            this.tabInout.Size = new System.Drawing.Size(421, 605);
            this.tabInout.TabIndex = 1;
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.dvOut);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(413, 579);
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
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvOut.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.dvOut.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dvOut.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dvOut.DefaultCellStyle = dataGridViewCellStyle2;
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
            this.dvOut.Size = new System.Drawing.Size(407, 573);
            this.dvOut.StandardTab = true;
            this.dvOut.TabIndex = 1;
            this.dvOut.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dvOut_CellDoubleClick);
            // 
            // 닫기
            // 
            this.닫기.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Style1;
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
            // 부서선택
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.CancelButton = this.닫기;
            this.ClientSize = new System.Drawing.Size(421, 605);
            this.Name = "부서선택";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "참조 재정 코드";
            this.Load += new System.EventHandler(this.참조재정코드_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.tabInout.ResumeLayout(false);
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvOut)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DimodeTabControl tabInout;
        private TabPage tabPage2;
        private DimodeDataGridView dvOut;
        private DimodeButton 닫기;
    }
}
