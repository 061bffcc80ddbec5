// Part of the SQL Server stand-in (see Program.cs): TDS data types, values and result sets.
using System.Globalization;
using System.Numerics;
using System.Text;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

class TdsReader
{
    readonly byte[] _b;
    public int Pos;
    public TdsReader(byte[] b) { _b = b; }
    public byte Byte() => _b[Pos++];
    public int UShort() { int v = BitConverter.ToUInt16(_b, Pos); Pos += 2; return v; }
    public int Int() { int v = BitConverter.ToInt32(_b, Pos); Pos += 4; return v; }
    public long Long() { long v = BitConverter.ToInt64(_b, Pos); Pos += 8; return v; }
    public byte[] Bytes(int n) { var v = new byte[n]; Array.Copy(_b, Pos, v, 0, n); Pos += n; return v; }
    public string Chars(int n) { var s = Encoding.Unicode.GetString(_b, Pos, n * 2); Pos += n * 2; return s; }

    /// <summary>A partially length-prefixed value (chunks); null for PLP null.</summary>
    public byte[] Plp()
    {
        ulong total = (ulong)Long();
        if (total == ulong.MaxValue) return null;
        var ms = new MemoryStream();
        while (true)
        {
            int chunk = Int();
            if (chunk == 0) break;
            ms.Write(Bytes(chunk));
        }
        return ms.ToArray();
    }
}

/// <summary>A TDS data type as it goes on the wire, made from a declared T-SQL type or read from an RPC parameter.</summary>
class WireType
{
    public byte Tds;          // INTN 0x26, BITN 0x68, FLTN 0x6D, DECIMALN 0x6A, MONEYN 0x6E, DATETIMN 0x6F, DATEN 0x28, TIMEN 0x29, DATETIME2N 0x2A, NVARCHAR 0xE7, GUID 0x24, BIGVARBIN 0xA5
    public int Length;        // bytes
    public byte Precision, Scale;
    public bool Max;
    public bool Fixed;        // NOT NULL column: the client reads fixed-length types without a length byte
    byte _raw;                // the type code as read from the client
    int _rawLength;

    public bool IsString => Tds == 0xE7;

    public static WireType Int(int len) => new() { Tds = 0x26, Length = len };
    public static WireType NVarChar(int chars) => chars < 0 || chars > 4000 ? new() { Tds = 0xE7, Max = true, Length = 0xFFFF } : new() { Tds = 0xE7, Length = chars * 2 };

    /// <summary>The wire type of a declared T-SQL type; null when it has none here.</summary>
    public static WireType FromSql(string type)
    {
        if (string.IsNullOrEmpty(type)) return null;
        type = type.ToLowerInvariant().Replace(" ", "");
        int paren = type.IndexOf('(');
        string name = paren < 0 ? type : type.Substring(0, paren);
        var args = paren < 0 ? Array.Empty<string>() : type.Substring(paren + 1).TrimEnd(')').Split(',');
        int Arg(int i, int def) => i < args.Length ? (args[i] == "max" ? -1 : int.Parse(args[i])) : def;
        switch (name)
        {
            case "int": case "integer": return Int(4);
            case "smallint": return Int(2);
            case "tinyint": return Int(1);
            case "bigint": return Int(8);
            case "bit": return new() { Tds = 0x68, Length = 1 };
            case "real": return new() { Tds = 0x6D, Length = 4 };
            case "float": return new() { Tds = 0x6D, Length = Arg(0, 53) <= 24 ? 4 : 8 };
            case "decimal": case "numeric": return new() { Tds = 0x6A, Length = 17, Precision = (byte)Arg(0, 18), Scale = (byte)Arg(1, 0) };
            // smallmoney and smalldatetime go out as 8-byte money and datetime, while SQL Server
            // sends them with length 4.
            case "money": case "smallmoney": return new() { Tds = 0x6E, Length = 8 };
            case "datetime": case "smalldatetime": return new() { Tds = 0x6F, Length = 8 };
            case "date": return new() { Tds = 0x28 };
            case "datetime2": return new() { Tds = 0x2A, Scale = (byte)Arg(0, 7) };
            case "time": return new() { Tds = 0x29, Scale = (byte)Arg(0, 7) };
            // varchar, char and nchar all go out as nvarchar. SQL Server sends varchar and char
            // with their own single-byte type codes, and sends char and nchar as fixed-length
            // types padded with spaces.
            case "nvarchar": case "varchar": case "sysname": return NVarChar(name == "sysname" ? 128 : Arg(0, 30));
            case "nchar": case "char": return NVarChar(Arg(0, 1));
            // text, ntext and xml go out as nvarchar(max), while SQL Server sends them as its own
            // text, ntext and xml types.
            case "text": case "ntext": case "xml": return NVarChar(-1);
            case "uniqueidentifier": return new() { Tds = 0x24, Length = 16 };
            // binary(n) goes out as varbinary, so its values are not padded to n bytes as SQL
            // Server's binary values are.
            case "varbinary": case "binary": { int n = Arg(0, 30); return n < 0 || n > 8000 ? new() { Tds = 0xA5, Max = true, Length = 0xFFFF } : new() { Tds = 0xA5, Length = n }; }
            case "image": return new() { Tds = 0xA5, Max = true, Length = 0xFFFF };
            case "timestamp": case "rowversion": return new() { Tds = 0xA5, Length = 8 };
            default: return null;
        }
    }

