// Part of the SQL Server stand-in (see Program.cs): T-SQL tokens, statements and their rewriting to SQLite.
using System.Text;

namespace SqlServerStandIn;

enum TK { Word, QIdent, Str, Num, Var, Sym, Hex }

record Tok(TK K, string S)
{
    public bool Is(string word) => (K == TK.Word) && string.Equals(S, word, StringComparison.OrdinalIgnoreCase);
    public bool IsSym(string sym) => K == TK.Sym && S == sym;
    public bool IsName => K == TK.Word || K == TK.QIdent;
    public override string ToString() => S;
}

static class Lexer
{
    public static List<Tok> Tokenize(string sql)
    {
        var list = new List<Tok>();
        int i = 0, n = sql.Length;
        while (i < n)
        {
            char c = sql[i];
            if (char.IsWhiteSpace(c)) { i++; continue; }
            if (c == '-' && i + 1 < n && sql[i + 1] == '-') { while (i < n && sql[i] != '\n') i++; continue; }
            if (c == '/' && i + 1 < n && sql[i + 1] == '*')
            {
                int depth = 0;
                do
                {
                    if (sql[i] == '/' && i + 1 < n && sql[i + 1] == '*') { depth++; i += 2; }
                    else if (sql[i] == '*' && i + 1 < n && sql[i + 1] == '/') { depth--; i += 2; }
                    else i++;
                } while (depth > 0 && i < n);
                continue;
            }
            // The N prefix is dropped, so N'abc' and 'abc' give the same string token, while SQL
            // Server types the first as nvarchar and the second as varchar.
            if ((c == 'N' || c == 'n') && i + 1 < n && sql[i + 1] == '\'') { i++; c = '\''; }
            if (c == '\'' || c == '[' || c == '"')
            {
                char close = c == '[' ? ']' : c;
                var sb = new StringBuilder();
                i++;
                while (i < n)
                {
                    if (sql[i] == close)
                    {
                        if (i + 1 < n && sql[i + 1] == close) { sb.Append(close); i += 2; continue; }
                        break;
                    }
                    sb.Append(sql[i++]);
                }
                i++;
                list.Add(new Tok(c == '\'' ? TK.Str : TK.QIdent, sb.ToString()));
                continue;
            }
            if (c == '0' && i + 1 < n && (sql[i + 1] == 'x' || sql[i + 1] == 'X'))
            {
                int s = i + 2; i = s;
                while (i < n && Uri.IsHexDigit(sql[i])) i++;
                list.Add(new Tok(TK.Hex, sql.Substring(s, i - s)));
                continue;
            }
            if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(sql[i + 1])))
            {
                int s = i;
                while (i < n && (char.IsDigit(sql[i]) || sql[i] == '.')) i++;
                if (i < n && (sql[i] == 'e' || sql[i] == 'E') && i + 1 < n && (char.IsDigit(sql[i + 1]) || sql[i + 1] == '-' || sql[i + 1] == '+'))
                {
                    i += 2;
                    while (i < n && char.IsDigit(sql[i])) i++;
                }
                list.Add(new Tok(TK.Num, sql.Substring(s, i - s)));
                continue;
            }
            if (c == '@' || char.IsLetter(c) || c == '_' || c == '#')
            {
                int s = i++;
                while (i < n && (char.IsLetterOrDigit(sql[i]) || sql[i] == '_' || sql[i] == '@' || sql[i] == '#' || sql[i] == '$')) i++;
                string w = sql.Substring(s, i - s);
                list.Add(new Tok(c == '@' ? TK.Var : TK.Word, w));
                continue;
            }
            string two = i + 1 < n ? sql.Substring(i, 2) : "";
            if (two is "<=" or ">=" or "<>" or "!=" or "!<" or "!>" or "||" or "+=" or "-=")
            {
                list.Add(new Tok(TK.Sym, two)); i += 2; continue;
            }
            list.Add(new Tok(TK.Sym, c.ToString()));
            i++;
        }
        return list;
    }
}

/// <summary>A statement or a control-of-flow node of a batch or procedure body.</summary>
class Node
{
    public string Kind;                 // "stmt", "block", "if", "while"
    public List<Tok> Toks;              // stmt tokens, or if/while condition
    public List<Node> Body = new();     // block children; if: [then, else?]; while: [body]
}

