// SQL Server stand-in: stands in for Microsoft SQL Server, which can't run here.
// Renders T-SQL fragments (parsed by ScriptDom) as SQLite SQL. Text comes from the script's
// tokens; the fragments that SQLite reads differently are rewritten, innermost ones inside.
using System.Text;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn;

/// <summary>
/// Renders a parsed T-SQL script as SQLite text. The constructor walks the tree once, numbering
/// every fragment in visit order and indexing the rewritable ones by their first token. Render then
/// either rewrites a fragment or copies its tokens, putting the rendering of any later-visited
/// indexed child in place of that child's tokens. Type guesses from IsStringy, IsNumber and the
/// batch decide where comparisons, additions and divisions get helper calls. Query keeps each
/// SELECT on a stack while it renders, so that division typing can see that query's FROM tables.
/// </summary>
sealed class Translator
{
    readonly IList<TSqlParserToken> _tokens;
    readonly Dictionary<TSqlFragment, int> _order = new(ReferenceEqualityComparer.Instance);
    readonly Dictionary<int, List<TSqlFragment>> _byStart = new();
    readonly Batch _batch;
    /// <summary>Variables referenced by the last rendered text (lower case, without @).</summary>
    public readonly HashSet<string> UsedVariables = new();

    public Translator(TSqlFragment script, Batch batch)
    {
        _tokens = script.ScriptTokenStream;
        _batch = batch;
        var v = new Collector(this);
        script.Accept(v);
    }

    sealed class Collector : TSqlFragmentVisitor
    {
        readonly Translator _t;
        public Collector(Translator t) { _t = t; }
        public override void Visit(TSqlFragment node)
        {
            _t._order[node] = _t._order.Count;
            if (node.FirstTokenIndex >= 0 && IsCandidate(node))
            {
                if (!_t._byStart.TryGetValue(node.FirstTokenIndex, out var l)) _t._byStart[node.FirstTokenIndex] = l = new List<TSqlFragment>();
                l.Add(node);
            }
        }
    }

    static bool IsCandidate(TSqlFragment f) => f is Identifier || f is SchemaObjectName || f is ColumnReferenceExpression
        || f is NamedTableReference || f is VariableTableReference || f is StringLiteral || f is BinaryLiteral
        || f is VariableReference || f is GlobalVariableExpression || f is FunctionCall || f is LeftFunctionCall
        || f is RightFunctionCall || f is ConvertCall || f is CastCall || f is TryConvertCall || f is TryCastCall
        || f is BinaryExpression || f is QuerySpecification || f is BinaryQueryExpression || f is SelectScalarExpression
        || f is SelectSetVariable || f is PivotedTableReference || f is InsertSpecification || f is UpdateSpecification
        || f is DeleteSpecification || f is DataTypeReference || f is ParameterlessCall || f is MoneyLiteral
        || f is QueryDerivedTable || f is ExistsPredicate || f is BooleanComparisonExpression || f is BooleanTernaryExpression;

    public static string Quote(string name) => "\"" + name.Replace("\"", "\"\"") + "\"";
    static string Lit(string s) => s == null ? "NULL" : "'" + s.Replace("'", "''") + "'";

    string Tok(int i)
    {
        var t = _tokens[i];
        switch (t.TokenType)
        {
            case TSqlTokenType.SingleLineComment: return "\n";
            case TSqlTokenType.MultilineComment: return " ";
            case TSqlTokenType.QuotedIdentifier:
                return t.Text.StartsWith("[") ? Quote(t.Text.Substring(1, t.Text.Length - 2).Replace("]]", "]")) : t.Text;
            case TSqlTokenType.UnicodeStringLiteral: return t.Text.Substring(1);
            case TSqlTokenType.Exists: return ""; // ExistsPredicate writes its own EXISTS
            case TSqlTokenType.Variable: UsedVariables.Add(t.Text.Substring(1).ToLowerInvariant()); return t.Text.ToLowerInvariant();
            default: return t.Text;
        }
    }

    /// <summary>The SQLite text of a fragment.</summary>
    public string Render(TSqlFragment f)
    {
        if (f == null) return "";
        var s = Rewrite(f);
        return s ?? Span(f);
    }

    string Span(TSqlFragment f) => Span(f.FirstTokenIndex, f.LastTokenIndex, _order.TryGetValue(f, out int o) ? o : -1, f);

    string Span(int from, int to, int owner, TSqlFragment self)
    {
        var sb = new StringBuilder();
        for (int i = from; i <= to; i++)
        {
            TSqlFragment pick = null;
            if (_byStart.TryGetValue(i, out var list))
                foreach (var c in list)
                    if (!ReferenceEquals(c, self) && _order[c] > owner && c.LastTokenIndex <= to) { pick = c; break; }
            if (pick != null) { sb.Append(Render(pick)); i = pick.LastTokenIndex; continue; }
            sb.Append(Tok(i));
        }
        return sb.ToString();
    }

