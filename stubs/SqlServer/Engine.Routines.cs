// Stand-in for Microsoft SQL Server: stored procedures, scalar and table-valued functions and
// triggers. Their T-SQL text is kept in the catalog and interpreted by Engine; CREATE binds the
// columns the body names as SQL Server does, so a body naming a missing column is refused.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using Microsoft.SqlServer.TransactSql.ScriptDom;
using MySqlConnector;

namespace SqlServerStandIn
{
    partial class Engine
    {
        class Arg
        {
            public string Name;          // with @, may be null (positional)
            public object Value = DBNull.Value;
            public Session.TvpValue Tvp;
            public string TableVar;      // a table variable passed on by name
            public bool Output;
        }

        static string RoutineName(string n)
        {
            var parts = n.Split('.');
            return Translator.Unquote(parts[parts.Length - 1].Trim());
        }

        static TSqlFragment ParsedBody(RoutineDef def)
        {
            if (def.Parsed == null)
            {
                var st = Parse(def.Text).Batches[0].Statements[0];
                def.Parsed = st;
            }
            return (TSqlFragment)def.Parsed;
        }

        public static SqlType FunctionReturnType(RoutineDef fn)
        {
            if (ParsedBody(fn) is FunctionStatementBody f && f.ReturnType is ScalarFunctionReturnType sr) return Translator.TypeOf(sr.DataType);
            return null;
        }

        public static List<ColumnInfo> TableFunctionColumns(RoutineDef fn)
        {
            if (ParsedBody(fn) is FunctionStatementBody f && f.ReturnType is TableValuedFunctionReturnType tr) return ColumnsOf(tr.DeclareTableVariableBody.Definition);
            return null;
        }

        // ---- CREATE / DROP --------------------------------------------------------------------

        void CreateRoutine(TSqlStatement st)
        {
            string name, type, parent = null;
            // ALTER of a routine that does not exist falls through to creating it here. SQL Server
            // refuses ALTER PROCEDURE or ALTER FUNCTION on a missing object.
            bool replace = st is AlterProcedureStatement || st is AlterFunctionStatement || st is CreateOrAlterProcedureStatement || st is CreateOrAlterFunctionStatement;
            switch (st)
            {
                // Routines are keyed by base name only, so schema prefixes are dropped and two
                // schemas cannot hold routines of the same name. SQL Server keeps such routines
                // apart per schema.
                case ProcedureStatementBody p: name = p.ProcedureReference.Name.BaseIdentifier.Value; type = "P"; break;
                case FunctionStatementBody f:
                    name = f.Name.BaseIdentifier.Value;
                    type = f.ReturnType is ScalarFunctionReturnType ? "FN" : f.ReturnType is TableValuedFunctionReturnType ? "TF" : "IF";
                    break;
                case TriggerStatementBody t:
                    name = t.Name.BaseIdentifier.Value; type = "TR"; parent = t.TriggerObject.Name.BaseIdentifier.Value;
                    if (!Catalog.TableExists(s.Db, s.Database, parent, out _))
                        throw new SqlError(8197, "The object '" + parent + "' does not exist or is invalid for this operation.");
                    break;
                default: throw new SqlError(50000, "Unsupported routine.");
            }
            var existing = Catalog.Routine(s.Database, name);
            if (existing != null && !replace || existing == null && Catalog.TableExists(s.Db, s.Database, name, out _))
                throw new SqlError(2714, "There is already an object named '" + name + "' in the database.");
            CheckBody(st, parent);
            var text = string.Concat(Enumerable.Range(st.FirstTokenIndex, st.LastTokenIndex - st.FirstTokenIndex + 1).Select(i => st.ScriptTokenStream[i].Text));
            if (existing != null) Catalog.DropRoutine(s.Db, s.Database, name);
            Catalog.AddRoutine(s.Db, s.Database, new RoutineDef { Name = name, Type = type, Text = text }, parent);
        }

