/*
 * Runs a once-a-month table copy on a separate thread. Start launches Worker.DoWork, which reads
 * the server date into the Worker's fields and makes sure the [UPDATE] bookkeeping table exists.
 * It then calls SetInOut, which compares the year and month stored for its item name with the
 * server's. When they differ, it copies rows of every INOUTn table whose configured CASHDAY month
 * is the current month into the target year, then records the new date. Each query opens its own
 * connection through QueryExcute or QueryGetSet.
 */
using System;
using Exception = System.Exception;
using System.Collections;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.Text;
using CodeVendor.Controls;
using Newtonsoft.Json;
using IxveNix.Win;
using IxveNix.Win.DimodeUtils;
using System.Data.SqlClient;
using System.Threading;
using IxveNix.Common;
using IxveNix.DataAccess;
using System.Management;
using System.Windows.Forms;


using System.Data;


namespace BraneVex
{
    /// <summary>
    /// Only entry point into the annual copy; all the work lives in the nested Worker.
    /// </summary>
    class AnnualUpdate
    {

        /// <summary>
        /// Returns as soon as the thread is started. A thread made this way is a foreground thread,
        /// so the process keeps running until DoWork ends.
        /// </summary>
        public static void Start()
        {


            try
            {
                Worker updater = new Worker();
                // Each call builds a fresh Worker, so the date fields are never shared between
                // runs.
                Thread thrd = new Thread(new ThreadStart(updater.DoWork));

                thrd.Start();




            }
            catch (Exception ex)
            {
 
            }
            finally
            {
   
            }
        }


        /// <summary>
        /// Holds the server date split into parts. DoWork must fill these parts before SetInOut or
        /// setUpdateDate read them.
        /// </summary>
        public class Worker
        {
            private string serverYear;
            private string serverMonth;
            private string serverDay;
            /// <summary>
            /// Full server date string. setUpdateDate stores it in [UPDATE].SDATE, and SetInOut
            /// compares its first 7 characters.
            /// </summary>
            private string serverDate;

