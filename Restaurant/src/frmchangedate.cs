/*
 * Moves the application's run date one day forward or back and produces the day-end PDF reports
 * that can be mailed. On load, dtpRundate gets the current application date, and the arrow buttons
 * shift it by at most one day each way. cmdsave_Click checks the blocking conditions, then calls
 * NextDate to archive the closing day or PreviousDate to restore a day from history, and only then
 * writes SYS_DATE, runs the backup, logs the change and updates the in-memory date. NextDate, once
 * it has committed, and btnemail_Click read the same email flags, call the Export methods to write
 * fixed-name PDFs in the DOC folder, and pass their '#'-joined paths to sendEmail. Nearly every
 * query runs on the shared global.conn, which this form never opens, and each reader is disposed
 * before the next command runs on that connection.
 */
using System;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Data.SqlClient;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using System.IO;

namespace Restaurant
{
    public partial class frmchangedate : Form
    {
        /// <summary>
        /// Only builds the designer controls. The dates, the email button's visibility and the
        /// button colours are set later, in frmchangedate_Load.
        /// </summary>
        public frmchangedate()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Closes without writing anything. Any run date chosen with the arrow buttons is
        /// discarded, because the database and the in-memory date change only inside cmdsave_Click.
        /// </summary>
        private void cmdclose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Saves the run date. Moving forward, or staying on the same day, archives the current day
        /// through NextDate. Moving back reopens an archived day through PreviousDate. Unless that
        /// step fails and is rolled back, SYS_DATE is then written, the optional backup runs, the
        /// change is logged and the in-memory date is updated.
        /// </summary>
        private void cmdsave_Click(object sender, EventArgs e)
        {
            // Every failure between here and Set_SYSDATE lands in the single catch at the end. It
            // only shows the message, so the form stays open and the in-memory date keeps its old
            // value. Failures inside NextDate and PreviousDate are handled there and reach this
            // method only as a false return.
            try
            {
                // One command object is reused for each query in this handler. Its CommandText and
                // Connection are set again before every use, and it gets its only parameter just
                // before the SYS_DATE update in whichever branch runs.
                SqlCommand cmd = new SqlCommand();

                // DC_POB decides whether open orders and unpaid bills block moving forward. Only
                // the first POS_Config row is read; with no row, the checks are skipped.
                bool donotchangeondate = false;
                cmd.CommandText = "select DC_POB from POS_Config";
                cmd.Connection = global.conn;
                // The reader is disposed right after the single Read, before any other command
                // runs on global.conn.
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    // A NULL DC_POB makes Convert.ToBoolean throw, so the save stops in the catch
                    // before any check or date change has happened.
                    donotchangeondate = Convert.ToBoolean(dr["DC_POB"]);

                }
                dr.Dispose();
                cmd.Dispose();


                // The comparison includes the time part. dtpRundate holds midnight from the load
                // and from AddDays. When Get_SYSDATE also carries midnight, an unchanged date
                // takes this forward branch and NextDate runs.
                if (dtpRundate.Value >= global.objmain.Get_SYSDATE())
                {
                    // Both sides are cut to the date by formatting and reparsing, so only the
                    // calendar day counts. A run date equal to the PC's date is accepted; the next
                    // day is refused.
                    if (Convert.ToDateTime(DateTime.Now.ToString("yyyy/MM/dd")) < Convert.ToDateTime(dtpRundate.Value.ToString("yyyy/MM/dd")))
                    {
                        // Returning here changes nothing: no archive, no SYS_DATE write and no log
                        // entry. The form stays open, so another date can still be chosen.
                        MessageBox.Show("Future Date Not Allowed", "Date");
                        return;
                    }
                    // x is shared by the open-order check and the unpaid-bill check. Because the
                    // first check returns as soon as x is set, x is still false when the bill
                    // check starts.
                    bool x = false;
                    if (donotchangeondate)
                    {

                        // STS 'O' marks an order still open; one such row is enough to stop the
                        // day end.
                        cmd.CommandText = "select * from POS_ORDER_TRN where STS='O'";
                        cmd.Connection = global.conn;
                        dr = cmd.ExecuteReader();
                        // Reading a single row is enough, so the size of POS_ORDER_TRN does not
                        // matter. Only whether an 'O' row exists counts.
                        if (dr.Read())
                        {
                            x = true;
                        }
                        dr.Dispose();
                        cmd.Dispose();

                        if (x == true)
                        {
                            // The message names pending KOTs. Nothing has been archived at this
                            // point, so the user can close those orders and save again.
                            MessageBox.Show("Pending KOT on Current Date", "Pending KOT");
                            return;
                        }
                        // STS 'B' is the status the sale reports label "Pending", meaning a bill
                        // not yet settled.
                        cmd.CommandText = "select * from POS_BILL_TRN where STS='B'";
                        cmd.Connection = global.conn;
                        dr = cmd.ExecuteReader();
                        if (dr.Read())
                        {
                            x = true;
                        }
                        dr.Dispose();
                        cmd.Dispose();

                        if (x == true)
                        {
                            // As with the order check, no data has changed yet. The day end can be
                            // retried once every 'B' bill has been settled.
                            MessageBox.Show("Pending Bill on Current Date", "Pending Bill");
                            return;
                        }
                    }

                    // NextDate must run before SYS_DATE is written and before Set_SYSDATE at the
                    // end of this handler. It closes the day that Get_SYSDATE still returns: card
                    // payouts and emailed reports are dated to that old day, not to the new run
                    // date.
                    if (!NextDate())
                        return;
                    // The UPDATE has no WHERE clause, so every POS_Config row receives the new
                    // date. The reads in this form only ever look at the first row returned.
                    cmd.CommandText = "Update POS_Config set SYS_DATE=@sysdate";
                    // The date goes to SQL Server as a yyyy/MM/dd string, the same form every
                    // query in this form uses.
                    cmd.Parameters.AddWithValue("@sysdate", dtpRundate.Value.ToString("yyyy/MM/dd"));
                    cmd.Connection = global.conn;
                    // This write runs only after NextDate has committed its own transaction, and
                    // it sits outside that transaction. The archive is therefore already final
                    // when SYS_DATE changes.
                    cmd.ExecuteNonQuery();
                }
                else
                {
                    // y records whether POS_ORDER_TRN holds any row at all. Unlike the forward
                    // branch, this check does not depend on DC_POB.
                    bool y = false;
                    // Going back is refused if POS_ORDER_TRN holds any row, whatever its status.
                    // PreviousDate copies the chosen day's history into the live tables, and any
                    // existing live rows would then sit mixed with that day's rows.
                    cmd.CommandText = "Select * from POS_ORDER_TRN";
                    cmd.Connection = global.conn;
                    dr = cmd.ExecuteReader();
                    if (dr.Read())
                    {
                        y = true;
                    }
                    dr.Dispose();
                    cmd.Dispose();
                    if (y == true)
                    {
                        // Refused before PreviousDate starts, so no history row has been moved and
                        // SYS_DATE keeps its current value.
                        MessageBox.Show("Previous Date Not Allowed, After Transaction", "Date");
                        return;
                    }

                    // PreviousDate shows its own error and rolls its transaction back. A false
                    // result returns here with SYS_DATE, the log and the in-memory date all
                    // unchanged.
                    if (!PreviousDate())
                        return;
                    cmd.CommandText = "Update POS_Config set SYS_DATE=@sysdate";
                    // The same yyyy/MM/dd string as in the forward branch. Only one branch runs
                    // per save, so this is the command's single parameter.
                    cmd.Parameters.AddWithValue("@sysdate", dtpRundate.Value.ToString("yyyy/MM/dd"));
                    cmd.Connection = global.conn;
                    cmd.ExecuteNonQuery();
                }

                // The designer leaves chkdatabackup checked and hidden, so this backup runs after
                // every date change that gets this far.
                if (chkdatabackup.Checked)
                {
                    // The Backup folder under ServerPath is created before the stored procedure
                    // runs. The procedure itself receives only the company code in @ss.
                    if (!Directory.Exists(global.objmain.ServerPath() + "\\Backup"))
                    {
                        System.IO.Directory.CreateDirectory(global.objmain.ServerPath() + "\\Backup");
                    }
                    // The stored procedure runs on the shared connection without a transaction.
                    // SqlCommand's default timeout of 30 seconds applies, because none is set
                    // here.
                    SqlCommand objCmd = new SqlCommand("SQLDBBACKUP", global.conn);
                    objCmd.CommandType = CommandType.StoredProcedure;
                    objCmd.Parameters.Add("@ss", SqlDbType.NVarChar).Value = global.objmain.getCompCode();
                    objCmd.ExecuteNonQuery();
                }

                // The log is written before Set_SYSDATE so the first half still shows the old
                // date, in the form "old-new", each part as yyyy/MM/dd.
                global.InsertTransactionLog("UPDATE", "DATE CHANGE", global.objmain.Get_SYSDATE().ToString("yyyy/MM/dd") + "-" + dtpRundate.Value.ToString("yyyy/MM/dd"), "", "S", "T");
                // Set only after the SYS_DATE write, the backup and the log have all succeeded. An
                // exception earlier in this handler leaves the in-memory date on the old day even
                // though the database may already have changed.
                global.objmain.Set_SYSDATE(dtpRundate.Value);
                btnnext.Enabled = true;
                btnPrevious.Enabled = true;
                // On success the form closes itself, so the arrow buttons enabled above are not
                // seen again until the form is reopened.
                this.Close();
            }
            catch (Exception ex)
            {
                // The error box leaves the form open, and dtpRundate keeps the chosen date, so the
                // user can press save again or close.
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        /// <summary>
        /// Returns the group of the item's category, or "" when nothing matches. A null code is
        /// sent as "".
        /// </summary>
        private string findgroupname(string itemcode)
        {
            // grpname starts empty, so an item with no category, or an item code that matches
            // nothing, returns "".
            string grpname = "";
            SqlCommand cmd = new SqlCommand();
            // The IN subquery accepts several items sharing one code. Only the Grp of the first
            // row the reader returns is kept.
            cmd.CommandText = "Select Grp from POS_CAT_MST where CAT_CODE in(Select ITEM_CAT from POS_ITEM_MST where Item_Code=@itemcode)";
            cmd.Parameters.AddWithValue("@itemcode", itemcode ?? "");
            cmd.Connection = global.conn;
            SqlDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                grpname = dr["Grp"].ToString();
            }
            dr.Dispose();
            cmd.Dispose();
            return grpname;
        }

        /// <summary>
        /// Returns "" when the POS ID has no master row. A null ID is sent as "".
        /// </summary>
        private string findposname(string poscode)
        {
            // posname starts empty, so an unknown POS ID returns "". The reports then print a
            // blank POS name instead of failing.
            string posname = "";
            SqlCommand cmd = new SqlCommand();
            // Called once for every output row by the tax and item reports, so each row costs one
            // extra round trip to the database.
            cmd.CommandText = "Select pos_desc from POS_pos_MST where ID=@poscode";
            cmd.Parameters.AddWithValue("@poscode", poscode ?? "");
            cmd.Connection = global.conn;
            SqlDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                posname = dr["pos_desc"].ToString();
            }
            dr.Dispose();
            cmd.Dispose();
            return posname;
        }

        /// <summary>
        /// With no matching row, ExecuteScalar returns null and ToString throws. Inside an export
        /// this ends the whole report at that bill.
        /// </summary>
        private string findSettMode(string code)
        {
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "Select SETT_DESC from POS_SETTLEMENT_MST where ID=@code";
            cmd.Parameters.AddWithValue("@code", code ?? "");
            cmd.Connection = global.conn;
            // ExecuteScalar gives the first column of the first row. If several settlement rows
            // share one ID, only that first description is used.
            string stt = cmd.ExecuteScalar().ToString();
            return stt;
        }

