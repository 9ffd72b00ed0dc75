using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
using BraneVex.Forms.공통;

namespace BraneVex.Forms.수입기록
{
    /// <summary>
    /// 기부금발급명세서인쇄2012: the statement of the donation receipts issued (GIBUGUM) for one year,
    /// or, when the caller searched by issue date (_SearchGubun = "radioGibDay"), for the issue dates
    /// _timeStart ~ _timeEnd. 기부금증명서이력 (btnContribution) sets the fields and calls ShowDialog.
    /// The list is shown through the report viewer (grecord_total.frx) and this window closes.
    /// </summary>
    public class 기부금발급명세서인쇄2012 : DimodeBaseSDI
    {
        public bool confirm = true;
        public string year = string.Empty;
        public string _timeStart = string.Empty;
        public string _timeEnd = string.Empty;
        public string _SearchGubun = string.Empty;

        /// <summary>
        /// The rows of the last statement, in receipt-number order.
        /// </summary>
        public DataTable _dataTable = null;

        public 기부금발급명세서인쇄2012()
        {
            Name = "기부금발급명세서인쇄2012";
            Text = "기부금 영수증 발급 명세서";
            Load += 기부금발급명세서인쇄2012_Load;
        }

        private void 기부금발급명세서인쇄2012_Load(object sender, EventArgs e)
        {
            try
            {
                _dataTable = GetStatement();
                if (_dataTable.Rows.Count == 0)
                {
                    InformationMessage("출력할 내용이 없습니다.");
                    return;
                }

                새레포트출력 form = new 새레포트출력();
                form._reportName = "grecord_total.frx";
                form._title = Text;
                form._span = IsByIssueDay()
                    ? DimodeDate.GetTimeType2(_timeStart) + " ~ " + DimodeDate.GetTimeType2(_timeEnd)
                    : year;
                form._printMode = false;
                form._dataTable = _dataTable;
                form.ShowDialog();
            }
            catch (Exception ex)
            {
                DisplayError(Name, ex.Message, ex);
            }
            finally
            {
                BeginInvoke(new MethodInvoker(Close));
            }
        }

        private bool IsByIssueDay()
        {
            return _SearchGubun.Equals("radioGibDay");
        }

        /// <summary>
        /// Issued receipts (RECEIT set) of the year, or of the issue-date span, by receipt number.
        /// </summary>
        public DataTable GetStatement()
        {
            string where;
            SqlParameter[] parameters;
            if (IsByIssueDay())
            {
                // GIBDAY holds the issue date as yyyyMMdd, the pickers yyyy-MM-dd
                where = " WHERE GIBDAY BETWEEN @FROM AND @TO ";
                parameters = new[] { new SqlParameter("@FROM", _timeStart.Replace("-", "")), new SqlParameter("@TO", _timeEnd.Replace("-", "")) };
            }
            else
            {
                where = " WHERE [YEAR] = @YEAR ";
                parameters = new[] { new SqlParameter("@YEAR", Convert.ToInt32(year)) };
            }

            string sql = " SELECT RECEIT, GIBDAY, GIBID, GIBNAME, PERSNALID, ADDR, MONEY, [YEAR], ETC FROM " + Constants.TableNames.GIBUGUM
                + where + " AND RECEIT IS NOT NULL AND ISNULL(ETC, '') <> '폐기' ORDER BY RECEIT ";
            DataSet ds = new DataSet();
            DataAccess.GetDataSet(ref ds, sql, parameters, CommandType.Text, "");
            return ds.Tables[0];
        }
    }
}
