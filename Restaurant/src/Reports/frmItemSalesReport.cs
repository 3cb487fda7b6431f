/*
 * Builds one of three Crystal Reports on point-of-sale item lines, chosen by ReportFlag: item
 * sales, item-wise tax collection or item profit. Load sets the caption, binds the outlet combo to
 * POS_POS_MST, seeds the date pickers from the system date and may lock them to a single day. The
 * option and help buttons set the range labels and the from and to ID texts. OK then picks, for
 * the active report, one of sixteen SQL variants from the range option, from whether a from ID is
 * given and from whether an outlet is given. Each fetched line becomes one row of a hand-built
 * DataTable, with names filled in by per-row lookups on the shared global.conn. That table, a
 * company subreport and a header formula then go to showReportViewer.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.SqlClient;
using CrystalDecisions.CrystalReports.Engine;
using Restaurant.Reports;

namespace Restaurant.Reports
{
    public partial class frmItemSalesReport : Form
    {
        /// <summary>
        /// Selects the report built by OK: "I" item sales, "T" item tax collection, "M" item
        /// profit. Any other value leaves the form with its designer caption, and OK builds
        /// nothing.
        /// </summary>
        public string ReportFlag = "";
        public frmItemSalesReport()
        {
            // ReportFlag is a public field that Load and btnok_Click both read. The caller
            // therefore sets it after construction and before showing the form. A later change
            // alters what OK builds, but not the caption or the visibility of the summary box.
            InitializeComponent();
        }

        /// <summary>
        /// Closes at once, without the Yes/No prompt that the Escape key raises in
        /// frmItemSalesReport_KeyPress.
        /// </summary>
        private void btnclose_Click(object sender, EventArgs e)
        {
            Close();
        }
        /// <summary>
        /// Both bitmaps are sized from btnclose. This works because the designer gives btnok and
        /// btnclose the same 100x44 size.
        /// </summary>
        private void ColorButton()
        {
            // This bitmap becomes the OK button's background and is not disposed here, because the
            // button keeps drawing it for as long as the form is shown.
            Bitmap oImg = new Bitmap(this.btnclose.Width, this.btnclose.Height);

            // Only the Graphics object is disposed after drawing. Disposing oImg instead would
            // leave the button holding a disposed image.
            using (Graphics oGraphic = Graphics.FromImage(oImg))
            {
                // The rectangle covers the whole bitmap, so the gradient fills every pixel of the
                // button background with no uncovered border.
                Rectangle oRectangle = new Rectangle(0, 0, oImg.Width, oImg.Height);

                // Vertical mode blends from the first configured button color at the top edge to
                // the second at the bottom.
                using (System.Drawing.Drawing2D.LinearGradientBrush oLinearGradientBrush = new System.Drawing.Drawing2D.LinearGradientBrush(oRectangle, global.objmain.Get_btnbackcolor1(), global.objmain.Get_btnbackcolor2(), System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                {
                    oGraphic.FillRectangle(oLinearGradientBrush, oRectangle);
                }
            }

            // The gradient is drawn into the bitmap before assignment, so the button never shows a
            // blank image in between.
            this.btnok.BackgroundImage = oImg;

            // The text color comes from the same configuration as the gradient, so the caption can
            // be kept readable against whatever two colors are set.
            this.btnok.ForeColor = global.objmain.Get_btnForecolor();



            // The close button needs its own bitmap, since each button keeps its own background
            // image.
            Bitmap oImg1 = new Bitmap(this.btnclose.Width, this.btnclose.Height);

            using (Graphics oGraphic1 = Graphics.FromImage(oImg1))
            {
                Rectangle oRectangle1 = new Rectangle(0, 0, oImg1.Width, oImg1.Height);

                // Unlike the OK button, the close button uses a fixed red to dark red blend, so
                // its look does not follow the configured button colors.
                using (System.Drawing.Drawing2D.LinearGradientBrush oLinearGradientBrush1 = new System.Drawing.Drawing2D.LinearGradientBrush(oRectangle1, Color.Red, Color.DarkRed, System.Drawing.Drawing2D.LinearGradientMode.Vertical))
                {
                    oGraphic1.FillRectangle(oLinearGradientBrush1, oRectangle1);
                }
            }



            // As with the OK button, the bitmap is kept alive by the button and is not disposed.
            this.btnclose.BackgroundImage = oImg1;



            // White text is fixed to match the fixed red gradient behind it.
            this.btnclose.ForeColor = Color.White; ;

        }



        private void frmItemSalesReport_Load(object sender, EventArgs e)
        {

            global.setFormLabel(this);
            // The three flag tests are separate ifs and at most one can match. "T" and "M" replace
            // the designer caption, while "I" keeps it.
            if (ReportFlag == "T")
            {
                this.Text = "Item Wise Tax Collection";
            }
            if (ReportFlag == "M")
            {
                this.Text = "Item Profit Analysis Report";
            }
            // The summary check box and chcomboitem are shown only for item sales. The item sales
            // branch is also the only part of btnok_Click that reads chksummary.
            if (ReportFlag == "I")
            {
                chksummary.Visible = true;
                chcomboitem.Visible = true;
            }
            // The outlet list is not filtered by property here, while the help button's list is.
            SqlDataAdapter da = new SqlDataAdapter("select ID,POS_DESC from POS_POS_MST order by ID",global.conn);
            // The outlet list is read once, when the form loads. Outlets added later appear only
            // after the form is opened again.
            DataTable dt=new DataTable();
            da.Fill(dt);
            // The DataTable becomes the combo's list, one entry per POS_POS_MST row in ID order.
            cbopos.DataSource=dt;
            // DisplayMember shows POS_DESC, while ValueMember makes SelectedValue return the ID.
            // That ID is what every query in btnok_Click sends as @pos.
            cbopos.DisplayMember="POS_DESC";
            cbopos.ValueMember="ID";
            // The text is cleared after binding so that no outlet starts selected. An empty outlet
            // text is what every query branch reads as "all outlets".
            cbopos.Text = "";
            // The from date starts as day 1 of the system date's month and year, built from
            // those numbers so it does not depend on the current culture's date format.
            dateTimePicker1.Value =new DateTime(Convert.ToDateTime(global.objmain.Get_SYSDATE()).Year, Convert.ToDateTime(global.objmain.Get_SYSDATE()).Month, 1);
            // The to date is the system date from global.objmain, not the PC clock. For example, a
            // system date on the 15th of a month gives a starting range from the 1st to the 15th.
            dateTimePicker2.Value = global.objmain.Get_SYSDATE();
            // Users without admin rights and without this report-date right cannot pick a range.
            // Both pickers are disabled and the from date is set equal to the to date, which
            // limits them to the system date only.
            if (!global.objmain.Get_AdminRights())
            {
                if (!global.objmain.Get_UserRight(global.objmain.GetUID(), "RD", "S", "AD"))
                {
                    dateTimePicker1.Enabled = false;
                    dateTimePicker2.Enabled = false;
                    // Copying the to value into the from value collapses the range to one day. The
                    // queries format both pickers as yyyy/MM/dd, so any time part of the value has
                    // no effect.
                    dateTimePicker1.Value = dateTimePicker2.Value;
                }
            }
            // Operation types "O" and "G" relabel the kitchen option as genre. The help buttons
            // and the cost lookup in the profit report check the same two values.
            if(global.objmain.Get_OperationType()=="O" ||global.objmain.Get_OperationType()=="G")
                 optKitchen.Text="Genre Wise";
            // This check is separate from the user-right check above, so either condition alone is
            // enough to lock non-admins to a single day.
            if (!global.objmain.Get_AdminRights())
            {
                if (global.ReportDateLock)
                {
                    dateTimePicker1.Enabled = false;
                    dateTimePicker2.Enabled = false;
                    dateTimePicker1.Value = dateTimePicker2.Value;
                }
            }
            // The buttons are colored last, once InitializeComponent has given btnclose the size
            // that ColorButton reads for both bitmaps.
            ColorButton();
        }

        /// <summary>
        /// Any drawing error in the gradient background is swallowed, so painting never raises an
        /// error to the user.
        /// </summary>
        private void frmItemSalesReport_Paint(object sender, PaintEventArgs e)
        {
            // An empty client rectangle, as when the form is minimized, makes the
            // LinearGradientBrush constructor throw. That is one of the cases the empty catch
            // absorbs.
            try
            {
                // An angle of 90 degrees runs the blend from the top edge to the bottom, from the
                // first form color to the second.
                using (System.Drawing.Drawing2D.LinearGradientBrush brush = new System.Drawing.Drawing2D.LinearGradientBrush(this.ClientRectangle, global.objmain.Get_FormBackColor1(), global.objmain.Get_FormBackColor2(), 90f))
                {
                    e.Graphics.FillRectangle(brush, this.ClientRectangle);
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// CheckedChanged also fires on the button that is being unchecked, so the Checked test
        /// keeps only the newly selected option's labels. Switching options does not clear txtfrom
        /// or txtto. A code picked under one option is then compared against the IDs of the next
        /// option.
        /// </summary>
        private void optItem_CheckedChanged(object sender, EventArgs e)
        {
            if(optItem.Checked )
            {
                lblFrom.Text="From Item";
                lblTo.Text="TO Item";
            }
        }

        /// <summary>
        /// In btnok_Click this option filters on the item master's CATID and groups rows with
        /// findcategoryname. The labels call that level a sub category.
        /// </summary>
        private void optCategory_CheckedChanged(object sender, EventArgs e)
        {
            if (optCategory.Checked)
            {
                lblFrom.Text = "From Sub Category";
                lblTo.Text = "TO Sub Category";
            }
        }

        /// <summary>
        /// In btnok_Click this option filters through POS_CAT_MST.GrpID and groups rows with
        /// findgroupname. The labels call that level a category.
        /// </summary>
        private void optGroup_CheckedChanged(object sender, EventArgs e)
        {
            if (optGroup.Checked)
            {
                lblFrom.Text = "From Category";
                lblTo.Text = "TO Category";
            }
        }

        /// <summary>
        /// These labels keep the kitchen wording even when Load has relabeled the option as genre
        /// for operation types "O" and "G".
        /// </summary>
        private void optKitchen_CheckedChanged(object sender, EventArgs e)
        {
            if (optKitchen.Checked)
            {
                lblFrom.Text = "From Kitchen";
                lblTo.Text = "TO Kitchen";
            }
        }

        /// <summary>
        /// ExecuteScalar returns null when no outlet matches. Calling ToString on it then throws,
        /// and the catch in btnok_Click shows that as an error message.
        /// </summary>
        private string findposname(string code)
        {
            // The command is given global.conn directly and is not opened here, so the connection
            // must already be open when the row loop calls this.
            SqlCommand cmd = new SqlCommand();
            cmd.CommandText = "Select POS_DESC from POS_POS_MST where ID=@code";
            // The code is the POSID text of a transaction row, bound as a parameter rather than
            // written into the SQL.
            cmd.Parameters.AddWithValue("@code", code);
            cmd.Connection = global.conn;
            // ExecuteScalar needs global.conn to be open. During the row loop the connection is
            // free, because da.Fill has finished reading before the loop starts.
            string name = cmd.ExecuteScalar().ToString();
            return name;

        }
         /// <summary>
         /// Returns an empty string when the id has no row. The reader is disposed before the
         /// command, so the shared connection is free for the next query in the row loop.
         /// </summary>
         private string findgroupname(string item)
        {
            // desc starts empty so that a missing group row yields an empty group value instead of
            // an error.
            string desc="";          
            SqlCommand cmd = new SqlCommand();
            // Only the first row is read. A group ID matching several rows gives whichever the
            // server returns first.
            cmd.CommandText = "select grp_desc from POS_GROUP_MST c where c.ID=@item";
            cmd.Parameters.AddWithValue("@item", item);
            cmd.Connection = global.conn;

            SqlDataReader reader;
            // ExecuteReader does not open the connection itself, so global.conn must already be
            // open.
            reader = cmd.ExecuteReader();
            if (reader.Read())
            {
                // The column is read as grp_Desc, while the query names it grp_desc. The reader's
                // name lookup falls back to a case-insensitive match, so both spellings find it.
                desc = reader["grp_Desc"].ToString();
            }
            // Disposing the reader before returning releases global.conn. Otherwise the next
            // command on the same connection could fail while this reader is still open.
            reader.Dispose();
            cmd.Dispose();
            return desc;


        }
         /// <summary>
         /// The sub-category is found through the item's CATID rather than from the transaction
         /// row. An item with no matching category gives an empty string.
         /// </summary>
         private string findcategoryname(string item)
         {
             string desc = "";
             SqlCommand cmd = new SqlCommand();
             // The comma join on a.CATID = b.ID links the item to its sub-category. An item whose
             // CATID has no POS_CAT_MST row returns no row.
             cmd.CommandText = "select cat_desc from POS_ITEM_MST a,POS_CAT_MST b where a.CATID =b.ID  and a.ID=@item";
             cmd.Parameters.AddWithValue("@item", item);
             cmd.Connection = global.conn;
             SqlDataReader reader;
             reader = cmd.ExecuteReader();
             if (reader.Read())
             {
                 desc = reader["cat_desc"].ToString();
             }
             // As in findgroupname, the reader is closed before returning so the next per-row
             // lookup can use the connection.
             reader.Dispose();
             cmd.Dispose();
             return desc;


         }
         /// <summary>
         /// The kitchen is found through the item's KITID. An empty string is returned when there
         /// is no match.
         /// </summary>
         private string findkitchenname(string item)
         {
             string desc = "";
             SqlCommand cmd = new SqlCommand();
             // Same pattern as findcategoryname, joining POS_ITEM_MST to POS_kit_MST through
             // KITID.
             cmd.CommandText = "select kit_desc from POS_ITEM_MST a,POS_kit_MST b where a.KITID =b.ID  and a.ID=@item";
             cmd.Parameters.AddWithValue("@item", item);
             cmd.Connection = global.conn;
             SqlDataReader reader;
             reader = cmd.ExecuteReader();
             if (reader.Read())
             {
                 desc = reader["kit_desc"].ToString();
             }
             reader.Dispose();
             cmd.Dispose();
             return desc;


         }

         /// <summary>
         /// Open items carry a per-order description instead of the master one. The key is outlet,
         /// date (sent as a yyyy/MM/dd string), order number and line number. With several matching
         /// rows the last one read wins; with none the name is empty. The itemid argument is not
         /// used in the lookup.
         /// </summary>
         private string finditemname(string orderno, string itemid, string pos, DateTime dt, string sno)
         {
             string desc = "";
             // Only Item_Desc is selected. The caller has already checked Item_Open before
             // calling, so this runs only for open items.
             SqlDataAdapter da = new SqlDataAdapter("select Item_Desc from Pos_Item_Deviation where Posid=@pos and dt=@dt and Order_No=@orderno and s_No=@sno ", global.conn);
             da.SelectCommand.Parameters.AddWithValue("@pos", pos);
             da.SelectCommand.Parameters.AddWithValue("@dt", Convert.ToDateTime(dt).ToString("yyyy/MM/dd"));
             da.SelectCommand.Parameters.AddWithValue("@orderno", orderno);
             da.SelectCommand.Parameters.AddWithValue("@sno", sno);
             DataSet dsitem = new DataSet();
             // Fill opens global.conn itself if it is closed and leaves it as it found it, unlike
             // the reader-based lookups above.
             da.Fill(dsitem, "tbl");
             // For two matching rows "A" then "B", desc ends as "B". An empty table leaves the
             // loop unentered and the name empty.
             foreach (DataRow row in dsitem.Tables[0].Rows)
             {
                 desc = row["Item_Desc"].ToString();
             }

             return desc;

         }



        /// <summary>
        /// Every branch ends with showReportViewer as its last step, and any exception before that
        /// lands in the single catch below. A failed step therefore shows an error message instead
        /// of a half-filled report.
        /// </summary>
        private void btnok_Click(object sender, EventArgs e)
        {

            try
            {
                // The wait cursor is set before any query runs, because the per-row lookup loops
                // can take a while on large ranges.
                Cursor.Current = Cursors.WaitCursor;
                #region itemsaleswithdevation
                if (ReportFlag == "I")
                {


                    // The table is built by hand, one column per report field. The quantity and
                    // value columns are typed double so numbers reach the report as numbers rather
                    // than text.
                    DataTable dttab = new DataTable("ItemSalesReport");
                    dttab.Clear();
                    dttab.Columns.Add("Property", typeof(string));
                    dttab.Columns.Add("POS", typeof(string));
                    dttab.Columns.Add("ItemCode", typeof(string));
                    dttab.Columns.Add("ItemName", typeof(string));
                    dttab.Columns.Add("SaleQty", typeof(double));
                    dttab.Columns.Add("SaleValue", typeof(double));
                    dttab.Columns.Add("CompQty", typeof(double));
                    dttab.Columns.Add("CompValue", typeof(double));
                    dttab.Columns.Add("groupvalue", typeof(string));
                    DataRow dr;
                    // Both layouts receive the same table, subreports and formulas. optDetail only
                    // decides which layout is used.
                    CrystalDecisions.CrystalReports.Engine.ReportDocument cryrpt = new ReportDocument();
                    if (optDetail.Checked)
                        cryrpt = new RERP_ITEM_SALES();
                    else
                        cryrpt = new RERP_ITEM_SALES_CONSOLIDATED();
                    DataSet ds = new DataSet();
                    // da starts with no select command. One of the four range options must be
                    // checked, or adding the parameters below throws and the catch shows the
                    // message.
                    SqlDataAdapter da = new SqlDataAdapter();

                    // Each range option picks one of four queries from two tests. An empty
                    // from-text drops the range filter, and the to-text is then ignored. An empty
                    // outlet text drops the @pos filter. Line value = qty*rate less the percentage
                    // discount, e.g. 2 x 50 at 10% gives 100 - 10 = 90.
                    if (this.optItem.Checked)
                    {
                        // Each inner if/else picks by outlet, and the outer else belongs to the
                        // txtfrom test. The four adapters therefore cover: no range and no outlet;
                        // no range with an outlet; a range with no outlet; both. Every variant
                        // joins the line to its order on outlet, order number, property and date,
                        // and to the item master for ITEM_DESC and Item_Open.
                        if (txtfrom.Text == "")
                            if (cbopos.Text == "")
                                da = new SqlDataAdapter("SELECT a.Property_ID,a.POSID,a.ITEMID,c.ITEM_DESC,a.ITEM_QTY,a.ITEM_QTY*a.ITEM_RATE-a.ITEM_QTY*a.ITEM_RATE*a.ITEM_DISC/100 as amt,b.STS,c.Item_Open,a.Order_No,a.ItemID,a.S_No,a.DT FROM POS_ITEM_TRN_data a,POS_ORDER_TRN_data b,POS_ITEM_MST c where a.ITEMID=c.ID and  b.sts<>'C' and  a.POSID=b.POSID and a.ORDER_NO=b.ORDER_NO and a.Property_ID=b.Property_ID and a.dt=b.dt and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and b.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and b.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and b.sts not in('C') and a.Property_ID=" + global.objmain.Get_PropertyId() + " ", global.conn);
                            else
                                da = new SqlDataAdapter("SELECT a.Property_ID,a.POSID,a.ITEMID,c.ITEM_DESC,a.ITEM_QTY,a.ITEM_QTY*a.ITEM_RATE-a.ITEM_QTY*a.ITEM_RATE*a.ITEM_DISC/100 as amt,b.STS,c.Item_Open,a.Order_No,a.ItemID,a.S_No,a.DT FROM POS_ITEM_TRN_data a,POS_ORDER_TRN_data b,POS_ITEM_MST c where  a.ITEMID=c.ID and  b.sts<>'C' and  a.POSID=b.POSID and a.ORDER_NO=b.ORDER_NO and a.Property_ID=b.Property_ID and a.dt=b.dt and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and b.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and b.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and b.sts not in('C') and a.Property_ID=" + global.objmain.Get_PropertyId() + " and a.POSID=@pos", global.conn);
                        else
                            if (cbopos.Text == "")
                                da = new SqlDataAdapter("SELECT a.Property_ID,a.POSID,a.ITEMID,c.ITEM_DESC,a.ITEM_QTY,a.ITEM_QTY*a.ITEM_RATE-a.ITEM_QTY*a.ITEM_RATE*a.ITEM_DISC/100 as amt,b.STS,c.Item_Open,a.Order_No,a.ItemID,a.S_No,a.DT FROM POS_ITEM_TRN_DATA a,POS_ORDER_TRN_DATA b,POS_ITEM_MST c where a.ITEMID=c.ID and  a.ItemID>=@from and a.ItemID<=@to and b.sts<>'C' and  a.POSID=b.POSID and a.ORDER_NO=b.ORDER_NO and a.Property_ID=b.Property_ID and a.dt=b.dt and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and b.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and b.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and b.sts not in('C') and a.Property_ID=" + global.objmain.Get_PropertyId() + "  ", global.conn);
                            else
                                da = new SqlDataAdapter("SELECT a.Property_ID,a.POSID,a.ITEMID,c.ITEM_DESC,a.ITEM_QTY,a.ITEM_QTY*a.ITEM_RATE-a.ITEM_QTY*a.ITEM_RATE*a.ITEM_DISC/100 as amt,b.STS,c.Item_Open,a.Order_No,a.ItemID,a.S_No,a.DT FROM POS_ITEM_TRN_DATA a,POS_ORDER_TRN_DATA b,POS_ITEM_MST c where  a.ITEMID=c.ID and   a.ItemID>=@from and a.ItemID<=@to and b.sts<>'C' and  a.POSID=b.POSID and a.ORDER_NO=b.ORDER_NO and a.Property_ID=b.Property_ID and a.dt=b.dt and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and b.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and b.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and b.sts not in('C') and a.Property_ID=" + global.objmain.Get_PropertyId() + " and a.POSID=@pos ", global.conn);
                    }
                    else if (optGroup.Checked)
                    {
                        // The category range goes through sub-categories: item -> CATID ->
                        // POS_CAT_MST.GrpID between @from and @to. The bounds are compared as the
                        // typed text.
                        if (txtfrom.Text == "")
                            if (cbopos.Text == "")
                                da = new SqlDataAdapter("SELECT a.Property_ID,a.POSID,a.ITEMID,c.ITEM_DESC,a.ITEM_QTY,a.ITEM_QTY*a.ITEM_RATE-a.ITEM_QTY*a.ITEM_RATE*a.ITEM_DISC/100 as amt,b.STS,a.GRPID,c.Item_Open,a.Order_No,a.ItemID,a.S_No,a.DT FROM POS_ITEM_TRN_DATA a,POS_ORDER_TRN_DATA b,POS_ITEM_MST c where a.ITEMID=c.ID and  b.sts<>'C' and  a.POSID=b.POSID and a.ORDER_NO=b.ORDER_NO and a.Property_ID=b.Property_ID and a.dt=b.dt and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and b.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and b.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and b.sts not in('C') and a.Property_ID=" + global.objmain.Get_PropertyId() + " ", global.conn);
                            else
                                da = new SqlDataAdapter("SELECT a.Property_ID,a.POSID,a.ITEMID,c.ITEM_DESC,a.ITEM_QTY,a.ITEM_QTY*a.ITEM_RATE-a.ITEM_QTY*a.ITEM_RATE*a.ITEM_DISC/100 as amt,b.STS,a.GRPID,c.Item_Open,a.Order_No,a.ItemID,a.S_No,a.DT FROM POS_ITEM_TRN_data a,POS_ORDER_TRN_data b,POS_ITEM_MST c  where  a.ITEMID=c.ID and  b.sts<>'C' and  a.POSID=b.POSID and a.ORDER_NO=b.ORDER_NO and a.Property_ID=b.Property_ID and a.dt=b.dt and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and b.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and b.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and b.sts not in('C') and a.Property_ID=" + global.objmain.Get_PropertyId() + " and a.POSID=@pos", global.conn);
                        else
                            if (cbopos.Text == "")
                                da = new SqlDataAdapter("SELECT a.Property_ID,a.POSID,a.ITEMID,c.ITEM_DESC,a.ITEM_QTY,a.ITEM_QTY*a.ITEM_RATE-a.ITEM_QTY*a.ITEM_RATE*a.ITEM_DISC/100 as amt,b.STS,a.GRPID,c.Item_Open,a.Order_No,a.ItemID,a.S_No,a.DT FROM POS_ITEM_TRN_DATA a,POS_ORDER_TRN_DATA b,POS_ITEM_MST c  where   a.ITEMID=c.ID and  b.sts<>'C' and   a.POSID=b.POSID and a.ORDER_NO=b.ORDER_NO and a.Property_ID=b.Property_ID and a.dt=b.dt and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and b.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and b.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and b.sts not in('C') and a.Property_ID=" + global.objmain.Get_PropertyId() + " and ItemID in(Select ID from POS_Item_Mst where CATID in(select ID from POS_CAT_MST where GrpID>=@from and GrpID<=@to)) ", global.conn);
                            else
                                da = new SqlDataAdapter("SELECT a.Property_ID,a.POSID,a.ITEMID,c.ITEM_DESC,a.ITEM_QTY,a.ITEM_QTY*a.ITEM_RATE-a.ITEM_QTY*a.ITEM_RATE*a.ITEM_DISC/100 as amt,b.STS,a.GRPID,c.Item_Open,a.Order_No,a.ItemID,a.S_No,a.DT FROM POS_ITEM_TRN_DATA a,POS_ORDER_TRN_DATA b,POS_ITEM_MST c  where   a.ITEMID=c.ID and  b.sts<>'C' and   a.POSID=b.POSID and a.ORDER_NO=b.ORDER_NO and a.Property_ID=b.Property_ID and a.dt=b.dt and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and b.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and b.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and b.sts not in('C') and a.Property_ID=" + global.objmain.Get_PropertyId() + " and a.POSID=@pos  and ItemID in(Select ID from POS_Item_Mst where CATID in(select ID from POS_CAT_MST where GrpID>=@from and GrpID<=@to)) ", global.conn);

                    }
                    else if (optCategory.Checked)
                    {
                        // The sub-category range filters on the item master's CATID between @from
                        // and @to.
                        if (txtfrom.Text == "")
                            if (cbopos.Text == "")
                                da = new SqlDataAdapter("SELECT a.Property_ID,a.POSID,a.ITEMID,c.ITEM_DESC,a.ITEM_QTY,a.ITEM_QTY*a.ITEM_RATE-a.ITEM_QTY*a.ITEM_RATE*a.ITEM_DISC/100 as amt,b.STS,c.Item_Open,a.Order_No,a.ItemID,a.S_No,a.DT FROM POS_ITEM_TRN_DATA a,POS_ORDER_TRN_DATA b,POS_ITEM_MST c  where  a.ITEMID=c.ID and  b.sts<>'C' and  a.POSID=b.POSID and a.ORDER_NO=b.ORDER_NO and a.Property_ID=b.Property_ID and a.dt=b.dt and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and b.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and b.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and b.sts not in('C') and a.Property_ID=" + global.objmain.Get_PropertyId() + " ", global.conn);

                            else
                                da = new SqlDataAdapter("SELECT a.Property_ID,a.POSID,a.ITEMID,c.ITEM_DESC,a.ITEM_QTY,a.ITEM_QTY*a.ITEM_RATE-a.ITEM_QTY*a.ITEM_RATE*a.ITEM_DISC/100 as amt,b.STS,c.Item_Open,a.Order_No,a.ItemID,a.S_No,a.DT FROM POS_ITEM_TRN_DATA a,POS_ORDER_TRN_DATA b,POS_ITEM_MST c  where  a.ITEMID=c.ID and  b.sts<>'C' and  a.POSID=b.POSID and a.ORDER_NO=b.ORDER_NO and a.Property_ID=b.Property_ID and a.dt=b.dt and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and b.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and b.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and b.sts not in('C') and a.Property_ID=" + global.objmain.Get_PropertyId() + " and a.POSID=@pos", global.conn);
                        else
                            if (cbopos.Text == "")
                                da = new SqlDataAdapter("SELECT a.Property_ID,a.POSID,a.ITEMID,c.ITEM_DESC,a.ITEM_QTY,a.ITEM_QTY*a.ITEM_RATE-a.ITEM_QTY*a.ITEM_RATE*a.ITEM_DISC/100 as amt,b.STS,c.Item_Open,a.Order_No,a.ItemID,a.S_No,a.DT FROM POS_ITEM_TRN_data a,POS_ORDER_TRN_data b,POS_ITEM_MST c  where  a.ITEMID=c.ID and  b.sts<>'C' and  a.POSID=b.POSID and a.ORDER_NO=b.ORDER_NO and a.Property_ID=b.Property_ID and a.dt=b.dt and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and b.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and b.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and b.sts not in('C') and a.Property_ID=" + global.objmain.Get_PropertyId() + "  and ITEMID in(Select ID from POS_Item_Mst where CATID >=@from and CATID<=@to)  ", global.conn);
                            else
                                da = new SqlDataAdapter("SELECT a.Property_ID,a.POSID,a.ITEMID,c.ITEM_DESC,a.ITEM_QTY,a.ITEM_QTY*a.ITEM_RATE-a.ITEM_QTY*a.ITEM_RATE*a.ITEM_DISC/100 as amt,b.STS,c.Item_Open,a.Order_No,a.ItemID,a.S_No,a.DT FROM POS_ITEM_TRN_data a,POS_ORDER_TRN_data b,POS_ITEM_MST c  where  a.ITEMID=c.ID and  b.sts<>'C' and  a.POSID=b.POSID and a.ORDER_NO=b.ORDER_NO and a.Property_ID=b.Property_ID and a.dt=b.dt and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and b.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and b.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and b.sts not in('C') and a.Property_ID=" + global.objmain.Get_PropertyId() + " and a.POSID=@pos and ItemID in(Select ID from POS_Item_Mst where CATID >=@from and CATID<=@to)", global.conn);

                    }
                    else if (optKitchen.Checked)
                    {
                        // The kitchen range filters on the item master's KITID between @from and
                        // @to.
                        if (txtfrom.Text == "")
                            if (cbopos.Text == "")
                                da = new SqlDataAdapter("SELECT a.Property_ID,a.POSID,a.ITEMID,c.ITEM_DESC,a.ITEM_QTY,a.ITEM_QTY*a.ITEM_RATE-a.ITEM_QTY*a.ITEM_RATE*a.ITEM_DISC/100 as amt,b.STS,c.Item_Open,a.Order_No,a.ItemID,a.S_No,a.DT FROM POS_ITEM_TRN_data a,POS_ORDER_TRN_data b,POS_ITEM_MST c  where   a.ITEMID=c.ID and  b.sts<>'C' and  a.POSID=b.POSID and a.ORDER_NO=b.ORDER_NO and a.Property_ID=b.Property_ID and a.dt=b.dt and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and b.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and b.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and b.sts not in('C') and a.Property_ID=" + global.objmain.Get_PropertyId() + " ", global.conn);
                            else
                                da = new SqlDataAdapter("SELECT a.Property_ID,a.POSID,a.ITEMID,c.ITEM_DESC,a.ITEM_QTY,a.ITEM_QTY*a.ITEM_RATE-a.ITEM_QTY*a.ITEM_RATE*a.ITEM_DISC/100 as amt,b.STS,c.Item_Open,a.Order_No,a.ItemID,a.S_No,a.DT FROM POS_ITEM_TRN_data a,POS_ORDER_TRN_data b,POS_ITEM_MST c  where   a.ITEMID=c.ID and  b.sts<>'C' and  a.POSID=b.POSID and a.ORDER_NO=b.ORDER_NO and a.Property_ID=b.Property_ID and a.dt=b.dt and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and b.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and b.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and b.sts not in('C') and a.Property_ID=" + global.objmain.Get_PropertyId() + " and a.POSID=@pos", global.conn);
                        else
                            if (cbopos.Text == "")
                                da = new SqlDataAdapter("SELECT a.Property_ID,a.POSID,a.ITEMID,c.ITEM_DESC,a.ITEM_QTY,a.ITEM_QTY*a.ITEM_RATE-a.ITEM_QTY*a.ITEM_RATE*a.ITEM_DISC/100 as amt,b.STS,c.Item_Open,a.Order_No,a.ItemID,a.S_No,a.DT FROM POS_ITEM_TRN_DATA a,POS_ORDER_TRN_DATa b,POS_ITEM_MST c  where   a.ITEMID=c.ID and   b.sts<>'C' and a.POSID=b.POSID and a.ORDER_NO=b.ORDER_NO and a.Property_ID=b.Property_ID and a.dt=b.dt and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and b.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and b.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and b.sts not in('C') and a.Property_ID=" + global.objmain.Get_PropertyId() + " and ItemID in(Select ID from POS_Item_Mst where KITID >=@from and KITID<=@to) ", global.conn);
                            else
                                da = new SqlDataAdapter("SELECT a.Property_ID,a.POSID,a.ITEMID,c.ITEM_DESC,a.ITEM_QTY,a.ITEM_QTY*a.ITEM_RATE-a.ITEM_QTY*a.ITEM_RATE*a.ITEM_DISC/100 as amt,b.STS,c.Item_Open,a.Order_No,a.ItemID,a.S_No,a.DT FROM POS_ITEM_TRN_DATA a,POS_ORDER_TRN_DATA b,POS_ITEM_MST c  where   a.ITEMID=c.ID and   b.sts<>'C' and a.POSID=b.POSID and a.ORDER_NO=b.ORDER_NO and a.Property_ID=b.Property_ID and a.dt=b.dt and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and b.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and b.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and b.sts not in('C') and a.Property_ID=" + global.objmain.Get_PropertyId() + " and a.POSID=@pos  and Itemid in(Select id from POS_Item_Mst where KITID >=@from and KITID<=@to)", global.conn);
                    }
                    // @from and @to are always added, even to queries that do not reference them.
                    // SqlClient accepts unreferenced parameters, so one binding block serves all
                    // variants.
                    da.SelectCommand.Parameters.AddWithValue("@from", txtfrom.Text);
                    // When txtfrom has text, txtto is used as typed, so both bounds need a value.
                    // The range is inclusive at both ends because the queries use >= and <=.
                    da.SelectCommand.Parameters.AddWithValue("@to", txtto.Text);
                    // @pos is added under the same test that chose the query. The value sent is
                    // the bound ID, not the displayed description.
                    if (cbopos.Text != "")
                        da.SelectCommand.Parameters.AddWithValue("@pos", cbopos.SelectedValue.ToString());
                    // Fill reads every matching line into ds.Tables[0] before the loop starts, so
                    // the per-row lookups never overlap this query's reader.
                    da.Fill(ds);
                    // Each transaction line becomes one report row. The outlet name and group name
                    // are looked up per row, so each row costs several extra round trips on the
                    // shared connection.
                    foreach (DataRow row in ds.Tables[0].Rows)
                    {
                        // NewRow gives a row with the table's schema. It only joins dttab when
                        // Rows.Add is called at the end of the iteration.
                        dr = dttab.NewRow();
                        dr["Property"] = row["Property_ID"].ToString();
                        dr["ItemCode"] = row["ITEMID"].ToString();
                        // Item_Open decides where the name comes from. A DBNull in that column
                        // makes Convert.ToBoolean throw, which ends the whole report in the catch.
                        if (Convert.ToBoolean(row["Item_Open"]))
                        {
                            // Open items get their per-order text from finditemname, keyed by this
                            // line's order, outlet, date and S_No.
                            dr["ItemName"] = finditemname(row["Order_No"].ToString(), row["ItemID"].ToString(), row["POSID"].ToString(), Convert.ToDateTime(row["Dt"]), row["S_No"].ToString());
                        }
                        else
                            dr["ItemName"] = row["ITEM_DESC"].ToString();
                        // The outlet name is fetched again for every row, even when many rows
                        // share an outlet, each time through a separate query on global.conn.
                        dr["POS"] = findposname(row["POSID"].ToString());
                        // Orders with status "Q" are reported as complimentary. Their quantity and
                        // value go to CompQty/CompValue and the sale columns are zero. All other
                        // included statuses go the other way round.
                        if (row["Sts"].ToString() == "Q")
                        {

                            dr["SaleQty"] = 0;
                            dr["SaleValue"] = 0;
                            // The values go through ToString and back with the current culture on
                            // both sides. For example, a quantity of 2.5 becomes "2.5" or "2,5"
                            // and parses back to 2.5.
                            dr["CompQty"] = Convert.ToDouble(row["ITEM_QTY"].ToString());
                            dr["CompValue"] = Convert.ToDouble(row["amt"].ToString());

                        }
                        else
                        {
                            // Any included status other than "Q" counts as a sale. For example, a
                            // line of 2 at 50 with a 10% discount gives SaleQty 2 and SaleValue
                            // 90, with both comp columns at 0.
                            dr["SaleQty"] = Convert.ToDouble(row["ITEM_QTY"].ToString());
                            dr["SaleValue"] = Convert.ToDouble(row["amt"].ToString());
                            dr["CompQty"] = 0;
                            dr["CompValue"] = 0;
                        }
                        // groupvalue follows the selected range option. Item-wise gives an empty
                        // string, so the report's grouping collapses to one group.
                        if (optGroup.Checked)
                        {
                            // For this option the category comes from the transaction line's own
                            // GRPID, while the range filter above goes through the item's CATID.
                            // Only the category-option queries select a.GRPID, so this read must
                            // stay inside this test.
                            dr["groupvalue"] = findgroupname(row["GRPID"].ToString());

                        }
                        else if (optCategory.Checked)
                        {
                            // Sub-category and kitchen names are looked up from the item master by
                            // ITEMID, which costs one more query per row.
                            dr["groupvalue"] =findcategoryname(row["ITEMID"].ToString());

                        }
                        else if (optKitchen.Checked)
                        {
                            dr["groupvalue"] = findkitchenname(row["ITEMID"].ToString());
                        }
                        else
                        {
                            dr["groupvalue"] ="";
                        }
                        dttab.Rows.Add(dr);
                    }


                    // The report document must get its main data before its subreports. Subreport
                    // 0 always receives the company name and address lines from POS_COMP.
                    cryrpt.SetDataSource(dttab);
                    // The company name and address lines are read without a filter, so all
                    // POS_COMP rows go to the header subreport.
                    da = new SqlDataAdapter("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", global.conn);
                    ds = new DataSet();
                    da.Fill(ds);
                    cryrpt.Subreports[0].SetDataSource(ds.Tables[0]);


                    // Summary subreports are addressed by index, so the order in the report layout
                    // must match: 1 bills, 2 settlements, 3 taxes. The formula S set to 'Y' is
                    // what switches the summary on. Without this box the subreports get no data
                    // source.
                    if (chksummary.Checked)
                    {



                        ////Settlement
                        SqlDataAdapter adp;
                        // Settlement totals are filtered only by date and, optionally, by outlet.
                        // The property is not used here, unlike the item query.
                        if (cbopos.Text == "")
                            adp = new SqlDataAdapter("select sum(Amount),SETT_DESC,POS_DESC from POS_REC_TRN_Data a, POS_POS_MST b,POS_SETTLEMENT_MST c where a.SETTID=c.ID and a.POSID=b.ID and DT>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and DT<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' group by SETT_DESC,POS_DESC ", global.conn);
                        else
                            adp = new SqlDataAdapter("select sum(Amount),SETT_DESC,POS_DESC from POS_REC_TRN_Data a, POS_POS_MST b,POS_SETTLEMENT_MST c where a.SETTID=c.ID and a.POSID=b.ID and DT>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and DT<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and POSID=@pos group by SETT_DESC,POS_DESC ", global.conn);
                        // @pos is bound only when the outlet variant was chosen, keeping each
                        // adapter's parameters in step with its SQL text.
                        if (cbopos.Text != "")
                            adp.SelectCommand.Parameters.AddWithValue("@pos", cbopos.SelectedValue.ToString());


                        DataSet dsSett = new DataSet();
                        // The sum column has no alias, so ADO.NET names it Column1 in the filled
                        // table.
                        adp.Fill(dsSett, "Sett");

                        cryrpt.Subreports[2].SetDataSource(dsSett.Tables[0]);


                        // Per outlet this gives the lowest and highest bill number together with
                        // summed totals and discounts for the range.
                        if (cbopos.Text == "")
                            adp = new SqlDataAdapter("select min(Bill_No) as minBill,max(Bill_No) as maxBill,sum(Total) as Total, POS_DESC,sum(DISC) as DiscAmt from POS_BILL_TRN_DATA a, POS_POS_MST b where a.POSID=b.ID and DT>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and DT<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' group by POS_DESC ", global.conn);
                        else
                            adp = new SqlDataAdapter("select min(Bill_No) as minBill,max(Bill_No) as maxBill,sum(Total) as Total, POS_DESC,sum(DISC) as DiscAmt from POS_BILL_TRN_Data a, POS_POS_MST b where a.POSID=b.ID and DT>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and DT<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and POSID=@pos group by POS_DESC ", global.conn);
                        if (cbopos.Text != "")
                            adp.SelectCommand.Parameters.AddWithValue("@pos", cbopos.SelectedValue.ToString());

                        DataSet dsBill = new DataSet();
                        // minBill and maxBill are the per-outlet extremes within the range. For
                        // example, bills numbered 101 to 140 give 101 and 140, with Total summed
                        // over all forty.
                        adp.Fill(dsBill, "Bill");

                        cryrpt.Subreports[1].SetDataSource(dsBill.Tables[0]);


                        // Taxable amount and tax are summed per outlet and per tax name.
                        if (cbopos.Text == "")
                            adp = new SqlDataAdapter("select sum(TaxONAMT) as amt,sum(TaxAMT) as tax,POS_DESC,TaxName from POS_TAX_TRN_Data a, POS_POS_MST b,POS_TAXCODE c where a.TAXID=c.ID and a.POSID=b.ID and DT>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and DT<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' group by POS_DESC,TaxName ", global.conn);
                        else
                            adp = new SqlDataAdapter("select sum(TaxONAMT) as amt,sum(TaxAMT) as tax,POS_DESC,TaxName from POS_TAX_TRN_Data a, POS_POS_MST b,POS_TAXCODE c where a.TAXID=c.ID and a.POSID=b.ID and DT>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and DT<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and POSID=@pos group by POS_DESC,TaxName ", global.conn);
                        if (cbopos.Text != "")
                            adp.SelectCommand.Parameters.AddWithValue("@pos", cbopos.SelectedValue.ToString());

                        DataSet dsTax = new DataSet();
                        // Tax rows are grouped by outlet and tax name, so two outlets charging the
                        // same tax produce two rows.
                        adp.Fill(dsTax, "Tax");

                        cryrpt.Subreports[3].SetDataSource(dsTax.Tables[0]);

                        // This formula is set only inside the summary block. When the box is clear
                        // it keeps whatever text the layout defines.
                        cryrpt.DataDefinition.FormulaFields["S"].Text = "'Y'";
                    }

                    // The header is set after all data sources, just before the viewer is called,
                    // so it always describes the dates the queries used.
                    CrystalDecisions.CrystalReports.Engine.FormulaFieldDefinition fd = cryrpt.DataDefinition.FormulaFields["header"];
                    // Crystal formula text must be a quoted string literal, so the header is
                    // wrapped in single quotes. Dates are shown day-first here, while the SQL
                    // filters use yyyy/MM/dd.
                    fd.Text = "'Item Sales Report From " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " to " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + "'";

                    // cryrpt is not disposed here; it is handed to showReportViewer for display.
                    global.objmain.showReportViewer(cryrpt);
                }
                #endregion
                #region taxreport
                else if (ReportFlag == "T")
                {
                    // The captions start empty, so a POS_Config with no rows still yields valid
                    // quoted formulas, each becoming an empty string literal.
                    string tax1 = "";
                    string tax2 = "";
                    string tax3 = "";
                    string tax4 = "";

                    SqlDataReader reader;
                    SqlCommand cmdt = new SqlCommand();
                    // The four tax column captions come from the first POS_Config row. If the
                    // table is empty they stay empty strings and the report headings are blank.
                    cmdt.CommandText = "select tax1,tax2,tax3,Tax4 from POS_Config";
                    cmdt.Connection = global.conn;
                    // ExecuteReader needs global.conn open. The reader is disposed before the main
                    // query so the connection is free again.
                    reader = cmdt.ExecuteReader();
                    if (reader.Read())
                    {
                        tax1 = reader["tax1"].ToString();
                        tax2 = reader["tax2"].ToString();
                        tax3 = reader["tax3"].ToString();
                        tax4 = reader["tax4"].ToString();
                    }
                    reader.Dispose();
                    cmdt.Dispose();

                    // This table has the same shape as the sales table plus HSN and four tax
                    // columns. Amount holds the gross value and Discount is carried separately.
                    DataTable dttab = new DataTable("ItemTaxReport");
                    dttab.Clear();
                    dttab.Columns.Add("Property", typeof(string));
                    dttab.Columns.Add("POS", typeof(string));
                    dttab.Columns.Add("ItemCode", typeof(string));
                    dttab.Columns.Add("ItemName", typeof(string));
                    dttab.Columns.Add("HSN", typeof(string));
                    dttab.Columns.Add("qty", typeof(double));
                    dttab.Columns.Add("Amount", typeof(double));
                    dttab.Columns.Add("Discount", typeof(double));
                    dttab.Columns.Add("tax1", typeof(double));
                    dttab.Columns.Add("tax2", typeof(double));
                    dttab.Columns.Add("tax3", typeof(double));
                    dttab.Columns.Add("tax4", typeof(double));
                    DataRow dr;
                    CrystalDecisions.CrystalReports.Engine.ReportDocument cryrpt = new ReportDocument();
                    // As in the sales branch, the detail and consolidated layouts get identical
                    // data.
                    if (optDetail.Checked)
                        cryrpt = new RERP_ITEM_TAX_DETAIL();
                    else
                        cryrpt = new RERP_ITEM_TAX_DETAIL_CONSOLIDATED();
                    DataSet ds = new DataSet();
                    SqlDataAdapter da = new SqlDataAdapter();

                    // The tax report excludes an item line when its order number appears among
                    // orders with status C, Q or O in the same date range and property.
                    // Complimentary orders therefore do not show up here at all. amt is the gross
                    // qty*rate, and disc is kept separate, e.g. 2 x 50 at 10% gives amt 100 and
                    // disc 10.
                    if (this.optItem.Checked)
                    {
                        // The nesting of the outlet and range tests matches the sales branch.
                        // Lines come from POS_ITEM_TRN_Data joined only to the item master. The
                        // order table appears only in the NOT IN subquery, and when an outlet is
                        // chosen that subquery also limits its order numbers to that outlet.
                        if (txtfrom.Text == "")
                            if (cbopos.Text == "")
                                da = new SqlDataAdapter("SELECT a.Property_ID,a.POSID,a.ITEMID,c.ITEM_DESC,a.ITEM_QTY as qty,a.ITEM_QTY*a.ITEM_RATE as amt,a.ITEM_QTY*a.ITEM_RATE*a.ITEM_DISC/100 as disc,item_tax1 as t1,item_tax2 as t2,item_tax3 as t3,item_tax4 as t4,c.Item_Open,a.Order_No,a.ItemID,a.S_No,a.DT,C.HSN_Code  FROM POS_ITEM_TRN_Data a,POS_ITEM_MST C where a.ITEMID=c.ID and  a.Order_no not in(Select Order_no from POS_ORDER_TRN_Data b,POS_ITEM_MST c where a.ITEMID=c.ID and b.sts in('C','Q','O') and b.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and b.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and b.Property_ID=" + global.objmain.Get_PropertyId() + ") and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and a.Property_ID=" + global.objmain.Get_PropertyId() + "  ", global.conn);
                            else
                                da = new SqlDataAdapter("SELECT a.Property_ID,a.POSID,a.ITEMID,c.ITEM_DESC,a.ITEM_QTY as qty,a.ITEM_QTY*a.ITEM_RATE as amt,a.ITEM_QTY*a.ITEM_RATE*a.ITEM_DISC/100 as disc,item_tax1 as t1,item_tax2 as t2,item_tax3 as t3,item_tax4 as t4,c.Item_Open,a.Order_No,a.ItemID,a.S_No,a.DT,C.HSN_Code  FROM POS_ITEM_TRN_Data a,POS_ITEM_MST C where  a.ITEMID=c.ID and  a.Order_no not in(Select Order_no from POS_ORDER_TRN_DATA b,POS_ITEM_MST c  where a.ITEMID=c.ID and  b.sts in('C','Q','O') and b.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and b.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and b.Property_ID=" + global.objmain.Get_PropertyId() + " and b.POSID=@pos) and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and a.Property_ID=" + global.objmain.Get_PropertyId() + " and a.POSID=@pos", global.conn);
                        else
                            if (cbopos.Text == "")
                                da = new SqlDataAdapter("SELECT a.Property_ID,a.POSID,a.ITEMID,c.ITEM_DESC,a.ITEM_QTY as qty,a.ITEM_QTY*a.ITEM_RATE as amt,a.ITEM_QTY*a.ITEM_RATE*a.ITEM_DISC/100 as disc,item_tax1 as t1,item_tax2 as t2,item_tax3 as t3,item_tax4 as t4,item_tax4 as t4,c.Item_Open,a.Order_No,a.ItemID,a.S_No,a.DT,C.HSN_Code  FROM POS_ITEM_TRN_Data a, POS_ITEM_MST c where a.ITEMID=c.ID and  a.Order_no not in(Select Order_no from POS_ORDER_TRN_Data b where b.sts in('C','Q','O') and b.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and b.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and  b.Property_ID=" + global.objmain.Get_PropertyId() + " ) and a.itemID>=@from and a.itemID<=@to and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "'  and a.Property_ID=" + global.objmain.Get_PropertyId() + " ", global.conn);
                            else
                                da = new SqlDataAdapter("SELECT a.Property_ID,a.POSID,a.ITEMID,c.ITEM_DESC,a.ITEM_QTY as qty,a.ITEM_QTY*a.ITEM_RATE as amt,a.ITEM_QTY*a.ITEM_RATE*a.ITEM_DISC/100 as disc,item_tax1 as t1,item_tax2 as t2,item_tax3 as t3,item_tax4 as t4,c.Item_Open,a.Order_No,a.ItemID,a.S_No,a.DT,C.HSN_Code  FROM POS_ITEM_TRN_DATA a, POS_ITEM_MST c where  a.ITEMID=c.ID and   a.Order_no not in(Select Order_no from POS_ORDER_TRN_Data b where b.sts in('C','Q','O') and b.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and b.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and  b.Property_ID=" + global.objmain.Get_PropertyId() + " and b.POSID=@pos ) and a.itemID>=@from and a.itemID<=@to and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and a.Property_ID=" + global.objmain.Get_PropertyId() + " and a.POSID=@pos", global.conn);


                    }
                    else if (optGroup.Checked)
                    {
                        // The category range goes through CATID to POS_CAT_MST.GrpID, the same
                        // path the sales branch uses.
                        if (txtfrom.Text == "")
                            if (cbopos.Text == "")
                                da = new SqlDataAdapter("SELECT a.Property_ID,a.POSID,a.ITEMID,c.ITEM_DESC,a.ITEM_QTY as qty,a.ITEM_QTY*a.ITEM_RATE as amt,a.ITEM_QTY*a.ITEM_RATE*a.ITEM_DISC/100 as disc,item_tax1 as t1,item_tax2 as t2,item_tax3 as t3,item_tax4 as t4,c.Item_Open,a.Order_No,a.ItemID,a.S_No,a.DT,C.HSN_Code  FROM POS_ITEM_TRN_Data a,POS_ITEM_MST c where a.ITEMID=c.ID and a.Order_no not in(Select Order_no from POS_ORDER_TRN_Data b where b.sts in('C','Q','O') and b.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and b.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and b.Property_ID=" + global.objmain.Get_PropertyId() + " ) and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and a.Property_ID=" + global.objmain.Get_PropertyId() + " ", global.conn);
                            else
                                da = new SqlDataAdapter("SELECT a.Property_ID,a.POSID,a.ITEMID,c.ITEM_DESC,a.ITEM_QTY as qty,a.ITEM_QTY*a.ITEM_RATE as amt,a.ITEM_QTY*a.ITEM_RATE*a.ITEM_DISC/100 as disc,item_tax1 as t1,item_tax2 as t2,item_tax3 as t3,item_tax4 as t4,c.Item_Open,a.Order_No,a.ItemID,a.S_No,a.DT,C.HSN_Code  FROM POS_ITEM_TRN_Data a,POS_ITEM_MST c where  a.ITEMID=c.ID and a.Order_no not in(Select Order_no from POS_ORDER_TRN_Data b where b.sts in('C','Q','O') and b.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and b.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and b.Property_ID=" + global.objmain.Get_PropertyId() + " and b.PosID=@pos ) and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "'  and a.Property_ID=" + global.objmain.Get_PropertyId() + " and a.POSID=@pos", global.conn);
                        else
                            if (cbopos.Text == "")
                                da = new SqlDataAdapter("SELECT a.Property_ID,a.POSID,a.ITEMID,c.ITEM_DESC,a.ITEM_QTY as qty,a.ITEM_QTY*a.ITEM_RATE as amt,a.ITEM_QTY*a.ITEM_RATE*a.ITEM_DISC/100 as disc,item_tax1 as t1,item_tax2 as t2,item_tax3 as t3,item_tax4 as t4,c.Item_Open,a.Order_No,a.ItemID,a.S_No,a.DT,C.HSN_Code  FROM POS_ITEM_TRN_DATA a,POS_ITEM_MST c where a.ITEMID=c.ID and  a.Order_no not in(Select Order_no from POS_ORDER_TRN_Data b where b.sts in('C','Q','O') and b.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and b.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and b.Property_ID=" + global.objmain.Get_PropertyId() + " ) and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and a.Property_ID=" + global.objmain.Get_PropertyId() + "  and ItemID in(Select ID from POS_Item_Mst where CATID in(select ID from POS_CAT_MST where GrpID>=@from and GrpID<=@to))  ", global.conn);
                            else
                                da = new SqlDataAdapter("SELECT a.Property_ID,a.POSID,a.ITEMID,c.ITEM_DESC,a.ITEM_QTY as qty,a.ITEM_QTY*a.ITEM_RATE as amt,a.ITEM_QTY*a.ITEM_RATE*a.ITEM_DISC/100 as disc,item_tax1 as t1,item_tax2 as t2,item_tax3 as t3,item_tax4 as t4,c.Item_Open,a.Order_No,a.ItemID,a.S_No,a.DT,C.HSN_Code  FROM POS_ITEM_TRN_DATA a,POS_ITEM_MST c  where  a.ITEMID=c.ID and  a.Order_no not in(Select Order_no from POS_ORDER_TRN_Data b where b.sts in('C','Q','O') and b.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and b.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and b.Property_ID=" + global.objmain.Get_PropertyId() + " and b.POSID=@pos ) and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "'  and a.Property_ID=" + global.objmain.Get_PropertyId() + " and a.POSID=@pos  and ItemID in(Select ID from POS_Item_Mst where CATID in(select ID from POS_CAT_MST where GrpID>=@from and GrpID<=@to))  ", global.conn);
                    }
                    else if (optCategory.Checked)
                    {
                        // The sub-category range filters on the item master's CATID.
                        if (txtfrom.Text == "")
                            if (cbopos.Text == "")
                                da = new SqlDataAdapter("SELECT a.Property_ID,a.POSID,a.ITEMID,c.ITEM_DESC,a.ITEM_QTY as qty,a.ITEM_QTY*a.ITEM_RATE as amt,a.ITEM_QTY*a.ITEM_RATE*a.ITEM_DISC/100 as disc,item_tax1 as t1,item_tax2 as t2,item_tax3 as t3 ,item_tax4 as t4,c.Item_Open,a.Order_No,a.ItemID,a.S_No,a.DT,C.HSN_Code  FROM POS_ITEM_TRN_Data a,POS_ITEM_MST c  where  a.ITEMID=c.ID and   a.Order_no not in(Select Order_no from POS_ORDER_TRN_Data b where b.sts in('C','Q','O') and b.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and b.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and b.Property_ID=" + global.objmain.Get_PropertyId() + " )  and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "'  and a.Property_ID=" + global.objmain.Get_PropertyId() + " ", global.conn);
                            else
                                da = new SqlDataAdapter("SELECT a.Property_ID,a.POSID,a.ITEMID,c.ITEM_DESC,a.ITEM_QTY as qty,a.ITEM_QTY*a.ITEM_RATE as amt,a.ITEM_QTY*a.ITEM_RATE*a.ITEM_DISC/100 as disc,item_tax1 as t1,item_tax2 as t2,item_tax3 as t3 ,item_tax4 as t4,c.Item_Open,a.Order_No,a.ItemID,a.S_No,a.DT,C.HSN_Code  FROM POS_ITEM_TRN_Data a,POS_ITEM_MST c  where  a.ITEMID=c.ID and   a.Order_no not in(Select Order_no from POS_ORDER_TRN_Data b where b.sts in('C','Q','O') and b.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and b.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and b.Property_ID=" + global.objmain.Get_PropertyId() + " and b.POSID=@pos )  and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "'  and a.Property_ID=" + global.objmain.Get_PropertyId() + " and a.POSID=@pos  ", global.conn);
                        else
                            if (cbopos.Text == "")
                                da = new SqlDataAdapter("SELECT a.Property_ID,a.POSID,a.ITEMID,c.ITEM_DESC,a.ITEM_QTY as qty,a.ITEM_QTY*a.ITEM_RATE as amt,a.ITEM_QTY*a.ITEM_RATE*a.ITEM_DISC/100 as disc,item_tax1 as t1,item_tax2 as t2,item_tax3 as t3 ,item_tax4 as t4,c.Item_Open,a.Order_No,a.ItemID,a.S_No,a.DT,C.HSN_Code  FROM POS_ITEM_TRN_Data a,POS_ITEM_MST c  where  a.ITEMID=c.ID and  a.Order_no not in(Select Order_no from POS_ORDER_TRN_Data b where b.sts in('C','Q','O') and b.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and b.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and b.Property_ID=" + global.objmain.Get_PropertyId() + " )  and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "'  and a.Property_ID=" + global.objmain.Get_PropertyId() + "  and ItemID in(Select ID from POS_Item_Mst where CATID >=@from and CATID<=@to) ", global.conn);
                            else
                                da = new SqlDataAdapter("SELECT a.Property_ID,a.POSID,a.ITEMID,c.ITEM_DESC,a.ITEM_QTY as qty,a.ITEM_QTY*a.ITEM_RATE as amt,a.ITEM_QTY*a.ITEM_RATE*a.ITEM_DISC/100 as disc,item_tax1 as t1,item_tax2 as t2,item_tax3 as t3 ,item_tax4 as t4,c.Item_Open,a.Order_No,a.ItemID,a.S_No,a.DT,C.HSN_Code  FROM POS_ITEM_TRN_Data a,POS_ITEM_MST c  where  a.ITEMID=c.ID and  a.Order_no not in(Select Order_no from POS_ORDER_TRN_Data b where b.sts in('C','Q','O') and b.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and b.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and b.Property_ID=" + global.objmain.Get_PropertyId() + " and b.POSID=@pos ) and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "'  and a.Property_ID=" + global.objmain.Get_PropertyId() + " and a.POSID=@pos  and ItemID in(Select ID from POS_Item_Mst where CATID >=@from and CATID<=@to) ", global.conn);
                    }
                    else if (optKitchen.Checked)
                    {
                        // The kitchen range filters on the item master's KITID.
                        if (txtfrom.Text == "")
                            if (cbopos.Text == "")
                                da = new SqlDataAdapter("SELECT a.Property_ID,a.POSID,a.ITEMID,c.ITEM_DESC,a.ITEM_QTY as qty,a.ITEM_QTY*a.ITEM_RATE as amt,a.ITEM_QTY*a.ITEM_RATE*a.ITEM_DISC/100 as disc,item_tax1 as t1,item_tax2 as t2,item_tax3 as t3 ,item_tax4 as t4,c.Item_Open,a.Order_No,a.ItemID,a.S_No,a.DT,C.HSN_Code  FROM POS_ITEM_TRN_Data a,POS_ITEM_MST c  where  a.ITEMID=c.ID and  a.Order_no not in(Select Order_no from POS_ORDER_TRN_Data b where b.sts in('C','Q','O') and b.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and b.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and b.Property_ID=" + global.objmain.Get_PropertyId() + " and b.Property_ID=" + global.objmain.Get_PropertyId() + " ) and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and a.Property_ID=" + global.objmain.Get_PropertyId() + "   ", global.conn);
                            else
                                da = new SqlDataAdapter("SELECT a.Property_ID,a.POSID,a.ITEMID,c.ITEM_DESC,a.ITEM_QTY as qty,a.ITEM_QTY*a.ITEM_RATE as amt,a.ITEM_QTY*a.ITEM_RATE*a.ITEM_DISC/100 as disc,item_tax1 as t1,item_tax2 as t2,item_tax3 as t3 ,item_tax4 as t4,c.Item_Open,a.Order_No,a.ItemID,a.S_No,a.DT,C.HSN_Code  FROM POS_ITEM_TRN_Data a,POS_ITEM_MST c  where  a.ITEMID=c.ID and  a.Order_no not in(Select Order_no from POS_ORDER_TRN_Data b where b.sts in('C','Q','O') and b.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and b.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and b.Property_ID=" + global.objmain.Get_PropertyId() + " and b.POSID=@pos ) and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "'  and a.Property_ID=" + global.objmain.Get_PropertyId() + " and a.POSID=@pos  ", global.conn);
                        else
                            if (cbopos.Text == "")
                                da = new SqlDataAdapter("SELECT a.Property_ID,a.POSID,a.ITEMID,c.ITEM_DESC,a.ITEM_QTY as qty,a.ITEM_QTY*a.ITEM_RATE as amt,a.ITEM_QTY*a.ITEM_RATE*a.ITEM_DISC/100 as disc,item_tax1 as t1,item_tax2 as t2,item_tax3 as t3 ,item_tax4 as t4,c.Item_Open,a.Order_No,a.ItemID,a.S_No,a.DT,C.HSN_Code  FROM POS_ITEM_TRN_Data a,POS_ITEM_MST c  where  a.ITEMID=c.ID and  a.Order_no not in(Select Order_no from POS_ORDER_TRN_Data b where b.sts in('C','Q','O') and b.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and b.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and b.Property_ID=" + global.objmain.Get_PropertyId() + " ) and  a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and a.Property_ID=" + global.objmain.Get_PropertyId() + "  and ItemID in(Select ID from POS_Item_Mst where KITID >=@from and KITID<=@to) ", global.conn);
                            else
                                da = new SqlDataAdapter("SELECT a.Property_ID,a.POSID,a.ITEMID,c.ITEM_DESC,a.ITEM_QTY as qty,a.ITEM_QTY*a.ITEM_RATE as amt,a.ITEM_QTY*a.ITEM_RATE*a.ITEM_DISC/100 as disc,item_tax1 as t1,item_tax2 as t2,item_tax3 as t3 ,item_tax4 as t4,c.Item_Open,a.Order_No,a.ItemID,a.S_No,a.DT,C.HSN_Code  FROM POS_ITEM_TRN_Data a,POS_ITEM_MST c  where  a.ITEMID=c.ID and  a.Order_no not in(Select Order_no from POS_ORDER_TRN_Data b where b.sts in('C','Q','O') and b.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and b.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and b.Property_ID=" + global.objmain.Get_PropertyId() + " and b.POSid=@pos ) and  a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and a.Property_ID=" + global.objmain.Get_PropertyId() + " and a.POSid=@pos  and Itemid in(Select ID from POS_Item_Mst where KITID >=@from and KITID<=@to) ", global.conn);

                    }
                    // Parameter binding is shared by all range and outlet variants, as in the
                    // sales branch.
                    da.SelectCommand.Parameters.AddWithValue("@from", txtfrom.Text);
                    // As in the sales branch, both bounds are always bound, and when txtfrom has
                    // text they form an inclusive range.
                    da.SelectCommand.Parameters.AddWithValue("@to", txtto.Text);
                    if (cbopos.Text != "")
                        da.SelectCommand.Parameters.AddWithValue("@pos", cbopos.SelectedValue.ToString());
                    // The tax layouts receive one row per item line that passed the NOT IN test.
                    da.Fill(ds);
                    // Each row carries the HSN code and the four per-line tax amounts t1..t4.
                    // Their captions are supplied separately as formulas.
                    foreach (DataRow row in ds.Tables[0].Rows)
                    {
                        dr = dttab.NewRow();
                        dr["Property"] = row["Property_ID"].ToString();
                        dr["ItemCode"] = row["ITEMID"].ToString();
                        // HSN_Code comes from the item master, so all lines of one item share the
                        // same code.
                        dr["HSN"] = row["HSN_Code"].ToString();
                        if (Convert.ToBoolean(row["Item_Open"]))
                        {
                            // Open items take their per-order name from finditemname, as in the
                            // sales branch.
                            dr["ItemName"] = finditemname(row["Order_No"].ToString(), row["ItemID"].ToString(), row["POSID"].ToString(), Convert.ToDateTime(row["Dt"]), row["S_No"].ToString());
                        }
                        else
                            dr["ItemName"] = row["ITEM_DESC"].ToString();
                        // qty is the raw line quantity, carried over unchanged from the
                        // transaction line.
                        dr["qty"] = Convert.ToDouble(row["qty"].ToString());
                        // The outlet name is looked up once per row, as in the sales branch.
                        dr["POS"] = findposname(row["POSID"].ToString());
                        dr["amount"] = Convert.ToDouble(row["amt"].ToString());
                        // The discount goes in as text into a double column, and the column
                        // converts it back on assignment.
                        dr["discount"] = row["disc"].ToString();
                        // t1 to t4 are the stored per-line amounts item_tax1 to item_tax4. No tax
                        // is recalculated here.
                        dr["tax1"] = Convert.ToDouble(row["t1"].ToString());
                        dr["tax2"] = Convert.ToDouble(row["t2"].ToString());
                        dr["tax3"] = Convert.ToDouble(row["t3"].ToString());
                        dr["tax4"] = Convert.ToDouble(row["t4"].ToString());
                        dttab.Rows.Add(dr);
                    }

                    // The main table is set first, then the company subreport, in the same order
                    // as the sales branch.
                    cryrpt.SetDataSource(dttab);
                    da = new SqlDataAdapter("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", global.conn);
                    ds = new DataSet();
                    da.Fill(ds);
                    cryrpt.Subreports[0].SetDataSource(ds.Tables[0]);

                    CrystalDecisions.CrystalReports.Engine.FormulaFieldDefinition fd = cryrpt.DataDefinition.FormulaFields["header"];
                    // Both dates are shown day first inside a quoted literal, matching the sales
                    // header.
                    fd.Text = "'Item Wise Tax Collection Report From " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " to " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + "'";

                    // Each tax name is quoted so that Crystal reads it as a string literal. A name
                    // containing a single quote would break the formula text.
                    cryrpt.DataDefinition.FormulaFields["tax1"].Text = "'" + tax1 + "'";
                    cryrpt.DataDefinition.FormulaFields["tax2"].Text = "'" + tax2 + "'";
                    cryrpt.DataDefinition.FormulaFields["tax3"].Text = "'" + tax3 + "'";
                    cryrpt.DataDefinition.FormulaFields["tax4"].Text = "'" + tax4 + "'";
                    // The four caption formulas are set before the report is passed to the viewer.
                    global.objmain.showReportViewer(cryrpt);
                }
                #endregion
                #region Item Margin/Profit Analysis
                else if (ReportFlag == "M")
                {
                    string tax1 = "";
                    string tax2 = "";
                    string tax3 = "";
                    string tax4 = "";

                    SqlDataReader reader;
                    SqlCommand cmdt = new SqlCommand();
                    // Same caption read as in the tax report. The values are fetched here but not
                    // passed to the profit report.
                    cmdt.CommandText = "select tax1,tax2,tax3,tax4 from POS_Config";
                    cmdt.Connection = global.conn;
                    reader = cmdt.ExecuteReader();
                    if (reader.Read())
                    {
                        tax1 = reader["tax1"].ToString();
                        tax2 = reader["tax2"].ToString();
                        tax3 = reader["tax3"].ToString();
                        tax4 = reader["tax4"].ToString();
                    }
                    reader.Dispose();
                    cmdt.Dispose();
                    // Only sale and cost values per line are supplied; no margin column is
                    // computed here.
                    DataTable dttab = new DataTable("ItemMarginReport");
                    dttab.Clear();
                    dttab.Columns.Add("Property", typeof(string));
                    dttab.Columns.Add("POS", typeof(string));
                    dttab.Columns.Add("ItemCode", typeof(string));
                    dttab.Columns.Add("ItemName", typeof(string));
                    dttab.Columns.Add("qty", typeof(double));
                    dttab.Columns.Add("SalVal", typeof(double));
                    dttab.Columns.Add("CostVal", typeof(double));
                    DataRow dr;
                    CrystalDecisions.CrystalReports.Engine.ReportDocument cryrpt = new ReportDocument();
                    // The detail and consolidated profit layouts receive the same table.
                    if (optDetail.Checked)
                        cryrpt = new RERP_ITEM_MARGIN_REPORT();
                    else
                        cryrpt = new RERP_ITEM_MARGIN_REPORT_CONSOLIDATED();
                    DataSet ds = new DataSet();
                    SqlDataAdapter da = new SqlDataAdapter();

                    // The profit report excludes only orders with status C. Complimentary "Q"
                    // orders count toward quantity and sale value here, unlike in the tax report.
                    if (this.optItem.Checked)
                    {
                        // Besides the item fields, these queries select Item_Cost from the item
                        // master. It is used for the cost value unless the operation type is "O"
                        // or "G".
                        if (txtfrom.Text == "")
                            if (cbopos.Text == "")
                                da = new SqlDataAdapter("SELECT a.Property_ID,a.POSID,a.ITEMID,c.ITEM_DESC,a.ITEM_QTY as qty,a.ITEM_QTY*a.ITEM_RATE as amt,a.ITEM_QTY*a.ITEM_RATE*a.ITEM_DISC/100 as disc,c.Item_Cost,c.Item_Open,a.Order_No,a.ItemID,a.S_No,a.DT  FROM POS_ITEM_TRN_DATA a,POS_ITEM_MST c where  a.ITEMID=c.ID and   a.Order_no not in(Select Order_no from POS_ORDER_TRN_DATA b where b.sts='C' and b.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and b.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and b.Property_ID=" + global.objmain.Get_PropertyId() + ") and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and a.Property_ID=" + global.objmain.Get_PropertyId() + "  ", global.conn);
                            else
                                da = new SqlDataAdapter("SELECT a.Property_ID,a.POSID,a.ITEMID,c.ITEM_DESC,a.ITEM_QTY as qty,a.ITEM_QTY*a.ITEM_RATE as amt,a.ITEM_QTY*a.ITEM_RATE*a.ITEM_DISC/100 as disc,c.Item_Cost,c.Item_Open,a.Order_No,a.ItemID,a.S_No,a.DT  FROM POS_ITEM_TRN_DATA a,POS_ITEM_MST c where   a.ITEMID=c.ID and   a.Order_no not in(Select Order_no from POS_ORDER_TRN_DATA b where b.sts='C' and b.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and b.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and b.Property_ID=" + global.objmain.Get_PropertyId() + " and b.POSID=@pos) and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and a.Property_ID=" + global.objmain.Get_PropertyId() + " and a.POSID=@pos  ", global.conn);
                            else
                                if (cbopos.Text == "")
                                    da = new SqlDataAdapter("SELECT a.Property_ID,a.POSID,a.ITEMID,c.ITEM_DESC,a.ITEM_QTY as qty,a.ITEM_QTY*a.ITEM_RATE as amt,a.ITEM_QTY*a.ITEM_RATE*a.ITEM_DISC/100 as disc,c.Item_Cost,c.Item_Open,a.Order_No,a.ItemID,a.S_No,a.DT  FROM POS_ITEM_TRN_Data a,POS_ITEM_MST c where   a.ITEMID=c.ID and  a.Order_no not in(Select Order_no from POS_ORDER_TRN_Data b where b.sts='C' and b.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and b.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and  b.Property_ID=" + global.objmain.Get_PropertyId() + " ) and a.ItemId>=@from and a.ItemId<=@to and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "'  and a.Property_ID=" + global.objmain.Get_PropertyId() + "   ", global.conn);
                                else
                                    da = new SqlDataAdapter("SELECT a.Property_ID,a.POSID,a.ITEMID,c.ITEM_DESC,a.ITEM_QTY as qty,a.ITEM_QTY*a.ITEM_RATE as amt,a.ITEM_QTY*a.ITEM_RATE*a.ITEM_DISC/100 as disc,c.Item_Cost,c.Item_Open,a.Order_No,a.ItemID,a.S_No,a.DT  FROM POS_ITEM_TRN_Data a,POS_ITEM_MST c where   a.ITEMID=c.ID and  a.Order_no not in(Select Order_no from POS_ORDER_TRN_Data b where b.sts='C' and b.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and b.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and  b.Property_ID=" + global.objmain.Get_PropertyId() + " and b.POSid=@pos ) and a.Itemid>=@from and a.Itemid<=@to and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and a.Property_ID=" + global.objmain.Get_PropertyId() + " and a.POSid=@pos  ", global.conn);

                    }
                    else if (optGroup.Checked)
                    {
                        // The category range goes through CATID to POS_CAT_MST.GrpID, as in the
                        // other two branches.
                        if (txtfrom.Text == "")
                            if (cbopos.Text == "")
                                da = new SqlDataAdapter("SELECT a.Property_ID,a.POSID,a.ITEMID,c.ITEM_DESC,a.ITEM_QTY as qty,a.ITEM_QTY*a.ITEM_RATE as amt,a.ITEM_QTY*a.ITEM_RATE*a.ITEM_DISC/100 as disc,c.Item_Cost,c.Item_Open,a.Order_No,a.ItemID,a.S_No,a.DT  FROM POS_ITEM_TRN_Data a,POS_ITEM_MST C where  a.ITEMID=c.ID and  a.Order_no not in(Select Order_no from POS_ORDER_TRN_data b where b.sts='C' and b.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and b.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and b.Property_ID=" + global.objmain.Get_PropertyId() + " ) and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and a.Property_ID=" + global.objmain.Get_PropertyId() + "  ", global.conn);
                            else
                                da = new SqlDataAdapter("SELECT a.Property_ID,a.POSID,a.ITEMID,c.ITEM_DESC,a.ITEM_QTY as qty,a.ITEM_QTY*a.ITEM_RATE as amt,a.ITEM_QTY*a.ITEM_RATE*a.ITEM_DISC/100 as disc,c.Item_Cost,c.Item_Open,a.Order_No,a.ItemID,a.S_No,a.DT  FROM POS_ITEM_TRN_Data a,POS_ITEM_MST C where  a.ITEMID=c.ID and  a.Order_no not in(Select Order_no from POS_ORDER_TRN_data b where b.sts='C' and b.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and b.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and b.Property_ID=" + global.objmain.Get_PropertyId() + " and b.POSID=@pos ) and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "'  and a.Property_ID=" + global.objmain.Get_PropertyId() + " and a.Posid=@pos  ", global.conn);
                        else
                            if (cbopos.Text == "")
                                da = new SqlDataAdapter("SELECT a.Property_ID,a.POSID,a.ITEMID,c.ITEM_DESC,a.ITEM_QTY as qty,a.ITEM_QTY*a.ITEM_RATE as amt,a.ITEM_QTY*a.ITEM_RATE*a.ITEM_DISC/100 as disc,c.Item_Cost,c.Item_Open,a.Order_No,a.ItemID,a.S_No,a.DT  FROM POS_ITEM_TRN_data a,POS_ITEM_MST C where   a.ITEMID=c.id and  a.Order_no not in(Select Order_no from POS_ORDER_TRN_Data b where b.sts='C' and b.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and b.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and b.Property_ID=" + global.objmain.Get_PropertyId() + " ) and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and a.Property_ID=" + global.objmain.Get_PropertyId() + " and a.ITEMID in(Select id from POS_Item_Mst where catid in(select id from POS_CAT_MST where Grpid>=@from and Grpid<=@to))   ", global.conn);
                            else
                                da = new SqlDataAdapter("SELECT a.Property_ID,a.POSID,a.ITEMID,c.ITEM_DESC,a.ITEM_QTY as qty,a.ITEM_QTY*a.ITEM_RATE as amt,a.ITEM_QTY*a.ITEM_RATE*a.ITEM_DISC/100 as disc,c.Item_Cost,c.Item_Open,a.Order_No,a.ItemID,a.S_No,a.DT  FROM POS_ITEM_TRN_data a,POS_ITEM_MST C where  a.ITEMID=c.id and  a.Order_no not in(Select Order_no from POS_ORDER_TRN_DAta b where b.sts='C' and b.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and b.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and b.Property_ID=" + global.objmain.Get_PropertyId() + " and b.POSID=@pos ) and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "'  and a.Property_ID=" + global.objmain.Get_PropertyId() + " and a.posid=@pos  and a.ITEMID in(Select id from POS_Item_Mst where catid in(select id from POS_CAT_MST where GrpID>=@from and Grpid<=@to)) ", global.conn);
                    }
                    else if (optCategory.Checked)
                    {
                        // The sub-category range filters on the item master's CATID.
                        if (txtfrom.Text == "")
                            if (cbopos.Text == "")
                                da = new SqlDataAdapter("SELECT a.Property_ID,a.POSID,a.ITEMID,c.ITEM_DESC,a.ITEM_QTY as qty,a.ITEM_QTY*a.ITEM_RATE as amt,a.ITEM_QTY*a.ITEM_RATE*a.ITEM_DISC/100 as disc,c.Item_Cost,c.Item_Open,a.Order_No,a.ItemID,a.S_No,a.DT  FROM POS_ITEM_TRN_data a,POS_ITEM_MST C where   a.ITEMID=c.id and  a.Order_no not in(Select Order_no from POS_ORDER_TRN_Data b where b.sts='C' and b.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and b.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and b.Property_ID=" + global.objmain.Get_PropertyId() + " )  and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "'  and a.Property_ID=" + global.objmain.Get_PropertyId(), global.conn);

                            else
                                da = new SqlDataAdapter("SELECT a.Property_ID,a.POSID,a.ITEMID,c.ITEM_DESC,a.ITEM_QTY as qty,a.ITEM_QTY*a.ITEM_RATE as amt,a.ITEM_QTY*a.ITEM_RATE*a.ITEM_DISC/100 as disc,c.Item_Cost,c.Item_Open,a.Order_No,a.ItemID,a.S_No,a.DT  FROM POS_ITEM_TRN_data a,POS_ITEM_MST C where   a.ITEMID=c.id and  a.Order_no not in(Select Order_no from POS_ORDER_TRN_Data b where b.sts='C' and b.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and b.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and b.Property_ID=" + global.objmain.Get_PropertyId() + " and b.POSID=@pos )  and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "'  and a.Property_ID=" + global.objmain.Get_PropertyId() + " and a.POSid=@pos  ", global.conn);
                        else
                            if (cbopos.Text == "")
                                da = new SqlDataAdapter("SELECT a.Property_ID,a.POSID,a.ITEMID,c.ITEM_DESC,a.ITEM_QTY as qty,a.ITEM_QTY*a.ITEM_RATE as amt,a.ITEM_QTY*a.ITEM_RATE*a.ITEM_DISC/100 as disc,c.Item_Cost,c.Item_Open,a.Order_No,a.ItemID,a.S_No,a.DT  FROM POS_ITEM_TRN_data a,POS_ITEM_MST C where  a.ITEMID=c.id and  a.Order_no not in(Select Order_no from POS_ORDER_TRN_data b where b.sts='C' and b.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and b.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and b.Property_ID=" + global.objmain.Get_PropertyId() + " )  and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "'  and a.Property_ID=" + global.objmain.Get_PropertyId() + "  and a.ITEMID in(Select id from POS_Item_Mst where catid >=@from and catid<=@to)  ", global.conn);
                            else
                                da = new SqlDataAdapter("SELECT a.Property_ID,a.POSID,a.ITEMID,c.ITEM_DESC,a.ITEM_QTY as qty,a.ITEM_QTY*a.ITEM_RATE as amt,a.ITEM_QTY*a.ITEM_RATE*a.ITEM_DISC/100 as disc,c.Item_Cost,c.Item_Open,a.Order_No,a.ItemID,a.S_No,a.DT  FROM POS_ITEM_TRN_data a,POS_ITEM_MST C where  a.ITEMID=c.id and  a.Order_no not in(Select Order_no from POS_ORDER_TRN_data b where b.sts='C' and b.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and b.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and b.Property_ID=" + global.objmain.Get_PropertyId() + " and b.POSID=@pos ) and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "'  and a.Property_ID=" + global.objmain.Get_PropertyId() + " and a.POSid=@pos and a.Itemid in(Select ID from POS_Item_Mst where catid >=@from and catid<=@to) ", global.conn);
                    }
                    else if (optKitchen.Checked)
                    {
                        // The kitchen range filters on the item master's KITID.
                        if (txtfrom.Text == "")
                            if (cbopos.Text == "")
                                da = new SqlDataAdapter("SELECT a.Property_ID,a.POSID,a.ITEMID,c.ITEM_DESC,a.ITEM_QTY as qty,a.ITEM_QTY*a.ITEM_RATE as amt,a.ITEM_QTY*a.ITEM_RATE*a.ITEM_DISC/100 as disc,c.Item_Cost,c.Item_Open,a.Order_No,a.ItemID,a.S_No,a.DT  FROM POS_ITEM_TRN_Data a,POS_ITEM_MST C where  a.ITEMID=c.ID and  a.Order_no not in(Select Order_no from POS_ORDER_TRN_Data b where b.sts='C' and b.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and b.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and b.Property_ID=" + global.objmain.Get_PropertyId() + " and b.Property_ID=" + global.objmain.Get_PropertyId() + " ) and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and a.Property_ID=" + global.objmain.Get_PropertyId() + "   ", global.conn);
                            else
                                da = new SqlDataAdapter("SELECT a.Property_ID,a.POSID,a.ITEMID,c.ITEM_DESC,a.ITEM_QTY as qty,a.ITEM_QTY*a.ITEM_RATE as amt,a.ITEM_QTY*a.ITEM_RATE*a.ITEM_DISC/100 as disc,c.Item_Cost,c.Item_Open,a.Order_No,a.ItemID,a.S_No,a.DT  FROM POS_ITEM_TRN_Data a,POS_ITEM_MST C where  a.ITEMID=c.ID and  a.Order_no not in(Select Order_no from POS_ORDER_TRN_Data b where b.sts='C' and b.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and b.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and b.Property_ID=" + global.objmain.Get_PropertyId() + " and b.POSID=@pos ) and a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "'  and a.Property_ID=" + global.objmain.Get_PropertyId() + " and a.POSID=@pos  ", global.conn);
                        else
                            if (cbopos.Text == "")
                                da = new SqlDataAdapter("SELECT a.Property_ID,a.POSID,a.ITEMID,c.ITEM_DESC,a.ITEM_QTY as qty,a.ITEM_QTY*a.ITEM_RATE as amt,a.ITEM_QTY*a.ITEM_RATE*a.ITEM_DISC/100 as disc,c.Item_Cost,c.Item_Open,a.Order_No,a.ItemID,a.S_No,a.DT  FROM POS_ITEM_TRN_DATA a,POS_ITEM_MST C where  a.ITEMID=c.id and  a.Order_no not in(Select Order_no from POS_ORDER_TRN_Data b where b.sts='C' and b.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and b.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and b.Property_ID=" + global.objmain.Get_PropertyId() + " ) and  a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and a.Property_ID=" + global.objmain.Get_PropertyId() + " and a.ITEMID in(Select ID from POS_Item_Mst where KITID >=@from and KITID<=@to)", global.conn);
                            else
                                da = new SqlDataAdapter("SELECT a.Property_ID,a.POSID,a.ITEMID,c.ITEM_DESC,a.ITEM_QTY as qty,a.ITEM_QTY*a.ITEM_RATE as amt,a.ITEM_QTY*a.ITEM_RATE*a.ITEM_DISC/100 as disc,c.Item_Cost,c.Item_Open,a.Order_No,a.ItemID,a.S_No,a.DT  FROM POS_ITEM_TRN_DATA a,POS_ITEM_MST C where  a.ITEMID=c.id and  a.Order_no not in(Select Order_no from POS_ORDER_TRN_Data b where b.sts='C' and b.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and b.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and b.Property_ID=" + global.objmain.Get_PropertyId() + " and b.POSID=@pos ) and  a.dt>='" + dateTimePicker1.Value.ToString("yyyy/MM/dd") + "' and a.dt<='" + dateTimePicker2.Value.ToString("yyyy/MM/dd") + "' and a.Property_ID=" + global.objmain.Get_PropertyId() + " and a.POSID=@pos and a.ITEMID in(Select ID from POS_Item_Mst where KITID >=@from and KITID<=@to)", global.conn);

                    }
                    // Binding is the same as in the other branches: both bounds always, and @pos
                    // only when an outlet is given.
                    da.SelectCommand.Parameters.AddWithValue("@from", txtfrom.Text);
                    da.SelectCommand.Parameters.AddWithValue("@to", txtto.Text);
                    if (cbopos.Text != "")
                        da.SelectCommand.Parameters.AddWithValue("@pos", cbopos.SelectedValue.ToString());
                    da.Fill(ds);
                    // Each line gives one row. For operation types "O" and "G", each row also runs
                    // findCostPrice, adding one more query per row.
                    foreach (DataRow row in ds.Tables[0].Rows)
                    {
                        dr = dttab.NewRow();
                        dr["Property"] = row["Property_ID"].ToString();
                        dr["ItemCode"] = row["ITEMID"].ToString();
                        if (Convert.ToBoolean(row["Item_Open"]))
                        {
                            dr["ItemName"] = finditemname(row["Order_No"].ToString(), row["ItemID"].ToString(), row["POSID"].ToString(), Convert.ToDateTime(row["Dt"]), row["S_No"].ToString());
                        }
                        else
                            dr["ItemName"] = row["ITEM_DESC"].ToString();
                        // qty is kept as a double both for the report and for the cost product
                        // below.
                        dr["qty"] = Convert.ToDouble(row["qty"].ToString());
                        // The outlet name is looked up per row, as in the other branches.
                        dr["POS"] = findposname(row["POSID"].ToString());
                        // Sale value is net of the line discount, e.g. amt 100 less disc 10 gives
                        // 90.
                        dr["SalVal"] = Convert.ToDouble(row["amt"].ToString()) - Convert.ToDouble(row["disc"].ToString());
                        // For operation types "O" and "G", cost comes from summed inventory sale
                        // transactions. Otherwise it is quantity times the master cost, e.g. 3 x
                        // 40 = 120.
                        if (global.objmain.Get_OperationType() == "O" || global.objmain.Get_OperationType() == "G")
                            dr["CostVal"] = findCostPrice(row["POSID"].ToString(), row["ITEMID"].ToString(), dateTimePicker1.Value, dateTimePicker2.Value);
                        else
                            dr["CostVal"] = Convert.ToDouble(row["qty"].ToString()) * Convert.ToDouble(row["Item_Cost"].ToString());
                        // Rows are added in the order the query returned them; any sorting or
                        // grouping is left to the layout.
                        dttab.Rows.Add(dr);
                    }

                    // Main data first, then the company subreport, as in the other branches.
                    cryrpt.SetDataSource(dttab);
                    da = new SqlDataAdapter("Select comp_Name,Add1,Add2,Add3 from POS_COMP ", global.conn);
                    ds = new DataSet();
                    da.Fill(ds);
                    cryrpt.Subreports[0].SetDataSource(ds.Tables[0]);

                    // This layout names its header formula "hd", not "header" as the other two
                    // reports do.
                    CrystalDecisions.CrystalReports.Engine.FormulaFieldDefinition fd = cryrpt.DataDefinition.FormulaFields["hd"];
                    // The text is wrapped in single quotes so Crystal reads it as a string
                    // literal.
                    fd.Text = "'Item Profit Analysis Report From " + dateTimePicker1.Value.ToString("dd/MM/yyyy") + " to " + dateTimePicker2.Value.ToString("dd/MM/yyyy") + "'";

                    global.objmain.showReportViewer(cryrpt);
                    // The cursor is set back to default after the viewer call returns.
                    Cursor.Current = Cursors.Default;
                }
                #endregion
            }
            catch (Exception ex)
            {
                // Any failure in any branch ends here. The cursor is reset and only the exception
                // message is shown, so no report is opened.
                Cursor.Current = Cursors.Default;
                // The message is shown with the title Error, and the form stays open so the user
                // can change the inputs and try again.
                MessageBox.Show(ex.Message.ToString(), "Error");
 
              }

        }
        /// <summary>
        /// Sums Qty*Rate of "SA" inventory transactions for one outlet code and item within the
        /// date range. SUM over no rows gives a single NULL row, which the empty-string check turns
        /// into a cost of 0.
        /// </summary>
        private double findCostPrice(string poscode ,string itemCode,DateTime fromdate,DateTime todate)
        {
            // cost stays 0 when no row has a value. The sum spans the whole report period, not the
            // row's own date, so every line for the same outlet and item gets the same summed
            // value.
            double cost = 0;
             // S_Code and Code are bound as parameters, while the dates and the 'SA' type are
             // written into the SQL text, with the dates formatted yyyy/MM/dd.
             SqlDataAdapter da = new SqlDataAdapter("Select sum(Qty*Rate) from POS_INV_ITEM_TRN where S_Code=@poscode and Code=@itemCode and DT>='" + fromdate.ToString("yyyy/MM/dd") + "' and DT<='" + todate.ToString("yyyy/MM/dd") + "' and TRN_type='SA'", global.conn);
             da.SelectCommand.Parameters.AddWithValue("@poscode", poscode);
             da.SelectCommand.Parameters.AddWithValue("@itemCode", itemCode);
             DataSet ds = new DataSet();
             da.Fill(ds);
             // SUM without GROUP BY always returns exactly one row, so the loop runs once.
             foreach (DataRow row in ds.Tables[0].Rows)
             {
                 // DBNull.ToString gives an empty string, which is how the no-match case is told
                 // apart. For example, two SA rows of 2 x 30 and 1 x 40 give a cost of 100.
                 if(row[0].ToString()!="")
                     cost = Convert.ToDouble(row[0]);
             }
             return cost;

        }

        /// <summary>
        /// The help list depends on the selected range option. The chosen ID goes into the from box
        /// as text, and the queries later compare it against the IDs.
        /// </summary>
        private void btnfrom_Click(object sender, EventArgs e)
        {
            // Unlike the outlet help, these calls pass an empty filter argument, so all items,
            // sub-categories, categories or kitchens are offered. Whatever Help_TwoColumn returns
            // replaces txtfrom.
            if (optItem.Checked)
                txtfrom.Text = global.objmain.Help_TwoColumn("POS_ITEM_MST", "ID", "ITEM_DESC", "Item ID", "Item Description", "Item Help", 100, 100,"");
            else if (optCategory.Checked)
                txtfrom.Text = global.objmain.Help_TwoColumn("POS_CAT_MST", "ID", "CAT_DESC", "Sub Cat ID", "Sub Cat Description", "Sub Category Help", 100, 100,"");
            else if (optGroup.Checked)
                txtfrom.Text = global.objmain.Help_TwoColumn("POS_GROUP_MST", "ID", "GRP_DESC", "Category ID", "Category Description", "Category Help", 100, 100,"");
            else if (optKitchen.Checked)
            {
                // Genre and kitchen both read POS_KIT_MST; only the captions change with the
                // operation type.
                if (global.objmain.Get_OperationType() == "O" || global.objmain.Get_OperationType() == "G")
                    txtfrom.Text = global.objmain.Help_TwoColumn("POS_KIT_MST", "ID", "KIT_DESC", "Genre Code", "Genre Description", "Genre Help", 100, 100,"");
                else
                    txtfrom.Text = global.objmain.Help_TwoColumn("POS_KIT_MST", "ID", "KIT_DESC", "Kitchen Code", "Kitchen Description", "Kitchen Help", 100, 100,"");
            }
        }

        /// <summary>
        /// Mirrors btnfrom_Click for the upper bound. Nothing checks that the to value is at least
        /// the from value; a reversed range just returns no rows.
        /// </summary>
        private void btnto_Click(object sender, EventArgs e)
        {
            // If no range option is checked, nothing happens and txtto keeps its current value.
            if (optItem.Checked)
                txtto.Text = global.objmain.Help_TwoColumn("POS_ITEM_MST", "ID", "ITEM_DESC", "Item ID", "Item Description", "Item Help", 100, 100,"");
            else if (optCategory.Checked)
                txtto.Text = global.objmain.Help_TwoColumn("POS_CAT_MST", "ID", "CAT_DESC", "Sub CAT ID", "Sub Cat Description", "Sub Category Help", 100, 100,"");
            else if (optGroup.Checked)
                txtto.Text = global.objmain.Help_TwoColumn("POS_GROUP_MST", "ID", "GRP_DESC", "Cat ID", "Category Description", "Category Help", 100, 100,"");
            else if (optKitchen.Checked)
            {

                // As in btnfrom_Click, the genre and kitchen lists are the same table with
                // different captions.
                if (global.objmain.Get_OperationType() == "O" || global.objmain.Get_OperationType() == "G")
                    txtto.Text = global.objmain.Help_TwoColumn("POS_KIT_MST", "ID", "KIT_DESC", "Genre Code", "Genre Description", "Genre Help", 100, 100,"");
                else
                    txtto.Text = global.objmain.Help_TwoColumn("POS_KIT_MST", "ID", "KIT_DESC", "Kitchen Code", "Kitchen Description", "Kitchen Help", 100, 100,"");
            }

        }

        private void cboPropertyId_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        private void frmItemSalesReport_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Key 27 is Escape. Because KeyPreview is true the form sees it before the focused
            // control, and it closes only after a Yes confirmation.
            if (e.KeyChar == (char)27)
            {
                // MessageBox.Show blocks until the user answers.
                DialogResult res = MessageBox.Show("Sure to Exit", "Exit", MessageBoxButtons.YesNo);
                // Any answer other than Yes leaves the form open.
                if (res == DialogResult.Yes)
                    this.Close();
            }
        }

        private void frmItemSalesReport_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus forward in tab order, so the fields can be stepped through without
            // the mouse.
            if (e.KeyCode == Keys.Return)
            {
                // GetNextControl with true walks forward in tab order from the focused control.
                Control c = this.GetNextControl(this.ActiveControl, true);
                // GetNextControl returns null when there is no next control, so the check avoids
                // calling Focus on null.
                if (c != null) c.Focus();
            }
        }

        /// <summary>
        /// Setting Text on the bound combo selects the list item whose text matches. That selection
        /// is what gives SelectedValue the outlet ID the queries send.
        /// </summary>
        private void btnposhelp_Click(object sender, EventArgs e)
        {
            // The outlet help is limited to the current property. It returns the description,
            // which goes into the combo text; the queries then read the ID through SelectedValue.
            cbopos.Text = global.objmain.Help_TwoColumn("POS_POS_MST", "POS_DESC", "ID", "Pos Description", "POS Code", "Point of Sale Help", 100, 700,"Property_ID='"+global.objmain.Get_PropertyId()+"'");
        }

    }
}
