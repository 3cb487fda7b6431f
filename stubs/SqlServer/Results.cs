// Stand-in for Microsoft SQL Server: sends MariaDB result sets to the client as TDS result sets
// whose column types are the SQL Server types the columns hold.
using System;
using System.Collections.Generic;
using System.Text;
using MySqlConnector;

namespace SqlServerStandIn
{
    static class Results
    {
        /// <summary>The SQL Server type of a MariaDB result column.</summary>
        public static TdsType TypeOf(MySqlDataReader r, int i, System.Data.Common.DbColumn col)
        {
            var dtn = (col.DataTypeName ?? "").ToUpperInvariant();
            bool computed = string.IsNullOrEmpty(col.BaseTableName);
            var ft = r.GetFieldType(i);
            if (ft == typeof(bool)) return TdsType.FromSqlName("bit");
            switch (dtn)
            {
                case "TINYINT": return TdsType.FromSqlName(ft == typeof(byte) ? "tinyint" : "smallint");
                case "BIT": return TdsType.FromSqlName("bit");
                case "SMALLINT": return TdsType.FromSqlName(ft == typeof(ushort) ? "int" : "smallint");
                case "MEDIUMINT": case "INT": return TdsType.FromSqlName(ft == typeof(uint) ? "bigint" : "int");
                case "BIGINT": return TdsType.FromSqlName(computed ? "int" : "bigint");
                case "DOUBLE": return TdsType.FromSqlName("float");
                case "FLOAT": return TdsType.FromSqlName("real");
                case "DECIMAL": case "NEWDECIMAL":
                    {
                        int p = col.NumericPrecision ?? 18, sc = col.NumericScale ?? 0;
                        if (!computed && p == 19 && sc == 4) return TdsType.FromSqlName("money");
                        if (computed && sc == 0 && p <= 38) return TdsType.FromSqlName("int");
                        if (computed && sc == 4) return TdsType.FromSqlName("money");
                        if (p > 38) { sc = Math.Max(0, sc - (p - 38)); p = 38; }
                        return TdsType.FromSqlName("decimal", 0, p, sc);
                    }
                // DATE columns go out as datetime, so a date-only value reaches the client with a
                // midnight time part; SQL Server sends a date column with its own date type.
                case "DATETIME": case "TIMESTAMP": case "DATE": return TdsType.FromSqlName("datetime");
                case "LONGTEXT": case "TEXT":
                    return TdsType.FromSqlName(computed ? "nvarchar" : "ntext", -1);
                case "MEDIUMTEXT": case "TINYTEXT": case "JSON":
                    return TdsType.FromSqlName("nvarchar", -1);
                case "LONGBLOB": case "BLOB": case "MEDIUMBLOB": case "TINYBLOB":
                    return computed ? TdsType.FromSqlName("nvarchar", -1) : TdsType.FromSqlName("image");
                case "VARBINARY": case "BINARY":
                    return computed ? TdsType.FromSqlName("nvarchar", SizeOf(col)) : TdsType.FromSqlName("varbinary", SizeOf(col));
                case "NULL": return TdsType.FromSqlName("int");
                // TIME columns go to the client as nvarchar(16) text, through the
                // TimeSpan-to-string step in WriteRow, whereas SQL Server sends a time column with
                // its time type.
                case "TIME": return TdsType.FromSqlName("nvarchar", 16);
                case "YEAR": return TdsType.FromSqlName("smallint");
            }
            return TdsType.FromSqlName("nvarchar", SizeOf(col));
        }

        static int SizeOf(System.Data.Common.DbColumn col)
        {
            int n = col.ColumnSize ?? 4000;
            return n <= 0 ? 1 : n > 4000 ? -1 : n;
        }

        public static void WriteMetadata(TdsWriter w, List<TdsType> types, List<string> names, List<bool> identity = null)
        {
            w.Byte(0x81); w.UShort(types.Count);
            for (int i = 0; i < types.Count; i++)
            {
                // Every column is flagged nullable (0x0001) with updatability unknown (0x0008),
                // and the user type is always 0; SQL Server clears the nullable flag for NOT NULL
                // columns.
                w.Int(0); w.UShort(0x0001 | 0x0008 | (identity != null && identity[i] ? 0x0010 : 0));
                types[i].WriteInfo(w);
                w.BVarChar(names[i]);
            }
        }

        public static void WriteRow(TdsWriter w, List<TdsType> types, object[] row)
        {
            w.Byte(0xD1);
            for (int i = 0; i < types.Count; i++)
            {
                var v = row[i];
                if (v is byte[] b && types[i].Code != TdsType.Image && types[i].Code != TdsType.BigVarBinary) v = Encoding.UTF8.GetString(b);
                if (v is MySqlDateTime md) v = md.IsValidDateTime ? md.GetDateTime() : (object)DBNull.Value;
                if (v is TimeSpan ts) v = ts.ToString();
                types[i].WriteValue(w, v);
            }
        }

        /// <summary>Sends the reader's rows as one result set; returns the row count.</summary>
        public static int Send(TdsWriter w, MySqlDataReader r, List<SqlType> overrides, List<string> names)
        {
            var schema = r.GetColumnSchema();
            var types = new List<TdsType>(); var colNames = new List<string>(); var ident = new List<bool>();
            for (int i = 0; i < r.FieldCount; i++)
            {
                var o = overrides != null && overrides.Count == r.FieldCount ? overrides[i] : null;
                types.Add(o != null && o.Name != "table" ? o.Tds() : TypeOf(r, i, schema[i]));
                ident.Add(schema[i].IsAutoIncrement == true);
                colNames.Add(names != null && names.Count == r.FieldCount && names[i] != null ? names[i] : r.GetName(i));
            }
            WriteMetadata(w, types, colNames, ident);
            int n = 0;
            var row = new object[r.FieldCount];
            while (r.Read())
            {
                r.GetValues(row);
                WriteRow(w, types, row);
                n++;
            }
            return n;
        }
    }
}
