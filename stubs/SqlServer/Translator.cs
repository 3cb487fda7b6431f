// Stand-in for Microsoft SQL Server: translates one parsed T-SQL statement or expression into
// MariaDB SQL. The original tokens are copied through; the parse tree marks what must be
// rewritten (functions, '+' on strings, TOP, CONVERT, variables as parameters, catalog views ...).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using Microsoft.SqlServer.TransactSql.ScriptDom;
using MySqlConnector;

namespace SqlServerStandIn
{
    /// <summary>What the translator needs from the running batch or routine.</summary>
    interface IScope
    {
        Session Session { get; }
        SqlType VarType(string name);          // null if not declared
        object VarValue(string name);
        string TableVarName(string name);      // MariaDB temp table of a table variable, null if none
        List<ColumnInfo> TableVarColumns(string name);
        string TempTableName(string name);     // MariaDB temp table of #name, null if none
        List<ColumnInfo> TempTableColumns(string name);
        object GlobalVar(string name);
        object CallScalarFunction(RoutineDef fn, IList<ScalarExpression> args);
        string CallTableFunction(RoutineDef fn, IList<ScalarExpression> args);
        object Evaluate(ScalarExpression e);
    }

    class Translator
    {
        readonly IScope scope;
        readonly IList<TSqlParserToken> toks;
        readonly Dictionary<int, List<TSqlFragment>> starts = new Dictionary<int, List<TSqlFragment>>();
        readonly List<TSqlFragment> all = new List<TSqlFragment>();
        readonly HashSet<TSqlFragment> busy = new HashSet<TSqlFragment>();
        readonly Dictionary<TSqlFragment, string> wraps = new Dictionary<TSqlFragment, string>();
        StringBuilder sb = new StringBuilder();
        public readonly List<MySqlParameter> Params = new List<MySqlParameter>();
        Session S => scope.Session;

        internal class Collector : TSqlFragmentVisitor
        {
            public List<TSqlFragment> All = new List<TSqlFragment>();
            public override void Visit(TSqlFragment node) { if (node.FirstTokenIndex >= 0) All.Add(node); }
        }

        public Translator(IScope scope, TSqlFragment root)
        {
            this.scope = scope;
            toks = root.ScriptTokenStream;
            var c = new Collector();
            root.Accept(c);
            all = c.All;
            foreach (var f in all)
                if (Interesting(f))
                {
                    if (!starts.TryGetValue(f.FirstTokenIndex, out var l)) starts[f.FirstTokenIndex] = l = new List<TSqlFragment>();
                    l.Add(f);
                }
            foreach (var f in all)
            {
                if (f is InsertSpecification i) targets.Add(i.Target);
                if (f is DeleteSpecification d) targets.Add(d.Target);
                if (f is UpdateSpecification u) targets.Add(u.Target);
            }
            MarkBitTargets();
        }

        readonly HashSet<TableReference> targets = new HashSet<TableReference>();

        static bool Interesting(TSqlFragment f) =>
            f is SchemaObjectName || f is NamedTableReference || f is VariableTableReference || f is SchemaObjectFunctionTableReference
            || f is FunctionCall || f is ConvertCall || f is CastCall || f is TryConvertCall || f is IIfCall || f is LeftFunctionCall || f is RightFunctionCall
            || f is BinaryExpression || f is QuerySpecification || f is TopRowFilter || f is VariableReference || f is GlobalVariableExpression
            || f is ColumnReferenceExpression || f is StringLiteral || f is DeleteSpecification || f is UpdateSpecification || f is SelectScalarExpression
            || f is ExistsPredicate || f is SelectSetVariable || f is CoalesceExpression || f is NullIfExpression || f is ParameterlessCall || f is BinaryLiteral || f is LikePredicate;

        public string Translate(TSqlFragment f)
        {
            var save = sb; sb = new StringBuilder();
            Emit(f);
            var r = sb.ToString(); sb = save;
            return r;
        }

        void Emit(TSqlFragment f)
        {
            if (f == null) return;
            if (wraps.TryGetValue(f, out var fmt) && !busy.Contains(f))
            {
                busy.Add(f);
                var inner = Translate(f);
                busy.Remove(f);
                sb.Append(fmt.Replace("{0}", inner));
                return;
            }
            if (Interesting(f) && !busy.Contains(f))
            {
                busy.Add(f);
                try { if (Handle(f)) return; }
                finally { busy.Remove(f); }
            }
            busy.Add(f);
            try { EmitRange(f.FirstTokenIndex, f.LastTokenIndex); }
            finally { busy.Remove(f); }
        }

        /// <summary>Token ranges left out of the translation (the INTO of SELECT ... INTO).</summary>
        public readonly List<(int, int)> Skip = new List<(int, int)>();

        void EmitRange(int lo, int hi)
        {
            int i = lo;
            while (i <= hi)
            {
                var sk = Skip.FirstOrDefault(r => r.Item1 == i);
                if (sk.Item2 > 0) { i = sk.Item2 + 1; continue; }
                TSqlFragment best = null;
                if (starts.TryGetValue(i, out var l))
                    foreach (var c in l)
                        if (!busy.Contains(c) && c.LastTokenIndex <= hi && (best == null || c.LastTokenIndex > best.LastTokenIndex)) best = c;
                if (best == null && wrapsStart(i, hi, out var w)) best = w;
                if (best != null) { Emit(best); i = best.LastTokenIndex + 1; }
                else { EmitToken(i); i++; }
            }
        }

        bool wrapsStart(int i, int hi, out TSqlFragment w)
        {
            w = null;
            foreach (var k in wraps.Keys)
                if (k.FirstTokenIndex == i && k.LastTokenIndex <= hi && !busy.Contains(k) && (w == null || k.LastTokenIndex > w.LastTokenIndex)) w = k;
            return w != null;
        }

