// Stand-in for Microsoft SQL Server (the database server): TDS 7.4 framing, the TLS-in-PRELOGIN wrapper and the
// token writer that Mono's managed System.Data.SqlClient reads.
using System.Buffers.Binary;
using System.Text;

namespace SqlServerStandIn
{
    static class TdsType
    {
        public const byte INT1 = 0x30, BIT = 0x32, INT2 = 0x34, INT4 = 0x38, INT8 = 0x7F, FLT8 = 0x3E, DATETIME = 0x3D;
        public const byte INTN = 0x26, BITN = 0x68, FLTN = 0x6D, DATETIMN = 0x6F, GUID = 0x24, DECIMALN = 0x6A, NUMERICN = 0x6C;
        public const byte MONEYN = 0x6E, DATEN = 0x28, TIMEN = 0x29, DATETIME2N = 0x2A, DATETIMEOFFSETN = 0x2B;
        public const byte NVARCHAR = 0xE7, NCHAR = 0xEF, BIGVARCHAR = 0xA7, BIGCHAR = 0xAF, BIGVARBIN = 0xA5, BIGBINARY = 0xAD;
        public const byte NTEXT = 0x63, TEXT = 0x23, IMAGE = 0x22, SSVARIANT = 0x62;
    }

    /// <summary>Reads and writes whole TDS messages (one or more packets) on a stream.</summary>
    class TdsPacketStream
    {
        public Stream Stream;
        public int PacketSize = 4096;
        public TdsPacketStream(Stream s) { Stream = s; }

        public bool ReadMessage(out byte type, out byte[] payload, out byte status)
        {
            status = 0; bool first = true;
            var ms = new MemoryStream();
            type = 0; payload = null;
            var header = new byte[8];
            while (true)
            {
                if (!ReadExactly(header, 8)) return false;
                type = header[0];
                if (first) { status = header[1]; first = false; }
                int len = BinaryPrimitives.ReadUInt16BigEndian(header.AsSpan(2));
                var body = new byte[len - 8];
                if (!ReadExactly(body, body.Length)) return false;
                ms.Write(body);
                if ((header[1] & 0x01) != 0) break;
            }
            payload = ms.ToArray();
            return true;
        }

        bool ReadExactly(byte[] buf, int count)
        {
            int off = 0;
            while (off < count)
            {
                int n = Stream.Read(buf, off, count - off);
                if (n <= 0) return false;
                off += n;
            }
            return true;
        }

        public void WriteMessage(byte type, byte[] data)
        {
            int max = PacketSize - 8;
            int off = 0; byte id = 1;
            var buf = new MemoryStream();
            do
            {
                int n = Math.Min(max, data.Length - off);
                // The SPID bytes are always zero here, whereas SQL Server writes the session's
                // process id into the header of every packet it sends.
                bool last = off + n >= data.Length;
                buf.WriteByte(type); buf.WriteByte((byte)(last ? 1 : 0));
                buf.WriteByte((byte)((n + 8) >> 8)); buf.WriteByte((byte)(n + 8));
                buf.WriteByte(0); buf.WriteByte(0); buf.WriteByte(id++); buf.WriteByte(0);
                buf.Write(data, off, n);
                off += n;
            } while (off < data.Length);
            var all = buf.ToArray();
            Stream.Write(all, 0, all.Length);
            Stream.Flush();
        }
    }

    /// <summary>
    /// During the TLS handshake the records travel inside PRELOGIN (0x12) packets in both directions; afterwards TLS
    /// runs directly on the socket.
    /// </summary>
    class TlsInPreloginStream : Stream
    {
        readonly Stream inner;
        public bool Handshaking = true;
        byte[] pending = Array.Empty<byte>();
        int pendingPos;
        public TlsInPreloginStream(Stream inner) { this.inner = inner; }

        public override int Read(byte[] buffer, int offset, int count)
        {
            if (!Handshaking) return inner.Read(buffer, offset, count);
            if (pendingPos >= pending.Length)
            {
                var header = new byte[8];
                if (!Fill(header)) return 0;
                int len = BinaryPrimitives.ReadUInt16BigEndian(header.AsSpan(2)) - 8;
                pending = new byte[len]; pendingPos = 0;
                if (!Fill(pending)) return 0;
            }
            int n = Math.Min(count, pending.Length - pendingPos);
            Array.Copy(pending, pendingPos, buffer, offset, n);
            pendingPos += n;
            return n;
        }

        bool Fill(byte[] b)
        {
            int off = 0;
            while (off < b.Length) { int n = inner.Read(b, off, b.Length - off); if (n <= 0) return false; off += n; }
            return true;
        }

