// Stand-in for SQL Server that forwards to MariaDB: one client connection, served over its own MariaDB connection.
// Login, stored procedure calls (RPC -> CALL), text batches, sp_executesql, DeriveParameters, transactions,
// SqlBulkCopy and attention.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data.Common;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using MySqlConnector;

namespace SqlServerStandIn
{
    sealed class RpcParam
    {
        public string Name;
        public byte Status;
        public Col Type;
        public object Value;
        public bool Output => (Status & 1) != 0;
    }

    sealed class ProcParam
    {
        public string Name, Mode, DataType, Dtd;
        public long? CharLen;
        public int? Prec, Scale;
        public bool IsOut => Mode != "IN";
    }

    sealed class Session
    {
        static long tranCounter, sessionCounter;
        readonly TcpClient tcp;
        readonly PacketStream ps;
        readonly Config cfg;
        readonly long id = Interlocked.Increment(ref sessionCounter);
        readonly BlockingCollection<Message> queue = new BlockingCollection<Message>();
        MySqlConnection db;
        volatile MySqlCommand running;
        ulong tranId;
        string bulkTable;
        bool bulkKeepNulls;

        public Session(TcpClient client, Config config)
        {
            tcp = client; cfg = config;
            tcp.NoDelay = true;
            ps = new PacketStream(tcp.GetStream());
        }

        void Log(string s) { if (cfg.Verbose) Console.Error.WriteLine(DateTime.Now.ToString("HH:mm:ss.fff") + " [" + id + "] " + s); }

        public void Run()
        {
            try
            {
                if (!Login()) return;
                var reader = new Thread(ReadLoop) { IsBackground = true };
                reader.Start();
                foreach (var msg in queue.GetConsumingEnumerable())
                    if (!Handle(msg)) break;
            }
            catch (Exception e) when (e is IOException || e is SocketException || e is ObjectDisposedException) { }
            catch (Exception e) { Console.Error.WriteLine("[" + id + "] " + e); }
            finally
            {
                try { db?.Dispose(); } catch { }
                tcp.Close();
                Log("closed");
            }
        }

        /// <summary>Reads requests; an attention cancels the running MariaDB query at once and is answered in turn.</summary>
        void ReadLoop()
        {
            try
            {
                Message m;
                while ((m = ps.Read()) != null)
                {
                    if (m.Type == Tds.Attention) { Log("attention"); try { running?.Cancel(); } catch (Exception e) { Log("cancel: " + e.Message); } }
                    queue.Add(m);
                }
            }
            catch { }
            try { running?.Cancel(); } catch { } // the client went away (e.g. its command timeout broke the connection)
            queue.CompleteAdding();
        }

        // ---------------------------------------------------------------- login
        bool Login()
        {
            var m = ps.Read();
            if (m == null) return false;
            if (m.Type == Tds.PreLogin)
            {
                // VERSION 11.0.3000, ENCRYPTION = NOT_SUP (no TLS at all), INSTOPT 0, THREADID empty, MARS off.
                byte[] pre = { 0, 0, 0x1A, 0, 6, 1, 0, 0x20, 0, 1, 2, 0, 0x21, 0, 1, 3, 0, 0x22, 0, 0, 4, 0, 0x22, 0, 1, 0xFF,
                               11, 0, 0x0B, 0xB8, 0, 0, 2, 0, 0 };
                ps.Write(Tds.Reply, pre, pre.Length);
                m = ps.Read();
                if (m == null) return false;
            }
            if (m.Type != Tds.Login7) return false;
            var r = new TdsReader(m.Data);
            int packetSize = BitConverter.ToInt32(m.Data, 8);
            r.P = 68;
            int dbOff = r.U16(), dbLen = r.U16();
            r.P = 40;
            int userOff = r.U16(), userLen = r.U16();
            string database = Encoding.Unicode.GetString(m.Data, dbOff, dbLen * 2);
            string user = Encoding.Unicode.GetString(m.Data, userOff, userLen * 2);
            // A login naming master, like one naming no database, is sent to the configured
            // database instead, so the session never starts in a master catalog.
            if (database.Length == 0 || database.Equals("master", StringComparison.OrdinalIgnoreCase)) database = cfg.Database;
            Log("login user=" + user + " database=" + database);

            var rp = new Reply();
            try
            {
                // The login's password is never read and the user name is only logged: every
                // session connects with the account in the configured MariaDB connection string,
                // where SQL Server would authenticate the login itself.
                var csb = new MySqlConnectionStringBuilder(cfg.MariaDb) { Database = database };
                db = new MySqlConnection(csb.ConnectionString);
                db.Open();
            }
            catch (Exception e)
            {
                rp.ErrorToken(4060, "Cannot open database \"" + database + "\" requested by the login. The login failed. (" + e.Message + ")", 11, "");
                rp.ErrorToken(18456, "Login failed for user '" + user + "'.", 14, "");
                rp.Done(0xFD, Tds.Error, 0, 0);
                rp.Send(ps);
                return false;
            }
            if (packetSize < 512 || packetSize > 32767) packetSize = 4096;
            rp.EnvChange(1, Reply.BVar(database), Reply.BVar("master"));
            rp.EnvChange(7, Reply.BBytes(Tds.Collation), new byte[] { 0 });
            rp.EnvChange(2, Reply.BVar("us_english"), Reply.BVar(""));
            rp.EnvChange(4, Reply.BVar(packetSize.ToString()), Reply.BVar("4096"));
            var ack = new Reply();
            ack.W.Write((byte)1); ack.W.Write(new byte[] { 0x74, 0, 0, 4 }); ack.BVarChar("Microsoft SQL Server"); ack.W.Write(new byte[] { 11, 0, 0x0B, 0xB8 });
            var ackBytes = ((MemoryStream)ack.W.BaseStream).ToArray();
            rp.W.Write((byte)0xAD); rp.W.Write((ushort)ackBytes.Length); rp.W.Write(ackBytes);
            rp.Done(0xFD, 0, 0, 0);
            rp.Send(ps);
            ps.PacketSize = packetSize;
            return true;
        }