    /// <summary>The T-SQL name of this type (for variables).</summary>
    public string Sql => Tds switch
    {
        0x26 => Length switch { 1 => "tinyint", 2 => "smallint", 8 => "bigint", _ => "int" },
        0x68 => "bit",
        0x6D => Length == 4 ? "real" : "float",
        0x6A => $"decimal({Precision},{Scale})",
        0x6E => "money",
        0x6F => "datetime",
        0x28 => "date",
        0x2A => $"datetime2({Scale})",
        0x29 => $"time({Scale})",
        0x24 => "uniqueidentifier",
        0xA5 => Max ? "varbinary(max)" : $"varbinary({Length})",
        _ => Max ? "nvarchar(max)" : $"nvarchar({Length / 2})"
    };

    /// <summary>Reads a TYPE_INFO of an RPC parameter.</summary>
    public static WireType Read(TdsReader r)
    {
        var t = new WireType { _raw = r.Byte() };
        switch (t._raw)
        {
            case 0x30: t.Tds = 0x26; t.Length = 1; break;
            case 0x34: t.Tds = 0x26; t.Length = 2; break;
            case 0x38: t.Tds = 0x26; t.Length = 4; break;
            case 0x7F: t.Tds = 0x26; t.Length = 8; break;
            case 0x32: t.Tds = 0x68; t.Length = 1; break;
            case 0x3B: t.Tds = 0x6D; t.Length = 4; break;
            case 0x3E: t.Tds = 0x6D; t.Length = 8; break;
            case 0x3C: case 0x7A: t.Tds = 0x6E; t.Length = 8; break;
            case 0x3D: case 0x3A: t.Tds = 0x6F; t.Length = 8; break;
            case 0x1F: t.Tds = 0xE7; t.Length = 8000; break;
            case 0x26: case 0x68: case 0x6D: case 0x24: t.Tds = t._raw; t.Length = r.Byte(); break;
            case 0x6E: t.Tds = 0x6E; t._rawLength = r.Byte(); t.Length = 8; break;
            case 0x6F: t.Tds = 0x6F; t._rawLength = r.Byte(); t.Length = 8; break;
            case 0x6A: case 0x6C: case 0x37: case 0x3F: t.Tds = 0x6A; t.Length = r.Byte(); t.Precision = r.Byte(); t.Scale = r.Byte(); t.Length = 17; break;
            case 0x28: t.Tds = 0x28; break;
            case 0x29: case 0x2A: t.Tds = t._raw; t.Scale = r.Byte(); break;
            // A datetimeoffset parameter is read as datetime2. ReadValue adds the offset to the
            // stored time and returns a plain DateTime, so the offset itself is not kept, unlike
            // SQL Server's datetimeoffset.
            case 0x2B: t.Tds = 0x2A; t.Scale = r.Byte(); break;
            case 0xE7: case 0xEF: case 0xA7: case 0xAF:
                t._rawLength = r.UShort(); r.Bytes(5);
                t.Tds = 0xE7;
                t.Max = t._rawLength == 0xFFFF;
                t.Length = t.Max ? 0xFFFF : Math.Min(8000, (t._raw == 0xA7 || t._raw == 0xAF) ? t._rawLength * 2 : t._rawLength);
                break;
            case 0xA5: case 0xAD:
                t._rawLength = r.UShort(); t.Tds = 0xA5; t.Max = t._rawLength == 0xFFFF; t.Length = t._rawLength; break;
            case 0x23: case 0x63: r.Int(); r.Bytes(5); t.Tds = 0xE7; t.Max = true; t.Length = 0xFFFF; break;
            case 0x22: r.Int(); t.Tds = 0xA5; t.Max = true; t.Length = 0xFFFF; break;
            case 0xF1: if (r.Byte() == 1) { r.Chars(r.Byte()); r.Chars(r.Byte()); r.Chars(r.UShort()); } t.Tds = 0xE7; t.Max = true; t.Length = 0xFFFF; break;
            default: throw new SqlError(50000, "Unsupported parameter type 0x" + t._raw.ToString("X2"));
        }
        return t;
    }

