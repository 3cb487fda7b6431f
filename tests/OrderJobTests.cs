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
using static Tests.ScreenTests;
using static Tests.FormDriver;

namespace Tests
{
    /// <summary>
    /// Order taking and billing with the first-commit forms, behind the licence check: take-away
    /// and home delivery KOT + bill (paid, and NC), a table's bill and an NC KOT from the bill
    /// screen, a KOT cancelled or made NC, an NC KOT and an NC bill modified. Each form is opened
    /// the way the start screen and the outlet chooser open it, filled through its controls and
    /// checked by the rows it saves and the KOT and bill slips spooled to the printers. The
    /// screen tests' helpers find the controls and add the items.
    /// </summary>
    public class OrderJobTests
    {
        static int TakeAwayId, DeliveryId;

        /// <summary>The bytes spooled to a printer since the test started.</summary>
        static byte[] Spooled(string printer)
        {
            string file = SpoolFile(printer);
            return File.Exists(file) ? File.ReadAllBytes(file) : new byte[0];
        }

        static string Text(byte[] job)
        {
            return new string(job.Select(b => (char)b).ToArray());
        }

        /// <summary>
        /// A session with a take-away (type 2), a home-delivery (type 4) and a second dine-in
        /// outlet beside the restaurant, each with the seeded items' rates and its KOT / bill / NC
        /// number series; a bill printer; an NC type. The outlets' line feeds after the KOT and
        /// bill slips, and DISCOUNT_REASON, which the KOT and bill forms read without a null check
        /// (frmmain_Load gives it no default), are set as the outlet and configuration masters
        /// set them.
        /// </summary>
        static void Start()
        {
            Session.Start();
            Outlet("BAR", 0);
            TakeAwayId = Outlet("TAKE AWAY", 2);
            DeliveryId = Outlet("HOME DELIVERY", 4);
            Session.Insert("POS_ORDERBILL", "PROPERTY_ID", Session.PropertyId, "POSID", Session.PosId, "ORD", "K0001", "BILL", "B0001", "NC", "N0001",
                "Reset_Daily", false, "KOT_Manual", false);
            Session.Exec("update POS_POS_MST set Order_After=0,Bill_After=0");
            Session.Exec("insert into POS_Printer(MachineName,Flag,SN,Printer) values(@p0,'B',1,'BILL')", objmain.MachineName);
            Session.Insert("POS_Online_Mst", "Description", "STAFF MEAL", "Status", "A", "Flag", "CM");
            Session.Exec("update POS_Config set DISCOUNT_REASON=0");
            // The counts frmmain_Load makes: four outlets, two of them dine-in.
            objmain.POSCOUNT = 4;
            objmain.RESPOSCOUNT = 2;
            // A program just started has no settlement table from an earlier bill screen.
            global.dtsettglobal = null;
            // Nor a billing window left by an earlier test, which would hold the screens opened
            // from the outlet chooser.
            objmain.frmBilling = objmain.billingform = null;
            foreach (string p in new[] { "KITCHEN", "BILL" }) File.Delete(SpoolFile(p));
        }

        static int Outlet(string name, int type)
        {
            int id = Session.Insert("POS_POS_MST", "Property_ID", Session.PropertyId, "POS_DESC", name, "POS_TYP", type, "Status", "A", "Bill_Format", 1,
                "Order_Format", 1, "COMPANY_CARD", false, "PACK_CHG", 0, "DEL_CHG", 0);
            for (int i = 0; i < Session.ItemIds.Length; i++)
                Session.Exec("insert into POS_ITEM_RATE(PROPERTY_ID,POSID,ID,FROM_DATE,ITEM_RATE,Status,TAXID) values(@p0,@p1,@p2,@p3,@p4,@p5,@p6)",
                    Session.PropertyId, id, Session.ItemIds[i], DateTime.Today, new[] { 250.0, 180.0, 40.0 }[i], true, Session.TaxStruId);
            string s = name.Substring(0, 1);
            Session.Insert("POS_ORDERBILL", "PROPERTY_ID", Session.PropertyId, "POSID", id, "ORD", s + "K001", "BILL", s + "B001", "NC", s + "N001",
                "Reset_Daily", false, "KOT_Manual", false);
            return id;
        }

