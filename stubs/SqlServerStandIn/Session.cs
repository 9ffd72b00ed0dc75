// SQL Server stand-in: stands in for Microsoft SQL Server, which can't run here.
// One client connection: prelogin, LOGIN7, SQL batches, RPC (sp_executesql), transaction
// manager requests, attention and bulk loads (SqlBulkCopy), answered with TDS tokens.
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

/// <summary>Turns a batch's results into tokens; remembers DONE tokens to mark all but the last "more".</summary>
sealed class TokenReply : IReply
{
    public readonly TdsWriter W = new();
    readonly List<int> _dones = new();
    readonly bool _inProc;
    readonly string _server;
    public bool HadError;

    public TokenReply(bool inProc, string server) { _inProc = inProc; _server = server; }

    void Done(ushort status, ushort cmd, long rows)
    {
        _dones.Add(W.Length + 1);
        W.Done(status, cmd, rows, _inProc ? (byte)0xFF : (byte)0xFD);
    }

    public void Result(ResultSet rs, bool metadataOnly)
    {
        TdsValues.WriteColMetadata(W, rs.Columns);
        long n = 0;
        if (!metadataOnly)
            foreach (var row in rs.Rows)
            {
                W.U8(0xD1);
                for (int i = 0; i < rs.Columns.Count; i++) TdsValues.WriteValue(W, rs.Columns[i], row[i]);
                n++;
            }
        Done(TdsWriter.DoneCount, 0xC1, n);
    }

    public void Count(ushort curCmd, long rows) => Done(TdsWriter.DoneCount, curCmd, rows);

    public void Info(string message) => W.Message(false, 0, 1, 0, message, _server);

    public void Error(TSqlException e)
    {
        HadError = true;
        // Every error goes out with state 1 and class 16 whatever its number, whereas SQL Server
        // sends each error's own state and severity.
        W.Message(true, e.Number, 1, 16, e.Message, _server);
        Done(TdsWriter.DoneError, 0, 0);
    }

    /// <summary>The finished token stream: DONE_MORE on every DONE so far, then the closing DONE.</summary>
    public byte[] Finish()
    {
        if (_inProc)
        {
            W.U8(0x79); W.I32(HadError ? 1 : 0); // RETURNSTATUS
            W.Done((ushort)(HadError ? TdsWriter.DoneError : 0), 0, 0, 0xFE);
        }
        else W.Done((ushort)(HadError ? TdsWriter.DoneError : 0), 0, 0);
        var bytes = W.ToArray();
        foreach (int pos in _dones) bytes[pos] |= (byte)TdsWriter.DoneMore;
        return bytes;
    }
}

sealed class Session
{
    readonly TcpClient _client;
    readonly Engine _engine;
    readonly TdsStream _tds;
    readonly SessionState _state = new();
    const string ServerName = "BRANEVEX-SQL";
    static long _tranIds;
    long _tranId;

    public Session(TcpClient client, Engine engine)
    {
        _client = client;
        _engine = engine;
        _tds = new TdsStream(client.GetStream());
        _state.AttentionPending = () => _tds.AttentionArrived();
    }

    public void Run()
    {
        try
        {
            while (true)
            {
                var msg = _tds.ReadMessage();
                if (msg == null) break;
                switch (msg.Type)
                {
                    case PacketType.PreLogin: PreLogin(); break;
                    case PacketType.Login7: Login(msg.Data); break;
                    case PacketType.SqlBatch: SqlBatch(msg.Data); break;
                    case PacketType.Rpc: Rpc(msg.Data); break;
                    case PacketType.TransactionManager: TransactionManager(msg.Data); break;
                    case PacketType.BulkLoad: BulkLoad(msg.Data); break;
                    case PacketType.Attention:
                    {
                        var w = new TdsWriter();
                        w.Done(TdsWriter.DoneAttn, 0, 0);
                        _tds.WriteMessage(PacketType.Reply, w.ToArray());
                        break;
                    }
                    default:
                    {
                        var r = new TokenReply(false, ServerName);
                        r.Error(new TSqlException($"The SQL Server stand-in does not handle TDS message type {msg.Type}."));
                        _tds.WriteMessage(PacketType.Reply, r.Finish());
                        break;
                    }
                }
            }
        }
        catch (IOException) { }
        catch (Exception e) { Console.Error.WriteLine("session error: " + e); }
        finally
        {
            _engine.EndSession(_state);
            _client.Close();
        }
    }

