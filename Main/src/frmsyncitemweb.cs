/*
 * Pushes the active menu of one chosen POS to a web sync service in three steps: groups, then
 * categories, then the items priced for that POS. Each step fills a DataTable from the local
 * database, with the client, property and POS codes added as columns. It then serializes the table
 * to JSON and POSTs it to the SyncServiceUrl setting plus an endpoint name, showing the reply text
 * in the title bar. The load handler must fill the POS list first, since every query takes its POS
 * code from the list's SelectedValue.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Net;
using System.Text;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace Main
{
    public partial class frmsyncitemweb : Form
    {
        public frmsyncitemweb()
        {
            InitializeComponent();
        }

        private void cmdbackupclose_Click(object sender, EventArgs e) { this.Close(); }

        private void cmdbackupok_Click(object sender, EventArgs e)
        {
            try
            {


                // Only the shown text is checked. Load clears it, so the user must pick a POS
                // before anything is sent.
                if (this.cbopos.Text == "")
                {
                    MessageBox.Show("Pos Can't be Blank", "POS");
                    return;
                }


                // The three parameters come back as constant columns, so every JSON row carries
                // the client, property and POS it belongs to.
                SqlDataAdapter da = new SqlDataAdapter("select ID as groupcode,Grp_Desc as groupname,ORD as ord,"
                    + "@clientid as clientid,@propertyid as propertyid,"
                    + "@pos as pos from POS_Group_mst  where Status='A'", globalclass.conn);
                da.SelectCommand.Parameters.AddWithValue("@clientid", objmain.clientid.ToString());
                da.SelectCommand.Parameters.AddWithValue("@propertyid", objmain.propertyID.ToString());
                // If no list entry is selected, SelectedValue is null and ToString throws here.
                // The catch below reports that before any request is made.
                da.SelectCommand.Parameters.AddWithValue("@pos", this.cbopos.SelectedValue.ToString());

                DataSet ds = new DataSet();
                da.Fill(ds);


                //Serializing the DataTable
                string s = Newtonsoft.Json.JsonConvert.SerializeObject(ds.Tables[0]);
                HttpWebRequest request;
                request = (HttpWebRequest)HttpWebRequest.Create(objmain.AppSetting("SyncServiceUrl") + "SetGroupMaster");

                UTF8Encoding encoding = new UTF8Encoding();

                // The body is UTF-8, as the header says, so names with accents or other scripts
                // reach the service intact.
                byte[] postArray = encoding.GetBytes(s);
                request.ContentType = "application/json;charset=utf-8";
                request.MediaType = "application/json";
                request.Accept = "application/json";
                request.Method = "POST";
                // ContentLength must be set before GetRequestStream and must equal the bytes
                // written; otherwise the request fails.
                request.ContentLength = postArray.Length;

                Stream postStream = request.GetRequestStream();
                postStream.Write(postArray, 0, postArray.Length);
                // Closing the stream ends the body. GetResponse then waits for the reply and
                // throws on an error status, which skips the later steps.
                postStream.Close();



                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
                StreamReader sr = new StreamReader(response.GetResponseStream(), Encoding.ASCII);
                var text = sr.ReadToEnd();

                response.Close();
                sr.Close();

                // Each step overwrites the title, so only the latest reply stays visible.
                this.Text = "Group " + text;



                // GrpID links each category to a group ID sent in the previous step.
                SqlDataAdapter da1 = new SqlDataAdapter("select ID as catcode,Cat_Desc as catname,Position as ord,GrpID as grp,"
             + "@clientid as clientid,@propertyid as propertyid,"
             + "@pos as pos from POS_Cat_mst  where Status='A'", globalclass.conn);
                da1.SelectCommand.Parameters.AddWithValue("@clientid", objmain.clientid.ToString());
                da1.SelectCommand.Parameters.AddWithValue("@propertyid", objmain.propertyID.ToString());
                da1.SelectCommand.Parameters.AddWithValue("@pos", this.cbopos.SelectedValue.ToString());

                DataSet ds1 = new DataSet();
                da1.Fill(ds1);


                // Same pattern as the group step, only aimed at the SetCategoryMaster endpoint.
                s = Newtonsoft.Json.JsonConvert.SerializeObject(ds1.Tables[0]);

                request = (HttpWebRequest)HttpWebRequest.Create(objmain.AppSetting("SyncServiceUrl") + "SetCategoryMaster");

                encoding = new UTF8Encoding();

                postArray = encoding.GetBytes(s);
                request.ContentType = "application/json;charset=utf-8";
                request.MediaType = "application/json";
                request.Accept = "application/json";
                request.Method = "POST";
                request.ContentLength = postArray.Length;

                postStream = request.GetRequestStream();
                postStream.Write(postArray, 0, postArray.Length);
                postStream.Close();



                response = (HttpWebResponse)request.GetResponse();
                sr = new StreamReader(response.GetResponseStream(), Encoding.ASCII);
                text = sr.ReadToEnd();

                response.Close();
                sr.Close();

                this.Text = "Category " + text;


                // Items come from the master table joined to the per-POS rate table. Only items
                // that are active in both, have a rate row for the chosen POS and have ITEM_OPEN 0
                // are sent, each with its rate.
                SqlDataAdapter da2 = new SqlDataAdapter("select a.ID as itemcode,Item_Desc as itemname,Position as ord,Item_Rate as rate,CATID as cat,"
               + "@clientid as clientid,@propertyid as propertyid,"
               + "@pos as pos,Veg_Nonveg as vegnonveg from POS_Item_mst a,POS_Item_Rate b "
               + " where a.Status=1 and a.ID=b.ID and b.POSID="
               + "@pos and b.status=1 and a.ITEM_OPEN=0", globalclass.conn);
                da2.SelectCommand.Parameters.AddWithValue("@clientid", objmain.clientid.ToString());
                da2.SelectCommand.Parameters.AddWithValue("@propertyid", objmain.propertyID.ToString());
                da2.SelectCommand.Parameters.AddWithValue("@pos", this.cbopos.SelectedValue.ToString());

                DataSet ds2 = new DataSet();
                da2.Fill(ds2);


                s = Newtonsoft.Json.JsonConvert.SerializeObject(ds2.Tables[0]);

                request = (HttpWebRequest)HttpWebRequest.Create(objmain.AppSetting("SyncServiceUrl") + "SetItemMaster");

                encoding = new UTF8Encoding();

                postArray = encoding.GetBytes(s);
                request.ContentType = "application/json;charset=utf-8";
                request.MediaType = "application/json";
                request.Accept = "application/json";
                request.Method = "POST";
                request.ContentLength = postArray.Length;

                postStream = request.GetRequestStream();
                postStream.Write(postArray, 0, postArray.Length);
                postStream.Close();



                response = (HttpWebResponse)request.GetResponse();
                sr = new StreamReader(response.GetResponseStream(), Encoding.ASCII);
                text = sr.ReadToEnd();

                response.Close();
                sr.Close();

                this.Text = "Item " + text;


                // Reached only when all three posts returned without throwing.
                MessageBox.Show("Process Completed", "Sync");

            }
            catch (Exception ex)
            {
                // Any failure, whether in a query or a request, stops the remaining steps; posts
                // already made stay sent and are not undone.
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        private void frmsyncitemweb_Load(object sender, EventArgs e)
        {

            SqlDataAdapter da = new SqlDataAdapter("Select ID as POS_Code,POS_DESC from POS_POS_MST", globalclass.conn);
            DataSet dS1 = new DataSet(); da.Fill(dS1);
            this.cbopos.DataSource = dS1.Tables[0];
            // DataTable column lookup ignores case, so Pos_Code and Pos_Desc match the POS_Code
            // and POS_DESC columns of the query.
            this.cbopos.ValueMember = "Pos_Code";
            this.cbopos.DisplayMember = "Pos_Desc";
            // Clearing the text after binding leaves the box blank, so the blank check in the OK
            // handler forces a choice.
            this.cbopos.Text = "";

        }
    }
}
