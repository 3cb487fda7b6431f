/*
 * Recalculates quantity on hand for inventory items in every active store and writes the results
 * to POS_INV_ITEM_QOH. The OK handler opens one transaction on the shared connection and loops
 * over each store, then over each active item in the chosen ID range. For each pair it calls
 * findQOHTrn and updates the stored QOH. Every query and update, including those inside
 * findQOHTrn, carries that same transaction, so one failure rolls back the whole run. The load and
 * paint handlers only apply the gradient colours held in globalclass.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Data.SqlClient;

using System.Windows.Forms;

namespace Main
{
    public partial class frmInvItemRepost : Form
    {
        public frmInvItemRepost()
        {
            InitializeComponent();
        }

        private void frmInvItemRepost_Paint(object sender, PaintEventArgs e)
        {
            // An angle of 90 degrees runs the gradient from formbackcolor1 at the top to
            // formbackcolor2 at the bottom, across the whole client area.
            using (LinearGradientBrush brush = new LinearGradientBrush(this.ClientRectangle, globalclass.formbackcolor1, globalclass.formbackcolor2, 90f))
            {
                e.Graphics.FillRectangle(brush, this.ClientRectangle);
            }
        }
        private void ColorButton()
        {
            // One bitmap, sized to the OK button, is built once and shared as the background of
            // every button placed directly on the form.
            Bitmap bitmap = new Bitmap(btnok.Width, btnok.Height);
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                Rectangle rect = new Rectangle(0, 0, bitmap.Width, bitmap.Height);
                using (LinearGradientBrush brush = new LinearGradientBrush(rect, globalclass.buttonbakcolor1, globalclass.buttonbakcolor2, LinearGradientMode.Vertical))
                {
                    graphics.FillRectangle(brush, rect);
                }
            }

            // Only direct children of the form are visited: OK, Close and the two lookup buttons.
            // The radio buttons are RadioButton controls inside panel1, so they are not matched.
            foreach (Button bt in this.Controls.OfType<Button>())
            {
                bt.BackgroundImage = bitmap;
                bt.ForeColor = globalclass.buttonforecolor;
            }

            // This runs after the loop, so Close ends up red with white text instead of the shared
            // gradient.
            Bitmap bitmap1 = new Bitmap(btnclose.Width, btnclose.Height);
            using (Graphics graphics = Graphics.FromImage(bitmap1))
            {
                Rectangle rect = new Rectangle(0, 0, bitmap1.Width, bitmap1.Height);
                using (LinearGradientBrush brush = new LinearGradientBrush(rect, Color.Red, Color.DarkRed, LinearGradientMode.Vertical))
                {
                    graphics.FillRectangle(brush, rect);
                }
            }
            btnclose.BackgroundImage = bitmap1;
            btnclose.ForeColor = Color.White;

        }


        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btnfromitem_Click(object sender, EventArgs e)
        {
            objmain ojb = new objmain();
            // The lookup's return value replaces the From text. If To is still empty it is copied
            // from From, so picking one item gives a range of just that item.
            txtFromItem.Text = ojb.Help_TwoColumn("POS_INV_ITEM_MST", "ID", "Name","Item ID", "Item Description","Item Help",100,100,"");
            if (txtToItem.Text == "") txtToItem.Text = txtFromItem.Text;
        }

        private void btntoItem_Click(object sender, EventArgs e)
        {
            objmain ojb = new objmain();
            txtToItem.Text = ojb.Help_TwoColumn("POS_INV_ITEM_MST", "ID", "Name","Item Code", "Item Description","Item Help", 100, 100, "");
        }

        private void btnok_Click(object sender, EventArgs e)
        {
            SqlTransaction tran;
            // The transaction belongs to the shared connection. SqlClient rejects any command on
            // that connection that lacks the transaction while it is open, which is why every
            // adapter and command below sets it.
            tran = globalclass.conn.BeginTransaction();
            try
            {
                SqlDataAdapter da1 = new SqlDataAdapter("Select S_CODE from POS_Store_Mst where status='A'", globalclass.conn);
                da1.SelectCommand.Transaction = tran;
                
                DataSet ds1 = new DataSet();
                da1.Fill(ds1);
                // Stores form the outer loop and items the inner one. For example, 3 active stores
                // and 50 items in range give 150 QOH updates, all committed together.
                foreach (DataRow dr1 in ds1.Tables[0].Rows)
                {
                    SqlDataAdapter da;
                    // With an empty From box every active item is recalculated and the To box is
                    // ignored. Otherwise both bounds are inclusive.
                    if (txtFromItem.Text == "")
                    {
                        da = new SqlDataAdapter("select * from POS_inv_item_Mst where status=1", globalclass.conn);                       
                    }
                    else
                    {
                        da = new SqlDataAdapter("select * from POS_inv_item_Mst where ID>=@FromItem and ID<=@ToItem and status=1", globalclass.conn);
                        da.SelectCommand.Parameters.AddWithValue("@FromItem", txtFromItem.Text);
                        da.SelectCommand.Parameters.AddWithValue("@ToItem", txtToItem.Text);
                    }
                    // The item query is built and filled again for each store, inside the same
                    // transaction.
                    da.SelectCommand.Transaction = tran;
                    DataSet ds = new DataSet();
                    da.Fill(ds);

                    foreach (DataRow dr in ds.Tables[0].Rows)
                    {
                        SqlCommand cmd = new SqlCommand();
                        double QOH = findQOHTrn(dr["ID"].ToString(), dr1["S_Code"].ToString(), tran);

                        // Only existing rows for the item and store pair are changed. If no QOH
                        // row exists, the update affects nothing and no row is inserted.
                        cmd.CommandText = "Update POS_INV_ITEM_QOH set QOH=@QOH where ID=@Code and S_Code=@S_Code ";
                        cmd.Parameters.AddWithValue("@QOH", QOH);
                        cmd.Parameters.AddWithValue("@Code", dr["ID"].ToString());
                        cmd.Parameters.AddWithValue("@S_Code", dr1["S_Code"].ToString());
                        cmd.Connection = globalclass.conn;
                        cmd.Transaction = tran;
                        cmd.ExecuteNonQuery();
                    }
                }
                tran.Commit();
                MessageBox.Show("Process Completed", "Done");
            }
            catch (Exception es)
            {
                // Rollback undoes every update made so far in the run, across all stores, before
                // the error text is shown.
                tran.Rollback();
                MessageBox.Show(es.Message.ToString(), "Error");
            }
        }
        /// <summary>
        /// Returns opening balance plus summed incoming quantity minus summed outgoing quantity.
        /// For example, opening 10, incoming 25 and outgoing 8 give 27. The queries run in the
        /// caller's transaction, which is open on the shared connection. Any exception goes on to
        /// the caller, which rolls the transaction back and shows the message.
        /// </summary>
        public static double findQOHTrn(string itemcode, string store, SqlTransaction tran)
        {
            try
            {
                double qoh = 0;
                SqlCommand cmd = new SqlCommand();
                DataSet dss = new DataSet();
                double tqty1 = 0, tval1 = 0, tqty2 = 0, tval2 = 0, op_bal = 0;

                // The opening balance comes from the item's QOH row for this store. If no row
                // exists, op_bal stays 0.
                SqlDataAdapter da0 = new SqlDataAdapter("select * from POS_INV_ITEM_QOH where S_code='" + (store ?? "").Replace("'", "''") + "' and ID='" + (itemcode ?? "").Replace("'", "''") + "'", globalclass.conn);
                da0.SelectCommand.Transaction = tran;
                DataSet ds_item = new DataSet(); da0.Fill(ds_item, "tbl");
                foreach (DataRow dr in ds_item.Tables[0].Rows)
                {
                    // A NULL Op_bal turns into an empty string through ToString, so it is skipped
                    // and leaves 0.
                    if (dr["Op_bal"].ToString() != "") op_bal = Convert.ToDouble(dr["Op_bal"]);

                }

                // SUM with no matching rows still returns one row holding NULL. The empty-string
                // check then leaves the incoming total at 0.
                SqlDataAdapter da1 = new SqlDataAdapter("Select sum(qty),sum(qty*rate) from POS_INV_ITEM_TRN where s_code=@Store  and code=@ItemCode  and TRN_TYPE in('MR','PI','RE','TR','HR','PU')", globalclass.conn);
                da1.SelectCommand.Parameters.AddWithValue("@Store", store ?? "");
                da1.SelectCommand.Parameters.AddWithValue("@ItemCode", itemcode ?? "");
                da1.SelectCommand.Transaction = tran;
                da1.Fill(dss);
                foreach (DataRow dr in dss.Tables[0].Rows)
                {
                    if (dr[0].ToString() != "")
                    {
                        tqty1 = Convert.ToDouble(dr[0]);
                        tval1 = Convert.ToDouble(dr[1]);
                    }
                }
                // Clear removes the rows but keeps the table, so the next Fill puts its single sum
                // row into Tables[0] by itself rather than after the incoming totals.
                dss.Clear();
                SqlDataAdapter da2 = new SqlDataAdapter("select sum(qty),sum(qty*rate) from POS_INV_ITEM_TRN where s_code=@Store  and code=@ItemCode   and TRN_TYPE in('IE','PD','CO','WE','TE','SA','PR','HI','HT')", globalclass.conn);
                da2.SelectCommand.Parameters.AddWithValue("@Store", store ?? "");
                da2.SelectCommand.Parameters.AddWithValue("@ItemCode", itemcode ?? "");
                da2.SelectCommand.Transaction = tran;
                da2.Fill(dss);

                foreach (DataRow dr in dss.Tables[0].Rows)
                {
                    if (dr[0].ToString() != "")
                    {
                        tqty2 = Convert.ToDouble(dr[0]);
                        tval2 = Convert.ToDouble(dr[1]);

                    }
                }
                dss.Clear();

                // Only quantities are used here. The summed values (qty times rate) are read but
                // not included in the result.
                qoh = op_bal + tqty1 - tqty2;
                return qoh;
            }
            catch (Exception)
            {
                throw;
            }
        }

        private void frmInvItemRepost_Load(object sender, EventArgs e)
        {
            ColorButton();
        }
    }
}