static class Parser
{
    static readonly HashSet<string> Starters = new(StringComparer.OrdinalIgnoreCase)
    {
        "SELECT", "INSERT", "UPDATE", "DELETE", "SET", "DECLARE", "IF", "ELSE", "WHILE", "BEGIN", "END", "EXEC", "EXECUTE",
        "RETURN", "PRINT", "CREATE", "ALTER", "DROP", "TRUNCATE", "USE", "COMMIT", "ROLLBACK", "RAISERROR", "THROW", "GRANT", "BREAK", "CONTINUE"
    };

    public static List<Node> ParseBatch(List<Tok> toks)
    {
        int i = 0;
        var list = new List<Node>();
        while (true)
        {
            var node = ParseStatement(toks, ref i);
            if (node == null) break;
            list.Add(node);
        }
        return list;
    }

    static Node ParseStatement(List<Tok> t, ref int i)
    {
        while (i < t.Count && t[i].IsSym(";")) i++;
        if (i >= t.Count) return null;
        var first = t[i];
        if (first.Is("BEGIN") && !(i + 1 < t.Count && (t[i + 1].Is("TRAN") || t[i + 1].Is("TRANSACTION"))))
        {
            i++;
            bool tryBlock = i < t.Count && t[i].Is("TRY");
            if (tryBlock) i++;
            var block = new Node { Kind = "block" };
            while (true)
            {
                while (i < t.Count && t[i].IsSym(";")) i++;
                if (i >= t.Count || t[i].Is("END")) break;
                var child = ParseStatement(t, ref i);
                if (child == null) break;
                block.Body.Add(child);
            }
            i++; // END
            if (tryBlock && i < t.Count && t[i].Is("TRY")) i++;
            if (tryBlock && i + 1 < t.Count && t[i].Is("BEGIN") && t[i + 1].Is("CATCH"))
            {
                // the CATCH block is skipped: errors go to the client
                int depth = 0;
                for (; i < t.Count; i++)
                {
                    if (t[i].Is("BEGIN")) depth++;
                    else if (t[i].Is("END") && --depth == 0) { i++; break; }
                }
                if (i < t.Count && t[i].Is("CATCH")) i++;
            }
            return block;
        }
        if (first.Is("IF") || first.Is("WHILE"))
        {
            i++;
            int s = i;
            i = ScanEnd(t, i, null);
            var node = new Node { Kind = first.Is("IF") ? "if" : "while", Toks = t.GetRange(s, i - s) };
            node.Body.Add(ParseStatement(t, ref i));
            while (i < t.Count && t[i].IsSym(";")) i++;
            if (node.Kind == "if" && i < t.Count && t[i].Is("ELSE")) { i++; node.Body.Add(ParseStatement(t, ref i)); }
            return node;
        }
        int start = i;
        if (first.Is("CREATE") || first.Is("ALTER"))
        {
            var what = i + 1 < t.Count ? t[i + 1] : null;
            if (what != null && (what.Is("PROCEDURE") || what.Is("PROC") || what.Is("VIEW") || what.Is("FUNCTION") || what.Is("TRIGGER")))
            {
                i = t.Count;
                return new Node { Kind = "stmt", Toks = t.GetRange(start, i - start) };
            }
        }
        i = ScanEnd(t, i + 1, first);
        return new Node { Kind = "stmt", Toks = t.GetRange(start, i - start) };
    }

