/*
 * Builds two kinds of output from the period held in _fromDate and _toDate. PrintType19 runs one
 * SQL query for leaf rows with IO 2 in the year of _toDate, copies the accepted rows into an empty
 * copy of _dataTable1 and opens a 새레포트출력 form on the report spanlist_out2.frx. Peace1000Report
 * first refreshes a local workbook from the RIMAGE table and then passes the same file name to
 * JagumSujiBeforeExcel. Failures are reported through DisplayError rather than thrown to the
 * caller.
 */
using System;
using System.Data;
using System.Text;
using System.Windows.Forms;
using System.IO;

using IxveNix;
using IxveNix.Win;
using IxveNix.Win.Controls;

using Constants = IxveNix.Win.Constants;
using BraneVex.Forms.공통;

namespace BraneVex.Forms.인쇄
{
    public partial class 기간단위인쇄 : DimodeBaseSDI
    {
        #region FUNCTION
  
        private void PrintType18()
        {

        }

        private void PrintType19()
        {
            try
            {
                StringBuilder stb = new StringBuilder();

                // Single quotes are doubled because both dates are pasted straight into SQL string
                // literals below.
                string fromDate = this._fromDate.Replace("'", "''");
                string toDate = this._toDate.Replace("'", "''");

                stb.AppendLine("SELECT U, A.CODE, SECTION1, SECTION2, SECTION3, SECTION4, SEC1,SEC2,SEC3,SEC4,[IO],DEPTH,HASCHILD,BEFORE");
                stb.AppendLine(", STUFF((");
                // Each entry reads "MM/DD) ETC amount": an IODATE1 of 20240315 gives RIGHT 4
                // "0315", then "03" and "15", so "03/15) ". Style 1 adds thousands separators, and
                // removing ".00" turns 1234567.00 into "1,234,567".
                stb.AppendLine("		SELECT ', ' + LEFT(RIGHT(CAST(B.IODATE1 AS NVARCHAR(8)),4),2) + '/' + RIGHT(CAST(B.IODATE1 AS NVARCHAR(8)),2) + ') ' + ISNULL(B.ETC, '')  + ' ' + REPLACE(CONVERT(VARCHAR(50),B.[MONEY], 1) , '.00', '')");
                stb.AppendLine("		FROM " + Constants.Cash.CASHGUBUN + " B ");
                stb.AppendLine("		WHERE A.CODE = B.CODE ");
                stb.AppendLine("			  AND (B.IODATE1 BETWEEN  '" + fromDate + "' AND '" + toDate + "')");
                stb.AppendLine("			  AND A.IO = B.IO ");
                // FOR XML PATH('') joins the entries into one string, and STUFF removes only the
                // first character, the comma of the first entry, so the text still starts with a
                // space.
                stb.AppendLine("	    FOR XML PATH('')),1,1,'') AS ETC");
                stb.AppendLine(", ([IO]*10) + DEPTH ");
                // ORD is the row number ordered by IO and CODE. For IO 2 rows it is reduced by the
                // count of IO 1 leaf rows of the same year whose UNIQUE lies outside
                // 999900–999999.
                stb.AppendLine(", (CASE WHEN [IO] = 1 THEN ROW_NUMBER() OVER ( ORDER BY IO,CODE) ");
                // The year is the first four characters of _toDate with dashes removed, so
                // "2024-03-31" gives 2024.
                stb.AppendLine(" WHEN [IO] = 2 THEN ROW_NUMBER() OVER ( ORDER BY IO,CODE) - (SELECT isnull(COUNT(*),0) FROM " + Constants.Cash.CASHGUBUNBASIC + " WHERE YEAR = " + this._toDate.Replace("-", "").Substring(0, 4) + " AND [IO] = 1 AND [UNIQUE] NOT BETWEEN 999900 AND 999999 AND HASCHILD = 0 )");
                stb.AppendLine(" END) ORD ");
                // AFTER adds MONEY over entries whose CODE equals this row's UNIQUE within the
                // period, and is NULL when there are none.
                stb.AppendLine(string.Format("	    , (SELECT SUM(MONEY) FROM " + Constants.Cash.CASHGUBUN + " B WHERE A.[UNIQUE] = B.[CODE] AND B.IODATE1 BETWEEN  '" + fromDate + "' AND '" + toDate + "') AS AFTER", Constants.Cash.CASHGUBUN, this._fromDate, this._toDate));
                stb.AppendLine("FROM " + Constants.Cash.CASHGUBUNBASIC + " A ");
                stb.AppendLine("WHERE A.IO = 2  ");
                stb.AppendLine("AND A.YEAR= " + this._toDate.Replace("-", "").Substring(0, 4) );
                // The range of codes from OUTGUGU00 to OUTGUGU99 is left out of the query.
                stb.AppendLine("AND A.CODE NOT BETWEEN " + Constants.RdnameDef.OUTGUGU00 + " AND " + Constants.RdnameDef.OUTGUGU99);
                stb.AppendLine("AND A.HASCHILD = 0");

                DataTable dt = DataAccess.GetDataSet(stb.ToString()).Tables[0];
                // Clone copies only the columns, so the report table gets the schema of
                // _dataTable1 with no rows.
                DataTable dt1 = this._dataTable1.Clone();

                foreach (DataRow dr in dt.Rows)
                {
                    // Rows that are not IO 2 leaf rows, or that carry one of the four OUTGUGU
                    // codes, are skipped again on the client side.
                    if (dr["IO"].ToString().Equals("2") == false) continue;
                    if (dr["HASCHILD"].ToString().Equals("0") == false) continue;

                    if (dr["CODE"].ToString().Equals(Constants.RdnameDef.OUTGUGU00)) continue;
                    if (dr["CODE"].ToString().Equals(Constants.RdnameDef.OUTGUGU01)) continue;
                    if (dr["CODE"].ToString().Equals(Constants.RdnameDef.OUTGUGU02)) continue;
                    if (dr["CODE"].ToString().Equals(Constants.RdnameDef.OUTGUGU03)) continue;

                    DataRow drr = dt1.NewRow();

                    drr["U"] = dr["U"];
                    drr["IO"] = dr["IO"];
                    drr["CODE"] = dr["CODE"];
                    drr["AFTER"] = dr["AFTER"];
                    drr["BEFORE"] = dr["BEFORE"];
                    // The joined entry text from the query's ETC column is stored in the OETC
                    // column.
                    drr["OETC"] = dr["ETC"];
                    drr["SECTION1"] = dr["SECTION1"];
                    drr["SECTION2"] = dr["SECTION2"];
                    drr["SECTION3"] = dr["SECTION3"];
                    drr["SECTION4"] = dr["SECTION4"];
                    drr["SEC1"] = dr["SEC1"];
                    drr["SEC2"] = dr["SEC2"];
                    drr["SEC3"] = dr["SEC3"];
                    drr["SEC4"] = dr["SEC4"];
                    drr["DEPTH"] = dr["DEPTH"];
                    drr["ORD"] = dr["ORD"];
                    drr["HASCHILD"] = dr["HASCHILD"];

                    dt1.Rows.Add(drr);
                }

                // The print mode is true only when the printer radio button is checked.
                Boolean ck = false;
                if (this.radioPrinter.Checked)
                {
                    ck = true;
                }
                새레포트출력 폼 = new 새레포트출력();
                폼._title = this.txtTitle.Text;
                폼._span = this._span;
                폼._reportName = "spanlist_out2.frx";
                폼._printMode = ck;
                폼._dataTable = dt1;

                // The form is shown modeless, so this method returns while the report stays open.
                폼.Show();

            }catch(Exception ex){ this.DisplayError(this.Name, ex.Message, ex); }
        }


