using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Restaurant
{
    /// <summary>
    /// Transfer Item From KOT: moves the ticked lines of a table's open KOTs into the open KOT of
    /// another table. A line keeps its combo parts, variants and open-item name, which share its
    /// order and serial number; it gets the next serial number of the KOT it joins.
    /// </summary>
    public partial class frmOrderSplit : Form
    {
        /// <summary>
        /// Outlet whose orders are moved; the current outlet when the caller sets none.
        /// </summary>
        public string strPOSCode;

        public frmOrderSplit()
        {
            InitializeComponent();
        }

        private void frmOrderSplit_Load(object sender, EventArgs e)
        {
            grd.BackgroundColor = global.objmain.Get_grdbackcolor();
            global.ColorDialogButtons(btnclose, btnsave, btnfromtable, btntotable);
        }

        private void frmOrderSplit_Paint(object sender, PaintEventArgs e)
        {
            global.PaintDialogBack(this, e);
        }

        /// <summary>
        /// A command on the outlet's rows of the day. Callers may fill the grid before the form
        /// loads, so the outlet is settled here.
        /// </summary>
        protected SqlCommand NewCommand(string sql)
        {
            if (strPOSCode == null || strPOSCode == "") strPOSCode = global.objmain.Get_strPosCode();
            SqlCommand cmd = new SqlCommand(sql, global.conn);
            cmd.Parameters.AddWithValue("@pos", strPOSCode);
            cmd.Parameters.AddWithValue("@dt", global.objmain.Get_SYSDATE().ToString("yyyy/MM/dd"));
            return cmd;
        }

        /// <summary>
        /// Lists the lines of the orders of the day that orderFilter picks, @key being its value.
        /// Combo parts are not listed: they move with their combo line.
        /// </summary>
        protected void FillLines(string orderFilter, string key)
        {
            grd.Rows.Clear();
            SqlCommand cmd = NewCommand("select a.Order_No,a.S_No,a.ItemID,b.Item_Desc,a.Item_Qty,a.Item_Rate from POS_ITEM_TRN a,POS_ITEM_MST b where a.ITEMID=b.ID and a.POSID=@pos and a.DT=@dt and a.ITEM_TYP<>'D' and a.Order_No in (select Order_No from POS_ORDER_TRN where POSID=@pos and DT=@dt and " + orderFilter + ") order by a.Order_No,a.S_No");
            cmd.Parameters.AddWithValue("@key", key ?? "");
            DataTable dt = new DataTable();
            new SqlDataAdapter(cmd).Fill(dt);
            foreach (DataRow dr in dt.Rows)
            {
                grd.Rows.Add(false, dr["Order_No"].ToString(), dr["S_No"].ToString(), dr["ItemID"].ToString(), dr["Item_Desc"].ToString(), dr["Item_Qty"].ToString(),
                    Convert.ToDouble(dr["Item_Rate"]).ToString("0.00"), (Convert.ToDouble(dr["Item_Rate"]) * Convert.ToDouble(dr["Item_Qty"])).ToString("0.00"));
            }
        }

        /// <summary>
        /// Loads the open KOT lines of the table.
        /// </summary>
        public void fillgriddata(string tableNo)
        {
            FillLines("Tbl=@key and STS='O'", tableNo);
        }

        /// <summary>
        /// First order number of the day that orderFilter picks, "" when there is none.
        /// </summary>
        protected string FirstOrder(string orderFilter, string key)
        {
            SqlCommand cmd = NewCommand("select Order_No from POS_ORDER_TRN where POSID=@pos and DT=@dt and " + orderFilter + " order by Order_No");
            cmd.Parameters.AddWithValue("@key", key ?? "");
            DataTable dt = new DataTable();
            new SqlDataAdapter(cmd).Fill(dt);
            return dt.Rows.Count == 0 ? "" : dt.Rows[0][0].ToString();
        }

        /// <summary>
        /// The order the ticked lines join: the open KOT of the chosen table.
        /// </summary>
        protected virtual string TargetOrder()
        {
            return FirstOrder("Tbl=@key and STS='O'", Convert.ToString(btntotable.Tag));
        }

        /// <summary>
        /// After the move a KOT left without lines is cancelled, and the table's lines are shown
        /// again.
        /// </summary>
        protected virtual void AfterTransfer(List<string> fromOrders, string toOrder)
        {
            foreach (string ord in fromOrders)
            {
                SqlCommand cmd = NewCommand("select count(*) from POS_ITEM_TRN where POSID=@pos and DT=@dt and Order_No=@ord");
                cmd.Parameters.AddWithValue("@ord", ord);
                if (Convert.ToInt32(cmd.ExecuteScalar()) > 0) continue;
                cmd = NewCommand("update POS_ORDER_TRN set STS='C',Remark='Items Transferred' where POSID=@pos and DT=@dt and Order_No=@ord");
                cmd.Parameters.AddWithValue("@ord", ord);
                cmd.ExecuteNonQuery();
            }
            fillgriddata(Convert.ToString(btnfromtable.Tag));
        }

        private void btnsave_Click(object sender, EventArgs e)
        {
            string toOrder = TargetOrder();
            if (toOrder == "")
            {
                MessageBox.Show("Select " + lblto.Text + " With a Running Order", lblto.Text);
                return;
            }
            List<string> fromOrders = new List<string>();
            foreach (DataGridViewRow row in grd.Rows)
            {
                string ord = row.Cells[1].FormattedValue.ToString();
                if (!Convert.ToBoolean(row.Cells[0].Value) || ord == toOrder) continue;
                SqlCommand cmd = NewCommand("select isnull(max(S_No),0)+1 from POS_ITEM_TRN where POSID=@pos and DT=@dt and Order_No=@to");
                cmd.Parameters.AddWithValue("@to", toOrder);
                string sno = cmd.ExecuteScalar().ToString();
                // Each table keyed by order and serial number follows the line.
                foreach (string table in new string[] { "POS_ITEM_TRN", "POS_Variant_TRN", "POS_ITEM_DEVIATION" })
                {
                    cmd = NewCommand("update " + table + " set Order_No=@to,S_No=@newsno where POSID=@pos and DT=@dt and Order_No=@ord and S_No=@sno");
                    cmd.Parameters.AddWithValue("@to", toOrder);
                    cmd.Parameters.AddWithValue("@newsno", sno);
                    cmd.Parameters.AddWithValue("@ord", ord);
                    cmd.Parameters.AddWithValue("@sno", row.Cells[2].FormattedValue.ToString());
                    cmd.ExecuteNonQuery();
                }
                global.InsertTransactionLog("UPD", "Transfer Item", "From: " + ord + " Item: " + row.Cells[3].FormattedValue.ToString(), toOrder, "S", "T");
                if (!fromOrders.Contains(ord)) fromOrders.Add(ord);
            }
            AfterTransfer(fromOrders, toOrder);
        }

        private void btnfromtable_Click(object sender, EventArgs e)
        {
            string table = frmKotGenRest.PickTable();
            if (table == "") return;
            btnfromtable.Text = table;
            btnfromtable.Tag = table;
            fillgriddata(table);
        }

        private void btntotable_Click(object sender, EventArgs e)
        {
            string table = frmKotGenRest.PickTable();
            if (table == "") return;
            btntotable.Text = table;
            btntotable.Tag = table;
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