        /// <summary>
        /// Clicks the button of the start screen that the billing window opens on and, for a KOT of
        /// a take-away or delivery outlet, the outlet in the chooser it opens; returns the form that
        /// opened.
        /// </summary>
        static T Open<T>(string button, string outlet = null) where T : Form
        {
            frmBilling billing = new frmBilling();
            billing.Show();
            Pump();
            C<Button>(billing.MdiChildren.OfType<frmstartmdi>().Single(), button).PerformClick();
            Pump();
            if (outlet != null)
            {
                frmposmdi chooser = Application.OpenForms.OfType<frmposmdi>().Single();
                chooser.Controls.OfType<Button>().Single(b => b.Text == outlet).PerformClick();
                Pump();
            }
            return Application.OpenForms.OfType<T>().Single();
        }

        /// <summary>Answers the NC type window with STAFF MEAL.</summary>
        static bool StaffMeal(Form f)
        {
            if (!(f is frmselectNCType)) return false;
            C<FlowLayoutPanel>(f, "flptypes").Controls.OfType<Button>().Single(b => b.Text == "STAFF MEAL").PerformClick();
            return true;
        }

        static DataRow One(string sql, params object[] values)
        {
            return Session.Rows(sql, values).Rows[0];
        }

        static string Row(string sql, params object[] values)
        {
            return string.Join("|", One(sql, values).ItemArray.Select(v => v is decimal ? ((decimal)v).ToString("0.00") : v.ToString()));
        }

        /// <summary>The KOT and the bill reach the kitchen and bill printers as slips, no length byte in front.</summary>
        static void AssertSlips(string kot, string bill)
        {
            byte[] k = Spooled("KITCHEN"), b = Spooled("BILL");
            Assert.Equal(new byte[] { 27, 64 }, k.Take(2).ToArray());
            Assert.Contains(kot.PadRight(19), Text(k));
            Assert.Equal(new byte[] { 27, 64 }, b.Take(2).ToArray());
            Assert.Contains(bill.PadRight(19), Text(b));
        }

        /// <summary>
        /// A KOT of the restaurant on a table of the POS date ('O' open, 'Q' NC with its NC type,
        /// billed when a bill number is given): 2 x PANEER TIKKA and 3 x BUTTER NAAN.
        /// </summary>
        static void Kot(string order, string table, string sts = "O", string ncType = "", string bill = "")
        {
            Session.Exec("insert into POS_ORDER_TRN(PROPERTY_ID,POSID,DT,ORDER_NO,Tbl,Pax,Stw,STS,Time,UID,Guest,Comp_Guest,Remark,Bill_No) values(@p0,@p1,@p2,@p3,@p4,2,'',@p5,getdate(),'ASAPPOS','',@p6,'',@p7)",
                Session.PropertyId, Session.PosId, objmain.SYSDATE, order, table, sts, ncType, bill);
            for (int i = 0; i < 2; i++)
                Session.Exec("insert into POS_ITEM_TRN(PROPERTY_ID,POSID,DT,ORDER_NO,S_NO,ITEMID,ITEM_QTY,ITEM_RATE,ITEM_AMT,ITEM_DISC,TAXID,ITEM_TYP,GrpID,STS,COMP_TYPE,MAIN_ITEM,ITEM_REMARK,ITEM_DISCTYP) values(@p0,@p1,@p2,@p3,@p4,@p5,@p6,@p7,@p8,0,@p9,'I',@p10,@p11,@p12,'','','')",
                    Session.PropertyId, Session.PosId, objmain.SYSDATE, order, i + 1, Session.ItemIds[2 * i], 2 + i, new[] { 250.0, 40.0 }[i], new[] { 500.0, 120.0 }[i],
                    Session.TaxStruId, Session.GroupId, sts == "O" ? "" : sts, ncType);
        }

        /// <summary>The item lines of an order, "item x qty", in order.</summary>
        static string[] Lines(string order)
        {
            return Session.Rows("select ITEMID,ITEM_QTY from POS_ITEM_TRN where ORDER_NO=@p0 order by S_NO", order).Rows.Cast<DataRow>()
                .Select(r => r[0] + "x" + Convert.ToDouble(r[1])).ToArray();
        }

