namespace Main
{
    /// <summary>
    /// Values handed between the POS screens and their touch dialogs. Like every objmain value
    /// they are process-wide, so any objmain instance sees what a dialog left.
    /// </summary>
    public partial class objmain
    {
        private static string numkeyMode = "", numkeyVal = "", discFlag = "";
        private static string g_DiscountType = "", g_CouponType = "", g_DiscountCode = "";
        private static int g_couponNo;
        private static double g_discPercent;

        // ---- keypad (frmnumkey, frmalphanumkey) ----
        /// <summary>The caller names what the keypad opened next asks for (DISBG, DISCREASON, BMREASON, SCREMOVE, NCRemark).</summary>
        public void Set_Numkey(string mode) { numkeyMode = mode ?? ""; }
        public string Get_Numkey() { return numkeyMode; }
        /// <summary>The value the keypad closed with; "" when it was cancelled.</summary>
        public string Get_NumkeyVal() { return numkeyVal; }
        public void Set_NumkeyVal(string s) { numkeyVal = s ?? ""; }

        // ---- bill discount (frmselectDiscount) ----
        public void Set_DiscFlag(string s) { discFlag = s ?? ""; }
        /// <summary>"C" coupon, "M" discount master, "" nothing chosen.</summary>
        public string Get_g_DiscountType() { return g_DiscountType; }
        public void Set_g_DiscountType(string s) { g_DiscountType = s ?? ""; }
        /// <summary>Code of the chosen coupon series (POS_COUPON_MST.CODE); "" when no coupon.</summary>
        public string Get_g_CouponType() { return g_CouponType; }
        public void Set_g_CouponType(string s) { g_CouponType = s ?? ""; }
        public int Get_g_couponNo() { return g_couponNo; }
        public void Set_g_couponNo(int n) { g_couponNo = n; }
        /// <summary>ID of the chosen POS_DISC_MST row; "" when none.</summary>
        public string Get_g_DiscountCode() { return g_DiscountCode; }
        public void Set_g_DiscountCode(string s) { g_DiscountCode = s ?? ""; }
        public double Get_g_discPercent() { return g_discPercent; }
        public void Set_g_discPercent(double d) { g_discPercent = d; }
    }
}