        void DropRoutines(IList<SchemaObjectName> objs, string kind, string word, bool ifExists)
        {
            foreach (var o in objs)
            {
                var n = o.BaseIdentifier.Value;
                var r = Catalog.Routine(s.Database, n);
                bool match = r != null && (kind == "F" ? r.Type == "FN" || r.Type == "TF" || r.Type == "IF" : r.Type == kind);
                if (!match)
                {
                    if (ifExists && r == null) continue;
                    if (r != null)
                        throw new SqlError(3705, "Cannot use DROP " + word.ToUpperInvariant() + " with '" + n + "' because '" + n + "' is a "
                            + (r.Type == "P" ? "procedure" : r.Type == "TR" ? "trigger" : "function") + ".");
                    throw new SqlError(3701, "Cannot drop the " + word + " '" + n + "', because it does not exist or you do not have permission.");
                }
                Catalog.DropRoutine(s.Db, s.Database, r.Name);
            }
        }

        /// <summary>
        /// Binds the columns a routine body names against the tables that exist now, as SQL Server
        /// does at CREATE: a statement whose tables all exist must name only their columns (a
        /// missing table defers the statement to run time).
        /// </summary>
        void CheckBody(TSqlStatement st, string triggerTable)
        {
            var c = new Translator.Collector();
            st.Accept(c);
            var tableVars = new Dictionary<string, List<ColumnInfo>>(StringComparer.OrdinalIgnoreCase);
            foreach (var f in c.All)
            {
                if (f is DeclareVariableElement dv && Translator.TypeOf(dv.DataType).TableType is string tt) tableVars[dv.VariableName.Value] = Catalog.TableType(s.Database, tt);
                if (f is DeclareTableVariableBody db) tableVars[db.VariableName.Value] = ColumnsOf(db.Definition);
            }
            var datepartArgs = new HashSet<TSqlFragment>();
            foreach (var fc in c.All.OfType<FunctionCall>())
            {
                var n = fc.FunctionName.Value.ToLowerInvariant();
                if ((n == "dateadd" || n == "datediff" || n == "datepart" || n == "datename") && fc.Parameters.Count > 0) datepartArgs.Add(fc.Parameters[0]);
                if (fc.CallTarget != null)
                {
                    var fn = Catalog.Routine(s.Database, fc.FunctionName.Value);
                    if (fn != null) CheckArgCount(fn, fc.Parameters.Count);
                }
            }
            foreach (var tf in c.All.OfType<SchemaObjectFunctionTableReference>())
            {
                var fn = Catalog.Routine(s.Database, tf.SchemaObject.BaseIdentifier.Value);
                if (fn != null) CheckArgCount(fn, tf.Parameters.Count);
            }
            var owners = c.All.Where(f => f is QuerySpecification || f is UpdateSpecification || f is DeleteSpecification || f is InsertSpecification).ToList();
            foreach (var col in c.All.OfType<ColumnReferenceExpression>())
            {
                if (col.ColumnType != ColumnType.Regular || col.MultiPartIdentifier == null || datepartArgs.Contains(col)) continue;
                var ids = col.MultiPartIdentifier.Identifiers;
                string name = ids[ids.Count - 1].Value, qual = ids.Count >= 2 ? ids[ids.Count - 2].Value : null;
                var chain = owners.Where(o => o.FirstTokenIndex <= col.FirstTokenIndex && o.LastTokenIndex >= col.LastTokenIndex)
                    .OrderBy(o => o.LastTokenIndex - o.FirstTokenIndex).ToList();
                if (chain.Count == 0) continue;
                bool unknown = false, found = false, qualFound = false;
                foreach (var o in chain)
                {
                    // The rows an INSERT takes from its SELECT do not see the target's columns.
                    if (o is InsertSpecification ins && ins.InsertSource.FirstTokenIndex <= col.FirstTokenIndex && ins.InsertSource.LastTokenIndex >= col.LastTokenIndex) continue;
                    foreach (var (alias, cols) in BindTables(o, triggerTable, tableVars))
                    {
                        if (qual != null && !string.Equals(alias, qual, StringComparison.OrdinalIgnoreCase)) continue;
                        if (qual != null) qualFound = true;
                        if (cols == null) { unknown = true; continue; }
                        if (cols.Any(x => x.Name.Equals(name, StringComparison.OrdinalIgnoreCase))) { found = true; break; }
                    }
                    if (found || qualFound) break;
                    if (o is QuerySpecification q && q.SelectElements.OfType<SelectScalarExpression>().Any(e => e.ColumnName?.Value != null && e.ColumnName.Value.Equals(name, StringComparison.OrdinalIgnoreCase)))
                    { found = true; break; }
                }
                if (found || unknown || qual != null && !qualFound) continue;
                throw new SqlError(207, "Invalid column name '" + name + "'.");
            }
        }

