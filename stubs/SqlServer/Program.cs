// Stand-in for SQL Server, for this machine's tests and runs: command line, start-up scripts,
// and the TDS 7.4 protocol (PRELOGIN, LOGIN7, SQL batch, RPC sp_executesql, transaction manager
// requests) spoken to Mono's SqlClient.
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlStandIn;

static class Program
{
    public static string DataDir = "data";
    public static string DatabasePrefix = "";
    public static bool Verbose;

    static int Main(string[] args)
    {
        int port = 1433;
        var scripts = new List<string>();
        for (int i = 0; i < args.Length; i++)
        {
            switch (args[i])
            {
                case "--port": port = int.Parse(args[++i]); break;
                case "--data": DataDir = args[++i]; break;
                case "--database-prefix": DatabasePrefix = args[++i]; break;
                case "--script": scripts.Add(args[++i]); break;
                case "--verbose": Verbose = true; break;
                default: Console.Error.WriteLine("unknown argument " + args[i]); return 2;
            }
        }
        Directory.CreateDirectory(DataDir);
        foreach (var f in scripts) RunScript(f);
        var listener = new TcpListener(IPAddress.Loopback, port);
        listener.Start();
        Console.Error.WriteLine($"SQL Server stand-in listening on 127.0.0.1:{port}, data in {Path.GetFullPath(DataDir)}");
        while (true)
        {
            var client = listener.AcceptTcpClient();
            var t = new Thread(() => new TdsConnection(client).Run()) { IsBackground = true };
            t.Start();
        }
    }

    // Runs a T-SQL file the way sqlcmd would: batches split on GO lines; errors are reported and skipped.
    static void RunScript(string file)
    {
        using var session = new Session("master");
        var batches = Regex.Split(File.ReadAllText(file), @"^\s*GO\s*;?\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase);
        foreach (var b in batches)
        {
            if (b.Trim().Length == 0) continue;
            foreach (var r in session.Execute(b, new Dictionary<string, Param>(), true))
                if (r.Error != null) Console.Error.WriteLine($"{file}: Msg {r.Error.Number}: {r.Error.Message}");
        }
    }
}

class TdsConnection
{
    readonly TcpClient client;
    readonly NetworkStream stream;
    Session session;
    string initialDb = "master";
    const int PacketSize = 4096;

    public TdsConnection(TcpClient c) { client = c; stream = c.GetStream(); }

    public void Run()
    {
        try
        {
            while (true)
            {
                var msg = ReadMessage(out byte type, out byte status);
                if (msg == null) break;
                // Both reset flags roll back here. SQL Server keeps the open transaction when only
                // the skip-transaction flag 0x10 is set.
                if ((status & 0x18) != 0 && session != null) { session.CurrentDb = initialDb; session.EndTransaction(false); } // reset connection
                switch (type)
                {
                    case 0x12: SendPreLogin(); break;
                    case 0x10: Login(msg); break;
                    case 0x01: case 0x03:
                        try { if (type == 1) Batch(msg); else Rpc(msg); }
                        catch (Exception e) when (e is not IOException && e is not SocketException)
                        {
                            var w = new TokenWriter(); w.Error(50000, e.Message, 16); w.Done(0xFD, 2, 0, 0); Send(w);
                        }
                        break;
                    // The attention is acknowledged at once and nothing is cancelled. Each request
                    // has already been answered in full before the next message is read, whereas
                    // SQL Server would stop a running batch.
                    case 0x06: { var w = new TokenWriter(); w.Done(0xFD, 0x20, 0, 0); Send(w); break; }
                    case 0x0E: Transaction(msg); break;
                    default: Console.Error.WriteLine($"unsupported TDS packet type {type}"); return;
                }
            }
        }
        catch (Exception e) when (e is IOException || e is SocketException || e is ObjectDisposedException) { }
        catch (Exception e) { Console.Error.WriteLine("connection error: " + e); }
        finally { session?.Dispose(); client.Close(); }
    }

