using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Restaurant
{
    /// <summary>
    /// Picks the discount of a whole bill: a discount master row (POS_DISC_MST, running on the POS
    /// date) or a coupon of a coupon series (POS_COUPON_MST). The choice is left in objmain:
    /// Get_g_DiscountType() "M" with Get_g_DiscountCode() and Get_g_discPercent(), or "C" with
    /// Get_g_CouponType(), Get_g_couponNo() and Get_g_discPercent(). Closing leaves them empty.
    /// </summary>
    public partial class frmselectDiscount : Form
    {
        public frmselectDiscount()
        {
            InitializeComponent();
        }

        /// <summary>The active discounts on the POS date, in display order (frmSelDiscount lists them too).</summary>
        internal static DataTable ActiveDiscounts()
        {
            SqlDataAdapter da = new SqlDataAdapter("select ID,DISC_DESC,DISC_AMTPER from POS_DISC_MST where STATUS='A' and FROM_DATE<=@dt and TO_DATE>=@dt order by DISP_ORD", global.conn);
            da.SelectCommand.Parameters.AddWithValue("@dt", global.objmain.Get_SYSDATE().ToString("yyyy/MM/dd"));
            DataSet ds = new DataSet();
            da.Fill(ds);
            return ds.Tables[0];
        }

        private void SetDiscount(string type, string code, string coupontype, int couponno, double percent)
        {
            global.objmain.Set_g_DiscountType(type);
            global.objmain.Set_g_DiscountCode(code);
            global.objmain.Set_g_CouponType(coupontype);
            global.objmain.Set_g_couponNo(couponno);
            global.objmain.Set_g_discPercent(percent);
        }

        private void frmselectDiscount_Load(object sender, EventArgs e)
        {
            SetDiscount("", "", "", 0, 0);
            foreach (DataRow dr in ActiveDiscounts().Rows)
            {
                global.AddDialogButton(flpdiscount, dr["DISC_DESC"].ToString(), new EventHandler(btndiscount_Click)).Tag = dr;
            }
            SqlDataAdapter da = new SqlDataAdapter("select CODE,DESCRIPTION,VALUE,FROMNO,TONO from POS_COUPON_MST where STS='A' and FROMDATE<=@dt and TODATE>=@dt order by CODE", global.conn);
            da.SelectCommand.Parameters.AddWithValue("@dt", global.objmain.Get_SYSDATE().ToString("yyyy/MM/dd"));
            DataSet ds = new DataSet();
            da.Fill(ds);
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                global.AddDialogButton(flpcoupon, dr["DESCRIPTION"].ToString(), new EventHandler(btncoupon_Click)).Tag = dr;
            }
            global.ColorDialogButtons(btnclose);
        }

        private void btndiscount_Click(object sender, EventArgs e)
        {
            DataRow dr = (DataRow)((Button)sender).Tag;
            SetDiscount("M", dr["ID"].ToString(), "", 0, dr["DISC_AMTPER"].ToString() == "" ? 0 : Convert.ToDouble(dr["DISC_AMTPER"]));
            this.Close();
        }

        /// <summary>
        /// The coupon's number is keyed in on the keypad and must lie in its series (FROMNO to
        /// TONO); an empty entry goes back to the choice.
        /// </summary>
        private void btncoupon_Click(object sender, EventArgs e)
        {
            DataRow dr = (DataRow)((Button)sender).Tag;
            global.objmain.Set_Numkey("COUPON");
            new frmnumkey().ShowDialog();
            string no = global.objmain.Get_NumkeyVal();
            if (no == "") return;
            int couponno;
            if (!int.TryParse(no, out couponno) || couponno < Convert.ToInt32(dr["FROMNO"]) || couponno > Convert.ToInt32(dr["TONO"]))
            {
                frmmsgok frmmsg = new frmmsgok();
                frmmsg.lblcaption.Text = "Coupon";
                frmmsg.lblmsg.Text = "Coupon No. " + no + " is not in " + dr["DESCRIPTION"].ToString();
                frmmsg.ShowDialog();
                return;
            }
            SetDiscount("C", "", dr["CODE"].ToString(), couponno, Convert.ToDouble(dr["VALUE"]));
            this.Close();
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmselectDiscount_Paint(object sender, PaintEventArgs e)
        {
            global.PaintDialogBack(this, e);
        }
    }
}
