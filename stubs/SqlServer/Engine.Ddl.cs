// Stand-in for Microsoft SQL Server: schema statements — tables (IDENTITY, keys, ALTER COLUMN),
// indexes and named constraints, table types, views, databases — done on MariaDB the way SQL
// Server does them, with SQL Server's errors where SQL Server refuses them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Microsoft.SqlServer.TransactSql.ScriptDom;
using MySqlConnector;

namespace SqlServerStandIn
{
    partial class Engine
    {
        string Q(string n) => Translator.Quote(n);

        bool Ddl(TSqlStatement st)
        {
            switch (st)
            {
                case CreateTableStatement ct: CreateTable(ct); break;
                case AlterTableAddTableElementStatement add: AlterAdd(add); break;
                case AlterTableAlterColumnStatement alt: AlterColumn(alt); break;
                case AlterTableDropTableElementStatement drop: AlterDrop(drop); break;
                case CreateIndexStatement ci: CreateIndex(ci); break;
                case DropIndexStatement di: DropIndex(di); break;
                case CreateTypeTableStatement ctt: CreateType(ctt); break;
                case DropTypeStatement dt: DropType(dt); break;
                case CreateViewStatement cv: CreateView(cv.SchemaObjectName, cv.SelectStatement, false); break;
                case AlterViewStatement av: CreateView(av.SchemaObjectName, av.SelectStatement, true); break;
                case DropTableStatement dtab: DropTables(dtab); break;
                case DropViewStatement dv:
                    foreach (var o in dv.Objects)
                    {
                        // Only the base name is looked up, and always in the current database, so
                        // a database prefix on the view name is ignored here, whereas SQL Server
                        // drops the view in the named database.
                        if (!Catalog.TableExists(s.Db, s.Database, o.BaseIdentifier.Value, out var isView) || !isView)
                        {
                            if (dv.IsIfExists) continue;
                            throw new SqlError(3701, "Cannot drop the view '" + o.BaseIdentifier.Value + "', because it does not exist or you do not have permission.");
                        }
                        s.Exec("DROP VIEW " + Q(o.BaseIdentifier.Value));
                        Catalog.Invalidate(s.Database, o.BaseIdentifier.Value);
                    }
                    break;
                case DropProcedureStatement dp: DropRoutines(dp.Objects, "P", "procedure", dp.IsIfExists); break;
                case DropFunctionStatement df: DropRoutines(df.Objects, "F", "function", df.IsIfExists); break;
                case DropTriggerStatement dtr: DropRoutines(dtr.Objects, "TR", "trigger", dtr.IsIfExists); break;
                case CreateProcedureStatement _: case CreateFunctionStatement _: case CreateTriggerStatement _:
                case AlterProcedureStatement _: case AlterFunctionStatement _: case CreateOrAlterProcedureStatement _: case CreateOrAlterFunctionStatement _:
                    CreateRoutine(st); break;
                case CreateDatabaseStatement cd:
                    {
                        var n = cd.DatabaseName.Value;
                        if (Catalog.DatabaseExists(s.Db, n)) throw new SqlError(1801, "Database '" + n + "' already exists. Choose a different database name.");
                        s.Exec("CREATE DATABASE " + Q(Catalog.MariaName(n)));
                        break;
                    }
                case DropDatabaseStatement dd:
                    foreach (var d in dd.Databases)
                    {
                        var n = d.Value;
                        // Dropping master is treated like a missing database here: IF EXISTS skips
                        // it silently and the error is 3701. SQL Server instead refuses a system
                        // database with its own error, even with IF EXISTS.
                        if (!Catalog.DatabaseExists(s.Db, n) || n.Equals("master", StringComparison.OrdinalIgnoreCase))
                        {
                            if (dd.IsIfExists) continue;
                            throw new SqlError(3701, "Cannot drop the database '" + n + "', because it does not exist or you do not have permission.");
                        }
                        if (string.Equals(s.Database, n, StringComparison.OrdinalIgnoreCase))
                            throw new SqlError(3702, "Cannot drop database \"" + n + "\" because it is currently in use.");
                        Catalog.DropDatabase(s.Db, n);
                        s.Exec("DROP DATABASE " + Q(Catalog.MariaName(n)));
                    }
                    break;
                default: return false;
            }
            SendDone(0, -1);
            return true;
        }

        // ---- tables ---------------------------------------------------------------------------

