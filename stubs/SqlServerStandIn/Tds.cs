// SQL Server stand-in: stands in for Microsoft SQL Server, which can't run here.
// The TDS 7.x wire format: packets, the tokens the server sends, and the parameter values
// that System.Data.SqlClient sends in RPC requests.
using System.Buffers.Binary;
using System.Net.Sockets;
using System.Text;

namespace SqlServerStandIn;

/// <summary>
/// Frames TDS messages over a NetworkStream as packets with 8-byte headers, reads request fields
/// and RPC parameter values (turning them into long, double, string, byte[] or null plus a declared
/// type name), and builds reply token streams: DONE, ENVCHANGE, ERROR/INFO, COLMETADATA and ROW
/// values. ReadMessage joins packets until the end-of-message bit, and WriteMessage splits a reply
/// by PacketSize and numbers its packets.
/// </summary>
static class PacketType
{
    public const byte SqlBatch = 1, Rpc = 3, Reply = 4, Attention = 6, BulkLoad = 7,
        TransactionManager = 14, Login7 = 16, PreLogin = 18;
}

/// <summary>A whole TDS message (one or more packets up to the one marked end of message).</summary>
sealed class TdsMessage
{
    public byte Type;
    public byte[] Data;
}

sealed class TdsStream
{
    readonly NetworkStream _net;
    public int PacketSize = 4096;
    byte _packetId = 1;

    public TdsStream(NetworkStream net) { _net = net; }

    void ReadExact(byte[] buf, int off, int count)
    {
        while (count > 0)
        {
            int n = _net.Read(buf, off, count);
            if (n <= 0) throw new EndOfStreamException();
            off += n; count -= n;
        }
    }

    /// <summary>Reads packets until the end-of-message bit; null when the client has gone.</summary>
    public TdsMessage ReadMessage()
    {
        var body = new MemoryStream();
        byte type = 0;
        var header = new byte[8];
        while (true)
        {
            try { ReadExact(header, 0, 8); }
            catch (EndOfStreamException) { return null; }
            catch (IOException) { return null; }
            type = header[0];
            int len = BinaryPrimitives.ReadUInt16BigEndian(header.AsSpan(2));
            if (len < 8) return null;
            var payload = new byte[len - 8];
            ReadExact(payload, 0, payload.Length);
            body.Write(payload, 0, payload.Length);
            // Only the end-of-message bit of the status byte is looked at here, so a
            // reset-connection flag from the client is ignored, unlike SQL Server, which resets
            // the session state when it sees that flag.
            if ((header[1] & 0x01) != 0) break;
        }
        return new TdsMessage { Type = type, Data = body.ToArray() };
    }

    /// <summary>While a request runs: has the client sent an attention packet? (reads it if so)</summary>
    public bool AttentionArrived()
    {
        if (!_net.DataAvailable) return false;
        var msg = ReadMessage();
        return msg != null && msg.Type == PacketType.Attention;
    }

    /// <summary>Sends a message, split into packets of the negotiated size.</summary>
    public void WriteMessage(byte type, byte[] data)
    {
        int max = Math.Max(512, PacketSize) - 8;
        int off = 0;
        var outBuf = new MemoryStream();
        do
        {
            int n = Math.Min(max, data.Length - off);
            bool last = off + n >= data.Length;
            var h = new byte[8];
            h[0] = type;
            h[1] = (byte)(last ? 1 : 0);
            BinaryPrimitives.WriteUInt16BigEndian(h.AsSpan(2), (ushort)(n + 8));
            // Header bytes 4 and 5 stay zero in this stub, unlike SQL Server, which puts the
            // session's SPID there.
            h[6] = _packetId++;
            outBuf.Write(h, 0, 8);
            outBuf.Write(data, off, n);
            off += n;
        } while (off < data.Length);
        var all = outBuf.ToArray();
        _net.Write(all, 0, all.Length);
        _net.Flush();
    }
}