        [Fact]
        public void TakeAwayKotAndBillPaidInCash()
        {
            Start();
            using (ModalDialogs dialogs = new ModalDialogs())
            try
            {
                frmKotGenTA ta = Open<frmKotGenTA>("btnKOT", "TAKE AWAY");
                AddItem(ta, typeof(frmKotGenTA), Session.ItemIds[0], "2");
                AddItem(ta, typeof(frmKotGenTA), Session.ItemIds[2], "3");
                // A third line deleted by its SN leaves the totals of the first two.
                AddItem(ta, typeof(frmKotGenTA), Session.ItemIds[1], "1");
                C<Button>(ta, "btndeleteitem").PerformClick();
                C<TextBox>(ta, "txtSN").Text = "3";
                Raise(C<TextBox>(ta, "txtSN"), "OnLeave", EventArgs.Empty);
                // 500 + 120 with CGST and SGST at 2.5% each: 651.
                Assert.Equal("651.00", C<Label>(ta, "lblamt").Text);
                ComboBox mode = C<ComboBox>(ta, "cbopaymentmode");
                mode.SelectedIndex = mode.FindStringExact("CASH");
                C<TextBox>(ta, "txttender").Text = "700";
                C<Button>(ta, "btnprint").PerformClick();
                Pump();
                Assert.Empty(dialogs.Seen);
                Assert.Equal("TB001|P|651.00", Row("select BILL_NO,STS,TOTAL from POS_BILL_TRN where POSID=@p0", TakeAwayId));
                Assert.Equal("TK001|B|TB001", Row("select ORDER_NO,STS,Bill_No from POS_ORDER_TRN where POSID=@p0", TakeAwayId));
                Assert.Equal(2, Session.Rows("select * from POS_ITEM_TRN where ORDER_NO='TK001'").Rows.Count);
                Assert.Equal("651.00|" + Session.CashId, Row("select Amount,SETTID from POS_REC_TRN where BILL_NO='TB001'"));
                AssertSlips("TK001", "TB001");
                // The screen is cleared for the next order.
                Assert.Equal(0, C<DataGridView>(ta, "grd").Rows.Count);
            }
            finally
            {
                CloseAll();
            }
        }

        [Fact]
        public void TakeAwayNcBill()
        {
            Start();
            using (ModalDialogs dialogs = new ModalDialogs(StaffMeal))
            try
            {
                frmKotGenTA ta = Open<frmKotGenTA>("btnKOT", "TAKE AWAY");
                AddItem(ta, typeof(frmKotGenTA), Session.ItemIds[1], "1");
                C<Button>(ta, "btnncbill").PerformClick();
                Pump();
                Assert.Equal(new[] { "frmselectNCType" }, dialogs.Seen);
                // The NC series numbers the bill; bill and order are 'Q' with the NC type.
                Assert.Equal("TN001|Q|STAFF MEAL", Row("select BILL_NO,STS,Reason from POS_BILL_TRN where POSID=@p0", TakeAwayId));
                Assert.Equal("TK001|Q|STAFF MEAL", Row("select ORDER_NO,STS,Comp_Guest from POS_ORDER_TRN where POSID=@p0", TakeAwayId));
                Assert.Empty(Session.Rows("select * from POS_REC_TRN").Rows);
                AssertSlips("TK001", "TN001");
                Assert.Contains("NC Guest: STAFF MEAL", Text(Spooled("KITCHEN")));
            }
            finally
            {
                CloseAll();
            }
        }

        [Fact]
        public void HomeDeliveryKotAndBillForAGuestFoundByPhone()
        {
            Start();
            using (ModalDialogs dialogs = new ModalDialogs())
            try
            {
                frmKotGenHD hd = Open<frmKotGenHD>("btnKOT", "HOME DELIVERY");
                C<TextBox>(hd, "txtPhone").Text = "9800012345";
                C<TextBox>(hd, "txtguestname").Text = "ANITA RAO";
                C<TextBox>(hd, "txtaddress1").Text = "12 LAKE ROAD";
                AddItem(hd, typeof(frmKotGenHD), Session.ItemIds[1], "2");
                C<Button>(hd, "btnprint").PerformClick();
                Pump();
                int guest = Convert.ToInt32(Session.Scalar("select ID from POS_Guest where Phone='9800012345' and Flag='D' and GuestName='ANITA RAO'"));
                // 2 x 180 with CGST and SGST at 2.5% each: 378.
                Assert.Equal("HB001|B|378.00", Row("select BILL_NO,STS,TOTAL from POS_BILL_TRN where POSID=@p0", DeliveryId));
                Assert.Equal("HK001|B|HB001|" + guest, Row("select ORDER_NO,STS,Bill_No,Guest from POS_ORDER_TRN where POSID=@p0", DeliveryId));
                AssertSlips("HK001", "HB001");

                // The next call from the same phone brings the guest's name and address back,
                // and the order goes to the same guest.
                C<TextBox>(hd, "txtPhone").Text = "9800012345";
                Assert.Equal("ANITA RAO", C<TextBox>(hd, "txtguestname").Text);
                Assert.Equal("12 LAKE ROAD", C<TextBox>(hd, "txtaddress1").Text);
                AddItem(hd, typeof(frmKotGenHD), Session.ItemIds[0], "1");
                C<Button>(hd, "btnprint").PerformClick();
                Pump();
                Assert.Equal(guest.ToString(), Session.Scalar("select Guest from POS_ORDER_TRN where ORDER_NO='HK002'"));
                Assert.Equal(1, Convert.ToInt32(Session.Scalar("select count(*) from POS_Guest")));
                Assert.Empty(dialogs.Seen);
            }
            finally
            {
                CloseAll();
            }
        }