            public void SetInOut()
            {

             
                try
                {
                    // Returns an empty string when the item has no row or the lookup throws, so a
                    // first run always proceeds.
                    string sd=getUpdateDate("금년재정");
                    // Compares the first 7 characters, which are the year, separator and month.
                    // Runs within the same month exit here, and a new month or year goes on.
                    if(string.Compare(sd, 0, serverDate, 0, 7)==0)
                        {
                             return;
                        }
                    else
                    {
                        // The date is recorded only after the copying below completes, so a
                        // failed copy is tried again on a later start.
                    }



                    // The same one-entry list is passed to both history entries, the start one and
                    // the completion one.
                    ArrayList errMsgList = new ArrayList();
                    errMsgList.Add(new DictionaryEntry("-1", "없음"));
                    DataAccess.WriteHistory("금년재정 변경 시작", "년간작업", "진입", 
                        Constants.Login.USERID,
                        Constants.Login.USERPID,
                        Constants.Login.USERNAME,
                        errMsgList);


                    StringBuilder sbQuery = new StringBuilder();
                    sbQuery.AppendLine(" SELECT * " );
                    sbQuery.AppendLine(" FROM DEFNAME " );
                    // QueryGetSet returns null on failure. The Tables access below then throws
                    // into the outer catch, which skips setUpdateDate, so the copy is retried on a
                    // later start.
                    DataSet ds =QueryGetSet(sbQuery.ToString());

                    // With no DEFNAME rows, nothing is copied, but the date is still recorded
                    // below.
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        int i;
                        // Parsed as unsigned, so a non-numeric year throws into the outer catch.
                        // For example, a year of 2000 gives 1999 and 2001.
                        string preyear =Convert.ToString(Convert.ToUInt32(serverYear)-1);
                        string nextyear = Convert.ToString(Convert.ToUInt32(serverYear)+1);

                        string fromyear;
                        string toyear;
                             // "PRE" copies the current year forward to the next year. Any other
                             // value, including DBNull, copies the previous year into the current
                             // year.
                             if(ds.Tables[0].Rows[0]["INPUTMETHOD2"].Equals("PRE")){
                                fromyear = serverYear;
                                toyear=nextyear;
                            }
                             else
                             {
                                 fromyear = preyear;
                                 toyear = serverYear;
                             }
                        // Checks the ten columns CASHDAY1 to CASHDAY10. Column i pairs with table
                        // INOUTi.
                        for (i = 1; i <= 10; i++)
                        {
                            string xmonth;
                            string xname = "CASHDAY" + i;

                            xmonth=ds.Tables[0].Rows[0][xname].ToString();
                            // The month suffix is stripped. The match below is exact against the
                            // two-character month, so "3" does not equal "03".
                            xmonth=xmonth.Replace("월","");
                            if(!serverMonth.Equals(xmonth))
                                continue;

                              StringBuilder sbQuery2 = new StringBuilder();

                            string tt="INOUT"+i;
                            // Skips the table when the target year already has rows, so repeated
                            // runs never duplicate a year.
                            sbQuery2.AppendLine("IF NOT EXISTS (SELECT * FROM "+tt + " WHERE YEAR="+toyear+")");
                            sbQuery2.AppendLine("BEGIN");
                            sbQuery2.AppendLine("    EXEC('INSERT INTO [" + tt+ "]([UNIQUE], [CODE],[IO],[YEAR],SEC1,SEC2,SEC3,SEC4,SECTION,SECTION1,SECTION2,SECTION3,SECTION4,DEPTH,HASCHILD, BEFORE,AFTER,HEAP,FORETELL,ETC,YESTERYEAR,DIFF,[PERCENT],TEAMCODE,PERCENT1,PREID) '");
                            // Copies only rows with IO 1 or 2 from the source year and writes the
                            // target year as a constant in place of YEAR. All other columns keep
                            // their values.
                            sbQuery2.AppendLine("         + 'SELECT [UNIQUE], [CODE],[IO]," + toyear + " AS EXPR1,SEC1,SEC2,SEC3,SEC4,SECTION,SECTION1,SECTION2,SECTION3,SECTION4,DEPTH,HASCHILD, BEFORE,AFTER,HEAP,FORETELL,ETC,YESTERYEAR,DIFF,[PERCENT],TEAMCODE,PERCENT1,PREID FROM [" + tt + "] WHERE [IO] IN (1,2)  AND YEAR = " + fromyear + " ORDER BY [CODE]')");
                            sbQuery2.AppendLine("END");

                            QueryExcute(sbQuery2.ToString());
                        }

                    }


                    // Runs only after every matching table was processed without an exception.
                    setUpdateDate("금년재정");

                    DataAccess.WriteHistory("금년재정 변경 완료", "년간작업", "진입",
                        Constants.Login.USERID,
                        Constants.Login.USERPID,
                        Constants.Login.USERNAME,
                        errMsgList);

                
                }
                catch (Exception ex)
                {

                }
                finally
                {

                }


            }

            /// <summary>
            /// Reads the stored date for an item name from [UPDATE].
            /// </summary>
            public string getUpdateDate(string itemName)
            {
                try
                {

                    DataSet ds =QueryGetSet("SELECT * FROM [UPDATE] WHERE NAME=@NAME", new SqlParameter("@NAME", (object)itemName ?? DBNull.Value));

                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        // Only the first matching row is used. A DBNull SDATE converts to an empty
                        // string.
                        return ds.Tables[0].Rows[0]["SDATE"].ToString();
                    }
                 
                }
                catch (Exception ex)
                {


                }
                finally
                {

                }
                return "";
            }


            /// <summary>
            /// Writes serverDate under the item name, updating existing rows or inserting one. It
            /// needs DoWork to have set serverDate first.
            /// </summary>
            public void setUpdateDate(string itemName)
            {
                try
                {
                    string sQuery;
                    DataSet ds =QueryGetSet("SELECT * FROM [UPDATE] WHERE NAME=@NAME", new SqlParameter("@NAME", (object)itemName ?? DBNull.Value));

                    if (ds.Tables[0].Rows.Count > 0)
                    {
                         // Updates every row with this name, not just the first.
                         sQuery = "UPDATE [UPDATE] SET SDATE=@SDATE WHERE NAME=@NAME";
                         QueryExcute(sQuery,
                             new SqlParameter("@SDATE", (object)serverDate ?? DBNull.Value),
                             new SqlParameter("@NAME", (object)itemName ?? DBNull.Value));
                    }
                    else
                    {
                        sQuery = "INSERT [UPDATE]([NAME],[SDATE]) VALUES (@NAME,@SDATE)";
                        QueryExcute(sQuery,
                            new SqlParameter("@NAME", (object)itemName ?? DBNull.Value),
                            new SqlParameter("@SDATE", (object)serverDate ?? DBNull.Value));
                    }
                    

                }
                catch (Exception ex)
                {


                }
                finally
                {

                }
            
            }

           