/// <summary>Reads little-endian values out of a message body.</summary>
sealed class TdsReader
{
    public readonly byte[] Buf;
    public int Pos;
    public TdsReader(byte[] buf, int pos = 0) { Buf = buf; Pos = pos; }
    public bool Eof => Pos >= Buf.Length;
    public byte U8() => Buf[Pos++];
    public ushort U16() { var v = BinaryPrimitives.ReadUInt16LittleEndian(Buf.AsSpan(Pos)); Pos += 2; return v; }
    public short I16() { var v = BinaryPrimitives.ReadInt16LittleEndian(Buf.AsSpan(Pos)); Pos += 2; return v; }
    public uint U32() { var v = BinaryPrimitives.ReadUInt32LittleEndian(Buf.AsSpan(Pos)); Pos += 4; return v; }
    public int I32() { var v = BinaryPrimitives.ReadInt32LittleEndian(Buf.AsSpan(Pos)); Pos += 4; return v; }
    public long I64() { var v = BinaryPrimitives.ReadInt64LittleEndian(Buf.AsSpan(Pos)); Pos += 8; return v; }
    public ulong U64() { var v = BinaryPrimitives.ReadUInt64LittleEndian(Buf.AsSpan(Pos)); Pos += 8; return v; }
    public byte[] Bytes(int n) { var b = Buf.AsSpan(Pos, n).ToArray(); Pos += n; return b; }
    public string Ucs2(int chars) { var s = Encoding.Unicode.GetString(Buf, Pos, chars * 2); Pos += chars * 2; return s; }
    public string BVarChar() => Ucs2(U8());
    public string UsVarChar() => Ucs2(U16());

    /// <summary>Skips ALL_HEADERS (TDS 7.2+) at the start of batch, RPC and TM requests.</summary>
    public void SkipAllHeaders()
    {
        if (Buf.Length - Pos < 4) return;
        uint total = BinaryPrimitives.ReadUInt32LittleEndian(Buf.AsSpan(Pos));
        if (total >= 4 && total <= Buf.Length - Pos) Pos += (int)total;
    }

    /// <summary>Reads a PLP (partially length-prefixed) value; null for PLP NULL.</summary>
    public byte[] Plp()
    {
        ulong total = U64();
        if (total == 0xFFFFFFFFFFFFFFFF) return null;
        var ms = new MemoryStream();
        while (true)
        {
            uint chunk = U32();
            if (chunk == 0) break;
            ms.Write(Buf, Pos, (int)chunk);
            Pos += (int)chunk;
        }
        return ms.ToArray();
    }
}

/// <summary>Builds the token stream of a reply.</summary>
sealed class TdsWriter
{
    readonly MemoryStream _ms = new MemoryStream();
    public byte[] ToArray() => _ms.ToArray();
    public int Length => (int)_ms.Length;
    public void U8(byte v) => _ms.WriteByte(v);
    public void U16(int v) { Span<byte> b = stackalloc byte[2]; BinaryPrimitives.WriteUInt16LittleEndian(b, (ushort)v); _ms.Write(b); }
    public void U16BE(int v) { Span<byte> b = stackalloc byte[2]; BinaryPrimitives.WriteUInt16BigEndian(b, (ushort)v); _ms.Write(b); }
    public void I32(int v) { Span<byte> b = stackalloc byte[4]; BinaryPrimitives.WriteInt32LittleEndian(b, v); _ms.Write(b); }
    public void U32(uint v) { Span<byte> b = stackalloc byte[4]; BinaryPrimitives.WriteUInt32LittleEndian(b, v); _ms.Write(b); }
    public void I64(long v) { Span<byte> b = stackalloc byte[8]; BinaryPrimitives.WriteInt64LittleEndian(b, v); _ms.Write(b); }
    public void Bytes(byte[] b) => _ms.Write(b, 0, b.Length);
    public void Ucs2(string s) => Bytes(Encoding.Unicode.GetBytes(s));
    public void BVarChar(string s) { s ??= ""; U8((byte)s.Length); Ucs2(s); }
    public void UsVarChar(string s) { s ??= ""; U16(s.Length); Ucs2(s); }
    public void Raw(TdsWriter w) { var a = w.ToArray(); Bytes(a); }

    public const ushort DoneMore = 0x1, DoneError = 0x2, DoneInXact = 0x4, DoneCount = 0x10, DoneAttn = 0x20;

    public void Done(ushort status, ushort curCmd, long rows, byte token = 0xFD)
    {
        U8(token); U16(status); U16(curCmd); I64(rows);
    }

    public void EnvChange(byte type, string newValue, string oldValue)
    {
        var w = new TdsWriter();
        w.U8(type); w.BVarChar(newValue); w.BVarChar(oldValue);
        U8(0xE3); U16(w.Length); Raw(w);
    }

