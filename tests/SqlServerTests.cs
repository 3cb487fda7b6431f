/*
 * Each test creates its own database with TestDb.Create and sends statements through SqlClient the
 * way the program writes them. The first checks identity values, quoting, implicit conversions,
 * parameters and the .NET types of the columns read back. The second checks that a truncate inside
 * a transaction is undone by Rollback.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using Xunit;

namespace Tests
{
    /// <summary>The SQL Server stand-in as the program's SqlClient uses it.</summary>
    public class SqlServerTests
    {
        [Fact]
        public void PlainStatementsRoundTrip()
        {
            var cs = TestDb.Create();
            using (var c = new SqlConnection(cs))
            {
                c.Open();
                // The spacing and the money, bit and smallint types follow the program's own table
                // scripts.
                new SqlCommand("CREATE TABLE POS_T (  ID smallint  not null IDENTITY(1,1), Name nvarchar (30) not null, Amt money  null, Flag bit  null, DT datetime  null, Qty float  null )", c).ExecuteNonQuery();
                // The insert uses a lower-case table name, a doubled quote, the string 'True' for
                // the bit and a yyyy/mm/dd date. SCOPE_IDENTITY gives 1 for the first row.
                var id = new SqlCommand("insert into pos_t(Name,Amt,Flag,DT,Qty) values(N'a''b',12.5,'True','2024/01/31',2.5); select SCOPE_IDENTITY()", c).ExecuteScalar();
                Assert.Equal(1, Convert.ToInt32(id));
                var cmd = new SqlCommand("select top 1 Name + '-' + convert(varchar, DT, 111) as [The Name], Amt, Flag, Qty, ID from dbo.[POS_T] where DT='2024/01/31' and ID=@p0", c);
                // The parameter is a string "1" compared with the smallint ID, so it relies on
                // implicit conversion.
                cmd.Parameters.AddWithValue("@p0", "1");
                var dt = new DataTable();
                dt.Load(cmd.ExecuteReader());
                Assert.Equal("a'b-2024/01/31", dt.Rows[0]["The Name"]);
                // money is read back as decimal and smallint as short.
                Assert.Equal(typeof(decimal), dt.Columns["Amt"].DataType);
                Assert.True(Convert.ToBoolean(dt.Rows[0]["Flag"]));
                Assert.Equal(typeof(short), dt.Columns["ID"].DataType);
            }
        }
    
        [Fact]
        public void TruncateInTransactionIsRolledBack()
        {
            var cs = TestDb.Create();
            using (var c = new SqlConnection(cs))
            {
                c.Open();
                new SqlCommand("CREATE TABLE POS_X ( ID int null )", c).ExecuteNonQuery();
                new SqlCommand("insert into POS_X values(1); insert into POS_X values(2)", c).ExecuteNonQuery();
                var tr = c.BeginTransaction("DayEndTransaction");
                // The two rows become four, the truncate leaves zero inside the transaction, and
                // Rollback brings back the original two.
                new SqlCommand("Insert into POS_X select * from POS_X", c, tr).ExecuteNonQuery();
                new SqlCommand("truncate Table POS_X", c, tr).ExecuteNonQuery();
                Assert.Equal(0, Convert.ToInt32(new SqlCommand("select count(*) from POS_X", c, tr).ExecuteScalar()));
                tr.Rollback();
                Assert.Equal(2, Convert.ToInt32(new SqlCommand("select count(*) from POS_X", c).ExecuteScalar()));
            }
        }
    }
}