            /// <summary>
            /// Creates [UPDATE] only when it is missing. Its 12-character SDATE column fits the
            /// 10-character server date. This method does not write EDATE.
            /// </summary>
            public void CheckTable()
            {

                try
                {

                    StringBuilder sbQuery = new StringBuilder();

                    sbQuery.AppendLine("IF NOT EXISTS (SELECT * FROM sys.objects WHERE object_id = OBJECT_ID(N'[dbo].[UPDATE]') AND type in (N'U')) ");
                    sbQuery.AppendLine("BEGIN");
                    sbQuery.AppendLine("	EXEC('CREATE TABLE [dbo].[UPDATE]('");
                    sbQuery.AppendLine("        + '[U] [int] IDENTITY(1,1) NOT NULL,'");
                    sbQuery.AppendLine("        + '[NAME] [nvarchar](20) COLLATE Korean_Wansung_CI_AS NULL,'");
                    sbQuery.AppendLine("        + '[SDATE] [nvarchar](12) COLLATE Korean_Wansung_CI_AS NULL,'");
                    sbQuery.AppendLine("        + '[EDATE] [nvarchar](12) COLLATE Korean_Wansung_CI_AS NULL '");
                    sbQuery.AppendLine("        + ') ON [PRIMARY]')");
                    sbQuery.AppendLine("END");

                    QueryExcute(sbQuery.ToString());

                }
                catch (Exception ex)
                {


                }
                finally
                {


                }
            }


            /// <summary>
            /// Convenience overload that passes an empty parameter array.
            /// </summary>
            public int QueryExcute(string query)
            {
                return QueryExcute(query, new SqlParameter[0]);
            }

            /// <summary>
            /// Opens a new connection per call, runs the statement through a reader, and rethrows
            /// any error to the caller.
            /// </summary>
            private int QueryExcute(string query, params SqlParameter[] parameters)
            {
                try
                {

                    // Both query helpers read the connection string registered under this name.
                    string connectionString = SQLDataHelper.GetConnectionString("Dimode2008");
                    using (var connection = new SqlConnection(connectionString))
                    {
                        connection.Open();
                        using (SqlCommand cmd = new SqlCommand(query, connection))
                        {
                            if (parameters != null)
                                cmd.Parameters.AddRange(parameters);

                            using (SqlDataReader reader = cmd.ExecuteReader())
                            {
                                // Statements that return no result set, such as the DDL and
                                // inserts here, skip this loop.
                                while (reader.Read())
                                {
                                    Console.WriteLine("{0} {1} ", reader.GetInt32(0), reader.GetString(1));
                                }
                            }
                        }


                    

                        connection.Close();
                    }


                }
                catch (Exception ex)
                {
                    throw;
                }
                finally
                {


                }
                // Always returns 0. Callers ignore the value.
                return 0;
            }
            /// <summary>
            /// Fills and returns a DataSet. On any exception it returns null instead of throwing,
            /// so callers must handle null.
            /// </summary>
            private  DataSet QueryGetSet(String query, params SqlParameter[] parameters)
            {
                DataSet ds = null;
                try
                {
                    var connectionString = SQLDataHelper.GetConnectionString("Dimode2008");

                    using (var connection = new SqlConnection(connectionString))
                    {
                        connection.Open();
                        SqlDataAdapter objSqlDataAdapter = new SqlDataAdapter(query, connection);
                        if (parameters != null)
                            objSqlDataAdapter.SelectCommand.Parameters.AddRange(parameters);
                        ds = new DataSet();
                        objSqlDataAdapter.Fill(ds);

                        connection.Close();
                    }

                    return ds;
                }
                catch (Exception ex)
                {
 
                } return null;
            }

            /// <summary>
            /// Thread body. The order matters: the date fields are set, then the table is ensured,
            /// then the copy runs.
            /// </summary>
            public void DoWork()
            {

                
                try
                {
                    serverDate = DimodeDate.GetServerYearMonthDay10();
                    // Characters 0–3 give the year, 5–6 the month and 8–9 the day. A server date
                    // shorter than 10 characters throws here, and the run stops.
                    serverYear = serverDate.Substring(0, 4);
                    serverMonth = serverDate.Substring(5, 2);
                    serverDay = serverDate.Substring(8, 2);

                    // Must precede SetInOut, whose first step reads [UPDATE].
                    CheckTable();
                    SetInOut();
                   
                }
                catch (Exception ex)
                {

                }
                finally
                {
                }
            }

        }

    }
}