        public override void Write(byte[] buffer, int offset, int count)
        {
            if (!Handshaking) { inner.Write(buffer, offset, count); return; }
            var h = new byte[8] { 0x12, 0x01, (byte)((count + 8) >> 8), (byte)(count + 8), 0, 0, 0, 0 };
            inner.Write(h, 0, 8);
            inner.Write(buffer, offset, count);
        }

        public override void Flush() => inner.Flush();
        public override bool CanRead => true;
        public override bool CanSeek => false;
        public override bool CanWrite => true;
        public override long Length => throw new NotSupportedException();
        public override long Position { get => throw new NotSupportedException(); set => throw new NotSupportedException(); }
        public override long Seek(long offset, SeekOrigin origin) => throw new NotSupportedException();
        public override void SetLength(long value) => throw new NotSupportedException();
    }

    /// <summary>Little-endian reader over one message payload.</summary>
    class TdsReader
    {
        public byte[] Buf; public int Pos;
        public TdsReader(byte[] b, int pos = 0) { Buf = b; Pos = pos; }
        public bool Eof => Pos >= Buf.Length;
        public byte Byte() => Buf[Pos++];
        public ushort UShort() { var v = BinaryPrimitives.ReadUInt16LittleEndian(Buf.AsSpan(Pos)); Pos += 2; return v; }
        public int Int() { var v = BinaryPrimitives.ReadInt32LittleEndian(Buf.AsSpan(Pos)); Pos += 4; return v; }
        public uint UInt() { var v = BinaryPrimitives.ReadUInt32LittleEndian(Buf.AsSpan(Pos)); Pos += 4; return v; }
        public long Long() { var v = BinaryPrimitives.ReadInt64LittleEndian(Buf.AsSpan(Pos)); Pos += 8; return v; }
        public ulong ULong() { var v = BinaryPrimitives.ReadUInt64LittleEndian(Buf.AsSpan(Pos)); Pos += 8; return v; }
        public byte[] Bytes(int n) { var b = Buf.AsSpan(Pos, n).ToArray(); Pos += n; return b; }
        public string Ucs2(int chars) { var s = Encoding.Unicode.GetString(Buf, Pos, chars * 2); Pos += chars * 2; return s; }
        public string BVarchar() => Ucs2(Byte());
        public void SkipAllHeaders() { int total = BinaryPrimitives.ReadInt32LittleEndian(Buf.AsSpan(Pos)); Pos += total; }
    }

    /// <summary>One result column as it goes out in COLMETADATA.</summary>
    class TdsColumn
    {
        public string Name;
        public byte Type;          // TdsType
        public int Size;           // byte length for N types and strings; 0xFFFF for (max)
        public byte Precision, Scale;
        public bool Nullable = true, Identity, Key, Updatable;
        public int TableIndex;     // 1-based index into the TABNAME list, 0 for expressions
        public string BaseName;    // column name in its table
    }

