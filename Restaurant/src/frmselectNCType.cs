using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Restaurant
{
    /// <summary>
    /// Picks the NC (complimentary) type of an order or bill from the POS_Online_Mst rows of
    /// Flag 'CM', one button each. The chosen description is left in global.g_strcomptype and
    /// in objmain's ReturnValue, since callers read one or the other; "" means none was chosen.
    /// </summary>
    public partial class frmselectNCType : Form
    {
        public frmselectNCType()
        {
            InitializeComponent();
        }

        private void SetNCType(string nctype)
        {
            global.g_strcomptype = nctype;
            global.objmain.Set_ReturnValue(nctype);
        }

        private void frmselectNCType_Load(object sender, EventArgs e)
        {
            SetNCType("");
            SqlDataAdapter da = new SqlDataAdapter("select Description from POS_Online_Mst where Flag='CM' order by Description", global.conn);
            DataSet ds = new DataSet();
            da.Fill(ds);
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                global.AddDialogButton(flptypes, dr["Description"].ToString(), new EventHandler(btntype_Click));
            }
            global.ColorDialogButtons(btnclose);
        }

        private void btntype_Click(object sender, EventArgs e)
        {
            SetNCType(((Button)sender).Text);
            this.Close();
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            SetNCType("");
            this.Close();
        }

        private void frmselectNCType_Paint(object sender, PaintEventArgs e)
        {
            global.PaintDialogBack(this, e);
        }
    }
}
