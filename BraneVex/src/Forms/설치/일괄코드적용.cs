/*
 * These static helpers run batch SQL updates through DataAccess.Execute, passing the form name and
 * an action label with each call. SetCv rebuilds P.CVORD from vd in four statements that must run
 * in order. The SetIOPERS methods copy names from P into a table named by the caller, for one
 * year; versions 3 and 4 also copy PARTNER. The table name and year go through SafeTableName and
 * SafeYear before being joined into the SQL text.
 */
using System;
using IxveNix.Win;
using System.Data;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace BraneVex.Forms.설치
{
    public partial class 일괄코드적용 : CaldalixBaseSDI
    {
        public 일괄코드적용()
        {
            InitializeComponent();
        }

        public static void SetCv()
        {
            try
            {
                // Rows of vd with no depth are removed first, so they can no longer match in the
                // lookup below.
                string query = " delete from vd where depth is null ";
                int result = DataAccess.Execute(query, "일괄코드적용", "적용");

                query = " UPDATE P SET CVORD = 999999";
                result = DataAccess.Execute(query, "일괄코드적용", "적용");

                // The correlated subquery builds ord * 10 + ord1, so ord 3 and ord1 2 give 32.
                // ISNULL on both sides lets a NULL name match an empty one. Rows with no match get
                // NULL, and if more than one vd row matches, SQL Server raises an error.
                query = " update P set CVORD = (select (ord * 10) + ord1 from vd where isnull(name,'') = isnull(P.cvname,'') and isnull(name1,'') = isnull(P.cvname1,''))";
                result = DataAccess.Execute(query, "일괄코드적용", "적용");

                // Rows left NULL by the lookup get the same 999999 as the earlier reset.
                query = " UPDATE P SET CVORD = 999999 where cvord is null ";
                result = DataAccess.Execute(query, "일괄코드적용", "적용");
            }
            finally
            {
            }
        }

        private static string SafeYear(string year)
        {
            int value;
            // A year that does not parse, such as "abc", becomes the literal NULL. In SQL Server
            // with default settings, A.YEAR = NULL matches no row, so nothing is updated.
            return int.TryParse(year, out value) ? value.ToString() : "NULL";
        }

        private static string SafeTableName(string tableName)
        {
            if (tableName == null) return string.Empty;
            // Only letters, digits, underscore and dot are kept, so dbo.T passes but spaces,
            // quotes and brackets are dropped. A null name gives an empty string.
            return new string(tableName.Where(c => char.IsLetterOrDigit(c) || c == '_' || c == '.').ToArray());
        }

        public static void SetIOPERS1(string year, string tableName)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("UPDATE A");
                sb.AppendLine("SET A.IOPERS = B.NAME");
                sb.AppendLine("FROM " + SafeTableName(tableName) + " A");
                // With an inner join, rows whose IOPERSID has no match in P keep their old values.
                sb.AppendLine(" JOIN P B ON A.IOPERSID = B.ID");
                sb.AppendLine("WHERE A.YEAR = " + SafeYear(year));



                DataAccess.Execute(sb.ToString(), "일괄코드적용", "이름재정의1");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static void SetIOPERS2(string year, string tableName)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("UPDATE A");
                // In SQL Server, NAME + NULL gives NULL, so a member without NAMEDISTINCT has it
                // treated as an empty string.
                sb.AppendLine("SET A.IOPERS = B.NAME + ISNULL(B.NAMEDISTINCT, '')");
                sb.AppendLine("FROM " + SafeTableName(tableName) + " A");
                sb.AppendLine(" JOIN P B ON A.IOPERSID = B.ID");
                sb.AppendLine("WHERE A.YEAR = " + SafeYear(year));

                DataAccess.Execute(sb.ToString(), "일괄코드적용", "이름재정의2");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static void SetIOPERS3(string year, string tableName)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("UPDATE A");
                sb.AppendLine("SET A.IOPERS = B.NAME");
                // PARTNER is copied from the same P row as the name.
                sb.AppendLine(",A.PARTNER = B.PARTNER");
                sb.AppendLine("FROM " + SafeTableName(tableName) + " A");
                sb.AppendLine(" JOIN P B ON A.IOPERSID = B.ID");
                sb.AppendLine("WHERE A.YEAR = " + SafeYear(year));

                DataAccess.Execute(sb.ToString(), "일괄코드적용", "이름재정의1");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        public static void SetIOPERS4(string year, string tableName)
        {
            try
            {
                StringBuilder sb = new StringBuilder();
                sb.AppendLine("UPDATE A");
                sb.AppendLine("SET A.IOPERS = B.NAME + ISNULL(B.NAMEDISTINCT, '')");
                sb.AppendLine(",A.PARTNER = B.PARTNER");
                sb.AppendLine("FROM " + SafeTableName(tableName) + " A");
                sb.AppendLine(" JOIN P B ON A.IOPERSID = B.ID");
                sb.AppendLine("WHERE A.YEAR = " + SafeYear(year));

                DataAccess.Execute(sb.ToString(), "일괄코드적용", "이름재정의1");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
    }
}
