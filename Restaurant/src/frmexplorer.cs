using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Restaurant
{
    /// <summary>
    /// Sale View: the bills of a day (live or history, through the _DATA views) with the items of
    /// the bill chosen in the upper grid.
    /// </summary>
    public partial class frmexplorer : Form
    {
        public frmexplorer()
        {
            InitializeComponent();
        }

        private void frmexplorer_Load(object sender, EventArgs e)
        {
            grdbills.BackgroundColor = global.objmain.Get_grdbackcolor();
            grditems.BackgroundColor = global.objmain.Get_grdbackcolor();
            global.ColorDialogButtons(btnclose);
            dtpdate.Value = global.objmain.Get_SYSDATE();
            fillbills();
        }

        private void frmexplorer_Paint(object sender, PaintEventArgs e)
        {
            global.PaintDialogBack(this, e);
        }

        private DataTable GetTable(string sql, string posid, string billno)
        {
            SqlDataAdapter da = new SqlDataAdapter(sql, global.conn);
            da.SelectCommand.Parameters.AddWithValue("@dt", dtpdate.Value.ToString("yyyy/MM/dd"));
            da.SelectCommand.Parameters.AddWithValue("@pos", posid);
            da.SelectCommand.Parameters.AddWithValue("@bill", billno);
            DataTable dt = new DataTable();
            da.Fill(dt);
            return dt;
        }

        private void fillbills()
        {
            grdbills.DataSource = GetTable("select b.POS_DESC as Outlet,a.Bill_No,a.Tbl as [Table],a.Stw as Steward,a.Pax,a.SUB_TOTAL as [Sub Total],a.DISC as Discount,a.TOTAL as Total,a.STS as Status,a.POSID from POS_BILL_TRN_DATA a,POS_POS_MST b where a.POSID=b.ID and a.DT=@dt order by a.POSID,a.Bill_No", "", "");
            grdbills.Columns["POSID"].Visible = false;
            fillitems();
        }

        private void fillitems()
        {
            string posid = "", billno = "";
            if (grdbills.CurrentRow != null)
            {
                posid = grdbills.CurrentRow.Cells["POSID"].FormattedValue.ToString();
                billno = grdbills.CurrentRow.Cells["Bill_No"].FormattedValue.ToString();
            }
            grditems.DataSource = GetTable("select a.Order_No as [KOT No],c.Item_Desc as Item,a.Item_Qty as Qty,a.Item_Rate as Rate,a.Item_Amt as Amount from POS_ITEM_TRN_DATA a,POS_ORDER_TRN_DATA b,POS_ITEM_MST c where a.POSID=b.POSID and a.DT=b.DT and a.Order_No=b.Order_No and a.ITEMID=c.ID and b.Bill_No=@bill and b.POSID=@pos and b.DT=@dt order by a.Order_No,a.S_No", posid, billno);
        }

        private void dtpdate_ValueChanged(object sender, EventArgs e)
        {
            fillbills();
        }

        private void grdbills_SelectionChanged(object sender, EventArgs e)
        {
            fillitems();
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
