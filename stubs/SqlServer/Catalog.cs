// Stand-in for Microsoft SQL Server: the system catalog — databases, the T-SQL types of table
// columns, stored procedures, functions, triggers and table types (kept in MariaDB database
// ss_catalog), and the constraint names SQL Server keeps but MariaDB does not.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using MySqlConnector;

namespace SqlServerStandIn
{
    /// <summary>
    /// Keeps a SQL Server-style catalog on top of MariaDB. Routines and table types are stored in
    /// tables of the ss_catalog database and mirrored in static dictionaries keyed by the
    /// lowercased database and object name, so lookups ignore case. Init creates those tables and
    /// fills both dictionaries; until it runs, Routine, Routines and TableType see nothing stored
    /// earlier. Column types are read from information_schema, mapped to T-SQL types by FromMaria
    /// and cached per table, while constraint names live only in the constraints table.
    /// </summary>
    class ColumnInfo
    {
        public string Name;
        public SqlType Type;
        public bool Nullable, Identity;
    }

    class RoutineDef
    {
        public string Name, Type, Text; // Type: P procedure, FN scalar function, TF table function, TR trigger
        public object Parsed;           // parsed T-SQL (Microsoft.SqlServer.TransactSql.ScriptDom fragment)
    }

    static class Catalog
    {
        public const string Db = "ss_catalog";
        static readonly ConcurrentDictionary<string, List<ColumnInfo>> columns = new ConcurrentDictionary<string, List<ColumnInfo>>();
        static readonly ConcurrentDictionary<string, RoutineDef> routines = new ConcurrentDictionary<string, RoutineDef>();
        static readonly ConcurrentDictionary<string, List<ColumnInfo>> types = new ConcurrentDictionary<string, List<ColumnInfo>>();
        static readonly object ddlLock = new object();

        static string Key(string db, string name) => db.ToLowerInvariant() + "." + name.ToLowerInvariant();

        public const string SessionSetup = "SET SESSION sql_mode='MSSQL,NO_ENGINE_SUBSTITUTION', SESSION tx_isolation='READ-COMMITTED'";

        /// <summary>A MariaDB connection set up as the stand-in needs (pooled connections keep the setting).</summary>
        public static MySqlConnection Open()
        {
            var c = new MySqlConnection(Program.MariaDbConnectionString);
            c.Open();
            using (var cmd = new MySqlCommand(SessionSetup, c)) cmd.ExecuteNonQuery();
            return c;
        }

        public static void Init()
        {
            using (var c = Open())
            {
                foreach (var sql in new[] {
                    "SET GLOBAL sql_mode='MSSQL,NO_ENGINE_SUBSTITUTION'",
                    "SET GLOBAL TRANSACTION ISOLATION LEVEL READ COMMITTED",
                    "CREATE DATABASE IF NOT EXISTS master",
                    "CREATE DATABASE IF NOT EXISTS " + Db,
                    "CREATE TABLE IF NOT EXISTS " + Db + ".objects (db VARCHAR(64) NOT NULL, name VARCHAR(128) NOT NULL, type VARCHAR(2) NOT NULL, parent VARCHAR(128) NULL, definition LONGTEXT, created DATETIME, PRIMARY KEY(db,name))",
                    "CREATE TABLE IF NOT EXISTS " + Db + ".types (db VARCHAR(64) NOT NULL, name VARCHAR(128) NOT NULL, columns LONGTEXT, created DATETIME, PRIMARY KEY(db,name))",
                    "CREATE TABLE IF NOT EXISTS " + Db + ".constraints (db VARCHAR(64) NOT NULL, tbl VARCHAR(128) NOT NULL, name VARCHAR(128) NOT NULL, kind VARCHAR(2) NOT NULL, PRIMARY KEY(db,name))" })
                    using (var cmd = new MySqlCommand(sql, c)) cmd.ExecuteNonQuery();
                using (var cmd = new MySqlCommand("SELECT db,name,type,definition FROM " + Db + ".objects", c))
                using (var r = cmd.ExecuteReader())
                    while (r.Read())
                        routines[Key(r.GetString(0), r.GetString(1))] = new RoutineDef { Name = r.GetString(1), Type = r.GetString(2), Text = r.IsDBNull(3) ? "" : r.GetString(3) };
                using (var cmd = new MySqlCommand("SELECT db,name,columns FROM " + Db + ".types", c))
                using (var r = cmd.ExecuteReader())
                    while (r.Read())
                        types[Key(r.GetString(0), r.GetString(1))] = DecodeColumns(r.GetString(2));
            }
        }