    /// <summary>Finds where the statement (or IF/WHILE condition when first is null) that began before i ends.</summary>
    static int ScanEnd(List<Tok> t, int i, Tok first)
    {
        int depth = 0, cases = 0;
        bool seenSet = false, seenSource = false;
        string kind = first?.S.ToUpperInvariant();
        Tok prev = first;
        for (; i < t.Count; prev = t[i], i++)
        {
            var k = t[i];
            if (k.IsSym("(")) { depth++; continue; }
            if (k.IsSym(")")) { depth--; continue; }
            if (depth > 0) continue;
            if (k.IsSym(";")) return i;
            if (k.K != TK.Word) continue;
            if (k.Is("CASE")) { cases++; continue; }
            if (k.Is("END") && cases > 0) { cases--; continue; }
            if (k.Is("ELSE") && cases > 0) continue;
            if (!Starters.Contains(k.S)) { if (k.Is("VALUES")) seenSource = true; continue; }
            if (first == null) return i; // IF condition ends at the first statement keyword
            if (k.Is("SELECT") && prev != null && (prev.Is("UNION") || prev.Is("ALL") || prev.Is("EXCEPT") || prev.Is("INTERSECT"))) continue;
            if (k.Is("SELECT") && kind == "INSERT" && !seenSource) { seenSource = true; continue; }
            if ((k.Is("EXEC") || k.Is("EXECUTE")) && kind == "INSERT" && !seenSource) { seenSource = true; continue; }
            if (k.Is("SET") && kind == "UPDATE" && !seenSet) { seenSet = true; continue; }
            if (kind == "ALTER" && (k.Is("SET") || k.Is("DELETE"))) continue; // ALTER TABLE ... ON DELETE / SET DEFAULT
            if ((kind == "BEGIN" || kind == "COMMIT" || kind == "ROLLBACK") && (prev == first)) continue;
            return i;
        }
        return i;
    }
}

/// <summary>Rewrites T-SQL tokens into SQLite SQL.</summary>
class Rewriter
{
    readonly Database _db;
    public readonly Dictionary<string, string> CastAliases = new(StringComparer.OrdinalIgnoreCase);
    public readonly List<string> Params = new();
    public Func<string, string> SysVar;

    public Rewriter(Database db) { _db = db; }

    /// <summary>The SQLite name of a T-SQL object name chain (db.schema.name, schema.name, name).</summary>
    public string ObjectName(List<string> parts)
    {
        if (parts.Count >= 3 && (parts[0] == "" || string.Equals(parts[0], _db.Name, StringComparison.OrdinalIgnoreCase)) && (parts[1] == "" || _db.Schemas.Contains(parts[1])))
            parts = parts.GetRange(1, parts.Count - 1);
        if (parts.Count >= 2 && parts[0] == "") parts = parts.GetRange(1, parts.Count - 1);
        if (parts.Count >= 2 && string.Equals(parts[0], "dbo", StringComparison.OrdinalIgnoreCase)) parts = parts.GetRange(1, parts.Count - 1);
        if (parts.Count >= 2 && _db.Schemas.Contains(parts[0])) parts = new List<string> { parts[0] + "." + parts[1] }.Concat(parts.Skip(2)).ToList();
        return string.Join(".", parts.Select(p => "\"" + p.Replace("\"", "\"\"") + "\""));
    }

    /// <summary>Reads a dotted name chain at i; returns its parts and moves i past it.</summary>
    public static List<string> ReadChain(List<Tok> t, ref int i)
    {
        var parts = new List<string>();
        if (t[i].IsSym(".")) parts.Add(""); else parts.Add(t[i++].S);
        while (i + 1 < t.Count && t[i].IsSym(".") && (t[i + 1].IsName || t[i + 1].IsSym(".") || t[i + 1].IsSym("*")))
        {
            i++;
            if (t[i].IsSym(".")) { parts.Add(""); continue; }
            parts.Add(t[i++].S);
        }
        return parts;
    }

    public string Rewrite(List<Tok> t) => Rewrite(t, 0, t.Count);

