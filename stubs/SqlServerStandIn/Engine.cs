// SQL Server stand-in: stands in for Microsoft SQL Server, which can't run here.
// Runs T-SQL batches on one SQLite database: statements are interpreted one by one
// (variables, IF/WHILE, transactions, DDL), queries are translated and run on SQLite.
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn;

sealed class ResultSet
{
    public List<TdsColumn> Columns = new();
    public List<object[]> Rows = new();
}

/// <summary>Where a batch's results go (the TDS session turns them into tokens).</summary>
interface IReply
{
    void Result(ResultSet rs, bool metadataOnly);
    void Count(ushort curCmd, long rows);
    void Info(string message);
}

sealed class Variable
{
    public string Type = "sql_variant";
    public object Value;
}

/// <summary>Per-connection state.</summary>
sealed class SessionState
{
    public bool NoCount, FmtOnly;
    public int TranCount;
    public string Database = "master";
    /// <summary>True when the client has sent an attention (cancel) while a batch runs.</summary>
    public Func<bool> AttentionPending;
}

/// <summary>Thrown between statements when the client cancelled the request.</summary>
sealed class AttentionSignal : Exception { }

sealed class Batch
{
    public Engine Engine;
    public SessionState Session;
    public Dictionary<string, Variable> Vars = new(StringComparer.OrdinalIgnoreCase);
    public Dictionary<string, string> TableVars = new(StringComparer.OrdinalIgnoreCase);
    public Translator Tr;
    public long RowCount;

    public string TableVariable(string name)
    {
        if (TableVars.TryGetValue(name, out var t)) return t;
        throw new TSqlException($"Must declare the table variable \"{name}\".", 1087);
    }

    public string VariableType(string name) => Vars.TryGetValue(name.TrimStart('@'), out var v) ? v.Type : "";

    public string GlobalVariable(string name) => name.ToUpperInvariant() switch
    {
        "@@IDENTITY" => "last_insert_rowid()",
        "@@ROWCOUNT" => RowCount.ToString(),
        "@@ERROR" => "0",
        "@@TRANCOUNT" => Session.TranCount.ToString(),
        "@@SPID" => "51",
        "@@VERSION" => "'Microsoft SQL Server 2019 (SQL Server stand-in on SQLite)'",
        "@@SERVERNAME" => "'localhost'",
        "@@FETCH_STATUS" => "-1",
        _ => throw new TSqlException($"Must declare the scalar variable \"{name}\".", 137),
    };
}

sealed class Engine
{
    public readonly object Lock = new();
    public SqliteConnection Conn;
    readonly string _path;
    public string DatabaseName = "dimodemain";
    HashSet<string> _tables = new(StringComparer.OrdinalIgnoreCase);
    readonly Dictionary<string, Dictionary<string, string>> _columns = new(StringComparer.OrdinalIgnoreCase);
    int _tranCount;
    readonly HashSet<SessionState> _tranSessions = new();
    public string LastErrorMessage = "";
    public int LastErrorNumber;
    /// <summary>GETDATE() of the running statement: SQL Server reads the clock once a statement, not once a row.</summary>
    public DateTime StatementTime = DateTime.Now;

    sealed class BreakSignal : Exception { }
    sealed class ContinueSignal : Exception { }
    sealed class ReturnSignal : Exception { public object Value; }

    public Engine(string dir)
    {
        Directory.CreateDirectory(dir);
        _path = Path.Combine(dir, "database.sqlite");
    }

    public bool Exists => File.Exists(_path);

