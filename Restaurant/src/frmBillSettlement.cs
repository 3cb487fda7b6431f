/*
 * Runs a bill settlement screen for POS bills stored in SQL Server and reached through
 * global.conn. Its tab pages cover settling a bill, cancelling one, undoing a cancellation and
 * undoing a settlement. Loading does the following: it sets each tab's date picker to the system
 * date, binds the active settlement modes and fills the settlement outlet list. It also hides the
 * table and cover fields for operation types O, G and T, reads the Update_Bill flag into
 * billupdate, and colours the buttons. The outlet and bill-number lookups choose their tables by
 * date: when a tab's picker equals the system date they read POS_BILL_TRN and its sibling tables,
 * otherwise the matching _HIS tables. On the settlement tab an outlet must be chosen first;
 * entering the bill box then loads that outlet's bill numbers, and choosing a bill shows the
 * balance still owed.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Restaurant
{
    public partial class frmBillSettlement : Form
    {
        private string settmode = "";
        private string session = "";
        /// <summary>
        /// Set on load from POS_Config.Update_Bill and stays false when that table has no row. When
        /// it is true, fillCancelPos also lists outlets whose bills have STS 'P', not only STS 'B'.
        /// </summary>
        private bool billupdate = false;
        public frmBillSettlement()
        {
            InitializeComponent();
           
        }
        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btncloseCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Fills the form's ClientRectangle, not just the tab page's, with a gradient from the
        /// theme background colour to the theme foreground colour. At 90 degrees the gradient runs
        /// top to bottom. Any exception while painting is dropped, so the page keeps whatever was
        /// drawn before it.
        /// </summary>
        private void tabPage1_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                using (LinearGradientBrush brush = new LinearGradientBrush(this.ClientRectangle, global.objmain.Get_bakcolor(), global.objmain.Get_forcolor(), 90F))
                { e.Graphics.FillRectangle(brush, this.ClientRectangle); }
            }
            catch
            { }
        }

        /// <summary>
        /// Same gradient fill as tabPage1_Paint, so all the tab pages look alike.
        /// </summary>
        private void tabPage2_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                using (LinearGradientBrush brush = new LinearGradientBrush(this.ClientRectangle, global.objmain.Get_bakcolor(), global.objmain.Get_forcolor(), 90F))
                { e.Graphics.FillRectangle(brush, this.ClientRectangle); }
            }
            catch
            { }
        }

        /// <summary>
        /// Same gradient fill as tabPage1_Paint, with exceptions dropped in the same way.
        /// </summary>
        private void tabPage3_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                using (LinearGradientBrush brush = new LinearGradientBrush(this.ClientRectangle, global.objmain.Get_bakcolor(), global.objmain.Get_forcolor(), 90F))
                { e.Graphics.FillRectangle(brush, this.ClientRectangle); }
            }
            catch
            { }
        }

        /// <summary>
        /// Builds two bitmaps and hands them to the action buttons. The first is a vertical
        /// gradient between the two theme button colours, sized to btnOK. The second is a
        /// red-to-dark-red gradient, sized to btnclose. btnclose, btncloseCancel and
        /// btnundosettclose get the red image with white text; every other button listed gets the
        /// theme image and theme text colour.
        /// </summary>
        private void ColorButton()
        {
            // Create a new bitmap.
            Bitmap bmp = new Bitmap(btnOK.Width, btnOK.Height);
     
            // Draw a linear gradient on the bitmap.
            using (Graphics gr = Graphics.FromImage(bmp))
            {
                // Make a rectangle.
                Rectangle rect = new Rectangle(0, 0, bmp.Width, bmp.Height);

                // Make a LinearGradientBrush.
                using (LinearGradientBrush lg_brush =
                    new LinearGradientBrush(rect,
                        global.objmain.Get_btnbackcolor1(), global.objmain.Get_btnbackcolor2(),
                        LinearGradientMode.Vertical))
                {
                    // Draw the rectangle.
                    gr.FillRectangle(lg_brush, rect);
                }
            }
     
            // This bitmap takes its size from btnclose, while the theme bitmap above takes its
            // size from btnOK. A button whose size differs from its source button still gets that
            // source's image size.
            Bitmap btmp = new Bitmap(btnclose.Width, btnclose.Height);
     
            // Draw a linear gradient on the bitmap.
            using (Graphics gr = Graphics.FromImage(btmp))
            {
                // Make a rectangle.
                Rectangle rect = new Rectangle(0, 0, btmp.Width, btmp.Height);

                // Make a LinearGradientBrush.
                using (LinearGradientBrush lg_brush =
                    new LinearGradientBrush(rect,
                        Color.Red, Color.DarkRed,
                        LinearGradientMode.Vertical))
                {
                    // Draw the rectangle.
                    gr.FillRectangle(lg_brush, rect);
                }
            }
            // One Bitmap object is assigned to many buttons, so all of them share the same image
            // instance rather than each getting its own copy.
            btnOK.BackgroundImage = bmp;
            btnOK.ForeColor = global.objmain.Get_btnForecolor();
            btnClearSettlement.BackgroundImage = bmp;
            btnClearSettlement.ForeColor = global.objmain.Get_btnForecolor();
            btnclose.BackgroundImage = btmp;
            btnclose.ForeColor = Color.White;
            btnokCancel.BackgroundImage = bmp;
            btnokCancel.ForeColor = global.objmain.Get_btnForecolor();
            btnclearcancel.BackgroundImage = bmp;
            btnclearcancel.ForeColor = global.objmain.Get_btnForecolor();
            btncloseCancel.BackgroundImage = btmp;
            btncloseCancel.ForeColor = Color.White;
            btnokundocancel.BackgroundImage = bmp;
            btnokundocancel.ForeColor = global.objmain.Get_btnForecolor();
            btnclearunocancel.BackgroundImage = bmp;
            btnclearunocancel.ForeColor = global.objmain.Get_btnForecolor();
            btncloseundocancel.BackgroundImage = bmp;
            btncloseundocancel.ForeColor = global.objmain.Get_btnForecolor();
            btnokundosettlement.BackgroundImage = bmp;
            btnokundosettlement.ForeColor = global.objmain.Get_btnForecolor();
            btnclearundosettlement.BackgroundImage = bmp;
            btnclearundosettlement.ForeColor = global.objmain.Get_btnForecolor();
            btnundosettclose.BackgroundImage = btmp;
            btnundosettclose.ForeColor = Color.White;
            
        }

        /// <summary>
        /// Gives the button passed in a red-to-yellow vertical gradient with dark green text. A new
        /// bitmap is made on each call, and it is sized from btnOK, whatever the size of the target
        /// button.
        /// </summary>
        private void ColorButtonfocus(Button btn)
        {
            Bitmap bmp = new Bitmap(btnOK.Width, btnOK.Height);
            using (Graphics gr = Graphics.FromImage(bmp))
            {
                // Make a rectangle.
                Rectangle rect = new Rectangle(0, 0, bmp.Width, bmp.Height);

                // Make a LinearGradientBrush.
                using (LinearGradientBrush lg_brush =
                    new LinearGradientBrush(rect,
                        Color.Red, Color.Yellow,
                        LinearGradientMode.Vertical))
                {
                    // Draw the rectangle.
                    gr.FillRectangle(lg_brush, rect);
                }
            }
            btn.BackgroundImage = bmp;
            btn.ForeColor = Color.DarkGreen;
        }
       

        /// <summary>
        /// The order of steps matters. The date pickers are set before fillsettPos runs, because
        /// that method compares dtpSettDate with the system date to choose between the current and
        /// the history tables. Any exception in these steps is shown in a message box, and the
        /// steps after it are skipped.
        /// </summary>
        private void frmBillSettlement_Load(object sender, EventArgs e)
        {
            try
            {
                global.setFormLabel(this);
                // All four tabs start on the system date, so their first outlet and bill lookups
                // read the current tables rather than the _HIS ones.
                dtpSettDate.Value = global.objmain.Get_SYSDATE();
                dtpCancelDate.Value = global.objmain.Get_SYSDATE();
                dtpundo.Value = global.objmain.Get_SYSDATE();
                dtpundosettlement.Value = global.objmain.Get_SYSDATE();
                DataTable dt = new DataTable();
                // Only settlement modes whose status is 'A' are offered; ID is the stored value
                // and SETT_DESC is the text shown.
                SqlDataAdapter ad = new SqlDataAdapter("select ID,SETT_DESC from POS_SETTLEMENT_MST where status='A'", global.conn);
                ad.Fill(dt);
                cboSettMode.DisplayMember = "SETT_DESC";
                cboSettMode.ValueMember = "ID";
                // Each mode combo binds its own copy of the table, so picking one does not move
                // the other.
                cboSettMode.DataSource = dt;
                cboSettModeTip.DataSource = dt.Copy();
                cboSettModeTip.DisplayMember = "SETT_DESC";
                cboSettModeTip.ValueMember = "ID";
                // The text and the selection are cleared after binding so that no settlement mode
                // appears preselected and picking the first one is a change.
                cboSettMode.Text = "";
                cboSettModeTip.Text = "";
                cboSettMode.SelectedIndex = -1;
                cboSettModeTip.SelectedIndex = -1;
                // Fills cboSettPOS with the outlets that have STS 'B' bills on the settlement
                // date. The cancel and undo outlet lists are not filled at this point.
                fillsettPos();
                // For operation types O, G and T, the table and covers fields on the settlement,
                // cancel and undo-cancel tabs are hidden, along with groupBox2 and the
                // complimentary check box. For any other operation type, only the check box is
                // shown again; the other controls keep their designer visibility.
                if (global.objmain.Get_OperationType() == "O" || global.objmain.Get_OperationType() == "G" || global.objmain.Get_OperationType() == "T")
                {
                    label6.Visible = false;
                    label7.Visible = false;
                    txtSettTable.Visible = false;
                    txtCovers.Visible = false;
                    label23.Visible = false;
                    label22.Visible = false;
                    txtTableCancel.Visible = false;
                    txtCoversCancel.Visible = false;
                    label34.Visible = false;
                    label33.Visible = false;
                    txttableundo.Visible = false;
                    txtcoversundo.Visible = false;
                    groupBox2.Visible = false;
                    chkChangeBilltoComplimentary.Visible = false;
                }
                else
                {
                    chkChangeBilltoComplimentary.Visible = true;
                }
                // Only the first row of POS_Config is read. If Update_Bill is NULL,
                // Convert.ToBoolean throws, and the catch below shows the error; the resizing,
                // grid colouring and button colouring steps that follow are then skipped.
                SqlCommand cmd1 = new SqlCommand();
                cmd1.CommandText = "select Update_Bill from POS_Config";
                cmd1.Connection = global.conn;
                SqlDataReader rd1 = cmd1.ExecuteReader();
                if (rd1.Read())
                {
                    billupdate = Convert.ToBoolean(rd1["Update_Bill"]);
                }
                rd1.Dispose();
                cmd1.Dispose();


                global.ResizeAll(this);
                grdcancel.BackgroundColor = global.objmain.Get_grdbackcolor();
                grdsettlement.BackgroundColor = global.objmain.Get_grdbackcolor();
                grdundo.BackgroundColor = global.objmain.Get_grdbackcolor();
                grdundosettlement.BackgroundColor = global.objmain.Get_grdbackcolor();

                // With a single outlet, its name is put into all four outlet boxes. Setting Text
                // on a bound combo selects the item with that exact display text when one exists,
                // which pre-selects the outlet for the settlement tab.
                if (global.objmain.Get_POSCOUNT() == 1)
                {
                    cboSettPOS.Text = global.objmain.Get_strPosName();
                    cboCancelPos.Text = global.objmain.Get_strPosName();
                    cboundosettlementpos.Text = global.objmain.Get_strPosName();
                    cboposundo.Text = global.objmain.Get_strPosName();
                }
                // Runs after ResizeAll, so the gradient bitmaps take the button sizes after
                // resizing.
                ColorButton();
            }
            catch (Exception a)
            {
                MessageBox.Show(a.Message.ToString(), "Error");
            }
        }
        /// <summary>
        /// Fills the cancel tab's outlet list with outlets that have bills on dtpCancelDate. It
        /// reads POS_BILL_TRN when that date equals the system date, and POS_BILL_TRN_HIS
        /// otherwise. It then loads grdcanbills with the bills shown in the cancel grid.
        /// </summary>
        private void fillCancelPos()
        {
            DataTable dt1 = new DataTable();

            SqlDataAdapter ad1;
            // DateTime == compares the full value, time of day included. Only an exact match with
            // Get_SYSDATE() selects the current table; any other value, even on the same calendar
            // day, reads the history table.
            if (global.objmain.Get_SYSDATE() == dtpCancelDate.Value)
            {
                // The date goes into the SQL as text in yyyy/MM/dd form. In .NET format strings
                // '/' is the current culture's date separator, so the text written follows the
                // culture the program runs under.
                if (billupdate)
                    ad1 = new SqlDataAdapter("Select ID,POS_DESC from POS_POS_MST where ID in (Select POSID from POS_BILL_TRN where STS in('B','P') and dt='" + dtpCancelDate.Value.ToString("yyyy/MM/dd") + "')", global.conn);
                else
                    ad1 = new SqlDataAdapter("Select ID,POS_DESC from POS_POS_MST where ID in (Select POSID from POS_BILL_TRN where STS='B' and dt='" + dtpCancelDate.Value.ToString("yyyy/MM/dd") + "')", global.conn);
                ad1.Fill(dt1);
                cboCancelPos.DataSource = dt1;
                cboCancelPos.DisplayMember = "POS_DESC";
                cboCancelPos.ValueMember = "ID";
            }
            else
            {
                if (billupdate)
                    ad1 = new SqlDataAdapter("Select ID,POS_DESC from POS_POS_MST where ID in (Select POSID from POS_BILL_TRN_HIS where STS in('B','P') and dt='" + dtpCancelDate.Value.ToString("yyyy/MM/dd") + "')", global.conn);
                else
                    ad1 = new SqlDataAdapter("Select ID,POS_DESC from POS_POS_MST where ID in (Select POSID from POS_BILL_TRN_HIS where STS='B' and dt='" + dtpCancelDate.Value.ToString("yyyy/MM/dd") + "')", global.conn);
                ad1.Fill(dt1);
                cboCancelPos.DataSource = dt1;
                cboCancelPos.DisplayMember = "POS_DESC";
                cboCancelPos.ValueMember = "ID";
            }

            // The grid is not filtered by date or outlet. It lists every POS_bill_trn row with sts
            // 'C', joined to its outlet name, and shows the columns Outlet, Bill Number, User ID
            // and Amount.
            SqlDataAdapter ad = new SqlDataAdapter("select b.pos_desc as [Outlet],a.Bill_no as [Bill Number],a.Uid as [User ID],a.total as [Amount] from POS_bill_trn a,POS_pos_mst b where a.POSID=b.ID and a.sts='C'", global.conn);
            DataTable dt = new DataTable();
            ad.Fill(dt);
            grdcanbills.DataSource = dt;
        }
        private void fillUpdatePos()
        {

            DataTable dt1 = new DataTable();
           
            SqlDataAdapter ad1;
        }
        /// <summary>
        /// Fills the undo-cancel tab's outlet list with outlets that have STS 'C' bills on dtpundo.
        /// The date rule and the table choice are the same as in fillCancelPos.
        /// </summary>
        private void fillUndoPos()
        {
            DataTable dt1 = new DataTable();

            SqlDataAdapter ad1;
            if (global.objmain.Get_SYSDATE() == dtpundo.Value)
            {
                ad1 = new SqlDataAdapter("Select ID,POS_DESC from POS_POS_MST where ID in (Select POSID from POS_BILL_TRN where STS='C' and dt='" + dtpundo.Value.ToString("yyyy/MM/dd") + "')", global.conn);
                ad1.Fill(dt1);
                cboposundo.DataSource = dt1;
                cboposundo.DisplayMember = "POS_DESC";
                cboposundo.ValueMember = "ID";
            }
            else
            {
                ad1 = new SqlDataAdapter("Select ID,POS_DESC from POS_POS_MST where ID in (Select POSID from POS_BILL_TRN_HIS where STS='C' and dt='" + dtpundo.Value.ToString("yyyy/MM/dd") + "')", global.conn);
                ad1.Fill(dt1);
                cboposundo.DataSource = dt1;
                cboposundo.DisplayMember = "POS_DESC";
                cboposundo.ValueMember = "ID";
            }

            // Uses the same undated list of STS 'C' bills from the current table as fillCancelPos,
            // bound here to grdundocanbills.
            SqlDataAdapter ad = new SqlDataAdapter("select b.pos_desc as [Outlet],a.Bill_no as [Bill Number],a.Uid as [User ID],a.total as [Amount] from POS_bill_trn a,POS_pos_mst b where a.POSID=b.ID and a.sts='C'", global.conn);
            DataTable dt = new DataTable();
            ad.Fill(dt);
            grdundocanbills.DataSource = dt;
        }
        /// <summary>
        /// Fills cboSettPOS with the outlets that have STS 'B' bills on dtpSettDate, from the
        /// current or history table. The bill-number box on the settlement tab depends on the
        /// outlet chosen here.
        /// </summary>
        private void fillsettPos()
        {
            bool showbutton = false;

            DataTable dt1 = new DataTable();
            SqlDataAdapter ad1;
            SqlCommand cmd = new SqlCommand();
            // Checks only whether POS_POS_Config has at least one row; the column values are not
            // read.
            cmd.CommandText = "select * from POS_POS_Config";
            cmd.Connection = global.conn;
            SqlDataReader rd = cmd.ExecuteReader();
            if (rd.Read())
            {
                showbutton = true;
            }
            rd.Dispose();
            cmd.Dispose();
  
            // An exact match with the system date reads POS_BILL_TRN, and any other date reads
            // POS_BILL_TRN_HIS. An outlet is listed only if it has at least one STS 'B' bill on
            // that day.
            if (global.objmain.Get_SYSDATE() == dtpSettDate.Value)
            {
                ad1 = new SqlDataAdapter("Select POS_POS_MST.ID,POS_DESC from POS_POS_MST where  POS_POS_MST.ID in (Select POSID from POS_BILL_TRN where STS='B' and dt='" + dtpSettDate.Value.ToString("yyyy/MM/dd") + "')", global.conn);
                ad1.Fill(dt1);
                // DataSource is set before the display and value members, and the outlet ID
                // becomes SelectedValue, which the bill lookups put into their queries.
                cboSettPOS.DataSource = dt1;
                cboSettPOS.DisplayMember = "POS_DESC";
                cboSettPOS.ValueMember = "ID";
            }
            else
            {
                ad1 = new SqlDataAdapter("Select POS_POS_MST.ID,POS_DESC from POS_POS_MST  where POS_POS_MST.ID in (Select POSID from POS_BILL_TRN_HIS where STS='B' and dt='" + dtpSettDate.Value.ToString("yyyy/MM/dd") + "')", global.conn);
                ad1.Fill(dt1);
                cboSettPOS.DataSource = dt1;
                cboSettPOS.DisplayMember = "POS_DESC";
                cboSettPOS.ValueMember = "ID";
            }

        }
        private void tabPage1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Loads the chosen bill into the settlement fields in three reads that share one command.
        /// The first read takes the bill's total, time and user; the second sums the receipts
        /// already taken for it; the third takes the table and covers from its order. It then fills
        /// the balance and proposes that balance as the amount to settle. It is internal, so code
        /// outside the form can call it. Any exception ends the handler without a message, keeping
        /// the fields filled so far.
        /// </summary>
        internal void cboSettBillNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                SqlCommand cmd = new SqlCommand();
                // Only the bill number is a parameter. The same command object, with @billno still
                // attached, is reused for the receipt and order queries, while the outlet ID and
                // date are written into each query's text.
                cmd.Parameters.AddWithValue("@billno", cboSettBillNo.Text);
                double rcvdamt = 0;
                if (global.objmain.Get_SYSDATE() == dtpSettDate.Value)
                {
                    cmd.CommandText = "select * from POS_BILL_TRN where POSID='" + cboSettPOS.SelectedValue + "' and Bill_No=@billno and dt='" + dtpSettDate.Value.ToString("yyyy/MM/dd") + "'";
                    cmd.Connection = global.conn;
                }
                else
                {
                    cmd.CommandText = "select * from POS_BILL_TRN_HIS where POSID='" + cboSettPOS.SelectedValue + "' and Bill_No=@billno and dt='" + dtpSettDate.Value.ToString("yyyy/MM/dd") + "'";
                    cmd.Connection = global.conn;
                }
                // When no bill row matches, the amount, time, user, table and covers fields are
                // not cleared, so they keep the values of the previously chosen bill.
                SqlDataReader rd = cmd.ExecuteReader();
                if (rd.Read())
                {
                    txtSettBillAmount.Text = Convert.ToDouble(rd["Total"].ToString()).ToString("0.00");
                    // "hh" is the 12-hour clock with no AM/PM marker, so 14:05:10 is shown as
                    // 02:05:10.
                    txtSettTime.Text = Convert.ToDateTime(rd["Time"].ToString()).ToString("hh:mm:ss");
                    txtSettUid.Text = rd["UID"].ToString();
                    // The bill reader is closed before the receipt query runs, because a
                    // connection without MARS allows only one open reader at a time.
                    rd.Dispose();
                    cmd.Dispose();
                    if (global.objmain.Get_SYSDATE() == dtpSettDate.Value)
                    {
                        cmd.CommandText = "select sum(Amount) from POS_REC_TRN where POSID='" + cboSettPOS.SelectedValue + "' and Bill_No=@billno and dt='" + dtpSettDate.Value.ToString("yyyy/MM/dd") + "'";
                    }
                    else
                    {
                        cmd.CommandText = "select sum(Amount) from POS_REC_TRN_HIS where POSID='" + cboSettPOS.SelectedValue + "' and Bill_No=@billno and dt='" + dtpSettDate.Value.ToString("yyyy/MM/dd") + "'";
                    }
                    cmd.Connection = global.conn;
                    rd = cmd.ExecuteReader();
                    // SUM over no rows returns one NULL row, which reads as an empty string, so
                    // rcvdamt stays 0 for a bill with no receipts.
                    if (rd.Read())
                    {
                        if (rd[0].ToString() != "")
                            rcvdamt = Convert.ToDouble(rd[0].ToString());
                    }
                    rd.Dispose();
                    cmd.Dispose();
                    // The order query uses the same current-or-history choice as the bill query.
                    // If no order row exists, the table and covers fields keep their previous
                    // text.
                    if (global.objmain.Get_SYSDATE() == dtpSettDate.Value)
                    {
                        cmd.CommandText = "Select * from POS_ORDER_TRN where Bill_No=@billno and dt='" + dtpSettDate.Value.ToString("yyyy/MM/dd") + "' and POSID='" + cboSettPOS.SelectedValue + "'";
                        cmd.Connection = global.conn;
                        rd = cmd.ExecuteReader();
                        if (rd.Read())
                        {
                            txtSettTable.Text = rd["Tbl"].ToString();
                            txtCovers.Text = rd["Pax"].ToString();
                        }
                        rd.Dispose();
                        cmd.Dispose();
                    }
                    else
                    {
                        cmd.CommandText = "Select * from POS_ORDER_TRN_HIS where Bill_No=@billno and dt='" + dtpSettDate.Value.ToString("yyyy/MM/dd") + "' and POSID='" + cboSettPOS.SelectedValue + "'";
                        cmd.Connection = global.conn;
                        rd = cmd.ExecuteReader();
                        if (rd.Read())
                        {
                            txtSettTable.Text = rd["Tbl"].ToString();
                            txtCovers.Text = rd["Pax"].ToString();
                        }
                        rd.Dispose();
                        cmd.Dispose();
                    }
                }
                // When the bill row was found, these close objects that are already closed. When
                // it was not found, these are the calls that close the first reader.
                rd.Dispose();
                cmd.Dispose();
                // Balance = bill total minus receipts. For example, a total of 1250.00 with
                // receipts of 1000.00 gives 250.00 in both txtSettBalAmt and txtSettAmt. If no
                // bill row was found, the subtraction uses whatever amount txtSettBillAmount
                // already held.
                if (txtSettBillAmount.Text != "")
                {
                    txtSettBalAmt.Text = (Convert.ToDouble(txtSettBillAmount.Text) - rcvdamt).ToString("0.00");
                    txtSettAmt.Text = (Convert.ToDouble(txtSettBillAmount.Text) - rcvdamt).ToString("0.00");
                }
                bindgridsettlement();
            }
            catch
            { }
        }

        /// <summary>
        /// Each time the bill box gets focus, it is highlighted and its list is reloaded with the
        /// STS 'B' bill numbers for the chosen outlet and date, in ascending order. That way the
        /// list follows any change of outlet or date made since the last visit.
        /// </summary>
        private void cboSettBillNo_Enter(object sender, EventArgs e)
        {
            try
            {
                cboSettBillNo.BackColor = Color.FromArgb(238, 248, 194);
                DataTable dt = new DataTable();
                SqlDataAdapter ad;
                if (global.objmain.Get_SYSDATE() == dtpSettDate.Value)
                {                  
                    // In this current-date branch, a null SelectedValue makes ToString throw
                    // before DataSource is set. The catch drops the exception, so the old list
                    // stays, which is the same result as the null check in the history branch.
                    ad = new SqlDataAdapter("Select Bill_No from POS_BILL_TRN where STS='B' and dt='" + dtpSettDate.Value.ToString("yyyy/MM/dd") + "' and POSID='" + cboSettPOS.SelectedValue.ToString() +"' order by Bill_No", global.conn);
                    ad.Fill(dt);
                    cboSettBillNo.DataSource = dt;
                    cboSettBillNo.DisplayMember = "Bill_No";
                    cboSettBillNo.ValueMember = "Bill_No";
                }
                else
                {
                    if (cboSettPOS.SelectedValue != null)
                    {
                        ad = new SqlDataAdapter("Select Bill_No from POS_BILL_TRN_HIS where STS='B' and dt='" + dtpSettDate.Value.ToString("yyyy/MM/dd") + "'  and POSID='" + cboSettPOS.SelectedValue.ToString() + "' order by Bill_No", global.conn);
                        ad.Fill(dt);
                        cboSettBillNo.DataSource = dt;
                        cboSettBillNo.DisplayMember = "Bill_No";
                        cboSettBillNo.ValueMember = "Bill_No";
                    }
                }
            }
            catch
            { }
        }

        /// <summary>
        /// When Enter is pressed, focus moves to the next control in tab order, as Tab would. The
        /// form sees keys pressed in its child controls only when KeyPreview is set.
        /// </summary>
        private void frmBillSettlement_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                Control nextControl = this.GetNextControl(this.ActiveControl, true);
                if (nextControl != null)
                    nextControl.Focus();
            }
        }
    }
    #region partial class
    partial class frmBillSettlement
    {
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage3;
        private Button btnclose;
        private Button btnClearSettlement;
        private Button btnOK;
        private GroupBox groupBox2;
        private TextBox txtCCNoTip;
        private TextBox txtRemarkTip;
        private ComboBox cboSettModeTip;
        private TextBox txtTipAmt;
        private Label label15;
        private Label label16;
        private Label label17;
        private Label label18;
        private GroupBox groupBox1;
        private TextBox txtccNo;
        private TextBox txtSettRemark;
        private ComboBox cboSettMode;
        private TextBox txtSettAmt;
        private Label label14;
        private Label label13;
        private Label label12;
        private Label label11;
        private TextBox txtSettUid;
        private TextBox txtSettTime;
        private TextBox txtCovers;
        private TextBox txtSettTable;
        private Label label9;
        private Label label8;
        private Label label7;
        private Label label6;
        private TextBox txtSettBalAmt;
        private Label label5;
        private TextBox txtSettBillAmount;
        private Label label4;
        private Label label3;
        private Label label2;
        private Label label1;
        private DataGridView grdcanbills;
        private Button btncloseCancel;
        private Button btnclearcancel;
        private Button btnokCancel;
        private TextBox txtUidcancel;
        private TextBox txtTimeCancel;
        private TextBox txtCoversCancel;
        private TextBox txtTableCancel;
        private Label label20;
        private Label label21;
        private Label label22;
        private Label label23;
        private TextBox txtBillAmountCancel;
        private Label label24;
        private ComboBox cboCancelPos;
        private Label label25;
        private ComboBox cboCancelBillNo;
        private Label label26;
        /// <summary>
        /// tabControl1 is public, so other classes can choose which tab the form shows.
        /// </summary>
        public TabControl tabControl1;
        private TabPage tabPage4;
        private DataGridView grdundo;
        private Button btncloseundocancel;
        private Button btnclearunocancel;
        private Button btnokundocancel;
        private TextBox txtuidundo;
        private TextBox txttimeundo;
        private TextBox txtcoversundo;
        private TextBox txttableundo;
        private Label label31;
        private Label label32;
        private Label label33;
        private Label label34;
        private TextBox txtbillamtundo;
        private Label label35;
        private ComboBox cboposundo;
        private Label label36;
        private ComboBox cbobillnoundo;
        private Label label37;
        private Label label27;
        private TextBox txtReason;
        private Label label28;
        private Label label38;
        private DataGridView grdcancel;
        private DataGridView grdsettlement;
        private Panel panel1;
        private Label txtDescription;
        private TextBox txtcode;
        private Label lblname;
        private Label lblcode;
        private Button btncodehelp;
        private Button btnbillhepsett;
        private Button btnbillhelpcancel;
        private Button btnundobillhelp;
        private TabPage tabPage5;
        private Button btnbillhelpundosettlement;
        private DataGridView grdundosettlement;
        private Button btnundosettclose;
        private Button btnclearundosettlement;
        private Button btnokundosettlement;
        private TextBox txtundosettuid;
        private TextBox txtundosetttime;
        private TextBox txtundosettlecover;
        private TextBox txttableundosettle;
        private Label label60;
        private Label label61;
        private Label label62;
        private Label label63;
        private TextBox txtundosettbillamt;
        private Label label64;
        private ComboBox cboundosettlementpos;
        private Label label65;
        private ComboBox cboundosettleBill;
        private Label label66;
        private Label label67;
        private CheckBox chkChangeBilltoComplimentary;
        /// <summary>
        /// The four date pickers are public, so other classes can set the date each tab uses to
        /// choose between the current and the history tables.
        /// </summary>
        public DateTimePicker dtpSettDate;
        public DateTimePicker dtpCancelDate;
        public DateTimePicker dtpundo;
        public DateTimePicker dtpundosettlement;
        private Label label29;
        private Label label68;
        private DataGridView grdundocanbills;
        private Label label69;
        private DataGridView grdsettbills;
        private Label lblBalance;
        private Label lblBal;
        private DataGridViewTextBoxColumn BillDate;
        private DataGridViewTextBoxColumn BillNumber;
        private DataGridViewTextBoxColumn SettAmt;
        private Panel panelroom;
        private Button btnroomhelp;
        private Label lblRoomGuest;
        private TextBox txtroomNo;
        private Label label71;
        private Label label72;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn5;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn6;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn7;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn8;
        private DataGridViewTextBoxColumn SNo;
        private DataGridViewTextBoxColumn Code;
        private DataGridViewTextBoxColumn Description;
        private DataGridViewTextBoxColumn UOM;
        private DataGridViewTextBoxColumn Qty;
        private DataGridViewTextBoxColumn Rate;
        private DataGridViewTextBoxColumn Amount;
        private DataGridViewTextBoxColumn Remark;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn17;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn18;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn19;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn20;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn21;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn22;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn23;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn24;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn9;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn10;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn11;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn12;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn13;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn14;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn15;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn16;
        private DataGridView grdsettdetail;
        private DataGridViewTextBoxColumn BillNo;
        private DataGridViewTextBoxColumn PaymentMode;
        private DataGridViewTextBoxColumn SettAmount;
        /// <summary>
        /// These two combos are public. Together with the internal
        /// cboSettBillNo_SelectedIndexChanged, other classes can set the outlet and bill and then
        /// load that bill into the settlement tab.
        /// </summary>
        public ComboBox cboSettPOS;
        public ComboBox cboSettBillNo;
        private System.ComponentModel.IContainer components = null;
    }
    #endregion
}
