/*
 * Tests that open the POS's touch dialogs as their callers do, print KOTs and bills to spool
 * files, and construct every form. The Show helper opens one dialog modally and hands that dialog
 * to an answer callback that clicks its controls. The tests read the results back from global
 * fields and objmain getters. Session seeds the database rows each test needs, and SeedOrder and
 * Spooled are shared by the two printing tests. Several tests reset a global before the dialog
 * runs, so the assertion can only pass if the dialog itself wrote the value.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Main;
using Restaurant;
using Xunit;
using static Tests.FormDriver;

namespace Tests
{
    /// <summary>
    /// The POS's touch dialogs driven as their callers drive them (values in, ShowDialog, values
    /// read back from global/objmain), KOT and bill printing into the winspool stand-in's spool
    /// files, and every form's construction with its resources.
    /// </summary>
    public class DialogTests
    {
        /// <summary>Clicks the button of a panel (or form) that shows the text.</summary>
        static void Click(Control parent, string text)
        {
            // Single throws unless exactly one direct child button carries the text, so a missing
            // or duplicated key fails the test instead of clicking the wrong control.
            parent.Controls.OfType<Button>().Single(b => b.Text == text).PerformClick();
        }

        /// <summary>Opens the dialog modally; answer drives it once it shows.</summary>
        static ModalDialogs Show(Form dialog, Action<Form> answer)
        {
            // The answerer returns false for every form other than this dialog, leaving message
            // boxes and nested dialogs to ModalDialogs' own handling; it returns true once it has
            // driven the dialog.
            ModalDialogs dialogs = new ModalDialogs(f => { if (f != dialog) return false; answer(f); return true; });
            // Disposing the ModalDialogs only after ShowDialog returns keeps the answerer active
            // for the whole modal loop.
            using (dialogs) dialog.ShowDialog();
            // The ModalDialogs is returned so that a caller can inspect which forms appeared while
            // the dialog was open.
            return dialogs;
        }

        /// <summary>
        /// Every concrete Form type in the main assembly is created and then disposed, so a missing
        /// resource or a constructor that throws fails this test.
        /// </summary>
        [Fact]
        public void EveryFormConstructsWithItsResources()
        {
            foreach (Type t in typeof(frmmain).Assembly.GetTypes().Where(t => typeof(Form).IsAssignableFrom(t) && !t.IsAbstract))
            {
                // frmmain is built through its string constructor, and every other form through
                // its parameterless one; Activator throws for a form that lacks one.
                Form f = t == typeof(frmmain) ? new frmmain("") : (Form)Activator.CreateInstance(t);
                f.Dispose();
            }
        }

        [Fact]
        public void MsgYesNoAnswersTrueOnlyForYes()
        {
            // The yes button is the field named btnok, and the no button is btnno.
            Show(new frmmsgyesno(), f => Field<Button>(f, "btnok").PerformClick());
            Assert.True(global.bolmsgyesno);
            Show(new frmmsgyesno(), f => Field<Button>(f, "btnno").PerformClick());
            Assert.False(global.bolmsgyesno);
            // The flag is set to true first, so the false read afterwards can only come from the
            // dialog being closed without either button.
            global.bolmsgyesno = true;
            // Closed any other way (the answerer's Cancel).
            using (new ModalDialogs()) new frmmsgyesno().ShowDialog();
            Assert.False(global.bolmsgyesno);
        }

        [Fact]
        public void KeypadsReturnTheTypedValue()
        {
            objmain obj = new objmain();
            // Set_Numkey sets the objmain key string for the keypad, and Get_NumkeyVal reads the
            // typed value back after the dialog closes.
            obj.Set_Numkey("DISBG");
            // A second decimal point is not taken.
            Show(new frmnumkey(), f =>
            {
                Panel keys = Field<Panel>(f, "panelkeys");
                // The keys typed are 1, 2, '.', 5 and '.', and the keypad ignores the second
                // point, so the result is 12.5 rather than 12.5. with a trailing point.
                foreach (string k in new[] { "1", "2", ".", "5", "." }) Click(keys, k);
                Field<Button>(f, "btnok").PerformClick();
            });
            Assert.Equal("12.5", obj.Get_NumkeyVal());

            // The keyboard's text reaches both channels its callers read.
            obj.Set_ReturnValue("BMN");
            obj.Set_Numkey("BMREASON");
            Show(new frmalphanumkey(), f =>
            {
                Panel keys = Field<Panel>(f, "panelkeys");
                // Space adds a blank and Back deletes the last character, so N O Space S A L T T
                // gives "NO SALTT", and Back then trims it to "NO SALT".
                foreach (string k in new[] { "N", "O", "Space", "S", "A", "L", "T", "T", "Back" }) Click(keys, k);
                Field<Button>(f, "btnok").PerformClick();
            });
            Assert.Equal("NO SALT", obj.Get_NumkeyVal());
            Assert.Equal("NO SALT", obj.Get_ReturnValue());

            // Cancel reads as "" on both.
            Show(new frmalphanumkey(), f => { Click(Field<Panel>(f, "panelkeys"), "X"); Field<Button>(f, "btncancel").PerformClick(); });
            // The X typed before Cancel is discarded along with everything else in the dialog.
            Assert.Equal("", obj.Get_NumkeyVal());
            Assert.Equal("", obj.Get_ReturnValue());
        }

        [Fact]
        public void NcTypeIsPickedFromTheCmRows()
        {
            Session.Start();
            // Only the row flagged CM should become a button; the TG row with the same Status is
            // there to show that the flag filters the rows.
            Session.Insert("POS_Online_Mst", "Description", "STAFF MEAL", "Status", "A", "Flag", "CM");
            Session.Insert("POS_Online_Mst", "Description", "GARDEN", "Status", "A", "Flag", "TG");
            string[] offered = null;
            // g_strcomptype is cleared first, so the assertion proves that the dialog wrote the
            // picked description.
            global.g_strcomptype = "";
            Show(new frmselectNCType(), f =>
            {
                FlowLayoutPanel types = Field<FlowLayoutPanel>(f, "flptypes");
                offered = types.Controls.OfType<Button>().Select(b => b.Text).ToArray();
                Click(types, "STAFF MEAL");
            });
            // The offered list is captured inside the answer callback because the dialog's buttons
            // are read while the dialog is still showing.
            Assert.Equal(new[] { "STAFF MEAL" }, offered);
            Assert.Equal("STAFF MEAL", global.g_strcomptype);
            Assert.Equal("STAFF MEAL", new objmain().Get_ReturnValue());
        }

        [Fact]
        public void OpenComboFillsTheListsWithinTheCategoryLimits()
        {
            Session.Start();
            // The combo header item is flagged ITEM_COMBO 'C', and its components are the
            // POS_Combo_Item_Mst rows keyed by its id.
            int combo = Session.Insert("POS_ITEM_MST", "ITEM_DESC", "THALI", "CATID", Session.CategoryId, "ITEM_DISC", true, "ITEM_OPEN", false,
                "Status", true, "ITEM_COMBO", "C", "KITID", Session.KitchenId, "IS_Decimal", false);
            // A fixed naan, and one or two of tikka (default) and dal.
            Session.Exec("insert into POS_Combo_Item_Mst(Combo_Code,Combo_Desc,Typ,Item_Code,Item_Qty,Status,Category,CatMin,CatMax,IsDefault) values(@p0,'THALI','F',@p1,2,'A','0',0,0,0)", combo, Session.ItemIds[2]);
            Session.Exec("insert into POS_Combo_Item_Mst(Combo_Code,Combo_Desc,Typ,Item_Code,Item_Qty,Status,Category,CatMin,CatMax,IsDefault) values(@p0,'THALI','O',@p1,1,'A',@p2,1,1,1)", combo, Session.ItemIds[0], Session.CategoryId.ToString());
            Session.Exec("insert into POS_Combo_Item_Mst(Combo_Code,Combo_Desc,Typ,Item_Code,Item_Qty,Status,Category,CatMin,CatMax,IsDefault) values(@p0,'THALI','O',@p1,1,'A',@p2,1,1,0)", combo, Session.ItemIds[1], Session.CategoryId.ToString());
            // A leftover entry is placed in the list, so the assertions below show that opening a
            // combo replaces the lists rather than appending to them.
            global.itemcodecombo.Add("stale");
            frmSelectOpenCombo pick = new frmSelectOpenCombo();
            pick.ItemCode = combo.ToString();
            pick.ItemName = "THALI";
            ModalDialogs dialogs = new ModalDialogs(f =>
            {
                if (f != pick) return false;
                DataGridView grd = Field<DataGridView>(f, "grd");
                // Ticking the dal as well is one too many for the category: refused, the dialog
                // stays; then the tikka is swapped for the dal.
                DataGridViewRow dal = grd.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[2].Value == "DAL MAKHANI");
                DataGridViewRow tikka = grd.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[2].Value == "PANEER TIKKA");
                dal.Cells[0].Value = true;
                // With both optional rows ticked the category has 2 picks against a CatMax of 1,
                // so OK is refused with an frmmsgok message and the dialog stays open.
                Field<Button>(f, "btnok").PerformClick();
                // Unticking the tikka leaves 1 pick, which is within both CatMin and CatMax, so
                // the second OK closes the dialog.
                tikka.Cells[0].Value = false;
                Field<Button>(f, "btnok").PerformClick();
                return true;
            });
            using (dialogs) pick.ShowDialog();
            // Seen records the forms that appeared while the dialog was open, and the refusal is
            // one of them.
            Assert.Contains("frmmsgok", dialogs.Seen);
            // The fixed naan, then the dal; the stale entry is gone.
            Assert.Equal(new object[] { Session.ItemIds[2].ToString(), Session.ItemIds[1].ToString() }, global.itemcodecombo.ToArray());
            Assert.Equal(new object[] { "BUTTER NAAN", "DAL MAKHANI" }, global.itemNamecombo.ToArray());
            Assert.Equal(new object[] { "2", "1" }, global.itemqtycombo.ToArray());
        }

        /// <summary>The text the winspool stand-in spooled for a printer, read after it is cleared and printed to.</summary>
        static string Spooled(string printer, Action print)
        {
            // The spool file is deleted first, so the text read at the end comes only from this
            // print call.
            string file = SpoolFile(printer);
            if (File.Exists(file)) File.Delete(file);
            // No answerer is given here, and the assertion below expects that printing opens no
            // dialog at all.
            using (ModalDialogs dialogs = new ModalDialogs())
            {
                print();
                Assert.Empty(dialogs.Seen);
            }
            // If the print wrote nothing, the file is absent and ReadAllText throws, which fails
            // the test.
            return File.ReadAllText(file);
        }

        /// <summary>An order of two lines on table T1, on the POS date, billed when billNo is given.</summary>
        static void SeedOrder(string orderNo, string billNo)
        {
            // STS is 'O' for an unbilled order and 'B' when a bill number is passed.
            Session.Exec("insert into POS_ORDER_TRN(PROPERTY_ID,POSID,DT,ORDER_NO,Tbl,Stw,STS,Time,UID,Bill_No,Comp_Guest,Remark) values(@p0,@p1,@p2,@p3,'T1','RAVI',@p4,@p5,'ASAPPOS',@p6,'','')",
                Session.PropertyId, Session.PosId, objmain.SYSDATE, orderNo, billNo == "" ? "O" : "B", DateTime.Now, billNo);
            // The two lines are 2 × 250 = 500 with a remark and 4 × 40 = 160 without one, and both
            // use the session's tax structure.
            Session.Exec("insert into POS_ITEM_TRN(PROPERTY_ID,POSID,DT,ORDER_NO,S_NO,ITEMID,ITEM_QTY,ITEM_RATE,ITEM_AMT,TAXID,ITEM_REMARK,MAIN_ITEM,ITEM_TYP) values(@p0,@p1,@p2,@p3,1,@p4,2,250,500,@p5,'LESS SPICY','','N')",
                Session.PropertyId, Session.PosId, objmain.SYSDATE, orderNo, Session.ItemIds[0], Session.TaxStruId);
            Session.Exec("insert into POS_ITEM_TRN(PROPERTY_ID,POSID,DT,ORDER_NO,S_NO,ITEMID,ITEM_QTY,ITEM_RATE,ITEM_AMT,TAXID,ITEM_REMARK,MAIN_ITEM,ITEM_TYP) values(@p0,@p1,@p2,@p3,2,@p4,4,40,160,@p5,'','','N')",
                Session.PropertyId, Session.PosId, objmain.SYSDATE, orderNo, Session.ItemIds[2], Session.TaxStruId);
            // The header and footer set here are the texts that the bill test expects to see at
            // the top and bottom of the bill.
            Session.Exec("update POS_POS_MST set Order_After=0,Bill_After=2,Header='YST TEST RESTAURANT',Footer='THANK YOU'");
        }

        [Fact]
        public void KotPrintsToTheKitchenPrinter()
        {
            Session.Start();
            SeedOrder("7", "");
            // OrderPrint is not public, so it is found by name and created through Activator with
            // nonPublic set to true.
            object orderPrint = Activator.CreateInstance(typeof(frmBillGen).Assembly.GetType("Restaurant.OrderPrint"), true);
            MethodInfo printOrder = orderPrint.GetType().GetMethod("PrintOrder");
            // PrintOrder is given the POS date, the POS id as a string, order number 7, false and
            // "N".
            string kot = Spooled("KITCHEN", () => printOrder.Invoke(orderPrint, new object[] { objmain.SYSDATE, Session.PosId.ToString(), "7", false, "N" }));
            Assert.Contains("Department : MAIN KITCHEN", kot);
            Assert.Contains("Table : T1", kot);
            // On a KOT line the item name is padded to 36 characters and the quantity is
            // right-aligned in 5.
            Assert.Contains("PANEER TIKKA".PadRight(36) + "2".PadLeft(5), kot);
            // The line's remark follows it on its own line, indented and prefixed with two
            // asterisks.
            Assert.Contains("   **LESS SPICY", kot);
            Assert.Contains("BUTTER NAAN".PadRight(36) + "4".PadLeft(5), kot);

            // A kitchen printer that cannot take the job shows the error.
            string file = SpoolFile("KITCHEN");
            File.Delete(file);
            // A directory with the spool file's name stands where the file would go, so writing
            // the job fails.
            Directory.CreateDirectory(file);
            try
            {
                using (ModalDialogs dialogs = new ModalDialogs())
                {
                    printOrder.Invoke(orderPrint, new object[] { objmain.SYSDATE, Session.PosId.ToString(), "7", false, "N" });
                    // The failure is reported as exactly one seen entry that starts with "Error: "
                    // rather than as an exception thrown out of Invoke.
                    Assert.Single(dialogs.Seen, x => x.StartsWith("Error: "));
                }
            }
            finally
            {
                // The directory is removed even when the asserts fail, so later prints to the
                // kitchen printer can create the file again.
                Directory.Delete(file);
            }
        }

        [Fact]
        public void BillPrintsToTheBillPrinter()
        {
            Session.Start();
            SeedOrder("8", "B12");
            // The figures agree with SeedOrder's lines: subtotal 500 + 160 = 660, less a 66
            // discount gives 594 taxable. Tax is 14.85 + 14.85 = 29.70, so 623.70 plus a 0.30
            // round-off gives a total of 624.
            Session.Exec("insert into POS_BILL_TRN(PROPERTY_ID,POSID,DT,BILL_NO,Taxable,NonTaxable,TAX1,TAX2,TAX3,TAX4,ROUNDOFF,TOTAL,STS,UID,Time,DISC,SUB_TOTAL,Tbl,Stw) values(@p0,@p1,@p2,'B12',594,0,14.85,14.85,0,0,0.3,624,'B','ASAPPOS',@p3,66,660,'T1','RAVI')",
                Session.PropertyId, Session.PosId, objmain.SYSDATE, DateTime.Now);
            Session.Exec("insert into POS_TAX_TRN(PROPERTY_ID,POSID,DT,BILL_NO,TAXID,TAXONAMT,TAXAMT) values(@p0,@p1,@p2,'B12',@p3,594,14.85)", Session.PropertyId, Session.PosId, objmain.SYSDATE, Session.CgstId);
            Session.Exec("insert into POS_TAX_TRN(PROPERTY_ID,POSID,DT,BILL_NO,TAXID,TAXONAMT,TAXAMT) values(@p0,@p1,@p2,'B12',@p3,594,14.85)", Session.PropertyId, Session.PosId, objmain.SYSDATE, Session.SgstId);
            // This row maps this machine to the printer named BILL with flag 'B', and the spooled
            // text is read under that name.
            Session.Exec("insert into POS_Printer(MachineName,Flag,SN,Printer) values(@p0,'B',1,'BILL')", objmain.MachineName);
            string bill = Spooled("BILL", () => new BillPrint().PrintBill(objmain.SYSDATE, Session.PosId.ToString(), "B12", false));
            Assert.Contains("YST TEST RESTAURANT", bill);
            // The bill number is padded to 19 characters, and the date follows it in
            // day/month/year form.
            Assert.Contains("B12".PadRight(19) + objmain.SYSDATE.ToString("dd/MM/yyyy"), bill);
            // On a bill line the name takes 20 characters, the quantity 6, and the rate and amount
            // 8 each, with two decimals.
            Assert.Contains("PANEER TIKKA".PadRight(20) + "2".PadLeft(6) + "250.00".PadLeft(8) + "500.00".PadLeft(8), bill);
            Assert.Contains("BUTTER NAAN".PadRight(20) + "4".PadLeft(6) + "40.00".PadLeft(8) + "160.00".PadLeft(8), bill);
            // Each summary row pairs a 30-character label with an amount right-aligned in 12.
            Assert.Contains("Discount".PadRight(30) + "66.00".PadLeft(12), bill);
            Assert.Contains("CGST".PadRight(30) + "14.85".PadLeft(12), bill);
            Assert.Contains("SGST".PadRight(30) + "14.85".PadLeft(12), bill);
            Assert.Contains("Total".PadRight(30) + "624.00".PadLeft(12), bill);
            Assert.Contains("THANK YOU", bill);
        }
    }
}
