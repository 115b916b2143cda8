// Stand-in for Microsoft SQL Server: decodes typed RPC parameter values (TYPE_INFO + value) and writes them as
// PostgreSQL literals for the statement they belong to.
using System.Globalization;
using System.Numerics;
using System.Text;

namespace SqlServerStandIn
{
    static class RpcValues
    {
        public static object Read(TdsReader r)
        {
            byte type = r.Byte();
            switch (type)
            {
                case TdsType.INT1: return r.Byte();
                case TdsType.BIT: return r.Byte() != 0;
                case TdsType.INT2: return (short)r.UShort();
                case TdsType.INT4: return r.Int();
                case TdsType.INT8: return r.Long();
                case TdsType.FLT8: return BitConverter.Int64BitsToDouble(r.Long());
                case 0x3B: return BitConverter.Int32BitsToSingle(r.Int());
                case TdsType.DATETIME: return DateTimeValue(r, 8);
                case TdsType.INTN: case TdsType.BITN: case TdsType.FLTN: case TdsType.MONEYN: case TdsType.DATETIMN: case TdsType.GUID:
                    {
                        r.Byte();
                        int len = r.Byte();
                        if (len == 0) return null;
                        return Fixed(r, type, len);
                    }
                case TdsType.DECIMALN: case TdsType.NUMERICN:
                    {
                        r.Byte(); r.Byte(); byte scale = r.Byte();
                        int len = r.Byte();
                        if (len == 0) return null;
                        return DecimalValue(r, len, scale);
                    }
                case TdsType.NVARCHAR: case TdsType.NCHAR:
                    {
                        int max = r.UShort(); r.Bytes(5);
                        var b = max == 0xFFFF ? Plp(r) : Short(r);
                        return b == null ? null : Encoding.Unicode.GetString(b);
                    }
                case TdsType.BIGVARCHAR: case TdsType.BIGCHAR:
                    {
                        int max = r.UShort(); r.Bytes(5);
                        var b = max == 0xFFFF ? Plp(r) : Short(r);
                        // Non-Unicode text is decoded as Latin-1 whatever the collation in the
                        // five skipped bytes says, where SQL Server decodes it with the
                        // collation's code page, so bytes such as those for Windows-1252
                        // punctuation come out differently.
                        return b == null ? null : Encoding.Latin1.GetString(b);
                    }
                case TdsType.BIGVARBIN: case TdsType.BIGBINARY:
                    {
                        int max = r.UShort();
                        return max == 0xFFFF ? Plp(r) : Short(r);
                    }
                case TdsType.DATEN:
                    {
                        int len = r.Byte();
                        if (len == 0) return null;
                        return DateValue(r);
                    }
                case TdsType.TIMEN:
                    {
                        byte scale = r.Byte(); int len = r.Byte();
                        if (len == 0) return null;
                        return TimeValue(r, len, scale);
                    }
                case TdsType.DATETIME2N:
                    {
                        byte scale = r.Byte(); int len = r.Byte();
                        if (len == 0) return null;
                        var t = TimeValue(r, len - 3, scale);
                        return DateValue(r).Add(t);
                    }
                case TdsType.DATETIMEOFFSETN:
                    {
                        byte scale = r.Byte(); int len = r.Byte();
                        if (len == 0) return null;
                        var t = TimeValue(r, len - 5, scale);
                        var d = DateValue(r).Add(t);
                        short offset = (short)r.UShort();
                        return new DateTimeOffset(d, TimeSpan.Zero).ToOffset(TimeSpan.FromMinutes(offset));
                    }
                case TdsType.NTEXT: case TdsType.TEXT: case TdsType.IMAGE:
                    {
                        r.Int();
                        if (type != TdsType.IMAGE) r.Bytes(5);
                        int len = r.Int();
                        if (len == -1) return null;
                        var b = r.Bytes(len);
                        return type == TdsType.NTEXT ? Encoding.Unicode.GetString(b) : type == TdsType.TEXT ? Encoding.Latin1.GetString(b) : (object)b;
                    }
                case TdsType.SSVARIANT:
                    {
                        r.UInt();
                        int len = r.Int();
                        if (len == 0) return null;
                        int end = r.Pos + len;
                        byte baseType = r.Byte(); int propLen = r.Byte();
                        object v;
                        switch (baseType)
                        {
                            case TdsType.NVARCHAR: case TdsType.NCHAR:
                                r.Bytes(propLen); v = Encoding.Unicode.GetString(r.Bytes(end - r.Pos)); break;
                            case TdsType.BIGVARCHAR: case TdsType.BIGCHAR:
                                r.Bytes(propLen); v = Encoding.Latin1.GetString(r.Bytes(end - r.Pos)); break;
                            case TdsType.BIGVARBIN: case TdsType.BIGBINARY:
                                r.Bytes(propLen); v = r.Bytes(end - r.Pos); break;
                            case TdsType.DECIMALN: case TdsType.NUMERICN:
                                { r.Byte(); byte scale = r.Byte(); v = DecimalValue(r, end - r.Pos, scale); break; }
                            case TdsType.DATEN: v = DateValue(r); break;
                            default:
                                r.Bytes(propLen); v = Fixed(r, baseType, end - r.Pos); break;
                        }
                        r.Pos = end;
                        return v;
                    }
            }
            // Types without a case here, such as xml or table-valued parameters, fail with error
            // 8016, while SQL Server accepts them as RPC parameters.
            throw new SqlError(8016, "The incoming RPC parameter type 0x" + type.ToString("X2") + " is not supported by this server.");
        }

