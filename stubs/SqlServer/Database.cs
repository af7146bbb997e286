// Stand-in for SQL Server, for this machine's tests and runs: one SQLite file per database in the
// --data folder, attached to each connection's SQLite session; catalogue of declared T-SQL column types;
// value conversions between SQLite storage and SQL Server types.
using System.Globalization;
using Microsoft.Data.Sqlite;

namespace SqlStandIn;

enum SqlType { Unknown, Null, Str, Int, BigInt, Bit, Float, DateTime, Date, Guid, Bin }

class Col
{
    public string Name; public SqlType Type; public string Decl;
    public Col(string name, SqlType type, string decl = null) { Name = name; Type = type; Decl = decl; }
}

record Param(SqlType Type, object Value);

class SqlErr : Exception
{
    public int Number; public byte Class;
    public SqlErr(int number, string message, byte cls = 16) : base(message) { Number = number; Class = cls; }
}

class Result
{
    public List<Col> Cols; public List<object[]> Rows; public long Count = -1;
    public SqlErr Error; public string NewDb, OldDb;
}

static class Values
{
    static readonly string[] Formats = {
        "yyyy-MM-dd HH:mm:ss.fff", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-dd", "yyyy/MM/dd", "yyyy/MM/dd HH:mm:ss",
        "yyyyMMdd", "yyyy-MM-ddTHH:mm:ss", "yyyy-MM-ddTHH:mm:ss.fff", "yyyy/M/d", "yyyy-M-d", "yyyy-MM-dd HH:mm:ss.FFFFFFF" };

    public static string FormatDateTime(DateTime d) => d.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);

    public static DateTime? ParseDate(object v)
    {
        if (v == null || v is DBNull) return null;
        if (v is DateTime dt) return dt;
        var s = Convert.ToString(v, CultureInfo.InvariantCulture).Trim();
        if (s == "") return new DateTime(1900, 1, 1);
        if (DateTime.TryParseExact(s, Formats, CultureInfo.InvariantCulture, DateTimeStyles.None, out var r)) return r;
        if (DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.None, out r)) return r;
        return null;
    }

    // Canonical stored text of a date or datetime value, or the input unchanged if it does not parse.
    public static object NormDate(object v, bool dateOnly)
    {
        var d = ParseDate(v);
        if (d == null) return v is DBNull ? null : v;
        return dateOnly ? d.Value.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) : FormatDateTime(d.Value);
    }

    public static SqlType FromDecl(string decl)
    {
        string d = (decl ?? "").ToLowerInvariant();
        int p = d.IndexOf('('); if (p >= 0) d = d.Substring(0, p);
        switch (d.Trim())
        {
            case "int": case "smallint": case "tinyint": return SqlType.Int;
            // In SQL Server, integer is the 4-byte int. Here a column declared integer is returned
            // as a 64-bit bigint.
            case "bigint": case "integer": return SqlType.BigInt;
            case "bit": return SqlType.Bit;
            // SQL Server keeps decimal, numeric and money values exact. Here they become double,
            // so 0.1 comes back as the nearest binary double.
            case "float": case "real": case "decimal": case "numeric": case "money": return SqlType.Float;
            case "datetime": case "datetime2": case "smalldatetime": return SqlType.DateTime;
            case "date": return SqlType.Date;
            case "uniqueidentifier": return SqlType.Guid;
            case "varbinary": case "binary": case "image": case "blob": return SqlType.Bin;
            case "": return SqlType.Unknown;
            default: return SqlType.Str;
        }
    }

    // SQLite value -> CLR value of the SQL Server type (null for NULL).
    public static object ToClr(object v, SqlType t)
    {
        if (v == null || v is DBNull) return null;
        var ic = CultureInfo.InvariantCulture;
        try
        {
            switch (t)
            {
                case SqlType.Int: return v is string s1 ? int.Parse(s1.Trim(), ic) : Convert.ToInt32(v, ic);
                case SqlType.BigInt: return v is string s2 ? long.Parse(s2.Trim(), ic) : Convert.ToInt64(v, ic);
                // SQL Server gives a conversion error for a string such as 'abc' converted to bit
                // and reads 'FALSE' as 0. Here both of these strings give true, since only
                // "false", "0" and the empty string give false.
                case SqlType.Bit: return v is string s3 ? (s3.Equals("true", StringComparison.OrdinalIgnoreCase) || (s3 != "false" && s3 != "0" && s3 != "")) : Convert.ToDouble(v, ic) != 0;
                case SqlType.Float: return Convert.ToDouble(v, ic);
                case SqlType.DateTime: case SqlType.Date: return ParseDate(v);
                case SqlType.Guid: return Guid.Parse(Convert.ToString(v, ic));
                case SqlType.Bin: return v is byte[] b ? b : System.Text.Encoding.UTF8.GetBytes(Convert.ToString(v, ic));
                default: return v is byte[] bb ? Convert.ToHexString(bb) : v is double dd ? dd.ToString("R", ic) : Convert.ToString(v, ic);
            }
        }
        catch (FormatException) { throw new SqlErr(245, $"Conversion failed when converting the value '{v}' to data type {t.ToString().ToLowerInvariant()}."); }
    }

    public static SqlType Guess(object v) => v switch
    {
        long => SqlType.BigInt, double => SqlType.Float, byte[] => SqlType.Bin, _ => SqlType.Str
    };
}