        static void CheckArgCount(RoutineDef fn, int n)
        {
            if (!(ParsedBody(fn) is FunctionStatementBody f)) return;
            if (n > f.Parameters.Count)
                throw new SqlError(8144, "Procedure or function " + fn.Name + " has too many arguments specified.");
            if (n < f.Parameters.Count)
                throw new SqlError(313, "An insufficient number of arguments were supplied for the procedure or function " + fn.Name + ".");
        }

        IEnumerable<(string, List<ColumnInfo>)> BindTables(TSqlFragment owner, string triggerTable, Dictionary<string, List<ColumnInfo>> tableVars)
        {
            foreach (var r in Translator.TableRefs(owner))
            {
                switch (r)
                {
                    case NamedTableReference n:
                        {
                            var bas = n.SchemaObject.BaseIdentifier.Value;
                            var alias = n.Alias?.Value ?? bas;
                            List<ColumnInfo> cols = null;
                            if (triggerTable != null && (bas.Equals("inserted", StringComparison.OrdinalIgnoreCase) || bas.Equals("deleted", StringComparison.OrdinalIgnoreCase)))
                                cols = Catalog.Columns(s.Db, s.Database, triggerTable);
                            else if (!bas.StartsWith("#") && !Translator.IsCatalogView(n.SchemaObject))
                                cols = Catalog.Columns(s.Db, n.SchemaObject.DatabaseIdentifier?.Value ?? s.Database, bas);
                            yield return (alias, cols);
                            break;
                        }
                    case VariableTableReference v:
                        tableVars.TryGetValue(v.Variable.Name, out var vc);
                        yield return (v.Alias?.Value ?? v.Variable.Name, vc);
                        break;
                    case SchemaObjectFunctionTableReference f:
                        {
                            var fn = Catalog.Routine(s.Database, f.SchemaObject.BaseIdentifier.Value);
                            yield return (f.Alias?.Value ?? f.SchemaObject.BaseIdentifier.Value, fn == null ? null : TableFunctionColumns(fn));
                            break;
                        }
                    case TableReferenceWithAlias a:
                        yield return (a.Alias?.Value, null);
                        break;
                    default:
                        yield return (null, null);
                        break;
                }
            }
        }

        // ---- calls -------------------------------------------------------------------------------

        Frame NewFrame(RoutineDef def, bool isFunction)
        {
            int depth = frame.Depth + 1;
            if (depth > 32) throw new SqlError(217, "Maximum stored procedure, function, trigger, or view nesting level exceeded (limit 32).");
            return new Frame { Routine = def, IsFunction = isFunction, InProc = true, Depth = depth };
        }

        object ArgValue(ScalarExpression e, out string tableVar)
        {
            tableVar = null;
            if (e is VariableReference v && TableVarName(v.Name) != null) { tableVar = v.Name; return null; }
            return Evaluate(e);
        }