        // ---------------------------------------------------------------- dispatch
        bool Handle(Message m)
        {
            var rp = new Reply();
            bool keep = true;
            try
            {
                // A reset (status 0x08 without 0x10) only rolls back an open transaction; SET
                // options, temporary tables and a role set through sp_setapprole stay, unlike the
                // full session reset of SQL Server.
                if ((m.Status & 0x18) == 0x08 && tranId != 0) { Exec("ROLLBACK"); tranId = 0; } // RESETCONNECTION
                switch (m.Type)
                {
                    case Tds.Attention: rp.Done(0xFD, Tds.Attn, 0, 0); break;
                    case Tds.SqlBatch:
                        {
                            var r = new TdsReader(m.Data); r.SkipAllHeaders();
                            string text = Encoding.Unicode.GetString(m.Data, r.P, r.Left);
                            Log("batch: " + text);
                            keep = Batch(text, rp);
                            break;
                        }
                    case Tds.Rpc: keep = Rpc(m.Data, rp); break;
                    case Tds.TransMgr: keep = TransMgr(m.Data, rp); break;
                    case Tds.BulkLoad: keep = BulkLoad(m.Data, rp); break;
                    default:
                        rp.ErrorToken(4000, "Unsupported TDS message type " + m.Type, 20, "");
                        rp.Done(0xFD, Tds.Error, 0, 0);
                        keep = false;
                        break;
                }
            }
            catch (Exception e) when (!(e is IOException))
            {
                keep = Fail(rp, e, "", 0xFD);
            }
            rp.Send(ps);
            return keep;
        }

        /// <summary>Writes an ERROR token and DONE_ERROR; false when the MariaDB connection is lost.</summary>
        bool Fail(Reply rp, Exception e, string proc, byte doneToken)
        {
            bool lost = db.State != System.Data.ConnectionState.Open;
            int number = 50000;
            if (e is MySqlException me)
            {
                // Only the number is translated, e.g. MariaDB 1062 (duplicate key) becomes 2627
                // and 1452 (foreign key) 547; numbers without an entry pass through as MariaDB's
                // own, and the message text stays MariaDB's.
                number = me.Number switch
                {
                    1062 => 2627, 1451 => 547, 1452 => 547, 1048 => 515, 1146 => 208, 1305 => 2812,
                    1644 => 50000, 1213 => 1205, 1205 => 1222, 1317 => 3980, _ => me.Number,
                };
            }
            Log("error " + number + ": " + e.Message);
            // SqlClient treats severity 20 and above as fatal and closes its connection, so 20 is
            // sent only when the MariaDB connection has dropped.
            rp.ErrorToken(number, e.Message, (byte)(lost ? 20 : 16), proc);
            rp.Done(doneToken, Tds.Error, 0, 0);
            return !lost;
        }

