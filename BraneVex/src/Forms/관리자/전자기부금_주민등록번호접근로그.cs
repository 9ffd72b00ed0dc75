/*
 * Lists access-log rows whose entry date falls inside a date range picked on the form, and lets
 * the user export the result to Excel. On load the two date pickers are set to the first and last
 * day of the current month. They can also be filled from a period-selection window whose callback
 * writes both dates back. The search button turns the picker range into a WHERE condition, runs a
 * SELECT against the log table and binds the first result table to the grid. The Excel button
 * exports whatever the grid currently holds.
 */
using System;
using System.Collections;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using IxveNix.Win.DimodeUtils;
using DataAccess = IxveNix.Win.DataAccess;

namespace BraneVex.Forms.관리자
{
    public partial class 전자기부금_주민등록번호접근로그 : DimodeBaseSDI
    {
        // 단일창뛰우기
        Forms.공통.기간선택 _frmSpanSelect = new Forms.공통.기간선택();
        
        public 전자기부금_주민등록번호접근로그()
        {
            InitializeComponent();
        }

        private void 전자기부금_주민번호접근로그_Load(object sender, EventArgs e)
        {
            // 시작 날짜 지정하기 - 이번달 시작~끝
            timeIODateStart.Value = IxveNix.Win.DimodeUtils.DimodeDate.GetMonthStartDateType1(DimodeDate.GetTodayType1());
            // The end date is computed from the start picker's value, so the start date must be
            // assigned first.
            timeIODateEnd.Value = IxveNix.Win.DimodeUtils.DimodeDate.GetMonthLastDay(timeIODateStart.Value);
        }   

        private void FillComboBox()
        {
            try
            {                
                // 연도 리스트 채움
                DefineLists.FillYears(ref comboYear);
                // 레지스트리 연도 데이터 불러옴
                comboYear.Text = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "SUBSCRIPTIONSEARCH", "YEAR");
                // An empty registry value means no year was saved, so the current year is selected
                // instead.
                if (comboYear.Text.Equals(""))
                {
                    comboYear.SelectedItem = ((int)(System.DateTime.Now.Year));
                }

                // 기수 리스트 채움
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

        private void btnDaySelect_Click(object sender, EventArgs e)
        {
            try
            {
                // 기간 선택 창 띄움
                if (_frmSpanSelect != null)
                    _frmSpanSelect.Close();
                // Any earlier period window is closed and a new one is created, so only one stays
                // open at a time.
                _frmSpanSelect = new Forms.공통.기간선택();
                // The window reports the chosen range through this event, which lands in
                // CallBackSelectDay.
                _frmSpanSelect.FormSendEvent += new Forms.공통.기간선택.FormSendDataHandler(CallBackSelectDay);
                _frmSpanSelect.MdiParent = this.ParentForm;
                _frmSpanSelect.StartPosition = FormStartPosition.Manual;
                // The window is placed 70 pixels below the start picker's position within its
                // container.
                _frmSpanSelect.Location = new Point(timeIODateStart.Location.X, timeIODateStart.Location.Y + 70);
                _frmSpanSelect.Show();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }
        private void btnExcel_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty grid returns without opening the export.
                if (juminListDataGridView.Rows.Count == 0)
                    return;

                DimodeExcel dimodeExcel = new DimodeExcel();
                dimodeExcel.ShowExcel(juminListDataGridView);
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }           

        // 기간 선택 콜백 메서드
        void CallBackSelectDay(string day1, string day2)
        {
            try
            {
                // Both strings must be non-empty; otherwise the pickers keep their current values.
                if (!day1.Equals("") && !day2.Equals(""))
                {
                    timeIODateStart.Value = day1;
                    timeIODateEnd.Value = day2;
                }                              
            }
            catch (Exception exc)
            {
                DisplayError(this.Name, exc.Message, exc);
            }
            finally
            {

            }
        }

        private void btnRangeSearch_Click(object sender, EventArgs e)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                string whereString = string.Empty;
                ArrayList al = new ArrayList();
                // The key is a SQL expression that renders INSDATE as yyyyMMdd text. The value
                // pairs the two picker dates as integers: "yyyy-MM-dd" with its dashes removed
                // becomes an eight-digit yyyyMMdd number. A picker value that isn't all digits
                // after the dashes are removed makes Convert.ToInt32 throw, and the catch below
                // reports it.
                al.Add(new DictionaryEntry("Replace(Convert(varchar(10),INSDATE,21),'-','')", new DictionaryEntry(
                            Convert.ToInt32(timeIODateStart.Value.Replace("-", "")), Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")))));
                // The resulting condition text is appended directly after the FROM line.
                whereString = SQLStringBuilder.GetWhere(al, SQLStringBuilder.AndOr.and);

                sb.AppendLine("SELECT ");
                // Rows are numbered by U in descending order, which is the same order the final
                // ORDER BY uses, so 번호 1 is the first row shown.
                sb.AppendLine("	 ROW_NUMBER() OVER(ORDER BY U DESC) AS '번호'");
                sb.AppendLine("	 ,userPname + '(' + Convert(Varchar,userPid) + ')' AS '사용자'");
                sb.AppendLine("	 ,insDate AS '입력일시'");
                sb.AppendLine("	 ,ipAddress AS '아이피'");
                sb.AppendLine("	 ,memo AS '내용'");
                sb.AppendLine("	 ,pname +'('+ Convert(Varchar,pid) +')' AS '대상'");
                sb.AppendLine("FROM " + Constants.Cash.COMMON_LOGS_PEOPLE_NUMBERS);
                sb.AppendLine(whereString);
                sb.AppendLine("ORDER BY U DESC");

                DataSet ds = DataAccess.GetDataSet(sb.ToString());
                juminListDataGridView.DataSource = ds.Tables[0];
                juminListDataGridView.SortDisable(); //소트 되지 않도록 - 클릭시 에러
                
                // The six labels and the six widths below line up with the six selected columns in
                // order, so changing the SELECT means updating both arrays.
                juminListDataGridView.ColumnsLabelText(new String[] { "번호","사용자", "입력일시", "아이피", "내용", "대상" });                   
                juminListDataGridView.ColumnsSize(new Int32[] {50, 120, 180, 120, 120, 120 }); 

            }
            catch (Exception exc)
            {
                DisplayError(this.Name, exc.Message, exc);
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
            catch (Exception exc)
            {
                DisplayError(this.Name, exc.Message, exc);
            }
            finally
            {
                
            }
        } 
    }
}
