// Stand-in for Microsoft SQL Server: runs T-SQL batches, sp_executesql and stored procedures.
// Control flow, variables, cursors, table variables and user-defined functions are interpreted
// here; queries and data changes are translated and sent to MariaDB with variables as parameters.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using Microsoft.SqlServer.TransactSql.ScriptDom;
using MySqlConnector;

namespace SqlServerStandIn
{
    class Var
    {
        public string Name;
        public SqlType Type;
        public object Value = DBNull.Value;
        public string Table;              // temp table holding a table variable's rows
        public List<ColumnInfo> Columns;  // its columns
    }

    class CursorState
    {
        public SelectStatement Query;
        public List<object[]> Rows;
        public int Pos;
    }

    class Frame
    {
        public readonly Dictionary<string, Var> Vars = new Dictionary<string, Var>(StringComparer.OrdinalIgnoreCase);
        public readonly Dictionary<string, CursorState> Cursors = new Dictionary<string, CursorState>(StringComparer.OrdinalIgnoreCase);
        public readonly List<string> OwnedTables = new List<string>();      // dropped when the frame ends
        public readonly List<string> StatementTables = new List<string>();  // dropped after the current statement
        public object ScopeIdentity = DBNull.Value;
        public object ReturnValue;
        public bool InProc, IsFunction;
        public RoutineDef Routine;
        public int Depth, TryDepth;
    }

    partial class Session
    {
        // #temp tables: name -> stack of (MariaDB table, columns, depth)
        public readonly Dictionary<string, List<(string Table, List<ColumnInfo> Cols, int Depth)>> HashTables =
            new Dictionary<string, List<(string, List<ColumnInfo>, int)>>(StringComparer.OrdinalIgnoreCase);
        public int TempCounter;
        public int FetchStatus = -1, LastError, RowCount;
        public object LastIdentity = DBNull.Value;
        public bool NoCount;

        public string NewTempName() => "ss_t" + (++TempCounter);

        /// <summary>Drops a MariaDB temp table of this session if it is still there.</summary>
        public void DropTemp(string table)
        {
            try { Exec("DROP TEMPORARY TABLE IF EXISTS `" + table + "`"); } catch { }
        }

        public void DropSessionTemps()
        {
            foreach (var l in HashTables.Values)
                foreach (var t in l) DropTemp(t.Table);
            HashTables.Clear();
        }
    }

    enum Flow { Normal, Break, Continue, Return }

    partial class Engine : IScope
    {
        readonly Session s;
        Frame frame;
        public Session Session => s;
        bool abortBatch;
        SqlError lastCaught;

        public Engine(Session s) { this.s = s; frame = new Frame(); }

        // ---- parsing ---------------------------------------------------------------------------

        static readonly ConcurrentDictionary<string, TSqlScript> parseCache = new ConcurrentDictionary<string, TSqlScript>();

        public static TSqlScript Parse(string text)
        {
            if (parseCache.TryGetValue(text, out var cached)) return cached;
            var parser = new TSql160Parser(true);
            IList<ParseError> errors;
            TSqlFragment f;
            using (var rd = new StringReader(text)) f = parser.Parse(rd, out errors);
            if (errors.Count > 0)
            {
                var e = errors[0];
                throw new SqlError(e.Number == 46010 ? 102 : 156, e.Message.StartsWith("Incorrect syntax") ? e.Message : "Incorrect syntax: " + e.Message);
            }
            var script = (TSqlScript)f;
            if (parseCache.Count > 20000) parseCache.Clear();
            parseCache[text] = script;
            return script;
        }

        // ---- entry points --------------------------------------------------------------------

        string currentText;
        public void RunBatch(string text, Frame withVars)
        {
            currentText = text;
            if (withVars != null) frame = withVars;
            TSqlScript script;
            try { script = Parse(text); }
            catch (SqlError e) { SendError(e.Number, e.Message, e.Class); SendDone(0, 0, TdsWriter.DoneError); abortBatch = true; return; }
            foreach (var b in script.Batches)
            {
                RunList(b.Statements);
                if (abortBatch) break;
            }
            EndFrame(frame);
        }

        public void RunExecuteSql(List<Session.RpcParam> pars)
        {
            var f = new Frame { InProc = true };
            RunExecuteSqlIn(f, pars);
            s.Out.Byte(0x79); s.Out.Int(abortBatch ? -6 : 0);
            for (int i = 2; i < pars.Count; i++)
            {
                var p = pars[i];
                if (p.Output && f.Vars.TryGetValue(p.Name, out var v) && v.Table == null) WriteReturnValue(i, p.Name, v);
            }
            s.Out.Done(0xFE, abortBatch ? TdsWriter.DoneError : 0, 0, 0);
        }

        /// <summary>RETURNVALUE token: an OUTPUT parameter's value, in its declared type.</summary>
        void WriteReturnValue(int ordinal, string name, Var v)
        {
            var w = s.Out;
            w.Byte(0xAC); w.UShort(ordinal); w.BVarChar(name); w.Byte(1); w.Int(0); w.UShort(0x0001);
            var tt = v.Type.Tds();
            tt.WriteInfo(w);
            tt.WriteValue(w, v.Value);
        }