        void EmitToken(int i)
        {
            var t = toks[i];
            switch (t.TokenType)
            {
                case TSqlTokenType.WhiteSpace: case TSqlTokenType.SingleLineComment: case TSqlTokenType.MultilineComment:
                    if (sb.Length > 0 && sb[sb.Length - 1] != ' ') sb.Append(' ');
                    return;
                case TSqlTokenType.QuotedIdentifier:
                    sb.Append(Quote(Unquote(t.Text)));
                    return;
                case TSqlTokenType.UnicodeStringLiteral:
                    sb.Append(t.Text.Substring(1).Replace("\\", "\\\\"));
                    return;
                case TSqlTokenType.AsciiStringLiteral:
                    sb.Append(t.Text.Replace("\\", "\\\\"));
                    return;
                case TSqlTokenType.Variable:
                    AddParam(scope.VarValue(t.Text));
                    return;
                case TSqlTokenType.EndOfFile:
                    return;
            }
            sb.Append(t.Text);
        }

        public static string Unquote(string s)
        {
            if (s.Length >= 2 && s[0] == '[' && s[s.Length - 1] == ']') return s.Substring(1, s.Length - 2).Replace("]]", "]");
            if (s.Length >= 2 && s[0] == '"' && s[s.Length - 1] == '"') return s.Substring(1, s.Length - 2).Replace("\"\"", "\"");
            return s;
        }

        public static string Quote(string name) => "`" + name.Replace("`", "``") + "`";

        public void AddParam(object v)
        {
            var name = "@p" + Params.Count;
            if (v is bool b) v = b ? 1 : 0;
            Params.Add(new MySqlParameter(name, Values.IsNull(v) ? DBNull.Value : v));
            sb.Append(name);
        }

        public static string Literal(object v)
        {
            if (Values.IsNull(v)) return "NULL";
            switch (v)
            {
                case string s: return "'" + s.Replace("\\", "\\\\").Replace("'", "''") + "'";
                case bool b: return b ? "1" : "0";
                case DateTime d: return "'" + d.ToString("yyyy-MM-dd HH:mm:ss.fff", CultureInfo.InvariantCulture) + "'";
                case double d: return d.ToString("R", CultureInfo.InvariantCulture);
                case float f: return f.ToString("R", CultureInfo.InvariantCulture);
                case decimal m: return m.ToString(CultureInfo.InvariantCulture);
            }
            return Convert.ToString(v, CultureInfo.InvariantCulture);
        }

        // ---- handlers ----------------------------------------------------------------------

