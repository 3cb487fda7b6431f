// PLACEHOLDER (phase 0): lets the program compile until the settlement designer lands; delete when done.
namespace Restaurant
{
    public partial class frmBillSettlement { void InitializeComponent() {} }
}