    /// <summary>Reads an RPC parameter value in this (client) type.</summary>
    public object ReadValue(TdsReader r)
    {
        switch (_raw)
        {
            case 0x30: return r.Byte();
            case 0x34: return (short)r.UShort();
            case 0x38: return r.Int();
            case 0x7F: return r.Long();
            case 0x32: return r.Byte() != 0;
            case 0x3B: return BitConverter.ToSingle(r.Bytes(4));
            case 0x3E: return BitConverter.ToDouble(r.Bytes(8));
            case 0x3C: return Money8(r);
            case 0x7A: return r.Int() / 10000m;
            case 0x3D: return DateTime8(r);
            case 0x3A: { int days = r.UShort(), min = r.UShort(); return new DateTime(1900, 1, 1).AddDays(days).AddMinutes(min); }
            case 0x1F: return null;
            case 0x23: case 0x63: case 0x22:
            {
                int len = r.Int();
                if (len == -1) return null;
                var b = r.Bytes(len);
                return _raw == 0x22 ? b : _raw == 0x63 ? Encoding.Unicode.GetString(b) : Encoding.Latin1.GetString(b);
            }
            case 0xF1: { var b = r.Plp(); return b == null ? null : Encoding.Unicode.GetString(b); }
            case 0xE7: case 0xEF: case 0xA7: case 0xAF: case 0xA5: case 0xAD:
            {
                byte[] b;
                if (_rawLength == 0xFFFF) b = r.Plp();
                else { int len = r.UShort(); b = len == 0xFFFF ? null : r.Bytes(len); }
                if (b == null) return null;
                if (_raw == 0xA5 || _raw == 0xAD) return b;
                return _raw == 0xE7 || _raw == 0xEF ? Encoding.Unicode.GetString(b) : Encoding.Latin1.GetString(b);
            }
        }
        int n = r.Byte();
        if (n == 0) return null;
        switch (_raw)
        {
            case 0x26: return n switch { 1 => r.Byte(), 2 => (short)r.UShort(), 4 => r.Int(), _ => (object)r.Long() };
            case 0x68: return r.Byte() != 0;
            case 0x6D: return n == 4 ? BitConverter.ToSingle(r.Bytes(4)) : BitConverter.ToDouble(r.Bytes(8));
            case 0x6E: return n == 4 ? r.Int() / 10000m : Money8(r);
            case 0x6F:
                if (n == 4) { int days = r.UShort(), min = r.UShort(); return new DateTime(1900, 1, 1).AddDays(days).AddMinutes(min); }
                return DateTime8(r);
            case 0x24: return new Guid(r.Bytes(16));
            case 0x6A: case 0x6C: case 0x37: case 0x3F:
            {
                bool positive = r.Byte() == 1;
                var mag = new BigInteger(r.Bytes(n - 1), isUnsigned: true);
                decimal v = (decimal)mag / Pow10(Scale);
                return positive ? v : -v;
            }
            case 0x28: return Date3(r.Bytes(3), 0);
            case 0x29: return TimeOf(r.Bytes(n), Scale);
            case 0x2A: { var b = r.Bytes(n); return Date3(b, n - 3) + TimeOf(b[..(n - 3)], Scale); }
            case 0x2B: { var b = r.Bytes(n); int off = BitConverter.ToInt16(b, n - 2); return (Date3(b, n - 5) + TimeOf(b[..(n - 5)], Scale)).AddMinutes(off); }
        }
        throw new SqlError(50000, "Unsupported parameter type");
    }

