/*
 * Shows rows of the write-history table for a date range and a user, optionally narrowed by its
 * gubun and gubun1 values, and puts the selected row's CONTENT in the text box under the grid. On
 * load the form checks the install password, fills the user combo, sets both dates to today and
 * loads the distinct gubun values. Picking a gubun reloads the gubun1 combo with only the values
 * found under it. In both combos the first item, "전체", means no filter. Search builds a select
 * through SQLStringBuilder and binds the result to the grid, and Excel exports whatever the grid
 * currently holds.
 */
namespace BraneVex.Forms.관리자
{
    using System;
    using System.Collections;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Text;
    using System.Windows.Forms;
    using IxveNix.Win;
    using static IxveNix.Win.Constants;
    using IxveNix.Win.Controls;
    using IxveNix.Win.DimodeUtils;

    public class 작업히스토리 : DimodeBaseSDI
    {
        DimodeLabel dimodeLabel4;
        DimodeLabel dimodeLabel2;
        DimodeLabel dimodeLabel1;
        DimodeComboBox comboPastor;
        DimodeDataGridView DvWriteHistory;
        DimodeButton btnExcel;
        DimodeButton btnSearch;
        DimodeDateTimePicker timeEnd;
        DimodeDateTimePicker timeStart;
        DimodeRichTextBox memoContent;
        protected DimodeButton btnClose;
        DimodeComboBox cboGubun1;
        DimodeLabel dimodeLabel6;
        DimodeComboBox cboGubun;
        DimodeLabel dimodeLabel5;
        private IContainer components = null;

        public 작업히스토리()
        {
            InitializeComponent();
        }

        private void FillComboBox()
        {
            try
            {

                // The combo filled here supplies SelectedItemKey, which btnSearch_Click always
                // sends as the MYUSERPID condition.
                DefineLists.FillEssentialUser(ref comboPastor);
            }
            finally
            {
            }
        }

