/*
 * Each test starts a fresh session, writes bills straight into POS_BILL_TRN, POS_ORDER_TRN,
 * POS_ITEM_TRN and POS_REC_TRN through Session, then opens frmBillSettlement by clicking a
 * start-screen button. It drives the form's combo boxes, text boxes and buttons, and checks the
 * bill's STS and receipt rows in the database afterwards. Every UI step is followed by Pump so the
 * control's handlers have run before the next step reads the form. ModalDialogs wraps each test,
 * and its Seen list is checked for the messages shown. CloseAll in finally keeps a failed test's
 * forms out of the next test's Open.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Restaurant;
using Xunit;
using static Tests.FormDriver;

namespace Tests
{
    /// <summary>
    /// The settlement screen opened from the start screen's buttons as the cashier opens it, its
    /// pages driven through their controls on seeded bills of the system date: settling, cancelling
    /// (or making complimentary), undoing a cancellation and undoing a settlement.
    /// </summary>
    public class SettlementTests
    {
        /// <summary>A pending bill of today: one order of two lines (2 x 250 + 1 x 180 = 680).</summary>
        static void SeedBill(string billNo)
        {
            // The order number comes from the bill number: bill "B1" gives order "OB1", which ties
            // the order and item rows to that bill.
            string order = "O" + billNo;
            // STS 'B' is the pending state the tests expect before settling or cancelling.
            Session.Insert("POS_BILL_TRN", "PROPERTY_ID", Session.PropertyId, "POSID", Session.PosId, "DT", DateTime.Today, "BILL_NO", billNo,
                "TOTAL", 680.0, "SUB_TOTAL", 680.0, "STS", "B", "UID", "ASAPPOS", "Time", DateTime.Now, "Tbl", "T1", "Pax", 2);
            Session.Insert("POS_ORDER_TRN", "PROPERTY_ID", Session.PropertyId, "POSID", Session.PosId, "DT", DateTime.Today, "ORDER_NO", order,
                "Tbl", "T1", "Pax", 2, "STS", "B", "Bill_No", billNo, "Time", DateTime.Now, "UID", "ASAPPOS", "Total", 680.0);
            // Two item lines come from the loop index. For i=0 it is the first seeded item, 2 x
            // 250 = 500, and for i=1 the second, 1 x 180 = 180. The amounts are written, not
            // computed, so they must add up to the 680 TOTAL above.
            for (int i = 0; i < 2; i++)
                Session.Insert("POS_ITEM_TRN", "PROPERTY_ID", Session.PropertyId, "POSID", Session.PosId, "DT", DateTime.Today, "ORDER_NO", order,
                    "S_NO", i + 1, "ITEMID", Session.ItemIds[i], "ITEM_QTY", 2.0 - i, "ITEM_RATE", new[] { 250.0, 180.0 }[i],
                    "ITEM_AMT", new[] { 500.0, 180.0 }[i], "ITEM_REMARK", "", "STS", "B");
        }

        /// <summary>The bill paid in full in one receipt of the mode.</summary>
        static void SeedPaid(string billNo, int settId, string refNo)
        {
            SeedBill(billNo);
            // The bill is marked 'P' and one 'B' receipt of the full 680 is added, so the amount
            // received equals the total.
            Session.Exec("update POS_BILL_TRN set STS='P' where BILL_NO=@p0", billNo);
            Session.Insert("POS_REC_TRN", "PROPERTY_ID", Session.PropertyId, "POSID", Session.PosId, "DT", DateTime.Today, "BILL_NO", billNo,
                "SETTID", settId, "Amount", 680.0, "SETT_TYP", "B", "REF_NO", refNo, "SETT_DATE", DateTime.Now, "UID", "ASAPPOS");
        }

        static string Sts(string billNo)
        {
            // The bill row must exist.
            return Session.Scalar("select STS from POS_BILL_TRN where BILL_NO=@p0", billNo).ToString();
        }

        /// <summary>Opens the start screen and clicks its button; returns the settlement form it opens.</summary>
        static frmBillSettlement Open(string button)
        {
            frmstartmdi start = new frmstartmdi();
            // Pump after Show lets the start screen finish loading before its button is clicked.
            start.Show();
            Pump();
            Field<Button>(start, button).PerformClick();
            Pump();
            // Single fails if the click opened no settlement form or more than one.
            return Application.OpenForms.OfType<frmBillSettlement>().Single();
        }

        static string[] Pages(frmBillSettlement frm)
        {
            // The tab page names show which pages the button left on the form.
            return frm.tabControl1.TabPages.Cast<TabPage>().Select(p => p.Name).ToArray();
        }

        /// <summary>
        /// Goes into the box (its Enter handler fills the list) and picks the entry as from the
        /// list. A bill list preselects its first bill when filled without loading it, so with
        /// again that bill is picked as a change.
        /// </summary>
        static void Choose(ComboBox box, string text, bool again = true)
        {
            box.Focus();
            Pump();
            // The Enter handler has filled the list by now, so the entry is looked up in the
            // list's current items.
            int i = box.FindStringExact(text);
            Assert.True(i >= 0, text + " is not offered in " + box.Name);
            // For example, the filled bill list preselects index 0 ("B1"). With again set, it is
            // cleared to -1 and then set back to 0, so the change handler loads the bill. With
            // again false, an entry that is already selected is left as it is.
            if (box.SelectedIndex == i && again) box.SelectedIndex = -1;
            if (box.SelectedIndex != i) box.SelectedIndex = i;
            Pump();
        }

        [Fact]
        public void BillIsSettledInCashInTwoParts()
        {
            Session.Start();
            SeedBill("B1");
            // A second cash-type mode is used only for the tip, so its receipt can be told apart
            // from the bill's by SETTID.
            int tips = Session.Insert("POS_SETTLEMENT_MST", "SETT_DESC", "TIPS BOX", "SETT_TYP", "C", "Status", "A");
            using (ModalDialogs dialogs = new ModalDialogs())
            try
            {
                frmBillSettlement frm = Open("btnBillSettlement");
                Assert.Equal(new[] { "tabPage1", "tabPage5" }, Pages(frm));
                ComboBox bill = Field<ComboBox>(frm, "cboSettBillNo");
                TextBox amount = Field<TextBox>(frm, "txtSettAmt");
                ComboBox mode = Field<ComboBox>(frm, "cboSettMode");
                Button ok = Field<Button>(frm, "btnOK");

                Choose(bill, "B1");
                // The balance shown is the seeded total of 680.
                Assert.Equal("680.00", Field<TextBox>(frm, "txtSettBalAmt").Text);
                // A part payment of 400 leaves the bill at 'B'.
                amount.Text = "400";
                Choose(mode, "CASH", false);
                ok.PerformClick();
                Pump();
                Assert.Equal("B", Sts("B1"));
                Assert.Equal(400.0, Convert.ToDouble(Session.Scalar("select sum(Amount) from POS_REC_TRN where BILL_NO='B1' and SETTID=@p0 and SETT_TYP='B'", Session.CashId)));
                // The receipts grid shows the part payment.
                Assert.Equal("400.00", Field<DataGridView>(frm, "grdsettlement").Rows[0].Cells[2].Value);

                // The balance is offered for the rest, with a tip in a mode and with a remark of its own.
                Choose(bill, "B1");
                // 680 - 400 = 280 is offered as the remaining balance.
                Assert.Equal("280.00", amount.Text);
                Choose(mode, "CASH", false);
                Field<TextBox>(frm, "txtTipAmt").Text = "50";
                Choose(Field<ComboBox>(frm, "cboSettModeTip"), "TIPS BOX", false);
                Field<TextBox>(frm, "txtRemarkTip").Text = "TIP";
                ok.PerformClick();
                Pump();
                // 400 + 280 = 680 settles the bill. The 50 tip is stored as its own 'T' receipt
                // and is not part of the two 'B' receipts counted next.
                Assert.Equal("P", Sts("B1"));
                Assert.Equal(2, Convert.ToInt32(Session.Scalar("select count(*) from POS_REC_TRN where BILL_NO='B1' and SETTID=@p0 and SETT_TYP='B'", Session.CashId)));
                // The tip row's SETTID and Remark are joined, for example "7|TIP" if the tips mode
                // got id 7.
                Assert.Equal(tips + "|TIP", string.Join("|", Session.Rows("select SETTID,Remark from POS_REC_TRN where BILL_NO='B1' and SETT_TYP='T'").Rows[0].ItemArray));
                Assert.Empty(dialogs.Seen);
            }
            finally
            {
                CloseAll();
            }
        }

        [Fact]
        public void BillIsCancelledOrMadeComplimentaryAndTheCancellationUndone()
        {
            Session.Start();
            // The complimentary type's Description is the button text that the handler below
            // presses in frmselectNCType.
            Session.Insert("POS_Online_Mst", "Description", "STAFF MEAL", "Status", "A", "Flag", "CM");
            SeedBill("B1");
            SeedBill("B2");
            using (ModalDialogs dialogs = new ModalDialogs(f =>
            {
                if (!(f is frmselectNCType)) return false;
                Field<FlowLayoutPanel>(f, "flptypes").Controls.OfType<Button>().Single(b => b.Text == "STAFF MEAL").PerformClick();
                return true;
            }))
            try
            {
                frmBillSettlement frm = Open("btnBillCancel");
                Assert.Equal(new[] { "tabPage3", "tabPage4" }, Pages(frm));
                TextBox reason = Field<TextBox>(frm, "txtReason");
                Button ok = Field<Button>(frm, "btnokCancel");

                Choose(Field<ComboBox>(frm, "cboCancelBillNo"), "B1");
                DataGridView items = Field<DataGridView>(frm, "grdcancel");
                // Cell 2 holds the item name and cell 6 its amount; the first line is 2 x 250 =
                // 500.
                Assert.Equal("PANEER TIKKA", items.Rows[0].Cells[2].Value);
                Assert.Equal("500.00", items.Rows[0].Cells[6].Value);
                // Without a reason nothing is cancelled.
                ok.PerformClick();
                Pump();
                Assert.Equal("B", Sts("B1"));
                reason.Text = "WRONG TABLE";
                ok.PerformClick();
                Pump();
                Assert.Equal("C", Sts("B1"));
                Assert.Equal("WRONG TABLE", Session.Scalar("select Reason from POS_BILL_TRN where BILL_NO='B1'"));

                Choose(Field<ComboBox>(frm, "cboCancelBillNo"), "B2");
                reason.Text = "OWNER GUEST";
                // With this box checked, the cancellation makes the bill complimentary ('Q'). The
                // type picked in frmselectNCType is stored on the order.
                Field<CheckBox>(frm, "chkChangeBilltoComplimentary").Checked = true;
                ok.PerformClick();
                Pump();
                Assert.Equal("Q", Sts("B2"));
                Assert.Equal("STAFF MEAL", Session.Scalar("select Comp_Guest from POS_ORDER_TRN where Bill_No='B2'"));

                // Index 1 is the undo-cancellation page (tabPage4 on this form).
                frm.tabControl1.SelectedIndex = 1;
                Choose(Field<ComboBox>(frm, "cbobillnoundo"), "B1");
                // The undo grid lists B1's two item lines; the new-row placeholder is not counted.
                Assert.Equal(2, Field<DataGridView>(frm, "grdundo").Rows.Cast<DataGridViewRow>().Count(r => !r.IsNewRow));
                Field<Button>(frm, "btnokundocancel").PerformClick();
                Pump();
                Assert.Equal("B", Sts("B1"));
                // Only messages that contain ":" are compared, so the blank-reason message is the
                // only one of that kind and appears once.
                Assert.Equal(new[] { "Reason: Reason Can't be Blank" }, dialogs.Seen.Where(s => s.Contains(":")).ToArray());
            }
            finally
            {
                CloseAll();
            }
        }

        [Fact]
        public void SettlementIsUndoneExceptACardSettlement()
        {
            Session.Start();
            // A 'P'-type mode settles B2, and that kind of settlement must not be undone.
            int prepaid = Session.Insert("POS_SETTLEMENT_MST", "SETT_DESC", "PREPAID CARD", "SETT_TYP", "P", "Status", "A");
            SeedPaid("B1", Session.CashId, "R1");
            SeedPaid("B2", prepaid, "R2");
            using (ModalDialogs dialogs = new ModalDialogs())
            try
            {
                frmBillSettlement frm = Open("btnBillSettlement");
                frm.tabControl1.SelectedIndex = 1;
                ComboBox bill = Field<ComboBox>(frm, "cboundosettleBill");
                Button ok = Field<Button>(frm, "btnokundosettlement");

                Choose(bill, "B2");
                ok.PerformClick();
                Pump();
                // The refusal is the only message seen, and the bill stays paid.
                Assert.Equal(new[] { "Card Settlement: Can't Do this Operation" }, dialogs.Seen.ToArray());
                Assert.Equal("P", Sts("B2"));

                Choose(bill, "B1");
                // The receipts grid shows B1's single receipt: the mode name in cell 1 and its
                // 680.00 in cell 2.
                DataGridViewRow receipt = Field<DataGridView>(frm, "grdsettdetail").Rows[0];
                Assert.Equal("CASH", receipt.Cells[1].Value);
                Assert.Equal("680.00", receipt.Cells[2].Value);
                ok.PerformClick();
                Pump();
                Assert.Equal("B", Sts("B1"));
                // The undo deletes only B1's receipt and returns the bill to 'B'; B2's receipt
                // stays.
                Assert.Equal(0, Convert.ToInt32(Session.Scalar("select count(*) from POS_REC_TRN where BILL_NO='B1'")));
                Assert.Equal(1, Convert.ToInt32(Session.Scalar("select count(*) from POS_REC_TRN where BILL_NO='B2'")));
            }
            finally
            {
                CloseAll();
            }
        }
    }
}