    public string Rewrite(List<Tok> t, int from, int to)
    {
        var sb = new StringBuilder();
        var limits = new Stack<(int depth, string limit)>();
        int depth = 0;
        void Put(string s) { if (sb.Length > 0) sb.Append(' '); sb.Append(s); }
        for (int i = from; i < to; i++)
        {
            var k = t[i];
            switch (k.K)
            {
                case TK.Str: Put("'" + k.S.Replace("'", "''") + "'"); continue;
                case TK.Num: Put(k.S); continue;
                case TK.Hex: Put("X'" + k.S + "'"); continue;
                case TK.Var:
                    if (k.S.StartsWith("@@"))
                    {
                        Put(k.S.ToUpperInvariant() == "@@IDENTITY" ? "last_insert_rowid()" : SysVar?.Invoke(k.S.ToUpperInvariant()) ?? "NULL");
                        continue;
                    }
                    string pn = "@" + k.S.Substring(1).ToLowerInvariant();
                    if (!Params.Contains(pn)) Params.Add(pn);
                    Put(pn);
                    continue;
                case TK.Sym:
                    if (k.S == "(") depth++;
                    if (k.S == ")")
                    {
                        if (limits.Count > 0 && limits.Peek().depth == depth) Put(limits.Pop().limit);
                        depth--;
                    }
                    // Only a string literal or a variable whose type contains char or text beside
                    // + turns it into ||. SQL Server goes by the types of both operands, columns
                    // included, so two string columns joined by + reach SQLite as +, which adds
                    // them as numbers.
                    if (k.S == "+" && (IsText(t, i - 1, from, to) || IsText(t, i + 1, from, to))) { Put("||"); continue; } // T-SQL string concatenation
                    if (k.S == "." && sb.Length > 0 && sb[^1] == ' ') sb.Length--;
                    if (sb.Length > 0 && sb[^1] == '.') sb.Append(k.S); else Put(k.S);
                    continue;
            }
            // names and keywords
            if (k.K == TK.Word)
            {
                string u = k.S.ToUpperInvariant();
                bool call = i + 1 < to && t[i + 1].IsSym("(");
                if (u == "TOP" && i + 1 < to)
                {
                    string n;
                    int j = i + 1;
                    if (t[j].IsSym("(")) { int e = j; int d = 0; do { if (t[e].IsSym("(")) d++; else if (t[e].IsSym(")")) d--; e++; } while (d > 0); n = Rewrite(t, j, e); j = e; }
                    else { n = t[j].K == TK.Var ? Rewrite(t, j, j + 1) : t[j].S; j++; }
                    // With PERCENT no LIMIT is pushed, so TOP 10 PERCENT returns every row, while
                    // SQL Server returns only that share of the rows.
                    if (j < to && t[j].Is("PERCENT")) { j++; n = null; }
                    if (n != null) limits.Push((depth, "LIMIT " + n));
                    i = j - 1;
                    continue;
                }
                if (call && (u == "GETDATE" || u == "SYSDATETIME" || u == "GETUTCDATE") && i + 2 < to && t[i + 2].IsSym(")"))
                {
                    Put(u == "GETUTCDATE" ? "strftime('%Y-%m-%d %H:%M:%f','now')" : "strftime('%Y-%m-%d %H:%M:%f','now','localtime')");
                    i += 2; continue;
                }
                if (u == "CURRENT_TIMESTAMP") { Put("strftime('%Y-%m-%d %H:%M:%f','now','localtime')"); continue; }
                if (call && u == "SCOPE_IDENTITY" && i + 2 < to && t[i + 2].IsSym(")")) { Put("last_insert_rowid()"); i += 2; continue; }
                if (call && u == "NEWID" && i + 2 < to && t[i + 2].IsSym(")"))
                {
                    Put("upper(substr(h,1,8)||'-'||substr(h,9,4)||'-4'||substr(h,14,3)||'-'||substr(h,17,4)||'-'||substr(h,21,12))".Replace("h", "hex(randomblob(16))"));
                    i += 2; continue;
                }
                if (call && u == "ISNULL") { Put("IFNULL"); continue; }
                // SQLite's LENGTH counts trailing spaces, which SQL Server's LEN leaves out, so
                // LEN('ab  ') gives 4 here and 2 in SQL Server.
                if (call && u == "LEN") { Put("LENGTH"); continue; }
                if (call && u == "CONVERT")
                {
                    // CONVERT(type, expr[, style]) -> CAST(expr AS type)
                    int j = i + 2, d = 0, comma = -1, end = -1, comma2 = -1;
                    for (int e = i + 1; e < to; e++)
                    {
                        if (t[e].IsSym("(")) d++;
                        else if (t[e].IsSym(")")) { if (--d == 0) { end = e; break; } }
                        else if (t[e].IsSym(",") && d == 1) { if (comma < 0) comma = e; else if (comma2 < 0) comma2 = e; }
                    }
                    // Any style argument after the second comma is dropped. SQL Server uses the
                    // style to choose the date or number format of the result, so CONVERT(varchar,
                    // @d, 112) gives the value's plain text form here, not the format style 112
                    // asks for.
                    if (comma > 0 && end > 0)
                    {
                        Put("CAST(" + Rewrite(t, comma + 1, comma2 > 0 ? comma2 : end) + " AS " + string.Join(" ", t.GetRange(j, comma - j).Select(x => x.S)) + ")");
                        i = end; continue;
                    }
                }
                if (call && u == "CAST") RecordCast(t, i, to);
                // Locking hints are dropped and SQLite takes no row or page locks for them, unlike
                // SQL Server, where NOLOCK, UPDLOCK and the rest change which locks a statement
                // takes.
                if (u == "NOLOCK" || u == "ROWLOCK" || u == "UPDLOCK" || u == "HOLDLOCK" || u == "READPAST") continue;
                if (u == "WITH" && i + 1 < to && t[i + 1].IsSym("(") && i + 2 < to && (t[i + 2].Is("NOLOCK") || t[i + 2].Is("ROWLOCK") || t[i + 2].Is("UPDLOCK") || t[i + 2].Is("HOLDLOCK")))
                {
                    while (i < to && !t[i].IsSym(")")) i++;
                    continue;
                }
                if (IsKeyword(u) && !(i + 1 < to && t[i + 1].IsSym(".")) && !(i > from && t[i - 1].IsSym("."))) { Put(k.S); continue; }
            }
            // a name chain
            int start = i;
            var parts = ReadChain(t, ref i);
            i--;
            if (parts.Count == 1 && k.K == TK.Word && !(start > from && t[start - 1].IsSym("."))) { Put(k.S); continue; }
            if (parts.Count == 1) { Put("\"" + parts[0].Replace("\"", "\"\"") + "\""); continue; }
            string last = parts[^1] == "*" ? "*" : null;
            if (last != null) parts.RemoveAt(parts.Count - 1);
            Put(ObjectName(parts) + (last != null ? ".*" : ""));
        }
        while (limits.Count > 0) Put(limits.Pop().limit);
        return sb.ToString();
    }