        private void FillWritehistoryGubun()
        {
            try
            {
                StringBuilder query = new StringBuilder();

                query.AppendLine(" select distinct gubun  ");
                query.AppendLine(" FROM " + TableNames.WRITEHISTORY_CASH);
                query.AppendLine(" order by gubun  ");

                DataSet ds = DataAccess.GetDataSet(query.ToString());

                this.cboGubun.Items.Clear();
                // "전체" must stay at index 0, because btnSearch_Click and
                // cboGubun_SelectedIndexChanged both read index 0 as "no gubun filter".
                this.cboGubun.Items.Add("전체");
                foreach (DataRow dr in ds.Tables[0].Rows )
                {
                    this.cboGubun.Items.Add(dr["gubun"].ToString());
                }
                // When this changes the index, SelectedIndexChanged fires and
                // cboGubun_SelectedIndexChanged loads the unfiltered gubun1 list, so no separate
                // gubun1 fill is needed on load.
                this.cboGubun.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        private void FillWritehistoryGubun1(string gubun)
        {
            try
            {
                StringBuilder query = new StringBuilder();

                query.AppendLine(" select distinct gubun1  ");
                query.AppendLine(" FROM " + TableNames.WRITEHISTORY_CASH);
                // The selected 구분1 text is quoted into the SQL with single quotes doubled, so it
                // cannot end the literal early; a null argument adds no condition, so every 구분2
                // is listed. A null gubun counts as ''.
                if (gubun != null)
                    query.AppendLine(string.Format("where isnull(gubun,'') = '{0}'", gubun.Replace("'", "''")));
                query.AppendLine(" order by gubun1  ");

                DataSet ds = DataAccess.GetDataSet(query.ToString());

                this.cboGubun1.Items.Clear();
                this.cboGubun1.Items.Add("전체");
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    this.cboGubun1.Items.Add(dr["gubun1"].ToString());
                }
                // Index 0 ("전체") leaves GUBUN1 out of the search conditions.
                this.cboGubun1.SelectedIndex = 0;
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
        }

        private void 작업히스토리_Load(object sender, EventArgs e)
        {
            try
            {
                // 암호확인
                CheckInstallPassword();
                if (_blExit)
                {
                    Close();
                    return;  // 암호 실패시 폼을 닫고 아래의 코드들은 실행하지 않는다
                }

                FillComboBox();
                // Both pickers take their Value as yyyy-MM-dd text, and setting both to today
                // makes a first search cover a single day.
                this.timeStart.Value = DateTime.Now.ToString("yyyy-MM-dd");
                this.timeEnd.Value = DateTime.Now.ToString("yyyy-MM-dd");

                // This overrides the designer's AutoSize header height once the form has loaded.
                this.DvWriteHistory.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;

                // This runs last, so the gubun1 combo is filled through the SelectedIndexChanged
                // chain after the other controls are ready.
                FillWritehistoryGubun();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // The pickers' Value is text, so an empty string stands for a missing date.
                if (this.timeStart.Value.Equals(string.Empty) ||
                    this.timeEnd.Value.Equals(string.Empty))
                {
                    InformationMessage("기간을 설정해주세요.");
                    return;
                }

                ArrayList sl = new ArrayList();
                // The order of this list sets the grid's column order, and the label and width
                // arrays below match it by position, so all three must keep ten entries in the
                // same order.
                sl.AddRange(new Object[] { "MYUSERNAME", "MYUSERPID", "MYCOMPUTERNAME", "SDATE", "STIME" 
                    , "GUBUN", "GUBUN1", "TARGETPID", "TARGETNAME", "CONTENT"});

                ArrayList wl = new ArrayList();
                // The SDATE condition holds start and end as a nested pair, from timeStart and
                // timeEnd.
                wl.Add(new DictionaryEntry("SDATE", new DictionaryEntry(timeStart.Value, timeEnd.Value)));
                wl.Add(new DictionaryEntry("MYUSERPID", comboPastor.SelectedItemKey));

                // Each combo's display text is sent as the filter value only when an item other
                // than "전체" is selected.
                if (this.cboGubun.SelectedIndex != 0)
                    wl.Add(new DictionaryEntry("GUBUN", this.cboGubun.Text));
                if(this.cboGubun1.SelectedIndex != 0)
                    wl.Add(new DictionaryEntry("GUBUN1", this.cboGubun1.Text));

                ArrayList ol = new ArrayList();
                // Newest entries come first, by date and then by time within a date.
                ol.Add(new DictionaryEntry("SDATE", "DESC"));
                ol.Add(new DictionaryEntry("STIME", "DESC"));

                string queryString = SQLStringBuilder.GetSelectClause(sl, TableNames.WRITEHISTORY_CASH, wl, ol);
                System.Data.DataSet ds = DataAccess.GetDataSet(queryString);

                // If no table comes back, the grid keeps its previous result.
                if (ds.Tables.Count == 0) return;

                this.DvWriteHistory.SuspendLayout();
                this.DvWriteHistory.DataSource = ds.Tables[0];
                // The labels are matched by position, so GUBUN is shown as 구분1 and GUBUN1 as 구분2,
                // in line with the combo labels.
                this.DvWriteHistory.ColumnsLabelText(new string[] { "사용자", "사용자ID", "컴퓨터이름"
                    , "날짜", "시간", "구분1", "구분2", "적용한사람ID", "적용한사람", "내용"});

                // The two ID columns get a width of 10 and are then hidden by name on the next
                // line.
                this.DvWriteHistory.ColumnsSize(new int[]{70,10,100 
                    ,70,70,150,150, 10, 70,290});

                this.DvWriteHistory.ColumnsInvisible(new string[] { "MYUSERPID", "TARGETPID" });

                this.DvWriteHistory.ResumeLayout();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // With no rows there is nothing to export, so no Excel object is created.
                if (this.DvWriteHistory.Rows.Count == 0)
                    return;

                DimodeExcel de = new DimodeExcel();
                de.ShowExcel(this.DvWriteHistory);
            }
            catch(Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void DvWriteHistory_CurrentCellChanged(object sender, EventArgs e)
        {
            // CurrentRow is null while the grid is empty, and the memo then keeps its last text.
            if (this.DvWriteHistory.CurrentRow == null) return;
            try
            {
                // The column is looked up by the name CONTENT, so it must stay in the select list
                // even if its label changes.
                this.memoContent.Text = this.DvWriteHistory.CurrentRow.Cells["CONTENT"].Value.ToString();
            }
            catch(Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                this.Close();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
            }
        }

        private void cboGubun_SelectedIndexChanged(object sender, EventArgs e)
        {
            // "전체" (index 0) and no selection (index -1) both pass null, which lists every gubun1;
            // any other choice lists only the gubun1 values under the chosen gubun.
            FillWritehistoryGubun1(this.cboGubun.SelectedIndex > 0 ? this.cboGubun.Text : null);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout with the filters along the top, the grid in the middle and the content
        /// box below, and wires the Load, Click, CurrentCellChanged and SelectedIndexChanged
        /// handlers.
        /// </summary>
        private void InitializeComponent()
        {
            DataGridViewCellStyle dataGridViewCellStyle5 = new DataGridViewCellStyle();
            DataGridViewCellStyle dataGridViewCellStyle6 = new DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(작업히스토리));
            this.dimodeLabel1 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel2 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeLabel4 = new IxveNix.Win.Controls.DimodeLabel();
            this.btnSearch = new IxveNix.Win.Controls.DimodeButton();
            this.btnExcel = new IxveNix.Win.Controls.DimodeButton();
            this.DvWriteHistory = new IxveNix.Win.Controls.DimodeDataGridView();
            this.comboPastor = new IxveNix.Win.Controls.DimodeComboBox();
            this.timeStart = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.timeEnd = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.memoContent = new IxveNix.Win.Controls.DimodeRichTextBox();
            this.btnClose = new IxveNix.Win.Controls.DimodeButton();
            this.cboGubun1 = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel6 = new IxveNix.Win.Controls.DimodeLabel();
            this.cboGubun = new IxveNix.Win.Controls.DimodeComboBox();
            this.dimodeLabel5 = new IxveNix.Win.Controls.DimodeLabel();
            this.dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvWriteHistory)).BeginInit();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.cboGubun1);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel6);
            this.dimodeGroupBoxFill1.Controls.Add(this.cboGubun);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel5);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.memoContent);
            this.dimodeGroupBoxFill1.Controls.Add(this.timeEnd);
            this.dimodeGroupBoxFill1.Controls.Add(this.timeStart);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboPastor);
            this.dimodeGroupBoxFill1.Controls.Add(this.DvWriteHistory);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnExcel);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSearch);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel4);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel2);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(1011, 702);
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel1.Location = new System.Drawing.Point(16, 20);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new System.Drawing.Size(29, 12);
            this.dimodeLabel1.TabIndex = 2;
            this.dimodeLabel1.Text = "기간";
            // 
            // dimodeLabel2
            // 
            this.dimodeLabel2.AutoSize = true;
            this.dimodeLabel2.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel2.Location = new System.Drawing.Point(148, 20);
            this.dimodeLabel2.Name = "dimodeLabel2";
            this.dimodeLabel2.Size = new System.Drawing.Size(14, 12);
            this.dimodeLabel2.TabIndex = 3;
            this.dimodeLabel2.Text = "~";
            // 
            // dimodeLabel4
            // 
            this.dimodeLabel4.AutoSize = true;
            this.dimodeLabel4.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel4.Location = new System.Drawing.Point(275, 18);
            this.dimodeLabel4.Name = "dimodeLabel4";
            this.dimodeLabel4.Size = new System.Drawing.Size(41, 12);
            this.dimodeLabel4.TabIndex = 5;
            this.dimodeLabel4.Text = "사용자";
            // 
            // btnSearch
            // 
            this.btnSearch.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnSearch.BackgroundImage")));
            this.btnSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSearch.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Dimode;
            this.btnSearch.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Search;
            this.btnSearch.FlatAppearance.BorderSize = 0;
            this.btnSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSearch.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSearch.ForeColor = System.Drawing.Color.White;
            this.btnSearch.Location = new System.Drawing.Point(730, 9);
            this.btnSearch.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new System.Drawing.Size(86, 32);
            this.btnSearch.TabIndex = 7;
            this.btnSearch.Text = "검색";
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // 
            // btnExcel
            // 
            this.btnExcel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnExcel.BackgroundImage")));
            this.btnExcel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnExcel.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Dimode;
            this.btnExcel.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Search;
            this.btnExcel.FlatAppearance.BorderSize = 0;
            this.btnExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcel.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnExcel.ForeColor = System.Drawing.Color.White;
            this.btnExcel.Location = new System.Drawing.Point(824, 9);
            this.btnExcel.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(86, 32);
            this.btnExcel.TabIndex = 8;
            this.btnExcel.Text = "엑셀";
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // DvWriteHistory
            // 
            this.DvWriteHistory.AllowUserToAddRows = false;
            this.DvWriteHistory.AllowUserToDeleteRows = false;
            this.DvWriteHistory.AllowUserToResizeRows = false;
            this.DvWriteHistory.BackgroundColor = System.Drawing.Color.White;
            this.DvWriteHistory.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle5.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle5.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle5.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle5.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.DvWriteHistory.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle5;
            this.DvWriteHistory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.DvWriteHistory.ContextUse_Excel = false;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.DvWriteHistory.DefaultCellStyle = dataGridViewCellStyle6;
            this.DvWriteHistory.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.DvWriteHistory.Location = new System.Drawing.Point(8, 48);
            this.DvWriteHistory.Margin = new System.Windows.Forms.Padding(2);
            this.DvWriteHistory.MultiSelect = false;
            this.DvWriteHistory.Name = "DvWriteHistory";
            this.DvWriteHistory.ReadOnly = true;
            this.DvWriteHistory.RowHeadersVisible = false;
            this.DvWriteHistory.RowTemplate.Height = 23;
            this.DvWriteHistory.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.DvWriteHistory.Size = new System.Drawing.Size(997, 413);
            this.DvWriteHistory.StandardTab = true;
            this.DvWriteHistory.TabIndex = 9;
            this.DvWriteHistory.CurrentCellChanged += new System.EventHandler(this.DvWriteHistory_CurrentCellChanged);
            // 
            // comboPastor
            // 
            this.comboPastor.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboPastor.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboPastor.FormattingEnabled = true;
            this.comboPastor.Location = new System.Drawing.Point(320, 14);
            this.comboPastor.Name = "comboPastor";
            this.comboPastor.Size = new System.Drawing.Size(84, 20);
            this.comboPastor.TabIndex = 10;
            // 
            // timeStart
            // 
            this.timeStart.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeStart.Location = new System.Drawing.Point(51, 14);
            this.timeStart.Name = "timeStart";
            this.timeStart.Size = new System.Drawing.Size(91, 21);
            this.timeStart.TabIndex = 12;
            this.timeStart.Value = "2007-12-26";
            // 
            // timeEnd
            // 
            this.timeEnd.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeEnd.Location = new System.Drawing.Point(168, 14);
            this.timeEnd.Name = "timeEnd";
            this.timeEnd.Size = new System.Drawing.Size(91, 21);
            this.timeEnd.TabIndex = 12;
            this.timeEnd.Value = "2007-12-26";
            // 
            // memoContent
            // 
            this.memoContent.Location = new System.Drawing.Point(8, 466);
            this.memoContent.Name = "memoContent";
            this.memoContent.Size = new System.Drawing.Size(996, 229);
            this.memoContent.TabIndex = 13;
            this.memoContent.Text = "";
            // 
            // btnClose
            // 
            this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClose.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.Dimode;
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Search;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("굴림", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(918, 9);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.None;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(86, 32);
            this.btnClose.TabIndex = 42;
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // cboGubun1
            // 
            this.cboGubun1.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboGubun1.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboGubun1.FormattingEnabled = true;
            this.cboGubun1.Location = new System.Drawing.Point(450, 27);
            this.cboGubun1.Name = "cboGubun1";
            this.cboGubun1.Size = new System.Drawing.Size(226, 20);
            this.cboGubun1.TabIndex = 277;
            // 
            // dimodeLabel6
            // 
            this.dimodeLabel6.AutoSize = true;
            this.dimodeLabel6.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel6.Location = new System.Drawing.Point(414, 31);
            this.dimodeLabel6.Name = "dimodeLabel6";
            this.dimodeLabel6.Size = new System.Drawing.Size(35, 12);
            this.dimodeLabel6.TabIndex = 278;
            this.dimodeLabel6.Text = "구분2";
            // 
            // cboGubun
            // 
            this.cboGubun.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.cboGubun.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.cboGubun.FormattingEnabled = true;
            this.cboGubun.Location = new System.Drawing.Point(450, 5);
            this.cboGubun.Name = "cboGubun";
            this.cboGubun.Size = new System.Drawing.Size(226, 20);
            this.cboGubun.TabIndex = 275;
            this.cboGubun.SelectedIndexChanged += new System.EventHandler(this.cboGubun_SelectedIndexChanged);
            // 
            // dimodeLabel5
            // 
            this.dimodeLabel5.AutoSize = true;
            this.dimodeLabel5.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel5.Location = new System.Drawing.Point(414, 9);
            this.dimodeLabel5.Name = "dimodeLabel5";
            this.dimodeLabel5.Size = new System.Drawing.Size(35, 12);
            this.dimodeLabel5.TabIndex = 276;
            this.dimodeLabel5.Text = "구분1";
            // 
            // 작업히스토리
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.ClientSize = new System.Drawing.Size(1011, 702);
            this.Name = "작업히스토리";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "작업히스토리";
            this.Load += new System.EventHandler(this.작업히스토리_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DvWriteHistory)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
