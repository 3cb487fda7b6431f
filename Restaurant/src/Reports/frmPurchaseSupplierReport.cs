/*
 * Builds a purchase report of goods-received and supplier-purchase lines, filtered by date range,
 * optional store, optional item range and optional vendor range, and shows it in a Crystal Reports
 * viewer. Load fills the store list, picks the configured default store and styles the buttons.
 * The lookup buttons write chosen item or vendor IDs into the range boxes. OK picks one of eight
 * query texts from which boxes are filled, copies the result into a typed table, loads one of two
 * report layouts, adds company details to the first subreport and hands the report to the shared
 * viewer.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using CrystalDecisions.CrystalReports.Engine;
namespace Restaurant.Reports
{
    public partial class frmPurchaseSupplierReport : Form
    {
        public frmPurchaseSupplierReport()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Paints the whole client area with a vertical gradient between the two theme colours, so
        /// every repaint refreshes the background. If getting the colours or drawing fails, the
        /// exception is ignored and the form keeps whatever background was already drawn.
        /// </summary>
        private void frmPurchaseSupplierReport_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                using (Brush br = new System.Drawing.Drawing2D.LinearGradientBrush(this.ClientRectangle, global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90F))
                {
                    e.Graphics.FillRectangle(br, this.ClientRectangle);
                }
            }
            catch (Exception ex)
            {
            }
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Both bitmaps take their size from btnClose. This works for OK because the two buttons
        /// share the same 104x43 size in the designer. If either button is resized, this code would
        /// need its own size.
        /// </summary>
        private void ColorButton()
        {
            Bitmap btn = new Bitmap(btnClose.Width, btnClose.Height);
            using (Graphics _grp = Graphics.FromImage(btn))
            {
                Rectangle btn_area = new Rectangle(0, 0, btn.Width, btn.Height);
                using (Brush brush = new System.Drawing.Drawing2D.LinearGradientBrush(btn_area, global.objmain.Get_btnbackcolor1(), global.objmain.Get_btnbackcolor2(), System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                {
                    _grp.FillRectangle(brush, btn_area);
                }
            }
            // OK uses the theme's button colours; Close gets a fixed red-to-dark-red gradient with
            // white text.
            btnOK.BackgroundImage = btn;
            btnOK.ForeColor = global.objmain.Get_btnForecolor();
            Bitmap btn1 = new Bitmap(btnClose.Width, btnClose.Height);
            using (Graphics _grp = Graphics.FromImage(btn1))
            {
                Rectangle btn_area = new Rectangle(0, 0, btn1.Width, btn1.Height);
                using (Brush brush = new System.Drawing.Drawing2D.LinearGradientBrush(btn_area, System.Drawing.Color.Red, System.Drawing.Color.DarkRed, System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                {
                    _grp.FillRectangle(brush, btn_area);
                }
            }
            btnClose.BackgroundImage = btn1;
            btnClose.ForeColor = System.Drawing.Color.White;
        }
        /// <summary>
        /// Runs once when the form opens. Any failure here is shown in a message box, and the later
        /// steps are skipped; for example, the buttons keep their default look if the store query
        /// fails.
        /// </summary>
        private void frmPurchaseSupplierReport_Load(object sender, EventArgs e)
        {
            try
            {
                global.setFormLabel(this);
                dtpfrom.Value = global.objmain.Get_SYSDATE();
                dtpto.Value = global.objmain.Get_SYSDATE();
                DataTable dt = new DataTable();
                // Only stores with status 'A' appear, shown by S_NAME, with S_Code as the selected
                // value used later for @store.
                SqlDataAdapter da = new SqlDataAdapter("Select S_Code,S_NAME  from POS_STORE_MST where status='A'", global.conn);
                // The table is bound before it is filled. The binding sees rows as they are added,
                // so the list shows them once Fill returns.
                cbostore.DataSource = dt;
                da.Fill(dt);
                cbostore.DisplayMember = "S_NAME";
                cbostore.ValueMember = "S_Code";
                SqlCommand cmd = new SqlCommand();
                cmd.CommandText = "Select * from POS_Config";
                cmd.Connection = global.conn;
                SqlDataReader Dr = cmd.ExecuteReader();
                // Only the first POS_Config row is read. Its def_Store selects the default store
                // when it matches an S_Code. If it matches none, SelectedItem is null and the text
                // becomes empty, which makes OK run the queries without a store filter.
                if (Dr.Read())
                {
                    cbostore.SelectedValue = Dr["def_Store"].ToString(); cbostore.Text = cbostore.SelectedItem == null ? "" : cbostore.GetItemText(cbostore.SelectedItem);
                }
                Dr.Dispose();
                cmd.Dispose();
                // Called last, after the data steps, so it is skipped if any of them throws.
                ColorButton();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }
        /// <summary>
        /// The text returned by the lookup replaces the box contents; the box can also be typed
        /// into directly.
        /// </summary>
        private void btnhelpFrom_Click(object sender, EventArgs e)
        {
            txtFrom.Text = global.objmain.Help_TwoColumn("POS_INV_ITEM_MST", "ID", "Name", "Item Code", "Item Description", "Item Help", 150, 300,"");
        }

        private void btnhelpto_Click(object sender, EventArgs e)
        {
            TxtTo.Text = global.objmain.Help_TwoColumn("POS_INV_ITEM_MST", "ID", "Name", "Item Code", "Item Description", "Item Help", 150, 300,"");
        }

        /// <summary>
        /// Vendor lookups pass "Flag='V'" as the last argument, while the item lookups pass an
        /// empty string there.
        /// </summary>
        private void btnsuppfrom_Click(object sender, EventArgs e)
        {
            txtFromSupplier.Text = global.objmain.Help_TwoColumn("POS_Vendor_MST", "ID", "Name", "Vendor ID", "Vendor Description", "Vendor Help", 150, 300,"Flag='V'");
        }

        private void btnsuppto_Click(object sender, EventArgs e)
        {
            txtToSupplier.Text = global.objmain.Help_TwoColumn("POS_Vendor_MST", "ID", "Name", "Vendor ID", "Vendor Description", "Vendor Help", 150, 300,"Flag='V'");
        }

        /// <summary>
        /// Builds the report on each click from the current state of the filters. Any exception
        /// from the query, the row copy or report loading ends in an error message box.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // The typed column set here is what the report layouts bind to. Renaming or
                // retyping a column changes what the .rpt files receive.
                DataTable dtt = new DataTable("TransactionRegister");
                dtt.Clear();
                dtt.Columns.Add("DT", typeof(System.DateTime));
                dtt.Columns.Add("RefNo", typeof(System.String));
                dtt.Columns.Add("Supplier", typeof(System.String));
                dtt.Columns.Add("ItemCode", typeof(System.String));
                dtt.Columns.Add("ItemName", typeof(System.String));
                dtt.Columns.Add("Qty", typeof(double));
                dtt.Columns.Add("Rate", typeof(double));
                dtt.Columns.Add("SuppRefNo", typeof(System.String));
                dtt.Columns.Add("BatchNo", typeof(System.String));
                dtt.Columns.Add("Total", typeof(double));
                dtt.Columns.Add("Taxes", typeof(double));
                dtt.Columns.Add("Discount", typeof(double));
                dtt.Columns.Add("Dis", typeof(double));
                dtt.Columns.Add("Tax", typeof(double));
                dtt.Columns.Add("Paymode", typeof(System.String));
                dtt.Columns.Add("UOM", typeof(System.String));
                DataRow dr;
                DataSet ds = new DataSet();
                SqlDataAdapter da;
                // Three tests choose among eight query texts. A store filter applies when the
                // combo text is non-empty. A vendor range applies when at least one vendor box has
                // text. An item range applies only when both item boxes have text. Example: store
                // chosen, vendor boxes empty, only the From item filled gives the store-only query
                // with no item range.
                if (cbostore.Text != "")
                {
                    if (txtFromSupplier.Text == "" && txtToSupplier.Text == "")
                    {
                        if (txtFrom.Text != "" && TxtTo.Text != "")
                            da = new SqlDataAdapter("SELECT a.DT as dat,a.REF_NO as refno,d.name as supplier,b.code,c.Name as item,b.Qty,b.Rate,a.Supp_RefNo,b.Batch_No,a.Amount,b.DISC,b.Taxes,a.Discount,a.Tax,a.Pay_Mode,b.UOM FROM POS_INV_Bill_trn a,POS_inv_item_trn b,POS_inv_Item_mst c,POS_vendor_mst d where a.dt=b.dt and a.ref_NO=b.ref_NO and a.Property_ID=b.Property_ID and b.code=c.ID and a.VENDORID=d.ID and a.dt >='" + dtpfrom.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dtpto.Value.ToString("yyyy/MM/dd") + "' and a.Property_ID=" + global.objmain.Get_PropertyId().ToString() + " and a.trn_type in('GR','SP') and a.S_code=@store and b.code>=@fromItem and b.code<=@toItem ", global.conn);
                        else
                            da = new SqlDataAdapter("SELECT a.DT as dat,a.REF_NO as refno,d.name as supplier,b.code,c.Name as item,b.Qty,b.Rate,a.Supp_RefNo,b.Batch_No,a.Amount,b.DISC,b.Taxes,a.Discount,a.Tax,a.Pay_Mode,b.UOM  FROM POS_INV_Bill_trn a,POS_inv_item_trn b,POS_inv_Item_mst c,POS_vendor_mst d where a.dt=b.dt and a.ref_NO=b.ref_NO and a.Property_ID=b.Property_ID and b.code=c.ID and a.VENDORID=d.ID and a.dt >='" + dtpfrom.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dtpto.Value.ToString("yyyy/MM/dd") + "' and a.Property_ID=" + global.objmain.Get_PropertyId().ToString() + " and a.trn_type in('GR','SP') and a.S_code=@store ", global.conn);
                    }
                    else
                    {
                        // In this branch the item range compares b.code, as in the branches without
                        // a vendor filter. The same From/To ID boxes therefore bound the same column
                        // whether or not a vendor range is given.
                        if (txtFrom.Text != "" && TxtTo.Text != "")
                            da = new SqlDataAdapter("SELECT a.DT as dat,a.REF_NO as refno,d.name as supplier,b.code,c.Name as item,b.Qty,b.Rate,a.Supp_RefNo,b.Batch_No,a.Amount,b.DISC,b.Taxes,a.Discount,a.Tax,a.Pay_Mode,b.UOM  FROM POS_INV_Bill_trn a,POS_inv_item_trn b,POS_inv_Item_mst c,POS_vendor_mst d where a.dt=b.dt and a.ref_NO=b.ref_NO and a.Property_ID=b.Property_ID and b.code=c.ID and a.VENDORID=d.ID and a.dt >='" + dtpfrom.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dtpto.Value.ToString("yyyy/MM/dd") + "' and a.Property_ID=" + global.objmain.Get_PropertyId().ToString() + " and a.trn_type in('GR','SP') and a.S_code=@store  and b.code>=@fromItem and b.code<=@toItem and d.ID>=@fromSupplier and d.ID<=@toSupplier  ", global.conn);
                        else
                            da = new SqlDataAdapter("SELECT a.DT as dat,a.REF_NO as refno,d.name as supplier,b.code,c.Name as item,b.Qty,b.Rate,a.Supp_RefNo,b.Batch_No,a.Amount,b.DISC,b.Taxes,a.Discount,a.Tax,a.Pay_Mode,b.UOM  FROM POS_INV_Bill_trn a,POS_inv_item_trn b,POS_inv_Item_mst c,POS_vendor_mst d where a.dt=b.dt and a.ref_NO=b.ref_NO and a.Property_ID=b.Property_ID and b.code=c.ID and a.VENDORID=d.ID and a.dt >='" + dtpfrom.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dtpto.Value.ToString("yyyy/MM/dd") + "' and a.Property_ID=" + global.objmain.Get_PropertyId().ToString() + " and a.trn_type in('GR','SP') and a.S_code=@store  and d.ID>=@fromSupplier and d.ID<=@toSupplier  ", global.conn);
                    }
                }
                else
                {
                    // Same four choices as above, without the a.S_code condition.
                    if (txtFromSupplier.Text == "" && txtToSupplier.Text == "")
                    {
                        if (txtFrom.Text != "" && TxtTo.Text != "")
                            da = new SqlDataAdapter("SELECT a.DT as dat,a.REF_NO as refno,d.name as supplier,b.code,c.Name as item,b.Qty,b.Rate,a.Supp_RefNo,b.Batch_No,a.Amount,b.DISC,b.Taxes,a.Discount,a.Tax,a.Pay_Mode,b.UOM  FROM POS_INV_Bill_trn a,POS_inv_item_trn b,POS_inv_Item_mst c,POS_vendor_mst d where a.dt=b.dt and a.ref_NO=b.ref_NO and a.Property_ID=b.Property_ID and b.code=c.ID and a.VENDORID=d.ID and a.dt >='" + dtpfrom.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dtpto.Value.ToString("yyyy/MM/dd") + "' and a.Property_ID=" + global.objmain.Get_PropertyId().ToString() + " and a.trn_type in('GR','SP')  and b.code>=@fromItem and b.code<=@toItem ", global.conn);
                        else
                            da = new SqlDataAdapter("SELECT a.DT as dat,a.REF_NO as refno,d.name as supplier,b.code,c.Name as item,b.Qty,b.Rate,a.Supp_RefNo,b.Batch_No,a.Amount,b.DISC,b.Taxes,a.Discount,a.Tax,a.Pay_Mode,b.UOM  FROM POS_INV_Bill_trn a,POS_inv_item_trn b,POS_inv_Item_mst c,POS_vendor_mst d where a.dt=b.dt and a.ref_NO=b.ref_NO and a.Property_ID=b.Property_ID and b.code=c.ID and a.VENDORID=d.ID and a.dt >='" + dtpfrom.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dtpto.Value.ToString("yyyy/MM/dd") + "' and a.Property_ID=" + global.objmain.Get_PropertyId().ToString() + " and a.trn_type in('GR','SP')  ", global.conn);
                    }
                    else
                    {
                        // When no store is chosen and a vendor range is given, the item master is
                        // joined on c.ID, as in the other six query texts.
                        if (txtFrom.Text != "" && TxtTo.Text != "")
                            da = new SqlDataAdapter("SELECT a.DT as dat,a.REF_NO as refno,d.name as supplier,b.code,c.Name as item,b.Qty,b.Rate,a.Supp_RefNo,b.Batch_No,a.Amount,b.DISC,b.Taxes,a.Discount,a.Tax,a.Pay_Mode,b.UOM  FROM POS_INV_Bill_trn a,POS_inv_item_trn b,POS_inv_Item_mst c,POS_vendor_mst d where a.dt=b.dt and a.ref_NO=b.ref_NO and a.Property_ID=b.Property_ID and b.code=c.ID and a.VENDORID=d.ID and a.dt >='" + dtpfrom.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dtpto.Value.ToString("yyyy/MM/dd") + "' and a.Property_ID=" + global.objmain.Get_PropertyId().ToString() + " and a.trn_type in('GR','SP')  and b.code>=@fromItem and b.code<=@toItem  and d.ID>=@fromSupplier and d.ID<=@toSupplier    ", global.conn);
                        else
                            da = new SqlDataAdapter("SELECT a.DT as dat,a.REF_NO as refno,d.name as supplier,b.code,c.Name as item,b.Qty,b.Rate,a.Supp_RefNo,b.Batch_No,a.Amount,b.DISC,b.Taxes,a.Discount,a.Tax,a.Pay_Mode,b.UOM  FROM POS_INV_Bill_trn a,POS_inv_item_trn b,POS_inv_Item_mst c,POS_vendor_mst d where a.dt=b.dt and a.ref_NO=b.ref_NO and a.Property_ID=b.Property_ID and b.code=c.ID and a.VENDORID=d.ID and a.dt >='" + dtpfrom.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dtpto.Value.ToString("yyyy/MM/dd") + "' and a.Property_ID=" + global.objmain.Get_PropertyId().ToString() + " and a.trn_type in('GR','SP')  and d.ID>=@fromSupplier and d.ID<=@toSupplier ", global.conn);
                    }
                }
                // All four range parameters are always added, whether or not the chosen text uses
                // them. Empty boxes are bound as empty strings.
                da.SelectCommand.Parameters.AddWithValue("@fromItem", txtFrom.Text);
                da.SelectCommand.Parameters.AddWithValue("@toItem", TxtTo.Text);
                da.SelectCommand.Parameters.AddWithValue("@fromSupplier", txtFromSupplier.Text);
                da.SelectCommand.Parameters.AddWithValue("@toSupplier", txtToSupplier.Text);
                // @store is added under the same test that chose a query containing @store. The
                // two conditions must stay in step, or a query would reference an undeclared
                // parameter.
                if (cbostore.Text != "")
                    da.SelectCommand.Parameters.AddWithValue("@store", cbostore.SelectedValue.ToString());
                da.Fill(ds);
                // Each field is turned into a string and stored in a typed column. DataRow
                // converts it back to DateTime or double. Column names are matched without regard
                // to case, so "dt" finds "DT" and "Disc" finds "DISC".
                foreach (DataRow dr1 in ds.Tables[0].Rows)
                {
                    dr = dtt.NewRow();
                    dr["dt"] = dr1["dat"].ToString();
                    dr["Refno"] = dr1["refno"].ToString();
                    dr["Supplier"] = dr1["supplier"].ToString();
                    dr["ItemCode"] = dr1["code"].ToString();
                    dr["ItemName"] = dr1["item"].ToString();
                    dr["Qty"] = dr1["Qty"].ToString();
                    dr["Rate"] = dr1["Rate"].ToString();
                    dr["SuppRefNo"] = dr1["Supp_RefNo"].ToString();
                    dr["BatchNo"] = dr1["Batch_No"].ToString();
                    // The bill-level Amount, Discount and Tax from the header table go to Total,
                    // Dis and Tax. The line-level DISC and Taxes from the item table go to
                    // Discount and Taxes below.
                    dr["Total"] = dr1["Amount"].ToString();
                    dr["Dis"] = dr1["Discount"].ToString();
                    dr["Tax"] = dr1["Tax"].ToString();
                    dr["Paymode"] = dr1["Pay_Mode"].ToString();
                    dr["UOM"] = dr1["UOM"].ToString();
                    // A null database value gives an empty string from ToString, so DISC or Taxes
                    // is stored as 0 in that case instead of an empty value.
                    if (dr1["Disc"].ToString() != "")
                        dr["Discount"] = dr1["Disc"].ToString();
                    else
                        dr["Discount"] = 0;
                    if (dr1["Taxes"].ToString() != "")
                        dr["Taxes"] = dr1["Taxes"].ToString();
                    else
                        dr["Taxes"] = 0;
                    dtt.Rows.Add(dr);
                }
                ReportDocument rptH = new ReportDocument();
                // The Detail option loads the transaction-register layout, and Vendor Wise Item
                // loads the item layout. Both files are read from the RPT folder under the
                // application's startup directory.
                if (optdetail.Checked)
                    rptH.Load(Application.StartupPath + "/RPT/rerP_Transaction_RegisterVendor.rpt");
                else if (optvendoritem.Checked)
                    rptH.Load(Application.StartupPath + "/RPT/rerP_Vendor_Item_Purchase.rpt");
                // The data source is set after the layout is loaded, since SetDataSource applies
                // to the loaded report.
                rptH.SetDataSource(dtt);
                // Formula texts are Crystal string literals, so each value is wrapped in single
                // quotes.
                rptH.DataDefinition.FormulaFields["supp"].Text = "'Vendor'";
                rptH.DataDefinition.FormulaFields["suppRef"].Text = "'Vendor Ref. No.'";
                // The same adapter variable is reused for the company query. Its rows feed only
                // the first subreport, presumably a letterhead.
                da = new SqlDataAdapter("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", global.conn);
                DataSet dsCompany = new DataSet();
                da.Fill(dsCompany);
                rptH.Subreports[0].SetDataSource(dsCompany.Tables[0]);
                // The header shows the dates in day/month/year order, while the queries used
                // year/month/day.
                rptH.DataDefinition.FormulaFields["header"].Text = "'Purchase Register Supplier Wise from " + dtpfrom.Value.ToString("dd/MM/yyyy") + " to " + dtpto.Value.ToString("dd/MM/yyyy") + "'";
                global.objmain.showReportViewer(rptH);
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }
    }
}
