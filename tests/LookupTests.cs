/*
 * Calls two of objmain's lookup helpers while ModalDialogs answers the lookup window they open. In
 * the first call it fills in a search and confirms, and in the second it leaves the window
 * unanswered so it is cancelled.
 */
using System;
using System.Collections;
using System.Reflection;
using System.Windows.Forms;
using Main;
using Xunit;

namespace Tests
{
    /// <summary>The lookup window behind objmain's Help_ methods.</summary>
    public class LookupTests
    {
        [Fact]
        public void LookupReturnsTheFirstColumnOfTheRowChosen()
        {
            Session.Start();
            objmain obj = new objmain();
            // The item help of the KOT screens: columns go where character 1 stands.
            string sql = "select " + Convert.ToChar(1) + "  from POS_Item_Mst a, POS_Item_Rate b where a.ID =b.ID  and b.POSID ='" + obj.Get_strPosCode() + "' and a.Status=1 and b.Status=1";
            // Only frmhelp windows are answered: "naan" goes into the private search box and OK is
            // clicked, and returning true stops ModalDialogs from also setting a result.
            using (new ModalDialogs(f =>
            {
                if (!(f is frmhelp)) return false;
                ((TextBox)f.GetType().GetField("txtsearch", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f)).Text = "naan";
                ((Button)f.GetType().GetField("btnok", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f)).PerformClick();
                return true;
            }))
            {
                // The expected value is the item ID at index 2 of Session.ItemIds, as a string.
                Assert.Equal(Session.ItemIds[2].ToString(), obj.Help_MultiColumnItem(sql, new ArrayList { "a.ID", "a.ITEM_DESC", "b.ITEM_Rate" },
                    new ArrayList { "Item ID", "Item Name", "Item Rate" }, "Item Help", 100, 300, new ArrayList { 100, 270, 100 }));
            }
            // With no answer the window is closed with Cancel, and the helper then returns the
            // empty string.
            using (new ModalDialogs())
                Assert.Equal("", obj.Help_TwoColumn("POS_ITEM_MST", "ID", "ITEM_DESC", "Item ID", "Item Description", "Item Help", 100, 300, "status=1"));
        }
    }
}
