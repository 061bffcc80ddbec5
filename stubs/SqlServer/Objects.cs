// Part of the SQL Server stand-in (see Program.cs): CREATE statements, procedures, queries and RPC requests.
using System.Text;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn;

partial class Database
{
    // ------------------------------------------------------------------ CREATE

    void Create(Context ctx, List<Tok> t)
    {
        int i = 1;
        bool unique = false;
        while (i < t.Count && (t[i].Is("UNIQUE") || t[i].Is("CLUSTERED") || t[i].Is("NONCLUSTERED") || t[i].Is("OR") || t[i].Is("ALTER"))) { unique |= t[i].Is("UNIQUE"); i++; }
        string what = t[i++].S.ToUpperInvariant();
        switch (what)
        {
            case "SCHEMA":
                Schemas.Add(t[i].S);
                return;
            case "TABLE": CreateTable(t, i); return;
            case "VIEW": CreateView(ctx, t, i); return;
            case "PROC":
            case "PROCEDURE": CreateProcedure(t, i); return;
            case "INDEX":
            {
                string index = t[i++].S;
                i++; // ON
                var rw = new Rewriter(this);
                var table = rw.ObjectName(Rewriter.ReadChain(t, ref i));
                int e = i;
                int d = 0;
                do { if (t[e].IsSym("(")) d++; else if (t[e].IsSym(")")) d--; e++; } while (d > 0 && e < t.Count);
                var cols = t.GetRange(i, e - i).Where(x => !x.Is("ASC") && !x.Is("DESC")).ToList();
                Exec("CREATE " + (unique ? "UNIQUE " : "") + "INDEX \"" + table.Replace("\"", "") + "." + index + "\" ON " + table + " " + rw.Rewrite(cols));
                return;
            }
            // CREATE FUNCTION, TRIGGER, TYPE and any other object kind end here and succeed
            // without creating anything, whereas SQL Server would create the object.
            default: return; // functions, triggers, types: not used
        }
    }

