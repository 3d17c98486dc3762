// Small stand-in for SQL Server, used to run the tool's MIS database jobs here: speaks the TDS that SqlClient needs on 127.0.0.1 and runs statements in SQLite.
using System.Globalization;
using System.Net;
using System.Net.Sockets;
using System.Text;

/// <summary>
/// Accepts loopback TCP clients and gives each its own background thread running a TdsConnection,
/// and all connections share one SqlRunner; each TDS request gets one reply message, built in a
/// TdsWriter and split into packets by Send.
/// </summary>
static class Program
{
    static int Main(string[] args)
    {
        if (args.Length != 3) { Console.Error.WriteLine("usage: SqlServerStub PORT DBFILE SCHEMAFILE"); return 2; }
        var db = new SqlRunner(args[1], args[2]);
        var listener = new TcpListener(IPAddress.Loopback, int.Parse(args[0]));
        listener.Start();
        Console.WriteLine($"SqlServerStub listening on 127.0.0.1:{args[0]}, database {args[1]}");
        while (true)
        {
            var client = listener.AcceptTcpClient();
            new Thread(() => new TdsConnection(client, db).Run()) { IsBackground = true }.Start();
        }
    }
}

sealed class TdsConnection
{
    // SQL_Latin1_General_CP1_CI_AS: LCID 0x0409 with its flags, sort id 52.
    static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
    readonly TcpClient client;
    readonly NetworkStream net;
    readonly SqlRunner db;
    int packetSize = 4096;

    public TdsConnection(TcpClient client, SqlRunner db) { this.client = client; net = client.GetStream(); this.db = db; }

    public void Run()
    {
        try
        {
            using (client)
                while (ReadMessage(out byte type, out byte status, out byte[] msg))
                {
                    var w = new TdsWriter();
                    // Unlike SQL Server, which clears session state on this flag, nothing is reset
                    // here; only the acknowledgement token is sent.
                    if ((status & 0x18) != 0) w.Token(0xE3, t => t.U8(18).U8(0).U8(0)); // reset-connection flag: acknowledge
                    switch (type)
                    {
                        case 0x12: PreLogin(w); break;
                        case 0x10: Login(w, msg); break;
                        case 0x01: Batch(w, msg); break;
                        case 0x03: Rpc(w, msg); break;
                        case 0x06: w.Done(0xFD, 0x20, 0, 0); break; // attention: we are never mid-request, just acknowledge
                        default: w.Error($"TDS request type {type} is not supported").Done(0xFD, 0x02, 0, 0); break;
                    }
                    Send(w.ToArray());
                    if (type == 0x10) packetSize = LoginPacketSize(msg);
                }
        }
        catch (IOException) { }
        catch (SocketException) { }
    }

    bool ReadMessage(out byte type, out byte status, out byte[] msg)
    {
        var body = new MemoryStream();
        var hdr = new byte[8];
        type = status = 0; msg = null;
        for (bool first = true; ; first = false)
        {
            if (!ReadFull(hdr)) return false;
            if (first) { type = hdr[0]; status = hdr[1]; }
            var data = new byte[(hdr[2] << 8 | hdr[3]) - 8];
            if (!ReadFull(data)) return false;
            body.Write(data);
            if ((hdr[1] & 1) != 0) break; // end of message
        }
        msg = body.ToArray();
        return true;
    }

    bool ReadFull(byte[] buf)
    {
        for (int n = 0, got; n < buf.Length; n += got)
            if ((got = net.Read(buf, n, buf.Length - n)) == 0) return false;
        return true;
    }

    void Send(byte[] payload)
    {
        int off = 0; byte id = 1;
        do
        {
            int n = Math.Min(packetSize - 8, payload.Length - off);
            var pkt = new byte[n + 8];
            pkt[0] = 4; // tabular result
            pkt[1] = (byte)(off + n == payload.Length ? 1 : 0);
            pkt[2] = (byte)((n + 8) >> 8); pkt[3] = (byte)(n + 8);
            pkt[6] = id++;
            Array.Copy(payload, off, pkt, 8, n);
            net.Write(pkt);
            off += n;
        } while (off < payload.Length);
    }

