/*
 * Shows a borderless pop-up that lists the active POS outlets from POS_POS_MST as a grid of
 * buttons, followed by LogOff and CLOSE buttons. The load handler builds and places the buttons,
 * sizes the form to fit them and centres it on the main window's width. A single click handler
 * chooses the action from the button's text. It switches the open billing form to another outlet,
 * logs the user off and re-checks the user, or returns to the main screen. Shared state is read
 * and written through global.objmain and the shared global.conn connection.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Linq;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;

namespace Restaurant
{
    public class frmposBilling : System.Windows.Forms.Form
    {
        private System.ComponentModel.IContainer components = null;

        public frmposBilling()
        {
            InitializeComponent();
        }

        private void btngrp_Enter(object sender, System.EventArgs e)
        {
        }

        private void btngrp_Leave(object sender, System.EventArgs e)
        {
            ColorButton();
        }

        /// <summary>
        /// The action is chosen by the clicked button's text: "CLOSE", "LogOff", or anything else,
        /// which is taken as an outlet whose ID is in Tag.
        /// </summary>
        private void btngrp_Click(object sender, System.EventArgs e)
        {
            System.Windows.Forms.Button oBtn = sender as System.Windows.Forms.Button;
            if (oBtn.Text=="CLOSE")
            {
                // A frmBilling must be open here, because the form found by name is cast and
                // closed without a null check.
                frmBilling ofrmbill = (frmBilling)System.Windows.Forms.Application.OpenForms["frmBilling"];
                ofrmbill.Close();
                global.objmain.showMain("");
                global.objmain.Set_FrmPos(new frmpos());
                this.Close();
            }
            else if (oBtn.Text=="LogOff")
            {
                this.Close();
                global.objmain.Set_TrnType("Close");
                global.objmain.Set_FrmPos(new frmpos());
                // An empty ID from the permission prompt means no user was confirmed, so the
                // employee lookup is skipped.
                global.g_strCurrentUID=global.objmain.CheckUserPermission("S","OG","AD");
                if (global.g_strCurrentUID == "") { return; }

                SqlCommand cmd = new SqlCommand();
                cmd.CommandText = "select * from POS_EMP_MST where USERID=@userid and status='A'";
                cmd.Parameters.AddWithValue("@userid", global.g_strCurrentUID ?? "");
                cmd.Connection = global.conn;
                // Only an active employee row (status 'A') sets the UID and user type; if no row
                // is found, both are left unchanged.
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    global.objmain.SetUID(global.g_strCurrentUID);
                    global.objmain.SetUserTyp(Convert.ToInt32(dr["usertyp"].ToString()));
                }
                dr.Dispose();
                cmd.Dispose();
                this.Close();
            }
            else
            {
                this.Close();
                frmBilling ofrmbill = (frmBilling)System.Windows.Forms.Application.OpenForms["frmBilling"];
                ofrmbill.Close();
                // The Tag was filled with the outlet's ID in frmpos_Load, so it is the key for the
                // POS_TYP lookup below.
                global.objmain.Set_strPosCode(oBtn.Tag.ToString());
                global.objmain.Set_strPosName(oBtn.Text);
                SqlCommand cmd = new SqlCommand();
                cmd.CommandText = "select POS_TYP from POS_POS_MST where ID=@posid ";
                cmd.Parameters.AddWithValue("@posid", global.objmain.Get_strPosCode() ?? "");
                cmd.Connection = global.conn;
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    // The POS type is stored before the new frmBilling is created, so the new form
                    // can read the selected outlet's code, name and type.
                    global.objmain.Set_StrPosType(Convert.ToInt32(dr["POS_TYP"]));
                }
                dr.Dispose();
                cmd.Dispose();
                frmBilling frm = new frmBilling();
                frm.Show();
            }

        }

        /// <summary>
        /// Paints two gradient bitmaps and assigns them to every button on the form: red to dark
        /// red for CLOSE, and the configured button colours for all the others. Each bitmap
        /// instance is shared by all the buttons that use it. Running this again on Leave rebuilds
        /// and reapplies both bitmaps.
        /// </summary>
        private void ColorButton()
        {
            Bitmap image;
            Bitmap image2;
            using (Graphics g = Graphics.FromImage(image = new Bitmap(150, 70)))
            {
                var rect = new Rectangle(0, 0, image.Width, image.Height);
                using (var gradientStyle = new LinearGradientBrush(rect,global.objmain.Get_btnbackcolor1() , global.objmain.Get_btnbackcolor2(), LinearGradientMode.Vertical))
                {
                    g.FillRectangle(gradientStyle, rect);
                }
            }
            using (Graphics g = Graphics.FromImage(image2 = new Bitmap(285, 70)))
            {
                var rect = new Rectangle(0, 0, image2.Width, image2.Height);
                using (var gradientStyle = new LinearGradientBrush(rect, Color.Red, Color.DarkRed, LinearGradientMode.Vertical))
                {
                    g.FillRectangle(gradientStyle, rect);
                }
            }
            foreach (Control oControl in this.Controls.OfType<Button>())
            {
                if (oControl.Text != "CLOSE") {
                    oControl.BackgroundImage = image;
                    oControl.ForeColor = Color.White;
                }
                else {
                    oControl.BackgroundImage = image2;
                    oControl.ForeColor = Color.White;
                }

            }
        }

        private void frmpos_Load(object sender, System.EventArgs e)
        {
            // The connection is opened before the reader below uses global.conn.
            global.ConnectionOpen();
            SqlCommand cmd = new SqlCommand();
            // With POS configuration on, only outlets enabled for this machine name in
            // POS_POS_Config are listed; otherwise every active outlet is listed.
            if (global.objmain.Get_PosConfig()==true) {
                cmd.CommandText = "Select * from POS_POS_MST where status='A' and ID in (select POSID from POS_POS_Config where System_Name=@sysname and status=1)  order by ID";
                cmd.Parameters.AddWithValue("@sysname", global.objmain.Get_MachineName() ?? "");
            }
            else {
                cmd.CommandText = "Select * from POS_POS_MST where status='A'  order by ID";
            }
            
            cmd.Connection = global.conn;
            SqlDataReader dr = cmd.ExecuteReader();
            // col_cnt is the next column, row_cnt the current row, and tot_col the widest row
            // reached, which is later used to size the form.
            int col_cnt = 0;
            int row_cnt = 0;
            int tot_col = 0;
            while (dr.Read())
            {
                System.Windows.Forms.Button btn = new System.Windows.Forms.Button();
                btn.Height = 60;
                btn.Width = 150;
                btn.Top = (row_cnt * 60) + 5;
                btn.Left = 7 + col_cnt * 150;
                btn.Font = new Font("Seoge UI", 9, FontStyle.Bold);
                btn.Text = dr["POS_DESC"].ToString();
                btn.Tag = dr["ID"].ToString();
                this.Controls.Add(btn);
                btn.Click += new System.EventHandler(btngrp_Click);
                btn.Enter += new System.EventHandler(btngrp_Enter);
                btn.Leave += new System.EventHandler(btngrp_Leave);
                btn.Paint += new PaintEventHandler(btngrp_paint);
                col_cnt = col_cnt + 1;
                if (col_cnt > tot_col) tot_col = col_cnt;
                // Buttons wrap after five per row. For example, the seventh outlet lands at column
                // 1, row 1: Left 157, Top 65.
                if (col_cnt == 5)
                {
                    col_cnt = 0;
                    row_cnt = row_cnt + 1;
                }
            }
            dr.Dispose();
            cmd.Dispose();
            //logoff
            col_cnt = col_cnt + 1;
            if (col_cnt > tot_col) tot_col = col_cnt;
            if (col_cnt == 5)
            {
                col_cnt = 1;
                row_cnt = row_cnt + 1;
            }
            System.Windows.Forms.Button btnlogoff = new System.Windows.Forms.Button();
            btnlogoff.Height = 60;
            btnlogoff.Width = 150;
            btnlogoff.Left = ((col_cnt - 1) * 150) + 7;
            btnlogoff.Top = row_cnt * 60 + 5;
            btnlogoff.Text = "LogOff";
            btnlogoff.Tag = "LogOff";
            btnlogoff.Font = new Font("Seoge UI", 9, FontStyle.Bold);
            this.Controls.Add(btnlogoff);
            col_cnt = col_cnt + 1;
            if (col_cnt > tot_col) tot_col = col_cnt;
            if (col_cnt == 6)
            {
                col_cnt = 0;
                row_cnt = row_cnt + 1;
            }
            btnlogoff.Click += new System.EventHandler(btngrp_Click);
            //close
            System.Windows.Forms.Button btnclose = new System.Windows.Forms.Button();
            btnclose.Height = 60;
            btnclose.Width = 150;
            btnclose.Left = ((col_cnt - 1) * 150) + 7;
            btnclose.Top = row_cnt * 60 + 5;
            btnclose.Text = "CLOSE";
            btnclose.Tag = "CLOSE";
            btnclose.Font = new Font("Seoge UI", 9, FontStyle.Bold);
            this.Controls.Add(btnclose);
            col_cnt = col_cnt + 1;
                        btnclose.Click += new System.EventHandler(btngrp_Click);
            // The width covers the widest row plus margins. With tot_col 5 and one extra row: 765
            // wide and 125 high.
            this.Width = (tot_col * 150) + 15;
            this.Height = ((row_cnt + 1) * 60) + 5;
            // The form is centred horizontally against the main window's width and pinned 2 pixels
            // from the top.
            this.Left = (System.Convert.ToInt32(global.objmain.Get_Mdi_width())-System.Convert.ToInt32(this.Width))/2;
            this.Top = 2;
            // ColorButton runs last, so every generated button exists when the background images
            // are assigned.
            ColorButton();
        }
        /// <summary>
        /// Draws a 4-pixel raised light border over each outlet button after its normal paint.
        /// </summary>
        private void btngrp_paint(object sender,PaintEventArgs e)
        {
            System.Windows.Forms.Button t = (System.Windows.Forms.Button)sender;
            ControlPaint.DrawBorder(e.Graphics, t.ClientRectangle,
                              System.Drawing.SystemColors.ControlLightLight, 4,
                                       ButtonBorderStyle.Outset,
                             System.Drawing.SystemColors.ControlLightLight, 4,
                                       ButtonBorderStyle.Outset,
                             System.Drawing.SystemColors.ControlLightLight, 4,
                                       ButtonBorderStyle.Outset,
                             System.Drawing.SystemColors.ControlLightLight, 4,
                                       ButtonBorderStyle.Outset);
            
        }
        private void frmpos_Paint(object sender, PaintEventArgs e)
        {
            // Any exception while building the gradient brush is ignored, so the border below is
            // still drawn. An example is a zero-sized client area, which LinearGradientBrush
            // rejects.
            try
            {
                // The 90-degree angle runs the gradient from the configured back colour at the top
                // to the configured fore colour at the bottom.
                using (var myLinearGradientBrush = new LinearGradientBrush(
                    this.ClientRectangle,
                    global.objmain.Get_bakcolor(),
                    global.objmain.Get_forcolor(),
                    90))
                {
                    e.Graphics.FillRectangle(myLinearGradientBrush, this.ClientRectangle);
                }
            }
            catch
            {

            }
            ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle,
                              System.Drawing.SystemColors.ControlLightLight, 5,
                                       ButtonBorderStyle.Outset,
                             System.Drawing.SystemColors.ControlLightLight, 5,
                                       ButtonBorderStyle.Outset,
                             System.Drawing.SystemColors.ControlLightLight, 5,
                                       ButtonBorderStyle.Outset,
                             System.Drawing.SystemColors.ControlLightLight, 5,
                                       ButtonBorderStyle.Outset);
        }
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// There is no border or control box, so the generated buttons are the only way to leave
        /// the form. Manual start position lets frmpos_Load set Left and Top.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmposBilling));
            this.SuspendLayout();
            // 
            // frmposBilling
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ClientSize = new System.Drawing.Size(264, 67);
            this.ControlBox = false;
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmposBilling";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Select Option";
            this.Load += new System.EventHandler(this.frmpos_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmpos_Paint);
            this.ResumeLayout(false);

        }
        #endregion

        
    }
}
