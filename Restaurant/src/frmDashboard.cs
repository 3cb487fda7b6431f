/*
 * Shows a one-day sales dashboard for a restaurant point of sale and can also send the same
 * figures to a printed report. On load, the four tax column names are read from POS_Config, the
 * date picker is set to the system date and the buttons are painted. Each later change of the
 * picked date reloads the outlet grid (fillgridsales) and then the summary labels and the tax,
 * collection and category grids (filldata). Most queries read the live transaction tables when the
 * picked date equals the system date, and the matching _His tables otherwise. The print button
 * runs those queries again into DataTables, binds them to five subreports and several formula
 * fields, and passes the report to the shared viewer.
 */
using Restaurant.Reports;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace Restaurant
{
    /// <summary>
    /// Borderless form: the designer sets FormBorderStyle to None, so frmDashboard_Paint draws the
    /// only visible frame, and the Close button is the way out of the form.
    /// </summary>
    public class frmDashboard : Form
    {
        public frmDashboard()
        {
            InitializeComponent();
        }
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button btnshow;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lbltotalsale;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label lblgrandtotal;
        private System.Windows.Forms.Label lbloccvalue;
        private System.Windows.Forms.Label lblocctables;
        private System.Windows.Forms.Label lbltotalbills;
        /// <summary>
        /// grdcollection, grdcategory and grdtax are filled row by row from string arrays whose
        /// order must match their designer columns; grdsales, declared below, is data-bound with
        /// generated columns instead.
        /// </summary>
        private System.Windows.Forms.DataGridView grdcollection;
        private System.Windows.Forms.DataGridView grdcategory;
        private System.Windows.Forms.DataGridView grdtax;
        private System.Windows.Forms.DataGridViewTextBoxColumn Mode;
        private System.Windows.Forms.DataGridViewTextBoxColumn SAmount;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn3;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Label lblncvalue;
        private System.Windows.Forms.Label label8;
        private DataGridView grdsales;
        private Button btnPrint;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private DataGridViewTextBoxColumn NC;
        private DataGridViewTextBoxColumn Total;

        /// <summary>
        /// Handles the button labelled "Close" in the designer.
        /// </summary>
        private void btnshow_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Loads every figure below the outlet grid for the picked date and is always called right
        /// after fillgridsales. Each block runs one query, reads the first column of the returned
        /// rows and writes formatted text into a label or grid. The date is sent as yyyy/MM/dd text
        /// inside the SQL. The equality test against Get_SYSDATE compares full DateTime values,
        /// time included, and it decides between the live and the _His tables.
        /// </summary>
        private void filldata()
        {
            // totsale carries the bill total into the grand total computed further down, so it
            // must start at zero for each refresh.
            DataSet ds; double totsale = 0;
            if (global.objmain.Get_SYSDATE() == this.dateTimePicker1.Value)
            {
                // Counts bills and sums their Total, leaving out bills whose sts is 'Q' or 'C'.
                // With no matching rows, SUM returns NULL while COUNT returns 0.
                ds = global.GetDataset("select sum(Total) as tot,count(*) from POS_Bill_Trn where sts not in('Q','C') and DT='" + this.dateTimePicker1.Value.ToString("yyyy/MM/dd") + "'", "tbl");
            }
            else
            {
                ds = global.GetDataset("select sum(Total) as tot,count(*) from POS_Bill_Trn_His where  sts not in('Q','C') and DT='" + this.dateTimePicker1.Value.ToString("yyyy/MM/dd") + "'", "tbl");
            }

            // A NULL sum arrives as DBNull, whose ToString is empty, so the labels and totsale are
            // only set when at least one bill matched.
            foreach (DataRow dr in ds.Tables[0].Rows)
            { if (dr[0].ToString() != "") { lbltotalsale.Text = Convert.ToDouble(dr[0]).ToString("0.00"); totsale = Convert.ToDouble(dr[0]); lbltotalbills.Text = dr[1].ToString(); } }
            // Occupied tables means distinct Tbl values among orders with sts 'O'; the count is
            // shown without decimals.
            if (global.objmain.Get_SYSDATE() == this.dateTimePicker1.Value)
                ds = global.GetDataset("select  count(distinct Tbl) from Pos_Order_Trn where sts='O'  and DT='" + this.dateTimePicker1.Value.ToString("yyyy/MM/dd") + "'", "tbl");
            else
                ds = global.GetDataset("select  count(distinct Tbl) from Pos_Order_Trn_His where sts='O'  and DT='" + this.dateTimePicker1.Value.ToString("yyyy/MM/dd") + "'", "tbl");

            foreach (DataRow dr in ds.Tables[0].Rows)
            { if (dr[0].ToString() != "") { lblocctables.Text = Convert.ToDouble(dr[0]).ToString("0"); } }
            // Item value net of line discount, for orders with sts 'Q' (shown as NC value):
            // sum(qty*rate) minus sum(qty*rate*disc/100). For example, two items at 100 with
            // ITEM_DISC 10 give 200 - 20 = 180.
            if (global.objmain.Get_SYSDATE() == this.dateTimePicker1.Value)
                ds = global.GetDataset("Select Sum(Item_Qty*Item_Rate)-sum(Item_Qty*Item_Rate*ITEM_DISC/100) as Amt from POS_ITEM_TRN where Order_No in(Select Order_No from Pos_Order_TRN where  sts='Q'  and DT='" + this.dateTimePicker1.Value.ToString("yyyy/MM/dd") + "') ", "tbl");
            else
                ds = global.GetDataset("Select Sum(Item_Qty*Item_Rate)-sum(Item_Qty*Item_Rate*ITEM_DISC/100) as Amt from POS_ITEM_TRN_His where Order_No in(Select Order_No from Pos_Order_TRN_His where  sts='Q'  and DT='" + this.dateTimePicker1.Value.ToString("yyyy/MM/dd") + "') ", "tbl");
            foreach (DataRow dr in ds.Tables[0].Rows)
            { if (dr[0].ToString() != "") { lblncvalue.Text = Convert.ToDouble(dr[0]).ToString("0.00"); } }

            // The same net item value for orders with sts 'O', shown as the occupied value.
            if (global.objmain.Get_SYSDATE() == this.dateTimePicker1.Value)
                ds = global.GetDataset("Select Sum(Item_Qty*Item_Rate)-sum(Item_Qty*Item_Rate*ITEM_DISC/100) as Amt from POS_ITEM_TRN where Order_No in(Select Order_No from Pos_Order_TRN where  sts='O'  and DT='" + this.dateTimePicker1.Value.ToString("yyyy/MM/dd") + "') ", "tbl");
            else
                ds = global.GetDataset("Select Sum(Item_Qty*Item_Rate)-sum(Item_Qty*Item_Rate*ITEM_DISC/100) as Amt from POS_ITEM_TRN_His where Order_No in(Select Order_No from Pos_Order_TRN_His where  sts='O'  and DT='" + this.dateTimePicker1.Value.ToString("yyyy/MM/dd") + "') ", "tbl");
            // Only the occupied value is added to totsale; the NC value above stays separate. For
            // example, bills 1000.00 plus occupied 250.00 make a grand total of 1250.00.
            foreach (DataRow dr in ds.Tables[0].Rows)
            { if (dr[0].ToString() != "") { totsale = totsale + Convert.ToDouble(dr[0]); lbloccvalue.Text = Convert.ToDouble(dr[0]).ToString("0.00"); } }
            lblgrandtotal.Text = totsale.ToString("0.00");
            // Tax totals per tax name, ordered by PRNORD, so grdtax lists taxes in that print
            // order.
            if (global.objmain.Get_SYSDATE() == this.dateTimePicker1.Value)
                ds = global.GetDataset("select sum(TAXONAMT) as taxable,sum(TaxAmt) as tax,TAXNAME,PRNORD from pos_TAX_TRN a,pos_TAXCODE b where a.TAXid=b.id and  DT='" + this.dateTimePicker1.Value.ToString("yyyy/MM/dd") + "'  group by TAXNAME,PRNORD order by PRNORD ", "tbl");
            else
                ds = global.GetDataset("select sum(TAXONAMT) as taxable,sum(TaxAmt) as tax,TAXNAME,PRNORD from pos_TAX_TRN_HIS a,pos_TAXCODE b where a.TAXid=b.id and  DT='" + this.dateTimePicker1.Value.ToString("yyyy/MM/dd") + "'  group by TAXNAME,PRNORD order by PRNORD ", "tbl");
            // totamt is reused as the running total of the tax, collection and category grids, so
            // it is reset before each one.
            double totamt = 0;
            // The grid is cleared first because this method runs again on every date change and
            // would otherwise append to the old rows.
            grdtax.Rows.Clear();
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                string[] row = new string[] { dr["TAXNAME"].ToString(), Convert.ToDouble(dr["tax"]).ToString("0.00") };
                grdtax.Rows.Add(row);
                totamt += Convert.ToDouble(dr["tax"]);
            }
            // A closing "Total:" row holds the sum of the tax column. With no tax rows, it still
            // appears with 0.00.
            string[] row1 = new string[] { "Total:", totamt.ToString("0.00") };
            grdtax.Rows.Add(row1);

            totamt = 0;
            grdcollection.Rows.Clear();
            // Collected amounts per settlement description, joined through SETTid; these rows fill
            // grdcollection.
            if (global.objmain.Get_SYSDATE() == this.dateTimePicker1.Value)
                ds = global.GetDataset("select sum(Amount) as Amt,SETT_DESC from pos_REC_TRN a,pos_SETTLEMENT_MST b where a.SETTid=b.id and  DT='" + this.dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' group by SETT_DESC", "tbl");
            else
                ds = global.GetDataset("select sum(Amount) as Amt,SETT_DESC from pos_REC_TRN_His a,pos_SETTLEMENT_MST b where a.SETTid=b.id and  DT='" + this.dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' group by SETT_DESC", "tbl");
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                string[] row = new string[] { dr["SETT_DESC"].ToString(), Convert.ToDouble(dr["Amt"]).ToString("0.00") };
                grdcollection.Rows.Add(row);
                totamt += Convert.ToDouble(dr["Amt"]);
            }
            // The collection grid also ends with a "Total:" row summing every payment mode.
            string[] row2 = new string[] { "Total:", totamt.ToString("0.00") };
            grdcollection.Rows.Add(row2);

            totamt = 0;
            grdcategory.Rows.Clear();
            // totsold and totnc add up the Sold and NC columns over all groups, and totamt adds
            // both, so the last row's Total equals totsold + totnc.
            double totsold = 0, totnc = 0;
            // One query runs per group in POS_Group_mst, so a group with no items still gets a row
            // of zeros.
            DataSet ds2 = global.GetDataset("select * from POS_Group_mst", "tbl");
            foreach (DataRow dr2 in ds2.Tables[0].Rows)
            {
                double grpsold = 0, grpnc = 0, grptotal = 0;
                // Grouping by item STS gives up to one row per status. The CASE puts the net
                // amount in NC when the status is 'Q' and in sold otherwise, so each returned row
                // has exactly one non-null column. Orders with STS 'C' are excluded.
                if (global.objmain.Get_SYSDATE() == this.dateTimePicker1.Value)
                    ds = global.GetDataset("Select case when a.STS='Q' then sum(Item_Qty*Item_Rate)-sum(Item_Qty*Item_Rate*Item_Disc/100) end as NC,case when a.STS<>'Q' then sum(Item_Qty*Item_Rate)-sum(Item_Qty*Item_Rate*Item_Disc/100) end as sold from POS_ITEM_TRN a, POS_Group_Mst b where b.ID='" + dr2["ID"].ToString() + "' and a.GRPID=b.ID and Order_No in(Select Order_No from POS_Order_TRN where DT='" + this.dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and STS<>'C') group by a.STS", "tbl");
                else
                    ds = global.GetDataset("Select case when a.STS='Q' then sum(Item_Qty*Item_Rate)-sum(Item_Qty*Item_Rate*Item_Disc/100) end as NC,case when a.STS<>'Q' then sum(Item_Qty*Item_Rate)-sum(Item_Qty*Item_Rate*Item_Disc/100) end as sold from POS_ITEM_TRN_His a, POS_Group_Mst b where  b.ID='" + dr2["ID"].ToString() + "' and a.GRPID=b.ID and DT='" + this.dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and Order_No in(Select Order_No from POS_Order_TRN_His where DT='" + this.dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and  STS<>'C') group by a.STS", "tbl");
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    // DataRow lookup falls back to a case-insensitive match, so "sold" and "Sold"
                    // reach the same column. For example, a group with a 'Q' row of 50 and another
                    // row of 300 ends with Sold 300, NC 50 and Total 350.
                    if (dr["sold"].ToString() != "") { totsold = totsold + Convert.ToDouble(dr["Sold"]); grpsold += Convert.ToDouble(dr["Sold"]); totamt = totamt + Convert.ToDouble(dr["Sold"]); grptotal += Convert.ToDouble(dr["Sold"]); }
                    if (dr["NC"].ToString() != "") { totnc = totnc + Convert.ToDouble(dr["NC"]); grpnc += Convert.ToDouble(dr["NC"]); totamt = totamt + Convert.ToDouble(dr["NC"]); grptotal += Convert.ToDouble(dr["NC"]); }
                }
                // Group figures are formatted as 0.00 and placed in the order Category, Sold, NC,
                // Total to match the designer columns.
                string[] row = new string[] { dr2["Grp_Desc"].ToString(), Convert.ToDouble(grpsold).ToString("0.00"), Convert.ToDouble(grpnc).ToString("0.00"), Convert.ToDouble(grptotal).ToString("0.00") };
                grdcategory.Rows.Add(row);

            }
            // The grand row sums every group's Sold, NC and combined total.
            string[] row1a = new string[] { "Total:", totsold.ToString("0.00"), totnc.ToString("0.00"), totamt.ToString("0.00") };
            grdcategory.Rows.Add(row1a);

        }
        /// <summary>
        /// Formats the numeric cells of grdsales with at least two and at most four decimals: 12.5
        /// shows as 12.50, 3.14159 as 3.1416 and 7 as 7.00.
        /// </summary>
        private void grdsales_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            try
            {
                // Which column indexes count as numeric depends on Get_CORP: 2 to 7 when it
                // returns "C", and 1 to 6 otherwise.
                if (global.objmain.Get_CORP() == "C")
                {
                    if (e.ColumnIndex == 2 || e.ColumnIndex == 3 || e.ColumnIndex == 4 || e.ColumnIndex == 5 || e.ColumnIndex == 6 || e.ColumnIndex == 7)
                    {
                        if (e.Value != null)
                        {
                            if (e.Value != (object)"{}")
                            {

                                // A value that cannot be parsed as a double throws here; the empty
                                // catch below leaves such a cell showing its raw text.
                                double record = double.Parse(e.Value.ToString());
                                e.Value = record.ToString("0.00##");

                            }

                        }

                    }
                }
                else
                {
                    if (e.ColumnIndex == 1 || e.ColumnIndex == 2 || e.ColumnIndex == 3 || e.ColumnIndex == 4 || e.ColumnIndex == 5 || e.ColumnIndex == 6)
                    {
                        if (e.Value != null)
                        {
                            if (e.Value != (object)"{}")
                            {

                                double record = double.Parse(e.Value.ToString());
                                e.Value = record.ToString("0.00##");

                            }

                        }

                    }
                }
            }
            catch (Exception) { }
        }
        /// <summary>
        /// Fills grdsales with one row per outlet for the picked date, summing Total, taxable,
        /// Nontaxable, Disc and Tax1 to Tax4 from POS_BILL_TRN_DATA. Rows with sts 'C' are left
        /// out. It then sets the widths and right alignment of the nine generated columns. Any
        /// failure, such as a query error or fewer than nine columns, is shown in a message box and
        /// leaves the grid as it was.
        /// </summary>
        private void fillgridsales()
        {
            try
            {
                // One shared right-aligned style is assigned as the header style of every numeric
                // column below.
                DataGridViewCellStyle style = new DataGridViewCellStyle();
                style.Alignment = DataGridViewContentAlignment.MiddleRight;
                DataTable dt = new DataTable();
                SqlDataAdapter da;
                // The four tax aliases come from the tax1 to tax4 fields read on load, with any ]
                // already doubled, so each name stays inside its bracketed alias. If the load has
                // not run yet, they are empty.
                if (global.objmain.Get_PosConfig() && global.objmain.Get_AdminRights() == false)
                    da = new SqlDataAdapter("select b.POS_DESC as [Outlet],sum(Total) as [Total Sales],sum(taxable) as [Taxable],sum(Nontaxable) as [Non Taxable],sum(Disc) as [Discount],sum(Tax1) as [" + tax1 + "],sum(Tax2) as [" + tax2 + "],sum(Tax3) as [" + tax3 + "],sum(Tax4) as [" + tax4 + "]  from POS_BILL_TRN_DATA  a,POS_POS_MST b where a.Property_ID=b.Property_ID and a.POSID=b.ID and sts<>'C' and dt=@dt and a.property_id=@pid  group by a.Property_ID,b.POS_DESC", global.conn);
                else
                    da = new SqlDataAdapter("select b.POS_DESC as [Outlet],sum(Total) as [Total Sales],sum(taxable) as [Taxable],sum(Nontaxable) as [Non Taxable],sum(Disc) as [Discount],sum(Tax1) as [" + tax1 + "],sum(Tax2) as [" + tax2 + "],sum(Tax3) as [" + tax3 + "],sum(Tax4) as [" + tax4 + "]  from POS_BILL_TRN_DATA  a,POS_POS_MST b where a.Property_ID=b.Property_ID and a.POSID=b.ID and sts<>'C' and dt=@dt and a.property_id=@pid  group by a.Property_ID,b.POS_DESC", global.conn);
                // The date is passed as yyyy/MM/dd text and the property id as text, both as
                // parameters rather than spliced into the SQL.
                da.SelectCommand.Parameters.AddWithValue("@dt", Convert.ToDateTime(dateTimePicker1.Value).ToString("yyyy/MM/dd"));
                da.SelectCommand.Parameters.AddWithValue("@pid", global.objmain.Get_PropertyId().ToString());

                grdsales.Visible = true;
                grdsales.AutoGenerateColumns = true;

                SqlCommandBuilder builder = new SqlCommandBuilder(da);
                // Fill opens and closes global.conn itself when the connection is closed, and
                // otherwise uses it as it stands.
                da.Fill(dt);
                grdsales.DataSource = dt;
                // This subscribes grdsales_CellFormatting once for each call of fillgridsales,
                // which happens on every date change.
                grdsales.CellFormatting += new DataGridViewCellFormattingEventHandler(grdsales_CellFormatting);
                // Column 0 is the outlet name, so it only gets a width; columns 1 to 8 are the
                // summed amounts and are right-aligned.
                DataGridViewColumn col = grdsales.Columns[0];
                col.Width = 120;
                col = grdsales.Columns[1];
                col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                // Replacing the header style with the shared right-aligned style makes the
                // alignment set on the line before redundant, but harmless.
                col.HeaderCell.Style = style;
                col.Width = 100;
                col = grdsales.Columns[2];
                col.Width = 90;
                col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                col.HeaderCell.Style = style;
                col = grdsales.Columns[3];
                col.Width = 100;
                col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                col.HeaderCell.Style = style;
                col = grdsales.Columns[4];
                col.Width = 80;
                col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                col.HeaderCell.Style = style;
                col = grdsales.Columns[5];
                col.Width = 75;
                col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                col.HeaderCell.Style = style;
                col = grdsales.Columns[6];
                col.Width = 75;
                col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                col.HeaderCell.Style = style;
                col = grdsales.Columns[7];
                col.Width = 75;
                col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                col.HeaderCell.Style = style;
                col = grdsales.Columns[8];
                col.Width = 75;
                col.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleRight;
                col.HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleRight;
                col.HeaderCell.Style = style;

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }
        

        /// <summary>
        /// Paints both buttons by drawing a vertical gradient into a bitmap sized to the button and
        /// using it as the background image. The Print button uses the two colours from
        /// Get_btnbackcolor1 and Get_btnbackcolor2 and the text colour from Get_btnForecolor. The
        /// Close button uses red to dark red with white text.
        /// </summary>
        private void ColorButton()
        {
            Bitmap image1 = new Bitmap(btnPrint.Width, btnPrint.Height);
            using (Graphics grp2 = Graphics.FromImage(image1))
            {
                Rectangle rec1 = new Rectangle(0, 0, image1.Width, image1.Height);
                using (System.Drawing.Drawing2D.LinearGradientBrush B = new System.Drawing.Drawing2D.LinearGradientBrush(rec1, global.objmain.Get_btnbackcolor1(), global.objmain.Get_btnbackcolor2(), System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                {
                    grp2.FillRectangle(B, rec1);
                }
            }
            btnPrint.BackgroundImage = image1;
            btnPrint.ForeColor = global.objmain.Get_btnForecolor();

            // The second bitmap is sized from btnPrint; the designer gives both buttons 108 by 50,
            // so it fits btnshow as well.
            Bitmap image = new Bitmap(btnPrint.Width, btnPrint.Height);
            using (Graphics grp = Graphics.FromImage(image))
            {
                Rectangle rec = new Rectangle(0, 0, image.Width, image.Height);
                using (System.Drawing.Drawing2D.LinearGradientBrush B = new System.Drawing.Drawing2D.LinearGradientBrush(rec, Color.Red, Color.DarkRed, System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                {
                    grp.FillRectangle(B, rec);
                }
            }
            btnshow.BackgroundImage = image;
            btnshow.ForeColor = Color.White;
        }
        /// <summary>
        /// Display names of the four tax columns, loaded from POS_Config in frmDashboard_Load and
        /// used as column aliases in the outlet query of fillgridsales and btnPrint_Click.
        /// </summary>
        string tax1 = "";
        string tax2 = "";
        string tax3 = "";
        string tax4 = "";
        /// <summary>
        /// Runs once when the form loads. It reads the tax names, sets the date picker and colours
        /// the buttons, in that order.
        /// </summary>
        private void frmDashboard_Load(object sender, EventArgs e)
        {
            
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "select tax1,tax2,tax3,tax4 from POS_Config";
            cmd.Connection = global.conn;
            // Executing on global.conn needs that connection to be open already; unlike a data
            // adapter, a command does not open it.
            SqlDataReader drr = cmd.ExecuteReader();
            // Only the first row of POS_Config is read. With no row, the four names stay empty.
            if (drr.Read())
            {
                // Doubling ] is the T-SQL escape inside a bracketed identifier, so a name like A]B
                // becomes A]]B and the alias still closes at its own bracket.
                tax1 = drr["tax1"].ToString().Replace("]", "]]");
                tax2 = drr["tax2"].ToString().Replace("]", "]]");
                tax3 = drr["tax3"].ToString().Replace("]", "]]");
                tax4 = drr["tax4"].ToString().Replace("]", "]]");
            }
            // The reader must be closed before the next query can use the same connection.
            drr.Dispose();
            cmd.Dispose();
            // Setting the picker raises ValueChanged when the value actually changes, which loads
            // both grids and all labels. The tax names above must already be read at that point.
            dateTimePicker1.Value = global.objmain.Get_SYSDATE();
            ColorButton();
        }
        #region "Control Decarations"
        private System.ComponentModel.IContainer components = null;
       
        /// <summary>
        /// Standard designer dispose: it releases the component container when the form is disposed
        /// explicitly.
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
        /// Designer-generated layout. Besides placing the controls, it wires every event handler in
        /// this form, including dateTimePicker1.ValueChanged, which drives all data loading.
        /// </summary>
        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmDashboard));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle11 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle12 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle13 = new System.Windows.Forms.DataGridViewCellStyle();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.lblncvalue = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.lblgrandtotal = new System.Windows.Forms.Label();
            this.lbloccvalue = new System.Windows.Forms.Label();
            this.lblocctables = new System.Windows.Forms.Label();
            this.lbltotalbills = new System.Windows.Forms.Label();
            this.lbltotalsale = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.grdcollection = new System.Windows.Forms.DataGridView();
            this.Mode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.SAmount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.grdcategory = new System.Windows.Forms.DataGridView();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.grdtax = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn4 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnshow = new System.Windows.Forms.Button();
            this.label6 = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.grdsales = new System.Windows.Forms.DataGridView();
            this.btnPrint = new System.Windows.Forms.Button();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.NC = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Total = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdcollection)).BeginInit();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdcategory)).BeginInit();
            this.groupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdtax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdsales)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.White;
            this.groupBox1.Controls.Add(this.lblncvalue);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.lblgrandtotal);
            this.groupBox1.Controls.Add(this.lbloccvalue);
            this.groupBox1.Controls.Add(this.lblocctables);
            this.groupBox1.Controls.Add(this.lbltotalbills);
            this.groupBox1.Controls.Add(this.lbltotalsale);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.ForeColor = System.Drawing.Color.Black;
            this.groupBox1.Location = new System.Drawing.Point(9, 151);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(432, 194);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Sales";
            this.groupBox1.Paint += new System.Windows.Forms.PaintEventHandler(this.groupBox1_Paint);
            // 
            // lblncvalue
            // 
            this.lblncvalue.BackColor = System.Drawing.Color.White;
            this.lblncvalue.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblncvalue.ForeColor = System.Drawing.Color.Black;
            this.lblncvalue.Location = new System.Drawing.Point(265, 137);
            this.lblncvalue.Name = "lblncvalue";
            this.lblncvalue.Size = new System.Drawing.Size(158, 23);
            this.lblncvalue.TabIndex = 11;
            this.lblncvalue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Location = new System.Drawing.Point(7, 137);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(75, 21);
            this.label8.TabIndex = 10;
            this.label8.Text = "NC Value";
            // 
            // lblgrandtotal
            // 
            this.lblgrandtotal.BackColor = System.Drawing.Color.White;
            this.lblgrandtotal.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblgrandtotal.ForeColor = System.Drawing.Color.OrangeRed;
            this.lblgrandtotal.Location = new System.Drawing.Point(265, 166);
            this.lblgrandtotal.Name = "lblgrandtotal";
            this.lblgrandtotal.Size = new System.Drawing.Size(158, 23);
            this.lblgrandtotal.TabIndex = 9;
            this.lblgrandtotal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbloccvalue
            // 
            this.lbloccvalue.BackColor = System.Drawing.Color.White;
            this.lbloccvalue.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbloccvalue.ForeColor = System.Drawing.Color.Black;
            this.lbloccvalue.Location = new System.Drawing.Point(265, 108);
            this.lbloccvalue.Name = "lbloccvalue";
            this.lbloccvalue.Size = new System.Drawing.Size(158, 23);
            this.lbloccvalue.TabIndex = 8;
            this.lbloccvalue.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lblocctables
            // 
            this.lblocctables.BackColor = System.Drawing.Color.White;
            this.lblocctables.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblocctables.ForeColor = System.Drawing.Color.Black;
            this.lblocctables.Location = new System.Drawing.Point(265, 79);
            this.lblocctables.Name = "lblocctables";
            this.lblocctables.Size = new System.Drawing.Size(158, 23);
            this.lblocctables.TabIndex = 7;
            this.lblocctables.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbltotalbills
            // 
            this.lbltotalbills.BackColor = System.Drawing.Color.White;
            this.lbltotalbills.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbltotalbills.ForeColor = System.Drawing.Color.Black;
            this.lbltotalbills.Location = new System.Drawing.Point(265, 50);
            this.lbltotalbills.Name = "lbltotalbills";
            this.lbltotalbills.Size = new System.Drawing.Size(158, 23);
            this.lbltotalbills.TabIndex = 6;
            this.lbltotalbills.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbltotalsale
            // 
            this.lbltotalsale.BackColor = System.Drawing.Color.White;
            this.lbltotalsale.Font = new System.Drawing.Font("Times New Roman", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbltotalsale.ForeColor = System.Drawing.Color.Black;
            this.lbltotalsale.Location = new System.Drawing.Point(265, 21);
            this.lbltotalsale.Name = "lbltotalsale";
            this.lbltotalsale.Size = new System.Drawing.Size(158, 23);
            this.lbltotalsale.TabIndex = 5;
            this.lbltotalsale.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Location = new System.Drawing.Point(8, 166);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(159, 21);
            this.label5.TabIndex = 4;
            this.label5.Text = "Total(Sale+Occupied)";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(8, 108);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(118, 21);
            this.label4.TabIndex = 3;
            this.label4.Text = "Occupied Value";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(8, 79);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(123, 21);
            this.label3.TabIndex = 2;
            this.label3.Text = "Occupied Tables";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(7, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(76, 21);
            this.label2.TabIndex = 1;
            this.label2.Text = "Total Bills";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(7, 21);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(77, 21);
            this.label1.TabIndex = 0;
            this.label1.Text = "Total Sale";
            // 
            // groupBox2
            // 
            this.groupBox2.BackColor = System.Drawing.Color.White;
            this.groupBox2.Controls.Add(this.grdcollection);
            this.groupBox2.ForeColor = System.Drawing.Color.Black;
            this.groupBox2.Location = new System.Drawing.Point(447, 151);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(340, 196);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Collection";
            this.groupBox2.Paint += new System.Windows.Forms.PaintEventHandler(this.groupBox2_Paint);
            // 
            // grdcollection
            // 
            this.grdcollection.AllowUserToAddRows = false;
            this.grdcollection.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdcollection.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            this.grdcollection.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdcollection.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Mode,
            this.SAmount});
            this.grdcollection.Location = new System.Drawing.Point(6, 23);
            this.grdcollection.Name = "grdcollection";
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.LimeGreen;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Microsoft PhagsPa", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdcollection.RowHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.grdcollection.RowHeadersVisible = false;
            this.grdcollection.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdcollection.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdcollection.RowTemplate.ReadOnly = true;
            this.grdcollection.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grdcollection.Size = new System.Drawing.Size(326, 169);
            this.grdcollection.TabIndex = 0;
            this.grdcollection.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grdcollection_CellPainting);
            // 
            // Mode
            // 
            this.Mode.HeaderText = "Payment Mode";
            this.Mode.Name = "Mode";
            this.Mode.Width = 180;
            // 
            // SAmount
            // 
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.SAmount.DefaultCellStyle = dataGridViewCellStyle3;
            this.SAmount.HeaderText = "Amount";
            this.SAmount.Name = "SAmount";
            this.SAmount.Width = 130;
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.White;
            this.groupBox3.Controls.Add(this.grdcategory);
            this.groupBox3.ForeColor = System.Drawing.Color.Black;
            this.groupBox3.Location = new System.Drawing.Point(9, 350);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(432, 221);
            this.groupBox3.TabIndex = 2;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Category  Sale";
            this.groupBox3.Paint += new System.Windows.Forms.PaintEventHandler(this.groupBox3_Paint);
            // 
            // grdcategory
            // 
            this.grdcategory.AllowUserToAddRows = false;
            this.grdcategory.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdcategory.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.grdcategory.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdcategory.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2,
            this.NC,
            this.Total});
            this.grdcategory.Location = new System.Drawing.Point(5, 22);
            this.grdcategory.Name = "grdcategory";
            this.grdcategory.RowHeadersVisible = false;
            this.grdcategory.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdcategory.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdcategory.RowTemplate.ReadOnly = true;
            this.grdcategory.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grdcategory.Size = new System.Drawing.Size(422, 192);
            this.grdcategory.TabIndex = 1;
            this.grdcategory.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grdcategory_CellPainting);
            // 
            // groupBox4
            // 
            this.groupBox4.BackColor = System.Drawing.Color.White;
            this.groupBox4.Controls.Add(this.grdtax);
            this.groupBox4.ForeColor = System.Drawing.Color.Black;
            this.groupBox4.Location = new System.Drawing.Point(445, 351);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(340, 218);
            this.groupBox4.TabIndex = 3;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "Tax Collection";
            this.groupBox4.Paint += new System.Windows.Forms.PaintEventHandler(this.groupBox4_Paint);
            // 
            // grdtax
            // 
            this.grdtax.AllowUserToAddRows = false;
            dataGridViewCellStyle5.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdtax.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle5;
            this.grdtax.BackgroundColor = System.Drawing.Color.White;
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle6.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle6.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle6.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdtax.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle6;
            this.grdtax.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.grdtax.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn3,
            this.dataGridViewTextBoxColumn4});
            this.grdtax.Location = new System.Drawing.Point(6, 22);
            this.grdtax.Name = "grdtax";
            this.grdtax.RowHeadersVisible = false;
            this.grdtax.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdtax.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdtax.RowTemplate.ReadOnly = true;
            this.grdtax.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.CellSelect;
            this.grdtax.Size = new System.Drawing.Size(328, 191);
            this.grdtax.TabIndex = 1;
            this.grdtax.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.grdtax_CellPainting);
            // 
            // dataGridViewTextBoxColumn3
            // 
            this.dataGridViewTextBoxColumn3.HeaderText = "Tax Type";
            this.dataGridViewTextBoxColumn3.Name = "dataGridViewTextBoxColumn3";
            this.dataGridViewTextBoxColumn3.Width = 180;
            // 
            // dataGridViewTextBoxColumn4
            // 
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn4.DefaultCellStyle = dataGridViewCellStyle7;
            this.dataGridViewTextBoxColumn4.HeaderText = "Amount";
            this.dataGridViewTextBoxColumn4.Name = "dataGridViewTextBoxColumn4";
            this.dataGridViewTextBoxColumn4.Width = 130;
            // 
            // btnshow
            // 
            this.btnshow.BackColor = System.Drawing.Color.Snow;
            this.btnshow.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnshow.ForeColor = System.Drawing.Color.Black;
            this.btnshow.Image = ((System.Drawing.Image)(resources.GetObject("btnshow.Image")));
            this.btnshow.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnshow.Location = new System.Drawing.Point(381, 577);
            this.btnshow.Name = "btnshow";
            this.btnshow.Size = new System.Drawing.Size(108, 50);
            this.btnshow.TabIndex = 102;
            this.btnshow.Text = "Close";
            this.btnshow.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnshow.UseVisualStyleBackColor = false;
            this.btnshow.Click += new System.EventHandler(this.btnshow_Click);
            this.btnshow.Paint += new System.Windows.Forms.PaintEventHandler(this.btnshow_Paint);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Location = new System.Drawing.Point(229, 7);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(87, 21);
            this.label6.TabIndex = 103;
            this.label6.Text = "Select Date";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new System.Drawing.Point(322, 4);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(151, 28);
            this.dateTimePicker1.TabIndex = 104;
            this.dateTimePicker1.ValueChanged += new System.EventHandler(this.dateTimePicker1_ValueChanged);
            // 
            // grdsales
            // 
            this.grdsales.BackgroundColor = System.Drawing.Color.WhiteSmoke;
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.Color.MintCream;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Microsoft PhagsPa", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.grdsales.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle8;
            this.grdsales.ColumnHeadersHeight = 25;
            this.grdsales.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.grdsales.EnableHeadersVisualStyles = false;
            this.grdsales.Location = new System.Drawing.Point(6, 38);
            this.grdsales.Name = "grdsales";
            this.grdsales.ReadOnly = true;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdsales.RowsDefaultCellStyle = dataGridViewCellStyle9;
            this.grdsales.RowTemplate.DefaultCellStyle.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdsales.RowTemplate.DefaultCellStyle.SelectionBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            this.grdsales.RowTemplate.DefaultCellStyle.SelectionForeColor = System.Drawing.Color.Black;
            this.grdsales.RowTemplate.ReadOnly = true;
            this.grdsales.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.grdsales.Size = new System.Drawing.Size(783, 107);
            this.grdsales.TabIndex = 105;
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.Color.Snow;
            this.btnPrint.Font = new System.Drawing.Font("Segoe UI Semibold", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrint.ForeColor = System.Drawing.Color.Black;
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnPrint.Location = new System.Drawing.Point(269, 577);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.Size = new System.Drawing.Size(108, 50);
            this.btnPrint.TabIndex = 106;
            this.btnPrint.Text = "Print";
            this.btnPrint.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnPrint.UseVisualStyleBackColor = false;
            this.btnPrint.Click += new System.EventHandler(this.btnPrint_Click);
            this.btnPrint.Paint += new System.Windows.Forms.PaintEventHandler(this.btnPrint_Paint);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "Category";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Width = 140;
            // 
            // dataGridViewTextBoxColumn2
            // 
            dataGridViewCellStyle11.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.dataGridViewTextBoxColumn2.DefaultCellStyle = dataGridViewCellStyle11;
            this.dataGridViewTextBoxColumn2.HeaderText = "Sold";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            this.dataGridViewTextBoxColumn2.Width = 90;
            // 
            // NC
            // 
            dataGridViewCellStyle12.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.NC.DefaultCellStyle = dataGridViewCellStyle12;
            this.NC.HeaderText = "NC";
            this.NC.Name = "NC";
            this.NC.Width = 90;
            // 
            // Total
            // 
            dataGridViewCellStyle13.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.Total.DefaultCellStyle = dataGridViewCellStyle13;
            this.Total.HeaderText = "Total";
            this.Total.Name = "Total";
            this.Total.Width = 90;
            // 
            // frmDashboard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 21F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(793, 639);
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.grdsales);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.btnshow);
            this.Controls.Add(this.groupBox4);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Font = new System.Drawing.Font("Microsoft PhagsPa", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "frmDashboard";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Live Sale";
            this.Load += new System.EventHandler(this.frmDashboard_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmDashboard_Paint);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdcollection)).EndInit();
            this.groupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdcategory)).EndInit();
            this.groupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdtax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdsales)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Paints the form background as a vertical gradient (angle 90) between the two configured
        /// form colours. The empty catch covers cases where the brush cannot be built, for example
        /// when the client area has zero size.
        /// </summary>
        private void frmDashboard_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                using (System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(this.ClientRectangle, global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90.0F))
                {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
            }
            catch
            {
            }
            // The 6-pixel outset border is drawn outside the try, so it appears even when the
            // gradient fails. With no window border, it forms the form's edge.
            ControlPaint.DrawBorder(e.Graphics, this.ClientRectangle, SystemColors.ControlLightLight, 6, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 6, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 6, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 6, ButtonBorderStyle.Outset);

        }

        /// <summary>
        /// grdsales is refreshed first and then the labels and the other grids, all for the newly
        /// picked date.
        /// </summary>
        private void dateTimePicker1_ValueChanged(object sender, EventArgs e)
        {
            fillgridsales();
            filldata();
        }

        /// <summary>
        /// Wired in the designer but empty, so the group box paints as usual.
        /// </summary>
        private void groupBox1_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Paints each data cell of the collection grid with a diagonal white-to-WhiteSmoke
        /// gradient. Header cells, whose row or column index is -1, keep their default look.
        /// </summary>
        private void grdcollection_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex != -1 && e.ColumnIndex != -1)
            {
                Brush gridBrush = new System.Drawing.Drawing2D.LinearGradientBrush(e.CellBounds, Color.White, Color.WhiteSmoke, System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal);
                e.Graphics.FillRectangle(gridBrush, e.CellBounds);
                // Only the border and the text are drawn on top of the gradient. Setting Handled
                // stops the grid's own painting, so no selection background is drawn.
                e.Paint(e.CellBounds, DataGridViewPaintParts.Border | DataGridViewPaintParts.ContentForeground);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Draws the same gradient cells as the collection grid, for the category grid.
        /// </summary>
        private void grdcategory_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex != -1 && e.ColumnIndex != -1)
            {
                Brush gridBrush = new System.Drawing.Drawing2D.LinearGradientBrush(e.CellBounds, Color.White, Color.WhiteSmoke, System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal);
                e.Graphics.FillRectangle(gridBrush, e.CellBounds);
                e.Paint(e.CellBounds, DataGridViewPaintParts.Border | DataGridViewPaintParts.ContentForeground);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Draws the same gradient cells as the collection grid, for the tax grid.
        /// </summary>
        private void grdtax_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex != -1 && e.ColumnIndex != -1)
            {
                Brush gridBrush = new System.Drawing.Drawing2D.LinearGradientBrush(e.CellBounds, Color.White, Color.WhiteSmoke, System.Drawing.Drawing2D.LinearGradientMode.ForwardDiagonal);
                e.Graphics.FillRectangle(gridBrush, e.CellBounds);
                e.Paint(e.CellBounds, DataGridViewPaintParts.Border | DataGridViewPaintParts.ContentForeground);
                e.Handled = true;
            }
        }

        /// <summary>
        /// Empty handler wired in the designer.
        /// </summary>
        private void groupBox2_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Empty handler wired in the designer.
        /// </summary>
        private void groupBox3_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Empty handler wired in the designer.
        /// </summary>
        private void groupBox4_Paint(object sender, PaintEventArgs e)
        {

        }

        /// <summary>
        /// Draws a 3-pixel outset border over the Close button after its normal painting.
        /// </summary>
        private void btnshow_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, btnshow.ClientRectangle, SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset);

        }

        /// <summary>
        /// Builds the printed live-sale report for the picked date. It runs the same outlet, bill,
        /// occupied-table, NC, occupied-value, tax and settlement queries as the screen, plus a
        /// company query and a category query of its own. The results become five subreport sources
        /// and six formula fields. Any failure is shown in a message box and no report is opened.
        /// </summary>
        private void btnPrint_Click(object sender, EventArgs e)
        {
            try
            {
                SqlDataAdapter da = new SqlDataAdapter();
                if (global.objmain.Get_PosConfig() && global.objmain.Get_AdminRights() == false)
                    da = new SqlDataAdapter("select b.POS_DESC as [Outlet],sum(Total) as [Total Sales],sum(taxable) as [Taxable],sum(Nontaxable) as [Non Taxable],sum(Disc) as [Discount],sum(Tax1) as [" + tax1 + "],sum(Tax2) as [" + tax2 + "],sum(Tax3) as [" + tax3 + "],sum(Tax4) as [" + tax4 + "]  from POS_BILL_TRN_DATA  a,POS_POS_MST b where a.Property_ID=b.Property_ID and a.POSID=b.ID and sts<>'C' and dt=@dt and a.property_id=@pid  group by a.Property_ID,b.POS_DESC", global.conn);
                else
                    da = new SqlDataAdapter("select b.POS_DESC as [Outlet],sum(Total) as [Total Sales],sum(taxable) as [Taxable],sum(Nontaxable) as [Non Taxable],sum(Disc) as [Discount],sum(Tax1) as [" + tax1 + "],sum(Tax2) as [" + tax2 + "],sum(Tax3) as [" + tax3 + "],sum(Tax4) as [" + tax4 + "]  from POS_BILL_TRN_DATA  a,POS_POS_MST b where a.Property_ID=b.Property_ID and a.POSID=b.ID and sts<>'C' and dt=@dt and a.property_id=@pid  group by a.Property_ID,b.POS_DESC", global.conn);
                da.SelectCommand.Parameters.AddWithValue("@dt", Convert.ToDateTime(dateTimePicker1.Value).ToString("yyyy/MM/dd"));
                da.SelectCommand.Parameters.AddWithValue("@pid", global.objmain.Get_PropertyId().ToString());

                DataSet ds1 = new DataSet();
                // ds1 holds the outlet summary. It is filled before ds is reused, because later
                // queries overwrite ds and this table is bound to subreport 3 at the end.
                da.Fill(ds1);

                DataSet ds; double totsale = 0; int bills = 0;
                if (global.objmain.Get_SYSDATE() == this.dateTimePicker1.Value)
                {
                    ds = global.GetDataset("select sum(Total) as tot,count(*) from POS_Bill_Trn where sts not in('Q','C') and DT='" + this.dateTimePicker1.Value.ToString("yyyy/MM/dd") + "'", "tbl");
                }
                else
                {
                    ds = global.GetDataset("select sum(Total) as tot,count(*) from POS_Bill_Trn_His where  sts not in('Q','C') and DT='" + this.dateTimePicker1.Value.ToString("yyyy/MM/dd") + "'", "tbl");
                }

                // bills is parsed from the COUNT column only when the sum is not NULL; otherwise
                // both totsale and bills stay 0.
                foreach (DataRow dr in ds.Tables[0].Rows)
                { if (dr[0].ToString() != "") { totsale = Convert.ToDouble(dr[0]); bills = Convert.ToInt32(dr[1].ToString()); } }
                int occtables = 0;
                if (global.objmain.Get_SYSDATE() == this.dateTimePicker1.Value)
                    ds = global.GetDataset("select  count(distinct Tbl) from Pos_Order_Trn where sts='O'  and DT='" + this.dateTimePicker1.Value.ToString("yyyy/MM/dd") + "'", "tbl");
                else
                    ds = global.GetDataset("select  count(distinct Tbl) from Pos_Order_Trn_His where sts='O'  and DT='" + this.dateTimePicker1.Value.ToString("yyyy/MM/dd") + "'", "tbl");

                foreach (DataRow dr in ds.Tables[0].Rows)
                { if (dr[0].ToString() != "") { occtables = Convert.ToInt32(dr[0]); } }
                double ncvalue = 0;
                if (global.objmain.Get_SYSDATE() == this.dateTimePicker1.Value)
                    ds = global.GetDataset("Select Sum(Item_Qty*Item_Rate)-sum(Item_Qty*Item_Rate*ITEM_DISC/100) as Amt from POS_ITEM_TRN where Order_No in(Select Order_No from Pos_Order_TRN where  sts='Q'  and DT='" + this.dateTimePicker1.Value.ToString("yyyy/MM/dd") + "') ", "tbl");
                else
                    ds = global.GetDataset("Select Sum(Item_Qty*Item_Rate)-sum(Item_Qty*Item_Rate*ITEM_DISC/100) as Amt from POS_ITEM_TRN_His where Order_No in(Select Order_No from Pos_Order_TRN_His where  sts='Q'  and DT='" + this.dateTimePicker1.Value.ToString("yyyy/MM/dd") + "') ", "tbl");
                foreach (DataRow dr in ds.Tables[0].Rows)
                { if (dr[0].ToString() != "") { ncvalue = Convert.ToDouble(dr[0]); } }

                double occupiedvalue = 0;
                if (global.objmain.Get_SYSDATE() == this.dateTimePicker1.Value)
                    ds = global.GetDataset("Select Sum(Item_Qty*Item_Rate)-sum(Item_Qty*Item_Rate*ITEM_DISC/100) as Amt from POS_ITEM_TRN where Order_No in(Select Order_No from Pos_Order_TRN where  sts='O'  and DT='" + this.dateTimePicker1.Value.ToString("yyyy/MM/dd") + "') ", "tbl");
                else
                    ds = global.GetDataset("Select Sum(Item_Qty*Item_Rate)-sum(Item_Qty*Item_Rate*ITEM_DISC/100) as Amt from POS_ITEM_TRN_His where Order_No in(Select Order_No from Pos_Order_TRN_His where  sts='O'  and DT='" + this.dateTimePicker1.Value.ToString("yyyy/MM/dd") + "') ", "tbl");
                foreach (DataRow dr in ds.Tables[0].Rows)
                { if (dr[0].ToString() != "") { occupiedvalue += Convert.ToDouble(dr[0]); } }
                // The subreport expects columns named TaxName, Taxable and Tax, with double values
                // for the amounts.
                DataTable dt1 = new DataTable("taxtable");
                dt1.Columns.Add("TaxName", typeof(string));
                dt1.Columns.Add("Taxable", typeof(double));
                dt1.Columns.Add("Tax", typeof(double));
                if (global.objmain.Get_SYSDATE() == this.dateTimePicker1.Value)
                    ds = global.GetDataset("select sum(TAXONAMT) as taxable,sum(TaxAmt) as tax,TAXNAME,PRNORD from pos_TAX_TRN a,pos_TAXCODE b where a.TAXid=b.id and  DT='" + this.dateTimePicker1.Value.ToString("yyyy/MM/dd") + "'  group by TAXNAME,PRNORD order by PRNORD ", "tbl");
                else
                    ds = global.GetDataset("select sum(TAXONAMT) as taxable,sum(TaxAmt) as tax,TAXNAME,PRNORD from pos_TAX_TRN_HIS a,pos_TAXCODE b where a.TAXid=b.id and  DT='" + this.dateTimePicker1.Value.ToString("yyyy/MM/dd") + "'  group by TAXNAME,PRNORD order by PRNORD ", "tbl");
                // This clears the on-screen tax grid; the report only reads from dt1.
                grdtax.Rows.Clear();
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    DataRow drn = dt1.NewRow();
                    // The column is declared as TaxName; the lookup as TAXNAME still finds it
                    // because DataTable column lookup falls back to a case-insensitive match.
                    drn["TAXNAME"] = dr["TAXNAME"].ToString();
                    drn["Taxable"] = Convert.ToDouble(dr["taxable"]);
                    drn["Tax"] = Convert.ToDouble(dr["tax"]);
                    dt1.Rows.Add(drn);


                }

                // Settlement rows go into paymentmode and amount, the two fields the payment
                // subreport reads.
                DataTable dt = new DataTable("settlement");
                dt.Columns.Add("paymentmode", typeof(string));
                dt.Columns.Add("amount", typeof(double));
                if (global.objmain.Get_SYSDATE() == this.dateTimePicker1.Value)
                    ds = global.GetDataset("select sum(Amount) as Amt,SETT_DESC from pos_REC_TRN a,pos_SETTLEMENT_MST b where a.SETTid=b.id and  DT='" + this.dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' group by SETT_DESC", "tbl");
                else
                    ds = global.GetDataset("select sum(Amount) as Amt,SETT_DESC from pos_REC_TRN_His a,pos_SETTLEMENT_MST b where a.SETTid=b.id and  DT='" + this.dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' group by SETT_DESC", "tbl");
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    DataRow dt_row = dt.NewRow();
                    dt_row["paymentmode"] = dr["SETT_DESC"].ToString();
                    dt_row["amount"] = Convert.ToDouble(dr["Amt"]);
                    dt.Rows.Add(dt_row);
                }
                DataTable dt2 = new DataTable("category");
                dt2.Columns.Add("category", typeof(string));
                dt2.Columns.Add("amount", typeof(double));
                // For the report, the category figure is one net amount per Grp_Desc, taken only
                // from orders whose Bill_No belongs to a bill that is not 'C' on that date. It has
                // no sold and NC split like the on-screen grid.
                if (global.objmain.Get_SYSDATE() == this.dateTimePicker1.Value)
                    ds = global.GetDataset("Select sum(Item_Qty*Item_Rate)-sum(Item_Qty*Item_Rate*Item_Disc/100) as amt,Grp_Desc from POS_ITEM_TRN a, POS_Group_Mst b where a.GRPID=b.ID and Order_No in(Select Order_No from POS_Order_TRN where Bill_No in (Select Bill_No from POS_Bill_Trn where STS<>'C' and DT='" + this.dateTimePicker1.Value.ToString("yyyy/MM/dd") + "')) group by Grp_Desc", "tbl");
                else
                    ds = global.GetDataset("Select sum(Item_Qty*Item_Rate)-sum(Item_Qty*Item_Rate*Item_Disc/100) as amt,Grp_Desc from POS_ITEM_TRN_His a, POS_Group_Mst b where a.GRPID=b.ID and DT='" + this.dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and Order_No in(Select Order_No from POS_Order_TRN_His where DT='" + this.dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and Bill_No in (Select Bill_No from POS_Bill_Trn_His where STS<>'C' and DT='" + this.dateTimePicker1.Value.ToString("yyyy/MM/dd") + "')) group by Grp_Desc", "tbl");
                foreach (DataRow dr in ds.Tables[0].Rows)
                {
                    DataRow dr_row = dt2.NewRow();
                    dr_row["category"] = dr["Grp_Desc"].ToString();
                    dr_row["amount"] = Convert.ToDouble(dr["Amt"]);
                    dt2.Rows.Add(dr_row);
                }

                CrystalDecisions.CrystalReports.Engine.ReportDocument report = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                // The report class comes from Restaurant.Reports. Its subreports are addressed by
                // position, so indexes 0 to 4 must keep the order category, settlement, company,
                // outlet, tax.
                report = new Reports.POS_Live_Sale();
                // Company name and three address lines from POS_COMP feed subreport 2.
                da = new SqlDataAdapter("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", global.conn);
                ds = new DataSet();
                da.Fill(ds);
                report.Subreports[0].SetDataSource(dt2);
                report.Subreports[1].SetDataSource(dt);
                report.Subreports[2].SetDataSource(ds.Tables[0]);
                report.Subreports[3].SetDataSource(ds1.Tables[0]);
                report.Subreports[4].SetDataSource(dt1);
                // Numbers are passed as formula text through ToString, so they use the current
                // culture's number format.
                report.DataDefinition.FormulaFields["totalsale"].Text = totsale.ToString();
                report.DataDefinition.FormulaFields["totalbills"].Text = bills.ToString();
                report.DataDefinition.FormulaFields["occupiedtables"].Text = occtables.ToString();
                report.DataDefinition.FormulaFields["occupiedvalue"].Text = occupiedvalue.ToString();
                report.DataDefinition.FormulaFields["ncvalue"].Text = ncvalue.ToString();
                // The heading is wrapped in single quotes so the report formula reads it as a
                // string literal; it shows the date as dd/MM/yyyy.
                report.DataDefinition.FormulaFields["hd"].Text = "'Live Sale As On Date " + this.dateTimePicker1.Value.ToString("dd/MM/yyyy") + " '";
                global.objmain.showReportViewer(report);
                // Restores the default cursor once the report has been handed to the viewer.
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }
        /// <summary>
        /// Draws the same 3-pixel outset border as the Close button, over the Print button.
        /// </summary>
        private void btnPrint_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, btnPrint.ClientRectangle, SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset, SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset);

        }
    }
}
