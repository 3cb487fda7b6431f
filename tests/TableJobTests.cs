using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Main;
using Restaurant;
using Xunit;
using static Tests.ScreenTests;
using static Tests.FormDriver;

namespace Tests
{
    /// <summary>
    /// The table chart's own jobs (frmtable), driven through its buttons
    /// and its right-click menu in the billing window: its modes sending a table to its window,
    /// combine tables, combine bills, remove the service charge of a bill and make a bill NC.
    /// </summary>
    public class TableJobTests
    {
        /// <summary>The table chart, opened by the billing window's Table button.</summary>
        static frmtable Chart(frmBilling billing)
        {
            if (!billing.Visible) billing.Show();
            Pump();
            C<Button>(billing, "btntable").PerformClick();
            Pump();
            return billing.MdiChildren.OfType<frmtable>().Single();
        }

        /// <summary>Picks the primary table, then the other tables, of a combine panel.</summary>
        static void Pick(frmtable chart, string main, string other, string mainButton, string otherButton)
        {
            C<Button>(chart, mainButton).PerformClick();
            TableButton(chart, main).PerformClick();
            C<Button>(chart, otherButton).PerformClick();
            TableButton(chart, other).PerformClick();
        }

        /// <summary>Right-clicks a table of the chart and picks an item of the menu that opens.</summary>
        static void Menu(frmtable chart, string table, string item)
        {
            Button b = TableButton(chart, table);
            typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(b, new object[] { new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0) });
            ContextMenuStrip menu = (ContextMenuStrip)typeof(frmtable).GetField("contextitem", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(chart);
            Assert.True(menu.Visible);
            // The menu closes, then reports the item clicked, as a click on the item does.
            ToolStripItem clicked = menu.Items.Cast<ToolStripItem>().Single(i => i.Text == item);
            menu.Close();
            typeof(ToolStrip).GetMethod("OnItemClicked", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(menu, new object[] { new ToolStripItemClickedEventArgs(clicked) });
        }

        static string Sts(string bill)
        {
            return Session.Scalar("select STS from POS_BILL_TRN where BILL_NO=@p0", bill).ToString();
        }

        [Fact]
        public void ModeButtonsSendATableToItsWindow()
        {
            Start();
            frmBilling billing = new frmBilling();
            List<string> tables = new List<string>();
            using (ModalDialogs dialogs = new ModalDialogs(f =>
            {
                string table = f is frmTabletransfer t ? t.lblFromTable.Text : f is frmBillSplit b ? b.cboBillNumber.Text + ":" + C<DataGridView>(b, "grd").Rows.Count
                    : f is frmOrderSplit o ? o.btnfromtable.Text + ":" + C<DataGridView>(o, "grd").Rows.Count : f is frmTableOrders v ? v.lblTable.Text : null;
                if (table != null) tables.Add(table);
                return false;
            }))
            {
                Kot("T1", Session.ItemIds[0], "1");
                Kot("T2", Session.ItemIds[1], "1");
                string bill = Bill("T2");
                // Shift Table, Transfer Item (from a KOT, from a bill) and Orders View open their
                // dialogs on the table clicked; Table Status its own.
                frmtable chart = Chart(billing);
                foreach (string[] click in new[] { new[] { "cmdtransfer", "T1" }, new[] { "cmdsplit", "T1" }, new[] { "cmdsplit", "T2" }, new[] { "cmdcreatetable", "T1" } })
                {
                    C<Button>(chart, click[0]).PerformClick();
                    TableButton(chart, click[1]).PerformClick();
                }
                C<Button>(chart, "cmdarrange").PerformClick();
                Assert.Equal(new[] { "frmTabletransfer", "frmOrderSplit", "frmBillSplit", "frmTableOrders", "frmTableStatus" }, dialogs.Seen);
                Assert.Equal(new[] { "T1", "T1:1", bill + ":1", "T1" }, tables);

                // Modify opens an open KOT's table and a bill in their modify screens, the plain
                // click a bill in its settlement; each closes the chart.
                List<string> opened = new List<string>();
                foreach (string[] click in new[] { new[] { "cmdmodify", "T1" }, new[] { "cmdmodify", "T2" }, new[] { "btnClear", "T2" } })
                {
                    chart = billing.MdiChildren.OfType<frmtable>().Single();
                    C<Button>(chart, click[0]).PerformClick();
                    TableButton(chart, click[1]).PerformClick();
                    Pump();
                    Form screen = billing.ActiveMdiChild;
                    opened.Add(screen.GetType().Name + ":" + C<ComboBox>(screen, screen is frmKotModify ? "cbotable" : screen is frmbillmodification ? "cboBillNo" : "cboSettBillNo").Text
                        + (screen is frmbillmodification ? ":" + C<DataGridView>(screen, "grd").Rows.Count : screen is frmBillSettlement ? ":" + C<TextBox>(screen, "txtSettAmt").Text : ""));
                    if (screen is frmBillSettlement)
                    {
                        // The bill handed over is settled in cash.
                        ComboBox mode = C<ComboBox>(screen, "cboSettMode");
                        mode.SelectedIndex = mode.FindStringExact("CASH");
                        C<Button>(screen, "btnOK").PerformClick();
                        Pump();
                    }
                    billing.ActiveMdiChild.Close();
                    Pump();
                }
                Assert.Equal(new[] { "frmKotModify:T1", "frmbillmodification:" + bill + ":1", "frmBillSettlement:" + bill + ":189.00" }, opened);
                Assert.Equal("P", Sts(bill));
                billing.Close();
            }
        }

        /// <summary>
        /// The chart, opened in the billing window as Touch Billing opens it, is stretched once to
        /// the window: its command buttons and its Close lie on the screen. So do the buttons of the
        /// settlement screen that the start screen's Bill Settlement opens in the same window.
        /// </summary>
        [Fact]
        public void ChartAndSettlementButtonsLieOnTheScreen()
        {
            Start();
            frmBilling billing = new frmBilling();
            using (new ModalDialogs())
            {
                frmtable chart = Chart(billing);
                foreach (Button b in C<Panel>(chart, "panel1").Controls.OfType<Button>().Concat(new[] { C<Button>(chart, "btnclose") }))
                    AssertShown(b);
                chart.Close();
                Pump();
                C<Button>(billing.MdiChildren.OfType<frmstartmdi>().Single(), "btnBillSettlement").PerformClick();
                Pump();
                foreach (Button b in C<TabPage>(Application.OpenForms.OfType<frmBillSettlement>().Single(), "tabPage1").Controls.OfType<Button>())
                    AssertShown(b);
                billing.Close();
            }
        }

        /// <summary>
        /// The control lies on the screen, and its middle, where a user clicks it, within each
        /// window and box that holds it.
        /// </summary>
        static void AssertShown(Control c)
        {
            Rectangle r = c.RectangleToScreen(c.ClientRectangle), screen = Screen.PrimaryScreen.Bounds, shown = screen;
            for (Control p = c.Parent; p != null; p = p.Parent)
                shown.Intersect(p.RectangleToScreen(p.ClientRectangle));
            Assert.True(screen.Contains(r) && shown.Contains(r.X + r.Width / 2, r.Y + r.Height / 2), c.Text + " at " + r + ", shown " + shown);
        }

        /// <summary>
        /// The bill modify screen opened from the chart (Modify, then the billed table): a quantity
        /// clicked, typed and entered stays, and the line's amount follows.
        /// </summary>
        [Fact]
        public void BillModifyFromTheChartKeepsAQuantityTypedAndEntered()
        {
            Start();
            Kot("T1", Session.ItemIds[0], "2");
            Kot("T1", Session.ItemIds[1], "1");
            Bill("T1");
            frmBilling billing = new frmBilling();
            DataGridView grd = null;
            string[] lines = null;
            AsUser(billing,
                () => C<Button>(billing, "btntable").PerformClick(),
                () => Click(C<Button>(billing.MdiChildren.OfType<frmtable>().Single(), "cmdmodify"), new Point(10, 10)),
                () => Click(TableButton(billing.MdiChildren.OfType<frmtable>().Single(), "T1"), new Point(10, 10)),
                () =>
                {
                    frmbillmodification modify = billing.MdiChildren.OfType<frmbillmodification>().Single();
                    AssertCaptionsDrawn(modify);
                    grd = C<DataGridView>(modify, "grd");
                    Click(grd, grd.GetCellDisplayRectangle(6, 0, false).Location + new Size(10, 5));
                },
                () => Xdo("type 5"),
                () => Xdo("key Return"),
                () => lines = grd.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[6].FormattedValue + "|" + r.Cells[7].FormattedValue).ToArray());
            Assert.Equal(new[] { "5|1250", "1|180.00" }, lines);
        }

