using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Main
{
    /// <summary>
    /// Company information shown before the program ends when the licence is missing or not
    /// valid, or the database cannot be reached: the company, its client and property ids and
    /// this machine's registered serial, which the provider needs to issue a key.
    /// </summary>
    public partial class frmcompinfo : Form
    {
        public frmcompinfo()
        {
            InitializeComponent();
        }

        private void frmcompinfo_Load(object sender, EventArgs e)
        {
            objmain obj = new objmain();
            lblcompname.Text = globalclass.CompName;
            lbladd1.Text = globalclass.add1;
            lbladd2.Text = globalclass.add2;
            lbladd3.Text = globalclass.add3;
            lblclientid.Text = obj.getClientID().ToString();
            lblpropertyid.Text = obj.getPropertyID().ToString();
            DataSet ds = globalclass.GetDataset("select * from POS_COMP", "tbl");
            if (ds != null && ds.Tables[0].Rows.Count > 0)
            {
                DataRow row = ds.Tables[0].Rows[0];
                lblcompname.Text = row["Comp_Name"].ToString();
                lbladd1.Text = row["add1"].ToString();
                lbladd2.Text = row["add2"].ToString();
                lbladd3.Text = row["add3"].ToString();
                lblclientid.Text = row["Client_ID"].ToString();
                lblpropertyid.Text = row["Property_ID"].ToString();
            }
            // The serial this machine registered under (checkmachineserial), as stored.
            DataSet dsno = globalclass.GetDataset("select SerialNo from POS_system_Detail where System_Name='" + (obj.Get_MachineName() ?? "").Replace("'", "''") + "'", "tbl");
            if (dsno != null && dsno.Tables[0].Rows.Count > 0) lblserial.Text = dsno.Tables[0].Rows[0][0].ToString();

            Bitmap bitmap = new Bitmap(btnclose.Width, btnclose.Height);
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                Rectangle rect = new Rectangle(0, 0, bitmap.Width, bitmap.Height);
                using (LinearGradientBrush brush = new LinearGradientBrush(rect, Color.Red, Color.DarkRed, LinearGradientMode.Vertical))
                {
                    graphics.FillRectangle(brush, rect);
                }
            }
            btnclose.BackgroundImage = bitmap;
            btnclose.ForeColor = Color.White;
        }

        private void frmcompinfo_Paint(object sender, PaintEventArgs e)
        {
            objmain.PaintBackground(this, e.Graphics);
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
