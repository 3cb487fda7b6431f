using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Main;
using Restaurant;
using Restaurant.Reports;
using Xunit;
using static Tests.FormDriver;

namespace Tests
{
    /// <summary>
    /// The reports on seeded sales: each report form, driven through its own controls, hands the
    /// report window data whose rows and totals match the bills; the day end exports its PDFs and
    /// mails them.
    /// </summary>
    public class ReportTests
    {
        /// <summary>
        /// What the report window that the form opened shows: caption → data table (the formula
        /// texts, the report's tables, then "Subreport n: ..." tables). The window is closed.
        /// </summary>
        internal static Dictionary<string, DataTable> Shown()
        {
            frmreportviewer viewer = Application.OpenForms.OfType<frmreportviewer>().Single();
            TabControl tabs = (TabControl)viewer.crystalReportViewer1.Controls[0];
            Dictionary<string, DataTable> parts = tabs.TabPages.Cast<TabPage>().ToDictionary(p => p.Text, p => (DataTable)((DataGridView)p.Controls[0]).DataSource);
            viewer.Close();
            return parts;
        }

        /// <summary>
        /// A bill of today on an order, with CGST and SGST at 2.5% each on the taxable amount and
        /// its receipts (settlement id, amount, ...). A cancelled bill gets no taxes or receipts.
        /// </summary>
        static void Bill(string bill, string order, string sts, double taxable, double total, params object[] receipts)
        {
            DateTime d = DateTime.Today;
            Session.Insert("POS_BILL_TRN", "PROPERTY_ID", Session.PropertyId, "POSID", Session.PosId, "DT", d, "BILL_NO", bill, "Taxable", taxable, "NonTaxable", 0,
                "TAX1", taxable * 0.025, "TAX2", taxable * 0.025, "TAX3", 0, "TAX4", 0, "ROUNDOFF", 0, "TOTAL", total, "STS", sts, "SHIFT", "SHIFT1",
                "Reason", sts == "C" ? "WRONG TABLE" : "", "Remark", "", "UID", "ASAPPOS", "AUID", "ASAPPOS", "Time", DateTime.Now, "DV_Time", DateTime.Now,
                "DISC", 0, "SUB_TOTAL", taxable, "Tbl", "T1", "Pax", 2);
            Session.Exec("update POS_ORDER_TRN set Bill_No=@p0 where ORDER_NO=@p1", bill, order);
            if (sts != "C")
            {
                Session.Insert("POS_TAX_TRN", "PROPERTY_ID", Session.PropertyId, "POSID", Session.PosId, "DT", d, "BILL_NO", bill, "TAXID", Session.CgstId, "TAXONAMT", taxable, "TAXAMT", taxable * 0.025);
                Session.Insert("POS_TAX_TRN", "PROPERTY_ID", Session.PropertyId, "POSID", Session.PosId, "DT", d, "BILL_NO", bill, "TAXID", Session.SgstId, "TAXONAMT", taxable, "TAXAMT", taxable * 0.025);
            }
            for (int i = 0; i < receipts.Length; i += 2)
                Session.Insert("POS_REC_TRN", "PROPERTY_ID", Session.PropertyId, "POSID", Session.PosId, "DT", d, "BILL_NO", bill, "SETTID", receipts[i], "Amount", receipts[i + 1],
                    "SETT_TYP", "B", "UID", "ASAPPOS", "Remark", "", "REF_NO", bill + "/" + i);
        }

