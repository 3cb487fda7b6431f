// Stand-in for Microsoft SQL Server: the TDS 7.4 wire format (packets, tokens, data types) that
// the client's System.Data.SqlClient speaks.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Sockets;
using System.Text;

namespace SqlServerStandIn
{
    static class PacketType
    {
        public const byte SqlBatch = 1, Rpc = 3, Reply = 4, Attention = 6, TransactionManager = 14, Login7 = 16, PreLogin = 18;
    }

    /// <summary>Reads whole TDS messages (one or more packets up to EOM) from the client.</summary>
    class TdsConnection
    {
        readonly NetworkStream stream;
        public int PacketSize = 4096;
        public TdsConnection(NetworkStream s) { stream = s; }

        void ReadExact(byte[] buf, int off, int n)
        {
            while (n > 0)
            {
                int r = stream.Read(buf, off, n);
                if (r <= 0) throw new EndOfStreamException();
                off += r; n -= r;
            }
        }

        /// <summary>Returns the message type, its status flags of the first packet and its payload; null at end of stream.</summary>
        public byte[] ReadMessage(out byte type, out byte status)
        {
            var ms = new MemoryStream();
            var head = new byte[8];
            type = 0; status = 0;
            bool first = true;
            while (true)
            {
                try { ReadExact(head, 0, 8); }
                catch (Exception) { return null; }
                int len = (head[2] << 8) | head[3];
                if (first) { type = head[0]; status = head[1]; first = false; }
                var body = new byte[len - 8];
                ReadExact(body, 0, body.Length);
                ms.Write(body, 0, body.Length);
                if ((head[1] & 1) != 0) break;
            }
            return ms.ToArray();
        }

        public void Send(byte type, byte[] data)
        {
            int max = PacketSize - 8, off = 0;
            byte id = 1;
            var outp = new MemoryStream();
            do
            {
                int n = Math.Min(max, data.Length - off);
                bool last = off + n >= data.Length;
                outp.WriteByte(type);
                outp.WriteByte((byte)(last ? 1 : 0));
                outp.WriteByte((byte)((n + 8) >> 8));
                outp.WriteByte((byte)(n + 8));
                // Bytes five and six of every packet header hold a fixed value here, where SQL
                // Server puts the server process id of the session.
                outp.WriteByte(0); outp.WriteByte(0x33);
                outp.WriteByte(id++); outp.WriteByte(0);
                outp.Write(data, off, n);
                off += n;
            } while (off < data.Length);
            var all = outp.ToArray();
            stream.Write(all, 0, all.Length);
            stream.Flush();
        }
    }

    /// <summary>Cursor over a received message.</summary>
    class TdsReader
    {
        public readonly byte[] Buf;
        public int Pos;
        public TdsReader(byte[] b, int pos = 0) { Buf = b; Pos = pos; }
        public bool Eof => Pos >= Buf.Length;
        public byte Byte() => Buf[Pos++];
        public ushort UShort() { var v = (ushort)(Buf[Pos] | (Buf[Pos + 1] << 8)); Pos += 2; return v; }
        public int Int() { var v = BitConverter.ToInt32(Buf, Pos); Pos += 4; return v; }
        public uint UInt() { var v = BitConverter.ToUInt32(Buf, Pos); Pos += 4; return v; }
        public ulong ULong() { var v = BitConverter.ToUInt64(Buf, Pos); Pos += 8; return v; }
        public byte[] Bytes(int n) { var b = new byte[n]; Array.Copy(Buf, Pos, b, 0, n); Pos += n; return b; }
        public string UnicodeChars(int chars) { var s = Encoding.Unicode.GetString(Buf, Pos, chars * 2); Pos += chars * 2; return s; }
        public string BVarChar() => UnicodeChars(Byte());
        public string USVarChar() => UnicodeChars(UShort());
    }