        string ColumnDdl(ColumnDefinition c, out bool identity, out bool notNull)
        {
            var t = Translator.TypeOf(c.DataType);
            if (t.TableType != null) throw new SqlError(2715, "Column, parameter, or variable #1: Cannot find data type " + t.TableType + ".");
            identity = c.IdentityOptions != null;
            var nn = c.Constraints.OfType<NullableConstraintDefinition>().FirstOrDefault();
            notNull = identity || nn != null && !nn.Nullable;
            var sb = new StringBuilder(Q(c.ColumnIdentifier.Value) + " " + t.MariaType() + (notNull ? " NOT NULL" : " NULL"));
            if (identity) sb.Append(" AUTO_INCREMENT");
            if (c.DefaultConstraint != null)
            {
                var tr = new Translator(this, c.DefaultConstraint.Expression);
                var def = tr.Translate(c.DefaultConstraint.Expression);
                if (tr.Params.Count > 0) def = Translator.Literal(Evaluate(c.DefaultConstraint.Expression));
                sb.Append(" DEFAULT ").Append(def.Trim().StartsWith("NOW(") ? "CURRENT_TIMESTAMP(3)" : "(" + def + ")");
            }
            foreach (var u in c.Constraints.OfType<UniqueConstraintDefinition>())
                sb.Append(u.IsPrimaryKey ? " PRIMARY KEY" : " UNIQUE");
            return sb.ToString();
        }

        void CreateTable(CreateTableStatement ct)
        {
            var name = ct.SchemaObjectName.BaseIdentifier.Value;
            bool temp = name.StartsWith("#");
            var parts = new List<string>();
            var keys = new List<string>();
            foreach (var c in ct.Definition.ColumnDefinitions)
            {
                parts.Add(ColumnDdl(c, out bool identity, out _));
                if (identity) keys.Add("KEY " + Q("ss_identity_" + c.ColumnIdentifier.Value) + " (" + Q(c.ColumnIdentifier.Value) + ")");
            }
            var constraints = new List<(string, string)>();
            foreach (var tc in ct.Definition.TableConstraints.OfType<UniqueConstraintDefinition>())
            {
                var cn = tc.ConstraintIdentifier?.Value;
                var cols = string.Join(",", tc.Columns.Select(x => Q(x.Column.MultiPartIdentifier.Identifiers.Last().Value)));
                parts.Add((cn != null && !tc.IsPrimaryKey ? "CONSTRAINT " + Q(cn) + " " : "") + (tc.IsPrimaryKey ? "PRIMARY KEY" : "UNIQUE") + " (" + cols + ")");
                if (cn != null) constraints.Add((cn, tc.IsPrimaryKey ? "PK" : "UQ"));
            }
            parts.AddRange(keys);
            if (temp)
            {
                if (TempTableName(name) != null && s.HashTables[name].Last().Depth == frame.Depth)
                    throw new SqlError(2714, "There is already an object named '" + name + "' in the database.");
                var tbl = s.NewTempName();
                s.Exec("CREATE TEMPORARY TABLE " + Q(tbl) + " (" + string.Join(", ", parts) + ")");
                if (!s.HashTables.TryGetValue(name, out var l)) s.HashTables[name] = l = new List<(string, List<ColumnInfo>, int)>();
                l.Add((tbl, ColumnsOf(ct.Definition), frame.Depth));
                return;
            }
            if (ObjectExists(name)) throw new SqlError(2714, "There is already an object named '" + name + "' in the database.");
            s.Exec("CREATE TABLE " + TableRef(ct.SchemaObjectName) + " (" + string.Join(", ", parts) + ")");
            Catalog.Invalidate(s.Database, name);
            foreach (var (cn, kind) in constraints) Catalog.SetConstraint(s.Db, s.Database, name, cn, kind);
        }

        string TableRef(SchemaObjectName n)
        {
            var t = new Translator(this, n);
            return t.TableName(n);
        }

        bool ObjectExists(string name) =>
            Catalog.TableExists(s.Db, s.Database, name, out _) || Catalog.Routine(s.Database, name) != null;

        List<ColumnInfo> MustColumns(SchemaObjectName n)
        {
            var cols = Catalog.Columns(s.Db, n.DatabaseIdentifier?.Value ?? s.Database, n.BaseIdentifier.Value);
            if (cols == null) throw new SqlError(4902, "Cannot find the object \"" + n.BaseIdentifier.Value + "\" because it does not exist or you do not have permissions.");
            return cols;
        }