    /// <summary>Text of the tokens of f, leaving out the tokens of the given children.</summary>
    string SpanWithout(TSqlFragment f, params TSqlFragment[] skip)
    {
        var sb = new StringBuilder();
        int owner = _order.TryGetValue(f, out int o) ? o : -1;
        int i = f.FirstTokenIndex;
        foreach (var s in skip.Where(x => x != null && x.FirstTokenIndex >= 0).OrderBy(x => x.FirstTokenIndex))
        {
            if (s.FirstTokenIndex > i) sb.Append(Span(i, s.FirstTokenIndex - 1, owner, f));
            i = Math.Max(i, s.LastTokenIndex + 1);
        }
        if (i <= f.LastTokenIndex) sb.Append(Span(i, f.LastTokenIndex, owner, f));
        return sb.ToString();
    }

    public static string TableName(SchemaObjectName n)
    {
        string b = n.BaseIdentifier.Value;
        string schema = n.SchemaIdentifier?.Value?.ToLowerInvariant();
        if (schema == "information_schema") return "information_schema_" + b.ToLowerInvariant();
        if (schema == "sys") return "sys_" + b.ToLowerInvariant();
        if (b.Equals("sysobjects", StringComparison.OrdinalIgnoreCase)) return "sys_sysobjects";
        return Quote(b);
    }

    public static string TypeName(DataTypeReference dt) => dt?.Name?.BaseIdentifier?.Value?.ToLowerInvariant() ?? "sql_variant";

    public static string TypeText(DataTypeReference dt)
    {
        var name = TypeName(dt);
        if (dt is ParameterizedDataTypeReference p && p.Parameters.Count > 0)
            name += "(" + string.Join(",", p.Parameters.Select(x => x is MaxLiteral ? "max" : x.Value)) + ")";
        return name;
    }

    static readonly HashSet<string> TextTypes = new() { "char", "varchar", "nchar", "nvarchar", "text", "ntext", "sysname", "uniqueidentifier", "xml" };
    static readonly HashSet<string> DateTypes = new() { "datetime", "smalldatetime", "date", "datetime2", "datetimeoffset" };

    string Rewrite(TSqlFragment f)
    {
        switch (f)
        {
            case Identifier id: return Quote(id.Value);
            case SchemaObjectName n: return TableName(n);
            case ColumnReferenceExpression c: return ColumnRef(c);
            case NamedTableReference t:
                return TableName(t.SchemaObject) + (t.Alias != null ? " AS " + Quote(t.Alias.Value) : "");
            case VariableTableReference vt:
                return Quote(_batch.TableVariable(vt.Variable.Name)) + (vt.Alias != null ? " AS " + Quote(vt.Alias.Value) : "");
            case StringLiteral s: return Lit(s.Value);
            case BinaryLiteral b:
            {
                var hex = b.Value.Substring(2);
                if (hex.Length % 2 == 1) hex = "0" + hex;
                return "X'" + hex + "'";
            }
            case MoneyLiteral m: return m.Value.TrimStart('$');
            case VariableReference v:
                UsedVariables.Add(v.Name.Substring(1).ToLowerInvariant());
                return v.Name.ToLowerInvariant();
            case GlobalVariableExpression g: return _batch.GlobalVariable(g.Name);
            case ParameterlessCall pc:
                // CURRENT_USER, SESSION_USER, SYSTEM_USER and USER all become the fixed text 'dbo'
                // here, while SQL Server returns the name of the current user or login.
                return pc.ParameterlessCallType == ParameterlessCallType.CurrentTimestamp ? "getdate()" : "'dbo'";
            case FunctionCall fc: return Function(fc);
            case LeftFunctionCall l: return "tsql_left(" + string.Join(", ", l.Parameters.Select(Render)) + ")";
            case RightFunctionCall r: return "tsql_right(" + string.Join(", ", r.Parameters.Select(Render)) + ")";
            case ConvertCall cv: return ConvertText(cv.DataType, cv.Parameter, cv.Style);
            case TryConvertCall tcv: return ConvertText(tcv.DataType, tcv.Parameter, tcv.Style);
            case CastCall cc: return ConvertText(cc.DataType, cc.Parameter, null);
            case TryCastCall tc: return ConvertText(tc.DataType, tc.Parameter, null);
            case DataTypeReference dt: return TypeText(dt);
            case BinaryExpression be: return Binary(be);
            case QuerySpecification q: return Query(q);
            case BinaryQueryExpression bq: return Compound(bq);
            case SelectScalarExpression se:
                return Render(se.Expression) + (se.ColumnName != null ? " AS " + Quote(se.ColumnName.Value) : "");
            case SelectSetVariable sv: return Render(sv.Expression);
            case PivotedTableReference p: return Pivot(p);
            case QueryDerivedTable d:
                return "(" + Render(d.QueryExpression) + ")" + (d.Alias != null ? " AS " + Quote(d.Alias.Value) : "")
                    + (d.Columns.Count > 0 ? "" : "");
            case ExistsPredicate ep: return "EXISTS (" + Render(ep.Subquery.QueryExpression) + ")";
            case BooleanComparisonExpression bc: return Comparison(bc);
            case BooleanTernaryExpression bt: return Between(bt);
            case InsertSpecification ins: return Insert(ins);
            case UpdateSpecification up: return Update(up);
            case DeleteSpecification del: return Delete(del);
        }
        return null;
    }

