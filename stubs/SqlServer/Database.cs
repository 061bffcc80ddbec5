// Part of the SQL Server stand-in (see Program.cs): the SQLite database, statement execution, result sets.
using System.Globalization;
using System.Text;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

class Column
{
    public string Name, Type;       // Type: declared T-SQL type, e.g. "nvarchar(128)"
    public bool Nullable = true, Identity, Key;
}

class TableInfo
{
    public string Schema, Name;
    public List<Column> Columns = new();
    public Column Find(string name) => Columns.FirstOrDefault(c => string.Equals(c.Name, name, StringComparison.OrdinalIgnoreCase));
}

class Procedure
{
    public string Name;
    public List<(string Name, string Type, List<Tok> Default, bool Output)> Params = new();
    public List<Node> Body;
    public bool Writes;                 // its body holds a statement that writes
}

/// <summary>A T-SQL variable (or parameter) with its declared type.</summary>
class Var
{
    public string Type;
    public object Value;
}

/// <summary>State of one request: variables, where tokens go, the last row count.</summary>
class Context
{
    public Session Session;
    public TdsWriter W;
    public Dictionary<string, Var> Vars = new(StringComparer.OrdinalIgnoreCase);
    public bool InProc, NoCount;
    public long RowCount;
    public int? Return;
}

partial class Database
{
    public readonly string Name = "RalraTro";
    public readonly object Gate = new();         // held while a request runs on the SQLite connection
    public Session TxOwner;                      // the connection whose transaction is open
    public readonly HashSet<string> Schemas = new(StringComparer.OrdinalIgnoreCase) { "dbo", "INFORMATION_SCHEMA", "sys" };
    readonly Dictionary<string, TableInfo> _tables = new(StringComparer.OrdinalIgnoreCase);
    readonly Dictionary<string, Procedure> _procs = new(StringComparer.OrdinalIgnoreCase);
    readonly Dictionary<string, string> _viewCasts = new(StringComparer.OrdinalIgnoreCase);
    readonly HashSet<string> _outerViews = new(StringComparer.OrdinalIgnoreCase);
    readonly SqliteConnection _conn;

