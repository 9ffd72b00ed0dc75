/*
 * Builds SQL Server statement text by concatenation from ArrayLists of DictionaryEntry, string,
 * TrioEntry or combo box items, where each element's runtime type and markers in its text ("%",
 * "!", "dbo", "@") choose how it is rendered. GetSelect, GetFrom, GetWhere, GetGroup and GetOrder
 * each return a clause that starts with its own keyword and spaces, so the statement builders just
 * concatenate them in SQL order. Each DictionaryEntry condition passes through GetCondition, and
 * blank values are dropped before a joining operator is written. The Fill methods append entries
 * to a caller-owned list before building, and ChangeEasyText rewrites a GetWhere1 result as
 * readable text.
 */
using System;
using System.Collections;
using System.Data;
using System.Text;

 

namespace IxveNix.Win.DimodeUtils
{
    /// <summary>
    /// All members are static and there are no fields, so each call builds its text afresh from the
    /// lists passed in. String literals are quoted by doubling single quotes, and in the plain
    /// paths column names are bracketed part by part, so "T.COL" becomes "[T].[COL]".
    /// </summary>
    public class SQLStringBuilder
    {
        /// <summary>
        /// SQLStringBuilder에서 사용하는 ANDOR formatting에 쓰이는 Type Enumeration
        /// </summary>
        public enum AndOr
        {
            AND,
            OR,
            // The other spellings the screens use; None (no operator chosen) joins with AND.
            And = AND,
            and = AND,
            None = AND,
            NONE = AND,
            Or = OR
        };


        /// <summary>
        /// Same as the two-argument overload with no DISTINCT.
        /// </summary>
        public static string GetSelect(ArrayList selectedItems)
        {
            try
            {
                return GetSelect(selectedItems, false);
            }
            finally
            {
            }
        }


        /// <summary>
        /// Returns "SELECT " followed by one entry per element, joined with " , " and with nothing
        /// after the last one, so GetFrom can follow it directly. Element types other than
        /// DictionaryEntry and string add no column text.
        /// </summary>
        public static string GetSelect(ArrayList selectedItems, bool isDistinct)
        {
            try
            {
                // A null list selects all columns. An empty list instead returns just "SELECT "
                // with no column.
                if (selectedItems == null)
                    return "SELECT * ";

                string sql = "SELECT ";

                // DISTINCT brings its own spaces, which gives "SELECT  DISTINCT ".
                if (isDistinct)
                    sql += " DISTINCT ";

                int cntSelectedItems = 0;

                foreach (var item in selectedItems)
                {
                    // Post-increment means the first item sees 0 and gets no separator, while
                    // every later item is preceded by " , ".
                    if (cntSelectedItems++ != 0)
                        sql += " , ";

                    if (item.GetType() == typeof(DictionaryEntry))
                    {
                        // A DictionaryEntry is a column (Key) plus an alias (Value). Keys that
                        // contain SUM, SUBSTRING or COUNT in any case are written raw as
                        // expressions; this covers any key containing those letters, for example
                        // COUNTPART, which is then written without brackets.
                        if (((DictionaryEntry)item).Key.ToString().ToUpper().Contains("SUM") || ((DictionaryEntry)item).Key.ToString().ToUpper().Contains("SUBSTRING") || ((DictionaryEntry)item).Key.ToString().ToUpper().Contains("COUNT"))
                            sql += " " + ((DictionaryEntry)item).Key.ToString() + " ";
                        else
                            if (((DictionaryEntry)item).Key.ToString().Contains("."))
                            {
                                // Each dot-separated part gets its own brackets, so key "A.B"
                                // gives "[A].[B]"; unlike the undotted branch, no leading space is
                                // added here.
                                string[] sSplit = ((DictionaryEntry)item).Key.ToString().Split('.');

                                for (int i = 0; i < sSplit.Length; i++)
                                    if (i == sSplit.Length - 1)
                                        sql += "[" + sSplit[i] + "]";
                                    else
                                        sql += "[" + sSplit[i] + "].";
                            }
                            else
                                sql += " [" + ((DictionaryEntry)item).Key.ToString() + "]";

                        // A null or empty Value means no alias. Otherwise Key "PRICE" with Value
                        // "Cost" renders as " [PRICE] AS [Cost] ".
                        if (((DictionaryEntry)item).Value != null && !((DictionaryEntry)item).Value.Equals(""))
                            sql += " AS [" + ((DictionaryEntry)item).Value.ToString() + "] ";
                    }
                    else if (item.GetType() == typeof(string))
                    {
                        // In a plain string, "!" asks for a null-safe column, so "!NAME" becomes "
                        // ISNULL([NAME],'') "; Trim removes "!" only from the ends. This test
                        // comes first, so a string holding "!" never reaches the dbo or ISNULL
                        // checks.
                        if (((string)item).ToString().Contains("!"))
                            sql += " ISNULL([" + item.ToString().Trim(new char[] { '!' }) + "],'') ";
                        else if (((string)item).ToString().Contains("dbo"))
                        {
                            // Strings that contain dbo (function calls) or ISNULL are treated as
                            // finished expressions and written without brackets.
                            sql += " " + ((string)item) + " ";
                        }
                        else if (((string)item).ToString().Contains("ISNULL"))
                        {
                            sql += " " + ((string)item) + " ";
                        }
                        else if (((string)item).ToString().Contains("."))
                        {
                            // Dotted names are split and bracketed part by part, the same way as
                            // dotted DictionaryEntry keys.
                            string[] sSplit = ((string)item).Split('.');

                            for (int i = 0; i < sSplit.Length; i++)
                                if (i == sSplit.Length - 1)
                                    sql += "[" + sSplit[i] + "]";
                                else
                                    sql += "[" + sSplit[i] + "].";
                        }
                        else
                            sql += " [" + ((string)item) + "] ";
                    }

                }

                return sql;
            }
            finally
            {
            }

        }


        /// <summary>
        /// Only prepends " FROM ". tableName is used verbatim, so it can carry a schema, an alias
        /// or a join.
        /// </summary>
        private static string GetFrom(string tableName)
        {
            try
            {
                return " FROM " + tableName;
            }
            finally
            {
            }

        }