    string ColumnRef(ColumnReferenceExpression c)
    {
        var ids = c.MultiPartIdentifier?.Identifiers ?? (IList<Identifier>)Array.Empty<Identifier>();
        switch (c.ColumnType)
        {
            case ColumnType.Wildcard:
                return ids.Count > 0 ? Quote(ids[^1].Value) + ".*" : "*";
            case ColumnType.IdentityCol: case ColumnType.RowGuidCol:
                return "rowid";
        }
        var parts = ids.Skip(Math.Max(0, ids.Count - 2)).Select(i => Quote(i.Value));
        return string.Join(".", parts);
    }

    static readonly Dictionary<string, string> FunctionNames = new()
    {
        ["isnull"] = "ifnull", ["substring"] = "tsql_substring", ["round"] = "tsql_round", ["object_id"] = "tsql_object_id",
        ["count_big"] = "count", ["scope_identity"] = "last_insert_rowid", ["ident_current"] = "last_insert_rowid",
        ["char"] = "char", ["nchar"] = "char", ["ascii"] = "unicode", ["unicode"] = "unicode",
    };

    string Function(FunctionCall fc)
    {
        string name = fc.FunctionName.Value.ToLowerInvariant();
        var args = fc.Parameters.Select(Render).ToList();
        switch (name)
        {
            case "dateadd": case "datediff": case "datepart": case "datename":
                if (fc.Parameters.Count > 0 && fc.Parameters[0] is not StringLiteral && fc.Parameters[0] is not VariableReference)
                    args[0] = Lit(string.Concat(Enumerable.Range(fc.Parameters[0].FirstTokenIndex, fc.Parameters[0].LastTokenIndex - fc.Parameters[0].FirstTokenIndex + 1)
                        .Select(i => _tokens[i].Text)).Trim().Trim('[', ']', '"'));
                break;
            case "hashbytes": case "encryptbypassphrase":
                args.Add(fc.Parameters.Count > 1 && IsUnicode(fc.Parameters[1]) ? "1" : "0");
                break;
            // IDENT_CURRENT loses its table argument and yields the connection's last inserted
            // rowid, unlike SQL Server, which returns the last identity value made for the named
            // table in any session.
            case "scope_identity": case "ident_current":
                args.Clear(); break;
            // These give the fixed text 'dbo', whereas SQL Server returns the actual user, login,
            // host or application name.
            case "user_name": case "suser_sname": case "suser_name": case "current_user": case "host_name": case "app_name":
                return "'dbo'";
            case "isdate":
                return "(CASE WHEN tsql_convert('datetime', " + args[0] + ") IS NULL THEN 0 ELSE 1 END)";
        }
        var sb = new StringBuilder();
        sb.Append(FunctionNames.TryGetValue(name, out var mapped) ? mapped : name).Append('(');
        if (fc.UniqueRowFilter == UniqueRowFilter.Distinct) sb.Append("DISTINCT ");
        sb.Append(string.Join(", ", args)).Append(')');
        if (fc.OverClause != null) sb.Append(' ').Append(Span(fc.OverClause));
        return sb.ToString();
    }

    bool IsUnicode(ScalarExpression e) => e switch
    {
        StringLiteral s => s.IsNational,
        ConvertCall c => TypeName(c.DataType).StartsWith("n"),
        CastCall c => TypeName(c.DataType).StartsWith("n"),
        VariableReference v => _batch.VariableType(v.Name).StartsWith("n"),
        ParenthesisExpression p => IsUnicode(p.Expression),
        _ => false,
    };