    void PreLogin()
    {
        // VERSION, ENCRYPTION (ENCRYPT_NOT_SUP: no TLS), INSTOPT, THREADID, MARS
        var w = new TdsWriter();
        int off = 5 * 5 + 1;
        void Opt(byte token, int len) { w.U8(token); w.U16BE(off); w.U16BE(len); off += len; }
        Opt(0, 6); Opt(1, 1); Opt(2, 1); Opt(3, 4); Opt(4, 1);
        w.U8(0xFF);
        w.Bytes(new byte[] { 15, 0, 0x07, 0xD0, 0, 0 });
        w.U8(2);
        w.U8(0);
        w.U32(0);
        w.U8(0);
        _tds.WriteMessage(PacketType.Reply, w.ToArray());
    }

    void Login(byte[] d)
    {
        var r = new TdsReader(d);
        r.U32();
        uint tdsVersion = r.U32();
        uint packetSize = r.U32();
        string Field(int at)
        {
            int ib = BitConverter.ToUInt16(d, at), cch = BitConverter.ToUInt16(d, at + 2);
            return cch == 0 || ib + cch * 2 > d.Length ? "" : Encoding.Unicode.GetString(d, ib, cch * 2);
        }
        // Only the version, packet size and database are read from LOGIN7, so the user name and
        // password are never checked and any login succeeds. A database name that does not exist
        // is also accepted, where SQL Server would reject the login.
        string database = Field(68);
        if (string.IsNullOrEmpty(database)) database = _engine.DatabaseName;
        _state.Database = database;
        if (packetSize < 512 || packetSize > 32767) packetSize = 4096;

        var w = new TdsWriter();
        w.EnvChange(1, database, "master");
        w.Message(false, 5701, 2, 0, $"Changed database context to '{database}'.", ServerName);
        w.EnvChangeBytes(7, TdsValues.Collation, Array.Empty<byte>());
        // The language is fixed to us_english, and the language asked for in LOGIN7 is ignored.
        w.EnvChange(2, "us_english", "");
        var ack = new TdsWriter();
        ack.U8(1);
        uint v = tdsVersion >= 0x70000000 ? tdsVersion : 0x74000004;
        ack.Bytes(new[] { (byte)(v >> 24), (byte)(v >> 16), (byte)(v >> 8), (byte)v });
        ack.BVarChar("Microsoft SQL Server");
        ack.Bytes(new byte[] { 15, 0, 0x07, 0xD0 });
        w.U8(0xAD); w.U16(ack.Length); w.Raw(ack);
        w.EnvChange(4, packetSize.ToString(), "4096");
        w.Done(0, 0, 0);
        _tds.WriteMessage(PacketType.Reply, w.ToArray());
        _tds.PacketSize = (int)packetSize;
    }

    void Run(TokenReply reply, Action work)
    {
        try { work(); }
        catch (AttentionSignal) { throw; }
        catch (TSqlException e) { Log(e); reply.Error(e); }
        catch (SqliteException e) { Log(Engine.MapError(e)); reply.Error(Engine.MapError(e)); }
        catch (NotSupportedException e) { Log(e); reply.Error(new TSqlException(e.Message)); }
        catch (Exception e) when (e is not IOException)
        {
            Console.Error.WriteLine("stand-in error: " + e);
            reply.Error(new TSqlException("SQL Server stand-in internal error: " + e.Message));
        }
    }

    static void Log(Exception e)
    {
        if (Program.Verbose) Console.WriteLine("error: " + e.Message);
    }

    /// <summary>Runs a request; on attention the partial reply is dropped and DONE(ATTN) sent.</summary>
    void Reply(TokenReply reply, Action work)
    {
        try
        {
            Run(reply, work);
            _tds.WriteMessage(PacketType.Reply, reply.Finish());
        }
        catch (AttentionSignal)
        {
            var w = new TdsWriter();
            w.Done(TdsWriter.DoneAttn, 0, 0);
            _tds.WriteMessage(PacketType.Reply, w.ToArray());
        }
    }

