/*
 * Turns one day's sales at an outlet into ingredient consumption for one store, shows it, posts it
 * and prints a checklist. Loading fills the outlet and store lists from rows with status 'A'. Show
 * sums the quantity sold of each sale item for orders not in status 'C' on the chosen date. It
 * expands each item through the ingredient master for the chosen store, converts the amounts to
 * each ingredient's main unit and merges them by ingredient into the grid, next to quantity on
 * hand. Posting reads the grid back and sends it as a table to COSAVENew, under a reference number
 * that editmodecal either generates or takes from an earlier posting with the same
 * outlet-date-store remark. The checklist repeats the expansion without merging and feeds a
 * Crystal report; every query runs on the shared @global.conn.
 */
using CrystalDecisions.CrystalReports.Engine;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using System.ComponentModel;

namespace Restaurant
{
    public partial class frmconsumptionfromSale : Form
    {
        /// <summary>
        /// Controls built and placed by InitializeComponent.
        /// </summary>
        private Label label1;
        private DateTimePicker dateTimePicker1;
        private Label label2;
        private ComboBox cboPointofSale;
        private Button btnShow;
        private Button btnclose;
        private DataGridView grd;
        private Button btnPostconsumption;
        private Label label3;
        private ComboBox cboStore;
        private Button btncancel;
        private Label label4;
        private TextBox txtRefno;
        /// <summary>
        /// The grid columns are read and written by position, Code as 0 through QOH as 4, so
        /// reordering them in InitializeComponent changes what btnShow_Click fills and what
        /// btnPostconsumption_Click posts.
        /// </summary>
        private DataGridViewTextBoxColumn Code;
        private DataGridViewTextBoxColumn Description;
        private DataGridViewTextBoxColumn IdealConsumption;
        private DataGridViewTextBoxColumn UOM;
        private DataGridViewTextBoxColumn QOH;
        private Button btnchecklist;

        public frmconsumptionfromSale()
        {
            this.InitializeComponent();
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Gives every button a gradient background in the configured button colours, then gives
        /// the Close button its own red gradient.
        /// </summary>
        private void ColorButton()
        {
            // One bitmap, sized to the Save Consumption button, becomes the background image of
            // every button.
            Bitmap image = new Bitmap(this.btnPostconsumption.Width, this.btnPostconsumption.Height);
            using (Graphics graphics = Graphics.FromImage(image))
            {
                Rectangle rect = new Rectangle(0, 0, image.Width, image.Height);
                using (LinearGradientBrush brush = new LinearGradientBrush(rect, @global.objmain.Get_btnbackcolor1(), @global.objmain.Get_btnbackcolor2(), LinearGradientMode.Vertical))
                {
                    graphics.FillRectangle(brush, rect);
                }
            }
            // The always-true filter keeps every Button directly in Controls, and all of this
            // form's buttons sit there. btnclose gets the shared image too and is only overwritten
            // below, so the red Close button depends on this loop running first.
            foreach (Control control in from c in this.Controls.OfType<Button>()
                                        where true
                                        select c)
            {
                control.BackgroundImage = image;
                control.ForeColor = @global.objmain.Get_btnForecolor();
            }
            Bitmap bitmap2 = new Bitmap(this.btnclose.Width, this.btnclose.Height);
            using (Graphics graphics3 = Graphics.FromImage(bitmap2))
            {
                Rectangle rectangle2 = new Rectangle(0, 0, bitmap2.Width, bitmap2.Height);
                using (LinearGradientBrush brush3 = new LinearGradientBrush(rectangle2, Color.Red, Color.DarkRed, LinearGradientMode.Vertical))
                {
                    graphics3.FillRectangle(brush3, rectangle2);
                }
            }
            this.btnclose.BackgroundImage = bitmap2;
            this.btnclose.ForeColor = Color.White;
        }

        private void frmconsumptionfromSale_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // An angle of 90 degrees runs the gradient from top to bottom. The empty catch
                // swallows any drawing failure, such as the brush constructor rejecting a client
                // area of zero width or height.
                using (LinearGradientBrush brush = new LinearGradientBrush(this.ClientRectangle, @global.objmain.Get_FormBackColor1(), @global.objmain.Get_FormBackColor2(), 90f))
                {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
            }
            catch
            {
            }
        }