    /// <summary>Builds a tabular-result message out of tokens.</summary>
    class TdsWriter
    {
        /// <summary>
        /// Every nvarchar column is described with this one fixed collation, whereas SQL Server
        /// sends the collation that each column actually has.
        /// </summary>
        public static readonly byte[] Collation = { 0x09, 0x04, 0xD0, 0x00, 0x34 };
        readonly MemoryStream ms = new MemoryStream();
        public int Length => (int)ms.Length;
        public byte[] ToArray() => ms.ToArray();
        public void Byte(byte b) => ms.WriteByte(b);
        public void UShort(int v) { ms.WriteByte((byte)v); ms.WriteByte((byte)(v >> 8)); }
        public void Int(int v) { Span<byte> b = stackalloc byte[4]; BinaryPrimitives.WriteInt32LittleEndian(b, v); ms.Write(b); }
        public void Long(long v) { Span<byte> b = stackalloc byte[8]; BinaryPrimitives.WriteInt64LittleEndian(b, v); ms.Write(b); }
        public void Bytes(byte[] b) => ms.Write(b, 0, b.Length);
        public void BVarchar(string s) { s ??= ""; Byte((byte)s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }
        public void UsVarchar(string s) { s ??= ""; UShort(s.Length); Bytes(Encoding.Unicode.GetBytes(s)); }

        public void EnvChangeString(byte type, string newValue, string oldValue)
        {
            var n = Encoding.Unicode.GetBytes(newValue); var o = Encoding.Unicode.GetBytes(oldValue);
            Byte(0xE3); UShort(3 + n.Length + o.Length); Byte(type);
            Byte((byte)newValue.Length); Bytes(n); Byte((byte)oldValue.Length); Bytes(o);
        }

        public void EnvChangeBinary(byte type, byte[] newValue, byte[] oldValue)
        {
            Byte(0xE3); UShort(3 + newValue.Length + oldValue.Length); Byte(type);
            Byte((byte)newValue.Length); Bytes(newValue); Byte((byte)oldValue.Length); Bytes(oldValue);
        }

        public void LoginAck(string progName)
        {
            var p = Encoding.Unicode.GetBytes(progName);
            Byte(0xAD); UShort(1 + 4 + 1 + p.Length + 4);
            Byte(1); Bytes(new byte[] { 0x74, 0x00, 0x00, 0x04 });
            Byte((byte)progName.Length); Bytes(p);
            Bytes(new byte[] { 15, 0, 0x07, 0xD0 });
        }

        public void Done(byte token, ushort status, ushort curCmd, long rows)
        {
            Byte(token); UShort(status); UShort(curCmd); Long(rows);
        }

        public void Error(int number, byte cls, string message, string server)
        {
            message ??= "";
            if (message.Length > 2000) message = message.Substring(0, 2000);
            int len = 4 + 1 + 1 + 2 + message.Length * 2 + 1 + server.Length * 2 + 1 + 4;
            Byte(0xAA); UShort(len); Int(number); Byte(1); Byte(cls);
            // The state and the line number are always 1 and the procedure name is always empty
            // here, whereas SQL Server reports the real state, the procedure the error came from,
            // if any, and the line of the failing statement.
            UsVarchar(message); BVarchar(server); BVarchar(""); Int(1);
        }

        /// <summary>Clears DONE_MORE on the DONE token written at pos, making it the last of the message.</summary>
        public void PatchDoneStatus(int pos)
        {
            var buf = ms.GetBuffer();
            buf[pos + 1] &= 0xFE;
        }

        public void ReturnStatus(int v) { Byte(0x79); Int(v); }

        public void ColMetadata(IList<TdsColumn> cols)
        {
            Byte(0x81); UShort(cols.Count);
            foreach (var c in cols)
            {
                Int(0);
                int flags = (c.Nullable ? 0x01 : 0) | (c.Identity ? 0x10 : 0) | (c.Updatable ? 0x08 : 0);
                UShort(flags);
                TypeInfo(c);
                BVarchar(c.Name);
            }
        }

        void TypeInfo(TdsColumn c)
        {
            Byte(c.Type);
            switch (c.Type)
            {
                case TdsType.INTN: case TdsType.BITN: case TdsType.FLTN: case TdsType.DATETIMN: case TdsType.GUID:
                    Byte((byte)c.Size); break;
                case TdsType.DECIMALN:
                    Byte((byte)DecimalBytes(c.Precision)); Byte(c.Precision); Byte(c.Scale); break;
                case TdsType.NVARCHAR:
                    UShort(c.Size); Bytes(Collation); break;
                case TdsType.BIGVARBIN:
                    UShort(c.Size); break;
            }
        }

        public static int DecimalBytes(int precision) => precision <= 9 ? 5 : precision <= 19 ? 9 : precision <= 28 ? 13 : 17;

        public void TabName(IList<string[]> tables)
        {
            var body = new TdsWriter();
            foreach (var parts in tables)
            {
                body.Byte((byte)parts.Length);
                foreach (var p in parts) body.UsVarchar(p);
            }
            var b = body.ToArray();
            Byte(0xA4); UShort(b.Length); Bytes(b);
        }

        public void ColInfo(IList<TdsColumn> cols)
        {
            var body = new TdsWriter();
            for (int i = 0; i < cols.Count; i++)
            {
                var c = cols[i];
                body.Byte((byte)(i + 1)); body.Byte((byte)c.TableIndex);
                byte status = 0;
                if (c.TableIndex == 0) status |= 0x04;
                if (c.Key) status |= 0x08;
                bool differ = c.TableIndex != 0 && !string.Equals(c.BaseName, c.Name, StringComparison.Ordinal);
                if (differ) status |= 0x20;
                body.Byte(status);
                if (differ) body.BVarchar(c.BaseName);
            }
            var b = body.ToArray();
            Byte(0xA5); UShort(b.Length); Bytes(b);
        }

        public void Row(IList<TdsColumn> cols, object[] values)
        {
            Byte(0xD1);
            for (int i = 0; i < cols.Count; i++) Value(cols[i], values[i]);
        }

        void Value(TdsColumn c, object v)
        {
            bool isNull = v == null || v is DBNull;
            switch (c.Type)
            {
                case TdsType.INT1: Byte(Convert.ToByte(v)); break;
                case TdsType.INT2: UShort(Convert.ToInt16(v)); break;
                case TdsType.INT4: Int(Convert.ToInt32(v)); break;
                case TdsType.INT8: Long(Convert.ToInt64(v)); break;
                case TdsType.BIT: Byte((byte)(ToBool(v) ? 1 : 0)); break;
                case TdsType.FLT8: Long(BitConverter.DoubleToInt64Bits(Convert.ToDouble(v))); break;
                case TdsType.DATETIME: DateTimeValue(Convert.ToDateTime(v)); break;
                case TdsType.INTN:
                    if (isNull) { Byte(0); break; }
                    Byte((byte)c.Size);
                    if (c.Size == 1) Byte(Convert.ToByte(v)); else if (c.Size == 2) UShort(Convert.ToInt16(v));
                    else if (c.Size == 4) Int(Convert.ToInt32(v)); else Long(Convert.ToInt64(v));
                    break;
                case TdsType.BITN:
                    if (isNull) { Byte(0); break; }
                    Byte(1); Byte((byte)(ToBool(v) ? 1 : 0)); break;
                case TdsType.FLTN:
                    if (isNull) { Byte(0); break; }
                    Byte((byte)c.Size);
                    if (c.Size == 4) Int(BitConverter.SingleToInt32Bits(Convert.ToSingle(v))); else Long(BitConverter.DoubleToInt64Bits(Convert.ToDouble(v)));
                    break;
                case TdsType.DATETIMN:
                    if (isNull) { Byte(0); break; }
                    Byte(8); DateTimeValue(Convert.ToDateTime(v)); break;
                case TdsType.DATEN:
                    if (isNull) { Byte(0); break; }
                    {
                        var d = v is DateOnly dd ? dd.ToDateTime(TimeOnly.MinValue) : Convert.ToDateTime(v);
                        int days = (int)(d.Date - DateTime.MinValue.Date).TotalDays;
                        Byte(3); Byte((byte)days); Byte((byte)(days >> 8)); Byte((byte)(days >> 16));
                    }
                    break;
                case TdsType.GUID:
                    if (isNull) { Byte(0); break; }
                    Byte(16); Bytes((v is Guid g ? g : Guid.Parse(v.ToString())).ToByteArray()); break;
                case TdsType.DECIMALN:
                    if (isNull) { Byte(0); break; }
                    {
                        decimal d = Math.Round(Convert.ToDecimal(v), c.Scale, MidpointRounding.AwayFromZero);
                        var scaled = System.Numerics.BigInteger.Abs(new System.Numerics.BigInteger(d * Pow10(c.Scale)));
                        int n = DecimalBytes(c.Precision);
                        Byte((byte)n); Byte((byte)(d < 0 ? 0 : 1));
                        var mag = new byte[n - 1];
                        var raw = scaled.ToByteArray(isUnsigned: true, isBigEndian: false);
                        Array.Copy(raw, mag, Math.Min(raw.Length, mag.Length));
                        Bytes(mag);
                    }
                    break;
                case TdsType.NVARCHAR:
                    if (c.Size == 0xFFFF) Plp(isNull ? null : Encoding.Unicode.GetBytes(ToText(v)));
                    else if (isNull) UShort(0xFFFF);
                    else { var b = Encoding.Unicode.GetBytes(ToText(v)); UShort(b.Length); Bytes(b); }
                    break;
                case TdsType.BIGVARBIN:
                    if (c.Size == 0xFFFF) Plp(isNull ? null : (byte[])v);
                    else if (isNull) UShort(0xFFFF);
                    else { var b = (byte[])v; UShort(b.Length); Bytes(b); }
                    break;
                // Column types without a case here throw, among them MONEYN, TIMEN, DATETIME2N,
                // DATETIMEOFFSETN, NCHAR, BIGCHAR, BIGVARCHAR, BIGBINARY, TEXT, NTEXT, IMAGE,
                // NUMERICN and SSVARIANT, whereas SQL Server sends values of all of them.
                default: throw new InvalidOperationException("type " + c.Type);
            }
        }

        static decimal Pow10(int n) { decimal r = 1; for (int i = 0; i < n; i++) r *= 10; return r; }

        static bool ToBool(object v) => v is bool b ? b : Convert.ToInt64(v) != 0;

        public static string ToText(object v) => v switch
        {
            string s => s,
            DateTime d => d.ToString("yyyy-MM-dd HH:mm:ss.fff"),
            TimeSpan t => t.ToString(@"hh\:mm\:ss"),
            bool b => b ? "1" : "0",
            IFormattable f => f.ToString(null, System.Globalization.CultureInfo.InvariantCulture),
            _ => v.ToString()
        };

        void Plp(byte[] b)
        {
            if (b == null) { Long(-1); return; }
            Long(b.Length);
            if (b.Length > 0) { Int(b.Length); Bytes(b); }
            Int(0);
        }

        void DateTimeValue(DateTime d)
        {
            int days = (int)(d.Date - new DateTime(1900, 1, 1)).TotalDays;
            long ticks = (long)Math.Round(d.TimeOfDay.Ticks * 300.0 / TimeSpan.TicksPerSecond);
            if (ticks >= 300L * 86400) { days++; ticks = 0; }
            Int(days); Int((int)ticks);
        }
    }
}
