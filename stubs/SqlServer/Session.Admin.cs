// Stand-in for Microsoft SQL Server: EXEC, BACKUP and RESTORE. Backups are PostgreSQL's own (pg_dump/pg_restore).
using System.Diagnostics;
using Microsoft.SqlServer.TransactSql.ScriptDom;
using Npgsql;

namespace SqlServerStandIn
{
    partial class Session
    {
        /// <summary>A session without a client: runs T-SQL files (the schema and seed) on the given database.</summary>
        public Session(Config cfg, NpgsqlConnection connection)
        {
            this.cfg = cfg; pg = connection; database = connection.Database;
        }

        public void WarmUp(string sql)
        {
            parameters["@p"] = RpcValues.Literal(0);
            var w = new TdsWriter();
            browse = true;
            RunBatch(w, "SET FMTONLY OFF; SET NO_BROWSETABLE ON;" + sql + " SET NO_BROWSETABLE OFF;");
            RunBatch(w, sql);
            parameters.Clear();
        }

        public int RunFile(string path)
        {
            var parser = new TSql160Parser(true);
            var script = (TSqlScript)parser.Parse(new StringReader(File.ReadAllText(path)), out IList<ParseError> errors);
            foreach (var e in errors) Console.Error.WriteLine($"{path}:{e.Line}: {e.Message}");
            if (errors.Count > 0) return errors.Count;
            int failed = 0;
            Exec("SET search_path = dbo, public");
            foreach (var batch in script.Batches)
                foreach (var stmt in batch.Statements)
                {
                    var w = new TdsWriter();
                    try { Statement(w, stmt); }
                    catch (Exception e)
                    {
                        failed++;
                        Console.Error.WriteLine($"{path}:{stmt.StartLine}: {e.Message}");
                    }
                }
            return failed;
        }

        /// <summary>The PostgreSQL text for each statement of a T-SQL text (for looking at the translation).</summary>
        public static string TranslateOnly(string sql)
        {
            var script = (TSqlScript)new TSql160Parser(true).Parse(new StringReader(sql), out IList<ParseError> errors);
            if (errors.Count > 0) return errors[0].Message;
            var sb = new System.Text.StringBuilder();
            foreach (var b in script.Batches)
                foreach (var st in b.Statements)
                {
                    var t = new Translator(st.ScriptTokenStream, v => v);
                    if (st is IfStatement ifs) { sb.AppendLine("IF: " + t.Finish(t.Translate(ifs.Predicate))); continue; }
                    sb.AppendLine(st.GetType().Name + ": " + t.Finish(t.Translate(st)));
                }
            return sb.ToString();
        }

        void Execute(TdsWriter w, ExecuteStatement stmt)
        {
            var spec = stmt.ExecuteSpecification;
            if (spec.ExecutableEntity is ExecutableProcedureReference proc && proc.ProcedureReference?.ProcedureReference != null)
            {
                string name = proc.ProcedureReference.ProcedureReference.Name.BaseIdentifier.Value.ToLowerInvariant();
                var tr = new Translator(stmt.ScriptTokenStream, Variable);
                var args = proc.Parameters.Select(p => tr.Render(p.ParameterValue).Trim()).ToList();
                if (name == "xp_instance_regread")
                {
                    // The only registry value read is SQL Server's default backup directory: the stand-in's setting.
                    string value = args.Count > 2 ? args[2].Trim('\'') : "";
                    Query(w, "SELECT " + RpcValues.Literal(value) + "::varchar(256) AS \"Value\", " +
                             RpcValues.Literal(cfg.BackupDirectory) + "::varchar(256) AS \"Data\"", 0xC1, true);
                    return;
                }
                string schema = proc.ProcedureReference.ProcedureReference.Name.SchemaIdentifier?.Value?.ToLowerInvariant();
                // Only each argument's value is passed, in the order written, so named arguments
                // such as @x = 1 are matched by position and OUTPUT parameters are not returned,
                // unlike SQL Server, which binds by name and sends output values back.
                Query(w, "SELECT " + (schema != null ? Translator.Quote(schema) + "." : "") + Translator.Quote(name) + "(" + string.Join(", ", args) + ")", 0xC1, true);
                return;
            }
            // EXEC of a string or variable, which SQL Server runs as dynamic SQL, ends here with
            // error 2812.
            throw new SqlError(2812, "Could not find stored procedure '" + Raw(stmt) + "'.");
        }

        string Disk(IList<DeviceInfo> devices)
        {
            var d = devices.FirstOrDefault();
            // Only the first device is read, while SQL Server stripes a backup across all listed
            // devices.
            if (d?.PhysicalDevice is StringLiteral s) return s.Value.Replace('\\', '/');
            if (d?.PhysicalDevice is VariableReference v) return Variable(v.Name).Trim('\'').Replace("''", "'").Replace('\\', '/');
            throw new SqlError(3201, "Cannot open backup device: only DISK = '<file>' is supported.");
        }

        void Backup(TdsWriter w, BackupDatabaseStatement b)
        {
            string db = b.DatabaseName.Value ?? database;
            string file = Disk(b.Devices);
            // The WITH options of the BACKUP statement, such as INIT or COMPRESSION, are not read,
            // whereas SQL Server honours them.
            Tool("pg_dump", $"-Fc -f \"{file}\" {cfg.PgToolArgs} \"{db.ToLowerInvariant()}\"");
            Done(w, 0, 0, 0, false);
        }

        void Restore(TdsWriter w, RestoreStatement r)
        {
            string db = (r.DatabaseName?.Value ?? database).ToLowerInvariant();
            string file = Disk(r.Devices);
            if (r.Kind != RestoreStatementKind.Database) throw new SqlError(3013, "Only RESTORE DATABASE is supported.");
            using (var c = new NpgsqlCommand("SELECT 1 FROM pg_database WHERE datname = @d", pg))
            {
                c.Parameters.AddWithValue("d", db);
                if (c.ExecuteScalar() == null) Exec("CREATE DATABASE \"" + db.Replace("\"", "") + "\"");
            }
            // WITH options such as MOVE, REPLACE or NORECOVERY are not read here, while SQL Server
            // applies them during the restore.
            Tool("pg_restore", $"--clean --if-exists --no-owner {cfg.PgToolArgs} -d \"{db}\" \"{file}\"");
            Done(w, 0, 0, 0, false);
        }

        void Tool(string tool, string args)
        {
            var psi = new ProcessStartInfo(cfg.PgBin != null ? Path.Combine(cfg.PgBin, tool) : tool, args) { RedirectStandardError = true, UseShellExecute = false };
            using var p = Process.Start(psi);
            string err = p.StandardError.ReadToEnd();
            p.WaitForExit();
            if (p.ExitCode != 0) throw new SqlError(3013, tool + " failed: " + err.Trim());
        }
    }
}