        bool Handle(TSqlFragment f)
        {
            switch (f)
            {
                case SchemaObjectName n: sb.Append(TableName(n)); return true;
                case NamedTableReference t: return HandleNamedTable(t);
                case LikePredicate lp: return HandleLike(lp);
                case VariableTableReference v:
                    {
                        var name = scope.TableVarName(v.Variable.Name) ?? throw new SqlError(1087, "Must declare the table variable \"" + v.Variable.Name + "\".");
                        sb.Append(Quote(name));
                        if (!targets.Contains(v) || v.Alias != null && all.Any(x => x is UpdateSpecification u && u.Target == v))
                            sb.Append(" AS ").Append(Quote(v.Alias?.Value ?? v.Variable.Name.TrimStart('@')));
                        return true;
                    }
                case SchemaObjectFunctionTableReference tf:
                    {
                        var fn = Catalog.Routine(S.Database, tf.SchemaObject.BaseIdentifier.Value);
                        if (fn == null) throw new SqlError(208, "Invalid object name '" + tf.SchemaObject.BaseIdentifier.Value + "'.");
                        var tmp = scope.CallTableFunction(fn, tf.Parameters);
                        sb.Append(Quote(tmp)).Append(" AS ").Append(Quote(tf.Alias?.Value ?? fn.Name));
                        return true;
                    }
                case VariableReference v:
                    if (scope.VarType(v.Name) == null && scope.TableVarName(v.Name) == null)
                        throw new SqlError(137, "Must declare the scalar variable \"" + v.Name + "\".");
                    AddParam(scope.VarValue(v.Name));
                    return true;
                case GlobalVariableExpression g:
                    AddParam(scope.GlobalVar(g.Name));
                    return true;
                case ColumnReferenceExpression c:
                    if (c.ColumnType == ColumnType.Regular && c.MultiPartIdentifier != null && c.MultiPartIdentifier.Identifiers.Count >= 3)
                    {
                        var ids = c.MultiPartIdentifier.Identifiers;
                        sb.Append(Quote(ids[ids.Count - 2].Value)).Append('.').Append(Quote(ids[ids.Count - 1].Value));
                        return true;
                    }
                    return false;
                case StringLiteral s:
                    sb.Append(Literal(s.Value));
                    return true;
                case BinaryLiteral bl:
                    sb.Append(bl.Value.StartsWith("0x", StringComparison.OrdinalIgnoreCase) ? "X'" + bl.Value.Substring(2) + "'" : bl.Value);
                    return true;
                case BinaryExpression b: return HandleBinary(b);
                case QuerySpecification q: return HandleQuery(q);
                // TOP's PERCENT and WITH TIES options are dropped, because HandleQuery appends
                // only the evaluated count as LIMIT. TOP 10 PERCENT therefore returns at most 10
                // rows here, where SQL Server returns ten percent of the rows.
                case TopRowFilter _: return true; // emitted as LIMIT by the query
                case DeleteSpecification d:
                    if (d.FromClause == null && d.Target != null)
                    {
                        sb.Append("DELETE FROM ");
                        Emit(d.Target);
                        if (d.WhereClause != null) { sb.Append(' '); Emit(d.WhereClause); }
                        return true;
                    }
                    return false;
                case UpdateSpecification u:
                    if (u.FromClause == null) return false;
                    // UPDATE t SET ... FROM a, b WHERE ...  ->  UPDATE a, b SET ... WHERE ...
                    sb.Append("UPDATE ");
                    for (int i = 0; i < u.FromClause.TableReferences.Count; i++) { if (i > 0) sb.Append(", "); Emit(u.FromClause.TableReferences[i]); }
                    if (!(u.Target is NamedTableReference tn && u.FromClause.TableReferences.Any(r => Mentions(r, tn.SchemaObject.BaseIdentifier.Value))))
                    { sb.Append(", "); Emit(u.Target); }
                    sb.Append(" SET ");
                    for (int i = 0; i < u.SetClauses.Count; i++) { if (i > 0) sb.Append(", "); Emit(u.SetClauses[i]); }
                    if (u.WhereClause != null) { sb.Append(' '); Emit(u.WhereClause); }
                    return true;
                case SelectScalarExpression se:
                    if (se.ColumnName != null && se.ColumnName.FirstTokenIndex >= 0 && se.ColumnName.FirstTokenIndex < se.Expression.FirstTokenIndex)
                    {
                        Emit(se.Expression);
                        sb.Append(" AS ").Append(Quote(se.ColumnName.Value ?? Unquote(toks[se.ColumnName.FirstTokenIndex].Text)));
                        return true;
                    }
                    return false;
                case ConvertCall cc: Convert_(cc.DataType, cc.Parameter, cc.Style); return true;
                case CastCall ca: Convert_(ca.DataType, ca.Parameter, null); return true;
                case TryConvertCall tc: Convert_(tc.DataType, tc.Parameter, tc.Style); return true;
                case IIfCall ii:
                    sb.Append("IF(("); Emit(ii.Predicate); sb.Append("),"); Emit(ii.ThenExpression); sb.Append(','); Emit(ii.ElseExpression); sb.Append(')');
                    return true;
                case SelectSetVariable sv: Emit(sv.Expression); return true;
                case ExistsPredicate ex:
                    sb.Append("EXISTS ("); Emit(ex.Subquery.QueryExpression); sb.Append(')');
                    return true;
                case LeftFunctionCall lf: Call("LEFT", lf.Parameters); return true;
                case RightFunctionCall rf: Call("RIGHT", rf.Parameters); return true;
                case CoalesceExpression co: Call("COALESCE", co.Expressions); return true;
                case NullIfExpression ni: sb.Append("NULLIF("); Emit(ni.FirstExpression); sb.Append(','); Emit(ni.SecondExpression); sb.Append(')'); return true;
                case ParameterlessCall pc:
                    if (pc.ParameterlessCallType == ParameterlessCallType.CurrentTimestamp) { sb.Append("NOW(3)"); return true; }
                    // The user functions give fixed names whatever the login: 'dbo' for
                    // CURRENT_USER, USER and SESSION_USER, and 'sa' for SYSTEM_USER. SQL Server
                    // reports the actual database user and login.
                    if (pc.ParameterlessCallType == ParameterlessCallType.CurrentUser || pc.ParameterlessCallType == ParameterlessCallType.User
                        || pc.ParameterlessCallType == ParameterlessCallType.SessionUser) { sb.Append("'dbo'"); return true; }
                    if (pc.ParameterlessCallType == ParameterlessCallType.SystemUser) { sb.Append("'sa'"); return true; }
                    return false;
                case FunctionCall fc: return HandleFunction(fc);
            }
            return false;
        }

        /// <summary>A table name as MariaDB knows it (dbo. and server parts dropped, #temp mapped).</summary>
        public string TableName(SchemaObjectName n)
        {
            var bas = n.BaseIdentifier.Value;
            if (bas.StartsWith("#"))
            {
                var t = scope.TempTableName(bas);
                return Quote(t ?? throw new SqlError(208, "Invalid object name '" + bas + "'."));
            }
            if (n.DatabaseIdentifier != null && !string.IsNullOrEmpty(n.DatabaseIdentifier.Value))
                return Quote(Catalog.MariaName(n.DatabaseIdentifier.Value)) + "." + Quote(bas);
            return Quote(bas);
        }

        /// <summary>sysobjects and the sys.* views: derived tables over the catalog, no MariaDB table of their own.</summary>
        public static bool IsCatalogView(SchemaObjectName n) =>
            n.BaseIdentifier.Value.Equals("sysobjects", StringComparison.OrdinalIgnoreCase) || string.Equals(n.SchemaIdentifier?.Value, "sys", StringComparison.OrdinalIgnoreCase);

        /// <summary>MariaDB's LIKE has no [...] character classes: a pattern with one becomes an anchored REGEXP.</summary>
        bool HandleLike(LikePredicate lp)
        {
            if (!(lp.SecondExpression is StringLiteral pat) || !pat.Value.Contains("[") || lp.EscapeExpression != null) return false;
            var re = new StringBuilder("^");
            for (int i = 0; i < pat.Value.Length; i++)
            {
                char ch = pat.Value[i];
                int close = ch == '[' ? pat.Value.IndexOf(']', i + 1) : -1;
                if (ch == '%') re.Append(".*");
                else if (ch == '_') re.Append('.');
                else if (close > 0) { re.Append(pat.Value, i, close - i + 1); i = close; }
                else re.Append(System.Text.RegularExpressions.Regex.Escape(ch.ToString()));
            }
            Emit(lp.FirstExpression);
            sb.Append(lp.NotDefined ? " NOT REGEXP " : " REGEXP ");
            AddParam(re.Append('$').ToString());
            return true;
        }

