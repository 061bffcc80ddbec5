// Stand-in for Microsoft SQL Server, used because no SQL Server can be had on this platform.
// It listens on 127.0.0.1 (port from the command line), speaks the TDS 7.4 protocol that
// System.Data.SqlClient uses (PRELOGIN without encryption, LOGIN7, SQL batches, RPC with
// sp_executesql and stored procedures, transaction manager requests, attention), and runs each
// T-SQL statement on an in-memory SQLite database (Microsoft.Data.Sqlite), rewritten as far as
// the project's SQL needs. The database is made at start from one T-SQL script (tables, views,
// stored procedures, seed rows); result columns go out typed from the script's declared types.
//
//   dotnet SqlServerStandIn.dll <port> <script.sql>
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace SqlServerStandIn;

public static class Program
{
    public static int Main(string[] args)
    {
        if (args.Length < 2) { Console.Error.WriteLine("usage: SqlServerStandIn <port> <script.sql>"); return 2; }
        int port = int.Parse(args[0]);
        var db = new Database();
        try { db.RunScript(File.ReadAllText(args[1])); }
        catch (Exception e) { Console.Error.WriteLine("script: " + e.Message); return 1; }
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.WriteLine($"SQL Server stand-in listening on 127.0.0.1:{port}");
        while (true)
        {
            var client = listener.AcceptTcpClient();
            client.NoDelay = true;
            new Thread(() => new Session(client, db).Run()) { IsBackground = true }.Start();
        }
    }
}

/// <summary>One client connection: reads TDS messages and answers them.</summary>
class Session
{
    readonly TcpClient _client;
    readonly Stream _stream;
    readonly Database _db;
    int _packetSize = 4096;
    public bool InTransaction;
    public bool FmtOnly, BrowseTable, NoCount;
    long _txId;
    static long _txCounter;

    public Session(TcpClient client, Database db) { _client = client; _stream = client.GetStream(); _db = db; }

    public void Run()
    {
        try
        {
            while (true)
            {
                var (type, status, payload) = ReadMessage();
                if (payload == null) break;
                if ((status & 0x08) != 0 || (status & 0x10) != 0) // reset connection
                {
                    lock (_db.Gate) EndTransaction(false, null);
                    FmtOnly = BrowseTable = NoCount = false;
                }
                var w = new TdsWriter();
                switch (type)
                {
                    case 0x12: PreLogin(w); break;
                    case 0x10: Login(payload, w); break;
                    case 0x01:
                        SkipHeaders(payload, out int off);
                        string sql = Encoding.Unicode.GetString(payload, off, payload.Length - off);
                        Guarded(w, () => _db.Writes(sql), () => _db.Batch(this, sql, w));
                        break;
                    case 0x03:
                        (string, List<RpcParam>) rpc;
                        try { rpc = _db.ReadRpc(payload); }
                        catch (Exception e)
                        {
                            var x = Database.AsSqlError(e, "RPC request");
                            w.Error(x.Number, x.Message);
                            w.Done(0xFE, 2, 0, 0);
                            break;
                        }
                        Guarded(w, () => _db.Writes(rpc), () => _db.Rpc(this, rpc, w));
                        break;
                    case 0x0E: Guarded(w, () => true, () => TransactionRequest(payload, w)); break;
                    case 0x06: w.Done(0xFD, 0x20, 0, 0); break;
                    default: w.Error(50000, "Unsupported TDS request type " + type); w.Done(0xFD, 2, 0, 0); break;
                }
                if (Environment.GetEnvironmentVariable("STANDIN_TRACE") != null) Console.WriteLine($"<< {type:X2} {Convert.ToHexString(payload)}\n>> {Convert.ToHexString(w.ToArray())}");
                Send(w.ToArray());
            }
        }
        catch (IOException) { }
        catch (SocketException) { }
        catch (Exception e) { Console.Error.WriteLine("session: " + e); }
        finally
        {
            try { lock (_db.Gate) EndTransaction(false, null); } catch { }
            _client.Close();
        }
    }