        /// <summary>An order (KOT) of today with its lines (item id, quantity, rate, ...).</summary>
        internal static void Order(string order, string sts, params object[] lines)
        {
            DateTime d = DateTime.Today;
            Session.Insert("POS_ORDER_TRN", "PROPERTY_ID", Session.PropertyId, "POSID", Session.PosId, "DT", d, "ORDER_NO", order, "Tbl", "T1", "Stw", "", "Pax", 2,
                "STS", sts, "Shift", "SHIFT1", "Time", DateTime.Now, "UID", "ASAPPOS", "Bill_No", "");
            for (int i = 0; i < lines.Length; i += 3)
            {
                double amt = Convert.ToDouble(lines[i + 1]) * Convert.ToDouble(lines[i + 2]);
                Session.Insert("POS_ITEM_TRN", "PROPERTY_ID", Session.PropertyId, "POSID", Session.PosId, "DT", d, "ORDER_NO", order, "S_NO", i / 3 + 1, "ITEMID", lines[i],
                    "ITEM_QTY", lines[i + 1], "ITEM_RATE", lines[i + 2], "ITEM_AMT", amt, "ITEM_DISC", 0, "TAXID", Session.TaxStruId, "ITEM_TAX1", amt * 0.025, "ITEM_TAX2", amt * 0.025,
                    "ITEM_TAX3", 0, "ITEM_TAX4", 0, "GrpID", Session.GroupId, "STS", sts);
            }
        }

        /// <summary>
        /// A session with today's sales: K1 billed as B1 (500 taxable, paid 325 cash + 200 card),
        /// K2 billed as B2 (220, paid by card), K3 complimentary (NC), K4 cancelled, and K5 billed
        /// as B3, then cancelled with its bill.
        /// </summary>
        internal static void Sales()
        {
            Session.Start();
            int[] it = Session.ItemIds;
            for (int i = 0; i < it.Length; i++) Session.Exec("update POS_ITEM_MST set Item_Cost=@p0 where ID=@p1", new[] { 100.0, 60.0, 10.0 }[i], it[i]);
            Order("K1", "B", it[0], 2, 250.0);
            Order("K2", "B", it[1], 1, 180.0, it[2], 1, 40.0);
            Order("K3", "Q", it[2], 3, 40.0);
            Order("K4", "C", it[0], 1, 250.0);
            Order("K5", "C", it[1], 1, 180.0);
            Bill("B1", "K1", "P", 500, 525, Session.CashId, 325.0, Session.CardId, 200.0);
            Bill("B2", "K2", "P", 220, 231, Session.CardId, 231.0);
            Bill("B3", "K5", "C", 180, 189);
        }

        static double Sum(DataTable t, string column, string where = null)
        {
            return t.Select(where).Sum(r => Convert.ToDouble(r[column]));
        }

        [Fact]
        public void CollectionReportSplitsEachPaidBillOverItsReceipts()
        {
            Sales();
            using (ModalDialogs dialogs = new ModalDialogs())
            {
                frmCollectionReport form = new frmCollectionReport();
                form.Show();
                Pump();
                C<Button>(form, "btnok").PerformClick();
                Assert.Empty(dialogs.Seen);
                Dictionary<string, DataTable> shown = Shown();
                form.Close();

                DataTable t = shown["CollectionReport"];
                Assert.Equal(new[] { "B1 CARD 200", "B1 CASH 325", "B2 CARD 231" },
                    t.Rows.Cast<DataRow>().Select(r => r["BillNo"] + " " + r["SettMode"] + " " + r["Amount"]).OrderBy(x => x));
                // Each receipt carries its share of the bill's taxable amount and taxes.
                Assert.Equal(500.0, Sum(t, "Taxable", "BillNo='B1'"), 6);
                Assert.Equal(200.0 / 525 * 12.5, Sum(t, "Tax1", "BillNo='B1' and SettMode='CARD'"), 6);
                Assert.Equal(756.0, Sum(t, "Amount"), 6);
                Assert.Equal("YST TEST RESTAURANT", shown["Subreport 0: Table"].Rows[0]["comp_Name"]);
                // The form's dates run from the first of the business month to the business date.
                Assert.Equal("'Payment Report(Detail) from " + DateTime.Today.AddDays(1 - DateTime.Today.Day).ToString("dd/MM/yyyy") + " to " +
                    DateTime.Today.ToString("dd/MM/yyyy") + "'", shown["Formula Fields"].Select("Name='header'")[0]["Text"]);
            }
        }