        [Fact]
        public void HomeDeliveryNcBill()
        {
            Start();
            using (ModalDialogs dialogs = new ModalDialogs(StaffMeal))
            try
            {
                frmKotGenHD hd = Open<frmKotGenHD>("btnKOT", "HOME DELIVERY");
                C<TextBox>(hd, "txtPhone").Text = "9800012345";
                C<TextBox>(hd, "txtguestname").Text = "ANITA RAO";
                AddItem(hd, typeof(frmKotGenHD), Session.ItemIds[1], "1");
                C<Button>(hd, "btnncbill").PerformClick();
                Pump();
                Assert.Equal(new[] { "frmselectNCType" }, dialogs.Seen);
                Assert.Equal("HN001|Q|STAFF MEAL", Row("select BILL_NO,STS,Reason from POS_BILL_TRN where POSID=@p0", DeliveryId));
                string guest = Session.Scalar("select ID from POS_Guest where Phone='9800012345'").ToString();
                Assert.Equal("HK001|Q|STAFF MEAL|" + guest, Row("select ORDER_NO,STS,Comp_Guest,Guest from POS_ORDER_TRN where POSID=@p0", DeliveryId));
                AssertSlips("HK001", "HN001");
            }
            finally
            {
                CloseAll();
            }
        }

        [Fact]
        public void BillScreenBillsATableAndSavesAnNcKot()
        {
            Start();
            Kot("K0100", "T1");
            Kot("K0101", "T2");
            using (ModalDialogs dialogs = new ModalDialogs(StaffMeal))
            try
            {
                frmBillGen bill = Open<frmBillGen>("btnBillGen", "RESTAURANT");
                bill.cbotable.SelectedItem = "T1";
                Assert.Equal(2, bill.grd.Rows.Count);
                C<Button>(bill, "btnprintkot").PerformClick();
                Pump();
                // 500 + 120 with CGST and SGST at 2.5% each: 651.
                Assert.Equal("B0001|B|651.00|T1", Row("select BILL_NO,STS,TOTAL,Tbl from POS_BILL_TRN"));
                Assert.Equal("B|B0001", Row("select STS,Bill_No from POS_ORDER_TRN where ORDER_NO='K0100'"));
                byte[] slip = Spooled("BILL");
                Assert.Equal(new byte[] { 27, 64 }, slip.Take(2).ToArray());
                Assert.Contains("Total".PadRight(30) + "651.00".PadLeft(12), Text(slip));
                Assert.Empty(dialogs.Seen);

                // The other table's lines as an NC KOT for the chosen NC type, in place of its
                // open KOT.
                bill.cbotable.SelectedItem = "T2";
                C<Button>(bill, "btnncKot").PerformClick();
                Pump();
                Assert.Equal(new[] { "frmselectNCType" }, dialogs.Seen);
                Assert.Equal("Q|T2|STAFF MEAL", Row("select STS,Tbl,Comp_Guest from POS_ORDER_TRN where ORDER_NO='K0001'"));
                Assert.Equal(Lines("K0101"), Lines("K0001"));
                Assert.Equal("C|NC Order K0001", Row("select STS,Remark from POS_ORDER_TRN where ORDER_NO='K0101'"));
                string kot = Text(Spooled("KITCHEN"));
                Assert.Contains("K0001".PadRight(19), kot);
                Assert.Contains("NC Guest: STAFF MEAL", kot);
            }
            finally
            {
                CloseAll();
            }
        }