    /// <summary>
    /// Runs a request on the database (one at a time). While another connection has a transaction open, a request
    /// that writes waits until it ends; one that only reads goes on (and sees its uncommitted rows).
    /// </summary>
    void Guarded(TdsWriter w, Func<bool> writes, Action work)
    {
        // SQL Server's default lock timeout is unlimited. Here a writer blocked by another
        // connection's transaction gives up after 30 seconds with error 1222.
        var until = DateTime.UtcNow.AddSeconds(30);
        lock (_db.Gate)
        {
            while (_db.TxOwner != null && _db.TxOwner != this && writes() && _db.TxOwner != null && _db.TxOwner != this)
            {
                var left = until - DateTime.UtcNow;
                if (left <= TimeSpan.Zero || !Monitor.Wait(_db.Gate, left))
                {
                    w.Error(1222, "Lock request time out period exceeded.");
                    w.Done(0xFD, 2, 0, 0);
                    return;
                }
            }
            work();
        }
    }

    /// <summary>The offset past the ALL_HEADERS part (transaction descriptor, request count) of a request.</summary>
    static void SkipHeaders(byte[] p, out int offset)
    {
        offset = 0;
        if (p.Length >= 4)
        {
            int total = BitConverter.ToInt32(p, 0);
            if (total >= 4 && total <= p.Length && total < 4096) offset = total;
        }
    }

    (byte, byte, byte[]) ReadMessage()
    {
        var ms = new MemoryStream();
        var header = new byte[8];
        byte type = 0, status, all = 0;
        do
        {
            if (!ReadFull(header, 8)) return (0, 0, null);
            type = header[0];
            status = header[1];
            all |= status;
            int len = (header[2] << 8) | header[3];
            var body = new byte[len - 8];
            if (!ReadFull(body, body.Length)) return (0, 0, null);
            ms.Write(body);
        } while ((status & 0x01) == 0);
        return (type, all, ms.ToArray());
    }

    bool ReadFull(byte[] buf, int count)
    {
        int read = 0;
        while (read < count)
        {
            int n = _stream.Read(buf, read, count - read);
            if (n <= 0) return false;
            read += n;
        }
        return true;
    }

    void Send(byte[] data)
    {
        int max = _packetSize - 8, offset = 0;
        byte id = 1;
        do
        {
            int n = Math.Min(max, data.Length - offset);
            var packet = new byte[n + 8];
            packet[0] = 0x04;
            packet[1] = (byte)(offset + n >= data.Length ? 1 : 0);
            packet[2] = (byte)((n + 8) >> 8);
            packet[3] = (byte)(n + 8);
            packet[5] = 51;
            packet[6] = id++;
            Array.Copy(data, offset, packet, 8, n);
            _stream.Write(packet);
            offset += n;
        } while (offset < data.Length);
    }