    /// <summary>Builds the token stream of one reply message.</summary>
    class TdsWriter
    {
        public readonly MemoryStream Ms = new MemoryStream();
        public void Byte(int b) => Ms.WriteByte((byte)b);
        public void UShort(int v) { Ms.WriteByte((byte)v); Ms.WriteByte((byte)(v >> 8)); }
        public void Int(int v) => Ms.Write(BitConverter.GetBytes(v), 0, 4);
        public void UInt(uint v) => Ms.Write(BitConverter.GetBytes(v), 0, 4);
        public void Long(long v) => Ms.Write(BitConverter.GetBytes(v), 0, 8);
        public void Bytes(byte[] b) => Ms.Write(b, 0, b.Length);
        public void BVarChar(string s) { s = s ?? ""; Byte(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
        public void USVarChar(string s) { s = s ?? ""; UShort(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
        public byte[] ToArray() => Ms.ToArray();

        // Latin1_General_CI_AS (the collation reported for every character column).
        public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };

        public void EnvChange(byte type, string newV, string oldV)
        {
            var nb = Encoding.Unicode.GetBytes(newV); var ob = Encoding.Unicode.GetBytes(oldV);
            Byte(0xE3); UShort(1 + 1 + nb.Length + 1 + ob.Length); Byte(type);
            Byte(newV.Length); Bytes(nb); Byte(oldV.Length); Bytes(ob);
        }
        public void EnvChangeBytes(byte type, byte[] newV, byte[] oldV)
        {
            Byte(0xE3); UShort(1 + 1 + newV.Length + 1 + oldV.Length); Byte(type);
            Byte(newV.Length); Bytes(newV); Byte(oldV.Length); Bytes(oldV);
        }

        public const int DoneMore = 0x1, DoneError = 0x2, DoneCount = 0x10, DoneAttn = 0x20;
        public void Done(byte token, int status, int curCmd, long rows)
        {
            Byte(token); UShort(status); UShort(curCmd); Long(rows);
        }

        public void Message(bool error, int number, byte state, byte cls, string text, string proc, int line)
        {
            var w = new TdsWriter();
            // The server-name field of every error and info message is the fixed text STANDIN,
            // where SQL Server sends its own instance name.
            w.Int(number); w.Byte(state); w.Byte(cls); w.USVarChar(text); w.BVarChar("STANDIN"); w.BVarChar(proc ?? ""); w.Int(line);
            var b = w.ToArray();
            Byte(error ? 0xAA : 0xAB); UShort(b.Length); Bytes(b);
        }
    }

    /// <summary>A SQL Server data type as it appears on the wire (column metadata, parameters, TVP columns).</summary>
    class TdsType
    {
        public byte Code;          // TDS type byte
        public int MaxLen;         // length from TYPE_INFO
        public byte Precision, Scale;
        public string SqlName;     // T-SQL name, e.g. "int", "nvarchar"

        public const byte IntN = 0x26, BitN = 0x68, FltN = 0x6D, MoneyN = 0x6E, DateTimeN = 0x6F, DecimalN = 0x6A, NumericN = 0x6C,
            NVarChar = 0xE7, NChar = 0xEF, BigVarChar = 0xA7, BigChar = 0xAF, BigVarBinary = 0xA5, BigBinary = 0xAD,
            NText = 0x63, Text = 0x23, Image = 0x22, Guid = 0x24, DateN = 0x28, TimeN = 0x29, DateTime2N = 0x2A, DateTimeOffsetN = 0x2B,
            Int1 = 0x30, Bit = 0x32, Int2 = 0x34, Int4 = 0x38, DateTim4 = 0x3A, Flt4 = 0x3B, Money = 0x3C, DateTime = 0x3D, Flt8 = 0x3E,
            Money4 = 0x7A, Int8 = 0x7F, Tvp = 0xF3, Variant = 0x62, Xml = 0xF1;

        public bool IsPlp => (Code == NVarChar || Code == BigVarChar || Code == BigVarBinary) && MaxLen == 0xFFFF || Code == Xml;

        public static TdsType FromSqlName(string name, int len = 0, int prec = 0, int scale = 0)
        {
            switch (name.ToLowerInvariant())
            {
                case "tinyint": return new TdsType { Code = IntN, MaxLen = 1, SqlName = "tinyint" };
                case "smallint": return new TdsType { Code = IntN, MaxLen = 2, SqlName = "smallint" };
                case "int": return new TdsType { Code = IntN, MaxLen = 4, SqlName = "int" };
                case "bigint": return new TdsType { Code = IntN, MaxLen = 8, SqlName = "bigint" };
                case "bit": return new TdsType { Code = BitN, MaxLen = 1, SqlName = "bit" };
                case "float": return new TdsType { Code = FltN, MaxLen = 8, SqlName = "float" };
                case "real": return new TdsType { Code = FltN, MaxLen = 4, SqlName = "real" };
                case "money": return new TdsType { Code = MoneyN, MaxLen = 8, SqlName = "money" };
                case "smallmoney": return new TdsType { Code = MoneyN, MaxLen = 4, SqlName = "smallmoney" };
                // Every date and time type, including date, time and datetime2, is described as an
                // 8-byte datetime. SQL Server sends date, time and datetime2 columns with their
                // own TDS types and smalldatetime as a 4-byte datetime.
                case "datetime": case "smalldatetime": case "date": case "datetime2": case "time":
                    return new TdsType { Code = DateTimeN, MaxLen = 8, SqlName = "datetime" };
                case "decimal": case "numeric":
                    return new TdsType { Code = DecimalN, MaxLen = 17, Precision = (byte)(prec == 0 ? 18 : Math.Min(prec, 38)), Scale = (byte)Math.Min(scale, 38), SqlName = "decimal" };
                case "ntext": return new TdsType { Code = NText, MaxLen = 0x7FFFFFFE, SqlName = "ntext" };
                // text is described as ntext here. SQL Server sends text columns with the
                // single-byte text type.
                case "text": return new TdsType { Code = NText, MaxLen = 0x7FFFFFFE, SqlName = "ntext" };
                case "image": return new TdsType { Code = Image, MaxLen = 0x7FFFFFFF, SqlName = "image" };
                // binary, timestamp and rowversion all become varbinary here. SQL Server describes
                // them with the fixed-length binary type.
                case "varbinary": case "binary": case "timestamp": case "rowversion":
                    return new TdsType { Code = BigVarBinary, MaxLen = len <= 0 || len > 8000 ? 0xFFFF : len, SqlName = "varbinary" };
                case "uniqueidentifier": return new TdsType { Code = Guid, MaxLen = 16, SqlName = "uniqueidentifier" };
                // varchar, char, nchar, sysname and any unknown name all land here as nvarchar,
                // with the length doubled to bytes; no length, or more than 4000, gives max. SQL
                // Server keeps varchar and char as single-byte types, and char and nchar as
                // fixed-length.
                default: // nvarchar, varchar, nchar, char, sysname
                    return new TdsType { Code = NVarChar, MaxLen = len <= 0 || len > 4000 ? 0xFFFF : len * 2, SqlName = "nvarchar" };
            }
        }

        /// <summary>Reads a TYPE_INFO (parameter or TVP column).</summary>
        public static TdsType Read(TdsReader r)
        {
            var t = new TdsType { Code = r.Byte() };
            switch (t.Code)
            {
                case IntN: case BitN: case FltN: case MoneyN: case DateTimeN: case Guid:
                    t.MaxLen = r.Byte(); break;
                case DecimalN: case NumericN:
                    t.MaxLen = r.Byte(); t.Precision = r.Byte(); t.Scale = r.Byte(); break;
                case DateN: break;
                case TimeN: case DateTime2N: case DateTimeOffsetN: t.Scale = r.Byte(); break;
                case NVarChar: case NChar: case BigVarChar: case BigChar:
                    t.MaxLen = r.UShort(); r.Bytes(5); break;
                case BigVarBinary: case BigBinary:
                    t.MaxLen = r.UShort(); break;
                case NText: case Text:
                    t.MaxLen = r.Int(); r.Bytes(5); break;
                case Image:
                    t.MaxLen = r.Int(); break;
                case Xml:
                    if (r.Byte() != 0) { r.BVarChar(); r.BVarChar(); r.USVarChar(); }
                    break;
                case Variant: t.MaxLen = r.Int(); break;
                case Int1: case Bit: case Int2: case Int4: case Int8: case Flt4: case Flt8: case Money: case Money4: case DateTime: case DateTim4:
                    break;
                case Tvp:
                    r.BVarChar(); r.BVarChar(); t.SqlName = r.BVarChar(); break;
                default:
                    throw new NotSupportedException("TDS type 0x" + t.Code.ToString("X2"));
            }
            return t;
        }

        static readonly DateTime Base1900 = new DateTime(1900, 1, 1);
        static readonly DateTime Base0001 = new DateTime(1, 1, 1);

        static int FixedLen(byte code)
        {
            switch (code)
            {
                case Int1: case Bit: return 1;
                case Int2: return 2;
                case Int4: case Flt4: case Money4: case DateTim4: return 4;
                default: return 8;
            }
        }

        /// <summary>Reads a value in the format this TYPE_INFO describes; DBNull for NULL.</summary>
        public object ReadValue(TdsReader r)
        {
            int len;
            switch (Code)
            {
                case Int1: case Bit: case Int2: case Int4: case Int8: case Flt4: case Flt8: case Money: case Money4: case DateTime: case DateTim4:
                    return Decode(Code, r.Bytes(FixedLen(Code)));
                case IntN: case BitN: case FltN: case MoneyN: case DateTimeN: case Guid: case DecimalN: case NumericN:
                case DateN: case TimeN: case DateTime2N: case DateTimeOffsetN:
                    len = r.Byte();
                    if (len == 0) return DBNull.Value;
                    return DecodeN(r.Bytes(len));
                case NVarChar: case NChar: case BigVarChar: case BigChar: case BigVarBinary: case BigBinary: case Xml:
                    {
                        byte[] data;
                        if (IsPlp)
                        {
                            ulong total = r.ULong();
                            if (total == 0xFFFFFFFFFFFFFFFF) return DBNull.Value;
                            var ms = new MemoryStream();
                            while (true) { int n = r.Int(); if (n == 0) break; ms.Write(r.Buf, r.Pos, n); r.Pos += n; }
                            data = ms.ToArray();
                        }
                        else
                        {
                            len = r.UShort();
                            if (len == 0xFFFF) return DBNull.Value;
                            data = r.Bytes(len);
                        }
                        if (Code == NVarChar || Code == NChar || Code == Xml) return Encoding.Unicode.GetString(data);
                        if (Code == BigVarChar || Code == BigChar) return Encoding.Latin1.GetString(data);
                        return data;
                    }
                case NText: case Text: case Image:
                    {
                        int tp = r.Byte();
                        if (tp == 0) return DBNull.Value;
                        r.Bytes(tp); r.Bytes(8);
                        len = r.Int();
                        var data = r.Bytes(len);
                        if (Code == NText) return Encoding.Unicode.GetString(data);
                        if (Code == Text) return Encoding.Latin1.GetString(data);
                        return data;
                    }
                case Variant:
                    {
                        len = r.Int();
                        if (len == 0) return DBNull.Value;
                        var end = r.Pos + len;
                        var inner = new TdsType { Code = r.Byte() };
                        int props = r.Byte();
                        var propb = r.Bytes(props);
                        if (inner.Code == DecimalN || inner.Code == NumericN) { inner.Precision = propb[0]; inner.Scale = propb[1]; }
                        if (inner.Code == TimeN || inner.Code == DateTime2N || inner.Code == DateTimeOffsetN) inner.Scale = propb[0];
                        var data = r.Bytes(end - r.Pos);
                        if (inner.Code == NVarChar || inner.Code == NChar) return Encoding.Unicode.GetString(data);
                        if (inner.Code == BigVarChar || inner.Code == BigChar) return Encoding.Latin1.GetString(data);
                        if (inner.Code == BigVarBinary || inner.Code == BigBinary) return data;
                        if (FixedLen(inner.Code) > 0 && inner.Code < 0x60) return Decode(inner.Code, data);
                        return inner.DecodeN(data);
                    }
            }
            throw new NotSupportedException("TDS value of type 0x" + Code.ToString("X2"));
        }

        static object Decode(byte code, byte[] b)
        {
            switch (code)
            {
                case Int1: return (long)b[0];
                case Bit: return b[0] != 0;
                case Int2: return (long)BitConverter.ToInt16(b, 0);
                case Int4: return (long)BitConverter.ToInt32(b, 0);
                case Int8: return BitConverter.ToInt64(b, 0);
                case Flt4: return (double)BitConverter.ToSingle(b, 0);
                case Flt8: return BitConverter.ToDouble(b, 0);
                case Money4: return BitConverter.ToInt32(b, 0) / 10000m;
                case Money: return (((long)BitConverter.ToInt32(b, 0) << 32) | BitConverter.ToUInt32(b, 4)) / 10000m;
                case DateTim4: return Base1900.AddDays(BitConverter.ToUInt16(b, 0)).AddMinutes(BitConverter.ToUInt16(b, 2));
                case DateTime: return Base1900.AddDays(BitConverter.ToInt32(b, 0)).AddMilliseconds(Math.Round(BitConverter.ToUInt32(b, 4) * 10 / 3.0));
            }
            throw new NotSupportedException();
        }

        object DecodeN(byte[] b)
        {
            switch (Code)
            {
                case IntN: return Decode(b.Length == 1 ? Int1 : b.Length == 2 ? Int2 : b.Length == 4 ? Int4 : Int8, b);
                case BitN: return b[0] != 0;
                case FltN: return Decode(b.Length == 4 ? Flt4 : Flt8, b);
                case MoneyN: return Decode(b.Length == 4 ? Money4 : Money, b);
                case DateTimeN: return Decode(b.Length == 4 ? DateTim4 : DateTime, b);
                case Guid: return new System.Guid(b).ToString();
                case DecimalN: case NumericN:
                    {
                        var mag = new System.Numerics.BigInteger(b.AsSpan(1), isUnsigned: true);
                        decimal d = (decimal)mag;
                        for (int i = 0; i < Scale; i++) d /= 10;
                        return b[0] == 1 ? d : -d;
                    }
                case DateN: return Base0001.AddDays(b[0] | (b[1] << 8) | (b[2] << 16));
                case TimeN: case DateTime2N: case DateTimeOffsetN:
                    {
                        int tl = Scale <= 2 ? 3 : Scale <= 4 ? 4 : 5;
                        long ticks = 0;
                        for (int i = tl - 1; i >= 0; i--) ticks = (ticks << 8) | b[i];
                        for (int i = Scale; i < 7; i++) ticks *= 10;
                        if (Code == TimeN) return Base0001.AddTicks(ticks);
                        var date = Base0001.AddDays(b[tl] | (b[tl + 1] << 8) | (b[tl + 2] << 16)).AddTicks(ticks);
                        if (Code == DateTimeOffsetN) date = date.AddMinutes(BitConverter.ToInt16(b, tl + 3));
                        return date;
                    }
            }
            throw new NotSupportedException();
        }

        /// <summary>Writes this TYPE_INFO (column metadata / return value).</summary>
        public void WriteInfo(TdsWriter w)
        {
            w.Byte(Code);
            switch (Code)
            {
                case IntN: case BitN: case FltN: case MoneyN: case DateTimeN: case Guid: w.Byte(MaxLen); break;
                case DecimalN: case NumericN: w.Byte(MaxLen); w.Byte(Precision); w.Byte(Scale); break;
                case NVarChar: w.UShort(MaxLen); w.Bytes(TdsWriter.Collation); break;
                case BigVarBinary: w.UShort(MaxLen); break;
                case NText: w.Int(MaxLen); w.Bytes(TdsWriter.Collation); w.Byte(0); break;
                case Image: w.Int(MaxLen); w.Byte(0); break;
                // Only the codes listed here can be written as metadata, so a type read from a
                // client, such as date, time or varchar, throws if echoed back. SQL Server can
                // describe every type.
                default: throw new NotSupportedException();
            }
        }

        static readonly byte[] TextPtr = new byte[16];

        /// <summary>Writes a value in this type's format (value converted from what MariaDB or the interpreter holds).</summary>
        public void WriteValue(TdsWriter w, object v)
        {
            bool isNull = v == null || v is DBNull;
            switch (Code)
            {
                case IntN:
                    if (isNull) { w.Byte(0); return; }
                    {
                        long l = Convert.ToInt64(Values.ToNumber(v));
                        w.Byte(MaxLen);
                        if (MaxLen == 1) w.Byte((byte)l); else if (MaxLen == 2) w.UShort((int)(short)l); else if (MaxLen == 4) w.Int((int)l); else w.Long(l);
                    }
                    return;
                case BitN:
                    if (isNull) { w.Byte(0); return; }
                    w.Byte(1); w.Byte(Values.ToBool(v) ? 1 : 0); return;
                case FltN:
                    if (isNull) { w.Byte(0); return; }
                    {
                        double d = Convert.ToDouble(Values.ToNumber(v));
                        if (MaxLen == 4) { w.Byte(4); w.Bytes(BitConverter.GetBytes((float)d)); }
                        else { w.Byte(8); w.Bytes(BitConverter.GetBytes(d)); }
                    }
                    return;
                case MoneyN:
                    if (isNull) { w.Byte(0); return; }
                    {
                        long m = (long)Math.Round(Convert.ToDecimal(Values.ToNumber(v)) * 10000m, MidpointRounding.AwayFromZero);
                        w.Byte(8); w.Int((int)(m >> 32)); w.UInt((uint)m);
                    }
                    return;
                case DateTimeN:
                    if (isNull) { w.Byte(0); return; }
                    {
                        var dt = Values.ToDateTime(v);
                        int days = (int)(dt.Date - Base1900).TotalDays;
                        uint ticks = (uint)Math.Round((dt - dt.Date).TotalMilliseconds * 0.3);
                        if (ticks >= 25920000) { days++; ticks = 0; }
                        w.Byte(8); w.Int(days); w.UInt(ticks);
                    }
                    return;
                case DecimalN: case NumericN:
                    if (isNull) { w.Byte(0); return; }
                    {
                        decimal d = Convert.ToDecimal(Values.ToNumber(v));
                        d = Math.Round(d, Scale, MidpointRounding.AwayFromZero);
                        var frac = Math.Abs(d) - Math.Truncate(Math.Abs(d));
                        var mag = new System.Numerics.BigInteger(Math.Truncate(Math.Abs(d)));
                        for (int i = 0; i < Scale; i++) { frac *= 10; mag = mag * 10 + (int)Math.Truncate(frac); frac -= Math.Truncate(frac); }
                        var bytes = mag.ToByteArray(isUnsigned: true);
                        var outb = new byte[16];
                        Array.Copy(bytes, outb, Math.Min(16, bytes.Length));
                        w.Byte(17); w.Byte(d < 0 ? 0 : 1); w.Bytes(outb);
                    }
                    return;
                case Guid:
                    if (isNull) { w.Byte(0); return; }
                    w.Byte(16); w.Bytes(System.Guid.Parse(v.ToString()).ToByteArray()); return;
                case NVarChar:
                    {
                        if (isNull) { if (MaxLen == 0xFFFF) w.Long(-1); else w.UShort(0xFFFF); return; }
                        var b = Encoding.Unicode.GetBytes(Values.ToText(v));
                        if (MaxLen == 0xFFFF)
                        {
                            w.Long(b.Length);
                            if (b.Length > 0) { w.Int(b.Length); w.Bytes(b); }
                            w.Int(0);
                        }
                        else
                        {
                            if (b.Length > MaxLen) Array.Resize(ref b, MaxLen);
                            w.UShort(b.Length); w.Bytes(b);
                        }
                    }
                    return;
                case BigVarBinary:
                    {
                        if (isNull) { if (MaxLen == 0xFFFF) w.Long(-1); else w.UShort(0xFFFF); return; }
                        var b = v as byte[] ?? Encoding.UTF8.GetBytes(v.ToString());
                        if (MaxLen == 0xFFFF) { w.Long(b.Length); if (b.Length > 0) { w.Int(b.Length); w.Bytes(b); } w.Int(0); }
                        else { w.UShort(b.Length); w.Bytes(b); }
                    }
                    return;
                case NText: case Image:
                    {
                        if (isNull) { w.Byte(0); return; }
                        var b = Code == NText ? Encoding.Unicode.GetBytes(Values.ToText(v)) : (v as byte[] ?? Encoding.UTF8.GetBytes(v.ToString()));
                        w.Byte(16); w.Bytes(TextPtr); w.Long(0); w.Int(b.Length); w.Bytes(b);
                    }
                    return;
            }
            throw new NotSupportedException();
        }
    }
}
