// Stand-in for SQL Server that forwards to MariaDB: the TDS 7.4 wire format spoken by Mono's (CoreFX) SqlClient.
// Packets, the reply token builder, and TYPE_INFO/value encoding and decoding for the column and parameter types used.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn
{
    static class Tds
    {
        public const byte SqlBatch = 1, Rpc = 3, Reply = 4, Attention = 6, BulkLoad = 7, TransMgr = 14, Login7 = 16, PreLogin = 18;
        public const ushort More = 0x01, Error = 0x02, Count = 0x10, Attn = 0x20;
        public const ushort CmdSelect = 0xC1, CmdInsert = 0xC3, CmdDelete = 0xC4, CmdUpdate = 0xC5, CmdExec = 0xE0;
        // SQL_Latin1_General_CP1_CI_AS: varchar values travel as code page 1252.
        public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        public static readonly Encoding Ansi;
        public static readonly DateTime Base1900 = new DateTime(1900, 1, 1);

        static Tds()
        {
            Encoding.RegisterProvider(CodePagesEncodingProvider.Instance);
            Ansi = Encoding.GetEncoding(1252);
        }
    }

    sealed class Message
    {
        public byte Type, Status;
        public byte[] Data;
    }

    /// <summary>TDS packet framing over one socket stream; a message is the packets up to the one with EOM.</summary>
    sealed class PacketStream
    {
        readonly Stream stream;
        public int PacketSize = 4096;
        byte packetId;

        public PacketStream(Stream s) { stream = s; }

        public Message Read()
        {
            var header = new byte[8];
            var body = new MemoryStream();
            var msg = new Message();
            bool first = true;
            while (true)
            {
                if (!ReadExact(header, 8)) return null;
                int len = (header[2] << 8) | header[3];
                var data = new byte[Math.Max(0, len - 8)];
                if (!ReadExact(data, data.Length)) return null;
                if (first) { msg.Type = header[0]; msg.Status = header[1]; first = false; }
                body.Write(data, 0, data.Length);
                if ((header[1] & 1) != 0) break;
            }
            msg.Data = body.ToArray();
            return msg;
        }

        bool ReadExact(byte[] buf, int n)
        {
            int off = 0;
            while (off < n)
            {
                int r = stream.Read(buf, off, n - off);
                if (r <= 0) return false;
                off += r;
            }
            return true;
        }

        public void Write(byte type, byte[] data, int length)
        {
            int chunk = PacketSize - 8, off = 0;
            lock (this)
            {
                do
                {
                    int n = Math.Min(chunk, length - off);
                    bool last = off + n >= length;
                    var pkt = new byte[n + 8];
                    pkt[0] = type; pkt[1] = (byte)(last ? 1 : 0);
                    pkt[2] = (byte)((n + 8) >> 8); pkt[3] = (byte)(n + 8);
                    // Only the packet id is written into the header: bytes 4 and 5 (the SPID) and
                    // byte 7 (the window) stay zero. SQL Server puts the session's process id into
                    // the SPID bytes.
                    pkt[6] = ++packetId;
                    Buffer.BlockCopy(data, off, pkt, 8, n);
                    stream.Write(pkt, 0, pkt.Length);
                    off += n;
                } while (off < length);
                stream.Flush();
            }
        }
    }

    /// <summary>Little-endian reader over a request payload.</summary>
    sealed class TdsReader
    {
        public readonly byte[] B;
        public int P;
        public TdsReader(byte[] b, int p = 0) { B = b; P = p; }
        public int Left => B.Length - P;
        public byte U8() => B[P++];
        public ushort U16() { var v = BitConverter.ToUInt16(B, P); P += 2; return v; }
        public uint U32() { var v = BitConverter.ToUInt32(B, P); P += 4; return v; }
        public ulong U64() { var v = BitConverter.ToUInt64(B, P); P += 8; return v; }
        public byte[] Take(int n) { var v = new byte[n]; Buffer.BlockCopy(B, P, v, 0, n); P += n; return v; }
        public string Utf16(int chars) { var s = Encoding.Unicode.GetString(B, P, chars * 2); P += chars * 2; return s; }
        public string BVarChar() => Utf16(U8());
        public string USVarChar() => Utf16(U16());

        /// <summary>Skips ALL_HEADERS, returning the transaction descriptor it carries.</summary>
        public ulong SkipAllHeaders()
        {
            int start = P; uint total = U32(); ulong desc = 0;
            while (P < start + total)
            {
                int hstart = P; uint hl = U32(); ushort ht = U16();
                if (ht == 2) desc = U64();
                P = hstart + (int)hl;
            }
            P = start + (int)total;
            return desc;
        }
    }

    /// <summary>Builds a reply: tokens in TDS byte order; Send clears MORE on the last DONE token.</summary>
    sealed class Reply
    {
        readonly MemoryStream ms = new MemoryStream();
        readonly BinaryWriter w;
        int lastDone = -1;
        public Reply() { w = new BinaryWriter(ms, Encoding.Unicode); }
        public BinaryWriter W => w;

        public void BVarChar(string s) { s ??= ""; w.Write((byte)s.Length); w.Write(Encoding.Unicode.GetBytes(s)); }
        public void USVarChar(string s) { s ??= ""; w.Write((ushort)s.Length); w.Write(Encoding.Unicode.GetBytes(s)); }

        public void Done(byte token, ushort status, ushort curcmd, long count)
        {
            lastDone = (int)ms.Position;
            w.Write(token); w.Write((ushort)(status | Tds.More)); w.Write(curcmd); w.Write((ulong)Math.Max(0, count));
        }

        public void EnvChange(byte type, byte[] newValue, byte[] oldValue)
        {
            w.Write((byte)0xE3); w.Write((ushort)(1 + newValue.Length + oldValue.Length));
            w.Write(type); w.Write(newValue); w.Write(oldValue);
        }

        public static byte[] BVar(string s) { var b = Encoding.Unicode.GetBytes(s); var r = new byte[b.Length + 1]; r[0] = (byte)s.Length; b.CopyTo(r, 1); return r; }
        public static byte[] BBytes(byte[] b) { var r = new byte[b.Length + 1]; r[0] = (byte)b.Length; b.CopyTo(r, 1); return r; }

        public void ErrorToken(int number, string message, byte cls, string proc)
        {
            var body = new Reply();
            // The state byte is always 1. Below, the server name is always SQLSTANDIN and the line
            // number is always 1. SQL Server sends its own state, its instance name and the line
            // of the batch the error came from.
            body.w.Write(number); body.w.Write((byte)1); body.w.Write(cls);
            body.USVarChar(message.Length > 4000 ? message.Substring(0, 4000) : message);
            body.BVarChar("SQLSTANDIN"); body.BVarChar(proc ?? ""); body.w.Write(1);
            var b = body.ms.ToArray();
            w.Write((byte)0xAA); w.Write((ushort)b.Length); w.Write(b);
        }

        public void ColMetadata(IList<Col> cols)
        {
            w.Write((byte)0x81); w.Write((ushort)cols.Count);
            foreach (var c in cols) { w.Write(0u); w.Write(c.Flags); c.WriteTypeInfo(this); BVarChar(c.Name); }
        }

        public void Row(IList<Col> cols, object[] values)
        {
            w.Write((byte)0xD1);
            for (int i = 0; i < cols.Count; i++) cols[i].WriteValue(this, values[i]);
        }

        public void ReturnValue(int ordinal, string name, Col c, object value)
        {
            w.Write((byte)0xAC); w.Write((ushort)ordinal); BVarChar(name); w.Write((byte)1);
            w.Write(0u); w.Write(c.Flags); c.WriteTypeInfo(this); c.WriteValue(this, value);
        }

        public void ReturnStatus(int v) { w.Write((byte)0x79); w.Write(v); }

        public bool Empty => ms.Length == 0;

        public void Send(PacketStream ps)
        {
            w.Flush();
            var buf = ms.GetBuffer();
            if (lastDone >= 0) buf[lastDone + 1] &= unchecked((byte)~Tds.More);
            if (Environment.GetEnvironmentVariable("SQLSTANDIN_DUMP") == "1") Console.Error.WriteLine("reply " + Convert.ToHexString(buf, 0, (int)Math.Min(ms.Length, 3000)));
            ps.Write(Tds.Reply, buf, (int)ms.Length);
        }
    }

    /// <summary>A column, parameter or return value type (TYPE_INFO) and its value codec.</summary>
    sealed class Col
    {
        public byte Type;        // TDS type code
        public int Len;          // max length in bytes; -1 = MAX (PLP)
        public byte Prec, Scale;
        public string Name = "";
        public ushort Flags = 0x0009; // nullable, updatable unknown

        public bool IsPlp => Len == -1 && (Type == 0xE7 || Type == 0xA7 || Type == 0xA5 || Type == 0xEF || Type == 0xAF || Type == 0xAD);
        bool IsChar => Type == 0xE7 || Type == 0xEF || Type == 0xA7 || Type == 0xAF || Type == 0x63 || Type == 0x23;
        bool IsUnicode => Type == 0xE7 || Type == 0xEF || Type == 0x63;
        bool IsLongLen => Type == 0x22 || Type == 0x23 || Type == 0x63;

        public static Col Int(int len, string name = "") => new Col { Type = 0x26, Len = len, Name = name };
        public static Col NVarChar(int chars, string name = "") => new Col { Type = 0xE7, Len = chars < 0 || chars > 4000 ? -1 : Math.Max(1, chars) * 2, Name = name };
        public static Col VarBinary(int len, string name = "") => new Col { Type = 0xA5, Len = len < 0 || len > 8000 ? -1 : Math.Max(1, len), Name = name };
        public static Col Decimal(int prec, int scale, string name = "") => new Col { Type = 0x6A, Prec = (byte)prec, Scale = (byte)scale, Len = DecLen(prec), Name = name };
        static int DecLen(int p) => p <= 9 ? 5 : p <= 19 ? 9 : p <= 28 ? 13 : 17;

        // ---------------------------------------------------------------- reading (RPC parameters, bulk load)
        public static Col ReadTypeInfo(TdsReader r)
        {
            var c = new Col { Type = r.U8() };
            switch (c.Type)
            {
                case 0x1F: c.Len = 0; break;
                case 0x30: case 0x32: c.Len = 1; break;
                case 0x34: c.Len = 2; break;
                case 0x38: case 0x3A: case 0x3B: case 0x7A: c.Len = 4; break;
                case 0x3C: case 0x3D: case 0x3E: case 0x7F: c.Len = 8; break;
                case 0x24: case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: c.Len = r.U8(); break;
                case 0x37: case 0x3F: case 0x6A: case 0x6C: c.Len = r.U8(); c.Prec = r.U8(); c.Scale = r.U8(); break;
                case 0x28: c.Len = 3; break;
                case 0x29: case 0x2A: case 0x2B: c.Scale = r.U8(); break;
                case 0xA5: case 0xAD: case 0xA7: case 0xAF: case 0xE7: case 0xEF:
                    c.Len = r.U16(); if (c.Len == 0xFFFF) c.Len = -1;
                    // The collation that the client sent with a parameter is read past and not
                    // used: varchar data is always decoded as code page 1252 further down. SQL
                    // Server converts using the collation the client sent.
                    if (c.IsChar) r.Take(5);
                    break;
                case 0x22: case 0x23: case 0x63:
                    c.Len = (int)r.U32(); if (c.IsChar) r.Take(5);
                    break;
                // Types not listed here, such as xml, sql_variant or table-valued parameters,
                // throw NotSupportedException, where SQL Server accepts them.
                default: throw new NotSupportedException("TDS type 0x" + c.Type.ToString("X2") + " is not supported by the stand-in");
            }
            return c;
        }

        /// <summary>Reads one value; text/ntext/image in a bulk row carry a text pointer.</summary>
        public object ReadValue(TdsReader r, bool bulkRow)
        {
            byte[] raw;
            switch (Type)
            {
                case 0x1F: return DBNull.Value;
                case 0x30: case 0x32: case 0x34: case 0x38: case 0x3A: case 0x3B: case 0x7A:
                case 0x3C: case 0x3D: case 0x3E: case 0x7F:
                    return Decode(r.Take(Len));
                case 0xA5: case 0xAD: case 0xA7: case 0xAF: case 0xE7: case 0xEF:
                    if (Len == -1) raw = ReadPlp(r);
                    else { int n = r.U16(); raw = n == 0xFFFF ? null : r.Take(n); }
                    break;
                case 0x22: case 0x23: case 0x63:
                    if (bulkRow)
                    {
                        int ptr = r.U8();
                        if (ptr == 0) return DBNull.Value;
                        r.Take(ptr + 8);
                    }
                    uint tl = r.U32();
                    raw = tl == 0xFFFFFFFF ? null : r.Take((int)tl);
                    break;
                default:
                    int l = r.U8();
                    if (l == 0) return DBNull.Value;
                    return Decode(r.Take(l));
            }
            if (raw == null) return DBNull.Value;
            if (!IsChar) return raw;
            return IsUnicode ? Encoding.Unicode.GetString(raw) : Tds.Ansi.GetString(raw);
        }

        static byte[] ReadPlp(TdsReader r)
        {
            ulong total = r.U64();
            if (total == ulong.MaxValue) return null;
            var ms = new MemoryStream();
            for (uint n; (n = r.U32()) != 0;) ms.Write(r.Take((int)n), 0, (int)n);
            return ms.ToArray();
        }

        object Decode(byte[] b)
        {
            switch (Type)
            {
                case 0x30: return b[0];
                case 0x32: case 0x68: return b[0] != 0;
                case 0x34: return BitConverter.ToInt16(b, 0);
                case 0x38: return BitConverter.ToInt32(b, 0);
                case 0x7F: return BitConverter.ToInt64(b, 0);
                case 0x26: return b.Length == 1 ? (object)b[0] : b.Length == 2 ? BitConverter.ToInt16(b, 0) : b.Length == 4 ? BitConverter.ToInt32(b, 0) : (object)BitConverter.ToInt64(b, 0);
                case 0x3B: case 0x3E: case 0x6D: return b.Length == 4 ? (object)BitConverter.ToSingle(b, 0) : BitConverter.ToDouble(b, 0);
                case 0x3C: case 0x7A: case 0x6E:
                    long money = b.Length == 4 ? BitConverter.ToInt32(b, 0) : ((long)BitConverter.ToInt32(b, 0) << 32) | BitConverter.ToUInt32(b, 4);
                    return money / 10000m;
                case 0x3A: case 0x3D: case 0x6F:
                    if (b.Length == 4) return Tds.Base1900.AddDays(BitConverter.ToUInt16(b, 0)).AddMinutes(BitConverter.ToUInt16(b, 2));
                    int ticks = BitConverter.ToInt32(b, 4);
                    return Tds.Base1900.AddDays(BitConverter.ToInt32(b, 0)).AddMilliseconds((int)(ticks / 0.3 + 0.5));
                case 0x37: case 0x3F: case 0x6A: case 0x6C:
                    var mag = new BigInteger(b.AsSpan(1), isUnsigned: true);
                    var d = (decimal)mag / (decimal)BigInteger.Pow(10, Scale);
                    return b[0] == 1 ? d : -d;
                case 0x24: return new Guid(b).ToString();
                case 0x28: return DateFrom3(b, 0);
                case 0x29: return TimeFrom(b, b.Length);
                case 0x2A: case 0x2B:
                    int tlen = Type == 0x2A ? b.Length - 3 : b.Length - 5;
                    var dt = DateFrom3(b, tlen) + TimeFrom(b, tlen);
                    return Type == 0x2A ? dt : dt.AddMinutes(BitConverter.ToInt16(b, b.Length - 2));
            }
            throw new NotSupportedException("TDS type 0x" + Type.ToString("X2"));
        }

        static DateTime DateFrom3(byte[] b, int off) => new DateTime(1, 1, 1).AddDays(b[off] | (b[off + 1] << 8) | (b[off + 2] << 16));

        TimeSpan TimeFrom(byte[] b, int len)
        {
            ulong v = 0;
            for (int i = len - 1; i >= 0; i--) v = (v << 8) | b[i];
            for (int s = Scale; s < 7; s++) v *= 10;
            return TimeSpan.FromTicks((long)v);
        }

        // ---------------------------------------------------------------- writing (result columns, return values)
        /// <summary>The reply type for a value of this (client-sent) type: fixed and legacy types become their nullable forms.</summary>
        public Col ForReply(string name)
        {
            var c = new Col { Type = Type, Len = Len, Prec = Prec, Scale = Scale, Name = name };
            switch (Type)
            {
                case 0x30: case 0x34: case 0x38: case 0x7F: c.Type = 0x26; break;
                case 0x32: c.Type = 0x68; c.Len = 1; break;
                case 0x3B: case 0x3E: c.Type = 0x6D; break;
                case 0x3A: case 0x3D: c.Type = 0x6F; c.Len = 8; break;
                // Money parameters come back as decimal(19,4), and text, ntext and image come back
                // as nvarchar(max) or varbinary(max). SQL Server returns an output parameter in
                // its declared type.
                case 0x3C: case 0x7A: case 0x6E: return Decimal(19, 4, name);
                case 0x37: case 0x3F: case 0x6C: c.Type = 0x6A; break;
                case 0x63: case 0x23: return NVarChar(-1, name);
                case 0x22: return VarBinary(-1, name);
                case 0x1F: return Int(4, name);
            }
            return c;
        }

        public void WriteTypeInfo(Reply rp)
        {
            var w = rp.W;
            w.Write(Type);
            switch (Type)
            {
                case 0x24: case 0x26: case 0x68: case 0x6D: case 0x6F: w.Write((byte)Len); break;
                case 0x6A: case 0x6C: w.Write((byte)Len); w.Write(Prec); w.Write(Scale); break;
                case 0x29: case 0x2A: w.Write(Scale); break;
                case 0x28: break;
                case 0xA5: case 0xAD: w.Write((ushort)(Len == -1 ? 0xFFFF : Len)); break;
                // Every character column is sent with the one fixed collation, whereas SQL Server
                // reports each column's own collation.
                case 0xE7: case 0xEF: case 0xA7: case 0xAF: w.Write((ushort)(Len == -1 ? 0xFFFF : Len)); w.Write(Tds.Collation); break;
                default: throw new NotSupportedException("reply type 0x" + Type.ToString("X2"));
            }
        }

        public void WriteValue(Reply rp, object v)
        {
            var w = rp.W;
            if (v is DateTime dtv && (Type == 0x6F) && dtv.Year < 1753) v = null; // outside SQL Server datetime (zero dates)
            bool isNull = v == null || v is DBNull;
            var inv = CultureInfo.InvariantCulture;
            switch (Type)
            {
                case 0xE7: case 0xEF: case 0xA7: case 0xAF: case 0xA5: case 0xAD:
                    byte[] data = isNull ? null : Type == 0xA5 || Type == 0xAD ? ToBytes(v) : IsUnicode ? Encoding.Unicode.GetBytes(ToText(v)) : Tds.Ansi.GetBytes(ToText(v));
                    if (Len == -1)
                    {
                        if (data == null) { w.Write(ulong.MaxValue); return; }
                        w.Write((ulong)data.Length);
                        if (data.Length > 0) { w.Write((uint)data.Length); w.Write(data); }
                        w.Write(0u);
                    }
                    else if (data == null) w.Write((ushort)0xFFFF);
                    else { w.Write((ushort)data.Length); w.Write(data); }
                    return;
            }
            if (isNull) { w.Write((byte)0); return; }
            switch (Type)
            {
                case 0x26:
                    w.Write((byte)Len);
                    if (Len == 1) w.Write(Convert.ToByte(Num(v), inv));
                    else if (Len == 2) w.Write(Convert.ToInt16(Num(v), inv));
                    else if (Len == 4) w.Write(Convert.ToInt32(Num(v), inv));
                    else w.Write(Convert.ToInt64(Num(v), inv));
                    break;
                case 0x68: w.Write((byte)1); w.Write((byte)(Convert.ToBoolean(Num(v), inv) ? 1 : 0)); break;
                case 0x6D:
                    w.Write((byte)Len);
                    if (Len == 4) w.Write(Convert.ToSingle(Num(v), inv)); else w.Write(Convert.ToDouble(Num(v), inv));
                    break;
                case 0x6F:
                    {
                        var dt = ToDateTime(v);
                        long ticks300 = (long)Math.Round(dt.TimeOfDay.Ticks * 300m / TimeSpan.TicksPerSecond, MidpointRounding.AwayFromZero);
                        int days = (dt.Date - Tds.Base1900).Days;
                        if (ticks300 >= 300L * 86400) { ticks300 = 0; days++; }
                        w.Write((byte)8); w.Write(days); w.Write((uint)ticks300);
                        break;
                    }
                case 0x6A: case 0x6C:
                    {
                        decimal d = Math.Round(Convert.ToDecimal(Num(v), inv), Scale, MidpointRounding.AwayFromZero);
                        var bits = decimal.GetBits(d);
                        int sc = (bits[3] >> 16) & 0xFF;
                        var mag = new BigInteger((uint)bits[0]) | (new BigInteger((uint)bits[1]) << 32) | (new BigInteger((uint)bits[2]) << 64);
                        mag *= BigInteger.Pow(10, Scale - sc);
                        var mb = new byte[Len - 1];
                        mag.TryWriteBytes(mb, out _, isUnsigned: true);
                        w.Write((byte)Len); w.Write((byte)(d < 0 ? 0 : 1)); w.Write(mb);
                        break;
                    }
                case 0x24: w.Write((byte)16); w.Write((v is Guid g ? g : Guid.Parse(ToText(v))).ToByteArray()); break;
                case 0x28: { var dt = ToDateTime(v); int days = (dt.Date - DateTime.MinValue).Days; w.Write((byte)3); w.Write((byte)days); w.Write((byte)(days >> 8)); w.Write((byte)(days >> 16)); break; }
                case 0x29: case 0x2A:
                    {
                        TimeSpan ts = v is TimeSpan t ? t : ToDateTime(v).TimeOfDay;
                        long units = ts.Ticks; for (int s = Scale; s < 7; s++) units /= 10;
                        int tl = Scale <= 2 ? 3 : Scale <= 4 ? 4 : 5;
                        w.Write((byte)(tl + (Type == 0x2A ? 3 : 0)));
                        for (int i = 0; i < tl; i++) w.Write((byte)(units >> (8 * i)));
                        if (Type == 0x2A) { int days = (ToDateTime(v).Date - DateTime.MinValue).Days; w.Write((byte)days); w.Write((byte)(days >> 8)); w.Write((byte)(days >> 16)); }
                        break;
                    }
                default: throw new NotSupportedException("reply type 0x" + Type.ToString("X2"));
            }
        }

        static object Num(object v)
        {
            if (v is byte[] b) v = Encoding.UTF8.GetString(b);
            if (v is string s) return decimal.Parse(s, NumberStyles.Float, CultureInfo.InvariantCulture);
            return v;
        }

        static string ToText(object v)
        {
            if (v is byte[] b) return Encoding.UTF8.GetString(b);
            if (v is DateTime d) return d.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture);
            if (v is bool bo) return bo ? "1" : "0";
            return Convert.ToString(v, CultureInfo.InvariantCulture);
        }

        static byte[] ToBytes(object v) => v as byte[] ?? (v is Guid g ? g.ToByteArray() : Encoding.UTF8.GetBytes(ToText(v)));

        static DateTime ToDateTime(object v)
        {
            if (v is DateTime d) return d;
            if (v is DateTimeOffset o) return o.DateTime;
            return DateTime.Parse(ToText(v), CultureInfo.InvariantCulture);
        }
    }
}