        void Exec(string sql)
        {
            using var cmd = new MySqlCommand(sql, db);
            cmd.ExecuteNonQuery();
        }

        // ---------------------------------------------------------------- result sets
        static Col ColFor(MySqlDbColumn m)
        {
            Col c;
            int size = m.ColumnSize ?? -1;
            // Types SQL Server lacks are widened: unsigned SMALLINT, MEDIUMINT and INT move to the
            // next larger signed integer, signed TINYINT to smallint, BIGINT UNSIGNED to
            // decimal(20,0), and DATE and TIMESTAMP are sent as datetime like DATETIME.
            switch (m.ProviderType)
            {
                case MySqlDbType.Bool: c = new Col { Type = 0x68, Len = 1 }; break;
                case MySqlDbType.Bit: c = size == 1 ? new Col { Type = 0x68, Len = 1 } : Col.Int(8); break;
                case MySqlDbType.UByte: c = Col.Int(1); break;
                case MySqlDbType.Byte: case MySqlDbType.Int16: case MySqlDbType.Year: c = Col.Int(2); break;
                case MySqlDbType.UInt16: case MySqlDbType.Int24: case MySqlDbType.UInt24: case MySqlDbType.Int32: c = Col.Int(4); break;
                case MySqlDbType.UInt32: case MySqlDbType.Int64: c = Col.Int(8); break;
                case MySqlDbType.UInt64: c = Col.Decimal(20, 0); break;
                case MySqlDbType.Float: c = new Col { Type = 0x6D, Len = 4 }; break;
                case MySqlDbType.Double: c = new Col { Type = 0x6D, Len = 8 }; break;
                case MySqlDbType.Decimal: case MySqlDbType.NewDecimal:
                    int p = Math.Clamp(m.NumericPrecision ?? 18, 1, 38);
                    c = Col.Decimal(p, Math.Min(m.NumericScale ?? 0, p)); break;
                case MySqlDbType.DateTime: case MySqlDbType.Timestamp: case MySqlDbType.Date: case MySqlDbType.Newdate:
                    c = new Col { Type = 0x6F, Len = 8 }; break;
                case MySqlDbType.Time: c = new Col { Type = 0x29, Scale = 7 }; break;
                case MySqlDbType.Guid: c = new Col { Type = 0x24, Len = 16 }; break;
                case MySqlDbType.Null: c = Col.Int(4); break;
                case MySqlDbType.TinyBlob: case MySqlDbType.Blob: case MySqlDbType.MediumBlob: case MySqlDbType.LongBlob:
                case MySqlDbType.Binary: case MySqlDbType.VarBinary: case MySqlDbType.Geometry:
                    c = Col.VarBinary(size); break;
                default: c = Col.NVarChar(size); break;
            }
            c.Name = m.ColumnName ?? "";
            c.Flags = (ushort)(0x09 | (m.IsAutoIncrement == true ? 0x10 : 0)); // always nullable: the client reads a NOT NULL INTN/BITN as a fixed-length value
            return c;
        }

        static List<Col> Columns(DbDataReader reader) => reader.GetColumnSchema().Select(s => ColFor((MySqlDbColumn)s)).ToList();

        /// <summary>Runs text on MariaDB and writes each result set; returns the affected-row count (-1 when none).</summary>
        int Run(string sql, IEnumerable<MySqlParameter> parameters, Reply rp, byte doneToken)
        {
            using var cmd = new MySqlCommand(sql, db);
            if (parameters != null) foreach (var p in parameters) cmd.Parameters.Add(p);
            running = cmd;
            try
            {
                using var reader = cmd.ExecuteReader();
                do
                {
                    if (reader.FieldCount == 0) continue;
                    var cols = Columns(reader);
                    rp.ColMetadata(cols);
                    var values = new object[cols.Count];
                    long n = 0;
                    while (reader.Read())
                    {
                        for (int i = 0; i < values.Length; i++)
                        {
                            try { values[i] = reader.GetValue(i); }
                            catch (InvalidCastException) { values[i] = DBNull.Value; } // e.g. zero dates
                        }
                        rp.Row(cols, values);
                        n++;
                    }
                    rp.Done(doneToken, Tds.Count, Tds.CmdSelect, n);
                } while (reader.NextResult());
                reader.Close();
                return reader.RecordsAffected;
            }
            finally { running = null; }
        }