    public Database()
    {
        _conn = new SqliteConnection("Data Source=:memory:");
        _conn.Open();
        // "name" is always an identifier, never a string literal (SQLITE_DBCONFIG_DQS_DML, _DDL)
        SQLitePCL.raw.sqlite3_db_config(_conn.Handle, 1013, 0, out int _);
        SQLitePCL.raw.sqlite3_db_config(_conn.Handle, 1014, 0, out int _);
        // object_id gives NULL for every name here, unlike SQL Server, which returns the id of an
        // existing object. So IF OBJECT_ID(...) IS NULL is true even for objects that exist.
        _conn.CreateFunction("object_id", (string name) => (long?)null);
        RunScript(@"
CREATE TABLE INFORMATION_SCHEMA.TABLES (TABLE_CATALOG nvarchar(128), TABLE_SCHEMA nvarchar(128), TABLE_NAME nvarchar(128) NOT NULL, TABLE_TYPE varchar(10));
CREATE TABLE INFORMATION_SCHEMA.VIEWS (TABLE_CATALOG nvarchar(128), TABLE_SCHEMA nvarchar(128), TABLE_NAME nvarchar(128) NOT NULL, VIEW_DEFINITION nvarchar(4000), CHECK_OPTION varchar(7), IS_UPDATABLE varchar(2));
CREATE TABLE INFORMATION_SCHEMA.COLUMNS (TABLE_CATALOG nvarchar(128), TABLE_SCHEMA nvarchar(128), TABLE_NAME nvarchar(128) NOT NULL, COLUMN_NAME nvarchar(128), ORDINAL_POSITION int, COLUMN_DEFAULT nvarchar(4000), IS_NULLABLE varchar(3), DATA_TYPE nvarchar(128), CHARACTER_MAXIMUM_LENGTH int, NUMERIC_PRECISION tinyint, NUMERIC_SCALE int);
");
    }

    public void Exec(string sql)
    {
        using var cmd = _conn.CreateCommand();
        cmd.CommandText = sql;
        cmd.ExecuteNonQuery();
    }

    /// <summary>Runs a T-SQL script: batches separated by GO lines.</summary>
    public void RunScript(string script)
    {
        var batch = new StringBuilder();
        void Flush()
        {
            if (batch.ToString().Trim().Length == 0) return;
            var ctx = new Context { W = new TdsWriter(), Session = null };
            try { RunNodes(ctx, Parser.ParseBatch(Lexer.Tokenize(batch.ToString()))); }
            catch (SqlError e) { throw new Exception(e.Message + " in:\n" + batch); }
            batch.Clear();
        }
        foreach (var line in script.Split('\n'))
        {
            if (line.Trim().Equals("GO", StringComparison.OrdinalIgnoreCase)) Flush();
            else batch.Append(line).Append('\n');
        }
        Flush();
    }

    static readonly HashSet<string> WriteWords = new(StringComparer.OrdinalIgnoreCase)
        { "INSERT", "UPDATE", "DELETE", "CREATE", "DROP", "ALTER", "TRUNCATE", "EXEC", "EXECUTE", "COMMIT", "ROLLBACK", "INTO" };

    /// <summary>Whether T-SQL may write (or start a transaction): it holds a word that does.</summary>
    public bool Writes(string sql) => Writes(Lexer.Tokenize(sql), 0);

    public static bool Writes(List<Tok> t, int from)
    {
        for (int i = from; i < t.Count; i++)
            if (t[i].K == TK.Word && (WriteWords.Contains(t[i].S) || (t[i].Is("BEGIN") && i + 1 < t.Count && (t[i + 1].Is("TRAN") || t[i + 1].Is("TRANSACTION")))))
                return true;
        return false;
    }

    /// <summary>An SQL batch request.</summary>
    public void Batch(Session s, string sql, TdsWriter w)
    {
        var ctx = new Context { Session = s, W = w, NoCount = s.NoCount };
        int status = 0;
        try { RunNodes(ctx, Parser.ParseBatch(Lexer.Tokenize(sql))); }
        catch (Exception e) { var x = AsSqlError(e, sql); w.Error(x.Number, x.Message); status = 2; }
        s.NoCount = ctx.NoCount;
        w.Done(0xFD, status, 0, 0);
    }

    // ------------------------------------------------------------------ statements

    void RunNodes(Context ctx, List<Node> nodes)
    {
        foreach (var n in nodes)
        {
            if (ctx.Return != null) return;
            Run(ctx, n);
        }
    }

    void Run(Context ctx, Node n)
    {
        if (n == null || ctx.Return != null) return;
        switch (n.Kind)
        {
            case "block": RunNodes(ctx, n.Body); return;
            case "if":
                if (Condition(ctx, n.Toks)) Run(ctx, n.Body[0]);
                else if (n.Body.Count > 1) Run(ctx, n.Body[1]);
                return;
            case "while":
                // A loop stops after 100000 iterations even if its condition still holds, unlike
                // SQL Server, which sets no such limit.
                for (int guard = 0; guard < 100000 && Condition(ctx, n.Toks) && ctx.Return == null; guard++) Run(ctx, n.Body[0]);
                return;
        }
        try { Statement(ctx, n.Toks); }
        catch (SqliteException e) { throw Translate(e); }
    }

    /// <summary>Any failure of a request as the error the client gets (unexpected ones are logged too).</summary>
    public static SqlError AsSqlError(Exception e, string sql)
    {
        var x = e as SqlError ?? (e is SqliteException sq ? Translate(sq) : null);
        if (x == null)
        {
            Console.Error.WriteLine("stand-in failure on: " + sql + "\n" + e);
            return new SqlError(50000, "SQL Server stand-in: " + e.Message);
        }
        Console.Error.WriteLine($"error {x.Number}: {x.Message} in: {(sql.Length > 300 ? sql.Substring(0, 300) + "..." : sql)}");
        return x;
    }

    static SqlError Translate(SqliteException e)
    {
        string m = e.Message;
        int number = 50000;
        // Only these six SQLite messages map to SQL Server error numbers; every other failure
        // comes out as 50000, while SQL Server reports each error's own number.
        if (m.Contains("UNIQUE constraint")) number = 2627;
        else if (m.Contains("NOT NULL constraint")) number = 515;
        else if (m.Contains("FOREIGN KEY")) number = 547;
        else if (m.Contains("no such table")) number = 208;
        else if (m.Contains("no such column")) number = 207;
        else if (m.Contains("syntax error")) number = 102;
        m = m.Replace("SQLite Error " + e.SqliteErrorCode + ": ", "").Trim().TrimEnd('.');
        if (m.IndexOf(" - should this be", StringComparison.Ordinal) is int cut && cut > 0) m = m.Substring(0, cut);
        return new SqlError(number, m.Trim('\''));
    }

    bool Condition(Context ctx, List<Tok> cond)
    {
        var rw = NewRewriter(ctx);
        var v = Scalar(ctx, rw, "SELECT CASE WHEN " + rw.Rewrite(cond) + " THEN 1 ELSE 0 END");
        return Convert.ToInt64(v) == 1;
    }

    Rewriter NewRewriter(Context ctx)
    {
        var rw = new Rewriter(this);
        rw.VarType = v => ctx.Vars.TryGetValue(v, out var x) ? x.Type : null;
        // @@TRANCOUNT is only ever 0 or 1 and @@ERROR is always 0, unlike SQL Server, which counts
        // nested BEGIN TRAN and reports the last statement's error number.
        rw.SysVar = v => v switch
        {
            "@@ROWCOUNT" => ctx.RowCount.ToString(),
            "@@TRANCOUNT" => ctx.Session != null && ctx.Session.InTransaction ? "1" : "0",
            "@@ERROR" => "0",
            "@@VERSION" => "'Microsoft SQL Server (stand-in on SQLite)'",
            _ => "NULL"
        };
        return rw;
    }

    SqliteCommand Command(Context ctx, Rewriter rw, string sql)
    {
        var cmd = _conn.CreateCommand();
        cmd.CommandText = sql;
        foreach (var p in rw.Params)
        {
            if (!ctx.Vars.TryGetValue(p, out var v)) throw new SqlError(137, "Must declare the scalar variable \"" + p + "\".");
            cmd.Parameters.AddWithValue(p, ToSqlite(v.Value));
        }
        return cmd;
    }

    object Scalar(Context ctx, Rewriter rw, string sql)
    {
        using var cmd = Command(ctx, rw, sql);
        return cmd.ExecuteScalar();
    }

    /// <summary>A .NET value as SQLite stores it (dates as text, decimals as real, bools as 0/1, guids as text).</summary>
    public static object ToSqlite(object v) => v switch
    {
        null => DBNull.Value,
        DateTime d => d.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture),
        DateTimeOffset d => d.ToString("yyyy-MM-dd HH:mm:ss.fffzzz", CultureInfo.InvariantCulture),
        decimal m => (double)m,
        bool b => b ? 1L : 0L,
        Guid g => g.ToString("D").ToUpperInvariant(),
        TimeSpan t => t.ToString(),
        _ => v
    };