        [Fact]
        public void CombineTablesThenCombineBills()
        {
            Start();
            int a = Session.ItemIds[0], b = Session.ItemIds[1], c = Session.ItemIds[2];
            frmBilling billing = new frmBilling();
            using (ModalDialogs dialogs = new ModalDialogs())
            {
                string k1 = Kot("T1", a, "2"), k2 = Kot("T2", b, "1");
                frmtable chart = Chart(billing);
                C<Button>(chart, "btnJoin").PerformClick();
                Pick(chart, "T1", "T2", "btnmainjoin", "btnotherjoin");
                C<Button>(chart, "btnjoinsave").PerformClick();
                Assert.Equal(new[] { "T1", "T1" }, new[] { k1, k2 }.Select(k => Session.Scalar("select Tbl from POS_ORDER_TRN where ORDER_NO=@p0", k).ToString()));
                Assert.Equal(1, Session.Rows("select * from POS_Transaction_Log where Remark='Combine Table' and Reason='From Table: T2' and Ref_No='T1'").Rows.Count);
                // The chart is refreshed: T2 is free, T1 shows both KOTs' amount.
                Assert.NotEqual(Color.Yellow, TableButton(chart, "T2").BackColor);
                Assert.Contains("Amount: 680.00", TableButton(chart, "T1").Text);
                C<Button>(chart, "btnclose").PerformClick();
                Pump();

                string b1 = Bill("T1");
                Kot("T3", c, "1");
                string b3 = Bill("T3");
                Assert.Equal(714.0, Total(b1));
                Assert.Equal(42.0, Total(b3));
                chart = Chart(billing);
                C<Button>(chart, "btnbillMerge").PerformClick();
                Pick(chart, "T1", "T3", "btnmaintable", "btnothertables");
                C<Button>(chart, "btnmerge").PerformClick();
                // The bill of T3 is cancelled into that of T1, which BillRepost works out again.
                Assert.Equal("C", Sts(b3));
                Assert.Equal("Cancelled By Combine Bill" + b1, Session.Scalar("select Remark from POS_BILL_TRN where BILL_NO=@p0", b3));
                Assert.Equal(0, Session.Rows("select * from POS_TAX_TRN where BILL_NO=@p0", b3).Rows.Count);
                Assert.Equal(3, Session.Rows("select * from POS_ORDER_TRN where Tbl='T1' and Bill_No=@p0", b1).Rows.Count);
                Assert.Equal(756.0, Total(b1));
                Assert.Equal(36.0, Convert.ToDouble(Session.Scalar("select sum(TAXAMT) from POS_TAX_TRN where BILL_NO=@p0", b1)));
                Assert.Empty(dialogs.Seen);
                billing.Close();
            }
        }

