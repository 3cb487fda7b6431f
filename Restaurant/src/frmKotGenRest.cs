using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Restaurant
{
    /// <summary>
    /// KOT entry for a dine-in table (POS type 0). The item entry, grid and totals are those of
    /// frmKotGenTA; the lines are saved as an open KOT on the table through OrdTrn, and the bill
    /// is made later in frmBillGen.
    /// </summary>
    public partial class frmKotGenRest : frmKotGenTA
    {
        public frmKotGenRest()
        {
            InitializeComponent();
            // The payment and bill boxes of the take-away form have no use on a KOT.
            foreach (string name in new string[] { "label1", "cbopaymentmode", "label2", "txttender", "label3", "lblreturn", "label4", "lblBillNo", "label12", "txtbillremark", "btnncbill" })
                Controls[name].Visible = false;
            Controls["btnprint"].Text = "Print KOT";
        }

        /// <summary>
        /// The room held in the order; a dine-in KOT has none.
        /// </summary>
        protected virtual string RoomNo
        {
            get { return ""; }
        }

        /// <summary>
        /// Shows the table chart and returns the table clicked, or "" when it was closed or a
        /// billed table was chosen. TrnType "OB" tells the chart that a table is being picked for
        /// an order.
        /// </summary>
        internal static string PickTable()
        {
            string table = "";
            global.objmain.Set_TrnType("OB");
            frmtable frm = new frmtable();
            frm.gettable = new GetTableNo(delegate (string tableNo) { table = tableNo; });
            frm.ShowDialog();
            return table;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            Controls["lblposName"].Text = "KOT (" + global.objmain.Get_strPosName() + ")";
            SqlDataAdapter da = new SqlDataAdapter("select Table_No from POS_Table_MST where POSID=@pos and status='A' order by Table_No", global.conn);
            da.SelectCommand.Parameters.AddWithValue("@pos", global.objmain.Get_strPosCode() ?? "");
            DataTable dt = new DataTable();
            da.Fill(dt);
            foreach (DataRow dr in dt.Rows)
                cbotable.Items.Add(dr["Table_No"].ToString());
            cbosteward.DataSource = global.GetDataset("Select Userid,Name from POS_Emp_Mst where DESG='Server' and status='A'", "tbl").Tables[0];
            cbosteward.DisplayMember = "Name";
            cbosteward.ValueMember = "Userid";
            cbosteward.SelectedIndex = -1;
        }

        private void btntable_Click(object sender, EventArgs e)
        {
            string table = PickTable();
            if (table != "")
                cbotable.Text = table;
        }

        /// <summary>
        /// Saves the lines as one open KOT on the table and prints it to the kitchens. OrdTrn
        /// returns the new order numbers joined by '^'.
        /// </summary>
        protected override bool? SaveOrder(DataTable itemtable, DataTable Varianttbl)
        {
            if (cbotable.Text == "")
            {
                MessageBox.Show("Select " + lbltable.Text, lbltable.Text);
                cbotable.Focus();
                return false;
            }
            SqlCommand cmd = new SqlCommand("OrdTrn", global.conn);
            cmd.CommandType = CommandType.StoredProcedure;
            cmd.Parameters.Add("@propertyid", SqlDbType.Int).Value = global.objmain.getPropertyID();
            cmd.Parameters.Add("@dt", SqlDbType.DateTime).Value = global.objmain.Get_SYSDATE();
            cmd.Parameters.Add("@pos", SqlDbType.Int).Value = global.objmain.Get_strPosCode();
            cmd.Parameters.Add("@Remark", SqlDbType.NVarChar).Value = Controls["txtkotremark"].Text;
            cmd.Parameters.Add("@Steward", SqlDbType.NVarChar).Value = cbosteward.Text;
            cmd.Parameters.Add("@tbl", SqlDbType.NVarChar).Value = cbotable.Text;
            cmd.Parameters.Add("@ROOM", SqlDbType.NVarChar).Value = RoomNo;
            cmd.Parameters.Add("@PAX", SqlDbType.Int).Value = txtcover.Text == "" ? "0" : txtcover.Text;
            cmd.Parameters.Add("@GUEST", SqlDbType.NVarChar).Value = "";
            cmd.Parameters.Add("@SHIFT", SqlDbType.NVarChar).Value = global.objmain.Get_Shift();
            cmd.Parameters.Add("@COMPGUEST", SqlDbType.NVarChar).Value = "";
            cmd.Parameters.Add("@printflag", SqlDbType.NVarChar).Value = "";
            cmd.Parameters.Add("@uid", SqlDbType.NVarChar).Value = global.objmain.GetUID();
            cmd.Parameters.AddWithValue("@tmpitem", itemtable);
            cmd.Parameters.AddWithValue("@tmpvariant", Varianttbl);
            SqlParameter orders = new SqlParameter("@ORDNN", SqlDbType.NVarChar);
            orders.Size = 100;
            orders.Direction = ParameterDirection.Output;
            cmd.Parameters.Add(orders);
            cmd.ExecuteNonQuery();
            OrderPrint print = new OrderPrint();
            foreach (string ord in orders.Value.ToString().Split('^'))
            {
                if (ord != "") print.PrintOrder(global.objmain.Get_SYSDATE(), global.objmain.Get_strPosCode(), ord, false, "N");
            }
            return true;
        }
    }
}