    void Statement(Context ctx, List<Tok> t)
    {
        if (t.Count == 0) return;
        string k = t[0].S.ToUpperInvariant();
        var session = ctx.Session;
        switch (k)
        {
            case "SET": Set(ctx, t); return;
            case "DECLARE": Declare(ctx, t); return;
            // Here PRINT sends no message and BREAK and CONTINUE neither leave nor restart a loop,
            // unlike SQL Server; USE and GRANT have no effect.
            case "PRINT": case "USE": case "GRANT": case "BREAK": case "CONTINUE": return;
            case "END": case "ELSE": throw new SqlError(156, $"Incorrect syntax near the keyword '{k}'.");
            case "RETURN":
            {
                var r = NewRewriter(ctx);
                ctx.Return = t.Count > 1 ? Convert.ToInt32(Scalar(ctx, r, "SELECT " + r.Rewrite(t, 1, t.Count))) : 0;
                return;
            }
            case "RAISERROR":
            case "THROW":
            {
                var args = t.Where(x => x.K == TK.Str).Select(x => x.S).ToList();
                // RAISERROR and THROW always give error 50000 with the first string literal as the
                // message, unlike SQL Server, where THROW raises its given error number and
                // RAISERROR applies its format arguments.
                throw new SqlError(50000, args.Count > 0 ? args[0] : "error");
            }
            case "BEGIN":
                if (session != null) session.BeginTransaction(ctx.W); else Exec("BEGIN");
                return;
            case "COMMIT":
            case "ROLLBACK":
                if (session != null) session.EndTransaction(k == "COMMIT", ctx.W); else Exec(k);
                return;
            case "EXEC":
            case "EXECUTE": ExecProc(ctx, t); return;
            case "CREATE": Create(ctx, t); return;
            case "ALTER":
                if (t.Count > 1 && (t[1].Is("PROCEDURE") || t[1].Is("PROC"))) { Create(ctx, t); return; }
                return; // ALTER TABLE ... ADD CONSTRAINT: constraints are not enforced here
            case "DROP": Drop(ctx, t); return;
            case "TRUNCATE":
                t = new List<Tok> { new(TK.Word, "DELETE"), new(TK.Word, "FROM") }.Concat(t.Skip(2)).ToList();
                k = "DELETE";
                break;
            case "DELETE": // T-SQL's "delete [table] where ..." without FROM
                if (t.Count > 1 && !t[1].Is("FROM")) t.Insert(1, new(TK.Word, "FROM"));
                break;
        }
        if (k == "SELECT" && IsAssignment(t)) { SelectAssign(ctx, t); return; }
        if (session != null && session.FmtOnly && k != "SELECT") return;
        var rw = NewRewriter(ctx);
        string sql = rw.Rewrite(t);
        if (k == "SELECT" || k == "WITH")
        {
            Query(ctx, rw, sql, t);
            return;
        }
        using var cmd = Command(ctx, rw, sql);
        long count = cmd.ExecuteNonQuery();
        ctx.RowCount = count;
        int curCmd = k == "INSERT" ? 0xC3 : k == "DELETE" ? 0xC4 : k == "UPDATE" ? 0xC5 : 0;
        ctx.W.Done(ctx.InProc ? (byte)0xFF : (byte)0xFD, curCmd != 0 && !ctx.NoCount ? 0x11 : 0x01, curCmd, curCmd != 0 ? count : 0);
    }