    public void EnvChangeBytes(byte type, byte[] newValue, byte[] oldValue)
    {
        var w = new TdsWriter();
        w.U8(type);
        w.U8((byte)newValue.Length); w.Bytes(newValue);
        w.U8((byte)oldValue.Length); w.Bytes(oldValue);
        U8(0xE3); U16(w.Length); Raw(w);
    }

    /// <summary>ERROR (0xAA) or INFO (0xAB) token.</summary>
    public void Message(bool error, int number, byte state, byte cls, string text, string server, int line = 1)
    {
        var w = new TdsWriter();
        w.I32(number); w.U8(state); w.U8(cls);
        w.UsVarChar(text); w.BVarChar(server); w.BVarChar(""); w.I32(line);
        U8(error ? (byte)0xAA : (byte)0xAB); U16(w.Length); Raw(w);
    }
}

/// <summary>One column of a result set as sent in COLMETADATA.</summary>
sealed class TdsColumn
{
    public string Name;
    public TdsType Type;
    public byte Precision = 38, Scale;
}

enum TdsType { Int1, Int2, Int4, Int8, Bit, Float4, Float8, Decimal, Money, DateTime, NVarChar, NVarCharMax, VarBinary, VarBinaryMax }

static class TdsValues
{
    // Korean_Wansung_CI_AS: LCID 0x0412, flags IgnoreCase|IgnoreKana|IgnoreWidth, windows collation.
    public static readonly byte[] Collation = { 0x12, 0x04, 0xD0, 0x00, 0x00 };

    static readonly DateTime Epoch = new DateTime(1900, 1, 1);

    public static void WriteColMetadata(TdsWriter w, IList<TdsColumn> cols)
    {
        w.U8(0x81);
        w.U16(cols.Count);
        foreach (var c in cols)
        {
            w.U32(0);               // user type
            // Every column goes out as nullable and updatable with user type 0 in this stub,
            // unlike SQL Server, which sends each column's real flags and user type.
            w.U16(0x0001 | 0x0008); // nullable, updatable
            switch (c.Type)
            {
                case TdsType.Int1: w.U8(0x26); w.U8(1); break;
                case TdsType.Int2: w.U8(0x26); w.U8(2); break;
                case TdsType.Int4: w.U8(0x26); w.U8(4); break;
                case TdsType.Int8: w.U8(0x26); w.U8(8); break;
                case TdsType.Bit: w.U8(0x68); w.U8(1); break;
                case TdsType.Float4: w.U8(0x6D); w.U8(4); break;
                case TdsType.Float8: w.U8(0x6D); w.U8(8); break;
                case TdsType.Money: w.U8(0x6E); w.U8(8); break;
                // Every decimal column declares a 17-byte value in this stub, unlike SQL Server,
                // which sends 5, 9, 13 or 17 according to the precision.
                case TdsType.Decimal: w.U8(0x6A); w.U8(17); w.U8(c.Precision); w.U8(c.Scale); break;
                case TdsType.DateTime: w.U8(0x6F); w.U8(8); break;
                // Every nvarchar column declares 8000 bytes and the fixed Korean_Wansung_CI_AS
                // collation in this stub, unlike SQL Server, which sends the column's own declared
                // length and collation.
                case TdsType.NVarChar: w.U8(0xE7); w.U16(8000); w.Bytes(Collation); break;
                case TdsType.NVarCharMax: w.U8(0xE7); w.U16(0xFFFF); w.Bytes(Collation); break;
                case TdsType.VarBinary: w.U8(0xA5); w.U16(8000); break;
                case TdsType.VarBinaryMax: w.U8(0xA5); w.U16(0xFFFF); break;
            }
            w.BVarChar(c.Name ?? "");
        }
    }

    static void WritePlp(TdsWriter w, byte[] data)
    {
        w.I64(data.Length);
        if (data.Length > 0) { w.U32((uint)data.Length); w.Bytes(data); }
        w.U32(0);
    }

