/*
 * Tests that run ErpDll's stored procedures and functions over a SqlConnection and compare what
 * they return and write with the expected figures. The SalesDatabase fixture builds one database
 * through UpdateDatabase for COMMON, SALES and FO. xUnit creates the fixture once and hands the
 * same connection string to every test in ErpDllRoutineTests. The rows a test inserts therefore
 * stay in place for the tests that run after it. Each test seeds its own rows, calls a routine the
 * way the program's forms do, and then queries the tables that routine changed.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using Xunit;

namespace Tests
{
    /// <summary>A database built by UpdateDatabase for COMMON, SALES and FO, shared by the routine tests.</summary>
    public class SalesDatabase
    {
        /// <summary>
        /// The connection string of the database that all the routine tests share.
        /// </summary>
        public readonly string ConnectionString;
        public SalesDatabase()
        {
            // TestDb.Create is given the name "sales" and returns the connection string of the new
            // database.
            ConnectionString = TestDb.Create("sales");
            // The modules are applied in the order COMMON, SALES, FO, with COMMON first.
            new NetErpDll.ErpDll().UpdateDatabase(ConnectionString, "COMMON", "SQL SERVER");
            new NetErpDll.ErpDll().UpdateDatabase(ConnectionString, "SALES", "SQL SERVER");
            new NetErpDll.ErpDll().UpdateDatabase(ConnectionString, "FO", "SQL SERVER");
        }
    }

    /// <summary>The stored procedures and functions ErpDll creates, run through the SQL Server stand-in.</summary>
    public class ErpDllRoutineTests : IClassFixture<SalesDatabase>
    {
        readonly string cs;
        /// <summary>
        /// xUnit passes in the shared fixture, so every test connects to the same database.
        /// </summary>
        public ErpDllRoutineTests(SalesDatabase db) { cs = db.ConnectionString; }

        [Fact]
        public void OrderNoAndGetRoundOffGiveWhatTheirTsqlGives()
        {
            using (var c = new SqlConnection(cs))
            {
                c.Open();
                // OrderNo increments the numeric tail and keeps its width, so INV0099 becomes
                // INV0100. GetRoundOff rounds to a multiple of its second argument: 'H' goes up
                // and 'L' goes down, and 'B' gives the nearer multiple. So 23 by 5 gives 25, 25
                // and 20, and 12.3 by 0.5 gives 12.5 up and 12 down.
                var r = new SqlCommand("select dbo.OrderNo('INV0099'), dbo.GetRoundOff(23,5,'H'), dbo.GetRoundOff(23,5,'B'), dbo.GetRoundOff(23,5,'L'),"
                    + " dbo.GetRoundOff(12.3,0.5,'H'), dbo.GetRoundOff(12.3,0.5,'L')", c).ExecuteReader();
                Assert.True(r.Read());
                Assert.Equal("INV0100", r[0]);
                // The rounded values come back as decimal, which is why the expectations use the m
                // suffix.
                Assert.Equal(new object[] { 25m, 25m, 20m, 12.5m, 12m }, new[] { r[1], r[2], r[3], r[4], r[5] });
            }
        }

        [Fact]
        public void CosaveNewWithTableParameterWritesConsumption()
        {
            using (var c = new SqlConnection(cs))
            {
                c.Open();
                new SqlCommand("insert into POS_INV_ITEM_MST(Name,Main_Unit) values('Rice',3)", c).ExecuteNonQuery();
                // max(ID) picks the row just inserted, because earlier tests may already have
                // added items to the shared database.
                var item = Convert.ToInt32(new SqlCommand("select max(ID) from POS_INV_ITEM_MST", c).ExecuteScalar());
                // Store S1 starts with 10 units on hand, worth 500.
                new SqlCommand("insert into POS_INV_ITEM_QOH(S_CODE,ID,Property_ID,QOH,QOHAMT) values('S1'," + item + ",1,10,500)", c).ExecuteNonQuery();
                // The CO reference counter for S1 starts at CO0009, and the procedure is expected
                // to use that number and then advance the counter.
                new SqlCommand("insert into POS_INV_REF(Property_ID,S_CODE,TRN_TYPE,REF_NO) values(1,'S1','CO','CO0009')", c).ExecuteNonQuery();

                // The consumption form's call (frmconsumptionfromSale): the items as a DataTable with
                // the columns of POS_TMP_ITEM_Type, passed without a type name.
                var items = new DataTable();
                // Every column is added untyped, so each one is a string column, and the values
                // below are set as text.
                foreach (var col in new[] { "ITEMID", "ITEM_QTY", "ITEM_RATE", "DISC", "TAXID", "Remark", "ACT_RATE", "ORD_NO", "SN", "DISCID",
                    "BILL_NO", "Grp", "ITEM_TYP", "Extra1", "Extra2", "Extra3", "Comp_Type", "STS" })
                    items.Columns.Add(col);
                var row = items.NewRow();
                // Only a few columns are filled, and the rest of the row stays DBNull.
                row["ITEMID"] = item.ToString(); row["ITEM_QTY"] = "2.5"; row["ITEM_RATE"] = "0"; row["DISC"] = "0"; row["Remark"] = ""; row["Extra1"] = "3";
                items.Rows.Add(row);
                var cmd = new SqlCommand("COSAVENew", c) { CommandType = CommandType.StoredProcedure };
                cmd.Parameters.Add("@Remark", SqlDbType.NVarChar).Value = "1-31012024-S1";
                cmd.Parameters.Add("@uid", SqlDbType.NVarChar).Value = "ADMIN";
                cmd.Parameters.Add("@dt", SqlDbType.DateTime).Value = "2024/01/31";
                cmd.Parameters.Add("@Propertyid", SqlDbType.NVarChar).Value = "1";
                cmd.Parameters.Add("@Store", SqlDbType.NVarChar).Value = "S1";
                // AddWithValue with a DataTable makes a table-valued parameter.
                cmd.Parameters.AddWithValue("@tmpitem", items);
                cmd.Parameters.Add("@EFLAG", SqlDbType.NVarChar).Value = "N";
                cmd.Parameters.Add("@ERefNo", SqlDbType.NVarChar).Value = "";
                // The procedure returns the reference number it used as its scalar result.
                Assert.Equal("CO0009", cmd.ExecuteScalar());

                var trn = new DataTable();
                new SqlDataAdapter("select * from POS_INV_ITEM_TRN where REF_NO='CO0009'", c).Fill(trn);
                Assert.Equal(1, trn.Rows.Count);
                Assert.Equal("CO", trn.Rows[0]["TRN_TYPE"]);
                Assert.Equal(2.5, Convert.ToDouble(trn.Rows[0]["QTY"]));
                // QOH drops by the consumed 2.5, from 10 to 7.5; QOHAMT stays at 500 and the bill
                // amount is 0, because the line's rate is 0.
                Assert.Equal(7.5, Convert.ToDouble(new SqlCommand("select QOH from POS_INV_ITEM_QOH where S_CODE='S1' and ID=" + item, c).ExecuteScalar()));
                Assert.Equal(500.0, Convert.ToDouble(new SqlCommand("select QOHAMT from POS_INV_ITEM_QOH where S_CODE='S1' and ID=" + item, c).ExecuteScalar()));
                Assert.Equal("B", new SqlCommand("select Status from POS_INV_BILL_TRN where REF_NO='CO0009' and TRN_TYPE='CO'", c).ExecuteScalar());
                Assert.Equal(0.0, Convert.ToDouble(new SqlCommand("select Amount from POS_INV_BILL_TRN where REF_NO='CO0009' and TRN_TYPE='CO'", c).ExecuteScalar()));
                // After use, the counter has moved on from CO0009 to CO0010.
                Assert.Equal("CO0010", new SqlCommand("select REF_NO from POS_INV_REF where S_CODE='S1' and TRN_TYPE='CO'", c).ExecuteScalar());
            }
        }

        [Fact]
        public void CheckoutBillTaxesTheRegistrationsLiveLinesOnly()
        {
            using (var c = new SqlConnection(cs))
            {
                c.Open();
                // FB001 is the bill number that the checkout is expected to hand back through
                // @ORDNN.
                new SqlCommand("insert into FO_Config(Property_ID,Bill_No,House_Keeping) values(1,'FB001',0)", c).ExecuteNonQuery();
                // R1's live line L1 and cancelled line L2, and another property's line under the
                // same number L1.
                foreach (var line in new[] { "1,'L1','R1','B',1000,25", "1,'L2','R1','C',500,12.5", "2,'L1','R9','B',800,20" })
                {
                    // Each string gives property, line number, registration, status, amount and
                    // tax; string.Join with (v, 0, 4) takes the first four fields for the value
                    // list.
                    var v = line.Split(',');
                    // Every line starts with a discount of 5, so the later check can tell which
                    // line the checkout rewrote.
                    new SqlCommand("insert into FO_BILL_TRN(Property_ID,TRN_REFNO,REG_NO,Status,DT,Amount,DISC) values(" + string.Join(",", v, 0, 4) + ",'2024/01/31'," + v[4] + ",5)", c).ExecuteNonQuery();
                    // v[1] already carries its quotes, so the line number goes into the SQL
                    // unchanged.
                    new SqlCommand("insert into FO_TRN_TAX(Property_ID,TRN_REFNO,DT,TAXCODE,TAXONAMT,TAXAMT,TAXPER) values(" + v[0] + "," + v[1] + ",'2024/01/31','CG'," + v[4] + "," + v[5] + ",2.5)", c).ExecuteNonQuery();
                }
                // The registration's live line, in the program's @tmpitem table; its tax structure
                // has no codes.
                var items = Restaurant.global.Item();
                var row = items.NewRow();
                row["ITEMID"] = 1; row["ITEM_RATE"] = 1000; row["DISC"] = 0; row["TAXID"] = 0; row["ORD_NO"] = "L1";
                items.Rows.Add(row);
                var cmd = new SqlCommand("Checkout", c) { CommandType = CommandType.StoredProcedure };
                cmd.Parameters.Add("@propertyid", SqlDbType.Int).Value = 1;
                cmd.Parameters.Add("@dt", SqlDbType.DateTime).Value = "2024/01/31";
                cmd.Parameters.Add("@ROOM", SqlDbType.NVarChar).Value = "101";
                cmd.Parameters.Add("@uid", SqlDbType.NVarChar).Value = "ADMIN";
                cmd.Parameters.Add("@regno", SqlDbType.NVarChar).Value = "R1";
                cmd.Parameters.AddWithValue("@tmpitem", items);
                // The output parameter needs an explicit size of 100; the procedure writes the
                // bill number into it.
                cmd.Parameters.Add("@ORDNN", SqlDbType.NVarChar, 100).Direction = ParameterDirection.Output;
                cmd.Parameters.Add("@Status", SqlDbType.NVarChar).Value = "B";
                cmd.Parameters.Add("@remark", SqlDbType.NVarChar).Value = "";
                cmd.Parameters.Add("@editmode", SqlDbType.NVarChar).Value = "n";
                cmd.Parameters.Add("@BillNo", SqlDbType.NVarChar).Value = "";
                cmd.ExecuteNonQuery();
                Assert.Equal("FB001", cmd.Parameters["@ORDNN"].Value);
                var tax = new DataTable();
                new SqlDataAdapter("select TaxCode,TaxOnAmt,TaxAmt from FO_BILL_TAX where Bill_No='FB001'", c).Fill(tax);
                // Only L1 of property 1 on registration R1 is taxed. L2 is left out because its
                // status is 'C', and property 2's L1 belongs to another property.
                Assert.Equal(1, tax.Rows.Count);
                // The tax row copies the stored line's CG figures: tax on 1000, amount 25.
                Assert.Equal(new object[] { "CG", 1000m, 25m }, tax.Rows[0].ItemArray);
                // The line's new discount is written to this property's L1 only.
                Assert.Equal("1:0 2:5", string.Join(" ", new[] { 1, 2 }.Select(p => p + ":" + new SqlCommand("select DISC from FO_BILL_TRN where TRN_REFNO='L1' and Property_ID=" + p, c).ExecuteScalar())));
            }
        }

        [Fact]
        public void ProcedureOutputParameterAndResultSetComeBack()
        {
            using (var c = new SqlConnection(cs))
            {
                c.Open();
                // insertusertypemaster answers with a one-row result set holding the new identity.
                var cmd = new SqlCommand("insertusertypemaster", c) { CommandType = CommandType.StoredProcedure };
                cmd.Parameters.AddWithValue("@description", "Cashier");
                cmd.Parameters.AddWithValue("@status", "A");
                cmd.Parameters.AddWithValue("@adminright", false);
                cmd.Parameters.AddWithValue("@commonuser", true);
                // ExecuteScalar takes the first column of the one-row result, which is the new ID,
                // and it is then used to read the row back.
                var id = Convert.ToInt32(cmd.ExecuteScalar());
                Assert.Equal("Cashier", new SqlCommand("select Description from POS_User_Typ where ID=" + id, c).ExecuteScalar());

                // An OUTPUT parameter built the way the sales procedures build their number lists.
                new SqlCommand("create procedure [dbo].[TestOrdList](@n int,@ORDNN nvarchar(100) output) WITH ENCRYPTION as \n"
                    + " declare @i int \n set @i=1 \n set @ORDNN='' \n while @i<=@n \n begin \n"
                    + "   set @ORDNN=@ORDNN+(select dbo.OrderNo('K00'+str(@i,1)))+'^' \n   set @i=@i+1 \n end \n select @i", c).ExecuteNonQuery();
                // TestOrdList loops with @i = 1 and 2 and passes 'K001' and then 'K002' to
                // OrderNo. That builds "K002^K003^", and after the loop it selects @i, which is 3.
                cmd = new SqlCommand("TestOrdList", c) { CommandType = CommandType.StoredProcedure };
                cmd.Parameters.Add("@n", SqlDbType.NVarChar).Value = "2";
                // Size 10 exactly fits the 10-character list "K002^K003^".
                cmd.Parameters.Add("@ORDNN", SqlDbType.NVarChar, 10).Direction = ParameterDirection.Output;
                var dt = new DataTable();
                dt.Load(cmd.ExecuteReader());
                // Load reads the result set and closes the reader, and only then does the output
                // parameter hold its value for the check below.
                Assert.Equal(3, Convert.ToInt32(dt.Rows[0][0]));
                Assert.Equal("K002^K003^", cmd.Parameters["@ORDNN"].Value);
            }
        }

        [Fact]
        public void SqlDbBackupWritesDumpUnderServerPath()
        {
            // A unique temp folder with a Backup subfolder is created, and its path is stored as
            // the company's Server_Path.
            var dir = Path.Combine(Path.GetTempPath(), "bk_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Path.Combine(dir, "Backup"));
            using (var c = new SqlConnection(cs))
            {
                c.Open();
                var ins = new SqlCommand("insert into POS_COMP(Property_ID,Comp_Name,Server_Path) values(1,'Test',@p)", c);
                ins.Parameters.AddWithValue("@p", dir);
                ins.ExecuteNonQuery();
                var cmd = new SqlCommand("SQLDBBACKUP", c) { CommandType = CommandType.StoredProcedure };
                // @ss is given the current database's name.
                cmd.Parameters.AddWithValue("@ss", c.Database);
                cmd.ExecuteNonQuery();
            }
            // Exactly one file whose name starts with Backup and ends in .bak must appear under
            // the Backup subfolder.
            var files = Directory.GetFiles(Path.Combine(dir, "Backup"), "Backup*.bak");
            Assert.Single(files);
            // The dump must contain a CREATE TABLE statement for pos_comp, matched without regard
            // to case.
            Assert.Contains("CREATE TABLE `pos_comp`", File.ReadAllText(files[0]), StringComparison.OrdinalIgnoreCase);
        }
    }
}