    static decimal Pow10(int n) { decimal p = 1; for (int i = 0; i < n; i++) p *= 10; return p; }
    static decimal Money8(TdsReader r) { long hi = r.Int(); long lo = (uint)r.Int(); return ((hi << 32) | lo) / 10000m; }
    static DateTime DateTime8(TdsReader r) { int days = r.Int(); long ticks = (uint)r.Int(); return new DateTime(1900, 1, 1).AddDays(days).AddTicks(ticks * TimeSpan.TicksPerSecond / 300); }
    static DateTime Date3(byte[] b, int at) => new DateTime(1, 1, 1).AddDays(b[at] | (b[at + 1] << 8) | (b[at + 2] << 16));
    static TimeSpan TimeOf(byte[] b, int scale)
    {
        long v = 0;
        for (int i = b.Length - 1; i >= 0; i--) v = (v << 8) | b[i];
        for (int i = scale; i < 7; i++) v *= 10;
        return new TimeSpan(v);
    }

    /// <summary>The fixed-length type code of a nullable-typed code (0 when there is none).</summary>
    byte FixedCode => Tds switch
    {
        0x26 => Length switch { 1 => (byte)0x30, 2 => (byte)0x34, 4 => (byte)0x38, _ => (byte)0x7F },
        0x68 => 0x32,
        0x6D => Length == 4 ? (byte)0x3B : (byte)0x3E,
        0x6E => 0x3C,
        0x6F => 0x3D,
        _ => 0
    };

    public WireType NotNull()
    {
        var t = (WireType)MemberwiseClone();
        t.Fixed = FixedCode != 0;
        return t;
    }

    public void WriteInfo(TdsWriter w)
    {
        if (Fixed) { w.Byte(FixedCode); return; }
        w.Byte(Tds);
        switch (Tds)
        {
            case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24: w.Byte((byte)Length); break;
            case 0x6A: w.Byte(17); w.Byte(Precision); w.Byte(Scale); break;
            case 0x29: case 0x2A: w.Byte(Scale); break;
            case 0xE7: w.UShort(Max ? 0xFFFF : Length); w.Bytes(TdsWriter.Collation); break;
            case 0xA5: w.UShort(Max ? 0xFFFF : Length); break;
        }
    }

    /// <summary>A SQLite (or .NET) value as the .NET value of this type.</summary>
    public object Convert(object v)
    {
        if (v == null || v is DBNull) return null;
        var inv = CultureInfo.InvariantCulture;
        switch (Tds)
        {
            case 0x26:
            {
                long x = v is string s ? (long)double.Parse(s, inv) : v is byte[] ? 0 : System.Convert.ToInt64(v, inv);
                return Length switch { 1 => (byte)x, 2 => (short)x, 4 => (int)x, _ => (object)x };
            }
            case 0x68: return v is string b ? (b == "1" || b.Equals("true", StringComparison.OrdinalIgnoreCase)) : System.Convert.ToInt64(v, inv) != 0;
            case 0x6D: { double d = v is string s ? double.Parse(s, inv) : System.Convert.ToDouble(v, inv); return Length == 4 ? (object)(float)d : d; }
            case 0x6A: case 0x6E: return v is string m ? decimal.Parse(m, NumberStyles.Float, inv) : System.Convert.ToDecimal(v, inv);
            case 0x6F: case 0x28: case 0x2A:
            {
                var d = v is DateTime dt ? dt : v is string s ? DateTime.Parse(s, inv) : DateTime.FromOADate(System.Convert.ToDouble(v) - 2415018.5);
                return Tds == 0x28 ? d.Date : d;
            }
            case 0x29: return v is TimeSpan ts ? ts : TimeSpan.Parse(v.ToString(), inv);
            case 0x24: return v is Guid g ? g : v is byte[] gb ? new Guid(gb) : Guid.Parse(v.ToString());
            case 0xA5: return v is byte[] bb ? bb : v is string bs ? Encoding.UTF8.GetBytes(bs) : BitConverter.GetBytes(System.Convert.ToInt64(v));
            default:
                return v switch
                {
                    string s => s,
                    double d => d.ToString("R", inv),
                    float f => f.ToString("R", inv),
                    DateTime dt => dt.ToString("yyyy-MM-dd HH:mm:ss.fff", inv),
                    bool bo => bo ? "1" : "0",
                    byte[] by => System.Convert.ToHexString(by),
                    Guid gu => gu.ToString("D").ToUpperInvariant(),
                    _ => System.Convert.ToString(v, inv)
                };
        }
    }