    void CreateTable(List<Tok> t, int i)
    {
        var rw = new Rewriter(this);
        string name = rw.ObjectName(Rewriter.ReadChain(t, ref i));
        string key = name.Replace("\"", "");
        var (schema, tableName) = Split(key);
        var info = new TableInfo { Schema = schema, Name = tableName };
        // items at depth 1, split by commas
        var items = new List<List<Tok>>();
        int depth = 0;
        var cur = new List<Tok>();
        for (; i < t.Count; i++)
        {
            if (t[i].IsSym("(")) { if (depth++ == 0) continue; }
            else if (t[i].IsSym(")")) { if (--depth == 0) { items.Add(cur); break; } }
            else if (t[i].IsSym(",") && depth == 1) { items.Add(cur); cur = new List<Tok>(); continue; }
            if (depth >= 1) cur.Add(t[i]);
        }
        var colDefs = new List<(Column col, string def)>();
        long seed = 1;
        var pk = new List<string>();
        var tableConstraints = new List<string>();
        foreach (var item in items)
        {
            int j = 0;
            if (item.Count == 0) continue;
            if (item[0].Is("CONSTRAINT")) j = 2;
            if (item[j].Is("PRIMARY") || item[j].Is("UNIQUE") || item[j].Is("FOREIGN") || item[j].Is("CHECK"))
            {
                var cols = item.SkipWhile(x => !x.IsSym("(")).Skip(1).TakeWhile(x => !x.IsSym(")")).Where(x => x.IsName && !x.Is("ASC") && !x.Is("DESC")).Select(x => x.S).ToList();
                // Table-level FOREIGN KEY and CHECK constraints are dropped here and never
                // enforced, unlike SQL Server, which enforces them. Only PRIMARY KEY and UNIQUE
                // reach the SQLite table.
                if (item[j].Is("PRIMARY")) pk.AddRange(cols);
                else if (item[j].Is("UNIQUE")) tableConstraints.Add("UNIQUE (" + string.Join(", ", cols.Select(c => "\"" + c + "\"")) + ")");
                continue;
            }
            var col = new Column { Name = item[0].S };
            int k = 1;
            var type = new StringBuilder();
            if (k < item.Count && item[k].IsName) type.Append(item[k++].S.ToLowerInvariant());
            if (k < item.Count && item[k].IsSym("("))
            {
                while (k < item.Count && !item[k].IsSym(")")) type.Append(item[k++].S.ToLowerInvariant());
                type.Append(')'); k++;
            }
            col.Type = type.ToString();
            string def = null;
            bool colPk = false, colUnique = false;
            for (; k < item.Count; k++)
            {
                var x = item[k];
                if (x.Is("IDENTITY"))
                {
                    col.Identity = true;
                    // Only the IDENTITY seed is read. The increment is ignored, so values always
                    // grow by one, whereas SQL Server steps by the declared increment.
                    if (k + 2 < item.Count && item[k + 1].IsSym("(") && item[k + 2].K == TK.Num) seed = long.Parse(item[k + 2].S);
                    if (k + 1 < item.Count && item[k + 1].IsSym("(")) while (!item[k].IsSym(")")) k++;
                }
                else if (x.Is("NOT") && k + 1 < item.Count && item[k + 1].Is("NULL")) { col.Nullable = false; k++; }
                else if (x.Is("PRIMARY")) { colPk = true; k++; }
                else if (x.Is("UNIQUE")) colUnique = true;
                else if (x.Is("CONSTRAINT") || x.Is("COLLATE")) k++;
                else if (x.Is("DEFAULT"))
                {
                    int s = ++k, d = 0;
                    while (k < item.Count && (d > 0 || !(item[k].Is("NOT") || item[k].Is("NULL") || item[k].Is("CONSTRAINT") || item[k].Is("PRIMARY") || item[k].Is("UNIQUE") || item[k].Is("CHECK") || item[k].Is("REFERENCES"))))
                    {
                        if (item[k].IsSym("(")) d++; else if (item[k].IsSym(")")) d--;
                        k++;
                    }
                    def = "DEFAULT (" + rw.Rewrite(item, s, k) + ")";
                    k--;
                }
                else if (x.Is("REFERENCES") || x.Is("CHECK"))
                {
                    // foreign keys and checks are not enforced here
                    k++;
                    while (k < item.Count && !item[k].IsSym("(") && item[k].IsName || (k < item.Count && item[k].IsSym("."))) k++;
                    if (k < item.Count && item[k].IsSym("(")) { int d = 0; do { if (item[k].IsSym("(")) d++; else if (item[k].IsSym(")")) d--; k++; } while (d > 0 && k < item.Count); }
                    k--;
                }
            }
            if (colPk) pk.Add(col.Name);
            if (colUnique) tableConstraints.Add("UNIQUE (\"" + col.Name + "\")");
            info.Columns.Add(col);
            colDefs.Add((col, def));
        }
        foreach (var c in info.Columns)
        {
            c.Key = pk.Any(p => string.Equals(p, c.Name, StringComparison.OrdinalIgnoreCase));
            if (c.Key || c.Identity) c.Nullable = false;
        }
        var identity = info.Columns.FirstOrDefault(c => c.Identity);
        var sql = new List<string>();
        foreach (var (col, def) in colDefs)
        {
            string text = col.Type;
            // The IDENTITY column becomes the SQLite row key, so it is unique and the primary key
            // even where the script declares no key. In SQL Server, IDENTITY alone implies
            // neither. A primary key declared on other columns is then kept only as a UNIQUE
            // constraint.
            if (col == identity) { sql.Add("\"" + col.Name + "\" INTEGER PRIMARY KEY AUTOINCREMENT"); continue; }
            var s = "\"" + col.Name + "\" " + (text == "" ? "" : text.Replace("(max)", ""));
            if (IsText(text)) s += " COLLATE NOCASE";
            if (!col.Nullable) s += " NOT NULL";
            if (def != null) s += " " + def;
            sql.Add(s);
        }
        if (pk.Count > 0 && !(identity != null && pk.Count == 1 && identity.Key))
            sql.Add((identity != null ? "UNIQUE (" : "PRIMARY KEY (") + string.Join(", ", pk.Select(c => "\"" + c + "\"")) + ")");
        sql.AddRange(tableConstraints);
        Exec("CREATE TABLE " + name + " (" + string.Join(", ", sql) + ")");
        if (identity != null && seed != 1) Exec($"INSERT INTO sqlite_sequence (name, seq) VALUES ('{key.Replace("'", "''")}', {seed - 1})");
        _tables[key] = info;
        Register(schema, tableName, "BASE TABLE", null, info);
    }

    static bool IsText(string type) => type.Contains("char") || type.Contains("text") || type.StartsWith("uniqueidentifier") || type.StartsWith("xml");