        bool HandleNamedTable(NamedTableReference t)
        {
            var n = t.SchemaObject;
            if (!IsCatalogView(n))
            {
                if (t.TableHints.Count == 0) return false;
                // Table hints (UPDLOCK ...) have no MariaDB form: the table and its alias go through without them.
                EmitRange(n.FirstTokenIndex, n.LastTokenIndex);
                if (t.Alias != null) sb.Append(" AS ").Append(Quote(t.Alias.Value));
                return true;
            }
            string bas = n.BaseIdentifier.Value.ToLowerInvariant();
            string schema = n.SchemaIdentifier?.Value?.ToLowerInvariant();
            string special = null;
            if (bas == "sysobjects" || schema == "sys" && bas == "objects" || schema == "sys" && bas == "all_objects") special = Catalog.SysObjectsSql;
            else if (schema == "sys" && bas == "types") special = Catalog.SysTypesSql;
            else if (schema == "sys" && bas == "tables") special = "(SELECT * FROM " + Catalog.SysObjectsSql + " so WHERE so.type='U ')";
            else if (schema == "sys" && bas == "procedures") special = "(SELECT * FROM " + Catalog.SysObjectsSql + " so WHERE so.type='P ')";
            else if (schema == "sys" && bas == "key_constraints")
                special = "(SELECT k.name AS name, RPAD(k.kind,2,' ') AS type, CRC32(LOWER(k.tbl)) AS parent_object_id FROM " + Catalog.Db + ".constraints k WHERE k.db = DATABASE())";
            // Catalog views other than the ones mapped above return false and go down the ordinary
            // table path as if they were user tables. In SQL Server all of them exist.
            if (special == null) return false;
            sb.Append(special).Append(" AS ").Append(Quote(t.Alias?.Value ?? n.BaseIdentifier.Value));
            return true;
        }

        static bool Mentions(TableReference r, string name)
        {
            switch (r)
            {
                case JoinTableReference j: return Mentions(j.FirstTableReference, name) || Mentions(j.SecondTableReference, name);
                case JoinParenthesisTableReference p: return Mentions(p.Join, name);
                case NamedTableReference n:
                    return string.Equals(n.Alias?.Value, name, StringComparison.OrdinalIgnoreCase) || string.Equals(n.SchemaObject.BaseIdentifier.Value, name, StringComparison.OrdinalIgnoreCase);
                case TableReferenceWithAlias a: return string.Equals(a.Alias?.Value, name, StringComparison.OrdinalIgnoreCase);
            }
            return false;
        }

        void Call(string name, IList<ScalarExpression> args)
        {
            sb.Append(name).Append('(');
            for (int i = 0; i < args.Count; i++) { if (i > 0) sb.Append(','); Emit(args[i]); }
            sb.Append(')');
        }

        bool HandleQuery(QuerySpecification q)
        {
            if (q.TopRowFilter == null) return false;
            EmitRange(q.FirstTokenIndex, q.LastTokenIndex);
            var v = Values.ToNumber(scope.Evaluate(q.TopRowFilter.Expression));
            sb.Append(" LIMIT ").Append(Convert.ToInt64(v));
            return true;
        }

        bool HandleBinary(BinaryExpression b)
        {
            if (b.BinaryExpressionType == BinaryExpressionType.Add)
            {
                var lt = InferType(b.FirstExpression); var rt = InferType(b.SecondExpression);
                bool ls = lt != null && lt.IsString, rs = rt != null && rt.IsString;
                bool ln = lt != null && (lt.IsNumeric), rn = rt != null && (rt.IsNumeric);
                if ((ls || rs) && !ln && !rn)
                {
                    sb.Append("CONCAT("); Emit(b.FirstExpression); sb.Append(','); Emit(b.SecondExpression); sb.Append(')');
                    return true;
                }
                if (lt != null && lt.IsDate && rn)
                {
                    sb.Append("DATE_ADD("); Emit(b.FirstExpression); sb.Append(", INTERVAL ("); Emit(b.SecondExpression); sb.Append(") DAY)");
                    return true;
                }
                return false;
            }
            if (b.BinaryExpressionType == BinaryExpressionType.Divide)
            {
                var lt = InferType(b.FirstExpression); var rt = InferType(b.SecondExpression);
                if (IsInteger(lt) && IsInteger(rt))
                {
                    sb.Append('('); Emit(b.FirstExpression); sb.Append(" DIV "); Emit(b.SecondExpression); sb.Append(')');
                    return true;
                }
            }
            return false;
        }

        static bool IsInteger(SqlType t) => t != null && (t.Name == "int" || t.Name == "smallint" || t.Name == "tinyint" || t.Name == "bigint" || t.Name == "bit");

        static string DatePart(ScalarExpression e)
        {
            string s = e is ColumnReferenceExpression c ? c.MultiPartIdentifier.Identifiers.Last().Value : e is Literal l ? l.Value : e.ToString();
            switch (s.ToLowerInvariant())
            {
                case "d": case "dd": case "day": case "dy": case "y": case "dayofyear": return "DAY";
                case "m": case "mm": case "month": return "MONTH";
                case "yy": case "yyyy": case "year": return "YEAR";
                case "hh": case "hour": return "HOUR";
                case "mi": case "n": case "minute": return "MINUTE";
                case "ss": case "s": case "second": return "SECOND";
                case "ms": case "millisecond": return "MICROSECOND";
                case "wk": case "ww": case "week": return "WEEK";
                case "qq": case "q": case "quarter": return "QUARTER";
                case "dw": case "weekday": return "WEEKDAY";
            }
            throw new SqlError(155, "'" + s + "' is not a recognized datepart option.");
        }

