/*
 * Checks this installation's licence at startup and fills missing settings with defaults, all
 * through the shared globalclass.conn connection. ValidateCompany chooses the licence source by
 * whether the POS_system_Detail table exists: without it, the key is read from config.sys beside
 * the executable; with it, the key is the KeyNo stored for this machine's encoded drive serial, a
 * row that checkmachineserial inserts or refreshes. The decoded key is split on '#' and its fields
 * are compared with the client ID, property ID, an expiry date and the drive serial, while its
 * module fields are written into POS_Comp and the cardop field. Four configurator methods insert a
 * first row into settings tables that are empty, and the payroll and POS ones then replace NULL
 * columns with fixed defaults.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Main
{
    public partial class frmmain : Form
    {
        #region Validated Client Id
        /// <summary>
        /// Decodes the licence key and compares it with this installation, closing the application
        /// when a check fails, then copies the key's module fields into every POS_Comp row. Key
        /// fields by index: 0 client ID, 1 property ID, 2 expiry date, 10 drive serial, 13 mobile
        /// count when present; the others are module values. Any exception, such as too few '#'
        /// fields, an unparsable date or a non-numeric card flag, reaches the catch at the end and
        /// exits without a message.
        /// </summary>
        private void ValidateCompany()
        {
            try
            {
                // Supplies the decoder (Dcr_Pass), the expected client and property IDs and the
                // company-info display shared by both branches below.
                objmain obj = new objmain();
                // sysobjects lists the database's objects, so zero rows means the
                // POS_system_Detail table does not exist and the licence must come from the
                // config.sys file instead.
                DataSet ds = globalclass.GetDataset("select * from sysobjects where name='POS_system_Detail'", "tbl");
                if (ds.Tables[0].Rows.Count == 0)
                {
                    if (System.IO.File.Exists(Application.StartupPath + @"\config.sys"))
                    {
                        string str = System.IO.File.ReadAllText(Application.StartupPath + @"\config.sys");
                        // Removes the file's last two characters before decoding; a file shorter
                        // than two characters makes Substring throw, which the catch turns into an
                        // exit.
                        str = str.Substring(0, str.Length - 2);
                        str = obj.Dcr_Pass(str);
                        // A key of N '#'-separated parts gives N entries; this branch reads
                        // indexes up to 11, so a key with fewer than 12 parts throws an
                        // IndexOutOfRangeException here and ends in the catch.
                        string[] data = str.Split('#');
                        // Compared as strings, so the match is exact and case-sensitive, with no
                        // trimming.
                        if (data[0].ToString() != obj.getClientID().ToString())
                        {
                            MessageBox.Show("Contact Software Provider", "Invalid Client ID");
                            obj.showCompInfo();
                            Application.Exit();
                        }
                        // Field 1 must match the property ID in the same exact string form as the
                        // client ID check above.
                        if (data[1].ToString() != obj.getPropertyID().ToString())
                        {
                            MessageBox.Show("Contact Software Provider", "Invalid Property ID");
                            obj.showCompInfo();
                            Application.Exit();
                        }
                        // Formatting each date as yyyy/MM/dd and parsing it back drops the time of
                        // day, so the comparison is in whole days: a key expiring today is not yet
                        // expired even late in the day.
                        if (Convert.ToDateTime(Convert.ToDateTime(data[2]).ToString("yyyy/MM/dd")) < Convert.ToDateTime(DateTime.Now.ToString("yyyy/MM/dd")))
                        {
                            MessageBox.Show("Software Licence has Expired", "Licence Expired");
                            obj.showCompInfo();
                            Application.Exit();
                        }
                        // Example: an expiry 10 days after today gives a TimeSpan of 10.0 days,
                        // which is at most 15, so the warning reads "will Expire in 10"; an expiry
                        // today gives 0 and also warns.
                        if ((Convert.ToDateTime(Convert.ToDateTime(data[2]).ToString("yyyy/MM/dd")) - Convert.ToDateTime(DateTime.Now.ToString("yyyy/MM/dd"))).TotalDays <= 15)
                        {
                            MessageBox.Show("Software Licence will Expire in " + (Convert.ToDateTime(Convert.ToDateTime(data[2]).ToString("yyyy/MM/dd")) - Convert.ToDateTime(DateTime.Now.ToString("yyyy/MM/dd"))).TotalDays + ", Contact Provider", "Licence Expiry");
                        }
                        // One command object is reused for each column update: the @value
                        // parameter is added once and then only its Value is replaced, so every
                        // statement sends a single parameter.
                        SqlCommand cmd = new SqlCommand();
                        cmd.CommandText = "Update POS_Comp set sales=@value ";
                        // Has no WHERE clause, so it sets the column on every POS_Comp row.
                        cmd.Parameters.AddWithValue("@value", data[3]);
                        cmd.Connection = globalclass.conn;
                        cmd.ExecuteNonQuery();
                        cmd.CommandText = "Update POS_Comp set Inventory=@value ";
                        // From here on only the parameter value changes; the command text decides
                        // which column receives it.
                        cmd.Parameters["@value"].Value = data[4];
                        cmd.Connection = globalclass.conn;
                        cmd.ExecuteNonQuery();
                        cmd.CommandText = "Update POS_Comp set Payroll=@value ";
                        cmd.Parameters["@value"].Value = data[5];
                        cmd.Connection = globalclass.conn;
                        cmd.ExecuteNonQuery();
                        cmd.CommandText = "Update POS_Comp set Finance=@value ";
                        cmd.Parameters["@value"].Value = data[6];
                        cmd.Connection = globalclass.conn;
                        cmd.ExecuteNonQuery();
                        cmd.CommandText = "Update POS_Comp set Pathology=@value ";
                        cmd.Parameters["@value"].Value = data[7];
                        cmd.Connection = globalclass.conn;
                        cmd.ExecuteNonQuery();
                        cmd.CommandText = "Update POS_Comp set CARD_Operation=@value ";
                        cmd.Parameters["@value"].Value = data[8];
                        cmd.Connection = globalclass.conn;
                        cmd.ExecuteNonQuery();
                        // Field 8 must be an integer string: "0" sets cardop false and any other
                        // integer sets it true, while non-numeric text throws and ends in the
                        // catch.
                        cardop = Convert.ToBoolean(Convert.ToInt32(data[8]));
                        cmd.CommandText = "Update POS_Comp set School=@value ";
                        cmd.Parameters["@value"].Value = data[9];
                        cmd.Connection = globalclass.conn;
                        cmd.ExecuteNonQuery();
                        cmd.CommandText = "Update POS_Comp set Retail=@value ";
                        // Index 11 is written here and index 10 is skipped because field 10 holds
                        // the drive serial checked at the end.
                        cmd.Parameters["@value"].Value = data[11];
                        cmd.Connection = globalclass.conn;
                        cmd.ExecuteNonQuery();
                        // FrontOffice is written only when the key has exactly 13 fields; shorter
                        // keys leave that column unchanged and longer ones skip it too.
                        if (data.Length == 13)
                        {
                            cmd.CommandText = "Update POS_Comp set FrontOffice=@value ";
                            cmd.Parameters["@value"].Value = data[12];
                            cmd.Connection = globalclass.conn;
                            cmd.ExecuteNonQuery();
                        }
                        // Field 10 is compared as plain text with the current drive serial, so the
                        // same key fails on a machine with a different serial.
                        if (data[10] != GetDriveSerialNumber())
                        {
                            MessageBox.Show("Invalid System", "Invalid Machine");
                            obj.showCompInfo();
                            Application.Exit();
                        }
                    }
                    else
                    {
                        // No table and no file: the company-info dialog is shown modally before
                        // the application is asked to close.
                        MessageBox.Show("Licence Key not Found", "Licence Key");
                        frmcompinfo fco = new frmcompinfo();
                        fco.ShowDialog();
                        Application.Exit();
                    }
                }
                else
                {
                    // The serial is encoded with Enc_Pass before lookup because POS_system_Detail
                    // stores it in that encoded form, the same way checkmachineserial writes it.
                    string sno = GetDriveSerialNumber();
                    objmain ob = new objmain();
                    sno = ob.Enc_Pass(sno);
                    // Single quotes are doubled so the encoded serial stays one string literal
                    // inside the SQL.
                    DataSet ds1 = globalclass.GetDataset("select * from POS_system_Detail where serialNo='" + sno.Replace("'", "''") + "' ", "tbl");
                    // No row for this machine means it was never registered, so the company-info
                    // dialog is opened instead of validating a key.
                    if (ds1.Tables[0].Rows.Count == 0)
                    {
                        frmcompinfo fc = new frmcompinfo();
                        fc.ShowDialog();
                        Application.Exit();
                    }
                    else
                    {
                        // Only the first matching row is read; an empty or blank KeyNo, as
                        // checkmachineserial stores for a new machine, leads to the company-info
                        // dialog.
                        string str = ds1.Tables[0].Rows[0]["KeyNo"].ToString();
                        if (str.Trim() == "")
                        {
                            frmcompinfo fc = new frmcompinfo();
                            fc.ShowDialog();
                            Application.Exit();
                        }
                        else
                        {
                            // Unlike the file branch, the stored KeyNo is decoded as it is,
                            // without removing trailing characters.
                            str = obj.Dcr_Pass(str);
                            string[] data = str.Split('#');
                            if (data[0].ToString() != obj.getClientID().ToString())
                            {
                                MessageBox.Show("Contact Software Provider", "Invalid Client ID");
                                obj.showCompInfo();
                                Application.Exit();
                            }
                            if (data[1].ToString() != obj.getPropertyID().ToString())
                            {
                                MessageBox.Show("Contact Software Provider", "Invalid Property ID");
                                obj.showCompInfo();
                                Application.Exit();
                            }
                            if (Convert.ToDateTime(Convert.ToDateTime(data[2]).ToString("yyyy/MM/dd")) < Convert.ToDateTime(DateTime.Now.ToString("yyyy/MM/dd")))
                            {
                                MessageBox.Show("Software Licence has Expired", "Licence Expired");
                                obj.showCompInfo();
                                Application.Exit();
                            }
                            if ((Convert.ToDateTime(Convert.ToDateTime(data[2]).ToString("yyyy/MM/dd")) - Convert.ToDateTime(DateTime.Now.ToString("yyyy/MM/dd"))).TotalDays <= 15)
                            {
                                MessageBox.Show("Software Licence will Expire in " + (Convert.ToDateTime(Convert.ToDateTime(data[2]).ToString("yyyy/MM/dd")) - Convert.ToDateTime(DateTime.Now.ToString("yyyy/MM/dd"))).TotalDays + ", Contact Provider", "Licence Expiry");
                            }
                            SqlCommand cmd = new SqlCommand();
                            cmd.CommandText = "Update POS_Comp set sales=@value ";
                            // This branch writes a different set of columns: field 7 goes to
                            // Banquet, field 12 to FrontOffice, and fields 6, 9 and 11 are not
                            // written.
                            cmd.Parameters.AddWithValue("@value", data[3]);
                            cmd.Connection = globalclass.conn;
                            cmd.ExecuteNonQuery();
                            cmd.CommandText = "Update POS_Comp set Inventory=@value ";
                            cmd.Parameters["@value"].Value = data[4];
                            cmd.Connection = globalclass.conn;
                            cmd.ExecuteNonQuery();
                            cmd.CommandText = "Update POS_Comp set Payroll=@value ";
                            cmd.Parameters["@value"].Value = data[5];
                            cmd.Connection = globalclass.conn;
                            cmd.ExecuteNonQuery();
                            cmd.CommandText = "Update POS_Comp set Banquet=@value ";
                            cmd.Parameters["@value"].Value = data[7];
                            cmd.Connection = globalclass.conn;
                            cmd.ExecuteNonQuery();
                            cmd.CommandText = "Update POS_Comp set CARD_Operation=@value ";
                            cmd.Parameters["@value"].Value = data[8];
                            cmd.Connection = globalclass.conn;
                            cmd.ExecuteNonQuery();
                            // Same conversion as the file branch: "0" turns card operation off,
                            // any other integer turns it on.
                            cardop = Convert.ToBoolean(Convert.ToInt32(data[8]));
                            cmd.CommandText = "Update POS_Comp set FrontOffice=@value ";
                            // Field 12 is read unconditionally, so a stored key needs at least 13
                            // fields or this line throws and the catch exits.
                            cmd.Parameters["@value"].Value = data[12];
                            cmd.Connection = globalclass.conn;
                            cmd.ExecuteNonQuery();
                            // Only a 14-field key carries the mobile count; otherwise
                            // objmain.Mobiles keeps whatever value it already had.
                            if (data.Length == 14)
                            {
                                objmain.Mobiles = Convert.ToInt32(data[13]);
                            }
                            // The final check ties the key to this machine's drive serial, after
                            // all the column updates above have already been written.
                            if (data[10] != GetDriveSerialNumber())
                            {
                                MessageBox.Show("Invalid System", "Invalid Machine");
                                obj.showCompInfo();
                                Application.Exit();
                            }
                        }
                    }
                }
            }
            catch
            {
                // Any failure while reading, decoding or writing the licence ends the application
                // without a message.
                Application.Exit();
            }
        }

        /// <summary>
        /// Registers or refreshes this machine in POS_system_Detail by its encoded drive serial. A
        /// new machine gets a row with an empty KeyNo, which ValidateCompany then treats as
        /// unlicensed and answers by opening the company-info dialog; a known machine only has its
        /// IP address and name updated, so any stored KeyNo is kept. Null arguments are stored as
        /// empty strings, and every exception is swallowed.
        /// </summary>
        private void checkmachineserial(string machine, string ip)
        {
            try
            {
                string sno = GetDriveSerialNumber();
                objmain ob = new objmain();
                // Must use the same Enc_Pass encoding as ValidateCompany, or the row written here
                // would not be found when the licence is read.
                sno = ob.Enc_Pass(sno);
                DataSet ds1 = globalclass.GetDataset("select * from POS_system_Detail where serialNo='" + sno.Replace("'", "''") + "' ", "tbl");
                // A null DataSet from GetDataset skips registration entirely.
                if (ds1 != null)
                {
                    if (ds1.Tables[0].Rows.Count == 0)
                    {
                        // Each value has its single quotes doubled before being placed in the SQL
                        // literal; KeyNo is inserted as an empty string.
                        globalclass.ExecuteNon("insert into POS_system_Detail(IPADD,System_Name,SerialNo,KeyNo) values('" + (ip ?? "").Replace("'", "''") + "','" + (machine ?? "").Replace("'", "''") + "','" + sno.Replace("'", "''") + "','')");
                    }
                    else
                    {
                        // Updates only the address and name, keyed on the encoded serial, and
                        // leaves the licence key column as it is.
                        globalclass.ExecuteNon("update POS_system_Detail set IPADD='" + (ip ?? "").Replace("'", "''") + "',System_Name='" + (machine ?? "").Replace("'", "''") + "' where SerialNo='" + sno.Replace("'", "''") + "' ");
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Runs the licence check; any further startup steps would go after it.
        /// </summary>
        private void checkfile()
        {
            ValidateCompany();

        }
        #endregion

        #region Updating Version Null Configurator
        private void UpdateNullConfiguratorFO()
        {
        }
        #endregion

        #region Updating Version Null Configurator Payroll
        /// <summary>
        /// Makes sure POS_HRIS_SETUP has a row and that none of its listed columns is NULL. Each
        /// UPDATE touches only rows where its column is NULL, so values already set are kept and
        /// running this again changes nothing. Failures are shown in a message box, and statements
        /// after the failing one are skipped.
        /// </summary>
        private void UpdateNullConfiguratorPayroll()
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.CommandText = "select * from POS_hris_setup";
                cmd.Connection = globalclass.conn;
                SqlDataReader rdr = cmd.ExecuteReader();
                // Reading one row is enough to know the table is not empty; the reader must be
                // disposed before the same connection runs another command.
                if (rdr.Read())
                {
                }
                else
                {
                    rdr.Dispose();
                    cmd.Dispose();
                    // The seed row sets only PF_EMP; its other columns start NULL and are filled
                    // by the updates below.
                    cmd.CommandText = "Insert into POS_HRIS_SETUP(PF_EMP) values(12)";
                    cmd.Connection = globalclass.conn;
                    cmd.ExecuteNonQuery();
                }
                rdr.Dispose();
                cmd.Dispose();
                // Also covers rows that existed before these columns were added, as well as the
                // seed row just inserted.
                cmd.CommandText = "update POS_HRIS_SETUP set PF_EMP=12 where PF_EMP is null";
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();

                cmd.CommandText = "update POS_HRIS_SETUP set PF_EMPL=12 where PF_EMPL is null";
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();

                cmd.CommandText = "update POS_HRIS_SETUP set EPS_EMP=0 where EPS_EMP is null";
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();

                cmd.CommandText = "update POS_HRIS_SETUP set EPS_EMPL=8.33 where EPS_EMPL is null";
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();

                cmd.CommandText = "update POS_HRIS_SETUP set PFLMT_EMP=15000 where PFLMT_EMP is null";
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();

                cmd.CommandText = "update POS_HRIS_SETUP set PFLMT_EMPL=15000 where PFLMT_EMPL is null";
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();

                cmd.CommandText = "update POS_HRIS_SETUP set EPSLMT_EMP=0 where EPSLMT_EMP is null";
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();

                cmd.CommandText = "update POS_HRIS_SETUP set EPSLMT_EMPL=15000 where EPSLMT_EMPL is null";
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();

                cmd.CommandText = "update POS_HRIS_SETUP set ADM_PF=1.1 where ADM_PF is null";
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();

                cmd.CommandText = "update POS_HRIS_SETUP set ADM_DLI=0.005 where ADM_DLI is null";
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();

                cmd.CommandText = "update POS_HRIS_SETUP set ESI_EMP=1.75 where ESI_EMP is null";
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();

                cmd.CommandText = "update POS_HRIS_SETUP set ESI_EMPL=4.75 where ESI_EMPL is null";
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();

                cmd.CommandText = "update POS_HRIS_SETUP set ESILMT_EMP=15000 where ESILMT_EMP is null";
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();

                cmd.CommandText = "update POS_HRIS_SETUP set ESILMT_EMPL=15000 where ESILMT_EMPL is null";
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();

                // The advance and loan reference numbers start from fixed text values that other
                // code presumably increments.
                cmd.CommandText = "update POS_HRIS_SETUP set ADV_REFNO='A000001' where ADV_REFNO is null";
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();

                cmd.CommandText = "update POS_HRIS_SETUP set LOAN_REFNO='L000001' where LOAN_REFNO is null";
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // Shows only the message text; the remaining default updates are not attempted.
                MessageBox.Show(ex.Message.ToString());
            }
        }
        #endregion

        #region Updating values in  New column for SCHOOL
        /// <summary>
        /// Inserts a starting row into SCH_Config and into POS_Config when either table is empty;
        /// existing rows are left untouched. Every exception is swallowed, so a missing table or a
        /// failed insert goes unreported.
        /// </summary>
        private void updateNullConfiguratorSchool()
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                cmd.CommandText = "select * from SCH_Config";
                cmd.Connection = globalclass.conn;
                SqlDataReader rdr = cmd.ExecuteReader();
                // The reader is disposed on both paths so the connection is free for the next
                // command.
                if (rdr.Read())
                {
                    rdr.Dispose();
                    cmd.Dispose();
                }
                else
                {
                    rdr.Dispose();
                    cmd.Dispose();
                    // Seeds all four skip flags with '1' and each number series with its starting
                    // text.
                    cmd.CommandText = "Insert into SCH_Config(ADM_SKIP,REG_SKIP,ENQ_SKIP,REC_SKIP,Rec_No,Admission_No,Reg_No,Enq_No) values('1','1','1','1','R000000','A000000','R000000','E000000')";
                    cmd.Connection = globalclass.conn;
                    cmd.ExecuteNonQuery();
                }
                // POS_Config is checked here too, with the same seed row that
                // UpdateNullConfiguratorPOS inserts, so whichever runs first creates it.
                cmd.CommandText = "select * from POS_Config";
                cmd.Connection = globalclass.conn;
                rdr = cmd.ExecuteReader();
                if (rdr.Read())
                {
                }
                else
                {
                    rdr.Dispose();
                    cmd.Dispose();
                    cmd.CommandText = "Insert into POS_Config(DAY_REFNO) values('D000001')";
                    cmd.Connection = globalclass.conn;
                    cmd.ExecuteNonQuery();
                }
                rdr.Dispose();
                cmd.Dispose();
            }
            catch
            {  }
        }
        #endregion

        #region Updating values in  New column for BNQ Config

        /// <summary>
        /// Inserts the starting number series into POS_BNQ_Config when the table has no rows. There
        /// is no try/catch here, so any database error goes to the caller.
        /// </summary>
        private void updateNullConfiguratorBnq()
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "select * from POS_BNQ_Config";
            cmd.Connection = globalclass.conn;
            SqlDataReader rdr = cmd.ExecuteReader();
            if (rdr.Read())
            {
            }
            else
            {
                rdr.Dispose();
                cmd.Dispose();
                // Each series starts from a fixed text value such as 'F00001'.
                cmd.CommandText = "Insert into POS_BNQ_Config(FP_No,RES_NO,BILL_NO,REC_NO) values('F00001','R00001','B00001','A00001')";
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();
            }
            rdr.Dispose();
            cmd.Dispose();
        }
        #endregion

        #region Updating values in  New column
        /// <summary>
        /// Makes sure POS_Config has a row, fills NULL columns with defaults and writes the current
        /// property ID, then seeds units of measure and currency conversions when POS_UOM_MST is
        /// empty. There is no try/catch, so the first failing statement throws to the caller and
        /// the remaining steps do not run.
        /// </summary>
        private void UpdateNullConfiguratorPOS()
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "select * from POS_Config";
            cmd.Connection = globalclass.conn;
            SqlDataReader rdr = cmd.ExecuteReader();
            // The reader is disposed below on both paths before the connection runs further
            // commands.
            if (rdr.Read())
            {
            }
            else
            {
                rdr.Dispose();
                cmd.Dispose();
                cmd.CommandText = "Insert into POS_Config(DAY_REFNO) values('D000001')";
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();
            }
            rdr.Dispose();
            cmd.Dispose();
            // The four tax names are set only where TAX1 is NULL, so a row with TAX1 already set
            // keeps its TAX2 to Tax4 values even if they are NULL.
            cmd.CommandText = "update POS_Config set TAX1='CGST',TAX2='SGST',TAX3='IGST',Tax4='SC' where TAX1 is null";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            // Unlike the other updates, this one has no NULL guard, so every row is overwritten
            // with objmain.propertyID on each run.
            cmd.CommandText = "update POS_Config set Property_ID=@propertyId";
            cmd.Parameters.AddWithValue("@propertyId", objmain.propertyID.ToString());
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();
            // Clearing removes @propertyId, so the statements below are sent without any
            // parameter.
            cmd.Parameters.Clear();

            // From here each default is applied only where its column is NULL, so values chosen by
            // users are kept.
            cmd.CommandText = "update POS_Config set Item_Discount=0 where Item_Discount is null";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "update POS_Config set Bill_Print=0 where Bill_Print is null";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "update POS_Config set DAY_REFNO='D000001' where DAY_REFNO is null";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "update POS_Config set REC_REFNO='R000001' where REC_REFNO is null";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "update POS_Config set stw_man=0 where stw_man is null";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "update POS_Config set CVR_man=0 where CVR_man is null";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "update POS_Config set ACT_SHIFT=0 where ACT_SHIFT is null";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "update POS_Config set Date_Change=0 where Date_Change is null";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "update POS_Config set GRD_BACKCOLOR=0 where GRD_BACKCOLOR is null";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "update POS_Config set Auto_DateChange=0 where Auto_DateChange is null";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "update POS_Config set Loyality_Active=0 where Loyality_Active is null";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "update POS_Config set ACT_SMSBillingGuest=0 where ACT_SMSBillingGuest is null";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "update POS_Config set ACT_SMSBillingManagement=0 where ACT_SMSBillingManagement is null";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "update POS_Config set ACT_SMSReportManagement=0 where ACT_SMSReportManagement is null";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "update POS_Config set Round_DBL=1 where Round_DBL is null";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            // The two rounding settings are filled together with 1 and 'B' only where each is
            // NULL.
            cmd.CommandText = "update POS_Config set Round_BY='B' where Round_BY is null";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "update POS_Config set ACT_SMS=0 where ACT_SMS is null";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "update POS_Config set Update_Bill=0 where Update_Bill is null";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "update POS_Config set Act_Shift=0 where Act_Shift is null";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "update POS_Config set Act_Email=0 where Act_Email is null";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "update POS_Config set ACT_EmailGuest=0 where ACT_EmailGuest is null";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "update POS_Config set ACT_EmailManagement=0 where ACT_EmailManagement is null";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "update POS_Config set ACT_EmailDayEnd=0 where ACT_EmailDayEnd is null";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "update POS_Config set Bill_Settlement=0 where Bill_Settlement is null";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "update POS_Config set DISCOUNT_REASON=0 where DISCOUNT_REASON is null";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "update POS_Config set Table_Startup=0 where Table_Startup is null";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "update POS_Config set CODE_PU=0 where CODE_PU is null";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "update POS_Config set POSTPHY_CON=0 where POSTPHY_CON is null";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "update POS_Config set Receipt_Rate='C' where Receipt_Rate is null";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "update POS_Config set Report_Date=0 where Report_Date is null";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "update POS_Config set Series_on='P' where Series_on is null";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "update POS_Config set Card_Rec_RefNo='R00001' where Card_Rec_RefNo is null";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "update POS_Config set Card_Pay_RefNo='P00001' where Card_Pay_RefNo is null";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "update POS_Config set Card_New_Format='1' where Card_New_Format is null";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "update POS_Config set Card_Rec_Format='1' where Card_Rec_Format is null";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "update POS_Config set Card_Ref_Format='1' where Card_Ref_Format is null";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            cmd.CommandText = "update POS_Config set Apply_LastPurchase='0' where Apply_LastPurchase is null";
            cmd.Connection = globalclass.conn;
            cmd.ExecuteNonQuery();

            #region  for Insertion in UOMeasurements

            // The unit and currency seeds below run only when POS_UOM_MST has no rows at all; an
            // existing unit list means no conversion rows are added either.
            cmd.CommandText = "Select * from POS_UOM_MST";
            cmd.Connection = globalclass.conn;
            rdr = cmd.ExecuteReader();
            if (rdr.Read())
            {
                rdr.Dispose();
                cmd.Dispose();
            }
            else
            {
                rdr.Dispose();
                cmd.Dispose();
                // UPD_DATE is written as today's date in yyyy/MM/dd text form.
                cmd.CommandText = "Insert into POS_UOM_MST(UOM_DESC,Symbol,Status,UPD_DATE) values('KG','','A','" + DateTime.Now.ToString("yyyy/MM/dd") + "')";
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();

                cmd.CommandText = "Insert into POS_UOM_MST(UOM_DESC,Symbol,Status,UPD_DATE) values('GM','','A','" + DateTime.Now.ToString("yyyy/MM/dd") + "')";
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();

                cmd.CommandText = "Insert into POS_UOM_MST(UOM_DESC,Symbol,Status,UPD_DATE) values('LTR','','A','" + DateTime.Now.ToString("yyyy/MM/dd") + "')";
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();

                cmd.CommandText = "Insert into POS_UOM_MST(UOM_DESC,Symbol,Status,UPD_DATE) values('ML','','A','" + DateTime.Now.ToString("yyyy/MM/dd") + "')";
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();

                cmd.CommandText = "Insert into POS_UOM_MST(UOM_DESC,Symbol,Status,UPD_DATE) values('PCS','','A','" + DateTime.Now.ToString("yyyy/MM/dd") + "')";
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();

                cmd.CommandText = "Insert into POS_UOM_MST(UOM_DESC,Symbol,Status,UPD_DATE) values('PKT','','A','" + DateTime.Now.ToString("yyyy/MM/dd") + "')";
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();

                // Conversion rows come in pairs with their rates reversed: 1 to 2 with rates 1 and
                // 1000, then 2 to 1 with rates 1000 and 1, and likewise for 3 and 4.
                cmd.CommandText = "Insert into POS_CUR_CONVERSION(FROM_CUR,TO_CUR,From_R,To_R,Flag,UPD_DATE) values(1,2,1,1000,'U','" + DateTime.Now.ToString("yyyy/MM/dd") + "')";
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();

                cmd.CommandText = "Insert into POS_CUR_CONVERSION(FROM_CUR,TO_CUR,From_R,To_R,Flag,UPD_DATE) values(2,1,1000,1,'U','" + DateTime.Now.ToString("yyyy/MM/dd") + "')";
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();

                cmd.CommandText = "Insert into POS_CUR_CONVERSION(FROM_CUR,TO_CUR,From_R,To_R,Flag,UPD_DATE) values(3,4,1,1000,'U','" + DateTime.Now.ToString("yyyy/MM/dd") + "')";
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();

                cmd.CommandText = "Insert into POS_CUR_CONVERSION(FROM_CUR,TO_CUR,From_R,To_R,Flag,UPD_DATE) values(4,3,1000,1,'U','" + DateTime.Now.ToString("yyyy/MM/dd") + "')";
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();

                // Only operation type "P" gets these three extra units, and they are inserted
                // without an UPD_DATE value.
                if (objmain.OperationType == "P")
                {

                    cmd.CommandText = "Insert into POS_UOM_MST(UOM_DESC,SYMBOL,Status) values('STRP','','A')";
                    cmd.Connection = globalclass.conn;
                    cmd.ExecuteNonQuery();

                    cmd.CommandText = "Insert into POS_UOM_MST(UOM_DESC,SYMBOL,Status) values('TAB','','A')";
                    cmd.Connection = globalclass.conn;
                    cmd.ExecuteNonQuery();

                    cmd.CommandText = "Insert into POS_UOM_MST(UOM_DESC,SYMBOL,Status) values('INJ','','A')";
                    cmd.Connection = globalclass.conn;
                    cmd.ExecuteNonQuery();
                }
            }
            #endregion
        }

        #endregion

    }
}