    public void Open()
    {
        Conn = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = _path, Pooling = false }.ToString());
        Conn.Open();
        // An unknown "identifier" must fail as in SQL Server, not read as a string literal.
        SQLitePCL.raw.sqlite3_db_config(Conn.Handle, 1013 /* SQLITE_DBCONFIG_DQS_DML */, 0, out _);
        SQLitePCL.raw.sqlite3_db_config(Conn.Handle, 1014 /* SQLITE_DBCONFIG_DQS_DDL */, 0, out _);
        SqlFunctions.Register(Conn, this);
        Run("PRAGMA journal_mode=WAL");
        Run("PRAGMA synchronous=NORMAL");
        // With foreign keys off, no FOREIGN KEY clause held in SQLite ever rejects a row. SQL
        // Server checks declared foreign key constraints on insert, update and delete.
        Run("PRAGMA foreign_keys=OFF");
        Run("CREATE TABLE IF NOT EXISTS __procedures (name TEXT PRIMARY KEY COLLATE NOCASE, body TEXT)");
        Run("CREATE TABLE IF NOT EXISTS __functions (name TEXT PRIMARY KEY COLLATE NOCASE, body TEXT)");
        using (var cmd = Conn.CreateCommand())
        {
            cmd.CommandText = "SELECT name, body FROM __functions";
            using var r = cmd.ExecuteReader();
            while (r.Read()) RegisterFunction(r.GetString(0), r.GetString(1));
        }
        CreateCatalogViews();
        RefreshTables();
    }

    void Run(string sql)
    {
        using var cmd = Conn.CreateCommand();
        cmd.CommandText = sql;
        cmd.ExecuteNonQuery();
    }

    void CreateCatalogViews()
    {
        const string userTables = "type IN ('table','view') AND name NOT LIKE 'sqlite%' AND name NOT LIKE '\\_\\_%' ESCAPE '\\'";
        string mTables = userTables.Replace("type IN", "m.type IN").Replace("AND name", "AND m.name");
        // Every object is listed with TABLE_SCHEMA dbo and TABLE_CATALOG set to DatabaseName. SQL
        // Server reports each object's own schema.
        Run($@"CREATE TEMP VIEW IF NOT EXISTS information_schema_tables AS
            SELECT '{DatabaseName}' AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, name COLLATE NOCASE AS TABLE_NAME,
                   CASE type WHEN 'view' THEN 'VIEW' ELSE 'BASE TABLE' END AS TABLE_TYPE
            FROM main.sqlite_master WHERE {userTables}");
        Run($@"CREATE TEMP VIEW IF NOT EXISTS information_schema_columns AS
            SELECT '{DatabaseName}' AS TABLE_CATALOG, 'dbo' AS TABLE_SCHEMA, m.name COLLATE NOCASE AS TABLE_NAME,
                   p.name COLLATE NOCASE AS COLUMN_NAME, p.cid + 1 AS ORDINAL_POSITION, p.dflt_value AS COLUMN_DEFAULT,
                   CASE p.""notnull"" WHEN 1 THEN 'NO' ELSE 'YES' END AS IS_NULLABLE,
                   replace(lower(CASE WHEN instr(p.type, '(') > 0 THEN trim(substr(p.type, 1, instr(p.type, '(') - 1)) ELSE p.type END), ' text', '') AS DATA_TYPE,
                   CASE WHEN instr(p.type, '(') > 0 AND p.type LIKE '%char%' THEN
                        CASE WHEN p.type LIKE '%max%' THEN -1 ELSE CAST(substr(p.type, instr(p.type, '(') + 1) AS INTEGER) END END AS CHARACTER_MAXIMUM_LENGTH
            FROM main.sqlite_master m JOIN pragma_table_info(m.name) p WHERE {mTables}");
        Run($@"CREATE TEMP VIEW IF NOT EXISTS sys_objects AS
            SELECT name COLLATE NOCASE AS name, tsql_object_id(name) AS object_id, CASE type WHEN 'view' THEN 'V' ELSE 'U' END AS type,
                   CASE type WHEN 'view' THEN 'VIEW' ELSE 'USER_TABLE' END AS type_desc, 1 AS schema_id
            FROM main.sqlite_master WHERE {userTables}");
        Run($@"CREATE TEMP VIEW IF NOT EXISTS sys_tables AS SELECT name, object_id, type, type_desc, schema_id FROM sys_objects WHERE type = 'U'");
        Run($@"CREATE TEMP VIEW IF NOT EXISTS sys_sysobjects AS SELECT name, object_id AS id, type AS xtype, type FROM sys_objects");
        Run($@"CREATE TEMP VIEW IF NOT EXISTS sys_columns AS
            SELECT tsql_object_id(m.name) AS object_id, p.name COLLATE NOCASE AS name, p.cid + 1 AS column_id
            FROM main.sqlite_master m JOIN pragma_table_info(m.name) p WHERE {mTables}");
    }

    void RefreshTables()
    {
        var set = new HashSet<string>(StringComparer.OrdinalIgnoreCase);
        using var cmd = Conn.CreateCommand();
        cmd.CommandText = "SELECT name FROM main.sqlite_master WHERE type IN ('table','view') UNION SELECT name FROM temp.sqlite_master WHERE type IN ('table','view')";
        using var r = cmd.ExecuteReader();
        while (r.Read()) set.Add(r.GetString(0));
        _tables = set;
        _columns.Clear();
    }

    /// <summary>OBJECT_ID: a stable number for an existing table or view, else NULL.</summary>
    public object ObjectId(string name)
    {
        if (name == null) return null;
        var part = name.Split('.').Last().Trim().Trim('[', ']', '"');
        if (!_tables.Contains(part)) return null;
        // OBJECT_ID here is a hash of the lowercased last name part, so schema and database parts
        // are ignored and a.T and b.T get the same number. SQL Server returns the id its catalog
        // holds for the object in the named schema.
        uint h = 2166136261;
        foreach (char c in part.ToLowerInvariant()) { h ^= c; h *= 16777619; }
        return (long)(h & 0x3FFFFFFF) + 1000;
    }

    /// <summary>For INSERT without a column list: the table's columns other than its IDENTITY
    /// column (SQL Server fills that itself), or null when the table has none.</summary>
    public List<string> InsertColumns(string table)
    {
        var cols = TableColumns(table);
        if (cols.Count == 0) return null;
        string identity = cols.FirstOrDefault(kv => kv.Value.Equals("INTEGER", StringComparison.OrdinalIgnoreCase)).Key;
        using (var cmd = Conn.CreateCommand())
        {
            cmd.CommandText = "SELECT name FROM sqlite_master WHERE type = 'trigger' AND tbl_name = $t AND name LIKE 'identity\\_%' ESCAPE '\\'";
            cmd.Parameters.AddWithValue("$t", table);
            if (cmd.ExecuteScalar() is string trig)
                identity = cols.Keys.FirstOrDefault(c => trig.Equals("identity_" + table + "_" + c, StringComparison.OrdinalIgnoreCase)) ?? identity;
        }
        if (identity == null) return null;
        return cols.Keys.Where(c => !c.Equals(identity, StringComparison.OrdinalIgnoreCase)).ToList();
    }

    /// <summary>Declared types of a table's columns (for typing computed result columns).</summary>
    Dictionary<string, string> TableColumns(string table)
    {
        if (_columns.TryGetValue(table, out var d)) return d;
        d = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        if (_tables.Contains(table))
        {
            using var cmd = Conn.CreateCommand();
            cmd.CommandText = "SELECT name, type FROM pragma_table_info($t)";
            cmd.Parameters.AddWithValue("$t", table);
            using var r = cmd.ExecuteReader();
            while (r.Read()) d[r.GetString(0)] = r.GetString(1);
        }
        return _columns[table] = d;
    }

    // ---------------------------------------------------------------- batches

    public static TSqlScript Parse(string sql)
    {
        var parser = new TSql160Parser(false);
        var script = parser.Parse(new StringReader(sql), out IList<ParseError> errors) as TSqlScript;
        if (errors.Count > 0)
        {
            var e = errors[0];
            // Only the first parse error is raised, and it always has number 102. SQL Server uses
            // other numbers for some syntax errors too, such as 156 for incorrect syntax near a
            // keyword.
            throw new TSqlException($"{e.Message} (line {e.Line})", 102);
        }
        return script;
    }

    /// <summary>Runs a batch's text (may hold several GO-separated batches).</summary>
    public void ExecuteBatch(SessionState session, string sql, Dictionary<string, Variable> vars, IReply reply)
    {
        // One lock held for the whole text makes the batches of all sessions run one at a time.
        // SQL Server runs batches of different sessions concurrently under its own locking.
        lock (Lock)
        {
            var script = Parse(sql);
            // The parser splits the text at GO lines, so text holding GO runs here as several
            // batches. SQL Server itself does not know GO, which client tools split on, and
            // reports a syntax error for it.
            foreach (var tb in script.Batches)
            {
                var b = new Batch { Engine = this, Session = session };
                if (vars != null) foreach (var kv in vars) b.Vars[kv.Key] = kv.Value;
                b.Tr = new Translator(script, b);
                try
                {
                    foreach (var st in tb.Statements) Exec(st, b, reply);
                }
                catch (ReturnSignal) { }
                finally
                {
                    foreach (var t in b.TableVars.Values) TryRun($"DROP TABLE IF EXISTS temp.{Translator.Quote(t)}");
                }
            }
        }
    }

    void TryRun(string sql) { try { Run(sql); } catch { } }

    /// <summary>Runs an init script: batches split on lines holding only GO. Returns the errors.</summary>
    public List<string> RunScript(string text, IReply reply)
    {
        var errors = new List<string>();
        var session = new SessionState();
        var batches = Regex.Split(text, @"^\s*GO\s*;?\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase);
        int n = 0;
        foreach (var raw in batches)
        {
            n++;
            if (string.IsNullOrWhiteSpace(raw)) continue;
            try { ExecuteBatch(session, raw, null, reply); }
            catch (Exception e) when (e is TSqlException || e is SqliteException)
            {
                var first = raw.Trim().Split('\n')[0];
                errors.Add($"batch {n} ({first.Substring(0, Math.Min(80, first.Length))}): {MapError(e).Message}");
            }
        }
        return errors;
    }

    /// <summary>SQLite errors worded as SQL Server's.</summary>
    public static TSqlException MapError(Exception e)
    {
        if (e is TSqlException t) return t;
        string m = e is SqliteException se ? se.Message.Replace("SQLite Error " + se.SqliteErrorCode + ": ", "") : e.Message;
        m = m.Trim().TrimEnd('.').Trim('\'');
        Match x;
        if ((x = Regex.Match(m, @"no such table: (?:\w+\.)?(.+)")).Success) return new TSqlException($"Invalid object name '{x.Groups[1].Value}'.", 208);
        if ((x = Regex.Match(m, @"no such column: (.+?)(?: - should this be a string literal.*)?$")).Success) return new TSqlException($"Invalid column name '{x.Groups[1].Value.Split('.').Last().Trim('"')}'.", 207);
        // Every SQLite UNIQUE failure is reported as error 2627, a PRIMARY KEY violation. SQL
        // Server names the constraint, and gives 2601 when a unique index rather than a constraint
        // is broken.
        if ((x = Regex.Match(m, @"UNIQUE constraint failed: (.+)")).Success) return new TSqlException($"Violation of PRIMARY KEY constraint. Cannot insert duplicate key ({x.Groups[1].Value}).", 2627);
        if ((x = Regex.Match(m, @"NOT NULL constraint failed: (\w+)\.(\w+)")).Success) return new TSqlException($"Cannot insert the value NULL into column '{x.Groups[2].Value}', table '{x.Groups[1].Value}'; column does not allow nulls. INSERT fails.", 515);
        if ((x = Regex.Match(m, @"table ""?(.+?)""? already exists")).Success) return new TSqlException($"There is already an object named '{x.Groups[1].Value}' in the database.", 2714);
        if (m.Contains("syntax error")) return new TSqlException("Incorrect syntax: " + m, 102);
        // Any SQLite error not matched above gets number 50000. In SQL Server that is the number
        // of a RAISERROR raised with message text, not of an engine error.
        return new TSqlException(m, 50000);
    }

    string StatementText(TSqlFragment st, Batch b)
    {
        b.Tr.UsedVariables.Clear();
        var s = b.Tr.Render(st).Trim();
        while (s.EndsWith(";")) s = s.Substring(0, s.Length - 1).TrimEnd();
        return s;
    }

    SqliteCommand Command(string sql, Batch b, IEnumerable<string> used)
    {
        if (Program.Verbose) Console.WriteLine("  sqlite: " + sql.Replace("\n", " "));
        var cmd = Conn.CreateCommand();
        cmd.CommandText = sql;
        foreach (var name in used.Distinct())
        {
            if (!b.Vars.TryGetValue(name, out var v))
                throw new TSqlException($"Must declare the scalar variable \"@{name}\".", 137);
            cmd.Parameters.AddWithValue("@" + name, v.Value ?? DBNull.Value);
        }
        return cmd;
    }

    int NonQuery(string sql, Batch b)
    {
        try
        {
            using var cmd = Command(sql, b, b.Tr.UsedVariables.ToList());
            return cmd.ExecuteNonQuery();
        }
        catch (SqliteException e) { throw MapError(e); }
    }

    public List<string> ColumnNames(string sql, Batch b, HashSet<string> used)
    {
        try
        {
            using var cmd = Command(sql, b, used.ToList());
            using var r = cmd.ExecuteReader();
            return Enumerable.Range(0, r.FieldCount).Select(r.GetName).ToList();
        }
        catch (SqliteException e) { throw MapError(e); }
    }

    (List<string> names, List<string> decl, List<object[]> rows) Fetch(string sql, Batch b)
    {
        try
        {
            using var cmd = Command(sql, b, b.Tr.UsedVariables.ToList());
            using var r = cmd.ExecuteReader();
            var names = new List<string>();
            var decl = new List<string>();
            var schema = r.GetSchemaTable();
            for (int i = 0; i < r.FieldCount; i++)
            {
                names.Add(r.GetName(i));
                string d = null;
                if (schema != null && i < schema.Rows.Count && schema.Columns.Contains("BaseColumnName")
                    && schema.Rows[i]["BaseColumnName"] is string bc && bc.Length > 0 && schema.Rows[i]["BaseTableName"] is string bt && bt.Length > 0)
                {
                    // the declared type as written (DataTypeName drops the precision and scale)
                    if (!TableColumns(bt).TryGetValue(bc, out d)) d = schema.Rows[i]["DataTypeName"] as string;
                }
                decl.Add(d);
            }
            var rows = new List<object[]>();
            while (r.Read())
            {
                var row = new object[r.FieldCount];
                for (int i = 0; i < row.Length; i++) row[i] = r.IsDBNull(i) ? null : r.GetValue(i);
                rows.Add(row);
            }
            return (names, decl, rows);
        }
        catch (SqliteException e) { throw MapError(e); }
    }

    object Scalar(string sql, Batch b)
    {
        var (_, _, rows) = Fetch(sql, b);
        return rows.Count > 0 && rows[0].Length > 0 ? rows[0][0] : null;
    }

    object Eval(ScalarExpression e, Batch b)
    {
        b.Tr.UsedVariables.Clear();
        return Scalar("SELECT " + b.Tr.Render(e), b);
    }

    bool Test(BooleanExpression e, Batch b)
    {
        b.Tr.UsedVariables.Clear();
        var v = Scalar("SELECT CASE WHEN " + b.Tr.Render(e) + " THEN 1 ELSE 0 END", b);
        return v is long l && l == 1;
    }

    static object Coerce(string type, object v)
    {
        if (v == null) return null;
        string baseType = type.Split('(')[0].Trim();
        int len = 0;
        var m = Regex.Match(type, @"\((\d+)");
        if (m.Success) len = int.Parse(m.Groups[1].Value);
        int scale = 0;
        var ms = Regex.Match(type, @",\s*(\d+)");
        if (ms.Success) scale = int.Parse(ms.Groups[1].Value);
        if (baseType is "varchar" or "nvarchar" or "char" or "nchar" && len == 0) len = 0;
        return SqlFunctions.ConvertTo(baseType, v, -1, baseType.Contains("char") && !m.Success ? 0 : len, scale);
    }

    void Assign(Batch b, string name, object value)
    {
        name = name.TrimStart('@');
        if (!b.Vars.TryGetValue(name, out var v)) throw new TSqlException($"Must declare the scalar variable \"@{name}\".", 137);
        v.Value = Coerce(v.Type, value);
    }

    // ---------------------------------------------------------------- statements

    void Exec(TSqlStatement st, Batch b, IReply reply)
    {
        var s = b.Session;
        if (s.AttentionPending != null && s.AttentionPending()) throw new AttentionSignal();
        StatementTime = DateTime.Now;
        switch (st)
        {
            case SelectStatement sel: Select(sel, b, reply); return;
            case InsertStatement:
            {
                int n = NonQuery(StatementText(st, b), b);
                b.RowCount = n;
                if (!s.NoCount) reply.Count(0xC3, n);
                return;
            }
            case UpdateStatement:
            {
                int n = NonQuery(StatementText(st, b), b);
                b.RowCount = n;
                if (!s.NoCount) reply.Count(0xC5, n);
                return;
            }
            case DeleteStatement:
            {
                int n = NonQuery(StatementText(st, b), b);
                b.RowCount = n;
                if (!s.NoCount) reply.Count(0xC4, n);
                return;
            }
            case DeclareVariableStatement dv:
                foreach (var d in dv.Declarations)
                {
                    var v = new Variable { Type = Translator.TypeText(d.DataType) };
                    b.Vars[d.VariableName.Value.TrimStart('@')] = v;
                    if (d.Value != null) v.Value = Coerce(v.Type, Eval(d.Value, b));
                }
                return;
            case DeclareTableVariableStatement dt:
            {
                string name = dt.Body.VariableName.Value;
                string table = "@" + name.TrimStart('@').ToLowerInvariant();
                b.TableVars[name] = table;
                TryRun($"DROP TABLE IF EXISTS temp.{Translator.Quote(table)}");
                foreach (var sql in b.Tr.CreateTable(Translator.Quote(table), dt.Body.Definition, true)) NonQuery(sql, b);
                return;
            }
            case SetVariableStatement sv:
            {
                if (sv.Expression == null) throw new TSqlException("Cursor variables are not supported by the SQL Server stand-in.");
                var value = Eval(sv.Expression, b);
                string name = sv.Variable.Name.TrimStart('@');
                if (!b.Vars.TryGetValue(name, out var cur)) throw new TSqlException($"Must declare the scalar variable \"{sv.Variable.Name}\".", 137);
                // Only += and -= combine with the old value here. *=, /=, %=, &=, |= and ^= fall
                // through and assign the right side alone, whereas SQL Server applies each
                // operator to the variable's current value.
                switch (sv.AssignmentKind)
                {
                    case AssignmentKind.AddEquals: value = SqlFunctions.Add(cur.Value, value); break;
                    case AssignmentKind.SubtractEquals: value = SqlFunctions.Add(cur.Value, Neg(value)); break;
                }
                Assign(b, name, value);
                return;
            }
            case IfStatement ifs:
                if (Test(ifs.Predicate, b)) Exec(ifs.ThenStatement, b, reply);
                else if (ifs.ElseStatement != null) Exec(ifs.ElseStatement, b, reply);
                return;
            case WhileStatement ws:
            {
                int guard = 0;
                while (Test(ws.Predicate, b))
                {
                    if (++guard > 1_000_000) throw new TSqlException("WHILE loop ran more than 1,000,000 times.");
                    try { Exec(ws.Statement, b, reply); }
                    catch (BreakSignal) { break; }
                    catch (ContinueSignal) { }
                }
                return;
            }
            case BreakStatement: throw new BreakSignal();
            case ContinueStatement: throw new ContinueSignal();
            case ReturnStatement ret:
                throw new ReturnSignal { Value = ret.Expression != null ? Eval(ret.Expression, b) : null };
            case BeginEndBlockStatement be:
                foreach (var x in be.StatementList.Statements) Exec(x, b, reply);
                return;
            case TryCatchStatement tc:
                try { foreach (var x in tc.TryStatements.Statements) Exec(x, b, reply); }
                catch (Exception e) when (e is TSqlException || e is SqliteException)
                {
                    var m = MapError(e);
                    LastErrorMessage = m.Message; LastErrorNumber = m.Number;
                    foreach (var x in tc.CatchStatements.Statements) Exec(x, b, reply);
                }
                return;
            case BeginTransactionStatement: Begin(s); return;
            case CommitTransactionStatement: Commit(s); return;
            case RollbackTransactionStatement: Rollback(s); return;
            // SAVE TRANSACTION does nothing here, so no savepoint exists and ROLLBACK always
            // undoes the whole transaction. In SQL Server it marks a savepoint that ROLLBACK
            // TRANSACTION with that name returns to.
            case SaveTransactionStatement: return;
            case PredicateSetStatement ps:
                if ((ps.Options & SetOptions.NoCount) != 0) s.NoCount = ps.IsOn;
                if ((ps.Options & SetOptions.FmtOnly) != 0) s.FmtOnly = ps.IsOn;
                return;
            // These statements are accepted and ignored: USE does not switch the database, SET
            // ROWCOUNT does not cap rows and SET IDENTITY_INSERT does not gate explicit identity
            // values. SQL Server does all three.
            case SetCommandStatement: case SetIdentityInsertStatement: case SetTransactionIsolationLevelStatement:
            case UseStatement: case SetRowCountStatement: case SetErrorLevelStatement: case SetStatisticsStatement:
            case SetTextSizeStatement: case SetOffsetsStatement: case DbccStatement:
                return;
            case PrintStatement pr:
                reply.Info(Conv.ToText(Eval(pr.Expression, b)) ?? "");
                return;
            case RaiseErrorStatement re:
            {
                // The message text is used as it stands. Its % placeholders are not filled from
                // further arguments, a numeric first argument is not looked up as a message id and
                // the state is not read, unlike in SQL Server.
                var msg = Conv.ToText(Eval(re.FirstParameter, b)) ?? "";
                var sev = Eval(re.SecondParameter, b);
                if (Conv.TryLong(sev, out long sv2) && sv2 <= 10) { reply.Info(msg); return; }
                throw new TSqlException(msg, 50000);
            }
            case ThrowStatement th:
                // A THROW without arguments re-raises whatever error any TRY...CATCH on this
                // engine last caught, and it works outside a CATCH block too. SQL Server allows it
                // only inside CATCH, where it re-raises that block's error.
                if (th.Message == null) throw new TSqlException(LastErrorMessage, LastErrorNumber);
                throw new TSqlException(Conv.ToText(Eval(th.Message, b)), Conv.TryLong(Eval(th.ErrorNumber, b), out long en) ? (int)en : 50000);
            case CreateTableStatement ct:
            {
                string name = Translator.TableName(ct.SchemaObjectName);
                bool temp = ct.SchemaObjectName.BaseIdentifier.Value.StartsWith("#");
                b.Tr.UsedVariables.Clear();
                foreach (var sql in b.Tr.CreateTable(name, ct.Definition, temp)) NonQuery(sql, b);
                RefreshTables();
                return;
            }
            case AlterTableAddTableElementStatement at:
            {
                string name = Translator.TableName(at.SchemaObjectName);
                b.Tr.UsedVariables.Clear();
                foreach (var c in at.Definition.ColumnDefinitions)
                    NonQuery($"ALTER TABLE {name} ADD COLUMN {b.Tr.ColumnDefinition(c, false, true)}", b);
                RefreshTables();
                return;
            }
            case AlterTableDropTableElementStatement ad:
            {
                string name = Translator.TableName(ad.SchemaObjectName);
                foreach (var e in ad.AlterTableDropTableElements.Where(e => e.TableElementType == TableElementType.Column))
                    NonQuery($"ALTER TABLE {name} DROP COLUMN {Translator.Quote(e.Name.Value)}", b);
                RefreshTables();
                return;
            }
            case AlterTableStatement:
                return; // ALTER COLUMN, constraints: SQLite keeps any value in any column
            case DropTableStatement dt2:
                foreach (var o in dt2.Objects)
                {
                    string name = Translator.TableName(o);
                    if (!dt2.IsIfExists && !_tables.Contains(o.BaseIdentifier.Value))
                        throw new TSqlException($"Cannot drop the table '{o.BaseIdentifier.Value}', because it does not exist or you do not have permission.", 3701);
                    NonQuery($"DROP TABLE IF EXISTS {name}", b);
                }
                RefreshTables();
                return;
            case DropViewStatement dv2:
                foreach (var o in dv2.Objects) NonQuery($"DROP VIEW IF EXISTS {Translator.TableName(o)}", b);
                RefreshTables();
                return;
            case DropIndexStatement di:
                foreach (var c in di.DropIndexClauses.OfType<DropIndexClause>())
                    NonQuery($"DROP INDEX IF EXISTS {Translator.Quote(Translator.TableName(c.Object).Trim('"') + "_" + c.Index.Value)}", b);
                return;
            case DropProcedureStatement dp:
                foreach (var o in dp.Objects) Procedure(o.BaseIdentifier.Value, null, b);
                return;
            case TruncateTableStatement tt:
                NonQuery($"DELETE FROM {Translator.TableName(tt.TableName)}", b);
                return;
            case CreateIndexStatement ci:
            {
                string table = Translator.TableName(ci.OnName);
                string idx = Translator.Quote(table.Trim('"') + "_" + ci.Name.Value);
                var cols = string.Join(", ", ci.Columns.Select(c => Translator.Quote(c.Column.MultiPartIdentifier.Identifiers[^1].Value) + (c.SortOrder == SortOrder.Descending ? " DESC" : "")));
                // IF NOT EXISTS turns creating an index that already exists into a silent no-op,
                // where SQL Server fails. The index name gets the table name as a prefix because
                // SQLite index names are unique per database, not per table as in SQL Server.
                NonQuery($"CREATE {(ci.Unique ? "UNIQUE " : "")}INDEX IF NOT EXISTS {idx} ON {table} ({cols})", b);
                return;
            }
            case CreateViewStatement cv:
            {
                b.Tr.UsedVariables.Clear();
                string name = Translator.TableName(cv.SchemaObjectName);
                string cols = cv.Columns.Count > 0 ? " (" + string.Join(", ", cv.Columns.Select(c => Translator.Quote(c.Value))) + ")" : "";
                NonQuery($"CREATE VIEW {name}{cols} AS {StatementText(cv.SelectStatement, b)}", b);
                RefreshTables();
                return;
            }
            case CreateProcedureStatement cp:
            {
                string text = SourceText(st);
                Procedure(cp.ProcedureReference.Name.BaseIdentifier.Value, text, b);
                return;
            }
            case CreateFunctionStatement cf:
                StoreFunction(cf.Name.BaseIdentifier.Value, SourceText(st));
                return;
            case AlterFunctionStatement af:
                StoreFunction(af.Name.BaseIdentifier.Value, "CREATE" + SourceText(st).TrimStart().Substring(5));
                return;
            case DropFunctionStatement df:
                foreach (var o in df.Objects)
                {
                    using var cmd = Conn.CreateCommand();
                    cmd.CommandText = "DELETE FROM __functions WHERE name = $n";
                    cmd.Parameters.AddWithValue("$n", o.BaseIdentifier.Value);
                    cmd.ExecuteNonQuery();
                }
                return;
            case AlterProcedureStatement ap:
            {
                string text = "CREATE" + SourceText(st).TrimStart().Substring(5);
                Procedure(ap.ProcedureReference.Name.BaseIdentifier.Value, text, b);
                return;
            }
            case BackupDatabaseStatement bk:
            {
                HeldDatabase(bk.DatabaseName, b);
                string path = HostPath(Conv.ToText(Eval(bk.Devices[0].PhysicalDevice, b)));
                Directory.CreateDirectory(Path.GetDirectoryName(Path.GetFullPath(path)));
                if (File.Exists(path)) File.Delete(path);
                // BACKUP writes a copy of the SQLite database, not a SQL Server backup set, and it
                // replaces any file at the path. SQL Server by default appends a new backup set to
                // an existing file, and its WITH options are not read here.
                using (var dest = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = path, Pooling = false }.ToString()))
                {
                    dest.Open();
                    Conn.BackupDatabase(dest);
                }
                reply.Info($"BACKUP DATABASE successfully processed ({new FileInfo(path).Length} bytes to {path}).");
                return;
            }
            case RestoreStatement rs:
            {
                HeldDatabase(rs.DatabaseName, b);
                string path = HostPath(Conv.ToText(Eval(rs.Devices[0].PhysicalDevice, b)));
                if (!File.Exists(path)) throw new TSqlException($"Cannot open backup device '{path}'. Operating system error 2(The system cannot find the file specified.).", 3201);
                using (var src = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = path, Mode = SqliteOpenMode.ReadOnly, Pooling = false }.ToString()))
                {
                    src.Open();
                    src.BackupDatabase(Conn);
                }
                RefreshTables();
                reply.Info("RESTORE DATABASE successfully processed.");
                return;
            }
            case ExecuteStatement ex: Execute(ex, b, reply); return;
            default:
                throw new TSqlException($"The SQL Server stand-in does not run {st.GetType().Name} statements.", 40000);
        }
    }

    /// <summary>BACKUP / RESTORE name the one database served (any catalog a client logs in to).</summary>
    void HeldDatabase(IdentifierOrValueExpression name, Batch b)
    {
        string n = name?.Identifier?.Value ?? Conv.ToText(name?.ValueExpression != null ? Eval(name.ValueExpression, b) : null);
        if (n == null) return;
        if (n.Equals(b.Session.Database, StringComparison.OrdinalIgnoreCase) || n.Equals(DatabaseName, StringComparison.OrdinalIgnoreCase)
            || n.Equals(DatabaseName + "_image", StringComparison.OrdinalIgnoreCase))
            return;
        throw new TSqlException($"Database '{n}' does not exist. Make sure that the name is entered correctly.", 911);
    }

    static object Neg(object v) => v is long l ? -l : Conv.TryDouble(v, out double d) ? -d : v;

    static string SourceText(TSqlFragment f)
    {
        var sb = new StringBuilder();
        for (int i = f.FirstTokenIndex; i <= f.LastTokenIndex; i++) sb.Append(f.ScriptTokenStream[i].Text);
        return sb.ToString();
    }

    /// <summary>A Windows path as Mono's MONO_IOMAP sees it: drive letter dropped, backslashes as slashes.</summary>
    static string HostPath(string p)
    {
        if (p == null) throw new TSqlException("A backup device path is required.");
        if (Regex.IsMatch(p, @"^[A-Za-z]:[\\/]")) p = p.Substring(2);
        return p.Replace('\\', '/');
    }

    void Select(SelectStatement sel, Batch b, IReply reply)
    {
        var qs = sel.QueryExpression as QuerySpecification;
        if (qs != null && qs.SelectElements.Any(e => e is SelectSetVariable))
        {
            var (_, _, rows) = Fetch(StatementText(sel, b), b);
            if (rows.Count > 0)
            {
                var last = rows[^1];
                for (int i = 0; i < qs.SelectElements.Count; i++)
                    if (qs.SelectElements[i] is SelectSetVariable sv)
                    {
                        object val = last[i];
                        // In a SELECT assignment only += combines with the old value; -= and the
                        // other compound operators store the row's value alone, unlike in SQL
                        // Server.
                        if (sv.AssignmentKind == AssignmentKind.AddEquals) val = SqlFunctions.Add(b.Vars[sv.Variable.Name.TrimStart('@')].Value, val);
                        Assign(b, sv.Variable.Name, val);
                    }
            }
            b.RowCount = rows.Count;
            return;
        }
        if (sel.Into != null)
        {
            string name = Translator.TableName(sel.Into);
            bool temp = sel.Into.BaseIdentifier.Value.StartsWith("#");
            string query = StatementText(sel, b);
            var used = b.Tr.UsedVariables.ToList();
            var cols = QueryColumns(sel.QueryExpression, b, 0);
            if (cols != null && cols.All(c => c.name.Length > 0) && cols.Select(c => c.name.ToLowerInvariant()).Distinct().Count() == cols.Count)
            {
                // keep the source columns' declared types so later SELECTs come back typed
                NonQuery($"CREATE {(temp ? "TEMP " : "")}TABLE {name} ({string.Join(", ", cols.Select(c => Translator.ColumnDecl(c.name, c.type)))})", b);
                b.Tr.UsedVariables.Clear(); foreach (var u in used) b.Tr.UsedVariables.Add(u);
                NonQuery($"INSERT INTO {name} {query}", b);
            }
            else NonQuery($"CREATE {(temp ? "TEMP " : "")}TABLE {name} AS {query}", b);
            RefreshTables();
            b.Tr.UsedVariables.Clear();
            long n = Convert.ToInt64(Scalar($"SELECT count(*) FROM {name}", b));
            b.RowCount = n;
            if (!b.Session.NoCount) reply.Count(0xC3, n);
            return;
        }
        var sql = StatementText(sel, b);
        var (names, decl, data) = Fetch(sql, b);
        _ctes = new Dictionary<string, QueryExpression>(StringComparer.OrdinalIgnoreCase);
        if (sel.WithCtesAndXmlNamespaces != null)
            foreach (var cte in sel.WithCtesAndXmlNamespaces.CommonTableExpressions)
                if (cte.Columns.Count == 0) _ctes[cte.ExpressionName.Value] = cte.QueryExpression;
        var hints = Hints(sel.QueryExpression, b, names.Count);
        var rs = new ResultSet { Rows = data };
        for (int i = 0; i < names.Count; i++)
        {
            string name = names[i];
            if (hints.names != null && hints.names[i] != null) name = hints.names[i];
            var col = TypeColumn(decl[i] ?? hints.types?[i], data, i);
            col.Name = name;
            rs.Columns.Add(col);
        }
        b.RowCount = data.Count;
        reply.Result(rs, b.Session.FmtOnly);
    }

    // ---------------------------------------------------------------- result typing

    sealed class Source { public string Alias, Table; public QueryExpression Query; public List<(string name, string type)> Columns; }
    Dictionary<string, QueryExpression> _ctes = new(StringComparer.OrdinalIgnoreCase);

    (string[] names, string[] types) Hints(QueryExpression q, Batch b, int count)
    {
        var cols = QueryColumns(q, b, 0);
        if (cols == null || cols.Count != count) return (null, null);
        return (cols.Select(c => c.name).ToArray(), cols.Select(c => c.type).ToArray());
    }

    /// <summary>Names and declared/derived types of a query's result columns, or null when unknown.</summary>
    List<(string name, string type)> QueryColumns(QueryExpression q, Batch b, int depth)
    {
        if (depth > 8) return null;
        while (q is BinaryQueryExpression bq) q = bq.FirstQueryExpression;
        while (q is QueryParenthesisExpression p) q = p.QueryExpression;
        if (q is not QuerySpecification qs) return null;
        if (qs.ForClause != null) return new() { ("XML_F52E2B61-18A1-11d1-B105-00805F49916B", "nvarchar") };
        var from = FromTables(qs.FromClause);
        var list = new List<(string, string)>();
        foreach (var e in qs.SelectElements)
        {
            switch (e)
            {
                case SelectScalarExpression se:
                {
                    string name = se.ColumnName != null ? se.ColumnName.Value
                        : se.Expression is ColumnReferenceExpression c && c.MultiPartIdentifier != null ? c.MultiPartIdentifier.Identifiers[^1].Value : "";
                    list.Add((name, Hint(se.Expression, from, b, depth)));
                    break;
                }
                case SelectStarExpression star:
                {
                    string qual = star.Qualifier?.Identifiers[^1].Value;
                    var sources = from.Where(x => qual == null || x.Alias.Equals(qual, StringComparison.OrdinalIgnoreCase)).ToList();
                    if (sources.Count == 0 || (qs.FromClause != null && qual == null && CountSources(qs.FromClause) != sources.Count)) return null;
                    foreach (var src in sources)
                    {
                        if (src.Columns != null) list.AddRange(src.Columns);
                        else if (src.Query != null)
                        {
                            var inner = QueryColumns(src.Query, b, depth + 1);
                            if (inner == null) return null;
                            list.AddRange(inner);
                        }
                        else
                        {
                            var t = TableColumns(src.Table);
                            if (t.Count == 0) return null;
                            list.AddRange(t.Select(kv => (kv.Key, kv.Value)));
                        }
                    }
                    break;
                }
                default: return null;
            }
        }
        return list;
    }

    static int CountSources(FromClause from)
    {
        int n = 0;
        void Walk(TableReference r)
        {
            switch (r)
            {
                case JoinTableReference j: Walk(j.FirstTableReference); Walk(j.SecondTableReference); break;
                case JoinParenthesisTableReference jp: Walk(jp.Join); break;
                default: n++; break;
            }
        }
        foreach (var r in from.TableReferences) Walk(r);
        return n;
    }

    /// <summary>The named tables, CTEs and derived tables of a FROM clause.</summary>
    List<Source> FromTables(FromClause from)
    {
        var list = new List<Source>();
        void Walk(TableReference r)
        {
            switch (r)
            {
                case NamedTableReference n:
                {
                    string name = n.SchemaObject.BaseIdentifier.Value;
                    var src = new Source { Alias = n.Alias?.Value ?? name, Table = name };
                    if (n.SchemaObject.SchemaIdentifier == null && _ctes.TryGetValue(name, out var cte)) src.Query = cte;
                    list.Add(src);
                    break;
                }
                case QueryDerivedTable d when d.Alias != null && d.Columns.Count == 0:
                    list.Add(new Source { Alias = d.Alias.Value, Query = d.QueryExpression });
                    break;
                case PivotedTableReference pv when pv.Alias != null:
                {
                    // PIVOT: the source's other columns, then one column per IN value typed as the aggregate
                    var inner = FromTablesOf(pv.TableReference);
                    if (inner.Count != 1) break;
                    var srcCols = inner[0].Columns ?? (inner[0].Query != null ? QueryColumns(inner[0].Query, null, 1)
                        : TableColumns(inner[0].Table).Select(kv => (kv.Key, kv.Value)).ToList());
                    if (srcCols == null) break;
                    string pivotCol = pv.PivotColumn.MultiPartIdentifier.Identifiers[^1].Value;
                    var valueCols = pv.ValueColumns.Select(v => v.MultiPartIdentifier.Identifiers[^1].Value).ToList();
                    string agg = pv.AggregateFunctionIdentifier.Identifiers[^1].Value.ToLowerInvariant();
                    string vt = srcCols.FirstOrDefault(c => c.name.Equals(valueCols[0], StringComparison.OrdinalIgnoreCase)).type;
                    if (agg.StartsWith("count")) vt = "int";
                    else if ((agg == "sum" || agg == "avg") && vt != null && (vt.StartsWith("decimal") || vt.StartsWith("numeric"))) vt = "decimal(38" + (vt.Contains(',') ? vt.Substring(vt.IndexOf(',')) : ",0)");
                    var cols = srcCols.Where(c => !c.name.Equals(pivotCol, StringComparison.OrdinalIgnoreCase)
                        && !valueCols.Any(v => v.Equals(c.name, StringComparison.OrdinalIgnoreCase))).ToList();
                    cols.AddRange(pv.InColumns.Select(i => (i.Value, vt)));
                    list.Add(new Source { Alias = pv.Alias.Value, Columns = cols });
                    break;
                }
                case JoinTableReference j: Walk(j.FirstTableReference); Walk(j.SecondTableReference); break;
                case JoinParenthesisTableReference jp: Walk(jp.Join); break;
            }
        }
        if (from != null) foreach (var r in from.TableReferences) Walk(r);
        return list;
    }

    List<Source> FromTablesOf(TableReference r)
    {
        var fc = new FromClause();
        fc.TableReferences.Add(r);
        return FromTables(fc);
    }

    /// <summary>True when one of the expressions is typed decimal, numeric, money or float in the
    /// query q (its FROM tables), so that SQL Server divides them as such.</summary>
    public bool IsDecimal(ScalarExpression x, ScalarExpression y, QuerySpecification q, Batch b)
    {
        var from = q?.FromClause != null ? FromTables(q.FromClause) : new List<Source>();
        foreach (var e in new[] { x, y })
        {
            string t;
            try { t = Hint(e, from, b); } catch (Exception) { t = null; }
            if (t != null && (t.StartsWith("decimal") || t.StartsWith("numeric") || t.Contains("money") || t == "float" || t == "real")) return true;
        }
        return false;
    }

    string Hint(ScalarExpression e, List<Source> from, Batch b, int depth = 0)
    {
        switch (e)
        {
            case ColumnReferenceExpression c when c.MultiPartIdentifier != null:
            {
                var ids = c.MultiPartIdentifier.Identifiers;
                string col = ids[^1].Value;
                string qual = ids.Count > 1 ? ids[^2].Value : null;
                foreach (var src in from)
                {
                    if (qual != null && !src.Alias.Equals(qual, StringComparison.OrdinalIgnoreCase)) continue;
                    if (src.Columns != null)
                    {
                        var hit = src.Columns.FirstOrDefault(x => x.name.Equals(col, StringComparison.OrdinalIgnoreCase));
                        if (hit.name != null) return hit.type;
                    }
                    else if (src.Query != null)
                    {
                        var inner = QueryColumns(src.Query, b, depth + 1);
                        var hit = inner?.FirstOrDefault(x => x.name.Equals(col, StringComparison.OrdinalIgnoreCase));
                        if (hit?.name != null) return hit.Value.type;
                    }
                    else if (TableColumns(src.Table).TryGetValue(col, out var t)) return t;
                }
                return null;
            }
            case ConvertCall cv: return Translator.TypeText(cv.DataType);
            case CastCall cc: return Translator.TypeText(cc.DataType);
            case TryConvertCall tcv: return Translator.TypeText(tcv.DataType);
            case ParenthesisExpression p: return Hint(p.Expression, from, b, depth);
            case StringLiteral: return "nvarchar";
            case IntegerLiteral: return "int";
            case CoalesceExpression co: return co.Expressions.Select(x => Hint(x, from, b, depth)).FirstOrDefault(x => x != null);
            case SearchedCaseExpression sc:
                return sc.WhenClauses.Select(w => Hint(w.ThenExpression, from, b, depth)).Append(sc.ElseExpression != null ? Hint(sc.ElseExpression, from, b, depth) : null).FirstOrDefault(x => x != null);
            case SimpleCaseExpression sc2:
                return sc2.WhenClauses.Select(w => Hint(w.ThenExpression, from, b, depth)).Append(sc2.ElseExpression != null ? Hint(sc2.ElseExpression, from, b, depth) : null).FirstOrDefault(x => x != null);
            case ScalarSubquery sq:
            {
                var q = sq.QueryExpression;
                while (q is QueryParenthesisExpression qp) q = qp.QueryExpression;
                if (q is QuerySpecification qs && qs.SelectElements.Count == 1 && qs.SelectElements[0] is SelectScalarExpression se && qs.ForClause == null)
                    return Hint(se.Expression, FromTables(qs.FromClause), b, depth + 1);
                return null;
            }
            case BinaryExpression be:
            {
                string x = Hint(be.FirstExpression, from, b, depth), y = Hint(be.SecondExpression, from, b, depth);
                foreach (var t in new[] { x, y })
                    if (t != null && (t.StartsWith("decimal") || t.StartsWith("numeric") || t.Contains("money"))) return "decimal(38,4)";
                if (x != null && y != null && x.Contains("char") && y.Contains("char")) return "nvarchar";
                return null;
            }
            case FunctionCall f:
            {
                string n = f.FunctionName.Value.ToLowerInvariant();
                switch (n)
                {
                    case "count": case "len": case "charindex": case "datediff": case "datepart": case "year": case "month":
                    case "day": case "row_number": case "rank": case "dense_rank": case "isnumeric": case "ntile":
                        return "int";
                    case "count_big": return "bigint";
                    case "getdate": case "dateadd": case "eomonth": case "getutcdate": case "sysdatetime": return "datetime";
                    case "hashbytes": case "encryptbypassphrase": case "decryptbypassphrase": case "pwdencrypt": return "varbinary";
                    case "pwdcompare": return "int";
                    case "sum": case "min": case "max": case "avg": case "abs": case "round": case "floor": case "ceiling": case "isnull":
                        if (f.Parameters.Count > 0)
                        {
                            var h = Hint(f.Parameters[0], from, b, depth);
                            if (h == null && n == "isnull" && f.Parameters.Count > 1) h = Hint(f.Parameters[1], from, b, depth);
                            if (h != null && (n == "sum" || n == "avg") && (h.StartsWith("decimal") || h.StartsWith("numeric"))) return "decimal(38" + (h.Contains(',') ? h.Substring(h.IndexOf(',')) : ",0)");
                            if (h != null && (n == "sum" || n == "avg") && h.Contains("char")) return null;
                            return h;
                        }
                        return null;
                    case "left": case "right": case "substring": case "replace": case "ltrim": case "rtrim": case "upper": case "lower":
                    case "replicate": case "stuff": case "concat": case "reverse": case "space": case "str": case "datename":
                        return "nvarchar";
                }
                return null;
            }
            case LeftFunctionCall or RightFunctionCall: return "nvarchar";
        }
        return null;
    }

    static readonly Regex DateValue = new(@"^\d{4}-\d{2}-\d{2} \d{2}:\d{2}:\d{2}\.\d{3}$");

    static TdsColumn TypeColumn(string decl, List<object[]> rows, int i)
    {
        string d = (decl ?? "").Trim().ToLowerInvariant();
        string bt = d.Split('(', ' ')[0].Trim();
        var col = new TdsColumn();
        IEnumerable<object> values = rows.Select(r => r[i]).Where(v => v != null);
        bool FitsInt() => values.All(v => v is not long l || (l >= int.MinValue && l <= int.MaxValue));
        // SQLite keeps text a program wrote into a number column: send such a column as text, not as NULLs.
        if (bt is "tinyint" or "smallint" or "int" or "integer" or "bigint" or "bit"
            && values.Any(v => v is string s && !long.TryParse(s.Trim(), out _)))
            bt = "nvarchar";
        switch (bt)
        {
            case "tinyint": col.Type = values.All(v => v is not long l || (l >= 0 && l <= 255)) ? TdsType.Int1 : TdsType.Int4; return col;
            case "smallint": col.Type = values.All(v => v is not long l || (l >= short.MinValue && l <= short.MaxValue)) ? TdsType.Int2 : TdsType.Int4; return col;
            case "int": case "integer": col.Type = FitsInt() ? TdsType.Int4 : TdsType.Int8; return col;
            case "bigint": col.Type = TdsType.Int8; return col;
            case "bit": col.Type = TdsType.Bit; return col;
            case "decimal": case "numeric":
            {
                col.Type = TdsType.Decimal;
                var m = Regex.Match(d, @"\(\s*(\d+)\s*(?:,\s*(\d+))?");
                col.Precision = (byte)(m.Success ? Math.Min(38, int.Parse(m.Groups[1].Value)) : 18);
                col.Scale = (byte)(m.Success && m.Groups[2].Success ? int.Parse(m.Groups[2].Value) : 0);
                if (values.Any(v => v is string)) { col.Type = TdsType.NVarChar; }
                return col;
            }
            case "money": case "smallmoney": col.Type = TdsType.Money; return col;
            case "float": case "double": col.Type = TdsType.Float8; return col;
            case "real": col.Type = TdsType.Float4; return col;
            case "datetime": case "smalldatetime": case "date": case "datetime2": case "datetimeoffset":
                // date, datetime2, datetimeoffset and smalldatetime columns all go out as the one
                // datetime type here. SQL Server sends date, datetime2 and datetimeoffset in TDS
                // types of their own.
                col.Type = values.All(v => DateText.TryParse(v, out _)) ? TdsType.DateTime : TdsType.NVarChar; return col;
            // char, varchar, text, uniqueidentifier, xml and time all go out as nvarchar here. SQL
            // Server sends varchar with its collation, and uniqueidentifier, xml and time in TDS
            // types of their own.
            case "char": case "varchar": case "nchar": case "nvarchar": case "text": case "ntext": case "sysname":
            case "uniqueidentifier": case "xml": case "time":
                col.Type = d.EndsWith("(-1)") || d.EndsWith("(max)") || values.Any(v => (Conv.ToText(v)?.Length ?? 0) > 4000) ? TdsType.NVarCharMax : TdsType.NVarChar; return col;
            case "binary": case "varbinary": case "image": case "blob": case "timestamp": case "rowversion":
                col.Type = values.Any(v => v is byte[] bb && bb.Length > 8000) ? TdsType.VarBinaryMax : TdsType.VarBinary; return col;
        }
        // No declared type: from the values.
        var list = values.ToList();
        if (list.Count == 0) col.Type = TdsType.NVarChar;
        else if (list.All(v => v is long)) col.Type = FitsInt() ? TdsType.Int4 : TdsType.Int8;
        else if (list.All(v => v is long || v is double)) col.Type = TdsType.Float8;
        else if (list.All(v => v is byte[])) col.Type = list.Any(v => ((byte[])v).Length > 8000) ? TdsType.VarBinaryMax : TdsType.VarBinary;
        else if (list.All(v => v is string s && DateValue.IsMatch(s))) col.Type = TdsType.DateTime;
        else col.Type = list.Any(v => (Conv.ToText(v)?.Length ?? 0) > 4000) ? TdsType.NVarCharMax : TdsType.NVarChar;
        return col;
    }

    // ---------------------------------------------------------------- transactions

    public void Begin(SessionState s)
    {
        lock (Lock)
        {
            // One SQLite transaction and one counter serve all sessions. Work that other sessions
            // do between BEGIN and the final COMMIT joins it, and the last COMMIT from any session
            // ends it for all of them and zeroes their counts. In SQL Server each session has its
            // own transaction.
            if (_tranCount == 0) Run("BEGIN");
            _tranCount++; s.TranCount++;
            _tranSessions.Add(s);
        }
    }

    public void Commit(SessionState s)
    {
        lock (Lock)
        {
            if (s.TranCount == 0) throw new TSqlException("The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.", 3902);
            s.TranCount--; _tranCount--;
            if (_tranCount <= 0) { _tranCount = 0; Run("COMMIT"); foreach (var x in _tranSessions) x.TranCount = 0; _tranSessions.Clear(); }
        }
    }

    public void Rollback(SessionState s)
    {
        lock (Lock)
        {
            if (s.TranCount == 0) throw new TSqlException("The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.", 3903);
            // ROLLBACK undoes the shared transaction, including work of other sessions, and zeroes
            // the count of every session. SQL Server rolls back only the calling session's
            // transaction.
            if (_tranCount > 0) Run("ROLLBACK");
            _tranCount = 0;
            foreach (var x in _tranSessions) x.TranCount = 0;
            _tranSessions.Clear();
        }
    }

    public void EndSession(SessionState s)
    {
        lock (Lock) { if (s.TranCount > 0) try { Rollback(s); } catch { } }
    }

    // ---------------------------------------------------------------- procedures

    // ---------------------------------------------------------------- scalar functions

    void StoreFunction(string name, string text)
    {
        using (var cmd = Conn.CreateCommand())
        {
            // CREATE FUNCTION over an existing name replaces that function, and ALTER FUNCTION on
            // a missing one creates it, where SQL Server raises an error. DROP FUNCTION of a
            // missing function is likewise silent here.
            cmd.CommandText = "INSERT OR REPLACE INTO __functions (name, body) VALUES ($n, $b)";
            cmd.Parameters.AddWithValue("$n", name);
            cmd.Parameters.AddWithValue("$b", text);
            cmd.ExecuteNonQuery();
        }
        RegisterFunction(name, text);
    }

    /// <summary>A CREATE FUNCTION (scalar) becomes a SQLite function that runs the body.</summary>
    void RegisterFunction(string name, string text)
    {
        TSqlScript script;
        try { script = Parse(text); } catch (TSqlException e) { Console.Error.WriteLine($"function {name}: {e.Message}"); return; }
        var cf = script.Batches.SelectMany(x => x.Statements).OfType<CreateFunctionStatement>().FirstOrDefault();
        // Only scalar functions are kept. An inline or multi-statement table-valued function,
        // which SQL Server accepts, is reported on the console and never registered.
        if (cf == null || cf.ReturnType is not ScalarFunctionReturnType rt)
        {
            Console.Error.WriteLine($"function {name}: only scalar functions are supported by the SQL Server stand-in");
            return;
        }
        string returnType = Translator.TypeText(rt.DataType);
        Conn.CreateFunction(name, (object[] args) =>
        {
            lock (Lock)
            {
                var b = new Batch { Engine = this, Session = new SessionState() };
                b.Tr = new Translator(script, b);
                for (int i = 0; i < cf.Parameters.Count; i++)
                {
                    var p = cf.Parameters[i];
                    var v = new Variable { Type = Translator.TypeText(p.DataType) };
                    b.Vars[p.VariableName.Value.TrimStart('@')] = v;
                    if (i < args.Length) v.Value = Coerce(v.Type, args[i] is DBNull ? null : args[i]);
                    else if (p.Value != null) v.Value = Coerce(v.Type, Eval(p.Value, b));
                }
                var saved = _ctes;
                var time = StatementTime;
                try
                {
                    // The body runs as ordinary statements, so INSERT, UPDATE and DELETE on tables
                    // work inside a function here. SQL Server refuses data-changing statements on
                    // tables inside a function.
                    foreach (var st in cf.StatementList.Statements) Exec(st, b, new NullReply());
                }
                catch (ReturnSignal r) { return Coerce(returnType, r.Value) ?? DBNull.Value; }
                finally
                {
                    _ctes = saved;
                    StatementTime = time;
                    foreach (var t in b.TableVars.Values) TryRun($"DROP TABLE IF EXISTS temp.{Translator.Quote(t)}");
                }
                // A body that ends without RETURN gives NULL here. SQL Server rejects such a
                // scalar function when it is created.
                return DBNull.Value;
            }
        });
    }

    sealed class NullReply : IReply
    {
        public void Result(ResultSet rs, bool metadataOnly) { }
        public void Count(ushort curCmd, long rows) { }
        public void Info(string message) { }
    }

    /// <summary>Stores (text != null) or drops (text == null) a procedure.</summary>
    void Procedure(string name, string text, Batch b)
    {
        using var cmd = Conn.CreateCommand();
        // INSERT OR REPLACE lets CREATE PROCEDURE overwrite an existing procedure and ALTER
        // PROCEDURE create a missing one, and the DELETE makes DROP PROCEDURE without IF EXISTS
        // silent for a missing one. SQL Server raises an error in all three cases.
        if (text == null) { cmd.CommandText = "DELETE FROM __procedures WHERE name = $n"; }
        else { cmd.CommandText = "INSERT OR REPLACE INTO __procedures (name, body) VALUES ($n, $b)"; cmd.Parameters.AddWithValue("$b", text); }
        cmd.Parameters.AddWithValue("$n", name);
        cmd.ExecuteNonQuery();
    }

    void Execute(ExecuteStatement ex, Batch b, IReply reply)
    {
        if (ex.ExecuteSpecification.ExecutableEntity is ExecutableStringList esl)
        {
            // EXEC('...' + '...'): the text runs as its own batch (its own variables).
            string text = string.Concat(esl.Strings.Select(x => Conv.ToText(Eval(x, b)) ?? ""));
            ExecuteNested(b.Session, text, null, reply);
            return;
        }
        if (ex.ExecuteSpecification.ExecutableEntity is not ExecutableProcedureReference pr || pr.ProcedureReference?.ProcedureReference == null)
            throw new TSqlException("EXEC of a string is not supported by the SQL Server stand-in.");
        string name = pr.ProcedureReference.ProcedureReference.Name.BaseIdentifier.Value;
        var args = new List<(string name, object value, string type)>();
        foreach (var p in pr.Parameters)
        {
            var v = Eval(p.ParameterValue, b);
            string type = p.ParameterValue is VariableReference vr ? b.VariableType(vr.Name) : (p.ParameterValue is StringLiteral sl && sl.IsNational ? "nvarchar" : "sql_variant");
            args.Add((p.Variable?.Name, v, type));
        }
        if (name.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
        {
            var vars = new Dictionary<string, Variable>(StringComparer.OrdinalIgnoreCase);
            // The parameter definition string, the second argument, is not read: each variable
            // takes the caller's value and type as given. Values the nested batch sets are not
            // handed back, so OUTPUT parameters, which SQL Server supports, stay unchanged.
            foreach (var a in args.Skip(2)) if (a.name != null) vars[a.name.TrimStart('@')] = new Variable { Value = a.value, Type = a.type };
            ExecuteNested(b.Session, Conv.ToText(args[0].value), vars, reply);
            return;
        }
        RunProcedure(b.Session, name, args, reply);
    }

    void ExecuteNested(SessionState s, string sql, Dictionary<string, Variable> vars, IReply reply) => ExecuteBatch(s, sql, vars, reply);

    /// <summary>sp_tablecollations_100 N'schema.table' (SqlBulkCopy asks it): one row per column.</summary>
    void TableCollations(string table, IReply reply)
    {
        table = (table ?? "").Split('.').Last().Trim().Trim('[', ']');
        var rs = new ResultSet();
        foreach (var (n, t) in new[] { ("colid", TdsType.Int4), ("name", TdsType.NVarChar), ("tds_collation_100", TdsType.VarBinary), ("collation_name", TdsType.NVarChar) })
            rs.Columns.Add(new TdsColumn { Name = n, Type = t });
        int id = 0;
        foreach (var kv in TableColumns(table))
        {
            // Every text column is reported with the same fixed collation, whereas SQL Server
            // reports each column's own.
            bool text = Regex.IsMatch(kv.Value, @"^\s*n?(var)?char|^\s*n?text|^\s*sysname", RegexOptions.IgnoreCase);
            rs.Rows.Add(new object[] { (long)++id, kv.Key, text ? TdsValues.Collation : null, text ? "Korean_Wansung_CI_AS" : null });
        }
        reply.Result(rs, false);
    }

    /// <summary>The rows of a bulk load (after INSERT BULK): inserted as INSERT statements, all or none.</summary>
    public long BulkInsert(SessionState s, string table, List<string> names, string[] types, List<object[]> rows)
    {
        lock (Lock)
        {
            string sql = $"INSERT INTO [{table.Replace("]", "]]")}] ({string.Join(", ", names.Select(n => "[" + n.Replace("]", "]]") + "]"))}) VALUES ({string.Join(", ", names.Select((n, i) => "@p" + i))})";
            bool own = s.TranCount == 0;
            if (own) Begin(s);
            try
            {
                foreach (var row in rows)
                {
                    var vars = new Dictionary<string, Variable>(StringComparer.OrdinalIgnoreCase);
                    for (int i = 0; i < names.Count; i++) vars["p" + i] = new Variable { Value = row[i], Type = types[i] };
                    ExecuteBatch(s, sql, vars, new NullReply());
                }
                if (own) Commit(s);
            }
            catch { if (own && s.TranCount > 0) Rollback(s); throw; }
            return rows.Count;
        }
    }

    /// <summary>Runs a stored procedure created with CREATE PROCEDURE (kept in __procedures).</summary>
    public void RunProcedure(SessionState s, string name, List<(string name, object value, string type)> args, IReply reply)
    {
        lock (Lock)
        {
            string shortName = name.Split('.').Last().Trim('[', ']');
            if (shortName.Equals("sp_tablecollations_100", StringComparison.OrdinalIgnoreCase)) { TableCollations(Conv.ToText(args.FirstOrDefault().value), reply); return; }
            string body;
            using (var cmd = Conn.CreateCommand())
            {
                cmd.CommandText = "SELECT body FROM __procedures WHERE name = $n";
                cmd.Parameters.AddWithValue("$n", shortName);
                body = cmd.ExecuteScalar() as string;
            }
            if (body == null) throw new TSqlException($"Could not find stored procedure '{shortName}'.", 2812);
            var script = Parse(body);
            var cp = script.Batches.SelectMany(x => x.Statements).OfType<CreateProcedureStatement>().First();
            var b = new Batch { Engine = this, Session = s };
            b.Tr = new Translator(script, b);
            for (int i = 0; i < cp.Parameters.Count; i++)
            {
                var p = cp.Parameters[i];
                string pname = p.VariableName.Value.TrimStart('@');
                var v = new Variable { Type = Translator.TypeText(p.DataType) };
                b.Vars[pname] = v;
                var given = args.FirstOrDefault(a => a.name != null && a.name.TrimStart('@').Equals(pname, StringComparison.OrdinalIgnoreCase));
                if (given.name == null && i < args.Count && args[i].name == null) given = args[i];
                if (given.name != null || (i < args.Count && args[i].name == null)) v.Value = Coerce(v.Type, given.value);
                else if (p.Value != null) v.Value = Coerce(v.Type, Eval(p.Value, b));
            }
            // A RETURN value is dropped here, and OUTPUT parameters are not copied back to the
            // caller. SQL Server sends back both the return status and the OUTPUT values.
            try
            {
                foreach (var st in cp.StatementList.Statements) Exec(st, b, reply);
            }
            catch (ReturnSignal) { }
            finally
            {
                foreach (var t in b.TableVars.Values) TryRun($"DROP TABLE IF EXISTS temp.{Translator.Quote(t)}");
            }
        }
    }
}
