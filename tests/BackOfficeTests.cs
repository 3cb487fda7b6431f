using System;
using System.Collections.Generic;
using System.Data;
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
    /// The back-office jobs: the date change and day end, the automatic day end at start,
    /// consumption from sale, the combo item master, the inventory search and reports and the live
    /// sale dashboard. Each form is opened from the manager window's menu (MdiPos) and driven
    /// through its own controls on seeded rows.
    /// </summary>
    public class BackOfficeTests
    {
        /// <summary>Picks a menu item of the manager window; returns the window it opened inside it.</summary>
        static Form Open(MdiPos manager, string item)
        {
            manager.MainMenuStrip.Items.OfType<ToolStripMenuItem>().SelectMany(m => m.DropDownItems.OfType<ToolStripMenuItem>()).Single(i => i.Text == item).PerformClick();
            Pump();
            return manager.ActiveMdiChild;
        }

        static MdiPos Manager()
        {
            MdiPos manager = new MdiPos();
            manager.Show();
            Pump();
            return manager;
        }

        static int Count(string table)
        {
            return Convert.ToInt32(Session.Scalar("select count(*) from " + table));
        }

        /// <summary>A unit of the ones the start seeds (KG, GM ..., with their conversions).</summary>
        static int Unit(string desc)
        {
            return Convert.ToInt32(Session.Scalar("select ID from POS_UOM_MST where UOM_DESC=@p0", desc));
        }

        /// <summary>The rows of a grid the form filled, each as its cells' texts joined by '|'.</summary>
        static string[] Lines(DataGridView grd)
        {
            return grd.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => string.Join("|", r.Cells.Cast<DataGridViewCell>().Select(c => c.FormattedValue))).ToArray();
        }

        static string[] Lines(DataTable t, params string[] columns)
        {
            return t.Rows.Cast<DataRow>().Select(r => string.Join("|", columns.Select(c => r[c]))).OrderBy(x => x).ToArray();
        }

        /// <summary>
        /// A day end whose e-mail step fails after the day is archived (here the database lacks
        /// the e-mail report settings) still moves the business date on; going back a day then
        /// puts that day's rows back into the live tables.
        /// </summary>
        [Fact]
        public void DayEndFailingAfterItsCommitStillMovesTheDateAndGoingBackReopensTheDay()
        {
            ReportTests.Sales();
            DateTime yesterday = DateTime.Today.AddDays(-1);
            foreach (string t in new[] { "ITEM", "ORDER", "BILL", "TAX", "REC" })
                Session.Exec("update POS_" + t + "_TRN set DT=@p0", yesterday);
            Session.Exec("update POS_Config set Sys_Date=@p0,DC_POB=0,Act_Email=1,Act_EmailDayEnd=1", yesterday);
            Session.Exec("drop table POS_Email_Report");
            objmain.SYSDATE = yesterday;
            string arrow = "btnnext";
            MdiPos manager = Manager();
            using (ModalDialogs dialogs = new ModalDialogs(f =>
            {
                if (!(f is frmchangedate)) return false;
                C<Button>(f, arrow).PerformClick();
                C<Button>(f, "cmdsave").PerformClick();
                return false;
            }))
            {
                Open(manager, "Change Date");
                // The e-mail step's failure is told once; the day stays archived and the date moves on.
                Assert.Equal(2, dialogs.Seen.Count);
                Assert.StartsWith(": ", dialogs.Seen[1]);
                Assert.Equal(0, Count("POS_BILL_TRN"));
                Assert.Equal(3, Count("POS_BILL_TRN_HIS"));
                Assert.Equal(DateTime.Today, Convert.ToDateTime(Session.Scalar("select Sys_Date from POS_Config")));
                Assert.Equal(DateTime.Today, objmain.SYSDATE);

                arrow = "btnPrevious";
                Open(manager, "Change Date");
                Assert.Equal(3, dialogs.Seen.Count);
                Assert.Equal(3, Count("POS_BILL_TRN"));
                Assert.Equal(6, Count("POS_ITEM_TRN"));
                Assert.Equal(4, Count("POS_TAX_TRN"));
                Assert.Equal(0, Count("POS_BILL_TRN_HIS") + Count("POS_ORDER_TRN_HIS") + Count("POS_REC_TRN_HIS"));
                Assert.Equal(yesterday, Convert.ToDateTime(Session.Scalar("select Sys_Date from POS_Config")));
                Assert.Equal(yesterday, objmain.SYSDATE);
            }
            manager.Close();
        }

        /// <summary>
        /// The day end frmmain_Load runs at start (Auto_DateChange on, business date behind, the
        /// user agreeing): a smart card's balance is paid out in cash and the card archived, and
        /// the day's sales move to the _HIS tables.
        /// </summary>
        [Fact]
        public void AutomaticDayEndAtStartPaysSmartCardsOutInCash()
        {
            ReportTests.Sales();
            Session.Insert("POS_CARD_TYPE_MST", "CODE", "SC", "Name", "SMART CARD", "First_VAL", 0, "Type", "S", "Status", "A");
            Session.Insert("POS_CARD_MASTER", "PropertyID", Session.PropertyId, "Card_No", "C100", "DT", DateTime.Today, "Type", "SC", "Session", 1,
                "Balance", 150.0, "Guest", "R SHARMA");
            using (ModalDialogs dialogs = new ModalDialogs())
            {
                // frmmain_Load reaches its prompt behind the licence check; this is what it runs
                // once the user agrees.
                typeof(frmmain).GetMethod("NextDate", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(new frmmain(""), null);
                Assert.Empty(dialogs.Seen);
            }
            DataRow payout = Session.Rows("select a.C_NO,a.Pay,b.SETT_DESC from POS_CARD_TRN a left join POS_SETTLEMENT_MST b on a.SETTID=b.ID where a.Head='DCC'").Rows.Cast<DataRow>().Single();
            Assert.Equal("C100|150|CASH", payout[0] + "|" + Convert.ToDouble(payout[1]) + "|" + payout[2]);
            Assert.Equal(0, Count("POS_CARD_MASTER"));
            Assert.Equal(1, Count("POS_CARD_MASTER_HIS"));
            Assert.Equal(0, Count("POS_BILL_TRN") + Count("POS_ORDER_TRN") + Count("POS_ITEM_TRN"));
            Assert.Equal(3, Count("POS_BILL_TRN_HIS"));
            Assert.Equal(5, Count("POS_ORDER_TRN_HIS"));
        }

        /// <summary>
        /// Consumption from sale: the day's sold dishes (a cancelled KOT left out) times their
        /// recipes in grams, converted to the ingredients' kilograms, are shown with the stock on
        /// hand, posted as one consumption document that takes them off stock, and listed per dish
        /// in the check list.
        /// </summary>
        [Fact]
        public void ConsumptionFromSalePostsTheRecipesOfTheDaysSalesAndListsThem()
        {
            Session.Start();
            int[] it = Session.ItemIds;
            int store = Session.Insert("POS_STORE_MST", "S_NAME", "MAIN STORE", "Status", "A", "Property_ID", Session.PropertyId);
            int kg = Unit("KG"), gm = Unit("GM");
            int paneer = Session.Insert("POS_INV_ITEM_MST", "NAME", "PANEER", "Status", true, "P_UOM", kg, "I_UOM", kg, "Main_Unit", kg);
            int tomato = Session.Insert("POS_INV_ITEM_MST", "NAME", "TOMATO", "Status", true, "P_UOM", kg, "I_UOM", kg, "Main_Unit", kg);
            foreach (int[] q in new[] { new[] { paneer, 5 }, new[] { tomato, 10 } })
                Session.Exec("insert into POS_INV_ITEM_QOH(ID,S_CODE,Property_ID,QOH,QOHAMT,OP_Bal,OP_Rate) values(@p0,@p1,@p2,@p3,0,@p3,0)", q[0], store, Session.PropertyId, q[1]);
            // Paneer tikka takes 200 g paneer and 50 g tomato a portion, dal makhani 100 g tomato.
            foreach (int[] r in new[] { new[] { it[0], paneer, 200 }, new[] { it[0], tomato, 50 }, new[] { it[1], tomato, 100 } })
                Session.Exec("insert into POS_Ingredient_Master(SAL_CODE,INV_Code,INV_UOM,INV_Qty,SAL_Qty,INV_LOC) values(@p0,@p1,@p2,@p3,1,@p4)", r[0].ToString(), r[1], gm, r[2], store);
            ReportTests.Order("K1", "B", it[0], 2, 250.0, it[1], 1, 180.0);
            ReportTests.Order("K2", "C", it[0], 5, 250.0);
            // The bar sells two dal makhani the same day.
            int bar = Session.Insert("POS_POS_MST", "Property_ID", Session.PropertyId, "POS_DESC", "BAR", "POS_TYP", 0, "Status", "A", "Bill_Format", 1,
                "Order_Format", 1, "COMPANY_CARD", false, "PACK_CHG", 0, "DEL_CHG", 0);
            ReportTests.Order("K3", "B", it[1], 2, 180.0);
            Session.Exec("update POS_ORDER_TRN set POSID=@p0 where ORDER_NO='K3'", bar);
            Session.Exec("update POS_ITEM_TRN set POSID=@p0 where ORDER_NO='K3'", bar);

            MdiPos manager = Manager();
            using (ModalDialogs dialogs = new ModalDialogs())
            {
                Form form = Open(manager, "Consumption From Sale");
                C<ComboBox>(form, "cboPointofSale").Text = "RESTAURANT";
                C<DateTimePicker>(form, "dateTimePicker1").Value = DateTime.Today;
                C<Button>(form, "btnShow").PerformClick();
                Assert.Equal(new[] { paneer + "|PANEER|0.4|KG|5", tomato + "|TOMATO|0.2|KG|10" }, Lines(C<DataGridView>(form, "grd")).OrderBy(x => x));

                C<Button>(form, "btnPostconsumption").PerformClick();
                Assert.Empty(Lines(C<DataGridView>(form, "grd")));
                string refNo = store + DateTime.Today.ToString("ddMMyyyy") + Session.PosId;
                Assert.Equal(new[] { paneer + "|0.4", tomato + "|0.2" },
                    Lines(Session.Rows("select CODE,QTY from POS_INV_ITEM_TRN where REF_NO=@p0 and TRN_TYPE='CO' and S_CODE=@p1", refNo, store), "CODE", "QTY"));
                Assert.Equal(Session.PosId + "-" + DateTime.Today.ToString("ddMMyyyy") + "-" + store,
                    Session.Scalar("select Remark from POS_INV_BILL_TRN where REF_NO=@p0 and TRN_TYPE='CO'", refNo));
                Assert.Equal(4.6, Convert.ToDouble(Session.Scalar("select QOH from POS_INV_ITEM_QOH where ID=@p0", paneer)), 6);
                Assert.Equal(9.8, Convert.ToDouble(Session.Scalar("select QOH from POS_INV_ITEM_QOH where ID=@p0", tomato)), 6);

                // The bar's post to the same store and day, from the window opened again on
                // today, is an entry of its own beside the restaurant's.
                form.Close();
                form = Open(manager, "Consumption From Sale");
                C<ComboBox>(form, "cboPointofSale").Text = "BAR";
                C<Button>(form, "btnShow").PerformClick();
                C<Button>(form, "btnPostconsumption").PerformClick();
                Assert.Equal(new[] { Session.PosId + "-" + DateTime.Today.ToString("ddMMyyyy") + "-" + store, bar + "-" + DateTime.Today.ToString("ddMMyyyy") + "-" + store },
                    Lines(Session.Rows("select Remark from POS_INV_BILL_TRN where TRN_TYPE='CO'"), "Remark"));
                Assert.Equal(4.6, Convert.ToDouble(Session.Scalar("select QOH from POS_INV_ITEM_QOH where ID=@p0", paneer)), 6);
                Assert.Equal(9.6, Convert.ToDouble(Session.Scalar("select QOH from POS_INV_ITEM_QOH where ID=@p0", tomato)), 6);

                // The check list: one line per dish and ingredient.
                C<ComboBox>(form, "cboPointofSale").Text = "RESTAURANT";
                C<ComboBox>(form, "cboStore").Text = "MAIN STORE";
                C<Button>(form, "btnchecklist").PerformClick();
                Assert.Empty(dialogs.Seen);
                DataTable list = ReportTests.Shown()["Consumption"];
                Assert.Equal(new[] { "PANEER|0.4|KG|" + it[0] + "|2", "TOMATO|0.1|KG|" + it[0] + "|2", "TOMATO|0.1|KG|" + it[1] + "|1" },
                    Lines(list, "itemname", "qty", "unit", "mainitem", "mainqty"));
            }
            manager.Close();
        }

        /// <summary>
        /// The combo item master, from its window: a new combo typed in (its code is an item's ID)
        /// marks that item as a combo and writes one line per item with its category, quantity,
        /// category minimum and maximum and default flag; the combo code help opens it again.
        /// </summary>
        [Fact]
        public void ComboItemMasterSavesTheCombosLinesAndOpensThemAgain()
        {
            Session.Start();
            int[] it = Session.ItemIds;
            int thali = Session.Insert("POS_ITEM_MST", "ITEM_DESC", "VEG THALI", "ITEM_SCODE", "I9", "CATID", Session.CategoryId, "ITEM_DISC", true, "ITEM_OPEN", false,
                "Status", true, "ITEM_COMBO", "N", "KITID", Session.KitchenId, "Position", 9, "IS_Decimal", false);
            MdiPos manager = Manager();
            using (ModalDialogs dialogs = new ModalDialogs(f =>
            {
                // The combo code help: the saved combo is picked.
                if (!(f is frmhelp)) return false;
                Field<Button>(f, "btnok").PerformClick();
                return true;
            }))
            {
                Form form = Open(manager, "Combo Item Master");
                TextBox code = C<TextBox>(form, "txtcombocode"), desc = C<TextBox>(form, "txtcomboDesc");
                // The code and the description are typed, Enter going on from each.
                code.Focus();
                Pump();
                Assert.True(code.Focused);
                code.Text = thali.ToString();
                Raise(code, "OnKeyDown", new KeyEventArgs(Keys.Enter));
                Pump();
                Assert.True(desc.Focused);
                desc.Text = "VEG THALI";
                Raise(desc, "OnKeyDown", new KeyEventArgs(Keys.Enter));
                Pump();
                ComboBox category = C<ComboBox>(form, "cbocategory");
                // A category typed, not picked from the list, is asked for again and adds no line.
                category.Text = "MAIN";
                C<TextBox>(form, "txtItemOpen").Text = "DAL MAKHANI";
                C<TextBox>(form, "txtQtyOpen").Text = C<TextBox>(form, "txtMinQty").Text = C<TextBox>(form, "txtMaxQty").Text = "1";
                C<Button>(form, "btnaddOpen").PerformClick();
                Assert.Equal(new[] { "Category: Select Category" }, dialogs.Seen);
                dialogs.Seen.Clear();
                category.SelectedIndex = category.FindStringExact("MAIN COURSE");
                C<TextBox>(form, "txtMinQty").Text = "1";
                C<TextBox>(form, "txtMaxQty").Text = "2";
                foreach (object[] line in new[] { new object[] { it[1], "1", true }, new object[] { it[2], "2", false } })
                {
                    C<TextBox>(form, "txtcodeopen").Text = line[0].ToString();
                    // Leaving the code box fills the item's name.
                    typeof(frmComboItemMaster).GetMethod("txtcodeopen_Leave", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { form, EventArgs.Empty });
                    C<TextBox>(form, "txtQtyOpen").Text = (string)line[1];
                    C<CheckBox>(form, "chkisDefault").Checked = (bool)line[2];
                    C<Button>(form, "btnaddOpen").PerformClick();
                }
                string[] lines = { "MAIN COURSE|DAL MAKHANI|1", "MAIN COURSE|BUTTER NAAN|2" };
                Assert.Equal(lines, C<DataGridView>(form, "grdopen").Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[1].Value + "|" + r.Cells[3].Value + "|" + r.Cells[4].Value));
                C<Button>(form, "btnok").PerformClick();
                Assert.True(form.IsDisposed);
                Assert.Empty(dialogs.Seen);

                form = Open(manager, "Combo Item Master");
                C<Button>(form, "btncomphelp").PerformClick();
                Assert.Equal(new[] { "frmhelp" }, dialogs.Seen);
                Assert.Equal(thali.ToString(), C<TextBox>(form, "txtcombocode").Text);
                Assert.Equal("VEG THALI", C<TextBox>(form, "txtcomboDesc").Text);
                Assert.Equal(lines, C<DataGridView>(form, "grdopen").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value + "|" + r.Cells[3].Value + "|" + r.Cells[4].Value));
            }
            manager.Close();
            Assert.Equal("C", Session.Scalar("select Item_Combo from POS_ITEM_MST where ID=@p0", thali));
            Assert.Equal(new[] { it[1] + "|VEG THALI|1|" + Session.CategoryId + "|1|2|True|A", it[2] + "|VEG THALI|2|" + Session.CategoryId + "|1|2|False|A" },
                Lines(Session.Rows("select * from POS_Combo_Item_Mst where Combo_Code=@p0", thali), "Item_Code", "Combo_Desc", "Item_Qty", "Category", "CatMin", "CatMax", "IsDefault", "Status"));
        }

        /// <summary>
        /// A session with a default store, vendor FRESH FARMS and two inventory items, TOMATO
        /// (vegetables; opening balance 10 at 20) and PANEER (dairy): yesterday receipt R0 of 5
        /// tomatoes at 20; today purchase P1 from the vendor (8 tomatoes at 25, 2 paneer at 300),
        /// consumption C1 of 3 tomatoes and wastage W1 of 1, at 25. Returns the tomato and paneer
        /// ids.
        /// </summary>
        static int[] Stock()
        {
            Session.Start();
            int store = Session.Insert("POS_STORE_MST", "S_NAME", "MAIN STORE", "Status", "A", "Property_ID", Session.PropertyId);
            Session.Exec("update POS_Config set def_Store=@p0", store);
            int kg = Unit("KG");
            int veg = Session.Insert("POS_INV_CAT_MST", "CAT_DESC", "VEGETABLES", "Status", "A"), dairy = Session.Insert("POS_INV_CAT_MST", "CAT_DESC", "DAIRY", "Status", "A");
            int tomato = Session.Insert("POS_INV_ITEM_MST", "NAME", "TOMATO", "CAT_CODE", veg.ToString(), "Status", true, "P_UOM", kg, "I_UOM", kg, "Main_Unit", kg);
            int paneer = Session.Insert("POS_INV_ITEM_MST", "NAME", "PANEER", "CAT_CODE", dairy.ToString(), "Status", true, "P_UOM", kg, "I_UOM", kg, "Main_Unit", kg);
            Session.Exec("insert into POS_INV_ITEM_QOH(ID,S_CODE,Property_ID,QOH,QOHAMT,OP_Bal,OP_Rate) values(@p0,@p1,@p2,10,200,10,20)", tomato, store, Session.PropertyId);
            int vendor = Session.Insert("POS_VENDOR_MST", "Name", "FRESH FARMS", "Status", "A", "Flag", "V");
            DateTime today = DateTime.Today;
            Doc(today.AddDays(-1), "R0", "RE", store, 0, "", tomato, 5, 20.0);
            Doc(today, "P1", "SP", store, vendor, "INV-77", tomato, 8, 25.0, paneer, 2, 300.0);
            Doc(today, "C1", "CO", store, 0, "", tomato, 3, 25.0);
            Doc(today, "W1", "SW", store, 0, "", tomato, 1, 25.0);
            return new[] { tomato, paneer };
        }

        /// <summary>An inventory document of a store: its bill row and its lines (item, quantity, rate, ...).</summary>
        static void Doc(DateTime dt, string refNo, string typ, int store, int vendor, string suppRefNo, params object[] lines)
        {
            double amount = 0;
            for (int i = 0; i < lines.Length; i += 3)
            {
                double amt = Convert.ToDouble(lines[i + 1]) * Convert.ToDouble(lines[i + 2]);
                amount += amt;
                Session.Exec("insert into POS_INV_ITEM_TRN(Property_ID,DT,REF_NO,S_CODE,SNO,CODE,QTY,RATE,AMOUNT,UOM,TRN_TYPE,DISC,Taxes,STS) values(@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,1,@p9,0,0,'P')",
                    Session.PropertyId, dt, refNo, store, i / 3 + 1, lines[i], lines[i + 1], lines[i + 2], amt, typ);
            }
            Session.Exec("insert into POS_INV_BILL_TRN(PROPERTY_ID,S_CODE,DT,REF_NO,REMARK,UID,TRN_TYPE,VENDORID,Supp_RefNo,Time,Amount,Pay_Mode,Tax,Discount,Status) values(@p0,@p1,@p2,@p3,'','ASAPPOS',@p4,@p5,@p6,getdate(),@p7,'CASH',0,0,'B')",
                Session.PropertyId, store, dt, refNo, typ, vendor, suppRefNo, amount);
        }

        [Fact]
        public void InventorySearchFindsAnItemsMasterAndItsTransactions()
        {
            int tomato = Stock()[0];
            MdiPos manager = Manager();
            using (ModalDialogs dialogs = new ModalDialogs())
            {
                Form form = Open(manager, "Inventory Search");
                // Stretched to the manager window, the screen still lies inside its own window
                // and its caption draws.
                foreach (Control c in form.Controls.Cast<Control>().Concat(form.Controls.OfType<Panel>().SelectMany(p => p.Controls.Cast<Control>())))
                {
                    Rectangle bounds = form.RectangleToClient(c.Parent.RectangleToScreen(c.Bounds));
                    Assert.True(form.ClientRectangle.Contains(bounds), c.Name + " " + bounds + " lies outside " + form.ClientSize);
                }
                AssertCaptionsDrawn(form);
                // Vendor Name, clicked where it shows, searches the vendor master.
                RadioButton vendor = C<RadioButton>(form, "OptVendor");
                Click(vendor, new Point(6, vendor.Height / 2));
                for (int i = 0; i < 20 && !vendor.Checked; i++) { System.Threading.Thread.Sleep(100); Pump(); }
                Assert.Equal("Type Vendor Code", C<Label>(form, "lblCaption").Text);
                C<TextBox>(form, "txtSearch").Text = "FARM";
                C<Button>(form, "btnsearch").PerformClick();
                Assert.Equal(new[] { "FRESH FARMS|A" }, Lines((DataTable)C<DataGridView>(form, "grd").DataSource, "Description", "Status"));
                C<RadioButton>(form, "optItemName").Checked = true;
                C<TextBox>(form, "txtSearch").Text = "TOM";
                C<RadioButton>(form, "optMaster").Checked = true;
                C<Button>(form, "btnsearch").PerformClick();
                DataGridView grd = C<DataGridView>(form, "grd");
                Assert.Equal(new[] { tomato + "|TOMATO|VEGETABLES" }, Lines((DataTable)grd.DataSource, "Code", "Description", "Category"));
                C<RadioButton>(form, "optTransaction").Checked = true;
                C<Button>(form, "btnsearch").PerformClick();
                Assert.Equal(new[] { "TOMATO|C1|3|Consumption", "TOMATO|P1|8|Stock Purchase", "TOMATO|R0|5|Receipt Entry", "TOMATO|W1|1|Stock Wastage" },
                    Lines((DataTable)grd.DataSource, "Description", "Ref_No", "Qty", "Trans. Type"));
                Assert.Empty(dialogs.Seen);
            }
            manager.Close();
        }

        /// <summary>
        /// The inventory ledger, in-out stock and purchase vendor reports hand the report window
        /// the seeded movements of the default store for the business date: opening balances
        /// (opening stock and earlier receipts), the day's receipts and issues, closing stock and
        /// the vendor's purchase lines.
        /// </summary>
        [Fact]
        public void InventoryReportsHandTheViewerTheStoresMovements()
        {
            int[] items = Stock();
            string tomato = items[0].ToString(), paneer = items[1].ToString();
            MdiPos manager = Manager();
            using (ModalDialogs dialogs = new ModalDialogs())
            {
                Form ledger = Open(manager, "Inventory Ledger");
                C<ComboBox>(ledger, "cbostore").SelectedIndex = 0;
                C<Button>(ledger, "btnShow").PerformClick();
                C<Button>(ledger, "btnPrint").PerformClick();
                Assert.Equal(new[] { tomato + "|Opening Balance : ||15|300||", tomato + "|TOMATO|Consumption|||3|75", tomato + "|TOMATO|Stock Purchase|8|200||",
                    tomato + "|TOMATO|Stock Wastage|||1|25", paneer + "|Opening Balance : ||0|0||", paneer + "|PANEER|Stock Purchase|2|600||" },
                    Lines(ReportTests.Shown()["TaxCollectionReport"], "Code", "Name", "trnType", "recQty", "recamt", "issQty", "issAmt"));

                Form inout = Open(manager, "In Out Stock Report");
                C<ComboBox>(inout, "cboStore").SelectedIndex = 0;
                C<Button>(inout, "btnok").PerformClick();
                Assert.Equal(new[] { "PANEER|DAIRY|0|0|2|600|0|0|2|600", "TOMATO|VEGETABLES|15|300|8|200|4|100|19|400" },
                    Lines(ReportTests.Shown()["InoutStockReport"], "ItemName", "Category", "OPNQty", "OPNVal", "RecQty", "RecVal", "ISSQty", "ISSVAL", "CloQty", "CloVal"));

                Form purchase = Open(manager, "Purchase Vendor Report");
                C<ComboBox>(purchase, "cbostore").SelectedIndex = 0;
                C<Button>(purchase, "btnOK").PerformClick();
                Assert.Equal(new[] { "P1|FRESH FARMS|PANEER|2|300|INV-77|800", "P1|FRESH FARMS|TOMATO|8|25|INV-77|800" },
                    Lines(ReportTests.Shown()["TransactionRegister"], "RefNo", "Supplier", "ItemName", "Qty", "Rate", "SuppRefNo", "Total"));
                Assert.Empty(dialogs.Seen);
            }
            manager.Close();
        }

        /// <summary>
        /// The live sale dashboard on the day's sales (ReportTests.Sales) and a KOT still open on
        /// a table: the sale, bill, occupied, NC and grand totals, and the tax, collection and
        /// category grids.
        /// </summary>
        [Fact]
        public void LiveSaleDashboardShowsTheDaysFigures()
        {
            ReportTests.Sales();
            ReportTests.Order("K6", "O", Session.ItemIds[0], 1, 250.0);
            MdiPos manager = Manager();
            using (ModalDialogs dialogs = new ModalDialogs())
            {
                Form form = Open(manager, "Live Sale");
                Assert.Equal(new[] { "756.00", "2", "1", "250.00", "120.00", "1006.00" },
                    new[] { "lbltotalsale", "lbltotalbills", "lblocctables", "lbloccvalue", "lblncvalue", "lblgrandtotal" }.Select(l => C<Label>(form, l).Text));
                Assert.Equal(new[] { "CGST|18.00", "SGST|18.00", "Total:|36.00" }, Lines(C<DataGridView>(form, "grdtax")));
                Assert.Equal(new[] { "CARD|431.00", "CASH|325.00", "Total:|756.00" }, Lines(C<DataGridView>(form, "grdcollection")));
                Assert.Equal(new[] { "FOOD|970.00|120.00|1090.00", "Total:|970.00|120.00|1090.00" }, Lines(C<DataGridView>(form, "grdcategory")));
                DataRow outlet = ((DataTable)C<DataGridView>(form, "grdsales").DataSource).Rows.Cast<DataRow>().Single();
                Assert.Equal("RESTAURANT 756 720", outlet["Outlet"] + " " + Convert.ToDouble(outlet["Total Sales"]) + " " + Convert.ToDouble(outlet["Taxable"]));
                Assert.Empty(dialogs.Seen);
            }
            manager.Close();
        }
    }
}