        public static string MariaName(string db) => db.ToLowerInvariant();

        public static bool DatabaseExists(MySqlConnection c, string db)
        {
            using (var cmd = new MySqlCommand("SELECT COUNT(*) FROM information_schema.SCHEMATA WHERE SCHEMA_NAME=@n", c))
            {
                cmd.Parameters.AddWithValue("@n", MariaName(db));
                return Convert.ToInt64(cmd.ExecuteScalar()) > 0 && !db.Equals(Db, StringComparison.OrdinalIgnoreCase);
            }
        }

        public static void DropDatabase(MySqlConnection c, string db)
        {
            db = MariaName(db);
            foreach (var t in new[] { "objects", "types", "constraints" })
                using (var cmd = new MySqlCommand("DELETE FROM " + Db + "." + t + " WHERE db=@d", c)) { cmd.Parameters.AddWithValue("@d", db); cmd.ExecuteNonQuery(); }
            foreach (var k in routines.Keys.Where(k => k.StartsWith(db + ".")).ToList()) routines.TryRemove(k, out _);
            foreach (var k in types.Keys.Where(k => k.StartsWith(db + ".")).ToList()) types.TryRemove(k, out _);
            foreach (var k in columns.Keys.Where(k => k.StartsWith(db + ".")).ToList()) columns.TryRemove(k, out _);
        }

        // ---- table columns -------------------------------------------------------------

        public static SqlType FromMaria(string dataType, string columnType, long? charLen, int? prec, int? scale)
        {
            columnType = columnType.ToLowerInvariant();
            switch (dataType.ToLowerInvariant())
            {
                case "tinyint": return columnType.StartsWith("tinyint(1)") && !columnType.Contains("unsigned") ? SqlType.Of("bit") : SqlType.Of("tinyint");
                case "bit": return SqlType.Of("bit");
                case "smallint": return SqlType.Of("smallint");
                case "mediumint": case "int": return SqlType.Of("int");
                case "bigint": return SqlType.Of("bigint");
                case "double": return SqlType.Of("float");
                case "float": return SqlType.Of("real");
                // Any decimal(19,4) column is reported as money, unlike SQL Server, which keeps
                // money and decimal(19,4) as separate types.
                case "decimal": return prec == 19 && scale == 4 ? SqlType.Of("money") : SqlType.Of("decimal", 0, prec ?? 18, scale ?? 0);
                // Both map to datetime, so datetime2, smalldatetime and datetimeoffset are never
                // reported, unlike SQL Server.
                case "datetime": case "timestamp": return SqlType.Of("datetime");
                case "date": return SqlType.Of("date");
                case "time": return SqlType.Of("time");
                // A varchar column reads back as nvarchar and char as nchar, so the non-Unicode
                // char and varchar types are never reported, unlike SQL Server.
                case "varchar": return SqlType.Of("nvarchar", (int)(charLen ?? 1));
                case "char": return SqlType.Of("nchar", (int)(charLen ?? 1));
                case "mediumtext": return SqlType.Of("nvarchar", -1);
                case "longtext": case "text": case "tinytext": return SqlType.Of("ntext");
                case "longblob": case "blob": case "mediumblob": case "tinyblob": return SqlType.Of("image");
                case "varbinary": case "binary": return SqlType.Of("varbinary", (int)(charLen ?? 1));
            }
            return SqlType.Of("nvarchar", -1);
        }