        void RunExecuteSqlIn(Frame f, List<Session.RpcParam> pars)
        {
            if (pars.Count == 0) return;
            string text = Values.ToText(pars[0].Value);
            try
            {
                IList<ProcedureParameter> decls = new List<ProcedureParameter>();
                if (pars.Count > 1 && !Values.IsNull(pars[1].Value) && Values.ToText(pars[1].Value).Trim() != "")
                    decls = ((ProcedureStatementBody)Parse("CREATE PROCEDURE ss_executesql (" + Values.ToText(pars[1].Value) + ") AS RETURN").Batches[0].Statements[0]).Parameters;
                var args = pars.Skip(2).Select(p => new Arg { Name = p.Name, Value = p.Value ?? DBNull.Value, Tvp = p.Table, Output = p.Output }).ToList();
                frame = f;
                BindParameters(f, decls, args, "sp_executesql", false);
            }
            catch (SqlError e) { SendError(e.Number, e.Message, e.Class); abortBatch = true; return; }
            RunBatch(text, f);
        }

        // ---- statements ---------------------------------------------------------------------

        Flow RunList(IList<TSqlStatement> list)
        {
            foreach (var st in list)
            {
                var flow = Run(st);
                if (flow != Flow.Normal || abortBatch) return flow;
            }
            return Flow.Normal;
        }

        Flow Run(TSqlStatement st)
        {
            try
            {
                var f = RunStatement(st);
                if (!(st is IfStatement || st is WhileStatement || st is BeginEndBlockStatement)) s.LastError = 0;
                return f;
            }
            catch (Exception ex) when (ex is SqlError || ex is MySqlException || ex is NotSupportedException || ex is InvalidCastException || ex is FormatException || ex is OverflowException)
            {
                var (num, msg, cls, abort) = MapError(ex);
                s.LastError = num;
                if (frame.IsFunction || frame.TryDepth > 0) throw ex is SqlError ? ex : new SqlError(num, msg, cls);
                SendError(num, msg, cls);
                SendDone(0, 0, TdsWriter.DoneError);
                if (abort || !frame.InProc) abortBatch = true;
                return Flow.Normal;
            }
            finally
            {
                foreach (var t in frame.StatementTables) s.DropTemp(t);
                frame.StatementTables.Clear();
            }
        }

        public static (int, string, byte, bool) MapError(Exception ex)
        {
            if (ex is SqlError se) return (se.Number, se.Message, se.Class, se.Number == 208 || se.Number == 207 || se.Number == 102 || se.Number == 137 || se.Number == 217);
            if (ex is MySqlException me)
            {
                var m = me.Message;
                switch (me.Number)
                {
                    case 1146:
                        {
                            var n = Between(m, "Table '", "' doesn't exist");
                            if (n.Contains('.')) n = n.Substring(n.IndexOf('.') + 1);
                            return (208, "Invalid object name '" + n + "'.", 16, true);
                        }
                    case 1054: return (207, "Invalid column name '" + Between(m, "Unknown column '", "'").Split('.').Last() + "'.", 16, true);
                    case 1062: return (2627, "Violation of PRIMARY KEY or UNIQUE KEY constraint. Cannot insert duplicate key. " + m, 14, false);
                    case 1048: return (515, "Cannot insert the value NULL into column '" + Between(m, "Column '", "'") + "'; column does not allow nulls. " + m, 16, false);
                    case 1050: return (2714, "There is already an object named '" + Between(m, "Table '", "'") + "' in the database.", 16, false);
                    case 1060: return (2705, "Column names in each table must be unique. Column name '" + Between(m, "Duplicate column name '", "'") + "' is specified more than once.", 16, false);
                    case 1242: return (512, "Subquery returned more than 1 value. This is not permitted when the subquery follows =, !=, <, <= , >, >= or when the subquery is used as an expression.", 16, false);
                    case 1406: return (8152, "String or binary data would be truncated. " + m, 16, false);
                    case 1064: return (102, "Incorrect syntax. " + m, 15, true);
                    case 1072: return (1911, "Column name '" + Between(m, "Key column '", "'") + "' does not exist in the target table or view.", 16, false);
                    case 1091: return (3701, m, 11, false);
                    case 1068: return (1779, "Table already has a primary key defined on it. " + m, 16, false);
                    case 1061: return (1913, "The operation failed because an index or statistics with that name already exists. " + m, 16, false);
                    case 1365: return (8134, "Divide by zero error encountered.", 16, false);
                    case 1305: return (2812, m, 16, true);
                }
                return (50000 + me.Number, m, 16, false);
            }
            return (50000, ex.Message, 16, false);
        }

        static string Between(string s, string a, string b)
        {
            int i = s.IndexOf(a); if (i < 0) return s;
            i += a.Length; int j = s.IndexOf(b, i); if (j < 0) return s.Substring(i);
            return s.Substring(i, j - i);
        }

        public void SendError(int number, string msg, byte cls)
        {
            if (Session.Trace) Console.WriteLine("[" + s.Spid + "] ERROR " + number + ": " + msg + "\n   in: " + currentText);
            s.Out.Message(true, number, 1, cls, msg, frame.Routine?.Name ?? "", 1);
        }

