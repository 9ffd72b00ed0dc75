/*
 * Shows one fiscal year's budget lines in a read-only grid, with the budget, the summed plan
 * amounts and the previous-year figure side by side. Form load fills the year list, selects the
 * current cash year and queries; the search button and PPInoutFromRefresh query again. All three
 * paths go through FillBudget, which checks the year, runs one parameterized query and rebinds the
 * grid. Each path catches exceptions and shows them through DisplayError, so the form stays open.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using IxveNix.Win;
using IxveNix.Win.Controls;
using DimodeUtils = IxveNix.Win.DimodeUtils;

namespace BraneVex.Forms.예결산
{
    /// <summary>
    /// 예산: 선택한 회계년도의 항목별 예산 (현재 재정의 항목 테이블 CASHGUBUNBASIC 의 BEFORE 와
    /// 작정 테이블 CASHGUBUNPLAN 의 합계). 수입항목설정 / 지출항목설정 이 저장 후
    /// PPInoutFromRefresh 로 다시 읽게 한다.
    /// </summary>
    public class 예산 : DimodeBaseSDI
    {
        private DimodeLabel dimodeLabel1;
        private DimodeComboBox comboYears;
        private DimodeDataGridView budgetDataGridView;
        private DimodeButton btnSearch;
        private DimodeButton btnClose;
        private DimodeLabel lbStatus;
        private IContainer components = null;

        #region 생성자-예산()
        public 예산()
        {
            InitializeComponent();
            // This receives the form's Name, which InitializeComponent sets to "예산", so this call
            // must come after it.
            SetPermissions(this.Name);
        }
        #endregion

        #region 폼로드-예산_Load(object sender, EventArgs e)
        private void 예산_Load(object sender, EventArgs e)
        {
            try
            {
                DimodeUtils.DefineLists.FillYears(ref comboYears);
                // FillBudget reads this text, so a current year that is not four digits shows the
                // selection message instead of a grid.
                comboYears.Text = Constants.Cash.CASHTHISYEAR;
                FillBudget(comboYears.Text);
            }
            catch (Exception ce)
            {
                base.DisplayError(base.Name, ce.Message, ce);
            }
        }
        #endregion

        #region PPInoutFromRefresh(string year) 수입/지출항목설정 저장 후 다시 읽기
        /// <summary>
        /// 수입항목설정 / 지출항목설정 이 항목을 저장한 뒤 부른다: 그 해로 바꾸어 다시 읽는다.
        /// </summary>
        public void PPInoutFromRefresh(string year)
        {
            try
            {
                // Setting the combo first keeps a later search press on the same year.
                comboYears.Text = year;
                FillBudget(year);
            }
            catch (Exception ce)
            {
                base.DisplayError(base.Name, ce.Message, ce);
            }
        }
        #endregion

        #region FillBudget(string year) 예산을 그리드에 채움
        private void FillBudget(string year)
        {
            int yearValue;
            // The trimmed text must parse as an int and be exactly four characters. "2024" passes,
            // while "24" parses but is rejected by length.
            if (!int.TryParse(year.Trim(), out yearValue) || year.Trim().Length != 4)
            {
                base.InformationMessage("회계년도를 바르게 선택하세요.");
                return;
            }

            StringBuilder sb = new StringBuilder();
            sb.AppendLine(" SELECT CASE WHEN B.[IO] = 1 THEN '수입' ELSE '지출' END AS [구분], B.CODE,");
            // Depth 2, 3 and 4 prefix the section with 3, 6 and 9 spaces; any other depth shows it
            // unindented.
            sb.AppendLine(" CASE WHEN B.DEPTH = 2 THEN '   ' + B.SECTION WHEN B.DEPTH = 3 THEN '      ' + B.SECTION");
            sb.AppendLine("      WHEN B.DEPTH = 4 THEN '         ' + B.SECTION ELSE B.SECTION END AS [분류항목],");
            sb.AppendLine(" ISNULL(B.[BEFORE], 0) AS [예산], ISNULL(P.PLANMONEY, 0) AS [작정], ISNULL(B.YESTERYEAR, 0) AS [전년], B.ETC AS [비고]");
            sb.AppendLine(" FROM " + Constants.Cash.CASHGUBUNBASIC + " B");
            // Plan money is summed per code before the join, so each basic row appears once.
            // Joining raw plan rows would repeat a code for every plan row.
            sb.AppendLine(" LEFT JOIN (SELECT CODE, SUM([MONEY]) AS PLANMONEY FROM " + Constants.Cash.CASHGUBUNPLAN);
            sb.AppendLine("            WHERE [YEAR] = @YEAR GROUP BY CODE) P ON P.CODE = B.CODE");
            // The same @YEAR parameter filters both tables, so plan rows of other years never
            // reach the sum.
            sb.AppendLine(" WHERE B.[YEAR] = @YEAR");
            sb.AppendLine(" ORDER BY B.[IO], B.CODE");

            DataSet ds = null;
            DataAccess.GetDataSet(ref ds, sb.ToString(), new SqlParameter[] { new SqlParameter("@YEAR", yearValue) }, CommandType.Text, "");

            budgetDataGridView.DataSource = ds.Tables[0];
            budgetDataGridView.Columns["예산"].DefaultCellStyle.Format = "#,##0";
            budgetDataGridView.Columns["작정"].DefaultCellStyle.Format = "#,##0";
            budgetDataGridView.Columns["전년"].DefaultCellStyle.Format = "#,##0";

            // For example, 2024 with 37 rows shows "2024년 37 건의 예산 항목".
            lbStatus.Text = yearValue + "년 " + ds.Tables[0].Rows.Count.ToString() + " 건의 예산 항목";
        }
        #endregion

        private void btnSearch_Click(object sender, EventArgs e)
        {
            try
            {
                FillBudget(comboYears.Text);
            }
            catch (Exception ce)
            {
                base.DisplayError(base.Name, ce.Message, ce);
            }
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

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
        /// Only the grid stretches with the window, and the status label stays at the bottom-left.
        /// All controls go into dimodeGroupBoxFill1, which is inherited rather than declared here.
        /// </summary>
        private void InitializeComponent()
        {
            this.dimodeLabel1 = new DimodeLabel();
            this.comboYears = new DimodeComboBox();
            this.budgetDataGridView = new DimodeDataGridView();
            this.btnSearch = new DimodeButton();
            this.btnClose = new DimodeButton();
            this.lbStatus = new DimodeLabel();
            this.dimodeGroupBoxFill1.SuspendLayout();
            ((ISupportInitialize)(this.budgetDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // dimodeGroupBoxFill1
            // 
            this.dimodeGroupBoxFill1.Controls.Add(this.dimodeLabel1);
            this.dimodeGroupBoxFill1.Controls.Add(this.comboYears);
            this.dimodeGroupBoxFill1.Controls.Add(this.budgetDataGridView);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnSearch);
            this.dimodeGroupBoxFill1.Controls.Add(this.btnClose);
            this.dimodeGroupBoxFill1.Controls.Add(this.lbStatus);
            // 
            // dimodeLabel1
            // 
            this.dimodeLabel1.AutoSize = true;
            this.dimodeLabel1.Location = new Point(16, 16);
            this.dimodeLabel1.Name = "dimodeLabel1";
            this.dimodeLabel1.Size = new Size(53, 12);
            this.dimodeLabel1.Text = "회계년도";
            // 
            // comboYears
            // 
            this.comboYears.Location = new Point(80, 12);
            this.comboYears.Name = "comboYears";
            this.comboYears.Size = new Size(100, 20);
            this.comboYears.TabIndex = 1;
            // 
            // budgetDataGridView
            // 
            this.budgetDataGridView.AllowUserToAddRows = false;
            this.budgetDataGridView.AllowUserToDeleteRows = false;
            this.budgetDataGridView.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.budgetDataGridView.Location = new Point(12, 44);
            this.budgetDataGridView.Name = "budgetDataGridView";
            this.budgetDataGridView.ReadOnly = true;
            this.budgetDataGridView.RowHeadersVisible = false;
            this.budgetDataGridView.Size = new Size(600, 560);
            this.budgetDataGridView.TabIndex = 2;
            // 
            // btnSearch
            // 
            this.btnSearch.ButtonType = DimodeButton.BtnType.Search;
            this.btnSearch.Location = new Point(196, 11);
            this.btnSearch.Name = "btnSearch";
            this.btnSearch.Size = new Size(84, 22);
            this.btnSearch.TabIndex = 3;
            this.btnSearch.Text = "조회";
            this.btnSearch.Click += new EventHandler(this.btnSearch_Click);
            // 
            // btnClose
            // 
            this.btnClose.ButtonType = DimodeButton.BtnType.Normal;
            this.btnClose.Location = new Point(290, 11);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new Size(84, 22);
            this.btnClose.TabIndex = 4;
            this.btnClose.Text = "닫기";
            this.btnClose.Click += new EventHandler(this.btnClose_Click);
            // 
            // lbStatus
            // 
            this.lbStatus.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.lbStatus.AutoSize = true;
            this.lbStatus.Location = new Point(16, 612);
            this.lbStatus.Name = "lbStatus";
            this.lbStatus.Size = new Size(0, 12);
            // 
            // 예산
            // 
            this.AutoScaleDimensions = new SizeF(7F, 12F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(624, 632);
            this.Name = "예산";
            this.Text = "예산";
            this.Load += new EventHandler(this.예산_Load);
            this.dimodeGroupBoxFill1.ResumeLayout(false);
            this.dimodeGroupBoxFill1.PerformLayout();
            ((ISupportInitialize)(this.budgetDataGridView)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