        static object Fixed(TdsReader r, byte type, int len)
        {
            switch (type)
            {
                case TdsType.INTN: case TdsType.INT1: case TdsType.INT2: case TdsType.INT4: case TdsType.INT8:
                    return len == 1 ? r.Byte() : len == 2 ? (short)r.UShort() : len == 4 ? r.Int() : (object)r.Long();
                case TdsType.BITN: case TdsType.BIT: return r.Byte() != 0;
                case TdsType.FLTN: case TdsType.FLT8: case 0x3B:
                    return len == 4 ? BitConverter.Int32BitsToSingle(r.Int()) : BitConverter.Int64BitsToDouble(r.Long());
                case TdsType.MONEYN:
                    if (len == 4) return r.Int() / 10000m;
                    { long hi = r.Int(); long lo = r.UInt(); return ((hi << 32) | lo) / 10000m; }
                case TdsType.DATETIMN: case TdsType.DATETIME: return DateTimeValue(r, len);
                case TdsType.GUID: return new Guid(r.Bytes(16));
            }
            return r.Bytes(len);
        }

        static DateTime DateTimeValue(TdsReader r, int len)
        {
            if (len == 4)
            {
                int days = r.UShort(), mins = r.UShort();
                return new DateTime(1900, 1, 1).AddDays(days).AddMinutes(mins);
            }
            int d = r.Int(); uint ticks = r.UInt();
            return new DateTime(1900, 1, 1).AddDays(d).AddMilliseconds(Math.Round(ticks * 10.0 / 3.0));
        }

        static DateTime DateValue(TdsReader r)
        {
            int days = r.Byte() | (r.Byte() << 8) | (r.Byte() << 16);
            return DateTime.MinValue.AddDays(days);
        }

        static TimeSpan TimeValue(TdsReader r, int len, byte scale)
        {
            long v = 0;
            for (int i = 0; i < len; i++) v |= (long)r.Byte() << (8 * i);
            for (int i = scale; i < 7; i++) v *= 10;
            return TimeSpan.FromTicks(v);
        }

        static decimal DecimalValue(TdsReader r, int len, byte scale)
        {
            bool positive = r.Byte() == 1;
            var mag = new BigInteger(r.Bytes(len - 1), isUnsigned: true, isBigEndian: false);
            // Converting the magnitude to decimal throws an OverflowException once it needs more
            // than about 28 digits, so decimal parameters near SQL Server's full precision of 38
            // cannot be read here.
            decimal d = (decimal)mag;
            for (int i = 0; i < scale; i++) d /= 10;
            return positive ? d : -d;
        }

        static byte[] Short(TdsReader r)
        {
            int len = r.UShort();
            return len == 0xFFFF ? null : r.Bytes(len);
        }

        static byte[] Plp(TdsReader r)
        {
            ulong total = r.ULong();
            if (total == ulong.MaxValue) return null;
            var ms = new MemoryStream();
            while (true)
            {
                int chunk = (int)r.UInt();
                if (chunk == 0) break;
                ms.Write(r.Bytes(chunk));
            }
            return ms.ToArray();
        }

        /// <summary>The value as PostgreSQL text. Strings, dates and guids stay untyped literals so PostgreSQL takes them
        /// as the column or argument they meet wants, as SQL Server's implicit conversions do.</summary>
        public static string Literal(object v)
        {
            switch (v)
            {
                case null: return "NULL";
                case DBNull: return "NULL";
                // NUL characters are dropped from strings, whereas SQL Server keeps them as
                // ordinary characters in char and nchar data.
                case string s: return "'" + s.Replace("'", "''").Replace("\0", "") + "'";
                case bool b: return b ? "1" : "0";
                // Only milliseconds are written, so datetime2 values lose their last four digits
                // of the 100-nanosecond precision SQL Server keeps.
                case DateTime d: return "'" + d.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + "'";
                case DateTimeOffset o: return "'" + o.ToString("yyyy-MM-dd HH:mm:ss.fffzzz", CultureInfo.InvariantCulture) + "'";
                case TimeSpan t: return "'" + t.ToString(@"hh\:mm\:ss\.fffffff", CultureInfo.InvariantCulture) + "'";
                case Guid g: return "'" + g + "'";
                case byte[] bytes: return "'\\x" + Convert.ToHexString(bytes) + "'::bytea";
                case double dd: return Number(dd.ToString("R", CultureInfo.InvariantCulture));
                case float f: return Number(f.ToString("R", CultureInfo.InvariantCulture));
                case IFormattable n: return Number(n.ToString(null, CultureInfo.InvariantCulture));
            }
            return "'" + v.ToString().Replace("'", "''") + "'";
        }

        static string Number(string s) => s.StartsWith("-") ? "(" + s + ")" : s;
    }
}