        /// <summary>
        /// Renders any value as the body of an SQL string by doubling single quotes, so O'Neil
        /// becomes O''Neil, and the caller adds the surrounding quotes. Convert.ToString turns null
        /// into an empty string.
        /// </summary>
        private static string EscapeLiteral(object value)
        {
            return Convert.ToString(value).Replace("'", "''");
        }

        /// <summary>
        /// Turns one key/value pair into a parenthesised predicate, choosing the form first from
        /// the value's runtime type and then from markers in the text. Callers skip null values
        /// first, because value.GetType() needs a non-null value.
        /// </summary>
        private static string GetCondition(string key, object value)
        {
            try
            {
                if (value.GetType() == typeof(string))
                {
                    // An empty key means the value is already a whole condition, so it is wrapped
                    // as " ( value ) " with no quoting. FillRangeCond and FillNormalCondNew rely
                    // on this.
                    if (key.Equals(""))
                    {
                        return " ( " + ((string)value) + " ) ";

                    }

                    // "%" is tested before "!", so "!%x" becomes a LIKE on the literal text "!%x".
                    // Key "T.COL" with "ab%" gives " ( [T].[COL] LIKE 'ab%')", and a key
                    // containing dbo is left without brackets so function calls work.
                    if (((string)value).Contains("%"))
                    {
                        if (key.Contains("dbo"))
                        {
                            return " ( " + key + " LIKE '" + ((string)value).Replace("'", "''") + "'" + ")";
                        }
                        return " ( [" + key.Replace(".", "].[") + "] LIKE '" + ((string)value).Replace("'", "''") + "'" + ")";
                    }
                    // SUBSTRING keys, in any case, are expressions and are compared as written,
                    // without brackets.
                    if (key.ToUpper().Contains("SUBSTRING"))                         return " ( " + key + " = '" + ((string)value).Replace("'", "''") + "')";

                    // A "!" anywhere in the value negates the comparison, so "!A" gives " ( [key]
                    // <> 'A')". The "!" is trimmed from the ends before escaping.
                    if (((string)value).Contains("!"))                        return " ( [" + key + "] <> '" + ((string)value).Trim(new char[] { '!' }).Replace("'", "''") + "')";

                    // Dotted keys are bracketed part by part, so "T.COL" with "5" gives " (
                    // [T].[COL] = '5')". Numeric text is still quoted because the value is a
                    // string.
                    if (key.Contains("."))
                    {
                        string[] sSplit = key.Split('.');

                        string sTableName = string.Empty;
                        for (int i = 0; i < sSplit.Length; i++)
                            if (i == sSplit.Length - 1)
                                sTableName += "[" + sSplit[i] + "]";
                            else
                                sTableName += "[" + sSplit[i] + "].";

                        return " ( " + sTableName + " = '" + ((string)value).Replace("'", "''") + "')";
                    }

                    return " ( [" + key + "] = '" + ((string)value).Replace("'", "''") + "')";
                }
                else if (value.GetType() == typeof(int))
                {
                    // int values are written unquoted: key "AGE" with 30 gives " ( [AGE] = 30)".
                    return " ( [" + key + "] = " + value + ")";
                }


                else if (value.GetType() == typeof(decimal))
                {
                    // decimal and double are also written unquoted, from their ToString text in
                    // the current culture.
                    return " ( [" + key + "] = " + value + ")";
                }
                else if (value.GetType() == typeof(double))
                {
                    return " ( [" + key + "] = " + value + ")";
                }
                else if (value.GetType() == typeof(System.Collections.DictionaryEntry))
                {
                    // A DictionaryEntry value is a range whose Key is the lower bound and whose
                    // Value is the upper bound, and the outer key is written without brackets. The
                    // upper bound's type decides quoting: int or double bounds are raw, so "AGE"
                    // with (10, 20) gives " ( AGE BETWEEN 10 AND 20 )". Any other bounds are
                    // quoted, and a "!" in the lower bound switches to NOT BETWEEN.
                    if (((System.Collections.DictionaryEntry)value).Value.GetType() == typeof(int))
                        return " ( " + key + " BETWEEN " + ((DictionaryEntry)value).Key.ToString() + " AND " + ((DictionaryEntry)value).Value.ToString() + " )";
                    else if (((System.Collections.DictionaryEntry)value).Value.GetType() == typeof(double))
                        return " ( " + key + " BETWEEN " + ((DictionaryEntry)value).Key.ToString() + " AND " + ((DictionaryEntry)value).Value.ToString() + " )";
                    else
                        if (!((DictionaryEntry)value).Key.ToString().Contains("!"))
                            return " ( " + key + " BETWEEN '" + ((DictionaryEntry)value).Key.ToString().Replace("'", "''") + "' AND '" + ((DictionaryEntry)value).Value.ToString().Replace("'", "''") + "')";
                        else
                            return " ( " + key + " NOT BETWEEN '" + ((DictionaryEntry)value).Key.ToString().Trim(new char[] { '!' }).Replace("'", "''") + "' AND '" + ((DictionaryEntry)value).Value.ToString().Replace("'", "''") + "')";
                }
                else
                {
                    // Any other value type, such as long or DateTime, produces no predicate text.
                    return "";
                }
            }
            finally
            {
            }
        }


