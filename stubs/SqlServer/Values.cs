// Stand-in for Microsoft SQL Server: values of T-SQL variables and parameters, and their
// conversion to the declared T-SQL types (as SQL Server converts on assignment).
using System;
using System.Globalization;

namespace SqlServerStandIn
{
    /// <summary>A declared T-SQL type (variable, parameter, column).</summary>
    class SqlType
    {
        public string Name;      // lower case base name: int, nvarchar, money, ...
        public int Length;       // characters for strings (-1 = max), 0 if none
        public int Precision, Scale;
        public string TableType; // for table-typed variables/parameters: the table type name

        public static SqlType Of(string name, int len = 0, int prec = 0, int scale = 0) => new SqlType { Name = name.ToLowerInvariant(), Length = len, Precision = prec, Scale = scale };

        public bool IsString => Name == "nvarchar" || Name == "varchar" || Name == "nchar" || Name == "char" || Name == "ntext" || Name == "text" || Name == "sysname";
        public bool IsNumeric => Name == "int" || Name == "smallint" || Name == "tinyint" || Name == "bigint" || Name == "float" || Name == "real"
            || Name == "money" || Name == "smallmoney" || Name == "decimal" || Name == "numeric" || Name == "bit";
        public bool IsDate => Name == "datetime" || Name == "date" || Name == "smalldatetime" || Name == "datetime2" || Name == "time";

        /// <summary>MariaDB column type for this T-SQL type.</summary>
        public string MariaType()
        {
            switch (Name)
            {
                case "tinyint": return "TINYINT UNSIGNED";
                case "smallint": return "SMALLINT";
                case "int": return "INT";
                case "bigint": return "BIGINT";
                case "bit": return "TINYINT(1)";
                case "float": return "DOUBLE";
                case "real": return "FLOAT";
                case "money": return "DECIMAL(19,4)";
                case "smallmoney": return "DECIMAL(10,4)";
                case "decimal": case "numeric": return "DECIMAL(" + (Precision == 0 ? 18 : Precision) + "," + Scale + ")";
                case "datetime": case "smalldatetime": case "datetime2": return "DATETIME(3)";
                case "date": return "DATE";
                case "time": return "TIME(3)";
                case "ntext": case "text": return "LONGTEXT";
                case "image": return "LONGBLOB";
                case "varbinary": case "binary": return Length <= 0 ? "LONGBLOB" : "VARBINARY(" + Length + ")";
                case "uniqueidentifier": return "CHAR(36)";
                case "nchar": case "char": return Length <= 0 ? "CHAR(1)" : Length > 255 ? "VARCHAR(" + Length + ")" : "CHAR(" + Length + ")";
                default: // nvarchar, varchar, sysname
                    if (Name == "sysname") return "VARCHAR(128)";
                    return Length < 0 ? "MEDIUMTEXT" : "VARCHAR(" + (Length == 0 ? 1 : Length) + ")";
            }
        }

        public TdsType Tds() => TdsType.FromSqlName(Name, Length, Precision, Scale);

        public override string ToString() => Name + (Length != 0 ? "(" + (Length < 0 ? "max" : Length.ToString()) + ")" : "");
    }

    static class Values
    {
        public static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

        public static bool IsNull(object v) => v == null || v is DBNull;

        /// <summary>A number from a value (strings parsed as SQL Server does: '' is 0).</summary>
        public static object ToNumber(object v)
        {
            switch (v)
            {
                case long _: case int _: case short _: case double _: case decimal _: case float _: case byte _: case ulong _: case uint _: case ushort _: case sbyte _:
                    return v;
                case bool b: return b ? 1L : 0L;
                case string s:
                    s = s.Trim();
                    if (s == "") return 0L;
                    if (long.TryParse(s, NumberStyles.Integer, Inv, out var l)) return l;
                    if (decimal.TryParse(s, NumberStyles.Float, Inv, out var d)) return d;
                    if (double.TryParse(s, NumberStyles.Float, Inv, out var dd)) return dd;
                    if (s.Equals("true", StringComparison.OrdinalIgnoreCase)) return 1L;
                    if (s.Equals("false", StringComparison.OrdinalIgnoreCase)) return 0L;
                    throw new SqlError(245, "Conversion failed when converting the nvarchar value '" + s + "' to data type int.");
                case DateTime dt: return (dt - new DateTime(1900, 1, 1)).TotalDays;
            }
            return Convert.ToDouble(v, Inv);
        }

        public static bool ToBool(object v)
        {
            if (v is bool b) return b;
            if (v is string s)
            {
                s = s.Trim();
                if (s.Equals("true", StringComparison.OrdinalIgnoreCase)) return true;
                if (s.Equals("false", StringComparison.OrdinalIgnoreCase)) return false;
            }
            return Convert.ToDouble(ToNumber(v), Inv) != 0;
        }