        void SendDone(int curCmd, long count, int extra = 0)
        {
            if (frame.IsFunction) return;
            int status = TdsWriter.DoneMore | extra;
            if (count >= 0 && !s.NoCount && extra == 0 && curCmd != 0) status |= TdsWriter.DoneCount;
            s.Out.Done(frame.InProc ? (byte)0xFF : (byte)0xFD, status, curCmd, Math.Max(0, count));
        }

        const int CmdSelect = 0xC1, CmdInsert = 0xC3, CmdDelete = 0xC4, CmdUpdate = 0xC5;

        Flow RunStatement(TSqlStatement st)
        {
            switch (st)
            {
                case BeginEndBlockStatement b: return RunList(b.StatementList.Statements);
                case IfStatement i:
                    if (Predicate(i.Predicate)) return Run(i.ThenStatement);
                    return i.ElseStatement != null ? Run(i.ElseStatement) : Flow.Normal;
                case WhileStatement w:
                    while (Predicate(w.Predicate))
                    {
                        var f = Run(w.Statement);
                        if (f == Flow.Break) break;
                        if (f == Flow.Return) return f;
                        if (abortBatch) break;
                    }
                    return Flow.Normal;
                case BreakStatement _: return Flow.Break;
                case ContinueStatement _: return Flow.Continue;
                case ReturnStatement r:
                    frame.ReturnValue = r.Expression != null ? Evaluate(r.Expression) : null;
                    return Flow.Return;
                case DeclareVariableStatement d: Declare(d); return Flow.Normal;
                case DeclareTableVariableStatement dt: DeclareTable(dt.Body.VariableName.Value, dt.Body.Definition); return Flow.Normal;
                case SetVariableStatement sv: SetVariable(sv); return Flow.Normal;
                case SelectStatement sel: Select(sel); return Flow.Normal;
                case InsertStatement _: case UpdateStatement _: case DeleteStatement _:
                    Dml((DataModificationStatement)st); return Flow.Normal;
                case TruncateTableStatement tt: Truncate(tt); return Flow.Normal;
                case DeclareCursorStatement dc:
                    {
                        var name = dc.Name.Value;
                        // Cursors live in the current frame here, like LOCAL cursors. A SQL Server
                        // cursor declared without LOCAL or GLOBAL follows the database default,
                        // which is GLOBAL unless that default has been changed.
                        if (frame.Cursors.ContainsKey(name)) throw new SqlError(16915, "A cursor with the name '" + name + "' already exists.");
                        frame.Cursors[name] = new CursorState { Query = dc.CursorDefinition.Select };
                        return Flow.Normal;
                    }
                case OpenCursorStatement oc:
                    {
                        var c = Cursor(oc.Cursor);
                        if (c.Rows != null) throw new SqlError(16905, "The cursor is already open.");
                        // OPEN reads every row at once, so later changes to the underlying tables
                        // are not seen, much like a STATIC cursor. SQL Server's default cursor can
                        // reflect such changes while it is open.
                        c.Rows = QueryRows(c.Query.QueryExpression, out _);
                        c.Pos = 0;
                        return Flow.Normal;
                    }
                case FetchCursorStatement fc:
                    {
                        var c = Cursor(fc.Cursor);
                        if (c.Rows == null) throw new SqlError(16917, "Cursor is not open.");
                        // Every FETCH takes the next row here, because the fetch orientation is
                        // never read. SQL Server honours PRIOR, FIRST, LAST, ABSOLUTE and RELATIVE
                        // on scrollable cursors.
                        if (c.Pos < c.Rows.Count)
                        {
                            var row = c.Rows[c.Pos++];
                            // Extra columns or extra variables are skipped here without error. SQL
                            // Server raises an error when the number of INTO variables differs
                            // from the number of cursor columns.
                            for (int i = 0; i < fc.IntoVariables.Count && i < row.Length; i++) Assign(fc.IntoVariables[i].Name, row[i]);
                            s.FetchStatus = 0;
                        }
                        else { c.Pos = c.Rows.Count + 1; s.FetchStatus = -1; }
                        return Flow.Normal;
                    }
                case CloseCursorStatement cc: Cursor(cc.Cursor).Rows = null; return Flow.Normal;
                case DeallocateCursorStatement dc2: Cursor(dc2.Cursor); frame.Cursors.Remove(dc2.Cursor.Name.Value); return Flow.Normal;
                case BeginTransactionStatement _: s.BeginTran(); return Flow.Normal;
                case CommitTransactionStatement _: s.CommitTran(); return Flow.Normal;
                case RollbackTransactionStatement _: s.RollbackTran(); return Flow.Normal;
                // SAVE TRANSACTION is accepted and ignored here. SQL Server records a named
                // savepoint that a later ROLLBACK TRANSACTION with that name rolls back to.
                case SaveTransactionStatement _: return Flow.Normal;
                case PrintStatement p: s.Out.Message(false, 0, 1, 0, Values.ToText(Evaluate(p.Expression)), frame.Routine?.Name, 1); return Flow.Normal;
                case SetOnOffStatement oo:
                    // Of all SET ON/OFF options, only NOCOUNT has any effect here. SQL Server also
                    // applies the others, such as XACT_ABORT, ANSI_NULLS and QUOTED_IDENTIFIER.
                    if (oo is PredicateSetStatement ps && (ps.Options & SetOptions.NoCount) != 0) s.NoCount = ps.IsOn;
                    return Flow.Normal;
                // These SET statements do nothing in this stub, so an isolation level or text size
                // set this way is not applied. SQL Server applies each of them to the session.
                case SetCommandStatement _: case SetTransactionIsolationLevelStatement _: case SetTextSizeStatement _: return Flow.Normal;
                case UseStatement u:
                    {
                        if (!Catalog.DatabaseExists(s.Db, u.DatabaseName.Value)) throw new SqlError(911, "Database '" + u.DatabaseName.Value + "' does not exist. Make sure that the name is entered correctly.");
                        var old = s.Database;
                        s.UseDatabase(u.DatabaseName.Value);
                        s.Out.EnvChange(1, s.Database, old);
                        return Flow.Normal;
                    }
                case ExecuteStatement ex: Execute(ex); return Flow.Normal;
                case BackupDatabaseStatement bk: Backup(bk); return Flow.Normal;
                case RaiseErrorStatement re:
                    {
                        var msg = Values.ToText(Evaluate(re.FirstParameter));
                        var args = re.OptionalParameters.Select(x => Evaluate(x)).ToArray();
                        int ai = 0;
                        // Each % specifier is replaced by the plain text of the next argument, and
                        // any flags, width or precision are dropped. SQL Server's RAISERROR
                        // applies them printf-style, so %5d pads 42 to three spaces and "42". A
                        // numeric first argument also becomes its own text here, where SQL Server
                        // looks up the message in sys.messages.
                        msg = System.Text.RegularExpressions.Regex.Replace(msg, "%[-+ 0#]*\\d*(\\.\\d+)?[dislux]", m => ai < args.Length ? Values.ToText(args[ai++]) : m.Value);
                        int sev = Convert.ToInt32(Values.ToNumber(Evaluate(re.SecondParameter)));
                        if (sev <= 10) { s.Out.Message(false, 50000, 1, (byte)sev, msg, frame.Routine?.Name, 1); return Flow.Normal; }
                        // Severities above 18 are lowered to 18 here. SQL Server keeps the given
                        // severity, requires WITH LOG above 18, and ends the connection at 20 or
                        // above.
                        throw new SqlError(50000, msg, (byte)Math.Min(sev, 18));
                    }
                case ThrowStatement th:
                    {
                        if (th.ErrorNumber == null) { if (lastCaught != null) throw lastCaught; throw new SqlError(10704, "To rethrow an error, a THROW statement must be used inside a CATCH block."); }
                        // The error number is used here without a range check, and the THROW state
                        // argument is ignored. SQL Server requires a number from 50000 upward and
                        // always raises THROW errors at severity 16.
                        throw new SqlError(Convert.ToInt32(Values.ToNumber(Evaluate(th.ErrorNumber))), Values.ToText(Evaluate(th.Message)));
                    }
                case TryCatchStatement tc:
                    {
                        frame.TryDepth++;
                        Flow f;
                        try { f = RunList(tc.TryStatements.Statements); }
                        catch (SqlError e) when (frame.TryDepth > 0)
                        {
                            frame.TryDepth--;
                            var saved = lastCaught; lastCaught = e;
                            try { return RunList(tc.CatchStatements.Statements); }
                            finally { lastCaught = saved; }
                        }
                        frame.TryDepth--;
                        return f;
                    }
            }
            if (Ddl(st)) return Flow.Normal;
            throw new SqlError(50000, "The SQL Server stand-in does not run " + st.GetType().Name + " statements.");
        }