    public void WriteValue(TdsWriter w, object value)
    {
        object v;
        try { v = Convert(value); }
        catch (Exception) { throw new SqlError(245, $"Conversion failed when converting the value '{value}' to data type {Sql}."); }
        if (v == null && Fixed) v = Convert(0L);
        if (v == null)
        {
            if (Tds == 0xE7 || Tds == 0xA5) { if (Max) w.Long(-1); else w.UShort(0xFFFF); }
            else w.Byte(0);
            return;
        }
        if (Fixed)
        {
            var tmp = new TdsWriter();
            WriteVar(tmp, v);
            var b = tmp.ToArray();
            w.Bytes(b[1..]);
            return;
        }
        WriteVar(w, v);
    }

    void WriteVar(TdsWriter w, object v)
    {
        switch (Tds)
        {
            case 0x26:
                w.Byte((byte)Length);
                switch (v) { case byte b: w.Byte(b); break; case short s: w.UShort(s); break; case int i: w.Int(i); break; default: w.Long((long)v); break; }
                return;
            case 0x68: w.Byte(1); w.Byte((bool)v ? (byte)1 : (byte)0); return;
            case 0x6D:
                if (Length == 4) { w.Byte(4); w.Bytes(BitConverter.GetBytes((float)v)); }
                else { w.Byte(8); w.Bytes(BitConverter.GetBytes((double)v)); }
                return;
            case 0x6A:
            {
                decimal d = Math.Round((decimal)v, Scale, MidpointRounding.AwayFromZero);
                var mag = new BigInteger(Math.Abs(d) * Pow10(Scale));
                var bytes = new byte[16];
                mag.TryWriteBytes(bytes, out _, isUnsigned: true);
                w.Byte(17); w.Byte(d < 0 ? (byte)0 : (byte)1); w.Bytes(bytes);
                return;
            }
            case 0x6E:
            {
                long m = (long)Math.Round((decimal)v * 10000m);
                w.Byte(8); w.Int((int)(m >> 32)); w.Int((int)m);
                return;
            }
            case 0x6F:
            {
                var d = (DateTime)v;
                var basis = new DateTime(1900, 1, 1);
                int days = (d.Date - basis).Days;
                long ticks = (long)Math.Round((d - d.Date).Ticks * 300.0 / TimeSpan.TicksPerSecond);
                w.Byte(8); w.Int(days); w.Int((int)ticks);
                return;
            }
            case 0x28: w.Byte(3); Date(w, (DateTime)v); return;
            case 0x2A: { var d = (DateTime)v; int n = TimeBytes(); w.Byte((byte)(n + 3)); Time(w, d.TimeOfDay, n); Date(w, d); return; }
            case 0x29: { int n = TimeBytes(); w.Byte((byte)n); Time(w, (TimeSpan)v, n); return; }
            case 0x24: w.Byte(16); w.Bytes(((Guid)v).ToByteArray()); return;
            case 0xA5: case 0xE7:
            {
                var b = v as byte[] ?? Encoding.Unicode.GetBytes((string)v);
                if (Max)
                {
                    w.Long(b.Length);
                    if (b.Length > 0) { w.Int(b.Length); w.Bytes(b); }
                    w.Int(0);
                }
                else
                {
                    // A value longer than the declared length is cut to that many bytes, so a
                    // string loses its tail. SQLite does not enforce declared lengths on insert,
                    // so such values can reach this point, while SQL Server rejects them by
                    // default when they are stored.
                    if (b.Length > Length) b = b[..Length];
                    w.UShort(b.Length); w.Bytes(b);
                }
                return;
            }
        }
    }

    int TimeBytes() => Scale <= 2 ? 3 : Scale <= 4 ? 4 : 5;
    static void Date(TdsWriter w, DateTime d) { int days = (d.Date - DateTime.MinValue).Days; w.Byte((byte)days); w.Byte((byte)(days >> 8)); w.Byte((byte)(days >> 16)); }
    void Time(TdsWriter w, TimeSpan t, int n)
    {
        long v = t.Ticks;
        for (int i = Scale; i < 7; i++) v /= 10;
        for (int i = 0; i < n; i++) { w.Byte((byte)v); v >>= 8; }
    }
}