        /// <summary>Columns of a table or view of the given database (null if it does not exist).</summary>
        public static List<ColumnInfo> Columns(MySqlConnection c, string db, string table)
        {
            var key = Key(db, table);
            // A cached list is returned until Invalidate or InvalidateAll drops it, so a table
            // changed on MariaDB keeps its old columns here until the caller invalidates it,
            // whereas SQL Server's catalog always shows the current columns.
            if (columns.TryGetValue(key, out var list)) return list;
            list = new List<ColumnInfo>();
            using (var cmd = new MySqlCommand("SELECT COLUMN_NAME,DATA_TYPE,COLUMN_TYPE,CHARACTER_MAXIMUM_LENGTH,NUMERIC_PRECISION,NUMERIC_SCALE,IS_NULLABLE,EXTRA FROM information_schema.COLUMNS WHERE TABLE_SCHEMA=@d AND TABLE_NAME=@t ORDER BY ORDINAL_POSITION", c))
            {
                cmd.Parameters.AddWithValue("@d", MariaName(db));
                cmd.Parameters.AddWithValue("@t", table.ToLowerInvariant());
                using (var r = cmd.ExecuteReader())
                    while (r.Read())
                        list.Add(new ColumnInfo
                        {
                            Name = r.GetString(0),
                            Type = FromMaria(r.GetString(1), r.GetString(2), r.IsDBNull(3) ? (long?)null : Convert.ToInt64(r.GetValue(3)),
                                r.IsDBNull(4) ? (int?)null : Convert.ToInt32(r.GetValue(4)), r.IsDBNull(5) ? (int?)null : Convert.ToInt32(r.GetValue(5))),
                            Nullable = r.GetString(6) == "YES",
                            Identity = r.GetString(7).Contains("auto_increment")
                        });
            }
            if (list.Count == 0) return null;
            columns[key] = list;
            return list;
        }

        public static void Invalidate(string db, string table) => columns.TryRemove(Key(db, table), out _);
        public static void InvalidateAll(string db)
        {
            foreach (var k in columns.Keys.Where(k => k.StartsWith(db.ToLowerInvariant() + ".")).ToList()) columns.TryRemove(k, out _);
        }

        public static bool TableExists(MySqlConnection c, string db, string table, out bool isView)
        {
            isView = false;
            using (var cmd = new MySqlCommand("SELECT TABLE_TYPE FROM information_schema.TABLES WHERE TABLE_SCHEMA=@d AND TABLE_NAME=@t", c))
            {
                cmd.Parameters.AddWithValue("@d", MariaName(db));
                cmd.Parameters.AddWithValue("@t", table.ToLowerInvariant());
                var v = cmd.ExecuteScalar();
                if (v == null) return false;
                isView = v.ToString() == "VIEW";
                return v.ToString() == "BASE TABLE" || isView;
            }
        }

        // ---- routines ---------------------------------------------------------------------

        public static RoutineDef Routine(string db, string name)
        {
            routines.TryGetValue(Key(db, name), out var r);
            return r;
        }

        public static IEnumerable<RoutineDef> Routines(string db) =>
            routines.Where(kv => kv.Key.StartsWith(db.ToLowerInvariant() + ".")).Select(kv => kv.Value);

        public static void AddRoutine(MySqlConnection c, string db, RoutineDef def, string parent)
        {
            using (var cmd = new MySqlCommand("INSERT INTO " + Db + ".objects(db,name,type,parent,definition,created) VALUES(@d,@n,@t,@p,@x,NOW())", c))
            {
                cmd.Parameters.AddWithValue("@d", MariaName(db)); cmd.Parameters.AddWithValue("@n", def.Name);
                cmd.Parameters.AddWithValue("@t", def.Type); cmd.Parameters.AddWithValue("@p", parent); cmd.Parameters.AddWithValue("@x", def.Text);
                cmd.ExecuteNonQuery();
            }
            routines[Key(db, def.Name)] = def;
        }

        public static void DropRoutine(MySqlConnection c, string db, string name)
        {
            using (var cmd = new MySqlCommand("DELETE FROM " + Db + ".objects WHERE db=@d AND name=@n", c))
            {
                cmd.Parameters.AddWithValue("@d", MariaName(db)); cmd.Parameters.AddWithValue("@n", name);
                cmd.ExecuteNonQuery();
            }
            routines.TryRemove(Key(db, name), out _);
        }

        // ---- table types --------------------------------------------------------------------

        public static List<ColumnInfo> TableType(string db, string name)
        {
            types.TryGetValue(Key(db, name), out var t);
            return t;
        }

        static string EncodeColumns(List<ColumnInfo> cols) =>
            string.Join("\n", cols.Select(x => x.Name + "|" + x.Type.Name + "|" + x.Type.Length + "|" + x.Type.Precision + "|" + x.Type.Scale + "|" + (x.Nullable ? 1 : 0)));

