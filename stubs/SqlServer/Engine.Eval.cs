// Stand-in for Microsoft SQL Server: scalar expressions over variables and literals worked out
// in process with T-SQL's rules (string functions, CONVERT, arithmetic), so that routine bodies
// do not need a MariaDB round trip for every SET and IF. Anything else goes to MariaDB.
using System;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace SqlServerStandIn
{
    partial class Engine
    {
        static readonly Regex Numeric = new Regex(@"^\s*[-+$]?(\d+\.?\d*|\.\d+)([eEdD][-+]?\d+)?\s*$|^\s*[-+$.]\s*$");

        bool TryFastMore(ScalarExpression e, out object v)
        {
            v = null;
            switch (e)
            {
                case BinaryExpression b:
                    {
                        if (!TryFast(b.FirstExpression, out var x) || !TryFast(b.SecondExpression, out var y)) return false;
                        if (Values.IsNull(x) || Values.IsNull(y)) { v = DBNull.Value; return true; }
                        if (x is string xs && y is string ys)
                        {
                            if (b.BinaryExpressionType != BinaryExpressionType.Add) return false;
                            v = xs + ys; return true;
                        }
                        if (x is DateTime || y is DateTime || x is bool || y is bool) return false;
                        object a = x is string ? Values.ToNumber(x) : x, c = y is string ? Values.ToNumber(y) : y;
                        return Arithmetic(b.BinaryExpressionType, a, c, out v);
                    }
                case ConvertCall cc when cc.Style == null: return TryConvert(cc.DataType, cc.Parameter, out v);
                case CastCall ca: return TryConvert(ca.DataType, ca.Parameter, out v);
                case LeftFunctionCall lf: return StringFn("left", lf.Parameters, out v);
                case RightFunctionCall rf: return StringFn("right", rf.Parameters, out v);
                case FunctionCall f when f.CallTarget == null && f.OverClause == null && f.UniqueRowFilter == UniqueRowFilter.NotSpecified:
                    return StringFn(f.FunctionName.Value.ToLowerInvariant(), f.Parameters, out v);
            }
            return false;
        }

        static bool Arithmetic(BinaryExpressionType op, object a, object c, out object v)
        {
            // float wins over decimal (money) over integers, as in T-SQL's type precedence
            dynamic x, y;
            if (a is double || c is double || a is float || c is float) { x = Convert.ToDouble(a); y = Convert.ToDouble(c); }
            else if (a is decimal || c is decimal) { x = Convert.ToDecimal(a); y = Convert.ToDecimal(c); }
            else { x = Convert.ToInt64(a); y = Convert.ToInt64(c); }
            if ((op == BinaryExpressionType.Divide || op == BinaryExpressionType.Modulo) && y == 0)
                throw new SqlError(8134, "Divide by zero error encountered.");
            switch (op)
            {
                case BinaryExpressionType.Add: v = x + y; return true;
                case BinaryExpressionType.Subtract: v = x - y; return true;
                case BinaryExpressionType.Multiply: v = x * y; return true;
                case BinaryExpressionType.Divide: v = x / y; return true;
                case BinaryExpressionType.Modulo: v = x % y; return true;
            }
            v = null;
            return false;
        }

        bool TryConvert(DataTypeReference dt, ScalarExpression x, out object v)
        {
            v = null;
            if (!TryFast(x, out var val)) return false;
            var t = Translator.TypeOf(dt, true);
            if (Values.IsNull(val)) { v = DBNull.Value; return true; }
            if (t.IsString)
            {
                if (val is string || val is long) { v = Values.Coerce(Values.ToText(val), t); return true; }
                return false;
            }
            switch (t.Name)
            {
                case "int": case "smallint": case "tinyint": case "bigint":
                    if (val is string s)
                    {
                        long l = 0;
                        // Any text that parses as a 64-bit integer is accepted whatever the
                        // integer target is, so CONVERT(tinyint, '300') gives 300 here. SQL Server
                        // raises a conversion overflow error instead.
                        if (s.Trim() != "" && !long.TryParse(s.Trim(), out l))
                            throw new SqlError(245, "Conversion failed when converting the nvarchar value '" + s + "' to data type " + t.Name + ".");
                        v = l; return true;
                    }
                    if (val is long || val is double || val is decimal) { v = Values.Coerce(val, t); return true; }
                    return false;
                case "float": case "real": case "money": case "decimal": case "numeric":
                    if (val is long || val is double || val is decimal || val is string) { v = Values.Coerce(val, t); return true; }
                    return false;
            }
            return false;
        }

        bool Args(System.Collections.Generic.IList<ScalarExpression> p, out object[] a)
        {
            a = new object[p.Count];
            for (int i = 0; i < p.Count; i++) if (!TryFast(p[i], out a[i])) return false;
            return true;
        }

        static int Int(object o) => Convert.ToInt32(Values.ToNumber(o));

        bool StringFn(string name, System.Collections.Generic.IList<ScalarExpression> p, out object v)
        {
            v = null;
            switch (name)
            {
                case "len": case "substring": case "isnumeric": case "reverse": case "left": case "right": case "replicate":
                case "upper": case "lower": case "ltrim": case "rtrim": case "isnull": case "round": case "floor": case "abs": case "str":
                    break;
                default: return false;
            }
            if (!Args(p, out var a)) return false;
            // The replacement is returned as given. SQL Server gives ISNULL the type of its first
            // argument, so ISNULL(@c, 'abcdef') with @c varchar(2) yields 'ab' there but 'abcdef'
            // here.
            if (name == "isnull") { v = Values.IsNull(a[0]) ? a[1] : a[0]; return true; }
            if (a.Any(Values.IsNull)) { v = name == "isnumeric" ? (object)0L : DBNull.Value; return true; }
            switch (name)
            {
                case "len": v = (long)Values.ToText(a[0]).TrimEnd(' ').Length; return true;
                case "reverse": v = new string(Values.ToText(a[0]).Reverse().ToArray()); return true;
                case "upper": v = Values.ToText(a[0]).ToUpperInvariant(); return true;
                case "lower": v = Values.ToText(a[0]).ToLowerInvariant(); return true;
                case "ltrim": v = Values.ToText(a[0]).TrimStart(' '); return true;
                case "rtrim": v = Values.ToText(a[0]).TrimEnd(' '); return true;
                case "isnumeric":
                    if (!(a[0] is string ns)) { v = a[0] is DateTime ? 0L : 1L; return true; }
                    v = Numeric.IsMatch(ns) ? 1L : 0L; return true;
                case "substring":
                    {
                        var s = Values.ToText(a[0]); int start = Int(a[1]), len = Int(a[2]);
                        if (len < 0) throw new SqlError(537, "Invalid length parameter passed to the substring function.");
                        int end = start + len; // exclusive, 1-based
                        int from = Math.Max(start, 1), to = Math.Min(end, s.Length + 1);
                        v = to > from ? s.Substring(from - 1, to - from) : "";
                        return true;
                    }
                case "left":
                    {
                        var s = Values.ToText(a[0]); int n = Int(a[1]);
                        if (n < 0) throw new SqlError(536, "Invalid length parameter passed to the left function.");
                        v = s.Substring(0, Math.Min(n, s.Length)); return true;
                    }
                case "right":
                    {
                        var s = Values.ToText(a[0]); int n = Int(a[1]);
                        if (n < 0) throw new SqlError(536, "Invalid length parameter passed to the right function.");
                        v = s.Substring(s.Length - Math.Min(n, s.Length)); return true;
                    }
                case "replicate":
                    {
                        int n = Int(a[1]);
                        v = n < 0 ? (object)DBNull.Value : string.Concat(Enumerable.Repeat(Values.ToText(a[0]), n)); return true;
                    }
                case "round":
                    {
                        int n = Int(a[1]);
                        if (n < 0 || a.Length > 2) return false;
                        var x = Values.ToNumber(a[0]);
                        if (x is double d) v = Math.Round(d, n, MidpointRounding.AwayFromZero);
                        else if (x is decimal m) v = Math.Round(m, Math.Min(n, 28), MidpointRounding.AwayFromZero);
                        else v = x;
                        return true;
                    }
                case "floor":
                    {
                        var x = Values.ToNumber(a[0]);
                        v = x is double d ? Math.Floor(d) : x is decimal m ? (object)Math.Floor(m) : x;
                        return true;
                    }
                case "abs":
                    {
                        var x = Values.ToNumber(a[0]);
                        // For the smallest long, Math.Abs throws .NET's OverflowException rather
                        // than a SqlError. SQL Server reports this as arithmetic overflow error
                        // 8115.
                        v = x is double d ? Math.Abs(d) : x is decimal m ? (object)Math.Abs(m) : Math.Abs(Convert.ToInt64(x));
                        return true;
                    }
                case "str":
                    {
                        int len = a.Length > 1 ? Int(a[1]) : 10, dec = a.Length > 2 ? Int(a[2]) : 0;
                        var x = Convert.ToDecimal(Values.ToNumber(a[0]));
                        var s = Math.Round(x, Math.Max(0, Math.Min(dec, 16)), MidpointRounding.AwayFromZero).ToString("F" + Math.Max(0, Math.Min(dec, 16)), Values.Inv);
                        v = s.Length > len ? new string('*', len) : s.PadLeft(len);
                        return true;
                    }
            }
            return false;
        }
    }
}
