/*
 * Shows a restaurant's tables, or checked-in rooms for POS type 3, as coloured buttons and turns a
 * click on one into a POS action. On load, display switches are read from POS_Config, then
 * filltable builds the buttons either straight in panelTable or on one tab page per floor.
 * findcolor queries bills, orders and items to give each button its colour and caption. The
 * command buttons on the right only set a pending mode in the global transaction type, with
 * lbloperation showing it, and btntable_Click reads that mode on the next table click. Combine
 * Bill, Combine Table and the context menu on billed tables write their changes to the database
 * directly and then call tablerefresh to recolour the buttons.
 */
using Main;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;

namespace Restaurant
{
    /// <summary>
    /// Table-status screen. A table button's BackColor is its state: Blue means an unpaid bill for
    /// the POS day, Yellow means an open order, and anything else means free. Click handlers and
    /// the context menu branch on these colours, so they must stay in step with what findcolor
    /// returns.
    /// </summary>
    public class frmtable : Form
    {
        /// <summary>
        /// Set to true just before filltable runs in the Load handler, and only read there
        /// afterwards.
        /// </summary>
        bool bolload = false;
        /// <summary>
        /// Callback that receives the clicked table number. btntable_Click calls it before choosing
        /// a branch, and calls it with an empty string when it closes in "OB" mode, so it must be
        /// assigned before the form is shown.
        /// </summary>
        public GetTableNo gettable;
        /// <summary>
        /// The button last pressed with the mouse. The context-menu actions read its Tag to find
        /// the table whose bill they change.
        /// </summary>
        Button btnItem;
        /// <summary>
        /// True once tables are shown on floor tabs instead of directly in panelTable. The scroll
        /// buttons and the restoring of the saved floor depend on it.
        /// </summary>
        bool floorwise = false;
        /// <summary>
        /// Decides whether a table click in Combine Bill or Combine Table mode fills the
        /// primary-table label (true) or is added to the other-tables list (false).
        /// </summary>
        bool bolmain = true;
        /// <summary>
        /// Loaded from POS_Config when the form loads.
        /// </summary>
        bool vieworderspopup = false;
        /// <summary>
        /// Holds one page per floor. It is added to panelTable only when floors exist.
        /// </summary>
        TabControl tab = new TabControl();
        /// <summary>
        /// Display switches read from POS_Config. They default to true when the config column is
        /// empty.
        /// </summary>
        bool bolstw = true, boltime = true, bolamount = true;
        /// <summary>
        /// Designer container that owns contextitem, so Dispose releases the menu through it.
        /// </summary>
        private IContainer components = null;
        private Panel panel1;
        /// <summary>
        /// Runs Shift Table mode. In room mode, frmtable_Load renames it to Shift Room.
        /// </summary>
        private Button cmdtransfer;
        private Button cmdcreatetable;
        private Button cmdsplit;
        private Button cmdcancel;
        private Button cmdmodify;
        private Button cmdarrange;
        private Panel panelTable;
        private Label lbloperation;
        private Button btnClear;
        private Button btnbillMerge;
        private Button btnJoin;
        private Panel panelmerge;
        private Button btnmergeclose;
        private Button btnmerge;
        private Button btnothertables;
        private Label label2;
        private Label label1;
        private Button btnmaintable;
        private Label lblothertables;
        private Label lblmaintable;
        private Panel pnljoin;
        private Label lblothertablejoin;
        private Label lblmaintablejoin;
        private Button btnjointableclose;
        private Button btnjoinsave;
        private Button btnotherjoin;
        private Label label5;
        private Label label6;
        private Button btnmainjoin;
        private Button cmdup;
        private Button button7;
        private Label lblpos;
        /// <summary>
        /// Opened only from BtnItem_MouseDown on a right-click over a Blue button. Its item text
        /// picks the action in contextitem_ItemClicked.
        /// </summary>
        private ContextMenuStrip contextitem;
        /// <summary>
        /// The designer gives this item its own Click handler, but the Remove Service Charge work
        /// is done in contextitem_ItemClicked, which matches on the item's text.
        /// </summary>
        private ToolStripMenuItem toolremoveservicecharge;
        private Button btnclose;
        /// <summary>
        /// Has no Click handler of its own. Its action runs from contextitem_ItemClicked when the
        /// clicked text is "Bill NC".
        /// </summary>
        private ToolStripMenuItem toolbillnc;
        /// <summary>
        /// Only builds the designer controls. Data is loaded in frmtable_Load, and gettable is
        /// first used on a table click.
        /// </summary>
        public frmtable()
        {InitializeComponent();}

        private SqlCommand CreateParamCommand(string sql, object[] values)
        {
            // The command uses the shared connection and neither opens nor closes it.
            SqlCommand cmd = new SqlCommand(sql, @global.conn);
            // One bound value can appear several times in the SQL. For example, findcolor's
            // item-sum query uses @p0 twice and binds it once.
            for (int i = 0; i < values.Length; i++)
                cmd.Parameters.AddWithValue("@p" + i, values[i] ?? "");
            return cmd;
        }
        /// <summary>
        /// Runs a parameterised select and returns its result as the single table "tbl". A query
        /// with no matching rows gives an empty table, not null.
        /// </summary>
        private DataSet GetParamDataset(string sql, params object[] values)
        {
            // A fresh DataSet per call, so results from earlier calls are never mixed in.
            DataSet ds = new DataSet();
            using (SqlCommand cmd = CreateParamCommand(sql, values))
            using (SqlDataAdapter da = new SqlDataAdapter(cmd))
            {
                // SqlDataAdapter.Fill opens the connection itself if it is closed and restores its
                // state afterwards. Callers read the rows through ds.Tables[0].
                da.Fill(ds, "tbl");
            }
            return ds;
        }
        /// <summary>
        /// Runs a parameterised statement on the shared global connection without a transaction.
        /// Each call commits on its own.
        /// </summary>
        private void ExecuteParamNonQuery(string sql, params object[] values)
        {
            // The command is disposed when the statement finishes, so nothing is held on the
            // shared connection afterwards.
            using (SqlCommand cmd = CreateParamCommand(sql, values))
            {
                // ExecuteNonQuery needs the shared connection to be open already. The affected-row
                // count is dropped, so a statement that matches no rows passes without notice.
                cmd.ExecuteNonQuery();
            }
        }
       