class Session : IDisposable
{
    readonly SqliteConnection conn;
    readonly HashSet<string> attached = new(StringComparer.OrdinalIgnoreCase);
    public string CurrentDb;

    public Session(string db)
    {
        conn = new SqliteConnection("Data Source=:memory:");
        conn.Open();
        conn.CreateCollation("TSQL", (a, b) => string.Compare(a.TrimEnd(' '), b.TrimEnd(' '), StringComparison.OrdinalIgnoreCase));
        Functions.Register(conn);
        CurrentDb = Attach(db);
    }

    public void Dispose() => conn.Dispose();

    // A transaction's BEGIN waits for its first statement, so that the databases that statement
    // names are attached first (SQLite attaches none inside a transaction).
    static long lastTransactionId;
    bool beginPending, inTransaction;
    public long TransactionId { get; private set; }

    public void BeginTransaction()
    {
        EndTransaction(false);
        TransactionId = Interlocked.Increment(ref lastTransactionId);
        beginPending = true;
    }

    public void EndTransaction(bool commit)
    {
        if (inTransaction) { using var c = conn.CreateCommand(); c.CommandText = commit ? "COMMIT" : "ROLLBACK"; c.ExecuteNonQuery(); }
        beginPending = inTransaction = false;
        TransactionId = 0;
    }

    // Attaches the database's SQLite file (creating it) and returns the name to use.
    public string Attach(string db)
    {
        if (attached.Contains(db)) return db;
        if (db.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 || db.Contains('"') || db.Length == 0) throw new SqlErr(911, $"Database '{db}' does not exist. Make sure that the name is entered correctly.");
        // A name with the program's database prefix is the same database as the name without it.
        string stored = Program.DatabasePrefix.Length > 0 && db.StartsWith(Program.DatabasePrefix, StringComparison.OrdinalIgnoreCase) ? db.Substring(Program.DatabasePrefix.Length) : db;
        // SQL Server answers a database that does not exist with error 911. Here any name that is
        // a valid file name is accepted, and ATTACH creates its file in the data folder on first
        // use.
        string file = Path.Combine(Program.DataDir, stored.ToLowerInvariant() + ".sqlite");
        using (var c = conn.CreateCommand())
        {
            c.CommandText = $"ATTACH DATABASE @f AS \"{db}\"";
            c.Parameters.AddWithValue("@f", file);
            c.ExecuteNonQuery();
            c.CommandText = $"PRAGMA \"{db}\".journal_mode=WAL";
            c.ExecuteNonQuery();
        }
        attached.Add(db);
        return db;
    }