        public static string ToText(object v)
        {
            switch (v)
            {
                case string s: return s;
                case DateTime dt: // style 0: "Jan 31 2024 12:00AM", day and hour right-aligned
                    return dt.ToString("MMM", Inv) + " " + dt.Day.ToString().PadLeft(2) + " " + dt.Year + " "
                        + dt.ToString("h", Inv).PadLeft(2) + ":" + dt.ToString("mmtt", Inv);
                case bool b: return b ? "1" : "0";
                // Floats are written in round-trip form here, unlike SQL Server, which turns a
                // float into text with at most six significant digits in style 0 (1234567 gives
                // 1.23457e+006).
                case double d: return d.ToString("R", Inv);
                case float f: return f.ToString("R", Inv);
                case decimal m: return m.ToString(Inv);
                case byte[] bytes: return System.Text.Encoding.UTF8.GetString(bytes);
            }
            return Convert.ToString(v, Inv);
        }

        public static DateTime ToDateTime(object v)
        {
            switch (v)
            {
                case DateTime dt: return dt;
                case DateTimeOffset o: return o.DateTime;
                case TimeSpan ts: return new DateTime(1900, 1, 1).Add(ts);
                case string s: return ParseDate(s);
            }
            return new DateTime(1900, 1, 1).AddDays(Convert.ToDouble(ToNumber(v), Inv));
        }

        static readonly string[] DateFormats = {
            "yyyy/MM/dd", "yyyy/M/d", "yyyy-MM-dd", "yyyy-M-d", "yyyyMMdd", "yyyy/MM/dd HH:mm", "yyyy/MM/dd H:mm", "yyyy/MM/dd HH:mm:ss", "yyyy-MM-dd HH:mm",
            "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm:ss.fff", "yyyy-MM-ddTHH:mm:ss", "yyyy-MM-ddTHH:mm:ss.fff", "yyyy-MM-dd HH:mm:ss.FFFFFFF",
            "yyyy/MM/dd HH:mm:ss.fff", "MM/dd/yyyy", "M/d/yyyy", "MM/dd/yyyy HH:mm:ss", "M/d/yyyy h:mm:ss tt", "MMM d yyyy h:mmtt", "MMM d yyyy  h:mmtt",
            "dd-MMM-yyyy", "d MMM yyyy" };

        public static DateTime ParseDate(string s)
        {
            s = s.Trim();
            if (s == "") return new DateTime(1900, 1, 1);
            if (DateTime.TryParseExact(s, DateFormats, Inv, DateTimeStyles.AllowWhiteSpaces, out var d)) return d;
            if (DateTime.TryParse(s, Inv, DateTimeStyles.AllowWhiteSpaces, out d)) return d;
            throw new SqlError(241, "Conversion failed when converting date and/or time from character string.");
        }

        /// <summary>Converts a value to a declared type, as SQL Server does on assignment.</summary>
        public static object Coerce(object v, SqlType t)
        {
            if (IsNull(v) || t == null) return IsNull(v) ? DBNull.Value : v;
            switch (t.Name)
            {
                // The range of the declared type is not checked here, unlike SQL Server, which
                // raises an arithmetic overflow error. A string such as '1.5' is parsed as a
                // decimal and truncated to 1, while SQL Server fails to convert it to int.
                case "tinyint": case "smallint": case "int": case "bigint":
                    {
                        var n = ToNumber(v);
                        if (n is double d) return (long)Math.Truncate(d);
                        if (n is decimal m) return (long)Math.Truncate(m);
                        return Convert.ToInt64(n, Inv);
                    }
                case "bit": return ToBool(v);
                case "float": case "real": return Convert.ToDouble(ToNumber(v), Inv);
                case "money": case "smallmoney":
                    return Math.Round(Convert.ToDecimal(ToNumber(v), Inv), 4, MidpointRounding.AwayFromZero);
                case "decimal": case "numeric":
                    return Math.Round(Convert.ToDecimal(ToNumber(v), Inv), t.Scale, MidpointRounding.AwayFromZero);
                // Values are kept to the tick, unlike SQL Server, which rounds a smalldatetime to
                // the minute and a datetime to steps of 1/300 second.
                case "datetime": case "smalldatetime": case "date": case "datetime2": case "time":
                    {
                        var dt = ToDateTime(v);
                        return t.Name == "date" ? dt.Date : dt;
                    }
                case "image": case "varbinary": case "binary":
                    return v is byte[] ? v : System.Text.Encoding.UTF8.GetBytes(ToText(v));
                // Any text is accepted here, unlike SQL Server, which raises a conversion error
                // for a string that is not a valid uniqueidentifier.
                case "uniqueidentifier": return ToText(v);
            }
            if (t.IsString)
            {
                var s = ToText(v);
                int len = t.Length == 0 ? (t.Name == "nvarchar" || t.Name == "varchar" ? 30 : 1) : t.Length;
                if (len > 0 && s.Length > len) s = s.Substring(0, len);
                if ((t.Name == "char" || t.Name == "nchar") && len > 0 && s.Length < len) s = s.PadRight(len);
                return s;
            }
            return v;
        }
    }

    /// <summary>An error raised as SQL Server would (number, message, severity).</summary>
    class SqlError : Exception
    {
        public int Number;
        public byte Class;
        public SqlError(int number, string msg, byte cls = 16) : base(msg) { Number = number; Class = cls; }
    }
}
