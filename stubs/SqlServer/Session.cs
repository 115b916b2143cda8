// Stand-in for Microsoft SQL Server: one client connection. PRELOGIN (with TLS when the client asks for it),
// LOGIN7, SQL batches, RPC sp_executesql, transaction-manager requests and attention; the work goes to one
// PostgreSQL connection of its own.
using System.Data;
using System.Net.Security;
using System.Net.Sockets;
using System.Reflection;
using System.Security.Authentication;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.SqlServer.TransactSql.ScriptDom;
using Npgsql;

namespace SqlServerStandIn
{
    class SqlError : Exception
    {
        public int Number;
        public SqlError(int number, string message) : base(message) { Number = number; }
    }

    partial class Session
    {
        const byte DONE = 0xFD, DONEPROC = 0xFE, DONEINPROC = 0xFF;
        const ushort DONE_MORE = 0x01, DONE_ERROR = 0x02, DONE_COUNT = 0x10, DONE_ATTN = 0x20;

        static readonly MethodInfo GetFieldMethod = typeof(NpgsqlDataReader).GetMethod("GetField", BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic);

        readonly TcpClient client;
        readonly Config cfg;
        TdsPacketStream io;
        NpgsqlConnection pg;
        string database, clientAddress, appName;

        // session settings
        bool fmtOnly, noCount, browse;
        string dateFormat = "mdy";
        long lastRowCount;
        bool inTran;
        byte[] tranDescriptor = new byte[8];
        long tranCounter;
        Dictionary<string, string> parameters = new(StringComparer.OrdinalIgnoreCase);
        bool rpc;
        int lastDonePos = -1;

        public Session(TcpClient client, Config cfg)
        {
            this.client = client; this.cfg = cfg;
            clientAddress = ((System.Net.IPEndPoint)client.Client.RemoteEndPoint).Address.ToString();
        }

        public void Run()
        {
            try
            {
                client.NoDelay = true;
                io = new TdsPacketStream(client.GetStream());
                if (!Prelogin()) return;
                if (!Login()) return;
                while (true)
                {
                    // The next message is read in the background, so an attention that comes while a statement
                    // runs cancels it on PostgreSQL.
                    pending ??= Task.Run(ReadNext);
                    var (ok, type, payload, status) = pending.Result;
                    pending = null;
                    if (!ok) break;
                    if ((status & 0x18) != 0) ResetSession((status & 0x08) == 0);
                    switch (type)
                    {
                        case 0x01: Send(Batch(Encoding.Unicode.GetString(payload, SkipHeaders(payload), payload.Length - SkipHeaders(payload)))); break;
                        case 0x03: Send(Rpc(payload)); break;
                        case 0x0E: Send(TransactionManager(payload)); break;
                        case 0x06:
                            attentionSeen = false;
                            if (attentionAcked) { attentionAcked = false; break; }
                            var w = new TdsWriter(); w.Done(DONE, DONE_ATTN, 0, 0); Send(w); break;
                        default:
                            Log("unsupported packet type " + type); return;
                    }
                }
            }
            catch (Exception e) when (e is IOException || e is SocketException || e is ObjectDisposedException) { }
            catch (Exception e) { Log("session: " + e); }
            finally
            {
                try { pg?.Dispose(); } catch { }
                client.Dispose();
            }
        }

        Task<(bool, byte, byte[], byte)> pending;
        volatile bool attentionSeen;
        bool attentionAcked;
        volatile NpgsqlCommand running;

        (bool, byte, byte[], byte) ReadNext()
        {
            bool ok = io.ReadMessage(out byte type, out byte[] payload, out byte status);
            if (ok && type == 0x06)
            {
                attentionSeen = true;
                Log("attention" + (running != null ? " (cancelling)" : ""));
                try { running?.Cancel(); } catch { }
            }
            return (ok, type, payload, status);
        }

        /// <summary>Ends a response with the attention acknowledgement when the client cancelled during it.</summary>
        void AckAttention(TdsWriter w)
        {
            if (!attentionSeen || attentionAcked) return;
            w.Done(DONE, DONE_ATTN, 0, 0);
            attentionAcked = true;
        }

        static int SkipHeaders(byte[] p) => BitConverter.ToInt32(p, 0);

        void Send(TdsWriter w)
        {
            AckAttention(w);
            io.WriteMessage(0x04, w.ToArray());
        }

