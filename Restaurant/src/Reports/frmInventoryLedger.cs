/*
 * Builds a stock ledger for one store over a date range and shows it in a grid that is filled by
 * hand, optionally for a single item. The Show handler reads item transactions sorted by item code
 * and walks them once. For each item it writes an opening row from findopeningBal, one row per
 * movement split into receipt or issue columns, then a Total row and a Balance row. Its running
 * figures live in locals that are reset at each change of code. The Print handler reads the grid's
 * displayed text back into a table for a Crystal report, so Show must run first and the grid's
 * column positions must not move. Every query uses the shared connection in @global.conn, which
 * must already be open for ExecuteReader, and each reader is disposed before the next command runs
 * on it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace Restaurant.Reports
{
    /// <summary>
    /// The grid columns are addressed by index across this form: 0 Date, 1 Ref No, 2 Code, 3 Name,
    /// 4 TrnType, 5 Unit, 6 Remark, 7 to 9 receipt quantity, rate and amount, and 10 to 12 issue
    /// quantity, rate and amount. Reordering columns in the designer therefore shifts every read
    /// and write in Show, Print and the double-click handler.
    /// </summary>
    public class frmInventoryLedger : Form
    {
        private Label label1;
        /// <summary>
        /// Bound to POS_STORE_MST with S_Code as the value and S_Name as the shown text. Queries
        /// use SelectedValue, but the blank check in Show uses Text.
        /// </summary>
        private ComboBox cbostore;
        private Label label2;
        /// <summary>
        /// From date. It bounds the period query, is the cut-off before which findopeningBal sums
        /// movements, and is the date that Print gives opening rows.
        /// </summary>
        private DateTimePicker dateTimePicker1;
        private Label label3;
        private DateTimePicker dateTimePicker2;
        private Label label4;
        /// <summary>
        /// Empty means all items of the store. Otherwise Show and the opening-balance lookup use
        /// the code exactly as typed, up to 20 characters.
        /// </summary>
        private TextBox txtItemCode;
        private Button btnItemHelp;
        /// <summary>
        /// Disabled, so it only displays the name found for the typed code.
        /// </summary>
        private TextBox txtItemName;
        /// <summary>
        /// Not data-bound. Rows are clones of the grid's new row, filled cell by cell in Show.
        /// </summary>
        private DataGridView grd;
        private Button btnShow;
        private Button btnPrint;
        private Button btnClose;
        private Label label6;
        private IContainer components = null;
        private DataGridViewTextBoxColumn Date;
        private DataGridViewTextBoxColumn RefNo;
        /// <summary>
        /// Hidden in the designer, but it still carries the item code that Print copies into the
        /// report's Code field.
        /// </summary>
        private DataGridViewTextBoxColumn Code;
        private DataGridViewTextBoxColumn Nam;
        private DataGridViewTextBoxColumn TrnType;
        private DataGridViewTextBoxColumn UOM;
        /// <summary>
        /// Show renames this column's header to "Batch Number" when the operation type is empty,
        /// and the new header stays for the life of the form.
        /// </summary>
        private DataGridViewTextBoxColumn Remark;
        private DataGridViewTextBoxColumn RecQty;
        private DataGridViewTextBoxColumn RecRate;
        private DataGridViewTextBoxColumn RecAmt;
        private DataGridViewTextBoxColumn ISSQty;
        private DataGridViewTextBoxColumn ISSRATE;
        private DataGridViewTextBoxColumn ISSAMT;

        public frmInventoryLedger()
        {
            InitializeComponent();
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Fills the whole client area with a vertical gradient between the two configured form
        /// colours. Labels, whose backgrounds are transparent, show the gradient through.
        /// </summary>
        private void frmInventoryLedger_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // Any error while painting the form background is ignored, so the form still draws
                // without the gradient.
                using (LinearGradientBrush linearGradientBrush = new LinearGradientBrush(ClientRectangle, @global.objmain.Get_FormBackColor1(), @global.objmain.Get_FormBackColor2(), 90f))
                {
                    e.Graphics.FillRectangle(linearGradientBrush, ClientRectangle);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Runs once, at the end of Load. Each button's image and text are drawn over the gradient
        /// bitmap set as its background.
        /// </summary>
        private void ColorButton()
        {
            Bitmap bitmap = new Bitmap(btnShow.Width, btnShow.Height);
            using (Graphics graphics = Graphics.FromImage(bitmap))
            {
                Rectangle rect = new Rectangle(0, 0, bitmap.Width, bitmap.Height);
                using (LinearGradientBrush brush = new LinearGradientBrush(rect, @global.objmain.Get_btnbackcolor1(), @global.objmain.Get_btnbackcolor2(), LinearGradientMode.Vertical))
                {
                    graphics.FillRectangle(brush, rect);
                }
            }
            // Show and Print share one bitmap, which is sized to btnShow, so both buttons must
            // keep the same size.
            btnShow.BackgroundImage = bitmap;
            btnShow.ForeColor = @global.objmain.Get_btnForecolor();
            btnPrint.BackgroundImage = bitmap;
            btnPrint.ForeColor = @global.objmain.Get_btnForecolor();

            // Close gets its own red-to-dark-red bitmap and white text, whatever the configured
            // button colours are.
            Bitmap closeBitmap = new Bitmap(btnClose.Width, btnClose.Height);
            using (Graphics graphics = Graphics.FromImage(closeBitmap))
            {
                Rectangle rect = new Rectangle(0, 0, closeBitmap.Width, closeBitmap.Height);
                using (LinearGradientBrush brush = new LinearGradientBrush(rect, Color.Red, Color.DarkRed, LinearGradientMode.Vertical))
                {
                    graphics.FillRectangle(brush, rect);
                }
            }
            btnClose.BackgroundImage = closeBitmap;
            btnClose.ForeColor = Color.White;
        }        

        private void frmInventoryLedger_Load(object sender, EventArgs e)
        {
            // Both pickers start at the system date, so by default the range is that single day.
            dateTimePicker1.Value = @global.objmain.Get_SYSDATE();
            dateTimePicker2.Value = @global.objmain.Get_SYSDATE();

            DataTable dtStore = new DataTable();
            // Called before the store list is bound, so its label handling sees the controls as
            // they come from the designer.
            @global.setFormLabel(this);

            SqlDataAdapter adp;
            // Stores are listed in name order. The adapter opens and closes the connection itself
            // if it is closed.
            adp = new SqlDataAdapter("Select  S_Code,S_Name from POS_STORE_MST order by S_Name", @global.conn);
            adp.Fill(dtStore);
            cbostore.DataSource = dtStore;
            cbostore.DisplayMember = "S_Name";
            cbostore.ValueMember = "S_Code";

            SqlCommand command = new SqlCommand();
            command.CommandText = "Select * from POS_Config";
            command.Connection = @global.conn;

            // If POS_Config has no rows, no store is preselected and the user must pick one before
            // Show will run.
            SqlDataReader reader = command.ExecuteReader();
            // The default store from the first POS_Config row is selected. The text is set again
            // so that cbostore.Text, which btnShow_Click checks for blank, matches the selection.
            if (reader.Read())
            {
                cbostore.SelectedValue = reader["def_Store"].ToString();
                cbostore.Text = cbostore.SelectedItem == null ? "" : cbostore.GetItemText(cbostore.SelectedItem);
            }
            // The reader is disposed here so the shared connection is free before ColorButton and
            // any later command.
            reader.Dispose();
            command.Dispose();
            ColorButton();
        }

        private void btnItemHelp_Click(object sender, EventArgs e)
        {
            // Setting the code fires txtItemCode_TextChanged, which fills in the item name.
            txtItemCode.Text = @global.objmain.Help_TwoColumn("POS_INV_ITEM_MST", "ID", "Name", "ID", "Name", "Item Help", 100, 100, "");
        }

        /// <summary>
        /// Runs once per text change, so typing a code character by character sends one query to
        /// POS_INV_ITEM_MST for each keystroke.
        /// </summary>
        private void txtItemCode_TextChanged(object sender, EventArgs e)
        {
            SqlCommand command = new SqlCommand();
            command.CommandText = "Select * from POS_INV_ITEM_MST where ID=@ID";
            command.Parameters.AddWithValue("@ID", txtItemCode.Text);
            command.Connection = @global.conn;

            SqlDataReader reader = command.ExecuteReader();
            // If no item matches, the previous name stays in the box.
            if (reader.Read())
            {
                txtItemName.Text = reader["Name"].ToString();
            }
            reader.Dispose();
            command.Dispose();
        }

        /// <summary>
        /// Called once per transaction row in Show, so an item with many movements is looked up
        /// once per movement. Returns an empty string when no item has that ID.
        /// </summary>
        private string findiTemName(string code, string subItem)
        {
            string str = "";
         
            SqlCommand command = new SqlCommand();
            command.CommandText = "Select Name from POS_INV_ITEM_MST where ID=@ID";
            command.Parameters.AddWithValue("@ID", code);
            command.Connection = @global.conn;

            SqlDataReader reader = command.ExecuteReader();
            if (reader.Read())
            {
                str = reader["name"].ToString();
            }
            reader.Dispose();
            command.Dispose();
            return str;
        }

        //method to find the transaction type based on trn_type
        private string findtrnType(string str)
        {
            // The returned text is both what the TrnType cell shows and what the double-click
            // handler compares against. Any code not listed, such as TR, falls through to an empty
            // string and shows a blank type.
            string str2 = "";
            if (str == "MI")
                str2 = "Manual Increase";
            else if (str == "RE")
                str2 = "Receipt Entry";
            else if (str == "IE")
                str2 = "Issue Entry";
            else if (str == "SW")
                str2 = "Stock Wastage";
            else if (str == "MD")
                str2 = "Manual Decrease";
            else if (str == "SA")
                str2 = "Sales";
            else if (str == "SR")
                str2 = "Sales Return";
            else if (str == "SR")
                str2 = "Stock Return";
            else if (str == "GR")
                str2 = "GRN";
            else if (str == "SP")
                str2 = "Stock Purchase";
            else if (str == "ST")
                str2 = "Stock Transfer";
            else if (str == "CO")
                str2 = "Consumption";
            else if (str == "HR")
                str2 = "HO Receipt";
            else if (str == "HI")
                str2 = "HO Issue";
            else if (str == "HT")
                str2 = "HO Return";
            return str2;
        }

        /// <summary>
        /// Returns the opening quantity for one item and store as of the From date, and passes its
        /// value out through dblval. Both start at zero, so an item with no QOH row and no earlier
        /// transactions opens at 0 and 0.00.
        /// </summary>
        private double findopeningBal(string itemCode, string storecode, out double dblval)
        {
            SqlCommand command = new SqlCommand();                       
            dblval = 0;
            double qty = 0;
            double opbal = 0;
            double oprate = 0;
            // The QOH rows are filtered by item and store only. The movement queries below also
            // filter by property.
            SqlDataAdapter adpQoh = new SqlDataAdapter("Select * from POS_INV_ITEM_QOH where ID=@ID and S_Code=@S_Code", @global.conn);
            adpQoh.SelectCommand.Parameters.AddWithValue("@ID", itemCode);
            adpQoh.SelectCommand.Parameters.AddWithValue("@S_Code", storecode);
            DataSet dsQoh = new DataSet();
            adpQoh.Fill(dsQoh, "tbl");
            foreach (DataRow row in dsQoh.Tables[0].Rows)
            {
                // If several QOH rows match, only the last row with a non-empty OP_BAL counts.
                // oprate holds quantity times rate, so it is a value, not a rate.
                if (row["OP_BAL"].ToString() != "")
                {
                    opbal = Convert.ToDouble(row["OP_BAL"]);
                    oprate = Convert.ToDouble(row["Op_Bal"]) * Convert.ToDouble(row["OP_Rate"]);
                }
            }  
            qty = opbal;
            dblval = oprate;
            // for finding  receipt entry qty        
            string sql = "select sum(Qty),sum(Qty*Rate) from POS_INV_ITEM_TRN where Code=@Code and S_CODE=@S_CODE and DT<@DT and Property_ID=@Property_ID and trn_type in('RE','MR','PI','SR','TR','HR','PU')";
            command.CommandText = sql;
            command.Connection = @global.conn;
            // These four parameters stay on the command and are reused by the issue query below.
            command.Parameters.AddWithValue("@Code", itemCode);
            command.Parameters.AddWithValue("@S_CODE", storecode);
            // Dates are passed as "yyyy/MM/dd" strings, and DT<@DT leaves out the From date
            // itself, which the period query in btnShow_Click includes.
            command.Parameters.AddWithValue("@DT", Convert.ToDateTime(dateTimePicker1.Value).ToString("yyyy/MM/dd"));
            // The property id is sent as a string, as in the period query in Show.
            command.Parameters.AddWithValue("@Property_ID", @global.objmain.Get_PropertyId().ToString());

            SqlDataReader reader = command.ExecuteReader();
            if (reader.Read())
            {
                // SUM returns NULL when no rows match, and NULL reads as an empty string here, so
                // the totals stay unchanged.
                if (reader[0].ToString() != "")
                {
                    qty += Convert.ToDouble(reader[0]);
                    dblval += Convert.ToDouble(reader[1]);
                }
            }
            reader.Dispose();
            command.Dispose();
         
            // for issue entry 
            sql = "select sum(Qty),sum(Qty*Rate) from POS_INV_ITEM_TRN where Code=@Code and S_CODE=@S_CODE and DT<@DT and Property_ID=@Property_ID and trn_type in('IE','PD','CO','WE','TE','SA','PR','HI','HT')";
            // Only the text changes. The same item, store, date and property parameters are bound
            // again.
            command.CommandText = sql;
            command.Connection = @global.conn;

            reader = command.ExecuteReader();
            if (reader.Read())
            {
                if (reader[0].ToString() != "")
                {
                    qty -= Convert.ToDouble(reader[0].ToString());
                    dblval -= Convert.ToDouble(reader[1]);
                }
            }
            reader.Dispose();
            command.Dispose();
            // For example, a QOH row with OP_BAL 10 at rate 4 gives 10 and 40. Earlier receipts of
            // 5 worth 25 make it 15 and 65. Earlier issues of 4 worth 18 leave 11 returned and 47
            // in dblval.
            return qty;
        }

        /// <summary>
        /// Relies on the query sorting rows by code. itemcode marks the item being written, and
        /// each change of code closes the previous item with Total and Balance rows and opens the
        /// next with an opening row. After the loop, the last item, or a lone opening row, gets its
        /// own Total and Balance rows.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            try
            {
                SqlDataAdapter ad;
                // An empty itemcode means no transaction row has been read yet.
                string itemcode="";
                // qty and clValue sum the period's receipt quantity and value for the current
                // item, and qtyOutward and outflow its issue quantity and value. singleValue and
                // sgDblval hold the opening quantity and value returned by findopeningBal.
                double qty = 0;
                double singleValue = 0;
                double sgDblval = 0;
                double qtyOutward = 0;
                double outflow = 0;
                double clValue=0;
                // Only blank text is rejected. Text that selects no store leaves SelectedValue
                // null, so the ToString call below throws and the message in the catch is shown
                // instead.
                if (cbostore.Text == "")
                {
                    MessageBox.Show("Store Can't be Blank", "Store");
                    return;
                }

                // Clear keeps the grid's new row, and every Clone below reads from NewRowIndex.
                // That index is -1 if AllowUserToAddRows is turned off, and the cloning then
                // fails.
                grd.Rows.Clear();//clear all the rows first
                // Each row below is a clone of the grid's empty new row, so no figures of an
                // earlier row come along where a runtime's Clone copies the cell values.
                if (txtItemCode.Text == "")
                {
                    // The inner join to POS_INV_BILL_TRN keeps only item transactions that have a
                    // matching bill row, and that bill's time sets the order within a day.
                    ad = new SqlDataAdapter("select a.dt,a.Ref_no,a.Code,a.Trn_Type,a.Remark,a.Qty,a.Rate,a.UOM,a.Batch_No from POS_INV_ITEM_TRN a, POS_INV_BILL_TRN b  where a.Property_ID=b.Property_ID and a.dt=b.dt and a.S_CODE=b.S_CODE and a.REF_NO=b.REF_NO and  a.dt>=@FromDt and a.dt<=@ToDt and a.S_CODE=@S_CODE and a.Property_ID=@Property_ID order by code,b.dt,b.time", @global.conn);

                }
                else
                {
                    // The same join as the all-items query, narrowed to the typed code.
                    ad = new SqlDataAdapter("select a.dt,a.Ref_no,a.Code,a.Trn_Type,a.Remark,a.Qty,a.Rate,a.UOM,a.Batch_No from POS_INV_ITEM_TRN a, POS_INV_BILL_TRN b  where a.Property_ID=b.Property_ID and a.dt=b.dt and a.code=@Code and a.S_CODE=b.S_CODE and a.REF_NO=b.REF_NO and  a.dt>=@FromDt and a.dt<=@ToDt and a.S_CODE=@S_CODE and a.Property_ID=@Property_ID order by code,b.dt,b.time", @global.conn);
                    ad.SelectCommand.Parameters.AddWithValue("@Code", txtItemCode.Text);
                }
                // Both bounds are inclusive, so equal From and To dates, the Load default, cover
                // one day.
                ad.SelectCommand.Parameters.AddWithValue("@FromDt", dateTimePicker1.Value.ToString("yyyy/MM/dd"));
                ad.SelectCommand.Parameters.AddWithValue("@ToDt", dateTimePicker2.Value.ToString("yyyy/MM/dd"));
                ad.SelectCommand.Parameters.AddWithValue("@S_CODE", cbostore.SelectedValue.ToString());
                ad.SelectCommand.Parameters.AddWithValue("@Property_ID", @global.objmain.Get_PropertyId().ToString());

                DataSet ds = new DataSet();
                ad.Fill(ds);
                // Set true by the first row read. It stays false only when the query returns no
                // rows.
                bool flag = false;
                foreach (DataRow row in ds.Tables[0].Rows)
                {
                    flag = true;  
                    if (itemcode == "")
                    {
                        itemcode = row["Code"].ToString();

                        //insert row for opening balance
                        DataGridViewRow rowOpBal = (DataGridViewRow)grd.Rows[grd.NewRowIndex].Clone();
                        
                        rowOpBal.Cells[2].Value = itemcode;
                        rowOpBal.Cells[3].Value = "Opening Balance : ";
                        // Each new item costs three queries here: the QOH read and the two sums of
                        // earlier movements.
                        singleValue = findopeningBal(itemcode, cbostore.SelectedValue.ToString(), out sgDblval);                       
                        // The opening quantity goes in the receipt quantity column and its value
                        // in the receipt amount column. The issue cells are set to empty strings,
                        // so Print leaves them null.
                        rowOpBal.Cells[7].Value = singleValue;
                        rowOpBal.Cells[9].Value = sgDblval.ToString("0.00");
                        rowOpBal.Cells[10].Value = "";
                        rowOpBal.Cells[12].Value = "";
                        rowOpBal.DefaultCellStyle.Font = new Font("Arial",8, FontStyle.Bold);
                        grd.Rows.Add(rowOpBal);
                    }
                    else
                    {
                        // Because the query orders by code first, this is true exactly once for
                        // each new item after the first.
                        if (itemcode != row["code"].ToString())
                        {
                            //writing total result
                            DataGridViewRow totalRow = (DataGridViewRow)grd.Rows[grd.NewRowIndex].Clone();
                            totalRow.Cells[6].Value = "Total:";
                            // The receipt total adds the opening balance to the period receipts,
                            // so it is already the total inflow and Balance only subtracts the
                            // issues.
                            totalRow.Cells[7].Value = (qty + singleValue);
                            // Value total on the receipt side is the opening value plus period
                            // receipts, matching the quantity in the cell before it.
                            totalRow.Cells[9].Value = (clValue + sgDblval).ToString("0.00");
                            totalRow.Cells[10].Value = qtyOutward;                           
                            totalRow.Cells[12].Value = outflow;
                            totalRow.DefaultCellStyle.Font = new Font("Arial", 8, FontStyle.Bold);
                            grd.Rows.Add(totalRow);    
                            DataGridViewRow totalbalrow = (DataGridViewRow)grd.Rows[grd.NewRowIndex].Clone();
                            // Balance quantity is opening plus receipts minus issues. For example,
                            // opening 11, receipts 5 and issues 3 give 13.
                            totalbalrow.Cells[3].Value = "Balance Qty :  " + (singleValue + qty - qtyOutward);
                            totalbalrow.Cells[4].Value = "Value : ";
                            // The closing value goes in the Remark column, next to the "Value : "
                            // label in the TrnType column. This row has no date and no opening
                            // label, so Print skips it.
                            totalbalrow.Cells[6].Value = (sgDblval + clValue - outflow);                           
                            totalbalrow.DefaultCellStyle.Font = new Font("Arial", 8, FontStyle.Bold);
                            grd.Rows.Add(totalbalrow);
                            //reassigning various variable
                            qtyOutward = 0;
                            outflow = 0;                                                       
                            qty = 0;
                            clValue = 0;
                            singleValue = 0;
                            sgDblval = 0;
                            itemcode = row["Code"].ToString();
                            DataGridViewRow rowOp = (DataGridViewRow)grd.Rows[grd.NewRowIndex].Clone();
                            
                            rowOp.Cells[2].Value = itemcode;
                            rowOp.Cells[3].Value = "Opening Balance : ";
                            singleValue = findopeningBal(itemcode, cbostore.SelectedValue.ToString(), out sgDblval);                    
                            rowOp.Cells[7].Value = singleValue;
                            rowOp.Cells[9].Value = sgDblval.ToString("0.00");
                            rowOp.Cells[10].Value = "";
                            rowOp.Cells[12].Value = "";
                            rowOp.DefaultCellStyle.Font = new Font("Arial",8, FontStyle.Bold);
                            grd.Rows.Add(rowOp);
                        }
                    }
               
                    //fill data row
                   
                    DataGridViewRow rowData = (DataGridViewRow)grd.Rows[grd.NewRowIndex].Clone();
                    // The date is stored as text in dd/MM/yyyy form, and that text is what Print
                    // parses back and what marks a row as a movement.
                    rowData.Cells[0].Value = Convert.ToDateTime(row["dt"]).ToString("dd/MM/yyyy");
                    rowData.Cells[1].Value = row["Ref_no"].ToString();
                    rowData.Cells[2].Value = row["code"].ToString();
                    // The name comes from a fresh lookup per row, not from the joined query.
                    rowData.Cells[3].Value = findiTemName(row["code"].ToString(), "");
                    rowData.Cells[4].Value = findtrnType(row["Trn_Type"].ToString());
                    rowData.Cells[5].Value = row["uom"].ToString();
                    // What the Remark column shows depends on the operation type: a batch number,
                    // or a remark when batches are deactivated for "O" and "G". The empty type
                    // also renames the column header.
                    if (@global.objmain.Get_OperationType() == "P")
                        rowData.Cells[6].Value = row["Batch_No"].ToString();
                    else if (@global.objmain.Get_OperationType() == "O" || @global.objmain.Get_OperationType() == "G")
                    {
                        if (@global.objmain.Get_DeactivateBatch())
                        {
                            rowData.Cells[6].Value = row["Remark"].ToString();
                        }
                        else
                        {
                            rowData.Cells[6].Value = row["Batch_No"].ToString();
                        }
                    }
                    else if (@global.objmain.Get_OperationType() == "")
                    {
                        rowData.Cells[6].Value =row["Batch_No"].ToString();
                        grd.Columns[6].HeaderText = "Batch Number";
                    }
                    else
                        rowData.Cells[6].Value = row["Remark"].ToString();
                    // Only these codes are counted as receipts. Any other code, including ones
                    // findtrnType does not name, goes to the issue columns and lowers the balance.
                    if (row["Trn_Type"].ToString() == "MI" || row["Trn_Type"].ToString() == "GR" || row["Trn_Type"].ToString() == "SP" || row["Trn_Type"].ToString() == "RE" || row["Trn_Type"].ToString() == "SR" || row["Trn_Type"].ToString() == "TR" || row["Trn_Type"].ToString() == "HR")
                    {
                        // For example, quantity 2.5 at rate 3.333 shows 3.33 and 8.33, while
                        // clValue adds the unrounded 8.3325, so totals can differ slightly from
                        // the sum of the shown amounts.
                        rowData.Cells[7].Value = row["Qty"].ToString();
                        rowData.Cells[8].Value = Convert.ToDouble(row["Rate"]).ToString("0.00");
                        rowData.Cells[9].Value = Convert.ToDouble((Convert.ToDouble(row["Qty"]) * Convert.ToDouble(row["Rate"]))).ToString("0.00");
                        qty += Convert.ToDouble(row["Qty"]);
                        clValue += (Convert.ToDouble(row["Qty"]) * Convert.ToDouble(row["Rate"]));
                    }
                    else
                    {
                        // Issue rows fill only the issue cells, leaving the receipt cells null,
                        // which Print then skips.
                        rowData.Cells[10].Value = row["Qty"].ToString();
                        rowData.Cells[11].Value = Convert.ToDouble(row["Rate"]).ToString("0.00");
                        rowData.Cells[12].Value = Convert.ToDouble((Convert.ToDouble(row["Qty"]) * Convert.ToDouble(row["Rate"]))).ToString("0.00");
                        qtyOutward += Convert.ToDouble(row["Qty"]);
                        outflow += (Convert.ToDouble(row["Qty"]) * Convert.ToDouble(row["Rate"]));
                    }
                    rowData.DefaultCellStyle.Font = new Font("Arial", 8, FontStyle.Regular);
                    grd.Rows.Add(rowData);
                }
                // With no transactions in the range, an opening row is still written for the typed
                // item code, so a single item shows its balance even on a quiet period. If the
                // item box is empty, the lookup runs with an empty code.
                if (!flag)
                {
                    DataGridViewRow rowOp = (DataGridViewRow)grd.Rows[grd.NewRowIndex].Clone();
                    
                    // itemcode is still empty at this point, so this opening row has no code in
                    // the hidden column, although the balance is looked up with the typed code.
                    rowOp.Cells[2].Value = itemcode;
                    rowOp.Cells[3].Value = "Opening Balance : ";
                    singleValue = findopeningBal(txtItemCode.Text, cbostore.SelectedValue.ToString(), out sgDblval);                   
                    rowOp.Cells[7].Value = singleValue;
                    rowOp.Cells[9].Value = sgDblval.ToString("0.00");
                    rowOp.Cells[10].Value = "";
                    rowOp.Cells[12].Value = "";
                    rowOp.DefaultCellStyle.Font = new Font("Arial",8, FontStyle.Bold);
                    grd.Rows.Add(rowOp);
                }

                //writing total result
                DataGridViewRow row2 = (DataGridViewRow)grd.Rows[grd.NewRowIndex].Clone();
                row2.Cells[6].Value = "Total:";
                row2.Cells[7].Value = (qty + singleValue);
                row2.Cells[9].Value = (clValue + sgDblval).ToString("0.00");
                row2.Cells[10].Value = qtyOutward;              
                // Unlike the per-item total rows inside the loop, this issue amount is written as
                // text with two decimals.
                row2.Cells[12].Value = outflow.ToString("0.00");
                row2.DefaultCellStyle.Font = new Font("Arial", 8, FontStyle.Bold);
                grd.Rows.Add(row2);

                DataGridViewRow row3 = (DataGridViewRow)grd.Rows[grd.NewRowIndex].Clone();
                // Same formula as the per-item Balance row: opening plus receipts minus issues.
                row3.Cells[3].Value = "Balance Qty :  " + (singleValue + qty - qtyOutward);
                row3.Cells[4].Value = "Value : ";
                row3.Cells[6].Value = (sgDblval + clValue - outflow).ToString("0.00");
                row3.DefaultCellStyle.Font = new Font("Arial", 8, FontStyle.Bold);
                grd.Rows.Add(row3);
            }
            catch (Exception ex)
            {
                // Rows added before the exception stay in the grid, so a failure part way through
                // leaves a partial ledger on screen.
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // These column names are the fields handed to the report file, so renaming them
                // must go together with the report.
                DataTable dtData = new DataTable("TaxCollectionReport");
                dtData.Clear();
                dtData.Columns.Add("Dt", typeof(DateTime));
                dtData.Columns.Add("RefNo", typeof(string));
                dtData.Columns.Add("Code", typeof(string));
                dtData.Columns.Add("Name", typeof(string));
                dtData.Columns.Add("Remark", typeof(string));
                dtData.Columns.Add("trnType", typeof(string));
                dtData.Columns.Add("UOM", typeof(string));
                dtData.Columns.Add("recQty", typeof(double));
                dtData.Columns.Add("recRate", typeof(double));
                dtData.Columns.Add("recamt", typeof(double));
                dtData.Columns.Add("issQty", typeof(double));
                dtData.Columns.Add("issRate", typeof(double));
                dtData.Columns.Add("issAmt", typeof(double));
                // Only rows with a date, plus the "Opening Balance : " rows, are copied to the
                // report. Total and Balance rows are left out, so the report is expected to work
                // out its own totals.
                for (int i = 0; i <= grd.Rows.Count - 1; i++)
                {
                    if (grd.Rows[i].Cells[0].FormattedValue.ToString() != "")
                    {
                        DataRow dr = dtData.NewRow();
                        // Cells[0] holds text in "dd/MM/yyyy" format, so parsing it back depends
                        // on the current culture reading that day-month order.
                        dr["dt"] = Convert.ToDateTime(grd.Rows[i].Cells[0].FormattedValue.ToString()).ToString("yyyy/MM/dd");
                        dr["RefNo"] = grd.Rows[i].Cells[1].FormattedValue.ToString();
                        dr["Code"] = grd.Rows[i].Cells[2].FormattedValue.ToString();
                        dr["Name"] = grd.Rows[i].Cells[3].FormattedValue.ToString();
                        // The Remark field takes column 6 and the type field takes column 4. The
                        // order of these assignments differs from the grid's column order.
                        dr["Remark"] = grd.Rows[i].Cells[6].FormattedValue.ToString();
                        dr["trnType"] = grd.Rows[i].Cells[4].FormattedValue.ToString();
                        dr["UOM"] = grd.Rows[i].Cells[5].FormattedValue.ToString();
                        // Numeric cells are parsed from their shown text, so amounts come back at
                        // two decimals. Blank cells stay null in the table.
                        if (grd.Rows[i].Cells[7].FormattedValue.ToString() != "")
                            dr["recQty"] = Convert.ToDouble(grd.Rows[i].Cells[7].FormattedValue.ToString());
                        if (grd.Rows[i].Cells[8].FormattedValue.ToString() != "")
                            dr["recRate"] = Convert.ToDouble(grd.Rows[i].Cells[8].FormattedValue.ToString());
                        if (grd.Rows[i].Cells[9].FormattedValue.ToString() != "")
                            dr["recamt"] = Convert.ToDouble(grd.Rows[i].Cells[9].FormattedValue.ToString());
                        if (grd.Rows[i].Cells[10].FormattedValue.ToString() != "")
                            dr["issQty"] = Convert.ToDouble(grd.Rows[i].Cells[10].FormattedValue.ToString());
                        if (grd.Rows[i].Cells[11].FormattedValue.ToString() != "")
                            dr["issRate"] = Convert.ToDouble(grd.Rows[i].Cells[11].FormattedValue.ToString());
                        if (grd.Rows[i].Cells[12].FormattedValue.ToString() != "")
                            dr["issAmt"] = Convert.ToDouble(grd.Rows[i].Cells[12].FormattedValue.ToString());
                        dtData.Rows.Add(dr);
                    }
                    else
                    {
                        // Opening rows are found by the exact label text that Show writes, so that
                        // text must match in both places.
                        if (grd.Rows[i].Cells[3].FormattedValue.ToString() == "Opening Balance : ")
                        {
                            DataRow dr = dtData.NewRow();
                            // Opening rows have no date of their own, so they take the From date
                            // and sort ahead of that period's transactions.
                            dr["dt"] = Convert.ToDateTime(dateTimePicker1.Value).ToString("yyyy/MM/dd");
                            dr["RefNo"] = "";
                            dr["Code"] = grd.Rows[i].Cells[2].FormattedValue.ToString();
                            // The Name field of an opening row receives the label itself.
                            dr["Name"] = grd.Rows[i].Cells[3].FormattedValue.ToString();                          
                            dr["Remark"] = grd.Rows[i].Cells[6].FormattedValue.ToString();
                            dr["trnType"] = grd.Rows[i].Cells[4].FormattedValue.ToString();
                            dr["UOM"] = grd.Rows[i].Cells[5].FormattedValue.ToString();
                            if (grd.Rows[i].Cells[7].FormattedValue.ToString() != "")
                                dr["recQty"] = Convert.ToDouble(grd.Rows[i].Cells[7].FormattedValue.ToString());
                            if (grd.Rows[i].Cells[8].FormattedValue.ToString() != "")
                                dr["recRate"] = Convert.ToDouble(grd.Rows[i].Cells[8].FormattedValue.ToString());
                            if (grd.Rows[i].Cells[9].FormattedValue.ToString() != "")
                                dr["recamt"] = Convert.ToDouble(grd.Rows[i].Cells[9].FormattedValue.ToString());
                            if (grd.Rows[i].Cells[10].FormattedValue.ToString() != "")
                                dr["issQty"] = Convert.ToDouble(grd.Rows[i].Cells[10].FormattedValue.ToString());
                            if (grd.Rows[i].Cells[11].FormattedValue.ToString() != "")
                                dr["issRate"] = Convert.ToDouble(grd.Rows[i].Cells[11].FormattedValue.ToString());
                            if (grd.Rows[i].Cells[12].FormattedValue.ToString() != "")
                                dr["issAmt"] = Convert.ToDouble(grd.Rows[i].Cells[12].FormattedValue.ToString());
                            dtData.Rows.Add(dr);
                        }
                    }
                }
                
                ReportDocument cryRpt;           
                cryRpt = new ReportDocument();
                // The report file is looked up in the RPT folder under the application's startup
                // folder. If it cannot be loaded, the catch below resets the cursor and shows the
                // error.
                cryRpt.Load(Application.StartupPath + "/RPT/rerP_INV_LEDGER.rpt");
                DataSet ds = new DataSet();
                cryRpt.SetDataSource(dtData);

                // Company name and address rows from POS_COMP feed the first subreport, so the
                // report must keep that subreport in first place.
                SqlDataAdapter adp = new SqlDataAdapter("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", @global.conn);
                ds = new DataSet();
                adp.Fill(ds);
                cryRpt.Subreports[0].SetDataSource(ds.Tables[0]);
                // The header text is wrapped in single quotes so the report formula receives it as
                // a string literal.
                cryRpt.DataDefinition.FormulaFields["header"].Text = "'Inventory Ledger Rerort from " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " to " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + "'";
                @global.objmain.showReportViewer(cryRpt);
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                // The cursor is reset here as well, so an error does not leave the wait cursor
                // showing.
                Cursor.Current = Cursors.Default;
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        private void cboPropertyId_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void frmInventoryLedger_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 27 is Escape, which asks before closing the form.
            if (e.KeyChar == (char)27)
            {
                // KeyPreview on the form lets Escape reach this handler from any focused control.
                // Answering No keeps the form open.
                DialogResult result = MessageBox.Show("Sure to Exit", "Exit", MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                    Close();
            }
        }

        private void grd_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            // Header cells, where the row or column index is -1, keep their default painting.
            if (e.RowIndex != -1 && e.ColumnIndex != -1)
            {
                // Each cell gets a gradient background. Only content and border are then painted
                // on top, so the default background and selection colours are never drawn.
                Brush gridBrush = new LinearGradientBrush(e.CellBounds, @global.objmain.Get_grdbackcolor(), @global.objmain.Get_grdforecolor(), LinearGradientMode.ForwardDiagonal);
                e.Graphics.FillRectangle(gridBrush, e.CellBounds);
                e.Paint(e.CellBounds, DataGridViewPaintParts.ContentForeground | DataGridViewPaintParts.Border);
                // Marking the event handled stops the grid from painting the cell again over the
                // gradient.
                e.Handled = true;
            }
        }

        private void frmInventoryLedger_KeyDown(object sender, KeyEventArgs e)
        {
             if (e.KeyCode == Keys.Return)
            {
                // Enter moves focus to the next control in tab order. KeyPreview on the form lets
                // this run whatever control has focus.
                Control cntrl = this.GetNextControl(this.ActiveControl, true);
                // When GetNextControl finds no control, focus stays where it is.
                if (cntrl != null) cntrl.Focus();                
            }
        }

        private void grd_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        /// <summary>
        /// A row opens a window only when it has both a name and a reference number, so opening,
        /// total and balance rows are skipped.
        /// </summary>
        private void grd_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {           
            // A double-click on the column header arrives with row index -1 and is ignored.
            if (e.RowIndex < 0)
                return;
            if (grd.Rows[e.RowIndex].Cells[3].FormattedValue.ToString() != "")
            {
                if (grd.Rows[e.RowIndex].Cells[1].FormattedValue.ToString() != "")
                {
                    // The matching is done on the display text from findtrnType. Only texts equal
                    // to these strings open a window, and "Issue Entry" does nothing.
                    if (grd.Rows[e.RowIndex].Cells[4].FormattedValue.ToString() == "Stock Purchase")
                    {
                        // The new window gets the same MDI parent as this form, so it opens beside
                        // the ledger inside the main window.
                        frmMaterialReceiptNote obj = new frmMaterialReceiptNote();
                        obj.MdiParent = this.MdiParent;
                        obj.Show();

                        // The target form is shown before its fields are filled, so its own load
                        // runs first and the store and ref number set here are not reset by it.
                        obj.cboStore.Text = cbostore.Text;                     
                        obj.txtRefNo.Text = grd.Rows[e.RowIndex].Cells[1].FormattedValue.ToString();
                        obj.fillMRN();
                    }
                    if (grd.Rows[e.RowIndex].Cells[4].FormattedValue.ToString() == "Issue Entry")
                    {

                    }
                    if (grd.Rows[e.RowIndex].Cells[4].FormattedValue.ToString() == "Stock Transfer")
                    {
                        // Follows the same order as the purchase branch: show the form, set its
                        // from-store and reference number, then call its fill method.
                        frmTransferinternal obj = new frmTransferinternal();
                        obj.MdiParent = this.MdiParent;
                        obj.Show();
                        obj.cbofromstore.Text = cbostore.Text;                        
                        obj.txtRefno.Text = grd.Rows[e.RowIndex].Cells[1].FormattedValue.ToString();
                        obj.fillMRN();
                    }
                    if (grd.Rows[e.RowIndex].Cells[4].FormattedValue.ToString() == "Stock Wastage")
                    {
                        // Wastage rows open their entry window the same way, using the ledger's
                        // store text and the row's reference number.
                        frmWastageEntry obj = new frmWastageEntry();
                        obj.MdiParent = this.MdiParent;
                        obj.Show();
                        obj.cboStore.Text = cbostore.Text;                        
                        obj.txtRefNo.Text = grd.Rows[e.RowIndex].Cells[1].FormattedValue.ToString();
                        obj.fillMRN();
                    }
                }
            }
        }

        /// <summary>
        /// Disposes the designer's component container, if one was created, before the base form
        /// releases its controls.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // to design the form
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmInventoryLedger));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            this.label1 = new System.Windows.Forms.Label();
            this.cbostore = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.label3 = new System.Windows.Forms.Label();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.label4 = new System.Windows.Forms.Label();
            this.txtItemCode = new System.Windows.Forms.TextBox();
            this.btnItemHelp = new System.Windows.Forms.Button();
            this.txtItemName = new System.Windows.Forms.TextBox();
            this.grd = new System.Windows.Forms.DataGridView();
            this.btnShow = new System.Windows.Forms.Button();
            this.btnPrint = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.Date = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RefNo = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Code = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nam = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.TrnType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.UOM = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Remark = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RecQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RecRate = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.RecAmt = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ISSQty = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ISSRATE = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ISSAMT = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.grd)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Segoe UI Historic", 9F);
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(6, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(34, 15);
            this.label1.TabIndex = 10;
            this.label1.Text = "Store";
            // 
            // cbostore
            // 
            this.cbostore.Font = new System.Drawing.Font("Segoe UI Historic", 9F);
            this.cbostore.FormattingEnabled = true;
            this.cbostore.Location = new System.Drawing.Point(45, 17);
            this.cbostore.Name = "cbostore";
            this.cbostore.Size = new System.Drawing.Size(134, 23);
            this.cbostore.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Segoe UI Historic", 9F);
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(185, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(62, 15);
            this.label2.TabIndex = 11;
            this.label2.Text = "From Date";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Font = new System.Drawing.Font("Segoe UI Historic", 9F);
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new System.Drawing.Point(249, 17);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(105, 23);
            this.dateTimePicker1.TabIndex = 2;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Segoe UI Historic", 9F);
            this.label3.ForeColor = System.Drawing.Color.Black;
            this.label3.Location = new System.Drawing.Point(360, 20);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(48, 15);
            this.label3.TabIndex = 12;
            this.label3.Text = "To Date";
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Font = new System.Drawing.Font("Segoe UI Historic", 9F);
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker2.Location = new System.Drawing.Point(410, 17);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(106, 23);
            this.dateTimePicker2.TabIndex = 3;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Segoe UI Historic", 9F);
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(6, 51);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(31, 15);
            this.label4.TabIndex = 13;
            this.label4.Text = "Item";
            // 
            // txtItemCode
            // 
            this.txtItemCode.Font = new System.Drawing.Font("Segoe UI Historic", 9F);
            this.txtItemCode.Location = new System.Drawing.Point(45, 51);
            this.txtItemCode.MaxLength = 20;
            this.txtItemCode.Name = "txtItemCode";
            this.txtItemCode.Size = new System.Drawing.Size(121, 23);
            this.txtItemCode.TabIndex = 4;
            this.txtItemCode.TextChanged += new System.EventHandler(this.txtItemCode_TextChanged);
            // 
            // btnItemHelp
            // 
            this.btnItemHelp.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnItemHelp.Image = ((System.Drawing.Image)(resources.GetObject("btnItemHelp.Image")));
            this.btnItemHelp.Location = new System.Drawing.Point(167, 50);
            this.btnItemHelp.Name = "btnItemHelp";
            this.btnItemHelp.Size = new System.Drawing.Size(32, 25);
            this.btnItemHelp.TabIndex = 14;
            this.btnItemHelp.UseVisualStyleBackColor = true;
            this.btnItemHelp.Click += new System.EventHandler(this.btnItemHelp_Click);
            // 
            // txtItemName
            // 
            this.txtItemName.Enabled = false;
            this.txtItemName.Font = new System.Drawing.Font("Segoe UI Historic", 9F);
            this.txtItemName.Location = new System.Drawing.Point(200, 52);
            this.txtItemName.Name = "txtItemName";
            this.txtItemName.Size = new System.Drawing.Size(316, 23);
            this.txtItemName.TabIndex = 15;
            // 
            // grd
            // 
            dataGridViewCellStyle1.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.grd.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.grd.BackgroundColor = System.Drawing.Color.Cornsilk;
            this.grd.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grd.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Date,
            this.RefNo,
            this.Code,
            this.Nam,
            this.TrnType,
            this.UOM,
            this.Remark,
            this.RecQty,
            this.RecRate,
            this.RecAmt,
            this.ISSQty,
            this.ISSRATE,
            this.ISSAMT});
            this.grd.Location = new System.Drawing.Point(7, 87);
            this.grd.Name = "grd";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 8.25F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.Blue;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grd.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grd.RowHeadersVisible = false;
            this.grd.RowTemplate.DefaultCellStyle.ForeColor = System.Drawing.Color.Black;
            this.grd.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.Blue;
            this.grd.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.grd.RowTemplate.ReadOnly = true;
            this.grd.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grd.Size = new System.Drawing.Size(1019, 567);
            this.grd.TabIndex = 16;
            this.grd.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grd_CellContentClick);
            this.grd.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.grd_CellDoubleClick);
            this.grd.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grd_CellPainting);
            // 
            // Date
            // 
            this.Date.HeaderText = "Date";
            this.Date.Name = "Date";
            this.Date.Width = 70;
            // 
            // RefNo
            // 
            this.RefNo.HeaderText = "Ref. No.";
            this.RefNo.Name = "RefNo";
            this.RefNo.Width = 80;
            // 
            // Code
            // 
            this.Code.HeaderText = "Code";
            this.Code.Name = "Code";
            this.Code.Visible = false;
            this.Code.Width = 80;
            // 
            // Nam
            // 
            this.Nam.HeaderText = "Name";
            this.Nam.Name = "Nam";
            this.Nam.Width = 150;
            // 
            // TrnType
            // 
            this.TrnType.HeaderText = "TrnType";
            this.TrnType.Name = "TrnType";
            // 
            // UOM
            // 
            this.UOM.HeaderText = "Unit";
            this.UOM.Name = "UOM";
            this.UOM.Width = 50;
            // 
            // Remark
            // 
            this.Remark.HeaderText = "Remark";
            this.Remark.Name = "Remark";
            // 
            // RecQty
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.RecQty.DefaultCellStyle = dataGridViewCellStyle3;
            this.RecQty.HeaderText = "Rec Qty";
            this.RecQty.Name = "RecQty";
            this.RecQty.Width = 70;
            // 
            // RecRate
            // 
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.RecRate.DefaultCellStyle = dataGridViewCellStyle4;
            this.RecRate.HeaderText = "Rec Rate";
            this.RecRate.Name = "RecRate";
            this.RecRate.Width = 75;
            // 
            // RecAmt
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.RecAmt.DefaultCellStyle = dataGridViewCellStyle5;
            this.RecAmt.HeaderText = "Rec Amt";
            this.RecAmt.Name = "RecAmt";
            this.RecAmt.Width = 80;
            // 
            // ISSQty
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ISSQty.DefaultCellStyle = dataGridViewCellStyle6;
            this.ISSQty.HeaderText = "ISS Qty";
            this.ISSQty.Name = "ISSQty";
            this.ISSQty.Width = 70;
            // 
            // ISSRATE
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ISSRATE.DefaultCellStyle = dataGridViewCellStyle7;
            this.ISSRATE.HeaderText = "ISS Rate";
            this.ISSRATE.Name = "ISSRATE";
            this.ISSRATE.Width = 75;
            // 
            // ISSAMT
            // 
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.ISSAMT.DefaultCellStyle = dataGridViewCellStyle8;
            this.ISSAMT.HeaderText = "ISS Amt";
            this.ISSAMT.Name = "ISSAMT";
            this.ISSAMT.Width = 80;
            // 
            // btnShow
            // 
            this.btnShow.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnShow.Image = ((System.Drawing.Image)(resources.GetObject("btnShow.Image")));
            this.btnShow.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnShow.Location = new System.Drawing.Point(732, 12);
            this.btnShow.Name = "btnShow";
            this.btnShow.Size = new System.Drawing.Size(97, 40);
            this.btnShow.TabIndex = 5;
            this.btnShow.Text = "&Show";
            this.btnShow.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnShow.UseVisualStyleBackColor = true;
            this.btnShow.Click += new System.EventHandler(this.btnShow_Click);
            // 
            // btnPrint
            // 
            this.btnPrint.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnPrint.Location = new System.Drawing.Point(830, 12);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(97, 40);
            this.btnPrint.TabIndex = 6;
            this.btnPrint.Text = "&Print";
            this.btnPrint.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnPrint.UseVisualStyleBackColor = true;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            // 
            // btnClose
            // 
            this.btnClose.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnClose.Location = new System.Drawing.Point(928, 12);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(97, 40);
            this.btnClose.TabIndex = 7;
            this.btnClose.Text = "&Close";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Segoe UI Historic", 8.25F);
            this.label6.ForeColor = System.Drawing.Color.MediumBlue;
            this.label6.Location = new System.Drawing.Point(734, 56);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(287, 15);
            this.label6.TabIndex = 29;
            this.label6.Text = "Double Click on Entry to view in Transaction Window";
            // 
            // frmInventoryLedger
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1028, 658);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnShow);
            this.Controls.Add(this.grd);
            this.Controls.Add(this.txtItemName);
            this.Controls.Add(this.btnItemHelp);
            this.Controls.Add(this.txtItemCode);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.dateTimePicker2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.cbostore);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Arial", 8.25F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmInventoryLedger";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Inventory Ledger";
            this.Load += new System.EventHandler(this.frmInventoryLedger_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmInventoryLedger_Paint);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmInventoryLedger_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmInventoryLedger_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.grd)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
