/*
 * Shows the active points of sale from POS_POS_MST as a row of buttons, records the one the user
 * clicks on global.objmain, and then opens the form that matches the pending action code from
 * Get_ReturnValue. frmpos_Load calls global.ConnectionOpen and picks the outlet query from two
 * things: whether the machine has its own POS configuration, and the action code. It then builds
 * one 150-pixel button per row plus a trailing CLOSE button, sizes and centers the form, and calls
 * ColorButton. Every button click goes to btngrp_Click. That handler treats the button's Tag as
 * the outlet ID and its Text as the outlet name, queries POS_TYP, and dispatches. All queries run
 * on the shared global.conn.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Data.SqlClient;


namespace Restaurant
{
    /// <summary>
    /// Borderless, manually positioned strip form whose buttons are created at runtime rather than
    /// in InitializeComponent.
    /// </summary>
    public class frmposmdi : Form
    {
        /// <summary>
        /// Only Dispose reads this field, and InitializeComponent never assigns it, so it stays
        /// null.
        /// </summary>
        System.ComponentModel.IContainer components = null;
        public frmposmdi()
        {
            InitializeComponent();
        }


        private void btngrp_Enter(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Repaints every button's gradient when focus leaves an outlet button.
        /// </summary>
        private void btngrp_Leave(object sender, EventArgs e)
        {
            ColorButton();

        }
        /// <summary>
        /// Shared click handler for all buttons. It tells the CLOSE and LogOff buttons apart from
        /// outlet buttons by their Text only, so an outlet whose description is exactly "CLOSE" or
        /// "LogOff" also takes those branches.
        /// </summary>
        private void btngrp_Click(object sender, EventArgs e)
        {
            Button b = sender as Button;
            if (b.Text == "CLOSE")
            {
                this.Close();
            }
            else if (b.Text == "LogOff")
            {
                // The log-off path closes this form, then asks CheckUserPermission for a user ID.
                // An empty result returns without touching the database or the current user.
                this.Close();
                global.objmain.Set_TrnType("Close");
                global.objmain.Set_FrmPos(new frmpos());
                global.g_strCurrentUID = global.objmain.CheckUserPermission("S", "OG", "AD");
                if (global.g_strCurrentUID == "") return;
                // The user is accepted only if an employee row with status 'A' exists for the ID.
                // Its usertyp column is parsed to an int and stored along with the ID.
                SqlCommand cmd = new SqlCommand();
                cmd.CommandText = "select * from POS_EMP_MST where USERID=@uid and status='A'";
                cmd.Parameters.AddWithValue("@uid", global.g_strCurrentUID ?? "");
                cmd.Connection = global.conn;
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    global.objmain.SetUID(global.g_strCurrentUID);
                    global.objmain.SetUserTyp(Convert.ToInt32(dr["usertyp"].ToString()));
                }
                dr.Dispose();
                cmd.Dispose();
                this.Hide();
            }
            else
            {
                // Tag holds the outlet ID string assigned in frmpos_Load, and Text holds its
                // POS_DESC.
                global.objmain.Set_strPosCode(b.Tag.ToString());
                global.objmain.Set_strPosName(b.Text);
                SqlCommand cmd = new SqlCommand();
                // If no row matches the ID, Set_StrPosType is not called and the previously stored
                // type remains in effect for the dispatch below.
                cmd.CommandText = "select POS_TYP from POS_POS_MST where ID=@posid ";
                cmd.Parameters.AddWithValue("@posid", global.objmain.Get_strPosCode() ?? "");
                cmd.Connection = global.conn;
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    global.objmain.Set_StrPosType(Convert.ToInt32(dr["POS_TYP"]));
                }
                dr.Dispose();
                cmd.Dispose();
                // Each action code opens a different form. Most are shown as MDI children of
                // Get_BillingForm, while a few are shown modally.
                if (global.objmain.Get_ReturnValue() == "BGN")
                {
                    // For "BGN", types 0, 3, 4 and 2 each open their own KOT generation form. Any
                    // other type, such as 1, opens nothing and leaves this form open.
                    if (global.objmain.Get_StrPosType() == 0)
                    {
                        frmKotGenRest fr = new frmKotGenRest();
                        fr.MdiParent = global.objmain.Get_BillingForm();
                        fr.Show();
                        this.Close();
                    }
                    else if (global.objmain.Get_StrPosType() == 3)
                    {
                        frmKotGenRoom fr = new frmKotGenRoom();
                        fr.MdiParent = global.objmain.Get_BillingForm();
                        fr.Show();
                        this.Close();
                    }
                    else if (global.objmain.Get_StrPosType() == 4)
                    {
                        frmKotGenHD fr = new frmKotGenHD();
                        fr.MdiParent = global.objmain.Get_BillingForm();
                        fr.Show();
                        this.Close();
                    }
                    else if (global.objmain.Get_StrPosType() == 2)
                    {
                        frmKotGenTA fr = new frmKotGenTA();
                        fr.MdiParent = global.objmain.Get_BillingForm();
                        fr.Show();
                        this.Close();
                    }
                }
                else if (global.objmain.Get_ReturnValue() == "OMN")
                {
                    frmKotModify fr = new frmKotModify();
                    fr.MdiParent = global.objmain.Get_BillingForm();
                    fr.Show();
                    this.Close();
                }
                else if (global.objmain.Get_ReturnValue() == "OSN")
                {
                    // The split form receives the outlet code directly through strPOSCode and runs
                    // modally, so this form closes only after it returns.
                    frmOrderSplit fr = new frmOrderSplit();
                    fr.strPOSCode = b.Tag.ToString();
                    fr.ShowDialog();
                    this.Close();
                }
                else if (global.objmain.Get_ReturnValue() == "TBT")
                {
                    frmTabletransfer fr = new frmTabletransfer();
                    fr.MdiParent = global.objmain.Get_BillingForm();
                    fr.Show();
                    this.Close();
                }
                else if (global.objmain.Get_ReturnValue() == "OCN")
                {
                    frmKotCancel fr = new frmKotCancel();
                    fr.MdiParent = global.objmain.Get_BillingForm();
                    fr.Show();
                    this.Close();
                }
                else if (global.objmain.Get_ReturnValue() == "BN")
                {
                    frmBillGen fr = new frmBillGen();
                    fr.MdiParent = global.objmain.Get_BillingForm();
                    fr.Show();
                    this.Close();
                }
                else if (global.objmain.Get_ReturnValue() == "BMN")
                {
                    // The date picker is locked so the modification form works on its default
                    // date.
                    frmbillmodification fr = new frmbillmodification();
                    fr.dateTimePicker1.Enabled = false;
                    fr.MdiParent = global.objmain.Get_BillingForm();
                    fr.Show();
                    this.Close();
                }
                else if (global.objmain.Get_ReturnValue() == "BMA")
                {
                    // Unlike "BMN", this form is closed first, and the modification form is shown
                    // modally with no MDI parent.
                    this.Close();
                    frmbillmodification fr = new frmbillmodification();
                    fr.dateTimePicker1.Enabled = false;
                    fr.ShowDialog();
                }
                else if (global.objmain.Get_ReturnValue() == "BSN")
                {
                    this.Close();
                    frmBillSplit fr = new frmBillSplit();
                    fr.ShowDialog();
                }
                else if (global.objmain.Get_ReturnValue() == "SRN")
                {
                }
                else if (global.objmain.Get_ReturnValue() == "BL" || global.objmain.Get_ReturnValue() == "")
                {
                    // Both outcomes hide the main window, close this form and show frmBilling
                    // modally. Types 0, 1 and 3 call Close before HideMain, while the others call
                    // HideMain first.
                    if (global.objmain.Get_StrPosType() == 0 || global.objmain.Get_StrPosType() == 1 || global.objmain.Get_StrPosType() == 3)
                    {
                        // The flag is set true just before it is tested, so the first inner branch
                        // is the one that runs.
                        global.acttablestartup = true;
                        if (global.acttablestartup)
                        {
                            global.objmain.HideMain();
                            this.Close();
                            frmBilling fr = new frmBilling();
                            fr.ShowDialog();
                        }
                        else
                        {
                            global.objmain.HideMain();
                            this.Close();
                            frmBilling fr = new frmBilling();
                            fr.ShowDialog();
                        }
                    }
                    else
                    {
                        this.Close();
                        global.objmain.HideMain();
                        frmBilling fr = new frmBilling();
                        fr.ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// Two fresh bitmaps are built on each call: a 150x70 vertical gradient in the configured
        /// button colors and a 285x70 red-to-dark-red gradient. All non-CLOSE buttons share the
        /// first bitmap instance.
        /// </summary>
        private void ColorButton()
        {
            Bitmap bmp_h = new Bitmap(150, 70);
            using (Graphics g = Graphics.FromImage((Image)bmp_h))
            {
                Rectangle gradient_rectangle = new Rectangle(0, 0, bmp_h.Width, bmp_h.Height);
                using (LinearGradientBrush brush_h = new LinearGradientBrush
                (gradient_rectangle, global.objmain.Get_btnbackcolor1(), global.objmain.Get_btnbackcolor2(), LinearGradientMode.Vertical))
                {
                    g.FillRectangle(brush_h, gradient_rectangle);
                }
            }

            Bitmap bmp_c = new Bitmap(285, 70);
            using (Graphics g = Graphics.FromImage((Image)bmp_c))
            {
                Rectangle gradient_rectangle = new Rectangle(0, 0, bmp_c.Width, bmp_c.Height);
                using (LinearGradientBrush brush_h = new LinearGradientBrush
                (gradient_rectangle, Color.Red, Color.DarkRed, LinearGradientMode.Vertical))
                {
                    g.FillRectangle(brush_h, gradient_rectangle);
                }
            }

            // Only buttons that are direct children of the form are restyled. The CLOSE button is
            // picked out by its Text.
            foreach (Button ctrl in this.Controls.OfType<Button>())
            {
                if (ctrl.Text != "CLOSE")
                {
                    ctrl.BackgroundImage = (Image)bmp_h;
                    ctrl.ForeColor = global.objmain.Get_btnForecolor();
                }
                else
                {
                    ctrl.BackgroundImage = (Image)bmp_c;
                    ctrl.ForeColor = Color.White;
                }
            }
        }

        /// <summary>
        /// Draws a 3-pixel outset border in ControlLightLight over each outlet button after its
        /// normal painting.
        /// </summary>
        private void btngrp_paint(object sender, PaintEventArgs e)
        {
            Button bt = (Button)sender;
            ControlPaint.DrawBorder(e.Graphics, bt.ClientRectangle,
                SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset,
                SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset,
                SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset,
                SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset);
        }

        /// <summary>
        /// Outlet buttons exist only after this runs, so ColorButton and the Leave handler rely on
        /// it having completed.
        /// </summary>
        private void frmpos_Load(object sender, EventArgs e)
        {
            global.ConnectionOpen();
            SqlCommand cmd = new SqlCommand();
            if (global.objmain.Get_PosConfig() == true)
            {
                // For "OMN", "OCN", "BN" and "TBT", only outlets of type 0, 1 or 3 are listed. Any
                // other code lists every active outlet.
                if (global.objmain.Get_ReturnValue() == "OMN" || global.objmain.Get_ReturnValue() == "OCN" ||
                global.objmain.Get_ReturnValue() == "BN" || global.objmain.Get_ReturnValue() == "TBT")
                    cmd.CommandText = "Select * from POS_POS_MST where pos_typ in('0','1','3') and status='A' and ID in "
                    + "(select POSID from POS_POS_Config where System_Name=@sysname"
                    + " and status=1) order by ID ";
                else
                    cmd.CommandText = "Select * from POS_POS_MST where status='A' and ID in (select POSID from POS_POS_Config "
                    + "where System_Name=@sysname and status=1)  order by ID";
                // With per-machine configuration on, only outlets mapped to this machine name in
                // POS_POS_Config with status 1 appear.
                cmd.Parameters.AddWithValue("@sysname", global.objmain.Get_MachineName() ?? "");
            }
            else
            {
                if (global.objmain.Get_ReturnValue() == "OMN" || global.objmain.Get_ReturnValue() == "OCN" ||
               global.objmain.Get_ReturnValue() == "BN" || global.objmain.Get_ReturnValue() == "TBT")
                    cmd.CommandText = "Select * from POS_POS_MST where pos_typ in('0','1','3') and status='A'  order by ID";
                else
                    cmd.CommandText = "Select * from POS_POS_MST where status='A'  order by ID";
            }
            cmd.Connection = global.conn;
            SqlDataReader dr = cmd.ExecuteReader();
            int cnt = 0;
            while (dr.Read())
            {
                Button b = new Button();
                b.Height = 60;
                b.Width = 150;
                b.Top = 5;
                // Buttons are laid out left to right in query order. For example, the third row
                // (cnt = 2) gets Left = 7 + 300 = 307.
                b.Left = 7 + cnt * 150;
                b.Font = new Font("Seoge UI", 9, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0)));
                b.Text = dr["POS_DESC"].ToString();
                b.Tag = (dr["ID"].ToString());
                this.Controls.Add(b);
                b.Click += new System.EventHandler(this.btngrp_Click);
                b.Enter += new System.EventHandler(this.btngrp_Enter);
                b.Leave += new System.EventHandler(this.btngrp_Leave);
                b.Paint += new System.Windows.Forms.PaintEventHandler(this.btngrp_paint);

                cnt++;
            }
            dr.Dispose();
            cmd.Dispose();

            // After the loop, cnt equals the outlet count n. Incrementing it places CLOSE at Left
            // = n*150 + 7, directly after the last outlet. With 3 outlets that is 457.
            cnt++;

            Button b1 = new Button();
            b1.Height = 60;
            b1.Left = 7;
            b1.Width = 150;
            b1.Left = (cnt - 1) * 150 + 7;
            b1.Top = 5;
            b1.Text = "CLOSE";
            b1.Tag = ("CLOSE");
            b1.Font = new Font("Tahoma", 10, FontStyle.Bold, GraphicsUnit.Point, ((System.Byte)(0)));
            this.Controls.Add(b1);

            // cnt is now n + 2, so Width = (n + 1)*150 + 15. With 3 outlets that gives 615, which
            // covers four 150-pixel buttons starting at 7 plus a margin. With no outlets, the form
            // is 165 wide and holds only CLOSE.
            cnt++;
            // Only Click is wired on CLOSE, so it gets neither the Leave repaint nor the outset
            // border.
            b1.Click += new System.EventHandler(this.btngrp_Click);

            this.Width = (cnt - 1) * 150 + 15;

            // Centers the form horizontally within the MDI width. For example, a width of 1024 and
            // a form width of 615 give Left = 204.
            this.Left = (Convert.ToInt32(global.objmain.Get_Mdi_width()) - Convert.ToInt32(this.Width)) / 2;
            this.Top = 80;
            // Called only after every button has been added so that each one receives its
            // gradient.
            ColorButton();


        }

        /// <summary>
        /// Fills the client area with a 90-degree gradient in the configured form colors and then
        /// draws a 5-pixel outset border.
        /// </summary>
        private void frmpos_Paint(object sender, PaintEventArgs e)
        {
            // LinearGradientBrush throws on a zero-sized rectangle. The catch skips the fill in
            // that case, and the border is still drawn.
            try
            {
                using (LinearGradientBrush brush = new LinearGradientBrush(this.ClientRectangle, global.objmain.Get_FormBackColor1(),
                    global.objmain.Get_FormBackColor2(), 90))
                {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
            }
            catch
            {

            }

            ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle,
                SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset,
                SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset,
                SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset,
                SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset);
        }
        /// <summary>
        /// Standard disposal of the designer container, followed by the base Form cleanup.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Sets up a borderless, control-box-free window that is placed manually. Its 250x67 client
        /// size is only a starting value, because frmpos_Load overwrites Width, Left and Top. It
        /// also hooks the Load and Paint handlers.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmposmdi));
            this.SuspendLayout();
            // 
            // frmposmdi
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))),
                ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.ClientSize = new System.Drawing.Size(250, 67);
            this.ControlBox = false;
            this.Font = new System.Drawing.Font("Arial", 9F,
              System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point,
              ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmposmdi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Select Option";
            this.Load += new System.EventHandler(this.frmpos_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmpos_Paint);
            this.ResumeLayout(false);
        }
    }
}