    static bool IsAssignment(List<Tok> t)
    {
        int i = 1;
        if (i < t.Count && t[i].Is("TOP")) i += 2;
        return i + 1 < t.Count && t[i].K == TK.Var && !t[i].S.StartsWith("@@") && (t[i + 1].IsSym("=") || t[i + 1].IsSym("+="));
    }

    /// <summary>SELECT @a = expr, @b = expr [FROM ...]: the last row's values go into the variables.</summary>
    void SelectAssign(Context ctx, List<Tok> t)
    {
        var names = new List<string>();
        var exprs = new List<Tok>();
        int i = 1, depth = 0;
        exprs.Add(t[0]);
        while (i < t.Count)
        {
            if (depth == 0 && t[i].K == TK.Var && i + 1 < t.Count && t[i + 1].IsSym("=") && (i == 1 || t[i - 1].IsSym(",")))
            {
                names.Add(t[i].S); i += 2; continue;
            }
            if (t[i].IsSym("(")) depth++;
            if (t[i].IsSym(")")) depth--;
            exprs.Add(t[i]);
            i++;
        }
        var rw = NewRewriter(ctx);
        using var cmd = Command(ctx, rw, rw.Rewrite(exprs));
        using var r = cmd.ExecuteReader();
        long rows = 0;
        while (r.Read())
        {
            rows++;
            for (int c = 0; c < names.Count && c < r.FieldCount; c++)
            {
                if (!ctx.Vars.TryGetValue(names[c], out var v)) throw new SqlError(137, "Must declare the scalar variable \"" + names[c] + "\".");
                v.Value = FromSqlite(r.IsDBNull(c) ? null : r.GetValue(c), v.Type);
            }
        }
        ctx.RowCount = rows;
    }