        /// <summary>
        /// Builds an ORDER BY list joined with " , ". Empty strings are skipped before the counter
        /// moves, so they leave no stray separator. A DictionaryEntry gives "Key Value" (column and
        /// direction) and a TrioEntry gives "ISNULL ( Value1 , Value2 ) Value3"; nothing is
        /// bracketed or escaped. A null or empty list returns "".
        /// </summary>
        public static string GetOrderDelete(ArrayList orderCond)
        {
            try
            {
                if (orderCond == null || orderCond.Count == 0)
                    return "";

                string sql = " ORDER BY ";

                int cntOrderCondition = 0;

                foreach (var item in orderCond)
                {
                    if (item.GetType() == typeof(string))
                        if (((string)item).Length == 0)
                            continue;

                    if (cntOrderCondition++ != 0)
                        sql += " , ";

                    if (item.GetType() == typeof(string))
                    {
                        // "AreaOrderNum" is a shorthand that expands to three columns. Any other
                        // string is used as written, including any direction it carries.
                        if (item.ToString().Equals("AreaOrderNum"))
                        {
                            sql += " RANGE, RANGE1, RANGE2 ";
                        }
                        else
                            sql += item.ToString();
                    }
                    else if (item.GetType() == typeof(System.Collections.DictionaryEntry))
                    {
                        sql += ((System.Collections.DictionaryEntry)item).Key.ToString() + " " + ((System.Collections.DictionaryEntry)item).Value.ToString();
                    }
                    else if (item.GetType() == typeof(Structs.TrioEntry))
                    {
                        sql += "ISNULL ( " + ((Structs.TrioEntry)item).Value1 + " , " + ((Structs.TrioEntry)item).Value2 + " ) " + ((Structs.TrioEntry)item).Value3;
                    }
                }

                // If nothing was appended, for example because every string was empty, this
                // returns "" rather than a bare ORDER BY.
                if (sql.Length == " ORDER BY ".Length)
                    return "";

                return sql;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Renders items the same way as GetOrderDelete, but puts a comma after every item and cuts
        /// the last one off at the end; it also accepts DimodeComboBox items. For example, "A"
        /// followed by DictionaryEntry("B", "DESC") gives " ORDER BY  A ,B DESC".
        /// </summary>
        public static string GetOrder(ArrayList orderCond)
        {
            try
            {
                if (orderCond == null || orderCond.Count == 0)
                    return "";

                StringBuilder sql = new StringBuilder();
                // Holds the column names already taken from combo boxes, so two boxes that pick
                // the same column add it only once.
                ArrayList list = new ArrayList();

                sql.Append(" ORDER BY ");

                foreach (var item in orderCond)
                {
                    if (item.GetType() == typeof(string))
                        if (((string)item).Length == 0)
                            continue;

                    if (item.GetType() == typeof(string))
                    {
                        if (item.ToString().Equals("AreaOrderNum"))
                        {
                            sql.Append(" RANGE, RANGE1, RANGE2 ");
                            sql.Append(",");
                        }
                        else
                        {
                            sql.Append(" " + item.ToString() + " ");
                            sql.Append(",");
                        }
                    }
                    else if (item.GetType() == typeof(Controls.DimodeComboBox))
                    {
                        // The box's selected row gives the column in its second field and the
                        // direction in its third. The box must therefore have a selection bound to
                        // a DataRowView.
                        Controls.DimodeComboBox item1 = (Controls.DimodeComboBox)item;
                        DataRowView view = (DataRowView)item1.SelectedItem;

                        if (!list.Contains(view.Row.ItemArray[1].ToString()))
                        {
                            sql.Append(view.Row.ItemArray[1].ToString() + " " + view.Row.ItemArray[2].ToString());
                            sql.Append(",");
                        }

                        // The name is added even when it is already present, since only membership
                        // is checked.
                        list.Add(view.Row.ItemArray[1].ToString());
                    }
                    else if (item.GetType() == typeof(System.Collections.DictionaryEntry))
                    {
                        sql.Append(((System.Collections.DictionaryEntry)item).Key.ToString() + " " + ((System.Collections.DictionaryEntry)item).Value.ToString());
                        sql.Append(",");

                    }
                    else if (item.GetType() == typeof(Structs.TrioEntry))
                    {
                        sql.Append("ISNULL ( " + ((Structs.TrioEntry)item).Value1 + " , " + ((Structs.TrioEntry)item).Value2 + " ) " + ((Structs.TrioEntry)item).Value3);
                        sql.Append(",");
                    }
                }

                // Drops the last character, which is normally the trailing comma. If nothing was
                // appended, it drops the final space of " ORDER BY " instead, and the check below
                // then returns "".
                string stRetunSQL = sql.ToString().Substring(0, sql.Length - 1);

                if (stRetunSQL.Trim().Equals("ORDER BY"))
                    return "";

                return stRetunSQL;
            }
            finally
            {
            }
        }


        /// <summary>
        /// Returns a full " WHERE key IN ( ... ) " clause, with AppendLine line breaks between its
        /// parts. Only each entry's Value is used and its Key is ignored: int values are written
        /// raw, and string values are quoted with doubled single quotes.
        /// </summary>
        public static string GetInCondition(string key, ArrayList whereCond)
        {
            StringBuilder sql = new StringBuilder();
               try
               {
                sql.AppendLine(" WHERE ");
                sql.AppendLine(key);
                sql.AppendLine(" IN ");
                sql.AppendLine(" ( ");
                int cnt = 0;

                foreach (DictionaryEntry item in whereCond)
                {
                    // cnt counts the values rendered so far. A comma follows each value until cnt
                    // reaches the list's Count, so the strings "A" and "B" give 'A','B'.
                    if (item.Value.GetType()==typeof(int))
                    {
                        cnt++;
                        // AppendLine puts a line break after each int, before its comma, which SQL
                        // accepts.
                        sql.AppendLine(item.Value.ToString());
                    }
                    else if (item.Value.GetType() == typeof(string))
                    {
                        cnt++;
                        sql.Append("'");
                        sql.Append(item.Value.ToString().Replace("'", "''"));
                        sql.Append("'");
                    }

                    if (cnt == whereCond.Count)
                        continue;
                    else
                        sql.Append(",");
                }

                sql.AppendLine(" ) ");
                return sql.ToString();
            }
            finally
            {
            }

        }

        /// <summary>
        /// Works like GetInCondition but with NOT IN; the same rendering and comma rules apply.
        /// </summary>
        public static string GetNotInCondition(string key, ArrayList whereCond)
        {
            StringBuilder sql = new StringBuilder();
            try
            {
                sql.AppendLine(" WHERE ");
                sql.AppendLine(key);
                sql.AppendLine(" NOT IN ");
                sql.AppendLine(" ( ");
                int cnt = 0;

                foreach (DictionaryEntry item in whereCond)
                {
                    if (item.Value.GetType() == typeof(int))
                    {
                        cnt++;
                        sql.AppendLine(item.Value.ToString());
                    }
                    else if (item.Value.GetType() == typeof(string))
                    {
                        cnt++;
                        sql.Append("'");
                        sql.Append(item.Value.ToString().Replace("'", "''"));
                        sql.Append("'");
                    }

                    if (cnt == whereCond.Count)
                        continue;
                    else
                        sql.Append(",");
                }

                sql.AppendLine(" ) ");
                return sql.ToString();
            }
            finally
            {
            }

        }


        /// <summary>
        /// AND 로 묶은 WHERE 절
        /// </summary>
        public static string GetWhere(ArrayList whereCond)
        {
            return GetWhere(whereCond, AndOr.AND);
        }

        /// <summary>
        /// AND 로 묶은 GetWhereChangeEasyText
        /// </summary>
        public static string GetWhereChangeEasyText(ArrayList whereCond)
        {
            // Gives the readable text of the AND-joined conditions, as produced by ChangeEasyText.
            return GetWhereChangeEasyText(whereCond, AndOr.AND);
        }

        public static string GetWhere(ArrayList whereCond, AndOr op)
        {
            try
            {
                return GetWhere(whereCond, op, false);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Returns the StringBuilder form with line breaks, which ChangeEasyText takes as input.
        /// </summary>
        public static StringBuilder GetWhere1(ArrayList whereCond, AndOr op)
        {
            try
            {
                return GetWhere1(whereCond, op, false);
            }
            finally
            {
            }
        }

        public static string GetWhereChangeEasyText(ArrayList whereCond, AndOr op)
        {
            try
            {
                // Builds the conditions as a WHERE clause first, then rewrites that clause as
                // labelled text.
                return ChangeEasyText(GetWhere1(whereCond, op, false));
            }
            finally
            {
            }
        }


        /// <summary>
        /// Joins the conditions with op and prefixes " WHERE " unless isFragment is set; in that
        /// case the text starts with a space so it can follow another condition. Entries with
        /// nothing to test are skipped before the counter moves, so no dangling AND or OR appears.
        /// If no entry remains, "" is returned and the caller's statement has no WHERE.
        /// </summary>
        public static string GetWhere(ArrayList whereCond, AndOr op, bool isFragment)
        {
            try
            {
                string strOp = "";
                // Any op other than AND joins with OR. The enum's AND aliases share AND's value,
                // so they compare equal here.
                if (op == AndOr.AND)
                    strOp = "AND";
                else
                    strOp = "OR";

                if (whereCond == null || whereCond.Count == 0)
                    return "";

                string sql = " ";
                StringBuilder sql1 = new StringBuilder();

                if (!isFragment)
                {
                    sql = " WHERE ";
                    sql1.Append(" WHERE ");
                }

                int cntWherecont = 0;

                foreach (object item in whereCond)
                {
                    if (item.GetType() == typeof(DictionaryEntry))
                    {
                        // A null or empty value means the field was left blank. Skipping it here
                        // keeps the counter and the separators in step.
                        if (((DictionaryEntry)item).Value == null)
                            continue;

                        if (((DictionaryEntry)item).Value.ToString().Length == 0)
                            continue;
                    
                    if (cntWherecont++ != 0 )
                        {
                            sql += " " + strOp + " ";
                            sql1.Append(" " + strOp + " ");
                        }

                        if (item.GetType() == typeof(DictionaryEntry))
                        {
                            // GetCondition chooses =, LIKE, <>, BETWEEN or a raw condition from
                            // the value.
                            sql += GetCondition(((DictionaryEntry)item).Key.ToString(), ((DictionaryEntry)item).Value);
                            sql1.Append(GetCondition(((DictionaryEntry)item).Key.ToString(), ((DictionaryEntry)item).Value));
                        }
                    
                    }
                    else if (item.GetType() == typeof(Structs.TrioEntry))
                    {
                        // A TrioEntry holds the column (Value1), the fallback used for NULL
                        // (Value2) and the value to compare (Value3). An empty Value3 is a blank
                        // field and is skipped.
                        if (((Structs.TrioEntry)item).Value3 == null)
                            continue;

                        if (((Structs.TrioEntry)item).Value3.Equals(string.Empty))
                            continue;

                        if (cntWherecont++ != 0)
                        {
                            sql += " " + strOp + " ";
                            sql1.Append(" " + strOp + " ");
                        }

                        // A "!" anywhere in Value3 turns = into <>, and the "!" is trimmed from
                        // its ends. For example, ("CODE", "", "!A") gives " ISNULL ( [CODE] , '' )
                        // <> 'A' ", so a row where CODE is NULL compares as '' and is kept.
                        if (!((Structs.TrioEntry)item).Value3.Contains("!"))
                        {
                            sql += "ISNULL ( [" + ((Structs.TrioEntry)item).Value1 + "] , '" + EscapeLiteral(((Structs.TrioEntry)item).Value2) + "' )  = '" + EscapeLiteral(((Structs.TrioEntry)item).Value3.Trim(new char[] { '!' })) + "' ";
                            sql1.Append(" ISNULL ( [" + ((Structs.TrioEntry)item).Value1 + "] , '" + EscapeLiteral(((Structs.TrioEntry)item).Value2) + "' )  = '" + EscapeLiteral(((Structs.TrioEntry)item).Value3.Trim(new char[] { '!' })) + "' ");
                        }
                        else
                        {
                            sql += "ISNULL ( [" + ((Structs.TrioEntry)item).Value1 + "] , '" + EscapeLiteral(((Structs.TrioEntry)item).Value2) + "' ) <> '" + EscapeLiteral(((Structs.TrioEntry)item).Value3.Trim(new char[] { '!' })) + "' ";
                            sql1.Append(" ISNULL ( [" + ((Structs.TrioEntry)item).Value1 + "] , '" + EscapeLiteral(((Structs.TrioEntry)item).Value2) + "' ) <> '" + EscapeLiteral(((Structs.TrioEntry)item).Value3.Trim(new char[] { '!' })) + "' ");
                        }

                    }
                    else if (item.GetType() == typeof(string))
                    {
                        // Raw string conditions are used as written and are always joined with
                        // AND, whatever op says.
                        if (cntWherecont++ != 0)
                        {
                            sql += " AND ";
                            sql1.Append(" AND ");
                        }

                        sql += (string)item;
                        sql1.Append((string)item);
                    }
                    
                }

                // Every entry was blank, so no condition text is returned.
                if (cntWherecont == 0)
                    return "";



                return sql1.ToString();
            }
            finally
            {
            }
        }


        /// <summary>
        /// Follows the same rules as GetWhere but returns the builder. It adds line breaks after "
        /// WHERE " and after the operator before each DictionaryEntry condition, which puts most
        /// conditions on their own line for ChangeEasyText. A null or empty list returns an empty
        /// builder.
        /// </summary>
        public static StringBuilder GetWhere1(ArrayList whereCond, AndOr op, bool isFragment)
        {
            try
            {
                StringBuilder sql1 = new StringBuilder();

                string strOp = "";

                if (op == AndOr.AND)
                    strOp = "AND";
                else
                    strOp = "OR";

                if (whereCond == null || whereCond.Count == 0)
                    return sql1;

                string sql = " ";

                if (!isFragment)
                {
                    sql = " WHERE ";
                    sql1.AppendLine(" WHERE ");
                }

                int cntWherecont = 0;

                foreach (object item in whereCond)
                {
                    if (item.GetType() == typeof(DictionaryEntry))
                    {
                        if (((DictionaryEntry)item).Value == null)
                            continue;

                        if (((DictionaryEntry)item).Value.ToString().Length == 0)
                            continue;

                        if (cntWherecont++ != 0)
                        {
                            sql += " " + strOp + " ";
                            sql1.AppendLine(" " + strOp + " ");
                        }

                        if (item.GetType() == typeof(DictionaryEntry))
                        {
                            sql += GetCondition(((DictionaryEntry)item).Key.ToString(), ((DictionaryEntry)item).Value);
                            sql1.Append(GetCondition(((DictionaryEntry)item).Key.ToString(), ((DictionaryEntry)item).Value));
                        }

                    }
                    else if (item.GetType() == typeof(Structs.TrioEntry))
                    {
                        if (((Structs.TrioEntry)item).Value3 == null)
                            continue;

                        if (((Structs.TrioEntry)item).Value3.Equals(string.Empty))
                            continue;

                        if (cntWherecont++ != 0)
                        {
                            sql += " " + strOp + " ";
                            sql1.Append(" " + strOp + " ");
                        }

                        if (!((Structs.TrioEntry)item).Value3.Contains("!"))
                        {
                            sql += "ISNULL ( [" + ((Structs.TrioEntry)item).Value1 + "] , '" + EscapeLiteral(((Structs.TrioEntry)item).Value2) + "' )  = '" + EscapeLiteral(((Structs.TrioEntry)item).Value3.Trim(new char[] { '!' })) + "' ";
                            sql1.Append(" ISNULL ( [" + ((Structs.TrioEntry)item).Value1 + "] , '" + EscapeLiteral(((Structs.TrioEntry)item).Value2) + "' )  = '" + EscapeLiteral(((Structs.TrioEntry)item).Value3.Trim(new char[] { '!' })) + "' ");
                        }
                        else
                        {
                            sql += "ISNULL ( [" + ((Structs.TrioEntry)item).Value1 + "] , '" + EscapeLiteral(((Structs.TrioEntry)item).Value2) + "' ) <> '" + EscapeLiteral(((Structs.TrioEntry)item).Value3.Trim(new char[] { '!' })) + "' ";
                            sql1.Append(" ISNULL ( [" + ((Structs.TrioEntry)item).Value1 + "] , '" + EscapeLiteral(((Structs.TrioEntry)item).Value2) + "' ) <> '" + EscapeLiteral(((Structs.TrioEntry)item).Value3.Trim(new char[] { '!' })) + "' ");
                        }

                    }
                    else if (item.GetType() == typeof(string))
                    {
                        if (cntWherecont++ != 0)
                        {
                            sql += " AND ";
                            sql1.Append(" AND ");
                        }

                        sql += (string)item;
                        sql1.Append((string)item);
                    }

                }

                if (cntWherecont == 0)
                    return sql1;

                return sql1;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Builds " AND cond1  AND  cond2" for appending to a statement that already has a WHERE.
        /// Only DictionaryEntry items are used, while strings and TrioEntry items are ignored.
        /// Blank values are skipped, and "" is returned when nothing remains.
        /// </summary>
        public static string GetAndCluase(ArrayList whereCond)
        {
            try
            {
                string strOp = " AND ";

                if (whereCond == null || whereCond.Count == 0)
                    return "";

                string sql = " AND ";

                int cntAndCluase = 0;

                foreach (object item in whereCond)
                {
                    if (item.GetType() == typeof(DictionaryEntry))
                    {
                        if (((DictionaryEntry)item).Value == null)
                            continue;

                        if (((DictionaryEntry)item).Value.ToString().Length == 0)
                            continue;

                        if (cntAndCluase++ != 0)
                            sql += " " + strOp + " ";
                        sql += GetCondition(((DictionaryEntry)item).Key.ToString(), ((DictionaryEntry)item).Value);
                    }
                }

                if (cntAndCluase == 0)
                    return "";

                return sql;
            }
            finally
            {
            }
        }


        /// <summary>
        /// Defaults to AND joining and no DISTINCT, and includes ORDER BY.
        /// </summary>
        public static string GetSelectClause(ArrayList selectedItems, string tableName, ArrayList whereCond, ArrayList orderCond)
        {
            try
            {
                return GetSelectClause(selectedItems, tableName, whereCond, AndOr.AND, orderCond);
            }
            finally
            {
            }
        }


        /// <summary>
        /// Gives SELECT, FROM and an AND-joined WHERE only, with no ORDER BY or DISTINCT.
        /// </summary>
        public static string GetSelectClause(ArrayList selectedItems, string tableName, ArrayList whereCond)
        {
            try
            {
                string sql = "";

                sql += GetSelect(selectedItems);
                sql += GetFrom(tableName);
                sql += GetWhere(whereCond, AndOr.AND);

                return sql;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Gives SELECT, FROM and a WHERE joined with whereOp, with no ORDER BY.
        /// </summary>
        public static string GetSelectClause(ArrayList selectedItems, string tableName, ArrayList whereCond, AndOr whereOp)
        {
            try
            {
                string sql = "";

                sql += GetSelect(selectedItems);
                sql += GetFrom(tableName);
                sql += GetWhere(whereCond, whereOp);

                return sql;
            }
            finally
            {
            }
        }


        public static string GetSelectClause(ArrayList selectedItems, string tableName, ArrayList whereCond, AndOr whereOp, ArrayList orderCond)
        {
            try
            {
                return GetSelectClause(selectedItems, tableName, whereCond, whereOp, orderCond, false);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Concatenates the clauses in SQL order; each part brings its own spaces, and WHERE and
        /// ORDER BY drop out when their lists are empty or blank. For example, columns ["A"], table
        /// "T" and where [("B", "x")] give "SELECT  [A]  FROM T WHERE  ( [B] = 'x')".
        /// </summary>
        public static string GetSelectClause(ArrayList selectedItems, string tableName, ArrayList whereCond, AndOr whereOp, ArrayList orderCond, bool isDistinct)
        {
            try
            {
                string sql = "";

                sql += GetSelect(selectedItems, isDistinct);
                sql += GetFrom(tableName);
                sql += GetWhere(whereCond, whereOp);
                sql += GetOrder(orderCond);

                return sql;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Walks insertItems twice in the same order, first for the bracketed column names and then
        /// for the values, so names and values line up by position. Each value's form is chosen by
        /// the tests below, in the order they appear.
        /// </summary>
        public static string GetInsertClause(string tableName, ArrayList insertItems)
        {
            try
            {
                string sql = "INSERT INTO " + tableName + " ( ";
                int cntInsertItems1 = 0;

                foreach (DictionaryEntry item in insertItems)
                {
                    if (cntInsertItems1++ != 0)
                        sql += " , ";

                    sql += "[" + item.Key + "]";
                }
                sql += " ) VALUES ( ";

                int cntInsertItems2 = 0;

                foreach (DictionaryEntry item in insertItems)
                {

                    if (cntInsertItems2++ != 0)
                        sql += " , ";

                    // A null value is inserted as an empty string literal, not as NULL.
                    if (item.Value != null)
                    {
                        // The exact text getdate(), and anything containing DATEADD, is an SQL
                        // expression and goes in unquoted.
                        if (item.Value.ToString().Equals("getdate()"))
                        {
                            sql += " " + item.Value.ToString() + " ";
                        }
                        else if (item.Value.ToString().Contains("DATEADD"))
                        {
                            sql += " " + item.Value.ToString() + " ";
                        }
                        else
                        {
                            // int and decimal values are written raw.
                            if (item.Value.GetType() == typeof(int))
                            {
                                sql += " " + item.Value.ToString() + " ";
                            }
                            else if (item.Value.GetType() == typeof(decimal))
                            {
                                sql += " " + item.Value.ToString() + " ";
                            }
                            else if (item.Value.ToString().Length > 0 && item.Value.ToString()[0] == '@')
                            {
                                // A leading "@" marks a raw expression for any value type, so
                                // "@NEWID()" is written unquoted as NEWID().
                                sql += " " + item.Value.ToString().Substring(1) + " ";
                            }
                            else if (item.Value.GetType() == typeof(string))
                            {
                                // Strings that call dbo functions, PWDENCRYPT or HASHBYTES are
                                // written as expressions. All other strings are quoted with
                                // doubled single quotes, so O'Neil becomes 'O''Neil'.
                                if (item.Value.ToString().Contains("dbo.") || item.Value.ToString().Contains("[dbo]."))
                                {
                                    sql += " " + item.Value.ToString() + " ";
                                }
                                else if (item.Value.ToString().Contains("PWDENCRYPT"))
                                {
                                    sql += " " + item.Value.ToString() + " ";
                                }
                                else if (item.Value.ToString().Contains("HASHBYTES"))
                                {
                                    sql += " " + item.Value.ToString() + " ";
                                }
                                else
                                {
                                    sql += "'" + item.Value.ToString().Replace("'", "''") + "'";
                                }
                            }
                            else
                            {
                                // Any other type, such as DateTime or bool, is quoted from its
                                // ToString text.
                                sql += "'" + item.Value.ToString().Replace("'", "''") + "'";
                            }
                        }

                    }
                    else
                    {
                        sql += "''";
                    }

                }
                sql += ")";

                return sql;
            }
            finally
            {
            }
        }


        /// <summary>
        /// Appends the AND-joined WHERE. When whereCond is null, empty or entirely blank, GetWhere
        /// returns "", so the statement has no WHERE and applies to every row of the table.
        /// </summary>
        public static string GetDeleteClause(string tableName, ArrayList whereCond)
        {
            try
            {
                string sql = "DELETE " + tableName + GetWhere(whereCond, AndOr.AND);

                return sql;
            }
            finally
            {
            }
        }

        public static string GetDeleteClause(string tableName, ArrayList whereCond, AndOr op)
        {
            try
            {
                // Works like the two-argument form but joins the conditions with op.
                string sql = "DELETE " + tableName + GetWhere(whereCond, op);

                return sql;
            }
            finally
            {
            }
        }

        public static string GetUpdateClause(string tableName, ArrayList updateItems, ArrayList whereCond)
        {
            try
            {
                return GetUpdateClause(tableName, updateItems, whereCond, AndOr.AND);
            }
            finally
            {
            }
        }

        /// <summary>
        /// Builds "UPDATE table SET a = ..., b = ..." and appends GetWhere, so the no-WHERE rule of
        /// GetDeleteClause also holds here. Null values are skipped before the counter moves, so
        /// they leave no stray comma.
        /// </summary>
        public static string GetUpdateClause(string tableName, ArrayList updateItems, ArrayList whereCond, AndOr op)
        {
            try
            {
                string sql = "UPDATE " + tableName;

                sql += " SET ";

                int cntUpdateClause = 0;

                foreach (DictionaryEntry item in updateItems)
                {
                    if (item.Value == null)
                        continue;

                    if (cntUpdateClause++ != 0)
                        sql += " , ";

                    // An empty key means the value is a ready-made assignment such as "CNT = CNT +
                    // 1", which is written as is.
                    if (item.Key.Equals(""))
                    {
                        sql += item.Value.ToString() + " ";
                    }
                    else
                    {
                        // Strings are quoted unless they call a dbo function, and DBNull becomes
                        // null. int, decimal and any other type are written raw from ToString, so
                        // ("AGE", 30) gives "[AGE] = 30 ".
                        if (item.Value.GetType() == typeof(string))
                        {
                            if (item.Value.ToString().Contains("dbo.") || item.Value.ToString().Contains("[dbo]."))
                            {
                                sql += "[" + item.Key.ToString() + "] = " + item.Value.ToString() + " ";
                            }
                            else
                            {
                                sql += "[" + item.Key.ToString() + "] = '" + item.Value.ToString().Replace("'", "''") + "' ";
                            }
                        }
                        else if (item.Value.GetType() == typeof(DBNull))
                        {
                            sql += "[" + item.Key.ToString() + "] = null ";
                        }
                        else if (item.Value.GetType() == typeof(int))
                        {
                            sql += "[" + item.Key.ToString() + "] = " + item.Value.ToString() + " ";
                        }
                        else if (item.Value.GetType() == typeof(decimal))
                        {
                            sql += "[" + item.Key.ToString() + "] = " + item.Value.ToString() + " ";
                        }
                        else
                        {
                            sql += "[" + item.Key.ToString() + "] = " + item.Value.ToString() + " ";
                        }
                    }
                }

                // The WHERE conditions are rendered last, each with its own leading spaces.
                sql += GetWhere(whereCond, op);

                return sql;
            }
            finally
            {
            }
        }



        /// <summary>
        /// Wraps two finished queries as derived tables LF and RT and left-joins them on a column
        /// with the same name in both. The select, where and order lists refer to these aliases, so
        /// "LF.COL" renders as [LF].[COL]. With JoinField "ID" the join reads "( left ) AS LF LEFT
        /// OUTER JOIN ( right ) AS RT ON LF.ID = RT.ID".
        /// </summary>
        public static string GetLeftOuterJoinClause(string LeftSql, string RightSql, string JoinField, ArrayList selectItemsFull, ArrayList whereCondFull, ArrayList orderCondFull)
        {
            try
            {
                string LF = "LF";
                string RT = "RT";

                // When LeftSql already contains JOIN, the aliases become LF1 and RT1, and the
                // caller's column references must use those names instead.
                if (LeftSql.Contains("JOIN"))
                {
                    LF += "1";
                    RT += "1";
                }

                StringBuilder sql = new StringBuilder();

                sql.Append(GetSelect(selectItemsFull) + " FROM ");
                sql.Append(" ( " + LeftSql + " ) AS " + LF + " LEFT OUTER JOIN ");
                sql.Append(" ( " + RightSql + " ) AS " + RT + " ON " + LF + "." + JoinField + " = " + RT + "." + JoinField + " ");
                sql.Append(GetWhere(whereCondFull, AndOr.AND));
                sql.Append(GetOrder(orderCondFull));

                return sql.ToString();
            }
            finally
            {
            }
        }

        /// <summary>
        /// Works like the six-argument overload but puts a GROUP BY between WHERE and ORDER BY, the
        /// order SQL requires.
        /// </summary>
        public static string GetLeftOuterJoinClause(string LeftSql, string RightSql, string JoinField, ArrayList selectItemsFull, ArrayList whereCondFull, ArrayList GroupCond, ArrayList orderCondFull)
        {
            try
            {
                string LF = "LF";
                string RT = "RT";

                if (LeftSql.Contains("JOIN"))
                {
                    LF += "1";
                    RT += "1";
                }

                StringBuilder sql = new StringBuilder();

                sql.Append(GetSelect(selectItemsFull) + " FROM ");
                sql.Append(" ( " + LeftSql + " ) AS " + LF + " LEFT OUTER JOIN ");
                sql.Append(" ( " + RightSql + " ) AS " + RT + " ON " + LF + "." + JoinField + " = " + RT + "." + JoinField + " ");
                sql.Append(GetWhere(whereCondFull, AndOr.AND));
                sql.Append(GetGroup(GroupCond));
                sql.Append(GetOrder(orderCondFull));

                return sql.ToString();
            }
            finally
            {
            }
        }


        /// <summary>
        /// Builds " GROUP BY " and then the items joined with " , ", rendering strings,
        /// DictionaryEntry and TrioEntry items as GetOrderDelete does but without the AreaOrderNum
        /// shorthand. Empty strings are skipped before the counter moves, and "" is returned when
        /// nothing was appended.
        /// </summary>
        private static string GetGroup(ArrayList GroupCond)
        {
            try
            {
                if (GroupCond == null || GroupCond.Count == 0)
                    return "";

                string sql = " GROUP BY ";

                int cntOrderCondition = 0;

                foreach (var item in GroupCond)
                {
                    if (item.GetType() == typeof(string))
                        if (((string)item).Length == 0)
                            continue;

                    if (cntOrderCondition++ != 0)
                        sql += " , ";

                    if (item.GetType() == typeof(string))
                    {
                        sql += item.ToString();
                    }
                    else if (item.GetType() == typeof(System.Collections.DictionaryEntry))
                    {
                        sql += ((System.Collections.DictionaryEntry)item).Key.ToString() + " " + ((System.Collections.DictionaryEntry)item).Value.ToString();
                    }
                    else if (item.GetType() == typeof(Structs.TrioEntry))
                    {
                        sql += "ISNULL ( " + ((Structs.TrioEntry)item).Value1 + " , " + ((Structs.TrioEntry)item).Value2 + " ) " + ((Structs.TrioEntry)item).Value3;
                    }
                }

                if (sql.Length == " GROUP BY ".Length)
                    return "";

                return sql;
            }
            finally
            {
            }
        }

        /// <summary>
        /// Adds "key = value" to whereCond. A null or blank value adds nothing, so a search form
        /// can pass every field and only the filled ones become conditions. The value goes through
        /// GetCondition: "%" makes it LIKE, "!" makes it &lt;&gt;, and an empty key adds the value as
        /// a raw condition ("1 = 1").
        /// </summary>
        public static void FillNormalCond(ArrayList whereCond, string key, object value)
        {
            // DBNull also counts as blank, so values read straight from a DataRow can be passed.
            if (value == null || value == DBNull.Value)
                return;

            // The value is stored as trimmed text, so GetCondition always takes its string path
            // and 5 becomes " ( [key] = '5')", with quotes.
            string text = value.ToString().Trim();
            if (text.Length == 0)
                return;

            whereCond.Add(new DictionaryEntry(key, text));
        }

        /// <summary>
        /// Adds "key LIKE '%value%'" to whereCond; a blank value adds nothing. A key holding a
        /// dbo function call is written as it is, any other key in brackets.
        /// </summary>
        public static void FillLikeCond(ArrayList whereCond, string key, object value)
        {
            if (value == null || value == DBNull.Value)
                return;

            string text = value.ToString().Trim();
            if (text.Length == 0)
                return;

            // Wrapping the text in "%" is what sends GetCondition to its LIKE branch, so "abc"
            // gives " ( [key] LIKE '%abc%')".
            whereCond.Add(new DictionaryEntry(key, "%" + text + "%"));
        }

        /// <summary>
        /// Adds a range on key: both ends give "key BETWEEN 'from' AND 'to'", one end gives
        /// "[key] &gt;= 'from'" or "[key] &lt;= 'to'", none adds nothing.
        /// </summary>
        public static void FillRangeCond(ArrayList whereCond, string key, object from, object to)
        {
            // Both ends become trimmed strings, so the BETWEEN that GetCondition builds quotes
            // them: "10" and "20" give " ( key BETWEEN '10' AND '20')", with the key left without
            // brackets. A "!" in the lower bound turns the range into NOT BETWEEN.
            string fromText = (from == null || from == DBNull.Value) ? "" : from.ToString().Trim();
            string toText = (to == null || to == DBNull.Value) ? "" : to.ToString().Trim();

            // One-ended ranges are stored with an empty key, so GetCondition emits them raw. Their
            // bounds are escaped here because no later step quotes them.
            if (fromText.Length > 0 && toText.Length > 0)
                whereCond.Add(new DictionaryEntry(key, new DictionaryEntry(fromText, toText)));
            else if (fromText.Length > 0)
                whereCond.Add(new DictionaryEntry("", "[" + key + "] >= '" + EscapeLiteral(fromText) + "'"));
            else if (toText.Length > 0)
                whereCond.Add(new DictionaryEntry("", "[" + key + "] <= '" + EscapeLiteral(toText) + "'"));
        }

        /// <summary>
        /// Adds "key IN (...)" (or NOT IN with isNot) to whereCond. A comma list "a, b" becomes the
        /// trimmed items, a single value is used as it is; a null or empty value adds nothing.
        /// </summary>
        public static void FillNormalCondNew(ArrayList whereCond, string key, string value, bool isNot)
        {
            if (value == null || value.Length == 0)
                return;

            ArrayList items = new ArrayList();

            // A comma list becomes one entry per item. Empty items, as in "a,,b", stay in the list
            // and render as ''.
            if (value.Contains(","))
            {
                foreach (string item in value.Split(','))
                    items.Add(new DictionaryEntry(key, item.Trim()));
            }
            else
            {
                items.Add(new DictionaryEntry(key, value));
            }

            // The IN clause is built as a full WHERE clause, then the word WHERE is removed and
            // the rest is stored under an empty key, so GetCondition wraps it as a raw condition.
            // For example, key "CODE" with "A, B" acts as ( CODE IN ( 'A','B' ) ).
            string condition = isNot ? GetNotInCondition(key, items) : GetInCondition(key, items);

            whereCond.Add(new DictionaryEntry("", condition.Replace("WHERE", "")));
        }

        /// <summary>
        /// Turns a GetWhere1 clause into readable text: column names become Korean labels,
        /// parentheses and = signs are removed, AND becomes a space, and a line with the current
        /// local time is appended. The result is not SQL, and square brackets and quoted values
        /// stay in it.
        /// </summary>
        public static string ChangeEasyText(StringBuilder text)
        {
            string str = "";
            string newText = "";
            try
            {
                newText = text.ToString().Replace("U", "레코드번호는");
                // Longer names are replaced before the names they contain: IOPERSHID before
                // IOPERSID before IOPERS, IOSECTIONS before IOSECTION, and COUNTPART before PART.
                // Swapping any pair would leave part of the longer name beside the shorter name's
                // label.
                newText = text.ToString().Replace("IOPERSHID", "세대번호는");
                newText = newText.Replace("IOPERSID", "교적ID는");
                newText = newText.Replace("IOPERS", "이름은");
                newText = newText.Replace("PARTNER", "배우자는");
                newText = newText.Replace("IODATE1", "날짜는");
                newText = newText.Replace("MONEY", "금액은");
                newText = newText.Replace("CODE", "코드는");
                newText = newText.Replace("SEC1", "코드1은");
                newText = newText.Replace("SEC2", "코드2는");
                newText = newText.Replace("SEC3", "코드3은");
                newText = newText.Replace("SEC4", "코드4는");

                newText = newText.Replace("YEAR", "년도는");
                newText = newText.Replace("MONTH", "월은");
                newText = newText.Replace("IOSECTIONS", "항목은");
                newText = newText.Replace("IOSECTION", "전체항목은");
                newText = newText.Replace("COUNTMAN", "계전자는");
                newText = newText.Replace("COUNTPART", "묶음번호는");
                newText = newText.Replace("WEEKS", "주는");
                newText = newText.Replace("PART", "예배는");

                newText = newText.Replace("BUSEO", "부서는");
                
                newText = newText.Replace("ETC", "비고는");
                newText = newText.Replace("IOWRITEDATE", "입력시간은");
                newText = newText.Replace("USRNAME", "사용자는");
                newText = newText.Replace("USRNAME", "사용자는");
                newText = newText.Replace("OBANKNAME", "은행은");

                // These removals leave only labels and values, so " ( [MONEY] = '5')" ends up as "
                // [금액은]  '5'".
                newText = newText.Replace("(", "");
                newText = newText.Replace(")", "");
                newText = newText.Replace("=", "");
                newText = newText.Replace("AND", " ");

                // DateTime.Now.ToString() formats the time in the current culture.
                newText = newText + Environment.NewLine + "이 기록을 작성한 시스템상 시간은 " + DateTime.Now.ToString();
                str = newText;
            }
            finally
            {
            }
            return str;
        }

    }


}
