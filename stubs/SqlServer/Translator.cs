// Stand-in for SQL Server, for this machine's tests and runs: translates the T-SQL the program uses
// into SQLite statements with SQL Server's meaning, and types each result column as SQL Server would.
using System.Globalization;
using System.Text;

namespace SqlStandIn;

class Stmt
{
    public List<string> Sql = new();
    public List<Col> Cols;     // result set of the last statement, if any
    public bool Counts;        // report the row count of the last statement
    public string NewDb;       // database to attach (and switch to when ChangeDb)
    public bool ChangeDb;
}

class Translator
{
    enum K { Id, QId, Str, Num, Bin, Param, Op, End }
    record Tok(K Kind, string V);
    class E { public string S; public SqlType T; public string Lit; public string Name = ""; public string Decl; }
    class Src { public string Alias, Name, Db; public List<Col> Cols; }

    readonly List<Tok> toks = new();
    readonly Session session;
    readonly Dictionary<string, Param> prms;
    readonly List<List<Src>> scopes = new();
    int p, stmtStart;
    bool parsedWhole;

    static readonly HashSet<string> Reserved = new(StringComparer.OrdinalIgnoreCase) {
        "FROM", "WHERE", "GROUP", "ORDER", "INTO", "HAVING", "UNION", "FOR", "INNER", "JOIN", "LEFT", "RIGHT", "FULL", "CROSS",
        "OUTER", "ON", "AND", "OR", "AS", "SET", "VALUES", "SELECT", "INSERT", "UPDATE", "DELETE", "CREATE", "DROP", "ALTER",
        "EXEC", "EXECUTE", "USE", "WITH", "ASC", "DESC", "IS", "NOT", "LIKE", "IN", "BETWEEN", "COLLATE", "OPTION", "THEN",
        "ELSE", "END", "WHEN", "PRINT", "GO", "IF" };
    static readonly HashSet<string> StmtStart = new(StringComparer.OrdinalIgnoreCase) {
        "SELECT", "INSERT", "UPDATE", "DELETE", "CREATE", "DROP", "ALTER", "EXEC", "EXECUTE", "USE", "SET", "PRINT", "IF" };

    public Translator(string sql, Session s, Dictionary<string, Param> parameters)
    {
        session = s; prms = parameters;
        Lex(sql);
    }