    byte[] ReadMessage(out byte type, out byte status)
    {
        var ms = new MemoryStream();
        type = 0; status = 0;
        var h = new byte[8];
        while (true)
        {
            if (!ReadFull(h, 8)) return null;
            type = h[0];
            if (ms.Length == 0) status = h[1];
            int len = (h[2] << 8) | h[3];
            var body = new byte[len - 8];
            if (!ReadFull(body, body.Length)) return null;
            ms.Write(body);
            if ((h[1] & 1) != 0) return ms.ToArray();
        }
    }

    bool ReadFull(byte[] b, int n)
    {
        int got = 0;
        while (got < n) { int r = stream.Read(b, got, n - got); if (r <= 0) return false; got += r; }
        return true;
    }

    void Send(TokenWriter w) => Send(0x04, w.ToArray());

    void Send(byte type, byte[] data)
    {
        int off = 0, id = 1;
        do
        {
            int n = Math.Min(PacketSize - 8, data.Length - off);
            bool last = off + n >= data.Length;
            var p = new byte[n + 8];
            p[0] = type; p[1] = (byte)(last ? 1 : 0); p[2] = (byte)((n + 8) >> 8); p[3] = (byte)(n + 8);
            p[6] = (byte)id++;
            Buffer.BlockCopy(data, off, p, 8, n);
            stream.Write(p);
            off += n;
        } while (off < data.Length);
        stream.Flush();
    }

    void SendPreLogin()
    {
        // VERSION, ENCRYPTION (not supported), INSTOPT, THREADID, MARS, terminator
        var opts = new (byte tok, byte[] data)[] {
            (0, new byte[] { 16, 0, 0, 0, 0, 0 }), (1, new byte[] { 2 }), (2, new byte[] { 0 }),
            (3, new byte[0]), (4, new byte[] { 0 }) };
        var ms = new MemoryStream();
        int off = opts.Length * 5 + 1;
        foreach (var o in opts) { ms.WriteByte(o.tok); ms.WriteByte((byte)(off >> 8)); ms.WriteByte((byte)off); ms.WriteByte(0); ms.WriteByte((byte)o.data.Length); off += o.data.Length; }
        ms.WriteByte(0xFF);
        foreach (var o in opts) ms.Write(o.data);
        Send(0x04, ms.ToArray());
    }

    void Login(byte[] m)
    {
        // The user name and password in LOGIN7 are never read, so any login is accepted. SQL
        // Server checks them and rejects a wrong one with error 18456.
        int ib = BitConverter.ToUInt16(m, 68), cch = BitConverter.ToUInt16(m, 70);
        string db = cch > 0 ? Encoding.Unicode.GetString(m, ib, cch * 2) : "master";
        int clientPacket = BitConverter.ToInt32(m, 8);
        initialDb = db;
        if (Program.Verbose) Console.Error.WriteLine($"login: TDS 0x{m[7]:X2}{m[6]:X2}{m[5]:X2}{m[4]:X2}, database {db}, packet size {clientPacket}");
        session = new Session(db);
        var w = new TokenWriter();
        w.EnvChange(1, db, "master");
        w.EnvChangeCollation();
        // The packet size granted is always 4096, whatever the client asked for. SQL Server grants
        // the requested size within its limits.
        w.EnvChange(4, PacketSize.ToString(), clientPacket.ToString());
        w.LoginAck();
        w.Done(0xFD, 0, 0, 0);
        Send(w);
    }

    void Batch(byte[] m)
    {
        int off = BitConverter.ToInt32(m, 0); // ALL_HEADERS length
        string sql = Encoding.Unicode.GetString(m, off, m.Length - off);
        var w = new TokenWriter();
        WriteResults(w, session.Execute(sql, new Dictionary<string, Param>(), false), false);
        Send(w);
    }

