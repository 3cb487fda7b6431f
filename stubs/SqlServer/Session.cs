// Stand-in for Microsoft SQL Server: one client connection — PRELOGIN, LOGIN7, SQL batches, RPC
// requests, transaction-manager requests, attention and connection reset.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using System.Text;
using MySqlConnector;

namespace SqlServerStandIn
{
    partial class Session
    {
        readonly TdsConnection conn;
        public MySqlConnection Db;
        public string Database = "master", LoginDatabase = "master";
        public TdsWriter Out = new TdsWriter();
        public int TranCount;
        long tranDescriptor;
        byte[] currentDescriptor = new byte[8];
        static int spidCounter = 50;
        public readonly int Spid = System.Threading.Interlocked.Increment(ref spidCounter);

        public static readonly bool Trace = Environment.GetEnvironmentVariable("SS_TRACE") == "1";
        public Session(TcpClient c) { conn = new TdsConnection(c.GetStream()); }

        public void Run()
        {
            try
            {
                while (true)
                {
                    var msg = conn.ReadMessage(out byte type, out byte status);
                    if (msg == null) return;
                    if (Trace) Console.WriteLine("[" + Spid + "] packet " + type + " status " + status + " len " + msg.Length);
                    // Both reset bits lead to the same reset, which also rolls back an open
                    // transaction; SQL Server keeps the transaction when only the skip-transaction
                    // reset (0x10) is set.
                    if ((status & 0x18) != 0) ResetConnection();
                    Out = new TdsWriter();
                    switch (type)
                    {
                        case PacketType.PreLogin: PreLogin(msg); break;
                        case PacketType.Login7: if (!Login(msg)) return; break;
                        case PacketType.SqlBatch: SqlBatch(msg); break;
                        case PacketType.Rpc: try { Rpc(msg); } catch (Exception e) { Console.WriteLine(e); throw; } break;
                        case PacketType.TransactionManager: TransactionManager(msg); break;
                        case PacketType.Attention:
                            Out.Done(0xFD, TdsWriter.DoneAttn, 0, 0);
                            break;
                        default: throw new NotSupportedException("packet type " + type);
                    }
                    conn.Send(PacketType.Reply, Out.ToArray());
                }
            }
            finally
            {
                try { if (TranCount > 0) Exec("ROLLBACK"); } catch { }
                try { DropSessionTemps(); } catch { }
                Db?.Dispose();
            }
        }

        /// <summary>
        /// The client's PRELOGIN options are never read: the reply always says encryption is not
        /// supported and MARS is off, whereas SQL Server answers according to the client's options
        /// and its own configuration.
        /// </summary>
        void PreLogin(byte[] msg)
        {
            // VERSION, ENCRYPTION (NOT_SUP), INSTOPT, THREADID, MARS
            var opts = new List<(byte, byte[])> {
                (0, new byte[] { 13, 0, 0x0F, 0xA0, 0, 0 }), (1, new byte[] { 2 }), (2, new byte[] { 0 }),
                (3, BitConverter.GetBytes(Spid)), (4, new byte[] { 0 }) };
            var w = new TdsWriter();
            int off = opts.Count * 5 + 1;
            foreach (var (tok, data) in opts)
            {
                w.Byte(tok); w.Byte(off >> 8); w.Byte(off); w.Byte(data.Length >> 8); w.Byte(data.Length);
                off += data.Length;
            }
            w.Byte(0xFF);
            foreach (var (_, data) in opts) w.Bytes(data);
            Out = w;
        }

        static string Field(TdsReader r, int at)
        {
            int off = BitConverter.ToUInt16(r.Buf, at), len = BitConverter.ToUInt16(r.Buf, at + 2);
            return Encoding.Unicode.GetString(r.Buf, off, len * 2);
        }