    void SqlBatch(byte[] d)
    {
        var r = new TdsReader(d);
        r.SkipAllHeaders();
        string sql = Encoding.Unicode.GetString(d, r.Pos, d.Length - r.Pos);
        if (Program.Verbose) Console.WriteLine("batch: " + sql.Replace("\n", " ").Trim());
        var reply = new TokenReply(false, ServerName);
        // SqlBulkCopy: "insert bulk <table> (<columns>)", then the rows come as a bulk load message.
        var bulk = Regex.Match(sql, @"^\s*insert\s+bulk\s+(.+?)\s*\(", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        if (bulk.Success)
        {
            // Only the last part of the name is kept, so schema and database are dropped. The
            // column list and WITH options of INSERT BULK are ignored, and the columns come from
            // the bulk load's own COLMETADATA.
            _bulkTable = bulk.Groups[1].Value.Split('.').Last().Trim().Trim('[', ']');
            _tds.WriteMessage(PacketType.Reply, reply.Finish());
            return;
        }
        Reply(reply, () => _engine.ExecuteBatch(_state, sql, null, reply));
    }

    string _bulkTable;

    /// <summary>A bulk load (SqlBulkCopy's rows): COLMETADATA, ROW tokens, DONE.</summary>
    void BulkLoad(byte[] d)
    {
        var reply = new TokenReply(false, ServerName);
        Reply(reply, () =>
        {
            string table = _bulkTable;
            _bulkTable = null;
            if (table == null) throw new TSqlException("A bulk load must follow an INSERT BULK statement.", 4804);
            var r = new TdsReader(d);
            var names = new List<string>();
            var infos = new List<TdsValues.TypeInfo>();
            var rows = new List<object[]>();
            string[] types = null;
            while (!r.Eof)
            {
                byte token = r.U8();
                if (token == 0x81) // COLMETADATA
                {
                    int n = r.U16();
                    if (n == 0xFFFF) n = 0;
                    for (int i = 0; i < n; i++)
                    {
                        r.U32(); r.U16(); // user type, flags
                        var ti = TdsValues.ReadTypeInfo(r);
                        if (ti.T is 0x22 or 0x23 or 0x63) r.UsVarChar(); // table name of text/ntext/image
                        infos.Add(ti);
                        names.Add(r.BVarChar());
                    }
                    types = new string[n];
                }
                else if (token == 0xD1) // ROW
                {
                    var row = new object[names.Count];
                    for (int i = 0; i < row.Length; i++) row[i] = TdsValues.ReadValue(r, infos[i], true, out types[i]);
                    rows.Add(row);
                }
                else if (token == 0xFD) break; // DONE
                else throw new TSqlException($"The SQL Server stand-in does not handle token 0x{token:X2} in a bulk load.");
            }
            if (Program.Verbose) Console.WriteLine($"bulk load {table}: {rows.Count} rows ({string.Join(", ", names)})");
            if (rows.Count > 0) _engine.BulkInsert(_state, table, names, types, rows);
            reply.Count(0xF0, rows.Count);
        });
    }

    static readonly Dictionary<int, string> ProcIds = new()
    {
        [1] = "sp_cursor", [2] = "sp_cursoropen", [3] = "sp_cursorprepare", [4] = "sp_cursorexecute", [5] = "sp_cursorprepexec",
        [6] = "sp_cursorunprepare", [7] = "sp_cursorfetch", [8] = "sp_cursoroption", [9] = "sp_cursorclose",
        [10] = "sp_executesql", [11] = "sp_prepare", [12] = "sp_execute", [13] = "sp_prepexec", [14] = "sp_prepexecrpc", [15] = "sp_unprepare",
    };

    void Rpc(byte[] d)
    {
        var r = new TdsReader(d);
        r.SkipAllHeaders();
        // TokenReply never writes RETURNVALUE tokens, so OUTPUT parameters come back unset,
        // including the handle that SQL Server returns from sp_prepexec.
        var reply = new TokenReply(true, ServerName);
        Reply(reply, () =>
        {
            while (!r.Eof)
            {
                int nameLen = r.U16();
                string proc = nameLen == 0xFFFF ? (ProcIds.TryGetValue(r.U16(), out var pn) ? pn : "sp_unknown") : r.Ucs2(nameLen);
                r.U16(); // option flags
                var args = new List<(string name, object value, string type)>();
                while (!r.Eof && r.Buf[r.Pos] != 0x80 && r.Buf[r.Pos] != 0xFF && r.Buf[r.Pos] != 0xFE)
                {
                    string name = r.BVarChar();
                    r.U8(); // status flags
                    var value = TdsValues.ReadParamValue(r, out string type);
                    args.Add((name, value, type));
                }
                if (!r.Eof) r.U8(); // batch separator
                if (Program.Verbose) Console.WriteLine($"rpc {proc}: " + string.Join(" | ", args.Select(a => $"{a.name}={Conv.ToText(a.value)}")));
                if (proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
                {
                    var vars = new Dictionary<string, Variable>(StringComparer.OrdinalIgnoreCase);
                    foreach (var a in args.Skip(2))
                        vars[a.name.TrimStart('@')] = new Variable { Value = a.value, Type = a.type };
                    _engine.ExecuteBatch(_state, Conv.ToText(args[0].value), vars, reply);
                }
                else if (proc.Equals("sp_prepexec", StringComparison.OrdinalIgnoreCase) && args.Count >= 3)
                {
                    var vars = new Dictionary<string, Variable>(StringComparer.OrdinalIgnoreCase);
                    foreach (var a in args.Skip(3))
                        vars[a.name.TrimStart('@')] = new Variable { Value = a.value, Type = a.type };
                    _engine.ExecuteBatch(_state, Conv.ToText(args[2].value), vars, reply);
                }
                else _engine.RunProcedure(_state, proc, args, reply);
            }
        });
    }

    void TransactionManager(byte[] d)
    {
        var r = new TdsReader(d);
        r.SkipAllHeaders();
        int type = r.U16();
        var w = new TdsWriter();
        byte[] Desc(long id) => BitConverter.GetBytes(id);
        try
        {
            switch (type)
            {
                // The isolation level and name sent with the begin request are not read, so the
                // transaction runs at whatever isolation the engine uses.
                case 5: // TM_BEGIN_XACT
                    _engine.Begin(_state);
                    _tranId = Interlocked.Increment(ref _tranIds);
                    w.EnvChangeBytes(8, Desc(_tranId), Array.Empty<byte>());
                    break;
                case 7: // TM_COMMIT_XACT
                {
                    _engine.Commit(_state);
                    w.EnvChangeBytes(9, Array.Empty<byte>(), Desc(_tranId));
                    r.BVarChar();
                    if (!r.Eof && (r.U8() & 1) != 0)
                    {
                        _engine.Begin(_state);
                        _tranId = Interlocked.Increment(ref _tranIds);
                        w.EnvChangeBytes(8, Desc(_tranId), Array.Empty<byte>());
                    }
                    break;
                }
                case 8: // TM_ROLLBACK_XACT
                {
                    if (_state.TranCount > 0) _engine.Rollback(_state);
                    w.EnvChangeBytes(10, Array.Empty<byte>(), Desc(_tranId));
                    r.BVarChar();
                    if (!r.Eof && (r.U8() & 1) != 0)
                    {
                        _engine.Begin(_state);
                        _tranId = Interlocked.Increment(ref _tranIds);
                        w.EnvChangeBytes(8, Desc(_tranId), Array.Empty<byte>());
                    }
                    break;
                }
                // No savepoint is made. The rollback request reads its name but still rolls back
                // the whole transaction, so the partial rollbacks SQL Server supports do not
                // happen.
                case 9: // TM_SAVE_XACT
                    break;
                default:
                    throw new TSqlException("Distributed transactions are not supported by the SQL Server stand-in.");
            }
            w.Done(0, 0, 0);
        }
        catch (TSqlException e)
        {
            w.Message(true, e.Number, 1, 16, e.Message, ServerName);
            w.Done(TdsWriter.DoneError, 0, 0);
        }
        _tds.WriteMessage(PacketType.Reply, w.ToArray());
    }
}
