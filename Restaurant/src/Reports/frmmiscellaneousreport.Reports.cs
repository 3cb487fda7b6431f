/*
 * Builds and shows one of the point-of-sale audit reports chosen on this form: bill and KOT
 * modifications, the KOT register, table transfers, NC orders, cancelled and pending KOTs, the
 * bill checklist, and cancelled, pending and discounted bills. btnok_Click asks the shared
 * main-form object for the current report flag and runs the matching branch. Each branch reads
 * both date pickers as an inclusive range and treats an empty POS, comp type or group combo as "no
 * filter". It then fills a DataSet straight from SQL, or copies rows into a DataTable built by
 * hand, resolving item and user names through finditemdesc and findusername. Finally it loads a
 * Crystal Reports file from the RPT folder under the startup path, binds the company header
 * subreport, writes the date range into a title formula and passes the document to
 * showReportViewer. AddFilterParameters gives every query the same three parameters, and any
 * exception is shown in a message box.
 */
#region "Using Directives"
using System;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;
using CrystalDecisions.CrystalReports.Engine;
using CrystalDecisions.Windows.Forms;
using CrystalDecisions.Shared;
using Newtonsoft.Json.Linq;
using System.Linq;
#endregion
namespace Restaurant.Reports
{
    public partial class frmmiscellaneousreport : Form
    {
        private void AddFilterParameters(SqlDataAdapter adapter)
        {
            // The POS id is sent as a string whatever type SelectedValue holds, and SQL Server
            // converts it when comparing it with the POSID columns that use @posid.
            adapter.SelectCommand.Parameters.AddWithValue("@posid", Convert.ToString(cbopos.SelectedValue));
            // The comp type filter compares this displayed text with Comp_Guest or COMP_TYPE, so
            // it matches only when the combo shows exactly the stored value.
            adapter.SelectCommand.Parameters.AddWithValue("@comptype", cbocomptype.Text);
            // The group id is compared with POS_GROUP_MST.ID in the consolidated queries and with
            // POS_CAT_MST.GRPID in the detail and item-wise NC queries.
            adapter.SelectCommand.Parameters.AddWithValue("@grpid", Convert.ToString(cbogroup.SelectedValue));
        }