        [Fact]
        public void KotIsCancelledWithItsVoidSlipOrMadeNc()
        {
            Start();
            Kot("K0100", "T1");
            Kot("K0101", "T1");
            using (ModalDialogs dialogs = new ModalDialogs(StaffMeal))
            try
            {
                frmKotCancel cancel = Open<frmKotCancel>("btnKotCancel", "RESTAURANT");
                ComboBox table = C<ComboBox>(cancel, "cbotable"), kots = C<ComboBox>(cancel, "cboKotNo");
                cancel.ActiveControl = table;
                table.SelectedItem = "T1";
                // Going on to the steward box tells of the running table once per open KOT and
                // takes its covers; its KOTs were saved without a steward.
                cancel.ActiveControl = C<ComboBox>(cancel, "cbosteward");
                Pump();
                Assert.Equal(new[] { "frmmsgok", "frmmsgok" }, dialogs.Seen);
                Assert.Equal("2", C<TextBox>(cancel, "txtcover").Text);
                dialogs.Seen.Clear();
                kots.SelectedItem = "K0100";
                Assert.Equal(2, C<DataGridView>(cancel, "grd").Rows.Count);
                C<TextBox>(cancel, "txtkotremark").Text = "GUEST LEFT";
                C<Button>(cancel, "btnprintkot").PerformClick();
                Pump();
                Assert.Equal("C|GUEST LEFT", Row("select STS,Remark from POS_ORDER_TRN where ORDER_NO='K0100'"));
                // The kitchen gets the cancelled KOT as a void slip.
                byte[] slip = Spooled("KITCHEN");
                Assert.Equal(new byte[] { 27, 64 }, slip.Take(2).ToArray());
                string text = Text(slip);
                Assert.Contains("VOID", text);
                Assert.Contains("K0100".PadRight(19), text);
                Assert.Contains("PANEER TIKKA".PadRight(36) + "2".PadLeft(5), text);
                Assert.Empty(dialogs.Seen);

                table.SelectedItem = "T1";
                kots.SelectedItem = "K0101";
                C<Button>(cancel, "btnncKot").PerformClick();
                Pump();
                Assert.Equal(new[] { "frmselectNCType" }, dialogs.Seen);
                Assert.Equal("Q|STAFF MEAL", Row("select STS,Comp_Guest from POS_ORDER_TRN where ORDER_NO='K0101'"));
                Assert.Equal(2, Convert.ToInt32(Session.Scalar("select count(*) from POS_ITEM_TRN where ORDER_NO='K0101' and STS='Q' and COMP_TYPE='STAFF MEAL'")));
                Assert.Equal("UPD|ORDER COMP", Row("select TRN,Remark from POS_Transaction_Log where Ref_No='K0101'"));
            }
            finally
            {
                CloseAll();
            }
        }

        [Fact]
        public void NcKotIsModified()
        {
            Start();
            Kot("K0100", "T1", "Q", "STAFF MEAL");
            using (ModalDialogs dialogs = new ModalDialogs())
            try
            {
                frmNCKotModify modify = new frmNCKotModify();
                modify.Show();
                Pump();
                ComboBox outlet = C<ComboBox>(modify, "cbooutlet"), table = C<ComboBox>(modify, "cbotable");
                outlet.SelectedIndex = outlet.FindStringExact("RESTAURANT");
                // Going into the table box lists the outlet's tables with an NC KOT.
                table.Focus();
                Pump();
                table.SelectedItem = "T1";
                C<ComboBox>(modify, "cboKotNo").SelectedItem = "K0100";
                Assert.Equal("STAFF MEAL", C<TextBox>(modify, "txtPhone").Text);
                // The cover, saved as a whole number, takes digits only.
                KeyPressEventArgs point = new KeyPressEventArgs('.');
                Raise(C<TextBox>(modify, "txtcover"), "OnKeyPress", point);
                Assert.True(point.Handled);
                AddItem(modify, typeof(frmNCKotModify), Session.ItemIds[1], "1");
                C<TextBox>(modify, "txtkotremark").Text = "ONE DAL MORE";
                C<Button>(modify, "btnprintkot").PerformClick();
                Pump();
                Assert.Empty(dialogs.Seen);
                int tikka = Session.ItemIds[0], dal = Session.ItemIds[1], naan = Session.ItemIds[2];
                Assert.Equal(new[] { tikka + "x2", naan + "x3", dal + "x1" }, Lines("K0100"));
                Assert.Equal("Q|STAFF MEAL|ONE DAL MORE", Row("select STS,Comp_Guest,Remark from POS_ORDER_TRN where ORDER_NO='K0100'"));
                // The KOT as it was is kept.
                Assert.Equal(2, Convert.ToInt32(Session.Scalar("select count(*) from POS_ITEM_TRN_MOD where ORDER_NO='K0100' and SN=1")));
            }
            finally
            {
                CloseAll();
            }
        }

