using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Restaurant
{
    /// <summary>
    /// Picks the components of a combo item (ItemCode) from POS_Combo_Item_Mst. Fixed components
    /// (TYP 'F') always come; the others start ticked when IsDefault and are chosen within their
    /// category's CatMin and CatMax. The choice is left in the three index-aligned lists
    /// global.itemcodecombo, itemNamecombo and itemqtycombo, which are emptied first because the
    /// callers never clear them.
    /// </summary>
    public partial class frmSelectOpenCombo : Form
    {
        public string ItemCode;
        public string ItemName;

        public frmSelectOpenCombo()
        {
            InitializeComponent();
        }

        private void frmSelectOpenCombo_Load(object sender, EventArgs e)
        {
            global.itemcodecombo.Clear();
            global.itemNamecombo.Clear();
            global.itemqtycombo.Clear();
            lblcombo.Text = ItemName;
            SqlDataAdapter da = new SqlDataAdapter("select a.Item_Code,b.Item_Desc,a.Item_Qty,a.Typ,a.Category,c.Cat_Desc,a.CatMin,a.CatMax,a.IsDefault from POS_Combo_Item_Mst a inner join POS_Item_Mst b on a.Item_Code=b.ID left join POS_Cat_MST c on c.ID=a.Category where a.Combo_Code=@combocode order by a.Category,b.Item_Desc", global.conn);
            da.SelectCommand.Parameters.AddWithValue("@combocode", ItemCode ?? "");
            DataSet ds = new DataSet();
            da.Fill(ds);
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                bool isfixed = dr["Typ"].ToString() == "F";
                bool ticked = isfixed || dr["IsDefault"].ToString() == "True";
                int row = grd.Rows.Add(ticked, dr["Cat_Desc"].ToString(), dr["Item_Desc"].ToString(), dr["Item_Qty"].ToString(), dr["Item_Code"].ToString(), dr["Category"].ToString(), dr["CatMin"].ToString(), dr["CatMax"].ToString());
                grd.Rows[row].Cells[0].ReadOnly = isfixed;
            }
            global.ColorDialogButtons(btnclose, btnok);
        }

        /// <summary>
        /// Checks every category's ticked count against its limits (a CatMax of 0 sets no upper
        /// limit), then fills the global lists in grid order.
        /// </summary>
        private void btnok_Click(object sender, EventArgs e)
        {
            grd.EndEdit();
            Dictionary<string, int> ticked = new Dictionary<string, int>();
            foreach (DataGridViewRow r in grd.Rows)
            {
                string cat = r.Cells[5].Value.ToString();
                if (!ticked.ContainsKey(cat)) ticked[cat] = 0;
                if (Convert.ToBoolean(r.Cells[0].Value)) ticked[cat]++;
            }
            foreach (DataGridViewRow r in grd.Rows)
            {
                string cat = r.Cells[5].Value.ToString();
                int min = r.Cells[6].Value.ToString() == "" ? 0 : Convert.ToInt32(r.Cells[6].Value);
                int max = r.Cells[7].Value.ToString() == "" ? 0 : Convert.ToInt32(r.Cells[7].Value);
                if (ticked[cat] < min || (max > 0 && ticked[cat] > max))
                {
                    frmmsgok frmmsg = new frmmsgok();
                    frmmsg.lblcaption.Text = r.Cells[1].Value.ToString();
                    frmmsg.lblmsg.Text = "Select " + min.ToString() + (max > 0 ? " to " + max.ToString() : " or more") + " Items of " + r.Cells[1].Value.ToString();
                    frmmsg.ShowDialog();
                    return;
                }
            }
            foreach (DataGridViewRow r in grd.Rows)
            {
                if (Convert.ToBoolean(r.Cells[0].Value))
                {
                    global.itemcodecombo.Add(r.Cells[4].Value.ToString());
                    global.itemNamecombo.Add(r.Cells[2].Value.ToString());
                    global.itemqtycombo.Add(r.Cells[3].Value.ToString());
                }
            }
            this.Close();
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmSelectOpenCombo_Paint(object sender, PaintEventArgs e)
        {
            global.PaintDialogBack(this, e);
        }
    }
}