        // ---------------------------------------------------------------- text batches
        static readonly Regex SetOption = new Regex(@"\bSET\s+(FMTONLY|NO_BROWSETABLE)\s+(ON|OFF)\s*;?", RegexOptions.IgnoreCase);
        static readonly Regex BulkMeta = new Regex(@"^\s*select\s+@@trancount\s*;\s*SET\s+FMTONLY\s+ON\s+select\s+\*\s+from\s+(.+?)\s+SET\s+FMTONLY\s+OFF", RegexOptions.IgnoreCase | RegexOptions.Singleline);
        static readonly Regex InsertBulk = new Regex(@"^\s*insert\s+bulk\s+((?:\[(?:[^\]]|\]\])*\]|""[^""]*""|[^\s.(\[]+)(?:\s*\.\s*(?:\[(?:[^\]]|\]\])*\]|""[^""]*""|[^\s.(\[]+))*)", RegexOptions.IgnoreCase);

        bool Batch(string text, Reply rp)
        {
            var bm = BulkMeta.Match(text);
            if (bm.Success) return BulkMetadata(LastPart(bm.Groups[1].Value), rp);
            var ib = InsertBulk.Match(text);
            if (ib.Success)
            {
                bulkTable = LastPart(ib.Groups[1].Value);
                bulkKeepNulls = Regex.IsMatch(text, @"\bKEEP_NULLS\b", RegexOptions.IgnoreCase);
                rp.Done(0xFD, 0, 0, 0);
                return true;
            }
            // SET FMTONLY and SET NO_BROWSETABLE are dropped, so with FMTONLY ON the rest of the
            // batch still runs and returns rows, where SQL Server would send only the column
            // metadata.
            string sql = SetOption.Replace(text, "");
            if (sql.Trim().Length == 0) { rp.Done(0xFD, 0, 0, 0); return true; }
            try
            {
                int affected = Run(TSql.Translate(sql), null, rp, 0xFD);
                if (affected >= 0) rp.Done(0xFD, Tds.Count, Tds.CmdUpdate, affected);
                else rp.Done(0xFD, 0, 0, 0);
                return true;
            }
            catch (Exception e) when (!(e is IOException)) { return Fail(rp, e, "", 0xFD); }
        }

        /// <summary>Last part of a multi-part name, unquoted: "[dbo].[ModelCell]" -> "ModelCell".</summary>
        static string LastPart(string name)
        {
            var parts = Regex.Matches(name, @"\[((?:[^\]]|\]\])*)\]|""([^""]*)""|([^\s.\[\]""]+)");
            var last = parts[parts.Count - 1];
            return last.Groups[1].Success ? last.Groups[1].Value.Replace("]]", "]") : last.Groups[2].Success ? last.Groups[2].Value : last.Groups[3].Value;
        }

        static string Quote(string name) => "`" + name.Replace("`", "``") + "`";

        // ---------------------------------------------------------------- SqlBulkCopy
        /// <summary>The three result sets SqlBulkCopy asks for first: @@trancount, the table's columns, their collations.</summary>
        bool BulkMetadata(string table, Reply rp)
        {
            List<Col> cols;
            try
            {
                using var cmd = new MySqlCommand("SELECT * FROM " + Quote(table) + " LIMIT 0", db);
                using var reader = cmd.ExecuteReader();
                cols = Columns(reader);
            }
            catch (Exception e) when (!(e is IOException)) { return Fail(rp, e, "", 0xFD); }
            var tc = new List<Col> { Col.Int(4) };
            rp.ColMetadata(tc);
            // @@trancount is reported as 1 or 0 only, not as the nesting depth SQL Server counts.
            rp.Row(tc, new object[] { tranId != 0 ? 1 : 0 });
            rp.Done(0xFD, Tds.Count, Tds.CmdSelect, 1);
            rp.ColMetadata(cols);
            rp.Done(0xFD, 0, Tds.CmdSelect, 0);
            var cc = new List<Col> { Col.Int(4, "colid"), Col.NVarChar(128, "name"), Col.VarBinary(5, "tds_collation_100"), Col.NVarChar(128, "collation_name") };
            rp.ColMetadata(cc);
            for (int i = 0; i < cols.Count; i++)
            {
                bool chars = cols[i].Type == 0xE7;
                // Every character column is reported with the one fixed collation, whatever its
                // MariaDB collation.
                rp.Row(cc, new object[] { i + 1, cols[i].Name, chars ? Tds.Collation : null, chars ? "SQL_Latin1_General_CP1_CI_AS" : null });
            }
            rp.Done(0xFF, Tds.Count, Tds.CmdSelect, cols.Count);
            rp.ReturnStatus(0);
            rp.Done(0xFE, 0, Tds.CmdExec, 0);
            rp.Done(0xFD, 0, 0, 0);
            return true;
        }