    void Rpc(byte[] m)
    {
        var r = new TdsReader(m) { Pos = BitConverter.ToInt32(m, 0) };
        int nameLen = r.U16();
        string proc = nameLen == 0xFFFF ? "#" + r.U16() : r.Str(nameLen);
        r.U16(); // option flags
        var ps = new List<(string name, Param p)>();
        while (r.Pos < m.Length)
        {
            string name = r.Str(r.U8());
            r.U8(); // status
            ps.Add((name, r.Param()));
        }
        var w = new TokenWriter();
        if (proc == "#10" || proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
        {
            var prms = new Dictionary<string, Param>(StringComparer.OrdinalIgnoreCase);
            // SQL Server matches a parameter's name without its trailing spaces ("@PersonalEmail "
            // binds to @PersonalEmail), as it compares names.
            for (int i = 2; i < ps.Count; i++) prms[ps[i].name.TrimStart('@').TrimEnd()] = ps[i].p;
            WriteResults(w, session.Execute(ps[0].p.Value as string ?? "", prms, false), true);
        }
        else if (proc.Equals("sp_reset_connection", StringComparison.OrdinalIgnoreCase))
        {
            session.CurrentDb = initialDb;
            w.ReturnStatus(0); w.Done(0xFE, 0, 0, 0);
        }
        else
        {
            // Here the procedure runs as a bare EXEC, and the RPC parameters read above are
            // dropped. SQL Server passes them to the procedure.
            string exec = "EXEC " + proc;
            WriteResults(w, session.Execute(exec, new Dictionary<string, Param>(), false), true);
        }
        Send(w);
    }

    // SqlConnection.BeginTransaction, and Commit or Rollback on its SqlTransaction.
    void Transaction(byte[] m)
    {
        int request = BitConverter.ToUInt16(m, BitConverter.ToInt32(m, 0)); // after ALL_HEADERS
        var w = new TokenWriter();
        long id = session.TransactionId;
        // Only begin (5), commit (7) and rollback (8) are served. SQL Server also handles
        // save-transaction and other transaction manager requests, which get error 50000 here.
        if (request == 5) { session.BeginTransaction(); w.EnvChangeTransaction(8, session.TransactionId, 0); }
        else if (request == 7 || request == 8) { session.EndTransaction(request == 7); w.EnvChangeTransaction((byte)(request == 7 ? 9 : 10), 0, id); }
        else w.Error(50000, $"Transaction manager request {request} is not supported.", 16);
        w.Done(0xFD, 0, 0, 0);
        Send(w);
    }

    void WriteResults(TokenWriter w, List<Result> results, bool rpc)
    {
        byte doneTok = rpc ? (byte)0xFF : (byte)0xFD;
        bool error = false;
        foreach (var r in results)
        {
            if (r.NewDb != null) w.EnvChange(1, r.NewDb, r.OldDb);
            if (r.Error != null)
            {
                w.Error(r.Error.Number, r.Error.Message, r.Error.Class);
                w.Done(doneTok, 0x02 | 0x01, 0, 0);
                error = true;
                continue;
            }
            if (r.Cols != null)
            {
                w.ColMetadata(r.Cols);
                foreach (var row in r.Rows) w.Row(r.Cols, row);
                w.Done(doneTok, 0x10 | 0x01, 0xC1, r.Rows.Count);
            }
            else if (r.Count >= 0) w.Done(doneTok, 0x10 | 0x01, 0xC3, r.Count);
            else w.Done(doneTok, 0x01, 0, 0);
        }
        if (rpc) { w.ReturnStatus(error ? -6 : 0); w.Done(0xFE, (ushort)(error ? 2 : 0), 0, 0); }
        else w.Done(0xFD, (ushort)(error ? 2 : 0), 0, 0);
    }
}

// Reads parameter values out of an RPC request.
class TdsReader
{
    readonly byte[] b;
    public int Pos;
    public TdsReader(byte[] data) { b = data; }
    public byte U8() => b[Pos++];
    public ushort U16() { var v = BitConverter.ToUInt16(b, Pos); Pos += 2; return v; }
    public int I32() { var v = BitConverter.ToInt32(b, Pos); Pos += 4; return v; }
    public string Str(int chars) { var s = Encoding.Unicode.GetString(b, Pos, chars * 2); Pos += chars * 2; return s; }
    byte[] Bytes(int n) { var v = new byte[n]; Buffer.BlockCopy(b, Pos, v, 0, n); Pos += n; return v; }