    /// <summary>
    /// Unlike SQL Server, which can negotiate TLS, this reply always refuses encryption and reports
    /// a fixed server version, so a client that demands encryption cannot connect.
    /// </summary>
    static void PreLogin(TdsWriter w)
    {
        // Options VERSION, ENCRYPTION (2 = not supported), INSTOPT, MARS; then terminator and data at offset 21.
        w.U8(0).BE16(21).BE16(6).U8(1).BE16(27).BE16(1).U8(2).BE16(28).BE16(1).U8(4).BE16(29).BE16(1).U8(0xFF);
        w.U8(15).U8(0).BE16(2000).BE16(0).U8(2).U8(0).U8(0);
    }

    static int LoginPacketSize(byte[] msg) => BitConverter.ToInt32(msg, 8) is int n && n >= 512 && n <= 32767 ? n : 4096;

    /// <summary>
    /// Unlike SQL Server, no user name or password is checked, and any database name is accepted
    /// and echoed back, so every login succeeds.
    /// </summary>
    void Login(TdsWriter w, byte[] msg)
    {
        uint version = BitConverter.ToUInt32(msg, 4);
        int dbOff = BitConverter.ToUInt16(msg, 68), dbLen = BitConverter.ToUInt16(msg, 70);
        string database = dbLen > 0 ? Encoding.Unicode.GetString(msg, dbOff, dbLen * 2) : "master";
        w.Token(0xE3, t => t.U8(1).BVar(database).BVar("master"));
        w.Token(0xE3, t => t.U8(7).U8(5).Raw(Collation).U8(0));
        w.Token(0xAD, t => t.U8(1).BE16((int)(version >> 16)).BE16((int)version).BVar("SqlServerStub").U8(15).U8(0).BE16(2000));
        w.Token(0xE3, t => t.U8(4).BVar(LoginPacketSize(msg).ToString()).BVar("4096"));
        w.Done(0xFD, 0, 0, 0);
    }

    void Batch(TdsWriter w, byte[] msg)
    {
        int start = BitConverter.ToInt32(msg, 0); // skip ALL_HEADERS
        string sql = Encoding.Unicode.GetString(msg, start, msg.Length - start);
        try
        {
            // Unlike SQL Server, where each statement of a batch outside a transaction commits on
            // its own, Run executes the whole batch in one transaction, so a failing statement
            // undoes the ones before it.
            var results = db.Run(sql, new());
            for (int i = 0; i < results.Count; i++) WriteResult(w, results[i], 0xFD, i < results.Count - 1);
            if (results.Count == 0) w.Done(0xFD, 0, 0, 0);
        }
        catch (Exception e)
        {
            Console.Error.WriteLine($"error: {e.Message} in: {sql}");
            w.Error(e.Message).Done(0xFD, 0x02, 0, 0);
        }
    }

    void Rpc(TdsWriter w, byte[] msg)
    {
        var r = new TdsReader(msg) { Pos = BitConverter.ToInt32(msg, 0) };
        int nameLen = r.U16();
        string proc = nameLen == 0xFFFF ? (r.U16() == 10 ? "sp_executesql" : "?") : r.Ucs2(nameLen);
        r.U16(); // option flags
        try
        {
            var ps = new List<(string Name, object Value)>();
            while (r.Pos < msg.Length && msg[r.Pos] != 0x80 && msg[r.Pos] != 0xFF) ps.Add(r.Param());
            // Only sp_executesql and sp_reset_connection are served, unlike SQL Server, which runs
            // any procedure; sp_reset_connection changes nothing here.
            if (proc.EndsWith("sp_executesql", StringComparison.OrdinalIgnoreCase) && ps.Count > 0 && ps[0].Value is string sql)
                foreach (var res in db.Run(sql, ps.Skip(2).ToList())) WriteResult(w, res, 0xFF, true);
            else if (!proc.EndsWith("sp_reset_connection", StringComparison.OrdinalIgnoreCase))
                throw new InvalidOperationException($"procedure {proc} is not supported");
            w.U8(0x79).U32(0).Done(0xFE, 0, 0xE0, 0); // RETURNSTATUS 0, DONEPROC
        }
        catch (Exception e)
        {
            Console.Error.WriteLine($"error: {e.Message} in: {proc}");
            w.Error(e.Message).Done(0xFE, 0x02, 0xE0, 0);
        }
    }