    // Declared columns of db.table, or null if there is no such table.
    public List<Col> Columns(string db, string table)
    {
        Attach(db);
        var cols = new List<Col>();
        using var c = conn.CreateCommand();
        c.CommandText = $"PRAGMA \"{db}\".table_info(\"{table.Replace("\"", "\"\"")}\")";
        using var r = c.ExecuteReader();
        while (r.Read()) cols.Add(new Col(r.GetString(1), Values.FromDecl(r.GetString(2)), r.GetString(2)));
        return cols.Count == 0 ? null : cols;
    }

    public List<string> Tables(string db)
    {
        Attach(db);
        var list = new List<string>();
        using var c = conn.CreateCommand();
        c.CommandText = $"SELECT name FROM \"{db}\".sqlite_master WHERE type='table' ORDER BY name";
        using var r = c.ExecuteReader();
        while (r.Read()) list.Add(r.GetString(0));
        return list;
    }

    public List<Result> Execute(string tsql, Dictionary<string, Param> prms, bool continueOnError)
    {
        var results = new List<Result>();
        Translator tr;
        try { tr = new Translator(tsql, this, prms); }
        catch (SqlErr e) { results.Add(new Result { Error = e }); return results; }
        while (true)
        {
            var res = new Result();
            try
            {
                var st = tr.NextStatement();
                if (st == null) break;
                res = Run(st, prms);
            }
            catch (SqlErr e) { res.Error = e; }
            catch (SqliteException e) { res.Error = MapError(e); }
            catch (Exception e) when (e is not IOException) { res.Error = new SqlErr(50000, e.Message); }
            if (res.Error != null && Program.Verbose) Console.Error.WriteLine($"  -> error {res.Error.Number}: {res.Error.Message}");
            results.Add(res);
            if (res.Error != null && (!continueOnError || !tr.SkipToNextStatement())) break;
        }
        return results;
    }

    static SqlErr MapError(SqliteException e)
    {
        var m = e.Message;
        int i = m.IndexOf("no such column: ", StringComparison.Ordinal);
        if (i >= 0) return new SqlErr(207, $"Invalid column name '{m.Substring(i + 16).TrimEnd('.', '\'')}'.");
        i = m.IndexOf("no such table: ", StringComparison.Ordinal);
        if (i >= 0) return new SqlErr(208, $"Invalid object name '{m.Substring(i + 15).TrimEnd('.', '\'')}'.");
        i = m.IndexOf("ambiguous column name: ", StringComparison.Ordinal);
        if (i >= 0) return new SqlErr(209, $"Ambiguous column name '{m.Substring(i + 23).TrimEnd('.', '\'')}'.");
        // SQL Server's 515 message names the column and the table. Here the SQLite message is
        // appended instead.
        if (m.Contains("NOT NULL constraint failed")) return new SqlErr(515, "Cannot insert the value NULL into column. " + m);
        // Every other SQLite error, constraint failures included, becomes number 50000. SQL Server
        // gives its own numbers here, such as 2627 for a duplicate primary key.
        return new SqlErr(50000, m);
    }

    Result Run(Stmt st, Dictionary<string, Param> prms)
    {
        var res = new Result();
        if (st.NewDb != null) { res.OldDb = CurrentDb; CurrentDb = Attach(st.NewDb); res.NewDb = CurrentDb; if (!st.ChangeDb) { CurrentDb = res.OldDb; res.NewDb = null; } }
        if (beginPending) { using var b = conn.CreateCommand(); b.CommandText = "BEGIN"; b.ExecuteNonQuery(); beginPending = false; inTransaction = true; }
        for (int i = 0; i < st.Sql.Count; i++)
        {
            if (Program.Verbose) Console.Error.WriteLine($"[{CurrentDb}] {st.Sql[i]}");
            using var c = Command(st.Sql[i], prms);
            bool last = i == st.Sql.Count - 1;
            if (last && st.Cols != null)
            {
                res.Cols = st.Cols;
                res.Rows = new List<object[]>();
                using var r = c.ExecuteReader();
                while (r.Read())
                {
                    var row = new object[st.Cols.Count];
                    for (int k = 0; k < row.Length; k++) row[k] = r.IsDBNull(k) ? null : r.GetValue(k);
                    res.Rows.Add(row);
                }
                for (int k = 0; k < st.Cols.Count; k++)
                {
                    if (st.Cols[k].Type == SqlType.Unknown || st.Cols[k].Type == SqlType.Null)
                    {
                        var v = res.Rows.Select(rw => rw[k]).FirstOrDefault(x => x != null);
                        st.Cols[k] = new Col(st.Cols[k].Name, v == null ? SqlType.Str : Values.Guess(v));
                    }
                    foreach (var row in res.Rows) row[k] = Values.ToClr(row[k], st.Cols[k].Type);
                }
            }
            else
            {
                int n = c.ExecuteNonQuery();
                if (last && st.Counts) res.Count = n;
            }
        }
        return res;
    }

    SqliteCommand Command(string sql, Dictionary<string, Param> prms)
    {
        var c = conn.CreateCommand();
        c.CommandText = sql;
        foreach (var kv in prms)
        {
            string name = "@" + kv.Key.ToLowerInvariant();
            if (sql.Contains(name, StringComparison.Ordinal)) c.Parameters.AddWithValue(name, Bind(kv.Value));
        }
        return c;
    }

    // For IF [NOT] EXISTS: runs the query and tells whether it gave a row.
    public bool Exists(string sql, Dictionary<string, Param> prms)
    {
        if (Program.Verbose) Console.Error.WriteLine($"[{CurrentDb}] {sql}");
        using var c = Command(sql, prms);
        using var r = c.ExecuteReader();
        return r.Read();
    }

    static object Bind(Param p)
    {
        if (p.Value == null) return DBNull.Value;
        return p.Type switch
        {
            SqlType.Date => Values.NormDate(p.Value, true),
            _ => p.Value,
        };
    }
}