        void BindParameters(Frame f, IList<ProcedureParameter> decls, List<Arg> args, string routine, bool isFunction)
        {
            var caller = frame;
            var used = new HashSet<Arg>();
            for (int i = 0; i < decls.Count; i++)
            {
                var d = decls[i];
                var pname = d.VariableName.Value;
                var t = Translator.TypeOf(d.DataType);
                Arg a = args.FirstOrDefault(x => x.Name != null && x.Name.Equals(pname, StringComparison.OrdinalIgnoreCase));
                if (a == null && i < args.Count && args[i].Name == null) a = args[i];
                if (a != null) used.Add(a);
                if (t.TableType != null)
                {
                    var cols = Catalog.TableType(s.Database, t.TableType) ?? throw new SqlError(2715, "Cannot find data type " + t.TableType + ".");
                    if (a?.TableVar != null && caller.Vars.TryGetValue(a.TableVar, out var src))
                    {
                        f.Vars[pname] = new Var { Name = pname, Type = t, Table = src.Table, Columns = src.Columns };
                        continue;
                    }
                    var saved = frame; frame = f;
                    try
                    {
                        var tv = CreateTableVar(pname, cols, t);
                        if (a?.Tvp != null) FillTable(tv, a.Tvp.Rows);
                    }
                    finally { frame = saved; }
                    continue;
                }
                // Scalar function calls are not count-checked before binding, so an omitted
                // trailing argument takes the parameter's default here. SQL Server requires
                // DEFAULT to be written in a function call and raises error 313 otherwise.
                object value;
                if (a != null) value = a.Value;
                else if (d.Value != null) value = Evaluate(d.Value);
                else if (isFunction) throw new SqlError(313, "An insufficient number of arguments were supplied for the procedure or function " + routine + ".");
                else throw new SqlError(201, "Procedure or function '" + routine + "' expects parameter '" + pname + "', which was not supplied.");
                f.Vars[pname] = new Var { Name = pname, Type = t, Value = Values.Coerce(value, t) };
            }
            var extra = args.FirstOrDefault(x => !used.Contains(x));
            if (extra != null)
            {
                if (isFunction || extra.Name == null) throw new SqlError(8144, "Procedure or function " + routine + " has too many arguments specified.");
                throw new SqlError(8145, extra.Name + " is not a parameter for procedure " + routine + ".");
            }
        }

        void FillTable(Var tv, List<object[]> rows)
        {
            if (rows.Count == 0) return;
            var cols = tv.Columns;
            const int chunk = 200;
            for (int start = 0; start < rows.Count; start += chunk)
            {
                var sb = new StringBuilder("INSERT INTO `" + tv.Table + "` (" + string.Join(",", cols.Select(c => Translator.Quote(c.Name))) + ") VALUES ");
                var ps = new List<MySqlParameter>();
                for (int r = start; r < Math.Min(rows.Count, start + chunk); r++)
                {
                    if (r > start) sb.Append(',');
                    sb.Append('(');
                    for (int i = 0; i < cols.Count; i++)
                    {
                        if (i > 0) sb.Append(',');
                        var v = i < rows[r].Length ? Values.Coerce(rows[r][i], cols[i].Type) : DBNull.Value;
                        if (v is bool b) v = b ? 1 : 0;
                        var pn = "@t" + ps.Count;
                        ps.Add(new MySqlParameter(pn, v ?? DBNull.Value));
                        sb.Append(pn);
                    }
                    sb.Append(')');
                }
                using (var cmd = Cmd(sb.ToString(), ps)) cmd.ExecuteNonQuery();
            }
        }

        public object CallScalarFunction(RoutineDef fn, IList<ScalarExpression> args)
        {
            var body = ParsedBody(fn) as FunctionStatementBody;
            if (body == null || !(body.ReturnType is ScalarFunctionReturnType rt)) throw new SqlError(4121, "'" + fn.Name + "' is not a scalar function.");
            var list = args.Select(a => { var v = ArgValue(a, out var tv); return new Arg { Value = v, TableVar = tv }; }).ToList();
            var f = NewFrame(fn, true);
            BindParameters(f, body.Parameters, list, fn.Name, true);
            var saved = frame; frame = f;
            try
            {
                RunList(body.StatementList.Statements);
                return Values.Coerce(f.ReturnValue ?? DBNull.Value, Translator.TypeOf(rt.DataType));
            }
            finally { EndFrame(f); frame = saved; }
        }