    static void WriteResult(TdsWriter w, Result res, int doneToken, bool more)
    {
        int cmd = res.Verb switch { "SELECT" => 0xC1, "INSERT" => 0xC3, "DELETE" => 0xC4, "UPDATE" => 0xC5, _ => 0 };
        if (res.Columns.Length > 0)
        {
            // Column type from the SQLite values: i = int, I = bigint, f = float, b = varbinary, s = nvarchar; big = (max) sent as PLP.
            var kinds = new char[res.Columns.Length];
            var big = new bool[res.Columns.Length];
            w.U8(0x81).U16(res.Columns.Length);
            for (int j = 0; j < kinds.Length; j++)
            {
                var vals = res.Rows.Select(row => row[j]).Where(v => v is not DBNull).ToList();
                // Unlike SQL Server, which reports each column's declared type, the type is
                // guessed from the returned values, so a column with no rows or only nulls is sent
                // as nvarchar.
                kinds[j] = vals.Count == 0 ? 's'
                    : vals.All(v => v is long) ? (vals.All(v => (long)v is >= int.MinValue and <= int.MaxValue) ? 'i' : 'I')
                    : vals.All(v => v is long or double) ? 'f'
                    : vals.All(v => v is byte[]) ? 'b' : 's';
                big[j] = kinds[j] == 's' ? vals.Any(v => Str(v).Length > 4000) : kinds[j] == 'b' && vals.Any(v => ((byte[])v).Length > 8000);
                w.U32(0).U16(1); // user type, flags: nullable
                switch (kinds[j])
                {
                    case 'i': w.U8(0x26).U8(4); break;
                    case 'I': w.U8(0x26).U8(8); break;
                    case 'f': w.U8(0x6D).U8(8); break;
                    case 'b': w.U8(0xA5).U16(big[j] ? 0xFFFF : 8000); break;
                    default: w.U8(0xE7).U16(big[j] ? 0xFFFF : 8000).Raw(Collation); break;
                }
                w.BVar(res.Columns[j]);
            }
            foreach (var row in res.Rows)
            {
                w.U8(0xD1);
                for (int j = 0; j < kinds.Length; j++)
                {
                    object v = row[j];
                    if (kinds[j] is 'i' or 'I' or 'f')
                    {
                        if (v is DBNull) w.U8(0);
                        else if (kinds[j] == 'i') w.U8(4).U32((long)v);
                        else if (kinds[j] == 'I') w.U8(8).U64((long)v);
                        else w.U8(8).Raw(BitConverter.GetBytes(Convert.ToDouble(v, CultureInfo.InvariantCulture)));
                        continue;
                    }
                    byte[] data = v is DBNull ? null : kinds[j] == 'b' ? (byte[])v : Encoding.Unicode.GetBytes(Str(v));
                    if (!big[j]) w.U16(data == null ? 0xFFFF : data.Length).Raw(data ?? Array.Empty<byte>());
                    else if (data == null) w.U64(-1);
                    else { w.U64(data.Length); if (data.Length > 0) w.U32(data.Length).Raw(data); w.U32(0); }
                }
            }
        }
        w.Done(doneToken, (more ? 0x01 : 0) | (cmd != 0 ? 0x10 : 0), cmd, Math.Max(res.Affected, 0));
    }

    static string Str(object v) => Convert.ToString(v, CultureInfo.InvariantCulture);
}