// T-SQL built-in functions that SQLite lacks, with SQL Server's meaning.
static class Functions
{
    static string S(object v) => v == null || v is DBNull ? null : v is double d ? d.ToString("R", CultureInfo.InvariantCulture) : Convert.ToString(v, CultureInfo.InvariantCulture);

    public static void Register(SqliteConnection c)
    {
        c.CreateFunction("tsql_left", (object s, long n) => S(s) is string x ? x.Substring(0, (int)Math.Min(Math.Max(n, 0), x.Length)) : null);
        c.CreateFunction("tsql_right", (object s, long n) => S(s) is string x ? x.Substring(x.Length - (int)Math.Min(Math.Max(n, 0), x.Length)) : null);
        c.CreateFunction("tsql_len", (object s) => S(s) is string x ? (long?)x.TrimEnd(' ').Length : null);
        c.CreateFunction("tsql_substring", (object s, long start, long len) =>
        {
            if (S(s) is not string x) return null;
            long from = Math.Max(start, 1), to = Math.Min(start + len, x.Length + 1);
            return to <= from ? "" : x.Substring((int)from - 1, (int)(to - from));
        });
        c.CreateFunction("tsql_format", (object d, string fmt) => Values.ParseDate(d) is DateTime t ? t.ToString(fmt, CultureInfo.InvariantCulture) : S(d));
        c.CreateFunction("tsql_datediff", (string part, object a, object b) =>
        {
            var x = Values.ParseDate(a); var y = Values.ParseDate(b);
            if (x == null || y == null) return (long?)null;
            // Only year, month and day are known here. SQL Server also accepts hour, minute,
            // second and other parts, which give error 155 here.
            return part.ToLowerInvariant() switch
            {
                "year" or "yy" or "yyyy" => y.Value.Year - x.Value.Year,
                "month" or "mm" or "m" => (y.Value.Year - x.Value.Year) * 12 + y.Value.Month - x.Value.Month,
                "day" or "dd" or "d" => (long)(y.Value.Date - x.Value.Date).TotalDays,
                _ => throw new SqlErr(155, $"'{part}' is not a recognized datediff option."),
            };
        });
        c.CreateFunction("tsql_dt", (object v) => Values.NormDate(v, false), isDeterministic: true);
        c.CreateFunction("tsql_d", (object v) => Values.NormDate(v, true), isDeterministic: true);
        c.CreateFunction("tsql_bit", (object v) => v switch
        {
            null or DBNull => (long?)null,
            string s => s.Trim().Equals("true", StringComparison.OrdinalIgnoreCase) ? 1 : s.Trim().Equals("false", StringComparison.OrdinalIgnoreCase) ? 0 : (double.TryParse(s, NumberStyles.Float, CultureInfo.InvariantCulture, out var d) && d != 0 ? 1 : 0),
            _ => Convert.ToDouble(v, CultureInfo.InvariantCulture) != 0 ? 1 : 0,
        });
        c.CreateFunction("tsql_getdate", () => Values.FormatDateTime(DateTime.Now), isDeterministic: false);
        c.CreateFunction("tsql_newid", () => Guid.NewGuid().ToString().ToUpperInvariant(), isDeterministic: false);
    }
}
