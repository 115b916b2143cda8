// Stand-in for Microsoft SQL Server: rewrites one parsed T-SQL statement (Microsoft.SqlServer.TransactSql.ScriptDom)
// into PostgreSQL text. Edits are applied to the statement's own tokens, so what needs no change stays as written.
using System.Globalization;
using System.Text;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn
{
    class Translator : TSqlFragmentVisitor
    {
        // Words PostgreSQL reserves that T-SQL lets stand as plain column or table names.
        static readonly HashSet<string> PgReserved = new(StringComparer.OrdinalIgnoreCase)
        {
            "analyse", "analyze", "array", "asymmetric", "both", "current_catalog", "current_role", "deferrable", "do",
            "initially", "lateral", "leading", "limit", "localtime", "localtimestamp", "offset", "only", "placing",
            "returning", "symmetric", "trailing", "variadic", "verbose", "window", "user", "freeze", "ilike", "isnull",
            "notnull", "similar", "tablesample", "overlaps", "natural", "authorization", "binary", "collation",
            "concurrently", "cross", "full", "inner", "join", "left", "outer", "right", "current_schema", "fetch"
        };

        readonly IList<TSqlParserToken> toks;
        readonly Dictionary<int, (int end, Func<string> render)> repl = new();
        readonly Dictionary<int, string> before = new();
        readonly Dictionary<int, string> after = new();
        readonly Func<string, string> variable;
        readonly bool ddl;

        public Translator(IList<TSqlParserToken> tokens, Func<string, string> variable, bool ddl = false)
        {
            toks = tokens; this.variable = variable; this.ddl = ddl;
        }

        public string Translate(TSqlFragment f)
        {
            f.Accept(this);
            foreach (var (i, text) in lateAfter) After(i, text);
            lateAfter.Clear();
            return Render(f.FirstTokenIndex, f.LastTokenIndex).Trim();
        }

        void Replace(TSqlFragment f, Func<string> render) => Replace(f.FirstTokenIndex, f.LastTokenIndex, render);
        void Replace(int first, int last, Func<string> render)
        {
            if (repl.TryGetValue(first, out var old) && old.end > last) return;   // an outer edit already covers it
            repl[first] = (last, render);
        }
        public void ReplaceWith(int first, int last, Func<string> render) => Replace(first, last, render);
        public void AppendAfter(int i, string s) => After(i, s);
        void Before(int i, string s) => before[i] = s + (before.TryGetValue(i, out var o) ? o : "");
        void After(int i, string s) => after[i] = (after.TryGetValue(i, out var o) ? o : "") + s;

        public string Render(TSqlFragment f) => f == null ? "" : Render(f.FirstTokenIndex, f.LastTokenIndex);

        int depth;
        readonly HashSet<int> emitted = new();

        public string Render(int a, int b)
        {
            if (depth++ == 0) emitted.Clear();
            try { return RenderRange(a, b); }
            finally { depth--; }
        }

        string RenderRange(int a, int b)
        {
            var sb = new StringBuilder();
            for (int i = a; i <= b; i++)
            {
                if (before.TryGetValue(i, out var pre) && emitted.Add(-1 - i)) sb.Append(pre);
                if (repl.TryGetValue(i, out var r) && r.end <= b)
                {
                    sb.Append(r.render());
                    i = r.end;
                }
                else sb.Append(TokenText(toks[i], i));
                if (after.TryGetValue(i, out var post) && emitted.Add(i)) sb.Append(post);
            }
            return sb.ToString();
        }

        string TokenText(TSqlParserToken t, int index)
        {
            string s = t.Text;
            switch (t.TokenType)
            {
                case TSqlTokenType.QuotedIdentifier:
                    return Quote(Unquote(s));
                case TSqlTokenType.UnicodeStringLiteral:
                    return s.Substring(1);
                case TSqlTokenType.Variable:
                    return variable(s);
                case TSqlTokenType.SingleLineComment:
                case TSqlTokenType.MultilineComment:
                    return " ";
                case TSqlTokenType.Semicolon:
                    return "";
                case TSqlTokenType.Identifier:
                    if (s.StartsWith("#")) return Quote(s);   // #temp and ##global tables
                    if (PgReserved.Contains(s) && !NextIsParen(index)) return Quote(s);
                    return s;
                default:
                    if (t.TokenType == TSqlTokenType.User && !NextIsParen(index)) return "\"user\"";
                    return s;
            }
        }

        bool NextIsParen(int i)
        {
            for (int j = i + 1; j < toks.Count; j++)
            {
                if (toks[j].TokenType == TSqlTokenType.WhiteSpace) continue;
                return toks[j].TokenType == TSqlTokenType.LeftParenthesis;
            }
            return false;
        }

        public static string Unquote(string s)
        {
            if (s.StartsWith("[")) return s.Substring(1, s.Length - 2).Replace("]]", "]");
            if (s.StartsWith("\"")) return s.Substring(1, s.Length - 2).Replace("\"\"", "\"");
            return s;
        }

        public static string Quote(string name) => "\"" + name.ToLowerInvariant().Replace("\"", "\"\"") + "\"";

        int PrevToken(int i) { i--; while (i >= 0 && toks[i].TokenType == TSqlTokenType.WhiteSpace) i--; return i; }
        int NextToken(int i) { i++; while (i < toks.Count && toks[i].TokenType == TSqlTokenType.WhiteSpace) i++; return i; }

        // ---- expressions ----

        public override void Visit(SelectScalarExpression n)
        {
            var col = n.ColumnName;
            if (col == null) return;
            string alias = col.ValueExpression is StringLiteral lit ? lit.Value : col.Identifier != null ? col.Identifier.Value : null;
            if (alias == null) return;
            if (col.FirstTokenIndex < n.Expression.FirstTokenIndex)
            {
                // alias = expression
                Replace(n, () => Render(n.Expression) + " AS " + "\"" + alias.Replace("\"", "\"\"") + "\"");
                return;
            }
            Replace(col, () => "\"" + alias.Replace("\"", "\"\"") + "\"");
            int p = PrevToken(col.FirstTokenIndex);
            if (p >= 0 && toks[p].TokenType != TSqlTokenType.As) Before(col.FirstTokenIndex, "AS ");
        }

        public override void Visit(QuerySpecification q)
        {
            var top = q.TopRowFilter;
            if (top == null) return;
            // Only the row count survives as LIMIT, so TOP ... PERCENT and WITH TIES lose their
            // meaning here, unlike SQL Server, which honours both.
            Replace(top, () => " ");
            // LIMIT goes after everything else of the query (ORDER BY and its NULLS clauses); its text is made when
            // rendered, so edits inside the expression apply.
            var key = "{TOP" + top.FirstTokenIndex + "}";
            lateAfter.Add((q.LastTokenIndex, " LIMIT " + key));
            deferred.Add((q.LastTokenIndex, key, () => Render(top.Expression)));
        }

        readonly List<(int index, string text)> lateAfter = new();
        readonly List<(int index, string key, Func<string> render)> deferred = new();

        public string Finish(string text)
        {
            foreach (var d in deferred) text = text.Replace(d.key, d.render());
            return text;
        }

        public override void Visit(ConvertCall n)
        {
            Replace(n, () =>
            {
                string target = MapType(n.DataType, false);
                string value = Render(n.Parameter);
                int style = n.Style is IntegerLiteral st ? int.Parse(st.Value) : -1;
                if (style >= 0 && (target.StartsWith("varchar") || target == "text"))
                {
                    string fmt = style switch
                    {
                        103 => "DD/MM/YYYY", 104 => "DD.MM.YYYY", 105 => "DD-MM-YYYY", 101 => "MM/DD/YYYY",
                        108 => "HH24:MI:SS", 112 => "YYYYMMDD", 120 => "YYYY-MM-DD HH24:MI:SS", 121 => "YYYY-MM-DD HH24:MI:SS.MS",
                        23 => "YYYY-MM-DD", _ => null
                    };
                    if (fmt != null) return "to_char((" + value + ")::timestamp, '" + fmt + "')";
                }
                // Styles without a format above are dropped and give a plain CAST, whereas SQL
                // Server applies every documented CONVERT style.
                return "CAST(" + value + " AS " + target + ")";
            });
        }

        public override void Visit(CastCall n) => Replace(n.DataType, () => MapType(n.DataType, false));

        public override void Visit(IIfCall n) =>
            Replace(n, () => "CASE WHEN " + Render(n.Predicate) + " THEN " + Render(n.ThenExpression) + " ELSE " + Render(n.ElseExpression) + " END");

        public override void Visit(FunctionCall n)
        {
            string name = n.FunctionName.Value.ToLowerInvariant();
            if ((name == "datediff" || name == "dateadd" || name == "datepart" || name == "datename" || name == "datediff_big")
                && n.Parameters.Count > 0 && n.Parameters[0] is ScalarExpression unit && (unit is IdentifierLiteral || unit is ColumnReferenceExpression))
            {
                Replace(unit, () => "'" + Unquote(toks[unit.FirstTokenIndex].Text).ToLowerInvariant() + "'");
            }
            if (name == "count" && n.CallTarget == null && n.OverClause == null)
            {
                Before(n.FirstTokenIndex, "(");
                After(n.LastTokenIndex, ")::int");
            }
        }

        public override void Visit(GlobalVariableExpression n) { }

        // SQL Server sorts NULL as the lowest value.
        public override void Visit(ExpressionWithSortOrder n) =>
            After(n.LastTokenIndex, n.SortOrder == SortOrder.Descending ? " NULLS LAST" : " NULLS FIRST");

        // LIKE patterns with [..] classes become SIMILAR TO, whose other special characters are escaped.
        public override void Visit(LikePredicate n)
        {
            // Only literal patterns are rewritten, so a pattern held in a variable, parameter or
            // column stays LIKE, where PostgreSQL takes brackets literally, unlike SQL Server's
            // character classes.
            if (!(n.SecondExpression is StringLiteral lit) || !lit.Value.Contains('[')) return;
            for (int i = n.FirstExpression.LastTokenIndex + 1; i < n.SecondExpression.FirstTokenIndex; i++)
                if (toks[i].TokenType == TSqlTokenType.Like) { int k = i; Replace(k, k, () => "SIMILAR TO"); }
            var pattern = new StringBuilder();
            foreach (char c in lit.Value) { if ("|*+?{}()".IndexOf(c) >= 0) pattern.Append('\\'); pattern.Append(c); }
            Replace(lit, () => "'" + pattern.ToString().Replace("'", "''") + "'");
        }

        public override void Visit(NamedTableReference n)
        {
            var so = n.SchemaObject;
            if (so.DatabaseIdentifier != null || so.ServerIdentifier != null)
            {
                // The database and server parts are dropped, so a three- or four-part name
                // resolves in the one connected PostgreSQL database, where SQL Server would reach
                // the named database or linked server.
                Replace(so, () => (so.SchemaIdentifier != null ? Render(so.SchemaIdentifier) + "." : "") + Render(so.BaseIdentifier));
            }
            if (n.TableHints.Count > 0)
            {
                int a = n.TableHints[0].FirstTokenIndex, b = n.TableHints[n.TableHints.Count - 1].LastTokenIndex;
                int p = PrevToken(a);
                if (p >= 0 && toks[p].TokenType == TSqlTokenType.LeftParenthesis)
                {
                    a = p;
                    int w = PrevToken(p);
                    if (w >= 0 && toks[w].TokenType == TSqlTokenType.With) a = w;
                    int c = NextToken(b);
                    if (c < toks.Count && toks[c].TokenType == TSqlTokenType.RightParenthesis) b = c;
                }
                // Table hints such as NOLOCK or UPDLOCK are removed along with their parentheses
                // and have no effect here, unlike in SQL Server.
                Replace(a, b, () => " ");
            }
        }

        // OPENROWSET(BULK 'file', SINGLE_BLOB) reads a whole file, as pg_read_binary_file does on the server.
        public override void Visit(BulkOpenRowset n)
        {
            string file = n.DataFiles.Count > 0 && n.DataFiles[0] is StringLiteral f ? f.Value.Replace('\\', '/') : "";
            string alias = n.Alias != null ? n.Alias.Value : "bulk";
            Replace(n, () => "(SELECT pg_read_binary_file('" + file.Replace("'", "''") + "') AS bulkcolumn) AS " + Quote(alias));
        }

        // ---- DDL ----

        public override void Visit(ColumnDefinition n)
        {
            if (n.IdentityOptions != null)
            {
                var io = n.IdentityOptions;
                Replace(io, () =>
                {
                    string s = "GENERATED BY DEFAULT AS IDENTITY";
                    if (io.IdentitySeed != null) s += " (START WITH " + Render(io.IdentitySeed) + " INCREMENT BY " + Render(io.IdentityIncrement) + ")";
                    return s;
                });
            }
            // An explicit COLLATE on a column is removed, so that column keeps the mapped type's
            // comparison rules rather than the collation SQL Server would apply.
            if (n.Collation != null) Replace(n.Collation, () => "");
        }

        public override void Visit(SqlDataTypeReference n)
        {
            if (ddl) Replace(n, () => MapType(n, true));
        }

        public override void Visit(UserDataTypeReference n)
        {
            if (ddl) Replace(n, () => MapType(n, true));
        }

        public static string MapType(DataTypeReference t, bool ddl)
        {
            if (t is SqlDataTypeReference s)
            {
                string Len(string baseType, string maxType)
                {
                    if (s.Parameters.Count == 0) return baseType + (ddl ? "(1)" : "");
                    if (s.Parameters[0] is MaxLiteral) return maxType;
                    return baseType + "(" + s.Parameters[0].Value + ")";
                }
                switch (s.SqlDataTypeOption)
                {
                    case SqlDataTypeOption.Int: return "integer";
                    case SqlDataTypeOption.BigInt: return "bigint";
                    case SqlDataTypeOption.SmallInt: return "smallint";
                    case SqlDataTypeOption.TinyInt: return ddl ? "tsql_tinyint" : "smallint";
                    case SqlDataTypeOption.Bit: return ddl ? "tsql_bit" : "smallint";
                    case SqlDataTypeOption.Decimal:
                    case SqlDataTypeOption.Numeric:
                        if (s.Parameters.Count == 0) return "numeric(18,0)";
                        return "numeric(" + string.Join(",", s.Parameters.Select(p => p.Value)) + ")";
                    case SqlDataTypeOption.Money: return "numeric(19,4)";
                    case SqlDataTypeOption.SmallMoney: return "numeric(10,4)";
                    case SqlDataTypeOption.Float:
                        return s.Parameters.Count > 0 && int.Parse(s.Parameters[0].Value) <= 24 ? "real" : "double precision";
                    case SqlDataTypeOption.Real: return "real";
                    case SqlDataTypeOption.DateTime:
                    // smalldatetime keeps milliseconds here, whereas SQL Server rounds
                    // smalldatetime values to the minute.
                    case SqlDataTypeOption.SmallDateTime: return "timestamp(3)";
                    case SqlDataTypeOption.DateTime2: return "timestamp";
                    case SqlDataTypeOption.Date: return "date";
                    case SqlDataTypeOption.Time: return "time";
                    case SqlDataTypeOption.DateTimeOffset: return "timestamptz";
                    case SqlDataTypeOption.Char:
                    case SqlDataTypeOption.NChar:
                        // Outside DDL a char without a length becomes unbounded varchar, whereas
                        // SQL Server's CAST and CONVERT treat it as char(30), padded with blanks.
                        if (!ddl) return s.Parameters.Count == 0 ? "varchar" : "char(" + s.Parameters[0].Value + ")";
                        return Len("char", "text");
                    case SqlDataTypeOption.VarChar:
                    case SqlDataTypeOption.NVarChar:
                        if (!ddl && s.Parameters.Count == 0) return "varchar(30)";
                        // Table columns compare case-insensitively, as under SQL Server's default collation.
                        if (ddl) return s.Parameters.Count == 0 ? "public.tsql_varchar_1" : s.Parameters[0] is MaxLiteral ? "public.citext" : "public.tsql_varchar_" + s.Parameters[0].Value;
                        return Len("varchar", "text");
                    case SqlDataTypeOption.Text:
                    case SqlDataTypeOption.NText: return ddl ? "public.citext" : "text";
                    case SqlDataTypeOption.Binary:
                    case SqlDataTypeOption.VarBinary:
                    case SqlDataTypeOption.Image:
                    case SqlDataTypeOption.Timestamp:
                    // timestamp and rowversion become a plain bytea column that receives no value
                    // of its own, whereas SQL Server fills in and updates a rowversion on every
                    // insert and update.
                    case SqlDataTypeOption.Rowversion: return "bytea";
                    case SqlDataTypeOption.UniqueIdentifier: return "uuid";
                    // sql_variant values are stored as text, so the base type that SQL Server
                    // keeps with each value is lost.
                    case SqlDataTypeOption.Sql_Variant: return "text";
                }
                return s.SqlDataTypeOption.ToString().ToLowerInvariant();
            }
            if (t is XmlDataTypeReference) return "xml";
            var name = t.Name.BaseIdentifier.Value.ToLowerInvariant();
            return name == "sysname" ? "varchar(128)" : name;
        }
    }
}
