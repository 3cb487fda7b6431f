/*
 * Lets the user pick an outlet, a date range, a cashier or server and a detail or summary layout,
 * then queries sales and shows them in a Crystal Reports viewer. The form's Text picks the mode in
 * both the load handler and the OK handler. "Cashier Wise Sale Report" reports bills by cashier.
 * Any other text reports billed order items by server, with an optional cost-price valuation. The
 * load handler binds both combos and clears their text, and btnok_Click treats an empty combo text
 * as "no filter". All queries run on the shared global.conn.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;
using System.Data.SqlClient;
using System.Drawing.Drawing2D;

namespace Restaurant.Reports
{
    public partial class frmCashierStewardReport : Form
    {
        public frmCashierStewardReport()
        {
            InitializeComponent();
        }

        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();            
        }

        /// <summary>
        /// Fills the whole client area with a vertical gradient between the two form colours from
        /// global.objmain.
        /// </summary>
        private void frmCashierStewardReport_Paint(object sender, PaintEventArgs e)
        {
            // Any error while getting the colours or drawing is swallowed, so a paint pass never
            // raises an exception to the user.
            try
            {
                using (LinearGradientBrush brush = new LinearGradientBrush(ClientRectangle, global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90F))
                {
                    e.Graphics.FillRectangle(brush, ClientRectangle);
                }
            }
            catch
            {
            }

        }

        /// <summary>
        /// Paints the OK button with the configured button gradient and the Close button with a
        /// fixed red-to-dark-red gradient, each as a bitmap set as BackgroundImage.
        /// </summary>
        private void ColorButton()
        {
            // Both bitmaps are sized from btnclose. The designer gives both buttons the same 103
            // by 44 size, so the OK image fits too.
            Bitmap bit = new Bitmap(btnclose.Width, btnclose.Height);
            using (Graphics g = Graphics.FromImage(bit))
            {
                Rectangle fillRect = new Rectangle(0, 0, bit.Width, bit.Height);

                using (LinearGradientBrush brush = new LinearGradientBrush(fillRect, global.objmain.Get_btnbackcolor1(), global.objmain.Get_btnbackcolor2(),
                    LinearGradientMode.Vertical))
                {
                    g.FillRectangle(brush, fillRect);
                }
            }
            // The Graphics object is disposed by now, but the bitmap it drew on stays alive as the
            // button's background image.
            btnok.BackgroundImage = (Image)bit;
            btnok.ForeColor = global.objmain.Get_btnForecolor();

            //<-------close Button 
            Bitmap bit2 = new Bitmap(btnclose.Width, btnclose.Height);
            using (Graphics g = Graphics.FromImage(bit2))
            {
                Rectangle fillRect = new Rectangle(0, 0, bit2.Width, bit2.Height);
                using (LinearGradientBrush brush = new LinearGradientBrush(fillRect, Color.Red, Color.DarkRed,
                             LinearGradientMode.Vertical))
                {
                    g.FillRectangle(brush, fillRect);
                }
            }
            btnclose.BackgroundImage = (Image)bit2;
            btnclose.ForeColor = Color.White;
        }
        /// <summary>
        /// Runs once when the form opens. It sets the default date range, binds the outlet and
        /// person lookups and colours the buttons. Any failure is shown in a message box instead of
        /// closing the form.
        /// </summary>
        private void frmCashierStewardReport_Load(object sender, EventArgs e)
        {
            try
            {
                // This runs before the mode checks below, which compare this.Text against a fixed
                // title.
                global.setFormLabel(this);
                // Builds the text "01/<month>/<year>" from the system date and parses it with the
                // current culture to get the first day of that month. For month 3, the string is
                // "01/3/" followed by the year.
                dateTimePicker1.Value = Convert.ToDateTime("01" + "/" + (Convert.ToDateTime(global.objmain.Get_SYSDATE()).Month.ToString()) + "/" + Convert.ToDateTime(global.objmain.Get_SYSDATE()).Year.ToString());
                dateTimePicker2.Value = global.objmain.Get_SYSDATE();
                SqlDataAdapter da = new SqlDataAdapter("select ID,POS_DESC from POS_POS_MST order by ID", global.conn);
                DataTable dt = new DataTable();
                da.Fill(dt);
                // DisplayMember shows the description to the user, and ValueMember makes
                // SelectedValue return the ID used as @posid later.
                cbopos.DataSource = dt;
                cbopos.DisplayMember = "POS_DESC";
                cbopos.ValueMember = "ID";
                // Clearing the text after binding leaves no outlet shown. btnok_Click reads an
                // empty text as "all outlets".
                cbopos.Text = "";
                // An exact match on the form title selects cashier mode. Any other title falls to
                // the server branch.
                if (this.Text == "Cashier Wise Sale Report")
                {
                    SqlDataAdapter da1 = new SqlDataAdapter("select UserID,Name from POS_EMP_MST Where  DESG='Cashier'", global.conn);
                    DataTable dt1 = new DataTable();
                    da1.Fill(dt1);
                    cbocashier.DataSource = dt1;
                    cbocashier.DisplayMember = "Name";
                    cbocashier.ValueMember = "UserID";
                    cbocashier.Text = "";
                }
                else
                {
                    // Only server mode shows the valuation panel. In cashier mode cboValuation
                    // stays hidden and is never read.
                    panel3.Visible = true;
                    SqlDataAdapter da1 = new SqlDataAdapter("select UserID,Name from POS_EMP_MST Where  DESG='Server'", global.conn);
                    DataTable dt1 = new DataTable();
                    da1.Fill(dt1);
                    cbocashier.DataSource = dt1;
                    cbocashier.DisplayMember = "Name";
                    cbocashier.ValueMember = "UserID";
                    cbocashier.Text = "";
                    // The same combo and label are reused in server mode, so cbocashier holds
                    // server IDs here.
                    label3.Text = "Server";
                }

                ColorButton();

               
            }
            catch(Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }

        }

        /// <summary>
        /// Opens the two-column help lookup on POS_POS_MST, filtered to the current property ID,
        /// and puts the returned text into the outlet combo.
        /// </summary>
        private void btnposhelp_Click(object sender, EventArgs e)
        {
            cbopos.Text = global.objmain.Help_TwoColumn("POS_POS_MST", "POS_DESC", "ID", "Pos Description", "POS ID"
              , "Point of Sale Help", 100, 700,"Property_ID='"+global.objmain.Get_PropertyId().ToString()+"'");
        }
                
         /// <summary>
         /// Builds one of four SQL variants from whether the outlet and person combos are empty. It
         /// binds the parameters, fills a DataSet and loads the chosen Crystal report. Company
         /// details go into its first subreport, a header formula is set, and the report is handed
         /// to the viewer.
         /// </summary>
         private void btnok_Click(object sender, EventArgs e)
        {

            try
            {
                Cursor.Current = Cursors.WaitCursor;
                SqlCommand cmd= new SqlCommand();
                // This must match the title test in the load handler so the query matches how
                // cbocashier was filled.
                if (this.Text == "Cashier Wise Sale Report")
                {

                   SqlDataAdapter da;
                   // Four variants cover outlet present or absent times person present or absent.
                   // Each non-empty combo adds a WHERE term.
                   if (cbopos.Text == "")
                   {
                       if (cbocashier.Text == "")
                       {
                           // Cancelled bills ('C') report a total of 0. The single-letter status
                           // codes become readable text for the report.
                           da = new SqlDataAdapter("select B.POS_DESC ,DT,Bill_No,case a.sts when 'C' then 0 else tOTAL end as total ,case a.sts when 'B' then 'Pending' when 'P' then 'Paid' when 'C' then 'Cancelled' when 'Q' then 'Complimantary' when 'R' then 'Return' end  as STS,sHIFT,uid,tIME,disc FROM POS_bILL_trn_DATA A, POS_pos_mst B WHERE A.POSID=B.ID and DT>=@fromdt and DT<=@todt", global.conn);
                       }
                       else
                       {
                           da = new SqlDataAdapter("select B.POS_DESC ,DT,Bill_No,case a.sts when 'C' then 0 else tOTAL end as total,case a.sts when 'B' then 'Pending' when 'P' then 'Paid' when 'C' then 'Cancelled' when 'Q' then 'Complimantary' when 'R' then 'Return' end  as STS,sHIFT,uid,tIME,disc FROM POS_bILL_trn_DATA A, POS_pos_mst B WHERE a.UID=@uid and A.POSID=B.ID and DT>=@fromdt and DT<=@todt", global.conn);
                       }
                   }
                   else
                   {
                       if (cbocashier.Text == "")
                       {
                           da = new SqlDataAdapter("select B.POS_DESC ,DT,Bill_No,case a.sts when 'C' then 0 else tOTAL end as total,case a.sts when 'B' then 'Pending' when 'P' then 'Paid' when 'C' then 'Cancelled' when 'Q' then 'Complimantary' when 'R' then 'Return' end  as STS,sHIFT,uid,tIME,disc FROM POS_bILL_trn_DATA A, POS_pos_mst B WHERE A.POSID=B.ID  and DT>=@fromdt and DT<=@todt and a.POSID=@posid", global.conn);
                       }
                       else
                       {
                           da = new SqlDataAdapter("select B.POS_DESC ,DT,Bill_No,case a.sts when 'C' then 0 else tOTAL end as total,case a.sts when 'B' then 'Pending' when 'P' then 'Paid' when 'C' then 'Cancelled' when 'Q' then 'Complimantary' when 'R' then 'Return' end  as STS,sHIFT,uid,tIME,disc FROM POS_bILL_trn_DATA A, POS_pos_mst B WHERE a.UID=@uid and A.POSID=B.ID  and DT>=@fromdt and DT<=@todt and a.POSID=@posid", global.conn);
                       }
                   }
                   // The dates are passed as "yyyy/MM/dd" strings and compared with DT inclusively
                   // at both ends.
                   da.SelectCommand.Parameters.AddWithValue("@fromdt", dateTimePicker1.Value.ToString("yyyy/MM/dd"));
                   da.SelectCommand.Parameters.AddWithValue("@todt", dateTimePicker2.Value.ToString("yyyy/MM/dd"));
                   // @uid and @posid are added only under the same empty-text tests that chose the
                   // query. This keeps the parameter set equal to the placeholders in the SQL.
                   if (cbocashier.Text != "")
                       da.SelectCommand.Parameters.AddWithValue("@uid", cbocashier.SelectedValue.ToString());
                   if (cbopos.Text != "")
                       da.SelectCommand.Parameters.AddWithValue("@posid", cbopos.SelectedValue.ToString());
                    DataSet ds = new DataSet();
                    da.Fill(ds);

                    ReportDocument cryRtp = new ReportDocument();

                    // The summary and detail layouts read the same DataSet. The radio choice only
                    // selects the report class.
                    if (this.optSummary.Checked)
                        cryRtp = new RERP_CASHIER_WISE_SALE_SUMMARY();
                    else
                        cryRtp = new RERP_CASHIER_WSIE_SALE();

                    cryRtp.SetDataSource(ds);
                    da = new SqlDataAdapter("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", global.conn);
                    ds = new DataSet();
                    da.Fill(ds);

                    // Subreport 0 gets the company name and address lines, refilled into a new
                    // DataSet because ds now belongs to the main report.
                    cryRtp.Subreports[0].SetDataSource(ds.Tables[0]);
                    // The value is wrapped in single quotes so the formula evaluates as a string
                    // literal holding the date range.
                    cryRtp.DataDefinition.FormulaFields["header"].Text = "'Cashier Wise Sale Report from " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " to " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + "'";
                    global.objmain.showReportViewer(cryRtp);
                    Cursor.Current = Cursors.Default;
                }
                else
                {
                    // Server mode reports order lines whose order has status 'B', joined to their
                    // order on outlet, order number, property and date.
                    SqlDataAdapter da;
                    // The amount is quantity times rate less the percent discount. For quantity 2,
                    // rate 50 and discount 10, it is 100 minus 10, which gives 90.
                    if (cbopos.Text == "")
                        if (cbocashier.Text == "")
                            da = new SqlDataAdapter("SELECT a.Property_ID,a.POSID as [POS_CODE],a.ITEMID as [Item_Code],c.ITEM_DESC,a.ITEM_QTY,a.ITEM_QTY*a.ITEM_RATE-a.ITEM_QTY*a.ITEM_RATE*a.ITEM_DISC/100 as amt,b.STS,b.Tbl,B.Stw,b.Pax,b.Time,b.dt,b.order_No FROM POS_ITEM_TRN_DATA a,POS_ORDER_TRN_DATA b,POS_ITEM_MST c where a.ITEMID=c.ID and  b.sts='B' and  a.POSID=b.POSID and a.ORDER_NO=b.ORDER_NO and a.Property_ID=b.Property_ID and a.dt=b.dt and a.dt>=@fromdt and a.dt<=@todt and b.dt>=@fromdt and b.dt<=@todt ", global.conn);
                        else
                            da = new SqlDataAdapter("SELECT a.Property_ID,a.POSID  as [POS_CODE],a.ITEMID as [Item_Code],c.ITEM_DESC,a.ITEM_QTY,a.ITEM_QTY*a.ITEM_RATE-a.ITEM_QTY*a.ITEM_RATE*a.ITEM_DISC/100 as amt,b.STS,b.Tbl,B.Stw,b.Pax,b.Time,b.dt,b.order_No FROM POS_ITEM_TRN_DATA a,POS_ORDER_TRN_DATA b,POS_ITEM_MST c where a.ITEMID=c.ID and  b.stw=@uid and b.sts='B' and  a.POSID=b.POSID and a.ORDER_NO=b.ORDER_NO and a.Property_ID=b.Property_ID and a.dt=b.dt and a.dt>=@fromdt and a.dt<=@todt and b.dt>=@fromdt and b.dt<=@todt ", global.conn);
                    else
                        if (cbocashier.Text == "")
                            da = new SqlDataAdapter("SELECT a.Property_ID,a.POSID  as [POS_CODE],a.ITEMID as [Item_Code],c.ITEM_DESC,a.ITEM_QTY,a.ITEM_QTY*a.ITEM_RATE-a.ITEM_QTY*a.ITEM_RATE*a.ITEM_DISC/100 as amt,b.STS,b.Tbl,B.Stw,b.Pax,b.Time,b.dt,b.order_No FROM POS_ITEM_TRN_DATA a,POS_ORDER_TRN_DATA b,POS_ITEM_MST c where a.ITEMID=c.ID and  b.sts='B' and  a.POSID=b.POSID and a.ORDER_NO=b.ORDER_NO and a.Property_ID=b.Property_ID and a.dt=b.dt and a.dt>=@fromdt and a.dt<=@todt and b.dt>=@fromdt and b.dt<=@todt and a.POSID=@posid", global.conn);
                        else
                            da = new SqlDataAdapter("SELECT a.Property_ID,a.POSID  as [POS_CODE],a.ITEMID as [Item_Code],c.ITEM_DESC,a.ITEM_QTY,a.ITEM_QTY*a.ITEM_RATE-a.ITEM_QTY*a.ITEM_RATE*a.ITEM_DISC/100 as amt,b.STS,b.Tbl,B.Stw,b.Pax,b.Time,b.dt,b.order_No FROM POS_ITEM_TRN_DATA a,POS_ORDER_TRN_DATA b,POS_ITEM_MST c where a.ITEMID=c.ID and  b.stw=@uid and b.sts='B' and  a.POSID=b.POSID and a.ORDER_NO=b.ORDER_NO and a.Property_ID=b.Property_ID and a.dt=b.dt and a.dt>=@fromdt and a.dt<=@todt and b.dt>=@fromdt and b.dt<=@todt and a.POSID=@posid", global.conn);
                    da.SelectCommand.Parameters.AddWithValue("@fromdt", dateTimePicker1.Value.ToString("yyyy/MM/dd"));
                    da.SelectCommand.Parameters.AddWithValue("@todt", dateTimePicker2.Value.ToString("yyyy/MM/dd"));
                    if (cbocashier.Text != "")
                        da.SelectCommand.Parameters.AddWithValue("@uid", cbocashier.SelectedValue.ToString());
                    if (cbopos.Text != "")
                        da.SelectCommand.Parameters.AddWithValue("@posid", cbopos.SelectedValue.ToString());

                    DataSet ds = new DataSet();
                    da.Fill(ds);
                    // Cost valuation replaces each row's amt with quantity times the item master's
                    // ITEM_COST, ignoring rate and discount. For quantity 2 and cost 30, amt
                    // becomes 60.
                    if (cboValuation.Text == "Cost Price")
                    {
                        foreach (DataRow dr in ds.Tables[0].Rows)
                        {
                            // One lookup runs per result row, matching on the Item_Code alias that
                            // the query gives to a.ITEMID.
                            cmd.CommandText = "select * from POS_Item_MST where  ID=@itemid";
                            cmd.Parameters.Clear();
                            cmd.Parameters.AddWithValue("@itemid", dr["Item_Code"].ToString());
                            cmd.Connection = global.conn;
                            // This reader has to be disposed before the next loop pass opens
                            // another one on the same shared connection, also when a null cost
                            // makes the conversion throw.
                            using (SqlDataReader dr1 = cmd.ExecuteReader())
                            {
                                if (dr1.Read())
                                {
                                    // The value is only replaced when the item exists in the
                                    // master. Rows with no match keep their discounted sale
                                    // amount.
                                    dr["amt"] = Convert.ToDouble(dr["ITEM_QTY"]) * Convert.ToDouble(dr1["ITEM_COST"]);
                                    // This marks the edit as accepted so the DataSet is not left
                                    // with pending changes.
                                    ds.AcceptChanges();
                                }
                            }
                            cmd.Dispose();
                        }
                    }

                    ReportDocument cryRtp = new ReportDocument();

                    // Server mode uses its own summary and detail report classes, with the same
                    // subreport and header handling as cashier mode.
                    if (this.optSummary.Checked)
                        cryRtp = new RERP_STEWARD_WISE_SALE_SUMMARY();
                    else
                        cryRtp = new RERP_STEWARD_WISE_SALE_REPORT();

                    cryRtp.SetDataSource(ds);
                    
                    da = new SqlDataAdapter("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", global.conn);
                    ds = new DataSet();
                    da.Fill(ds);

                    cryRtp.Subreports[0].SetDataSource(ds.Tables[0]);
                    cryRtp.DataDefinition.FormulaFields["header"].Text = "'Steward Wise Sale Report from " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " to " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + "'";
                    global.objmain.showReportViewer(cryRtp);
                    Cursor.Current = Cursors.Default;
                }
                

            }
            catch (Exception ex)
            {
                // Database, report and conversion errors are shown as a message box, and the form
                // stays open for another try.
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
         }
    }

}