        bool HandleFunction(FunctionCall fc)
        {
            string name = fc.FunctionName.Value.ToLowerInvariant();
            var p = fc.Parameters;
            var fn = Catalog.Routine(S.Database, name);
            if (fc.CallTarget != null || fn?.Type == "FN")
            {
                if (fn == null) throw new SqlError(4121, "Cannot find either column \"dbo\" or the user-defined function or aggregate \"dbo." + fc.FunctionName.Value + "\", or the name is ambiguous.");
                // A user scalar function runs once, during translation, and its result is bound as
                // a single parameter. Every row of the statement therefore sees the same value,
                // where SQL Server calls the function for each row.
                AddParam(scope.CallScalarFunction(fn, p));
                return true;
            }
            switch (name)
            {
                // sysdatetime and sysutcdatetime get only millisecond precision here. SQL Server
                // returns datetime2 with seven fractional digits.
                case "getdate": case "sysdatetime": sb.Append("NOW(3)"); return true;
                case "getutcdate": case "sysutcdatetime": sb.Append("UTC_TIMESTAMP(3)"); return true;
                case "isnull": Call("IFNULL", p); return true;
                case "len": sb.Append("CHAR_LENGTH(RTRIM("); Emit(p[0]); sb.Append("))"); return true;
                case "datalength": Call("OCTET_LENGTH", p); return true;
                case "replicate": Call("REPEAT", p); return true;
                case "charindex": Call("LOCATE", p); return true;
                case "ceiling": Call("CEILING", p); return true;
                case "count_big": sb.Append("COUNT("); if (fc.UniqueRowFilter == UniqueRowFilter.Distinct) sb.Append("DISTINCT "); if (p.Count == 0) sb.Append('*'); else Emit(p[0]); sb.Append(')'); return true;
                case "newid": sb.Append("UUID()"); return true;
                case "space": Call("SPACE", p); return true;
                case "isnumeric":
                    {
                        var x = Translate(p[0]);
                        sb.Append("(CASE WHEN CAST(").Append(x).Append(" AS CHAR) REGEXP '^[[:space:]]*[-+$]?([0-9]+[.]?[0-9]*|[.][0-9]+|[.+$-]?)([eEdD][-+]?[0-9]+)?[[:space:]]*$' AND CAST(")
                          .Append(x).Append(" AS CHAR) NOT REGEXP '^[[:space:]]*$' THEN 1 ELSE 0 END)");
                        return true;
                    }
                case "str":
                    {
                        string len = p.Count > 1 ? Translate(p[1]) : "10", dec = p.Count > 2 ? Translate(p[2]) : "0";
                        var x = Translate(p[0]);
                        int d = 0;
                        if (p.Count > 2 && p[2] is IntegerLiteral il) d = int.Parse(il.Value);
                        sb.Append("LPAD(CAST(ROUND(").Append(x).Append(',').Append(dec).Append(") AS DECIMAL(38,").Append(d).Append(")),").Append(len).Append(",' ')");
                        return true;
                    }
                case "datediff":
                    {
                        var part = DatePart(p[0]);
                        // Day, year and month differences count calendar boundaries, as SQL Server
                        // does. Every other part goes to TIMESTAMPDIFF, which counts whole units
                        // elapsed: from 10:59 to 11:01 the hour difference is 0 here and 1 in SQL
                        // Server.
                        if (part == "DAY") { sb.Append("DATEDIFF("); Emit(p[2]); sb.Append(','); Emit(p[1]); sb.Append(')'); }
                        else if (part == "YEAR") { sb.Append("(YEAR("); Emit(p[2]); sb.Append(")-YEAR("); Emit(p[1]); sb.Append("))"); }
                        else if (part == "MONTH") { sb.Append("((YEAR("); Emit(p[2]); sb.Append(")-YEAR("); Emit(p[1]); sb.Append("))*12+MONTH("); Emit(p[2]); sb.Append(")-MONTH("); Emit(p[1]); sb.Append("))"); }
                        else { sb.Append("TIMESTAMPDIFF(").Append(part).Append(','); Emit(p[1]); sb.Append(','); Emit(p[2]); sb.Append(')'); }
                        return true;
                    }
                case "dateadd":
                    {
                        var part = DatePart(p[0]);
                        sb.Append("DATE_ADD("); Emit(p[2]); sb.Append(", INTERVAL ("); Emit(p[1]); sb.Append(") ").Append(part).Append(')');
                        return true;
                    }
                case "datepart": case "datename":
                    {
                        var part = DatePart(p[0]);
                        if (part == "WEEKDAY") { sb.Append("DAYOFWEEK("); Emit(p[1]); sb.Append(')'); }
                        else if (name == "datename" && part == "MONTH") { sb.Append("MONTHNAME("); Emit(p[1]); sb.Append(')'); }
                        else { sb.Append("EXTRACT(").Append(part).Append(" FROM "); Emit(p[1]); sb.Append(')'); }
                        return true;
                    }
                case "scope_identity":
                    AddParam(scope.GlobalVar("SCOPE_IDENTITY"));
                    return true;
                case "object_id":
                    {
                        var v = Values.ToText(scope.Evaluate(p[0]));
                        AddParam(Engine.ObjectId(S, v));
                        return true;
                    }
                case "db_name": AddParam(S.Database); return true;
                // These functions give fixed values whatever the connection: 'dbo' for the user
                // names and 'localhost' for the host. SQL Server reports the real user, login and
                // client host.
                case "user_name": case "suser_sname": case "suser_name": AddParam("dbo"); return true;
                case "host_name": AddParam("localhost"); return true;
                case "error_message": case "error_number": case "error_severity": AddParam(scope.GlobalVar(name.ToUpperInvariant())); return true;
            }
            return false;
        }

