/*
 * Checks that two admin settings forms save what is entered in them. The test links the front
 * office's FOOD SALE head to the session's group, then opens the admin window's front-office link
 * form, where it gives the BAR group the BAR SALE head and ticks two options. It then sets three
 * display boxes in the table display form. Once both windows are closed, it reads POS_Config and
 * POS_FO_Link to see what the two forms wrote.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Main;
using Xunit;

namespace Tests
{
    /// <summary>
    /// The settings forms of the admin window: the front-office link (frmfolink) and
    /// the table display (frmtabledisplaydetail), and the rows they write.
    /// </summary>
    public class AdminSettingsTests
    {
        [Fact]
        public void FrontOfficeLinkAndTableDisplaySettingsAreSaved()
        {
            Session.Start();
            // The front office's transaction heads come with its own schema.
            objmain obj = new objmain();
            new NetErpDll.ErpDll().UpdateDatabase("initial catalog=" + obj.getCompCode() + ";uid=" + obj.getSqlUid() + ";password=" + obj.getSqlpwd() + ";server=" + obj.getServerName(), "FO", obj.get_BackEnd());
            int food = Session.Insert("FO_TRANSACTION_HEAD_MST", "Name", "FOOD SALE", "Status", "A");
            int bar = Session.Insert("FO_TRANSACTION_HEAD_MST", "Name", "BAR SALE", "Status", "A");
            int barGroup = Session.Insert("POS_GROUP_MST", "Grp_Desc", "BAR", "Status", "A", "ORD", 2);
            // The one existing link joins the session's group to FOOD SALE, with Flag 'G' as the
            // final query expects, so the grid starts with one filled row and one empty row.
            Session.Exec("insert into POS_FO_Link(Group_Code,Head,Flag) values(@p0,@p1,'G')", Session.GroupId.ToString(), food.ToString());

            using (MdiAdmin admin = new MdiAdmin())
            using (ModalDialogs dialogs = new ModalDialogs())
            {
                admin.Show();
                // The groups with the heads they are linked to; BAR gets one.
                frmfolink link = AdminWindow.Open<frmfolink>(admin, "mnufolink");
                DataGridView grd = AdminWindow.Find<DataGridView>(link, "grd");
                // Each grid row is shown as group=head, so BAR, which has no link yet, gives
                // "BAR=" with nothing after the sign.
                Assert.Equal(new[] { "FOOD=FOOD SALE", "BAR=" }, grd.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + "=" + r.Cells[1].Value));
                grd.Rows[1].Cells[1].Value = "BAR SALE";
                AdminWindow.Find<CheckBox>(link, "chkactivatefo").Checked = true;
                AdminWindow.Find<CheckBox>(link, "chkpostBillConsolidated").Checked = true;
                AdminWindow.Find<Button>(link, "btnok").PerformClick();
                // Once OK is clicked the form must be disposed, so the display form below is
                // opened only after the link form has closed.
                Assert.True(link.IsDisposed);

                frmtabledisplaydetail display = AdminWindow.Open<frmtabledisplaydetail>(admin, "mnutabledisplay");
                AdminWindow.Find<CheckBox>(display, "chkstw").Checked = false;
                AdminWindow.Find<CheckBox>(display, "chktime").Checked = true;
                AdminWindow.Find<CheckBox>(display, "chkamount").Checked = false;
                AdminWindow.Find<Button>(display, "btnROK").PerformClick();
                // Seen staying empty means that neither form raised a dialog while saving.
                Assert.Empty(dialogs.Seen);
            }
            DataRow config = Session.Rows("select * from POS_Config").Rows[0];
            // The six columns are read in this fixed order and joined by spaces, so the expected
            // text must keep the same order, and each value is checked against its column's
            // position.
            Assert.Equal("True True False False True False", string.Join(" ", new[] { "FO_Link", "FO_Consolidated", "FO_Tax", "Display_Steward", "Display_Time", "Display_Amount" }.Select(c => config[c])));
            // The links are ordered by Group_Code and written as group>head, so two rows are
            // expected: the seeded FOOD link and the new BAR link.
            Assert.Equal(new[] { Session.GroupId + ">" + food, barGroup + ">" + bar }, Session.Rows("select Group_Code,Head from POS_FO_Link where Flag='G' order by Group_Code").Rows.Cast<DataRow>().Select(r => r[0] + ">" + r[1]));
        }
    }
}
