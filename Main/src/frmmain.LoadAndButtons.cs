/*
 * Runs the start screen's load sequence and handles its module buttons. On load it connects
 * through objmain and passes the machine name and address to checkmachineserial. It may upgrade
 * the database and fills empty geography data. The POS_Comp record decides which module buttons
 * appear, and the user type's rights in POS_menu_Mst then narrow them. POS_Config supplies dates
 * and shift settings, and counters for this machine are chosen when sales is on.
 * ModuleButtonVisible and arrangeButtons finish the layout, and a LoginFlag prefix can open a
 * module window at once. Each click handler sets objmain.SubModule and then shows an existing
 * module form or starts another executable.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using System.Threading;
using System.Globalization;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Data.SqlClient;
 
namespace Main
{
    public partial class frmmain : Form
    {
        /// <summary>
        /// Seeds POS_Geography one level at a time, countries (flag C), then states (S), then
        /// cities (T). A level is filled only when no row with its flag exists, so a table with
        /// even one row of a flag is left alone.
        /// </summary>
        void updategeographyfields()
        {
            SqlCommand myCmd = new SqlCommand();
            myCmd.CommandText = "Select * from POS_Geography where flag='C'";
            myCmd.Connection = globalclass.conn;
            SqlDataReader myrdr;
            myrdr = myCmd.ExecuteReader();
            // One row is enough to skip the fill. The reader is disposed before fillcountries runs
            // so that the shared connection has no open reader while it works.
            if (myrdr.Read())
            {
                myrdr.Dispose();myCmd.Dispose();
            }
            else
            {
                myrdr.Dispose(); myCmd.Dispose();
                fillcountries();
            }
            // The same command object is given new text for the state check, and the cycle repeats
            // for cities below.
            myCmd.CommandText = "Select * from POS_Geography where flag='S'";
            myCmd.Connection = globalclass.conn;
            myrdr = myCmd.ExecuteReader();
            if (myrdr.Read())
            {
                myrdr.Dispose();myCmd.Dispose();
            }
            else
            {
                myrdr.Dispose(); myCmd.Dispose();
                fillstates();
            }
            myCmd.CommandText = "Select * from POS_Geography where flag='T'";
            myCmd.Connection = globalclass.conn;
            myrdr = myCmd.ExecuteReader();
            if (myrdr.Read())
            {
                myrdr.Dispose();myCmd.Dispose();
            }
            else
            {
                myrdr.Dispose(); myCmd.Dispose();
                fillcities();
            }
        }

        /// <summary>
        /// Walks every interface of the requested type whose status is Up and keeps overwriting
        /// output with each IPv4 unicast address. The last match therefore wins. The result is ""
        /// when no interface matches or none has an IPv4 address.
        /// </summary>
        public string GetLocalIPv4(NetworkInterfaceType _type)
        {
            string output = "";
            foreach (NetworkInterface item in NetworkInterface.GetAllNetworkInterfaces())
            {
                if (item.NetworkInterfaceType == _type && item.OperationalStatus == OperationalStatus.Up)
                {
                    foreach (UnicastIPAddressInformation ip in item.GetIPProperties().UnicastAddresses)
                    {
                        if (ip.Address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                        {
                            output = ip.Address.ToString();
                        }
                    }
                }
            }
            return output;
        }

        /// <summary>
        /// Writes the short date pattern into the current user's international settings. The empty
        /// catch hides every failure. A missing key (OpenSubKey returns null) or a denied write
        /// leaves the format unchanged without any message.
        /// </summary>
        public void changedatetimeformat()
        {
            try
            {
                Microsoft.Win32.RegistryKey RegKey;
                RegKey = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Control Panel\\International", true);
                RegKey.SetValue("sShortDate", "dd/MM/yyyy");
            }
            catch { }
        }
        
        /// <summary>
        /// Lays out each panel's visible buttons in Tag order and centres the panel on the form.
        /// Hidden buttons are skipped and take no slot, so there are no gaps. OrderBy on an object
        /// Tag uses the default comparer, so string tags sort as text, with "10" before "2".
        /// </summary>
        void arrangeButtons()
        {
            var i = 0;
            double j =0;
            foreach (var control in panel1.Controls.OfType<Button>().OrderBy(x => x.Tag))
            {
                if (control.Visible)
                {
                    // The slot offset is the index times the button's own width. Example: three
                    // visible 100-wide buttons get Left values 7, 107 and 207. Spacing is even
                    // only when the buttons share one width.
                    control.Left = i * control.Width + 7; // how far away the next button is
 
                    j = j + Convert.ToDouble(control.Width);
                    i++;
 
                }
            }
            // Centres on the summed widths, leaving out the 7-pixel offset. With the three buttons
            // above (j = 300) on a 1024-wide form, panel1.Left = (1024 - 300) / 2 = 362.
            panel1.Left = (this.Width - Convert.ToInt32(j)) / 2;

            i = 0;
            j = 0;
            foreach (var control in panel2.Controls.OfType<Button>().OrderBy(x => x.Tag))
            {
                if (control.Visible)
                {
                    control.Left = i * control.Width + 7; // how far away the next button is

                    j = j + Convert.ToDouble(control.Width);
                    i++;

                }
            }
            panel2.Left = (this.Width - Convert.ToInt32(j)) / 2;
            // The labels are stretched to the full form width so that text aligned within them
            // lines up across the screen.
            label1.Width = this.Width;
            label2.Width = this.Width;
            label3.Width = this.Width;
            label4.Width = this.Width;
            lblposdate.Width = this.Width;
            lblfodate.Width = this.Width;

        }

        /// <summary>
        /// Hides module buttons that the given user type may not use. It runs only when btnAdmin is
        /// hidden, so admins are never narrowed here. It can only hide buttons, never show them, so
        /// it narrows the result of the load step. Codes other than the six checked are ignored. If
        /// usertyp is empty, the query is expected to return no rows and nothing changes.
        /// </summary>
        void ModuleButtonVisible(string usertyp)
        {
            if (btnAdmin.Visible == false)
            {
                DataSet MyDataSet;
                string strSql = "select Menu_Code,Visible from POS_menu_Mst a where  a.ID='" + usertyp + "'";
                MyDataSet = globalclass.GetDataset(strSql, "tbl");
                foreach (DataRow row in MyDataSet.Tables[0].Rows)
                {

                    
                        // Column 0 is Menu_Code and column 1 is Visible. A null Visible makes
                        // Convert.ToBoolean throw InvalidCastException, which reaches the caller.
                        if (row[0].ToString() == "BM")
                        {
                            if (!Convert.ToBoolean(row[1]))
                            {
                                if (cmdmanager.Visible == true) cmdmanager.Visible = false;
                            }
                        }

                        if (row[0].ToString() == "BO")
                        {
                            if (!Convert.ToBoolean(row[1]))
                            {
                                if (cmdBilling.Visible == true) cmdBilling.Visible = false;
                            }
                        }

                        if (row[0].ToString() == "CO")
                        {
                            if (!Convert.ToBoolean(row[1]))
                            {
                                if (btnCardOperation.Visible == true) btnCardOperation.Visible = false;
                            }
                        }

                        if (row[0].ToString() == "KB")
                        {
                            if (!Convert.ToBoolean(row[1]))
                            {
                                if (btnkeyboardbilling.Visible == true) btnkeyboardbilling.Visible = false;
                            }
                        }

                        if (row[0].ToString() == "IO")
                        {
                            if (!Convert.ToBoolean(row[1]))
                            {
                                if (btnInventory.Visible == true) btnInventory.Visible = false;
                            }
                        }

                        if (row[0].ToString() == "FO")
                        {
                            if (!Convert.ToBoolean(row[1]))
                            {
                                if (btnFO.Visible == true) btnFO.Visible = false;
                            }
                        }
                

                    
                }

            }
        }
        
        /// <summary>
        /// Every time the form's window is created, it gets the base parameters plus one extra
        /// extended-style bit, ORed in so that existing bits are kept.
        /// </summary>
        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams; 

                cp.ExStyle = cp.ExStyle | 0x02000000; return cp;
            }
        }
        /// <summary>
        /// The order matters throughout this handler. The connection must exist before any query
        /// runs. Company flags set button visibility before the rights checks can hide them again.
        /// All queries reuse globalclass.conn and a single SqlCommand, and each reader is disposed
        /// before the next command runs on that connection.
        /// </summary>
        private void frmmain_Load(object sender, EventArgs e)
        {
            try
            {
                ColorButton();
                String myUserType="";

                // MachineName, IPADD, SYSDATE and the other objmain members used below are static,
                // so values set here are seen by the module forms too. obj itself holds this
                // session's screen size and connection settings.
                objmain obj = new objmain();
                obj.Set_Mdi_Height(Convert.ToDouble(Screen.PrimaryScreen.Bounds.Height.ToString()));
                obj.Set_Mdi_width(Convert.ToDouble(Screen.PrimaryScreen.Bounds.Width.ToString()));

                // Align menu cards
                panel1.Left = (this.Width - panel1.Width) / 2;


                String ss = GetDriveSerialNumber();
                ss = obj.Enc_Pass(ss);


                // Only the UI culture changes, which affects resource lookups. CurrentCulture,
                // which governs the date and number parsing below, is left as it was.
                Thread.CurrentThread.CurrentUICulture = new CultureInfo("hi");

                obj.setHeight(this.Height);
                obj.setWidth(this.Width);

                Version v = new Version(Application.ProductVersion);


                obj.connect(Application.StartupPath, Convert.ToInt32(Application.ProductVersion.Replace(".", "")), "RERP", LoginFlag);

                // When the connection fails, the whole setup is skipped and the company info
                // dialog opens in the else branch at the end.
                if (obj.getConnectFlag())
                {



                    panel1.Visible = true;
                    string strHostName = "";
                    strHostName = System.Net.Dns.GetHostName();

                    objmain.MachineName = System.Net.Dns.GetHostName();


                    // The first IPv4 address the DNS lookup returns is kept. If there is none,
                    // IPADD keeps its earlier value.
                    foreach (IPAddress add in Dns.GetHostAddresses(Dns.GetHostName()))
                    {
                        if (add.AddressFamily == AddressFamily.InterNetwork)
                        { objmain.IPADD = add.ToString(); break; }
                    }


                    checkmachineserial(objmain.MachineName, objmain.IPADD);
                    // When an update is flagged, a connection string is built with the company
                    // code as the catalog and passed to UpdateDatabase for the COMMON set. The
                    // load continues after it returns.
                    if (obj.getUpdateflag())
                    {
                        string myConnStringDest;
                        myConnStringDest = "";
                        if (objmain.BackEnd == "SQL SERVER")
                            myConnStringDest = "initial catalog=" + obj.getCompCode() +
                                   ";uid=" + obj.getSqlUid() + ";password=" + obj.getSqlpwd() + ";server=" + obj.getServerName();
                        else
                            myConnStringDest = "initial catalog=" + obj.getCompCode() +
                                        ";uid=" + obj.getSqlUid() + ";password=" + obj.getSqlpwd() + ";server=" + obj.getServerName();


                        NetErpDll.ErpDll erp = new NetErpDll.ErpDll();
                        erp.UpdateDatabase(myConnStringDest, "COMMON", objmain.BackEnd);
                    }


                    // The company is validated before the geography fill and the POS_Comp read,
                    // which both use the same connection.
                    ValidateCompany();

                    // Fill Geography
                    updategeographyfields();


                    // Win7 sets date format to MM/dd/yyyy which is incompatible with our application. So reset it.
                    changedatetimeformat();

                    bool flag;
                    flag = false;

                    // Application.Exit does not end this method, so the code after it still runs.
                    // The null test below keeps ToUpper from being called on a null UID.
                    if (obj.GetUID() == null)
                    {
                        MessageBox.Show("Restarting the Application", "Restart");
                        Application.Exit();
                    }
                    if (obj.GetUID() != null)
                    {
                        // A match with this fixed user ID is case-insensitive, so any casing
                        // grants admin rights. The user type check further down can still
                        // overwrite flag.
                        if (obj.GetUID().ToUpper() == "ASAPPOS")
                        {
                            flag = true;
                            objmain.AdminRights = true;
                        }
                    }
                    if (flag)
                    {
                        btnAdmin.Visible = true;
                    }
                    else
                    {
                        btnAdmin.Visible = false;
                    }



                    // Update Company Information on form.
                    SqlCommand myCmd = new SqlCommand();

                    // Only the first POS_Comp row is read. Each module column must be non-null,
                    // because Convert.ToBoolean throws on DBNull and the exception jumps to the
                    // catch at the end of Load.
                    myCmd.CommandText = "Select * from POS_Comp";

                    myCmd.Connection = globalclass.conn;
                    SqlDataReader myRes;

                    myRes = myCmd.ExecuteReader();

                    if (myRes.Read())
                    {
                        label1.Text = myRes["Comp_Name"].ToString();
                        label2.Text = myRes["add1"].ToString();
                        label3.Text = myRes["add2"].ToString();
                        label4.Text = myRes["add3"].ToString();
                        // Get Property IDs

                        objmain.PropertyId = Convert.ToInt32(myRes["Property_ID"].ToString());



                        if (Convert.ToBoolean(myRes["FrontOffice"]))
                        {btnFO.Visible = true;
                        }
                        else { btnFO.Visible = false; }
                        if (Convert.ToBoolean(myRes["Inventory"]))
                        {
                            btnInventory.Visible = true;
                        }
                        else { btnInventory.Visible = false; }

                        if (Convert.ToBoolean(myRes["Banquet"]))
                        {
                            btnbanquet.Visible = true;
                        }
                        else { btnbanquet.Visible = false; }

                        // One Sales column controls all three sales buttons together. The rights
                        // check below later covers only cmdmanager and cmdBilling.
                        if (Convert.ToBoolean(myRes["Sales"]))
                        {
                            cmdmanager.Visible = true;
                            cmdBilling.Visible = true;
                            btnkeyboardbilling.Visible = true;

                        }
                        else { cmdmanager.Visible = false; cmdBilling.Visible = false; btnkeyboardbilling.Visible = false; }

                        if (Convert.ToBoolean(myRes["Payroll"]))
                        {
                            btnPayroll.Visible = true;
                        }
                        else { btnPayroll.Visible = false; }

                        // A null column gives "" from ToString, so a null Card_Operation leaves
                        // btnCardOperation in its designer state instead of throwing.
                        if (myRes["Card_Operation"].ToString() != "")
                        {
                            if (Convert.ToBoolean(myRes["Card_Operation"])) btnCardOperation.Visible = true; else btnCardOperation.Visible = false;
                        }



                        // The disposed command is reused. The reader has to be closed before the
                        // user lookup can run on the same connection.
                        myRes.Dispose(); myCmd.Dispose();

                        // Only active employees (status 'A') match. With no row, myUserType stays
                        // "" and flag keeps the result of the fixed user ID test.
                        myCmd.CommandText = "Select usertyp from POS_emp_mst where userid=@userid and status='A'";
                        myCmd.Parameters.AddWithValue("@userid", Convert.ToString(globalclass.UID));
                        myCmd.Connection = globalclass.conn;
                        myRes = myCmd.ExecuteReader();
                        if (myRes.Read())
                        {
                            myUserType = myRes["usertyp"].ToString();

                            myRes.Dispose();
                            myCmd.Dispose();



                            myCmd.CommandText = "select AdminRights from POS_user_typ where ID=@usertyp";
                            // Parameters are not cleared here, so @userid stays on the command
                            // next to @usertyp. Later queries call Parameters.Clear before adding
                            // their own.
                            myCmd.Parameters.AddWithValue("@usertyp", myUserType);
                            myCmd.Connection = globalclass.conn;
                            myRes = myCmd.ExecuteReader();
                            if (myRes.Read())
                            {
                                // When the user type row exists, it replaces flag and AdminRights.
                                // Example: the fixed user ID with a user type whose AdminRights is
                                // 0 ends up with btnAdmin hidden.
                                flag = Convert.ToBoolean(myRes["AdminRights"]);
                                objmain.AdminRights = Convert.ToBoolean(myRes["AdminRights"]);
                            }

                            myRes.Dispose(); myCmd.Dispose();
                        
                    }
                        myRes.Dispose(); myCmd.Dispose();

                       





                        if (flag)
                        {
                            btnAdmin.Visible = true;
                        }
                        else
                        {
                            btnAdmin.Visible = false;
                        }

                        // The banquet configuration update runs only when the company has the
                        // Banquet module turned on.
                        if (btnbanquet.Visible == true) updateNullConfiguratorBnq();

                        // Each module check follows one pattern. It runs only if the company
                        // already shows the button. Any POS_menu_Mst row for the module with
                        // Visible true keeps the button, no such row hides it, and admin rights
                        // force it back. Example: two payroll rows with Visible 0 and 0 hide
                        // btnPayroll unless flag is set.
                        bool useraccess;
                        useraccess = false;

                        if (btnPayroll.Visible)
                        {
                            myCmd.CommandText = "select Visible from POS_menu_Mst where ID=@usertype  and module='P'";
                            myCmd.Parameters.Clear();
                            // These checks look up globalclass.UserTyp, not the myUserType string
                            // read above.
                            myCmd.Parameters.AddWithValue("@usertype", globalclass.UserTyp.ToString());
                            myCmd.Connection = globalclass.conn;
                            myRes = myCmd.ExecuteReader();
                            while (myRes.Read())
                            {
                                if (Convert.ToBoolean(myRes["Visible"]))
                                {
                                    useraccess = true; break;
                                }
                                
                            }
                            myRes.Dispose();
                            myCmd.Dispose();

                            if (useraccess == false)
                            { btnPayroll.Visible = false; }

                            if (flag)
                            { btnPayroll.Visible = true; }


                        }

                        useraccess = false;
                        if (btnInventory.Visible)
                        {
                            myCmd.CommandText = "select Visible from POS_menu_Mst where ID=@usertype  and module='I'";
                            myCmd.Parameters.Clear();
                            myCmd.Parameters.AddWithValue("@usertype", globalclass.UserTyp.ToString());
                            myCmd.Connection = globalclass.conn;
                            myRes = myCmd.ExecuteReader();
                            while (myRes.Read())
                            {
                                if (Convert.ToBoolean(myRes["Visible"]))
                                {
                                    useraccess = true;
                                    break;
                                }                                
                            }
                            myRes.Dispose();
                            myCmd.Dispose();
                            if (useraccess == false)
                            { btnInventory.Visible = false; }
                            if (flag)
                            { btnInventory.Visible = true; }
                        }

                        useraccess = false;
                        // The sales check hides or forces cmdmanager and cmdBilling only.
                        // btnkeyboardbilling keeps the visibility that the Sales column gave it.
                        if (cmdmanager.Visible)
                        {
                            myCmd.CommandText = "select Visible from POS_menu_Mst where ID=@usertype  and module='S'";
                            myCmd.Parameters.Clear();
                            myCmd.Parameters.AddWithValue("@usertype", globalclass.UserTyp.ToString());
                            myCmd.Connection = globalclass.conn;
                            myRes = myCmd.ExecuteReader();
                            while (myRes.Read())
                            {
                                if (Convert.ToBoolean(myRes["Visible"]))
                                {
                                    useraccess = true;
                                    break;
                                }
                                
                            }
                            myRes.Dispose();
                            myCmd.Dispose();
                            if (useraccess == false)
                            {
                                cmdmanager.Visible = false; cmdBilling.Visible = false;
                            }
                            if (flag)
                            {
                                cmdmanager.Visible = true; cmdBilling.Visible = true;
                            }

                        }


                    }
                    else
                    {
                        // Without a POS_Comp row, no rights checks run and the company info screen
                        // is shown instead.
                        myRes.Dispose();
                        myCmd.Dispose();
                        obj.showCompInfo();
                    }


                    // Loads the shift, loyalty, payroll and system dates. Blank columns leave the
                    // matching objmain values at their defaults, except that No_Shift is read only
                    // when shifts are active.
                    myCmd.CommandText = "select * from POS_Config";
                    myCmd.Connection = globalclass.conn;
                    myRes = myCmd.ExecuteReader();

                    if (myRes.Read())
                    {
                        if (myRes["ACT_SHIFT"].ToString() != "")
                            objmain.g_strBOS = Convert.ToBoolean(myRes["ACT_SHIFT"].ToString());

                        if (myRes["Shift_On"].ToString() != "")
                            objmain.g_ShiftType = myRes["Shift_On"].ToString();

                        if (objmain.g_strBOS)
                            objmain.intNoFShift = Convert.ToInt32(myRes["No_Shift"].ToString());

                        bool setpayroll=false;

                        if (myRes["Loyality_Active"].ToString() != "")
                            objmain.loyaltyactive = Convert.ToBoolean(myRes["Loyality_Active"]);

                        if (myRes["PAYROLLDATE"].ToString() != "")
                        {
                            // The indexer falls back to a case-insensitive name match, so
                            // "PayrollDate" reads the PAYROLLDATE column that was tested above.
                            objmain.PAYROLLDATE = Convert.ToDateTime(myRes["PayrollDate"].ToString());
                        }
                        else
                        {
                            setpayroll = true;
                        }

                        // A blank Sys_Date is set to today in memory and in the table. The reader
                        // is disposed first so that ExecuteNonQuery can run on the connection.
                        if (myRes["Sys_Date"].ToString() == "")
                        {
                            myRes.Dispose();
                            myCmd.Dispose();
                            objmain.SYSDATE = DateTime.Now;
                            myCmd.CommandText = "Update POS_Config set Sys_Date='" + DateTime.Now.ToString("yyyy/MM/dd") + "'";
                            myCmd.Connection = globalclass.conn;
                            myCmd.ExecuteNonQuery();
                        }
                        else
                        { objmain.SYSDATE = Convert.ToDateTime(myRes["sys_date"].ToString()); myRes.Dispose(); myCmd.Dispose(); }

                        // With operation type "O", the stored date is always replaced by today,
                        // whatever Sys_Date held.
                        if (objmain.OperationType == "O")
                        {
                            objmain.SYSDATE = DateTime.Now;
                            myCmd.CommandText = "Update POS_Config set Sys_Date='" + DateTime.Now.ToString("yyyy/MM/dd") + "'";
                            myCmd.Connection = globalclass.conn;
                            myCmd.ExecuteNonQuery();
                        }

                        if (setpayroll)
                        {
                            // The default payroll date is day 01 of the current month and year. It
                            // is written back as yyyy/MM/dd so that the next start reads a
                            // non-blank value.
                            objmain.PAYROLLDATE = Convert.ToDateTime(DateTime.Now.ToString("yyyy") + "/" + DateTime.Now.ToString("MM") + "/01");
                            myCmd.CommandText = "Update POS_Config set PAYROLLDATE='" + Convert.ToDateTime(DateTime.Now.ToString("yyyy") + "/" + DateTime.Now.ToString("MM") + "/01").ToString("yyyy/MM/dd") + "'";
                            myCmd.Connection = globalclass.conn;
                            myCmd.ExecuteNonQuery();
                        }
                        


                    }

                    else
                    { myRes.Dispose(); myCmd.Dispose(); objmain.SYSDATE = DateTime.Now; 
                        // With no POS_Config row, SYSDATE falls back to the clock and the update
                        // statement is still issued.
                        myCmd.CommandText = "Update POS_Config set Sys_Date='" + DateTime.Now.ToString("yyyy/MM/dd") + "',payrolldate='" + Convert.ToDateTime(DateTime.Now.ToString("yyyy") + "/" + DateTime.Now.ToString("MM") + "/01").ToString() + "'";
                        myCmd.Connection = globalclass.conn;
                        myCmd.ExecuteNonQuery();
                    }



                    // The front office date label is filled only when that module is shown. The
                    // empty catch keeps a missing or bad FO_Config from stopping the load.
                    if (btnFO.Visible == true)
                    {
                        try
                        {
                            DataSet MyDataSet;
                            MyDataSet = globalclass.GetDataset("select * from FO_Config", "Tbl");
                            if (MyDataSet != null)
                            {
                                foreach (DataRow row in MyDataSet.Tables[0].Rows)
                                {
                                    // The label is rewritten for every row, so with several rows
                                    // the last one's App_Date is shown.
                                    lblfodate.Text = "FO Date: " + Convert.ToDateTime(row["App_Date"]).ToString("dd/MMM/yyyy");
                                }
                            }
                        }
                        catch { }
                    }





                    // Counter and date setup runs only when a sales button is still visible after
                    // the rights checks.
                    if (cmdmanager.Visible || cmdBilling.Visible)
                    {
                        UpdateNullConfiguratorPOS();


                        if (objmain.g_strBOS)
                        {
                           

                        }
                        else
                        {
                            // With shifts off, the session always uses SHIFT1. With shifts on,
                            // Shift is left as it was.
                            objmain.Shift = "SHIFT1";
                        }

                        lblposdate.Text = "POS Date: " + objmain.SYSDATE.ToString("dd/MMM/yyyy");

                        bool myflag;
                        myflag = false;

                        // A row for this machine limits all the counter queries below to counters
                        // mapped to it with status 1. Those queries rely on the @machine parameter
                        // added here, because nothing clears it before them.
                        myCmd.CommandText = "select * from POS_POS_Config where system_Name=@machine";
                        myCmd.Parameters.Clear();
                        myCmd.Parameters.AddWithValue("@machine", Convert.ToString(objmain.MachineName));
                        myCmd.Connection=globalclass.conn;
                        myRes=myCmd.ExecuteReader();
                        if (myRes.Read())
                        {
                            myflag = true;
                            objmain.PosConfig = true;
                        }
                        myRes.Dispose();
                        myCmd.Dispose();

                        // When cardop is false, every counter has company_card reset to 0.
                        if (!cardop)
                        {
                            myCmd.CommandText = "Update POS_POS_MST set company_card=0";
                            myCmd.Connection = globalclass.conn;
                            myCmd.ExecuteNonQuery();
                        }

                        

                        /*Get POS Counter count*/

                        if(myflag)
                            myCmd.CommandText = "Select count(*) from POS_POS_MST where status='A' and ID in(select POSID from POS_POS_Config where System_Name=@machine and status=1)";
                        else
                            myCmd.CommandText = "Select count(*) from POS_POS_MST where status='A' ";
                        
                        // POSCOUNT counts the active counters in scope, either for this machine or
                        // across all counters. cmdBilling_Click uses it to decide between one
                        // counter and a choice.
                        myCmd.Connection = globalclass.conn;
                        myRes = myCmd.ExecuteReader();
                        if (myRes.Read())
                        {
                            objmain.POSCOUNT = Convert.ToInt32(myRes[0].ToString());
                        }

                        myRes.Dispose(); myCmd.Dispose();

                        if (myflag)
                            myCmd.CommandText = "Select count(*) from POS_POS_MST where POS_TYP in(0,3) and status='A' and ID in(select POSID from POS_POS_Config where System_Name=@machine and status=1)";
                        else
                            myCmd.CommandText = "Select count(*) from POS_POS_MST where POS_TYP in(0,3) and status='A' ";

                        myCmd.Connection = globalclass.conn;
                        myRes = myCmd.ExecuteReader();
                        if (myRes.Read())
                        {
                            // RESPOSCOUNT counts only active counters whose POS_TYP is 0 or 3.
                            objmain.RESPOSCOUNT = Convert.ToInt32(myRes[0].ToString());
                        }



                        myRes.Dispose(); myCmd.Dispose();
                        /*get defult counter*/
                        if (myflag)
                            myCmd.CommandText = "Select * from POS_POS_MST where status='A' and ID in(select POSID from POS_POS_Config where System_Name=@machine and status=1)";
                        else
                            myCmd.CommandText = "Select * from POS_POS_MST where status='A'";

                         // The default counter is the first row the server returns. The query has
                         // no ORDER BY, so with several counters the choice is up to the server.
                         myCmd.Connection=globalclass.conn;
                        myRes=myCmd.ExecuteReader();
                        if (myRes.Read())
                        {
                            objmain.strPosCode = myRes["ID"].ToString();
                            objmain.strPosName = myRes["POS_DESC"].ToString();
                            objmain.StrPosType = Convert.ToInt32(myRes["Pos_Typ"].ToString());
                        }
                        myRes.Dispose(); myCmd.Dispose();


                        // With exactly one counter in scope, the REST counter fields take that
                        // same counter's ID, name and type.
                        if (objmain.POSCOUNT == 1)
                        {
                            /*get  counter*/
                            if(myflag)
                                myCmd.CommandText = "select * from POS_POS_MST where  Status='A' and ID in(select POSID from POS_POS_Config where System_Name=@machine and status=1)";
                            else
                                myCmd.CommandText = "select * from POS_POS_MST where  Status='A'";

                            myCmd.Connection = globalclass.conn;
                            myRes = myCmd.ExecuteReader();
                            if (myRes.Read())
                            {
                                objmain.strRESTposcode = myRes["ID"].ToString();
                                objmain.strRESTposName = myRes["POS_DESC"].ToString();
                                objmain.strRESTposType = myRes["Pos_Typ"].ToString();
                            }

                            myRes.Dispose(); myCmd.Dispose();

                        }

                        // POS_Config is read again only for Auto_DateChange. A blank or false
                        // value skips the date prompt.
                        myCmd.CommandText = "Select * from POS_Config";
                        myCmd.Connection = globalclass.conn;
                        myRes = myCmd.ExecuteReader();

                        if (myRes.Read())
                        {
                            if (myRes["Auto_DateChange"].ToString() != "")
                            {
                                if (Convert.ToBoolean(myRes["Auto_DateChange"]))
                                {
                                    myRes.Dispose(); myCmd.Dispose();
                                    // Formatting to yyyy/MM/dd and parsing back drops the time, so
                                    // only the dates are compared. Example: SYSDATE of yesterday
                                    // 23:00 against a server time of today 08:00 prompts, while
                                    // two times on the same day do not.
                                    if (Convert.ToDateTime(objmain.SYSDATE.ToString("yyyy/MM/dd")) < Convert.ToDateTime(objmain.GetServerDate().ToString("yyyy/MM/dd")))
                                    {
                                        DialogResult dr = MessageBox.Show("System Date is " + objmain.SYSDATE.ToString("dd/MMM/yyyy") + " and Application Date is " + objmain.GetServerDate().ToString("dd/MMM/yyyy") + "\nDo You Want to Change Date ", "Date Change", MessageBoxButtons.YesNo);
                                        if (dr == DialogResult.Yes)
                                        {
                                            // On Yes, NextDate runs, then the server date is
                                            // stored. After that, the Backup folder under the
                                            // server path is created if it is missing and the
                                            // SQLDBBACKUP procedure runs with the company code.
                                            NextDate();
                                            myCmd.CommandText = "Update POS_Config set sys_Date='" + objmain.GetServerDate().ToString("yyyy/MM/dd") + "'";
                                            myCmd.Connection = globalclass.conn;
                                            myCmd.ExecuteNonQuery();

                                            objmain objsys = new objmain();
                                            if (!System.IO.Directory.Exists(objsys.ServerPath() + "\\Backup"))
                                            {
                                                System.IO.Directory.CreateDirectory(objsys.ServerPath() + "\\Backup");
                                            }

                                            SqlCommand myBCmd = new SqlCommand("SQLDBBACKUP", globalclass.conn);
                                            myBCmd.CommandType = CommandType.StoredProcedure;

                                            myBCmd.Parameters.Add("@ss", SqlDbType.NVarChar).Value = obj.getCompCode();
                                            myBCmd.ExecuteNonQuery();


                                        }

                                    }

                                }
                            }
                            

                        }
                        myRes.Dispose(); myCmd.Dispose();

                        




                    }

                    // Operation type "P" hides billing last of all, overriding the company and
                    // rights checks above.
                    if (objmain.OperationType == "P")
                        cmdBilling.Visible = false;

                    


                }
                else
                {
                   
                    // No connection means there is nothing to query, so only the company info
                    // dialog is shown.
                    frmcompinfo fc = new frmcompinfo();
                    fc.ShowDialog();
                }

                // Buttons are hidden before they are arranged, so arrangeButtons sees the final
                // visibility and leaves no gaps.
                ModuleButtonVisible(myUserType);
                arrangeButtons();

                // Application.Exit (the licence check, or the restart above) has closed this window
                // by now. Under Mono a message box shown after it (the date change prompt) takes
                // the exit request, so a module window would still open; none opens then.
                if (LoginFlag != "" && !IsDisposed)
                {

                    // LoginFlag has the form PREFIX#value, and only the part before the first '#'
                    // picks the module. Example: "INV#user" opens MdiInv. REST, FO and INV open
                    // modally and are closed afterwards. TOUCH, KBL and CARD open without blocking
                    // and set ReturnValue.
                    string[] DecodedStr;

                    DecodedStr = LoginFlag.Split('#');
                    if (DecodedStr[0] == "REST")
                    {
                        this.Hide();
                        objmain.frmMdiPos.ShowDialog();
                        objmain.frmMdiPos.Close();
                    }
                    else if (DecodedStr[0] == "FO")
                    {
                        this.Hide();
                        objmain.mdifo.ShowDialog();
                        objmain.mdifo.Close();
                    }
                    else if (DecodedStr[0] == "INV")
                    {
                        this.Hide();
                        objmain.MdiInv.ShowDialog();
                        objmain.MdiInv.Close();
                    }
                    else if (DecodedStr[0] == "TOUCH")
                    {
                        this.Hide();
                        objmain.ReturnValue = "BL";
                        objmain.FrmPos.Show();
                    }
                    else if (DecodedStr[0] == "KBL")
                    {
                        this.Hide();
                        objmain.ReturnValue = "KBL";
                        objmain.billingform.Show();
                    }
                    else if (DecodedStr[0] == "CARD")
                    {
                        this.Hide();
                        objmain.ReturnValue = "KBL";
                        objmain.frmCashier.Show();

                    }

                }
            }
            catch (Exception e1)
            {
                   
                // After any load failure, the message is shown and the database update is run for
                // both the COMMON and SALES sets with a fresh objmain. An exception from that
                // update leaves the Load handler.
                MessageBox.Show(e1.Message.ToString(), "Warning");

                String myConnStringDest;
                objmain obj = new objmain();
                if (objmain.BackEnd == "SQL SERVER")
                    myConnStringDest = "initial catalog=" + obj.getCompCode() +
                           ";uid=" + obj.getSqlUid() + ";password=" + obj.getSqlpwd() + ";server=" + obj.getServerName();
                else
                    myConnStringDest = "initial catalog=" + obj.getCompCode() +
                                ";uid=" + obj.getSqlUid() + ";password=" + obj.getSqlpwd() + ";server=" + obj.getServerName();


                NetErpDll.ErpDll erp = new NetErpDll.ErpDll();
                erp.UpdateDatabase(myConnStringDest, "COMMON", obj.get_BackEnd());
                erp.UpdateDatabase(myConnStringDest, "SALES", obj.get_BackEnd());

            }

        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {

        }

        private void pictureBox1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Paints a vertical gradient from white to sky blue (90 degrees) using the form's client
        /// rectangle on the panel's Graphics. The empty catch covers LinearGradientBrush throwing
        /// on a zero-size rectangle, for example while the form is minimised.
        /// </summary>
        private void panel1_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                using (LinearGradientBrush brush = new LinearGradientBrush(this.ClientRectangle, Color.White, Color.SkyBlue, 90f))
                {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
            }
            catch { }
        }

        private void panel1_Paint_1(object sender, PaintEventArgs e)
        {
            
           
        }

        private void btnPathology_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A new MdiAdmin is created on each click. The start screen comes back after it closes.
        /// </summary>
        private void btnAdmin_Click(object sender, EventArgs e)
        {
            try
            {
                    this.Hide();
                    objmain.SubModule = "A";
                    MdiAdmin obj1 = new MdiAdmin();
                    obj1.ShowDialog();

                    this.Show();
            }
            catch(Exception ex)
            {MessageBox.Show(ex.Message.ToString(), "Error"); }
        
        }

        /// <summary>
        /// When no POS main form exists, this form closes and an executable in the startup folder
        /// starts with "REST#" plus the user ID, the same PREFIX#value shape the load step splits.
        /// Errors from starting it are swallowed.
        /// </summary>
        private void cmdmanager_Click(object sender, EventArgs e)
        {
            objmain obj = new objmain();

            this.Hide();
            objmain.SubModule = "S";
            if (objmain.frmMdiPos == null)
            {
                try
                {
                    this.Close();
                    ProcessStartInfo startInfo = new ProcessStartInfo();
                    startInfo.FileName = Application.StartupPath + "/Y S T.EXE";
                    startInfo.Arguments = "REST#" + globalclass.UID;
                    Process.Start(startInfo);
                    
                }
                catch
                { }
            }
            else
            {
                this.Hide();
                objmain.frmMdiPos.ShowDialog();
            }


            
        }

      



        /// <summary>
        /// The touch billing path follows the same pattern. It passes "TOUCH#", and when frmBilling
        /// exists the POSCOUNT set during load picks the next step.
        /// </summary>
        private void cmdBilling_Click(object sender, EventArgs e)
        {
            try
            {
                objmain obj = new objmain();

                objmain.SubModule = "S";
                if (objmain.frmBilling == null)
                {
                    try
                    {
                        this.Close();
                        ProcessStartInfo startInfo = new ProcessStartInfo();
                        startInfo.FileName = Application.StartupPath + "/Y S T.EXE";
                        startInfo.Arguments = "TOUCH#" + globalclass.UID;
                        Process.Start(startInfo);

                    }
                    catch
                    { }
                }
                else
                {
                    // With one counter, billing opens modally whatever the counter type is. With
                    // several counters, FrmPos opens without blocking, with ReturnValue "BL", as
                    // on the TOUCH login path.
                    if (objmain.POSCOUNT == 1)
                    {
                        if (objmain.StrPosType == 0)
                        {
                            this.Hide();
                            objmain.SubModule = "S";
                            objmain.frmBilling.ShowDialog();
                        }
                        else
                        {
                            this.Hide();
                            objmain.SubModule = "S";
                            objmain.frmBilling.ShowDialog();
                        }
                    }
                    else
                    {
                        objmain.ReturnValue = "BL";
                        objmain.FrmPos.Show();
                    }
                }
            }

            catch (Exception ex)
            { MessageBox.Show(ex.Message.ToString(), "Error"); }
        }

        /// <summary>
        /// When MdiInv is missing, an "INV#" run starts and this form closes only after
        /// Process.Start succeeds. A failure shows the start screen again.
        /// </summary>
        private void btnInventory_Click(object sender, EventArgs e)
        {
            objmain obj = new objmain();

            this.Hide();
            objmain.SubModule = "I";
            if (objmain.MdiInv == null)
            {
                try
                {

                    ProcessStartInfo startInfo = new ProcessStartInfo();
                    startInfo.FileName = Application.StartupPath + "/Y S T.EXE";
                    startInfo.Arguments = "INV#" + globalclass.UID;
                    Process.Start(startInfo);
                    this.Close();

                }
                catch
                { this.Show(); }
            }
            else
            objmain.MdiInv.ShowDialog();
        }

        /// <summary>
        /// Banquet starts the "Event" executable with "BNQ#" plus the user ID. A failed start shows
        /// the start screen again.
        /// </summary>
        private void btnbanquet_Click(object sender, EventArgs e)
        {
            this.Hide();
            objmain.SubModule = "B";
            if (objmain.frmMdibnq == null)
            {
                try
                {

                    ProcessStartInfo startInfo = new ProcessStartInfo();
                    startInfo.FileName = Application.StartupPath + "/Event";
                    startInfo.Arguments = "BNQ#" + globalclass.UID;
                    Process.Start(startInfo);
                }
                catch
                { this.Show(); }
            }
            else
            {
                objmain.frmMdibnq.ShowDialog();
            }

        }

        /// <summary>
        /// Payroll starts its own executable with the single argument "A". This handler does not
        /// hide the start screen.
        /// </summary>
        private void btnPayroll_Click(object sender, EventArgs e)
        {

            objmain.SubModule = "P";
            if (objmain.MdiPayroll == null)
            {
                try
                {

                    ProcessStartInfo startInfo = new ProcessStartInfo();
                    startInfo.FileName = Application.StartupPath + "/Payroll.EXE";
                    startInfo.Arguments = "A";
                    Process.Start(startInfo);
                }
                catch
                { }
            }
            else
            {
                objmain.MdiPayroll.ShowDialog();
            }
        }

        /// <summary>
        /// Accounts and school show their forms modally without a null check. Accounts shares
        /// SubModule "F" with front office.
        /// </summary>
        private void btnAccounts_Click(object sender, EventArgs e)
        {

            this.Hide();
            objmain.SubModule = "F";
            objmain.MdiAccounts.ShowDialog();
        }

        private void btnSchool_Click(object sender, EventArgs e)
        {
            this.Hide();
            objmain.SubModule = "C";
            objmain.MdiSchool.ShowDialog();


        }

        private void btnHospital_Click(object sender, EventArgs e)
        {
            // The hospital module is marked "H" before the form is looked up.
            objmain.SubModule = "H";
            this.Hide();
            // When the hospital form is missing, the start screen is shown again.
            if (objmain.MdiHospital == null)
            {
                this.Show();
            }
            else
            {
                objmain.MdiHospital.ShowDialog();
            }


        }

        /// <summary>
        /// Exit closes the application's forms, and CloseMainWindow then asks the process's main
        /// window to close as well.
        /// </summary>
        private void cmdExit_Click(object sender, EventArgs e)
        {
                Application.Exit();
                Process.GetCurrentProcess().CloseMainWindow();
        }

        /// <summary>
        /// Front office starts its own executable in the startup folder with "FO#" plus the user ID
        /// when mdifo is missing. A failed start shows the start screen again.
        /// </summary>
        private void btnFO_Click(object sender, EventArgs e)
        {
            this.Hide();
            objmain.SubModule = "F";
            if (objmain.mdifo == null)
            {
                try
                {

                    ProcessStartInfo startInfo = new ProcessStartInfo();
                    startInfo.FileName = Application.StartupPath + "/Y S T FO";
                    startInfo.Arguments = "FO#" + globalclass.UID;
                    Process.Start(startInfo);
                }
                catch
                { this.Show(); }
            }
            else
            {
                objmain.mdifo.ShowDialog();
            }
            
        }



       

       


      
    }


}