    string ConvertText(DataTypeReference dt, ScalarExpression value, ScalarExpression style)
    {
        string type = TypeName(dt);
        string len = "NULL", scale = "NULL";
        if (dt is ParameterizedDataTypeReference p && p.Parameters.Count > 0)
        {
            len = p.Parameters[0] is MaxLiteral ? "0" : p.Parameters[0].Value;
            if (p.Parameters.Count > 1) scale = p.Parameters[1].Value;
        }
        else if (type == "decimal" || type == "numeric") scale = "0";
        string text = $"tsql_convert('{type}', {Render(value)}, {(style != null ? Render(style) : "NULL")}, {len}, {scale})";
        // An integer CAST keeps INTEGER affinity in SQLite (through views and subqueries too), so a
        // comparison with a string literal converts the string, as SQL Server does by precedence.
        return type is "int" or "bigint" or "smallint" or "tinyint" ? $"CAST({text} AS INTEGER)" : text;
    }

    static readonly HashSet<string> StringFunctions = new() { "left", "right", "substring", "replace", "ltrim", "rtrim", "trim", "upper", "lower", "replicate", "stuff", "space", "concat", "str", "reverse", "newid", "char", "nchar" };
    static readonly HashSet<string> NumberFunctions = new() { "count", "count_big", "sum", "len", "charindex", "year", "month", "day", "datepart", "datediff", "row_number", "rank", "dense_rank", "abs", "round", "floor", "ceiling", "isnumeric", "datalength" };

    bool IsStringy(ScalarExpression e) => e switch
    {
        StringLiteral => true,
        ConvertCall c => TextTypes.Contains(TypeName(c.DataType)),
        CastCall c => TextTypes.Contains(TypeName(c.DataType)),
        LeftFunctionCall or RightFunctionCall => true,
        FunctionCall f => StringFunctions.Contains(f.FunctionName.Value.ToLowerInvariant())
            || (f.FunctionName.Value.Equals("isnull", StringComparison.OrdinalIgnoreCase) && f.Parameters.Any(IsStringy)),
        BinaryExpression b => b.BinaryExpressionType == BinaryExpressionType.Add && (IsStringy(b.FirstExpression) || IsStringy(b.SecondExpression)),
        ParenthesisExpression p => IsStringy(p.Expression),
        VariableReference v => TextTypes.Contains(_batch.VariableType(v.Name).Split('(')[0]),
        _ => false,
    };

    bool IsNumber(ScalarExpression e) => e switch
    {
        IntegerLiteral or NumericLiteral or RealLiteral or MoneyLiteral => true,
        ConvertCall c => !TextTypes.Contains(TypeName(c.DataType)) && !DateTypes.Contains(TypeName(c.DataType)),
        CastCall c => !TextTypes.Contains(TypeName(c.DataType)) && !DateTypes.Contains(TypeName(c.DataType)),
        FunctionCall f => NumberFunctions.Contains(f.FunctionName.Value.ToLowerInvariant()),
        BinaryExpression b => b.BinaryExpressionType != BinaryExpressionType.Add || (IsNumber(b.FirstExpression) && IsNumber(b.SecondExpression)),
        UnaryExpression u => IsNumber(u.Expression),
        ParenthesisExpression p => IsNumber(p.Expression),
        ScalarSubquery => false,
        _ => false,
    };

    // A string expression compared with a number: SQL Server converts the string to the number's
    // type (int before varchar); SQLite would compare text with a number as always greater.
    string Num(ScalarExpression e) => "tsql_num(" + Render(e) + ")";

    string Comparison(BooleanComparisonExpression bc)
    {
        bool a = IsStringy(bc.FirstExpression) && IsNumber(bc.SecondExpression);
        bool b = IsNumber(bc.FirstExpression) && IsStringy(bc.SecondExpression);
        if (!a && !b) return null;
        string op = bc.ComparisonType switch
        {
            BooleanComparisonType.Equals => "=",
            BooleanComparisonType.GreaterThan => ">",
            BooleanComparisonType.LessThan => "<",
            BooleanComparisonType.GreaterThanOrEqualTo or BooleanComparisonType.NotLessThan => ">=",
            BooleanComparisonType.LessThanOrEqualTo or BooleanComparisonType.NotGreaterThan => "<=",
            _ => "<>",
        };
        return (a ? Num(bc.FirstExpression) : Render(bc.FirstExpression)) + " " + op + " " + (b ? Num(bc.SecondExpression) : Render(bc.SecondExpression));
    }

    string Between(BooleanTernaryExpression bt)
    {
        if (!IsStringy(bt.FirstExpression) || !IsNumber(bt.SecondExpression) || !IsNumber(bt.ThirdExpression)) return null;
        string not = bt.TernaryExpressionType == BooleanTernaryExpressionType.NotBetween ? "NOT " : "";
        return $"{Num(bt.FirstExpression)} {not}BETWEEN {Render(bt.SecondExpression)} AND {Render(bt.ThirdExpression)}";
    }

