/*
 * Shows a read-only list of consent log rows from COMMON_LOGS_PEOPLE_NUMBERS_AGREE, filtered by
 * save date, and can export that list to Excel. Each row is joined to member name, role and phone
 * number from P and PDELETE. Two date pickers hold the range. Load sets them to the current month,
 * and the 기간선택 calendar form can replace both through CallBackSelectDay. A search builds the SQL
 * text on each click, binds the result to the grid, and then relabels and resizes the columns by
 * position.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win.DimodeUtils;
using DataAccess = IxveNix.Win.DataAccess;

namespace BraneVex.Forms.관리자
{
    /// <summary>
    /// 전자기부금_주민등록번호 수집동의 재동의를 받은 목록
    /// </summary>
    public class 전자기부금_주민등록번호동의로그 : DimodeBaseSDI
    {
        /// <summary>
        /// Opens the 기간선택 calendar. Its Click is wired to btnDaySelect_Click in
        /// InitializeComponent.
        /// </summary>
        private IxveNix.Win.Controls.DimodeButton btnDaySelect;
        private IxveNix.Win.Controls.DimodeLabel dimodeLabel17;
        /// <summary>
        /// Both pickers expose Value as text in yyyy-MM-dd form. The search reads it as a string,
        /// and the callback writes strings back into it.
        /// </summary>
        private IxveNix.Win.Controls.DimodeDateTimePicker timeIODateEnd;
        private IxveNix.Win.Controls.DimodeDateTimePicker timeIODateStart;
        private IxveNix.Win.Controls.DimodeButton btnExcel;
        private IxveNix.Win.Controls.DimodeButton btnRangeSearch;
        /// <summary>
        /// Filled by each search and read by the Excel export. It is read-only, shows no row
        /// headers and selects one full row at a time.
        /// </summary>
        private IxveNix.Win.Controls.DimodeDataGridView juminListDataGridView;
        /// <summary>
        /// The year and month combo boxes are hidden in the designer. FillComboBox is what fills
        /// them.
        /// </summary>
        private IxveNix.Win.Controls.DimodeComboBox comboMonth;
        private IxveNix.Win.Controls.DimodeComboBox comboYear;
        private IxveNix.Win.Controls.DimodeButton btnClose;

        /// <summary>
        /// Holds the most recent calendar form. The instance created here is closed and replaced on
        /// the first btnDaySelect click.
        /// </summary>
        private Forms.공통.기간선택 _frmSpanSelect = new BraneVex.Forms.공통.기간선택();
        private System.ComponentModel.IContainer components = null;

        public 전자기부금_주민등록번호동의로그()
        {
            InitializeComponent();
        }

        private void 전자기부금_주민등록번호동의로그_Load(object sender, EventArgs e)
        {
            // The start date is set first because the end date is derived from it: the last day of
            // the same month.
            timeIODateStart.Value = DimodeDate.GetMonthStartDateType1(DimodeDate.GetTodayType1());
            timeIODateEnd.Value = DimodeDate.GetMonthLastDay(timeIODateStart.Value);
        }

        /// <summary>
        /// Fills the year list and restores the year stored under SUBSCRIPTIONSEARCH/YEAR in the
        /// registry. It then fills the month list and selects "전체".
        /// </summary>
        private void FillComboBox()
        {
            try
            {
                // The list is filled before the stored year is assigned, so that value has items
                // to match.
                DefineLists.FillYears(ref comboYear);
                comboYear.Text = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "SUBSCRIPTIONSEARCH", "YEAR");
                // When no year is stored in the registry, the current year is selected.
                if (comboYear.Text.Equals(""))
                {
                    comboYear.SelectedItem = System.DateTime.Now.Year;
                }

                // The month list is filled only after the year has been settled.
                DefineLists.FillBungi(ref comboMonth);
                comboMonth.SelectedItem = "전체";
            }
            finally
            {
            }
        }

        private void comboYear_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// 달력이 표시될 위치를 지정하자.
        /// </summary>
        private void btnDaySelect_Click(object sender, EventArgs e)
        {
            try
            {
                // Any open calendar is closed before a new one is created, so only one picker is
                // open and each one carries its own callback.
                if (_frmSpanSelect != null)
                    _frmSpanSelect.Close();

                _frmSpanSelect = new Forms.공통.기간선택();
                // The new instance gets its own subscription, so the chosen start and end dates
                // reach CallBackSelectDay.
                _frmSpanSelect.FormSendEvent += new Forms.공통.기간선택.FormSendDataHandler(CallBackSelectDay);
                // Making this form's parent the MDI parent opens the calendar inside the same
                // container.
                _frmSpanSelect.MdiParent = ParentForm;
                _frmSpanSelect.StartPosition = System.Windows.Forms.FormStartPosition.Manual; // 폼의 시작위치를 구할 수 있다.
                // The calendar opens 70 pixels below the start-date picker, at the same X
                // position.
                _frmSpanSelect.Location = new System.Drawing.Point(timeIODateStart.Location.X, timeIODateStart.Location.Y + 70);
                _frmSpanSelect.Show();
            }
            catch (System.Exception exp)
            {
                // Every handler here reports an exception through DisplayError with the form name,
                // the message and the exception itself.
                DisplayError(this.Name, exp.Message, exp);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 엑셀로 보냅니다.
        /// </summary>
        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // Before any search, or when a search returns no rows, there is nothing to export.
                if (juminListDataGridView.Rows.Count == 0)
                    return;

                DimodeExcel wExcel = new DimodeExcel();
                // The grid itself is passed, not the DataSet, so the export uses the grid's
                // current rows and columns.
                wExcel.ShowExcel(juminListDataGridView);
            }
            catch (System.Exception exp)
            {
                DisplayError(this.Name, exp.Message, exp);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 달력에서 선택된 값을 셋팅해준다.
        /// </summary>
        /// <param name="day1">시작일</param>
        /// <param name="day2">종료일</param>
        private void CallBackSelectDay(string day1, string day2)
        {
            try
            {
                // The range changes only when both dates come back non-empty; otherwise the
                // current range stays as it is.
                if (!day1.Equals("") && !day2.Equals(""))
                {
                    // The strings go straight into the pickers, so their format must be one the
                    // picker Value accepts.
                    timeIODateStart.Value = day1;
                    timeIODateEnd.Value = day2;
                }
            }
            catch (System.Exception exp)
            {
                DisplayError(this.Name, exp.Message, exp);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 검색영역을 검색한다.
        /// </summary>
        private void btnRangeSearch_Click(object sender, EventArgs e)
        {
            try
            {
                // AppendLine ends each fragment with a newline, so the keywords and columns stay
                // separated in the final text.
                StringBuilder wQuery = new StringBuilder();
                String wWhereQuery = string.Empty;

                System.Collections.ArrayList wArrayListWhere = new System.Collections.ArrayList();
                // INSDATE is cut to its first 10 characters (yyyy-mm-dd) and stripped of dashes,
                // so it compares as yyyymmdd against the picker values treated the same way. For
                // example, "2009-11-02" becomes 20091102. A picker value that is not digits once
                // dashes are removed makes Convert.ToInt32 throw, and the catch below reports it.
                wArrayListWhere.Add(new System.Collections.DictionaryEntry("Replace(Convert(varchar(10),INSDATE,21),'-','')",
                                                                           new System.Collections.DictionaryEntry(Convert.ToInt32(timeIODateStart.Value.Replace("-", "")),
                                                                                                                  Convert.ToInt32(timeIODateEnd.Value.Replace("-", ""))
                                                                                                                 )
                                                                          ));  // 저장일자
                // GetWhere turns the list into a WHERE clause joined with AND. The key is the
                // column expression and the inner entry carries the start and end numbers.
                wWhereQuery = SQLStringBuilder.GetWhere(wArrayListWhere, SQLStringBuilder.AndOr.AND);

                wQuery.AppendLine("SELECT ");
                // The numbering uses the same order as the final ORDER BY U DESC, so 번호 runs from
                // 1 at the top row.
                wQuery.AppendLine("	 ROW_NUMBER() OVER(ORDER BY U DESC) AS '번호'");
                wQuery.AppendLine("	 ,pname +'('+ Convert(Varchar,pid) +')' AS '동의자'");
                // The role shows as "CVNAME > CVNAME1" only when CVNAME1 is non-empty; otherwise
                // it is CVNAME alone.
                wQuery.AppendLine("	 ,CASE WHEN ISNULL(CVNAME1,'') <> '' THEN ISNULL(CVNAME,'') + ' > ' + ISNULL(CVNAME1,'') ELSE CVNAME END AS '직분'");
                wQuery.AppendLine("	 ,HANDPHONE AS '휴대전화'");
                // The full insDate value is shown, time included. Only the filter cuts it to the
                // date.
                wQuery.AppendLine("	 ,insDate AS '저장일시'");
                wQuery.AppendLine("	 ,contentDetail AS '동의목적'");
                wQuery.AppendLine("	 ,contentProgram AS '동의방법'");
                wQuery.AppendLine("	 ,contentStatus AS '상태'");
                // 처리자 is the user who handled the entry, shown as name(id) from columns of the log
                // table itself.
                wQuery.AppendLine("	 ,userPname + '(' + Convert(Varchar,userPid) + ')' AS '처리자'");
                wQuery.AppendLine("	 ,ipAddress AS '아이피'");
                // The LEFT OUTER JOIN keeps a log row even when no member matches its PID. In that
                // case the joined columns come back NULL.
                wQuery.AppendLine("FROM " + Constants.Cash.COMMON_LOGS_PEOPLE_NUMBERS_AGREE + " LEFT OUTER JOIN (");

                // With the option empty or "ALL", the phone number is decrypted from HANDPHONEENC.
                // With "PART", the plain HANDPHONE column is read instead.
                if (IxveNix.Win.Constants.LanroTec.USEENCYPTOPT.Equals("") || IxveNix.Win.Constants.LanroTec.USEENCYPTOPT.Equals("ALL"))
                {
                    wQuery.AppendLine("                                                                          SELECT ID,NAME,CVNAME,CVNAME1,dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE FROM P ");
                    // Rows from PDELETE are included so that log entries for members moved there
                    // still show name, role and phone.
                    wQuery.AppendLine("                                                                          UNION ALL ");
                    wQuery.AppendLine("                                                                          SELECT ID,NAME,CVNAME,CVNAME1,dbo.ftnGetDecryptNData('" + Constants.EVNKEY + "', HANDPHONEENC) HANDPHONE FROM PDELETE ");
                }
                else if (IxveNix.Win.Constants.LanroTec.USEENCYPTOPT.Equals("PART"))
                {
                    // The "PART" branch reads the phone column directly, with no decryption call.
                    wQuery.AppendLine("                                                                          SELECT ID,NAME,CVNAME,CVNAME1,HANDPHONE FROM P ");
                    wQuery.AppendLine("                                                                          UNION ALL ");
                    wQuery.AppendLine("                                                                          SELECT ID,NAME,CVNAME,CVNAME1,HANDPHONE FROM PDELETE ");
                }

                wQuery.AppendLine("                                                                                    ) AS TP ");
                // The join names COMMON_LOGS_PEOPLE_NUMBERS_AGREE directly, so the table constant
                // used in FROM must resolve to that same name.
                wQuery.AppendLine(" ON COMMON_LOGS_PEOPLE_NUMBERS_AGREE.PID = TP.ID ");

                // The WHERE clause comes after the join, so it filters on the log table's INSDATE.
                wQuery.AppendLine(wWhereQuery);
                wQuery.AppendLine("ORDER BY U DESC");
                // GetDataSet runs the finished text, and the first table of the result holds the
                // rows.
                DataSet wDataSetDetailList = DataAccess.GetDataSet(wQuery.ToString());
                // The grid columns take their names from the SELECT aliases until ColumnsLabelText
                // relabels them below.
                juminListDataGridView.DataSource = wDataSetDetailList.Tables[0];
                juminListDataGridView.SortDisable();
                // Labels and widths are applied by position. Both arrays must keep ten entries in
                // the SELECT column order. 상태 is shown as 최종동의상태.
                juminListDataGridView.ColumnsLabelText(new String[] { "번호" , "동의자", "직분", "휴대전화", "저장일시", "동의목적", "동의방법", "최종동의상태", "처리자", "아이피" });
                juminListDataGridView.ColumnsSize(new Int32[] { 50, 100, 100, 100, 130, 120, 80, 100, 100, 120 });
            }
            catch (Exception exp)
            {
                // If the date conversion or the query throws, DataSource is never assigned, so the
                // grid keeps the rows from the previous search.
                DisplayError(this.Name, exp.Message, exp);
            }
            finally
            {
            }
        }

        /// <summary>
        /// 창을 닫는다.
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            try
            {
                // The designer also gives btnClose a DialogResult of Cancel.
                this.Close();
            }
            catch (Exception exp)
            {
                DisplayError(this.Name, exp.Message, exp);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Disposes the designer component container when disposing is true, then lets the base
        /// form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 폼 디자이너에서 생성한 코드

        /// <summary>
        /// Creates the controls and places them in dimodeGroupBoxFill1, which the base form
        /// provides. It also wires the Load and Click handlers. Layout stays suspended until all
        /// properties are set and is resumed at the end.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(전자기부금_주민등록번호동의로그));
            this.dimodeLabel17 = new IxveNix.Win.Controls.DimodeLabel();
            this.timeIODateEnd = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.timeIODateStart = new IxveNix.Win.Controls.DimodeDateTimePicker();
            this.btnExcel = new IxveNix.Win.Controls.DimodeButton();
            this.btnRangeSearch = new IxveNix.Win.Controls.DimodeButton();
            this.btnDaySelect = new IxveNix.Win.Controls.DimodeButton();
            this.juminListDataGridView = new IxveNix.Win.Controls.DimodeDataGridView();
            this.comboMonth = new IxveNix.Win.Controls.DimodeComboBox();
            this.comboYear = new IxveNix.Win.Controls.DimodeComboBox();
            this.btnClose = new IxveNix.Win.Controls.DimodeButton();
            this.dimodeGroupBoxFill1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.juminListDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboMonth);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboYear);
            this.dimodeGroupBoxFill1.Controls.Add(this.juminListDataGridView);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnExcel);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnRangeSearch);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnDaySelect);
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel17);
            this.dimodeGroupBoxFill1.Controls.Add(this.timeIODateEnd);
            this.dimodeGroupBoxFill1.Controls.Add(this.timeIODateStart);
            this.dimodeGroupBoxFill1.Padding = new System.Windows.Forms.Padding(23, 22, 23, 22);
            this.dimodeGroupBoxFill1.Size = new System.Drawing.Size(1013, 450);

            // 
            // dimodeLabel17
            // 
            this.dimodeLabel17.AutoSize = true;
            this.dimodeLabel17.BackColor = System.Drawing.Color.Transparent;
            this.dimodeLabel17.Location = new System.Drawing.Point(187, 27);
            this.dimodeLabel17.Name = "dimodeLabel17";
            this.dimodeLabel17.Size = new System.Drawing.Size(14, 12);
            this.dimodeLabel17.TabIndex = 240;
            this.dimodeLabel17.Text = "~";
            // 
            // timeIODateEnd
            // 
            this.timeIODateEnd.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeIODateEnd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeIODateEnd.Location = new System.Drawing.Point(203, 23);
            this.timeIODateEnd.Name = "timeIODateEnd";
            this.timeIODateEnd.Size = new System.Drawing.Size(88, 21);
            this.timeIODateEnd.TabIndex = 239;
            this.timeIODateEnd.Value = "2009-11-02";
            // 
            // timeIODateStart
            // 
            this.timeIODateStart.CustomFormat = "yyyy\'-\'MM\'-\'dd";
            this.timeIODateStart.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.timeIODateStart.Location = new System.Drawing.Point(99, 23);
            this.timeIODateStart.Name = "timeIODateStart";
            this.timeIODateStart.Size = new System.Drawing.Size(88, 21);
            this.timeIODateStart.TabIndex = 238;
            this.timeIODateStart.Value = "2009-11-02";
            // 
            // btnExcel
            // 
            this.btnExcel.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnExcel.BackgroundImage")));
            this.btnExcel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnExcel.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.EmptySpace;
            this.btnExcel.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Excel;
            this.btnExcel.FlatAppearance.BorderSize = 0;
            this.btnExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnExcel.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnExcel.ForeColor = System.Drawing.Color.White;
            this.btnExcel.Location = new System.Drawing.Point(846, 28);
            this.btnExcel.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Common;
            this.btnExcel.Name = "btnExcel";
            this.btnExcel.Size = new System.Drawing.Size(75, 23);
            this.btnExcel.TabIndex = 243;
            this.btnExcel.Text = "엑셀(&E)";
            this.btnExcel.Click += new System.EventHandler(this.btnExcel_Click);
            // 
            // btnRangeSearch
            // 
            this.btnRangeSearch.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnRangeSearch.BackgroundImage")));
            this.btnRangeSearch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnRangeSearch.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.EmptySpace;
            this.btnRangeSearch.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Search;
            this.btnRangeSearch.FlatAppearance.BorderSize = 0;
            this.btnRangeSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnRangeSearch.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnRangeSearch.ForeColor = System.Drawing.Color.White;
            this.btnRangeSearch.Location = new System.Drawing.Point(765, 27);
            this.btnRangeSearch.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Common;
            this.btnRangeSearch.Name = "btnRangeSearch";
            this.btnRangeSearch.Size = new System.Drawing.Size(75, 23);
            this.btnRangeSearch.TabIndex = 242;
            this.btnRangeSearch.Text = "검색";
            this.btnRangeSearch.Click += new System.EventHandler(this.btnRangeSearch_Click);
            // 
            // btnDaySelect
            // 
            this.btnDaySelect.BackColor = System.Drawing.Color.Transparent;
            this.btnDaySelect.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnDaySelect.BackgroundImage")));
            this.btnDaySelect.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnDaySelect.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.EmptySpace;
            this.btnDaySelect.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Search;
            this.btnDaySelect.FlatAppearance.BorderSize = 0;
            this.btnDaySelect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDaySelect.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDaySelect.ForeColor = System.Drawing.Color.White;
            this.btnDaySelect.Location = new System.Drawing.Point(16, 22);
            this.btnDaySelect.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Common;
            this.btnDaySelect.Name = "btnDaySelect";
            this.btnDaySelect.Size = new System.Drawing.Size(80, 23);
            this.btnDaySelect.TabIndex = 241;
            this.btnDaySelect.Text = "저장일시";
            this.btnDaySelect.UseVisualStyleBackColor = false;
            this.btnDaySelect.Click += new System.EventHandler(this.btnDaySelect_Click);
            // 
            // juminListDataGridView
            // 
            this.juminListDataGridView.AllowUserToAddRows = false;
            this.juminListDataGridView.AllowUserToDeleteRows = false;
            this.juminListDataGridView.AllowUserToResizeRows = false;
            this.juminListDataGridView.BackgroundColor = System.Drawing.Color.White;
            this.juminListDataGridView.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.juminListDataGridView.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.juminListDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.juminListDataGridView.ContextUse_Excel = false;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.juminListDataGridView.DefaultCellStyle = dataGridViewCellStyle2;
            this.juminListDataGridView.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnF2;
            this.juminListDataGridView.Location = new System.Drawing.Point(11, 56);
            this.juminListDataGridView.Margin = new System.Windows.Forms.Padding(2);
            this.juminListDataGridView.MultiSelect = false;
            this.juminListDataGridView.Name = "juminListDataGridView";
            this.juminListDataGridView.ReadOnly = true;
            this.juminListDataGridView.RowHeadersVisible = false;
            this.juminListDataGridView.RowTemplate.Height = 23;
            this.juminListDataGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.juminListDataGridView.Size = new System.Drawing.Size(991, 383);
            this.juminListDataGridView.StandardTab = true;
            this.juminListDataGridView.TabIndex = 244;
            // 
            // comboMonth
            // 
            this.comboMonth.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboMonth.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboMonth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboMonth.FormattingEnabled = true;
            this.comboMonth.Location = new System.Drawing.Point(388, 23);
            this.comboMonth.Name = "comboMonth";
            this.comboMonth.Size = new System.Drawing.Size(88, 20);
            this.comboMonth.TabIndex = 246;
            this.comboMonth.Visible = false;
            // 
            // comboYear
            // 
            this.comboYear.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.comboYear.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.comboYear.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboYear.FormattingEnabled = true;
            this.comboYear.Location = new System.Drawing.Point(298, 23);
            this.comboYear.Name = "comboYear";
            this.comboYear.Size = new System.Drawing.Size(88, 20);
            this.comboYear.TabIndex = 245;
            this.comboYear.Visible = false;
            this.comboYear.SelectedIndexChanged += new System.EventHandler(this.comboYear_SelectedIndexChanged);
            // 
            // btnClose
            // 
            this.btnClose.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btnClose.BackgroundImage")));
            this.btnClose.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnClose.ButtonStyle = IxveNix.Win.Controls.DimodeButton.BtnStyle.EmptySpace;
            this.btnClose.ButtonType = IxveNix.Win.Controls.DimodeButton.BtnType.Close;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderSize = 0;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = System.Drawing.Color.White;
            this.btnClose.Location = new System.Drawing.Point(927, 28);
            this.btnClose.MessageBoxType = IxveNix.Win.Controls.DimodeButton.MsgType.Common;
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 247;
            this.btnClose.Text = "닫기(&X)";
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // 전자기부금_주민등록번호동의로그
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1013, 450);
            this.Name = "전자기부금_주민등록번호동의로그";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "전자기부금 주민등록번호 동의 로그";
            this.Load += new System.EventHandler(this.전자기부금_주민등록번호동의로그_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.juminListDataGridView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