    /// <summary>
    /// Apart from assigning a variable, only NOCOUNT, FMTONLY and NO_BROWSETABLE are acted on;
    /// other SET options are ignored here, while SQL Server applies them.
    /// </summary>
    void Set(Context ctx, List<Tok> t)
    {
        if (t.Count > 2 && t[1].K == TK.Var)
        {
            if (!ctx.Vars.TryGetValue(t[1].S, out var v)) throw new SqlError(137, "Must declare the scalar variable \"" + t[1].S + "\".");
            var rw = NewRewriter(ctx);
            v.Value = FromSqlite(Scalar(ctx, rw, "SELECT " + rw.Rewrite(t, 3, t.Count)), v.Type);
            return;
        }
        if (t.Count < 3) return;
        bool on = t[^1].Is("ON");
        foreach (var o in t.Skip(1).Take(t.Count - 2))
        {
            if (o.Is("NOCOUNT")) ctx.NoCount = on;
            if (ctx.Session == null) continue;
            if (o.Is("FMTONLY")) ctx.Session.FmtOnly = on;
            if (o.Is("NO_BROWSETABLE")) ctx.Session.BrowseTable = on;
        }
    }

    void Declare(Context ctx, List<Tok> t)
    {
        int i = 1;
        while (i < t.Count)
        {
            string name = t[i++].S;
            if (i < t.Count && t[i].Is("AS")) i++;
            int s = i;
            int depth = 0;
            while (i < t.Count && !(depth == 0 && (t[i].IsSym("=") || t[i].IsSym(","))))
            {
                if (t[i].IsSym("(")) depth++; else if (t[i].IsSym(")")) depth--;
                i++;
            }
            var v = new Var { Type = string.Join("", t.GetRange(s, i - s).Select(x => x.S)).ToLowerInvariant() };
            ctx.Vars[name] = v;
            if (i < t.Count && t[i].IsSym("="))
            {
                int e = ++i;
                depth = 0;
                while (e < t.Count && !(depth == 0 && t[e].IsSym(","))) { if (t[e].IsSym("(")) depth++; else if (t[e].IsSym(")")) depth--; e++; }
                var rw = NewRewriter(ctx);
                v.Value = FromSqlite(Scalar(ctx, rw, "SELECT " + rw.Rewrite(t, i, e)), v.Type);
                i = e;
            }
            if (i < t.Count && t[i].IsSym(",")) i++;
        }
    }

    void Drop(Context ctx, List<Tok> t)
    {
        if (t.Count < 3) return;
        int i = 2;
        if (t[i].Is("IF") && i + 1 < t.Count && t[i + 1].Is("EXISTS")) i += 2;
        var parts = Rewriter.ReadChain(t, ref i);
        string name = new Rewriter(this).ObjectName(parts);
        string key = name.Replace("\"", "");
        if (t[1].Is("PROCEDURE") || t[1].Is("PROC")) { _procs.Remove(key); return; }
        if (t[1].Is("TABLE") || t[1].Is("VIEW"))
        {
            Exec("DROP " + t[1].S.ToUpperInvariant() + " IF EXISTS " + name);
            _tables.Remove(key);
            var (schema, table) = Split(key);
            using var cmd = _conn.CreateCommand();
            cmd.CommandText = "DELETE FROM \"INFORMATION_SCHEMA.TABLES\" WHERE TABLE_SCHEMA = $s AND TABLE_NAME = $t; DELETE FROM \"INFORMATION_SCHEMA.VIEWS\" WHERE TABLE_SCHEMA = $s AND TABLE_NAME = $t; DELETE FROM \"INFORMATION_SCHEMA.COLUMNS\" WHERE TABLE_SCHEMA = $s AND TABLE_NAME = $t";
            cmd.Parameters.AddWithValue("$s", schema);
            cmd.Parameters.AddWithValue("$t", table);
            cmd.ExecuteNonQuery();
        }
    }

    static (string schema, string name) Split(string key)
    {
        int dot = key.IndexOf('.');
        return dot < 0 ? ("dbo", key) : (key.Substring(0, dot), key.Substring(dot + 1));
    }
}
