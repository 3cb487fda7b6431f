using System.Linq;
using System.Windows.Forms;
using Restaurant;
using Xunit;

namespace Tests
{
    public class SettlementTests
    {
        [Fact]
        public void FormShowsItsFourPagesInTheOrderTheCallersRemoveThem()
        {
            Ui.Run(() =>
            {
                using (var dialogs = new Dialogs())
                {
                    var frm = new frmBillSettlement();
                    frm.Show();
                    Ui.Pump();
                    Assert.Equal(new[] { "tabPage1", "tabPage3", "tabPage4", "tabPage5" },
                        frm.tabControl1.TabPages.Cast<TabPage>().Select(p => p.Name).ToArray());
                    frm.Close();
                }
            });
        }
    }
}
