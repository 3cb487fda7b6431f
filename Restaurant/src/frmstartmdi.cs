/*
 * Shows the start screen of the point-of-sale program inside an MDI parent, either as a grid of
 * action buttons or, when POS_Config has a Table_Chart value, as a chart of table buttons for one
 * outlet. Each action handler checks the user's right and then opens its form. Some handlers open
 * the form directly when there is a single outlet; others open the outlet chooser with a return
 * code, or open their form in every case. The chart path runs from the outlet combo box into the
 * posid, posname and postyp fields. It then builds one button per table and colours each through
 * findcolor, and the click and right-click handlers decide what to do from that colour. Shared
 * state lives in the global class: the connection, the current-user id, returnval and the objmain
 * getters and setters.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using Restaurant;
using System.Windows;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Drawing.Drawing2D;
using System.Data.SqlClient;
using System.Drawing.Imaging;

namespace Restaurant
{
    /// <summary>
    /// A borderless child form. Every form it opens as an MDI child is given this form's own
    /// MdiParent, so that form sits beside this one rather than inside it.
    /// </summary>
    public class frmstartmdi : System.Windows.Forms.Form
    {
        /// <summary>
        /// Holds the twelve action buttons in three columns of four rows; ColorButton walks this
        /// panel's direct Button children.
        /// </summary>
        System.Windows.Forms.Panel panel1;
        System.Windows.Forms.Button btnBillModify;
        System.Windows.Forms.Button btnKotCancel;
        System.Windows.Forms.Button btnKOTMod;
        System.Windows.Forms.Button btnKOT;
        System.Windows.Forms.Button btnBillGen;
        System.Windows.Forms.Button btntabletransfer;
        System.Windows.Forms.Button btnKotSplit;
        System.Windows.Forms.Button btnBillSettlement;
        System.Windows.Forms.Button btnBillSplit;
        System.Windows.Forms.Button btnBillCancel;
        System.Windows.Forms.Button btnSaleView;
        System.Windows.Forms.Button btnLiveSale;
        /// <summary>
        /// Holds the outlet combo box, its label and pnltable. It starts hidden and Load shows it
        /// only when the chart is configured.
        /// </summary>
        System.Windows.Forms.GroupBox groupBox1;
        Label label1;
        /// <summary>
        /// Receives the generated table buttons, which are disposed and rebuilt on every chart
        /// refresh.
        /// </summary>
        Panel pnltable;
        ComboBox cbooutlet;
        /// <summary>
        /// posid, postyp and posname describe the outlet now drawn in the chart. They keep 0, 0 and
        /// "" until an outlet row is read, and keep their last values if a later lookup finds no
        /// row.
        /// </summary>
        int posid = 0;
        int postyp = 0;
        string posname = "";

        /// <summary>
        /// Shown by BtnItem_MouseDown on a right-click over a blue table; it holds the single
        /// toolremoveservicecharge item.
        /// </summary>
        ContextMenuStrip contextitem;
        ToolStripMenuItem toolremoveservicecharge;
        /// <summary>
        /// Owns the context menu strip, which is passed to it in InitializeComponent, and is
        /// disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public frmstartmdi()
        {
            // Creates and wires every control; the data loading waits for the Load event, so the
            // controls exist before any query fills them.
            InitializeComponent();
        }

        /// <summary>
        /// Paints one vertical gradient bitmap sized to btnKOT and uses it as the background of
        /// every button in the panel, so those buttons are expected to share btnKOT's size.
        /// </summary>
        private void ColorButton()
        {
            // The bitmap takes btnKOT's size. The designer gives all twelve buttons 118 by 63, so
            // the same gradient fits each one.
            Bitmap b = new Bitmap(btnKOT.Width, btnKOT.Height);
            using (Graphics gfx = Graphics.FromImage(b))
            {
                // The rectangle covers the whole bitmap, so the gradient spans its full height.
                Rectangle rect = new Rectangle(0, 0, b.Width, b.Height);
                // Vertical mode runs from the first colour at the top to the second at the bottom;
                // both colours and the text colour come from global.objmain.
                using (LinearGradientBrush brush = new LinearGradientBrush(rect, @global.objmain.Get_btnbackcolor1(), @global.objmain.Get_btnbackcolor2(), LinearGradientMode.Vertical))
                {
                    gfx.FillRectangle(brush, rect);
                }
            }
            // OfType<Button> picks only the direct Button children of panel1, which are the twelve
            // action buttons.
            foreach (Button c in panel1.Controls.OfType<Button>())
            {
                // One Bitmap instance is assigned to every button rather than a copy per button.
                c.BackgroundImage = b;
                c.ForeColor = @global.objmain.Get_btnForecolor();
            }

        }
        /// <summary>
        /// Loads the outlets of types 0 and 3 into the combo box and, when POS_Config has a
        /// Table_Chart value, shows the chart instead of the button panel, selecting the default
        /// outlet if one is set.
        /// </summary>
        private void frmstartmdi_Load(object sender, EventArgs e)
        {
            try
            {
                // Runs before the centring below, so panel1 is centred on the form size as it
                // stands after this call.
                global.ResizeAllMdipos(this);

                // Only outlets of type 0 or 3 are offered in the chart's combo box.
                DataSet ds = global.GetDataset("select ID,POS_DESC from POS_POS_Mst where POS_TYP=0 or POS_TYP=3", "tbl");
                cbooutlet.DisplayMember = "POS_DESC";
                cbooutlet.ValueMember = "ID";
                // DisplayMember and ValueMember are set before DataSource so the binding uses them
                // from the start. Binding can raise SelectedIndexChanged, which is why the
                // selection is reset right after.
                cbooutlet.DataSource = ds.Tables[0];
                // The selection is cleared so no chart appears until an outlet is chosen or the
                // default outlet is applied.
                cbooutlet.SelectedIndex = -1;
                // If POS_Config returns several rows, each is applied in turn, so the last row
                // with a Table_Chart value decides the default outlet.
                DataSet ds1 = global.GetDataset("select Table_Chart,Default_Outlet from POS_Config", "tbl");
                foreach (DataRow dr in ds1.Tables[0].Rows)
                {
                    // A DBNull column reads as "" through ToString, so a null Table_Chart also
                    // keeps the button panel.
                    if (dr["Table_Chart"].ToString() != "")
                    {
                        panel1.Visible = false;
                        groupBox1.Visible = true;
                        if (dr["Default_Outlet"].ToString() != "")
                        {
                            // Setting SelectedValue selects the matching outlet row and raises
                            // SelectedIndexChanged, and that handler builds the chart.
                            cbooutlet.SelectedValue = dr["Default_Outlet"].ToString();
                            // The combo text is set to the display text of whatever item the value
                            // selected.
                            cbooutlet.Text = cbooutlet.GetItemText(cbooutlet.SelectedItem);
                        }
                    }
                }
                // The button panel is centred on the form's size at load time.
                panel1.Left = (this.Width - panel1.Width) / 2;
                // For example, a form 1024 by 768 with the 383 by 274 panel gives Left
                // (1024-383)/2 = 320 by integer division and Top (768-274)/2 = 247.
                panel1.Top = (this.Height - panel1.Height) / 2;
                // Runs even when panel1 is hidden, so the buttons are already styled if the panel
                // is shown later.
                ColorButton();
            }
            catch (Exception err)
            {

                // Any failure during startup is shown to the user and not raised further, so the
                // form still opens, possibly only partly set up.
                MessageBox.Show(err.Message.ToString(), "Startup Error");
            }
        }

        /// <summary>
        /// Each button handler first checks the user's right by code. If the right is missing it
        /// asks for another user's permission, and an empty result cancels the action.
        /// </summary>
        private void btnKOT_Click(object sender, EventArgs e)
        {
            // The empty branch means a user whose GetUserAdmin value equals "VELRITOR" skips the
            // right check entirely; the same pattern opens every handler below.
            if (global.objmain.GetUserAdmin() == "VELRITOR")
            {

            }
            else
            {
                // Right code OG is checked for the logged-in user; the other handlers differ only
                // in this code.
                if (global.objmain.Get_UserRight(global.objmain.GetUID(), "OG", "S", "AD") == false)
                {
                    // CheckUserPermission takes the same codes in a different order than
                    // Get_UserRight. Its result replaces the shared g_strCurrentUID, which other
                    // forms may read afterwards.
                    global.g_strCurrentUID = global.objmain.CheckUserPermission("S", "OG", "AD");
                    if (global.g_strCurrentUID == "")
                    {
                        // An empty id from the permission prompt ends the action with nothing
                        // opened.
                        return;
                    }

                }
            }
            // With one restaurant outlet the KOT form opens directly, and only when the outlet
            // type is 0; otherwise the outlet picker opens with a return code that says which
            // action follows.
            if (global.objmain.Get_RESPOSCOUNT() == 1)
            {
                // With a single outlet whose type is not 0, this click opens nothing.
                if (global.objmain.Get_StrPosType() == 0)
                {
                    // Unlike the modify and cancel handlers, no outlet code or name is stored
                    // before this form opens.
                    frmKotGenRest frm = new frmKotGenRest();
                    frm.MdiParent = this.MdiParent;
                    // Show is modeless, so the handler returns at once and the start form stays
                    // usable.
                    frm.Show();
                }
            }
            else
            {
                // The return code is stored before ShowChooser so it is already in place when the
                // chooser runs.
                Restaurant.frmposmdi frm = new Restaurant.frmposmdi();
                global.objmain.Set_ReturnValue("BGN");
                global.ShowChooser(frm, this.MdiParent);
            }
        }

        /// <summary>
        /// Right code OM; with more than one outlet the chooser gets return code OMN.
        /// </summary>
        private void btnKOTMod_Click(object sender, EventArgs e)
        {
            if (global.objmain.GetUserAdmin() == "VELRITOR")
            {

            }
            else
            {
                if (global.objmain.Get_UserRight(global.objmain.GetUID(), "OM", "S", "AD") == false)
                {
                    global.g_strCurrentUID = global.objmain.CheckUserPermission("S", "OM", "AD");
                    if (global.g_strCurrentUID == "")
                    {
                        return;
                    }

                }
            }
            if (global.objmain.Get_RESPOSCOUNT() == 1)
            {
                // The single outlet's code and name are stored as the current outlet before the
                // form opens, because the form relies on them.
                global.objmain.Set_strPosCode(global.objmain.Get_strRestPosCode());
                global.objmain.Set_strPosName(global.objmain.Get_StrRestPosName());
                Restaurant.frmKotModify frm = new Restaurant.frmKotModify();
                frm.MdiParent = this.MdiParent;
                // Opened as a modeless MDI child of this form's parent.
                frm.Show();
            }
            else
            {
                Restaurant.frmposmdi frm = new Restaurant.frmposmdi();
                global.objmain.Set_ReturnValue("OMN");
                global.ShowChooser(frm, this.MdiParent);
            }
        }

        /// <summary>
        /// Right code OC; chooser return code OCN. The structure matches the KOT modify handler.
        /// </summary>
        private void btnKotCancel_Click(object sender, EventArgs e)
        {
            if (global.objmain.GetUserAdmin() == "VELRITOR")
            {

            }
            else
            {
                if (global.objmain.Get_UserRight(global.objmain.GetUID(), "OC", "S", "AD") == false)
                {
                    global.g_strCurrentUID = global.objmain.CheckUserPermission("S", "OC", "AD");
                    if (global.g_strCurrentUID == "")
                    {
                        return;
                    }

                }
            }
            if (global.objmain.Get_RESPOSCOUNT() == 1)
            {
                global.objmain.Set_strPosCode(global.objmain.Get_strRestPosCode());
                global.objmain.Set_strPosName(global.objmain.Get_StrRestPosName());
                Restaurant.frmKotCancel frm = new Restaurant.frmKotCancel();
                frm.MdiParent = this.MdiParent;
                frm.Show();
            }
            else
            {
                Restaurant.frmposmdi frm = new Restaurant.frmposmdi();
                global.objmain.Set_ReturnValue("OCN");
                global.ShowChooser(frm, this.MdiParent);
            }
        }

        /// <summary>
        /// Right code OS; chooser return code OSN.
        /// </summary>
        private void btnKotSplit_Click(object sender, EventArgs e)
        {

            if (global.objmain.GetUserAdmin() == "VELRITOR")
            {

            }
            else
            {
                if (global.objmain.Get_UserRight(global.objmain.GetUID(), "OS", "S", "AD") == false)
                {
                    global.g_strCurrentUID = global.objmain.CheckUserPermission("S", "OS", "AD");
                    if (global.g_strCurrentUID == "")
                    {
                        return;
                    }

                }
            }
            if (global.objmain.Get_RESPOSCOUNT() == 1)
            {
                global.objmain.Set_strPosCode(global.objmain.Get_strRestPosCode());
                global.objmain.Set_strPosName(global.objmain.Get_StrRestPosName());
                Restaurant.frmOrderSplit frm = new Restaurant.frmOrderSplit();
                // ShowDialog opens the split form modally without an MDI parent, so this handler
                // waits until it closes.
                frm.ShowDialog();
            }
            else
            {
                Restaurant.frmposmdi frm = new Restaurant.frmposmdi();
                global.objmain.Set_ReturnValue("OSN");
                global.ShowChooser(frm, this.MdiParent);
            }
        }

        /// <summary>
        /// Right code TT. There is no outlet count check, so the transfer form always opens
        /// directly.
        /// </summary>
        private void btntabletransfer_Click(object sender, EventArgs e)
        {
            if (global.objmain.GetUserAdmin() == "VELRITOR")
            {

            }
            else
            {
                if (global.objmain.Get_UserRight(global.objmain.GetUID(), "TT", "S", "AD") == false)
                {
                    global.g_strCurrentUID = global.objmain.CheckUserPermission("S", "TT", "AD");
                    if (global.g_strCurrentUID == "")
                    {
                        return;
                    }

                }
            }
            Restaurant.frmTabletransfer frm = new Restaurant.frmTabletransfer();
            // Modal, like the order split form.
            frm.ShowDialog();
        }

        private void btnBillGen_Click(object sender, EventArgs e)
        {
            // The admin bypass here compares with the same value as the other handlers do.
            if (global.objmain.GetUserAdmin() == "VELRITOR")
            {

            }
            else
            {
                if (global.objmain.Get_UserRight(global.objmain.GetUID(), "BG", "S", "AD") == false)
                {
                    global.g_strCurrentUID = global.objmain.CheckUserPermission("S", "BG", "AD");
                    if (global.g_strCurrentUID == "")
                    {
                        return;
                    }

                }
            }
            if (global.objmain.Get_RESPOSCOUNT() == 1)
            {
                // Opened with no outlet code or name stored first, like the KOT form.
                Restaurant.frmBillGen frm = new Restaurant.frmBillGen();
                frm.MdiParent = this.MdiParent;
                frm.Show();
            }
            else
            {
                Restaurant.frmposmdi frm = new Restaurant.frmposmdi();
                // Right code BG; chooser return code BN.
                global.objmain.Set_ReturnValue("BN");
                global.ShowChooser(frm, this.MdiParent);
            }
        }

        private void btnBillModify_Click(object sender, EventArgs e)
        {
            if (global.objmain.GetUserAdmin() == "VELRITOR")
            {

            }
            else
            {
                if (global.objmain.Get_UserRight(global.objmain.GetUID(), "BM", "S", "AD") == false)
                {
                    global.g_strCurrentUID = global.objmain.CheckUserPermission("S", "BM", "AD");
                    if (global.g_strCurrentUID == "")
                    {
                        return;
                    }

                }
            }
            // Bill modify and bill split count outlets with Get_POSCOUNT, while the KOT handlers
            // use Get_RESPOSCOUNT.
            if (global.objmain.Get_POSCOUNT() == 1)
            {
                Restaurant.frmbillmodification frm = new Restaurant.frmbillmodification();
                // The date picker is disabled before Show, so the form opens with a date that
                // cannot be changed.
                frm.dateTimePicker1.Enabled = false;
                frm.MdiParent = this.MdiParent;
                frm.Show();
            }
            else
            {
                Restaurant.frmposmdi frm = new Restaurant.frmposmdi();
                global.objmain.Set_ReturnValue("BMA");
                global.ShowChooser(frm, this.MdiParent);
            }
        }

        /// <summary>
        /// Right code BS; chooser return code BSN.
        /// </summary>
        private void btnBillSplit_Click(object sender, EventArgs e)
        {
            if (global.objmain.GetUserAdmin() == "VELRITOR")
            {

            }
            else
            {
                if (global.objmain.Get_UserRight(global.objmain.GetUID(), "BS", "S", "AD") == false)
                {
                    global.g_strCurrentUID = global.objmain.CheckUserPermission("S", "BS", "AD");
                    if (global.g_strCurrentUID == "")
                    {
                        return;
                    }

                }
            }
            if (global.objmain.Get_POSCOUNT() == 1)
            {
                Restaurant.frmBillSplit frm = new Restaurant.frmBillSplit();
                // Opened modally and without an MDI parent.
                frm.ShowDialog();
            }
            else
            {
                Restaurant.frmposmdi frm = new Restaurant.frmposmdi();
                global.objmain.Set_ReturnValue("BSN");
                global.ShowChooser(frm, this.MdiParent);
            }
        }

        /// <summary>
        /// Right code SB. This handler and the bill cancel one always open the same settlement form
        /// and differ only in the pages and title they leave.
        /// </summary>
        private void btnBillSettlement_Click(object sender, EventArgs e)
        {
            if (global.objmain.GetUserAdmin() == "VELRITOR")
            {

            }
            else
            {
                if (global.objmain.Get_UserRight(global.objmain.GetUID(), "SB", "S", "AD") == false)
                {
                    global.g_strCurrentUID = global.objmain.CheckUserPermission("S", "SB", "AD");
                    if (global.g_strCurrentUID == "")
                    {
                        return;
                    }

                }
            }
            Restaurant.frmBillSettlement frm = new Restaurant.frmBillSettlement();
            // In the settlement and cancellation paths from this panel the settlement date stays
            // editable.
            frm.dtpSettDate.Enabled = true;
            // Removing index 2 and then 1 leaves the settlement pages; the cancel handler removes
            // 3 and then 0. Removal goes from the higher index down so the earlier index stays
            // valid.
            frm.tabControl1.TabPages.RemoveAt(2);
            frm.tabControl1.TabPages.RemoveAt(1);
            frm.Text = "Bill Settlement";
            // The cancel and the two undo date pickers are disabled so only the settlement date
            // can change.
            frm.dtpCancelDate.Enabled = false;
            frm.dtpundo.Enabled = false;
            frm.dtpundosettlement.Enabled = false;
            frm.MdiParent = this.MdiParent;
            // The page removals and control settings all happen before Show, so the form first
            // appears already cut down.
            frm.Show();
        }

        /// <summary>
        /// Right code BC; it reuses the settlement form with a different set of pages.
        /// </summary>
        private void btnBillCancel_Click(object sender, EventArgs e)
        {
            if (global.objmain.GetUserAdmin() == "VELRITOR")
            {

            }
            else
            {
                if (global.objmain.Get_UserRight(global.objmain.GetUID(), "BC", "S", "AD") == false)
                {
                    global.g_strCurrentUID = global.objmain.CheckUserPermission("S", "BC", "AD");
                    if (global.g_strCurrentUID == "")
                    {
                        return;
                    }

                }
            }
            Restaurant.frmBillSettlement frm = new Restaurant.frmBillSettlement();
            frm.dtpSettDate.Enabled = true;
            frm.Text = "Bill Cancellation";
            // Page 3 goes before page 0 for the same index-shift reason.
            frm.tabControl1.TabPages.RemoveAt(3);
            // Removing page 3 first leaves page 0 at index 0, so the second removal still hits the
            // first page.
            frm.tabControl1.TabPages.RemoveAt(0);
            frm.dtpCancelDate.Enabled = false;
            frm.dtpundo.Enabled = false;
            frm.dtpundosettlement.Enabled = false;
            frm.MdiParent = this.MdiParent;
            // Shown as a modeless MDI child like the settlement path.
            frm.Show();
        }

        /// <summary>
        /// Right code SV, the same code Sale View checks, so one right opens both.
        /// </summary>
        private void btnLiveSale_Click(object sender, EventArgs e)
        {
            if (global.objmain.GetUserAdmin() == "VELRITOR")
            {

            }
            else
            {
                if (global.objmain.Get_UserRight(global.objmain.GetUID(), "SV", "S", "AD") == false)
                {
                    global.g_strCurrentUID = global.objmain.CheckUserPermission("S", "SV", "AD");
                    if (global.g_strCurrentUID == "")
                    {
                        return;
                    }

                }
            }
            Restaurant.frmDashboard frm = new Restaurant.frmDashboard();
            // Opened modally.
            frm.ShowDialog();
        }

        private void btnSaleView_Click(object sender, EventArgs e)
        {
            if (global.objmain.GetUserAdmin() == "VELRITOR")
            {

            }
            else
            {
                if (global.objmain.Get_UserRight(global.objmain.GetUID(), "SV", "S", "AD") == false)
                {
                    global.g_strCurrentUID = global.objmain.CheckUserPermission("S", "SV", "AD");
                    if (global.g_strCurrentUID == "")
                    {
                        return;
                    }

                }
            }
            // Also opened modally after the shared SV check.
            Restaurant.frmexplorer frm = new Restaurant.frmexplorer();
            frm.ShowDialog();
        }

        /// <summary>
        /// Draws a 5-pixel outset border in ControlLightLight on all four sides, using the Graphics
        /// from the Paint event. Each button paint handler below does the same for its own button.
        /// </summary>
        private void btnKOT_Paint(object sender, PaintEventArgs e)
        {
            System.Windows.Forms.ControlPaint.DrawBorder(e.Graphics, btnKOT.ClientRectangle, System.Drawing.SystemColors.ControlLightLight, 5, System.Windows.Forms.ButtonBorderStyle.Outset, System.Drawing.SystemColors.ControlLightLight, 5, System.Windows.Forms.ButtonBorderStyle.Outset, System.Drawing.SystemColors.ControlLightLight, 5, System.Windows.Forms.ButtonBorderStyle.Outset, System.Drawing.SystemColors.ControlLightLight, 5, System.Windows.Forms.ButtonBorderStyle.Outset);
        }

        private void btnKOTMod_Paint(object sender, PaintEventArgs e)
        {
            System.Windows.Forms.ControlPaint.DrawBorder(e.Graphics, btnKOTMod.ClientRectangle, System.Drawing.SystemColors.ControlLightLight, 5, System.Windows.Forms.ButtonBorderStyle.Outset, System.Drawing.SystemColors.ControlLightLight, 5, System.Windows.Forms.ButtonBorderStyle.Outset, System.Drawing.SystemColors.ControlLightLight, 5, System.Windows.Forms.ButtonBorderStyle.Outset, System.Drawing.SystemColors.ControlLightLight, 5, System.Windows.Forms.ButtonBorderStyle.Outset);
        }

        private void btnKotCancel_Paint(object sender, PaintEventArgs e)
        {
            System.Windows.Forms.ControlPaint.DrawBorder(e.Graphics, btnKotCancel.ClientRectangle, System.Drawing.SystemColors.ControlLightLight, 5, System.Windows.Forms.ButtonBorderStyle.Outset, System.Drawing.SystemColors.ControlLightLight, 5, System.Windows.Forms.ButtonBorderStyle.Outset, System.Drawing.SystemColors.ControlLightLight, 5, System.Windows.Forms.ButtonBorderStyle.Outset, System.Drawing.SystemColors.ControlLightLight, 5, System.Windows.Forms.ButtonBorderStyle.Outset);
        }

        private void btnKotSplit_Paint(object sender, PaintEventArgs e)
        {
            System.Windows.Forms.ControlPaint.DrawBorder(e.Graphics, btnKotSplit.ClientRectangle, System.Drawing.SystemColors.ControlLightLight, 5, System.Windows.Forms.ButtonBorderStyle.Outset, System.Drawing.SystemColors.ControlLightLight, 5, System.Windows.Forms.ButtonBorderStyle.Outset, System.Drawing.SystemColors.ControlLightLight, 5, System.Windows.Forms.ButtonBorderStyle.Outset, System.Drawing.SystemColors.ControlLightLight, 5, System.Windows.Forms.ButtonBorderStyle.Outset);
        }

        private void btntabletransfer_Paint(object sender, PaintEventArgs e)
        {
            System.Windows.Forms.ControlPaint.DrawBorder(e.Graphics, btntabletransfer.ClientRectangle, System.Drawing.SystemColors.ControlLightLight, 5, System.Windows.Forms.ButtonBorderStyle.Outset, System.Drawing.SystemColors.ControlLightLight, 5, System.Windows.Forms.ButtonBorderStyle.Outset, System.Drawing.SystemColors.ControlLightLight, 5, System.Windows.Forms.ButtonBorderStyle.Outset, System.Drawing.SystemColors.ControlLightLight, 5, System.Windows.Forms.ButtonBorderStyle.Outset);
        }

        private void btnBillGen_Paint(object sender, PaintEventArgs e)
        {
            System.Windows.Forms.ControlPaint.DrawBorder(e.Graphics, btnBillGen.ClientRectangle, System.Drawing.SystemColors.ControlLightLight, 5, System.Windows.Forms.ButtonBorderStyle.Outset, System.Drawing.SystemColors.ControlLightLight, 5, System.Windows.Forms.ButtonBorderStyle.Outset, System.Drawing.SystemColors.ControlLightLight, 5, System.Windows.Forms.ButtonBorderStyle.Outset, System.Drawing.SystemColors.ControlLightLight, 5, System.Windows.Forms.ButtonBorderStyle.Outset);
        }

        private void btnBillModify_Paint(object sender, PaintEventArgs e)
        {
            System.Windows.Forms.ControlPaint.DrawBorder(e.Graphics, btnBillModify.ClientRectangle, System.Drawing.SystemColors.ControlLightLight, 5, System.Windows.Forms.ButtonBorderStyle.Outset, System.Drawing.SystemColors.ControlLightLight, 5, System.Windows.Forms.ButtonBorderStyle.Outset, System.Drawing.SystemColors.ControlLightLight, 5, System.Windows.Forms.ButtonBorderStyle.Outset, System.Drawing.SystemColors.ControlLightLight, 5, System.Windows.Forms.ButtonBorderStyle.Outset);
        }

        private void btnBillSplit_Paint(object sender, PaintEventArgs e)
        {
            System.Windows.Forms.ControlPaint.DrawBorder(e.Graphics, btnBillSplit.ClientRectangle, System.Drawing.SystemColors.ControlLightLight, 5, System.Windows.Forms.ButtonBorderStyle.Outset, System.Drawing.SystemColors.ControlLightLight, 5, System.Windows.Forms.ButtonBorderStyle.Outset, System.Drawing.SystemColors.ControlLightLight, 5, System.Windows.Forms.ButtonBorderStyle.Outset, System.Drawing.SystemColors.ControlLightLight, 5, System.Windows.Forms.ButtonBorderStyle.Outset);
        }

        private void btnBillSettlement_Paint(object sender, PaintEventArgs e)
        {
            System.Windows.Forms.ControlPaint.DrawBorder(e.Graphics, btnBillSettlement.ClientRectangle, System.Drawing.SystemColors.ControlLightLight, 5, System.Windows.Forms.ButtonBorderStyle.Outset, System.Drawing.SystemColors.ControlLightLight, 5, System.Windows.Forms.ButtonBorderStyle.Outset, System.Drawing.SystemColors.ControlLightLight, 5, System.Windows.Forms.ButtonBorderStyle.Outset, System.Drawing.SystemColors.ControlLightLight, 5, System.Windows.Forms.ButtonBorderStyle.Outset);
        }

        private void btnBillCancel_Paint(object sender, PaintEventArgs e)
        {
            System.Windows.Forms.ControlPaint.DrawBorder(e.Graphics, btnBillCancel.ClientRectangle, System.Drawing.SystemColors.ControlLightLight, 5, System.Windows.Forms.ButtonBorderStyle.Outset, System.Drawing.SystemColors.ControlLightLight, 5, System.Windows.Forms.ButtonBorderStyle.Outset, System.Drawing.SystemColors.ControlLightLight, 5, System.Windows.Forms.ButtonBorderStyle.Outset, System.Drawing.SystemColors.ControlLightLight, 5, System.Windows.Forms.ButtonBorderStyle.Outset);
        }

        private void btnLiveSale_Paint(object sender, PaintEventArgs e)
        {
            System.Windows.Forms.ControlPaint.DrawBorder(e.Graphics, btnLiveSale.ClientRectangle, System.Drawing.SystemColors.ControlLightLight, 5, System.Windows.Forms.ButtonBorderStyle.Outset, System.Drawing.SystemColors.ControlLightLight, 5, System.Windows.Forms.ButtonBorderStyle.Outset, System.Drawing.SystemColors.ControlLightLight, 5, System.Windows.Forms.ButtonBorderStyle.Outset, System.Drawing.SystemColors.ControlLightLight, 5, System.Windows.Forms.ButtonBorderStyle.Outset);
        }

        private void btnSaleView_Paint(object sender, PaintEventArgs e)
        {
            System.Windows.Forms.ControlPaint.DrawBorder(e.Graphics, btnSaleView.ClientRectangle, System.Drawing.SystemColors.ControlLightLight, 5, System.Windows.Forms.ButtonBorderStyle.Outset, System.Drawing.SystemColors.ControlLightLight, 5, System.Windows.Forms.ButtonBorderStyle.Outset, System.Drawing.SystemColors.ControlLightLight, 5, System.Windows.Forms.ButtonBorderStyle.Outset, System.Drawing.SystemColors.ControlLightLight, 5, System.Windows.Forms.ButtonBorderStyle.Outset);
        }

        /// <summary>
        /// Wired to groupBox1.Enter but has no body, so entering the box has no effect.
        /// </summary>
        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Acts on a table by its colour. White opens a new order, but only for an outlet of type
        /// 0. Red asks whether to add an order or make a bill. Blue opens settlement for the
        /// table's bill.
        /// </summary>
        private void btntable_Click(object sender, EventArgs e)
        {
            // Only generated table buttons have this handler attached, so the cast holds.
            Button btn_table = (Button)sender;
            // Any other colour does nothing on click.
            if (btn_table.BackColor == Color.White)
            {
                // postyp comes from the outlet lookup in the selection handler. For any other
                // outlet type a white table does nothing.
                if (postyp == 0)
                {
                    //---------------------------KOT-------------------
                    global.objmain.Set_strPosCode(posid.ToString());
                    global.objmain.Set_strPosName(posname);
                    Restaurant.frmKotGenRest frm = new Restaurant.frmKotGenRest();
                    frm.MdiParent = this.MdiParent;
                    // The new form is given the table through its table combo text, taken from
                    // Tag.
                    frm.cbotable.Text = btn_table.Tag.ToString();
                    frm.Show();
                }
            }
            else if (btn_table.BackColor == Color.Red)
            {
                // returnval is cleared first so a value left by an earlier dialog cannot pick the
                // branch. Anything other than "K", including closing the dialog, leads to bill
                // generation.
                global.returnval = "";
                Restaurant.frmSelectonTable frms = new Restaurant.frmSelectonTable();
                // The choice dialog is modal, so returnval is read only after it closes.
                frms.ShowDialog();
                if (global.returnval == "K")
                {
                    //---------------------------KOT-------------------
                    global.objmain.Set_strPosCode(posid.ToString());
                    global.objmain.Set_strPosName(posname);
                    Restaurant.frmKotGenRest frm = new Restaurant.frmKotGenRest();
                    frm.MdiParent = this.MdiParent;
                    frm.cbotable.Text = btn_table.Tag.ToString();
                    frm.Show();
                }
                else
                {
                    //---------------------------KOT With Bill-------------------
                    global.objmain.Set_strPosCode(posid.ToString());
                    global.objmain.Set_strPosName(posname);
                    Restaurant.frmBillGen frm = new Restaurant.frmBillGen();
                    frm.MdiParent = this.MdiParent;
                    // The bill form receives the table the same way, through its table combo text
                    // from Tag.
                    frm.cbotable.Text = btn_table.Tag.ToString();
                    frm.Show();
                }
            }
            else if (btn_table.BackColor == Color.Blue)
            {
                //--------------------Bill Settlement-----------------------------
                Restaurant.frmBillSettlement frm = new Restaurant.frmBillSettlement();
                // Unlike the Bill Settlement button, the settlement date cannot be changed when
                // settling from the chart.
                frm.dtpSettDate.Enabled = false;
                // Page 2 is removed before page 1 so the second index still points at the intended
                // page. Removing 1 first would shift the pages and remove a different one.
                frm.tabControl1.TabPages.RemoveAt(2);
                frm.tabControl1.TabPages.RemoveAt(1);
                frm.Text = "Bill Settlement";
                frm.dtpCancelDate.Enabled = false;
                frm.dtpundo.Enabled = false;
                frm.dtpundosettlement.Enabled = false;
                // The bill is matched by outlet, billed status and table only, without the date or
                // property conditions that findcolor uses.
                SqlCommand billCmd = new SqlCommand("select Bill_No from POS_BILL_TRN where POSID=@posId and STS='B' and Tbl=@tbl");
                // posid is bound as a string, taken from the field set by the last outlet lookup.
                billCmd.Parameters.AddWithValue("@posId", posid.ToString());
                billCmd.Parameters.AddWithValue("@tbl", btn_table.Tag.ToString());
                // FillDataset disposes billCmd, so the command is not touched after this call.
                DataSet ds = FillDataset(billCmd);
                // If more than one billed row matches, the last bill number wins; with none, the
                // form opens with no bill chosen.
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    frm.cboSettPOS.Text = posname;
                    // For each matching row the outlet name, outlet value and bill number are set
                    // on the form before it is shown.
                    frm.cboSettPOS.SelectedValue = posid;
                    frm.cboSettBillNo.Text = dr["Bill_No"].ToString();
                }
                frm.MdiParent = this.MdiParent;
                frm.Show();
                // Focus is called after Show, once the form is visible and its combo can take the
                // focus.
                frm.cboSettBillNo.Focus();
            }
        }

        private void btntable_paint(object sender, PaintEventArgs e)
        {
            // Shared by every generated table button, so the button is taken from sender instead
            // of a field.
            System.Windows.Forms.Button btn = (System.Windows.Forms.Button)sender;
            ControlPaint.DrawBorder(e.Graphics, btn.ClientRectangle, System.Drawing.SystemColors.ControlLightLight, 5, System.Windows.Forms.ButtonBorderStyle.Outset, System.Drawing.SystemColors.ControlLightLight, 5, System.Windows.Forms.ButtonBorderStyle.Outset, System.Drawing.SystemColors.ControlLightLight, 5, System.Windows.Forms.ButtonBorderStyle.Outset, System.Drawing.SystemColors.ControlLightLight, 5, System.Windows.Forms.ButtonBorderStyle.Outset);
        }

        /// <summary>
        /// Right-clicking a blue (billed) table shows the context menu after the TE permission
        /// check; other colours and mouse buttons are ignored.
        /// </summary>
        private void BtnItem_MouseDown(object sender, MouseEventArgs e)
        {
            // Attached only to generated table buttons, so the cast holds.
            Button btntable = (Button)sender;
            // Red, white and any other colour, as well as left or middle clicks, fall through with
            // nothing done.
            if (btntable.BackColor == Color.Blue && e.Button == MouseButtons.Right)
            {
                if (global.objmain.GetUserAdmin() == "VELRITOR")
                {

                }
                else
                {
                    // Right code TE guards the context menu in the same way as the panel buttons.
                    if (global.objmain.Get_UserRight(global.objmain.GetUID(), "TE", "S", "AD") == false)
                    {
                        global.g_strCurrentUID = global.objmain.CheckUserPermission("S", "TE", "AD");
                        if (global.g_strCurrentUID == "")
                        {
                            return;
                        }

                    }
                }
                // Only the right button reaches this switch because of the outer condition, so the
                // default case is never taken.
                switch (e.Button)
                {
                    case MouseButtons.Right:
                        // The cursor position is read at the moment the menu is shown.
                        var cursorposition = System.Windows.Forms.Cursor.Position;
                        contextitem.Show(this, new Point(cursorposition.X, cursorposition.Y));
                        break;
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Works out a table's chart colour for the selected outlet on the current system date:
        /// blue when a bill is raised, red when an order is open, otherwise white. stw and amount
        /// return the steward and the amount shown on the button.
        /// </summary>
        Color findcolor(string tableNo, out string stw,out double amount)
        {
            // Defaults apply when neither query matches: white, no steward, amount 0.
            stw = "";
            amount = 0;
            bool kot = false;
            Color cl = Color.White;
            SqlCommand cmd = new SqlCommand();

            // A table counts as billed when a row with sts 'B' exists whose bill number appears on
            // one of today's orders for this table and outlet.
            cmd.CommandText = "select sts,Total,stw from POS_BILL_TRN where property_id=@propertyId and dt=@dt and POSID=@posId and Bill_no in(select Bill_no from POS_order_trn where property_id=@propertyId and dt=@dt and POSID=@posId and tbl=@tbl)   and sts='B'";
            // The property id is bound as a string, and the open-order query reuses it.
            cmd.Parameters.AddWithValue("@propertyId", global.objmain.Get_PropertyId().ToString());
            // The date is passed as a "yyyy/MM/dd" string, so only rows whose dt matches the
            // current system date count.
            cmd.Parameters.AddWithValue("@dt", global.objmain.Get_SYSDATE().ToString("yyyy/MM/dd"));
            // The outlet comes from the combo box, not from posid, so both must point at the same
            // outlet when the chart is drawn.
            cmd.Parameters.AddWithValue("@posId", Convert.ToString(cbooutlet.SelectedValue));
            cmd.Parameters.AddWithValue("@tbl", tableNo ?? "");
            // ExecuteReader needs global.conn to be open already, because this command does not
            // open it.
            cmd.Connection = global.conn;
            SqlDataReader dr = cmd.ExecuteReader();
            // Only the first matching bill row is read; its Total and steward decide the amount
            // and steward shown.
            if (dr.Read())
            {
                cl = Color.Blue;
                // A null Total reads as "" and leaves the amount at 0.
                if (dr["Total"].ToString() != "")
                    amount = Convert.ToDouble(dr["Total"]);
                stw = dr["Stw"].ToString();
            }
            else
            {
                // The reader is closed before the second query, because one connection can run
                // only one open reader at a time unless multiple active result sets are enabled.
                dr.Dispose();
                cmd.Dispose();

                // The command is reused with its parameters still attached, so the open-order
                // query binds the same property, date, outlet and table values.
                cmd.CommandText = "select sts,stw from POS_ORDER_TRN where property_id=@propertyId and dt=@dt and POSID=@posId and tbl=@tbl and STS='O'";
                cmd.Connection = global.conn;
                // The same command object runs again with the new text.
                dr = cmd.ExecuteReader();
                if (dr.Read())
                {

                    // The query already filters on STS='O', so a returned row takes the red
                    // branch.
                    if (dr["sts"].ToString() == "O")
                    {
                        cl = Color.Red;
                        kot = true;
                    }
                    // The steward comes from the first open order row found.
                    stw = dr["stw"].ToString();
                    dr.Dispose();
                    cmd.Dispose();
                }
                dr.Dispose();
                cmd.Dispose();
            }
            // Both branches reach this point, so the reader is closed before the item total query
            // runs on the same connection.
            dr.Dispose();
            cmd.Dispose();
            // kot is set only when an open order row was found, so the item total is fetched only
            // for red tables.
            if (kot)
            {
                // For a red table the amount is the sum of item amounts over every open order on
                // the table, e.g. orders of 120.00 and 80.50 show "Amount: 200.50".
                SqlCommand amtCmd = new SqlCommand("select sum(ITEM_AMT) as Amt from POS_ITEM_TRN where property_id=@propertyId and dt=@dt and POSID=@posId and Order_no in(select Order_No from POS_Order_Trn where property_id=@propertyId and dt=@dt and POSID=@posId and tbl=@tbl and STS='O')");
                // amtCmd gets its own set of parameters with the same values as the first two
                // queries.
                amtCmd.Parameters.AddWithValue("@propertyId", global.objmain.Get_PropertyId().ToString());
                amtCmd.Parameters.AddWithValue("@dt", global.objmain.Get_SYSDATE().ToString("yyyy/MM/dd"));
                amtCmd.Parameters.AddWithValue("@posId", Convert.ToString(cbooutlet.SelectedValue));
                amtCmd.Parameters.AddWithValue("@tbl", tableNo ?? "");
                // FillDataset sets the shared connection and disposes amtCmd.
                DataSet ds1 = FillDataset(amtCmd);
                // SUM without GROUP BY returns exactly one row, so this loop runs once.
                foreach (DataRow dr1 in ds1.Tables[0].Rows)
                {
                    // SUM over no rows gives a null, which reads as an empty string here, so the
                    // amount stays 0.
                    if (dr1["amt"].ToString() != "")
                        amount=Convert.ToDouble(dr1["Amt"]);
                }
            }
            // For example, a table with a billed row returns Blue with its Total; one with only
            // open orders returns Red with the item sum; otherwise it returns White with amount 0.
            return cl;
        }

        /// <summary>
        /// Rebuilds the table chart for the outlet in the combo box. It runs on every selection
        /// change and on every activation of the form, so each table is queried again each time.
        /// </summary>
        private void cbooutlet_SelectedIndexChanged(object sender, EventArgs e)
        {
            // SelectedValue is null when nothing is selected, for example after Load sets
            // SelectedIndex to -1; the chart is then left as it was.
            if (cbooutlet.SelectedValue != null)
            {
                // The outlet is looked up again by id to get its name and type as well.
                SqlCommand posCmd = new SqlCommand("Select ID,POS_DESC,POS_TYP from pos_pos_mst where ID=@id");
                posCmd.Parameters.AddWithValue("@id", Convert.ToString(cbooutlet.SelectedValue));
                DataSet ds = FillDataset(posCmd);
                // The outlet id, name and type are kept in fields, because the table click
                // handlers use them to open the order and bill forms.
                foreach (DataRow dr2 in ds.Tables[0].Rows)
                {
                    // Values come from the last row returned; with no row the fields keep the
                    // previous outlet.
                    posid = Convert.ToInt32(dr2["ID"]);
                    posname = dr2["POS_Desc"].ToString();
                    postyp = Convert.ToInt32(dr2["POS_TYP"]);
                }
                // Clearing first stops a refresh from stacking a second set of buttons on top of
                // the old ones.
                foreach (Control oldTable in pnltable.Controls.OfType<Control>().ToList())
                    oldTable.Dispose();
                // After the old buttons are disposed, the collection is cleared so pnltable holds
                // no references to them.
                pnltable.Controls.Clear();
                // Only tables with status 'A' are shown, ordered by Ttop and then Table_No, which
                // gives the left-to-right, top-to-bottom layout.
                SqlCommand tableCmd = new SqlCommand("select * from POS_Table_MST where POSID=@posId and status='A' order by Ttop,Table_No");
                // Passing SelectedValue as a string matches the binding used by findcolor.
                tableCmd.Parameters.AddWithValue("@posId", Convert.ToString(cbooutlet.SelectedValue));
                DataSet ds1 = FillDataset(tableCmd);
                // l is the column and k the row of the next button in the grid.
                int l = 0;
                int k = 0;
                foreach (DataRow dr in ds1.Tables[0].Rows)
                {
                    Button btn_table = new Button();
                    // Tag holds the bare table number. Text gains steward and amount lines later,
                    // so the handlers read Tag, never Text.
                    btn_table.Tag = dr["Table_No"].ToString();
                    btn_table.Text = dr["Table_No"].ToString();
                    // Each table button is 95 by 90 pixels, which sets both the grid step and the
                    // wrap after 14 columns.
                    btn_table.Width = 95;
                    btn_table.Height = 90;
                    // Buttons are 95 by 90 pixels in a grid of 14 columns; the 15th table, for
                    // example, starts row 1 at Left 3 and Top 92.
                    btn_table.Top = k * 90 + 2;
                    btn_table.Left = l * 95 + 3;
                    btn_table.ForeColor = Color.DarkGreen;
                    // LemonChiffon is only a placeholder, because the loop below always replaces
                    // it with the colour from findcolor.
                    btn_table.BackColor = Color.LemonChiffon;
                    // The right-click menu is wired through MouseDown, since Click does not fire
                    // for the right button.
                    btn_table.MouseDown += new System.Windows.Forms.MouseEventHandler(this.BtnItem_MouseDown);
                    // Adding the button to pnltable makes it part of the set that the colouring
                    // loop visits and that the next refresh disposes.
                    pnltable.Controls.Add(btn_table);
                    l = l + 1;
                    // After the 14th button the column goes back to 0 and the row moves down by
                    // one.
                    if (l == 14)
                    {
                        l = 0;
                        k++;
                    }
                    btn_table.Click += new System.EventHandler(this.btntable_Click);
                    // The shared paint handler gives table buttons the same outset border as the
                    // action buttons.
                    btn_table.Paint += new System.Windows.Forms.PaintEventHandler(this.btntable_paint);
                }
                // Colouring runs after every button has been placed, so each table costs its own
                // database round trips.
                foreach (Control c in pnltable.Controls.OfType<Button>())
                {
                    // stw and amt are fresh for each table, so no steward or amount carries over
                    // from the previous one.
                    string stw = "";
                    double amt = 0;
                    // The click and mouse-down handlers decide what to do by the button's
                    // BackColor, so these exact Color values act as the table status.
                    c.BackColor = findcolor(c.Tag.ToString(),out stw,out amt);
                    // White text is used on the red and blue backgrounds; white tables keep the
                    // dark green text.
                    if (c.BackColor == Color.Red || c.BackColor == Color.Blue)
                        c.ForeColor = Color.White;
                    // For example, table 7 with steward S1 and open orders of 350 shows "7\nStw:
                    // S1\nAmount: 350.00".
                    if (c.BackColor == Color.Red)
                    {
                        if (stw != "")
                            c.Text += "\nStw: " + stw;
                        c.Text += "\nAmount: " + amt.ToString("0.00");
                    }
                    else if (c.BackColor == Color.Blue)
                    {
                        if (stw != "")
                            c.Text += "\nStw: " + stw;
                        c.Text += "\nAmount: " + amt.ToString("0.00");
                    }
                }
            }
        }

        /// <summary>
        /// Owns the command: it is disposed here, so callers must not reuse it. It runs on the
        /// shared global connection.
        /// </summary>
        private static DataSet FillDataset(SqlCommand cmd)
        {
            // The DataSet is created outside the using block so it can be returned after the
            // command and adapter are disposed.
            DataSet ds = new DataSet();
            using (cmd)
            using (SqlDataAdapter da = new SqlDataAdapter(cmd))
            {
                // The connection is set here, so callers build commands without one.
                cmd.Connection = global.conn;
                // Fill opens the connection itself if it is closed and closes it again, and leaves
                // an already open connection open. Results land in a table named "tbl".
                da.Fill(ds, "tbl");
            }
            return ds;
        }

        /// <summary>
        /// Re-centres the chart box and redraws the chart each time the form becomes active, so
        /// status changes made in child forms show up on return.
        /// </summary>
        private void frmstartmdi_Activated(object sender, EventArgs e)
        {
            // The box is moved to a fixed point each time, overriding its designer location.
            groupBox1.Location = new Point(12, 15);
            // The handler is called directly, so the chart is rebuilt even when the selection did
            // not change. With no outlet selected its null check leaves the chart alone.
            cbooutlet_SelectedIndexChanged(this, new EventArgs());
        }

        private void pnltable_Paint(object sender, PaintEventArgs e)
        {
            // The table panel gets the same 5-pixel outset border as the buttons.
            System.Windows.Forms.ControlPaint.DrawBorder(e.Graphics, pnltable.ClientRectangle, System.Drawing.SystemColors.ControlLightLight, 5, System.Windows.Forms.ButtonBorderStyle.Outset, System.Drawing.SystemColors.ControlLightLight, 5, System.Windows.Forms.ButtonBorderStyle.Outset, System.Drawing.SystemColors.ControlLightLight, 5, System.Windows.Forms.ButtonBorderStyle.Outset, System.Drawing.SystemColors.ControlLightLight, 5, System.Windows.Forms.ButtonBorderStyle.Outset);
        }

        protected override void Dispose(bool disposing)
        {
            // components owns the context menu strip, so disposing it releases the menu as well;
            // child controls are disposed by the base class.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls: twelve 118 by 63 action buttons at x 9, 133 and 257 and y 7, 73,
        /// 139 and 205, each wired to its Click and Paint handlers. It also creates the hidden
        /// chart box with its combo and table panel, and the context menu. The form is set
        /// borderless, maximized and without a control box, with Load and Activated wired.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnSaleView = new System.Windows.Forms.Button();
            this.btnLiveSale = new System.Windows.Forms.Button();
            this.btnBillCancel = new System.Windows.Forms.Button();
            this.btnBillSettlement = new System.Windows.Forms.Button();
            this.btnBillSplit = new System.Windows.Forms.Button();
            this.btnBillGen = new System.Windows.Forms.Button();
            this.btntabletransfer = new System.Windows.Forms.Button();
            this.btnKotSplit = new System.Windows.Forms.Button();
            this.btnBillModify = new System.Windows.Forms.Button();
            this.btnKotCancel = new System.Windows.Forms.Button();
            this.btnKOTMod = new System.Windows.Forms.Button();
            this.btnKOT = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbooutlet = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pnltable = new System.Windows.Forms.Panel();
            this.contextitem = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolremoveservicecharge = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.contextitem.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.btnSaleView);
            this.panel1.Controls.Add(this.btnLiveSale);
            this.panel1.Controls.Add(this.btnBillCancel);
            this.panel1.Controls.Add(this.btnBillSettlement);
            this.panel1.Controls.Add(this.btnBillSplit);
            this.panel1.Controls.Add(this.btnBillGen);
            this.panel1.Controls.Add(this.btntabletransfer);
            this.panel1.Controls.Add(this.btnKotSplit);
            this.panel1.Controls.Add(this.btnBillModify);
            this.panel1.Controls.Add(this.btnKotCancel);
            this.panel1.Controls.Add(this.btnKOTMod);
            this.panel1.Controls.Add(this.btnKOT);
            this.panel1.Location = new System.Drawing.Point(319, 178);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(383, 274);
            this.panel1.TabIndex = 0;
            // 
            // btnSaleView
            // 
            this.btnSaleView.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSaleView.Location = new System.Drawing.Point(257, 205);
            this.btnSaleView.Name = "btnSaleView";
            this.btnSaleView.Size = new System.Drawing.Size(118, 63);
            this.btnSaleView.TabIndex = 11;
            this.btnSaleView.Text = "Sale View";
            this.btnSaleView.UseVisualStyleBackColor = true;
            this.btnSaleView.Click += new System.EventHandler(this.btnSaleView_Click);
            this.btnSaleView.Paint += new System.Windows.Forms.PaintEventHandler(this.btnSaleView_Paint);
            // 
            // btnLiveSale
            // 
            this.btnLiveSale.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnLiveSale.Location = new System.Drawing.Point(133, 205);
            this.btnLiveSale.Name = "btnLiveSale";
            this.btnLiveSale.Size = new System.Drawing.Size(118, 63);
            this.btnLiveSale.TabIndex = 10;
            this.btnLiveSale.Text = "Live Sale";
            this.btnLiveSale.UseVisualStyleBackColor = true;
            this.btnLiveSale.Click += new System.EventHandler(this.btnLiveSale_Click);
            this.btnLiveSale.Paint += new System.Windows.Forms.PaintEventHandler(this.btnLiveSale_Paint);
            // 
            // btnBillCancel
            // 
            this.btnBillCancel.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBillCancel.Location = new System.Drawing.Point(9, 205);
            this.btnBillCancel.Name = "btnBillCancel";
            this.btnBillCancel.Size = new System.Drawing.Size(118, 63);
            this.btnBillCancel.TabIndex = 9;
            this.btnBillCancel.Text = "Bill Cancel\r\n(Ctrl+J)";
            this.btnBillCancel.UseVisualStyleBackColor = true;
            this.btnBillCancel.Click += new System.EventHandler(this.btnBillCancel_Click);
            this.btnBillCancel.Paint += new System.Windows.Forms.PaintEventHandler(this.btnBillCancel_Paint);
            // 
            // btnBillSettlement
            // 
            this.btnBillSettlement.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBillSettlement.Location = new System.Drawing.Point(257, 139);
            this.btnBillSettlement.Name = "btnBillSettlement";
            this.btnBillSettlement.Size = new System.Drawing.Size(118, 63);
            this.btnBillSettlement.TabIndex = 8;
            this.btnBillSettlement.Text = "Bill Settlement\r\n(Ctrl+I)";
            this.btnBillSettlement.UseVisualStyleBackColor = true;
            this.btnBillSettlement.Click += new System.EventHandler(this.btnBillSettlement_Click);
            this.btnBillSettlement.Paint += new System.Windows.Forms.PaintEventHandler(this.btnBillSettlement_Paint);
            // 
            // btnBillSplit
            // 
            this.btnBillSplit.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBillSplit.Location = new System.Drawing.Point(133, 139);
            this.btnBillSplit.Name = "btnBillSplit";
            this.btnBillSplit.Size = new System.Drawing.Size(118, 63);
            this.btnBillSplit.TabIndex = 7;
            this.btnBillSplit.Text = "Transfer Item From Bill\r\n(Ctrl+H)";
            this.btnBillSplit.UseVisualStyleBackColor = true;
            this.btnBillSplit.Click += new System.EventHandler(this.btnBillSplit_Click);
            this.btnBillSplit.Paint += new System.Windows.Forms.PaintEventHandler(this.btnBillSplit_Paint);
            // 
            // btnBillGen
            // 
            this.btnBillGen.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBillGen.Location = new System.Drawing.Point(257, 73);
            this.btnBillGen.Name = "btnBillGen";
            this.btnBillGen.Size = new System.Drawing.Size(118, 63);
            this.btnBillGen.TabIndex = 6;
            this.btnBillGen.Text = "Bill Generaion\r\n(Ctrl+F)";
            this.btnBillGen.UseVisualStyleBackColor = true;
            this.btnBillGen.Click += new System.EventHandler(this.btnBillGen_Click);
            this.btnBillGen.Paint += new System.Windows.Forms.PaintEventHandler(this.btnBillGen_Paint);
            // 
            // btntabletransfer
            // 
            this.btntabletransfer.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btntabletransfer.Location = new System.Drawing.Point(133, 73);
            this.btntabletransfer.Name = "btntabletransfer";
            this.btntabletransfer.Size = new System.Drawing.Size(118, 63);
            this.btntabletransfer.TabIndex = 5;
            this.btntabletransfer.Text = "Table Transfer\r\n(Ctrl+E)";
            this.btntabletransfer.UseVisualStyleBackColor = true;
            this.btntabletransfer.Click += new System.EventHandler(this.btntabletransfer_Click);
            this.btntabletransfer.Paint += new System.Windows.Forms.PaintEventHandler(this.btntabletransfer_Paint);
            // 
            // btnKotSplit
            // 
            this.btnKotSplit.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKotSplit.Location = new System.Drawing.Point(9, 73);
            this.btnKotSplit.Name = "btnKotSplit";
            this.btnKotSplit.Size = new System.Drawing.Size(118, 63);
            this.btnKotSplit.TabIndex = 4;
            this.btnKotSplit.Text = "Transfer Item From KOT\r\n(Ctrl+D)";
            this.btnKotSplit.UseVisualStyleBackColor = true;
            this.btnKotSplit.Click += new System.EventHandler(this.btnKotSplit_Click);
            this.btnKotSplit.Paint += new System.Windows.Forms.PaintEventHandler(this.btnKotSplit_Paint);
            // 
            // btnBillModify
            // 
            this.btnBillModify.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnBillModify.Location = new System.Drawing.Point(9, 139);
            this.btnBillModify.Name = "btnBillModify";
            this.btnBillModify.Size = new System.Drawing.Size(118, 63);
            this.btnBillModify.TabIndex = 3;
            this.btnBillModify.Text = "Bill Modify\r\n(Ctrl+G)";
            this.btnBillModify.UseVisualStyleBackColor = true;
            this.btnBillModify.Click += new System.EventHandler(this.btnBillModify_Click);
            this.btnBillModify.Paint += new System.Windows.Forms.PaintEventHandler(this.btnBillModify_Paint);
            // 
            // btnKotCancel
            // 
            this.btnKotCancel.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKotCancel.Location = new System.Drawing.Point(257, 7);
            this.btnKotCancel.Name = "btnKotCancel";
            this.btnKotCancel.Size = new System.Drawing.Size(118, 63);
            this.btnKotCancel.TabIndex = 2;
            this.btnKotCancel.Text = "KOT Cancel\r\n(Ctrl+C)";
            this.btnKotCancel.UseVisualStyleBackColor = true;
            this.btnKotCancel.Click += new System.EventHandler(this.btnKotCancel_Click);
            this.btnKotCancel.Paint += new System.Windows.Forms.PaintEventHandler(this.btnKotCancel_Paint);
            // 
            // btnKOTMod
            // 
            this.btnKOTMod.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKOTMod.Location = new System.Drawing.Point(133, 7);
            this.btnKOTMod.Name = "btnKOTMod";
            this.btnKOTMod.Size = new System.Drawing.Size(118, 63);
            this.btnKOTMod.TabIndex = 1;
            this.btnKOTMod.Text = "KOT Modify\r\n(Ctrl+B)";
            this.btnKOTMod.UseVisualStyleBackColor = true;
            this.btnKOTMod.Click += new System.EventHandler(this.btnKOTMod_Click);
            this.btnKOTMod.Paint += new System.Windows.Forms.PaintEventHandler(this.btnKOTMod_Paint);
            // 
            // btnKOT
            // 
            this.btnKOT.Font = new System.Drawing.Font("Segoe UI Semibold", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnKOT.Location = new System.Drawing.Point(9, 7);
            this.btnKOT.Name = "btnKOT";
            this.btnKOT.Size = new System.Drawing.Size(118, 63);
            this.btnKOT.TabIndex = 0;
            this.btnKOT.Text = "KOT/Bill\r\n(Ctrl+A)\r\n";
            this.btnKOT.UseVisualStyleBackColor = true;
            this.btnKOT.Click += new System.EventHandler(this.btnKOT_Click);
            this.btnKOT.Paint += new System.Windows.Forms.PaintEventHandler(this.btnKOT_Paint);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(244)))));
            this.groupBox1.Controls.Add(this.cbooutlet);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.pnltable);
            this.groupBox1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox1.Location = new System.Drawing.Point(7, 37);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(1011, 715);
            this.groupBox1.TabIndex = 1;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Table Chart";
            this.groupBox1.Visible = false;
            this.groupBox1.Enter += new System.EventHandler(this.groupBox1_Enter);
            // 
            // cbooutlet
            // 
            this.cbooutlet.BackColor = System.Drawing.SystemColors.InactiveBorder;
            this.cbooutlet.FormattingEnabled = true;
            this.cbooutlet.Location = new System.Drawing.Point(142, 15);
            this.cbooutlet.Name = "cbooutlet";
            this.cbooutlet.Size = new System.Drawing.Size(232, 25);
            this.cbooutlet.TabIndex = 2;
            this.cbooutlet.SelectedIndexChanged += new System.EventHandler(this.cbooutlet_SelectedIndexChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(84, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(43, 17);
            this.label1.TabIndex = 1;
            this.label1.Text = "&Outlet";
            // 
            // pnltable
            // 
            this.pnltable.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(249)))));
            this.pnltable.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.pnltable.Location = new System.Drawing.Point(7, 44);
            this.pnltable.Name = "pnltable";
            this.pnltable.Size = new System.Drawing.Size(999, 561);
            this.pnltable.TabIndex = 0;
            this.pnltable.Paint += new System.Windows.Forms.PaintEventHandler(this.pnltable_Paint);
            // 
            // contextitem
            // 
            this.contextitem.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolremoveservicecharge});
            this.contextitem.Name = "contextitem";
            this.contextitem.Size = new System.Drawing.Size(199, 26);
            // 
            // toolremoveservicecharge
            // 
            this.toolremoveservicecharge.Name = "toolremoveservicecharge";
            this.toolremoveservicecharge.Size = new System.Drawing.Size(198, 22);
            this.toolremoveservicecharge.Text = "Remove Service Charge";
            // 
            // frmstartmdi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(249)))));
            this.ClientSize = new System.Drawing.Size(1024, 768);
            this.ControlBox = false;
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.panel1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "frmstartmdi";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.frmstartmdi_Activated);
            this.Load += new System.EventHandler(this.frmstartmdi_Load);
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.contextitem.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
