/*
 * Builds a payment collection report. The user picks a date range, an optional outlet, a grouping
 * (all, shift or cashier) and any checked payment modes, and the OK handler passes a Crystal
 * report to global.objmain.showReportViewer. On load, the outlet combo and the payment-mode list
 * are filled from master tables, and the dates are set, then narrowed to one day by the rights
 * check and the report lock. The OK handler reads tax captions and fetches paid bills. It then
 * fetches each bill's settlement rows and emits one report row per settlement, with the bill's
 * figures apportioned to it, alongside a cashier table. Every query runs on the shared
 * global.conn, so each reader is disposed before the next command starts.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
namespace Restaurant.Reports
{
    /// <summary>
    /// The designer turns off the control box, so the Close button and the Escape prompt are the
    /// form's own ways out. KeyPreview lets the form see keys before its child controls do.
    /// </summary>
    public class frmCollectionReport : Form
    {
        private Button btnok;
        private Button btnclose;
        private Label label1;
        private Label label2;
        /// <summary>
        /// dateTimePicker1 is the inclusive start of the range and dateTimePicker2 the inclusive
        /// end. Only their date part reaches the queries, as yyyy/MM/dd text.
        /// </summary>
        private DateTimePicker dateTimePicker1;
        private DateTimePicker dateTimePicker2;
        private Panel panel1;
        private RadioButton optDetail;
        private RadioButton optSummary;
        private Panel panel2;
        /// <summary>
        /// cboshift serves two options: it lists SHIFT1..SHIFTn in shift mode and employee names in
        /// cashier mode. The report reads its Text, which is empty when nothing is picked.
        /// </summary>
        private ComboBox cboshift;
        private Label lblshift;
        private RadioButton optcashier;
        /// <summary>
        /// optShift starts hidden in the designer and is shown on load only when Get_g_strBOS
        /// returns true.
        /// </summary>
        private RadioButton optShift;
        private RadioButton optall;
        private Button btnposhelp;
        /// <summary>
        /// cbopos is bound to POS_POS_MST with ID as its value, and an empty Text means no outlet
        /// filter.
        /// </summary>
        private ComboBox cbopos;
        private Label label4;
        private Panel panel5;
        private Label label5;
        /// <summary>
        /// cbopaymentmode items are settlement descriptions, not ids. Checked items are matched
        /// back to ids by description inside the settlement query.
        /// </summary>
        private CheckedListBox cbopaymentmode;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Only builds the controls. The database lookups and default dates wait for Load, and by
        /// then global.conn must be usable.
        /// </summary>
        public frmCollectionReport()
        {
            InitializeComponent();
        }
        private void btnclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// The brush angle of 90 degrees runs the gradient from top to bottom across the whole
        /// client area, and it is redrawn on every Paint event.
        /// </summary>
        private void frmCollectionReport_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // Paint errors are swallowed so that a failed colour lookup never breaks drawing.
                using (LinearGradientBrush b = new LinearGradientBrush(this.ClientRectangle, @global.objmain.Get_FormBackColor1(), @global.objmain.Get_FormBackColor2(), 90F))
                {
                    e.Graphics.FillRectangle(b, this.ClientRectangle);
                }
            }
            catch { }
        }
        /// <summary>
        /// Both bitmaps are sized from btnclose, so btnok relies on both buttons being the same
        /// size.
        /// </summary>
        private void ColorButton()
        {
            Bitmap b2 = new Bitmap(btnclose.Width, btnclose.Height);
            using (Graphics g2 = Graphics.FromImage(b2))
            {
                Rectangle r2 = new Rectangle(0, 0, b2.Width, b2.Height);
                // The vertical mode runs the button gradient from the first configured colour at
                // the top to the second at the bottom.
                using (LinearGradientBrush b = new LinearGradientBrush(r2, @global.objmain.Get_btnbackcolor1(), @global.objmain.Get_btnbackcolor2(), LinearGradientMode.Vertical))
                {
                    g2.FillRectangle(b, r2);
                }
            }
            // The gradient becomes the background image. The designer's Image stays drawn at the
            // top centre, with the text at the bottom centre.
            btnok.BackgroundImage = b2;
            btnok.ForeColor = @global.objmain.Get_btnForecolor();
            Bitmap b1 = new Bitmap(btnclose.Width, btnclose.Height);
            using (Graphics g = Graphics.FromImage(b1))
            {
                Rectangle r = new Rectangle(0, 0, b1.Width, b1.Height);
                // Close gets a fixed red gradient with white text, whatever colours are
                // configured.
                using (LinearGradientBrush b = new LinearGradientBrush(r, Color.Red, Color.DarkRed, LinearGradientMode.Vertical))
                {
                    g.FillRectangle(b, r);
                }
            }
            btnclose.BackgroundImage = b1;
            btnclose.ForeColor = Color.White;
        }
        /// <summary>
        /// The steps run in order: caption setup, outlet list, payment modes, shift option, default
        /// dates, date locks, then button colours.
        /// </summary>
        private void frmCollectionReport_Load(object sender, EventArgs e)
        {
            global.setFormLabel(this);
            // Setting DataSource binds the rows. Clearing Text afterwards leaves the outlet box
            // empty, which the report treats as every outlet.
            SqlDataAdapter da = new SqlDataAdapter("select ID,POS_DESC from POS_POS_MST order by POS_DESC", global.conn);
            DataTable dt = new DataTable();
            da.Fill(dt);
            cbopos.DataSource = dt;
            cbopos.DisplayMember = "POS_DESC";
            cbopos.ValueMember = "ID";
            cbopos.Text = "";
            SqlDataAdapter da1 = new SqlDataAdapter("select ID,sett_DESC from POS_settlement_MST order by sett_DESC", global.conn);
            DataTable dt1 = new DataTable();
            da1.Fill(dt1);
            foreach (DataRow r in dt1.Rows)
            {
                // The query returns sett_DESC but the row is read as Sett_Desc. DataRow column
                // lookup falls back to a case-insensitive match, so both names reach the same
                // column.
                cbopaymentmode.Items.Add(r["Sett_Desc"].ToString());
            }
            if (global.objmain.Get_g_strBOS()) optShift.Visible = true;
            // The start date defaults to the first of the current system month, built from its
            // year and month so it does not depend on the current culture's date order.
            dateTimePicker1.Value = new DateTime(Convert.ToDateTime(global.objmain.Get_SYSDATE()).Year, Convert.ToDateTime(global.objmain.Get_SYSDATE()).Month, 1);
            // The default range runs from the first of the system month to the system date itself.
            // For example, a system date on the 17th gives the 1st to the 17th of that month.
            dateTimePicker2.Value = global.objmain.Get_SYSDATE();
            // Users who are not admins and lack this right are held to a single day, the system
            // date.
            if (!global.objmain.Get_AdminRights())
            {
                if (!global.objmain.Get_UserRight(global.objmain.GetUID(), "RD", "S", "AD"))
                {
                    dateTimePicker1.Enabled = false;
                    dateTimePicker2.Enabled = false;
                    // Copying the end date into the start date makes the range one day, and
                    // disabling both pickers keeps it there.
                    dateTimePicker1.Value = dateTimePicker2.Value;
                }
            }
            // The report date lock applies to every user who is not an admin, whatever their
            // rights.
            if (!global.objmain.Get_AdminRights())
            {
                // This repeats the one-day clamp from the rights check, so a user caught by either
                // check gets the same fixed range.
                if (global.ReportDateLock)
                {
                    dateTimePicker1.Enabled = false;
                    dateTimePicker2.Enabled = false;
                    dateTimePicker1.Value = dateTimePicker2.Value;
                }
            }
            // Colouring runs last, after the designer has given both buttons their fixed 104 by 43
            // size.
            ColorButton();
        }
        /// <summary>
        /// Returns the description of one settlement id through a parameterized scalar query on
        /// global.conn. It is called for each report row and each cashier row, and nothing is
        /// cached, so the same id is queried again for every row that uses it.
        /// </summary>
        private string findSettMode(string code)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "Select SETT_DESC from POS_SETTLEMENT_MST where ID=@id";
            cmd.Parameters.AddWithValue("@id", code);
            cmd.Connection = global.conn;
            // ExecuteScalar returns null when no settlement matches the id, and ToString then
            // throws.
            string sql = cmd.ExecuteScalar().ToString();
            return sql;
        }
        /// <summary>
        /// Builds the report in order: payment-mode placeholders, tax captions, the bill query,
        /// per-bill settlement rows, non-bill collections, the company header, 'T' settlements,
        /// then formula fields. Any exception stops the run and is shown in a message box, so the
        /// viewer is never reached with a partial report.
        /// </summary>
        private void btnok_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Here sql holds only the placeholder list, for example "@pm0,@pm1" when two modes
                // are checked, not a full statement.
                string sql = "";
                List<string> payModes = new List<string>();
                if (cbopaymentmode.CheckedItems.Count != 0)
                {
                    for (int i = 0; i < cbopaymentmode.CheckedItems.Count; i++)
                    {
                        // This builds the placeholder list @pm0,@pm1,... with one entry per
                        // checked mode, in the same order as payModes. The numbering must match
                        // the parameters added later for each bill query.
                        sql = sql + "@pm" + i.ToString() + ",";
                        // Checked items are taken in display order, and each item's text becomes
                        // the value later bound to the @pm name with the same index.
                        payModes.Add(cbopaymentmode.CheckedItems[i].ToString());
                    }
                    // This drops the trailing comma. An empty string here means no payment mode
                    // filter, and every branch below tests for that.
                    if (sql != "") sql = sql.Substring(0, sql.Length - 1);
                }
                SqlCommand cmd = new SqlCommand();
                string tax1 = "";
                string tax2 = "";
                string tax3 = "";
                string tax4 = "";
                // The captions come from the first row of POS_Config only, and later rows are
                // ignored.
                cmd.CommandText = "select tax1,tax2,tax3,tax4 from POS_Config";
                cmd.Connection = global.conn;
                // The reader must be disposed before any other command runs on global.conn.
                SqlDataReader r = cmd.ExecuteReader();
                if (r.Read())
                {
                    tax1 = r["tax1"].ToString();
                    tax2 = r["tax2"].ToString();
                    tax3 = r["tax3"].ToString();
                    tax4 = r["tax4"].ToString();
                }
                // This disposes the reader before the bill queries reuse the same connection.
                r.Dispose();
                cmd.Dispose();
                DataTable dt = new DataTable("CollectionReport");
                dt.Clear();
                dt.Columns.Add("Property", typeof(int));
                dt.Columns.Add("POS", typeof(string));
                dt.Columns.Add("SettMode", typeof(string));
                dt.Columns.Add("BillNo", typeof(string));
                // The amount columns are doubles, matching the float conversions in the bill
                // query. The dt column holds the date as yyyy/MM/dd text rather than a DateTime.
                dt.Columns.Add("Taxable", typeof(double));
                dt.Columns.Add("Nontaxable", typeof(double));
                dt.Columns.Add("Tax1", typeof(double));
                dt.Columns.Add("Tax2", typeof(double));
                dt.Columns.Add("Tax3", typeof(double));
                dt.Columns.Add("Tax4", typeof(double));
                dt.Columns.Add("Discount", typeof(double));
                dt.Columns.Add("Amount", typeof(double));
                dt.Columns.Add("dt", typeof(string));
                dt.Columns.Add("Shift", typeof(string));
                dt.Columns.Add("remark", typeof(string));
                // Holds one row per bill settlement or non-bill collection, with the user, the
                // mode description and the amount. Only the summary report receives this table.
                DataTable dt2 = new DataTable("cashier");
                dt2.Columns.Add("user", typeof(string));
                dt2.Columns.Add("paymode", typeof(string));
                dt2.Columns.Add("amount", typeof(double));
                dt2.Columns.Add("Head", typeof(string));
                CrystalDecisions.CrystalReports.Engine.ReportDocument d = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                // The detail and summary report classes differ in the subreports they expose.
                // Later code indexes Subreports according to this choice.
                if (optDetail.Checked) d = new RERP_COLLECTION_REPORT(); else d = new RERP_COLLECTION_SUMMARY();
                DataSet ds = new DataSet();
                // Every branch below assigns da, so it is never null when its parameters are
                // added.
                SqlDataAdapter da = null;
                // The shift filter only applies in shift mode. Cashier filtering happens per
                // settlement row further down, on the receipt UID.
                if (optShift.Checked)
                {
                    // In shift mode an empty shift choice means every shift. Both date bounds are
                    // inclusive and are passed as yyyy/MM/dd literals.
                    if (cboshift.Text != "")
                    {
                        // Only bills with sts 'P' are read, joined to POS_POS_MST for the outlet
                        // description. The four shift-mode shapes differ only in the shift and
                        // outlet conditions.
                        if (cbopos.Text == "") da = new SqlDataAdapter("SELECT Bill_no as BillNo,convert(float,Total) as Amt,convert(float,Taxable) as Taxable,convert(float,NonTaxable) as Nontax,convert(float,TAX1) as Tax1,convert(float,TAX2) as Tax2,convert(float,TAX3) as Tax3,convert(float,TAX4) as Tax4,convert(float,Disc) as Discount,UID,POS_DESC as POS,dt,a.POSID,a.Property_ID,a.Shift FROM POS_BILL_TRN_Data a,POS_POS_MST b where a.sts='P' and shift=@shift and a.POSID=b.ID and dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "'", global.conn);
                        else da = new SqlDataAdapter("SELECT Bill_no as BillNo,convert(float,Total) as Amt,convert(float,Taxable) as Taxable,convert(float,NonTaxable) as Nontax,convert(float,TAX1) as Tax1,convert(float,TAX2) as Tax2,convert(float,TAX3) as Tax3,convert(float,TAX4) as Tax4,convert(float,Disc) as Discount,UID,POS_DESC as POS,dt,a.POSID,a.Property_ID,a.Shift FROM POS_BILL_TRN_Data a,POS_POS_MST b where a.sts='P' and shift=@shift and a.POSID=b.ID and dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "'  and a.POSID=@posid", global.conn);
                    }
                    else
                    {
                        if (cbopos.Text == "") da = new SqlDataAdapter("SELECT Bill_no as BillNo,convert(float,Total) as Amt,convert(float,Taxable) as Taxable,convert(float,NonTaxable) as Nontax,convert(float,TAx1) as Tax1,convert(float,TAX2) as Tax2,convert(float,TAx3) as Tax3,convert(float,TAX4) as Tax4,convert(float,Disc) as Discount,UID,POS_DESC as POS,dt,a.POSID,a.Property_ID,a.Shift FROM POS_BILL_TRN_DATA a,POS_POS_MST b where a.sts='P' and a.POSID=b.ID and dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "'", global.conn);
                        else da = new SqlDataAdapter("SELECT Bill_no as BillNo,convert(float,Total) as Amt,convert(float,Taxable) as Taxable,convert(float,NonTaxable) as Nontax,convert(float,TAX1) as Tax1,convert(float,TAX2) as Tax2,convert(float,TAx3) as Tax3,convert(float,TAX4) as Tax4,convert(float,Disc) as Discount,UID,POS_DESC as POS,dt,a.POSID,a.Property_ID,a.Shift FROM POS_BILL_TRN_DATA a,POS_POS_MST b where a.sts='P' and a.POSID=b.ID and dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "'    and a.POSID=@posid", global.conn);
                    }
                }
                else
                {
                    // Outside shift mode, the bill query filters only by status, date range and,
                    // when given, outlet.
                    if (cbopos.Text == "") da = new SqlDataAdapter("SELECT Bill_no as BillNo,convert(float,Total) as Amt,convert(float,Taxable) as Taxable,convert(float,NonTaxable) as Nontax,convert(float,TAX1) as Tax1,convert(float,TAx2) as Tax2,convert(float,TAx3) as Tax3,convert(float,TAX4) as Tax4,convert(float,Disc) as Discount,UID,POS_DESC as POS,dt,a.POSID,a.Property_ID,a.Shift FROM POS_BILL_TRN_DATA a,POS_POS_MST b where a.sts='P' and a.POSID=b.ID and dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "'", global.conn);
                    else da = new SqlDataAdapter("SELECT Bill_no as BillNo,convert(float,Total) as Amt,convert(float,Taxable) as Taxable,convert(float,NonTaxable) as Nontax,convert(float,TAX1) as Tax1,convert(float,TAx2) as Tax2,convert(float,TAX3) as Tax3,convert(float,TAX4) as Tax4,convert(float,Disc) as Discount,UID,POS_DESC as POS,dt,a.POSID,a.Property_ID,a.Shift FROM POS_BILL_TRN_DATA a,POS_POS_MST b where a.sts='P' and a.POSID=b.ID and dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "'   and a.POSID=@posid", global.conn);
                }
                // @shift is added on every path, even when the chosen query text has no @shift.
                // SqlClient sends unused parameters without error.
                da.SelectCommand.Parameters.AddWithValue("@shift", cboshift.Text);
                // The POS filter only runs when the outlet text is non-empty, and it reads
                // SelectedValue. Typed text that matches no list item leaves SelectedValue null,
                // and ToString then throws.
                if (cbopos.Text != "") da.SelectCommand.Parameters.AddWithValue("@posid", cbopos.SelectedValue.ToString());
                // Fill puts the bills into ds.Tables[0], which the loop below walks.
                da.Fill(ds);
                // Every bill runs its own settlement query plus more lookups per settlement row,
                // so the number of round trips grows with bills times settlements.
                foreach (DataRow r1 in ds.Tables[0].Rows)
                {
                    SqlDataAdapter da1;
                    // Four settlement query shapes follow, chosen by cashier mode, a chosen
                    // cashier and the payment-mode list. Each matches the bill on date, property,
                    // outlet and bill number, and reads only SETT_TYP 'B' rows.
                    if (optcashier.Checked)
                    {
                        if (sql == "")
                        {
                            if (cboshift.Text != "") da1 = new SqlDataAdapter("Select * from POS_REC_TRN_DATA where UID=@uid and dt='" + Convert.ToDateTime(r1["dt"].ToString()).ToString("yyyy/MM/dd") + "' and Property_ID=" + r1["Property_ID"].ToString() + " and POSID='" + r1["POSID"].ToString() + "' and SETT_TYP='B' and Bill_No='" + r1["BillNo"].ToString() + "'", global.conn);
                            else da1 = new SqlDataAdapter("Select * from POS_REC_TRN_DATA where dt='" + Convert.ToDateTime(r1["dt"].ToString()).ToString("yyyy/MM/dd") + "' and Property_ID=" + r1["Property_ID"].ToString() + " and POSID='" + r1["POSID"].ToString() + "'  and SETT_TYP='B' and Bill_No='" + r1["BillNo"].ToString() + "'", global.conn);

                        }
                        else
                        {
                            // With both a cashier and payment modes, the settlement must match the
                            // user id and one of the checked descriptions. For example, checking
                            // two modes makes the tail read sETT_DESC IN (@pm0,@pm1).
                            if (cboshift.Text != "") da1 = new SqlDataAdapter("Select * from POS_REC_TRN_DATA where UID=@uid and dt='" + Convert.ToDateTime(r1["dt"].ToString()).ToString("yyyy/MM/dd") + "' and Property_ID=" + r1["Property_ID"].ToString() + " and POSID='" + r1["POSID"].ToString() + "' and   SETTID in(select ID from POS_SETTLEMENT_mst WHERE sETT_DESC IN (" + sql + ")) and SETT_TYP='B' and Bill_No='" + r1["BillNo"].ToString() + "'", global.conn);
                            else da1 = new SqlDataAdapter("Select * from POS_REC_TRN_DATA where dt='" + Convert.ToDateTime(r1["dt"].ToString()).ToString("yyyy/MM/dd") + "' and Property_ID=" + r1["Property_ID"].ToString() + " and POSID='" + r1["POSID"].ToString() + "'  and SETT_TYP='B' and Bill_No='" + r1["BillNo"].ToString() + "'   and SETTID in(select ID from POS_SETTLEMENT_mst WHERE sETT_DESC IN (" + sql + ")) ", global.conn);

                        }

                    }
                    else
                    {
                        if (sql == "") da1 = new SqlDataAdapter("Select * from POS_REC_TRN_DATA where dt='" + Convert.ToDateTime(r1["dt"].ToString()).ToString("yyyy/MM/dd") + "' and Property_ID=" + r1["Property_ID"].ToString() + " and POSID='" + r1["POSID"].ToString() + "'  and SETT_TYP='B' and Bill_No='" + r1["BillNo"].ToString() + "'", global.conn);
                        else
                        {
                            // Outside cashier mode a user id is never bound, so this text carries
                            // no @uid.
                            da1 = new SqlDataAdapter("Select * from POS_REC_TRN_DATA where dt='" + Convert.ToDateTime(r1["dt"].ToString()).ToString("yyyy/MM/dd") + "' and Property_ID=" + r1["Property_ID"].ToString() + " and POSID='" + r1["POSID"].ToString() + "'  and SETT_TYP='B' and Bill_No='" + r1["BillNo"].ToString() + "'   and SETTID in(select ID from POS_SETTLEMENT_mst WHERE sETT_DESC IN (" + sql + "))", global.conn);

                        }

                    }
                    // @uid is bound only when cashier mode is on and a name is chosen, which is
                    // exactly the case where the query text holds UID=@uid. The combo shows names,
                    // so the name is turned back into a user id here.
                    if (optcashier.Checked && cboshift.Text != "") da1.SelectCommand.Parameters.AddWithValue("@uid", Convert.ToString(global.objmain.FindUserID(cboshift.Text)));
                    // These bind the values behind the @pm placeholders. When no mode is checked
                    // the list is empty and nothing is added.
                    for (int i = 0; i < payModes.Count; i++) da1.SelectCommand.Parameters.AddWithValue("@pm" + i.ToString(), payModes[i]);
                    DataSet ds1 = new DataSet();
                    // Each bill gets its own DataSet, so ds1.Tables[0] holds just that bill's
                    // settlements. A bill with none adds no report row.
                    da1.Fill(ds1);
                    foreach (DataRow r2 in ds1.Tables[0].Rows)
                    {
                        DataRow r3 = dt.NewRow();
                        // A zero total would make the share ratio divide by zero, so those bills
                        // still list each settlement but with every amount forced to 0. They are
                        // also left out of the cashier table.
                        if (Convert.ToDouble(r1["Amt"].ToString()) == 0)
                        {
                            // Property is an int column, so the Property_ID text is converted on
                            // assignment.
                            r3["Property"] = r1["Property_ID"].ToString();
                            r3["Amount"] = 0;
                            r3["POS"] = r1["POS"].ToString();
                            // This looks up the description one row at a time, with a query
                            // against the shared connection for each settlement row.
                            r3["SettMode"] = findSettMode(r2["SETTID"].ToString());
                            r3["BillNo"] = r1["BillNo"].ToString();
                            r3["Taxable"] = 0;
                            r3["Nontaxable"] = 0;
                            r3["Tax1"] = 0;
                            r3["Tax2"] = 0;
                            r3["Tax3"] = 0;
                            r3["Tax4"] = 0;
                            r3["Discount"] = 0;
                            // The bill date goes through DateTime and back to text, so the row's
                            // dt always takes the yyyy/MM/dd form whatever the source format.
                            r3["dt"] = Convert.ToDateTime(r1["dt"].ToString()).ToString("yyyy/MM/dd");
                            r3["remark"] = r2["remark"].ToString();
                            // The report column is named "Shift", but it holds the shift, the
                            // cashier's name, or blank, depending on the grouping option.
                            if (optShift.Checked) r3["Shift"] = r1["Shift"].ToString();
                            else if (optcashier.Checked) r3["shift"] = global.objmain.FindUserName(r2["UID"].ToString());
                            else r3["Shift"] = "";
                        }
                        else
                        {
                            r3["Property"] = r1["Property_ID"].ToString();
                            // Each settlement row gets the bill total scaled by its share of that
                            // total, Amt * settled / Amt, which comes back to the settled amount
                            // itself. For example, a bill of 1000 paid as 600 cash and 400 card
                            // gives two rows, 600 and 400.
                            r3["Amount"] = Convert.ToDouble(r1["Amt"].ToString()) * Convert.ToDouble(r2["Amount"]) / Convert.ToDouble(r1["Amt"].ToString());
                            r3["POS"] = r1["POS"].ToString();
                            r3["SettMode"] = findSettMode(r2["SETTID"].ToString());
                            r3["BillNo"] = r1["BillNo"].ToString();
                            // Taxable, non-taxable, the four taxes and the discount are split in
                            // the same ratio, settled / Amt. With 100 tax on that 1000 bill, the
                            // 600 cash row carries 60 and the 400 card row carries 40.
                            if (r1["Taxable"].ToString() != "") r3["Taxable"] = Convert.ToDouble(r1["Taxable"].ToString()) * Convert.ToDouble(r2["Amount"]) / Convert.ToDouble(r1["Amt"].ToString());
                            // When Taxable or Nontax is empty, the column is left DBNull rather
                            // than 0.
                            if (r1["Nontax"].ToString() != "") r3["Nontaxable"] = Convert.ToDouble(r1["Nontax"].ToString()) * Convert.ToDouble(r2["Amount"]) / Convert.ToDouble(r1["Amt"].ToString());
                            // Each tax and the discount use the same settled / Amt ratio. With a
                            // 50 discount on the 1000 bill, the 600 cash row carries 30 and the
                            // 400 card row carries 20.
                            r3["Tax1"] = Convert.ToDouble(r1["Tax1"].ToString()) * Convert.ToDouble(r2["Amount"]) / Convert.ToDouble(r1["Amt"].ToString());
                            r3["Tax2"] = Convert.ToDouble(r1["Tax2"].ToString()) * Convert.ToDouble(r2["Amount"]) / Convert.ToDouble(r1["Amt"].ToString());
                            r3["Tax3"] = Convert.ToDouble(r1["Tax3"].ToString()) * Convert.ToDouble(r2["Amount"]) / Convert.ToDouble(r1["Amt"].ToString());
                            r3["Tax4"] = Convert.ToDouble(r1["Tax4"].ToString()) * Convert.ToDouble(r2["Amount"]) / Convert.ToDouble(r1["Amt"].ToString());
                            r3["Discount"] = Convert.ToDouble(r1["Discount"].ToString()) * Convert.ToDouble(r2["Amount"]) / Convert.ToDouble(r1["Amt"].ToString());
                            r3["dt"] = Convert.ToDateTime(r1["dt"].ToString()).ToString("yyyy/MM/dd");
                            r3["remark"] = r2["remark"].ToString();
                            if (optShift.Checked) r3["Shift"] = r1["Shift"].ToString();
                            else if (optcashier.Checked) r3["shift"] = global.objmain.FindUserName(r2["UID"].ToString());
                            else r3["Shift"] = "";
                            //add to cashier collection
                            DataRow r4 = dt2.NewRow();
                            r4["user"] = global.objmain.FindUserName(r2["UID"].ToString());
                            r4["paymode"] = findSettMode(r2["SETTID"].ToString());
                            r4["amount"] = Convert.ToDouble(r1["Amt"].ToString()) * Convert.ToDouble(r2["Amount"]) / Convert.ToDouble(r1["Amt"].ToString());
                            r4["Head"] = "Bill";
                            dt2.Rows.Add(r4);

                        }

                        // Both branches end here, so every settlement row of every bill adds
                        // exactly one report row.
                        dt.Rows.Add(r3);
                    }



                }
                // The data source is set only once the loop has filled dt.
                d.SetDataSource(dt);
                // This adds collections not tied to a bill, anything whose Head is not 'Bill', to
                // the cashier table. Each one is rec minus pay, so refunds come out negative.
                DataSet ds2 = global.GetDataset("select * from POS_CARD_TRN_DATA where DT>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and DT<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and Head<>'Bill'", "tbl");
                // This list uses only the date range. The outlet, grouping and payment-mode
                // choices do not narrow it.
                foreach (DataRow r1 in ds2.Tables[0].Rows)
                {
                    DataRow r5 = dt2.NewRow();
                    r5["user"] = global.objmain.FindUserName(r1["UID"].ToString());
                    r5["paymode"] = findSettMode(r1["SETTID"].ToString());
                    // For example, rec 500 and pay 0 gives 500, while rec 0 and pay 200 gives
                    // -200.
                    r5["amount"] = Convert.ToDouble(r1["rec"].ToString()) - Convert.ToDouble(r1["Pay"]);
                    r5["Head"] = r1["Head"].ToString();
                    dt2.Rows.Add(r5);
                }
                // The company header reads every row of POS_COMP. da and ds are reused because the
                // bill data is no longer needed.
                da = new SqlDataAdapter("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", global.conn);
                ds = new DataSet();
                da.Fill(ds);
                // Subreport 0 is the company header. The order of the subreports is fixed by the
                // report designs, so the indexes here must match them.
                d.Subreports[0].SetDataSource(ds.Tables[0]);
                // These are collections with SETT_TYP 'T', summed per bill and per mode. The
                // detail report shows them in subreport 1. The summary report shows them in
                // subreport 2 and puts the cashier table in subreport 1.
                da = new SqlDataAdapter("Select sum(Amount),Bill_No,b.SETT_DESC from POS_REC_TRN_DATA a,POS_SETTLEMENT_MST b where a.SETTID=b.ID and  DT>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and DT<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and a.SETT_TYP='T'  group by Bill_No,b.SETT_DESC ", global.conn);
                // Like the non-bill collections, this is narrowed only by the date range, and its
                // summed column carries no alias.
                DataSet ds3 = new DataSet();
                da.Fill(ds3);
                if (optSummary.Checked)
                {
                    d.Subreports[2].SetDataSource(ds3.Tables[0]);
                    d.Subreports[1].SetDataSource(dt2);
                }
                else d.Subreports[1].SetDataSource(ds3.Tables[0]);
                // The header shows dates as dd/MM/yyyy, unlike the yyyy/MM/dd used in the queries.
                if (optDetail.Checked)
                {
                    // Crystal formula text must be a quoted string literal, which is why the
                    // single quotes are added around it.
                    d.DataDefinition.FormulaFields["header"].Text = "'Payment Report(Detail) from " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " to " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + "'";
                }
                else
                {
                    d.DataDefinition.FormulaFields["header"].Text = "'Payment Report(Summary) from " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " to " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + "'";

                }
                if (optShift.Checked) d.DataDefinition.FormulaFields["shift"].Text = "'Shift'";
                else if (optcashier.Checked) d.DataDefinition.FormulaFields["shift"].Text = "'Cashier'";
                else d.DataDefinition.FormulaFields["shift"].Text = "";
                // These are the tax captions from POS_Config. They stay empty if no config row
                // exists.
                d.DataDefinition.FormulaFields["tax1"].Text = "'" + tax1 + "'";
                d.DataDefinition.FormulaFields["tax2"].Text = "'" + tax2 + "'";
                d.DataDefinition.FormulaFields["tax3"].Text = "'" + tax3 + "'";
                d.DataDefinition.FormulaFields["tax4"].Text = "'" + tax4 + "'";
                // The viewer gets the finished document, and the cursor is reset only after that
                // call returns.
                @global.objmain.showReportViewer(d);
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                // The cursor is reset first so the wait cursor does not stay over the error
                // dialog. The dialog shows the exception's own message.
                Cursor.Current = Cursors.Default;
                frmmsgok frm = new frmmsgok();
                frm.lblcaption.Text = "Error";
                frm.lblmsg.Text = ex.Message.ToString();
                frm.ShowDialog();
            }
        }
        /// <summary>
        /// Hiding the combo does not clear its Text. In this mode no query condition reads it,
        /// since only the shift and cashier branches use cboshift.
        /// </summary>
        private void optall_CheckedChanged(object sender, EventArgs e)
        {
            lblshift.Visible = false;
            cboshift.Visible = false;
        }
        /// <summary>
        /// Runs on both checking and unchecking, and each time rebuilds the list from scratch with
        /// the label set to Shift.
        /// </summary>
        private void optShift_CheckedChanged(object sender, EventArgs e)
        {
            lblshift.Visible = true;
            cboshift.Visible = true;
            lblshift.Text = "Shift";
            cboshift.Items.Clear();
            // The shift names follow the pattern SHIFT1..SHIFTn and are matched as text against
            // a.Shift.
            for (int i = 1; i <= global.objmain.Get_intNoFShift(); i++)
            {
                cboshift.Items.Add("SHIFT" + i.ToString());
            }
        }
        /// <summary>
        /// Like the shift handler, this runs on uncheck too. It lists the Name of every row of
        /// POS_EMP_MST, with no ordering.
        /// </summary>
        private void optcashier_CheckedChanged(object sender, EventArgs e)
        {
            lblshift.Visible = true;
            cboshift.Visible = true;
            lblshift.Text = "Cashier";
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "Select * from POS_EMP_MST";
            cmd.Connection = global.conn;
            cboshift.Items.Clear();
            // The employee Name shown here is turned back into an id through FindUserID when the
            // report runs.
            SqlDataReader r = cmd.ExecuteReader();
            // The reader holds global.conn until it is disposed below, so no other command may run
            // between these lines.
            while (r.Read())
            {
                cboshift.Items.Add(r["Name"].ToString());
            }
            r.Dispose();
            cmd.Dispose();
        }
        private void cboPropertyId_SelectedIndexChanged(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// KeyPreview delivers the Escape key here even when a child control has focus, and closing
        /// still asks first.
        /// </summary>
        private void frmCollectionReport_KeyPress(object sender, KeyPressEventArgs e)
        {
            // 27 is the Escape character.
            if (e.KeyChar == 27)
            {
                DialogResult dr = MessageBox.Show("Sure to Exit", "Exit", MessageBoxButtons.YesNo);
                if (dr == DialogResult.Yes) this.Close();
            }
        }

        private void frmCollectionReport_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the next control in tab order, which KeyPreview makes possible
            // from any child control.
            if (e.KeyCode == Keys.Return)
            {
                Control ctr = this.GetNextControl(this.ActiveControl, true);
                if (ctr != null) ctr.Focus();
            }
        }

        /// <summary>
        /// The help list is limited to the current property. Whatever text it returns becomes the
        /// outlet Text, which the report later resolves through SelectedValue.
        /// </summary>
        private void btnposhelp_Click(object sender, EventArgs e)
        {
            cbopos.Text = @global.objmain.Help_TwoColumn("POS_POS_MST", "POS_DESC", "POS_CODE", "Pos Description", "POS Code", "Point of Sale Help", 100, 700, "Property_ID='" + @global.objmain.Get_PropertyId().ToString() + "'");
        }

        /// <summary>
        /// Releases the designer components when disposing, then lets the base form release itself.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer setup also fixes the starting state the handlers rely on: All and Detail
        /// checked, the shift label and combo hidden, the Shift option hidden, KeyPreview on and no
        /// control box.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCollectionReport));
            this.btnok = new System.Windows.Forms.Button();
            this.btnclose = new System.Windows.Forms.Button();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.dateTimePicker2 = new System.Windows.Forms.DateTimePicker();
            this.panel1 = new System.Windows.Forms.Panel();
            this.optDetail = new System.Windows.Forms.RadioButton();
            this.optSummary = new System.Windows.Forms.RadioButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.cboshift = new System.Windows.Forms.ComboBox();
            this.lblshift = new System.Windows.Forms.Label();
            this.optcashier = new System.Windows.Forms.RadioButton();
            this.optShift = new System.Windows.Forms.RadioButton();
            this.optall = new System.Windows.Forms.RadioButton();
            this.btnposhelp = new System.Windows.Forms.Button();
            this.cbopos = new System.Windows.Forms.ComboBox();
            this.label4 = new System.Windows.Forms.Label();
            this.panel5 = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.cbopaymentmode = new System.Windows.Forms.CheckedListBox();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.panel5.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnok
            // 
            this.btnok.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnok.Image = ((System.Drawing.Image)(resources.GetObject("btnok.Image")));
            this.btnok.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnok.Location = new System.Drawing.Point(162, 496);
            this.btnok.Name = "btnok";
            this.btnok.Size = new System.Drawing.Size(104, 43);
            this.btnok.TabIndex = 7;
            this.btnok.Text = "&OK";
            this.btnok.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnok.UseVisualStyleBackColor = true;
            this.btnok.Click += new System.EventHandler(this.btnok_Click);
            // 
            // btnclose
            // 
            this.btnclose.Font = new System.Drawing.Font("Verdana", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnclose.Image = ((System.Drawing.Image)(resources.GetObject("btnclose.Image")));
            this.btnclose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnclose.Location = new System.Drawing.Point(268, 496);
            this.btnclose.Name = "btnclose";
            this.btnclose.Size = new System.Drawing.Size(104, 43);
            this.btnclose.TabIndex = 8;
            this.btnclose.Text = "&Close";
            this.btnclose.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnclose.UseVisualStyleBackColor = true;
            this.btnclose.Click += new System.EventHandler(this.btnclose_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.ForeColor = System.Drawing.Color.Black;
            this.label1.Location = new System.Drawing.Point(140, 71);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 15);
            this.label1.TabIndex = 2;
            this.label1.Text = "From Date";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.Black;
            this.label2.Location = new System.Drawing.Point(140, 102);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 15);
            this.label2.TabIndex = 3;
            this.label2.Text = "To Date";
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker1.Location = new System.Drawing.Point(226, 71);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(119, 21);
            this.dateTimePicker1.TabIndex = 3;
            // 
            // dateTimePicker2
            // 
            this.dateTimePicker2.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dateTimePicker2.Location = new System.Drawing.Point(226, 102);
            this.dateTimePicker2.Name = "dateTimePicker2";
            this.dateTimePicker2.Size = new System.Drawing.Size(119, 21);
            this.dateTimePicker2.TabIndex = 4;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.optDetail);
            this.panel1.Controls.Add(this.optSummary);
            this.panel1.Location = new System.Drawing.Point(56, 375);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(451, 40);
            this.panel1.TabIndex = 9;
            // 
            // optDetail
            // 
            this.optDetail.AutoSize = true;
            this.optDetail.Checked = true;
            this.optDetail.ForeColor = System.Drawing.Color.Black;
            this.optDetail.Location = new System.Drawing.Point(54, 9);
            this.optDetail.Name = "optDetail";
            this.optDetail.Size = new System.Drawing.Size(57, 19);
            this.optDetail.TabIndex = 6;
            this.optDetail.TabStop = true;
            this.optDetail.Text = "Detail";
            this.optDetail.UseVisualStyleBackColor = true;
            // 
            // optSummary
            // 
            this.optSummary.AutoSize = true;
            this.optSummary.ForeColor = System.Drawing.Color.Black;
            this.optSummary.Location = new System.Drawing.Point(267, 9);
            this.optSummary.Name = "optSummary";
            this.optSummary.Size = new System.Drawing.Size(78, 19);
            this.optSummary.TabIndex = 12;
            this.optSummary.Text = "Summary";
            this.optSummary.UseVisualStyleBackColor = true;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.Transparent;
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel2.Controls.Add(this.cboshift);
            this.panel2.Controls.Add(this.lblshift);
            this.panel2.Controls.Add(this.optcashier);
            this.panel2.Controls.Add(this.optShift);
            this.panel2.Controls.Add(this.optall);
            this.panel2.ForeColor = System.Drawing.Color.Black;
            this.panel2.Location = new System.Drawing.Point(56, 142);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(451, 79);
            this.panel2.TabIndex = 10;
            // 
            // cboshift
            // 
            this.cboshift.FormattingEnabled = true;
            this.cboshift.Location = new System.Drawing.Point(147, 43);
            this.cboshift.Name = "cboshift";
            this.cboshift.Size = new System.Drawing.Size(203, 23);
            this.cboshift.TabIndex = 11;
            this.cboshift.Visible = false;
            // 
            // lblshift
            // 
            this.lblshift.AutoSize = true;
            this.lblshift.Location = new System.Drawing.Point(89, 45);
            this.lblshift.Name = "lblshift";
            this.lblshift.Size = new System.Drawing.Size(31, 15);
            this.lblshift.TabIndex = 13;
            this.lblshift.Text = "Shift";
            this.lblshift.Visible = false;
            // 
            // optcashier
            // 
            this.optcashier.AutoSize = true;
            this.optcashier.Location = new System.Drawing.Point(344, 6);
            this.optcashier.Name = "optcashier";
            this.optcashier.Size = new System.Drawing.Size(69, 19);
            this.optcashier.TabIndex = 10;
            this.optcashier.Text = "Cashier";
            this.optcashier.UseVisualStyleBackColor = true;
            this.optcashier.CheckedChanged += new System.EventHandler(this.optcashier_CheckedChanged);
            // 
            // optShift
            // 
            this.optShift.AutoSize = true;
            this.optShift.Location = new System.Drawing.Point(184, 6);
            this.optShift.Name = "optShift";
            this.optShift.Size = new System.Drawing.Size(49, 19);
            this.optShift.TabIndex = 9;
            this.optShift.Text = "Shift";
            this.optShift.UseVisualStyleBackColor = true;
            this.optShift.Visible = false;
            this.optShift.CheckedChanged += new System.EventHandler(this.optShift_CheckedChanged);
            // 
            // optall
            // 
            this.optall.AutoSize = true;
            this.optall.Checked = true;
            this.optall.Location = new System.Drawing.Point(36, 6);
            this.optall.Name = "optall";
            this.optall.Size = new System.Drawing.Size(38, 19);
            this.optall.TabIndex = 5;
            this.optall.TabStop = true;
            this.optall.Text = "All";
            this.optall.UseVisualStyleBackColor = true;
            this.optall.CheckedChanged += new System.EventHandler(this.optall_CheckedChanged);
            // 
            // btnposhelp
            // 
            this.btnposhelp.BackColor = System.Drawing.Color.White;
            this.btnposhelp.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnposhelp.ForeColor = System.Drawing.Color.Black;
            this.btnposhelp.Image = ((System.Drawing.Image)(resources.GetObject("btnposhelp.Image")));
            this.btnposhelp.Location = new System.Drawing.Point(393, 37);
            this.btnposhelp.Name = "btnposhelp";
            this.btnposhelp.Size = new System.Drawing.Size(32, 25);
            this.btnposhelp.TabIndex = 100;
            this.btnposhelp.UseVisualStyleBackColor = false;
            this.btnposhelp.Click += new System.EventHandler(this.btnposhelp_Click);
            // 
            // cbopos
            // 
            this.cbopos.FormattingEnabled = true;
            this.cbopos.Location = new System.Drawing.Point(226, 38);
            this.cbopos.Name = "cbopos";
            this.cbopos.Size = new System.Drawing.Size(166, 23);
            this.cbopos.TabIndex = 99;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.ForeColor = System.Drawing.Color.Black;
            this.label4.Location = new System.Drawing.Point(140, 42);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(39, 15);
            this.label4.TabIndex = 98;
            this.label4.Text = "Outlet";
            // 
            // panel5
            // 
            this.panel5.BackColor = System.Drawing.Color.Transparent;
            this.panel5.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel5.Controls.Add(this.cbopaymentmode);
            this.panel5.Controls.Add(this.label5);
            this.panel5.Location = new System.Drawing.Point(56, 236);
            this.panel5.Name = "panel5";
            this.panel5.Size = new System.Drawing.Size(451, 129);
            this.panel5.TabIndex = 101;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(54, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(88, 15);
            this.label5.TabIndex = 14;
            this.label5.Text = "Payment Mode";
            // 
            // cbopaymentmode
            // 
            this.cbopaymentmode.FormattingEnabled = true;
            this.cbopaymentmode.Location = new System.Drawing.Point(148, 3);
            this.cbopaymentmode.Name = "cbopaymentmode";
            this.cbopaymentmode.Size = new System.Drawing.Size(284, 116);
            this.cbopaymentmode.TabIndex = 15;
            // 
            // frmCollectionReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 15F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(568, 549);
            this.ControlBox = false;
            this.Controls.Add(this.panel5);
            this.Controls.Add(this.btnposhelp);
            this.Controls.Add(this.cbopos);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.dateTimePicker2);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.btnclose);
            this.Controls.Add(this.btnok);
            this.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.KeyPreview = true;
            this.Name = "frmCollectionReport";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Payment Collection Report";
            this.Load += new System.EventHandler(this.frmCollectionReport_Load);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmCollectionReport_Paint);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmCollectionReport_KeyDown);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.frmCollectionReport_KeyPress);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.panel5.ResumeLayout(false);
            this.panel5.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
