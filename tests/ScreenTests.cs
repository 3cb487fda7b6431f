/*
 * Tests that drive the POS Windows Forms screens against a database session, working the forms
 * through their own controls and then reading the rows they wrote. Start resets the session and
 * seeds the outlet settings, tables, store and number series that every test relies on. Kot and
 * Bill open the KOT and bill forms, fill them, and read the order or bill number back from
 * POS_ORDER_TRN or POS_BILL_TRN, so later steps can chain on those numbers. Each test runs inside
 * a ModalDialogs scope and checks its Seen list for the names of windows shown along the way.
 * After each Show or click, Pump is called before the form's state is read.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Main;
using Restaurant;
using Restaurant.Reports;
using Xunit;
using static Tests.FormDriver;

namespace Tests
{
    /// <summary>
    /// The POS screens: the manager and billing windows reach every form joined to them, and the
    /// table jobs (KOT, bill, KOT modify, table and item transfers, touch KOT cancel) leave their
    /// rows. Forms are driven through their own controls; a private method is called only where
    /// the screen would need a keystroke or a lookup window.
    /// </summary>
    public class ScreenTests
    {
        /// <summary>
        /// Runs a non-public instance method through reflection, standing in for the keystroke or
        /// lookup that would run it. The declaring type is passed in because GetMethod with these
        /// flags does not return private methods declared on a base class. A wrong name makes
        /// GetMethod return null, and Invoke then throws.
        /// </summary>
        static void Call(object o, Type declaring, string method, params object[] args)
        {
            declaring.GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(o, args);
        }

        /// <summary>Types an item ID and quantity into a KOT form's item line and adds it.</summary>
        internal static void AddItem(Form kot, Type declaring, int itemId, string qty)
        {
            // The item code goes in first, and fillitemdetailhd fills the rest of the line from
            // it, as a lookup would. Only then are the quantity set and Add clicked.
            C<TextBox>(kot, "txtcodehd").Text = itemId.ToString();
            Call(kot, declaring, "fillitemdetailhd");
            C<TextBox>(kot, "txthdqty").Text = qty;
            C<Button>(kot, "btnhdadd").PerformClick();
        }

        /// <summary>
        /// Depth-first search of the control tree for the first Button whose Tag is a string equal
        /// to the table name. A null or non-string Tag never matches. Returns null if no button
        /// matches, so a caller that clicks the result at once throws.
        /// </summary>
        internal static Button TableButton(Control root, string table)
        {
            foreach (Control c in root.Controls)
            {
                if (c is Button && table.Equals(c.Tag)) return (Button)c;
                Button b = TableButton(c, table);
                if (b != null) return b;
            }
            return null;
        }

        /// <summary>
        /// A fresh session with two more tables, the KOT and bill number series, a store, and the
        /// settings the KOT and bill forms, the KOT print and the inventory ledger read without a
        /// null check.
        /// </summary>
        internal static void Start()
        {
            // Each test starts from a fresh session, so rows seeded by an earlier test do not leak
            // into this one.
            Session.Start();
            // Session.Insert returns the id of the new store row, and that id becomes the
            // configured default store. The single store inserted here is the one the ledger test
            // later reads back with S_CODE.
            Session.Exec("update POS_Config set DISCOUNT_REASON=0,def_Store=@p0", Session.Insert("POS_STORE_MST", "S_NAME", "MAIN STORE", "Status", "A", "Property_ID", Session.PropertyId));
            // Sets Order_After and Bill_After to 0 on every outlet row, not only the test outlet.
            Session.Exec("update POS_POS_MST set Order_After=0,Bill_After=0");
            // T2 and T3 are the targets of the table and item transfers. T1 is used without being
            // inserted here.
            foreach (string t in new[] { "T2", "T3" })
                Session.Insert("POS_Table_MST", "POSID", Session.PosId, "Table_No", t, "Floor", "1", "Status", "A", "STS", "V", "Property_ID", Session.PropertyId, "TTop", 0);
            // The series values are the first numbers issued. The first test expects its KOT to be
            // K0001 and its bill B0001.
            Session.Exec("insert into POS_ORDERBILL(PROPERTY_ID,POSID,ORD,BILL,NC,GrpID,Reset_Daily,KOT_Manual) values(@p0,@p1,'K0001','B0001','N0001',0,0,0)", Session.PropertyId, Session.PosId);
        }

        /// <summary>A KOT on a table through the dine-in KOT form; returns its order number.</summary>
        internal static string Kot(string table, int itemId, string qty)
        {
            // The table is set before Show, and the item line is then filled through AddItem.
            frmKotGenRest kot = new frmKotGenRest();
            kot.cbotable.Text = table;
            kot.Show();
            Pump();
            // fillitemdetailhd is reflected from frmKotGenTA, the type that declares it, even
            // though the form is a frmKotGenRest.
            AddItem(kot, typeof(frmKotGenTA), itemId, qty);
            C<Button>(kot, "btnprint").PerformClick();
            kot.Close();
            // Returns the newest open order on the table. Ordering by the string works because the
            // numbers are zero-padded to the same width, e.g. K0002 sorts after K0001. Rows[0]
            // throws if the KOT was not saved.
            return Session.Rows("select ORDER_NO from POS_ORDER_TRN where Tbl=@p0 and STS='O' order by ORDER_NO desc", table).Rows[0][0].ToString();
        }

        /// <summary>Bills a table's open KOTs through the bill form; returns the bill number.</summary>
        internal static string Bill(string table)
        {
            frmBillGen bill = new frmBillGen();
            bill.Show();
            Pump();
            // The table is chosen after Show, and the print button then saves the bill for that
            // table's open KOTs.
            bill.cbotable.SelectedItem = table;
            C<Button>(bill, "btnprintkot").PerformClick();
            bill.Close();
            // Reads back the bill row with status B for the table. There is no ORDER BY, so this
            // relies on the table having a single billed row.
            return Session.Rows("select BILL_NO from POS_BILL_TRN where Tbl=@p0 and STS='B'", table).Rows[0][0].ToString();
        }

        internal static double Total(string bill)
        {
            return Convert.ToDouble(Session.Scalar("select TOTAL from POS_BILL_TRN where BILL_NO=@p0", bill));
        }

        static string[] Lines(string order)
        {
            return Session.Rows("select ITEMID,ITEM_QTY from POS_ITEM_TRN where ORDER_NO=@p0 order by S_NO", order).Rows.Cast<DataRow>()
                .Select(r => r[0] + "x" + Convert.ToDouble(r[1])).ToArray();
        }

        [Fact]
        public void DineInKotOnATableThenItsBill()
        {
            Start();
            // The spool file's current length is recorded first, so only the text this KOT appends
            // is searched. If the file does not exist yet, the offset is 0.
            string spool = SpoolFile("KITCHEN");
            long printed = File.Exists(spool) ? new FileInfo(spool).Length : 0;
            using (ModalDialogs dialogs = new ModalDialogs())
            {
                // One line of the first seeded item with quantity 2 on T1.
                string order = Kot("T1", Session.ItemIds[0], "2");
                // The KOT went to the kitchen printer.
                Assert.Contains("PANEER TIKKA", File.ReadAllText(spool).Substring((int)printed));
                DataRow o = Session.Rows("select * from POS_ORDER_TRN where ORDER_NO=@p0", order).Rows[0];
                Assert.Equal("K0001", order);
                // A printed but unbilled KOT keeps status O.
                Assert.Equal("O", o["STS"].ToString());
                Assert.Equal(new[] { Session.ItemIds[0] + "x2" }, Lines(order));

                string bill = Bill("T1");
                Assert.Equal("B0001", bill);
                // Billing moves the KOT to status B and stamps it with the bill number.
                Assert.Equal(bill, Session.Scalar("select Bill_No from POS_ORDER_TRN where ORDER_NO=@p0 and STS='B'", order));
                // 2 x 250 with CGST and SGST at 2.5% each.
                Assert.Equal(525.0, Total(bill));
                // No modal window may appear anywhere in the flow.
                Assert.Empty(dialogs.Seen);
            }
        }

        [Fact]
        public void KotModifyTableTransferAndItemTransfersMoveTheLines()
        {
            Start();
            // Seeded item prices follow from the totals below at 5% tax: a is 250; a×2 plus b
            // comes to 680 before tax (714/1.05), so b is 180; b plus c comes to 220 (231/1.05),
            // so c is 40.
            int a = Session.ItemIds[0], b = Session.ItemIds[1], c = Session.ItemIds[2];
            using (ModalDialogs dialogs = new ModalDialogs())
            {
                string k1 = Kot("T1", a, "2");

                // Table transfer, opened as the table chart opens it.
                frmTabletransfer shift = new frmTabletransfer();
                // Both ends of the transfer are set to the current outlet, so this is a
                // same-outlet move.
                shift.lblFromPOS.Text = shift.lblToPos.Text = objmain.strPosName;
                shift.frompos = shift.topos = objmain.strPosCode;
                shift.lblFromTable.Text = "T1";
                shift.Show();
                Pump();
                // The target table is written into the label directly instead of being picked from
                // the chart.
                C<Label>(shift, "lblToTable").Text = "T2";
                C<Button>(shift, "btnsave").PerformClick();
                shift.Close();
                Assert.Equal("T2", Session.Scalar("select Tbl from POS_ORDER_TRN where ORDER_NO=@p0", k1));
                // The move leaves exactly one POS_TBL_Transfer row, keyed by the moved order
                // number.
                Assert.Equal(1, Session.Rows("select * from POS_TBL_Transfer where From_Tbl='T1' and To_Tbl='T2' and REF_NO=@p0", k1).Rows.Count);

                // KOT modify: the open KOT of T2 gets a second line.
                frmKotModify modify = new frmKotModify();
                modify.Show();
                Pump();
                ComboBox table = C<ComboBox>(modify, "cbotable");
                // Raises the combo's Enter handler, which focus would raise, before T2 is chosen.
                // The handler is declared on frmNCKotModify, so that type is passed.
                Call(modify, typeof(frmNCKotModify), "cbotable_Enter", table, EventArgs.Empty);
                table.SelectedItem = "T2";
                // Index 0 picks the first KOT listed for T2, which here is k1.
                C<ComboBox>(modify, "cboKotNo").SelectedIndex = 0;
                AddItem(modify, typeof(frmNCKotModify), b, "1");
                C<TextBox>(modify, "txtkotremark").Text = "ADD DAL";
                string spool = SpoolFile("KITCHEN");
                // No File.Exists check is needed, because k1 has already printed to this spool.
                long printed = new FileInfo(spool).Length;
                C<Button>(modify, "btnprintkot").PerformClick();
                modify.Close();
                // The modified KOT keeps its first line and gains b after it, and it stays open.
                Assert.Equal(new[] { a + "x2", b + "x1" }, Lines(k1));
                Assert.Equal("O", Session.Scalar("select STS from POS_ORDER_TRN where ORDER_NO=@p0", k1));
                // The modification is logged under serial 1 in POS_ITEM_TRN_MOD.
                Assert.Equal(1, Session.Rows("select * from POS_ITEM_TRN_MOD where ORDER_NO=@p0 and SN=1", k1).Rows.Count);
                // The kitchen gets a modify slip of the change alone: the added line.
                string slip = File.ReadAllText(spool).Substring((int)printed);
                Assert.Contains("MODIFIED", slip);
                Assert.Contains("Remark  : ADD DAL", slip);
                Assert.Contains("DAL MAKHANI", slip);
                Assert.DoesNotContain("PANEER TIKKA", slip);

                // KOT item transfer: the new line goes to the open KOT of T3.
                string k2 = Kot("T3", c, "1");
                frmOrderSplit split = new frmOrderSplit();
                split.strPOSCode = objmain.strPosCode;
                split.btnfromtable.Text = "T2";
                split.btnfromtable.Tag = "T2";
                // The grid is filled for T2 before Show, the way the table chart prepares it.
                split.fillgriddata("T2");
                split.Show();
                Pump();
                // The destination table goes straight into the button's Tag, where the form looks
                // for it.
                C<Button>(split, "btntotable").Tag = "T3";
                DataGridView lines = C<DataGridView>(split, "grd");
                // Cells[3] holds the item id and Cells[0] the selection checkbox. Single throws
                // unless exactly one line carries item b.
                lines.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[3].Value.ToString() == b.ToString()).Cells[0].Value = true;
                C<Button>(split, "btnsave").PerformClick();
                split.Close();
                Assert.Equal(new[] { a + "x2" }, Lines(k1));
                // The moved line is appended after c in k2, and k1 keeps only its first line.
                Assert.Equal(new[] { c + "x1", b + "x1" }, Lines(k2));

                // Bill item transfer: the same line goes back, from the bill of T3 to that of T2,
                // and both bills are reposted.
                string b1 = Bill("T2"), b2 = Bill("T3");
                // T2 now holds only a×2: 500 plus 5% tax gives 525. T3 holds c and b: 220 plus 5%
                // gives 231.
                Assert.Equal(525.0, Total(b1));
                Assert.Equal(231.0, Total(b2));
                frmBillSplit billsplit = new frmBillSplit();
                billsplit.Show();
                Pump();
                // The source bill is chosen from the list, and the target bill is typed as text.
                billsplit.cboBillNumber.SelectedItem = b2;
                C<ComboBox>(billsplit, "cbotobill").Text = b1;
                lines = C<DataGridView>(billsplit, "grd");
                lines.Rows.Cast<DataGridViewRow>().Single(r => r.Cells[3].Value.ToString() == b.ToString()).Cells[0].Value = true;
                C<Button>(billsplit, "btnsave").PerformClick();
                billsplit.Close();
                // Moving the line between bills also returns it to k1, the KOT behind the target
                // bill.
                Assert.Equal(new[] { a + "x2", b + "x1" }, Lines(k1));
                // b1 becomes 680 plus 5% = 714, and b2 keeps only c: 40 plus 5% = 42.
                Assert.Equal(714.0, Total(b1));
                Assert.Equal(42.0, Total(b2));
                Assert.Empty(dialogs.Seen);
            }
        }

        [Fact]
        public void TouchKotCancelFromTheTableChart()
        {
            Start();
            // The billing window is created before the ModalDialogs scope opens.
            frmBilling billing = new frmBilling();
            using (ModalDialogs dialogs = new ModalDialogs(f =>
            {
                // Only the touch cancellation window is handled. The handler picks the first KOT,
                // gives a remark and confirms, while the window is still recorded in Seen.
                if (!(f is frmOrderCancellationTouch)) return false;
                C<ComboBox>(f, "cboKotNo").SelectedIndex = 0;
                C<TextBox>(f, "txtkotremark").Text = "WRONG TABLE";
                C<Button>(f, "btnprintkot").PerformClick();
                return false;
            }))
            {
                string order = Kot("T1", Session.ItemIds[1], "1");
                billing.Show();
                Pump();
                C<Button>(billing, "btntable").PerformClick();
                Pump();
                frmtable chart = billing.MdiChildren.OfType<frmtable>().Single();
                // Cancel mode comes first, so that clicking a table opens the cancellation window
                // instead of a KOT.
                C<Button>(chart, "cmdcancel").PerformClick();
                TableButton(chart, "T1").PerformClick();
                Assert.Contains("frmOrderCancellationTouch", dialogs.Seen);
                DataRow o = Session.Rows("select STS,Remark from POS_ORDER_TRN where ORDER_NO=@p0", order).Rows[0];
                // Cancelling sets status C and stores the remark typed into the window.
                Assert.Equal("C", o["STS"].ToString());
                Assert.Equal("WRONG TABLE", o["Remark"].ToString());
                billing.Close();
            }
        }

        [Fact]
        public void InventoryLedgerOpensTheDocumentOfARow()
        {
            Start();
            // Start inserts a single store, so the scalar is that store's code.
            int store = Convert.ToInt32(Session.Scalar("select S_CODE from POS_STORE_MST"));
            int item = Session.Insert("POS_INV_ITEM_MST", "NAME", "TOMATO", "Status", "A", "P_UOM", "1", "I_UOM", "1");
            // One purchase, transfer and wastage document of the store, two lines each.
            foreach (string typ in new[] { "SP", "ST", "SW" })
            {
                // The document type code fills both REMARK and TRN_TYPE, since @p3 is used for
                // each.
                Session.Exec("insert into POS_INV_BILL_TRN(PROPERTY_ID,S_CODE,DT,REF_NO,REMARK,UID,TRN_TYPE,Time,Amount,Status) values(@p0,@p1,@p2,'R1',@p3,'ASAPPOS',@p3,getdate(),0,'B')",
                    Session.PropertyId, store, DateTime.Today, typ);
                for (int sno = 1; sno <= 2; sno++)
                    Session.Exec("insert into POS_INV_ITEM_TRN(Property_ID,DT,REF_NO,S_CODE,SNO,CODE,QTY,RATE,AMOUNT,UOM,TRN_TYPE,STS) values(@p0,@p1,'R1',@p2,@p3,@p4,@p5,20,0,'1',@p6,'B')",
                        Session.PropertyId, DateTime.Today, store, sno, item, sno * 5, typ);
            }
            MdiPos manager = new MdiPos();
            using (ModalDialogs dialogs = new ModalDialogs())
            {
                manager.Show();
                Pump();
                // The menu item is found by its text among the second-level items. Single throws
                // if the text is missing or appears twice.
                manager.MainMenuStrip.Items.OfType<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.OfType<ToolStripMenuItem>()).Single(i => i.Text == "Inventory Ledger").PerformClick();
                Pump();
                frmInventoryLedger ledger = manager.MdiChildren.OfType<frmInventoryLedger>().Single();
                C<ComboBox>(ledger, "cbostore").SelectedIndex = 0;
                C<Button>(ledger, "btnShow").PerformClick();
                DataGridView grd = C<DataGridView>(ledger, "grd");
                List<string> shown = new List<string>();
                foreach (string text in new[] { "Stock Purchase", "Stock Transfer", "Stock Wastage" })
                {
                    // Column 4 of the ledger grid holds the document type text, and the first row
                    // with each type is opened.
                    int row = grd.Rows.Cast<DataGridViewRow>().First(r => text.Equals(r.Cells[4].Value)).Index;
                    // Calls the double-click handler with column 4 and that row, as a double-click
                    // on the cell would.
                    Call(ledger, typeof(frmInventoryLedger), "grd_CellDoubleClick", grd, new DataGridViewCellEventArgs(4, row));
                    Pump();
                    // The cast succeeds for the transfer and wastage screens too, so
                    // frmTransferinternal and frmWastageEntry must derive from
                    // frmMaterialReceiptNote.
                    frmMaterialReceiptNote doc = (frmMaterialReceiptNote)manager.ActiveMdiChild;
                    DataGridView lines = C<DataGridView>(doc, "grd");
                    // Records the screen type, its total label, and each line as item name (column
                    // 2) times quantity (column 3).
                    shown.Add(doc.GetType().Name + ":" + C<Label>(doc, "lbltotal").Text + ":" + string.Join(",", lines.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[2].Value + "x" + r.Cells[3].Value)));
                    doc.Close();
                }
                Assert.Equal(new[] { "frmMaterialReceiptNote:300.00:TOMATOx5,TOMATOx10", "frmTransferinternal:300.00:TOMATOx5,TOMATOx10",
                    "frmWastageEntry:300.00:TOMATOx5,TOMATOx10" }, shown);
                Assert.Empty(dialogs.Seen);
                manager.Close();
            }
        }

        [Fact]
        public void ManagerAndBillingWindowsOpenEveryJoinedForm()
        {
            Start();
            MdiPos manager = new MdiPos();
            // The manager is stored in objmain.frmMdiPos before any menu item is clicked.
            objmain.frmMdiPos = manager;
            frmBilling billing = new frmBilling();
            using (ModalDialogs dialogs = new ModalDialogs())
            {
                manager.Show();
                Pump();
                // Each menu item opens its form inside the manager window; the outlet tasks go
                // through the outlet chooser, whose outlet button opens the task's form.
                List<string> opened = new List<string>();
                foreach (ToolStripMenuItem item in manager.MainMenuStrip.Items.OfType<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.OfType<ToolStripMenuItem>()))
                {
                    // The count is taken before the click, so a window recorded by this item is
                    // the entry at that index.
                    int seen = dialogs.Seen.Count;
                    item.PerformClick();
                    Pump();
                    // Only outlet tasks show a visible outlet chooser. Clicking the button tagged
                    // with the test outlet opens the task's form.
                    frmpos outlets = Application.OpenForms.OfType<frmpos>().LastOrDefault(f => f.Visible);
                    if (outlets != null)
                    {
                        outlets.Controls.OfType<Button>().Single(x => x.Tag.ToString() == Session.PosId.ToString()).PerformClick();
                        Pump();
                    }
                    Form child = manager.ActiveMdiChild;
                    // A recorded modal window wins. Otherwise the active child is named as
                    // type:caption, or "nothing". Entries with no caption, such as Change Date,
                    // are the ones that came through Seen.
                    string name = dialogs.Seen.Count > seen ? dialogs.Seen[seen] : child == null ? "nothing" : child.GetType().Name + ":" + child.Text;
                    opened.Add(item.Text + "=" + name);
                    // The child is closed, so that the next item's ActiveMdiChild is its own form.
                    if (child != null) child.Close();
                }
                Assert.Equal(new[] {
                    "Bill Modify=frmbillmodification:Bill Modify", "Bill Modify (Any Date)=frmbillmodification",
                    "Transfer Item From KOT=frmOrderSplit:Transfer Item From KOT", "Table Transfer=frmTabletransfer:Table Transfer",
                    "Transfer Item From Bill=frmBillSplit:Transfer Item From Bill", "NC KOT Modify=frmNCKotModify:NC KOT  Modify",
                    "NC Bill Modify=frmNCbillmodification:NC Bill Modify", "Live Sale=frmDashboard:Live Sale", "Change Date=frmchangedate",
                    "Combo Item Master=frmComboItemMaster:Combo Item Master", "Inventory Search=frmInventorySearch:Search",
                    "Consumption From Sale=frmconsumptionfromSale:Sale Consumption", "Inventory Ledger=frmInventoryLedger:Inventory Ledger",
                    "In Out Stock Report=frmInOutReport:In Out Report", "Purchase Vendor Report=frmPurchaseSupplierReport:Purchase Vendor Wise",
                    "Item Wise Sales Report=frmItemSalesReport:Item Wise Sales Report", "Item Wise Tax Collection=frmItemSalesReport:Item Wise Tax Collection",
                    "Item Profit Analysis Report=frmItemSalesReport:Item Profit Analysis Report",
                    "Cashier Wise Sale Report=frmCashierStewardReport:Cashier Wise Sale Report", "Steward Wise Sale Report=frmCashierStewardReport:Steward Wise Sale Report",
                    "Payment Collection Report=frmCollectionReport:Payment Collection Report", "Item Statistics Report=frmStatisticsreport:Item Statistics Report",
                    "Tax Report=frmTaxCollectionReport:Tax  Report", "Bill Mismatch Report=frmMismatchBillReport:" + new frmMismatchBillReport().Text,
                    "NC Report=frmmiscellaneousreport:NC Report", "KOT Modification Report=frmmiscellaneousreport:KOT Modification Report",
                    "KOT Register Report=frmmiscellaneousreport:KOT Register Report", "Void KOT Report=frmmiscellaneousreport:Void KOT Report",
                    "Unbilled KOT Report=frmmiscellaneousreport:Unbilled KOT Report", "Bill Modification Report=frmmiscellaneousreport:Bill Modification Report",
                    "Void Bill Report=frmmiscellaneousreport:Void Bill Report", "Discounted Bill Report=frmmiscellaneousreport:Discounted Bill Report",
                    "Bill Checklist Report=frmmiscellaneousreport:Bill Checklist Report", "Pending Bill Report=frmmiscellaneousreport:Pending Bill Report",
                    "Table Transfer Report=frmmiscellaneousreport:Table Transfer Report" }, opened);

                // The billing window starts on the start screen, whose buttons open the table
                // jobs inside it (or as dialogs), and its own buttons open the table chart and
                // the outlet panel; a table clicked on the chart opens its KOT.
                billing.Show();
                Pump();
                // The billing form, once shown, is the instance that objmain's Get_BillingForm
                // hands back.
                Assert.Same(billing, new objmain().Get_BillingForm());
                frmstartmdi start = billing.MdiChildren.OfType<frmstartmdi>().Single();
                opened.Clear();
                foreach (string button in new[] { "btnKOT", "btnKOTMod", "btnKotCancel", "btnKotSplit", "btntabletransfer", "btnBillGen", "btnBillModify",
                    "btnBillSplit", "btnBillSettlement", "btnBillCancel", "btnLiveSale", "btnSaleView" })
                {
                    int seen = dialogs.Seen.Count;
                    // A snapshot of the open forms lets Except find the one form the button added.
                    // SingleOrDefault throws if a button adds two.
                    Form[] before = Application.OpenForms.Cast<Form>().ToArray();
                    C<Button>(start, button).PerformClick();
                    Pump();
                    Form added = Application.OpenForms.Cast<Form>().Except(before).SingleOrDefault();
                    // " in billing" marks forms that open as children of the billing window. The
                    // rest open on their own, or are recorded as dialogs.
                    opened.Add(dialogs.Seen.Count > seen ? dialogs.Seen[seen] : added == null ? "nothing" : added.GetType().Name + (added.MdiParent == billing ? " in billing" : ""));
                    if (added != null) added.Close();
                }
                Assert.Equal(new[] { "frmKotGenRest in billing", "frmKotModify in billing", "frmKotCancel in billing", "frmOrderSplit", "frmTabletransfer",
                    "frmBillGen in billing", "frmbillmodification in billing", "frmBillSplit", "frmBillSettlement in billing", "frmBillSettlement in billing", "frmDashboard", "frmexplorer" }, opened);

                C<Button>(billing, "btnoutlet").PerformClick();
                Pump();
                // The outlet button adds one outlet panel as a child of the billing window.
                Assert.Single(billing.MdiChildren.OfType<frmposBilling>());
                C<Button>(billing, "btntable").PerformClick();
                Pump();
                TableButton(billing.MdiChildren.OfType<frmtable>().Single(), "T1").PerformClick();
                Pump();
                frmKotGenRest kot = billing.MdiChildren.OfType<frmKotGenRest>().Single();
                // The table clicked on the chart is the table of the KOT that opens.
                Assert.Equal("T1", kot.cbotable.Text);
                // Closing the KOT brings the chart back.
                kot.Close();
                Pump();
                // After the KOT closes, exactly one table chart is a child again.
                Assert.Single(billing.MdiChildren.OfType<frmtable>());
                billing.Close();
                manager.Close();
            }
        }

        /// <summary>
        /// Each outlet chooser opens above the modal window that opens it, after a dialog of that
        /// window has been shown and closed, and a click where its outlet stands opens the outlet's
        /// screen in that window and puts the chooser away: the start screen's KOT button with more
        /// than one outlet (a room service outlet opens the room KOT) and the manager's Bill Modify.
        /// </summary>
        [Fact]
        public void OutletChoosersOpenAboveTheirWindowAfterADialog()
        {
            Start();
            // A second active outlet with POS_TYP 3, whose button on the chooser should open the
            // room KOT.
            int room = Session.Insert("POS_POS_MST", "Property_ID", Session.PropertyId, "POS_DESC", "ROOM SERVICE", "POS_TYP", 3, "Status", "A", "Bill_Format", 1,
                "Order_Format", 1, "COMPANY_CARD", false, "PACK_CHG", 0, "DEL_CHG", 0);
            // With the outlet count set to 2, the start screen's KOT button goes through the
            // outlet chooser instead of opening a KOT directly.
            objmain.RESPOSCOUNT = 2;
            frmBilling billing = new frmBilling();
            frmposmdi chooser = null;
            string opened = null;
            // The steps first open and close the table transfer window, then press KOT and click
            // the room outlet's button. The chooser is kept, so it can be checked afterwards.
            AsUser(billing,
                () => Click(C<Button>(billing.MdiChildren.OfType<frmstartmdi>().Single(), "btntabletransfer"), new Point(10, 10)),
                () => Click(C<Button>(Application.OpenForms.OfType<frmTabletransfer>().Single(), "btnclose"), new Point(10, 10)),
                () => Click(C<Button>(billing.MdiChildren.OfType<frmstartmdi>().Single(), "btnKOT"), new Point(10, 10)),
                () => Click((chooser = Application.OpenForms.OfType<frmposmdi>().Single()).Controls.OfType<Button>().Single(b => b.Tag.ToString() == room.ToString()), new Point(10, 10)),
                () => opened = billing.MdiChildren.OfType<frmKotGenRoom>().Count() + ":" + chooser.IsDisposed);
            // One room KOT opened inside the billing window, and the chooser was disposed.
            Assert.Equal("1:True", opened);

            MdiPos manager = new MdiPos();
            objmain.frmMdiPos = manager;
            ToolStripMenuItem[] items = manager.MainMenuStrip.Items.OfType<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.OfType<ToolStripMenuItem>()).ToArray();
            frmpos outlets = null;
            AsUser(manager,
                () => manager.BeginInvoke(new Action(items.Single(i => i.Text == "Change Date").PerformClick)),
                () => Click(C<Button>(Application.OpenForms.OfType<frmchangedate>().Single(), "cmdclose"), new Point(10, 10)),
                () => items.Single(i => i.Text == "Bill Modify").PerformClick(),
                () => Click((outlets = Application.OpenForms.OfType<frmpos>().Single()).Controls.OfType<Button>().Single(b => b.Tag.ToString() == Session.PosId.ToString()), new Point(10, 10)),
                () => opened = manager.MdiChildren.OfType<frmbillmodification>().Count() + ":" + outlets.Visible);
            // One bill modification form opened inside the manager, and the outlet chooser was
            // hidden rather than disposed.
            Assert.Equal("1:False", opened);
        }
    }
}