        void AlterAdd(AlterTableAddTableElementStatement add)
        {
            var tn = add.SchemaObjectName.BaseIdentifier.Value;
            var cols = MustColumns(add.SchemaObjectName);
            var tref = TableRef(add.SchemaObjectName);
            foreach (var c in add.Definition.ColumnDefinitions)
            {
                if (cols.Any(x => x.Name.Equals(c.ColumnIdentifier.Value, StringComparison.OrdinalIgnoreCase)))
                    throw new SqlError(2705, "Column names in each table must be unique. Column name '" + c.ColumnIdentifier.Value + "' in table '" + tn + "' is specified more than once.");
                var ddl = ColumnDdl(c, out bool identity, out bool notNull);
                if (notNull && !identity && c.DefaultConstraint == null && Scalar("SELECT 1 FROM " + tref + " LIMIT 1", null) is long)
                    throw new SqlError(4901, "ALTER TABLE only allows columns to be added that can contain nulls, or have a DEFAULT definition specified, or the column being added is an identity or timestamp column, or alternatively if none of the previous conditions are satisfied the table must be empty to allow addition of this last column. Column '"
                        + c.ColumnIdentifier.Value + "' cannot be added to non-empty table '" + tn + "' because it does not satisfy these conditions.");
                s.Exec("ALTER TABLE " + tref + " ADD COLUMN " + ddl + (identity ? ", ADD KEY " + Q("ss_identity_" + c.ColumnIdentifier.Value) + " (" + Q(c.ColumnIdentifier.Value) + ")" : ""));
                Catalog.Invalidate(s.Database, tn);
                cols = MustColumns(add.SchemaObjectName);
            }
            foreach (var tc in add.Definition.TableConstraints)
            {
                // Only PRIMARY KEY and UNIQUE table constraints are accepted. Every other kind,
                // such as CHECK, FOREIGN KEY or DEFAULT, is refused with error 50000, while SQL
                // Server adds them.
                if (!(tc is UniqueConstraintDefinition u)) throw new SqlError(50000, "The SQL Server stand-in only adds PRIMARY KEY and UNIQUE constraints.");
                var cn = u.ConstraintIdentifier?.Value ?? ((u.IsPrimaryKey ? "PK__" : "UQ__") + tn);
                var names = u.Columns.Select(x => x.Column.MultiPartIdentifier.Identifiers.Last().Value).ToList();
                foreach (var n in names)
                {
                    var ci = cols.FirstOrDefault(x => x.Name.Equals(n, StringComparison.OrdinalIgnoreCase));
                    if (ci == null) throw new SqlError(1911, "Column name '" + n + "' does not exist in the target table or view.");
                    if (u.IsPrimaryKey && ci.Nullable)
                        throw new SqlError(8111, "Cannot define PRIMARY KEY constraint on nullable column in table '" + tn + "'.");
                }
                if (Catalog.ConstraintKind(s.Db, s.Database, cn, out _) != null || ObjectExists(cn))
                    throw new SqlError(2714, "There is already an object named '" + cn + "' in the database.");
                var list = string.Join(",", names.Select(Q));
                if (u.IsPrimaryKey) s.Exec("ALTER TABLE " + tref + " ADD PRIMARY KEY (" + list + ")");
                else s.Exec("ALTER TABLE " + tref + " ADD CONSTRAINT " + Q(cn) + " UNIQUE (" + list + ")");
                Catalog.SetConstraint(s.Db, s.Database, tn, cn, u.IsPrimaryKey ? "PK" : "UQ");
            }
        }

        void AlterColumn(AlterTableAlterColumnStatement alt)
        {
            var tn = alt.SchemaObjectName.BaseIdentifier.Value;
            var cols = MustColumns(alt.SchemaObjectName);
            var cn = alt.ColumnIdentifier.Value;
            var cur = cols.FirstOrDefault(x => x.Name.Equals(cn, StringComparison.OrdinalIgnoreCase));
            if (cur == null) throw new SqlError(4924, "ALTER TABLE ALTER COLUMN failed because column '" + cn + "' does not exist in table '" + tn + "'.");
            // An ALTER COLUMN without a data type ends here with no effect. This covers forms such
            // as ADD or DROP ROWGUIDCOL, PERSISTED or SPARSE, which SQL Server applies to the
            // column.
            if (alt.DataType == null) return;
            var t = Translator.TypeOf(alt.DataType);
            bool notNull = alt.AlterTableAlterColumnOption == AlterTableAlterColumnOption.NotNull || cur.Identity;
            if (t.MariaType() == cur.Type.MariaType() && notNull == !cur.Nullable) return; // already so
            if (notNull && cur.Nullable && Scalar("SELECT 1 FROM " + TableRef(alt.SchemaObjectName) + " WHERE " + Q(cur.Name) + " IS NULL LIMIT 1", null) is long)
                throw new SqlError(515, "Cannot insert the value NULL into column '" + cur.Name + "', table '" + tn + "'; column does not allow nulls. UPDATE fails.");
            // Indexes and constraints that use the column are not checked before the change, so
            // the outcome is left to MariaDB. SQL Server refuses such an ALTER COLUMN with error
            // 5074 while a dependent object exists.
            s.Exec("ALTER TABLE " + TableRef(alt.SchemaObjectName) + " MODIFY COLUMN " + Q(cur.Name) + " " + t.MariaType() + (notNull ? " NOT NULL" : " NULL") + (cur.Identity ? " AUTO_INCREMENT" : ""));
            Catalog.Invalidate(s.Database, tn);
        }

