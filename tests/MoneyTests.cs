using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using Main;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The bill's money rules in objmain against the SQL functions ErpDll creates for the same
    /// job (the sales procedures use those): GetRoundOff and dblTax_Calculation.
    /// </summary>
    public class MoneyTests
    {
        public MoneyTests()
        {
            Session.Start();
        }

        [Fact]
        public void RoundOffFollowsTheSqlFunction()
        {
            objmain obj = new objmain();
            foreach (double step in new[] { 5, 1, 0.5, 0.25 })
                foreach (string by in new[] { "H", "B", "L" })
                {
                    Session.Exec("update POS_Config set Round_DBL=@p0,Round_BY=@p1", step, by);
                    foreach (double value in new[] { 23, 22.5, 20, 12.3, 12.5, 12.25, 107.129 })
                    {
                        double sql = Convert.ToDouble(Session.Scalar("select dbo.GetRoundOff(@p0,@p1,@p2)", value, step, by));
                        Assert.True(sql == obj.GetRoundOff(value), $"step {step} {by} value {value}: SQL {sql}, objmain {obj.GetRoundOff(value)}");
                    }
                }
            // The worked examples of the SQL text.
            Session.Exec("update POS_Config set Round_DBL=5,Round_BY='B'");
            Assert.Equal(25, obj.GetRoundOff(22.5));
            Session.Exec("update POS_Config set Round_DBL=0.5,Round_BY='H'");
            Assert.Equal(12.5, obj.GetRoundOff(12.3));
            Assert.Equal(12.5, obj.GetRoundOff(12.5));
        }

        [Fact]
        public void TaxFollowsTheSqlFunction()
        {
            // A cess of 10% on the CGST line, and a service tax on half the amount plus that
            // cess, besides the structure's CGST and SGST.
            int cess = Session.Insert("POS_TAXCODE", "TaxName", "CESS", "TaxType", 3, "Status", "A", "PrnOrd", 3, "IS_MANUAL", false);
            int service = Session.Insert("POS_TAXCODE", "TaxName", "SERVICE", "TaxType", 2, "Status", "A", "PrnOrd", 4, "IS_MANUAL", false);
            Session.Insert("POS_TAXSTRUTRN", "TaxStruID", Session.TaxStruId, "TaxSrNo", 3, "TaxCodeID", cess, "CalcType", "E", "Factor", 10, "TaxOn", "Tax", "TaxNo", 1, "CalculatedOn", "T", "TaxOnDisc", "N", "BASE", 100);
            Session.Insert("POS_TAXSTRUTRN", "TaxStruID", Session.TaxStruId, "TaxSrNo", 4, "TaxCodeID", service, "CalcType", "E", "Factor", 12.5, "TaxOn", "Tax", "TaxNo", 3, "CalculatedOn", "B", "TaxOnDisc", "Y", "BASE", 50);
            // A surcharge on half of the amount plus the CGST, whose taxable amount is that sum.
            int surcharge = Session.Insert("POS_TAXCODE", "TaxName", "SURCHARGE", "TaxType", 2, "Status", "A", "PrnOrd", 5, "IS_MANUAL", false);
            Session.Insert("POS_TAXSTRUTRN", "TaxStruID", Session.TaxStruId, "TaxSrNo", 5, "TaxCodeID", surcharge, "CalcType", "E", "Factor", 20, "TaxOn", "Tax", "TaxNo", 1, "CalculatedOn", "S", "TaxOnDisc", "N", "BASE", 50);
            string[] codes = { Session.CgstId.ToString(), Session.SgstId.ToString(), cess.ToString(), service.ToString(), surcharge.ToString() };
            objmain obj = new objmain();
            foreach (double[] c in new[] { new[] { 1000.0, 100 }, new[] { 333.33, 0 }, new[] { 57.5, 5.75 } })
            {
                Dictionary<string, string> taxes = obj.CalculateTax(Session.TaxStruId.ToString(), c[0].ToString(), c[1].ToString(), null)
                    .Split((char)2).Select(e => e.Split((char)1)).ToDictionary(e => e[0], e => e[1] + " on " + e[2]);
                Assert.Equal(SqlTaxes(Session.TaxStruId, c[0], c[1], codes), taxes);
                // Only the given codes when the taxes were edited by hand.
                string only = obj.CalculateTax(Session.TaxStruId.ToString(), c[0].ToString(), c[1].ToString(), new List<string> { Session.SgstId.ToString() });
                Assert.Equal("SGST", only.Split((char)1)[0]);
                Assert.DoesNotContain((char)2, only);
            }
            Assert.Equal("CGST\u000122.50\u0001900.00\u0002SGST\u000122.50\u0001900.00\u0002CESS\u00012.25\u000122.50\u0002SERVICE\u000159.06\u0001472.50\u0002SURCHARGE\u0001102.25\u0001511.25",
                obj.CalculateTax(Session.TaxStruId.ToString(), "1000", "100", null));
        }

        /// <summary>
        /// dbo.dblTax_Calculation with every code given: name, then "tax on taxable". A table
        /// parameter reaches the function through a procedure, as the sales procedures call it.
        /// </summary>
        static Dictionary<string, string> SqlTaxes(int stru, double amount, double disc, string[] codes)
        {
            if (Session.Rows("select * from sysobjects where name='TestTaxes'").Rows.Count == 0)
                Session.Exec("create procedure TestTaxes(@stru int,@amt float,@disc float,@tmptax POS_TMP_TAX_TYPE readonly) as " +
                    "select c.TaxName,t.x,t.y from dbo.dblTax_Calculation(@stru,@amt,@disc,@tmptax) t, POS_TAXCODE c where c.ID=t.taxid");
            DataTable tmptax = Restaurant.global.TaxTrn();
            foreach (string code in codes) tmptax.Rows.Add(code, "", 0, 0, 0, 0);
            using (SqlCommand cmd = new SqlCommand("TestTaxes", globalclass.conn))
            {
                cmd.CommandType = CommandType.StoredProcedure;
                cmd.Parameters.AddWithValue("@stru", stru);
                cmd.Parameters.AddWithValue("@amt", amount);
                cmd.Parameters.AddWithValue("@disc", disc);
                cmd.Parameters.AddWithValue("@tmptax", tmptax);
                DataTable t = new DataTable();
                new SqlDataAdapter(cmd).Fill(t);
                return t.Rows.Cast<DataRow>().ToDictionary(r => r[0].ToString(), r => Convert.ToDecimal(r[2]).ToString("0.00") + " on " + Convert.ToDecimal(r[1]).ToString("0.00"));
            }
        }
    }
}