    /// <summary>Writes one value of a ROW token in the column's type.</summary>
    public static void WriteValue(TdsWriter w, TdsColumn c, object v)
    {
        bool isNull = v == null || v is DBNull;
        switch (c.Type)
        {
            case TdsType.Int1: case TdsType.Int2: case TdsType.Int4: case TdsType.Int8:
            {
                if (isNull || !Conv.TryLong(v, out long l)) { w.U8(0); return; }
                switch (c.Type)
                {
                    case TdsType.Int1: w.U8(1); w.U8((byte)l); break;
                    case TdsType.Int2: w.U8(2); w.U16((ushort)(short)l); break;
                    case TdsType.Int4: w.U8(4); w.I32((int)l); break;
                    default: w.U8(8); w.I64(l); break;
                }
                return;
            }
            case TdsType.Bit:
                if (isNull || !Conv.TryLong(v, out long b)) { w.U8(0); return; }
                w.U8(1); w.U8((byte)(b != 0 ? 1 : 0)); return;
            case TdsType.Float4: case TdsType.Float8:
            {
                if (isNull || !Conv.TryDouble(v, out double d)) { w.U8(0); return; }
                if (c.Type == TdsType.Float4) { w.U8(4); w.Bytes(BitConverter.GetBytes((float)d)); }
                else { w.U8(8); w.I64(BitConverter.DoubleToInt64Bits(d)); }
                return;
            }
            case TdsType.Money:
            {
                if (isNull || !Conv.TryDecimal(v, out decimal m)) { w.U8(0); return; }
                long units = (long)Math.Round(m * 10000m);
                w.U8(8); w.I32((int)(units >> 32)); w.U32((uint)(units & 0xFFFFFFFF));
                return;
            }
            case TdsType.Decimal:
            {
                if (isNull || !Conv.TryDecimal(v, out decimal m)) { w.U8(0); return; }
                m = Math.Round(m, c.Scale, MidpointRounding.AwayFromZero);
                decimal scaled = Math.Truncate(m * Pow10(c.Scale));
                bool neg = scaled < 0;
                if (neg) scaled = -scaled;
                int[] bits = decimal.GetBits(scaled);
                w.U8(17); w.U8((byte)(neg ? 0 : 1));
                w.I32(bits[0]); w.I32(bits[1]); w.I32(bits[2]); w.I32(0);
                return;
            }
            case TdsType.DateTime:
            {
                if (isNull || !DateText.TryParse(v, out DateTime dt)) { w.U8(0); return; }
                int days = (int)(dt.Date - Epoch).TotalDays;
                long ticks = (long)Math.Round((dt - dt.Date).TotalMilliseconds * 0.3);
                if (ticks >= 25920000) { ticks = 0; days++; }
                w.U8(8); w.I32(days); w.U32((uint)ticks);
                return;
            }
            case TdsType.NVarChar:
                if (isNull) { w.U16(0xFFFF); return; }
                { var bytes = Encoding.Unicode.GetBytes(Conv.ToText(v)); w.U16(bytes.Length); w.Bytes(bytes); }
                return;
            case TdsType.NVarCharMax:
                if (isNull) { w.I64(-1); return; }
                WritePlp(w, Encoding.Unicode.GetBytes(Conv.ToText(v)));
                return;
            case TdsType.VarBinary:
                if (isNull) { w.U16(0xFFFF); return; }
                { var bytes = Conv.ToBytes(v); w.U16(bytes.Length); w.Bytes(bytes); }
                return;
            case TdsType.VarBinaryMax:
                if (isNull) { w.I64(-1); return; }
                WritePlp(w, Conv.ToBytes(v));
                return;
        }
    }

    static decimal Pow10(int n) { decimal r = 1; for (int i = 0; i < n; i++) r *= 10; return r; }

    static Encoding CodePage(byte[] collation)
    {
        int cp = 1252;
        if (collation != null && collation.Length == 5)
        {
            int lcid = collation[0] | (collation[1] << 8) | ((collation[2] & 0x0F) << 16);
            // Only these four LCIDs get their own code page here, and any other LCID or any SQL
            // collation (nonzero sort id) is decoded as 1252, unlike SQL Server, which uses the
            // collation's own code page.
            if (collation[4] == 0) cp = lcid switch { 0x0412 => 949, 0x0411 => 932, 0x0804 => 936, 0x0404 => 950, _ => 1252 };
        }
        try { return Encoding.GetEncoding(cp); } catch { return Encoding.Latin1; }
    }