        public string CallTableFunction(RoutineDef fn, IList<ScalarExpression> args)
        {
            var body = ParsedBody(fn) as FunctionStatementBody;
            if (body == null || !(body.ReturnType is TableValuedFunctionReturnType rt)) throw new SqlError(4121, "'" + fn.Name + "' is not a table-valued function.");
            CheckArgCount(fn, args.Count);
            var list = args.Select(a => { var v = ArgValue(a, out var tv); return new Arg { Value = v, TableVar = tv }; }).ToList();
            var f = NewFrame(fn, true);
            BindParameters(f, body.Parameters, list, fn.Name, true);
            var saved = frame; frame = f;
            Var result;
            try
            {
                result = CreateTableVar(rt.DeclareTableVariableBody.VariableName.Value, ColumnsOf(rt.DeclareTableVariableBody.Definition), null);
                f.OwnedTables.Remove(result.Table);
                RunList(body.StatementList.Statements);
            }
            finally { EndFrame(f); frame = saved; }
            frame.StatementTables.Add(result.Table);
            return result.Table;
        }

        /// <summary>An RPC naming a stored procedure.</summary>
        public void RunProcedureRpc(string procName, List<Session.RpcParam> pars)
        {
            var name = RoutineName(procName);
            var def = Catalog.Routine(s.Database, name);
            if (def == null || def.Type != "P")
            {
                SendError(2812, "Could not find stored procedure '" + name + "'.", 16);
                s.Out.Done(0xFE, TdsWriter.DoneError, 0, 0);
                return;
            }
            var args = pars.Select(p => new Arg
            {
                Name = string.IsNullOrEmpty(p.Name) ? null : p.Name, Value = p.Value ?? DBNull.Value, Tvp = p.Table, Output = p.Output
            }).ToList();
            Frame f = null;
            var body = (ProcedureStatementBody)ParsedBody(def);
            try
            {
                f = NewFrame(def, false);
                BindParameters(f, body.Parameters, args, def.Name, false);
            }
            catch (SqlError e)
            {
                SendError(e.Number, e.Message, e.Class);
                if (f != null) EndFrame(f);
                s.Out.Done(0xFE, TdsWriter.DoneError, 0, 0);
                return;
            }
            var saved = frame; frame = f;
            try
            {
                RunList(body.StatementList.Statements);
            }
            finally { EndFrame(f); frame = saved; }
            var rv = f.ReturnValue;
            s.Out.Byte(0x79); s.Out.Int(Values.IsNull(rv) || rv == null ? 0 : Convert.ToInt32(Values.ToNumber(rv)));
            for (int i = 0; i < args.Count; i++)
            {
                var a = args[i];
                if (a.Output && a.Name != null && f.Vars.TryGetValue(a.Name, out var v) && v.Table == null) WriteReturnValue(i, a.Name, v);
            }
            s.Out.Done(0xFE, abortBatch ? TdsWriter.DoneError : 0, 0, 0);
        }