        [Fact]
        public void NcBillIsModifiedAndPrinted()
        {
            Start();
            Kot("K0100", "T1", "Q", "STAFF MEAL", "N0001");
            Session.Exec("insert into POS_BILL_TRN(PROPERTY_ID,POSID,DT,BILL_NO,Tbl,Pax,Stw,STS,Reason,Remark,UID,Time,SUB_TOTAL,DISC,TAX1,TAX2,TAX3,TAX4,ROUNDOFF,TOTAL) values(@p0,@p1,@p2,'N0001','T1',2,'','Q','STAFF MEAL','',"
                + "'ASAPPOS',getdate(),620,0,15.5,15.5,0,0,0,651)", Session.PropertyId, Session.PosId, objmain.SYSDATE);
            using (ModalDialogs dialogs = new ModalDialogs(f =>
            {
                // The reason keypad.
                if (!(f is frmalphanumkey)) return false;
                foreach (string k in new[] { "L", "E", "S", "S" }) C<Panel>(f, "panelkeys").Controls.OfType<Button>().Single(b => b.Text == k).PerformClick();
                C<Button>(f, "btnok").PerformClick();
                return true;
            }))
            try
            {
                frmNCbillmodification modify = new frmNCbillmodification();
                modify.Show();
                Pump();
                // Its captions (Outlet, Bill No., ITEM NAME, ...) are drawn.
                AssertCaptionsDrawn(modify);
                ComboBox bills = C<ComboBox>(modify, "cboBillNo");
                bills.Focus();
                Pump();
                // Going into the box lists the bills; the user picks the first.
                bills.SelectedIndex = bills.FindStringExact("N0001");
                Assert.Equal("STAFF MEAL", C<TextBox>(modify, "txtNCGuest").Text);
                // One tikka instead of two.
                DataGridView grd = C<DataGridView>(modify, "grd");
                grd.CurrentCell = grd.Rows[0].Cells[6];
                grd.BeginEdit(true);
                grd.EditingControl.Text = "1";
                grd.EndEdit();
                DateTime saved = DateTime.Now;
                C<Button>(modify, "btnsave").PerformClick();
                Pump();
                Assert.Equal(new[] { "frmalphanumkey" }, dialogs.Seen);
                // 250 + 120 with CGST and SGST at 2.5% each: 388.50, rounded.
                Assert.Equal("Q|LESS|389.00|STAFF MEAL", Row("select STS,Remark,TOTAL,Reason from POS_BILL_TRN where BILL_NO='N0001'"));
                Assert.Equal(new[] { Session.ItemIds[0] + "x1", Session.ItemIds[2] + "x3" }, Lines("K0100"));
                Assert.Equal("651.00", Row("select TOTAL from POS_BILL_TRN_MOD where BILL_NO='N0001' and SNO=1"));
                byte[] slip = Spooled("BILL");
                Assert.Equal(new byte[] { 27, 64 }, slip.Take(2).ToArray());
                Assert.Contains("NC Guest: STAFF MEAL", Text(slip));
                Assert.Contains("Total".PadRight(30) + "389.00".PadLeft(12), Text(slip));

                // The bill modification report shows the bill as it was (651) as its first
                // modification, at the time the change was saved, beside the bill as it is.
                DateTime changed = Convert.ToDateTime(Session.Scalar("select DV_Time from POS_BILL_TRN_MOD where BILL_NO='N0001' and SNO=1"));
                Assert.InRange(changed, saved.AddSeconds(-2), DateTime.Now);
                new objmain().Set_reportflag("BILLMOD");
                frmmiscellaneousreport report = new frmmiscellaneousreport();
                report.Show();
                Pump();
                C<Button>(report, "btnok").PerformClick();
                Dictionary<string, DataTable> shown = ReportTests.Shown();
                report.Close();
                Assert.Equal(new[] { "N0001|651|1|" + changed.ToString("HH:mm") },
                    shown["BillMod"].Rows.Cast<DataRow>().Select(r => r["BillNo"] + "|" + r["BillAmount"] + "|" + r["modno"] + "|" + r["Cantime"]).Distinct());
                Assert.Equal(new[] { "N0001|389" }, shown["Subreport 1: BillMod"].Rows.Cast<DataRow>().Select(r => r["BillNo"] + "|" + r["BillAmount"]).Distinct());
                Assert.Equal(new[] { "frmalphanumkey" }, dialogs.Seen);
            }
            finally
            {
                CloseAll();
            }
        }
    }
}