    string Binary(BinaryExpression be)
    {
        // decimal / money operands divide as decimals in SQL Server (24000 / 360000 is 0.0666...);
        // SQLite would divide the whole numbers they hold as integers.
        if (be.BinaryExpressionType == BinaryExpressionType.Divide
            && _batch.Engine.IsDecimal(be.FirstExpression, be.SecondExpression, _queries.Count > 0 ? _queries.Peek() : null, _batch))
            return "tsql_decdiv(" + Render(be.FirstExpression) + ", " + Render(be.SecondExpression) + ")";
        if (be.BinaryExpressionType == BinaryExpressionType.Add)
        {
            string a = Render(be.FirstExpression), b = Render(be.SecondExpression);
            // An operand judged a string turns + into concatenation, unlike SQL Server, where an
            // int operand wins by type precedence, so '1' + 1 gives 2 and 'a' + 1 fails.
            if (IsStringy(be.FirstExpression) || IsStringy(be.SecondExpression)) return "(" + a + " || " + b + ")";
            if (IsNumber(be.FirstExpression) && IsNumber(be.SecondExpression)) return "(" + a + " + " + b + ")";
            return "tsql_add(" + a + ", " + b + ")";
        }
        if (be.BinaryExpressionType == BinaryExpressionType.BitwiseXor)
        {
            string a = Render(be.FirstExpression), b = Render(be.SecondExpression);
            return $"((({a}) | ({b})) - (({a}) & ({b})))";
        }
        return null;
    }

    /// <summary>The queries being rendered, innermost on top (their FROM tables type the columns).</summary>
    readonly Stack<QuerySpecification> _queries = new();

    string Query(QuerySpecification q)
    {
        _queries.Push(q);
        try { return QueryText(q); }
        finally { _queries.Pop(); }
    }

    string QueryText(QuerySpecification q)
    {
        var sb = new StringBuilder("SELECT ");
        if (q.UniqueRowFilter == UniqueRowFilter.Distinct) sb.Append("DISTINCT ");
        var elements = q.SelectElements.Select(Render).ToList();
        string from = q.FromClause != null ? " " + Render(q.FromClause) : "";
        string rest = (q.WhereClause != null ? " " + Render(q.WhereClause) : "")
            + (q.GroupByClause != null ? " " + Render(q.GroupByClause) : "")
            + (q.HavingClause != null ? " " + Render(q.HavingClause) : "")
            + (q.WindowClause != null ? " " + Render(q.WindowClause) : "")
            + (q.OrderByClause != null ? " " + Render(q.OrderByClause) : "");
        string limit = "";
        // TOP becomes a plain LIMIT: PERCENT and WITH TIES are not read, while SQL Server returns
        // that share of the rows or adds the tied rows.
        if (q.TopRowFilter != null) limit = " LIMIT " + Render(q.TopRowFilter.Expression);
        if (q.OffsetClause != null)
            limit = " LIMIT " + (q.OffsetClause.FetchExpression != null ? Render(q.OffsetClause.FetchExpression) : "-1") + " OFFSET " + Render(q.OffsetClause.OffsetExpression);

        // Only FOR XML is handled; any other FOR clause, such as FOR JSON, is not read, so the
        // rows come back as a plain result set.
        if (q.ForClause is XmlForClause xml)
        {
            // FOR XML PATH('row'): rows concatenated into one string (string aggregation).
            var path = xml.Options.FirstOrDefault(o => o.OptionKind == XmlForClauseOptions.Path);
            string tag = path?.Value?.Value ?? "row";
            var parts = new List<string>();
            for (int i = 0; i < q.SelectElements.Count; i++)
            {
                string expr = q.SelectElements[i] is SelectScalarExpression se ? Render(se.Expression) : elements[i];
                string name = (q.SelectElements[i] as SelectScalarExpression)?.ColumnName?.Value;
                // Values are joined as they are, while SQL Server's FOR XML PATH writes characters
                // such as &, < and > as entities.
                string part = "ifnull(tsql_convert('nvarchar', " + expr + ", NULL, 0, NULL), '')";
                if (!string.IsNullOrEmpty(name)) part = $"'<{name}>' || {part} || '</{name}>'";
                parts.Add(part);
            }
            string row = string.Join(" || ", parts);
            if (tag.Length > 0) row = $"'<{tag}>' || {row} || '</{tag}>'";
            return $"SELECT group_concat(__x, '') FROM (SELECT {row} AS __x{from}{rest}{limit})";
        }
        sb.Append(string.Join(", ", elements)).Append(from).Append(rest).Append(limit);
        return sb.ToString();
    }

    string Member(QueryExpression e)
    {
        while (e is QueryParenthesisExpression p && p.OrderByClause == null && p.OffsetClause == null) e = p.QueryExpression;
        var text = Render(e);
        bool wrap = e is QueryParenthesisExpression || (e is QuerySpecification q && (q.TopRowFilter != null || q.OrderByClause != null || q.OffsetClause != null));
        return wrap ? "SELECT * FROM (" + text + ")" : text;
    }