        /// <summary>BulkLoad: COLMETADATA, ROWs, DONE; the rows go into the table named by the preceding INSERT BULK.</summary>
        bool BulkLoad(byte[] data, Reply rp)
        {
            var r = new TdsReader(data);
            var cols = new List<Col>();
            var rows = new List<object[]>();
            while (r.Left > 0)
            {
                byte token = r.U8();
                if (token == 0x81)
                {
                    int n = r.U16();
                    for (int i = 0; i < n && n != 0xFFFF; i++)
                    {
                        r.U32(); ushort flags = r.U16();
                        var c = Col.ReadTypeInfo(r);
                        if (c.Type == 0x22 || c.Type == 0x23 || c.Type == 0x63) { int parts = r.U8(); for (int k = 0; k < parts; k++) r.USVarChar(); }
                        c.Name = r.BVarChar(); c.Flags = flags;
                        cols.Add(c);
                    }
                }
                else if (token == 0xD1)
                {
                    var row = new object[cols.Count];
                    for (int i = 0; i < cols.Count; i++) row[i] = cols[i].ReadValue(r, true);
                    rows.Add(row);
                }
                else break; // DONE
            }
            Log("bulk load " + rows.Count + " rows into " + bulkTable);
            try
            {
                string head = "INSERT INTO " + Quote(bulkTable) + " (" + string.Join(", ", cols.Select(c => Quote(c.Name))) + ") VALUES ";
                int per = Math.Max(1, Math.Min(500, 60000 / Math.Max(1, cols.Count)));
                for (int start = 0; start < rows.Count; start += per)
                {
                    var sb = new StringBuilder(head);
                    var ps = new List<MySqlParameter>();
                    for (int i = start; i < Math.Min(rows.Count, start + per); i++)
                    {
                        sb.Append(i > start ? ", (" : "(");
                        for (int j = 0; j < cols.Count; j++)
                        {
                            if (j > 0) sb.Append(", ");
                            if (rows[i][j] is DBNull && !bulkKeepNulls) { sb.Append("DEFAULT"); continue; }
                            string pn = "@b" + ps.Count;
                            sb.Append(pn);
                            ps.Add(new MySqlParameter(pn, rows[i][j]));
                        }
                        sb.Append(')');
                    }
                    Run(sb.ToString(), ps, rp, 0xFD);
                }
            }
            catch (Exception e) when (!(e is IOException)) { return Fail(rp, e, "", 0xFD); }
            rp.Done(0xFD, Tds.Count, Tds.CmdInsert, rows.Count);
            return true;
        }

        // ---------------------------------------------------------------- transactions
        bool TransMgr(byte[] data, Reply rp)
        {
            var r = new TdsReader(data); r.SkipAllHeaders();
            int request = r.U16();
            byte[] desc = BitConverter.GetBytes(tranId);
            switch (request)
            {
                case 5: // TM_BEGIN_XACT
                    {
                        int iso = r.U8();
                        // TDS level 5 (snapshot) runs as REPEATABLE READ, and 0, which in TDS
                        // keeps the current level, as READ COMMITTED.
                        string level = iso switch { 1 => "READ UNCOMMITTED", 3 => "REPEATABLE READ", 4 => "SERIALIZABLE", 5 => "REPEATABLE READ", _ => "READ COMMITTED" };
                        Exec("SET TRANSACTION ISOLATION LEVEL " + level + "; START TRANSACTION");
                        tranId = (ulong)Interlocked.Increment(ref tranCounter);
                        rp.EnvChange(8, Reply.BBytes(BitConverter.GetBytes(tranId)), new byte[] { 0 });
                        break;
                    }
                case 7: // TM_COMMIT_XACT
                case 8: // TM_ROLLBACK_XACT
                    {
                        string name = r.BVarChar();
                        if (request == 8 && name.Length > 0) { Exec("ROLLBACK TO SAVEPOINT " + Quote(name)); break; }
                        Exec(request == 7 ? "COMMIT" : "ROLLBACK");
                        tranId = 0;
                        rp.EnvChange((byte)(request == 7 ? 9 : 10), new byte[] { 0 }, Reply.BBytes(desc));
                        break;
                    }
                case 9: Exec("SAVEPOINT " + Quote(r.BVarChar())); break; // TM_SAVE_XACT
            }
            Log("transaction request " + request);
            rp.Done(0xFD, 0, 0, 0);
            return true;
        }