		/// <summary>
		/// Does all of this form's report work in one handler. It reads Get_reportflag and compares
		/// it with BILLMOD, ORDMOD, ORDREG, TBLTR, COMP, ORDCAN, ORDPEN, BLCHK, BILLCAN, BILLPEN
		/// and DISBILL in turn, so a flag that matches none of them builds nothing. Inside a
		/// branch, optSummary, optDetail and optitem choose the layout, and the combos choose which
		/// WHERE conditions are added. Each branch creates its own ReportDocument, DataSets and
		/// adapters, so nothing built here carries over to the next click except
		/// progressBar1.Maximum.
		/// </summary>
		private void btnok_Click(object sender, EventArgs e)
		{
            // One try block covers every branch. A missing .rpt file, a SQL error,
            // Convert.ToDateTime or ToInt32 on a null column, or a progress value above Maximum
            // all end in the catch below instead of escaping the handler. A report that fails
            // before reaching showReportViewer is never displayed.
            try
            {
                // The bar restarts at zero on each click. Maximum is set later, and only when a
                // query returns rows. An empty result leaves the previous Maximum in place, and
                // the loop then never advances the bar anyway.
                progressBar1.Value = 0;
                // Shows the wait cursor while the queries and row copying run. The end of the try
                // and the catch both set it back to Default.
                Cursor.Current = Cursors.WaitCursor;
                // BILLMOD is the bill modification audit. Detail lists the saved versions of
                // billed orders from the *_MOD tables next to the current versions from the *_DATA
                // tables. Summary pairs the first saved version of each bill with the current bill
                // total.
                if (@global.objmain.Get_reportflag() == "BILLMOD")
                {
                    // Detail runs two passes over the same hand-built table. The first pass
                    // collects the earlier versions and becomes the main report's data. The second
                    // collects the current versions of the same bills and goes to subreport 1.
                    if (optDetail.Checked)
                    {
                        ReportDocument crp1 = new ReportDocument();
                        SqlCommand cmd = new SqlCommand();
                        // This layout is used with a main data source and two subreports: index 0
                        // for the company header and index 1 for the current bill lines. The file
                        // path is relative to the executable's folder.
                        crp1.Load(Application.StartupPath + "/RPT/RERP_BILL_MODIFY.rpt");

                        // ds collects both passes as tables 'OLD' and 'New'. ds1 is replaced later
                        // by the company header query.
                        DataSet ds = new DataSet();
                        DataSet ds1 = new DataSet();
                        SqlDataAdapter da;

                        // The column names below are the fields the .rpt binds to. DataTable
                        // column lookup by name ignores case when the match is unique, which is
                        // why the loops can write to "dt" and "posdesc" for the columns "DT" and
                        // "POSdesc".
                        DataTable dt = new DataTable("BillMod");
                        DataRow dr;

                        // DT is a DateTime column, so the row setter needs a real date. The loops
                        // pass Convert.ToDateTime of the source value, which fails on a null date.
                        dt.Columns.Add("DT", typeof(System.DateTime));
                        dt.Columns.Add("POSdesc", typeof(string));
                        dt.Columns.Add("orderno", typeof(string));
                        dt.Columns.Add("tbl", typeof(string));
                        dt.Columns.Add("ncguest", typeof(string));
                        dt.Columns.Add("remark", typeof(string));
                        // Because itemid and sn are typed int, and itemqty, itemrate, disc,
                        // BillAmount and Discount are typed double, the DataRow setter parses the
                        // strings the loops write into them. A value that does not parse throws
                        // and ends the whole report in the catch.
                        dt.Columns.Add("itemid", typeof(int));
                        dt.Columns.Add("itemname", typeof(string));
                        dt.Columns.Add("itemqty", typeof(double));
                        dt.Columns.Add("itemrate", typeof(double));
                        dt.Columns.Add("sn", typeof(int));
                        dt.Columns.Add("uid", typeof(string));
                        // time and Cantime are text columns that receive HH:mm strings, not
                        // DateTime values, so the layout prints them as they are and cannot do
                        // time arithmetic on them.
                        dt.Columns.Add("time", typeof(string));
                        dt.Columns.Add("Cantime", typeof(string));
                        dt.Columns.Add("stw", typeof(string));
                        dt.Columns.Add("BillNo", typeof(string));
                        dt.Columns.Add("sts", typeof(string));
                        dt.Columns.Add("Auid", typeof(string));
                        // modno is filled from the modified bill header's SNO in the first pass.
                        // The second pass leaves it null.
                        dt.Columns.Add("modno", typeof(int));
                        dt.Columns.Add("disc", typeof(double));
                        dt.Columns.Add("BillAmount", typeof(double));
                        dt.Columns.Add("Discount", typeof(double));

                        // With an empty POS combo text all outlets are read; otherwise the second
                        // text adds a.POSID=@posid. The join links each modified bill header e to
                        // its modified orders a by bill number, date and POS, then to their item
                        // rows b, with a.SNO=b.SN so an order version pairs only with the item
                        // rows that carry the same version number. a.Bill_No is not null limits
                        // this to orders that were billed.
                        if (cbopos.Text == "")
                            da = new SqlDataAdapter("Select e.Bill_No,e.POSID,e.Total,e.DISC,e.DT,c.POS_DESC,e.tbl,e.stw,e.uid,e.Auid,e.Time,e.DV_Time,e.SNO,b.ItemID,b.Order_No,b.Item_Qty,b.Item_Rate,b.Item_Disc,e.Remark,b.S_No from POS_BILL_TRN_MOD e,POS_ORDER_TRN_MOD a,POS_Item_trn_Mod b,POS_POS_MST c where e.Bill_No=a.Bill_No and e.DT=a.DT and e.POSID=a.posid and  a.POSID=c.ID and a.Bill_No is not null and a.POSID=b.POSID and a.dt=b.dt and a.Order_No=b.Order_No and a.SNO=b.SN and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "'", global::Restaurant.@global.conn);
                        else
                            da = new SqlDataAdapter("Select  e.Bill_No,e.POSID,e.Total,e.DISC,e.DT,c.POS_DESC,e.tbl,e.stw,e.uid,e.Auid,e.Time,e.DV_Time,e.SNO,b.ItemID,b.Order_No,b.Item_Qty,b.Item_Rate,b.Item_Disc,e.Remark,b.S_No  from POS_BILL_TRN_MOD e,POS_ORDER_TRN_MOD a,POS_Item_trn_Mod b,POS_POS_MST c  where  e.Bill_No=a.Bill_No and e.DT=a.DT and e.POSID=a.posid and  a.POSID=c.ID and  a.Bill_No is not null and a.POSID=b.POSID and a.dt=b.dt and a.Order_No=b.Order_No and a.SNO=b.SN and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and a.POSID=@posid", global::Restaurant.@global.conn);
                        // The all-outlets text uses none of the three parameters. They are still
                        // added so that one call serves both texts.
                        AddFilterParameters(da);

                        // The first Fill into an empty DataSet creates the table 'OLD' at index 0,
                        // which the following lines read as Tables[0].
                        da.Fill(ds, "OLD");
                        // Sizes the bar to the row count so that one step per row ends exactly
                        // full. With 25 rows, Value climbs from 1 to 25.
                        if (ds.Tables[0].Rows.Count > 0)
                            this.progressBar1.Maximum = ds.Tables[0].Rows.Count;
                        // Copies each joined row into the report table, converting types and
                        // formatting times on the way. The source row dr1 and the target dr are
                        // separate, so source column names such as pos_desc can differ from target
                        // names such as POSdesc.
                        foreach (DataRow dr1 in ds.Tables[0].Rows)
                        {
                            // Advances the bar before any conversion. If a row fails, the bar
                            // shows how far the loop got before the catch.
                            progressBar1.Value = progressBar1.Value + 1;
                            dr = dt.NewRow();
                            // Convert.ToDateTime throws on DBNull, so this pass needs dt, time and
                            // DV_Time to be present on every row it reads.
                            dr["dt"] = Convert.ToDateTime(dr1["dt"]);
                            dr["posdesc"] = dr1["pos_desc"].ToString();
                            dr["tbl"] = dr1["tbl"].ToString();
                            dr["remark"] = dr1["remark"].ToString();
                            dr["itemid"] = dr1["Itemid"].ToString();
                            // The item name is not taken from the join. It is resolved by
                            // finditemdesc from the row's item id, order number, line serial and
                            // POS id, with one call per row, so long ranges mean many lookups.
                            // Convert.ToInt32 on the item id needs a non-null value.
                            dr["itemname"] = finditemdesc(Convert.ToInt32(dr1["Itemid"]), dr1["Order_No"].ToString(), dr1["s_no"].ToString(),dr1["posid"].ToString());
                            dr["itemqty"] = dr1["Item_Qty"].ToString();
                            dr["itemrate"] = dr1["Item_Rate"].ToString();
                            dr["sn"] = dr1["s_no"].ToString();

                            dr["uid"] = dr1["uid"].ToString();
                            // Keeps only the 24-hour hour and minute: a stored time of 14:05:37
                            // becomes "14:05", and seconds are dropped.
                            dr["time"] = Convert.ToDateTime(dr1["time"]).ToString("HH:mm");
                            dr["stw"] = dr1["stw"].ToString();
                            // Cantime takes DV_Time from the modified header in the same HH:mm
                            // form. In this pass there is no emptiness check before the
                            // conversion.
                            dr["Cantime"] = Convert.ToDateTime(dr1["DV_Time"]).ToString("HH:mm");
                            dr["Auid"] = dr1["Auid"].ToString();
                            // modno carries SNO, the version number of the modified bill header,
                            // so rows from successive versions of the same bill stay apart in the
                            // report.
                            dr["modno"] = dr1["SNO"].ToString();
                            // disc is the per-item discount from the item row. Discount below is
                            // the discount of the whole bill.
                            dr["disc"] = dr1["ITEM_DISC"].ToString();
                            dr["BillNo"] = dr1["Bill_No"].ToString();
                            // BillAmount and Discount come from the bill header, so the same
                            // values repeat on every item row of that bill version. A bill with
                            // four item lines shows its total four times.
                            dr["BillAmount"] = dr1["Total"].ToString();
                            dr["Discount"] = dr1["DISC"].ToString();

                            // A row only joins the table through Rows.Add. NewRow alone gives it
                            // the schema but leaves it outside the table.
                            dt.Rows.Add(dr);
                        }
                        // Binds the first-pass rows as the main report's data. The lines that
                        // follow then clear and refill the same DataTable object for the second
                        // pass.
                        crp1.SetDataSource(dt);
                        // Empties the rows but keeps the columns, so the second pass writes into
                        // the same schema.
                        dt.Rows.Clear();
                        // Puts the bar back at zero so the second pass counts from the start.
                        progressBar1.Value = 0;
                        // The second pass reads the current DATA tables and keeps only bills whose
                        // number appears in POS_Bill_Trn_Mod within the same date range, which
                        // limits it to modified bills. With a POS chosen, both the outer query and
                        // the subquery filter on @posid. There is no POS master join here, so
                        // posdesc stays empty in this pass, and item rows are not tied to an order
                        // version.
                        if (cbopos.Text == "")
                            da = new SqlDataAdapter("Select   e.Bill_No,e.POSID,e.Total,e.DISC,e.DT,e.tbl,e.stw,e.uid,e.Auid,e.Time,e.DV_Time,b.ItemID,b.Order_No,b.Item_Qty,b.Item_Rate,b.Item_Disc,e.Remark,b.S_No  from POS_BILL_TRN_DATA e,POS_ORDER_TRN_DATA a,POS_Item_trn_DATA b where e.dt=a.dt and e.posid=a.posid and e.Bill_no=a.Bill_No and a.POSID=b.POSID and a.dt=b.dt and a.Order_No=b.Order_No and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and a.Bill_No in(Select Bill_No from POS_Bill_Trn_Mod where dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "'  )", global::Restaurant.@global.conn);
                        else
                            da = new SqlDataAdapter("Select   e.Bill_No,e.POSID,e.Total,e.DISC,e.DT,e.tbl,e.stw,e.uid,e.Auid,e.Time,e.DV_Time,b.ItemID,b.Order_No,b.Item_Qty,b.Item_Rate,b.Item_Disc,e.Remark,b.S_No  from POS_BILL_TRN_DATA e, POS_ORDER_TRN_DATA a,POS_Item_trn_DATA b where e.dt=a.dt and e.posid=a.posid and e.Bill_no=a.Bill_No and a.POSID=b.POSID and a.dt=b.dt and a.Order_No=b.Order_No and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and a.POSID=@posid and a.Bill_No in(Select Bill_No from POS_Bill_Trn_Mod where POSID=@posid and dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' )", global::Restaurant.@global.conn);
                        // A fresh adapter needs its own parameters; the ones added to the previous
                        // adapter do not carry over.
                        AddFilterParameters(da);
                        // Raises the command timeout to 120 seconds, up from SqlCommand's default
                        // of 30, for this query with its IN subquery.
                        da.SelectCommand.CommandTimeout = 120;
                        // Adds the current versions as the table 'New'. 'OLD' stays at index 0,
                        // which is why the loop below reads by name.
                        da.Fill(ds, "New");
                        if (ds.Tables[0].Rows.Count > 0)
                            this.progressBar1.Maximum = ds.Tables["New"].Rows.Count;
                        // Builds the same row shape as the first pass, with these differences: uid
                        // and Auid are translated through findusername, and POSdesc, Cantime and
                        // modno are not set.
                        foreach (DataRow dr1 in ds.Tables["New"].Rows)
                        {
                            progressBar1.Value = progressBar1.Value + 1;
                            dr = dt.NewRow();
                            dr["dt"] = Convert.ToDateTime(dr1["dt"]);
                            dr["tbl"] = dr1["tbl"].ToString();
                            dr["remark"] = dr1["remark"].ToString();
                            dr["itemid"] = dr1["Itemid"].ToString();
                            dr["itemname"] = finditemdesc(Convert.ToInt32(dr1["Itemid"]), dr1["Order_No"].ToString(), dr1["s_no"].ToString(), dr1["posid"].ToString());
                            dr["itemqty"] = dr1["Item_Qty"].ToString();
                            dr["itemrate"] = dr1["Item_Rate"].ToString();
                            dr["sn"] = dr1["s_no"].ToString();
                            // findusername turns the stored user id into the name printed on the
                            // report. It runs once for uid and once for Auid on each row.
                            dr["uid"] = findusername(dr1["uid"].ToString());
                            dr["time"] = Convert.ToDateTime(dr1["time"]).ToString("HH:mm");
                            dr["stw"] = dr1["stw"].ToString();
                            dr["Auid"] = findusername(dr1["Auid"].ToString());
                            dr["disc"] = dr1["ITEM_DISC"].ToString();
                            dr["BillNo"] = dr1["Bill_No"].ToString();
                            dr["BillAmount"] = dr1["Total"].ToString();
                            dr["Discount"] = dr1["DISC"].ToString();
                            dt.Rows.Add(dr);
                        }
                        // Discards the empty DataSet from the previous line in favour of the one
                        // GetDataset returns.
                        ds1 = new DataSet();
                        // Company name and three address lines for the header subreport. The same
                        // query is used by every branch of this handler.
                        ds1 = @global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
                        da.Fill(ds1);
                        // Subreports are reached by position: index 0 gets the company table and
                        // index 1 the current-version rows. Reordering the subreports inside the
                        // .rpt would swap which data each one receives.
                        crp1.Subreports[0].SetDataSource(ds1.Tables[0]);
                        crp1.Subreports[1].SetDataSource(dt);
                        CrystalDecisions.CrystalReports.Engine.FormulaFieldDefinition formulatxt1;
                        // Uses the layout's formula field named 'header'. The detail KOT register
                        // and the item-wise NC layouts use one named 'hd' instead.
                        formulatxt1 = crp1.DataDefinition.FormulaFields["header"];
                        // The formula text is a Crystal string literal, so it is wrapped in single
                        // quotes. The title shows the dates as dd/MM/yyyy while the SQL compares
                        // them as yyyy/MM/dd.
                        formulatxt1.Text = "'Bill Modification Report from " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " to " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + "'";
                        // Nothing appears on screen until this call hands the finished document to
                        // the main form's viewer.
                        @global.objmain.showReportViewer(crp1);
                    }
                    else
                    {
                        // Summary mode produces one row for each match between a bill's first
                        // saved version and the current bill with the same number, date and POS,
                        // showing both totals side by side.
                        ReportDocument crp1 = new ReportDocument();
                        // The summary layout uses the main data source and only subreport 0.
                        crp1.Load(Application.StartupPath + "/RPT/RERP_BILL_MODIFY_Sum.rpt");

                        // In place of item columns, this table carries PrevAmount and CurrAmount,
                        // which the summary .rpt binds to.
                        DataTable dt = new DataTable("BillModSummary");
                        DataRow dr;

                        dt.Columns.Add("DT", typeof(System.DateTime));
                        dt.Columns.Add("POSdesc", typeof(string));
                        dt.Columns.Add("BillNo", typeof(string));
                        dt.Columns.Add("tbl", typeof(string));
                        dt.Columns.Add("remark", typeof(string));
                        dt.Columns.Add("uid", typeof(string));
                        dt.Columns.Add("time", typeof(string));
                        dt.Columns.Add("Cantime", typeof(string));
                        dt.Columns.Add("stw", typeof(string));
                        dt.Columns.Add("Auid", typeof(string));
                        dt.Columns.Add("PrevAmount", typeof(double));
                        dt.Columns.Add("CurrAmount", typeof(double));

                        DataSet ds;
                        // Reads only the first saved version of each modified bill (SNO=1), joined
                        // to its POS name. In this mode the chosen POS id is written into the SQL
                        // text from SelectedValue rather than passed as @posid.
                        if (cbopos.Text == "")
                            ds = @global.GetDataset("select * from POS_BILL_TRN_MOD a, POS_POS_MST b where a.SNO=1 and a.POSID=b.ID and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "'", "tbl");
                        else
                            ds = @global.GetDataset("select * from POS_BILL_TRN_MOD a, POS_POS_MST b where  a.SNO=1 and a.POSID=b.ID and a.POSID='" + cbopos.SelectedValue + "' and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "'", "tbl");

                        DataSet ds1;
                        // For every first version, one query fetches the current bill with the
                        // same number, date and POS. A version with no current bill adds nothing,
                        // and several matches add one row each, so the row count follows matches
                        // rather than bills. With 40 first versions this loop sends 40 extra
                        // queries.
                        foreach (DataRow dr1 in ds.Tables[0].Rows)
                        {
                            // The bill number and POS id are placed inside quotes in the text, and
                            // the header date is reformatted to yyyy/MM/dd so that it compares on
                            // the date alone.
                            ds1 = @global.GetDataset("select * from POS_BILL_TRN_DATA where Bill_No='" + dr1["Bill_No"].ToString() + "' and DT='" + Convert.ToDateTime(dr1["DT"]).ToString("yyyy/MM/dd") + "' and POSID='" + dr1["POSID"] + "'", "tbls");
                            foreach (DataRow dr2 in ds1.Tables[0].Rows)
                            {
                                dr = dt.NewRow();
                                // The date, POS name, bill number and table number come from the
                                // first saved version dr1; remark, Cantime, Auid and CurrAmount
                                // come from the current row dr2.
                                dr["dt"] = Convert.ToDateTime(dr1["DT"]);
                                dr["posdesc"] = dr1["POS_DESC"].ToString();
                                dr["BillNo"] = dr1["Bill_No"].ToString();
                                dr["tbl"] = dr1["tbl"].ToString();
                                dr["remark"] = dr2["Remark"].ToString();
                                // time is taken from the first saved version as HH:mm. Cantime is
                                // taken from the current row's DV_Time, and only when that is
                                // non-empty, so a missing value leaves the column null instead of
                                // failing Convert.ToDateTime on DBNull.
                                dr["time"] = Convert.ToDateTime(dr1["time"]).ToString("HH:mm");
                                if (dr2["DV_time"].ToString() != "")
                                    dr["Cantime"] = Convert.ToDateTime(dr2["DV_time"]).ToString("HH:mm");
                                dr["stw"] = dr1["stw"].ToString();

                                // uid is translated from the first saved version and Auid from the
                                // current row, both through findusername.
                                dr["uid"] = findusername(dr1["uid"].ToString());
                                dr["Auid"] = findusername(dr2["Auid"].ToString());
                                dr["PrevAmount"] = Convert.ToDouble(dr1["Total"]);
                                dr["CurrAmount"] = Convert.ToDouble(dr2["Total"]);
                                dt.Rows.Add(dr);
                            }
                        }
                        // The summary binds only the main source and the company subreport; there
                        // is no second subreport here.
                        crp1.SetDataSource(dt);
                        DataSet ds2 = new DataSet();
                        ds2 = @global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
                        // Subreport 0 gets the company header, as in every other layout in this
                        // handler.
                        crp1.Subreports[0].SetDataSource(ds2.Tables[0]);
                        CrystalDecisions.CrystalReports.Engine.FormulaFieldDefinition formulatxt1;
                        formulatxt1 = crp1.DataDefinition.FormulaFields["header"];
                        // The title names the summary variant and the same date range as the
                        // detail.
                        formulatxt1.Text = "'Bill Modification Report(Summary) from " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " to " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + "'";
                        @global.objmain.showReportViewer(crp1);
                    }
                }
                else if (@global.objmain.Get_reportflag() == "ORDMOD")
                {
                    // ORDMOD is the KOT modification audit for orders that are still unbilled. A
                    // single ReportDocument serves both modes: each mode loads its own .rpt, and
                    // the shared showReportViewer call after the if/else displays whichever was
                    // built.
                    ReportDocument crp1 = new ReportDocument();
                    SqlCommand cmd = new SqlCommand();

                    DataSet ds = new DataSet();
                    DataSet ds1 = new DataSet();
                    SqlDataAdapter da;

                    // The same columns as the bill modification table, minus the bill amount
                    // fields, filled per mode below.
                    DataTable dt = new DataTable("OrderMod");
                    DataRow dr;

                    dt.Columns.Add("DT", typeof(System.DateTime));
                    dt.Columns.Add("POSdesc", typeof(string));
                    dt.Columns.Add("orderno", typeof(string));
                    dt.Columns.Add("tbl", typeof(string));
                    dt.Columns.Add("ncguest", typeof(string));
                    dt.Columns.Add("remark", typeof(string));
                    dt.Columns.Add("itemid", typeof(int));
                    dt.Columns.Add("itemname", typeof(string));
                    dt.Columns.Add("itemqty", typeof(double));
                    dt.Columns.Add("itemrate", typeof(double));
                    dt.Columns.Add("sn", typeof(int));
                    dt.Columns.Add("uid", typeof(string));
                    dt.Columns.Add("time", typeof(string));
                    dt.Columns.Add("Cantime", typeof(string));
                    dt.Columns.Add("stw", typeof(string));
                    dt.Columns.Add("BillNo", typeof(string));
                    dt.Columns.Add("sts", typeof(string));
                    dt.Columns.Add("Auid", typeof(string));
                    dt.Columns.Add("modno", typeof(int));
                    dt.Columns.Add("disc", typeof(double));
                    // Summary lists only items whose current quantity is lower than in the
                    // earliest saved version of the order.
                    if (optSummary.Checked)
                    {
                        // c is the order version with the lowest SNO for its order, and a is the
                        // item rows with the lowest SN for that order. b is the current item row
                        // matched by order, POS, date and item id through a left join. qty is the
                        // current quantity minus the original one, with isnull turning a missing
                        // side into 0. c.bill_no is null keeps unbilled orders only.
                        if (cbopos.Text == "")
                            da = new SqlDataAdapter("select a.order_no,a.ITEMID,isnull((b.ITEM_QTY),0)-isnull((a.Item_Qty),0) as qty,c.Remark,c.Auid,c.dv_time,c.time,c.dt,c.posid,a.s_no from POS_ORDER_TRN_MOD c,POS_ITEM_TRN_MOD a left outer join POS_ITEM_TRN_DATA b on a.ORDER_NO =b.ORDER_NO and a.POSID =b.POSID and a.DT =b.dt and a.ITEMID =b.ITEMID where c.order_No=a.Order_No and c.POSID=a.POSID and c.dt=a.dt and c.bill_no is null and c.DT>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and c.DT<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and c.SNO=(select MIN(sno) from POS_ORDER_TRN_MOD g where g.POSID =a.POSID and a.ORDER_NO =g.ORDER_NO and a.DT=g.dt) and a.SN=(select MIN(sn) from POS_ITEM_TRN_MOD f where a.DT=f.DT and a.POSID =f.POSID and a.ORDER_NO =f.ORDER_NO)", global::Restaurant.@global.conn);
                        else
                            da = new SqlDataAdapter("select a.order_no,a.ITEMID,isnull((b.ITEM_QTY),0)-isnull((a.Item_Qty),0) as qty,c.Remark,c.AUId,c.dv_time,c.time,c.dt,c.posid,a.s_no from POS_ORDER_TRN_MOD c,POS_ITEM_TRN_MOD a left outer join POS_ITEM_TRN_DATA b on a.ORDER_NO =b.ORDER_NO and a.POSID =b.POSID and a.DT =b.dt and a.ITEMID =b.ITEMID where c.order_No=a.Order_No and c.POSID=a.POSID and c.dt=a.dt and c.bill_no is null and c.DT>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and c.DT<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and c.POSID=@posid and c.SNO=(select MIN(sno) from POS_ORDER_TRN_MOD g where g.POSID =a.POSID and a.ORDER_NO =g.ORDER_NO and a.DT=g.dt) and a.SN=(select MIN(sn) from POS_ITEM_TRN_MOD f where a.DT=f.DT and a.POSID =f.POSID and a.ORDER_NO =f.ORDER_NO)", global::Restaurant.@global.conn);
                        // Only the POS variant uses a parameter (@posid), and it applies it to
                        // c.POSID.
                        AddFilterParameters(da);

                        // Uses the longer 120-second timeout for the correlated MIN subqueries.
                        da.SelectCommand.CommandTimeout = 120;
                        da.Fill(ds, "ORDMOD");

                        // No progress updates in this mode. The loop only filters and copies.
                        foreach (DataRow dr1 in ds.Tables[0].Rows)
                        {
                            // Keeps only reductions. With 3 saved earlier and 1 now, 1-3 = -2 and
                            // the row is kept; an item dropped completely gives 0-3 = -3. An
                            // increase from 2 to 4 gives +2 and is skipped, and an unchanged
                            // quantity gives 0 and is skipped too.
                            if (Convert.ToDouble(dr1["qty"]) < 0)
                            {
                                dr = dt.NewRow();
                                dr["dt"] = Convert.ToDateTime(dr1["dt"]);
                                dr["orderno"] = dr1["order_No"].ToString();
                                dr["remark"] = dr1["remark"].ToString();
                                dr["itemid"] = dr1["Itemid"].ToString();
                                dr["itemname"] = finditemdesc(Convert.ToInt32(dr1["Itemid"]), dr1["Order_No"].ToString(), dr1["s_no"].ToString(), dr1["posid"].ToString());
                                // itemqty stores the negative difference, such as -2, rather than
                                // either quantity.
                                dr["itemqty"] = dr1["qty"].ToString();
                                dr["time"] = Convert.ToDateTime(dr1["time"]).ToString("HH:mm");
                                // DV_Time comes from the earliest order version and is converted
                                // only when present, so unset values leave Cantime null.
                                if (dr1["DV_Time"].ToString() != "")
                                    dr["Cantime"] = Convert.ToDateTime(dr1["DV_Time"]).ToString("HH:mm");
                                // Auid is the user recorded on that earliest order version,
                                // translated to a name.
                                dr["Auid"] = findusername(dr1["Auid"].ToString());

                                dt.Rows.Add(dr);
                            }
                        }
                        // The file is loaded only after the rows are built, but it has to be
                        // loaded before SetDataSource, Subreports and FormulaFields are used
                        // below.
                        crp1.Load(Application.StartupPath + "/RPT/RERP_ORDER_MODIFY -Deleted.rpt");
                        // The summary rows become the main data; this layout has no second
                        // subreport.
                        crp1.SetDataSource(dt);
                        ds1 = new DataSet();
                        ds1 = @global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
                        da.Fill(ds1);
                        crp1.Subreports[0].SetDataSource(ds1.Tables[0]);
                        CrystalDecisions.CrystalReports.Engine.FormulaFieldDefinition formulatxt1;
                        formulatxt1 = crp1.DataDefinition.FormulaFields["header"];
                        // The summary title reads the same as the detail title; only the loaded
                        // .rpt differs.
                        formulatxt1.Text = "'KOT Modification Report from " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " to " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + "'";
                    }
                    else
                    {
                        // Detail loads its layout first and then fills it in two passes, like the
                        // bill modification detail.
                        crp1.Load(Application.StartupPath + "/RPT/RERP_ORDER_MODIFY.rpt");
                        // The earlier versions: every saved order version a with its item rows of
                        // the same version number (a.SNO=b.SN) and its POS name, for orders still
                        // unbilled within the range. SELECT * returns all columns of the three
                        // tables; when names repeat, the adapter renames the later duplicates.
                        if (cbopos.Text == "")
                            da = new SqlDataAdapter("Select * from POS_ORDER_TRN_MOD a,POS_Item_trn_Mod b,POS_POS_MST c where a.POSID=c.ID and a.Bill_No is null and a.POSID=b.POSID and a.dt=b.dt and a.Order_No=b.Order_No and a.SNO=b.SN and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "'", global::Restaurant.@global.conn);
                        else
                            da = new SqlDataAdapter("Select * from POS_ORDER_TRN_MOD a,POS_Item_trn_Mod b,POS_POS_MST c  where a.POSID=c.ID and  a.Bill_No is null and a.POSID=b.POSID and a.dt=b.dt and a.Order_No=b.Order_No  and a.SNO=b.SN and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and a.POSID=@posid", global::Restaurant.@global.conn);
                        AddFilterParameters(da);
                        // Adds the rows as table 'OLD' at index 0 of the empty ds.
                        da.Fill(ds, "OLD");
                        // Maximum is set one above the row count here: with 40 rows, Value ends at
                        // 40 out of 41.
                        if (ds.Tables[0].Rows.Count > 0)
                            this.progressBar1.Maximum = ds.Tables[0].Rows.Count+1;
                        foreach (DataRow dr1 in ds.Tables[0].Rows)
                        {
                            progressBar1.Value = progressBar1.Value + 1;
                            dr = dt.NewRow();
                            dr["dt"] = Convert.ToDateTime(dr1["dt"]);
                            dr["posdesc"] = dr1["pos_desc"].ToString();
                            dr["orderno"] = dr1["order_No"].ToString();
                            dr["tbl"] = dr1["tbl"].ToString();
                            dr["remark"] = dr1["remark"].ToString();
                            dr["itemid"] = dr1["Itemid"].ToString();
                            dr["itemname"] = finditemdesc(Convert.ToInt32(dr1["Itemid"]), dr1["Order_No"].ToString(), dr1["s_no"].ToString(), dr1["posid"].ToString());
                            dr["itemqty"] = dr1["Item_Qty"].ToString();
                            dr["itemrate"] = dr1["Item_Rate"].ToString();
                            dr["sn"] = dr1["s_no"].ToString();
                            dr["uid"] = findusername(dr1["uid"].ToString());
                            dr["time"] = Convert.ToDateTime(dr1["time"]).ToString("HH:mm");
                            dr["stw"] = dr1["stw"].ToString();
                            if (dr1["DV_Time"].ToString() != "")
                                dr["Cantime"] = Convert.ToDateTime(dr1["DV_Time"]).ToString("HH:mm");
                            dr["Auid"] = findusername(dr1["Auid"].ToString());
                            // modno carries the order version's SNO and sts the order status, so
                            // each version's rows can be told apart and their state shown.
                            dr["modno"] = dr1["SNO"].ToString();
                            dr["disc"] = dr1["ITEM_DISC"].ToString();
                            dr["sts"] = dr1["sts"].ToString();

                            dt.Rows.Add(dr);
                        }
                        // The earlier versions become the main data before the table is reset and
                        // reused for the current versions.
                        crp1.SetDataSource(dt);
                        progressBar1.Value = 0;
                        dt.Rows.Clear();
                        // The current versions: DATA orders and items whose order number appears
                        // in the MOD order table as unbilled within the range, with POS added to
                        // both the outer query and the subquery when chosen. The subquery matches
                        // on order number and date range, not on the exact date of the row.
                        if (cbopos.Text == "")
                            da = new SqlDataAdapter("Select * from POS_ORDER_TRN_DATA a,POS_Item_trn_DATA b where a.POSID=b.POSID and a.dt=b.dt and a.Order_No=b.Order_No and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and a.Order_No in(Select order_No from POS_Order_Trn_Mod where dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and Bill_No is null  )", global::Restaurant.@global.conn);
                        else
                            da = new SqlDataAdapter("Select * from POS_ORDER_TRN_DATA a,POS_Item_trn_DATA b where a.POSID=b.POSID and a.dt=b.dt and a.Order_No=b.Order_No and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and a.POSID=@posid and a.Order_No in(Select order_No from POS_Order_Trn_Mod where POSID=@posid and dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and Bill_No is null)", global::Restaurant.@global.conn);
                        AddFilterParameters(da);

                        da.SelectCommand.CommandTimeout = 120;
                        // The current rows are stored as table 'New', next to 'OLD' in the same
                        // DataSet.
                        da.Fill(ds, "New");
                        if (ds.Tables["New"].Rows.Count > 0)
                            this.progressBar1.Maximum = ds.Tables["New"].Rows.Count + 1;
                        // Fills the same fields as the first pass except posdesc, stw, Cantime,
                        // Auid and modno, which stay null for current rows.
                        foreach (DataRow dr1 in ds.Tables["New"].Rows)
                        {
                            progressBar1.Value = progressBar1.Value + 1;
                            dr = dt.NewRow();
                            dr["dt"] = Convert.ToDateTime(dr1["dt"]);
                            dr["orderno"] = dr1["order_No"].ToString();
                            dr["tbl"] = dr1["tbl"].ToString();
                            dr["remark"] = dr1["remark"].ToString();
                            dr["itemid"] = dr1["Itemid"].ToString();
                            dr["itemname"] = finditemdesc(Convert.ToInt32(dr1["Itemid"]), dr1["Order_No"].ToString(), dr1["s_no"].ToString(), dr1["posid"].ToString());
                            dr["itemqty"] = dr1["Item_Qty"].ToString();
                            dr["itemrate"] = dr1["Item_Rate"].ToString();
                            dr["sn"] = dr1["s_no"].ToString();
                            // The uid of the current order row is translated to a user name.
                            dr["uid"] = findusername(dr1["uid"].ToString());
                            dr["time"] = Convert.ToDateTime(dr1["time"]).ToString("HH:mm");
                            dr["disc"] = dr1["Item_Disc"].ToString();
                            dr["sts"] = dr1["sts"].ToString();
                            dt.Rows.Add(dr);
                        }
                        ds1 = new DataSet();
                        ds1 = @global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
                        da.Fill(ds1);
                        crp1.Subreports[0].SetDataSource(ds1.Tables[0]);
                        // Subreport 1 receives the current-version rows, while the main report
                        // already holds the earlier versions.
                        crp1.Subreports[1].SetDataSource(dt);
                        CrystalDecisions.CrystalReports.Engine.FormulaFieldDefinition formulatxt1;
                        formulatxt1 = crp1.DataDefinition.FormulaFields["header"];
                        formulatxt1.Text = "'KOT Modification Report from " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " to " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + "'";
                    }
                    // Shown once after either mode has finished building crp1.
                    @global.objmain.showReportViewer(crp1);
                }
                else if (@global.objmain.Get_reportflag() == "ORDREG")
                {
                    // ORDREG is the KOT register: every order in the range with its item lines,
                    // billed or not. Detail and summary send the same query and differ only in how
                    // orders without item lines are treated and in which .rpt is loaded.
                    ReportDocument crp1 = new ReportDocument();
                    SqlCommand cmd = new SqlCommand();

                    DataSet ds = new DataSet();
                    DataSet ds1 = new DataSet();
                    SqlDataAdapter da;

                    // This table has no modification, discount or amount columns. The register
                    // shows quantities and rates together with bill number and status.
                    DataTable dt = new DataTable("Orderreg");
                    DataRow dr;

                    dt.Columns.Add("DT", typeof(System.DateTime));
                    dt.Columns.Add("POSdesc", typeof(string));
                    dt.Columns.Add("orderno", typeof(string));
                    dt.Columns.Add("tbl", typeof(string));
                    dt.Columns.Add("ncguest", typeof(string));
                    dt.Columns.Add("remark", typeof(string));
                    dt.Columns.Add("itemid", typeof(int));
                    dt.Columns.Add("itemname", typeof(string));
                    dt.Columns.Add("itemqty", typeof(double));
                    dt.Columns.Add("itemrate", typeof(double));
                    dt.Columns.Add("sn", typeof(int));
                    dt.Columns.Add("uid", typeof(string));
                    dt.Columns.Add("time", typeof(string));
                    dt.Columns.Add("Cantime", typeof(string));
                    dt.Columns.Add("stw", typeof(string));
                    dt.Columns.Add("BillNo", typeof(string));
                    dt.Columns.Add("sts", typeof(string));

                    // Detail keeps only rows that have an item; summary keeps every order row.
                    if (optDetail.Checked)
                    {
                        // The left outer joins keep orders that have no item rows or no POS master
                        // row; those rows arrive with null item and POS columns. Rows are sorted
                        // by Order_No only, so orders from different dates and outlets mix when
                        // numbers repeat.
                        if (cbopos.Text == "")
                            da = new SqlDataAdapter("select d.POS_DESC,c.POSID,c.order_no,b.ITEMID,b.ITEM_QTY as qty,b.Item_Rate,c.time,c.dt,c.stw,c.tbl,c.Bill_No,c.UID,c.Remark,C.STS,b.S_No from POS_ORDER_TRN_DATA c  left outer join POS_ITEM_TRN_DATA b on c.ORDER_NO =b.ORDER_NO and c.POSID =b.POSID and c.DT =b.dt left outer join POS_POS_MST d on c.POSID=d.ID where  c.DT>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and c.DT<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' order by Order_No", global::Restaurant.@global.conn);
                        else
                            da = new SqlDataAdapter("select d.POS_DESC,c.POSID,c.order_no,b.ITEMID,b.ITEM_QTY as qty,b.Item_Rate,c.time,c.dt,c.stw,c.tbl,c.Bill_No,c.UID,c.Remark,C.STS,b.S_No from POS_ORDER_TRN_DATA c  left outer join POS_ITEM_TRN_DATA b on c.ORDER_NO =b.ORDER_NO and c.POSID =b.POSID and c.DT =b.dt  left outer join POS_POS_MST d on c.POSID=d.ID where  c.DT>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and c.DT<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and c.POSID=@posid order by Order_No", global::Restaurant.@global.conn);
                        AddFilterParameters(da);

                        da.SelectCommand.CommandTimeout = 120;
                        // Fills table 'ORDREG'. The query aliases ITEM_QTY as qty, which is why
                        // the loop reads "Qty".
                        da.Fill(ds, "ORDREG");
                        if (ds.Tables[0].Rows.Count > 0)
                            this.progressBar1.Maximum = ds.Tables[0].Rows.Count;
                        // The bar counts every query row, including those the check below skips.
                        foreach (DataRow dr1 in ds.Tables[0].Rows)
                        {
                            progressBar1.Value = progressBar1.Value + 1;
                            // An order with no item rows gives a null ItemID, whose ToString is
                            // empty. Skipping such rows matters because Convert.ToInt32 on the
                            // item id below would throw on DBNull.
                            if (dr1["Itemid"].ToString() != "")
                            {
                                dr = dt.NewRow();
                                dr["dt"] = Convert.ToDateTime(dr1["dt"]);
                                dr["posdesc"] = dr1["pos_desc"].ToString();
                                dr["orderno"] = dr1["order_No"].ToString();
                                dr["tbl"] = dr1["tbl"].ToString();
                                dr["remark"] = dr1["remark"].ToString();
                                dr["itemid"] = dr1["Itemid"].ToString();
                                // Names are looked up per line through finditemdesc, as in the
                                // modification reports.
                                dr["itemname"] = finditemdesc(Convert.ToInt32(dr1["Itemid"]), dr1["Order_No"].ToString(), dr1["s_no"].ToString(), dr1["posid"].ToString());
                                dr["itemqty"] = dr1["Qty"].ToString();
                                dr["itemrate"] = dr1["Item_Rate"].ToString();
                                dr["sn"] = dr1["s_no"].ToString();
                                dr["uid"] = findusername(dr1["uid"].ToString());
                                dr["time"] = Convert.ToDateTime(dr1["time"]).ToString("HH:mm");
                                dr["stw"] = dr1["stw"].ToString();
                                // Bill number and status come from the order header, so an
                                // unbilled order shows an empty BillNO.
                                dr["BillNO"] = dr1["Bill_No"].ToString();
                                dr["sts"] = dr1["sts"].ToString();
                                dt.Rows.Add(dr);
                            }
                        }
                        // Loaded after the rows are built and before SetDataSource.
                        crp1.Load(Application.StartupPath + "/RPT/RERP_Order_Register_Detail.rpt");
                        crp1.SetDataSource(dt);
                        ds1 = new DataSet();
                        ds1 = @global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
                        da.Fill(ds1);
                        crp1.Subreports[0].SetDataSource(ds1.Tables[0]);
                        CrystalDecisions.CrystalReports.Engine.FormulaFieldDefinition formulatxt1;
                        // This layout's title formula is named 'hd', not 'header'; using the wrong
                        // name would not find the formula.
                        formulatxt1 = crp1.DataDefinition.FormulaFields["hd"];
                        formulatxt1.Text = "'KOT Register Detail Report from " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " to " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + "'";
                    }
                    else
                    {
                        // The same SQL as the detail; only the row handling and the layout differ.
                        if (cbopos.Text == "")
                            da = new SqlDataAdapter("select d.POS_DESC,c.POSID,c.order_no,b.ITEMID,b.ITEM_QTY as qty,b.Item_Rate,c.time,c.dt,c.stw,c.tbl,c.Bill_No,c.UID,c.Remark,C.STS,b.S_No from POS_ORDER_TRN_DATA c  left outer join POS_ITEM_TRN_DATA b on c.ORDER_NO =b.ORDER_NO and c.POSID =b.POSID and c.DT =b.dt left outer join POS_POS_MST d on c.POSID=d.ID where  c.DT>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and c.DT<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' order by Order_No", global::Restaurant.@global.conn);
                        else
                            da = new SqlDataAdapter("select d.POS_DESC,c.POSID,c.order_no,b.ITEMID,b.ITEM_QTY as qty,b.Item_Rate,c.time,c.dt,c.stw,c.tbl,c.Bill_No,c.UID,c.Remark,C.STS,b.S_No from POS_ORDER_TRN_DATA c  left outer join POS_ITEM_TRN_DATA b on c.ORDER_NO =b.ORDER_NO and c.POSID =b.POSID and c.DT =b.dt  left outer join POS_POS_MST d on c.POSID=d.ID where  c.DT>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and c.DT<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and c.POSID=@posid order by Order_No", global::Restaurant.@global.conn);
                        AddFilterParameters(da);
                        da.SelectCommand.CommandTimeout = 120;
                        da.Fill(ds, "ORDREG");
                        if (ds.Tables[0].Rows.Count > 0)
                            this.progressBar1.Maximum = ds.Tables[0].Rows.Count;
                        // Every query row becomes a report row here, including orders with no item
                        // lines.
                        foreach (DataRow dr1 in ds.Tables[0].Rows)
                        {
                            progressBar1.Value = progressBar1.Value + 1;
                            // The header fields are always copied; the item fields depend on the
                            // check below.
                            dr = dt.NewRow();
                            dr["dt"] = Convert.ToDateTime(dr1["dt"]);
                            dr["posdesc"] = dr1["pos_desc"].ToString();
                            dr["orderno"] = dr1["order_No"].ToString();
                            dr["tbl"] = dr1["tbl"].ToString();
                            dr["remark"] = dr1["remark"].ToString();
                            // Item columns are filled only when an item id exists. Otherwise they
                            // stay null, so an order without lines still prints its date, table,
                            // user, time and status.
                            if (dr1["Itemid"].ToString() != "")
                            {
                                dr["itemid"] = dr1["Itemid"].ToString();
                                dr["itemname"] = finditemdesc(Convert.ToInt32(dr1["Itemid"]), dr1["Order_No"].ToString(), dr1["s_no"].ToString(), dr1["posid"].ToString());
                                dr["itemqty"] = dr1["Qty"].ToString();
                                dr["itemrate"] = dr1["Item_Rate"].ToString();
                                dr["sn"] = dr1["s_no"].ToString();
                            }
                            // User, time, station, bill number and status come from the order
                            // header and are set for both kinds of row.
                            dr["uid"] = findusername(dr1["uid"].ToString());
                            dr["time"] = Convert.ToDateTime(dr1["time"]).ToString("HH:mm");
                            dr["stw"] = dr1["stw"].ToString();
                            dr["BillNO"] = dr1["Bill_No"].ToString();
                            dr["sts"] = dr1["sts"].ToString();
                            dt.Rows.Add(dr);
                        }
                        // The summary layout shares the 'hd' formula name with the detail.
                        crp1.Load(Application.StartupPath + "/RPT/RERP_Order_Register_Summary.rpt");
                        crp1.SetDataSource(dt);
                        ds1 = new DataSet();
                        ds1 = @global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
                        da.Fill(ds1);
                        crp1.Subreports[0].SetDataSource(ds1.Tables[0]);
                        CrystalDecisions.CrystalReports.Engine.FormulaFieldDefinition formulatxt1;
                        formulatxt1 = crp1.DataDefinition.FormulaFields["hd"];
                        formulatxt1.Text = "'KOT Register Summary Report from " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " to " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + "'";

                    }
                    @global.objmain.showReportViewer(crp1);
                }
                else if (@global.objmain.Get_reportflag() == "TBLTR")
                {
                    // TBLTR lists table transfers in the range for all outlets; none of the combos
                    // is applied in this branch. POS_POS_MST is joined twice, as b for the source
                    // outlet and c for the destination.
                    ReportDocument crp1 = new ReportDocument();
                    SqlCommand cmd = new SqlCommand();
                    // The layout is loaded before the query runs; its file is fixed for this flag.
                    crp1.Load(Application.StartupPath + "/RPT/RERP_TBL_Transfer.rpt");

                    DataSet ds = new DataSet();
                    DataSet ds1 = new DataSet();
                    SqlDataAdapter da;
                    // Both outlet names are selected as POS_DESC. When the adapter fills a table
                    // with duplicate column names it renames the second one POS_DESC1, so the
                    // layout sees the source and destination under those two names. No parameter
                    // is used here, so none is added.
                    da = new SqlDataAdapter("SELECT b.POS_DESC,c.POS_DESC,a.from_Tbl,a.to_Tbl,a.REF_NO,a.DT,a.Time,a.UID FROM POS_TBL_TRANSFER a,POS_POS_MST b,POS_POS_MST c where a.From_POS=b.ID and a.TO_POS=c.ID and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + Convert.ToDateTime(dateTimePicker2.Value).ToString("yyyy/MM/dd") + "'", global::Restaurant.@global.conn);
                    // Fills the table 'TblTransfer' and hands the whole DataSet, rather than a
                    // single table, to the report.
                    da.Fill(ds, "TblTransfer");
                    crp1.SetDataSource(ds);
                    ds1 = new DataSet();
                    ds1 = @global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
                    da.Fill(ds1);
                    // Company header for subreport 0, as in the other branches.
                    crp1.Subreports[0].SetDataSource(ds1.Tables[0]);
                    CrystalDecisions.CrystalReports.Engine.FormulaFieldDefinition formulatxt1;
                    formulatxt1 = crp1.DataDefinition.FormulaFields["header"];
                    formulatxt1.Text = "'Table Transfer Report from " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " to " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + "'";
                    @global.objmain.showReportViewer(crp1);
                }
                else if (@global.objmain.Get_reportflag() == "COMP")
                {
                    // COMP covers NC orders, marked by order status 'Q'. Three optional filters
                    // (POS, comp type, group) are each applied only when their combo text is
                    // non-empty, so most modes pick one of eight query texts through three nested
                    // if/else levels.
                    ReportDocument crp1 = new ReportDocument();
                    SqlCommand cmd = new SqlCommand();
                    string sql, sql1, sql2;
                    sql = "";
                    sql1 = "";
                    sql2 = "";
                    // Consolidated mode sums amounts instead of listing orders, and builds its
                    // document from compiled report classes instead of loading a .rpt file.
                    if (chkconsolidatedsummary.Checked)
                    {
                        DataSet ds = new DataSet();
                        DataSet ds1 = new DataSet();
                        SqlDataAdapter da;
                        // Consolidated detail groups by POS, comp guest and item group;
                        // consolidated summary groups by POS and comp guest only.
                        if (optDetail.Checked)
                        {
                            // Replaces the ReportDocument created above with an instance of the
                            // compiled report class, whose layout is built into the program.
                            crp1 = new RERP_COMP_REPORT_CONSOLIDATED_Detail();
                            // POS empty means all outlets. Example of a path: POS chosen, comp
                            // type empty, group chosen leads to the text with a.POSID=@posid and
                            // d.ID=@grpid.
                            if (cbopos.Text == "")
                            {
                                if (cbocomptype.Text == "")
                                {
                                    if (cbogroup.Text == "")
                                    {
                                        // The amount of each group is SUM(ITEM_RATE*ITEM_QTY) over
                                        // NC item lines. Lines of 2 x 150 and 1 x 80 under the
                                        // same POS, guest and group give one row of 380. Group
                                        // membership comes from the GRPID on the item transaction
                                        // row.
                                        da = new SqlDataAdapter("SELECT b.POS_Desc,a.Comp_Guest,sum(c.ITEM_RATE*C.ITEM_QTY) as Amt,d.GRP_DESC FROM POS_Order_TRN_DATA a,POS_ITEM_TRN_DATA c,POS_POS_MST b,POS_GROUP_MST d where c.GRPID=d.ID and a.POSID=c.POSID and a.DT=c.DT and a.Order_No=c.Order_No and a.POSID=b.ID and a.sts='Q' and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' group by b.POS_Desc,a.Comp_Guest,d.GRP_DESC", global::Restaurant.@global.conn);
                                    }
                                    else
                                    {
                                        // Adds only d.ID=@grpid; POS and comp type stay open.
                                        da = new SqlDataAdapter("SELECT b.POS_Desc,a.Comp_Guest,sum(c.ITEM_RATE*C.ITEM_QTY) as Amt,d.GRP_DESC FROM POS_Order_TRN_DATA a,POS_ITEM_TRN_DATA c,POS_POS_MST b,POS_GROUP_MST d where c.GRPID=d.ID and a.POSID=c.POSID and a.DT=c.DT and a.Order_No=c.Order_No and a.POSID=b.ID and a.sts='Q' and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and d.ID=@grpid group by b.POS_Desc,a.Comp_Guest,d.GRP_DESC", global::Restaurant.@global.conn);
                                    }
                                }
                                else
                                {
                                    if (cbogroup.Text == "")
                                    {
                                        // Adds only a.Comp_Guest=@comptype, comparing the comp
                                        // type combo's text with the guest value stored on the
                                        // order.
                                        da = new SqlDataAdapter("SELECT b.POS_Desc,a.Comp_Guest,sum(c.ITEM_RATE*C.ITEM_QTY) as Amt,d.GRP_DESC FROM POS_Order_TRN_DATA a,POS_ITEM_TRN_DATA c,POS_POS_MST b,POS_GROUP_MST d where c.GRPID=d.ID and a.POSID=c.POSID and a.DT=c.DT and a.Order_No=c.Order_No and a.POSID=b.ID and a.sts='Q' and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and a.Comp_Guest=@comptype group by b.POS_Desc,a.Comp_Guest,d.GRP_DESC", global::Restaurant.@global.conn);
                                    }
                                    else
                                    {
                                        da = new SqlDataAdapter("SELECT b.POS_Desc,a.Comp_Guest,sum(c.ITEM_RATE*C.ITEM_QTY) as Amt,d.GRP_DESC FROM POS_Order_TRN_DATA a,POS_ITEM_TRN_DATA c,POS_POS_MST b,POS_GROUP_MST d where c.GRPID=d.ID and a.POSID=c.POSID and a.DT=c.DT and a.Order_No=c.Order_No and a.POSID=b.ID and a.sts='Q' and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and a.Comp_Guest=@comptype  and d.ID=@grpid group by b.POS_Desc,a.Comp_Guest,d.GRP_DESC", global::Restaurant.@global.conn);
                                    }
                                }

                            }
                            else
                            {
                                if (cbocomptype.Text == "")
                                {
                                    if (cbogroup.Text == "")
                                    {
                                        // The POS filter applies to the order's POSID; item rows
                                        // follow through the POSID join.
                                        da = new SqlDataAdapter("SELECT b.POS_Desc,a.Comp_Guest,sum(c.ITEM_RATE*C.ITEM_QTY) as Amt,d.GRP_DESC FROM POS_Order_TRN_DATA a,POS_ITEM_TRN_DATA c,POS_POS_MST b,POS_GROUP_MST d where c.GRPID=d.ID and a.POSID=c.POSID and a.DT=c.DT and a.Order_No=c.Order_No and a.POSID=b.ID and a.sts='Q' and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and a.POSID=@posid group by b.POS_Desc,a.Comp_Guest,d.GRP_DESC", global::Restaurant.@global.conn);
                                    }
                                    else
                                    {
                                        da = new SqlDataAdapter("SELECT b.POS_Desc,a.Comp_Guest,sum(c.ITEM_RATE*C.ITEM_QTY) as Amt,d.GRP_DESC FROM POS_Order_TRN_DATA a,POS_ITEM_TRN_DATA c,POS_POS_MST b,POS_GROUP_MST d where c.GRPID=d.ID and a.POSID=c.POSID and a.DT=c.DT and a.Order_No=c.Order_No and a.POSID=b.ID and a.sts='Q' and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and a.POSID=@posid   and d.ID=@grpid group by b.POS_Desc,a.Comp_Guest,d.GRP_DESC", global::Restaurant.@global.conn);
                                    }
                                }
                                else
                                {
                                    if (cbogroup.Text == "")
                                    {
                                        da = new SqlDataAdapter("SELECT b.POS_Desc,a.Comp_Guest,sum(c.ITEM_RATE*C.ITEM_QTY) as Amt,d.GRP_DESC FROM POS_Order_TRN_DATA a,POS_ITEM_TRN_DATA c,POS_POS_MST b,POS_GROUP_MST d where c.GRPID=d.ID and a.POSID=c.POSID and a.DT=c.DT and a.Order_No=c.Order_No and a.POSID=b.ID and a.sts='Q' and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and a.POSID=@posid and a.Comp_Guest=@comptype group by b.POS_Desc,a.Comp_Guest,d.GRP_DESC", global::Restaurant.@global.conn);
                                    }
                                    else
                                    {
                                        da = new SqlDataAdapter("SELECT b.POS_Desc,a.Comp_Guest,sum(c.ITEM_RATE*C.ITEM_QTY) as Amt,d.GRP_DESC FROM POS_Order_TRN_DATA a,POS_ITEM_TRN_DATA c,POS_POS_MST b,POS_GROUP_MST d where c.GRPID=d.ID and a.POSID=c.POSID and a.DT=c.DT and a.Order_No=c.Order_No and a.POSID=b.ID and a.sts='Q' and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and a.POSID=@posid and a.Comp_Guest=@comptype   and d.ID=@grpid group by b.POS_Desc,a.Comp_Guest,d.GRP_DESC", global::Restaurant.@global.conn);
                                    }
                                }
                            }
                            // All eight texts reach this one parameter call. Each text uses only
                            // the parameter names it contains.
                            AddFilterParameters(da);
                            // Fills the table 'CompReportdetail' for the compiled report.
                            da.Fill(ds, "CompReportdetail");
                            crp1.SetDataSource(ds);
                            ds1 = new DataSet();
                            ds1 = @global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
                            da.Fill(ds1);
                            crp1.Subreports[0].SetDataSource(ds1.Tables[0]);
                            CrystalDecisions.CrystalReports.Engine.FormulaFieldDefinition formulatxt1;
                            formulatxt1 = crp1.DataDefinition.FormulaFields["header"];
                            // This consolidated detail layout also gets the title text 'NC
                            // Report(Summary)'.
                            formulatxt1.Text = "'NC Report(Summary) from " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " to " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + "'";
                            @global.objmain.showReportViewer(crp1);
                            // Returns right after showing the report, so nothing after the COMP
                            // branch runs for this mode.
                            return;
                        }
                        else
                        {
                            // Consolidated summary sends the same queries without GRP_DESC in the
                            // select and group by. The group join stays in place, so the group
                            // filter still limits which lines are summed.
                            crp1 = new RERP_COMP_REPORT_CONSOLIDATED();
                            if (cbopos.Text == "")
                            {
                                if (cbocomptype.Text == "")
                                {
                                    if (cbogroup.Text == "")
                                    {
                                        // Example: two groups under the same POS and guest
                                        // totalling 380 and 220 merge into one row of 600 here.
                                        da = new SqlDataAdapter("SELECT b.POS_Desc,a.Comp_Guest,sum(c.ITEM_RATE*C.ITEM_QTY) as Amt FROM POS_Order_TRN_DATA a,POS_ITEM_TRN_DATA c,POS_POS_MST b,POS_GROUP_MST d where c.GRPID=d.ID and a.POSID=c.POSID and a.DT=c.DT and a.Order_No=c.Order_No and a.POSID=b.ID and a.sts='Q' and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' group by b.POS_Desc,a.Comp_Guest", global::Restaurant.@global.conn);
                                    }
                                    else
                                    {
                                        da = new SqlDataAdapter("SELECT b.POS_Desc,a.Comp_Guest,sum(c.ITEM_RATE*C.ITEM_QTY) as Amt FROM POS_Order_TRN_DATA a,POS_ITEM_TRN_DATA c,POS_POS_MST b,POS_GROUP_MST d where c.GRPID=d.ID and a.POSID=c.POSID and a.DT=c.DT and a.Order_No=c.Order_No and a.POSID=b.ID and a.sts='Q' and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and d.ID=@grpid group by b.POS_Desc,a.Comp_Guest", global::Restaurant.@global.conn);
                                    }
                                }
                                else
                                {
                                    if (cbogroup.Text == "")
                                    {
                                        da = new SqlDataAdapter("SELECT b.POS_Desc,a.Comp_Guest,sum(c.ITEM_RATE*C.ITEM_QTY) as Amt FROM POS_Order_TRN_DATA a,POS_ITEM_TRN_DATA c,POS_POS_MST b,POS_GROUP_MST d where c.GRPID=d.ID and a.POSID=c.POSID and a.DT=c.DT and a.Order_No=c.Order_No and a.POSID=b.ID and a.sts='Q' and a.Comp_Guest=@comptype and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' group by b.POS_Desc,a.Comp_Guest", global::Restaurant.@global.conn);
                                    }
                                    else
                                    {
                                        da = new SqlDataAdapter("SELECT b.POS_Desc,a.Comp_Guest,sum(c.ITEM_RATE*C.ITEM_QTY) as Amt FROM POS_Order_TRN_DATA a,POS_ITEM_TRN_DATA c,POS_POS_MST b,POS_GROUP_MST d where c.GRPID=d.ID and a.POSID=c.POSID and a.DT=c.DT and a.Order_No=c.Order_No and a.POSID=b.ID and a.sts='Q' and a.Comp_Guest=@comptype and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "'  and d.ID=@grpid group by b.POS_Desc,a.Comp_Guest", global::Restaurant.@global.conn);
                                    }
                                }

                            }
                            else
                            {
                                if (cbocomptype.Text == "")
                                {
                                    if (cbogroup.Text == "")
                                    {
                                        da = new SqlDataAdapter("SELECT b.POS_Desc,a.Comp_Guest,sum(c.ITEM_RATE*C.ITEM_QTY) as Amt FROM POS_Order_TRN_DATA a,POS_ITEM_TRN_DATA c,POS_POS_MST b,POS_GROUP_MST d where c.GRPID=d.ID and a.POSID=c.POSID and a.DT=c.DT and a.Order_No=c.Order_No and a.POSID=b.ID and a.sts='Q' and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and a.POSID=@posid group by b.POS_Desc,a.Comp_Guest", global::Restaurant.@global.conn);
                                    }
                                    else
                                    {
                                        da = new SqlDataAdapter("SELECT b.POS_Desc,a.Comp_Guest,sum(c.ITEM_RATE*C.ITEM_QTY) as Amt FROM POS_Order_TRN_DATA a,POS_ITEM_TRN_DATA c,POS_POS_MST b,POS_GROUP_MST d where c.GRPID=d.ID and a.POSID=c.POSID and a.DT=c.DT and a.Order_No=c.Order_No and a.POSID=b.ID and a.sts='Q' and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and a.POSID=@posid   and d.ID=@grpid group by b.POS_Desc,a.Comp_Guest", global::Restaurant.@global.conn);
                                    }
                                }
                                else
                                {
                                    if (cbogroup.Text == "")
                                    {
                                        da = new SqlDataAdapter("SELECT b.POS_Desc,a.Comp_Guest,sum(c.ITEM_RATE*C.ITEM_QTY) as Amt FROM POS_Order_TRN_DATA a,POS_ITEM_TRN_DATA c,POS_POS_MST b,POS_GROUP_MST d where c.GRPID=d.ID and a.POSID=c.POSID and a.DT=c.DT and a.Order_No=c.Order_No and a.POSID=b.ID and a.sts='Q' and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and a.POSID=@posid and a.Comp_Guest=@comptype group by b.POS_Desc,a.Comp_Guest", global::Restaurant.@global.conn);
                                    }
                                    else
                                    {
                                        da = new SqlDataAdapter("SELECT b.POS_Desc,a.Comp_Guest,sum(c.ITEM_RATE*C.ITEM_QTY) as Amt FROM POS_Order_TRN_DATA a,POS_ITEM_TRN_DATA c,POS_POS_MST b,POS_GROUP_MST d where c.GRPID=d.ID and a.POSID=c.POSID and a.DT=c.DT and a.Order_No=c.Order_No and a.POSID=b.ID and a.sts='Q' and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and a.POSID=@posid and a.Comp_Guest=@comptype   and d.ID=@grpid group by b.POS_Desc,a.Comp_Guest", global::Restaurant.@global.conn);
                                    }
                                }
                            }
                            AddFilterParameters(da);
                            // Same table name as the consolidated detail, for the summary class.
                            da.Fill(ds, "CompReportdetail");
                            crp1.SetDataSource(ds);
                            ds1 = new DataSet();
                            ds1 = @global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
                            da.Fill(ds1);
                            crp1.Subreports[0].SetDataSource(ds1.Tables[0]);
                            CrystalDecisions.CrystalReports.Engine.FormulaFieldDefinition formulatxt1;
                            formulatxt1 = crp1.DataDefinition.FormulaFields["header"];
                            formulatxt1.Text = "'NC Report(Summary) from " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " to " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + "'";
                            @global.objmain.showReportViewer(crp1);
                            // Returns at once, like the consolidated detail.
                            return;
                        }
                    }
                    else
                    {
                        // The non-consolidated modes are cost-price detail, summary, item-wise,
                        // and the default detail. The cost-price check box is tested first, so it
                        // wins over the mode options.
                        if (chkcostprice.Checked)
                        {
                            // The cost-price report reuses the detail layout; only the rate
                            // column's source changes.
                            crp1.Load(Application.StartupPath + "/RPT/rerP_COMP_REPORT_DETAIL.rpt");
                            DataSet ds = new DataSet();
                            DataSet ds1 = new DataSet();
                            SqlDataAdapter da;
                            if (cbopos.Text == "")
                            {
                                if (cbocomptype.Text == "")
                                {
                                    if (cbogroup.Text == "")
                                    {
                                        // The item master's Item_COST is aliased as Item_Rate, so
                                        // the same layout prints cost instead of the rate charged
                                        // on the order. The description here is always the master
                                        // one. Rows are ordered by date, order and line serial so
                                        // each order's lines print in entry order.
                                        da = new SqlDataAdapter("SELECT a.DT,b.POS_Desc,a.Order_No,a.Tbl,a.Comp_Guest,a.Remark,d.ITEMID,e.Item_Desc,d.Item_Qty,e.Item_COST as [Item_Rate],a.Total,d.s_no,a.UID,a.Time,a.Bill_No FROM POS_Order_TRN_DATA a,POS_POS_MST b,POS_ITEM_TRN_DATA d,POS_ITEM_MST e where d.ITEMID=e.ID and  a.POSID=b.ID and a.order_No=d.Order_No and a.POSID=d.POSID and a.DT=d.dt  and a.sts='Q' and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' order by a.dt,a.Order_no,d.s_no", global::Restaurant.@global.conn);
                                    }
                                    else
                                    {
                                        // The group filter goes through the category: item to
                                        // POS_CAT_MST by CATID, then f.GRPID=@grpid. The
                                        // consolidated queries read GRPID from the item row
                                        // instead.
                                        da = new SqlDataAdapter("SELECT a.DT,b.POS_Desc,a.Order_No,a.Tbl,a.Comp_Guest,a.Remark,d.ITEMID,e.Item_Desc,d.Item_Qty,e.Item_COST as [Item_Rate],a.Total,d.s_no,a.UID,a.Time,a.Bill_No FROM POS_Order_TRN_DATA a,POS_POS_MST b,POS_ITEM_TRN_DATA d,POS_ITEM_MST e,POS_CAT_MST f where e.CATID=f.ID and f.GRPID=@grpid and d.ITEMID=e.ID and  a.POSID=b.ID and a.order_No=d.Order_No and a.POSID=d.POSID and a.DT=d.dt  and a.sts='Q' and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' order by a.dt,a.Order_no,d.s_no", global::Restaurant.@global.conn);
                                    }
                                }
                                else
                                {
                                    if (cbogroup.Text == "")
                                    {
                                        da = new SqlDataAdapter("SELECT a.DT,b.POS_Desc,a.Order_No,a.Tbl,a.Comp_Guest,a.Remark,d.ITEMID,e.Item_Desc,d.Item_Qty,e.Item_COST as [Item_Rate],a.Total,d.s_no,a.UID,a.Time,a.Bill_No FROM POS_Order_TRN_DATA a,POS_POS_MST b,POS_ITEM_TRN_DATA d,POS_ITEM_MST e  where d.ITEMID=e.ID and a.POSID=b.ID and a.order_No=d.Order_No and a.POSID=d.POSID and a.DT=d.dt  and a.sts='Q' and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "'  and a.Comp_Guest=@comptype order by a.dt,a.Order_no,d.s_no", global::Restaurant.@global.conn);
                                    }
                                    else
                                    {
                                        da = new SqlDataAdapter("SELECT a.DT,b.POS_Desc,a.Order_No,a.Tbl,a.Comp_Guest,a.Remark,d.ITEMID,e.Item_Desc,d.Item_Qty,e.Item_COST as [Item_Rate],a.Total,d.s_no,a.UID,a.Time,a.Bill_No FROM POS_Order_TRN_DATA a,POS_POS_MST b,POS_ITEM_TRN_DATA d,POS_ITEM_MST e,POS_CAT_MST f   where  e.CATID=f.ID and f.GRPID=@grpid and d.ITEMID=e.ID and a.POSID=b.ID and a.order_No=d.Order_No and a.POSID=d.POSID and a.DT=d.dt  and a.sts='Q' and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "'  and a.Comp_Guest=@comptype order by a.dt,a.Order_no,d.s_no", global::Restaurant.@global.conn);
                                    }
                                }

                            }
                            else
                            {
                                if (cbocomptype.Text == "")
                                {
                                    if (cbogroup.Text == "")
                                    {
                                        // POS variant without group, filtering on the order's
                                        // POSID.
                                        da = new SqlDataAdapter("SELECT a.DT,b.POS_Desc,a.Order_No,a.Tbl,a.Comp_Guest,a.Remark,d.ITEMID,e.Item_Desc,d.Item_Qty,e.Item_COST as [Item_Rate],a.Total,d.s_no,a.UID,a.Time,a.Bill_No FROM POS_Order_TRN_DATA a,POS_POS_MST b,POS_ITEM_TRN_DATA d,POS_ITEM_MST e  where d.ITEMID=e.ID and a.POSID=b.ID and  a.order_No=d.Order_No and a.POSID=d.POSID and a.DT=d.dt  and a.sts='Q' and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and a.POSID=@posid  order by a.dt,a.Order_no,d.s_no", global::Restaurant.@global.conn);
                                    }
                                    else
                                    {
                                        // This variant filters the outlet on a.POSID, like its
                                        // siblings.
                                        da = new SqlDataAdapter("SELECT a.DT,b.POS_Desc,a.Order_No,a.Tbl,a.Comp_Guest,a.Remark,d.ITEMID,e.Item_Desc,d.Item_Qty,e.Item_COST as [Item_Rate],a.Total,d.s_no,a.UID,a.Time,a.Bill_No FROM POS_Order_TRN_DATA a,POS_POS_MST b,POS_ITEM_TRN_DATA d,POS_ITEM_MST e,POS_CAT_MST f  where  e.CATID=f.ID and f.GRPID=@grpid and d.ITEMID=e.ID and a.POSID=b.ID and  a.order_No=d.Order_No and a.POSID=d.POSID and a.DT=d.dt  and a.sts='Q' and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and a.POSID=@posid  order by a.dt,a.Order_no,d.s_no", global::Restaurant.@global.conn);
                                    }
                                }
                                else
                                {
                                    if (cbogroup.Text == "")
                                    {
                                        da = new SqlDataAdapter("SELECT a.DT,b.POS_Desc,a.Order_No,a.Tbl,a.Comp_Guest,a.Remark,d.ITEMID,e.Item_Desc,d.Item_Qty,e.Item_COST as [Item_Rate],a.Total,d.s_no,a.UID,a.Time,a.Bill_No FROM POS_Order_TRN_DATA a,POS_POS_MST b,POS_ITEM_TRN_DATA d,POS_ITEM_MST e  where d.ITEMID=e.ID and a.POSID=b.ID and  a.order_No=d.Order_No and a.POSID=d.POSID and a.DT=d.dt  and a.sts='Q' and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and a.POSID=@posid  and a.Comp_Guest=@comptype  order by a.dt,a.Order_no,d.s_no", global::Restaurant.@global.conn);
                                    }
                                    else
                                    {
                                        da = new SqlDataAdapter("SELECT a.DT,b.POS_Desc,a.Order_No,a.Tbl,a.Comp_Guest,a.Remark,d.ITEMID,e.Item_Desc,d.Item_Qty,e.Item_COST as [Item_Rate],a.Total,d.s_no,a.UID,a.Time,a.Bill_No FROM POS_Order_TRN_DATA a,POS_POS_MST b,POS_ITEM_TRN_DATA d,POS_ITEM_MST e,POS_CAT_MST f  where e.CATID=f.ID and f.GRPID=@grpid and d.ITEMID=e.ID and a.POSID=b.ID and  a.order_No=d.Order_No and a.POSID=d.POSID and a.DT=d.dt  and a.sts='Q' and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and a.POSID=@posid  and a.Comp_Guest=@comptype  order by a.dt,a.Order_no,d.s_no", global::Restaurant.@global.conn);
                                    }
                                }
                            }
                            // A single parameter call covers all eight cost-price texts.
                            AddFilterParameters(da);
                            // These per-line detail queries use the 120-second timeout.
                            da.SelectCommand.CommandTimeout = 120;
                            // Fills the table 'CompReport', the name shared by the NC detail,
                            // summary and item-wise fills.
                            da.Fill(ds, "CompReport");
                            crp1.SetDataSource(ds);
                            ds1 = new DataSet();
                            ds1 = @global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
                            da.Fill(ds1);
                            crp1.Subreports[0].SetDataSource(ds1.Tables[0]);
                            CrystalDecisions.CrystalReports.Engine.FormulaFieldDefinition formulatxt1;
                            formulatxt1 = crp1.DataDefinition.FormulaFields["header"];
                            // The title names the cost-price variant so it can be told apart from
                            // the regular detail printed with the same layout.
                            formulatxt1.Text = "'NC Report on Cost Price(Detail) from " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " to " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + "'";
                            @global.objmain.showReportViewer(crp1);
                        }
                        else
                        {
                            // NC summary lists one row per NC order with its total and no item
                            // lines.
                            if (optSummary.Checked)
                            {
                                // The summary layout is loaded before the query runs.
                                crp1.Load(Application.StartupPath + "/RPT/rerP_COMP_REPORT_SUMMARY.rpt");
                                DataSet ds = new DataSet();
                                DataSet ds1 = new DataSet();
                                SqlDataAdapter da;
                                if (cbopos.Text == "")
                                {
                                    if (cbocomptype.Text == "")
                                    {
                                        if (cbogroup.Text == "")
                                        {
                                            // The constants '', '', 0, 0 and 1 fill the item id,
                                            // description, quantity, rate and serial positions of
                                            // the detail query's fifteen-column shape. Each NC
                                            // order therefore gives exactly one row, carrying its
                                            // Total, with no item lookup.
                                            da = new SqlDataAdapter("SELECT a.DT,b.POS_Desc,a.Order_No,a.Tbl,a.Comp_Guest,a.Remark,'','',0,0,a.Total,1,a.UID,a.Time,a.Bill_No FROM POS_Order_TRN_DATA a,POS_POS_MST b where a.POSID=b.ID and a.sts='Q' and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' order by a.dt,a.Order_no", global::Restaurant.@global.conn);
                                        }
                                        else
                                        {
                                            da = new SqlDataAdapter("SELECT a.DT,b.POS_Desc,a.Order_No,a.Tbl,a.Comp_Guest,a.Remark,'','',0,0,a.Total,1,a.UID,a.Time,a.Bill_No FROM POS_Order_TRN_DATA a,POS_POS_MST b where a.POSID=b.ID and a.sts='Q' and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' order by a.dt,a.Order_no", global::Restaurant.@global.conn);
                                        }
                                    }
                                    else
                                    {
                                        if (cbogroup.Text == "")
                                        {
                                            // Comp type filter on the order's Comp_Guest.
                                            da = new SqlDataAdapter("SELECT a.DT,b.POS_Desc,a.Order_No,a.Tbl,a.Comp_Guest,a.Remark,'','',0,0,a.Total,1,a.UID,a.Time,a.Bill_No FROM POS_Order_TRN_DATA a,POS_POS_MST b where a.POSID=b.ID and a.sts='Q' and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and a.Comp_Guest=@comptype order by a.dt,a.Order_no", global::Restaurant.@global.conn);
                                        }
                                        else
                                        {
                                            da = new SqlDataAdapter("SELECT a.DT,b.POS_Desc,a.Order_No,a.Tbl,a.Comp_Guest,a.Remark,'','',0,0,a.Total,1,a.UID,a.Time,a.Bill_No FROM POS_Order_TRN_DATA a,POS_POS_MST b where a.POSID=b.ID and a.sts='Q' and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and a.Comp_Guest=@comptype order by a.dt,a.Order_no", global::Restaurant.@global.conn);

                                        }
                                    }

                                }
                                else
                                {
                                    if (cbocomptype.Text == "")
                                    {
                                        if (cbogroup.Text == "")
                                        {
                                            // POS filter on the order's POSID.
                                            da = new SqlDataAdapter("SELECT a.DT,b.POS_Desc,a.Order_No,a.Tbl,a.Comp_Guest,a.Remark,'','',0,0,a.Total,1,a.UID,a.Time,a.Bill_No FROM POS_Order_TRN_DATA a,POS_POS_MST b where a.POSID=b.ID and a.sts='Q' and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and a.POSID=@posid  order by a.dt,a.Order_no", global::Restaurant.@global.conn);
                                        }
                                        else
                                        {
                                            da = new SqlDataAdapter("SELECT a.DT,b.POS_Desc,a.Order_No,a.Tbl,a.Comp_Guest,a.Remark,'','',0,0,a.Total,1,a.UID,a.Time,a.Bill_No FROM POS_Order_TRN_DATA a,POS_POS_MST b where a.POSID=b.ID and a.sts='Q' and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and a.POSID=@posid  order by a.dt,a.Order_no", global::Restaurant.@global.conn);
                                        }
                                    }
                                    else
                                    {
                                        if (cbogroup.Text == "")
                                        {
                                            da = new SqlDataAdapter("SELECT a.DT,b.POS_Desc,a.Order_No,a.Tbl,a.Comp_Guest,a.Remark,'','',0,0,a.Total,1,a.UID,a.Time,a.Bill_No FROM POS_Order_TRN_DATA a,POS_POS_MST b where a.POSID=b.ID and a.sts='Q' and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and a.POSID=@posid and a.Comp_Guest=@comptype order by a.dt,a.Order_no", global::Restaurant.@global.conn);
                                        }
                                        else
                                        {
                                            da = new SqlDataAdapter("SELECT a.DT,b.POS_Desc,a.Order_No,a.Tbl,a.Comp_Guest,a.Remark,'','',0,0,a.Total,1,a.UID,a.Time,a.Bill_No FROM POS_Order_TRN_DATA a,POS_POS_MST b where a.POSID=b.ID and a.sts='Q' and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and a.POSID=@posid and a.Comp_Guest=@comptype order by a.dt,a.Order_no", global::Restaurant.@global.conn);
                                        }
                                    }
                                }
                                AddFilterParameters(da);
                                // Summary fills use the default command timeout; no item tables
                                // are joined.
                                da.Fill(ds, "CompReport");
                                crp1.SetDataSource(ds);
                                ds1 = new DataSet();
                                ds1 = @global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
                                da.Fill(ds1);
                                crp1.Subreports[0].SetDataSource(ds1.Tables[0]);
                                CrystalDecisions.CrystalReports.Engine.FormulaFieldDefinition formulatxt1;
                                formulatxt1 = crp1.DataDefinition.FormulaFields["header"];
                                // Summary title for the one-row-per-order layout.
                                formulatxt1.Text = "'NC Report(Summary) from " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " to " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + "'";
                                @global.objmain.showReportViewer(crp1);
                            }
                            else if (optitem.Checked)
                            {
                                // Item-wise NC reads the item transaction rows themselves. An item
                                // counts when its own sts is 'Q', the comp type filter uses the
                                // item's COMP_TYPE, and its order number must belong to a
                                // non-cancelled order (STS<>'C') in the same date range.
                                crp1.Load(Application.StartupPath + "/RPT/POS_NC_REPORT_ITEM.rpt");
                                DataSet ds = new DataSet();
                                DataSet ds1 = new DataSet();
                                SqlDataAdapter da;
                                if (cbopos.Text == "")
                                {
                                    if (cbocomptype.Text == "")
                                    {
                                        if (cbogroup.Text == "")
                                        {
                                            // The description prefers POS_ITEM_Deviation's
                                            // item_desc for that exact line (item, order, serial,
                                            // date and POS) and falls back to the master
                                            // description when no such row exists. Item_Rate here
                                            // holds the line amount Order_Rate*Item_Qty: a rate of
                                            // 120 and a quantity of 3 give 360.
                                            da = new SqlDataAdapter("SELECT d.ITEMID,iif(f.item_desc is null,e.Item_Desc,f.item_desc) as item_desc,d.Item_Qty,d.Order_Rate*d.Item_Qty as Item_Rate,d.COMP_TYPE FROM POS_ITEM_TRN_DATA d  left outer join POS_ITEM_Deviation f on d.ITEMID =f.ITEMID and d.ORDER_NO =f.ORDER_NO and d.S_NO =f.S_NO and d.dt=f.dt and d.posid=f.POSID,POS_ITEM_MST e  where  d.ITEMID=e.ID   and d.sts='Q' and d.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and d.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "'  and d.Order_No in(select Order_No from POS_ORDER_TRN_DATA where STS<>'C' and DT>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and DT<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "')", global::Restaurant.@global.conn);
                                        }
                                        else
                                        {
                                            // The group filter is a subquery over POS_CAT_MST: the
                                            // item's category must belong to @grpid.
                                            da = new SqlDataAdapter("SELECT d.ITEMID,iif(f.item_desc is null,e.Item_Desc,f.item_desc) as item_desc,d.Item_Qty,d.Order_Rate*d.Item_Qty as Item_Rate,d.COMP_TYPE FROM POS_ITEM_TRN_DATA d  left outer join POS_ITEM_Deviation f on d.ITEMID =f.ITEMID and d.ORDER_NO =f.ORDER_NO and d.S_NO =f.S_NO and d.dt=f.dt and d.posid=f.POSID,POS_ITEM_MST e  where  d.ITEMID=e.ID and e.CATID in(select ID from POS_CAT_MST where GRPID=@grpid) and   d.sts='Q' and d.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and d.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "'  and d.Order_No in(select Order_No from POS_ORDER_TRN_DATA where STS<>'C' and DT>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and DT<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "')", global::Restaurant.@global.conn);
                                        }

                                    }
                                    else
                                    {
                                        if (cbogroup.Text == "")
                                        {
                                            // Comp type is matched against the item row's
                                            // COMP_TYPE, not the order's Comp_Guest.
                                            da = new SqlDataAdapter("SELECT d.ITEMID,iif(f.item_desc is null,e.Item_Desc,f.item_desc) as item_desc,d.Item_Qty,d.Order_Rate*d.Item_Qty as Item_Rate,d.COMP_TYPE FROM POS_ITEM_TRN_DATA d  left outer join POS_ITEM_Deviation f on d.ITEMID =f.ITEMID and d.ORDER_NO =f.ORDER_NO and d.S_NO =f.S_NO and d.dt=f.dt and d.posid=f.POSID,POS_ITEM_MST e  where  d.ITEMID=e.ID   and d.sts='Q' and d.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and d.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "'  and d.COMP_TYPE=@comptype and d.Order_No in(select Order_No from POS_ORDER_TRN_DATA where STS<>'C' and DT>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and DT<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "') ", global::Restaurant.@global.conn);
                                        }
                                        else
                                        {
                                            da = new SqlDataAdapter("SELECT d.ITEMID,iif(f.item_desc is null,e.Item_Desc,f.item_desc) as item_desc,d.Item_Qty,d.Order_Rate*d.Item_Qty as Item_Rate,d.COMP_TYPE FROM POS_ITEM_TRN_DATA d  left outer join POS_ITEM_Deviation f on d.ITEMID =f.ITEMID and d.ORDER_NO =f.ORDER_NO and d.S_NO =f.S_NO and d.dt=f.dt and d.posid=f.POSID,POS_ITEM_MST e  where  d.ITEMID=e.ID and e.CATID in(select ID from POS_CAT_MST where GRPID=@grpid)   and d.sts='Q' and d.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and d.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "'  and d.COMP_TYPE=@comptype and d.Order_No in(select Order_No from POS_ORDER_TRN_DATA where STS<>'C' and DT>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and DT<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "') ", global::Restaurant.@global.conn);
                                        }
                                    }

                                }
                                else
                                {
                                    if (cbocomptype.Text == "")
                                    {
                                        if (cbogroup.Text == "")
                                        {
                                            // POS filter on the item row's POSID.
                                            da = new SqlDataAdapter("SELECT d.ITEMID,iif(f.item_desc is null,e.Item_Desc,f.item_desc) as item_desc,d.Item_Qty,d.Order_Rate*d.Item_Qty as Item_Rate,d.COMP_TYPE FROM POS_ITEM_TRN_DATA d  left outer join POS_ITEM_Deviation f on d.ITEMID =f.ITEMID and d.ORDER_NO =f.ORDER_NO and d.S_NO =f.S_NO and d.dt=f.dt and d.posid=f.POSID,POS_ITEM_MST e  where  d.ITEMID=e.ID   and d.sts='Q' and d.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and d.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and d.POSID=@posid  and d.Order_No in(select Order_No from POS_ORDER_TRN_DATA where STS<>'C' and DT>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and DT<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "')", global::Restaurant.@global.conn);
                                        }
                                        else
                                        {
                                            da = new SqlDataAdapter("SELECT d.ITEMID,iif(f.item_desc is null,e.Item_Desc,f.item_desc) as item_desc,d.Item_Qty,d.Order_Rate*d.Item_Qty as Item_Rate,d.COMP_TYPE FROM POS_ITEM_TRN_DATA d  left outer join POS_ITEM_Deviation f on d.ITEMID =f.ITEMID and d.ORDER_NO =f.ORDER_NO and d.S_NO =f.S_NO and d.dt=f.dt and d.posid=f.POSID,POS_ITEM_MST e  where  d.ITEMID=e.ID and e.CATID in(select ID from POS_CAT_MST where GRPID=@grpid)   and d.sts='Q' and d.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and d.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and d.POSID=@posid  and d.Order_No in(select Order_No from POS_ORDER_TRN_DATA where STS<>'C' and DT>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and DT<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "')", global::Restaurant.@global.conn);
                                        }
                                    }
                                    else
                                    {
                                        if (cbogroup.Text == "")
                                        {
                                            da = new SqlDataAdapter("SELECT d.ITEMID,iif(f.item_desc is null,e.Item_Desc,f.item_desc) as item_desc,d.Item_Qty,d.Order_Rate*d.Item_Qty as Item_Rate,d.COMP_TYPE FROM POS_ITEM_TRN_DATA d  left outer join POS_ITEM_Deviation f on d.ITEMID =f.ITEMID and d.ORDER_NO =f.ORDER_NO and d.S_NO =f.S_NO and d.dt=f.dt and d.posid=f.POSID,POS_ITEM_MST e where d.ITEMID=e.ID and  d.sts='Q' and d.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and d.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and d.POSID=@posid  and d.COMP_TYPE=@comptype  and d.Order_No in(select Order_No from POS_ORDER_TRN_DATA where STS<>'C' and DT>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and DT<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "')", global::Restaurant.@global.conn);
                                        }
                                        else
                                        {
                                            da = new SqlDataAdapter("SELECT d.ITEMID,iif(f.item_desc is null,e.Item_Desc,f.item_desc) as item_desc,d.Item_Qty,d.Order_Rate*d.Item_Qty as Item_Rate,d.COMP_TYPE FROM POS_ITEM_TRN_DATA d  left outer join POS_ITEM_Deviation f on d.ITEMID =f.ITEMID and d.ORDER_NO =f.ORDER_NO and d.S_NO =f.S_NO and d.dt=f.dt and d.posid=f.POSID,POS_ITEM_MST e where d.ITEMID=e.ID and e.CATID in(select ID from POS_CAT_MST where GRPID=@grpid)   and  d.sts='Q' and d.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and d.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and d.POSID=@posid  and d.COMP_TYPE=@comptype  and d.Order_No in(select Order_No from POS_ORDER_TRN_DATA where STS<>'C' and DT>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and DT<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "')", global::Restaurant.@global.conn);
                                        }
                                    }
                                }
                                // One parameter call for whichever item-wise text was chosen.
                                AddFilterParameters(da);
                                da.SelectCommand.CommandTimeout = 120;
                                // Table 'CompReport' holds the item-wise rows: item id,
                                // description, quantity, line amount and comp type.
                                da.Fill(ds, "CompReport");
                                crp1.SetDataSource(ds);
                                ds1 = new DataSet();
                                ds1 = @global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
                                da.Fill(ds1);
                                crp1.Subreports[0].SetDataSource(ds1.Tables[0]);
                                CrystalDecisions.CrystalReports.Engine.FormulaFieldDefinition formulatxt1;
                                // The item-wise layout also names its title formula 'hd'.
                                formulatxt1 = crp1.DataDefinition.FormulaFields["hd"];
                                formulatxt1.Text = "'Item Wise NC Report from " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " to " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + "'";
                                @global.objmain.showReportViewer(crp1);
                            }
                            else
                            {
                                // The default NC detail lists one row per NC item line, with the
                                // order's own rate and the per-line description rule.
                                crp1.Load(Application.StartupPath + "/RPT/rerP_COMP_REPORT_DETAIL.rpt");
                                DataSet ds = new DataSet();
                                DataSet ds1 = new DataSet();
                                SqlDataAdapter da;
                                if (cbopos.Text == "")
                                {
                                    if (cbocomptype.Text == "")
                                    {
                                        if (cbogroup.Text == "")
                                        {
                                            // The description comes from the deviation table when
                                            // present and from the master otherwise. Item_Rate is
                                            // the rate stored on the line. The order header fields
                                            // (table, guest, remark, total, user, time, bill
                                            // number) repeat on each of its lines.
                                            da = new SqlDataAdapter("SELECT a.DT,b.POS_Desc,a.Order_No,a.Tbl,a.Comp_Guest,a.Remark,d.ITEMID,iif(f.item_desc is null,e.Item_Desc,f.item_desc) as item_desc,d.Item_Qty,d.Item_Rate,a.Total,d.s_no,a.UID,a.Time,a.Bill_No FROM POS_Order_TRN_DATA a,POS_POS_MST b,POS_ITEM_TRN_DATA d left outer join POS_ITEM_Deviation f on d.ITEMID =f.ITEMID and d.ORDER_NO =f.ORDER_NO and d.S_NO =f.S_NO and d.dt=f.dt and d.posid=f.POSID,POS_ITEM_MST e  where  d.ITEMID=e.ID and   a.POSID=b.ID and a.order_No=d.Order_No and a.POSID=d.POSID and a.DT=d.dt  and a.sts='Q' and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' order by a.dt,a.Order_no,d.s_no", global::Restaurant.@global.conn);
                                        }
                                        else
                                        {
                                            // The group filter uses the category subquery, as in
                                            // the item-wise mode.
                                            da = new SqlDataAdapter("SELECT a.DT,b.POS_Desc,a.Order_No,a.Tbl,a.Comp_Guest,a.Remark,d.ITEMID,iif(f.item_desc is null,e.Item_Desc,f.item_desc) as item_desc,d.Item_Qty,d.Item_Rate,a.Total,d.s_no,a.UID,a.Time,a.Bill_No FROM POS_Order_TRN_DATA a,POS_POS_MST b,POS_ITEM_TRN_DATA d left outer join POS_ITEM_Deviation f on d.ITEMID =f.ITEMID and d.ORDER_NO =f.ORDER_NO and d.S_NO =f.S_NO and d.dt=f.dt and d.posid=f.POSID,POS_ITEM_MST e  where  d.ITEMID=e.ID and e.CATID in(select ID from POS_CAT_MST where GRPID=@grpid) and   a.POSID=b.ID and a.order_No=d.Order_No and a.POSID=d.POSID and a.DT=d.dt  and a.sts='Q' and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' order by a.dt,a.Order_no,d.s_no", global::Restaurant.@global.conn);
                                        }

                                    }
                                    else
                                    {
                                        if (cbogroup.Text == "")
                                        {
                                            da = new SqlDataAdapter("SELECT a.DT,b.POS_Desc,a.Order_No,a.Tbl,a.Comp_Guest,a.Remark,d.ITEMID,iif(f.item_desc is null,e.Item_Desc,f.item_desc) as item_desc,d.Item_Qty,d.Item_Rate,a.Total,d.s_no,a.UID,a.Time,a.Bill_No FROM POS_Order_TRN_DATA a,POS_POS_MST b,POS_ITEM_TRN_DATA d left outer join POS_ITEM_Deviation f on d.ITEMID =f.ITEMID and d.ORDER_NO =f.ORDER_NO and d.S_NO =f.S_NO and d.dt=f.dt and d.posid=f.POSID,POS_ITEM_MST e   where  d.ITEMID=e.ID and   a.POSID=b.ID and a.order_No=d.Order_No and a.POSID=d.POSID and a.DT=d.dt  and a.sts='Q' and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "'  and a.Comp_Guest=@comptype order by a.dt,a.Order_no,d.s_no", global::Restaurant.@global.conn);
                                        }
                                        else
                                        {
                                            da = new SqlDataAdapter("SELECT a.DT,b.POS_Desc,a.Order_No,a.Tbl,a.Comp_Guest,a.Remark,d.ITEMID,iif(f.item_desc is null,e.Item_Desc,f.item_desc) as item_desc,d.Item_Qty,d.Item_Rate,a.Total,d.s_no,a.UID,a.Time,a.Bill_No FROM POS_Order_TRN_DATA a,POS_POS_MST b,POS_ITEM_TRN_DATA d left outer join POS_ITEM_Deviation f on d.ITEMID =f.ITEMID and d.ORDER_NO =f.ORDER_NO and d.S_NO =f.S_NO and d.dt=f.dt and d.posid=f.POSID,POS_ITEM_MST e   where  d.ITEMID=e.ID and e.CATID in(select ID from POS_CAT_MST where GRPID=@grpid) and  a.POSID=b.ID and a.order_No=d.Order_No and a.POSID=d.POSID and a.DT=d.dt  and a.sts='Q' and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "'  and a.Comp_Guest=@comptype order by a.dt,a.Order_no,d.s_no", global::Restaurant.@global.conn);
                                        }
                                    }
                                }
                                else
                                {
                                    if (cbocomptype.Text == "")
                                    {
                                        if (cbogroup.Text == "")
                                        {
                                            da = new SqlDataAdapter("SELECT a.DT,b.POS_Desc,a.Order_No,a.Tbl,a.Comp_Guest,a.Remark,d.ITEMID,iif(f.item_desc is null,e.Item_Desc,f.item_desc) as item_desc,d.Item_Qty,d.Item_Rate,a.Total,d.s_no,a.UID,a.Time,a.Bill_No FROM POS_Order_TRN_DATA a,POS_POS_MST b,POS_ITEM_TRN_DATA d  left outer join POS_ITEM_Deviation f on d.ITEMID =f.ITEMID and d.ORDER_NO =f.ORDER_NO and d.S_NO =f.S_NO and d.dt=f.dt and d.posid=f.POSID,POS_ITEM_MST e   where  d.ITEMID=e.ID and   a.POSID=b.ID and a.order_No=d.Order_No and a.POSID=d.POSID and a.DT=d.dt  and a.sts='Q' and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and a.POSID=@posid  order by a.dt,a.Order_no,d.s_no", global::Restaurant.@global.conn);
                                        }
                                        else
                                        {
                                            da = new SqlDataAdapter("SELECT a.DT,b.POS_Desc,a.Order_No,a.Tbl,a.Comp_Guest,a.Remark,d.ITEMID,iif(f.item_desc is null,e.Item_Desc,f.item_desc) as item_desc,d.Item_Qty,d.Item_Rate,a.Total,d.s_no,a.UID,a.Time,a.Bill_No FROM POS_Order_TRN_DATA a,POS_POS_MST b,POS_ITEM_TRN_DATA d left outer join POS_ITEM_Deviation f on d.ITEMID =f.ITEMID and d.ORDER_NO =f.ORDER_NO and d.S_NO =f.S_NO and d.dt=f.dt and d.posid=f.POSID,POS_ITEM_MST e   where  d.ITEMID=e.ID and e.CATID in(select ID from POS_CAT_MST where GRPID=@grpid) and a.POSID=b.ID and  a.order_No=d.Order_No and a.POSID=d.POSID and a.DT=d.dt  and a.sts='Q' and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and a.POSID=@posid  order by a.dt,a.Order_no,d.s_no", global::Restaurant.@global.conn);
                                        }
                                    }
                                    else
                                    {
                                        if (cbogroup.Text == "")
                                        {
                                            da = new SqlDataAdapter("SELECT a.DT,b.POS_Desc,a.Order_No,a.Tbl,a.Comp_Guest,a.Remark,d.ITEMID,iif(f.item_desc is null,e.Item_Desc,f.item_desc) as item_desc,d.Item_Qty,d.Item_Rate,a.Total,d.s_no,a.UID,a.Time,a.Bill_No FROM POS_Order_TRN_DATA a,POS_POS_MST b,POS_ITEM_TRN_DATA d  left outer join POS_ITEM_Deviation f on d.ITEMID =f.ITEMID and d.ORDER_NO =f.ORDER_NO and d.S_NO =f.S_NO and d.dt=f.dt and d.posid=f.POSID,POS_ITEM_MST e   where  d.ITEMID=e.ID and   a.POSID=b.ID and a.order_No=d.Order_No and a.POSID=d.POSID and a.DT=d.dt  and a.sts='Q' and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "'  and a.Comp_Guest=@comptype order by a.dt,a.Order_no,d.s_no", global::Restaurant.@global.conn);
                                        }
                                        else
                                        {
                                            da = new SqlDataAdapter("SELECT a.DT,b.POS_Desc,a.Order_No,a.Tbl,a.Comp_Guest,a.Remark,d.ITEMID,iif(f.item_desc is null,e.Item_Desc,f.item_desc) as item_desc,d.Item_Qty,d.Item_Rate,a.Total,d.s_no,a.UID,a.Time,a.Bill_No FROM POS_Order_TRN_DATA a,POS_POS_MST b,POS_ITEM_TRN_DATA d  left outer join POS_ITEM_Deviation f on d.ITEMID =f.ITEMID and d.ORDER_NO =f.ORDER_NO and d.S_NO =f.S_NO and d.dt=f.dt and d.posid=f.POSID,POS_ITEM_MST e   where  d.ITEMID=e.ID and  e.CATID in(select ID from POS_CAT_MST where GRPID=@grpid) and a.POSID=b.ID and  a.order_No=d.Order_No and a.POSID=d.POSID and a.DT=d.dt  and a.sts='Q' and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and a.POSID=@posid  and a.Comp_Guest=@comptype order by a.dt,a.Order_no,d.s_no", global::Restaurant.@global.conn);
                                        }
                                    }
                                }
                                AddFilterParameters(da);
                                da.SelectCommand.CommandTimeout = 120;
                                da.Fill(ds, "CompReport");
                                crp1.SetDataSource(ds);
                                ds1 = new DataSet();
                                ds1 = @global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
                                da.Fill(ds1);
                                crp1.Subreports[0].SetDataSource(ds1.Tables[0]);
                                CrystalDecisions.CrystalReports.Engine.FormulaFieldDefinition formulatxt1;
                                formulatxt1 = crp1.DataDefinition.FormulaFields["header"];
                                // Detail title for the non-cost NC report.
                                formulatxt1.Text = "'NC Report(Detail) from " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " to " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + "'";
                                @global.objmain.showReportViewer(crp1);
                            }
                        }
                    }
                }
                else if (@global.objmain.Get_reportflag() == "ORDCAN")
                {
                    // ORDCAN covers cancelled KOTs: orders with status 'C' and no bill number.
                    ReportDocument crp1 = new ReportDocument();
                    SqlCommand cmd = new SqlCommand();

                    // These three strings are initialised but the queries below are built inline.
                    string sql, sql1, sql2;
                    sql = "";
                    sql1 = "";
                    sql2 = "";
                    // Summary and detail build the same table from the same query; the summary
                    // drops item fields, while the detail drops orders without lines.
                    if (optSummary.Checked)
                    {
                        // The summary layout is loaded before the rows are built.
                        crp1.Load(Application.StartupPath + "/RPT/RERP_ORDER_CANCELLATION_SUMMARY.rpt");
                        DataSet ds = new DataSet();
                        DataSet ds1 = new DataSet();
                        SqlDataAdapter da;

                        // Summary and detail tables use the same name 'OrderCancel' and the same
                        // columns.
                        DataTable dt = new DataTable("OrderCancel");
                        DataRow dr;

                        dt.Columns.Add("DT", typeof(System.DateTime));
                        dt.Columns.Add("POSdesc", typeof(string));
                        dt.Columns.Add("orderno", typeof(string));
                        dt.Columns.Add("tbl", typeof(string));
                        dt.Columns.Add("ncguest", typeof(string));
                        dt.Columns.Add("remark", typeof(string));
                        dt.Columns.Add("itemid", typeof(int));
                        dt.Columns.Add("itemname", typeof(string));
                        dt.Columns.Add("itemqty", typeof(double));
                        dt.Columns.Add("itemrate", typeof(double));
                        dt.Columns.Add("sn", typeof(int));
                        dt.Columns.Add("uid", typeof(string));
                        dt.Columns.Add("time", typeof(string));
                        dt.Columns.Add("Cantime", typeof(string));

                        // Left joins keep cancelled orders that have no item rows or no POS master
                        // row. Rows are ordered by date, order and line serial.
                        if (cbopos.Text == "")
                            da = new SqlDataAdapter("SELECT a.POSID,a.DT,b.POS_Desc,a.Order_No,a.Tbl,a.Comp_Guest,a.Remark,d.ITEMID,d.Item_Qty,d.Item_Rate,a.Total,d.s_no,a.UID,a.Time,a.DV_Time FROM POS_Order_TRN_DATA a left outer join POS_ITEM_TRN_DATA d on   a.order_No=d.Order_No and a.POSID=d.POSID and a.DT=d.dt left outer join POS_POS_MST b on a.POSID=b.ID   where a.Bill_No is null and a.sts='C' and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' order by a.dt,a.Order_no,d.s_no", global::Restaurant.@global.conn);
                        else
                            da = new SqlDataAdapter("SELECT a.POSID,a.DT, b.POS_Desc, a.Order_No, a.Tbl, a.Comp_Guest, a.Remark, d.ITEMID, d.Item_Qty, d.Item_Rate, a.Total, d.s_no, a.UID, a.Time, a.DV_Time FROM POS_Order_TRN_DATA a left outer join POS_ITEM_TRN_DATA d on   a.order_No = d.Order_No and a.POSID = d.POSID and a.DT = d.dt left outer join POS_POS_MST b on a.POSID = b.ID   where a.Bill_No is null and a.sts='C' and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and a.POSID=@posid  order by a.dt,a.Order_no,d.s_no", global::Restaurant.@global.conn);
                        AddFilterParameters(da);
                        da.Fill(ds, "CompReport");
                        if (ds.Tables[0].Rows.Count > 0)
                            this.progressBar1.Maximum = ds.Tables[0].Rows.Count;
                        // One report row per query row, carrying only order-level fields. An order
                        // with three item lines therefore contributes three identical rows, and an
                        // order with none contributes one.
                        foreach (DataRow dr1 in ds.Tables[0].Rows)
                        {
                            progressBar1.Value = progressBar1.Value + 1;
                            dr = dt.NewRow();
                            dr["dt"] = Convert.ToDateTime(dr1["dt"]);
                            dr["posdesc"] = dr1["pos_desc"].ToString();
                            dr["orderno"] = dr1["order_No"].ToString();
                            dr["tbl"] = dr1["tbl"].ToString();
                            // ncguest carries the order's Comp_Guest value.
                            dr["ncguest"] = dr1["comp_Guest"].ToString();
                            dr["remark"] = dr1["remark"].ToString();
                            dr["uid"] = findusername(dr1["uid"].ToString());
                            dr["time"] = Convert.ToDateTime(dr1["time"]).ToString("HH:mm");
                            // The cancel time is converted only when DV_Time is set, so it stays
                            // null otherwise.
                            if (dr1["DV_Time"].ToString() != "")
                                dr["cantime"] = Convert.ToDateTime(dr1["DV_Time"]).ToString("HH:mm");
                            dt.Rows.Add(dr);
                        }
                        // The rows are bound before the company header subreport is set.
                        crp1.SetDataSource(dt);
                        ds1 = new DataSet();
                        ds1 = @global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
                        da.Fill(ds1);
                        crp1.Subreports[0].SetDataSource(ds1.Tables[0]);
                        CrystalDecisions.CrystalReports.Engine.FormulaFieldDefinition formulatxt1;
                        formulatxt1 = crp1.DataDefinition.FormulaFields["header"];
                        formulatxt1.Text = "'KOT Cancellation Report(Summary) from " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " to " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + "'";
                        @global.objmain.showReportViewer(crp1);
                    }
                    else
                    {
                        // The detail layout lists each cancelled item line.
                        crp1.Load(Application.StartupPath + "/RPT/RERP_ORDER_CANCELLATION_DETAIL.rpt");
                        DataSet ds = new DataSet();
                        DataSet ds1 = new DataSet();
                        SqlDataAdapter da;

                        DataTable dt = new DataTable("OrderCancel");
                        DataRow dr;

                        dt.Columns.Add("DT", typeof(System.DateTime));
                        dt.Columns.Add("POSdesc", typeof(string));
                        dt.Columns.Add("orderno", typeof(string));
                        dt.Columns.Add("tbl", typeof(string));
                        dt.Columns.Add("ncguest", typeof(string));
                        dt.Columns.Add("remark", typeof(string));
                        dt.Columns.Add("itemid", typeof(int));
                        dt.Columns.Add("itemname", typeof(string));
                        dt.Columns.Add("itemqty", typeof(double));
                        dt.Columns.Add("itemrate", typeof(double));
                        dt.Columns.Add("sn", typeof(int));
                        dt.Columns.Add("uid", typeof(string));
                        dt.Columns.Add("time", typeof(string));
                        dt.Columns.Add("Cantime", typeof(string));
                        // The same query as the summary, POS filter included.
                        if (cbopos.Text == "")
                            da = new SqlDataAdapter("SELECT a.POSID,a.DT,b.POS_Desc,a.Order_No,a.Tbl,a.Comp_Guest,a.Remark,d.ITEMID,d.Item_Qty,d.Item_Rate,a.Total,d.s_no,a.UID,a.Time,a.DV_Time FROM POS_Order_TRN_DATA a left outer join POS_ITEM_TRN_DATA d on   a.order_No=d.Order_No and a.POSID=d.POSID and a.DT=d.dt left outer join POS_POS_MST b on a.POSID=b.ID   where a.Bill_No is null and a.sts='C' and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' order by a.dt,a.Order_no,d.s_no", global::Restaurant.@global.conn);
                        else
                            da = new SqlDataAdapter("SELECT a.POSID,a.DT, b.POS_Desc, a.Order_No, a.Tbl, a.Comp_Guest, a.Remark, d.ITEMID, d.Item_Qty, d.Item_Rate, a.Total, d.s_no, a.UID, a.Time, a.DV_Time FROM POS_Order_TRN_DATA a left outer join POS_ITEM_TRN_DATA d on   a.order_No = d.Order_No and a.POSID = d.POSID and a.DT = d.dt left outer join POS_POS_MST b on a.POSID = b.ID   where a.Bill_No is null and a.sts='C' and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and a.POSID=@posid  order by a.dt,a.Order_no,d.s_no", global::Restaurant.@global.conn);
                        AddFilterParameters(da);
                        da.Fill(ds, "CompReport");
                        if (ds.Tables[0].Rows.Count > 0)
                            this.progressBar1.Maximum = ds.Tables[0].Rows.Count;
                        foreach (DataRow dr1 in ds.Tables[0].Rows)
                        {
                            // Rows from orders with no item lines carry a null ItemID and are
                            // skipped, which also keeps Convert.ToInt32 away from DBNull.
                            if (dr1["Itemid"].ToString() != "")
                            {
                                // The bar advances only for kept rows, so when some orders have no
                                // lines it stops before Maximum.
                                progressBar1.Value = progressBar1.Value + 1;
                                dr = dt.NewRow();
                                dr["dt"] = Convert.ToDateTime(dr1["dt"]);
                                dr["posdesc"] = dr1["pos_desc"].ToString();
                                dr["orderno"] = dr1["order_No"].ToString();
                                dr["tbl"] = dr1["tbl"].ToString();
                                dr["ncguest"] = dr1["comp_Guest"].ToString();
                                dr["remark"] = dr1["remark"].ToString();
                                dr["itemid"] = dr1["Itemid"].ToString();
                                // The item name is resolved per line with the same finditemdesc
                                // call as the other order reports.
                                dr["itemname"] = finditemdesc(Convert.ToInt32(dr1["Itemid"]), dr1["Order_No"].ToString(), dr1["s_no"].ToString(), dr1["posid"].ToString());
                                dr["itemqty"] = dr1["item_Qty"].ToString();
                                dr["itemrate"] = dr1["Item_Rate"].ToString();
                                dr["sn"] = dr1["s_no"].ToString();
                                dr["uid"] = findusername(dr1["uid"].ToString());
                                dr["time"] = Convert.ToDateTime(dr1["time"]).ToString("HH:mm");
                                // The detail path reads DV_Time with the same emptiness check used
                                // in the summary.
                                if (dr1["DV_Time"].ToString() != "")
                                    dr["Cantime"] = Convert.ToDateTime(dr1["DV_Time"]).ToString("HH:mm");
                                dt.Rows.Add(dr);
                            }
                        }
                        crp1.SetDataSource(dt);
                        ds1 = new DataSet();
                        ds1 = @global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
                        da.Fill(ds1);
                        crp1.Subreports[0].SetDataSource(ds1.Tables[0]);
                        CrystalDecisions.CrystalReports.Engine.FormulaFieldDefinition formulatxt1;
                        formulatxt1 = crp1.DataDefinition.FormulaFields["header"];
                        // The title reads 'VOID KOT' for this detail layout, while the summary
                        // title says 'KOT Cancellation'.
                        formulatxt1.Text = "'VOID KOT Report(Detail) from " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " to " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + "'";
                        @global.objmain.showReportViewer(crp1);
                    }
                }
                else if (@global.objmain.Get_reportflag() == "ORDPEN")
                {
                    // ORDPEN covers pending KOTs: open orders (status 'O') that have no bill yet.
                    ReportDocument crp1 = new ReportDocument();
                    SqlCommand cmd = new SqlCommand();

                    string sql, sql1, sql2;
                    sql = "";
                    sql1 = "";
                    sql2 = "";
                    // Summary and detail build identical rows; only the .rpt file and the title
                    // differ.
                    if (optSummary.Checked)
                    {
                        // The summary layout for pending orders.
                        crp1.Load(Application.StartupPath + "/RPT/RERP_ORDER_PENDING_ORDER_SUMMARY.rpt");
                        DataSet ds = new DataSet();
                        DataSet ds1 = new DataSet();
                        SqlDataAdapter da;

                        DataTable dt = new DataTable("OrdPending");
                        DataRow dr;

                        dt.Columns.Add("DT", typeof(System.DateTime));
                        dt.Columns.Add("POSdesc", typeof(string));
                        dt.Columns.Add("orderno", typeof(string));
                        dt.Columns.Add("tbl", typeof(string));
                        dt.Columns.Add("ncguest", typeof(string));
                        dt.Columns.Add("remark", typeof(string));
                        dt.Columns.Add("itemid", typeof(int));
                        dt.Columns.Add("itemname", typeof(string));
                        dt.Columns.Add("itemqty", typeof(double));
                        dt.Columns.Add("itemrate", typeof(double));
                        dt.Columns.Add("sn", typeof(int));
                        dt.Columns.Add("uid", typeof(string));
                        dt.Columns.Add("time", typeof(string));

                        // Inner joins with the item and POS tables, so an open order without item
                        // rows does not appear.
                        if (cbopos.Text == "")
                            da = new SqlDataAdapter("SELECT a.posid,a.DT,b.POS_Desc,a.Order_No,a.Tbl,a.Comp_Guest,a.Remark,d.ITEMID,d.Item_Qty,d.Item_Rate,a.Total,d.s_no,a.UID,a.Time,a.DV_Time FROM POS_Order_TRN_DATA a,POS_POS_MST b,POS_ITEM_TRN_DATA d where  a.POSID=b.ID and a.order_No=d.Order_No and a.POSID=d.POSID and a.DT=d.dt  and a.Bill_No is null and a.sts='O' and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' order by a.dt,a.Order_no,d.s_no", global::Restaurant.@global.conn);
                        else
                            da = new SqlDataAdapter("SELECT a.posid,a.DT,b.POS_Desc,a.Order_No,a.Tbl,a.Comp_Guest,a.Remark,d.ITEMID,d.Item_Qty,d.Item_Rate,a.Total,d.s_no,a.UID,a.Time,a.DV_Time FROM POS_Order_TRN_DATA a,POS_POS_MST b,POS_ITEM_TRN_DATA d where  a.POSID=b.ID and  a.order_No=d.Order_No and a.POSID=d.POSID and a.DT=d.dt  and a.Bill_No is null and a.sts='O' and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and a.POSID=@posid  order by a.dt,a.Order_no,d.s_no", global::Restaurant.@global.conn);
                        AddFilterParameters(da);
                        da.SelectCommand.CommandTimeout = 120;
                        da.Fill(ds, "CompReport");
                        if (ds.Tables[0].Rows.Count > 0)
                            this.progressBar1.Maximum = ds.Tables[0].Rows.Count;
                        // Each item line becomes a row with its name resolved through finditemdesc
                        // and the user id resolved through findusername.
                        foreach (DataRow dr1 in ds.Tables[0].Rows)
                        {
                            progressBar1.Value = progressBar1.Value + 1;
                            dr = dt.NewRow();
                            dr["dt"] = Convert.ToDateTime(dr1["dt"]);
                            dr["posdesc"] = dr1["pos_desc"].ToString();
                            dr["orderno"] = dr1["order_No"].ToString();
                            dr["tbl"] = dr1["tbl"].ToString();
                            dr["ncguest"] = dr1["comp_Guest"].ToString();
                            dr["remark"] = dr1["remark"].ToString();
                            dr["itemid"] = dr1["Itemid"].ToString();
                            dr["itemname"] = finditemdesc(Convert.ToInt32(dr1["Itemid"]), dr1["Order_No"].ToString(), dr1["s_no"].ToString(), dr1["posid"].ToString());
                            dr["itemqty"] = dr1["item_Qty"].ToString();
                            dr["itemrate"] = dr1["Item_Rate"].ToString();
                            dr["sn"] = dr1["s_no"].ToString();
                            dr["uid"] = findusername(dr1["uid"].ToString());
                            dr["time"] = Convert.ToDateTime(dr1["time"]).ToString("HH:mm");
                            dt.Rows.Add(dr);
                        }
                        crp1.SetDataSource(dt);
                        ds1 = new DataSet();
                        ds1 = @global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
                        da.Fill(ds1);
                        crp1.Subreports[0].SetDataSource(ds1.Tables[0]);
                        CrystalDecisions.CrystalReports.Engine.FormulaFieldDefinition formulatxt1;
                        formulatxt1 = crp1.DataDefinition.FormulaFields["header"];
                        formulatxt1.Text = "'Pending KOT Report(Summary) from " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " to " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + "'";
                        // Also sets the layout's 'flag' formula to the Crystal string 'P'; the
                        // detail mode does the same.
                        crp1.DataDefinition.FormulaFields["flag"].Text = "'P'";
                        @global.objmain.showReportViewer(crp1);
                    }
                    else
                    {
                        // Detail loads its own layout; the rows below match the summary's exactly.
                        crp1.Load(Application.StartupPath + "/RPT/RERP_ORDER_PENDING_ORDER_DETAIL.rpt");
                        DataSet ds = new DataSet();
                        DataSet ds1 = new DataSet();
                        SqlDataAdapter da;

                        DataTable dt = new DataTable("OrdPending");
                        DataRow dr;

                        dt.Columns.Add("DT", typeof(System.DateTime));
                        dt.Columns.Add("POSdesc", typeof(string));
                        dt.Columns.Add("orderno", typeof(string));
                        dt.Columns.Add("tbl", typeof(string));
                        dt.Columns.Add("ncguest", typeof(string));
                        dt.Columns.Add("remark", typeof(string));
                        dt.Columns.Add("itemid", typeof(int));
                        dt.Columns.Add("itemname", typeof(string));
                        dt.Columns.Add("itemqty", typeof(double));
                        dt.Columns.Add("itemrate", typeof(double));
                        dt.Columns.Add("sn", typeof(int));
                        dt.Columns.Add("uid", typeof(string));
                        dt.Columns.Add("time", typeof(string));
                        if (cbopos.Text == "")
                            da = new SqlDataAdapter("SELECT a.posid,a.DT,b.POS_Desc,a.Order_No,a.Tbl,a.Comp_Guest,a.Remark,d.ITEMID,d.Item_Qty,d.Item_Rate,a.Total,d.s_no,a.UID,a.Time,a.DV_Time FROM POS_Order_TRN_DATA a,POS_POS_MST b,POS_ITEM_TRN_DATA d where  a.POSID=b.ID and a.order_No=d.Order_No and a.POSID=d.POSID and a.DT=d.dt  and a.Bill_No is null and a.sts='O' and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' order by a.dt,a.Order_no,d.s_no", global::Restaurant.@global.conn);
                        else
                            da = new SqlDataAdapter("SELECT a.posid,a.DT,b.POS_Desc,a.Order_No,a.Tbl,a.Comp_Guest,a.Remark,d.ITEMID,d.Item_Qty,d.Item_Rate,a.Total,d.s_no,a.UID,a.Time,a.DV_Time FROM POS_Order_TRN_DATA a,POS_POS_MST b,POS_ITEM_TRN_DATA d where  a.POSID=b.ID and  a.order_No=d.Order_No and a.POSID=d.POSID and a.DT=d.dt  and a.Bill_No is null and a.sts='O' and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and a.POSID=@posid  order by a.dt,a.Order_no,d.s_no", global::Restaurant.@global.conn);
                        AddFilterParameters(da);
                        da.SelectCommand.CommandTimeout = 120;
                        da.Fill(ds, "CompReport");
                        if (ds.Tables[0].Rows.Count > 0)
                            this.progressBar1.Maximum = ds.Tables[0].Rows.Count;
                        // The same per-line mapping as the summary loop.
                        foreach (DataRow dr1 in ds.Tables[0].Rows)
                        {
                            progressBar1.Value = progressBar1.Value + 1;
                            dr = dt.NewRow();
                            dr["dt"] = Convert.ToDateTime(dr1["dt"]);
                            dr["posdesc"] = dr1["pos_desc"].ToString();
                            dr["orderno"] = dr1["order_No"].ToString();
                            dr["tbl"] = dr1["tbl"].ToString();
                            dr["ncguest"] = dr1["comp_Guest"].ToString();
                            dr["remark"] = dr1["remark"].ToString();
                            dr["itemid"] = dr1["Itemid"].ToString();
                            dr["itemname"] = finditemdesc(Convert.ToInt32(dr1["Itemid"]), dr1["Order_No"].ToString(), dr1["s_no"].ToString(), dr1["posid"].ToString());
                            dr["itemqty"] = dr1["item_Qty"].ToString();
                            dr["itemrate"] = dr1["Item_Rate"].ToString();
                            dr["sn"] = dr1["s_no"].ToString();
                            dr["uid"] = findusername(dr1["uid"].ToString());
                            dr["time"] = Convert.ToDateTime(dr1["time"]).ToString("HH:mm");
                            dt.Rows.Add(dr);
                        }
                        crp1.SetDataSource(dt);
                        ds1 = new DataSet();
                        ds1 = @global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
                        da.Fill(ds1);
                        crp1.Subreports[0].SetDataSource(ds1.Tables[0]);
                        CrystalDecisions.CrystalReports.Engine.FormulaFieldDefinition formulatxt1;
                        formulatxt1 = crp1.DataDefinition.FormulaFields["header"];
                        formulatxt1.Text = "'Pending KOT Report(Detail) from " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " to " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + "'";
                        crp1.DataDefinition.FormulaFields["flag"].Text = "'P'";
                        @global.objmain.showReportViewer(crp1);
                    }
                }
                else if (@global.objmain.Get_reportflag() == "BLCHK")
                {
                    // BLCHK is the bill checklist: every bill in the range that is not cancelled,
                    // with its orders and item lines, giving one row per item line with the bill's
                    // totals and taxes repeated on each line.
                    ReportDocument crp1 = new ReportDocument();
                    SqlCommand cmd = new SqlCommand();
                    // One layout serves both modes; the RO formula set below differs between them.
                    crp1.Load(Application.StartupPath + "/RPT/rerP_BILL_CHECKLIST.rpt");
                    DataSet ds = new DataSet();
                    DataSet ds1 = new DataSet();

                    SqlDataAdapter da;

                    // The CASE turns the one-letter bill status into a word: B is Pending, P is
                    // Paid, Q is NC and R is Return; any other letter gives null, and C is already
                    // excluded by a.sts<>'C'. Money columns are converted to float. The joins run
                    // from bill to orders by POS, date and bill number, then to items by POS, date
                    // and order, then to the item master.
                    if (cbopos.Text == "")
                        da = new SqlDataAdapter("SELECT a.DT,a.Time,a.Bill_no as BillNo,case a.sts when 'B' then 'Pending' when 'P' then 'Paid' when 'C' then 'Cancelled' when 'Q' then 'NC' when 'R' then 'Return' end  as Status,convert(float,a.Total) as Amt,convert(float,Taxable) as Taxable,convert(float,NonTaxable) as Nontax,convert(float,TAX1) as Tax1,convert(float,TAX2) as Tax2,convert(float,TAX3) as Tax3,convert(float,TAX4) as Tax4,convert(float,Disc) as Discount,a.UID,POS_DESC as POS,d.Order_no as orderno,d.ITEMID as code,e.ITEM_DESC as [desc],d.ITEM_QTY as qty,d.ITEM_RATE as rate,d.ITEM_DISC as dis,c.Tbl,c.Stw,C.Time as OrdTime,c.UID as OrdUID,c.pax,a.Remark FROM POS_BILL_TRN_DATA a,POS_POS_MST b,POS_ORDER_TRN_DATA c,POS_ITEM_TRN_DATA d,POS_ITEM_MST e where d.ITEMID=e.ID and  a.posid=b.id and a.posid=c.posid and a.DT=c.dt and a.Bill_No=c.Bill_No and c.posid=d.posid and c.dt=d.dt and c.Order_no=d.Order_No and a.sts<>'C' and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "'", global::Restaurant.@global.conn);
                    else
                        da = new SqlDataAdapter("SELECT a.DT,a.Time,a.Bill_no as BillNo,case a.sts when 'B' then 'Pending' when 'P' then 'Paid' when 'C' then 'Cancelled' when 'Q' then 'NC' when 'R' then 'Return' end  as Status,convert(float,a.Total) as Amt,convert(float,Taxable) as Taxable,convert(float,NonTaxable) as Nontax,convert(float,TAX1) as Tax1,convert(float,TAX2) as Tax2,convert(float,TAX3) as Tax3,convert(float,TAX4) as Tax4,convert(float,Disc) as Discount,a.UID,POS_DESC as POS,d.Order_no as orderno,d.ITEMID as code,e.ITEM_DESC as [desc],d.ITEM_QTY as qty,d.ITEM_RATE as rate,d.ITEM_DISC as dis,c.Tbl,c.Stw,C.Time as OrdTime,c.UID as OrdUID,c.pax,a.Remark FROM POS_BILL_TRN_DATA a,POS_POS_MST b,POS_ORDER_TRN_DATA c,POS_ITEM_TRN_DATA d,POS_ITEM_MST e where d.ITEMID=e.ID and a.posid=b.id and a.posid=c.posid and a.DT=c.dt and a.Bill_No=c.Bill_No and c.posid=d.posid and c.dt=d.dt and c.Order_no=d.Order_No and a.sts<>'C' and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and a.posid=@posid", global::Restaurant.@global.conn);
                    AddFilterParameters(da);

                    da.SelectCommand.CommandTimeout = 120;
                    // Fills the table 'SalesReportItemWise' and hands the whole DataSet to the
                    // report.
                    da.Fill(ds, "SalesReportItemWise");
                    crp1.SetDataSource(ds);
                    ds1 = new DataSet();
                    ds1 = @global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
                    da.Fill(ds1);
                    crp1.Subreports[0].SetDataSource(ds1.Tables[0]);
                    // Both modes bind the same data; they differ only in the title and the RO
                    // formula.
                    if (optDetail.Checked)
                    {
                        CrystalDecisions.CrystalReports.Engine.FormulaFieldDefinition formulatxt1;
                        formulatxt1 = crp1.DataDefinition.FormulaFields["header"];
                        formulatxt1.Text = "'Bill Checklist Report(Detail) from " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " to " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + "'";
                        // RO is 'N' for detail and 'Y' for summary.
                        crp1.DataDefinition.FormulaFields["RO"].Text = "'N'";
                    }
                    else
                    {
                        CrystalDecisions.CrystalReports.Engine.FormulaFieldDefinition formulatxt1;
                        formulatxt1 = crp1.DataDefinition.FormulaFields["header"];
                        formulatxt1.Text = "'Bill Checklist Report(Summary) from " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " to " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + "'";
                        crp1.DataDefinition.FormulaFields["RO"].Text = "'Y'";

                    }
                    // Retail is set to 'O' when the main form's operation type is O or G, and to
                    // 'R' for any other type.
                    if (@global.objmain.Get_OperationType() == "O" || @global.objmain.Get_OperationType() == "G")
                    {
                        crp1.DataDefinition.FormulaFields["Retail"].Text = "'O'";
                    }
                    else
                    {
                        crp1.DataDefinition.FormulaFields["Retail"].Text = "'R'";
                    }
                    @global.objmain.showReportViewer(crp1);
                }
                // BILLCAN covers cancelled bills (status 'C'). It is tested with its own if, after
                // the else-if chain above.
                if (@global.objmain.Get_reportflag() == "BILLCAN")
                {
                    // Each mode loads its own layout into this document.
                    ReportDocument crp1 = new ReportDocument();
                    SqlCommand cmd = new SqlCommand();

                    string sql, sql1, sql2;
                    sql = "";
                    sql1 = "";
                    sql2 = "";
                    // Summary fills straight from SQL; detail expands every bill into its item
                    // lines through nested queries.
                    if (optSummary.Checked)
                    {
                        crp1.Load(Application.StartupPath + "/RPT/rerP_Bill_Cancellation_Summary.rpt");
                        DataSet ds = new DataSet();
                        DataSet ds1 = new DataSet();
                        SqlDataAdapter da;
                        // Reason is returned under the column name Remark. The pending-bill
                        // summary loads this same .rpt and supplies its own a.Remark under that
                        // name.
                        if (cbopos.Text == "")
                            da = new SqlDataAdapter("SELECT a.DT,b.POS_Desc,a.Bill_No,a.Reason as [Remark],a.Total,a.UID,a.Time,a.AUID,a.DV_Time,a.Tbl FROM POS_BILL_TRN_DATA a,POS_POS_MST b where a.POSID=b.ID and a.sts='C' and a.dt>='" + Convert.ToDateTime(dateTimePicker1.Value).ToString("yyyy/MM/dd") + "' and a.dt<='" + Convert.ToDateTime(dateTimePicker2.Value).ToString("yyyy/MM/dd") + "' order by a.dt,a.Bill_no", global::Restaurant.@global.conn);
                        else
                            da = new SqlDataAdapter("SELECT a.DT,b.POS_Desc,a.Bill_No,a.Reason as [Remark],a.Total,a.UID,a.Time,a.AUID,a.DV_Time,a.Tbl  FROM POS_BILL_TRN_DATA a,POS_POS_MST b where a.POSID=b.ID and a.sts='C' and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + Convert.ToDateTime(dateTimePicker2.Value).ToString("yyyy/MM/dd") + "' and a.POSID=@posid  order by a.dt,a.Bill_no", global::Restaurant.@global.conn);
                        AddFilterParameters(da);
                        da.SelectCommand.CommandTimeout = 120;
                        da.Fill(ds, "CompReport");
                        // The whole DataSet, with table 'CompReport', becomes the report data.
                        crp1.SetDataSource(ds);
                        ds1 = new DataSet();
                        ds1 = @global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
                        da.Fill(ds1);
                        crp1.Subreports[0].SetDataSource(ds1.Tables[0]);
                        CrystalDecisions.CrystalReports.Engine.FormulaFieldDefinition formulatxt1;
                        formulatxt1 = crp1.DataDefinition.FormulaFields["header"];
                        formulatxt1.Text = "'Bill Cancellation Report(Summary) from " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " to " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + "'";
                        @global.objmain.showReportViewer(crp1);
                    }
                    else
                    {
                        // This detail layout is also loaded by the pending-bill detail.
                        crp1.Load(Application.StartupPath + "/RPT/rerP_Bill_Cancellation_Detail.rpt");
                        // The table is named 'CompReport' and is built by hand from the nested
                        // lookups below.
                        DataSet ds = new DataSet(); DataSet ds1 = new DataSet(); SqlDataAdapter da; DataTable dt = new DataTable("CompReport");
                        dt.Columns.Add("DT", typeof(System.DateTime));
                        dt.Columns.Add("POS_Desc", typeof(string));
                        dt.Columns.Add("Bill_No", typeof(string));
                        dt.Columns.Add("Remark", typeof(string));
                        dt.Columns.Add("Item_Code", typeof(string));
                        dt.Columns.Add("Item_Desc", typeof(string));
                        dt.Columns.Add("Item_Qty", typeof(double));
                        dt.Columns.Add("Item_Rate", typeof(double));
                        dt.Columns.Add("Total", typeof(double));
                        dt.Columns.Add("s_no", typeof(int));
                        dt.Columns.Add("UID", typeof(string));
                        // Time and DV_Time are DateTime columns here, unlike the HH:mm text
                        // columns of the order reports. The string values written to them are
                        // parsed by the DataRow.
                        dt.Columns.Add("Time", typeof(System.DateTime));
                        dt.Columns.Add("AUID", typeof(string));
                        dt.Columns.Add("DV_Time", typeof(System.DateTime));
                        dt.Columns.Add("Tbl", typeof(string));

                        // Reads the cancelled bill headers, including POSID, which the nested
                        // queries need.
                        if (cbopos.Text == "")
                            da = new SqlDataAdapter("SELECT a.POSID,a.DT,b.POS_Desc,a.Bill_No,a.Reason as [Remark],a.Total,a.UID,a.Time,a.AUID,a.DV_Time,a.TBL  FROM POS_Bill_TRN_DATA a,POS_POS_MST b where a.POSID=b.ID and a.sts='C' and a.dt>='" + Convert.ToDateTime(dateTimePicker1.Value).ToString("yyyy/MM/dd") + "' and a.dt<='" + Convert.ToDateTime(dateTimePicker2.Value).ToString("yyyy/MM/dd") + "' order by a.dt,a.Bill_no", global::Restaurant.@global.conn);
                        else
                            da = new SqlDataAdapter("SELECT a.POSID,a.DT,b.POS_Desc,a.Bill_No,a.Reason as [Remark],a.Total,a.UID,a.Time,a.AUID,a.DV_Time,a.TBL  FROM POS_Bill_TRN_DATA a,POS_POS_MST b where a.POSID=b.ID and a.sts='C' and a.dt>='" + Convert.ToDateTime(dateTimePicker1.Value).ToString("yyyy/MM/dd") + "' and a.dt<='" + Convert.ToDateTime(dateTimePicker2.Value).ToString("yyyy/MM/dd") + "' and a.POSID=@posid  order by a.dt,a.Bill_no", global::Restaurant.@global.conn);
                        AddFilterParameters(da);
                        da.Fill(ds, "CompReport");
                        if (ds.Tables[0].Rows.Count > 0)
                            this.progressBar1.Maximum = ds.Tables[0].Rows.Count;
                        // For each cancelled bill: find its orders, then each order's item lines.
                        // This costs one query per bill plus one per order.
                        foreach (DataRow dr1 in ds.Tables[0].Rows)
                        {
                            progressBar1.Value = progressBar1.Value + 1;
                            // Orders on the bill's date that carry this bill number at this POS.
                            // Bill number and POS go in as parameters, the date as text.
                            SqlDataAdapter da1 = new SqlDataAdapter("select Order_No from POS_Order_Trn_DATA where DT='" + Convert.ToDateTime(dr1["DT"]).ToString("yyyy/MM/dd") + "' and Bill_No=@billno and POSID=@posid", global::Restaurant.@global.conn);
                            da1.SelectCommand.Parameters.AddWithValue("@billno", dr1["Bill_No"].ToString());
                            da1.SelectCommand.Parameters.AddWithValue("@posid", dr1["POSID"].ToString());
                            DataSet ds2 = new DataSet();
                            // Fill with no table name creates a table at index 0, which is what
                            // the check below reads.
                            da1.Fill(ds2);
                            // Example: a bill with two orders of 3 and 2 lines adds 5 rows; a bill
                            // with no orders takes the else branch and adds one row.
                            if (ds2.Tables[0].Rows.Count > 0)
                            {
                                foreach (DataRow dr2 in ds2.Tables[0].Rows)
                                {
                                    // Item lines of one order, with the master description,
                                    // quantity, rate and line serial.
                                    SqlDataAdapter da2 = new SqlDataAdapter("select ITEMID,Item_Desc,Item_Qty,Item_Rate,s_no from POS_ITEM_TRN_DATA a, POS_ITEM_MST b where a.ITEMID=b.ID and  DT='" + Convert.ToDateTime(dr1["DT"]).ToString("yyyy/MM/dd") + "' and Order_No=@orderno and POSID=@posid", global::Restaurant.@global.conn);
                                    da2.SelectCommand.Parameters.AddWithValue("@orderno", dr2["Order_No"].ToString());
                                    da2.SelectCommand.Parameters.AddWithValue("@posid", dr1["POSID"].ToString());
                                    DataSet ds3 = new DataSet();
                                    da2.Fill(ds3);
                                    foreach (DataRow dr3 in ds3.Tables[0].Rows)
                                    {
                                        DataRow dr4 = dt.NewRow();
                                        dr4["DT"] = Convert.ToDateTime(dr1["DT"]);
                                        dr4["POS_Desc"] = dr1["Pos_Desc"].ToString();
                                        dr4["Bill_No"] = dr1["Bill_No"].ToString();
                                        dr4["Remark"] = dr1["Remark"].ToString();
                                        dr4["Item_Code"] = dr3["ITEMID"].ToString();
                                        dr4["Item_Desc"] = dr3["Item_Desc"].ToString();
                                        dr4["Item_Qty"] = Convert.ToDouble(dr3["Item_Qty"].ToString());
                                        dr4["Item_Rate"] = Convert.ToDouble(dr3["Item_Rate"].ToString());
                                        // Total is the bill total, repeated on every line of the
                                        // bill.
                                        dr4["Total"] = Convert.ToDouble(dr1["Total"].ToString());
                                        dr4["UID"] = findusername(dr1["UID"].ToString());
                                        // Time is parsed from the header's string form into the
                                        // DateTime column.
                                        dr4["Time"] = Convert.ToDateTime(dr1["Time"].ToString());

                                        dr4["AUID"] = findusername(dr1["AUID"].ToString());
                                        dr4["Tbl"] = dr1["Tbl"].ToString();
                                        // DV_Time is copied only when present, so it stays null
                                        // for bills without it.
                                        if (dr1["DV_Time"].ToString() != "")
                                            dr4["DV_Time"] = dr1["DV_Time"].ToString();
                                        // s_no is parsed through its string form into the int
                                        // column.
                                        dr4["s_no"] = Convert.ToInt32(dr3["s_no"].ToString());
                                        dt.Rows.Add(dr4);
                                    }
                                }
                            }
                            else
                            {
                                // A bill with no orders still gets one row, so it appears in the
                                // report with empty item code and description, quantity and rate 0
                                // and serial 0.
                                DataRow dr5 = dt.NewRow();
                                dr5["DT"] = Convert.ToDateTime(dr1["DT"]);
                                dr5["POS_Desc"] = dr1["Pos_Desc"].ToString();
                                dr5["Bill_No"] = dr1["Bill_No"].ToString();
                                dr5["Remark"] = dr1["Remark"].ToString();
                                dr5["Item_Code"] = "";
                                dr5["Item_Desc"] = "";
                                dr5["Item_Qty"] = 0;
                                dr5["Item_Rate"] = 0;
                                dr5["Total"] = Convert.ToDouble(dr1["Total"].ToString());
                                dr5["UID"] = findusername(dr1["UID"].ToString());
                                dr5["Time"] = Convert.ToDateTime(dr1["Time"].ToString());
                                dr5["AUID"] = findusername(dr1["AUID"].ToString());
                                dr5["Tbl"] = dr1["Tbl"].ToString();
                                if (dr1["DV_Time"].ToString() != "")
                                    dr5["DV_Time"] = dr1["DV_Time"].ToString();
                                // Serial 0 puts this row's s_no value below any real line serial.
                                dr5["s_no"] = 0;
                                dt.Rows.Add(dr5);
                            }
                        }
                        // The expanded rows are bound in place of a DataSet.
                        crp1.SetDataSource(dt);
                        ds1 = new DataSet();
                        ds1 = @global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
                        da.Fill(ds1);
                        crp1.Subreports[0].SetDataSource(ds1.Tables[0]);
                        CrystalDecisions.CrystalReports.Engine.FormulaFieldDefinition formulatxt1;
                        formulatxt1 = crp1.DataDefinition.FormulaFields["header"];
                        formulatxt1.Text = "'Bill Cancellation Report(Detail) from " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " to " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + "'";
                        @global.objmain.showReportViewer(crp1);
                    }
                }
                else if (@global.objmain.Get_reportflag() == "BILLPEN")
                {
                    // BILLPEN covers pending bills (status 'B'). It reuses the bill cancellation
                    // .rpt files and also sets the 'flag' formula to 'P' in both modes.
                    ReportDocument crp1 = new ReportDocument();
                    SqlCommand cmd = new SqlCommand();

                    string sql, sql1, sql2;
                    sql = "";
                    sql1 = "";
                    sql2 = "";
                    if (optSummary.Checked)
                    {
                        // Loads the cancellation summary layout for pending bills.
                        crp1.Load(Application.StartupPath + "/RPT/rerP_Bill_Cancellation_Summary.rpt");
                        DataSet ds = new DataSet();
                        DataSet ds1 = new DataSet();
                        SqlDataAdapter da;
                        // Four unnamed constant columns ('', '', 0, 0) sit between Remark and
                        // Total. Remark here is the bill's own remark, not a cancellation reason.
                        if (cbopos.Text == "")
                            da = new SqlDataAdapter("SELECT a.DT,b.POS_Desc,a.Bill_No,a.Remark,'','',0,0,a.Total,a.UID,a.Time,a.AUID,a.DV_Time,a.tbl FROM POS_BILL_TRN_DATA a,POS_POS_MST b where a.POSID=b.ID and a.sts='B' and a.dt>='" + Convert.ToDateTime(dateTimePicker1.Value).ToString("yyyy/MM/dd") + "' and a.dt<='" + Convert.ToDateTime(dateTimePicker2.Value).ToString("yyyy/MM/dd") + "' order by a.dt,a.Bill_no", global::Restaurant.@global.conn);
                        else
                            da = new SqlDataAdapter("SELECT a.DT,b.POS_Desc,a.Bill_No,a.Remark,'','',0,0,a.Total,a.UID,a.Time,a.AUID,a.DV_Time,a.tbl  FROM POS_BILL_TRN_DATA a,POS_POS_MST b where a.POSID=b.ID and a.sts='B' and a.dt>='" + Convert.ToDateTime(dateTimePicker1.Value).ToString("yyyy/MM/dd") + "' and a.dt<='" + Convert.ToDateTime(dateTimePicker2.Value).ToString("yyyy/MM/dd") + "' and a.POSID=@posid  order by a.dt,a.Bill_no", global::Restaurant.@global.conn);
                        AddFilterParameters(da);
                        da.SelectCommand.CommandTimeout = 120;
                        da.Fill(ds, "CompReport");
                        crp1.SetDataSource(ds);
                        ds1 = new DataSet();
                        ds1 = @global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
                        da.Fill(ds1);
                        crp1.Subreports[0].SetDataSource(ds1.Tables[0]);
                        CrystalDecisions.CrystalReports.Engine.FormulaFieldDefinition formulatxt1;
                        formulatxt1 = crp1.DataDefinition.FormulaFields["header"];
                        formulatxt1.Text = "'Pending Bill Report(Summary) from " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " to " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + "'";
                        // 'flag' is set to 'P' for this layout.
                        crp1.DataDefinition.FormulaFields["flag"].Text = "'P'";
                        @global.objmain.showReportViewer(crp1);
                    }
                    else
                    {
                        // Loads the cancellation detail layout, filled with the same hand-built
                        // table shape.
                        crp1.Load(Application.StartupPath + "/RPT/rerP_Bill_Cancellation_Detail.rpt");
                        DataSet ds = new DataSet(); DataSet ds1 = new DataSet(); SqlDataAdapter da; DataTable dt = new DataTable("CompReport");
                        dt.Columns.Add("DT", typeof(System.DateTime));
                        dt.Columns.Add("POS_Desc", typeof(string));
                        dt.Columns.Add("Bill_No", typeof(string));
                        dt.Columns.Add("Remark", typeof(string));
                        dt.Columns.Add("Item_Code", typeof(string));
                        dt.Columns.Add("Item_Desc", typeof(string));
                        dt.Columns.Add("Item_Qty", typeof(double));
                        dt.Columns.Add("Item_Rate", typeof(double));
                        dt.Columns.Add("Total", typeof(double));
                        dt.Columns.Add("s_no", typeof(int));
                        dt.Columns.Add("UID", typeof(string));
                        dt.Columns.Add("Time", typeof(System.DateTime));
                        dt.Columns.Add("AUID", typeof(string));
                        dt.Columns.Add("DV_Time", typeof(System.DateTime));
                        dt.Columns.Add("Tbl", typeof(string));

                        // Pending bill headers with POSID for the nested lookups.
                        if (cbopos.Text == "")
                            da = new SqlDataAdapter("SELECT a.POSID,a.DT,b.POS_Desc,a.Bill_No,a.Remark,a.Total,a.UID,a.Time,a.AUID,a.DV_Time,a.Tbl  FROM POS_Bill_TRN_DATA a,POS_POS_MST b where a.POSID=b.ID  and a.sts='B' and a.dt>='" + Convert.ToDateTime(dateTimePicker1.Value).ToString("yyyy/MM/dd") + "' and a.dt<='" + Convert.ToDateTime(dateTimePicker2.Value).ToString("yyyy/MM/dd") + "' order by a.dt,a.Bill_no", global::Restaurant.@global.conn);
                        else
                            da = new SqlDataAdapter("SELECT a.POSID,a.DT,b.POS_Desc,a.Bill_No,a.Remark,a.Total,a.UID,a.Time,a.AUID,a.DV_Time,a.Tbl  FROM POS_Bill_TRN_DATA a,POS_POS_MST b where a.POSID=b.ID  and a.sts='B' and a.dt>='" + Convert.ToDateTime(dateTimePicker1.Value).ToString("yyyy/MM/dd") + "' and a.dt<='" + Convert.ToDateTime(dateTimePicker2.Value).ToString("yyyy/MM/dd") + "' and a.POSID=@posid  order by a.dt,a.Bill_no", global::Restaurant.@global.conn);
                        AddFilterParameters(da);
                        // Fills an unnamed table at index 0.
                        da.Fill(ds);
                        if (ds.Tables[0].Rows.Count > 0)
                            this.progressBar1.Maximum = ds.Tables[0].Rows.Count;
                        // The same nested expansion as the cancellation detail: one query for a
                        // bill's orders, then one per order for its item lines.
                        foreach (DataRow dr1 in ds.Tables[0].Rows)
                        {
                            progressBar1.Value = progressBar1.Value + 1;
                            SqlDataAdapter da1 = new SqlDataAdapter("select Order_No from POS_Order_Trn_DATA where DT='" + Convert.ToDateTime(dr1["DT"]).ToString("yyyy/MM/dd") + "' and Bill_No=@billno and POSID=@posid", global::Restaurant.@global.conn);
                            da1.SelectCommand.Parameters.AddWithValue("@billno", dr1["Bill_No"].ToString());
                            da1.SelectCommand.Parameters.AddWithValue("@posid", dr1["POSID"].ToString());
                            DataSet ds2 = new DataSet();
                            da1.Fill(ds2);
                            // This loop has no branch for a bill with no orders, so such a bill
                            // adds no row here.
                            foreach (DataRow dr2 in ds2.Tables[0].Rows)
                            {
                                // Item lines of the order, with master descriptions.
                                SqlDataAdapter da2 = new SqlDataAdapter("select ITEMID,Item_Desc,Item_Qty,Item_Rate,s_no from POS_ITEM_TRN_DATA a,POS_ITEM_MST b where a.ITEMID=b.ID and DT='" + Convert.ToDateTime(dr1["DT"]).ToString("yyyy/MM/dd") + "' and Order_No=@orderno and POSID=@posid", global::Restaurant.@global.conn);
                                da2.SelectCommand.Parameters.AddWithValue("@orderno", dr2["Order_No"].ToString());
                                da2.SelectCommand.Parameters.AddWithValue("@posid", dr1["POSID"].ToString());
                                DataSet ds3 = new DataSet();
                                da2.Fill(ds3);
                                foreach (DataRow dr3 in ds3.Tables[0].Rows)
                                {
                                    DataRow dr4 = dt.NewRow();
                                    dr4["DT"] = Convert.ToDateTime(dr1["DT"]);
                                    dr4["POS_Desc"] = dr1["Pos_Desc"].ToString();
                                    dr4["Bill_No"] = dr1["Bill_No"].ToString();
                                    dr4["Remark"] = dr1["Remark"].ToString();
                                    dr4["Item_Code"] = dr3["ItemID"].ToString();
                                    dr4["Item_Desc"] = dr3["Item_Desc"].ToString();
                                    dr4["Item_Qty"] = Convert.ToDouble(dr3["Item_Qty"].ToString());
                                    dr4["Item_Rate"] = Convert.ToDouble(dr3["Item_Rate"].ToString());
                                    dr4["Total"] = Convert.ToDouble(dr1["Total"].ToString());
                                    dr4["UID"] = findusername(dr1["UID"].ToString());
                                    dr4["Time"] = Convert.ToDateTime(dr1["Time"].ToString());
                                    dr4["AUID"] = dr1["AUID"].ToString();
                                    if (dr1["DV_Time"].ToString() != "")
                                        dr4["DV_Time"] = dr1["DV_Time"].ToString();
                                    dr4["s_no"] = Convert.ToInt32(dr3["s_no"].ToString());
                                    dr4["Tbl"] = dr1["Tbl"].ToString();
                                    dt.Rows.Add(dr4);
                                }
                            }
                        }
                        // The expanded pending rows become the main data.
                        crp1.SetDataSource(dt);
                        ds1 = new DataSet();
                        ds1 = @global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
                        da.Fill(ds1);
                        crp1.Subreports[0].SetDataSource(ds1.Tables[0]);
                        CrystalDecisions.CrystalReports.Engine.FormulaFieldDefinition formulatxt1;
                        formulatxt1 = crp1.DataDefinition.FormulaFields["header"];
                        formulatxt1.Text = "'Pending Bill Report(Detail) from " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " to " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + "'";
                        // 'flag' is set to 'P' here as in the summary.
                        crp1.DataDefinition.FormulaFields["flag"].Text = "'P'";
                        @global.objmain.showReportViewer(crp1);
                    }
                }
                else if (@global.objmain.Get_reportflag() == "DISBILL")
                {
                    // DISBILL covers discounted bills: bills whose bill-level DISC is not zero.
                    ReportDocument crp1 = new ReportDocument();
                    SqlCommand cmd = new SqlCommand();

                    string sql, sql1, sql2;
                    sql = "";
                    sql1 = "";
                    sql2 = "";
                    if (optSummary.Checked)
                    {
                        // The discounted summary layout, filled straight from SQL.
                        crp1.Load(Application.StartupPath + "/RPT/RERP_DISCOUNT_BILL_SUMMARY.rpt");
                        DataSet ds = new DataSet();
                        DataSet ds1 = new DataSet();
                        SqlDataAdapter da;
                        // The constants after Remark fill the item positions ('', '', 0, 0) and
                        // the serial (1) before the header's totals, users, times and DISC.
                        if (cbopos.Text == "")
                            da = new SqlDataAdapter("SELECT a.DT,b.POS_Desc,a.Bill_No,a.Remark,'','',0,0,a.Total,1,a.UID,a.Time,a.AUID,a.DV_Time,a.DISC FROM POS_BILL_TRN_DATA a,POS_POS_MST b where a.POSID=b.ID and disc<>0 and a.dt>='" + Convert.ToDateTime(dateTimePicker1.Value).ToString("yyyy/MM/dd") + "' and a.dt<='" + Convert.ToDateTime(dateTimePicker2.Value).ToString("yyyy/MM/dd") + "' order by a.dt,a.Bill_no", global::Restaurant.@global.conn);
                        else
                            da = new SqlDataAdapter("SELECT a.DT,b.POS_Desc,a.Bill_No,a.Remark,'','',0,0,a.Total,1,a.UID,a.Time,a.AUID,a.DV_Time,a.DISC  FROM POS_BILL_TRN_ALL a,POS_POS_MST b where a.POSID=b.ID and  disc<>0 and a.dt>='" + Convert.ToDateTime(dateTimePicker1.Value).ToString("yyyy/MM/dd") + "' and a.dt<='" + Convert.ToDateTime(dateTimePicker2.Value).ToString("yyyy/MM/dd") + "' and a.POSID=@posid  order by a.dt,a.Bill_no", global::Restaurant.@global.conn);
                        AddFilterParameters(da);
                        da.SelectCommand.CommandTimeout = 120;
                        da.Fill(ds, "CompReport");
                        crp1.SetDataSource(ds);
                        ds1 = new DataSet();
                        ds1 = @global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
                        da.Fill(ds1);
                        crp1.Subreports[0].SetDataSource(ds1.Tables[0]);
                        CrystalDecisions.CrystalReports.Engine.FormulaFieldDefinition formulatxt1;
                        formulatxt1 = crp1.DataDefinition.FormulaFields["header"];
                        formulatxt1.Text = "'Discounted Bill Report(Summary) from " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " to " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + "'";
                        @global.objmain.showReportViewer(crp1);
                    }
                    else
                    {
                        // The discounted detail expands each bill into item lines, adding discount
                        // columns.
                        crp1.Load(Application.StartupPath + "/RPT/rerP_DISCOUNT_BILL_DETAIL.rpt");
                        DataSet ds = new DataSet(); DataSet ds1 = new DataSet(); SqlDataAdapter da; DataTable dt = new DataTable("CompReport");
                        dt.Columns.Add("DT", typeof(System.DateTime));
                        dt.Columns.Add("POS_Desc", typeof(string));
                        dt.Columns.Add("Bill_No", typeof(string));
                        dt.Columns.Add("Remark", typeof(string));
                        dt.Columns.Add("Item_Code", typeof(string));
                        dt.Columns.Add("Item_Desc", typeof(string));
                        dt.Columns.Add("Item_Qty", typeof(double));
                        dt.Columns.Add("Item_Rate", typeof(double));
                        dt.Columns.Add("Total", typeof(double));
                        dt.Columns.Add("s_no", typeof(int));
                        dt.Columns.Add("UID", typeof(string));
                        dt.Columns.Add("Time", typeof(System.DateTime));
                        dt.Columns.Add("AUID", typeof(string));
                        dt.Columns.Add("DV_Time", typeof(System.DateTime));
                        // DISC is the bill-level discount, ITEM_DISC the line's own discount, and
                        // ITEMDISCREMARK takes the line's COMP_TYPE text.
                        dt.Columns.Add("DISC", typeof(double));
                        dt.Columns.Add("ITEM_DISC", typeof(double));
                        dt.Columns.Add("ITEMDISCREMARK", typeof(string));

                        // Bill headers with a non-zero discount, including POSID for the nested
                        // lookups.
                        if (cbopos.Text == "")
                            da = new SqlDataAdapter("SELECT a.POSID,a.DT,b.POS_Desc,a.Bill_No,a.Remark,a.Total,a.UID,a.Time,a.AUID,a.DV_Time,a.DISC  FROM POS_Bill_TRN_DATA a,POS_POS_MST b where a.POSID=b.ID  and a.DISC<>0 and a.dt>='" + Convert.ToDateTime(dateTimePicker1.Value).ToString("yyyy/MM/dd") + "' and a.dt<='" + Convert.ToDateTime(dateTimePicker2.Value).ToString("yyyy/MM/dd") + "' order by a.dt,a.Bill_no", global::Restaurant.@global.conn);
                        else
                            da = new SqlDataAdapter("SELECT a.POSID,a.DT,b.POS_Desc,a.Bill_No,a.Remark,a.Total,a.UID,a.Time,a.AUID,a.DV_Time,a.DISC  FROM POS_Bill_TRN_DATA a,POS_POS_MST b where a.POSID=b.ID  and a.DISC<>0 and a.dt>='" + Convert.ToDateTime(dateTimePicker1.Value).ToString("yyyy/MM/dd") + "' and a.dt<='" + Convert.ToDateTime(dateTimePicker2.Value).ToString("yyyy/MM/dd") + "' and a.POSID=@posid  order by a.dt,a.Bill_no", global::Restaurant.@global.conn);
                        AddFilterParameters(da);
                        da.Fill(ds);
                        if (ds.Tables[0].Rows.Count > 0)
                            this.progressBar1.Maximum = ds.Tables[0].Rows.Count;
                        // One order query per bill and one item query per order, as in the
                        // cancellation detail. A bill with no orders adds no row.
                        foreach (DataRow dr1 in ds.Tables[0].Rows)
                        {
                            progressBar1.Value = progressBar1.Value + 1;
                            SqlDataAdapter da1 = new SqlDataAdapter("select Order_No from POS_Order_Trn_DATA where DT='" + Convert.ToDateTime(dr1["DT"]).ToString("yyyy/MM/dd") + "' and Bill_No=@billno and POSID=@posid", global::Restaurant.@global.conn);
                            da1.SelectCommand.Parameters.AddWithValue("@billno", dr1["Bill_No"].ToString());
                            da1.SelectCommand.Parameters.AddWithValue("@posid", dr1["POSID"].ToString());
                            DataSet ds2 = new DataSet();
                            da1.Fill(ds2);
                            foreach (DataRow dr2 in ds2.Tables[0].Rows)
                            {
                                // Item lines also bring ITEM_DISC and COMP_TYPE. Every line of a
                                // discounted bill is listed, including lines with no discount of
                                // their own.
                                SqlDataAdapter da2 = new SqlDataAdapter("select ITEMID,Item_Desc,Item_Qty,Item_Rate,s_no,a.ITEM_DISC,a.COMP_TYPE from POS_ITEM_TRN_DATA a, POS_ITEM_MST b where a.ITEMID=b.ID and DT='" + Convert.ToDateTime(dr1["DT"]).ToString("yyyy/MM/dd") + "' and Order_No=@orderno and POSID=@posid", global::Restaurant.@global.conn);
                                da2.SelectCommand.Parameters.AddWithValue("@orderno", dr2["Order_No"].ToString());
                                da2.SelectCommand.Parameters.AddWithValue("@posid", dr1["POSID"].ToString());
                                DataSet ds3 = new DataSet();
                                da2.Fill(ds3);
                                foreach (DataRow dr3 in ds3.Tables[0].Rows)
                                {
                                    DataRow dr4 = dt.NewRow();
                                    dr4["DT"] = Convert.ToDateTime(dr1["DT"]);
                                    dr4["POS_Desc"] = dr1["Pos_Desc"].ToString();
                                    dr4["Bill_No"] = dr1["Bill_No"].ToString();
                                    dr4["Remark"] = dr1["Remark"].ToString();
                                    dr4["Item_Code"] = dr3["ITEMID"].ToString();
                                    dr4["Item_Desc"] = dr3["Item_Desc"].ToString();
                                    dr4["Item_Qty"] = Convert.ToDouble(dr3["Item_Qty"].ToString());
                                    dr4["Item_Rate"] = Convert.ToDouble(dr3["Item_Rate"].ToString());
                                    // Total is the bill total, repeated on each line.
                                    dr4["Total"] = Convert.ToDouble(dr1["Total"].ToString());
                                    dr4["UID"] = findusername(dr1["UID"].ToString());
                                    dr4["Time"] = Convert.ToDateTime(dr1["Time"].ToString());
                                    dr4["AUID"] = findusername(dr1["AUID"].ToString());
                                    if (dr1["DV_Time"].ToString() != "")
                                        dr4["DV_Time"] = dr1["DV_Time"].ToString();
                                    dr4["s_no"] = Convert.ToInt32(dr3["s_no"].ToString());
                                    // The discount strings are parsed into the double columns; a
                                    // null item discount becomes an empty string and would fail to
                                    // parse.
                                    dr4["DISC"] = dr1["DISC"].ToString();
                                    dr4["ITEM_DISC"] = dr3["ITEM_DISC"].ToString();
                                    dr4["ITEMDISCREMARK"] = dr3["COMP_TYPE"].ToString();
                                    dt.Rows.Add(dr4);
                                }
                            }
                        }
                        // The expanded discount rows become the main data.
                        crp1.SetDataSource(dt);
                        ds1 = new DataSet();
                        ds1 = @global.GetDataset("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", "tbl");
                        da.Fill(ds1);
                        crp1.Subreports[0].SetDataSource(ds1.Tables[0]);
                        CrystalDecisions.CrystalReports.Engine.FormulaFieldDefinition formulatxt1;
                        formulatxt1 = crp1.DataDefinition.FormulaFields["header"];
                        formulatxt1.Text = "'Discounted Bill Report(Detail) from " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " to " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + "'";
                        @global.objmain.showReportViewer(crp1);
                    }
                }
                // The wait cursor ends after the selected branch has shown its report.
                Cursor.Current = Cursors.Default;
            }
            catch (Exception ex)
            {
                // Restores the cursor first so the error box is not shown under a wait cursor.
                Cursor.Current = Cursors.Default;
                // Shows only the exception message, with the caption "Error"; the stack trace and
                // the exception type are not shown.
                MessageBox.Show(ex.Message.ToString(), "Error");
            }
        }
	}
}