        [Fact]
        public void ItemSalesTaxAndMarginReportsCountTheRightOrders()
        {
            Sales();
            using (ModalDialogs dialogs = new ModalDialogs())
            {
                Dictionary<string, DataTable> shown = new Dictionary<string, DataTable>();
                foreach (string flag in new[] { "I", "T", "M" })
                {
                    frmItemSalesReport form = new frmItemSalesReport();
                    form.ReportFlag = flag;
                    form.Show();
                    Pump();
                    C<Button>(form, "btnok").PerformClick();
                    Assert.Empty(dialogs.Seen);
                    foreach (KeyValuePair<string, DataTable> part in Shown()) shown[part.Key] = part.Value;
                    form.Close();
                }

                // Item sales: billed orders as sales, the NC order as complimentary, cancelled
                // orders left out.
                DataTable i = shown["ItemSalesReport"];
                Assert.Equal(4.0, Sum(i, "SaleQty"));
                Assert.Equal(720.0, Sum(i, "SaleValue"));
                Assert.Equal(3.0, Sum(i, "CompQty"));
                Assert.Equal(120.0, Sum(i, "CompValue"));
                Assert.Equal(2.0, Sum(i, "SaleQty", "ItemName='PANEER TIKKA'"));
                // Item tax: billed orders only, with their line taxes.
                DataTable t = shown["ItemTaxReport"];
                Assert.Equal(4.0, Sum(t, "qty"));
                Assert.Equal(720.0, Sum(t, "Amount"));
                Assert.Equal(18.0, Sum(t, "tax1"));
                // Item margin: the NC order counts; cost is quantity times the item's cost.
                DataTable m = shown["ItemMarginReport"];
                Assert.Equal(840.0, Sum(m, "SalVal"));
                Assert.Equal(2 * 100.0 + 60 + 4 * 10, Sum(m, "CostVal"));
            }
        }

        [Fact]
        public void ItemTaxAndMarginReportsGiveTheSameTotalsForEachRangeAndOutlet()
        {
            Sales();
            int[] it = Session.ItemIds;
            Session.Exec("update POS_ITEM_TRN set ITEM_TAX3=1");
            // Under operation type O the margin report's cost is the outlet's sale issues of the item.
            Session.Insert("POS_INV_ITEM_TRN", "DT", DateTime.Today, "REF_NO", "S1", "S_CODE", Session.PosId, "SNO", 1, "CODE", it[0], "QTY", 2, "Rate", 90.0,
                "TRN_TYPE", "SA", "Property_ID", Session.PropertyId);
            string items = it.Min() + "-" + it.Max(), cat = Session.CategoryId + "-" + Session.CategoryId, kit = Session.KitchenId + "-" + Session.KitchenId;
            using (ModalDialogs dialogs = new ModalDialogs())
            {
                // flag, range option, from-to, outlet, operation type
                foreach (string[] run in new[] {
                    new[] { "T", "optItem", items, "RESTAURANT", "" }, new[] { "T", "optCategory", cat, "", "" }, new[] { "T", "optCategory", cat, "RESTAURANT", "" },
                    new[] { "T", "optKitchen", "", "", "" }, new[] { "T", "optKitchen", kit, "RESTAURANT", "" },
                    new[] { "M", "optItem", items, "", "" }, new[] { "M", "optCategory", cat, "RESTAURANT", "" }, new[] { "M", "optItem", "", "", "O" } })
                {
                    objmain.OperationType = run[4];
                    frmItemSalesReport form = new frmItemSalesReport();
                    form.ReportFlag = run[0];
                    form.Show();
                    Pump();
                    C<RadioButton>(form, run[1]).Checked = true;
                    C<TextBox>(form, "txtfrom").Text = run[2].Split('-')[0];
                    C<TextBox>(form, "txtto").Text = run[2].Split('-').Last();
                    C<ComboBox>(form, "cbopos").Text = run[3];
                    C<Button>(form, "btnok").PerformClick();
                    objmain.OperationType = "";
                    Assert.Empty(dialogs.Seen);
                    Dictionary<string, DataTable> shown = Shown();
                    form.Close();
                    string at = string.Join(" ", run);
                    if (run[0] == "T")
                    {
                        DataTable t = shown["ItemTaxReport"];
                        Assert.True(Sum(t, "Amount") == 720 && Sum(t, "tax1") == 18 && Sum(t, "tax2") == 18 && Sum(t, "tax3") == 3 && Sum(t, "tax4") == 0, at);
                    }
                    else
                    {
                        DataTable m = shown["ItemMarginReport"];
                        Assert.True(Sum(m, "SalVal") == 840 && Sum(m, "CostVal") == (run[4] == "O" ? 180 : 300), at);
                    }
                }
            }
        }