        // ---------------------------------------------------------------- RPC
        bool Rpc(byte[] data, Reply rp)
        {
            var r = new TdsReader(data); r.SkipAllHeaders();
            while (r.Left > 0)
            {
                string name = null; int procId = 0;
                int nl = r.U16();
                if (nl == 0xFFFF) procId = r.U16(); else name = r.Utf16(nl);
                r.U16(); // option flags
                var ps = new List<RpcParam>();
                while (r.Left > 0)
                {
                    byte b = r.B[r.P];
                    if (b == 0x80 || b == 0xFF || b == 0xFE) { r.P++; break; } // next RPC in the batch
                    var p = new RpcParam { Name = r.BVarChar(), Status = r.U8() };
                    p.Type = Col.ReadTypeInfo(r);
                    p.Value = p.Type.ReadValue(r, false);
                    ps.Add(p);
                }
                Log("rpc " + (name ?? "#" + procId) + "(" + string.Join(", ", ps.Select(p => p.Name + "=" + p.Value)) + ")");
                if (!OneRpc(name, procId, ps, rp)) return false;
            }
            return true;
        }

        bool OneRpc(string name, int procId, List<RpcParam> ps, Reply rp)
        {
            // Only the last part of the name is kept, so a schema or database prefix is dropped
            // and the procedure is always sought in the session's current database.
            string proc = name == null ? "sp_executesql" : LastPart(name);
            try
            {
                if (procId == 10 || proc.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase)) return ExecuteSql(ps, rp);
                if (proc.StartsWith("sp_procedure_params", StringComparison.OrdinalIgnoreCase)) return ProcedureParams(ps, rp);
                if (proc.Equals("sp_setapprole", StringComparison.OrdinalIgnoreCase)) // application role -> MariaDB role
                {
                    // Only @rolename is read; the password and cookie parameters of sp_setapprole
                    // are ignored, while SQL Server checks the password.
                    Exec("SET ROLE " + Quote(Convert.ToString(ps.First(p => p.Name.Equals("@rolename", StringComparison.OrdinalIgnoreCase)).Value)));
                    rp.ReturnStatus(0);
                    rp.Done(0xFE, 0, Tds.CmdExec, 0);
                    return true;
                }
                return Call(proc, ps, rp);
            }
            catch (Exception e) when (!(e is IOException)) { return Fail(rp, e, proc, 0xFE); }
        }

        List<ProcParam> LoadProc(string proc, out string realName)
        {
            const string sql = "SELECT r.ROUTINE_NAME, p.PARAMETER_NAME, p.PARAMETER_MODE, p.DATA_TYPE, p.DTD_IDENTIFIER, " +
                "p.CHARACTER_MAXIMUM_LENGTH, p.NUMERIC_PRECISION, p.NUMERIC_SCALE FROM information_schema.ROUTINES r " +
                "LEFT JOIN information_schema.PARAMETERS p ON p.SPECIFIC_SCHEMA = r.ROUTINE_SCHEMA AND p.SPECIFIC_NAME = r.ROUTINE_NAME " +
                "AND p.ROUTINE_TYPE = 'PROCEDURE' WHERE r.ROUTINE_SCHEMA = DATABASE() AND r.ROUTINE_NAME = @n " +
                "AND r.ROUTINE_TYPE = 'PROCEDURE' ORDER BY p.ORDINAL_POSITION";
            using var cmd = new MySqlCommand(sql, db);
            // MariaDB keeps a routine name to 64 characters; a longer name is created under its first 64.
            cmd.Parameters.AddWithValue("@n", proc.Length > 64 ? proc.Substring(0, 64) : proc);
            using var reader = cmd.ExecuteReader();
            realName = null;
            var list = new List<ProcParam>();
            while (reader.Read())
            {
                realName = reader.GetString(0);
                if (reader.IsDBNull(1)) continue;
                list.Add(new ProcParam
                {
                    Name = reader.GetString(1), Mode = reader.GetString(2), DataType = reader.GetString(3).ToLowerInvariant(),
                    Dtd = reader.GetString(4).ToLowerInvariant(),
                    CharLen = reader.IsDBNull(5) ? null : Convert.ToInt64(reader.GetValue(5)),
                    Prec = reader.IsDBNull(6) ? null : Convert.ToInt32(reader.GetValue(6)),
                    Scale = reader.IsDBNull(7) ? null : Convert.ToInt32(reader.GetValue(7)),
                });
            }
            return realName == null ? null : list;
        }

