/*
 * Adds or edits one guest in POS_Guest, keyed by phone number. Leaving the phone box looks the
 * guest up and fills the other boxes. Save looks the phone up again without filling, and guestid,
 * the state the two share, then picks insert or update. After a save the form is cleared for the
 * next guest.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace Restaurant
{
    /// <summary>
    /// Guest master of the delivery screens: a guest (POS_Guest) is found by phone number, as the
    /// home delivery screen finds it, then added or edited. New guests are delivery guests (Flag
    /// 'D', Status 'A'), as insertGuestMaster saves them.
    /// </summary>
    public partial class frmGuestMaster : Form
    {
        /// <summary>ID of the guest found by phone; "" for a new guest.</summary>
        private string guestid = "";

        public frmGuestMaster()
        {
            InitializeComponent();
        }

        /// <summary>Finds the guest of the phone number; with fill, shows the guest's details.</summary>
        private void FindGuest(bool fill)
        {
            // Reset first, so a phone with no match leaves guestid empty and Save inserts. When
            // several rows share the phone, the last row returned sets the ID and the boxes.
            guestid = "";
            SqlDataAdapter da = new SqlDataAdapter("select ID,GuestName,Email,Address_Line1,Address_Line2 from POS_Guest where Phone=@phone", global.conn);
            da.SelectCommand.Parameters.AddWithValue("@phone", txtPhone.Text.Trim());
            DataSet ds = new DataSet();
            da.Fill(ds);
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                guestid = dr["ID"].ToString();
                if (!fill) continue;
                txtguestname.Text = dr["GuestName"].ToString();
                txtemail.Text = dr["Email"].ToString();
                txtaddress1.Text = dr["Address_Line1"].ToString();
                txtaddress2.Text = dr["Address_Line2"].ToString();
            }
        }

        private void txtPhone_Leave(object sender, EventArgs e)
        {
            // A blank phone skips the lookup. Save refuses a blank phone anyway.
            if (txtPhone.Text.Trim() != "") FindGuest(true);
        }

        private void txtPhone_KeyDown(object sender, KeyEventArgs e)
        {
            // Moving focus also raises Leave on the phone box, so Enter runs the lookup too.
            if (e.KeyCode == Keys.Return) txtguestname.Focus();
        }

        private void btnsave_Click(object sender, EventArgs e)
        {
            if (txtPhone.Text.Trim() == "" || txtguestname.Text.Trim() == "")
            {
                MessageBox.Show("Phone and Guest Name Can't be Blank", "Guest");
                txtPhone.Focus();
                return;
            }
            // The lookup is repeated so guestid matches the phone as typed now, not an earlier
            // lookup. It does not fill, so the user's edits to the other boxes are kept.
            FindGuest(false);
            SqlCommand cmd = new SqlCommand();
            cmd.Connection = global.conn;
            if (guestid == "")
            {
                cmd.CommandText = "insert into POS_Guest(PropertyID,GuestName,Phone,Email,Address_Line1,Address_Line2,Flag,Status,G_Date) values(@propertyid,@name,@phone,@email,@add1,@add2,'D','A',@gdate)";
                cmd.Parameters.AddWithValue("@propertyid", global.objmain.getPropertyID());
                cmd.Parameters.AddWithValue("@gdate", DateTime.Now);
            }
            else
            {
                // Phone is not updated because the row was found by it.
                cmd.CommandText = "update POS_Guest set GuestName=@name,Email=@email,Address_Line1=@add1,Address_Line2=@add2 where ID=@id";
                cmd.Parameters.AddWithValue("@id", guestid);
            }
            // These parameters are added for both statements after the branch.
            cmd.Parameters.AddWithValue("@name", txtguestname.Text.Trim());
            cmd.Parameters.AddWithValue("@phone", txtPhone.Text.Trim());
            cmd.Parameters.AddWithValue("@email", txtemail.Text.Trim());
            cmd.Parameters.AddWithValue("@add1", txtaddress1.Text.Trim());
            cmd.Parameters.AddWithValue("@add2", txtaddress2.Text.Trim());
            cmd.ExecuteNonQuery();
            cmd.Dispose();
            MessageBox.Show("Guest Saved", "Guest");
            // Clearing guestid along with the boxes means the next entry starts as a new guest
            // unless its phone is found.
            txtPhone.Text = ""; txtguestname.Text = ""; txtemail.Text = ""; txtaddress1.Text = ""; txtaddress2.Text = "";
            guestid = "";
            txtPhone.Focus();
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void frmGuestMaster_Load(object sender, EventArgs e)
        {
            global.setFormLabel(this);
            global.ColorDialogButtons(btnclose, btnsave);
        }

        private void frmGuestMaster_Paint(object sender, PaintEventArgs e)
        {
            global.PaintDialogBack(this, e);
        }
    }
}