        bool Login(byte[] msg)
        {
            var r = new TdsReader(msg);
            int packetSize = BitConverter.ToInt32(msg, 8);
            string user = Field(r, 40);
            int poff = BitConverter.ToUInt16(msg, 44), plen = BitConverter.ToUInt16(msg, 46);
            var pb = new byte[plen * 2];
            for (int i = 0; i < pb.Length; i++)
            {
                byte b = (byte)(msg[poff + i] ^ 0xA5);
                pb[i] = (byte)((b >> 4) | (b << 4));
            }
            string password = Encoding.Unicode.GetString(pb);
            string database = Field(r, 68);
            if (!string.Equals(user, Program.User, StringComparison.OrdinalIgnoreCase) || password != Program.Password)
            {
                Out.Message(true, 18456, 1, 14, "Login failed for user '" + user + "'.", "", 1);
                Out.Done(0xFD, TdsWriter.DoneError, 0, 0);
                conn.Send(PacketType.Reply, Out.ToArray());
                return false;
            }
            if (string.IsNullOrEmpty(database)) database = "master";
            Db = Catalog.Open();
            if (!Catalog.DatabaseExists(Db, database))
            {
                Out.Message(true, 4060, 1, 11, "Cannot open database \"" + database + "\" requested by the login. The login failed.", "", 1);
                Out.Message(true, 18456, 1, 14, "Login failed for user '" + user + "'.", "", 1);
                Out.Done(0xFD, TdsWriter.DoneError, 0, 0);
                conn.Send(PacketType.Reply, Out.ToArray());
                return false;
            }
            UseDatabase(database);
            LoginDatabase = Database;
            if (packetSize >= 512 && packetSize <= 32767) conn.PacketSize = packetSize;
            Out.EnvChange(1, Database, "master");
            Out.Message(false, 5701, 2, 0, "Changed database context to '" + Database + "'.", "", 1);
            Out.EnvChange(2, "us_english", "");
            Out.Message(false, 5703, 1, 0, "Changed language setting to us_english.", "", 1);
            Out.EnvChangeBytes(7, TdsWriter.Collation, new byte[0]);
            Out.EnvChange(4, conn.PacketSize.ToString(), "4096");
            // LOGINACK: interface, TDS 7.4, program name, version 13.0
            var la = new TdsWriter();
            // LOGINACK always claims TDS 7.4 whatever version the client asked for in LOGIN7,
            // while SQL Server acknowledges the version it settles on with the client.
            la.Byte(1); la.Bytes(new byte[] { 0x74, 0, 0, 4 }); la.BVarChar("Microsoft SQL Server"); la.Bytes(new byte[] { 13, 0, 0x0F, 0xA0 });
            var lab = la.ToArray();
            Out.Byte(0xAD); Out.UShort(lab.Length); Out.Bytes(lab);
            Out.Done(0xFD, 0, 0, 0);
            return true;
        }

        public void UseDatabase(string name)
        {
            Db.ChangeDatabase(Catalog.MariaName(name));
            Database = name;
        }

        void ResetConnection()
        {
            if (TranCount > 0) { try { Exec("ROLLBACK"); } catch { } TranCount = 0; }
            DropSessionTemps();
            // Only the transaction, temporary tables, error number, NOCOUNT and database are
            // restored, while SQL Server's reset also returns other session settings, such as SET
            // options, to their defaults.
            LastError = 0; NoCount = false;
            if (!string.Equals(Database, LoginDatabase, StringComparison.OrdinalIgnoreCase))
            {
                try { UseDatabase(LoginDatabase); } catch { }
            }
        }

        public int Exec(string sql)
        {
            using (var c = new MySqlCommand(sql, Db)) return c.ExecuteNonQuery();
        }

        /// <summary>Skips ALL_HEADERS at the start of a request (TDS 7.2+).</summary>
        static int SkipHeaders(byte[] msg)
        {
            if (msg.Length < 4) return 0;
            int total = BitConverter.ToInt32(msg, 0);
            return total >= 4 && total <= msg.Length ? total : 0;
        }

        void SqlBatch(byte[] msg)
        {
            int off = SkipHeaders(msg);
            string text = Encoding.Unicode.GetString(msg, off, msg.Length - off);
            var engine = new Engine(this);
            engine.RunBatch(text, null);
            Out.Done(0xFD, 0, 0, 0);
        }

        void Rpc(byte[] msg)
        {
            var r = new TdsReader(msg, SkipHeaders(msg));
            while (!r.Eof)
            {
                string procName = null; int procId = 0;
                int nameLen = r.UShort();
                if (nameLen == 0xFFFF) procId = r.UShort(); else procName = r.UnicodeChars(nameLen);
                // RPC option flags such as WithRecompile and NoMetaData are read past and have no
                // effect, unlike in SQL Server.
                r.UShort(); // option flags
                var pars = new List<RpcParam>();
                while (!r.Eof && r.Buf[r.Pos] != 0xFF && r.Buf[r.Pos] != 0x80 && r.Buf[r.Pos] != 0xFE)
                {
                    var p = new RpcParam { Name = r.BVarChar() };
                    byte st = r.Byte();
                    p.Output = (st & 1) != 0;
                    p.Type = TdsType.Read(r);
                    if (p.Type.Code == TdsType.Tvp) p.Table = ReadTvp(r);
                    else p.Value = p.Type.ReadValue(r);
                    pars.Add(p);
                }
                if (!r.Eof) r.Byte();
                var engine = new Engine(this);
                // Of the numbered system procedures only id 10 (sp_executesql) runs; SQL Server
                // also runs others by id, such as sp_prepare and sp_execute, which here get error
                // 2812.
                if (procName == null && procId == 10 || procName != null && procName.Equals("sp_executesql", StringComparison.OrdinalIgnoreCase))
                    engine.RunExecuteSql(pars);
                else if (procName != null)
                    engine.RunProcedureRpc(procName, pars);
                else
                {
                    Out.Message(true, 2812, 62, 16, "Could not find stored procedure id " + procId + ".", "", 1);
                    Out.Done(0xFE, TdsWriter.DoneError, 0, 0);
                }
            }
        }

