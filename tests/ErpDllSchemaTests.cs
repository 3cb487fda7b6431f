/*
 * Builds a fresh database by running ErpDll.UpdateDatabase for every module, then checks it
 * against declarations read out of the NetErpDll source files. Tables and their columns come from
 * the updateFile calls, and routine names from the CreateProcedure and CreateFunction calls. The
 * test compares both with the live schema, tries the history views and unique indexes, and runs
 * the modules a second time to compare the schema before and after. Error lines in
 * UpdateErrorLog.txt must all match the Expected pattern. InsertRow, Schema and Exists query the
 * database for these checks.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Xunit;

namespace Tests
{
    /// <summary>
    /// Parallel runs are disabled for this collection because the test changes the process's
    /// current directory and reads UpdateErrorLog.txt from it.
    /// </summary>
    [CollectionDefinition("UpdateErrorLog", DisableParallelization = true)]
    public class UpdateErrorLogCollection { }

    /// <summary>
    /// NetErpDll.ErpDll.UpdateDatabase through the SQL Server stand-in: the tables, views,
    /// procedures and functions the modules declare exist afterwards. The declarations are read
    /// from the ErpDll sources, so the expectations follow the code.
    /// </summary>
    [Collection("UpdateErrorLog")]
    public class ErpDllSchemaTests
    {
        /// <summary>
        /// The modules run in this order, both on the first pass and on the second, ALTER pass.
        /// </summary>
        static readonly string[] Modules = { "COMMON", "SALES", "INVENTORY", "BANQUET", "FO", "PAYROLL" };

        // What SQL Server itself refuses in these declarations: UPDATEBILL calls dblTax_Calculation
        // with five arguments. On the ALTER path (a module run again) table types in use by
        // routines can be neither dropped nor re-created.
        static readonly Regex Expected = new Regex(
            "dblTax_Calculation has too many arguments"
            + "|The type '(POS|FO)_TMP_\\w+' already exists|Cannot drop type '(POS|FO)_TMP_\\w+' because it is being referenced");

        /// <summary>
        /// Starting from the test binaries' folder, this walks up to the first ancestor that
        /// contains a NetErpDll folder; if none does, d becomes null and reading FullName throws.
        /// </summary>
        static string Root()
        {
            var d = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (d != null && !Directory.Exists(Path.Combine(d.FullName, "NetErpDll"))) d = d.Parent;
            return d.FullName;
        }

        static string Source(string file)
        {
            // Source files are read from NetErpDll/src under that root.
            return File.ReadAllText(Path.Combine(Root(), "NetErpDll", "src", file));
        }

        /// <summary>Tables and their columns as each updateFile call of the files receives them.</summary>
        static Dictionary<string, List<string>> DeclaredTables(params string[] files)
        {
            // Table names are compared without regard to case, and a table declared again keeps
            // the columns from its last updateFile call.
            var tables = new Dictionary<string, List<string>>(StringComparer.OrdinalIgnoreCase);
            foreach (var f in files)
            {
                var src = Source(f);
                foreach (Match call in Regex.Matches(src, @"\bupdateFile\(data_table"))
                {
                    // Only the text before the call is searched, and the last matching assignment
                    // wins, so each call sees the values set most recently above it.
                    var before = src.Substring(0, call.Index);
                    var table = Regex.Matches(before, "data_table\\s*=\\s*\"([^\"]+)\"").Cast<Match>().Last().Groups[1].Value;
                    // num_field is the highest column index, so the loop below covers indexes 0 to
                    // n inclusive; for example, num_field = 2 gives three columns, m_Data_Field[0]
                    // to [2].
                    int n = int.Parse(Regex.Matches(before, @"num_field\s*=\s*(\d+)\s*;").Cast<Match>().Last().Groups[1].Value);
                    var cols = new List<string>();
                    for (int i = 0; i <= n; i++)
                        cols.Add(Regex.Matches(before, @"m_Data_Field\[" + i + "\\]\\s*=\\s*\"([^\"]+)\"").Cast<Match>().Last().Groups[1].Value);
                    tables[table] = cols;
                }
            }
            return tables;
        }

        static List<string> DeclaredRoutines(params string[] files)
        {
            // Names are taken from CreateProcedure("name" and CreateFunction("name" calls and
            // de-duplicated without regard to case.
            return files.SelectMany(f => Regex.Matches(Source(f), "Create(Procedure|Function)\\(\"(\\w+)\"").Cast<Match>().Select(m => m.Groups[2].Value))
                .Distinct(StringComparer.OrdinalIgnoreCase).ToList();
        }

        static bool Exists(SqlConnection c, string name)
        {
            // object_id returns NULL for an unknown name, so the query yields a row only when the
            // object exists.
            using (var r = new SqlCommand("(select name  from sysobjects where id = object_id(N'.[" + name + "]') )", c).ExecuteReader())
                return r.Read();
        }

        /// <summary>
        /// This builds one line per column (table, column name, .NET type and MaxLength) in
        /// table-name order, plus a "missing" line for a table that cannot be read, so two runs can
        /// be compared as plain text.
        /// </summary>
        static string Schema(SqlConnection c, IEnumerable<string> tables)
        {
            var sb = new System.Text.StringBuilder();
            foreach (var t in tables.OrderBy(x => x))
            {
                var dt = new DataTable();
                // "where 1=2" returns no rows, so Fill picks up only the column schema.
                try { new SqlDataAdapter("select * from " + t + " where 1=2", c).Fill(dt); }
                catch (SqlException) { sb.AppendLine(t + " missing"); continue; }
                foreach (DataColumn col in dt.Columns) sb.AppendLine(t + "." + col.ColumnName + " " + col.DataType.Name + " " + col.MaxLength);
            }
            return sb.ToString();
        }

        [Fact]
        public void ModulesCreateTheirTablesViewsAndRoutines()
        {
            // Each module run appends errors to UpdateErrorLog.txt in the current directory, so
            // the test switches to an empty temp folder first.
            var cs = TestDb.Create("schema");
            var oldDir = Environment.CurrentDirectory;
            var dir = Path.Combine(Path.GetTempPath(), "erpdll_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(dir);
            Environment.CurrentDirectory = dir;
            try
            {
                foreach (var m in Modules) new NetErpDll.ErpDll().UpdateDatabase(cs, m, "SQL SERVER");
                // The log may not exist when no module logged an error.
                var log = File.Exists("UpdateErrorLog.txt") ? File.ReadAllText("UpdateErrorLog.txt") : "";

                var tables = DeclaredTables("ErpDll.CommonTables.cs", "ErpDll.SalesTables.cs", "ErpDll.InventoryTables.cs", "ErpDll.Banquet.cs", "ErpDll.FrontOfficeTables.cs", "ErpDll.Payroll.cs");
                var routines = DeclaredRoutines("ErpDll.CommonProcedures.cs", "ErpDll.InventoryProcedures.cs", "ErpDll.Banquet.cs", "ErpDll.FrontOfficeProcedures.cs", "ErpDll.SalesProcedures.cs");
                using (var c = new SqlConnection(cs))
                {
                    c.Open();
                    foreach (var t in tables)
                    {
                        // A name starting with TT declares a table type, which has no rows to
                        // select, so the test checks sys.types for the name without the TT prefix.
                        if (t.Key.StartsWith("TT"))
                        {
                            Assert.True(new SqlCommand("select * from sys.types where name='" + t.Key.Substring(2) + "'", c).ExecuteScalar() != null, t.Key);
                            continue;
                        }
                        var dt = new DataTable();
                        new SqlDataAdapter("select * from " + t.Key + " where 1=2", c).Fill(dt);
                        var have = dt.Columns.Cast<DataColumn>().Select(x => x.ColumnName.ToUpperInvariant()).ToList();
                        // Declared columns are compared upper-cased and de-duplicated, in sorted
                        // order, with the live columns, so a missing or extra column fails with
                        // the table's name.
                        Assert.Equal(t.Value.Select(x => x.ToUpperInvariant()).Distinct().OrderBy(x => x), have.OrderBy(x => x));
                    }
                    // Every declared routine must exist except UPDATEBILL, which must be absent.
                    foreach (var r in routines) Assert.True(Exists(c, r) == (r != "UPDATEBILL"), r);

                    // The *_DATA views read the live table and its history table.
                    foreach (var v in new[] { "POS_ORDER_TRN", "POS_ITEM_TRN", "POS_BILL_TRN", "POS_REC_TRN", "POS_TAX_TRN", "POS_CARD_TRN" })
                    {
                        // One row goes into the live table and a copy into its _HIS table, so each
                        // _DATA view must count 2 if it reads both.
                        InsertRow(c, v);
                        new SqlCommand("insert into " + v + "_HIS select * from " + v, c).ExecuteNonQuery();
                        Assert.Equal(2, Convert.ToInt32(new SqlCommand("select count(*) from " + v + "_DATA", c).ExecuteScalar()));
                    }
                    // POS_BILL_TRN_ALL sees the same two bill rows, one live and one from history.
                    Assert.Equal(2, Convert.ToInt32(new SqlCommand("select count(*) from POS_BILL_TRN_ALL", c).ExecuteScalar()));

                    // Blank lines and lines that match Expected are allowed, and any other logged
                    // error fails the test, with its text shown in the message.
                    var bad = log.Split('\n').Where(l => l.Trim() != "" && !Expected.IsMatch(l)).ToList();
                    Assert.True(bad.Count == 0, string.Join("\n", bad));

                    // The masters keyed on their number take each name once (their second index).
                    foreach (var t in new[] { "FO_ROOM_TYPE_MST(Room_Type)", "FO_TRANSACTION_HEAD_MST(Name)", "FO_Agent_MST(Name)",
                        "POS_VENDOR_MST(NAME)", "POS_UOM_MST(UOM_DESC)", "POS_TAXCODE(TaxName)", "POS_INV_ITEM_MST(NAME)" })
                    {
                        // Each statement lists only the name column; the first insert succeeds and
                        // the identical second one must fail on the unique index.
                        var insert = new SqlCommand("insert into " + t + " values('SUITE')", c);
                        insert.ExecuteNonQuery();
                        Assert.Throws<SqlException>(() => insert.ExecuteNonQuery());
                    }

                    // A second run takes the ALTER path and leaves the schema as it was.
                    var before = Schema(c, tables.Keys.Where(k => !k.StartsWith("TT")));
                    // The second run takes the ALTER path, and the schema text taken just before
                    // it must come out the same afterwards.
                    foreach (var m in Modules) new NetErpDll.ErpDll().UpdateDatabase(cs, m, "SQL SERVER");
                    Assert.Equal(before, Schema(c, tables.Keys.Where(k => !k.StartsWith("TT"))));
                }
                log = File.ReadAllText("UpdateErrorLog.txt");
                // The log is checked again after the second run, with the same allowed patterns.
                var bad2 = log.Split('\n').Where(l => l.Trim() != "" && !Expected.IsMatch(l)).ToList();
                Assert.True(bad2.Count == 0, string.Join("\n", bad2));

                // The trigger texts name columns their tables lack (POS_Code ...), so SQL Server
                // refuses every one of them, naming the column.
                File.Delete("UpdateErrorLog.txt");
                // The log was deleted just above, so it now holds only the trigger errors.
                var erp = new NetErpDll.ErpDll();
                erp.UpdateCreateTriggerMaster(cs, "SQL SERVER");
                erp.UpdateCreateTriggerTransaction(cs, "SQL SERVER");
                log = File.ReadAllText("UpdateErrorLog.txt");
                // The trigger text names POS_Code, a column its table lacks, and SQL Server
                // reports that column in its refusal.
                Assert.Contains("Invalid column name 'POS_Code'.", log);
                using (var c = new SqlConnection(cs))
                {
                    c.Open();
                    // Every trigger named in a CreateTrigger call must be absent after the
                    // refusals.
                    foreach (Match m in Regex.Matches(Source("ErpDll.UpdateDatabase.cs"), "CreateTrigger\\(\"(\\w+)\""))
                        Assert.False(Exists(c, m.Groups[1].Value), m.Groups[1].Value);
                }
            }
            finally
            {
                // The working directory is restored even when an assertion fails.
                Environment.CurrentDirectory = oldDir;
            }
        }

        /// <summary>Inserts one row with a value in every column that needs one.</summary>
        static void InsertRow(SqlConnection c, string table)
        {
            var dt = new DataTable();
            // GetSchemaTable gives one row per column, with its nullability, identity flag and
            // .NET type.
            using (var r = new SqlCommand("select * from " + table + " where 1=2", c).ExecuteReader())
                dt = r.GetSchemaTable();
            var cols = new List<string>(); var cmd = new SqlCommand { Connection = c };
            foreach (DataRow col in dt.Rows)
            {
                // Identity columns are always skipped. A nullable column is skipped unless it is
                // the first column with nothing added yet, so a table whose columns all allow
                // nulls still gets one value.
                if ((bool)col["AllowDBNull"] && cols.Count + dt.Rows.IndexOf(col) > 0 || (bool)col["IsAutoIncrement"]) continue;
                var type = (Type)col["DataType"];
                // Strings get "1", dates a fixed date, booleans true, and any other type the
                // integer 1.
                object v = type == typeof(string) ? "1" : type == typeof(DateTime) ? (object)new DateTime(2024, 1, 31) : type == typeof(bool) ? (object)true : 1;
                cols.Add((string)col["ColumnName"]);
                // Parameters are numbered by their count, so @p0, @p1 … line up with the positions
                // in cols used in the statement below.
                cmd.Parameters.AddWithValue("@p" + cmd.Parameters.Count, v);
            }
            cmd.CommandText = "insert into " + table + "(" + string.Join(",", cols) + ") values(" + string.Join(",", cols.Select((x, i) => "@p" + i)) + ")";
            cmd.ExecuteNonQuery();
        }
    }
}
