// Stand-in for Microsoft SQL Server: the storage clauses of SQL Server's CREATE TABLE / INDEX that PostgreSQL has no
// use for (filegroups, clustering, index options), taken out of the translated text.
using System.Text.RegularExpressions;

namespace SqlServerStandIn
{
    static class Ddl
    {
        static readonly Regex[] Drop =
        {
            new(@"\bTEXTIMAGE_ON\s+(""[^""]*""|\w+)", RegexOptions.IgnoreCase),
            new(@"\bON\s+""primary""", RegexOptions.IgnoreCase),
            new(@"\bON\s+PRIMARY\b", RegexOptions.IgnoreCase),
            new(@"\bNONCLUSTERED\b|\bCLUSTERED\b", RegexOptions.IgnoreCase),
            new(@"\bWITH\s*\(\s*(PAD_INDEX|STATISTICS_NORECOMPUTE|IGNORE_DUP_KEY|ALLOW_ROW_LOCKS|ALLOW_PAGE_LOCKS|OPTIMIZE_FOR_SEQUENTIAL_KEY|FILLFACTOR|DATA_COMPRESSION)[^)]*\)", RegexOptions.IgnoreCase),
            new(@"\bWITH\s+(NOCHECK|CHECK)\b", RegexOptions.IgnoreCase),
        };
        static readonly Regex KeyOrder = new(@"(PRIMARY\s+KEY|UNIQUE)\s*\(([^)]*)\)", RegexOptions.IgnoreCase);

        public static string Clean(string sql)
        {
            foreach (var r in Drop) sql = r.Replace(sql, " ");
            sql = KeyOrder.Replace(sql, m => m.Groups[1].Value + " (" + Regex.Replace(m.Groups[2].Value, @"\s+(ASC|DESC)\b", "", RegexOptions.IgnoreCase) + ")");
            return sql;
        }
    }
}
