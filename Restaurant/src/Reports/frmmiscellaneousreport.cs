/*
 * Sets up the filter dialog shared by several miscellaneous restaurant reports. On load it paints
 * the buttons, defaults the date range and fills the POS and group lists. It then adapts the title
 * and visible controls to the report flag read from global.objmain. The form background is painted
 * with a themed gradient, and two helpers turn item and user IDs into display names by querying
 * the database through global.conn.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace Restaurant.Reports
{
    public partial class frmmiscellaneousreport : Form
    {
        private Label label1;

        private Label label2;

        private DateTimePicker dateTimePicker1;

        private DateTimePicker dateTimePicker2;

        private Button btnclose;

        private Button btnok;

        /// <summary>
        /// Holds the detail/summary options; hidden for the TBLTR flag together with the POS
        /// selectors.
        /// </summary>
        private Panel panel1;

        private RadioButton optDetail;

        private RadioButton optSummary;

        private Button btnposhelp;

        private ComboBox cbopos;

        private Label label4;

        private Panel pnlCompType;

        /// <summary>
        /// Filled only when the report flag is COMP, from POS_Online_Mst rows whose Flag is CM.
        /// </summary>
        private ComboBox cbocomptype;

        private Label label3;

        private CheckBox chkcostprice;

        private Panel panel2;

        private ComboBox cbogroup;

        private Label label5;

        private ProgressBar progressBar1;

        private RadioButton optitem;

        private CheckBox chkconsolidatedsummary;

        private IContainer components = null;

        public frmmiscellaneousreport()
        {
            InitializeComponent();
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Both bitmaps take btnclose's width and height, so the OK button's gradient follows the
        /// close button's size rather than its own. OK uses the theme colours from global.objmain,
        /// while close always gets a fixed red-to-dark-red gradient with white text.
        /// </summary>
        private void ColorButton()
        {
            Bitmap bitmap = new Bitmap(btnclose.Width, btnclose.Height);
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                Rectangle rect = new Rectangle(0, 0, bitmap.Width, bitmap.Height);
                using (LinearGradientBrush brush = new LinearGradientBrush(rect, global.objmain.Get_btnbackcolor1(), global.objmain.Get_btnbackcolor2(), LinearGradientMode.Vertical))
                {
                    graphics.FillRectangle(brush, rect);
                }
            }
            btnok.BackgroundImage = bitmap;
            btnok.ForeColor = global.objmain.Get_btnForecolor();
            Bitmap bitmap2 = new Bitmap(btnclose.Width, btnclose.Height);
            using (Graphics graphics2 = Graphics.FromImage(bitmap2))
            {
                Rectangle rect2 = new Rectangle(0, 0, bitmap2.Width, bitmap2.Height);
                using (LinearGradientBrush brush2 = new LinearGradientBrush(rect2, Color.Red, Color.DarkRed, LinearGradientMode.Vertical))
                {
                    graphics2.FillRectangle(brush2, rect2);
                }
            }
            btnclose.BackgroundImage = bitmap2;
            btnclose.ForeColor = Color.White;
        }

        /// <summary>
        /// The 90f angle runs the gradient from FormBackColor1 at the top to FormBackColor2 at the
        /// bottom. Any exception, such as the brush rejecting an empty client area while minimized,
        /// is swallowed and leaves the default background.
        /// </summary>
        private void frmmiscellaneousreport_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                using (LinearGradientBrush brush = new LinearGradientBrush(ClientRectangle, global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90f))
                {
                    e.Graphics.FillRectangle(brush, ClientRectangle);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Theme and labels are applied first, then dates, lookup lists and finally the
        /// flag-specific layout, which may hide or relabel controls set up earlier.
        /// </summary>
        private void frmmiscellaneousreport_Load(object sender, EventArgs e)
        {
            global.setFormLabel(this);
            ColorButton();
            // Yields the first day of the system date's month, built from its year and month
            // so the result does not depend on the current culture's date order.
            dateTimePicker1.Value = new DateTime(Convert.ToDateTime(global.objmain.Get_SYSDATE()).Year, Convert.ToDateTime(global.objmain.Get_SYSDATE()).Month, 1);
            // With a system date of the 15th, the range defaults to the 1st through the 15th of
            // that month.
            dateTimePicker2.Value = global.objmain.Get_SYSDATE();
            // Users with neither admin rights nor the checked user right get both pickers locked
            // and the start moved to the end. Their range is therefore only the system date, e.g.
            // the 15th through the 15th.
            if (!global.objmain.Get_AdminRights() && !global.objmain.Get_UserRight(global.objmain.GetUID(), "RD", "S", "AD"))
            {
                dateTimePicker1.Enabled = false;
                dateTimePicker2.Enabled = false;
                dateTimePicker1.Value = dateTimePicker2.Value;
            }
            // The POS list binds ID as its value, and its text is cleared so no POS is shown as
            // chosen at start.
            DataSet dataset = global.GetDataset("select ID,POS_DESC from POS_POS_MST order by ID", "tbl");
            cbopos.DataSource = dataset.Tables[0];
            cbopos.DisplayMember = "POS_DESC";
            cbopos.ValueMember = "ID";
            cbopos.Text = "";
            DataSet dataset2 = global.GetDataset("select ID,Grp_Desc from POS_Group_Mst", "tbl");
            cbogroup.DataSource = dataset2.Tables[0];
            cbogroup.DisplayMember = "GRP_Desc";
            cbogroup.ValueMember = "ID";
            // An index of -1 leaves no group selected after binding.
            cbogroup.SelectedIndex = -1;
            // The first three flags are exclusive through else-if, and the later checks compare
            // against different literals, so at most one title is set. A flag matching none keeps
            // the designer's title and layout.
            if (global.objmain.Get_reportflag() == "COMP")
            {
                Text = "NC Report";
                optitem.Visible = true;
                pnlCompType.Visible = true;
                SqlDataAdapter sqlDataAdapter = new SqlDataAdapter("Select ID,Description from POS_Online_Mst where Flag='CM' ", global.conn);
                DataSet dataSet = new DataSet();
                sqlDataAdapter.Fill(dataSet);
                cbocomptype.DataSource = dataSet.Tables[0];
                cbocomptype.DisplayMember = "Description";
                cbocomptype.ValueMember = "ID";
                cbocomptype.Text = "";
                // Cost price, consolidated summary and the group panel become visible only under
                // this flag.
                chkcostprice.Visible = true;
                chkconsolidatedsummary.Visible = true;
                panel2.Visible = true;
            }
            else if (global.objmain.Get_reportflag() == "ORDMOD")
            {
                Text = "KOT Modification Report";
                // The same two radio buttons are reused, with this flag turning the second one
                // into a void-items-only choice.
                optDetail.Text = "Detail";
                optSummary.Text = "Only Void Item";
            }
            else if (global.objmain.Get_reportflag() == "ORDREG")
            {
                Text = "KOT Register Report";
                optDetail.Text = "Detail";
                optSummary.Text = "Summary";
            }
            if (global.objmain.Get_reportflag() == "ORDCAN")
            {
                Text = "Void KOT Report";
            }
            if (global.objmain.Get_reportflag() == "BILLMOD")
            {
                Text = "Bill Modification Report";
            }
            if (global.objmain.Get_reportflag() == "BILLCAN")
            {
                Text = "Void Bill Report";
            }
            if (global.objmain.Get_reportflag() == "DISBILL")
            {
                Text = "Discounted Bill Report";
            }
            if (global.objmain.Get_reportflag() == "BLCHK")
            {
                Text = "Bill Checklist Report";
            }
            if (global.objmain.Get_reportflag() == "BILLPEN")
            {
                Text = "Pending Bill Report";
            }
            if (global.objmain.Get_reportflag() == "ORDPEN")
            {
                Text = "Unbilled KOT Report";
            }
            // The table transfer report hides the detail/summary panel and every POS selection
            // control.
            if (global.objmain.Get_reportflag() == "TBLTR")
            {
                Text = "Table Transfer Report";
                panel1.Visible = false;
                cbopos.Visible = false;
                label4.Visible = false;
                btnposhelp.Visible = false;
            }
        }

        /// <summary>
        /// Returns the master Item_Desc for the item ID, or an empty string when no item row
        /// exists. For an open item (Item_Open true), the description is replaced by the one in
        /// POS_Item_Deviation matching the item, serial number and POS. If several deviation rows
        /// match, the last one read wins, and with none the master description stays.
        /// </summary>
        private string finditemdesc(int itemid, string orderno, string sn, string posid)
        {
            string empty = string.Empty;
            DataSet dataset = global.GetDataset("select Item_Desc,Item_Open from POS_Item_mst where ID='" + itemid + "'", "tbl");
            foreach (DataRow row in dataset.Tables[0].Rows)
            {
                empty = row["Item_Desc"].ToString();
                if (Convert.ToBoolean(row["Item_Open"]))
                {
                    SqlDataAdapter adapter = new SqlDataAdapter("select Item_Desc from POS_Item_Deviation where ItemID=@ItemID and S_No=@SNo and POSID=@POSID", global.conn);
                    adapter.SelectCommand.Parameters.AddWithValue("@ItemID", itemid.ToString());
                    // A null serial number or POS ID is sent as an empty string rather than
                    // DBNull.
                    adapter.SelectCommand.Parameters.AddWithValue("@SNo", sn ?? string.Empty);
                    adapter.SelectCommand.Parameters.AddWithValue("@POSID", posid ?? string.Empty);
                    DataSet dataset2 = new DataSet();
                    adapter.Fill(dataset2, "tblo");
                    foreach (DataRow row2 in dataset2.Tables[0].Rows)
                    {
                        empty = row2["Item_Desc"].ToString();
                    }
                }
            }
            return empty;
        }

        /// <summary>
        /// Looks up the employee name for a user ID in POS_EMP_MST. It returns the last matching
        /// row's first column, or an empty string when nothing matches; a null ID is queried as an
        /// empty string.
        /// </summary>
        private string findusername(string userid)
        {
            string empty = string.Empty;
            SqlDataAdapter adapter = new SqlDataAdapter("select Name from POS_EMP_MST where userid=@UserID", global.conn);
            adapter.SelectCommand.Parameters.AddWithValue("@UserID", userid ?? string.Empty);
            DataSet dataset = new DataSet();
            adapter.Fill(dataset, "tbl");
            foreach (DataRow row in dataset.Tables[0].Rows)
            {
                empty = row[0].ToString();
            }
            return empty;
        }
    }
}
