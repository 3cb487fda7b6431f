/*
 * Edits how point-of-sale groups link to front office heads, plus three front office flags. On
 * load, head names fill the grid's combo column, each POS group becomes a row, each row is preset
 * to its linked head, and the flags are read from POS_Config. Save writes the flags for the
 * current property, maps each row's group and head names back to codes, and replaces all 'G' link
 * rows inside one transaction. The lookup helpers run single-value queries on the shared
 * globalclass.conn and return the last matching row's value, or "" when nothing matches.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Data.SqlClient;
    
namespace Main
{
    public partial class frmfolink : Form
    {
        public frmfolink()
        {
            InitializeComponent();
        }

        private void frmfolink_Load(object sender, EventArgs e)
        {
            try
            {
                // Clearing first makes the grid a fresh copy of the database each time the form
                // loads.
                grd.Rows.Clear();
                SqlDataAdapter da = new SqlDataAdapter("select Code,Name from FO_TRANSACTION_HEAD_MST ", globalclass.conn);
                DataSet ds = new DataSet();
                da.Fill(ds);

                foreach (DataRow r in ds.Tables[0].Rows)
                {
                    DataGridViewComboBoxColumn cmb = new DataGridViewComboBoxColumn();
                    cmb = ((DataGridViewComboBoxColumn)(grd.Columns[1]));

                    // The combo lists head names, not codes; save turns the chosen name back into
                    // a code through headcode.
                    cmb.Items.Add(r["Name"].ToString());
                }

                SqlDataAdapter da2 = new SqlDataAdapter("select * from POS_Group_Mst", globalclass.conn);
                DataSet ds2 = new DataSet();
                da2.Fill(ds2);
                foreach (DataRow r in ds2.Tables[0].Rows)
                {
                    // The head cell starts blank and is filled by the following loop once every
                    // group row exists.
                    string[] l = { r["GRP_DESC"].ToString(), "" };
                    grd.Rows.Add(l);
                }

                for (int z = 0; z <= grd.Rows.Count - 1; z++)
                {
                    // Each row costs at least two queries: group description to ID, then linked
                    // head code to name. A group with no link row gets "", leaving the cell blank.
                    grd.Rows[z].Cells[1].Value = findheadname(grd.Rows[z].Cells[0].FormattedValue.ToString());
                }


                SqlDataAdapter da3 = new SqlDataAdapter("select FO_Link,FO_Tax,FO_Consolidated from POS_Config", globalclass.conn);
                DataSet ds3 = new DataSet();
                da3.Fill(ds3);
                foreach (DataRow r in ds3.Tables[0].Rows)
                {
                    // DBNull turns into "" through ToString, and Convert.ToBoolean would throw on
                    // it, so empty values leave the box unchanged. Save stores "True" or "False"
                    // text, which Convert.ToBoolean reads back. The query has no property filter,
                    // so with several config rows the last one wins.
                    if (r[0].ToString() != "")
                    chkactivatefo.Checked = Convert.ToBoolean(r[0]);
                    if (r[1].ToString() != "")
                        chktaxesinc.Checked = Convert.ToBoolean(r[1]);

                    if (r[2].ToString() != "")
                        chkpostBillConsolidated.Checked = Convert.ToBoolean(r[2]);
                }



            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }

        }

        /// <summary>
        /// Maps a group description to its ID; with duplicate descriptions the last row returned
        /// wins.
        /// </summary>
        private string groupcode(string groupname)
        {
            string status = "";

            SqlDataAdapter da = new SqlDataAdapter("select ID from POS_Group_mst where GRP_DESC=@groupname", globalclass.conn);
            da.SelectCommand.Parameters.AddWithValue("@groupname", groupname ?? "");
            DataSet ds = new DataSet();
            da.Fill(ds);
            foreach (DataRow r in ds.Tables[0].Rows)
            {
                status = r[0].ToString();
            }

            return status;
        }

        /// <summary>
        /// Chains groupcode and headname, so a missing group or a missing link both give "".
        /// </summary>
        private string findheadname(string groupname)
        {
            string status = "";

            SqlDataAdapter da = new SqlDataAdapter("select Head from POS_FO_LINK where Group_Code=@groupcode", globalclass.conn);
            da.SelectCommand.Parameters.AddWithValue("@groupcode", groupcode(groupname));
            DataSet ds = new DataSet();
            da.Fill(ds);
            foreach (DataRow r in ds.Tables[0].Rows)
            {
                status = headname(r[0].ToString());
            }

            return status;


        }

        /// <summary>
        /// Inverse of headname: head name to code, used on save to turn combo choices back into
        /// codes.
        /// </summary>
        private string headcode(string headname)
        {

            string status = "";
            SqlDataAdapter da = new SqlDataAdapter("select CODE from FO_TRANSACTION_HEAD_MST where Name=@headname", globalclass.conn);
            da.SelectCommand.Parameters.AddWithValue("@headname", headname ?? "");
            DataSet ds = new DataSet();
            da.Fill(ds);
            foreach (DataRow r in ds.Tables[0].Rows)
            {
                status = r[0].ToString();
            }

            return status;
        
        }
        private string headname(string headcode)
        {
            string status = "";
            SqlDataAdapter da = new SqlDataAdapter("select Name from FO_TRANSACTION_HEAD_MST where Code=@headcode", globalclass.conn);
            da.SelectCommand.Parameters.AddWithValue("@headcode", headcode ?? "");
            DataSet ds = new DataSet();
            da.Fill(ds);
            foreach (DataRow r in ds.Tables[0].Rows)
            {
                status = r[0].ToString();
            }
            return status;

        }

        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                // The flags are written as bool.ToString text, "True" or "False".
                cmd.CommandText = "Update POS_Config set FO_Link=@folink , FO_Tax=@fotax,FO_Consolidated=@foconsolidated where Property_ID=@propertyid ";
                cmd.Parameters.AddWithValue("@folink", chkactivatefo.Checked.ToString());
                cmd.Parameters.AddWithValue("@fotax", chktaxesinc.Checked.ToString());
                cmd.Parameters.AddWithValue("@foconsolidated", chkpostBillConsolidated.Checked.ToString());
                cmd.Parameters.AddWithValue("@propertyid", objmain.propertyID.ToString());
                cmd.Connection = globalclass.conn;
                cmd.ExecuteNonQuery();

                // Drops the update's parameters so they are not sent with the delete that reuses
                // this command.
                cmd.Parameters.Clear();
                // Codes are resolved before the transaction starts, because the lookup commands
                // carry no Transaction, and SqlClient rejects a command on a connection with a
                // pending local transaction unless its Transaction is set.
                string[] groupcodes = new string[grd.Rows.Count];
                string[] headcodes = new string[grd.Rows.Count];
                for (int z = 0; z <= grd.Rows.Count - 1; z++)
                {
                    groupcodes[z] = groupcode(grd.Rows[z].Cells[0].FormattedValue.ToString());
                    headcodes[z] = headcode(grd.Rows[z].Cells[1].FormattedValue.ToString());
                }

                SqlTransaction tran = globalclass.conn.BeginTransaction();
                try
                {
                    cmd.Transaction = tran;
                    // Only group links, flag 'G', are replaced; rows with other flags stay. Every
                    // grid row is inserted again, in grid order.
                    cmd.CommandText = "Delete from POS_FO_Link where Flag='G'";
                    cmd.Connection = globalclass.conn;
                    cmd.ExecuteNonQuery();

                    for (int z = 0; z <= grd.Rows.Count - 1; z++)
                    {
                        cmd.Parameters.Clear();
                        cmd.CommandText = "insert into POS_FO_Link(Group_Code,Head,Flag) values(@groupcode,@headcode,'G')";
                        cmd.Parameters.AddWithValue("@groupcode", groupcodes[z]);
                        cmd.Parameters.AddWithValue("@headcode", headcodes[z]);
                        cmd.Connection = globalclass.conn;
                        cmd.ExecuteNonQuery();
                    }
                    tran.Commit();
                }
                catch
                {
                    // The rethrow sends the error to the outer handler, which shows it.
                    tran.Rollback();
                    throw;
                }
                // The form closes only after every write succeeds. On an error the config update
                // stays applied, the link changes are rolled back, and the form remains open.
                this.Close();
            }
            catch(Exception ex) { 
                MessageBox.Show(ex.Message.ToString(), "Error");
            }

        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            // Closes without writing anything; any grid or checkbox edits are discarded.
            this.Close();
        }

    }
}