        [Fact]
        public void ServiceChargeIsRemovedAndABillMadeNcFromTheTableMenu()
        {
            Start();
            // A 10% service charge (tax type 5) on top of the GST.
            int sc = Session.Insert("POS_TAXCODE", "TaxName", "SERVICE CHARGE", "TaxType", 5, "Status", "A", "PrnOrd", 3, "IS_MANUAL", false);
            Session.Insert("POS_TAXSTRUTRN", "TaxStruID", Session.TaxStruId, "TaxSrNo", 3, "TaxCodeID", sc, "CalcType", "E", "Factor", 10, "TaxOn", "Disc", "TaxNo", 0, "TaxOnDisc", "N", "BASE", 100);
            Session.Insert("POS_Online_Mst", "Description", "STAFF MEAL", "Status", "A", "Flag", "CM");
            frmBilling billing = new frmBilling();
            using (ModalDialogs dialogs = new ModalDialogs(f =>
            {
                if (f is frmselectNCType)
                    C<FlowLayoutPanel>(f, "flptypes").Controls.OfType<Button>().Single(x => x.Text == "STAFF MEAL").PerformClick();
                else if (f is frmalphanumkey)
                {
                    foreach (string k in new[] { "G", "U", "E", "S", "T" }) C<Panel>(f, "panelkeys").Controls.OfType<Button>().Single(x => x.Text == k).PerformClick();
                    C<Button>(f, "btnok").PerformClick();
                }
                else return false;
                return true;
            }))
            {
                Kot("T1", Session.ItemIds[0], "2");
                string b1 = Bill("T1");
                Kot("T2", Session.ItemIds[1], "1");
                string b2 = Bill("T2");
                Assert.Equal(575.0, Total(b1));
                frmtable chart = Chart(billing);

                Menu(chart, "T1", "Remove Service Charge");
                Assert.Equal(new[] { "frmalphanumkey", "frmmsgyesno" }, dialogs.Seen);
                Assert.Equal(0, Session.Rows("select * from POS_TAX_TRN where BILL_NO=@p0 and TAXID=@p1", b1, sc).Rows.Count);
                Assert.Equal("Y|GUEST", string.Join("|", Session.Rows("select GFlag,Reason from POS_BILL_TRN where BILL_NO=@p0", b1).Rows[0].ItemArray));
                Assert.Equal(525.0, Total(b1));

                dialogs.Seen.Clear();
                Menu(chart, "T2", "Bill NC");
                Assert.Equal(new[] { "frmselectNCType", "frmalphanumkey", "frmmsgyesno" }, dialogs.Seen);
                Assert.Equal("Q", Sts(b2));
                Assert.Equal("STAFF MEAL|GUEST", string.Join("|", Session.Rows("select Reason,Remark from POS_BILL_TRN where BILL_NO=@p0", b2).Rows[0].ItemArray));
                Assert.Equal("Q", Session.Scalar("select STS from POS_ORDER_TRN where Bill_No=@p0", b2));
                // The chart no longer shows T2 as billed.
                Assert.NotEqual(Color.Blue, TableButton(chart, "T2").BackColor);
                billing.Close();
            }
        }
    }
}
