/*
 * Lists each table of the current outlet with its open order count and billed total for the POS
 * date, which one query gets through correlated subqueries. The status is then worked out in code
 * from those two values and used to colour each grid row.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Restaurant
{
    /// <summary>
    /// "Table View" of the table chart: every table of this outlet as a list, with the state the
    /// chart shows as a colour (frmtable.findcolor): Billed (blue) when an unpaid bill (STS 'B')
    /// of the POS date holds its orders, Running (yellow) with an open order, else Free.
    /// </summary>
    public partial class frmTableStatus : Form
    {
        public frmTableStatus()
        {
            InitializeComponent();
        }

        private void frmTableStatus_Load(object sender, EventArgs e)
        {
            // The bill total sums unpaid bills whose number appears on any order of this table
            // that day. With no such bill, SUM returns NULL, which is what marks the table as not
            // billed.
            SqlDataAdapter da = new SqlDataAdapter("select t.Table_No as [Table]," +
                " (select count(*) from POS_ORDER_TRN o where o.Property_ID=@propertyid and o.DT=@dt and o.POSID=@pos and o.Tbl=t.Table_No and o.STS='O') as [Open KOT]," +
                " (select sum(b.Total) from POS_BILL_TRN b where b.Property_ID=@propertyid and b.DT=@dt and b.POSID=@pos and b.STS='B' and b.Bill_No in(select o.Bill_No from POS_ORDER_TRN o where o.Property_ID=@propertyid and o.DT=@dt and o.POSID=@pos and o.Tbl=t.Table_No)) as [Bill Amount]" +
                " from POS_Table_MST t where t.POSID=@pos order by t.Table_No", global.conn);
            da.SelectCommand.Parameters.AddWithValue("@propertyid", global.objmain.Get_PropertyId());
            da.SelectCommand.Parameters.AddWithValue("@dt", global.objmain.Get_SYSDATE().ToString("yyyy/MM/dd"));
            da.SelectCommand.Parameters.AddWithValue("@pos", global.objmain.Get_strPosCode() ?? "");
            DataTable dt = new DataTable();
            da.Fill(dt);
            dt.Columns.Add("Status");
            foreach (DataRow dr in dt.Rows)
            {
                // Billed is checked first, so a table with both an unpaid bill and an open order
                // shows Billed. For example, 2 open KOTs and a bill of 450.00 give Billed; 2 open
                // KOTs and a NULL total give Running.
                if (dr["Bill Amount"].ToString() != "") dr["Status"] = "Billed";
                else if (Convert.ToInt32(dr["Open KOT"]) > 0) dr["Status"] = "Running";
                else dr["Status"] = "Free";
            }
            grd.DataSource = dt;
            foreach (DataGridViewRow r in grd.Rows)
            {
                // Status is looked up by column name, so renaming the column in code or in the
                // query breaks this lookup.
                string sts = r.Cells["Status"].Value.ToString();
                r.DefaultCellStyle.BackColor = sts == "Billed" ? Color.Blue : sts == "Running" ? Color.Yellow : Color.White;
                r.DefaultCellStyle.ForeColor = sts == "Billed" ? Color.White : Color.Black;
            }
            global.ColorDialogButtons(btnclose);
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmTableStatus_Paint(object sender, PaintEventArgs e)
        {
            global.PaintDialogBack(this, e);
        }
    }
}
