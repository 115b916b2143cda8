// Stand-in for Microsoft SQL Server: SQL Server column types and browse metadata (TABNAME/COLINFO) for what
// PostgreSQL returns, read off PostgreSQL's catalog.
using Npgsql;
using System.Reflection;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn
{
    class ColumnInfo
    {
        public string Name, TypeName; public bool NotNull, Identity, Key; public int TypMod;
    }

    /// <summary>What PostgreSQL's RowDescription says of one result column (Npgsql keeps these members internal).</summary>
    class PgField
    {
        static readonly Type T = typeof(NpgsqlConnection).Assembly.GetType("Npgsql.BackendMessages.FieldDescription");
        static readonly PropertyInfo PName = P("Name"), PType = P("TypeOID"), PMod = P("TypeModifier"), PTable = P("TableOID"), PAtt = P("ColumnAttributeNumber");
        static PropertyInfo P(string n) => T.GetProperty(n, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);
        public string Name; public uint TypeOID, TableOID; public int TypeModifier; public short ColumnAttributeNumber;
        public PgField(object fd)
        {
            Name = (string)PName.GetValue(fd); TypeOID = (uint)PType.GetValue(fd); TypeModifier = (int)PMod.GetValue(fd);
            TableOID = (uint)PTable.GetValue(fd); ColumnAttributeNumber = (short)PAtt.GetValue(fd);
        }
    }

    class TableMeta
    {
        public string Name;
        public Dictionary<short, ColumnInfo> Columns = new();
    }

    partial class Session
    {
        readonly Dictionary<uint, TableMeta> TableCache = new();
        List<string[]> tableNames = new();

        TableMeta TableInfo(uint oid)
        {
            if (TableCache.TryGetValue(oid, out var t)) return t;
            t = new TableMeta();
            using (var c = new NpgsqlCommand(@"SELECT c.relname::text, a.attnum, a.attname::text, ty.typname::text, a.attnotnull,
                    a.attidentity <> '' OR coalesce(pg_get_expr(d.adbin, d.adrelid), '') LIKE 'nextval(%',
                    EXISTS (SELECT 1 FROM pg_index i WHERE i.indrelid = c.oid AND i.indisprimary AND a.attnum = ANY (i.indkey)),
                    a.atttypmod
                FROM pg_class c JOIN pg_attribute a ON a.attrelid = c.oid JOIN pg_type ty ON ty.oid = a.atttypid
                LEFT JOIN pg_attrdef d ON d.adrelid = c.oid AND d.adnum = a.attnum
                WHERE c.oid = @oid AND a.attnum > 0 AND NOT a.attisdropped", pg))
            {
                c.Parameters.AddWithValue("oid", NpgsqlTypes.NpgsqlDbType.Oid, oid);
                using var r = c.ExecuteReader();
                while (r.Read())
                {
                    t.Name = r.GetString(0);
                    t.Columns[r.GetInt16(1)] = new ColumnInfo
                    {
                        Name = r.GetString(2), TypeName = r.GetString(3), NotNull = r.GetBoolean(4), Identity = r.GetBoolean(5),
                        Key = r.GetBoolean(6), TypMod = r.GetInt32(7)
                    };
                }
            }
            TableCache[oid] = t;
            return t;
        }

        // ---- bit columns seen through an expression ----
        // A bit column read through isnull(col, 0) or a scalar subquery still comes back as bit, as SQL Server
        // types it; PostgreSQL reports the expression as a plain integer.
        bool[] bitHints;
        readonly Dictionary<string, bool> bitColumns = new();

        bool IsBitExpression(ScalarExpression e, QuerySpecification scope)
        {
            while (e is ParenthesisExpression p) e = p.Expression;
            if (e is ScalarSubquery sq && sq.QueryExpression is QuerySpecification inner && inner.SelectElements.Count == 1
                && inner.SelectElements[0] is SelectScalarExpression ie)
                return IsBitExpression(ie.Expression, inner);
            if (e is FunctionCall f && f.Parameters.Count > 0 &&
                (f.FunctionName.Value.Equals("isnull", StringComparison.OrdinalIgnoreCase) || f.FunctionName.Value.Equals("coalesce", StringComparison.OrdinalIgnoreCase)))
            {
                e = f.Parameters[0];
                while (e is ParenthesisExpression p) e = p.Expression;
            }
            if (!(e is ColumnReferenceExpression c) || c.MultiPartIdentifier == null || scope.FromClause == null) return false;
            var ids = c.MultiPartIdentifier.Identifiers;
            string col = ids[ids.Count - 1].Value, qualifier = ids.Count > 1 ? ids[ids.Count - 2].Value : null;
            foreach (var t in scope.FromClause.TableReferences.OfType<NamedTableReference>())
            {
                string table = t.SchemaObject.BaseIdentifier.Value;
                if (qualifier != null && !qualifier.Equals(t.Alias?.Value ?? table, StringComparison.OrdinalIgnoreCase)) continue;
                if (IsBitColumn(table, col)) return true;
            }
            return false;
        }

        bool IsBitColumn(string table, string column)
        {
            string key = (table + "." + column).ToLowerInvariant();
            if (bitColumns.TryGetValue(key, out bool bit)) return bit;
            using (var c = new NpgsqlCommand(@"SELECT EXISTS (SELECT 1 FROM pg_attribute a JOIN pg_class c ON c.oid = a.attrelid
                    JOIN pg_type t ON t.oid = a.atttypid WHERE c.relname = @t AND a.attname = @c AND t.typname = 'tsql_bit'
                    AND c.relnamespace IN (SELECT oid FROM pg_namespace WHERE nspname = ANY (current_schemas(false))))", pg))
            {
                c.Parameters.AddWithValue("t", table.ToLowerInvariant());
                c.Parameters.AddWithValue("c", column.ToLowerInvariant());
                bit = (bool)c.ExecuteScalar();
            }
            bitColumns[key] = bit;
            return bit;
        }

        List<TdsColumn> Columns(List<PgField> fields, List<object[]> rows)
        {
            var cols = new List<TdsColumn>();
            var tableIndex = new Dictionary<uint, int>();
            tableNames = new List<string[]>();
            for (int i = 0; i < fields.Count; i++)
            {
                var f = fields[i];
                ColumnInfo ci = null;
                var col = new TdsColumn { Name = f.Name == "?column?" ? "" : f.Name };
                if (f.TableOID != 0)
                {
                    var tm = TableInfo(f.TableOID);
                    if (tm.Columns.TryGetValue(f.ColumnAttributeNumber, out ci))
                    {
                        if (!tableIndex.TryGetValue(f.TableOID, out int ti))
                        {
                            tableNames.Add(new[] { tm.Name });
                            ti = tableNames.Count;
                            tableIndex[f.TableOID] = ti;
                        }
                        col.TableIndex = ti;
                        col.BaseName = ci.Name;
                        col.Key = ci.Key;
                        col.Identity = ci.Identity;
                        col.Nullable = !ci.NotNull;
                        col.Updatable = !ci.Identity;
                    }
                }
                SetType(col, f, ci, rows, i);
                cols.Add(col);
            }
            return cols;
        }

        static void SetType(TdsColumn c, PgField f, ColumnInfo ci, List<object[]> rows, int idx)
        {
            bool fixedOk = !c.Nullable;
            int typmod = f.TypeModifier;
            if (ci != null && ci.TypeName.StartsWith("tsql_varchar_"))
            {
                int n = int.Parse(ci.TypeName.Substring(13));
                // varchar columns are reported as nvarchar, whereas SQL Server describes a varchar
                // column with its non-Unicode type.
                c.Type = TdsType.NVARCHAR; c.Size = n <= 4000 ? n * 2 : 0xFFFF;
                return;
            }
            switch (f.TypeOID)
            {
                case 16: Fixed(c, fixedOk, TdsType.BIT, TdsType.BITN, 1); break;
                case 21:
                    if (ci?.TypeName == "tsql_bit") Fixed(c, fixedOk, TdsType.BIT, TdsType.BITN, 1);
                    else if (ci?.TypeName == "tsql_tinyint") Fixed(c, fixedOk, TdsType.INT1, TdsType.INTN, 1);
                    else Fixed(c, fixedOk, TdsType.INT2, TdsType.INTN, 2);
                    break;
                case 23: Fixed(c, fixedOk, TdsType.INT4, TdsType.INTN, 4); break;
                case 20: case 26: case 28: Fixed(c, fixedOk, TdsType.INT8, TdsType.INTN, 8); break;
                case 700: c.Type = TdsType.FLTN; c.Size = 4; break;
                case 701: Fixed(c, fixedOk, TdsType.FLT8, TdsType.FLTN, 8); break;
                case 1700:
                    c.Type = TdsType.DECIMALN;
                    if (typmod >= 4)
                    {
                        c.Precision = (byte)Math.Min(38, ((typmod - 4) >> 16) & 0xFFFF);
                        c.Scale = (byte)((typmod - 4) & 0xFFFF);
                    }
                    else
                    {
                        int scale = 0;
                        foreach (var r in rows) if (r[idx] is decimal d) scale = Math.Max(scale, d.Scale);
                        // With no declared precision, the scale comes from the largest scale among
                        // the returned values, capped at 18, so the same query can report
                        // different types for different rows. SQL Server instead derives precision
                        // and scale from the expression's type.
                        c.Precision = 38; c.Scale = (byte)Math.Min(scale, 18);
                    }
                    break;
                case 1114: case 1184:
                    // Both timestamp kinds are reported as datetime, and timestamptz values are
                    // moved to the server's local time, so the offset is lost. SQL Server would
                    // report datetime2 or datetimeoffset columns as those types.
                    Fixed(c, fixedOk, TdsType.DATETIME, TdsType.DATETIMN, 8);
                    if (f.TypeOID == 1184) foreach (var r in rows) if (r[idx] is DateTime dt) r[idx] = dt.ToLocalTime();
                    break;
                case 1082: c.Type = TdsType.DATEN; break;
                case 2950: c.Type = TdsType.GUID; c.Size = 16; break;
                // bytea is always reported as varbinary(max), whatever size the column was
                // declared with in T-SQL.
                case 17: c.Type = TdsType.BIGVARBIN; c.Size = 0xFFFF; break;
                case 1043: case 1042:
                    c.Type = TdsType.NVARCHAR;
                    // bpchar columns are reported as variable-length nvarchar, whereas SQL Server
                    // describes char and nchar columns with their fixed-length types.
                    c.Size = typmod > 4 && typmod - 4 <= 4000 ? (typmod - 4) * 2 : 0xFFFF;
                    break;
                case 19: c.Type = TdsType.NVARCHAR; c.Size = 256; break;
                default:
                    // Any type without a case, such as time or interval, is sent as nvarchar(max)
                    // text, whereas SQL Server returns a time column with its own time type.
                    c.Type = TdsType.NVARCHAR; c.Size = 0xFFFF;
                    for (int i = 0; i < rows.Count; i++)
                        if (rows[i][idx] != null && !(rows[i][idx] is DBNull) && !(rows[i][idx] is string)) rows[i][idx] = TdsWriter.ToText(rows[i][idx]);
                    break;
            }
        }

        static void Fixed(TdsColumn c, bool fixedOk, byte fixedType, byte nType, int size)
        {
            c.Type = fixedOk ? fixedType : nType;
            c.Size = size;
        }
    }
}