        [Fact]
        public void TaxCollectionReportListsEachBillsAmountsTaxesAndPayments()
        {
            Sales();
            using (ModalDialogs dialogs = new ModalDialogs())
            {
                frmTaxCollectionReport form = new frmTaxCollectionReport();
                form.Show();
                Pump();
                C<Button>(form, "btnOK").PerformClick();
                Assert.Empty(dialogs.Seen);
                DataTable t = Shown()["TaxCollectionReport"];
                form.Close();

                Assert.Equal(new[] { "B1", "B2" }, t.Rows.Cast<DataRow>().Select(r => r["BillNo"].ToString()).Distinct().OrderBy(x => x));
                Assert.Equal(756.0, Sum(t, "Amt", "Caption='Gross'"));
                Assert.Equal(720.0, Sum(t, "Amt", "Caption='Taxable'"));
                Assert.Equal(18.0, Sum(t, "Amt", "Caption='CGST Tax'"));
                Assert.Equal(18.0, Sum(t, "Amt", "Caption='SGST Tax'"));
                Assert.Equal(325.0, Sum(t, "Amt", "Caption='CASH'"));
                Assert.Equal(431.0, Sum(t, "Amt", "Caption='CARD'"));

                // By category, each bill's tax is shared among its item groups and adds up to it,
                // also when a line of B2 has a structure of CGST alone: B2's SGST goes to the
                // other line's group, its CGST to both.
                int cgstOnly = Session.Insert("POS_TAXSTRU", "TaxStruName", "CGST ONLY", "TaxType", "E", "Status", "A", "Modules", "S");
                Session.Insert("POS_TAXSTRUTRN", "TaxStruID", cgstOnly, "TaxSrNo", 1, "TaxCodeID", Session.CgstId, "CalcType", "E", "Factor", 2.5, "TaxOn", "Disc", "TaxNo", 0, "TaxOnDisc", "N", "BASE", 100);
                Session.Exec("update POS_ITEM_TRN set TAXID=@p0 where ORDER_NO='K2' and S_NO=2", cgstOnly);
                form = new frmTaxCollectionReport();
                form.Show();
                Pump();
                C<RadioButton>(form, "optcategory").Checked = true;
                C<Button>(form, "btnOK").PerformClick();
                Assert.Empty(dialogs.Seen);
                t = Shown()["TaxCollectionReportcategory"];
                form.Close();
                Assert.Equal(18.0, Math.Round(Sum(t, "Amt", "Caption='CGST'"), 2));
                Assert.Equal(18.0, Math.Round(Sum(t, "Amt", "Caption='SGST'"), 2));
            }
        }

        /// <summary>
        /// The steward report valued at cost: an item with no cost stops it with an error, and once
        /// the cost is there the report runs again on the same connection.
        /// </summary>
        [Fact]
        public void StewardReportAtCostRunsAgainAfterAnItemWithoutCost()
        {
            Sales();
            Session.Exec("update POS_ITEM_MST set Item_Cost=null where ID=@p0", Session.ItemIds[2]);
            using (ModalDialogs dialogs = new ModalDialogs())
            {
                frmCashierStewardReport form = new frmCashierStewardReport { Text = "Steward Wise Sale Report" };
                form.Show();
                Pump();
                C<ComboBox>(form, "cboValuation").Text = "Cost Price";
                C<Button>(form, "btnok").PerformClick();
                Assert.Single(dialogs.Seen);
                Session.Exec("update POS_ITEM_MST set Item_Cost=10 where ID=@p0", Session.ItemIds[2]);
                C<Button>(form, "btnok").PerformClick();
                Assert.Single(dialogs.Seen);
                DataTable t = Shown()["Table"];
                form.Close();
                // Billed orders K1 and K2: 2 x 100 + 60 + 10.
                Assert.Equal(270.0, Sum(t, "amt"), 6);
            }
        }

