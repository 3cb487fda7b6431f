/*
 * Shows the machines stored in POS_System_Detail in a grid and manages their licence keys. Load
 * and every cell content click refill the grid from the table. All handlers read cells by index in
 * the designer's column order: IP address, system name, serial, key and delete. OK writes each
 * row's key back by serial number. The Licence button asks a web service for the allowed count and
 * then for keys for the listed serials.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using Newtonsoft.Json;
using System.Data;
using System.Net;
using System.Text;

namespace Main
{
    public partial class frmlickey : Form
    {
        public frmlickey()
        {
            InitializeComponent();
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmlickey_Load(object sender, EventArgs e)
        {
            try
            {
                DataSet dsno = globalclass.GetDataset("select * from POS_System_Detail", "tbl");
                foreach (DataRow dr in dsno.Tables[0].Rows)
                {
                    // The array order must match the grid columns, because the other handlers read
                    // serials from cell 2 and keys from cell 3.
                    string[] row = { dr["IPADD"].ToString(), dr["System_Name"].ToString(), dr["SerialNo"].ToString(), dr["KeyNo"].ToString(), "Delete" };
                    grd.Rows.Add(row);
                }
            }
            catch
            {

            }

        }

        private void cmdok_Click(object sender, EventArgs e)
        {
            // The loop also visits the grid's blank new-row line. Single quotes are doubled so
            // that the typed key and serial stay inside their SQL string literals.
            for (int i = 0; i <= grd.Rows.Count - 1; i++)
            {
                globalclass.ExecuteNon("update POS_System_Detail set KeyNo='" + grd.Rows[i].Cells[3].FormattedValue.ToString().Replace("'", "''") + "' where SerialNo='" + grd.Rows[i].Cells[2].FormattedValue.ToString().Replace("'", "''") + "' ");

            }
            Close();
        }
        private class sysinfo
        {
            public string ipadd { get; set; }
            public string system_name { get; set; }
            public string serialno { get; set; }
            public string keyno { get; set; }

        }
        /// <summary>
        /// This is serialised as the JSON body of the GetKey request. returnparameters is the shape
        /// the reply is parsed into, and only its lstkeys is read.
        /// </summary>
        public class parameters
        {
            public string clientid { get; set; }
            public string propertyid { get; set; }
            public List<string> lstserial { get; set; }
        }
        public class returnparameters
        {
            public string clientid { get; set; }
            public string propertyid { get; set; }
            public List<string> lstserial { get; set; }
            public List<string> lstkeys { get; set; }
        }
        private void btnsave_Click(object sender, EventArgs e)
        {
            try
            {
                DataSet ds = globalclass.GetDataset("select IPADD,System_Name,SerialNo,KeyNo  from POS_System_Detail", "tbl");
                // This writes the four columns to syskey.xml in the application folder. Any
                // exception leaves the form open and shows no message.
                ds.WriteXml(Application.StartupPath + "/syskey.xml");
                this.Close();
            }
            catch
            {

            }
        }

        private void btnload_Click(object sender, EventArgs e)
        {
            try
            {
                DataSet ds = new DataSet();
                WebClient client = new WebClient();
                // GetClients is resolved against BaseAddress, while GetKey below is joined to the
                // same setting by plain concatenation. Both reach the same base only if the
                // setting ends with a slash.
                client.BaseAddress = objmain.AppSetting("LicenceServiceUrl");
                string strclient = client.DownloadString("GetClients?clientid=" + objmain.clientid.ToString() + "&propertyid=" + objmain.propertyID.ToString() + "");
                if (strclient == "")
                {
                    MessageBox.Show("Invalid Client ID Or Property ID", "Client ID");
                    return;
                }
                // The reply is read as an integer count. The grid's row count includes its blank
                // new-row line, so Count - 1 is the number of stored rows. For example, 4 stored
                // rows against a reply of "3" makes the method return silently without asking for
                // keys. A reply that is not a number throws and is shown by the catch.
                if ((grd.Rows.Count - 1) > Convert.ToInt32(strclient)) return;
                parameters v = new parameters();
                v.clientid = objmain.clientid.ToString();
                v.propertyid = objmain.propertyID.ToString();
                List<string> lstserial = new List<string>();
                for (int i = 0; i <= grd.Rows.Count - 1; i++)
                {
                    // Rows with an empty serial, including the new-row line, are left out of the
                    // request.
                    if (grd.Rows[i].Cells[2].FormattedValue.ToString() != "")
                        lstserial.Add(grd.Rows[i].Cells[2].FormattedValue.ToString());
                }
                v.lstserial = lstserial;

                string serializedJson = JsonConvert.SerializeObject(v);

                ASCIIEncoding encoding = new ASCIIEncoding();
                byte[] data = encoding.GetBytes(serializedJson);
                string responsetring = "";
                using (var webClient = new System.Net.WebClient())
                {
                    webClient.Headers[HttpRequestHeader.ContentType] = "application/json";
                    var response = webClient.UploadData(objmain.AppSetting("LicenceServiceUrl") + "GetKey", data);
                    responsetring = Encoding.UTF8.GetString(response);
                }
                returnparameters rv = JsonConvert.DeserializeObject<returnparameters>(responsetring);
                int i1 = 0;
                // Keys are placed by position, the first into row 0, and so on. They show only in
                // the grid until OK saves them.
                foreach (string s1 in rv.lstkeys)
                {
                    grd.Rows[i1].Cells[3].Value = s1;
                    i1 = i1 + 1;
                }
            }
            catch (Exception es)
            {
                MessageBox.Show(es.Message.ToString(), "Error");
            }
        }

        private void grd_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only the Delete column deletes, but any content click reloads the grid from the
            // table, which discards any key edits not yet saved.
            if (e.ColumnIndex == 4)
            {
                globalclass.ExecuteNon("delete From POS_System_Detail  where SerialNo='" + grd.Rows[e.RowIndex].Cells[2].FormattedValue.ToString().Replace("'", "''") + "' ");

            }
            try
            {
                grd.Rows.Clear();
                DataSet dsno = globalclass.GetDataset("select * from POS_System_Detail", "tbl");
                foreach (DataRow dr in dsno.Tables[0].Rows)
                {
                    string[] row = { dr["IPADD"].ToString(), dr["System_Name"].ToString(), dr["SerialNo"].ToString(), dr["KeyNo"].ToString(), "Delete" };
                    grd.Rows.Add(row);
                }
            }
            catch
            {

            }
        }
    }
}