        /// <summary>
        /// Builds one "Amount" row per bill (intN 0), then two rows per tax line: the taxable base
        /// (intN 1) and the tax itself (intN 2). Example: a bill carrying two taxes produces five
        /// rows in that order.
        /// </summary>
        private void ExportTaxCollectionReport(DateTime dtt)
        {
            // Errors show a message box and are then swallowed. The caller still adds this PDF's
            // path to the attachment list.
            try
            {
                // These column names and types are the fields the loaded report layout receives
                // through SetDataSource.
                DataTable tbl = new DataTable("TaxCollectionReport");
                tbl.Clear();
                tbl.Columns.Add("Property", typeof(int));
                tbl.Columns.Add("POS", typeof(string));
                tbl.Columns.Add("BillNo", typeof(string));
                tbl.Columns.Add("Caption", typeof(string));
                tbl.Columns.Add("Amt", typeof(double));
                tbl.Columns.Add("intN", typeof(double));
                tbl.Columns.Add("dt", typeof(DateTime));
                DataRow dr;
                CrystalDecisions.CrystalReports.Engine.ReportDocument cr = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                // The layout is read from the RPT folder under the executable's startup path. A
                // missing file throws, and the catch then shows that error.
                cr.Load(System.Windows.Forms.Application.StartupPath + "/RPT/RERP_TAX_COLLECTION.rpt");
                DataSet ds = new DataSet();
                // Cancelled ('C') and complimentary ('Q') bills are left out. Tax and bill rows
                // must agree on POS, bill number, property and date.
                SqlDataAdapter da = new SqlDataAdapter("SELECT a.POSID,a.BILL_NO,c.TAXNAME,a.TAXONAMT,a.TAXAMT,b.Total,a.Property_ID,a.dt FROM POS_TAX_TRN_DATA a,POS_BILL_TRN_DATA b,POS_TAXCODE c where a.TAXID=c.ID and  a.POSID=b.POSID and a.BILL_NO=b.BILL_NO and a.Property_ID=b.Property_ID and a.dt=b.dt and a.dt=@dt  and b.dt=@dt  and b.sts not in('C','Q') and a.Property_ID=@propertyid order by b.dt,b.POSID,b.BILL_NO ", global.conn);
                // The date is bound as yyyy/MM/dd text and compared against dt in both the tax and
                // the bill tables.
                da.SelectCommand.Parameters.AddWithValue("@dt", dtt.ToString("yyyy/MM/dd"));
                // Only tax lines of the logged-in property are listed. The bill rows are joined on
                // Property_ID as well, so both sides belong to that property.
                da.SelectCommand.Parameters.AddWithValue("@propertyid", global.objmain.Get_PropertyId().ToString());
                da.Fill(ds);
                string strbillno = "";
                // Each result row is one tax line of one bill, ordered by date, POS and bill
                // number, so a bill's tax lines arrive together.
                foreach (DataRow dts in ds.Tables[0].Rows)
                {
                    // A new Amount row starts whenever BILL_NO differs from the previous row. A
                    // bill gets one Amount row for each unbroken run of its tax rows in the result
                    // order.
                    if (strbillno != dts["BILL_NO"].ToString())
                    {
                        dr = tbl.NewRow();
                        // Property is an int column. The Property_ID text is converted when it is
                        // assigned, and a non-numeric value throws and ends the report.
                        dr["Property"] = dts["Property_ID"].ToString();
                        // findposname runs for every row written. Example: a bill with two taxes
                        // produces five rows and queries the POS name five times.
                        dr["POS"] = findposname(dts["POSID"].ToString());
                        dr["BillNo"] = dts["BILL_NO"].ToString();
                        dr["Caption"] = "Amount";
                        // Total is the whole bill amount. It appears once per bill, on the Amount
                        // row, never on the tax rows.
                        dr["Amt"] = Convert.ToDouble(dts["Total"].ToString());
                        dr["intN"] = 0;
                        // dt is a DateTime column. The yyyy/MM/dd text is parsed back on
                        // assignment, which keeps only the calendar date.
                        dr["dt"] = Convert.ToDateTime(dts["dt"].ToString()).ToString("yyyy/MM/dd");
                        tbl.Rows.Add(dr);

                    }
                    // Updated after the check, so the next row of the same bill adds only its two
                    // tax rows. Example: bill 101 with two taxes, then bill 102 with one, gives
                    // Amount, base, tax, base, tax for 101, then Amount, base, tax for 102.
                    strbillno = dts["BILL_NO"].ToString();
                    dr = tbl.NewRow();
                    dr["Property"] = dts["Property_ID"].ToString();
                    dr["POS"] = findposname(dts["POSID"].ToString());
                    dr["BillNo"] = dts["BILL_NO"].ToString();
                    // The base row's caption is the tax name plus " Amt." and the tax row's
                    // caption is the tax name plus " Tax". A tax named VAT gives "VAT Amt." and
                    // "VAT Tax".
                    dr["Caption"] = dts["TAXNAME"].ToString() + " Amt.";
                    dr["Amt"] = Convert.ToDouble(dts["TAXONAMT"].ToString());
                    dr["intN"] = 1;
                    dr["dt"] = Convert.ToDateTime(dts["dt"].ToString()).ToString("yyyy/MM/dd");
                    tbl.Rows.Add(dr);

                    dr = tbl.NewRow();
                    dr["Property"] = dts["Property_ID"].ToString();
                    dr["POS"] = findposname(dts["POSID"].ToString());
                    dr["BillNo"] = dts["BILL_NO"].ToString();
                    dr["Caption"] = dts["TAXNAME"].ToString() + " Tax";
                    dr["Amt"] = Convert.ToDouble(dts["TAXAMT"].ToString());
                    // intN orders the three kinds within a bill: 0 for the bill amount, 1 for the
                    // taxable base and 2 for the tax.
                    dr["intN"] = 2;
                    dr["dt"] = Convert.ToDateTime(dts["dt"].ToString()).ToString("yyyy/MM/dd");
                    tbl.Rows.Add(dr);


                }
                cr.SetDataSource(tbl);
                // Subreport 0 gets the company name and the three address lines from POS_COMP. The
                // other exports use this same query for their company header.
                da = new SqlDataAdapter("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", global.conn);
                ds = new DataSet();
                da.Fill(ds);
                cr.Subreports[0].SetDataSource(ds.Tables[0]);
                // Formula text is a Crystal expression, so the header is wrapped in single quotes
                // to make it a string literal.
                cr.DataDefinition.FormulaFields["header"].Text = "'Tax Collection Rerort as on Date " + dtt.ToString("dd/MM/yyyy") + " '";
                // The previous file of this name is deleted first. If the export then fails, no
                // earlier day's PDF is left at the path the caller attaches.
                if (File.Exists(System.Windows.Forms.Application.StartupPath + "/DOC/TAX_COLLECTION_REPORT.PDF"))
                    File.Delete(System.Windows.Forms.Application.StartupPath + "/DOC/TAX_COLLECTION_REPORT.PDF");
                // ExportToDisk writes the PDF in one call. The DOC folder must already exist under
                // the startup path, because nothing in this form creates it.
                cr.ExportToDisk(ExportFormatType.PortableDocFormat, System.Windows.Forms.Application.StartupPath + "/DOC/TAX_COLLECTION_REPORT.PDF");
            }
            catch (Exception ex)
            {
                // The export failed at some step. The old PDF may already have been deleted, and
                // the caller continues to the next report either way.
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }


        /// <summary>
        /// Splits each paid ('P') bill across its 'B' settlement receipts, scaling every money
        /// column by receipt / bill total. Example: bill total 1000, taxable 800, Tax1 100, paid
        /// 600 cash and 400 card. The cash row gets Amount 600, Taxable 480, Tax1 60, and the card
        /// row gets 400, 320 and 40.
        /// </summary>
        private void ExportCollectionReport(DateTime dtt)
        {
            // Unlike most exports here, this one has an empty catch. Any failure, such as a
            // missing settlement description, produces no PDF and shows no message.
            try
            {
                SqlCommand cmd = new SqlCommand();
                string TAX1 = "";
                string TAX2 = "";
                string TAX3 = "";
                string TAX4 = "";
                // The four tax captions come from the first POS_Config row and become formula text
                // further down. With no row they stay empty strings.
                cmd.CommandText = "select tax1,tax2,tax3,tax4 from POS_Config";
                cmd.Connection = global.conn;
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    TAX1 = dr["tax1"].ToString();
                    TAX2 = dr["tax2"].ToString();
                    TAX3 = dr["tax3"].ToString();
                    TAX4 = dr["tax4"].ToString();
                }
                dr.Dispose();
                cmd.Dispose();


                // One output row is made per settlement receipt, not per bill, so a bill paid in
                // two modes appears twice.
                DataTable tbl = new DataTable("CollectionReport");
                tbl.Clear();
                tbl.Columns.Add("Property", typeof(int));
                tbl.Columns.Add("POS", typeof(string));
                tbl.Columns.Add("SettMode", typeof(string));
                tbl.Columns.Add("BillNo", typeof(string));
                tbl.Columns.Add("Taxable", typeof(double));
                tbl.Columns.Add("Nontaxable", typeof(double));
                tbl.Columns.Add("Tax1", typeof(double));
                tbl.Columns.Add("Tax2", typeof(double));
                tbl.Columns.Add("Tax3", typeof(double));
                tbl.Columns.Add("Tax4", typeof(double));
                tbl.Columns.Add("Discount", typeof(double));
                tbl.Columns.Add("Amount", typeof(double));
                tbl.Columns.Add("dt", typeof(string));
                tbl.Columns.Add("Shift", typeof(string));
                tbl.Columns.Add("remark", typeof(string));
                DataRow drow;
                CrystalDecisions.CrystalReports.Engine.ReportDocument cr = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                cr.Load(System.Windows.Forms.Application.StartupPath + "/RPT/RERP_COLLECTION_REPORT.rpt");
                DataSet ds = new DataSet();
                // Only paid ('P') bills of the day are read, with no property filter, joined to
                // POS_POS_MST for the POS description. Every money column is cast to float so the
                // ratios below work in double.
                SqlDataAdapter da = new SqlDataAdapter("SELECT Bill_no as BillNo,convert(float,Total) as Amt,convert(float,Taxable) as Taxable,convert(float,NonTaxable) as Nontax,convert(float,TAX1) as Tax1,convert(float,TAx2) as Tax2,convert(float,TAx3) as Tax3,convert(float,TAX4) as Tax4,convert(float,Disc) as Discount,UID,POS_DESC as POS,dt,a.POSID,a.Property_ID,a.Shift FROM POS_BILL_TRN_DATA a,POS_POS_MST b where a.sts='P' and a.POSID=b.ID and dt=@dt", global.conn);
                da.SelectCommand.Parameters.AddWithValue("@dt", dtt.ToString("yyyy/MM/dd"));
                da.Fill(ds);
                // Receipts are fetched bill by bill, so a day with N paid bills runs N extra
                // queries, and each receipt row then adds a findSettMode lookup.
                foreach (DataRow drs in ds.Tables[0].Rows)
                {
                    DataSet dstransaction = new DataSet();
                    // Receipts must match the bill on date, property, POS and bill number. Only
                    // settlement type 'B' rows are split here; 'T' rows feed subreport 1 instead.
                    SqlDataAdapter datrn = new SqlDataAdapter("Select * from POS_REC_TRN_DATA where dt=@dt and Property_ID=@propertyid and POSID=@posid  and SETT_TYP='B' and Bill_No=@billno", global.conn);
                    // The bill's own dt is reformatted to yyyy/MM/dd text, so any time part stored
                    // with it is dropped before matching.
                    datrn.SelectCommand.Parameters.AddWithValue("@dt", Convert.ToDateTime(drs["dt"].ToString()).ToString("yyyy/MM/dd"));
                    datrn.SelectCommand.Parameters.AddWithValue("@propertyid", drs["Property_ID"].ToString());
                    datrn.SelectCommand.Parameters.AddWithValue("@posid", drs["POSID"].ToString());
                    datrn.SelectCommand.Parameters.AddWithValue("@billno", drs["BillNo"].ToString());
                    datrn.Fill(dstransaction);
                    // A bill with no matching 'B' receipt yields no row at all, so it does not
                    // appear in this report.
                    foreach (DataRow XMLRow in dstransaction.Tables[0].Rows)
                    {
                        // The row is created before the zero-total test, so both branches fill the
                        // same row and one add follows either way.
                        drow = tbl.NewRow();
                        // A zero bill total would make each ratio a division by zero. Such bills
                        // instead get one all-zero row per receipt, keeping only the POS,
                        // settlement mode, bill number, date and remark.
                        if (Convert.ToDouble(drs["Amt"].ToString()) == 0)
                        {
                            drow["Property"] = drs["Property_ID"].ToString();
                            drow["Amount"] = 0;
                            drow["POS"] = drs["POS"].ToString();
                            // findSettMode throws when SETTID has no settlement master row. The
                            // empty catch then drops the whole report without a message.
                            drow["SettMode"] = findSettMode(XMLRow["SETTID"].ToString());
                            drow["BillNo"] = drs["BillNo"].ToString();
                            drow["Taxable"] = 0;
                            drow["Nontaxable"] = 0;
                            drow["Tax1"] = 0;
                            drow["Tax2"] = 0;
                            drow["Tax3"] = 0;
                            drow["Tax4"] = 0;
                            drow["Discount"] = 0;
                            drow["dt"] = Convert.ToDateTime(drs["dt"].ToString()).ToString("yyyy/MM/dd");
                            // remark comes from the receipt row, not from the bill, so two
                            // receipts of one bill can carry different remarks.
                            drow["remark"] = XMLRow["remark"].ToString();
                            drow["Shift"] = "";
                        }
                        else
                        {
                            drow["Property"] = drs["Property_ID"].ToString();
                            // Amt × receipt / Amt reduces to the receipt amount itself. Example:
                            // 1000 × 600 / 1000 = 600 for the cash part of a 1000 bill.
                            drow["Amount"] = Convert.ToDouble(drs["Amt"].ToString()) * Convert.ToDouble(XMLRow["Amount"]) / Convert.ToDouble(drs["Amt"].ToString());
                            drow["POS"] = drs["POS"].ToString();
                            drow["SettMode"] = findSettMode(XMLRow["SETTID"].ToString());
                            drow["BillNo"] = drs["BillNo"].ToString();
                            // Each share uses the same ratio, receipt / Amt. The shares over all
                            // of a bill's receipts add back to the bill's own figure only when
                            // those receipts sum to Amt.
                            drow["Taxable"] = Convert.ToDouble(drs["Taxable"].ToString()) * Convert.ToDouble(XMLRow["Amount"]) / Convert.ToDouble(drs["Amt"].ToString());
                            drow["Nontaxable"] = Convert.ToDouble(drs["Nontax"].ToString()) * Convert.ToDouble(XMLRow["Amount"]) / Convert.ToDouble(drs["Amt"].ToString());
                            drow["Tax1"] = Convert.ToDouble(drs["Tax1"].ToString()) * Convert.ToDouble(XMLRow["Amount"]) / Convert.ToDouble(drs["Amt"].ToString());
                            drow["Tax2"] = Convert.ToDouble(drs["Tax2"].ToString()) * Convert.ToDouble(XMLRow["Amount"]) / Convert.ToDouble(drs["Amt"].ToString());
                            drow["Tax3"] = Convert.ToDouble(drs["Tax3"].ToString()) * Convert.ToDouble(XMLRow["Amount"]) / Convert.ToDouble(drs["Amt"].ToString());
                            drow["Tax4"] = Convert.ToDouble(drs["Tax4"].ToString()) * Convert.ToDouble(XMLRow["Amount"]) / Convert.ToDouble(drs["Amt"].ToString());
                            // Example: a discount of 50 on a 1000 bill with a 250 receipt gives
                            // Discount 50 × 250 / 1000 = 12.5 on that receipt's row.
                            drow["Discount"] = Convert.ToDouble(drs["Discount"].ToString()) * Convert.ToDouble(XMLRow["Amount"]) / Convert.ToDouble(drs["Amt"].ToString());
                            drow["dt"] = Convert.ToDateTime(drs["dt"].ToString()).ToString("yyyy/MM/dd");
                            drow["remark"] = XMLRow["remark"].ToString();
                            // Shift is set to "" in both branches, which matches the blanked shift
                            // formula below.
                            drow["Shift"] = "";
                        }
                        tbl.Rows.Add(drow);
                    }


                }
                cr.SetDataSource(tbl);
                da = new SqlDataAdapter("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", global.conn);
                ds = new DataSet();
                da.Fill(ds);
                cr.Subreports[0].SetDataSource(ds.Tables[0]);

                // The single-day window (>= and <= the same date) totals type 'T' receipts per
                // bill and settlement mode for subreport 1.
                da = new SqlDataAdapter("Select sum(Amount),Bill_No,b.SETT_DESC from POS_REC_TRN_DATA a,POS_SETTLEMENT_MST b where a.SETTID=b.ID and  DT>=@dt and DT<=@dt and a.SETT_TYP='T' group by Bill_No,b.SETT_DESC ", global.conn);
                da.SelectCommand.Parameters.AddWithValue("@dt", dtt.ToString("yyyy/MM/dd"));
                DataSet ds1 = new DataSet();
                da.Fill(ds1);
                // The sum column has no alias, so ADO.NET names it Column1 in the table passed to
                // subreport 1, next to Bill_No and SETT_DESC.
                cr.Subreports[1].SetDataSource(ds1.Tables[0]);

                cr.DataDefinition.FormulaFields["header"].Text = "'Collection Rerort(Detail) As On Date " + dtt.ToString("dd/MM/yyyy") + "'";
                // The shift formula is blanked and every row's Shift is "", so the report prints
                // no shift.
                cr.DataDefinition.FormulaFields["shift"].Text = "";
                // The tax1 to tax4 formulas receive the captions read from POS_Config at the start
                // of this method, each as a quoted Crystal string.
                cr.DataDefinition.FormulaFields["tax1"].Text = "'" + TAX1 + "'";
                cr.DataDefinition.FormulaFields["tax2"].Text = "'" + TAX2 + "'";
                cr.DataDefinition.FormulaFields["tax3"].Text = "'" + TAX3 + "'";
                cr.DataDefinition.FormulaFields["tax4"].Text = "'" + TAX4 + "'";
                if (File.Exists(System.Windows.Forms.Application.StartupPath + "/DOC/COLLECTION_REPORT.PDF"))
                    File.Delete(System.Windows.Forms.Application.StartupPath + "/DOC/COLLECTION_REPORT.PDF");
                cr.ExportToDisk(ExportFormatType.PortableDocFormat, System.Windows.Forms.Application.StartupPath + "/DOC/COLLECTION_REPORT.PDF");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Lists the day's cancelled ('C') bills with POS description, reason, total, users and
        /// times, and writes BILL_CANCELLATION_REPORT.PDF. A failure shows a message, and the
        /// caller still attaches the path.
        /// </summary>
        private void ExportBillCancellationReport(DateTime dt)
        {
            try
            {
                CrystalDecisions.CrystalReports.Engine.ReportDocument cr = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                cr.Load(System.Windows.Forms.Application.StartupPath + "/RPT/RERP_Bill_Cancellation_Summary.rpt");
                DataSet ds = new DataSet();
                DataSet ds1 = new DataSet();
                // The unnamed literal columns fill out the shape of the CompReport table. ADO.NET
                // names them Column1, Column2 and so on, so adding or moving columns shifts those
                // names.
                SqlDataAdapter da = new SqlDataAdapter("SELECT a.DT,b.POS_Desc,a.Bill_No,a.Reason as [Remark],'','',0,0,a.Total,1,a.UID,a.Time,a.AUID,a.DV_Time FROM POS_BILL_TRN_DATA a,POS_POS_MST b where a.POSID=b.ID and a.sts='C' and a.dt=@dt  order by a.dt,a.Bill_no", global.conn);
                // Convert.ToDateTime returns a DateTime argument unchanged. Only the yyyy/MM/dd
                // formatting affects the bound value.
                da.SelectCommand.Parameters.AddWithValue("@dt", Convert.ToDateTime(dt).ToString("yyyy/MM/dd"));
                // The result is stored under the table name CompReport, and then the whole DataSet
                // is handed to the main report.
                da.Fill(ds, "CompReport");
                cr.SetDataSource(ds);
                da = new SqlDataAdapter("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", global.conn);
                ds1 = new DataSet();
                da.Fill(ds1);
                cr.Subreports[0].SetDataSource(ds1.Tables[0]);
                // The header formula is a Crystal string literal; the date is printed as
                // dd/MM/yyyy.
                cr.DataDefinition.FormulaFields["header"].Text = "'Bill Cancellation Report(Summary) for " + dt.ToString("dd/MM/yyyy") + "' ";

                if (File.Exists(System.Windows.Forms.Application.StartupPath + "/DOC/BILL_CANCELLATION_REPORT.PDF"))
                    File.Delete(System.Windows.Forms.Application.StartupPath + "/DOC/BILL_CANCELLATION_REPORT.PDF");
                cr.ExportToDisk(ExportFormatType.PortableDocFormat, System.Windows.Forms.Application.StartupPath + "/DOC/BILL_CANCELLATION_REPORT.PDF");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        /// <summary>
        /// Places the earlier versions of the day's modified bills in the main report and their
        /// current versions in subreport 1, item line by item line, then writes MODIFIED_BILL.PDF.
        /// </summary>
        private void ExportBillModificationReport(DateTime dt)
        {
            try
            {
                CrystalDecisions.CrystalReports.Engine.ReportDocument cr = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                cr.Load(System.Windows.Forms.Application.StartupPath + "/RPT/RERP_BILL_MODIFY.rpt");
                DataSet ds = new DataSet();
                DataSet ds1 = new DataSet();
                SqlDataAdapter da;
                // One DataTable shape serves both halves. It is filled with the earlier versions,
                // emptied, then filled with the current ones.
                DataTable tbl = new DataTable("BillMod");
                tbl.Columns.Add("DT", typeof(DateTime));
                tbl.Columns.Add("POSdesc", typeof(string));
                tbl.Columns.Add("orderno", typeof(string));
                tbl.Columns.Add("tbl", typeof(string));
                tbl.Columns.Add("ncguest", typeof(string));
                tbl.Columns.Add("remark", typeof(string));
                tbl.Columns.Add("itemid", typeof(int));
                tbl.Columns.Add("itemname", typeof(string));
                tbl.Columns.Add("itemqty", typeof(double));
                tbl.Columns.Add("itemrate", typeof(double));
                tbl.Columns.Add("sn", typeof(int));
                tbl.Columns.Add("uid", typeof(string));
                tbl.Columns.Add("time", typeof(string));
                tbl.Columns.Add("Cantime", typeof(string));
                tbl.Columns.Add("stw", typeof(string));
                tbl.Columns.Add("BillNo", typeof(string));
                tbl.Columns.Add("sts", typeof(string));
                tbl.Columns.Add("Auid", typeof(string));
                tbl.Columns.Add("modno", typeof(int));
                tbl.Columns.Add("disc", typeof(double));
                tbl.Columns.Add("BillAmount", typeof(double));
                tbl.Columns.Add("Discount", typeof(double));



                // Reads the earlier versions of modified bills from the _MOD tables for one day.
                // Only orders that already carry a bill number are included.
                da = new SqlDataAdapter("Select e.Bill_No,e.POSID,e.Total,e.DISC,e.DT,c.POS_DESC,e.tbl,e.stw,e.uid,e.Auid,e.Time,e.DV_Time,e.SNO,b.ItemID,b.Order_No,b.Item_Qty,b.Item_Rate,b.Item_Disc,e.Remark,b.S_No from POS_BILL_TRN_MOD e,POS_ORDER_TRN_MOD a,POS_Item_trn_Mod b,POS_POS_MST c where e.Bill_No=a.Bill_No and e.DT=a.DT and e.POSID=a.posid and  a.POSID=c.ID and a.Bill_No is not null and a.POSID=b.POSID and a.dt=b.dt and a.Order_No=b.Order_No and a.SNO=b.SN and a.dt>=@dt and a.dt<=@dt", global.conn);
                da.SelectCommand.Parameters.AddWithValue("@dt", dt.ToString("yyyy/MM/dd"));
                da.Fill(ds, "OLD");
                // One output row per item line of each earlier bill version. A bill modified twice
                // therefore lists its item lines once for each modification row.
                foreach (DataRow drs in ds.Tables[0].Rows)
                {
                    DataRow dr = tbl.NewRow();

                    // DataRow column lookups ignore case when no exact match exists, so "dt" and
                    // "posdesc" reach the DT and POSdesc columns.
                    dr["dt"] = Convert.ToDateTime(drs["dt"]);
                    dr["posdesc"] = drs["pos_desc"].ToString();
                    dr["tbl"] = drs["tbl"].ToString();
                    dr["remark"] = drs["remark"].ToString();
                    dr["itemid"] = drs["Itemid"].ToString();
                    // finditemdesc also needs the serial number and POS, so that an open item can
                    // show the description that was keyed in for that line.
                    dr["itemname"] = finditemdesc(Convert.ToInt32(drs["Itemid"]), drs["Order_No"].ToString(), drs["s_no"].ToString(), drs["posid"].ToString());
                    dr["itemqty"] = drs["Item_Qty"].ToString();
                    dr["itemrate"] = drs["Item_Rate"].ToString();
                    dr["sn"] = drs["s_no"].ToString();
                    dr["uid"] = drs["uid"].ToString();
                    // Time and DV_Time print as HH:mm. A NULL in either makes Convert.ToDateTime
                    // throw, and the catch ends the report with a message.
                    dr["time"] = Convert.ToDateTime(drs["time"]).ToString("HH:mm");
                    dr["stw"] = drs["stw"].ToString();
                    dr["Cantime"] = Convert.ToDateTime(drs["DV_Time"]).ToString("HH:mm");
                    dr["Auid"] = drs["Auid"].ToString();
                    dr["modno"] = drs["SNO"].ToString();
                    dr["disc"] = drs["ITEM_DISC"].ToString();
                    dr["BillNo"] = drs["Bill_No"].ToString();
                    dr["BillAmount"] = drs["Total"].ToString();
                    dr["Discount"] = drs["DISC"].ToString();
                    tbl.Rows.Add(dr);
                }


                cr.SetDataSource(tbl);
                tbl.Rows.Clear();
                // Fetches the current version of every bill that has a _MOD entry that day. The
                // command timeout is raised from SqlClient's default 30 seconds to 120 for this
                // subquery join.
                da = new SqlDataAdapter("Select   e.Bill_No,e.POSID,e.Total,e.DISC,e.DT,e.tbl,e.stw,e.uid,e.Auid,e.Time,e.DV_Time,b.ItemID,b.Order_No,b.Item_Qty,b.Item_Rate,b.Item_Disc,e.Remark,b.S_No  from POS_BILL_TRN_DATA e,POS_ORDER_TRN_DATA a,POS_Item_trn_DATA b where e.dt=a.dt and e.posid=a.posid and e.Bill_no=a.Bill_No and a.POSID=b.POSID and a.dt=b.dt and a.Order_No=b.Order_No and a.dt>=@dt and a.dt<=@dt and a.Bill_No in(Select Bill_No from POS_Bill_Trn_Mod where dt>=@dt and dt<=@dt  )", global.conn);
                da.SelectCommand.Parameters.AddWithValue("@dt", dt.ToString("yyyy/MM/dd"));
                da.SelectCommand.CommandTimeout = 120;
                da.Fill(ds, "New");
                // Current-version rows are joined to their item lines on order number, POS and
                // date only. The _MOD query also pairs order SNO with item SN.
                foreach (DataRow drs in ds.Tables["New"].Rows)
                {
                    // Current-version rows leave posdesc, modno and Cantime empty; only the
                    // earlier versions carry them.
                    DataRow dr = tbl.NewRow();

                    dr["dt"] = Convert.ToDateTime(drs["dt"]);
                    dr["tbl"] = drs["tbl"].ToString();
                    dr["remark"] = drs["remark"].ToString();
                    dr["itemid"] = drs["Itemid"].ToString();
                    dr["itemname"] = finditemdesc(Convert.ToInt32(drs["Itemid"]), drs["Order_No"].ToString(), drs["s_no"].ToString(), drs["posid"].ToString());
                    dr["itemqty"] = drs["Item_Qty"].ToString();
                    dr["itemrate"] = drs["Item_Rate"].ToString();
                    dr["sn"] = drs["s_no"].ToString();
                    dr["uid"] = drs["uid"].ToString();
                    dr["time"] = Convert.ToDateTime(drs["time"]).ToString("HH:mm");
                    dr["stw"] = drs["stw"].ToString();
                    dr["Auid"] = drs["Auid"].ToString();
                    dr["disc"] = drs["ITEM_DISC"].ToString();
                    dr["BillNo"] = drs["Bill_No"].ToString();
                    dr["BillAmount"] = drs["Total"].ToString();
                    dr["Discount"] = drs["DISC"].ToString();
                    tbl.Rows.Add(dr);

                }

                ds1 = global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");

                da.Fill(ds1);
                cr.Subreports[0].SetDataSource(ds1.Tables[0]);
                // Subreport 1 receives tbl, which now holds only the current-version rows.
                cr.Subreports[1].SetDataSource(tbl);
                cr.DataDefinition.FormulaFields["header"].Text = "'Bill Modification Report for " + dt.ToString("dd/MM/yyyy") + "' ";

                if (File.Exists(System.Windows.Forms.Application.StartupPath + "/DOC/MODIFIED_BILL.PDF"))
                    File.Delete(System.Windows.Forms.Application.StartupPath + "/DOC/MODIFIED_BILL.PDF");
                cr.ExportToDisk(ExportFormatType.PortableDocFormat, System.Windows.Forms.Application.StartupPath + "/DOC/MODIFIED_BILL.PDF");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        /// <summary>
        /// Lists every bill of the day whose discount is non-zero and writes DISCOUNTED_BILL.PDF. A
        /// failure shows a message, and the caller still attaches the path.
        /// </summary>
        private void ExportDiscountedBillReport(DateTime dt)
        {
            try
            {
                CrystalDecisions.CrystalReports.Engine.ReportDocument cr = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                cr.Load(System.Windows.Forms.Application.StartupPath + "/RPT/RERP_DISCOUNT_BILL_SUMMARY.rpt");
                DataSet ds = new DataSet();
                DataSet ds1 = new DataSet();
                // Any bill whose DISC is non-zero is listed, whatever its status, including
                // cancelled bills.
                SqlDataAdapter da = new SqlDataAdapter("SELECT a.DT,b.POS_Desc,a.Bill_No,a.Remark,'','',0,0,a.Total,1,a.UID,a.Time,a.AUID,a.DV_Time,a.DISC FROM POS_BILL_TRN_DATA a,POS_POS_MST b where a.POSID=b.ID and disc<>0 and a.dt=@dt order by a.dt,a.Bill_no", global.conn);
                da.SelectCommand.Parameters.AddWithValue("@dt", Convert.ToDateTime(dt).ToString("yyyy/MM/dd"));
                // The discount result is stored under the same CompReport table name as the
                // cancellation report, and the whole DataSet is handed to this layout.
                da.Fill(ds, "CompReport");
                cr.SetDataSource(ds);
                da = new SqlDataAdapter("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", global.conn);
                ds1 = new DataSet();
                da.Fill(ds1);
                cr.Subreports[0].SetDataSource(ds1.Tables[0]);
                cr.DataDefinition.FormulaFields["header"].Text = "'Discounted Bill Report(Summary) for " + dt.ToString("dd/MM/yyyy") + "'";

                if (File.Exists(System.Windows.Forms.Application.StartupPath + "/DOC/DISCOUNTED_BILL.PDF"))
                    File.Delete(System.Windows.Forms.Application.StartupPath + "/DOC/DISCOUNTED_BILL.PDF");
                cr.ExportToDisk(ExportFormatType.PortableDocFormat, System.Windows.Forms.Application.StartupPath + "/DOC/DISCOUNTED_BILL.PDF");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        /// <summary>
        /// This export is not read-only. It permanently deletes receipt rows with an empty Bill_No
        /// from both the live and the history receipt tables, with no transaction, every time the
        /// sale summary is produced.
        /// </summary>
        private void ExportSaleSummaryReport(DateTime dt)
        {
            try
            {
                CrystalDecisions.CrystalReports.Engine.ReportDocument cr = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                SqlDataAdapter da;
                DataSet ds = new DataSet();

                string TAX1 = "";
                string TAX2 = "";
                string TAX3 = "";
                string TAX4 = "";

                #region Delete Entry
                SqlCommand cmd = new SqlCommand();
                // Both deletes run and commit before the report query below. If the report later
                // fails, the deleted rows stay deleted.
                cmd.CommandText = "Delete from POS_REC_TRN_His where Bill_No=''";
                cmd.Connection = global.conn;
                cmd.ExecuteNonQuery();
                cmd.CommandText = "Delete from POS_REC_TRN where Bill_No=''";
                cmd.Connection = global.conn;
                cmd.ExecuteNonQuery();

                // Tax captions come from the first POS_Config row, as in the other exports, and
                // are passed to the tax1 to tax4 formulas.
                cmd.CommandText = "select tax1,tax2,tax3,tax4 from POS_Config";
                cmd.Connection = global.conn;
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    TAX1 = dr["tax1"].ToString();
                    TAX2 = dr["tax2"].ToString();
                    TAX3 = dr["tax3"].ToString();
                    TAX4 = dr["tax4"].ToString();

                }
                dr.Dispose();
                cmd.Dispose();



                #endregion

                // The CASE maps B, P, C, Q and R to labels. Any other status comes out as a NULL
                // Status.
                da = new SqlDataAdapter("SELECT POS_DESC,DT,Bill_no as BillNo,case sts when 'B' then 'Pending' when 'P' then 'Paid' when 'C' then 'Cancelled' when 'Q' then 'Complimantary' when 'R' then 'Return' end  as Status,convert(float,Total) as Amt,convert(float,Taxable) as Taxable,convert(float,NonTaxable) as Nontax,convert(float,Tax1) as Tax1,convert(float,Tax2) as Tax2,convert(float,Tax3) as Tax3,convert(float,Tax4) as Tax4,convert(float,Disc) as Discount,UID,POS_DESC as POS,Roundoff,SUB_TOTAL FROM POS_BILL_TRN_DATA a,POS_POS_MST b where a.POSID=b.ID and dt=@dt ", global.conn);
                da.SelectCommand.Parameters.AddWithValue("@dt", Convert.ToDateTime(dt).ToString("yyyy/MM/dd"));
                // The POSSale table feeds the main report with every bill of the day, whatever its
                // status.
                da.Fill(ds, "POSSale");

                cr.Load(System.Windows.Forms.Application.StartupPath + "/RPT/RERP_SALE_SUMMARY.rpt");
                cr.SetDataSource(ds);
                da = new SqlDataAdapter("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", global.conn);
                DataSet ds1 = new DataSet();
                da.Fill(ds1);


                // Collections are summed per settlement description for the day and the logged-in
                // property, across all settlement types, not only 'B'.
                SqlDataAdapter da1 = new SqlDataAdapter("Select sum(Amount) as amt,sett_Desc from POS_REC_TRN_DATA a,POS_SETTLEMENT_MST b where a.SETTID=b.ID and  dt=@dt  and Property_ID=@propertyid  group by SETT_DESC", global.conn);
                da1.SelectCommand.Parameters.AddWithValue("@dt", Convert.ToDateTime(dt).ToString("yyyy/MM/dd"));
                da1.SelectCommand.Parameters.AddWithValue("@propertyid", global.objmain.getPropertyID().ToString());
                DataSet ds2 = new DataSet();
                da1.Fill(ds2, "Collection");

                DataSet ds3 = new DataSet();
                // Net value is qty × rate less the percentage discount. Example: 2 × 150 with a
                // 10% discount gives amt 270 and Disc 30. Cancelled, complimentary and still-open
                // orders are excluded.
                SqlDataAdapter da2 = new SqlDataAdapter("SELECT sum(Item_Qty*Item_Rate-Item_Qty*Item_Rate*a.Item_Disc/100) as amt,sum(Item_Qty*Item_Rate*a.Item_Disc/100) as Disc,sum(ITEM_TAX1) as tax1,sum(ITEM_TAX2) as tax2,sum(ITEM_TAX3) as tax3,sum(ITEM_TAX4) as tax4,Grp_Desc FROM POS_ITEM_TRN_DATA a,POS_ORDER_TRN_DATA b,POS_GROUP_MST e where a.GRPID=e.ID and  b.sts not in('C','Q','O') and  a.POSID=b.POSID and a.ORDER_NO=b.ORDER_NO and a.Property_ID=b.Property_ID and a.dt=b.dt and a.dt>=@dt and a.dt<=@dt  and a.Property_ID=@propertyid group by Grp_Desc  ", global.conn);
                da2.SelectCommand.Parameters.AddWithValue("@dt", dt.ToString("yyyy/MM/dd"));
                da2.SelectCommand.Parameters.AddWithValue("@propertyid", global.objmain.getPropertyID().ToString());
                // ItemList feeds subreport 1. Its tax1 to tax4 sums are item-level taxes, separate
                // from the bill-level Tax1 to Tax4 in POSSale.
                da2.Fill(ds3, "ItemList");

                // Subreport indexes follow the order inside RERP_SALE_SUMMARY.rpt: 2 takes the
                // company header, 0 the collections by settlement mode, and 1 the item-group
                // totals.
                cr.Subreports[2].SetDataSource(ds1.Tables[0]);
                cr.Subreports[0].SetDataSource(ds2.Tables[0]);
                cr.Subreports[1].SetDataSource(ds3.Tables[0]);
                cr.DataDefinition.FormulaFields["tax1"].Text = "'" + TAX1 + "'";
                cr.DataDefinition.FormulaFields["tax2"].Text = "'" + TAX2 + "'";
                cr.DataDefinition.FormulaFields["tax3"].Text = "'" + TAX3 + "'";
                cr.DataDefinition.FormulaFields["tax4"].Text = "'" + TAX4 + "'";
                cr.DataDefinition.FormulaFields["header"].Text = "'SALE SUMMARY REPORT FOR " + dt.ToString("dd/MM/yyyy") + "' ";

                if (File.Exists(System.Windows.Forms.Application.StartupPath + "/DOC/SALE_SUMMARY.PDF"))
                    File.Delete(System.Windows.Forms.Application.StartupPath + "/DOC/SALE_SUMMARY.PDF");


                // Windows accepts either slash, so this is the same file deleted above.
                cr.ExportToDisk(ExportFormatType.PortableDocFormat, System.Windows.Forms.Application.StartupPath + "\\DOC\\SALE_SUMMARY.PDF");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        /// <summary>
        /// Returns the item's master description, or "" when the ID is unknown. Open items
        /// (Item_Open) take their description from POS_Item_Deviation matched on item, serial
        /// number and POS, and the last matching row wins.
        /// </summary>
        private string finditemdesc(int itemid, string orderno, string sn, string posid)
        {
            string strname = "";
            DataSet ds = global.GetDataset("select Item_Desc,Item_Open from POS_Item_mst where ID='" + itemid.ToString() + "'", "tbl");
            // With no master row the loop body never runs and "" is returned. With one row the
            // master description is taken first and may then be replaced.
            foreach (DataRow dr in ds.Tables[0].Rows)
            {
                strname = dr["Item_Desc"].ToString();
                // A NULL Item_Open makes Convert.ToBoolean throw, which ends the calling report in
                // its catch.
                if (Convert.ToBoolean(dr["Item_Open"]))
                {
                    DataSet ds1 = global.GetDataset("select Item_Desc from POS_Item_Deviation where ItemID='" + itemid.ToString() + "' and S_No='" + sn + "' and POSID='" + posid + "'", "tblo");
                    foreach (DataRow drs in ds1.Tables[0].Rows)
                    {
                        strname = drs["Item_Desc"].ToString();
                    }
                }
            }
            return strname;
        }

        /// <summary>
        /// Lists each item line of the day's orders that are not cancelled, for the logged-in
        /// property. Complimentary quantities and values are kept apart from sales, the category is
        /// added, and ITEM_SALE_REPORT.PDF is written. Failures are silent.
        /// </summary>
        private void ExportItemSalesReport(DateTime dtt)
        {
            try
            {
                // The wait cursor is shown while the per-line lookups run, since these lookups
                // dominate the time of this export.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                DataTable tbl = new DataTable("ItemSalesReport");
                tbl.Clear();
                tbl.Columns.Add("Property", typeof(string));
                tbl.Columns.Add("POS", typeof(string));
                tbl.Columns.Add("ItemCode", typeof(string));
                tbl.Columns.Add("ItemName", typeof(string));
                tbl.Columns.Add("SaleQty", typeof(double));
                tbl.Columns.Add("SaleValue", typeof(double));
                tbl.Columns.Add("CompQty", typeof(double));
                tbl.Columns.Add("CompValue", typeof(double));
                tbl.Columns.Add("groupvalue", typeof(string));
                DataRow dr;
                CrystalDecisions.CrystalReports.Engine.ReportDocument cr = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                cr.Load(System.Windows.Forms.Application.StartupPath + "/RPT/RERP_ITEM_SALES.rpt");
                DataSet ds = new DataSet();
                SqlDataAdapter da = new SqlDataAdapter();
                // Complimentary ('Q') orders stay in; the loop below moves their quantity and
                // value into the Comp columns instead of Sale.
                da = new SqlDataAdapter("SELECT a.Property_ID,a.POSID,a.ITEMID,a.ITEM_QTY,a.ITEM_QTY*a.ITEM_RATE-a.ITEM_QTY*a.ITEM_RATE*a.ITEM_DISC/100 as amt,b.STS,a.ORDER_NO,a.S_NO FROM POS_ITEM_TRN_DATA a,POS_ORDER_TRN_DATA b where  b.sts<>'C' and  a.POSID=b.POSID and a.ORDER_NO=b.ORDER_NO and a.Property_ID=b.Property_ID and a.dt=b.dt and a.dt=@dt  and b.dt=@dt and b.sts not in('C') and a.Property_ID=@propertyid ", global.conn);
                da.SelectCommand.Parameters.AddWithValue("@dt", dtt.ToString("yyyy/MM/dd"));
                da.SelectCommand.Parameters.AddWithValue("@propertyid", global.objmain.Get_PropertyId().ToString());
                da.Fill(ds);

                // Each item line costs three extra lookups: item name, POS name and category. Open
                // items cost a fourth. Example: 100 lines run at least 300 extra queries.
                foreach (DataRow dts in ds.Tables[0].Rows)
                {
                    dr = tbl.NewRow();
                    dr["Property"] = dts["Property_ID"].ToString();
                    dr["ItemCode"] = dts["ITEMID"].ToString();
                    dr["ItemName"] = finditemdesc(Convert.ToInt32(dts["ITEMID"].ToString()), dts["ORDER_NO"].ToString(), dts["S_NO"].ToString(), dts["POSID"].ToString());
                    dr["POS"] = findposname(dts["POSID"].ToString());
                    // Example: an item on a complimentary order with qty 2 and amt 270 shows
                    // SaleQty 0 and SaleValue 0, with CompQty 2 and CompValue 270.
                    if (dts["Sts"].ToString() == "Q")
                    {
                        dr["SaleQty"] = 0;
                        dr["SaleValue"] = 0;
                        dr["CompQty"] = Convert.ToDouble(dts["ITEM_QTY"].ToString());
                        dr["CompValue"] = Convert.ToDouble(dts["amt"].ToString());
                    }
                    else
                    {
                        dr["SaleQty"] = Convert.ToDouble(dts["ITEM_QTY"].ToString());
                        dr["SaleValue"] = Convert.ToDouble(dts["amt"].ToString());
                        dr["CompQty"] = 0;
                        dr["CompValue"] = 0;
                    }
                    // groupvalue holds the category description from findcategoryname; the item's
                    // group is not used here.
                    dr["groupvalue"] = findcategoryname(dts["ITEMID"].ToString());
                    tbl.Rows.Add(dr);
                }
                cr.SetDataSource(tbl);
                da = new SqlDataAdapter("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", global.conn);
                ds = new DataSet();
                da.Fill(ds);
                cr.Subreports[0].SetDataSource(ds.Tables[0]);
                cr.DataDefinition.FormulaFields["header"].Text = "'Item Sales Report As On Date " + dtt.ToString("dd/MM/yyyy") + "'";

                if (File.Exists(System.Windows.Forms.Application.StartupPath + "/DOC/ITEM_SALE_REPORT.PDF"))
                    File.Delete(System.Windows.Forms.Application.StartupPath + "/DOC/ITEM_SALE_REPORT.PDF");
                cr.ExportToDisk(ExportFormatType.PortableDocFormat, System.Windows.Forms.Application.StartupPath + "/DOC/ITEM_SALE_REPORT.PDF");
            }
            catch (Exception)
            {
            }
        }

        /// <summary>
        /// Joins the item to its category by CATID. An unknown item or a null code gives "".
        /// </summary>
        private string findcategoryname(string item)
        {
            string cat = "";
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "select cat_desc from POS_ITEM_MST a,POS_CAT_MST b where a.CATID =b.ID  and a.ID=@item";
            cmd.Parameters.AddWithValue("@item", item ?? "");
            cmd.Connection = global.conn;
            SqlDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                cat = dr["cat_desc"].ToString();

            }
            dr.Dispose();
            cmd.Dispose();
            return cat;
        }

        /// <summary>
        /// Lists every bill of the day in bill-number order. It also passes the guest count (pax)
        /// as a numeric formula, so that value is not quoted.
        /// </summary>
        private void ExportSaleReport(DateTime dtt)
        {
            // Lists every bill of the day in bill-number order with status labels and money
            // columns, adds the tax captions and the pax total, and writes SALE_REPORT.PDF.
            try
            {
                CrystalDecisions.CrystalReports.Engine.ReportDocument cr = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
                SqlCommand cmd = new SqlCommand();
                string TAX1 = "";
                string TAX2 = "";
                string TAX3 = "";
                string TAX4 = "";

                // Captions come from the first POS_Config row. With no row, empty strings are
                // quoted and passed on.
                cmd.CommandText = "select tax1,tax2,tax3,tax4 from POS_Config";
                cmd.Connection = global.conn;
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    TAX1 = dr["tax1"].ToString();
                    TAX2 = dr["tax2"].ToString();
                    TAX3 = dr["tax3"].ToString();
                    TAX4 = dr["tax4"].ToString();
                }
                dr.Dispose();
                cmd.Dispose();
                cr.Load(System.Windows.Forms.Application.StartupPath + "/RPT/RERP_SALES_REPORT.rpt");
                DataSet ds = new DataSet();
                DataSet ds1 = new DataSet();
                // Style 111 formats the date as yyyy/mm/dd text.
                SqlDataAdapter da = new SqlDataAdapter("SELECT convert(varchar, DT, 111),Bill_no as BillNo,case sts when 'B' then 'Pending' when 'P' then 'Paid' when 'C' then 'Cancelled' when 'Q' then 'Complimantary' when 'R' then 'Return' end  as Status,convert(float,Total) as Amt,convert(float,Taxable) as Taxable,convert(float,NonTaxable) as Nontax,convert(float,Tax1) as Tax1,convert(float,Tax2) as Tax2,convert(float,Tax3) as Tax3,convert(float,Tax4) as Tax4,convert(float,Disc) as Discount,UID,POS_DESC as POS,Roundoff,SUB_TOTAL FROM POS_BILL_TRN_DATA a,POS_POS_MST b where a.POSID=b.ID and dt=@dt order by Bill_No", global.conn);
                da.SelectCommand.Parameters.AddWithValue("@dt", Convert.ToDateTime(dtt).ToString("yyyy/MM/dd"));
                // The main report receives the SalesReport table. Its first column has no alias,
                // so ADO.NET names it Column1.
                da.Fill(ds, "SalesReport");
                cr.SetDataSource(ds);
                da = new SqlDataAdapter("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", global.conn);
                ds1 = new DataSet();
                da.Fill(ds1);

                // DISTINCT on (Bill_No, Pax) means two orders on one bill with the same pax count
                // once. Example: pax 4 and 4 gives 4, but 4 and 2 gives 6. Rows with an empty bill
                // number or pax are skipped.
                SqlDataAdapter daa = new SqlDataAdapter("Select distinct Bill_No,Pax from POS_ORDER_TRN_DATA where dt=@dt  and STS='B'", global.conn);
                daa.SelectCommand.Parameters.AddWithValue("@dt", Convert.ToDateTime(dtt).ToString("yyyy/MM/dd"));
                DataSet dss = new DataSet();
                daa.Fill(dss);
                // pax starts at 0, so with no matching order rows the pax formula reads 0.
                int pax = 0;
                foreach (DataRow dra in dss.Tables[0].Rows)
                {
                    // dra[0] is Bill_No and dra[1] is Pax. A NULL in either prints as "" and that
                    // row is skipped.
                    if (dra[0].ToString() != "")
                    {
                        if (dra[1].ToString() != "")
                            pax = pax + Convert.ToInt32(dra[1]);
                    }
                }

                cr.Subreports[0].SetDataSource(ds1.Tables[0]);
                cr.DataDefinition.FormulaFields["header"].Text = "'Sales Report(Detail) for " + dtt.ToString("dd/MM/yyyy") + "'";
                cr.DataDefinition.FormulaFields["tax1"].Text = "'" + TAX1 + "'";
                cr.DataDefinition.FormulaFields["tax2"].Text = "'" + TAX2 + "'";
                cr.DataDefinition.FormulaFields["tax3"].Text = "'" + TAX3 + "'";
                cr.DataDefinition.FormulaFields["pax"].Text = pax.ToString();
                cr.DataDefinition.FormulaFields["tax4"].Text = "'" + TAX4 + "'";
                if (File.Exists(System.Windows.Forms.Application.StartupPath + "/DOC/SALE_REPORT.PDF"))
                    File.Delete(System.Windows.Forms.Application.StartupPath + "/DOC/SALE_REPORT.PDF");
                cr.ExportToDisk(ExportFormatType.PortableDocFormat, System.Windows.Forms.Application.StartupPath + "/DOC/SALE_REPORT.PDF");
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }

        /// <summary>
        /// Closes the day that Get_SYSDATE returns. Inside one transaction it pays out and archives
        /// the expiring cards, then copies six live transaction tables to history and empties them.
        /// After the commit it may build and mail the day-end reports. Returns true once the commit
        /// has happened.
        /// </summary>
        private bool NextDate()
        {
            SqlCommand cmd = new SqlCommand();
            SqlTransaction trn;
            // cmdsave_Click writes the new SYS_DATE only when this is true. It is set immediately
            // after Commit and never reset.
            bool committed = false;
            // dtt dates each card payout. The periodic expiry queries call Get_SYSDATE again,
            // which returns the same closing day here.
            DateTime dtt = global.objmain.Get_SYSDATE();
            // Once this local transaction is open on the shared global.conn, SqlClient refuses any
            // command on that connection that lacks Transaction = trn. That is why every command
            // and adapter below sets it, up to the Commit.
            trn = global.conn.BeginTransaction("DayEndTransaction");
            try
            {
                #region Smart  Card

                // Every card whose type is 'S' is closed at each day end, regardless of age. Its
                // balance is written as a 'DCC' payout, the master row is copied to
                // POS_card_MASTER_HIS, and then it is removed from POS_CARD_MASTER.
                SqlDataAdapter da = new SqlDataAdapter("Select * from POS_CARD_MASTER WHERE TYPE IN (SELECT CODE FROM POS_CARD_TYPE_MST WHERE TYPE='S') ", global.conn);
                da.SelectCommand.Transaction = trn;
                DataSet ds = new DataSet();
                da.Fill(ds);
                // Each selected card goes through four steps in order: a payout row, a history
                // copy, a delete from the master and an advance of the reference number.
                foreach (DataRow drs in ds.Tables[0].Rows)
                {
                    // The reference number is reread on every card inside the transaction and
                    // advanced after use. Consecutive cards in one day end therefore get
                    // successive references.
                    string strrefno = "";
                    // Clearing first keeps the previous statement's parameters out of this one,
                    // because the command object is shared by every step.
                    cmd.Parameters.Clear();
                    cmd.CommandText = "select card_pay_refNo from POS_config";
                    cmd.Connection = global.conn;
                    cmd.Transaction = trn;
                    // card_pay_refNo is read inside trn, so it reflects the update made for the
                    // previous card earlier in this same transaction.
                    SqlDataReader dr = cmd.ExecuteReader();
                    if (dr.Read())
                    {
                        strrefno = dr[0].ToString();
                    }
                    dr.Dispose();
                    cmd.Dispose();

                    cmd.Parameters.Clear();
                    cmd.CommandText = "Insert into POS_card_TRN(Propertyid,Ref_No,DT,Head,rec,Pay,Flag,Guest,C_No,Session,SETTID,remark,ipadd,trn_refno,time,uid) values(@propertyid,@refno,@dt,'DCC',0,@pay,'N',@guest,@cardno,@session,'1','Date Change Collection',@ipadd,'',@time,@uid)";
                    cmd.Parameters.AddWithValue("@propertyid", global.objmain.Get_PropertyId().ToString());
                    cmd.Parameters.AddWithValue("@refno", strrefno);
                    // The payout is dated to the day being closed (dtt), not the new run date.
                    cmd.Parameters.AddWithValue("@dt", dtt.ToString("yyyy/MM/dd"));
                    // The card's whole Balance is written as Pay, with rec 0 and SETTID '1', under
                    // the head 'DCC'.
                    cmd.Parameters.AddWithValue("@pay", drs["Balance"].ToString());
                    cmd.Parameters.AddWithValue("@guest", drs["Guest"].ToString());
                    cmd.Parameters.AddWithValue("@cardno", drs["Card_No"].ToString());
                    cmd.Parameters.AddWithValue("@session", drs["Session"].ToString());
                    // Prefixing "" turns a null IP or user ID into an empty string before it
                    // reaches AddWithValue.
                    cmd.Parameters.AddWithValue("@ipadd", "" + global.objmain.Get_IPADD());
                    // time is the PC clock at the moment of the day end, while DT carries the
                    // closing date.
                    cmd.Parameters.AddWithValue("@time", DateTime.Now.ToString("yyyy/MM/dd HH:mm"));
                    cmd.Parameters.AddWithValue("@uid", "" + global.objmain.GetUID());
                    cmd.Connection = global.conn;
                    cmd.Transaction = trn;
                    cmd.ExecuteNonQuery();

                    cmd.Parameters.Clear();
                    // The history copy must come before the delete that follows. Otherwise the
                    // card row would be lost. SELECT * again depends on matching column order.
                    cmd.CommandText = "Insert into POS_card_MASTER_HIS select * from POS_CARD_MASTER where card_no=@cardno and session=@session";
                    cmd.Parameters.AddWithValue("@cardno", drs["Card_No"].ToString());
                    cmd.Parameters.AddWithValue("@session", drs["Session"].ToString());
                    cmd.Connection = global.conn;
                    cmd.Transaction = trn;
                    cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();
                    cmd.CommandText = "Delete from POS_card_MASTER where card_no=@cardno and session=@session";
                    cmd.Parameters.AddWithValue("@cardno", drs["Card_No"].ToString());
                    cmd.Parameters.AddWithValue("@session", drs["Session"].ToString());
                    cmd.Connection = global.conn;
                    cmd.Transaction = trn;
                    cmd.ExecuteNonQuery();
                    cmd.Parameters.Clear();
                    cmd.CommandText = "Update POS_config set card_pay_refNo=@nextrefno";
                    // The value global.GenNextNumber returns for the reference just used becomes
                    // the new card_pay_refNo, which the next card reads.
                    cmd.Parameters.AddWithValue("@nextrefno", "" + global.GenNextNumber(strrefno));
                    cmd.Connection = global.conn;
                    cmd.Transaction = trn;
                    cmd.ExecuteNonQuery();

                }
                #endregion

                #region Periodic Card
                // Periodic ('P') card types expire by age. Type_Option 'U' measures from Last_Use;
                // any other value measures from DT.
                SqlDataAdapter dap = new SqlDataAdapter("Select * from POS_CARD_TYPE_MST where Type='P'", global.conn);
                DataSet dst = new DataSet();
                dap.SelectCommand.Transaction = trn;
                dap.Fill(dst);
                // Each periodic card type is handled with its own Code and Period; the only choice
                // is which date column ages it.
                foreach (DataRow drp in dst.Tables[0].Rows)
                {
                    if (drp["Type_Option"].ToString() == "U")
                    {

                        // A card closes only when the day count is strictly greater than Period.
                        // Example: with Period 30, a card last used 31 days before the closing
                        // date is closed and one used 30 days before is kept.
                        da = new SqlDataAdapter("Select * from POS_CARD_MASTER  WHERE Type=@type and datediff(d,Last_Use,@sysdate)>@period ", global.conn);
                        da.SelectCommand.Parameters.AddWithValue("@type", drp["Code"].ToString());
                        // Age is measured against the closing date from Get_SYSDATE, not against
                        // the PC's date.
                        da.SelectCommand.Parameters.AddWithValue("@sysdate", global.objmain.Get_SYSDATE().ToString("yyyy/MM/dd"));
                        // Period is bound as text. SQL Server converts it to a number for the
                        // comparison with the integer from datediff.
                        da.SelectCommand.Parameters.AddWithValue("@period", drp["Period"].ToString());
                        da.SelectCommand.Transaction = trn;
                        DataSet ds1 = new DataSet();
                        da.Fill(ds1);
                        // The steps for each card are the same as in the smart-card loop: payout,
                        // history copy, delete, then the reference advance.
                        foreach (DataRow drs in ds1.Tables[0].Rows)
                        {
                            string strrefno = "";
                            cmd.Parameters.Clear();
                            cmd.CommandText = "select card_pay_refNo from POS_config";
                            cmd.Connection = global.conn;
                            cmd.Transaction = trn;
                            SqlDataReader dr = cmd.ExecuteReader();
                            if (dr.Read())
                            {
                                strrefno = dr[0].ToString();
                            }
                            dr.Dispose();
                            cmd.Dispose();

                            cmd.Parameters.Clear();
                            cmd.CommandText = "Insert into POS_card_TRN(Propertyid,Ref_No,DT,Head,rec,Pay,Flag,Guest,C_No,Session,SETTID,remark,ipadd,trn_refno,time,uid) values(@propertyid,@refno,@dt,'DCC',0,@pay,'N',@guest,@cardno,@session,'1','Date Change Collection',@ipadd,'',@time,@uid)";
                            cmd.Parameters.AddWithValue("@propertyid", global.objmain.Get_PropertyId().ToString());
                            cmd.Parameters.AddWithValue("@refno", strrefno);
                            cmd.Parameters.AddWithValue("@dt", dtt.ToString("yyyy/MM/dd"));
                            cmd.Parameters.AddWithValue("@pay", drs["Balance"].ToString());
                            cmd.Parameters.AddWithValue("@guest", drs["Guest"].ToString());
                            cmd.Parameters.AddWithValue("@cardno", drs["Card_No"].ToString());
                            cmd.Parameters.AddWithValue("@session", drs["Session"].ToString());
                            cmd.Parameters.AddWithValue("@ipadd", "" + global.objmain.Get_IPADD());
                            cmd.Parameters.AddWithValue("@time", DateTime.Now.ToString("yyyy/MM/dd HH:mm"));
                            cmd.Parameters.AddWithValue("@uid", "" + global.objmain.GetUID());
                            cmd.Connection = global.conn;
                            cmd.Transaction = trn;
                            cmd.ExecuteNonQuery();

                            cmd.Parameters.Clear();
                            cmd.CommandText = "Insert into POS_card_MASTER_HIS select * from POS_CARD_MASTER where card_no=@cardno and session=@session";
                            cmd.Parameters.AddWithValue("@cardno", drs["Card_No"].ToString());
                            cmd.Parameters.AddWithValue("@session", drs["Session"].ToString());
                            cmd.Connection = global.conn;
                            cmd.Transaction = trn;
                            cmd.ExecuteNonQuery();
                            cmd.Parameters.Clear();
                            cmd.CommandText = "Delete from POS_card_MASTER where card_no=@cardno and session=@session";
                            cmd.Parameters.AddWithValue("@cardno", drs["Card_No"].ToString());
                            cmd.Parameters.AddWithValue("@session", drs["Session"].ToString());
                            cmd.Connection = global.conn;
                            cmd.Transaction = trn;
                            cmd.ExecuteNonQuery();
                            cmd.Parameters.Clear();
                            cmd.CommandText = "Update POS_config set card_pay_refNo=@nextrefno";
                            cmd.Parameters.AddWithValue("@nextrefno", "" + global.GenNextNumber(strrefno));
                            cmd.Connection = global.conn;
                            cmd.Transaction = trn;
                            cmd.ExecuteNonQuery();

                        }
                    }
                    else
                    {
                        // Here age runs from the card's DT. Example: with Period 7, a card dated 8
                        // days before the closing date gives datediff 8 > 7 and is closed; one
                        // dated 7 days before is kept.
                        da = new SqlDataAdapter("Select * from POS_CARD_MASTER  WHERE Type=@type and datediff(d,DT,@sysdate)>@period ", global.conn);
                        da.SelectCommand.Parameters.AddWithValue("@type", drp["Code"].ToString());
                        da.SelectCommand.Parameters.AddWithValue("@sysdate", global.objmain.Get_SYSDATE().ToString("yyyy/MM/dd"));
                        da.SelectCommand.Parameters.AddWithValue("@period", drp["Period"].ToString());
                        da.SelectCommand.Transaction = trn;
                        DataSet ds1 = new DataSet();
                        da.Fill(ds1);
                        foreach (DataRow drs in ds1.Tables[0].Rows)
                        {
                            string strrefno = "";
                            cmd.Parameters.Clear();
                            cmd.CommandText = "select card_pay_refNo from POS_config";
                            cmd.Connection = global.conn;
                            cmd.Transaction = trn;
                            SqlDataReader dr = cmd.ExecuteReader();
                            if (dr.Read())
                            {
                                strrefno = dr[0].ToString();
                            }
                            dr.Dispose();
                            cmd.Dispose();

                            cmd.Parameters.Clear();
                            cmd.CommandText = "Insert into POS_card_TRN(Propertyid,Ref_No,DT,Head,rec,Pay,Flag,Guest,C_No,Session,SETTID,remark,ipadd,trn_refno,time,uid) values(@propertyid,@refno,@dt,'DCC',0,@pay,'N',@guest,@cardno,@session,'1','Date Change Collection',@ipadd,'',@time,@uid)";
                            cmd.Parameters.AddWithValue("@propertyid", global.objmain.Get_PropertyId().ToString());
                            cmd.Parameters.AddWithValue("@refno", strrefno);
                            cmd.Parameters.AddWithValue("@dt", dtt.ToString("yyyy/MM/dd"));
                            cmd.Parameters.AddWithValue("@pay", drs["Balance"].ToString());
                            cmd.Parameters.AddWithValue("@guest", drs["Guest"].ToString());
                            cmd.Parameters.AddWithValue("@cardno", drs["Card_No"].ToString());
                            cmd.Parameters.AddWithValue("@session", drs["Session"].ToString());
                            cmd.Parameters.AddWithValue("@ipadd", "" + global.objmain.Get_IPADD());
                            cmd.Parameters.AddWithValue("@time", DateTime.Now.ToString("yyyy/MM/dd HH:mm"));
                            cmd.Parameters.AddWithValue("@uid", "" + global.objmain.GetUID());
                            cmd.Connection = global.conn;
                            cmd.Transaction = trn;
                            cmd.ExecuteNonQuery();

                            cmd.Parameters.Clear();
                            cmd.CommandText = "Insert into POS_card_MASTER_HIS select * from POS_CARD_MASTER where card_no=@cardno and session=@session";
                            cmd.Parameters.AddWithValue("@cardno", drs["Card_No"].ToString());
                            cmd.Parameters.AddWithValue("@session", drs["Session"].ToString());
                            cmd.Connection = global.conn;
                            cmd.Transaction = trn;
                            cmd.ExecuteNonQuery();
                            cmd.Parameters.Clear();
                            cmd.CommandText = "Delete from POS_card_MASTER where card_no=@cardno and session=@session";
                            cmd.Parameters.AddWithValue("@cardno", drs["Card_No"].ToString());
                            cmd.Parameters.AddWithValue("@session", drs["Session"].ToString());
                            cmd.Connection = global.conn;
                            cmd.Transaction = trn;
                            cmd.ExecuteNonQuery();
                            cmd.Parameters.Clear();
                            cmd.CommandText = "Update POS_config set card_pay_refNo=@nextrefno";
                            cmd.Parameters.AddWithValue("@nextrefno", "" + global.GenNextNumber(strrefno));
                            cmd.Connection = global.conn;
                            cmd.Transaction = trn;
                            cmd.ExecuteNonQuery();

                        }
                    }
                }

                #endregion

                // Clears the last card's parameters. The archive and truncate statements below
                // take none.
                cmd.Parameters.Clear();
                // Every live table is copied into its _HIS twin before any of them is truncated,
                // all inside one transaction. A failure part-way rolls back both the copies and
                // the truncates. INSERT ... SELECT * matches columns by position, so each _HIS
                // table must keep the same column order as its live table.
                cmd.CommandText = "Insert into POS_ITEM_TRN_HIS select * from POS_ITEM_TRN";
                cmd.Connection = global.conn;
                cmd.Transaction = trn;
                cmd.ExecuteNonQuery();


                cmd.CommandText = "Insert into POS_ORDER_TRN_HIS select * from POS_ORDER_TRN";
                cmd.Connection = global.conn;
                cmd.Transaction = trn;
                cmd.ExecuteNonQuery();


                cmd.CommandText = "Insert into POS_BILL_TRN_HIS select * from POS_BILL_TRN";
                cmd.Connection = global.conn;
                cmd.Transaction = trn;
                cmd.ExecuteNonQuery();


                cmd.CommandText = "Insert into POS_TAX_TRN_HIS select * from POS_TAX_TRN";
                cmd.Connection = global.conn;
                cmd.Transaction = trn;
                cmd.ExecuteNonQuery();


                // Receipts are archived whatever their Bill_No, including empty ones.
                // ExportSaleSummaryReport later deletes those empty ones from POS_REC_TRN_His
                // whenever it runs.
                cmd.CommandText = "Insert into POS_REC_TRN_HIS select * from POS_REC_TRN";
                cmd.Connection = global.conn;
                cmd.Transaction = trn;
                cmd.ExecuteNonQuery();


                cmd.CommandText = "Insert into POS_CARD_TRN_HIS select * from POS_CARD_TRN";
                cmd.Connection = global.conn;
                cmd.Transaction = trn;
                cmd.ExecuteNonQuery();

                // TRUNCATE TABLE is transactional in SQL Server, so the Rollback in the catch
                // block restores these rows as well. The POS_CARD_TRN truncate further down also
                // removes the 'DCC' rows written earlier in this method, after they have been
                // copied to POS_CARD_TRN_HIS.
                cmd.CommandText = "truncate Table POS_ITEM_TRN";
                cmd.Connection = global.conn;
                cmd.Transaction = trn;
                cmd.ExecuteNonQuery();


                cmd.CommandText = "truncate Table POS_ORDER_TRN";
                cmd.Transaction = trn;
                cmd.Connection = global.conn;
                cmd.ExecuteNonQuery();

                cmd.CommandText = "truncate Table POS_BILL_TRN";
                cmd.Connection = global.conn;
                cmd.Transaction = trn;
                cmd.ExecuteNonQuery();

                cmd.CommandText = "truncate Table POS_TAX_TRN";
                cmd.Connection = global.conn;
                cmd.Transaction = trn;
                cmd.ExecuteNonQuery();

                cmd.CommandText = "truncate Table POS_REC_TRN";
                cmd.Connection = global.conn;
                cmd.Transaction = trn;
                cmd.ExecuteNonQuery();

                cmd.CommandText = "truncate Table POS_CARD_TRN";
                cmd.Connection = global.conn;
                cmd.Transaction = trn;
                cmd.ExecuteNonQuery();

                // The commit comes before the email work. Report or mail failures cannot undo the
                // archive; they still reach the catch block below, which rolls back only a
                // transaction not yet committed, and the day end still counts as done.
                trn.Commit();
                committed = true;



                // An empty config value leaves a flag false. Mail goes out only when both
                // Act_Email and Act_EmailDayEnd are true.
                bool emailAct = false;
                bool emailactDayend = false;


                // From here on the work happens after the commit, so nothing below can undo the
                // archive or the card payouts.
                cmd.CommandText = "Select * from POS_Config";
                cmd.Connection = global.conn;
                SqlDataReader drr = cmd.ExecuteReader();
                if (drr.Read())
                {
                    // Testing for "" first avoids calling Convert.ToBoolean on a NULL column,
                    // which would throw.
                    if (drr["Act_Email"].ToString() != "")
                        emailAct = Convert.ToBoolean(drr["Act_Email"]);
                    if (drr["Act_EmailDayEnd"].ToString() != "")
                        emailactDayend = Convert.ToBoolean(drr["Act_EmailDayEnd"]);

                }
                drr.Dispose();
                cmd.Dispose();


                bool emailbean = false;
                bool emailrfbean = false;
                bool emailrevbean = false;
                bool emailcolbean = false;
                bool emailtaxbean = false;
                bool emailitembean = false;
                bool emailsalebean = false;
                bool emaildiscbean = false;


                // Unless both flags are on, nothing is exported or mailed, and NextDate still
                // returns true.
                if (emailAct)
                {
                    if (emailactDayend)
                    {
                        // Only the first 'S' row counts. field1 is the sale report, field2 bill
                        // cancellation, field3 bill modification, field4 collection, field5 tax
                        // collection, field6 item sales, field7 sale summary and field8 discounted
                        // bills.
                        cmd.CommandText = "select * from POS_Email_Report where Module='S'";
                        cmd.Connection = global.conn;
                        drr = cmd.ExecuteReader();
                        if (drr.Read())
                        {
                            if (drr["field1"].ToString() != "")
                                emailbean = Convert.ToBoolean(drr["field1"]);
                            if (drr["field2"].ToString() != "")
                                emailrfbean = Convert.ToBoolean(drr["field2"]);
                            if (drr["field3"].ToString() != "")
                                emailrevbean = Convert.ToBoolean(drr["field3"]);
                            if (drr["field4"].ToString() != "")
                                emailcolbean = Convert.ToBoolean(drr["field4"]);
                            if (drr["field5"].ToString() != "")
                                emailtaxbean = Convert.ToBoolean(drr["field5"]);
                            if (drr["field6"].ToString() != "")
                                emailitembean = Convert.ToBoolean(drr["field6"]);
                            if (drr["field7"].ToString() != "")
                                emailsalebean = Convert.ToBoolean(drr["field7"]);
                            if (drr["field8"].ToString() != "")
                                emaildiscbean = Convert.ToBoolean(drr["field8"]);
                        }
                        drr.Dispose();
                        cmd.Dispose();

                        // Paths are joined with '#' and the trailing '#' is removed, e.g.
                        // ".../SALE_REPORT.PDF#.../COLLECTION_REPORT.PDF". A path is added even
                        // when its export failed, because each export handles its own errors.
                        string AttchList = "";
                        // Attachments are built in this order: sale, collection, tax, item sales,
                        // summary, discount, modification, cancellation. This is not the field1 to
                        // field8 order.
                        if (emailbean == true)
                        {
                            // Get_SYSDATE still returns the day just closed here, because
                            // cmdsave_Click moves it only after NextDate returns. The emailed
                            // reports therefore cover the archived day.
                            ExportSaleReport(Convert.ToDateTime(global.objmain.Get_SYSDATE()));
                            AttchList = AttchList + System.Windows.Forms.Application.StartupPath + "/DOC/SALE_REPORT.PDF" + "#";
                        }
                        if (emailcolbean == true)
                        {
                            ExportCollectionReport(Convert.ToDateTime(global.objmain.Get_SYSDATE()));
                            AttchList = AttchList + System.Windows.Forms.Application.StartupPath + "/DOC/COLLECTION_REPORT.PDF" + "#";
                        }

                        if (emailtaxbean == true)
                        {
                            ExportTaxCollectionReport(Convert.ToDateTime(global.objmain.Get_SYSDATE()));
                            AttchList = AttchList + System.Windows.Forms.Application.StartupPath + "/DOC/TAX_COLLECTION_REPORT.PDF" + "#";
                        }
                        if (emailitembean == true)
                        {
                            ExportItemSalesReport(Convert.ToDateTime(global.objmain.Get_SYSDATE()));
                            AttchList = AttchList + System.Windows.Forms.Application.StartupPath + "/DOC/ITEM_SALE_REPORT.PDF" + "#";
                        }
                        if (emailsalebean == true)
                        {
                            // The sale summary export also deletes empty-Bill_No receipt rows
                            // while it runs. That happens here, outside the committed day-end
                            // transaction.
                            ExportSaleSummaryReport(Convert.ToDateTime(global.objmain.Get_SYSDATE()));
                            AttchList = AttchList + System.Windows.Forms.Application.StartupPath + "/DOC/SALE_SUMMARY.PDF" + "#";
                        }
                        if (emaildiscbean == true)
                        {
                            ExportDiscountedBillReport(Convert.ToDateTime(global.objmain.Get_SYSDATE()));
                            AttchList = AttchList + System.Windows.Forms.Application.StartupPath + "/DOC/DISCOUNTED_BILL.PDF" + "#";
                        }
                        if (emailrevbean == true)
                        {
                            ExportBillModificationReport(Convert.ToDateTime(global.objmain.Get_SYSDATE()));
                            AttchList = AttchList + System.Windows.Forms.Application.StartupPath + "/DOC/MODIFIED_BILL.PDF" + "#";
                        }
                        if (emailrfbean == true)
                        {
                            ExportBillCancellationReport(Convert.ToDateTime(global.objmain.Get_SYSDATE()));
                            AttchList = AttchList + System.Windows.Forms.Application.StartupPath + "/DOC/BILL_CANCELLATION_REPORT.PDF" + "#";
                        }
                        // Removes the trailing '#'. When no report is selected the list stays
                        // empty and is passed on as "".
                        if (AttchList.Length > 0)
                            AttchList = AttchList.Substring(0, AttchList.Length - 1);
                        string emailid = "";
                        // Recipients are the Description values of active ('A') rows flagged 'Z',
                        // joined with commas. When no row matches, an empty recipient string is
                        // passed on.
                        cmd.CommandText = "select * from POS_ONLINE_MST where Flag='Z' and status='A'";
                        cmd.Connection = global.conn;
                        drr = cmd.ExecuteReader();
                        while (drr.Read())
                        {
                            // Each active recipient's Description is followed by a comma. Example:
                            // two rows give "a,b," before the trailing comma is cut below.
                            emailid = emailid + drr["Description"].ToString() + ",";
                        }
                        drr.Dispose();
                        cmd.Dispose();
                        if (emailid.Length > 0)
                            emailid = emailid.Substring(0, emailid.Length - 1);
                        // The subject and body are fixed text. The recipients and the '#'-joined
                        // attachment paths come from above.
                        Boolean bbb = global.objmain.sendEmail("Day End Reports", "Day End Reports Attached", emailid, "", AttchList);

                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
                // SqlTransaction.Connection becomes null after Commit. That is how this check
                // tells that the archive has already been committed and must not be rolled back.
                if (trn.Connection != null)
                    trn.Rollback();
            }
            // false only when the exception came before Commit. In that case the card payouts,
            // copies and truncates have all been rolled back.
            return committed;
        }

        /// <summary>
        /// Reopens the date in dtpRundate by moving its rows for five tables from _HIS back into
        /// the live tables. Card transactions and card masters archived by NextDate are not
        /// restored.
        /// </summary>
        private bool PreviousDate()
        {
            SqlCommand cmd = new SqlCommand();
            SqlTransaction trn;
            // The transaction is named like NextDate's. The name only labels it and does not
            // change what it covers.
            trn = global.conn.BeginTransaction("DayEndTransaction");
            try
            {
                // This one @dt parameter is added once and never cleared, so all ten statements
                // below share it.
                cmd.Parameters.AddWithValue("@dt", dtpRundate.Value.ToString("yyyy/MM/dd"));

                // All inserts run before any delete and both sit in one transaction. A failure
                // leaves the history rows in place after the rollback.
                cmd.CommandText = "Insert into POS_ITEM_TRN select * from POS_ITEM_TRN_HIS where dt=@dt";
                // Only rows of the chosen date return. Example: with history for the 10th and 11th
                // and dtpRundate on the 11th, only the 11th's rows move back to the live tables.
                cmd.Transaction = trn;
                cmd.Connection = global.conn;
                cmd.ExecuteNonQuery();


                cmd.CommandText = "Insert into POS_ORDER_TRN select * from POS_ORDER_TRN_HIS  where dt=@dt";
                cmd.Transaction = trn;
                cmd.Connection = global.conn;
                cmd.ExecuteNonQuery();

                cmd.CommandText = "Insert into POS_BILL_TRN select * from POS_BILL_TRN_HIS  where dt=@dt";
                cmd.Connection = global.conn;
                cmd.Transaction = trn;
                cmd.ExecuteNonQuery();

                cmd.CommandText = "Insert into POS_TAX_TRN select * from POS_TAX_TRN_HIS  where dt=@dt";
                cmd.Connection = global.conn;
                cmd.Transaction = trn;
                cmd.ExecuteNonQuery();

                cmd.CommandText = "Insert into POS_REC_TRN select * from POS_REC_TRN_HIS  where dt=@dt";
                cmd.Connection = global.conn;
                cmd.Transaction = trn;
                cmd.ExecuteNonQuery();

                // The deletes follow all five inserts, so inside the transaction no row is ever
                // missing from both the history table and the live table.
                cmd.CommandText = "Delete from  POS_ITEM_TRN_HIS where dt=@dt";
                cmd.Connection = global.conn;
                cmd.Transaction = trn;
                cmd.ExecuteNonQuery();

                cmd.CommandText = "Delete from  POS_ORDER_TRN_HIS  where dt=@dt";
                cmd.Connection = global.conn;
                cmd.Transaction = trn;
                cmd.ExecuteNonQuery();

                cmd.CommandText = "Delete from  POS_BILL_TRN_HIS where dt=@dt";
                cmd.Connection = global.conn;
                cmd.Transaction = trn;
                cmd.ExecuteNonQuery();

                cmd.CommandText = "Delete from  POS_TAX_TRN_HIS where dt=@dt";
                cmd.Connection = global.conn;
                cmd.Transaction = trn;
                cmd.ExecuteNonQuery();

                cmd.CommandText = "Delete from  POS_REC_TRN_HIS where dt=@dt";
                cmd.Connection = global.conn;
                cmd.Transaction = trn;
                cmd.ExecuteNonQuery();

                // Committing makes the restored day final before cmdsave_Click writes the new
                // SYS_DATE.
                trn.Commit();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message.ToString());
                // Rolls back the copies and the deletes together. Returning false tells
                // cmdsave_Click to keep SYS_DATE as it was.
                trn.Rollback();
                return false;
            }
            return true;
        }

        private void frmchangedate_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                // LinearGradientBrush throws for a zero-width or zero-height rectangle, as when
                // the form is minimized. In that case painting is simply skipped.
                using (LinearGradientBrush br = new LinearGradientBrush(this.ClientRectangle, global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90.0F))
                {
                    e.Graphics.FillRectangle(br, this.ClientRectangle);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// The gradient is built on the form's ClientRectangle, not the panel's, so it is sized to
        /// the form. At 90 degrees it runs from colour 1 at the top to colour 2 at the bottom.
        /// </summary>
        private void panel1_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                using (LinearGradientBrush br = new LinearGradientBrush(this.ClientRectangle, global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90F))
                {
                    e.Graphics.FillRectangle(br, this.ClientRectangle);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Same fill as panel1_Paint. An empty form rectangle makes the brush throw, and painting
        /// is then skipped.
        /// </summary>
        private void panel2_Paint(object sender, PaintEventArgs e)
        {
            try
            {
                using (LinearGradientBrush br = new LinearGradientBrush(this.ClientRectangle, global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90F))
                {
                    e.Graphics.FillRectangle(br, this.ClientRectangle);
                }
            }
            catch
            {
            }
        }

        private void ColorButton()
        {
            // One bitmap sized to cmdsave is shared by four buttons. btnnext and btnPrevious use
            // Stretch layout in the designer, so it fills their larger size.
            Bitmap bmpButton = new Bitmap(cmdsave.Width, cmdsave.Height);
            using (Graphics g = Graphics.FromImage(bmpButton))
            {
                Rectangle fillRect = new Rectangle(0, 0, bmpButton.Width, bmpButton.Height);
                using (LinearGradientBrush br = new LinearGradientBrush(fillRect,
                    global.objmain.Get_btnbackcolor1(), global.objmain.Get_btnbackcolor2(), LinearGradientMode.Vertical))
                {
                    g.FillRectangle(br, fillRect);
                }
            }
            cmdsave.BackgroundImage = bmpButton;
            cmdsave.ForeColor = global.objmain.Get_btnForecolor();
            btnPrevious.BackgroundImage = bmpButton;
            btnPrevious.ForeColor = global.objmain.Get_btnForecolor();
            btnnext.BackgroundImage = bmpButton;
            btnnext.ForeColor = global.objmain.Get_btnForecolor();
            btnemail.BackgroundImage = bmpButton;
            btnemail.ForeColor = global.objmain.Get_btnForecolor();

            // A separate red to dark-red bitmap, also sized to cmdsave, marks the close button
            // with white text.
            Bitmap bmpButton1 = new Bitmap(cmdsave.Width, cmdsave.Height);

            using (Graphics g = Graphics.FromImage(bmpButton1))
            {
                Rectangle fillRect = new Rectangle(0, 0, bmpButton1.Width, bmpButton1.Height);
                using (LinearGradientBrush br = new LinearGradientBrush(fillRect,
                    Color.Red, Color.DarkRed, LinearGradientMode.Vertical))
                {
                    g.FillRectangle(br, fillRect);
                }
            }
            cmdclose.BackgroundImage = bmpButton1;
            cmdclose.ForeColor = Color.White;
        }

        /// <summary>
        /// dtpRundate starts at midnight of the application date and dtpSysdate at the PC's date.
        /// Both pickers are disabled in the designer, so only the arrow buttons can change the run
        /// date.
        /// </summary>
        private void frmchangedate_Load(object sender, EventArgs e)
        {
            global.setFormLabel(this);
            // Formatting and reparsing drops the time part, so the date comparison in
            // cmdsave_Click sees midnight on both sides when Get_SYSDATE also holds midnight.
            dtpRundate.Value = Convert.ToDateTime(global.objmain.Get_SYSDATE().ToString("yyyy/MM/dd"));
            // dtpSysdate only shows the PC date. The future-date check in cmdsave_Click reads
            // DateTime.Now itself, not this picker.
            dtpSysdate.Value = Convert.ToDateTime(DateTime.Now.ToString("yyyy/MM/dd"));

            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "Select * from POS_Config";
            cmd.Connection = global.conn;
            SqlDataReader dr = cmd.ExecuteReader();
            if (dr.Read())
            {
                // The email button appears only when Act_Email reads exactly "True", which is how
                // a bit column prints.
                if (dr["Act_Email"].ToString() == "True")
                    btnemail.Visible = true;
            }
            dr.Dispose();
            cmd.Dispose();
            // ColorButton runs after the email check, and every button bitmap is sized from
            // cmdsave's designer size.
            ColorButton();
        }

        private void rectangleShape1_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Disabling the button allows at most one step forward per opening of the form. Example:
        /// from a start date, &gt;&gt; goes one day on, then &lt;&lt; returns to the start, and
        /// both buttons are then disabled.
        /// </summary>
        private void btnnext_Click(object sender, EventArgs e)
        {
            dtpRundate.Value = dtpRundate.Value.AddDays(1);
            btnnext.Enabled = false;
        }

        private void btnPrevious_Click(object sender, EventArgs e)
        {
            // A step back to a date with no history rows restores nothing, because PreviousDate
            // copies only rows dated exactly dtpRundate.
            dtpRundate.Value = dtpRundate.Value.AddDays(-1);
            btnPrevious.Enabled = false;
        }

        private void frmchangedate_Activated(object sender, EventArgs e)
        {
        }

        private void frmchangedate_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Character 27 is Escape. KeyPreview is on in the designer, so the form sees the key
            // before the focused control.
            if ((int)e.KeyChar == 27)
            {
                // Answering No leaves the form open with the chosen run date unchanged.
                DialogResult msgResult = MessageBox.Show("Sure to Exit", "Exit", MessageBoxButtons.YesNo);
                if (msgResult == System.Windows.Forms.DialogResult.Yes)
                    this.Close();
            }
        }

        /// <summary>
        /// Builds and mails the selected reports for the current application date without changing
        /// it. It uses the same flags and recipient rules as the day end in NextDate.
        /// </summary>
        private void btnemail_Click(object sender, EventArgs e)
        {
            // The button is visible only when Act_Email is True at load, but both flags are read
            // again here before anything is exported.
            try
            {
                SqlCommand cmd = new SqlCommand();
                bool emailAct = false;
                bool emailactDayend = false;


                cmd.CommandText = "Select * from POS_Config";
                cmd.Connection = global.conn;
                SqlDataReader dr = cmd.ExecuteReader();
                if (dr.Read())
                {
                    if (dr["Act_Email"].ToString() != "")
                        emailAct = Convert.ToBoolean(dr["Act_Email"]);
                    if (dr["Act_EmailDayEnd"].ToString() != "")
                        emailactDayend = Convert.ToBoolean(dr["Act_EmailDayEnd"]);

                }
                dr.Dispose();
                cmd.Dispose();


                bool emailbean = false;
                bool emailrfbean = false;
                bool emailrevbean = false;
                bool emailcolbean = false;
                bool emailtaxbean = false;
                bool emailitembean = false;
                bool emailsalebean = false;
                bool emaildiscbean = false;


                // With either flag off, nothing is exported or sent and no message is shown.
                if (emailAct)
                {
                    if (emailactDayend)
                    {
                        cmd.CommandText = "select * from POS_Email_Report where Module='S'";
                        cmd.Connection = global.conn;
                        dr = cmd.ExecuteReader();
                        if (dr.Read())
                        {
                            if (dr["field1"].ToString() != "")
                                emailbean = Convert.ToBoolean(dr["field1"]);
                            if (dr["field2"].ToString() != "")
                                emailrfbean = Convert.ToBoolean(dr["field2"]);
                            if (dr["field3"].ToString() != "")
                                emailrevbean = Convert.ToBoolean(dr["field3"]);
                            if (dr["field4"].ToString() != "")
                                emailcolbean = Convert.ToBoolean(dr["field4"]);
                            if (dr["field5"].ToString() != "")
                                emailtaxbean = Convert.ToBoolean(dr["field5"]);
                            if (dr["field6"].ToString() != "")
                                emailitembean = Convert.ToBoolean(dr["field6"]);
                            if (dr["field7"].ToString() != "")
                                emailsalebean = Convert.ToBoolean(dr["field7"]);
                            if (dr["field8"].ToString() != "")
                                emaildiscbean = Convert.ToBoolean(dr["field8"]);
                        }
                        dr.Dispose();
                        cmd.Dispose();

                        string AttchList = "";
                        // Reports cover the current application date from Get_SYSDATE. Nothing is
                        // archived and SYS_DATE is not changed.
                        if (emailbean == true)
                        {
                            ExportSaleReport(Convert.ToDateTime(global.objmain.Get_SYSDATE()));
                            AttchList = AttchList + System.Windows.Forms.Application.StartupPath + "/DOC/SALE_REPORT.PDF" + "#";
                        }
                        if (emailcolbean == true)
                        {
                            ExportCollectionReport(Convert.ToDateTime(global.objmain.Get_SYSDATE()));
                            AttchList = AttchList + System.Windows.Forms.Application.StartupPath + "/DOC/COLLECTION_REPORT.PDF" + "#";
                        }

                        if (emailtaxbean == true)
                        {
                            ExportTaxCollectionReport(Convert.ToDateTime(global.objmain.Get_SYSDATE()));
                            AttchList = AttchList + System.Windows.Forms.Application.StartupPath + "/DOC/TAX_COLLECTION_REPORT.PDF" + "#";
                        }
                        if (emailitembean == true)
                        {
                            ExportItemSalesReport(Convert.ToDateTime(global.objmain.Get_SYSDATE()));
                            AttchList = AttchList + System.Windows.Forms.Application.StartupPath + "/DOC/ITEM_SALE_REPORT.PDF" + "#";
                        }
                        if (emailsalebean == true)
                        {
                            ExportSaleSummaryReport(Convert.ToDateTime(global.objmain.Get_SYSDATE()));
                            AttchList = AttchList + System.Windows.Forms.Application.StartupPath + "/DOC/SALE_SUMMARY.PDF" + "#";
                        }
                        if (emaildiscbean == true)
                        {
                            ExportDiscountedBillReport(Convert.ToDateTime(global.objmain.Get_SYSDATE()));
                            AttchList = AttchList + System.Windows.Forms.Application.StartupPath + "/DOC/DISCOUNTED_BILL.PDF" + "#";
                        }
                        if (emailrevbean == true)
                        {
                            ExportBillModificationReport(Convert.ToDateTime(global.objmain.Get_SYSDATE()));
                            AttchList = AttchList + System.Windows.Forms.Application.StartupPath + "/DOC/MODIFIED_BILL.PDF" + "#";
                        }
                        if (emailrfbean == true)
                        {
                            ExportBillCancellationReport(Convert.ToDateTime(global.objmain.Get_SYSDATE()));
                            AttchList = AttchList + System.Windows.Forms.Application.StartupPath + "/DOC/BILL_CANCELLATION_REPORT.PDF" + "#";
                        }
                        if (AttchList.Length > 0)
                            AttchList = AttchList.Substring(0, AttchList.Length - 1);
                        string emailid = "";
                        cmd.CommandText = "select * from POS_ONLINE_MST where Flag='Z' and status='A'";
                        cmd.Connection = global.conn;
                        dr = cmd.ExecuteReader();
                        while (dr.Read())
                        {
                            emailid = emailid + dr["Description"].ToString() + ",";
                        }
                        dr.Dispose();
                        cmd.Dispose();
                        if (emailid.Length > 0)
                            emailid = emailid.Substring(0, emailid.Length - 1);
                        Boolean bbb = global.objmain.sendEmail("Day End Reports", "Day End Reports Attached", emailid, "", AttchList);
                        // Shown after sendEmail returns. Any exception from the exports or the
                        // mail goes to the catch below instead.
                        MessageBox.Show("Emai Sent", "Email");
                    }
                }
            }
            catch (Exception ex)
            {
                // Export failures that the export methods catch themselves never reach this point.
                // Only failures from the flag reads, the recipient query or sendEmail do.
                MessageBox.Show(ex.Message.ToString(), "Error");

            }
        }

        /// <summary>
        /// Draws a 3-pixel outset border in ControlLightLight on all four sides. The other button
        /// Paint handlers below repeat this for their own buttons.
        /// </summary>
        private void btnPrevious_Paint(object sender, PaintEventArgs e)
        {
            // Each side is 3 pixels wide with Outset style. The border is drawn after the button's
            // own painting, on top of its gradient background image.
            ControlPaint.DrawBorder(e.Graphics, this.btnPrevious.ClientRectangle, System.Drawing.SystemColors.ControlLightLight,
                3, ButtonBorderStyle.Outset, System.Drawing.SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset,
                System.Drawing.SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset, System.Drawing.SystemColors.ControlLightLight,
                3, ButtonBorderStyle.Outset);
        }

        private void btnnext_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, this.btnnext.ClientRectangle, System.Drawing.SystemColors.ControlLightLight,
                3, ButtonBorderStyle.Outset, System.Drawing.SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset,
                System.Drawing.SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset, System.Drawing.SystemColors.ControlLightLight,
                3, ButtonBorderStyle.Outset);
        }

        private void cmdsave_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, this.cmdsave.ClientRectangle, System.Drawing.SystemColors.ControlLightLight,
                3, ButtonBorderStyle.Outset, System.Drawing.SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset,
                System.Drawing.SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset, System.Drawing.SystemColors.ControlLightLight,
                3, ButtonBorderStyle.Outset);
        }

        private void cmdclose_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, this.cmdclose.ClientRectangle, System.Drawing.SystemColors.ControlLightLight,
               3, ButtonBorderStyle.Outset, System.Drawing.SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset,
               System.Drawing.SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset, System.Drawing.SystemColors.ControlLightLight,
               3, ButtonBorderStyle.Outset);
        }

        private void btnemail_Paint(object sender, PaintEventArgs e)
        {
            ControlPaint.DrawBorder(e.Graphics, this.btnemail.ClientRectangle, System.Drawing.SystemColors.ControlLightLight,
              3, ButtonBorderStyle.Outset, System.Drawing.SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset,
              System.Drawing.SystemColors.ControlLightLight, 3, ButtonBorderStyle.Outset, System.Drawing.SystemColors.ControlLightLight,
              3, ButtonBorderStyle.Outset);
        }
    }
}