partial class Database
{
    /// <summary>A SQLite value as the .NET value of a declared T-SQL type (kept as it is when the type is unknown).</summary>
    public static object FromSqlite(object v, string type)
    {
        if (v == null || v is DBNull) return null;
        var w = WireType.FromSql(type);
        if (w == null) return v;
        try { return w.Convert(v); }
        catch (Exception) { throw new SqlError(245, $"Conversion failed when converting the value '{v}' to data type {type}."); }
    }

    class ResultColumn
    {
        public string Name;
        public WireType Type;
        public bool Nullable = true, Identity, Key, Expression = true;
        public int Table;       // 1-based index into the TABNAME list, 0 for an expression
        public string BaseName;
    }

    /// <summary>Runs a SELECT and sends its result set (COLMETADATA, TABNAME/COLINFO in browse mode, ROWs, DONE).</summary>
    void Query(Context ctx, Rewriter rw, string sql, List<Tok> t)
    {
        bool fmtOnly = ctx.Session != null && ctx.Session.FmtOnly;
        using var cmd = Command(ctx, rw, sql);
        using var r = cmd.ExecuteReader();
        int n = r.FieldCount;
        var schema = r.GetSchemaTable();
        var rows = new List<object[]>();
        while (r.Read())
        {
            if (fmtOnly) continue;
            var vals = new object[n];
            r.GetValues(vals);
            rows.Add(vals);
        }
        var cols = new List<ResultColumn>();
        var tables = new List<TableInfo>();
        var items = SelectItems(t);
        bool outerJoin = t.Any(k => k.Is("LEFT") || k.Is("RIGHT") || k.Is("FULL") || k.Is("OUTER")) || IsOuterView(sql);
        for (int i = 0; i < n; i++)
        {
            var c = new ResultColumn { Name = r.GetName(i) };
            string baseTable = schema.Rows[i]["BaseTableName"] as string, baseColumn = schema.Rows[i]["BaseColumnName"] as string;
            if (baseTable != null && baseColumn != null && _tables.TryGetValue(baseTable, out var info) && info.Find(baseColumn) is Column col)
            {
                c.Type = WireType.FromSql(col.Type);
                c.Nullable = col.Nullable;
                c.Identity = col.Identity;
                c.Key = col.Key;
                c.Expression = false;
                c.BaseName = col.Name;
                if (!tables.Contains(info)) tables.Add(info);
                c.Table = tables.IndexOf(info) + 1;
            }
            else
            {
                var item = items != null && i < items.Count ? items[i] : null;
                if (rw.CastAliases.TryGetValue(c.Name, out var cast) || _viewCasts.TryGetValue(c.Name, out cast)) c.Type = WireType.FromSql(cast);
                else if (item != null && item[0].K == TK.Var && (item.Count == 1 || (item.Count == 2 && item[1].IsName) || (item.Count == 3 && item[1].Is("AS")))
                    && ctx.Vars.TryGetValue(item[0].S, out var v)) c.Type = WireType.FromSql(v.Type);
                if (item != null && (item.Count == 1 ? !item[0].IsName : !(item[^1].IsName && (item[^2].Is("AS") || item[^2].IsName))) && !(item.Count == 3 && item[1].IsSym("."))) c.Name = "";
                else if (!IsPlainName(c.Name)) c.Name = "";
            }
            if (c.Type == null) c.Type = Infer(rows, i);
            // a NOT NULL column of an outer-joined table can be NULL in the result
            if (outerJoin || rows.Any(row => row[i] == null || row[i] is DBNull)) c.Nullable = true;
            if (!c.Nullable) c.Type = c.Type.NotNull();
            cols.Add(c);
        }
        var w = new TdsWriter(); // the whole result set, so that a failing value sends no half of it
        w.Byte(0x81); w.UShort(n);
        foreach (var c in cols)
        {
            w.Int(0);
            // the client reads the updatability as (flags & 0x0B) >> 2: 0x08 is read/write, 0 read-only
            int flags = (c.Nullable ? 1 : 0) | (c.Identity ? 0x10 : c.Expression ? 0 : 0x08);
            w.UShort(flags);
            c.Type.WriteInfo(w);
            w.BVarChar(c.Name);
        }
        if (ctx.Session != null && ctx.Session.BrowseTable)
        {
            var tn = new TdsWriter();
            foreach (var ti in tables) { tn.Byte(2); tn.UsVarChar(ti.Schema); tn.UsVarChar(ti.Name); }
            var b = tn.ToArray();
            w.Byte(0xA4); w.UShort(b.Length); w.Bytes(b);
            var ci = new TdsWriter();
            for (int i = 0; i < n; i++)
            {
                var c = cols[i];
                bool different = c.BaseName != null && c.BaseName != c.Name;
                ci.Byte((byte)(i + 1)); ci.Byte((byte)c.Table);
                ci.Byte((byte)((c.Expression ? 0x04 : 0) | (c.Key ? 0x08 : 0) | (different ? 0x20 : 0)));
                if (different) ci.BVarChar(c.BaseName);
            }
            b = ci.ToArray();
            w.Byte(0xA5); w.UShort(b.Length); w.Bytes(b);
        }
        foreach (var row in rows)
        {
            w.Byte(0xD1);
            for (int i = 0; i < n; i++) cols[i].Type.WriteValue(w, row[i]);
        }
        ctx.W.Bytes(w.ToArray());
        ctx.RowCount = rows.Count;
        ctx.W.Done(ctx.InProc ? (byte)0xFF : (byte)0xFD, ctx.NoCount ? 0x01 : 0x11, 0xC1, rows.Count);
    }