        CursorState Cursor(CursorId id)
        {
            if (!frame.Cursors.TryGetValue(id.Name.Value, out var c))
                throw new SqlError(16916, "A cursor with the name '" + id.Name.Value + "' does not exist.");
            return c;
        }

        // ---- variables --------------------------------------------------------------------------

        void Declare(DeclareVariableStatement d)
        {
            foreach (var e in d.Declarations)
            {
                var name = e.VariableName.Value;
                var t = Translator.TypeOf(e.DataType);
                if (t.TableType != null)
                {
                    if (!frame.Vars.ContainsKey(name))
                    {
                        var cols = Catalog.TableType(s.Database, t.TableType) ?? throw new SqlError(2715, "Column, parameter, or variable " + name + ": Cannot find data type " + t.TableType + ".");
                        CreateTableVar(name, cols, t);
                    }
                    continue;
                }
                if (!frame.Vars.TryGetValue(name, out var v))
                    frame.Vars[name] = v = new Var { Name = name, Type = t };
                if (e.Value != null) v.Value = Values.Coerce(Evaluate(e.Value), v.Type);
            }
        }

        Var CreateTableVar(string name, List<ColumnInfo> cols, SqlType t)
        {
            var tbl = s.NewTempName();
            s.Exec("CREATE TEMPORARY TABLE `" + tbl + "` (" + string.Join(", ", cols.Select(c => Translator.Quote(c.Name) + " " + c.Type.MariaType() + (c.Identity ? " NOT NULL AUTO_INCREMENT, KEY(" + Translator.Quote(c.Name) + ")" : " NULL"))) + ")");
            frame.OwnedTables.Add(tbl);
            var v = new Var { Name = name, Type = t ?? new SqlType { Name = "table" }, Table = tbl, Columns = cols };
            frame.Vars[name] = v;
            return v;
        }