        void Convert_(DataTypeReference dt, ScalarExpression x, ScalarExpression style)
        {
            var target = TypeOf(dt, true);
            var src = InferType(x);
            int st = -1;
            if (style != null) st = Convert.ToInt32(Values.ToNumber(scope.Evaluate(style)));
            var e = Translate(x);
            if (target.IsString)
            {
                string inner;
                if (src != null && src.IsDate || st >= 0 && st != 0 && (src == null || !src.IsNumeric))
                {
                    string fmt;
                    switch (st)
                    {
                        case 111: fmt = "%Y/%m/%d"; break;
                        case 11: fmt = "%y/%m/%d"; break;
                        case 120: case 20: fmt = "%Y-%m-%d %H:%i:%s"; break;
                        // Style 126 shares the style 121 layout, keeping the space between date
                        // and time. SQL Server puts a T there for 126.
                        case 121: case 21: case 126: fmt = "%Y-%m-%d %H:%i:%s.%f"; break;
                        case 23: fmt = "%Y-%m-%d"; break;
                        case 103: fmt = "%d/%m/%Y"; break;
                        case 3: fmt = "%d/%m/%y"; break;
                        case 101: fmt = "%m/%d/%Y"; break;
                        case 1: fmt = "%m/%d/%y"; break;
                        case 112: fmt = "%Y%m%d"; break;
                        case 108: case 8: fmt = "%H:%i:%s"; break;
                        case 105: fmt = "%d-%m-%Y"; break;
                        case 106: fmt = "%d %b %Y"; break;
                        case 113: fmt = "%d %b %Y %H:%i:%s"; break;
                        case 102: fmt = "%Y.%m.%d"; break;
                        case 104: fmt = "%d.%m.%Y"; break;
                        // Any style not listed, such as 109 or 110, gets the style 100 layout
                        // instead of its own format.
                        default: fmt = "%b %e %Y %l:%i%p"; break;
                    }
                    inner = "DATE_FORMAT(" + e + ",'" + fmt + "')";
                    if (st == 121 || st == 21 || st == 126) inner = "LEFT(" + inner + ",23)";
                }
                else if (src != null && (src.Name == "money" || src.Name == "smallmoney"))
                    inner = "CAST(CAST(" + e + " AS DECIMAL(38,2)) AS CHAR)";
                else
                    inner = "CAST(" + e + " AS CHAR)";
                int len = target.Length;
                if (len > 0) inner = "LEFT(" + inner + "," + len + ")";
                if ((target.Name == "char" || target.Name == "nchar") && len > 0) inner = "RPAD(" + inner + "," + len + ",' ')";
                sb.Append(inner);
                return;
            }
            switch (target.Name)
            {
                case "int": case "smallint": case "tinyint": case "bigint":
                    // A date converted to an integer becomes the count of whole days since
                    // 1900-01-01, with the time dropped. SQL Server rounds a datetime to the
                    // nearest day, so noon or later counts as the next day.
                    if (src != null && src.IsDate) sb.Append("DATEDIFF(").Append(e).Append(",'1900-01-01')");
                    else sb.Append("CAST(TRUNCATE(").Append(e).Append(",0) AS SIGNED)");
                    return;
                case "bit":
                    sb.Append("(CASE LOWER(CAST(").Append(e).Append(" AS CHAR)) WHEN 'true' THEN 1 WHEN 'false' THEN 0 ELSE (").Append(e).Append(")<>0 END)");
                    return;
                case "float": case "real": sb.Append("CAST(").Append(e).Append(" AS DOUBLE)"); return;
                case "money": case "smallmoney": sb.Append("CAST(").Append(e).Append(" AS DECIMAL(19,4))"); return;
                case "decimal": case "numeric": sb.Append("CAST(").Append(e).Append(" AS DECIMAL(").Append(target.Precision == 0 ? 18 : target.Precision).Append(',').Append(target.Scale).Append("))"); return;
                case "datetime": case "smalldatetime": case "datetime2":
                    // Only styles 103 and 101 are parsed by pattern when text becomes a date. Any
                    // other style is ignored and MariaDB's own CAST parsing applies, where SQL
                    // Server reads the text by the given style.
                    if (st == 103) sb.Append("STR_TO_DATE(").Append(e).Append(",'%d/%m/%Y')");
                    else if (st == 101) sb.Append("STR_TO_DATE(").Append(e).Append(",'%m/%d/%Y')");
                    else sb.Append("CAST(").Append(e).Append(" AS DATETIME(3))");
                    return;
                case "date": sb.Append("CAST(").Append(e).Append(" AS DATE)"); return;
                case "time": sb.Append("CAST(").Append(e).Append(" AS TIME(3))"); return;
                case "varbinary": case "binary": case "image": sb.Append("CAST(").Append(e).Append(" AS BINARY)"); return;
            }
            sb.Append(e);
        }

        // ---- types ---------------------------------------------------------------------------

        /// <summary>SQL type from a declaration (length 0 for nvarchar becomes 1, or 30 in CONVERT/CAST).</summary>
        public static SqlType TypeOf(DataTypeReference dt, bool inConvert = false)
        {
            if (dt is SqlDataTypeReference s)
            {
                var name = s.SqlDataTypeOption.ToString().ToLowerInvariant();
                if (name == "nvarchar" || name == "varchar" || name == "nchar" || name == "char" || name == "varbinary" || name == "binary")
                {
                    int len = inConvert ? 30 : 1;
                    if (s.Parameters.Count > 0)
                        len = s.Parameters[0] is MaxLiteral ? -1 : int.Parse(s.Parameters[0].Value);
                    return SqlType.Of(name, len);
                }
                if (name == "decimal" || name == "numeric")
                    return SqlType.Of(name, 0, s.Parameters.Count > 0 ? int.Parse(s.Parameters[0].Value) : 18, s.Parameters.Count > 1 ? int.Parse(s.Parameters[1].Value) : 0);
                if (name == "float" && s.Parameters.Count > 0)
                    return SqlType.Of(int.Parse(s.Parameters[0].Value) <= 24 ? "real" : "float");
                return SqlType.Of(name);
            }
            if (dt is UserDataTypeReference u)
            {
                var n = u.Name.BaseIdentifier.Value.ToLowerInvariant();
                if (n == "sysname") return SqlType.Of("nvarchar", 128);
                // Every user type name other than sysname is taken as a table type. SQL Server
                // also allows scalar alias types.
                return new SqlType { Name = "table", TableType = u.Name.BaseIdentifier.Value };
            }
            if (dt is XmlDataTypeReference) return SqlType.Of("nvarchar", -1);
            return SqlType.Of("nvarchar", -1);
        }