    void PreLogin(TdsWriter w)
    {
        // options: VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS; then the data
        byte[][] data = { new byte[] { 15, 0, 0x07, 0xD0, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[4], new byte[] { 0 } };
        int offset = data.Length * 5 + 1;
        for (int i = 0; i < data.Length; i++)
        {
            w.Byte((byte)i);
            w.Byte((byte)(offset >> 8)); w.Byte((byte)offset);
            w.Byte((byte)(data[i].Length >> 8)); w.Byte((byte)data[i].Length);
            offset += data[i].Length;
        }
        w.Byte(0xFF);
        foreach (var d in data) w.Bytes(d);
    }

    void Login(byte[] p, TdsWriter w)
    {
        int requested = BitConverter.ToInt32(p, 8);
        string Field(int at) => Encoding.Unicode.GetString(p, BitConverter.ToUInt16(p, at), BitConverter.ToUInt16(p, at + 2) * 2);
        // The login's credentials are never read or checked, and any database name is accepted and
        // echoed back. SQL Server authenticates the login and rejects a database it does not have.
        string database = Field(68);
        if (database == "") database = _db.Name;
        w.EnvChange(1, database, "master");
        w.EnvChange(2, "us_english", "");
        w.Byte(0xE3); w.UShort(8); w.Byte(7); w.Byte(5); w.Bytes(TdsWriter.Collation); w.Byte(0);
        _packetSize = requested >= 512 && requested <= 32767 ? requested : 4096;
        w.EnvChange(4, _packetSize.ToString(), "4096");
        var prog = Encoding.Unicode.GetBytes("Microsoft SQL Server");
        w.Byte(0xAD); w.UShort((ushort)(1 + 4 + 1 + prog.Length + 4));
        w.Byte(1); w.Bytes(new byte[] { 0x74, 0, 0, 4 });
        w.Byte((byte)(prog.Length / 2)); w.Bytes(prog);
        w.Bytes(new byte[] { 15, 0, 0x07, 0xD0 });
        w.Done(0xFD, 0, 0, 0);
    }

    void TransactionRequest(byte[] p, TdsWriter w)
    {
        SkipHeaders(p, out int off);
        int request = BitConverter.ToUInt16(p, off);
        try
        {
            switch (request)
            {
                case 5: BeginTransaction(w); break;
                case 7: EndTransaction(true, w); break;
                case 8: EndTransaction(false, w); break;
                // A save point request reports success without making a save point, so a later
                // rollback to it is not possible as it is in SQL Server.
                case 9: break; // save point: not used
                default: throw new SqlError(50000, "Unsupported transaction request " + request);
            }
            w.Done(0xFD, 0, 0, 0);
        }
        catch (Exception e)
        {
            var x = Database.AsSqlError(e, "transaction request " + request);
            w.Error(x.Number, x.Message);
            w.Done(0xFD, 2, 0, 0);
        }
    }

    public void BeginTransaction(TdsWriter w)
    {
        if (InTransaction) throw new SqlError(50000, "A transaction is already open on this connection.");
        _db.Exec("BEGIN");
        InTransaction = true;
        _db.TxOwner = this;
        _txId = Interlocked.Increment(ref _txCounter);
        w.Byte(0xE3); w.UShort(1 + 1 + 8 + 1); w.Byte(8); w.Byte(8); w.Long(_txId); w.Byte(0);
    }

    /// <summary>Commits or rolls back the open transaction and hands the database lock back.</summary>
    public void EndTransaction(bool commit, TdsWriter w)
    {
        if (!InTransaction)
        {
            if (w != null) throw new SqlError(commit ? 3902 : 3903, $"The {(commit ? "COMMIT" : "ROLLBACK")} TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            return;
        }
        try { _db.Exec(commit ? "COMMIT" : "ROLLBACK"); }
        catch (Microsoft.Data.Sqlite.SqliteException) when (!commit) { } // SQLite rolled back by itself already
        finally
        {
            InTransaction = false;
            _db.TxOwner = null;
            Monitor.PulseAll(_db.Gate);
        }
        if (w != null) { w.Byte(0xE3); w.UShort(1 + 1 + 1 + 8); w.Byte((byte)(commit ? 9 : 10)); w.Byte(0); w.Byte(8); w.Long(_txId); }
    }
}

/// <summary>An error that goes to the client as an ERROR token.</summary>
class SqlError : Exception
{
    public int Number;
    public SqlError(int number, string message) : base(message) { Number = number; }
}

/// <summary>Builds a TDS token stream.</summary>
class TdsWriter
{
    public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
    readonly MemoryStream _ms = new();
    public byte[] ToArray() => _ms.ToArray();
    public void Byte(byte b) => _ms.WriteByte(b);
    public void Bytes(byte[] b) => _ms.Write(b);
    public void UShort(int v) { Byte((byte)v); Byte((byte)(v >> 8)); }
    public void Int(int v) => Bytes(BitConverter.GetBytes(v));
    public void Long(long v) => Bytes(BitConverter.GetBytes(v));
    public void BVarChar(string s) { Byte((byte)s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
    public void UsVarChar(string s) { UShort(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }

    public void EnvChange(byte type, string newValue, string oldValue)
    {
        Byte(0xE3); UShort(1 + 1 + newValue.Length * 2 + 1 + oldValue.Length * 2);
        Byte(type); BVarChar(newValue); BVarChar(oldValue);
    }

    public void Done(byte token, int status, int curCmd, long count)
    {
        Byte(token); UShort(status); UShort(curCmd); Long(count);
    }

    public void Error(int number, string message)
    {
        var body = new TdsWriter();
        body.Int(number); body.Byte(1); body.Byte(16); body.UsVarChar(message); body.BVarChar("standin"); body.BVarChar(""); body.Int(1);
        var b = body.ToArray();
        Byte(0xAA); UShort(b.Length); Bytes(b);
    }
}
