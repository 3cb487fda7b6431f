/*
 * Moves all open KOTs from one table to another. The outlet fields and labels come from the caller
 * or from the Load defaults, and the two tables come from picker buttons. Transfer reads the open
 * order numbers of the from-table, then repoints and records each one. After that it writes one
 * transaction log entry, prints the transfer slip and clears both table labels.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Restaurant
{
    /// <summary>
    /// Table Transfer (Shift Table): moves every open KOT of a table to another table of the
    /// outlet, records each moved KOT in POS_TBL_Transfer for the table transfer report and prints
    /// the transfer slip to the kitchens of the moved items.
    /// </summary>
    public partial class frmTabletransfer : Form
    {
        /// <summary>
        /// Outlet IDs of the two tables; the current outlet when the caller sets none.
        /// </summary>
        public string frompos, topos;

        public frmTabletransfer()
        {
            InitializeComponent();
        }

        private void frmTabletransfer_Load(object sender, EventArgs e)
        {
            // With no outlet set, the current outlet is used. The to-outlet then defaults to the
            // same outlet, so the move stays inside one outlet.
            if (frompos == null || frompos == "")
            {
                frompos = global.objmain.Get_strPosCode();
                lblFromPOS.Text = global.objmain.Get_strPosName();
            }
            if (topos == null || topos == "")
            {
                topos = frompos;
                lblToPos.Text = lblFromPOS.Text;
            }
            global.ColorDialogButtons(btnclose, btnsave, btnfromtable, btntotable);
        }

        private void frmTabletransfer_Paint(object sender, PaintEventArgs e)
        {
            global.PaintDialogBack(this, e);
        }

        private void btnfromtable_Click(object sender, EventArgs e)
        {
            // An empty result from the picker leaves the earlier pick in place.
            string table = frmKotGenRest.PickTable();
            if (table != "") lblFromTable.Text = table;
        }

        private void btntotable_Click(object sender, EventArgs e)
        {
            string table = frmKotGenRest.PickTable();
            if (table != "") lblToTable.Text = table;
        }

        private void btnsave_Click(object sender, EventArgs e)
        {
            // Both tables must be picked before any query runs.
            if (lblFromTable.Text == "" || lblToTable.Text == "")
            {
                MessageBox.Show("Select From and To Table", "Table Transfer");
                return;
            }
            string dt = global.objmain.Get_SYSDATE().ToString("yyyy/MM/dd");
            SqlDataAdapter da = new SqlDataAdapter("select Order_No from POS_ORDER_TRN where POSID=@pos and DT=@dt and Tbl=@tbl and STS='O'", global.conn);
            da.SelectCommand.Parameters.AddWithValue("@pos", frompos);
            da.SelectCommand.Parameters.AddWithValue("@dt", dt);
            da.SelectCommand.Parameters.AddWithValue("@tbl", lblFromTable.Text);
            DataTable orders = new DataTable();
            da.Fill(orders);
            // Each KOT is moved and recorded by its own command. If a command fails part-way, the
            // KOTs before it are already moved. For example, open KOTs 12 and 15 on table T1 give
            // two updates and two POS_TBL_Transfer rows, with REF_NO 12 and 15.
            foreach (DataRow dr in orders.Rows)
            {
                // Only Tbl is changed, and POSID stays frompos. topos is stored only in the
                // transfer record.
                SqlCommand cmd = new SqlCommand("update POS_ORDER_TRN set Tbl=@totbl where POSID=@pos and DT=@dt and Order_No=@ord;" +
                    "insert into POS_TBL_Transfer(From_POS,To_POS,From_Tbl,To_Tbl,REF_NO,DT,Time,UID) values(@pos,@topos,@tbl,@totbl,@ord,@dt,getdate(),@uid)", global.conn);
                cmd.Parameters.AddWithValue("@pos", frompos);
                cmd.Parameters.AddWithValue("@topos", topos);
                cmd.Parameters.AddWithValue("@tbl", lblFromTable.Text);
                cmd.Parameters.AddWithValue("@totbl", lblToTable.Text);
                cmd.Parameters.AddWithValue("@ord", dr["Order_No"].ToString());
                cmd.Parameters.AddWithValue("@dt", dt);
                cmd.Parameters.AddWithValue("@uid", global.objmain.GetUID());
                cmd.ExecuteNonQuery();
            }
            // The log entry is written once per press, even when no open KOT was found.
            global.InsertTransactionLog("UPD", "Table Transfer", "From Table: " + lblFromTable.Text, lblToTable.Text, "S", "T");
            OrderPrint print = new OrderPrint();
            // The slip is printed for the from-outlet with "ALL".
            print.PrintTableTransfer(global.objmain.Get_SYSDATE(), frompos, "ALL", lblFromTable.Text, lblToTable.Text);
            // Clearing the labels means the next transfer needs fresh picks.
            lblFromTable.Text = "";
            lblToTable.Text = "";
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