        /// <summary>
        /// Closes without calling gettable or Set_ReturnValue, so the caller is given no table by
        /// this path.
        /// </summary>
        private void btnclose_Click(object sender, EventArgs e)
        {  Close();}
        /// <summary>
        /// Saves the selected floor index for the current Windows user. frmtable_Load reads it back
        /// to reopen the same floor.
        /// </summary>
        private void tab_Click(object sender, EventArgs e)
        {  Microsoft.Win32.Registry.SetValue(@"HKEY_CURRENT_USER\ERPFLOOR", "FLOOR", tab.SelectedIndex);}
        /// <summary>
        /// Entry point for every table button. The panel modes (Combine Bill, Orders View, Combine
        /// Table) are checked first and always return without closing the form. After that the
        /// global transaction type picks the action. When none matches, the table is handed back to
        /// the caller and the form closes.
        /// </summary>
        private void btntable_Click(object sender, EventArgs e)
        {
            // Any exception from a lookup or a child dialog is shown in a message box and the form
            // stays open, because Close is reached only at the end of the try block.
            try
            {
                // Tag holds the bare table or room number. Text may carry the extra Stw, Amount
                // and Time lines, so every branch uses Tag.
                Button btntbl = sender as Button;
                // Only billed (Blue) tables can be combined. The first pick goes to the primary
                // label, later picks are appended with a trailing comma, e.g. "T4,T7,".
                if (lbloperation.Text == "Combine Bill")
                {
                    // Clicks on tables of any other colour fall through to the return below and do
                    // nothing in this mode.
                    if (btntbl.BackColor == Color.Blue)
                    {
                        if (bolmain == true)
                        {
                            // A later primary pick replaces the earlier one rather than adding to
                            // it.
                            lblmaintable.Text = btntbl.Tag.ToString();
                        }
                        else
                        {
                            // Skips the primary table so that it is never merged into itself.
                            // Picking the same other table twice still appends it twice.
                            if (lblmaintable.Text != btntbl.Tag.ToString())
                                lblothertables.Text = lblothertables.Text + btntbl.Tag.ToString() + ",";
                        }
                        // Brings the selection panel back, since choosing a primary or other slot
                        // hides it.
                        panelmerge.Visible = true;
                    }
                    // Returning here also stops a non-Blue click from reaching the mode logic
                    // while Combine Bill is active.
                    return;
                }
                // cmdcreatetable sets both this label and the transaction type TBLORDER. Because
                // the label check comes first, the TBLORDER value is never acted on further down.
                if (lbloperation.Text == "Orders View")
                {
                    // Only tables with an open order (Yellow) have orders to list.
                    if (btntbl.BackColor == Color.Yellow)
                    {
                        frmTableOrders frm = new frmTableOrders();
                        frm.lblTable.Text = btntbl.Tag.ToString();
                        // The dialog is modal. When it closes this screen is still open, and no
                        // refresh of the colours is run.
                        frm.ShowDialog();
                    }
                    return;
                }
                if (lbloperation.Text == "Combine Table")
                {
                    // Combining tables moves open orders, so only Yellow tables can be picked.
                    if (btntbl.BackColor == Color.Yellow)
                    {
                        if (bolmain == true)
                        {
                            // As in Combine Bill, a later primary pick replaces the earlier one.
                            lblmaintablejoin.Text = btntbl.Tag.ToString();
                        }
                        else
                        {
                            if (lblmaintablejoin.Text != btntbl.Tag.ToString())
                                lblothertablejoin.Text = lblothertablejoin.Text + btntbl.Tag.ToString() + ",";
                        }
                        // The join panel is shown again after each pick so the user can switch
                        // slots or save.
                        pnljoin.Visible = true;
                    }
                    // Clicks on non-Yellow tables are swallowed here, so they never reach the mode
                    // logic.
                    return;
                }
                // Both the return value and the callback are set before any mode check, so the
                // later branches can overwrite the return value, e.g. with a bill number.
                @global.objmain.Set_ReturnValue(btntbl.Tag.ToString());
                // gettable runs even when a later step returns early, for example when a Modify
                // permission prompt is cancelled. In that case the caller has already received the
                // table number while the form stays open.
                gettable(btntbl.Tag.ToString());
                // Modify works on an open order (Yellow) or a billed table (Blue) only. A click on
                // a free table is ignored.
                if (@global.objmain.Get_TrnType() == "MOD")
                {
                    // findcolor returns exactly one colour per table, so at most one of the Yellow
                    // and Blue blocks below runs.
                    if (btntbl.BackColor == Color.Yellow || btntbl.BackColor == Color.Blue)
                    { }
                    else { return; }
                    if (btntbl.BackColor == Color.Yellow)
                    {
                        // Admins skip the rights check. Other users without the "OM" right must
                        // pass CheckUserPermission, which yields the approving user id, or an
                        // empty string to abort.
                        if (@global.objmain.GetUserAdmin() == "POSADMIN")
                        { }
                        else
                        {
                            // A user without the right is prompted by CheckUserPermission. The
                            // approving user's id then replaces g_strCurrentUID for the rest of
                            // this action.
                            if (!@global.objmain.Get_UserRight(@global.objmain.GetUID(), "OM", "S", "AD"))
                            {
                                // The rights code differs per action: OM for order modify, BM for
                                // bill modify, OC for cancel, TT for shift, BS and OS for the two
                                // splits.
                                @global.g_strCurrentUID = @global.objmain.CheckUserPermission("S", "OM", "AD");
                                if(@global.g_strCurrentUID=="")
                                {
                                    return;
                                }
                            }
                        }
                        // Switches the mode so the caller opens the order for editing. The form
                        // then closes at the end of this method.
                        @global.objmain.Set_TrnType("ORDERMODIFY");
                        // The on-screen mode is cleared. From here on, the pending action lives
                        // only in the transaction type that the caller reads after Close.
                        lbloperation.Text = "";
                    }
                    if (btntbl.BackColor == Color.Blue)
                    {
                        if (@global.objmain.GetUserAdmin() == "POSADMIN")
                        { }
                        else
                        {
                            // Bill modify needs the BM right, not the OM right used for orders.
                            if (!@global.objmain.Get_UserRight(@global.objmain.GetUID(), "BM", "S", "AD"))
                            {
                                @global.g_strCurrentUID = @global.objmain.CheckUserPermission("S", "BM", "AD");
                                if (@global.g_strCurrentUID == "")
                                {
                                    return;
                                }
                            }
                        }
                        // Looks up the still-billed bill number for this table so the caller can
                        // open that bill for modification. If none is found, the return value
                        // stays the table number set above.
                        SqlCommand cm = new SqlCommand();
                        // Unlike the settlement lookup further down, this query has no date
                        // filter. A billed bill from an earlier POS day can therefore be found
                        // here.
                        cm.CommandText = "select Bill_No from POS_ORder_Trn where POSID=@pos and tbl=@tbl and sts='B'  and Bill_No in(select Bill_No from POS_Bill_Trn where STS='B' and POSID=@pos) ";
                        cm.Parameters.AddWithValue("@pos", @global.objmain.Get_strPosCode() ?? "");
                        cm.Parameters.AddWithValue("@tbl", btntbl.Tag.ToString());
                        cm.Connection = @global.conn;
                        // Only the first row is read. With no ORDER BY, the database decides which
                        // bill number comes back when several match.
                        SqlDataReader dr = cm.ExecuteReader();
                        if (dr.Read())
                        {
                            @global.objmain.Set_ReturnValue(dr["Bill_No"].ToString());
                        }
                        // The reader is closed before any other command runs on the shared
                        // connection, because a connection allows only one open reader unless
                        // multiple active result sets are enabled.
                        dr.Dispose();
                        cm.Dispose();
                        // Set even when no bill row was found. In that case the caller gets
                        // BILLMODIFY with the table number as its return value.
                        @global.objmain.Set_TrnType("BILLMODIFY");
                        lbloperation.Text = "";
                    }
                }
                else if (@global.objmain.Get_TrnType() == "CANCEL")
                {
                    // Void KOT sets this mode. Here a Yellow table passes its own number on
                    // through the return value.
                    if (btntbl.BackColor == Color.Yellow)
                    {
                        if (@global.objmain.GetUserAdmin() == "POSADMIN")
                        { }
                        else
                        {
                            if (!@global.objmain.Get_UserRight(@global.objmain.GetUID(), "OC", "S", "AD"))
                            {
                                @global.g_strCurrentUID = @global.objmain.CheckUserPermission("S", "OC", "AD");
                                if (@global.g_strCurrentUID == "")
                                {
                                    return;
                                }
                            }
                        }
                        @global.objmain.Set_ReturnValue(btntbl.Tag.ToString());
                        frmOrderCancellationTouch frm = new frmOrderCancellationTouch();
                        // The cancellation dialog is modal, and this screen is not refreshed after
                        // it closes.
                        frm.ShowDialog();
                        lbloperation.Text = "";
                        // The transaction type is still CANCEL after this, so the next table click
                        // opens the cancellation dialog again, even though the label is now empty.
                        return;
                    }
                    else
                    {
                        // Any table that is not Yellow, whether Blue or free, needs the same OC
                        // right.
                        if (@global.objmain.GetUserAdmin() == "POSADMIN")
                        { }
                        else
                        {
                            if (!@global.objmain.Get_UserRight(@global.objmain.GetUID(), "OC", "S", "AD"))
                            {
                                @global.g_strCurrentUID = @global.objmain.CheckUserPermission("S", "OC", "AD");
                                if (@global.g_strCurrentUID == "")
                                {
                                    return;
                                }
                            }
                        }
                        // Cleared so that the dialog opens with an empty return value instead of
                        // this table's number.
                        @global.objmain.Set_ReturnValue("");
                        frmOrderCancellationTouch frm = new frmOrderCancellationTouch();
                        frm.ShowDialog();
                        lbloperation.Text = "";
                        return;
                    }
                }
                else if (@global.objmain.Get_TrnType() == "TRANSFER")
                {
                    // Only open orders (Yellow) can be shifted. Other colours return without
                    // closing the form.
                    if (btntbl.BackColor == Color.Yellow)
                    { }
                    else { return; }
                    if (btntbl.BackColor == Color.Yellow)
                    {
                        if (@global.objmain.GetUserAdmin() == "POSADMIN")
                        { }
                        else
                        {
                            if (!@global.objmain.Get_UserRight(@global.objmain.GetUID(), "TT", "S", "AD"))
                            {
                                @global.g_strCurrentUID = @global.objmain.CheckUserPermission("S", "TT", "AD");
                                if (@global.g_strCurrentUID == "")
                                {
                                    return;
                                }
                            }
                        }
                        frmTabletransfer frm = new frmTabletransfer();
                        // The source and destination both start as the current POS, by name for
                        // the labels and by code for the fields.
                        frm.lblFromPOS.Text = @global.objmain.Get_strPosName();
                        frm.lblToPos.Text = @global.objmain.Get_strPosName();
                        frm.frompos = @global.objmain.Get_strPosCode();
                        frm.topos = @global.objmain.Get_strPosCode();
                        // The clicked table becomes the source table.
                        frm.lblFromTable.Text = btntbl.Tag.ToString();
                        frm.ShowDialog();
                        lbloperation.Text = "";
                        // Returns without closing. The transaction type stays TRANSFER, so the
                        // next click starts another shift.
                        return;
                    }
                    if (btntbl.BackColor == Color.Blue)
                    {
                    }
                }
                else if (@global.objmain.Get_TrnType() == "Transfer Item")
                {
                    if (btntbl.BackColor == Color.Yellow || btntbl.BackColor == Color.Blue)
                    { }
                    else { return; }
                    // A billed table goes to the bill split screen, which needs the BS right.
                    if (btntbl.BackColor == Color.Blue)
                    {
                        if (@global.objmain.GetUserAdmin() == "POSADMIN")
                        { }
                        else
                        {
                            if (!@global.objmain.Get_UserRight(@global.objmain.GetUID(), "BS", "S", "AD"))
                            {
                                @global.g_strCurrentUID = @global.objmain.CheckUserPermission("S", "BS", "AD");
                                if (@global.g_strCurrentUID == "")
                                {
                                    return;
                                }
                            }
                        }
                        frmBillSplit frm = new frmBillSplit();
                        // Hides the split dialog's title-bar buttons.
                        frm.ControlBox = false;
                        // No date filter here, so any billed bill of the table at this POS can be
                        // picked.
                        DataSet ds = GetParamDataset("select Bill_No from POS_Bill_TRN where tbl=@p0 and POSID=@p1 and STS='B'", btntbl.Tag.ToString(), @global.objmain.Get_strPosCode());
                        // When several bills match, the last row wins.
                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {
                            frm.cboBillNumber.Text = dr["Bill_No"].ToString();
                        }
                        // Called after cboBillNumber is set. If no bill matched, this code leaves
                        // the combo text untouched.
                        frm.fillbilldata();
                        frm.ShowDialog();
                        lbloperation.Text = "";
                        return;
                    }
                    // An open order goes to the order split screen, which needs the OS right
                    // instead of BS.
                    if (btntbl.BackColor == Color.Yellow)
                    {
                        if (@global.objmain.GetUserAdmin() == "POSADMIN")
                        { }
                        else
                        {
                            if (!@global.objmain.Get_UserRight(@global.objmain.GetUID(), "OS", "S", "AD"))
                            {
                                @global.g_strCurrentUID = @global.objmain.CheckUserPermission("S", "OS", "AD");
                                if (@global.g_strCurrentUID == "")
                                {
                                    return;
                                }
                            }
                        }
                        frmOrderSplit frm = new frmOrderSplit();
                        frm.FormBorderStyle = FormBorderStyle.FixedDialog;
                        // The split screen gets the POS code plus the source table, both as the
                        // button's Text and Tag and as the argument to fillgriddata.
                        frm.strPOSCode = @global.objmain.Get_strPosCode();
                        frm.btnfromtable.Text = btntbl.Tag.ToString();
                        frm.btnfromtable.Tag = btntbl.Tag.ToString();
                        frm.ControlBox = false;
                        frm.fillgriddata(btntbl.Tag.ToString());
                        frm.ShowDialog();
                        lbloperation.Text = "";
                        // As with the other dialog modes, the form stays open and the transaction
                        // type keeps its value for the next click.
                        return;
                    }
                }
                else
                {
                    // Default mode. Blue means settlement. In "OB" mode a billed table cannot be
                    // chosen, so an empty table number is handed back instead.
                    if (btntbl.BackColor == Color.Blue)
                    {
                        if (@global.objmain.Get_TrnType() == "OB")
                        {
                            @global.objmain.Set_ReturnValue("");
                            gettable("");
                            this.Close();
                            return;
                        }
                        // Set before the lookup, so settlement mode applies even when no bill for
                        // today is found. The return value then stays the table number.
                        @global.objmain.Set_TrnType("BILLSETTLEMENT");
                        SqlCommand cm = new SqlCommand();
                        // Restricted to the current POS day, so a bill left billed from an earlier
                        // day is not picked up here.
                        cm.CommandText = "Select * from POS_ORDER_TRN where tbl=@tbl and sts='B' and POSID=@pos and DT='" + @global.objmain.Get_SYSDATE().ToString("yyyy/MM/dd") + "' and Bill_No in(select Bill_No from POS_Bill_Trn where STS='B'  and DT='" + @global.objmain.Get_SYSDATE().ToString("yyyy/MM/dd") + "' and POSID=@pos) ";
                        cm.Parameters.AddWithValue("@tbl", btntbl.Tag.ToString());
                        cm.Parameters.AddWithValue("@pos", @global.objmain.Get_strPosCode() ?? "");
                        cm.Connection = @global.conn;
                        SqlDataReader dr = cm.ExecuteReader();
                        // Only the first matching row is used, and its Bill_No becomes the return
                        // value.
                        if (dr.Read())
                        {
                            @global.objmain.Set_ReturnValue(dr["Bill_No"].ToString());
                        }
                        dr.Dispose();
                        // No branch here handles a free table. It falls through with whatever
                        // transaction type is current.
                        cm.Dispose();
                    }
                    else if (btntbl.BackColor == Color.Yellow)
                    {
                        // Yellow in default mode means running (adding to) the existing order.
                        @global.objmain.Set_TrnType("RO");
                    }
                }
                // A free table with no mode set gets "OB", a new order for that table.
                if (@global.objmain.Get_TrnType() == "") @global.objmain.Set_TrnType("OB");
                // Reached by every path that did not return earlier, for example MOD,
                // BILLSETTLEMENT, RO or OB. The caller then reads the transaction type and the
                // return value set above.
                this.Close();
            }
            catch (Exception ex)
            {
                // Shows only the message text. The form stays open and the mode is unchanged.
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }
        /// <summary>
        /// Works out a table's state colour plus the steward, amount and waiting time to show on
        /// it. A billed bill on the POS day wins over an open order, and free returns White with
        /// empty outputs and amount 0.
        /// </summary>
        private Color findcolor(string tableNo,out string stw,out double amount,out string time)
        {
            // Every output is set before any query, so each return path hands back defined values.
            stw= "";
            amount = 0;
            time = "";
            // True only when an open order is found. It switches on the item-sum query at the end.
            bool bololdtable=false;
            // White is the free state. Callers test only for Blue and Yellow, so any table without
            // a match counts as free.
            Color col=Color.White;
            SqlCommand cmd = new SqlCommand();
            // Property, POS date and POS restrict both the bill and the order subquery. The
            // subquery links a bill to this table through its orders, and only bills with sts 'B'
            // count. Dates are written into the SQL as yyyy/MM/dd text.
            cmd.CommandText = "select sts,Total,stw from POS_BILL_TRN where property_id=" + @global.objmain.Get_PropertyId().ToString() + " and dt='" + @global.objmain.Get_SYSDATE().ToString("yyyy/MM/dd") + "' and POSID=@pos and Bill_no in(select Bill_no from POS_order_trn where property_id=" + @global.objmain.Get_PropertyId().ToString() + " and dt='" + @global.objmain.Get_SYSDATE().ToString("yyyy/MM/dd") + "' and POSID=@pos and tbl=@tbl)   and sts='B'";
            cmd.Parameters.AddWithValue("@pos", @global.objmain.Get_strPosCode() ?? "");
            cmd.Parameters.AddWithValue("@tbl", tableNo ?? "");
            cmd.Connection = @global.conn;
            // The command runs on the shared connection, which must already be open.
            SqlDataReader dr= cmd.ExecuteReader();
            // Amount comes from the bill Total. A null Total leaves it at 0.
            if (dr.Read())
            {
                // A billed bill wins. The open-order query below is skipped entirely.
                col = Color.Blue;
                if (dr["Total"].ToString()!="")
                amount = Convert.ToDouble(dr["Total"]);
                // On the billed path the steward stays the raw stw value. The name lookup below
                // runs only on the open-order path.
                stw=dr["Stw"].ToString();
            }
            else
            {
                dr.Dispose();
                cmd.Dispose();
                // With no billed bill, the earliest open order (by Order_No) sets the steward and
                // the start time.
                cmd.CommandText = "select sts,stw,Time from POS_ORDER_TRN where property_id=" + @global.objmain.Get_PropertyId().ToString() + " and dt='" + @global.objmain.Get_SYSDATE().ToString("yyyy/MM/dd") + "' and POSID=@pos and tbl=@tbl and STS='O' order by Order_No";
                cmd.Connection = @global.conn;
                dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    // The query already filters on STS='O'. This check sets Yellow and marks the
                    // table for the item sum.
                    if (dr["sts"].ToString() == "O")
                    {
                        col = Color.Yellow;
                        bololdtable = true;
                    }
                    // A table with no open order also reaches this point only if a row was read,
                    // so for a free table stw stays empty.
                    stw = dr["stw"].ToString();
                    // Minutes since that order's Time, rounded with no decimals. E.g. 12:00 to
                    // 12:47 gives "47(Min.)". This uses the local clock, not the POS date.
                    time = (DateTime.Now - Convert.ToDateTime(dr["Time"])).TotalMinutes.ToString("0") + "(Min.)";
                    dr.Dispose();
                    cmd.Dispose();
                }
                dr.Dispose();
                cmd.Dispose();
                // Replaces the steward user id with the employee name. If no employee matches, the
                // id is shown as it stands.
                if (stw != "" && stw != null)
                {
                    // Runs on the shared connection through GetParamDataset. If several employees
                    // share the user id, the last row's Name wins.
                    DataSet ds = GetParamDataset("select Name from POS_Emp_Mst where Userid=@p0", stw);
                    foreach (DataRow dw in ds.Tables[0].Rows)
                    {
                        stw = dw["Name"].ToString();
                    }
                }
            }
            dr.Dispose();
            cmd.Dispose();
            // For open orders the amount is the sum of item amounts over all open orders of the
            // table, not just the first one. A null sum (no items) keeps 0.
            if (bololdtable == true)
            {
                // @p0 is the POS code and @p1 the table number. Property and date are written in
                // as text, like the other queries here.
                DataSet ds = GetParamDataset("select sum(ITEM_AMT) as Amt from POS_ITEM_TRN where property_id=" + @global.objmain.Get_PropertyId().ToString() + " and dt='" + @global.objmain.Get_SYSDATE().ToString("yyyy/MM/dd") + "' and POSID=@p0 and Order_no in(select Order_No from POS_Order_Trn where property_id=" + @global.objmain.Get_PropertyId().ToString() + " and dt='" + @global.objmain.Get_SYSDATE().ToString("yyyy/MM/dd") + "' and POSID=@p0 and tbl=@p1 and STS='O')", @global.objmain.Get_strPosCode(), tableNo);
                foreach (DataRow dw in ds.Tables[0].Rows)
                {
                    // The SUM row always exists but is null when there are no items, and this
                    // check keeps the amount at 0 in that case.
                    if (dw["amt"].ToString()!="")
                    amount = Convert.ToDouble(dw["Amt"]);
                }
            }
            // Callers compare the result with Color.Blue and Color.Yellow, so these exact named
            // colours must be kept.
            return col;
        }
        /// <summary>
        /// Recolours and relabels existing buttons without rebuilding them. Floor tabs are used
        /// when any exist; otherwise panelTable's own buttons are used. Each button's Text is first
        /// reset to its Tag, so repeated refreshes do not stack up the extra lines.
        /// </summary>
        private void tablerefresh()
        {
            // Set as soon as any tab page exists. The panelTable pass below runs only when the tab
            // has no pages.
            bool bolfloor = false;
            // Walks the tab's pages even when the tab is not on panelTable, so an empty tab means
            // panel mode.
            foreach (TabPage tbp in tab.Controls.OfType<TabPage>())
            {
                bolfloor = true;
                foreach (Button btn in tbp.Controls.OfType<Button>())
                {

                    string stw;
                    double amount;
                    string svctime;
                    btn.Text = btn.Tag.ToString();
                    // Every button is queried again, so each refresh costs one or more database
                    // round trips per table.
                    btn.BackColor = findcolor(btn.Tag.ToString(),out stw,out amount,out svctime);
                    // Both states get white text first. The Yellow case below switches it to
                    // black.
                    if (btn.BackColor == Color.Yellow || btn.BackColor == Color.Blue) btn.ForeColor = Color.White;
                    else btn.ForeColor = Color.DarkGreen;
                    // Yellow buttons use black text for contrast. Steward, amount and time lines
                    // each follow their config switch.
                    if (btn.BackColor == Color.Yellow)
                    {
                        btn.ForeColor = Color.Black;
                        if (bolstw == true)
                        {
                            if (stw != "") btn.Text = btn.Text + "\nStw: " + stw;
                        }
                        else
                        {
                            btn.Text = btn.Text;
                        }
                        // When the switch is on, the amount line is shown even for 0.00, for
                        // example for an open order that has no items yet.
                        if (bolamount == true)
                        btn.Text = btn.Text + "\nAmount: " + amount.ToString("0.00");
                        if (boltime == true)
                            if (svctime != "") btn.Text = btn.Text + "\nTime: " + svctime;
                    }
                    else if (btn.BackColor == Color.Blue )
                    {
                        // Billed tables in floor view always show steward and amount here,
                        // whatever the display switches say.
                        if (stw != "") btn.Text = btn.Text + "\nStw: " + stw;
                        btn.Text = btn.Text + "\nAmount: " + amount.ToString("0.00");
                    }
                }
            }
            if (bolfloor == false)
            {
                // Room buttons (POS type 3) also live in panelTable, so here they get the
                // switch-driven captions, unlike filltable's room build.
                foreach (Button btn in panelTable.Controls.OfType<Button>())
                {
                    string stw;
                    double amount;
                    string time;
                    btn.Text = btn.Tag.ToString();
                    btn.BackColor = findcolor(btn.Tag.ToString(), out stw, out amount,out time);
                    // Unlike the floor branch, Yellow buttons keep white text on refresh here,
                    // because nothing sets black.
                    if (btn.BackColor == Color.Yellow || btn.BackColor == Color.Blue) btn.ForeColor = Color.White;
                    else btn.ForeColor = Color.DarkGreen;
                    if (btn.BackColor == Color.Yellow)
                    {
                        if (bolstw == true)
                        {
                            if (stw != "") btn.Text= btn.Text + "\nStw: " + stw;
                        }
                        else
                        {
                            btn.Text = btn.Text;
                        }
                        if (bolamount == true)  btn.Text =btn.Text + "\nAmount: " + amount.ToString("0.00");
                        if (boltime == true)
                            if (time != "") btn.Text = btn.Text + "\nTime: " + time;
                    }
                    else if (btn.BackColor == Color.Blue )
                    {
                        // In the panel branch, Blue buttons follow bolstw and bolamount, unlike
                        // the floor branch above.
                        if (bolstw == true)
                        {
                            if (stw != "") btn.Text = btn.Text + "\nStw: " + stw;
                        }
                        else
                        {
                            btn.Text = btn.Text;
                        }
                       
                        if (bolamount == true)
                            btn.Text = btn.Text + "\nAmount: " + amount.ToString("0.00");
                    }
                }
            }
        }
        /// <summary>
        /// Builds the buttons of one floor tab in a grid of 9 per row. Each cell is 94x90 with a
        /// 3/2 pixel offset, e.g. the 11th table sits in column 1, row 1, at Left 97, Top 92.
        /// Buttons are added to whatever is already on the tab.
        /// </summary>
        private void fillfloortables(TabPage tabp)
        {
            DataSet ds;
            int leftvalue = 0;
            int topvalue = 0;
            // Gets the active tables of this POS on the floor whose ID is in the page Tag. Because
            // of the ordering, the grid fills by Ttop and then by Table_No.
            ds = GetParamDataset("select * from POS_Table_MST where POSID=@p0 and Floor=@p1 and status='A' order by Ttop,Table_No", @global.objmain.Get_strPosCode(), tabp.Tag.ToString());
            foreach (DataRow dw in ds.Tables[0].Rows)
            {
                Button btntable = new Button();
                // Tag and Text both start as the table number. Text later gains the caption lines.
                btntable.Tag = dw["Table_No"].ToString();
                btntable.Text = dw["Table_No"].ToString();
                btntable.Width = 94;
                btntable.Height = 90;
                btntable.Top = topvalue * 90 + 2;
                btntable.Left = leftvalue * 94 + 3;
                btntable.ForeColor = Color.DarkGreen;
                btntable.BackColor = Color.LemonChiffon;
                // MouseDown fires before Click, so btnItem is already set when btntable_Click or
                // the context menu acts.
                btntable.MouseDown += BtnItem_MouseDown;
                tabp.Controls.Add(btntable);
                leftvalue++;
                // Wraps after the ninth button in a row. For example, the 10th table gets
                // leftvalue 0 and topvalue 1, which puts it at Left 3, Top 92.
                if (leftvalue == 9)
                {
                    leftvalue = 0;
                    topvalue++;
                }
                // Click is wired to the same handler as every other table button, so the pending
                // mode decides what a click does.
                btntable.Click += new System.EventHandler(btntable_Click);
            }
            // Colouring runs over every button on the tab, including any that were there before
            // this call.
            foreach (Button btn in tabp.Controls.OfType<Button>())
            {
                string stw;
                double amount;
                string time;
                // Text is not reset to Tag here as it is in tablerefresh. A button already on the
                // tab keeps its earlier caption lines and gets new ones added.
                btn.BackColor = findcolor(btn.Tag.ToString(), out stw, out amount,out time);
                // A free table keeps its current ForeColor, which is DarkGreen for buttons made
                // above.
                if (btn.BackColor == Color.Yellow || btn.BackColor == Color.Blue) btn.ForeColor = Color.White;
                if (btn.BackColor == Color.Yellow)
                {
                    btn.ForeColor = Color.Black;
                    if (bolstw == true)
                    {
                        if (stw != "") btn.Text = btn.Text + "\nStw: " + stw;
                    }
                    else
                    {
                        btn.Text = btn.Text;
                    }
                    if (bolamount == true)
                        btn.Text = btn.Text + "\nAmount: " + amount.ToString("0.00");
                    if (boltime == true)
                        if (time != "") btn.Text = btn.Text + "\nTime: " + time;
                }
                else if (btn.BackColor == Color.Blue)
                {
                    if (bolstw == true)
                    {
                        if (stw != "") btn.Text = btn.Text + "\nStw: " + stw;
                    }
                    else
                    {
                        btn.Text = btn.Text;
                    }
                    if (bolamount == true)
                        btn.Text = btn.Text + "\nAmount: " + amount.ToString("0.00");
                }
            }
        }
        /// <summary>
        /// Builds the buttons of the first tab page with the same grid as fillfloortables. The page
        /// is not cleared first, so calling it again adds a second set of buttons.
        /// </summary>
        private void tab_Enter(object sender, EventArgs e)
        {
            // The cast assumes the handler is attached to a TabControl. Any other sender throws an
            // InvalidCastException.
            TabControl thisTabControl = (TabControl)sender;
            // This is always the first page, whichever page is selected. TabPages[0] throws if the
            // control has no pages.
            TabPage thisTabPage = thisTabControl.TabPages[0];
            {
                DataSet ds;
                int x = 0;
                int y = 0;
                // Same query as fillfloortables, keyed on the page Tag, which holds the floor ID.
                ds = GetParamDataset("select * from POS_Table_MST where POSID=@p0 and Floor=@p1 and status='A' order by Ttop,Table_No", @global.objmain.Get_strPosCode(), thisTabPage.Tag.ToString());
                foreach (DataRow dw in ds.Tables[0].Rows)
                {
                    Button btntable = new Button();
                    btntable.Tag = dw["Table_No"].ToString();
                    btntable.Text = dw["Table_No"].ToString();
                    btntable.Width = 94;
                    btntable.Height = 90;
                    btntable.Top = y * 90 + 2;
                    btntable.Left = x * 94 + 3;
                    btntable.ForeColor = Color.DarkGreen;
                    btntable.BackColor = Color.LemonChiffon;
                    btntable.MouseDown += BtnItem_MouseDown;
                    thisTabPage.Controls.Add(btntable);
                    x++;
                    if (x == 9)
                    {
                        x = 0;
                        y++;
                    }
                    btntable.Click += new System.EventHandler(btntable_Click);
                }
                // Colours every button on the page, including those added by earlier calls.
                foreach (Button btn in thisTabPage.Controls.OfType<Button>())
                {
                    string stw;
                    double amount;
                    string time;
                    btn.BackColor = findcolor(btn.Tag.ToString(), out stw, out amount, out time);
                    if (btn.BackColor == Color.Yellow || btn.BackColor == Color.Blue) btn.ForeColor = Color.White;
                    if (btn.BackColor == Color.Yellow)
                    {
                        btn.ForeColor = Color.Black;
                        if (bolstw == true)
                        {
                            if (stw != "") btn.Text = btn.Text + "\nStw: " + stw;
                        }
                        else
                        {
                            btn.Text = btn.Text;
                        }
                        if (bolamount == true)
                            btn.Text = btn.Text + "\nAmount: " + amount.ToString("0.00");
                        if (boltime == true)
                            if (time != "") btn.Text = btn.Text + "\nTime: " + time;
                    }
                    else if (btn.BackColor == Color.Blue)
                    {
                        if (bolstw == true)
                        {
                            if (stw != "") btn.Text = btn.Text + "\nStw: " + stw;
                        }
                        else
                        {
                            btn.Text = btn.Text;
                        }
                        if (bolamount == true)
                            btn.Text = btn.Text + "\nAmount: " + amount.ToString("0.00");
                    }
                }
            }
        }
        /// <summary>
        /// Rebuilds the whole table layout. POS type 3 lists checked-in rooms. Otherwise tables are
        /// grouped into floor tabs when any floor holds an active table, or placed straight in
        /// panelTable when none does.
        /// </summary>
        private void filltable()
        {
            try
            {
                // POS type 3 builds buttons from check-in data instead of POS_Table_MST.
                if (@global.objmain.Get_StrPosType() == 3)
                {
                    // Old buttons are disposed before clearing, because Controls.Clear only
                    // detaches them.
                    foreach (Button btn in panelTable.Controls.OfType<Button>())
                    {
                        btn.Dispose();
                    }
                    panelTable.Controls.Clear();
                    SqlCommand cm = new SqlCommand();
                    // Room mode shows every room whose check-in status is 'I', with no POS filter.
                    cm.CommandText = "select Room_No from FO_Checkin_Detail where  status='I' order by Room_No";
                    cm.Connection = @global.conn;
                    // The reader stays open while buttons are added. It is closed below, before
                    // findcolor runs its own readers.
                    SqlDataReader dr = cm.ExecuteReader();
                    int x = 0;
                    int y = 0;
                    while (dr.Read())
                    {
                        Button btntable = new Button();
                        btntable.Tag = dr["Room_No"].ToString();
                        btntable.Text = dr["Room_No"].ToString();
                        // Room cells are 95 wide. For example, the 9th room in a row starts at
                        // Left 8*95+3 = 763.
                        btntable.Width = 95;
                        btntable.Height = 90;
                        btntable.Top = y * 90 + 2;
                        btntable.Left = x * 95 + 3;
                        btntable.BackColor = Color.LemonChiffon;
                        btntable.ForeColor = Color.DarkGreen;
                        btntable.MouseDown += BtnItem_MouseDown;
                        panelTable.Controls.Add(btntable);
                        x++;
                        if (x == 9)
                        {
                            x = 0;
                            y++;
                        }
                        btntable.Click += new System.EventHandler(btntable_Click);
                    }
                    dr.Dispose();
                    cm.Dispose();
                    foreach (Button btn in panelTable.Controls.OfType<Button>())
                    {
                        string stw;
                        double amount;
                        string time;
                        // findcolor gets the room number in place of a table number, so rooms are
                        // coloured from bills and orders whose tbl holds that room.
                        btn.BackColor = findcolor(btn.Tag.ToString(), out stw, out amount, out time);
                        if (btn.BackColor == Color.Yellow || btn.BackColor == Color.Blue) btn.ForeColor = Color.White;
                        if (btn.BackColor == Color.Yellow)
                        {
                            btn.ForeColor = Color.Black;
                            // Room buttons show steward and amount regardless of the display
                            // switches, and never show a time.
                            if (stw != "") btn.Text = btn.Text + "\nStw: " + stw;
                            btn.Text = btn.Text + "\nAmount: " + amount.ToString("0.00");
                        }
                        else if (btn.BackColor == Color.Blue)
                        {
                            if (stw != "") btn.Text = btn.Text + "\nStw: " + stw;
                            btn.Text = btn.Text + "\nAmount: " + amount.ToString("0.00");
                        }
                    }
                }
                else
                {
                    // Only floors that hold at least one active table of this POS get a tab.
                    DataSet ds = GetParamDataset("Select * from POS_Floor_Mst where POSID=@p0 and ID in(Select Floor from POS_Table_Mst where POSID=@p0 and status='A')", @global.objmain.Get_strPosCode());
                    // Floor tabs are used only when at least one floor row is found. floorwise is
                    // only ever set to true, and only here.
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        floorwise = true;
                        // Detaches earlier controls from panelTable, including the tab itself from
                        // any earlier call, before the tab is added again below.
                        panelTable.Controls.Clear();
                        // Tab pages are cleared before the loop, so the dispose loop that follows
                        // finds nothing left.
                        tab.TabPages.Clear();
                        foreach (TabPage tbp in tab.Controls.OfType<TabPage>())
                        {
                            tbp.Dispose();
                        }
                        // The tab fills panelTable. Every header is 130 by 50 pixels, whatever its
                        // floor name.
                        tab.Height = panelTable.Height;
                        tab.Width = panelTable.Width;
                        tab.SizeMode = TabSizeMode.Fixed;
                        tab.ItemSize = new Size(130, 50);
                        tab.Font = new Font("Segoe UI", 9, FontStyle.Bold);
                        panelTable.Controls.Add(tab);
                        foreach (DataRow dra in ds.Tables[0].Rows)
                        {
                            TabPage tabp = new TabPage();
                            // The tab header shows the floor description. Tag holds the floor ID
                            // that fillfloortables and tab_Enter use for their table query.
                            tabp.Text = dra["Floor_Desc"].ToString();
                            tabp.Tag = dra["ID"].ToString();
                            tabp.Font = new Font("Segoe UI", 9, FontStyle.Bold);
                            tabp.BackColor = Color.Transparent;
                            // Each page gets an equal share of the panel width, e.g. 892 split
                            // over 4 floors gives 223.
                            tabp.Width = (panelTable.Width / ds.Tables[0].Rows.Count);
                            // Pages follow the row order of the floor query, and that page index
                            // is what tab_Click saves to the registry.
                            tab.TabPages.Add(tabp);
                            // Attached once per floor, so with N floors tab_Click runs N times per
                            // click. It writes the same value each time.
                            tab.Click += new EventHandler(tab_Click);
                            foreach (Button btn in tabp.Controls.OfType<Button>())
                            {
                                btn.Dispose();
                            }
                            tabp.Controls.Clear();
                            // Gets only the tables of this floor. A table whose Floor matches no
                            // floor row of this POS is not shown in floor mode.
                            DataSet ds2 = GetParamDataset("select * from POS_Table_MST where POSID=@p0 and Floor=@p1 and status='A' order by Ttop,Table_No", @global.objmain.Get_strPosCode(), dra["ID"].ToString());
                            int x = 0;
                            int y = 0;
                            foreach (DataRow dw in ds2.Tables[0].Rows)
                            {
                                Button btntable = new Button();
                                btntable.Tag = dw["Table_No"].ToString();
                                btntable.Text = dw["Table_No"].ToString();
                                btntable.Width = 94;
                                btntable.Height = 90;
                                btntable.Top = y * 90 + 2;
                                btntable.Left = x * 94 + 3;
                                // Tab buttons keep the default colours until findcolor sets them
                                // below.
                                btntable.MouseDown += BtnItem_MouseDown;
                                tabp.Controls.Add(btntable);
                                x++;
                                if (x == 9)
                                {
                                    x = 0;
                                    y++;
                                }
                                btntable.Click += new System.EventHandler(btntable_Click);
                            }
                            foreach (Button btn in tabp.Controls.OfType<Button>())
                            {
                                string stw;
                                double amount;
                                string time;
                                // Each button is coloured right after its page is filled, so the
                                // colours are current once the loop ends.
                                btn.BackColor = findcolor(btn.Tag.ToString(), out stw, out amount, out time);
                                if (btn.BackColor == Color.Yellow || btn.BackColor == Color.Blue) btn.ForeColor = Color.White;
                                if (btn.BackColor == Color.Yellow)
                                {
                                    btn.ForeColor = Color.Black;
                                    if (bolstw == true)
                                    {
                                        if (stw != "") btn.Text = btn.Text + "\nStw: " + stw;
                                    }
                                    else
                                    {
                                        btn.Text = btn.Text;
                                    }
                                    if (bolamount == true)
                                        btn.Text = btn.Text + "\nAmount: " + amount.ToString("0.00");
                                    if (boltime == true)
                                        if (time != "") btn.Text = btn.Text + "\nTime: " + time;
                                }
                                else if (btn.BackColor == Color.Blue)
                                {
                                    if (bolstw == true)
                                    {
                                        if (stw != "") btn.Text = btn.Text + "\nStw: " + stw;
                                    }
                                    else
                                    {
                                        btn.Text = btn.Text;
                                    }
                                    if (bolamount == true)
                                        btn.Text = btn.Text + "\nAmount: " + amount.ToString("0.00");
                                }
                            }
                        }
                    }
                    else
                    {
                        // Runs when no floor holds an active table. The tab is left off
                        // panelTable, so tablerefresh uses the panel buttons.
                        foreach (Button btn in panelTable.Controls.OfType<Button>())
                        {
                            btn.Dispose();
                        }
                        panelTable.Controls.Clear();
                        // Fallback when no floors are set: all active tables of this POS in one
                        // grid 95 pixels wide per cell.
                        DataSet ds2 = GetParamDataset("select * from POS_Table_MST where POSID=@p0 and status='A' order by Ttop,Table_No", @global.objmain.Get_strPosCode());
                        int x = 0;
                        int y = 0;
                        foreach (DataRow dw in ds2.Tables[0].Rows)
                        {
                            Button btntable = new Button();
                            btntable.Tag = dw["Table_No"].ToString();
                            btntable.Text = dw["Table_No"].ToString();
                            btntable.Width = 95;
                            btntable.Height = 90;
                            btntable.Top = y * 90 + 2;
                            // Uses the same 95-pixel grid as the room layout. For example, the
                            // 19th table sits at column 0, row 2, at Top 182.
                            btntable.Left = x * 95 + 3;
                            btntable.ForeColor = Color.DarkGreen;
                            btntable.BackColor = Color.LemonChiffon;
                            btntable.MouseDown += BtnItem_MouseDown;
                            panelTable.Controls.Add(btntable);
                            x++;
                            if (x == 9)
                            {
                                x = 0;
                                y++;
                            }
                            btntable.Click += new System.EventHandler(btntable_Click);
                        }
                        foreach (Button btn in panelTable.Controls.OfType<Button>())
                        {
                            string stw;
                            double amount;
                            string time;
                            // The panel buttons were all made just above, so each gets the same
                            // colour and caption rules as the floor pages.
                            btn.BackColor = findcolor(btn.Tag.ToString(), out stw, out amount, out time);
                            if (btn.BackColor == Color.Yellow || btn.BackColor == Color.Blue) btn.ForeColor = Color.White;
                            if (btn.BackColor == Color.Yellow)
                            {
                                btn.ForeColor = Color.Black;
                                if (bolstw == true)
                                {
                                    if (stw != "") btn.Text = btn.Text + "\nStw: " + stw;
                                }
                                else
                                {
                                    btn.Text = btn.Text;
                                }
                                if (bolamount == true)
                                    btn.Text = btn.Text + "\nAmount: " + amount.ToString("0.00");
                                if (boltime == true)
                                    if (time != "") btn.Text = btn.Text + "\nTime: " + time;
                            }
                            else if (btn.BackColor == Color.Blue)
                            {
                                if (bolstw == true)
                                {
                                    if (stw != "") btn.Text = btn.Text + "\nStw: " + stw;
                                }
                                else
                                {
                                    btn.Text = btn.Text;
                                }
                                if (bolamount == true)
                                    btn.Text = btn.Text + "\nAmount: " + amount.ToString("0.00");
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Only shows the error. The layout may be left half built, for example floor tabs
                // that have no buttons yet.
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }
        /// <summary>
        /// Paints one gradient bitmap in the theme colours and shares it across the command
        /// buttons, and a red one across the close buttons. Both are sized from one reference
        /// button each, so other button sizes get the image stretched or tiled by their own layout.
        /// </summary>
        private void ColorButton()
        {
            // The theme bitmap takes the size of cmdarrange, the first command button.
            Bitmap bmp1 = new Bitmap(cmdarrange.Width, cmdarrange.Height);
            using (Graphics gp = Graphics.FromImage(bmp1))
            {
                Rectangle LGradientRectangle = new Rectangle(0, 0, bmp1.Width, bmp1.Height);
                // A vertical gradient from the first theme colour at the top to the second at the
                // bottom.
                using (LinearGradientBrush pbrush = new LinearGradientBrush(LGradientRectangle, @global.objmain.Get_btnbackcolor1(), @global.objmain.Get_btnbackcolor2(), LinearGradientMode.Vertical))
                {
                    gp.FillRectangle(pbrush, LGradientRectangle);
                }
            }
            // All panel1 buttons share one bitmap instance, so it must stay undisposed while any
            // of them shows it.
            foreach (Button btn in panel1.Controls.OfType<Button>())
            {
                btn.BackgroundImage = bmp1;
                btn.ForeColor = Color.White;
            }
            btnjoinsave.BackgroundImage = bmp1;
            btnjoinsave.ForeColor = Color.White;
            btnmerge.BackgroundImage = bmp1;
            btnmerge.ForeColor = Color.White;
            // The scroll buttons get the theme image but keep their own designer text colour.
            cmdup.BackgroundImage = bmp1;
            button7.BackgroundImage = bmp1;
            Bitmap bmp2 = new Bitmap(btnclose.Width, btnclose.Height);
            using (Graphics gp = Graphics.FromImage(bmp2))
            {
                Rectangle LGradientRectangle = new Rectangle(0, 0, bmp2.Width, bmp2.Height);
                // The close buttons get a fixed red-to-dark-red gradient, whatever the theme
                // colours.
                using (LinearGradientBrush pbrush = new LinearGradientBrush(LGradientRectangle, Color.Red, Color.DarkRed, LinearGradientMode.Vertical))
                {
                    gp.FillRectangle(pbrush, LGradientRectangle);
                }
            }
            btnclose.BackgroundImage = bmp2;
            btnclose.ForeColor = Color.White;
            btnjointableclose.BackgroundImage = bmp2;
            btnjointableclose.ForeColor = Color.White;
            btnmergeclose.BackgroundImage = bmp2;
            btnmergeclose.ForeColor = Color.White;
        }
        private void btntable_paint(object sender, PaintEventArgs e)
        {
            Button btntable = (Button)sender;
            // Draws a 5-pixel outset border in the light system colour over the button's client
            // area.
            ControlPaint.DrawBorder(e.Graphics, btntable.ClientRectangle, SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset);
        }
        /// <summary>
        /// A right-click on a billed (Blue) table opens the context menu after the "TE" right
        /// check. A left-click does nothing here; Click handles it. btnItem is always set first,
        /// even for non-billed tables.
        /// </summary>
        void BtnItem_MouseDown(object sender, MouseEventArgs e)
        {
            btnItem = (Button)sender;
            // Buttons of any other colour do nothing on MouseDown beyond setting btnItem.
            if (btnItem.BackColor == Color.Blue)
            {
                switch (e.Button)
                {
                    // A left press does nothing here, so btntable_Click handles the click as
                    // usual.
                    case MouseButtons.Left:
                        break;
                    case MouseButtons.Right:
                        // Opening the menu needs the TE right. A cancelled approval prompt means
                        // no menu appears.
                        if (@global.objmain.GetUserAdmin() == "POSADMIN")
                        { }
                        else
                        {
                            if (!@global.objmain.Get_UserRight(@global.objmain.GetUID(), "TE", "S", "AD"))
                            {
                                @global.g_strCurrentUID = @global.objmain.CheckUserPermission("S", "TE", "AD");
                                if (@global.g_strCurrentUID == "")
                                {
                                    return;
                                }
                            }
                        }
                        Point p = Cursor.Position;
                        // Cursor.Position is in screen coordinates but is passed as relative to
                        // the form, so the menu is offset by the form's location.
                        contextitem.Show(this, new Point(p.X, p.Y));
                        // The menu's own ItemClicked handler then acts on btnItem's table.
                        break;
                }
            }
        }

        /// <summary>
        /// Reads the display config, applies the room labels for POS type 3, builds the layout,
        /// then restores the last floor tab saved in the registry.
        /// </summary>
        private void frmtable_Load(object sender, EventArgs e)
        {
            try
            {
                // If POS_Config has several rows, the last row's values win.
                DataSet dsr = @global.GetDataset("select ViewOrders_Popup from POS_Config", "tbl");
                foreach (DataRow drv in dsr.Tables[0].Rows)
                {
                    // An empty value keeps the false default. The column value is converted with
                    // Convert.ToBoolean.
                    if (drv["ViewOrders_Popup"].ToString() != "") vieworderspopup = Convert.ToBoolean(drv["ViewOrders_Popup"]);
                }
                // Read in a second query on the same table. Each empty column keeps its default of
                // true.
                DataSet ds1 = @global.GetDataset("select Display_Steward,Display_Time,Display_Amount from POS_Config", "tbl");
                foreach (DataRow dw in ds1.Tables[0].Rows)
                {
                    if (dw["Display_Steward"].ToString() != "") bolstw = Convert.ToBoolean(dw["Display_Steward"]);
                    if (dw["Display_Time"].ToString() != "") boltime = Convert.ToBoolean(dw["Display_Time"]);
                    if (dw["Display_Amount"].ToString() != "") bolamount = Convert.ToBoolean(dw["Display_Amount"]);
                }
                // Resize and theming run before filltable, so the table buttons built later are
                // not touched by ResizeAllTouch. ResizeAllPanel is applied to them afterwards.
                @global.ResizeAllTouch(this);
                ColorButton();
                // Room mode relabels the command and join buttons before filltable lists rooms.
                if (@global.objmain.Get_StrPosType() == 3)
                {
                    cmdarrange.Text = "Room View";
                    cmdtransfer.Text = "Shift Room";
                    btnJoin.Text = "Combine Room";
                    btnjoinsave.Text = "Combine Room";
                    btnmainjoin.Text = "Click Here To Select Primary Room";
                    btnotherjoin.Text = "Click Here To Select Other Rooms";
                }
                // Set right before filltable, so the check further down is true whenever filltable
                // returns here.
                bolload = true;
                // Shows the current POS name above the mode label.
                lblpos.Text = @global.objmain.Get_strPosName();
                filltable();
                if (floorwise == true)
                {
                    // The stored index is used directly. An index from a POS with more floors than
                    // this one throws and lands in the catch below.
                    if (Microsoft.Win32.Registry.GetValue(@"HKEY_CURRENT_USER\ERPFLOOR", "FLOOR", "") != null)
                    {
                        // Registry.GetValue returns null when the key is missing, and the default
                        // "" when only the value is missing. An empty string makes Convert.ToInt32
                        // throw, and the catch below shows that error.
                        int i = Convert.ToInt32(Microsoft.Win32.Registry.GetValue(@"HKEY_CURRENT_USER\ERPFLOOR", "FLOOR", "").ToString());
                        TabPage thisTabPage = tab.TabPages[i];
                        thisTabPage.BackColor = Color.Transparent;
                        // Selecting the saved page shows that floor first. The saved index is
                        // never range-checked here.
                        tab.SelectedTab = thisTabPage;
                    }
                    // Runs after the buttons exist, so they are scaled along with the panel.
                    @global.ResizeAllPanel(panelTable);
                }
                else
                {
                    if (bolload == true) @global.ResizeAllPanel(panelTable);
                }
            }
            catch (Exception ex)
            {
                // An error leaves the form open with whatever had been built up to that point.
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }
        /// <summary>
        /// Sets the pending mode. The next table click acts on it.
        /// </summary>
        private void cmdmodify_Click(object sender, EventArgs e)
        {
            // btntable_Click tests the transaction type, not this label, so the label text is for
            // display only.
            @global.objmain.Set_TrnType("MOD");
            lbloperation.Text = "MODIFY";
        }
        private void panelTable_Paint(object sender, PaintEventArgs e)
        {
     
            try
            {
                // The brush is sized from the form's client area but paints the panel, so the
                // panel shows only the top part of the form-sized gradient. Errors from the theme
                // colours are ignored so that painting continues.
                using (LinearGradientBrush brush = new LinearGradientBrush(this.ClientRectangle,
                    @global.objmain.Get_FormBackColor1(), @global.objmain.Get_FormBackColor2(), 90.0f))
                {
                    // The fill is drawn first and the border after it, so the border stays on top.
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
            }
            catch { }
            // This border is 4 pixels wide, while the buttons and overlays use 5.
            ControlPaint.DrawBorder(e.Graphics, panelTable.ClientRectangle, SystemColors.ControlLightLight, 4, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 4, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 4, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 4, ButtonBorderStyle.Outset);
        }

        private void frmtable_Activated(object sender, EventArgs e)
        {
            try
            {
            }
            catch (Exception)
            {
                
            }
        }

        private void cmdjoin_Click(object sender, EventArgs e)
        {
            
        }
        private void cmdcancel_Click(object sender, EventArgs e)
        {
            // Void KOT. The next table click opens the cancellation dialog, whatever the table's
            // colour.
            @global.objmain.Set_TrnType("CANCEL");
            lbloperation.Text = "CANCEL";
        }
        private void cmdtransfer_Click(object sender, EventArgs e)
        {
            // The label says SHIFT TABLE, but btntable_Click matches the transaction type
            // TRANSFER.
            @global.objmain.Set_TrnType("TRANSFER");
            lbloperation.Text = "SHIFT TABLE";
        }
        private void cmdsplit_Click(object sender, EventArgs e)
        {
            // btntable_Click matches this exact string, including its case and the space.
            @global.objmain.Set_TrnType("Transfer Item");
            lbloperation.Text = "Transfer Item";
        }
        /// <summary>
        /// Resets the mode so that a table click goes back to the default select, settle or run
        /// behaviour.
        /// </summary>
        private void btnClear_Click(object sender, EventArgs e)
        {
            lbloperation.Text = "";
            @global.objmain.Set_TrnType("");
        }
        private void cmdarrange_Click(object sender, EventArgs e)
        {
            // Opens the status screen as a modal dialog. The table colours are not refreshed after
            // it closes.
            frmTableStatus frm = new frmTableStatus();
            frm.ShowDialog();
        }
        private void cmdcreatetable_Click(object sender, EventArgs e)
        {
            // btntable_Click branches on this label text, "Orders View", before it ever checks the
            // TBLORDER type.
            @global.objmain.Set_TrnType("TBLORDER");
            lbloperation.Text = "Orders View";
        }

        /// <summary>
        /// Moves every button of the current tab, or of the panel, down by its height plus 90, e.g.
        /// 90+90 = 180 pixels per press. There is no limit.
        /// </summary>
        private void cmdup_Click(object sender, EventArgs e)
        {
            if (floorwise == true)
            {
                // SelectedTab would be null with no pages, but floorwise is set only after floor
                // rows were found and pages added.
                TabPage CurrentTab = tab.SelectedTab;
                foreach (Button btn in CurrentTab.Controls.OfType<Button>())
                {
                    // Moves down by Height plus 90. For the 90-pixel table buttons that is 180
                    // pixels.
                    btn.Top = btn.Top + btn.Height + 90 ;
                }
            }
            else
            {
                // In panel mode every button on panelTable moves, including room buttons.
                foreach (Button btn in panelTable.Controls.OfType<Button>())
                {
                    btn.Top = btn.Top + btn.Height + 90 ;
                }
            }
        }

        /// <summary>
        /// Reverse of cmdup: moves the buttons up by height plus 90, with no limit.
        /// </summary>
        private void button7_Click(object sender, EventArgs e)
        {
            if (floorwise == true)
            {
                // Moves only the selected floor's page, so other pages keep their offsets.
                TabPage CurrentTab = tab.SelectedTab;
                foreach (Button btn in CurrentTab.Controls.OfType<Button>())
                {
                    // For a 90-pixel button, one press lifts it by 180 pixels. Two presses move
                    // the top row to Top 2-360 = -358.
                    btn.Top = btn.Top - btn.Height - 90;
                }
            }
            else
            {
                foreach (Button btn in panelTable.Controls.OfType<Button>())
                {
                    btn.Top = btn.Top - btn.Height - 90;
                }
            }
        }

        /// <summary>
        /// Enters Combine Bill mode. The command panel stays disabled until Close or a completed
        /// merge runs.
        /// </summary>
        private void btnbillMerge_Click(object sender, EventArgs e)
        {
            lbloperation.Text = "Combine Bill";
            panelmerge.Visible = true;
            // Disabling panel1 blocks mode changes while tables are being picked, but the table
            // buttons stay clickable.
            panel1.Enabled = false;
        }

        private void btnmergeclose_Click(object sender, EventArgs e)
        {
            panelmerge.Visible = false;
            lbloperation.Text = "";
            lblmaintable.Text = "";
            lblothertables.Text = "";
            // Both labels are cleared, so reopening starts with empty slots. bolmain keeps its
            // last value.
            panel1.Enabled = true;
        }

        private void btnmaintable_Click(object sender, EventArgs e)
        {
            // The next Blue table click fills the primary label.
            bolmain = true;
            // Hiding the panel uncovers the table buttons it overlaps. btntable_Click shows it
            // again after a pick.
            panelmerge.Visible = false;
        }

        private void btnothertables_Click(object sender, EventArgs e)
        {
            // The next Blue table click is appended to the other-tables list.
            bolmain = false;
            panelmerge.Visible = false;
        }
        /// <summary>
        /// Leaves Combine Bill mode, refreshes the colours and re-enables the commands. The bolmain
        /// flag is left as it is.
        /// </summary>
        private void clearbillMerge()
        {
            lbloperation.Text = "";
            lblmaintable.Text = "";
            lblothertables.Text = "";
            panelmerge.Visible = false;
            // Repaints the colours so that merged tables show their new state.
            tablerefresh();
            panel1.Enabled = true;
        }
        /// <summary>
        /// Merges the bills of the other tables into the primary table's bill. The orders are
        /// re-pointed to the primary table and bill, the old bills are cancelled with a remark
        /// naming the target, their tax rows are deleted and the change is logged. BillRepost then
        /// recomputes the primary bill. The steps run as separate commits.
        /// </summary>
        private void btnmerge_Click(object sender, EventArgs e)
        {
            // Only the labels are checked. Whether the tables are still billed is not checked
            // again here.
            if (lblmaintable.Text == "")
            {
                frmmsgok frm = new frmmsgok();
                frm.lblcaption.Text = "Select Main Table";
                frm.lblmsg.Text = "Main Table Can't be Blank";
                frm.ShowDialog();
                return;
            }
            if (lblothertables.Text == "")
            {
                frmmsgok frm = new frmmsgok();
                frm.lblcaption.Text = "Select Other Table";
                frm.lblmsg.Text = "Other Tables Can't be Blank";
                frm.ShowDialog();
                return;
            }
            string strbill = "";
            DataSet ds;
            // No date filter, so the target can be a billed bill from any POS day.
            ds = GetParamDataset("select Bill_No from POS_Bill_Trn where tbl=@p0 and POSID=@p1 and STS='B'", lblmaintable.Text, @global.objmain.Get_strPosCode());
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                // When the primary table has several billed bills, the last one read becomes the
                // target.
                strbill = dr[0].ToString();
            }
            string[] otherbl;
            // The trailing comma leaves an empty last element. Its lookup finds no bill, so it
            // changes nothing.
            otherbl = lblothertables.Text.Split(',');
            foreach (string strbil in otherbl)
            {
                DataSet ds1;
                // Each other table may hold several billed bills, and every one of them is merged.
                ds1 = GetParamDataset("select Bill_No from POS_Bill_Trn where tbl=@p0 and POSID=@p1 and STS='B'", strbil, @global.objmain.Get_strPosCode());
                foreach (DataRow dr in ds1.Tables[0].Rows)
                {
                    // Only orders that match both the old table and the old bill move to the
                    // primary table and bill. If the primary table has no billed bill, strbill is
                    // empty and the orders move with an empty Bill_No.
                    ExecuteParamNonQuery("Update POS_Order_Trn set tbl=@p0,Bill_No=@p1 where POSID=@p2 and tbl=@p3 and Bill_No=@p4", lblmaintable.Text, strbill, @global.objmain.Get_strPosCode(), strbil, dr["Bill_No"].ToString());
                    // The remark is the fixed text followed directly by the target bill number.
                    // For example, target B105 gives "Cancelled By Combine BillB105".
                    ExecuteParamNonQuery("Update POS_Bill_Trn set STS='C',Remark='Cancelled By Combine Bill'+@p0 where Bill_No=@p1 and POSID=@p2", strbill, dr["Bill_No"].ToString(), @global.objmain.Get_strPosCode());
                    // The cancelled bill's tax rows are removed. Tax on the target bill is left to
                    // BillRepost.
                    ExecuteParamNonQuery("Delete from POS_Tax_Trn where POSID=@p0 and Bill_No=@p1", @global.objmain.Get_strPosCode(), dr["Bill_No"].ToString());
                    // One log entry per merged bill, naming the source bill and the target.
                    @global.InsertTransactionLog("UPDATE", "Combine Bill", "From Bill: " + dr["Bill_No"].ToString(), strbill, "S", "T");
                }
            }
            SqlCommand cm = new SqlCommand();
            cm.CommandText = "BillRepost";
            cm.CommandType = CommandType.StoredProcedure;
            cm.Connection = @global.conn;
            // The target bill number is passed as nvarchar, and it is empty when no primary bill
            // was found.
            cm.Parameters.Add("@BillNo", SqlDbType.NVarChar).Value = strbill;
            cm.Parameters.Add("@Pos", SqlDbType.NVarChar).Value = @global.objmain.Get_strPosCode();
            // The date is passed as a "yyyy/MM/dd" string into a DateTime parameter, so SQL Server
            // converts it and the time of day is dropped.
            cm.Parameters.Add("@DT", SqlDbType.DateTime).Value = @global.objmain.Get_SYSDATE().ToString("yyyy/MM/dd");
            // "N" is passed as the Online value, as in the service-charge repost.
            cm.Parameters.Add("@Online", SqlDbType.NVarChar).Value = "N";
            cm.Parameters.Add("@uid", SqlDbType.NVarChar).Value = @global.objmain.GetUID();
            cm.Parameters.Add("@PropertyId", SqlDbType.Int).Value = @global.objmain.Get_PropertyId();
            // Runs once, for the target bill, after all the moves, and needs the shared connection
            // to be open.
            cm.ExecuteNonQuery();
            clearbillMerge();
        }
        private void btnjointableclose_Click(object sender, EventArgs e)
        {
            pnljoin.Visible = false;
            lbloperation.Text = "";
            lblmaintablejoin.Text = "";
            lblothertablejoin.Text = "";
            panel1.Enabled = true;
            // Join close also refreshes the colours, while the merge Close does not.
            tablerefresh();
        }
        private void btnJoin_Click(object sender, EventArgs e)
        {
            lbloperation.Text = "Combine Table";
            pnljoin.Visible = true;
            // Same lock as Combine Bill: the commands are off until Close or a completed save.
            panel1.Enabled = false;
        }

        private void btnmainjoin_Click(object sender, EventArgs e)
        {
            // The next Yellow table click fills the primary join label.
            bolmain = true;
            pnljoin.Visible = false;
        }

        private void btnotherjoin_Click(object sender, EventArgs e)
        {
            // The next Yellow table click is appended to the other-tables join list.
            bolmain = false;
            pnljoin.Visible = false;
        }

        /// <summary>
        /// Moves every open order of each other table onto the primary table. Bills are not touched
        /// and each table is logged. An empty element from the trailing comma updates no rows, but
        /// it is still logged.
        /// </summary>
        private void btnjoinsave_Click(object sender, EventArgs e)
        {
            if (lblmaintablejoin.Text == "")
            {
                frmmsgok frm = new frmmsgok();
                frm.lblcaption.Text = "Select Main Table";
                frm.lblmsg.Text = "Main Table Can't be Blank";
                frm.ShowDialog();
                return;
            }
            if (lblothertablejoin.Text == "")
            {
                frmmsgok frm = new frmmsgok();
                frm.lblcaption.Text = "Select Other Tables";
                frm.lblmsg.Text = "Other Tables Can't be Blank";
                frm.ShowDialog();
                return;
            }
            string[] otherbl;
            // Splitting "T4,T7," gives T4, T7 and an empty last element.
            otherbl = lblothertablejoin.Text.Split(',');
            foreach (string strbil in otherbl)
            {
                // Only open orders (STS='O') move. Billed orders stay on the old table.
                ExecuteParamNonQuery("Update POS_Order_Trn set tbl=@p0 where POSID=@p1 and tbl=@p2 and STS='O'", lblmaintablejoin.Text, @global.objmain.Get_strPosCode(), strbil);
                // Logged with action UPD, where Combine Bill logs UPDATE.
                @global.InsertTransactionLog("UPD", "Combine Table", "From Table: " + strbil, lblmaintablejoin.Text, "S", "T");
            }
            // Clears the labels and refreshes, so the moved orders show up on the primary table.
            clearJoinTable();
        }
        /// <summary>
        /// Same reset as clearbillMerge, but for the join panel and its labels.
        /// </summary>
        private void clearJoinTable()
        {
            lbloperation.Text = "";
            lblmaintablejoin.Text = "";
            lblothertablejoin.Text = "";
            pnljoin.Visible = false;
            // Runs before panel1 is enabled again, so the colours are current when the commands
            // come back.
            tablerefresh();
            panel1.Enabled = true;
        }

        private void panelmerge_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // The brush is sized from the form, so the panel shows only the top-left part of
                // that gradient.
                using (LinearGradientBrush brush = new LinearGradientBrush(this.ClientRectangle,
                    Color.AliceBlue, Color.WhiteSmoke, 90.0f))
                {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
            }
            catch { }
            // The border is drawn after the fill so that it stays visible.
            ControlPaint.DrawBorder(e.Graphics, panelmerge.ClientRectangle, SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset);
        }

        private void pnljoin_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                using (LinearGradientBrush brush = new LinearGradientBrush(this.ClientRectangle,
                                        Color.White,  Color.WhiteSmoke, 90.0f))
                {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
            }
            catch { }
            ControlPaint.DrawBorder(e.Graphics, pnljoin.ClientRectangle, SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset);
        }

        private void lblmaintablejoin_Click(object sender, EventArgs e)
        {
            // Clicking the label works like btnmainjoin: the panel hides and the next pick is the
            // primary table.
            pnljoin.Visible = false;
            bolmain = true;
        }

        private void lblothertablejoin_Click(object sender, EventArgs e)
        {
            // Clicking the label works like btnotherjoin.
            pnljoin.Visible = false;
            bolmain = false;
        }

        private void lblmaintable_Click(object sender, EventArgs e)
        {
            // Same as btnmaintable, so either the label or the button selects the primary slot.
            bolmain = true;
            panelmerge.Visible = false;
        }

        private void lblothertables_Click(object sender, EventArgs e)
        {
            // Same as btnothertables.
            panelmerge.Visible = false;
            bolmain = false;
        }

        private void panel1_Paint(object sender, PaintEventArgs e)
        {
        }

        private void toolremoveservicecharge_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Context-menu actions on a billed table. The menu item's text picks the action, so
        /// renaming an item disables it.
        /// </summary>
        private void contextitem_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            // The item is matched by its Text below, and each matching block runs on its own.
            ToolStripItem ts = e.ClickedItem;
            if (ts.Text == "Remove Service Charge")
            {
                if (@global.objmain.GetUserAdmin() == "POSADMIN")
                { }
                else
                {
                    // Removing the service charge needs the RS right.
                    if (!@global.objmain.Get_UserRight(@global.objmain.GetUID(), "RS", "S", "AD"))
                    {
                        @global.g_strCurrentUID = @global.objmain.CheckUserPermission("S", "RS", "AD");
                        if (@global.g_strCurrentUID == "")
                        {
                            return;
                        }
                    }
                }
                string strbill = "";
                // Asks for a removal reason on the touch keyboard. An empty reason stops the
                // action before any change is made.
                @global.objmain.Set_Numkey("SCREMOVE");
                frmalphanumkey frm = new frmalphanumkey();
                frm.ShowDialog();
                string strremark = @global.objmain.Get_NumkeyVal();
                if (strremark == "")
                {
                    frmmsgok frmok = new frmmsgok();
                    frmok.lblcaption.Text = "Reason";
                    frmok.lblmsg.Text = "Enter Service Charge Remove Reason";
                    frmok.ShowDialog();
                    return;
                }
                // The reason is cut to 50 characters, e.g. a 63-character reason keeps its first
                // 50.
                if (strremark.Length > 50) strremark = strremark.Substring(0, 50);
                DataSet ds;
                // Uses btnItem from the right-click, so the table is the one the menu was opened
                // on. With several billed bills, the last row's Bill_No is used.
                ds = GetParamDataset("select * from POS_Bill_Trn where Tbl=@p0 and POSID=@p1 and STS='B'", btnItem.Tag.ToString(), @global.objmain.Get_strPosCode());
                foreach (DataRow dw in ds.Tables[0].Rows)
                {
                    strbill = dw["Bill_No"].ToString();
                }
                // Marks the bill with GFlag 'Y' and stores the reason, removes its tax rows of
                // TaxType 5, then reposts the bill so its totals follow. If no bill is found, the
                // empty bill number matches no rows.
                ExecuteParamNonQuery("update POS_Bill_TRN set GFlag='Y',Reason=@p0,Remark=@p0 where Bill_No=@p1  and POSID=@p2 and STS='B'", strremark, strbill, @global.objmain.Get_strPosCode());
                ExecuteParamNonQuery("Delete POS_TAX_TRN  where Bill_No=@p0  and POSID=@p1 and TAXID in(select ID from POS_TAXCODE where TaxType=5)", strbill, @global.objmain.Get_strPosCode());
                SqlCommand cm = new SqlCommand();
                cm.CommandText = "BillRepost";
                cm.CommandType = CommandType.StoredProcedure;
                cm.Connection = @global.conn;
                cm.Parameters.Add("@BillNo", SqlDbType.NVarChar).Value = strbill;
                cm.Parameters.Add("@Pos", SqlDbType.NVarChar).Value = @global.objmain.Get_strPosCode();
                // This repost passes the full POS date, while btnmerge passes a date-only string.
                cm.Parameters.Add("@DT", SqlDbType.DateTime).Value = @global.objmain.Get_SYSDATE();
                cm.Parameters.Add("@Online", SqlDbType.NVarChar).Value = "N";
                cm.Parameters.Add("@uid", SqlDbType.NVarChar).Value = @global.objmain.GetUID();
                cm.Parameters.Add("@PropertyId", SqlDbType.Int).Value = @global.objmain.Get_PropertyId();
                // The tax rows are deleted before this runs, so the repost sees the bill without
                // them.
                cm.ExecuteNonQuery();
                // Refreshes first, so the amount shown on the button follows the repost before
                // printing is offered.
                tablerefresh();
                frmmsgyesno frmy = new frmmsgyesno();
                frmy.lblcaption.Text = "Bill Print";
                frmy.lblmsg.Text = "Do You Want to Print the Bill";
                frmy.ShowDialog();
                // Printing depends on @global.bolmsgyesno once the yes/no dialog has closed.
                if (@global.bolmsgyesno == true)
                {
                    BillPrint frmprint = new BillPrint();
                    frmprint.PrintBill(@global.objmain.Get_SYSDATE(), @global.objmain.Get_strPosCode(), strbill,false);
                }
            }
            // Marks the table's bill complimentary after the "CO" right check. An NC type and a
            // remark are both required. The procedure does the change and the bill is then offered
            // for printing.
            if (ts.Text == "Bill NC")
            {
                // Marking a bill NC needs the CO right.
                if (@global.objmain.GetUserAdmin() == "POSADMIN")
                { }
                else
                {
                    if (!@global.objmain.Get_UserRight(@global.objmain.GetUID(), "CO", "S", "AD"))
                    {
                        @global.g_strCurrentUID = @global.objmain.CheckUserPermission("S", "CO", "AD");
                        if (@global.g_strCurrentUID == "")
                        {
                            return;
                        }
                    }
                }
                string strbill = "";
                // Cleared first, so closing the NC-type dialog without a choice leaves it empty
                // and stops below.
                @global.objmain.Set_ReturnValue("");
                frmselectNCType frmtype = new frmselectNCType();
                frmtype.ShowDialog();
                string strNCtype = @global.objmain.Get_ReturnValue();
                if (strNCtype == "")
                {
                    frmmsgok frmok = new frmmsgok();
                    frmok.lblcaption.Text = "NC Type";
                    frmok.lblmsg.Text = "Enter NC Type";
                    frmok.ShowDialog();
                    return;
                }
                else
                {
                    // The NC remark is read from the keyboard in the same way as the
                    // service-charge reason.
                    @global.objmain.Set_Numkey("NCRemark");
                    frmalphanumkey frm = new frmalphanumkey();
                    frm.ShowDialog();
                    string strremark = @global.objmain.Get_NumkeyVal();
                    if (strremark == "")
                    {
                        frmmsgok frmok = new frmmsgok();
                        frmok.lblcaption.Text = "Remark";
                        frmok.lblmsg.Text = "Enter NC Remark";
                        frmok.ShowDialog();
                        return;
                    }
                    else
                    {
                        // The remark is cut to 50 characters, for example 70 characters keep their
                        // first 50.
                        if (strremark.Length > 50) strremark = strremark.Substring(0, 50);
                        DataSet ds;
                        // Same table lookup as the service-charge action. The last billed bill
                        // found wins.
                        ds = GetParamDataset("select * from POS_Bill_Trn where Tbl=@p0 and POSID=@p1 and STS='B'", btnItem.Tag.ToString(), @global.objmain.Get_strPosCode());
                        foreach (DataRow dw in ds.Tables[0].Rows)
                        {
                            strbill = dw["Bill_No"].ToString();
                        }
                        // An NC type longer than 50 characters is cut to 49, e.g. 60 characters
                        // become 49. Exactly 50 is kept as it is.
                        if (strNCtype.Length > 50) strNCtype = strNCtype.Substring(0, 49);
                        SqlCommand cm = new SqlCommand("BillComplimentary", @global.conn);
                        cm.CommandType = CommandType.StoredProcedure;
                        cm.Parameters.Add("@IPADD", SqlDbType.NVarChar).Value = @global.objmain.Get_IPADD();
                        cm.Parameters.Add("@uid", SqlDbType.NVarChar).Value = @global.objmain.GetUID();
                        cm.Parameters.Add("@BillNo", SqlDbType.NVarChar).Value = strbill;
                        cm.Parameters.Add("@propertyid", SqlDbType.Int).Value = @global.objmain.Get_PropertyId();
                        cm.Parameters.Add("@POS", SqlDbType.NVarChar).Value = @global.objmain.Get_strPosCode();
                        cm.Parameters.Add("@Remark", SqlDbType.NVarChar).Value = strremark;
                        // Like the service-charge repost, this passes the full POS date.
                        cm.Parameters.Add("@dt", SqlDbType.DateTime).Value = @global.objmain.Get_SYSDATE();
                        cm.Parameters.Add("@compguest", SqlDbType.NVarChar).Value = strNCtype;
                        // The NC changes are made inside the procedure, and runs with an empty
                        // bill number if no bill was found.
                        cm.ExecuteNonQuery();
                        // Refreshes the colours before printing is offered, so the NC bill's new
                        // state is shown.
                        tablerefresh();
                        frmmsgyesno frmy = new frmmsgyesno();
                        frmy.lblcaption.Text = "Bill Print";
                        frmy.lblmsg.Text = "Do You Want to Print the Bill";
                        frmy.ShowDialog();
                        if (@global.bolmsgyesno == true)
                        {
                            BillPrint frmprint = new BillPrint();
                            frmprint.PrintBill(@global.objmain.Get_SYSDATE(), @global.objmain.Get_strPosCode(), strbill,false);
                        }
                    }                    
                }
            }
        }

        private void cmdarrange_Paint(object sender, PaintEventArgs e)
        {
            // Every command and overlay button gets the same 5-pixel light outset border, drawn
            // over its client area on each paint.
            ControlPaint.DrawBorder(e.Graphics, cmdarrange.ClientRectangle, SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset);
        }

        private void cmdcreatetable_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, cmdcreatetable.ClientRectangle, SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset);
        }

