/*
 * Drives two tabs of the bill settlement form: recording payments against a bill, and cancelling a
 * bill or turning it complimentary, together with the clear, key, validation and grid-painting
 * handlers around them. Each lookup chooses between the live tables and their _HIS counterparts by
 * comparing the tab's date picker with Get_SYSDATE(), so an equal value reads current data and any
 * other value reads history. On the cancel tab, entering the bill box lists bills for the outlet
 * and date, choosing one loads its header, table, covers and item lines, and btnokCancel_Click
 * hands the bill to a stored procedure. On the settlement tab, btnOK_Click validates the entry,
 * packs bill and tip rows into a table-valued parameter for OSSETTN, then rebinds the receipts
 * grid before clearing the inputs. All SQL runs on the shared global.conn, which these methods use
 * but never open or close.
 */
#undef DEBUG
using Main;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Restaurant
{
    public partial class frmBillSettlement : Form
    {
        /// <summary>
        /// Rebuilds the bill list each time focus enters, so changes made since the last visit
        /// appear. Only rows with STS 'B' for the chosen outlet and date are listed, sorted by bill
        /// number. If no outlet is selected, SelectedValue is null and ToString throws; the empty
        /// catch then leaves the list as it was and shows no message.
        /// </summary>
        private void cboCancelBillNo_Enter(object sender, EventArgs e)
        {
            try
            {
                // Focus highlight colour, reset to white by cboCancelBillNo_Leave.
                cboCancelBillNo.BackColor = Color.FromArgb(238, 248, 194);
                DataTable dataTable = new DataTable();
                SqlDataAdapter selectCommand;
                // DateTime equality compares every tick, so only a picker value exactly equal to
                // Get_SYSDATE() reads POS_BILL_TRN; any other value, even one differing only in
                // time of day, reads POS_BILL_TRN_HIS.
                if (global.objmain.Get_SYSDATE() == dtpCancelDate.Value)
                {
                    selectCommand = new SqlDataAdapter("Select Bill_No from POS_BILL_TRN where STS='B' and dt=@dt and POSID=@posid order by Bill_No", global.conn);
                    // The ad hoc queries in this file pass @dt as text in year/month/day order
                    // with zero-padded parts, not as a DateTime.
                    selectCommand.SelectCommand.Parameters.AddWithValue("@dt", dtpCancelDate.Value.ToString("yyyy/MM/dd"));
                    selectCommand.SelectCommand.Parameters.AddWithValue("@posid", cboCancelPos.SelectedValue.ToString());
                    selectCommand.Fill(dataTable);
                    // Assigning a new DataSource replaces the items and can move the selection,
                    // which raises cboCancelBillNo_SelectedIndexChanged and loads the details of
                    // the first bill.
                    cboCancelBillNo.DataSource = dataTable;
                    cboCancelBillNo.DisplayMember = "Bill_No";
                    cboCancelBillNo.ValueMember = "Bill_No";
                }
                else
                {
                    selectCommand = new SqlDataAdapter("Select Bill_No from POS_BILL_TRN_HIS where STS='B' and dt=@dt  and POSID=@posid  order by Bill_No", global.conn);
                    selectCommand.SelectCommand.Parameters.AddWithValue("@dt", dtpCancelDate.Value.ToString("yyyy/MM/dd"));
                    selectCommand.SelectCommand.Parameters.AddWithValue("@posid", cboCancelPos.SelectedValue.ToString());
                    selectCommand.Fill(dataTable);
                    cboCancelBillNo.DataSource = dataTable;
                    cboCancelBillNo.DisplayMember = "Bill_No";
                    cboCancelBillNo.ValueMember = "Bill_No";
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Loads the three keys shared by the cancel-tab lookups. Clearing first matters because
        /// cboCancelBillNo_SelectedIndexChanged reuses one SqlCommand for two queries; without it
        /// the second AddWithValue round would add duplicate parameter names to the command.
        /// </summary>
        private void addCancelBillParameters(SqlParameterCollection parameters)
        {
            parameters.Clear();
            // A null outlet selection is sent as an empty string instead of throwing.
            parameters.AddWithValue("@posid", cboCancelPos.SelectedValue?.ToString() ?? "");
            // The bill number comes from the typed text, not SelectedValue, so whatever is in the
            // box is used as-is.
            parameters.AddWithValue("@billno", cboCancelBillNo.Text);
            parameters.AddWithValue("@dt", dtpCancelDate.Value.ToString("yyyy/MM/dd"));
        }

        /// <summary>
        /// Fills the cancel tab's detail boxes and item grid in three steps on one connection: the
        /// bill header (total, time, user), then table and covers from the order rows, then every
        /// item line through a bill-order-item join. Each step picks live or _HIS tables with the
        /// same Get_SYSDATE() comparison as the bill list.
        /// </summary>
        private void cboCancelBillNo_SelectedIndexChanged(object sender, EventArgs e)
        {
            SqlCommand sqlCommand = new SqlCommand();
            // The outlet is checked by its text; when it is blank only the message appears and
            // nothing is loaded.
            if (cboCancelPos.Text == "")
            {
                MessageBox.Show("Select POS", "POS");
            }
            else
            {
                if (global.objmain.Get_SYSDATE() == dtpCancelDate.Value)
                {
                    sqlCommand.CommandText = "select * from POS_BILL_TRN where posid=@posid and Bill_No=@billno and dt=@dt";
                    sqlCommand.Connection = global.conn;
                }
                else
                {
                    sqlCommand.CommandText = "select * from POS_BILL_TRN_HIS where posid=@posid and Bill_No=@billno and dt=@dt";
                    sqlCommand.Connection = global.conn;
                }
                addCancelBillParameters(sqlCommand.Parameters);
                // Only the first row returned is used; when no row matches, the header boxes keep
                // their previous values.
                SqlDataReader sqlDataReader = sqlCommand.ExecuteReader();
                if (sqlDataReader.Read())
                {
                    // Two decimals, e.g. a Total of 1234.5 shows as "1234.50".
                    txtBillAmountCancel.Text = Convert.ToDouble(sqlDataReader["Total"]).ToString("0.00");
                    // "hh" is the 12-hour clock with no AM/PM marker, so a time of 14:05:09 shows
                    // as "02:05:09".
                    txtTimeCancel.Text = Convert.ToDateTime(sqlDataReader["Time"].ToString()).ToString("hh:mm:ss");
                    txtUidcancel.Text = sqlDataReader["UID"].ToString();
                    // The reader must be closed before the next ExecuteReader on global.conn,
                    // because a connection without multiple active result sets allows only one
                    // open reader at a time.
                    sqlDataReader.Dispose();
                    sqlCommand.Dispose();
                    if (global.objmain.Get_SYSDATE() == dtpCancelDate.Value)
                    {
                        // Table and covers come from the first order row of the same bill, outlet
                        // and date; with no order row the boxes keep their old text.
                        sqlCommand.CommandText = "Select Tbl,Pax from POS_ORDER_TRN where Bill_No=@billno and dt=@dt and posid=@posid";
                        sqlCommand.Connection = global.conn;
                        addCancelBillParameters(sqlCommand.Parameters);
                        sqlDataReader = sqlCommand.ExecuteReader();
                        if (sqlDataReader.Read())
                        {
                            txtTableCancel.Text = sqlDataReader["Tbl"].ToString();
                            txtCoversCancel.Text = sqlDataReader["Pax"].ToString();
                        }
                        sqlDataReader.Dispose();
                        sqlCommand.Dispose();
                    }
                    else
                    {
                        sqlCommand.CommandText = "Select Tbl,Pax from POS_ORDER_TRN_HIS where Bill_No=@billno and dt=@dt and posid=@posid";
                        sqlCommand.Connection = global.conn;
                        addCancelBillParameters(sqlCommand.Parameters);
                        sqlDataReader = sqlCommand.ExecuteReader();
                        if (sqlDataReader.Read())
                        {
                            txtTableCancel.Text = sqlDataReader["Tbl"].ToString();
                            txtCoversCancel.Text = sqlDataReader["Pax"].ToString();
                        }
                        sqlDataReader.Dispose();
                        sqlCommand.Dispose();
                    }
                }
                // Closes the header reader on the path where no bill row was read; on the other
                // path it was already disposed, and disposing again is harmless.
                sqlDataReader.Dispose();
                sqlCommand.Dispose();
                SqlDataAdapter selectCommand;
                // The join links bill to orders and orders to items on bill or order number,
                // outlet and date, so each result row is one item line of one order belonging to
                // the bill.
                if (global.objmain.Get_SYSDATE() == dtpCancelDate.Value)
                    selectCommand = new SqlDataAdapter("select * from POS_Bill_Trn a,POS_ORDER_TRN b , POS_ITEM_TRN c where a.Bill_No=b.Bill_No and a.posid=b.posid and a.DT=b.DT and b.ORDER_No=c.ORDER_NO and b.posid=c.posid and b.DT=c.DT and a.Bill_No=@billno and a.posid=@posid and a.dt=@dt", global.conn);
                else
                    selectCommand = new SqlDataAdapter("select * from POS_Bill_Trn_His a,POS_ORDER_TRN_His b , POS_ITEM_TRN_His c where a.Bill_No=b.Bill_No and a.posid=b.posid and a.DT=b.DT and b.ORDER_No=c.ORDER_NO and b.posid=c.posid and b.DT=c.DT and a.Bill_No=@billno and a.posid=@posid and a.dt=@dt", global.conn);
                selectCommand.SelectCommand.Parameters.AddWithValue("@billno", cboCancelBillNo.Text);
                selectCommand.SelectCommand.Parameters.AddWithValue("@posid", cboCancelPos.SelectedValue.ToString());
                selectCommand.SelectCommand.Parameters.AddWithValue("@dt", dtpCancelDate.Value.ToString("yyyy/MM/dd"));
                DataSet dataSet = new DataSet();
                selectCommand.Fill(dataSet);
                int num = 1;
                // Emptied first so lines from a previously chosen bill do not remain.
                grdcancel.Rows.Clear();
                foreach (DataRow row in (InternalDataCollectionBase)dataSet.Tables[0].Rows)
                {
                    // Each new row is a clone of row 0, so the grid must still hold a row after
                    // Clear, such as the new-row placeholder, or this index throws.
                    DataGridViewRow dataGridViewRow = (DataGridViewRow)grdcancel.Rows[0].Clone();
                    dataGridViewRow.Cells[0].Value = num;
                    dataGridViewRow.Cells[1].Value = row["ITEMid"].ToString();
                    // The name column is filled by finditemName from item id, outlet, order number
                    // and the line serial S_NO.
                    dataGridViewRow.Cells[2].Value = finditemName(Convert.ToInt32(row["ITEMID"]), row["POSID"].ToString(), row["Order_No"].ToString(), row["S_NO"].ToString());
                    dataGridViewRow.Cells[3].Value = "";
                    dataGridViewRow.Cells[4].Value = row["ITEM_QTY"].ToString();
                    dataGridViewRow.Cells[5].Value = Convert.ToDouble(row["ITEM_RATE"].ToString()).ToString("0.00");
                    // Line amount is rate times quantity, e.g. rate 120 and quantity 3 give
                    // "360.00"; the neighbouring cells show the raw quantity and the rate to two
                    // decimals.
                    dataGridViewRow.Cells[6].Value = (Convert.ToDouble(row["ITEM_RATE"]) * Convert.ToDouble(row["ITEM_QTY"])).ToString("0.00");
                    dataGridViewRow.Cells[7].Value = row["ITEM_REMARK"].ToString();
                    grdcancel.Rows.Add(dataGridViewRow);
                }
            }
        }

        /// <summary>
        /// Enter moves on to the amount box; SuppressKeyPress keeps the key from also reaching the
        /// combo as a character. F1 opens bill help through btnbillhepsett_Click.
        /// </summary>
        private void cboSettBillNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                txtSettAmt.Focus();
                e.SuppressKeyPress = true;
            }
            if (e.KeyCode == Keys.F1)
                btnbillhepsett_Click(this, new EventArgs());
        }

        /// <summary>
        /// Enter jumps to the next field that is on screen: room number when the room panel shows,
        /// else tip amount when groupBox2 shows, else the OK button.
        /// </summary>
        private void txtccNo_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                if (panelroom.Visible)
                    txtroomNo.Focus();
                else if (groupBox2.Visible)
                    txtTipAmt.Focus();
                else
                    btnOK.Focus();
                e.SuppressKeyPress = true;
            }
        }

        private void txtCCNoTip_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnOK.Focus();
                e.SuppressKeyPress = true;
            }
        }

        /// <summary>
        /// Resets every settlement-tab input, tip fields included, and hides panel1. Each mode
        /// combo also gets SelectedIndex -1 after its text is cleared, because btnOK_Click reads
        /// SelectedValue and an item left selected would still supply a code.
        /// </summary>
        private void btnClearSettlement_Click(object sender, EventArgs e)
        {
            panel1.Visible = false;
            lblBalance.Text = "";
            txtcode.Text = "";
            txtDescription.Text = "";
            cboSettBillNo.Text = "";
            cboSettMode.Text = "";
            cboSettMode.SelectedIndex = -1;
            txtSettAmt.Text = "";
            txtSettBalAmt.Text = "";
            txtccNo.Text = "";
            txtSettRemark.Text = "";
            txtTipAmt.Text = "";
            cboSettModeTip.Text = "";
            cboSettModeTip.SelectedIndex = -1;
            txtCCNoTip.Text = "";
            txtRemarkTip.Text = "";
            txtSettTable.Text = "";
            txtSettTime.Text = "";
            txtSettUid.Text = "";
            // With exactly one outlet configured its name is put back, so the user need not
            // reselect it after every settlement.
            if (global.objmain.Get_POSCOUNT() == 1)
                cboSettPOS.Text = global.objmain.Get_strPosName();
            // Focus returns to the bill box for the next entry; clearing its text once more
            // afterwards leaves it empty whatever the focus change did to it.
            cboSettBillNo.Focus();
            cboSettBillNo.Text = "";
        }

        /// <summary>
        /// Resets the cancel tab's inputs and item grid, restoring the outlet name when only one
        /// outlet exists.
        /// </summary>
        private void btnclearcancel_Click(object sender, EventArgs e)
        {
            cboCancelBillNo.Text = "";
            cboCancelPos.Text = "";
            txtTableCancel.Text = "";
            txtTimeCancel.Text = "";
            txtReason.Text = "";
            txtCoversCancel.Text = "";
            txtUidcancel.Text = "";
            if (global.objmain.Get_POSCOUNT() == 1)
                cboCancelPos.Text = global.objmain.Get_strPosName();
            grdcancel.Rows.Clear();
        }

        /// <summary>
        /// Validates in a fixed order and stops at the first failure with a message: amount against
        /// balance, mode-specific fields, outlet, bill, then settlement and tip modes. Blank amount
        /// and tip boxes are rewritten as "0" first so they parse. Any parse or database exception
        /// ends in the catch, which shows its message under the title Settlement.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                SqlCommand sqlCommand = new SqlCommand();
                if (txtSettAmt.Text == "")
                    txtSettAmt.Text = "0";
                // E.g. a balance of 500 and an amount of 600 stop here; an empty or non-numeric
                // balance box throws on parsing and lands in the catch.
                if (Convert.ToDouble(txtSettAmt.Text) > Convert.ToDouble(txtSettBalAmt.Text))
                {
                    MessageBox.Show("Settlement Amount Can't be Greater Than Balance Amount", "Amount");
                }
                else
                {
                    // For mode "P" a card number is required and the amount may not exceed
                    // lblBalance, which counts as 0 when blank, so with no balance shown any
                    // non-zero amount, e.g. 100 against 0, is refused.
                    if (settmode == "P")
                    {
                        if (txtccNo.Text == "")
                        {
                            MessageBox.Show("Enter Card Number", "Card Number");
                            txtccNo.Focus();
                            return;
                        }
                        if (lblBalance.Text == "")
                            lblBalance.Text = "0";
                        if (Convert.ToDouble(lblBalance.Text) < Convert.ToDouble(txtSettAmt.Text))
                        {
                            MessageBox.Show("Insufficient Card Balance", "Insufficient Card Balance");
                            return;
                        }
                    }
                    // Modes "A" and "B" both need txtcode filled; only the message and caption
                    // differ.
                    if (settmode == "A" && txtcode.Text == "")
                    {
                        MessageBox.Show("Select Guest/Buyer Code", "Guest/Buyer Code");
                        txtcode.Focus();
                        return;
                    }
                    if (settmode == "B" && txtcode.Text == "")
                    {
                        MessageBox.Show("Select Company Code", "Company Code");
                        txtcode.Focus();
                        return;
                    }
                    // Mode "S" needs both a room number and a guest name in lblRoomGuest; only the
                    // room box gets focus on failure.
                    if (settmode == "S")
                    {
                        if (txtroomNo.Text == "")
                        {
                            MessageBox.Show("Room No. Can't be Blank", "Room No.");
                            txtroomNo.Focus();
                            return;
                        }
                        if (lblRoomGuest.Text == "")
                        {
                            MessageBox.Show("Guest Name Can't be Blank", "Guest Name");
                            return;
                        }
                    }
                    if (txtTipAmt.Text == "")
                        txtTipAmt.Text = "0";
                    // Outlet and bill are checked in an if/else chain, so one click shows at most
                    // one of these messages.
                    if (cboSettPOS.Text == "")
                    {
                        MessageBox.Show("Settlement Outlet Can't be Blank", "POS");
                        cboSettPOS.Focus();
                    }
                    else if (cboSettBillNo.Text == "")
                    {
                        MessageBox.Show("Bill No Can't be Blank", "Bill No");
                        cboSettBillNo.Focus();
                    }
                    else
                    {
                        // A settlement mode is required only when there is a bill amount, so a
                        // tip-only entry with amount 0 skips this check.
                        if (Convert.ToDouble(txtSettAmt.Text) != 0.0)
                        {
                            if (cboSettMode.Text == "")
                            {
                                MessageBox.Show("Settlement Mode Can't be Blank", "Settlement Mode");
                                cboSettMode.Focus();
                                return;
                            }
                        }
                        // A non-zero tip needs its own mode; without one the method stops here and
                        // nothing is sent.
                        if (Convert.ToDouble(txtTipAmt.Text) != 0.0 && cboSettModeTip.Text == "")
                        {
                            MessageBox.Show("Tip Settlement Mode Can't be Blank", "Settlement Mode");
                            cboSettModeTip.Focus();
                        }
                        else
                        {
                            // Rows are added to the table global.Settlement() returns, one per
                            // non-zero amount, using the columns Bill_No through BillAmt set
                            // below.
                            DataTable dt = global.Settlement();
                            // The bill row, Type "B", carries the settlement amount as both Tender
                            // and BillAmt.
                            if (Convert.ToDouble(txtSettAmt.Text) != 0.0)
                            {
                                DataRow row = dt.NewRow();
                                row["Bill_No"] = cboSettBillNo.Text;
                                row["Tender"] = Convert.ToDouble(txtSettAmt.Text);
                                row["SETT_Code"] = cboSettMode.SelectedValue;
                                row["Card_No"] = txtccNo.Text;
                                row["Remark"] = txtSettRemark.Text;
                                row["Type"] = "B";
                                row["BillAmt"] = Convert.ToDouble(txtSettAmt.Text);
                                dt.Rows.Add(row);
                            }
                            // The tip row, Type "T", carries the tip as Tender but still takes
                            // BillAmt from the settlement amount: settling 450 with a 50 tip gives
                            // rows (B, 450, 450) and (T, 50, 450), a tip alone gives one T row
                            // with BillAmt 0, and two zero amounts send an empty table.
                            if (Convert.ToDouble(txtTipAmt.Text) != 0.0)
                            {
                                DataRow row = dt.NewRow();
                                row["Bill_No"] = cboSettBillNo.Text;
                                row["Tender"] = Convert.ToDouble(txtTipAmt.Text);
                                row["SETT_Code"] = cboSettModeTip.SelectedValue;
                                row["Card_No"] = txtCCNoTip.Text;
                                row["Remark"] = txtRemarkTip.Text;
                                row["Type"] = "T";
                                row["BillAmt"] = Convert.ToDouble(txtSettAmt.Text);
                                dt.Rows.Add(row);
                            }
                            // OSSETTN receives the user, a fixed GFlag of "G", the room, property,
                            // outlet, the picker date as a DateTime, the client IP and the rows.
                            SqlCommand sqlCommand1 = new SqlCommand("OSSETTN", global.conn);
                            sqlCommand1.CommandType = CommandType.StoredProcedure;
                            sqlCommand1.Parameters.Add("@uid", SqlDbType.NVarChar).Value = global.objmain.GetUID();
                            sqlCommand1.Parameters.Add("@GFlag", SqlDbType.NVarChar).Value = "G";
                            sqlCommand1.Parameters.Add("@room", SqlDbType.NVarChar).Value = txtroomNo.Text;
                            sqlCommand1.Parameters.Add("@Propertyid", SqlDbType.Int).Value = global.objmain.getPropertyID();
                            sqlCommand1.Parameters.Add("@pos", SqlDbType.Int).Value = cboSettPOS.SelectedValue.ToString();
                            sqlCommand1.Parameters.Add("@dt", SqlDbType.DateTime).Value = dtpSettDate.Value;
                            sqlCommand1.Parameters.Add("@IPADD", SqlDbType.NVarChar).Value = global.objmain.Get_IPADD();
                            // AddWithValue with a DataTable is inferred as a table-valued
                            // (Structured) parameter.
                            sqlCommand1.Parameters.AddWithValue("@tmpsett", dt);
                            sqlCommand1.ExecuteNonQuery();
                            // The grid must be rebound before clearing, because bindgridsettlement
                            // returns early once cboSettBillNo is blank; in the reverse order the
                            // grid would keep its old rows.
                            bindgridsettlement();
                            btnClearSettlement_Click(this, new EventArgs());
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Settlement");
            }
        }

        /// <summary>
        /// Lists the receipts recorded for the bill on the settlement tab, joined with
        /// POS_SETTLEMENT_MST for the mode description. It needs an outlet and a bill, otherwise it
        /// returns without touching the grid, and it reads POS_REC_Trn or POS_REC_Trn_HIS by
        /// comparing dtpSettDate with Get_SYSDATE().
        /// </summary>
        private void bindgridsettlement()
        {
            if (cboSettPOS.SelectedValue == null || !(cboSettBillNo.Text.ToString() != ""))
                return;
            SqlDataAdapter selectCommand;
            if (global.objmain.Get_SYSDATE() == dtpSettDate.Value)
                selectCommand = new SqlDataAdapter("select a.DT,a.Bill_no,a.Amount,b.SETT_DESC,a.SETT_Typ,a.SETT_Date,a.UID from POS_REC_Trn a,POS_SETTLEMENT_MST b where a.SETTID=b.ID and a.Bill_No=@billno and a.POSID=@posid and a.dt=@dt", global.conn);
            else
                selectCommand = new SqlDataAdapter("select a.DT,a.Bill_no,a.Amount,b.SETT_DESC,a.SETT_Typ,a.SETT_Date,a.UID from POS_REC_Trn_HIS a,POS_SETTLEMENT_MST b where a.SETTID=b.ID and a.Bill_No=@billno and a.POSID=@posid and a.dt=@dt", global.conn);
            selectCommand.SelectCommand.Parameters.AddWithValue("@billno", cboSettBillNo.Text);
            selectCommand.SelectCommand.Parameters.AddWithValue("@posid", cboSettPOS.SelectedValue.ToString());
            selectCommand.SelectCommand.Parameters.AddWithValue("@dt", dtpSettDate.Value.ToString("yyyy/MM/dd"));
            DataSet dataSet = new DataSet();
            selectCommand.Fill(dataSet);
            grdsettlement.Rows.Clear();
            foreach (DataRow row in (InternalDataCollectionBase)dataSet.Tables[0].Rows)
            {
                // Row 0 serves as the template, so at least one row, such as the new-row
                // placeholder, must survive the Clear above.
                DataGridViewRow dataGridViewRow = (DataGridViewRow)grdsettlement.Rows[0].Clone();
                dataGridViewRow.Cells[0].Value = Convert.ToDateTime(row["DT"].ToString()).ToString("dd/MM/yyyy");
                dataGridViewRow.Cells[1].Value = row["Bill_no"].ToString();
                // Amount goes to column 2 for type "B" and to column 4 for type "T", leaving the
                // other blank; e.g. a T row of 50 shows "" and "50.00". Rows of any other type
                // show the amount in neither column.
                if (row["SETT_Typ"].ToString() == "B")
                    dataGridViewRow.Cells[2].Value = Convert.ToDouble(row["Amount"]).ToString("0.00");
                else
                    dataGridViewRow.Cells[2].Value = "";
                dataGridViewRow.Cells[3].Value = row["SETT_DESC"].ToString();
                if (row["SETT_Typ"].ToString() == "T")
                    dataGridViewRow.Cells[4].Value = Convert.ToDouble(row["Amount"]).ToString("0.00");
                else
                    dataGridViewRow.Cells[4].Value = "";
                // SETT_DATE is split into day/month/year and a 12-hour time without AM/PM.
                dataGridViewRow.Cells[5].Value = Convert.ToDateTime(row["SETT_DATE"]).ToString("dd/MM/yyyy");
                dataGridViewRow.Cells[6].Value = Convert.ToDateTime(row["SETT_DATE"]).ToString("hh:mm:ss");
                dataGridViewRow.Cells[7].Value = row["UID"].ToString();
                grdsettlement.Rows.Add(dataGridViewRow);
            }
        }

        /// <summary>
        /// Checks outlet, bill and reason in that order, focusing the first blank box. Then either
        /// marks the bill complimentary through BillComplimentary or cancels it through
        /// BillCancellation, chosen by chkChangeBilltoComplimentary.
        /// </summary>
        private void btnokCancel_Click(object sender, EventArgs e)
        {
            if (cboCancelPos.Text == "")
            {
                MessageBox.Show("POS Can't be Blank", "POS");
                cboCancelPos.Focus();
            }
            else if (cboCancelBillNo.Text == "")
            {
                MessageBox.Show("Bill No Can't be Blank", "Bill No");
                cboCancelBillNo.Focus();
            }
            else if (txtReason.Text == "")
            {
                MessageBox.Show("Reason Can't be Blank", "Reason");
                txtReason.Focus();
            }
            else
            {
                try
                {
                    if (chkChangeBilltoComplimentary.Checked)
                    {
                        string compguest = "";
                        // The dialog is modal, and its choice is read back through Get_ReturnValue
                        // once it closes; an empty result stops with a message and nothing is
                        // sent.
                        new frmselectNCType().ShowDialog();
                        compguest = global.objmain.Get_ReturnValue();
                        if (compguest == "")
                        {
                            MessageBox.Show("Select NC Type", "NC Type");
                            return;
                        }
                        // Capped at 50 characters, e.g. a 60-character choice keeps its first 50.
                        if (compguest.Length > 50)
                            compguest = compguest.Substring(0, 50);
                        SqlCommand sqlCommand = new SqlCommand("BillComplimentary", global.conn);
                        sqlCommand.CommandType = CommandType.StoredProcedure;
                        sqlCommand.Parameters.Add("@IPADD", SqlDbType.NVarChar).Value = global.objmain.Get_IPADD();
                        sqlCommand.Parameters.Add("@uid", SqlDbType.NVarChar).Value = global.objmain.GetUID();
                        sqlCommand.Parameters.Add("@BillNo", SqlDbType.NVarChar).Value = cboCancelBillNo.Text;
                        sqlCommand.Parameters.Add("@propertyid", SqlDbType.Int).Value = global.objmain.Get_PropertyId();
                        sqlCommand.Parameters.Add("@POS", SqlDbType.NVarChar).Value = cboCancelPos.SelectedValue;
                        sqlCommand.Parameters.Add("@Remark", SqlDbType.NVarChar).Value = txtReason.Text;
                        // This path passes the picker's DateTime, while the cancellation path
                        // below sends the date as year/month/day text.
                        sqlCommand.Parameters.Add("@dt", SqlDbType.DateTime).Value = dtpCancelDate.Value;
                        sqlCommand.Parameters.Add("@compguest", SqlDbType.NVarChar).Value = compguest;
                        sqlCommand.ExecuteNonQuery();
                    }
                    else
                    {
                        // BillCancellation receives user, bill, property, outlet, reason and date.
                        SqlCommand sqlCommand1 = new SqlCommand("BillCancellation", global.conn);
                        sqlCommand1.CommandType = CommandType.StoredProcedure;
                        sqlCommand1.Parameters.Add("@uid", SqlDbType.NVarChar).Value = global.objmain.GetUID();
                        sqlCommand1.Parameters.Add("@BillNo", SqlDbType.NVarChar).Value = cboCancelBillNo.Text;
                        sqlCommand1.Parameters.Add("@propertyid", SqlDbType.Int).Value = global.objmain.Get_PropertyId();
                        sqlCommand1.Parameters.Add("@POS", SqlDbType.NVarChar).Value = cboCancelPos.SelectedValue;
                        sqlCommand1.Parameters.Add("@Remark", SqlDbType.NVarChar).Value = txtReason.Text;
                        sqlCommand1.Parameters.Add("@dt", SqlDbType.DateTime).Value = dtpCancelDate.Value.ToString("yyyy/MM/dd");
                        sqlCommand1.ExecuteNonQuery();
                        // The stock reversal runs only when StockOnline is set and
                        // BillCancellation returned without throwing; the complimentary path never
                        // calls it.
                        if (global.StockOnline)
                        {
                            SqlCommand sqlCommand2 = new SqlCommand("StockOperationCancel", global.conn);
                            sqlCommand2.CommandType = CommandType.StoredProcedure;
                            sqlCommand2.Parameters.Add("@propertyid", SqlDbType.Int).Value = global.objmain.getPropertyID();
                            sqlCommand2.Parameters.Add("@dt", SqlDbType.DateTime).Value = dtpCancelDate.Value.ToString("yyyy/MM/dd");
                            sqlCommand2.Parameters.Add("@BillNo", SqlDbType.NVarChar).Value = cboCancelBillNo.Text;
                            sqlCommand2.Parameters.Add("@UID", SqlDbType.NVarChar).Value = global.objmain.GetUID();
                            sqlCommand2.ExecuteNonQuery();
                        }
                    }
                    // Reached only when every procedure returned without throwing: the tab is
                    // cleared and fillCancelPos runs.
                    btnclearcancel_Click(this, new EventArgs());
                    fillCancelPos();
                }
                catch (Exception ex)
                {
                    // On failure the inputs stay as entered, so the user can correct them and
                    // retry.
                    MessageBox.Show(ex.Message.ToString(), "Bill Cancellation");
                }
            }
        }

        private void cboSettPOS_Enter(object sender, EventArgs e)
        {
            cboSettPOS.BackColor = Color.FromArgb(238, 248, 194);
        }

        /// <summary>
        /// Paints each data cell with a diagonal gradient between Get_grdbackcolor() and
        /// Get_grdforecolor(), then draws only border and content foreground on top so the normal
        /// background does not cover the gradient. Header cells, with row or column index -1,
        /// return early and keep default painting; setting Handled stops the grid from painting the
        /// cell a second time.
        /// </summary>
        private void dataGridView1_CellPainting(
          object sender,
          DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
                return;
            // The brush is sized to this cell's bounds and disposed by the using block after each
            // cell.
            using (LinearGradientBrush linearGradientBrush = new LinearGradientBrush(e.CellBounds, global.objmain.Get_grdbackcolor(), global.objmain.Get_grdforecolor(), LinearGradientMode.ForwardDiagonal))
                e.Graphics.FillRectangle((Brush)linearGradientBrush, e.CellBounds);
            e.Paint(e.CellBounds, DataGridViewPaintParts.Border | DataGridViewPaintParts.ContentForeground);
            e.Handled = true;
        }

        /// <summary>
        /// Same gradient painting as dataGridView1_CellPainting, for a second grid.
        /// </summary>
        private void dataGridView2_CellPainting(
          object sender,
          DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
                return;
            using (LinearGradientBrush linearGradientBrush = new LinearGradientBrush(e.CellBounds, global.objmain.Get_grdbackcolor(), global.objmain.Get_grdforecolor(), LinearGradientMode.ForwardDiagonal))
                e.Graphics.FillRectangle((Brush)linearGradientBrush, e.CellBounds);
            e.Paint(e.CellBounds, DataGridViewPaintParts.Border | DataGridViewPaintParts.ContentForeground);
            e.Handled = true;
        }

        /// <summary>
        /// Same gradient painting as dataGridView1_CellPainting, for a third grid.
        /// </summary>
        private void dataGridView3_CellPainting(
          object sender,
          DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex == -1 || e.ColumnIndex == -1)
                return;
            using (LinearGradientBrush linearGradientBrush = new LinearGradientBrush(e.CellBounds, global.objmain.Get_grdbackcolor(), global.objmain.Get_grdforecolor(), LinearGradientMode.ForwardDiagonal))
                e.Graphics.FillRectangle((Brush)linearGradientBrush, e.CellBounds);
            e.Paint(e.CellBounds, DataGridViewPaintParts.Border | DataGridViewPaintParts.ContentForeground);
            e.Handled = true;
        }

        /// <summary>
        /// Leaving resets the highlight. Text that matches no item leaves SelectedIndex at -1 and
        /// is rejected and cleared; an empty box passes.
        /// </summary>
        private void cboSettPOS_Leave(object sender, EventArgs e)
        {
            cboSettPOS.BackColor = Color.White;
            if (cboSettPOS.Text == "" || cboSettPOS.SelectedIndex != -1)
                return;
            MessageBox.Show("Incorrect Outlet", "Wrong Input");
            cboSettPOS.Text = "";
        }

        /// <summary>
        /// Same check for the settlement bill number: a typed number not in the list is cleared.
        /// </summary>
        private void cboSettBillNo_Leave(object sender, EventArgs e)
        {
            if (cboSettBillNo.Text == "" || cboSettBillNo.SelectedIndex != -1)
                return;
            MessageBox.Show("Incorrect Bill Number", "Wrong Input");
            cboSettBillNo.Text = "";
        }

        /// <summary>
        /// A typed mode not in the list is cleared, so btnOK_Click sees either a listed mode or a
        /// blank one.
        /// </summary>
        private void cboSettMode_Leave(object sender, EventArgs e)
        {
            cboSettMode.BackColor = Color.White;
            if (cboSettMode.Text == "" || cboSettMode.SelectedIndex != -1)
                return;
            MessageBox.Show("Incorrect Settlement Mode", "Wrong Input");
            cboSettMode.Text = "";
        }

        private void cboSettModeTip_Leave(object sender, EventArgs e)
        {
            cboSettModeTip.BackColor = Color.White;
            if (cboSettModeTip.Text == "" || cboSettModeTip.SelectedIndex != -1)
                return;
            MessageBox.Show("Incorrect Settlement Mode", "Wrong Input");
            cboSettModeTip.Text = "";
        }

        private void cboCancelPos_Leave(object sender, EventArgs e)
        {
            cboCancelPos.BackColor = Color.White;
            if (cboCancelPos.Text == "" || cboCancelPos.SelectedIndex != -1)
                return;
            MessageBox.Show("Incorrect Outlet", "Wrong Input");
            cboCancelPos.Text = "";
        }

        private void cboCancelBillNo_Leave(object sender, EventArgs e)
        {
            cboCancelBillNo.BackColor = Color.White;
            if (cboCancelBillNo.Text == "" || cboCancelBillNo.SelectedIndex != -1)
                return;
            MessageBox.Show("Incorrect Bill Number", "Wrong Input");
            cboCancelBillNo.Text = "";
        }

        private void frmBillSettlement_Activated(object sender, EventArgs e)
        {
        }

        private void btncloseundocancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnupdateclose_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnsettupdateclear_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Resets the undo tab's inputs and grid, restoring the outlet name when only one outlet
        /// exists.
        /// </summary>
        private void btnclearunocancel_Click(object sender, EventArgs e)
        {
            cboposundo.Text = "";
            cbobillnoundo.Text = "";
            txttableundo.Text = "";
            txttimeundo.Text = "";
            txtcoversundo.Text = "";
            txtuidundo.Text = "";
            if (global.objmain.Get_POSCOUNT() == 1)
                cboposundo.Text = global.objmain.Get_strPosName();
            grdundo.Rows.Clear();
        }

        private void tabPage2_Click(object sender, EventArgs e)
        {
            fillUpdatePos();
        }

        private void tabPage3_Click(object sender, EventArgs e)
        {
            fillCancelPos();
        }

        private void tabPage4_Click(object sender, EventArgs e)
        {
            fillUndoPos();
        }

        private void cbobillnoupdate_Enter(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Lists bills with STS 'C' for the undo tab's outlet and date, from the live or _HIS table
        /// by the same Get_SYSDATE() comparison. Unlike the cancel list there is no ORDER BY, so
        /// items come in the order the server returns them. A missing outlet makes ToString throw,
        /// and the empty catch leaves the list unchanged.
        /// </summary>
        private void cbobillnoundo_Enter(object sender, EventArgs e)
        {
            try
            {
                // Focus highlight colour, matching the other combos on this form.
                cbobillnoundo.BackColor = Color.FromArgb(238, 248, 194);
                DataTable dataTable = new DataTable();
                SqlDataAdapter selectCommand;
                if (global.objmain.Get_SYSDATE() == dtpundo.Value)
                {
                    selectCommand = new SqlDataAdapter("Select Bill_No from POS_BILL_TRN where STS='C' and dt=@dt and  POSID=@posid", global.conn);
                    selectCommand.SelectCommand.Parameters.AddWithValue("@dt", dtpundo.Value.ToString("yyyy/MM/dd"));
                    selectCommand.SelectCommand.Parameters.AddWithValue("@posid", cboposundo.SelectedValue.ToString());
                    selectCommand.Fill(dataTable);
                    cbobillnoundo.DataSource = dataTable;
                    cbobillnoundo.DisplayMember = "Bill_No";
                    cbobillnoundo.ValueMember = "Bill_No";
                }
                else
                {
                    selectCommand = new SqlDataAdapter("Select Bill_No from POS_BILL_TRN_HIS where STS='C' and dt=@dt and  POSID=@posid", global.conn);
                    selectCommand.SelectCommand.Parameters.AddWithValue("@dt", dtpundo.Value.ToString("yyyy/MM/dd"));
                    selectCommand.SelectCommand.Parameters.AddWithValue("@posid", cboposundo.SelectedValue.ToString());
                    selectCommand.Fill(dataTable);
                    cbobillnoundo.DataSource = dataTable;
                    cbobillnoundo.DisplayMember = "Bill_No";
                    cbobillnoundo.ValueMember = "Bill_No";
                }
            }
            catch
            {
            }
        }
    }
}