        static void Log(string s) => Console.Error.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff ") + s);

        // ---------------- PRELOGIN / TLS / LOGIN7 ----------------

        bool Prelogin()
        {
            if (!io.ReadMessage(out byte type, out byte[] p, out _) || type != 0x12) return false;
            byte encryption = 2;
            for (int i = 0; i < p.Length && p[i] != 0xFF; i += 5)
            {
                int off = (p[i + 1] << 8) | p[i + 2];
                if (p[i] == 0x01) encryption = p[off];
            }
            bool tls = encryption == 1 || encryption == 3;
            var data = new byte[] { 15, 0, 0x07, 0xD0, 0, 0, (byte)(tls ? 1 : 2), 0, 0 };
            var w = new MemoryStream();
            byte[][] opts = { new byte[] { 0 }, new byte[] { 1 }, new byte[] { 2 }, new byte[] { 3 }, new byte[] { 4 } };
            int[] offs = { 0, 6, 7, 8, 8 }; int[] lens = { 6, 1, 1, 0, 1 };
            int header = 5 * 5 + 1;
            for (int i = 0; i < 5; i++)
            {
                w.WriteByte((byte)i); w.WriteByte((byte)((header + offs[i]) >> 8)); w.WriteByte((byte)(header + offs[i]));
                w.WriteByte(0); w.WriteByte((byte)lens[i]);
            }
            w.WriteByte(0xFF);
            w.Write(data, 0, 9);
            io.WriteMessage(0x04, w.ToArray());
            if (tls)
            {
                var wrapper = new TlsInPreloginStream(client.GetStream());
                var ssl = new SslStream(wrapper, false);
                // The TLS handshake allows only TLS 1.2, so a client that offers only other
                // protocol versions fails here.
                ssl.AuthenticateAsServer(cfg.Certificate, false, SslProtocols.Tls12, false);
                wrapper.Handshaking = false;
                io.Stream = ssl;
            }
            return true;
        }

        bool Login()
        {
            if (!io.ReadMessage(out byte type, out byte[] p, out _) || type != 0x10) return false;
            int packetSize = BitConverter.ToInt32(p, 8);
            string Str(int at)
            {
                int off = BitConverter.ToUInt16(p, at), len = BitConverter.ToUInt16(p, at + 2);
                return Encoding.Unicode.GetString(p, off, len * 2);
            }
            string user = Str(40);
            int poff = BitConverter.ToUInt16(p, 44), plen = BitConverter.ToUInt16(p, 46);
            var pw = new byte[plen * 2];
            for (int i = 0; i < pw.Length; i++)
            {
                byte b = (byte)(p[poff + i] ^ 0xA5);
                pw[i] = (byte)(((b & 0x0F) << 4) | (b >> 4));
            }
            string password = Encoding.Unicode.GetString(pw);
            appName = Str(48);
            database = Str(68);
            if (string.IsNullOrEmpty(database)) database = cfg.DefaultDatabase;
            var w = new TdsWriter();
            if (!string.Equals(user, cfg.Login, StringComparison.OrdinalIgnoreCase) || password != cfg.Password)
            {
                w.Error(18456, 14, "Login failed for user '" + user + "'.", cfg.ServerName);
                w.Done(DONE, DONE_ERROR, 0, 0);
                Send(w);
                return false;
            }
            try
            {
                pg = new NpgsqlConnection(cfg.PgConnectionString(database.ToLowerInvariant(),
                    ("tds|" + clientAddress + "|" + appName).Substring(0, Math.Min(63, ("tds|" + clientAddress + "|" + appName).Length))));
                pg.Open();
                Exec("SET search_path = dbo, public; SET DateStyle = 'ISO, MDY'");
            }
            catch (Exception e)
            {
                w.Error(4060, 11, "Cannot open database \"" + database + "\" requested by the login. The login failed. (" + e.Message + ")", cfg.ServerName);
                w.Done(DONE, DONE_ERROR, 0, 0);
                Send(w);
                return false;
            }
            if (packetSize < 512 || packetSize > 32767) packetSize = 4096;
            // The old database sent with this ENVCHANGE is always "master", whatever the login
            // asked for.
            w.EnvChangeString(1, database, "master");
            w.EnvChangeBinary(7, TdsWriter.Collation, Array.Empty<byte>());
            w.EnvChangeString(2, "us_english", "");
            w.LoginAck("Microsoft SQL Server");
            w.EnvChangeString(4, packetSize.ToString(), "4096");
            w.Done(DONE, 0, 0, 0);
            Send(w);
            io.PacketSize = packetSize;
            return true;
        }