sealed class TdsWriter
{
    readonly MemoryStream ms = new();
    public byte[] ToArray() => ms.ToArray();
    public TdsWriter U8(int v) { ms.WriteByte((byte)v); return this; }
    public TdsWriter U16(int v) => U8(v).U8(v >> 8);
    public TdsWriter BE16(int v) => U8(v >> 8).U8(v);
    public TdsWriter U32(long v) => U16((int)v).U16((int)(v >> 16));
    public TdsWriter U64(long v) => U32(v).U32(v >> 32);
    public TdsWriter Raw(byte[] b) { ms.Write(b); return this; }
    public TdsWriter BVar(string s) => U8(s.Length).Raw(Encoding.Unicode.GetBytes(s));
    public TdsWriter Token(int token, Action<TdsWriter> body)
    {
        var t = new TdsWriter();
        body(t);
        return U8(token).U16((int)t.ms.Length).Raw(t.ToArray());
    }
    public TdsWriter Done(int token, int status, int cmd, long count) => U8(token).U16(status).U16(cmd).U64(count);
    public TdsWriter Error(string text)
    {
        if (text.Length > 4000) text = text[..4000];
        return Token(0xAA, t => t.U32(50000).U8(1).U8(16).U16(text.Length).Raw(Encoding.Unicode.GetBytes(text)).BVar("SqlServerStub").BVar("").U32(1));
    }
}

sealed class TdsReader
{
    readonly byte[] b;
    public int Pos;
    public TdsReader(byte[] b) => this.b = b;
    public int U8() => b[Pos++];
    public int U16() => U8() | U8() << 8;
    public int I32() { Pos += 4; return BitConverter.ToInt32(b, Pos - 4); }
    public long I64() { Pos += 8; return BitConverter.ToInt64(b, Pos - 8); }
    public byte[] Take(int n) { Pos += n; return b[(Pos - n)..Pos]; }
    public string Ucs2(int chars) => Encoding.Unicode.GetString(Take(chars * 2));

    byte[] Plp()
    {
        if (I64() == -1) return null;
        var ms = new MemoryStream();
        for (int n; (n = I32()) != 0; ) ms.Write(Take(n));
        return ms.ToArray();
    }

    /// One RPC parameter: B_VARCHAR name, status byte, TYPE_INFO, value.
    public (string, object) Param()
    {
        string name = Ucs2(U8());
        U8(); // status flags
        int t = U8();
        switch (t)
        {
            case 0x1F: return (name, null);                                // NULLTYPE
            case 0x30: return (name, (long)U8());                          // tinyint
            case 0x32: return (name, U8() != 0);                           // bit
            case 0x34: return (name, (long)(short)U16());                  // smallint
            case 0x38: return (name, (long)I32());                         // int
            case 0x7F: return (name, I64());                               // bigint
            case 0x3E: return (name, BitConverter.Int64BitsToDouble(I64())); // float
            case 0x26: case 0x68: case 0x6D:                               // INTN, BITN, FLTN
            {
                U8();
                int n = U8();
                if (n == 0) return (name, null);
                if (t == 0x68) return (name, U8() != 0);
                if (t == 0x6D) return (name, n == 4 ? BitConverter.ToSingle(Take(4)) : BitConverter.Int64BitsToDouble(I64()));
                return (name, n == 1 ? U8() : n == 2 ? (short)U16() : n == 4 ? I32() : I64());
            }
            case 0xE7: case 0xEF: case 0xA7: case 0xAF: case 0xA5: case 0xAD: // (n)(var)char, (var)binary
            {
                int max = U16();
                if (t is not (0xA5 or 0xAD)) Pos += 5; // collation
                int len = max == 0xFFFF ? 0 : U16();
                byte[] data = max == 0xFFFF ? Plp() : len == 0xFFFF ? null : Take(len);
                return (name, Decode(t, data));
            }
            case 0x63: case 0x23: case 0x22:                               // ntext, text, image
            {
                I32();
                if (t != 0x22) Pos += 5;
                int len = I32();
                return (name, Decode(t, len == -1 ? null : Take(len)));
            }
            default: throw new NotSupportedException($"parameter type 0x{t:X2} is not supported");
        }
    }

    static object Decode(int type, byte[] data) =>
        data == null ? null
        : type is 0xE7 or 0xEF or 0x63 ? Encoding.Unicode.GetString(data)
        : type is 0xA7 or 0xAF or 0x23 ? Encoding.Latin1.GetString(data)
        : data;
}