    string Compound(BinaryQueryExpression bq)
    {
        string op = bq.BinaryQueryExpressionType switch
        {
            BinaryQueryExpressionType.Union => bq.All ? "UNION ALL" : "UNION",
            BinaryQueryExpressionType.Except => "EXCEPT",
            _ => "INTERSECT",
        };
        var sb = new StringBuilder();
        sb.Append(Member(bq.FirstQueryExpression)).Append(' ').Append(op).Append(' ').Append(Member(bq.SecondQueryExpression));
        if (bq.OrderByClause != null)
        {
            // SQLite wants compound ORDER BY terms to name result columns: drop qualifiers.
            var terms = bq.OrderByClause.OrderByElements.Select(o =>
                (o.Expression is ColumnReferenceExpression c && c.MultiPartIdentifier != null ? Quote(c.MultiPartIdentifier.Identifiers[^1].Value) : Render(o.Expression))
                + (o.SortOrder == SortOrder.Descending ? " DESC" : ""));
            sb.Append(" ORDER BY ").Append(string.Join(", ", terms));
        }
        if (bq.OffsetClause != null)
            sb.Append(" LIMIT " + (bq.OffsetClause.FetchExpression != null ? Render(bq.OffsetClause.FetchExpression) : "-1") + " OFFSET " + Render(bq.OffsetClause.OffsetExpression));
        return sb.ToString();
    }

    string Pivot(PivotedTableReference p)
    {
        // SQLite has no PIVOT: group by the source's other columns, one aggregate CASE per IN value.
        string source = Render(p.TableReference);
        if (p.TableReference is not QueryDerivedTable && p.TableReference is not NamedTableReference)
            source = "(SELECT * FROM " + source + ")";
        var cols = _batch.Engine.ColumnNames("SELECT * FROM " + source + " LIMIT 0", _batch, UsedVariables);
        string pivotCol = p.PivotColumn.MultiPartIdentifier.Identifiers[^1].Value;
        var valueCols = p.ValueColumns.Select(v => v.MultiPartIdentifier.Identifiers[^1].Value).ToList();
        var group = cols.Where(c => !c.Equals(pivotCol, StringComparison.OrdinalIgnoreCase)
            && !valueCols.Any(v => v.Equals(c, StringComparison.OrdinalIgnoreCase))).ToList();
        string agg = string.Join(".", p.AggregateFunctionIdentifier.Identifiers.Select(i => i.Value)).ToLowerInvariant();
        string value = Quote(valueCols[0]);
        var sb = new StringBuilder("(SELECT ");
        var items = group.Select(Quote).ToList();
        foreach (var inCol in p.InColumns)
            items.Add($"{agg}(CASE WHEN CAST({Quote(pivotCol)} AS TEXT) = {Lit(inCol.Value)} THEN {value} END) AS {Quote(inCol.Value)}");
        sb.Append(string.Join(", ", items)).Append(" FROM ").Append(source);
        if (group.Count > 0) sb.Append(" GROUP BY ").Append(string.Join(", ", group.Select(Quote)));
        sb.Append(')');
        if (p.Alias != null) sb.Append(" AS ").Append(Quote(p.Alias.Value));
        return sb.ToString();
    }

    string Insert(InsertSpecification ins)
    {
        var sb = new StringBuilder("INSERT INTO ");
        sb.Append(Render(ins.Target));
        if (ins.Columns.Count > 0)
            sb.Append(" (").Append(string.Join(", ", ins.Columns.Select(c => Quote(c.MultiPartIdentifier.Identifiers[^1].Value)))).Append(')');
        else if (ins.Target is NamedTableReference nt && !(ins.InsertSource is ValuesInsertSource dv && dv.IsDefaultValues)
            && _batch.Engine.InsertColumns(nt.SchemaObject.BaseIdentifier.Value) is { } cols)
            sb.Append(" (").Append(string.Join(", ", cols.Select(Quote))).Append(')');
        if (ins.InsertSource is ValuesInsertSource vs && vs.IsDefaultValues) sb.Append(" DEFAULT VALUES");
        else if (ins.InsertSource is ExecuteInsertSource) throw new TSqlException("INSERT ... EXEC is not supported by the SQL Server stand-in.");
        else sb.Append(' ').Append(Render(ins.InsertSource));
        return sb.ToString();
    }

