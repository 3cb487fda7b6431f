/*
 * Checks the item quantity recalculation end to end. It seeds a store and an item with an opening
 * balance of 10 and four same-day transactions, then opens the repost form through the admin
 * window's menu and clicks OK. It then expects a single completion message and a stored quantity
 * on hand of opening plus receipts minus issues.
 */
using System;
using Main;
using Xunit;

namespace Tests
{
    /// <summary>The item quantity recalculation of frmInvItemRepost, opened from the admin window.</summary>
    public class InvItemRepostTests
    {
        [Fact]
        public void RepostWritesOpeningPlusReceiptsMinusIssues()
        {
            Session.Start();
            int store = Session.Insert("POS_STORE_MST", "S_NAME", "MAIN STORE", "Status", "A", "Property_ID", Session.PropertyId);
            int milk = Session.Insert("POS_INV_ITEM_MST", "NAME", "MILK", "Status", true, "BATCH_ACTIVE", false);
            // QOH starts at 0, so the final check fails unless the repost rewrites it.
            Session.Exec("insert into POS_INV_ITEM_QOH(ID,S_CODE,QOH,OP_Bal,Property_ID) values(@p0,@p1,0,10,@p2)", milk, store, Session.PropertyId);
            // Receipts (MR, PU) add, issues and sales (IE, SA) take away.
            foreach (object[] t in new[] { new object[] { "R1", "MR", 25 }, new object[] { "R2", "PU", 5 }, new object[] { "I1", "IE", 8 }, new object[] { "S1", "SA", 2 } })
                Session.Exec("insert into POS_INV_ITEM_TRN(DT,REF_NO,S_CODE,SNO,CODE,QTY,Rate,TRN_TYPE,Property_ID) values(@p0,@p1,@p2,1,@p3,@p4,2,@p5,@p6)",
                    DateTime.Today, t[0], store, milk, t[2], t[1], Session.PropertyId);

            using (MdiAdmin admin = new MdiAdmin())
            {
                admin.Show();
                frmInvItemRepost form = AdminWindow.Open<frmInvItemRepost>(admin, "mnuitemrepost");
                // The completion message box is modal, so the answerer must exist before the click
                // or PerformClick would not return.
                using (ModalDialogs dialogs = new ModalDialogs())
                {
                    AdminWindow.Find<System.Windows.Forms.Button>(form, "btnok").PerformClick();
                    Assert.Equal(new[] { "Done: Process Completed" }, dialogs.Seen);
                }
            }
            // 10 + 25 + 5 - 8 - 2 = 30.
            Assert.Equal(10 + 25 + 5 - 8 - 2, Convert.ToDouble(Session.Scalar("select QOH from POS_INV_ITEM_QOH where ID=@p0 and S_CODE=@p1", milk, store)));
        }
    }
}