        static List<ColumnInfo> DecodeColumns(string s) =>
            s.Split('\n', StringSplitOptions.RemoveEmptyEntries).Select(l => l.Split('|')).Select(p => new ColumnInfo
            {
                Name = p[0],
                Type = SqlType.Of(p[1], int.Parse(p[2]), int.Parse(p[3]), int.Parse(p[4])),
                Nullable = p[5] == "1"
            }).ToList();

        public static void AddType(MySqlConnection c, string db, string name, List<ColumnInfo> cols)
        {
            using (var cmd = new MySqlCommand("INSERT INTO " + Db + ".types(db,name,columns,created) VALUES(@d,@n,@c,NOW())", c))
            {
                cmd.Parameters.AddWithValue("@d", MariaName(db)); cmd.Parameters.AddWithValue("@n", name); cmd.Parameters.AddWithValue("@c", EncodeColumns(cols));
                cmd.ExecuteNonQuery();
            }
            types[Key(db, name)] = cols;
        }

        public static void DropType(MySqlConnection c, string db, string name)
        {
            using (var cmd = new MySqlCommand("DELETE FROM " + Db + ".types WHERE db=@d AND name=@n", c))
            {
                cmd.Parameters.AddWithValue("@d", MariaName(db)); cmd.Parameters.AddWithValue("@n", name);
                cmd.ExecuteNonQuery();
            }
            types.TryRemove(Key(db, name), out _);
        }

        // ---- constraint names --------------------------------------------------------------

        public static string ConstraintKind(MySqlConnection c, string db, string name, out string table)
        {
            table = null;
            using (var cmd = new MySqlCommand("SELECT kind,tbl FROM " + Db + ".constraints WHERE db=@d AND name=@n", c))
            {
                cmd.Parameters.AddWithValue("@d", MariaName(db)); cmd.Parameters.AddWithValue("@n", name);
                using (var r = cmd.ExecuteReader())
                    if (r.Read()) { table = r.GetString(1); return r.GetString(0); }
            }
            return null;
        }

        public static void SetConstraint(MySqlConnection c, string db, string table, string name, string kind)
        {
            using (var cmd = new MySqlCommand(kind == null ? "DELETE FROM " + Db + ".constraints WHERE db=@d AND name=@n"
                : "REPLACE INTO " + Db + ".constraints(db,tbl,name,kind) VALUES(@d,@t,@n,@k)", c))
            {
                cmd.Parameters.AddWithValue("@d", MariaName(db)); cmd.Parameters.AddWithValue("@n", name);
                cmd.Parameters.AddWithValue("@t", table.ToLowerInvariant()); cmd.Parameters.AddWithValue("@k", kind);
                cmd.ExecuteNonQuery();
            }
        }

        /// <summary>The rows of sysobjects / sys.objects as a MariaDB derived table.</summary>
        public const string SysObjectsSql =
            "(SELECT t.TABLE_NAME AS name, CRC32(LOWER(t.TABLE_NAME)) AS id, CASE t.TABLE_TYPE WHEN 'VIEW' THEN 'V ' ELSE 'U ' END AS xtype, " +
            "CASE t.TABLE_TYPE WHEN 'VIEW' THEN 'V ' ELSE 'U ' END AS type, 1 AS uid, 0 AS parent_obj, t.CREATE_TIME AS crdate, 1 AS schema_id, CRC32(LOWER(t.TABLE_NAME)) AS object_id " +
            "FROM information_schema.TABLES t WHERE t.TABLE_SCHEMA = DATABASE() AND t.TABLE_TYPE IN ('BASE TABLE','VIEW') " +
            "UNION ALL SELECT o.name, CRC32(LOWER(o.name)), RPAD(o.type,2,' '), RPAD(o.type,2,' '), 1, 0, o.created, 1, CRC32(LOWER(o.name)) FROM ss_catalog.objects o WHERE o.db = DATABASE())";

        /// <summary>
        /// Lists only the table types kept in ss_catalog.types, each with system_type_id and
        /// user_type_id 0. SQL Server's sys.types, by contrast, also holds the built-in types and
        /// gives each type its own user_type_id.
        /// </summary>
        public const string SysTypesSql =
            "(SELECT y.name AS name, 0 AS system_type_id, 0 AS user_type_id, 1 AS schema_id, 1 AS is_user_defined, 1 AS is_table_type FROM ss_catalog.types y WHERE y.db = DATABASE())";
    }
}
