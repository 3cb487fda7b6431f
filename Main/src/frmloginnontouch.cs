/*
 * Runs the sign-in screen. Sign-in checks the entered user ID and password against the POS_COMP
 * and POS_emp_Mst tables through the shared connection globalclass.conn. A successful sign-in
 * copies the user type, company name and address lines into globalclass, sets the static objmain
 * flags and closes the form. A second panel re-checks the current password and then writes a new
 * one. An on-screen keyboard types into whichever of the four text inputs last received focus; the
 * shared keyindx field records which one that is.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;
 
using System.Windows.Forms;
using System.Data.SqlClient;
namespace Main
{
	/// <summary>
	/// Maximized, borderless login form with KeyPreview on, so the form's key handlers see
	/// keystrokes before the focused control does. Every database step runs synchronously on the UI
	/// thread against globalclass.conn, which must already be open when the handlers below run.
	/// </summary>
	public class frmloginnontouch : System.Windows.Forms.Form
	{
     private System.Windows.Forms.Label lblCompName;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtpwd;
		private System.Windows.Forms.Button btnok;
		private System.Windows.Forms.Button btnclose;
		private System.Windows.Forms.LinkLabel linkLabel1;
		private System.Windows.Forms.ImageList imageList1;
		private System.Windows.Forms.Timer timer1;
		private System.Windows.Forms.Panel pnlKeyboard;
		private System.Windows.Forms.Button btnkeyboard;
		private System.Windows.Forms.Button roundButton10;
		private System.Windows.Forms.Button roundButton9;
		private System.Windows.Forms.Button roundButton8;
		private System.Windows.Forms.Button roundButton7;
		private System.Windows.Forms.Button roundButton6;
		private System.Windows.Forms.Button roundButton5;
		private System.Windows.Forms.Button roundButton4;
		private System.Windows.Forms.Button roundButton3;
		private System.Windows.Forms.Button roundButton2;
		private System.Windows.Forms.Button roundButton1;
		private System.Windows.Forms.Button btnkeyclose;
		private System.Windows.Forms.Button roundButton45;
		private System.Windows.Forms.Button roundButton47;
		private System.Windows.Forms.Button btnback;
		private System.Windows.Forms.Button roundButton44;
		private System.Windows.Forms.Button roundButton43;
		private System.Windows.Forms.Button roundButton42;
		private System.Windows.Forms.Button roundButton41;
		private System.Windows.Forms.Button roundButton40;
		private System.Windows.Forms.Button roundButton39;
		private System.Windows.Forms.Button roundButton38;
		private System.Windows.Forms.Button roundButton37;
		private System.Windows.Forms.Button roundButton36;
		private System.Windows.Forms.Button roundButton35;
		private System.Windows.Forms.Button roundButton34;
		private System.Windows.Forms.Button roundButton33;
		private System.Windows.Forms.Button roundButton32;
		private System.Windows.Forms.Button roundButton31;
		private System.Windows.Forms.Button roundButton30;
		private System.Windows.Forms.Button roundButton29;
		private System.Windows.Forms.Button roundButton28;
		private System.Windows.Forms.Button roundButton27;
		private System.Windows.Forms.Button roundButton26;
		private System.Windows.Forms.Button roundButton25;
		private System.Windows.Forms.Button roundButton24;
		private System.Windows.Forms.Button roundButton23;
		private System.Windows.Forms.Button roundButton22;
		private System.Windows.Forms.Button roundButton21;
		private System.Windows.Forms.Button roundButton13;
		private System.Windows.Forms.Button roundButton12;
		private System.Windows.Forms.Button roundButton11;
		private System.Windows.Forms.Button roundButton20;
		private System.Windows.Forms.Button roundButton19;
		private System.Windows.Forms.Button roundButton18;
		private System.Windows.Forms.Button roundButton17;
		private System.Windows.Forms.Button roundButton16;
		private System.Windows.Forms.Button roundButton15;
		private System.Windows.Forms.Button roundButton14;
		private System.Windows.Forms.ComboBox txtuid;
		private System.Windows.Forms.Panel panel1;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Button btncpwdclose;
		private System.Windows.Forms.Button btnCpwdok;
		private System.Windows.Forms.TextBox txtConfirmPwd;
		private System.Windows.Forms.TextBox txtNewPwd;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Button button1;
        /// <summary>
        /// Target of the on-screen keyboard: 0 is txtuid, 1 is txtpwd, 2 is txtNewPwd and 3 is
        /// txtConfirmPwd. Only the Enter handlers of those four inputs change it. Clicking a
        /// keyboard button does not change it, so the last input that had focus keeps receiving
        /// keys, starting with the user ID at 0.
        /// </summary>
        int keyindx = 0;
        /// <summary>
        /// Becomes true after the first Activated event, so globalclass.ResizeAll is applied once
        /// rather than on every re-activation.
        /// </summary>
        bool bolflag = false;
        int i = 0;
        /// <summary>
        /// User ID captured when the change-password panel was opened. btnCpwdok_Click updates this
        /// account even if txtuid has been edited since.
        /// </summary>
        string cpwdUid = "";
		private System.ComponentModel.IContainer components = null;

		public frmloginnontouch()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();

		}

		/// <summary>
		/// Application.Exit ends the whole application's message loop, not just this form, so
		/// nothing after the login runs.
		/// </summary>
		private void btnclose_Click(object sender, System.EventArgs e)
		{
			Application.Exit();
		}
		/// <summary>
		/// Paints one vertical teal-to-dark-blue gradient bitmap, sized to btnok, and assigns that
		/// same Bitmap instance as the background of the four dialog buttons with white text.
		/// </summary>
		private void ColorButton()
		{
            // The bitmap takes btnok's current size. A button of a different size, such as
            // btncpwdclose at 55 pixels high against btnok's 53, receives the image at btnok's
            // size.
            Bitmap bmp = new Bitmap(btnok.Width, btnok.Height);
            using (Graphics gr = Graphics.FromImage(bmp))
            {
                Rectangle rect = new Rectangle(0, 0, bmp.Width, bmp.Height);
                using (LinearGradientBrush brush = new LinearGradientBrush(rect, Color.Teal, Color.DarkBlue, LinearGradientMode.Vertical))
                {
                    gr.FillRectangle(brush, rect);
                }
            }
			// All four buttons share this one bitmap, so it must stay alive while any of them can
			// still paint.
			btnCpwdok.BackgroundImage=bmp;
			btnCpwdok.ForeColor=Color.White;
			btnclose.BackgroundImage=bmp;
			btnclose.ForeColor=Color.White;
			btnok.BackgroundImage=bmp;
			btnok.ForeColor=Color.White;
            btncpwdclose.BackgroundImage = bmp;
            btncpwdclose.ForeColor = Color.White;
		}
		
		/// <summary>
		/// Login handler. It first saves the typed ID, then checks whether POS_COMP exists and
		/// compares its version. Next it verifies the password, either against POS_COMP for the
		/// fixed ID or against POS_emp_Mst for other IDs. It ends by loading company details and
		/// closing. Every failure path shows a message box and returns with the form still open.
		/// </summary>
		private void btnok_Click(object sender, System.EventArgs e)
		{
			objmain objmn=new objmain();
            SqlDataReader dreader;
			
			// The ID is written to HKCU\ERP before any check, so even a failed attempt becomes the
			// ID that frmloginnontouch_Load pre-fills next time. CreateSubKey opens the key if it
			// already exists.
			Microsoft.Win32.RegistryKey regn=Microsoft.Win32.Registry.CurrentUser.CreateSubKey("ERP");
			regn.SetValue("UID",txtuid.Text);
						
			regn.Close();
			SqlCommand dcmd=new SqlCommand();
			// A row in sysobjects named POS_COMP means the company table exists. When it is
			// missing, only the fixed ID with the literal password is accepted below.
			dcmd.CommandText="Select * from sysobjects where name='POS_COMP'";
			dcmd.Connection=globalclass.conn ;
			// By default a SqlConnection allows only one open reader. Each reader in this method
			// is therefore disposed before the next ExecuteReader runs on the same connection.
			dreader=dcmd.ExecuteReader();
			if(dreader.Read ())
			{
				dreader.Dispose();
				dcmd.Dispose();
				dcmd.CommandText = "select * from POS_COMP";
				dcmd.Connection=globalclass.conn ;
				dreader=dcmd.ExecuteReader();
				// Only the first POS_COMP row is read. If the table has no rows, the version check
				// is skipped and updageflag is left unchanged.
				if(dreader.Read())
				{
					// An empty Version sets updageflag. Otherwise the stored value is parsed with
					// Convert.ToInt32 and compared with objmain.updateVersion; for example, a
					// stored 4 with updateVersion 5 sets the flag. A non-numeric value throws
					// FormatException, which nothing here catches.
					if(dreader["Version"].ToString()=="")
					{
						objmain.updageflag=true;
					}
					else if(objmain.updateVersion>Convert.ToInt32(dreader["version"].ToString()))
					{
						// The flag is only ever set to true here, never cleared, so whatever value
						// it had before this login survives when the versions match.
						objmain.updageflag=true;

					}
				}
				dreader.Dispose();
				dcmd.Dispose();
			}
			else
			{
				// POS_COMP does not exist. The comparison uses ToUpper, so the fixed ID matches in
				// any letter case, and the password must equal the literal exactly, with no
				// trimming.
				dreader.Dispose();
				dcmd.Dispose();
				// This path sets both flags and closes without touching globalclass.UID, UserTyp
				// or the company fields, and it leaves timer1 running.
				if(txtuid.Text.ToUpper ()=="ASAPPOS" && txtpwd.Text=="master")
				{
					objmain.updageflag=true;
					objmain.connectflag =true;
					Close();
					return;
				}
				else
				{
					MessageBox.Show("Either User ID or Password is Wrong","Password");
					return;
				}
			}
			// The fixed ID is checked against POS_COMP.pwd instead of the employee table and
			// always receives user type 0.
			if(txtuid.Text.ToUpper()=="ASAPPOS")
			{
				globalclass.UserTyp=0;

				// The same SqlCommand object is reused after Dispose by assigning new CommandText
				// and Connection before each execution.
				dcmd.CommandText = "select * from POS_COMP";
				dcmd.Connection=globalclass.conn ;
				dreader=dcmd.ExecuteReader();
				if(dreader.Read ())
				{
					// An empty stored pwd means only the literal default password is accepted. A
					// non-empty value must equal the string objmn.Dcr_Pass returns for it.
					if(dreader["pwd"].ToString()=="")
					{
						if(txtpwd.Text=="master")
						{
							
						}
						else
						{
							dreader.Dispose();
							dcmd.Dispose();
							MessageBox.Show("Either User ID or Password is Wrong","Password");
							txtuid.Focus();
							return;

						}
					}
					else
					{
						// The typed password is compared untrimmed here, whereas the employee
						// branch trims it. A trailing space therefore fails this check but passes
						// the employee check.
						if(txtpwd.Text==objmn.Dcr_Pass(dreader["pwd"].ToString()))
						{
						}
						else
						{
							dreader.Dispose();
							dcmd.Dispose();
							MessageBox.Show("Either User ID or Password is Wrong","Password");
							txtuid.Focus();
							return;
						}
					}
				}
				else if(txtpwd.Text!="master")
				{
					// POS_COMP exists but has no rows. In that case the fixed ID again falls back
					// to the literal default password.
					dreader.Dispose();
					dcmd.Dispose();
					MessageBox.Show("Either User ID or Password is Wrong","Password");
					txtuid.Focus();
					return;
				}
				// Reached only on a successful fixed-ID check, because every failing sub-case has
				// already returned.
				dreader.Dispose();
				dcmd.Dispose();
			}
			else
			{
				// Only rows with status 'A' are found, so an inactive user gets "Incorrect User
				// ID" rather than "Incorrect Password". The ID is passed as a parameter and
				// trimmed, so " bob " looks up "bob".
				dcmd.CommandText = "select pwd,userTyp from POS_emp_Mst where userid=@userid and status='A'";
				// This parameter stays in dcmd.Parameters for the later POS_COMP query, which does
				// not reference it.
				dcmd.Parameters.AddWithValue("@userid", txtuid.Text.Trim());
				dcmd.Connection=globalclass.conn ;
				dreader=dcmd.ExecuteReader();
				if(dreader.Read ())
				{
					// The value objmn.Dcr_Pass returns for the stored pwd is compared with the
					// trimmed typed password; the comparison is case-sensitive.
					if(objmn.Dcr_Pass(dreader["pwd"].ToString())==txtpwd.Text.Trim())
					{
						// userTyp is parsed with Convert.ToInt32, so a NULL or non-numeric column
						// throws here after the password has already matched.
						globalclass.UserTyp=Convert.ToInt32(dreader["userTyp"].ToString());   
					}
					else
					{	
						dreader.Dispose();
						dcmd.Dispose();
						MessageBox.Show("Incorrect Password","Password");
						txtpwd.Focus();
						return;
					}
					dreader.Dispose();
					dcmd.Dispose();
				}
				else
				{
					dreader.Dispose();
					dcmd.Dispose();
					MessageBox.Show("Incorrect User ID","User ID");
					txtuid.Focus();
					return;
				}
			}
			// The untrimmed ID is stored, so globalclass.UID can keep surrounding spaces that the
			// lookup above ignored.
			globalclass.UID =txtuid.Text;
				// The first POS_COMP row supplies the property ID and the company name and address
				// lines for the rest of the session. With no row, those globals keep their earlier
				// values.
				dcmd.CommandText ="Select * from POS_COMP";
					dcmd.Connection=globalclass.conn ;
					dreader=dcmd.ExecuteReader();
					if(dreader.Read ()) 
					{
						// property_id is parsed with Convert.ToInt32, so an empty or NULL column
						// throws.
						objmain.propertyID=Convert.ToInt32(dreader["property_id"].ToString());
						globalclass.CompName=dreader["Comp_Name"].ToString();
						globalclass.add1=dreader["add1"].ToString();
						globalclass.add2=dreader["add2"].ToString();
						globalclass.add3=dreader["add3"].ToString();
					}
					dreader.Dispose();
					dcmd.Dispose();
			// timer1 is enabled in the designer at a 1000 ms interval. It is stopped only on this
			// successful path.
			timer1.Enabled=false;
			// connectflag is the static flag this form sets before closing after a successful
			// sign-in.
			objmain.connectflag =true;
			Close();
			
		}
		/// <summary>
		/// Because KeyPreview is on, this runs before the focused control's own KeyDown. Enter
		/// moves focus forward in tab order, wrapping at the end because GetNextControl is called
		/// with forward set to true.
		/// </summary>
		private void frmloginnontouch_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e) 
		{
			if (e.KeyCode == Keys.Return)
			{
				// If ActiveControl sits inside a panel, the search starts from that nested
				// control. The txtuid and txtpwd KeyDown handlers then move focus explicitly and
				// suppress the key.
				Control nextControl = GetNextControl(ActiveControl, true);
				if (nextControl != null) nextControl.Focus();
			}
			
		}
        /// <summary>
        /// Shared Paint handler that frmloginnontouch_Load attaches to the on-screen keyboard
        /// buttons. It draws a 4-pixel outset border in ControlLightLight over the button's normal
        /// rendering on all four sides.
        /// </summary>
        private void btn_Paint(object sender, PaintEventArgs e)
        {
            Button btn = (Button)sender;
            ControlPaint.DrawBorder(e.Graphics, btn.ClientRectangle, SystemColors.ControlLightLight, 4, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 4, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 4, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 4, ButtonBorderStyle.Outset);
        }
		/// <summary>
		/// Adds the Win32 extended style WS_EX_COMPOSITED. Windows then paints the form and its
		/// child controls double-buffered, bottom to top, which reduces flicker when the keyboard
		/// and password panels are shown or hidden.
		/// </summary>
		protected override CreateParams CreateParams
		{
			get
			{
				CreateParams parms=base.CreateParams;
				parms.ExStyle |=0x02000000;
				return parms;
			}
		}
		/// <summary>
		/// Builds the title label, binds the ID list to active employees and pre-fills the last
		/// used ID. It then attaches the border painter to the keyboard buttons. Any exception
		/// shows its message and skips the remaining steps, including the border hookups.
		/// </summary>
		private void frmloginnontouch_Load(object sender, System.EventArgs e)
		{

			try
			{
                objmain objmn=new objmain();
                // The label reads CompName followed by the client and property IDs in parentheses.
                // For example, "Store", 3 and 7 give "Store(3 - 7)". It uses whatever
                // globalclass.CompName holds before btnok_Click refreshes it.
                lblCompName.Text = globalclass.CompName + "(" + objmn.getClientID ().ToString ()+ " - "+objmn.getPropertyID ().ToString ()+
                    ")";
				// Only IDs with status 'A' are listed, matching the status filter that btnok_Click
				// uses.
				DataSet ds=globalclass.GetDataset("Select userid from POS_EMP_MST where Status='A'","tbl");
				txtuid.DisplayMember ="userid";
				txtuid.ValueMember ="userid";
				// Setting DisplayMember and ValueMember before DataSource avoids binding twice.
				// The combo still accepts typed IDs that are not in the list.
				txtuid.DataSource = ds.Tables[0];
				// Binding selects the first row. Clearing Text afterwards removes that selection,
				// so the field stays empty unless the registry supplies an ID.
				txtuid.Text="";
				
				// The key holds the ID saved by the last login attempt in btnok_Click. A missing
				// value leaves strk empty, and any registry error is swallowed, keeping the
				// cleared text.
				Microsoft.Win32.RegistryKey regn=Microsoft.Win32.Registry.CurrentUser.CreateSubKey("ERP");
				try
				{
					string strk="";
					if(regn.GetValue("UID")!=null)
						strk=regn.GetValue("UID").ToString();
						
					regn.Close();
					txtuid.Text =strk;
				}
				catch
				{
				}
                // The 46 character, Caps and Clear buttons get the border painter. button1, the
                // ";" key, does not; btnback and btnkeyclose already have their own Paint handlers
                // from the designer.
                roundButton1.Paint += new PaintEventHandler(btn_Paint);
                roundButton2.Paint += new PaintEventHandler(btn_Paint);
                roundButton3.Paint += new PaintEventHandler(btn_Paint);
                roundButton4.Paint += new PaintEventHandler(btn_Paint);
                roundButton5.Paint += new PaintEventHandler(btn_Paint);
                roundButton6.Paint += new PaintEventHandler(btn_Paint);
                roundButton7.Paint += new PaintEventHandler(btn_Paint);
                roundButton8.Paint += new PaintEventHandler(btn_Paint);
                roundButton9.Paint += new PaintEventHandler(btn_Paint);
                roundButton10.Paint += new PaintEventHandler(btn_Paint);
                roundButton11.Paint += new PaintEventHandler(btn_Paint);
                roundButton12.Paint += new PaintEventHandler(btn_Paint);
                roundButton13.Paint += new PaintEventHandler(btn_Paint);
                roundButton14.Paint += new PaintEventHandler(btn_Paint);
                roundButton15.Paint += new PaintEventHandler(btn_Paint);
                roundButton16.Paint += new PaintEventHandler(btn_Paint);
                roundButton17.Paint += new PaintEventHandler(btn_Paint);
                roundButton18.Paint += new PaintEventHandler(btn_Paint);
                roundButton19.Paint += new PaintEventHandler(btn_Paint);
                roundButton20.Paint += new PaintEventHandler(btn_Paint);
                roundButton21.Paint += new PaintEventHandler(btn_Paint);
                roundButton22.Paint += new PaintEventHandler(btn_Paint);
                roundButton23.Paint += new PaintEventHandler(btn_Paint);
                roundButton24.Paint += new PaintEventHandler(btn_Paint);
                roundButton25.Paint += new PaintEventHandler(btn_Paint);
                roundButton26.Paint += new PaintEventHandler(btn_Paint);
                roundButton27.Paint += new PaintEventHandler(btn_Paint);
                roundButton28.Paint += new PaintEventHandler(btn_Paint);
                roundButton29.Paint += new PaintEventHandler(btn_Paint);
                roundButton30.Paint += new PaintEventHandler(btn_Paint);
                roundButton31.Paint += new PaintEventHandler(btn_Paint);
                roundButton32.Paint += new PaintEventHandler(btn_Paint);
                roundButton33.Paint += new PaintEventHandler(btn_Paint);
                roundButton34.Paint += new PaintEventHandler(btn_Paint);
                roundButton35.Paint += new PaintEventHandler(btn_Paint);
                roundButton36.Paint += new PaintEventHandler(btn_Paint);
                roundButton37.Paint += new PaintEventHandler(btn_Paint);
                roundButton38.Paint += new PaintEventHandler(btn_Paint);
                roundButton39.Paint += new PaintEventHandler(btn_Paint);
                roundButton40.Paint += new PaintEventHandler(btn_Paint);
                roundButton41.Paint += new PaintEventHandler(btn_Paint);
                roundButton42.Paint += new PaintEventHandler(btn_Paint);
                roundButton43.Paint += new PaintEventHandler(btn_Paint);
                roundButton44.Paint += new PaintEventHandler(btn_Paint);
                roundButton45.Paint += new PaintEventHandler(btn_Paint);
                roundButton47.Paint += new PaintEventHandler(btn_Paint);
			}
			catch (Exception eg)
			{
				MessageBox.Show(eg.Message.ToString(),"Error");
			}
		}

		private void txtuid_TextChanged(object sender, System.EventArgs e)
		{
		
		}

		/// <summary>
		/// Opens the change-password panel only after the current password in txtpwd passes the
		/// same checks as login. A non-fixed ID must be an active employee, and the fixed ID is
		/// checked against POS_COMP. On success the ID is remembered in cpwdUid.
		/// </summary>
		private void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
		{
			objmain objmn=new objmain();
			SqlCommand cmd=new SqlCommand();
			SqlDataReader dr;
			// ToUpper makes the fixed-ID comparison case-insensitive, as in btnok_Click. Here,
			// though, an unknown employee ID also reports "Incorrect Password".
			if(txtuid.Text.ToUpper()!="ASAPPOS")
			{
				cmd.CommandText ="select pwd from POS_emp_Mst where userid=@userid and status='A'";
				cmd.Parameters.AddWithValue("@userid", txtuid.Text.Trim());
				cmd.Connection =globalclass.conn ;
				dr=cmd.ExecuteReader();
				if(dr.Read ())
				{
					// The typed password is trimmed here, and in the fixed-ID branch below it is
					// trimmed only when a stored pwd exists. The empty-pwd and no-row cases
					// require the literal exactly.
					if(objmn.Dcr_Pass(dr["pwd"].ToString())==txtpwd.Text.Trim())
					{
					}
					else
					{
						dr.Dispose();
						cmd.Dispose();
						MessageBox.Show("Incorrect Password","Password");
						return;
					}
					dr.Dispose();
					cmd.Dispose();
				}
				else
				{
					dr.Dispose();
					cmd.Dispose();
					MessageBox.Show("Incorrect Password","Password");
					return;
				}
			}
			else
			{
				// Unlike btnok_Click, this path does not first check sysobjects, so it relies on
				// POS_comp existing.
				cmd.CommandText = "select pwd from POS_comp";
				cmd.Connection=globalclass.conn ;
				dr=cmd.ExecuteReader();
				if(dr.Read ())
				{
					// The rules match btnok_Click: an empty stored pwd accepts only the literal
					// default password, and otherwise the value from Dcr_Pass must match.
					if(dr["pwd"].ToString()=="")
					{
						if(txtpwd.Text=="master")
						{
						}
						else
						{
							dr.Dispose();
							cmd.Dispose();
							MessageBox.Show("Incorrect Password","Password");
							return;
						}
					}
					else
					{
						if(objmn.Dcr_Pass(dr["pwd"].ToString())==txtpwd.Text.Trim())
						{
						}
						else
						{
							dr.Dispose();
							cmd.Dispose();
							MessageBox.Show("Incorrect Password","Password");
							return;
						}
					}
				}
				else 
				{
					// POS_comp has no row, so only the literal default password opens the panel.
					dr.Dispose();
					cmd.Dispose();
					if(txtpwd.Text=="master")
					{
					}
					else
					{
						MessageBox.Show("Incorrect Password","Password");
						return;
					}
				}
				dr.Dispose();
				cmd.Dispose();
			}
			// The ID is captured now, so the later update targets the account that was verified,
			// even if txtuid changes while the panel is open.
			cpwdUid=txtuid.Text;
			panel1.Visible=true;
			
		}

		/// <summary>
		/// Character 27 is Escape. With KeyPreview on, Escape pressed in any control asks for
		/// confirmation and then ends the application through Application.Exit.
		/// </summary>
		private void frmloginnontouch_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
		{
			if(e.KeyChar==27)
			{
				DialogResult i=MessageBox.Show("Sure to Exit","Exit",MessageBoxButtons.YesNo);
				if(i==DialogResult.Yes)
					Application.Exit();
			}
		}
		/// <summary>
		/// Each of the four Enter handlers points the on-screen keyboard at its own input,
		/// following the mapping of keyindx.
		/// </summary>
		private void txtuid_Enter(object sender, System.EventArgs e)
		{
			keyindx=0;
		}
		private void txtpwd_Enter(object sender, System.EventArgs e)
		{
			keyindx=1;
		}
		private void txtNewPwd_Enter(object sender, System.EventArgs e)
		{
			keyindx=2;
		}
		private void txtConfirmPwd_Enter(object sender, System.EventArgs e)
		{
			keyindx=3;
		}
		/// <summary>
		/// Caps toggle. It looks only at roundButton21's text: "a" means lowercase, so buttons 11
		/// to 37 are uppercased; any other text lowercases them. Pressing it once turns "a" into
		/// "A", and pressing again sees "A" and restores "a". Button 30 ("@") is unaffected by
		/// either case change.
		/// </summary>
		private void roundButton45_Click(object sender, System.EventArgs e)
		{
			if(roundButton21.Text=="a")
			{
				roundButton11.Text=roundButton11.Text.ToUpper();
				roundButton12.Text=roundButton12.Text.ToUpper();
				roundButton13.Text=roundButton13.Text.ToUpper();
				roundButton14.Text=roundButton14.Text.ToUpper();
				roundButton15.Text=roundButton15.Text.ToUpper();
				roundButton16.Text=roundButton16.Text.ToUpper();
				roundButton17.Text=roundButton17.Text.ToUpper();
				roundButton18.Text=roundButton18.Text.ToUpper();
				roundButton19.Text=roundButton19.Text.ToUpper();
				roundButton20.Text=roundButton20.Text.ToUpper();
				roundButton21.Text=roundButton21.Text.ToUpper();
				roundButton22.Text=roundButton22.Text.ToUpper();
				roundButton23.Text=roundButton23.Text.ToUpper();
				roundButton24.Text=roundButton24.Text.ToUpper();
				roundButton25.Text=roundButton25.Text.ToUpper();
				roundButton26.Text=roundButton26.Text.ToUpper();
				roundButton27.Text=roundButton27.Text.ToUpper();
				roundButton28.Text=roundButton28.Text.ToUpper();
				roundButton29.Text=roundButton29.Text.ToUpper();
				roundButton30.Text=roundButton30.Text.ToUpper();
				roundButton31.Text=roundButton31.Text.ToUpper();
				roundButton32.Text=roundButton32.Text.ToUpper();
				roundButton33.Text=roundButton33.Text.ToUpper();
				roundButton34.Text=roundButton34.Text.ToUpper();
				roundButton35.Text=roundButton35.Text.ToUpper();
				roundButton36.Text=roundButton36.Text.ToUpper();
				roundButton37.Text=roundButton37.Text.ToUpper();
			}
			else
			{
				roundButton11.Text=roundButton11.Text.ToLower();
				roundButton12.Text=roundButton12.Text.ToLower();
				roundButton13.Text=roundButton13.Text.ToLower();
				roundButton14.Text=roundButton14.Text.ToLower();
				roundButton15.Text=roundButton15.Text.ToLower();
				roundButton16.Text=roundButton16.Text.ToLower();
				roundButton17.Text=roundButton17.Text.ToLower();
				roundButton18.Text=roundButton18.Text.ToLower();
				roundButton19.Text=roundButton19.Text.ToLower();
				roundButton20.Text=roundButton20.Text.ToLower();
				roundButton21.Text=roundButton21.Text.ToLower();
				roundButton22.Text=roundButton22.Text.ToLower();
				roundButton23.Text=roundButton23.Text.ToLower();
				roundButton24.Text=roundButton24.Text.ToLower();
				roundButton25.Text=roundButton25.Text.ToLower();
				roundButton26.Text=roundButton26.Text.ToLower();
				roundButton27.Text=roundButton27.Text.ToLower();
				roundButton28.Text=roundButton28.Text.ToLower();
				roundButton29.Text=roundButton29.Text.ToLower();
				roundButton30.Text=roundButton30.Text.ToLower();
				roundButton31.Text=roundButton31.Text.ToLower();
				roundButton32.Text=roundButton32.Text.ToLower();
				roundButton33.Text=roundButton33.Text.ToLower();
				roundButton34.Text=roundButton34.Text.ToLower();
				roundButton35.Text=roundButton35.Text.ToLower();
				roundButton36.Text=roundButton36.Text.ToLower();
				roundButton37.Text=roundButton37.Text.ToLower();
			}
		}

		/// <summary>
		/// Clear key. It empties only the input selected by keyindx, not all four.
		/// </summary>
		private void roundButton47_Click(object sender, System.EventArgs e)
		{
			if(keyindx==0)
				txtuid.Text="";
			else if(keyindx==1)
				txtpwd.Text="";
			else if(keyindx==2)
				txtNewPwd.Text="";
			else if(keyindx==3)
				txtConfirmPwd.Text="";
		}

		private void btnkeyclose_Click(object sender, System.EventArgs e)
		{
			pnlKeyboard.Visible=false;
		}

		/// <summary>
		/// Each letter, digit and symbol key appends its current caption to the input selected by
		/// keyindx. After Caps the caption is uppercase, so "a" becomes "A". Appending replaces
		/// Text, which puts the caret at the start of a TextBox. Any keyindx value outside 0 to 3
		/// makes the key do nothing.
		/// </summary>
		private void roundButton1_Click(object sender, System.EventArgs e)
		{
			if(keyindx==0)
				txtuid.Text=txtuid.Text+roundButton1.Text;
			else if(keyindx==1)
				txtpwd.Text=txtpwd.Text+roundButton1.Text;
			else if(keyindx==2)
				txtNewPwd.Text=txtNewPwd.Text+roundButton1.Text;
			else if(keyindx==3)
				txtConfirmPwd.Text=txtConfirmPwd.Text+roundButton1.Text;
		}

		private void roundButton2_Click(object sender, System.EventArgs e)
		{
			if(keyindx==0)
				txtuid.Text=txtuid.Text+roundButton2.Text;
			else if(keyindx==1)
				txtpwd.Text=txtpwd.Text+roundButton2.Text;
			else if(keyindx==2)
				txtNewPwd.Text=txtNewPwd.Text+roundButton2.Text;
			else if(keyindx==3)
				txtConfirmPwd.Text=txtConfirmPwd.Text+roundButton2.Text;
		}

		private void roundButton3_Click(object sender, System.EventArgs e)
		{
			if(keyindx==0)
				txtuid.Text=txtuid.Text+roundButton3.Text;
			else if(keyindx==1)
				txtpwd.Text=txtpwd.Text+roundButton3.Text;
			else if(keyindx==2)
				txtNewPwd.Text=txtNewPwd.Text+roundButton3.Text;
			else if(keyindx==3)
				txtConfirmPwd.Text=txtConfirmPwd.Text+roundButton3.Text;
		}

		private void roundButton4_Click(object sender, System.EventArgs e)
		{
			if(keyindx==0)
				txtuid.Text=txtuid.Text+roundButton4.Text;
			else if(keyindx==1)
				txtpwd.Text=txtpwd.Text+roundButton4.Text;
			else if(keyindx==2)
				txtNewPwd.Text=txtNewPwd.Text+roundButton4.Text;
			else if(keyindx==3)
				txtConfirmPwd.Text=txtConfirmPwd.Text+roundButton4.Text;
		}

		private void roundButton5_Click(object sender, System.EventArgs e)
		{
			if(keyindx==0)
				txtuid.Text=txtuid.Text+roundButton5.Text;
			else if(keyindx==1)
				txtpwd.Text=txtpwd.Text+roundButton5.Text;
			else if(keyindx==2)
				txtNewPwd.Text=txtNewPwd.Text+roundButton5.Text;
			else if(keyindx==3)
				txtConfirmPwd.Text=txtConfirmPwd.Text+roundButton5.Text;
		}

		private void roundButton6_Click(object sender, System.EventArgs e)
		{
			if(keyindx==0)
				txtuid.Text=txtuid.Text+roundButton6.Text;
			else if(keyindx==1)
				txtpwd.Text=txtpwd.Text+roundButton6.Text;
			else if(keyindx==2)
				txtNewPwd.Text=txtNewPwd.Text+roundButton6.Text;
			else if(keyindx==3)
				txtConfirmPwd.Text=txtConfirmPwd.Text+roundButton6.Text;
		}

		private void roundButton7_Click(object sender, System.EventArgs e)
		{
			if(keyindx==0)
				txtuid.Text=txtuid.Text+roundButton7.Text;
			else if(keyindx==1)
				txtpwd.Text=txtpwd.Text+roundButton7.Text;
			else if(keyindx==2)
				txtNewPwd.Text=txtNewPwd.Text+roundButton7.Text;
			else if(keyindx==3)
				txtConfirmPwd.Text=txtConfirmPwd.Text+roundButton7.Text;
		}

		private void roundButton8_Click(object sender, System.EventArgs e)
		{
			if(keyindx==0)
				txtuid.Text=txtuid.Text+roundButton8.Text;
			else if(keyindx==1)
				txtpwd.Text=txtpwd.Text+roundButton8.Text;
			else if(keyindx==2)
				txtNewPwd.Text=txtNewPwd.Text+roundButton8.Text;
			else if(keyindx==3)
				txtConfirmPwd.Text=txtConfirmPwd.Text+roundButton8.Text;
		}

		private void roundButton9_Click(object sender, System.EventArgs e)
		{
			if(keyindx==0)
				txtuid.Text=txtuid.Text+roundButton9.Text;
			else if(keyindx==1)
				txtpwd.Text=txtpwd.Text+roundButton9.Text;
			else if(keyindx==2)
				txtNewPwd.Text=txtNewPwd.Text+roundButton9.Text;
			else if(keyindx==3)
				txtConfirmPwd.Text=txtConfirmPwd.Text+roundButton9.Text;
		}

		private void roundButton10_Click(object sender, System.EventArgs e)
		{
			if(keyindx==0)
				txtuid.Text=txtuid.Text+roundButton10.Text;
			else if(keyindx==1)
				txtpwd.Text=txtpwd.Text+roundButton10.Text;
			else if(keyindx==2)
				txtNewPwd.Text=txtNewPwd.Text+roundButton10.Text;
			else if(keyindx==3)
				txtConfirmPwd.Text=txtConfirmPwd.Text+roundButton10.Text;
		}

		private void roundButton11_Click(object sender, System.EventArgs e)
		{
			if(keyindx==0)
				txtuid.Text=txtuid.Text+roundButton11.Text;
			else if(keyindx==1)
				txtpwd.Text=txtpwd.Text+roundButton11.Text;
			else if(keyindx==2)
				txtNewPwd.Text=txtNewPwd.Text+roundButton11.Text;
			else if(keyindx==3)
				txtConfirmPwd.Text=txtConfirmPwd.Text+roundButton11.Text;
		}

		private void roundButton12_Click(object sender, System.EventArgs e)
		{
			if(keyindx==0)
				txtuid.Text=txtuid.Text+roundButton12.Text;
			else if(keyindx==1)
				txtpwd.Text=txtpwd.Text+roundButton12.Text;
			else if(keyindx==2)
				txtNewPwd.Text=txtNewPwd.Text+roundButton12.Text;
			else if(keyindx==3)
				txtConfirmPwd.Text=txtConfirmPwd.Text+roundButton12.Text;
		}

		private void roundButton13_Click(object sender, System.EventArgs e)
		{
			if(keyindx==0)
				txtuid.Text=txtuid.Text+roundButton13.Text;
			else if(keyindx==1)
				txtpwd.Text=txtpwd.Text+roundButton13.Text;
			else if(keyindx==2)
				txtNewPwd.Text=txtNewPwd.Text+roundButton13.Text;
			else if(keyindx==3)
				txtConfirmPwd.Text=txtConfirmPwd.Text+roundButton13.Text;
		}

		private void roundButton14_Click(object sender, System.EventArgs e)
		{
			if(keyindx==0)
				txtuid.Text=txtuid.Text+roundButton14.Text;
			else if(keyindx==1)
				txtpwd.Text=txtpwd.Text+roundButton14.Text;
			else if(keyindx==2)
				txtNewPwd.Text=txtNewPwd.Text+roundButton14.Text;
			else if(keyindx==3)
				txtConfirmPwd.Text=txtConfirmPwd.Text+roundButton14.Text;
		}

		private void roundButton15_Click(object sender, System.EventArgs e)
		{
			if(keyindx==0)
				txtuid.Text=txtuid.Text+roundButton15.Text;
			else if(keyindx==1)
				txtpwd.Text=txtpwd.Text+roundButton15.Text;
			else if(keyindx==2)
				txtNewPwd.Text=txtNewPwd.Text+roundButton15.Text;
			else if(keyindx==3)
				txtConfirmPwd.Text=txtConfirmPwd.Text+roundButton15.Text;
		}

		private void roundButton16_Click(object sender, System.EventArgs e)
		{
			if(keyindx==0)
				txtuid.Text=txtuid.Text+roundButton16.Text;
			else if(keyindx==1)
				txtpwd.Text=txtpwd.Text+roundButton16.Text;
			else if(keyindx==2)
				txtNewPwd.Text=txtNewPwd.Text+roundButton16.Text;
			else if(keyindx==3)
				txtConfirmPwd.Text=txtConfirmPwd.Text+roundButton16.Text;
		}

		private void roundButton17_Click(object sender, System.EventArgs e)
		{
			if(keyindx==0)
				txtuid.Text=txtuid.Text+roundButton17.Text;
			else if(keyindx==1)
				txtpwd.Text=txtpwd.Text+roundButton17.Text;
			else if(keyindx==2)
				txtNewPwd.Text=txtNewPwd.Text+roundButton17.Text;
			else if(keyindx==3)
				txtConfirmPwd.Text=txtConfirmPwd.Text+roundButton17.Text;
		}

		private void roundButton18_Click(object sender, System.EventArgs e)
		{
			if(keyindx==0)
				txtuid.Text=txtuid.Text+roundButton18.Text;
			else if(keyindx==1)
				txtpwd.Text=txtpwd.Text+roundButton18.Text;
			else if(keyindx==2)
				txtNewPwd.Text=txtNewPwd.Text+roundButton18.Text;
			else if(keyindx==3)
				txtConfirmPwd.Text=txtConfirmPwd.Text+roundButton18.Text;
		}

		private void roundButton19_Click(object sender, System.EventArgs e)
		{
			if(keyindx==0)
				txtuid.Text=txtuid.Text+roundButton19.Text;
			else if(keyindx==1)
				txtpwd.Text=txtpwd.Text+roundButton19.Text;
			else if(keyindx==2)
				txtNewPwd.Text=txtNewPwd.Text+roundButton19.Text;
			else if(keyindx==3)
				txtConfirmPwd.Text=txtConfirmPwd.Text+roundButton19.Text;
		}

		private void roundButton20_Click(object sender, System.EventArgs e)
		{
			if(keyindx==0)
				txtuid.Text=txtuid.Text+roundButton20.Text;
			else if(keyindx==1)
				txtpwd.Text=txtpwd.Text+roundButton20.Text;
			else if(keyindx==2)
				txtNewPwd.Text=txtNewPwd.Text+roundButton20.Text;
			else if(keyindx==3)
				txtConfirmPwd.Text=txtConfirmPwd.Text+roundButton20.Text;
		}

		private void roundButton21_Click(object sender, System.EventArgs e)
		{
			if(keyindx==0)
				txtuid.Text=txtuid.Text+roundButton21.Text;
			else if(keyindx==1)
				txtpwd.Text=txtpwd.Text+roundButton21.Text;
			else if(keyindx==2)
				txtNewPwd.Text=txtNewPwd.Text+roundButton21.Text;
			else if(keyindx==3)
				txtConfirmPwd.Text=txtConfirmPwd.Text+roundButton21.Text;
		}

		private void roundButton22_Click(object sender, System.EventArgs e)
		{
			if(keyindx==0)
				txtuid.Text=txtuid.Text+roundButton22.Text;
			else if(keyindx==1)
				txtpwd.Text=txtpwd.Text+roundButton22.Text;
			else if(keyindx==2)
				txtNewPwd.Text=txtNewPwd.Text+roundButton22.Text;
			else if(keyindx==3)
				txtConfirmPwd.Text=txtConfirmPwd.Text+roundButton22.Text;
		}

		private void roundButton23_Click(object sender, System.EventArgs e)
		{
			if(keyindx==0)
				txtuid.Text=txtuid.Text+roundButton23.Text;
			else if(keyindx==1)
				txtpwd.Text=txtpwd.Text+roundButton23.Text;
			else if(keyindx==2)
				txtNewPwd.Text=txtNewPwd.Text+roundButton23.Text;
			else if(keyindx==3)
				txtConfirmPwd.Text=txtConfirmPwd.Text+roundButton23.Text;
		}

		private void roundButton24_Click(object sender, System.EventArgs e)
		{
			if(keyindx==0)
				txtuid.Text=txtuid.Text+roundButton24.Text;
			else if(keyindx==1)
				txtpwd.Text=txtpwd.Text+roundButton24.Text;
			else if(keyindx==2)
				txtNewPwd.Text=txtNewPwd.Text+roundButton24.Text;
			else if(keyindx==3)
				txtConfirmPwd.Text=txtConfirmPwd.Text+roundButton24.Text;
		}

		private void roundButton25_Click(object sender, System.EventArgs e)
		{
			if(keyindx==0)
				txtuid.Text=txtuid.Text+roundButton25.Text;
			else if(keyindx==1)
				txtpwd.Text=txtpwd.Text+roundButton25.Text;
			else if(keyindx==2)
				txtNewPwd.Text=txtNewPwd.Text+roundButton25.Text;
			else if(keyindx==3)
				txtConfirmPwd.Text=txtConfirmPwd.Text+roundButton25.Text;
		}

		private void roundButton26_Click(object sender, System.EventArgs e)
		{
			if(keyindx==0)
				txtuid.Text=txtuid.Text+roundButton26.Text;
			else if(keyindx==1)
				txtpwd.Text=txtpwd.Text+roundButton26.Text;
			else if(keyindx==2)
				txtNewPwd.Text=txtNewPwd.Text+roundButton26.Text;
			else if(keyindx==3)
				txtConfirmPwd.Text=txtConfirmPwd.Text+roundButton26.Text;
		}

		private void roundButton27_Click(object sender, System.EventArgs e)
		{
			if(keyindx==0)
				txtuid.Text=txtuid.Text+roundButton27.Text;
			else if(keyindx==1)
				txtpwd.Text=txtpwd.Text+roundButton27.Text;
			else if(keyindx==2)
				txtNewPwd.Text=txtNewPwd.Text+roundButton27.Text;
			else if(keyindx==3)
				txtConfirmPwd.Text=txtConfirmPwd.Text+roundButton27.Text;
		}

		private void roundButton28_Click(object sender, System.EventArgs e)
		{
			if(keyindx==0)
				txtuid.Text=txtuid.Text+roundButton28.Text;
			else if(keyindx==1)
				txtpwd.Text=txtpwd.Text+roundButton28.Text;
			else if(keyindx==2)
				txtNewPwd.Text=txtNewPwd.Text+roundButton28.Text;
			else if(keyindx==3)
				txtConfirmPwd.Text=txtConfirmPwd.Text+roundButton28.Text;
		}

		private void roundButton29_Click(object sender, System.EventArgs e)
		{
			if(keyindx==0)
				txtuid.Text=txtuid.Text+roundButton29.Text;
			else if(keyindx==1)
				txtpwd.Text=txtpwd.Text+roundButton29.Text;
			else if(keyindx==2)
				txtNewPwd.Text=txtNewPwd.Text+roundButton29.Text;
			else if(keyindx==3)
				txtConfirmPwd.Text=txtConfirmPwd.Text+roundButton29.Text;
		}

		private void roundButton30_Click(object sender, System.EventArgs e)
		{
			if(keyindx==0)
				txtuid.Text=txtuid.Text+roundButton30.Text;
			else if(keyindx==1)
				txtpwd.Text=txtpwd.Text+roundButton30.Text;
			else if(keyindx==2)
				txtNewPwd.Text=txtNewPwd.Text+roundButton30.Text;
			else if(keyindx==3)
				txtConfirmPwd.Text=txtConfirmPwd.Text+roundButton30.Text;
		}

		private void roundButton31_Click(object sender, System.EventArgs e)
		{
			if(keyindx==0)
				txtuid.Text=txtuid.Text+roundButton31.Text;
			else if(keyindx==1)
				txtpwd.Text=txtpwd.Text+roundButton31.Text;
			else if(keyindx==2)
				txtNewPwd.Text=txtNewPwd.Text+roundButton31.Text;
			else if(keyindx==3)
				txtConfirmPwd.Text=txtConfirmPwd.Text+roundButton31.Text;
		}

		private void roundButton32_Click(object sender, System.EventArgs e)
		{
			if(keyindx==0)
				txtuid.Text=txtuid.Text+roundButton32.Text;
			else if(keyindx==1)
				txtpwd.Text=txtpwd.Text+roundButton32.Text;
			else if(keyindx==2)
				txtNewPwd.Text=txtNewPwd.Text+roundButton32.Text;
			else if(keyindx==3)
				txtConfirmPwd.Text=txtConfirmPwd.Text+roundButton32.Text;
		}

		private void roundButton33_Click(object sender, System.EventArgs e)
		{
			if(keyindx==0)
				txtuid.Text=txtuid.Text+roundButton33.Text;
			else if(keyindx==1)
				txtpwd.Text=txtpwd.Text+roundButton33.Text;
			else if(keyindx==2)
				txtNewPwd.Text=txtNewPwd.Text+roundButton33.Text;
			else if(keyindx==3)
				txtConfirmPwd.Text=txtConfirmPwd.Text+roundButton33.Text;
		}

		private void roundButton34_Click(object sender, System.EventArgs e)
		{
			if(keyindx==0)
				txtuid.Text=txtuid.Text+roundButton34.Text;
			else if(keyindx==1)
				txtpwd.Text=txtpwd.Text+roundButton34.Text;
			else if(keyindx==2)
				txtNewPwd.Text=txtNewPwd.Text+roundButton34.Text;
			else if(keyindx==3)
				txtConfirmPwd.Text=txtConfirmPwd.Text+roundButton34.Text;
		}

		private void roundButton35_Click(object sender, System.EventArgs e)
		{
			if(keyindx==0)
				txtuid.Text=txtuid.Text+roundButton35.Text;
			else if(keyindx==1)
				txtpwd.Text=txtpwd.Text+roundButton35.Text;
			else if(keyindx==2)
				txtNewPwd.Text=txtNewPwd.Text+roundButton35.Text;
			else if(keyindx==3)
				txtConfirmPwd.Text=txtConfirmPwd.Text+roundButton35.Text;
		}

		private void roundButton36_Click(object sender, System.EventArgs e)
		{
			if(keyindx==0)
				txtuid.Text=txtuid.Text+roundButton36.Text;
			else if(keyindx==1)
				txtpwd.Text=txtpwd.Text+roundButton36.Text;
			else if(keyindx==2)
				txtNewPwd.Text=txtNewPwd.Text+roundButton36.Text;
			else if(keyindx==3)
				txtConfirmPwd.Text=txtConfirmPwd.Text+roundButton36.Text;
		}

		private void roundButton37_Click(object sender, System.EventArgs e)
		{
			if(keyindx==0)
				txtuid.Text=txtuid.Text+roundButton37.Text;
			else if(keyindx==1)
				txtpwd.Text=txtpwd.Text+roundButton37.Text;
			else if(keyindx==2)
				txtNewPwd.Text=txtNewPwd.Text+roundButton37.Text;
			else if(keyindx==3)
				txtConfirmPwd.Text=txtConfirmPwd.Text+roundButton37.Text;
		}

		private void roundButton38_Click(object sender, System.EventArgs e)
		{
			if(keyindx==0)
				txtuid.Text=txtuid.Text+roundButton38.Text;
			else if(keyindx==1)
				txtpwd.Text=txtpwd.Text+roundButton38.Text;
			else if(keyindx==2)
				txtNewPwd.Text=txtNewPwd.Text+roundButton38.Text;
			else if(keyindx==3)
				txtConfirmPwd.Text=txtConfirmPwd.Text+roundButton38.Text;
		}

		private void roundButton39_Click(object sender, System.EventArgs e)
		{
			if(keyindx==0)
				txtuid.Text=txtuid.Text+roundButton39.Text;
			else if(keyindx==1)
				txtpwd.Text=txtpwd.Text+roundButton39.Text;
			else if(keyindx==2)
				txtNewPwd.Text=txtNewPwd.Text+roundButton39.Text;
			else if(keyindx==3)
				txtConfirmPwd.Text=txtConfirmPwd.Text+roundButton39.Text;
		}

		private void roundButton40_Click(object sender, System.EventArgs e)
		{
			if(keyindx==0)
				txtuid.Text=txtuid.Text+roundButton40.Text;
			else if(keyindx==1)
				txtpwd.Text=txtpwd.Text+roundButton40.Text;
			else if(keyindx==2)
				txtNewPwd.Text=txtNewPwd.Text+roundButton40.Text;
			else if(keyindx==3)
				txtConfirmPwd.Text=txtConfirmPwd.Text+roundButton40.Text;
		}

		private void roundButton41_Click(object sender, System.EventArgs e)
		{
			if(keyindx==0)
				txtuid.Text=txtuid.Text+roundButton41.Text;
			else if(keyindx==1)
				txtpwd.Text=txtpwd.Text+roundButton41.Text;
			else if(keyindx==2)
				txtNewPwd.Text=txtNewPwd.Text+roundButton41.Text;
			else if(keyindx==3)
				txtConfirmPwd.Text=txtConfirmPwd.Text+roundButton41.Text;
		}

		private void roundButton42_Click(object sender, System.EventArgs e)
		{
			if(keyindx==0)
				txtuid.Text=txtuid.Text+roundButton42.Text;
			else if(keyindx==1)
				txtpwd.Text=txtpwd.Text+roundButton42.Text;
			else if(keyindx==2)
				txtNewPwd.Text=txtNewPwd.Text+roundButton42.Text;
			else if(keyindx==3)
				txtConfirmPwd.Text=txtConfirmPwd.Text+roundButton42.Text;
		}

		private void roundButton43_Click(object sender, System.EventArgs e)
		{
			if(keyindx==0)
				txtuid.Text=txtuid.Text+roundButton43.Text;
			else if(keyindx==1)
				txtpwd.Text=txtpwd.Text+roundButton43.Text;
			else if(keyindx==2)
				txtNewPwd.Text=txtNewPwd.Text+roundButton43.Text;
			else if(keyindx==3)
				txtConfirmPwd.Text=txtConfirmPwd.Text+roundButton43.Text;
		}

		private void roundButton44_Click(object sender, System.EventArgs e)
		{
			if(keyindx==0)
				txtuid.Text=txtuid.Text+roundButton44.Text;
			else if(keyindx==1)
				txtpwd.Text=txtpwd.Text+roundButton44.Text;
			else if(keyindx==2)
				txtNewPwd.Text=txtNewPwd.Text+roundButton44.Text;
			else if(keyindx==3)
				txtConfirmPwd.Text=txtConfirmPwd.Text+roundButton44.Text;
		}

		#region " Change Password "
		/// <summary>
		/// Hides the change-password panel without clearing txtNewPwd or txtConfirmPwd.
		/// </summary>
		private void btncpwdclose_Click(object sender, System.EventArgs e)
		{
			panel1.Visible=false;
		}

		/// <summary>
		/// Writes the new password for the account in cpwdUid. Nothing here re-checks the current
		/// password; that happened when linkLabel1_LinkClicked opened the panel.
		/// </summary>
		private void btnCpwdok_Click(object sender, System.EventArgs e)
		{
			objmain objmn=new objmain();
			// The comparison is exact and case-sensitive. Two empty fields count as matching, so
			// an empty new password is stored as whatever Enc_Pass returns for "".
			if(txtNewPwd.Text== txtConfirmPwd.Text)
			{
				SqlCommand cmd=new SqlCommand ();
				// cpwdUid is compared in upper case, so it uses the same case-insensitive fixed-ID
				// rule as sign-in.
				if(cpwdUid.ToUpper()=="ASAPPOS")
				{
					// The statement has no WHERE clause, so it sets pwd on every POS_COMP row.
					// btnok_Click and linkLabel1_LinkClicked read only the first row.
					cmd.CommandText="Update POS_COMP set pwd=@pwd";
					cmd.Parameters.AddWithValue("@pwd", objmn.Enc_Pass(txtConfirmPwd.Text));
					cmd.Connection =globalclass.conn;
					cmd.ExecuteNonQuery();
				}
				else
				{
					// The update targets the trimmed ID without a status filter. If no row
					// matches, ExecuteNonQuery affects zero rows and the code still continues as
					// if it succeeded.
					cmd.CommandText="Update POS_emp_Mst set pwd=@pwd where  userid=@userid ";
					cmd.Parameters.AddWithValue("@pwd", objmn.Enc_Pass(txtConfirmPwd.Text));
					cmd.Parameters.AddWithValue("@userid", cpwdUid.Trim());
					cmd.Connection=globalclass.conn ;
					cmd.ExecuteNonQuery();
				}
			}
			else
			{
				MessageBox.Show("New Password does not match with Confirm Password","Confirm Password");
				return;
			}
			// The old password is cleared so the next login must use the new one. The new and
			// confirm fields keep their text.
			txtpwd.Text="";
			panel1.Visible=false;
		}
		#endregion

		/// <summary>
		/// Toggles the on-screen keyboard panel, which the designer hides at start.
		/// </summary>
		private void btnkeyboard_Click(object sender, System.EventArgs e)
		{
			if(pnlKeyboard.Visible)
				pnlKeyboard.Visible=false;
			else
				pnlKeyboard.Visible=true;		
		}

        private void txtNewPwd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
            }
        }

        private void txtConfirmPwd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                e.SuppressKeyPress = true;
            }
        }

		/// <summary>
		/// Enter in the ID box jumps straight to the password box. SuppressKeyPress stops the key
		/// from reaching the combo box as input.
		/// </summary>
		private void txtuid_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				txtpwd.Focus();
				e.SuppressKeyPress = true;
			}
		
		}
		/// <summary>
		/// Enter in the password box focuses the OK button; it does not log in. A further Enter
		/// press then activates the focused button.
		/// </summary>
		private void txtpwd_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == Keys.Return)
			{
				btnok.Focus();
				e.SuppressKeyPress = true;
			}
		}

		/// <summary>
		/// Backspace key. It removes the last character of the input selected by keyindx; for
		/// example, "abc" becomes "ab".
		/// </summary>
		private void btnback_Click(object sender, System.EventArgs e)
		{
			try
			{
				// On an empty input, Length - 1 is -1, so Substring throws
				// ArgumentOutOfRangeException. The empty catch swallows it and the input stays
				// empty.
				if(keyindx==0)
					txtuid.Text=txtuid.Text.Substring(0,txtuid.Text.Length-1);
				else if(keyindx==1)
					txtpwd.Text=txtpwd.Text.Substring(0,txtpwd.Text.Length-1);
				else if(keyindx==2)
					txtNewPwd.Text=txtNewPwd.Text.Substring(0,txtNewPwd.Text.Length-1);
				else if(keyindx==3)
					txtConfirmPwd.Text=txtConfirmPwd.Text.Substring(0,txtConfirmPwd.Text.Length-1);
			}
			catch
			{

			}
		}

		/// <summary>
		/// Fills the password panel with a sky-blue to light-cyan gradient. The gradient is built
		/// from the form's client rectangle, not the panel's.
		/// </summary>
		private void panel1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
		{
            try
            {
                // LinearGradientBrush throws ArgumentException for a zero-width or zero-height
                // rectangle, for example while the form is minimized. The catch leaves the panel
                // unpainted instead of crashing.
                using (LinearGradientBrush linGrBrush = new LinearGradientBrush(
                   this.ClientRectangle,
                   Color.SkyBlue,
                   Color.LightCyan,
                   90))
                {
                    e.Graphics.FillRectangle(linGrBrush, this.ClientRectangle);
                }
            }
            catch { }
		}

		/// <summary>
		/// Activated fires every time the form regains focus. bolflag limits globalclass.ResizeAll
		/// to the first activation, after the form has been maximized and laid out.
		/// </summary>
		private void frmloginnontouch_Activated(object sender, System.EventArgs e)
		{
            if (!bolflag)
            {
                globalclass.ResizeAll(this);
                bolflag = true;
            }
		}

		/// <summary>
		/// The ";" key. It appends like the other character keys but gets no custom border, because
		/// frmloginnontouch_Load does not attach btn_Paint to it.
		/// </summary>
		private void button1_Click(object sender, System.EventArgs e)
		{
			if(keyindx==0)
				txtuid.Text=txtuid.Text+button1.Text;
			else if(keyindx==1)
				txtpwd.Text=txtpwd.Text+button1.Text;
			else if(keyindx==2)
				txtNewPwd.Text=txtNewPwd.Text+button1.Text;
			else if(keyindx==3)
				txtConfirmPwd.Text=txtConfirmPwd.Text+button1.Text;
		}

        /// <summary>
        /// This handler and the following button Paint handlers draw the same 4-pixel
        /// ControlLightLight outset border as btn_Paint, each on one named button that the designer
        /// wires directly.
        /// </summary>
        private void btnCpwdok_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, btnCpwdok.ClientRectangle, SystemColors.ControlLightLight, 4, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 4, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 4, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 4, ButtonBorderStyle.Outset);
        }

        private void btncpwdclose_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, btncpwdclose.ClientRectangle, SystemColors.ControlLightLight, 4, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 4, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 4, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 4, ButtonBorderStyle.Outset);
        }
        private void btnkeyboard_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, btnkeyboard.ClientRectangle, SystemColors.ControlLightLight, 4, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 4, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 4, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 4, ButtonBorderStyle.Outset);
        }
        private void btnok_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, btnok.ClientRectangle, SystemColors.ControlLightLight, 4, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 4, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 4, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 4, ButtonBorderStyle.Outset);
        }
        private void btnclose_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, btnclose.ClientRectangle, SystemColors.ControlLightLight, 4, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 4, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 4, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 4, ButtonBorderStyle.Outset);
        }

        private void btnkeyclose_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, btnkeyclose.ClientRectangle, SystemColors.ControlLightLight, 4, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 4, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 4, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 4, ButtonBorderStyle.Outset);
        }
        private void btnback_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, btnback.ClientRectangle, SystemColors.ControlLightLight, 4, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 4, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 4, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 4, ButtonBorderStyle.Outset);
        }
        /// <summary>
        /// The keyboard panel's border is 5 pixels wide, one wider than the buttons' border.
        /// </summary>
        private void pnlKeyboard_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, pnlKeyboard.ClientRectangle, SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset);
        }
        /// <summary>
        /// Disposes the designer's component container, which owns imageList1 and timer1, before
        /// the base Form releases its controls and window handle.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmloginnontouch));
            this.lblCompName = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.txtpwd = new System.Windows.Forms.TextBox();
            this.btnok = new System.Windows.Forms.Button();
            this.btnclose = new System.Windows.Forms.Button();
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.pnlKeyboard = new System.Windows.Forms.Panel();
            this.button1 = new System.Windows.Forms.Button();
            this.btnkeyclose = new System.Windows.Forms.Button();
            this.roundButton45 = new System.Windows.Forms.Button();
            this.roundButton47 = new System.Windows.Forms.Button();
            this.btnback = new System.Windows.Forms.Button();
            this.roundButton44 = new System.Windows.Forms.Button();
            this.roundButton43 = new System.Windows.Forms.Button();
            this.roundButton42 = new System.Windows.Forms.Button();
            this.roundButton41 = new System.Windows.Forms.Button();
            this.roundButton40 = new System.Windows.Forms.Button();
            this.roundButton39 = new System.Windows.Forms.Button();
            this.roundButton38 = new System.Windows.Forms.Button();
            this.roundButton37 = new System.Windows.Forms.Button();
            this.roundButton36 = new System.Windows.Forms.Button();
            this.roundButton35 = new System.Windows.Forms.Button();
            this.roundButton34 = new System.Windows.Forms.Button();
            this.roundButton33 = new System.Windows.Forms.Button();
            this.roundButton32 = new System.Windows.Forms.Button();
            this.roundButton31 = new System.Windows.Forms.Button();
            this.roundButton30 = new System.Windows.Forms.Button();
            this.roundButton29 = new System.Windows.Forms.Button();
            this.roundButton28 = new System.Windows.Forms.Button();
            this.roundButton27 = new System.Windows.Forms.Button();
            this.roundButton26 = new System.Windows.Forms.Button();
            this.roundButton25 = new System.Windows.Forms.Button();
            this.roundButton24 = new System.Windows.Forms.Button();
            this.roundButton23 = new System.Windows.Forms.Button();
            this.roundButton22 = new System.Windows.Forms.Button();
            this.roundButton21 = new System.Windows.Forms.Button();
            this.roundButton13 = new System.Windows.Forms.Button();
            this.roundButton12 = new System.Windows.Forms.Button();
            this.roundButton11 = new System.Windows.Forms.Button();
            this.roundButton20 = new System.Windows.Forms.Button();
            this.roundButton19 = new System.Windows.Forms.Button();
            this.roundButton18 = new System.Windows.Forms.Button();
            this.roundButton17 = new System.Windows.Forms.Button();
            this.roundButton16 = new System.Windows.Forms.Button();
            this.roundButton15 = new System.Windows.Forms.Button();
            this.roundButton14 = new System.Windows.Forms.Button();
            this.roundButton10 = new System.Windows.Forms.Button();
            this.roundButton9 = new System.Windows.Forms.Button();
            this.roundButton8 = new System.Windows.Forms.Button();
            this.roundButton7 = new System.Windows.Forms.Button();
            this.roundButton6 = new System.Windows.Forms.Button();
            this.roundButton5 = new System.Windows.Forms.Button();
            this.roundButton4 = new System.Windows.Forms.Button();
            this.roundButton3 = new System.Windows.Forms.Button();
            this.roundButton2 = new System.Windows.Forms.Button();
            this.roundButton1 = new System.Windows.Forms.Button();
            this.btnkeyboard = new System.Windows.Forms.Button();
            this.txtuid = new System.Windows.Forms.ComboBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.btncpwdclose = new System.Windows.Forms.Button();
            this.btnCpwdok = new System.Windows.Forms.Button();
            this.txtConfirmPwd = new System.Windows.Forms.TextBox();
            this.txtNewPwd = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.pnlKeyboard.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblCompName
            // 
            this.lblCompName.BackColor = System.Drawing.Color.Transparent;
            this.lblCompName.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCompName.ForeColor = System.Drawing.Color.Black;
            this.lblCompName.Location = new System.Drawing.Point(430, 184);
            this.lblCompName.Name = "lblCompName";
            this.lblCompName.Size = new System.Drawing.Size(376, 25);
            this.lblCompName.TabIndex = 10;
            this.lblCompName.Text = "Test ";
            this.lblCompName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(602, 339);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 16);
            this.label1.TabIndex = 5;
            this.label1.Text = "User ID";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(601, 381);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(70, 16);
            this.label2.TabIndex = 6;
            this.label2.Text = "Password";
            // 
            // txtpwd
            // 
            this.txtpwd.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtpwd.ForeColor = System.Drawing.Color.Black;
            this.txtpwd.Location = new System.Drawing.Point(677, 378);
            this.txtpwd.Name = "txtpwd";
            this.txtpwd.PasswordChar = '*';
            this.txtpwd.Size = new System.Drawing.Size(116, 27);
            this.txtpwd.TabIndex = 1;
            this.txtpwd.Enter += new System.EventHandler(this.txtpwd_Enter);
            this.txtpwd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtpwd_KeyDown);
            // 
            // btnok
            // 
            this.btnok.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnok.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnok.ForeColor = System.Drawing.Color.Blue;
            this.btnok.Image = ((System.Drawing.Image)(resources.GetObject("btnok.Image")));
            this.btnok.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnok.Location = new System.Drawing.Point(594, 499);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(97, 53);
            this.btnok.TabIndex = 2;
            this.btnok.Text = "OK";
            this.btnok.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnok.UseVisualStyleBackColor = false;
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            this.btnok.Paint += new System.Windows.Forms.PaintEventHandler(this.btnok_Paint);
            // 
            // btnclose
            // 
            this.btnclose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnclose.Font = new System.Drawing.Font("Segoe UI Semibold", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnclose.ForeColor = System.Drawing.Color.Red;
            this.btnclose.Image = ((System.Drawing.Image)(resources.GetObject("btnclose.Image")));
            this.btnclose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnclose.Location = new System.Drawing.Point(692, 499);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(97, 53);
            this.btnclose.TabIndex = 3;
            this.btnclose.Text = "Close";
            this.btnclose.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnclose.UseVisualStyleBackColor = false;
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            this.btnclose.Paint += new System.Windows.Forms.PaintEventHandler(this.btnclose_Paint);
            // 
            // linkLabel1
            // 
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.BackColor = System.Drawing.Color.Transparent;
            this.linkLabel1.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.linkLabel1.ForeColor = System.Drawing.Color.Red;
            this.linkLabel1.Location = new System.Drawing.Point(679, 410);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(110, 15);
            this.linkLabel1.TabIndex = 4;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "Change Password";
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // imageList1
            // 
            this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList1.Images.SetKeyName(0, "NewLogo.jpg");
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 1000;
            // 
            // pnlKeyboard
            // 
            this.pnlKeyboard.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.pnlKeyboard.Controls.Add(this.button1);
            this.pnlKeyboard.Controls.Add(this.btnkeyclose);
            this.pnlKeyboard.Controls.Add(this.roundButton45);
            this.pnlKeyboard.Controls.Add(this.roundButton47);
            this.pnlKeyboard.Controls.Add(this.btnback);
            this.pnlKeyboard.Controls.Add(this.roundButton44);
            this.pnlKeyboard.Controls.Add(this.roundButton43);
            this.pnlKeyboard.Controls.Add(this.roundButton42);
            this.pnlKeyboard.Controls.Add(this.roundButton41);
            this.pnlKeyboard.Controls.Add(this.roundButton40);
            this.pnlKeyboard.Controls.Add(this.roundButton39);
            this.pnlKeyboard.Controls.Add(this.roundButton38);
            this.pnlKeyboard.Controls.Add(this.roundButton37);
            this.pnlKeyboard.Controls.Add(this.roundButton36);
            this.pnlKeyboard.Controls.Add(this.roundButton35);
            this.pnlKeyboard.Controls.Add(this.roundButton34);
            this.pnlKeyboard.Controls.Add(this.roundButton33);
            this.pnlKeyboard.Controls.Add(this.roundButton32);
            this.pnlKeyboard.Controls.Add(this.roundButton31);
            this.pnlKeyboard.Controls.Add(this.roundButton30);
            this.pnlKeyboard.Controls.Add(this.roundButton29);
            this.pnlKeyboard.Controls.Add(this.roundButton28);
            this.pnlKeyboard.Controls.Add(this.roundButton27);
            this.pnlKeyboard.Controls.Add(this.roundButton26);
            this.pnlKeyboard.Controls.Add(this.roundButton25);
            this.pnlKeyboard.Controls.Add(this.roundButton24);
            this.pnlKeyboard.Controls.Add(this.roundButton23);
            this.pnlKeyboard.Controls.Add(this.roundButton22);
            this.pnlKeyboard.Controls.Add(this.roundButton21);
            this.pnlKeyboard.Controls.Add(this.roundButton13);
            this.pnlKeyboard.Controls.Add(this.roundButton12);
            this.pnlKeyboard.Controls.Add(this.roundButton11);
            this.pnlKeyboard.Controls.Add(this.roundButton20);
            this.pnlKeyboard.Controls.Add(this.roundButton19);
            this.pnlKeyboard.Controls.Add(this.roundButton18);
            this.pnlKeyboard.Controls.Add(this.roundButton17);
            this.pnlKeyboard.Controls.Add(this.roundButton16);
            this.pnlKeyboard.Controls.Add(this.roundButton15);
            this.pnlKeyboard.Controls.Add(this.roundButton14);
            this.pnlKeyboard.Controls.Add(this.roundButton10);
            this.pnlKeyboard.Controls.Add(this.roundButton9);
            this.pnlKeyboard.Controls.Add(this.roundButton8);
            this.pnlKeyboard.Controls.Add(this.roundButton7);
            this.pnlKeyboard.Controls.Add(this.roundButton6);
            this.pnlKeyboard.Controls.Add(this.roundButton5);
            this.pnlKeyboard.Controls.Add(this.roundButton4);
            this.pnlKeyboard.Controls.Add(this.roundButton3);
            this.pnlKeyboard.Controls.Add(this.roundButton2);
            this.pnlKeyboard.Controls.Add(this.roundButton1);
            this.pnlKeyboard.Location = new System.Drawing.Point(3, 458);
            this.pnlKeyboard.Name = "pnlKeyboard";
            this.pnlKeyboard.Size = new System.Drawing.Size(576, 285);
            this.pnlKeyboard.TabIndex = 13;
            this.pnlKeyboard.Visible = false;
            this.pnlKeyboard.Paint += new System.Windows.Forms.PaintEventHandler(this.pnlKeyboard_Paint);
            // 
            // button1
            // 
            this.button1.BackColor = System.Drawing.Color.White;
            this.button1.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button1.ForeColor = System.Drawing.Color.Black;
            this.button1.Location = new System.Drawing.Point(515, 115);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(57, 55);
            this.button1.TabIndex = 98;
            this.button1.Text = ";";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // btnkeyclose
            // 
            this.btnkeyclose.BackColor = System.Drawing.Color.Maroon;
            this.btnkeyclose.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnkeyclose.ForeColor = System.Drawing.Color.White;
            this.btnkeyclose.Location = new System.Drawing.Point(458, 227);
            this.btnkeyclose.Name = "btnkeyclose";
            this.btnkeyclose.Size = new System.Drawing.Size(114, 55);
            this.btnkeyclose.TabIndex = 97;
            this.btnkeyclose.Text = "Close";
            this.btnkeyclose.UseVisualStyleBackColor = false;
            this.btnkeyclose.Click += new System.EventHandler(this.btnkeyclose_Click);
            this.btnkeyclose.Paint += new System.Windows.Forms.PaintEventHandler(this.btnkeyclose_Paint);
            // 
            // roundButton45
            // 
            this.roundButton45.BackColor = System.Drawing.Color.White;
            this.roundButton45.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.roundButton45.ForeColor = System.Drawing.Color.Black;
            this.roundButton45.Location = new System.Drawing.Point(401, 227);
            this.roundButton45.Name = "roundButton45";
            this.roundButton45.Size = new System.Drawing.Size(57, 55);
            this.roundButton45.TabIndex = 96;
            this.roundButton45.Text = "Caps";
            this.roundButton45.UseVisualStyleBackColor = false;
            this.roundButton45.Click += new System.EventHandler(this.roundButton45_Click);
            // 
            // roundButton47
            // 
            this.roundButton47.BackColor = System.Drawing.Color.White;
            this.roundButton47.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.roundButton47.ForeColor = System.Drawing.Color.Black;
            this.roundButton47.Location = new System.Drawing.Point(344, 227);
            this.roundButton47.Name = "roundButton47";
            this.roundButton47.Size = new System.Drawing.Size(57, 55);
            this.roundButton47.TabIndex = 95;
            this.roundButton47.Text = "Clear";
            this.roundButton47.UseVisualStyleBackColor = false;
            this.roundButton47.Click += new System.EventHandler(this.roundButton47_Click);
            // 
            // btnback
            // 
            this.btnback.BackColor = System.Drawing.Color.White;
            this.btnback.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnback.ForeColor = System.Drawing.Color.Black;
            this.btnback.Image = ((System.Drawing.Image)(resources.GetObject("btnback.Image")));
            this.btnback.Location = new System.Drawing.Point(287, 227);
            this.btnback.Name = "btnback";
            this.btnback.Size = new System.Drawing.Size(57, 55);
            this.btnback.TabIndex = 94;
            this.btnback.UseVisualStyleBackColor = false;
            this.btnback.Click += new System.EventHandler(this.btnback_Click);
            this.btnback.Paint += new System.Windows.Forms.PaintEventHandler(this.btnback_Paint);
            // 
            // roundButton44
            // 
            this.roundButton44.BackColor = System.Drawing.Color.White;
            this.roundButton44.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.roundButton44.ForeColor = System.Drawing.Color.Black;
            this.roundButton44.Location = new System.Drawing.Point(116, 227);
            this.roundButton44.Name = "roundButton44";
            this.roundButton44.Size = new System.Drawing.Size(57, 55);
            this.roundButton44.TabIndex = 93;
            this.roundButton44.Text = "*";
            this.roundButton44.UseVisualStyleBackColor = false;
            this.roundButton44.Click += new System.EventHandler(this.roundButton44_Click);
            // 
            // roundButton43
            // 
            this.roundButton43.BackColor = System.Drawing.Color.White;
            this.roundButton43.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.roundButton43.ForeColor = System.Drawing.Color.Black;
            this.roundButton43.Location = new System.Drawing.Point(59, 227);
            this.roundButton43.Name = "roundButton43";
            this.roundButton43.Size = new System.Drawing.Size(57, 55);
            this.roundButton43.TabIndex = 92;
            this.roundButton43.Text = "&&";
            this.roundButton43.UseVisualStyleBackColor = false;
            this.roundButton43.Click += new System.EventHandler(this.roundButton43_Click);
            // 
            // roundButton42
            // 
            this.roundButton42.BackColor = System.Drawing.Color.White;
            this.roundButton42.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.roundButton42.ForeColor = System.Drawing.Color.Black;
            this.roundButton42.Location = new System.Drawing.Point(401, 171);
            this.roundButton42.Name = "roundButton42";
            this.roundButton42.Size = new System.Drawing.Size(57, 55);
            this.roundButton42.TabIndex = 91;
            this.roundButton42.Text = ",";
            this.roundButton42.UseVisualStyleBackColor = false;
            this.roundButton42.Click += new System.EventHandler(this.roundButton42_Click);
            // 
            // roundButton41
            // 
            this.roundButton41.BackColor = System.Drawing.Color.White;
            this.roundButton41.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.roundButton41.ForeColor = System.Drawing.Color.Black;
            this.roundButton41.Location = new System.Drawing.Point(2, 227);
            this.roundButton41.Name = "roundButton41";
            this.roundButton41.Size = new System.Drawing.Size(57, 55);
            this.roundButton41.TabIndex = 90;
            this.roundButton41.Text = "$";
            this.roundButton41.UseVisualStyleBackColor = false;
            this.roundButton41.Click += new System.EventHandler(this.roundButton41_Click);
            // 
            // roundButton40
            // 
            this.roundButton40.BackColor = System.Drawing.Color.White;
            this.roundButton40.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.roundButton40.ForeColor = System.Drawing.Color.Black;
            this.roundButton40.Location = new System.Drawing.Point(458, 171);
            this.roundButton40.Name = "roundButton40";
            this.roundButton40.Size = new System.Drawing.Size(57, 55);
            this.roundButton40.TabIndex = 89;
            this.roundButton40.Text = ".";
            this.roundButton40.UseVisualStyleBackColor = false;
            this.roundButton40.Click += new System.EventHandler(this.roundButton40_Click);
            // 
            // roundButton39
            // 
            this.roundButton39.BackColor = System.Drawing.Color.White;
            this.roundButton39.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.roundButton39.ForeColor = System.Drawing.Color.Black;
            this.roundButton39.Location = new System.Drawing.Point(230, 227);
            this.roundButton39.Name = "roundButton39";
            this.roundButton39.Size = new System.Drawing.Size(57, 55);
            this.roundButton39.TabIndex = 88;
            this.roundButton39.Text = "%";
            this.roundButton39.UseVisualStyleBackColor = false;
            this.roundButton39.Click += new System.EventHandler(this.roundButton39_Click);
            // 
            // roundButton38
            // 
            this.roundButton38.BackColor = System.Drawing.Color.White;
            this.roundButton38.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.roundButton38.ForeColor = System.Drawing.Color.Black;
            this.roundButton38.Location = new System.Drawing.Point(173, 227);
            this.roundButton38.Name = "roundButton38";
            this.roundButton38.Size = new System.Drawing.Size(57, 55);
            this.roundButton38.TabIndex = 87;
            this.roundButton38.Text = "#";
            this.roundButton38.UseVisualStyleBackColor = false;
            this.roundButton38.Click += new System.EventHandler(this.roundButton38_Click);
            // 
            // roundButton37
            // 
            this.roundButton37.BackColor = System.Drawing.Color.White;
            this.roundButton37.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.roundButton37.ForeColor = System.Drawing.Color.Black;
            this.roundButton37.Location = new System.Drawing.Point(344, 171);
            this.roundButton37.Name = "roundButton37";
            this.roundButton37.Size = new System.Drawing.Size(57, 55);
            this.roundButton37.TabIndex = 86;
            this.roundButton37.Text = "m";
            this.roundButton37.UseVisualStyleBackColor = false;
            this.roundButton37.Click += new System.EventHandler(this.roundButton37_Click);
            // 
            // roundButton36
            // 
            this.roundButton36.BackColor = System.Drawing.Color.White;
            this.roundButton36.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.roundButton36.ForeColor = System.Drawing.Color.Black;
            this.roundButton36.Location = new System.Drawing.Point(287, 171);
            this.roundButton36.Name = "roundButton36";
            this.roundButton36.Size = new System.Drawing.Size(57, 55);
            this.roundButton36.TabIndex = 85;
            this.roundButton36.Text = "n";
            this.roundButton36.UseVisualStyleBackColor = false;
            this.roundButton36.Click += new System.EventHandler(this.roundButton36_Click);
            // 
            // roundButton35
            // 
            this.roundButton35.BackColor = System.Drawing.Color.White;
            this.roundButton35.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.roundButton35.ForeColor = System.Drawing.Color.Black;
            this.roundButton35.Location = new System.Drawing.Point(230, 171);
            this.roundButton35.Name = "roundButton35";
            this.roundButton35.Size = new System.Drawing.Size(57, 55);
            this.roundButton35.TabIndex = 84;
            this.roundButton35.Text = "b";
            this.roundButton35.UseVisualStyleBackColor = false;
            this.roundButton35.Click += new System.EventHandler(this.roundButton35_Click);
            // 
            // roundButton34
            // 
            this.roundButton34.BackColor = System.Drawing.Color.White;
            this.roundButton34.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.roundButton34.ForeColor = System.Drawing.Color.Black;
            this.roundButton34.Location = new System.Drawing.Point(173, 171);
            this.roundButton34.Name = "roundButton34";
            this.roundButton34.Size = new System.Drawing.Size(57, 55);
            this.roundButton34.TabIndex = 83;
            this.roundButton34.Text = "v";
            this.roundButton34.UseVisualStyleBackColor = false;
            this.roundButton34.Click += new System.EventHandler(this.roundButton34_Click);
            // 
            // roundButton33
            // 
            this.roundButton33.BackColor = System.Drawing.Color.White;
            this.roundButton33.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.roundButton33.ForeColor = System.Drawing.Color.Black;
            this.roundButton33.Location = new System.Drawing.Point(116, 171);
            this.roundButton33.Name = "roundButton33";
            this.roundButton33.Size = new System.Drawing.Size(57, 55);
            this.roundButton33.TabIndex = 82;
            this.roundButton33.Text = "c";
            this.roundButton33.UseVisualStyleBackColor = false;
            this.roundButton33.Click += new System.EventHandler(this.roundButton33_Click);
            // 
            // roundButton32
            // 
            this.roundButton32.BackColor = System.Drawing.Color.White;
            this.roundButton32.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.roundButton32.ForeColor = System.Drawing.Color.Black;
            this.roundButton32.Location = new System.Drawing.Point(59, 171);
            this.roundButton32.Name = "roundButton32";
            this.roundButton32.Size = new System.Drawing.Size(57, 55);
            this.roundButton32.TabIndex = 81;
            this.roundButton32.Text = "x";
            this.roundButton32.UseVisualStyleBackColor = false;
            this.roundButton32.Click += new System.EventHandler(this.roundButton32_Click);
            // 
            // roundButton31
            // 
            this.roundButton31.BackColor = System.Drawing.Color.White;
            this.roundButton31.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.roundButton31.ForeColor = System.Drawing.Color.Black;
            this.roundButton31.Location = new System.Drawing.Point(2, 171);
            this.roundButton31.Name = "roundButton31";
            this.roundButton31.Size = new System.Drawing.Size(57, 55);
            this.roundButton31.TabIndex = 80;
            this.roundButton31.Text = "z";
            this.roundButton31.UseVisualStyleBackColor = false;
            this.roundButton31.Click += new System.EventHandler(this.roundButton31_Click);
            // 
            // roundButton30
            // 
            this.roundButton30.BackColor = System.Drawing.Color.White;
            this.roundButton30.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.roundButton30.ForeColor = System.Drawing.Color.Black;
            this.roundButton30.Location = new System.Drawing.Point(515, 171);
            this.roundButton30.Name = "roundButton30";
            this.roundButton30.Size = new System.Drawing.Size(57, 55);
            this.roundButton30.TabIndex = 79;
            this.roundButton30.Text = "@";
            this.roundButton30.UseVisualStyleBackColor = false;
            this.roundButton30.Click += new System.EventHandler(this.roundButton30_Click);
            // 
            // roundButton29
            // 
            this.roundButton29.BackColor = System.Drawing.Color.White;
            this.roundButton29.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.roundButton29.ForeColor = System.Drawing.Color.Black;
            this.roundButton29.Location = new System.Drawing.Point(458, 115);
            this.roundButton29.Name = "roundButton29";
            this.roundButton29.Size = new System.Drawing.Size(57, 55);
            this.roundButton29.TabIndex = 78;
            this.roundButton29.Text = "l";
            this.roundButton29.UseVisualStyleBackColor = false;
            this.roundButton29.Click += new System.EventHandler(this.roundButton29_Click);
            // 
            // roundButton28
            // 
            this.roundButton28.BackColor = System.Drawing.Color.White;
            this.roundButton28.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.roundButton28.ForeColor = System.Drawing.Color.Black;
            this.roundButton28.Location = new System.Drawing.Point(401, 115);
            this.roundButton28.Name = "roundButton28";
            this.roundButton28.Size = new System.Drawing.Size(57, 55);
            this.roundButton28.TabIndex = 77;
            this.roundButton28.Text = "k";
            this.roundButton28.UseVisualStyleBackColor = false;
            this.roundButton28.Click += new System.EventHandler(this.roundButton28_Click);
            // 
            // roundButton27
            // 
            this.roundButton27.BackColor = System.Drawing.Color.White;
            this.roundButton27.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.roundButton27.ForeColor = System.Drawing.Color.Black;
            this.roundButton27.Location = new System.Drawing.Point(344, 115);
            this.roundButton27.Name = "roundButton27";
            this.roundButton27.Size = new System.Drawing.Size(57, 55);
            this.roundButton27.TabIndex = 76;
            this.roundButton27.Text = "j";
            this.roundButton27.UseVisualStyleBackColor = false;
            this.roundButton27.Click += new System.EventHandler(this.roundButton27_Click);
            // 
            // roundButton26
            // 
            this.roundButton26.BackColor = System.Drawing.Color.White;
            this.roundButton26.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.roundButton26.ForeColor = System.Drawing.Color.Black;
            this.roundButton26.Location = new System.Drawing.Point(287, 115);
            this.roundButton26.Name = "roundButton26";
            this.roundButton26.Size = new System.Drawing.Size(57, 55);
            this.roundButton26.TabIndex = 75;
            this.roundButton26.Text = "h";
            this.roundButton26.UseVisualStyleBackColor = false;
            this.roundButton26.Click += new System.EventHandler(this.roundButton26_Click);
            // 
            // roundButton25
            // 
            this.roundButton25.BackColor = System.Drawing.Color.White;
            this.roundButton25.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.roundButton25.ForeColor = System.Drawing.Color.Black;
            this.roundButton25.Location = new System.Drawing.Point(230, 115);
            this.roundButton25.Name = "roundButton25";
            this.roundButton25.Size = new System.Drawing.Size(57, 55);
            this.roundButton25.TabIndex = 74;
            this.roundButton25.Text = "g";
            this.roundButton25.UseVisualStyleBackColor = false;
            this.roundButton25.Click += new System.EventHandler(this.roundButton25_Click);
            // 
            // roundButton24
            // 
            this.roundButton24.BackColor = System.Drawing.Color.White;
            this.roundButton24.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.roundButton24.ForeColor = System.Drawing.Color.Black;
            this.roundButton24.Location = new System.Drawing.Point(173, 115);
            this.roundButton24.Name = "roundButton24";
            this.roundButton24.Size = new System.Drawing.Size(57, 55);
            this.roundButton24.TabIndex = 73;
            this.roundButton24.Text = "f";
            this.roundButton24.UseVisualStyleBackColor = false;
            this.roundButton24.Click += new System.EventHandler(this.roundButton24_Click);
            // 
            // roundButton23
            // 
            this.roundButton23.BackColor = System.Drawing.Color.White;
            this.roundButton23.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.roundButton23.ForeColor = System.Drawing.Color.Black;
            this.roundButton23.Location = new System.Drawing.Point(116, 115);
            this.roundButton23.Name = "roundButton23";
            this.roundButton23.Size = new System.Drawing.Size(57, 55);
            this.roundButton23.TabIndex = 72;
            this.roundButton23.Text = "d";
            this.roundButton23.UseVisualStyleBackColor = false;
            this.roundButton23.Click += new System.EventHandler(this.roundButton23_Click);
            // 
            // roundButton22
            // 
            this.roundButton22.BackColor = System.Drawing.Color.White;
            this.roundButton22.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.roundButton22.ForeColor = System.Drawing.Color.Black;
            this.roundButton22.Location = new System.Drawing.Point(59, 115);
            this.roundButton22.Name = "roundButton22";
            this.roundButton22.Size = new System.Drawing.Size(57, 55);
            this.roundButton22.TabIndex = 71;
            this.roundButton22.Text = "s";
            this.roundButton22.UseVisualStyleBackColor = false;
            this.roundButton22.Click += new System.EventHandler(this.roundButton22_Click);
            // 
            // roundButton21
            // 
            this.roundButton21.BackColor = System.Drawing.Color.White;
            this.roundButton21.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.roundButton21.ForeColor = System.Drawing.Color.Black;
            this.roundButton21.Location = new System.Drawing.Point(2, 115);
            this.roundButton21.Name = "roundButton21";
            this.roundButton21.Size = new System.Drawing.Size(57, 55);
            this.roundButton21.TabIndex = 70;
            this.roundButton21.Text = "a";
            this.roundButton21.UseVisualStyleBackColor = false;
            this.roundButton21.Click += new System.EventHandler(this.roundButton21_Click);
            // 
            // roundButton13
            // 
            this.roundButton13.BackColor = System.Drawing.Color.White;
            this.roundButton13.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.roundButton13.ForeColor = System.Drawing.Color.Black;
            this.roundButton13.Location = new System.Drawing.Point(116, 59);
            this.roundButton13.Name = "roundButton13";
            this.roundButton13.Size = new System.Drawing.Size(57, 55);
            this.roundButton13.TabIndex = 69;
            this.roundButton13.Text = "e";
            this.roundButton13.UseVisualStyleBackColor = false;
            this.roundButton13.Click += new System.EventHandler(this.roundButton13_Click);
            // 
            // roundButton12
            // 
            this.roundButton12.BackColor = System.Drawing.Color.White;
            this.roundButton12.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.roundButton12.ForeColor = System.Drawing.Color.Black;
            this.roundButton12.Location = new System.Drawing.Point(59, 59);
            this.roundButton12.Name = "roundButton12";
            this.roundButton12.Size = new System.Drawing.Size(57, 55);
            this.roundButton12.TabIndex = 68;
            this.roundButton12.Text = "w";
            this.roundButton12.UseVisualStyleBackColor = false;
            this.roundButton12.Click += new System.EventHandler(this.roundButton12_Click);
            // 
            // roundButton11
            // 
            this.roundButton11.BackColor = System.Drawing.Color.White;
            this.roundButton11.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.roundButton11.ForeColor = System.Drawing.Color.Black;
            this.roundButton11.Location = new System.Drawing.Point(2, 59);
            this.roundButton11.Name = "roundButton11";
            this.roundButton11.Size = new System.Drawing.Size(57, 55);
            this.roundButton11.TabIndex = 67;
            this.roundButton11.Text = "q";
            this.roundButton11.UseVisualStyleBackColor = false;
            this.roundButton11.Click += new System.EventHandler(this.roundButton11_Click);
            // 
            // roundButton20
            // 
            this.roundButton20.BackColor = System.Drawing.Color.White;
            this.roundButton20.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.roundButton20.ForeColor = System.Drawing.Color.Black;
            this.roundButton20.Location = new System.Drawing.Point(515, 59);
            this.roundButton20.Name = "roundButton20";
            this.roundButton20.Size = new System.Drawing.Size(57, 55);
            this.roundButton20.TabIndex = 66;
            this.roundButton20.Text = "p";
            this.roundButton20.UseVisualStyleBackColor = false;
            this.roundButton20.Click += new System.EventHandler(this.roundButton20_Click);
            // 
            // roundButton19
            // 
            this.roundButton19.BackColor = System.Drawing.Color.White;
            this.roundButton19.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.roundButton19.ForeColor = System.Drawing.Color.Black;
            this.roundButton19.Location = new System.Drawing.Point(458, 59);
            this.roundButton19.Name = "roundButton19";
            this.roundButton19.Size = new System.Drawing.Size(57, 55);
            this.roundButton19.TabIndex = 65;
            this.roundButton19.Text = "o";
            this.roundButton19.UseVisualStyleBackColor = false;
            this.roundButton19.Click += new System.EventHandler(this.roundButton19_Click);
            // 
            // roundButton18
            // 
            this.roundButton18.BackColor = System.Drawing.Color.White;
            this.roundButton18.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.roundButton18.ForeColor = System.Drawing.Color.Black;
            this.roundButton18.Location = new System.Drawing.Point(401, 59);
            this.roundButton18.Name = "roundButton18";
            this.roundButton18.Size = new System.Drawing.Size(57, 55);
            this.roundButton18.TabIndex = 64;
            this.roundButton18.Text = "i";
            this.roundButton18.UseVisualStyleBackColor = false;
            this.roundButton18.Click += new System.EventHandler(this.roundButton18_Click);
            // 
            // roundButton17
            // 
            this.roundButton17.BackColor = System.Drawing.Color.White;
            this.roundButton17.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.roundButton17.ForeColor = System.Drawing.Color.Black;
            this.roundButton17.Location = new System.Drawing.Point(344, 59);
            this.roundButton17.Name = "roundButton17";
            this.roundButton17.Size = new System.Drawing.Size(57, 55);
            this.roundButton17.TabIndex = 63;
            this.roundButton17.Text = "u";
            this.roundButton17.UseVisualStyleBackColor = false;
            this.roundButton17.Click += new System.EventHandler(this.roundButton17_Click);
            // 
            // roundButton16
            // 
            this.roundButton16.BackColor = System.Drawing.Color.White;
            this.roundButton16.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.roundButton16.ForeColor = System.Drawing.Color.Black;
            this.roundButton16.Location = new System.Drawing.Point(287, 59);
            this.roundButton16.Name = "roundButton16";
            this.roundButton16.Size = new System.Drawing.Size(57, 55);
            this.roundButton16.TabIndex = 62;
            this.roundButton16.Text = "y";
            this.roundButton16.UseVisualStyleBackColor = false;
            this.roundButton16.Click += new System.EventHandler(this.roundButton16_Click);
            // 
            // roundButton15
            // 
            this.roundButton15.BackColor = System.Drawing.Color.White;
            this.roundButton15.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.roundButton15.ForeColor = System.Drawing.Color.Black;
            this.roundButton15.Location = new System.Drawing.Point(230, 59);
            this.roundButton15.Name = "roundButton15";
            this.roundButton15.Size = new System.Drawing.Size(57, 55);
            this.roundButton15.TabIndex = 61;
            this.roundButton15.Text = "t";
            this.roundButton15.UseVisualStyleBackColor = false;
            this.roundButton15.Click += new System.EventHandler(this.roundButton15_Click);
            // 
            // roundButton14
            // 
            this.roundButton14.BackColor = System.Drawing.Color.White;
            this.roundButton14.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.roundButton14.ForeColor = System.Drawing.Color.Black;
            this.roundButton14.Location = new System.Drawing.Point(173, 59);
            this.roundButton14.Name = "roundButton14";
            this.roundButton14.Size = new System.Drawing.Size(57, 55);
            this.roundButton14.TabIndex = 60;
            this.roundButton14.Text = "r";
            this.roundButton14.UseVisualStyleBackColor = false;
            this.roundButton14.Click += new System.EventHandler(this.roundButton14_Click);
            // 
            // roundButton10
            // 
            this.roundButton10.BackColor = System.Drawing.Color.White;
            this.roundButton10.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.roundButton10.ForeColor = System.Drawing.Color.Black;
            this.roundButton10.Location = new System.Drawing.Point(515, 4);
            this.roundButton10.Name = "roundButton10";
            this.roundButton10.Size = new System.Drawing.Size(57, 55);
            this.roundButton10.TabIndex = 56;
            this.roundButton10.Text = "0";
            this.roundButton10.UseVisualStyleBackColor = false;
            this.roundButton10.Click += new System.EventHandler(this.roundButton10_Click);
            // 
            // roundButton9
            // 
            this.roundButton9.BackColor = System.Drawing.Color.White;
            this.roundButton9.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.roundButton9.ForeColor = System.Drawing.Color.Black;
            this.roundButton9.Location = new System.Drawing.Point(458, 4);
            this.roundButton9.Name = "roundButton9";
            this.roundButton9.Size = new System.Drawing.Size(57, 55);
            this.roundButton9.TabIndex = 55;
            this.roundButton9.Text = "9";
            this.roundButton9.UseVisualStyleBackColor = false;
            this.roundButton9.Click += new System.EventHandler(this.roundButton9_Click);
            // 
            // roundButton8
            // 
            this.roundButton8.BackColor = System.Drawing.Color.White;
            this.roundButton8.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.roundButton8.ForeColor = System.Drawing.Color.Black;
            this.roundButton8.Location = new System.Drawing.Point(401, 3);
            this.roundButton8.Name = "roundButton8";
            this.roundButton8.Size = new System.Drawing.Size(57, 55);
            this.roundButton8.TabIndex = 54;
            this.roundButton8.Text = "8";
            this.roundButton8.UseVisualStyleBackColor = false;
            this.roundButton8.Click += new System.EventHandler(this.roundButton8_Click);
            // 
            // roundButton7
            // 
            this.roundButton7.BackColor = System.Drawing.Color.White;
            this.roundButton7.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.roundButton7.ForeColor = System.Drawing.Color.Black;
            this.roundButton7.Location = new System.Drawing.Point(344, 3);
            this.roundButton7.Name = "roundButton7";
            this.roundButton7.Size = new System.Drawing.Size(57, 55);
            this.roundButton7.TabIndex = 53;
            this.roundButton7.Text = "7";
            this.roundButton7.UseVisualStyleBackColor = false;
            this.roundButton7.Click += new System.EventHandler(this.roundButton7_Click);
            // 
            // roundButton6
            // 
            this.roundButton6.BackColor = System.Drawing.Color.White;
            this.roundButton6.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.roundButton6.ForeColor = System.Drawing.Color.Black;
            this.roundButton6.Location = new System.Drawing.Point(287, 3);
            this.roundButton6.Name = "roundButton6";
            this.roundButton6.Size = new System.Drawing.Size(57, 55);
            this.roundButton6.TabIndex = 52;
            this.roundButton6.Text = "6";
            this.roundButton6.UseVisualStyleBackColor = false;
            this.roundButton6.Click += new System.EventHandler(this.roundButton6_Click);
            // 
            // roundButton5
            // 
            this.roundButton5.BackColor = System.Drawing.Color.White;
            this.roundButton5.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.roundButton5.ForeColor = System.Drawing.Color.Black;
            this.roundButton5.Location = new System.Drawing.Point(230, 3);
            this.roundButton5.Name = "roundButton5";
            this.roundButton5.Size = new System.Drawing.Size(57, 55);
            this.roundButton5.TabIndex = 51;
            this.roundButton5.Text = "5";
            this.roundButton5.UseVisualStyleBackColor = false;
            this.roundButton5.Click += new System.EventHandler(this.roundButton5_Click);
            // 
            // roundButton4
            // 
            this.roundButton4.BackColor = System.Drawing.Color.White;
            this.roundButton4.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.roundButton4.ForeColor = System.Drawing.Color.Black;
            this.roundButton4.Location = new System.Drawing.Point(173, 3);
            this.roundButton4.Name = "roundButton4";
            this.roundButton4.Size = new System.Drawing.Size(57, 55);
            this.roundButton4.TabIndex = 50;
            this.roundButton4.Text = "4";
            this.roundButton4.UseVisualStyleBackColor = false;
            this.roundButton4.Click += new System.EventHandler(this.roundButton4_Click);
            // 
            // roundButton3
            // 
            this.roundButton3.BackColor = System.Drawing.Color.White;
            this.roundButton3.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.roundButton3.ForeColor = System.Drawing.Color.Black;
            this.roundButton3.Location = new System.Drawing.Point(116, 3);
            this.roundButton3.Name = "roundButton3";
            this.roundButton3.Size = new System.Drawing.Size(57, 55);
            this.roundButton3.TabIndex = 49;
            this.roundButton3.Text = "3";
            this.roundButton3.UseVisualStyleBackColor = false;
            this.roundButton3.Click += new System.EventHandler(this.roundButton3_Click);
            // 
            // roundButton2
            // 
            this.roundButton2.BackColor = System.Drawing.Color.White;
            this.roundButton2.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.roundButton2.ForeColor = System.Drawing.Color.Black;
            this.roundButton2.Location = new System.Drawing.Point(59, 3);
            this.roundButton2.Name = "roundButton2";
            this.roundButton2.Size = new System.Drawing.Size(57, 55);
            this.roundButton2.TabIndex = 48;
            this.roundButton2.Text = "2";
            this.roundButton2.UseVisualStyleBackColor = false;
            this.roundButton2.Click += new System.EventHandler(this.roundButton2_Click);
            // 
            // roundButton1
            // 
            this.roundButton1.BackColor = System.Drawing.Color.White;
            this.roundButton1.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.roundButton1.ForeColor = System.Drawing.Color.Black;
            this.roundButton1.Location = new System.Drawing.Point(2, 3);
            this.roundButton1.Name = "roundButton1";
            this.roundButton1.Size = new System.Drawing.Size(57, 55);
            this.roundButton1.TabIndex = 47;
            this.roundButton1.Text = "1";
            this.roundButton1.UseVisualStyleBackColor = false;
            this.roundButton1.Click += new System.EventHandler(this.roundButton1_Click);
            // 
            // btnkeyboard
            // 
            this.btnkeyboard.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(128)))));
            this.btnkeyboard.Font = new System.Drawing.Font("Verdana", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnkeyboard.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            this.btnkeyboard.Image = ((System.Drawing.Image)(resources.GetObject("btnkeyboard.Image")));
            this.btnkeyboard.Location = new System.Drawing.Point(733, 430);
            this.btnkeyboard.Name = "btnkeyboard";
            this.btnkeyboard.Size = new System.Drawing.Size(56, 40);
            this.btnkeyboard.TabIndex = 16;
            this.btnkeyboard.UseVisualStyleBackColor = false;
            this.btnkeyboard.Click += new System.EventHandler(this.btnkeyboard_Click);
            this.btnkeyboard.Paint += new System.Windows.Forms.PaintEventHandler(this.btnkeyboard_Paint);
            // 
            // txtuid
            // 
            this.txtuid.Font = new System.Drawing.Font("Verdana", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtuid.FormattingEnabled = true;
            this.txtuid.Location = new System.Drawing.Point(677, 336);
            this.txtuid.Name = "txtuid";
            this.txtuid.Size = new System.Drawing.Size(116, 26);
            this.txtuid.TabIndex = 18;
            this.txtuid.Enter += new System.EventHandler(this.txtuid_Enter);
            this.txtuid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.txtuid_KeyDown);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Silver;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.btncpwdclose);
            this.panel1.Controls.Add(this.btnCpwdok);
            this.panel1.Controls.Add(this.txtConfirmPwd);
            this.panel1.Controls.Add(this.txtNewPwd);
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label3);
            this.panel1.Location = new System.Drawing.Point(592, 251);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(217, 311);
            this.panel1.TabIndex = 19;
            this.panel1.Visible = false;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Segoe UI Semibold", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label5.ForeColor = System.Drawing.Color.Maroon;
            this.label5.Location = new System.Drawing.Point(3, 4);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(203, 35);
            this.label5.TabIndex = 6;
            this.label5.Text = "Change Password";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // btncpwdclose
            // 
            this.btncpwdclose.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btncpwdclose.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btncpwdclose.ForeColor = System.Drawing.Color.Red;
            this.btncpwdclose.Image = ((System.Drawing.Image)(resources.GetObject("btncpwdclose.Image")));
            this.btncpwdclose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btncpwdclose.Location = new System.Drawing.Point(112, 202);
            this.btncpwdclose.Name = "btncpwdclose";
            this.btncpwdclose.Size = new System.Drawing.Size(97, 55);
            this.btncpwdclose.TabIndex = 5;
            this.btncpwdclose.Text = "Close";
            this.btncpwdclose.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btncpwdclose.UseVisualStyleBackColor = false;
            this.btncpwdclose.Click += new System.EventHandler(this.btncpwdclose_Click);
            this.btncpwdclose.Paint += new System.Windows.Forms.PaintEventHandler(this.btncpwdclose_Paint);
            // 
            // btnCpwdok
            // 
            this.btnCpwdok.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.btnCpwdok.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnCpwdok.ForeColor = System.Drawing.Color.Blue;
            this.btnCpwdok.Image = ((System.Drawing.Image)(resources.GetObject("btnCpwdok.Image")));
            this.btnCpwdok.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnCpwdok.Location = new System.Drawing.Point(11, 202);
            this.btnCpwdok.Name = "btnCpwdok";
            this.btnCpwdok.Size = new System.Drawing.Size(97, 55);
            this.btnCpwdok.TabIndex = 4;
            this.btnCpwdok.Text = "OK";
            this.btnCpwdok.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnCpwdok.UseVisualStyleBackColor = false;
            this.btnCpwdok.Click += new System.EventHandler(this.btnCpwdok_Click);
            this.btnCpwdok.Paint += new System.Windows.Forms.PaintEventHandler(this.btnCpwdok_Paint);
            // 
            // txtConfirmPwd
            // 
            this.txtConfirmPwd.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtConfirmPwd.Location = new System.Drawing.Point(105, 140);
            this.txtConfirmPwd.Name = "txtConfirmPwd";
            this.txtConfirmPwd.PasswordChar = '*';
            this.txtConfirmPwd.Size = new System.Drawing.Size(107, 23);
            this.txtConfirmPwd.TabIndex = 3;
            this.txtConfirmPwd.Enter += new System.EventHandler(this.txtConfirmPwd_Enter);
            // 
            // txtNewPwd
            // 
            this.txtNewPwd.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtNewPwd.Location = new System.Drawing.Point(104, 97);
            this.txtNewPwd.Name = "txtNewPwd";
            this.txtNewPwd.PasswordChar = '*';
            this.txtNewPwd.Size = new System.Drawing.Size(107, 23);
            this.txtNewPwd.TabIndex = 2;
            this.txtNewPwd.Enter += new System.EventHandler(this.txtNewPwd_Enter);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(2, 145);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(104, 15);
            this.label4.TabIndex = 1;
            this.label4.Text = "Confirm Password";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(2, 100);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(84, 15);
            this.label3.TabIndex = 0;
            this.label3.Text = "New Password";
            // 
            // frmloginnontouch
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("$this.BackgroundImage")));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(1024, 749);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.txtuid);
            this.Controls.Add(this.btnkeyboard);
            this.Controls.Add(this.pnlKeyboard);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.btnclose);
            this.Controls.Add(this.btnok);
            this.Controls.Add(this.txtpwd);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.lblCompName);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmloginnontouch";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Activated += new System.EventHandler(this.frmloginnontouch_Activated);
            this.Load += new System.EventHandler(this.frmloginnontouch_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmloginnontouch_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmloginnontouch_KeyPress);
            this.pnlKeyboard.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
		#endregion
	}
}