        void DeclareTable(string name, TableDefinition def)
        {
            if (frame.Vars.ContainsKey(name)) return;
            CreateTableVar(name, ColumnsOf(def), null);
        }

        public static List<ColumnInfo> ColumnsOf(TableDefinition def) =>
            def.ColumnDefinitions.Select(c => new ColumnInfo
            {
                Name = c.ColumnIdentifier.Value,
                Type = Translator.TypeOf(c.DataType),
                Nullable = !c.Constraints.OfType<NullableConstraintDefinition>().Any(n => !n.Nullable),
                Identity = c.IdentityOptions != null
            }).ToList();

        public void Assign(string name, object value)
        {
            if (!frame.Vars.TryGetValue(name, out var v)) throw new SqlError(137, "Must declare the scalar variable \"" + name + "\".");
            v.Value = Values.Coerce(value, v.Type);
        }

        void SetVariable(SetVariableStatement sv)
        {
            var name = sv.Variable.Name;
            object val = Evaluate(sv.Expression);
            if (sv.AssignmentKind != AssignmentKind.Equals)
            {
                var cur = VarValue(name);
                val = Arith(cur, val, sv.AssignmentKind);
            }
            Assign(name, val);
        }

        object Arith(object a, object b, AssignmentKind k)
        {
            if (Values.IsNull(a) || Values.IsNull(b)) return DBNull.Value;
            if (k == AssignmentKind.AddEquals && (a is string || b is string)) return Values.ToText(a) + Values.ToText(b);
            // Compound assignment runs in double here. SQL Server keeps the operands' types, so @i
            // /= 2 with @i = 7 truncates to 3 there before any coercion, and decimal operands keep
            // their exact scale.
            double x = Convert.ToDouble(Values.ToNumber(a)), y = Convert.ToDouble(Values.ToNumber(b));
            switch (k)
            {
                case AssignmentKind.AddEquals: return x + y;
                case AssignmentKind.SubtractEquals: return x - y;
                case AssignmentKind.MultiplyEquals: return x * y;
                case AssignmentKind.DivideEquals: return x / y;
            }
            // %=, &=, |= and ^= end up here as unsupported, although T-SQL accepts all four.
            throw new SqlError(50000, "Unsupported compound assignment.");
        }

        // IScope
        public SqlType VarType(string name) => frame.Vars.TryGetValue(name, out var v) && v.Table == null ? v.Type : null;
        public object VarValue(string name)
        {
            if (frame.Vars.TryGetValue(name, out var v)) return v.Value;
            throw new SqlError(137, "Must declare the scalar variable \"" + name + "\".");
        }
        public string TableVarName(string name) => frame.Vars.TryGetValue(name, out var v) ? v.Table : null;
        public List<ColumnInfo> TableVarColumns(string name) => frame.Vars.TryGetValue(name, out var v) ? v.Columns : null;
        public string TempTableName(string name) => s.HashTables.TryGetValue(name, out var l) && l.Count > 0 ? l[l.Count - 1].Table : null;
        public List<ColumnInfo> TempTableColumns(string name) => s.HashTables.TryGetValue(name, out var l) && l.Count > 0 ? l[l.Count - 1].Cols : null;

        public object GlobalVar(string name)
        {
            switch (name.ToUpperInvariant())
            {
                case "@@ERROR": return (long)s.LastError;
                case "@@FETCH_STATUS": return (long)s.FetchStatus;
                case "@@ROWCOUNT": return (long)s.RowCount;
                case "@@TRANCOUNT": return (long)s.TranCount;
                case "@@IDENTITY": return s.LastIdentity;
                case "SCOPE_IDENTITY": return frame.ScopeIdentity;
                case "@@SPID": return (long)s.Spid;
                case "@@VERSION": return "Microsoft SQL Server 2016 (SQL Server stand-in on MariaDB)";
                case "@@SERVERNAME": return "STANDIN";
                // @@DATEFIRST is fixed at 7 here, and SET DATEFIRST is not applied. SQL Server
                // reports the current SET DATEFIRST value, whose default depends on the session
                // language.
                case "@@DATEFIRST": return 7L;
                case "@@NESTLEVEL": return (long)frame.Depth;
                case "ERROR_MESSAGE": return lastCaught?.Message ?? (object)DBNull.Value;
                case "ERROR_NUMBER": return lastCaught != null ? (object)(long)lastCaught.Number : DBNull.Value;
                case "ERROR_SEVERITY": return lastCaught != null ? (object)(long)lastCaught.Class : DBNull.Value;
            }
            // Global variables not listed above, such as @@LANGUAGE or @@MAX_PRECISION, give NULL
            // in this stub, whereas SQL Server returns their values.
            return DBNull.Value;
        }

        // ---- expressions -------------------------------------------------------------------