    // ---------- lexer ----------
    void Lex(string s)
    {
        int i = 0;
        while (i < s.Length)
        {
            char c = s[i];
            if (char.IsWhiteSpace(c)) { i++; continue; }
            if (c == '-' && i + 1 < s.Length && s[i + 1] == '-') { while (i < s.Length && s[i] != '\n') i++; continue; }
            // An unclosed block comment just runs to the end of the text and is dropped here,
            // whereas SQL Server rejects the batch with a missing end comment mark error.
            if (c == '/' && i + 1 < s.Length && s[i + 1] == '*') { int e = s.IndexOf("*/", i + 2, StringComparison.Ordinal); i = e < 0 ? s.Length : e + 2; continue; }
            if (c == '[' || c == '"')
            {
                char close = c == '[' ? ']' : '"';
                var sb = new StringBuilder(); i++;
                while (i < s.Length) { if (s[i] == close) { if (i + 1 < s.Length && s[i + 1] == close) { sb.Append(close); i += 2; continue; } break; } sb.Append(s[i++]); }
                i++; toks.Add(new Tok(K.QId, sb.ToString())); continue;
            }
            if (c == '\'' || ((c == 'N' || c == 'n') && i + 1 < s.Length && s[i + 1] == '\''))
            {
                if (c != '\'') i++;
                var sb = new StringBuilder(); i++;
                while (i < s.Length) { if (s[i] == '\'') { if (i + 1 < s.Length && s[i + 1] == '\'') { sb.Append('\''); i += 2; continue; } break; } sb.Append(s[i++]); }
                if (i >= s.Length) throw new SqlErr(105, $"Unclosed quotation mark after the character string '{sb}'.", 15);
                i++; toks.Add(new Tok(K.Str, sb.ToString())); continue;
            }
            if (c == '0' && i + 1 < s.Length && (s[i + 1] == 'x' || s[i + 1] == 'X'))
            {
                int st = i += 2; while (i < s.Length && Uri.IsHexDigit(s[i])) i++;
                string hex = s.Substring(st, i - st);
                toks.Add(new Tok(K.Bin, hex.Length % 2 == 1 ? "0" + hex : hex)); continue;
            }
            if (char.IsDigit(c) || (c == '.' && i + 1 < s.Length && char.IsDigit(s[i + 1])))
            {
                int st = i; while (i < s.Length && (char.IsDigit(s[i]) || s[i] == '.')) i++;
                if (i < s.Length && (s[i] == 'e' || s[i] == 'E')) { i++; if (i < s.Length && (s[i] == '-' || s[i] == '+')) i++; while (i < s.Length && char.IsDigit(s[i])) i++; }
                toks.Add(new Tok(K.Num, s.Substring(st, i - st))); continue;
            }
            if (c == '@' || char.IsLetter(c) || c == '_' || c == '#')
            {
                int st = i; i++;
                while (i < s.Length && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '@' || s[i] == '#' || s[i] == '$')) i++;
                string w = s.Substring(st, i - st);
                toks.Add(c == '@' ? new Tok(K.Param, w.TrimStart('@')) : new Tok(K.Id, w)); continue;
            }
            string two = i + 1 < s.Length ? s.Substring(i, 2) : "";
            if (two is "<>" or "!=" or "<=" or ">=" or "!<" or "!>") { toks.Add(new Tok(K.Op, two)); i += 2; continue; }
            toks.Add(new Tok(K.Op, c.ToString())); i++;
        }
        toks.Add(new Tok(K.End, ""));
    }

    // ---------- token helpers ----------
    Tok Peek(int k = 0) => toks[Math.Min(p + k, toks.Count - 1)];
    Tok Next() => toks[Math.Min(p++, toks.Count - 1)];
    bool IsKw(string w, int k = 0) => Peek(k).Kind == K.Id && Peek(k).V.Equals(w, StringComparison.OrdinalIgnoreCase);
    bool IsOp(string o, int k = 0) => Peek(k).Kind == K.Op && Peek(k).V == o;
    bool AcceptKw(string w) { if (!IsKw(w)) return false; p++; return true; }
    bool AcceptOp(string o) { if (!IsOp(o)) return false; p++; return true; }
    void ExpectKw(string w) { if (!AcceptKw(w)) throw Syntax(); }
    void ExpectOp(string o) { if (!AcceptOp(o)) throw Syntax(); }
    SqlErr Syntax() => new(102, $"Incorrect syntax near '{(Peek().Kind == K.End ? "end of statement" : Peek().V)}'.", 15);
    static string Q(string id) => "`" + id.Replace("`", "``") + "`"; // backticks: SQLite never reads them as a string
    static string Lit(string s) => "'" + s.Replace("'", "''") + "'";

    string Name()
    {
        var t = Next();
        if (t.Kind == K.QId || t.Kind == K.Id) return t.V;
        p--; throw Syntax();
    }

    // db.dbo.table, dbo.table, table (whitespace after dots allowed; empty schema in db..table)
    (string db, string table, string written) ObjectName()
    {
        var parts = new List<string> { Name() };
        while (AcceptOp(".")) parts.Add(IsOp(".") ? "" : Name());
        string written = string.Join(".", parts);
        string db = parts.Count >= 3 ? parts[parts.Count - 3] : session.CurrentDb;
        return (session.Attach(db), parts[^1], written);
    }

    (string db, string table, string written, List<Col> cols) TableRef()
    {
        var o = ObjectName();
        var cols = session.Columns(o.db, o.table) ?? throw new SqlErr(208, $"Invalid object name '{o.written}'.");
        return (o.db, o.table, o.written, cols);
    }

    // After an error in a script: goes on with the statement after the failed one.
    public bool SkipToNextStatement()
    {
        if (!parsedWhole) { p = stmtStart; SkipStatement(); }
        return Peek().Kind != K.End;
    }

    // Skips one statement without looking at what it names: up to the next statement keyword outside parentheses.
    void SkipStatement()
    {
        string first = Next().V.ToUpperInvariant();
        int depth = 0;
        while (Peek().Kind != K.End)
        {
            if (IsOp("(")) depth++;
            else if (IsOp(")")) depth--;
            else if (depth <= 0 && Peek().Kind == K.Id && StmtStart.Contains(Peek().V)
                     && !(first == "UPDATE" && IsKw("SET")) && !(first == "INSERT" && IsKw("SELECT"))) break;
            p++;
        }
        if (first == "IF" && Peek().Kind != K.End) SkipStatement(); // and the statement it guards
    }

    // ---------- statements ----------
    public Stmt NextStatement() { parsedWhole = false; while (AcceptOp(";")) { } stmtStart = p; var s = Next2(); parsedWhole = true; scopes.Clear(); return s; }

    Stmt Next2()
    {
        while (AcceptOp(";")) { }
        if (Peek().Kind == K.End) return null;
        var st = new Stmt();
        string kw = Peek().Kind == K.Id ? Peek().V.ToUpperInvariant() : "";
        switch (kw)
        {
            case "SELECT":
            {
                string sql = Select(out var cols, out var into);
                if (into == null) { st.Sql.Add(sql); st.Cols = cols; return st; }
                if (session.Columns(into.Value.db, into.Value.table) != null) throw new SqlErr(2714, $"There is already an object named '{into.Value.table}' in the database.");
                var defs = cols.Select((c, i) => Q(c.Name == "" ? "Column" + (i + 1) : c.Name) + " " + (c.Decl ?? DeclOf(c.Type)) + (IsText(c.Type) ? " COLLATE TSQL" : ""));
                string target = Q(into.Value.db) + "." + Q(into.Value.table);
                st.Sql.Add($"CREATE TABLE {target} ({string.Join(", ", defs)})");
                st.Sql.Add($"INSERT INTO {target} {sql}");
                st.Counts = true;
                return st;
            }
            case "INSERT": return Insert();
            case "UPDATE": return Update();
            case "DELETE":
            {
                p++; AcceptKw("FROM");
                var t = TableRef();
                scopes.Add(new List<Src> { new Src { Name = t.table, Db = t.db, Cols = t.cols } });
                string sql = $"DELETE FROM {Q(t.db)}.{Q(t.table)}";
                if (AcceptKw("WHERE")) sql += " WHERE " + Expr().S;
                st.Sql.Add(sql); st.Counts = true; return st;
            }
            case "CREATE":
                p++;
                if (AcceptKw("DATABASE")) { st.NewDb = Name(); return st; }
                ExpectKw("TABLE");
                return CreateTable();
            case "DROP":
            {
                p++; ExpectKw("TABLE");
                bool ifExists = IsKw("IF") && IsKw("EXISTS", 1);
                if (ifExists) p += 2;
                do
                {
                    var o = ObjectName();
                    if (session.Columns(o.db, o.table) == null)
                    {
                        if (ifExists) continue;
                        throw new SqlErr(3701, $"Cannot drop the table '{o.written}', because it does not exist or you do not have permission.", 11);
                    }
                    st.Sql.Add($"DROP TABLE {Q(o.db)}.{Q(o.table)}");
                } while (AcceptOp(","));
                return st;
            }
            case "ALTER": return Alter();
            case "EXEC": case "EXECUTE":
            {
                p++;
                string proc = ObjectName().table;
                while (Peek().Kind != K.End && !IsOp(";") && !(Peek().Kind == K.Id && StmtStart.Contains(Peek().V))) p++;
                // Only sp_tables is answered, and the loop above passes over its parameters, so
                // every table of the current database is listed; SQL Server has many system
                // procedures, and its sp_tables filters by the parameters given and lists views as
                // well as tables.
                if (!proc.Equals("sp_tables", StringComparison.OrdinalIgnoreCase))
                    throw new SqlErr(2812, $"Could not find stored procedure '{proc}'.");
                string db = session.CurrentDb;
                st.Sql.Add($"SELECT {Lit(db)}, 'dbo', name, 'TABLE', NULL FROM {Q(db)}.sqlite_master WHERE type='table' ORDER BY name");
                st.Cols = new[] { "TABLE_QUALIFIER", "TABLE_OWNER", "TABLE_NAME", "TABLE_TYPE", "REMARKS" }.Select(n => new Col(n, SqlType.Str)).ToList();
                return st;
            }
            case "IF":
            {
                // IF [NOT] EXISTS (SELECT …) statement
                p++;
                bool not = AcceptKw("NOT");
                ExpectKw("EXISTS"); ExpectOp("(");
                string sql = Select(out _, out _);
                ExpectOp(")");
                scopes.Clear();
                if (session.Exists(sql, prms) != not) { stmtStart = p; return Next2(); }
                SkipStatement();
                return st;
            }
            case "USE": p++; st.NewDb = Name(); st.ChangeDb = true; return st;
            // SET options are read and dropped, for example NOCOUNT and then ON, so settings such
            // as NOCOUNT or DATEFORMAT change nothing here, while SQL Server applies them for the
            // rest of the session.
            case "SET": p++; Name(); if (Peek().Kind != K.End) p++; return st; // SET NOCOUNT ON and the like
            // PRINT only parses its argument and the statement carries no SQL, so no text reaches
            // the client; SQL Server sends the printed text to the client as an informational
            // message.
            case "PRINT": p++; Expr(); return st;
            default: throw Syntax();
        }
    }

    static bool IsText(SqlType t) => t == SqlType.Str || t == SqlType.Guid;

    static string DeclOf(SqlType t) => t switch
    {
        SqlType.Int => "int", SqlType.BigInt => "bigint", SqlType.Bit => "bit", SqlType.Float => "float",
        SqlType.DateTime => "datetime", SqlType.Date => "date", SqlType.Guid => "uniqueidentifier",
        SqlType.Bin => "varbinary(-1)", SqlType.Str => "varchar(-1)", _ => "",
    };

    Stmt Insert()
    {
        p++; AcceptKw("INTO");
        var t = TableRef();
        var st = new Stmt { Counts = true };
        var names = new List<string>();
        if (IsOp("(") && !IsKw("SELECT", 1))
        {
            p++;
            do names.Add(Name()); while (AcceptOp(","));
            ExpectOp(")");
        }
        var targets = names.Count > 0 ? names.Select(n => t.cols.FirstOrDefault(c => c.Name.Equals(n, StringComparison.OrdinalIgnoreCase))
                                                    ?? throw new SqlErr(207, $"Invalid column name '{n}'.")).ToList() : t.cols;
        string head = $"INSERT INTO {Q(t.db)}.{Q(t.table)}" + (names.Count > 0 ? " (" + string.Join(", ", targets.Select(c => Q(c.Name))) + ")" : "");
        if (AcceptKw("VALUES"))
        {
            var rows = new List<string>();
            do
            {
                ExpectOp("(");
                var vals = new List<string>();
                do { var e = Expr(); vals.Add(Coerce(e, vals.Count < targets.Count ? targets[vals.Count].Type : SqlType.Unknown)); } while (AcceptOp(","));
                ExpectOp(")");
                if (vals.Count != targets.Count) throw new SqlErr(110, "There are fewer columns in the INSERT statement than values specified in the VALUES clause. The number of values in the VALUES clause must match the number of columns specified in the INSERT statement.", 15);
                rows.Add("(" + string.Join(", ", vals) + ")");
            } while (AcceptOp(","));
            st.Sql.Add(head + " VALUES " + string.Join(", ", rows));
        }
        else
        {
            bool paren = AcceptOp("(");
            if (!IsKw("SELECT")) throw Syntax();
            string sql = Select(out _, out _, targets);
            if (paren) ExpectOp(")");
            st.Sql.Add(head + " " + sql);
        }
        return st;
    }

    Stmt Update()
    {
        p++;
        var t = TableRef();
        var scope = new List<Src> { new Src { Name = t.table, Db = t.db, Cols = t.cols } };
        scopes.Add(scope);
        ExpectKw("SET");
        int save = p;
        var conds = new List<string>();
        if (FindFrom()) { FromSources(scope, t, conds); }
        p = save;
        var sets = new List<string>();
        do
        {
            var parts = new List<string> { Name() };
            while (AcceptOp(".")) parts.Add(Name());
            var col = t.cols.FirstOrDefault(c => c.Name.Equals(parts[^1], StringComparison.OrdinalIgnoreCase))
                      ?? throw new SqlErr(207, $"Invalid column name '{parts[^1]}'.");
            ExpectOp("=");
            sets.Add(Q(col.Name) + " = " + Coerce(Expr(), col.Type));
        } while (AcceptOp(","));
        string sql = $"UPDATE {Q(t.db)}.{Q(t.table)} SET {string.Join(", ", sets)}";
        conds.Clear();
        if (AcceptKw("FROM")) { string from = FromSources(scope, t, conds); if (from != "") sql += " FROM " + from; }
        if (AcceptKw("WHERE")) conds.Add("(" + Expr().S + ")");
        if (conds.Count > 0) sql += " WHERE " + string.Join(" AND ", conds);
        return new Stmt { Sql = { sql }, Counts = true };
    }

    Stmt CreateTable()
    {
        var o = ObjectName();
        if (session.Columns(o.db, o.table) != null) throw new SqlErr(2714, $"There is already an object named '{o.table}' in the database.");
        ExpectOp("(");
        var defs = new List<string>();
        do
        {
            if (IsOp(")")) break;
            if (IsKw("CONSTRAINT") || IsKw("PRIMARY") || IsKw("UNIQUE") || IsKw("FOREIGN") || IsKw("CHECK") || IsKw("INDEX"))
            {
                int depth = 0;
                // Table-level constraints are skipped token by token up to the next comma or
                // closing parenthesis outside nested parentheses. As a result, PRIMARY KEY,
                // UNIQUE, FOREIGN KEY and CHECK clauses written this way are not enforced, unlike
                // SQL Server, which enforces them.
                while (Peek().Kind != K.End && !(depth == 0 && (IsOp(",") || IsOp(")")))) { if (IsOp("(")) depth++; if (IsOp(")")) depth--; p++; }
                continue;
            }
            defs.Add(ColumnDef(out _, out _));
        } while (AcceptOp(","));
        ExpectOp(")");
        while (AcceptKw("ON") || AcceptKw("TEXTIMAGE_ON")) Name();
        return new Stmt { Sql = { $"CREATE TABLE {Q(o.db)}.{Q(o.table)} ({string.Join(", ", defs)})" } };
    }

    string ColumnDef(out string name, out bool nullableWithDefault)
    {
        name = Name();
        string type = Name().ToLowerInvariant();
        if (AcceptOp("("))
        {
            var args = new List<string>();
            while (!IsOp(")") && Peek().Kind != K.End) { var a = Next(); if (a.V != ",") args.Add(a.V.ToLowerInvariant()); }
            ExpectOp(")");
            type += "(" + string.Join(",", args).Replace("max", "-1") + ")"; // SQLite type names take numbers only: (MAX) is kept as (-1)
        }
        var t = Values.FromDecl(type);
        bool notNull = false, pk = false; string dflt = null;
        while (true)
        {
            if (AcceptKw("NULL") || AcceptKw("ROWGUIDCOL") || AcceptKw("CLUSTERED") || AcceptKw("NONCLUSTERED") || AcceptKw("SPARSE")) continue;
            if (AcceptKw("NOT")) { ExpectKw("NULL"); notNull = true; continue; }
            if (AcceptKw("CONSTRAINT")) { Name(); continue; }
            if (AcceptKw("PRIMARY")) { ExpectKw("KEY"); pk = true; continue; }
            // A column-level UNIQUE is accepted but not enforced here, whereas SQL Server rejects
            // duplicate values in that column.
            if (AcceptKw("UNIQUE")) continue;
            // The collation name is dropped and every text column gets the TSQL collation in the
            // returned definition instead, whereas SQL Server compares the column by the collation
            // named here.
            if (AcceptKw("COLLATE")) { Name(); continue; }
            // IDENTITY columns are refused outright, whereas SQL Server accepts them and fills the
            // column with increasing numbers on insert.
            if (AcceptKw("IDENTITY")) throw new SqlErr(50000, "IDENTITY columns are not supported by the SQL Server stand-in.");
            if (AcceptKw("DEFAULT")) { dflt = DefaultValue(t); continue; }
            break;
        }
        nullableWithDefault = !notNull && dflt != null;
        return Q(name) + " " + type + (notNull ? " NOT NULL" : "") + (pk ? " PRIMARY KEY" : "") + (dflt != null ? " DEFAULT (" + dflt + ")" : "") + (IsText(t) ? " COLLATE TSQL" : "");
    }

    const string GuidExpr = "hex(randomblob(4))||'-'||hex(randomblob(2))||'-'||hex(randomblob(2))||'-'||hex(randomblob(2))||'-'||hex(randomblob(6))";

    string DefaultValue(SqlType t)
    {
        int parens = 0;
        while (AcceptOp("(")) parens++;
        var tok = Next();
        string r;
        if (tok.Kind == K.Str)
            r = t switch
            {
                SqlType.Bit => tok.V.Equals("true", StringComparison.OrdinalIgnoreCase) ? "1" : tok.V.Equals("false", StringComparison.OrdinalIgnoreCase) ? "0" : Lit(tok.V),
                SqlType.DateTime => Lit(Values.NormDate(tok.V, false).ToString()),
                SqlType.Date => Lit(Values.NormDate(tok.V, true).ToString()),
                SqlType.Guid => Lit(tok.V.ToUpperInvariant()),
                _ => Lit(tok.V),
            };
        else if (tok.Kind == K.Num) r = tok.V;
        else if (tok.Kind == K.Bin) r = "X'" + tok.V + "'";
        else if (tok.Kind == K.Op && tok.V == "-") r = "-" + Next().V;
        else if (tok.Kind == K.Id && tok.V.Equals("NULL", StringComparison.OrdinalIgnoreCase)) r = "NULL";
        else if (tok.Kind == K.Id)
        {
            string f = tok.V.ToLowerInvariant();
            if (AcceptOp("(")) ExpectOp(")");
            r = f switch
            {
                "newid" or "newsequentialid" => GuidExpr,
                "getdate" or "current_timestamp" or "sysdatetime" => "strftime('%Y-%m-%d %H:%M:%f','now','localtime')",
                _ => throw new SqlErr(50000, $"DEFAULT {tok.V} is not supported by the SQL Server stand-in."),
            };
        }
        else throw Syntax();
        for (int i = 0; i < parens; i++) ExpectOp(")");
        return r;
    }

    Stmt Alter()
    {
        p++; ExpectKw("TABLE");
        var t = TableRef();
        ExpectKw("ADD");
        var st = new Stmt();
        do
        {
            int save = p;
            string def = ColumnDef(out string name, out bool resetToNull);
            if (t.cols.Any(c => c.Name.Equals(name, StringComparison.OrdinalIgnoreCase)))
                throw new SqlErr(2705, $"Column names in each table must be unique. Column name '{name}' in table '{t.written}' is specified more than once.");
            st.Sql.Add($"ALTER TABLE {Q(t.db)}.{Q(t.table)} ADD COLUMN {def}");
            if (resetToNull) st.Sql.Add($"UPDATE {Q(t.db)}.{Q(t.table)} SET {Q(name)} = NULL"); // SQL Server leaves existing rows NULL
        } while (AcceptOp(","));
        return st;
    }

    // ---------- SELECT ----------
    // Finds FROM of the current SELECT (same nesting level) and leaves p on the token after it.
    bool FindFrom()
    {
        int depth = 0;
        while (Peek().Kind != K.End)
        {
            if (IsOp("(")) depth++;
            else if (IsOp(")")) { if (--depth < 0) return false; }
            else if (depth == 0 && IsKw("FROM")) { p++; return true; }
            else if (depth == 0 && Peek().Kind == K.Id && StmtStart.Contains(Peek().V) && !IsKw("SET")) return false;
            p++;
        }
        return false;
    }

    // targets: column types of INSERT … SELECT, so that values are stored as the columns want them
    string Select(out List<Col> cols, out (string db, string table, string written)? into, List<Col> targets = null)
    {
        ExpectKw("SELECT");
        into = null;
        bool distinct = AcceptKw("DISTINCT"); AcceptKw("ALL");
        string limit = null;
        if (AcceptKw("TOP")) { if (AcceptOp("(")) { limit = Expr().S; ExpectOp(")"); } else limit = Next().V; }
        var scope = new List<Src>();
        scopes.Add(scope);
        int save = p;
        if (FindFrom()) FromSources(scope, default, null);
        p = save;

        var items = new List<(string sql, Col col)>();
        do
        {
            if (IsOp("*") || (IsOp(".", 1) && IsOp("*", 2)))
            {
                string q = IsOp("*") ? null : Peek().V;
                p += q == null ? 1 : 3;
                foreach (var s in scope.Where(s => q == null || (s.Alias ?? s.Name).Equals(q, StringComparison.OrdinalIgnoreCase)))
                    foreach (var c in s.Cols) items.Add((Q(s.Alias ?? s.Name) + "." + Q(c.Name), new Col(c.Name, c.Type, c.Decl)));
                continue;
            }
            var e = Expr();
            string alias = null;
            if (AcceptKw("AS")) alias = Next().V;
            else if (Peek().Kind is K.QId or K.Str || (Peek().Kind == K.Id && !Reserved.Contains(Peek().V))) alias = Next().V;
            string sql = targets != null && items.Count < targets.Count ? Coerce(e, targets[items.Count].Type) : e.S;
            items.Add((sql, new Col(alias ?? e.Name, e.T, e.Decl)));
        } while (AcceptOp(","));

        if (AcceptKw("INTO")) into = ObjectName();
        string from = "", where = "", group = "", having = "", order = "";
        if (AcceptKw("FROM")) from = " FROM " + FromSources(scope, default, null);
        if (AcceptKw("WHERE")) where = " WHERE " + Expr().S;
        if (AcceptKw("GROUP")) { ExpectKw("BY"); var g = new List<string>(); do g.Add(Expr().S); while (AcceptOp(",")); group = " GROUP BY " + string.Join(", ", g); }
        if (AcceptKw("HAVING")) having = " HAVING " + Expr().S;
        if (AcceptKw("ORDER"))
        {
            ExpectKw("BY");
            var o = new List<string>();
            do { string s = Expr().S; if (AcceptKw("DESC")) s += " DESC"; else AcceptKw("ASC"); o.Add(s); } while (AcceptOp(","));
            order = " ORDER BY " + string.Join(", ", o);
        }
        scopes.Remove(scope);
        if (AcceptKw("FOR"))
        {
            // FOR XML PATH('') string aggregation -> group_concat in ORDER BY order
            ExpectKw("XML"); ExpectKw("PATH"); ExpectOp("(");
            if (Peek().Kind == K.Str) p++;
            ExpectOp(")");
            var parts = items.Select(it => it.col.Name is "" or "text()" ? it.sql : $"'<{it.col.Name}>' || ({it.sql}) || '</{it.col.Name}>'");
            cols = new List<Col> { new Col("", SqlType.Str) };
            return $"SELECT group_concat({string.Join(" || ", parts)}, ''{order}){from}{where}{group}{having}";
        }
        cols = items.Select(i => i.col).ToList();
        var list = items.Select(i => i.col.Name == "" || i.sql.EndsWith(Q(i.col.Name)) ? i.sql : i.sql + " AS " + Q(i.col.Name));
        return "SELECT " + (distinct ? "DISTINCT " : "") + string.Join(", ", list) + from + where + group + having + order + (limit != null ? " LIMIT " + limit : "");
    }

    // Parses FROM sources into scope. For UPDATE … FROM, the update target (skip) is left out and its join condition moved to conds.
    string FromSources(List<Src> scope, (string db, string table, string written, List<Col> cols) skip, List<string> conds)
    {
        int keep = skip.table != null ? 1 : 0;
        scope.RemoveRange(keep, scope.Count - keep);
        var sb = new StringBuilder();
        string join = null;
        while (true)
        {
            string srcSql;
            if (AcceptOp("("))
            {
                string sub = Select(out var subCols, out _);
                ExpectOp(")"); AcceptKw("AS");
                string alias = Name();
                scope.Add(new Src { Alias = alias, Name = alias, Cols = subCols });
                srcSql = "(" + sub + ") AS " + Q(alias);
            }
            else
            {
                var t = TableRef();
                string alias = null;
                if (AcceptKw("AS")) alias = Name();
                else if (Peek().Kind == K.QId || (Peek().Kind == K.Id && !Reserved.Contains(Peek().V))) alias = Name();
                if (skip.table != null && t.db.Equals(skip.db, StringComparison.OrdinalIgnoreCase) && t.table.Equals(skip.table, StringComparison.OrdinalIgnoreCase) && alias == null)
                    srcSql = null;
                else
                {
                    scope.Add(new Src { Alias = alias, Name = t.table, Db = t.db, Cols = t.cols });
                    srcSql = Q(t.db) + "." + Q(t.table) + (alias != null ? " AS " + Q(alias) : "");
                }
            }
            string on = null;
            if (join != null && join != "," && AcceptKw("ON")) on = Expr().S;
            if (srcSql != null)
            {
                if (sb.Length == 0) { sb.Append(srcSql); if (on != null) conds.Add("(" + on + ")"); }
                else sb.Append(join == "," ? ", " : " " + join + " ").Append(srcSql).Append(on != null ? " ON " + on : "");
            }
            else if (on != null) conds.Add("(" + on + ")");
            if (AcceptOp(",")) { join = ","; continue; }
            var j = new List<string>();
            while (IsKw("INNER") || IsKw("LEFT") || IsKw("RIGHT") || IsKw("OUTER") || IsKw("CROSS") || IsKw("FULL")) j.Add(Next().V.ToUpperInvariant());
            if (AcceptKw("JOIN")) { j.Add("JOIN"); join = string.Join(" ", j); continue; }
            if (j.Count > 0) throw Syntax();
            break;
        }
        return sb.ToString();
    }

    // ---------- expressions ----------
    E Expr()
    {
        var a = And();
        while (AcceptKw("OR")) a = new E { S = a.S + " OR " + And().S, T = SqlType.Bit };
        return a;
    }

    E And()
    {
        var a = Not();
        while (AcceptKw("AND")) a = new E { S = a.S + " AND " + Not().S, T = SqlType.Bit };
        return a;
    }

    E Not() => AcceptKw("NOT") ? new E { S = "NOT " + Not().S, T = SqlType.Bit } : Cmp();

    static bool IsNum(SqlType t) => t is SqlType.Int or SqlType.BigInt or SqlType.Float or SqlType.Bit;
    static bool IsDate(SqlType t) => t is SqlType.Date or SqlType.DateTime;

    E Cmp()
    {
        var a = Add();
        var t = Peek();
        if (t.Kind == K.Op && t.V is "=" or "<>" or "!=" or "<" or ">" or "<=" or ">=")
        {
            p++;
            var b = Add();
            return new E { S = Compare(a, t.V, b), T = SqlType.Bit };
        }
        bool not = IsKw("NOT") && (IsKw("LIKE", 1) || IsKw("IN", 1) || IsKw("BETWEEN", 1));
        if (not) p++;
        string n = not ? "NOT " : "";
        if (AcceptKw("LIKE")) return new E { S = $"{a.S} {n}LIKE {Add().S}", T = SqlType.Bit };
        if (AcceptKw("BETWEEN")) { var lo = Add(); ExpectKw("AND"); var hi = Add(); return new E { S = $"{a.S} {n}BETWEEN {Operand(lo, a)} AND {Operand(hi, a)}", T = SqlType.Bit }; }
        if (AcceptKw("IN"))
        {
            ExpectOp("(");
            string list = IsKw("SELECT") ? Select(out _, out _) : string.Join(", ", ExprList().Select(x => Operand(x, a)));
            ExpectOp(")");
            return new E { S = $"{a.S} {n}IN ({list})", T = SqlType.Bit };
        }
        if (AcceptKw("IS")) { bool isNot = AcceptKw("NOT"); ExpectKw("NULL"); return new E { S = a.S + (isNot ? " IS NOT NULL" : " IS NULL"), T = SqlType.Bit }; }
        return a;
    }

    List<E> ExprList() { var l = new List<E>(); do l.Add(Expr()); while (AcceptOp(",")); return l; }

    // One side of a comparison, converted to the other side's type where SQL Server would convert it.
    static string Operand(E x, E other)
    {
        if (other.T == SqlType.Bit && (x.Lit != null || x.T == SqlType.Str)) return x.Lit != null ? BitLit(x.Lit) : $"tsql_bit({x.S})";
        if (IsDate(other.T) || IsDate(x.T)) return x.Lit != null ? Lit(Values.NormDate(x.Lit, false)?.ToString() ?? x.Lit) : $"tsql_dt({x.S})";
        if (IsNum(other.T) && x.T == SqlType.Str) return x.Lit != null && double.TryParse(x.Lit, NumberStyles.Float, CultureInfo.InvariantCulture, out _) ? x.Lit.Trim() : $"CAST({x.S} AS NUMERIC)";
        return x.S;
    }

    static string BitLit(string s) => s.Equals("true", StringComparison.OrdinalIgnoreCase) ? "1" : s.Equals("false", StringComparison.OrdinalIgnoreCase) ? "0" : Lit(s);

    static string Compare(E a, string op, E b)
    {
        if (op == "!=") op = "<>";
        string l = Operand(a, b), r = Operand(b, a);
        bool text = !IsNum(a.T) && !IsNum(b.T) && !IsDate(a.T) && !IsDate(b.T) && a.T != SqlType.Bin && b.T != SqlType.Bin;
        return $"{l} {op} {r}" + (text ? " COLLATE TSQL" : "");
    }

    // Value assigned to a column of type t (SET, INSERT VALUES).
    static string Coerce(E e, SqlType t)
    {
        if (e.T == SqlType.Null) return "NULL";
        switch (t)
        {
            case SqlType.Bit: return e.Lit != null ? BitLit(e.Lit) : e.T == SqlType.Bit || e.T == SqlType.Int || e.T == SqlType.BigInt ? e.S : $"tsql_bit({e.S})";
            case SqlType.DateTime: return e.Lit != null ? Lit(Values.NormDate(e.Lit, false)?.ToString() ?? e.Lit) : e.T == SqlType.DateTime ? e.S : $"tsql_dt({e.S})";
            case SqlType.Date: return e.Lit != null ? Lit(Values.NormDate(e.Lit, true)?.ToString() ?? e.Lit) : e.T == SqlType.Date ? e.S : $"tsql_d({e.S})";
            case SqlType.Guid: return e.T == SqlType.Guid ? e.S : $"upper({e.S})";
            default: return e.S;
        }
    }

    static SqlType Wider(SqlType a, SqlType b)
    {
        if (a == SqlType.Float || b == SqlType.Float) return SqlType.Float;
        if (a == SqlType.BigInt || b == SqlType.BigInt) return SqlType.BigInt;
        if (IsNum(a) && IsNum(b)) return SqlType.Int;
        return IsNum(a) ? a : IsNum(b) ? b : SqlType.Unknown;
    }

    E Add()
    {
        var a = Mul();
        while (IsOp("+") || IsOp("-"))
        {
            string op = Next().V;
            var b = Mul();
            bool sa = IsText(a.T), sb = IsText(b.T);
            if (op == "+" && ((sa && !IsNum(b.T)) || (sb && !IsNum(a.T))))
                a = new E { S = $"({a.S} || {b.S})", T = SqlType.Str };
            else
            {
                string l = sa ? $"CAST({a.S} AS NUMERIC)" : a.S, r = sb ? $"CAST({b.S} AS NUMERIC)" : b.S;
                a = new E { S = $"({l} {op} {r})", T = Wider(a.T, b.T) };
            }
        }
        return a;
    }

    E Mul()
    {
        var a = Unary();
        while (IsOp("*") || IsOp("/") || IsOp("%"))
        {
            string op = Next().V;
            var b = Unary();
            a = new E { S = $"({a.S} {op} {b.S})", T = Wider(a.T, b.T) };
        }
        return a;
    }

    E Unary()
    {
        if (AcceptOp("-")) { var e = Unary(); return new E { S = "-" + e.S, T = e.T }; }
        if (AcceptOp("+")) return Unary();
        var x = Primary();
        while (AcceptKw("COLLATE")) Name(); // COLLATE DATABASE_DEFAULT: comparisons are case-insensitive anyway
        return x;
    }

    E Primary()
    {
        var t = Next();
        switch (t.Kind)
        {
            case K.Str: return new E { S = Lit(t.V), T = SqlType.Str, Lit = t.V };
            case K.Num: return new E { S = t.V, T = t.V.Contains('.') || t.V.Contains('e') || t.V.Contains('E') ? SqlType.Float : long.Parse(t.V) > int.MaxValue ? SqlType.BigInt : SqlType.Int };
            case K.Bin: return new E { S = "X'" + t.V + "'", T = SqlType.Bin };
            case K.Param:
                if (!prms.TryGetValue(t.V, out var pr)) throw new SqlErr(137, $"Must declare the scalar variable \"@{t.V}\".", 15);
                return new E { S = "@" + t.V.ToLowerInvariant(), T = pr.Type };
            case K.Op when t.V == "(":
            {
                if (IsKw("SELECT"))
                {
                    string sql = Select(out var cols, out _);
                    ExpectOp(")");
                    return new E { S = "(" + sql + ")", T = cols.Count > 0 ? cols[0].Type : SqlType.Unknown, Decl = cols.Count > 0 ? cols[0].Decl : null };
                }
                var e = Expr();
                ExpectOp(")");
                return new E { S = "(" + e.S + ")", T = e.T, Lit = e.Lit, Decl = e.Decl };
            }
            case K.Id or K.QId:
            {
                if (t.Kind == K.Id)
                {
                    string u = t.V.ToUpperInvariant();
                    if (u == "NULL") return new E { S = "NULL", T = SqlType.Null };
                    if (u == "EXISTS") { ExpectOp("("); string sql = Select(out _, out _); ExpectOp(")"); return new E { S = "EXISTS (" + sql + ")", T = SqlType.Bit }; }
                    if (u == "CURRENT_TIMESTAMP") return new E { S = "tsql_getdate()", T = SqlType.DateTime };
                    if (IsOp("(")) return Function(u);
                }
                var parts = new List<string> { t.V };
                while (IsOp(".") && Peek(1).Kind is K.Id or K.QId) { p++; parts.Add(Next().V); }
                return Column(parts);
            }
            default: p--; throw Syntax();
        }
    }

    E Column(List<string> parts)
    {
        string name = parts[^1], qual = parts.Count >= 2 ? parts[^2] : null;
        for (int i = scopes.Count - 1; i >= 0; i--)
            foreach (var s in scopes[i])
            {
                if (qual != null && !qual.Equals(s.Alias ?? s.Name, StringComparison.OrdinalIgnoreCase) && !qual.Equals(s.Name, StringComparison.OrdinalIgnoreCase)) continue;
                var c = s.Cols.FirstOrDefault(x => x.Name.Equals(name, StringComparison.OrdinalIgnoreCase));
                if (c != null) return new E { S = (qual != null ? Q(qual) + "." : "") + Q(c.Name), T = c.Type, Name = c.Name, Decl = c.Decl };
            }
        return new E { S = (qual != null ? Q(qual) + "." : "") + Q(name), T = SqlType.Unknown, Name = name };
    }

    E Function(string f)
    {
        ExpectOp("(");
        if (f == "CONVERT" || f == "CAST")
        {
            string ty; E x;
            // CONVERT's optional style argument is parsed and thrown away, so the date and number
            // formats that SQL Server picks by style are not applied here.
            if (f == "CONVERT") { ty = TypeName(); ExpectOp(","); x = Expr(); if (AcceptOp(",")) Expr(); }
            else { x = Expr(); ExpectKw("AS"); ty = TypeName(); }
            ExpectOp(")");
            var tt = Values.FromDecl(ty);
            string s = tt switch
            {
                SqlType.Float => $"CAST({x.S} AS REAL)",
                SqlType.Int or SqlType.BigInt => $"CAST({x.S} AS INTEGER)",
                SqlType.Bit => x.Lit != null ? BitLit(x.Lit) : $"tsql_bit({x.S})",
                SqlType.DateTime => $"tsql_dt({x.S})",
                SqlType.Date => $"tsql_d({x.S})",
                SqlType.Guid => $"upper({x.S})",
                SqlType.Bin => $"CAST({x.S} AS BLOB)",
                _ => $"CAST({x.S} AS TEXT)",
            };
            return new E { S = s, T = tt };
        }
        if (f == "DATEDIFF")
        {
            string part = Name(); ExpectOp(",");
            var a = Expr(); ExpectOp(","); var b = Expr(); ExpectOp(")");
            return new E { S = $"tsql_datediff({Lit(part)}, {a.S}, {b.S})", T = SqlType.Int };
        }
        if (f == "COUNT" && AcceptOp("*")) { ExpectOp(")"); return new E { S = "count(*)", T = SqlType.Int }; }
        bool distinct = AcceptKw("DISTINCT");
        var args = IsOp(")") ? new List<E>() : ExprList();
        ExpectOp(")");
        string A(int i) => i < args.Count ? args[i].S : throw new SqlErr(174, $"The {f.ToLowerInvariant()} function requires more arguments.", 15);
        string all = (distinct ? "DISTINCT " : "") + string.Join(", ", args.Select(a => a.S));
        SqlType t0 = args.Count > 0 ? args[0].T : SqlType.Unknown;
        return f switch
        {
            "LEFT" => new E { S = $"tsql_left({A(0)}, {A(1)})", T = SqlType.Str },
            "RIGHT" => new E { S = $"tsql_right({A(0)}, {A(1)})", T = SqlType.Str },
            "LEN" => new E { S = $"tsql_len({A(0)})", T = SqlType.Int },
            "SUBSTRING" => new E { S = $"tsql_substring({A(0)}, {A(1)}, {A(2)})", T = SqlType.Str },
            "CHAR" => new E { S = $"char({A(0)})", T = SqlType.Str },
            "ROUND" => new E { S = $"round({A(0)}, {A(1)})", T = t0 == SqlType.Unknown ? SqlType.Float : t0 },
            "FORMAT" => new E { S = $"tsql_format({A(0)}, {A(1)})", T = SqlType.Str },
            "COUNT" => new E { S = $"count({all})", T = SqlType.Int },
            "SUM" or "MIN" or "MAX" => new E { S = $"{f.ToLowerInvariant()}({all})", T = t0, Decl = f == "SUM" ? null : args[0].Decl },
            "AVG" => new E { S = $"avg({all})", T = t0 == SqlType.Float ? SqlType.Float : t0 },
            "GETDATE" or "SYSDATETIME" => new E { S = "tsql_getdate()", T = SqlType.DateTime },
            "NEWID" or "NEWSEQUENTIALID" => new E { S = "tsql_newid()", T = SqlType.Guid },
            "ISNULL" or "COALESCE" => new E { S = $"coalesce({all})", T = t0 },
            "UPPER" or "LOWER" or "LTRIM" or "RTRIM" or "REPLACE" => new E { S = $"{f.ToLowerInvariant()}({all})", T = SqlType.Str },
            "ABS" => new E { S = $"abs({A(0)})", T = t0 },
            _ => throw new SqlErr(195, $"'{f.ToLowerInvariant()}' is not a recognized built-in function name.", 15),
        };
    }

    string TypeName()
    {
        string ty = Name();
        // Length and precision in a type name are skipped, so CAST(x AS varchar(3)) does not
        // shorten x here, whereas SQL Server truncates the value to three characters.
        if (AcceptOp("(")) { while (!IsOp(")") && Peek().Kind != K.End) p++; ExpectOp(")"); }
        return ty;
    }
}