        void AlterDrop(AlterTableDropTableElementStatement drop)
        {
            var tn = drop.SchemaObjectName.BaseIdentifier.Value;
            MustColumns(drop.SchemaObjectName);
            var tref = TableRef(drop.SchemaObjectName);
            foreach (var e in drop.AlterTableDropTableElements)
            {
                var n = e.Name.Value;
                if (e.TableElementType == TableElementType.Column)
                {
                    // The column is neither checked for existence nor for dependent indexes or
                    // constraints before the drop, so any refusal comes as a MariaDB error. SQL
                    // Server reports these cases with its own errors, 4924 for a missing column
                    // and 5074 for a dependent object.
                    s.Exec("ALTER TABLE " + tref + " DROP COLUMN " + Q(n));
                    Catalog.Invalidate(s.Database, tn);
                    continue;
                }
                var kind = Catalog.ConstraintKind(s.Db, s.Database, n, out var ctable);
                if (kind == null || !ctable.Equals(tn, StringComparison.OrdinalIgnoreCase))
                    throw new SqlError(3728, "'" + n + "' is not a constraint.\r\nCould not drop constraint. See previous errors.");
                if (kind == "PK") s.Exec("ALTER TABLE " + tref + " DROP PRIMARY KEY");
                else s.Exec("ALTER TABLE " + tref + " DROP INDEX " + Q(n));
                Catalog.SetConstraint(s.Db, s.Database, tn, n, null);
            }
        }

        void CreateIndex(CreateIndexStatement ci)
        {
            var tn = ci.OnName.BaseIdentifier.Value;
            var cols = MustColumns(ci.OnName);
            foreach (var c in ci.Columns)
            {
                var n = c.Column.MultiPartIdentifier.Identifiers.Last().Value;
                if (!cols.Any(x => x.Name.Equals(n, StringComparison.OrdinalIgnoreCase)))
                    throw new SqlError(1911, "Column name '" + n + "' does not exist in the target table or view.");
            }
            var list = string.Join(",", ci.Columns.Select(c => Q(c.Column.MultiPartIdentifier.Identifiers.Last().Value) + (c.SortOrder == SortOrder.Descending ? " DESC" : "")));
            // Only the key columns, their sort order and UNIQUE are carried over. INCLUDE columns
            // and a WHERE filter are ignored, so a filtered unique index enforces uniqueness on
            // every row, whereas SQL Server enforces it only on rows matching the filter.
            s.Exec("CREATE " + (ci.Unique ? "UNIQUE " : "") + "INDEX " + Q(ci.Name.Value) + " ON " + TableRef(ci.OnName) + " (" + list + ")");
        }

        void DropIndex(DropIndexStatement di)
        {
            foreach (var clause in di.DropIndexClauses)
            {
                string index, table; SchemaObjectName obj;
                if (clause is DropIndexClause d) { index = d.Index.Value; obj = d.Object; table = d.Object.BaseIdentifier.Value; }
                else if (clause is BackwardsCompatibleDropIndexClause b)
                {
                    index = b.Index.ChildIdentifier.Value; table = b.Index.BaseIdentifier.Value;
                    obj = new SchemaObjectName(); obj.Identifiers.Add(b.Index.BaseIdentifier);
                }
                else continue;
                var kind = Catalog.ConstraintKind(s.Db, s.Database, index, out var ct);
                if (kind != null && ct.Equals(table, StringComparison.OrdinalIgnoreCase))
                    throw new SqlError(3723, "An explicit DROP INDEX is not allowed on index '" + table + "." + index + "'. It is being used for "
                        + (kind == "PK" ? "PRIMARY KEY" : "UNIQUE KEY") + " constraint enforcement.");
                try { s.Exec("DROP INDEX " + Q(index) + " ON " + Q(table)); }
                catch (MySqlException e) when (e.Number == 1091 || e.Number == 1146)
                {
                    throw new SqlError(3701, "Cannot drop the index '" + table + "." + index + "', because it does not exist or you do not have permission.", 11);
                }
            }
        }