    byte[] Plp()
    {
        ulong total = BitConverter.ToUInt64(b, Pos); Pos += 8;
        if (total == ulong.MaxValue) return null;
        var ms = new MemoryStream();
        while (true) { int n = I32(); if (n == 0) break; ms.Write(b, Pos, n); Pos += n; }
        return ms.ToArray();
    }

    public Param Param()
    {
        byte t = U8();
        switch (t)
        {
            case 0x26: case 0x68: case 0x6D: case 0x6F: case 0x24: case 0x6E:
            {
                U8();
                int n = U8();
                if (n == 0) return new Param(Map(t, 0), null);
                var d = Bytes(n);
                switch (t)
                {
                    case 0x26: return new Param(n == 8 ? SqlType.BigInt : SqlType.Int, n switch { 1 => (long)d[0], 2 => (long)BitConverter.ToInt16(d), 4 => (long)BitConverter.ToInt32(d), _ => BitConverter.ToInt64(d) });
                    case 0x68: return new Param(SqlType.Bit, d[0] != 0 ? 1L : 0L);
                    case 0x6D: return new Param(SqlType.Float, n == 4 ? BitConverter.ToSingle(d) : BitConverter.ToDouble(d));
                    case 0x6F:
                        var dt = n == 4 ? new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(d)).AddMinutes(BitConverter.ToUInt16(d, 2))
                                        : new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(d)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(d, 4) * 10.0 / 3));
                        return new Param(SqlType.DateTime, Values.FormatDateTime(dt));
                    case 0x24: return new Param(SqlType.Guid, new Guid(d).ToString().ToUpperInvariant());
                    default: return new Param(SqlType.Float, (n == 4 ? BitConverter.ToInt32(d) : ((long)BitConverter.ToInt32(d) << 32 | BitConverter.ToUInt32(d, 4))) / 10000.0);
                }
            }
            case 0x28:
            {
                int n = U8();
                if (n == 0) return new Param(SqlType.Date, null);
                int days = b[Pos] | b[Pos + 1] << 8 | b[Pos + 2] << 16; Pos += 3;
                return new Param(SqlType.Date, new DateTime(1, 1, 1).AddDays(days).ToString("yyyy-MM-dd"));
            }
            case 0x29: case 0x2A: case 0x2B:
            {
                int scale = U8(); int n = U8();
                if (n == 0) return new Param(SqlType.DateTime, null);
                var d = Bytes(n);
                int tl = n - (t == 0x29 ? 0 : 3) - (t == 0x2B ? 2 : 0);
                long ticks = 0; for (int i = tl - 1; i >= 0; i--) ticks = ticks << 8 | d[i];
                for (int i = scale; i < 7; i++) ticks *= 10;
                int days = t == 0x29 ? 0 : d[tl] | d[tl + 1] << 8 | d[tl + 2] << 16;
                return new Param(SqlType.DateTime, Values.FormatDateTime(new DateTime(1, 1, 1).AddDays(days).AddTicks(ticks)));
            }
            case 0x6A: case 0x6C:
            {
                U8(); U8(); int scale = U8(); int n = U8();
                if (n == 0) return new Param(SqlType.Float, null);
                int sign = U8(); var d = Bytes(n - 1);
                var v = new System.Numerics.BigInteger(d, true);
                double x = (double)v / Math.Pow(10, scale);
                // A decimal parameter becomes a double, so digits beyond a double's precision are
                // lost. SQL Server keeps the value exact.
                return new Param(SqlType.Float, sign == 1 ? x : -x);
            }
            case 0xA7: case 0xAF: case 0xE7: case 0xEF: case 0xA5: case 0xAD:
            {
                int max = U16();
                bool chars = t != 0xA5 && t != 0xAD, uni = t == 0xE7 || t == 0xEF;
                if (chars) Pos += 5;
                byte[] d;
                if (max == 0xFFFF) d = Plp();
                else { int n = U16(); d = n == 0xFFFF ? null : Bytes(n); }
                if (!chars) return new Param(SqlType.Bin, d);
                // Non-Unicode text is decoded as Latin-1, and the five collation bytes skipped
                // above are ignored. For code page 1252 text, bytes 0x80 to 0x9F, such as the euro
                // sign, come out as control characters instead.
                return new Param(SqlType.Str, d == null ? null : (uni ? Encoding.Unicode.GetString(d) : Encoding.Latin1.GetString(d)));
            }
            case 0x23: case 0x63: case 0x22:
            {
                I32();
                if (t != 0x22) Pos += 5;
                int n = I32();
                var d = n == -1 ? null : Bytes(n);
                if (t == 0x22) return new Param(SqlType.Bin, d);
                return new Param(SqlType.Str, d == null ? null : (t == 0x63 ? Encoding.Unicode.GetString(d) : Encoding.Latin1.GetString(d)));
            }
            default: throw new NotSupportedException($"parameter TDS type 0x{t:X2}");
        }
    }

    static SqlType Map(byte t, int n) => t switch { 0x26 => SqlType.Int, 0x68 => SqlType.Bit, 0x6D => SqlType.Float, 0x6F => SqlType.DateTime, 0x24 => SqlType.Guid, _ => SqlType.Float };
}