        static ScalarExpression Unwrap(ScalarExpression e)
        {
            while (true)
            {
                if (e is ParenthesisExpression p) { e = p.Expression; continue; }
                if (e is ScalarSubquery sq)
                {
                    var q = sq.QueryExpression;
                    while (q is QueryParenthesisExpression qp) q = qp.QueryExpression;
                    if (q is QuerySpecification qs && qs.FromClause == null && qs.WhereClause == null && qs.SelectElements.Count == 1
                        && qs.SelectElements[0] is SelectScalarExpression se) { e = se.Expression; continue; }
                }
                return e;
            }
        }

        bool TryFast(ScalarExpression e, out object v)
        {
            e = Unwrap(e);
            switch (e)
            {
                case IntegerLiteral i: v = long.Parse(i.Value); return true;
                case NumericLiteral n: v = decimal.Parse(n.Value, Values.Inv); return true;
                case RealLiteral r: v = double.Parse(r.Value, Values.Inv); return true;
                case StringLiteral s1: v = s1.Value; return true;
                case NullLiteral _: v = DBNull.Value; return true;
                case VariableReference vr: v = VarValue(vr.Name); return true;
                case GlobalVariableExpression g: v = GlobalVar(g.Name); return true;
                case UnaryExpression u when u.UnaryExpressionType == UnaryExpressionType.Negative && TryFast(u.Expression, out var inner) && !Values.IsNull(inner):
                    {
                        var n = Values.ToNumber(inner);
                        v = n is long l ? -l : n is decimal d ? -d : (object)(-Convert.ToDouble(n));
                        return true;
                    }
                case FunctionCall f:
                    {
                        var name = f.FunctionName.Value.ToLowerInvariant();
                        var fn = Catalog.Routine(s.Database, name);
                        if (fn?.Type == "FN") { v = CallScalarFunction(fn, f.Parameters); return true; }
                        if (name == "getdate" && f.Parameters.Count == 0) { v = Now(); return true; }
                        if (name == "scope_identity") { v = frame.ScopeIdentity is DBNull ? DBNull.Value : (object)Convert.ToDecimal(frame.ScopeIdentity); return true; }
                        break;
                    }
            }
            return TryFastMore(e, out v);
        }

        static DateTime Now()
        {
            var n = DateTime.Now;
            // Truncating to whole milliseconds gives, for example, .1237 s → .123 s. SQL Server's
            // datetime instead rounds to steps of .000, .003 or .007 seconds, so the same moment
            // may read .123 here and .123 or .127 there.
            return new DateTime(n.Ticks - n.Ticks % TimeSpan.TicksPerMillisecond);
        }

        public object Evaluate(ScalarExpression e)
        {
            if (TryFast(e, out var v)) return v;
            var t = new Translator(this, e);
            var sql = "SELECT " + t.Translate(Unwrap(e));
            return Scalar(sql, t.Params);
        }

        object Scalar(string sql, List<MySqlParameter> ps)
        {
            using (var cmd = Cmd(sql, ps))
            using (var r = cmd.ExecuteReader())
            {
                if (!r.Read()) return DBNull.Value;
                var v = r.GetValue(0);
                if (r.GetFieldType(0) == typeof(byte[]) && v is byte[] b) v = Encoding.UTF8.GetString(b);
                return v;
            }
        }

        MySqlCommand Cmd(string sql, List<MySqlParameter> ps)
        {
            if (Session.Trace) Console.WriteLine("[" + s.Spid + "] " + sql + (ps != null && ps.Count > 0 ? "  -- " + string.Join(", ", ps.Select(p => p.ParameterName + "=" + p.Value)) : ""));
            var cmd = new MySqlCommand(sql, s.Db);
            if (ps != null) foreach (var p in ps) cmd.Parameters.Add(p);
            return cmd;
        }

        bool Predicate(BooleanExpression b)
        {
            var fast = FastPredicate(b);
            if (fast.HasValue) return fast.Value;
            var t = new Translator(this, b);
            var sql = "SELECT CASE WHEN " + t.Translate(b) + " THEN 1 ELSE 0 END";
            return Convert.ToInt64(Scalar(sql, t.Params)) == 1;
        }

        bool? FastPredicate(BooleanExpression b)
        {
            switch (b)
            {
                case BooleanParenthesisExpression p: return FastPredicate(p.Expression);
                case BooleanNotExpression n: { var x = FastPredicate(n.Expression); return x.HasValue ? !x.Value : (bool?)null; }
                case BooleanBinaryExpression bb:
                    {
                        var l = FastPredicate(bb.FirstExpression);
                        if (!l.HasValue) return null;
                        if (bb.BinaryExpressionType == BooleanBinaryExpressionType.And && !l.Value) return false;
                        if (bb.BinaryExpressionType == BooleanBinaryExpressionType.Or && l.Value) return true;
                        return FastPredicate(bb.SecondExpression);
                    }
                case BooleanIsNullExpression isn:
                    if (TryFast(isn.Expression, out var iv)) return Values.IsNull(iv) != isn.IsNot;
                    return null;
                case BooleanComparisonExpression c:
                    {
                        if (!TryFast(c.FirstExpression, out var a) || !TryFast(c.SecondExpression, out var z)) return null;
                        var lt = Unwrap(c.FirstExpression) is VariableReference lv ? VarType(lv.Name) : null;
                        var rt = Unwrap(c.SecondExpression) is VariableReference rv ? VarType(rv.Name) : null;
                        int? cmp = Compare(a, z, lt, rt);
                        if (!cmp.HasValue) return false;
                        switch (c.ComparisonType)
                        {
                            case BooleanComparisonType.Equals: return cmp == 0;
                            case BooleanComparisonType.NotEqualToBrackets: case BooleanComparisonType.NotEqualToExclamation: return cmp != 0;
                            case BooleanComparisonType.LessThan: return cmp < 0;
                            case BooleanComparisonType.LessThanOrEqualTo: return cmp <= 0;
                            case BooleanComparisonType.GreaterThan: return cmp > 0;
                            case BooleanComparisonType.GreaterThanOrEqualTo: return cmp >= 0;
                        }
                        return null;
                    }
            }
            return null;
        }