    /// <summary>Reads TYPE_INFO and the value of one RPC parameter; returns a SQLite-ready value
    /// (long, double, string, byte[] or null) and the declared type name.</summary>
    public static object ReadParamValue(TdsReader r, out string typeName) => ReadValue(r, ReadTypeInfo(r), false, out typeName);

    /// <summary>TYPE_INFO of an RPC parameter or of a COLMETADATA column.</summary>
    public sealed class TypeInfo { public byte T, Prec, Scale; public int Max; public byte[] Coll; }

    public static TypeInfo ReadTypeInfo(TdsReader r)
    {
        var ti = new TypeInfo { T = r.U8() };
        switch (ti.T)
        {
            case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24: ti.Max = r.U8(); break;
            case 0x6A: case 0x6C: case 0x37: case 0x3F: ti.Max = r.U8(); ti.Prec = r.U8(); ti.Scale = r.U8(); break;
            case 0x29: case 0x2A: case 0x2B: ti.Scale = r.U8(); break;
            case 0xA7: case 0xAF: case 0xE7: case 0xEF: ti.Max = r.U16(); ti.Coll = r.Bytes(5); break;
            case 0xA5: case 0xAD: ti.Max = r.U16(); break;
            case 0x23: case 0x63: case 0x22: ti.Max = (int)r.U32(); if (ti.T != 0x22) ti.Coll = r.Bytes(5); break;
            case 0xF1: { byte schema = r.U8(); if (schema != 0) { r.BVarChar(); r.BVarChar(); r.UsVarChar(); } break; }
        }
        return ti;
    }