        void DropTables(DropTableStatement dt)
        {
            foreach (var o in dt.Objects)
            {
                var n = o.BaseIdentifier.Value;
                if (n.StartsWith("#"))
                {
                    var tbl = TempTableName(n);
                    if (tbl == null) { if (dt.IsIfExists) continue; throw new SqlError(3701, "Cannot drop the table '" + n + "', because it does not exist or you do not have permission."); }
                    s.Exec("DROP TEMPORARY TABLE " + Q(tbl));
                    var l = s.HashTables[n]; l.RemoveAt(l.Count - 1);
                    continue;
                }
                if (!Catalog.TableExists(s.Db, o.DatabaseIdentifier?.Value ?? s.Database, n, out var isView) || isView)
                {
                    if (dt.IsIfExists) continue;
                    throw new SqlError(3701, "Cannot drop the table '" + n + "', because it does not exist or you do not have permission.");
                }
                s.Exec("DROP TABLE " + TableRef(o));
                Catalog.Invalidate(s.Database, n);
                using (var cmd = new MySqlCommand("DELETE FROM " + Catalog.Db + ".constraints WHERE db=@d AND tbl=@t", s.Db))
                {
                    cmd.Parameters.AddWithValue("@d", Catalog.MariaName(s.Database)); cmd.Parameters.AddWithValue("@t", n.ToLowerInvariant());
                    cmd.ExecuteNonQuery();
                }
            }
        }

        // ---- table types -----------------------------------------------------------------------

        void CreateType(CreateTypeTableStatement ctt)
        {
            var n = ctt.Name.BaseIdentifier.Value;
            if (Catalog.TableType(s.Database, n) != null)
                throw new SqlError(219, "The type '" + n + "' already exists, or you do not have permission to create it.");
            var cols = ColumnsOf(ctt.Definition);
            foreach (var c in cols) if (c.Type.TableType != null) throw new SqlError(2715, "Cannot find data type " + c.Type.TableType + ".");
            var dup = cols.GroupBy(c => c.Name.ToLowerInvariant()).FirstOrDefault(g => g.Count() > 1);
            if (dup != null) throw new SqlError(2705, "Column names in each table must be unique. Column name '" + dup.First().Name + "' in table '" + n + "' is specified more than once.");
            Catalog.AddType(s.Db, s.Database, n, cols);
        }

        void DropType(DropTypeStatement dt)
        {
            var n = dt.Name.BaseIdentifier.Value;
            if (Catalog.TableType(s.Database, n) == null)
            {
                if (dt.IsIfExists) return;
                throw new SqlError(218, "Cannot find the type '" + n + "', because it does not exist or you do not have permission.");
            }
            var re = new System.Text.RegularExpressions.Regex(@"(?<![\w@#$])(\[?dbo\]?\.)?\[?" + System.Text.RegularExpressions.Regex.Escape(n) + @"\]?(?![\w$#])", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
            var user = Catalog.Routines(s.Database).FirstOrDefault(r => re.IsMatch(r.Text));
            if (user != null)
                throw new SqlError(3732, "Cannot drop type '" + n + "' because it is being referenced by object '" + user.Name + "'. There may be other objects that reference this type.");
            Catalog.DropType(s.Db, s.Database, n);
        }

        // ---- views -----------------------------------------------------------------------------------

        void CreateView(SchemaObjectName name, SelectStatement sel, bool replace)
        {
            var n = name.BaseIdentifier.Value;
            if (!replace && ObjectExists(n)) throw new SqlError(2714, "There is already an object named '" + n + "' in the database.");
            var t = new Translator(this, sel);
            var sql = t.Translate(sel);
            if (t.Params.Count > 0) throw new SqlError(137, "A view cannot use variables.");
            s.Exec((replace ? "CREATE OR REPLACE VIEW " : "CREATE VIEW ") + TableRef(name) + " AS " + sql);
            Catalog.InvalidateAll(s.Database);
        }
    }
}
