/*
 * Lets a user pick an outlet, a date range and one of five layouts, then builds an in-memory table
 * of captioned amounts per bill from the POS bill, item, tax and settlement tables and passes it
 * to a Crystal report. The Load handler fills the outlet list, sets and may lock the dates, and
 * paints the buttons. The OK click does all the querying, through getdataset for row sets and
 * through findposname and findtaxname for single names, all on the shared connection global.conn.
 * Each branch of the OK handler writes rows with numeric codes that fix each caption's place
 * within a bill. It then attaches a company subreport and a header formula before showing the
 * report.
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
    /// <summary>
    /// The form keeps no data between runs apart from what its controls hold, and each OK click
    /// rebuilds the report table from nothing.
    /// </summary>
    public class frmTaxCollectionReport : Form
    {
        private Label label1;
        private Label label2;
        /// <summary>
        /// Start of the range, inclusive in every query; Load sets it to the first day of the
        /// system month.
        /// </summary>
        private DateTimePicker dateTimePicker1;
        /// <summary>
        /// End of the range, inclusive in every query; Load sets it to the system date.
        /// </summary>
        private DateTimePicker dateTimePicker2;
        private Button btnOK;
        private Button btnClose;
        private Panel panel1;
        /// <summary>
        /// Checked by default in InitializeComponent, so if the user changes nothing, OK runs the
        /// plain detail layout through the final else branch.
        /// </summary>
        private RadioButton optDetail;
        private RadioButton optSummary;
        private Button btnposhelp;
        /// <summary>
        /// Its Text, not its SelectedValue, decides whether the outlet filter applies;
        /// SelectedValue is read only when the text is not empty.
        /// </summary>
        private ComboBox cbopos;
        private Label label4;
        private RadioButton optcategory;
        /// <summary>
        /// Holds catdetail and optcatsummary and starts hidden; the option handlers show it only
        /// for the three category layouts.
        /// </summary>
        private Panel panel2;
        /// <summary>
        /// Starts checked. The category branches read only this button, so optcatsummary takes
        /// effect only by leaving catdetail clear.
        /// </summary>
        private RadioButton catdetail;
        private RadioButton optcatsummary;
        private RadioButton optcatwithsc;
        private RadioButton optwscharge;
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Controls and event wiring come from InitializeComponent; nothing touches the database
        /// until Load runs.
        /// </summary>
        public frmTaxCollectionReport()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// Paints gradient backgrounds onto the two buttons. Both bitmaps are sized from btnClose,
        /// which matches btnOK only while both buttons stay 116 by 48.
        /// </summary>
        private void ColorButton()
        {
            // Load calls this once, after the outlet and date setup, and each call makes new
            // bitmaps for both buttons.
            Bitmap fBMP = new Bitmap(btnClose.Width, btnClose.Height);
            using (var g = Graphics.FromImage(fBMP))
            {
                var fRect = new Rectangle(0, 0, fBMP.Width, fBMP.Height);
                // The gradient runs top to bottom between the two colours read from
                // global.objmain, so OK follows the configured button theme.
                using (var fBrush = new System.Drawing.Drawing2D.LinearGradientBrush(fRect
                 , @global.objmain.Get_btnbackcolor1(), @global.objmain.Get_btnbackcolor2(), System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                {
                    //we're using the whole rectangle:
                    g.FillRectangle(fBrush, fRect);
                }
            }
            //apply to btn
            btnOK.BackgroundImage = fBMP;
            btnOK.ForeColor = @global.objmain.Get_btnForecolor();

            // The Close button gets a fixed red-to-dark-red gradient and white text instead of the
            // configured colours.
            Bitmap fBMP1 = new Bitmap(btnClose.Width, btnClose.Height);
            using (var g = Graphics.FromImage(fBMP1))
            {
                var fRect = new Rectangle(0, 0, fBMP1.Width, fBMP1.Height);
                using (var fBrush = new System.Drawing.Drawing2D.LinearGradientBrush(fRect
                 , Color.Red, Color.DarkRed, System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                {
                    //we're using the whole rectangle:
                    g.FillRectangle(fBrush, fRect);
                }
            }
            //apply to btn
            btnClose.BackgroundImage = fBMP1;
            btnClose.ForeColor = Color.White;

        }
        /// <summary>
        /// Runs once when the form is first shown. The combo is bound before its text is cleared,
        /// and both dates are set before the lock checks copy the end date into the start date.
        /// </summary>
        private void frmTaxCollectionReport_Load(object sender, EventArgs e)
        {
            global.setFormLabel(this);

            // Outlets are listed in ID order. The table becomes the combo's data source, showing
            // POS_DESC and returning ID as SelectedValue.
            SqlDataAdapter da = new SqlDataAdapter("select ID,POS_DESC from POS_POS_MST order by ID", global.conn);
            DataTable ds = new DataTable();
            da.Fill(ds);
            cbopos.DataSource = ds;
            cbopos.DisplayMember = "POS_DESC";
            cbopos.ValueMember = "ID";
            // Clearing the text after binding leaves the box blank, which btnOK_Click reads as all
            // outlets.
            cbopos.Text = "";

            // The first day of the system date's month is built from its year and month, so the
            // result does not depend on the current culture's date order.
            dateTimePicker1.Value = new DateTime(Convert.ToDateTime(global.objmain.Get_SYSDATE()).Year, Convert.ToDateTime(global.objmain.Get_SYSDATE()).Month, 1);
            // The end date comes from global.objmain's system date, the same source as the start
            // date above, and not from the machine clock.
            dateTimePicker2.Value = global.objmain.Get_SYSDATE();
            // Non-admins without this right, and non-admins under the report date lock, get both
            // pickers disabled. Both dates are then pinned to the system date, so only today's
            // report can be run.
            if (global.objmain.Get_AdminRights() == false)
            {
                // Only a false result from this right lookup locks the dates; a true result leaves
                // both pickers editable unless the date lock below applies.
                if (global.objmain.Get_UserRight(global.objmain.GetUID(), "RD", "S", "AD") == false)
                {
                    dateTimePicker1.Enabled = false;
                    dateTimePicker2.Enabled = false;
                    dateTimePicker1.Value = dateTimePicker2.Value;
                }
            }
            // This check is applied separately from the rights check above, so either condition
            // alone locks the range.
            if (global.objmain.Get_AdminRights() == false)
            {
                if (global.ReportDateLock == true)
                {
                    dateTimePicker1.Enabled = false;
                    dateTimePicker2.Enabled = false;
                    dateTimePicker1.Value = dateTimePicker2.Value;
                }
            }
            // Buttons are painted after the data setup, using the colours global.objmain returns
            // at that moment.
            ColorButton();
        }
        /// <summary>
        /// Any painting error is ignored so that a bad colour setting cannot stop the form from
        /// drawing.
        /// </summary>
        private void frmTaxCollectionReport_Paint(object sender, PaintEventArgs e)
        {
            //------------------Use to Paint Form Background Color
            try
            {
                // The 90-degree angle gives a top-to-bottom gradient over the client area, from
                // the first form colour to the second. A zero-size client area makes the brush
                // constructor throw, and the catch below absorbs that case.
                using (System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(this.ClientRectangle, global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90f))
                {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
            }
            catch
            {
            }
        }
        private void btnClose_Click(object sender, EventArgs e)
        {
            // The Escape prompt in the KeyPress handler also reaches Close.
            Close();
        }
        /// <summary>
        /// Looks up an outlet's description by ID. A missing ID makes ExecuteScalar return null, so
        /// the ToString call throws; btnOK_Click's handler then shows the error.
        /// </summary>
        private string findposname(string code)
        {
            // The command uses the shared connection as it is. Unlike an adapter's Fill,
            // ExecuteScalar does not open a closed connection, so global.conn must already be
            // open.
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "Select POS_DESC from POS_POS_MST where ID=@id";
            cmd.Parameters.AddWithValue("@id", code);
            cmd.Connection = global.conn;
            // btnOK_Click calls this for every row it writes, so a bill with many group, tax and
            // payment rows repeats the same outlet lookup many times.
            string posname = cmd.ExecuteScalar().ToString();

            return posname;
        }
        /// <summary>
        /// Runs a parameterised select on the shared connection and fills a single table named
        /// "tbl".
        /// </summary>
        private DataSet getdataset(string sql, params SqlParameter[] parameters)
        {
            // Fill opens the shared connection itself if it is closed and leaves it as it found
            // it, so this helper works in either state.
            SqlDataAdapter da = new SqlDataAdapter(sql, global.conn);
            // A SqlParameter can belong to only one command, so callers build new parameter
            // objects for every call, as btnOK_Click does.
            da.SelectCommand.Parameters.AddRange(parameters);
            DataSet ds = new DataSet();
            // Callers read the result as Tables[0], which is this "tbl" table.
            da.Fill(ds, "tbl");
            return ds;
        }
        /// <summary>
        /// Returns the tax name for an ID. An empty ID, from a bill with no tax rows, returns an
        /// empty string, and any lookup failure is swallowed and also returns an empty string.
        /// </summary>
        private string findtaxname(string taxcode)
        {
            try
            {
                // A null TAXID from the outer join in the plain layouts reaches here as the empty
                // string produced by ToString.
                if (taxcode != "")
                {
                    SqlCommand cmd = new SqlCommand();
                    cmd.CommandText = "Select TaxNAme from POS_TAXCODE where ID=@id";
                    cmd.Parameters.AddWithValue("@id", taxcode);
                    cmd.Connection = global.conn;
                    // ExecuteScalar also needs an open connection here. A missing code makes
                    // ToString throw, and the catch turns that into an empty name as well.
                    string taxname = cmd.ExecuteScalar().ToString();

                    return taxname;
                }
                else
                    return "";
            }
            catch
            {
                return "";
            }
        }
        /// <summary>
        /// Builds a flat table of captioned amounts per bill and hands it to a Crystal report. The
        /// option buttons choose the layout, and the final else covers Detail and Summary. Any
        /// exception is shown in a message box instead of closing the form.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
            try
            {
                // The five options share panel1, so exactly one is checked at a time; the branches
                // test Category, then Category With SC, then Without SC, and fall through to
                // Detail or Summary.
                if (optcategory.Checked)
                {
                    // All three category branches build this same nine-column table under one
                    // name, so the report classes they use see identical columns.
                    DataTable dt1 = new DataTable("TaxCollectionReportcategory");
                    dt1.Columns.Add("Property", typeof(int));
                    dt1.Columns.Add("POS", typeof(string));
                    dt1.Columns.Add("BillNo", typeof(string));
                    dt1.Columns.Add("Group", typeof(string));
                    dt1.Columns.Add("Caption", typeof(string));
                    // Amounts are doubles, so the shares computed below keep their fractions, for
                    // example 10.8, with no rounding before the report.
                    dt1.Columns.Add("Amt", typeof(double));
                    dt1.Columns.Add("intN", typeof(double));
                    dt1.Columns.Add("intR", typeof(double));
                    dt1.Columns.Add("dt", typeof(DateTime));
                    DataSet ds1;
                    // An empty outlet text means all outlets. Otherwise the selected ID filters
                    // the bills.
                    if (cbopos.Text == "")
                        ds1 = getdataset("select * from POS_BILL_TRN_DATA where DT>=@fromdt and DT<=@todt and STS not in('C','Q')", new SqlParameter("@fromdt", dateTimePicker1.Value.ToString("yyyy/MM/dd")), new SqlParameter("@todt", dateTimePicker2.Value.ToString("yyyy/MM/dd")));
                    else
                        ds1 = getdataset("select * from POS_BILL_TRN_DATA where  DT>=@fromdt and DT<=@todt and POSID=@posid and STS not in('C','Q')", new SqlParameter("@fromdt", dateTimePicker1.Value.ToString("yyyy/MM/dd")), new SqlParameter("@todt", dateTimePicker2.Value.ToString("yyyy/MM/dd")), new SqlParameter("@posid", cbopos.SelectedValue.ToString()));
                    // Each bill in the range yields one Gross row followed by rows per item group.
                    // A bill with no item rows gets only its Gross row.
                    foreach (DataRow ir in ds1.Tables[0].Rows)
                    {
                        DataRow ir1 = dt1.NewRow();
                        // Property is an int column; the string assigned here is converted by the
                        // DataRow and must hold a number.
                        ir1["Property"] = ir["Property_ID"].ToString();
                        ir1["POS"] = findposname(ir["POSID"].ToString());
                        ir1["BillNo"] = ir["BILL_NO"].ToString();
                        ir1["Group"] = "Bill";
                        ir1["Caption"] = "Gross";
                        ir1["Amt"] = Convert.ToDouble(ir["Total"].ToString());
                        // The Gross row uses 0 for both codes, below the 1 to 4 used by the group
                        // rows of the same bill.
                        ir1["intN"] = 0;
                        ir1["intR"] = 0;
                        // The dt column is DateTime, so this date string is parsed back on
                        // assignment. Only the date part survives.
                        ir1["dt"] = Convert.ToDateTime(ir["dt"].ToString()).ToString("yyyy/MM/dd");
                        dt1.Rows.Add(ir1);

                        // totamt is the bill's gross item amount over all its groups, before
                        // discount. It is reset for each bill and used only to split payments.
                        double totamt = 0;
                        // Items are linked to the bill through its orders on the same date and
                        // outlet. Amounts are grouped by group and tax structure, so one group can
                        // yield several rows when its items use different structures.
                        DataSet ds2 = getdataset("select sum(ITEM_QTY*ITEM_RATE) as amt,sum(ITEM_QTY*ITEM_RATE*ITEM_DISC/100) as disc,GRP_DESC,b.ID,a.TAXID from POS_ITEM_TRN_DATA a,POS_Group_MST b WHERE a.GRPID=b.id and DT=@dt AND posid=@posid and Order_No in (Select Order_No from POS_Order_trn_data where dt=@dt and Bill_No=@billno and POSID=@posid) group by GRP_DESC,ID,a.TAXID", new SqlParameter("@dt", Convert.ToDateTime(ir["DT"]).ToString("yyyy/MM/dd")), new SqlParameter("@posid", ir["POSID"].ToString()), new SqlParameter("@billno", ir["Bill_No"].ToString()));
                        // The first pass only totals the group amounts. The second pass needs the
                        // full bill total before it can work out any group's share.
                        foreach (DataRow ir2 in ds2.Tables[0].Rows)
                        {
                            // For groups worth 60 and 40, totamt ends at 100.
                            totamt = totamt + Convert.ToDouble(ir2["amt"].ToString());
                        }
                        // Each group emits rows in a fixed order, and intR carries that order to
                        // the report: 1 for amount, 2 for discount, 3 for taxes and 4 for
                        // payments. intN carries the group ID, so one group's rows stay together.
                        foreach (DataRow ir2 in ds2.Tables[0].Rows)
                        {
                            //Item Amt
                            ir1 = dt1.NewRow();
                            // Every group row repeats the bill's property, outlet, bill number and
                            // date, so each row can be grouped on its own in the report.
                            ir1["Property"] = ir["Property_ID"].ToString();
                            ir1["POS"] = findposname(ir["POSID"].ToString());
                            ir1["BillNo"] = ir["BILL_NO"].ToString();
                            ir1["Group"] = ir2["GRP_DESC"].ToString();
                            ir1["Caption"] = "Amount";
                            // This is the group's gross amount before discount; the discount
                            // follows as a separate row with code 2.
                            ir1["Amt"] = Convert.ToDouble(ir2["amt"].ToString());
                            // The group ID arrives as a string and is converted to the double
                            // column on assignment.
                            ir1["intN"] = ir2["ID"].ToString();
                            ir1["intR"] = 1;
                            ir1["dt"] = Convert.ToDateTime(ir["dt"].ToString()).ToString("yyyy/MM/dd");
                            dt1.Rows.Add(ir1);

                            //Discount
                            ir1 = dt1.NewRow();
                            ir1["Property"] = ir["Property_ID"].ToString();
                            ir1["POS"] = findposname(ir["POSID"].ToString());
                            ir1["BillNo"] = ir["BILL_NO"].ToString();
                            ir1["Group"] = ir2["GRP_DESC"].ToString();
                            ir1["Caption"] = "Discount";
                            // A null discount sum comes back as DBNull, whose ToString is empty,
                            // and is shown as 0.
                            if (ir2["disc"].ToString() != "")
                                ir1["Amt"] = Convert.ToDouble(ir2["disc"].ToString());
                            else
                                ir1["Amt"] = 0;
                            ir1["intN"] = ir2["ID"].ToString();
                            ir1["intR"] = 2;
                            ir1["dt"] = Convert.ToDateTime(ir["dt"].ToString()).ToString("yyyy/MM/dd");
                            dt1.Rows.Add(ir1);
                            //Taxes (Tax on Amt , Tax AMt)
                            DataSet ds3 = getdataset("select taxamt,taxname,(select sum(c.ITEM_QTY*c.ITEM_RATE) from POS_ITEM_TRN_DATA c,POS_Group_MST d WHERE c.GRPID=d.id and c.DT=@dt AND c.posid=@posid and c.Order_No in (Select Order_No from POS_Order_trn_data where dt=@dt and Bill_No=@billno and POSID=@posid) and c.TAXID in(select TaxStruID from POS_TAXSTRUTRN where TaxCodeID=a.TAXID)) as strutamt from POS_TAX_TRN_DATA a,POS_TAXCODE b where a.taxID=b.ID and a.TAXID in(select TaxCodeID from POS_TAXSTRUTRN where TAXSTRUID=@taxid) and POSID=@posid and DT=@dt and Bill_No=@billno", new SqlParameter("@taxid", ir2["TAXID"].ToString()), new SqlParameter("@posid", ir["POSID"].ToString()), new SqlParameter("@dt", Convert.ToDateTime(ir["DT"]).ToString("yyyy/MM/dd")), new SqlParameter("@billno", ir["Bill_No"].ToString()));
                            // ds3 holds the bill's tax lines whose code belongs to this group's
                            // tax structure. strutamt is the gross amount of the bill's items
                            // whose structure also contains that code, which is the divisor for
                            // the share below.
                            foreach (DataRow ir3 in ds3.Tables[0].Rows)
                            {
                                ir1 = dt1.NewRow();
                                ir1["Property"] = ir["Property_ID"].ToString();
                                ir1["POS"] = findposname(ir["POSID"].ToString());
                                ir1["BillNo"] = ir["BILL_NO"].ToString();
                                ir1["Group"] = ir2["GRP_DESC"].ToString();
                                // The caption is the tax's own name, so tax rows with the same
                                // name from different groups line up under one caption.
                                ir1["Caption"] = ir3["taxname"].ToString();
                                // Each tax line is recorded once per bill, so it is split across
                                // the item groups whose structure holds its code by each group's share of
                                // those groups' gross item amount. For example, a tax of 18 whose
                                // groups total 100 gives a group worth 60 a share of 18 × 60 / 100 = 10.8.
                                ir1["Amt"] = (Convert.ToDouble(ir3["taxamt"].ToString()) * Convert.ToDouble(ir2["amt"].ToString())) / Convert.ToDouble(ir3["strutamt"].ToString());
                                ir1["intN"] = Convert.ToDouble(ir2["ID"].ToString());
                                ir1["intR"] = 3;
                                ir1["dt"] = Convert.ToDateTime(ir["dt"].ToString()).ToString("yyyy/MM/dd");
                                dt1.Rows.Add(ir1);
                            }
                            //Payment Amt
                            DataSet ds4 = getdataset("select Amount,b.sett_desc from POS_rec_TRN_DATA a,POS_settlement_mst b where a.settid=b.ID and POSID=@posid and a.SETT_TYP='B' and DT=@dt and Bill_No=@billno", new SqlParameter("@posid", ir["POSID"].ToString()), new SqlParameter("@dt", Convert.ToDateTime(ir["DT"]).ToString("yyyy/MM/dd")), new SqlParameter("@billno", ir["Bill_No"].ToString()));
                            // Only settlements of type 'B' are read. The same payment rows are
                            // read again for every group row, so each payment is spread across all
                            // groups of the bill.
                            foreach (DataRow ir3 in ds4.Tables[0].Rows)
                            {
                                ir1 = dt1.NewRow();
                                ir1["Property"] = ir["Property_ID"].ToString();
                                ir1["POS"] = findposname(ir["POSID"].ToString());
                                ir1["BillNo"] = ir["BILL_NO"].ToString();
                                ir1["Group"] = ir2["GRP_DESC"].ToString();
                                ir1["Caption"] = ir3["sett_desc"].ToString();
                                // Payments are split across groups by each group's share of the
                                // bill's gross item amount. A payment of 500 with a group at 60 of 100 gives
                                // 300, so the group rows of one bill add back up to the payment.
                                ir1["Amt"] = (Convert.ToDouble(ir3["Amount"].ToString()) * Convert.ToDouble(ir2["amt"].ToString())) / Convert.ToDouble(totamt);
                                ir1["intN"] = Convert.ToDouble(ir2["ID"].ToString());
                                ir1["intR"] = 4;
                                ir1["dt"] = Convert.ToDateTime(ir["dt"].ToString()).ToString("yyyy/MM/dd");
                                dt1.Rows.Add(ir1);
                            }
                        }
                    }
                    //Export Report
                    ReportDocument rptvwr = new ReportDocument();
                    // catdetail lives in panel2, which is shown only for the three category
                    // options. It picks the detail or summary layout of the chosen report.
                    if (catdetail.Checked == true)
                        rptvwr = new Pos_Tax_Collection_Sett_Category();
                    else
                        rptvwr = new Pos_Tax_Collection_Sett_Category_summary();
                    // The report receives dt1 directly, with one row per caption.
                    rptvwr.SetDataSource(dt1);
                    //sub Report
                    SqlDataAdapter da1 = new SqlDataAdapter("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", global.conn);
                    // ds1 is reused for the company details, because the bill rows are no longer
                    // needed once dt1 is filled.
                    ds1 = new DataSet();
                    da1.Fill(ds1);
                    // The first subreport takes the company name and address rows for the header.
                    rptvwr.Subreports[0].SetDataSource(ds1.Tables[0]);
                    // The formula text is wrapped in single quotes because Crystal reads the
                    // formula as a string literal.
                    rptvwr.DataDefinition.FormulaFields["hd"].Text = "'Tax Collection Rerort(With Category & Payment) from " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " to " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + "'";
                    global.objmain.showReportViewer(rptvwr);
                    // Only the final else branch sets the wait cursor; here the cursor is just
                    // reset after the viewer call returns.
                    Cursor.Current = Cursors.Default;
                }
                else if (optcatwithsc.Checked)
                {
                    // This branch leaves the Group column empty and puts the group name into each
                    // caption instead. intN and intR hold the same fixed code on every row.
                    DataTable dt1 = new DataTable("TaxCollectionReportcategory");
                    dt1.Columns.Add("Property", typeof(int));
                    dt1.Columns.Add("POS", typeof(string));
                    dt1.Columns.Add("BillNo", typeof(string));
                    dt1.Columns.Add("Group", typeof(string));
                    dt1.Columns.Add("Caption", typeof(string));
                    dt1.Columns.Add("Amt", typeof(double));
                    dt1.Columns.Add("intN", typeof(double));
                    dt1.Columns.Add("intR", typeof(double));
                    dt1.Columns.Add("dt", typeof(DateTime));
                    DataSet ds1;
                    if (cbopos.Text == "")
                        ds1 = getdataset("select * from POS_BILL_TRN_DATA where DT>=@fromdt and DT<=@todt and STS not in('C','Q')", new SqlParameter("@fromdt", dateTimePicker1.Value.ToString("yyyy/MM/dd")), new SqlParameter("@todt", dateTimePicker2.Value.ToString("yyyy/MM/dd")));
                    else
                        ds1 = getdataset("select * from POS_BILL_TRN_DATA where  DT>=@fromdt and DT<=@todt and POSID=@posid and STS not in('C','Q')", new SqlParameter("@fromdt", dateTimePicker1.Value.ToString("yyyy/MM/dd")), new SqlParameter("@todt", dateTimePicker2.Value.ToString("yyyy/MM/dd")), new SqlParameter("@posid", cbopos.SelectedValue.ToString()));
                    foreach (DataRow ir in ds1.Tables[0].Rows)
                    {
                        DataRow ir1 = dt1.NewRow();
                        ir1["Property"] = ir["Property_ID"].ToString();
                        ir1["POS"] = findposname(ir["POSID"].ToString());
                        ir1["BillNo"] = ir["BILL_NO"].ToString();
                        // Group stays null on the Gross row as well.
                        ir1["Caption"] = "Gross";
                        ir1["Amt"] = Convert.ToDouble(ir["Total"].ToString());
                        ir1["intN"] = 0;
                        ir1["intR"] = 0;
                        ir1["dt"] = Convert.ToDateTime(ir["dt"].ToString()).ToString("yyyy/MM/dd");
                        dt1.Rows.Add(ir1);

                        double totamt = 0;
                        // Here amount is already net of item discount, so no separate discount row
                        // is written. The shares below are taken from net amounts.
                        DataSet ds2 = getdataset("select sum(ITEM_QTY*ITEM_RATE)-sum(ITEM_QTY*ITEM_RATE*ITEM_DISC/100) as amt,GRP_DESC,b.ID from POS_ITEM_TRN_DATA a,POS_Group_MST b WHERE a.GRPID=b.id and DT=@dt AND posid=@posid and Order_No in (Select Order_No from POS_Order_trn_data where dt=@dt and Bill_No=@billno and POSID=@posid) group by GRP_DESC,ID", new SqlParameter("@dt", Convert.ToDateTime(ir["DT"]).ToString("yyyy/MM/dd")), new SqlParameter("@posid", ir["POSID"].ToString()), new SqlParameter("@billno", ir["Bill_No"].ToString()));
                        foreach (DataRow ir2 in ds2.Tables[0].Rows)
                        {
                            // Net group amounts of 90 and 60 give totamt 150, the divisor for both
                            // service-charge rows below.
                            totamt = totamt + Convert.ToDouble(ir2["amt"].ToString());
                        }
                        foreach (DataRow ir2 in ds2.Tables[0].Rows)
                        {
                            //Item Amt
                            ir1 = dt1.NewRow();
                            ir1["Property"] = ir["Property_ID"].ToString();
                            ir1["POS"] = findposname(ir["POSID"].ToString());
                            ir1["BillNo"] = ir["BILL_NO"].ToString();
                            ir1["Caption"] = ir2["GRP_DESC"].ToString() + " Amount";
                            ir1["Amt"] = Convert.ToDouble(ir2["amt"].ToString());
                            // Codes run the same in intN and intR: group amount 1, SC taxable 2,
                            // SC tax 3, bill tax 4 and payment 5.
                            ir1["intN"] = 1;
                            ir1["intR"] = 1;
                            ir1["dt"] = Convert.ToDateTime(ir["dt"].ToString()).ToString("yyyy/MM/dd");
                            dt1.Rows.Add(ir1);

                            //Taxes (Tax on Amt , Tax AMt)
                            DataSet ds3 = getdataset("select taxamt,taxname,TaxonAmt from POS_TAX_TRN_DATA a,POS_TAXCODE b where a.taxID=b.ID and b.TaxType=5 and POSID=@posid and DT=@dt and Bill_No=@billno", new SqlParameter("@posid", ir["POSID"].ToString()), new SqlParameter("@dt", Convert.ToDateTime(ir["DT"]).ToString("yyyy/MM/dd")), new SqlParameter("@billno", ir["Bill_No"].ToString()));
                            // The type-5 query depends only on the bill, so each group reads the
                            // same tax lines and takes its share by amt over totamt. With TaxonAmt
                            // 200, tax 20 and a group of 90 out of 150, the group shows 120
                            // taxable and 12 tax.
                            foreach (DataRow ir3 in ds3.Tables[0].Rows)
                            {
                                ir1 = dt1.NewRow();
                                ir1["Property"] = ir["Property_ID"].ToString();
                                ir1["POS"] = findposname(ir["POSID"].ToString());
                                ir1["BillNo"] = ir["BILL_NO"].ToString();
                                // The group name is prefixed, so each group gets its own SC
                                // Taxable and SC Tax captions.
                                ir1["Caption"] = ir2["GRP_DESC"].ToString() + " SC Taxable";
                                ir1["Amt"] = (Convert.ToDouble(ir3["TaxonAmt"].ToString()) * Convert.ToDouble(ir2["amt"].ToString())) / Convert.ToDouble(totamt);
                                ir1["intN"] = 2;
                                ir1["intR"] = 2;
                                ir1["dt"] = Convert.ToDateTime(ir["dt"].ToString()).ToString("yyyy/MM/dd");
                                dt1.Rows.Add(ir1);

                                ir1 = dt1.NewRow();
                                ir1["Property"] = ir["Property_ID"].ToString();
                                ir1["POS"] = findposname(ir["POSID"].ToString());
                                ir1["BillNo"] = ir["BILL_NO"].ToString();
                                ir1["Caption"] = ir2["GRP_DESC"].ToString() + " SC Tax";
                                ir1["Amt"] = (Convert.ToDouble(ir3["taxamt"].ToString()) * Convert.ToDouble(ir2["amt"].ToString())) / Convert.ToDouble(totamt);
                                ir1["intN"] = 3;
                                ir1["intR"] = 3;
                                ir1["dt"] = Convert.ToDateTime(ir["dt"].ToString()).ToString("yyyy/MM/dd");
                                dt1.Rows.Add(ir1);

                            }

                        }
                        // Every tax on the bill is then listed once in full, not split by group,
                        // with code 4. Type-5 tax therefore appears both per group and in total.
                        DataSet ds5 = getdataset("select taxamt,taxname from POS_TAX_TRN_DATA a,POS_TAXCODE b where a.taxID=b.ID  and POSID=@posid and DT=@dt and Bill_No=@billno", new SqlParameter("@posid", ir["POSID"].ToString()), new SqlParameter("@dt", Convert.ToDateTime(ir["DT"]).ToString("yyyy/MM/dd")), new SqlParameter("@billno", ir["Bill_No"].ToString()));
                        foreach (DataRow ir3 in ds5.Tables[0].Rows)
                        {
                            ir1 = dt1.NewRow();
                            ir1["Property"] = ir["Property_ID"].ToString();
                            ir1["POS"] = findposname(ir["POSID"].ToString());
                            ir1["BillNo"] = ir["BILL_NO"].ToString();
                            // Here the caption is the tax name alone, with no group prefix,
                            // because the amount is the whole bill's.
                            ir1["Caption"] = ir3["taxname"].ToString();
                            ir1["Amt"] = Convert.ToDouble(ir3["taxamt"].ToString());
                            ir1["intN"] = 4;
                            ir1["intR"] = 4;
                            ir1["dt"] = Convert.ToDateTime(ir["dt"].ToString()).ToString("yyyy/MM/dd");
                            dt1.Rows.Add(ir1);
                        }

                        //Payment Amt
                        DataSet ds7 = getdataset("select Amount,b.sett_desc from POS_rec_TRN_DATA a,POS_settlement_mst b where a.settid=b.ID and POSID=@posid and a.SETT_TYP='B' and DT=@dt and Bill_No=@billno", new SqlParameter("@posid", ir["POSID"].ToString()), new SqlParameter("@dt", Convert.ToDateTime(ir["DT"]).ToString("yyyy/MM/dd")), new SqlParameter("@billno", ir["Bill_No"].ToString()));
                        // Payments are listed once per bill in full, not split, and filtered to
                        // settlement type 'B' as in the Category layout.
                        foreach (DataRow ir3 in ds7.Tables[0].Rows)
                        {
                            ir1 = dt1.NewRow();
                            ir1["Property"] = ir["Property_ID"].ToString();
                            ir1["POS"] = findposname(ir["POSID"].ToString());
                            ir1["BillNo"] = ir["BILL_NO"].ToString();
                            ir1["Caption"] = ir3["sett_desc"].ToString();
                            ir1["Amt"] = Convert.ToDouble(ir3["Amount"].ToString());
                            ir1["intN"] = 5;
                            ir1["intR"] = 5;
                            ir1["dt"] = Convert.ToDateTime(ir["dt"].ToString()).ToString("yyyy/MM/dd");
                            dt1.Rows.Add(ir1);
                        }
                    }
                    //Export Report
                    ReportDocument rptvwr = new ReportDocument();
                    // Category With SC and Without SC use these same two report classes, so both
                    // branches must keep the same columns and codes.
                    if (catdetail.Checked == true)
                        rptvwr = new Pos_Tax_Collection_Sett_CategorySC();
                    else
                        rptvwr = new Pos_Tax_Collection_Sett_Category_summarySC();
                    rptvwr.SetDataSource(dt1);
                    //sub Report
                    SqlDataAdapter da1 = new SqlDataAdapter("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", global.conn);
                    ds1 = new DataSet();
                    da1.Fill(ds1);
                    rptvwr.Subreports[0].SetDataSource(ds1.Tables[0]);
                    rptvwr.DataDefinition.FormulaFields["hd"].Text = "'Tax Collection Rerort(With Category & Payment) from " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " to " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + "'";
                    global.objmain.showReportViewer(rptvwr);
                    Cursor.Current = Cursors.Default;
                }
                else if (optwscharge.Checked)
                {
                    // Same table and row codes as Category With SC, but over a narrower set of
                    // bills and without the per-group service-charge rows.
                    DataTable dt1 = new DataTable("TaxCollectionReportcategory");
                    dt1.Columns.Add("Property", typeof(int));
                    dt1.Columns.Add("POS", typeof(string));
                    dt1.Columns.Add("BillNo", typeof(string));
                    dt1.Columns.Add("Group", typeof(string));
                    dt1.Columns.Add("Caption", typeof(string));
                    dt1.Columns.Add("Amt", typeof(double));
                    dt1.Columns.Add("intN", typeof(double));
                    dt1.Columns.Add("intR", typeof(double));
                    dt1.Columns.Add("dt", typeof(DateTime));
                    DataSet ds1;
                    // The subquery drops any bill whose number has a type-5 tax line dated within
                    // the same range. In the outlet version, that line must also belong to the
                    // selected outlet.
                    if (cbopos.Text == "")
                        ds1 = getdataset("select * from POS_BILL_TRN_DATA where DT>=@fromdt and DT<=@todt and STS not in('C','Q') and Bill_No not in(Select distinct Bill_No from POS_TAX_TRN_DATA where DT>=@fromdt and DT<=@todt and TAXID  in(select ID from POS_TAXCODE WHERE TAXTYPE='5'))", new SqlParameter("@fromdt", dateTimePicker1.Value.ToString("yyyy/MM/dd")), new SqlParameter("@todt", dateTimePicker2.Value.ToString("yyyy/MM/dd")));
                    else
                        ds1 = getdataset("select * from POS_BILL_TRN_DATA where  DT>=@fromdt and DT<=@todt and POSID=@posid and STS not in('C','Q') and Bill_No not in(Select distinct Bill_No from POS_TAX_TRN_DATA where DT>=@fromdt and DT<=@todt and POSID=@posid and TAXID  in(select ID from POS_TAXCODE WHERE TAXTYPE='5'))", new SqlParameter("@fromdt", dateTimePicker1.Value.ToString("yyyy/MM/dd")), new SqlParameter("@todt", dateTimePicker2.Value.ToString("yyyy/MM/dd")), new SqlParameter("@posid", cbopos.SelectedValue.ToString()));
                    foreach (DataRow ir in ds1.Tables[0].Rows)
                    {
                        DataRow ir1 = dt1.NewRow();
                        ir1["Property"] = ir["Property_ID"].ToString();
                        ir1["POS"] = findposname(ir["POSID"].ToString());
                        ir1["BillNo"] = ir["BILL_NO"].ToString();
                        // Group is left null here as in the previous branch, and the Gross row
                        // keeps codes 0.
                        ir1["Caption"] = "Gross";
                        ir1["Amt"] = Convert.ToDouble(ir["Total"].ToString());
                        ir1["intN"] = 0;
                        ir1["intR"] = 0;
                        ir1["dt"] = Convert.ToDateTime(ir["dt"].ToString()).ToString("yyyy/MM/dd");
                        dt1.Rows.Add(ir1);

                        double totamt = 0;
                        // Group amounts are net of item discount, as in Category With SC.
                        DataSet ds2 = getdataset("select sum(ITEM_QTY*ITEM_RATE)-sum(ITEM_QTY*ITEM_RATE*ITEM_DISC/100) as amt,GRP_DESC,b.ID from POS_ITEM_TRN_DATA a,POS_Group_MST b WHERE a.GRPID=b.id and DT=@dt AND posid=@posid and Order_No in (Select Order_No from POS_Order_trn_data where dt=@dt and Bill_No=@billno and POSID=@posid) group by GRP_DESC,ID", new SqlParameter("@dt", Convert.ToDateTime(ir["DT"]).ToString("yyyy/MM/dd")), new SqlParameter("@posid", ir["POSID"].ToString()), new SqlParameter("@billno", ir["Bill_No"].ToString()));
                        foreach (DataRow ir2 in ds2.Tables[0].Rows)
                        {
                            totamt = totamt + Convert.ToDouble(ir2["amt"].ToString());
                        }
                        // Only group amount rows are written here. Taxes and payments follow per
                        // bill, as in the service-charge layout, and this branch uses the same two
                        // report classes.
                        foreach (DataRow ir2 in ds2.Tables[0].Rows)
                        {
                            //Item Amt
                            ir1 = dt1.NewRow();
                            ir1["Property"] = ir["Property_ID"].ToString();
                            ir1["POS"] = findposname(ir["POSID"].ToString());
                            ir1["BillNo"] = ir["BILL_NO"].ToString();
                            // The group name is carried in the caption, so the report shows one
                            // captioned amount per group.
                            ir1["Caption"] = ir2["GRP_DESC"].ToString() + " Amount";
                            ir1["Amt"] = Convert.ToDouble(ir2["amt"].ToString());
                            ir1["intN"] = 1;
                            ir1["intR"] = 1;
                            ir1["dt"] = Convert.ToDateTime(ir["dt"].ToString()).ToString("yyyy/MM/dd");
                            dt1.Rows.Add(ir1);

                        }
                        // Every tax line of the bill is listed in full with code 4. Bills whose
                        // number carries a type-5 line in the range were already excluded, so no
                        // type-5 line appears here.
                        DataSet ds5 = getdataset("select taxamt,taxname from POS_TAX_TRN_DATA a,POS_TAXCODE b where a.taxID=b.ID  and POSID=@posid and DT=@dt and Bill_No=@billno", new SqlParameter("@posid", ir["POSID"].ToString()), new SqlParameter("@dt", Convert.ToDateTime(ir["DT"]).ToString("yyyy/MM/dd")), new SqlParameter("@billno", ir["Bill_No"].ToString()));
                        foreach (DataRow ir3 in ds5.Tables[0].Rows)
                        {
                            ir1 = dt1.NewRow();
                            ir1["Property"] = ir["Property_ID"].ToString();
                            ir1["POS"] = findposname(ir["POSID"].ToString());
                            ir1["BillNo"] = ir["BILL_NO"].ToString();
                            ir1["Caption"] = ir3["taxname"].ToString();
                            ir1["Amt"] = Convert.ToDouble(ir3["taxamt"].ToString());
                            ir1["intN"] = 4;
                            ir1["intR"] = 4;
                            ir1["dt"] = Convert.ToDateTime(ir["dt"].ToString()).ToString("yyyy/MM/dd");
                            dt1.Rows.Add(ir1);
                        }

                        //Payment Amt
                        DataSet ds7 = getdataset("select Amount,b.sett_desc from POS_rec_TRN_DATA a,POS_settlement_mst b where a.settid=b.ID and POSID=@posid and a.SETT_TYP='B' and DT=@dt and Bill_No=@billno", new SqlParameter("@posid", ir["POSID"].ToString()), new SqlParameter("@dt", Convert.ToDateTime(ir["DT"]).ToString("yyyy/MM/dd")), new SqlParameter("@billno", ir["Bill_No"].ToString()));
                        foreach (DataRow ir3 in ds7.Tables[0].Rows)
                        {
                            ir1 = dt1.NewRow();
                            ir1["Property"] = ir["Property_ID"].ToString();
                            ir1["POS"] = findposname(ir["POSID"].ToString());
                            ir1["BillNo"] = ir["BILL_NO"].ToString();
                            ir1["Caption"] = ir3["sett_desc"].ToString();
                            ir1["Amt"] = Convert.ToDouble(ir3["Amount"].ToString());
                            ir1["intN"] = 5;
                            ir1["intR"] = 5;
                            ir1["dt"] = Convert.ToDateTime(ir["dt"].ToString()).ToString("yyyy/MM/dd");
                            dt1.Rows.Add(ir1);
                        }
                    }
                    //Export Report
                    ReportDocument rptvwr = new ReportDocument();
                    if (catdetail.Checked == true)
                        rptvwr = new Pos_Tax_Collection_Sett_CategorySC();
                    else
                        rptvwr = new Pos_Tax_Collection_Sett_Category_summarySC();
                    rptvwr.SetDataSource(dt1);
                    //sub Report
                    SqlDataAdapter da1 = new SqlDataAdapter("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", global.conn);
                    ds1 = new DataSet();
                    da1.Fill(ds1);
                    rptvwr.Subreports[0].SetDataSource(ds1.Tables[0]);
                    // Only the header text differs from the Category With SC call.
                    rptvwr.DataDefinition.FormulaFields["hd"].Text = "'Bills Without Service Charge from " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " to " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + "'";
                    global.objmain.showReportViewer(rptvwr);
                    Cursor.Current = Cursors.Default;
                }
                else
                {
                    // The wait cursor is set before the queries and reset after the report is
                    // shown.
                    Cursor.Current = Cursors.WaitCursor;
                    DataTable dt1 = new DataTable("TaxCollectionReport");
                    dt1.Clear();
                    // The plain layouts use seven columns, with no Group or intR. intN alone
                    // places each caption within a bill: 0 Gross, 1 Taxable, 2 Tax Free, 3 tax
                    // base, 4 tax and 30 payments.
                    dt1.Columns.Add("Property", typeof(int));
                    dt1.Columns.Add("POS", typeof(string));
                    dt1.Columns.Add("BillNo", typeof(string));
                    dt1.Columns.Add("Caption", typeof(string));
                    dt1.Columns.Add("Amt", typeof(double));
                    dt1.Columns.Add("intN", typeof(double));
                    dt1.Columns.Add("dt", typeof(DateTime));
                    DataRow ir;
                    ReportDocument rptvwr = new ReportDocument();
                    // Detail and Summary use the same table; only the report class and its header
                    // wording differ.
                    if (optDetail.Checked == true)
                        rptvwr = new RERP_TAX_COLLECTION();
                    else
                        rptvwr = new RERP_TAXCOLLECTION_SUMMARY();

                    DataSet ds = new DataSet();
                    SqlDataAdapter da;
                    // The right outer join keeps bills that have no tax rows. For those bills
                    // TAXID, TAXONAMT and TAXAMT are null, and the tax rows below come out with a
                    // blank name and an amount of 0.
                    if (cbopos.Text == "")
                        da = new SqlDataAdapter("SELECT b.POSID,b.BILL_NO,a.TAXID,a.TAXONAMT,a.TAXAMT,b.Total,b.Property_ID,b.dt,b.Taxable,b.NonTaxable FROM POS_TAX_TRN_DATA a right outer join POS_BILL_TRN_DATA b on a.POSID=b.POSID and a.BILL_NO=b.BILL_NO and a.Property_ID=b.Property_ID and a.dt=b.dt where   b.dt>=@fromdt and b.dt<=@todt  and b.sts not in('C','Q') and b.Property_ID=" + global.objmain.Get_PropertyId().ToString() + " order by b.dt,b.POSID,b.BILL_NO ", global.conn);
                    else
                        da = new SqlDataAdapter("SELECT b.POSID,b.BILL_NO,a.TAXID,a.TAXONAMT,a.TAXAMT,b.Total,b.Property_ID,b.dt,b.Taxable,b.NonTaxable FROM POS_TAX_TRN_DATA a right outer join POS_BILL_TRN_DATA b  on a.POSID=b.POSID and a.BILL_NO=b.BILL_NO and a.Property_ID=b.Property_ID and a.dt=b.dt  where b.dt>=@fromdt and b.dt<=@todt  and b.sts not in('C','Q') and b.Property_ID=" + global.objmain.Get_PropertyId().ToString() + " and b.POSID=@posid order by b.dt,b.POSID,b.BILL_NO ", global.conn);
                    // Parameters are added after the adapter is built. @posid is added only when
                    // an outlet is chosen, matching which of the two query texts is in use.
                    da.SelectCommand.Parameters.AddWithValue("@fromdt", dateTimePicker1.Value.ToString("yyyy/MM/dd"));
                    da.SelectCommand.Parameters.AddWithValue("@todt", dateTimePicker2.Value.ToString("yyyy/MM/dd"));
                    if (cbopos.Text != "")
                        da.SelectCommand.Parameters.AddWithValue("@posid", cbopos.SelectedValue.ToString());
                    // Rows come ordered by date, outlet and bill number, which keeps each bill's
                    // joined rows together for the header check below.
                    da.Fill(ds);
                    // Starting from an empty string makes the first row always write headers,
                    // unless its BILL_NO is itself empty.
                    string billno = "";
                    // Header rows (Gross, Taxable, Tax Free and payments) are written only when
                    // BILL_NO differs from the previous row. They appear once per bill only while
                    // all rows of a bill arrive next to each other.
                    foreach (DataRow ir1 in ds.Tables[0].Rows)
                    {
                        // The comparison uses only the bill number. Two consecutive bills with the
                        // same number at different outlets or dates share one set of header rows.
                        if (billno != ir1["BILL_NO"].ToString())
                        {
                            ir = dt1.NewRow();
                            // Property is copied from the joined row. These queries also restrict
                            // bills to the property returned by Get_PropertyId.
                            ir["Property"] = ir1["Property_ID"].ToString();
                            ir["POS"] = findposname(ir1["POSID"].ToString());
                            ir["BillNo"] = ir1["BILL_NO"].ToString();
                            ir["Caption"] = "Gross";
                            ir["Amt"] = Convert.ToDouble(ir1["Total"].ToString());
                            ir["intN"] = 0;
                            ir["dt"] = Convert.ToDateTime(ir1["dt"].ToString()).ToString("yyyy/MM/dd");
                            dt1.Rows.Add(ir);

                            ir = dt1.NewRow();
                            ir["Property"] = ir1["Property_ID"].ToString();
                            ir["POS"] = findposname(ir1["POSID"].ToString());
                            ir["BillNo"] = ir1["BILL_NO"].ToString();
                            ir["Caption"] = "Taxable";
                            // A null Taxable reads as an empty string and is written as 0.
                            if (ir1["Taxable"].ToString() != "")
                                ir["Amt"] = Convert.ToDouble(ir1["Taxable"].ToString());
                            else
                                ir["Amt"] = 0;
                            ir["intN"] = 1;
                            ir["dt"] = Convert.ToDateTime(ir1["dt"].ToString()).ToString("yyyy/MM/dd");
                            dt1.Rows.Add(ir);

                            ir = dt1.NewRow();
                            ir["Property"] = ir1["Property_ID"].ToString();
                            ir["POS"] = findposname(ir1["POSID"].ToString());
                            ir["BillNo"] = ir1["BILL_NO"].ToString();
                            ir["Caption"] = "Tax Free";
                            // NonTaxable is converted without the empty-string check used for
                            // Taxable, so it must hold a number.
                            ir["Amt"] = Convert.ToDouble(ir1["NonTaxable"].ToString());
                            ir["intN"] = 2;
                            ir["dt"] = Convert.ToDateTime(ir1["dt"].ToString()).ToString("yyyy/MM/dd");
                            dt1.Rows.Add(ir);

                            // Every payment row gets the same code, 30, so payments sort after the
                            // tax codes 3 and 4 whatever their settlement type.
                            int i1 = 30;
                            // Unlike the category reports, this query has no SETT_TYP filter, so
                            // every settlement row of the bill is listed.
                            DataSet ds4 = getdataset("select Amount,Sett_Desc from POS_REC_TRN_DATA a,POS_SETTLEMENT_MST b where a.SETTID=b.id and a.DT=@dt and a.Bill_No=@billno and a.POSID=@posid", new SqlParameter("@dt", Convert.ToDateTime(ir1["dt"]).ToString("yyyy/MM/dd")), new SqlParameter("@billno", ir1["BILL_NO"].ToString()), new SqlParameter("@posid", ir1["POSID"].ToString()));
                            // Payment rows follow the three header rows and are written once per
                            // bill, along with the headers.
                            foreach (DataRow ir2 in ds4.Tables[0].Rows)
                            {
                                ir = dt1.NewRow();
                                ir["Property"] = ir1["Property_ID"].ToString();
                                ir["POS"] = findposname(ir1["POSID"].ToString());
                                ir["BillNo"] = ir1["BILL_NO"].ToString();
                                ir["Caption"] = ir2["Sett_Desc"].ToString();
                                // Each settlement keeps its own description as caption, so two
                                // payment types on one bill give two rows.
                                ir["Amt"] = Convert.ToDouble(ir2["Amount"].ToString());
                                ir["intN"] = i1;
                                ir["dt"] = Convert.ToDateTime(ir1["dt"].ToString()).ToString("yyyy/MM/dd");
                                dt1.Rows.Add(ir);
                            }
                        }
                        // Updated on every row, so the next row compares against this bill.
                        billno = ir1["BILL_NO"].ToString();

                        // One "Amt." row and one "Tax" row are written for every joined row,
                        // meaning once per tax line of the bill, whether or not header rows were
                        // written for it.
                        ir = dt1.NewRow();
                        ir["Property"] = ir1["Property_ID"].ToString();
                        ir["POS"] = findposname(ir1["POSID"].ToString());
                        ir["BillNo"] = ir1["BILL_NO"].ToString();
                        // For a bill with no tax rows the name is empty, so the caption is just "
                        // Amt." and the amount 0. A bill with two tax lines gives its headers and
                        // payments, then Amt. and Tax for the first line, then Amt. and Tax for
                        // the second.
                        ir["Caption"] = findtaxname(ir1["TAXID"].ToString()) + " Amt.";
                        if (ir1["TAXONAMT"].ToString() != "")
                            ir["Amt"] = Convert.ToDouble(ir1["TAXONAMT"].ToString());
                        else
                            ir["Amt"] = 0;
                        ir["intN"] = 3;
                        ir["dt"] = Convert.ToDateTime(ir1["dt"].ToString()).ToString("yyyy/MM/dd");
                        dt1.Rows.Add(ir);

                        ir = dt1.NewRow();
                        ir["Property"] = ir1["Property_ID"].ToString();
                        ir["POS"] = findposname(ir1["POSID"].ToString());
                        ir["BillNo"] = ir1["BILL_NO"].ToString();

                        // Shares the tax name lookup with the Amt. row above, so each tax line
                        // costs two name queries.
                        ir["Caption"] = findtaxname(ir1["TAXID"].ToString()) + " Tax";

                        if (ir1["TAXAMT"].ToString() != "")
                            ir["Amt"] = Convert.ToDouble(ir1["TAXAMT"].ToString());
                        else
                            ir["Amt"] = 0;
                        ir["intN"] = 4;
                        ir["dt"] = Convert.ToDateTime(ir1["dt"].ToString()).ToString("yyyy/MM/dd");
                        dt1.Rows.Add(ir);
                    }
                    // All rows are in place before the data source is set.
                    rptvwr.SetDataSource(dt1);
                    //sub Report
                    da = new SqlDataAdapter("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", global.conn);
                    ds = new DataSet();
                    da.Fill(ds);
                    rptvwr.Subreports[0].SetDataSource(ds.Tables[0]);
                    // This report's header formula field is named "header", not "hd" as in the
                    // category reports.
                    if (optDetail.Checked == true)
                        rptvwr.DataDefinition.FormulaFields["header"].Text = "'Tax Collection Rerort(Detail) from " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " to " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + "'";
                    else
                        rptvwr.DataDefinition.FormulaFields["header"].Text = "'Tax Collection Rerort(Summary) from " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " to " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + "'";

                    // The report is shown only after the rows, subreport and header are set, so an
                    // exception anywhere above shows no report.
                    global.objmain.showReportViewer(rptvwr);
                    Cursor.Current = Cursors.Default;

                }
            }
            catch (Exception ex)
            {
                // Any SQL, conversion or report failure ends here with only its message, and the
                // rows built so far are dropped with dt1.
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }
        private void cboPropertyId_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// KeyPreview is on, so Enter from any control moves focus to the next control in tab
        /// order.
        /// </summary>
        private void frmTaxCollectionReport_KeyDown(object sender, KeyEventArgs e)
        {
            // KeyPreview is set in InitializeComponent, so the form sees Enter before the focused
            // control does; true asks for the next control in tab order.
            if (e.KeyCode == Keys.Return)
            {
                Control c = this.GetNextControl(this.ActiveControl, true);
                // GetNextControl returns null past the last control in tab order, so Enter there
                // does nothing.
                if (c != null)
                    c.Focus();
            }
        }
        private void frmTaxCollectionReport_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 27 is Escape; the form asks for confirmation before closing.
            if (e.KeyChar == (char)27)
            {
                // Choosing No leaves the form open. ControlBox is off in InitializeComponent, so
                // the title bar offers no close box.
                DialogResult dr = MessageBox.Show("Sure to Exit", "Exit", MessageBoxButtons.YesNo);
                if (dr == DialogResult.Yes)
                    Close();
            }
        }
        /// <summary>
        /// Setting Text to an item's POS_DESC also selects that item in the bound list, which sets
        /// the SelectedValue that btnOK_Click reads.
        /// </summary>
        private void btnposhelp_Click(object sender, EventArgs e)
        {
            // The help dialog returns the chosen outlet text, which becomes the combo text. An
            // empty result selects all outlets.
            cbopos.Text = global.objmain.Help_TwoColumn("POS_POS_MST", "POS_DESC", "ID", "Pos Description", "POS Code", "Outlet Help", 100,700,"");
        }
        /// <summary>
        /// The category-style options show the detail/summary choice, and the plain Detail and
        /// Summary options hide it.
        /// </summary>
        private void optcategory_CheckedChanged(object sender, EventArgs e)
        {
            // Each handler runs both when its button is checked and when it is cleared. A newly
            // checked radio button clears its sibling before raising its own event, so the newly
            // checked option's handler runs last and sets the final visibility.
            panel2.Visible = true;
        }
        private void optSummary_CheckedChanged(object sender, EventArgs e)
        {
            panel2.Visible = false;
        }
        private void optDetail_CheckedChanged(object sender, EventArgs e)
        {
            panel2.Visible = false;
        }
        private void optcatwithsc_CheckedChanged(object sender, EventArgs e)
        {
            panel2.Visible = true;
        }
        private void optwscharge_CheckedChanged(object sender, EventArgs e)
        {
            panel2.Visible = true;
        }
        /// <summary>
        /// components is null unless something assigns it, hence the check before disposing it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds and places the controls, makes optDetail and catdetail the default choices, hides
        /// panel2 and turns on KeyPreview. It wires Load, Paint, both key handlers, both buttons,
        /// the help button and the five option handlers. The tab indexes set here drive the
        /// Enter-key navigation in the KeyDown handler.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTaxCollectionReport));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.optwscharge = new System.Windows.Forms.RadioButton();
            this.optcatwithsc = new System.Windows.Forms.RadioButton();
            this.optcategory = new System.Windows.Forms.RadioButton();
            this.optDetail = new System.Windows.Forms.RadioButton();
            this.optSummary = new System.Windows.Forms.RadioButton();
            this.btnposhelp = new System.Windows.Forms.Button();
            this.cbopos = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.optcatsummary = new System.Windows.Forms.RadioButton();
            this.catdetail = new System.Windows.Forms.RadioButton();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(147, 106);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 15);
            this.label1.TabIndex = 7;
            this.label1.Text = "From Date";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(147, 135);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 15);
            this.label2.TabIndex = 8;
            this.label2.Text = "To Date";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new System.Drawing.Point(227, 106);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(116, 21);
            this.dateTimePicker1.TabIndex = 1;
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker2.Location = new System.Drawing.Point(227, 135);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(116, 21);
            this.dateTimePicker2.TabIndex = 2;
            // 
            // btnOK
            // 
            this.btnOK.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnOK.Image = ((System.Drawing.Image)(resources.GetObject("btnOK.Image")));
            this.btnOK.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnOK.Location = new System.Drawing.Point(160, 406);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(116, 48);
            this.btnOK.TabIndex = 4;
            this.btnOK.Text = "OK";
            this.btnOK.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnClose
            // 
            this.btnClose.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnClose.Image = ((System.Drawing.Image)(resources.GetObject("btnClose.Image")));
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnClose.Location = new System.Drawing.Point(279, 406);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(116, 48);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "Close";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnClose.UseVisualStyleBackColor = true;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.optwscharge);
            this.panel1.Controls.Add(this.optcatwithsc);
            this.panel1.Controls.Add(this.optcategory);
            this.panel1.Controls.Add(this.optDetail);
            this.panel1.Controls.Add(this.optSummary);
            this.panel1.Location = new System.Drawing.Point(27, 200);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(503, 54);
            this.panel1.TabIndex = 8;
            // 
            // optwscharge
            // 
            this.optwscharge.AutoSize = true;
            this.optwscharge.ForeColor = System.Drawing.Color.Black;
            this.optwscharge.Location = new System.Drawing.Point(394, 17);
            this.optwscharge.Name = "optwscharge";
            this.optwscharge.Size = new System.Drawing.Size(86, 19);
            this.optwscharge.TabIndex = 6;
            this.optwscharge.Text = "Without SC";
            this.optwscharge.UseVisualStyleBackColor = true;
            this.optwscharge.CheckedChanged += new System.EventHandler(this.optwscharge_CheckedChanged);
            // 
            // optcatwithsc
            // 
            this.optcatwithsc.AutoSize = true;
            this.optcatwithsc.ForeColor = System.Drawing.Color.Black;
            this.optcatwithsc.Location = new System.Drawing.Point(260, 17);
            this.optcatwithsc.Name = "optcatwithsc";
            this.optcatwithsc.Size = new System.Drawing.Size(121, 19);
            this.optcatwithsc.TabIndex = 5;
            this.optcatwithsc.Text = "Category With SC";
            this.optcatwithsc.UseVisualStyleBackColor = true;
            this.optcatwithsc.CheckedChanged += new System.EventHandler(this.optcatwithsc_CheckedChanged);
            // 
            // optcategory
            // 
            this.optcategory.AutoSize = true;
            this.optcategory.ForeColor = System.Drawing.Color.Black;
            this.optcategory.Location = new System.Drawing.Point(173, 17);
            this.optcategory.Name = "optcategory";
            this.optcategory.Size = new System.Drawing.Size(74, 19);
            this.optcategory.TabIndex = 4;
            this.optcategory.Text = "Category";
            this.optcategory.UseVisualStyleBackColor = true;
            this.optcategory.CheckedChanged += new System.EventHandler(this.optcategory_CheckedChanged);
            // 
            // optDetail
            // 
            this.optDetail.AutoSize = true;
            this.optDetail.Checked = true;
            this.optDetail.ForeColor = System.Drawing.Color.Black;
            this.optDetail.Location = new System.Drawing.Point(12, 17);
            this.optDetail.Name = "optDetail";
            this.optDetail.Size = new System.Drawing.Size(57, 19);
            this.optDetail.TabIndex = 3;
            this.optDetail.TabStop = true;
            this.optDetail.Text = "Detail";
            this.optDetail.UseVisualStyleBackColor = true;
            this.optDetail.CheckedChanged += new System.EventHandler(this.optDetail_CheckedChanged);
            // 
            // optSummary
            // 
            this.optSummary.AutoSize = true;
            this.optSummary.ForeColor = System.Drawing.Color.Black;
            this.optSummary.Location = new System.Drawing.Point(82, 17);
            this.optSummary.Name = "optSummary";
            this.optSummary.Size = new System.Drawing.Size(78, 19);
            this.optSummary.TabIndex = 0;
            this.optSummary.Text = "Summary";
            this.optSummary.UseVisualStyleBackColor = true;
            this.optSummary.CheckedChanged += new System.EventHandler(this.optSummary_CheckedChanged);
            // 
            // btnposhelp
            // 
            this.btnposhelp.BackColor = System.Drawing.Color.White;
            this.btnposhelp.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnposhelp.ForeColor = System.Drawing.Color.Black;
            this.btnposhelp.Image = ((System.Drawing.Image)(resources.GetObject("btnposhelp.Image")));
            this.btnposhelp.Location = new System.Drawing.Point(394, 76);
            this.btnposhelp.Name = "btnposhelp";
            this.btnposhelp.Size = new System.Drawing.Size(32, 25);
            this.btnposhelp.TabIndex = 103;
            this.btnposhelp.UseVisualStyleBackColor = false;
            this.btnposhelp.Click += new System.EventHandler(this.btnposhelp_Click);
            // 
            // cbopos
            // 
            this.cbopos.FormattingEnabled = true;
            this.cbopos.Location = new System.Drawing.Point(227, 77);
            this.cbopos.Name = "cbopos";
            this.cbopos.Size = new System.Drawing.Size(166, 23);
            this.cbopos.TabIndex = 102;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(147, 81);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(39, 15);
            this.label4.TabIndex = 101;
            this.label4.Text = "Outlet";
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.Controls.Add(this.optcatsummary);
            this.panel2.Controls.Add(this.catdetail);
            this.panel2.Location = new System.Drawing.Point(148, 273);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(260, 40);
            this.panel2.TabIndex = 104;
            this.panel2.Visible = false;
            // 
            // optcatsummary
            // 
            this.optcatsummary.AutoSize = true;
            this.optcatsummary.Location = new System.Drawing.Point(136, 11);
            this.optcatsummary.Name = "optcatsummary";
            this.optcatsummary.Size = new System.Drawing.Size(78, 19);
            this.optcatsummary.TabIndex = 1;
            this.optcatsummary.Text = "Summary";
            this.optcatsummary.UseVisualStyleBackColor = true;
            // 
            // catdetail
            // 
            this.catdetail.AutoSize = true;
            this.catdetail.Checked = true;
            this.catdetail.Location = new System.Drawing.Point(21, 10);
            this.catdetail.Name = "catdetail";
            this.catdetail.Size = new System.Drawing.Size(57, 19);
            this.catdetail.TabIndex = 0;
            this.catdetail.TabStop = true;
            this.catdetail.Text = "Detail";
            this.catdetail.UseVisualStyleBackColor = true;
            // 
            // frmTaxCollectionReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(544, 469);
            this.ControlBox = false;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.btnposhelp);
            this.Controls.Add(this.cbopos);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.dateTimePicker2);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmTaxCollectionReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tax  Report";
            this.Load += new System.EventHandler(this.frmTaxCollectionReport_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmTaxCollectionReport_Paint);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmTaxCollectionReport_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmTaxCollectionReport_KeyPress);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