        /// <summary>A pooled connection handed out again: settings back to their defaults (0x10 keeps the transaction).</summary>
        void ResetSession(bool keepTransaction)
        {
            // Only the transaction, FMTONLY, NOCOUNT, DATEFORMAT and DATEFIRST go back to their
            // defaults; the browse flag and the tables in the caches stay as they were, while a
            // SQL Server connection reset restores the whole session state.
            if (inTran && !keepTransaction) { try { Exec("ROLLBACK"); } catch { } inTran = false; }
            fmtOnly = noCount = false;
            SetDateFormat("mdy");
            try { Exec("SET tsql.datefirst = '7'"); } catch { }
        }

        void Exec(string sql)
        {
            using var c = new NpgsqlCommand(sql, pg);
            c.ExecuteNonQuery();
        }

        void SetDateFormat(string f)
        {
            f = f.ToLowerInvariant();
            string style = f.StartsWith("d") ? "DMY" : f.StartsWith("y") ? "YMD" : "MDY";
            Exec("SET DateStyle = 'ISO, " + style + "'");
            dateFormat = f;
        }

        // ---------------- transaction manager ----------------

        TdsWriter TransactionManager(byte[] p)
        {
            var r = new TdsReader(p); r.SkipAllHeaders();
            ushort request = r.UShort();
            var w = new TdsWriter();
            try
            {
                if (request == 5) BeginTran(w);
                else if (request == 7)
                {
                    r.BVarchar(); byte flags = r.Pos < p.Length ? r.Byte() : (byte)0;
                    CommitTran(w);
                    if ((flags & 1) != 0) BeginTran(w);
                }
                else if (request == 8)
                {
                    r.BVarchar(); byte flags = r.Pos < p.Length ? r.Byte() : (byte)0;
                    RollbackTran(w);
                    if ((flags & 1) != 0) BeginTran(w);
                }
                w.Done(DONE, 0, 0, 0);
            }
            catch (Exception e)
            {
                WriteError(w, e);
                w.Done(DONE, DONE_ERROR, 0, 0);
            }
            return w;
        }

        void BeginTran(TdsWriter w)
        {
            if (inTran) return;
            Exec("BEGIN");
            inTran = true;
            tranDescriptor = BitConverter.GetBytes(++tranCounter + ((long)Environment.ProcessId << 32));
            w.EnvChangeBinary(8, tranDescriptor, Array.Empty<byte>());
        }

