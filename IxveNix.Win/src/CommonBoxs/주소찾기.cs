/*
 * Searches postal addresses whose DONG begins with a given text and lets the user pick one from a
 * read-only grid. FindAddress runs the query, binds the first table, relabels the columns and
 * blocks in ShowDialog. A double-click or Enter in the grid records the current row's index in
 * selectedIndex and closes with OK. FindAddress then copies that row's five fields into a
 * Hashtable. Cancelling, an empty result, or no current row all return an empty Hashtable, and the
 * DataSet is disposed in finally on every path.
 */
using System;
using System.ComponentModel;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using IxveNix;

namespace IxveNix.Win.CommonBoxs
{
    public class 주소찾기 : IxveNix.Win.BaseForms.BasicPageBase
    {
        private IxveNix.Win.Controls.DimodeDataGridView DvSearch;
        private IxveNix.Win.Controls.DimodeButton dimodeButton1;

        public 주소찾기()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stays -1 until one of the grid handlers records the chosen row, and it is read only
        /// after an OK result.
        /// </summary>
        int selectedIndex = -1;

        /// <summary>
        /// 우편번호를 보여줄수 있도록 폼을 호출
        /// </summary>
        public Hashtable FindAddress(string Dong)
        {
            DataSet ds = null;
            Hashtable address = null;

            try
            {
                address = new Hashtable();

                // Single quotes are doubled so they stay literal inside the SQL string, and a
                // trailing % makes it a prefix match. For example "신사" gives DONG LIKE '신사%'. A
                // null Dong becomes empty, giving LIKE '%', which matches every row.
                ds = DataAccess.GetDataSet("SELECT ZIPCODE, SIDO, GUGUN, DONG, BUNJI FROM " + Constants.TableNames.ZIP + " WHERE DONG LIKE '" + (Dong ?? "").Replace("'", "''") + "%' ORDER BY ZIPCODE ");

                // With nothing found the dialog is never shown, and the caller gets the same empty
                // table as after a cancel.
                if (ds.Tables.Count == 0) return address;
                if (ds.Tables[0].Rows.Count == 0) return address;

                this.DvSearch.DataSource = ds.Tables[0];
                // Header texts follow the order of the SELECT columns: ZIPCODE, SIDO, GUGUN, DONG,
                // BUNJI.
                this.DvSearch.ColumnsLabelText("우편번호", "시/도", "구/군", "동", "번지/상세주소");
                DialogResult dr = ShowDialog();

                if (dr == DialogResult.OK)
                {
                    // Guards the row lookups below when the grid has no current row.
                    if (this.DvSearch.CurrentRow == null || this.DvSearch.SelectedRows == null)
                        return address;

                    //검색한 주소정보를 보여준다.
                    address.Add("ZIPCODE", DvSearch.Rows[selectedIndex].Cells["ZIPCODE"].Value.ToString());
                    // Keys repeat the SELECT column names. A DBNull cell becomes an empty string,
                    // because DBNull.ToString returns one.
                    address.Add("SIDO", DvSearch.Rows[selectedIndex].Cells["SIDO"].Value.ToString());
                    address.Add("GUGUN", DvSearch.Rows[selectedIndex].Cells["GUGUN"].Value.ToString());
                    address.Add("DONG", DvSearch.Rows[selectedIndex].Cells["DONG"].Value.ToString());
                    address.Add("BUNJI", DvSearch.Rows[selectedIndex].Cells["BUNJI"].Value.ToString());
                }

                return address;
            }
            finally
            {
                // Runs after the dialog has closed, so the grid no longer needs the bound table.
                if (ds != null) ds.Dispose();
            }
        }

        private void DvSearch_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                try
                {
                    this.DialogResult = DialogResult.OK;
                    // CurrentRow is used rather than e.RowIndex, so a double-click on a column
                    // header also accepts the current row.
                    this.selectedIndex = this.DvSearch.CurrentRow.Index;
                    this.Close();
                }
                catch (Exception ex)
                {
                    DisplayError(this.Name, ex.Message, ex);
                }
            }
            finally
            {
            }
        }

        private void DvSearch_KeyDown(object sender, KeyEventArgs e)
        {
            try
            {
                try
                {
                    if (e.KeyCode == Keys.Return)
                    {
                        // The index is recorded before DialogResult is set, so FindAddress finds
                        // it in place once ShowDialog returns OK.
                        this.selectedIndex = this.DvSearch.CurrentRow.Index;
                        this.DialogResult = DialogResult.OK;
                        this.Close();
                    }
                }
                catch (Exception ex)
                {
                    DisplayError(this.Name, ex.Message, ex);
                }
            }
            finally
            {
            }
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.DvSearch = new IxveNix.Win.Controls.DimodeDataGridView();
            this.dimodeButton1 = new IxveNix.Win.Controls.DimodeButton();
            ((System.ComponentModel.ISupportInitialize)(this.DvSearch)).BeginInit();
            this.SuspendLayout();
            // 
            // DvSearch
            // 
            this.DvSearch.AllowUserToAddRows = false;
            this.DvSearch.AllowUserToDeleteRows = false;
            this.DvSearch.AllowUserToResizeRows = false;
            this.DvSearch.BackgroundColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.DvSearch.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvSearch.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.DvSearch.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvSearch.DefaultCellStyle = dataGridViewCellStyle2;
            this.DvSearch.EditMode = System.Windows.Forms.DataGridViewEditMode.EditProgrammatically;
            this.DvSearch.Location = new System.Drawing.Point(11, 39);
            this.DvSearch.Margin = new System.Windows.Forms.Padding(2);
            this.DvSearch.MultiSelect = false;
            this.DvSearch.Name = "DvSearch";
            this.DvSearch.ReadOnly = true;
            this.DvSearch.RowHeadersVisible = false;
            this.DvSearch.RowTemplate.Height = 23;
            this.DvSearch.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvSearch.Size = new System.Drawing.Size(785, 533);
            this.DvSearch.StandardTab = true;
            this.DvSearch.TabIndex = 1;
            this.DvSearch.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.DvSearch_CellDoubleClick);
            this.DvSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.DvSearch_KeyDown);
            // 
            // dimodeButton1
            // 
            this.dimodeButton1.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.닫기;
            this.dimodeButton1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.dimodeButton1.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.dimodeButton1.Location = new System.Drawing.Point(701, 11);
            this.dimodeButton1.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.dimodeButton1.Name = "dimodeButton1";
            this.dimodeButton1.Size = new System.Drawing.Size(75, 23);
            this.dimodeButton1.TabIndex = 2;
            this.dimodeButton1.Text = "닫기(&X)";
            // 
            // 주소찾기
            // 
            this.CancelButton = this.dimodeButton1;
            this.ClientSize = new System.Drawing.Size(807, 583);
            this.Controls.Add(this.dimodeButton1);
            this.Controls.Add(this.DvSearch);
            this.Name = "주소찾기";
            this.Text = "우편 번호 검색";
            ((System.ComponentModel.ISupportInitialize)(this.DvSearch)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