        /// <summary>RPC of a stored procedure -> CALL, parameters matched by name; OUT/INOUT through user variables.</summary>
        bool Call(string proc, List<RpcParam> ps, Reply rp)
        {
            var decl = LoadProc(proc, out string realName);
            if (decl == null)
            {
                rp.ErrorToken(2812, "Could not find stored procedure '" + proc + "'.", 16, proc);
                rp.Done(0xFE, Tds.Error, 0, 0);
                return true;
            }
            var byName = new Dictionary<string, RpcParam>(StringComparer.OrdinalIgnoreCase);
            foreach (var p in ps)
            {
                string n = p.Name.TrimStart('@');
                if (!decl.Any(d => d.Name.Equals(n, StringComparison.OrdinalIgnoreCase)))
                {
                    rp.ErrorToken(8145, p.Name + " is not a parameter for procedure " + proc + ".", 16, proc);
                    rp.Done(0xFE, Tds.Error, 0, 0);
                    return true;
                }
                byName[n] = p;
            }
            var args = new List<string>();
            var mps = new List<MySqlParameter>();
            var sets = new List<string>();
            var outs = new List<string>();
            for (int i = 0; i < decl.Count; i++)
            {
                byName.TryGetValue(decl[i].Name, out var cp);
                // A declared parameter the client did not send is passed as NULL, where SQL Server
                // would apply the parameter's default or fail with error 201.
                var mp = new MySqlParameter("@p" + i, cp?.Value ?? DBNull.Value);
                mps.Add(mp);
                if (!decl[i].IsOut) { args.Add("@p" + i); continue; }
                sets.Add("@_o" + i + " = @p" + i);
                args.Add("@_o" + i);
                outs.Add("@_o" + i);
            }
            if (sets.Count > 0)
            {
                using var set = new MySqlCommand("SET " + string.Join(", ", sets), db);
                foreach (var mp in mps) set.Parameters.Add(mp.Clone());
                set.ExecuteNonQuery();
            }
            int affected = Run("CALL " + Quote(realName) + "(" + string.Join(", ", args) + ")", mps.Where(mp => args.Contains(mp.ParameterName)), rp, 0xFF);
            var outValues = new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);
            if (outs.Count > 0)
            {
                using var sel = new MySqlCommand("SELECT " + string.Join(", ", outs), db);
                using var reader = sel.ExecuteReader();
                reader.Read();
                int k = 0;
                for (int i = 0; i < decl.Count; i++) if (decl[i].IsOut) outValues[decl[i].Name] = reader.GetValue(k++);
            }
            string lower = realName.ToLowerInvariant();
            // The command kind in the DONE token comes from the procedure name: one containing
            // "insert" reports an insert, "delete" a delete, any other an update.
            ushort curcmd = lower.Contains("insert") ? Tds.CmdInsert : lower.Contains("delete") ? Tds.CmdDelete : Tds.CmdUpdate;
            if (affected >= 0) rp.Done(0xFF, Tds.Count, curcmd, affected);
            for (int i = 0; i < ps.Count; i++)
            {
                if (!ps[i].Output) continue;
                string n = ps[i].Name.TrimStart('@');
                object v = outValues.TryGetValue(n, out var ov) ? ov : ps[i].Value;
                rp.ReturnValue(i, ps[i].Name, ps[i].Type.ForReply(""), v);
            }
            // The return status is always 0, since a MariaDB procedure has no RETURN value; code
            // reading @RETURN_VALUE always sees 0.
            rp.ReturnStatus(0);
            rp.Done(0xFE, 0, Tds.CmdExec, 0);
            return true;
        }

        /// <summary>sp_executesql: statement, declarations, then the named values.</summary>
        bool ExecuteSql(List<RpcParam> ps, Reply rp)
        {
            string stmt = Convert.ToString(ps[0].Value);
            // The declaration list (the second parameter) is never read: values go to MariaDB with
            // the types the client sent, matched by the names they carry.
            var mps = ps.Skip(2).Select(p => new MySqlParameter(p.Name, p.Value)).ToList();
            int affected = Run(TSql.Translate(stmt), mps, rp, 0xFF);
            if (affected >= 0) rp.Done(0xFF, Tds.Count, Tds.CmdUpdate, affected);
            for (int i = 2; i < ps.Count; i++)
                if (ps[i].Output) rp.ReturnValue(i, ps[i].Name, ps[i].Type.ForReply(""), ps[i].Value);
            rp.ReturnStatus(0);
            rp.Done(0xFE, 0, Tds.CmdExec, 0);
            return true;
        }

        /// <summary>sp_procedure_params_100_managed (SqlCommandBuilder.DeriveParameters): @RETURN_VALUE first, then the declared parameters.</summary>
        bool ProcedureParams(List<RpcParam> ps, Reply rp)
        {
            var np = ps.FirstOrDefault(p => p.Name.Equals("@procedure_name", StringComparison.OrdinalIgnoreCase));
            string proc = LastPart(Convert.ToString(np?.Value ?? ""));
            var decl = LoadProc(proc, out string realName);
            var cols = new List<Col>
            {
                Col.NVarChar(128, "PROCEDURE_CATALOG"), Col.NVarChar(128, "PROCEDURE_SCHEMA"), Col.NVarChar(128, "PROCEDURE_NAME"),
                Col.NVarChar(128, "PARAMETER_NAME"), Col.Int(2, "ORDINAL_POSITION"), Col.Int(2, "PARAMETER_TYPE"),
                Col.Int(2, "MANAGED_DATA_TYPE"), Col.Int(4, "CHARACTER_MAXIMUM_LENGTH"), Col.Int(2, "NUMERIC_PRECISION"),
                Col.Int(2, "NUMERIC_SCALE"), Col.NVarChar(128, "TYPE_CATALOG_NAME"), Col.NVarChar(128, "TYPE_SCHEMA_NAME"),
                Col.NVarChar(128, "TYPE_NAME"), Col.NVarChar(128, "XML_CATALOGNAME"), Col.NVarChar(128, "XML_SCHEMANAME"),
                Col.NVarChar(128, "XML_SCHEMACOLLECTIONNAME"), Col.Int(2, "SS_DATETIME_PRECISION"),
            };
            rp.ColMetadata(cols);
            int rows = 0;
            if (decl != null)
            {
                // The schema is always reported as dbo and @RETURN_VALUE as int.
                rp.Row(cols, new object[] { db.Database, "dbo", realName, "@RETURN_VALUE", 0, 4, 8, null, 10, 0, null, null, "int", null, null, null, null });
                rows++;
                foreach (var d in decl)
                {
                    int type; object len = null, prec = null, scale = null, dtp = null;
                    bool unsigned = d.Dtd.Contains("unsigned");
                    switch (d.DataType)
                    {
                        // MANAGED_DATA_TYPE takes SqlDbType numbers (0 BigInt, 2 Bit, 4 DateTime,
                        // 5 Decimal, 6 Float, 8 Int, 12 NVarChar, 13 Real, 16 SmallInt, 20
                        // TinyInt, 21 VarBinary, 32 Time); unsigned INT and SMALLINT take the next
                        // larger type, tinyint(1) counts as Bit, and any unlisted type as
                        // NVarChar.
                        case "int": case "integer": case "mediumint": type = unsigned ? 0 : 8; break;
                        case "bigint": type = 0; break;
                        case "smallint": case "year": type = unsigned ? 8 : 16; break;
                        case "tinyint": type = d.Dtd.StartsWith("tinyint(1)") ? 2 : unsigned ? 20 : 16; break;
                        case "bit": type = d.Dtd == "bit(1)" || d.Dtd == "bit" ? 2 : 0; break;
                        case "double": case "real": type = 6; break;
                        case "float": type = 13; break;
                        case "decimal": case "numeric": type = 5; prec = d.Prec ?? 18; scale = d.Scale ?? 0; break;
                        case "date": case "datetime": case "timestamp": type = 4; break;
                        case "time": type = 32; dtp = 7; break;
                        case "binary": case "varbinary": case "tinyblob": case "blob": case "mediumblob": case "longblob":
                            type = 21; len = d.CharLen is long bl && bl <= 8000 ? (int)bl : 0; break;
                        default: type = 12; len = d.CharLen is long cl && cl <= 4000 ? (int)cl : 0; break;
                    }
                    rows++;
                    rp.Row(cols, new object[] { db.Database, "dbo", realName, "@" + d.Name, rows - 1, d.IsOut ? 2 : 1, type, len,
                        prec, scale, null, null, d.DataType, null, null, null, dtp });
                }
            }
            rp.Done(0xFF, Tds.Count, Tds.CmdSelect, rows);
            rp.ReturnStatus(0);
            rp.Done(0xFE, 0, Tds.CmdExec, 0);
            return true;
        }
    }
}