        public class RpcParam
        {
            public string Name;
            public bool Output;
            public TdsType Type;
            public object Value;
            public TvpValue Table;
        }

        public class TvpValue
        {
            public List<TdsType> Columns = new List<TdsType>();
            public List<object[]> Rows = new List<object[]>();
        }

        static TvpValue ReadTvp(TdsReader r)
        {
            var t = new TvpValue();
            int count = r.UShort();
            var defaults = new List<bool>();
            if (count != 0xFFFF)
                for (int i = 0; i < count; i++)
                {
                    r.UInt(); int flags = r.UShort();
                    t.Columns.Add(TdsType.Read(r));
                    r.BVarChar();
                    defaults.Add((flags & 0x200) != 0);
                }
            // optional metadata tokens, ended by TVP_END_TOKEN
            while (true)
            {
                byte tok = r.Byte();
                if (tok == 0x10) { int n = r.UShort(); r.Pos += n * 3; continue; }
                if (tok == 0x11) { int n = r.UShort(); r.Pos += n * 2; continue; }
                if (tok == 0x00) break;
                throw new NotSupportedException("TVP metadata token " + tok);
            }
            while (true)
            {
                byte tok = r.Byte();
                if (tok == 0x00) break;
                if (tok == 0x01)
                {
                    var row = new object[t.Columns.Count];
                    for (int i = 0; i < row.Length; i++) row[i] = defaults[i] ? DBNull.Value : t.Columns[i].ReadValue(r);
                    t.Rows.Add(row);
                    continue;
                }
                throw new NotSupportedException("TVP token " + tok);
            }
            return t;
        }

        void TransactionManager(byte[] msg)
        {
            var r = new TdsReader(msg, SkipHeaders(msg));
            int req = r.UShort();
            try
            {
                switch (req)
                {
                    // The isolation level and transaction name carried by a begin request are not
                    // read; SQL Server applies them.
                    case 5: // begin
                        BeginTran();
                        break;
                    case 7: // commit
                        CommitTran();
                        break;
                    case 8: // rollback
                        RollbackTran();
                        break;
                    // Save requests succeed without creating a savepoint, whereas SQL Server
                    // records one that a later rollback can return to.
                    case 9: // save
                        break;
                    default:
                        Out.Message(true, 8523, 1, 16, "Transaction manager request " + req + " is not supported.", "", 1);
                        Out.Done(0xFD, TdsWriter.DoneError, 0, 0);
                        return;
                }
                Out.Done(0xFD, 0, 0, 0);
            }
            catch (Exception e) when (e is MySqlException || e is SqlError)
            {
                var (num, text, cls, _) = Engine.MapError(e);
                Out.Message(true, num, 1, cls, text, "", 1);
                Out.Done(0xFD, TdsWriter.DoneError, 0, 0);
            }
        }

        public void BeginTran()
        {
            if (TranCount == 0)
            {
                Exec("START TRANSACTION");
                currentDescriptor = BitConverter.GetBytes(++tranDescriptor + ((long)Spid << 32));
                Out.EnvChangeBytes(8, currentDescriptor, new byte[0]);
            }
            TranCount++;
        }

        public void CommitTran()
        {
            if (TranCount == 0) throw new SqlError(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            TranCount--;
            if (TranCount == 0)
            {
                Exec("COMMIT");
                Out.EnvChangeBytes(9, new byte[0], currentDescriptor);
            }
        }

        public void RollbackTran()
        {
            if (TranCount == 0) throw new SqlError(3903, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
            TranCount = 0;
            Exec("ROLLBACK");
            Out.EnvChangeBytes(10, new byte[0], currentDescriptor);
        }
    }
}
