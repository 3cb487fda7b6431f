/*
 * Shows the open orders of one table as a read-only grid, one line per item. The caller must set
 * the public lblTable before the form is shown, because Load reads the table name from it. The
 * rows are limited to the current property, outlet and POS date.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Restaurant
{
    /// <summary>
    /// "View Orders" of the table chart: the open orders (STS 'O') of the table in lblTable for
    /// this outlet and POS date, one grid line per item.
    /// </summary>
    public partial class frmTableOrders : Form
    {
        public frmTableOrders()
        {
            InitializeComponent();
        }

        private void frmTableOrders_Load(object sender, EventArgs e)
        {
            // Joining the item lines on order number, outlet, date and property keeps lines with
            // the same order number from another outlet or day out of the grid.
            SqlDataAdapter da = new SqlDataAdapter("select a.Order_No as [KOT No],a.Stw as [Steward],c.Item_Desc as [Item],b.Item_Qty as [Qty],b.Item_Amt as [Amount] from POS_ORDER_TRN a inner join POS_ITEM_TRN b on b.Order_No=a.Order_No and b.POSID=a.POSID and b.DT=a.DT and b.Property_ID=a.Property_ID inner join POS_ITEM_MST c on c.ID=b.ItemID where a.Property_ID=@propertyid and a.DT=@dt and a.POSID=@pos and a.Tbl=@tbl and a.STS='O' order by a.Order_No,b.S_No", global.conn);
            da.SelectCommand.Parameters.AddWithValue("@propertyid", global.objmain.Get_PropertyId());
            // The POS date is sent as yyyy/MM/dd text, the same form that frmTabletransfer uses
            // when it matches DT.
            da.SelectCommand.Parameters.AddWithValue("@dt", global.objmain.Get_SYSDATE().ToString("yyyy/MM/dd"));
            // A null outlet code is sent as an empty string, which then matches no orders.
            da.SelectCommand.Parameters.AddWithValue("@pos", global.objmain.Get_strPosCode() ?? "");
            da.SelectCommand.Parameters.AddWithValue("@tbl", lblTable.Text);
            DataTable dt = new DataTable();
            da.Fill(dt);
            grd.DataSource = dt;
            global.ColorDialogButtons(btnclose);
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmTableOrders_Paint(object sender, PaintEventArgs e)
        {
            global.PaintDialogBack(this, e);
        }
    }
}