    /// <summary>For UPDATE/DELETE ... FROM: the FROM's table reference that the target names.</summary>
    static NamedTableReference FindTarget(TableReference target, FromClause from)
    {
        if (target is not NamedTableReference t || from == null) return null;
        string name = t.SchemaObject.BaseIdentifier.Value;
        NamedTableReference found = null;
        void Walk(TableReference r)
        {
            switch (r)
            {
                case NamedTableReference n:
                    if (found == null && ((n.Alias != null && n.Alias.Value.Equals(name, StringComparison.OrdinalIgnoreCase))
                        || (n.Alias == null && n.SchemaObject.BaseIdentifier.Value.Equals(name, StringComparison.OrdinalIgnoreCase))))
                        found = n;
                    break;
                case JoinTableReference j: Walk(j.FirstTableReference); Walk(j.SecondTableReference); break;
                case JoinParenthesisTableReference jp: Walk(jp.Join); break;
            }
        }
        foreach (var r in from.TableReferences) Walk(r);
        return found;
    }

    string SetColumn(AssignmentSetClause a)
    {
        // An UPDATE that assigns a variable throws here, while SQL Server accepts SET @v =
        // expression inside UPDATE.
        if (a.Column == null) throw new TSqlException("SET @variable in UPDATE is not supported by the SQL Server stand-in.");
        return Quote(a.Column.MultiPartIdentifier.Identifiers[^1].Value);
    }

    string SetValue(AssignmentSetClause a)
    {
        string v = Render(a.NewValue);
        string col = a.Column != null ? ColumnRef(a.Column) : "";
        return a.AssignmentKind switch
        {
            AssignmentKind.AddEquals => $"tsql_add({col}, {v})",
            AssignmentKind.SubtractEquals => $"({col} - {v})",
            AssignmentKind.MultiplyEquals => $"({col} * {v})",
            AssignmentKind.DivideEquals => $"({col} / {v})",
            _ => v,
        };
    }

    string Update(UpdateSpecification up)
    {
        var sets = up.SetClauses.Cast<AssignmentSetClause>().ToList();
        var found = FindTarget(up.Target, up.FromClause);
        if (found == null)
        {
            var sb = new StringBuilder("UPDATE ").Append(Render(up.Target)).Append(" SET ");
            sb.Append(string.Join(", ", sets.Select(s => SetColumn(s) + " = " + SetValue(s))));
            if (up.FromClause != null) sb.Append(' ').Append(Render(up.FromClause));
            if (up.WhereClause != null) sb.Append(' ').Append(Render(up.WhereClause));
            return sb.ToString();
        }
        // UPDATE alias SET ... FROM t alias JOIN ...: compute the new values per target rowid.
        string table = TableName(found.SchemaObject);
        string alias = found.Alias != null ? Quote(found.Alias.Value) : table;
        var q = new StringBuilder($"SELECT {alias}.rowid AS __rid");
        for (int i = 0; i < sets.Count; i++) q.Append($", {SetValue(sets[i])} AS __v{i}");
        q.Append(' ').Append(Render(up.FromClause));
        if (up.WhereClause != null) q.Append(' ').Append(Render(up.WhereClause));
        var setText = string.Join(", ", sets.Select((s, i) => $"{SetColumn(s)} = __u.__v{i}"));
        return $"UPDATE {table} SET {setText} FROM ({q}) AS __u WHERE {table}.rowid = __u.__rid";
    }

    string Delete(DeleteSpecification del)
    {
        string where = del.WhereClause != null ? " " + Render(del.WhereClause) : "";
        if (del.FromClause == null) return "DELETE FROM " + Render(del.Target) + where;
        var found = FindTarget(del.Target, del.FromClause);
        if (found == null)
        {
            string t = Render(del.Target);
            return $"DELETE FROM {t} WHERE EXISTS (SELECT 1 {Render(del.FromClause)}{where})";
        }
        string table = TableName(found.SchemaObject);
        string alias = found.Alias != null ? Quote(found.Alias.Value) : table;
        return $"DELETE FROM {table} WHERE rowid IN (SELECT {alias}.rowid {Render(del.FromClause)}{where})";
    }

