/*
 * Builds a cash-out list for a date range and shows it in a report viewer. On Load the two pickers
 * take _startDay and _endDay, and the saved title is restored. On Print, the column layout of
 * SAMPLE_CASH_IODETAIL1D is cloned into _printTable. Rows from the cash table joined to CASHOUTER
 * within the chosen range are then copied in with a running ORD number. The table, the title and a
 * period text go to the viewer. The title is saved on close under the "CHULGUMPRINT"/"TITLE"
 * entry.
 */
using System;
using System.Collections;
using System.Data;
using System.Windows.Forms;
using System.Text;

using IxveNix.Win.DimodeUtils;
using IxveNix.Win.Controls;
using IxveNix.Win;
using static IxveNix.Win.Constants;
using BraneVex.Forms.공통;


namespace BraneVex.Forms.인쇄
{
    public partial class 출금의뢰서인쇄 : DimodeBaseSDI
    {
        /// <summary>
        /// Rebuilt on every Print click, which replaces the table from any earlier click.
        /// </summary>
        DataTable _printTable = null;
        public string _startDay = string.Empty;
        public string _endDay = string.Empty;
        public MDIForm _mdiForm = null;

        public 출금의뢰서인쇄()
        {
            InitializeComponent();
        }

        private void 출금의뢰서인쇄_Load(object sender, EventArgs e)
        {

            try
            {
               // Load reads the public _startDay and _endDay fields, so the caller must assign
               // them after construction and before the form is shown.
               timeIODateStart.Value = _startDay;
               timeIODateEnd.Value = _endDay;
               GetReistryInformation();
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                StringBuilder sqlQuery = new StringBuilder();
                sqlQuery.AppendLine(" SELECT * ");
                sqlQuery.AppendLine(" FROM " + TableNames.SAMPLE_CASH_IODETAIL1D);

                DataSet dataSet = DataAccess.GetDataSet(sqlQuery.ToString());
                DataTable tempTable = dataSet.Tables[0];

                // The first query is used only for its columns: Clone copies the schema without
                // rows, so _printTable starts empty with columns such as IO, ORD and BANKNAME.
                _printTable = tempTable.Clone();
                #region 출금전표
                // The filter pairs the IODATE1 column with both bounds as integers with the dashes
                // removed, e.g. "2009-11-02" becomes 20091102. A value that is not numeric makes
                // Convert.ToInt32 throw, and the catch below reports it.
                ArrayList al = new ArrayList() { new DictionaryEntry(Constants.Cash.CASHGUBUN + ".IODATE1", new DictionaryEntry(Convert.ToInt32(timeIODateStart.Value.Replace("-", "")), Convert.ToInt32(timeIODateEnd.Value.Replace("-", "")))) };

                StringBuilder sql = new StringBuilder();

                sql.AppendLine(" SELECT CASHOUTERCODE, BANKNAME , BANKPERSID, BANKPERSNAME,BANKCODE, " + Constants.Cash.CASHGUBUN + ".ETC ");
                sql.AppendLine(" , MONEY, SEC1, SEC2, SEC3, SEC4, IOSECTION, IOSECTIONS, IOPERS, YEAR, IODATE1, MONTH, CODE ");
                sql.AppendLine(" FROM " + Constants.Cash.CASHGUBUN);
                sql.AppendLine(" inner join " + TableNames.CASHOUTER);
                sql.AppendLine(" on " + Constants.Cash.CASHGUBUN + ".offcode = CASHOUTER.cashoutercode ");
                sql.AppendLine(SQLStringBuilder.GetWhere(al, SQLStringBuilder.AndOr.AND));

                // ORD numbers the rows 1, 2, 3 … in the order the database returns them; the query
                // has no ORDER BY.
                int ord = 1;
                DataSet dataSet2 = DataAccess.GetDataSet(sql.ToString());
                foreach (DataRow dataRow2 in dataSet2.Tables[0].Rows)
                {
                    DataRow dataRow = _printTable.NewRow();
  
                    // IO is set to 2 for every row copied in this loop.
                    dataRow["IO"] = 2;                    
                    dataRow["ORD"] = ord;
                    dataRow["BANKNAME"] = dataRow2["BANKNAME"].ToString() ;
                    dataRow["BANKPERSID"] = dataRow2["BANKPERSID"].ToString() ;
                    dataRow["BANKPERSNAME"] = dataRow2["BANKPERSNAME"].ToString();
                    dataRow["BANKCODE"] = dataRow2["BANKCODE"].ToString() ;
                    // MONEY and CASHOUTERCODE are converted to decimal and int after passing
                    // through Code.GetZero. If a conversion throws, the whole print stops in the
                    // catch and no viewer opens.
                    dataRow["MONEY"] = Convert.ToDecimal(Code.GetZero(dataRow2["MONEY"].ToString()));
                    dataRow["CASHOUTERCODE"] = Convert.ToInt32(Code.GetZero(dataRow2["CASHOUTERCODE"].ToString()));
                    dataRow["ETC"] = dataRow2["ETC"].ToString();
                    dataRow["IOSECTION"] = dataRow2["IOSECTION"].ToString();
                    dataRow["IOSECTIONS"] = dataRow2["IOSECTIONS"].ToString();
                    dataRow["IODATE1"] = dataRow2["IODATE1"].ToString();
                    dataRow["YEAR"] = dataRow2["YEAR"].ToString();
                    dataRow["MONTH"] = dataRow2["MONTH"].ToString();
                    _printTable.Rows.Add(dataRow);
                    ord++;
                }
                #endregion

                새레포트출력 오픈폼;
                오픈폼 = new 새레포트출력();

                오픈폼._title = txtTitle.Text;
                // If start and end are the same day, the period text is that single date;
                // otherwise it is both formatted dates joined by " ~ ".
                if(timeIODateStart.Value.ToString().Equals(timeIODateEnd.Value.ToString()))
                    오픈폼._span = IxveNix.Win.DimodeUtils.DimodeDate.GetTimeType2(timeIODateStart.Value.ToString());
                else
                    오픈폼._span = IxveNix.Win.DimodeUtils.DimodeDate.GetTimeType2(timeIODateStart.Value.ToString()) + " ~ " + IxveNix.Win.DimodeUtils.DimodeDate.GetTimeType2(timeIODateEnd.Value.ToString());

                // The viewer is shown non-modally with "3cashoutlist.frx" and _printMode false,
                // and it receives the table built above.
                오픈폼._reportName = "3cashoutlist.frx";
                오픈폼._dataTable = _printTable;
                오픈폼._printMode = false;
                오픈폼.Show();


            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }


        }

        #region<<화면복원 및 저장>> ---------------------
        private void GetReistryInformation()
        {
            try
            {
                txtTitle.Text = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "CHULGUMPRINT", "TITLE");
            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }
        }

        private void SetReistryInformation()
        {
            try
            {
                // Uses the same section and key that GetReistryInformation reads during Load.
                DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, "CHULGUMPRINT", "TITLE", txtTitle.Text);

            }
            catch (Exception ex)
            {
                DisplayError(this.Name, ex.Message, ex);
            }
            finally { }

        }
        #endregion ====================================================

        private void 출금의뢰서인쇄_FormClosed(object sender, FormClosedEventArgs e)
        {
            SetReistryInformation();
        }
    }
}