    void Register(string schema, string name, string type, string definition, TableInfo info)
    {
        using var cmd = _conn.CreateCommand();
        cmd.CommandText = "INSERT INTO \"INFORMATION_SCHEMA.TABLES\" VALUES ($c, $s, $n, $t)";
        cmd.Parameters.AddWithValue("$c", Name);
        cmd.Parameters.AddWithValue("$s", schema);
        cmd.Parameters.AddWithValue("$n", name);
        cmd.Parameters.AddWithValue("$t", type);
        if (schema.Equals("INFORMATION_SCHEMA", StringComparison.OrdinalIgnoreCase)) return;
        cmd.ExecuteNonQuery();
        if (definition != null)
        {
            cmd.CommandText = "INSERT INTO \"INFORMATION_SCHEMA.VIEWS\" VALUES ($c, $s, $n, $d, 'NONE', 'NO')";
            cmd.Parameters.AddWithValue("$d", definition);
            cmd.ExecuteNonQuery();
        }
        if (info == null) return;
        int pos = 0;
        foreach (var c in info.Columns)
        {
            var w = WireType.FromSql(c.Type);
            using var cc = _conn.CreateCommand();
            cc.CommandText = "INSERT INTO \"INFORMATION_SCHEMA.COLUMNS\" VALUES ($c, $s, $n, $col, $pos, NULL, $null, $type, $len, $prec, $scale)";
            cc.Parameters.AddWithValue("$c", Name);
            cc.Parameters.AddWithValue("$s", schema);
            cc.Parameters.AddWithValue("$n", name);
            cc.Parameters.AddWithValue("$col", c.Name);
            cc.Parameters.AddWithValue("$pos", ++pos);
            cc.Parameters.AddWithValue("$null", c.Nullable ? "YES" : "NO");
            cc.Parameters.AddWithValue("$type", c.Type.Split('(')[0]);
            cc.Parameters.AddWithValue("$len", w.IsString ? (w.Max ? -1 : w.Length / 2) : (object)DBNull.Value);
            cc.Parameters.AddWithValue("$prec", w.Tds == 0x6A ? w.Precision : (object)DBNull.Value);
            cc.Parameters.AddWithValue("$scale", w.Tds == 0x6A ? w.Scale : (object)DBNull.Value);
            cc.ExecuteNonQuery();
        }
    }

    void CreateView(Context ctx, List<Tok> t, int i)
    {
        var rw = new Rewriter(this);
        string name = rw.ObjectName(Rewriter.ReadChain(t, ref i));
        while (i < t.Count && !t[i].Is("AS")) i++;
        i++;
        var body = t.GetRange(i, t.Count - i);
        // TOP 100 PERCENT ... ORDER BY in a view: the order is kept, the TOP dropped
        string sql = rw.Rewrite(body);
        foreach (var kv in rw.CastAliases) _viewCasts[kv.Key] = kv.Value;
        Exec("CREATE VIEW " + name + " AS " + sql);
        if (body.Any(k => k.Is("LEFT") || k.Is("RIGHT") || k.Is("FULL") || k.Is("OUTER"))) _outerViews.Add(name);
        var (schema, view) = Split(name.Replace("\"", ""));
        Register(schema, view, "VIEW", string.Join(" ", body.Select(x => x.S)), null);
    }

    void CreateProcedure(List<Tok> t, int i)
    {
        var rw = new Rewriter(this);
        var p = new Procedure();
        p.Name = rw.ObjectName(Rewriter.ReadChain(t, ref i)).Replace("\"", "");
        if (i < t.Count && t[i].IsSym("(")) i++;
        while (i < t.Count && t[i].K == TK.Var)
        {
            string name = t[i++].S;
            if (t[i].Is("AS")) i++;
            var type = new StringBuilder(t[i++].S.ToLowerInvariant());
            if (i < t.Count && t[i].IsSym("(")) { while (!t[i].IsSym(")")) type.Append(t[i++].S.ToLowerInvariant()); type.Append(')'); i++; }
            List<Tok> def = null;
            bool output = false;
            if (i < t.Count && t[i].IsSym("="))
            {
                int s = ++i;
                if (t[i].IsSym("-")) i++;
                i++;
                def = t.GetRange(s, i - s);
            }
            while (i < t.Count && (t[i].Is("OUTPUT") || t[i].Is("OUT") || t[i].Is("READONLY"))) { output |= !t[i].Is("READONLY"); i++; }
            p.Params.Add((name, type.ToString(), def, output));
            if (i < t.Count && t[i].IsSym(",")) i++;
        }
        while (i < t.Count && !t[i].Is("AS")) i++;
        i++;
        p.Body = Parser.ParseBatch(t.GetRange(i, t.Count - i));
        p.Writes = Writes(t, i);
        _procs[p.Name] = p;
    }