        private void cmdmodify_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, cmdmodify.ClientRectangle, SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset);
        }

        private void cmdcancel_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, cmdcancel.ClientRectangle, SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset);
        }

        private void cmdsplit_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, cmdsplit.ClientRectangle, SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset);
        }

        private void cmdtransfer_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, cmdtransfer.ClientRectangle, SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset);
        }

        private void btnbillMerge_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, btnbillMerge.ClientRectangle, SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset);
        }

        private void btnJoin_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, btnJoin.ClientRectangle, SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset);
        }

        private void btnClear_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, btnClear.ClientRectangle, SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset);
        }

        private void btnclose_Paint(object sender, PaintEventArgs e)
        {
            // The close button gets the same border as the command buttons above it.
            ControlPaint.DrawBorder(e.Graphics, btnclose.ClientRectangle, SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset);
        }

        private void cmdup_Paint(object sender, PaintEventArgs e)
        {
            // Both scroll buttons use the same border as the command buttons.
            ControlPaint.DrawBorder(e.Graphics, cmdup.ClientRectangle, SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset);
        }

        private void button7_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, button7.ClientRectangle, SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset);
        }

        private void btnjoinsave_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, btnjoinsave.ClientRectangle, SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset);
        }

        private void btnjointableclose_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, btnjointableclose.ClientRectangle, SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset);
        }

        private void btnmerge_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, btnmerge.ClientRectangle, SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset);
        }

        private void btnmergeclose_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, btnmergeclose.ClientRectangle, SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset);
        }

        private void btnmainjoin_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, btnmainjoin.ClientRectangle, SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset);
        }

        private void btnotherjoin_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, btnotherjoin.ClientRectangle, SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset);
        }

        private void btnmaintable_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, btnmaintable.ClientRectangle, SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset);
        }

        private void btnothertables_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, btnothertables.ClientRectangle, SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 5, ButtonBorderStyle.Outset);
        }

        private void contextitem_Opening(object sender, CancelEventArgs e)
        {
            
        }

        /// <summary>
        /// Releases the designer components. Buttons built at run time are disposed along with
        /// their parent controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer components, the context menu among them, are released only on an
            // explicit dispose.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: panel1 holds the command column on the right, panelTable the table
        /// grid, and panelmerge and pnljoin are hidden overlays above the grid. The Combine Bill
        /// and Combine Table texts set here are also the mode strings that btntable_Click compares.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(frmtable));
            panel1 = new Panel();
            btnbillMerge = new Button();
            btnJoin = new Button();
            btnClear = new Button();
            cmdtransfer = new Button();
            cmdcreatetable = new Button();
            cmdsplit = new Button();
            cmdcancel = new Button();
            cmdmodify = new Button();
            cmdarrange = new Button();
            panelTable = new Panel();
            lbloperation = new Label();
            panelmerge = new Panel();
            lblothertables = new Label();
            lblmaintable = new Label();
            btnmergeclose = new Button();
            btnmerge = new Button();
            btnothertables = new Button();
            label2 = new Label();
            label1 = new Label();
            btnmaintable = new Button();
            pnljoin = new Panel();
            lblothertablejoin = new Label();
            lblmaintablejoin = new Label();
            btnjointableclose = new Button();
            btnjoinsave = new Button();
            btnotherjoin = new Button();
            label5 = new Label();
            label6 = new Label();
            btnmainjoin = new Button();
            cmdup = new Button();
            button7 = new Button();
            lblpos = new Label();
            contextitem = new ContextMenuStrip(components);
            toolremoveservicecharge = new ToolStripMenuItem();
            btnclose = new Button();
            toolbillnc = new ToolStripMenuItem();
            panel1.SuspendLayout();
            panelmerge.SuspendLayout();
            pnljoin.SuspendLayout();
            contextitem.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel1
            // 
            panel1.BackColor = Color.FromArgb(35, 133, 35);
            panel1.BorderStyle = BorderStyle.FixedSingle;
            panel1.Controls.Add(btnbillMerge);
            panel1.Controls.Add(btnJoin);
            panel1.Controls.Add(btnClear);
            panel1.Controls.Add(cmdtransfer);
            panel1.Controls.Add(cmdcreatetable);
            panel1.Controls.Add(cmdsplit);
            panel1.Controls.Add(cmdcancel);
            panel1.Controls.Add(cmdmodify);
            panel1.Controls.Add(cmdarrange);
            panel1.Location = new Point(898, 1);
            panel1.Name = "panel1";
            panel1.Size = new Size(124, 685);
            panel1.TabIndex = 0;
            panel1.Paint += new PaintEventHandler(panel1_Paint);
            // 
            // btnbillMerge
            // 
            btnbillMerge.BackColor = Color.FromArgb(224, 224, 224);
            btnbillMerge.FlatAppearance.BorderColor = Color.FromArgb(0, 192, 0);
            btnbillMerge.FlatAppearance.BorderSize = 2;
            btnbillMerge.FlatStyle = FlatStyle.Flat;
            btnbillMerge.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            btnbillMerge.ForeColor = Color.Black;
            btnbillMerge.Image = ((Image)(resources.GetObject("btnbillMerge.Image")));
            btnbillMerge.Location = new Point(2, 457);
            btnbillMerge.Name = "btnbillMerge";
            btnbillMerge.Size = new Size(118, 70);
            btnbillMerge.TabIndex = 12;
            btnbillMerge.Text = "Combine Bill";
            btnbillMerge.TextAlign = ContentAlignment.BottomCenter;
            btnbillMerge.UseVisualStyleBackColor = false;
            btnbillMerge.Click += new EventHandler(btnbillMerge_Click);
            btnbillMerge.Paint += new PaintEventHandler(btnbillMerge_Paint);
            // 
            // btnJoin
            // 
            btnJoin.BackColor = Color.FromArgb(224, 224, 224);
            btnJoin.FlatAppearance.BorderColor = Color.FromArgb(0, 192, 0);
            btnJoin.FlatAppearance.BorderSize = 2;
            btnJoin.FlatStyle = FlatStyle.Flat;
            btnJoin.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            btnJoin.ForeColor = Color.Black;
            btnJoin.Image = ((Image)(resources.GetObject("btnJoin.Image")));
            btnJoin.Location = new Point(2, 533);
            btnJoin.Name = "btnJoin";
            btnJoin.Size = new Size(118, 70);
            btnJoin.TabIndex = 11;
            btnJoin.Text = "Combine Table";
            btnJoin.TextAlign = ContentAlignment.BottomCenter;
            btnJoin.UseVisualStyleBackColor = false;
            btnJoin.Click += new EventHandler(btnJoin_Click);
            btnJoin.Paint += new PaintEventHandler(btnJoin_Paint);
            // 
            // btnClear
            // 
            btnClear.BackColor = Color.FromArgb(224, 224, 224);
            btnClear.FlatAppearance.BorderColor = Color.FromArgb(0, 192, 0);
            btnClear.FlatAppearance.BorderSize = 2;
            btnClear.FlatStyle = FlatStyle.Flat;
            btnClear.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            btnClear.ForeColor = Color.Black;
            btnClear.Image = ((Image)(resources.GetObject("btnClear.Image")));
            btnClear.Location = new Point(2, 609);
            btnClear.Name = "btnClear";
            btnClear.Size = new Size(118, 70);
            btnClear.TabIndex = 10;
            btnClear.Text = "Clear";
            btnClear.TextAlign = ContentAlignment.BottomCenter;
            btnClear.UseVisualStyleBackColor = false;
            btnClear.Click += new EventHandler(btnClear_Click);
            btnClear.Paint += new PaintEventHandler(btnClear_Paint);
            // 
            // cmdtransfer
            // 
            cmdtransfer.BackColor = Color.FromArgb(224, 224, 224);
            cmdtransfer.FlatAppearance.BorderColor = Color.FromArgb(0, 192, 0);
            cmdtransfer.FlatAppearance.BorderSize = 2;
            cmdtransfer.FlatStyle = FlatStyle.Flat;
            cmdtransfer.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            cmdtransfer.ForeColor = Color.Black;
            cmdtransfer.Image = ((Image)(resources.GetObject("cmdtransfer.Image")));
            cmdtransfer.Location = new Point(2, 381);
            cmdtransfer.Name = "cmdtransfer";
            cmdtransfer.Size = new Size(118, 70);
            cmdtransfer.TabIndex = 5;
            cmdtransfer.Text = "Shift Table";
            cmdtransfer.TextAlign = ContentAlignment.BottomCenter;
            cmdtransfer.UseVisualStyleBackColor = false;
            cmdtransfer.Click += new EventHandler(cmdtransfer_Click);
            cmdtransfer.Paint += new PaintEventHandler(cmdtransfer_Paint);
            // 
            // cmdcreatetable
            // 
            cmdcreatetable.BackColor = Color.FromArgb(224, 224, 224);
            cmdcreatetable.FlatAppearance.BorderColor = Color.FromArgb(0, 192, 0);
            cmdcreatetable.FlatAppearance.BorderSize = 2;
            cmdcreatetable.FlatStyle = FlatStyle.Flat;
            cmdcreatetable.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            cmdcreatetable.ForeColor = Color.Black;
            cmdcreatetable.Image = ((Image)(resources.GetObject("cmdcreatetable.Image")));
            cmdcreatetable.Location = new Point(2, 77);
            cmdcreatetable.Name = "cmdcreatetable";
            cmdcreatetable.Size = new Size(118, 70);
            cmdcreatetable.TabIndex = 4;
            cmdcreatetable.Text = "View Orders ";
            cmdcreatetable.TextAlign = ContentAlignment.BottomCenter;
            cmdcreatetable.UseVisualStyleBackColor = false;
            cmdcreatetable.Click += new EventHandler(cmdcreatetable_Click);
            cmdcreatetable.Paint += new PaintEventHandler(cmdcreatetable_Paint);
            // 
            // cmdsplit
            // 
            cmdsplit.BackColor = Color.FromArgb(224, 224, 224);
            cmdsplit.FlatAppearance.BorderColor = Color.FromArgb(0, 192, 0);
            cmdsplit.FlatAppearance.BorderSize = 2;
            cmdsplit.FlatStyle = FlatStyle.Flat;
            cmdsplit.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            cmdsplit.ForeColor = Color.Black;
            cmdsplit.Image = ((Image)(resources.GetObject("cmdsplit.Image")));
            cmdsplit.Location = new Point(2, 305);
            cmdsplit.Name = "cmdsplit";
            cmdsplit.Size = new Size(118, 70);
            cmdsplit.TabIndex = 3;
            cmdsplit.Text = "Transfer Item";
            cmdsplit.TextAlign = ContentAlignment.BottomCenter;
            cmdsplit.UseVisualStyleBackColor = false;
            cmdsplit.Click += new EventHandler(cmdsplit_Click);
            cmdsplit.Paint += new PaintEventHandler(cmdsplit_Paint);
            // 
            // cmdcancel
            // 
            cmdcancel.BackColor = Color.FromArgb(224, 224, 224);
            cmdcancel.FlatAppearance.BorderColor = Color.FromArgb(0, 192, 0);
            cmdcancel.FlatAppearance.BorderSize = 2;
            cmdcancel.FlatStyle = FlatStyle.Flat;
            cmdcancel.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            cmdcancel.ForeColor = Color.Black;
            cmdcancel.Image = ((Image)(resources.GetObject("cmdcancel.Image")));
            cmdcancel.Location = new Point(2, 229);
            cmdcancel.Name = "cmdcancel";
            cmdcancel.Size = new Size(118, 70);
            cmdcancel.TabIndex = 2;
            cmdcancel.Text = "Void KOT";
            cmdcancel.TextAlign = ContentAlignment.BottomCenter;
            cmdcancel.UseVisualStyleBackColor = false;
            cmdcancel.Click += new EventHandler(cmdcancel_Click);
            cmdcancel.Paint += new PaintEventHandler(cmdcancel_Paint);
            // 
            // cmdmodify
            // 
            cmdmodify.BackColor = Color.FromArgb(224, 224, 224);
            cmdmodify.FlatAppearance.BorderColor = Color.FromArgb(0, 192, 0);
            cmdmodify.FlatAppearance.BorderSize = 2;
            cmdmodify.FlatStyle = FlatStyle.Flat;
            cmdmodify.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            cmdmodify.ForeColor = Color.Black;
            cmdmodify.Image = ((Image)(resources.GetObject("cmdmodify.Image")));
            cmdmodify.Location = new Point(2, 153);
            cmdmodify.Name = "cmdmodify";
            cmdmodify.Size = new Size(118, 70);
            cmdmodify.TabIndex = 1;
            cmdmodify.Text = "Modify KOT/Bill";
            cmdmodify.TextAlign = ContentAlignment.BottomCenter;
            cmdmodify.UseVisualStyleBackColor = false;
            cmdmodify.Click += new EventHandler(cmdmodify_Click);
            cmdmodify.Paint += new PaintEventHandler(cmdmodify_Paint);
            // 
            // cmdarrange
            // 
            cmdarrange.BackColor = Color.FromArgb(224, 224, 224);
            cmdarrange.FlatAppearance.BorderColor = Color.FromArgb(0, 192, 0);
            cmdarrange.FlatAppearance.BorderSize = 2;
            cmdarrange.FlatStyle = FlatStyle.Flat;
            cmdarrange.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            cmdarrange.ForeColor = Color.Black;
            cmdarrange.Image = ((Image)(resources.GetObject("cmdarrange.Image")));
            cmdarrange.Location = new Point(2, 1);
            cmdarrange.Name = "cmdarrange";
            cmdarrange.Size = new Size(118, 70);
            cmdarrange.TabIndex = 0;
            cmdarrange.Text = "Table View";
            cmdarrange.TextAlign = ContentAlignment.BottomCenter;
            cmdarrange.UseVisualStyleBackColor = false;
            cmdarrange.Click += new EventHandler(cmdarrange_Click);
            cmdarrange.Paint += new PaintEventHandler(cmdarrange_Paint);
            // 
            // panelTable
            // 
            panelTable.BackColor = Color.FromArgb(120, 201, 235);
            panelTable.BorderStyle = BorderStyle.FixedSingle;
            panelTable.Font = new Font("Arial", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            panelTable.Location = new Point(2, 2);
            panelTable.Name = "panelTable";
            panelTable.Size = new Size(892, 695);
            panelTable.TabIndex = 1;
            panelTable.Paint += new PaintEventHandler(panelTable_Paint);
            // 
            // lbloperation
            // 
            lbloperation.BackColor = Color.Transparent;
            lbloperation.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lbloperation.ForeColor = Color.Black;
            lbloperation.Location = new Point(213, 740);
            lbloperation.Name = "lbloperation";
            lbloperation.Size = new Size(496, 23);
            lbloperation.TabIndex = 2;
            lbloperation.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // panelmerge
            // 
            panelmerge.BackColor = Color.FromArgb(192, 255, 192);
            panelmerge.BorderStyle = BorderStyle.FixedSingle;
            panelmerge.Controls.Add(lblothertables);
            panelmerge.Controls.Add(lblmaintable);
            panelmerge.Controls.Add(btnmergeclose);
            panelmerge.Controls.Add(btnmerge);
            panelmerge.Controls.Add(btnothertables);
            panelmerge.Controls.Add(label2);
            panelmerge.Controls.Add(label1);
            panelmerge.Controls.Add(btnmaintable);
            panelmerge.Location = new Point(78, 211);
            panelmerge.Name = "panelmerge";
            panelmerge.Size = new Size(670, 383);
            panelmerge.TabIndex = 3;
            panelmerge.Visible = false;
            panelmerge.Paint += new PaintEventHandler(panelmerge_Paint);
            // 
            // lblothertables
            // 
            lblothertables.BackColor = Color.White;
            lblothertables.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblothertables.Location = new Point(228, 166);
            lblothertables.Name = "lblothertables";
            lblothertables.Size = new Size(394, 36);
            lblothertables.TabIndex = 7;
            lblothertables.TextAlign = ContentAlignment.MiddleCenter;
            lblothertables.Click += new EventHandler(lblothertables_Click);
            // 
            // lblmaintable
            // 
            lblmaintable.BackColor = Color.White;
            lblmaintable.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblmaintable.Location = new Point(228, 53);
            lblmaintable.Name = "lblmaintable";
            lblmaintable.Size = new Size(394, 36);
            lblmaintable.TabIndex = 6;
            lblmaintable.TextAlign = ContentAlignment.MiddleCenter;
            lblmaintable.Click += new EventHandler(lblmaintable_Click);
            // 
            // btnmergeclose
            // 
            btnmergeclose.Font = new Font("Segoe UI Semibold", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            btnmergeclose.ForeColor = Color.Red;
            btnmergeclose.Image = ((Image)(resources.GetObject("btnmergeclose.Image")));
            btnmergeclose.Location = new Point(327, 299);
            btnmergeclose.Name = "btnmergeclose";
            btnmergeclose.Size = new Size(138, 79);
            btnmergeclose.TabIndex = 5;
            btnmergeclose.Text = "Close";
            btnmergeclose.TextAlign = ContentAlignment.BottomCenter;
            btnmergeclose.UseVisualStyleBackColor = true;
            btnmergeclose.Click += new EventHandler(btnmergeclose_Click);
            btnmergeclose.Paint += new PaintEventHandler(btnmergeclose_Paint);
            // 
            // btnmerge
            // 
            btnmerge.Font = new Font("Segoe UI Semibold", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            btnmerge.ForeColor = Color.Navy;
            btnmerge.Image = ((Image)(resources.GetObject("btnmerge.Image")));
            btnmerge.Location = new Point(183, 299);
            btnmerge.Name = "btnmerge";
            btnmerge.Size = new Size(138, 79);
            btnmerge.TabIndex = 4;
            btnmerge.Text = "Combine Bill";
            btnmerge.TextAlign = ContentAlignment.BottomCenter;
            btnmerge.UseVisualStyleBackColor = true;
            btnmerge.Click += new EventHandler(btnmerge_Click);
            btnmerge.Paint += new PaintEventHandler(btnmerge_Paint);
            // 
            // btnothertables
            // 
            btnothertables.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btnothertables.Location = new Point(228, 207);
            btnothertables.Name = "btnothertables";
            btnothertables.Size = new Size(394, 38);
            btnothertables.TabIndex = 3;
            btnothertables.Text = "Click Here To Select Other Tables";
            btnothertables.UseVisualStyleBackColor = true;
            btnothertables.Click += new EventHandler(btnothertables_Click);
            btnothertables.Paint += new PaintEventHandler(btnothertables_Paint);
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.BackColor = Color.Transparent;
            label2.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label2.Location = new Point(89, 171);
            label2.Name = "label2";
            label2.Size = new Size(89, 16);
            label2.TabIndex = 2;
            label2.Text = "Other Tables";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.BackColor = Color.Transparent;
            label1.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label1.Location = new Point(89, 64);
            label1.Name = "label1";
            label1.Size = new Size(95, 16);
            label1.TabIndex = 1;
            label1.Text = "Primary Table";
            // 
            // btnmaintable
            // 
            btnmaintable.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btnmaintable.Location = new Point(228, 92);
            btnmaintable.Name = "btnmaintable";
            btnmaintable.Size = new Size(394, 38);
            btnmaintable.TabIndex = 0;
            btnmaintable.Text = "Click Here To Select Primary Table";
            btnmaintable.UseVisualStyleBackColor = true;
            btnmaintable.Click += new EventHandler(btnmaintable_Click);
            btnmaintable.Paint += new PaintEventHandler(btnmaintable_Paint);
            // 
            // pnljoin
            // 
            pnljoin.BackColor = Color.FromArgb(192, 192, 255);
            pnljoin.BorderStyle = BorderStyle.FixedSingle;
            pnljoin.Controls.Add(lblothertablejoin);
            pnljoin.Controls.Add(lblmaintablejoin);
            pnljoin.Controls.Add(btnjointableclose);
            pnljoin.Controls.Add(btnjoinsave);
            pnljoin.Controls.Add(btnotherjoin);
            pnljoin.Controls.Add(label5);
            pnljoin.Controls.Add(label6);
            pnljoin.Controls.Add(btnmainjoin);
            pnljoin.Location = new Point(61, 204);
            pnljoin.Name = "pnljoin";
            pnljoin.Size = new Size(721, 389);
            pnljoin.TabIndex = 5;
            pnljoin.Visible = false;
            pnljoin.Paint += new PaintEventHandler(pnljoin_Paint);
            // 
            // lblothertablejoin
            // 
            lblothertablejoin.BackColor = Color.White;
            lblothertablejoin.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblothertablejoin.Location = new Point(229, 143);
            lblothertablejoin.Name = "lblothertablejoin";
            lblothertablejoin.Size = new Size(394, 36);
            lblothertablejoin.TabIndex = 7;
            lblothertablejoin.TextAlign = ContentAlignment.MiddleCenter;
            lblothertablejoin.Click += new EventHandler(lblothertablejoin_Click);
            // 
            // lblmaintablejoin
            // 
            lblmaintablejoin.BackColor = Color.White;
            lblmaintablejoin.Font = new Font("Arial", 12F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            lblmaintablejoin.Location = new Point(229, 23);
            lblmaintablejoin.Name = "lblmaintablejoin";
            lblmaintablejoin.Size = new Size(394, 36);
            lblmaintablejoin.TabIndex = 6;
            lblmaintablejoin.TextAlign = ContentAlignment.MiddleCenter;
            lblmaintablejoin.Click += new EventHandler(lblmaintablejoin_Click);
            // 
            // btnjointableclose
            // 
            btnjointableclose.Font = new Font("Segoe UI Semibold", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            btnjointableclose.ForeColor = Color.Red;
            btnjointableclose.Image = ((Image)(resources.GetObject("btnjointableclose.Image")));
            btnjointableclose.Location = new Point(383, 311);
            btnjointableclose.Name = "btnjointableclose";
            btnjointableclose.Size = new Size(138, 72);
            btnjointableclose.TabIndex = 5;
            btnjointableclose.Text = "Close";
            btnjointableclose.TextAlign = ContentAlignment.BottomCenter;
            btnjointableclose.UseVisualStyleBackColor = true;
            btnjointableclose.Click += new EventHandler(btnjointableclose_Click);
            btnjointableclose.Paint += new PaintEventHandler(btnjointableclose_Paint);
            // 
            // btnjoinsave
            // 
            btnjoinsave.Font = new Font("Segoe UI Semibold", 11.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            btnjoinsave.ForeColor = Color.Navy;
            btnjoinsave.Image = ((Image)(resources.GetObject("btnjoinsave.Image")));
            btnjoinsave.Location = new Point(239, 311);
            btnjoinsave.Name = "btnjoinsave";
            btnjoinsave.Size = new Size(138, 72);
            btnjoinsave.TabIndex = 4;
            btnjoinsave.Text = "Combine Table";
            btnjoinsave.TextAlign = ContentAlignment.BottomCenter;
            btnjoinsave.UseVisualStyleBackColor = true;
            btnjoinsave.Click += new EventHandler(btnjoinsave_Click);
            btnjoinsave.Paint += new PaintEventHandler(btnjoinsave_Paint);
            // 
            // btnotherjoin
            // 
            btnotherjoin.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btnotherjoin.Location = new Point(227, 185);
            btnotherjoin.Name = "btnotherjoin";
            btnotherjoin.Size = new Size(398, 38);
            btnotherjoin.TabIndex = 3;
            btnotherjoin.Text = "Click Here To Select Other Tables";
            btnotherjoin.UseVisualStyleBackColor = true;
            btnotherjoin.Click += new EventHandler(btnotherjoin_Click);
            btnotherjoin.Paint += new PaintEventHandler(btnotherjoin_Paint);
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.BackColor = Color.Transparent;
            label5.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label5.Location = new Point(106, 151);
            label5.Name = "label5";
            label5.Size = new Size(89, 16);
            label5.TabIndex = 2;
            label5.Text = "Other Tables";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.BackColor = Color.Transparent;
            label6.Font = new Font("Tahoma", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            label6.Location = new Point(100, 34);
            label6.Name = "label6";
            label6.Size = new Size(95, 16);
            label6.TabIndex = 1;
            label6.Text = "Primary Table";
            // 
            // btnmainjoin
            // 
            btnmainjoin.Font = new Font("Tahoma", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            btnmainjoin.Location = new Point(227, 62);
            btnmainjoin.Name = "btnmainjoin";
            btnmainjoin.Size = new Size(397, 38);
            btnmainjoin.TabIndex = 0;
            btnmainjoin.Text = "Click Here To Select Primary Table";
            btnmainjoin.UseVisualStyleBackColor = true;
            btnmainjoin.Click += new EventHandler(btnmainjoin_Click);
            btnmainjoin.Paint += new PaintEventHandler(btnmainjoin_Paint);
            // 
            // cmdup
            // 
            cmdup.BackColor = Color.FromArgb(224, 224, 224);
            cmdup.FlatAppearance.BorderColor = Color.Maroon;
            cmdup.FlatAppearance.BorderSize = 2;
            cmdup.FlatStyle = FlatStyle.Flat;
            cmdup.Font = new Font("Arial Rounded MT Bold", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            cmdup.ForeColor = Color.Black;
            cmdup.Image = ((Image)(resources.GetObject("cmdup.Image")));
            cmdup.Location = new Point(811, 699);
            cmdup.Name = "cmdup";
            cmdup.Size = new Size(83, 66);
            cmdup.TabIndex = 8;
            cmdup.UseVisualStyleBackColor = false;
            cmdup.Click += new EventHandler(cmdup_Click);
            cmdup.Paint += new PaintEventHandler(cmdup_Paint);
            // 
            // button7
            // 
            button7.BackColor = Color.FromArgb(224, 224, 224);
            button7.FlatAppearance.BorderColor = Color.Maroon;
            button7.FlatAppearance.BorderSize = 2;
            button7.FlatStyle = FlatStyle.Flat;
            button7.Font = new Font("Arial Rounded MT Bold", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            button7.ForeColor = Color.Black;
            button7.Image = ((Image)(resources.GetObject("button7.Image")));
            button7.Location = new Point(2, 699);
            button7.Name = "button7";
            button7.Size = new Size(83, 66);
            button7.TabIndex = 9;
            button7.UseVisualStyleBackColor = false;
            button7.Click += new EventHandler(button7_Click);
            button7.Paint += new PaintEventHandler(button7_Paint);
            // 
            // lblpos
            // 
            lblpos.BackColor = Color.Transparent;
            lblpos.Font = new Font("Segoe UI", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            lblpos.ForeColor = Color.Black;
            lblpos.Location = new Point(213, 709);
            lblpos.Name = "lblpos";
            lblpos.Size = new Size(496, 23);
            lblpos.TabIndex = 10;
            lblpos.TextAlign = ContentAlignment.MiddleCenter;
            // 
            // contextitem
            // 
            contextitem.Items.AddRange(new ToolStripItem[] {
            toolremoveservicecharge,
            toolbillnc});
            contextitem.Name = "contextitem";
            contextitem.Size = new Size(199, 70);
            contextitem.Opening += new CancelEventHandler(contextitem_Opening);
            contextitem.ItemClicked += new ToolStripItemClickedEventHandler(contextitem_ItemClicked);
            // 
            // toolremoveservicecharge
            // 
            toolremoveservicecharge.Name = "toolremoveservicecharge";
            toolremoveservicecharge.Size = new Size(198, 22);
            toolremoveservicecharge.Text = "Remove Service Charge";
            toolremoveservicecharge.Click += new EventHandler(toolremoveservicecharge_Click);
            // 
            // btnclose
            // 
            btnclose.BackColor = Color.FromArgb(224, 224, 224);
            btnclose.FlatAppearance.BorderColor = Color.FromArgb(0, 192, 0);
            btnclose.FlatAppearance.BorderSize = 2;
            btnclose.FlatStyle = FlatStyle.Flat;
            btnclose.Font = new Font("Segoe UI", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            btnclose.ForeColor = Color.Black;
            btnclose.Image = ((Image)(resources.GetObject("btnclose.Image")));
            btnclose.ImageAlign = ContentAlignment.TopCenter;
            btnclose.Location = new Point(900, 691);
            btnclose.Name = "btnclose";
            btnclose.Size = new Size(118, 70);
            btnclose.TabIndex = 11;
            btnclose.Text = "Close";
            btnclose.TextAlign = ContentAlignment.BottomCenter;
            btnclose.UseVisualStyleBackColor = false;
            btnclose.Click += new EventHandler(btnclose_Click);
            btnclose.Paint += new PaintEventHandler(btnclose_Paint);
            // 
            // toolbillnc
            // 
            toolbillnc.Name = "toolbillnc";
            toolbillnc.Size = new Size(198, 22);
            toolbillnc.Text = "Bill NC";
            // 
            // frmtable
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.FromArgb(220, 250, 150);
            this.ClientSize = new Size(1023, 768);
            this.Controls.Add(btnclose);
            this.Controls.Add(lblpos);
            this.Controls.Add(button7);
            this.Controls.Add(cmdup);
            this.Controls.Add(panel1);
            this.Controls.Add(pnljoin);
            this.Controls.Add(panelmerge);
            this.Controls.Add(lbloperation);
            this.Controls.Add(panelTable);
            this.FormBorderStyle = FormBorderStyle.None;
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmtable";
            this.Text = "frmtable";
            this.WindowState = FormWindowState.Maximized;
            this.Activated += new EventHandler(frmtable_Activated);
            this.Load += new EventHandler(frmtable_Load);
            panel1.ResumeLayout(false);
            panelmerge.ResumeLayout(false);
            panelmerge.PerformLayout();
            pnljoin.ResumeLayout(false);
            pnljoin.PerformLayout();
            contextitem.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