        private void frmconsumptionfromSale_Load(object sender, EventArgs e)
        {
            // Set before either list is bound, so dateTimePicker1_ValueChanged sees no
            // SelectedValue and leaves txtRefno alone.
            this.dateTimePicker1.Value = DateTime.Now;
            DataTable posTable = new DataTable();
            new SqlDataAdapter("select ID,POS_DESC from POS_POS_MST where status='A'", @global.conn).Fill(posTable);
            this.cboPointofSale.DisplayMember = "POS_DESC";
            this.cboPointofSale.ValueMember = "ID";
            this.cboPointofSale.DataSource = posTable;
            DataTable storeTable = new DataTable();
            new SqlDataAdapter("select S_CODE,S_NAME from POS_STORE_MST where status='A'", @global.conn).Fill(storeTable);
            this.cboStore.DisplayMember = "S_NAME";
            this.cboStore.ValueMember = "S_CODE";
            // Binding the store list can raise cboStore_SelectedIndexChanged while both lists are
            // bound, filling txtRefno from the first outlet and store.
            this.cboStore.DataSource = storeTable;
            // Blanking the outlet text makes the user pick one; Show, Save and Checklist each
            // refuse to run while this text is empty.
            this.cboPointofSale.Text = "";
            this.ColorButton();
        }

        /// <summary>
        /// Returns the item's main unit code, or "" if the item ID has no row. It is the target
        /// unit for conversion and the unit kept for each ingredient.
        /// </summary>
        private string finduom(string itemcode)
        {
            string str = "";
            SqlCommand command = new SqlCommand();
            command.CommandText = "select Main_Unit from POS_INV_ITEM_MST where ID=@itemcode";
            command.Parameters.AddWithValue("@itemcode", itemcode);
            command.Connection = @global.conn;
            // The reader is disposed before returning because the next query reuses @global.conn,
            // and an open reader blocks other commands on a SqlConnection unless multiple active
            // result sets are enabled.
            SqlDataReader reader = command.ExecuteReader();
            if (reader.Read())
            {
                str = reader["Main_Unit"].ToString();
            }
            reader.Dispose();
            command.Dispose();
            return str;
        }

        /// <summary>
        /// Returns the inventory item's name, or "" if no row matches.
        /// </summary>
        private string findItemName(string itemcode)
        {
            string str = "";
            SqlCommand command = new SqlCommand();
            command.CommandText = "select Name from POS_INV_ITEM_MST where ID=@itemcode";
            command.Parameters.AddWithValue("@itemcode", itemcode);
            command.Connection = @global.conn;
            SqlDataReader reader = command.ExecuteReader();
            if (reader.Read())
            {
                str = reader["Name"].ToString();
            }
            reader.Dispose();
            command.Dispose();
            return str;
        }

