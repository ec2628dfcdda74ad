// Stand-in for Microsoft SQL Server: the TDS 7.4 wire format (packets, tokens, parameter and column values)
// that System.Data.SqlClient speaks.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn
{
    /// <summary>Column kinds sent in COLMETADATA, one per .NET type the callers read.</summary>
    enum Kind { Int, Bit, Float, Dec, Money, Date, Str, Xml, Bin }

    class Col
    {
        public string Name; public Kind Kind; public byte Len; public byte Scale;
    }

    /// <summary>Builds a tabular response (little-endian tokens).</summary>
    class TdsWriter
    {
        public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 }; // Latin1_General_CI_AS, code page 1252
        public const ushort DoneMore = 0x1, DoneError = 0x2, DoneCount = 0x10, DoneAttn = 0x20;
        public readonly MemoryStream Buf = new MemoryStream();
        readonly BinaryWriter w;

        public TdsWriter() { w = new BinaryWriter(Buf); }

        public void U8(int v) => w.Write((byte)v);
        public void U16(int v) => w.Write((ushort)v);
        public void I32(int v) => w.Write(v);
        public void U64(ulong v) => w.Write(v);
        public void Bytes(byte[] b) => w.Write(b);
        public void BVarChar(string s) { s ??= ""; U8(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
        public void UsVarChar(string s) { s ??= ""; U16(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }

        /// <summary>A token whose body starts with a USHORT length.</summary>
        public void Token(byte type, Action<TdsWriter> body)
        {
            var t = new TdsWriter();
            body(t);
            U8(type); U16((int)t.Buf.Length); Bytes(t.Buf.ToArray());
        }

        public void EnvChange(byte type, byte[] newValue, byte[] oldValue) =>
            Token(0xE3, t => { t.U8(type); t.U8(newValue.Length); t.Bytes(newValue); t.U8(oldValue.Length); t.Bytes(oldValue); });

        public void EnvChange(byte type, string newValue, string oldValue) =>
            Token(0xE3, t => { t.U8(type); t.BVarChar(newValue); t.BVarChar(oldValue); });

        /// <summary>ERROR (0xAA) or INFO (0xAB).</summary>
        public void Message(bool error, int number, int state, int cls, string text, string proc) =>
            Token(error ? (byte)0xAA : (byte)0xAB, t =>
            {
                t.I32(number); t.U8(state); t.U8(cls); t.UsVarChar(text); t.BVarChar("standin"); t.BVarChar(proc); t.I32(1);
            });

        public void Done(byte token, int status, int curCmd, long rows) { U8(token); U16(status); U16(curCmd); U64((ulong)rows); }

        public void ReturnStatus(int v) { U8(0x79); I32(v); }

        public void ColMetadata(List<Col> cols)
        {
            U8(0x81); U16(cols.Count);
            foreach (var c in cols)
            {
                I32(0); U16(0x0001); // user type, flags: nullable
                switch (c.Kind)
                {
                    case Kind.Int: U8(0x26); U8(c.Len); break;
                    case Kind.Bit: U8(0x68); U8(1); break;
                    case Kind.Float: U8(0x6D); U8(c.Len); break;
                    case Kind.Dec: U8(0x6A); U8(17); U8(38); U8(c.Scale); break;
                    case Kind.Money: U8(0x6E); U8(8); break;
                    case Kind.Date: U8(0x2A); U8(7); break;
                    case Kind.Str: U8(0xE7); U16(0xFFFF); Bytes(Collation); break;
                    case Kind.Xml: U8(0xF1); U8(0); break;
                    case Kind.Bin: U8(0xA5); U16(0xFFFF); break;
                }
                BVarChar(c.Name);
            }
        }

        public void Row(List<Col> cols, object[] values)
        {
            U8(0xD1);
            for (int i = 0; i < cols.Count; i++) Value(cols[i], values[i]);
        }

        void Value(Col c, object v)
        {
            bool plp = c.Kind == Kind.Str || c.Kind == Kind.Xml || c.Kind == Kind.Bin;
            if (v == null || v is DBNull) { if (plp) U64(ulong.MaxValue); else U8(0); return; }
            switch (c.Kind)
            {
                case Kind.Int:
                    U8(c.Len);
                    long l = Convert.ToInt64(v);
                    for (int i = 0; i < c.Len; i++) U8((int)(l >> (8 * i)));
                    break;
                case Kind.Bit: U8(1); U8((bool)v ? 1 : 0); break;
                case Kind.Float:
                    U8(c.Len);
                    if (c.Len == 4) w.Write(Convert.ToSingle(v)); else w.Write(Convert.ToDouble(v));
                    break;
                case Kind.Dec:
                    {
                        decimal d = (decimal)v;
                        var n = Scaled(d, c.Scale);
                        U8(17); U8(d < 0 ? 0 : 1);
                        var b = new byte[16];
                        n.TryWriteBytes(b, out _, isUnsigned: true);
                        Bytes(b);
                        break;
                    }
                case Kind.Money:
                    {
                        long m = (long)decimal.Round((decimal)v * 10000m);
                        U8(8); I32((int)(m >> 32)); I32((int)m);
                        break;
                    }
                case Kind.Date:
                    {
                        DateTime d = (DateTime)v;
                        long ticks = d.TimeOfDay.Ticks, days = d.Date.Ticks / TimeSpan.TicksPerDay;
                        U8(8);
                        for (int i = 0; i < 5; i++) U8((int)(ticks >> (8 * i)));
                        for (int i = 0; i < 3; i++) U8((int)(days >> (8 * i)));
                        break;
                    }
                default:
                    {
                        byte[] data = v as byte[] ?? Encoding.Unicode.GetBytes(Text(v));
                        U64((ulong)data.Length);
                        if (data.Length > 0) { I32(data.Length); Bytes(data); }
                        I32(0);
                        break;
                    }
            }
        }

        /// <summary>|d| times 10^scale as an integer (scale is at least d's own scale).</summary>
        static BigInteger Scaled(decimal d, int scale)
        {
            int[] bits = decimal.GetBits(d);
            int own = (bits[3] >> 16) & 0xFF;
            var mant = ((BigInteger)(uint)bits[2] << 64) | ((BigInteger)(uint)bits[1] << 32) | (uint)bits[0];
            return mant * BigInteger.Pow(10, scale - own);
        }

        public static int ScaleOf(decimal d) => (decimal.GetBits(d)[3] >> 16) & 0xFF;

        public static string Text(object v) => v switch
        {
            string s => s,
            bool b => b ? "1" : "0",
            byte[] bs => "\\x" + Convert.ToHexString(bs),
            DateTime d => d.ToString("yyyy-MM-dd HH:mm:ss.FFFFFFF", CultureInfo.InvariantCulture),
            IFormattable f => f.ToString(null, CultureInfo.InvariantCulture),
            _ => v.ToString()
        };
    }

    /// <summary>Reads the parts of client messages: LOGIN7 fields and RPC parameter values.</summary>
    class TdsReader
    {
        public static readonly Encoding Ansi;
        static TdsReader() { Encoding.RegisterProvider(CodePagesEncodingProvider.Instance); Ansi = Encoding.GetEncoding(1252); }

        readonly byte[] m;
        public int Pos;
        public TdsReader(byte[] message, int pos = 0) { m = message; Pos = pos; }
        public bool More => Pos < m.Length;
        public byte Peek => m[Pos];

        public int U8() => m[Pos++];
        public int U16() { int v = m[Pos] | m[Pos + 1] << 8; Pos += 2; return v; }
        public int I32() { int v = BitConverter.ToInt32(m, Pos); Pos += 4; return v; }
        public long I64() { long v = BitConverter.ToInt64(m, Pos); Pos += 8; return v; }
        public byte[] Take(int n) { var b = new byte[n]; Array.Copy(m, Pos, b, 0, n); Pos += n; return b; }
        public string Unicode(int chars) => Encoding.Unicode.GetString(Take(chars * 2));
        public void SkipAllHeaders() => Pos += BitConverter.ToInt32(m, Pos);

        /// <summary>LOGIN7 offset/length field at a fixed place in the record.</summary>
        public byte[] LoginField(int at) { int off = m[at] | m[at + 1] << 8, len = m[at + 2] | m[at + 3] << 8; var b = new byte[len * 2]; Array.Copy(m, off, b, 0, b.Length); return b; }

        byte[] Plp()
        {
            long total = I64();
            if (total == -1) return null;
            var ms = new MemoryStream();
            for (int n = I32(); n != 0; n = I32()) ms.Write(Take(n));
            return ms.ToArray();
        }

        /// <summary>One TYPE_INFO followed by its value, as a .NET value (null for NULL).</summary>
        public object TypedValue()
        {
            int t = U8();
            switch (t)
            {
                case 0x30: return (byte)U8();
                case 0x32: return U8() != 0;
                case 0x34: return (short)U16();
                case 0x38: return I32();
                case 0x7F: return I64();
                case 0x3B: { float f = BitConverter.ToSingle(m, Pos); Pos += 4; return f; }
                case 0x3E: { double f = BitConverter.ToDouble(m, Pos); Pos += 8; return f; }
                case 0x3C: return Fixed(0x6E, 8);
                case 0x7A: return Fixed(0x6E, 4);
                case 0x3D: return Fixed(0x6F, 8);
                case 0x3A: return Fixed(0x6F, 4);
                case 0x26: case 0x68: case 0x6D: case 0x6E: case 0x6F: case 0x24:
                    { U8(); int len = U8(); return len == 0 ? null : Fixed(t, len); }
                case 0x6A: case 0x6C:
                    {
                        U8(); U8(); int scale = U8(); int len = U8();
                        if (len == 0) return null;
                        bool positive = U8() == 1;
                        var n = new BigInteger(Take(len - 1), isUnsigned: true);
                        decimal d = (decimal)n / (decimal)BigInteger.Pow(10, scale);
                        return positive ? d : -d;
                    }
                case 0x28: case 0x29: case 0x2A: case 0x2B:
                    {
                        int scale = t == 0x28 ? 0 : U8(); int len = U8();
                        if (len == 0) return null;
                        long time = 0, days = 0; int tl = t == 0x28 ? 0 : (scale <= 2 ? 3 : scale <= 4 ? 4 : 5);
                        for (int i = 0; i < tl; i++) time |= (long)U8() << (8 * i);
                        if (t != 0x29) for (int i = 0; i < 3; i++) days |= (long)U8() << (8 * i);
                        if (t == 0x2B) U16();
                        long ticks = time * (long)Math.Pow(10, 7 - scale);
                        if (t == 0x29) return new TimeSpan(ticks);
                        return new DateTime(days * TimeSpan.TicksPerDay + ticks);
                    }
                case 0xA7: case 0xAF: case 0xE7: case 0xEF: case 0xA5: case 0xAD:
                    {
                        int max = U16();
                        if (t != 0xA5 && t != 0xAD) Pos += 5;
                        byte[] data;
                        if (max == 0xFFFF) data = Plp();
                        else { int len = U16(); data = len == 0xFFFF ? null : Take(len); }
                        if (data == null) return null;
                        if (t == 0xE7 || t == 0xEF) return Encoding.Unicode.GetString(data);
                        if (t == 0xA7 || t == 0xAF) return Ansi.GetString(data);
                        return data;
                    }
                case 0x23: case 0x63: case 0x22:
                    {
                        Pos += 4;
                        if (t != 0x22) Pos += 5;
                        int len = I32();
                        if (len == -1) return null;
                        byte[] data = Take(len);
                        return t == 0x22 ? data : t == 0x63 ? Encoding.Unicode.GetString(data) : Ansi.GetString(data);
                    }
                case 0xF1:
                    {
                        if (U8() == 1) { Pos += U8() * 2; Pos += U8() * 2; Pos += U16() * 2; }
                        var data = Plp();
                        return data == null ? null : Encoding.Unicode.GetString(data);
                    }
                default: throw new NotSupportedException("TDS type 0x" + t.ToString("X2") + " is not supported by the stand-in");
            }
        }

        object Fixed(int t, int len)
        {
            var b = Take(len);
            switch (t)
            {
                case 0x26: return len == 1 ? b[0] : len == 2 ? BitConverter.ToInt16(b) : len == 4 ? BitConverter.ToInt32(b) : (object)BitConverter.ToInt64(b);
                case 0x68: return b[0] != 0;
                case 0x6D: return len == 4 ? BitConverter.ToSingle(b) : (object)BitConverter.ToDouble(b);
                case 0x6E: return (len == 4 ? BitConverter.ToInt32(b) : ((long)BitConverter.ToInt32(b, 0) << 32) | BitConverter.ToUInt32(b, 4)) / 10000m;
                case 0x6F:
                    return len == 4
                        ? new DateTime(1900, 1, 1).AddDays(BitConverter.ToUInt16(b, 0)).AddMinutes(BitConverter.ToUInt16(b, 2))
                        : new DateTime(1900, 1, 1).AddDays(BitConverter.ToInt32(b, 0)).AddTicks((long)BitConverter.ToUInt32(b, 4) * TimeSpan.TicksPerSecond / 300);
                default: return new Guid(b);
            }
        }
    }
}