    bool IsText(List<Tok> t, int i, int from, int to) =>
        i >= from && i < to && (t[i].K == TK.Str || (t[i].K == TK.Var && VarType?.Invoke(t[i].S) is string type && (type.Contains("char") || type.Contains("text"))));

    public Func<string, string> VarType;

    void RecordCast(List<Tok> t, int i, int to)
    {
        int d = 0, e = i + 1, asAt = -1;
        for (; e < to; e++)
        {
            if (t[e].IsSym("(")) d++;
            else if (t[e].IsSym(")")) { if (--d == 0) break; }
            else if (d == 1 && t[e].Is("AS")) asAt = e;
        }
        if (asAt < 0 || e >= to) return;
        string type = string.Join("", t.GetRange(asAt + 1, e - asAt - 1).Select(x => x.S));
        int a = e + 1;
        if (a < to && t[a].Is("AS")) a++;
        if (a < to && t[a].IsName && !IsKeyword(t[a].S.ToUpperInvariant())) CastAliases[t[a].S] = type;
        else if (a < to && t[a].K == TK.QIdent) CastAliases[t[a].S] = type;
    }

    static readonly HashSet<string> Keywords = new(StringComparer.OrdinalIgnoreCase)
    {
        "SELECT","FROM","WHERE","AND","OR","NOT","NULL","IS","IN","LIKE","BETWEEN","EXISTS","ORDER","BY","GROUP","HAVING","ASC","DESC",
        "INSERT","INTO","VALUES","UPDATE","SET","DELETE","JOIN","INNER","LEFT","RIGHT","OUTER","FULL","CROSS","ON","AS","DISTINCT",
        "UNION","ALL","CASE","WHEN","THEN","ELSE","END","CAST","COUNT","SUM","MIN","MAX","AVG","CREATE","TABLE","VIEW","PRIMARY","KEY",
        "DEFAULT","UNIQUE","REFERENCES","FOREIGN","CONSTRAINT","CHECK","INDEX","DROP","IF","EXCEPT","INTERSECT","ESCAPE","COLLATE",
        "LOWER","UPPER","LENGTH","IFNULL","COALESCE","SUBSTRING","REPLACE","LTRIM","RTRIM","ABS","ROUND","NULLIF","LIMIT","OFFSET",
        "INT","BIT","NVARCHAR","VARCHAR","DATETIME","DECIMAL","MONEY","FLOAT","REAL","BIGINT","SMALLINT","TINYINT","NCHAR","CHAR","TEXT","NTEXT","DATE","MAX"
    };

    public static bool IsKeyword(string u) => Keywords.Contains(u);
}
