/*
 * Drives the bill-settlement form's undo-cancellation and undo-settlement tabs and its
 * settlement-mode inputs. Choosing a POS and a bill on either tab reads the bill header and its
 * order's table and cover count, then the joined item lines. It uses the live tables when the date
 * picker equals Get_SYSDATE and the _HIS tables otherwise, and fills a grid whose rows are cloned
 * from its first row, with finditemName supplying each description. The undo-cancel button passes
 * the selection to the UndoCancellation stored procedure. Every query shares global.conn, so each
 * reader is disposed before the next command runs there, and the CellPainting and Paint handlers
 * draw gradients from colours read through global.objmain.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Data;
using System.Data.SqlClient;

namespace Restaurant
{
    public partial class frmBillSettlement : System.Windows.Forms.Form
	{
        #region code for uncancellation
       
        /// <summary>
        /// Fills the undo-cancellation tab for the chosen bill in three steps on one connection:
        /// header fields from the bill table, table and cover count from the order table, then one
        /// grid row per item from a three-table join. The date picker picks both the date filter
        /// and whether the live or _HIS tables are read.
        /// </summary>
        private void cbobillnoundo_SelectedIndexChanged(object sender, EventArgs e)
        {
            SqlCommand objcmd = new SqlCommand();
            // With no POS chosen nothing is read, since every query below filters on POSID.
            if (this.cboposundo.Text == "")
            {
                MessageBox.Show("Select POS", "POS");
                return;
            }

            // SelectedValue can be null while the combo is rebinding, so an empty string is sent
            // rather than throwing.
            objcmd.Parameters.AddWithValue("@posid", this.cboposundo.SelectedValue?.ToString() ?? "");
            objcmd.Parameters.AddWithValue("@billno", this.cbobillnoundo.Text);
            // The date goes in as text in yyyy/MM/dd form, so only the day part of the picker
            // takes part in the match against dt.
            objcmd.Parameters.AddWithValue("@dt", dtpundo.Value.ToString("yyyy/MM/dd"));
            // The same equality test is repeated before each query, so all three reads come from
            // the same family of tables, live or history.
            if (global.objmain.Get_SYSDATE() == dtpundo.Value)
            {
                objcmd.CommandText = "select * from POS_BILL_TRN where POSID=@posid and Bill_No=@billno and dt=@dt";
                objcmd.Connection = global.conn;
            }
            else
            {
                objcmd.CommandText = "select * from POS_BILL_TRN_HIS where POSID=@posid and Bill_No=@billno and dt=@dt";
                objcmd.Connection = global.conn;
            }
            SqlDataReader objdr = objcmd.ExecuteReader();
            if (objdr.Read())
            {
                // Total is reformatted to two decimals, so a stored 1234.5 shows as 1234.50.
                this.txtbillamtundo.Text = Convert.ToDouble(objdr["Total"].ToString()).ToString("0.00");
                // The hh pattern is a 12-hour clock without an AM/PM marker, so a time of 14:05:09
                // shows as 02:05:09.
                this.txttimeundo.Text = Convert.ToDateTime(objdr["Time"].ToString()).ToString("hh:mm:ss");
                this.txtuidundo.Text = objdr["UID"].ToString();
                // The first reader must be closed before the order query runs on the same
                // SqlConnection, because a connection without MARS allows only one open reader.
                objdr.Dispose(); objcmd.Dispose();
                if (global.objmain.Get_SYSDATE() == dtpundo.Value)
                {
                    // The command keeps its @billno, @dt and @posid parameters, so only the text
                    // changes for the order lookup.
                    objcmd.CommandText = "Select * from POS_ORDER_TRN where Bill_No=@billno and dt=@dt and POSID=@posid";
                    objcmd.Connection = global.conn;
                    objdr = objcmd.ExecuteReader();
                    // Only the first matching order row is read; if a bill has several orders, the
                    // table and cover count come from whichever row the server returns first.
                    if (objdr.Read())
                    {
                        txttableundo.Text = objdr["Tbl"].ToString(); txtcoversundo.Text = objdr["Pax"].ToString();
                    }
                    objdr.Dispose(); objcmd.Dispose();
                }
                else
                {
                    objcmd.CommandText = "Select * from POS_ORDER_TRN_HIS where Bill_No=@billno and dt=@dt and POSID=@posid";
                    objcmd.Connection = global.conn;
                    objdr = objcmd.ExecuteReader();
                    if (objdr.Read())
                    {
                        txttableundo.Text = objdr["Tbl"].ToString(); txtcoversundo.Text = objdr["Pax"].ToString();
                    }
                    objdr.Dispose(); objcmd.Dispose();
                }
            }
            // When no bill row was found, the reader opened above is still open, and it has to be
            // closed here before the adapter below uses the shared connection.
            objdr.Dispose(); objcmd.Dispose();
            SqlDataAdapter DA;
            // The join links bill to order on Bill_No, POSID and DT, and order to items on
            // ORDER_NO, POSID and DT, so a bill with two orders yields the item lines of both.
            if (global.objmain.Get_SYSDATE() == dtpundo.Value)
                DA = new SqlDataAdapter("select * from POS_Bill_Trn a,POS_ORDER_TRN b , POS_ITEM_TRN c where a.Bill_No=b.Bill_No and a.POSID=b.POSID and a.DT=b.DT and b.ORDER_No=c.ORDER_NO and b.POSID=c.POSID and b.DT=c.DT and a.Bill_No=@billno and a.POSID=@posid and a.dt=@dt",global.conn);
            else
                DA = new SqlDataAdapter("select * from POS_Bill_Trn_HIS a,POS_ORDER_TRN_HIS b , POS_ITEM_TRN_HIS c where a.Bill_No=b.Bill_No and a.POSID=b.POSID and a.DT=b.DT and b.ORDER_No=c.ORDER_NO and b.POSID=c.POSID and b.DT=c.DT and a.Bill_No=@billno and a.POSID=@posid and a.dt=@dt",global.conn);
                DA.SelectCommand.Parameters.AddWithValue("@billno", this.cbobillnoundo.Text);
                // The adapter gets its own parameter set, because the command above is a separate
                // object.
                DA.SelectCommand.Parameters.AddWithValue("@posid", this.cboposundo.SelectedValue.ToString());
                DA.SelectCommand.Parameters.AddWithValue("@dt", dtpundo.Value.ToString("yyyy/MM/dd"));
                DataSet objds = new DataSet();
                DA.Fill(objds);
                int i = 1;
                // Clearing first keeps a repeated selection from stacking a second copy of the
                // lines.
                grdundo.Rows.Clear();
                foreach(System.Data.DataRow dr in objds.Tables[0].Rows)
                {
                    // Rows[0] acts as a template whose clone carries the grid's columns, so at
                    // least one row must exist after the clear or this index throws.
                    System.Windows.Forms.DataGridViewRow _add = (System.Windows.Forms.DataGridViewRow)grdundo.Rows[0].Clone();
                _add.Cells[0].Value = i;
                _add.Cells[1].Value = dr["ITEMID"].ToString();
                // The description is looked up per item rather than taken from the join, so open
                // items can show the text entered on the order.
                _add.Cells[2].Value = finditemName(Convert.ToInt32(dr["ITEMID"]),dr["POSID"].ToString(),dr["Order_No"].ToString(),dr["S_NO"].ToString());
                // Column 3 is always left blank here.
                _add.Cells[3].Value = "";
                _add.Cells[4].Value = dr["ITEM_QTY"].ToString();
                _add.Cells[5].Value = Convert.ToDouble(dr["ITEM_RATE"].ToString()).ToString("0.00");
                // Line amount is rate times quantity, so a rate of 120.5 and a quantity of 3 give
                // 361.50.
                _add.Cells[6].Value = (Convert.ToDouble(dr["ITEM_RATE"]) * Convert.ToDouble(dr["ITEM_QTY"])).ToString("0.00");
                _add.Cells[7].Value = dr["ITEM_REMARK"].ToString();
                grdundo.Rows.Add(_add);
                }
        }
        /// <summary>
        /// Unless GetUserAdmin returns that fixed value, the current user must hold the SU right
        /// with codes S and AD. Otherwise CheckUserPermission is asked for a user who does, and its
        /// result replaces g_strCurrentUID.
        /// </summary>
        private void tabPage2_Enter(object sender, EventArgs e)
        {
            if (global.objmain.GetUserAdmin() != "ASAPPOS")
            {
                if (!global.objmain.Get_UserRight(global.objmain.GetUID(), "SU", "S", "AD"))
                {
                    global.g_strCurrentUID = global.objmain.CheckUserPermission("S", "SU", "AD");
                    // An empty user id from the permission prompt leaves the tab without its POS
                    // list.
                    if (global.g_strCurrentUID == "")
                    {
                        return;
                    }
                };
            }
            this.fillUpdatePos();
        }
        /// <summary>
        /// Same gate as tabPage2_Enter, but for the BC right, before the cancel tab's POS list is
        /// filled.
        /// </summary>
        private void tabPage3_Enter(object sender, EventArgs e)
        {
            if (global.objmain.GetUserAdmin() != "ASAPPOS")
            {
                if (!global.objmain.Get_UserRight(global.objmain.GetUID(), "BC", "S", "AD"))
                {
                    global.g_strCurrentUID = global.objmain.CheckUserPermission("S", "BC", "AD");
                    if (global.g_strCurrentUID == "")
                    {
                        return;
                    }
                };
            }
            this.fillCancelPos();
        }   
        /// <summary>
        /// The undo tab fills its POS list with no rights check of its own.
        /// </summary>
        private void tabPage4_Enter(object sender, EventArgs e)
        {
            this.fillUndoPos();
        }        
        /// <summary>
        /// Checks that a POS and a bill are chosen, then runs UndoCancellation with the current
        /// user, bill, property id, POS id and picker date, and clears the tab only when the call
        /// succeeds.
        /// </summary>
        private void btnokundocancel_Click(object sender, EventArgs e)
        {
            try
            {
                if (cboposundo.Text == "")
                {
                    MessageBox.Show("POS Can't be Blank", "POS");
                    cboposundo.Focus();
                    return;
                }
                if (cbobillnoundo.Text == "")
                {
                    MessageBox.Show("Bill No Can't be Blank", "Bill No");
                    cbobillnoundo.Focus();
                    return;
                }
                // The stored procedure is called with the same global.conn used for every other
                // query.
                SqlCommand objcmd = new SqlCommand("UndoCancellation", global.conn);
                objcmd.CommandType = CommandType.StoredProcedure;
                objcmd.Parameters.Add("@uid", SqlDbType.NVarChar).Value = global.objmain.GetUID();
                objcmd.Parameters.Add("@BillNo", SqlDbType.NVarChar).Value = cbobillnoundo.Text;
                objcmd.Parameters.Add("@propertyid", SqlDbType.Int).Value = global.objmain.Get_PropertyId();
                // The POS is passed by its SelectedValue id, not by the displayed text.
                objcmd.Parameters.Add("@POS", SqlDbType.NVarChar).Value = cboposundo.SelectedValue;
                objcmd.Parameters.Add("@Remark", SqlDbType.NVarChar).Value = "";
                // Unlike the text-formatted filters in the queries above, the date goes in as a
                // DateTime with the picker's full value.
                objcmd.Parameters.Add("@dt", SqlDbType.DateTime).Value = this.dtpundo.Value;
                objcmd.ExecuteNonQuery();
                // Reuses the clear button's handler so the tab is reset the same way as a manual
                // clear.
                btnclearunocancel_Click(this, new EventArgs());
            }
            catch (Exception ex)
            {
                // Any failure, including one raised by the procedure, is shown as a message and
                // leaves the fields as they are.
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }
        #endregion

        private void btnsettupdateok_Click(object sender, EventArgs e)
        {
        }

        private void grdupdate_Click(object sender, EventArgs e)
        {

        }

        private void grdupdate_RowHeaderMouseClick(object sender, DataGridViewCellMouseEventArgs e)
        {

        }

        private void grdupdate_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }
        /// <summary>
        /// Runs whenever the settlement mode changes: it first resets the shared panels and labels
        /// to a neutral layout, then looks up the mode's SETT_TYP and shows the inputs for that
        /// type.
        /// </summary>
        private void cboSettMode_SelectedIndexChanged(object sender, System.EventArgs e)
        {
           
            // A cleared selection (load and clear) is no mode to look up.
            if (cboSettMode.SelectedIndex == -1)
                return;
            // Hiding everything first stops a previous mode's fields from staying visible when the
            // mode changes.
            panel1.Visible = false;
            lblBalance.Visible = false;
            label14.Text = "CC/Cheque No";
            lblBal.Visible = false;
            SqlCommand objcmd = new SqlCommand();
            objcmd.CommandText = "select SETT_TYP from POS_SETTLEMENT_MST where ID=@id";
            objcmd.Parameters.AddWithValue("@id", this.cboSettMode.SelectedValue.ToString());
            objcmd.Connection = global.conn;
            SqlDataReader objdr = objcmd.ExecuteReader();
            if (objdr.Read())
            {
                // settmode is a form field, so the type found here is also what other code sees.
                // When no row matches, it keeps its previous value.
                settmode = objdr["SETT_TYP"].ToString();
            }
            objdr.Dispose();
            objcmd.Dispose();
            // Type A shows the code/name panel. Operation types O, G and T label it as buyer, and
            // any other type labels it as guest.
            if (settmode == "A")
            {
                panel1.Visible = true;
                if (global.objmain.Get_OperationType() == "O" || global.objmain.Get_OperationType() == "G" || global.objmain.Get_OperationType() == "T")
                {
                    lblcode.Text = "Buyer Code"; lblname.Text = "Buyer Name";
                }
                else
                {
                    lblcode.Text = "Guest Code"; lblname.Text = "Guest Name";
                }
            }
            else if (settmode == "B")
            {
                panel1.Visible = true;
                // Type B reuses the same panel for a company.
                lblcode.Text = "Company Code"; lblname.Text = "Company Name";
            }
            else if (settmode == "P")
            {
                // Type P shows the balance labels and renames the number field to a card number.
                lblBalance.Visible = true; label14.Text = "Card No";
                lblBal.Visible = true;
            }
            else if (settmode=="S")
            {
                // Type S shows the room panel and starts the room number from the settlement table
                // field.
                panelroom.Visible = true;
                txtroomNo.Text = txtSettTable.Text;
            }
            else if(settmode=="M")
            {
                // Type M reuses the code/name panel for a member.
                panel1.Visible = true;
                lblcode.Text = "Member Code"; 
                lblname.Text = "Member Name";
            }
        }

        /// <summary>
        /// Opens a two-column help list chosen by the label cboSettMode set, stores the picked ID
        /// in txtcode, then re-reads POS_Guest to fill the name. This only works after a mode has
        /// set lblcode.
        /// </summary>
        private void btncodehelp_Click(object sender, System.EventArgs e)
        {
          
            SqlCommand objcmd=new SqlCommand();
            SqlDataReader objdr;
            if (lblcode.Text == "Buyer Code")
            {
                // Buyer, member and guest all pick from rows flagged D, and only company uses flag
                // C. The flag is repeated in the follow-up query so the name lookup matches the
                // same subset.
                this.txtcode.Text = global.objmain.Help_TwoColumn("POS_Guest", "ID", "GuestName", "Buyer ID", "Buyer Name", "Buyer Help", 100, 100, "flag='D'");
                objcmd.CommandText = "Select * from POS_Guest where ID=@code and flag='D'";
                objcmd.Parameters.AddWithValue("@code", this.txtcode.Text);
                objcmd.Connection = global.conn; 
                objdr = objcmd.ExecuteReader();
                // If the returned code matches no row, for example when the help list is closed
                // without a pick, the description keeps its old text.
                if (objdr.Read()) { this.txtDescription.Text = objdr["GuestName"].ToString(); }
                objdr.Dispose();
                objcmd.Dispose();
            }
            else if (lblcode.Text == "Company Code")
            {
                this.txtcode.Text = global.objmain.Help_TwoColumn("POS_Guest", "ID", "GuestName", "Company ID", "Company Name", "Company Help", 100, 100, "flag='C'");
                objcmd.CommandText = "Select * from POS_Guest where ID=@code and flag='C'";
                objcmd.Parameters.AddWithValue("@code", this.txtcode.Text);
                objcmd.Connection = global.conn; objdr = objcmd.ExecuteReader();
                if (objdr.Read()) { this.txtDescription.Text = objdr["GuestName"].ToString(); }
                objdr.Dispose();
                objcmd.Dispose();
            }
            else if (lblcode.Text == "Member Code")
            {
                this.txtcode.Text = global.objmain.Help_TwoColumn("POS_Guest", "ID", "GuestName", "Member ID", "Member Name", "Member Help", 100, 100, "flag='D'");
                objcmd.CommandText = "Select * from POS_Guest where ID=@code and flag='D'";
                objcmd.Parameters.AddWithValue("@code", this.txtcode.Text);
                objcmd.Connection = global.conn;
                objdr = objcmd.ExecuteReader();
                if (objdr.Read()) { this.txtDescription.Text = objdr["GuestName"].ToString(); }
                objdr.Dispose();
                objcmd.Dispose();
            }

            else if (lblcode.Text == "Guest Code")
            {
                this.txtcode.Text = global.objmain.Help_TwoColumn("POS_Guest", "ID", "GuestName", "Guest ID", "Guest Name", "Guest Help", 100, 100, "flag='D'");
                objcmd.CommandText = "Select * from POS_Guest where ID=@code and flag='D'";
                objcmd.Parameters.AddWithValue("@code", this.txtcode.Text);
                objcmd.Connection = global.conn; 
                objdr = objcmd.ExecuteReader();
                if (objdr.Read()) { this.txtDescription.Text = objdr["GuestName"].ToString(); }
                objdr.Dispose();
                objcmd.Dispose();
            }
        }

        private void cboupdatesett_SelectedIndexChanged(object sender, EventArgs e)
        {
           
        }

        private void btnupdatecodehelp_Click(object sender, EventArgs e)
        {

        }
        private void grdsettlement_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Header cells, whose row or column index is -1, keep their default painting.
            if ((e.RowIndex != -1) && (e.ColumnIndex != -1))
            {
                // The background is a diagonal gradient between the two grid colours, fitted to
                // each cell's own bounds.
                System.Drawing.Brush gridBrush = new System.Drawing.Drawing2D.LinearGradientBrush(e.CellBounds, global.objmain.Get_grdbackcolor(), global.objmain.Get_grdforecolor(), System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal);
                e.Graphics.FillRectangle(gridBrush, e.CellBounds);
                // Use the default painting for the text and everything else
                e.Paint(e.CellBounds, DataGridViewPaintParts.ContentForeground | DataGridViewPaintParts.Border);
                // Setting Handled stops the grid from painting the default background over the
                // gradient.
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same gradient cell painting as grdsettlement_CellPainting, applied to the update grid.
        /// </summary>
        private void grdupdate_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if ((e.RowIndex != -1) && (e.ColumnIndex != -1))
            {
                System.Drawing.Brush gridBrush = new System.Drawing.Drawing2D.LinearGradientBrush(e.CellBounds, global.objmain.Get_grdbackcolor(), global.objmain.Get_grdforecolor(), System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal);
                e.Graphics.FillRectangle(gridBrush, e.CellBounds);
                // Use the default painting for the text and everything else
                e.Paint(e.CellBounds, DataGridViewPaintParts.ContentForeground | DataGridViewPaintParts.Border);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same gradient cell painting, applied to the cancel grid.
        /// </summary>
        private void grdcancel_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if ((e.RowIndex != -1) && (e.ColumnIndex != -1))
            {
                System.Drawing.Brush gridBrush = new System.Drawing.Drawing2D.LinearGradientBrush(e.CellBounds, global.objmain.Get_grdbackcolor(), global.objmain.Get_grdforecolor(), System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal);
                e.Graphics.FillRectangle(gridBrush, e.CellBounds);
                // Use the default painting for the text and everything else
                e.Paint(e.CellBounds, DataGridViewPaintParts.ContentForeground | DataGridViewPaintParts.Border);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Same gradient cell painting, applied to the undo-cancellation grid.
        /// </summary>
        private void grdundo_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if ((e.RowIndex != -1) && (e.ColumnIndex != -1))
            {
                System.Drawing.Brush gridBrush = new System.Drawing.Drawing2D.LinearGradientBrush(e.CellBounds, global.objmain.Get_grdbackcolor(), global.objmain.Get_grdforecolor(), System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal);
                e.Graphics.FillRectangle(gridBrush, e.CellBounds);
                // Use the default painting for the text and everything else
                e.Paint(e.CellBounds, DataGridViewPaintParts.ContentForeground | DataGridViewPaintParts.Border);
                e.Handled = true;
            }
        }
        /// <summary>
        /// Fills the whole form's client area with a vertical gradient (90 degrees) from the back
        /// and fore colours. Any drawing error is ignored, so a failed paint leaves the page as it
        /// is.
        /// </summary>
        private void tabPage4_Paint(object sender, System.Windows.Forms.PaintEventArgs e)//for back color
        {
            try
            {
                using (System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(this.ClientRectangle, global.objmain.Get_bakcolor(), global.objmain.Get_forcolor(), 90.0F))
                {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
            }
            catch { }
        }
        

        private void btnundosettclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Empties every undo-settlement field and grid. When only one POS exists, its name is put
        /// back so the user does not have to pick it again.
        /// </summary>
        private void btnclearundosettlement_Click(object sender, EventArgs e)
        {
            cboundosettlementpos.Text = "";
            cboundosettleBill.Text = "";
            txtundosettbillamt.Text = "";
            txttableundosettle.Text = "";
            txtundosettlecover.Text = "";
            txtundosetttime.Text = "";
            txtundosettuid.Text = "";
            
            if(global.objmain.Get_POSCOUNT()==1)
                cboundosettlementpos.Text=global.objmain.Get_strPosName();
            grdundosettlement.Rows.Clear();
        }
        /// <summary>
        /// Loads the undo-settlement POS list with only those POS that have bills with STS P on the
        /// picked date, from the live table when the date equals Get_SYSDATE and from the history
        /// table otherwise.
        /// </summary>
        private void undosettpos()
        {
            DataTable dt = new DataTable();
            SqlDataAdapter da;
            if (global.objmain.Get_SYSDATE() == dtpundosettlement.Value)
            {
                da = new SqlDataAdapter("Select ID,POS_DESC from POS_POS_MST where ID in (Select POSID from POS_BILL_TRN where STS='P' and dt=@dt)", global.conn);
                da.SelectCommand.Parameters.AddWithValue("@dt", dtpundosettlement.Value.ToString("yyyy/MM/dd"));
                da.Fill(dt);
                // The display and value members are set before DataSource, so the combo binds
                // straight to POS_DESC for text and ID for value.
                cboundosettlementpos.DisplayMember = "POS_DESC";
                cboundosettlementpos.ValueMember = "ID";
                cboundosettlementpos.DataSource = dt;
            }
            else
            {
                da = new SqlDataAdapter("Select ID,POS_DESC from POS_POS_MST where ID in (Select POSID from POS_BILL_TRN_HIS where STS='P' and dt=@dt)", global.conn);
                da.SelectCommand.Parameters.AddWithValue("@dt", dtpundosettlement.Value.ToString("yyyy/MM/dd"));
                da.Fill(dt);
                cboundosettlementpos.DisplayMember = "POS_DESC";
                cboundosettlementpos.ValueMember = "ID";
                cboundosettlementpos.DataSource = dt;
            }
        }

        private void tabControl1_Enter(object sender, System.EventArgs e)
        {
        }
        /// <summary>
        /// Refreshes the POS list for the picked date, then shows every STS P bill in the live bill
        /// table with its outlet, user and amount.
        /// </summary>
        private void tabPage5_Enter(object sender, System.EventArgs e)
        {
            undosettpos();
            // This overview has no date or POS filter and never reads the history table, unlike
            // the combos on the same tab.
            SqlDataAdapter da = new SqlDataAdapter("select b.pos_desc as [Outlet],a.Bill_no as [Bill Number],a.Uid as [User ID],a.total as [Amount] from POS_bill_trn a,POS_pos_mst b where a.POSID=b.ID and a.sts='P'", global.conn);
            DataTable dt = new DataTable();
            da.Fill(dt);
            grdsettbills.DataSource = dt;
        }
       
        /// <summary>
        /// Reloads the bill list each time the bill combo gains focus, so it follows whatever POS
        /// and date are picked at that moment, ordered by Bill_No.
        /// </summary>
        private void cboundosettleBill_Enter(object sender, EventArgs e)
        {
            try
            {
                // The fixed colour marks the combo as the field being edited.
                cboundosettleBill.BackColor = System.Drawing.Color.FromArgb(238, 248, 194);
                DataTable dt = new DataTable();
                SqlDataAdapter da;
                if (global.objmain.Get_SYSDATE() == dtpundosettlement.Value)
                {
                    da = new SqlDataAdapter("Select Bill_No from POS_BILL_TRN where STS='P' and dt=@dt  and  POSID=@posid order by Bill_No", global.conn);
                    da.SelectCommand.Parameters.AddWithValue("@dt", dtpundosettlement.Value.ToString("yyyy/MM/dd"));
                    da.SelectCommand.Parameters.AddWithValue("@posid", cboundosettlementpos.SelectedValue.ToString());
                    da.Fill(dt);
                    cboundosettleBill.DataSource = dt;
                    cboundosettleBill.DisplayMember = "Bill_No";
                    cboundosettleBill.ValueMember = "Bill_No";

                }
                else
                {
                    // The history branch skips loading when no POS is selected, so the list keeps
                    // its previous items.
                    if (cboundosettlementpos.SelectedValue != null)
                    {
                        da = new SqlDataAdapter("Select Bill_No from POS_BILL_TRN_HIS where STS='P' and dt=@dt  and  POSID=@posid  order by Bill_No", global.conn);
                        da.SelectCommand.Parameters.AddWithValue("@dt", dtpundosettlement.Value.ToString("yyyy/MM/dd"));
                        da.SelectCommand.Parameters.AddWithValue("@posid", cboundosettlementpos.SelectedValue.ToString());
                        da.Fill(dt);
                        cboundosettleBill.DataSource = dt;
                        cboundosettleBill.DisplayMember = "Bill_No";
                        cboundosettleBill.ValueMember = "Bill_No";
                    }
                }
            }
            catch { }
        }
        /// <summary>
        /// Returns the item's master description, but for items whose Item_Open is true it prefers
        /// the description saved for this POS, order, item and serial number in the deviation
        /// table. An unknown item id returns an empty string.
        /// </summary>
        private string finditemName(int itemid, string posid, string orderno, string sno)
        {
            string itemdesc="";
            // The id is an int, so the concatenated text can only hold digits and a sign.
            DataSet dsItem = global.GetDataset("select * from POS_ITEM_MST where ID='" + itemid.ToString() + "'", "tbl");
            foreach (DataRow dr in dsItem.Tables[0].Rows)
            {
                
                itemdesc = dr["Item_Desc"].ToString();
                // Item_Open must convert to a boolean. A null value there would make
                // Convert.ToBoolean throw rather than fall back.
                if (System.Convert.ToBoolean(dr["Item_Open"]))//checking item is open or not
                {
                    DataSet dsItem1 = new DataSet();
                    SqlDataAdapter daDev = new SqlDataAdapter("select Item_Desc from POS_Item_Deviation where Posid=@posid and order_no=@orderno and itemid=@itemid and S_No=@sno", global.conn);
                    daDev.SelectCommand.Parameters.AddWithValue("@posid", posid);
                    daDev.SelectCommand.Parameters.AddWithValue("@orderno", orderno);
                    daDev.SelectCommand.Parameters.AddWithValue("@itemid", itemid.ToString());
                    daDev.SelectCommand.Parameters.AddWithValue("@sno", sno);
                    daDev.Fill(dsItem1, "tblo");
                    // When several deviation rows match, the last one read wins. When none match,
                    // the master description stays.
                    foreach (DataRow dr1 in dsItem1.Tables[0].Rows)
                    {
                        itemdesc = dr1["Item_Desc"].ToString();
                    }
                }
            }
            return itemdesc;
        }
        /// <summary>
        /// Fills the undo-settlement tab for the chosen bill: header fields, table and covers, then
        /// the bill's settlement lines and finally its item lines. Each read picks live or _HIS
        /// tables by the same date test as the undo-cancellation handler.
        /// </summary>
        private void cboundosettleBill_SelectedIndexChanged(object sender, EventArgs e)
        {
            SqlCommand objcmd = new SqlCommand();
            if (this.cboundosettlementpos.Text.ToString() == "")
            {
                MessageBox.Show("Select POS", "POS");
                return;
            }

            objcmd.Parameters.AddWithValue("@posid", this.cboundosettlementpos.SelectedValue?.ToString() ?? "");
            objcmd.Parameters.AddWithValue("@billno", this.cboundosettleBill.Text);
            objcmd.Parameters.AddWithValue("@dt", dtpundosettlement.Value.ToString("yyyy/MM/dd"));
            if (global.objmain.Get_SYSDATE() == dtpundosettlement.Value)
            {
                objcmd.CommandText = "select * from POS_BILL_TRN where POSID=@posid and Bill_No=@billno and dt=@dt";
                objcmd.Connection = global.conn;
            }
            else
            {
                objcmd.CommandText = "select * from POS_BILL_TRN_HIS where POSID=@posid and Bill_No=@billno and dt=@dt";
                objcmd.Connection = global.conn;
            }
            SqlDataReader objdr = objcmd.ExecuteReader();
            if (objdr.Read())
            {
                // Total is shown as stored here, without the two-decimal formatting used on the
                // undo-cancellation tab.
                this.txtundosettbillamt.Text = objdr["Total"].ToString();
                this.txtundosetttime.Text = Convert.ToDateTime(objdr["Time"].ToString()).ToString("hh:mm:ss");
                this.txtundosettuid.Text = objdr["UID"].ToString();
                // Closing the reader before the next query is required on the shared connection,
                // as in the undo-cancellation handler.
                objdr.Dispose(); objcmd.Dispose();
                if (global.objmain.Get_SYSDATE() == dtpundosettlement.Value)
                {
                    objcmd.CommandText = "Select Tbl,Pax from POS_ORDER_TRN where Bill_No=@billno and dt=@dt and POSID=@posid";
                    objcmd.Connection = global.conn;
                    objdr = objcmd.ExecuteReader();
                    if (objdr.Read())
                    {
                        txttableundosettle.Text = objdr["Tbl"].ToString(); txtundosettlecover.Text = objdr["Pax"].ToString();
                    }
                    objdr.Dispose(); objcmd.Dispose();
                }
                else
                {
                    objcmd.CommandText = "Select Tbl,Pax from POS_ORDER_TRN_HIS where Bill_No=@billno and dt=@dt and POSID=@posid";
                    objcmd.Connection = global.conn;
                    objdr = objcmd.ExecuteReader();
                    if (objdr.Read())
                    {
                        txttableundosettle.Text = objdr["Tbl"].ToString(); txtundosettlecover.Text = objdr["Pax"].ToString();
                    }
                    objdr.Dispose(); objcmd.Dispose();
                }
            }
            // Closes the header reader when no bill row was found, before the adapters below open
            // theirs.
            objdr.Dispose(); objcmd.Dispose();

            DataSet objds1 = new DataSet();
            SqlDataAdapter daSett;
            // Only receipt rows with Sett_Typ B are listed, each joined to the settlement master
            // for its description.
            if (global.objmain.Get_SYSDATE() == dtpundosettlement.Value)
                daSett = new SqlDataAdapter("select Bill_No,Sett_Desc,Amount from pos_rec_trn a, POS_SETTLEMENT_MST b where a.settid=b.id and a.Sett_Typ='B' and a.BILL_NO =@billno and a.dt=@dt and a.POSID =@posid", global.conn);
            else
                daSett = new SqlDataAdapter("select Bill_No,Sett_Desc,Amount from pos_rec_trn_His a, POS_SETTLEMENT_MST b where a.settid=b.id  and a.Sett_Typ='B' and a.BILL_NO =@billno and a.dt=@dt and a.POSID =@posid", global.conn);
            daSett.SelectCommand.Parameters.AddWithValue("@billno", cboundosettleBill.Text);
            daSett.SelectCommand.Parameters.AddWithValue("@dt", dtpundosettlement.Value.ToString("yyyy/MM/dd"));
            daSett.SelectCommand.Parameters.AddWithValue("@posid", cboundosettlementpos.SelectedValue.ToString());
            daSett.Fill(objds1, "tbl");
            // Both grids are cleared before refilling, and both clone Rows[0] as their template,
            // so each must keep at least one row.
            grdsettdetail.Rows.Clear();
            foreach (System.Data.DataRow dr1 in objds1.Tables[0].Rows)
            {
                System.Windows.Forms.DataGridViewRow _add = (System.Windows.Forms.DataGridViewRow)grdsettdetail.Rows[0].Clone();
                _add.Cells[0].Value = dr1["Bill_No"].ToString();
                _add.Cells[1].Value = dr1["Sett_Desc"].ToString();
                // Amounts are shown to two decimals, so a stored 500 shows as 500.00.
                _add.Cells[2].Value = Convert.ToDouble(dr1["Amount"].ToString()).ToString("0.00");
                grdsettdetail.Rows.Add(_add);
            }

            SqlDataAdapter DA;
            // Same bill-order-item join as on the undo-cancellation tab, pointed at the
            // undo-settlement combos and date picker.
            if (global.objmain.Get_SYSDATE() == dtpundosettlement.Value)
                DA = new SqlDataAdapter("select * from POS_Bill_Trn a,POS_ORDER_TRN b , POS_ITEM_TRN c where a.Bill_No=b.Bill_No and a.POSID=b.POSID and a.DT=b.DT and b.ORDER_No=c.ORDER_NO and b.POSID=c.POSID and b.DT=c.DT and a.Bill_No=@billno and a.POSID=@posid and a.dt=@dt", global.conn);
            else
                DA = new SqlDataAdapter("select * from POS_Bill_Trn_His a,POS_ORDER_TRN_His b , POS_ITEM_TRN_His c where a.Bill_No=b.Bill_No and a.POSID=b.POSID and a.DT=b.DT and b.ORDER_No=c.ORDER_NO and b.POSID=c.POSID and b.DT=c.DT and a.Bill_No=@billno and a.POSID=@posid and a.dt=@dt", global.conn);
            DA.SelectCommand.Parameters.AddWithValue("@billno", this.cboundosettleBill.Text);
            DA.SelectCommand.Parameters.AddWithValue("@posid", this.cboundosettlementpos.SelectedValue.ToString());
            DA.SelectCommand.Parameters.AddWithValue("@dt", dtpundosettlement.Value.ToString("yyyy/MM/dd"));
            DataSet objds = new DataSet();
            DA.Fill(objds);
            int i = 1;
            grdundosettlement.Rows.Clear();
            foreach (System.Data.DataRow dr1 in objds.Tables[0].Rows)
            {
                System.Windows.Forms.DataGridViewRow _add = (System.Windows.Forms.DataGridViewRow)grdundosettlement.Rows[0].Clone();
                _add.Cells[0].Value = i;
                _add.Cells[1].Value = dr1["ITEMID"].ToString();
                _add.Cells[2].Value = finditemName(Convert.ToInt32(dr1["ITEMID"]), dr1["POSID"].ToString(), dr1["Order_No"].ToString(), dr1["S_NO"].ToString());
                _add.Cells[3].Value = "";
                _add.Cells[4].Value = dr1["ITEM_QTY"].ToString();
                _add.Cells[5].Value = Convert.ToDouble(dr1["ITEM_RATE"].ToString()).ToString("0.00");
                // Line amount is rate times quantity, so a rate of 85 and a quantity of 2 give
                // 170.00.
                _add.Cells[6].Value = (Convert.ToDouble(dr1["ITEM_RATE"]) * Convert.ToDouble(dr1["ITEM_QTY"])).ToString("0.00");
                _add.Cells[7].Value = dr1["ITEM_REMARK"].ToString();
                grdundosettlement.Rows.Add(_add);
            }
        }

        /// <summary>
        /// Same full-form vertical gradient as tabPage4_Paint, drawn for the undo-settlement page.
        /// Drawing errors are ignored.
        /// </summary>
        private void tabPage5_Paint(object sender, System.Windows.Forms.PaintEventArgs e)//for back color
        {
            try
            {
                using (System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(this.ClientRectangle, global.objmain.Get_bakcolor(), global.objmain.Get_forcolor(), 90.0F))
                {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
            }
            catch { }
        }

        /// <summary>
        /// Same gradient cell painting as the other grids, applied to the undo-settlement item
        /// grid.
        /// </summary>
        private void grdundosettlement_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if ((e.RowIndex != -1) && (e.ColumnIndex != -1))
            {
                System.Drawing.Brush gridBrush = new System.Drawing.Drawing2D.LinearGradientBrush(e.CellBounds, global.objmain.Get_grdbackcolor(), global.objmain.Get_grdforecolor(), System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal);
                e.Graphics.FillRectangle(gridBrush, e.CellBounds);
                // Use the default painting for the text and everything else
                e.Paint(e.CellBounds, DataGridViewPaintParts.ContentForeground | DataGridViewPaintParts.Border);
                e.Handled = true;
            }
        }
    }
}
