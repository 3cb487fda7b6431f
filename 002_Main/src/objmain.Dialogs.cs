// PLACEHOLDER (phase 0): the dialog hand-over values; the dialogs work replaces these bodies.
namespace Main
{
    public partial class objmain
    {
        public void Set_Numkey(string mode) { }
        public string Get_NumkeyVal() { return ""; }
        public void Set_DiscFlag(string s) { }
        public string Get_g_DiscountType() { return ""; }
        public string Get_g_CouponType() { return ""; }
        public int Get_g_couponNo() { return 0; }
        public string Get_g_DiscountCode() { return ""; }
        public double Get_g_discPercent() { return 0; }
    }
}