        /// <summary>
        /// Rebuilds the grid with the total consumption of each ingredient for the chosen date,
        /// outlet and store.
        /// </summary>
        private void btnShow_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.cboPointofSale.Text == "")
                {
                    MessageBox.Show("Select Outlet", "Outlet");
                }
                else if (this.cboStore.Text == "")
                {
                    MessageBox.Show("Select Store", "Store");
                }
                else
                {
                    // Clearing first stops a second Show from adding to the rows of the first.
                    this.grd.Rows.Clear();
                    DataTable table = new DataTable("Consumption");
                    table.Clear();
                    // Working table with one row per ingredient: its code, main unit and running
                    // total in that unit.
                    table.Columns.Add("ItemCode", typeof(string));
                    table.Columns.Add("UOM", typeof(string));
                    table.Columns.Add("Cons", typeof(double));
                    // Joins order headers to order lines on outlet, date and order number, skips
                    // headers with status 'C', and totals quantity per sold item for one date and
                    // outlet.
                    SqlDataAdapter saleAdapter = new SqlDataAdapter("select b.ItemID as ITEM_Code,sum(Item_Qty)as qty from POS_ORDER_TRN_DATA a,POS_ITEM_TRN_DATA b where a.POSID=b.POSID and a.dt=b.dt and a.Order_no=b.order_no and a.Sts<>'C' and a.dt=@dt and a.POSID=@posid group by  ItemID", @global.conn);
                    saleAdapter.SelectCommand.Parameters.AddWithValue("@dt", this.dateTimePicker1.Value.ToString("yyyy/MM/dd"));
                    saleAdapter.SelectCommand.Parameters.AddWithValue("@posid", this.cboPointofSale.SelectedValue.ToString());
                    DataSet saleSet = new DataSet();
                    saleAdapter.Fill(saleSet);
                    foreach (DataRow row in saleSet.Tables[0].Rows)
                    {
                        double num = 0.0;
                        DataSet set = new DataSet();
                        // Only recipe lines whose INV_LOC is the chosen store count, so an item
                        // with no recipe rows for that store adds nothing.
                        SqlDataAdapter ingredientAdapter = new SqlDataAdapter("select * from POS_Ingredient_Master where SAL_CODE=@salcode  and INV_LOC=@invloc", @global.conn);
                        ingredientAdapter.SelectCommand.Parameters.AddWithValue("@salcode", row["Item_Code"].ToString());
                        ingredientAdapter.SelectCommand.Parameters.AddWithValue("@invloc", this.cboStore.SelectedValue.ToString());
                        ingredientAdapter.Fill(set);
                        foreach (DataRow row2 in set.Tables[0].Rows)
                        {
                            DataRow row3;
                            bool flag = false;
                            // A linear search merges each ingredient into the row already made for
                            // it, so an ingredient shared by several dishes ends up as one grid
                            // row.
                            foreach (DataRow row4 in table.Rows)
                            {
                                if (row4["ItemCode"].ToString() != row2["INV_CODE"].ToString()) continue;
                                flag = true;
                                // Example, with INV_UOM already the main unit: dish A sold 3 at
                                // 0.2 per portion gives 0.6, dish B sold 2 at 0.5 gives 1.0, and
                                // the row reaches 1.6.
                                num = Convert.ToDouble(row2["INV_QTY"]) * Convert.ToDouble(row["qty"]);
                                string fromUom = this.finduom(row2["INV_CODE"].ToString());
                                num = @global.UOM_Conversion(row2["INV_UOM"].ToString(), fromUom, num);
                                row4.SetField<string>("Cons", (Convert.ToDouble(row4["Cons"])+num).ToString());
                                break;
                            }
                            if (flag)
                                continue;
                            // On the ingredient's first appearance its main unit is stored, and
                            // the same unit is used as the conversion target later on.
                            row3 = table.NewRow();
                            row3["ItemCode"] = row2["INV_CODE"].ToString();
                            row3["UOM"] = this.finduom(row2["INV_CODE"].ToString());
                            num = Convert.ToDouble(row2["INV_QTY"]) * Convert.ToDouble(row["qty"]);
                            row3["Cons"] = @global.UOM_Conversion(row2["INV_UOM"].ToString(), row3["UOM"].ToString(), num);
                            table.Rows.Add(row3);
                        }
                    }
                    foreach (DataRow row5 in table.Rows)
                    {
                        // The grid keeps its blank new-row placeholder last, so after Add the row
                        // just added is at Count - 2. For example, the first Add leaves Count at
                        // 2, and values go to index 0.
                        this.grd.Rows.Add();
                        this.grd.Rows[this.grd.Rows.Count - 2].Cells[0].Value = row5["ItemCode"].ToString();
                        this.grd.Rows[this.grd.Rows.Count - 2].Cells[1].Value = this.findItemName(row5["ItemCode"].ToString());
                        this.grd.Rows[this.grd.Rows.Count - 2].Cells[2].Value = row5["Cons"].ToString();
                        this.grd.Rows[this.grd.Rows.Count - 2].Cells[3].Value = @global.GetUOMDesc(row5["UOM"].ToString());
                        // Quantity on hand comes from @global.findQOH for this ingredient, store
                        // and date.
                        this.grd.Rows[this.grd.Rows.Count - 2].Cells[4].Value = @global.findQOH(row5["ItemCode"].ToString(), this.cboStore.SelectedValue.ToString(), this.dateTimePicker1.Value);
                    }
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message.ToString(), "Error");
            }
        }

        /// <summary>
        /// Paints each data cell with a diagonal gradient, then draws only its border and content.
        /// Header cells (row or column index -1) keep the default painting.
        /// </summary>
        private void grd_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if ((e.RowIndex != -1) && !(e.ColumnIndex == -1))
            {
                Brush brush = new LinearGradientBrush(e.CellBounds, @global.objmain.Get_grdbackcolor(), @global.objmain.Get_grdforecolor(), LinearGradientMode.ForwardDiagonal);
                e.Graphics.FillRectangle(brush, e.CellBounds);
                e.Paint(e.CellBounds, DataGridViewPaintParts.Border | DataGridViewPaintParts.ContentForeground);
                // Handled stops the grid's own painting from covering the gradient.
                e.Handled = true;
            }
        }

        bool EditMode=false;
        /// <summary>
        /// Sets txtRefno and EditMode for the current outlet, date and store. If no outlet is
        /// selected, SelectedValue is null and ToString throws before anything is set, so the catch
        /// leaves txtRefno as it was.
        /// </summary>
        private void editmodecal()
        {
            try
            {
                EditMode = false;
                // This key (outlet-ddMMyyyy-store) matches the @Remark sent to COSAVENew. An
                // existing entry with the same remark marks this day, outlet and store as already
                // posted. In that case the stored REF_NO replaces the generated one so that
                // posting edits the entry; otherwise the reference number is generated for the
                // outlet chosen now, which may have changed after the store.
                string storename = cboPointofSale.SelectedValue.ToString() + "-" + this.dateTimePicker1.Value.ToString("ddMMyyyy") + "-" + cboStore.SelectedValue?.ToString();
                txtRefno.Text = this.cboStore.SelectedValue.ToString() + this.dateTimePicker1.Value.ToString("ddMMyyyy") + this.cboPointofSale.SelectedValue.ToString();
                SqlCommand cmd = new SqlCommand();
                cmd.CommandText = "Select * from POS_INV_BILL_TRN where remark=@remark";
                cmd.Parameters.AddWithValue("@remark", storename);
                cmd.Connection = @global.conn;
                // The remark is the only lookup key, so the first matching row supplies REF_NO.
                var v = cmd.ExecuteReader();
                if (v.Read())
                {
                    EditMode = true;
                    txtRefno.Text = v["REF_NO"].ToString();
                }
                v.Dispose();
                cmd.Dispose();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Posts the consumption shown in the grid through the COSAVENew stored procedure, then
        /// clears the form.
        /// </summary>
        private void btnPostconsumption_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.cboPointofSale.Text == "")
                {
                    MessageBox.Show("Select Outlet", "Outlet");
                }
                else if (this.cboStore.Text == "")
                {
                    MessageBox.Show("Store Can't be Blank", "Store");
                }
                else
                {
                    // This must run before the blank check, because it fills txtRefno with the
                    // saved reference number or the one generated for this outlet.
                    editmodecal();

                    if (txtRefno.Text == "")
                    {
                        MessageBox.Show("Reference No Can't be Blank", "Reference No");
                        return;
                    }


                    bool flag = false;
                    // @global.Item() supplies the empty table shape passed as @tmpitem, with the
                    // columns filled below.
                    DataTable itemtable = @global.Item();
                    // The loop also reaches the grid's placeholder row, which is skipped because
                    // its code cell is empty.
                    for (int i = 0; i <= (this.grd.Rows.Count - 1); i++)
                    {
                        if (this.grd.Rows[i].Cells[0].FormattedValue.ToString() != "")
                        {
                            DataRow row = itemtable.NewRow();
                            row["ITEMID"] = this.grd.Rows[i].Cells[0].FormattedValue.ToString();
                            // The quantity is taken as the text shown in the grid, as
                            // btnShow_Click left it or as the user edited it.
                            row["ITEM_QTY"] = this.grd.Rows[i].Cells[2].FormattedValue.ToString();
                            row["ITEM_RATE"] = 0;
                            row["DISC"] = 0;
                            row["Remark"] = "";
                            // Column 3 holds the unit description from @global.GetUOMDesc, so it
                            // is turned back into a unit code here.
                            row["Extra1"] = @global.GetUOMCode(this.grd.Rows[i].Cells[3].FormattedValue.ToString());
                            itemtable.Rows.Add(row);
                            flag = true;
                        }
                    }
                    if (!flag)
                    {
                        MessageBox.Show("Select Item then Try Again", "Item Blank");
                    }
                    else
                    {
                        EditMode = true;
                        // The remark is built with the same outlet-ddMMyyyy-store pattern that
                        // editmodecal searches for, so a later post for the same day, outlet and
                        // store finds this one.
                        SqlCommand command2 = new SqlCommand("COSAVENew", @global.conn);
                        command2.CommandType = CommandType.StoredProcedure;
                        command2.Parameters.Add("@Remark", SqlDbType.NVarChar).Value = cboPointofSale.SelectedValue.ToString() + "-" + this.dateTimePicker1.Value.ToString("ddMMyyyy") + "-" + cboStore.SelectedValue?.ToString();
                        command2.Parameters.Add("@uid", SqlDbType.NVarChar).Value = @global.objmain.GetUID();
                        command2.Parameters.Add("@dt", SqlDbType.DateTime).Value = this.dateTimePicker1.Value.ToString("yyyy/MM/dd");
                        command2.Parameters.Add("@Propertyid", SqlDbType.NVarChar).Value = @global.objmain.getPropertyID();
                        command2.Parameters.Add("@Store", SqlDbType.NVarChar).Value = this.cboStore.SelectedValue;
                        // AddWithValue with a DataTable sends it as a table-valued parameter.
                        command2.Parameters.AddWithValue("@tmpitem", itemtable);
                        if (EditMode)
                        {
                            command2.Parameters.Add("@EFLAG", SqlDbType.NVarChar).Value = "E";
                            command2.Parameters.Add("@ERefNo", SqlDbType.NVarChar).Value = txtRefno.Text;
                        }
                        else
                        {
                            command2.Parameters.Add("@EFLAG", SqlDbType.NVarChar).Value = "N";
                            command2.Parameters.Add("@ERefNo", SqlDbType.NVarChar).Value = txtRefno.Text;
                        }
                        command2.ExecuteNonQuery();

                        // A successful post clears the grid, both selections and the reference
                        // number.
                        btncancel_Click(this, new EventArgs());
                    }
                }
            }
            catch (Exception exception)
            {
                MessageBox.Show(exception.Message.ToString(), "Error");
            }
        }

        /// <summary>
        /// Empties the grid, both combo texts and the reference number without touching the
        /// database.
        /// </summary>
        private void btncancel_Click(object sender, EventArgs e)
        {
            this.grd.Rows.Clear();
            this.cboPointofSale.Text = "";
            this.cboStore.Text = "";
            txtRefno.Text = "";
            
        }

        /// <summary>
        /// Leaving the store box checks for an earlier posting at once, so txtRefno shows the saved
        /// reference before the user saves.
        /// </summary>
        private void cboStore_Leave(object sender, EventArgs e)
        {
            editmodecal();
        }

        /// <summary>
        /// KeyPreview is on, so Escape pressed in any control asks to close the form.
        /// </summary>
        private void frmconsumptionfromSale_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '\x001b')
            {
                DialogResult result = MessageBox.Show("Sure to Exit", "Exit", MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    this.Close();
                }
            }
        }

        private void cboStore_SelectedIndexChanged(object sender, EventArgs e)
        {
            try
            {
                if ((this.cboPointofSale.SelectedValue != null) && (this.cboStore.SelectedValue != null))
                {
                    // The reference number is made from store code + ddMMyyyy + outlet, for
                    // example store 1 and outlet 2 on 05/03/2024 give "1050320242", so outlets
                    // posting the same store and day keep entries of their own. It is only filled
                    // once both combo boxes have a selection.
                    this.txtRefno.Text = this.cboStore.SelectedValue.ToString() + this.dateTimePicker1.Value.ToString("ddMMyyyy") + this.cboPointofSale.SelectedValue.ToString();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// A new date makes a fresh reference number. A saved REF_NO for that date is only restored
        /// when editmodecal runs again, on leaving the store box or on saving.
        /// </summary>
        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                if ((this.cboPointofSale.SelectedValue != null) && (this.cboStore.SelectedValue != null))
                {
                    this.txtRefno.Text = this.cboStore.SelectedValue.ToString() + this.dateTimePicker1.Value.ToString("ddMMyyyy") + this.cboPointofSale.SelectedValue.ToString();
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Returns the ITEM_Name of the code in POS_INGREDIENT, or "" if there is none; the
        /// checklist uses it for the sold item's name.
        /// </summary>
        private string finditemnamefinal(string itemcode)
        {
            string str = "";
            SqlCommand command = new SqlCommand();
            command.CommandText = "select ITEM_Name from POS_INGREDIENT where ITEM_CODE=@itemcode";
            command.Parameters.AddWithValue("@itemcode", itemcode);
            command.Connection = @global.conn;
            SqlDataReader reader = command.ExecuteReader();
            if (reader.Read())
            {
                str = reader["ITEM_Name"].ToString();
            }
            reader.Dispose();
            command.Dispose();
            return str;
        }

        /// <summary>
        /// Builds and shows a report with one row for each pair of sold item and ingredient. Unlike
        /// Show, nothing is merged, so the sold item that caused each amount stays visible.
        /// </summary>
        private void btnchecklist_Click(object sender, EventArgs e)
        {
            if (this.cboPointofSale.Text == "")
            {
                MessageBox.Show("Select Outlet", "Outlet");
            }
            else if (this.cboStore.Text == "")
            {
                MessageBox.Show("Select Store", "Store");
            }
            else
            {
                DataTable table = new DataTable("Consumption");
                table.Columns.Add("itemCode", typeof(string));
                table.Columns.Add("itemname", typeof(string));
                table.Columns.Add("qty", typeof(double));
                table.Columns.Add("unit", typeof(string));
                table.Columns.Add("mainitem", typeof(string));
                table.Columns.Add("mainitemname", typeof(string));
                table.Columns.Add("mainqty", typeof(double));
                SqlDataAdapter adapter = new SqlDataAdapter("select b.ItemID as ITEM_Code,sum(Item_Qty)as qty from POS_ORDER_TRN_DATA a,POS_ITEM_TRN_DATA b where a.POSID=b.POSID and a.dt=b.dt and a.Order_no=b.order_no and a.Sts<>'C' and a.dt=@dt and a.POSID=@posid group by  ItemID", @global.conn);
                adapter.SelectCommand.Parameters.AddWithValue("@dt", this.dateTimePicker1.Value.ToString("yyyy/MM/dd"));
                adapter.SelectCommand.Parameters.AddWithValue("@posid", this.cboPointofSale.SelectedValue.ToString());
                DataSet saleSet = new DataSet();
                adapter.Fill(saleSet);
                foreach (DataRow row in saleSet.Tables[0].Rows)
                {
                    double num = 0.0;
                    SqlDataAdapter ingredientAdapter = new SqlDataAdapter("select * from POS_Ingredient_Master where SAL_CODE=@salcode  and INV_LOC=@invloc", @global.conn);
                    ingredientAdapter.SelectCommand.Parameters.AddWithValue("@salcode", row["Item_Code"].ToString());
                    ingredientAdapter.SelectCommand.Parameters.AddWithValue("@invloc", this.cboStore.SelectedValue.ToString());
                    DataSet set = new DataSet();
                    ingredientAdapter.Fill(set);
                    foreach (DataRow row2 in set.Tables[0].Rows)
                    {
                        // Same arithmetic as Show: portion quantity times quantity sold, converted
                        // from INV_UOM into the ingredient's main unit.
                        num = Convert.ToDouble(row2["INV_QTY"]) * Convert.ToDouble(row["qty"]);
                        string uom = this.finduom(row2["INV_CODE"].ToString());
                        num = @global.UOM_Conversion(row2["INV_UOM"].ToString(), uom, num);
                        DataRow row3 = table.NewRow();
                        row3["itemCode"] = row2["INV_CODE"].ToString();
                        row3["itemname"] = this.findItemName(row2["INV_CODE"].ToString());
                        row3["qty"] = num;
                        row3["unit"] = @global.GetUOMDesc(uom);
                        row3["mainitem"] = row2["SAL_CODE"].ToString();
                        row3["mainitemname"] = this.finditemnamefinal(row2["SAL_CODE"].ToString());
                        // The sold item's total quantity is repeated on each of its ingredient
                        // rows.
                        row3["mainqty"] = Convert.ToDouble(row["qty"]);
                        table.Rows.Add(row3);
                    }
                }
                ReportDocument document = new ReportDocument();
                // The report file is loaded from the RPT folder next to the executable.
                document.Load(Application.StartupPath + "/RPT/POS_INV_CON_VERI.rpt");
                document.SetDataSource(table);
                adapter = new SqlDataAdapter("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", @global.conn);
                DataSet companySet = new DataSet();
                adapter.Fill(companySet);
                // The first subreport gets the company name and address rows from POS_COMP.
                document.Subreports[0].SetDataSource(companySet.Tables[0]);
                // The heading is wrapped in single quotes so the report formula reads it as a text
                // literal.
                document.DataDefinition.FormulaFields["hd"].Text = "'Consumption Checklist Rerort For " + this.dateTimePicker1.Value.ToString("dd/MM/yyyy") + " '";
                @global.objmain.showReportViewer(document);
            }
        }
    }
}