        /// <summary>Best knowledge of an expression's T-SQL type (null if unknown).</summary>
        public SqlType InferType(ScalarExpression e)
        {
            switch (e)
            {
                case null: return null;
                case StringLiteral s: return SqlType.Of("varchar", Math.Max(1, s.Value.Length));
                case IntegerLiteral _: return SqlType.Of("int");
                case NumericLiteral _: return SqlType.Of("decimal", 0, 38, 10);
                case RealLiteral _: return SqlType.Of("float");
                case MoneyLiteral _: return SqlType.Of("money");
                case NullLiteral _: return null;
                case VariableReference v: return scope.VarType(v.Name);
                case GlobalVariableExpression _: return SqlType.Of("int");
                case ParenthesisExpression p: return InferType(p.Expression);
                case UnaryExpression u: return InferType(u.Expression);
                case ScalarSubquery q: return SubqueryType(q.QueryExpression);
                case ConvertCall c: return TypeOf(c.DataType, true);
                case CastCall c: return TypeOf(c.DataType, true);
                case TryConvertCall c: return TypeOf(c.DataType, true);
                case IIfCall i: return InferType(i.ThenExpression) ?? InferType(i.ElseExpression);
                case SearchedCaseExpression sc: return sc.WhenClauses.Select(w => InferType(w.ThenExpression)).FirstOrDefault(t => t != null) ?? InferType(sc.ElseExpression);
                case SimpleCaseExpression sc: return sc.WhenClauses.Select(w => InferType(w.ThenExpression)).FirstOrDefault(t => t != null) ?? InferType(sc.ElseExpression);
                case CoalesceExpression co: return co.Expressions.Select(InferType).FirstOrDefault(t => t != null);
                case LeftFunctionCall _: case RightFunctionCall _: return SqlType.Of("nvarchar", -1);
                case ColumnReferenceExpression c: return ColType(c);
                case BinaryExpression b:
                    {
                        var l = InferType(b.FirstExpression); var r = InferType(b.SecondExpression);
                        if (b.BinaryExpressionType == BinaryExpressionType.Add && (l != null && l.IsString || r != null && r.IsString)
                            && !(l != null && l.IsNumeric) && !(r != null && r.IsNumeric)) return SqlType.Of("nvarchar", -1);
                        return Wider(l, r);
                    }
                case FunctionCall f:
                    {
                        var n = f.FunctionName.Value.ToLowerInvariant();
                        var fn = Catalog.Routine(S.Database, n);
                        if (fn != null && fn.Type == "FN") return Engine.FunctionReturnType(fn);
                        switch (n)
                        {
                            case "getdate": case "getutcdate": case "dateadd": case "sysdatetime": return SqlType.Of("datetime");
                            case "len": case "datediff": case "count": case "charindex": case "datepart": case "isnumeric": return SqlType.Of("int");
                            case "count_big": return SqlType.Of("bigint");
                            case "isnull": return InferType(f.Parameters[0]) ?? InferType(f.Parameters[1]);
                            case "substring": case "replace": case "str": case "upper": case "lower": case "ltrim": case "rtrim": case "replicate":
                            case "reverse": case "left": case "right": case "space": case "datename": case "db_name": case "newid":
                                return SqlType.Of("nvarchar", -1);
                            case "sum": case "max": case "min": case "round": case "floor": case "ceiling": case "abs":
                                {
                                    var t = f.Parameters.Count > 0 ? InferType(f.Parameters[0]) : null;
                                    if (n == "sum" && t != null && (t.Name == "smallint" || t.Name == "tinyint" || t.Name == "bit")) return SqlType.Of("int");
                                    return t;
                                }
                            // AVG is typed float whatever its argument, so AVG of an int column
                            // divided by an integer keeps '/' and yields a fraction. In SQL Server
                            // AVG of int is int, and the division truncates.
                            case "avg": return SqlType.Of("float");
                            case "scope_identity": return SqlType.Of("decimal", 0, 38, 0);
                        }
                        return null;
                    }
            }
            return null;
        }

        static readonly string[] Precedence = { "bit", "tinyint", "smallint", "int", "bigint", "smallmoney", "money", "decimal", "numeric", "real", "float", "datetime" };
        static SqlType Wider(SqlType a, SqlType b)
        {
            if (a == null) return b; if (b == null) return a;
            int ia = Array.IndexOf(Precedence, a.Name), ib = Array.IndexOf(Precedence, b.Name);
            if (ia < 0 && ib < 0) return a;
            return ia >= ib ? a : b;
        }

        SqlType SubqueryType(QueryExpression q)
        {
            while (q is QueryParenthesisExpression qp) q = qp.QueryExpression;
            if (q is QuerySpecification qs && qs.SelectElements.Count == 1 && qs.SelectElements[0] is SelectScalarExpression se)
                return InferType(se.Expression);
            return null;
        }