        [Fact]
        public void BillCancellationReportListsTheCancelledBills()
        {
            Sales();
            using (ModalDialogs dialogs = new ModalDialogs())
            {
                // The manager window's menu sets the report before it opens the form.
                new objmain().Set_reportflag("BILLCAN");
                frmmiscellaneousreport form = new frmmiscellaneousreport();
                form.Show();
                Pump();
                Assert.Equal("Void Bill Report", form.Text);
                C<RadioButton>(form, "optSummary").Checked = true;
                C<Button>(form, "btnok").PerformClick();
                Assert.Empty(dialogs.Seen);
                Dictionary<string, DataTable> shown = Shown();
                form.Close();

                DataRow bill = shown["CompReport"].Rows.Cast<DataRow>().Single();
                Assert.Equal("B3", bill["Bill_No"]);
                Assert.Equal("WRONG TABLE", bill["Remark"]);
                Assert.Equal(189.0, Convert.ToDouble(bill["Total"]));
            }
        }

        /// <summary>
        /// The day end closes the day, exports the reports POS_Email_Report picks as PDFs into DOC/
        /// and mails them, with the SMTP settings of POS_Config, to the active 'Z' rows of
        /// POS_ONLINE_MST: here the stand-in SMTP server, which writes what it gets to .run/mail.log.
        /// </summary>
        [Fact]
        public void DayEndExportsTheReportsAndMailsThem()
        {
            Sales();
            Session.Exec("update POS_Config set DC_POB=0,Act_Email=1,Act_EmailDayEnd=1,SMTP_Server='127.0.0.1',Port=@p0,Email='pos@yst.test',Password=''",
                Environment.GetEnvironmentVariable("YST_SMTP_PORT") ?? "2525");
            Session.Insert("POS_Email_Report", "Field1", true, "Field2", true, "Field3", true, "Field4", true, "Field5", true, "Field6", true, "Field7", true,
                "Field8", true, "MODULE", "S");
            Session.Insert("POS_Online_Mst", "Description", "manager@yst.test", "Status", "A", "Flag", "Z");
            string[] pdfs = { "SALE_REPORT", "COLLECTION_REPORT", "TAX_COLLECTION_REPORT", "ITEM_SALE_REPORT", "SALE_SUMMARY", "DISCOUNTED_BILL",
                "MODIFIED_BILL", "BILL_CANCELLATION_REPORT" };
            string doc = Path.Combine(Session.OutDir, "DOC");
            foreach (string f in pdfs) File.Delete(Path.Combine(doc, f + ".PDF"));
            string log = Path.Combine(Session.OutDir, "..", ".run", "mail.log");
            long before = new FileInfo(log).Length;

            using (ModalDialogs dialogs = new ModalDialogs())
            {
                frmchangedate form = new frmchangedate();
                form.Show();
                Pump();
                C<Button>(form, "cmdsave").PerformClick();
                Pump();
                form.Close();
                Assert.Empty(dialogs.Seen);
            }

            // The day is archived.
            Assert.Equal(0, Convert.ToInt32(Session.Scalar("select count(*) from POS_BILL_TRN")));
            Assert.Equal(3, Convert.ToInt32(Session.Scalar("select count(*) from POS_BILL_TRN_HIS")));
            foreach (string f in pdfs)
                Assert.Equal("%PDF", File.ReadAllText(Path.Combine(doc, f + ".PDF")).Substring(0, 4));
            string mail;
            using (FileStream s = new FileStream(log, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            {
                s.Position = before;
                mail = new StreamReader(s).ReadToEnd();
            }
            Assert.Equal(1, mail.Split(new[] { "MESSAGE FOLLOWS" }, StringSplitOptions.None).Length - 1);
            Assert.Contains("Subject: Day End Reports", mail);
            Assert.Contains("To: manager@yst.test", mail);
            foreach (string f in pdfs) Assert.Contains("filename=" + f + ".PDF", mail);
        }
    }
}