    /// <summary>Reads one value of the given type (an RPC parameter's, or a ROW token's when row
    /// is true: text/ntext/image then come with a text pointer).</summary>
    public static object ReadValue(TdsReader r, TypeInfo ti, bool row, out string typeName)
    {
        byte t = ti.T;
        switch (t)
        {
            case 0x30: typeName = "tinyint"; return (long)r.U8();
            case 0x32: typeName = "bit"; return (long)r.U8();
            case 0x34: typeName = "smallint"; return (long)r.I16();
            case 0x38: typeName = "int"; return (long)r.I32();
            case 0x7F: typeName = "bigint"; return r.I64();
            case 0x3B: typeName = "real"; return (double)BitConverter.ToSingle(r.Bytes(4));
            case 0x3E: typeName = "float"; return BitConverter.Int64BitsToDouble(r.I64());
            case 0x3D: typeName = "datetime"; return ReadDateTime(r, 8);
            case 0x3A: typeName = "smalldatetime"; return ReadDateTime(r, 4);
            case 0x3C: typeName = "money"; return ReadMoney(r, 8);
            case 0x7A: typeName = "smallmoney"; return ReadMoney(r, 4);
            case 0x26: // INTN
            {
                int len = r.U8();
                typeName = (len == 0 ? ti.Max : len) switch { 1 => "tinyint", 2 => "smallint", 8 => "bigint", _ => "int" };
                return len switch { 0 => null, 1 => (long)r.U8(), 2 => (long)r.I16(), 4 => (long)r.I32(), _ => r.I64() };
            }
            case 0x68: { typeName = "bit"; int len = r.U8(); return len == 0 ? null : (long)(r.U8() != 0 ? 1 : 0); }
            case 0x6D:
            {
                typeName = "float"; int len = r.U8();
                if (len == 0) return null;
                return len == 4 ? (double)BitConverter.ToSingle(r.Bytes(4)) : BitConverter.Int64BitsToDouble(r.I64());
            }
            case 0x6E: { typeName = "money"; int len = r.U8(); return len == 0 ? null : ReadMoney(r, len); }
            case 0x6F: { typeName = "datetime"; int len = r.U8(); return len == 0 ? null : ReadDateTime(r, len); }
            case 0x6A: case 0x6C: case 0x37: case 0x3F:
            {
                byte scale = ti.Scale;
                typeName = $"decimal({ti.Prec},{scale})";
                int len = r.U8();
                if (len == 0) return null;
                bool pos = r.U8() == 1;
                var mag = new byte[16];
                Array.Copy(r.Bytes(len - 1), mag, len - 1);
                var big = new System.Numerics.BigInteger(mag, isUnsigned: true);
                decimal d = (decimal)big;
                for (int i = 0; i < scale; i++) d /= 10;
                if (!pos) d = -d;
                return Conv.DecimalToSqlite(d);
            }
            case 0x24: // GUID
            {
                typeName = "uniqueidentifier"; int len = r.U8();
                return len == 0 ? null : new Guid(r.Bytes(16)).ToString().ToUpperInvariant();
            }
            case 0x28: // DATE
            {
                typeName = "date"; int len = r.U8();
                if (len == 0) return null;
                var b = r.Bytes(3);
                int days = b[0] | (b[1] << 8) | (b[2] << 16);
                return DateText.Format(new DateTime(1, 1, 1).AddDays(days));
            }
            case 0x29: case 0x2A: case 0x2B: // TIME, DATETIME2, DATETIMEOFFSET
            {
                byte scale = ti.Scale; int len = r.U8();
                typeName = t == 0x29 ? "time" : "datetime2";
                if (len == 0) return null;
                int tlen = scale <= 2 ? 3 : scale <= 4 ? 4 : 5;
                var tb = new byte[8]; Array.Copy(r.Bytes(tlen), tb, tlen);
                long units = BitConverter.ToInt64(tb);
                for (int i = scale; i < 7; i++) units *= 10;
                var time = new TimeSpan(units);
                // time values come back with milliseconds only in this stub, unlike SQL Server,
                // which keeps up to seven fractional digits (100 ns).
                if (t == 0x29) return time.ToString(@"hh\:mm\:ss\.fff");
                var b = r.Bytes(3);
                int days = b[0] | (b[1] << 8) | (b[2] << 16);
                // The datetimeoffset offset bytes are skipped and the value is given the type name
                // datetime2, so the offset is lost, unlike SQL Server, which stores it with the
                // value.
                if (t == 0x2B) r.Bytes(2);
                return DateText.Format(new DateTime(1, 1, 1).AddDays(days) + time);
            }
            case 0xA7: case 0xAF: case 0xE7: case 0xEF: // varchar, char, nvarchar, nchar
            {
                bool unicode = t == 0xE7 || t == 0xEF;
                typeName = t switch { 0xA7 => "varchar", 0xAF => "char", 0xE7 => "nvarchar", _ => "nchar" };
                byte[] data;
                if (ti.Max == 0xFFFF) data = r.Plp();
                else { int len = r.U16(); data = len == 0xFFFF ? null : r.Bytes(len); }
                if (data == null) return null;
                return unicode ? Encoding.Unicode.GetString(data) : CodePage(ti.Coll).GetString(data);
            }
            case 0xA5: case 0xAD: // varbinary, binary
            {
                typeName = "varbinary";
                if (ti.Max == 0xFFFF) return r.Plp();
                int len = r.U16();
                return len == 0xFFFF ? null : r.Bytes(len);
            }
            case 0x23: case 0x63: case 0x22: // text, ntext, image
            {
                typeName = t == 0x22 ? "image" : t == 0x23 ? "text" : "ntext";
                if (row) { int ptr = r.U8(); if (ptr == 0) return null; r.Bytes(ptr + 8); }
                int len = r.I32();
                if (len == -1) return null;
                var data = r.Bytes(len);
                if (t == 0x22) return data;
                return t == 0x63 ? Encoding.Unicode.GetString(data) : CodePage(ti.Coll).GetString(data);
            }
            case 0xF1: // XML
            {
                typeName = "xml";
                var data = r.Plp();
                return data == null ? null : Encoding.Unicode.GetString(data);
            }
            default:
                // sql_variant, user-defined types, table-valued parameters and any other type code
                // not handled above throw here, unlike SQL Server, which accepts them as RPC
                // parameters.
                throw new NotSupportedException($"parameter type 0x{t:X2} is not supported by the stand-in");
        }
    }

    static object ReadMoney(TdsReader r, int len)
    {
        long units = len == 4 ? r.I32() : ((long)r.I32() << 32) | r.U32();
        return Conv.DecimalToSqlite(units / 10000m);
    }

    static object ReadDateTime(TdsReader r, int len)
    {
        DateTime dt;
        if (len == 4) { int days = r.U16(); int mins = r.U16(); dt = Epoch.AddDays(days).AddMinutes(mins); }
        else { int days = r.I32(); uint ticks = r.U32(); dt = Epoch.AddDays(days).AddMilliseconds(Math.Round(ticks / 0.3)); }
        return DateText.Format(dt);
    }
}