        void CommitTran(TdsWriter w)
        {
            if (!inTran) throw new SqlError(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            inTran = false;
            w.EnvChangeBinary(9, Array.Empty<byte>(), tranDescriptor);
            Exec("COMMIT");
        }

        void RollbackTran(TdsWriter w)
        {
            if (!inTran) throw new SqlError(3903, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            inTran = false;
            w.EnvChangeBinary(10, Array.Empty<byte>(), tranDescriptor);
            Exec("ROLLBACK");
        }

        // ---------------- errors ----------------

        void WriteError(TdsWriter w, Exception e)
        {
            int number = 50000; string msg = e.Message;
            if (e is SqlError se) number = se.Number;
            else if (e is PostgresException pe)
            {
                msg = pe.MessageText + (pe.Detail != null ? " (" + pe.Detail + ")" : "");
                number = pe.SqlState switch
                {
                    "23505" => 2627, "23503" => 547, "23502" => 515, "42P01" => 208, "42703" => 207, "42601" => 102,
                    "22P02" => 245, "22001" => 8152, "23514" => 8152, "22003" => 8115, "22007" => 241, "22008" => 242, "57014" => 3617,
                    "42883" => 195, "40P01" => 1205, _ => 50000
                };
            }
            else Log("error: " + e);
            // Severity is fixed at 16 for every mapped or unmapped error, where SQL Server sends
            // the severity that belongs to each error number.
            w.Error(number, 16, msg, cfg.ServerName);
        }

        // ---------------- RPC ----------------

        TdsWriter Rpc(byte[] p)
        {
            var r = new TdsReader(p); r.SkipAllHeaders();
            var w = new TdsWriter();
            while (!r.Eof)
            {
                int nameLen = r.UShort();
                string proc;
                // Only procedure ids 10 and 12 get names; other ids become "proc" plus the number
                // and are then run as EXEC of that name, whereas SQL Server maps each of its
                // well-known ids to a system procedure.
                if (nameLen == 0xFFFF) { int id = r.UShort(); proc = id == 10 ? "sp_executesql" : id == 12 ? "sp_prepexec" : "proc" + id; }
                else proc = r.Ucs2(nameLen);
                r.UShort(); // option flags
                var args = new List<(string name, object value)>();
                try
                {
                    while (!r.Eof && r.Buf[r.Pos] != 0x80 && r.Buf[r.Pos] != 0xFF)
                    {
                        string name = r.BVarchar();
                        r.Byte(); // status flags
                        args.Add((name, RpcValues.Read(r)));
                    }
                }
                catch (Exception e)
                {
                    // The rest of the request cannot be read past a value it does not know: answer with the error.
                    Log("rpc: " + e.Message);
                    WriteError(w, e);
                    w.Done(DONEPROC, DONE_ERROR, 0xE0, 0);
                    return w;
                }
                if (!r.Eof) r.Byte();
                parameters = new(StringComparer.OrdinalIgnoreCase);
                string sql;
                string pn = proc.ToLowerInvariant();
                if (pn.EndsWith("sp_executesql") && args.Count > 0)
                {
                    sql = Convert.ToString(args[0].value);
                    for (int i = 2; i < args.Count; i++)
                    {
                        var n = args[i].name.StartsWith("@") ? args[i].name : "@" + args[i].name;
                        parameters[n] = RpcValues.Literal(args[i].value);
                    }
                }
                else
                {
                    // A stored procedure or function called by name: handed over as a call with positional arguments.
                    sql = "EXEC " + proc + " " + string.Join(", ", args.Select(a => RpcValues.Literal(a.value)));
                }
                rpc = true;
                // As in SQL Server, SET options made inside sp_executesql end with it.
                bool savedFmtOnly = fmtOnly, savedBrowse = browse;
                try { RunBatch(w, sql); }
                finally { rpc = false; parameters.Clear(); fmtOnly = savedFmtOnly; browse = savedBrowse; }
                // The return status is always 0 and no RETURNVALUE tokens are written, unlike SQL
                // Server, which returns the procedure's RETURN value and sends a RETURNVALUE token
                // for each output parameter.
                w.ReturnStatus(0);
                w.Done(DONEPROC, (ushort)(r.Eof ? 0 : DONE_MORE), 0xE0, 0);
            }
            return w;
        }

        // ---------------- SQL batches ----------------

        TdsWriter Batch(string sql)
        {
            var w = new TdsWriter();
            lastDonePos = -1;
            bool ok = RunBatch(w, sql);
            if (lastDonePos < 0) w.Done(DONE, (ushort)(ok ? 0 : DONE_ERROR), 0, 0);
            else w.PatchDoneStatus(lastDonePos);
            return w;
        }

        static readonly Regex BrowseOn = new(@"^\s*SET\s+FMTONLY\s+OFF\s*;\s*SET\s+NO_BROWSETABLE\s+ON\s*;", RegexOptions.IgnoreCase);
        static readonly Regex BrowseOff = new(@"SET\s+NO_BROWSETABLE\s+OFF\s*;?\s*$", RegexOptions.IgnoreCase);

        /// <summary>Runs every statement of the text; false after the first error (the batch stops there).</summary>
        bool RunBatch(TdsWriter w, string sql)
        {
            browse = false;
            if (BrowseOn.IsMatch(sql))
            {
                browse = true; fmtOnly = false;
                sql = BrowseOff.Replace(BrowseOn.Replace(sql, ""), "");
            }
            var parser = new TSql160Parser(true);
            var fragment = parser.Parse(new StringReader(sql), out IList<ParseError> errors);
            if (errors.Count > 0)
            {
                // Every parse error is reported as number 102 with severity 15, taking only the
                // first error's text and line, while SQL Server sends its own number for each kind
                // of syntax error and can report several.
                w.Error(102, 15, errors[0].Message + " (line " + errors[0].Line + ")", cfg.ServerName);
                Done(w, DONE_ERROR, 0, 0, false);
                return false;
            }
            var script = (TSqlScript)fragment;
            foreach (var batch in script.Batches)
                foreach (var stmt in batch.Statements)
                {
                    if (attentionSeen) return false;
                    try { Statement(w, stmt); }
                    catch (Exception e) when (attentionSeen) { return false; }
                    catch (Exception e)
                    {
                        Log("error in \"" + Raw(stmt).Trim() + "\": " + (e is PostgresException pe ? pe.MessageText : e.Message));
                        WriteError(w, e);
                        Done(w, DONE_ERROR, 0, 0, false);
                        return false;
                    }
                }
            return true;
        }

        void Done(TdsWriter w, ushort status, ushort curCmd, long count, bool hasCount)
        {
            if (hasCount && !noCount) status |= DONE_COUNT;
            lastDonePos = w.Length;
            w.Done(rpc ? DONEINPROC : DONE, (ushort)(status | DONE_MORE), curCmd, hasCount ? count : 0);
        }

        static string Raw(TSqlFragment f)
        {
            var sb = new StringBuilder();
            for (int i = f.FirstTokenIndex; i <= f.LastTokenIndex; i++) sb.Append(f.ScriptTokenStream[i].Text);
            return sb.ToString();
        }

        static readonly Regex SetOption = new(@"^\s*SET\s+(\w+)\s*(.*?)\s*;?\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);

        void Statement(TdsWriter w, TSqlStatement stmt)
        {
            switch (stmt)
            {
                case BeginTransactionStatement: BeginTran(w); Done(w, 0, 0, 0, false); return;
                case CommitTransactionStatement: CommitTran(w); Done(w, 0, 0, 0, false); return;
                case RollbackTransactionStatement: RollbackTran(w); Done(w, 0, 0, 0, false); return;
                // USE only writes a DONE token here and leaves the PostgreSQL connection on the
                // database chosen at login, unlike SQL Server, which switches the session's
                // database and reports the change with an ENVCHANGE token.
                case UseStatement: Done(w, 0, 0, 0, false); return;
                // PRINT sends no message to the client in this stub, whereas SQL Server returns
                // the printed text as an informational message before the DONE token.
                case PrintStatement: Done(w, 0, 0, 0, false); return;
                case BeginEndBlockStatement be:
                    foreach (var s in be.StatementList.Statements) Statement(w, s);
                    return;
                case IfStatement ifs:
                    {
                        var tr = new Translator(stmt.ScriptTokenStream, Variable);
                        tr.Translate(ifs.Predicate);
                        string pred = tr.Finish(tr.Render(ifs.FirstTokenIndex + 1, ifs.ThenStatement.FirstTokenIndex - 1));
                        object v = Scalar("SELECT CASE WHEN " + pred + " THEN 1 ELSE 0 END");
                        var branch = Convert.ToInt32(v) == 1 ? ifs.ThenStatement : ifs.ElseStatement;
                        if (branch != null) Statement(w, branch);
                        else Done(w, 0, 0, 0, false);
                        return;
                    }
                case SetVariableStatement:
                case DeclareVariableStatement:
                    // Any DECLARE or SET of a local variable fails here with error 50000, while
                    // SQL Server accepts both; names starting with @ resolve only to sp_executesql
                    // parameters or the @@ names handled in Variable.
                    throw new SqlError(50000, "Variables are not supported by this server: " + Raw(stmt));
                case ExecuteStatement:
                    Execute(w, (ExecuteStatement)stmt);
                    return;
                case CreateFunctionStatement cf:
                    Exec(new FunctionTranslator().Translate(cf));
                    Done(w, 0, 0, 0, false);
                    return;
                case BackupDatabaseStatement b:
                    Backup(w, b); return;
                case RestoreStatement rs:
                    Restore(w, rs); return;
            }
            string raw = Raw(stmt);
            var m = SetOption.Match(raw);
            if (m.Success && !(stmt is SetVariableStatement))
            {
                SetStatement(m.Groups[1].Value.ToUpperInvariant(), m.Groups[2].Value.Trim());
                Done(w, 0, 0, 0, false);
                return;
            }
            bool ddl = stmt is CreateTableStatement || stmt is AlterTableStatement || stmt is CreateIndexStatement;
            var t = new Translator(stmt.ScriptTokenStream, Variable, ddl);
            string pgsql = t.Finish(t.Translate(stmt));
            if (ddl)
            {
                pgsql = Ddl.Clean(pgsql);
                foreach (Match dm in Regex.Matches(pgsql, @"tsql_varchar_(\d+)"))
                    Exec("DO $$ BEGIN IF NOT EXISTS (SELECT 1 FROM pg_type WHERE typname = 'tsql_varchar_" + dm.Groups[1].Value +
                         "') THEN CREATE DOMAIN public.tsql_varchar_" + dm.Groups[1].Value + " AS public.citext CHECK (length(VALUE) <= " +
                         dm.Groups[1].Value + "); END IF; END $$");
            }
            ushort curCmd = stmt switch
            {
                SelectStatement => 0xC1, InsertStatement => 0xC3, UpdateStatement => 0xC5, DeleteStatement => 0xC4, _ => 0
            };
            bool dml = stmt is SelectStatement || stmt is InsertStatement || stmt is UpdateStatement || stmt is DeleteStatement;
            if (!dml) TableCache.Clear();
            if (fmtOnly && !(stmt is SelectStatement)) { Done(w, 0, curCmd, 0, false); return; }
            // SQL Server leaves expressions without an alias unnamed.
            unnamed = null; bitHints = null;
            if (stmt is SelectStatement ss && ss.QueryExpression is QuerySpecification qs && !qs.SelectElements.Any(e => e is SelectStarExpression))
            {
                unnamed = qs.SelectElements.Select(e => e is SelectScalarExpression sse && sse.ColumnName == null && !(sse.Expression is ColumnReferenceExpression)).ToArray();
                bitHints = qs.SelectElements.Select(e => e is SelectScalarExpression sse && IsBitExpression(sse.Expression, qs)).ToArray();
            }
            try { Query(w, pgsql, curCmd, dml); }
            finally { unnamed = null; bitHints = null; }
        }

        bool[] unnamed;

        void SetStatement(string option, string value)
        {
            string v = value.Trim().TrimEnd(';').Trim();
            bool on = v.Equals("ON", StringComparison.OrdinalIgnoreCase);
            switch (option)
            {
                case "DATEFORMAT": SetDateFormat(v); break;
                case "DATEFIRST": Exec("SET tsql.datefirst = '" + int.Parse(v) + "'"); break;
                case "FMTONLY": fmtOnly = on; break;
                case "NOCOUNT": noCount = on; break;
                case "NO_BROWSETABLE": browse = on; break;
                case "IDENTITY_INSERT":
                    {
                        // Rows inserted with explicit ids: move the identity on past them when switched off.
                        var mm = Regex.Match(v, @"^(.*?)\s+(ON|OFF)$", RegexOptions.IgnoreCase);
                        if (mm.Success && mm.Groups[2].Value.Equals("OFF", StringComparison.OrdinalIgnoreCase))
                        {
                            string table = Translator.Unquote(mm.Groups[1].Value.Split('.').Last()).ToLowerInvariant();
                            FixIdentity(table);
                        }
                        break;
                    }
                default: break;   // ANSI_NULLS, QUOTED_IDENTIFIER, TEXTSIZE, LANGUAGE, ... need nothing here
            }
        }

        void FixIdentity(string table)
        {
            using var c = new NpgsqlCommand(@"SELECT quote_ident(n.nspname) || '.' || quote_ident(c.relname), quote_ident(a.attname)
                FROM pg_class c JOIN pg_namespace n ON n.oid = c.relnamespace JOIN pg_attribute a ON a.attrelid = c.oid
                WHERE c.relname = @t AND a.attidentity <> '' ORDER BY n.nspname = 'dbo' DESC LIMIT 1", pg);
            c.Parameters.AddWithValue("t", table);
            string rel = null, col = null;
            using (var r = c.ExecuteReader()) if (r.Read()) { rel = r.GetString(0); col = r.GetString(1); }
            if (rel == null) return;
            // The sequence is set to the current maximum id, or to 1 marked as not yet used when
            // the table is empty, so the next generated id follows the highest explicit id.
            Exec($"SELECT setval(pg_get_serial_sequence('{rel}', '{col.Trim('"')}'), greatest((SELECT max({col}) FROM {rel}), 1), (SELECT max({col}) FROM {rel}) IS NOT NULL)");
        }

        object Scalar(string sql)
        {
            using var c = new NpgsqlCommand(sql, pg);
            return c.ExecuteScalar();
        }

        string Variable(string name)
        {
            if (name.StartsWith("@@"))
            {
                switch (name.ToUpperInvariant())
                {
                    case "@@IDENTITY": return "public.tsql_identity()";
                    case "@@ROWCOUNT": return lastRowCount.ToString();
                    case "@@SPID": return "pg_backend_pid()";
                    // @@TRANCOUNT is only ever 0 or 1 because BeginTran does nothing while a
                    // transaction is open, unlike SQL Server, where each nested BEGIN TRANSACTION
                    // adds one and each COMMIT takes one away.
                    case "@@TRANCOUNT": return inTran ? "1" : "0";
                    case "@@VERSION": return "('Microsoft SQL Server stand-in on ' || version())";
                    case "@@SERVERNAME": return "'" + cfg.ServerName + "'";
                    // @@ERROR always yields 0 here, whereas SQL Server gives the number of the
                    // error raised by the previous statement.
                    case "@@ERROR": return "0";
                    case "@@DATEFIRST": return "public.tsql_datefirst()";
                    case "@@LANGUAGE": return "'us_english'";
                }
                throw new SqlError(137, "Must declare the scalar variable \"" + name + "\".");
            }
            if (parameters.TryGetValue(name, out var lit)) return lit;
            throw new SqlError(137, "Must declare the scalar variable \"" + name + "\".");
        }

        // ---------------- running a statement on PostgreSQL ----------------

        void Query(TdsWriter w, string pgsql, ushort curCmd, bool dml)
        {
            if (inTran) Exec("SAVEPOINT tds_stmt");
            List<PgField> fields = null;
            var rows = new List<object[]>();
            long affected;
            try
            {
                using var cmd = new NpgsqlCommand(pgsql, pg);
                cmd.CommandTimeout = 0;
                if (io != null) pending ??= Task.Run(ReadNext);
                running = cmd;
                using (var reader = cmd.ExecuteReader(fmtOnly ? CommandBehavior.SchemaOnly : CommandBehavior.Default))
                {
                    if (reader.FieldCount > 0)
                    {
                        fields = new List<PgField>();
                        for (int i = 0; i < reader.FieldCount; i++) fields.Add(new PgField(GetFieldMethod.Invoke(reader, new object[] { i })));
                        while (reader.Read())
                        {
                            var vals = new object[reader.FieldCount];
                            for (int i = 0; i < vals.Length; i++)
                            {
                                try { vals[i] = reader.GetValue(i); }
                                catch (InvalidCastException) { vals[i] = reader.GetFieldValue<string>(i); }
                            }
                            rows.Add(vals);
                        }
                    }
                    while (reader.NextResult()) { }
                    affected = reader.RecordsAffected;
                }
                if (inTran) Exec("RELEASE SAVEPOINT tds_stmt");
            }
            catch (PostgresException)
            {
                if (inTran) Exec("ROLLBACK TO SAVEPOINT tds_stmt");
                throw;
            }
            finally { running = null; }
            if (fields != null)
            {
                var cols = Columns(fields, rows);
                if (unnamed != null && unnamed.Length == cols.Count)
                    for (int i = 0; i < cols.Count; i++) if (unnamed[i]) cols[i].Name = "";
                if (bitHints != null && bitHints.Length == cols.Count)
                    for (int i = 0; i < cols.Count; i++)
                        if (bitHints[i] && cols[i].TableIndex == 0 && cols[i].Type == TdsType.INTN) { cols[i].Type = TdsType.BITN; cols[i].Size = 1; }
                w.ColMetadata(cols);
                if (browse)
                {
                    w.TabName(tableNames);
                    w.ColInfo(cols);
                }
                foreach (var r in rows) w.Row(cols, r);
                lastRowCount = rows.Count;
                Done(w, 0, curCmd == 0 ? (ushort)0xC1 : curCmd, rows.Count, true);
            }
            else
            {
                lastRowCount = Math.Max(affected, 0);
                Done(w, 0, curCmd, lastRowCount, dml && curCmd != 0xC1);
            }
        }
    }
}