        /// <summary>Compares as SQL Server does for the types at hand; null when either side is NULL.</summary>
        static int? Compare(object a, object b, SqlType ta, SqlType tb)
        {
            if (Values.IsNull(a) || Values.IsNull(b)) return null;
            if (a is bool || b is bool || ta?.Name == "bit" || tb?.Name == "bit")
                return Values.ToBool(a).CompareTo(Values.ToBool(b));
            if (a is string sa && b is string sb)
                return string.Compare(sa.TrimEnd(' '), sb.TrimEnd(' '), StringComparison.OrdinalIgnoreCase);
            if (a is DateTime || b is DateTime)
                return Values.ToDateTime(a).CompareTo(Values.ToDateTime(b));
            var x = Values.ToNumber(a); var y = Values.ToNumber(b);
            if (x is double || y is double || x is float || y is float) return Convert.ToDouble(x).CompareTo(Convert.ToDouble(y));
            return Convert.ToDecimal(x).CompareTo(Convert.ToDecimal(y));
        }

        // ---- queries -------------------------------------------------------------------------

        List<object[]> QueryRows(QueryExpression q, out int cols)
        {
            var t = new Translator(this, q);
            var sql = t.Translate(q);
            var rows = new List<object[]>();
            using (var cmd = Cmd(sql, t.Params))
            using (var r = cmd.ExecuteReader())
            {
                cols = r.FieldCount;
                while (r.Read())
                {
                    var row = new object[r.FieldCount];
                    r.GetValues(row);
                    rows.Add(row);
                }
            }
            return rows;
        }

        void Select(SelectStatement sel)
        {
            var qs = sel.QueryExpression as QuerySpecification;
            if (qs != null && qs.SelectElements.Count > 0 && qs.SelectElements.All(e => e is SelectSetVariable))
            {
                var sets = qs.SelectElements.Cast<SelectSetVariable>().ToList();
                if (qs.FromClause == null && qs.WhereClause == null)
                {
                    var vals = sets.Select(x => Evaluate(x.Expression)).ToList();
                    for (int i = 0; i < sets.Count; i++) AssignKind(sets[i], vals[i]);
                    s.RowCount = 1;
                    return;
                }
                var rows = QueryRows(sel.QueryExpression, out _);
                foreach (var row in rows)
                    for (int i = 0; i < sets.Count; i++) AssignKind(sets[i], row[i]);
                s.RowCount = rows.Count;
                return;
            }
            var t = new Translator(this, sel);
            if (sel.Into != null) { SelectInto(sel, t); return; }
            var sql = t.Translate(sel);
            // Column types the T-SQL text fixes (variables, CONVERT, literals) win over MariaDB's.
            List<SqlType> types = null; List<string> names = null;
            if (qs != null && qs.SelectElements.All(e => e is SelectScalarExpression))
            {
                types = new List<SqlType>(); names = new List<string>();
                foreach (SelectScalarExpression e in qs.SelectElements)
                {
                    var x = Unwrap(e.Expression);
                    types.Add(x is VariableReference || x is ConvertCall || x is CastCall || x is StringLiteral || x is IntegerLiteral
                        || x is GlobalVariableExpression || x is FunctionCall fc && (fc.FunctionName.Value.Equals("count", StringComparison.OrdinalIgnoreCase) || fc.FunctionName.Value.Equals("scope_identity", StringComparison.OrdinalIgnoreCase) || fc.CallTarget != null)
                        ? t.InferType(x) : null);
                    names.Add(e.ColumnName != null ? e.ColumnName.Value ?? Translator.Unquote(sel.ScriptTokenStream[e.ColumnName.FirstTokenIndex].Text)
                        : x is ColumnReferenceExpression ? null : "");
                }
            }
            using (var cmd = Cmd(sql, t.Params))
            using (var r = cmd.ExecuteReader())
            {
                int n = Results.Send(s.Out, r, types, names);
                s.RowCount = n;
                SendDone(CmdSelect, n);
            }
        }