// Builds response tokens.
class TokenWriter
{
    readonly MemoryStream ms = new();
    readonly BinaryWriter w;
    static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 }; // SQL_Latin1_General_CP1_CI_AS
    public TokenWriter() { w = new BinaryWriter(ms); }
    public byte[] ToArray() { w.Flush(); return ms.ToArray(); }

    void BVarchar(string s) { w.Write((byte)s.Length); w.Write(Encoding.Unicode.GetBytes(s)); }
    void UsVarchar(string s) { w.Write((ushort)s.Length); w.Write(Encoding.Unicode.GetBytes(s)); }

    public void EnvChange(byte type, string nv, string old)
    {
        w.Write((byte)0xE3); w.Write((ushort)(3 + 2 * nv.Length + 2 * old.Length));
        w.Write(type); BVarchar(nv); BVarchar(old);
    }

    // Begin (8), commit (9) or rollback (10): the new and old transaction descriptors, 0 for none.
    public void EnvChangeTransaction(byte type, long nv, long old)
    {
        w.Write((byte)0xE3); w.Write((ushort)(3 + (nv != 0 ? 8 : 0) + (old != 0 ? 8 : 0)));
        w.Write(type);
        w.Write((byte)(nv != 0 ? 8 : 0)); if (nv != 0) w.Write(nv);
        w.Write((byte)(old != 0 ? 8 : 0)); if (old != 0) w.Write(old);
    }

    public void EnvChangeCollation()
    {
        w.Write((byte)0xE3); w.Write((ushort)8); w.Write((byte)7);
        w.Write((byte)5); w.Write(Collation); w.Write((byte)0);
    }

    public void LoginAck()
    {
        const string prog = "Microsoft SQL Server";
        w.Write((byte)0xAD); w.Write((ushort)(1 + 4 + 1 + 2 * prog.Length + 4));
        w.Write((byte)1); w.Write(new byte[] { 0x74, 0, 0, 4 }); BVarchar(prog); w.Write(new byte[] { 16, 0, 0, 0 });
    }

    public void Done(byte token, ushort status, ushort cmd, long count)
    {
        w.Write(token); w.Write(status); w.Write(cmd); w.Write(count);
    }

    public void ReturnStatus(int v) { w.Write((byte)0x79); w.Write(v); }

    public void Error(int number, string msg, byte cls)
    {
        const string server = "STANDIN";
        w.Write((byte)0xAA);
        w.Write((ushort)(4 + 1 + 1 + 2 + 2 * msg.Length + 1 + 2 * server.Length + 1 + 4));
        w.Write(number); w.Write((byte)1); w.Write(cls); UsVarchar(msg); BVarchar(server); BVarchar(""); w.Write(1);
    }

    public void ColMetadata(List<Col> cols)
    {
        w.Write((byte)0x81); w.Write((ushort)cols.Count);
        foreach (var c in cols)
        {
            // Every column is marked nullable, and strings go out as nvarchar(max) and binary as
            // varbinary(max) whatever their declared length. SQL Server sends each column's
            // declared type, length and nullability.
            w.Write(0); w.Write((ushort)0x0001);
            switch (c.Type)
            {
                case SqlType.Int: w.Write((byte)0x26); w.Write((byte)4); break;
                case SqlType.BigInt: w.Write((byte)0x26); w.Write((byte)8); break;
                case SqlType.Bit: w.Write((byte)0x68); w.Write((byte)1); break;
                case SqlType.Float: w.Write((byte)0x6D); w.Write((byte)8); break;
                case SqlType.DateTime: w.Write((byte)0x6F); w.Write((byte)8); break;
                case SqlType.Date: w.Write((byte)0x28); break;
                case SqlType.Guid: w.Write((byte)0x24); w.Write((byte)16); break;
                case SqlType.Bin: w.Write((byte)0xA5); w.Write((ushort)0xFFFF); break;
                default: w.Write((byte)0xE7); w.Write((ushort)0xFFFF); w.Write(Collation); break;
            }
            BVarchar(c.Name ?? "");
        }
    }

    void Plp(byte[] d)
    {
        if (d == null) { w.Write(ulong.MaxValue); return; }
        w.Write((ulong)d.Length);
        if (d.Length > 0) { w.Write(d.Length); w.Write(d); }
        w.Write(0);
    }

    public void Row(List<Col> cols, object[] row)
    {
        w.Write((byte)0xD1);
        for (int i = 0; i < cols.Count; i++)
        {
            object v = row[i];
            switch (cols[i].Type)
            {
                case SqlType.Int: if (v == null) w.Write((byte)0); else { w.Write((byte)4); w.Write((int)v); } break;
                case SqlType.BigInt: if (v == null) w.Write((byte)0); else { w.Write((byte)8); w.Write((long)v); } break;
                case SqlType.Bit: if (v == null) w.Write((byte)0); else { w.Write((byte)1); w.Write((bool)v ? (byte)1 : (byte)0); } break;
                case SqlType.Float: if (v == null) w.Write((byte)0); else { w.Write((byte)8); w.Write((double)v); } break;
                case SqlType.DateTime:
                    if (v == null) w.Write((byte)0);
                    else
                    {
                        var dt = (DateTime)v; var day = dt.Date;
                        w.Write((byte)8); w.Write((int)(day - new DateTime(1900, 1, 1)).TotalDays);
                        w.Write((uint)Math.Round((dt - day).TotalMilliseconds * 0.3));
                    }
                    break;
                case SqlType.Date:
                    if (v == null) w.Write((byte)0);
                    else { int days = (int)(((DateTime)v).Date - DateTime.MinValue).TotalDays; w.Write((byte)3); w.Write((byte)days); w.Write((byte)(days >> 8)); w.Write((byte)(days >> 16)); }
                    break;
                case SqlType.Guid: if (v == null) w.Write((byte)0); else { w.Write((byte)16); w.Write(((Guid)v).ToByteArray()); } break;
                case SqlType.Bin: Plp((byte[])v); break;
                default: Plp(v == null ? null : Encoding.Unicode.GetBytes((string)v)); break;
            }
        }
    }
}
