/*
 * Builds and previews a per-team withdrawal list for a date range. Callers set _startDay, _endDay,
 * teamCode and teamName before showing the form, because Load copies the dates into the pickers
 * and the print handler filters and stamps rows with the team values. Load also restores the
 * report title from the registry, and closing the form writes it back. The print click queries the
 * joined tables, copies each result row into a table cloned from a sample table's schema, and
 * hands it to the report viewer.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections;
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
using System.Text;

namespace BraneVex.Forms.인쇄
{
    public partial class 부별출금의뢰서인쇄 : DimodeBaseSDI
    {
        /// <summary>
        /// Rebuilt on each print click, with columns taken from the sample table via Clone, so
        /// every column name written in the copy loop must exist in that table.
        /// </summary>
        private DataTable _printTable = null;
        #region 메인 인스턴스 변수
        public string _startDay = string.Empty;
        public string _endDay = string.Empty;
        public MDIForm _mdiForm = null;
        public string teamCode = string.Empty;
        public string teamName = string.Empty;
        #endregion

        public 부별출금의뢰서인쇄()
        {
            InitializeComponent();
        }

        private void 출금의뢰서인쇄_Load(object sender, EventArgs e)
        {
            try
            {
                // The dates are expected as yyyy-MM-dd text, because the print handler strips the
                // dashes and parses the rest as an integer.
                timeIODateStart.Value = _startDay;
                timeIODateEnd.Value = _endDay;
                // Restores the title saved under the same registry key when the form was last
                // closed.
                GetReistryInformation();

            }
            catch (Exception excep) { this.DisplayError(this.Name, excep.Message, excep); }
            finally
            {
            }
        }



        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                // This query is used only for its schema: Clone copies the columns of the sample
                // table but none of its rows.
                var sb0 = new StringBuilder();
                sb0.AppendLine(" SELECT * ");
                sb0.AppendLine(" FROM " + IxveNix.Win.Constants.TableNames.SAMPLE_CASH_IODETAIL1D);
                DataSet ds = DataAccess.GetDataSet(sb0.ToString());
                DataTable dt0 = ds.Tables[0];
                _printTable = dt0.Clone();

                ArrayList ar = new ArrayList();

                // The IODATE1 filter carries a nested entry holding the start and end dates as
                // integers, for example "2009-11-02" becomes 20091102, for GetWhere to combine
                // with the team filter using AND.
                ar.Add(new DictionaryEntry(Constants.Cash.CASHGUBUN + ".IODATE1"
                    , new DictionaryEntry(Convert.ToInt32(this.timeIODateStart.Value.Replace("-", "")),
                    Convert.ToInt32(this.timeIODateEnd.Value.Replace("-", "")))));


                ar.Add(new DictionaryEntry(Constants.Cash.CASHGUBUN + ".TEAMCODE", teamCode));

                StringBuilder sb1 = new StringBuilder();
                sb1.AppendLine(" SELECT CASHOUTERCODE, BANKNAME , BANKPERSID, BANKPERSNAME,BANKCODE, " + Constants.Cash.CASHGUBUN + ".ETC ");
                sb1.AppendLine(" , MONEY, SEC1, SEC2, SEC3, SEC4, IOSECTION, IOSECTIONS, IOPERS, YEAR, IODATE1, MONTH, CODE ");
                sb1.AppendLine(" FROM " + Constants.Cash.CASHGUBUN);
                sb1.AppendLine(" inner join " + IxveNix.Win.Constants.TableNames.CASHOUTER);
                sb1.AppendLine(" on " + Constants.Cash.CASHGUBUN + ".offcode = CASHOUTER.cashoutercode ");
                sb1.AppendLine(SQLStringBuilder.GetWhere(ar, SQLStringBuilder.AndOr.AND));

                // ORD numbers the rows from 1 in the order the query returns them.
                int i = 1;
                DataSet ds1 = DataAccess.GetDataSet(sb1.ToString());

                foreach (DataRow dr in ds1.Tables[0].Rows)
                {
                    DataRow dt = _printTable.NewRow();
                    // Every copied row gets IO set to 2 and the same team name and code,
                    // regardless of the source row.
                    dt["IO"] = 2;
                    dt["ORD"] = i;
                    dt["BANKNAME"] = dr["BANKNAME"].ToString();
                    dt["BANKPERSID"] = dr["BANKPERSID"].ToString();
                    dt["BANKPERSNAME"] = dr["BANKPERSNAME"].ToString();
                    dt["BANKCODE"] = dr["BANKCODE"].ToString();
                    dt["MONEY"] = Convert.ToDecimal(Code.GetZero(dr["MONEY"].ToString()));
                    dt["CASHOUTERCODE"] = Convert.ToInt32(Code.GetZero(dr["CASHOUTERCODE"].ToString()));
                    dt["TEAMNAME"] = teamName;
                    dt["TEAMCODE"] = teamCode;
                    dt["ETC"] = dr["ETC"].ToString();

                    dt["IOSECTION"] = dr["IOSECTION"].ToString();
                    dt["IOSECTIONS"] = dr["IOSECTIONS"].ToString();
                    dt["IODATE1"] = dr["IODATE1"].ToString();
                    dt["YEAR"] = dr["YEAR"].ToString();
                    dt["MONTH"] = dr["MONTH"].ToString();
                    
                    _printTable.Rows.Add(dt);
                    i++;
                }

                공통.새레포트출력 ds2 = new 공통.새레포트출력();
                ds2._title = txtTitle.Text;
                // When both pickers hold the same date, the span shows that one date; otherwise it
                // shows "start ~ end".
                if (timeIODateStart.Value.ToString().Equals(this.timeIODateEnd.Value.ToString()))
                    ds2._span = DimodeDate.GetTimeType2(timeIODateStart.Value.ToString());
                else
                    ds2._span = DimodeDate.GetTimeType2(timeIODateStart.Value.ToString()) + " ~ " + DimodeDate.GetTimeType2(timeIODateEnd.Value.ToString());
                // The report is opened with _printMode false and shown non-modally, so this form
                // stays open behind it.
                ds2._reportName = "3cashoutlist_team.frx";
                ds2._dataTable = _printTable;
                ds2._printMode = false;
                ds2.Show();


            }
            catch (Exception excep) { this.DisplayError(this.Name, excep.Message, excep); }
            finally
            {
            }
        }

        private void GetReistryInformation()
        {
            try
            {
                // Get and Set both use the CHULGUMPRINT/TITLE entry, which lets the title persist
                // between sessions.
                this.txtTitle.Text = DimodeRegistry.GetRigistryProfile(Constants.REGISTERNAME, "CHULGUMPRINT", "TITLE");
            }
            catch (Exception excep) { this.DisplayError(this.Name, excep.Message, excep); }
            finally
            {
            }
        }

        private void SetReistryInformation()
        {
            try
            {
                DimodeRegistry.SetRegistryProfile(Constants.REGISTERNAME, 
                    "CHULGUMPRINT", "TITLE", this.txtTitle.Text);
            }
            catch (Exception excep) { this.DisplayError(this.Name, excep.Message, excep); }
            finally
            {
            }
        }

        private void 출금의뢰서인쇄_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Saving here keeps whatever title was typed, even if nothing was printed.
            SetReistryInformation();
        }

    }
}