    // ------------------------------------------------------------------ procedures

    /// <summary>EXEC [@r =] proc arg, @name = arg, ... inside a batch.</summary>
    void ExecProc(Context ctx, List<Tok> t)
    {
        int i = 1;
        string retVar = null;
        if (t[i].K == TK.Var && i + 1 < t.Count && t[i + 1].IsSym("=")) { retVar = t[i].S; i += 2; }
        var rw = new Rewriter(this);
        string name = rw.ObjectName(Rewriter.ReadChain(t, ref i)).Replace("\"", "");
        var args = new List<(string name, object value, string outVar)>();
        while (i < t.Count)
        {
            string pname = null;
            if (t[i].K == TK.Var && i + 1 < t.Count && t[i + 1].IsSym("=")) { pname = t[i].S; i += 2; }
            int s = i, d = 0;
            while (i < t.Count && !(d == 0 && t[i].IsSym(","))) { if (t[i].IsSym("(")) d++; else if (t[i].IsSym(")")) d--; i++; }
            var expr = t.GetRange(s, i - s);
            string outVar = null;
            if (expr.Count > 1 && (expr[^1].Is("OUTPUT") || expr[^1].Is("OUT"))) { outVar = expr[0].S; expr = expr.GetRange(0, expr.Count - 1); }
            var r = NewRewriter(ctx);
            object value = Scalar(ctx, r, "SELECT " + r.Rewrite(expr));
            args.Add((pname, value is DBNull ? null : value, outVar));
            if (i < t.Count) i++;
        }
        var vars = CallProcedure(ctx, name, args.Select(a => (a.name, a.value)).ToList(), out int ret);
        foreach (var a in args.Where(a => a.outVar != null))
        {
            int index = args.IndexOf(a);
            var p = _procs[name].Params;
            string target = a.name ?? p[index].Name;
            if (ctx.Vars.TryGetValue(a.outVar, out var v)) v.Value = FromSqlite(ToSqlite(vars[target].Value), v.Type);
        }
        if (retVar != null && ctx.Vars.TryGetValue(retVar, out var rv)) rv.Value = ret;
    }

    /// <summary>Binds the arguments to the procedure's parameters (defaults for the missing ones) and runs its body.</summary>
    Dictionary<string, Var> CallProcedure(Context outer, string name, List<(string name, object value)> args, out int ret)
    {
        if (!_procs.TryGetValue(name, out var proc)) throw new SqlError(2812, "Could not find stored procedure '" + name + "'.");
        var ctx = new Context { Session = outer.Session, W = outer.W, InProc = true, NoCount = outer.NoCount };
        for (int i = 0; i < proc.Params.Count; i++)
        {
            var p = proc.Params[i];
            var v = new Var { Type = p.Type };
            int at = args.FindIndex(a => a.name != null && string.Equals(a.name, p.Name, StringComparison.OrdinalIgnoreCase));
            if (at < 0 && i < args.Count && args[i].name == null) at = i;
            if (at >= 0) v.Value = FromSqlite(ToSqlite(args[at].value), p.Type);
            else if (p.Default != null)
            {
                var rw = NewRewriter(ctx);
                v.Value = FromSqlite(Scalar(ctx, rw, "SELECT " + rw.Rewrite(p.Default)), p.Type);
            }
            else if (!p.Output) throw new SqlError(201, "Procedure or function '" + name + "' expects parameter '" + p.Name + "', which was not supplied.");
            ctx.Vars[p.Name] = v;
        }
        foreach (var a in args.Where(a => a.name != null && !proc.Params.Any(p => string.Equals(p.Name, a.name, StringComparison.OrdinalIgnoreCase))))
            throw new SqlError(8145, a.name + " is not a parameter for procedure " + name + ".");
        RunNodes(ctx, proc.Body);
        outer.RowCount = ctx.RowCount;
        ret = ctx.Return ?? 0;
        return ctx.Vars;
    }

    // ------------------------------------------------------------------ RPC