    /// <summary>Whether the query reads a view that has an outer join.</summary>
    bool IsOuterView(string sql) => _outerViews.Any(v => sql.Contains(v, StringComparison.OrdinalIgnoreCase));

    /// <summary>The items of the outermost select list (null when it holds a *).</summary>
    static List<List<Tok>> SelectItems(List<Tok> t)
    {
        int i = 1;
        if (i < t.Count && (t[i].Is("DISTINCT") || t[i].Is("ALL"))) i++;
        if (i < t.Count && t[i].Is("TOP")) { i++; if (t[i].IsSym("(")) { while (!t[i].IsSym(")")) i++; } i++; if (i < t.Count && t[i].Is("PERCENT")) i++; }
        var items = new List<List<Tok>>();
        var cur = new List<Tok>();
        int depth = 0;
        for (; i < t.Count; i++)
        {
            var k = t[i];
            if (depth == 0 && (k.Is("FROM") || k.Is("WHERE") || k.Is("ORDER") || k.Is("GROUP") || k.Is("UNION") || k.Is("INTO") || k.IsSym(";"))) break;
            if (k.IsSym("(")) depth++;
            if (k.IsSym(")")) depth--;
            if (depth == 0 && k.IsSym(",")) { items.Add(cur); cur = new List<Tok>(); continue; }
            if (depth == 0 && k.IsSym("*")) return null;
            cur.Add(k);
        }
        if (cur.Count > 0) items.Add(cur);
        return items;
    }

    static bool IsPlainName(string name) => name.Length > 0 && name.All(ch => char.IsLetterOrDigit(ch) || ch == '_' || ch == '@' || ch == '#' || ch == '$' || ch == ' ' || ch == '.' || ch == '-')
        && !name.Contains('(');

    static bool IsDate(string s) => s.Length >= 19 && s.Length <= 23 && s[4] == '-' && s[7] == '-' && s[10] == ' ' && s[13] == ':' && DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out _);

    static WireType Infer(List<object[]> rows, int i)
    {
        object v = rows.Select(x => x[i]).FirstOrDefault(x => x != null && !(x is DBNull));
        switch (v)
        {
            case long:
                return rows.All(x => !(x[i] is long l) || (l >= int.MinValue && l <= int.MaxValue)) ? WireType.Int(4) : WireType.Int(8);
            case double: return WireType.FromSql("float");
            case byte[]: return WireType.FromSql("varbinary(max)");
            case string when rows.All(x => !(x[i] is string s) || IsDate(s)):
                return WireType.FromSql("datetime");
            default:
                int max = rows.Select(x => x[i] is string s ? s.Length : 0).DefaultIfEmpty(0).Max();
                return WireType.NVarChar(max > 4000 ? -1 : 4000);
        }
    }
}