        private void Peace1000Report()
        {
            try   
            {
                // MakeReportToLocal catches its own errors, so a failed download still lets the
                // workbook step run on whatever local file exists.
                MakeReportToLocal("월말 보고서.xlsx");
                JagumSujiBeforeExcel("월말 보고서.xlsx");
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {
            
            }

        }

        /// <summary>
        /// Looks up the stored workbook by file name and writes its bytes under CASHREPORTSTORAGE.
        /// An existing file is replaced only when it is older than the stored SDATE and STIME.
        /// </summary>
        private void MakeReportToLocal(string fileName)
        {
            try
            {
                StringBuilder stb = new StringBuilder();
                stb.AppendLine(" SELECT *");
                stb.AppendLine(" FROM " + Constants.TableNames.RIMAGE);
                stb.AppendLine(" WHERE GUBUN ='재정' AND RFILENAME = '" + fileName.Replace("'", "''") + "' ");

                DataSet ds = DataAccess.GetDataSet(stb.ToString());
                // Nothing is written when the lookup returns no row.
                if (ds.Tables.Count == 0 || ds.Tables[0].Rows.Count == 0)
                    return;

                DataTable dt = ds.Tables[0];
                Byte[] b = (Byte[])dt.Rows[0]["RIMAGE"];
                String _date = dt.Rows[0]["SDATE"].ToString();
                String _time = dt.Rows[0]["STIME"].ToString();

                // An empty date or time ends the method. Otherwise both must together match
                // "yyyy-MM-dd HH:mm:ss", and a mismatch throws and is reported by the catch below.
                if (_date.Equals("")) return;
                if (_time.Equals("")) return;

                DateTime sDate = DateTime.ParseExact(_date + " " + _time, "yyyy-MM-dd HH:mm:ss", null);

                if (!(dt.Rows[0]["RIMAGE"] == DBNull.Value))
                {
                    // The storage constant and the file name are joined by plain concatenation.
                    String downFile = Constants.CASHREPORTSTORAGE + fileName;

                    if (File.Exists(downFile))
                    {
                        FileInfo fileinfo = new FileInfo(downFile);

                        String[] s = new String[4];

                        s[0] = fileinfo.Name;
                        s[1] = fileinfo.FullName;
                        s[2] = fileinfo.LastWriteTime.ToString("yyyy-MM-dd");
                        s[3] = fileinfo.LastWriteTime.ToString("HH:mm:ss");

                        // A local file written at or after the stored time is kept as it is.
                        if (fileinfo.LastWriteTime < sDate)
                        {
                            FileStream fs = new FileStream(downFile, FileMode.Create);
                            fs.Write(b, 0, b.Length);
                            fs.Close();
                        }
                    }
                    else
                    {
                        // When no local copy exists, the bytes are written to a new file.
                        FileStream fs = new FileStream(downFile, FileMode.Create);
                        fs.Write(b, 0, b.Length);
                        fs.Close();
                    }
                }
            }
            catch (Exception ex)
            {
                this.DisplayError(this.Name, ex.Message, ex);
            }
            finally
            {

            }
        }

        #endregion
    }
}