        // Column types: the enclosing query / statement's tables, innermost first.
        SqlType ColType(ColumnReferenceExpression c)
        {
            if (c.ColumnType != ColumnType.Regular || c.MultiPartIdentifier == null) return null;
            var ids = c.MultiPartIdentifier.Identifiers;
            string col = ids[ids.Count - 1].Value, qual = ids.Count >= 2 ? ids[ids.Count - 2].Value : null;
            var owners = all.Where(f => (f is QuerySpecification || f is UpdateSpecification || f is DeleteSpecification || f is InsertSpecification)
                    && f.FirstTokenIndex <= c.FirstTokenIndex && f.LastTokenIndex >= c.LastTokenIndex)
                .OrderBy(f => f.LastTokenIndex - f.FirstTokenIndex);
            foreach (var o in owners)
                foreach (var (alias, cols) in Tables(o))
                {
                    if (cols == null) continue;
                    if (qual != null && !string.Equals(alias, qual, StringComparison.OrdinalIgnoreCase)) continue;
                    var ci = cols.FirstOrDefault(x => string.Equals(x.Name, col, StringComparison.OrdinalIgnoreCase));
                    if (ci != null) return ci.Type;
                }
            return null;
        }

        public List<ColumnInfo> ColumnsOf(TableReference t, out string alias)
        {
            alias = null;
            switch (t)
            {
                case NamedTableReference n:
                    alias = n.Alias?.Value ?? n.SchemaObject.BaseIdentifier.Value;
                    return TableColumns(n.SchemaObject);
                case VariableTableReference v:
                    alias = v.Alias?.Value ?? v.Variable.Name;
                    return scope.TableVarColumns(v.Variable.Name);
                case SchemaObjectFunctionTableReference f:
                    {
                        alias = f.Alias?.Value ?? f.SchemaObject.BaseIdentifier.Value;
                        var fn = Catalog.Routine(S.Database, f.SchemaObject.BaseIdentifier.Value);
                        return fn == null ? null : Engine.TableFunctionColumns(fn);
                    }
            }
            return null;
        }

        public List<ColumnInfo> TableColumns(SchemaObjectName n)
        {
            var bas = n.BaseIdentifier.Value;
            if (bas.StartsWith("#")) return scope.TempTableColumns(bas);
            if (IsCatalogView(n)) return null;
            var db = n.DatabaseIdentifier?.Value ?? S.Database;
            return Catalog.Columns(S.Db, db, bas);
        }

        IEnumerable<(string, List<ColumnInfo>)> Tables(TSqlFragment owner)
        {
            foreach (var r in TableRefs(owner))
            {
                var cols = ColumnsOf(r, out var alias);
                yield return (alias, cols);
            }
        }

        /// <summary>The tables a query or data change names, joins flattened.</summary>
        public static List<TableReference> TableRefs(TSqlFragment owner)
        {
            var refs = new List<TableReference>();
            switch (owner)
            {
                case QuerySpecification q: if (q.FromClause != null) foreach (var t in q.FromClause.TableReferences) Flatten(t, refs); break;
                case UpdateSpecification u: Flatten(u.Target, refs); if (u.FromClause != null) foreach (var t in u.FromClause.TableReferences) Flatten(t, refs); break;
                case DeleteSpecification d: Flatten(d.Target, refs); if (d.FromClause != null) foreach (var t in d.FromClause.TableReferences) Flatten(t, refs); break;
                case InsertSpecification i: Flatten(i.Target, refs); break;
            }
            return refs;
        }

        static void Flatten(TableReference t, List<TableReference> into)
        {
            switch (t)
            {
                case JoinTableReference j: Flatten(j.FirstTableReference, into); Flatten(j.SecondTableReference, into); break;
                case JoinParenthesisTableReference p: Flatten(p.Join, into); break;
                case null: break;
                default: into.Add(t); break;
            }
        }

        // ---- 'True'/'False' text written to or compared with bit columns --------------------

        const string BitWrap = "(CASE LOWER(CAST({0} AS CHAR)) WHEN 'true' THEN 1 WHEN 'false' THEN 0 ELSE {0} END)";

        bool IsStringish(ScalarExpression e)
        {
            var t = InferType(e);
            return t != null && t.IsString && !(e is ColumnReferenceExpression);
        }

        void MarkBitTargets()
        {
            foreach (var f in all)
            {
                switch (f)
                {
                    case BooleanComparisonExpression b:
                        {
                            var lt = InferType(b.FirstExpression); var rt = InferType(b.SecondExpression);
                            if (lt != null && lt.Name == "bit" && IsStringish(b.SecondExpression)) wraps[b.SecondExpression] = BitWrap;
                            else if (rt != null && rt.Name == "bit" && IsStringish(b.FirstExpression)) wraps[b.FirstExpression] = BitWrap;
                            break;
                        }
                    case UpdateSpecification u:
                        foreach (var sc in u.SetClauses.OfType<AssignmentSetClause>())
                            if (sc.Column != null && sc.NewValue != null)
                            {
                                var t = ColType(sc.Column);
                                if (t != null && t.Name == "bit" && IsStringish(sc.NewValue)) wraps[sc.NewValue] = BitWrap;
                            }
                        break;
                    case InsertSpecification ins:
                        if (ins.InsertSource is ValuesInsertSource vs)
                        {
                            List<ColumnInfo> tcols = null;
                            if (ins.Target is NamedTableReference nt) tcols = TableColumns(nt.SchemaObject);
                            else if (ins.Target is VariableTableReference vt) tcols = scope.TableVarColumns(vt.Variable.Name);
                            if (tcols == null) break;
                            List<ColumnInfo> targets = ins.Columns.Count == 0 ? tcols
                                : ins.Columns.Select(c => tcols.FirstOrDefault(x => string.Equals(x.Name, c.MultiPartIdentifier.Identifiers.Last().Value, StringComparison.OrdinalIgnoreCase))).ToList();
                            foreach (var row in vs.RowValues)
                                for (int i = 0; i < row.ColumnValues.Count && i < targets.Count; i++)
                                    if (targets[i] != null && targets[i].Type.Name == "bit" && IsStringish(row.ColumnValues[i])) wraps[row.ColumnValues[i]] = BitWrap;
                        }
                        break;
                }
            }
        }
    }
}