        /// <summary>SELECT ... INTO #t / T: the new table takes the query's columns.</summary>
        void SelectInto(SelectStatement sel, Translator t)
        {
            int into = sel.Into.FirstTokenIndex - 1;
            while (into > 0 && sel.ScriptTokenStream[into].TokenType != TSqlTokenType.Into) into--;
            t.Skip.Add((into, sel.Into.LastTokenIndex));
            var sql = t.Translate(sel);
            var name = sel.Into.BaseIdentifier.Value;
            string table;
            if (name.StartsWith("#"))
            {
                table = s.NewTempName();
                using (var cmd = Cmd("CREATE TEMPORARY TABLE `" + table + "` AS " + sql, t.Params)) s.RowCount = cmd.ExecuteNonQuery();
                var cols = new List<ColumnInfo>();
                using (var cmd = Cmd("SELECT * FROM `" + table + "` LIMIT 0", null))
                using (var r = cmd.ExecuteReader())
                {
                    var schema = r.GetColumnSchema();
                    for (int i = 0; i < r.FieldCount; i++)
                    {
                        var c = schema[i];
                        var st = r.GetFieldType(i) == typeof(bool) ? SqlType.Of("bit")
                            : Catalog.FromMaria(c.DataTypeName ?? "varchar", (c.DataTypeName ?? "") + (r.GetFieldType(i) == typeof(byte) ? " unsigned" : ""),
                                c.ColumnSize, c.NumericPrecision, c.NumericScale);
                        cols.Add(new ColumnInfo { Name = c.ColumnName, Type = st, Nullable = c.AllowDBNull != false });
                    }
                }
                if (!s.HashTables.TryGetValue(name, out var l)) s.HashTables[name] = l = new List<(string, List<ColumnInfo>, int)>();
                l.Add((table, cols, frame.Depth));
            }
            else
            {
                if (ObjectExists(name)) throw new SqlError(2714, "There is already an object named '" + name + "' in the database.");
                using (var cmd = Cmd("CREATE TABLE " + t.TableName(sel.Into) + " AS " + sql, t.Params)) s.RowCount = cmd.ExecuteNonQuery();
                Catalog.Invalidate(s.Database, name);
            }
            SendDone(CmdSelect, s.RowCount);
        }

        void AssignKind(SelectSetVariable sv, object val)
        {
            if (sv.AssignmentKind != AssignmentKind.Equals) val = Arith(VarValue(sv.Variable.Name), val, sv.AssignmentKind);
            Assign(sv.Variable.Name, val);
        }

        // ---- data changes ---------------------------------------------------------------------

        void Dml(DataModificationStatement st)
        {
            var t = new Translator(this, st);
            var sql = t.Translate(st);
            using (var cmd = Cmd(sql, t.Params))
            {
                int n = cmd.ExecuteNonQuery();
                s.RowCount = n;
                int curCmd = st is InsertStatement ? CmdInsert : st is UpdateStatement ? CmdUpdate : CmdDelete;
                if (st is InsertStatement ins && n > 0 && cmd.LastInsertedId > 0 && InsertHasIdentity(ins, t))
                {
                    var id = (decimal)(cmd.LastInsertedId + n - 1);
                    frame.ScopeIdentity = id; s.LastIdentity = id;
                }
                SendDone(curCmd, n);
            }
        }

        bool InsertHasIdentity(InsertStatement ins, Translator t)
        {
            var target = ins.InsertSpecification.Target;
            List<ColumnInfo> cols = target is NamedTableReference nt ? t.TableColumns(nt.SchemaObject)
                : target is VariableTableReference vt ? TableVarColumns(vt.Variable.Name) : null;
            return cols != null && cols.Any(c => c.Identity);
        }

        void Truncate(TruncateTableStatement tt)
        {
            var t = new Translator(this, tt);
            var name = t.TableName(tt.TableName);
            // MariaDB's TRUNCATE commits the open transaction; inside a transaction the rows are
            // deleted instead, so that a rollback restores them as on SQL Server.
            if (s.TranCount > 0) s.Exec("DELETE FROM " + name);
            else s.Exec("TRUNCATE TABLE " + name);
            // Inside a transaction the rows go by DELETE, and MariaDB's AUTO_INCREMENT counter is
            // not reset by that. SQL Server's TRUNCATE TABLE resets the identity to its seed
            // either way.
            SendDone(0, -1);
        }

        // ---- frames ------------------------------------------------------------------------------

        void EndFrame(Frame f)
        {
            foreach (var t in f.OwnedTables) s.DropTemp(t);
            f.OwnedTables.Clear();
            if (f.Depth > 0)
                foreach (var kv in s.HashTables)
                    kv.Value.RemoveAll(x =>
                    {
                        if (x.Depth != f.Depth) return false;
                        s.DropTemp(x.Table);
                        return true;
                    });
        }

        public static object ObjectId(Session s, string name)
        {
            var bas = RoutineName(name);
            if (bas.StartsWith("#")) return DBNull.Value;
            using (var cmd = new MySqlCommand("SELECT id FROM " + Catalog.SysObjectsSql + " so WHERE so.name=@n LIMIT 1", s.Db))
            {
                cmd.Parameters.AddWithValue("@n", bas);
                var v = cmd.ExecuteScalar();
                return v == null ? DBNull.Value : (object)Convert.ToInt64(v);
            }
        }
    }
}
