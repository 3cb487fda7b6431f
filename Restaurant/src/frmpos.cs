/*
 * Shows a borderless strip of buttons, one per active point-of-sale record, and opens the screen
 * matching the shared return code in global.objmain once a point of sale is picked. frmpos_Load
 * reads the POS rows from the shared connection global.conn and lays out buttons five per row,
 * with a CLOSE button after the last one. It then sizes and centres the form and may prompt to
 * correct the software date. btngrp_Click stores the chosen POS code, name and type in
 * global.objmain and dispatches on the return code. ColorButton and the two paint handlers apply
 * the gradient and border styling.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Drawing.Printing;
using System.Linq;
using Microsoft.Win32;
using System.Data;
using System.Drawing.Drawing2D;
namespace Restaurant
{
	/// <summary>
	/// Point of sale selection form.
	/// </summary>
	public class frmpos : System.Windows.Forms.Form
	{
		private System.ComponentModel.IContainer components = null;
		public frmpos()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		
		private void btngrp_Enter(object sender, System.EventArgs e) 
		{
		}

		private void btngrp_Leave(object sender, System.EventArgs e) 
		{
			// Rebuilds and reassigns the gradient backgrounds for every button when focus leaves a
			// POS button; only POS buttons are wired to this handler.
			ColorButton();
		}

		private void btngrp_paint(object sender, PaintEventArgs e)
		{
			Button b=(Button)sender;
			// Draws a 3-pixel outset border on all four sides over the button's normal rendering;
			// the CLOSE button is not wired to this handler.
			ControlPaint.DrawBorder(
				e.Graphics,
				b.ClientRectangle,
				SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset,
				SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset,
				SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset,
				SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset); 
		}

		private void btngrp_Click(object sender, System.EventArgs e)
		{
			Button b=sender as Button;
			// Buttons are told apart by caption: CLOSE and LogOff get special handling, and any
			// other caption is treated as a POS button whose Tag holds its POS_POS_MST ID.
			if (b.Text=="CLOSE") 
			{
				this.Close();
				global.objmain.showMain("");
				// A fresh frmpos instance is registered with the main object so the next request
				// builds its buttons again from the database.
				global.objmain.Set_FrmPos(new frmpos());
			}
			else if (b.Text=="LogOff")
			{
				this.Close();
				global.objmain.Set_TrnType("Close");
				global.objmain.Set_FrmPos(new frmpos());
				// An empty user ID from the permission check ends the handler here, with this form
				// already closed and no user change made.
				global.g_strCurrentUID=global.objmain.CheckUserPermission("S","OG","AD");
				if (global.g_strCurrentUID == "") 
				{
					return;
				}
				SqlCommand cmd=new SqlCommand();
				cmd.CommandText = "select * from POS_EMP_MST where USERID=@userid and status='A'";
				cmd.Parameters.AddWithValue("@userid", global.g_strCurrentUID);
				cmd.Connection = global.conn;
				// Only an active (status 'A') employee row updates the current UID and user type;
				// if no row matches, the previous user settings stay as they were.
				SqlDataReader reader=cmd.ExecuteReader();
			if (reader.Read()) 
				{
					global.objmain.SetUID(global.g_strCurrentUID);
					global.objmain.SetUserTyp(Convert.ToInt32(reader["usertyp"].ToString()));
				}
				reader.Close();
				cmd.Dispose();
				this.Hide();
			}
			else
			{
				// The Tag was set from the ID column in frmpos_Load, so it is the key for the
				// POS_TYP lookup below.
				global.objmain.Set_strPosCode(b.Tag.ToString());
				global.objmain.Set_strPosName(b.Text);
                SqlCommand cmd1 = new SqlCommand();
                cmd1.CommandText = "select POS_TYP from POS_POS_MST where ID=@id ";
                cmd1.Parameters.AddWithValue("@id", global.objmain.Get_strPosCode());
                cmd1.Connection = global.conn;
                SqlDataReader reader1 = cmd1.ExecuteReader();
                // If no POS row matches, the POS type stored earlier in global.objmain is left
                // unchanged and the dispatch below uses it.
                if (reader1.Read()) {
                   
                    global.objmain.Set_StrPosType(Convert.ToInt32(reader1["POS_TYP"]));

                }
                reader1.Close();
                cmd1.Dispose();

					// Return codes select the target screen. Screens opened as MDI children hide
					// this form, and the modal and billing-form paths close it first. For BGN with
					// a POS type other than 0, nothing opens and this form stays visible.
					if (global.objmain.Get_ReturnValue() == "BGN")
					{
						if (global.objmain.Get_StrPosType() == 0)
						{
							frmKotGenRest kotfrm = new frmKotGenRest();
							kotfrm.MdiParent = global.objmain.Get_BillingForm();
							kotfrm.Show();
							this.Close();
						}
					}
					else if (global.objmain.Get_ReturnValue() == "OSN" ) 
					{
						this.Hide();
						frmOrderSplit splitFrm = new frmOrderSplit();
						splitFrm.strPOSCode = b.Tag.ToString();
						splitFrm.MdiParent = global.objmain.Get_Mdipos();
						splitFrm.Show();
					}
                        else if (global.objmain.Get_ReturnValue() == "TBT") 
						{
							// Table Transfer
							this.Hide();
							frmTabletransfer objmt=new frmTabletransfer();
							objmt.MdiParent=global.objmain.Get_Mdipos();
							objmt.Show();
						}
                        else if (global.objmain.Get_ReturnValue() == "BN") 
						{
							frmBillGen settle=new frmBillGen();
							settle.MdiParent=global.objmain.Get_BillingForm();
							settle.Show();
							this.Close();
						}
						else if (global.objmain.Get_ReturnValue() == "BMN") 
						{
							this.Hide();
							frmbillmodification settle=new frmbillmodification();
							settle.dateTimePicker1.Enabled=false;
							settle.MdiParent=global.objmain.Get_Mdipos();
							settle.Show();
						}
						else if (global.objmain.Get_ReturnValue() == "BMA") 
						{
							this.Close();
							frmbillmodification settle=new frmbillmodification();
							// BMA is the only path where the bill-modification date picker is
							// editable, and the form is shown modally rather than as an MDI child.
							settle.dateTimePicker1.Enabled=true;
							settle.ShowDialog();
						}
						else if (global.objmain.Get_ReturnValue() == "BSN") 
						{
							this.Hide();
							frmBillSplit billsplit=new frmBillSplit();
							billsplit.MdiParent=global.objmain.Get_Mdipos();
							billsplit.Show();
						}
						else if (global.objmain.Get_ReturnValue() == "BL" || global.objmain.Get_ReturnValue() == "") 
						{
                            // The condition is true when the POS type is 0, 1 or 3; only those
                            // types read Table_Startup from POS_Config before opening billing.
                            if (!(global.objmain.Get_StrPosType() != 0 && global.objmain.Get_StrPosType() != 1) || global.objmain.Get_StrPosType() == 3)
							{

								// The command object from the POS_TYP lookup is reused, so its @id
								// parameter must be cleared before this parameterless query runs.
								cmd1.CommandText = "select Table_Startup from POS_Config";
								cmd1.Parameters.Clear();
								cmd1.Connection = global.conn;
								reader1=cmd1.ExecuteReader();
								if (reader1.Read()) 
								{
									// Stores the flag in the shared global.acttablestartup so
									// other code can read it; here both outcomes hide the main
									// window and open frmBilling modally.
									global.acttablestartup=Convert.ToBoolean(reader1["Table_Startup"]);
								}
								reader1.Close();
								cmd1.Dispose();
								if (global.acttablestartup) {
									global.objmain.HideMain();
									this.Close();
									frmBilling billfrm=new frmBilling();
									billfrm.ShowDialog();
								}
								else {
									global.objmain.HideMain();
									this.Close();
									frmBilling billfrm=new frmBilling();
									billfrm.ShowDialog();
								}
							}
                            else
                            {
								this.Close();
                                global.objmain.HideMain();
                                frmBilling billfrm = new frmBilling();
                                billfrm.ShowDialog(); 
							}
                        }
			}
		}

		private void ColorButton()
		{
			// 150x70 matches the POS button width; one bitmap is shared as the background of every
			// non-CLOSE button.
			Bitmap VImage = new Bitmap(150, 70);
			using (Graphics VG = Graphics.FromImage(VImage))
			{
				Rectangle VArea = new Rectangle(0, 0, VImage.Width, VImage.Height);
				using (LinearGradientBrush VBrush = new
					LinearGradientBrush(VArea, global.objmain.Get_btnbackcolor1(), global.objmain.Get_btnbackcolor2(), LinearGradientMode.Vertical))
				{
					VG.FillRectangle(VBrush, VArea);
				}
			}
			// The CLOSE button gets its own red-to-dark-red bitmap and white text, picked by its
			// caption in the loop below.
			Bitmap VImage1 = new Bitmap(285, 70);
			using (Graphics VG = Graphics.FromImage(VImage1))
			{
				Rectangle VArea = new Rectangle(0, 0, VImage1.Width, VImage1.Height);
				using (LinearGradientBrush VBrush = new
					LinearGradientBrush(VArea, Color.Red, Color.DarkRed, LinearGradientMode.Vertical))
				{
					VG.FillRectangle(VBrush, VArea);
				}
			}
			foreach (Control cnt in this.Controls.OfType<Button>())
			{
				if (cnt.Text != "CLOSE")
				{					
					cnt.BackgroundImage = VImage;
					cnt.ForeColor = global.objmain.Get_btnForecolor();
				}
				else
				{
					cnt.BackgroundImage = VImage1;
					cnt.ForeColor = Color.White;
				}
			}
		}

        private void frmpos_Load(object sender, EventArgs e)
        {
            // The shared connection is opened here because every query in this form, including the
            // later click lookups, runs on global.conn.
            global.ConnectionOpen();

            SqlCommand cmd = new SqlCommand();
            // When POS configuration is enabled, only POS rows mapped to this machine name in
            // POS_POS_Config are listed. The OMN, OCN, BN and TBT codes also restrict the list to
            // POS types 0, 1 and 3.
            if (global.objmain.Get_PosConfig())
            {
                if (global.objmain.Get_ReturnValue() == "OMN" || global.objmain.Get_ReturnValue() == "OCN" || global.objmain.Get_ReturnValue() == "BN" || global.objmain.Get_ReturnValue() == "TBT")
                {
                    cmd.CommandText = "Select * from POS_POS_MST where pos_typ in('0','1','3') and status='A' and ID in (select POSID from POS_POS_Config where System_Name=@sysname and status=1) order by ID ";
                }
                else
                {
                    cmd.CommandText = "Select * from POS_POS_MST where status='A' and ID in (select POSID from POS_POS_Config where System_Name=@sysname and status=1)  order by ID";
                }
                cmd.Parameters.AddWithValue("@sysname", global.objmain.Get_MachineName());
            }
            else
            {
                if (global.objmain.Get_ReturnValue() == "OMN" || global.objmain.Get_ReturnValue() == "OCN" || global.objmain.Get_ReturnValue() == "BN" ||
                    global.objmain.Get_ReturnValue() == "TBT")
                {
                    cmd.CommandText = "Select * from POS_POS_MST where pos_typ in('0','1','3') and status='A'  order by ID";
                }
                else
                {
                    cmd.CommandText = "Select * from POS_POS_MST where status='A'  order by ID";
                }
            }
            cmd.Connection = global.conn;
            SqlDataReader reader = cmd.ExecuteReader();
            int wid = 0;
            int h = 0;
            int mwid = 0;
            // Places buttons in a grid of 60x150 cells, starting at 7 across and 5 down. wid is
            // the column, reset after five, h is the row, and mwid is the widest row seen.
            while (reader.Read())
            {
                Button b = new Button();
                b.Height = 60;
                b.Width = 150;
                b.Top = h * 60 + 5;
                b.Left = 7 + wid * 150;
                b.Font = new System.Drawing.Font("Seoge UI", 9, FontStyle.Bold, GraphicsUnit.Point, 0);
                b.Text = reader["POS_DESC"].ToString();
                b.Tag = reader["ID"].ToString();
                this.Controls.Add(b);
                b.Click += new System.EventHandler(this.btngrp_Click);
                b.Paint += new System.Windows.Forms.PaintEventHandler(this.btngrp_paint);
                b.Enter += new System.EventHandler(this.btngrp_Enter);
                b.Leave += new EventHandler(btngrp_Leave);
                wid = wid + 1;
                if (wid > mwid)
                {
                    mwid = wid;
                }
                if (wid == 5)
                {
                    h = h + 1;
                    wid = 0;
                }
            }
            reader.Dispose();
            cmd.Dispose();
            // The CLOSE button takes the next free cell. With 7 POS rows the loop ends at h=1 and
            // wid=2, so CLOSE sits at Left (3-1)*150+7=307 and Top 65. With exactly 5 rows wid was
            // reset to 0, so CLOSE starts a new row at Left 7. With no rows it is the only button,
            // at 7,5.
            wid = wid + 1;
            if (wid > mwid)
            {
                mwid = wid;
            }
            // Close Button Add
            Button btncls = new Button();
            btncls.Height = 60;
            btncls.Left = 7;
            btncls.Width = 150;
            btncls.Left = (wid - 1) * 150 + 7;
            btncls.Top = h * 60 + 5;
            btncls.Text = "CLOSE";
            btncls.Tag = "CLOSE";
            btncls.Font = new System.Drawing.Font("Tahoma", 10, FontStyle.Bold, GraphicsUnit.Point, 0);
            this.Controls.Add(btncls);
            btncls.Click += new System.EventHandler(this.btngrp_Click);

            // Form size comes from the widest row and the row count. For 7 POS rows, mwid=5 and
            // h=1 give a width of 765 and a height of 125. The form is then centred horizontally
            // in the MDI width.
            this.Width = mwid * 150 + 15;
            this.Left = (Convert.ToInt32(global.objmain.Get_Mdi_width()) - Convert.ToInt32(this.Width)) / 2;
            this.Height = (h + 1) * 60 + 5;
            this.Top = 80;
            ColorButton();
            // The date check is skipped for BMA. For every other code, a mismatch between today's
            // date and the software date shows a yes/no prompt, and Yes opens frmchangedate.
            if (global.objmain.Get_ReturnValue() != "BMA")
            {
                if (System.DateTime.Now.ToString("yyyy/MM/dd") != global.objmain.Get_SYSDATE().ToString("yyyy/MM/dd"))
                {
                    frmmsgyesno frmmsgyesno1 = new frmmsgyesno();
                    frmmsgyesno1.lblcaption.Text = "Date Not Same";
                    frmmsgyesno1.lblmsg.Text = "Software Date and System Date Not Same, Do You Want to Change the Date";
                    frmmsgyesno1.ShowDialog();
                    if (global.bolmsgyesno == true)
                    {
                        frmchangedate frmchangedate1 = new frmchangedate();
                        frmchangedate1.ShowDialog();
                    }
                    // SYS_DATE is reloaded from POS_Config whatever the prompt's answer was, so a
                    // change made in frmchangedate takes effect here. If there are several rows,
                    // the last one wins.
                    DataSet objdataset = global.GetDataset("Select * from POS_Config", "tbl");
                    foreach (DataRow r in objdataset.Tables[0].Rows)
                    {
                        global.objmain.Set_SYSDATE(Convert.ToDateTime(r["SYS_DATE"]));
                    }
                }
            }
        }

		private void frmpos_Paint(object sender, PaintEventArgs e)
		{
            // The gradient fill is wrapped in an empty catch, so a brush that cannot be built
            // leaves the background unpainted. LinearGradientBrush throws, for example, on a
            // zero-width or zero-height client area. The 5-pixel outset border below is drawn
            // either way.
            try
            {
                using (LinearGradientBrush brush = new LinearGradientBrush(this.ClientRectangle, global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90F))
                {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
            }
            catch { }
			ControlPaint.DrawBorder(
				e.Graphics,
				this.ClientRectangle,
				SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset,
				SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset,
				SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset,
				SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset); 

		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Designer-created components are released only on an explicit dispose. The POS
			// buttons are children in Controls, so the base Form disposal handles them.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmpos));
            this.SuspendLayout();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.ClientSize = new System.Drawing.Size(250, 67);
            this.ControlBox = false;
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmpos";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Select Option";
            this.Load += new System.EventHandler(this.frmpos_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmpos_Paint);
            this.ResumeLayout(false);

		}
		#endregion
		#endregion
	}
}