    /// <summary>Column definition for CREATE TABLE / ALTER TABLE ADD / table variables.</summary>
    public string ColumnDefinition(ColumnDefinition c, bool identityIsKey, bool alter = false)
    {
        string name = Quote(c.ColumnIdentifier.Value);
        if (c.ComputedColumnExpression != null)
            return $"{name} GENERATED ALWAYS AS ({Render(c.ComputedColumnExpression)}) VIRTUAL";
        string type = TypeText(c.DataType).Replace("(max)", "(-1)");
        string baseType = TypeName(c.DataType);
        var sb = new StringBuilder(name);
        // The IDENTITY seed and increment are not read: an IDENTITY key takes SQLite's
        // AUTOINCREMENT rowids, whereas SQL Server starts at the seed and steps by the increment.
        if (c.IdentityOptions != null && identityIsKey) return name + " INTEGER PRIMARY KEY AUTOINCREMENT";
        sb.Append(' ').Append(type);
        // "datetime text": keeps the declared name for typing results, gives TEXT affinity so
        // '20240131' stays a string and the TSQLDATE collation compares it as a date.
        if (DateTypes.Contains(baseType)) sb.Append(" text");
        bool notNull = c.Constraints.OfType<NullableConstraintDefinition>().Any(n => !n.Nullable);
        bool pk = c.Constraints.OfType<UniqueConstraintDefinition>().Any(u => u.IsPrimaryKey);
        bool unique = c.Constraints.OfType<UniqueConstraintDefinition>().Any(u => !u.IsPrimaryKey);
        if (pk) sb.Append(" PRIMARY KEY");
        else if (unique) sb.Append(" UNIQUE");
        // an IDENTITY that is not the key is filled by a trigger after the insert: it starts NULL
        if (notNull && !(alter && c.DefaultConstraint == null) && c.IdentityOptions == null) sb.Append(" NOT NULL");
        if (c.DefaultConstraint != null) sb.Append(" DEFAULT (").Append(Render(c.DefaultConstraint.Expression)).Append(')');
        // A COLLATE clause on the column is not read: text columns always get NOCASE, while SQL
        // Server uses the declared collation or else the database default.
        if (TextTypes.Contains(baseType)) sb.Append(" COLLATE NOCASE");
        else if (DateTypes.Contains(baseType)) sb.Append(" COLLATE TSQLDATE");
        return sb.ToString();
    }

    /// <summary>A column for SELECT ... INTO: its type as SQL Server would derive it.</summary>
    public static string ColumnDecl(string name, string type)
    {
        if (string.IsNullOrEmpty(type)) return Quote(name);
        string t = type.Replace("(max)", "(-1)");
        string bt = t.Split('(', ' ')[0].ToLowerInvariant();
        if (TextTypes.Contains(bt)) return $"{Quote(name)} {t} COLLATE NOCASE";
        if (DateTypes.Contains(bt)) return $"{Quote(name)} {bt} text COLLATE TSQLDATE";
        return $"{Quote(name)} {t}";
    }

    public List<string> CreateTable(string tableName, TableDefinition def, bool temp)
    {
        var items = new List<string>();
        var pkConstraint = def.TableConstraints.OfType<UniqueConstraintDefinition>().FirstOrDefault(u => u.IsPrimaryKey);
        var identity = def.ColumnDefinitions.FirstOrDefault(c => c.IdentityOptions != null);
        bool colPk = def.ColumnDefinitions.Any(c => c.Constraints.OfType<UniqueConstraintDefinition>().Any(u => u.IsPrimaryKey));
        bool identityIsKey = false;
        if (identity != null)
        {
            if (pkConstraint == null && !colPk) identityIsKey = true;
            else if (identity.Constraints.OfType<UniqueConstraintDefinition>().Any(u => u.IsPrimaryKey)) identityIsKey = true;
            else if (pkConstraint != null && pkConstraint.Columns.Count == 1
                && pkConstraint.Columns[0].Column.MultiPartIdentifier.Identifiers[^1].Value.Equals(identity.ColumnIdentifier.Value, StringComparison.OrdinalIgnoreCase))
            { identityIsKey = true; pkConstraint = null; }
        }
        foreach (var c in def.ColumnDefinitions)
            items.Add(ColumnDefinition(c, identityIsKey && c == identity));
        foreach (var u in def.TableConstraints.OfType<UniqueConstraintDefinition>())
        {
            if (u.IsPrimaryKey && pkConstraint == null) continue;
            items.Add((u.IsPrimaryKey ? "PRIMARY KEY (" : "UNIQUE (") + string.Join(", ", u.Columns.Select(x => Quote(x.Column.MultiPartIdentifier.Identifiers[^1].Value))) + ")");
        }
        var stmts = new List<string> { $"CREATE {(temp ? "TEMP " : "")}TABLE {tableName} (\n  {string.Join(",\n  ", items)}\n)" };
        if (identity != null && !identityIsKey)
        {
            string col = Quote(identity.ColumnIdentifier.Value);
            string trig = Quote("identity_" + tableName.Trim('"') + "_" + identity.ColumnIdentifier.Value);
            // The trigger numbers a NULL IDENTITY as the table's current maximum plus one. After
            // the highest rows are deleted, a value can therefore be given out again, unlike SQL
            // Server, whose identity does not step back and follows the seed and increment.
            stmts.Add($"CREATE {(temp ? "TEMP " : "")}TRIGGER {trig} AFTER INSERT ON {tableName} FOR EACH ROW WHEN NEW.{col} IS NULL BEGIN " +
                $"UPDATE {tableName} SET {col} = (SELECT ifnull(max({col}), 0) + 1 FROM {tableName}) WHERE rowid = NEW.rowid; END");
        }
        return stmts;
    }
}