        /// <summary>EXEC proc @a=..., ... inside a batch or routine.</summary>
        void Execute(ExecuteStatement ex)
        {
            var spec = ex.ExecuteSpecification;
            if (!(spec.ExecutableEntity is ExecutableProcedureReference pr) || pr.ProcedureReference?.ProcedureReference == null)
                throw new SqlError(50000, "The SQL Server stand-in runs EXEC only for stored procedures.");
            var name = pr.ProcedureReference.ProcedureReference.Name.BaseIdentifier.Value;
            var def = Catalog.Routine(s.Database, name);
            if (def == null || def.Type != "P") throw new SqlError(2812, "Could not find stored procedure '" + name + "'.");
            var args = new List<Arg>();
            foreach (var p in pr.Parameters)
            {
                var v = ArgValue(p.ParameterValue, out var tv);
                args.Add(new Arg { Name = p.Variable?.Name, Value = v, TableVar = tv, Output = p.IsOutput });
            }
            var body = (ProcedureStatementBody)ParsedBody(def);
            var f = NewFrame(def, false);
            BindParameters(f, body.Parameters, args, def.Name, false);
            var saved = frame; frame = f;
            try { RunList(body.StatementList.Statements); }
            finally { EndFrame(f); frame = saved; }
            // A value is copied back whenever the caller wrote OUTPUT, without checking that the
            // parameter was declared OUTPUT. SQL Server raises error 8162 for that mismatch.
            for (int i = 0; i < args.Count; i++)
                if (args[i].Output && pr.Parameters[i].ParameterValue is VariableReference target)
                {
                    var pn = args[i].Name ?? body.Parameters[i].VariableName.Value;
                    if (f.Vars.TryGetValue(pn, out var v)) Assign(target.Name, v.Value);
                }
            if (spec.Variable != null) Assign(spec.Variable.Name, f.ReturnValue ?? 0L);
        }

        // ---- BACKUP DATABASE -------------------------------------------------------------------

        void Backup(BackupDatabaseStatement bk)
        {
            var dbn = bk.DatabaseName.Identifier?.Value ?? Values.ToText(Evaluate(bk.DatabaseName.ValueExpression));
            if (!Catalog.DatabaseExists(s.Db, dbn))
                throw new SqlError(911, "Database '" + dbn + "' does not exist. Make sure that the name is entered correctly.");
            // Every listed device gets the whole dump, whereas SQL Server stripes one backup
            // across all listed devices. WITH options such as INIT or FORMAT are not read, so the
            // file is always appended to.
            foreach (var d in bk.Devices)
            {
                var pathObj = d.PhysicalDevice != null ? Evaluate(d.PhysicalDevice) : null;
                if (Values.IsNull(pathObj)) throw new SqlError(3201, "Cannot open backup device '(null)'. Operating system error 3(The system cannot find the path specified.).");
                var path = Values.ToText(pathObj).Replace('\\', '/');
                var dir = Path.GetDirectoryName(Path.GetFullPath(path));
                if (!Directory.Exists(dir))
                    throw new SqlError(3201, "Cannot open backup device '" + path + "'. Operating system error 3(The system cannot find the path specified.).\r\nBACKUP DATABASE is terminating abnormally.");
                using (var outFile = new FileStream(path, FileMode.Append, FileAccess.Write))
                {
                    Dump(outFile, "--single-transaction", Catalog.MariaName(dbn));
                    Dump(outFile, "--no-create-info", "--where=db='" + Catalog.MariaName(dbn).Replace("'", "''") + "'", Catalog.Db, "objects", "types", "constraints");
                }
                s.Out.Message(false, 3014, 1, 0, "BACKUP DATABASE successfully processed for database '" + dbn + "' to '" + path + "'.", frame.Routine?.Name, 1);
            }
        }

        static void Dump(Stream to, params string[] args)
        {
            var psi = new ProcessStartInfo("mariadb-dump") { RedirectStandardOutput = true, RedirectStandardError = true, UseShellExecute = false };
            psi.ArgumentList.Add("--socket=" + Program.MariaDbSocket);
            psi.ArgumentList.Add("--user=root");
            foreach (var a in args) psi.ArgumentList.Add(a);
            using (var p = Process.Start(psi))
            {
                var err = p.StandardError.ReadToEndAsync();
                p.StandardOutput.BaseStream.CopyTo(to);
                p.WaitForExit();
                if (p.ExitCode != 0) throw new SqlError(3013, "BACKUP DATABASE is terminating abnormally. " + err.Result);
            }
        }
    }
}