    /// <summary>Reads an RPC request: the procedure's name (sp_executesql or a stored procedure) and its parameters.</summary>
    public (string proc, List<RpcParam> args) ReadRpc(byte[] p)
    {
        var r = new TdsReader(p);
        int total = r.Int();
        r.Pos = total;
        int nameLen = r.UShort();
        string proc;
        if (nameLen == 0xFFFF)
        {
            int id = r.UShort();
            // SQL Server accepts several procedure IDs in place of a name, but only 10
            // (sp_executesql) is known here. Any other ID becomes "#" plus the number and is
            // looked up as a stored procedure name.
            proc = id == 10 ? "sp_executesql" : "#" + id;
        }
        else proc = r.Chars(nameLen);
        r.UShort(); // option flags
        var args = new List<RpcParam>();
        while (r.Pos < p.Length && p[r.Pos] != 0x80 && p[r.Pos] != 0xFF && p[r.Pos] != 0xFE)
        {
            var a = new RpcParam { Name = r.Chars(r.Byte()) };
            a.Status = r.Byte();
            a.Type = WireType.Read(r);
            a.Value = a.Type.ReadValue(r);
            args.Add(a);
        }
        return (proc, args);
    }

    /// <summary>Whether an RPC request may write: sp_executesql by its statement, a procedure by its body.</summary>
    public bool Writes((string proc, List<RpcParam> args) rpc)
    {
        if (rpc.proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
            return rpc.args.Count == 0 || !(rpc.args[0].Value is string sql) || Writes(sql);
        return !_procs.TryGetValue(ProcName(rpc.proc), out var p) || p.Writes;
    }

    string ProcName(string proc)
    {
        var toks = Lexer.Tokenize(proc);
        return new Rewriter(this).ObjectName(toks.Count > 0 ? ReadChainAt(toks) : new List<string> { proc }).Replace("\"", "");
    }

    /// <summary>An RPC request: sp_executesql or a stored procedure by name.</summary>
    public void Rpc(Session s, (string proc, List<RpcParam> args) rpc, TdsWriter w)
    {
        var (proc, args) = rpc;
        var ctx = new Context { Session = s, W = w, InProc = true, NoCount = s.NoCount };
        int ret = 0;
        Dictionary<string, Var> vars = null;
        int status = 0;
        try
        {
            if (proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
            {
                string sql = (string)args[0].Value;
                foreach (var a in args.Skip(2)) ctx.Vars[a.Name] = new Var { Type = a.Type.Sql, Value = a.Value };
                if (args.Count > 1 && args[1].Value is string decl && decl.Trim() != "")
                    foreach (var part in SplitDeclarations(decl))
                        if (!ctx.Vars.ContainsKey(part.name)) ctx.Vars[part.name] = new Var { Type = part.type };
                RunNodes(ctx, Parser.ParseBatch(Lexer.Tokenize(sql)));
                vars = ctx.Vars;
            }
            else
            {
                vars = CallProcedure(ctx, ProcName(proc), args.Select(a => (a.Name == "" ? null : a.Name, a.Value)).ToList(), out ret);
            }
        }
        catch (Exception e) { var x = AsSqlError(e, proc + " " + (args.Count > 0 ? args[0].Value : "")); w.Error(x.Number, x.Message); status = 2; }
        if (status == 0)
        {
            w.Byte(0x79); w.Int(ret);
            for (int i = 0; i < args.Count; i++)
            {
                var a = args[i];
                if ((a.Status & 1) == 0) continue;
                object value = null;
                if (vars != null && vars.TryGetValue(a.Name, out var v)) value = v.Value;
                w.Byte(0xAC); w.UShort(i); w.BVarChar(a.Name); w.Byte(1); w.Int(0); w.UShort(0x09);
                a.Type.WriteInfo(w);
                a.Type.WriteValue(w, value);
            }
        }
        w.Done(0xFE, status, 0, 0);
    }

    static List<string> ReadChainAt(List<Tok> toks) { int i = 0; return Rewriter.ReadChain(toks, ref i); }

    static IEnumerable<(string name, string type)> SplitDeclarations(string decl)
    {
        var t = Lexer.Tokenize(decl);
        for (int i = 0; i < t.Count; i++)
        {
            if (t[i].K != TK.Var) continue;
            var name = t[i].S;
            var type = new StringBuilder();
            int j = i + 1, d = 0;
            while (j < t.Count && !(d == 0 && t[j].IsSym(",")))
            {
                if (t[j].IsSym("(")) d++; else if (t[j].IsSym(")")) d--;
                if (!t[j].Is("OUTPUT") && !t[j].Is("OUT")) type.Append(t[j].S.ToLowerInvariant());
                j++;
            }
            yield return (name, type.ToString());
            i = j;
        }
    }
}

class RpcParam
{
    public string Name;
    public byte Status;
    public WireType Type;
    public object Value;
}
